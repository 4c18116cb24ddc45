/*
 * Handles the main window's map tools and quick history: the map-provider button, directions,
 * locate a position, and the four history buttons of the map toolbar (today and one to three
 * days back). A quick query asks the server for the whole day of the selected unit, with the
 * values the history dialog would give, and then runs ConsultarHistorial, the steps
 * cmdHistorial_Click takes once its dialog is accepted. The map page is the one
 * GlobalClass.URLMapa names for the chosen provider; once the page posts MAPACARGADO,
 * mapaCargado restores the last centre and zoom.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace SyraRen.NET
{
    public partial class frmMainMenu : Form
    {
        /// <summary>
        /// Loads the map page of the chosen provider into webViewMap. Startup calls it with null
        /// arguments when the user's licence includes the map.
        /// </summary>
        private void cmdGoogleMaps_Click(object sender, EventArgs e)
        {
            webViewMap.Visible = true;
            TipoMapa = "GoogleMaps";
            CargarURL(GlobalClass.URLMapa);
        }

        /// <summary>
        /// Opens the directions window, kept in VentanaGetDirections, and arms the next map click:
        /// it fills the start point while that is empty, otherwise the end point (mapClicked writes
        /// the point and its address).
        /// </summary>
        private void cmdGetDirections_Click(object sender, EventArgs e)
        {
            if (VentanaGetDirections == null || VentanaGetDirections.IsDisposed)
            {
                VentanaGetDirections = new frmRutas();
            }
            VentanaGetDirections.Show();
            VentanaGetDirections.BringToFront();

            if (VentanaGetDirections.txtLat1Ruta.Text == "")
            {
                boolGetRoute1 = true;
            }
            else
            {
                boolGetRoute2 = true;
            }
        }

        /// <summary>
        /// Asks for a latitude and longitude, then marks that point on the map and centres the map
        /// on it; the map stops following the selected unit so it stays there. Text that does not
        /// read as two numbers is ignored.
        /// </summary>
        private void cmdLocatePosition_Click(object sender, EventArgs e)
        {
            double latitud;
            double longitud;

            GlobalClass.GlobalVariable1 = "";
            GlobalClass.GlobalVariable2 = "";
            frmLocatePosition ventanaPosicion = new frmLocatePosition();
            if (ventanaPosicion.ShowDialog() == DialogResult.OK &&
                double.TryParse(GlobalClass.GlobalVariable1, out latitud) && double.TryParse(GlobalClass.GlobalVariable2, out longitud))
            {
                chkCenterVehicle.Checked = false;
                executeScript("DeleteAllUbicaciones");
                executeScript("AddUbicacion", GlobalClass.GlobalVariable1 + ", " + GlobalClass.GlobalVariable2, latitud, longitud);
                executeScript("setCenterAndZoom", latitud, longitud, 14);
            }
        }

        private void cmdHistorialHoy_Click(object sender, EventArgs e)
        {
            HistorialRapido(0);
        }

        private void cmdHistorial2_Click(object sender, EventArgs e)
        {
            HistorialRapido(1);
        }

        private void cmdHistorial3_Click(object sender, EventArgs e)
        {
            HistorialRapido(2);
        }

        private void cmdHistorial4_Click(object sender, EventArgs e)
        {
            HistorialRapido(3);
        }

        /// <summary>
        /// Queries the server history of the selected unit for the whole day dias days before
        /// today (00:00 to 23:59), as if it had been chosen in the history dialog. Like that
        /// dialog, only units whose ExpiroUnidad is "1" can be queried.
        /// </summary>
        private void HistorialRapido(int dias)
        {
            if (dgGridViewVehicles.SelectedRows.Count == 0)
            {
                return;
            }

            int fila = dgGridViewVehicles.SelectedRows[0].Index;
            if (dgGridViewVehicles["ExpiroUnidad", fila].Value.ToString() != "1")
            {
                return;
            }

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            GlobalClass.TipoHistorial = "";
            strTaxiHistorial = "0";
            DetenerMonitoreoVivo();
            try
            {
                ThreadFVI.Abort();
            }
            catch
            {
            }

            GlobalClass.Vehicle = dgGridViewVehicles["Vehicle_ID", fila].Value.ToString().Trim();
            GlobalClass.VehicleIndex = fila;
            GlobalClass.NumeroEconomicoHistorial = Convert.ToString(dgGridViewVehicles["NumeroEconomico", fila].Value);
            GlobalClass.DateHistory = DateTime.Today.AddDays(-dias).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
            GlobalClass.DateHistoryTo = GlobalClass.DateHistory;
            GlobalClass.TimeFromHistory = "00";
            GlobalClass.TimeToHistory = "23";
            GlobalClass.MinutosInicio = "00";
            GlobalClass.MinutosFin = "59";

            ConsultarHistorial();
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

    }
}
