// Stand-in for the DevExpress WinForms library, which can't be had here: the grid as a
// read-only DataGridView with full-row selection; its GridView carries the options, the
// selected rows and ActiveFilterString, applied as the bound DataView's RowFilter.
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class ViewRepositoryCollection : System.Collections.ObjectModel.Collection<BaseView>
    {
        public void AddRange(BaseView[] views) { foreach (var v in views) Add(v); }
    }

    public class GridControl : DataGridView
    {
        BaseView mainView;

        public GridControl()
        {
            ReadOnly = true;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // Its own binding context: the grid binds even while it sits in a popup with no form.
            BindingContext = new BindingContext();
        }

        public BaseView MainView
        {
            get => mainView;
            set { mainView = value; if (value != null) value.GridControl = this; }
        }

        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();

        /// <summary>Ctrl+click toggles the row's selection (Mono's grid drops the others).</summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            var hit = HitTest(e.X, e.Y);
            if (MultiSelect && hit.RowIndex >= 0 && (ModifierKeys & Keys.Control) != 0)
            {
                Rows[hit.RowIndex].Selected = !Rows[hit.RowIndex].Selected;
                return;
            }
            base.OnMouseDown(e);
        }

        /// <summary>A freshly bound grid starts with no row selected.</summary>
        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            base.OnDataBindingComplete(e);
            ClearSelection();
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumnCollection
    {
        readonly Views.Grid.GridView view;
        internal GridColumnCollection(Views.Grid.GridView view) { this.view = view; }
        public void Clear() => view.GridControl?.Columns.Clear();
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        GridControl grid;
        public string Name { get; set; }
        public GridControl GridControl { get => grid; set { grid = value; OnGridChanged(); } }
        internal virtual void OnGridChanged() { }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GridMultiSelectMode { RowSelect, CheckBoxRowSelect }
    public enum DrawFocusRectStyle { Default, RowFocus }

    public class GridOptionsSelection
    {
        readonly GridView view;
        bool multiSelect;
        internal GridOptionsSelection(GridView view) { this.view = view; }
        public bool MultiSelect { get => multiSelect; set { multiSelect = value; view.OnGridChanged(); } }
        public GridMultiSelectMode MultiSelectMode { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; }
    }

    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; }
    }

    public class GridView : BaseView
    {
        string filter = "";

        public GridView()
        {
            Columns = new GridColumnCollection(this);
            OptionsSelection = new GridOptionsSelection(this);
        }

        public GridColumnCollection Columns { get; }
        public GridOptionsSelection OptionsSelection { get; }
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public DrawFocusRectStyle FocusRectStyle { get; set; }

        DataView BoundView => GridControl?.DataSource as DataView ?? (GridControl?.DataSource as DataTable)?.DefaultView;

        /// <summary>The bound DataView's RowFilter (kept here while nothing is bound).</summary>
        public string ActiveFilterString
        {
            get => BoundView?.RowFilter ?? filter;
            set { filter = value ?? ""; if (BoundView != null) BoundView.RowFilter = filter; }
        }

        /// <summary>Indices, in the filtered and sorted view, of the selected rows, ascending.</summary>
        public int[] GetSelectedRows() =>
            GridControl == null ? new int[0] : GridControl.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToArray();

        public void SelectRow(int rowHandle)
        {
            if (GridControl != null && rowHandle >= 0 && rowHandle < GridControl.Rows.Count) GridControl.Rows[rowHandle].Selected = true;
        }

        public void ClearSelection() => GridControl?.ClearSelection();

        internal override void OnGridChanged()
        {
            if (GridControl != null) GridControl.MultiSelect = OptionsSelection.MultiSelect;
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    /// <summary>Keeps this namespace, named by the project's using directives, in existence.</summary>
    internal static class NamespaceAnchor { }
}
