// Stand-in for the DevExpress WinForms library, which can't be had here: GraphicsCache is a
// thin wrapper over System.Drawing.Graphics.
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DevExpress.Utils.Drawing
{
    public class GraphicsCache
    {
        public GraphicsCache(Graphics graphics) { Graphics = graphics; }

        public Graphics Graphics { get; }

        public SmoothingMode SmoothingMode { get => Graphics.SmoothingMode; set => Graphics.SmoothingMode = value; }
        public CompositingQuality CompositingQuality { get => Graphics.CompositingQuality; set => Graphics.CompositingQuality = value; }
        public InterpolationMode InterpolationMode { get => Graphics.InterpolationMode; set => Graphics.InterpolationMode = value; }

        /// <summary>
        /// Each call makes and disposes its own brush, so this stub caches nothing, unlike the
        /// DevExpress GraphicsCache, which keeps brushes for reuse.
        /// </summary>
        public void FillRectangle(Color color, RectangleF rect) { using (var b = new SolidBrush(color)) Graphics.FillRectangle(b, rect); }
        public void DrawRectangle(Pen pen, RectangleF rect) => Graphics.DrawRectangle(pen, rect.X, rect.Y, rect.Width, rect.Height);
        public void FillEllipse(Color color, RectangleF rect) { using (var b = new SolidBrush(color)) Graphics.FillEllipse(b, rect); }
        public void DrawEllipse(Pen pen, RectangleF rect) => Graphics.DrawEllipse(pen, rect);
        public void FillPath(Brush brush, GraphicsPath path) => Graphics.FillPath(brush, path);
        public void DrawPath(Pen pen, GraphicsPath path) => Graphics.DrawPath(pen, path);
        public void DrawString(string s, Font font, Brush brush, PointF point) => Graphics.DrawString(s, font, brush, point);

        public Matrix GetTransform() => Graphics.Transform;
        public void SetTransform(Matrix m) => Graphics.Transform = m;
        public void TranslateTransform(float dx, float dy, MatrixOrder order) => Graphics.TranslateTransform(dx, dy, order);
    }
}
