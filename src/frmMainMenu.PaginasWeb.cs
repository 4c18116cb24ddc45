/*
 * Handles the main window's toolbar and menu items that open other windows or pages: tickets,
 * drivers, the web dashboards (fleet health, live dashboard, a unit's live dashboard and
 * temperature, maintenance, carta porte), map printing, system information, resource release,
 * the two event-log items of the tools menu and the Mexico and U.S.A. phone directories. Web
 * pages open in a frmWebView2 window sized like the other dashboard windows, and dashboard
 * addresses carry the version, user, password and scs segments through Function.EncryptV1Hex, as
 * the concrete dashboard does.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using SyraRen.NET.Clases;
using SyraRen.NET.Recursos;

namespace SyraRen.NET
{
    public partial class frmMainMenu : Form
    {
        /// <summary>
        /// Dashboard address of a gpsdesktop page for the logged-in user, e.g.
        /// "http://host:5400/gpsdesktop/fleethealth/v1/user/password/scs" with each of the last
        /// four segments encrypted.
        /// </summary>
        private string RutaDashboard(string pagina)
        {
            return GlobalClass.MT_Dashboard_URL + "gpsdesktop/" + pagina + "/" + Function.EncryptV1Hex("v1") + "/" + Function.EncryptV1Hex(Usuario.UserID) + "/" + Function.EncryptV1Hex(Usuario.Password) + "/" + Function.EncryptV1Hex(Usuario.scs);
        }

        /// <summary>
        /// Opens url in a new frmWebView2 window of 1600x900, maximized when the screen's working
        /// area is smaller than that.
        /// </summary>
        private void MostrarPaginaWeb(string titulo, string url)
        {
            frmWebView2 ventanaWeb = new frmWebView2();
            ventanaWeb.Text = titulo;
            ventanaWeb.url = url;
            ventanaWeb.Size = new Size(1600, 900);
            Rectangle workingArea = Screen.FromControl(ventanaWeb).WorkingArea;
            if (workingArea.Width < 1600 || workingArea.Height < 900)
            {
                ventanaWeb.WindowState = FormWindowState.Maximized;
            }
            else
            {
                ventanaWeb.WindowState = FormWindowState.Normal;
            }
            ventanaWeb.Show();
        }

        private void mnuDashboardWeb_Click(object sender, EventArgs e)
        {
            MostrarPaginaWeb(mnuDashboardWeb.Text, RutaDashboard("fleethealth"));
        }

        private void cmdLiveDashboardMultiple_Click(object sender, EventArgs e)
        {
            MostrarPaginaWeb(cmdLiveDashboardMultiple.Text, RutaDashboard("livedashboard"));
        }

        private void cmdMantenimiento_Click(object sender, EventArgs e)
        {
            MostrarPaginaWeb(cmdMantenimiento.Text, RutaDashboard("mantenimiento"));
        }

        private void cmdCartaPorte_Click(object sender, EventArgs e)
        {
            MostrarPaginaWeb(cmdCartaPorte.Text, RutaDashboard("cartaporte"));
        }

        /// <summary>
        /// The live dashboard of the selected unit: the fleet page with the Vehicle_ID appended
        /// unencrypted, as the video and fault-code pages do.
        /// </summary>
        private void cmdDashboardLive_Click(object sender, EventArgs e)
        {
            if (dgGridViewVehicles.SelectedRows.Count == 0)
            {
                return;
            }

            int fila = dgGridViewVehicles.SelectedRows[0].Index;
            MostrarPaginaWeb("Live Dashboard - " + dgGridViewVehicles["NumeroEconomico", fila].Value + " [" + dgGridViewVehicles["Vehicle_ID", fila].Value + "]",
                RutaDashboard("livedashboard") + "/" + dgGridViewVehicles["Vehicle_ID", fila].Value.ToString());
        }

        /// <summary>
        /// Today's temperature report of the selected unit, on the page the trip monitor uses:
        /// unit, start and end date as MM-dd-yyyy, then start hour and minute (0, 0) and end hour
        /// and minute (now).
        /// </summary>
        private void cmdTemperaturaUnidad_Click(object sender, EventArgs e)
        {
            if (dgGridViewVehicles.SelectedRows.Count == 0)
            {
                return;
            }

            int fila = dgGridViewVehicles.SelectedRows[0].Index;
            DateTime ahora = DateTime.Now;
            string hoy = ahora.Month.ToString().PadLeft(2, '0') + "-" + ahora.Day.ToString().PadLeft(2, '0') + "-" + ahora.Year.ToString().PadLeft(4, '0');

            MostrarPaginaWeb(cmdTemperaturaUnidad.Text.Trim() + " - " + dgGridViewVehicles["NumeroEconomico", fila].Value + " [" + dgGridViewVehicles["Vehicle_ID", fila].Value + "]",
                RutaDashboard("temperatura") + "/" + dgGridViewVehicles["Vehicle_ID", fila].Value.ToString() + "/" + hoy + "/" + hoy + "/0/0/" + ahora.Hour + "/" + ahora.Minute);
        }

        /// <summary>
        /// Opens the tickets window, kept in VentanaTickets and shown again while it is not
        /// disposed; it loads and manages the tickets itself. Its new-ticket dialog lists the units
        /// of GlobalClass.Unidades, rebuilt here from the units grid.
        /// </summary>
        private void cmdAgregarTicket_Click(object sender, EventArgs e)
        {
            CargarUnidades();
            if (VentanaTickets == null || VentanaTickets.IsDisposed)
            {
                VentanaTickets = new frmTickets();
            }
            VentanaTickets.Show();
            VentanaTickets.BringToFront();
        }

        /// <summary>
        /// Opens the drivers window modally with the drivers the client holds in
        /// GlobalClass.Choferes (loaded from the fleet server by CargarChoferes while it is
        /// empty); the window adds their requests itself. Live monitoring pauses while it is open,
        /// as for the driver templates.
        /// </summary>
        private async void mnuChoferes_Click(object sender, EventArgs e)
        {
            DetenerMonitoreoVivo();

            if (GlobalClass.Choferes == null || GlobalClass.Choferes.Count == 0)
            {
                await CargarChoferes();
            }

            frmAdministrarChoferes ventanaChoferes = new frmAdministrarChoferes();
            if (GlobalClass.Choferes != null)
            {
                foreach (Chofer chofer in GlobalClass.Choferes)
                {
                    ventanaChoferes.dgGridViewChoferes.Rows.Add();
                    int fila = ventanaChoferes.dgGridViewChoferes.RowCount - 1;
                    ventanaChoferes.dgGridViewChoferes["IDChofer", fila].Value = chofer.IdChofer.ToString();
                    ventanaChoferes.dgGridViewChoferes["Nombre", fila].Value = chofer.Nombre;
                    ventanaChoferes.dgGridViewChoferes["Telefono", fila].Value = chofer.Telefono;
                    ventanaChoferes.dgGridViewChoferes["EmailChofer", fila].Value = chofer.EmailChofer ?? "";
                    ventanaChoferes.dgGridViewChoferes["FotoChofer", fila].Value = chofer.Foto;
                }
            }
            ventanaChoferes.lblNoUsuarios.Text = TextosApp.Format("ADMINISTRARCHOFERES_DRIVERS", ventanaChoferes.dgGridViewChoferes.RowCount);
            ventanaChoferes.ShowDialog();

            IniciarMonitoreoVivo();
        }

        /// <summary>
        /// Prints the map page through the browser's print dialog. Like every map script it is
        /// dropped while the map has not reported itself loaded.
        /// </summary>
        private void cmdPrintMap_Click(object sender, EventArgs e)
        {
            executeScript("window.print");
        }

        /// <summary>
        /// Starts the Windows System Information tool; a machine without it only gets a log line.
        /// </summary>
        private void mnuInformacionSistema_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("msinfo32.exe");
            }
            catch (Exception ex)
            {
                Bitacora.Error(ex, "mnuInformacionSistema_Click");
            }
        }

        /// <summary>
        /// Frees what the client caches on its own: the unit and driver photos kept in the vehicle
        /// grid, which are downloaded again when a unit is selected, then collects the freed
        /// memory. Also run from the animation timer when memory runs high.
        /// </summary>
        private void mnuLiberarRecursos_Click(object sender, EventArgs e)
        {
            for (int i = 0; i <= dgGridViewVehicles.RowCount - 1; i++)
            {
                dgGridViewVehicles["FotoJPG", i].Value = null;
                dgGridViewVehicles["FotoJPG_Chofer", i].Value = null;
            }

            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();

            Bitacora.Info("Memoria", "Recursos liberados");
        }

        /// <summary>
        /// Event logs of two outside services, shown only to user administrators: dashboard pages
        /// of the server.
        /// </summary>
        private void mnuRegistroSkyAngel_Click(object sender, EventArgs e)
        {
            MostrarPaginaWeb(mnuRegistroSkyAngel.Text, RutaDashboard("registroskyangel"));
        }

        private void mnuRegistroWidetech_Click(object sender, EventArgs e)
        {
            MostrarPaginaWeb(mnuRegistroWidetech.Text, RutaDashboard("registrowidetech"));
        }

        /// <summary>
        /// Like the other phone-directory items, each passes a fixed web address to Process.Start.
        /// </summary>
        private void mnuTelefonosMexico_Click(object sender, EventArgs e)
        {
            Process.Start("https://www.seccionamarilla.com.mx/");
        }

        private void mnuTelefonosUSA_Click(object sender, EventArgs e)
        {
            Process.Start("https://www.yellowpages.com/");
        }
    }
}
