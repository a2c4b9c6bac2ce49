// Stand-in for the DevExpress WinForms library, which can't be had here: editor controls
// (forms, labels, an image list box, a popup container) derived from their WinForms kin.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Imitates DevExpress editor controls on top of their WinForms kin. XtraForm gives its form a
    /// FormIconOptions that turns a bitmap into the window icon. LabelControl copies its Appearance
    /// font and colour only once, when the control is created. ImageListBoxControl stores each
    /// added value in an ImageListBoxItem inside the ListBox's own items, and owner-draws each item
    /// with its image once an ImageList is set. The second namespace holds the enums, buttons, item
    /// collections and event arguments that the repository items use; the combo collection raises
    /// Changed on every insert, replace, remove or clear.
    /// </summary>
    public class FormIconOptions
    {
        readonly Form form;
        Image image;
        internal FormIconOptions(Form form) { this.form = form; }

        /// <summary>The form's icon, made from this bitmap where the platform allows it.</summary>
        public Image Image
        {
            get => image;
            set
            {
                image = value;
                try { if (value is Bitmap b) form.Icon = Icon.FromHandle(b.GetHicon()); } catch (Exception) { }
            }
        }
    }

    public class XtraForm : Form
    {
        public XtraForm() { IconOptions = new FormIconOptions(this); }
        public FormIconOptions IconOptions { get; }
    }

    /// <summary>A label whose Appearance font and colour apply when their Options say so.</summary>
    public class LabelControl : Label
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        protected override void OnCreateControl()
        {
            if (Appearance.Options.UseFont) Font = Appearance.Font;
            if (Appearance.Options.UseForeColor) ForeColor = Appearance.ForeColor;
            base.OnCreateControl();
        }
    }

    /// <summary>Holds the control shown in a popup container edit's drop-down.</summary>
    public class PopupContainerControl : Panel, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class ImageListBoxItem
    {
        public ImageListBoxItem(object value, int imageIndex = -1) { Value = value; ImageIndex = imageIndex; }
        public object Value { get; set; }
        internal int ImageIndex { get; }
        public override string ToString() => Value?.ToString() ?? "";
    }

    /// <summary>The list's items, each an ImageListBoxItem wrapping the value added.</summary>
    public class ImageListBoxItemCollection
    {
        readonly ListBox.ObjectCollection items;
        internal ImageListBoxItemCollection(ListBox.ObjectCollection items) { this.items = items; }
        public int Count => items.Count;
        public object this[int index] => items[index];
        public int Add(object value) => items.Add(value as ImageListBoxItem ?? new ImageListBoxItem(value));
        public int Add(object value, int imageIndex) => items.Add(new ImageListBoxItem(value, imageIndex));
        public void Clear() => items.Clear();
    }

    public class ImageListBoxControl : ListBox, ISupportInitialize
    {
        ImageList imageList;

        public ImageListBoxControl() { Items = new ImageListBoxItemCollection(base.Items); }

        public new ImageListBoxItemCollection Items { get; }

        /// <summary>When set, items are drawn with the image at their ImageIndex.</summary>
        public ImageList ImageList
        {
            get => imageList;
            set
            {
                imageList = value;
                DrawMode = value == null ? DrawMode.Normal : DrawMode.OwnerDrawFixed;
                if (value != null) ItemHeight = Math.Max(ItemHeight, value.ImageSize.Height + 2);
            }
        }

        /// <summary>Selects the item whose Value equals the value (or the item itself).</summary>
        public new object SelectedItem
        {
            get => base.SelectedItem;
            set
            {
                foreach (ImageListBoxItem i in base.Items)
                    if (ReferenceEquals(i, value) || Equals(i.Value, value)) { base.SelectedItem = i; return; }
                base.SelectedIndex = -1;
            }
        }

        public new BorderStyles BorderStyle
        {
            get => base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Default;
            set => base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.Fixed3D;
        }

        /// <summary>Whether the list takes the keyboard focus.</summary>
        protected virtual bool CanFocusListBox => true;

        protected override void OnHandleCreated(EventArgs e)
        {
            SetStyle(ControlStyles.Selectable, CanFocusListBox);
            base.OnHandleCreated(e);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < base.Items.Count && base.Items[e.Index] is ImageListBoxItem item)
            {
                int x = e.Bounds.X + 2;
                if (imageList != null && item.ImageIndex >= 0 && item.ImageIndex < imageList.Images.Count)
                {
                    e.Graphics.DrawImage(imageList.Images[item.ImageIndex], x, e.Bounds.Y + 1);
                    x += imageList.ImageSize.Width + 4;
                }
                TextRenderer.DrawText(e.Graphics, item.ToString(), e.Font, new Point(x, e.Bounds.Y + 1), e.ForeColor);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder }
    public enum TextEditStyles { Standard, HideTextEditor }
    public enum ButtonPredefines { Combo }

    public class EditorButton
    {
        /// <summary>
        /// The kind is ignored and no Kind property exists, unlike DevExpress, whose EditorButton
        /// records the predefined kind it is given.
        /// </summary>
        public EditorButton(ButtonPredefines kind) { }
    }

    public class EditorButtonCollection : System.Collections.ObjectModel.Collection<EditorButton>
    {
        public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) Add(b); }
    }

    /// <summary>A combo box's items; changes are shown at once in its open editors.</summary>
    public class ComboBoxItemCollection : System.Collections.ObjectModel.Collection<object>
    {
        internal event Action Changed;
        public void AddRange(object[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, object item) { base.InsertItem(index, item); Changed?.Invoke(); }
        protected override void SetItem(int index, object item) { base.SetItem(index, item); Changed?.Invoke(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
    }

    public class QueryResultValueEventArgs : EventArgs
    {
        public object Value { get; set; }
    }
    public delegate void QueryResultValueEventHandler(object sender, QueryResultValueEventArgs e);

    public class QueryDisplayTextEventArgs : EventArgs
    {
        public QueryDisplayTextEventArgs(object editValue, string displayText) { EditValue = editValue; DisplayText = displayText; }
        public object EditValue { get; }
        public string DisplayText { get; set; }
    }
    public delegate void QueryDisplayTextEventHandler(object sender, QueryDisplayTextEventArgs e);
}
