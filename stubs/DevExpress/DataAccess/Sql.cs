// Stand-in for the DevExpress WinForms library, which can't be had here: the SQL data source the
// label designer fills its data-source list from; its query runs on MySQL/MariaDB through
// MySqlConnector.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using MySqlConnector;

namespace DevExpress.DataAccess.Sql
{
    public class ResultColumn
    {
        internal ResultColumn(string name, Type type) { Name = name; Type = type; }
        public string Name { get; }
        public Type Type { get; }
    }

    // One result set of the query: its columns and its rows, each row the values in column order.
    public class ResultTable : IEnumerable<object[]>
    {
        readonly List<object[]> rows;
        readonly string connectionString, query;

        internal ResultTable(string name, List<ResultColumn> columns, List<object[]> rows, string connectionString, string query)
        {
            Name = name; Columns = columns; this.rows = rows; this.connectionString = connectionString; this.query = query;
        }

        public string Name { get; }
        public List<ResultColumn> Columns { get; }

        // Connection, query, table name and schema: SqlDataSource.LoadFromXml + Fill gets this table back.
        public XElement SaveToXml() => new XElement("SqlDataSource", new XAttribute("ConnectionString", connectionString),
            new XAttribute("Query", query), new XAttribute("Table", Name),
            Columns.Select(c => new XElement("Column", new XAttribute("Name", c.Name), new XAttribute("Type", c.Type.FullName))));

        public IEnumerator<object[]> GetEnumerator() => rows.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class SqlDataSource : Component
    {
        string table; // set when loaded from a ResultTable's XML: Fill keeps only that table

        internal string ConnectionString { get; set; } = "";
        internal string Query { get; set; } = "";

        // One table per result set of the query: "Query", "Query1", "Query2"...
        public ResultTable[] Result { get; private set; } = new ResultTable[0];

        public string ConnectionName
        {
            get
            {
                try
                {
                    var b = new MySqlConnectionStringBuilder(ConnectionString);
                    return string.IsNullOrEmpty(b.Database) ? b.Server : b.Server + "/" + b.Database;
                }
                catch (ArgumentException) { return "Connection"; }
            }
        }

        // Connection string and query, as Base64 of their XML.
        public string Base64
        {
            get => Convert.ToBase64String(Encoding.UTF8.GetBytes(new XElement("SqlDataSource", new XAttribute("ConnectionString", ConnectionString),
                new XAttribute("Query", Query)).ToString(SaveOptions.DisableFormatting)));
            set => LoadFromXml(XElement.Parse(Encoding.UTF8.GetString(Convert.FromBase64String(value))));
        }

        // Takes the Base64 settings' XML or a ResultTable's; the latter gives that table's schema
        // with no rows until Fill.
        public void LoadFromXml(XElement element)
        {
            ConnectionString = (string)element.Attribute("ConnectionString") ?? "";
            Query = (string)element.Attribute("Query") ?? "";
            table = (string)element.Attribute("Table");
            Result = table == null ? new ResultTable[0] : new[] { new ResultTable(table, element.Elements("Column").Select(c =>
                new ResultColumn((string)c.Attribute("Name"), Type.GetType((string)c.Attribute("Type")) ?? typeof(object))).ToList(),
                new List<object[]>(), ConnectionString, Query) };
        }

        public void Fill()
        {
            var set = new DataSet();
            using (var connection = new MySqlConnection(ConnectionString))
            using (var adapter = new MySqlDataAdapter(Query, connection))
                adapter.Fill(set);
            Result = set.Tables.Cast<DataTable>().Select((t, i) => new ResultTable(i == 0 ? "Query" : "Query" + i,
                    t.Columns.Cast<DataColumn>().Select(c => new ResultColumn(c.ColumnName, c.DataType)).ToList(),
                    t.Rows.Cast<DataRow>().Select(r => r.ItemArray).ToList(), ConnectionString, Query))
                .Where(t => table == null || t.Name == table).ToArray();
        }
    }
}
