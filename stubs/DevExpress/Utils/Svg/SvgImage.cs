// Stand-in for the DevExpress WinForms library, which can't be had here: an SVG image kept as
// its bytes (resources load it through the Stream constructor); nothing here renders SVG.
using System.IO;

namespace DevExpress.Utils.Svg
{
    public class SvgImage
    {
        public SvgImage(Stream stream)
        {
            using (var ms = new MemoryStream()) { stream.CopyTo(ms); Data = ms.ToArray(); }
        }

        /// <summary>The SVG document's bytes.</summary>
        internal byte[] Data { get; }
    }
}
