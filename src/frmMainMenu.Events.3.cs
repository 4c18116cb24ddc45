/*
 * Connects the WinForms grids and labels to the map page hosted in webViewMap. Outgoing calls go
 * through executeScript, which turns a function name and arguments into JavaScript text and sends
 * nothing until the MapaCargado flag is true; mapaCargado sets that flag and MapaNoCargado clears
 * it. The history-grid selection handler clears and redraws the history, then adds start and end
 * labels and polylines for the selected segment, building coordinate lists in the shared
 * strHistorial* fields. The remaining public methods receive values from the map page and store
 * them in labels, timer intervals, GlobalClass fields and grid cells.
 */
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json;
using System;
using System.Windows.Forms;

namespace SyraRen.NET
{
    public partial class frmMainMenu
    {
        //EVENTOS***************************************

        #region Eventos Generales
        private void dgGridViewHistorial_SelectionChanged(object sender, EventArgs e)
        {
            // When the group button shows either of these two label texts, the handler returns at
            // once and nothing is cleared or drawn.
            if (VentanaDetallesHistorial.cmdGrupoDetalles.Text == "Group View" || VentanaDetallesHistorial.cmdGrupoDetalles.Text == "Agrupar")
                return;

            // The group layer is cleared and the full history redrawn before the selection is
            // checked, so these two steps run even when no row is selected.
            executeScript("deleteAllHistoryGrupo");
            GraficarHistorial();

            if (VentanaDetallesHistorial.dgGridViewHistorial.SelectedRows.Count < 1)
                return;

            // These fields are emptied here because the loop below appends to them, and text left
            // over from an earlier selection would join the new path.
            strHistorialNormalLat = "";
            strHistorialNormalLon = "";
            strHistorialOverSpeedLat = "";
            strHistorialOverSpeedLon = "";

            if (VentanaDetallesHistorial.dgGridViewHistorial["Inicio", VentanaDetallesHistorial.dgGridViewHistorial.SelectedRows[0].Index].Value == null)
                return;

            // Inicio and Termino are row indexes into dgGridViewDetallado, and Termino is
            // exclusive: with Inicio 10 and Termino 15 the segment covers rows 10 to 14.
            int iIndiceInicio = int.Parse(VentanaDetallesHistorial.dgGridViewHistorial["Inicio", VentanaDetallesHistorial.dgGridViewHistorial.SelectedRows[0].Index].Value.ToString());
            int iIndiceTermino = int.Parse(VentanaDetallesHistorial.dgGridViewHistorial["Termino", VentanaDetallesHistorial.dgGridViewHistorial.SelectedRows[0].Index].Value.ToString());

            // The start label goes at the first point and reads "Engine " plus the Estatus value,
            // then a line break and the Start time.
            executeScript("AddTimeLabelGrupo", VentanaDetallesHistorial.dgGridViewDetallado["Vehicle", iIndiceInicio].Value.ToString(),
                double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["latitude", iIndiceInicio].Value.ToString()),
                double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Longitude", iIndiceInicio].Value.ToString()),
                "Engine " + VentanaDetallesHistorial.dgGridViewHistorial["Estatus", VentanaDetallesHistorial.dgGridViewHistorial.SelectedRows[0].Index].Value.ToString() +
                "\n" + VentanaDetallesHistorial.dgGridViewHistorial["Start", VentanaDetallesHistorial.dgGridViewHistorial.SelectedRows[0].Index].Value.ToString());

            // The end label at row Termino-1 shows the opposite of Estatus: "ON" gives "Engine
            // OFF", and any other value gives "Engine ON", followed by the Stop time.
            if (VentanaDetallesHistorial.dgGridViewHistorial["Estatus", VentanaDetallesHistorial.dgGridViewHistorial.SelectedRows[0].Index].Value.ToString() == "ON")
                executeScript("AddTimeLabelGrupo", VentanaDetallesHistorial.dgGridViewDetallado["Vehicle", iIndiceTermino - 1].Value.ToString(), double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["latitude", iIndiceTermino - 1].Value.ToString()),
                    double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Longitude", iIndiceTermino - 1].Value.ToString()), "Engine OFF\n" + VentanaDetallesHistorial.dgGridViewHistorial["Stop", VentanaDetallesHistorial.dgGridViewHistorial.SelectedRows[0].Index].Value.ToString());
            else
                executeScript("AddTimeLabelGrupo", VentanaDetallesHistorial.dgGridViewDetallado["Vehicle", iIndiceTermino - 1].Value.ToString(), double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["latitude", iIndiceTermino - 1].Value.ToString()),
                    double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Longitude", iIndiceTermino - 1].Value.ToString()), "Engine ON\n" + VentanaDetallesHistorial.dgGridViewHistorial["Stop", VentanaDetallesHistorial.dgGridViewHistorial.SelectedRows[0].Index].Value.ToString());

            executeScript("setCenterAndZoom", double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Latitude", iIndiceInicio].Value.ToString()),
                double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Longitude", iIndiceInicio].Value.ToString()), 0);

            // The loop stops at Termino-2, and row Termino-1 is appended after it. That last row
            // joins the normal path but its OverSpeed flag is never read. With Inicio 10 and
            // Termino 15, the loop covers rows 10 to 13 and row 14 is added afterwards.
            for (int i = iIndiceInicio; i <= iIndiceTermino - 2; i++)
            {
                // Each value is prefixed with "|", so the lists start with a separator, for
                // example "|19.4|19.5".
                strHistorialNormalLat += "|" + VentanaDetallesHistorial.dgGridViewDetallado["Latitude", i].Value.ToString();
                strHistorialNormalLon += "|" + VentanaDetallesHistorial.dgGridViewDetallado["Longitude", i].Value.ToString();

                // Consecutive rows flagged "1" build up one run, and the first unflagged row after
                // a run sends it as its own polyline. With flags 0,1,1,0,1, rows 1 and 2 are sent
                // when row 3 is reached, and row 4 is still pending when the loop ends.
                if (VentanaDetallesHistorial.dgGridViewDetallado["OverSpeed", i].Value.ToString() == "1")
                {
                    strHistorialOverSpeedLat += "|" + VentanaDetallesHistorial.dgGridViewDetallado["Latitude", i].Value.ToString();
                    strHistorialOverSpeedLon += "|" + VentanaDetallesHistorial.dgGridViewDetallado["Longitude", i].Value.ToString();
                }
                else if (strHistorialOverSpeedLat != "")
                {
                    executeScript("AddPolylineOverSpeedMultipleGrupo", strHistorialOverSpeedLat, strHistorialOverSpeedLon);
                    strHistorialOverSpeedLat = "";
                    strHistorialOverSpeedLon = "";
                }
            }

            strHistorialNormalLat += "|" + VentanaDetallesHistorial.dgGridViewDetallado["Latitude", iIndiceTermino - 1].Value.ToString();
            strHistorialNormalLon += "|" + VentanaDetallesHistorial.dgGridViewDetallado["Longitude", iIndiceTermino - 1].Value.ToString();

            // This test always passes, because the lines just above have appended at least one
            // point.
            if (strHistorialNormalLat != "")
                executeScript("AddPolylineNormalGrupo", strHistorialNormalLat, strHistorialNormalLon);

            // Sends an overspeed run that was still open when the loop ended.
            if (strHistorialOverSpeedLat != "")
                executeScript("AddPolylineOverSpeedMultipleGrupo", strHistorialOverSpeedLat, strHistorialOverSpeedLon);
        }
        #endregion

        #region Open KML in GoogleMaps
        #endregion

        #region Eventos del Mapa
        /// <summary>
        /// Builds "name(a, b);" with each argument JSON-serialized, so strings are quoted and
        /// escaped. For example, ("setCenterAndZoom", 19.4, -99.1, 0) becomes
        /// setCenterAndZoom(19.4, -99.1, 0);. With no parameters it becomes "name();". The result
        /// is the page's return value as JSON text.
        /// </summary>
        public async System.Threading.Tasks.Task<string> ExecuteScriptFunctionAsync(WebView2 webView2, string functionName, params object[] parameters)
        {
            // Construye la cadena de parámetros en JSON
            string script = functionName + "(";
            for (int i = 0; i < parameters.Length; i++)
            {
                script += JsonConvert.SerializeObject(parameters[i]);
                if (i < parameters.Length - 1)
                {
                    script += ", ";
                }
            }
            script += ");";

            return await webView2.ExecuteScriptAsync(script);
        }
        /// <summary>
        /// Builds the same call text, but does not await the task returned by ExecuteScriptAsync,
        /// so it returns before the script runs and no result comes back.
        /// </summary>
        public void ExecuteScriptFunctionSync(WebView2 webView2, string functionName, params object[] parameters)
        {
            // Construye la cadena de parámetros en JSON
            string script = functionName + "(";
            for (int i = 0; i < parameters.Length; i++)
            {
                script += JsonConvert.SerializeObject(parameters[i]);
                if (i < parameters.Length - 1)
                {
                    script += ", ";
                }
            }
            script += ");";

            webView2.ExecuteScriptAsync(script); 
        }

        /// <summary>
        /// Every map call from this form passes through here. The name "AddPolylineZona_" goes to
        /// the non-returning helper as "AddPolylineZona", and all other names go unchanged to the
        /// async helper, whose task is not awaited. Exceptions raised while starting the call are
        /// discarded.
        /// </summary>
        public void executeScript(string scriptName, params object[] parameters)
        {
            if (!MapaCargado)
                return;

            try
            {
                if(scriptName == "AddPolylineZona_")
                    ExecuteScriptFunctionSync(webViewMap, "AddPolylineZona", parameters);
                else
                    ExecuteScriptFunctionAsync(webViewMap, scriptName, parameters);
            }
            catch { }
        }

        /// <summary>
        /// When animation is enabled, the zoom level picks the animation timer interval: below 11
        /// gives 10000 ms, 11 to 12 gives 5000 ms plus an immediate tick on Google Maps, and 13 or
        /// more gives 2500 ms. Nothing changes while either history-review label text is showing.
        /// </summary>
        public void mapZoomChange(int zoom)
        {
            if (lblActualActions.Text == "History Review" || lblActualActions.Text == "Consultando el Historial")
                return;

            lblZoom.Text = zoom.ToString();

            // The early return comes after lblZoom is updated, so the zoom label still changes but
            // the timers and the interval label do not.
            if (Memoria > 600) //memoria insuficiente
                return;

            try
            {
                // The vehicle-centering timer is set to 5000 ms whatever the zoom level.
                timerCenterVehicle.Interval = 5000;

                if (int.Parse(lblZoom.Text) < 11)
                {
                    // Both branches set the same interval, so TipoMapa does not change the result
                    // at this level.
                    if (TipoMapa == "GoogleMaps")
                    {
                        if (GlobalClass.UsarAnimacion)
                            timerAnimation.Interval = 10000;
                    }
                    else if (GlobalClass.UsarAnimacion)
                        timerAnimation.Interval = 10000;
                }
                else if (int.Parse(lblZoom.Text) < 13)
                {
                    if (TipoMapa == "GoogleMaps" && GlobalClass.UsarAnimacion)
                        timerAnimation_Tick(null, null);

                    if (GlobalClass.UsarAnimacion)
                        timerAnimation.Interval = 5000;
                }
                else
                {
                    if (GlobalClass.UsarAnimacion)
                        timerAnimation.Interval = 2500;
                }
            }
            catch
            {
                // Reached when lblZoom text cannot be parsed, and falls back to the fastest
                // interval.
                if (GlobalClass.UsarAnimacion)
                    timerAnimation.Interval = 2500;
            }

            // Integer division drops the remainder, so 2500 ms shows as "2s".
            lblIntervaloAnimacion.Text = (timerAnimation.Interval / 1000) + "s";
        }

        /// <summary>
        /// A zoom of 0 leaves lblZoom unchanged. The center is stored as strings, which mapaCargado
        /// later parses with double.Parse.
        /// </summary>
        public void mapPositionChange(double lat, double lon, int zoom, string latcentro, string loncentro)
        {
            lblLatitude.Text = lat.ToString();
            lblLongitude.Text = lon.ToString();

            if (zoom != 0)
                lblZoom.Text = zoom.ToString();

            GlobalClass.LatCentro = latcentro;
            GlobalClass.LonCentro = loncentro;
        }

        public void mapaCargado()
        {
            // The flag is set first, because executeScript returns at once while it is false.
            MapaCargado = true;

            // Restores the last stored center and zoom, but only when a zoom other than "0" has
            // been recorded.
            if (lblZoom.Text != "0")
                executeScript("setCenterAndZoom", double.Parse(GlobalClass.LatCentro), double.Parse(GlobalClass.LonCentro), double.Parse(lblZoom.Text));
        }

        public void MapaNoCargado()
        {
            // Clearing the flag makes every later executeScript call return without doing
            // anything. The message language follows GlobalClass.Idioma.
            MapaCargado = false;

            if(GlobalClass.Idioma == "Spanish")
                MessageBox.Show("No se puede cargar Google Maps.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
                MessageBox.Show("Unable to load Google Maps.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Searches the column named by GlobalClass.IDUtilizado for the number. On a match it
        /// shows, scrolls to and selects that row, then splits its "Datos" cell by Separador.
        /// Element 1 is used as latitude and element 0 as longitude, and the map centers there at
        /// zoom 14. Finally both tours are stopped.
        /// </summary>
        public void GetVehicleNumber(string NoVehiculo)
        {
            for (int iNumVehicles = 0; iNumVehicles <= dgGridViewVehicles.RowCount - 1; iNumVehicles++)
            {
                if (dgGridViewVehicles[GlobalClass.IDUtilizado, iNumVehicles].Value.ToString() == NoVehiculo)
                {
                    dgGridViewVehicles.Rows[iNumVehicles].Visible = true;
                    dgGridViewVehicles.FirstDisplayedScrollingRowIndex = iNumVehicles;
                    dgGridViewVehicles.Rows[iNumVehicles].Selected = true;

                    chkCenterVehicle.Checked = true;
                    tabControlPanel.SelectedIndex = 0;
                    ActivarBotonPanelInferior(tabControlPanel.SelectedIndex);
                    strDatosArray = dgGridViewVehicles["Datos", iNumVehicles].Value.ToString().Split(Separador);
                    executeScript("setCenterAndZoom", double.Parse(strDatosArray[1]), double.Parse(strDatosArray[0]), 14);

                    cmdStopTourGeoCercas_Click(null, null);
                    cmdStopTour_Click(null, null);
                    // Setting the counter to RowCount ends the loop after the first match.
                    iNumVehicles = dgGridViewVehicles.RowCount;
                }
            }
        }

        public void GetZoneID(string ID)
        {
            GlobalClass.ZoneID = ID;
        }

        public void GetPlacemarkID(string ID)
        {
            GlobalClass.PlacemarkID = ID;
        }

        public void ObtenerDistancia(double Distancia, string Unidad)
        {
            // Each call adds to DistanciaMedir instead of replacing it, so the value is a running
            // total across calls.
            DistanciaMedir += Distancia;
        }

        public void NuevoRadioZonaCirculo(int ZonaID, double Radio)
        {
            // The radius is divided by 1000 and rounded to three decimals, so 1234.5678 becomes
            // 1.235.
            Radio = (Radio / 1000);
            Radio = Math.Round(Radio, 3);
            
            // The loop does not stop at a match, so every row with this ZoneID gets the radius in
            // both Latitude2 and Longitude2.
            for (int i = 0; i <= dgGridViewNuevaZona.RowCount - 1; i++)
            {
                if (dgGridViewNuevaZona["ZoneID", i].Value.ToString() == ZonaID.ToString())
                {
                    dgGridViewNuevaZona["Latitude2", i].Value = Radio.ToString();
                    dgGridViewNuevaZona["Longitude2", i].Value = Radio.ToString();
                }
            }
        }

        public void NuevoCentroZonaCirculo(int ZonaID, double Lat, double Lon)
        {
            // The loop does not stop at a match, so every row with this ZoneID gets the new center
            // in Latitude1 and Longitude1.
            for (int i = 0; i <= dgGridViewNuevaZona.RowCount - 1; i++)
            {
                if (dgGridViewNuevaZona["ZoneID", i].Value.ToString() == ZonaID.ToString())
                {
                    dgGridViewNuevaZona["Latitude1", i].Value = Lat.ToString();
                    dgGridViewNuevaZona["Longitude1", i].Value = Lon.ToString();
                }
            }

        }
        #endregion
    }
}
