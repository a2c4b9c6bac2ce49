// Stand-in for the DevExpress WinForms library, which can't be had here: repository items, the
// editor descriptions that a BarEditItem shows as a WinForms editor (combo box, numeric
// up-down, popup button; a read-only text box for the rest).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// Imitates DevExpress repository items by building a real WinForms editor for a BarEditItem.
    /// CreateEditor makes the control and hooks its change event to write the owner's EditValue.
    /// ShowValue writes a value back with Syncing set, so that write is not taken as user input.
    /// The combo keeps every box it made and refills them all whenever Items changes. The spin edit
    /// clamps values to its range, and the popup edit hosts PopupControl in a drop-down and passes
    /// the result through QueryResultValue.
    /// </summary>
    public class RepositoryItemCollection : System.Collections.ObjectModel.Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) Add(i); }
    }

    public class RepositoryItem : Component, ISupportInitialize
    {
        /// <summary>Set while a value is written into an editor, so its change events are not taken as user input.</summary>
        internal bool Syncing;
        public string Name { get; set; }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();

        internal virtual Control CreateEditor(BarEditItem owner) => new TextBox { ReadOnly = true };
        internal virtual void ShowValue(Control editor, object value) => editor.Text = value?.ToString() ?? "";

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RepositoryItemFontEdit : RepositoryItem { }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItem
    {
        public bool AllowMultiSelect { get; set; }
    }

    public class RepositoryItemGridLookUpEdit : RepositoryItem
    {
        public GridView PopupView { get; set; }
    }

    /// <summary>A combo box listing Items; picking one sets the owner's EditValue.</summary>
    public class RepositoryItemComboBox : RepositoryItem
    {
        readonly List<ComboBox> boxes = new List<ComboBox>();

        public RepositoryItemComboBox()
        {
            Items.Changed += () => { foreach (var b in boxes) ShowValue(b, ((BarEditItem)b.Tag).EditValue); };
        }

        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public TextEditStyles TextEditStyle { get; set; }

        internal override Control CreateEditor(BarEditItem owner)
        {
            var b = new ComboBox { Tag = owner, DropDownStyle = TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList };
            b.SelectedIndexChanged += (s, e) => { if (!Syncing && b.SelectedIndex >= 0) owner.EditValue = b.SelectedItem; };
            boxes.Add(b);
            return b;
        }

        internal override void ShowValue(Control editor, object value)
        {
            var b = (ComboBox)editor;
            Syncing = true;
            try
            {
                b.BeginUpdate();
                b.Items.Clear();
                foreach (var i in Items) if (i != null) b.Items.Add(i);
                b.SelectedIndex = value == null ? -1 : b.Items.IndexOf(value);
                b.EndUpdate();
            }
            finally { Syncing = false; }
        }
    }

    public class MaskSettings
    {
        /// <summary>
        /// Values are only stored, so a mask never limits what the spin editor accepts, unlike
        /// DevExpress, where mask settings shape the input.
        /// </summary>
        readonly Dictionary<string, object> values = new Dictionary<string, object>();
        public void Set(string name, object value) => values[name] = value;
    }

    /// <summary>A numeric up-down between MinValue and MaxValue (unbounded when both are equal).</summary>
    public class RepositoryItemSpinEdit : RepositoryItem
    {
        public bool IsFloatValue { get; set; } = true;
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public MaskSettings MaskSettings { get; } = new MaskSettings();

        internal override Control CreateEditor(BarEditItem owner)
        {
            bool bounded = MinValue < MaxValue;
            var n = new NumericUpDown
            {
                DecimalPlaces = IsFloatValue ? 1 : 0,
                Minimum = bounded ? MinValue : -1000000000,
                Maximum = bounded ? MaxValue : 1000000000
            };
            n.ValueChanged += (s, e) => { if (!Syncing) owner.EditValue = n.Value; };
            return n;
        }

        internal override void ShowValue(Control editor, object value)
        {
            var n = (NumericUpDown)editor;
            if (!decimal.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out var d)) return;
            Syncing = true;
            try { n.Value = Math.Max(n.Minimum, Math.Min(n.Maximum, d)); }
            finally { Syncing = false; }
        }
    }

    /// <summary>A button showing the display text; it drops down PopupControl, raising Popup when
    /// opened and, when closed (not by Escape), QueryResultValue whose Value becomes the owner's
    /// EditValue. QueryDisplayText gives the text shown for a value.</summary>
    public class RepositoryItemPopupContainerEdit : RepositoryItem
    {
        ToolStripDropDown drop;
        BarEditItem current;

        public PopupContainerControl PopupControl { get; set; }
        public event EventHandler Popup;
        public event QueryResultValueEventHandler QueryResultValue;
        public event QueryDisplayTextEventHandler QueryDisplayText;

        internal override Control CreateEditor(BarEditItem owner)
        {
            var b = new Button { TextAlign = ContentAlignment.MiddleLeft };
            b.Click += (s, e) => Open(b, owner);
            return b;
        }

        void Open(Control at, BarEditItem owner)
        {
            if (PopupControl == null) return;
            if (drop == null)
            {
                var size = PopupControl.Size;
                var host = new ToolStripControlHost(PopupControl) { AutoSize = false, Size = size, Margin = Padding.Empty, Padding = Padding.Empty };
                drop = new ToolStripDropDown { Padding = Padding.Empty };
                drop.Items.Add(host);
                drop.Closed += (s, e) => { if (e.CloseReason != ToolStripDropDownCloseReason.Keyboard) Accept(); };
            }
            current = owner;
            drop.Show(at, new Point(0, at.Height));
            Popup?.Invoke(this, EventArgs.Empty);
        }

        void Accept()
        {
            var e = new QueryResultValueEventArgs { Value = current.EditValue };
            QueryResultValue?.Invoke(this, e);
            current.EditValue = e.Value;
        }

        internal override void ShowValue(Control editor, object value)
        {
            var e = new QueryDisplayTextEventArgs(value, value?.ToString() ?? "");
            QueryDisplayText?.Invoke(this, e);
            editor.Text = e.DisplayText;
        }
    }
}
