// Stand-in for the DevExpress WinForms library, which can't be had here: the diagram control,
// plainly. A double-buffered scrollable control that shows the page (OptionsView.PageSize, turned
// when Landscape) at OptionsView.ZoomFactor and paints: white page, CustomDrawBackground, then
// each item (CustomDrawItem, else the item's own drawing), then selection frames. The pointer tool
// selects (Ctrl+click adds/removes), drags selected items and resizes one by its corner handle.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Diagram.Core;
using DevExpress.Utils;
using DevExpress.XtraDiagram.Commands;
using DevExpress.XtraToolbox;
using DevExpress.XtraVerticalGrid;

namespace DevExpress.XtraDiagram
{
    public class DiagramOptionsView
    {
        readonly DiagramControl owner;
        SizeF pageSize = new SizeF(816, 1056);
        bool landscape;
        float zoom = 1;
        DiagramTheme theme;
        internal DiagramOptionsView(DiagramControl owner) { this.owner = owner; }

        /// <summary>The page size, not turned for Landscape.</summary>
        public SizeF PageSize { get => pageSize; set { pageSize = value; owner.UpdateCanvas(); } }
        public bool Landscape { get => landscape; set { landscape = value; owner.UpdateCanvas(); } }
        public Padding PageMargin { get; set; }
        public PaperKind PaperKind { get; set; } = PaperKind.Letter;
        public float ZoomFactor { get => zoom; set { zoom = Math.Max(0.05f, Math.Min(10f, value)); owner.UpdateCanvas(); } }
        public MeasureUnit MeasureUnit { get; set; } = MeasureUnits.Pixels;
        public bool ShowMeasureUnit { get; set; }
        /// <summary>
        /// ShowPageBreaks, ShowGrid and AllowShapeShadows are only stored in this stub, and its
        /// painting draws no page breaks, grid or shadows for them. The DevExpress control draws
        /// these when they are set.
        /// </summary>
        public bool ShowPageBreaks { get; set; }
        public bool ShowGrid { get; set; }
        public bool AllowShapeShadows { get; set; }
        public CanvasSizeMode CanvasSizeMode { get; set; }
        /// <summary>Its font (when installed) becomes the font of items that have none of their own.</summary>
        public DiagramTheme Theme { get => theme; set { theme = value; foreach (var i in owner.Items) owner.ApplyThemeFont(i); } }
    }

    public class DiagramOptionsBehavior
    {
        readonly DiagramControl owner;
        DiagramTool activeTool = Diagram.Core.PointerTool.Instance;
        internal DiagramOptionsBehavior(DiagramControl owner) { this.owner = owner; }

        public bool SelectPartiallyCoveredItems { get; set; }
        /// <summary>
        /// SnapToGrid is only stored in this stub. Dragging and resizing in OnMouseMove move items
        /// by the raw pointer offset, whereas the DevExpress control snaps items to the grid when
        /// this is set.
        /// </summary>
        public bool SnapToGrid { get; set; }
        public StencilCollection SelectedStencils { get; set; }
        public DiagramTool PointerTool => Diagram.Core.PointerTool.Instance;
        public DiagramTool ActiveTool
        {
            get => activeTool;
            set
            {
                activeTool = value ?? PointerTool;
                owner.Cursor = activeTool == PointerTool ? Cursors.Default : Cursors.Cross;
                owner.RaiseStateChanged();
            }
        }
    }

    public class DiagramOptionsConnector
    {
        public LineJumpPlacement LineJumpPlacement { get; set; }
        public SizeF LineJumpSize { get; set; }
    }

    public static class DiagramController
    {
        public static DiagramTool DefaultTool => PointerTool.Instance;
    }

    public partial class DiagramControl : ScrollableControl, IDiagramControl, ISupportInitialize
    {
        const float Pad = 20;
        readonly List<DiagramItem> selection = new List<DiagramItem>();
        DiagramCommands commands;
        bool hasChanges, fitPending;
        PropertyGridControl propertyGrid;
        ToolboxControl toolbox;
        PointF dragStart;
        List<KeyValuePair<DiagramItem, RectangleF>> drag;
        bool resizing;
        /// <summary>While true (loading a document) item changes do not set HasChanges.</summary>
        internal bool Loading;

        public DiagramControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            BackColor = Color.FromArgb(200, 200, 200);
            AutoScroll = true;
            // Like the control it stands in for, the canvas takes drops (files from other programs).
            AllowDrop = true;
            Items = new DiagramItemCollection(this);
            Page = new DiagramRoot(this);
            OptionsView = new DiagramOptionsView(this);
            OptionsBehavior = new DiagramOptionsBehavior(this);
            UpdateCanvas();
        }

        public DiagramItemCollection Items { get; }
        public DiagramRoot Page { get; }
        public DiagramOptionsView OptionsView { get; }
        public DiagramOptionsBehavior OptionsBehavior { get; }
        public DiagramOptionsConnector OptionsConnector { get; } = new DiagramOptionsConnector();
        public DiagramAppearance Appearance { get; } = new DiagramAppearance();
        public object DocumentSource { get; set; }
        public string FileDialogFilter { get; set; } = "XML files (*.xml)|*.xml|All files (*.*)|*.*";
        public DiagramCommands Commands => commands ?? (commands = CreateCommands());

        public event EventHandler<CustomDrawBackgroundEventArgs> CustomDrawBackground;
        public event EventHandler<CustomDrawItemEventArgs> CustomDrawItem;
        public event EventHandler HasChangesChanged;
        /// <summary>Selection, HasChanges or the active tool changed (bar items re-read their state).</summary>
        internal event EventHandler StateChanged;

        public bool HasChanges
        {
            get => hasChanges;
            set
            {
                if (hasChanges == value) return;
                hasChanges = value;
                HasChangesChanged?.Invoke(this, EventArgs.Empty);
                RaiseStateChanged();
            }
        }

        /// <summary>Shows the primary selection's editable properties (OnCustomGetEditableItemProperties).</summary>
        public PropertyGridControl PropertyGrid
        {
            get => propertyGrid;
            set
            {
                if (propertyGrid != null) propertyGrid.PropertyValueChanged -= OnGridValueChanged;
                propertyGrid = value;
                if (value != null) value.PropertyValueChanged += OnGridValueChanged;
                ShowInPropertyGrid();
            }
        }

        // The grid follows the diagram that is shown: its selection, or what the control shows with none.
        void ShowInPropertyGrid()
        {
            if (propertyGrid != null) OnSelectionChanged(new DiagramSelectionChangedEventArgs());
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (!Visible) return;
            if (fitPending) FitToPage();
            ShowInPropertyGrid();
        }

        /// <summary>Filled with one node per registered stencil and one child per shape.</summary>
        public ToolboxControl Toolbox
        {
            get => toolbox;
            set
            {
                toolbox = value;
                if (value == null) return;
                value.BeginUpdate();
                value.Nodes.Clear();
                foreach (var stencil in DiagramToolboxRegistrator.Stencils)
                {
                    var node = value.Nodes.Add(stencil.Id, stencil.Name);
                    foreach (var shape in stencil.Shapes) node.Nodes.Add(shape.Id, shape.Name).Tag = shape;
                }
                value.EndUpdate();
            }
        }

        protected virtual DiagramCommands CreateCommands() => new DiagramCommands(this);
        protected virtual DiagramConnector CreateConnector() => new DiagramConnector();
        protected virtual void OnQueryConnectionPoints(DiagramQueryConnectionPointsEventArgs e) { }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        internal void RaiseStateChanged() => StateChanged?.Invoke(this, EventArgs.Empty);

        #region Items and selection

        public IList<DiagramItem> SelectedItems => selection.AsReadOnly();
        public DiagramItem PrimarySelection => selection.FirstOrDefault();

        public void SelectItem(DiagramItem item) => SetSelection(item == null ? new DiagramItem[0] : new[] { item });

        public void DeleteSelectedItems()
        {
            foreach (var item in selection.ToList()) Items.Remove(item);
        }

        internal void SetSelection(IEnumerable<DiagramItem> items)
        {
            var list = items.Where(Items.Contains).Distinct().ToList();
            if (list.SequenceEqual(selection)) return;
            selection.Clear();
            selection.AddRange(list);
            SelectionChanged();
        }

        void SelectionChanged()
        {
            Invalidate();
            OnSelectionChanged(new DiagramSelectionChangedEventArgs());
            RaiseStateChanged();
        }

        /// <summary>With items selected, the property grid shows the primary selection.</summary>
        protected virtual void OnSelectionChanged(DiagramSelectionChangedEventArgs e)
        {
            // This stub only refreshes the property grid here and raises no public
            // SelectionChanged event, unlike the DevExpress control, which raises one whenever the
            // selection changes.
            if (propertyGrid != null && selection.Count > 0)
                propertyGrid.SelectedObject = new DiagramItemProperties(this, PrimarySelection);
        }

        internal void OnItemAdded(DiagramItem item)
        {
            item.Owner = this;
            ApplyThemeFont(item);
            OnItemChanged();
        }

        internal void OnItemRemoved(DiagramItem item)
        {
            item.Owner = null;
            if (selection.Remove(item)) SelectionChanged();
            OnItemChanged();
        }

        internal void OnItemChanged()
        {
            Invalidate();
            if (!Loading) HasChanges = true;
        }

        internal void ApplyThemeFont(DiagramItem item)
        {
            var font = OptionsView.Theme?.CreateFont();
            if (font != null && !item.Appearance.FontSet)
            {
                item.Appearance.Font = font;
                item.Appearance.FontSet = false;
            }
        }

        void OnGridValueChanged(object sender, PropertyValueChangedEventArgs e)
        {
            // Mono's grid reports the wrapper's owner (the item) as its SelectedObject.
            var shown = propertyGrid.SelectedObject;
            if (shown is DiagramItemProperties p ? p.Owner == this : shown is DiagramItem i && i.Owner == this) OnItemChanged();
        }

        #endregion

        #region View: page, zoom, coordinates

        /// <summary>The page in document coordinates, turned when Landscape.</summary>
        internal RectangleF PageBounds
        {
            get
            {
                var s = OptionsView.PageSize;
                return OptionsView.Landscape ? new RectangleF(0, 0, s.Height, s.Width) : new RectangleF(PointF.Empty, s);
            }
        }

        internal void UpdateCanvas()
        {
            if (OptionsView == null) return;
            var page = PageBounds;
            float z = OptionsView.ZoomFactor;
            AutoScrollMinSize = new Size((int)(page.Width * z + 2 * Pad), (int)(page.Height * z + 2 * Pad));
            Invalidate();
        }

        /// <summary>Client position of the page's top left corner (centred when it fits).</summary>
        PointF Origin
        {
            get
            {
                var page = PageBounds;
                float z = OptionsView.ZoomFactor, w = page.Width * z, h = page.Height * z;
                var c = ClientSize;
                return new PointF(w + 2 * Pad <= c.Width ? (c.Width - w) / 2 : Pad + AutoScrollPosition.X,
                                  h + 2 * Pad <= c.Height ? (c.Height - h) / 2 : Pad + AutoScrollPosition.Y);
            }
        }

        public PointFloat PointToDocument(PointFloat point)
        {
            var o = Origin;
            float z = OptionsView.ZoomFactor;
            return new PointFloat((point.X - o.X) / z, (point.Y - o.Y) / z);
        }

        /// <summary>The topmost item under a client point, or null.</summary>
        public DiagramItem CalcHitItem(PointFloat point)
        {
            var p = PointToDocument(point);
            for (int i = Items.Count - 1; i >= 0; i--)
                if (Items[i].Bounds.Contains(p.X, p.Y)) return Items[i];
            return null;
        }

        public void ZoomIn() { fitPending = false; OptionsView.ZoomFactor *= 1.25f; }
        public void ZoomOut() { fitPending = false; OptionsView.ZoomFactor /= 1.25f; }

        /// <summary>Zooms so the whole page shows, and again as the control is shown or resized until the user zooms.</summary>
        public void FitToPage()
        {
            var page = PageBounds;
            var c = ClientSize;
            fitPending = true;
            if (!Visible || c.Width <= 2 * Pad || c.Height <= 2 * Pad || page.Width <= 0 || page.Height <= 0) return;
            OptionsView.ZoomFactor = Math.Min((c.Width - 2 * Pad) / page.Width, (c.Height - 2 * Pad) / page.Height);
        }

        protected override void OnScroll(ScrollEventArgs se)
        {
            base.OnScroll(se);
            Invalidate();
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            Invalidate();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (fitPending) FitToPage();
        }

        #endregion

        #region Painting

        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            var o = Origin;
            float z = OptionsView.ZoomFactor;
            var state = g.Save();
            g.TranslateTransform(o.X, o.Y);
            g.ScaleTransform(z, z);
            Draw(g, DiagramDrawingContext.Controller);
            using (var pen = new Pen(Color.DodgerBlue, 1 / z) { DashStyle = DashStyle.Dash })
                foreach (var item in selection)
                {
                    var r = item.Bounds;
                    g.DrawRectangle(pen, r.X, r.Y, r.Width, r.Height);
                }
            if (selection.Count == 1)
                g.FillRectangle(Brushes.DodgerBlue, HandleRect(selection[0]));
            g.Restore(state);
            base.OnPaint(e);
        }

        /// <summary>Draws the page in document coordinates on g (whose transform maps them).</summary>
        internal void Draw(Graphics g, DiagramDrawingContext context)
        {
            var page = PageBounds;
            g.FillRectangle(Brushes.White, page);
            CustomDrawBackground?.Invoke(this, new CustomDrawBackgroundEventArgs(g, context, page));
            foreach (var item in Items.ToList())
            {
                var state = g.Save();
                try
                {
                    g.TranslateTransform(item.X, item.Y);
                    var args = new CustomDrawItemEventArgs(item, g, context);
                    CustomDrawItem?.Invoke(this, args);
                    if (!args.Handled) item.DrawDefault(g, CustomDrawItemMode.All);
                }
                finally { g.Restore(state); }
            }
        }

        RectangleF HandleRect(DiagramItem item)
        {
            float s = 7 / OptionsView.ZoomFactor;
            return new RectangleF(item.X + item.Width - s / 2, item.Y + item.Height - s / 2, s, s);
        }

        #endregion

        #region Mouse and keyboard

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            base.OnMouseDown(e);
            drag = null;
            // In this stub only the pointer tool reacts to the mouse. Any other active tool makes
            // a click do nothing, whereas in the DevExpress control a shape or connector tool
            // draws a new item on the canvas.
            if (e.Button != MouseButtons.Left || OptionsBehavior.ActiveTool != OptionsBehavior.PointerTool) return;
            var client = new PointFloat(e.X, e.Y);
            var p = PointToDocument(client);
            resizing = selection.Count == 1 && HandleRect(selection[0]).Contains(p.X, p.Y);
            var hit = resizing ? selection[0] : CalcHitItem(client);
            if ((ModifierKeys & Keys.Control) != 0)
            {
                if (hit != null)
                    SetSelection(selection.Contains(hit) ? selection.Where(i => i != hit) : selection.Concat(new[] { hit }));
                return;
            }
            if (hit == null) { SetSelection(new DiagramItem[0]); return; }
            if (!selection.Contains(hit)) SelectItem(hit);
            dragStart = new PointF(p.X, p.Y);
            drag = selection.Select(i => new KeyValuePair<DiagramItem, RectangleF>(i, i.Bounds)).ToList();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (drag == null || (e.Button & MouseButtons.Left) == 0) return;
            var p = PointToDocument(new PointFloat(e.X, e.Y));
            float dx = p.X - dragStart.X, dy = p.Y - dragStart.Y;
            foreach (var d in drag)
                if (resizing) d.Key.Size = new SizeF(Math.Max(1, d.Value.Width + dx), Math.Max(1, d.Value.Height + dy));
                else d.Key.Position = new PointFloat(d.Value.X + dx, d.Value.Y + dy);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            drag = null;
            base.OnMouseUp(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && e.KeyCode == Keys.Delete) DeleteSelectedItems();
        }

        #endregion
    }
}
