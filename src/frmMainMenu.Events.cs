/*
 * Connects the vehicle, history and zone grids of the form to the WebView2 map page in both
 * directions. Calls into the page go through executeScript. It drops them until mapaCargado sets
 * MapaCargado, JSON-encodes the arguments into a JavaScript call and logs any failure. Callbacks
 * from the page update form state and grids: zoom and cursor position, the vehicle that was
 * picked, zone edits and measured distance. A one-second timer refreshes the connection indicator
 * and, less often, the "not reporting" tooltips. CellFormatting tints the rows of those vehicles,
 * and both rely on MinutosSinReportar. The detected map capabilities are reset whenever the page
 * loads or fails to load, and the unit-following helpers check them before sending a script.
 */
using Microsoft.Win32;
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;


namespace SyraRen.NET
{
    partial class frmMainMenu
    {


        /// <summary>
        /// Redraws the map for the history group selected in dgGridViewHistorial. It draws start
        /// and end labels and recentres the map on the first point. It then turns the group's
        /// detail rows into one normal polyline plus one polyline for each unbroken run of
        /// over-speed points.
        /// </summary>
        private void dgGridViewHistorial_SelectionChanged(object sender, EventArgs e)
        {
            // While the group button shows either of these two captions, selection changes leave
            // the map untouched.
            if (VentanaDetallesHistorial.cmdGrupoDetalles.Text == "Group View" || VentanaDetallesHistorial.cmdGrupoDetalles.Text == "Agrupar")
                return;

            // The old group overlays are cleared and the history redrawn before the selection
            // check, so losing the selection still clears the previous group.
            executeScript("deleteAllHistoryGrupo");
            GraficarHistorial();

            if (VentanaDetallesHistorial.dgGridViewHistorial.SelectedRows.Count < 1)
                return;
            // These accumulators are form fields, so they are emptied here before any path can
            // append to them.
            strHistorialNormalLat = "";
            strHistorialNormalLon = "";
            strHistorialOverSpeedLat = "";
            strHistorialOverSpeedLon = "";
            if (VentanaDetallesHistorial.dgGridViewHistorial["Inicio", VentanaDetallesHistorial.dgGridViewHistorial.SelectedRows[0].Index].Value == null) 
                return;

            int inicio, fin;
            // Inicio and Termino are row indexes into dgGridViewDetallado, and Termino is
            // exclusive. For example, Inicio 10 and Termino 15 cover detail rows 10 to 14. Both
            // cells must hold integers.
            inicio = int.Parse(VentanaDetallesHistorial.dgGridViewHistorial["Inicio", VentanaDetallesHistorial.dgGridViewHistorial.SelectedRows[0].Index].Value.ToString());
            fin = int.Parse(VentanaDetallesHistorial.dgGridViewHistorial["Termino", VentanaDetallesHistorial.dgGridViewHistorial.SelectedRows[0].Index].Value.ToString());

            // The start label sits on row inicio and reads "Engine " plus the group's status and
            // its start time. double.Parse uses the current culture here, so the grid coordinates
            // must follow its decimal format.
            executeScript("AddTimeLabelGrupo", VentanaDetallesHistorial.dgGridViewDetallado["Vehicle", inicio].Value.ToString(), double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Latitude", inicio].Value.ToString()), double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Longitude", inicio].Value.ToString()), "Engine " + VentanaDetallesHistorial.dgGridViewHistorial["Estatus", VentanaDetallesHistorial.dgGridViewHistorial.SelectedRows[0].Index].Value.ToString() + "\n" + VentanaDetallesHistorial.dgGridViewHistorial["Start", VentanaDetallesHistorial.dgGridViewHistorial.SelectedRows[0].Index].Value.ToString());

            // The end label on row fin - 1 shows the opposite engine state. A group whose status
            // is ON ends with "Engine OFF", and any other status ends with "Engine ON".
            if (VentanaDetallesHistorial.dgGridViewHistorial["Estatus", VentanaDetallesHistorial.dgGridViewHistorial.SelectedRows[0].Index].Value.ToString() == "ON")
            {
                executeScript("AddTimeLabelGrupo", VentanaDetallesHistorial.dgGridViewDetallado["Vehicle", fin - 1].Value.ToString(), double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Latitude", fin - 1].Value.ToString()), double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Longitude", fin - 1].Value.ToString()), "Engine OFF\n" + VentanaDetallesHistorial.dgGridViewHistorial["Stop", VentanaDetallesHistorial.dgGridViewHistorial.SelectedRows[0].Index].Value.ToString());
            }
            else
            {
                executeScript("AddTimeLabelGrupo", VentanaDetallesHistorial.dgGridViewDetallado["Vehicle", fin - 1].Value.ToString(), double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Latitude", fin - 1].Value.ToString()), double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Longitude", fin - 1].Value.ToString()), "Engine ON\n" + VentanaDetallesHistorial.dgGridViewHistorial["Stop", VentanaDetallesHistorial.dgGridViewHistorial.SelectedRows[0].Index].Value.ToString());
            }

            // Centres on the group's first point. Zoom is passed as 0.
            executeScript("setCenterAndZoom", double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Latitude", inicio].Value.ToString()), double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Longitude", inicio].Value.ToString()), 0);

            // Loops over rows inicio to fin - 2, and the last row is appended after the loop.
            // Every point is prefixed with "|", so two points build strings like "|19.43|19.44".
            for (int i = inicio; i <= fin - 2; i++)
            {
                strHistorialNormalLat = strHistorialNormalLat + "|" + VentanaDetallesHistorial.dgGridViewDetallado["Latitude", i].Value.ToString();
                strHistorialNormalLon = strHistorialNormalLon + "|" + VentanaDetallesHistorial.dgGridViewDetallado["Longitude", i].Value.ToString();

                // Consecutive rows with OverSpeed "1" collect into one run. The first row that is
                // not over speed flushes the run as its own polyline and starts a new one.
                // Example: flags 1,1,0,1 give two over-speed polylines, one with two points and
                // one with one.
                if (VentanaDetallesHistorial.dgGridViewDetallado["OverSpeed", i].Value.ToString() == "1")
                {
                    strHistorialOverSpeedLat = strHistorialOverSpeedLat + "|" + VentanaDetallesHistorial.dgGridViewDetallado["Latitude", i].Value.ToString();
                    strHistorialOverSpeedLon = strHistorialOverSpeedLon + "|" + VentanaDetallesHistorial.dgGridViewDetallado["Longitude", i].Value.ToString();
                }
                else
                {
                    if (strHistorialOverSpeedLat != "")
                    {
                        executeScript("AddPolylineOverSpeedMultipleGrupo", strHistorialOverSpeedLat, strHistorialOverSpeedLon);
                        strHistorialOverSpeedLat = "";
                        strHistorialOverSpeedLon = "";
                    }
                }
            }
            // The final row joins only the normal line. Its OverSpeed flag is not checked.
            strHistorialNormalLat = strHistorialNormalLat + "|" + VentanaDetallesHistorial.dgGridViewDetallado["Latitude", fin - 1].Value.ToString();
            strHistorialNormalLon = strHistorialNormalLon + "|" + VentanaDetallesHistorial.dgGridViewDetallado["Longitude", fin - 1].Value.ToString();
            if (strHistorialNormalLat != "")
            {
                executeScript("AddPolylineNormalGrupo", strHistorialNormalLat, strHistorialNormalLon);
            }

            // Flushes an over-speed run that was still open when the loop ended.
            if (strHistorialOverSpeedLat != "")
            {
                executeScript("AddPolylineOverSpeedMultipleGrupo", strHistorialOverSpeedLat, strHistorialOverSpeedLon);
            }
        }

        /// <summary>
        /// Writes a KML file with one NetworkLink per vehicle row. Each link points to the
        /// per-vehicle file that SendToGoogle writes, and the viewer reloads it every 5 seconds.
        /// </summary>
        private void CreaNetworkLink()
        {
            Cursor.Current = Cursors.WaitCursor;
            // The file sits next to the executable and is overwritten on every call.
            System.IO.StreamWriter MyFileNetowrk = new System.IO.StreamWriter(System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath.ToString()) + "\\TemporaryLNK.kml");

            MyFileNetowrk.WriteLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
            MyFileNetowrk.WriteLine("<kml xmlns=\"http://earth.google.com/kml/2.2\">");
            MyFileNetowrk.WriteLine("<Document>");
            MyFileNetowrk.WriteLine("<name>TemporaryLNK.kml</name>");
            MyFileNetowrk.WriteLine("<open>1</open>");

            for (int iNumVehicles = 0; iNumVehicles <= dgGridViewVehicles.RowCount - 1; iNumVehicles++)
            {
                MyFileNetowrk.WriteLine("<NetworkLink>");
                MyFileNetowrk.WriteLine("<name>" + dgGridViewVehicles["Vehicle_ID", iNumVehicles].Value.ToString() + "</name>");
                MyFileNetowrk.WriteLine("<refreshVisibility>1</refreshVisibility>");
                MyFileNetowrk.WriteLine("<flyToView>1</flyToView>");
                MyFileNetowrk.WriteLine("<Url>");
                // This path must match the file name SendToGoogle builds: the vehicle ID plus
                // ".kml" in the executable's folder.
                MyFileNetowrk.WriteLine("<href>" + System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath.ToString()) + "\\" + dgGridViewVehicles["Vehicle_ID", iNumVehicles].Value.ToString() + ".kml</href>");
                MyFileNetowrk.WriteLine("<refreshMode>onInterval</refreshMode>");
                MyFileNetowrk.WriteLine("<refreshInterval>5</refreshInterval>");
                MyFileNetowrk.WriteLine("</Url>");
                MyFileNetowrk.WriteLine("</NetworkLink>");
            }

            MyFileNetowrk.WriteLine("</Document>");
            MyFileNetowrk.WriteLine("</kml>");

            MyFileNetowrk.Close();
        }

        /// <summary>
        /// Writes one placemark file per vehicle, named after its Vehicle_ID. Each call overwrites
        /// them, and the network link picks up the new files on its next refresh.
        /// </summary>
        private void SendToGoogle()
        {
            for (int iNumVehicles = 0; iNumVehicles <= dgGridViewVehicles.RowCount - 1; iNumVehicles++)
            {
                System.IO.StreamWriter MyFileStream = new System.IO.StreamWriter(System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath.ToString()) + "\\" + dgGridViewVehicles["Vehicle_ID", iNumVehicles].Value.ToString() + ".kml");

                MyFileStream.WriteLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
                MyFileStream.WriteLine("<kml xmlns=\"http://earth.google.com/kml/2.2\">");
                MyFileStream.WriteLine("<Document>");

                MyFileStream.WriteLine("<Placemark>");
                MyFileStream.WriteLine("<name>" + dgGridViewVehicles["Vehicle_ID", iNumVehicles].Value.ToString() + "</name>");
                MyFileStream.WriteLine("<description>");

                // "Datos" is a delimited record. This code reads field 3 as speed and field 6 as
                // odometer, so it needs at least 7 fields or indexing throws.
                strDatosArray = dgGridViewVehicles["Datos", iNumVehicles].Value.ToString().Split(Separador);

                if (GlobalClass.Idioma == "English")
                {
                    // The stored values are divided by 1.609344 and rounded to 2 places. For
                    // example, 100 becomes 62.14.
                    MyFileStream.WriteLine("Speed: " + Math.Round((double.Parse(strDatosArray[3]) / SyraRen.NET.Clases.UnidadesMedida.KmPorMilla), 2) + " mph");
                    MyFileStream.WriteLine("Odometer: " + Math.Round((double.Parse(strDatosArray[6]) / SyraRen.NET.Clases.UnidadesMedida.KmPorMilla), 2) + " m");
                }
                else
                {
                    MyFileStream.WriteLine("Speed: " + strDatosArray[3] + " Km/h");
                    MyFileStream.WriteLine("Odometer: " + strDatosArray[6] + " Km");
                }

                // The hour meter comes from its own column, not from Datos, and is never
                // converted.
                MyFileStream.WriteLine("Horometer: " + dgGridViewVehicles["Horometro", iNumVehicles].Value.ToString() + " Hrs");
                MyFileStream.WriteLine("</description>");

                // A LookAt, which makes the viewer fly to the vehicle, is written only for the
                // selected vehicle and only while centering is checked.
                if ((chkCenterVehicle.Checked && dgGridViewVehicles.SelectedRows.Count > 0
                     && dgGridViewVehicles["Vehicle_ID", iNumVehicles].Value.ToString() == dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()))
                {
                    MyFileStream.WriteLine("<LookAt>");
                    MyFileStream.WriteLine("<longitude>" + dgGridViewVehicles["LongitudeInicio", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() + "</longitude>");
                    MyFileStream.WriteLine("<latitude>" + dgGridViewVehicles["LatitudeInicio", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() + "</latitude>");
                    MyFileStream.WriteLine("<altitude>0</altitude>");
                    MyFileStream.WriteLine("<range>3500</range>");
                    MyFileStream.WriteLine("<tilt>45</tilt>");
                    MyFileStream.WriteLine("<heading>-2.415745253950452</heading>");
                    MyFileStream.WriteLine("</LookAt>");
                }

                MyFileStream.WriteLine("<styleUrl>root://styleMaps#default+nicon=0x307+hicon=0x317</styleUrl>");
                MyFileStream.WriteLine("<Style>");
                MyFileStream.WriteLine("<IconStyle>");
                MyFileStream.WriteLine("<Icon>");
                MyFileStream.WriteLine("<href>root://icons/palette-4.png</href>");

                // Icon choice goes in this order: a Motor value of "0" wins first. Then a speed
                // text starting with "0" picks the second tile. Every other case picks the third.
                if (dgGridViewVehicles["Motor", iNumVehicles].Value.ToString() == "0") // Motor OFF
                {
                    MyFileStream.WriteLine("<x>224</x>");
                    MyFileStream.WriteLine("<y>192</y>");
                    MyFileStream.WriteLine("<w>32</w>");
                    MyFileStream.WriteLine("<h>32</h>");
                }
                else if (strDatosArray[3].StartsWith("0"))
                {
                    MyFileStream.WriteLine("<x>224</x>");
                    MyFileStream.WriteLine("<y>128</y>");
                    MyFileStream.WriteLine("<w>32</w>");
                    MyFileStream.WriteLine("<h>32</h>");
                }
                else
                {
                    MyFileStream.WriteLine("<x>192</x>");
                    MyFileStream.WriteLine("<w>32</w>");
                    MyFileStream.WriteLine("<h>32</h>");
                }

                MyFileStream.WriteLine("</Icon>");
                MyFileStream.WriteLine("</IconStyle>");
                MyFileStream.WriteLine("</Style>");

                MyFileStream.WriteLine("<Point>");
                // KML coordinates are ordered longitude, latitude, altitude.
                MyFileStream.WriteLine("<coordinates>" + dgGridViewVehicles["LongitudeInicio", iNumVehicles].Value.ToString() + "," + dgGridViewVehicles["LatitudeInicio", iNumVehicles].Value.ToString() + ",0</coordinates>");
                MyFileStream.WriteLine("</Point>");
                MyFileStream.WriteLine("</Placemark>");
                MyFileStream.WriteLine("</Document>");
                MyFileStream.WriteLine("</kml>");

                MyFileStream.Close();
            }
        }


        /// <summary>
        /// Builds "name(arg1, arg2);" with each argument serialized by Json.NET, so strings are
        /// quoted and escaped and numbers use invariant formatting. For example,
        /// ("setCenterAndZoom", 19.4, -99.1, 0) becomes setCenterAndZoom(19.4, -99.1, 0);. With no
        /// parameters the result is "name();". The task yields the JSON text that
        /// ExecuteScriptAsync returns.
        /// </summary>
        public async Task<string> ExecuteScriptFunctionAsync(Microsoft.Web.WebView2.WinForms.WebView2 webView2, string functionName, params object[] parameters)
        {
            // Build the script string by serializing the parameters
            string script = $"{functionName}(";
            for (int i = 0; i < parameters.Length; i++)
            {
                script += Newtonsoft.Json.JsonConvert.SerializeObject(parameters[i]);
                if (i < parameters.Length - 1)
                {
                    script += ", ";
                }
            }
            script += ");";

            // Execute the script and return the result
            return await webView2.ExecuteScriptAsync(script);
        }
        /// <summary>
        /// Builds the same script text as ExecuteScriptFunctionAsync. The task from
        /// ExecuteScriptAsync is not awaited, so this returns without the script's result or
        /// outcome.
        /// </summary>
        public void ExecuteScriptFunctionSync(Microsoft.Web.WebView2.WinForms.WebView2 webView2, string functionName, params object[] parameters)
        {
            // Build the script string by serializing the parameters
            string script = $"{functionName}(";
            for (int i = 0; i < parameters.Length; i++)
            {
                script += Newtonsoft.Json.JsonConvert.SerializeObject(parameters[i]);
                if (i < parameters.Length - 1)
                {
                    script += ", ";
                }
            }
            script += ");";
            webView2.ExecuteScriptAsync(script);
        }
        /// <summary>
        /// Ejecuta el script de google o bing
        /// </summary>
        /// <param name="scriptName"></param>
        /// <param name="parameters"></param>
        public void executeScript(string scriptName, params object[] parameters)
        {
            // Calls made before the page has reported itself loaded are discarded, not queued.
            if (!MapaCargado)
                return;
            try
            {
                // The name "AddPolylineZona_" (with the trailing underscore) is the only one
                // routed through the non-awaited path, and it invokes the page function
                // AddPolylineZona. Every other name is sent as is.
                if (scriptName == "AddPolylineZona_")
                {
                    ExecuteScriptFunctionSync(webViewMap, "AddPolylineZona", parameters);
                    
                }
                else
                {
                    // The caller does not wait. The continuation runs only when the script task
                    // faults, and it logs the base exception with the script name.
                    ExecuteScriptFunctionAsync(webViewMap, scriptName, parameters).ContinueWith(t => SyraRen.NET.Clases.Bitacora.Error(t.Exception.GetBaseException(), "executeScript " + scriptName), TaskContinuationOptions.OnlyOnFaulted);

                }
            }
            catch (Exception ex)
            {
                // Catches exceptions thrown synchronously while the call is being built or
                // started.
                SyraRen.NET.Clases.Bitacora.Error(ex, "executeScript " + scriptName);
            }
        }


        /// <summary>
        /// Page callback for zoom changes. It stores the zoom, shows it and retunes the timers. In
        /// history mode nothing changes, not even the zoom label.
        /// </summary>
        public void mapZoomChange(int zoom)
        {
            if (ModoActual == ModoApp.Historial)
                return;

            ZoomMapa = zoom;
            lblZoom.Text = zoom.ToString();

            // Above this Memoria value the timer intervals are left as they were.
            if (Memoria > 600)
                return;
            try
            {
                // Zoom tiers for the animation timer: below 11 gives 10000 ms, 11 and 12 give 5000
                // ms, and 13 or more gives 2500 ms. Each tier applies only when
                // GlobalClass.UsarAnimacion is set. The centre timer is always set to 5000 ms.
                timerCenterVehicle.Interval = 5000;

                //Control el intervalo de timerAnimacion
                if (ZoomMapa < 11)
                {
                    if (TipoMapa == "GoogleMaps")
                    {
                        if (GlobalClass.UsarAnimacion)
                            timerAnimation.Interval = 10000;
                    }
                    else
                    {//BING
                        if (GlobalClass.UsarAnimacion)
                            timerAnimation.Interval = 10000;
                    }
                }
                else if (ZoomMapa < 13)
                {
                    if (TipoMapa == "GoogleMaps")
                    {
                        // Only for GoogleMaps in the 11 and 12 tier, one animation tick runs
                        // immediately, before the new interval takes effect.
                        if (GlobalClass.UsarAnimacion)
                            timerAnimation_Tick(null, null);
                    }
                    if (GlobalClass.UsarAnimacion)
                        timerAnimation.Interval = 5000;
                }
                else
                {
                    if (GlobalClass.UsarAnimacion)
                        timerAnimation.Interval = 2500;
                }
            }
            catch (Exception ex)
            {
                // If anything above throws, the animation timer falls back to the fastest 2500 ms
                // interval.
                if (GlobalClass.UsarAnimacion)
                    timerAnimation.Interval = 2500;
            }

        }

        public void ObtenerEstiloMapa(string EstiloMapa)
        {
            GlobalClass.EstiloMapa = EstiloMapa;
        }

        /// <summary>
        /// Page callback for cursor and view changes. The cursor position is shown with five
        /// decimals. A zoom of 0 leaves the stored zoom alone.
        /// </summary>
        public void mapPositionChange(double lat, double lon, int zoom, string latcentro, string loncentro)
        {
            LatitudCursor = lat;
            LongitudCursor = lon;

            lblLatitude.Text = lat.ToString("F5");
            lblLongitude.Text = lon.ToString("F5");
            if (zoom != 0)
            {
                ZoomMapa = zoom;
                lblZoom.Text = zoom.ToString();
            }
            // The centre is kept as the strings the page sent. mapaCargado later passes them to
            // double.Parse to restore the view.
            GlobalClass.LatCentro = latcentro;
            GlobalClass.LonCentro = loncentro;
        }

        // Método llamado desde JavaScript
        public void mapaCargado()
        {
            // The flag is set first; otherwise executeScript would discard the restore call just
            // below.
            MapaCargado = true;
            // A ZoomMapa of 0 means no view has been recorded yet. Otherwise the last known centre
            // and zoom are sent back to the freshly loaded page.
            if (ZoomMapa != 0)
            {
                executeScript("setCenterAndZoom", double.Parse(GlobalClass.LatCentro), double.Parse(GlobalClass.LonCentro), ZoomMapa);
            }
            // Runs as async void, so the load callback returns before capability detection
            // finishes.
            DetectarCapacidadesMapa();
        }

        public void ErrorMapa(string Mapa)
        {
            // Marks the map as unusable so that executeScript drops later calls.
            MapaCargado = false;

            // When Virtual Earth fails, switch to Google Maps only if that option is enabled or no
            // user ID is set.
            if(Mapa == "VirtualEarth")
            {
                /// Error al cargar Virtual Earth
                if (GlobalClass.GoogleMaps == true || Usuario.UserID == "")
                    cmdGoogleMaps_Click(null, null);
            }
        }

        /// <summary>
        /// Detecta qué capacidades extra ofrece el htm del mapa cargado. Si la detección misma falla,
        /// el mapa queda sin capacidades.
        /// </summary>
        private async void DetectarCapacidadesMapa()
        {
            // Until the probe answers, or if it fails, every capability is off and following or
            // persistent-unit state is cleared.
            CapacidadesMapaActual = SyraRen.NET.Clases.CapacidadesMapa.Ninguna;
            SiguiendoUnidadMapa = false;
            UltimoTickUnidadesPersistentes = false;

            try
            {
                // The probe script prefers the page's own ObtenerCapacidadesMapa. If it is
                // missing, the script infers a version 0 object. Persistent units need
                // ActualizarUnidad, FinalizarActualizacionUnidades and QuitarTodasLasUnidades, and
                // animation and bulk updates also need persistent units. ExecuteScriptAsync
                // returns that object as JSON text for CapacidadesMapa.Leer.
                string resultado = await webViewMap.CoreWebView2.ExecuteScriptAsync(
                    "(function () {" +
                    "  if (typeof ObtenerCapacidadesMapa === 'function') { return ObtenerCapacidadesMapa(); }" +
                    "  var p = typeof ActualizarUnidad === 'function' && typeof FinalizarActualizacionUnidades === 'function' && typeof QuitarTodasLasUnidades === 'function';" +
                    "  return { version: 0, unidadesPersistentes: p, animacion: p && typeof ConfigurarAnimacionUnidades === 'function', seguirUnidad: typeof SeguirUnidad === 'function', actualizarUnidades: p && typeof ActualizarUnidades === 'function' };" +
                    "})()");

                CapacidadesMapaActual = SyraRen.NET.Clases.CapacidadesMapa.Leer(resultado);
                // Logs the detected capability set together with GlobalClass.URLMapa.
                SyraRen.NET.Clases.Bitacora.Info("Mapa", "Capacidades del htm: " + CapacidadesMapaActual + " (" + GlobalClass.URLMapa + ")");
            }
            catch (Exception ex)
            {
                CapacidadesMapaActual = SyraRen.NET.Clases.CapacidadesMapa.Ninguna;
                SyraRen.NET.Clases.Bitacora.Error(ex, "DetectarCapacidadesMapa");
            }
        }

        /// <summary>
        /// Starts from LatitudeInicio and LongitudeInicio, which are read outside the try and must
        /// parse in the current culture. It replaces them with the coordinates in Datos when
        /// possible. Datos is split on '|' with longitude at index 0 and latitude at index 1:
        /// "-99.13|19.43" yields 19.43, -99.13.
        /// </summary>
        private void ObtenerPosicionRealUnidad(int fila, out double latitud, out double longitud)
        {
            latitud = double.Parse(dgGridViewVehicles["LatitudeInicio", fila].Value.ToString());
            longitud = double.Parse(dgGridViewVehicles["LongitudeInicio", fila].Value.ToString());

            try
            {
                if (dgGridViewVehicles["Datos", fila].Value == null)
                    return;

                string[] datos = dgGridViewVehicles["Datos", fila].Value.ToString().Split('|');
                // Both values must parse with the invariant culture and both must be non-zero.
                // Otherwise the grid's starting coordinates stay, and any error reading Datos is
                // swallowed.
                if (datos.Length > 1 &&
                    double.TryParse(datos[1].Trim(), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out double lat) &&
                    double.TryParse(datos[0].Trim(), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out double lon) &&
                    lat != 0 && lon != 0)
                {
                    latitud = lat;
                    longitud = lon;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Label text and colour are applied on every call, even when the mode does not change. The
        /// start stamp, the log entry and the indicator refresh happen only on an actual change.
        /// </summary>
        private void CambiarModo(ModoApp modo)
        {
            ModoApp modoAnterior = ModoActual;
            ModoActual = modo;

            switch (modo)
            {
                case ModoApp.Desconectado:
                    lblActualActions.Text = SyraRen.NET.Recursos.TextosApp.Get("UI_NOT_CONNECTED");
                    lblActualActions.ForeColor = System.Drawing.Color.Red;
                    break;
                case ModoApp.Cargando:
                    lblActualActions.Text = SyraRen.NET.Recursos.TextosApp.Get("MODO_CARGANDO");
                    lblActualActions.ForeColor = System.Drawing.Color.Orange;
                    break;
                case ModoApp.MonitoreoVivo:
                    lblActualActions.Text = SyraRen.NET.Recursos.TextosApp.Get("MODO_MONITOREO_VIVO");
                    lblActualActions.ForeColor = System.Drawing.Color.Green;
                    break;
                case ModoApp.MonitoreoDetenido:
                    lblActualActions.Text = SyraRen.NET.Recursos.TextosApp.Get("MODO_MONITOREO_DETENIDO");
                    lblActualActions.ForeColor = System.Drawing.Color.Red;
                    break;
                case ModoApp.Historial:
                    lblActualActions.Text = SyraRen.NET.Recursos.TextosApp.Get("MODO_HISTORIAL");
                    lblActualActions.ForeColor = System.Drawing.Color.Blue;
                    break;
                default:
                    break;
            }

            if (modoAnterior != modo)
            {
                if (modo == ModoApp.MonitoreoVivo)
                {
                    // The stamp makes ActualizarIndicadorConexion ignore reports received before
                    // this live session started.
                    InicioMonitoreoVivo = System.DateTime.Now;
                }
                SyraRen.NET.Clases.Bitacora.Info("CambiarModo", $"{modoAnterior} -> {modo}");
                // Refreshes the indicator at once instead of waiting up to a second for the next
                // timer tick.
                ActualizarIndicadorConexion();
            }
        }

        #region Indicador de conexion y unidades sin reportar

        private const int MAX_SEGUNDOS_SIN_REDIBUJAR_UNIDADES = 30;
        private System.Windows.Forms.Timer timerIndicadorConexion;
        /// <summary>
        /// Ticks of timerIndicadorConexion since the "not reporting" tooltips were last rebuilt.
        /// </summary>
        private int ticksIndicadorConexion = 0;
        /// <summary>
        /// The form's own tooltip over the status bar, and the status item it is showing for
        /// (null when none is shown).
        /// </summary>
        private System.Windows.Forms.ToolTip tipBarraEstado;
        private System.Windows.Forms.ToolStripItem itemTipBarraEstado;
        /// <summary>
        /// Font for the rows of units that stopped reporting, and the cell font it was built from.
        /// </summary>
        private Font fuenteBaseSinReportar;
        private Font fuenteUnidadSinReportar;

        /// <summary>
        /// Starts the one-second indicator timer and hooks the grid's CellFormatting. The vehicle
        /// grid must already exist when this is called.
        /// </summary>
        private void InicializarIndicadorConexion()
        {
            timerIndicadorConexion = new System.Windows.Forms.Timer();
            timerIndicadorConexion.Interval = 1000;
            timerIndicadorConexion.Tick += timerIndicadorConexion_Tick;
            timerIndicadorConexion.Start();

            dgGridViewVehicles.CellFormatting += dgGridViewVehicles_CellFormattingSinReportar;
            InicializarCambiosUnidadesMapa();
        }

        private void timerIndicadorConexion_Tick(object sender, System.EventArgs e)
        {
            try
            {
                ActualizarIndicadorConexion();

                // With the 1000 ms interval each tick is one second. The "not reporting" tooltips
                // are rebuilt once every MAX_SEGUNDOS_SIN_REDIBUJAR_UNIDADES ticks, and the
                // counter then restarts at zero.
                ticksIndicadorConexion++;
                if (ticksIndicadorConexion >= MAX_SEGUNDOS_SIN_REDIBUJAR_UNIDADES)
                {
                    ticksIndicadorConexion = 0;
                    ActualizarUnidadesSinReportar();
                }
            }
            catch (Exception ex)
            {
                SyraRen.NET.Clases.Bitacora.Error(ex, "timerIndicadorConexion_Tick");
            }
        }

        private void ActualizarIndicadorConexion()
        {
            // Does nothing until the form's window handle exists.
            if (!IsHandleCreated)
                return;

            bool telefonoConectado;
            try
            {
                // The link counts as connected only when CtlState equals 7. Any exception while
                // reading it counts as disconnected.
                telefonoConectado = objWinsock.CtlState == 7;
            }
            catch
            {
                telefonoConectado = false;
            }

            // Outside live monitoring the indicator reflects only the link state, with no data
            // age.
            if (ModoActual != ModoApp.MonitoreoVivo)
            {
                if (telefonoConectado)
                    AsignarIndicadorConexion(SyraRen.NET.Clases.Colores.text_success, SyraRen.NET.Recursos.TextosApp.Get("UI_CONEXION_CONECTADO"));
                else
                    AsignarIndicadorConexion(SyraRen.NET.Clases.Colores.text_danger, SyraRen.NET.Recursos.TextosApp.Get("UI_CONEXION_PERDIDA"));
                return;
            }

            // A non-positive IntervaloRDR falls back to 42000 ms.
            int intervaloPR = GlobalClass.IntervaloRDR > 0 ? GlobalClass.IntervaloRDR : 42000;
            // A report counts only if one was ever received (not MinValue) and it arrived after
            // live monitoring began.
            bool hayDato = UltimoRDRRecibido != System.DateTime.MinValue && UltimoRDRRecibido >= InicioMonitoreoVivo;

            if (!hayDato)
            {
                string leyendaEspera = SyraRen.NET.Recursos.TextosApp.Get("UI_ESPERANDO_DATOS");
                if (telefonoConectado)
                    AsignarIndicadorConexion(SyraRen.NET.Clases.Colores.text_success, SyraRen.NET.Recursos.TextosApp.Get("UI_CONEXION_CONECTADO") + System.Environment.NewLine + leyendaEspera);
                else
                    AsignarIndicadorConexion(SyraRen.NET.Clases.Colores.text_danger, SyraRen.NET.Recursos.TextosApp.Get("UI_CONEXION_PERDIDA") + System.Environment.NewLine + leyendaEspera);
                return;
            }

            TimeSpan edad = System.DateTime.Now - UltimoRDRRecibido;
            // A report is late when older than three intervals. With the 42000 ms fallback that is
            // 126000 ms, so a report 2 min 10 s old is late.
            bool retrasado = edad.TotalMilliseconds > intervaloPR * 3;
            string leyenda = SyraRen.NET.Recursos.TextosApp.Format("UI_ULTIMO_DATO", FormatearDuracion(edad));

            // Priority: a lost link shows red even with fresh data, then lateness shows orange,
            // otherwise green. Every tooltip ends with the age of the last report.
            if (!telefonoConectado)
            {
                AsignarIndicadorConexion(SyraRen.NET.Clases.Colores.text_danger, SyraRen.NET.Recursos.TextosApp.Get("UI_CONEXION_PERDIDA") + System.Environment.NewLine + leyenda);
            }
            else if (retrasado)
            {
                string leyendaRetraso = SyraRen.NET.Recursos.TextosApp.Format("UI_CONEXION_RETRASO",
                    FormatearDuracion(edad), FormatearDuracion(System.TimeSpan.FromMilliseconds(intervaloPR)));
                AsignarIndicadorConexion(SyraRen.NET.Clases.Colores.text_orange, leyendaRetraso + System.Environment.NewLine + leyenda);
            }
            else
            {
                AsignarIndicadorConexion(SyraRen.NET.Clases.Colores.text_success, SyraRen.NET.Recursos.TextosApp.Get("UI_CONEXION_AL_DIA") + System.Environment.NewLine + leyenda);
            }
        }

        private void AsignarIndicadorConexion(System.Drawing.Color color, string tooltip)
        {
            // Each property is written only when its value differs. A changed tooltip is redrawn
            // immediately if the pointer is over either label that shares it.
            if (lblEstatusConexion.ForeColor != color)
                lblEstatusConexion.ForeColor = color;

            if (lblEstatusConexion.ToolTipText != tooltip)
            {
                lblEstatusConexion.ToolTipText = tooltip;
                lblActualActions.ToolTipText = tooltip;

                if (ReferenceEquals(itemTipBarraEstado, lblEstatusConexion) || ReferenceEquals(itemTipBarraEstado, lblActualActions))
                    MostrarTooltipBarraEstado();
            }
        }

        /// <summary>
        /// El StatusStrip no muestra el tooltip de sus ítems, así que el propio formulario lo
        /// muestra con un ToolTip sobre la barra de estado.
        /// </summary>
        private void InicializarTooltipsBarraEstado()
        {
            // The strip's own item tooltips are switched off so that only the form's ToolTip is
            // shown.
            statusPrincipal.ShowItemToolTips = false;

            tipBarraEstado = new System.Windows.Forms.ToolTip();
            statusPrincipal.MouseMove += statusPrincipal_MouseMoveTooltip;
            statusPrincipal.MouseLeave += statusPrincipal_MouseLeaveTooltip;
        }

        private void statusPrincipal_MouseMoveTooltip(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Moving within the same item does nothing, so the tooltip is not re-shown on every
            // mouse move.
            System.Windows.Forms.ToolStripItem item = statusPrincipal.GetItemAt(e.Location);
            if (ReferenceEquals(item, itemTipBarraEstado))
                return;

            // The previous tooltip is hidden before any new item is tracked. Items with empty
            // tooltip text leave nothing shown.
            OcultarTooltipBarraEstado();

            if (item != null && !string.IsNullOrEmpty(item.ToolTipText))
            {
                itemTipBarraEstado = item;
                MostrarTooltipBarraEstado();
            }
        }

        private void statusPrincipal_MouseLeaveTooltip(object sender, System.EventArgs e)
        {
            OcultarTooltipBarraEstado();
        }

        /// <summary>
        /// Se muestra arriba de la barra de estado, que está en el pie de la ventana.
        /// </summary>
        private void MostrarTooltipBarraEstado()
        {
            if (itemTipBarraEstado == null || tipBarraEstado == null)
                return;

            string texto = itemTipBarraEstado.ToolTipText;
            if (string.IsNullOrEmpty(texto))
            {
                OcultarTooltipBarraEstado();
                return;
            }

            // A negative y places the tooltip above the status strip, by the measured text height
            // plus 12 px. A 15 px high text gives y = -27, aligned to the item's left edge.
            System.Drawing.Size tamanoTexto = System.Windows.Forms.TextRenderer.MeasureText(texto, System.Drawing.SystemFonts.StatusFont);
            tipBarraEstado.Show(texto, statusPrincipal, itemTipBarraEstado.Bounds.Left, -(tamanoTexto.Height + 12));
        }

        private void OcultarTooltipBarraEstado()
        {
            // Hide is called only when an item is tracked. Clearing the item lets the next mouse
            // move show it again.
            if (itemTipBarraEstado != null)
            {
                itemTipBarraEstado = null;
                tipBarraEstado.Hide(statusPrincipal);
            }
        }

        /// <summary>
        /// Durations are truncated, not rounded, and negatives show as "0 s". Examples: 59.9 s →
        /// "59 s", 125 s → "2 min", 3 h 7 min → "3 h 7 min", 26.5 h → "1 d 2 h".
        /// </summary>
        private static string FormatearDuracion(System.TimeSpan t)
        {
            if (t < System.TimeSpan.Zero)
                t = System.TimeSpan.Zero;

            if (t.TotalSeconds < 60)
                return ((int)t.TotalSeconds) + " s";
            if (t.TotalMinutes < 60)
                return ((int)t.TotalMinutes) + " min";
            if (t.TotalHours < 24)
                return ((int)t.TotalHours) + " h " + t.Minutes + " min";
            return ((int)t.TotalDays) + " d " + t.Hours + " h";
        }

        /// <summary>
        /// Minutos transcurridos desde el ultimo reporte de la unidad, tomados de su Fecha y Hora.
        /// Devuelve -1 cuando la unidad todavia no reporta posicion, para no marcarla erroneamente.
        /// </summary>
        private double MinutosSinReportar(int fila)
        {
            // Out-of-range rows return -1, as do missing or unparsable dates.
            if (fila < 0 || fila >= dgGridViewVehicles.RowCount)
                return -1;

            object objFecha = dgGridViewVehicles["Fecha", fila].Value;
            object objHora = dgGridViewVehicles["Hora", fila].Value;
            if (objFecha == null || objHora == null)
                return -1;

            // Fecha and Hora are trimmed, joined with one space and must match one of
            // FormatosFechaUnidad under the invariant culture.
            string fechaHora = objFecha.ToString().Trim() + " " + objHora.ToString().Trim();
            if (!System.DateTime.TryParseExact(fechaHora, FormatosFechaUnidad,
                    System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out System.DateTime fechaReporte))
                return -1;

            // The age is measured against the local clock. A report time later than now gives a
            // negative result.
            return (System.DateTime.Now - fechaReporte).TotalMinutes;
        }

        private bool UnidadSinReportar(int fila, out double minutos)
        {
            minutos = MinutosSinReportar(fila);
            // A threshold of zero or less disables the flag. Since -1 is never at or above a
            // positive threshold, vehicles with unknown report times are never flagged. Example:
            // threshold 15 and a last report 20 minutes ago returns true with minutos 20.
            return Configuracion.MinutosUnidadSinReportar > 0
                && minutos >= Configuracion.MinutosUnidadSinReportar;
        }

        private void dgGridViewVehicles_CellFormattingSinReportar(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // Header cells (row -1) and events without a style are skipped.
                if (e.RowIndex < 0 || e.CellStyle == null)
                    return;

                // Every cell of a flagged row is tinted, because the check uses only the row.
                if (!UnidadSinReportar(e.RowIndex, out _))
                    return;

                e.CellStyle.BackColor = FondoUnidadSinReportar;

                // The base font comes from the cell style first, then the grid's default cell
                // style, then the grid itself.
                Font fuenteBase = e.CellStyle.Font ?? dgGridViewVehicles.DefaultCellStyle.Font ?? dgGridViewVehicles.Font;
                // One derived font is cached and reused across cells. It is rebuilt only when the
                // base font instance changes, and it keeps the base font's style.
                if (fuenteUnidadSinReportar == null || !ReferenceEquals(fuenteBaseSinReportar, fuenteBase))
                {
                    fuenteBaseSinReportar = fuenteBase;
                    fuenteUnidadSinReportar = new Font(fuenteBase, fuenteBase.Style | FontStyle.Regular);
                }
                e.CellStyle.Font = fuenteUnidadSinReportar;
            }
            catch
            {
                // CellFormatting dispara mucho; un fallo de formato no debe tumbar el render.
            }
        }

        private void ActualizarUnidadesSinReportar()
        {
            // Tooltips go on the ID column named by GlobalClass.IDUtilizado. Nothing happens if
            // that name is empty or the column is missing.
            if (string.IsNullOrEmpty(GlobalClass.IDUtilizado) || !dgGridViewVehicles.Columns.Contains(GlobalClass.IDUtilizado))
                return;

            int indiceID = dgGridViewVehicles.Columns[GlobalClass.IDUtilizado].Index;

            for (int i = 0; i < dgGridViewVehicles.RowCount; i++)
            {
                string tooltip = UnidadSinReportar(i, out double minutos)
                    ? SyraRen.NET.Recursos.TextosApp.Format("INFO_SIN_REPORTAR", FormatearDuracion(System.TimeSpan.FromMinutes(minutos)))
                    : "";

                DataGridViewCell celda = dgGridViewVehicles[indiceID, i];
                // Rows no longer flagged get an empty tooltip. Cells are only written when the
                // text changes.
                if (celda.ToolTipText != tooltip)
                    celda.ToolTipText = tooltip;
            }

            // Repaints the grid so CellFormatting re-tints rows whose status changed only because
            // time passed.
            dgGridViewVehicles.Invalidate();
        }

        #endregion


        /// <summary>
        /// Builds the HTML info text for one vehicle row. The ID header is always written. The rest
        /// runs inside a try, so a failure logs the vehicle id and returns whatever HTML was built
        /// so far. In datos, index 2 is used as altitude and index 3 as speed, and missing entries
        /// give empty text.
        /// </summary>
        private string ConstruirInfoUnidad(int fila, string[] datos, string ubicacion, string latitud, string longitud, bool tiempoServicio)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            sb.Append("<div class='mt-unitid'>")
              .Append(ValorCeldaUnidad("NumeroEconomico", fila)).Append(" [").Append(ValorCeldaUnidad("Vehicle_ID", fila)).Append("]")
              .Append("</div>");

            try
            {
                // Marca, Modelo, Año, Color, Placas, Tel, Adicional
                string fvi = ValorCeldaUnidad("FVI", fila);
                // FVI is split on Separador. With at least five parts, parts 0 to 3 print
                // comma-separated and part 4 prints under the plates label.
                string[] infoFVI = fvi != "" ? fvi.Split(Separador) : null;

                if (infoFVI != null && infoFVI.Length > 4)
                {
                    sb.Append(infoFVI[0]).Append(", ").Append(infoFVI[1]).Append(", ").Append(infoFVI[2]).Append(", ").Append(infoFVI[3]).Append("<br><br>");
                    sb.Append(EtiquetaInfo("INFO_PLACAS")).Append(infoFVI[4]).Append("<br>");
                }

                // The driver line appears whenever the NombreChofer cell is non-null, even if its
                // text is empty.
                if (dgGridViewVehicles["NombreChofer", fila].Value != null)
                    sb.Append(EtiquetaInfo("INFO_CONDUCTOR")).Append(ValorCeldaUnidad("NombreChofer", fila)).Append("<br>");

                // The additional line needs service-time mode off and at least ten FVI parts, with
                // a non-blank part 9.
                if (!tiempoServicio && infoFVI != null && infoFVI.Length > 9 && infoFVI[9].Trim() != "")
                    sb.Append(EtiquetaInfo("INFO_ADICIONAL")).Append(infoFVI[9]).Append("<br>");

                sb.Append("<br>");

                // In service-time mode the elapsed TiempoSubCiclo minutes are shown.
                if (tiempoServicio)
                    sb.Append(EtiquetaInfo("INFO_TIEMPO_TRANSCURRIDO")).Append(ValorCeldaUnidad("TiempoSubCiclo", fila)).Append(" min.<br>");

                sb.Append(EtiquetaInfo("INFO_VELOCIDAD")).Append(SyraRen.NET.Clases.UnidadesMedida.Velocidad(datos.Length > 3 ? datos[3] : "")).Append("<br>");
                sb.Append(EtiquetaInfo("INFO_FECHA")).Append(ValorCeldaUnidad("Fecha", fila)).Append(" ").Append(ValorCeldaUnidad("Hora", fila)).Append("<br>");

                // Hace cuanto es que esta unidad no reporta su posicion.
                if (UnidadSinReportar(fila, out double minutosSR))
                    sb.Append("<span style='color:#c62828'>&#9201; ").Append(SyraRen.NET.Recursos.TextosApp.Format("INFO_SIN_REPORTAR", FormatearDuracion(System.TimeSpan.FromMinutes(minutosSR)))).Append("</span><br>");

                // The Google Maps place link uses the latitude and longitude strings as given,
                // joined with "+". The ubicacion text is appended right after the link.
                sb.Append(EtiquetaInfo("INFO_ALTITUD")).Append(datos.Length > 2 ? datos[2] : "");
                sb.Append("<br><a href='https://www.google.com/maps/place/").Append(latitud).Append("+").Append(longitud).Append("' target='_blank'>")
                  .Append(latitud).Append(", ").Append(longitud).Append("</a>").Append(ubicacion);
            }
            catch (Exception ex)
            {
                SyraRen.NET.Clases.Bitacora.Error(ex, "ConstruirInfoUnidad", "Vehicle_ID=" + ValorCeldaUnidad("Vehicle_ID", fila));
            }

            return sb.ToString();
        }

        /// <summary>
        /// Builds the info text for one detail row of the history window. Null Vehicle or Time
        /// cells print as empty text, and a null Speed becomes "" through Convert.ToString before
        /// formatting.
        /// </summary>
        private string ConstruirInfoHistorial(int fila, bool tiempoServicio)
        {
            var grid = VentanaDetallesHistorial.dgGridViewDetallado;

            string info = SyraRen.NET.Recursos.TextosApp.Get("INFO_UNIDAD") + ": " + grid["Vehicle", fila].Value?.ToString() + "<br>" +
                          SyraRen.NET.Recursos.TextosApp.Get("INFO_HORA") + ": " + grid["Time", fila].Value?.ToString() + "<br>" +
                          SyraRen.NET.Recursos.TextosApp.Get("INFO_VELOCIDAD") + ": " + SyraRen.NET.Clases.UnidadesMedida.Velocidad(Convert.ToString(grid["Speed", fila].Value));

            if (tiempoServicio)
                info += "<br>" + SyraRen.NET.Recursos.TextosApp.Get("INFO_TIEMPO_TRANSCURRIDO") + ": " + grid["TiempoSubCicloHistorial", fila].Value?.ToString() + " min.";

            return info;
        }

        // Lectura tolerante de una celda que puede tener valor nulo (p.ej. unidades sin ubicación).
        private string ValorCeldaUnidad(string columna, int fila)
        {
            // A null cell yields "" instead of throwing. The column and row must still exist.
            object valor = dgGridViewVehicles[columna, fila].Value;
            return valor != null ? valor.ToString() : "";
        }

        private static string EtiquetaInfo(string llave)
        {
            // Wraps a localized label in bold with a trailing colon and space, for example
            // "<b>Plates:</b> ".
            return "<b>" + SyraRen.NET.Recursos.TextosApp.Get(llave) + ":</b> ";
        }

        private bool UsarUnidadesPersistentesMapa()
        {
            // Requires both the user setting and the loaded page's support.
            return GlobalClass.UsarUnidadesPersistentes && MapaSoportaUnidadesPersistentes;
        }

        private void QuitarUnidadesPersistentesMapa()
        {
            // The removal script is sent only when the page supports it. The local persistent and
            // following flags are cleared either way.
            if (MapaSoportaUnidadesPersistentes)
                executeScript("QuitarTodasLasUnidades");
            UltimoTickUnidadesPersistentes = false;
            SiguiendoUnidadMapa = false;
        }

        /// <summary>
        /// Selección actual vigente: última actualización aplicada con unidades persistentes, animación
        /// activada, unidades persistentes disponibles y htm con el seguimiento.
        /// </summary>
        private bool UsarSeguirUnidadMapa()
        {
            // All four conditions must hold. UltimoTickUnidadesPersistentes is cleared whenever
            // units are removed or the page reloads.
            return UltimoTickUnidadesPersistentes
                && MapaSoportaAnimacionUnidades
                && MapaSoportaSeguirUnidad
                && GlobalClass.UsarAnimacion;
        }

        private void DejarDeSeguirUnidadMapa()
        {
            // Calls SeguirUnidad with an empty string only if following was active and the page
            // supports it. The flag is cleared in all cases.
            if (SiguiendoUnidadMapa && MapaSoportaSeguirUnidad)
                executeScript("SeguirUnidad", "");
            SiguiendoUnidadMapa = false;
        }

        public void MapaNoCargado()
        {
            // Clears the same state as capability detection does. It also sets MapaCargado to
            // false, so executeScript discards calls until the page loads again.
            MapaCargado = false;
            CapacidadesMapaActual = SyraRen.NET.Clases.CapacidadesMapa.Ninguna;
            SiguiendoUnidadMapa = false;
            UltimoTickUnidadesPersistentes = false;

            SyraRen.NET.Recursos.Mensajes.Mostrar("ERROR_CARGAR_GOOGLE_MAPS", MessageBoxIcon.Hand);
        }

        // Métodos agregados para recibir datos del HTML.
        public void GetVehicleNumber(string NoVehiculo)
        {
            // Finds the first row whose IDUtilizado cell text equals the number from the page.
            // Every earlier row must have a value in that column. On a match it selects the row
            // and turns on centring. It switches to the first tab and centres at zoom 14 using
            // Datos (latitude at index 1, longitude at index 0). Finally it stops both tours.
            for (int i = 0; i <= dgGridViewVehicles.RowCount - 1; i++)
            {
                if (dgGridViewVehicles[GlobalClass.IDUtilizado, i].Value.ToString() == NoVehiculo)
                {
                    // A hidden row is shown again before it is scrolled to and selected.
                    dgGridViewVehicles.Rows[i].Visible = true;
                    dgGridViewVehicles.FirstDisplayedScrollingRowIndex = i;
                    dgGridViewVehicles.Rows[i].Selected = true;

                    chkCenterVehicle.Checked = true;

                    tabControlPanel.SelectedIndex = 0;
                    ActivarBotonPanelInferior(tabControlPanel.SelectedIndex);
                    strDatosArray = dgGridViewVehicles["Datos", i].Value.ToString().Split(Separador);
                    executeScript("setCenterAndZoom", double.Parse(strDatosArray[1]), double.Parse(strDatosArray[0]), 14);

                    cmdStopTourGeoCercas_Click(null, null);
                    cmdStopTour_Click(null, null);

                    // Setting i to RowCount ends the loop after the first match.
                    i = dgGridViewVehicles.RowCount;
                }
            }
        }

        public void GetZoneID(string ID)
        {
            // Stores the last zone id reported by the page.
            GlobalClass.ZoneID = ID;
        }

        public void GetPlacemarkID(string ID)
        {
            // Stores the last placemark id reported by the page.
            GlobalClass.PlacemarkID = ID;
        }

        public void GetPushpinID(string ID)
        {
            GlobalClass.PushpinID = ID;
        }

        public void GetRouteRadius(string RadioRuta, string RadioLonLat)
        {
            GlobalClass.RadioRuta = RadioRuta;
            GlobalClass.RadioLonLat = RadioLonLat;
        }

        public void ObtenerDistancia(double Distancia, string Unidad)
        {
            // Each reported distance adds to the running total in DistanciaMedir.
            DistanciaMedir += Distancia;
        }

        public void NuevoRadioZonaCirculo(int ZonaID, double Radio)
        {
            // The radius is divided by 1000 and rounded to three decimals: 1234.56 becomes 1.235.
            Radio = Radio / 1000;
            Radio = Math.Round(Radio, 3);


            //Recorro el grid
            for (int i = 0; i <= dgGridViewNuevaZona.RowCount - 1; i++)
            {
                // Every row with the matching ZoneID is updated, not only the first. Each ZoneID
                // cell must be non-null.
                if (dgGridViewNuevaZona["ZoneID", i].Value.ToString() == ZonaID.ToString())
                {
                    // The same radius text is written to both Latitude2 and Longitude2, formatted
                    // in the current culture.
                    dgGridViewNuevaZona["Latitude2", i].Value = Radio.ToString();
                    dgGridViewNuevaZona["Longitude2", i].Value = Radio.ToString();
                }
            }

        }

        /// <summary>
        /// Writes the moved circle centre into Latitude1 and Longitude1 for every row with the
        /// matching ZoneID, formatted in the current culture.
        /// </summary>
        public void NuevoCentroZonaCirculo(int ZonaID, double Lat, double Lon)
        {
            //Recorro el grid
            for (int i = 0; i <= dgGridViewNuevaZona.RowCount - 1; i++)
            {
                if (dgGridViewNuevaZona["ZoneID", i].Value.ToString() == ZonaID.ToString())
                {
                    dgGridViewNuevaZona["Latitude1", i].Value = Lat.ToString();
                    dgGridViewNuevaZona["Longitude1", i].Value = Lon.ToString();
                }
            }
        }

    }
}
