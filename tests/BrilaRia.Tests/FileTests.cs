/*
 * Saves, reopens, fails to open and templates label files through the main window's ribbon
 * commands. Each test gets its own started window and an empty temporary folder, and Dispose
 * removes both. Design builds a known sheet on a new tab: 3 x 2 ellipse labels with a row gap, a
 * barcode, an H-level QR code and a serial text. The tests then compare what comes back after a
 * save and command-line open, or after a template round trip, against those values.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraPrinting.BarCode;
using Xunit;

namespace BrilaRia.Tests
{
    public class FileTests : IDisposable
    {
        readonly MainForm form = MainFormTests.Start();
        /// <summary>
        /// A GUID in the name keeps separate runs from sharing files.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "labelfiles-" + Guid.NewGuid().ToString("N"));

        public FileTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            form.Dispose();
            // The recursive delete also removes whatever the test saved.
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// UserClick is invoked by name so the ribbon item acts as it would for a user's click.
        /// </summary>
        void Click(string item) => Ui.Call(Ui.Get<BarItem>(form, item), "UserClick");

        /// <summary>A 3 x 2 sheet with a barcode, a QR code and a serial-number text.</summary>
        XPLabelDesigner Design()
        {
            var designer = MainFormTests.NewLabel(form);
            designer.LabelInfo.Rows = 3;
            designer.LabelInfo.Columns = 2;
            designer.LabelInfo.Row_Gap = 12;
            designer.LabelInfo.LabelShape = LabelShape.Ellipse;
            designer.Items.Add(new BarCodeShape { X = 20, Y = 20, Width = 130, Height = 40, Content = "E1", ShowText = false });
            designer.Items.Add(new QrCodeShape { X = 20, Y = 70, Width = 60, Height = 60, ErrorCorrectionLevel = QRCodeErrorCorrectionLevel.H });
            // With prefix A, three digits and repeat 2, the first three labels read A001, A001,
            // A002.
            designer.Items.Add(new DiagramShapeEx { X = 90, Y = 70, Width = 80, Height = 30, DataType = DataSourceType.Serialized, Prefix = "A", NumLength = 3, Repeat = 2 });
            return designer;
        }

        [Fact]
        public void SavedLabelOpensFromTheCommandLineAsItWasSaved()
        {
            var designer = Design();
            var document = Ui.Get<TabbedView>(form, "tabbedView").Documents[0];
            // A new, unsaved tab shows a star after its name.
            Assert.Equal("Document1 *", document.Caption);
            var path = Path.Combine(folder, "sheet.tdi");
            // With DocumentSource set, Save writes to that path. The caption then becomes the file
            // name without the star, and HasChanges clears.
            designer.DocumentSource = path;
            Click("barButtonSave");
            Assert.Equal("sheet.tdi", document.Caption);
            Assert.False(designer.HasChanges);

            // Passing the path to the constructor is how a file given on the command line is
            // opened.
            using (var reopened = new MainForm(path)) {
                reopened.Show();
                var copy = Ui.Get<XPLabelDesigner>(reopened, "SelectedDiagram");
                Assert.Equal("sheet.tdi", Ui.Get<TabbedView>(reopened, "tabbedView").Documents[0].Caption);
                Assert.Equal(new[] { typeof(BarCodeShape), typeof(QrCodeShape), typeof(DiagramShapeEx) }, copy.Items.Select(i => i.GetType()).ToArray());
                var barcode = (BarCodeShape)copy.Items[0];
                Assert.Equal(("E1", false, 130f), (barcode.Content, barcode.ShowText, barcode.Width));
                Assert.Equal(QRCodeErrorCorrectionLevel.H, ((QrCodeShape)copy.Items[1]).ErrorCorrectionLevel);
                var text = (DiagramShapeEx)copy.Items[2];
                Assert.Equal(("A001", "A001", "A002"), (text.GetContent(0), text.GetContent(1), text.GetContent(2)));
                Assert.Equal((3, 2, 12f, LabelShape.Ellipse), (copy.LabelInfo.Rows, copy.LabelInfo.Columns, copy.LabelInfo.Row_Gap, copy.LabelInfo.LabelShape));
                Assert.Equal(designer.LabelInfo.PageSize, copy.LabelInfo.PageSize);
                // The loaded sheet points back at its own designer, and the grid shows that sheet.
                Assert.Same(copy, copy.LabelInfo.designer);
                Assert.Same(copy.LabelInfo, Ui.Get<DevExpress.XtraVerticalGrid.PropertyGridControl>(reopened, "propertyGridControl").SelectedObject);
                // The opened sheet keeps no printer settings; a paper is looked up from its printer.
                copy.LabelInfo.PaperName = "A5";
                // 148 mm is the width of A5. PageSize is in 96-per-inch units, so width × 25.4 /
                // 96 gives millimetres, checked to 0 decimals.
                Assert.Equal(148, copy.LabelInfo.PageSize.Width * 25.4 / 96, 0);
            }
        }

        [Fact]
        public void SaveDropsDownItsMenuAndSaveAllWritesEveryTab()
        {
            // Clicking the first of the Save item's Views must show the Save popup menu's strip.
            var views = Ui.Get<System.Collections.Generic.List<Control>>(Ui.Get<BarItem>(form, "barButtonSaveFile"), "Views");
            Ui.Call(views[0], "OnClick", EventArgs.Empty);
            var menu = Ui.Get<ContextMenuStrip>(Ui.Get<PopupMenu>(form, "popupMenuSaveFile"), "strip");
            Assert.True(menu.Visible);
            menu.Close();

            // Two tabs, each given its own path, so Save All has a place to write each one.
            var paths = new[] { "a.tdi", "b.tdi" }.Select(name => Path.Combine(folder, name)).ToArray();
            foreach (var path in paths)
                Design().DocumentSource = path;
            Click("barButtonSaveAll");
            Assert.All(paths, path => Assert.True(File.Exists(path)));
        }

        [Fact]
        public void AFileThatCannotBeReadShowsTheMessageAndLeavesAnEmptyTab()
        {
            var path = Path.Combine(folder, "broken.tdi");
            // Text that is not a label file.
            File.WriteAllText(path, "not a label");
            // MessageBoxText captures the message the failed open shows, and that message must not
            // be empty.
            var text = Ui.MessageBoxText(() => Ui.Call(form, "OpenDocumentFile", path));
            Assert.False(string.IsNullOrEmpty(text));
            // The failed open still leaves a selected designer, with no items in it.
            Assert.Empty(Ui.Get<XPLabelDesigner>(form, "SelectedDiagram").Items);
        }

        [Fact]
        public void SavedTemplateIsListedAndOpens()
        {
            var designer = Design();
            // A unique name keeps this template apart from others in the shared template folder;
            // the finally block deletes it.
            var name = "t" + Guid.NewGuid().ToString("N");
            string saved = null;
            // The save dialog is filled with the name and confirmed. The message shown afterwards
            // is captured.
            Ui.Answer<SaveAsTempForm>(f => {
                Ui.Get<TextBox>(f, "textBoxName").Text = name;
                Ui.Get<Button>(f, "buttonOK").PerformClick();
            }, () => saved = Ui.MessageBoxText(() => Click("barButtonSaveToTemplate")));
            Assert.Contains("Template saved", saved);
            var file = Path.Combine(SaveAsTempForm.TemplateFolder, name + SaveAsTempForm.TemplateExtension);
            try {
                // An image is expected at the template path with custom replaced by .bmp.
                Assert.True(File.Exists(file.Replace("custom", ".bmp")));
                Ui.Answer<SelectTempForm>(f => {
                    var list = Ui.Get<ListBox>(f, "listBoxTemplates");
                    // Templates are listed by full path, so the entry is matched against the
                    // file's path.
                    list.SelectedItem = list.Items.Cast<object>().Single(i => i.ToString() == file);
                    Ui.Get<Button>(f, "buttonOK").PerformClick();
                }, () => Click("barButtonNewFromTemplate"));
                var opened = Ui.Get<XPLabelDesigner>(form, "SelectedDiagram");
                // The template opens in a new designer rather than reusing the one it was saved
                // from.
                Assert.NotSame(designer, opened);
                Assert.Equal(3, opened.Items.Count);
                // 3 rows by 2 columns give 6 labels.
                Assert.Equal(6, opened.LabelInfo.LabelCount);
            } finally {
                File.Delete(file);
                File.Delete(file.Replace("custom", ".bmp"));
            }
        }
    }
}
