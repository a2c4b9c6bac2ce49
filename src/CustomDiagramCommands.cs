/*
 * Adds custom commands, ribbon items and tool selection to the label designer's diagram control.
 * Command ids are allocated once, counting down from Int32.MaxValue. DiagramCommandsEx appends one
 * command object per custom action to the base command set. Each command either calls into
 * XPLabelDesigner or, for tool selection, supplies a fresh tool, and bar items find their command
 * through the matching id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraDiagram;
using DevExpress.XtraDiagram.Api;
using DevExpress.XtraDiagram.Bars;
using DevExpress.XtraDiagram.Commands;
using DevExpress.Diagram.Core;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraPrinting;

namespace BrilaRia {
    public static class CustomDiagramCommandIds {
        /// <summary>
        /// This counter is decremented once per CreateNextId call, so the 21 ids run from
        /// Int32.MaxValue down to Int32.MaxValue - 20.
        /// </summary>
        static int lastCommandId = Int32.MaxValue;

        public static readonly DiagramCommandId SelectTool_BarcodeTool;
        public static readonly DiagramCommandId SelectTool_QrcodeTool;
        public static readonly DiagramCommandId SelectTool_TextTool;
        public static readonly DiagramCommandId SelectTool_SingleLineTool;
        public static readonly DiagramCommandId SaveFileCommand;
        public static readonly DiagramCommandId SaveAsFileCommand;
        public static readonly DiagramCommandId PrintFileCommand;
        public static readonly DiagramCommandId DeleteSelectedItems;
        public static readonly DiagramCommandId AlignToLeft;
        public static readonly DiagramCommandId AlignToRight;
        public static readonly DiagramCommandId AlignToTop;
        public static readonly DiagramCommandId AlignToBottom;
        public static readonly DiagramCommandId AlignToHCenter;
        public static readonly DiagramCommandId AlignToVCenter;
        public static readonly DiagramCommandId AlignToLabelHCenter;
        public static readonly DiagramCommandId AlignToLabelVCenter;
        public static readonly DiagramCommandId AlignToHSpace;
        public static readonly DiagramCommandId AlignToVSpace;
        public static readonly DiagramCommandId ZoomIn;
        public static readonly DiagramCommandId ZoomOut;
        public static readonly DiagramCommandId PaperSetup;


        /// <summary>
        /// Each CreateNextId call takes the next lower value, so reordering these lines changes
        /// which number each command gets. SelectTool_SingleLineTool comes last, so adding it left
        /// the earlier numbers unchanged.
        /// </summary>
        static CustomDiagramCommandIds() {
            SelectTool_BarcodeTool = CreateNextId();
            SelectTool_QrcodeTool = CreateNextId();
            SelectTool_TextTool = CreateNextId();
            SaveFileCommand = CreateNextId();
            SaveAsFileCommand = CreateNextId();
            PrintFileCommand = CreateNextId();
            DeleteSelectedItems = CreateNextId();
            AlignToLeft = CreateNextId();
            AlignToRight = CreateNextId();
            AlignToTop = CreateNextId();
            AlignToBottom = CreateNextId();
            AlignToHCenter = CreateNextId();
            AlignToVCenter = CreateNextId();
            AlignToLabelHCenter = CreateNextId();
            AlignToLabelVCenter = CreateNextId();
            AlignToHSpace = CreateNextId();
            AlignToVSpace = CreateNextId();
            ZoomIn = CreateNextId();
            ZoomOut = CreateNextId();
            PaperSetup = CreateNextId();
            SelectTool_SingleLineTool = CreateNextId();
        }

        static DiagramCommandId CreateNextId() {
            // Post-decrement returns the current value and then lowers the counter, so the first
            // id is Int32.MaxValue itself.
            return new DiagramCommandId(lastCommandId--);
        }
    }

    public class DiagramCommandsEx : DiagramCommands {
        public DiagramCommandsEx(XPLabelDesigner diagram)
            : base(diagram) {
        }

        /// <summary>
        /// Built-in commands come first, followed by the custom ones, so each call yields the
        /// complete command set.
        /// </summary>
        protected override IEnumerable<XtraDiagramCommand> GetExtendedCommands() {
            IEnumerable<XtraDiagramCommand> customCommands = CreateExtendedCommands();
            return base.GetExtendedCommands().Concat(customCommands);
        }

        /// <summary>
        /// The casts assume the base diagram is the XPLabelDesigner passed to the constructor. Each
        /// command carries its own id, so the order of this list does not need to match the order
        /// of the ids.
        /// </summary>
        IEnumerable<XtraDiagramCommand> CreateExtendedCommands() {
            return new List<XtraDiagramCommand>() {
                new DiagramSelectTool_QrcodeToolCommand((XPLabelDesigner)diagram),
                new DiagramSelectTool_BarcodeToolCommand((XPLabelDesigner)diagram),
                new DiagramSelectTool_SingleLineToolCommand((XPLabelDesigner)diagram),
                new DiagramSelectTool_TextToolCommand((XPLabelDesigner)diagram),
                new DiagramSaveFileCommand((XPLabelDesigner)diagram),
                new DiagramSaveAsFileCommand((XPLabelDesigner)diagram),
                new DiagramPrintFileCommand((XPLabelDesigner)diagram),
                new DiagramDeleteItemsCommand((XPLabelDesigner)diagram),
                new DiagramAlignToLeftCommand((XPLabelDesigner)diagram),
                new DiagramAlignToRightCommand((XPLabelDesigner)diagram),
                new DiagramAlignToTopCommand((XPLabelDesigner)diagram),
                new DiagramAlignToBottomCommand((XPLabelDesigner)diagram),
                new DiagramAlignToHCenterCommand((XPLabelDesigner)diagram),
                new DiagramAlignToVCenterCommand((XPLabelDesigner)diagram),
                new DiagramAlignToLHCenterCommand((XPLabelDesigner)diagram),
                new DiagramAlignToLVCenterCommand((XPLabelDesigner)diagram),
                new DiagramAlignToHSpaceCommand((XPLabelDesigner)diagram),
                new DiagramAlignToVSpaceCommand((XPLabelDesigner)diagram),
                new DiagramZoomInCommand((XPLabelDesigner)diagram),
                new DiagramZoomOutCommand((XPLabelDesigner)diagram),
                new DiagramPaperSetupCommand((XPLabelDesigner)diagram)
            };
        }
    }

    public class DiagramSaveFileCommand : SimpleXtraDiagramCommand {
        XPLabelDesigner designer;
        public DiagramSaveFileCommand(XPLabelDesigner designer) : base(designer, CustomDiagramCommandIds.SaveFileCommand) {
            this.designer = designer;
        }
        /// <summary>
        /// Save and Save As share SaveFileEx and differ only in this argument: false here, true in
        /// DiagramSaveAsFileCommand.
        /// </summary>
        public override void Execute() {
            designer.SaveFileEx(false);
        }
    }
    public class DiagramCommandSaveFileButtonItem : DiagramCommandBarButtonItem {
        protected override DiagramCommandId CommandId {
            get { return CustomDiagramCommandIds.SaveFileCommand; }
        }
        /// <summary>
        /// The getter ignores any stored state: the button is enabled only while a control is
        /// attached and reports HasChanges, so assigning true has no visible effect.
        /// </summary>
        public override bool Enabled {
            get { return Control != null && Control.HasChanges; }
            set { base.Enabled = value; }
        }
    }

    public class DiagramSaveAsFileCommand : SimpleXtraDiagramCommand {
        XPLabelDesigner designer;
        public DiagramSaveAsFileCommand(XPLabelDesigner designer) : base(designer, CustomDiagramCommandIds.SaveAsFileCommand) {
            this.designer = designer;
        }
        public override void Execute() {
            designer.SaveFileEx(true);
        }
    }

    public class DiagramSelectTool_BarcodeToolCommand : DiagramSelectToolBaseCommand {
        public DiagramSelectTool_BarcodeToolCommand(XPLabelDesigner designer) : base(designer, CustomDiagramCommandIds.SelectTool_BarcodeTool) {
        }
        /// <summary>
        /// The current tool counts as this command's tool by type alone, whatever its settings.
        /// </summary>
        protected override bool CheckTool(DiagramTool item) {
            return item is BarcodeTool;
        }
        /// <summary>
        /// Each execution hands the diagram a new BarcodeTool instance.
        /// </summary>
        protected override DiagramTool GetCommandParameter() {
            return new BarcodeTool();
        }
    }
    public class DiagramCommandSelectTool_BarcodeToolBarCheckItem : DiagramCommandBarCheckItem {
        public DiagramCommandSelectTool_BarcodeToolBarCheckItem() {
            // Shows the check item with the large ribbon style.
            RibbonStyle = RibbonItemStyles.Large;
        }
        /// <summary>
        /// The item is bound to DiagramSelectTool_BarcodeToolCommand only through this shared id.
        /// </summary>
        protected override DiagramCommandId CommandId {
            get { return CustomDiagramCommandIds.SelectTool_BarcodeTool; }
        }
    }
}
