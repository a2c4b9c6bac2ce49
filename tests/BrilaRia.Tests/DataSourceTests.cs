/*
 * Drives the main form's data-source buttons end to end. The sources are an Excel workbook lying
 * beside the test assembly and a database whose connection string comes from LABELS_DB, or a local
 * default when that is unset. Wizard answers the dialog with the matching title by typing into its
 * first text box and pressing OK while the click that opens it runs. Each test then checks that
 * the source reaches the data-source combo, the shared DiagramShapeEx.DataSourceLists, the grid
 * and, through auto build, the content each label shows, including after saving and reopening.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using Xunit;

namespace BrilaRia.Tests
{
    public class DataSourceTests : LabelTest
    {
        static readonly string Workbook = Path.Combine(Path.GetDirectoryName(typeof(DataSourceTests).Assembly.Location), "products.xlsx");
        static readonly string Connection = Environment.GetEnvironmentVariable("LABELS_DB")
            ?? "Server=localhost;Database=labeltest;User ID=labels;Password=labels";


        BarEditItem Edit(string name) => Ui.Get<BarEditItem>(form, name);

        /// <summary>Answers the stand-in's plain wizard dialog whose title is given.</summary>
        static void Wizard(string title, string text, Action action)
        {
            Ui.Answer<Form>(f => {
                var box = f.Controls.OfType<TextBox>().First();
                box.Text = text;
                // Setting Text in code moves no focus, so the leave handler is raised by hand as
                // leaving the box would.
                Ui.Call(box, "OnLeave", EventArgs.Empty);
                f.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
            }, action, f => f.Text == title);
        }

        DataSourceItem AddExcel()
        {
            Wizard("Excel data source", Workbook, () => Click("barButtonAddExcel"));
            // The add button makes the new source the combo edit's value, so it is read back from
            // there.
            return (DataSourceItem)Edit("barEditItemDatasource").EditValue;
        }

        /// <summary>
        /// Content that the first item shows in labels 0 to count - 1.
        /// </summary>
        string[] Labels(int count) => Enumerable.Range(0, count).Select(i => ((DiagramShapeEx)designer.Items[0]).GetContent(i)).ToArray();

        [Fact]
        public void ExcelSourceFeedsEachLabelItsRow()
        {
            var item = AddExcel();
            Assert.Equal(DataBaseType.Excel, item.Type);
            Assert.Contains(item, Ui.Get<RepositoryItemComboBox>(form, "repositoryItemComboBox1").Items.Cast<object>());
            Assert.Contains(item, DiagramShapeEx.DataSourceLists);
            Assert.Equal(3, ((DataTable)Ui.Get<GridControl>(form, "gridControl1").DataSource).Rows.Count);

            // Auto build makes one item per column of the source, in column order.
            Click("barButtonItemAutoBuild");
            Assert.Equal(new[] { "code", "name" }, designer.Items.Cast<DiagramShapeEx>().Select(i => i.DataField).ToArray());
            Assert.Equal(new[] { "P001", "P002", "P003" }, Labels(3));
            // Two repeats print each row twice: 3 rows give 6 labels.
            Edit("barEditItemRecordRepeats").EditValue = 2;
            Assert.Equal(new[] { "P001", "P001", "P002", "P002", "P003", "P003" }, Labels(6));
            // The range {0, 2} leaves rows 0 and 2, each still repeated twice, so 4 labels.
            Edit("barEditItemRecordRange").EditValue = new[] { 0, 2 };
            Assert.Equal(new[] { "P001", "P001", "P003", "P003" }, Labels(4));

            // A reopened file has no rows yet: they are read again from the source.
            item.DataTable = null;
            Assert.Equal("P003", Labels(3)[2]);
        }

        [Fact]
        public void AnOpenedLabelBringsItsSourceBack()
        {
            AddExcel();
            Click("barButtonItemAutoBuild");
            var path = Path.Combine(Path.GetTempPath(), "products-label.tdi");
            designer.DocumentSource = path;
            Click("barButtonSave");
            Dispose();
            using (var reopened = new MainForm(path)) {
                // Exactly one source must exist after reopening, and the combo and every shape
                // must hold that very instance.
                var item = Assert.Single(DiagramShapeEx.DataSourceLists);
                Assert.Same(item, Ui.Get<BarEditItem>(reopened, "barEditItemDatasource").EditValue);
                var copy = Ui.Get<XPLabelDesigner>(reopened, "SelectedDiagram");
                Assert.All(copy.Items.Cast<DiagramShapeEx>(), shape => Assert.Same(item, shape.DataSourceItem));
                // Item 1 shows the name column, and label 1 is the second row.
                Assert.Equal("Pear", ((DiagramShapeEx)copy.Items[1]).GetContent(1));
            }
            File.Delete(path);
        }

        [Fact]
        public void EditAndDeleteWorkOnTheChosenSource()
        {
            var item = AddExcel();
            Wizard("Excel data source", Workbook, () => Click("barButtonEditDatasource"));
            var edited = (DataSourceItem)Edit("barEditItemDatasource").EditValue;
            // Editing replaces the chosen source with a new object, which takes the old one's
            // place in the list.
            Assert.NotSame(item, edited);
            Assert.Equal(new[] { edited }, DiagramShapeEx.DataSourceLists);
            Click("barButtonDeleteDatasource");
            Assert.Empty(DiagramShapeEx.DataSourceLists);
            Assert.Null(Edit("barEditItemDatasource").EditValue);
            // With no source left, the edit button is disabled.
            Assert.False(Ui.Get<BarItem>(form, "barButtonEditDatasource").Enabled);
        }

        [Fact]
        public void SqlSourceFromMariaDbFeedsEachLabelItsRow()
        {
            // Both answers are waiting before the add button is clicked: the outer one for the
            // connection dialog, the inner one for the query dialog after it.
            Wizard("Database connection", Connection, () =>
                Wizard("Query", "SELECT code, name FROM products ORDER BY code", () => Click("barButtonAddDatabase")));
            var item = (DataSourceItem)Edit("barEditItemDatasource").EditValue;
            Assert.Equal(DataBaseType.DataBase, item.Type);
            Click("barButtonItemAutoBuild");
            Assert.Equal(new[] { "P001", "P002", "P003" }, Labels(3));
            // With the table cleared, the labels read their rows again from the database.
            item.DataTable = null;
            Assert.Equal("P002", Labels(2)[1]);
        }

        [Fact]
        public void EveryTableOfAQueryJoinsTheListIsEditedOnItsOwnAndReopens()
        {
            const string query = "SELECT code FROM products ORDER BY code; SELECT name FROM products ORDER BY code";
            // No message box may appear; a query giving two result sets adds one source per table.
            Assert.Null(Ui.MessageBoxText(() => Wizard("Database connection", Connection, () =>
                Wizard("Query", query, () => Click("barButtonAddDatabase")))));
            Func<string[]> firstColumns = () => DiagramShapeEx.DataSourceLists.Select(i => i.DataTable.Columns[0].ColumnName).ToArray();
            Assert.Equal(new[] { "code", "name" }, firstColumns());
            Wizard("Query", query, () => Click("barButtonEditDatasource"));
            Assert.Equal(new[] { "code", "name" }, firstColumns());
            // The combo lists exactly the shared sources, in the same order.
            Assert.Equal(DiagramShapeEx.DataSourceLists, Ui.Get<RepositoryItemComboBox>(form, "repositoryItemComboBox1").Items.Cast<DataSourceItem>());

            // Each table is chosen in turn and auto built, so the sheet gets the code item from
            // the first table and the name item from the second.
            foreach (var table in DiagramShapeEx.DataSourceLists.ToArray()) {
                Edit("barEditItemDatasource").EditValue = table;
                Click("barButtonItemAutoBuild");
            }
            var path = Path.Combine(Path.GetTempPath(), "two-tables.tdi");
            designer.DocumentSource = path;
            Click("barButtonSave");
            Dispose();
            using (var reopened = new MainForm(path)) {
                var copy = Ui.Get<XPLabelDesigner>(reopened, "SelectedDiagram");
                // After reopening, each item still reads from its own table.
                Assert.Equal(new[] { "P001", "Apple" }, copy.Items.Cast<DiagramShapeEx>().Select(shape => shape.GetContent(0)).ToArray());
            }
            File.Delete(path);
        }
    }
}
