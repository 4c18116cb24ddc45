/*
 * Handlers on the main form that open a vehicle's video or CAN-bus fault-code page in a separate
 * WebView2 window, and switch the map's weather layer. Both page handlers build a URL from the
 * dashboard base, a route, four EncryptV1Hex segments and the Vehicle_ID of the first selected
 * grid row, then size the window to fit the screen. Every weather menu item goes through
 * CambiarClima, which keeps the current layer in CapaClimaActual so that picking the same one
 * again does nothing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.IO.Compression;
using SyraRen.NET.Clases;
using System.Xml.XPath;
using System.Net.Http;
using Microsoft.Web.WebView2.Core;
using System.Drawing.Imaging;

namespace SyraRen.NET
{
    public partial class frmMainMenu : Form
    {
        /// <summary>
        /// At least one row must be selected in dgGridViewVehicles, because SelectedRows[0] throws
        /// otherwise. The Vehicle_ID segment is appended without encryption, after the version,
        /// user ID, password and scs segments.
        /// </summary>
        private void cmdVideoSurfsight_Click(object sender, EventArgs e)
        {
            frmWebView2 p = new frmWebView2();
            p.Text = "Video";
            p.url = GlobalClass.MT_Dashboard_URL + "gpsdesktop/monitoreovideo/" + Function.EncryptV1Hex("v1") + "/" + Function.EncryptV1Hex(Usuario.UserID) + "/" + Function.EncryptV1Hex(Usuario.Password) + "/" + Function.EncryptV1Hex(Usuario.scs) + "/" + dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
            p.Size = new Size(1600, 900);
            p.WindowState = FormWindowState.Normal;
            var area = Screen.FromControl(p).WorkingArea; // используем WorkingArea (без тасктула)
            // A 1366x768 working area fails both checks, so the window opens maximized rather than
            // spilling off the screen. At 1920x1040 it stays at 1600x900.
            if (area.Width < 1600 || area.Height < 900)
            { p.WindowState = FormWindowState.Maximized; }
            else
            { p.WindowState = FormWindowState.Normal; }

            p.Show();
        }

        /// <summary>
        /// Follows the same steps as the video handler with a different route, and needs a selected
        /// row in the same way.
        /// </summary>
        private void cmdEventosFaultCode_Click(object sender, EventArgs e)
        {
            frmWebView2 p = new frmWebView2();
            p.Text = "Eventos - Fault Code";
            p.url = GlobalClass.MT_Dashboard_URL + "gpsdesktop/canbusfaultcode/" + Function.EncryptV1Hex("v1") + "/" + Function.EncryptV1Hex(Usuario.UserID) + "/" + Function.EncryptV1Hex(Usuario.Password) + "/" + Function.EncryptV1Hex(Usuario.scs) + "/" + dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
            p.Size = new Size(1600, 900);
            p.WindowState = FormWindowState.Normal;
            var area = Screen.FromControl(p).WorkingArea; // используем WorkingArea (без тасктула)
            if (area.Width < 1600 || area.Height < 900)
            { p.WindowState = FormWindowState.Maximized; }
            else
            { p.WindowState = FormWindowState.Normal; }
            p.Show();
        }

        // ── Weather overlay selection ─────────────────────────────────────────────
        private void mnuSinClima_Click(object sender, EventArgs e)
            => CambiarClima("");

        private void mnuClimaLLuvia_Click(object sender, EventArgs e)
            => CambiarClima("lluvia");

        private void mnuClimaNubes_Click(object sender, EventArgs e)
            => CambiarClima("nubes");

        private void mnuClimaTemperatura_Click(object sender, EventArgs e)
            => CambiarClima("temperatura");

        private void mnuClimaViento_Click(object sender, EventArgs e)
            => CambiarClima("viento");

        private void mnuClimaPresionAtmosferica_Click(object sender, EventArgs e)
            => CambiarClima("presion");

        /// <summary>
        /// An empty tipo means no layer. When the map has no weather support or the layer is
        /// already shown, both the script call and the log are skipped. CapaClimaActual is set
        /// before the script runs, so the next call compares against the new layer.
        /// </summary>
        private void CambiarClima(string tipo)
        {
            if (!CapacidadesMapaActual.Clima || tipo == CapaClimaActual) return;
            CapaClimaActual = tipo;
            executeScript("MostrarClima", tipo);
            Clases.Bitacora.Info("Mapa", "Capa de clima: " + (tipo == "" ? "ninguna" : tipo));
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components and can be null when none were added.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
