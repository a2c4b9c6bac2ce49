// Stand-in for the DevExpress WinForms library, which can't be had here: the ribbon as a tab
// control docked at the top of its form. Each page is a tab, each page group a captioned box
// of item views laid out in columns of three rows; the application menu is a first "File" tab.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    [Flags]
    public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4 }
    public enum RibbonControlStyle { Default, MacOffice }
    public enum RibbonQuickAccessToolbarLocation { Default, Above }

    public class RibbonPageCollection : Collection<RibbonPage>
    {
        public void AddRange(RibbonPage[] pages) { foreach (var p in pages) Add(p); }
    }

    public class RibbonPageGroupCollection : Collection<RibbonPageGroup>
    {
        public void AddRange(RibbonPageGroup[] groups) { foreach (var g in groups) Add(g); }
    }

    public class RibbonBarItems : Collection<BarItem>
    {
        readonly RibbonControl ribbon;
        internal RibbonBarItems(RibbonControl ribbon) { this.ribbon = ribbon; }
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, BarItem item) { item.Ribbon = ribbon; base.InsertItem(index, item); }
    }

    public class RibbonPage : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public RibbonPageGroupCollection Groups { get; } = new RibbonPageGroupCollection();
    }

    public class RibbonPageGroup : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; } = true;
        public bool AllowTextClipping { get; set; }
        public DefaultBoolean CaptionButtonVisible { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }

    public class ApplicationMenu : PopupMenu
    {
        public ApplicationMenu(IContainer container) : base(container) { }
    }

    public class RibbonStatusBar : Panel
    {
        public RibbonStatusBar() { Dock = DockStyle.Bottom; Height = 22; }
        public RibbonControl Ribbon { get; set; }
    }

    public class RibbonForm : XtraForm
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public DefaultBoolean AllowFormGlass { get; set; }

        /// <summary>Item shortcuts run their item (only while it is enabled).</summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) =>
            (Ribbon != null && Ribbon.ProcessShortcut(keyData)) || base.ProcessCmdKey(ref msg, keyData);
    }

    public class RibbonControl : Control, ISupportInitialize
    {
        internal const int RowHeight = 24, Rows = 3;
        readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        readonly ToolTip tips = new ToolTip();
        readonly List<BarItem> shown = new List<BarItem>();
        bool built;

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Height = 150;
            Controls.Add(tabs);
            tabs.SelectedIndexChanged += (s, e) => SelectedPageChanged?.Invoke(this, EventArgs.Empty);
            Items = new RibbonBarItems(this);
        }

        public RibbonBarItems Items { get; }
        /// <summary>
        /// This stub never places this item on the ribbon, so the ribbon can't be minimized, unlike
        /// DevExpress, which shows it as a button beside the page tabs.
        /// </summary>
        public BarItem ExpandCollapseItem { get; } = new BarButtonItem();
        public BarItem SearchEditItem { get; } = new BarEditItem();
        public RibbonPageCollection Pages { get; } = new RibbonPageCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        /// <summary>
        /// This stub never reads these links, so nothing added here is shown, unlike DevExpress,
        /// which draws page header items beside the page tabs.
        /// </summary>
        public BarItemLinkCollection PageHeaderItemLinks { get; } = new BarItemLinkCollection();
        /// <summary>
        /// This stub never reads these links, so the quick access toolbar stays empty, unlike
        /// DevExpress, which shows them in their own toolbar.
        /// </summary>
        public BarItemLinkCollection QuickToolbarItemLinks { get; } = new BarItemLinkCollection();
        public PopupMenu ApplicationButtonDropDownControl { get; set; }
        public int MaxItemId { get; set; }
        /// <summary>
        /// This stub never reads this value, so every style gets the same tab layout, whereas
        /// DevExpress draws the ribbon differently for each style.
        /// </summary>
        public RibbonControlStyle RibbonStyle { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }
        public event ItemClickEventHandler ItemClick;
        public event EventHandler SelectedPageChanged;

        internal static int TextWidth(string s, Font f) => string.IsNullOrEmpty(s) ? 0 : TextRenderer.MeasureText(s, f).Width;

        internal void RaiseItemClick(ItemClickEventArgs e) => ItemClick?.Invoke(this, e);

        /// <summary>Runs the enabled item whose shortcut is these keys.</summary>
        internal bool ProcessShortcut(Keys keys)
        {
            var item = Items.FirstOrDefault(i => i.ItemShortcut != null && i.ItemShortcut.Key == keys && i.Enabled);
            if (item == null) return false;
            item.UserClick();
            return true;
        }

        /// <summary>Re-reads every shown item into its views (only changed values are written).</summary>
        internal void RefreshItems()
        {
            if (IsDisposed) return;
            foreach (var i in shown) i.RefreshState();
        }

        void OnIdle(object sender, EventArgs e) => RefreshItems();

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() => Build();

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            Build();
        }

        void Build()
        {
            if (built) return;
            built = true;
            if (ApplicationButtonDropDownControl != null)
                AddPage("File", new[] { Tuple.Create("", (IList<BarItem>)ApplicationButtonDropDownControl.ItemLinks) });
            foreach (var p in Pages)
                AddPage(p.Text ?? p.Name, p.Groups.Where(g => g.Visible).Select(g => Tuple.Create(g.Text ?? "", (IList<BarItem>)g.ItemLinks)));
            Height = Rows * (RowHeight + 2) + 18 + 52;
            Application.Idle += OnIdle;
        }

        void AddPage(string text, IEnumerable<Tuple<string, IList<BarItem>>> groups)
        {
            var page = new TabPage(text);
            var strip = new Panel { Dock = DockStyle.Fill, AutoScroll = true };
            page.Controls.Add(strip);
            int x = 2;
            foreach (var g in groups)
            {
                var box = new GroupBox { Text = g.Item1, Location = new Point(x, 0) };
                int cx = 6, top = 14, row = 0, colW = 0;
                foreach (var item in g.Item2)
                {
                    var v = View(item);
                    if (row == Rows) { cx += colW + 2; colW = 0; row = 0; }
                    v.Location = new Point(cx, top + row * (RowHeight + 2));
                    box.Controls.Add(v);
                    colW = Math.Max(colW, v.Width);
                    row++;
                }
                box.Size = new Size(cx + colW + 6, top + Rows * (RowHeight + 2) + 4);
                strip.Controls.Add(box);
                x += box.Width + 4;
            }
            tabs.TabPages.Add(page);
        }

        /// <summary>A control showing one item link; a button group becomes a row of its links.</summary>
        Control View(BarItem item)
        {
            if (item.Ribbon == null) item.Ribbon = this;
            if (item is BarButtonGroup group)
            {
                var row = new Panel();
                int x = 0;
                foreach (var child in group.ItemLinks)
                {
                    var cv = View(child);
                    cv.Location = new Point(x, 0);
                    row.Controls.Add(cv);
                    x += cv.Width + 1;
                }
                row.Size = new Size(Math.Max(x, 1), RowHeight);
                return row;
            }
            var v = item.CreateView();
            item.Views.Add(v);
            if (!shown.Contains(item)) shown.Add(item);
            tips.SetToolTip(BarItem.TextTarget(v), item.Caption);
            item.UpdateView(v);
            return v;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) { Application.Idle -= OnIdle; tips.Dispose(); }
            base.Dispose(disposing);
        }
    }
}
