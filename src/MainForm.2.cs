using DevExpress.DataAccess.Sql;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraDiagram;
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.CompilerServices;

namespace BrilaRia
{
    public partial class MainForm : RibbonForm
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadDataSourceItem(DataSourceItem item)
        {
            AddDataSourceItem(item);
        }
    }

    [Serializable]
    public class DataSourceItem
    {
        /// <summary>
        /// Not serialized, so it is null after deserialization until reloaded.
        /// </summary>
        [NonSerialized]
        public DataTable DataTable;
        public string SourceContext;
        public string TableName;
        public DataBaseType Type;
        public string Schema;
        public int RepeatRecords;

        public List<int> RecordRange;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataSourceItem()
        {
            this.RepeatRecords = 1;
            this.RecordRange = new List<int>();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataTable GetDataTable()
        {
            // An empty range means all records; the stored table itself is returned, not a copy.
            if (RecordRange.Count==0)
            {
                return DataTable;
            }
            else
            {
                var dtNew = DataTable.Clone();
                // Indices are zero-based positions in the view's sort and filter order; out of
                // range throws, and duplicates import the row twice.
                var table = DataTable.DefaultView.ToTable();
                RecordRange.ForEach(I => {
                    dtNew.ImportRow(table.Rows[I]);
                });
                return dtNew;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            return TableName;
        }
      
    }
}
