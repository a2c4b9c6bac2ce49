// Stand-in for the DevExpress WinForms library, which can't be had here: the diagram's bar items,
// ribbon pages/groups and the bar controller. A DiagramCommandBar*Item runs its CommandId on its
// Control's Commands when clicked and is enabled only while that command can execute; the item
// types of engine features not rebuilt here keep the default (unavailable) id, so they stay
// disabled. DiagramBarController hands its Control to its items and has them re-read their state
// whenever the selection, HasChanges or the active tool changes.
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraDiagram.Commands;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraDiagram.Bars
{
    interface IDiagramCommandBarItem
    {
        DiagramControl Control { get; set; }
    }

    public class DiagramCommandBarButtonItem : BarButtonItem, IDiagramCommandBarItem
    {
        public DiagramCommandBarButtonItem() { ItemClick += (s, e) => Control?.Commands.Execute(CommandId); }
        protected virtual DiagramCommandId CommandId => DiagramCommandsBase.UnavailableCommand;
        /// <summary>The controller's control; null until it has one.</summary>
        public DiagramControl Control { get; set; }
        public override bool Enabled { get => Control != null && Control.Commands.CanExecute(CommandId); set => base.Enabled = value; }
    }

    public class DiagramCommandBarCheckItem : BarCheckItem, IDiagramCommandBarItem
    {
        public DiagramCommandBarCheckItem() { ItemClick += (s, e) => Control?.Commands.Execute(CommandId); }
        protected virtual DiagramCommandId CommandId => DiagramCommandsBase.UnavailableCommand;
        public DiagramControl Control { get; set; }
        public override bool Enabled { get => Control != null && Control.Commands.CanExecute(CommandId); set => base.Enabled = value; }
        /// <summary>Checked while the command's tool is the active one.</summary>
        public override bool Checked { get => Control != null && Control.Commands.IsChecked(CommandId); set => base.Checked = value; }
    }

    /// <summary>Opens its drop-down menu of tools; enabled while there is a control.</summary>
    public class DiagramCommandToolsContainerCheckDropDownItem : DiagramCommandBarButtonItem
    {
        public DiagramCommandToolsContainerCheckDropDownItem() { ActAsDropDown = true; }
        /// <summary>
        /// This stub stores the value but never reads it, so the button only ever opens its list,
        /// unlike DevExpress, where the button takes on the last tool picked from that list.
        /// </summary>
        public bool RememberLastCommand { get; set; }
        // Enabled while one of the tools it drops down is.
        public override bool Enabled { get => DropDownControl != null && DropDownControl.ItemLinks.Any(i => i.Enabled); set => base.Enabled = value; }
    }

    /// <summary>
    /// This item and the font-size item below are always disabled in this stub, unlike DevExpress,
    /// where these editors set the font family and size of the selected diagram items.
    /// </summary>
    public class DiagramCommandFontFamilyBarEditItem : BarEditItem { public override bool Enabled { get => false; set => base.Enabled = value; } }
    public class DiagramCommandFontSizeBarEditItem : BarEditItem { public override bool Enabled { get => false; set => base.Enabled = value; } }

    public class RepositoryItemDiagramFontSizeEdit : RepositoryItemSpinEdit
    {
        public DiagramControl Diagram { get; set; }
    }

    public class DiagramCommandAutoSize_FillBarCheckItem : DiagramCommandBarCheckItem {}
    public class DiagramCommandAutoSize_NoneBarCheckItem : DiagramCommandBarCheckItem {}
    public class DiagramCommandBackgroundColorBarSplitButtonItem : DiagramCommandBarButtonItem { public Color Color { get; set; } }
    public class DiagramCommandBringForwardBarButtonItem : DiagramCommandBarButtonItem {}
    public class DiagramCommandBringToFrontBarButtonItem : DiagramCommandBarButtonItem {}
    public class DiagramCommandBringToFrontBarSplitButtonItem : DiagramCommandBarButtonItem {}
    public class DiagramCommandCopyBarButtonItem : DiagramCommandBarButtonItem {}
    public class DiagramCommandCutBarButtonItem : DiagramCommandBarButtonItem {}
    public class DiagramCommandDecreaseFontSizeBarButtonItem : DiagramCommandBarButtonItem {}
    public class DiagramCommandExportAsBarSplitButtonItem : DiagramCommandBarButtonItem {}
    public class DiagramCommandExportDiagram_BMPBarButtonItem : DiagramCommandBarButtonItem {}
    public class DiagramCommandExportDiagram_GIFBarButtonItem : DiagramCommandBarButtonItem {}
    public class DiagramCommandExportDiagram_JPEGBarButtonItem : DiagramCommandBarButtonItem {}
    public class DiagramCommandExportDiagram_PNGBarButtonItem : DiagramCommandBarButtonItem {}
    public class DiagramCommandFitToDrawingBarButtonItem : DiagramCommandBarButtonItem {}
    public class DiagramCommandFitToPageBarButtonItem : DiagramCommandBarButtonItem { protected override DiagramCommandId CommandId => DiagramCommandsBase.FitToPageCommand; }
    public class DiagramCommandFitToWidthBarButtonItem : DiagramCommandBarButtonItem {}
    public class DiagramCommandForegroundColorBarSplitButtonItem : DiagramCommandBarButtonItem { public Color Color { get; set; } }
    public class DiagramCommandIncreaseFontSizeBarButtonItem : DiagramCommandBarButtonItem {}
    public class DiagramCommandInsertImageBarButtonItem : DiagramCommandBarButtonItem {}
    public class DiagramCommandNewFileBarButtonItem : DiagramCommandBarButtonItem {}
    public class DiagramCommandOpenFileBarButtonItem : DiagramCommandBarButtonItem {}
    public class DiagramCommandPageOrientation_HorizontalBarCheckItem : DiagramCommandBarCheckItem {}
    public class DiagramCommandPageOrientation_VerticalBarCheckItem : DiagramCommandBarCheckItem {}
    public class DiagramCommandPageSize_A3BarCheckItem : DiagramCommandBarCheckItem {}
    public class DiagramCommandPageSize_A4BarCheckItem : DiagramCommandBarCheckItem {}
    public class DiagramCommandPageSize_A5BarCheckItem : DiagramCommandBarCheckItem {}
    public class DiagramCommandPageSize_B4BarCheckItem : DiagramCommandBarCheckItem {}
    public class DiagramCommandPageSize_B5BarCheckItem : DiagramCommandBarCheckItem {}
    public class DiagramCommandPageSize_ExecutiveBarCheckItem : DiagramCommandBarCheckItem {}
    public class DiagramCommandPageSize_LegalBarCheckItem : DiagramCommandBarCheckItem {}
    public class DiagramCommandPageSize_LetterBarCheckItem : DiagramCommandBarCheckItem {}
    public class DiagramCommandPageSize_StatementBarCheckItem : DiagramCommandBarCheckItem {}
    public class DiagramCommandPageSize_TabloidBarCheckItem : DiagramCommandBarCheckItem {}
    public class DiagramCommandPasteBarButtonItem : DiagramCommandBarButtonItem {}
    public class DiagramCommandPrintMenuBarSplitButtonItem : DiagramCommandBarButtonItem {}
    public class DiagramCommandQuickPrintBarButtonItem : DiagramCommandBarButtonItem { protected override DiagramCommandId CommandId => DiagramCommandsBase.QuickPrintCommand; }
    public class DiagramCommandRedoBarButtonItem : DiagramCommandBarButtonItem {}
    public class DiagramCommandSaveFileAsBarButtonItem : DiagramCommandBarButtonItem {}
    public class DiagramCommandSelectTool_ConnectorToolBarCheckItem : DiagramCommandBarCheckItem {}
    public class DiagramCommandSelectTool_EllipseToolBarCheckItem : DiagramCommandBarCheckItem {}
    public class DiagramCommandSelectTool_HexagonToolBarCheckItem : DiagramCommandBarCheckItem {}
    public class DiagramCommandSelectTool_PointerToolBarCheckItem : DiagramCommandBarCheckItem { protected override DiagramCommandId CommandId => DiagramCommandsBase.SelectPointerToolCommand; }
    public class DiagramCommandSelectTool_RectangleToolBarCheckItem : DiagramCommandBarCheckItem {}
    public class DiagramCommandSelectTool_RightTriangleToolBarCheckItem : DiagramCommandBarCheckItem {}
    public class DiagramCommandSendBackwardBarButtonItem : DiagramCommandBarButtonItem {}
    public class DiagramCommandSendToBackBarButtonItem : DiagramCommandBarButtonItem {}
    public class DiagramCommandSendToBackBarSplitButtonItem : DiagramCommandBarButtonItem {}
    public class DiagramCommandSetHorizontalAlignment_CenterBarCheckItem : DiagramCommandBarCheckItem {}
    public class DiagramCommandSetHorizontalAlignment_LeftBarCheckItem : DiagramCommandBarCheckItem {}
    public class DiagramCommandSetHorizontalAlignment_RightBarCheckItem : DiagramCommandBarCheckItem {}
    public class DiagramCommandSetPageParameters_PageSizeBarButtonItem : DiagramCommandBarButtonItem {}
    public class DiagramCommandSetVerticalAlignment_BottomBarCheckItem : DiagramCommandBarCheckItem {}
    public class DiagramCommandSetVerticalAlignment_CenterBarCheckItem : DiagramCommandBarCheckItem {}
    public class DiagramCommandSetVerticalAlignment_TopBarCheckItem : DiagramCommandBarCheckItem {}
    public class DiagramCommandShowGridBarCheckItem : DiagramCommandBarCheckItem {}
    public class DiagramCommandShowPageBreaksBarCheckItem : DiagramCommandBarCheckItem {}
    public class DiagramCommandShowRulersBarCheckItem : DiagramCommandBarCheckItem {}
    public class DiagramCommandSnapToGridBarCheckItem : DiagramCommandBarCheckItem {}
    public class DiagramCommandSnapToItemsBarCheckItem : DiagramCommandBarCheckItem {}
    public class DiagramCommandStrokeColorBarSplitButtonItem : DiagramCommandBarButtonItem { public Color Color { get; set; } }
    public class DiagramCommandSugiyamaLayout_UpBarButtonItem : DiagramCommandBarButtonItem {}
    public class DiagramCommandToggleFontBoldBarCheckItem : DiagramCommandBarCheckItem {}
    public class DiagramCommandToggleFontItalicBarCheckItem : DiagramCommandBarCheckItem {}
    public class DiagramCommandToggleFontStrikethroughBarCheckItem : DiagramCommandBarCheckItem {}
    public class DiagramCommandToggleFontUnderlineBarCheckItem : DiagramCommandBarCheckItem {}
    public class DiagramCommandTreeLayout_UpBarButtonItem : DiagramCommandBarButtonItem {}
    public class DiagramCommandUndoBarButtonItem : DiagramCommandBarButtonItem {}

    public class DiagramHomeRibbonPage : RibbonPage { public DiagramHomeRibbonPage() { Text = "Home"; } }
    public class DiagramViewRibbonPage : RibbonPage { public DiagramViewRibbonPage() { Text = "View"; } }
    public class DiagramClipboardRibbonPageGroup : RibbonPageGroup { public DiagramClipboardRibbonPageGroup() { Text = "Clipboard"; } }
    public class DiagramToolsRibbonPageGroup : RibbonPageGroup { public DiagramToolsRibbonPageGroup() { Text = "Tools"; } }
    public class DiagramFontRibbonPageGroup : RibbonPageGroup { public DiagramFontRibbonPageGroup() { Text = "Font"; } }
    public class DiagramParagraphRibbonPageGroup : RibbonPageGroup { public DiagramParagraphRibbonPageGroup() { Text = "Paragraph"; } }
    public class DiagramShowRibbonPageGroup : RibbonPageGroup { public DiagramShowRibbonPageGroup() { Text = "Show"; } }
    public class DiagramOptionsRibbonPageGroup : RibbonPageGroup { public DiagramOptionsRibbonPageGroup() { Text = "Options"; } }
    public class DiagramArrangeRibbonPageGroup : RibbonPageGroup { public DiagramArrangeRibbonPageGroup() { Text = "Arrange"; } }

    public class DiagramBarController : Component, ISupportInitialize
    {
        DiagramControl control;
        public DiagramBarController(IContainer container) { container?.Add(this); }

        public List<BarItem> BarItems { get; } = new List<BarItem>();

        public DiagramControl Control
        {
            get => control;
            set
            {
                if (control != null) control.StateChanged -= Refresh;
                control = value;
                if (value != null) value.StateChanged += Refresh;
                foreach (var item in BarItems)
                    if (item is IDiagramCommandBarItem c) c.Control = value;
                Refresh(this, EventArgs.Empty);
            }
        }

        void Refresh(object sender, EventArgs e)
        {
            foreach (var item in BarItems) item.RefreshState();
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
