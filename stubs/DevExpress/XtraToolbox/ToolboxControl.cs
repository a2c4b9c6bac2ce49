// Stand-in for the DevExpress WinForms library, which can't be had here: the toolbox is a
// TreeView whose nodes the diagram stand-in fills with the registered stencils.
using System.Windows.Forms;

namespace DevExpress.XtraToolbox
{
    public class ToolboxControl : TreeView { }
}
