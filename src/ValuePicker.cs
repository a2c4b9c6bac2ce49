/*
 * Implements a borderless DevExpress image list box that serves as a drop-down for choosing one
 * value from an array. Start fills the items, preselects the one equal to the current value and
 * blocks in DropDownControl; a click, double-click or Enter stores the chosen item's value and
 * closes the drop-down. The caller then reads EditValue, which still holds the starting value when
 * no item was picked.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace BrilaRia
{
	internal class ValuePicker : ImageListBoxControl
	{
		private IWindowsFormsEditorService editServ;

		private object editValue;

		public object EditValue
		{
			get
			{
				return editValue;
			}
		}

		public ValuePicker()
		{
			InitializeComponent();
			BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		}

		public void Start(IWindowsFormsEditorService editServ, object editValue, Array values)
		{
			this.editServ = editServ;
			this.editValue = editValue;
			base.Items.Clear();
			int imageIndex = 0;
			foreach (object value in values)
			{
				if (base.ImageList != null)
				{
					// With an image list, each value takes the image whose index equals its
					// position in the array.
					base.Items.Add(value, imageIndex++);
				}
				else
				{
					base.Items.Add(value);
				}
				if (object.Equals(value, editValue))
				{
					base.SelectedItem = editValue;
				}
			}
			editServ.DropDownControl(this);
		}

		protected override bool CanFocusListBox
		{
			get
			{
				return true;
			}
		}

		protected override void OnPreviewKeyDown(PreviewKeyDownEventArgs e)
		{
			if (e.KeyData == Keys.Return)
			{
				CloseDropDown(base.SelectedItem);
			}
			base.OnPreviewKeyDown(e);
		}

		protected override void OnDoubleClick(EventArgs e)
		{
			base.OnDoubleClick(e);
			CloseDropDown();
		}

		protected override void OnClick(EventArgs e)
		{
			base.OnClick(e);
			CloseDropDown();
		}

		private void CloseDropDown()
		{
			// Picks the item under the mouse pointer, so a click outside every item closes without
			// changing the value.
			CloseDropDown(FindItem(PointToClient(Control.MousePosition)));
		}

		private void CloseDropDown(object item)
		{
			if (item != null)
			{
				editValue = ((ImageListBoxItem)item).Value;
			}
			editServ.CloseDropDown();
		}

		protected object FindItem(Point pt)
		{
			for (int i = 0; i < base.Items.Count; i++)
			{
				Rectangle itemRectangle = GetItemRectangle(i);
				if (itemRectangle.Contains(pt))
				{
					return base.Items[i];
				}
			}
			return null;
		}

		private void InitializeComponent()
		{
			((System.ComponentModel.ISupportInitialize)this).BeginInit();
			SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this).EndInit();
			ResumeLayout(false);
		}
	}
}
