// Stand-in for the DevExpress WinForms library, which can't be had here: the Excel data source
// the label designer fills its data-source list from, read with ExcelDataReader.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using DevExpress.DataAccess.Native.Excel;
using ExcelDataReader;

namespace DevExpress.DataAccess.Excel
{
    /// <summary>
    /// DevExpress's ExcelWorksheetSettings also has a CellRange that limits the cells read; this
    /// stub has only the worksheet name, so Read always takes the whole sheet.
    /// </summary>
    public class ExcelWorksheetSettings
    {
        public string WorksheetName { get; set; }
    }

    /// <summary>
    /// The DevExpress class types ImportSettings as the ExcelSettingsBase class and has options
    /// such as UseFirstRowAsHeader and SkipEmptyRows; this stub has none of these options, so Read
    /// always takes the first row as the header and drops rows whose cells are all empty.
    /// </summary>
    public class ExcelSourceOptions
    {
        public ExcelWorksheetSettings ImportSettings { get; set; } = new ExcelWorksheetSettings();
    }

    // The first row of the worksheet holds the column names. A column takes the type of its
    // cells when they all have the same one, otherwise it is a string column.
    public class ExcelDataSource : Component, IListSource
    {
        List<ViewColumn> columns;
        List<ViewRow> rows = new List<ViewRow>();

        public string FileName { get; set; }
        public ExcelSourceOptions SourceOptions { get; set; } = new ExcelSourceOptions();

        // The file and worksheet (no schema), as Base64 of their XML.
        public string Base64
        {
            get => Convert.ToBase64String(Encoding.UTF8.GetBytes(Settings().ToString(SaveOptions.DisableFormatting)));
            set => LoadFromXml(XElement.Parse(Encoding.UTF8.GetString(Convert.FromBase64String(value))));
        }

        XElement Settings() => new XElement("ExcelDataSource", new XAttribute("FileName", FileName ?? ""),
            new XAttribute("WorksheetName", SourceOptions.ImportSettings.WorksheetName ?? ""));

        // The settings and the column schema (read from the file when not known yet).
        public XElement SaveToXml()
        {
            if (columns == null && File.Exists(FileName)) Read(false);
            XElement x = Settings();
            foreach (ViewColumn c in columns ?? new List<ViewColumn>())
                x.Add(new XElement("Column", new XAttribute("Name", c.Name), new XAttribute("Type", c.PropertyType.FullName)));
            return x;
        }

        // Restores the settings and the schema; the rows are empty until Fill.
        public void LoadFromXml(XElement element)
        {
            FileName = (string)element.Attribute("FileName");
            SourceOptions.ImportSettings.WorksheetName = (string)element.Attribute("WorksheetName");
            List<ViewColumn> schema = element.Elements("Column").Select((c, i) =>
                new ViewColumn((string)c.Attribute("Name"), Type.GetType((string)c.Attribute("Type")) ?? typeof(string), i)).ToList();
            columns = schema.Count > 0 ? schema : null;
            rows = new List<ViewRow>();
        }

        public void Fill() => Read(true);

        internal void SetSource(string fileName, string worksheetName)
        {
            FileName = fileName;
            SourceOptions.ImportSettings.WorksheetName = worksheetName;
            columns = null;
            rows = new List<ViewRow>();
        }

        bool IListSource.ContainsListCollection => false;

        IList IListSource.GetList()
        {
            var view = new DataView(columns?.Cast<PropertyDescriptor>().ToList() ?? new List<PropertyDescriptor>());
            view.AddRange(rows);
            return view;
        }

        internal static List<string> SheetNames(string fileName)
        {
            var names = new List<string>();
            using (FileStream stream = Open(fileName))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
                do names.Add(reader.Name); while (reader.NextResult());
            return names;
        }

        static FileStream Open(string fileName) => new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);

        void Read(bool keepRows)
        {
            var cells = new List<object[]>();
            using (FileStream stream = Open(FileName))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
            {
                string sheet = SourceOptions.ImportSettings.WorksheetName;
                while (!string.IsNullOrEmpty(sheet) && reader.Name != sheet)
                    if (!reader.NextResult()) throw new ArgumentException("No worksheet '" + sheet + "' in " + FileName);
                while (reader.Read())
                {
                    var values = new object[reader.FieldCount];
                    for (int i = 0; i < values.Length; i++) values[i] = reader.GetValue(i);
                    cells.Add(values);
                }
            }
            object[] header = cells.Count > 0 ? cells[0] : new object[0];
            List<object[]> data = cells.Skip(1).Where(r => r.Any(v => v != null)).ToList();
            var cols = new List<ViewColumn>();
            var source = new List<int>();
            for (int i = 0; i < header.Length; i++)
            {
                string name = Convert.ToString(header[i])?.Trim();
                List<Type> types = data.Select(r => i < r.Length ? r[i] : null).Where(v => v != null).Select(v => v.GetType()).Distinct().ToList();
                if (string.IsNullOrEmpty(name) && types.Count == 0) continue; // an unused column
                if (string.IsNullOrEmpty(name)) name = "Column" + (i + 1);
                string unique = name;
                for (int n = 2; cols.Any(c => c.Name == unique); n++) unique = name + n;
                cols.Add(new ViewColumn(unique, types.Count == 1 ? types[0] : typeof(string), cols.Count));
                source.Add(i);
            }
            columns = cols;
            rows = !keepRows ? new List<ViewRow>() : data.Select(r => new ViewRow(cols.Select(c =>
            {
                object v = source[c.Index] < r.Length ? r[source[c.Index]] : null;
                return v == null ? DBNull.Value : c.PropertyType == typeof(string) ? Convert.ToString(v) : v;
            }).ToArray())).ToList();
        }
    }
}

namespace DevExpress.DataAccess.Native.Excel
{
    // The rows of an ExcelDataSource; Columns reads a row's values.
    public class DataView : List<ViewRow>
    {
        internal DataView(List<PropertyDescriptor> columns) { Columns = columns; }
        public List<PropertyDescriptor> Columns { get; }
    }

    public class ViewRow
    {
        internal ViewRow(object[] values) { Values = values; }
        internal object[] Values { get; }
    }

    internal class ViewColumn : PropertyDescriptor
    {
        readonly Type type;
        internal ViewColumn(string name, Type type, int index) : base(name, null) { this.type = type; Index = index; }
        internal int Index { get; }
        public override Type ComponentType => typeof(ViewRow);
        public override bool IsReadOnly => true;
        public override Type PropertyType => type;
        public override bool CanResetValue(object component) => false;
        public override object GetValue(object component) => ((ViewRow)component).Values[Index];
        public override void ResetValue(object component) { }
        public override void SetValue(object component, object value) { }
        public override bool ShouldSerializeValue(object component) => false;
    }
}
