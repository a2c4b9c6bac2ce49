/*
 * Exercises the label designer through its main form. It covers the New and Paper Setup commands
 * answered through PaperSetupForm, sheet settings in the property grid, placing items with a tool
 * and a click, file drops, items repeated across labels, per-type property lists, and the arrange,
 * zoom and clear buttons. ClientPoint turns document coordinates into client pixels so that mouse
 * and drag events land where a test means. Export renders the whole sheet to a PNG bitmap that
 * tests, BarcodeTests among them, inspect pixel by pixel. Sizes given in millimetres are checked
 * with a factor of 25.4 / 96, as the designer measures 96 units to the inch.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Diagram.Core;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraDiagram;
using DevExpress.XtraVerticalGrid;
using Xunit;

namespace BrilaRia.Tests
{
    public class DesignerTests : LabelTest
    {
        /// <summary>Where a click lands for a document point (the view is a zoom plus an offset).</summary>
        Point ClientPoint(float x, float y)
        {
            // Two client points 100 pixels apart give the scale from the X axis alone. At zoom 1.5
            // they span 66.7 document units, so zoom is 1.5 and a point 20 units right of the
            // origin lands at pixel 30.
            var origin = designer.PointToDocument(new PointFloat(0, 0));
            var far = designer.PointToDocument(new PointFloat(100, 100));
            float zoom = 100 / (far.X - origin.X);
            return new Point((int)Math.Round((x - origin.X) * zoom), (int)Math.Round((y - origin.Y) * zoom));
        }

        void LeftClickAt(float x, float y)
        {
            var p = ClientPoint(x, y);
            // Only mouse-up is raised, with no mouse-down before it.
            Ui.Call(designer, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0));
        }

        internal static Bitmap Export(XPLabelDesigner designer)
        {
            var stream = new MemoryStream();
            designer.ExportToImage(stream, DiagramImageExportFormat.PNG, null, 1d);
            // Rewound so the Bitmap reads the PNG from its start; the stream stays open under the
            // bitmap, which the caller disposes.
            stream.Position = 0;
            return new Bitmap(stream);
        }

        [Fact]
        public void NewAsksForPaperAndOpensNumberedTabs()
        {
            Ui.Answer<PaperSetupForm>(f => {
                Ui.Get<ComboBox>(f, "comboBoxShape").SelectedItem = LabelShape.Ellipse;
                var paper = Ui.Get<ComboBox>(f, "comboBoxPaper");
                paper.SelectedIndex = paper.Items.Count - 1;
                Ui.Get<NumericUpDown>(f, "numericWidth").Value = 100;
                Ui.Get<NumericUpDown>(f, "numericHeight").Value = 150;
                Ui.Get<Button>(f, "buttonOK").PerformClick();
            }, () => Click("newBarButton"));
            var second = Ui.Get<XPLabelDesigner>(form, "SelectedDiagram");
            Assert.NotSame(designer, second);
            Assert.Equal(LabelShape.Ellipse, second.LabelInfo.LabelShape);
            // 100 mm is 100 × 96 / 25.4 ≈ 378 units, which converts back to 100 when rounded to
            // whole millimetres.
            Assert.Equal(100, second.LabelInfo.PageSize.Width * 25.4 / 96, 0);
            Assert.Equal(150, second.LabelInfo.PageSize.Height * 25.4 / 96, 0);
            var view = Ui.Get<DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView>(form, "tabbedView");
            // The new diagram opens a second tab, numbered after the first.
            Assert.Equal(new[] { "Document1", "Document2" }, view.Documents.Select(d => d.Caption).ToArray());
        }

        [Fact]
        public void SheetSettingsShowWithNothingSelectedAndRedrawTheLabels()
        {
            var grid = Ui.Get<PropertyGridControl>(form, "propertyGridControl");
            // With nothing selected, the grid shows the sheet's LabelInfo.
            Assert.Same(designer.LabelInfo, grid.SelectedObject);
            var properties = TypeDescriptor.GetProperties(designer.LabelInfo);
            properties["Rows"].SetValue(designer.LabelInfo, 3);
            properties["Columns"].SetValue(designer.LabelInfo, 2);
            // As the grid sets a typed value: the row's converter reads the text (millimetres).
            var gap = properties["Column_Gap"];
            gap.SetValue(designer.LabelInfo, gap.Converter.ConvertFrom(new DropDownHost { Instance = designer.LabelInfo }, null, "10"));
            // 10 mm at 96 units per inch is 10 × 96 / 25.4 ≈ 37.8 units.
            Assert.Equal(37.8f, designer.LabelInfo.Column_GapF, 1);
            // 3 rows × 2 columns give 6 labels.
            Assert.Equal(6, designer.LabelInfo.LabelCount);
            Assert.Equal("Rows", properties["Rows"].DisplayName);

            var label = designer.EditRect;
            using (var image = Export(designer)) {
                // The second label of the first row is white and the gap before it is the grey page.
                Assert.Equal(Color.White.ToArgb(), image.GetPixel((int)(label.Right + 38 + 10), (int)(label.Y + 10)).ToArgb());
                Assert.Equal(Color.LightGray.ToArgb(), image.GetPixel((int)(label.Right + 10), (int)(label.Y + 10)).ToArgb());
            }
        }

        [Theory]
        [InlineData("diagramCommandSelectTool_BarcodeToolBarCheckItem1", typeof(BarCodeShape))]
        [InlineData("diagramCommandSelectTool_QrcodeToolBarCheckItem1", typeof(QrCodeShape))]
        [InlineData("diagramCommandSelectTool_TextToolBarCheckItem1", typeof(DiagramShapeEx))]
        [InlineData("diagramCommandSelectTool_TextToolBarCheckItem2", typeof(SingleLineShape))]
        public void AToolAndAClickPlaceTheItemAndReturnToThePointer(string tool, Type itemType)
        {
            Click(tool);
            // 10 units into the first label, where the item's X is then expected.
            LeftClickAt(designer.EditRect.X + 10, designer.EditRect.Y + 10);
            var item = Assert.Single(designer.Items);
            Assert.IsType(itemType, item);
            Assert.Equal(designer.EditRect.X + 10, item.X, 0);
            Assert.Same(item, designer.PrimarySelection);
            // After one placement, the active tool is back to the default pointer.
            Assert.Same(DiagramController.DefaultTool, designer.OptionsBehavior.ActiveTool);
        }

        [Fact]
        public void DroppedImageFilesBecomeImages()
        {
            var file = Path.Combine(Path.GetTempPath(), "drop.png");
            using (var bitmap = new Bitmap(30, 20))
                bitmap.Save(file);
            // A file that is no image, dropped with it, is left out.
            var notes = Path.Combine(Path.GetTempPath(), "drop.txt");
            File.WriteAllText(notes, "notes");
            // The text file is listed first, and the drop must still yield exactly the one image.
            var data = new DataObject(DataFormats.FileDrop, new[] { notes, file });
            var screen = designer.PointToScreen(ClientPoint(40, 40));
            // Drag events carry screen coordinates, hence PointToScreen above.
            var args = new DragEventArgs(data, 0, screen.X, screen.Y, DragDropEffects.Copy, DragDropEffects.None);
            Assert.True(designer.AllowDrop);
            Ui.Call(designer, "OnDragOver", args);
            Assert.Equal(DragDropEffects.Copy, args.Effect);
            Ui.Call(designer, "OnDragDrop", args);
            var image = Assert.IsType<DiagramImage>(Assert.Single(designer.Items));
            // The image keeps the file's 30 × 20 size.
            Assert.Equal(new SizeF(30, 20), image.Size);
        }

        [Fact]
        public void ItemsInTheFirstLabelRepeatInEveryLabel()
        {
            designer.LabelInfo.Rows = 2;
            designer.Items.Add(new DiagramShapeEx { X = designer.EditRect.X, Y = designer.EditRect.Y, Width = 50, Height = 20, Content = "" });
            designer.Items[0].Appearance.BackColor = Color.Black;
            designer.Items[0].Appearance.BorderSize = 0;
            // Top of the second row: the first label's top plus its height and the row gap.
            var second = designer.EditRect.Y + designer.EditRect.Height + designer.LabelInfo.Row_GapF;
            using (var image = Export(designer))
                Assert.Equal(Color.Black.ToArgb(), image.GetPixel((int)designer.EditRect.X + 25, (int)second + 10).ToArgb());
        }

        [Fact]
        public void TextItemsShowTheirOwnValuePerLabelAndOnlyTheirTypesFields()
        {
            var text = new DiagramShapeEx { DataType = DataSourceType.Serialized, Prefix = "A", NumLength = 3 };
            designer.Items.Add(text);
            designer.SelectItem(text);
            // Serial values start at 1 and are padded to NumLength digits behind the prefix.
            Assert.Equal(new[] { "A001", "A002", "A003" }, new[] { 0, 1, 2 }.Select(i => text.GetContent(i)).ToArray());

            var grid = Ui.Get<PropertyGridControl>(form, "propertyGridControl");
            // Only browsable properties are listed, which are the ones the grid shows.
            var shown = TypeDescriptor.GetProperties(grid.SelectedObject, new Attribute[] { BrowsableAttribute.Yes }).Cast<PropertyDescriptor>().Select(p => p.Name).ToList();
            Assert.Contains("BaseNo", shown);
            Assert.DoesNotContain("DateFormat", shown);

            text.DataType = DataSourceType.Date;
            text.DateFormat = DateFormatType.DateFormat5;
            text.DayAdjust = 1;
            Assert.Equal(DateTime.Now.AddDays(1).ToString("dd.MM.yyyy"), text.GetContent(0));
            shown = TypeDescriptor.GetProperties(grid.SelectedObject, new Attribute[] { BrowsableAttribute.Yes }).Cast<PropertyDescriptor>().Select(p => p.Name).ToList();
            Assert.Contains("DateFormat", shown);
            Assert.DoesNotContain("BaseNo", shown);
        }

        [Fact]
        public void ArrangeButtonsWorkOnTheSelection()
        {
            var items = new[] { 10f, 60f, 200f }.Select(x => new DiagramShapeEx { X = x, Y = x, Width = 20, Height = 10 }).ToArray();
            foreach (var item in items)
                designer.Items.Add(item);
            var left = Ui.Get<BarItem>(form, "barButtonItemAlignToLeft");
            var space = Ui.Get<BarItem>(form, "barButtonItemAlignToHSpace");
            designer.SelectItem(items[0]);
            // Aligning needs at least two selected items and spacing at least three.
            Assert.False(left.Enabled);
            Ui.Call(designer, "SetSelection", new object[] { items.Take(2) });
            Assert.True(left.Enabled);
            Assert.False(space.Enabled);
            Ui.Call(designer, "SetSelection", new object[] { items });
            Click("barButtonItemAlignToHSpace");
            // The outer items stay put. From 10 to 220 the three 20-wide items leave 150 free, 75
            // per gap, so the middle one moves to 10 + 20 + 75 = 105.
            Assert.Equal(new[] { 10f, 105f, 200f }, items.Select(i => i.X).ToArray());
            Click("barButtonItemAlignToTop");
            // Top alignment follows the topmost item, at 10.
            Assert.All(items, i => Assert.Equal(10f, i.Y));
            Click("barButtonItemAlignToLHCenter");
            // Each item's middle, Y + 5 for a height of 10, must meet the label's vertical middle.
            Assert.All(items, i => Assert.Equal(designer.EditRect.Y + designer.EditRect.Height / 2, i.Y + 5, 1));

            float zoom = designer.OptionsView.ZoomFactor;
            Click("barButtonItemZoomIn");
            Assert.True(designer.OptionsView.ZoomFactor > zoom);
            // barButtonItem11 empties the sheet.
            Click("barButtonItem11");
            Assert.Empty(designer.Items);
        }

        [Fact]
        public void PaperSetupUpdatesTheSheet()
        {
            Ui.Answer<PaperSetupForm>(f => {
                Ui.Get<ComboBox>(f, "comboBoxShape").SelectedItem = LabelShape.Rectangle;
                var paper = Ui.Get<ComboBox>(f, "comboBoxPaper");
                paper.SelectedIndex = paper.Items.Count - 1;
                Ui.Get<NumericUpDown>(f, "numericWidth").Value = 100;
                Ui.Get<NumericUpDown>(f, "numericHeight").Value = 150;
                Ui.Get<Button>(f, "buttonOK").PerformClick();
            }, () => Click("barButtonItemPaperSetup"));
            // The same dialog answers as for New, applied here to the open designer's sheet
            // instead of a new tab.
            Assert.Equal(LabelShape.Rectangle, designer.LabelInfo.LabelShape);
            Assert.Equal(100, designer.LabelInfo.PageSize.Width * 25.4 / 96, 0);
            Assert.Equal(150, designer.LabelInfo.PageSize.Height * 25.4 / 96, 0);
        }
    }
}
