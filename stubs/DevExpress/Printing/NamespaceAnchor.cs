// Stand-in for the DevExpress WinForms library, which can't be had here: nothing of this
// namespace is used; this keeps the namespace that QrcodeShape.cs names in a using directive.
namespace DevExpress.Printing.ExportHelpers { internal static class NamespaceAnchor { } }
