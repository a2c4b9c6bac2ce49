// Stand-in for the DevExpress WinForms library, which can't be had here: the data-source
// wizards, as plain dialogs: choose a file and a worksheet; type a connection string; type a query.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.DataAccess.Excel;
using DevExpress.DataAccess.Sql;
using MySqlConnector;

namespace DevExpress.DataAccess.UI
{
    internal static class Dialog
    {
        // Shows the controls above OK/Cancel; OK closes the dialog only when accept returns true
        // (it reports its own errors).
        internal static bool Show(string title, int height, Func<bool> accept, params Control[] controls)
        {
            using (var form = new Form
            {
                Text = title, FormBorderStyle = FormBorderStyle.FixedDialog, MaximizeBox = false, MinimizeBox = false,
                ShowInTaskbar = false, StartPosition = FormStartPosition.CenterParent, ClientSize = new Size(500, height + 44)
            })
            {
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Bounds = new Rectangle(320, height + 8, 80, 28) };
                var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Bounds = new Rectangle(408, height + 8, 80, 28) };
                form.Controls.AddRange(controls);
                form.Controls.AddRange(new Control[] { ok, cancel });
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                form.FormClosing += (s, e) =>
                {
                    if (form.DialogResult != DialogResult.OK) return;
                    try { e.Cancel = !accept(); }
                    catch (Exception ex) { MessageBox.Show(form, ex.Message, title, MessageBoxButtons.OK, MessageBoxIcon.Error); e.Cancel = true; }
                };
                return form.ShowDialog() == DialogResult.OK;
            }
        }

        internal static Label Label(string text, int y) => new Label { Text = text, Bounds = new Rectangle(12, y, 476, 20) };
    }
}

namespace DevExpress.DataAccess.UI.Excel
{
    public static class ExcelDataSourceUIHelper
    {
        public static bool EditDataSource(ExcelDataSource dataSource)
        {
            var file = new TextBox { Text = dataSource.FileName ?? "", Bounds = new Rectangle(12, 34, 436, 24) };
            var browse = new Button { Text = "...", Bounds = new Rectangle(454, 33, 34, 26) };
            var sheets = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Bounds = new Rectangle(12, 94, 476, 24) };
            void LoadSheets()
            {
                sheets.Items.Clear();
                if (!File.Exists(file.Text)) return;
                try { sheets.Items.AddRange(ExcelDataSource.SheetNames(file.Text).ToArray()); }
                catch (Exception ex) { MessageBox.Show(ex.Message, "Excel", MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                int i = sheets.Items.IndexOf(dataSource.SourceOptions.ImportSettings.WorksheetName ?? "");
                sheets.SelectedIndex = i >= 0 ? i : sheets.Items.Count > 0 ? 0 : -1;
            }
            browse.Click += (s, e) =>
            {
                using (var open = new OpenFileDialog { Filter = "Excel workbooks (*.xlsx;*.xls)|*.xlsx;*.xls|All files (*.*)|*.*", FileName = file.Text })
                    if (open.ShowDialog() == DialogResult.OK) { file.Text = open.FileName; LoadSheets(); }
            };
            file.Leave += (s, e) => LoadSheets();
            LoadSheets();
            return Dialog.Show("Excel data source", 130, () =>
            {
                if (sheets.SelectedItem == null) throw new ArgumentException("Choose an Excel file and a worksheet.");
                string sheet = (string)sheets.SelectedItem;
                if (file.Text != dataSource.FileName || sheet != dataSource.SourceOptions.ImportSettings.WorksheetName)
                    dataSource.SetSource(file.Text, sheet);
                return true;
            }, Dialog.Label("File:", 12), file, browse, Dialog.Label("Worksheet:", 72), sheets);
        }
    }
}

namespace DevExpress.DataAccess.UI.Sql
{
    public static class SqlDataSourceUIHelper
    {
        // The connection string is checked by opening the connection.
        public static bool ConfigureConnection(SqlDataSource dataSource)
        {
            var text = new TextBox { Text = dataSource.ConnectionString, Bounds = new Rectangle(12, 34, 476, 24) };
            return Dialog.Show("Database connection", 70, () =>
            {
                // A connection is accepted only if MySqlConnector can open it, so only MySQL
                // connection strings pass in this stub, unlike the DevExpress connection wizard,
                // which offers a choice of data providers.
                using (var connection = new MySqlConnection(text.Text)) connection.Open();
                dataSource.ConnectionString = text.Text;
                return true;
            }, Dialog.Label("Connection string (e.g. Server=localhost;Database=labels;User ID=user;Password=...):", 12), text);
        }

        // OK runs the query (Fill); its result sets become the source's tables.
        public static bool AddQueryWithQueryBuilder(SqlDataSource dataSource)
        {
            var text = new TextBox
            {
                Text = dataSource.Query, Multiline = true, AcceptsReturn = true, ScrollBars = ScrollBars.Vertical,
                Bounds = new Rectangle(12, 34, 476, 180)
            };
            return Dialog.Show("Query", 220, () =>
            {
                string old = dataSource.Query;
                // The typed SQL replaces the source's one query here, where the DevExpress helper
                // adds a new query built in its Query Builder to the data source.
                dataSource.Query = text.Text;
                try { dataSource.Fill(); }
                catch { dataSource.Query = old; throw; }
                return true;
            }, Dialog.Label("SQL query:", 12), text);
        }
    }
}
