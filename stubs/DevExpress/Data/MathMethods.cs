// Stand-in for the DevExpress WinForms library, which can't be had here: the size scaling that
// QRCodeGeneratorEx uses.
using System.Drawing;

namespace DevExpress.Data.Utils
{
    public static class MathMethods
    {
        public static SizeF Scale(SizeF size, float factor) => new SizeF(size.Width * factor, size.Height * factor);
    }
}
