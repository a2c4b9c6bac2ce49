// Stand-in for the DevExpress WinForms library, which can't be had here: an SVG image that
// resources load through the Stream constructor; nothing here renders SVG.
using System.IO;

namespace DevExpress.Utils.Svg
{
    public class SvgImage
    {
        public SvgImage(Stream stream) { }
    }
}
