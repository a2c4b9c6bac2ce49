// Stand-in for the DevExpress WinForms library, which can't be had here: nothing of these
// namespaces is used; this keeps the namespaces that DesignerCommands.cs names in using
// directives.
namespace DevExpress.XtraEditors.ButtonPanel { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraEditors.ViewInfo { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraEditors.Registrator { internal static class NamespaceAnchor { } }
