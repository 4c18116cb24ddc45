/*
 * Enables visual styles, then runs frmMainMenu as the main window; an exception escaping its
 * message loop is shown in full in a message box before Main returns.
 */
using System;
using System.Windows.Forms;

namespace SyraRen.NET
{
    static class Program
    {        

        /// <summary>
        /// Punto de entrada principal de la aplicación.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();

            try
            {
                Application.Run(new frmMainMenu());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

        }
    }
}
