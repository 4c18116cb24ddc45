/*
 * Entry point: hooks both unhandled-exception events before anything else runs, validates the text
 * keys, then runs the main menu form, logging any failure through Bitacora.Error instead of
 * letting it escape Main.
 */
using SyraRen.NET.Clases;
using SyraRen.NET.Recursos;
using System;
using System.Windows.Forms;

namespace SyraRen.NET
{
    static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            // Attached before Application.Run so that exceptions on the UI thread reach the dialog
            // handler below.
            Application.ThreadException += Application_ThreadException;

            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;

            try
            {
                // A failure here is logged, and startup continues.
                TextosApp.ValidarLlaves();
            }
            catch (Exception ex)
            {
                Bitacora.Error(ex, "Program.Main (ValidarLlaves)");
            }

            try
            {
                Application.Run(new frmMainMenu());
            }
            catch (Exception ex)
            {
                Bitacora.Error(ex, "Program.Main (la aplicacion se cerro)");
            }
        }

        private static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            Bitacora.Error(e.Exception, "Error no controlado (UI)");

            try
            {
                using (ThreadExceptionDialog ted = new ThreadExceptionDialog(e.Exception))
                {
                    // Abort exits the app; Continue or closing the dialog resumes the message
                    // loop.
                    if (ted.ShowDialog() == DialogResult.Abort)
                    {
                        Application.Exit();
                    }
                }
            }
            catch
            {
                // silencio — no hay nada que hacer si el diálogo falla
            }
        }

        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // Only logs; when IsTerminating is true the process still ends, and the cast yields
            // null for objects that are not an Exception.
            Bitacora.Error(e.ExceptionObject as Exception, "Error no controlado (hilo secundario, termina=" + e.IsTerminating + ")");
        }
    }
}
