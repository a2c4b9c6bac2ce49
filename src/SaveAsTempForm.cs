using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using BrilaRia.Properties;

namespace BrilaRia
{
    /// <summary>
    /// Asks for the name of a template. On OK fname is the template file to write,
    /// Templates\name.custom beside the program; the caller writes it and its thumbnail.
    /// </summary>
    public partial class SaveAsTempForm : DevExpress.XtraEditors.XtraForm
    {
        public const string TemplateExtension = ".custom";

        /// <summary>
        /// The sheet being saved as a template.
        /// </summary>
        public XPLabelInfo labelInfo;

        /// <summary>
        /// Full path of the template file, set on OK.
        /// </summary>
        public string fname;

        /// <summary>
        /// The one folder that holds the templates, beside the program.
        /// </summary>
        public static string TemplateFolder
        {
            get { return Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Templates"); }
        }

        public SaveAsTempForm()
        {
            InitializeComponent();
            buttonOK.Enabled = false;
        }

        private void textBoxName_TextChanged(object sender, EventArgs e)
        {
            buttonOK.Enabled = textBoxName.Text.Trim().Length > 0;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            string name = textBoxName.Text.Trim();
            if (name.Length == 0 || name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                return;
            Directory.CreateDirectory(TemplateFolder);
            string path = Path.Combine(TemplateFolder, name + TemplateExtension);
            if (File.Exists(path) && MessageBox.Show(this, Resources.OverwriteTemplate, Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            fname = path;
            DialogResult = DialogResult.OK;
        }
    }
}
