// Stand-in for the DevExpress WinForms library, which can't be had here: the barcode brick and
// generators that BarCodeShape, QrCodeShape and QRCodeGeneratorEx draw with. The encoding is
// ZXing.Net's; the generators draw its modules as filled rectangles into the given bounds.
// Symbologies ZXing.Net can't encode (Intelligent Mail, Intelligent Mail Package) and content a
// symbology can't hold draw nothing.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Drawing.Drawing2D;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraPrinting.BarCode.Native;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraPrinting.Native;
using ZXing;
using ZXing.Common;

namespace DevExpress.XtraPrinting
{
    // Same order as ImageAlignment; the generators place the code with it.
    public enum TextAlignment { TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }

    public class BrickStringFormat
    {
        internal StringFormat Value { get; private set; }

        public static BrickStringFormat Create(TextAlignment alignment, bool wordWrap)
        {
            int a = (int)alignment;
            // NoClip: Mono's printer graphics drop text clipped to its layout rectangle.
            var f = new StringFormat(StringFormatFlags.NoClip | (wordWrap ? 0 : StringFormatFlags.NoWrap))
            {
                Alignment = (StringAlignment)(a % 3),
                LineAlignment = (StringAlignment)(a / 3),
                Trimming = StringTrimming.None
            };
            return new BrickStringFormat { Value = f };
        }
    }

    public class BrickStyle
    {
        public Font Font { get; set; }
        public BrickStringFormat StringFormat { get; set; }
    }

    public class BarCodeBrick : IBarCodeData
    {
        public string Text { get; set; }
        public bool ShowText { get; set; } = true;
        public double Module { get; set; } = 2;
        public bool AutoModule { get; set; }
        public BarCodeOrientation Orientation { get; set; }
        public TextAlignment Alignment { get; set; }
        public BrickStyle Style { get; set; } = new BrickStyle();
    }
}

namespace DevExpress.XtraPrinting.BarCode.Native
{
    public static class BarCodeGeneratorFactory
    {
        // Takes the program's BarCodeSym / QrCodeSym values by their integer values.
        public static BarCodeGeneratorBase Create(Enum symbology)
        {
            switch (Convert.ToInt32(symbology))
            {
                case 0: return new BarCodeGeneratorBase(BarcodeFormat.CODABAR);
                case 2: return new BarCodeGeneratorBase(BarcodeFormat.ITF);
                case 3: return new BarCodeGeneratorBase(BarcodeFormat.CODE_39);
                case 5: return new BarCodeGeneratorBase(BarcodeFormat.CODE_93);
                case 7: return new BarCodeGeneratorBase(BarcodeFormat.CODE_128);
                case 9: return new BarCodeGeneratorBase(BarcodeFormat.MSI);
                case 11: return new BarCodeGeneratorBase(BarcodeFormat.EAN_13);
                case 12: return new BarCodeGeneratorBase(BarcodeFormat.UPC_A);
                case 13: return new BarCodeGeneratorBase(BarcodeFormat.EAN_8);
                case 17: return new BarCodeGeneratorBase(BarcodeFormat.UPC_E);
                case 21: return new BarCodeGeneratorBase(BarcodeFormat.PDF_417);
                case 22: return new DataMatrixGenerator();
                case 23: return new QRCodeGenerator();
                case 25: return new DataMatrixGS1Generator();
                default: return new BarCodeGeneratorBase(null); // no ZXing.Net writer: draws nothing
            }
        }
    }
}

namespace DevExpress.XtraPrinting.BarCode
{
    public interface IBarCodeData
    {
        string Text { get; }
        bool ShowText { get; }
        double Module { get; }
        bool AutoModule { get; }
        BarCodeOrientation Orientation { get; }
        TextAlignment Alignment { get; }
        BrickStyle Style { get; }
    }

    public enum BarCodeOrientation { Normal, UpsideDown, RotateLeft, RotateRight }
    public enum QRCodeErrorCorrectionLevel { L, M, Q, H }
    public enum QRCodeCompactionMode { Byte }
    public enum QRCodeVersion
    {
        AutoVersion, Version1, Version2, Version3, Version4, Version5, Version6, Version7, Version8, Version9, Version10,
        Version11, Version12, Version13, Version14, Version15, Version16, Version17, Version18, Version19, Version20,
        Version21, Version22, Version23, Version24, Version25, Version26, Version27, Version28, Version29, Version30,
        Version31, Version32, Version33, Version34, Version35, Version36, Version37, Version38, Version39, Version40
    }
    public enum DataMatrixSize { MatrixAuto, Matrix52x52 }

    // Also the generator of the 1D symbologies and PDF417, which need nothing beyond their format.
    public class BarCodeGeneratorBase
    {
        readonly BarcodeFormat? format;

        internal BarCodeGeneratorBase(BarcodeFormat? format) { this.format = format; }

        // The encoded symbol, [row, column], true for a dark module; one row for 1D codes.
        protected bool[,] Pattern { get; private set; }

        // Document units (1/300 inch) to the drawing units (1/96 inch) the shapes draw in.
        protected float ScaleFactor => GraphicsDpi.Pixel / GraphicsDpi.Document;

        protected float CalcBarCodeWidth(bool[,] pattern, double module) => (float)(pattern.GetLength(1) * module);
        protected float CalcBarCodeHeight(bool[,] pattern, double module) => (float)(pattern.GetLength(0) * module);

        internal virtual string Prepare(string text) => text;
        internal virtual void AddHints(IDictionary<EncodeHintType, object> hints) { }

        bool[,] Encode(string text)
        {
            if (format == null || string.IsNullOrEmpty(text)) return null;
            var hints = new Dictionary<EncodeHintType, object> { [EncodeHintType.MARGIN] = 0 };
            if (text.Any(c => c > 127)) hints[EncodeHintType.CHARACTER_SET] = "UTF-8"; // plain ASCII needs no ECI
            AddHints(hints);
            BitMatrix m;
            try { m = new MultiFormatWriter().encode(Prepare(text), format.Value, 0, 0, hints); }
            catch (Exception) { return null; } // content the symbology can't hold
            var p = new bool[m.Height, m.Width];
            for (int y = 0; y < m.Height; y++)
                for (int x = 0; x < m.Width; x++) p[y, x] = m[x, y];
            return p;
        }

        // AutoModule fits the code to the bounds (square modules for 2D codes); otherwise Module is
        // the module width in drawing units. 1D bars take the height left by the text.
        public void DrawContent(IGraphicsBase gr, RectangleF bounds, IBarCodeData data)
        {
            Pattern = Encode(data.Text);
            if (Pattern == null) return;
            Graphics g = ((GdiGraphicsWrapper)gr).Graphics;
            GraphicsState state = g.Save();
            try
            {
                RectangleF r = bounds;
                int turn = data.Orientation == BarCodeOrientation.UpsideDown ? 180 : data.Orientation == BarCodeOrientation.RotateRight ? 90
                    : data.Orientation == BarCodeOrientation.RotateLeft ? 270 : 0;
                if (turn != 0)
                {
                    g.TranslateTransform(bounds.X + bounds.Width / 2, bounds.Y + bounds.Height / 2);
                    g.RotateTransform(turn);
                    SizeF s = turn == 180 ? bounds.Size : new SizeF(bounds.Height, bounds.Width);
                    r = new RectangleF(-s.Width / 2, -s.Height / 2, s.Width, s.Height);
                }
                g.IntersectClip(r);
                float textHeight = data.ShowText ? Font(data).GetHeight(g) : 0;
                bool textOnTop = Format(data).LineAlignment == StringAlignment.Near;
                var area = new RectangleF(r.X, r.Y + (textOnTop ? textHeight : 0), r.Width, r.Height - textHeight);
                if (area.Width <= 0 || area.Height <= 0) return;
                int rows = Pattern.GetLength(0), cols = Pattern.GetLength(1);
                float xModule = data.AutoModule ? area.Width / cols : (float)data.Module, yModule = area.Height;
                if (rows > 1)
                    yModule = xModule = data.AutoModule ? Math.Min(xModule, area.Height / rows) : xModule;
                else if (data.AutoModule)
                {
                    // Whole device pixels per module keep the bar width ratios readable on screen.
                    float scale = DevicePixelsPerUnit(g);
                    float pixels = (float)Math.Floor(xModule * scale);
                    if (pixels >= 1) xModule = pixels / scale;
                }
                var size = new SizeF(CalcBarCodeWidth(Pattern, xModule), CalcBarCodeHeight(Pattern, yModule));
                RectangleF bar = ImageTool.CalculateImageRectCore(area, size, ImageSizeMode.Normal, (ImageAlignment)(int)data.Alignment);
                var text = new RectangleF(bar.X, textOnTop ? bar.Y - textHeight : bar.Bottom, bar.Width, textHeight);
                DrawBarCode(gr, bar, text, data, xModule, yModule);
            }
            finally { g.Restore(state); }
        }

        protected virtual void DrawBarCode(IGraphicsBase gr, RectangleF barBounds, RectangleF textBounds, IBarCodeData data, float xModule, float yModule)
        {
            DrawBarCodeEx(gr, barBounds, textBounds, data, xModule, yModule);
        }

        protected void DrawBarCodeEx(IGraphicsBase gr, RectangleF barBounds, RectangleF textBounds, IBarCodeData data, float xModule, float yModule)
        {
            Graphics g = ((GdiGraphicsWrapper)gr).Graphics;
            SmoothingMode smoothing = g.SmoothingMode;
            g.SmoothingMode = SmoothingMode.None; // no seams between adjacent modules
            int rows = Pattern.GetLength(0), cols = Pattern.GetLength(1);
            for (int y = 0; y < rows; y++)
                for (int x = 0; x < cols; x++)
                {
                    if (!Pattern[y, x]) continue;
                    int end = x;
                    while (end + 1 < cols && Pattern[y, end + 1]) end++;
                    g.FillRectangle(Brushes.Black, barBounds.X + x * xModule, barBounds.Y + y * yModule, (end - x + 1) * xModule, yModule);
                    x = end;
                }
            g.SmoothingMode = smoothing;
            // Mono's printer graphics drop text drawn under a clip, so the text goes out unclipped
            // (the format has NoClip too).
            g.ResetClip();
            if (data.ShowText && textBounds.Height > 0)
                g.DrawString(data.Text, Font(data), Brushes.Black, textBounds, Format(data));
        }

        // (Graphics.TransformPoints to device space is not implemented in Mono's libgdiplus.)
        static float DevicePixelsPerUnit(Graphics g)
        {
            float[] m;
            using (Matrix transform = g.Transform) m = transform.Elements;
            float page = g.PageUnit == GraphicsUnit.Pixel || g.PageUnit == GraphicsUnit.World ? 1
                : g.PageUnit == GraphicsUnit.Display ? Math.Max(1, g.DpiX / 100) : g.DpiX / GraphicsDpi.UnitToDpi(g.PageUnit);
            return (float)Math.Sqrt(m[0] * m[0] + m[1] * m[1]) * page * g.PageScale;
        }

        static Font Font(IBarCodeData data) => data.Style?.Font ?? SystemFonts.DefaultFont;
        static StringFormat Format(IBarCodeData data) =>
            (data.Style?.StringFormat ?? BrickStringFormat.Create(TextAlignment.BottomCenter, true)).Value;
    }

    public class QRCodeGenerator : BarCodeGeneratorBase
    {
        public QRCodeGenerator() : base(BarcodeFormat.QR_CODE) { }

        // ZXing.Net chooses the QR encoding mode from the content itself.
        public QRCodeCompactionMode CompactionMode { get; set; } = QRCodeCompactionMode.Byte;
        public QRCodeErrorCorrectionLevel ErrorCorrectionLevel { get; set; } = QRCodeErrorCorrectionLevel.M;
        public QRCodeVersion Version { get; set; }
        public ImageSource Logo { get; set; }

        internal override void AddHints(IDictionary<EncodeHintType, object> hints)
        {
            var levels = new[] { ZXing.QrCode.Internal.ErrorCorrectionLevel.L, ZXing.QrCode.Internal.ErrorCorrectionLevel.M,
                ZXing.QrCode.Internal.ErrorCorrectionLevel.Q, ZXing.QrCode.Internal.ErrorCorrectionLevel.H };
            hints[EncodeHintType.ERROR_CORRECTION] = levels[(int)ErrorCorrectionLevel];
            if (Version != QRCodeVersion.AutoVersion) hints[EncodeHintType.QR_VERSION] = (int)Version;
        }
    }

    public class DataMatrixGenerator : BarCodeGeneratorBase
    {
        public DataMatrixGenerator() : base(BarcodeFormat.DATA_MATRIX) { }

        public DataMatrixSize MatrixSize { get; set; }

        internal override void AddHints(IDictionary<EncodeHintType, object> hints)
        {
            hints[EncodeHintType.DATA_MATRIX_SHAPE] = ZXing.Datamatrix.Encoder.SymbolShapeHint.FORCE_SQUARE;
            if (MatrixSize == DataMatrixSize.MatrixAuto) return;
            string[] wh = MatrixSize.ToString().Substring("Matrix".Length).Split('x');
            var size = new Dimension(int.Parse(wh[0]), int.Parse(wh[1]));
            hints[EncodeHintType.MIN_SIZE] = hints[EncodeHintType.MAX_SIZE] = size;
        }
    }

    public class DataMatrixGS1Generator : DataMatrixGenerator
    {
        // Stands for FNC1 in the content: the GS1 group separator between element strings.
        public string FNC1Substitute { get; set; } = "#";

        internal override string Prepare(string text) =>
            (string.IsNullOrEmpty(FNC1Substitute) ? text : text.Replace(FNC1Substitute, "\u001d")).TrimStart('\u001d');

        // ZXing.Net writes FNC1 only in its compact Data Matrix encoding, which picks the symbol
        // size itself: a GS1 code takes the smallest square size that holds it, not MatrixSize.
        internal override void AddHints(IDictionary<EncodeHintType, object> hints)
        {
            hints.Remove(EncodeHintType.CHARACTER_SET);
            hints[EncodeHintType.DATA_MATRIX_SHAPE] = ZXing.Datamatrix.Encoder.SymbolShapeHint.FORCE_SQUARE;
            hints[EncodeHintType.DATA_MATRIX_COMPACT] = true;
            hints[EncodeHintType.GS1_FORMAT] = true;
        }
    }
}
