/*
 * These are the main form's command handlers. A ribbon click goes through ribbonControl1_ItemClick
 * to the create, open, save, template and data-source actions. Each new or opened label gets an
 * XPLabelDesigner tab from NewFile, and the callers then read SelectedDiagram, which the
 * DocumentActivate handler sets, as that tab's designer. Data sources live as DataSourceItem
 * entries in two lists that are kept in step, repositoryItemComboBox1.Items and the static
 * DiagramShapeEx.DataSourceLists. The combo box's selected entry drives the grid, the record
 * range, the repeat count and the label count on the page. SVG files in a svg-shapes folder become
 * toolbox stencils.
 */
using DevExpress.Diagram.Core;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Customization;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraDiagram;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraVerticalGrid;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace BrilaRia {
    partial class MainForm {
        /// <summary>
        /// Registers every .svg file found beside the assembly as a toolbox shape, with one stencil
        /// per folder. If the svg-shapes folder is missing, it returns without registering
        /// anything.
        /// </summary>
        private void RegisterSvgShapes() {
            var svgFolderPath = Path.Combine(Path.GetDirectoryName(GetType().Assembly.Location), "svg-shapes");
            if(!Directory.Exists(svgFolderPath))
                return;
            // AllDirectories also picks up files in subfolders at any depth, and each subfolder
            // becomes its own stencil group.
            var svgFilePaths = Directory.GetFiles(svgFolderPath, "*.svg", SearchOption.AllDirectories);
            DiagramStencil stencilGroup = null;
            foreach(var svgFilePath in svgFilePaths) {
                // Turns the file's folder, relative to svg-shapes, into a dotted group name. For
                // example, "svg-shapes\Arrows\Basic\a.svg" becomes "\Arrows\Basic", then
                // "Arrows\Basic", then "Arrows.Basic". A file lying directly in svg-shapes leaves
                // an empty string, the name of its group.
                var groupName = Path.GetDirectoryName(svgFilePath).Replace(svgFolderPath, "").TrimStart(Path.DirectorySeparatorChar).Replace(@"\", ".");
                var shapeName = Path.GetFileNameWithoutExtension(svgFilePath);
                // A stencil is only reused while consecutive files share a group name. A group
                // whose files are not adjacent in the returned order is registered again as a new
                // stencil with the same name.
                if(stencilGroup == null || stencilGroup.Name != groupName) {
                    stencilGroup = new DiagramStencil(groupName, groupName);
                    DiagramToolboxRegistrator.RegisterStencil(stencilGroup);
                }
                // The stream is opened read-only with FileShare.Read, so other readers are not
                // blocked, and it is closed as soon as the shape description has been built.
                using(var stream = File.Open(svgFilePath, FileMode.Open, FileAccess.Read, FileShare.Read)) {
                    // Only the size factory is supplied; the other two Update arguments are passed
                    // as their default values.
                    var descriptor = ShapeDescription.CreateSvgShape(shapeName, shapeName, stream).Update(default(string), default(System.Func<string>), () => new System.Windows.Size(30, -1));
                    stencilGroup.RegisterShape(descriptor);
                }
            }
        }
        /// <summary>
        /// When no document is active, for example after the last tab closes, SelectedDiagram
        /// becomes null. Otherwise the tab's control is cast directly, so a control that is not an
        /// XPLabelDesigner would throw here.
        /// </summary>
        private void documentManager1_DocumentActivate(object sender, DocumentEventArgs e) {
            SelectedDiagram = (e.Document == null) ?
                null : (XPLabelDesigner)e.Document.Control;
        }
        /// <summary>
        /// A tab is only created when the paper dialog returns OK. The dialog is disposed on both
        /// paths, though not if an exception escapes.
        /// </summary>
        private void NewFileWizard() {
            var papersetupform = new PaperSetupForm();
            if(papersetupform.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                var document = NewFile();
                // Links the new designer to its tab, the same step that OpenDocumentFile performs.
                SelectedDiagram.SetMDIDocument(document);
                // The chosen printer settings are only copied when the new designer already has a
                // LabelInfo.
                if(document.Control is XPLabelDesigner newone && newone.LabelInfo != null) {
                    var info = newone.LabelInfo;
                    var setting = papersetupform.SelectedPrinterSetting;
                    info.SelectedPrinterSettings = setting;
                    info.LabelShape = papersetupform.LabelShape;
                    info.PrinterName = setting.PrinterName;
                    // For Custom or RawKind 256 the printer's paper is copied as width and height,
                    // which System.Drawing gives in hundredths of an inch, converted to the page's
                    // pixels. Any other paper is kept by name only.
                    if(setting.DefaultPageSettings.PaperSize.RawKind == (int)System.Drawing.Printing.PaperKind.Custom
                        || setting.DefaultPageSettings.PaperSize.RawKind == 256) {
                        // Example: a custom paper 400 hundredths wide is 4 inches, and at
                        // GraphicsDpi.Pixel (96 per inch) that gives a PageWidth of 384.
                        info.PageWidth = DevExpress.XtraPrinting.GraphicsUnitConverter.Convert(setting.DefaultPageSettings.PaperSize.Width, 100, DevExpress.XtraPrinting.GraphicsDpi.Pixel);
                        info.PageHeight = DevExpress.XtraPrinting.GraphicsUnitConverter.Convert(setting.DefaultPageSettings.PaperSize.Height, 100, DevExpress.XtraPrinting.GraphicsDpi.Pixel);
                    } else {
                        info.PaperName = setting.DefaultPageSettings.PaperSize.PaperName;
                    }
                    // Makes the shared property grid redraw its rows, so the values just written
                    // show up.
                    newone.PropertyGrid.InvalidateRows();
                }
            }
            papersetupform.Dispose();
        }
        /// <summary>
        /// Creates a designer, wires it to the form's shared toolbox and property grid, and adds it
        /// as the active tab. The BeginUpdate/EndUpdate pair makes the add and activate one update.
        /// documentCount only grows, so captions run Document1, Document2 and so on, even after
        /// tabs close.
        /// </summary>
        private BaseDocument NewFile() {
            XPLabelDesigner form = new XPLabelDesigner();
            form.IsNewFile = true;
            form.Toolbox = toolboxControl;
            form.PropertyGrid = propertyGridControl;
            tabbedView.BeginUpdate();
            BaseDocument newone = tabbedView.AddDocument(form);
            newone.Caption = "Document" + (++documentCount);
            tabbedView.ActivateDocument(form);
            tabbedView.EndUpdate();
            return newone;
        }
        /// <summary>
        /// Each file opens in a fresh tab made by NewFile. Any exception during loading is shown
        /// with its stack trace; the tab stays open and FitToPage and Invalidate still run.
        /// </summary>
        private void OpenDocumentFile(string filename) {
            BaseDocument document = NewFile();
            SelectedDiagram.SetMDIDocument(document);
            try {
                SelectedDiagram.LoadDocument(filename);
                document.Caption = Path.GetFileName(filename);
                document.Header = document.Footer = filename;
                // With no DataContext on the page, the designer keeps the LabelInfo it already
                // had, and that LabelInfo is then used for the page size.
                if(SelectedDiagram.Page.DataContext != null) {
                    // A DataContext that is not an XPLabelInfo gives a null here, so a fresh
                    // XPLabelInfo bound to this designer takes its place.
                    SelectedDiagram.LabelInfo = SelectedDiagram.Page.DataContext as XPLabelInfo;
                    if(SelectedDiagram.LabelInfo == null) {
                        var info = new XPLabelInfo();
                        info.designer = SelectedDiagram;
                        SelectedDiagram.LabelInfo = info;
                    }
                    // The measure unit is set to millimetres whatever the file held.
                    SelectedDiagram.LabelInfo.MeasureUnit = MyUnit.Millimeter;
                    SelectedDiagram.LabelInfo.designer = SelectedDiagram;
                    SelectedDiagram.InitFont();
                }
                SelectedDiagram.Page.Width = SelectedDiagram.LabelInfo.PageSize.Width;
                SelectedDiagram.Page.Height = SelectedDiagram.LabelInfo.PageSize.Height;
                // The grid was given the new tab's sheet; it shows the opened one instead.
                SelectedDiagram.PropertyGrid.SelectedObject = SelectedDiagram.LabelInfo;
                // The data sources that the items use join the data-source list, one entry per
                // table of a source that its items share again; reading a value loads the rows.
                foreach(var group in SelectedDiagram.Items.OfType<DiagramShapeEx>().Where(shape => shape.DataType == DataSourceType.DataBase && shape.DataSourceItem != null).GroupBy(shape => (shape.DataSourceItem.SourceContext, shape.DataSourceItem.TableName))) {
                    var item = group.First().DataSourceItem;
                    group.First().GetContent(0);
                    // Every shape of the group now holds the same DataSourceItem instance, the one
                    // whose content was just read.
                    group.ToList().ForEach(shape => shape.DataSourceItem = item);
                    LoadDataSourceItem(item);
                }

            } catch(Exception ex) {
                System.Windows.Forms.MessageBox.Show(ex.Message + ex.StackTrace);
            }
            SelectedDiagram.FitToPage();
            SelectedDiagram.Invalidate();
        }
        /// <summary>
        /// A template is opened like any other file, so the new tab takes the template file's name
        /// as its caption.
        /// </summary>
        void NewFileFromTemplate() {
            var newtemplateform = new SelectTempForm();
            if(newtemplateform.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                OpenDocumentFile(newtemplateform.ddlFile);
            }
        }
        /// <summary>
        /// Several files can be chosen at once, and each is opened into its own tab, one after
        /// another.
        /// </summary>
        private void OpenFile() {
            var openFileDialog = new System.Windows.Forms.OpenFileDialog() { Multiselect = true, Filter = BrilaRia.Properties.Resources.FileDialogFilter };
            if(openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                foreach(var filename in openFileDialog.FileNames) {
                    OpenDocumentFile(filename);
                }
            }
        }
        /// <summary>
        /// Dispatches on the clicked item's Id; an Id that matches none of the buttons is ignored.
        /// </summary>
        private void ribbonControl1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if(e.Item.Id == newBarButton.Id) {
                NewFileWizard();
            } else if(e.Item.Id == openBarButton.Id) {
                OpenFile();
            } else if(e.Item.Id == barButtonSaveAll.Id) {
                SaveAll();
            } else if(e.Item.Id == barButtonSaveToTemplate.Id) {
                SaveToTemplate();
            } else if(e.Item.Id == barButtonAddExcel.Id) {
                AddDatasource(DataBaseType.Excel);
            } else if(e.Item.Id == barButtonAddDatabase.Id) {
                AddDatasource(DataBaseType.DataBase);
            } else if(e.Item.Id == barButtonEditDatasource.Id) {
                EditDatasource();
            } else if(e.Item.Id == barButtonDeleteDatasource.Id) {
                DeleteDatasource();
            } else if(e.Item.Id == barButtonAbout.Id) {
                ShowAbout();
            } else if(e.Item.Id == barButtonExit.Id) {
                Exit();
            } else if(e.Item.Id == barButtonNewFromTemplate.Id) {
                NewFileFromTemplate();
            }
        }
        /// <summary>
        /// The Excel path gives at most one item, or null when the dialog is cancelled. The SQL
        /// path gives one item per result table, or an empty list.
        /// </summary>
        private void AddDatasource(DataBaseType type) {
            if(type == DataBaseType.Excel) {
                var newitem = NewExcelDataSource();
                if(newitem != null) AddDataSourceItem(newitem);
            } else {
                NewSQLDataSource().ForEach(item => {
                    AddDataSourceItem(item);
                });
            }
        }

        /// <summary>
        /// An item without a table name is dropped without any message.
        /// </summary>
        private void AddDataSourceItem(DataSourceItem item) {
            if(item.TableName == null)
                return;
            // SourceContext identifies a data source and TableName one of its tables (a query may
            // give several). A duplicate is not added to either list; the entry already there is
            // selected again, which keeps the combo box and DiagramShapeEx.DataSourceLists
            // holding the same sources.
            var loaded = repositoryItemComboBox1.Items.Cast<DataSourceItem>().FirstOrDefault(t => t.SourceContext == item.SourceContext && t.TableName == item.TableName);
            if(loaded != null) {
                barEditItemDatasource.EditValue = loaded;
                // The message is formatted with the item itself, so it shows whatever the item's
                // ToString returns.
                System.Windows.Forms.MessageBox.Show(string.Format(BrilaRia.Properties.Resources.DatasourceAdded, item));
            } else {
                repositoryItemComboBox1.Items.Add(item);
                barEditItemDatasource.EditValue = item;
                DiagramShapeEx.DataSourceLists.Add(item);
            }
        }
        /// <summary>
        /// Nothing is replaced unless both items carry a SourceContext.
        /// </summary>
        private void UpdateDataSourceItem(DataSourceItem olditem, DataSourceItem newitem) {
            if(olditem.SourceContext == null || newitem.SourceContext == null)
                return;
            // The entry of the old source is replaced in both lists: an Excel source's one table,
            // or the table of a SQL source's query that has the new item's name, so each table
            // that shares one SQL connection gets its own new item.
            for(var i = 0; i < repositoryItemComboBox1.Items.Count; i++) {
                var entry = repositoryItemComboBox1.Items[i] as DataSourceItem;
                if(entry.SourceContext == olditem.SourceContext && (olditem.Type == DataBaseType.Excel || entry.TableName == newitem.TableName)) {
                    repositoryItemComboBox1.Items[i] = newitem;
                    // The selection follows the replacement, so the combo box shows the new item
                    // rather than the removed one.
                    barEditItemDatasource.EditValue = newitem;
                }
            }

            for(var i = 0; i < DiagramShapeEx.DataSourceLists.Count; i++) {
                var entry = DiagramShapeEx.DataSourceLists[i];
                if(entry.SourceContext == olditem.SourceContext && (olditem.Type == DataBaseType.Excel || entry.TableName == newitem.TableName)) {
                    DiagramShapeEx.DataSourceLists[i] = newitem;
                }
            }
        }
        /// <summary>
        /// With no arguments, this starts an empty Excel source in the editor. Given a
        /// SourceContext and a saved schema, it reopens an existing source for editing. It returns
        /// null when the editor is cancelled; otherwise the sheet is filled and its rows are copied
        /// into the item.
        /// </summary>
        private DataSourceItem NewExcelDataSource(string SourceContext = null, System.Xml.Linq.XElement schema=null) {
            var ds = new DevExpress.DataAccess.Excel.ExcelDataSource();
            if(SourceContext != null){
                ds.Base64 = SourceContext;
            }
            if(schema != null) {
                ds.LoadFromXml(schema);
            }
            if(DevExpress.DataAccess.UI.Excel.ExcelDataSourceUIHelper.EditDataSource(ds)) {
                var sheetname = ds.SourceOptions.ImportSettings.WorksheetName;
                var item = new DataSourceItem() {
                    Type = DataBaseType.Excel,
                    SourceContext = ds.Base64,
                    Schema = ds.SaveToXml().ToString(System.Xml.Linq.SaveOptions.DisableFormatting),
                    TableName = ds.FileName + "／" + sheetname
                };
                ds.Fill();
                item.DataTable = ds.ToDataTable();
                return item;
            }
            return null;
        }
        /// <summary>
        /// Without a SourceContext, the user first configures a connection; cancelling that, or the
        /// query builder, returns an empty list. Every result table becomes an item, and all of
        /// them share the same Base64 connection context, which tells them apart from other
        /// sources.
        /// </summary>
        private List<DataSourceItem> NewSQLDataSource(string SourceContext = null, System.Xml.Linq.XElement schema = null) {
            var items = new List<DataSourceItem>();
            var ds = new DevExpress.DataAccess.Sql.SqlDataSource();
            if(SourceContext != null) {
                ds.Base64 = SourceContext;
            } else if(!DevExpress.DataAccess.UI.Sql.SqlDataSourceUIHelper.ConfigureConnection(ds)) {
                return items;
            }
            if(!DevExpress.DataAccess.UI.Sql.SqlDataSourceUIHelper.AddQueryWithQueryBuilder(ds))
                return items;
            // Each table's name is prefixed with the connection name, so two queries with equal
            // names on different connections stay distinct.
            ds.Result.ToList().ForEach(table => {
                items.Add(new DataSourceItem() {
                    Type = DataBaseType.DataBase,
                    SourceContext = ds.Base64,
                    Schema = table.SaveToXml().ToString(System.Xml.Linq.SaveOptions.DisableFormatting),
                    TableName = ds.ConnectionName + "／" + table.Name,
                    DataTable = table.ToDataTable()
                });
            });
            return items;
        }
        /// <summary>
        /// Reopens the editor on the selected source using its stored SourceContext and its schema
        /// XML.
        /// </summary>
        private void EditDatasource() {
            var olditem = barEditItemDatasource.EditValue as DataSourceItem;
            if(olditem.Type == DataBaseType.Excel) {
                var schema = System.Xml.Linq.XElement.Parse(olditem.Schema);
                var newitem = NewExcelDataSource(olditem.SourceContext,schema);
                if(newitem != null)
                    UpdateDataSourceItem(olditem, newitem);
            } else if(olditem.Type== DataBaseType.DataBase) {
                var schema = System.Xml.Linq.XElement.Parse(olditem.Schema);
                // Each returned item in turn replaces the entry of its own table.
                NewSQLDataSource(olditem.SourceContext, schema).ForEach(newitem=> {
                    UpdateDataSourceItem(olditem, newitem);
                });
            }
        }
        /// <summary>
        /// Deletion matches on SourceContext only, so every table of one SQL connection is removed
        /// together from both lists.
        /// </summary>
        private void DeleteDatasource() {
            var item = barEditItemDatasource.EditValue as DataSourceItem;
            var isDeleted = false;
            repositoryItemComboBox1.Items.Cast<DataSourceItem>().Where(t => t.SourceContext == item.SourceContext).ToList().ForEach(t => { repositoryItemComboBox1.Items.Remove(t); isDeleted = true; });
            DiagramShapeEx.DataSourceLists.Where(t => t.SourceContext == item.SourceContext).ToList().ForEach(t => DiagramShapeEx.DataSourceLists.Remove(t));
            // The controls are only reset when the combo box actually held a match. The selection
            // then moves to the first remaining source, or to null, and the repeat count goes back
            // to 1.
            if(isDeleted) {
                barEditItemDatasource.EditValue = repositoryItemComboBox1.Items.Count>0?repositoryItemComboBox1.Items[0]:null;
                barEditItemRecordRepeats.EditValue = 1;
                barEditItemRecordRange.EditValue = null;
                gridControl1.DataSource = null;
                gridView1.Columns.Clear();
                gridView1.ActiveFilterString = "";
            }
        }
        /// <summary>
        /// Changing ribbon page puts the active designer back on the pointer tool.
        /// </summary>
        private void ribbonControl1_SelectedPageChanged(object sender, EventArgs e) {
            if(SelectedDiagram != null && SelectedDiagram.OptionsBehavior.ActiveTool != SelectedDiagram.OptionsBehavior.PointerTool) {
                SelectedDiagram.OptionsBehavior.ActiveTool = SelectedDiagram.OptionsBehavior.PointerTool;
            }
        }
        /// <summary>
        /// The label count is rows times repeats; for example 25 rows with RepeatRecords 2 gives 50
        /// labels.
        /// </summary>
        private void UpdatePrintLabels(DataSourceItem item) {
            var count = item.GetDataTable().Rows.Count * item.RepeatRecords;
            if(SelectedDiagram != null) {
                SelectedDiagram.LabelInfo.PrintLabels = count;
                // Setting SelectedObject to null and back makes the property grid show the new
                // PrintLabels value.
                SelectedDiagram.PropertyGrid.SelectedObject = null;
                SelectedDiagram.PropertyGrid.SelectedObject = SelectedDiagram.LabelInfo;
            }

        }
        /// <summary>
        /// Auto Build needs both an open designer and a selected source, while Edit and Delete need
        /// only a source.
        /// </summary>
        private void barEditItemDatasource_EditValueChanged(object sender, EventArgs e) {
            barButtonItemAutoBuild.Enabled = SelectedDiagram != null && barEditItemDatasource.EditValue != null;
            barButtonDeleteDatasource.Enabled = barButtonEditDatasource.Enabled =barEditItemDatasource.EditValue != null;
            var item = barEditItemDatasource.EditValue as DataSourceItem;
            if(item != null) {
                gridView1.Columns.Clear();
                barEditItemRecordRepeats.EditValue = item.RepeatRecords;
                // An empty record range is shown as no value rather than as an empty array.
                barEditItemRecordRange.EditValue = item.RecordRange.Count > 0 ? item.RecordRange.ToArray() : null;
                gridControl1.DataSource = item.DataTable;
                // The grid's filter is restored from the row filter stored on the table's default
                // view.
                gridView1.ActiveFilterString = item.DataTable.DefaultView.RowFilter;
                UpdatePrintLabels(item);
            }
        }
        /// <summary>
        /// A null range, as DeleteDatasource sets, changes nothing. Otherwise the item's
        /// RecordRange is replaced by the chosen values, and the grid's current filter is saved
        /// onto the table's view.
        /// </summary>
        private void barEditItemRecordRange_EditValueChanged(object sender, EventArgs e) {
            DataSourceItem item = barEditItemDatasource.EditValue as DataSourceItem;
            if(item != null && barEditItemRecordRange.EditValue != null) {
                item.RecordRange.Clear();
                ((int[])barEditItemRecordRange.EditValue).ToList().ForEach(t => item.RecordRange.Add(t));
                item.DataTable.DefaultView.RowFilter = gridView1.ActiveFilterString;
                UpdatePrintLabels(item);
            }
        }
        private void barEditItemRecordRepeats_EditValueChanged(object sender, EventArgs e) {
            DataSourceItem item = barEditItemDatasource.EditValue as DataSourceItem;
            if(item != null) {
                // TryParse writes its result straight into the field. Text that does not parse
                // sets RepeatRecords to 0, so the label count becomes 0.
                int.TryParse(barEditItemRecordRepeats.EditValue.ToString(), out item.RepeatRecords);
                UpdatePrintLabels(item);
            }
        }
        /// <summary>
        /// Places one 200 by 30 field shape per table column, stacked downward from 10,10 inside
        /// EditRect, and starts a new column 220 to the right when space runs out. Nothing happens
        /// when the table has no rows.
        /// </summary>
        private void barButtonItemAutoBuild_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if(SelectedDiagram == null)
                return;
            var item = barEditItemDatasource.EditValue as DataSourceItem;
            if(item != null && item.DataTable != null && item.DataTable.Rows.Count > 0) {
                var pageTopLeft = SelectedDiagram.EditRect.Location;
                var pageBottomRight = pageTopLeft;
                var location = pageTopLeft;
                location.X = pageTopLeft.X + 10;
                location.Y = pageTopLeft.Y + 10;
                pageBottomRight.X = pageBottomRight.X + SelectedDiagram.EditRect.Width;
                pageBottomRight.Y = pageBottomRight.Y + SelectedDiagram.EditRect.Height;
                for(int i = 0; i < item.DataTable.Columns.Count; i++) {
                    var f = item.DataTable.Columns[i];
                    var dataitem = new DiagramShapeEx() { DataType = DataSourceType.DataBase, DataSourceItem = item, DataField = f.ColumnName, ShowFieldName = false };
                    dataitem.Appearance.BorderSize = 0;
                    dataitem.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                    dataitem.Appearance.BorderColor = System.Drawing.Color.Black;
                    dataitem.Width = 200;
                    dataitem.Height = 30;
                    dataitem.X = location.X;
                    dataitem.Y = location.Y;
                    location.Y += dataitem.Height;
                    SelectedDiagram.Items.Add(dataitem);
                    // Wraps when the gap below the next slot would be less than one shape height.
                    // Example: with EditRect at 0,0 and 300 high, shapes land at Y 10, 40 up to
                    // 220. After 220, location.Y is 250 and 300 minus 280 is 20, which is less
                    // than 30, so the next shape starts at X 230, Y 10.
                    if(pageBottomRight.Y - (location.Y + dataitem.Height) < dataitem.Height) {
                        location.X += (20 + dataitem.Width);
                        location.Y = pageTopLeft.Y + 10;
                    }
                }
            }
        }
        /// <summary>
        /// Calls SaveFileEx(false) on every open tab, in tab order.
        /// </summary>
        private void SaveAll() {
            foreach(var document in tabbedView.Documents) {
                (document.Control as XPLabelDesigner).SaveFileEx(false);
            }
        }
        private void SaveToTemplate() {
            if(SelectedDiagram == null)
                return;
            SelectedDiagram.SaveToTemplate();
        }
        private void Exit() {
            this.Close();
        }
        private void ShowAbout() {
            var frmAbout=new AboutForm();
            frmAbout.ShowDialog();
            frmAbout.Dispose();
        }
        /// <summary>
        /// CloseAll may leave some tabs open; if any remain, closing the form is cancelled.
        /// </summary>
        private void MainForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
            tabbedView.Controller.CloseAll();
            if(tabbedView.Documents.Count > 0) {
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Disposes the designer-created components, then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
