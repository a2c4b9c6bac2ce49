namespace BrilaRia {
    using System.Drawing;
    using DevExpress.DataAccess.ObjectBinding;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraDiagram;
    using DevExpress.XtraGrid.Columns;

    partial class MainForm {
        private void InitializeDataSourceItemsAndPages() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.barButtonItem27.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem27.ImageOptions.SvgImage")));
            this.barButtonItem27.Name = "barButtonItem27";
            resources.ApplyResources(this.barButtonItem28, "barButtonItem28");
            this.barButtonItem28.Id = 173;
            this.barButtonItem28.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem28.ImageOptions.SvgImage")));
            this.barButtonItem28.Name = "barButtonItem28";

            resources.ApplyResources(this.barEditItemDatasource, "barEditItemDatasource");
            this.barEditItemDatasource.Edit = this.repositoryItemComboBox1;
            this.barEditItemDatasource.Id = 175;
            this.barEditItemDatasource.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barEditItemDatasource.ImageOptions.Image")));
            this.barEditItemDatasource.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barEditItemDatasource.ImageOptions.LargeImage")));
            this.barEditItemDatasource.Name = "barEditItemDatasource";
            this.barEditItemDatasource.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barEditItemDatasource.EditValueChanged += new System.EventHandler(this.barEditItemDatasource_EditValueChanged);

            resources.ApplyResources(this.repositoryItemComboBox1, "repositoryItemComboBox1");
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBox1.Buttons")))),});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;

            resources.ApplyResources(this.barButtonDeleteDatasource, "barButtonDeleteDatasource");
            this.barButtonDeleteDatasource.Enabled = false;
            this.barButtonDeleteDatasource.Id = 176;
            this.barButtonDeleteDatasource.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonDeleteDatasource.ImageOptions.Image")));
            this.barButtonDeleteDatasource.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonDeleteDatasource.ImageOptions.LargeImage")));
            this.barButtonDeleteDatasource.Name = "barButtonDeleteDatasource";
            this.barButtonDeleteDatasource.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;

            resources.ApplyResources(this.barButtonGroup9, "barButtonGroup9");
            this.barButtonGroup9.Id = 177;
            this.barButtonGroup9.Name = "barButtonGroup9";

            resources.ApplyResources(this.barButtonItem30, "barButtonItem30");
            this.barButtonItem30.Id = 179;
            this.barButtonItem30.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem30.ImageOptions.Image")));
            this.barButtonItem30.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem30.ImageOptions.LargeImage")));
            this.barButtonItem30.Name = "barButtonItem30";

            resources.ApplyResources(this.barButtonGroup10, "barButtonGroup10");
            this.barButtonGroup10.Id = 180;
            this.barButtonGroup10.ItemLinks.Add(this.barEditItemDatasource);
            this.barButtonGroup10.ItemLinks.Add(this.barButtonEditDatasource);
            this.barButtonGroup10.ItemLinks.Add(this.barButtonDeleteDatasource);
            this.barButtonGroup10.Name = "barButtonGroup10";
            this.barButtonGroup10.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;

            resources.ApplyResources(this.barButtonEditDatasource, "barButtonEditDatasource");
            this.barButtonEditDatasource.Enabled = false;
            this.barButtonEditDatasource.Id = 182;
            this.barButtonEditDatasource.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonEditDatasource.ImageOptions.Image")));
            this.barButtonEditDatasource.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonEditDatasource.ImageOptions.LargeImage")));
            this.barButtonEditDatasource.Name = "barButtonEditDatasource";

            resources.ApplyResources(this.barButtonGroup11, "barButtonGroup11");
            this.barButtonGroup11.Id = 181;
            this.barButtonGroup11.ItemLinks.Add(this.barButtonAddExcel);
            this.barButtonGroup11.ItemLinks.Add(this.barButtonAddDatabase);
            this.barButtonGroup11.Name = "barButtonGroup11";

            this.barButtonSaveFile.ActAsDropDown = true;
            this.barButtonSaveFile.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            resources.ApplyResources(this.barButtonSaveFile, "barButtonSaveFile");
            this.barButtonSaveFile.DropDownControl = this.popupMenuSaveFile;
            this.barButtonSaveFile.Id = 185;
            this.barButtonSaveFile.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonSaveFile.ImageOptions.Image")));
            this.barButtonSaveFile.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonSaveFile.ImageOptions.LargeImage")));
            this.barButtonSaveFile.Name = "barButtonSaveFile";
            this.barButtonSaveFile.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;

            this.popupMenuSaveFile.ItemLinks.Add(this.barButtonSave);
            this.popupMenuSaveFile.ItemLinks.Add(this.barButtonSaveAs);
            this.popupMenuSaveFile.ItemLinks.Add(this.barButtonSaveToTemplate);
            this.popupMenuSaveFile.Name = "popupMenuSaveFile";
            this.popupMenuSaveFile.Ribbon = this.ribbonControl1;

            resources.ApplyResources(this.barButtonSaveAs, "barButtonSaveAs");
            this.barButtonSaveAs.Enabled = false;
            this.barButtonSaveAs.Id = 187;
            this.barButtonSaveAs.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonSaveAs.ImageOptions.Image")));
            this.barButtonSaveAs.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonSaveAs.ImageOptions.LargeImage")));
            this.barButtonSaveAs.Name = "barButtonSaveAs";

            resources.ApplyResources(this.barButtonSaveToTemplate, "barButtonSaveToTemplate");
            this.barButtonSaveToTemplate.Id = 189;
            this.barButtonSaveToTemplate.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonSaveToTemplate.ImageOptions.Image")));
            this.barButtonSaveToTemplate.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonSaveToTemplate.ImageOptions.LargeImage")));
            this.barButtonSaveToTemplate.Name = "barButtonSaveToTemplate";

            resources.ApplyResources(this.barButtonSaveAll, "barButtonSaveAll");
            this.barButtonSaveAll.Id = 188;
            this.barButtonSaveAll.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonSaveAll.ImageOptions.Image")));
            this.barButtonSaveAll.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonSaveAll.ImageOptions.LargeImage")));
            this.barButtonSaveAll.Name = "barButtonSaveAll";
            this.barButtonSaveAll.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;

            resources.ApplyResources(this.barButtonItemPrintWithOption, "barButtonItemPrintWithOption");
            this.barButtonItemPrintWithOption.Id = 194;
            this.barButtonItemPrintWithOption.Name = "barButtonItemPrintWithOption";

            resources.ApplyResources(this.barEditItemRecordRepeats, "barEditItemRecordRepeats");
            this.barEditItemRecordRepeats.Edit = this.repositoryItemSpinEdit1;
            this.barEditItemRecordRepeats.EditValue = "1";
            this.barEditItemRecordRepeats.Id = 195;
            this.barEditItemRecordRepeats.Name = "barEditItemRecordRepeats";
            this.barEditItemRecordRepeats.EditValueChanged += new System.EventHandler(this.barEditItemRecordRepeats_EditValueChanged);

            resources.ApplyResources(this.repositoryItemSpinEdit1, "repositoryItemSpinEdit1");
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemSpinEdit1.Buttons")))),});
            this.repositoryItemSpinEdit1.IsFloatValue = false;
            this.repositoryItemSpinEdit1.MaskSettings.Set("mask", resources.GetString("repositoryItemSpinEdit1.MaskSettings"));
            this.repositoryItemSpinEdit1.MaxValue = new decimal(new int[] { 10000, 0, 0, 0 });
            this.repositoryItemSpinEdit1.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";

            resources.ApplyResources(this.barEditItemRecordRange, "barEditItemRecordRange");
            this.barEditItemRecordRange.Edit = this.repositoryItemPopupContainerEdit1;
            this.barEditItemRecordRange.Id = 198;
            this.barEditItemRecordRange.Name = "barEditItemRecordRange";
            this.barEditItemRecordRange.EditValueChanged += new System.EventHandler(this.barEditItemRecordRange_EditValueChanged);

            resources.ApplyResources(this.repositoryItemPopupContainerEdit1, "repositoryItemPopupContainerEdit1");
            this.repositoryItemPopupContainerEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemPopupContainerEdit1.Buttons")))),});
            this.repositoryItemPopupContainerEdit1.Name = "repositoryItemPopupContainerEdit1";
            this.repositoryItemPopupContainerEdit1.PopupControl = this.popupContainerControl1;
            this.repositoryItemPopupContainerEdit1.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(this.repositoryItemPopupContainerEdit1_QueryResultValue);
            this.repositoryItemPopupContainerEdit1.QueryDisplayText += new DevExpress.XtraEditors.Controls.QueryDisplayTextEventHandler(this.repositoryItemPopupContainerEdit1_QueryDisplayText);
            this.repositoryItemPopupContainerEdit1.Popup += new System.EventHandler(this.repositoryItemPopupContainerEdit1_Popup);

            this.popupContainerControl1.Controls.Add(this.gridControl1);
            resources.ApplyResources(this.popupContainerControl1, "popupContainerControl1");
            this.popupContainerControl1.Name = "popupContainerControl1";

            resources.ApplyResources(this.gridControl1, "gridControl1");
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});

            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;

            resources.ApplyResources(this.barButtonItemAutoBuild, "barButtonItemAutoBuild");
            this.barButtonItemAutoBuild.Enabled = false;
            this.barButtonItemAutoBuild.Id = 199;
            this.barButtonItemAutoBuild.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemAutoBuild.ImageOptions.SvgImage")));
            this.barButtonItemAutoBuild.Name = "barButtonItemAutoBuild";
            this.barButtonItemAutoBuild.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAutoBuild_ItemClick);

            resources.ApplyResources(this.barButtonGroup12, "barButtonGroup12");
            this.barButtonGroup12.Id = 207;
            this.barButtonGroup12.ItemLinks.Add(this.diagramCommandFitToWidthBarButtonItem1);
            this.barButtonGroup12.ItemLinks.Add(this.diagramCommandFitToPageBarButtonItem1);
            this.barButtonGroup12.Name = "barButtonGroup12";

            resources.ApplyResources(this.barButtonGroup13, "barButtonGroup13");
            this.barButtonGroup13.Id = 209;
            this.barButtonGroup13.ItemLinks.Add(this.barButtonItemZoomIn);
            this.barButtonGroup13.ItemLinks.Add(this.barButtonItemZoomOut);
            this.barButtonGroup13.Name = "barButtonGroup13";

            resources.ApplyResources(this.barButtonItemZoomIn, "barButtonItemZoomIn");
            this.barButtonItemZoomIn.Enabled = false;
            this.barButtonItemZoomIn.Id = 210;
            this.barButtonItemZoomIn.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemZoomIn.ImageOptions.SvgImage")));
            this.barButtonItemZoomIn.Name = "barButtonItemZoomIn";
            this.barButtonItemZoomIn.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;

            resources.ApplyResources(this.barButtonItemZoomOut, "barButtonItemZoomOut");
            this.barButtonItemZoomOut.Enabled = false;
            this.barButtonItemZoomOut.Id = 211;
            this.barButtonItemZoomOut.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemZoomOut.ImageOptions.SvgImage")));
            this.barButtonItemZoomOut.Name = "barButtonItemZoomOut";
            this.barButtonItemZoomOut.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;

            // 
            // diagramHomeRibbonPage1
            // 
            this.diagramHomeRibbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.diagramClipboardRibbonPageGroup2,
            this.diagramToolsRibbonPageGroup2,
            this.diagramFontRibbonPageGroup2,
            this.diagramParagraphRibbonPageGroup2,
            this.diagramShowRibbonPageGroup2});
            this.diagramHomeRibbonPage1.Name = "diagramHomeRibbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.newBarButton);
            this.ribbonPageGroup1.ItemLinks.Add(this.openBarButton);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonSaveFile);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonSaveAll);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonPrint);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonQuickPrint);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItemPaperSetup);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            resources.ApplyResources(this.ribbonPageGroup1, "ribbonPageGroup1");
            // 
            // diagramClipboardRibbonPageGroup2
            // 
            this.diagramClipboardRibbonPageGroup2.AllowTextClipping = false;
            this.diagramClipboardRibbonPageGroup2.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.diagramClipboardRibbonPageGroup2.ItemLinks.Add(this.diagramCommandPasteBarButtonItem1);
            this.diagramClipboardRibbonPageGroup2.ItemLinks.Add(this.diagramCommandCutBarButtonItem1);
            this.diagramClipboardRibbonPageGroup2.ItemLinks.Add(this.diagramCommandCopyBarButtonItem1);
            this.diagramClipboardRibbonPageGroup2.ItemLinks.Add(this.barButtonItem11);
            this.diagramClipboardRibbonPageGroup2.Name = "diagramClipboardRibbonPageGroup2";
            resources.ApplyResources(this.diagramClipboardRibbonPageGroup2, "diagramClipboardRibbonPageGroup2");
            // 
            // diagramToolsRibbonPageGroup2
            // 
            this.diagramToolsRibbonPageGroup2.AllowTextClipping = false;
            this.diagramToolsRibbonPageGroup2.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.diagramToolsRibbonPageGroup2.ItemLinks.Add(this.diagramCommandSelectTool_PointerToolBarCheckItem1);
            this.diagramToolsRibbonPageGroup2.ItemLinks.Add(this.diagramCommandSelectTool_LineToolBarCheckItem1);
            this.diagramToolsRibbonPageGroup2.ItemLinks.Add(this.diagramCommandToolsContainerCheckDropDownItem2);
            this.diagramToolsRibbonPageGroup2.ItemLinks.Add(this.diagramCommandSelectTool_BarcodeToolBarCheckItem1);
            this.diagramToolsRibbonPageGroup2.ItemLinks.Add(this.diagramCommandSelectTool_QrcodeToolBarCheckItem1);
            this.diagramToolsRibbonPageGroup2.ItemLinks.Add(this.diagramCommandToolsContainerCheckDropDownItem1);
            this.diagramToolsRibbonPageGroup2.ItemLinks.Add(this.diagramCommandSelectTool_ImageToolBarItem1);
            this.diagramToolsRibbonPageGroup2.Name = "diagramToolsRibbonPageGroup2";
            // 
            // diagramFontRibbonPageGroup2
            // 
            this.diagramFontRibbonPageGroup2.AllowTextClipping = false;
            this.diagramFontRibbonPageGroup2.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.diagramFontRibbonPageGroup2.ItemLinks.Add(this.barButtonGroup5);
            this.diagramFontRibbonPageGroup2.ItemLinks.Add(this.barButtonGroup6);
            this.diagramFontRibbonPageGroup2.Name = "diagramFontRibbonPageGroup2";
            // 
            // diagramParagraphRibbonPageGroup2
            // 
            this.diagramParagraphRibbonPageGroup2.AllowTextClipping = false;
            this.diagramParagraphRibbonPageGroup2.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.diagramParagraphRibbonPageGroup2.ItemLinks.Add(this.barButtonGroup7);
            this.diagramParagraphRibbonPageGroup2.ItemLinks.Add(this.barButtonGroup8);
            this.diagramParagraphRibbonPageGroup2.Name = "diagramParagraphRibbonPageGroup2";
            // 
            // diagramShowRibbonPageGroup2
            // 
            this.diagramShowRibbonPageGroup2.AllowTextClipping = false;
            this.diagramShowRibbonPageGroup2.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.diagramShowRibbonPageGroup2.ItemLinks.Add(this.barButtonGroup12);
            this.diagramShowRibbonPageGroup2.ItemLinks.Add(this.barButtonGroup13);
            this.diagramShowRibbonPageGroup2.Name = "diagramShowRibbonPageGroup2";

            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2,
            this.diagramOptionsRibbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            resources.ApplyResources(this.ribbonPage1, "ribbonPage1");
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.diagramCommandSendToBackBarSplitButtonItem1);
            this.ribbonPageGroup2.ItemLinks.Add(this.diagramCommandBringToFrontBarSplitButtonItem1);
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItemAlignToLeft);
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItemAlignToRight);
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItemAlignToTop);
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItemAlignToBottom);
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItemAlignToHCenter);
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItemAlignToVCenter);
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItemAlignToLHCenter);
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItemAlignToLVCenter);
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItemAlignToHSpace);
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItemAlignToVSpace);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            resources.ApplyResources(this.ribbonPageGroup2, "ribbonPageGroup2");
            // 
            // diagramOptionsRibbonPageGroup1
            // 
            this.diagramOptionsRibbonPageGroup1.AllowTextClipping = false;
            this.diagramOptionsRibbonPageGroup1.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.diagramOptionsRibbonPageGroup1.ItemLinks.Add(this.diagramCommandSnapToItemsBarCheckItem1);
            this.diagramOptionsRibbonPageGroup1.ItemLinks.Add(this.diagramCommandSnapToGridBarCheckItem1);
            this.diagramOptionsRibbonPageGroup1.ItemLinks.Add(this.diagramCommandShowRulersBarCheckItem1);
            this.diagramOptionsRibbonPageGroup1.ItemLinks.Add(this.diagramCommandShowPageBreaksBarCheckItem1);
            this.diagramOptionsRibbonPageGroup1.ItemLinks.Add(this.diagramCommandShowGridBarCheckItem1);
            this.diagramOptionsRibbonPageGroup1.Name = "diagramOptionsRibbonPageGroup1";
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup3,
            this.ribbonPageGroup4,
            this.ribbonPageGroup5,
            this.ribbonPageGroup6});
            this.ribbonPage2.Name = "ribbonPage2";
            resources.ApplyResources(this.ribbonPage2, "ribbonPage2");
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.barButtonGroup10);
            this.ribbonPageGroup3.ItemLinks.Add(this.barButtonGroup11);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            resources.ApplyResources(this.ribbonPageGroup3, "ribbonPageGroup3");
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.barButtonItem25);
            this.ribbonPageGroup4.ItemLinks.Add(this.barButtonItem26);
            this.ribbonPageGroup4.ItemLinks.Add(this.barButtonItem27);
            this.ribbonPageGroup4.ItemLinks.Add(this.barButtonItem28);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            resources.ApplyResources(this.ribbonPageGroup4, "ribbonPageGroup4");
            this.ribbonPageGroup4.Visible = false;
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.barEditItemRecordRepeats);
            this.ribbonPageGroup5.ItemLinks.Add(this.barEditItemRecordRange);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            resources.ApplyResources(this.ribbonPageGroup5, "ribbonPageGroup5");
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.ItemLinks.Add(this.barButtonItemAutoBuild);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            resources.ApplyResources(this.ribbonPageGroup6, "ribbonPageGroup6");
            // 
            // repositoryItemFontEdit1
            // 
            resources.ApplyResources(this.repositoryItemFontEdit1, "repositoryItemFontEdit1");
            this.repositoryItemFontEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemFontEdit1.Buttons")))),});
            this.repositoryItemFontEdit1.Name = "repositoryItemFontEdit1";
            // 
            // repositoryItemDiagramFontSizeEdit1
            // 
            resources.ApplyResources(this.repositoryItemDiagramFontSizeEdit1, "repositoryItemDiagramFontSizeEdit1");
            this.repositoryItemDiagramFontSizeEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemDiagramFontSizeEdit1.Buttons")))),});
            this.repositoryItemDiagramFontSizeEdit1.Diagram = null;
            this.repositoryItemDiagramFontSizeEdit1.Name = "repositoryItemDiagramFontSizeEdit1";
            // 
            // repositoryItemCheckedComboBoxEdit1
            // 
            resources.ApplyResources(this.repositoryItemCheckedComboBoxEdit1, "repositoryItemCheckedComboBoxEdit1");
            this.repositoryItemCheckedComboBoxEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemCheckedComboBoxEdit1.Buttons")))),});
            this.repositoryItemCheckedComboBoxEdit1.Name = "repositoryItemCheckedComboBoxEdit1";
            // 
            // repositoryItemComboBox2
            // 
            resources.ApplyResources(this.repositoryItemComboBox2, "repositoryItemComboBox2");
            this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBox2.Buttons")))),});
            this.repositoryItemComboBox2.Items.AddRange(new object[] {
            resources.GetString("repositoryItemComboBox2.Items"),
            resources.GetString("repositoryItemComboBox2.Items1"),
            resources.GetString("repositoryItemComboBox2.Items2")});
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            this.repositoryItemComboBox2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // repositoryItemRecordRange
            // 
            this.repositoryItemRecordRange.AllowMultiSelect = true;
            resources.ApplyResources(this.repositoryItemRecordRange, "repositoryItemRecordRange");
            this.repositoryItemRecordRange.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemRecordRange.Buttons")))),});
            this.repositoryItemRecordRange.Name = "repositoryItemRecordRange";
            // 
            // repositoryItemGridLookUpEdit1
            // 
            resources.ApplyResources(this.repositoryItemGridLookUpEdit1, "repositoryItemGridLookUpEdit1");
            this.repositoryItemGridLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemGridLookUpEdit1.Buttons")))),});
            this.repositoryItemGridLookUpEdit1.Name = "repositoryItemGridLookUpEdit1";
            this.repositoryItemGridLookUpEdit1.PopupView = this.repositoryItemGridLookUpEdit1View;
            // 
            // repositoryItemGridLookUpEdit1View
            // 
            this.repositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            this.repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // ribbonStatusBar1
            // 
            resources.ApplyResources(this.ribbonStatusBar1, "ribbonStatusBar1");
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonControl1;
            // 
            // diagramViewRibbonPage1
            // 
            this.diagramViewRibbonPage1.Name = "diagramViewRibbonPage1";
            // 
            // diagramShowRibbonPageGroup1
            // 
            this.diagramShowRibbonPageGroup1.AllowTextClipping = false;
            this.diagramShowRibbonPageGroup1.Name = "diagramShowRibbonPageGroup1";
            resources.ApplyResources(this.diagramShowRibbonPageGroup1, "diagramShowRibbonPageGroup1");
            // 
            // diagramArrangeRibbonPageGroup1
            // 
            this.diagramArrangeRibbonPageGroup1.AllowTextClipping = false;
            this.diagramArrangeRibbonPageGroup1.Name = "diagramArrangeRibbonPageGroup1";
            resources.ApplyResources(this.diagramArrangeRibbonPageGroup1, "diagramArrangeRibbonPageGroup1");
            // 
            // diagramToolsRibbonPageGroup1
            // 
            this.diagramToolsRibbonPageGroup1.AllowTextClipping = false;
            this.diagramToolsRibbonPageGroup1.Name = "diagramToolsRibbonPageGroup1";
            resources.ApplyResources(this.diagramToolsRibbonPageGroup1, "diagramToolsRibbonPageGroup1");
            // 
            // diagramParagraphRibbonPageGroup1
            // 
            this.diagramParagraphRibbonPageGroup1.AllowTextClipping = false;
            this.diagramParagraphRibbonPageGroup1.Name = "diagramParagraphRibbonPageGroup1";
            resources.ApplyResources(this.diagramParagraphRibbonPageGroup1, "diagramParagraphRibbonPageGroup1");
            // 
            // diagramFontRibbonPageGroup1
            // 
            this.diagramFontRibbonPageGroup1.AllowTextClipping = false;
            this.diagramFontRibbonPageGroup1.Name = "diagramFontRibbonPageGroup1";
            resources.ApplyResources(this.diagramFontRibbonPageGroup1, "diagramFontRibbonPageGroup1");
            // 
            // diagramClipboardRibbonPageGroup1
            // 
            this.diagramClipboardRibbonPageGroup1.AllowTextClipping = false;
            this.diagramClipboardRibbonPageGroup1.Name = "diagramClipboardRibbonPageGroup1";
            resources.ApplyResources(this.diagramClipboardRibbonPageGroup1, "diagramClipboardRibbonPageGroup1");
            // 
            // barButtonGroup1
            // 
            this.barButtonGroup1.Id = 4;
            this.barButtonGroup1.Name = "barButtonGroup1";
            this.barButtonGroup1.Tag = "Commands";
            // 
            // barButtonGroup2
            // 
            this.barButtonGroup2.Id = 5;
            this.barButtonGroup2.Name = "barButtonGroup2";
            this.barButtonGroup2.Tag = "FileCommands";
            // 
            // barButtonGroup3
            // 
            this.barButtonGroup3.Id = 6;
            this.barButtonGroup3.Name = "barButtonGroup3";
            this.barButtonGroup3.Tag = "EditCommands";
            // 
            // barButtonGroup4
            // 
            this.barButtonGroup4.Id = 7;
            this.barButtonGroup4.Name = "barButtonGroup4";
            this.barButtonGroup4.Tag = "ViewCommands";
            // 
            // diagramBarController1
            // 
            this.diagramBarController1.BarItems.Add(this.diagramCommandNewFileBarButtonItem1);
            this.diagramBarController1.BarItems.Add(this.diagramCommandOpenFileBarButtonItem1);
            this.diagramBarController1.BarItems.Add(this.diagramCommandSaveFileAsBarButtonItem1);
            this.diagramBarController1.BarItems.Add(this.diagramCommandPrintMenuBarSplitButtonItem1);
            this.diagramBarController1.BarItems.Add(this.diagramCommandExportAsBarSplitButtonItem1);
            this.diagramBarController1.BarItems.Add(this.diagramCommandUndoBarButtonItem1);
            this.diagramBarController1.BarItems.Add(this.diagramCommandRedoBarButtonItem1);
            this.diagramBarController1.BarItems.Add(this.diagramCommandQuickPrintBarButtonItem1);
            this.diagramBarController1.BarItems.Add(this.diagramCommandExportDiagram_PNGBarButtonItem1);
            this.diagramBarController1.BarItems.Add(this.diagramCommandExportDiagram_JPEGBarButtonItem1);
            this.diagramBarController1.BarItems.Add(this.diagramCommandExportDiagram_BMPBarButtonItem1);
            this.diagramBarController1.BarItems.Add(this.diagramCommandExportDiagram_GIFBarButtonItem1);
            this.diagramBarController1.BarItems.Add(this.diagramCommandShowRulersBarCheckItem1);
            this.diagramBarController1.BarItems.Add(this.diagramCommandShowGridBarCheckItem1);
            this.diagramBarController1.BarItems.Add(this.diagramCommandShowPageBreaksBarCheckItem1);
            this.diagramBarController1.BarItems.Add(this.diagramCommandFitToPageBarButtonItem1);
            this.diagramBarController1.BarItems.Add(this.diagramCommandFitToWidthBarButtonItem1);
            this.diagramBarController1.BarItems.Add(this.diagramCommandPageOrientation_HorizontalBarCheckItem1);
            this.diagramBarController1.BarItems.Add(this.diagramCommandPageOrientation_VerticalBarCheckItem1);
            this.diagramBarController1.BarItems.Add(this.diagramCommandPageSize_LetterBarCheckItem1);
            this.diagramBarController1.BarItems.Add(this.diagramCommandPageSize_TabloidBarCheckItem1);
            this.diagramBarController1.BarItems.Add(this.diagramCommandPageSize_LegalBarCheckItem1);
            this.diagramBarController1.BarItems.Add(this.diagramCommandPageSize_StatementBarCheckItem1);
            this.diagramBarController1.BarItems.Add(this.diagramCommandPageSize_ExecutiveBarCheckItem1);
            this.diagramBarController1.BarItems.Add(this.diagramCommandPageSize_A3BarCheckItem1);
            this.diagramBarController1.BarItems.Add(this.diagramCommandPageSize_A4BarCheckItem1);
            this.diagramBarController1.BarItems.Add(this.diagramCommandPageSize_A5BarCheckItem1);
            this.diagramBarController1.BarItems.Add(this.diagramCommandPageSize_B4BarCheckItem1);
            this.diagramBarController1.BarItems.Add(this.diagramCommandPageSize_B5BarCheckItem1);
            this.diagramBarController1.BarItems.Add(this.diagramCommandFitToDrawingBarButtonItem1);
            this.diagramBarController1.BarItems.Add(this.diagramCommandSetPageParameters_PageSizeBarButtonItem1);
            this.diagramBarController1.BarItems.Add(this.diagramCommandAutoSize_NoneBarCheckItem1);
            this.diagramBarController1.BarItems.Add(this.diagramCommandAutoSize_FillBarCheckItem1);
            this.diagramBarController1.BarItems.Add(this.diagramCommandSnapToItemsBarCheckItem1);
            this.diagramBarController1.BarItems.Add(this.diagramCommandSnapToGridBarCheckItem1);
            this.diagramBarController1.BarItems.Add(this.diagramCommandTreeLayout_UpBarButtonItem1);
            this.diagramBarController1.BarItems.Add(this.diagramCommandSugiyamaLayout_UpBarButtonItem1);
            this.diagramBarController1.BarItems.Add(this.diagramCommandPasteBarButtonItem1);
            this.diagramBarController1.BarItems.Add(this.diagramCommandCutBarButtonItem1);
            this.diagramBarController1.BarItems.Add(this.diagramCommandCopyBarButtonItem1);
            this.diagramBarController1.BarItems.Add(this.diagramCommandFontFamilyBarEditItem1);
            this.diagramBarController1.BarItems.Add(this.diagramCommandFontSizeBarEditItem1);
            this.diagramBarController1.BarItems.Add(this.diagramCommandIncreaseFontSizeBarButtonItem1);
            this.diagramBarController1.BarItems.Add(this.diagramCommandDecreaseFontSizeBarButtonItem1);
            this.diagramBarController1.BarItems.Add(this.diagramCommandToggleFontBoldBarCheckItem1);
            this.diagramBarController1.BarItems.Add(this.diagramCommandToggleFontItalicBarCheckItem1);
            this.diagramBarController1.BarItems.Add(this.diagramCommandToggleFontUnderlineBarCheckItem1);
        }
    }
}
