/*
 * Redraws the live vehicle map on each tick of the animation timer, and in history mode steps
 * through a saved track one point per tick. The grid rows of dgGridViewVehicles act as the shared
 * state. Each tick reads one row per unit and builds a popup description, an icon name, a numeric
 * status, a heading and a label. It then sends them to the map page through executeScript, and to
 * any detached map window showing that unit. The same tick also sends a periodic EDU command over
 * the socket, colors the connection label, and watches process memory. History mode instead
 * selects the next visible row of the detail window's grid and draws a single marker for it, with
 * RowHistorial as the cursor that carries over between ticks.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Net.Mail;
using System.Globalization;
using ZedGraph;
using System.Drawing.Imaging;
using System.Timers;
using System.Diagnostics;
using Microsoft.Win32;
using System.Runtime.InteropServices;

namespace SyraRen.NET
{
    public partial class frmMainMenu : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs each time timerAnimation fires, in this order: the EDU keep-up command, the
        /// connection color and interval text, a full clear of vehicles and labels, then live
        /// drawing or one history step chosen by the text of lblActualActions, and finally the
        /// memory check. Several early returns skip every later step, so code added near the end
        /// will not run on those paths.
        /// </summary>
        private void timerAnimation_Tick(object sender, EventArgs e)
        {
            // While requests are paused the handler does nothing at all, not even the culture
            // change or the map clear, so the map keeps whatever it last drew.
            if (GlobalClass.PausarSolicitudes)
            {
                return;
            }
            // Forces en-US on the running thread so that every double.Parse below reads '.' as the
            // decimal separator and every number formatted into HTML uses '.'. The setting stays
            // on the thread after the handler returns.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");

            // Every failure not caught by an inner try lands in the empty catch at the end, so the
            // rest of the tick is silently dropped and the timer simply tries again next time.
            try
            {
                // DiferenciaHoras holds the time since UltimoEDU was last stamped. Once it passes
                // 6 minutes, the EDU block runs once and resets the stamp.
                DiferenciaHoras = DateTime.Now.Subtract(UltimoEDU);
                if (DiferenciaHoras.TotalMinutes > 6)
                {
                    // Starting from an empty command means nothing is sent unless the dashboard
                    // condition below builds one.
                    strComando = "";
                    // The EDU command is only built while the dashboard window exists, is not
                    // disposed, and GlobalClass.DashboardViajesVivo is set.
                    if (VentanaDashboardCementera != null && !VentanaDashboardCementera.IsDisposed && GlobalClass.DashboardViajesVivo)
                    {
                        // The command is pipe-delimited and ends with a trailing pipe:
                        // EDU|user|password|start date|end date|. UserID and Password are trimmed
                        // before they are added.
                        strComando = "EDU|";
                        strComando = strComando + Usuario.UserID.Trim() + "|";
                        strComando = strComando + Usuario.Password.Trim() + "|";

                        // Month and day are zero-padded to two digits and the year is written in
                        // full, giving the MM/dd/yyyy form that the other end receives.
                        DateTime d1 = DateTime.Now;

                        string str1 = d1.Month.ToString().PadLeft(2, '0');

                        string str2 = d1.Day.ToString().PadLeft(2, '0');

                        string str3 = d1.Year.ToString();

                        strComando = strComando + str1 + "/" + str2 + "/" + str3 + "|";

                        // The second date is built the same way from the clock again, so both ends
                        // of the requested range are normally the current day.
                        d1 = DateTime.Now;

                        str1 = d1.Month.ToString().PadLeft(2, '0');

                        str2 = d1.Day.ToString().PadLeft(2, '0');

                        str3 = d1.Year.ToString();

                        strComando = strComando + str1 + "/" + str2 + "/" + str3 + "|";
                    }

                    // The command goes out only when the socket control reports state 7, the same
                    // state that turns the status label green below. Otherwise it is skipped for
                    // this cycle.
                    if (strComando != "" && objWinsock.CtlState == 7)
                    {
                        objWinsock.SendData(strComando);
                    }
                    // The stamp is moved forward whether or not anything was sent, so a missing
                    // dashboard or a socket in another state postpones the next attempt by another
                    // 6 minutes.
                    UltimoEDU = DateTime.Now;
                }
                // The label color follows the socket state on every tick: green for state 7 and
                // red for any other value.
                if (objWinsock.CtlState == 7)
                {
                    lblEstatusConexion.ForeColor = System.Drawing.Color.Green;
                }
                else
                {
                    lblEstatusConexion.ForeColor = System.Drawing.Color.Red;
                }
                // Interval is kept in milliseconds, and dividing by 1000 shows it in seconds; for
                // example, 15000 shows as "15s".
                lblIntervaloAnimacion.Text = (timerAnimation.Interval / 1000).ToString() + "s";
                // Vehicles and unit labels are removed from the map on every tick, in both live
                // and history mode, and then redrawn below. Without this clear, each tick would
                // stack a second copy of every marker.
                executeScript("deleteAllVehicles"); //FIX-960
                executeScript("deleteAllUnitIDLabels"); //FIX-960

                // The live-drawing mode is chosen only from the visible text of lblActualActions,
                // in either English or Spanish. Changing those texts elsewhere changes which mode
                // this handler runs.
                if (lblActualActions.Text == "Live Monitoring" || lblActualActions.Text == "Monitoreando en Vivo" || lblActualActions.Text.StartsWith("Creating Zone") || lblActualActions.Text.StartsWith("Creando Zona") || lblActualActions.Text.StartsWith("Getting Route") || lblActualActions.Text.StartsWith("Obteniendo Ruta"))
                {
                    // Only the VirtualEarth map page is asked for its zoom level on each live
                    // tick.
                    if (TipoMapa == "VirtualEarth")
                    {
                        executeScript("GetZoomLevel");
                    }

                    // Entering live drawing rewinds the history cursor, so a later history review
                    // starts again from the first row.
                    this.RowHistorial = 0;
                    // Walks every grid row, including hidden ones; the visibility test inside
                    // decides which rows are drawn.
                    for (int intRA = 0; intRA <= dgGridViewVehicles.RowCount - 1; intRA++)
                    {
                        AlertaEtiqueta = "";
                        ColorIcono = "";
                        // A row with no Vehicle_ID ends the whole handler, not just this row.
                        // Later rows, ActualizarPanelControlMapas, history mode and the memory
                        // check are all skipped for this tick.
                        if (dgGridViewVehicles["Vehicle_ID", intRA].Value == null)
                        {
                            return;
                        }
                        // A row is drawn only if it is visible and its UnidadVisible cell parses
                        // as true. bool.Parse sits outside the row's try, so a value other than
                        // True or False throws into the outer catch and ends the tick.
                        if (dgGridViewVehicles.Rows[intRA].Visible && dgGridViewVehicles["UnidadVisible", intRA].Value != null && bool.Parse(dgGridViewVehicles["UnidadVisible", intRA].Value.ToString()) == true)
                        {
                            // Any failure while building one unit's marker skips only that unit,
                            // with no marker drawn, and the loop continues with the next row.
                            try
                            {
                                // The alert text is the fixed Spanish phrase for speeding, used in
                                // both languages. It is set only when map alerts are enabled and
                                // ExcesoVelocidad is "1", and it feeds both the label subtitle and
                                // whether a label is forced on.
                                if (GlobalClass.MostrarAlertasMapa)
                                {
                                    if (dgGridViewVehicles["ExcesoVelocidad", intRA].Value.ToString() == "1")
                                    {
                                        AlertaEtiqueta = "Exceso de Velocidad";
                                    }
                                    else
                                    {
                                        AlertaEtiqueta = "";
                                    }
                                }
                                else
                                {
                                    AlertaEtiqueta = "";
                                }
                                // ChoferEtiqueta is assigned only inside this branch and is not
                                // cleared per row. A null driver cell is written back into the
                                // grid as an empty string before it is read.
                                if (Configuracion.ChoferEtiquetasUnidades)
                                {
                                    if (dgGridViewVehicles["NombreChofer", intRA].Value == null)
                                    {
                                        dgGridViewVehicles["NombreChofer", intRA].Value = "";
                                    }
                                    ChoferEtiqueta = dgGridViewVehicles["NombreChofer", intRA].Value.ToString();
                                    // When the FVI record has at least 6 fields, field 5 replaces
                                    // the driver name, with a leading <br> so it shows on its own
                                    // line under the unit ID.
                                    if (dgGridViewVehicles["FVI", intRA].Value != null)
                                    {
                                        strFVI = dgGridViewVehicles["FVI", intRA].Value.ToString().Split(Separador);
                                        if (strFVI.Length > 5)
                                        {
                                            ChoferEtiqueta = "<br>" + strFVI[5];
                                        }
                                    }
                                }
                                // Datos is split on Separador into longitude at index 0, latitude
                                // at 1, altitude at 2 and speed at 3, as the code below reads
                                // them.
                                strDatosArray = dgGridViewVehicles["Datos", intRA].Value.ToString().Split(Separador);
                                // With animation on, the marker walks toward the latest fix by
                                // adding the per-row step values FAnimacionLat and FAnimacionLon
                                // on each tick. Only latitude, rounded to 4 decimals, is compared
                                // to decide whether to keep stepping.
                                if (GlobalClass.UsarAnimacion == true)
                                {
                                    // Example: start 19.4000, target 19.4010, step 0.0002. After
                                    // five ticks the start reaches 19.4010, both values round to
                                    // 19.401 and the stepping stops. Longitude advances in the
                                    // same ticks as latitude.
                                    if (Math.Round(double.Parse(dgGridViewVehicles["LatitudeInicio", intRA].Value.ToString()), 4) != Math.Round(double.Parse(strDatosArray[1]), 4))
                                    {
                                        dgGridViewVehicles["LatitudeInicio", intRA].Value = double.Parse(dgGridViewVehicles["LatitudeInicio", intRA].Value.ToString()) + double.Parse(dgGridViewVehicles["FAnimacionLat", intRA].Value.ToString());
                                        dgGridViewVehicles["LongitudeInicio", intRA].Value = double.Parse(dgGridViewVehicles["LongitudeInicio", intRA].Value.ToString()) + double.Parse(dgGridViewVehicles["FAnimacionLon", intRA].Value.ToString());
                                    }
                                }
                                else
                                {
                                    // Without animation, the marker jumps straight to the latest
                                    // fix. Note that latitude comes from index 1 and longitude
                                    // from index 0.
                                    dgGridViewVehicles["LatitudeInicio", intRA].Value = strDatosArray[1];
                                    dgGridViewVehicles["LongitudeInicio", intRA].Value = strDatosArray[0];
                                }
                                // The reverse-geocoded location, when present, is appended under
                                // the description in its own mt-ubicacion block, after two line
                                // breaks.
                                if (dgGridViewVehicles["LocalizacionVehiculo", intRA].Value != null)
                                {
                                    strUbicacion = "<br><br><div class='mt-ubicacion'>" + TextoHtml(dgGridViewVehicles["LocalizacionVehiculo", intRA].Value.ToString()) + "</div>";
                                }
                                else
                                {
                                    strUbicacion = "";
                                }
                                // The coordinates shown in the popup and used in the Google Maps
                                // link are cut to at most 12 characters; for example,
                                // "19.432607812345" becomes "19.432607812". They are then passed
                                // through TextoHtml.
                                Temp1 = strDatosArray[1];
                                Temp2 = strDatosArray[0];
                                if (Temp1.Length > 12)
                                {
                                    Temp1 = Temp1.Substring(0, 12);
                                }
                                if (Temp2.Length > 12)
                                {
                                    Temp2 = Temp2.Substring(0, 12);
                                }
                                Temp1 = TextoHtml(Temp1);
                                Temp2 = TextoHtml(Temp2);
                                strDatosArray = dgGridViewVehicles["Datos", intRA].Value.ToString().Split(Separador);
                                // The English description converts speed from km/h to mph by
                                // dividing by 1.609344 and rounding to 2 decimals; for example,
                                // 100 km/h shows as 62.14 mph.
                                if (GlobalClass.Idioma == "English")
                                {
                                    try
                                    {
                                        DescripcionUnidad = "";
                                        // Here FVI is split without a null check. A null cell, or
                                        // a record with fewer than 5 fields, throws, and the catch
                                        // below builds the shorter description instead.
                                        strFVI = dgGridViewVehicles["FVI", intRA].Value.ToString().Split(Separador);
                                        if (strFVI.Length > 9 && strFVI[9].Trim() != "")
                                        {
                                            DescripcionUnidad = "<b>Adicional:</b> " + TextoHtml(strFVI[9]) + "<br>";
                                        }
                                        // The full popup shows the unit number and ID, FVI fields
                                        // 0 to 3 joined by commas, plates from field 4, the
                                        // driver, the optional extra line from field 9, then
                                        // speed, date, altitude, the map link and the location.
                                        DescripcionUnidad = "<div class='mt-unitid'>" + TextoHtml(dgGridViewVehicles["NumeroEconomico", intRA].Value.ToString()) + " [" + TextoHtml(dgGridViewVehicles["Vehicle_ID", intRA].Value.ToString()) + "]</div>" + TextoHtml(strFVI[0]) + ", " + TextoHtml(strFVI[1]) + ", " + TextoHtml(strFVI[2]) + ", " + TextoHtml(strFVI[3]) + "<br><br><b>License Plates:</b> " + TextoHtml(strFVI[4]) + "<br><b>Driver:</b> " + TextoHtml(dgGridViewVehicles["NombreChofer", intRA].Value.ToString()) + "<br>" + DescripcionUnidad + "<br><b>Speed:</b> " + Math.Round(((double.Parse(strDatosArray[3])) / 1.609344), 2).ToString() + " mph<br><b>Date:</b> " + TextoHtml(dgGridViewVehicles["Fecha", intRA].Value.ToString() + " " + dgGridViewVehicles["Hora", intRA].Value.ToString()) + "<br><b>Altitud:</b> " + TextoHtml(strDatosArray[2]) + "<br><a href='https://www.google.com/maps/place/" + Temp1 + "+" + Temp2 + "' target='_blank'>" + Temp1 + ", " + Temp2 + "</a>" + strUbicacion;
                                    }
                                    catch
                                    {
                                        // Fallback popup when FVI cannot be read: it drops the FVI
                                        // fields, plates and driver, and keeps speed, date,
                                        // altitude, the link and the location.
                                        DescripcionUnidad = "<div class='mt-unitid'>" + TextoHtml(dgGridViewVehicles["NumeroEconomico", intRA].Value.ToString()) + " [" + TextoHtml(dgGridViewVehicles["Vehicle_ID", intRA].Value.ToString()) + "]</div><br><b>Speed:</b> " + Math.Round(((double.Parse(strDatosArray[3])) / 1.609344), 2).ToString() + " mph<br><b>Date:</b> " + TextoHtml(dgGridViewVehicles["Fecha", intRA].Value.ToString() + " " + dgGridViewVehicles["Hora", intRA].Value.ToString()) + "<br><b>Altitud:</b> " + TextoHtml(strDatosArray[2]) + "<br><a href='https://www.google.com/maps/place/" + Temp1 + "+" + Temp2 + "' target='_blank'>" + Temp1 + ", " + Temp2 + "</a>" + strUbicacion;
                                    }
                                }
                                else
                                {
                                    // The Spanish branch shows speed exactly as received in km/h,
                                    // without rounding or conversion.
                                    try
                                    {
                                        DescripcionUnidad = "";
                                        // Setting strFVI to null marks a missing FVI cell, so the
                                        // code below can choose the shorter form without relying
                                        // on an exception.
                                        strFVI = null;
                                        if (dgGridViewVehicles["FVI", intRA].Value != null)
                                        {
                                            strFVI = dgGridViewVehicles["FVI", intRA].Value.ToString().Split(Separador);
                                            if (strFVI.Length > 9 && strFVI[9].Trim() != "")
                                            {
                                                DescripcionUnidad = "<b>Adicional:</b> " + TextoHtml(strFVI[9]) + "<br>";
                                            }
                                        }
                                        if (strFVI != null)
                                        {
                                            // With FVI present, this matches the English popup in
                                            // Spanish labels. It still throws into the catch if
                                            // the record has fewer than 5 fields.
                                            DescripcionUnidad = "<div class='mt-unitid'>" + TextoHtml(dgGridViewVehicles["NumeroEconomico", intRA].Value.ToString()) + " [" + TextoHtml(dgGridViewVehicles["Vehicle_ID", intRA].Value.ToString()) + "]</div>" + TextoHtml(strFVI[0]) + ", " + TextoHtml(strFVI[1]) + ", " + TextoHtml(strFVI[2]) + ", " + TextoHtml(strFVI[3]) + "<br><br><b>Placas:</b> " + TextoHtml(strFVI[4]) + "<br><b>Conductor:</b> " + TextoHtml(dgGridViewVehicles["NombreChofer", intRA].Value.ToString()) + "<br>" + DescripcionUnidad + "<br><b>Velocidad:</b> " + TextoHtml(strDatosArray[3]) + " Km/h<br><b>Fecha:</b> " + TextoHtml(dgGridViewVehicles["Fecha", intRA].Value.ToString() + " " + dgGridViewVehicles["Hora", intRA].Value.ToString()) + "<br><b>Altitud:</b> " + TextoHtml(strDatosArray[2]) + "<br><a href='https://www.google.com/maps/place/" + Temp1 + "+" + Temp2 + "' target='_blank'>" + Temp1 + ", " + Temp2 + "</a>" + strUbicacion;
                                        }
                                        else
                                        {
                                            // Without FVI, the popup keeps the driver line but
                                            // omits the vehicle fields and plates.
                                            DescripcionUnidad = "<div class='mt-unitid'>" + TextoHtml(dgGridViewVehicles["NumeroEconomico", intRA].Value.ToString()) + " [" + TextoHtml(dgGridViewVehicles["Vehicle_ID", intRA].Value.ToString()) + "]</div><b>Conductor:</b> " + TextoHtml(dgGridViewVehicles["NombreChofer", intRA].Value.ToString()) + "<br>" + DescripcionUnidad + "<br><b>Velocidad:</b> " + TextoHtml(strDatosArray[3]) + " Km/h<br><b>Fecha:</b> " + TextoHtml(dgGridViewVehicles["Fecha", intRA].Value.ToString() + " " + dgGridViewVehicles["Hora", intRA].Value.ToString()) + "<br><b>Altitud:</b> " + TextoHtml(strDatosArray[2]) + "<br><a href='https://www.google.com/maps/place/" + Temp1 + "+" + Temp2 + "' target='_blank'>" + Temp1 + ", " + Temp2 + "</a>" + strUbicacion;
                                        }
                                    }
                                    catch
                                    {
                                        // Last-resort popup for any failure above, for example a
                                        // null driver or Fecha cell. It leaves out both the driver
                                        // and the FVI data.
                                        DescripcionUnidad = "<div class='mt-unitid'>" + TextoHtml(dgGridViewVehicles["NumeroEconomico", intRA].Value.ToString()) + " [" + TextoHtml(dgGridViewVehicles["Vehicle_ID", intRA].Value.ToString()) + "]</div><br><b>Velocidad:</b> " + TextoHtml(strDatosArray[3]) + " Km/h<br><b>Fecha:</b> " + TextoHtml(dgGridViewVehicles["Fecha", intRA].Value.ToString() + " " + dgGridViewVehicles["Hora", intRA].Value.ToString()) + "<br><b>Altitud:</b> " + TextoHtml(strDatosArray[2]) + "<br><a href='https://www.google.com/maps/place/" + Temp1 + "+" + Temp2 + "' target='_blank'>" + Temp1 + ", " + Temp2 + "</a>" + strUbicacion;
                                    }
                                }
                                // ExpiroUnidad "0" selects the expired icons and clears the
                                // new-style icon, so expired units never use the new icon set.
                                if (dgGridViewVehicles["ExpiroUnidad", intRA].Value.ToString() == "0")
                                {
                                    // Clase values from 3 through 9 use the person icons here and
                                    // in the live branch below; any other Clase uses vehicle
                                    // icons.
                                    if (int.Parse(dgGridViewVehicles["Clase", intRA].Value.ToString()) > 2 && int.Parse(dgGridViewVehicles["Clase", intRA].Value.ToString()) < 10)
                                    {
                                        IconoUnidad = "User_Expired.gif";
                                    }
                                    else
                                    {
                                        IconoUnidad = "VehicleExpired.gif";
                                    }
                                    strIcono_Nuevo = "";
                                }
                                else
                                {
                                    // In the services view the icon comes only from Estatus: 1, 2
                                    // and 3 map to their GIFs. Any other value, or a failure
                                    // reading it, keeps Desconocido.gif.
                                    if (GlobalClass.VistaServicios)
                                    {
                                        IconoUnidad = "Desconocido.gif";
                                        try
                                        {
                                            switch (dgGridViewVehicles["Estatus", intRA].Value.ToString())
                                            {
                                                case "1":
                                                    IconoUnidad = "Disponible.gif";
                                                    break;
                                                case "2":
                                                    IconoUnidad = "Asignado.gif";
                                                    break;
                                                case "3":
                                                    IconoUnidad = "Completado.gif";
                                                    break;
                                            }
                                        }
                                        catch { }
                                    }
                                    else if (int.Parse(dgGridViewVehicles["Clase", intRA].Value.ToString()) > 2 && int.Parse(dgGridViewVehicles["Clase", intRA].Value.ToString()) < 10)
                                    {
                                        IconoUnidad = "User_Green.gif";
                                    }
                                    else
                                    {
                                        // The cement view replaces the description built above
                                        // with one that adds the elapsed sub-cycle time in minutes
                                        // from TiempoSubCiclo, in the chosen language.
                                        if (GlobalClass.VistaServiciosCementos)
                                        {
                                            if (GlobalClass.Idioma == "English")
                                            {
                                                try
                                                {
                                                    // As in the general English branch, a null or short
                                                    // FVI throws and the catch builds the version
                                                    // without vehicle fields, plates and driver.
                                                    strFVI = dgGridViewVehicles["FVI", intRA].Value.ToString().Split(Separador);
                                                    DescripcionUnidad = "<div class='mt-unitid'>" + TextoHtml(dgGridViewVehicles["NumeroEconomico", intRA].Value.ToString()) + " [" + TextoHtml(dgGridViewVehicles["Vehicle_ID", intRA].Value.ToString()) + "]</div>" + TextoHtml(strFVI[0]) + ", " + TextoHtml(strFVI[1]) + ", " + TextoHtml(strFVI[2]) + ", " + TextoHtml(strFVI[3]) + "<br><br><b>License Plates:</b> " + TextoHtml(strFVI[4]) + "<br><b>Driver:</b> " + TextoHtml(dgGridViewVehicles["NombreChofer", intRA].Value.ToString()) + "<br><br><b>Elapsed Time:</b> " + TextoHtml(dgGridViewVehicles["TiempoSubCiclo", intRA].Value.ToString()) + " min.<br><b>Speed:</b> " + Math.Round(((double.Parse(strDatosArray[3])) / 1.609344), 2).ToString() + " mph<br><b>Date:</b> " + TextoHtml(dgGridViewVehicles["Fecha", intRA].Value.ToString() + " " + dgGridViewVehicles["Hora", intRA].Value.ToString()) + "<br><b>Altitud:</b> " + TextoHtml(strDatosArray[2]) + "<br><a href='https://www.google.com/maps/place/" + Temp1 + "+" + Temp2 + "' target='_blank'>" + Temp1 + ", " + Temp2 + "</a>" + strUbicacion;
                                                }
                                                catch
                                                {
                                                    DescripcionUnidad = "<div class='mt-unitid'>" + TextoHtml(dgGridViewVehicles["NumeroEconomico", intRA].Value.ToString()) + " [" + TextoHtml(dgGridViewVehicles["Vehicle_ID", intRA].Value.ToString()) + "]</div><br><b>Elapsed Time:</b> " + TextoHtml(dgGridViewVehicles["TiempoSubCiclo", intRA].Value.ToString()) + " min.<br><b>Speed:</b> " + Math.Round(((double.Parse(strDatosArray[3])) / 1.609344), 2).ToString() + " mph<br><b>Date:</b> " + TextoHtml(dgGridViewVehicles["Fecha", intRA].Value.ToString() + " " + dgGridViewVehicles["Hora", intRA].Value.ToString()) + "<br><b>Altitud:</b> " + TextoHtml(strDatosArray[2]) + "<br><a href='https://www.google.com/maps/place/" + Temp1 + "+" + Temp2 + "' target='_blank'>" + Temp1 + ", " + Temp2 + "</a>" + strUbicacion;
                                                }
                                            }
                                            else
                                            {
                                                try
                                                {
                                                    // If the FVI cell is null, nothing is assigned here,
                                                    // so the description built earlier for this row
                                                    // stays, without the elapsed time.
                                                    if (dgGridViewVehicles["FVI", intRA].Value != null)
                                                    {
                                                        strFVI = dgGridViewVehicles["FVI", intRA].Value.ToString().Split(Separador);
                                                        DescripcionUnidad = "<div class='mt-unitid'>" + TextoHtml(dgGridViewVehicles["NumeroEconomico", intRA].Value.ToString()) + " [" + TextoHtml(dgGridViewVehicles["Vehicle_ID", intRA].Value.ToString()) + "]</div>" + TextoHtml(strFVI[0]) + ", " + TextoHtml(strFVI[1]) + ", " + TextoHtml(strFVI[2]) + ", " + TextoHtml(strFVI[3]) + "<br><br><b>Placas:</b> " + TextoHtml(strFVI[4]) + "<br><b>Conductor:</b> " + TextoHtml(dgGridViewVehicles["NombreChofer", intRA].Value.ToString()) + "<br><br><b>Tiempo Transcurrido:</b> " + TextoHtml(dgGridViewVehicles["TiempoSubCiclo", intRA].Value.ToString()) + " min.<br><b>Velocidad:</b> " + TextoHtml(strDatosArray[3]) + " Km/h<br><b>Fecha:</b> " + TextoHtml(dgGridViewVehicles["Fecha", intRA].Value.ToString() + " " + dgGridViewVehicles["Hora", intRA].Value.ToString()) + "<br><b>Altitud:</b> " + TextoHtml(strDatosArray[2]) + "<br><a href='https://www.google.com/maps/place/" + Temp1 + "+" + Temp2 + "' target='_blank'>" + Temp1 + ", " + Temp2 + "</a>" + strUbicacion;
                                                    }
                                                }
                                                catch
                                                {
                                                    DescripcionUnidad = "<div class='mt-unitid'>" + TextoHtml(dgGridViewVehicles["NumeroEconomico", intRA].Value.ToString()) + " [" + TextoHtml(dgGridViewVehicles["Vehicle_ID", intRA].Value.ToString()) + "]</div><br><b>Tiempo Transcurrido:</b> " + TextoHtml(dgGridViewVehicles["TiempoSubCiclo", intRA].Value.ToString()) + " min.<br><b>Velocidad:</b> " + TextoHtml(strDatosArray[3]) + " Km/h<br><b>Fecha:</b> " + TextoHtml(dgGridViewVehicles["Fecha", intRA].Value.ToString() + " " + dgGridViewVehicles["Hora", intRA].Value.ToString()) + "<br><b>Altitud:</b> " + TextoHtml(strDatosArray[2]) + "<br><a href='https://www.google.com/maps/place/" + Temp1 + "+" + Temp2 + "' target='_blank'>" + Temp1 + ", " + Temp2 + "</a>" + strUbicacion;
                                                }
                                            }
                                            // The cement status code picks the icon for 0 to 5 and
                                            // 9. Any other code keeps whatever IconoUnidad already
                                            // held. This switch is outside a local try, so a null
                                            // Estatus skips the whole row.
                                            switch (dgGridViewVehicles["Estatus", intRA].Value.ToString())
                                            {
                                                case "0":
                                                    IconoUnidad = "NoValido.gif";
                                                    break;
                                                case "1":
                                                    IconoUnidad = "EnPlanta.gif";
                                                    break;
                                                case "2":
                                                    IconoUnidad = "RumboCliente.gif";
                                                    break;
                                                case "3":
                                                    IconoUnidad = "EsperaObra.gif";
                                                    break;
                                                case "4":
                                                    IconoUnidad = "Descarga.gif";
                                                    break;
                                                case "5":
                                                    IconoUnidad = "Regreso.gif";
                                                    break;
                                                case "9":
                                                    IconoUnidad = "OutOperation.gif";
                                                    break;
                                            }
                                        }
                                        // This ignition-based icon logic runs only for user types
                                        // not starting with "S", and only outside the cement view.
                                        // An empty TipoUsuario makes Substring throw, which skips
                                        // the row.
                                        if (Usuario.TipoUsuario.Substring(0, 1) != "S" && GlobalClass.VistaServiciosCementos == false)
                                        {
                                            // A GlobalInput of "0" takes precedence over the
                                            // engine and speed checks below.
                                            if (dgGridViewVehicles["GlobalInput", intRA].Value.ToString() == "0")
                                            {
                                                IconoUnidad = "VehicleSensorOn.gif"; //SENSOR DE ENCENDIDO APAGADO
                                            }
                                            else
                                            {
                                                // For any Clase other than 58, 20, 2, 47 and 51, the
                                                // icon follows the engine flags. Motor "1" with
                                                // current and previous speed both starting with "0"
                                                // gives the stopped-with-engine icon. Motor "1"
                                                // otherwise, or Motor off while MotorAnterior is
                                                // "1", gives the driving icon. Both engine flags off
                                                // gives the off icon.
                                                if (int.Parse(dgGridViewVehicles["Clase", intRA].Value.ToString()) != 58 && int.Parse(dgGridViewVehicles["Clase", intRA].Value.ToString()) != 20 && int.Parse(dgGridViewVehicles["Clase", intRA].Value.ToString()) != 2 && int.Parse(dgGridViewVehicles["Clase", intRA].Value.ToString()) != 47 && int.Parse(dgGridViewVehicles["Clase", intRA].Value.ToString()) != 51)
                                                {
                                                    if (dgGridViewVehicles["Motor", intRA].Value.ToString() == "1")
                                                    {
                                                        // The zero test is a prefix check on the raw text,
                                                        // so "0", "0.0" and also "0.8" all count as stopped.
                                                        if (strDatosArray[3].StartsWith("0") == true)
                                                        {
                                                            if (dgGridViewVehicles["VelocidadAnterior", intRA].Value.ToString().StartsWith("0"))
                                                            {
                                                                IconoUnidad = "VehicleOnStop.gif"; //ICONO AMARILLO DE MOTOR APAGADO
                                                            }
                                                            else
                                                            {
                                                                IconoUnidad = "VehicleOn.gif"; //ICONO CONDUCIENDO
                                                            }
                                                        }
                                                        else
                                                        {
                                                            IconoUnidad = "VehicleOn.gif"; //ICONO CONDUCIENDO
                                                        }
                                                    }
                                                    else if (dgGridViewVehicles["MotorAnterior", intRA].Value.ToString() == "1")
                                                    {
                                                        IconoUnidad = "VehicleOn.gif"; //ICONO CONDUCIENDO
                                                    }
                                                    else
                                                    {
                                                        IconoUnidad = "VehicleOff.gif"; //ICONO MOTOR APAGADO
                                                    }
                                                }
                                                else
                                                {
                                                    // The listed classes ignore the engine flags and use
                                                    // only the speed prefix: text starting with "0" is
                                                    // off, anything else is driving.
                                                    if (strDatosArray[3].StartsWith("0") == true)
                                                    {
                                                        IconoUnidad = "VehicleOff.gif"; //ICONO MOTOR APAGADO
                                                    }
                                                    else
                                                    {
                                                        IconoUnidad = "VehicleOn.gif"; //ICONO CONDUCIENDO
                                                    }
                                                }
                                            }
                                        }
                                        // Estatus "9" overrides every icon chosen above for
                                        // non-expired units.
                                        if (dgGridViewVehicles["Estatus", intRA].Value.ToString() == "9")
                                        {
                                            IconoUnidad = "OutOperation.gif"; //UNIDAD FUERA DE OPERACIÓN
                                        }
                                    }
                                    // Clase 3 with Taxi "1" ends as the taxi icon, even after the
                                    // services or cement choices above.
                                    if (int.Parse(dgGridViewVehicles["Clase", intRA].Value.ToString()) == 3 && dgGridViewVehicles["Taxi", intRA].Value.ToString() == "1")
                                    {
                                        IconoUnidad = "taxi";
                                    }
                                }
                                // A heading is sent only when arrow icons are enabled or the unit
                                // is a taxi; an empty heading lets the page draw the icon without
                                // rotation.
                                if (GlobalClass.IconosFlechas == true || dgGridViewVehicles["Taxi", intRA].Value.ToString() == "1")
                                {
                                    HeadingAnimacion = dgGridViewVehicles["Heading", intRA].Value.ToString();
                                }
                                else
                                {
                                    HeadingAnimacion = "";
                                }
                                // The new icon and its numeric status start empty for each row and
                                // are filled only when the Icono_Nuevo cell holds something other
                                // than "0".
                                strIcono_Nuevo = ""; //FIX-357-360
                                strEstatus = "";
                                // strEstatus is a numeric code for the new icon set that parallels
                                // the GIF choice above, so the two must be changed together. The
                                // cement view passes Estatus through unchanged; otherwise
                                // GlobalInput "0" gives "10".
                                if (dgGridViewVehicles["Icono_Nuevo", intRA].Value.ToString() != "0")
                                {
                                    strIcono_Nuevo = dgGridViewVehicles["Icono_Nuevo", intRA].Value.ToString();
                                    if (GlobalClass.VistaServiciosCementos)
                                    {
                                        strEstatus = dgGridViewVehicles["Estatus", intRA].Value.ToString();
                                    }
                                    else if (dgGridViewVehicles["GlobalInput", intRA].Value.ToString() == "0")
                                    {
                                        strEstatus = "10";
                                    }
                                    else
                                    {
                                        // Same class list and tests as the GIF logic: "8" is
                                        // stopped with the engine on, "7" is driving and "9" is
                                        // engine off. Unlike the GIF path, this part does not
                                        // check the user type.
                                        if (int.Parse(dgGridViewVehicles["Clase", intRA].Value.ToString()) != 58 && int.Parse(dgGridViewVehicles["Clase", intRA].Value.ToString()) != 20 && int.Parse(dgGridViewVehicles["Clase", intRA].Value.ToString()) != 2 && int.Parse(dgGridViewVehicles["Clase", intRA].Value.ToString()) != 47 && int.Parse(dgGridViewVehicles["Clase", intRA].Value.ToString()) != 51)
                                        {
                                            if (dgGridViewVehicles["Motor", intRA].Value.ToString() == "1")
                                            {
                                                if (strDatosArray[3].StartsWith("0") == true)
                                                {
                                                    if (dgGridViewVehicles["VelocidadAnterior", intRA].Value.ToString().StartsWith("0"))
                                                    {
                                                        strEstatus = "8"; //ICONO AMARILLO DE MOTOR APAGADO
                                                    }
                                                    else
                                                    {
                                                        strEstatus = "7"; //ICONO CONDUCIENDO
                                                    }
                                                }
                                                else
                                                {
                                                    strEstatus = "7"; //ICONO CONDUCIENDO
                                                }
                                            }
                                            else if (dgGridViewVehicles["MotorAnterior", intRA].Value.ToString() == "1")
                                            {
                                                strEstatus = "7"; //ICONO CONDUCIENDO
                                            }
                                            else
                                            {
                                                strEstatus = "9"; //ICONO MOTOR APAGADO
                                            }
                                        }
                                        else
                                        {
                                            if (strDatosArray[3].StartsWith("0") == true)
                                            {
                                                strEstatus = "9"; //ICONO MOTOR APAGADO
                                            }
                                            else
                                            {
                                                strEstatus = "7"; //ICONO CONDUCIENDO
                                            }
                                        }
                                    }
                                }
                                // The pushpin's own label is off unless labels are enabled, and
                                // the title and subtitle start empty for each row.
                                MostrarLabel = false;
                                strLabelTitulo = "";
                                strLabelSubTitulo = "";
                                if (GlobalClass.MostrarEtiquetas == true)
                                {
                                    MostrarLabel = true;
                                    // With gray labels on a Google Maps page, the pushpin's
                                    // built-in label is turned off. AddUnitIDLabel is still called
                                    // below with the gray flag.
                                    if (Configuracion.UsarEtiquetasGrises == true && TipoMapa == "GoogleMaps")
                                    {
                                        MostrarLabel = false;
                                    }
                                    // The label ID is read from whichever column
                                    // GlobalClass.IDUtilizado names, with spaces turned into
                                    // underscores; for example, "Unit 12" becomes "Unit_12".
                                    string unitID = dgGridViewVehicles[GlobalClass.IDUtilizado, intRA].Value.ToString().Replace(' ', '_');
                                    // The services view adds FVI field 9 under the ID when the
                                    // record has at least 10 fields; otherwise it shows only the
                                    // ID and the driver text.
                                    if (GlobalClass.VistaServicios)
                                    {
                                        strFVI = dgGridViewVehicles["FVI", intRA].Value.ToString().Split(Separador);
                                        if (strFVI.Length > 9)
                                        {
                                            executeScript("AddUnitIDLabel", dgGridViewVehicles["Vehicle_ID", intRA].Value.ToString(), double.Parse(dgGridViewVehicles["LatitudeInicio", intRA].Value.ToString()), double.Parse(dgGridViewVehicles["LongitudeInicio", intRA].Value.ToString()), TextoHtml(unitID + "<br>" + strFVI[9] + ChoferEtiqueta), AlertaEtiqueta, Configuracion.UsarEtiquetasGrises.ToString());
                                            strLabelTitulo = unitID + "\n" + strFVI[9] + ChoferEtiqueta;
                                            strLabelSubTitulo = AlertaEtiqueta;
                                        }
                                        else
                                        {
                                            executeScript("AddUnitIDLabel", dgGridViewVehicles["Vehicle_ID", intRA].Value.ToString(), double.Parse(dgGridViewVehicles["LatitudeInicio", intRA].Value.ToString()), double.Parse(dgGridViewVehicles["LongitudeInicio", intRA].Value.ToString()), TextoHtml(unitID + ChoferEtiqueta), AlertaEtiqueta, Configuracion.UsarEtiquetasGrises.ToString());
                                            strLabelTitulo = unitID + ChoferEtiqueta;
                                            strLabelSubTitulo = AlertaEtiqueta;
                                        }
                                    }
                                    else
                                    {
                                        // Outside the services view, strEstatus2 adds an English
                                        // status line and the order number under the ID, but only
                                        // in the cement view.
                                        strEstatus2 = "";
                                        if (GlobalClass.VistaServiciosCementos)
                                        {
                                            strEstatus2 = "";
                                            // The three-letter Estatus2 code becomes English text.
                                            // An unknown code leaves the text empty, but the <br>
                                            // below is still added, so the label gets a blank
                                            // line.
                                            switch (dgGridViewVehicles["Estatus2", intRA].Value.ToString())
                                            {
                                                case "ISV":
                                                    strEstatus2 = "In Service";
                                                    break;
                                                case "TYP":
                                                    strEstatus2 = "Ticket Typed";
                                                    break;
                                                case "LDS":
                                                    strEstatus2 = "Loading Started";
                                                    break;
                                                case "LDC":
                                                    strEstatus2 = "Loading Complete";
                                                    break;
                                                case "TJB":
                                                    strEstatus2 = "To Job";
                                                    break;
                                                case "AJB":
                                                    strEstatus2 = "Arrive to Job";
                                                    break;
                                                case "POU":
                                                    strEstatus2 = "Pouring";
                                                    break;
                                                case "WSH":
                                                    strEstatus2 = "Washing";
                                                    break;
                                                case "TPL":
                                                    strEstatus2 = "To Plant";
                                                    break;
                                                case "IYD":
                                                    strEstatus2 = "In Yard";
                                                    break;
                                                case "OSV":
                                                    strEstatus2 = "Out of Service";
                                                    break;
                                            }
                                            strEstatus2 = "<br>" + strEstatus2;
                                            // A non-empty NoPedido adds a "Pedido:" line after the
                                            // status line.
                                            if (dgGridViewVehicles["NoPedido", intRA].Value.ToString() != "")
                                            {
                                                strEstatus2 = strEstatus2 + "<br>Pedido: " + dgGridViewVehicles["NoPedido", intRA].Value.ToString();
                                            }
                                        }
                                        // The extended label adds the speed, in mph for English
                                        // (rounded to 2 decimals) or km/h otherwise, and the age
                                        // of the last fix.
                                        if (GlobalClass.MasInfoEtiquetasUnidades)
                                        {
                                            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
                                            if (GlobalClass.Idioma == "English")
                                            {
                                                VelocidadAnimacion = Math.Round(((double.Parse(strDatosArray[3])) / 1.609344), 2).ToString() + " mph";
                                            }
                                            else
                                            {
                                                VelocidadAnimacion = Math.Round(double.Parse(strDatosArray[3]), 2).ToString() + " Km/h";
                                            }
                                            // Fecha and Hora are joined and must match MM/dd/yyyy
                                            // HH:mm:ss exactly. Any other format throws, and the
                                            // row is skipped with no marker.
                                            startTime = System.DateTime.ParseExact(dgGridViewVehicles["Fecha", intRA].Value.ToString() + " " + dgGridViewVehicles["Hora", intRA].Value.ToString(), "MM/dd/yyyy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                                            endTime = System.DateTime.Now;
                                            span = endTime.Subtract(startTime);
                                            TiempoTranscurridoAnimacion = Function.MinutesToString(span.TotalMinutes);
                                            // A fix younger than 3 minutes shows no age, so only
                                            // older reports carry an elapsed time.
                                            if (span.TotalMinutes < 3)
                                            {
                                                TiempoTranscurridoAnimacion = "";
                                            }
                                            // The HTML label keeps <br> breaks, while the same
                                            // text is stored in strLabelTitulo for the pushpin's
                                            // own label.
                                            executeScript("AddUnitIDLabel", dgGridViewVehicles["Vehicle_ID", intRA].Value.ToString(), double.Parse(dgGridViewVehicles["LatitudeInicio", intRA].Value.ToString()), double.Parse(dgGridViewVehicles["LongitudeInicio", intRA].Value.ToString()), TextoHtml(unitID + " " + VelocidadAnimacion + " " + TiempoTranscurridoAnimacion + ChoferEtiqueta + strEstatus2), AlertaEtiqueta, Configuracion.UsarEtiquetasGrises.ToString());
                                            strLabelTitulo = unitID + " " + VelocidadAnimacion + " " + TiempoTranscurridoAnimacion + ChoferEtiqueta + strEstatus2;
                                            strLabelSubTitulo = AlertaEtiqueta;
                                        }
                                        else
                                        {
                                            executeScript("AddUnitIDLabel", dgGridViewVehicles["Vehicle_ID", intRA].Value.ToString(), double.Parse(dgGridViewVehicles["LatitudeInicio", intRA].Value.ToString()), double.Parse(dgGridViewVehicles["LongitudeInicio", intRA].Value.ToString()), TextoHtml(unitID + ChoferEtiqueta + strEstatus2), AlertaEtiqueta, Configuracion.UsarEtiquetasGrises.ToString());
                                            strLabelTitulo = unitID + ChoferEtiqueta + strEstatus2;
                                            strLabelSubTitulo = AlertaEtiqueta;
                                        }
                                    }
                                }
                                else if (AlertaEtiqueta != "")
                                {
                                    // With labels switched off, a unit with an active alert still
                                    // gets a label, so the alert text is never hidden.
                                    string unitID = dgGridViewVehicles[GlobalClass.IDUtilizado, intRA].Value.ToString().Replace(' ', '_');
                                    executeScript("AddUnitIDLabel", dgGridViewVehicles["Vehicle_ID", intRA].Value.ToString(), double.Parse(dgGridViewVehicles["LatitudeInicio", intRA].Value.ToString()), double.Parse(dgGridViewVehicles["LongitudeInicio", intRA].Value.ToString()), TextoHtml(unitID + ChoferEtiqueta), AlertaEtiqueta, Configuracion.UsarEtiquetasGrises.ToString());
                                    strLabelTitulo = unitID + ChoferEtiqueta;
                                    strLabelSubTitulo = AlertaEtiqueta;
                                }
                                // The pushpin's built-in label takes plain text, so HTML line
                                // breaks become newline characters for title and subtitle.
                                strLabelTitulo = strLabelTitulo.Replace("<br>", "\n");
                                strLabelSubTitulo = strLabelSubTitulo.Replace("<br>", "\n");
                                // Expiry is applied again here because the Icono_Nuevo block above
                                // runs after the first expiry check and can refill strIcono_Nuevo.
                                // This second check clears it again for expired units.
                                if (dgGridViewVehicles["ExpiroUnidad", intRA].Value.ToString() == "0")
                                {
                                    if (int.Parse(dgGridViewVehicles["Clase", intRA].Value.ToString()) > 2 && int.Parse(dgGridViewVehicles["Clase", intRA].Value.ToString()) < 10)
                                    {
                                        IconoUnidad = "User_Expired.gif";
                                    }
                                    else
                                    {
                                        IconoUnidad = "VehicleExpired.gif";
                                    }
                                    strIcono_Nuevo = "";
                                }
                                // Customer details are appended in their own try, so a failure
                                // here only drops the extra block and the marker is still drawn.
                                try
                                {
                                    string comentariosCliente = "";
                                    if (dgGridViewVehicles["NoTicketCommand", intRA].Value != null)
                                    {
                                        // Ticket and order numbers appear together when either one
                                        // is non-empty. A null NoPedido cell throws here and drops
                                        // the whole customer block.
                                        if (!string.IsNullOrEmpty(dgGridViewVehicles["NoTicketCommand", intRA].Value.ToString()) || !string.IsNullOrEmpty(dgGridViewVehicles["NoPedido", intRA].Value.ToString()))
                                            comentariosCliente = "<div><b>No. Ticket:</b> " + TextoHtml(dgGridViewVehicles["NoTicketCommand", intRA].Value.ToString()) + "  |  <b>No. Pedido:</b> " + TextoHtml(dgGridViewVehicles["NoPedido", intRA].Value.ToString()) + "</div>";
                                    }

                                    if (dgGridViewVehicles["NoCliente", intRA].Value != null)
                                        if (!string.IsNullOrEmpty(dgGridViewVehicles["NoCliente", intRA].Value.ToString()))
                                            comentariosCliente += "<div><b>Cliente:</b> " + TextoHtml(dgGridViewVehicles["NoCliente", intRA].Value.ToString()) + "</div>";

                                    if (dgGridViewVehicles["Cliente", intRA].Value != null)
                                        if (!string.IsNullOrEmpty(dgGridViewVehicles["Cliente", intRA].Value.ToString()))
                                            comentariosCliente += "<div>" + TextoHtml(dgGridViewVehicles["Cliente", intRA].Value.ToString()) + "</div>";

                                    // Icono_Nuevo values "5" and "10" add a badge showing
                                    // Estatus2Desc. Its CSS class comes from
                                    // Function.GetConcreteStatusBadgeColor.
                                    if (dgGridViewVehicles["Icono_Nuevo", intRA].Value.ToString() == "5" || dgGridViewVehicles["Icono_Nuevo", intRA].Value.ToString() == "10")//detenidos y conduciendo
                                    {
                                        comentariosCliente += "<br><div class='" + TextoHtml(Function.GetConcreteStatusBadgeColor(dgGridViewVehicles["Estatus2Desc", intRA].Value.ToString())) + "'>" + TextoHtml(dgGridViewVehicles["Estatus2Desc", intRA].Value.ToString()) + "</div>";
                                    }
                                    // The customer block is separated from the unit description by
                                    // a horizontal rule, and only when it has content.
                                    if (comentariosCliente != "")
                                    {
                                        DescripcionUnidad = DescripcionUnidad + "<hr>" + comentariosCliente;
                                    }
                                }
                                catch { }

                                // Draws the unit on the main map. It passes the ID column, the
                                // current animated position, the GIF, the HTML popup, the vehicle
                                // ID, the color, the heading, the unit number, the new icon and
                                // status, the label flag and texts, and the clustering flag.
                                executeScript("AddPushpin", dgGridViewVehicles[GlobalClass.IDUtilizado, intRA].Value.ToString(), double.Parse(dgGridViewVehicles["LatitudeInicio", intRA].Value.ToString()), double.Parse(dgGridViewVehicles["LongitudeInicio", intRA].Value.ToString()), IconoUnidad, DescripcionUnidad, dgGridViewVehicles["Vehicle_ID", intRA].Value.ToString(), ColorIcono, HeadingAnimacion, dgGridViewVehicles["NumeroEconomico", intRA].Value.ToString(), strIcono_Nuevo, strEstatus, MostrarLabel.ToString(), strLabelTitulo, strLabelSubTitulo, UsarCluster.ToString());

                                // Each of the twenty detached map windows that is open and showing
                                // this vehicle in lblUnitID is cleared and given the same marker,
                                // without the label and cluster arguments. The same block repeats
                                // for each window.
                                if (VentanaMapa1 != null && VentanaMapa1.IsDisposed == false && VentanaMapa1.lblUnitID.Text == dgGridViewVehicles["Vehicle_ID", intRA].Value.ToString())
                                {
                                    VentanaMapa1.executeScript("deleteAllVehicles");
                                    VentanaMapa1.executeScript("AddPushpin", dgGridViewVehicles[GlobalClass.IDUtilizado, intRA].Value.ToString(), double.Parse(dgGridViewVehicles["LatitudeInicio", intRA].Value.ToString()), double.Parse(dgGridViewVehicles["LongitudeInicio", intRA].Value.ToString()), IconoUnidad, DescripcionUnidad, dgGridViewVehicles["Vehicle_ID", intRA].Value.ToString(), ColorIcono, HeadingAnimacion, dgGridViewVehicles["NumeroEconomico", intRA].Value.ToString(), strIcono_Nuevo, strEstatus);
                                }
                                if (VentanaMapa2 != null && VentanaMapa2.IsDisposed == false && VentanaMapa2.lblUnitID.Text == dgGridViewVehicles["Vehicle_ID", intRA].Value.ToString())
                                {
                                    VentanaMapa2.executeScript("deleteAllVehicles");
                                    VentanaMapa2.executeScript("AddPushpin", dgGridViewVehicles[GlobalClass.IDUtilizado, intRA].Value.ToString(), double.Parse(dgGridViewVehicles["LatitudeInicio", intRA].Value.ToString()), double.Parse(dgGridViewVehicles["LongitudeInicio", intRA].Value.ToString()), IconoUnidad, DescripcionUnidad, dgGridViewVehicles["Vehicle_ID", intRA].Value.ToString(), ColorIcono, HeadingAnimacion, dgGridViewVehicles["NumeroEconomico", intRA].Value.ToString(), strIcono_Nuevo, strEstatus);
                                }
                                if (VentanaMapa3 != null && VentanaMapa3.IsDisposed == false && VentanaMapa3.lblUnitID.Text == dgGridViewVehicles["Vehicle_ID", intRA].Value.ToString())
                                {
                                    VentanaMapa3.executeScript("deleteAllVehicles");
                                    VentanaMapa3.executeScript("AddPushpin", dgGridViewVehicles[GlobalClass.IDUtilizado, intRA].Value.ToString(), double.Parse(dgGridViewVehicles["LatitudeInicio", intRA].Value.ToString()), double.Parse(dgGridViewVehicles["LongitudeInicio", intRA].Value.ToString()), IconoUnidad, DescripcionUnidad, dgGridViewVehicles["Vehicle_ID", intRA].Value.ToString(), ColorIcono, HeadingAnimacion, dgGridViewVehicles["NumeroEconomico", intRA].Value.ToString(), strIcono_Nuevo, strEstatus);
                                }
                                if (VentanaMapa4 != null && VentanaMapa4.IsDisposed == false && VentanaMapa4.lblUnitID.Text == dgGridViewVehicles["Vehicle_ID", intRA].Value.ToString())
                                {
                                    VentanaMapa4.executeScript("deleteAllVehicles");
                                    VentanaMapa4.executeScript("AddPushpin", dgGridViewVehicles[GlobalClass.IDUtilizado, intRA].Value.ToString(), double.Parse(dgGridViewVehicles["LatitudeInicio", intRA].Value.ToString()), double.Parse(dgGridViewVehicles["LongitudeInicio", intRA].Value.ToString()), IconoUnidad, DescripcionUnidad, dgGridViewVehicles["Vehicle_ID", intRA].Value.ToString(), ColorIcono, HeadingAnimacion, dgGridViewVehicles["NumeroEconomico", intRA].Value.ToString(), strIcono_Nuevo, strEstatus);
                                }
                                if (VentanaMapa5 != null && VentanaMapa5.IsDisposed == false && VentanaMapa5.lblUnitID.Text == dgGridViewVehicles["Vehicle_ID", intRA].Value.ToString())
                                {
                                    VentanaMapa5.executeScript("deleteAllVehicles");
                                    VentanaMapa5.executeScript("AddPushpin", dgGridViewVehicles[GlobalClass.IDUtilizado, intRA].Value.ToString(), double.Parse(dgGridViewVehicles["LatitudeInicio", intRA].Value.ToString()), double.Parse(dgGridViewVehicles["LongitudeInicio", intRA].Value.ToString()), IconoUnidad, DescripcionUnidad, dgGridViewVehicles["Vehicle_ID", intRA].Value.ToString(), ColorIcono, HeadingAnimacion, dgGridViewVehicles["NumeroEconomico", intRA].Value.ToString(), strIcono_Nuevo, strEstatus);
                                }
                                if (VentanaMapa6 != null && VentanaMapa6.IsDisposed == false && VentanaMapa6.lblUnitID.Text == dgGridViewVehicles["Vehicle_ID", intRA].Value.ToString())
                                {
                                    VentanaMapa6.executeScript("deleteAllVehicles");
                                    VentanaMapa6.executeScript("AddPushpin", dgGridViewVehicles[GlobalClass.IDUtilizado, intRA].Value.ToString(), double.Parse(dgGridViewVehicles["LatitudeInicio", intRA].Value.ToString()), double.Parse(dgGridViewVehicles["LongitudeInicio", intRA].Value.ToString()), IconoUnidad, DescripcionUnidad, dgGridViewVehicles["Vehicle_ID", intRA].Value.ToString(), ColorIcono, HeadingAnimacion, dgGridViewVehicles["NumeroEconomico", intRA].Value.ToString(), strIcono_Nuevo, strEstatus);
                                }
                                if (VentanaMapa7 != null && VentanaMapa7.IsDisposed == false && VentanaMapa7.lblUnitID.Text == dgGridViewVehicles["Vehicle_ID", intRA].Value.ToString())
                                {
                                    VentanaMapa7.executeScript("deleteAllVehicles");
                                    VentanaMapa7.executeScript("AddPushpin", dgGridViewVehicles[GlobalClass.IDUtilizado, intRA].Value.ToString(), double.Parse(dgGridViewVehicles["LatitudeInicio", intRA].Value.ToString()), double.Parse(dgGridViewVehicles["LongitudeInicio", intRA].Value.ToString()), IconoUnidad, DescripcionUnidad, dgGridViewVehicles["Vehicle_ID", intRA].Value.ToString(), ColorIcono, HeadingAnimacion, dgGridViewVehicles["NumeroEconomico", intRA].Value.ToString(), strIcono_Nuevo, strEstatus);
                                }
                                if (VentanaMapa8 != null && VentanaMapa8.IsDisposed == false && VentanaMapa8.lblUnitID.Text == dgGridViewVehicles["Vehicle_ID", intRA].Value.ToString())
                                {
                                    VentanaMapa8.executeScript("deleteAllVehicles");
                                    VentanaMapa8.executeScript("AddPushpin", dgGridViewVehicles[GlobalClass.IDUtilizado, intRA].Value.ToString(), double.Parse(dgGridViewVehicles["LatitudeInicio", intRA].Value.ToString()), double.Parse(dgGridViewVehicles["LongitudeInicio", intRA].Value.ToString()), IconoUnidad, DescripcionUnidad, dgGridViewVehicles["Vehicle_ID", intRA].Value.ToString(), ColorIcono, HeadingAnimacion, dgGridViewVehicles["NumeroEconomico", intRA].Value.ToString(), strIcono_Nuevo, strEstatus);
                                }
                                if (VentanaMapa9 != null && VentanaMapa9.IsDisposed == false && VentanaMapa9.lblUnitID.Text == dgGridViewVehicles["Vehicle_ID", intRA].Value.ToString())
                                {
                                    VentanaMapa9.executeScript("deleteAllVehicles");
                                    VentanaMapa9.executeScript("AddPushpin", dgGridViewVehicles[GlobalClass.IDUtilizado, intRA].Value.ToString(), double.Parse(dgGridViewVehicles["LatitudeInicio", intRA].Value.ToString()), double.Parse(dgGridViewVehicles["LongitudeInicio", intRA].Value.ToString()), IconoUnidad, DescripcionUnidad, dgGridViewVehicles["Vehicle_ID", intRA].Value.ToString(), ColorIcono, HeadingAnimacion, dgGridViewVehicles["NumeroEconomico", intRA].Value.ToString(), strIcono_Nuevo, strEstatus);
                                }
                                if (VentanaMapa10 != null && VentanaMapa10.IsDisposed == false && VentanaMapa10.lblUnitID.Text == dgGridViewVehicles["Vehicle_ID", intRA].Value.ToString())
                                {
                                    VentanaMapa10.executeScript("deleteAllVehicles");
                                    VentanaMapa10.executeScript("AddPushpin", dgGridViewVehicles[GlobalClass.IDUtilizado, intRA].Value.ToString(), double.Parse(dgGridViewVehicles["LatitudeInicio", intRA].Value.ToString()), double.Parse(dgGridViewVehicles["LongitudeInicio", intRA].Value.ToString()), IconoUnidad, DescripcionUnidad, dgGridViewVehicles["Vehicle_ID", intRA].Value.ToString(), ColorIcono, HeadingAnimacion, dgGridViewVehicles["NumeroEconomico", intRA].Value.ToString(), strIcono_Nuevo, strEstatus);
                                }
                                if (VentanaMapa11 != null && VentanaMapa11.IsDisposed == false && VentanaMapa11.lblUnitID.Text == dgGridViewVehicles["Vehicle_ID", intRA].Value.ToString())
                                {
                                    VentanaMapa11.executeScript("deleteAllVehicles");
                                    VentanaMapa11.executeScript("AddPushpin", dgGridViewVehicles[GlobalClass.IDUtilizado, intRA].Value.ToString(), double.Parse(dgGridViewVehicles["LatitudeInicio", intRA].Value.ToString()), double.Parse(dgGridViewVehicles["LongitudeInicio", intRA].Value.ToString()), IconoUnidad, DescripcionUnidad, dgGridViewVehicles["Vehicle_ID", intRA].Value.ToString(), ColorIcono, HeadingAnimacion, dgGridViewVehicles["NumeroEconomico", intRA].Value.ToString(), strIcono_Nuevo, strEstatus);
                                }
                                if (VentanaMapa12 != null && VentanaMapa12.IsDisposed == false && VentanaMapa12.lblUnitID.Text == dgGridViewVehicles["Vehicle_ID", intRA].Value.ToString())
                                {
                                    VentanaMapa12.executeScript("deleteAllVehicles");
                                    VentanaMapa12.executeScript("AddPushpin", dgGridViewVehicles[GlobalClass.IDUtilizado, intRA].Value.ToString(), double.Parse(dgGridViewVehicles["LatitudeInicio", intRA].Value.ToString()), double.Parse(dgGridViewVehicles["LongitudeInicio", intRA].Value.ToString()), IconoUnidad, DescripcionUnidad, dgGridViewVehicles["Vehicle_ID", intRA].Value.ToString(), ColorIcono, HeadingAnimacion, dgGridViewVehicles["NumeroEconomico", intRA].Value.ToString(), strIcono_Nuevo, strEstatus);
                                }
                                if (VentanaMapa13 != null && VentanaMapa13.IsDisposed == false && VentanaMapa13.lblUnitID.Text == dgGridViewVehicles["Vehicle_ID", intRA].Value.ToString())
                                {
                                    VentanaMapa13.executeScript("deleteAllVehicles");
                                    VentanaMapa13.executeScript("AddPushpin", dgGridViewVehicles[GlobalClass.IDUtilizado, intRA].Value.ToString(), double.Parse(dgGridViewVehicles["LatitudeInicio", intRA].Value.ToString()), double.Parse(dgGridViewVehicles["LongitudeInicio", intRA].Value.ToString()), IconoUnidad, DescripcionUnidad, dgGridViewVehicles["Vehicle_ID", intRA].Value.ToString(), ColorIcono, HeadingAnimacion, dgGridViewVehicles["NumeroEconomico", intRA].Value.ToString(), strIcono_Nuevo, strEstatus);
                                }
                                if (VentanaMapa14 != null && VentanaMapa14.IsDisposed == false && VentanaMapa14.lblUnitID.Text == dgGridViewVehicles["Vehicle_ID", intRA].Value.ToString())
                                {
                                    VentanaMapa14.executeScript("deleteAllVehicles");
                                    VentanaMapa14.executeScript("AddPushpin", dgGridViewVehicles[GlobalClass.IDUtilizado, intRA].Value.ToString(), double.Parse(dgGridViewVehicles["LatitudeInicio", intRA].Value.ToString()), double.Parse(dgGridViewVehicles["LongitudeInicio", intRA].Value.ToString()), IconoUnidad, DescripcionUnidad, dgGridViewVehicles["Vehicle_ID", intRA].Value.ToString(), ColorIcono, HeadingAnimacion, dgGridViewVehicles["NumeroEconomico", intRA].Value.ToString(), strIcono_Nuevo, strEstatus);
                                }
                                if (VentanaMapa15 != null && VentanaMapa15.IsDisposed == false && VentanaMapa15.lblUnitID.Text == dgGridViewVehicles["Vehicle_ID", intRA].Value.ToString())
                                {
                                    VentanaMapa15.executeScript("deleteAllVehicles");
                                    VentanaMapa15.executeScript("AddPushpin", dgGridViewVehicles[GlobalClass.IDUtilizado, intRA].Value.ToString(), double.Parse(dgGridViewVehicles["LatitudeInicio", intRA].Value.ToString()), double.Parse(dgGridViewVehicles["LongitudeInicio", intRA].Value.ToString()), IconoUnidad, DescripcionUnidad, dgGridViewVehicles["Vehicle_ID", intRA].Value.ToString(), ColorIcono, HeadingAnimacion, dgGridViewVehicles["NumeroEconomico", intRA].Value.ToString(), strIcono_Nuevo, strEstatus);
                                }
                                if (VentanaMapa16 != null && VentanaMapa16.IsDisposed == false && VentanaMapa16.lblUnitID.Text == dgGridViewVehicles["Vehicle_ID", intRA].Value.ToString())
                                {
                                    VentanaMapa16.executeScript("deleteAllVehicles");
                                    VentanaMapa16.executeScript("AddPushpin", dgGridViewVehicles[GlobalClass.IDUtilizado, intRA].Value.ToString(), double.Parse(dgGridViewVehicles["LatitudeInicio", intRA].Value.ToString()), double.Parse(dgGridViewVehicles["LongitudeInicio", intRA].Value.ToString()), IconoUnidad, DescripcionUnidad, dgGridViewVehicles["Vehicle_ID", intRA].Value.ToString(), ColorIcono, HeadingAnimacion, dgGridViewVehicles["NumeroEconomico", intRA].Value.ToString(), strIcono_Nuevo, strEstatus);
                                }
                                if (VentanaMapa17 != null && VentanaMapa17.IsDisposed == false && VentanaMapa17.lblUnitID.Text == dgGridViewVehicles["Vehicle_ID", intRA].Value.ToString())
                                {
                                    VentanaMapa17.executeScript("deleteAllVehicles");
                                    VentanaMapa17.executeScript("AddPushpin", dgGridViewVehicles[GlobalClass.IDUtilizado, intRA].Value.ToString(), double.Parse(dgGridViewVehicles["LatitudeInicio", intRA].Value.ToString()), double.Parse(dgGridViewVehicles["LongitudeInicio", intRA].Value.ToString()), IconoUnidad, DescripcionUnidad, dgGridViewVehicles["Vehicle_ID", intRA].Value.ToString(), ColorIcono, HeadingAnimacion, dgGridViewVehicles["NumeroEconomico", intRA].Value.ToString(), strIcono_Nuevo, strEstatus);
                                }
                                if (VentanaMapa18 != null && VentanaMapa18.IsDisposed == false && VentanaMapa18.lblUnitID.Text == dgGridViewVehicles["Vehicle_ID", intRA].Value.ToString())
                                {
                                    VentanaMapa18.executeScript("deleteAllVehicles");
                                    VentanaMapa18.executeScript("AddPushpin", dgGridViewVehicles[GlobalClass.IDUtilizado, intRA].Value.ToString(), double.Parse(dgGridViewVehicles["LatitudeInicio", intRA].Value.ToString()), double.Parse(dgGridViewVehicles["LongitudeInicio", intRA].Value.ToString()), IconoUnidad, DescripcionUnidad, dgGridViewVehicles["Vehicle_ID", intRA].Value.ToString(), ColorIcono, HeadingAnimacion, dgGridViewVehicles["NumeroEconomico", intRA].Value.ToString(), strIcono_Nuevo, strEstatus);
                                }
                                if (VentanaMapa19 != null && VentanaMapa19.IsDisposed == false && VentanaMapa19.lblUnitID.Text == dgGridViewVehicles["Vehicle_ID", intRA].Value.ToString())
                                {
                                    VentanaMapa19.executeScript("deleteAllVehicles");
                                    VentanaMapa19.executeScript("AddPushpin", dgGridViewVehicles[GlobalClass.IDUtilizado, intRA].Value.ToString(), double.Parse(dgGridViewVehicles["LatitudeInicio", intRA].Value.ToString()), double.Parse(dgGridViewVehicles["LongitudeInicio", intRA].Value.ToString()), IconoUnidad, DescripcionUnidad, dgGridViewVehicles["Vehicle_ID", intRA].Value.ToString(), ColorIcono, HeadingAnimacion, dgGridViewVehicles["NumeroEconomico", intRA].Value.ToString(), strIcono_Nuevo, strEstatus);
                                }
                                if (VentanaMapa20 != null && VentanaMapa20.IsDisposed == false && VentanaMapa20.lblUnitID.Text == dgGridViewVehicles["Vehicle_ID", intRA].Value.ToString())
                                {
                                    VentanaMapa20.executeScript("deleteAllVehicles");
                                    VentanaMapa20.executeScript("AddPushpin", dgGridViewVehicles[GlobalClass.IDUtilizado, intRA].Value.ToString(), double.Parse(dgGridViewVehicles["LatitudeInicio", intRA].Value.ToString()), double.Parse(dgGridViewVehicles["LongitudeInicio", intRA].Value.ToString()), IconoUnidad, DescripcionUnidad, dgGridViewVehicles["Vehicle_ID", intRA].Value.ToString(), ColorIcono, HeadingAnimacion, dgGridViewVehicles["NumeroEconomico", intRA].Value.ToString(), strIcono_Nuevo, strEstatus);
                                }
                                // When continuous Street View follows the selected row and vehicle
                                // centering is on, its position is updated only on every fourth
                                // matching tick. Example: ticks 1 to 3 only count, tick 4 moves
                                // the view and resets the counter to 0.
                                if (this.VentanaStreetView != null && this.VentanaStreetView.IsDisposed == false && this.VentanaStreetView.chkAnimacionContinua.Checked == true && this.dgGridViewVehicles.SelectedRows.Count > 0 && chkCenterVehicle.Checked == true && dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == dgGridViewVehicles["Vehicle_ID", intRA].Value.ToString())
                                {
                                    AnimacionContinua = AnimacionContinua + 1;
                                    if (AnimacionContinua == 4)
                                    {
                                        if (this.VentanaStreetView.chkHeadingAutomatico.Checked)
                                        {
                                            GlobalClass.LatStreetView = dgGridViewVehicles["LatitudeInicio", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                                            GlobalClass.LonStreetView = dgGridViewVehicles["LongitudeInicio", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                                            // Automatic heading sends the row's Heading as an
                                            // integer yaw; a non-integer value throws and skips
                                            // the row.
                                            GlobalClass.YAWStreetView = int.Parse(dgGridViewVehicles["Heading", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString());
                                            this.VentanaStreetView.executeScript("EstablecerUbicacion", GlobalClass.LatStreetView, GlobalClass.LonStreetView, GlobalClass.YAWStreetView);
                                        }
                                        else
                                        {
                                            GlobalClass.LatStreetView = dgGridViewVehicles["LatitudeInicio", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                                            GlobalClass.LonStreetView = dgGridViewVehicles["LongitudeInicio", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                                            // Without automatic heading the yaw is sent as -1, and
                                            // the location is still updated.
                                            GlobalClass.YAWStreetView = -1;
                                            this.VentanaStreetView.executeScript("EstablecerUbicacion", GlobalClass.LatStreetView, GlobalClass.LonStreetView, GlobalClass.YAWStreetView);
                                        }
                                        AnimacionContinua = 0;
                                    }
                                }
                                // The car simulator follows the same every-fourth-tick rule with
                                // its own counter, but unlike Street View it does not require
                                // vehicle centering.
                                if (this.VentanaSimuladorCarro != null && this.VentanaSimuladorCarro.IsDisposed == false && this.VentanaSimuladorCarro.chkAnimacionContinua.Checked == true && this.dgGridViewVehicles.SelectedRows.Count > 0 && dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == dgGridViewVehicles["Vehicle_ID", intRA].Value.ToString())
                                {
                                    AnimacionContinuaSimuladorCarro = AnimacionContinuaSimuladorCarro + 1;
                                    if (AnimacionContinuaSimuladorCarro == 4)
                                    {
                                        if (this.VentanaSimuladorCarro.chkHeadingAutomatico.Checked)
                                        {
                                            GlobalClass.LatSimuladorCarro = dgGridViewVehicles["LatitudeInicio", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                                            GlobalClass.LonSimuladorCarro = dgGridViewVehicles["LongitudeInicio", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                                            GlobalClass.YAWSimuladorCarro = int.Parse(dgGridViewVehicles["Heading", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString());
                                            this.VentanaSimuladorCarro.executeScript("EstablecerUbicacionSimulador", GlobalClass.LatSimuladorCarro, GlobalClass.LonSimuladorCarro, GlobalClass.YAWSimuladorCarro);
                                        }
                                        else
                                        {
                                            GlobalClass.LatSimuladorCarro = dgGridViewVehicles["LatitudeInicio", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                                            GlobalClass.LonSimuladorCarro = dgGridViewVehicles["LongitudeInicio", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                                            GlobalClass.YAWSimuladorCarro = -1;
                                            this.VentanaSimuladorCarro.executeScript("EstablecerUbicacionSimulador", GlobalClass.LatSimuladorCarro, GlobalClass.LonSimuladorCarro, GlobalClass.YAWSimuladorCarro);
                                        }
                                        AnimacionContinuaSimuladorCarro = 0;
                                    }
                                }
                            }
                            catch { }
                        }
                    }
                    // Runs once after all rows are drawn. A null Vehicle_ID above skips it.
                    ActualizarPanelControlMapas(0);
                }
                // History mode replays the detail grid one point per tick. It draws only the
                // current point, because the map was cleared at the top of the tick.
                if (lblActualActions.Text == "History Review" || lblActualActions.Text == "Consultando el Historial")
                {
                    // Without an open detail window there is nothing to replay, and the memory
                    // check at the end is skipped too.
                    if (VentanaDetallesHistorial == null || VentanaDetallesHistorial.IsDisposed)
                    {
                        return;
                    }
                    // An empty detail grid stops the timer, so replay does not restart until
                    // something starts the timer again.
                    if (VentanaDetallesHistorial.dgGridViewDetallado.RowCount == 0)
                    {
                        VentanaDetallesHistorial.dgGridViewDetallado.Rows.Clear();
                        timerAnimation.Stop();
                    }
                    else
                    {
                        // Starting at RowHistorial, the first visible row is selected and scrolled
                        // into view, and the cursor moves to it. Example: with the cursor at 2 and
                        // row 2 hidden, row 3 is drawn and the next tick starts from 4.
                        for (int intRA = RowHistorial; intRA <= VentanaDetallesHistorial.dgGridViewDetallado.RowCount - 1; intRA++)
                        {
                            if (VentanaDetallesHistorial.dgGridViewDetallado.Rows[intRA].Visible)
                            {
                                VentanaDetallesHistorial.dgGridViewDetallado.Rows[intRA].Selected = true;
                                VentanaDetallesHistorial.dgGridViewDetallado.FirstDisplayedScrollingRowIndex = intRA;
                                RowHistorial = intRA;
                                break;
                            }
                        }

                        // Everything below reads the selected row through SelectedRows[0]. If no
                        // row is selected, that index throws and the outer catch ends the tick.
                        if (GlobalClass.Idioma == "English")
                        {
                            DescripcionUnidad = "Unit ID: " + TextoHtml(VentanaDetallesHistorial.dgGridViewDetallado["Vehicle", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) + "<br>Time: " + TextoHtml(VentanaDetallesHistorial.dgGridViewDetallado["Time", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) + "<br>Speed: " + Math.Round(((double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Speed", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString())) / 1.609344), 2).ToString() + " mph";
                        }
                        else
                        {
                            DescripcionUnidad = "Unit ID: " + TextoHtml(VentanaDetallesHistorial.dgGridViewDetallado["Vehicle", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString())  + "<br>Time: " + TextoHtml(VentanaDetallesHistorial.dgGridViewDetallado["Time", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) + "<br>Speed: " + TextoHtml(VentanaDetallesHistorial.dgGridViewDetallado["Speed", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) + " Km/h";
                        }
                        // As in live mode, ClaseHistorial values from 3 through 9 get the person
                        // icon.
                        if (int.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ClaseHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) > 2 && int.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ClaseHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) < 10)
                        {
                            IconoUnidad = "User_Green.gif";
                        }
                        else
                        {
                            // The cement history popup rounds mph to a whole number, for example
                            // 50 km/h shows as 31 mph, and it adds the sub-cycle minutes.
                            if (GlobalClass.VistaServiciosCementos)
                            {
                                if (GlobalClass.Idioma == "English")
                                {
                                    DescripcionUnidad = "Unit ID: " + TextoHtml(VentanaDetallesHistorial.dgGridViewDetallado["Vehicle", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) + "<br>Time: " + TextoHtml(VentanaDetallesHistorial.dgGridViewDetallado["Time", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) + "<br>Speed: " + Math.Round(((double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Speed", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString())) / 1.609344)).ToString() + "  mph<br>Elapsed Time: " + TextoHtml(VentanaDetallesHistorial.dgGridViewDetallado["TiempoSubCicloHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) + " min.";
                                }
                                else
                                {
                                    DescripcionUnidad = "Unit ID: " + TextoHtml(VentanaDetallesHistorial.dgGridViewDetallado["Vehicle", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) + "<br>Time: " + TextoHtml(VentanaDetallesHistorial.dgGridViewDetallado["Time", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) + "<br>Speed: " + TextoHtml(VentanaDetallesHistorial.dgGridViewDetallado["Speed", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) + "  Km/h<br>Elapsed Time: " + TextoHtml(VentanaDetallesHistorial.dgGridViewDetallado["TiempoSubCicloHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) + " min.";
                                }
                                // Same status-to-icon mapping as live mode; codes outside the list
                                // keep the previous icon.
                                switch (VentanaDetallesHistorial.dgGridViewDetallado["EstatusHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString())
                                {
                                    case "0":
                                        IconoUnidad = "NoValido.gif";
                                        break;
                                    case "1":
                                        IconoUnidad = "EnPlanta.gif";
                                        break;
                                    case "2":
                                        IconoUnidad = "RumboCliente.gif";
                                        break;
                                    case "3":
                                        IconoUnidad = "EsperaObra.gif";
                                        break;
                                    case "4":
                                        IconoUnidad = "Descarga.gif";
                                        break;
                                    case "5":
                                        IconoUnidad = "Regreso.gif";
                                        break;
                                    case "9":
                                        IconoUnidad = "OutOperation.gif";
                                        break;
                                }
                            }
                            // Unlike live mode, history also chooses the sensor icon when
                            // ReasonCode is "65", and it has no previous-engine fallback.
                            if (Usuario.TipoUsuario.Substring(0, 1) != "S" && GlobalClass.VistaServiciosCementos == false)
                            {
                                if (VentanaDetallesHistorial.dgGridViewDetallado["Global_Input", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "0" || VentanaDetallesHistorial.dgGridViewDetallado["ReasonCode", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "65")
                                {
                                    IconoUnidad = "VehicleSensorOn.gif"; //SENSOR DE ENCENDIDO APAGADO
                                }
                                else
                                {
                                    // Same excluded classes as live mode. For the others, Ignition
                                    // "1" gives the stopped-with-engine or driving icon and any
                                    // other Ignition gives the off icon.
                                    if (int.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ClaseHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) != 20 && int.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ClaseHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) != 2 && int.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ClaseHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) != 47 && int.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ClaseHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) != 51 && int.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ClaseHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) != 58)
                                    {
                                        if (VentanaDetallesHistorial.dgGridViewDetallado["Ignition", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "1")
                                        {
                                            // History compares speed with "0" exactly, so "0.0"
                                            // counts as moving here, while the excluded classes
                                            // below use the prefix test.
                                            if (VentanaDetallesHistorial.dgGridViewDetallado["Speed", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "0")
                                            {
                                                IconoUnidad = "VehicleOnStop.gif"; //ICONO AMARILLO DE MOTOR APAGADO
                                            }
                                            else
                                            {
                                                IconoUnidad = "VehicleOn.gif"; //ICONO CONDUCIENDO
                                            }
                                        }
                                        else
                                        {
                                            IconoUnidad = "VehicleOff.gif"; //ICONO MOTOR APAGADO
                                        }
                                    }
                                    else
                                    {
                                        if (VentanaDetallesHistorial.dgGridViewDetallado["Speed", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString().StartsWith("0"))
                                        {
                                            IconoUnidad = "VehicleOff.gif"; //ICONO MOTOR APAGADO
                                        }
                                        else
                                        {
                                            IconoUnidad = "VehicleOn.gif"; //ICONO CONDUCIENDO
                                        }
                                    }
                                }
                            }
                            if (VentanaDetallesHistorial.dgGridViewDetallado["EstatusHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "9")
                            {
                                IconoUnidad = "OutOperation.gif"; //UNIDAD FUERA DE OPERACIÓN
                            }
                        }
                        // The taxi override applies after all other history choices, including the
                        // status-9 icon.
                        if (int.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ClaseHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) == 3 && VentanaDetallesHistorial.dgGridViewDetallado["TaxiHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "1")
                        {
                            IconoUnidad = "taxi";
                        }
                        // As in live mode, the heading is sent only for arrow icons or taxis.
                        if (GlobalClass.IconosFlechas == true || VentanaDetallesHistorial.dgGridViewDetallado["TaxiHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "1")
                        {
                            HeadingAnimacion = VentanaDetallesHistorial.dgGridViewDetallado["HeadingHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString();
                        }
                        else
                        {
                            HeadingAnimacion = "";
                        }
                        // strIcono_Nuevo is cleared in history mode, so the history marker uses the
                        // GIF in IconoUnidad.
                        strIcono_Nuevo = "";
                        strEstatus = "";
                        // The history status code follows the same 10, 8, 7 and 9 scheme as live
                        // mode, using the exact "0" speed test throughout.
                        if (GlobalClass.VistaServiciosCementos)
                        {
                            strEstatus = VentanaDetallesHistorial.dgGridViewDetallado["EstatusHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString();
                        }
                        else if (VentanaDetallesHistorial.dgGridViewDetallado["Global_Input", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "0" || VentanaDetallesHistorial.dgGridViewDetallado["ReasonCode", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "65")
                        {
                            strEstatus = "10";
                        }
                        else
                        {
                            if (int.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ClaseHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) != 20 && int.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ClaseHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) != 2 && int.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ClaseHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) != 47 && int.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ClaseHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) != 51 && int.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ClaseHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) != 58)
                            {
                                if (VentanaDetallesHistorial.dgGridViewDetallado["Ignition", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "1")
                                {
                                    if (VentanaDetallesHistorial.dgGridViewDetallado["Speed", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "0")
                                    {
                                        strEstatus = "8"; //ICONO AMARILLO DE MOTOR APAGADO
                                    }
                                    else
                                    {
                                        strEstatus = "7"; //ICONO CONDUCIENDO
                                    }
                                }
                                else
                                {
                                    strEstatus = "9"; //ICONO MOTOR APAGADO
                                }
                            }
                            else
                            {
                                if (VentanaDetallesHistorial.dgGridViewDetallado["Speed", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "0")
                                {
                                    strEstatus = "9"; //ICONO MOTOR APAGADO
                                }
                                else
                                {
                                    strEstatus = "7"; //ICONO CONDUCIENDO
                                }
                            }
                        }
                        // The history marker passes an empty ID, color and unit number and uses
                        // the Vehicle column as its vehicle ID, with no label or cluster
                        // arguments.
                        executeScript("AddPushpin", "", double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Latitude", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()), double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Longitude", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()), IconoUnidad, DescripcionUnidad, VentanaDetallesHistorial.dgGridViewDetallado["Vehicle", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString(), "", HeadingAnimacion, "", strIcono_Nuevo, strEstatus);
                        // After drawing, the cursor moves past the drawn row. Example: with 3
                        // rows, drawing index 2 makes the cursor 3, which equals RowCount and
                        // stops the timer.
                        RowHistorial++;
                        if (RowHistorial == VentanaDetallesHistorial.dgGridViewDetallado.RowCount)
                        {
                            timerAnimation.Stop();
                        }
                    }
                }
                // The process's private memory is shown in MB on each tick that reaches this
                // point.
                try
                {
                    objProceso = Process.GetCurrentProcess();
                    Memoria = objProceso.PrivateMemorySize64;
                    // Dividing the byte count by 1,048,576 converts it to MB; for example,
                    // 734,003,200 bytes shows as 700MB.
                    Memoria = Memoria / 1048576;

                    lblMemoria.Text = Memoria.ToString() + "MB";

                    // On the server named here, outside history mode and above 600 MB, the
                    // resource-release menu action is invoked directly.
                    if (GlobalClass.NombreServidor == "SERVERCCVC21" && lblActualActions.Text != "History Review" && lblActualActions.Text != "Consultando el Historial" && Memoria > 600)
                    {
                        // The release runs at most once per 120 minutes, timed from
                        // RefrescoMemoria, which is stamped before the call.
                        if (DateTime.Now.Subtract(RefrescoMemoria).TotalMinutes > 120)
                        {
                            RefrescoMemoria = DateTime.Now;
                            this.mnuLiberarRecursos_Click(null, null);
                        }
                    }
                }
                catch
                {
                    // If reading memory fails, command printing is turned off. Outside history
                    // mode, the timers are also slowed to 15 seconds for animation (only when
                    // animation is in use) and 10 seconds for centering.
                    ImprimirComandos = false;
                    if (lblActualActions.Text != "History Review" && lblActualActions.Text != "Consultando el Historial")
                    {
                        if (GlobalClass.UsarAnimacion == true)
                        {
                            this.timerAnimation.Interval = 15000;
                        }
                        timerCenterVehicle.Interval = 10000;
                    }
                }
            }
            catch
            {
            }
        }
    }
}
