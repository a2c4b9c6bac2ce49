// Stand-in for the DevExpress WinForms library, which can't be had here: the diagram control's
// document (an XML file), image export and printing, all drawn through DiagramControl.Draw.
//
// File: <Diagram><Page Width Height Landscape PaperKind Margin>[<DataContext>][<P>...]</Page>
// <Item Type="assembly-qualified type"><Appearance .../><P N="property" K="kind">value</P>...</Item>...
// The P elements hold every [XtraSerializableProperty] property (base types first, in declaration
// order, so setters run in a fixed order) plus those OnCustomGetSerializableItemProperties adds.
// Kinds: s = string/number/enum (invariant text), c = Color/Font (their TypeConverter),
// b = any other [Serializable] value (BinaryFormatter, Base64). Page.DataContext is kind b.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Diagram.Core;
using DevExpress.Utils;
using DevExpress.Utils.Serializing;

namespace DevExpress.XtraDiagram
{
    public partial class DiagramControl
    {
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        protected virtual void OnCustomGetSerializableItemProperties(DiagramCustomGetSerializableItemPropertiesEventArgs e) { }

        public void SaveDocument(string path)
        {
            using (var stream = File.Create(path)) SaveDocument(stream);
            DocumentSource = path;
        }

        /// <summary>
        /// The XML written here uses this stub's own layout, not the XtraSerializer format that the
        /// DevExpress control saves and loads, so documents cannot be exchanged between this stub
        /// and the real control.
        /// </summary>
        public void SaveDocument(Stream stream)
        {
            var ov = OptionsView;
            var m = ov.PageMargin;
            var page = new XElement("Page",
                new XAttribute("Width", ov.PageSize.Width.ToString("R", Inv)), new XAttribute("Height", ov.PageSize.Height.ToString("R", Inv)),
                new XAttribute("Landscape", ov.Landscape), new XAttribute("PaperKind", ov.PaperKind),
                new XAttribute("Margin", string.Join(",", m.Left, m.Top, m.Right, m.Bottom)));
            string contextKind = null;
            var context = Page.DataContext == null ? null : Encode(Page.DataContext, out contextKind);
            if (context != null) page.Add(new XElement("DataContext", new XAttribute("K", contextKind), context));
            WriteProperties(page, Page);
            var root = new XElement("Diagram", page);
            foreach (var item in Items)
            {
                var a = item.Appearance;
                var el = new XElement("Item", new XAttribute("Type", item.GetType().AssemblyQualifiedName),
                    new XElement("Appearance",
                        a.FontSet ? new XAttribute("Font", ToText(a.Font)) : null,
                        new XAttribute("ForeColor", ToText(a.ForeColor)), new XAttribute("BackColor", ToText(a.BackColor)),
                        new XAttribute("BorderColor", ToText(a.BorderColor)), new XAttribute("BorderSize", a.BorderSize),
                        new XAttribute("HAlignment", a.TextOptions.HAlignment), new XAttribute("VAlignment", a.TextOptions.VAlignment),
                        new XAttribute("WordWrap", a.TextOptions.WordWrap)));
                WriteProperties(el, item);
                root.Add(el);
            }
            new XDocument(root).Save(stream);
            HasChanges = false;
        }

        public void LoadDocument(string path)
        {
            using (var stream = File.OpenRead(path)) LoadDocument(stream);
            DocumentSource = path;
        }

        /// <summary>Replaces the items and page settings with the document's; HasChanges is false after.</summary>
        public void LoadDocument(Stream stream)
        {
            var root = XDocument.Load(stream).Root;
            Loading = true;
            try
            {
                Items.Clear();
                var page = root.Element("Page");
                if (page != null)
                {
                    var ov = OptionsView;
                    ov.PageSize = new SizeF(float.Parse((string)page.Attribute("Width"), Inv), float.Parse((string)page.Attribute("Height"), Inv));
                    ov.Landscape = (bool)page.Attribute("Landscape");
                    ov.PaperKind = (PaperKind)Enum.Parse(typeof(PaperKind), (string)page.Attribute("PaperKind"));
                    var m = ((string)page.Attribute("Margin")).Split(',').Select(int.Parse).ToArray();
                    ov.PageMargin = new Padding(m[0], m[1], m[2], m[3]);
                    var dc = page.Element("DataContext");
                    Page.DataContext = dc == null ? null : Decode(dc.Value, (string)dc.Attribute("K"), typeof(object));
                    ReadProperties(page, Page);
                }
                foreach (var el in root.Elements("Item"))
                {
                    var type = FindType((string)el.Attribute("Type"));
                    if (type == null || !typeof(DiagramItem).IsAssignableFrom(type)) continue;
                    var item = (DiagramItem)Activator.CreateInstance(type);
                    ReadProperties(el, item);
                    var a = el.Element("Appearance");
                    if (a != null)
                    {
                        var app = item.Appearance;
                        if (a.Attribute("Font") != null) app.Font = FromText<Font>((string)a.Attribute("Font"));
                        app.ForeColor = FromText<Color>((string)a.Attribute("ForeColor"));
                        app.BackColor = FromText<Color>((string)a.Attribute("BackColor"));
                        app.BorderColor = FromText<Color>((string)a.Attribute("BorderColor"));
                        app.BorderSize = (int)a.Attribute("BorderSize");
                        app.TextOptions.HAlignment = FromText<HorzAlignment>((string)a.Attribute("HAlignment"));
                        app.TextOptions.VAlignment = FromText<VertAlignment>((string)a.Attribute("VAlignment"));
                        app.TextOptions.WordWrap = FromText<WordWrap>((string)a.Attribute("WordWrap"));
                    }
                    Items.Add(item);
                }
            }
            finally { Loading = false; }
            HasChanges = false;
            Invalidate();
            RaiseStateChanged();
        }

        static Type FindType(string name) =>
            Type.GetType(name, false) ?? AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(name.Split(',')[0].Trim())).FirstOrDefault(t => t != null);

        static string ToText(object value) => TypeDescriptor.GetConverter(value).ConvertToInvariantString(value);
        static T FromText<T>(string text) => (T)TypeDescriptor.GetConverter(typeof(T)).ConvertFromInvariantString(text);

        /// <summary>The properties a document keeps for the type, base types' first.</summary>
        DiagramPropertyDescriptorCollection SerializableProperties(Type type)
        {
            var list = new DiagramPropertyDescriptorCollection();
            var all = TypeDescriptor.GetProperties(type);
            var chain = new System.Collections.Generic.Stack<Type>();
            for (var t = type; t != null; t = t.BaseType) chain.Push(t);
            foreach (var t in chain)
                foreach (var pi in t.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                    if (pi.IsDefined(typeof(XtraSerializablePropertyAttribute), true)) list.Add(all[pi.Name]);
            OnCustomGetSerializableItemProperties(new DiagramCustomGetSerializableItemPropertiesEventArgs(type, list));
            return list;
        }

        void WriteProperties(XElement el, object obj)
        {
            foreach (var pd in SerializableProperties(obj.GetType()))
            {
                var value = pd.IsReadOnly ? null : pd.GetValue(obj);
                string kind = null, text = value == null ? null : Encode(value, out kind);
                if (text != null) el.Add(new XElement("P", new XAttribute("N", pd.Name), new XAttribute("K", kind), text));
            }
        }

        void ReadProperties(XElement el, object obj)
        {
            var props = SerializableProperties(obj.GetType());
            foreach (var p in el.Elements("P"))
            {
                var pd = props.FirstOrDefault(x => x.Name == (string)p.Attribute("N"));
                if (pd == null || pd.IsReadOnly) continue;
                // A value the item's own setter refuses (e.g. a data source that is gone) is skipped,
                // so the rest of the document still opens.
                try { pd.SetValue(obj, Decode(p.Value, (string)p.Attribute("K"), pd.PropertyType)); }
                catch (Exception) { }
            }
        }

        static string Encode(object value, out string kind)
        {
            var t = value.GetType();
            kind = "s";
            if (value is float f) return f.ToString("R", Inv);
            if (value is double d) return d.ToString("R", Inv);
            if (value is string || t.IsPrimitive || t.IsEnum || value is decimal) return Convert.ToString(value, Inv);
            kind = "c";
            if (value is Color || value is Font) return ToText(value);
            kind = "b";
            if (!t.IsSerializable) return null;
            using (var ms = new MemoryStream())
            {
                new BinaryFormatter().Serialize(ms, value);
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        static object Decode(string text, string kind, Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (kind == "b")
                using (var ms = new MemoryStream(Convert.FromBase64String(text)))
                    return new BinaryFormatter().Deserialize(ms);
            if (kind == "c") return TypeDescriptor.GetConverter(type).ConvertFromInvariantString(text);
            return type.IsEnum ? Enum.Parse(type, text) : Convert.ChangeType(text, type, Inv);
        }

        #region Export and print

        /// <summary>Exports the region (default: the page) at the scale (default 1); the format
        /// (default) follows the file extension.</summary>
        public void ExportToImage(string path, DiagramImageExportFormat? format = null, RectangleF? exportBounds = null, double? scale = null)
        {
            var ext = Path.GetExtension(path).ToLowerInvariant();
            var f = format ?? (ext == ".bmp" ? DiagramImageExportFormat.BMP : ext == ".gif" ? DiagramImageExportFormat.GIF
                : ext == ".jpg" || ext == ".jpeg" ? DiagramImageExportFormat.JPEG : DiagramImageExportFormat.PNG);
            using (var stream = File.Create(path)) ExportToImage(stream, f, exportBounds, scale);
        }

        /// <summary>Draws the region in context ExportToImage on a white bitmap and saves it.</summary>
        public void ExportToImage(Stream stream, DiagramImageExportFormat format, RectangleF? exportBounds = null, double? scale = null)
        {
            var bounds = exportBounds ?? PageBounds;
            float s = (float)(scale ?? 1);
            using (var bmp = new Bitmap(Math.Max(1, (int)Math.Ceiling(bounds.Width * s)), Math.Max(1, (int)Math.Ceiling(bounds.Height * s))))
            {
                using (var g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    g.ScaleTransform(s, s);
                    g.TranslateTransform(-bounds.X, -bounds.Y);
                    Draw(g, DiagramDrawingContext.ExportToImage);
                }
                bmp.Save(stream, format == DiagramImageExportFormat.BMP ? ImageFormat.Bmp : format == DiagramImageExportFormat.GIF ? ImageFormat.Gif
                    : format == DiagramImageExportFormat.JPEG ? ImageFormat.Jpeg : ImageFormat.Png);
            }
        }

        /// <summary>Prints the page once on the default printer, in context Printer, at its real size
        /// (document units are 1/96 inch).</summary>
        public void QuickPrint()
        {
            using (var doc = new PrintDocument { PrintController = new StandardPrintController() })
            {
                var ov = OptionsView;
                var settings = doc.DefaultPageSettings;
                settings.PaperSize = doc.PrinterSettings.PaperSizes.Cast<PaperSize>()
                    .FirstOrDefault(p => ov.PaperKind != PaperKind.Custom && p.Kind == ov.PaperKind)
                    ?? new PaperSize("Custom", (int)Math.Round(ov.PageSize.Width * 100 / 96), (int)Math.Round(ov.PageSize.Height * 100 / 96));
                settings.Landscape = ov.Landscape;
                settings.Margins = new Margins(0, 0, 0, 0);
                doc.PrintPage += (s, e) =>
                {
                    var g = e.Graphics;
                    g.PageUnit = GraphicsUnit.Display;
                    g.TranslateTransform(-e.PageSettings.HardMarginX, -e.PageSettings.HardMarginY);
                    g.ScaleTransform(100f / 96, 100f / 96);
                    Draw(g, DiagramDrawingContext.Printer);
                    e.HasMorePages = false;
                };
                doc.Print();
            }
        }

        #endregion
    }
}
