/*
 * Provides a drop-down property editor that lists the DataSourceItem entries of
 * DiagramShapeEx.DataSourceLists and returns the chosen item itself rather than its name. It
 * follows the same flow as the column editor: fill and preselect, close on selection change, and
 * return the selection or the unchanged value.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using System.Windows.Forms;

namespace BrilaRia
{
	public class DataTableEditor : System.Drawing.Design.UITypeEditor
	{
		private IWindowsFormsEditorService _editorService;

		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.DropDown;
		}

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			_editorService = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
			if (DiagramShapeEx.DataSourceLists == null)
			{
				return value;
			}
			using ListBox listBox = new ListBox();
			listBox.SelectionMode = SelectionMode.One;
			listBox.SelectedValueChanged += OnListBoxSelectedValueChanged;
			listBox.DisplayMember = "TableName";
			// Items are DataSourceItem objects shown by TableName, matched to the value's TableName.
			foreach (DataSourceItem dataSourceItem in DiagramShapeEx.DataSourceLists)
			{
				int index = listBox.Items.Add(dataSourceItem);
				// When value is not a DataSourceItem the comparison is against null, so no row is
				// preselected.
				if (dataSourceItem.TableName.Equals((value as DataSourceItem)?.TableName))
				{
					listBox.SelectedIndex = index;
				}
			}
			_editorService.DropDownControl(listBox);
			// Nothing selected, such as a drop-down dismissed without a choice, keeps the original
			// value.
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
