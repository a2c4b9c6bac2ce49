// Stand-in for the DevExpress WinForms library, which can't be had here: bar items, shown by
// the RibbonControl stand-in as plain WinForms buttons, check boxes and editors.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }
    public enum BarItemLinkAlignment { Default, Left }
    public enum CheckBoxVisibility { None, BeforeText }
    public enum MenuDrawMode { Default, LargeImagesText }

    public class BarShortcut
    {
        public BarShortcut(Keys key) { Key = key; }
        internal Keys Key { get; }
    }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItemImageOptions
    {
        public Image Image { get; set; }
        public Image LargeImage { get; set; }
        public SvgImage SvgImage { get; set; }
        public DefaultBoolean AllowGlyphSkinning { get; set; }
    }

    public class BarItemAppearance
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
    }

    public class BarItemLinkCollection : Collection<BarItem> { }

    /// <summary>A command shown as one view (button, check box, editor) per link on the ribbon.</summary>
    public class BarItem : Component
    {
        string caption;
        bool enabled = true;
        internal RibbonControl Ribbon;
        /// <summary>The controls that show this item; RefreshState re-reads the item into them.</summary>
        internal readonly List<Control> Views = new List<Control>();

        public int Id { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public string Caption { get => caption; set { caption = value; RefreshState(); } }
        public virtual bool Enabled { get => enabled; set { enabled = value; RefreshState(); } }
        public BarShortcut ItemShortcut { get; set; }
        public RibbonItemStyles RibbonStyle { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public DefaultBoolean AllowHtmlText { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public BarItemAppearance ItemInMenuAppearance { get; } = new BarItemAppearance();
        public event ItemClickEventHandler ItemClick;

        /// <summary>Raises ItemClick on the item, then on its ribbon.</summary>
        internal void PerformClick()
        {
            var e = new ItemClickEventArgs(this);
            ItemClick?.Invoke(this, e);
            Ribbon?.RaiseItemClick(e);
        }

        /// <summary>What a user's click does (check items toggle first).</summary>
        internal virtual void Press() => PerformClick();

        /// <summary>A click on a view, a menu entry or a shortcut: runs only while Enabled.</summary>
        internal void UserClick()
        {
            if (Enabled) Press();
            if (Ribbon != null) Ribbon.RefreshItems(); else RefreshState();
        }

        internal virtual void RefreshState()
        {
            foreach (var v in Views) UpdateView(v);
        }

        /// <summary>The item's image at 16 pixels high at most (a scaled copy for large ones).</summary>
        internal Image SmallImage
        {
            get
            {
                var img = ImageOptions.Image ?? ImageOptions.LargeImage;
                return img == null || img.Height <= 16 ? img : new Bitmap(img, 16, 16);
            }
        }

        internal string ViewText => RibbonStyle == RibbonItemStyles.SmallWithoutText && (ImageOptions.Image ?? ImageOptions.LargeImage) != null ? "" : Caption ?? Name ?? "";

        /// <summary>The control that carries the caption: the view, or a composite view's first child.</summary>
        internal static Control TextTarget(Control v) => v is Panel && v.Controls.Count > 0 ? v.Controls[0] : v;

        internal virtual void UpdateView(Control v)
        {
            bool en = Enabled;
            if (v.Enabled != en) v.Enabled = en;
            var t = TextTarget(v);
            var text = ViewText;
            if (t.Text != text) t.Text = text;
        }

        internal virtual ButtonBase NewButton() => new Button();

        internal ButtonBase MakeButton(Action click)
        {
            var b = NewButton();
            b.Image = SmallImage;
            b.TextImageRelation = TextImageRelation.ImageBeforeText;
            b.Text = ViewText;
            b.Size = new Size(RibbonControl.TextWidth(b.Text, b.Font) + (b.Image != null ? 20 : 0) + 14, RibbonControl.RowHeight);
            b.Click += (s, e) => click();
            return b;
        }

        internal virtual Control CreateView() => MakeButton(UserClick);
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonStyle ButtonStyle { get; set; }
        public PopupMenu DropDownControl { get; set; }
        public bool ActAsDropDown { get; set; }
        public MenuDrawMode MenuDrawMode { get; set; }

        /// <summary>The drop-down menu is used only by the DropDown styles: one button opening it
        /// (ActAsDropDown), or a split button whose arrow opens it. Other styles are plain buttons.</summary>
        internal override Control CreateView()
        {
            var menu = ButtonStyle == BarButtonStyle.DropDown || ButtonStyle == BarButtonStyle.CheckDropDown ? DropDownControl : null;
            if (menu == null) return base.CreateView();
            ButtonBase b = null;
            bool split = !ActAsDropDown;
            b = MakeButton(() => { if (split) UserClick(); else menu.ShowMenu(b); });
            if (!split) return b;
            var p = new Panel { Size = new Size(b.Width + 16, b.Height) };
            var arrow = new Button { Text = "▾", Bounds = new Rectangle(b.Width, 0, 16, b.Height) };
            arrow.Click += (s, e) => menu.ShowMenu(b);
            p.Controls.Add(b);
            p.Controls.Add(arrow);
            return p;
        }
    }

    public class BarCheckItem : BarItem
    {
        bool isChecked;
        public virtual bool Checked { get => isChecked; set { isChecked = value; RefreshState(); } }
        public CheckBoxVisibility CheckBoxVisibility { get; set; }

        internal override void Press()
        {
            Checked = !Checked;
            PerformClick();
        }

        internal override ButtonBase NewButton() => new CheckBox
        {
            AutoCheck = false,
            Checked = Checked,
            Appearance = CheckBoxVisibility == CheckBoxVisibility.None ? Appearance.Button : Appearance.Normal
        };

        internal override void UpdateView(Control v)
        {
            base.UpdateView(v);
            bool c = Checked;
            if (TextTarget(v) is CheckBox cb && cb.Checked != c) cb.Checked = c;
        }
    }

    /// <summary>Shows its Edit repository item as a real editor next to its caption.</summary>
    public class BarEditItem : BarItem
    {
        object editValue;
        public RepositoryItem Edit { get; set; }
        public int EditWidth { get; set; } = 120;
        public event EventHandler EditValueChanged;

        /// <summary>Setting a different value updates every editor and raises EditValueChanged.</summary>
        public object EditValue
        {
            get => editValue;
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                foreach (var v in Views) Edit?.ShowValue(v.Controls[1], value);
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        internal override Control CreateView()
        {
            var p = new Panel();
            var label = new Label { Text = ViewText, TextAlign = ContentAlignment.MiddleLeft, AutoSize = false };
            label.Width = string.IsNullOrEmpty(label.Text) ? 0 : RibbonControl.TextWidth(label.Text, label.Font) + 6;
            var ed = Edit?.CreateEditor(this) ?? new TextBox { ReadOnly = true };
            ed.SetBounds(label.Width, 1, EditWidth, RibbonControl.RowHeight - 2);
            label.Height = RibbonControl.RowHeight;
            p.Controls.Add(label);
            p.Controls.Add(ed);
            p.Size = new Size(label.Width + EditWidth + 2, RibbonControl.RowHeight);
            Edit?.ShowValue(ed, editValue);
            return p;
        }
    }

    /// <summary>A row of item links shown side by side in one ribbon cell.</summary>
    public class BarButtonGroup : BarItem
    {
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }

    /// <summary>A menu of item links, opened under the button that drops it down.</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        ContextMenuStrip strip;
        public PopupMenu(IContainer container) { container?.Add(this); }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public string Name { get; set; }
        public MenuDrawMode MenuDrawMode { get; set; }
        public RibbonControl Ribbon { get; set; }

        /// <summary>Builds the menu from the items' current state and shows it under the control.</summary>
        internal void ShowMenu(Control at)
        {
            if (strip == null) strip = new ContextMenuStrip();
            strip.Items.Clear();
            foreach (var item in ItemLinks)
            {
                var i = item;
                if (i.Ribbon == null) i.Ribbon = Ribbon;
                var mi = new ToolStripMenuItem(i.Caption ?? i.Name, i.SmallImage) { Enabled = i.Enabled, Checked = i is BarCheckItem c && c.Checked };
                mi.Click += (s, e) => i.UserClick();
                strip.Items.Add(mi);
            }
            strip.Show(at, new Point(0, at.Height));
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
