/*
 * Provides a drop-down property editor that lists the column names of
 * DiagramShapeEx.CurrentDataTable in a ListBox and returns the chosen name. EditValue builds the
 * list and preselects the current value, the selection handler closes the drop-down, and the
 * selected string replaces the value.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using System.Windows.Forms;
using System.Data;

namespace BrilaRia
{
	public class DataFieldEditor : System.Drawing.Design.UITypeEditor
	{
		private IWindowsFormsEditorService _editorService;

		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.DropDown;
		}

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			_editorService = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
			if (DiagramShapeEx.CurrentDataTable == null)
			{
				return value;
			}
			using ListBox listBox = new ListBox();
			listBox.SelectionMode = SelectionMode.One;
			listBox.SelectedValueChanged += OnListBoxSelectedValueChanged;
			listBox.DisplayMember = "ColumnName";
			foreach (DataColumn column in DiagramShapeEx.CurrentDataTable.Columns)
			{
				int index = listBox.Items.Add(column.ColumnName);
				// Matches only when value is a string equal to the column name, so any other value
				// leaves nothing preselected.
				if (column.ColumnName.Equals(value))
				{
					listBox.SelectedIndex = index;
				}
			}
			// Blocks until the drop-down closes.
			_editorService.DropDownControl(listBox);
			if (listBox.SelectedItem == null)
			{
				return value;
			}
			return listBox.SelectedItem;
		}

		private void OnListBoxSelectedValueChanged(object sender, EventArgs e)
		{
			_editorService.CloseDropDown();
		}
	}
}
