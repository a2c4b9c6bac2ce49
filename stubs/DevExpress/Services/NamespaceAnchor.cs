// Stand-in for the DevExpress WinForms library, which can't be had here: nothing of this
// namespace is used; this keeps the namespace that XPLabelDesigner.cs names in a using directive.
namespace DevExpress.Services
{
    internal static class NamespaceAnchor { }
}
