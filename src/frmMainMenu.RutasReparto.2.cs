/*
 * Handles reverse-geocoding results by writing each address into the matching rows of the detailed
 * and summary history grids, and drives the delivery-route, geofence-alarm and base-zone dialogs.
 * Most actions build a text command in strComando and send it over objWinsock only while it is
 * connected, then log a line in dgGridViewCommands. That log can also be exported to an HTML file
 * and opened. The field VentanaAsignarRutaReparto must be created and wired in
 * mnuAsignarRutasReparto_Click before its four button handlers can run. GlobalVariable1 and
 * GlobalVariable2 carry the base-zone command and value from that dialog to
 * cmdAsignarZonaBase_Click. Live monitoring is stopped around the modal route-assignment and alarm
 * windows and restarted once they close.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Drawing.Drawing2D;
using ZedGraph;
using DundasWinGauge;
using DundasWinGauge.GaugeCommon;
//Librerias para trabajar con los ficheros externos
using System.IO;
// Nuevas librerias para Google Maps 2020
using System.Net.Http;
using Microsoft.Web.WebView2.Core;
using Newtonsoft.Json;
namespace SyraRen.NET
{
    public partial class frmMainMenu: System.Windows.Forms.Form
    {
        /// <summary>
        /// Takes one coordinate pair and its address text. For every detailed row that still has no
        /// Localizacion and matches the pair, it writes the address, then copies it into the
        /// summary rows whose start or end index points at a matching row. Rows that already have
        /// an address are counted into CantidadHistorialGeocoding, and that count drives the
        /// percentage on cmdCargarUbicaciones. Latitud and Longitud go through double.Parse with
        /// the current culture.
        /// </summary>
        public  void ResultadoReverseGeocoding(string Latitud, string Longitud, string Ubicacion)
		{
            // Each check trims first, so a whitespace-only result counts as empty and nothing is
            // written. A result starting with "Error" or equal to "Ubicacion no encontrada" is
            // also ignored.
            if (!Ubicacion.Trim().StartsWith("Error") && !(Ubicacion.Trim() == "Ubicacion no encontrada") && !(Ubicacion.Trim() == ""))
            {
                // Reset on each call and rebuilt only from rows that held an address before this
                // call reached them.
                CantidadHistorialGeocoding = 0;
                for (int i = 0; i <= VentanaDetallesHistorial.dgGridViewDetallado.RowCount - 1; i++)
                {
                    // Only rows with a null or empty Localizacion are candidates. Rows already
                    // filled go to the else branch and add to the count.
                    if (VentanaDetallesHistorial.dgGridViewDetallado["Localizacion", i].Value == null || VentanaDetallesHistorial.dgGridViewDetallado["Localizacion", i].Value.ToString() == "")
                    {
                        // Both sides are rounded to 3 decimals before comparing. Example: 19.43251
                        // and 19.4329 both round to 19.433 and match, while 19.4324 rounds to
                        // 19.432 and does not. Every unfilled row with the same rounded pair gets
                        // the same address. This comparison sits outside the try below, so a
                        // non-numeric Latitude or Longitude cell throws out of the method.
                        if ((Math.Round(double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Latitude", i].Value.ToString().Trim()),3) == Math.Round(double.Parse(Latitud),3)) && (Math.Round(double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Longitude", i].Value.ToString().Trim()),3) == Math.Round(double.Parse(Longitud),3)))
                        {
                            VentanaDetallesHistorial.dgGridViewDetallado["Localizacion", i].Value = Ubicacion;
                            // Split on commas only. The segments keep their leading spaces because
                            // they are not trimmed.
                            var strUbicacion = Ubicacion.Split(',');
                            // Number 
                            if (strUbicacion.Length == 5)
                            {
                                // Adds three '|' separators in every branch, so the column always
                                // holds four pipe-separated fields as long as the address has no
                                // '|' of its own. Here parts 0 and 1 are rejoined with ", ".
                                // Example: "A, 1, B, C, D" becomes "A,  1| B| C| D".
                                VentanaDetallesHistorial.dgGridViewDetallado["UbicacionBasicaHistorial", i].Value = strUbicacion[0] + ", " + strUbicacion[1] + "|" + strUbicacion[2] + "|" + strUbicacion[3] + "|" + strUbicacion[4];
                            }
                            // Without number 
                            else if (strUbicacion.Length == 4)
                            {
                                VentanaDetallesHistorial.dgGridViewDetallado["UbicacionBasicaHistorial", i].Value = strUbicacion[0] + "|" + strUbicacion[1] + "|" + strUbicacion[2] + "|" + strUbicacion[3];
                            }
                            else
                            {
                                // Any other part count, such as 1 to 3 or 6 and more, keeps the
                                // whole text as the first field and leaves the other three empty.
                                VentanaDetallesHistorial.dgGridViewDetallado["UbicacionBasicaHistorial", i].Value = Ubicacion + "|||";
                            }
                            // Only the summary-grid updates are inside the try. Any failure there
                            // stops the loop over dgGridViewHistorial with no message, while the
                            // detailed row written above keeps its address.
                            try
                            {
                                // Each summary row holds Inicio and Termino as 0-based row indices
                                // into the detailed grid. The coordinates of the rows at those
                                // indices decide whether UbicacionInicio or UbicacionFinal receive
                                // the address.
                                for (int j = 0; j <= VentanaDetallesHistorial.dgGridViewHistorial.RowCount - 1; j++)
                                {
                                    // Calling ToString on Inicio and Termino here means a null
                                    // cell in either one jumps straight to the catch below.
                                    var Response = "J=" + j.ToString() + ", Value=" + VentanaDetallesHistorial.dgGridViewHistorial["Inicio", j].Value.ToString() + ", " + "Value Final=" + VentanaDetallesHistorial.dgGridViewHistorial["Termino", j].Value.ToString() + ", " + "dgGridViewHistorial=" + VentanaDetallesHistorial.dgGridViewHistorial.RowCount.ToString() + ", " + "dgGridViewDetallado=" + VentanaDetallesHistorial.dgGridViewDetallado.RowCount.ToString();
                                    // Inicio is parsed as an int and used directly as a
                                    // detailed-grid row index. An index past the last row throws
                                    // into the catch.
                                    if ((Math.Round(double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Latitude", int.Parse(VentanaDetallesHistorial.dgGridViewHistorial["Inicio", j].Value.ToString())].Value.ToString().Trim()),3) == Math.Round(double.Parse(Latitud),3)) && (Math.Round(double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Longitude", int.Parse(VentanaDetallesHistorial.dgGridViewHistorial["Inicio", j].Value.ToString())].Value.ToString().Trim()),3) == Math.Round(double.Parse(Longitud),3)))
                                    {
                                        VentanaDetallesHistorial.dgGridViewHistorial["UbicacionInicio", j].Value = Ubicacion;
                                    }
                                    // A Termino equal to the detailed row count is one past the
                                    // last valid 0-based index. It is decremented and written back
                                    // to the cell. Example: with 120 detailed rows, Termino 120
                                    // becomes 119. Later calls then see the corrected value.
                                    if (int.Parse(VentanaDetallesHistorial.dgGridViewHistorial["Termino", j].Value.ToString()) == VentanaDetallesHistorial.dgGridViewDetallado.RowCount)
                                    {
                                        VentanaDetallesHistorial.dgGridViewHistorial["Termino", j].Value = int.Parse(VentanaDetallesHistorial.dgGridViewHistorial["Termino", j].Value.ToString()) - 1;
                                    }
                                    // Same 3-decimal match as for the start, using the end row,
                                    // which may have just been adjusted above.
                                    if ((Math.Round(double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Latitude", int.Parse(VentanaDetallesHistorial.dgGridViewHistorial["Termino", j].Value.ToString())].Value.ToString().Trim()),3) == Math.Round(double.Parse(Latitud),3)) && (Math.Round(double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Longitude", int.Parse(VentanaDetallesHistorial.dgGridViewHistorial["Termino", j].Value.ToString())].Value.ToString().Trim()),3) == Math.Round(double.Parse(Longitud),3)))
                                    {
                                        VentanaDetallesHistorial.dgGridViewHistorial["UbicacionFinal", j].Value = Ubicacion;
                                    }
                                }
                            }
                            catch {}
                        }
                    }
                    else
                    {
                        // Counts rows that were already resolved before this call. The percentage
                        // below uses this count.
                        CantidadHistorialGeocoding++;
                    }
                }
                // Whole-number percentage of rows already filled, divided by the row count, with a
                // floor of 1 so an empty grid does not divide by zero. Example: 50
                // filled rows out of 100 gives 5000 / 100 = 50%. Rows filled during this call are
                // counted only on the next result.
                VentanaDetallesHistorial.cmdCargarUbicaciones.Text = (((CantidadHistorialGeocoding * 100) / Math.Max(1, VentanaDetallesHistorial.dgGridViewDetallado.RowCount))).ToString()+"%";
            }
        }
        /// <summary>
        /// Applies the same filter, 3-decimal matching, four-field formatting and summary-grid
        /// updates as ResultadoReverseGeocoding. It does not touch CantidadHistorialGeocoding and
        /// does not update the percentage on cmdCargarUbicaciones.
        /// </summary>
        public void ResultadoReverseGeocoding2(string Latitud, string Longitud, string Ubicacion)
        {
            if (!Ubicacion.Trim().StartsWith("Error") && !(Ubicacion.Trim() == "Ubicacion no encontrada") && !(Ubicacion.Trim() == ""))
            {
                for (int i = 0; i <= VentanaDetallesHistorial.dgGridViewDetallado.RowCount - 1; i++)
                {
                    if (VentanaDetallesHistorial.dgGridViewDetallado["Localizacion", i].Value == null || VentanaDetallesHistorial.dgGridViewDetallado["Localizacion", i].Value.ToString() == "")
                    {
                        if ((Math.Round(double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Latitude", i].Value.ToString().Trim()), 3) == Math.Round(double.Parse(Latitud), 3)) && (Math.Round(double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Longitude", i].Value.ToString().Trim()), 3) == Math.Round(double.Parse(Longitud), 3)))
                        {
                            VentanaDetallesHistorial.dgGridViewDetallado["Localizacion", i].Value = Ubicacion;
                            var strUbicacion = Ubicacion.Split(',');
                            // Number 
                            if (strUbicacion.Length == 5)
                            {
                                VentanaDetallesHistorial.dgGridViewDetallado["UbicacionBasicaHistorial", i].Value = strUbicacion[0] + ", " + strUbicacion[1] + "|" + strUbicacion[2] + "|" + strUbicacion[3] + "|" + strUbicacion[4];
                            }
                            // Without number 
                            else if (strUbicacion.Length == 4)
                            {
                                VentanaDetallesHistorial.dgGridViewDetallado["UbicacionBasicaHistorial", i].Value = strUbicacion[0] + "|" + strUbicacion[1] + "|" + strUbicacion[2] + "|" + strUbicacion[3];
                            }
                            else
                            {
                                VentanaDetallesHistorial.dgGridViewDetallado["UbicacionBasicaHistorial", i].Value = Ubicacion + "|||";
                            }
                            try
                            {
                                for (int j = 0; j <= VentanaDetallesHistorial.dgGridViewHistorial.RowCount - 1; j++)
                                {
                                    var Response = "J=" + j.ToString() + ", Value Inicio=" + VentanaDetallesHistorial.dgGridViewHistorial["Inicio", j].Value.ToString() + ", " + "Value Final=" + VentanaDetallesHistorial.dgGridViewHistorial["Termino", j].Value.ToString() + ", " + "dgGridViewHistorial=" + VentanaDetallesHistorial.dgGridViewHistorial.RowCount.ToString() + ", " + "dgGridViewDetallado=" + VentanaDetallesHistorial.dgGridViewDetallado.RowCount.ToString();
                                    if ((Math.Round(double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Latitude", int.Parse(VentanaDetallesHistorial.dgGridViewHistorial["Inicio", j].Value.ToString())].Value.ToString().Trim()), 3) == Math.Round(double.Parse(Latitud), 3)) && (Math.Round(double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Longitude", int.Parse(VentanaDetallesHistorial.dgGridViewHistorial["Inicio", j].Value.ToString())].Value.ToString().Trim()), 3) == Math.Round(double.Parse(Longitud), 3)))
                                    {
                                        VentanaDetallesHistorial.dgGridViewHistorial["UbicacionInicio", j].Value = Ubicacion;
                                    }
                                    if (int.Parse(VentanaDetallesHistorial.dgGridViewHistorial["Termino", j].Value.ToString()) == VentanaDetallesHistorial.dgGridViewDetallado.RowCount)
                                    {
                                        VentanaDetallesHistorial.dgGridViewHistorial["Termino", j].Value = int.Parse(VentanaDetallesHistorial.dgGridViewHistorial["Termino", j].Value.ToString()) - 1;
                                    }
                                    if ((Math.Round(double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Latitude", int.Parse(VentanaDetallesHistorial.dgGridViewHistorial["Termino", j].Value.ToString())].Value.ToString().Trim()), 3) == Math.Round(double.Parse(Latitud), 3)) && (Math.Round(double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Longitude", int.Parse(VentanaDetallesHistorial.dgGridViewHistorial["Termino", j].Value.ToString())].Value.ToString().Trim()), 3) == Math.Round(double.Parse(Longitud), 3)))
                                    {
                                        VentanaDetallesHistorial.dgGridViewHistorial["UbicacionFinal", j].Value = Ubicacion;
                                    }
                                }
                            }
                            catch { }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Any cell click in the detailed history grid stops timerAnimation.
        /// </summary>
        private void dgGridViewDetallado_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            timerAnimation.Stop();
        }
        /// <summary>
        /// Builds a route-administration window labelled "Reparto" and fills its geofence grid with
        /// one row per zone: the name plus a representative point. It then shows the window
        /// modally. Nothing is read back from the window afterwards.
        /// </summary>
        private void mnuAdministrarRutasReparto_Click(object sender, EventArgs e)
        {
            frmAdministrarRutasReparto VentanaAdministrarRutas = new frmAdministrarRutasReparto();

            VentanaAdministrarRutas.lblTipoRuta.Text = "Reparto";

            // Send the zones 
            for (int i = 0; i <= dgGridViewZonas.RowCount - 1; i++)
            {
                // Zones whose TipoZona is "ROU" are left out. Every other type is listed.
                if (dgGridViewZonas["TipoZona", i].Value.ToString() != "ROU")
                {
                    VentanaAdministrarRutas.dgGridViewGeoCercas.Rows.Add();
                    VentanaAdministrarRutas.dgGridViewGeoCercas["GeoCerca", VentanaAdministrarRutas.dgGridViewGeoCercas.RowCount - 1].Value = dgGridViewZonas["Zona", i].Value.ToString();
                    // Both start at 0. That value is what later marks "no midpoint computed".
                    double MedioLat = 0;
                    double MedioLng = 0;
                    // Only ZonaShape "00" gets a midpoint from corners 1 and 2. Any other shape
                    // leaves both values at 0, so it falls back to the first point below.
                    if (dgGridViewZonas["ZonaShape", i].Value.ToString() == "00")
                    {
                        // The longitude midpoint is found with absolute values. Example: Longitud1
                        // -99.10 and Longitud2 -99.20 give |−99.10| < |−99.20|, a difference of
                        // 0.10, half 0.05, and a result of -99.10 - 0.05 = -99.15.
                        if (Math.Abs(double.Parse(dgGridViewZonas["Longitud1", i].Value.ToString())) < Math.Abs(double.Parse(dgGridViewZonas["Longitud2", i].Value.ToString()))) 
                        {
                            MedioLng = Math.Abs(double.Parse(dgGridViewZonas["Longitud2", i].Value.ToString())) - Math.Abs(double.Parse(dgGridViewZonas["Longitud1", i].Value.ToString()));
                            MedioLng /= 2;
                            MedioLng = double.Parse(dgGridViewZonas["Longitud1", i].Value.ToString()) - MedioLng;
                        }
                        else
                        {
                            MedioLng = Math.Abs(double.Parse(dgGridViewZonas["Longitud1", i].Value.ToString())) - Math.Abs(double.Parse(dgGridViewZonas["Longitud2", i].Value.ToString()));
                            MedioLng /= 2; 
                            MedioLng = double.Parse(dgGridViewZonas["Longitud2", i].Value.ToString()) - MedioLng;
                        }

                        // The latitude midpoint is the smaller value plus half the difference.
                        // Example: 19.40 and 19.50 give 19.40 + 0.05 = 19.45.
                        if (double.Parse(dgGridViewZonas["Latitud1", i].Value.ToString()) < double.Parse(dgGridViewZonas["Latitud2", i].Value.ToString()))
                        {
                            MedioLat = double.Parse(dgGridViewZonas["Latitud2", i].Value.ToString()) - double.Parse(dgGridViewZonas["Latitud1", i].Value.ToString());
                            MedioLat /= 2;
                            MedioLat = double.Parse(dgGridViewZonas["Latitud1", i].Value.ToString()) + MedioLat;
                        }
                        else
                        {
                            MedioLat = double.Parse(dgGridViewZonas["Latitud1", i].Value.ToString()) - double.Parse(dgGridViewZonas["Latitud2", i].Value.ToString());
                            MedioLat /= 2;
                            MedioLat = double.Parse(dgGridViewZonas["Latitud2", i].Value.ToString()) + MedioLat;
                        }

                    }

                    // A zero in either coordinate selects the first corner instead of the
                    // midpoint. This also happens when a computed midpoint lands exactly on 0.
                    if ((MedioLat == 0.00) || (MedioLng == 0.00))
                    {
                        // The fallback stores the trimmed cell text. The midpoint branch stores
                        // double.ToString in the current culture.
                        VentanaAdministrarRutas.dgGridViewGeoCercas["LatGeoCerca", VentanaAdministrarRutas.dgGridViewGeoCercas.RowCount - 1].Value = dgGridViewZonas["Latitud1", i].Value.ToString().Trim();
                        VentanaAdministrarRutas.dgGridViewGeoCercas["LonGeoCerca", VentanaAdministrarRutas.dgGridViewGeoCercas.RowCount - 1].Value = dgGridViewZonas["Longitud1", i].Value.ToString().Trim();
                    }
                    else
                    {
                        VentanaAdministrarRutas.dgGridViewGeoCercas["LatGeoCerca", VentanaAdministrarRutas.dgGridViewGeoCercas.RowCount - 1].Value = MedioLat.ToString();
                        VentanaAdministrarRutas.dgGridViewGeoCercas["LonGeoCerca", VentanaAdministrarRutas.dgGridViewGeoCercas.RowCount - 1].Value = MedioLng.ToString();
                    }
                }
            }

            // Blocks until the window closes. The window is local, so nothing is kept after it
            // closes.
            VentanaAdministrarRutas.ShowDialog();
        }
        /// <summary>
        /// Stops live monitoring and offers only vehicles whose ExpiroUnidad is "1". It attaches
        /// this form's handlers to the window's four buttons and sends an RRR request, logging it.
        /// It then shows the window modally and restarts monitoring when it closes.
        /// </summary>
        private void mnuAsignarRutasReparto_Click(object sender, EventArgs e)
        {
            DetenerMonitoreoVivo();
            // Kept in a field so the attached handlers below reach the same window. A new instance
            // is created on each opening, so handlers are never stacked on an old one.
            VentanaAsignarRutaReparto = new frmAsignarRutaReparto();
            for (int i = 0; i <= dgGridViewVehicles.RowCount - 1; i++)
            {
                if (dgGridViewVehicles["ExpiroUnidad", i].Value.ToString() == "1")
                {
                    VentanaAsignarRutaReparto.dgGridViewUnidades.Rows.Add();
                    VentanaAsignarRutaReparto.dgGridViewUnidades["UnitID", VentanaAsignarRutaReparto.dgGridViewUnidades.RowCount - 1].Value = dgGridViewVehicles["Vehicle_ID", i].Value.ToString();
                    VentanaAsignarRutaReparto.dgGridViewUnidades["NoEconomico", VentanaAsignarRutaReparto.dgGridViewUnidades.RowCount - 1].Value = dgGridViewVehicles["NumeroEconomico", i].Value.ToString();
                }
            }
            // With no eligible vehicle the window is never shown, and monitoring is restarted
            // before the method returns.
            if (VentanaAsignarRutaReparto.dgGridViewUnidades.RowCount == 0)
            {
                if (GlobalClass.Idioma == "Spanish")
                {
                    System.Windows.Forms.MessageBox.Show("No existen unidades disponibles.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Unable to find any unit.", "Stop", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                IniciarMonitoreoVivo();
                return;
            }

            // These four handlers run while the dialog is open. Each one reads and writes this
            // same VentanaAsignarRutaReparto instance.
            VentanaAsignarRutaReparto.cmdCargarRutasReparto.Click += new EventHandler(cmdCargarRutasReparto_Click);
            VentanaAsignarRutaReparto.cmdGuardarRutaRepartoUnidad.Click += new EventHandler(cmdGuardarRutaRepartoUnidad_Click);
            VentanaAsignarRutaReparto.cmdCargarRutasAsignadas.Click += new EventHandler(cmdCargarRutasAsignadas_Click);
            VentanaAsignarRutaReparto.cmdEliminarAsignacionRutaReparto.Click += new EventHandler(cmdEliminarAsignacionRutaReparto_Click);
            VentanaAsignarRutaReparto.dgGridViewRutasReparto.Rows.Clear();

            // Command layout: "RRR", then UserID and Password, each right-aligned to 10 characters
            // with leading spaces. Example: "ana" becomes seven spaces followed by "ana". PadLeft
            // does not shorten values longer than 10, so those shift the later fields. No
            // route-type field is appended here.
            strComando = "RRR";
            strComando += Usuario.UserID.PadLeft(10, ' ');
            strComando += Usuario.Password.PadLeft(10, ' ');
            // Sent only while connected. If not connected, the log line below is still added.
            if (objWinsock.CtlState == (short)MSWinsockLib.StateConstants.sckConnected)
            {
                objWinsock.SendData(strComando);
            }

            dgGridViewCommands.Rows.Add();
            dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
            if (GlobalClass.Idioma == "Spanish")
            {
                dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Descargando rutas de reparto...";
            }
            else
            {
                dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Downloading delivery routes...";
            }
            // The first scroll can throw when the grid cannot scroll to that row. Both
            // assignments are made inside try so that a failure there does not end the handler.
            try
            {
                dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
                dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
            }
            catch { }
            // Modal. The route, unit and assignment buttons work through the handlers wired above
            // until the window is closed.
            VentanaAsignarRutaReparto.ShowDialog();
            
            // Runs after the dialog closes, matching DetenerMonitoreoVivo at the start. The
            // empty-grid path above restarts monitoring on its own.
            IniciarMonitoreoVivo();
        }
        /// <summary>
        /// Sends "RUE|&lt;record id&gt;|" for the selected assignment and removes that row from the
        /// grid once the user confirms and the request is sent.
        /// </summary>
        private void cmdEliminarAsignacionRutaReparto_Click(object sender, EventArgs e)
        {
            if ((VentanaAsignarRutaReparto.dgGridViewRutas.RowCount > 0) && (VentanaAsignarRutaReparto.dgGridViewRutas.SelectedRows.Count > 0))
            {
                
                // English is the default, replaced when GlobalClass.Idioma is "Spanish".
                strMsg = "Are you sure you want to delete the selected record?";
                if (GlobalClass.Idioma == "Spanish")
                {
                    strMsg = "Esta seguro que desea eliminar el registro seleccionado?";
                }
                if ((MessageBox.Show(strMsg, "Warning!!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes))
                {
                    strComando = "RUE|";
                    // The id comes from the IdRegistro cell of the first selected row, and a
                    // trailing "|" closes the command.
                    strComando = strComando + VentanaAsignarRutaReparto.dgGridViewRutas["IdRegistro", VentanaAsignarRutaReparto.dgGridViewRutas.SelectedRows[0].Index].Value.ToString() + "|";
                    if (objWinsock.CtlState == (short)MSWinsockLib.StateConstants.sckConnected)
                    {
                        objWinsock.SendData(strComando);
                        // The row is removed only after a send. When disconnected, nothing is sent
                        // and the row stays. SelectedRows[0] is read again after SendData.
                        VentanaAsignarRutaReparto.dgGridViewRutas.Rows.RemoveAt(VentanaAsignarRutaReparto.dgGridViewRutas.SelectedRows[0].Index);
                    }
                }
            }

        }
        /// <summary>
        /// Clears the assigned-routes grid and asks for the routes of the selected unit with
        /// "RRU|&lt;unit id&gt;". The reply is expected to fill the grid again. Without a
        /// selected unit nothing is requested.
        /// </summary>
        private void cmdCargarRutasAsignadas_Click(object sender, EventArgs e)
        {

            // Descargar rutas disponibles
            VentanaAsignarRutaReparto.dgGridViewRutas.Rows.Clear();
            
            // Mandar la solicitad de descarga 
            if (VentanaAsignarRutaReparto.dgGridViewUnidades.SelectedRows.Count == 0)
            {
                return;
            }
            strComando = "RRU|";
            // The unit id is trimmed and has no trailing "|", unlike the RUE and CRU commands.
            strComando += VentanaAsignarRutaReparto.dgGridViewUnidades["UnitID", VentanaAsignarRutaReparto.dgGridViewUnidades.SelectedRows[0].Index].Value.ToString().Trim();
            // Enviar datos con Winsock

            if (objWinsock.CtlState == (short)MSWinsockLib.StateConstants.sckConnected)
            {
                objWinsock.SendData(strComando);
            }
        }
        /// <summary>
        /// Builds "CRU|&lt;route id&gt;|&lt;unit id&gt;|&lt;day&gt;|" from the selected route, the
        /// selected unit and the day combo, sends it when connected, and logs it. If any of the
        /// three is missing, it logs a request for the missing data instead.
        /// </summary>
        private void cmdGuardarRutaRepartoUnidad_Click(object sender, EventArgs e)
        {
            string Dia = "";
            // Starts as the combo text. English day names are translated to Spanish, and any other
            // text, such as a Spanish name, is sent unchanged. An empty combo leaves Dia as "" and
            // fails the check below.
            Dia = VentanaAsignarRutaReparto.comDia.Text;
            switch (VentanaAsignarRutaReparto.comDia.Text)
            {
                case "Sunday":
                    Dia = "Domingo"; break;
                case "Monday":
                    Dia = "Lunes"; break;
                case "Tuesday":
                    Dia = "Martes"; break;
                case "Wednesday":
                    Dia = "Miercoles"; break;
                case "Thursday":
                    Dia = "Jueves"; break;
                case "Friday":
                    Dia = "Viernes"; break;
                case "Saturday":
                    Dia = "Sabado"; break;
            }
            // A selected route and a selected unit are required. The unit index comes from
            // SelectedRows, so a unit row must also be selected.
            if ((Dia != "") && (VentanaAsignarRutaReparto.dgGridViewRutasReparto.SelectedRows.Count != 0) && (VentanaAsignarRutaReparto.dgGridViewUnidades.SelectedRows.Count != 0))
            {
                // Solicitud para agruegar 
                strComando = "CRU|";
                strComando = strComando + VentanaAsignarRutaReparto.dgGridViewRutasReparto["IdRuta", VentanaAsignarRutaReparto.dgGridViewRutasReparto.SelectedRows[0].Index].Value.ToString() + "|";
                strComando = strComando + VentanaAsignarRutaReparto.dgGridViewUnidades["UnitID", VentanaAsignarRutaReparto.dgGridViewUnidades.SelectedRows[0].Index].Value.ToString() + "|";
                strComando = strComando + Dia + "|";
                if (objWinsock.CtlState == (short)MSWinsockLib.StateConstants.sckConnected)
                {
                    objWinsock.SendData(strComando);
                }

                // The log entry is added whether or not the command was actually sent.
                dgGridViewCommands.Rows.Add();
                dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
                if (GlobalClass.Idioma == "Spanish")
                {
                    dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Asignando ruta de reparto a unidad...";
                }
                else
                {
                    dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Assigning delivery route to unit...";
                }
                dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
                try
                {
                    dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
                }
                catch { }
            }
            else
            {
                dgGridViewCommands.Rows.Add();
                dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
                if (GlobalClass.Idioma == "Spanish")
                {
                    dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Proporcione toda la informacion necesaria...";
                }
                else
                {
                    dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Provides all necessary information...";
                }
                dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
                try
                {
                    dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
                }
                catch { }
            }
            

        }
        /// <summary>
        /// Clears the delivery-route grid and sends an RRR request that, unlike the one in
        /// mnuAsignarRutasReparto_Click, ends with the route type. The grid stays empty here until
        /// something else fills it.
        /// </summary>
        private void cmdCargarRutasReparto_Click(object sender, EventArgs e)
        {
            // Descargar rutas disponibles
            VentanaAsignarRutaReparto.dgGridViewRutasReparto.Rows.Clear();
            
            // Mandar la solicitad de descarga 
            strComando = "RRR";
            strComando += Usuario.UserID.PadLeft(10, ' ');
            strComando += Usuario.Password.PadLeft(10, ' ');
            // "Reparto" has 7 characters and is padded to three spaces plus "Reparto". With a user
            // id and password of at most 10 characters each, the command is 3 + 10 + 10 + 10 = 33
            // characters.
            strComando += "Reparto".PadLeft(10, ' ');
            // Enviar datos con Winsock
            if (objWinsock.CtlState == (short)MSWinsockLib.StateConstants.sckConnected)
            {
                objWinsock.SendData(strComando);
            }
            dgGridViewCommands.Rows.Add();
            dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
            if (GlobalClass.Idioma == "Spanish")
            {
                dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Descargando rutas de reparto...";
            }
            else
            {
                dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Downloading delivery routes...";
            }
            dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
            try
            {
                dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
            }
            catch { }
        }
        /// <summary>
        /// Stops live monitoring and opens the geofence-alarm window, wiring its delete button and
        /// its add button (to mnuAlarmasGeoCercas_Click). It also handles FormClosing.
        /// </summary>
        private void mnuAdministrarAlarmasGeoCercas_Click(object sender, EventArgs e)
        {
            DetenerMonitoreoVivo();
            VentanaAdministrarAlarmasGeoCercas = new frmAdministrarAlarmasGeoCercas();
            VentanaAdministrarAlarmasGeoCercas.cmdEliminarAlarmaGeoCerca.Click += new EventHandler(cmdEliminarAlarmaGeoCerca_Click);
            VentanaAdministrarAlarmasGeoCercas.cmdAgregarAlarmaGeoCerca.Click += new EventHandler(mnuAlarmasGeoCercas_Click);
            // The FormClosing handler restarts monitoring, and so does the line after ShowDialog.
            // As a result, IniciarMonitoreoVivo runs twice each time the window closes.
            VentanaAdministrarAlarmasGeoCercas.FormClosing += new FormClosingEventHandler(VentanaAdministrarAlarmasGeoCercas_FormClosing);
            VentanaAdministrarAlarmasGeoCercas.ShowDialog();
            IniciarMonitoreoVivo();
        }
        private void VentanaAdministrarAlarmasGeoCercas_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            IniciarMonitoreoVivo();
        }
        /// <summary>
        /// Needs a selected vehicle row. Taxi administrators are offered zones of type "SEC" and
        /// everyone else zones of type "BAS". The dialog opens only when at least one zone
        /// qualifies. Otherwise an orange-red message is logged.
        /// </summary>
        private void mnuAsignarZonaBase_Click(object sender, EventArgs e)
        {
            frmZonaBase VentanaAsignarZonaBase = new frmZonaBase();
            VentanaAsignarZonaBase.cmdOK.Click += new EventHandler(cmdAsignarZonaBase_Click);
            // SelectedRows[0] throws when no vehicle row is selected.
            VentanaAsignarZonaBase.lblUnitID.Text = dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString().Trim();
            for (int i = 0; i <= dgGridViewZonas.RowCount - 1; i++)
            {
                if (GlobalClass.AdministradorTaxis == true)
                {
                    if (dgGridViewZonas["TipoZona", i].Value.ToString() == "SEC")
                    {
                        VentanaAsignarZonaBase.dgGridViewZonas.Rows.Add();
                        VentanaAsignarZonaBase.dgGridViewZonas["ZonaBase", VentanaAsignarZonaBase.dgGridViewZonas.Rows.Count - 1].Value = dgGridViewZonas["Zona", i].Value.ToString();
                    }
                }
                else
                {
                    if (dgGridViewZonas["TipoZona", i].Value.ToString() == "BAS")
                    {
                        VentanaAsignarZonaBase.dgGridViewZonas.Rows.Add();
                        VentanaAsignarZonaBase.dgGridViewZonas["ZonaBase", VentanaAsignarZonaBase.dgGridViewZonas.Rows.Count - 1].Value = dgGridViewZonas["Zona", i].Value.ToString();
                    }
                }
            }
            if (VentanaAsignarZonaBase.dgGridViewZonas.RowCount > 0)
            {
                // Both are cleared before the dialog opens, so cmdAsignarZonaBase_Click sees an
                // empty GlobalVariable1 and sends nothing unless a new value is set during this
                // opening.
                GlobalClass.GlobalVariable1 = "";
                GlobalClass.GlobalVariable2 = "";
                VentanaAsignarZonaBase.ShowDialog();
            }
            else
            {
                dgGridViewCommands.Rows.Add();
                dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
                if (GlobalClass.AdministradorTaxis == true)
                {
                    if (GlobalClass.Idioma == "Spanish")
                    {
                        dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "No existen sectores definidos...";
                    }
                    else
                    {
                        dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Unable to find any sector...";
                    }
                }
                else
                {
                    if (GlobalClass.Idioma == "Spanish")
                    {
                        dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "No existen zonas tipo base definidas...";
                    }
                    else
                    {
                        dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Unable to find any base zone...";
                    }
                }
                dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Style.ForeColor = Color.OrangeRed;

                try
                {
                    dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
                }
                catch { }
            }
        }
        /// <summary>
        /// Sends whatever command text GlobalVariable1 holds. Once sent, it writes GlobalVariable2
        /// into the Base cell of the selected vehicle.
        /// </summary>
        private void cmdAsignarZonaBase_Click(object sender, EventArgs e)
        {
            // Still empty when the dialog's Assign found no selected zone row.
            if (GlobalClass.GlobalVariable1 == "") return;
            strComando = GlobalClass.GlobalVariable1;
            if (objWinsock.CtlState == (short)MSWinsockLib.StateConstants.sckConnected)
            {
                objWinsock.SendData(strComando);
                // The Base cell changes only after a successful send while connected.
                dgGridViewVehicles["Base", dgGridViewVehicles.SelectedRows[0].Index].Value = GlobalClass.GlobalVariable2;
            }
        }
        /// <summary>
        /// Builds the command step by step: "AZB|&lt;id&gt;", then "AZB|&lt;id&gt;|", then
        /// "AZB|&lt;id&gt;||&lt;user&gt;", then "AZB|&lt;id&gt;||&lt;user&gt;|&lt;password&gt;".
        /// The empty field between the id and the user is the base zone. When the command is sent,
        /// the vehicle's Base cell is cleared.
        /// </summary>
        private void mnuRemoverDeZonaBase_Click(object sender, EventArgs e)
        {
            strComando = "AZB";
            strComando = strComando + "|" + dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString().Trim();
            strComando += "|";
            strComando = strComando + "|" + Usuario.UserID.Trim();
            strComando = strComando + "|" + Usuario.Password.Trim();
            if (objWinsock.CtlState == (short)MSWinsockLib.StateConstants.sckConnected)
            {
                objWinsock.SendData(strComando);
                dgGridViewVehicles["Base", dgGridViewVehicles.SelectedRows[0].Index].Value = "";
            }
        }
        private void cmdLipiarVisorEventos_Click(object sender, EventArgs e)
        {
            dgGridViewCommands.Rows.Clear();
        }
        private void cmdConfigurarVisorEventos_Click(object sender, EventArgs e)
        {
            frmConfigurarVisorEventos VentanaConfigurarVisorEventos = new frmConfigurarVisorEventos();
            VentanaConfigurarVisorEventos.ShowDialog();
        }
        /// <summary>
        /// Writes the event log to EventViewer.html next to the executable and opens it through
        /// Process.Start. Any exception, whether in writing or opening, is swallowed by the empty
        /// catch.
        /// </summary>
        private void cmdVisorEventosHTML_Click(object sender, EventArgs e)
        {
            try
            {
                // The path is the executable's directory plus "\EventViewer.html". StreamWriter
                // overwrites any existing file there.
                using (StreamWriter sw = new StreamWriter(Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + "\\EventViewer.html"))
                {
                sw.WriteLine("<!DOCTYPE html PUBLIC '-//W3C//DTD XHTML 1.0 Transitional//EN' 'http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd'>");
                sw.WriteLine("<html xmlns='http://www.w3.org/1999/xhtml'>");

                sw.WriteLine("<head>");
                if (GlobalClass.Idioma == "Spanish")
                {
                    sw.WriteLine("<title>Visor de Eventos</title>");
                }
                else
                {
                    sw.WriteLine("<title>Event Viewer</title>");
                }
                sw.WriteLine("<style type='text/css'>");
                sw.WriteLine("<!--");
                sw.WriteLine("body,td,th {");
                sw.WriteLine("font-family: Arial, Helvetica, sans-serif;");
                sw.WriteLine("font-size: 8pt;}");
                sw.WriteLine("-->");
                sw.WriteLine("</style>");
                sw.WriteLine("</head>");

                sw.WriteLine("<body>");

                sw.WriteLine("<table width='483' border='0'>");
                sw.WriteLine("<tr>");
                sw.WriteLine("<td width='94%'>");

                // Usuario.RutaLogo is inserted unchanged as the image source.
                sw.WriteLine("<img src='" + Usuario.RutaLogo + "'></td>");
                sw.WriteLine("<td width='6%'>&nbsp;</td>");
                sw.WriteLine("</tr>");
                sw.WriteLine("</table>");
                sw.WriteLine("<HR>");
                if (GlobalClass.Idioma == "Spanish")
                {
                    sw.WriteLine("<H3>Visor de Eventos</H3>");
                }
                else
                {
                    sw.WriteLine("<H3>Event Viewer</H3>");
                }
                sw.WriteLine("<table border='0' bordercolor='#FFFFFF'>");
                sw.WriteLine("<TR>");
                // The column headers are Spanish whatever the value of GlobalClass.Idioma.
                sw.WriteLine("<TD Width='80'><b>Hora</b></TD>");
                sw.WriteLine("<TD><b>Evento</b></TD>");
                sw.WriteLine("</TR>");
                // One table row per log row, in grid order. A null Time_ or Command_ value throws
                // and ends the export through the catch.
                for (int i = 0; i <= dgGridViewCommands.RowCount - 1; i++)
                {
                    sw.WriteLine("<TR>");
                    sw.WriteLine("<TD Width='80'>" + dgGridViewCommands["Time_", i].Value.ToString() + "</TD>");
                    sw.WriteLine("<TD>" + dgGridViewCommands["Command_", i].Value.ToString() + "</TD>");
                    sw.WriteLine("</TR>");
                }
                sw.WriteLine("</table>");
                sw.WriteLine("<hr>");
                if (GlobalClass.Idioma == "Spanish")
                {
                    sw.WriteLine("Registros Encontrados: " + dgGridViewCommands.RowCount.ToString());
                }
                else
                {
                    sw.WriteLine("Total Records Found: " + dgGridViewCommands.RowCount.ToString());
                }
                // The footer shows the export's local date and time in short format.
                sw.WriteLine("<br><br>" + DateTime.Now.ToShortDateString() + "    " + DateTime.Now.ToShortTimeString());
                sw.WriteLine("</body>");

                sw.WriteLine("</html>");
                //cierra el fichero 
                sw.Close();
                }
                // Runs only when the file was written without an exception, because any earlier
                // throw jumps to the catch.
                System.Diagnostics.Process.Start(Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + "\\EventViewer.html");
            }
            catch
            {
            }
        }
    }
}
