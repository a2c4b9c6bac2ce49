// Stand-in for the DevExpress WinForms library, which can't be had here: nothing of these
// namespaces is used; this keeps the namespaces that the project's files name in using directives.
namespace DevExpress.XtraPrinting.Preview { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraPrinting.Export.Pdf { internal static class NamespaceAnchor { } }
