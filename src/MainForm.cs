/*
 * Connects a ribbon form's diagram commands to the label designer in the active tab, and lets the
 * user choose through a popup grid which rows of a data source are used. The popup shows the
 * chosen DataSourceItem's table with its RecordRange rows preselected, returns the selected row
 * indexes as the edit value and displays them from 1. DataSourceItem holds a table with its source
 * details, and GetDataTable gives either the whole table or a copy of only the listed rows.
 */
using DevExpress.DataAccess.Sql;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraDiagram;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace BrilaRia
{
    public partial class MainForm : RibbonForm
    {
        XPLabelDesigner selectedDiagram;
        int documentCount;

        public MainForm(string fileName)
        {
            InitializeComponent();
            RegisterSvgShapes();
            if (fileName != null)
                OpenDocumentFile(fileName);
        }

        /// <summary>
        /// The active tab's label; the ribbon's diagram commands act on it.
        /// </summary>
        XPLabelDesigner SelectedDiagram
        {
            get { return selectedDiagram; }
            set
            {
                selectedDiagram = value;
                // Retargets the ribbon's diagram controller so its commands act on the newly
                // selected designer.
                diagramBarController1.Control = value;
            }
        }

        private void repositoryItemPopupContainerEdit1_Popup(object sender, EventArgs e)
        {
            var item = barEditItemDatasource.EditValue as DataSourceItem;
            // With no item chosen, the grid gets no source and nothing is preselected.
            gridControl1.DataSource = item?.DataTable;
            // The rows of the current record range start selected.
            gridView1.ClearSelection();
            item?.RecordRange.ForEach(gridView1.SelectRow);
        }

        private void repositoryItemPopupContainerEdit1_QueryResultValue(object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
        {
            // Zero-based indexes; the display handler below adds 1.
            e.Value = gridView1.GetSelectedRows();
        }

        private void repositoryItemPopupContainerEdit1_QueryDisplayText(object sender, DevExpress.XtraEditors.Controls.QueryDisplayTextEventArgs e)
        {
            // Rows are shown numbered from 1.
            e.DisplayText = e.EditValue is int[] rows ? string.Join(",", rows.Select(row => row + 1)) : "";
        }

        private void LoadDataSourceItem(DataSourceItem item)
        {
            AddDataSourceItem(item);
        }
    }

    [Serializable]
    public class DataSourceItem
    {
        /// <summary>
        /// Left out of serialization, so it is null after deserializing until it is set again.
        /// </summary>
        [NonSerialized]
        public DataTable DataTable;
        public string SourceContext;
        public string TableName;
        public DataBaseType Type;
        public string Schema;
        public int RepeatRecords;

        public List<int> RecordRange;
        public DataSourceItem()
        {
            this.RepeatRecords = 1;
            this.RecordRange = new List<int>();
        }
        public DataTable GetDataTable()
        {
            // An empty range means all rows, returned as the same table rather than a copy.
            if (RecordRange.Count==0)
            {
                return DataTable;
            }
            else
            {
                var dtNew = DataTable.Clone();
                // Clone copies only the schema, and indexes refer to the view's sorted and
                // filtered rows, so {2,0} imports view row 2 and then row 0.
                var table = DataTable.DefaultView.ToTable();
                RecordRange.ForEach(I => {
                    dtNew.ImportRow(table.Rows[I]);
                });
                return dtNew;
            }
        }
        public override string ToString()
        {
            return TableName;
        }
      
    }
}
