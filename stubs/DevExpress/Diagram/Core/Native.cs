// Stand-in for the DevExpress WinForms library, which can't be had here: helpers the label
// designer calls to change several items at once. Changes are applied at once (no undo), so the
// "transaction" handed to the action is the diagram itself.
using System;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraDiagram;

namespace DevExpress.Diagram.Core.Native
{
    public static class SelectionActions
    {
        /// <summary>Runs the action, then selects again what was selected before and repaints.</summary>
        public static void ExecuteWithSelectionRestore(DiagramControl diagram, Action<DiagramControl> action)
        {
            var selection = diagram.SelectedItems.ToList();
            action(diagram);
            diagram.SetSelection(selection);
            diagram.Invalidate();
        }
    }

    public static class DiagramPropertyActions
    {
        /// <summary>Sets the item's property through the descriptor; the item repaints the diagram.</summary>
        public static void SetItemProperty(DiagramControl transaction, DiagramItem item, object value, PropertyDescriptor property)
        {
            property.SetValue(item, value);
            transaction.Invalidate();
        }
    }
}
