/*
 * The program's log: plain text files, one per day (bitacora-yyyy-MM-dd.log), in a Bitacora folder
 * beside the program. Each entry is one line with the time, the level, where it came from and the
 * message, followed by the exception text when there is one. Writing never throws, because a log
 * that cannot be written must not take the program down with it. The Help menu opens the folder
 * (AbrirCarpeta) or zips its files onto the desktop for support (ComprimirEnEscritorio).
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace SyraRen.NET.Clases
{
    /// <summary>
    /// Bitacora de la aplicacion. Se puede llamar desde cualquier hilo: un candado evita que dos
    /// entradas se mezclen y que se comprima un archivo a medio escribir.
    /// </summary>
    public static class Bitacora
    {
        private const string Extension = ".log";
        private static readonly object bloqueo = new object();

        /// <summary>
        /// Folder of the log files, beside the program; it is created on the first entry.
        /// </summary>
        public static string Carpeta
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Bitacora"); }
        }

        public static void Error(Exception ex, string origen)
        {
            Escribir("ERROR", origen, null, ex);
        }

        /// <summary>
        /// detalle carries the values the failure happened with, such as the server and port.
        /// </summary>
        public static void Error(Exception ex, string origen, string detalle)
        {
            Escribir("ERROR", origen, detalle, ex);
        }

        public static void Error(string origen, string mensaje)
        {
            Escribir("ERROR", origen, mensaje, null);
        }

        public static void Info(string origen, string mensaje)
        {
            Escribir("INFO", origen, mensaje, null);
        }

        public static void Advertencia(string origen, string mensaje)
        {
            Escribir("ADVERTENCIA", origen, mensaje, null);
        }

        /// <summary>
        /// Opens the log folder in Explorer, creating it first if nothing was logged yet. A failure
        /// to start Explorer reaches the caller.
        /// </summary>
        public static void AbrirCarpeta()
        {
            Directory.CreateDirectory(Carpeta);
            Process.Start("explorer.exe", "\"" + Carpeta + "\"");
        }

        /// <summary>
        /// Zips every log file into Bitacora-yyyyMMdd-HHmmss.zip on the desktop and returns the
        /// zip's path, or null when there is no log file to zip. Errors reach the caller.
        /// </summary>
        public static string ComprimirEnEscritorio()
        {
            lock (bloqueo)
            {
                string[] archivos = Directory.Exists(Carpeta)
                    ? Directory.GetFiles(Carpeta, "*" + Extension)
                    : new string[0];
                if (archivos.Length == 0)
                {
                    return null;
                }

                string escritorio = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                Directory.CreateDirectory(escritorio);
                string rutaZip = Path.Combine(escritorio, "Bitacora-" + DateTime.Now.ToString("yyyyMMdd-HHmmss") + ".zip");

                using (ZipArchive zip = ZipFile.Open(rutaZip, ZipArchiveMode.Create))
                {
                    foreach (string archivo in archivos)
                    {
                        zip.CreateEntryFromFile(archivo, Path.GetFileName(archivo));
                    }
                }
                return rutaZip;
            }
        }

        /// <summary>
        /// Appends one entry to today's file. Example: "2024-03-05 14:02:11.532 ERROR
        /// ClienteSocket.EnviarComando: Servidor=127.0.0.1:232" and, on the next lines, the
        /// exception.
        /// </summary>
        private static void Escribir(string nivel, string origen, string mensaje, Exception ex)
        {
            try
            {
                DateTime ahora = DateTime.Now;
                StringBuilder entrada = new StringBuilder();
                entrada.Append(ahora.ToString("yyyy-MM-dd HH:mm:ss.fff")).Append(' ').Append(nivel).Append(' ').Append(origen);
                if (!string.IsNullOrEmpty(mensaje))
                {
                    entrada.Append(": ").Append(mensaje);
                }
                if (ex != null)
                {
                    entrada.AppendLine().Append(ex);
                }
                entrada.AppendLine();

                lock (bloqueo)
                {
                    Directory.CreateDirectory(Carpeta);
                    File.AppendAllText(Path.Combine(Carpeta, "bitacora-" + ahora.ToString("yyyy-MM-dd") + Extension), entrada.ToString(), Encoding.UTF8);
                }
            }
            catch
            {
                // Sin bitacora no hay donde avisar; el programa sigue.
            }
        }
    }
}
