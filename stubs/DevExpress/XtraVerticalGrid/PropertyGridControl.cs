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
        // Descriptions show in a PropertyDescriptionControl, not in a help pane of the grid.
        public PropertyGridControl() { OptionsBehavior = new PropertyGridOptionsBehavior(this); HelpVisible = false; }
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

    /// <summary>Shows the name and the description of its grid's focused row.</summary>
    public class PropertyDescriptionControl : Label
    {
        PropertyGridControl propertyGrid;

        public PropertyGridControl PropertyGrid
        {
            get => propertyGrid;
            set
            {
                propertyGrid = value;
                propertyGrid.SelectedGridItemChanged += (s, e) => ShowRow(e.NewSelection);
                // Reloading the rows focuses one again without telling.
                propertyGrid.SelectedObjectsChanged += (s, e) => ShowRow(propertyGrid.SelectedGridItem);
            }
        }

        void ShowRow(GridItem row) => Text = row?.PropertyDescriptor == null ? "" : row.Label + System.Environment.NewLine + row.PropertyDescriptor.Description;
    }
}
