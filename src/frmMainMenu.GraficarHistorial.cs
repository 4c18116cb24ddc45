/*
 * Builds a detailed location report, draws a vehicle's route history on the map, measures
 * distances, keeps vehicle selection in step between grids and sends reset commands to devices.
 * The report walks the main vehicle grid one row at a time: for each row it asks a nearby-places
 * service about the row's coordinates, parses the reply by hand into the row's UbicacionDetallada
 * cell, advances the shared IndiceGeocoding counter and progress bar, and after the last row hides
 * the wait panel, restarts the timers and opens the generated HTML file. The route drawing reads
 * the history window's grid row by row and hands markers and pipe-joined coordinate strings to map
 * scripts through executeScript. Overspeed rows are collected into runs, and each run is sent as
 * its own line. The measuring menu items share the boolMedir flag, DistanciaMedir and the strMedir
 * point strings. The reset handler relies on strUnidadSeleccionada, which the right-click handler
 * must set first.
 */
using System;
using SyraRen.NET.Clases;
using SyraRen.NET.Recursos;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Management;
using System.Windows.Forms;
using System.Diagnostics;
using ZedGraph;
using Application = System.Windows.Forms.Application;
using Control = System.Windows.Forms.Control;
using DataTable = System.Data.DataTable;
using Font = System.Drawing.Font;
using Image = System.Drawing.Image;
using MessageBox = System.Windows.Forms.MessageBox;
using Point = System.Drawing.Point;
using Size = System.Drawing.Size;
using System.Media;
using Newtonsoft.Json.Linq;
using System.Net.NetworkInformation;
using System.Linq.Expressions;
using System.Security.Policy;
using Microsoft.VisualBasic;
using System.Runtime.Remoting.Contexts;
using static System.Net.WebRequestMethods;
using System.Runtime;
using System.Diagnostics.Eventing.Reader;
using System.Reflection.Emit;
using System.Security.Cryptography;
using System.Security.Policy;
using System.Net.Http;
using System.Runtime;
using System.Net.NetworkInformation;
using System.IO;

namespace SyraRen.NET
{
    public partial class frmMainMenu : System.Windows.Forms.Form
    {
        /// <summary>
        /// Handles the row at IndiceGeocoding and then queues itself on the UI thread for the next
        /// row, so each grid row runs as its own call. The shared index
        /// must start at 0 and the wait panel must be visible before the first call.
        /// </summary>
        private void ActualizarUbicacionReporteDetallado()
        {
            // The wait panel's visibility works as the run flag: once it is hidden, the next call
            // resets the index to 0 and stops the pass.
            if (!panelMensajeEspera.Visible)
            {
                IndiceGeocoding = 0;
                return;
            }
            try
            {
                // Only rows whose detailed text is still empty are looked up; rows that already
                // have text skip the request and the progress update and just move on.
                if (dgGridViewVehicles["UbicacionDetallada", IndiceGeocoding].Value == null || dgGridViewVehicles["UbicacionDetallada", IndiceGeocoding].Value.ToString() == "")
                {
                    // The cell is built up as '|'-separated pieces: a "Ubicacion: " heading, then
                    // the basic location, then one piece per nearby place.
                    dgGridViewVehicles["UbicacionDetallada", IndiceGeocoding].Value = "Ubicacion: ";
                    dgGridViewVehicles["UbicacionDetallada", IndiceGeocoding].Value = dgGridViewVehicles["UbicacionDetallada", IndiceGeocoding].Value + "|" + dgGridViewVehicles["UbicacionBasica", IndiceGeocoding].Value.ToString();
                    try
                    {
                        // The Datos cell is split on Separador, and index 1 is sent as latitude
                        // and index 0 as longitude. For example, if Separador is '|',
                        // "-99.1|19.4|..." asks for lat=19.4 and long=-99.1.
                        var arrayDatos = dgGridViewVehicles["Datos", IndiceGeocoding].Value.ToString().Split(Separador);
                        var request = WebRequest.Create("http://www.geoplugin.net/extras/nearby.gp?lat=" + arrayDatos[1] + "&long=" + arrayDatos[0] + "&format=json");
                        using var response = request.GetResponse();
                        using var reader = new StreamReader(response.GetResponseStream());
                        // Only the first line of the reply is read, so the whole JSON has to
                        // arrive on one line. When that line is null, no nearby places are added
                        // to the cell.
                        strLinea = reader.ReadLine();
                        if (strLinea == null) strLinea = "|Error al obtener la ubicacion (D)";
                        else
                        {
                            dgGridViewVehicles["UbicacionDetallada", IndiceGeocoding].Value = dgGridViewVehicles["UbicacionDetallada", IndiceGeocoding].Value + "|" + "Pueblos y Ciudades: ";
                            // The JSON is parsed by hand: splitting on '{' gives one piece per
                            // place object, and piece 0 is the text before the first brace, which
                            // is why the loop starts at 1.
                            var arrayLinea = strLinea.Split('{');
                            for (var i = 1; i <= arrayLinea.Length - 1; i++)
                            {
                                // Within a place, the meaning of a field comes from its position
                                // in the comma-split list: 0 city, 1 country, 2 state, 6 distance,
                                // 8 heading. All other positions are ignored.
                                Campo = arrayLinea[i].Split(',');
                                // These are reset for every place so that a field missing from one
                                // object does not carry over the previous place's value.
                                strLugarCercano = "";
                                strCiudad = "";
                                strEstado = "";
                                strPais = "";
                                strDistanciaKM = "";
                                strHeading = "";
                                for (var x = 0; x <= Campo.Length - 1; x++)
                                {
                                    if (Campo[x].Trim() == "") continue;
                                    // The value is taken from the first colon onward, and then
                                    // colons, quotes, braces, brackets and backslashes are
                                    // stripped. For example, "\"name\":\"Toluca\"" becomes
                                    // "Toluca". A field with no colon gives -1 here, so the
                                    // whole field is taken.
                                    Inicio = Campo[x].IndexOf(":");
                                    Valor = Campo[x].Substring(Inicio + 1).Replace(":", "").Replace("\"", "").Replace("}", "").Replace("]", "").Replace("\\", "");
                                    // Backslashes are removed above, so JSON escapes for accented
                                    // vowels are left as bare "u00.." codes; these lines turn them
                                    // into unaccented letters and keep ñ.
                                    Valor = Valor.Replace("u00c1", "A").Replace("u00e1", "a").Replace("u00c9", "E").Replace("u00e9", "e");
                                    Valor = Valor.Replace("u00cd", "I").Replace("u00ed", "i").Replace("u00d3", "O").Replace("u00f3", "o");
                                    Valor = Valor.Replace("u00da", "U").Replace("u00fa", "u").Replace("u00f1", "ñ").Replace("Ã±", "ñ");
                                    // A literal null value is skipped, so that field stays an
                                    // empty string in the text built below.
                                    if (Valor.Trim().ToUpper() == "NULL") continue;
                                    switch (x)
                                    {
                                        case 0: //CIUDAD
                                            strCiudad = Valor;
                                            break;
                                        case 1: //PAIS
                                            strPais = Valor;
                                            break;
                                        case 2: //ESTADO
                                            strEstado = Valor;
                                            break;
                                        case 6: //DISTANCIA
                                            strDistanciaKM = Valor;
                                            break;
                                        case 8: //HEADING
                                            strHeading = Valor;
                                            break;
                                    }
                                }
                                // The heading is added only when one was found. For example, city
                                // C, state S, country P and distance 12.3 give "C, S, P a 12.3
                                // Km", followed by " al " and the heading when one exists.
                                if (strHeading.Trim().ToUpper() == "NULL" || strHeading.Trim() == "") strLugarCercano = strCiudad + ", " + strEstado + ", " + strPais + " a " + strDistanciaKM + " Km";
                                else strLugarCercano = strCiudad + ", " + strEstado + ", " + strPais + " a " + strDistanciaKM + " Km al " + strHeading;
                                // Each place is appended as its own '|' piece, prefixed with "-".
                                dgGridViewVehicles["UbicacionDetallada", IndiceGeocoding].Value = dgGridViewVehicles["UbicacionDetallada", IndiceGeocoding].Value + "|" + "-" + strLugarCercano;
                            }
                        }
                        reader.Close();
                    }
                    catch { dgGridViewVehicles["UbicacionDetallada", IndiceGeocoding].Value = dgGridViewVehicles["UbicacionDetallada", IndiceGeocoding].Value + "|" + "Error al obtener la ubicacion (D)"; }
                    // The bar's first 2 × RowCount steps belong to earlier phases, and this phase
                    // adds the row index. The percentage uses integer division: with 10 rows,
                    // index 3 and a Maximum of 30, the value is 23 and the label shows 2300 / 30 =
                    // 76 %.
                    progressBarCreandoZonas.Value = dgGridViewVehicles.RowCount * 2 + IndiceGeocoding;
                    PorcentajeCreacionZonas = (progressBarCreandoZonas.Value * 100) / progressBarCreandoZonas.Maximum;
                    lblPorcentajeCreandoZonas.Text = PorcentajeCreacionZonas.ToString() + " %";
                    // Forces a repaint, because each row runs on the UI thread without
                    // returning to the message loop.
                    picProgreso.Refresh();
                    // After the last row, the wait state is undone and the polling and animation
                    // timers are restarted. The HTML report is written and then opened through the
                    // shell, which in .NET Framework uses the default handler for .html files.
                    if (IndiceGeocoding == dgGridViewVehicles.RowCount - 1)
                    {
                        panelMensajeEspera.Visible = false;
                        progressBarCreandoZonas.Visible = false;
                        lblPorcentajeCreandoZonas.Visible = false;
                        GenerandoReporteLocalizacion = false;
                        timerRequestData.Start();
                        timerAnimation.Start();
                        IndiceGeocoding = 0;
                        GenerarReporteLocalizacionDetalladoHTML();
                        Process.Start(Path.GetDirectoryName(Application.ExecutablePath) + "\\DetailedLocationReport.html");
                    }
                    else
                    {
                        IndiceGeocoding = IndiceGeocoding + 1;
                        // Queues the next row on the UI thread; this call returns right away.
                        BeginInvoke(new MethodInvoker(ActualizarUbicacionReporteDetallado));
                    }
                }
                else
                {
                    // Same end-of-pass and advance logic as above, for rows that already had
                    // detailed text.
                    if (IndiceGeocoding == dgGridViewVehicles.RowCount - 1)
                    {
                        panelMensajeEspera.Visible = false;
                        progressBarCreandoZonas.Visible = false;
                        lblPorcentajeCreandoZonas.Visible = false;
                        GenerandoReporteLocalizacion = false;
                        timerRequestData.Start();
                        timerAnimation.Start();
                        IndiceGeocoding = 0;
                        GenerarReporteLocalizacionDetalladoHTML();
                        Process.Start(Path.GetDirectoryName(Application.ExecutablePath) + "\\DetailedLocationReport.html");
                    }
                    else
                    {
                        IndiceGeocoding = IndiceGeocoding + 1;
                        BeginInvoke(new MethodInvoker(ActualizarUbicacionReporteDetallado));
                    }
                }
            }
            catch
            {
                // A failure anywhere in this row appends a resource error text, updates the
                // progress and still advances, so one bad row does not stop the report for the
                // remaining rows.
                dgGridViewVehicles["UbicacionDetallada", IndiceGeocoding].Value = dgGridViewVehicles["UbicacionDetallada", IndiceGeocoding].Value + "|" + Recursos.TextosApp.Get("RPT_ERROR_GETTING_LOCATION_D");
                progressBarCreandoZonas.Value = dgGridViewVehicles.RowCount * 2 + IndiceGeocoding;
                PorcentajeCreacionZonas = (progressBarCreandoZonas.Value * 100) / progressBarCreandoZonas.Maximum;
                lblPorcentajeCreandoZonas.Text = PorcentajeCreacionZonas + " %";
                picProgreso.Refresh();
                if (IndiceGeocoding == dgGridViewVehicles.RowCount - 1)
                {
                    panelMensajeEspera.Visible = false;
                    progressBarCreandoZonas.Visible = false;
                    lblPorcentajeCreandoZonas.Visible = false;
                    GenerandoReporteLocalizacion = false;
                    timerRequestData.Start();
                    timerAnimation.Start();
                    IndiceGeocoding = 0;
                    GenerarReporteLocalizacionDetalladoHTML();
                    Process.Start(Path.GetDirectoryName(Application.ExecutablePath) + "\\DetailedLocationReport.html");
                }
                else
                {
                    IndiceGeocoding = IndiceGeocoding + 1;
                    BeginInvoke(new MethodInvoker(ActualizarUbicacionReporteDetallado));
                }
            }
        }

        //# Nuevo codigo para Geofences
        //#######################################
        private async void ActualizarDentroGeoCerca() //
        {
            int I;
            for (I = 0; I <= dgGridViewVehicles.RowCount - 1; I++)
            {
                dgGridViewVehicles["GeoCercas", I].Value = "";
                strComando = "RGI|";
                strComando += dgGridViewVehicles["Vehicle_ID", I].Value.ToString().Trim() + "|";
                strComando += Usuario.UserID.Trim() + "|";
                strComando += Usuario.Password.Trim() + "|";
                if (objWinsock.CtlState == 7)
                {
                    objWinsock.SendData(strComando);
                }
                ;
                //#
                //#Obtengo la ubicación Estandar
                try
                {
                    if (dgGridViewVehicles["LocalizacionVehiculo", I].Value == null || dgGridViewVehicles["LocalizacionVehiculo", I].Value.ToString() == "") {

                        if (dgGridViewVehicles["LocalizacionVehiculo", I].Value == null)
                        {
                            dgGridViewVehicles["LocalizacionVehiculo", I].Value = "";
                        }
                        ;
                        string[] strDatosArrayTemp = (dgGridViewVehicles["Datos", I].Value.ToString()).Split(Separador);

                        var resultadoGeocodif = await objGeocoding.ReverseGeocoding(httpClient, strDatosArrayTemp[1], strDatosArrayTemp[0]);
                        ResultadoReverseGeocodingReporte(dgGridViewVehicles["Vehicle_ID", I].Value.ToString().Trim(), strDatosArrayTemp[1], strDatosArrayTemp[0], resultadoGeocodif);

                    }
                }
                catch
                {
                    if (GlobalClass.Idioma == "Spanish")
                    {
                        dgGridViewVehicles["LocalizacionVehiculo", I].Value = "Error al obtener la ubicacion";
                    }
                    else
                    {
                        dgGridViewVehicles["LocalizacionVehiculo", I].Value = "Error getting location";
                    }
                    dgGridViewVehicles["UbicacionBasica", I].Value = "Calle|HouseNo|ZIP|City|State|Country";
                }

                System.Threading.Thread.Sleep(2500);
                progressBarCreandoZonas.Value = dgGridViewVehicles.RowCount + I;
                PorcentajeCreacionZonas = (progressBarCreandoZonas.Value * 100) / progressBarCreandoZonas.Maximum;
                lblPorcentajeCreandoZonas.Text = PorcentajeCreacionZonas + " %";
            }
        }
        /// <summary>
        /// Builds a marker file name as "2_" + a status word + "_" + a compass sector + ".png". The
        /// eight sectors are 45° wide and sector 1 is centred on north. For example, Valor 100 with
        /// Estatus "2" falls in 67.5–112.5 and gives "2_rumbocliente_3.png".
        /// </summary>
        public string ObtenerIconoHeading(float Valor, string Estatus)
        {
            string Icono = "2_off_0.png";
            Icono = "2_";
            // Status codes "0" to "10" each map to a word, and any other code uses the same word
            // as "0".
            switch (Estatus)
            {
                case "0": Icono = Icono + "novalido"; break;
                case "1": Icono = Icono + "enplanta"; break;
                case "2": Icono = Icono + "rumbocliente"; break;
                case "3": Icono = Icono + "esperaobra"; break;
                case "4": Icono = Icono + "descarga"; break;
                case "5": Icono = Icono + "regreso"; break;
                case "6": Icono = Icono + "outoperation"; break;
                case "7": Icono = Icono + "on"; break;
                case "8": Icono = Icono + "on_stop"; break;
                case "9": Icono = Icono + "off"; break;
                case "10": Icono = Icono + "sensor_on"; break;
                default: Icono = Icono + "novalido"; break;
            }
            // Sector 1 covers headings up to 22.5 and also those above 337.5, so due north and
            // headings just below 360 get the same icon.
            if (Valor < 22.5 || Valor == 22.5) Icono = Icono + "_1.png";
            if (Valor > 22.5 && Valor <= 67.5) Icono = Icono + "_2.png";
            if (Valor > 67.5 && Valor <= 112.5) Icono = Icono + "_3.png";
            if (Valor > 112.5 && Valor <= 157.5) Icono = Icono + "_4.png";
            if (Valor > 157.5 && Valor <= 202.5) Icono = Icono + "_5.png";
            if (Valor > 202.5 && Valor <= 247.5) Icono = Icono + "_6.png";
            if (Valor > 247.5 && Valor <= 292.5) Icono = Icono + "_7.png";
            if (Valor > 292.5 && Valor <= 337.5) Icono = Icono + "_8.png";
            if (Valor > 337.5 && Valor < 361) Icono = Icono + "_1.png";
            return Icono;
        }

        private int IndiceIcono(string Icono)
        {
            int IndiceIcono = 0;
            switch (Icono)
            {
                case "Defualt":
                    IndiceIcono = 0;
                    break;
                case "Carro Generico":
                    IndiceIcono = 1;
                    break;
                case "Flechas":
                    IndiceIcono = 2;
                    break;
                case "Persona":
                    IndiceIcono = 3;
                    break;
                case "Taxi":
                    IndiceIcono = 4;
                    break;
                case "Trompo Cemento":
                    IndiceIcono = 5;
                    break;
                default:
                    IndiceIcono = 0;
                    break;
            }

            return IndiceIcono;
        }
        /// <summary>
        /// Maps a heading in degrees to a compass abbreviation using the same sector limits as
        /// ObtenerIconoHeading; the south-west, west and north-west texts come from the app's text
        /// resources. For example, 200 gives "S.". The "N/A --&gt; value" text is returned only
        /// when no range matches, for example for 361 or more.
        /// </summary>
        public string ConvertirDireccion(float Valor)
        {
            string Direccion = "N/A --> " + Valor;
            if (Valor < 22.5 || Valor == 22.5) Direccion = "N.";
            if (Valor > 22.5 && Valor < 67.6) Direccion = "N.E.";
            if (Valor > 67.5 && Valor < 112.6) Direccion = "E.";
            if (Valor > 112.5 && Valor < 157.6) Direccion = "S.E.";
            if (Valor > 157.5 && Valor < 202.6) Direccion = "S.";
            if (Valor > 202.5 && Valor < 247.6) Direccion = Recursos.TextosApp.Get("GEO_S_W");
            if (Valor > 247.5 && Valor < 292.6) Direccion = Recursos.TextosApp.Get("GEO_WEST");
            if (Valor > 292.5 && Valor < 337.6) Direccion = Recursos.TextosApp.Get("GEO_N_W");
            if (Valor > 337.5 && Valor < 361) Direccion = "N.";
            return Direccion;
        }
        /// <summary>
        /// Sends each history row up to a chosen last index to the map as a marker, then draws the
        /// route as one polyline plus one polyline per continuous overspeed run. Map state is
        /// changed only through executeScript, and any exception silently ends drawing at that row;
        /// calls already made are not undone.
        /// </summary>
        public void GraficarHistorial()
        {
            double LineWith = 1;
            bool Cluster = false;
            bool PuntoHeading = false;
            strDescripcion = "";
            // In history mode the detail window is required, because every grid read below goes
            // through it.
            if (ModoActual == ModoApp.Historial && VentanaDetallesHistorial == null) return;
            if (ModoActual == ModoApp.Historial)
            {
                // The button caption, in either English or Spanish, selects the style: the
                // detailed view draws thin 0.2 lines with clustering on, and the grouped view
                // draws width-1 lines with clustering off. Any other caption keeps the defaults
                // above.
                switch (VentanaDetallesHistorial.cmdGrupoDetalles.Text)
                {
                    case "Detailed View":
                        LineWith = 0.2;
                        Cluster = true;
                        break;
                    case "Detalles":
                        LineWith = 0.2;
                        Cluster = true;
                        break;
                    case "Group View":
                        LineWith = 1;
                        Cluster = false;
                        break;
                    case "Agrupar":
                        LineWith = 1;
                        Cluster = false;
                        break;
                }
            }
            // These pipe-joined coordinate accumulators are form fields, so they are cleared
            // before every drawing.
            strHistorialNormalLat = "";
            strHistorialNormalLon = "";
            strHistorialOverSpeedLat = "";
            strHistorialOverSpeedLon = "";
            try
            {
                // The last index is inclusive, so every row is drawn: with 12 rows, rows 0 to 11.
                var maximo = VentanaDetallesHistorial.dgGridViewDetallado.RowCount - 1;
                // The indeterminate check state draws only up to the selected row. With no row
                // selected, the method returns before drawing anything.
                if (VentanaDetallesHistorial.chkMostrarLinea.CheckState == CheckState.Indeterminate)
                {
                    if (VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows.Count > 0) maximo = VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index;
                    else
                    {
                        maximo = 0;
                        return;
                    }
                }
                for (var i = 0; i <= maximo; i++)
                {
                    var InfoWindow = "<h4>" + VentanaDetallesHistorial.dgGridViewDetallado["Time", i].Value + "</h4>";
                    strDescripcion = "";
                    // In the cement-services view the point icon comes from EstatusHistorial.
                    // Codes that are not listed leave IconoUnidad as it was from the previous row
                    // or call.
                    if (GlobalClass.VistaServiciosCementos)
                    {
                        switch (VentanaDetallesHistorial.dgGridViewDetallado["EstatusHistorial", i].Value.ToString())
                        {
                            case "0":
                                IconoUnidad = "Punto_NoValido.png";
                                break;
                            case "1":
                                IconoUnidad = "Punto_EnPlanta.png";
                                break;
                            case "2":
                                IconoUnidad = "Punto_RumboCliente.png";
                                break;
                            case "3":
                                IconoUnidad = "Punto_EsperaObra.png";
                                break;
                            case "4":
                                IconoUnidad = "Punto_Descarga.png";
                                break;
                            case "5":
                                IconoUnidad = "Punto_Regreso.png";
                                break;
                            case "9":
                                IconoUnidad = "Punto_OutOperation.png";
                                break;
                        }
                    }
                    // Event-based markers apply only when TipoUsuario does not start with "S" and
                    // the cement view is off. An empty TipoUsuario makes Substring throw, which
                    // ends the drawing through the outer catch.
                    if (Usuario.TipoUsuario.Substring(0, 1) != "S" && !GlobalClass.VistaServiciosCementos)
                    {
                        var ReasonCode = int.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ReasonCode", i].Value.ToString());
                        var strEvento = Function.GetEventDescription(ReasonCode);
                        // In label mode the reason code's script, if it has one, adds a map label:
                        // AddEventLabel gets the event text and time, and any other script gets
                        // only the time, both with the row's position.
                        if (GlobalClass.configuracionEtiquetas.TipoEtiqueta == TipoEtiqueta.Etiqueta)
                        {
                            var scriptName = Function.GetScriptName(ReasonCode);
                            if (scriptName != "")
                            {
                                if (scriptName == "AddEventLabel")
                                {
                                    executeScript(scriptName, new object[] { strEvento + "\n" + VentanaDetallesHistorial.dgGridViewDetallado["Time", i].Value, double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Latitude", i].Value.ToString()), double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Longitude", i].Value.ToString()) });
                                }
                                else
                                {
                                    executeScript(scriptName, new object[] { VentanaDetallesHistorial.dgGridViewDetallado["Time", i].Value.ToString(), double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Latitude", i].Value.ToString()), double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Longitude", i].Value.ToString()) });
                                }
                            }
                            // In label mode the base icon shows ignition and motion: on and
                            // stopped, on and moving, or off.
                            if (VentanaDetallesHistorial.dgGridViewDetallado["Ignition", i].Value.ToString() == "1")
                            {
                                if (VentanaDetallesHistorial.dgGridViewDetallado["Speed", i].Value.ToString() == "0") IconoUnidad = "Punto_ON_Stop.png";
                                else IconoUnidad = "Punto_ON.png";
                            }
                            else IconoUnidad = "Punto_OFF.png";
                        }
                        // Global_Input "0" replaces that choice with the sensor icon; in icon mode
                        // GetEventIcon then picks the final icon, using the current one as its
                        // starting value.
                        if (VentanaDetallesHistorial.dgGridViewDetallado["Global_Input", i].Value.ToString() == "0") IconoUnidad = "Punto_Sensor_ON.png";
                        if (GlobalClass.configuracionEtiquetas.TipoEtiqueta == TipoEtiqueta.Icono) IconoUnidad = Function.GetEventIcon(ReasonCode, IconoUnidad, VentanaDetallesHistorial.dgGridViewDetallado["Ignition", i].Value.ToString(), VentanaDetallesHistorial.dgGridViewDetallado["Speed", i].Value.ToString());
                        // Arrow mode removes the "Punto_" prefix to get the heading variant's name
                        // and flags every point as a heading marker for the map script.
                        if (VentanaDetallesHistorial.optMostrarFlechas.Checked)
                        {
                            IconoUnidad = IconoUnidad.Replace("Punto_", "");
                            PuntoHeading = true;
                        }
                        // Status 9 is applied last, so the out-of-operation icon wins over every
                        // earlier choice, including the arrow variant.
                        if (VentanaDetallesHistorial.dgGridViewDetallado["EstatusHistorial", i].Value.ToString( ) == "9") IconoUnidad = "Punto_OutOperation.png";
                        // Regular reports get a coloured title for the vehicle's state (orange on
                        // without speed, green moving, red off) and a matching duration line. Any
                        // other non-empty event gets a red title with the event text.
                        if (strEvento.Contains("Reporte Regular"))
                        {
                            InfoWindow = "<h4 style='color: blue;'>" + strEvento + "</h4>";
                            if (VentanaDetallesHistorial.dgGridViewDetallado["Ignition", i].Value.ToString() == "1")
                            {
                                if (VentanaDetallesHistorial.dgGridViewDetallado["Speed", i].Value.ToString() == "0")
                                {
                                    strDescripcion = "Tiempo Detenido: " + VentanaDetallesHistorial.dgGridViewDetallado["NoMoveTimeEngineONHistorial", i].Value + " min";
                                    InfoWindow = "<h4 style='color: orange;'>Encendido Sin Velocidad</h4>";
                                }
                                else
                                {
                                    strDescripcion = "Tiempo Movimiento: " + VentanaDetallesHistorial.dgGridViewDetallado["Move_Time", i].Value + " min";
                                    InfoWindow = "<h4 style='color: green;'>En Movimiento</h4>";
                                }
                            }
                            else
                            {
                                strDescripcion = "Tiempo Apagado: " + VentanaDetallesHistorial.dgGridViewDetallado["Stop_Time", i].Value + " min";
                                InfoWindow = "<h4 style='color:red;'>Apagado</h4>";
                            }
                        }
                        else if (strEvento != "") InfoWindow = "<h4 style='color: red;'>" + strEvento + "</h4>";
                    }
                    // The popup body always starts with speed, date, time and position, and any
                    // duration line from above goes at the end.
                    if (strDescripcion == "") strDescripcion = "Velocidad: " + VentanaDetallesHistorial.dgGridViewDetallado["Speed", i].Value + "<br>Fecha: " + VentanaDetallesHistorial.dgGridViewDetallado["Date", i].Value + "<br>Hora: " + VentanaDetallesHistorial.dgGridViewDetallado["Time", i].Value + "<br>Lat: " + VentanaDetallesHistorial.dgGridViewDetallado["Latitude", i].Value + ", Lon: " + VentanaDetallesHistorial.dgGridViewDetallado["Longitude", i].Value;
                    else strDescripcion = "Velocidad: " + VentanaDetallesHistorial.dgGridViewDetallado["Speed", i].Value + "<br>Fecha: " + VentanaDetallesHistorial.dgGridViewDetallado["Date", i].Value + "<br>Hora: " + VentanaDetallesHistorial.dgGridViewDetallado["Time", i].Value + "<br>Lat: " + VentanaDetallesHistorial.dgGridViewDetallado["Latitude", i].Value + ", Lon: " + VentanaDetallesHistorial.dgGridViewDetallado["Longitude", i].Value + "<br>" + strDescripcion;
                    // Order number, ticket number and, when strIcono_Nuevo is "5" or "10", a
                    // status badge are optional. Any exception while reading them is ignored so
                    // the point is still drawn.
                    try
                    {
                        var extraInfo = "";
                        if (!string.IsNullOrEmpty(VentanaDetallesHistorial.dgGridViewDetallado["NoPedidoCommand", i].Value.ToString())) extraInfo = "<div><b>No. Pedido:</b> " + VentanaDetallesHistorial.dgGridViewDetallado["NoPedidoCommand", i].Value + "</div>";
                        if (!string.IsNullOrEmpty(VentanaDetallesHistorial.dgGridViewDetallado["NoTicketCommand", i].Value.ToString())) extraInfo = extraInfo + "<div><b>No. Ticket:</b> " + VentanaDetallesHistorial.dgGridViewDetallado["NoTicketCommand", i].Value + "</div>";
                        if (strIcono_Nuevo == "5" || strIcono_Nuevo == "10")
                        {
                            extraInfo = extraInfo + "<br><div class='" + Function.GetConcreteStatusBadgeColor(VentanaDetallesHistorial.dgGridViewDetallado["Estatus2Desc", i].Value.ToString()) + "'>" + VentanaDetallesHistorial.dgGridViewDetallado["Estatus2Desc", i].Value + "</div>";
                        }
                        if (extraInfo != "") strDescripcion = strDescripcion + "<hr>" + extraInfo;
                    }
                    catch { }
                    // The first row is drawn only as the start marker, because the regular-point
                    // branch below skips index 0.
                    if (i == 0)
                    {
                        InfoWindow = "<h4>Punto de Inicio</h4>";
                        IconoUnidad = "startroute.gif";
                        executeScript("AddPuntoHistorial_02", new object[] { InfoWindow, double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Latitude", i].Value.ToString()), double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Longitude", i].Value.ToString()), strDescripcion, Cluster, IconoUnidad, VentanaDetallesHistorial.dgGridViewDetallado["HeadingHistorial", i].Value.ToString(), PuntoHeading });
                    }
                    // The end marker goes only on the last row. When drawing stops earlier at a
                    // selected row, no end marker is drawn.
                    if (i == VentanaDetallesHistorial.dgGridViewDetallado.RowCount - 1)
                    {
                        InfoWindow = "<h4>Punto de Termino</h4>";
                        IconoUnidad = "endroute.gif";
                        executeScript("AddPuntoHistorial_02", new object[] { InfoWindow, double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Latitude", i].Value.ToString()), double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Longitude", i].Value.ToString()), strDescripcion, Cluster, IconoUnidad, VentanaDetallesHistorial.dgGridViewDetallado["HeadingHistorial", i].Value.ToString(), PuntoHeading });
                    }
                    if (i != 0)
                    {
                        // With hide-points on, only icons whose names start with "Alerta" are
                        // still drawn, and rows hidden in the grid are never drawn as markers.
                        if (!VentanaDetallesHistorial.optOcultarPuntos.Checked || IconoUnidad.StartsWith("Alerta"))
                        {
                            if (VentanaDetallesHistorial.dgGridViewDetallado.Rows[i].Visible) executeScript("AddPuntoHistorial_02", new object[] { InfoWindow, double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Latitude", i].Value.ToString()), double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Longitude", i].Value.ToString()), strDescripcion, Cluster, IconoUnidad, VentanaDetallesHistorial.dgGridViewDetallado["HeadingHistorial", i].Value.ToString(), PuntoHeading });
                        }
                    }
                    // Every row up to the last index adds to the route line, even rows whose
                    // marker was hidden or skipped.
                    strHistorialNormalLat = strHistorialNormalLat + "|" + VentanaDetallesHistorial.dgGridViewDetallado["Latitude", i].Value;
                    strHistorialNormalLon = strHistorialNormalLon + "|" + VentanaDetallesHistorial.dgGridViewDetallado["Longitude", i].Value;
                    // Consecutive overspeed rows form one run. The first row without overspeed
                    // sends that run as one polyline and clears it. For example, flags 0,1,1,0,1
                    // send rows 1–2 at row 3, and row 4 is sent after the loop.
                    if (VentanaDetallesHistorial.dgGridViewDetallado["OverSpeed", i].Value.ToString() == "1")
                    {
                        strHistorialOverSpeedLat = strHistorialOverSpeedLat + "|" + VentanaDetallesHistorial.dgGridViewDetallado["Latitude", i].Value;
                        strHistorialOverSpeedLon = strHistorialOverSpeedLon + "|" + VentanaDetallesHistorial.dgGridViewDetallado["Longitude", i].Value;
                    }
                    else if (strHistorialOverSpeedLat != "" && VentanaDetallesHistorial.chkMostrarLinea.Checked)
                    {
                        executeScript("AddPolylineOverSpeedMultiple", new object[] { strHistorialOverSpeedLat, strHistorialOverSpeedLon, LineWith });
                        strHistorialOverSpeedLat = "";
                        strHistorialOverSpeedLon = "";
                    }
                }
                // After the loop the whole route goes out as one line, and any overspeed run still
                // open at the end is sent too. Both need the show-line box to be checked.
                if (strHistorialNormalLat != "" && VentanaDetallesHistorial.chkMostrarLinea.Checked) executeScript("AddPolylineNormal", new object[] { strHistorialNormalLat, strHistorialNormalLon, LineWith });
                if (strHistorialOverSpeedLat != "" && VentanaDetallesHistorial.chkMostrarLinea.Checked) executeScript("AddPolylineOverSpeedMultiple", new object[] { strHistorialOverSpeedLat, strHistorialOverSpeedLon, LineWith });
            }
            catch { }
        }

        private string ValorHistorialHtml(string columna, int fila)
        {
            return WebUtility.HtmlEncode(VentanaDetallesHistorial.dgGridViewDetallado[columna, fila].Value.ToString());
        }
        /// <summary>
        /// Starts a measurement: the distance total is reset, vehicle and zone centering are turned
        /// off, and any running vehicle or zone tour is stopped. A tour counts as running when its
        /// status label shows the TOUR_PLAYING text. NoClick starts at 1, and boolMedir turns
        /// measuring on.
        /// </summary>
        private void mnuIniciarMedir_Click(object sender, EventArgs e)
        {
            DistanciaMedir = 0;
            chkCenterVehicle.Checked = false;
            chkCentrarZona.Checked = false;
            if (VentanaTourUnidades != null && !VentanaTourUnidades.IsDisposed && Recursos.TextosApp.EsTexto(VentanaTourUnidades.lblTourStatus.Text, "TOUR_PLAYING")) cmdStopTour_Click(null, null);
            if (Recursos.TextosApp.EsTexto(lblTourZonasStatus.Text, "TOUR_PLAYING")) cmdStopTourGeoCercas_Click(null, null);
            NoClick = 1;
            boolMedir = true;
            lblAccion2.Visible = true;
            lblAccion2.Text = Recursos.TextosApp.Get("GEO_MEASUREMENT");
        }
        /// <summary>
        /// Stops measuring and resets the total, but leaves the drawn measurement labels and the
        /// stored points in place.
        /// </summary>
        private void mnuDetenerMedida_Click(object sender, EventArgs e)
        {
            DistanciaMedir = 0;
            boolMedir = false;
            lblAccion2.Visible = false;
        }
        /// <summary>
        /// Clears the stored measurement points and removes every measurement label from the map.
        /// It does not change whether measuring is on.
        /// </summary>
        private void mnuLimpiarMedidas_Click(object sender, EventArgs e)
        {
            DistanciaMedir = 0;
            strMedirLat = "";
            strMedirLon = "";
            executeScript("deleteAllMedirLabels");
        }
        /// <summary>
        /// Kilometres and miles act as a pair of mutually exclusive menu check marks.
        /// </summary>
        private void mnuMedirKilometros_Click(object sender, EventArgs e)
        {
            mnuMedirKilometros.Checked = true;
            mnuMedirMillas.Checked = false;
        }
        private void mnuMedirMillas_Click(object sender, EventArgs e)
        {
            mnuMedirMillas.Checked = true;
            mnuMedirKilometros.Checked = false;
        }
        enum DistanceUnits { StatuteMiles, NauticalMiles, Kilometers };

        /// <summary>
        /// Outside the form, this nested public type is named frmMainMenu.myDelegate.
        /// </summary>
        public delegate void myDelegate();
        /// <summary>
        /// Great-circle distance by the haversine formula. Identical points return 0 at once. The
        /// Earth radius is chosen from the units after the central angle c is computed, and the
        /// result is rounded to 2 decimals. For example, (0,0) to (0,1) gives c ≈ 0.0174533 and
        /// 6371 × c ≈ 111.19 km.
        /// </summary>
        double CalcularDistancia(double lat1, double lon1, double lat2, double lon2, DistanceUnits units)
        {
            if (lat1 == lat2 && lon1 == lon2) return 0;
            double dRadius = 6371;
            // Degrees-to-radians factor, π / 180.
            double dDeg2Rad = 0.0174532925199433;
            double dLatitudeDistance = (lat2 - lat1) * dDeg2Rad;
            double dLongitudeDistance = (lon2 - lon1) * dDeg2Rad;
            double a = Math.Sin(dLatitudeDistance / 2) * Math.Sin(dLatitudeDistance / 2) +
                       Math.Cos(lat1 * dDeg2Rad) * Math.Cos(lat2 * dDeg2Rad) *
                       Math.Sin(dLongitudeDistance / 2) * Math.Sin(dLongitudeDistance / 2);
            double c = 2 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a));
            switch (units)
            {
                case DistanceUnits.StatuteMiles: dRadius = 3956; break;
                case DistanceUnits.NauticalMiles: dRadius = 3437.7; break;
                case DistanceUnits.Kilometers: dRadius = 6371; break;
            }
            return (Math.Round(((dRadius * c)), 2));
        }
        private void dgGridViewVehiclesVentana_SelectionChanged(object sender, EventArgs e)
        {
            // Runs only for a single selected row that has a Vehicle_ID. The first main-grid row
            // with the same ID is made visible even if it was filtered out, then selected,
            // scrolled into view and centred on the map.
            if (VentanaUnidades.dgGridViewVehicles.RowCount > 0 && VentanaUnidades.dgGridViewVehicles.SelectedRows.Count == 1 && VentanaUnidades.dgGridViewVehicles["Vehicle_ID", VentanaUnidades.dgGridViewVehicles.SelectedRows[0].Index].Value != null)
            {
                for (int i = 0; i <= dgGridViewVehicles.RowCount - 1; i++)
                {
                    if (VentanaUnidades.dgGridViewVehicles["Vehicle_ID", VentanaUnidades.dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == dgGridViewVehicles["Vehicle_ID", i].Value.ToString())
                    {
                        dgGridViewVehicles.Rows[i].Visible = true;
                        dgGridViewVehicles.Rows[i].Selected = true;
                        dgGridViewVehicles.FirstDisplayedScrollingRowIndex = i;
                        chkCenterVehicle.Checked = true;
                        break;
                    }
                }
            }
        }
        //select and put map in the focus
        private void dgGridViewVehiclesVentana_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Uses the double-clicked row (header clicks give -1) and matches it to the main grid
            // in the same way as the selection handler; in addition, the form is brought to the
            // front and maximized.
            if (VentanaUnidades.dgGridViewVehicles.RowCount > 0 && e.RowIndex != -1 && VentanaUnidades.dgGridViewVehicles["Vehicle_ID", e.RowIndex].Value != null)
            {
                for (int i = 0; i <= dgGridViewVehicles.RowCount - 1; i++)
                {
                    if (VentanaUnidades.dgGridViewVehicles["Vehicle_ID", e.RowIndex].Value.ToString() == dgGridViewVehicles["Vehicle_ID", i].Value.ToString())
                    {
                        dgGridViewVehicles.Rows[i].Visible = true;
                        dgGridViewVehicles.Rows[i].Selected = true;
                        dgGridViewVehicles.FirstDisplayedScrollingRowIndex = i;
                        chkCenterVehicle.Checked = true;
                        this.BringToFront();
                        this.WindowState = FormWindowState.Maximized;
                        break;
                    }
                }
            }
        }
        private void dgGridViewVehiclesVentana_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The context menu is attached only for a right-click on the first two columns of a
            // data row. That row alone is selected, and its ID is stored for the reset command.
            // Any other click detaches the menu so it does not open.
            if (e.Button == System.Windows.Forms.MouseButtons.Right && e.RowIndex != -1)
            {
                if (e.ColumnIndex == 0 || e.ColumnIndex == 1)
                {
                    VentanaUnidades.dgGridViewVehicles.ContextMenuStrip = VentanaUnidades.contextMenuStrip1;
                    VentanaUnidades.dgGridViewVehicles.ClearSelection();
                    VentanaUnidades.dgGridViewVehicles.Rows[e.RowIndex].Selected = true;
                    strUnidadSeleccionada = VentanaUnidades.dgGridViewVehicles.Rows[e.RowIndex].Cells["Vehicle_ID"].Value.ToString();
                }
                else VentanaUnidades.dgGridViewVehicles.ContextMenuStrip = null;
            }
            else VentanaUnidades.dgGridViewVehicles.ContextMenuStrip = null;
        }
        private void mnuEnviarResetVentana_Click(object sender, EventArgs e)
        {
            // Does nothing unless the user confirms and the socket is connected. The command is
            // "RST" followed by the ID padded on the left to 6 characters; for example, "123"
            // becomes "RST   123".
            if (Mensajes.Confirmar("CONFIRMAR_RESET_EQUIPO", strUnidadSeleccionada) && objWinsock.CtlState == (int)MSWinsockLib.StateConstants.sckConnected)
            {
                strComando = "RST";
                strComando = strComando + strUnidadSeleccionada.PadLeft(6, ' ');
                int i = -1;
                for (int z = 0; z <= dgGridViewVehicles.RowCount - 1; z++)
                {
                    if (strUnidadSeleccionada == dgGridViewVehicles["Vehicle_ID", z].Value.ToString())
                    {
                        i = z;
                        break;
                    }
                }
                // A vehicle not found in the main grid is never sent over the socket; only the
                // waiting and forwarded-to-SMS messages are logged.
                if (i == -1)
                {
                    EscribeEvento(dgGridViewCommands, Texto.NONE, Recursos.TextosApp.Get("EVENTO_ESPERANDO_CONFIRMACION_RESET"), System.Drawing.Color.Black);
                    EscribeEvento(dgGridViewCommands, Texto.NONE, Recursos.TextosApp.Format("CMD_COMMAND_FORWARDED_TO_SMS", strUnidadSeleccionada), System.Drawing.Color.OrangeRed);
                }
                else
                {
                    // The RST cell holds the last send time, so a device is reset at most once
                    // every 30 minutes. A newer request only logs messages and leaves the stored
                    // time unchanged.
                    TimeSpan ts = System.DateTime.Now.Subtract(System.DateTime.Parse(dgGridViewVehicles["RST", i].Value.ToString())); if (ts.TotalMinutes > 30)
                    {
                        objWinsock.SendData(strComando);
                        dgGridViewVehicles["RST", i].Value = System.DateTime.Now.ToString();
                        EscribeEvento(dgGridViewCommands, Texto.NONE, Recursos.TextosApp.Format("CMD_WAITING_RESET_CONFIRMATION", strUnidadSeleccionada), System.Drawing.Color.Black);
                    }
                    else
                    {
                        EscribeEvento(dgGridViewCommands, Texto.NONE, Recursos.TextosApp.Format("CMD_WAITING_RESET_CONFIRMATION_2", strUnidadSeleccionada), System.Drawing.Color.Black);
                        EscribeEvento(dgGridViewCommands, Texto.NONE, Recursos.TextosApp.Format("CMD_COMMAND_FORWARDED_TO_SMS", strUnidadSeleccionada), System.Drawing.Color.OrangeRed);
                    }
                }
                // The sent notification appears on every confirmed path, including the paths where
                // nothing went over the socket.
                Mensajes.Notificar("COMANDO_ENVIADO_ESPERAR_5_MIN", "NOTIF_COMANDO_ENVIADO", NivelNotificacion.Exito);
            }
        }
    }
}
