/*
 * Adds a text tool whose new items are DiagramShapeEx shapes styled as text, a command that
 * switches the diagram to that tool, and a large ribbon check item. The command and the check item
 * both use CustomDiagramCommandIds.SelectTool_TextTool as their command id.
 */
using DevExpress.Diagram.Core;
using DevExpress.XtraDiagram;
using DevExpress.XtraDiagram.Commands;

namespace BrilaRia
{
    using DevExpress.Diagram.Core;
    using DevExpress.XtraBars;
    using DevExpress.XtraDiagram;
    using DevExpress.XtraDiagram.Bars;
    using DevExpress.XtraDiagram.Commands;
    using System.Windows.Forms;



    internal class XPTextTool : TextTool
    {
        protected override IDiagramItem CreateItemCore(IDiagramControl diagram, ItemUsage itemUsageKind)
        {
            // The tool creates a DiagramShapeEx, so each new text item carries that class's
            // data-binding properties.
            var res = new DiagramShapeEx();
            res.Content = MyDescriptionAttribute.GetDescription("Text");
            res.ThemeStyleId = DiagramShapeStyleId.TextItemStyleId;
            return res;
        }
    }
    #region 文本工具
    /// <summary>
    /// 选择形状工具
    /// </summary>
    public class DiagramSelectTool_TextToolCommand : DiagramSelectToolBaseCommand
    {
        public DiagramSelectTool_TextToolCommand(XPLabelDesigner designer) : base(designer, CustomDiagramCommandIds.SelectTool_TextTool)
        {
        }
        protected override bool CheckTool(DiagramTool item)
        {
            // The is test also matches subclasses of XPTextTool.
            return item is XPTextTool ;
        }
        /// <summary>
        /// A new XPTextTool instance is returned on each call.
        /// </summary>
        protected override DiagramTool GetCommandParameter() => new XPTextTool();
    }

    /// <summary>
    /// 选择形状工具 — 菜单项
    /// </summary>
    public class DiagramCommandSelectTool_TextToolBarCheckItem : DiagramCommandBarCheckItem
    {
        public DiagramCommandSelectTool_TextToolBarCheckItem()
        {
            this.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
        }

        protected override DiagramCommandId CommandId => CustomDiagramCommandIds.SelectTool_TextTool;
    }
    #endregion

}
