// Stand-in for the DevExpress WinForms library, which can't be had here: the property grid is
// the WinForms PropertyGrid, so TypeConverters, UITypeEditors, DisplayName/Description/Category
// and Browsable switches work as they do there.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraVerticalGrid
{
    public enum PropertySort { Categorized, NoSort }
    public enum EditorPosition { Default, Left }

    public class PropertyGridOptionsBehavior
    {
        readonly PropertyGrid grid;
        internal PropertyGridOptionsBehavior(PropertyGrid grid) { this.grid = grid; }

        public PropertySort PropertySort
        {
            get => grid.PropertySort == System.Windows.Forms.PropertySort.NoSort ? PropertySort.NoSort : PropertySort.Categorized;
            set => grid.PropertySort = value == PropertySort.NoSort ? System.Windows.Forms.PropertySort.NoSort : System.Windows.Forms.PropertySort.CategorizedAlphabetical;
        }
        public bool RecordsMouseWheel { get; set; }
    }

    public class PropertyGridOptionsFind
    {
        public bool ShowCloseButton { get; set; }
    }

    public class PropertyGridOptionsView
    {
        public EditorPosition EditorPosition { get; set; }
    }

    public class PropertyGridControl : PropertyGrid, ISupportInitialize
    {
        public PropertyGridControl() { OptionsBehavior = new PropertyGridOptionsBehavior(this); }
        public PropertyGridOptionsBehavior OptionsBehavior { get; }
        public PropertyGridOptionsFind OptionsFind { get; } = new PropertyGridOptionsFind();
        public PropertyGridOptionsView OptionsView { get; } = new PropertyGridOptionsView();
        public bool FindPanelVisible { get; set; }

        /// <summary>Reloads the rows, so Browsable switches that changed since take effect.</summary>
        public void InvalidateRows() => SelectedObjects = SelectedObjects;

        // A value set through the grid can change which properties show (RefreshProperties).
        protected override void OnPropertyValueChanged(PropertyValueChangedEventArgs e)
        {
            base.OnPropertyValueChanged(e);
            if (IsHandleCreated) BeginInvoke(new MethodInvoker(InvalidateRows));
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>The grid shows descriptions in its own help pane; this is an empty panel.</summary>
    public class PropertyDescriptionControl : Panel { }
}
