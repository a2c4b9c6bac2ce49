namespace BrilaRia
{
    partial class XPLabelDesigner

    {
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();            
            // 
            // XPLabelDesigner
            // 
            this.OptionsBehavior.SelectedStencils = new DevExpress.Diagram.Core.StencilCollection(new string[0]);
            this.OptionsView.PaperKind = System.Drawing.Printing.PaperKind.Letter;
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
