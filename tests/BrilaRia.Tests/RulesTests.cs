/*
 * Checks the arithmetic that labels rest on, mostly on model objects directly: serial numbering,
 * how a page is split into labels, refusing or clamping rows, columns and radius, align and
 * spacing, the measurement-unit converter, data-row selection, and automatic field layout. Each
 * test works on the sheet of the label LabelTest creates, kept in info.
 */
using System;
using System.Data;
using System.Linq;
using DevExpress.XtraBars;
using Xunit;

namespace BrilaRia.Tests
{
    /// <summary>The rules the jobs rest on: numbering, sheet geometry, arranging, units, data rows.</summary>
    public class RulesTests : LabelTest
    {
        readonly XPLabelInfo info;

        public RulesTests()
        {
            info = designer.LabelInfo;
        }

        [Fact]
        public void SerialNumbersRepeatStepAndPad()
        {
            var text = new DiagramShapeEx { DataType = DataSourceType.Serialized, Repeat = 2, Interval = 5 };
            // Repeat 2 shows each number twice, and Interval 5 steps from 1 to 6.
            Assert.Equal(new[] { "1", "1", "6", "6" }, Enumerable.Range(0, 4).Select(i => text.GetContent(i)).ToArray());
            text.Repeat = 0;
            text.Interval = 1;
            text.AddOrSub = SerialWay.Reduction;
            text.Prefix = "A";
            text.Suffix = "-X";
            text.NumLength = 3;
            // A repeat of 0 is ignored, so every number still shows twice.
            Assert.Equal(new[] { "A001-X", "A001-X", "A000-X", "-A001-X" }, new[] { 0, 1, 2, 4 }.Select(i => text.GetContent(i)).ToArray());
            text.NumLength = 21;
            // A length of 21 is refused, and the previous 3 is kept.
            Assert.Equal(3, text.NumLength);
        }

        [Fact]
        public void LabelSizeSplitsThePageByColumnsRowsAndGaps()
        {
            // The printable area is the page minus its margins.
            float width = info.PageSize.Width - info.Margins.Left - info.Margins.Right;
            float height = info.PageSize.Height - info.Margins.Top - info.Margins.Bottom;
            info.Columns = 3;
            info.Column_Gap = 10;
            info.Rows = 4;
            info.Row_Gap = 10;
            // Three columns have two gaps: (width − 2 × 10) / 3.
            Assert.Equal((width - 20) / 3, info.LabelSize.Width, 3);
            // Four rows have three gaps. Label height is whole: the remaining height is truncated
            // to an int and divided as integers.
            Assert.Equal((int)(height - 30) / 4, info.LabelSize.Height, 3);
            info.Landscape = true;
            // In landscape the label width is taken from the portrait height.
            Assert.Equal((height - 20) / 3, info.LabelSize.Width, 3);
            // The page size is read turned in landscape and written back unchanged.
            var page = info.PageSize;
            // The page size is written back the way it was read.
            info.PageSize = page;
            Assert.Equal(page, info.PageSize);
        }

        [Fact]
        public void ASheetTakesItsSettingsBeforeADesignerIsAttached()
        {
            // Settings given in the initialiser, with no designer attached, must still apply.
            var sheet = new XPLabelInfo { Landscape = true, Columns = 2, PaperKind = System.Drawing.Printing.PaperKind.A5, PrintLabels = 3 };
            // 210 mm is the long side of A5, so it becomes the width in landscape.
            Assert.Equal(210, sheet.PageSize.Width * 25.4 / 96, 0);
            Assert.Equal((sheet.PageSize.Width - 200 - sheet.Column_GapF) / 2, sheet.LabelSize.Width, 2);
        }

        [Fact]
        public void PropertyVisibilityChangesOnlyAnAttributeThePropertyCarries()
        {
            // LabelShape carries no BrowsableAttribute: the shared default must stay as it is.
            Record.Exception(() => PropertyHandle.SetPropertyVisibility(info, "LabelShape", false));
            Assert.True(System.ComponentModel.BrowsableAttribute.Default.Browsable);
        }

        [Fact]
        public void RowsAndColumnsThatMakeLabelsSmallerThan50AreRefusedAndRadiusIsClamped()
        {
            info.Rows = 3;
            // A count that would make labels smaller than 50 is refused, and the old value is
            // kept.
            info.Rows = 1000;
            Assert.Equal(3, info.Rows);
            // Zero is raised to 1.
            info.Columns = 0;
            Assert.Equal(1, info.Columns);
            info.Columns = 1000;
            Assert.Equal(1, info.Columns);
            // Radius is kept between 1 and half of the page's shorter side.
            info.Radius = 0;
            Assert.Equal(1, info.Radius);
            info.Radius = 1e6f;
            Assert.Equal(Math.Min(info.PageSize.Width, info.PageSize.Height) / 2, info.Radius);
        }

        [Fact]
        public void AlignAndSpacingArithmetic()
        {
            // Each item's X equals its Y and its Width equals its Height: (10, 40), (30, 20) and
            // (100, 10).
            var items = new[] { (10f, 40f), (30f, 20f), (100f, 10f) }.Select(p => new DiagramShapeEx { X = p.Item1, Width = p.Item2, Y = p.Item1, Height = p.Item2 }).ToArray();
            foreach (var item in items)
                designer.Items.Add(item);
            Ui.Call(designer, "SetSelection", new object[] { items });
            designer.AlignLabel(LabelAlignment.ToRight);
            // Right edges line up at 110, the furthest right edge (100 + 10).
            Assert.All(items, i => Assert.Equal(110f, i.X + i.Width));
            designer.AlignLabel(LabelAlignment.ToHCenter);
            // Vertical centres line up at 60, the middle of the items' combined extent from 10 to
            // 110.
            Assert.All(items, i => Assert.Equal(60f, i.Y + i.Height / 2));
            // Overlapping items are packed edge to edge.
            designer.AlignLabel(LabelAlignment.ToVSpace);
            // After centring, the Ys are 40, 50 and 55. Packing keeps the first at 40, which ends
            // at 80; the next starts at 80 and ends at 100; the last starts at 100.
            Assert.Equal(new[] { 40f, 80f, 100f }, items.OrderBy(i => i.Y).Select(i => i.Y).ToArray());
            designer.AlignLabel(LabelAlignment.ToLVCenter);
            // Horizontal centres move to the middle of the editable area, within two decimals.
            Assert.All(items, i => Assert.Equal(designer.EditRect.X + designer.EditRect.Width / 2, i.X + i.Width / 2, 2));
        }

        [Fact]
        public void MeasureUnitConverterShowsAndParsesTheChosenUnit()
        {
            var converter = new MeasureUnitFloatConverter();
            // The host serves only as the context whose Instance is the sheet; the sheet's
            // MeasureUnit chooses the unit.
            var context = new DropDownHost { Instance = info };
            // 96 units show as 25.4mm, so the default unit is millimetres and 96 units make an
            // inch.
            Assert.Equal("25.4mm", converter.ConvertTo(context, null, 96f, typeof(string)));
            Assert.Equal(96f, (float)converter.ConvertFrom(context, null, "25.4mm"), 3);
            info.MeasureUnit = MyUnit.Inch;
            // 144 / 96 = 1.5 inches.
            Assert.Equal("1.5in", converter.ConvertTo(context, null, 144f, typeof(string)));
            info.MeasureUnit = MyUnit.Pixel;
            // In pixels the number passes through unchanged.
            Assert.Equal(12f, (float)converter.ConvertFrom(context, null, "12px"), 3);
        }

        [Fact]
        public void DataRowsFollowRangeAndRepeatsAndAMissingFieldKeepsContent()
        {
            var table = new DataTable();
            table.Columns.Add("code");
            foreach (var code in new[] { "P1", "P2", "P3" })
                table.Rows.Add(code);
            // With RecordRange 2 and 0 and two repeats per record, the labels read P3, P3, P1, P1,
            // and then the shape's own content.
            var source = new DataSourceItem { DataTable = table, RepeatRecords = 2, RecordRange = { 2, 0 } };
            var text = new DiagramShapeEx { Content = "none", DataType = DataSourceType.DataBase, DataField = "code" };
            // The field is set by reflection, so the DataSourceItem property setter does not run.
            typeof(DiagramShapeEx).GetField("dataSourceItem", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(text, source);
            Assert.Equal(new[] { "P3", "P3", "P1", "P1", "none" }, Enumerable.Range(0, 5).Select(i => text.GetContent(i)).ToArray());
            text.DataField = "price";
            // A field the table lacks makes the shape fall back to its Content.
            Assert.Equal("none", text.GetContent(0));
        }

        [Fact]
        public void AutoBuildStacksFieldsAndWrapsToTheNextColumn()
        {
            // Ten rows make each label short enough that five stacked fields have to wrap.
            info.Rows = 10;
            var table = new DataTable();
            foreach (var column in new[] { "a", "b", "c", "d", "e" })
                table.Columns.Add(column);
            table.Rows.Add("1", "2", "3", "4", "5");
            var source = new DataSourceItem { TableName = "t", SourceContext = "t", Type = DataBaseType.Excel, DataTable = table,
                Schema = "<ExcelDataSource />" };
            // Auto Build works from the source chosen in this ribbon editor.
            Ui.Get<BarEditItem>(form, "barEditItemDatasource").EditValue = source;
            Ui.Call(Ui.Get<BarItem>(form, "barButtonItemAutoBuild"), "UserClick");
            var top = designer.EditRect.Y + 10;
            // Fields stack from 10 below the top, 30 apart, and a column holds (height − 30) / 30
            // of them. The next field starts a new column 220 to the right, back at the top.
            int perColumn = (int)((designer.EditRect.Height - 30) / 30);
            var shapes = designer.Items.Cast<DiagramShapeEx>().ToArray();
            Assert.Equal(5, shapes.Length);
            Assert.Equal(top, shapes[0].Y);
            Assert.Equal(top, shapes[perColumn].Y);
            Assert.Equal(shapes[0].X + 220, shapes[perColumn].X);
            DiagramShapeEx.DataSourceLists.Clear();
        }
    }
}
