// Stand-in for the DevExpress WinForms library, which can't be had here: no look-and-feel
// settings are used; this keeps the namespace that Program.cs names in a using directive.
namespace DevExpress.LookAndFeel
{
    internal static class NamespaceAnchor { }
}
