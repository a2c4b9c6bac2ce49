using DevExpress.XtraBars;
using DevExpress.XtraPrinting;

namespace BrilaRia
{
    public partial class MainForm
    {
        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeFileItemsAndFormLayout()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.diagramBarController1.BarItems.Add(this.diagramCommandToggleFontStrikethroughBarCheckItem1);
            this.diagramBarController1.BarItems.Add(this.diagramCommandForegroundColorBarSplitButtonItem1);
            this.diagramBarController1.BarItems.Add(this.diagramCommandSetVerticalAlignment_TopBarCheckItem1);
            this.diagramBarController1.BarItems.Add(this.diagramCommandSetVerticalAlignment_CenterBarCheckItem1);
            this.diagramBarController1.BarItems.Add(this.diagramCommandSetVerticalAlignment_BottomBarCheckItem1);
            this.diagramBarController1.BarItems.Add(this.diagramCommandSetHorizontalAlignment_LeftBarCheckItem1);
            this.diagramBarController1.BarItems.Add(this.diagramCommandSetHorizontalAlignment_CenterBarCheckItem1);
            this.diagramBarController1.BarItems.Add(this.diagramCommandSetHorizontalAlignment_RightBarCheckItem1);
            this.diagramBarController1.BarItems.Add(this.diagramCommandSelectTool_PointerToolBarCheckItem1);
            this.diagramBarController1.BarItems.Add(this.diagramCommandSelectTool_LineToolBarCheckItem1);
            this.diagramBarController1.BarItems.Add(this.diagramCommandSelectTool_BarcodeToolBarCheckItem1);
            this.diagramBarController1.BarItems.Add(this.diagramCommandSelectTool_QrcodeToolBarCheckItem1);
            this.diagramBarController1.BarItems.Add(this.diagramCommandSelectTool_TextToolBarCheckItem1);
            this.diagramBarController1.BarItems.Add(this.diagramCommandSelectTool_TextToolBarCheckItem2);
            this.diagramBarController1.BarItems.Add(this.diagramCommandSelectTool_ImageToolBarItem1);
            this.diagramBarController1.BarItems.Add(this.diagramCommandToolsContainerCheckDropDownItem1);
            this.diagramBarController1.BarItems.Add(this.diagramCommandToolsContainerCheckDropDownItem2);
            this.diagramBarController1.BarItems.Add(this.diagramCommandSelectTool_RectangleToolBarCheckItem1);
            this.diagramBarController1.BarItems.Add(this.diagramCommandSelectTool_EllipseToolBarCheckItem1);
            this.diagramBarController1.BarItems.Add(this.diagramCommandSelectTool_RightTriangleToolBarCheckItem1);
            this.diagramBarController1.BarItems.Add(this.diagramCommandSelectTool_HexagonToolBarCheckItem1);
            this.diagramBarController1.BarItems.Add(this.diagramCommandBackgroundColorBarSplitButtonItem1);
            this.diagramBarController1.BarItems.Add(this.diagramCommandStrokeColorBarSplitButtonItem1);
            this.diagramBarController1.BarItems.Add(this.diagramCommandBringToFrontBarSplitButtonItem1);
            this.diagramBarController1.BarItems.Add(this.diagramCommandSendToBackBarSplitButtonItem1);
            this.diagramBarController1.BarItems.Add(this.diagramCommandBringForwardBarButtonItem1);
            this.diagramBarController1.BarItems.Add(this.diagramCommandBringToFrontBarButtonItem1);
            this.diagramBarController1.BarItems.Add(this.diagramCommandSendBackwardBarButtonItem1);
            this.diagramBarController1.BarItems.Add(this.diagramCommandSendToBackBarButtonItem1);
            this.diagramBarController1.BarItems.Add(this.barButtonSave);
            this.diagramBarController1.BarItems.Add(this.barButtonSaveAs);
            this.diagramBarController1.BarItems.Add(this.barButtonSaveToTemplate);
            this.diagramBarController1.BarItems.Add(this.barButtonPrint);
            this.diagramBarController1.BarItems.Add(this.barButtonQuickPrint);
            this.diagramBarController1.BarItems.Add(this.barButtonItemPaperSetup);
            this.diagramBarController1.BarItems.Add(this.barButtonItem11);
            this.diagramBarController1.BarItems.Add(this.barButtonItemAlignToLeft);
            this.diagramBarController1.BarItems.Add(this.barButtonItemAlignToRight);
            this.diagramBarController1.BarItems.Add(this.barButtonItemAlignToTop);
            this.diagramBarController1.BarItems.Add(this.barButtonItemAlignToBottom);
            this.diagramBarController1.BarItems.Add(this.barButtonItemAlignToHCenter);
            this.diagramBarController1.BarItems.Add(this.barButtonItemAlignToVCenter);
            this.diagramBarController1.BarItems.Add(this.barButtonItemAlignToLHCenter);
            this.diagramBarController1.BarItems.Add(this.barButtonItemAlignToLVCenter);
            this.diagramBarController1.BarItems.Add(this.barButtonItemAlignToHSpace);
            this.diagramBarController1.BarItems.Add(this.barButtonItemAlignToVSpace);
            this.diagramBarController1.BarItems.Add(this.barButtonItemZoomIn);
            this.diagramBarController1.BarItems.Add(this.barButtonItemZoomOut);
            
            // 
            // diagramCommandNewFileBarButtonItem1
            // 
            resources.ApplyResources(this.diagramCommandNewFileBarButtonItem1, "diagramCommandNewFileBarButtonItem1");
            this.diagramCommandNewFileBarButtonItem1.Enabled = false;
            this.diagramCommandNewFileBarButtonItem1.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.diagramCommandNewFileBarButtonItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("diagramCommandNewFileBarButtonItem1.ImageOptions.Image")));
            this.diagramCommandNewFileBarButtonItem1.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("diagramCommandNewFileBarButtonItem1.ImageOptions.LargeImage")));
            this.diagramCommandNewFileBarButtonItem1.Name = "diagramCommandNewFileBarButtonItem1";
            // 
            // diagramCommandOpenFileBarButtonItem1
            // 
            resources.ApplyResources(this.diagramCommandOpenFileBarButtonItem1, "diagramCommandOpenFileBarButtonItem1");
            this.diagramCommandOpenFileBarButtonItem1.Enabled = false;
            this.diagramCommandOpenFileBarButtonItem1.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.diagramCommandOpenFileBarButtonItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("diagramCommandOpenFileBarButtonItem1.ImageOptions.Image")));
            this.diagramCommandOpenFileBarButtonItem1.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("diagramCommandOpenFileBarButtonItem1.ImageOptions.LargeImage")));
            this.diagramCommandOpenFileBarButtonItem1.Name = "diagramCommandOpenFileBarButtonItem1";
            // 
            // diagramCommandSaveFileAsBarButtonItem1
            // 
            resources.ApplyResources(this.diagramCommandSaveFileAsBarButtonItem1, "diagramCommandSaveFileAsBarButtonItem1");
            this.diagramCommandSaveFileAsBarButtonItem1.Enabled = false;
            this.diagramCommandSaveFileAsBarButtonItem1.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.diagramCommandSaveFileAsBarButtonItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("diagramCommandSaveFileAsBarButtonItem1.ImageOptions.Image")));
            this.diagramCommandSaveFileAsBarButtonItem1.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("diagramCommandSaveFileAsBarButtonItem1.ImageOptions.LargeImage")));
            this.diagramCommandSaveFileAsBarButtonItem1.Name = "diagramCommandSaveFileAsBarButtonItem1";
            // 
            // diagramCommandPrintMenuBarSplitButtonItem1
            // 
            this.diagramCommandPrintMenuBarSplitButtonItem1.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            resources.ApplyResources(this.diagramCommandPrintMenuBarSplitButtonItem1, "diagramCommandPrintMenuBarSplitButtonItem1");
            this.diagramCommandPrintMenuBarSplitButtonItem1.DropDownControl = this.popupMenu1;
            this.diagramCommandPrintMenuBarSplitButtonItem1.Enabled = false;
            this.diagramCommandPrintMenuBarSplitButtonItem1.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.diagramCommandPrintMenuBarSplitButtonItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("diagramCommandPrintMenuBarSplitButtonItem1.ImageOptions.Image")));
            this.diagramCommandPrintMenuBarSplitButtonItem1.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("diagramCommandPrintMenuBarSplitButtonItem1.ImageOptions.LargeImage")));
            this.diagramCommandPrintMenuBarSplitButtonItem1.Name = "diagramCommandPrintMenuBarSplitButtonItem1";
            // 
            // popupMenu1
            // 
            this.popupMenu1.ItemLinks.Add(this.diagramCommandQuickPrintBarButtonItem1);
            this.popupMenu1.Name = "popupMenu1";
            this.popupMenu1.Ribbon = this.ribbonControl1;
            // 
            // diagramCommandExportAsBarSplitButtonItem1
            // 
            this.diagramCommandExportAsBarSplitButtonItem1.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            resources.ApplyResources(this.diagramCommandExportAsBarSplitButtonItem1, "diagramCommandExportAsBarSplitButtonItem1");
            this.diagramCommandExportAsBarSplitButtonItem1.DropDownControl = this.popupMenu2;
            this.diagramCommandExportAsBarSplitButtonItem1.Enabled = false;
            this.diagramCommandExportAsBarSplitButtonItem1.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.diagramCommandExportAsBarSplitButtonItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("diagramCommandExportAsBarSplitButtonItem1.ImageOptions.Image")));
            this.diagramCommandExportAsBarSplitButtonItem1.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("diagramCommandExportAsBarSplitButtonItem1.ImageOptions.LargeImage")));
            this.diagramCommandExportAsBarSplitButtonItem1.Name = "diagramCommandExportAsBarSplitButtonItem1";
            // 
            // popupMenu2
            // 
            this.popupMenu2.ItemLinks.Add(this.diagramCommandExportDiagram_PNGBarButtonItem1);
            this.popupMenu2.ItemLinks.Add(this.diagramCommandExportDiagram_JPEGBarButtonItem1);
            this.popupMenu2.ItemLinks.Add(this.diagramCommandExportDiagram_BMPBarButtonItem1);
            this.popupMenu2.ItemLinks.Add(this.diagramCommandExportDiagram_GIFBarButtonItem1);
            this.popupMenu2.Name = "popupMenu2";
            this.popupMenu2.Ribbon = this.ribbonControl1;
            // 
            // barButtonItem14
            // 
            resources.ApplyResources(this.barButtonItem14, "barButtonItem14");
            this.barButtonItem14.Id = 157;
            this.barButtonItem14.Name = "barButtonItem14";
            this.barButtonItem14.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // barButtonItem2
            // 
            resources.ApplyResources(this.barButtonItem2, "barButtonItem2");
            this.barButtonItem2.Id = 199;
            this.barButtonItem2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem2.ImageOptions.SvgImage")));
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonQuickPrint
            // 
            resources.ApplyResources(this.barButtonQuickPrint, "barButtonQuickPrint");
            this.barButtonQuickPrint.Id = 212;
            this.barButtonQuickPrint.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonQuickPrint.ImageOptions.SvgImage")));
            this.barButtonQuickPrint.Name = "barButtonQuickPrint";
            // 
            // barButtonItemPaperSetup
            // 
            resources.ApplyResources(this.barButtonItemPaperSetup, "barButtonItemPaperSetup");
            this.barButtonItemPaperSetup.Id = 213;
            this.barButtonItemPaperSetup.Caption = global::BrilaRia.Properties.Resources.pagesetup;
            this.barButtonItemPaperSetup.ImageOptions.SvgImage = global::BrilaRia.Properties.Resources.pagesetupimage;
            this.barButtonItemPaperSetup.Name = "barButtonItemPaperSetup";
            // 
            // MainForm
            // 
            this.AllowFormGlass = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dockPanel2);
            this.Controls.Add(this.dockPanel1);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.ribbonControl1);
            this.IconOptions.Image = global::BrilaRia.Properties.Resources.icon24x24;
            this.IsMdiContainer = true;
            this.Name = "MainForm";
            this.Ribbon = this.ribbonControl1;
            this.StatusBar = this.ribbonStatusBar1;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel2.ResumeLayout(false);
            this.dockPanel2_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemFontEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDiagramFontSizeEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuTextShape)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuSaveFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).EndInit();
            this.popupContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemFontEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDiagramFontSizeEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRecordRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diagramBarController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion

    }
}
