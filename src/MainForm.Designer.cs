namespace BrilaRia {
    public partial class MainForm {
        void InitializeComponent() {
            this.components = new global::System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.toolboxControl = new DevExpress.XtraToolbox.ToolboxControl();
            this.dockPanel2 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.propertyDescriptionControl1 = new DevExpress.XtraVerticalGrid.PropertyDescriptionControl();
            this.propertyGridControl = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.documentManager1 = new DevExpress.XtraBars.Docking2010.DocumentManager(this.components);
            this.tabbedView = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView(this.components);
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.applicationMenu1 = new DevExpress.XtraBars.Ribbon.ApplicationMenu(this.components);
            this.newBarButton = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonNewFromTemplate = new DevExpress.XtraBars.BarButtonItem();
            this.openBarButton = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonSave = new DiagramCommandSaveFileButtonItem();
            this.barButtonPrint = new DiagramPrintFileCommandButtonItem();
            this.barButtonAbout = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonExit = new DevExpress.XtraBars.BarButtonItem();
            this.diagramCommandQuickPrintBarButtonItem1 = new DevExpress.XtraDiagram.Bars.DiagramCommandQuickPrintBarButtonItem();
            this.diagramCommandExportDiagram_PNGBarButtonItem1 = new DevExpress.XtraDiagram.Bars.DiagramCommandExportDiagram_PNGBarButtonItem();
            this.diagramCommandExportDiagram_JPEGBarButtonItem1 = new DevExpress.XtraDiagram.Bars.DiagramCommandExportDiagram_JPEGBarButtonItem();
            this.diagramCommandExportDiagram_BMPBarButtonItem1 = new DevExpress.XtraDiagram.Bars.DiagramCommandExportDiagram_BMPBarButtonItem();
            this.diagramCommandExportDiagram_GIFBarButtonItem1 = new DevExpress.XtraDiagram.Bars.DiagramCommandExportDiagram_GIFBarButtonItem();
            this.diagramCommandUndoBarButtonItem1 = new DevExpress.XtraDiagram.Bars.DiagramCommandUndoBarButtonItem();
            this.diagramCommandRedoBarButtonItem1 = new DevExpress.XtraDiagram.Bars.DiagramCommandRedoBarButtonItem();
            this.diagramCommandShowRulersBarCheckItem1 = new DevExpress.XtraDiagram.Bars.DiagramCommandShowRulersBarCheckItem();
            this.diagramCommandShowGridBarCheckItem1 = new DevExpress.XtraDiagram.Bars.DiagramCommandShowGridBarCheckItem();
            this.diagramCommandShowPageBreaksBarCheckItem1 = new DevExpress.XtraDiagram.Bars.DiagramCommandShowPageBreaksBarCheckItem();
            this.diagramCommandFitToPageBarButtonItem1 = new DevExpress.XtraDiagram.Bars.DiagramCommandFitToPageBarButtonItem();
            this.diagramCommandFitToWidthBarButtonItem1 = new DevExpress.XtraDiagram.Bars.DiagramCommandFitToWidthBarButtonItem();
            this.diagramCommandPageOrientation_HorizontalBarCheckItem1 = new DevExpress.XtraDiagram.Bars.DiagramCommandPageOrientation_HorizontalBarCheckItem();
            this.diagramCommandPageOrientation_VerticalBarCheckItem1 = new DevExpress.XtraDiagram.Bars.DiagramCommandPageOrientation_VerticalBarCheckItem();
            this.diagramCommandPageSize_LetterBarCheckItem1 = new DevExpress.XtraDiagram.Bars.DiagramCommandPageSize_LetterBarCheckItem();
            this.diagramCommandPageSize_TabloidBarCheckItem1 = new DevExpress.XtraDiagram.Bars.DiagramCommandPageSize_TabloidBarCheckItem();
            this.diagramCommandPageSize_LegalBarCheckItem1 = new DevExpress.XtraDiagram.Bars.DiagramCommandPageSize_LegalBarCheckItem();
            this.diagramCommandPageSize_StatementBarCheckItem1 = new DevExpress.XtraDiagram.Bars.DiagramCommandPageSize_StatementBarCheckItem();
            this.diagramCommandPageSize_ExecutiveBarCheckItem1 = new DevExpress.XtraDiagram.Bars.DiagramCommandPageSize_ExecutiveBarCheckItem();
            this.diagramCommandPageSize_A3BarCheckItem1 = new DevExpress.XtraDiagram.Bars.DiagramCommandPageSize_A3BarCheckItem();
            this.diagramCommandPageSize_A4BarCheckItem1 = new DevExpress.XtraDiagram.Bars.DiagramCommandPageSize_A4BarCheckItem();
            this.diagramCommandPageSize_A5BarCheckItem1 = new DevExpress.XtraDiagram.Bars.DiagramCommandPageSize_A5BarCheckItem();
            this.diagramCommandPageSize_B4BarCheckItem1 = new DevExpress.XtraDiagram.Bars.DiagramCommandPageSize_B4BarCheckItem();
            this.diagramCommandPageSize_B5BarCheckItem1 = new DevExpress.XtraDiagram.Bars.DiagramCommandPageSize_B5BarCheckItem();
            this.diagramCommandFitToDrawingBarButtonItem1 = new DevExpress.XtraDiagram.Bars.DiagramCommandFitToDrawingBarButtonItem();
            this.diagramCommandSetPageParameters_PageSizeBarButtonItem1 = new DevExpress.XtraDiagram.Bars.DiagramCommandSetPageParameters_PageSizeBarButtonItem();
            this.diagramCommandAutoSize_NoneBarCheckItem1 = new DevExpress.XtraDiagram.Bars.DiagramCommandAutoSize_NoneBarCheckItem();
            this.diagramCommandAutoSize_FillBarCheckItem1 = new DevExpress.XtraDiagram.Bars.DiagramCommandAutoSize_FillBarCheckItem();
            this.diagramCommandSnapToItemsBarCheckItem1 = new DevExpress.XtraDiagram.Bars.DiagramCommandSnapToItemsBarCheckItem();
            this.diagramCommandSnapToGridBarCheckItem1 = new DevExpress.XtraDiagram.Bars.DiagramCommandSnapToGridBarCheckItem();
            this.diagramCommandTreeLayout_UpBarButtonItem1 = new DevExpress.XtraDiagram.Bars.DiagramCommandTreeLayout_UpBarButtonItem();
            this.diagramCommandSugiyamaLayout_UpBarButtonItem1 = new DevExpress.XtraDiagram.Bars.DiagramCommandSugiyamaLayout_UpBarButtonItem();
            this.diagramCommandPasteBarButtonItem1 = new DevExpress.XtraDiagram.Bars.DiagramCommandPasteBarButtonItem();
            this.diagramCommandCutBarButtonItem1 = new DevExpress.XtraDiagram.Bars.DiagramCommandCutBarButtonItem();
            this.diagramCommandCopyBarButtonItem1 = new DevExpress.XtraDiagram.Bars.DiagramCommandCopyBarButtonItem();
            this.barButtonGroup5 = new DevExpress.XtraBars.BarButtonGroup();
            this.diagramCommandFontFamilyBarEditItem1 = new DevExpress.XtraDiagram.Bars.DiagramCommandFontFamilyBarEditItem();
            this.repositoryItemFontEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemFontEdit();
            this.diagramCommandFontSizeBarEditItem1 = new DevExpress.XtraDiagram.Bars.DiagramCommandFontSizeBarEditItem();
            this.repositoryItemDiagramFontSizeEdit2 = new DevExpress.XtraDiagram.Bars.RepositoryItemDiagramFontSizeEdit();
            this.diagramCommandIncreaseFontSizeBarButtonItem1 = new DevExpress.XtraDiagram.Bars.DiagramCommandIncreaseFontSizeBarButtonItem();
            this.diagramCommandDecreaseFontSizeBarButtonItem1 = new DevExpress.XtraDiagram.Bars.DiagramCommandDecreaseFontSizeBarButtonItem();
            this.barButtonGroup6 = new DevExpress.XtraBars.BarButtonGroup();
            this.diagramCommandToggleFontBoldBarCheckItem1 = new DevExpress.XtraDiagram.Bars.DiagramCommandToggleFontBoldBarCheckItem();
            this.diagramCommandToggleFontItalicBarCheckItem1 = new DevExpress.XtraDiagram.Bars.DiagramCommandToggleFontItalicBarCheckItem();
            this.diagramCommandToggleFontUnderlineBarCheckItem1 = new DevExpress.XtraDiagram.Bars.DiagramCommandToggleFontUnderlineBarCheckItem();
            this.diagramCommandToggleFontStrikethroughBarCheckItem1 = new DevExpress.XtraDiagram.Bars.DiagramCommandToggleFontStrikethroughBarCheckItem();
            this.diagramCommandForegroundColorBarSplitButtonItem1 = new DevExpress.XtraDiagram.Bars.DiagramCommandForegroundColorBarSplitButtonItem();
            this.diagramCommandStrokeColorBarSplitButtonItem1 = new DevExpress.XtraDiagram.Bars.DiagramCommandStrokeColorBarSplitButtonItem();
            this.diagramCommandBackgroundColorBarSplitButtonItem1 = new DevExpress.XtraDiagram.Bars.DiagramCommandBackgroundColorBarSplitButtonItem();
            this.barButtonGroup7 = new DevExpress.XtraBars.BarButtonGroup();
            this.diagramCommandSetVerticalAlignment_TopBarCheckItem1 = new DevExpress.XtraDiagram.Bars.DiagramCommandSetVerticalAlignment_TopBarCheckItem();
            this.diagramCommandSetVerticalAlignment_CenterBarCheckItem1 = new DevExpress.XtraDiagram.Bars.DiagramCommandSetVerticalAlignment_CenterBarCheckItem();
            this.diagramCommandSetVerticalAlignment_BottomBarCheckItem1 = new DevExpress.XtraDiagram.Bars.DiagramCommandSetVerticalAlignment_BottomBarCheckItem();
            this.barButtonGroup8 = new DevExpress.XtraBars.BarButtonGroup();
            this.diagramCommandSetHorizontalAlignment_LeftBarCheckItem1 = new DevExpress.XtraDiagram.Bars.DiagramCommandSetHorizontalAlignment_LeftBarCheckItem();
            this.diagramCommandSetHorizontalAlignment_CenterBarCheckItem1 = new DevExpress.XtraDiagram.Bars.DiagramCommandSetHorizontalAlignment_CenterBarCheckItem();
            this.diagramCommandSetHorizontalAlignment_RightBarCheckItem1 = new DevExpress.XtraDiagram.Bars.DiagramCommandSetHorizontalAlignment_RightBarCheckItem();
            this.diagramCommandSelectTool_PointerToolBarCheckItem1 = new DevExpress.XtraDiagram.Bars.DiagramCommandSelectTool_PointerToolBarCheckItem();
            this.diagramCommandSelectTool_LineToolBarCheckItem1 = new DevExpress.XtraDiagram.Bars.DiagramCommandSelectTool_ConnectorToolBarCheckItem();
            this.diagramCommandToolsContainerCheckDropDownItem1 = new DevExpress.XtraDiagram.Bars.DiagramCommandToolsContainerCheckDropDownItem();
            this.popupMenu3 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.diagramCommandSelectTool_RectangleToolBarCheckItem1 = new DevExpress.XtraDiagram.Bars.DiagramCommandSelectTool_RectangleToolBarCheckItem();
            this.diagramCommandSelectTool_EllipseToolBarCheckItem1 = new DevExpress.XtraDiagram.Bars.DiagramCommandSelectTool_EllipseToolBarCheckItem();
            this.diagramCommandSelectTool_RightTriangleToolBarCheckItem1 = new DevExpress.XtraDiagram.Bars.DiagramCommandSelectTool_RightTriangleToolBarCheckItem();
            this.diagramCommandSelectTool_HexagonToolBarCheckItem1 = new DevExpress.XtraDiagram.Bars.DiagramCommandSelectTool_HexagonToolBarCheckItem();
            this.diagramCommandToolsContainerCheckDropDownItem2 = new DevExpress.XtraDiagram.Bars.DiagramCommandToolsContainerCheckDropDownItem();
            this.popupMenuTextShape = new DevExpress.XtraBars.PopupMenu(this.components);
            this.diagramCommandSelectTool_TextToolBarCheckItem1 = new DiagramCommandSelectTool_TextToolBarCheckItem();
            this.diagramCommandSelectTool_TextToolBarCheckItem2 = new DiagramCommandSelectTool_SingleLineToolBarCheckItem();
            this.diagramCommandBringToFrontBarSplitButtonItem1 = new DevExpress.XtraDiagram.Bars.DiagramCommandBringToFrontBarSplitButtonItem();
            this.popupMenu4 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.diagramCommandBringForwardBarButtonItem1 = new DevExpress.XtraDiagram.Bars.DiagramCommandBringForwardBarButtonItem();
            this.diagramCommandBringToFrontBarButtonItem1 = new DevExpress.XtraDiagram.Bars.DiagramCommandBringToFrontBarButtonItem();
            this.diagramCommandSendToBackBarSplitButtonItem1 = new DevExpress.XtraDiagram.Bars.DiagramCommandSendToBackBarSplitButtonItem();
            this.popupMenu5 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.diagramCommandSendBackwardBarButtonItem1 = new DevExpress.XtraDiagram.Bars.DiagramCommandSendBackwardBarButtonItem();
            this.diagramCommandSendToBackBarButtonItem1 = new DevExpress.XtraDiagram.Bars.DiagramCommandSendToBackBarButtonItem();
            this.diagramCommandSelectTool_BarcodeToolBarCheckItem1 = new DiagramCommandSelectTool_BarcodeToolBarCheckItem();
            this.diagramCommandSelectTool_ImageToolBarItem1 = new DevExpress.XtraDiagram.Bars.DiagramCommandInsertImageBarButtonItem();
            this.diagramCommandSelectTool_QrcodeToolBarCheckItem1 = new DiagramCommandSelectTool_QrcodeToolBarCheckItem();
            this.barButtonAddDatabase = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem11 = new DiagramDeleteItemsCommandButtonItem();
            this.barButtonItemAlignToLeft = new DiagramAlignToLeftCommandButtonItem();
            this.barButtonItemAlignToRight = new DiagramAlignToRightCommandButtonItem();
            this.barButtonItem15 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAlignToTop = new DiagramAlignToTopCommandButtonItem();
            this.barButtonItemAlignToBottom = new DiagramAlignToBottomCommandButtonItem();
            this.barButtonItemAlignToHCenter = new DiagramAlignToHCenterCommandButtonItem();
            this.barButtonItemAlignToVCenter = new DiagramAlignToVCenterCommandButtonItem();
            this.barButtonItemAlignToLVCenter = new DiagramAlignToLVCenterCommandButtonItem();
            this.barButtonItemAlignToLHCenter = new DiagramAlignToLHCenterCommandButtonItem();
            this.barButtonItemAlignToHSpace = new DiagramAlignToHSpaceCommandButtonItem();
            this.barButtonItemAlignToVSpace = new DiagramAlignToVSpaceCommandButtonItem();
            this.barButtonAddExcel = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem25 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem26 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem27 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem28 = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItemDatasource = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.barButtonDeleteDatasource = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonGroup9 = new DevExpress.XtraBars.BarButtonGroup();
            this.barButtonItem30 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonGroup10 = new DevExpress.XtraBars.BarButtonGroup();
            this.barButtonEditDatasource = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonGroup11 = new DevExpress.XtraBars.BarButtonGroup();
            this.barButtonSaveFile = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuSaveFile = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonSaveAs = new DiagramCommandSaveAsFileButtonItem();
            this.barButtonSaveToTemplate = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonSaveAll = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPrintWithOption = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItemRecordRepeats = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.barEditItemRecordRange = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemPopupContainerEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.popupContainerControl1 = new DevExpress.XtraEditors.PopupContainerControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.barButtonItemAutoBuild = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonGroup12 = new DevExpress.XtraBars.BarButtonGroup();
            this.barButtonGroup13 = new DevExpress.XtraBars.BarButtonGroup();
            this.barButtonItemZoomIn = new DiagramZoomInCommandButtonItem();
            this.barButtonItemZoomOut = new DiagramZoomOutCommandButtonItem();
            this.diagramHomeRibbonPage1 = new DevExpress.XtraDiagram.Bars.DiagramHomeRibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.diagramClipboardRibbonPageGroup2 = new DevExpress.XtraDiagram.Bars.DiagramClipboardRibbonPageGroup();
            this.diagramToolsRibbonPageGroup2 = new DevExpress.XtraDiagram.Bars.DiagramToolsRibbonPageGroup();
            this.diagramFontRibbonPageGroup2 = new DevExpress.XtraDiagram.Bars.DiagramFontRibbonPageGroup();
            this.diagramParagraphRibbonPageGroup2 = new DevExpress.XtraDiagram.Bars.DiagramParagraphRibbonPageGroup();
            this.diagramShowRibbonPageGroup2 = new DevExpress.XtraDiagram.Bars.DiagramShowRibbonPageGroup();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.diagramOptionsRibbonPageGroup1 = new DevExpress.XtraDiagram.Bars.DiagramOptionsRibbonPageGroup();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemFontEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemFontEdit();
            this.repositoryItemDiagramFontSizeEdit1 = new DevExpress.XtraDiagram.Bars.RepositoryItemDiagramFontSizeEdit();
            this.repositoryItemCheckedComboBoxEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemRecordRange = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.repositoryItemGridLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.diagramViewRibbonPage1 = new DevExpress.XtraDiagram.Bars.DiagramViewRibbonPage();
            this.diagramShowRibbonPageGroup1 = new DevExpress.XtraDiagram.Bars.DiagramShowRibbonPageGroup();
            this.diagramArrangeRibbonPageGroup1 = new DevExpress.XtraDiagram.Bars.DiagramArrangeRibbonPageGroup();
            this.diagramToolsRibbonPageGroup1 = new DevExpress.XtraDiagram.Bars.DiagramToolsRibbonPageGroup();
            this.diagramParagraphRibbonPageGroup1 = new DevExpress.XtraDiagram.Bars.DiagramParagraphRibbonPageGroup();
            this.diagramFontRibbonPageGroup1 = new DevExpress.XtraDiagram.Bars.DiagramFontRibbonPageGroup();
            this.diagramClipboardRibbonPageGroup1 = new DevExpress.XtraDiagram.Bars.DiagramClipboardRibbonPageGroup();
            this.barButtonGroup1 = new DevExpress.XtraBars.BarButtonGroup();
            this.barButtonGroup2 = new DevExpress.XtraBars.BarButtonGroup();
            this.barButtonGroup3 = new DevExpress.XtraBars.BarButtonGroup();
            this.barButtonGroup4 = new DevExpress.XtraBars.BarButtonGroup();
            this.diagramBarController1 = new DevExpress.XtraDiagram.Bars.DiagramBarController(this.components);
            this.diagramCommandNewFileBarButtonItem1 = new DevExpress.XtraDiagram.Bars.DiagramCommandNewFileBarButtonItem();
            this.diagramCommandOpenFileBarButtonItem1 = new DevExpress.XtraDiagram.Bars.DiagramCommandOpenFileBarButtonItem();
            this.diagramCommandSaveFileAsBarButtonItem1 = new DevExpress.XtraDiagram.Bars.DiagramCommandSaveFileAsBarButtonItem();
            this.diagramCommandPrintMenuBarSplitButtonItem1 = new DevExpress.XtraDiagram.Bars.DiagramCommandPrintMenuBarSplitButtonItem();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.diagramCommandExportAsBarSplitButtonItem1 = new DevExpress.XtraDiagram.Bars.DiagramCommandExportAsBarSplitButtonItem();
            this.popupMenu2 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItem14 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonQuickPrint = new DevExpress.XtraDiagram.Bars.DiagramCommandQuickPrintBarButtonItem();
            this.barButtonItemPaperSetup = new DiagramPaperSetupCommandButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            this.dockPanel2.SuspendLayout();
            this.dockPanel2_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemFontEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDiagramFontSizeEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuTextShape)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuSaveFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).BeginInit();
            this.popupContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemFontEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDiagramFontSizeEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRecordRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diagramBarController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu2)).BeginInit();
            this.SuspendLayout();
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel1,
            this.dockPanel2});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
            "DevExpress.XtraBars.Navigation.TileNavPane"});
            // 
            // dockPanel1
            // 
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanel1.FloatVertical = true;
            this.dockPanel1.ID = new global::System.Guid("3021ce47-2274-45a2-b266-f278ba7a7177");
            resources.ApplyResources(this.dockPanel1, "dockPanel1");
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.OriginalSize = new System.Drawing.Size(200, 260);
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.toolboxControl);
            resources.ApplyResources(this.dockPanel1_Container, "dockPanel1_Container");
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            // 
            // toolboxControl
            // 
            resources.ApplyResources(this.toolboxControl, "toolboxControl");
            this.toolboxControl.Name = "toolboxControl";
            // 
            // dockPanel2
            // 
            this.dockPanel2.Controls.Add(this.dockPanel2_Container);
            this.dockPanel2.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockPanel2.ID = new global::System.Guid("badba8f2-5f84-4995-8b02-bacf18291f2b");
            resources.ApplyResources(this.dockPanel2, "dockPanel2");
            this.dockPanel2.Name = "dockPanel2";
            this.dockPanel2.Options.ShowCloseButton = false;
            this.dockPanel2.OriginalSize = new System.Drawing.Size(263, 200);
            // 
            // dockPanel2_Container
            // 
            this.dockPanel2_Container.Controls.Add(this.propertyDescriptionControl1);
            this.dockPanel2_Container.Controls.Add(this.propertyGridControl);
            resources.ApplyResources(this.dockPanel2_Container, "dockPanel2_Container");
            this.dockPanel2_Container.Name = "dockPanel2_Container";
            // 
            // propertyDescriptionControl1
            // 
            resources.ApplyResources(this.propertyDescriptionControl1, "propertyDescriptionControl1");
            this.propertyDescriptionControl1.Name = "propertyDescriptionControl1";
            this.propertyDescriptionControl1.PropertyGrid = this.propertyGridControl;
            // 
            // propertyGridControl
            // 
            this.propertyGridControl.Cursor = global::System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.propertyGridControl, "propertyGridControl");
            this.propertyGridControl.FindPanelVisible = true;
            this.propertyGridControl.Name = "propertyGridControl";
            this.propertyGridControl.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
            this.propertyGridControl.OptionsBehavior.RecordsMouseWheel = true;
            this.propertyGridControl.OptionsFind.ShowCloseButton = false;
            this.propertyGridControl.OptionsView.EditorPosition = DevExpress.XtraVerticalGrid.EditorPosition.Left;
            // 
            // documentManager1
            // 
            this.documentManager1.MdiParent = this;
            this.documentManager1.View = this.tabbedView;
            this.documentManager1.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            this.tabbedView});
            this.documentManager1.DocumentActivate += new DevExpress.XtraBars.Docking2010.Views.DocumentEventHandler(this.documentManager1_DocumentActivate);
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ApplicationButtonDropDownControl = this.applicationMenu1;
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.ribbonControl1.SearchEditItem,
            this.newBarButton,
            this.diagramCommandQuickPrintBarButtonItem1,
            this.diagramCommandExportDiagram_PNGBarButtonItem1,
            this.diagramCommandExportDiagram_JPEGBarButtonItem1,
            this.diagramCommandExportDiagram_BMPBarButtonItem1,
            this.diagramCommandExportDiagram_GIFBarButtonItem1,
            this.diagramCommandUndoBarButtonItem1,
            this.diagramCommandRedoBarButtonItem1,
            this.diagramCommandShowRulersBarCheckItem1,
            this.diagramCommandShowGridBarCheckItem1,
            this.diagramCommandShowPageBreaksBarCheckItem1,
            this.diagramCommandFitToPageBarButtonItem1,
            this.diagramCommandFitToWidthBarButtonItem1,
            this.diagramCommandPageOrientation_HorizontalBarCheckItem1,
            this.diagramCommandPageOrientation_VerticalBarCheckItem1,
            this.diagramCommandPageSize_LetterBarCheckItem1,
            this.diagramCommandPageSize_TabloidBarCheckItem1,
            this.diagramCommandPageSize_LegalBarCheckItem1,
            this.diagramCommandPageSize_StatementBarCheckItem1,
            this.diagramCommandPageSize_ExecutiveBarCheckItem1,
            this.diagramCommandPageSize_A3BarCheckItem1,
            this.diagramCommandPageSize_A4BarCheckItem1,
            this.diagramCommandPageSize_A5BarCheckItem1,
            this.diagramCommandPageSize_B4BarCheckItem1,
            this.diagramCommandPageSize_B5BarCheckItem1,
            this.diagramCommandFitToDrawingBarButtonItem1,
            this.diagramCommandSetPageParameters_PageSizeBarButtonItem1,
            this.diagramCommandAutoSize_NoneBarCheckItem1,
            this.diagramCommandAutoSize_FillBarCheckItem1,
            this.diagramCommandSnapToItemsBarCheckItem1,
            this.diagramCommandSnapToGridBarCheckItem1,
            this.diagramCommandTreeLayout_UpBarButtonItem1,
            this.diagramCommandSugiyamaLayout_UpBarButtonItem1,
            this.diagramCommandPasteBarButtonItem1,
            this.diagramCommandCutBarButtonItem1,
            this.diagramCommandCopyBarButtonItem1,
            this.barButtonGroup5,
            this.diagramCommandFontFamilyBarEditItem1,
            this.diagramCommandFontSizeBarEditItem1,
            this.diagramCommandIncreaseFontSizeBarButtonItem1,
            this.diagramCommandDecreaseFontSizeBarButtonItem1,
            this.barButtonGroup6,
            this.diagramCommandToggleFontBoldBarCheckItem1,
            this.diagramCommandToggleFontItalicBarCheckItem1,
            this.diagramCommandToggleFontUnderlineBarCheckItem1,
            this.diagramCommandToggleFontStrikethroughBarCheckItem1,
            this.diagramCommandForegroundColorBarSplitButtonItem1,
            this.barButtonGroup7,
            this.diagramCommandSetVerticalAlignment_TopBarCheckItem1,
            this.diagramCommandSetVerticalAlignment_CenterBarCheckItem1,
            this.diagramCommandSetVerticalAlignment_BottomBarCheckItem1,
            this.barButtonGroup8,
            this.diagramCommandSetHorizontalAlignment_LeftBarCheckItem1,
            this.diagramCommandSetHorizontalAlignment_CenterBarCheckItem1,
            this.diagramCommandSetHorizontalAlignment_RightBarCheckItem1,
            this.diagramCommandSelectTool_PointerToolBarCheckItem1,
            this.diagramCommandSelectTool_LineToolBarCheckItem1,
            this.diagramCommandToolsContainerCheckDropDownItem1,
            this.diagramCommandToolsContainerCheckDropDownItem2,
            this.diagramCommandSelectTool_RectangleToolBarCheckItem1,
            this.diagramCommandSelectTool_EllipseToolBarCheckItem1,
            this.diagramCommandSelectTool_RightTriangleToolBarCheckItem1,
            this.diagramCommandSelectTool_HexagonToolBarCheckItem1,
            this.diagramCommandBackgroundColorBarSplitButtonItem1,
            this.diagramCommandStrokeColorBarSplitButtonItem1,
            this.diagramCommandBringToFrontBarSplitButtonItem1,
            this.diagramCommandSendToBackBarSplitButtonItem1,
            this.diagramCommandBringForwardBarButtonItem1,
            this.diagramCommandBringToFrontBarButtonItem1,
            this.diagramCommandSendBackwardBarButtonItem1,
            this.diagramCommandSendToBackBarButtonItem1,
            this.diagramCommandSelectTool_BarcodeToolBarCheckItem1,
            this.diagramCommandSelectTool_ImageToolBarItem1,
            this.diagramCommandSelectTool_TextToolBarCheckItem1,
            this.diagramCommandSelectTool_QrcodeToolBarCheckItem1,
            this.openBarButton,
            this.barButtonAddDatabase,
            this.barButtonItem7,
            this.barButtonItem8,
            this.barButtonItem9,
            this.barButtonItem10,
            this.barButtonItem11,
            this.barButtonItemAlignToLeft,
            this.barButtonItemAlignToRight,
            this.barButtonItem15,
            this.barButtonItemAlignToTop,
            this.barButtonItemAlignToBottom,
            this.barButtonItemAlignToHCenter,
            this.barButtonItemAlignToVCenter,
            this.barButtonItemAlignToLVCenter,
            this.barButtonItemAlignToLHCenter,
            this.barButtonItemAlignToHSpace,
            this.barButtonItemAlignToVSpace,
            this.barButtonAddExcel,
            this.barButtonItem25,
            this.barButtonItem26,
            this.barButtonItem27,
            this.barButtonItem28,
            this.barEditItemDatasource,
            this.barButtonDeleteDatasource,
            this.barButtonGroup9,
            this.barButtonItem30,
            this.barButtonGroup10,
            this.barButtonGroup11,
            this.barButtonEditDatasource,
            this.barButtonSaveFile,
            this.barButtonSave,
            this.barButtonSaveAs,
            this.barButtonSaveAll,
            this.barButtonSaveToTemplate,
            this.barButtonPrint,
            this.barButtonItemPrintWithOption,
            this.barEditItemRecordRepeats,
            this.barEditItemRecordRange,
            this.barButtonItemAutoBuild,
            this.barButtonAbout,
            this.barButtonExit,
            this.barButtonNewFromTemplate,
            this.diagramCommandSelectTool_TextToolBarCheckItem2,
            this.barButtonGroup12,
            this.barButtonGroup13,
            this.barButtonItemZoomIn,
            this.barButtonItemZoomOut,
            this.barButtonQuickPrint,
            this.barButtonItemPaperSetup});
            resources.ApplyResources(this.ribbonControl1, "ribbonControl1");
            this.ribbonControl1.MaxItemId = 213;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.PageHeaderItemLinks.Add(this.barButtonPrint);
            this.ribbonControl1.PageHeaderItemLinks.Add(this.barButtonAbout);
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.diagramHomeRibbonPage1,
            this.ribbonPage1,
            this.ribbonPage2});
            this.ribbonControl1.QuickToolbarItemLinks.Add(this.barButtonSave);
            this.ribbonControl1.QuickToolbarItemLinks.Add(this.diagramCommandUndoBarButtonItem1);
            this.ribbonControl1.QuickToolbarItemLinks.Add(this.diagramCommandRedoBarButtonItem1);
            this.ribbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemFontEdit1,
            this.repositoryItemDiagramFontSizeEdit1,
            this.repositoryItemFontEdit2,
            this.repositoryItemDiagramFontSizeEdit2,
            this.repositoryItemCheckedComboBoxEdit1,
            this.repositoryItemComboBox1,
            this.repositoryItemComboBox2,
            this.repositoryItemSpinEdit1,
            this.repositoryItemRecordRange,
            this.repositoryItemGridLookUpEdit1,
            this.repositoryItemPopupContainerEdit1});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.MacOffice;
            this.ribbonControl1.StatusBar = this.ribbonStatusBar1;
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Above;
            this.ribbonControl1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ribbonControl1_ItemClick);
            this.ribbonControl1.SelectedPageChanged += new System.EventHandler(this.ribbonControl1_SelectedPageChanged);
            // 
            // applicationMenu1
            // 
            this.applicationMenu1.ItemLinks.Add(this.newBarButton);
            this.applicationMenu1.ItemLinks.Add(this.barButtonNewFromTemplate);
            this.applicationMenu1.ItemLinks.Add(this.openBarButton);
            this.applicationMenu1.ItemLinks.Add(this.barButtonSave);
            this.applicationMenu1.ItemLinks.Add(this.barButtonPrint);
            this.applicationMenu1.ItemLinks.Add(this.barButtonAbout);
            this.applicationMenu1.ItemLinks.Add(this.barButtonExit);
            this.applicationMenu1.Name = "applicationMenu1";
            this.applicationMenu1.Ribbon = this.ribbonControl1;
            // 
            // newBarButton
            // 
            resources.ApplyResources(this.newBarButton, "newBarButton");
            this.newBarButton.Id = 45;
            this.newBarButton.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("newBarButton.ImageOptions.Image")));
            this.newBarButton.ImageOptions.LargeImage = ((global::System.Drawing.Image)(resources.GetObject("newBarButton.ImageOptions.LargeImage")));
            this.newBarButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut((global::System.Windows.Forms.Keys)((global::System.Windows.Forms.Keys.Control | global::System.Windows.Forms.Keys.N)));
            this.newBarButton.Name = "newBarButton";
            this.newBarButton.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // barButtonNewFromTemplate
            // 
            resources.ApplyResources(this.barButtonNewFromTemplate, "barButtonNewFromTemplate");
            this.barButtonNewFromTemplate.Id = 202;
            this.barButtonNewFromTemplate.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonNewFromTemplate.ImageOptions.Image")));
            this.barButtonNewFromTemplate.ImageOptions.LargeImage = ((global::System.Drawing.Image)(resources.GetObject("barButtonNewFromTemplate.ImageOptions.LargeImage")));
            this.barButtonNewFromTemplate.Name = "barButtonNewFromTemplate";
            // 
            // openBarButton
            // 
            resources.ApplyResources(this.openBarButton, "openBarButton");
            this.openBarButton.Id = 143;
            this.openBarButton.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("openBarButton.ImageOptions.Image")));
            this.openBarButton.ImageOptions.LargeImage = ((global::System.Drawing.Image)(resources.GetObject("openBarButton.ImageOptions.LargeImage")));
            this.openBarButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut((global::System.Windows.Forms.Keys)((global::System.Windows.Forms.Keys.Control | global::System.Windows.Forms.Keys.O)));
            this.openBarButton.Name = "openBarButton";
            this.openBarButton.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // barButtonSave
            // 
            resources.ApplyResources(this.barButtonSave, "barButtonSave");
            this.barButtonSave.Enabled = false;
            this.barButtonSave.Id = 186;
            this.barButtonSave.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonSave.ImageOptions.Image")));
            this.barButtonSave.ImageOptions.LargeImage = ((global::System.Drawing.Image)(resources.GetObject("barButtonSave.ImageOptions.LargeImage")));
            this.barButtonSave.ItemShortcut = new DevExpress.XtraBars.BarShortcut((global::System.Windows.Forms.Keys)((global::System.Windows.Forms.Keys.Control | global::System.Windows.Forms.Keys.S)));
            this.barButtonSave.Name = "barButtonSave";
            // 
            // barButtonPrint
            // 
            resources.ApplyResources(this.barButtonPrint, "barButtonPrint");
            this.barButtonPrint.Enabled = false;
            this.barButtonPrint.Id = 190;
            this.barButtonPrint.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonPrint.ImageOptions.Image")));
            this.barButtonPrint.ImageOptions.LargeImage = ((global::System.Drawing.Image)(resources.GetObject("barButtonPrint.ImageOptions.LargeImage")));
            this.barButtonPrint.ItemShortcut = new DevExpress.XtraBars.BarShortcut((global::System.Windows.Forms.Keys)((global::System.Windows.Forms.Keys.Control | global::System.Windows.Forms.Keys.P)));
            this.barButtonPrint.Name = "barButtonPrint";
            // 
            // barButtonAbout
            // 
            resources.ApplyResources(this.barButtonAbout, "barButtonAbout");
            this.barButtonAbout.Id = 200;
            this.barButtonAbout.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonAbout.ImageOptions.SvgImage")));
            this.barButtonAbout.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((global::System.Windows.Forms.Keys)((global::System.Windows.Forms.Keys.F1 | global::System.Windows.Forms.Keys.None))));
            this.barButtonAbout.Name = "barButtonAbout";
            // 
            // barButtonExit
            // 
            resources.ApplyResources(this.barButtonExit, "barButtonExit");
            this.barButtonExit.Id = 201;
            this.barButtonExit.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("barButtonExit.ImageOptions.Image")));
            this.barButtonExit.ImageOptions.LargeImage = ((global::System.Drawing.Image)(resources.GetObject("barButtonExit.ImageOptions.LargeImage")));
            this.barButtonExit.ItemShortcut = new DevExpress.XtraBars.BarShortcut((global::System.Windows.Forms.Keys)((global::System.Windows.Forms.Keys.Alt | global::System.Windows.Forms.Keys.F4)));
            this.barButtonExit.Name = "barButtonExit";
            // 
            // diagramCommandQuickPrintBarButtonItem1
            // 
            resources.ApplyResources(this.diagramCommandQuickPrintBarButtonItem1, "diagramCommandQuickPrintBarButtonItem1");
            this.diagramCommandQuickPrintBarButtonItem1.Enabled = false;
            this.diagramCommandQuickPrintBarButtonItem1.Id = 49;
            this.diagramCommandQuickPrintBarButtonItem1.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.diagramCommandQuickPrintBarButtonItem1.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("diagramCommandQuickPrintBarButtonItem1.ImageOptions.Image")));
            this.diagramCommandQuickPrintBarButtonItem1.ImageOptions.LargeImage = ((global::System.Drawing.Image)(resources.GetObject("diagramCommandQuickPrintBarButtonItem1.ImageOptions.LargeImage")));
            this.diagramCommandQuickPrintBarButtonItem1.Name = "diagramCommandQuickPrintBarButtonItem1";
            // 
            // diagramCommandExportDiagram_PNGBarButtonItem1
            // 
            resources.ApplyResources(this.diagramCommandExportDiagram_PNGBarButtonItem1, "diagramCommandExportDiagram_PNGBarButtonItem1");
            this.diagramCommandExportDiagram_PNGBarButtonItem1.Enabled = false;
            this.diagramCommandExportDiagram_PNGBarButtonItem1.Id = 50;
            this.diagramCommandExportDiagram_PNGBarButtonItem1.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.diagramCommandExportDiagram_PNGBarButtonItem1.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("diagramCommandExportDiagram_PNGBarButtonItem1.ImageOptions.Image")));
            this.diagramCommandExportDiagram_PNGBarButtonItem1.ImageOptions.LargeImage = ((global::System.Drawing.Image)(resources.GetObject("diagramCommandExportDiagram_PNGBarButtonItem1.ImageOptions.LargeImage")));
            this.diagramCommandExportDiagram_PNGBarButtonItem1.Name = "diagramCommandExportDiagram_PNGBarButtonItem1";
            // 
            // diagramCommandExportDiagram_JPEGBarButtonItem1
            // 
            resources.ApplyResources(this.diagramCommandExportDiagram_JPEGBarButtonItem1, "diagramCommandExportDiagram_JPEGBarButtonItem1");
            this.diagramCommandExportDiagram_JPEGBarButtonItem1.Enabled = false;
            this.diagramCommandExportDiagram_JPEGBarButtonItem1.Id = 51;
            this.diagramCommandExportDiagram_JPEGBarButtonItem1.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.diagramCommandExportDiagram_JPEGBarButtonItem1.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("diagramCommandExportDiagram_JPEGBarButtonItem1.ImageOptions.Image")));
            this.diagramCommandExportDiagram_JPEGBarButtonItem1.ImageOptions.LargeImage = ((global::System.Drawing.Image)(resources.GetObject("diagramCommandExportDiagram_JPEGBarButtonItem1.ImageOptions.LargeImage")));
            this.diagramCommandExportDiagram_JPEGBarButtonItem1.Name = "diagramCommandExportDiagram_JPEGBarButtonItem1";
            this.diagramCommandExportDiagram_JPEGBarButtonItem1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // diagramCommandExportDiagram_BMPBarButtonItem1
            // 
            resources.ApplyResources(this.diagramCommandExportDiagram_BMPBarButtonItem1, "diagramCommandExportDiagram_BMPBarButtonItem1");
            this.diagramCommandExportDiagram_BMPBarButtonItem1.Enabled = false;
            this.diagramCommandExportDiagram_BMPBarButtonItem1.Id = 52;
            this.diagramCommandExportDiagram_BMPBarButtonItem1.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.diagramCommandExportDiagram_BMPBarButtonItem1.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("diagramCommandExportDiagram_BMPBarButtonItem1.ImageOptions.Image")));
            this.diagramCommandExportDiagram_BMPBarButtonItem1.ImageOptions.LargeImage = ((global::System.Drawing.Image)(resources.GetObject("diagramCommandExportDiagram_BMPBarButtonItem1.ImageOptions.LargeImage")));
            this.diagramCommandExportDiagram_BMPBarButtonItem1.Name = "diagramCommandExportDiagram_BMPBarButtonItem1";
            this.diagramCommandExportDiagram_BMPBarButtonItem1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // diagramCommandExportDiagram_GIFBarButtonItem1
            // 
            resources.ApplyResources(this.diagramCommandExportDiagram_GIFBarButtonItem1, "diagramCommandExportDiagram_GIFBarButtonItem1");
            this.diagramCommandExportDiagram_GIFBarButtonItem1.Enabled = false;
            this.diagramCommandExportDiagram_GIFBarButtonItem1.Id = 53;
            this.diagramCommandExportDiagram_GIFBarButtonItem1.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.diagramCommandExportDiagram_GIFBarButtonItem1.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("diagramCommandExportDiagram_GIFBarButtonItem1.ImageOptions.Image")));
            this.diagramCommandExportDiagram_GIFBarButtonItem1.ImageOptions.LargeImage = ((global::System.Drawing.Image)(resources.GetObject("diagramCommandExportDiagram_GIFBarButtonItem1.ImageOptions.LargeImage")));
            this.diagramCommandExportDiagram_GIFBarButtonItem1.Name = "diagramCommandExportDiagram_GIFBarButtonItem1";
            this.diagramCommandExportDiagram_GIFBarButtonItem1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // diagramCommandUndoBarButtonItem1
            // 
            resources.ApplyResources(this.diagramCommandUndoBarButtonItem1, "diagramCommandUndoBarButtonItem1");
            this.diagramCommandUndoBarButtonItem1.Enabled = false;
            this.diagramCommandUndoBarButtonItem1.Id = 54;
            this.diagramCommandUndoBarButtonItem1.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.diagramCommandUndoBarButtonItem1.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("diagramCommandUndoBarButtonItem1.ImageOptions.Image")));
            this.diagramCommandUndoBarButtonItem1.ItemShortcut = new DevExpress.XtraBars.BarShortcut((global::System.Windows.Forms.Keys)((global::System.Windows.Forms.Keys.Control | global::System.Windows.Forms.Keys.U)));
            this.diagramCommandUndoBarButtonItem1.Name = "diagramCommandUndoBarButtonItem1";
            this.diagramCommandUndoBarButtonItem1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // diagramCommandRedoBarButtonItem1
            // 
            resources.ApplyResources(this.diagramCommandRedoBarButtonItem1, "diagramCommandRedoBarButtonItem1");
            this.diagramCommandRedoBarButtonItem1.Enabled = false;
            this.diagramCommandRedoBarButtonItem1.Id = 55;
            this.diagramCommandRedoBarButtonItem1.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.diagramCommandRedoBarButtonItem1.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("diagramCommandRedoBarButtonItem1.ImageOptions.Image")));
            this.diagramCommandRedoBarButtonItem1.ItemShortcut = new DevExpress.XtraBars.BarShortcut((global::System.Windows.Forms.Keys)((global::System.Windows.Forms.Keys.Control | global::System.Windows.Forms.Keys.R)));
            this.diagramCommandRedoBarButtonItem1.Name = "diagramCommandRedoBarButtonItem1";
            this.diagramCommandRedoBarButtonItem1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.InitializeViewAndFontItems();
            this.InitializeToolAndAlignItems();
            this.InitializeDataSourceItemsAndPages();
            this.InitializeFileItemsAndFormLayout();
        }

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.Ribbon.ApplicationMenu applicationMenu1;
        private DevExpress.XtraBars.BarButtonItem barButtonAbout;
        private DevExpress.XtraBars.BarButtonItem barButtonAddDatabase;
        private DevExpress.XtraBars.BarButtonItem barButtonAddExcel;
        private DevExpress.XtraBars.BarButtonItem barButtonDeleteDatasource;
        private DevExpress.XtraBars.BarButtonItem barButtonEditDatasource;
        private DevExpress.XtraBars.BarButtonItem barButtonExit;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup1;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup10;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup11;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup12;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup13;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup2;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup3;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup4;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup5;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup6;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup7;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup8;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup9;
        private DevExpress.XtraBars.BarButtonItem barButtonItem10;
        private DiagramDeleteItemsCommandButtonItem barButtonItem11;
        private DevExpress.XtraBars.BarButtonItem barButtonItem14;
        private DevExpress.XtraBars.BarButtonItem barButtonItem15;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem25;
        private DevExpress.XtraBars.BarButtonItem barButtonItem26;
        private DevExpress.XtraBars.BarButtonItem barButtonItem27;
        private DevExpress.XtraBars.BarButtonItem barButtonItem28;
        private DevExpress.XtraBars.BarButtonItem barButtonItem30;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        private DevExpress.XtraBars.BarButtonItem barButtonItem9;
        private DiagramAlignToBottomCommandButtonItem barButtonItemAlignToBottom;
        private DiagramAlignToHCenterCommandButtonItem barButtonItemAlignToHCenter;
        private DiagramAlignToHSpaceCommandButtonItem barButtonItemAlignToHSpace;
        private DiagramAlignToLHCenterCommandButtonItem barButtonItemAlignToLHCenter;
        private DiagramAlignToLVCenterCommandButtonItem barButtonItemAlignToLVCenter;
        private DiagramAlignToLeftCommandButtonItem barButtonItemAlignToLeft;
        private DiagramAlignToRightCommandButtonItem barButtonItemAlignToRight;
        private DiagramAlignToTopCommandButtonItem barButtonItemAlignToTop;
        private DiagramAlignToVCenterCommandButtonItem barButtonItemAlignToVCenter;
        private DiagramAlignToVSpaceCommandButtonItem barButtonItemAlignToVSpace;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAutoBuild;
        private DiagramPaperSetupCommandButtonItem barButtonItemPaperSetup;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPrintWithOption;
        private DiagramZoomInCommandButtonItem barButtonItemZoomIn;
        private DiagramZoomOutCommandButtonItem barButtonItemZoomOut;
        private DevExpress.XtraBars.BarButtonItem barButtonNewFromTemplate;
        private DiagramPrintFileCommandButtonItem barButtonPrint;
        private DevExpress.XtraDiagram.Bars.DiagramCommandQuickPrintBarButtonItem barButtonQuickPrint;
        private DiagramCommandSaveFileButtonItem barButtonSave;
        private DevExpress.XtraBars.BarButtonItem barButtonSaveAll;
        private DiagramCommandSaveAsFileButtonItem barButtonSaveAs;
        private DevExpress.XtraBars.BarButtonItem barButtonSaveFile;
        private DevExpress.XtraBars.BarButtonItem barButtonSaveToTemplate;
        private DevExpress.XtraBars.BarEditItem barEditItemDatasource;
        private DevExpress.XtraBars.BarEditItem barEditItemRecordRange;
        private DevExpress.XtraBars.BarEditItem barEditItemRecordRepeats;
        private DevExpress.XtraDiagram.Bars.DiagramArrangeRibbonPageGroup diagramArrangeRibbonPageGroup1;
        private DevExpress.XtraDiagram.Bars.DiagramBarController diagramBarController1;
        private DevExpress.XtraDiagram.Bars.DiagramClipboardRibbonPageGroup diagramClipboardRibbonPageGroup1;
        private DevExpress.XtraDiagram.Bars.DiagramClipboardRibbonPageGroup diagramClipboardRibbonPageGroup2;
        private DevExpress.XtraDiagram.Bars.DiagramCommandAutoSize_FillBarCheckItem diagramCommandAutoSize_FillBarCheckItem1;
        private DevExpress.XtraDiagram.Bars.DiagramCommandAutoSize_NoneBarCheckItem diagramCommandAutoSize_NoneBarCheckItem1;
        private DevExpress.XtraDiagram.Bars.DiagramCommandBackgroundColorBarSplitButtonItem diagramCommandBackgroundColorBarSplitButtonItem1;
        private DevExpress.XtraDiagram.Bars.DiagramCommandBringForwardBarButtonItem diagramCommandBringForwardBarButtonItem1;
        private DevExpress.XtraDiagram.Bars.DiagramCommandBringToFrontBarButtonItem diagramCommandBringToFrontBarButtonItem1;
        private DevExpress.XtraDiagram.Bars.DiagramCommandBringToFrontBarSplitButtonItem diagramCommandBringToFrontBarSplitButtonItem1;
        private DevExpress.XtraDiagram.Bars.DiagramCommandCopyBarButtonItem diagramCommandCopyBarButtonItem1;
        private DevExpress.XtraDiagram.Bars.DiagramCommandCutBarButtonItem diagramCommandCutBarButtonItem1;
        private DevExpress.XtraDiagram.Bars.DiagramCommandDecreaseFontSizeBarButtonItem diagramCommandDecreaseFontSizeBarButtonItem1;
        private DevExpress.XtraDiagram.Bars.DiagramCommandExportAsBarSplitButtonItem diagramCommandExportAsBarSplitButtonItem1;
        private DevExpress.XtraDiagram.Bars.DiagramCommandExportDiagram_BMPBarButtonItem diagramCommandExportDiagram_BMPBarButtonItem1;
        private DevExpress.XtraDiagram.Bars.DiagramCommandExportDiagram_GIFBarButtonItem diagramCommandExportDiagram_GIFBarButtonItem1;
        private DevExpress.XtraDiagram.Bars.DiagramCommandExportDiagram_JPEGBarButtonItem diagramCommandExportDiagram_JPEGBarButtonItem1;
        private DevExpress.XtraDiagram.Bars.DiagramCommandExportDiagram_PNGBarButtonItem diagramCommandExportDiagram_PNGBarButtonItem1;
        private DevExpress.XtraDiagram.Bars.DiagramCommandFitToDrawingBarButtonItem diagramCommandFitToDrawingBarButtonItem1;
        private DevExpress.XtraDiagram.Bars.DiagramCommandFitToPageBarButtonItem diagramCommandFitToPageBarButtonItem1;
        private DevExpress.XtraDiagram.Bars.DiagramCommandFitToWidthBarButtonItem diagramCommandFitToWidthBarButtonItem1;
        private DevExpress.XtraDiagram.Bars.DiagramCommandFontFamilyBarEditItem diagramCommandFontFamilyBarEditItem1;
        private DevExpress.XtraDiagram.Bars.DiagramCommandFontSizeBarEditItem diagramCommandFontSizeBarEditItem1;
        private DevExpress.XtraDiagram.Bars.DiagramCommandForegroundColorBarSplitButtonItem diagramCommandForegroundColorBarSplitButtonItem1;
        private DevExpress.XtraDiagram.Bars.DiagramCommandIncreaseFontSizeBarButtonItem diagramCommandIncreaseFontSizeBarButtonItem1;
        private DevExpress.XtraDiagram.Bars.DiagramCommandNewFileBarButtonItem diagramCommandNewFileBarButtonItem1;
        private DevExpress.XtraDiagram.Bars.DiagramCommandOpenFileBarButtonItem diagramCommandOpenFileBarButtonItem1;
        private DevExpress.XtraDiagram.Bars.DiagramCommandPageOrientation_HorizontalBarCheckItem diagramCommandPageOrientation_HorizontalBarCheckItem1;
        private DevExpress.XtraDiagram.Bars.DiagramCommandPageOrientation_VerticalBarCheckItem diagramCommandPageOrientation_VerticalBarCheckItem1;
        private DevExpress.XtraDiagram.Bars.DiagramCommandPageSize_A3BarCheckItem diagramCommandPageSize_A3BarCheckItem1;
        private DevExpress.XtraDiagram.Bars.DiagramCommandPageSize_A4BarCheckItem diagramCommandPageSize_A4BarCheckItem1;
        private DevExpress.XtraDiagram.Bars.DiagramCommandPageSize_A5BarCheckItem diagramCommandPageSize_A5BarCheckItem1;
        private DevExpress.XtraDiagram.Bars.DiagramCommandPageSize_B4BarCheckItem diagramCommandPageSize_B4BarCheckItem1;
        private DevExpress.XtraDiagram.Bars.DiagramCommandPageSize_B5BarCheckItem diagramCommandPageSize_B5BarCheckItem1;
        private DevExpress.XtraDiagram.Bars.DiagramCommandPageSize_ExecutiveBarCheckItem diagramCommandPageSize_ExecutiveBarCheckItem1;
        private DevExpress.XtraDiagram.Bars.DiagramCommandPageSize_LegalBarCheckItem diagramCommandPageSize_LegalBarCheckItem1;
        private DevExpress.XtraDiagram.Bars.DiagramCommandPageSize_LetterBarCheckItem diagramCommandPageSize_LetterBarCheckItem1;
        private DevExpress.XtraDiagram.Bars.DiagramCommandPageSize_StatementBarCheckItem diagramCommandPageSize_StatementBarCheckItem1;
        private DevExpress.XtraDiagram.Bars.DiagramCommandPageSize_TabloidBarCheckItem diagramCommandPageSize_TabloidBarCheckItem1;
        private DevExpress.XtraDiagram.Bars.DiagramCommandPasteBarButtonItem diagramCommandPasteBarButtonItem1;
        private DevExpress.XtraDiagram.Bars.DiagramCommandPrintMenuBarSplitButtonItem diagramCommandPrintMenuBarSplitButtonItem1;
        private DevExpress.XtraDiagram.Bars.DiagramCommandQuickPrintBarButtonItem diagramCommandQuickPrintBarButtonItem1;
        private DevExpress.XtraDiagram.Bars.DiagramCommandRedoBarButtonItem diagramCommandRedoBarButtonItem1;
        private DevExpress.XtraDiagram.Bars.DiagramCommandSaveFileAsBarButtonItem diagramCommandSaveFileAsBarButtonItem1;
        private DiagramCommandSelectTool_BarcodeToolBarCheckItem diagramCommandSelectTool_BarcodeToolBarCheckItem1;
        private DevExpress.XtraDiagram.Bars.DiagramCommandSelectTool_EllipseToolBarCheckItem diagramCommandSelectTool_EllipseToolBarCheckItem1;
        private DevExpress.XtraDiagram.Bars.DiagramCommandSelectTool_HexagonToolBarCheckItem diagramCommandSelectTool_HexagonToolBarCheckItem1;
        private DevExpress.XtraDiagram.Bars.DiagramCommandInsertImageBarButtonItem diagramCommandSelectTool_ImageToolBarItem1;
        private DevExpress.XtraDiagram.Bars.DiagramCommandSelectTool_ConnectorToolBarCheckItem diagramCommandSelectTool_LineToolBarCheckItem1;
        private DevExpress.XtraDiagram.Bars.DiagramCommandSelectTool_PointerToolBarCheckItem diagramCommandSelectTool_PointerToolBarCheckItem1;
        private DiagramCommandSelectTool_QrcodeToolBarCheckItem diagramCommandSelectTool_QrcodeToolBarCheckItem1;
        private DevExpress.XtraDiagram.Bars.DiagramCommandSelectTool_RectangleToolBarCheckItem diagramCommandSelectTool_RectangleToolBarCheckItem1;
        private DevExpress.XtraDiagram.Bars.DiagramCommandSelectTool_RightTriangleToolBarCheckItem diagramCommandSelectTool_RightTriangleToolBarCheckItem1;
        private DiagramCommandSelectTool_TextToolBarCheckItem diagramCommandSelectTool_TextToolBarCheckItem1;
        private DiagramCommandSelectTool_SingleLineToolBarCheckItem diagramCommandSelectTool_TextToolBarCheckItem2;
        private DevExpress.XtraDiagram.Bars.DiagramCommandSendBackwardBarButtonItem diagramCommandSendBackwardBarButtonItem1;
        private DevExpress.XtraDiagram.Bars.DiagramCommandSendToBackBarButtonItem diagramCommandSendToBackBarButtonItem1;
        private DevExpress.XtraDiagram.Bars.DiagramCommandSendToBackBarSplitButtonItem diagramCommandSendToBackBarSplitButtonItem1;
        private DevExpress.XtraDiagram.Bars.DiagramCommandSetHorizontalAlignment_CenterBarCheckItem diagramCommandSetHorizontalAlignment_CenterBarCheckItem1;
        private DevExpress.XtraDiagram.Bars.DiagramCommandSetHorizontalAlignment_LeftBarCheckItem diagramCommandSetHorizontalAlignment_LeftBarCheckItem1;
        private DevExpress.XtraDiagram.Bars.DiagramCommandSetHorizontalAlignment_RightBarCheckItem diagramCommandSetHorizontalAlignment_RightBarCheckItem1;
        private DevExpress.XtraDiagram.Bars.DiagramCommandSetPageParameters_PageSizeBarButtonItem diagramCommandSetPageParameters_PageSizeBarButtonItem1;
        private DevExpress.XtraDiagram.Bars.DiagramCommandSetVerticalAlignment_BottomBarCheckItem diagramCommandSetVerticalAlignment_BottomBarCheckItem1;
        private DevExpress.XtraDiagram.Bars.DiagramCommandSetVerticalAlignment_CenterBarCheckItem diagramCommandSetVerticalAlignment_CenterBarCheckItem1;
        private DevExpress.XtraDiagram.Bars.DiagramCommandSetVerticalAlignment_TopBarCheckItem diagramCommandSetVerticalAlignment_TopBarCheckItem1;
        private DevExpress.XtraDiagram.Bars.DiagramCommandShowGridBarCheckItem diagramCommandShowGridBarCheckItem1;
        private DevExpress.XtraDiagram.Bars.DiagramCommandShowPageBreaksBarCheckItem diagramCommandShowPageBreaksBarCheckItem1;
        private DevExpress.XtraDiagram.Bars.DiagramCommandShowRulersBarCheckItem diagramCommandShowRulersBarCheckItem1;
        private DevExpress.XtraDiagram.Bars.DiagramCommandSnapToGridBarCheckItem diagramCommandSnapToGridBarCheckItem1;
        private DevExpress.XtraDiagram.Bars.DiagramCommandSnapToItemsBarCheckItem diagramCommandSnapToItemsBarCheckItem1;
        private DevExpress.XtraDiagram.Bars.DiagramCommandStrokeColorBarSplitButtonItem diagramCommandStrokeColorBarSplitButtonItem1;
        private DevExpress.XtraDiagram.Bars.DiagramCommandSugiyamaLayout_UpBarButtonItem diagramCommandSugiyamaLayout_UpBarButtonItem1;
        private DevExpress.XtraDiagram.Bars.DiagramCommandToggleFontBoldBarCheckItem diagramCommandToggleFontBoldBarCheckItem1;
        private DevExpress.XtraDiagram.Bars.DiagramCommandToggleFontItalicBarCheckItem diagramCommandToggleFontItalicBarCheckItem1;
        private DevExpress.XtraDiagram.Bars.DiagramCommandToggleFontStrikethroughBarCheckItem diagramCommandToggleFontStrikethroughBarCheckItem1;
        private DevExpress.XtraDiagram.Bars.DiagramCommandToggleFontUnderlineBarCheckItem diagramCommandToggleFontUnderlineBarCheckItem1;
        private DevExpress.XtraDiagram.Bars.DiagramCommandToolsContainerCheckDropDownItem diagramCommandToolsContainerCheckDropDownItem1;
        private DevExpress.XtraDiagram.Bars.DiagramCommandToolsContainerCheckDropDownItem diagramCommandToolsContainerCheckDropDownItem2;
        private DevExpress.XtraDiagram.Bars.DiagramCommandTreeLayout_UpBarButtonItem diagramCommandTreeLayout_UpBarButtonItem1;
        private DevExpress.XtraDiagram.Bars.DiagramCommandUndoBarButtonItem diagramCommandUndoBarButtonItem1;
        private DevExpress.XtraDiagram.Bars.DiagramFontRibbonPageGroup diagramFontRibbonPageGroup1;
        private DevExpress.XtraDiagram.Bars.DiagramFontRibbonPageGroup diagramFontRibbonPageGroup2;
        private DevExpress.XtraDiagram.Bars.DiagramHomeRibbonPage diagramHomeRibbonPage1;
        private DevExpress.XtraDiagram.Bars.DiagramOptionsRibbonPageGroup diagramOptionsRibbonPageGroup1;
        private DevExpress.XtraDiagram.Bars.DiagramParagraphRibbonPageGroup diagramParagraphRibbonPageGroup1;
        private DevExpress.XtraDiagram.Bars.DiagramParagraphRibbonPageGroup diagramParagraphRibbonPageGroup2;
        private DevExpress.XtraDiagram.Bars.DiagramShowRibbonPageGroup diagramShowRibbonPageGroup1;
        private DevExpress.XtraDiagram.Bars.DiagramShowRibbonPageGroup diagramShowRibbonPageGroup2;
        private DevExpress.XtraDiagram.Bars.DiagramToolsRibbonPageGroup diagramToolsRibbonPageGroup1;
        private DevExpress.XtraDiagram.Bars.DiagramToolsRibbonPageGroup diagramToolsRibbonPageGroup2;
        private DevExpress.XtraDiagram.Bars.DiagramViewRibbonPage diagramViewRibbonPage1;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel2;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        private DevExpress.XtraBars.Docking2010.DocumentManager documentManager1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraBars.BarButtonItem newBarButton;
        private DevExpress.XtraBars.BarButtonItem openBarButton;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl1;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.PopupMenu popupMenu2;
        private DevExpress.XtraBars.PopupMenu popupMenu3;
        private DevExpress.XtraBars.PopupMenu popupMenu4;
        private DevExpress.XtraBars.PopupMenu popupMenu5;
        private DevExpress.XtraBars.PopupMenu popupMenuSaveFile;
        private DevExpress.XtraBars.PopupMenu popupMenuTextShape;
        private DevExpress.XtraVerticalGrid.PropertyDescriptionControl propertyDescriptionControl1;
        private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGridControl;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraDiagram.Bars.RepositoryItemDiagramFontSizeEdit repositoryItemDiagramFontSizeEdit1;
        private DevExpress.XtraDiagram.Bars.RepositoryItemDiagramFontSizeEdit repositoryItemDiagramFontSizeEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemFontEdit repositoryItemFontEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemFontEdit repositoryItemFontEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemRecordRange;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView tabbedView;
        private DevExpress.XtraToolbox.ToolboxControl toolboxControl;
    }
}
