using System;
using DevExpress.Diagram.Core;
using DevExpress.XtraDiagram;
using DevExpress.XtraDiagram.Bars;
using DevExpress.XtraDiagram.Commands;

namespace BrilaRia
{
    /// <summary>
    /// The "Label" item: one line of text with the same data options (serial, date, data field)
    /// as the text item, drawn with the plain text style.
    /// </summary>
    public class SingleLineShape : DiagramShapeEx
    {
        public SingleLineShape()
        {
            ThemeStyleId = DiagramShapeStyleId.TextItemStyleId;
        }
    }

    /// <summary>
    /// Toolbox tool of the single-line label. Its id is the one XPLabelDesigner's MouseUp checks
    /// to place a SingleLineShape at the clicked point.
    /// </summary>
    class SingleLineTool : ItemTool
    {
        public const string Id = "{98A79A07-D526-4AC3-BC78-78001E416A46}";

        public override string ToolName
        {
            get { return Id; }
        }
        public override string ToolId
        {
            get { return Id; }
        }

        protected override IDiagramItem CreateItemCore(IDiagramControl diagram, ItemUsage itemUsageKind)
        {
            return new SingleLineShape() { Content = BrilaRia.Properties.Resources.ExampleContent };
        }
        public override MouseUpHandler CreateMouseUpHandler(Action<HitInfoCallbacks> hitInfoVisitor)
        {
            // The item is placed by XPLabelDesigner's MouseUp, so the tool adds nothing itself.
            return (diagram, __) =>
            {
            };
        }
    }

    /// <summary>
    /// Ribbon command that activates the single-line label tool; checked while a SingleLineTool
    /// is the active tool.
    /// </summary>
    public class DiagramSelectTool_SingleLineToolCommand : DiagramSelectToolBaseCommand
    {
        public DiagramSelectTool_SingleLineToolCommand(XPLabelDesigner designer) : base(designer, CustomDiagramCommandIds.SelectTool_SingleLineTool)
        {
        }
        protected override bool CheckTool(DiagramTool item)
        {
            return item is SingleLineTool;
        }
        protected override DiagramTool GetCommandParameter()
        {
            return new SingleLineTool();
        }
    }

    public class DiagramCommandSelectTool_SingleLineToolBarCheckItem : DiagramCommandBarCheckItem
    {
        public DiagramCommandSelectTool_SingleLineToolBarCheckItem()
        {
            RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
        }

        protected override DiagramCommandId CommandId
        {
            get { return CustomDiagramCommandIds.SelectTool_SingleLineTool; }
        }
    }
}
