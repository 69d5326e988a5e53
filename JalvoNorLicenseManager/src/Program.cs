/*
 * Starts the Windows Forms application with visual styles and GDI text rendering, running MainForm
 * with the command-line arguments.
 */
using System;
using System.Windows.Forms;

namespace JalvoNor.LicenseManager
{
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm(args));
        }
    }
}
