/*
 * Checks barcode and 2D code shapes by rendering a sheet of two side-by-side labels and reading
 * each code back from the picture with ZXing. Decode puts the shape near the first label's corner,
 * exports the designer, and crops that label's copy of it or the next one's. Serial makes a shape
 * count E0001, E0002 and so on, so the value read shows which label it came from.
 */
using System;
using System.Drawing;
using System.Linq;
using DevExpress.XtraDiagram;
using DevExpress.XtraPrinting.BarCode;
using Xunit;
using ZXing;

namespace BrilaRia.Tests
{
    /// <summary>
    /// Codes are drawn by the shapes' own DrawImage through the designer's drawing of a sheet
    /// with two labels, then read back from the picture.
    /// </summary>
    public class BarcodeTests : LabelTest
    {
        public BarcodeTests()
        {
            // Two columns give the second label that label index 1 reads.
            designer.LabelInfo.Columns = 2;
        }

        /// <summary>
        /// Null when nothing decodes, so a failed read shows up as a plain mismatch in the
        /// assertion.
        /// </summary>
        string Read(DiagramShapeEx item, int label, BarcodeFormat format) => Decode(item, label, format)?.Text;

        /// <summary>Places the item in the first label and reads the code drawn in label N.</summary>
        Result Decode(DiagramShapeEx item, int label, BarcodeFormat format)
        {
            item.X = designer.EditRect.X + 15;
            item.Y = designer.EditRect.Y + 15;
            // Lets a test decode the same shape again after changing it, without adding it twice.
            if (!designer.Items.Contains(item))
                designer.Items.Add(item);
            using (var page = DesignerTests.Export(designer)) {
                // Labels lie one label width plus the column gap apart: with a 100-wide label and
                // a 10 gap, label 1 is shifted by 110 and label 0 by 0.
                var offset = label * (designer.EditRect.Width + designer.LabelInfo.Column_GapF);
                // A 5-unit border around the shape; with the 15-unit margin set above, the crop
                // stays inside the label.
                var area = Rectangle.Round(new RectangleF(item.X + offset - 5, item.Y - 5, item.Width + 10, item.Height + 10));
                using (var code = page.Clone(area, page.PixelFormat)) {
                    var reader = new BarcodeReader { AutoRotate = false };
                    reader.Options.PossibleFormats = new[] { format };
                    reader.Options.TryHarder = true;
                    return reader.Decode(code);
                }
            }
        }

        static T Serial<T>(T item) where T : DiagramShapeEx
        {
            item.DataType = DataSourceType.Serialized;
            item.Prefix = "E";
            item.NumLength = 4;
            return item;
        }

        [Fact]
        public void Code128ShowsEachLabelsOwnContent()
        {
            var code = Serial(new BarCodeShape { Width = 130, Height = 40, Symbology = BarCodeSym.Code128 });
            Assert.Equal("E0001", Read(code, 0, BarcodeFormat.CODE_128));
            Assert.Equal("E0002", Read(code, 1, BarcodeFormat.CODE_128));
        }

        [Fact]
        public void ShowTextWritesTheContentUnderTheBars()
        {
            var code = new BarCodeShape { Width = 130, Height = 40, Content = "E123", ShowText = false };
            // Counts dark pixels in the row 3 units above the shape's bottom; the Read call only
            // places and adds the shape.
            Func<int> darkInBottomRow = () => {
                Read(code, 0, BarcodeFormat.CODE_128);
                using (var page = DesignerTests.Export(designer))
                    return Enumerable.Range((int)code.X, (int)code.Width).Count(x => page.GetPixel(x, (int)(code.Y + code.Height - 3)).GetBrightness() < 0.5f);
            };
            int bars = darkInBottomRow();
            code.ShowText = true;
            int text = darkInBottomRow();
            Assert.True(bars > 20);
            // Shown text takes the place of the bottom of the bars, so that row must be less than
            // half as dark.
            Assert.True(text < bars / 2, $"{text} dark pixels under the bars, {bars} without text");
        }

        [Fact]
        public void QrCodeKeepsItsContentWithALogo()
        {
            var logo = new Bitmap(12, 12);
            using (var g = Graphics.FromImage(logo))
                g.Clear(Color.Red);
            // The red logo covers part of the code, and level H must still recover E0002.
            var code = Serial(new QrCodeShape { Width = 100, Height = 100, ErrorCorrectionLevel = QRCodeErrorCorrectionLevel.H, Logo = logo });
            Assert.Equal("E0002", Read(code, 1, BarcodeFormat.QR_CODE));
        }

        [Fact]
        public void QrCodeHasItsDeclaredDefaultLevelAndTheChosenVersion()
        {
            var code = Serial(new QrCodeShape { Width = 150, Height = 150 });
            Assert.Equal("Q", Decode(code, 0, BarcodeFormat.QR_CODE).ResultMetadata[ResultMetadataType.ERROR_CORRECTION_LEVEL].ToString());
            // Version 5 at level Q holds 62 data codewords (version 1, the automatic choice, 13).
            code.Version = QRCodeVersion.Version5;
            Assert.Equal(62, Decode(code, 0, BarcodeFormat.QR_CODE).RawBytes.Length);
        }

        [Fact]
        public void DataMatrixAndGs1DataMatrix()
        {
            var code = Serial(new QrCodeShape { Width = 100, Height = 100, Symbology = QrCodeSym.DataMatrix });
            Assert.Equal("E0001", Read(code, 0, BarcodeFormat.DATA_MATRIX));
            // Constant content, so the GS1 text is encoded as written rather than as a serial
            // value.
            code.DataType = DataSourceType.Constant;
            code.Content = "01095011010209171719050810ABCD1234^2110";
            code.Symbology = QrCodeSym.DataMatrixGS1;
            // GS1 codes start with FNC1 and each "^" is an FNC1 separator; the reader gives both as GS.
            Assert.Equal("\u001d01095011010209171719050810ABCD1234\u001d2110", Read(code, 0, BarcodeFormat.DATA_MATRIX));
        }

        [Fact]
        public void Pdf417()
        {
            var code = Serial(new QrCodeShape { Width = 200, Height = 80, Symbology = QrCodeSym.PDF417 });
            Assert.Equal("E0002", Read(code, 1, BarcodeFormat.PDF_417));
        }
    }
}
