/*
 * Supplies PropertyGrid descriptions by mapping a short string ID to text held in the project's
 * resources. Each attribute instance stores only the ID given to its constructor. The Description
 * override forwards that ID to the static GetDescription lookup every time Description is read.
 * GetDescription is a plain switch over known IDs: it reads the matching resource property and,
 * when no case matches, returns the ID itself. The static method can also be called directly to
 * get the same text without an attribute instance.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Resources;

namespace BrilaRia
{
	/// <summary>
	/// Represents the attribute that is used to specify the localized Descriptions for a property to display in a ProperyGrid control.
	/// </summary> 
	[AttributeUsage(AttributeTargets.All)]
	public sealed class MyDescriptionAttribute : DescriptionAttribute
	{
		/// <summary>
		/// The lookup key, kept as given. The resolved text is never cached here, so it is looked
		/// up again on each Description read.
		/// </summary>
		private string ID;

		/// <summary>
		/// Initializes a new instance of the <see cref="MyDescriptionAttribute"/> class.
		/// </summary>
		/// <param name="ID">The ID name.</param> 
		public MyDescriptionAttribute(string ID)
		{
			// No validation happens here. A null, empty or unknown ID is stored as is and only
			// shows its effect later, when GetDescription falls back to returning it.
			this.ID = ID;
		}

		/// <summary>
		/// Gets the description stored in the <see cref="MyDescriptionAttribute"/>.
		/// </summary>
		/// <returns>The description stored in this attribute.</returns>
		public override string Description
		{
			// Because this getter is overridden, any description string held by the base
			// DescriptionAttribute is ignored. Whatever reads Description, such as a PropertyGrid,
			// gets the resource value current at the moment of the read.
			get { return MyDescriptionAttribute.GetDescription(ID); }
		}

		/// <summary>
		/// Gets the description.
		/// </summary>
		/// <param name="ID">The ID name.</param>
		/// <returns>The description stored in this attribute.</returns>
		public static string GetDescription(string ID)
		{
            // Starting with the ID as the result is what makes unmatched keys fall back to
            // themselves. For example, GetDescription("Foo") returns "Foo".
            string text = ID;
            // Matching is ordinal and case sensitive, so "dpi" does not hit the "DPI" case and
            // comes back unchanged. A null ID matches no case and returns null. Each key can
            // appear only once, since C# rejects duplicate case labels.
            switch (ID)
            {
                // To describe a new property, add a case here and a resource for it. For example,
                // "PrinterName" returns the value of the PrinterNameDescription resource.
                case "PrinterName":
                    text = Properties.Resources.PrinterNameDescription;
                    break;
                case "DPI":
                    text = Properties.Resources.DPIDescription;
                    break;
                case "RollPaper":
                    text = Properties.Resources.RollPaperDescription;
                    break;
                case "PaperKind":
                    text = Properties.Resources.PaperKindDescription;
                    break;
                case "PaperName":
                    text = Properties.Resources.PaperNameDescription;
                    break;
                case "PageWidth":
                    text = Properties.Resources.PageWidthDescription;
                    break;
                case "PageHeight":
                    text = Properties.Resources.PageHeightDescription;
                    break;
                case "Margins":
                    text = Properties.Resources.MarginsDescription;
                    break;
                case "Landscape":
                    text = Properties.Resources.LandscapeDescription;
                    break;
                case "LabelShape":
                    text = Properties.Resources.LabelShapeDescription;
                    break;
                case "Radius":
                    text = Properties.Resources.RadiusDescription;
                    break;
                case "Rows":
                    text = Properties.Resources.RowsDescription;
                    break;
                case "Columns":
                    text = Properties.Resources.ColumnsDescription;
                    break;
                // IDs keep their underscores. The attribute must be given "Row_Gap" exactly, not
                // "RowGap", to reach Row_GapDescription; otherwise the literal key is displayed.
                case "Row_Gap":
                    text = Properties.Resources.Row_GapDescription;
                    break;
                case "Column_Gap":
                    text = Properties.Resources.Column_GapDescription;
                    break;
                case "Label_Width":
                    text = Properties.Resources.Label_WidthDescription;
                    break;
                case "Label_Height":
                    text = Properties.Resources.Label_HeightDescription;
                    break;
                case "MeasureUnit":
                    text = Properties.Resources.MeasureUnitDescription;
                    break;
                case "LabelCount":
                    text = Properties.Resources.LabelCountDescription;
                    break;
                case "PrintLabels":
                    text = Properties.Resources.PrintLabelsDescription;
                    break;
                case "PrintPages":
                    text = Properties.Resources.PrintPagesDescription;
                    break;
                case "Alignment":
                    text = Properties.Resources.AlignmentDescription;
                    break;
                // Keys in this group share the same pattern: the ID plus a Description suffix
                // names the resource. For example, "AutoModule" reads AutoModuleDescription.
                case "AutoModule":
                    text = Properties.Resources.AutoModuleDescription;
                    break;
                case "ErrorCorrectionLevel":
                    text = Properties.Resources.ErrorCorrectionLevelDescription;
                    break;
                case "IncludeQuietZone":
                    text = Properties.Resources.IncludeQuietZoneDescription;
                    break;
                case "Logo":
                    text = Properties.Resources.LogoDescription;
                    break;
                case "Module":
                    text = Properties.Resources.ModuleDescription;
                    break;
                case "Orientation":
                    text = Properties.Resources.OrientationDescription;
                    break;
                case "ShowText":
                    text = Properties.Resources.ShowTextDescription;
                    break;
                case "Symbology":
                    text = Properties.Resources.SymbologyDescription;
                    break;
                case "Version":
                    text = Properties.Resources.VersionDescription;
                    break;
                // From here on, each ID maps to a resource named exactly like the ID, with no
                // Description suffix. For example, "Prefix" returns the Prefix resource.
                case "ExampleContent":
                    text = Properties.Resources.ExampleContent;
                    break;
                case "SecondAdjust":
                    text = Properties.Resources.SecondAdjust;
                    break;
                case "MinuteAdjust":
                    text = Properties.Resources.MinuteAdjust;
                    break;
                case "HourAdjust":
                    text = Properties.Resources.HourAdjust;
                    break;
                case "DayAdjust":
                    text = Properties.Resources.DayAdjust;
                    break;
                case "MonthAdjust":
                    text = Properties.Resources.MonthAdjust;
                    break;
                case "YearAdjust":
                    text = Properties.Resources.YearAdjust;
                    break;
                case "NumLength":
                    text = Properties.Resources.NumLength;
                    break;
                case "Suffix":
                    text = Properties.Resources.Suffix;
                    break;
                case "Prefix":
                    text = Properties.Resources.Prefix;
                    break;
                case "AddOrSub":
                    text = Properties.Resources.AddOrSub;
                    break;
                case "Interval":
                    text = Properties.Resources.Interval;
                    break;
                // A key spelled differently from its case label, for example with a trailing
                // space, silently falls through to the default branch rather than failing.
                case "Repeat":
                    text = Properties.Resources.Repeat;
                    break;
                case "BaseNo":
                    text = Properties.Resources.BaseNo;
                    break;
                case "TimeFormat":
                    text = Properties.Resources.TimeFormat;
                    break;
                case "DateFormat":
                    text = Properties.Resources.DateFormat;
                    break;
                case "ShowFieldName":
                    text = Properties.Resources.ShowFieldName;
                    break;
                case "DataField":
                    text = Properties.Resources.DataField;
                    break;
                case "DataSourceItem":
                    text = Properties.Resources.DataSourceItem;
                    break;
                case "DataType":
                    text = Properties.Resources.DataType;
                    break;
                case "Increment":
                    text = Properties.Resources.Increment;
                    break;
                case "Reduction":
                    text = Properties.Resources.Reduction;
                    break;
                // Numbered keys are separate cases: TimeFormat1 to TimeFormat5 and DateFormat1 to
                // DateFormat10. "TimeFormat6" matches none of them and is returned as is.
                case "TimeFormat1":
                    text = Properties.Resources.TimeFormat1;
                    break;
                case "TimeFormat2":
                    text = Properties.Resources.TimeFormat2;
                    break;
                case "TimeFormat3":
                    text = Properties.Resources.TimeFormat3;
                    break;
                case "TimeFormat4":
                    text = Properties.Resources.TimeFormat4;
                    break;
                case "TimeFormat5":
                    text = Properties.Resources.TimeFormat5;
                    break;
                case "DateFormat1":
                    text = Properties.Resources.DateFormat1;
                    break;
                case "DateFormat2":
                    text = Properties.Resources.DateFormat2;
                    break;
                case "DateFormat3":
                    text = Properties.Resources.DateFormat3;
                    break;
                case "DateFormat4":
                    text = Properties.Resources.DateFormat4;
                    break;
                case "DateFormat5":
                    text = Properties.Resources.DateFormat5;
                    break;
                case "DateFormat6":
                    text = Properties.Resources.DateFormat6;
                    break;
                case "DateFormat7":
                    text = Properties.Resources.DateFormat7;
                    break;
                case "DateFormat8":
                    text = Properties.Resources.DateFormat8;
                    break;
                case "DateFormat9":
                    text = Properties.Resources.DateFormat9;
                    break;
                case "DateFormat10":
                    text = Properties.Resources.DateFormat10;
                    break;
                // AttributeUsage allows all targets, so this same lookup serves any member that
                // carries one of these IDs, not only properties.
                case "Rectangle":
                    text = Properties.Resources.Rectangle;
                    break;
                case "RoundedRectangle":
                    text = Properties.Resources.RoundedRectangle;
                    break;
                case "Ellipse":
                    text = Properties.Resources.Ellipse;
                    break;
                // "Constant", "Serialized", "Date", "Time" and "DataBase" each read the resource
                // of the same name, following the ID-equals-resource rule above.
                case "Constant":
                    text = Properties.Resources.Constant;
                    break;
                case "Serialized":
                    text = Properties.Resources.Serialized;
                    break;
                case "Date":
                    text = Properties.Resources.Date;
                    break;
                case "Time":
                    text = Properties.Resources.Time;
                    break;
                case "DataBase":
                    text = Properties.Resources.DataBase;
                    break;
                // Unit names are looked up the same way. For example, "Inch" returns the Inch
                // resource text and "Pixel" returns the Pixel resource text.
                case "Millimeter":
                    text = Properties.Resources.Millimeter;
                    break;
                case "Inch":
                    text = Properties.Resources.Inch;
                    break;
                case "Pixel":
                    text = Properties.Resources.Pixel;
                    break;
                // Unmatched IDs leave text holding the ID assigned before the switch. Nothing is
                // logged or thrown for an unknown key.
                default: break;
            }
			// Every path reaches this one return, so callers get either a resource value or the
			// original ID.
			return text;
        }
	}
}
