// Stand-in for the DevExpress WinForms library, which can't be had here: forms are drawn by
// WinForms itself, so enabling skins does nothing.
namespace DevExpress.Skins
{
    public static class SkinManager
    {
        public static void EnableFormSkins() { }
    }
}
