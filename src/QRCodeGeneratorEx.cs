/*
 * Extends the DevExpress QR code generator so that an optional logo is painted centered over the
 * code after the code itself is drawn. DrawBarCode runs the base drawing first, then DrawLogo
 * sizes the logo and places it within the code's computed bounds.
 */
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.Data.Utils;
using DevExpress.XtraPrinting.Native;
using DevExpress.XtraPrinting.BarCode;

namespace BrilaRia
{
    public class QRCodeGeneratorEx : QRCodeGenerator
    {
        public QRCodeGeneratorEx():base() { }

        bool HasLogo { get { return base.Logo != null && !base.Logo.IsEmpty; } }
        SizeF LogoSize {
            // Image size in device-independent pixels, converted to document units and scaled by
            // ScaleFactor.
            get { return MathMethods.Scale(GraphicsUnitConverter.DipToDoc(base.Logo.GetImageSize(true)), ScaleFactor); }
        }

        protected override void DrawBarCode(IGraphicsBase gr, RectangleF barBounds, RectangleF textBounds, IBarCodeData data, float xModule, float yModule)
        {
            DrawBarCodeEx(gr, barBounds, textBounds, data, xModule, yModule);
            // The logo is drawn only for data with AutoModule off, so with QrCodeShape's default
            // of true it is skipped.
            if (HasLogo && !data.AutoModule)
                DrawLogo(gr, xModule, yModule, barBounds.Location);
        }

        void DrawLogo(IGraphicsBase gr, float xModule, float yModule, PointF barLocation)
        {
            SizeF codeSize = new SizeF(this.CalcBarCodeWidth(base.Pattern, (double)xModule), this.CalcBarCodeHeight(base.Pattern, (double)yModule));
            RectangleF logoBounds = ImageTool.CalculateImageRectCore(new RectangleF(barLocation, codeSize), LogoSize, ImageSizeMode.Normal, ImageAlignment.MiddleCenter);
            ImagePainter.Draw(base.Logo, gr, logoBounds);
        }
    }
}
