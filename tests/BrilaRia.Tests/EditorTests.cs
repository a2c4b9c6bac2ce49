using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using DevExpress.XtraToolbox;
using DevExpress.XtraVerticalGrid;
using Xunit;

namespace BrilaRia.Tests
{
    /// <summary>
    /// Stands in for the property grid's drop-down host: picks the entry at <see cref="Pick"/>
    /// in whatever list the editor drops down.
    /// </summary>
    class DropDownHost : IWindowsFormsEditorService, IServiceProvider, ITypeDescriptorContext
    {
        /// <summary>
        /// The list entry chosen is the one whose ToString, or whose ImageListBoxItem Value,
        /// matches Pick's ToString. So a plain string can pick a data source object or a paper
        /// item. Pick must not be null.
        /// </summary>
        public object Pick;
        public object Instance { get; set; }
        /// <summary>
        /// Filled on each DropDownControl call with the list's entries in list order, for the test
        /// to inspect.
        /// </summary>
        public object[] Offered;
        /// <summary>
        /// The entry the editor had selected before Pick was applied. It shows which value the
        /// editor marked as current.
        /// </summary>
        public object Preselected;

        public void DropDownControl(Control control)
        {
            // The cast throws if an editor drops down anything other than a ListBox, so only list
            // editors can be driven this way.
            var list = (ListBox)control;
            Offered = list.Items.Cast<object>().ToArray();
            Preselected = list.SelectedItem;
            // When nothing matches, FirstOrDefault yields null and the list's selection is
            // cleared.
            list.SelectedItem = Offered.FirstOrDefault(i => i.ToString() == Pick.ToString()
                || (i as DevExpress.XtraEditors.ImageListBoxItem)?.Value.ToString() == Pick.ToString());
            // A ValuePicker also gets a simulated Return key through its OnPreviewKeyDown handler,
            // so it reacts as if the user confirmed the choice.
            if (control is ValuePicker)
                Ui.Call(control, "OnPreviewKeyDown", new PreviewKeyDownEventArgs(Keys.Return));
        }

        /// <summary>
        /// CloseDropDown does nothing and ShowDialog returns DialogResult.None without showing the
        /// form, so only drop-down editing is covered.
        /// </summary>
        public void CloseDropDown() { }
        public DialogResult ShowDialog(Form dialog) => DialogResult.None;
        /// <summary>
        /// Only the editor service is offered. Any other service request gets null.
        /// </summary>
        public object GetService(Type serviceType) => serviceType == typeof(IWindowsFormsEditorService) ? this : null;
        public IContainer Container => null;
        public PropertyDescriptor PropertyDescriptor => null;
        public void OnComponentChanged() { }
        public bool OnComponentChanging() => true;
    }

    public class EditorTests : LabelTest
    {
        /// <summary>
        /// The descriptor comes from the owner itself. Instance is set before EditValue so that
        /// editors reading the context see the owner. The current value is passed in so the editor
        /// can preselect it, which the second data-source drop-down relies on.
        /// </summary>
        static object Edit(object owner, string property, DropDownHost host)
        {
            var descriptor = TypeDescriptor.GetProperties(owner)[property];
            var editor = (UITypeEditor)descriptor.GetEditor(typeof(UITypeEditor));
            // Fails the test if the property has no editor, or if its editor is not a drop-down.
            Assert.Equal(UITypeEditorEditStyle.DropDown, editor.GetEditStyle(host));
            host.Instance = owner;
            return editor.EditValue(host, host, descriptor.GetValue(owner));
        }

        [Fact]
        public void DataSourceAndFieldDropDownsOfferTheSourcesAndTheirColumns()
        {
            // A two-column table registered as a data source named products. CurrentDataTable is
            // the table whose columns the DataField list offers.
            var table = new System.Data.DataTable();
            table.Columns.Add("code");
            table.Columns.Add("name");
            var source = new DataSourceItem { TableName = "products", DataTable = table, Schema = "<ExcelDataSource />" };
            // DataSourceLists is static and shared by every shape, so LabelTest.Dispose clears it
            // after each test.
            DiagramShapeEx.DataSourceLists.Add(source);
            DiagramShapeEx.CurrentDataTable = table;
            var text = new DiagramShapeEx { DataType = DataSourceType.DataBase };
            designer.Items.Add(text);
            designer.SelectItem(text);
            // Edits go through the object the property grid shows for the selected shape, as a
            // user's edits would.
            var shown = Ui.Get<PropertyGridControl>(form, "propertyGridControl").SelectedObject;

            var picked = Edit(shown, "DataSourceItem", new DropDownHost { Pick = "products" });
            Assert.Same(source, picked);
            // Writing the picked source back through the descriptor makes it the current value, so
            // the next drop-down shows it preselected.
            TypeDescriptor.GetProperties(shown)["DataSourceItem"].SetValue(shown, picked);
            var again = new DropDownHost { Pick = "products" };
            Edit(shown, "DataSourceItem", again);
            Assert.Same(source, again.Preselected);
            // Clearing the source leaves the item's own content.
            text.DataSourceItem = null;
            Assert.Equal(text.Content, text.GetContent(0));
            // Set again so that the DataField list is built from this table after the source was
            // cleared.
            DiagramShapeEx.CurrentDataTable = table;
            var host = new DropDownHost { Pick = "name" };
            Assert.Equal("name", Edit(shown, "DataField", host));
            // Columns are offered in table order: code, then name.
            Assert.Equal(new object[] { "code", "name" }, host.Offered);
        }

        [Fact]
        public void PaperNamePrinterAndOrientationOfferThePrintersValues()
        {
            var info = designer.LabelInfo;
            var host = new DropDownHost { Pick = "A5" };
            // PaperName's entries are ImageListBoxItems, so A5 is matched by their Value.
            Assert.Equal("A5", Edit(info, "PaperName", host));
            Assert.Contains("A4", host.Offered.Select(o => ((DevExpress.XtraEditors.ImageListBoxItem)o).Value));

            var properties = TypeDescriptor.GetProperties(info);
            // Requires an installed printer named PDF.
            Assert.Contains("PDF", properties["PrinterName"].Converter.GetStandardValues(host).Cast<string>());
            Assert.Contains(System.Drawing.Printing.PaperKind.A4, properties["PaperKind"].Converter.GetStandardValues(host).Cast<object>());
            // Texts come from the resources, so these checks hold in whatever language the
            // resources provide.
            Assert.Equal(Properties.Resources.Landscape, properties["Landscape"].Converter.ConvertToString(true));
            Assert.Equal(Properties.Resources.PrinterName, properties["PrinterName"].DisplayName);
            Assert.Equal(Properties.Resources.PrinterNameDescription, properties["PrinterName"].Description);
        }

        [Fact]
        public void TheFocusedRowShowsItsDescription()
        {
            var grid = Ui.Get<PropertyGridControl>(form, "propertyGridControl");
            // Walks from the selected row up to the root. It then flattens one level of
            // categories, so Rows is found whether or not it sits in a category.
            var root = grid.SelectedGridItem;
            while (root.Parent != null)
                root = root.Parent;
            var rows = root.GridItems.Cast<GridItem>().SelectMany(i => i.GridItemType == GridItemType.Category ? i.GridItems.Cast<GridItem>() : new[] { i });
            grid.SelectedGridItem = rows.Single(i => i.PropertyDescriptor.Name == "Rows");
            // Selecting the row must put its resource description into the description panel.
            Assert.Contains(Properties.Resources.RowsDescription, Ui.Get<Control>(form, "propertyDescriptionControl1").Text);
        }

        [Fact]
        public void SvgFilesBesideTheProgramAreListedInTheToolbox()
        {
            // Placed under svg-shapes next to the program's assembly, with one subfolder per
            // toolbox group.
            var folder = Path.Combine(Path.GetDirectoryName(typeof(MainForm).Assembly.Location), "svg-shapes", "Arrows");
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "Right.svg"), "<svg xmlns=\"http://www.w3.org/2000/svg\" width=\"10\" height=\"10\"><path d=\"M0 0 L10 5 L0 10 Z\"/></svg>");
            // A file directly in svg-shapes does not stop the others from being listed.
            File.Copy(Path.Combine(folder, "Right.svg"), Path.Combine(Path.GetDirectoryName(folder), "Top.svg"));
            // The whole svg-shapes folder is deleted afterwards, even when an assertion fails, so
            // later runs start without it.
            try {
                // A new window is started after the files are written, because the shared one was
                // created before they existed.
                using (var started = MainFormTests.Start()) {
                    MainFormTests.NewLabel(started);
                    var group = Ui.Get<ToolboxControl>(started, "toolboxControl").Nodes.Cast<TreeNode>().Single(n => n.Text == "Arrows");
                    // The group holds only Right, named after its file without the extension.
                    Assert.Equal(new[] { "Right" }, group.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray());
                }
            } finally {
                Directory.Delete(Path.GetDirectoryName(folder), true);
            }
        }
    }
}
