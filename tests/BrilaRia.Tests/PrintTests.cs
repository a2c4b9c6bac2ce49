/*
 * Prints a 2 x 2 sheet through the preview and quick-print commands and checks the result from
 * outside the program. The preview test renders page two and reads its QR code with ZXing, to
 * prove that numbering runs on across pages. The quick-print test waits for a new PDF to appear in
 * a folder, then inspects it with the pdfinfo and pdftotext command-line tools through Run.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Xunit;
using ZXing;

namespace BrilaRia.Tests
{
    public class PrintTests : LabelTest
    {
        public PrintTests()
        {
            // Four labels per page, so the fifth label starts page two.
            designer.LabelInfo.Rows = 2;
            designer.LabelInfo.Columns = 2;
        }

        [Fact]
        public void PreviewShowsThePagesTheSheetAsksForAndPageTwoGoesOnFromLabelFive()
        {
            // Eight labels on a 2 x 2 sheet. Mono's printers report no maximum copy count, so the
            // count is set on the field instead of through PrintLabels' clamping setter.
            typeof(XPLabelInfo).GetField("printLabels", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(designer.LabelInfo, 8);
            // Placed 15 inside the editable area. Serial E with four digits numbers the labels
            // E0001 onwards.
            designer.Items.Add(new QrCodeShape { X = designer.EditRect.X + 15, Y = designer.EditRect.Y + 15, Width = 80, Height = 80,
                DataType = DataSourceType.Serialized, Prefix = "E", NumLength = 4 });
            int pages = 0;
            string firstOfPageTwo = null;
            bool pageSetupOpened = false;
            Ui.Answer<PrintPreview>(preview => {
                // Eight labels at four per page make two pages.
                pages = Ui.Get<int>(preview, "pageCount");
                // Page index 1 is the second page.
                using (var page = (Bitmap)Ui.Call(preview, "RenderPage", 1)) {
                    // Pages are drawn at twice the designer's size.
                    var area = Rectangle.Round(new RectangleF(designer.EditRect.X * 2, designer.EditRect.Y * 2, 220, 220));
                    using (var code = page.Clone(area, page.PixelFormat))
                        firstOfPageTwo = new BarcodeReader().Decode(code)?.Text;
                }
                // Any form whose type is named DialogForm is closed and recorded. Opening page
                // setup from the preview must not show one.
                Ui.Answer<Form>(f => { pageSetupOpened = true; f.Close(); },
                    () => Ui.Get<ToolStripButton>(preview, "toolStripButtonPageSetup").PerformClick(), f => f.GetType().Name == "DialogForm");
                preview.Close();
            }, () => Click("barButtonPrint"));
            Assert.Equal(2, pages);
            Assert.Equal("E0005", firstOfPageTwo);
            Assert.False(pageSetupOpened);
            // Printing must leave the designer back in its designing state.
            Assert.Equal(ContextState.LabelDesigner, designer.ContextState);
        }

        [Fact]
        public void QuickPrintSendsTheSheetToThePrinter()
        {
            var folder = "/root/PDF";
            Directory.CreateDirectory(folder);
            // Files already in the folder are remembered, so only the one this print adds is
            // checked.
            var before = Directory.GetFiles(folder, "*.pdf");
            designer.Items.Add(new BarCodeShape { X = designer.EditRect.X + 15, Y = designer.EditRect.Y + 15, Width = 130, Height = 40, Content = "E1" });
            Click("barButtonQuickPrint");
            string[] printed = new string[0];
            // Waits up to 100 × 200 ms, 20 seconds, for the file to appear.
            for (int i = 0; i < 100 && printed.Length == 0; i++) {
                Thread.Sleep(200);
                printed = Directory.GetFiles(folder, "*.pdf").Except(before).ToArray();
            }
            // The A4 sheet prints on an A4 page (595 x 842 pt; Mono truncates the printer's A4 to
            // 594 x 841), with the text under the barcode.
            var size = System.Text.RegularExpressions.Regex.Match(Run("pdfinfo", Assert.Single(printed)), @"Page size: +([\d.]+) x ([\d.]+) pts");
            Assert.Equal(595, double.Parse(size.Groups[1].Value), 1.5);
            Assert.Equal(842, double.Parse(size.Groups[2].Value), 1.5);
            // The trailing dash makes pdftotext write the text to standard output.
            Assert.Contains("E1", Run("pdftotext", printed[0] + " -"));
        }

        static string Run(string program, string arguments)
        {
            // Standard output is redirected so it can be read to its end. The process is disposed
            // after that.
            var start = new System.Diagnostics.ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardOutput = true };
            using (var process = System.Diagnostics.Process.Start(start))
                return process.StandardOutput.ReadToEnd();
        }
    }
}
