namespace BrilaRia {
    public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm {
        
        private void InitializeViewAndFontItems() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            // 
            // diagramCommandShowRulersBarCheckItem1
            // 
            this.diagramCommandShowRulersBarCheckItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            resources.ApplyResources(this.diagramCommandShowRulersBarCheckItem1, "diagramCommandShowRulersBarCheckItem1");
            this.diagramCommandShowRulersBarCheckItem1.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.diagramCommandShowRulersBarCheckItem1.Enabled = false;
            this.diagramCommandShowRulersBarCheckItem1.Id = 56;
            this.diagramCommandShowRulersBarCheckItem1.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.diagramCommandShowRulersBarCheckItem1.Name = "diagramCommandShowRulersBarCheckItem1";
            this.diagramCommandShowRulersBarCheckItem1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // diagramCommandShowGridBarCheckItem1
            // 
            this.diagramCommandShowGridBarCheckItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            resources.ApplyResources(this.diagramCommandShowGridBarCheckItem1, "diagramCommandShowGridBarCheckItem1");
            this.diagramCommandShowGridBarCheckItem1.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.diagramCommandShowGridBarCheckItem1.Enabled = false;
            this.diagramCommandShowGridBarCheckItem1.Id = 57;
            this.diagramCommandShowGridBarCheckItem1.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.diagramCommandShowGridBarCheckItem1.Name = "diagramCommandShowGridBarCheckItem1";
            this.diagramCommandShowGridBarCheckItem1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // diagramCommandShowPageBreaksBarCheckItem1
            // 
            this.diagramCommandShowPageBreaksBarCheckItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            resources.ApplyResources(this.diagramCommandShowPageBreaksBarCheckItem1, "diagramCommandShowPageBreaksBarCheckItem1");
            this.diagramCommandShowPageBreaksBarCheckItem1.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.diagramCommandShowPageBreaksBarCheckItem1.Enabled = false;
            this.diagramCommandShowPageBreaksBarCheckItem1.Id = 58;
            this.diagramCommandShowPageBreaksBarCheckItem1.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.diagramCommandShowPageBreaksBarCheckItem1.Name = "diagramCommandShowPageBreaksBarCheckItem1";
            this.diagramCommandShowPageBreaksBarCheckItem1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // diagramCommandFitToPageBarButtonItem1
            // 
            resources.ApplyResources(this.diagramCommandFitToPageBarButtonItem1, "diagramCommandFitToPageBarButtonItem1");
            this.diagramCommandFitToPageBarButtonItem1.Enabled = false;
            this.diagramCommandFitToPageBarButtonItem1.Id = 59;
            this.diagramCommandFitToPageBarButtonItem1.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.diagramCommandFitToPageBarButtonItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("diagramCommandFitToPageBarButtonItem1.ImageOptions.Image")));
            this.diagramCommandFitToPageBarButtonItem1.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("diagramCommandFitToPageBarButtonItem1.ImageOptions.LargeImage")));
            this.diagramCommandFitToPageBarButtonItem1.Name = "diagramCommandFitToPageBarButtonItem1";
            this.diagramCommandFitToPageBarButtonItem1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // diagramCommandFitToWidthBarButtonItem1
            // 
            resources.ApplyResources(this.diagramCommandFitToWidthBarButtonItem1, "diagramCommandFitToWidthBarButtonItem1");
            this.diagramCommandFitToWidthBarButtonItem1.Enabled = false;
            this.diagramCommandFitToWidthBarButtonItem1.Id = 60;
            this.diagramCommandFitToWidthBarButtonItem1.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.diagramCommandFitToWidthBarButtonItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("diagramCommandFitToWidthBarButtonItem1.ImageOptions.Image")));
            this.diagramCommandFitToWidthBarButtonItem1.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("diagramCommandFitToWidthBarButtonItem1.ImageOptions.LargeImage")));
            this.diagramCommandFitToWidthBarButtonItem1.Name = "diagramCommandFitToWidthBarButtonItem1";
            this.diagramCommandFitToWidthBarButtonItem1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // diagramCommandPageOrientation_HorizontalBarCheckItem1
            // 
            resources.ApplyResources(this.diagramCommandPageOrientation_HorizontalBarCheckItem1, "diagramCommandPageOrientation_HorizontalBarCheckItem1");
            this.diagramCommandPageOrientation_HorizontalBarCheckItem1.Enabled = false;
            this.diagramCommandPageOrientation_HorizontalBarCheckItem1.Id = 64;
            this.diagramCommandPageOrientation_HorizontalBarCheckItem1.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.diagramCommandPageOrientation_HorizontalBarCheckItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("diagramCommandPageOrientation_HorizontalBarCheckItem1.ImageOptions.Image")));
            this.diagramCommandPageOrientation_HorizontalBarCheckItem1.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("diagramCommandPageOrientation_HorizontalBarCheckItem1.ImageOptions.LargeImage")));
            this.diagramCommandPageOrientation_HorizontalBarCheckItem1.Name = "diagramCommandPageOrientation_HorizontalBarCheckItem1";
            // 
            // diagramCommandPageOrientation_VerticalBarCheckItem1
            // 
            resources.ApplyResources(this.diagramCommandPageOrientation_VerticalBarCheckItem1, "diagramCommandPageOrientation_VerticalBarCheckItem1");
            this.diagramCommandPageOrientation_VerticalBarCheckItem1.Enabled = false;
            this.diagramCommandPageOrientation_VerticalBarCheckItem1.Id = 65;
            this.diagramCommandPageOrientation_VerticalBarCheckItem1.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.diagramCommandPageOrientation_VerticalBarCheckItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("diagramCommandPageOrientation_VerticalBarCheckItem1.ImageOptions.Image")));
            this.diagramCommandPageOrientation_VerticalBarCheckItem1.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("diagramCommandPageOrientation_VerticalBarCheckItem1.ImageOptions.LargeImage")));
            this.diagramCommandPageOrientation_VerticalBarCheckItem1.Name = "diagramCommandPageOrientation_VerticalBarCheckItem1";
            // 
            // diagramCommandPageSize_LetterBarCheckItem1
            // 
            this.diagramCommandPageSize_LetterBarCheckItem1.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.diagramCommandPageSize_LetterBarCheckItem1, "diagramCommandPageSize_LetterBarCheckItem1");
            this.diagramCommandPageSize_LetterBarCheckItem1.Enabled = false;
            this.diagramCommandPageSize_LetterBarCheckItem1.Id = 66;
            this.diagramCommandPageSize_LetterBarCheckItem1.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.diagramCommandPageSize_LetterBarCheckItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("diagramCommandPageSize_LetterBarCheckItem1.ImageOptions.Image")));
            this.diagramCommandPageSize_LetterBarCheckItem1.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("diagramCommandPageSize_LetterBarCheckItem1.ImageOptions.LargeImage")));
            this.diagramCommandPageSize_LetterBarCheckItem1.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.diagramCommandPageSize_LetterBarCheckItem1.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.diagramCommandPageSize_LetterBarCheckItem1.ItemInMenuAppearance.Pressed.Options.UseTextOptions = true;
            this.diagramCommandPageSize_LetterBarCheckItem1.ItemInMenuAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.diagramCommandPageSize_LetterBarCheckItem1.Name = "diagramCommandPageSize_LetterBarCheckItem1";
            // 
            // diagramCommandPageSize_TabloidBarCheckItem1
            // 
            this.diagramCommandPageSize_TabloidBarCheckItem1.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.diagramCommandPageSize_TabloidBarCheckItem1, "diagramCommandPageSize_TabloidBarCheckItem1");
            this.diagramCommandPageSize_TabloidBarCheckItem1.Enabled = false;
            this.diagramCommandPageSize_TabloidBarCheckItem1.Id = 67;
            this.diagramCommandPageSize_TabloidBarCheckItem1.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.diagramCommandPageSize_TabloidBarCheckItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("diagramCommandPageSize_TabloidBarCheckItem1.ImageOptions.Image")));
            this.diagramCommandPageSize_TabloidBarCheckItem1.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("diagramCommandPageSize_TabloidBarCheckItem1.ImageOptions.LargeImage")));
            this.diagramCommandPageSize_TabloidBarCheckItem1.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.diagramCommandPageSize_TabloidBarCheckItem1.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.diagramCommandPageSize_TabloidBarCheckItem1.ItemInMenuAppearance.Pressed.Options.UseTextOptions = true;
            this.diagramCommandPageSize_TabloidBarCheckItem1.ItemInMenuAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.diagramCommandPageSize_TabloidBarCheckItem1.Name = "diagramCommandPageSize_TabloidBarCheckItem1";
            // 
            // diagramCommandPageSize_LegalBarCheckItem1
            // 
            this.diagramCommandPageSize_LegalBarCheckItem1.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.diagramCommandPageSize_LegalBarCheckItem1, "diagramCommandPageSize_LegalBarCheckItem1");
            this.diagramCommandPageSize_LegalBarCheckItem1.Enabled = false;
            this.diagramCommandPageSize_LegalBarCheckItem1.Id = 68;
            this.diagramCommandPageSize_LegalBarCheckItem1.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.diagramCommandPageSize_LegalBarCheckItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("diagramCommandPageSize_LegalBarCheckItem1.ImageOptions.Image")));
            this.diagramCommandPageSize_LegalBarCheckItem1.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("diagramCommandPageSize_LegalBarCheckItem1.ImageOptions.LargeImage")));
            this.diagramCommandPageSize_LegalBarCheckItem1.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.diagramCommandPageSize_LegalBarCheckItem1.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.diagramCommandPageSize_LegalBarCheckItem1.ItemInMenuAppearance.Pressed.Options.UseTextOptions = true;
            this.diagramCommandPageSize_LegalBarCheckItem1.ItemInMenuAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.diagramCommandPageSize_LegalBarCheckItem1.Name = "diagramCommandPageSize_LegalBarCheckItem1";
            // 
            // diagramCommandPageSize_StatementBarCheckItem1
            // 
            this.diagramCommandPageSize_StatementBarCheckItem1.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.diagramCommandPageSize_StatementBarCheckItem1, "diagramCommandPageSize_StatementBarCheckItem1");
            this.diagramCommandPageSize_StatementBarCheckItem1.Enabled = false;
            this.diagramCommandPageSize_StatementBarCheckItem1.Id = 69;
            this.diagramCommandPageSize_StatementBarCheckItem1.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.diagramCommandPageSize_StatementBarCheckItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("diagramCommandPageSize_StatementBarCheckItem1.ImageOptions.Image")));
            this.diagramCommandPageSize_StatementBarCheckItem1.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("diagramCommandPageSize_StatementBarCheckItem1.ImageOptions.LargeImage")));
            this.diagramCommandPageSize_StatementBarCheckItem1.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.diagramCommandPageSize_StatementBarCheckItem1.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.diagramCommandPageSize_StatementBarCheckItem1.ItemInMenuAppearance.Pressed.Options.UseTextOptions = true;
            this.diagramCommandPageSize_StatementBarCheckItem1.ItemInMenuAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.diagramCommandPageSize_StatementBarCheckItem1.Name = "diagramCommandPageSize_StatementBarCheckItem1";
            // 
            // diagramCommandPageSize_ExecutiveBarCheckItem1
            // 
            this.diagramCommandPageSize_ExecutiveBarCheckItem1.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.diagramCommandPageSize_ExecutiveBarCheckItem1, "diagramCommandPageSize_ExecutiveBarCheckItem1");
            this.diagramCommandPageSize_ExecutiveBarCheckItem1.Enabled = false;
            this.diagramCommandPageSize_ExecutiveBarCheckItem1.Id = 70;
            this.diagramCommandPageSize_ExecutiveBarCheckItem1.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.diagramCommandPageSize_ExecutiveBarCheckItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("diagramCommandPageSize_ExecutiveBarCheckItem1.ImageOptions.Image")));
            this.diagramCommandPageSize_ExecutiveBarCheckItem1.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("diagramCommandPageSize_ExecutiveBarCheckItem1.ImageOptions.LargeImage")));
            this.diagramCommandPageSize_ExecutiveBarCheckItem1.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.diagramCommandPageSize_ExecutiveBarCheckItem1.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.diagramCommandPageSize_ExecutiveBarCheckItem1.ItemInMenuAppearance.Pressed.Options.UseTextOptions = true;
            this.diagramCommandPageSize_ExecutiveBarCheckItem1.ItemInMenuAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.diagramCommandPageSize_ExecutiveBarCheckItem1.Name = "diagramCommandPageSize_ExecutiveBarCheckItem1";
            // 
            // diagramCommandPageSize_A3BarCheckItem1
            // 
            this.diagramCommandPageSize_A3BarCheckItem1.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.diagramCommandPageSize_A3BarCheckItem1, "diagramCommandPageSize_A3BarCheckItem1");
            this.diagramCommandPageSize_A3BarCheckItem1.Enabled = false;
            this.diagramCommandPageSize_A3BarCheckItem1.Id = 71;
            this.diagramCommandPageSize_A3BarCheckItem1.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.diagramCommandPageSize_A3BarCheckItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("diagramCommandPageSize_A3BarCheckItem1.ImageOptions.Image")));
            this.diagramCommandPageSize_A3BarCheckItem1.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("diagramCommandPageSize_A3BarCheckItem1.ImageOptions.LargeImage")));
            this.diagramCommandPageSize_A3BarCheckItem1.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.diagramCommandPageSize_A3BarCheckItem1.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.diagramCommandPageSize_A3BarCheckItem1.ItemInMenuAppearance.Pressed.Options.UseTextOptions = true;
            this.diagramCommandPageSize_A3BarCheckItem1.ItemInMenuAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.diagramCommandPageSize_A3BarCheckItem1.Name = "diagramCommandPageSize_A3BarCheckItem1";
            // 
            // diagramCommandPageSize_A4BarCheckItem1
            // 
            this.diagramCommandPageSize_A4BarCheckItem1.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.diagramCommandPageSize_A4BarCheckItem1, "diagramCommandPageSize_A4BarCheckItem1");
            this.diagramCommandPageSize_A4BarCheckItem1.Enabled = false;
            this.diagramCommandPageSize_A4BarCheckItem1.Id = 72;
            this.diagramCommandPageSize_A4BarCheckItem1.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.diagramCommandPageSize_A4BarCheckItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("diagramCommandPageSize_A4BarCheckItem1.ImageOptions.Image")));
            this.diagramCommandPageSize_A4BarCheckItem1.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("diagramCommandPageSize_A4BarCheckItem1.ImageOptions.LargeImage")));
            this.diagramCommandPageSize_A4BarCheckItem1.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.diagramCommandPageSize_A4BarCheckItem1.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.diagramCommandPageSize_A4BarCheckItem1.ItemInMenuAppearance.Pressed.Options.UseTextOptions = true;
            this.diagramCommandPageSize_A4BarCheckItem1.ItemInMenuAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.diagramCommandPageSize_A4BarCheckItem1.Name = "diagramCommandPageSize_A4BarCheckItem1";
            // 
            // diagramCommandPageSize_A5BarCheckItem1
            // 
            this.diagramCommandPageSize_A5BarCheckItem1.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.diagramCommandPageSize_A5BarCheckItem1, "diagramCommandPageSize_A5BarCheckItem1");
            this.diagramCommandPageSize_A5BarCheckItem1.Enabled = false;
            this.diagramCommandPageSize_A5BarCheckItem1.Id = 73;
            this.diagramCommandPageSize_A5BarCheckItem1.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.diagramCommandPageSize_A5BarCheckItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("diagramCommandPageSize_A5BarCheckItem1.ImageOptions.Image")));
            this.diagramCommandPageSize_A5BarCheckItem1.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("diagramCommandPageSize_A5BarCheckItem1.ImageOptions.LargeImage")));
            this.diagramCommandPageSize_A5BarCheckItem1.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.diagramCommandPageSize_A5BarCheckItem1.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.diagramCommandPageSize_A5BarCheckItem1.ItemInMenuAppearance.Pressed.Options.UseTextOptions = true;
            this.diagramCommandPageSize_A5BarCheckItem1.ItemInMenuAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.diagramCommandPageSize_A5BarCheckItem1.Name = "diagramCommandPageSize_A5BarCheckItem1";
            // 
            // diagramCommandPageSize_B4BarCheckItem1
            // 
            this.diagramCommandPageSize_B4BarCheckItem1.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.diagramCommandPageSize_B4BarCheckItem1, "diagramCommandPageSize_B4BarCheckItem1");
            this.diagramCommandPageSize_B4BarCheckItem1.Enabled = false;
            this.diagramCommandPageSize_B4BarCheckItem1.Id = 74;
            this.diagramCommandPageSize_B4BarCheckItem1.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.diagramCommandPageSize_B4BarCheckItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("diagramCommandPageSize_B4BarCheckItem1.ImageOptions.Image")));
            this.diagramCommandPageSize_B4BarCheckItem1.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("diagramCommandPageSize_B4BarCheckItem1.ImageOptions.LargeImage")));
            this.diagramCommandPageSize_B4BarCheckItem1.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.diagramCommandPageSize_B4BarCheckItem1.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.diagramCommandPageSize_B4BarCheckItem1.ItemInMenuAppearance.Pressed.Options.UseTextOptions = true;
            this.diagramCommandPageSize_B4BarCheckItem1.ItemInMenuAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.diagramCommandPageSize_B4BarCheckItem1.Name = "diagramCommandPageSize_B4BarCheckItem1";
            // 
            // diagramCommandPageSize_B5BarCheckItem1
            // 
            this.diagramCommandPageSize_B5BarCheckItem1.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.diagramCommandPageSize_B5BarCheckItem1, "diagramCommandPageSize_B5BarCheckItem1");
            this.diagramCommandPageSize_B5BarCheckItem1.Enabled = false;
            this.diagramCommandPageSize_B5BarCheckItem1.Id = 75;
            this.diagramCommandPageSize_B5BarCheckItem1.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.diagramCommandPageSize_B5BarCheckItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("diagramCommandPageSize_B5BarCheckItem1.ImageOptions.Image")));
            this.diagramCommandPageSize_B5BarCheckItem1.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("diagramCommandPageSize_B5BarCheckItem1.ImageOptions.LargeImage")));
            this.diagramCommandPageSize_B5BarCheckItem1.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.diagramCommandPageSize_B5BarCheckItem1.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.diagramCommandPageSize_B5BarCheckItem1.ItemInMenuAppearance.Pressed.Options.UseTextOptions = true;
            this.diagramCommandPageSize_B5BarCheckItem1.ItemInMenuAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.diagramCommandPageSize_B5BarCheckItem1.Name = "diagramCommandPageSize_B5BarCheckItem1";
            // 
            // diagramCommandFitToDrawingBarButtonItem1
            // 
            resources.ApplyResources(this.diagramCommandFitToDrawingBarButtonItem1, "diagramCommandFitToDrawingBarButtonItem1");
            this.diagramCommandFitToDrawingBarButtonItem1.Enabled = false;
            this.diagramCommandFitToDrawingBarButtonItem1.Id = 76;
            this.diagramCommandFitToDrawingBarButtonItem1.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.diagramCommandFitToDrawingBarButtonItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("diagramCommandFitToDrawingBarButtonItem1.ImageOptions.Image")));
            this.diagramCommandFitToDrawingBarButtonItem1.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("diagramCommandFitToDrawingBarButtonItem1.ImageOptions.LargeImage")));
            this.diagramCommandFitToDrawingBarButtonItem1.Name = "diagramCommandFitToDrawingBarButtonItem1";
            // 
            // diagramCommandSetPageParameters_PageSizeBarButtonItem1
            // 
            resources.ApplyResources(this.diagramCommandSetPageParameters_PageSizeBarButtonItem1, "diagramCommandSetPageParameters_PageSizeBarButtonItem1");
            this.diagramCommandSetPageParameters_PageSizeBarButtonItem1.Enabled = false;
            this.diagramCommandSetPageParameters_PageSizeBarButtonItem1.Id = 77;
            this.diagramCommandSetPageParameters_PageSizeBarButtonItem1.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.diagramCommandSetPageParameters_PageSizeBarButtonItem1.Name = "diagramCommandSetPageParameters_PageSizeBarButtonItem1";
            // 
            // diagramCommandAutoSize_NoneBarCheckItem1
            // 
            resources.ApplyResources(this.diagramCommandAutoSize_NoneBarCheckItem1, "diagramCommandAutoSize_NoneBarCheckItem1");
            this.diagramCommandAutoSize_NoneBarCheckItem1.Enabled = false;
            this.diagramCommandAutoSize_NoneBarCheckItem1.Id = 78;
            this.diagramCommandAutoSize_NoneBarCheckItem1.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.diagramCommandAutoSize_NoneBarCheckItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("diagramCommandAutoSize_NoneBarCheckItem1.ImageOptions.Image")));
            this.diagramCommandAutoSize_NoneBarCheckItem1.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("diagramCommandAutoSize_NoneBarCheckItem1.ImageOptions.LargeImage")));
            this.diagramCommandAutoSize_NoneBarCheckItem1.Name = "diagramCommandAutoSize_NoneBarCheckItem1";
            // 
            // diagramCommandAutoSize_FillBarCheckItem1
            // 
            resources.ApplyResources(this.diagramCommandAutoSize_FillBarCheckItem1, "diagramCommandAutoSize_FillBarCheckItem1");
            this.diagramCommandAutoSize_FillBarCheckItem1.Enabled = false;
            this.diagramCommandAutoSize_FillBarCheckItem1.Id = 80;
            this.diagramCommandAutoSize_FillBarCheckItem1.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.diagramCommandAutoSize_FillBarCheckItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("diagramCommandAutoSize_FillBarCheckItem1.ImageOptions.Image")));
            this.diagramCommandAutoSize_FillBarCheckItem1.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("diagramCommandAutoSize_FillBarCheckItem1.ImageOptions.LargeImage")));
            this.diagramCommandAutoSize_FillBarCheckItem1.Name = "diagramCommandAutoSize_FillBarCheckItem1";
            // 
            // diagramCommandSnapToItemsBarCheckItem1
            // 
            this.diagramCommandSnapToItemsBarCheckItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            resources.ApplyResources(this.diagramCommandSnapToItemsBarCheckItem1, "diagramCommandSnapToItemsBarCheckItem1");
            this.diagramCommandSnapToItemsBarCheckItem1.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.diagramCommandSnapToItemsBarCheckItem1.Enabled = false;
            this.diagramCommandSnapToItemsBarCheckItem1.Id = 82;
            this.diagramCommandSnapToItemsBarCheckItem1.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.diagramCommandSnapToItemsBarCheckItem1.Name = "diagramCommandSnapToItemsBarCheckItem1";
            // 
            // diagramCommandSnapToGridBarCheckItem1
            // 
            this.diagramCommandSnapToGridBarCheckItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            resources.ApplyResources(this.diagramCommandSnapToGridBarCheckItem1, "diagramCommandSnapToGridBarCheckItem1");
            this.diagramCommandSnapToGridBarCheckItem1.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.diagramCommandSnapToGridBarCheckItem1.Enabled = false;
            this.diagramCommandSnapToGridBarCheckItem1.Id = 83;
            this.diagramCommandSnapToGridBarCheckItem1.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.diagramCommandSnapToGridBarCheckItem1.Name = "diagramCommandSnapToGridBarCheckItem1";
            // 
            // diagramCommandTreeLayout_UpBarButtonItem1
            // 
            resources.ApplyResources(this.diagramCommandTreeLayout_UpBarButtonItem1, "diagramCommandTreeLayout_UpBarButtonItem1");
            this.diagramCommandTreeLayout_UpBarButtonItem1.Enabled = false;
            this.diagramCommandTreeLayout_UpBarButtonItem1.Id = 87;
            this.diagramCommandTreeLayout_UpBarButtonItem1.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.diagramCommandTreeLayout_UpBarButtonItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("diagramCommandTreeLayout_UpBarButtonItem1.ImageOptions.Image")));
            this.diagramCommandTreeLayout_UpBarButtonItem1.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("diagramCommandTreeLayout_UpBarButtonItem1.ImageOptions.LargeImage")));
            this.diagramCommandTreeLayout_UpBarButtonItem1.Name = "diagramCommandTreeLayout_UpBarButtonItem1";
            // 
            // diagramCommandSugiyamaLayout_UpBarButtonItem1
            // 
            resources.ApplyResources(this.diagramCommandSugiyamaLayout_UpBarButtonItem1, "diagramCommandSugiyamaLayout_UpBarButtonItem1");
            this.diagramCommandSugiyamaLayout_UpBarButtonItem1.Enabled = false;
            this.diagramCommandSugiyamaLayout_UpBarButtonItem1.Id = 92;
            this.diagramCommandSugiyamaLayout_UpBarButtonItem1.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.diagramCommandSugiyamaLayout_UpBarButtonItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("diagramCommandSugiyamaLayout_UpBarButtonItem1.ImageOptions.Image")));
            this.diagramCommandSugiyamaLayout_UpBarButtonItem1.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("diagramCommandSugiyamaLayout_UpBarButtonItem1.ImageOptions.LargeImage")));
            this.diagramCommandSugiyamaLayout_UpBarButtonItem1.Name = "diagramCommandSugiyamaLayout_UpBarButtonItem1";
            // 
            // diagramCommandPasteBarButtonItem1
            // 
            resources.ApplyResources(this.diagramCommandPasteBarButtonItem1, "diagramCommandPasteBarButtonItem1");
            this.diagramCommandPasteBarButtonItem1.Enabled = false;
            this.diagramCommandPasteBarButtonItem1.Id = 99;
            this.diagramCommandPasteBarButtonItem1.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.diagramCommandPasteBarButtonItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("diagramCommandPasteBarButtonItem1.ImageOptions.Image")));
            this.diagramCommandPasteBarButtonItem1.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("diagramCommandPasteBarButtonItem1.ImageOptions.LargeImage")));
            this.diagramCommandPasteBarButtonItem1.Name = "diagramCommandPasteBarButtonItem1";
            this.diagramCommandPasteBarButtonItem1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // diagramCommandCutBarButtonItem1
            // 
            resources.ApplyResources(this.diagramCommandCutBarButtonItem1, "diagramCommandCutBarButtonItem1");
            this.diagramCommandCutBarButtonItem1.Enabled = false;
            this.diagramCommandCutBarButtonItem1.Id = 100;
            this.diagramCommandCutBarButtonItem1.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.diagramCommandCutBarButtonItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("diagramCommandCutBarButtonItem1.ImageOptions.Image")));
            this.diagramCommandCutBarButtonItem1.Name = "diagramCommandCutBarButtonItem1";
            this.diagramCommandCutBarButtonItem1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // diagramCommandCopyBarButtonItem1
            // 
            resources.ApplyResources(this.diagramCommandCopyBarButtonItem1, "diagramCommandCopyBarButtonItem1");
            this.diagramCommandCopyBarButtonItem1.Enabled = false;
            this.diagramCommandCopyBarButtonItem1.Id = 101;
            this.diagramCommandCopyBarButtonItem1.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.diagramCommandCopyBarButtonItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("diagramCommandCopyBarButtonItem1.ImageOptions.Image")));
            this.diagramCommandCopyBarButtonItem1.Name = "diagramCommandCopyBarButtonItem1";
            this.diagramCommandCopyBarButtonItem1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // barButtonGroup5
            // 
            this.barButtonGroup5.Id = 95;
            this.barButtonGroup5.ItemLinks.Add(this.diagramCommandFontFamilyBarEditItem1);
            this.barButtonGroup5.ItemLinks.Add(this.diagramCommandFontSizeBarEditItem1);
            this.barButtonGroup5.ItemLinks.Add(this.diagramCommandIncreaseFontSizeBarButtonItem1);
            this.barButtonGroup5.ItemLinks.Add(this.diagramCommandDecreaseFontSizeBarButtonItem1);
            this.barButtonGroup5.Name = "barButtonGroup5";
            this.barButtonGroup5.Tag = "CommandGroup_Font_Size";
            // 
            // diagramCommandFontFamilyBarEditItem1
            // 
            resources.ApplyResources(this.diagramCommandFontFamilyBarEditItem1, "diagramCommandFontFamilyBarEditItem1");
            this.diagramCommandFontFamilyBarEditItem1.Edit = this.repositoryItemFontEdit2;
            this.diagramCommandFontFamilyBarEditItem1.Enabled = false;
            this.diagramCommandFontFamilyBarEditItem1.Id = 102;
            this.diagramCommandFontFamilyBarEditItem1.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.diagramCommandFontFamilyBarEditItem1.Name = "diagramCommandFontFamilyBarEditItem1";
            // 
            // repositoryItemFontEdit2
            // 
            resources.ApplyResources(this.repositoryItemFontEdit2, "repositoryItemFontEdit2");
            this.repositoryItemFontEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemFontEdit2.Buttons")))),
            });
            this.repositoryItemFontEdit2.Name = "repositoryItemFontEdit2";
            // 
            // diagramCommandFontSizeBarEditItem1
            // 
            resources.ApplyResources(this.diagramCommandFontSizeBarEditItem1, "diagramCommandFontSizeBarEditItem1");
            this.diagramCommandFontSizeBarEditItem1.Edit = this.repositoryItemDiagramFontSizeEdit2;
            this.diagramCommandFontSizeBarEditItem1.Enabled = false;
            this.diagramCommandFontSizeBarEditItem1.Id = 103;
            this.diagramCommandFontSizeBarEditItem1.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.diagramCommandFontSizeBarEditItem1.Name = "diagramCommandFontSizeBarEditItem1";
            // 
            // repositoryItemDiagramFontSizeEdit2
            // 
            resources.ApplyResources(this.repositoryItemDiagramFontSizeEdit2, "repositoryItemDiagramFontSizeEdit2");
            this.repositoryItemDiagramFontSizeEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemDiagramFontSizeEdit2.Buttons")))),
            });
            this.repositoryItemDiagramFontSizeEdit2.Diagram = null;
            this.repositoryItemDiagramFontSizeEdit2.Name = "repositoryItemDiagramFontSizeEdit2";
            // 
            // diagramCommandIncreaseFontSizeBarButtonItem1
            // 
            resources.ApplyResources(this.diagramCommandIncreaseFontSizeBarButtonItem1, "diagramCommandIncreaseFontSizeBarButtonItem1");
            this.diagramCommandIncreaseFontSizeBarButtonItem1.Enabled = false;
            this.diagramCommandIncreaseFontSizeBarButtonItem1.Id = 104;
            this.diagramCommandIncreaseFontSizeBarButtonItem1.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.diagramCommandIncreaseFontSizeBarButtonItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("diagramCommandIncreaseFontSizeBarButtonItem1.ImageOptions.Image")));
            this.diagramCommandIncreaseFontSizeBarButtonItem1.Name = "diagramCommandIncreaseFontSizeBarButtonItem1";
            this.diagramCommandIncreaseFontSizeBarButtonItem1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            // 
            // diagramCommandDecreaseFontSizeBarButtonItem1
            // 
            resources.ApplyResources(this.diagramCommandDecreaseFontSizeBarButtonItem1, "diagramCommandDecreaseFontSizeBarButtonItem1");
            this.diagramCommandDecreaseFontSizeBarButtonItem1.Enabled = false;
            this.diagramCommandDecreaseFontSizeBarButtonItem1.Id = 105;
            this.diagramCommandDecreaseFontSizeBarButtonItem1.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.diagramCommandDecreaseFontSizeBarButtonItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("diagramCommandDecreaseFontSizeBarButtonItem1.ImageOptions.Image")));
            this.diagramCommandDecreaseFontSizeBarButtonItem1.Name = "diagramCommandDecreaseFontSizeBarButtonItem1";
            this.diagramCommandDecreaseFontSizeBarButtonItem1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            // 
            // barButtonGroup6
            // 
            this.barButtonGroup6.Id = 96;
            this.barButtonGroup6.ItemLinks.Add(this.diagramCommandToggleFontBoldBarCheckItem1);
            this.barButtonGroup6.ItemLinks.Add(this.diagramCommandToggleFontItalicBarCheckItem1);
            this.barButtonGroup6.ItemLinks.Add(this.diagramCommandToggleFontUnderlineBarCheckItem1);
            this.barButtonGroup6.ItemLinks.Add(this.diagramCommandToggleFontStrikethroughBarCheckItem1);
            this.barButtonGroup6.ItemLinks.Add(this.diagramCommandForegroundColorBarSplitButtonItem1);
            this.barButtonGroup6.ItemLinks.Add(this.diagramCommandStrokeColorBarSplitButtonItem1);
            this.barButtonGroup6.ItemLinks.Add(this.diagramCommandBackgroundColorBarSplitButtonItem1);
            this.barButtonGroup6.Name = "barButtonGroup6";
            this.barButtonGroup6.Tag = "CommandGroup_Font_Appearance";
            // 
            // diagramCommandToggleFontBoldBarCheckItem1
            // 
            resources.ApplyResources(this.diagramCommandToggleFontBoldBarCheckItem1, "diagramCommandToggleFontBoldBarCheckItem1");
            this.diagramCommandToggleFontBoldBarCheckItem1.Enabled = false;
            this.diagramCommandToggleFontBoldBarCheckItem1.Id = 106;
            this.diagramCommandToggleFontBoldBarCheckItem1.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.diagramCommandToggleFontBoldBarCheckItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("diagramCommandToggleFontBoldBarCheckItem1.ImageOptions.Image")));
            this.diagramCommandToggleFontBoldBarCheckItem1.Name = "diagramCommandToggleFontBoldBarCheckItem1";
            this.diagramCommandToggleFontBoldBarCheckItem1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            // 
            // diagramCommandToggleFontItalicBarCheckItem1
            // 
            resources.ApplyResources(this.diagramCommandToggleFontItalicBarCheckItem1, "diagramCommandToggleFontItalicBarCheckItem1");
            this.diagramCommandToggleFontItalicBarCheckItem1.Enabled = false;
            this.diagramCommandToggleFontItalicBarCheckItem1.Id = 107;
            this.diagramCommandToggleFontItalicBarCheckItem1.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.diagramCommandToggleFontItalicBarCheckItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("diagramCommandToggleFontItalicBarCheckItem1.ImageOptions.Image")));
            this.diagramCommandToggleFontItalicBarCheckItem1.Name = "diagramCommandToggleFontItalicBarCheckItem1";
            this.diagramCommandToggleFontItalicBarCheckItem1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            // 
            // diagramCommandToggleFontUnderlineBarCheckItem1
            // 
            resources.ApplyResources(this.diagramCommandToggleFontUnderlineBarCheckItem1, "diagramCommandToggleFontUnderlineBarCheckItem1");
            this.diagramCommandToggleFontUnderlineBarCheckItem1.Enabled = false;
            this.diagramCommandToggleFontUnderlineBarCheckItem1.Id = 108;
            this.diagramCommandToggleFontUnderlineBarCheckItem1.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.diagramCommandToggleFontUnderlineBarCheckItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("diagramCommandToggleFontUnderlineBarCheckItem1.ImageOptions.Image")));
            this.diagramCommandToggleFontUnderlineBarCheckItem1.Name = "diagramCommandToggleFontUnderlineBarCheckItem1";
            this.diagramCommandToggleFontUnderlineBarCheckItem1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            // 
            // diagramCommandToggleFontStrikethroughBarCheckItem1
            // 
            resources.ApplyResources(this.diagramCommandToggleFontStrikethroughBarCheckItem1, "diagramCommandToggleFontStrikethroughBarCheckItem1");
            this.diagramCommandToggleFontStrikethroughBarCheckItem1.Enabled = false;
            this.diagramCommandToggleFontStrikethroughBarCheckItem1.Id = 109;
            this.diagramCommandToggleFontStrikethroughBarCheckItem1.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.diagramCommandToggleFontStrikethroughBarCheckItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("diagramCommandToggleFontStrikethroughBarCheckItem1.ImageOptions.Image")));
            this.diagramCommandToggleFontStrikethroughBarCheckItem1.Name = "diagramCommandToggleFontStrikethroughBarCheckItem1";
            this.diagramCommandToggleFontStrikethroughBarCheckItem1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            // 
            // diagramCommandForegroundColorBarSplitButtonItem1
            // 
            this.diagramCommandForegroundColorBarSplitButtonItem1.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            resources.ApplyResources(this.diagramCommandForegroundColorBarSplitButtonItem1, "diagramCommandForegroundColorBarSplitButtonItem1");
        }
    }
}
