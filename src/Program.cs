/*
 * Starts the Windows Forms application: it sets the rendering defaults, then runs the main editor
 * window until that window closes.
 */
using System;
using System.Windows.Forms;

namespace Track_Editor
{
    static class Program
    {
        /// <summary>
        /// Point d'entrée principal de l'application.
        /// </summary>
         [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // This must run before any window is created, or Windows Forms throws an
            // InvalidOperationException.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Track_Editor_Window());
        }
    }
}
