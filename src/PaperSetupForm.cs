using System;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace BrilaRia
{
    /// <summary>
    /// Chooses the printer, the paper (one of the printer's sizes or a custom size in millimetres)
    /// and the label shape of a sheet. On OK SelectedPrinterSetting holds the chosen printer with
    /// the chosen paper as its default page size.
    /// </summary>
    public partial class PaperSetupForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The "Custom" entry of the paper list; a custom size is made from the width and height
        /// boxes on OK.
        /// </summary>
        private readonly PaperSize customPaper = new PaperSize("Custom", 0, 0);

        public PrinterSettings SelectedPrinterSetting { get; set; }

        public LabelShape LabelShape { get; set; } = LabelShape.RoundedRectangle;

        /// <summary>
        /// Paper width in millimetres.
        /// </summary>
        public decimal PaperWidth { get; set; }

        /// <summary>
        /// Paper height in millimetres.
        /// </summary>
        public decimal PaperHeight { get; set; }

        public PaperSetupForm()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            foreach (LabelShape shape in Enum.GetValues(typeof(LabelShape)))
                comboBoxShape.Items.Add(shape);
            comboBoxShape.SelectedItem = LabelShape;

            foreach (string printer in PrinterSettings.InstalledPrinters)
                comboBoxPrinter.Items.Add(printer);
            // The printer of the given setting, otherwise the default printer.
            string name = SelectedPrinterSetting != null ? SelectedPrinterSetting.PrinterName : new PrinterSettings().PrinterName;
            int index = comboBoxPrinter.Items.IndexOf(name);
            if (index < 0 && comboBoxPrinter.Items.Count > 0)
                index = 0;
            comboBoxPrinter.SelectedIndex = index;
            if (index < 0)
                FillPapers(null);
        }

        private void comboBoxPrinter_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillPapers(comboBoxPrinter.SelectedItem as string);
        }

        /// <summary>
        /// Lists the printer's paper sizes plus "Custom" and selects the paper of the given
        /// setting when it is on this printer, otherwise the printer's default paper.
        /// </summary>
        private void FillPapers(string printerName)
        {
            comboBoxPaper.Items.Clear();
            var settings = new PrinterSettings();
            if (printerName != null)
                settings.PrinterName = printerName;
            PaperSize current = null;
            try
            {
                // The printer's own empty "Custom" entry is left out for the form's one.
                foreach (PaperSize size in settings.PaperSizes)
                    if (size.Width > 0 && size.Height > 0 && size.PaperName != customPaper.PaperName)
                        comboBoxPaper.Items.Add(size);
                current = SelectedPrinterSetting != null && SelectedPrinterSetting.PrinterName == settings.PrinterName
                    ? SelectedPrinterSetting.DefaultPageSettings.PaperSize
                    : settings.DefaultPageSettings.PaperSize;
            }
            catch (InvalidPrinterException)
            {
            }
            comboBoxPaper.Items.Add(customPaper);

            object selected = customPaper;
            // A paper is found again by name; a size made by this form ("Custom") stays custom.
            if (current != null && current.PaperName != customPaper.PaperName)
            {
                foreach (PaperSize size in comboBoxPaper.Items)
                {
                    if (size != customPaper && size.PaperName == current.PaperName)
                    {
                        selected = size;
                        break;
                    }
                }
            }
            if (selected == customPaper)
            {
                // A custom paper keeps the given millimetres, or takes the current paper's size.
                if (PaperWidth <= 0 && current != null)
                    PaperWidth = current.Width * 254m / 1000m;
                if (PaperHeight <= 0 && current != null)
                    PaperHeight = current.Height * 254m / 1000m;
                SetSize(PaperWidth, PaperHeight);
            }
            comboBoxPaper.SelectedItem = selected;
        }

        private void comboBoxPaper_SelectedIndexChanged(object sender, EventArgs e)
        {
            var size = comboBoxPaper.SelectedItem as PaperSize;
            bool custom = size == null || size == customPaper;
            numericWidth.Enabled = numericHeight.Enabled = custom;
            if (!custom)
                SetSize(size.Width * 254m / 1000m, size.Height * 254m / 1000m);
        }

        private void SetSize(decimal width, decimal height)
        {
            numericWidth.Value = Math.Max(numericWidth.Minimum, Math.Min(numericWidth.Maximum, Math.Round(width, 1)));
            numericHeight.Value = Math.Max(numericHeight.Minimum, Math.Min(numericHeight.Maximum, Math.Round(height, 1)));
        }

        private void comboBox_Format(object sender, ListControlConvertEventArgs e)
        {
            if (e.ListItem is PaperSize)
                e.Value = ((PaperSize)e.ListItem).PaperName;
            else if (e.ListItem is BrilaRia.LabelShape)
                e.Value = DiagramShapeEx.GetDescription((BrilaRia.LabelShape)e.ListItem);
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            var settings = new PrinterSettings();
            if (comboBoxPrinter.SelectedItem is string printer)
                settings.PrinterName = printer;
            var size = comboBoxPaper.SelectedItem as PaperSize;
            if (size == null || size == customPaper)
            {
                // PaperSize is in hundredths of an inch; the new size has RawKind 0 (custom).
                size = new PaperSize("Custom", (int)Math.Round(numericWidth.Value * 1000m / 254m),
                    (int)Math.Round(numericHeight.Value * 1000m / 254m));
            }
            settings.DefaultPageSettings.PaperSize = size;
            SelectedPrinterSetting = settings;
            PaperWidth = numericWidth.Value;
            PaperHeight = numericHeight.Value;
            if (comboBoxShape.SelectedItem is BrilaRia.LabelShape shape)
                LabelShape = shape;
            DialogResult = DialogResult.OK;
        }
    }
}
