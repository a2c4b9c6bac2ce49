/*
 * Converts DevExpress data source results into ADO.NET DataTables. The Excel overload reads column
 * descriptors and row values from the source's list view. The SQL overload takes the first result
 * table and passes it to the ResultTable overload, which copies column names, types and row
 * values.
 */
using DevExpress.DataAccess.Excel;
using DevExpress.DataAccess.Native.Excel;
using DevExpress.DataAccess.Sql;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;

namespace BrilaRia
{
    public static class DataSourceExtension
    {
        public static DataTable ToDataTable(this ExcelDataSource excelDataSource)
        {
            IList list = ((IListSource)excelDataSource).GetList();
            // GetList must return the Excel DataView type, or this cast throws
            // InvalidCastException; its descriptors are used again below to read each row's
            // values.
            List<PropertyDescriptor> columns = ((DevExpress.DataAccess.Native.Excel.DataView)list).Columns.ToList<PropertyDescriptor>();
            DataTable dt = new DataTable();
            for (int i = 0; i < columns.Count; i++)
            {
                PropertyDescriptor column = columns[i];
                dt.Columns.Add(column.Name, column.PropertyType);
            }
            // One buffer is reused for all rows; Rows.Add copies the values into a new DataRow, so
            // refilling it for the next row leaves earlier rows unchanged.
            object[] values = new object[columns.Count];
            foreach (ViewRow row in list)
            {
                for (int i = 0; i < values.Length; i++)
                {
                    values[i] = columns[i].GetValue(row);
                }
                dt.Rows.Add(values);
            }
            return dt;
        }

        public static DataTable ToDataTable(this SqlDataSource dataSource)
        {
            // Returns null, not an empty table, for a null source or for one with no result
            // tables, so callers must check for null.
            if (dataSource == null || dataSource.Result.Count() == 0)
            {
                return null;
            }

            var table = dataSource.Result.FirstOrDefault();
            if (table == null)
            {
                return null;
            }

            return table.ToDataTable();
        }

        public static DataTable ToDataTable(this ResultTable table)
        {
            var retTable = new DataTable(table.Name);
            foreach (var tableColumn in table.Columns)
            {
                retTable.Columns.Add(tableColumn.Name, tableColumn.Type);
            }
            // Load mode suspends notifications, index upkeep and constraint checks while rows are
            // added; EndLoadData turns them back on.
            retTable.BeginLoadData();

            foreach (var row in table)
            {
                retTable.Rows.Add(row.ToArray());
            }

            retTable.EndLoadData();
            return retTable;
        }
    }
}
