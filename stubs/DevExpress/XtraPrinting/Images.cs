// Stand-in for the DevExpress WinForms library, which can't be had here: the graphics wrapper
// the barcode generators draw through, and the image helpers QRCodeGeneratorEx uses for its logo.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using DevExpress.XtraPrinting.Drawing;

namespace DevExpress.XtraPrinting
{
    public interface IGraphicsBase { }

    public class GdiGraphicsWrapper : IGraphicsBase
    {
        public GdiGraphicsWrapper(Graphics graphics) { Graphics = graphics; }
        internal Graphics Graphics { get; }
        public System.Drawing.Drawing2D.SmoothingMode SmoothingMode { get => Graphics.SmoothingMode; set => Graphics.SmoothingMode = value; }
        public void DrawString(string s, Font font, Brush brush, RectangleF rect, StringFormat format) => Graphics.DrawString(s, font, brush, rect, format);
        public void DrawRectangle(Pen pen, RectangleF rect) => Graphics.DrawRectangle(pen, rect.X, rect.Y, rect.Width, rect.Height);
    }

    public enum ImageSizeMode { Normal }

    public enum ImageAlignment { TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }
}

namespace DevExpress.XtraPrinting.Drawing
{
    public class ImageSource
    {
        public ImageSource(Bitmap image) { Image = image; }
        internal Image Image { get; }
        public bool IsEmpty => Image == null;

        // Pixel size, or with dpiAware the size in 96-dpi units after the image's own resolution.
        public SizeF GetImageSize(bool dpiAware)
        {
            if (Image == null) return SizeF.Empty;
            float dpiX = Image.HorizontalResolution > 0 ? Image.HorizontalResolution : GraphicsDpi.Pixel;
            float dpiY = Image.VerticalResolution > 0 ? Image.VerticalResolution : GraphicsDpi.Pixel;
            return dpiAware ? new SizeF(Image.Width * GraphicsDpi.Pixel / dpiX, Image.Height * GraphicsDpi.Pixel / dpiY) : new SizeF(Image.Width, Image.Height);
        }
    }
}

namespace DevExpress.XtraPrinting.Native
{
    public static class ImageTool
    {
        // ImageSizeMode.Normal: the image keeps its size and is placed by the alignment.
        public static RectangleF CalculateImageRectCore(RectangleF bounds, SizeF imageSize, ImageSizeMode sizeMode, ImageAlignment alignment)
        {
            int a = (int)alignment;
            float x = bounds.X + (bounds.Width - imageSize.Width) * (a % 3) / 2f;
            float y = bounds.Y + (bounds.Height - imageSize.Height) * (a / 3) / 2f;
            return new RectangleF(x, y, imageSize.Width, imageSize.Height);
        }
    }

    public static class ImagePainter
    {
        public static void Draw(ImageSource image, IGraphicsBase gr, RectangleF bounds)
        {
            if (image != null && !image.IsEmpty) ((GdiGraphicsWrapper)gr).Graphics.DrawImage(image.Image, bounds);
        }
    }

    // Shows an image property as "(none)" or "(Image)"; other conversions (e.g. to and from
    // byte[]) stay those of ImageConverter.
    public class ImageSourceConverter : ImageConverter
    {
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string)) return value == null ? "(none)" : "(Image)";
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
