/*
 * Builds a detailed location report by walking the vehicle grid one row per call, asking the
 * geoplugin nearby service for places around each row and then writing and opening an HTML report.
 * It also draws a vehicle's history rows on the map as markers and polylines through
 * executeScript, and turns a heading in degrees into a compass label or an icon file name. It
 * handles the distance-measurement menu and copies a vehicle selection from the VentanaUnidades
 * grid into the main grid. The geocoding routine shares IndiceGeocoding, the progress controls and
 * GenerandoReporteLocalizacion with the code that starts it, and it restarts timerRequestData and
 * timerAnimation when it finishes. GraficarHistorial resets strDescripcion and the four lat/lon
 * strings on each call and reads the history grid of VentanaDetallesHistorial, so that grid must
 * be filled first.
 */
using System;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Diagnostics;
using System.Net.Mail;
using System.Text.Json;          // para serializar/parsear APIs REST
using System.Net.Http;           // para consumir endpoints
using System.Net.Http.Json;      // extensiones JSON
using System.Linq;               // para usar .Any(...)
using System.Threading;

using CustomControls;
namespace SyraRen.NET
{
    public partial class frmMainMenu : System.Windows.Forms.Form
    {

        //#
        //#######################################
        private void ActualizarUbicacionReporteDetallado() //
        {
            //#Si se ha cerrado la ventana, no continuo.
            if (panelMensajeEspera.Visible == false)
            {
                // Hiding the wait panel is the cancel signal: the walk stops here and the index is
                // reset to 0, so the next report starts again at the first row.
                IndiceGeocoding = 0;
                return;
            }
            ;
            //#Actualizar la ubicación
            try
            {
                // Rows whose UbicacionDetallada already has text are skipped without a request,
                // and the progress bar is not moved for them. Each branch below ends by moving
                // IndiceGeocoding to the next row and calling this method again, so one call
                // processes the whole grid from the current index to the last row.
                if (dgGridViewVehicles["UbicacionDetallada", IndiceGeocoding].Value == null || (dgGridViewVehicles["UbicacionDetallada", IndiceGeocoding].Value.ToString()) == "") {


                    // The detailed text is a '|' separated list that starts with a label and the
                    // basic location, for example "Ubicacion: |<basic>|Pueblos y Ciudades:
                    // |-<place 1>|-<place 2>".
                    dgGridViewVehicles["UbicacionDetallada", IndiceGeocoding].Value = "Ubicacion: ";
                    dgGridViewVehicles["UbicacionDetallada", IndiceGeocoding].Value += "|" + dgGridViewVehicles["UbicacionBasica", IndiceGeocoding].Value.ToString();
                    try
                    {
                        // The Datos cell is split on Separador, and element 1 is sent as lat and
                        // element 0 as long, so Datos must hold longitude before latitude. Fewer
                        // than two elements throws, and the catch below appends the error text
                        // instead.
                        string[] strDatosArrayTemp = (dgGridViewVehicles["Datos", IndiceGeocoding].Value.ToString()).Split(Separador);
                        WebRequest reqCercanos = WebRequest.Create("http://www.geoplugin.net/extras/nearby.gp?lat=" + strDatosArrayTemp[1] + "&long=" + strDatosArrayTemp[0] + "&format=json");
                        HttpWebResponse resCercanos = (HttpWebResponse)reqCercanos.GetResponse();
                        StreamReader srCercanos = new StreamReader(resCercanos.GetResponseStream());
                        // Only the first line of the response is read, so the whole JSON reply has
                        // to arrive on one line.
                        strLinea = srCercanos.ReadLine();
                        if (strLinea == null)
                        {
                            strLinea = "|Error al obtener la ubicacion (D)";
                        }
                        else
                        {
                            dgGridViewVehicles["UbicacionDetallada", IndiceGeocoding].Value += "|Pueblos y Ciudades: ";
                            // Splitting the reply on '{' gives one piece per nearby place, and
                            // piece 0, the text before the first brace, is skipped by starting N
                            // at 1.
                            string[] strNearEstatusArray = strLinea.Split('{');

                            int N;
                            for (N = 1; N <= strNearEstatusArray.Length - 1; N++)
                            {
                                // Each place is split on commas, and a field is recognised only by
                                // its position: 0 city, 1 country, 2 state, 5 miles, 6 kilometres,
                                // 8 heading. A comma inside a value shifts every later position.
                                Campo = strNearEstatusArray[N].Split(',');
                                // All parts are cleared for each place so that a missing or null
                                // field does not keep the value from the previous place.
                                strLugarCercano = "";
                                strCiudad = "";
                                strEstado = "";
                                strPais = "";
                                strDistanciaKM = "";
                                strDistanciaMillas = "";
                                strHeading = "";
                                int I;
                                for (I = 0; I <= (Campo.Length - 1); I++)
                                {
                                    if (Campo[I].Trim() != "")
                                    {
                                        // Substring starts at the colon and keeps it, and the
                                        // Replace chain then removes every colon, quote, closing
                                        // brace, closing bracket and backslash, so a colon inside
                                        // a value is lost as well. A non-empty field with no colon
                                        // makes IndexOf return -1 and Substring throw, which ends
                                        // the row in the inner catch.
                                        Inicio = Campo[I].IndexOf(":");
                                        Valor = Campo[I].Substring(Inicio);
                                        Valor = Valor.Replace(":", "").Replace("\"", "").Replace("}", "").Replace("]", "").Replace("\\", "");
                                        Valor = Valor.Replace("u00c1", "A").Replace("u00e1", "a").Replace("u00c9", "E").Replace("u00e9", "e");
                                        Valor = Valor.Replace("u00cd", "I").Replace("u00ed", "i").Replace("u00d3", "O").Replace("u00f3", "o");
                                        Valor = Valor.Replace("u00da", "U").Replace("u00fa", "u").Replace("u00f1", "ñ").Replace("Ã±", "ñ");
                                        // A literal null value is skipped, so the field keeps its
                                        // empty default.
                                        if (Valor.Trim().ToUpper() != "NULL")
                                        {
                                            switch (I)
                                            {
                                                case 0:
                                                    strCiudad = Valor;
                                                    break;
                                                case 1:
                                                    strPais = Valor;
                                                    break;
                                                case 2:
                                                    strEstado = Valor;
                                                    break;
                                                case 5:
                                                    strDistanciaMillas = Valor;
                                                    break;
                                                case 6:
                                                    strDistanciaKM = Valor;
                                                    break;
                                                case 8:
                                                    strHeading = Valor;
                                                    break;
                                            }
                                        }
                                    }
                                }
                                // Without a heading the place reads, for example, "Town, State,
                                // Country a 12.3 Km". With heading "NE" it reads "Town, State,
                                // Country a 12.3 Km al NE".
                                if (strHeading.Trim().ToUpper() == "NULL" || strHeading.Trim() == "")
                                {
                                    strLugarCercano = strCiudad + ", " + strEstado + ", " + strPais + " a " + strDistanciaKM + " Km";

                                }
                                else
                                {
                                    strLugarCercano = strCiudad + ", " + strEstado + ", " + strPais + " a " + strDistanciaKM + " Km al " + strHeading;
                                }
                                dgGridViewVehicles["UbicacionDetallada", IndiceGeocoding].Value += "|-" + strLugarCercano;
                            }
                        }
                        srCercanos.Close();
                    }
                    catch
                    {
                        // Any failure in the request or the parsing adds only this marker. The row
                        // still counts as done, and the walk goes on to the next row.
                        dgGridViewVehicles["UbicacionDetallada", IndiceGeocoding].Value += "|Error al obtener la ubicacion (D)";
                    }
                    ;
                    //#Barra de progreso
                    progressBarCreandoZonas.Value = (dgGridViewVehicles.RowCount * 2) + IndiceGeocoding;
                    PorcentajeCreacionZonas = (progressBarCreandoZonas.Value * 100) / progressBarCreandoZonas.Maximum;
                    lblPorcentajeCreandoZonas.Text = PorcentajeCreacionZonas + " %";
                    // Refresh forces a repaint now, because the synchronous recursion does not
                    // give the message loop a chance to paint.
                    picProgreso.Refresh();

                    // On the last row the report is finished: the wait UI is hidden, the busy flag
                    // is cleared, both timers restart, the index goes back to 0, the HTML is
                    // generated and then opened by its path next to the executable.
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
                        Process.Start(Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + "\\DetailedLocationReport.html");
                        return;
                    }
                    else
                    {
                        // Each row adds one level of recursion, so the call stack grows with the
                        // number of grid rows until the last row returns.
                        IndiceGeocoding = IndiceGeocoding + 1;
                        ActualizarUbicacionReporteDetallado();
                    }

                }
                else if (IndiceGeocoding == dgGridViewVehicles.RowCount - 1) {


                    panelMensajeEspera.Visible = false;
                    progressBarCreandoZonas.Visible = false;
                    lblPorcentajeCreandoZonas.Visible = false;
                    GenerandoReporteLocalizacion = false;
                    timerRequestData.Start();
                    timerAnimation.Start();
                    IndiceGeocoding = 0;
                    GenerarReporteLocalizacionDetalladoHTML();
                    Process.Start(Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + "\\DetailedLocationReport.html");
                    return;
                }
                else {
                    IndiceGeocoding++;
                    ActualizarUbicacionReporteDetallado();
                }
            }
            catch
            {
                // Reached when the code above throws outside the inner try, for example on a null
                // UbicacionBasica or Datos cell. The error text follows GlobalClass.Idioma, and
                // the walk then goes on exactly as after a successful row.
                if (GlobalClass.Idioma == "Spanish")
                {
                    dgGridViewVehicles["UbicacionDetallada", IndiceGeocoding].Value += "|Error al obtener la ubicacion (D)";
                }
                else
                {
                    dgGridViewVehicles["UbicacionDetallada", IndiceGeocoding].Value += "|Error getting location (D)";
                }

                progressBarCreandoZonas.Value = (dgGridViewVehicles.RowCount * 2) + IndiceGeocoding;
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
                    Process.Start(Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + "\\DetailedLocationReport.html");
                    return;
                }
                else
                {
                    IndiceGeocoding = IndiceGeocoding + 1;
                    ActualizarUbicacionReporteDetallado();
                }
            }
        }

        //#
        //#Devuelve el Icono de la heading
        public string ObtenerIconoHeading(float Valor, string Estatus)
        {
            // Builds an icon name from "2_", a status word and a sector suffix. For example, Valor
            // 90 with Estatus "7" gives "2_on_3.png". An Estatus outside "0" to "10" uses
            // "novalido".
            string functionReturnValue = null;

            functionReturnValue = "2_off_0.png";

            functionReturnValue = "2_";
            switch (Estatus)
            {
                case "0":
                    functionReturnValue += "novalido";
                    break;
                case "1":
                    functionReturnValue += "enplanta";
                    break;
                case "2":
                    functionReturnValue += "rumbocliente";
                    break;
                case "3":
                    functionReturnValue += "esperaobra";
                    break;
                case "4":
                    functionReturnValue += "descarga";
                    break;
                case "5":
                    functionReturnValue += "regreso";
                    break;
                case "6":
                    functionReturnValue += "outoperation";
                    break;
                case "7":
                    functionReturnValue += "on";
                    break;
                case "8":
                    functionReturnValue += "on_stop";
                    break;
                case "9":
                    functionReturnValue += "off";
                    break;
                case "10":
                    functionReturnValue += "sensor_on";
                    break;
                default:
                    functionReturnValue += "novalido";
                    break;
            }
            // The nine tests split the circle into 45° sectors numbered 1 to 8, starting with
            // north. Values up to and including 22.5, negatives included, give _1, and values from
            // just above 337.5 to below 361 also give _1.
            if (Valor < 22.5  || Valor == 22.5)
            {
                functionReturnValue += "_1.png";
            }

            if (Valor > 22.5 & Valor < 67.6)
            {
                functionReturnValue += "_2.png";
            }

            if (Valor > 67.5 & Valor < 112.6)
            {
                functionReturnValue += "_3.png";
            }

            if (Valor > 112.5 & Valor < 157.6)
            {
                functionReturnValue += "_4.png";
            }

            if (Valor > 157.5 & Valor < 202.6)
            {
                functionReturnValue += "_5.png";
            }

            if (Valor > 202.5 & Valor < 247.6)
            {
                functionReturnValue += "_6.png";
            }

            if (Valor > 247.5 & Valor < 292.6)
            {
                functionReturnValue += "_7.png";
            }

            if (Valor > 292.5 & Valor < 337.6)
            {
                functionReturnValue += "_8.png";
            }

            if (Valor > 337.5 & Valor < 361)
            {
                functionReturnValue += "_1.png";
            }
            return functionReturnValue;
        }



        /// <summary>
        /// Returns an abbreviated compass point for a heading in degrees. The initial "N/A --&gt;
        /// value" text is kept only when no range matches, for example 400 gives "N/A --&gt; 400".
        /// </summary>
        public string ConvertirDireccion(float Valor)
        {
            string strSentido = "N/A --> " + Valor.ToString();
            // Each test is independent, so where two ranges overlap the later test wins. For
            // example, 67.55 passes both the N.E. and the E. tests and ends as "E.".
            if (GlobalClass.Idioma == "Spanish")
            {
                // The Spanish labels use O for west (O., S.O., N.O.).
                if (Valor < 22.5  || Valor == 22.5)
                {
                    strSentido = "N.";
                }
                if (Valor > 22.5 & Valor < 67.6)
                {
                    strSentido = "N.E.";
                }

                if (Valor > 67.5 & Valor < 112.6)
                {
                    strSentido = "E.";
                }

                if (Valor > 112.5 & Valor < 157.6)
                {
                    strSentido = "S.E.";
                }

                if (Valor > 157.5 & Valor < 202.6)
                {
                    strSentido = "S.";
                }

                if (Valor > 202.5 & Valor < 247.6)
                {
                    strSentido = "S.O.";
                }

                if (Valor > 247.5 & Valor < 292.6)
                {
                    strSentido = "O.";
                }

                if (Valor > 292.5 & Valor < 337.6)
                {
                    strSentido = "N.O.";
                }

                if (Valor > 337.5 & Valor < 361)
                {
                    strSentido = "N.";
                }
            }
            else
            {
                // The English branch matches the Spanish one except for the western labels: S.W.,
                // WEST and N.W.
                if (Valor < 22.5  || Valor == 22.5)
                {
                    strSentido = "N.";
                }
                if (Valor > 22.5 & Valor < 67.6)
                {
                    strSentido = "N.E.";
                }

                if (Valor > 67.5 & Valor < 112.6)
                {
                    strSentido = "E.";
                }

                if (Valor > 112.5 & Valor < 157.6)
                {
                    strSentido = "S.E.";
                }

                if (Valor > 157.5 & Valor < 202.6)
                {
                    strSentido = "S.";
                }

                if (Valor > 202.5 & Valor < 247.6)
                {
                    strSentido = "S.W.";
                }

                if (Valor > 247.5 & Valor < 292.6)
                {
                    strSentido = "WEST";
                }

                if (Valor > 292.5 & Valor < 337.6)
                {
                    strSentido = "N.W.";
                }

                if (Valor > 337.5 & Valor < 361)
                {
                    strSentido = "N.";
                }
            }
            return strSentido;
        }

        /// <summary>
        /// Sends every history row up to a limit to the map page as a marker, and collects the
        /// coordinates into '|' separated strings for the normal and over-speed polylines.
        /// Exceptions are swallowed, so a bad row ends drawing at that row, keeps the markers
        /// already sent and drops the pending polylines.
        /// </summary>
        public void  GraficarHistorial()
        {
            double iMarkerOpacity = 1;
            bool boolIconMode = false;
            bool boolFlechas = false;
            strDescripcion = "";

            // The detailed or grouped mode is chosen only while history review is the current
            // action, matched by the label text in either language. Detailed mode sends faded
            // markers (opacity 0.2) in icon mode. Otherwise opacity stays at 1 and icon mode stays
            // off.
            if (lblActualActions.Text == "History Review" || lblActualActions.Text == "Consultando el Historial")
            {
                switch (VentanaDetallesHistorial.cmdGrupoDetalles.Text)
                {
                    case "Detailed View":
                        iMarkerOpacity = 0.2;
                        boolIconMode = true;
                        break;
                    case "Detalles":
                        iMarkerOpacity = 0.2;
                        boolIconMode = true;
                        break;
                    case "Group View":
                        iMarkerOpacity = 1;
                        boolIconMode = false;
                        break;
                    case "Agrupar":
                        iMarkerOpacity = 1;
                        boolIconMode = false;
                        break;
                }
            }

            strHistorialNormalLat = "";
            strHistorialNormalLon = "";
            strHistorialOverSpeedLat = "";
            strHistorialOverSpeedLon = "";

            try
            {
                int I;
                // The loop stops at RowCount-2, so the final grid row is never drawn.
                I = VentanaDetallesHistorial.dgGridViewDetallado.RowCount - 2;

                // In the indeterminate state the route is drawn only up to the selected row. With
                // no selection nothing is drawn at all.
                if (VentanaDetallesHistorial.chkMostrarLinea.CheckState == CheckState.Indeterminate)
                {
                    if (VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows.Count > 0)

                    {
                        I = VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index;
                    }
                    else
                    {
                        I = 0;
                        return;
                    }
                }

                int N;

                string strTitleInfo;
                // IconoUnidad is not reset for each row, so a row that matches no rule below keeps
                // the icon of the previous row.
                for (N = 0; N <= I; N++)
                {
                     strTitleInfo = "<h4>" + ValorHistorialHtml("Time", N) + "</h4>";

                    //#Siempre que sea DT limpio la descripcion
                    strDescripcion = "";
                    // In the cement view the icon comes only from EstatusHistorial. Statuses with
                    // no case here keep the previous icon.
                    if (GlobalClass.VistaServiciosCementos)
                    {
                        switch (VentanaDetallesHistorial.dgGridViewDetallado["EstatusHistorial", N].Value.ToString())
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

                    // Event labels and event icons apply only to user types whose first letter is
                    // not "S", and only outside the cement view. ReasonCode must parse as an int
                    // or drawing stops here.
                    if (Usuario.TipoUsuario.Substring(0, 1) != "S" && !GlobalClass.VistaServiciosCementos)
                    {
                        int cod_Evento = int.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ReasonCode", N].Value.ToString());
                        string strDescripcionLocal = Function.GetEventDescription(cod_Evento);

                        if (GlobalClass.configuracionEtiquetas.TipoEtiqueta == TipoEtiqueta.Etiqueta)
                        {
                            // In label mode each event with a script also gets a label at its
                            // coordinates. AddEventLabel receives the event description plus the
                            // time, and any other script receives the time alone.
                            string sScript = Function.GetScriptName(cod_Evento);
                            if (sScript != "")
                            {
                                if (sScript == "AddEventLabel")
                                {
                                    executeScript(sScript, new object[] { strDescripcionLocal + "\n" + VentanaDetallesHistorial.dgGridViewDetallado["Time", N].Value.ToString(), double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["latitude", N].Value.ToString()), double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Longitude", N].Value.ToString()) });
                                }
                                else
                                {
                                    executeScript(sScript, new object[] { VentanaDetallesHistorial.dgGridViewDetallado["Time", N].Value.ToString(), double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["latitude", N].Value.ToString()), double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Longitude", N].Value.ToString()) });
                                }
                            }

                            if (VentanaDetallesHistorial.dgGridViewDetallado["Ignition", N].Value.ToString() == "1")
                            {
                                if (VentanaDetallesHistorial.dgGridViewDetallado["Speed", N].Value.ToString() == "0")
                                {
                                    IconoUnidad = "Punto_ON_Stop.png";
                                }
                                else
                                {
                                    IconoUnidad = "Punto_ON.png";
                                }
                            }
                            else
                            {
                                IconoUnidad = "Punto_OFF.png";
                            }
                        }

                        // The order of these overrides matters. First comes the ignition/speed
                        // icon, then the sensor icon when Global_Input is "0", then the event icon
                        // in icon mode, then the arrow form without the "Punto_" prefix, and last
                        // EstatusHistorial "9", which forces the out-of-operation point even in
                        // arrow mode.
                        if (VentanaDetallesHistorial.dgGridViewDetallado["Global_Input", N].Value.ToString() == "0")
                        {
                            IconoUnidad = "Punto_Sensor_ON.png";
                        }

                        //#Icono según sea selector de etiqueta
                        if (GlobalClass.configuracionEtiquetas.TipoEtiqueta == TipoEtiqueta.Icono)
                        {
                            IconoUnidad = Function.GetEventIcon(cod_Evento, IconoUnidad, VentanaDetallesHistorial.dgGridViewDetallado["Ignition", N].Value.ToString(), VentanaDetallesHistorial.dgGridViewDetallado["Speed", N].Value.ToString());
                        }


                        //#Solo flechas
                        if (VentanaDetallesHistorial.optMostrarFlechas.Checked == true)
                        {
                            IconoUnidad = IconoUnidad.Replace("Punto_", "");
                            boolFlechas = true;
                        }


                        if (VentanaDetallesHistorial.dgGridViewDetallado["EstatusHistorial", N].Value.ToString() == "9")
                        {
                            IconoUnidad = "Punto_OutOperation.png";
                        }

                        // Regular reports get a colored state title and a duration line: orange
                        // with the stopped time when ignition is on at speed 0, green with the
                        // moving time when moving, and red with the off time when ignition is off.
                        // Any other event gets its encoded description as a red title.
                        if (strDescripcionLocal.Contains("Reporte Regular"))
                        {
                            strTitleInfo = "<h4 style='color: blue;'>" + WebUtility.HtmlEncode(strDescripcionLocal) + "</h4>";
                            if (VentanaDetallesHistorial.dgGridViewDetallado["Ignition", N].Value.ToString() == "1")
                            {
                                if (VentanaDetallesHistorial.dgGridViewDetallado["Speed", N].Value.ToString() == "0")
                                {
                                    strDescripcion = "Tiempo Detenido: " + ValorHistorialHtml("NoMoveTimeEngineONHistorial", N) + " min";
                                    strTitleInfo = "<h4 style='color: orange;'>" + "Encendido Sin Velocidad" + "</h4>";
                                }
                                else
                                {
                                    strDescripcion = "Tiempo Movimiento: " + ValorHistorialHtml("Move_Time", N) + " min";
                                    strTitleInfo = "<h4 style='color: green;'>" + "En Movimiento" + "</h4>";
                                }
                            }
                            else
                            {
                                strDescripcion = "Tiempo Apagado: " + ValorHistorialHtml("Stop_Time", N) + " min";
                                strTitleInfo = "<h4 style='color:red;'>" + "Apagado" + "</h4>";
                            }


                        }
                        else if (strDescripcionLocal != "")
                        {
                            strTitleInfo = "<h4 style='color: red;'>" + WebUtility.HtmlEncode(strDescripcionLocal) + "</h4>";
                        }
                    }
                    // The speed, date, time and coordinates always come first, and a state
                    // duration set above is appended after them.
                    if (strDescripcion == "")
                    {
                        strDescripcion = "Velocidad: " + ValorHistorialHtml("Speed", N) + "<br>Fecha: " + ValorHistorialHtml("Date", N) + "<br>Hora: " + ValorHistorialHtml("Time", N) + "<br>" + "Lat: " + ValorHistorialHtml("Latitude", N) + ", Lon: " + ValorHistorialHtml("Longitude", N);
                    }
                    else
                    {
                        strDescripcion = "Velocidad: " + ValorHistorialHtml("Speed", N) + "<br>Fecha: " + ValorHistorialHtml("Date", N) + "<br>Hora: " + ValorHistorialHtml("Time", N) + "<br>" + "Lat: " + ValorHistorialHtml("Latitude", N) + ", Lon: " + ValorHistorialHtml("Longitude", N) + "<br>" + strDescripcion;
                    }

                    //#Agregando No. Pedido
                    try
                    {
                        // A null NoPedidoCommand, NoTicketCommand or Estatus2Desc cell makes
                        // ToString throw, and the empty catch then drops the whole order block for
                        // this row while drawing goes on.
                        string strDetallesPedido = "";

                        if (!string.IsNullOrEmpty(VentanaDetallesHistorial.dgGridViewDetallado["NoPedidoCommand", N].Value.ToString()))
                        {
                            strDetallesPedido = "<div><b>No. Pedido:</b> " + ValorHistorialHtml("NoPedidoCommand", N) + "</div>";
                        }

                        if (!string.IsNullOrEmpty(VentanaDetallesHistorial.dgGridViewDetallado["NoTicketCommand", N].Value.ToString()))
                        {
                            strDetallesPedido += "<div><b>No. Ticket:</b> " + ValorHistorialHtml("NoTicketCommand", N) + "</div>";
                        }
                        // The concrete status badge is added only when strIcono_Nuevo is "5" or
                        // "10". Its CSS class comes from Function.GetConcreteStatusBadgeColor for
                        // the row's Estatus2Desc.
                        if (strIcono_Nuevo == "5" ||
                            strIcono_Nuevo == "10")
                        {
                            strDetallesPedido += "<br>" +
                                            "<div class='" + WebUtility.HtmlEncode(Function.GetConcreteStatusBadgeColor(VentanaDetallesHistorial.dgGridViewDetallado["Estatus2Desc", N].Value.ToString())) + "'>" +
                                            ValorHistorialHtml("Estatus2Desc", N) +
                                            "</div>";
                        }

                        if (strDetallesPedido != "")
                        {
                            strDescripcion += "<hr>" + strDetallesPedido;
                        }
                    }
                    catch { }

                    // Row 0 is drawn only as the start marker, because the general marker call
                    // below skips N == 0.
                    if (N == 0)
                    {
                        strTitleInfo = "<h4>" + "Punto de Inicio" + "</h4>";
                        IconoUnidad = "startroute.gif";
                        executeScript("AddPuntoHistorial_02", new object[] { strTitleInfo, double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Latitude", N].Value.ToString()), double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Longitude", N].Value.ToString()), strDescripcion, boolIconMode, IconoUnidad, VentanaDetallesHistorial.dgGridViewDetallado["HeadingHistorial", N].Value.ToString(), boolFlechas });


                    }
                    // The end marker goes on row RowCount-2 only, so it is missing when the
                    // indeterminate mode stops at an earlier selected row. That row is also drawn
                    // again as a normal marker below when it is not row 0.
                    if (N == VentanaDetallesHistorial.dgGridViewDetallado.RowCount - 2)
                    {
                        strTitleInfo = "<h4>" + "Punto de Termino" + "</h4>";
                        IconoUnidad = "endroute.gif";
                        executeScript("AddPuntoHistorial_02", new object[] { strTitleInfo, double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Latitude", N].Value.ToString()), double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Longitude", N].Value.ToString()), strDescripcion, boolIconMode, IconoUnidad, VentanaDetallesHistorial.dgGridViewDetallado["HeadingHistorial", N].Value.ToString(), boolFlechas });
                    }

                    if (N != 0)
                    {
                        //#Ocultar los puntos
                        if (VentanaDetallesHistorial.optOcultarPuntos.Checked)
                        {
                            // With points hidden, only icons whose names start with "Alerta" are
                            // still drawn. In both modes, rows hidden in the grid are left off the
                            // map.
                            if (IconoUnidad.StartsWith("Alerta"))
                            {
                                if (VentanaDetallesHistorial.dgGridViewDetallado.Rows[N].Visible == true)
                                {
                                    executeScript("AddPuntoHistorial_02", new object[] { strTitleInfo, double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Latitude", N].Value.ToString()), double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Longitude", N].Value.ToString()), strDescripcion, boolIconMode, IconoUnidad, VentanaDetallesHistorial.dgGridViewDetallado["HeadingHistorial", N].Value.ToString(), boolFlechas });
                                }
                            }
                        }
                        else
                        {
                            if (VentanaDetallesHistorial.dgGridViewDetallado.Rows[N].Visible == true)
                            {
                                executeScript("AddPuntoHistorial_02", new object[] { strTitleInfo, double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Latitude", N].Value.ToString()), double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Longitude", N].Value.ToString()), strDescripcion, boolIconMode, IconoUnidad, VentanaDetallesHistorial.dgGridViewDetallado["HeadingHistorial", N].Value.ToString(), boolFlechas });
                            }
                        }
                    }

                    //#Layer Normal
                    strHistorialNormalLat += "|" + VentanaDetallesHistorial.dgGridViewDetallado["Latitude", N].Value.ToString();
                    // Every row in the range goes into the normal polyline, hidden grid rows
                    // included. Each value is preceded by '|', so two points give, for example,
                    // "|19.41|19.42".
                    strHistorialNormalLon += "|" + VentanaDetallesHistorial.dgGridViewDetallado["Longitude", N].Value.ToString();

                    //#Layer OverSpeed
                    if (VentanaDetallesHistorial.dgGridViewDetallado["OverSpeed", N].Value.ToString() == "1")
                    {
                        // Consecutive over-speed rows build one segment. For example, flags
                        // 0,1,1,0,1 send rows 1 and 2 as a segment at row 3, and row 4 is sent
                        // after the loop.
                        strHistorialOverSpeedLat += "|" + VentanaDetallesHistorial.dgGridViewDetallado["Latitude", N].Value.ToString();
                        strHistorialOverSpeedLon += "|" + VentanaDetallesHistorial.dgGridViewDetallado["Longitude", N].Value.ToString();
                    }
                    else
                    {
                        // The segment is sent and cleared only when the line is shown. The check
                        // box's Checked property is also true in the indeterminate state. With the
                        // line off, the strings keep growing and nothing is drawn.
                        if (strHistorialOverSpeedLat != "" && VentanaDetallesHistorial.chkMostrarLinea.Checked)
                        {
                            executeScript("AddPolylineOverSpeedMultiple", new object[] { strHistorialOverSpeedLat, strHistorialOverSpeedLon, iMarkerOpacity });

                            strHistorialOverSpeedLat = "";
                            strHistorialOverSpeedLon = "";
                        }
                    }
                }

                //#Si termino de leer todos los vertices
                //#Layer Normal
                if (strHistorialNormalLat != "" && VentanaDetallesHistorial.chkMostrarLinea.Checked)
                {
                    executeScript("AddPolylineNormal", new object[] { strHistorialNormalLat, strHistorialNormalLon, iMarkerOpacity });
                }

                //#Layer OverSpeed
                if (strHistorialOverSpeedLat != "" && VentanaDetallesHistorial.chkMostrarLinea.Checked)
                {
                    executeScript("AddPolylineOverSpeedMultiple", new object[] { strHistorialOverSpeedLat, strHistorialOverSpeedLon, iMarkerOpacity });
                }
            }
            catch
            { }
        }

        //#Mediciones Gmap
        //#####################################################################3
        private void mnuIniciarMedir_Click(object sender, EventArgs e)
        {
            // Starting a measurement turns off vehicle and zone centering and stops both tours if
            // they are playing, matched by status text in either language. It then sets NoClick to
            // 1 and boolMedir to true, which the map click handling reads.
            DistanciaMedir = 0;
            chkCenterVehicle.Checked = false;
            chkCentrarZona.Checked = false;

            //#Detener recorrido
            if (VentanaTourUnidades != null && !VentanaTourUnidades.IsDisposed)
            {
                if (VentanaTourUnidades.lblTourStatus.Text == "Playing" || VentanaTourUnidades.lblTourStatus.Text == "Ejecutando")
                {
                    cmdStopTour_Click(null, null);
                }
            }
            ;

            if (lblTourZonasStatus.Text == "Playing" || lblTourZonasStatus.Text == "Ejecutando")
            {
                cmdStopTourGeoCercas_Click(null, null);
            }
            ;

            NoClick = 1;
            boolMedir = true;
            lblAccion2.Visible = true;
            if (GlobalClass.Idioma == "Spanish")
            {
                lblAccion2.Text = "Midiendo";
            }
            else
            {
                lblAccion2.Text = "Measurement";
            }
        }

        //#
        //#####################################################################3
        private void mnuDetenerMedida_Click(object sender, EventArgs e)
        {
            // Stopping only ends measuring and hides the label. Labels already drawn stay on the
            // map until the clear command.
            DistanciaMedir = 0;
            boolMedir = false;
            lblAccion2.Visible = false;
        }

        //#
        //#####################################################################3
        private void mnuLimpiarMedidas_Click(object sender, EventArgs e)
        {
            // Clearing resets the running distance and the stored point strings, and removes the
            // measurement labels from the page through script.
            DistanciaMedir = 0;
            strMedirLat = "";
            strMedirLon = "";
            executeScript("deleteAllMedirLabels");
        }

        //#
        //#####################################################################3
        private void mnuMedirKilometros_Click(object sender, EventArgs e)
        {
            // The kilometre and mile items behave as a pair: checking one unchecks the other.
            mnuMedirKilometros.Checked = true;
            mnuMedirMillas.Checked = false;
        }

        //#
        //#####################################################################3
        private void mnuMedirMillas_Click(object sender, EventArgs e)
        {
            mnuMedirMillas.Checked = true;
            mnuMedirKilometros.Checked = false;
        }

        //#
        //#####################################################################3
        private double CalcularDistancia(double lat1, double lon1, double lat2, double lon2, frmMainMenu.DistanceUnits units)
        {

            //## Equal to zero
            if (lat1 == lat2 && lon1 == lon2)
                return 0;


            // Haversine great-circle distance. The central angle d is computed in radians and
            // multiplied by the earth radius for the requested unit, then rounded to 2 decimals.
            // For example, moving one degree of latitude gives dLat ≈ 0.017453, a ≈ 7.615e-5 and d
            // ≈ 0.017453, which is 111.19 km. Identical points return 0 at once.
            double dLon;
            double dLat;
            double a;
            double d;
            // Earth radius in kilometers
            double R = 6371;
            // Degrees to radians conversion factor
            const double conv = System.Math.PI / 180d;

            // Latitude to radians
            dLat = (lat2 - lat1) * conv;

            // Longitude to radians
            dLon = (lon2 - lon1) * conv;

            a = System.Math.Sin(dLat / 2d) * System.Math.Sin(dLat / 2d) + System.Math.Cos(lat1 * conv) * System.Math.Cos(lat2 * conv) * System.Math.Sin(dLon / 2d) * System.Math.Sin(dLon / 2d);
            d = 2d * System.Math.Atan2(System.Math.Sqrt(a), System.Math.Sqrt(1d - a));

            // R is chosen only after d is computed, since d does not depend on it. A unit with no
            // case keeps the kilometre radius of 6371.
            switch (units)
            {
                case DistanceUnits.StatuteMiles:
                    R = 3956d;
                    break;
                case DistanceUnits.NauticalMiles:
                    R = 3437.7d;
                    break;
                case DistanceUnits.Kilometers:
                    R = 6371;
                    break;
            }

            return System.Math.Round(R * d, 2);
        }

        private void dgGridViewVehiclesVentana_SelectionChanged(object sender, EventArgs e)
        {
            // Acts only when exactly one row is selected in VentanaUnidades and its Vehicle_ID is
            // set. The first main-grid row with the same Vehicle_ID is shown, selected, scrolled
            // into view and centered on the map.
            if (VentanaUnidades.dgGridViewVehicles.RowCount > 0 && VentanaUnidades.dgGridViewVehicles.SelectedRows.Count == 1 && VentanaUnidades.dgGridViewVehicles["Vehicle_ID", VentanaUnidades.dgGridViewVehicles.SelectedRows[0].Index].Value != null)
            {
                for (int I = 0; I <= dgGridViewVehicles.RowCount - 1; I++)
                {
                    if (VentanaUnidades.dgGridViewVehicles["Vehicle_ID", VentanaUnidades.dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == dgGridViewVehicles["Vehicle_ID", I].Value.ToString())
                    {
                        dgGridViewVehicles.Rows[I].Visible = true;
                        dgGridViewVehicles.Rows[I].Selected = true;
                        dgGridViewVehicles.FirstDisplayedScrollingRowIndex = I;
                        chkCenterVehicle.Checked = true;
                        break;
                    }
                }
            }
        }

        private void dgGridViewVehiclesVentana_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e){
            // A RowIndex of -1 is the header row and is ignored. On a match the row is shown,
            // selected and centered like a selection change, and this form is also brought to the
            // front and maximized.
            if(VentanaUnidades.dgGridViewVehicles.RowCount > 0 && e.RowIndex!= -1 &&  VentanaUnidades.dgGridViewVehicles["Vehicle_ID",e.RowIndex].Value != null) {

                for(int I = 0;I <= dgGridViewVehicles.RowCount - 1; I++) {
                    if(VentanaUnidades.dgGridViewVehicles["Vehicle_ID",e.RowIndex].Value.ToString() == dgGridViewVehicles["Vehicle_ID",I].Value.ToString()) {
                        dgGridViewVehicles.Rows[I].Visible = true;
                        dgGridViewVehicles.Rows[I].Selected = true;
                        dgGridViewVehicles.FirstDisplayedScrollingRowIndex = I;
                        chkCenterVehicle.Checked = true;
                        this.BringToFront();
                        this.WindowState = FormWindowState.Maximized;
                        break;
                        
                    }
                    
                }
                
            }
        }
    }

}
