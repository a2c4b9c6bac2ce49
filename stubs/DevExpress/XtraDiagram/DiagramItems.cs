// Stand-in for the DevExpress WinForms library, which can't be had here: diagram items (shapes,
// images), their appearance, the item collection and the event arguments of DiagramControl.
// Coordinates are document units: pixels at 96 dpi, the page's top left corner at (0,0).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.Diagram.Core;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Serializing;

namespace DevExpress.XtraDiagram
{
    /// <summary>An item's colours, font and text layout; BorderSize is the border pen width.</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class DiagramAppearanceObject : AppearanceObject
    {
        /// <summary>Set once a font is given, so that the theme font no longer replaces it.</summary>
        internal bool FontSet;
        public new Font Font { get => base.Font; set { base.Font = value; FontSet = true; } }
        public int BorderSize { get; set; } = 1;
        public override string ToString() => Font.Name + ", " + ForeColor.Name;
    }

    /// <summary>The control's own appearances; Shape is the default look of shapes.</summary>
    public class DiagramAppearance
    {
        public AppearanceObject Shape { get; } = new AppearanceObject();
    }

    public enum CustomDrawItemMode { Background, Content, All }

    public class DiagramItem : IDiagramItem
    {
        float x, y, width = 100, height = 75;
        internal DiagramControl Owner;

        [XtraSerializableProperty] public float X { get => x; set { if (x != value) { x = value; OnPropertiesChanged(); } } }
        [XtraSerializableProperty] public float Y { get => y; set { if (y != value) { y = value; OnPropertiesChanged(); } } }
        [XtraSerializableProperty] public float Width { get => width; set { if (width != value) { width = value; OnPropertiesChanged(); } } }
        [XtraSerializableProperty] public float Height { get => height; set { if (height != value) { height = value; OnPropertiesChanged(); } } }
        public PointFloat Position { get => new PointFloat(x, y); set { X = value.X; Y = value.Y; } }
        public SizeF Size { get => new SizeF(width, height); set { Width = value.Width; Height = value.Height; } }
        public RectangleF Bounds => new RectangleF(x, y, width, height);
        public DiagramAppearanceObject Appearance { get; } = new DiagramAppearanceObject();

        /// <summary>Repaints the diagram and marks its document changed.</summary>
        protected void OnPropertiesChanged() => Owner?.OnItemChanged();

        /// <summary>The engine's own drawing of the item at (0,0,Width,Height).</summary>
        internal virtual void DrawDefault(Graphics g, CustomDrawItemMode mode) { }
    }

    public class DiagramShape : DiagramItem
    {
        string content;

        [XtraSerializableProperty]
        public string Content { get => content; set { if (content != value) { content = value; OnPropertiesChanged(); } } }
        public DiagramShapeStyleId ThemeStyleId { get; set; }

        internal override void DrawDefault(Graphics g, CustomDrawItemMode mode)
        {
            var a = Appearance;
            var rect = new RectangleF(0, 0, Width, Height);
            if (mode != CustomDrawItemMode.Content && ThemeStyleId != DiagramShapeStyleId.TextItemStyleId)
            {
                if (!a.BackColor.IsEmpty)
                    using (var b = new SolidBrush(a.BackColor)) g.FillRectangle(b, rect);
                if (a.BorderSize > 0)
                    using (var p = new Pen(a.BorderColor.IsEmpty ? Color.Gray : a.BorderColor, a.BorderSize))
                        g.DrawRectangle(p, 0, 0, Width, Height);
            }
            if (mode != CustomDrawItemMode.Background && !string.IsNullOrEmpty(content))
                using (var b = new SolidBrush(a.ForeColor))
                using (var sf = a.GetStringFormat())
                    g.DrawString(content, a.Font, b, rect, sf);
        }
    }

    public class DiagramImage : DiagramItem
    {
        Image image;

        [XtraSerializableProperty]
        public Image Image { get => image; set { if (image != value) { image = value; OnPropertiesChanged(); } } }

        internal override void DrawDefault(Graphics g, CustomDrawItemMode mode)
        {
            if (mode != CustomDrawItemMode.Background && image != null)
                g.DrawImage(image, 0, 0, Width, Height);
        }
    }

    /// <summary>A connector; the stand-in keeps its settings only (connectors are not drawn).</summary>
    public class DiagramConnector : DiagramItem
    {
        public ConnectorType Type { get; set; }
        public object EndArrow { get; set; }
    }

    /// <summary>The page: its size is the canvas (OptionsView.PageSize, turned when Landscape);
    /// DataContext is kept in the document.</summary>
    public class DiagramRoot
    {
        readonly DiagramControl owner;
        internal DiagramRoot(DiagramControl owner) { this.owner = owner; }
        public float Width
        {
            get => owner.PageBounds.Width;
            set { var s = owner.OptionsView.PageSize; if (owner.OptionsView.Landscape) s.Height = value; else s.Width = value; owner.OptionsView.PageSize = s; }
        }
        public float Height
        {
            get => owner.PageBounds.Height;
            set { var s = owner.OptionsView.PageSize; if (owner.OptionsView.Landscape) s.Width = value; else s.Height = value; owner.OptionsView.PageSize = s; }
        }
        public object DataContext { get; set; }
    }

    /// <summary>The diagram's items in drawing order; adding or removing repaints and marks the
    /// document changed.</summary>
    public class DiagramItemCollection : Collection<DiagramItem>
    {
        readonly DiagramControl owner;
        internal DiagramItemCollection(DiagramControl owner) { this.owner = owner; }

        protected override void InsertItem(int index, DiagramItem item)
        {
            if (item == null || Contains(item)) return;
            item.Owner?.Items.Remove(item);
            base.InsertItem(index, item);
            owner.OnItemAdded(item);
        }

        protected override void SetItem(int index, DiagramItem item)
        {
            RemoveItem(index);
            InsertItem(index, item);
        }

        protected override void RemoveItem(int index)
        {
            var item = this[index];
            base.RemoveItem(index);
            owner.OnItemRemoved(item);
        }

        protected override void ClearItems()
        {
            while (Count > 0) RemoveItem(Count - 1);
        }
    }

    /// <summary>A list of property descriptors that ignores nulls and repeated names.</summary>
    public class DiagramPropertyDescriptorCollection : Collection<PropertyDescriptor>
    {
        protected override void InsertItem(int index, PropertyDescriptor item)
        {
            if (item != null && !this.Any(p => p.Name == item.Name)) base.InsertItem(index, item);
        }
    }

    public class CustomDrawBackgroundEventArgs : EventArgs
    {
        internal CustomDrawBackgroundEventArgs(Graphics g, DiagramDrawingContext context, RectangleF contentBounds)
        {
            Graphics = g; GraphicsCache = new GraphicsCache(g); Context = context; ContentBounds = contentBounds;
        }
        public Graphics Graphics { get; }
        public GraphicsCache GraphicsCache { get; }
        public DiagramDrawingContext Context { get; }
        /// <summary>The page rectangle in document coordinates: (0, 0, page width, page height).</summary>
        public RectangleF ContentBounds { get; }
    }

    /// <summary>Raised for each item with Graphics moved to the item's top left corner.</summary>
    public class CustomDrawItemEventArgs : EventArgs
    {
        internal CustomDrawItemEventArgs(DiagramItem item, Graphics g, DiagramDrawingContext context)
        {
            Item = item; Graphics = g; GraphicsCache = new GraphicsCache(g); Context = context;
        }
        public DiagramItem Item { get; }
        public Graphics Graphics { get; }
        public GraphicsCache GraphicsCache { get; }
        public DiagramDrawingContext Context { get; }
        public DiagramAppearanceObject Appearance => Item.Appearance;
        /// <summary>True: the engine does not draw the item itself.</summary>
        public bool Handled { get; set; }
        public void DefaultDraw(CustomDrawItemMode mode = CustomDrawItemMode.All) => Item.DrawDefault(Graphics, mode);
    }

    public class DiagramSelectionChangedEventArgs : EventArgs { }

    public class DiagramCustomGetEditableItemPropertiesEventArgs : EventArgs
    {
        internal DiagramCustomGetEditableItemPropertiesEventArgs(DiagramItem item, DiagramPropertyDescriptorCollection properties) { Item = item; Properties = properties; }
        public DiagramItem Item { get; }
        public DiagramPropertyDescriptorCollection Properties { get; }
    }

    public class DiagramCustomGetSerializableItemPropertiesEventArgs : EventArgs
    {
        internal DiagramCustomGetSerializableItemPropertiesEventArgs(Type itemType, DiagramPropertyDescriptorCollection properties) { ItemType = itemType; Properties = properties; }
        public Type ItemType { get; }
        public DiagramPropertyDescriptorCollection Properties { get; }
    }

    public class DiagramConnectionPointState
    {
        public ConnectionElementState State { get; set; }
    }

    public class DiagramQueryConnectionPointsEventArgs : EventArgs
    {
        public ConnectionElementState ItemConnectionBorderState { get; set; }
        public IList<DiagramConnectionPointState> ItemConnectionPointStates { get; } = new List<DiagramConnectionPointState>();
    }
}
