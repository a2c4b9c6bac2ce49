/*
 * Registers a diagram tool that creates QR code shapes and ties it to a ribbon check item through
 * a custom command id. The command supplies a new QrcodeTool as its parameter, and CheckTool tells
 * the base command whether a given tool is this one.
 */
using System;

using DevExpress.Diagram.Core;
using DevExpress.Diagram.Core.Native;
using DevExpress.Diagram.Core.Serialization;
using DevExpress.Utils;
using DevExpress.Utils.Serializing;
using DevExpress.XtraDiagram;
using DevExpress.XtraDiagram.Bars;
using DevExpress.XtraDiagram.Commands;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Repository;
using DevExpress.Diagram.Core.LayoutBase;
namespace BrilaRia
{
    class QrcodeTool:ItemTool
    {
        public override string ToolName
        {
            get { return "Qrcode"; }
        }
        public override string ToolId
        {
            get { return "QrCode"; }
        }

        protected override IDiagramItem CreateItemCore(IDiagramControl diagram, ItemUsage itemUsageKind)
        {
            // New shapes start with the placeholder content BarCode and the QRCode symbology.
            return new QrCodeShape() { Content = "BarCode", Symbology = QrCodeSym.QRCode };
        }
        public override MouseUpHandler CreateMouseUpHandler(Action<HitInfoCallbacks> hitInfoVisitor)
        {
            // The mouse-up handler is an empty lambda, so releasing the button runs no custom
            // action for this tool.
            return (diagram, __) =>
            {
            };
        }
    }

    public class DiagramSelectTool_QrcodeToolCommand : DiagramSelectToolBaseCommand
    {
        public DiagramSelectTool_QrcodeToolCommand(XPLabelDesigner designer) : base(designer, CustomDiagramCommandIds.SelectTool_QrcodeTool)
        {
        }
        protected override bool CheckTool(DiagramTool item)
        {
            return item is QrcodeTool;
        }
        protected override DiagramTool GetCommandParameter()
        {
            return new QrcodeTool();
        }
    }

    public class DiagramCommandSelectTool_QrcodeToolBarCheckItem : DiagramCommandBarCheckItem
    {
        public DiagramCommandSelectTool_QrcodeToolBarCheckItem()
        {
            // Large ribbon style, shown as a big button.
            RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
        }

        protected override DiagramCommandId CommandId
        {
            get { return CustomDiagramCommandIds.SelectTool_QrcodeTool; }
        }
    }
}
