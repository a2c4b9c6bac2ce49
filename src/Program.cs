/*
 * Starts the Windows Forms application with visual styles and DevExpress form skins, then runs
 * MainForm with an optional file path.
 */
using System;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;

namespace BrilaRia
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            string fullPath = null;

            if (args.Length != 0)
            {
                // Only the first argument is used; without one the path stays null.
                fullPath = args[0];
            }



            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            SkinManager.EnableFormSkins();
            Application.Run(new MainForm(fullPath));
        }


    }
}
