// Stand-in for the DevExpress WinForms library, which can't be had here: the two engine strings
// that MeasureUnitFloatConverter.cs shows in its exceptions.
namespace DevExpress.Diagram.Core.Localization
{
    public enum XtraDiagramStringId
    {
        DevExpress_XtraDiagram_PropertySheet_Designer_ObjectConverterDestinationTypeCannotBeNull,
        DevExpress_XtraDiagram_PropertySheet_Designer_ObjectConverterInvalidSourceType
    }

    public static class XtraDiagramLocalizer
    {
        public static string GetString(XtraDiagramStringId id) =>
            id == XtraDiagramStringId.DevExpress_XtraDiagram_PropertySheet_Designer_ObjectConverterDestinationTypeCannotBeNull
                ? "The destination type cannot be null." : "The value has a type that cannot be converted.";
    }
}
