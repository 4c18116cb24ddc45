/*
 * Refreshes the vehicle control panel of the main menu form from the row selected in the vehicle
 * grid. ActualizarPanelControl reads that row's cells, plus the delimited Datos cell split by
 * Separador, and turns flags and numbers into label text, colors, icons and panel visibility. The
 * steps run in a fixed top-to-bottom order, and later checks overwrite what earlier ones set, so
 * order decides which state wins. Along the way it pushes the position to open street-view and
 * simulator windows and refreshes an open tire dashboard. It also sends RCM, RCI and RLI request
 * strings through objWinsock, sharing form fields such as strDatosArray, objResourceImage,
 * dblTempValor, EnviarRCI and the RCI timers with the rest of the class.
 */
using System.Media;
using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.IO;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text.Json;
using System.Windows.Forms;
using AxMSWinsockLib;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;

using SyraRen.NET;
using SyraRen.NET.Clases;
using SyraRen.NET.Recursos;

using Cursor = System.Windows.Forms.Cursor;
using Cursors = System.Windows.Forms.Cursors;
using File = System.IO.File;
using Path = System.IO.Path;
// ReSharper disable PossibleNullReferenceException
// ReSharper disable AccessToStaticMemberViaDerivedType

namespace SyraRen.NET
{
    public partial class frmMainMenu
    {
        /// <summary>
        /// Rebuilds every widget of the control panel for the vehicle in the first selected grid
        /// row. The method contains no await, so it runs synchronously from start to finish on the
        /// calling thread. A parse or null-reference error outside the try blocks ends the refresh
        /// at that point, and later widgets keep the previous vehicle's values. Because the method
        /// is async void, such an exception goes to the synchronization context instead of the
        /// caller.
        /// </summary>
        private async void ActualizarPanelControl()
        {
            // Every later lookup indexes SelectedRows[0], so nothing can be shown without a
            // selection.
            if (dgGridViewVehicles.SelectedRows.Count <= 0)
            {
                return;
            }

            // When the grid holds a single row and Encontrado is false, the panel is left as it
            // was; Encontrado is only read here.
            if (!Encontrado && dgGridViewVehicles.RowCount == 1)
            {
                return; //cambio para las brigadas
            }

            if (dgGridViewVehicles.RowCount <= 0)
            {
                return;
            }

            // Called before any cell is read, so the geocoding refresh still happens even if a
            // later step of this method throws.
            ActualizarGeocoding();

            // The location text goes to both the button and the panel label. A null cell leaves
            // both showing the previous vehicle's text, while an exception clears them to empty.
            try
            {
                if (dgGridViewVehicles["LocalizacionVehiculo", dgGridViewVehicles.SelectedRows[0].Index].Value != null)
                {
                    cmdLastLocation.Text =
                        dgGridViewVehicles["LocalizacionVehiculo", dgGridViewVehicles.SelectedRows[0].Index].Value
                            .ToString();
                    lblUbicacion_Panel.Text =
                        dgGridViewVehicles["LocalizacionVehiculo", dgGridViewVehicles.SelectedRows[0].Index].Value
                            .ToString();
                }
            }
            catch
            {
                cmdLastLocation.Text = "";
                lblUbicacion_Panel.Text = "";
            }

            try
            {
                // The default caption is set first, so a null cell never leaves the previous
                // vehicle's geofence names on the button.
                cmdDentroGeocercas_Panel.Text = "Geocercas";
                if (dgGridViewVehicles["Geocercas", dgGridViewVehicles.SelectedRows[0].Index].Value != null)
                {
                    // Geofence names arrive separated by <BR> tags, which become line breaks so
                    // each name sits on its own line. For example, 'Patio<BR>Base' shows as two
                    // lines.
                    cmdDentroGeocercas_Panel.Text = dgGridViewVehicles["Geocercas", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString().Replace("<BR>", "\n").Trim();

                    // A cell holding only whitespace or bare <BR> tags is empty after Trim, so the
                    // default caption is put back.
                    if (cmdDentroGeocercas_Panel.Text.Trim() == "")
                    {
                        cmdDentroGeocercas_Panel.Text = "Geocercas";
                    }
                }
            }
            catch
            {
                cmdDentroGeocercas_Panel.Text = "Geocercas";
            }

            // The linked windows are only fed while centering on the selected vehicle is checked;
            // otherwise they keep their last position.
            if (chkCenterVehicle.Checked)
            {
                //retornar los valores actuales
                strDatosArray =
                    dgGridViewVehicles["Datos", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()
                        .Split(Separador);

                //enviamos los datos al streetview
                if (VentanaStreetView is { IsDisposed: false })
                {
                    // Datos holds longitude at index 0 and latitude at index 1, so the script
                    // receives latitude first. With automatic heading on, the grid's Heading cell
                    // becomes the yaw, and int.Parse throws if that cell is blank or not a whole
                    // number.
                    if (VentanaStreetView.chkHeadingAutomatico.Checked)
                    {
                        GlobalClass.LatStreetView = strDatosArray[1];
                        GlobalClass.LonStreetView = strDatosArray[0];
                        GlobalClass.YAWStreetView =
                            int.Parse(dgGridViewVehicles["Heading", dgGridViewVehicles.SelectedRows[0].Index].Value
                                .ToString());
                        VentanaStreetView.executeScript("EstablecerUbicacion",
                            GlobalClass.LatStreetView,
                            GlobalClass.LonStreetView,
                            GlobalClass.YAWStreetView);
                    }
                    else
                    {
                        GlobalClass.LatStreetView = strDatosArray[1];
                        GlobalClass.LonStreetView = strDatosArray[0];
                        // With automatic heading off, -1 is passed as the yaw; how it is handled
                        // is up to the EstablecerUbicacion script on the page.
                        GlobalClass.YAWStreetView = -1;
                        VentanaStreetView.executeScript("EstablecerUbicacion",
                            GlobalClass.LatStreetView,
                            GlobalClass.LonStreetView,
                            GlobalClass.YAWStreetView);
                    }
                }


                //enviamos los datos al Simulador de Carro
                if (VentanaSimuladorCarro is { IsDisposed: false })
                {
                    // The same hand-off as the street view, but through the simulator's own
                    // globals and script function. The two windows can therefore show the same
                    // point with different heading settings.
                    if (VentanaSimuladorCarro.chkHeadingAutomatico.Checked)
                    {
                        GlobalClass.LatSimuladorCarro = strDatosArray[1];
                        GlobalClass.LonSimuladorCarro = strDatosArray[0];
                        GlobalClass.YAWSimuladorCarro =
                            int.Parse(dgGridViewVehicles["Heading", dgGridViewVehicles.SelectedRows[0].Index].Value
                                .ToString());
                        VentanaSimuladorCarro.executeScript("EstablecerUbicacionSimulador",
                            GlobalClass.LatSimuladorCarro,
                            GlobalClass.LonSimuladorCarro,
                            GlobalClass.YAWSimuladorCarro);
                    }
                    else
                    {
                        GlobalClass.LatSimuladorCarro = strDatosArray[1];
                        GlobalClass.LonSimuladorCarro = strDatosArray[0];
                        GlobalClass.YAWSimuladorCarro = -1;
                        VentanaSimuladorCarro.executeScript("EstablecerUbicacionSimulador",
                            GlobalClass.LatSimuladorCarro,
                            GlobalClass.LonSimuladorCarro,
                            GlobalClass.YAWSimuladorCarro);
                    }
                }
            }


            // The door, global-input and panic panels are made visible unless
            // VistaServiciosCementos is set. Nothing in this method hides them when the flag is
            // set, so they then keep the visibility they already had.
            if (!GlobalClass.VistaServiciosCementos)
            {
                panelDoorOpen_Panel.Visible = true;
                panelGlobalInput_Panel.Visible = true;
                panelPanicAlarm_Panel.Visible = true;
            }


            // The alert label is reset to its neutral caption and to gray on white before any
            // alert flag is checked. Only alerts raised by this row can color it.
            lblAlertas_Panel.Text = TextosApp.Get("PANEL_ALERTS");


            lblAlertas_Panel.ForeColor = Color.Gray;
            panelAlertas_Panel.BackColor = Color.White;

            // A null Clase skips both the CANbus requests and the asset-class settings; only the
            // elapsed-time color is reset.
            if (dgGridViewVehicles["Clase", dgGridViewVehicles.SelectedRows[0].Index].Value == null)
            {
                lblElapsedTime_Panel.ForeColor = Color.Black;
            }
            else
            {
                // CANbus data is requested when Function.IsCANbusGPS accepts the class or when the
                // first analog input is 'C'. A null AnalogInput cell throws here.
                if (Function.IsCANbusGPS(dgGridViewVehicles["Clase", dgGridViewVehicles.SelectedRows[0].Index].Value
                        .ToString()) || dgGridViewVehicles["AnalogInput", dgGridViewVehicles.SelectedRows[0].Index]
                        .Value.ToString() == "C")
                {
                    // Measurements are requested with ComandosTCP.GetRCM only while the row has
                    // none yet. The send happens only when objWinsock.CtlState is 7; otherwise
                    // nothing is sent and nothing is queued for later.
                    if (dgGridViewVehicles["MedicionesCANbus", dgGridViewVehicles.SelectedRows[0].Index].Value == null)
                    {
                        if (objWinsock.CtlState == 7)
                        {
                            objWinsock.SendData(ComandosTCP.GetRCM(dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value
                                .ToString())); //solo esta activo el codigo cuando los equipos son de este tipo
                        }
                    }

                    // If the row has no CANbus values yet, an RCI request goes out immediately
                    // instead of waiting for the periodic path below.
                    if (dgGridViewVehicles["ValoresCANbus", dgGridViewVehicles.SelectedRows[0].Index].Value == null)
                    {
                        // The command is 'RCI' followed by the vehicle ID right-aligned in six
                        // characters, so ID 4521 gives 'RCI  4521'. PadLeft never truncates, so an
                        // ID longer than six characters makes the command longer.
                        strComando = "RCI";
                        strComando +=
                            dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()
                                .PadLeft(6, ' ');
                        if (objWinsock.CtlState == 7)
                        {
                            objWinsock.SendData(strComando); //solo esta activo el codigo cuando los equipos son de este tipo
                        }

                        //para que se actualice ahora
                        EnviarRCI = false;
                        // EnviarRCI has just been cleared, so the periodic block below does not
                        // send a second RCI in the same call. timerRCI is restarted from zero.
                        timerRCI.Start();

                        // With the engine on ('1'), a countdown also starts, and intRCIReloj gets
                        // the RCI interval in whole seconds. For example, a 30000 ms interval
                        // gives 30, and integer division drops any remainder.
                        if (dgGridViewVehicles["Motor", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
                        {
                            timerRCIReloj.Start();
                            intRCIReloj = timerRCI.Interval / 1000;
                        }
                    }

                    // Periodic path: while EnviarRCI is true, RCM is sent again if still missing,
                    // then RCI. The flag and timers are reset the same way, so another RCI only
                    // follows after something sets EnviarRCI back to true.
                    if (EnviarRCI)
                    {
                        if (dgGridViewVehicles["MedicionesCANbus", dgGridViewVehicles.SelectedRows[0].Index].Value == null)
                        {
                            if (objWinsock.CtlState == 7)
                            {
                                objWinsock.SendData(ComandosTCP.GetRCM(dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value
                                    .ToString())); //solo esta activo el codigo cuando los equipos son de este tipo
                            }
                        }

                        strComando = "RCI";
                        strComando +=
                            dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()
                                .PadLeft(6, ' ');
                        if (objWinsock.CtlState == 7)
                        {
                            objWinsock.SendData(strComando); //solo esta activo el codigo cuando los equipos son de este tipo
                        }

                        //para que se actualice
                        EnviarRCI = false;
                        timerRCI.Start();

                        if (dgGridViewVehicles["Motor", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
                        {
                            timerRCIReloj.Start();
                            intRCIReloj = timerRCI.Interval / 1000;
                        }
                    }
                }

                //asset class config 
                panelIgnicion_Panel.Visible = true;
                lblElapsedTime_Panel.Visible = true;
                // A non-empty SensorD0 cell swaps the ignition panel for the D0 sensor panel. This
                // method never hides the D0 panel, so once shown it stays visible for later
                // vehicles.
                if (dgGridViewVehicles["SensorD0", dgGridViewVehicles.SelectedRows[0].Index].Value != null)
                {
                    if (dgGridViewVehicles["SensorD0", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() != "")
                    {
                        panelIgnicion_Panel.Visible = false;
                        panelSensorD0_Panel.Visible = true;
                    }
                }

                // Classes 3 through 9, strictly between 2 and 10, get a muted elapsed-time color
                // and zeroed odometer and trip labels. The odometer labels are rewritten further
                // down, so '0 kms' only stays if that later step throws. A non-numeric Clase
                // throws here.
                if (int.Parse(
                        dgGridViewVehicles["Clase", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()) > 2 &&
                    int.Parse(dgGridViewVehicles["Clase", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()) <
                    10)
                {
                    lblElapsedTime_Panel.ForeColor = Colores.text_muted;
                    lblOdometro_Panel.Text = "0 kms";
                    lblTrip_Panel.Text = "0 kms";
                }
                else
                {
                    lblElapsedTime_Panel.ForeColor = Color.Black;
                }
            }

            //combustible
            if (dgGridViewVehicles["AnalogInput", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "2")
            {
                // AnalogInput '2' shows tank 1 as fuel. The checks below can still change this,
                // and the last matching check decides which panel is visible.
                panelCombustible1_Panel.Visible = true;
                panelBateria1_Panel.Visible = false;
                panelTemperatura1_Panel.Visible = false;
            }

            // Fuel and battery sensors both start on the fuel panel, and class 3 or input '3' then
            // switches to the battery panel. Temperature is tested after this, so a code accepted
            // by IsTemperatureSensor ends on the temperature panel.
            if (Function.IsFuelSensor(dgGridViewVehicles["AnalogInput", dgGridViewVehicles.SelectedRows[0].Index].Value
                    .ToString()) || Function.IsBatterySensor(dgGridViewVehicles["AnalogInput",
                dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()))
            {
                panelCombustible1_Panel.Visible = true;
                panelBateria1_Panel.Visible = false;
                panelTemperatura1_Panel.Visible = false;

                try
                {
                    // The try only guards int.Parse on Clase; when it fails, the fuel panel set
                    // just above stays.
                    if (int.Parse(
                            dgGridViewVehicles["Clase", dgGridViewVehicles.SelectedRows[0].Index].Value
                                .ToString()) == 3 ||
                        dgGridViewVehicles["AnalogInput", dgGridViewVehicles.SelectedRows[0].Index].Value
                            .ToString() == "3")
                    {
                        panelCombustible1_Panel.Visible = false;
                        panelBateria1_Panel.Visible = true;
                        panelTemperatura1_Panel.Visible = false;
                    }
                }
                catch
                {
                    // ignored
                }
            }

            if (Function.IsTemperatureSensor(
                    dgGridViewVehicles["AnalogInput", dgGridViewVehicles.SelectedRows[0].Index].Value
                        .ToString()))
            {
                panelCombustible1_Panel.Visible = false;
                panelBateria1_Panel.Visible = false;
                panelTemperatura1_Panel.Visible = true;
            }

            _ = dgGridViewVehicles["AnalogInput", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "4";


            if (dgGridViewVehicles["AnalogInput2", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "2")
            {
                panelCombustible2_Panel.Visible = true;
                panelBateria2_Panel.Visible = false;
                panelTemperatura2_Panel.Visible = false;
            }

            // Tanks 2 and 3 use literal codes instead of the Function helpers. Codes '0', '2' and
            // '3' select the fuel panel, and '3' then switches it to battery.
            if (dgGridViewVehicles["AnalogInput2", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "0" ||
                dgGridViewVehicles["AnalogInput2", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "3" ||
                dgGridViewVehicles["AnalogInput2", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "2")
            {
                panelCombustible2_Panel.Visible = true;
                panelBateria2_Panel.Visible = false;
                panelTemperatura2_Panel.Visible = false;

                try
                {
                    // Reached only for codes '0', '2' or '3', so the battery panel is chosen
                    // exactly when the code is '3'.
                    if (dgGridViewVehicles["AnalogInput2", dgGridViewVehicles.SelectedRows[0].Index].Value
                            .ToString() == "3")
                    {
                        panelCombustible2_Panel.Visible = false;
                        panelBateria2_Panel.Visible = true;
                        panelTemperatura2_Panel.Visible = false;
                    }
                }
                catch
                {
                    // ignored
                }
            }

            // Temperature is tested last for the second input, so it overrides the fuel or battery
            // choice above whenever IsTemperatureSensor accepts the code.
            if (Function.IsTemperatureSensor(
                    dgGridViewVehicles["AnalogInput2", dgGridViewVehicles.SelectedRows[0].Index].Value
                        .ToString()))
            {
                panelCombustible2_Panel.Visible = false;
                panelBateria2_Panel.Visible = false;
                panelTemperatura2_Panel.Visible = true;
            }

            _ = dgGridViewVehicles["AnalogInput2", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "4";

            if (dgGridViewVehicles["AnalogInput3", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "2")
            {
                panelCombustible3_Panel.Visible = true;
                panelBateria3_Panel.Visible = false;
                panelTemperatura3_Panel.Visible = false;
            }

            // The third input follows exactly the same order of rules as the second: literal fuel
            // codes, then '3' for battery, then temperature last.
            if (dgGridViewVehicles["AnalogInput3", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "0" ||
                dgGridViewVehicles["AnalogInput3", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "3" ||
                dgGridViewVehicles["AnalogInput3", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "2")
            {
                panelCombustible3_Panel.Visible = true;
                panelBateria3_Panel.Visible = false;
                panelTemperatura3_Panel.Visible = false;

                try
                {
                    if (dgGridViewVehicles["AnalogInput3", dgGridViewVehicles.SelectedRows[0].Index].Value
                            .ToString() == "3")
                    {
                        panelCombustible3_Panel.Visible = false;
                        panelBateria3_Panel.Visible = true;
                        panelTemperatura3_Panel.Visible = false;
                    }
                }
                catch
                {
                    // ignored
                }
            }

            if (Function.IsTemperatureSensor(
                    dgGridViewVehicles["AnalogInput3", dgGridViewVehicles.SelectedRows[0].Index].Value
                        .ToString()))
            {
                panelCombustible3_Panel.Visible = false;
                panelBateria3_Panel.Visible = false;
                panelTemperatura3_Panel.Visible = true;
            }

            _ = dgGridViewVehicles["AnalogInput3", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "4";


            // Datos is split again regardless of chkCenterVehicle, because the earlier split only
            // ran when centering was on. Indices used below are 0 longitude, 1 latitude, 2
            // altitude, 3 speed, 6 odometer, 7 and 10 zone flags, and 8 and 9 for signal and
            // satellites. A shorter cell throws IndexOutOfRangeException.
            strDatosArray =
                dgGridViewVehicles["Datos", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()
                    .Split(Separador);
            // Neutral zone state applies when neither flag is '1'. Each branch first compares the
            // current color, so an unchanged state does not reload the icon from resources on
            // every refresh.
            if (strDatosArray[10] != "1" && strDatosArray[7] != "1" &&
                panelDentroGeoCercaRiesgoAlto_Panel.BackColor != Color.White)
            {
                lblDentroGeoCercaRiesgoAlto_Panel.ForeColor = Color.Gray;
                lblDentroGeoCercaRiesgoAlto_Panel.Text = "Zona";
                panelDentroGeoCercaRiesgoAlto_Panel.BackColor = Color.White;
                objResourceImage =
                    Properties.Resources.ResourceManager.GetObject("map-marker-check-outline_24x24");
                picDentroGeoCercaRiesgoAlto_Panel.Image = (Image)objResourceImage;
            }

            // Index 10 set to '1' gives the safe-zone state with the check-marker icon.
            if (strDatosArray[10] == "1" &&
                panelDentroGeoCercaRiesgoAlto_Panel.BackColor != Colores.bg_success)
            {
                lblDentroGeoCercaRiesgoAlto_Panel.ForeColor = Colores.text_success;
                lblDentroGeoCercaRiesgoAlto_Panel.Text = "Zona Segura";
                panelDentroGeoCercaRiesgoAlto_Panel.BackColor = Colores.bg_success;
                objResourceImage =
                    Properties.Resources.ResourceManager.GetObject("map-marker-check-outline_24x24");
                picDentroGeoCercaRiesgoAlto_Panel.Image = (Image)objResourceImage;
            }

            // Index 7 set to '1' gives the risk-zone state. It is tested after the safe zone, so
            // when both flags are '1' and this branch runs, the risk state overwrites the safe
            // one.
            if (strDatosArray[7] == "1" &&
                lblDentroGeoCercaRiesgoAlto_Panel.BackColor != Colores.text_danger)
            {
                lblDentroGeoCercaRiesgoAlto_Panel.ForeColor = Colores.text_danger;
                lblDentroGeoCercaRiesgoAlto_Panel.Text = "Zona Riesgo";
                panelDentroGeoCercaRiesgoAlto_Panel.BackColor = Colores.bg_danger;
                objResourceImage =
                    Properties.Resources.ResourceManager.GetObject("map-marker-alert-outline_24x24");
                picDentroGeoCercaRiesgoAlto_Panel.Image = (Image)objResourceImage;
            }

            //centrar el mapa si hay seleccion en el grid de las unidades
            if (chkCenterVehicle.Checked)
            {
                // With animation off, the map is centered with latitude, longitude and 0 through
                // setCenterAndZoom. With animation on, this method makes no centering call.
                if (GlobalClass.UsarAnimacion == false)
                {
                    executeScript("setCenterAndZoom", strDatosArray[1], strDatosArray[0], 0);
                }
            }


            try
            {
                // The whole block shares one catch. An unparsable date or time stops it partway,
                // and the catch shows the elapsed time as "N/A" in neutral colours with the
                // current coordinates.
                lblUltimaTransmision.Visible = true;
                label27.Visible = true;

                lblDate.Text =
                    dgGridViewVehicles["Fecha", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() + " " +
                    dgGridViewVehicles["Hora", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                lblFecha_Panel.Text =
                    dgGridViewVehicles["Fecha", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() + " " +
                    dgGridViewVehicles["Hora", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();


                // ReSharper disable once RedundantAssignment
                startTime = DateTime.Parse(lblDate.Text);
                // The span is measured from the transmission time to the local clock, so a record
                // dated in the future gives negative minutes and stays on the success colors.
                endTime = DateTime.Now;
                span = endTime - startTime;

                // Colors escalate in order: success by default, warning above 30 minutes, danger
                // above 180. The later test overrides the earlier one, so 45 minutes is warning,
                // 200 is danger, and exactly 30 stays success.
                lblTranscurrido2.ForeColor = Colores.text_muted;
                lblTranscurrido_Panel.ForeColor = Colores.text_success;
                panelTranscurrido_Panel.BackColor = Colores.bg_success;

                if (span.TotalMinutes > 30)
                {
                    lblTranscurrido2.ForeColor = Colores.text_orange;
                    lblTranscurrido_Panel.ForeColor = Colores.text_warning;
                    panelTranscurrido_Panel.BackColor = Colores.bg_warning;
                }

                if (span.TotalMinutes > 180)
                {
                    lblTranscurrido2.ForeColor = Colores.text_danger;
                    lblTranscurrido_Panel.ForeColor = Colores.text_danger;
                    panelTranscurrido_Panel.BackColor = Colores.bg_danger;
                }

                // Function.MinutesToString formats the total elapsed minutes, including the
                // fraction, and the same text goes to the header label and the panel label.
                lblTranscurrido2.Text = (Function.MinutesToString(span.TotalMinutes));
                lblTranscurrido_Panel.Text = (Function.MinutesToString(span.TotalMinutes));



                // Shown as 'latitude, longitude', the reverse of the order in which Datos stores
                // them.
                cmdCoordenadasUltimaTransmision.Text =
                    strDatosArray[1] + ", " + strDatosArray[0];
            }
            catch
            {
                lblTranscurrido2.ForeColor = Colores.text_muted;
                lblTranscurrido_Panel.ForeColor = Colores.text_muted;
                panelTranscurrido_Panel.BackColor = Colores.bg_muted;
                lblTranscurrido2.Text = "N/A";
                lblTranscurrido_Panel.Text = "N/A";
                cmdCoordenadasUltimaTransmision.Text =
                    strDatosArray[1] + ", " + strDatosArray[0];
            }

            //VELOCIDAD
            lblVelocidad_Panel.Text = Math.Round(double.Parse(strDatosArray[3]), 0).ToString() + "\nkm/h";
            // Speed in Datos is in km/h, and the mph figure divides by 1.609344 before rounding,
            // so 100 km/h shows as 62 mph. These parses are outside any try, so a non-numeric
            // speed ends the refresh.
            lblVelocidadMPH_Panel.Text = Math.Round((double.Parse(strDatosArray[3]) / UnidadesMedida.KmPorMilla), 0).ToString() + "\nmph";

            //ODOMETRO
            if (GlobalClass.Idioma == "English")
            {
                // In English, miles are shown with two decimals. Trip is the current odometer
                // minus the UltimoOdometro cell, each converted; for example, 1609.344 and 0 km
                // give 1000 mi of trip.
                lblOdometro_Panel.Text = Math.Round(double.Parse(strDatosArray[6]) / UnidadesMedida.KmPorMilla, 2).ToString() + " mi";
                lblTrip_Panel.Text = Math.Round((double.Parse(strDatosArray[6]) / UnidadesMedida.KmPorMilla) - (double.Parse(dgGridViewVehicles["UltimoOdometro", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()) / UnidadesMedida.KmPorMilla), 2).ToString() + " mi";
            }
            else
            {
                // Other languages round the odometer to whole kilometres and the trip difference
                // to two decimals. For example, 1200.5 minus 1100.25 shows '100.25 kms'.
                lblOdometro_Panel.Text = Math.Round(double.Parse(strDatosArray[6]), 0).ToString() + " kms";
                lblTrip_Panel.Text = Math.Round(double.Parse(strDatosArray[6]) - double.Parse(dgGridViewVehicles["UltimoOdometro", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()), 2).ToString() + " kms";
            }
            // Every '-' is removed, so a negative trip shows as its magnitude. An UltimoOdometro
            // above the current reading still gives a positive distance.
            lblTrip_Panel.Text = (lblTrip_Panel.Text).Replace("-", "");

            //TANQUE 1
            try
            {
                // Tank 1 reads ActualGas as litres, and dblTempValor keeps two decimals for the
                // temperature, battery-temperature and battery gauges. Convert.ToInt32 rounds half
                // to even, so 12.5 gives 12 and 13.5 gives 14. An unparsable value leaves the
                // previous label and gauges.
                lblCombustible1_Panel.Text =
                    Math.Round(
                            double.Parse(dgGridViewVehicles["ActualGas", dgGridViewVehicles.SelectedRows[0].Index]
                                .Value.ToString()), 0)
                        .ToString() + " lts";
                dblTempValor =
                    Math.Round(
                        double.Parse(dgGridViewVehicles["ActualGas", dgGridViewVehicles.SelectedRows[0].Index]
                            .Value.ToString()), 2);

                GaugeTemperatura1(dblTempValor);
                GaugeBateriaTemperatura(lblBateriaTemperatura1_Panel, picBateriaTemperatura1_Panel,
                    dgGridViewVehicles["BateriaTemperatura1", dgGridViewVehicles.SelectedRows[0].Index].Value
                        .ToString());
                GaugeBateria(lblBateria1_Panel, lblGauge1Bateria_Panel, picBateria1_Panel,
                    Convert.ToInt32(dblTempValor));
                // Input '2' replaces the text with N/A and empties the fuel gauge. The N/A text
                // also makes the percentage step further down skip this tank.
                if (dgGridViewVehicles["AnalogInput", dgGridViewVehicles.SelectedRows[0].Index].Value
                        .ToString() == "2")
                {
                    lblCombustible1_Panel.Text = "N/A";
                    GaugeCombustible(lblGauge1Combustible_Panel, panelGauge1Combustible_Panel, 0);
                }

                // In English with a fuel sensor, the label shows US gallons as litres divided by
                // 3.78541178, rounded to two decimals. For example, 75.7 lts shows as 20 gal.
                if (Function.IsFuelSensor(
                        dgGridViewVehicles["AnalogInput", dgGridViewVehicles.SelectedRows[0].Index].Value
                            .ToString()) && GlobalClass.Idioma == "English")
                {
                    lblCombustible1_Panel.Text =
                        Math.Round(
                            double.Parse(dgGridViewVehicles["ActualGas", dgGridViewVehicles.SelectedRows[0].Index]
                                .Value.ToString()) / 3.78541178, 2) + " gal";
                }
            }
            catch
            {
                // ignored
            }

            //TANQUE 2
            try
            {
                // Tank 2 repeats the tank 1 steps with the '2' columns and its own gauges. Its
                // gallon figure divides the already rounded dblTempValor instead of reparsing the
                // cell.
                lblCombustible2_Panel.Text =
                    Math.Round(
                            double.Parse(dgGridViewVehicles["ActualGas2", dgGridViewVehicles.SelectedRows[0].Index]
                                .Value.ToString()), 0)
                        .ToString() + " lts";
                dblTempValor =
                    Math.Round(
                        double.Parse(dgGridViewVehicles["ActualGas2", dgGridViewVehicles.SelectedRows[0].Index]
                            .Value.ToString()), 2);

                GaugeTemperatura2(dblTempValor);
                GaugeBateriaTemperatura(lblBateriaTemperatura2_Panel, picBateriaTemperatura2_Panel,
                    dgGridViewVehicles["BateriaTemperatura2", dgGridViewVehicles.SelectedRows[0].Index].Value
                        .ToString());
                GaugeBateria(lblBateria2_Panel, lblGauge2Bateria_Panel, picBateria2_Panel,
                    Convert.ToInt32(dblTempValor));
                if (dgGridViewVehicles["AnalogInput2", dgGridViewVehicles.SelectedRows[0].Index].Value
                        .ToString() == "2")
                {
                    lblCombustible2_Panel.Text = "N/A";
                    GaugeCombustible(lblGauge2Combustible_Panel, panelGauge2Combustible_Panel, 0);
                }

                if (Function.IsFuelSensor(
                        dgGridViewVehicles["AnalogInput2", dgGridViewVehicles.SelectedRows[0].Index].Value
                            .ToString()) && GlobalClass.Idioma == "English")
                {
                    lblCombustible2_Panel.Text = Math.Round(dblTempValor / 3.78541178, 2) + " gal";
                }
            }
            catch
            {
                // ignored
            }

            //TANQUE3
            try
            {
                // Tank 3 follows the same steps with the '3' columns. As with tank 2, the shared
                // dblTempValor is overwritten here, so it no longer holds tank 1's value.
                lblCombustible3_Panel.Text =
                    Math.Round(
                            double.Parse(dgGridViewVehicles["ActualGas3", dgGridViewVehicles.SelectedRows[0].Index]
                                .Value.ToString()), 0)
                        .ToString() + " lts";
                dblTempValor =
                    Math.Round(
                        double.Parse(dgGridViewVehicles["ActualGas3", dgGridViewVehicles.SelectedRows[0].Index]
                            .Value.ToString()), 2);

                GaugeTemperatura3(dblTempValor);
                GaugeBateriaTemperatura(lblBateriaTemperatura3_Panel, picBateriaTemperatura3_Panel,
                    dgGridViewVehicles["BateriaTemperatura3", dgGridViewVehicles.SelectedRows[0].Index].Value
                        .ToString());
                GaugeBateria(lblBateria3_Panel, lblGauge3Bateria_Panel, picBateria3_Panel,
                    Convert.ToInt32(dblTempValor));
                if (dgGridViewVehicles["AnalogInput3", dgGridViewVehicles.SelectedRows[0].Index].Value
                        .ToString() == "2")
                {
                    lblCombustible3_Panel.Text = "N/A";
                    GaugeCombustible(lblGauge3Combustible_Panel, panelGauge3Combustible_Panel, 0);
                }

                if (Function.IsFuelSensor(
                        dgGridViewVehicles["AnalogInput3", dgGridViewVehicles.SelectedRows[0].Index].Value
                            .ToString()) && GlobalClass.Idioma == "English")
                {
                    lblCombustible3_Panel.Text = Math.Round(dblTempValor / 3.78541178, 2) + " gal";
                }
            }
            catch
            {
                // ignored
            }

            // A blank capacity is written back to the grid as '0', which changes the row itself. A
            // null cell throws at ToString here, outside any try.
            if (dgGridViewVehicles["MaxGas", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "")
            {
                dgGridViewVehicles["MaxGas", dgGridViewVehicles.SelectedRows[0].Index].Value = "0";
            }

            if (dgGridViewVehicles["MaxGas2", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "")
            {
                dgGridViewVehicles["MaxGas2", dgGridViewVehicles.SelectedRows[0].Index].Value = "0";
            }

            if (dgGridViewVehicles["MaxGas3", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "")
            {
                dgGridViewVehicles["MaxGas3", dgGridViewVehicles.SelectedRows[0].Index].Value = "0";
            }

            try
            {
                // Fill percentage is ActualGas times 100 divided by MaxGas, rounded to whole
                // units; 45 of 60 litres gives '45 lts [75%]'. The text is appended before the
                // gauge call. With MaxGas '0', the label shows the infinite or NaN result, and
                // Convert.ToInt32 throws, so only the gauge is skipped.
                if (lblCombustible1_Panel.Text != "N/A")
                {
                    dblTempValor =
                        Math.Round(
                                double.Parse(
                                    dgGridViewVehicles["ActualGas", dgGridViewVehicles.SelectedRows[0].Index]
                                        .Value.ToString()) * 100 /
                                double.Parse(
                                    dgGridViewVehicles["MaxGas", dgGridViewVehicles.SelectedRows[0].Index].Value
                                        .ToString()), 0);
                    lblCombustible1_Panel.Text = lblCombustible1_Panel.Text + " [" +
                                                 dblTempValor + "%]";
                    GaugeCombustible(lblGauge1Combustible_Panel, panelGauge1Combustible_Panel,
                        Convert.ToInt32(dblTempValor));
                }
            }
            catch
            {
                //adds
            }

            try
            {
                Math.Round(
                    double.Parse(dgGridViewVehicles["ActualGas", dgGridViewVehicles.SelectedRows[0].Index]
                        .Value.ToString()), 0);
            }
            catch
            {
                //adds
            }

            //horometro horas
            try
            {
                // Horometro holds minutes, which are divided by 60 and truncated to whole hours;
                // 125 minutes shows '2 Hrs.'. A failed parse leaves the previous text.
                HorometroHoras = double.Parse(
                    dgGridViewVehicles["Horometro", dgGridViewVehicles.SelectedRows[0].Index].Value
                        .ToString()) / 60.0;
                HorometroHoras = Math.Truncate(HorometroHoras);
                lblHorometro_Panel.Text = HorometroHoras + " Hrs.";
            }
            catch
            {
                //adds
            }


            try
            {
                // Same percentage step for tank 2, skipped when its label was set to N/A above.
                if (lblCombustible2_Panel.Text != "N/A")
                {
                    dblTempValor =
                        Math.Round(
                                double.Parse(
                                    dgGridViewVehicles["ActualGas2", dgGridViewVehicles.SelectedRows[0].Index]
                                        .Value.ToString()) * 100 /
                                double.Parse(
                                    dgGridViewVehicles["MaxGas2", dgGridViewVehicles.SelectedRows[0].Index].Value
                                        .ToString()), 0);
                    lblCombustible2_Panel.Text = lblCombustible2_Panel.Text + " [" +
                                                 dblTempValor + "%]";
                    GaugeCombustible(lblGauge2Combustible_Panel, panelGauge2Combustible_Panel,
                        Convert.ToInt32(dblTempValor));
                }
            }
            catch
            {
                //adds
            }

            try
            {
                // Same percentage step for tank 3, with the same behavior when its capacity is
                // '0'.
                if (lblCombustible3_Panel.Text != "N/A")
                {
                    dblTempValor =
                        Math.Round(
                                double.Parse(
                                    dgGridViewVehicles["ActualGas3", dgGridViewVehicles.SelectedRows[0].Index]
                                        .Value.ToString()) * 100 /
                                double.Parse(
                                    dgGridViewVehicles["MaxGas3", dgGridViewVehicles.SelectedRows[0].Index].Value
                                        .ToString()), 0);
                    lblCombustible3_Panel.Text = lblCombustible3_Panel.Text + " [" +
                                                 dblTempValor + "%]";
                    GaugeCombustible(lblGauge3Combustible_Panel, panelGauge3Combustible_Panel,
                        Convert.ToInt32(dblTempValor));
                }
            }
            catch
            {
                //adds
            }

            // Motor '1' is treated as engine on, and the D0 sensor turns red. The switch image is
            // inverted between engine states: SensorD0Cerrado '1' shows the open switch with the
            // engine on and the closed switch with it off.
            if (dgGridViewVehicles["Motor", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
            {
                panelSensorD0_Panel.BackColor = Colores.bg_danger;
                lblSensorD0_Panel.ForeColor = Colores.text_danger;
                if (dgGridViewVehicles["SensorD0Cerrado", dgGridViewVehicles.SelectedRows[0].Index].Value != null &&
                    dgGridViewVehicles["SensorD0Cerrado", dgGridViewVehicles.SelectedRows[0].Index].Value
                        .ToString() == "1")
                {
                    objResourceImage =
                        Properties.Resources.ResourceManager.GetObject("electric-switch_24x24");
                }
                else
                {
                    objResourceImage =
                        Properties.Resources.ResourceManager.GetObject("electric-switch-closed_24x24");
                }

                picSensorD0_Panel.Image = (Image)objResourceImage;
                lblIgnicion_Panel.Text = TextosApp.Get("PANEL_ENGINE_ON");

                // Speed text beginning with '0' counts as stopped, so the idle engine gets warning
                // colors. The elapsed label shows NoMoveTimeEngineON exactly as stored, not passed
                // through MinutesToString.
                if (strDatosArray[3].StartsWith("0"))
                {
                    panelIgnicion_Panel.BackColor = Colores.bg_warning;
                    lblIgnicion_Panel.ForeColor = Colores.text_warning;
                    lblElapsedTime_Panel.ForeColor = Color.Orange;

                    // A null value is written back to the grid as '0', so the label always
                    // receives text and later refreshes find a value.
                    if (dgGridViewVehicles["NoMoveTimeEngineON", dgGridViewVehicles.SelectedRows[0].Index].Value ==
                        null)
                    {
                        dgGridViewVehicles["NoMoveTimeEngineON",
                                dgGridViewVehicles.SelectedRows[0].Index]
                            .Value = "0";
                    }

                    lblElapsedTime_Panel.Text = dgGridViewVehicles["NoMoveTimeEngineON",
                            dgGridViewVehicles.SelectedRows[0].Index]
                        .Value.ToString();
                }
                else
                {
                    panelIgnicion_Panel.BackColor = Colores.bg_success;
                    lblIgnicion_Panel.ForeColor = Colores.text_success;
                    lblElapsedTime_Panel.ForeColor = Color.Green;


                    // While moving, MoveTime minutes are formatted only when Function.IsNumeric
                    // accepts them. Otherwise the elapsed label keeps whatever text it had before.
                    if (Function.IsNumeric(
                            dgGridViewVehicles["MoveTime", dgGridViewVehicles.SelectedRows[0].Index]
                                .Value.ToString()))
                    {
                        lblElapsedTime_Panel.Text =
                            Function.MinutesToString(double.Parse(
                                dgGridViewVehicles["MoveTime", dgGridViewVehicles.SelectedRows[0].Index]
                                    .Value.ToString()));
                    }
                }
            }
            else
            {
                // Engine off: the D0 panel goes neutral while ignition and elapsed time turn red.
                // StopTime is formatted under the same numeric check.
                panelSensorD0_Panel.BackColor = Color.White;
                lblSensorD0_Panel.ForeColor = Color.Gray;
                if (dgGridViewVehicles["SensorD0Cerrado", dgGridViewVehicles.SelectedRows[0].Index].Value !=
                    null &&
                    dgGridViewVehicles["SensorD0Cerrado", dgGridViewVehicles.SelectedRows[0].Index].Value
                        .ToString() == "1")
                {
                    objResourceImage =
                        Properties.Resources.ResourceManager.GetObject(
                            "electric-switch-closed_24x24");
                }
                else
                {
                    objResourceImage =
                        Properties.Resources.ResourceManager.GetObject("electric-switch_24x24");
                }

                picSensorD0_Panel.Image = (Image)objResourceImage;
                panelIgnicion_Panel.BackColor = Colores.bg_danger;
                lblIgnicion_Panel.ForeColor = Colores.text_danger;
                lblElapsedTime_Panel.ForeColor = Colores.text_danger;

                lblIgnicion_Panel.Text = TextosApp.Get("PANEL_ENGINE_OFF");

                if (Function.IsNumeric(
                        dgGridViewVehicles["StopTime", dgGridViewVehicles.SelectedRows[0].Index].Value
                            .ToString()))
                {
                    lblElapsedTime_Panel.Text =
                        Function.MinutesToString(double.Parse(
                            dgGridViewVehicles["StopTime", dgGridViewVehicles.SelectedRows[0].Index].Value
                                .ToString()));
                }
            }


            // Puerta '0' is treated as the active state, turning both the door panel and the D1
            // sensor red. The D1 switch image uses the same inversion as D0.
            if (dgGridViewVehicles["Puerta", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "0")
            {
                lblDoorOpen_Panel.ForeColor = Colores.text_danger;
                panelDoorOpen_Panel.BackColor = Colores.bg_danger;
                lblSensorD1_Panel.ForeColor = Colores.text_danger;
                panelSensorD1_Panel.BackColor = Colores.bg_danger;
                if (dgGridViewVehicles["SensorD1Cerrado", dgGridViewVehicles.SelectedRows[0].Index].Value != null &&
                    dgGridViewVehicles["SensorD1Cerrado", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() ==
                    "1")
                {
                    objResourceImage =
                        Properties.Resources.ResourceManager.GetObject("electric-switch_24x24");
                }
                else
                {
                    objResourceImage =
                        Properties.Resources.ResourceManager.GetObject("electric-switch-closed_24x24");
                }

                picSensorD1_Panel.Image = (Image)objResourceImage;
            }
            else
            {
                lblDoorOpen_Panel.ForeColor = Color.Gray;
                panelDoorOpen_Panel.BackColor = Color.White;
                lblSensorD1_Panel.ForeColor = Color.Gray;
                panelSensorD1_Panel.BackColor = Color.White;
                if (dgGridViewVehicles["SensorD1Cerrado", dgGridViewVehicles.SelectedRows[0].Index].Value != null &&
                    dgGridViewVehicles["SensorD1Cerrado", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() ==
                    "1")
                {
                    objResourceImage =
                        Properties.Resources.ResourceManager.GetObject(
                            "electric-switch-closed_24x24");
                }
                else
                {
                    objResourceImage =
                        Properties.Resources.ResourceManager.GetObject("electric-switch_24x24");
                }

                picSensorD1_Panel.Image = (Image)objResourceImage;
            }

            // NoMove raises the alert, which is never cleared afterward in this call. Later alert
            // checks may replace the text and keep the danger colors.
            if (dgGridViewVehicles["NoMove", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
            {
                lblAlertas_Panel.ForeColor = Colores.text_danger;
                panelAlertas_Panel.BackColor = Colores.bg_danger;
                lblAlertas_Panel.Text = TextosApp.Get("PANEL_EXCEEDED_NO_MOVEMENT_OFF");
            }

            // Over-speed, jamming and immobilizer each reset to gray on white when their flag is
            // not '1', so they never carry over from the previous vehicle.
            if (dgGridViewVehicles["ExcesoVelocidad", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() ==
                "1")
            {
                lblOverSpeed_Panel.ForeColor = Colores.text_danger;
                panelOverSpeed_Panel.BackColor = Colores.bg_danger;
            }
            else
            {
                lblOverSpeed_Panel.ForeColor = Color.Gray;
                panelOverSpeed_Panel.BackColor = Color.White;
            }

            if (dgGridViewVehicles["Jamming", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
            {
                panelJamming_Panel.BackColor = Colores.bg_danger;
                lblJamming_Panel.ForeColor = Colores.text_danger;
            }
            else
            {
                panelJamming_Panel.BackColor = Color.White;
                lblJamming_Panel.ForeColor = Color.Gray;
            }

            // Remolcado here only colors the alert panel. Its text is set at the end of the alert
            // checks, so a towed vehicle ends up showing the towed text.
            if (dgGridViewVehicles["Remolcado", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
            {
                lblAlertas_Panel.ForeColor = Colores.text_danger;
                panelAlertas_Panel.BackColor = Colores.bg_danger;
            }

            if (dgGridViewVehicles["Inmovilizador", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
            {
                panelImmovilizer_Panel.BackColor = Colores.bg_danger;
                lblImmovilizer_Panel.ForeColor = Colores.text_danger;
            }
            else
            {
                panelImmovilizer_Panel.BackColor = Color.White;
                lblImmovilizer_Panel.ForeColor = Color.Gray;
            }

            // Panic takes precedence: Tapon is only read when BotonPanico is not '1'. Panic and
            // open tank share the same panel and the D3 sensor colors, differing only in the
            // caption.
            if (dgGridViewVehicles["BotonPanico", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
            {
                lblPanicAlarm_Panel.Text = "PANIC!";
                lblPanicAlarm_Panel.ForeColor = Colores.text_danger;
                panelPanicAlarm_Panel.BackColor = Colores.bg_danger;
                lblSensorD3_Panel.ForeColor = Colores.text_danger;
                panelSensorD3_Panel.BackColor = Colores.bg_danger;
            }
            else
            {
                try
                {
                    // The panic label's caption is only changed when one of the two alarms is
                    // active. In the neutral branch, the text stays 'PANIC!' or 'Tank Open' from
                    // earlier, and only the colors go gray.
                    if (dgGridViewVehicles["Tapon", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() ==
                        "1")
                    {
                        lblPanicAlarm_Panel.Text = "Tank Open";
                        lblPanicAlarm_Panel.ForeColor = Colores.text_danger;
                        panelPanicAlarm_Panel.BackColor = Colores.bg_danger;
                        lblSensorD3_Panel.ForeColor = Colores.text_danger;
                        panelSensorD3_Panel.BackColor = Colores.bg_danger;
                    }
                    else
                    {
                        lblPanicAlarm_Panel.ForeColor = Color.Gray;
                        panelPanicAlarm_Panel.BackColor = Color.White;
                        lblSensorD3_Panel.ForeColor = Color.Gray;
                        panelSensorD3_Panel.BackColor = Color.White;
                    }
                }
                catch
                {
                    //adds
                }
            }


            // GlobalInput '0' is the active state, shown purple on the global-input panel and red
            // on D2. One image object goes to both picture boxes, with the same switch inversion
            // as the other sensors.
            if (dgGridViewVehicles["GlobalInput", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() ==
                "0")
            {
                lblGlobalInput_Panel.ForeColor = Colores.text_purple;
                panelGlobalInput_Panel.BackColor = Colores.bg_purple;
                if (dgGridViewVehicles["SensorD2Cerrado", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() ==
                    "1")
                {
                    objResourceImage =
                        Properties.Resources.ResourceManager.GetObject("electric-switch_24x24");
                }
                else
                {
                    objResourceImage =
                        Properties.Resources.ResourceManager.GetObject("electric-switch-closed_24x24");
                }

                picGlobalInput_Panel.Image = (Image)objResourceImage;
                lblSensorD2_Panel.ForeColor = Colores.text_danger;
                panelSensorD2_Panel.BackColor = Colores.bg_danger;
                picSensorD2_Panel.Image = (Image)objResourceImage;
            }
            else
            {
                lblGlobalInput_Panel.ForeColor = Color.Gray;
                panelGlobalInput_Panel.BackColor = Color.White;
                if (dgGridViewVehicles["SensorD2Cerrado", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() ==
                    "1")
                {
                    objResourceImage =
                        Properties.Resources.ResourceManager.GetObject(
                            "electric-switch-closed_24x24");
                }
                else
                {
                    objResourceImage =
                        Properties.Resources.ResourceManager.GetObject("electric-switch_24x24");
                }

                picGlobalInput_Panel.Image = (Image)objResourceImage;
                lblSensorD2_Panel.ForeColor = Color.Gray;
                panelSensorD2_Panel.BackColor = Color.White;
                picSensorD2_Panel.Image = (Image)objResourceImage;
            }

            // Alert captions overwrite each other in a fixed order: NoMove, MoveLimit,
            // NoMoveEngineON, fuel out, fuel in, maximum temperature, minimum temperature, no
            // reporting, assistance, external power off, then towed. The last true flag decides
            // the text.
            try
            {
                if (dgGridViewVehicles["MoveLimit", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
                {
                    lblAlertas_Panel.Text = TextosApp.Get("PANEL_EXCEEDED_WITH_MOVEMENT");
                    lblAlertas_Panel.ForeColor = Colores.text_danger;
                    panelAlertas_Panel.BackColor = Colores.bg_danger;
                }

                if (dgGridViewVehicles["NoMoveEngineON", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() ==
                    "1")
                {
                    lblAlertas_Panel.Text = TextosApp.Get("PANEL_EXCEEDED_NO_MOVEMENT_ON");
                    lblAlertas_Panel.ForeColor = Colores.text_danger;
                    panelAlertas_Panel.BackColor = Colores.bg_danger;
                }
            }
            catch
            {
                //adds
            }

            // Fuel theft and refill alerts only apply when the first input is a fuel sensor. A
            // null GasOUT is written back as the integer 0 so ToString works on it.
            if (Function.IsFuelSensor(
                    dgGridViewVehicles["AnalogInput", dgGridViewVehicles.SelectedRows[0].Index].Value
                        .ToString()))
            {
                if (dgGridViewVehicles["GasOUT", dgGridViewVehicles.SelectedRows[0].Index].Value == null)
                {
                    dgGridViewVehicles["GasOUT", dgGridViewVehicles.SelectedRows[0].Index].Value = 0;
                }

                if (dgGridViewVehicles["GasOUT", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
                {
                    lblAlertas_Panel.Text = TextosApp.Get("PANEL_FUEL_OUT");
                    lblAlertas_Panel.ForeColor = Colores.text_danger;
                    panelAlertas_Panel.BackColor = Colores.bg_danger;
                }

                if (dgGridViewVehicles["GasIN", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
                {
                    lblAlertas_Panel.Text = TextosApp.Get("PANEL_FUEL_IN");
                    lblAlertas_Panel.ForeColor = Colores.text_danger;
                    panelAlertas_Panel.BackColor = Colores.bg_danger;
                }
            }

            // Temperature limit alerts only apply when the first input is a temperature sensor.
            // Minimum is tested after maximum, so it wins if both are '1'.
            if (Function.IsTemperatureSensor(
                    dgGridViewVehicles["AnalogInput", dgGridViewVehicles.SelectedRows[0].Index].Value
                        .ToString()))
            {
                if (dgGridViewVehicles["MaxTemp", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
                {
                    lblAlertas_Panel.Text = TextosApp.Get("PANEL_MAXIMUM_TEMPERATURE");
                    lblAlertas_Panel.ForeColor = Colores.text_danger;
                    panelAlertas_Panel.BackColor = Colores.bg_danger;
                }

                if (dgGridViewVehicles["MinTemp", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
                {
                    lblAlertas_Panel.Text = TextosApp.Get("PANEL_MINIMUM_TEMPERATURE");
                    lblAlertas_Panel.ForeColor = Colores.text_danger;
                    panelAlertas_Panel.BackColor = Colores.bg_danger;
                }
            }

            try
            {
                // Each remaining alert sits in its own try, so a null cell for one flag skips only
                // that flag, not the ones after it.
                if (dgGridViewVehicles["SinReportarse", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() ==
                    "1")
                {
                    lblAlertas_Panel.Text = TextosApp.Get("PANEL_NO_REPORTING");
                    lblAlertas_Panel.ForeColor = Colores.text_danger;
                    panelAlertas_Panel.BackColor = Colores.bg_danger;
                }
            }
            catch
            {
                //adds
            }


            try
            {
                if (dgGridViewVehicles["Asistencia", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() ==
                    "1")
                {
                    lblAlertas_Panel.Text = TextosApp.Get("PANEL_ASSISTANCE_REQUEST");
                    lblAlertas_Panel.ForeColor = Colores.text_danger;
                    panelAlertas_Panel.BackColor = Colores.bg_danger;
                }
            }
            catch
            {
                //adds
            }



            try
            {
                if (dgGridViewVehicles["ExternalPowerOFF", dgGridViewVehicles.SelectedRows[0].Index].Value
                        .ToString() == "1")
                {
                    lblAlertas_Panel.Text = TextosApp.Get("PANEL_EXTERNAL_POWER_OFF");
                    lblAlertas_Panel.ForeColor = Colores.text_danger;
                    panelAlertas_Panel.BackColor = Colores.bg_danger;
                }
            }
            catch
            {
                //adds
            }

            try
            {
                if (dgGridViewVehicles["Remolcado", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() ==
                    "1")
                {
                    lblAlertas_Panel.Text = TextosApp.Get("PANEL_TOWED");
                    lblAlertas_Panel.ForeColor = Colores.text_danger;
                    panelAlertas_Panel.BackColor = Colores.bg_danger;
                }
            }
            catch
            {
                //adds
            }



            // Datos is split again before the status is derived. Engine on and stopped gives '8',
            // engine on and moving gives '7', and engine off gives '9'. The stopped test is the
            // same leading-'0' speed check used above.
            strDatosArray =
                dgGridViewVehicles["Datos", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()
                    .Split(Separador);
            if (dgGridViewVehicles["Motor", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
            {
                if (strDatosArray[3].StartsWith("0"))
                {
                    strEstatus = "8";
                }
                else
                {
                    strEstatus = "7";
                }
            }
            else
            {
                strEstatus = "9";
            }


            // The raw degrees with ' N/A' are a placeholder. Both branches below replace the text,
            // unless int.Parse on Heading throws first and ends the refresh.
            lblHeading_Panel.Text =
                dgGridViewVehicles["Heading", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() + " N/A";
            int intHeading = int.Parse(dgGridViewVehicles["Heading", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString());
            var imgHeadingAnterior = picHeading_Panel.Image;

            // Heading -1 means no direction: the label shows N/A and the icon is chosen as for 0
            // degrees with the current status.
            if (intHeading == -1)
            {
                lblHeading_Panel.Text = "N/A";
                // Icons load from the iconos_unidades folder relative to the working directory.
                // Image.FromFile throws if the file is missing and keeps the file open for the
                // image's lifetime.
                picHeading_Panel.Image = Image.FromFile("iconos_unidades/" +
                                                    ObtenerIconoHeading(0, strEstatus));
            }
            else
            {
                // The label becomes the degrees followed by ConvertirDireccion's text. The icon
                // uses float.Parse on the same cell, so it accepts values int.Parse would reject,
                // but int.Parse has already run.
                lblHeading_Panel.Text = ConvertirDireccion(intHeading);
                lblHeading_Panel.Text =
                    dgGridViewVehicles["Heading", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() + " " +
                    lblHeading_Panel.Text;
                picHeading_Panel.Image = Image.FromFile("iconos_unidades/" + ObtenerIconoHeading(
                    float.Parse(dgGridViewVehicles["Heading",
                        dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()), strEstatus));
            }

            if (imgHeadingAnterior != null && !ReferenceEquals(imgHeadingAnterior, picHeading_Panel.Image))
            {
                imgHeadingAnterior.Dispose();
            }

            // The signal and satellite fields go to the helpers as raw strings, and the helpers do
            // their own parsing and formatting.
            PanelSenalGSM(strDatosArray[8], lblGSM_Panel, picGSM_Panel);
            PanelCantidadSatelites(strDatosArray[9],
                dgGridViewVehicles["EstatusGPS", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString(),
                lblGPS_Panel);
            try
            {
                // An empty altitude field gives N/A. Otherwise the value is shown as received,
                // followed by 'mts'.
                lblAltitud_Panel.Text = "N/A";
                if (strDatosArray[2] != "")
                {
                    lblAltitud_Panel.Text = strDatosArray[2] + " mts";
                }
            }
            catch
            {
                // ignored
            }

            // EstatusUnidad codes 7 through 10 use the separate UPS label and hide the regular
            // one. Other codes use the regular label, with the out-of-operation wording shortened
            // to fit.
            var strEstatusUnidad = dgGridViewVehicles["EstatusUnidad", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();

            lblEstatusUnidad_Panel.Visible = true;
            lblEstatusUnidadUPS_Panel.Visible = false;
            lblEstatusUnidadUPS_Panel.ForeColor = Color.Gray;
            lblEstatusUnidad_Panel.ForeColor = Color.Gray;
            panelEstatusUnidad_Panel.BackColor = Color.White;
            //cuando el estatus es de algutos models UPS
            if (strEstatusUnidad == "7" || strEstatusUnidad == "8" || strEstatusUnidad == "9" ||
                strEstatusUnidad == "10")
            {
                lblEstatusUnidadUPS_Panel.Visible = true;
                lblEstatusUnidad_Panel.Visible = false;
                lblEstatusUnidadUPS_Panel.Text = Function.GetVehicleStatusDescription(strEstatusUnidad);
            }
            //       cuando el estatus es de carro 
            else
            {
                lblEstatusUnidad_Panel.Text = Function.GetVehicleStatusDescription(strEstatusUnidad);
                lblEstatusUnidad_Panel.Text =
                    lblEstatusUnidad_Panel.Text.Replace("Fuera de Operacion", "Fuera Operacion");

                // Only codes 5 and 6 turn the status panel green; every other code keeps the
                // gray-on-white reset above.
                if (strEstatusUnidad == "5" || strEstatusUnidad == "6")
                {
                    lblEstatusUnidad_Panel.ForeColor = Colores.text_success;
                    panelEstatusUnidad_Panel.BackColor = Colores.bg_success;
                }
            }

            // The anti-theft, anti-jammer, fatigue and automatic-shutdown panels each reset to
            // gray first, then turn green when their cell is exactly '1'.
            lblAntiRobo_Panel.ForeColor = Color.Gray;
            panelAntiRobo_Panel.BackColor = Color.White;
            lblAntiRobo_Panel.Text = "Anti-Theft OFF";
            if (dgGridViewVehicles["AntiRobo", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
            {
                lblAntiRobo_Panel.ForeColor = Colores.text_success;
                panelAntiRobo_Panel.BackColor = Colores.bg_success;
                lblAntiRobo_Panel.Text = "Anti-Theft ON";
            }

            lblAntiJammer_Panel.ForeColor = Color.Gray;
            panelAntiJammer_Panel.BackColor = Color.White;
            lblAntiJammer_Panel.Text = "Anti-Jammer OFF";
            if (dgGridViewVehicles["AntiJammer", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
            {
                lblAntiJammer_Panel.ForeColor = Colores.text_success;
                panelAntiJammer_Panel.BackColor = Colores.bg_success;
                lblAntiJammer_Panel.Text = "Anti-Jammer ON";
            }

            lblMonitoreoFatiga_Panel.ForeColor = Color.Gray;
            panelMonitoreoFatiga_Panel.BackColor = Color.White;
            lblMonitoreoFatiga_Panel.Text = "Monitoreo Fatiga";
            if (dgGridViewVehicles["MonitoreoFatiga", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
            {
                lblMonitoreoFatiga_Panel.ForeColor = Colores.text_success;
                panelMonitoreoFatiga_Panel.BackColor = Colores.bg_success;
                lblMonitoreoFatiga_Panel.Text = "Monitoreo Fatiga";
            }

            lblApagadoAutomatico_Panel.ForeColor = Color.Gray;
            panelApagadoAutomatico_Panel.BackColor = Color.White;
            if (dgGridViewVehicles["ApagadoAutomatico", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() ==
                "1")
            {
                lblApagadoAutomatico_Panel.ForeColor = Colores.text_success;
                panelApagadoAutomatico_Panel.BackColor = Colores.bg_success;
            }

            // A null Output2 ends the refresh here. Daily figures, Output3, humidity, trip
            // details, driving time, tire dashboard and the RLI request are all skipped for this
            // vehicle.
            if (dgGridViewVehicles["Output2", dgGridViewVehicles.SelectedRows[0].Index].Value == null)
            {
                return;
            }

            lblOutput2_Panel.ForeColor = Color.Gray;
            panelOutput2_Panel.BackColor = Color.White;
            objResourceImage =
                Properties.Resources.ResourceManager.GetObject("electric-switch_24x24");
            // Output2 '1' shows the closed switch on red. Any other value shows the open switch on
            // white, and the image is chosen before the test so one of the two is always assigned.
            if (dgGridViewVehicles["Output2", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
            {
                lblOutput2_Panel.ForeColor = Colores.text_danger;
                panelOutput2_Panel.BackColor = Colores.bg_danger;
                objResourceImage =
                    Properties.Resources.ResourceManager.GetObject("electric-switch-closed_24x24");
            }

            picOutput2_Panel.Image = (Image)objResourceImage;

            //alguns caminhoes
            if (EsNumerico(
                    dgGridViewVehicles["ConsumoCombustibleDia",
                        dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()))
            {
                // Daily consumption is shown only when EsNumerico accepts it, printing the cell as
                // stored with ' lts'. A value of '0' is grayed, and any other number is black.
                lblConsumoDia_Panel.Text =
                    dgGridViewVehicles["ConsumoCombustibleDia", dgGridViewVehicles.SelectedRows[0].Index]
                        .Value + " lts";

                //alguns caminhões
                if (dgGridViewVehicles["ConsumoCombustibleDia",
                        dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() != "0")
                {
                    lblConsumoDia_Panel.ForeColor = Color.Black;
                    lblConsumoDiaTitulo_Panel.ForeColor = Color.Black;
                }
                else
                {
                    lblConsumoDia_Panel.ForeColor = Color.Gray;
                    lblConsumoDiaTitulo_Panel.ForeColor = Color.Gray;
                }
            }
            else
            {
                lblConsumoDia_Panel.Text = "N/A";
                lblConsumoDia_Panel.ForeColor = Color.Gray;
                lblConsumoDiaTitulo_Panel.ForeColor = Color.Gray;
            }

            //alguns caminhoes
            if (EsNumerico(dgGridViewVehicles["OdometroDia", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()))
            {
                // The daily odometer follows the same rule as daily consumption: not numeric gives
                // N/A, '0' is gray, anything else is black.
                lblOdometroDia_Panel.Text =
                    dgGridViewVehicles["OdometroDia", dgGridViewVehicles.SelectedRows[0].Index].Value +
                    " kms";

                //alguns caminhões
                if (dgGridViewVehicles["OdometroDia", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() !=
                    "0")
                {
                    lblOdometroDia_Panel.ForeColor = Color.Black;
                    lblOdometroDiaTitulo_Panel.ForeColor = Color.Black;
                }
                else
                {
                    lblOdometroDia_Panel.ForeColor = Color.Gray;
                    lblOdometroDiaTitulo_Panel.ForeColor = Color.Gray;
                }
            }
            else
            {
                lblOdometroDia_Panel.Text = "N/A";
                lblOdometroDia_Panel.ForeColor = Color.Gray;
                lblOdometroDiaTitulo_Panel.ForeColor = Color.Gray;
            }



            //Output3 , version 8.8.8
            lblOutput3_Panel.ForeColor = Color.Gray;
            panelOutput3_Panel.BackColor = Color.White;
            objResourceImage =
                Properties.Resources.ResourceManager.GetObject("electric-switch_24x24");
            // Output3 is drawn exactly like Output2. Unlike Output2, a null cell throws at
            // ToString here instead of returning early.
            if (dgGridViewVehicles["Output3", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
            {
                lblOutput3_Panel.ForeColor = Colores.text_danger;
                panelOutput3_Panel.BackColor = Colores.bg_danger;
                objResourceImage =
                    Properties.Resources.ResourceManager.GetObject("electric-switch-closed_24x24");
            }

            picOutput3_Panel.Image = (Image)objResourceImage;


            //Humedad, version 9.0.0.8
            lblHumedad_Panel.Text = "";
            // Up to three humidity values are joined with ', '. Values that are not numeric, or
            // are exactly '-999' or '0', are skipped, so 45, -999 and 50 give '45%, 50%'. The test
            // compares text, so '0.0' still shows.
            if (EsNumerico(dgGridViewVehicles["Humedad1", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()) &&
                //si tiene valor
                dgGridViewVehicles["Humedad1", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() !=
                "-999" && //no sea negativo
                dgGridViewVehicles["Humedad1", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() !=
                "0") //que tenga sentido
            {
                lblHumedad_Panel.Text =
                    dgGridViewVehicles["Humedad1", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() + "%";
                lblHumedad_Panel.ForeColor = Color.Black;
            }

            if (EsNumerico(dgGridViewVehicles["Humedad2", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()) &&
                //si tiene valor
                dgGridViewVehicles["Humedad2", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() !=
                "-999" && //no sea negativo
                dgGridViewVehicles["Humedad2", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() !=
                "0") //que tenga sentido
            {
                // The first accepted value starts the text; later ones are appended with a comma,
                // so the order is always sensor 1, 2, 3.
                if (lblHumedad_Panel.Text == "")
                {
                    lblHumedad_Panel.Text =
                        dgGridViewVehicles["Humedad2", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() +
                        "%";
                }
                else
                {
                    lblHumedad_Panel.Text = lblHumedad_Panel.Text + ", " +
                                            dgGridViewVehicles["Humedad2", dgGridViewVehicles.SelectedRows[0].Index]
                                                .Value.ToString() + "%";
                }

                lblHumedad_Panel.ForeColor = Color.Black;
            }

            if (EsNumerico(dgGridViewVehicles["Humedad3", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()) &&
                //si tiene valor
                dgGridViewVehicles["Humedad3", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() !=
                "-999" && //no sea negativo
                dgGridViewVehicles["Humedad3", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() !=
                "0") //que tenga sentido
            {
                if (lblHumedad_Panel.Text == "")
                {
                    lblHumedad_Panel.Text =
                        dgGridViewVehicles["Humedad3", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() +
                        "%";
                }
                else
                {
                    lblHumedad_Panel.Text = lblHumedad_Panel.Text + ", " +
                                            dgGridViewVehicles["Humedad3", dgGridViewVehicles.SelectedRows[0].Index]
                                                .Value.ToString() + "%";
                }

                lblHumedad_Panel.ForeColor = Color.Black;
            }

            // When no sensor gave a usable value, the label shows N/A in gray. Otherwise its color
            // was already set to black.
            if (lblHumedad_Panel.Text == "")
            {
                lblHumedad_Panel.Text = "N/A";
                lblHumedad_Panel.ForeColor = Color.Gray;
            }

            //ignicion habilitada , version Honduras Belice
            if (dgGridViewVehicles["IgnicionHabilitada", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() ==
                "1")
            {
                // IgnicionHabilitada '1' shows the LED green, '2' shows it red, and any other
                // value hides it.
                lblLEDIgnicionHabilitada.Visible = true;
                lblLEDIgnicionHabilitada.ForeColor = Color.Green;
            }
            else if (dgGridViewVehicles["IgnicionHabilitada", dgGridViewVehicles.SelectedRows[0].Index]
                         .Value.ToString() == "2")
            {
                lblLEDIgnicionHabilitada.Visible = true;
                lblLEDIgnicionHabilitada.ForeColor = Color.Red;
            }
            else
            {
                lblLEDIgnicionHabilitada.Visible = false;
            }

            //detalles de viaje 
            if (dgGridViewVehicles["TripID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "")
            {
                // An empty TripID disables trip details. With a trip but no
                // PermisoViajesMonitoreados, neither branch runs, and the button keeps the state
                // from the previous vehicle.
                cmdDetallesViaje.Enabled = false;
                cmdDetallesViaje.BackColor = Colores.bg_secondary;
                cmdDetallesViaje.ForeColor = Colores.text_secondary;
            }
            else if (GlobalClass.PermisoViajesMonitoreados)
            {
                cmdDetallesViaje.Enabled = true;
                cmdDetallesViaje.BackColor = Colores.bg_success;
                cmdDetallesViaje.ForeColor = Colores.text_success;
            }

            //Presion Baja Llantas version 9.1.8
            lblPresionBajaLlantas_Panel.ForeColor = Color.Gray;
            // The low-tire-pressure panel resets to neutral, then turns red when
            // PresionBajaLlantas is '1'.
            panelPresionBajaLlantas_Panel.BackColor = Color.White;
            //presion baja llantas panel control
            if (dgGridViewVehicles["PresionBajaLlantas", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() ==
                "1")
            {
                lblPresionBajaLlantas_Panel.ForeColor = Colores.text_danger;
                panelPresionBajaLlantas_Panel.BackColor = Colores.bg_danger;
            }

            //tiempo conduccion
            lblTiempoConduccion_Panel.ForeColor = Color.Gray;
            panelTiempoConduccion_Panel.BackColor = Color.White;
            // TiempoConduccion is in minutes: hours are truncated and minutes are the remainder,
            // so 275 shows '4 hrs 35 min'. Fractions stay in the minutes, so 90.5 gives '1 hrs
            // 30.5 min'.
            Horas = Math.Truncate(
                double.Parse(dgGridViewVehicles["TiempoConduccion", dgGridViewVehicles.SelectedRows[0].Index].Value
                    .ToString()) / 60);
            Minutos = double.Parse(
                          dgGridViewVehicles["TiempoConduccion", dgGridViewVehicles.SelectedRows[0].Index].Value
                              .ToString()) %
                      60;

            lblTiempoConduccion_Panel.Text = Horas + " hrs " + Minutos + " min";

            // Above 999 hours only the hours are shown, and the warning and danger checks are
            // skipped, so the panel stays gray.
            if (Horas > 999)
            {
                lblTiempoConduccion_Panel.Text = Horas + " hrs";
            }
            else
            {
                if (Horas > 0)
                {
                    lblTiempoConduccion_Panel.Text = Horas + " hrs " + Minutos + " min";
                }
                else
                {
                    lblTiempoConduccion_Panel.Text = Minutos + " min";
                }

                // The driving-time thresholds work on total minutes: above 270 is warning and
                // above 300 is danger. For example, 275 is warning and 310 is danger.
                if (double.Parse(
                        dgGridViewVehicles["TiempoConduccion", dgGridViewVehicles.SelectedRows[0].Index].Value
                            .ToString()) > 270)
                {
                    lblTiempoConduccion_Panel.ForeColor = Colores.text_warning;
                    panelTiempoConduccion_Panel.BackColor = Colores.bg_warning;
                }

                if (double.Parse(
                        dgGridViewVehicles["TiempoConduccion", dgGridViewVehicles.SelectedRows[0].Index].Value
                            .ToString()) > 300)
                {
                    lblTiempoConduccion_Panel.ForeColor = Colores.text_danger;
                    panelTiempoConduccion_Panel.BackColor = Colores.bg_danger;
                }
            }

            //concretos
            lblEstatusViaje_Panel.Text =
                dgGridViewVehicles["Estatus2Desc", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
            // The concrete-trip colors are chosen from the description text itself, so the same
            // wording always gets the same pair of colors.
            lblEstatusViaje_Panel.ForeColor = Function.GetConcreteTripForeColor(lblEstatusViaje_Panel.Text);
            panelEstatusViaje_Panel.BackColor = Function.GetConcreteTripBackColor(lblEstatusViaje_Panel.Text);

            //mostrar el pin de la unidad en el panel de control
            lblSIMUnidad.Text =
                dgGridViewVehicles["PIN", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();

            //Anti Jammer Equipped , version 12.8.7
            lblEquipadoAntiJammer_Panel.ForeColor = Colores.text_muted;
            // Both equipment badges start muted and turn green only when the helper accepts the
            // cell's value; a null cell keeps them muted.
            lblEquipadoAntiJammer_Panel.BackColor = Colores.bg_muted;
            if (dgGridViewVehicles["EquipadoAntiJammer", dgGridViewVehicles.SelectedRows[0].Index].Value != null &&
                Function.IsAntiJammerEquipped(dgGridViewVehicles["EquipadoAntiJammer",
                                                  dgGridViewVehicles.SelectedRows[0].Index]
                                              .Value.ToString()))
            {
                lblEquipadoAntiJammer_Panel.ForeColor = Colores.text_success;
                lblEquipadoAntiJammer_Panel.BackColor = Colores.bg_success;
            }

            //Anti Theft Equipped , version 12.8.7
            lblEquipadoAntiAsalto_Panel.ForeColor = Colores.text_muted;
            lblEquipadoAntiAsalto_Panel.BackColor = Colores.bg_muted;
            if (dgGridViewVehicles["EquipadoAntiAsalto", dgGridViewVehicles.SelectedRows[0].Index].Value != null)
            {
                if (Function.IsAntiTheftEquipped(dgGridViewVehicles["EquipadoAntiAsalto", dgGridViewVehicles.SelectedRows[0].Index]
                                                .Value.ToString()))
                {
                    lblEquipadoAntiAsalto_Panel.ForeColor = Colores.text_success;
                    lblEquipadoAntiAsalto_Panel.BackColor = Colores.bg_success;
                }
            }

            //tire pressure dashboard
            if (VentanaDashboardLlantas is { IsDisposed: false })
            {
                // The tire dashboard is reinitialized only when the selected vehicle differs from
                // the one it shows. The ID is compared before lblUnitID is overwritten, so this
                // order is what detects a vehicle change. Labels and tire data are then refreshed
                // on every call.
                if (VentanaDashboardLlantas.lblUnitID.Text !=
                    dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString())
                {
                    VentanaDashboardLlantas.IniciarDashboardLlantas();
                }

                VentanaDashboardLlantas.lblUnitID.Text =
                    dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                VentanaDashboardLlantas.lblTipoVehiculo.Text =
                    dgGridViewVehicles["Icono_Nuevo", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                VentanaDashboardLlantas.lblUnidad.Text = dgGridViewVehicles["NumeroEconomico",
                                                             dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() +
                                                         "  [ " + dgGridViewVehicles["Vehicle_ID",
                                                             dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() + " ]";

                VentanaDashboardLlantas.ActualizarDashboardLlantas(dgGridViewVehicles["InformacionLlantas",
                        dgGridViewVehicles.SelectedRows[0].Index].Value.ToString(),
                    dgGridViewVehicles["LlantasConfiguradas",
                        dgGridViewVehicles.SelectedRows[0].Index].Value.ToString());
            }

            // The RLI request for the selected vehicle is the last step. Like the other sends, it
            // is skipped without queuing unless CtlState is 7, and it is never reached when
            // Output2 was null.
            if (objWinsock.CtlState == 7)
            {
                objWinsock.SendData(
                    ComandosTCP.GetRLI(dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index]
                        .Value.ToString())); // directiva
            }
        }

        /// <summary>
        /// Asks the reverse geocoder for the address of the selected unit while its
        /// LocalizacionVehiculo cell is still empty. The answer goes through
        /// ResultadoReverseGeocodingVivo, like the live updates. Nothing is asked while a location
        /// report is being built, and any failure leaves the cell as it was.
        /// </summary>
        private async void ActualizarGeocoding()
        {
            try
            {
                if (GenerandoReporteLocalizacion)
                    return;

                int fila = dgGridViewVehicles.SelectedRows[0].Index;
                if (dgGridViewVehicles["LocalizacionVehiculo", fila].Value != null && dgGridViewVehicles["LocalizacionVehiculo", fila].Value.ToString().Trim() != "")
                    return;

                // Datos holds longitude in field 0 and latitude in field 1.
                string[] strDatos = dgGridViewVehicles["Datos", fila].Value.ToString().Split(Separador);
                string strUnidad = dgGridViewVehicles["Vehicle_ID", fila].Value.ToString().Trim();
                string strUbicacionUnidad = await objGeocoding.ReverseGeocoding(httpClient, strDatos[1], strDatos[0]);
                ResultadoReverseGeocodingVivo(strDatos[1], strDatos[0], strUbicacionUnidad, strUnidad);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Temperature readings of sensors 1 to 3 on their panels, rounded to one decimal.
        /// </summary>
        private void GaugeTemperatura1(double Valor)
        {
            lblTemperatura1_Panel.Text = Math.Round(Valor, 1) + " C";
        }

        private void GaugeTemperatura2(double Valor)
        {
            lblTemperatura2_Panel.Text = Math.Round(Valor, 1) + " C";
        }

        private void GaugeTemperatura3(double Valor)
        {
            lblTemperatura3_Panel.Text = Math.Round(Valor, 1) + " C";
        }

        /// <summary>
        /// Charge of a temperature probe's battery: the percentage and its battery picture, or
        /// "N/A" with the empty battery when the value is not a number (history rows carry none).
        /// </summary>
        private void GaugeBateriaTemperatura(Label lblBateria, PictureBox picBateria, string Valor)
        {
            if (Function.IsNumeric(Valor))
            {
                double porcentaje = double.Parse(Valor);
                lblBateria.Text = Math.Round(porcentaje, 0) + "%";
                picBateria.Image = Function.GetBatteryIcon(porcentaje);
            }
            else
            {
                lblBateria.Text = "N/A";
                picBateria.Image = Properties.Resources.battery_outline_24x24;
            }
        }

        /// <summary>
        /// Battery level of a tank slot: the "N %" text, the bar inside its gauge panel and the
        /// battery picture.
        /// </summary>
        private void GaugeBateria(Label lblValor, Label lblBarra, PictureBox picBateria, int Porcentaje)
        {
            lblValor.Text = Porcentaje + " %";
            GaugeCombustible(lblBarra, (Panel)lblBarra.Parent, Porcentaje);
            picBateria.Image = Function.GetBatteryIcon(Porcentaje);
        }

        /// <summary>
        /// Fills a bar gauge: the bar label takes the given percentage (0 to 100) of its panel's
        /// width, green above 60 %, orange above 20 % and red below.
        /// </summary>
        private void GaugeCombustible(Label lblBarra, Panel panelBarra, int Porcentaje)
        {
            int nivel = Math.Max(0, Math.Min(100, Porcentaje));
            lblBarra.Width = panelBarra.ClientSize.Width * nivel / 100;
            if (nivel > 60)
                lblBarra.BackColor = Color.FromArgb(0, 192, 0);
            else if (nivel > 20)
                lblBarra.BackColor = Color.DarkOrange;
            else
                lblBarra.BackColor = Color.Red;
        }
    }
}
