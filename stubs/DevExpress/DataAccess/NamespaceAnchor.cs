// Stand-in for the DevExpress WinForms library, which can't be had here: nothing of this
// namespace is used; this keeps the namespace that MainForm.DataSourceItemsAndPages.Designer.cs
// names in a using directive.
namespace DevExpress.DataAccess.ObjectBinding { internal static class NamespaceAnchor { } }
