using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace BrilaRia
{
    /// <summary>
    /// Lists the templates saved by SaveAsTempForm with a thumbnail of the chosen one. On OK
    /// ddlFile is the chosen template file.
    /// </summary>
    public partial class SelectTempForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Full path of the chosen template, set on OK.
        /// </summary>
        public string ddlFile;

        public SelectTempForm()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (Directory.Exists(SaveAsTempForm.TemplateFolder))
            {
                string[] files = Directory.GetFiles(SaveAsTempForm.TemplateFolder, "*" + SaveAsTempForm.TemplateExtension);
                Array.Sort(files, StringComparer.CurrentCultureIgnoreCase);
                listBoxTemplates.Items.AddRange(files);
            }
            if (listBoxTemplates.Items.Count > 0)
                listBoxTemplates.SelectedIndex = 0;
            buttonOK.Enabled = listBoxTemplates.SelectedItem != null;
        }

        private void listBoxTemplates_Format(object sender, ListControlConvertEventArgs e)
        {
            e.Value = Path.GetFileNameWithoutExtension((string)e.ListItem);
        }

        /// <summary>
        /// Shows the thumbnail that SaveToTemplate wrote beside the template (its path with
        /// "custom" replaced by ".bmp").
        /// </summary>
        private void listBoxTemplates_SelectedIndexChanged(object sender, EventArgs e)
        {
            var file = listBoxTemplates.SelectedItem as string;
            buttonOK.Enabled = file != null;
            Image old = pictureBoxThumbnail.Image;
            pictureBoxThumbnail.Image = null;
            if (old != null)
                old.Dispose();
            if (file == null)
                return;
            string thumbnail = file.Replace("custom", ".bmp");
            if (!File.Exists(thumbnail))
                return;
            try
            {
                // Copied so the file is not kept open.
                using (var stream = File.OpenRead(thumbnail))
                using (var image = Image.FromStream(stream))
                    pictureBoxThumbnail.Image = new Bitmap(image);
            }
            catch (Exception)
            {
            }
        }

        private void listBoxTemplates_DoubleClick(object sender, EventArgs e)
        {
            if (listBoxTemplates.SelectedItem != null)
                buttonOK_Click(sender, e);
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            var file = listBoxTemplates.SelectedItem as string;
            if (file == null)
                return;
            ddlFile = file;
            DialogResult = DialogResult.OK;
        }
    }
}
