// Stand-in for the DevExpress WinForms library, which can't be had here: nothing of the menu
// namespace is used; this keeps the namespace that BarcodeTool.cs names in a using directive.
namespace DevExpress.Utils.Menu
{
    internal static class NamespaceAnchor { }
}
