using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Diagram.Core;
using DevExpress.XtraPrinting;

namespace BrilaRia
{
    /// <summary>
    /// Preview of the sheet's pages (LabelInfo.PrintPages of them). Page N is drawn by the
    /// designer in the PrintPreview context with PageIndex N, so its labels carry content indices
    /// from N x LabelCount; printing sends the same pages to the sheet's printer.
    /// </summary>
    public partial class PrintPreview : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Each page is exported at twice the designer's size, then drawn onto the whole page.
        /// </summary>
        const double ExportScale = 2d;

        readonly XPLabelDesigner designer;
        readonly PrintingSystem printingSystem = new PrintingSystem();
        int pageCount;
        int printedPage;

        public PrintPreview(XPLabelDesigner designer)
        {
            this.designer = designer;
            InitializeComponent();
            // Page Setup is taken by the handler, so the command opens nothing.
            printingSystem.AddCommandHandler(new NavigateRecordCommandHandler());
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            pageCount = Math.Max(1, designer.LabelInfo.PrintPages);
            printPreviewControl.Document = CreateDocument();
            UpdatePageButtons();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            printingSystem.Dispose();
        }

        /// <summary>
        /// A document of all pages on the sheet's printer (the default printer when it has none),
        /// with the sheet's paper and orientation.
        /// </summary>
        PrintDocument CreateDocument()
        {
            var document = new PrintDocument();
            var info = designer.LabelInfo;
            if (!string.IsNullOrEmpty(info.PrinterName))
                document.PrinterSettings.PrinterName = info.PrinterName;
            document.DefaultPageSettings.PaperSize = info.GetPaperSize();
            document.DefaultPageSettings.Landscape = info.Landscape;
            document.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);
            document.BeginPrint += (s, e) => printedPage = 0;
            document.PrintPage += Document_PrintPage;
            return document;
        }

        void Document_PrintPage(object sender, PrintPageEventArgs e)
        {
            using (var image = RenderPage(printedPage))
                e.Graphics.DrawImage(image, e.PageBounds);
            e.HasMorePages = ++printedPage < pageCount;
        }

        /// <summary>
        /// Draws page N through the designer's own drawing, then restores the designer state.
        /// </summary>
        Image RenderPage(int pageIndex)
        {
            using (var stream = new MemoryStream())
            {
                try
                {
                    designer.ContextState = ContextState.PrintPreview;
                    designer.PageIndex = pageIndex;
                    designer.ExportToImage(stream, DiagramImageExportFormat.PNG, null, ExportScale);
                }
                finally
                {
                    designer.ContextState = ContextState.LabelDesigner;
                    designer.PageIndex = 0;
                }
                stream.Position = 0;
                using (var image = Image.FromStream(stream))
                    return new Bitmap(image);
            }
        }

        void UpdatePageButtons()
        {
            int page = printPreviewControl.StartPage;
            toolStripLabelPage.Text = string.Format("{0} / {1}", page + 1, pageCount);
            toolStripButtonPrevious.Enabled = page > 0;
            toolStripButtonNext.Enabled = page < pageCount - 1;
        }

        void toolStripButtonPrevious_Click(object sender, EventArgs e)
        {
            printPreviewControl.StartPage = Math.Max(0, printPreviewControl.StartPage - 1);
            UpdatePageButtons();
        }

        void toolStripButtonNext_Click(object sender, EventArgs e)
        {
            printPreviewControl.StartPage = Math.Min(pageCount - 1, printPreviewControl.StartPage + 1);
            UpdatePageButtons();
        }

        void toolStripButtonPrint_Click(object sender, EventArgs e)
        {
            using (var document = CreateDocument())
            {
                document.PrintController = new StandardPrintController();
                document.Print();
            }
        }

        void toolStripButtonPageSetup_Click(object sender, EventArgs e)
        {
            printingSystem.ExecCommand(PrintingSystemCommand.PageSetup);
        }

        void toolStripButtonClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
