/*
 * A diagram tool that adds barcode shapes: its name and id both come from
 * Settings.BarCodeShapeName, and each item it creates is a new BarCodeShape holding
 * Settings.BarCodeShapeText in Code128.
 */
using DevExpress.Diagram.Core;
using DevExpress.Diagram.Core.Native;
using DevExpress.Diagram.Core.Layout;
using DevExpress.Diagram.Core.Layout.Native;
using DevExpress.Utils.Menu;
using DevExpress.Diagram.Core.Routing;
using DevExpress.Diagram.Core.Routing.Native;
using DevExpress.XtraDiagram;

namespace BrilaRia {
    class BarcodeTool : ItemTool {
        public override string ToolName { get { return Settings.BarCodeShapeName; } }
        public override string ToolId { get { return Settings.BarCodeShapeName; } }
        /// <summary>
        /// itemUsageKind is not read, so every call returns a fresh shape with the same content and
        /// symbology.
        /// </summary>
        protected override IDiagramItem CreateItemCore(IDiagramControl diagram, ItemUsage itemUsageKind) {
             return new BarCodeShape {
                Content = Settings.BarCodeShapeText,
                Symbology = BarCodeSym.Code128
             };
        }
    }
}
