/*
 * Refreshes the vehicle monitoring panel from the row selected in dgGridViewVehicles. Named cells,
 * and the Datos string split on Separador into strDatosArray, become label texts, colours, icons
 * and visible panels. Along the way it moves the Street View window, the vehicle simulator window
 * and the map to the unit, updates an open tyre dashboard, and sends RCM, RCI and RLI requests
 * through objWinsock, each only while the socket is connected. The blocks share form fields
 * instead of locals (strDatosArray, dblTempValor, objResourceImage, strComando, strEstatus, Horas,
 * Minutos), so each block relies on what was set just before it. Several labels, lblAlertas_Panel
 * above all, are first reset to a neutral state and then overwritten by later checks, so the last
 * matching check decides what is shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SyraRen.NET
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public partial class frmMainMenu : System.Windows.Forms.Form
    {
        /// <summary>
        /// Refreshes every part of the monitoring panel from the selected grid row. It also pushes
        /// the position to the Street View and simulator windows, centres the map, and sends data
        /// requests over the Winsock connection. Each block reads cells by column name, so renaming
        /// a grid column silently breaks the matching block. Many blocks have no try/catch, and a
        /// missing or non-numeric cell there ends the whole refresh early.
        /// </summary>
        private async void ActualizarPanelControl()
        {
            // Without a selected row nothing is read, sent or changed, and every control keeps
            // what the previous refresh gave it. Every cell read below looks up
            // SelectedRows[0].Index again on each access instead of caching it in a local.
            if (dgGridViewVehicles.SelectedRows.Count > 0)
            {
                // If the only row in the grid is not a search match (Encontrado false), the panel
                // keeps its previous contents and nothing is sent to the server.
                if (Encontrado == false && dgGridViewVehicles.RowCount == 1)
                {
                    // Leaving here also skips ActualizarGeocoding and every request to the server
                    // for that row.
                    return;
                }

                // From here on, the selected row must hold every column the blocks read. Any cell
                // read without a null check must hold a value, or its ToString throws.
                if (dgGridViewVehicles.RowCount > 0)
                {
                    // Geocoding is refreshed first, before any cell is read, so it still runs even
                    // if a later block throws.
                    ActualizarGeocoding();

                    // Ubicación
                    try
                    {
                        // A null location leaves the previous text in place. Only an exception
                        // clears both labels.
                        if (dgGridViewVehicles["LocalizacionVehiculo", dgGridViewVehicles.SelectedRows[0].Index].Value != null)
                        {
                            // The location text goes to both the last-location button and the
                            // panel label, so after a successful read the two always show the same
                            // string.
                            cmdLastLocation.Text = dgGridViewVehicles["LocalizacionVehiculo", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                            lblUbicacion_Panel.Text = dgGridViewVehicles["LocalizacionVehiculo", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                        }
                    }
                    catch
                    {
                        cmdLastLocation.Text = "";
                        lblUbicacion_Panel.Text = "";
                    }

                    // This try covers only the geofence text, so an exception inside it leaves the
                    // placeholder and the refresh carries on with the next block.
                    try
                    {
                        // "Geocercas" is the placeholder. It is set before the read so a null
                        // cell, an empty cell or an exception all end up showing it.
                        cmdDentroGeocercas_Panel.Text = "Geocercas";
                        if (dgGridViewVehicles["Geocercas", dgGridViewVehicles.SelectedRows[0].Index].Value != null)
                        {
                            // Geofence names arrive separated by "<BR>" and are shown one per line
                            // on the button.
                            cmdDentroGeocercas_Panel.Text = dgGridViewVehicles["Geocercas", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString().Replace("<BR>", "\n").Trim();
                            // Trim runs before the empty test. A cell holding only "<BR>" becomes
                            // "\n", trims to "" and falls back to the placeholder.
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

                    // Servicios Street View y Simulador de Vehiculos
                    if (chkCenterVehicle.Checked == true)
                    {
                        // Datos is one delimited string, split on Separador. Index 1 is latitude
                        // and index 0 is longitude, so the pair is swapped when passed to the
                        // scripts. Datos is split again further down because these views are only
                        // fed while chkCenterVehicle is checked.
                        strDatosArray = dgGridViewVehicles["Datos", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString().Split(Separador);

                        // Street View
                        if (VentanaStreetView != null)
                        {
                            // A closed window keeps its non-null reference but reports IsDisposed,
                            // so both checks must pass before anything is called on it.
                            if (!VentanaStreetView.IsDisposed)
                            {
                                // Which yaw is sent is decided on each refresh by the checkbox on
                                // the Street View window itself, not by a setting on this form.
                                if (VentanaStreetView.chkHeadingAutomatico.Checked == true)
                                {
                                    // With automatic heading on, the grid's Heading cell is passed
                                    // as the yaw. int.Parse throws if Heading is empty or
                                    // non-numeric.
                                    GlobalClass.LatStreetView = strDatosArray[1];
                                    // The coordinates are stored in GlobalClass as the text taken
                                    // from Datos, without parsing, and that text is what the
                                    // script call receives.
                                    GlobalClass.LonStreetView = strDatosArray[0];
                                    GlobalClass.YAWStreetView = int.Parse(dgGridViewVehicles["Heading", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString());
                                    // The script gets latitude, longitude and yaw in that order,
                                    // taken from the GlobalClass fields just set.
                                    VentanaStreetView.executeScript("EstablecerUbicacion", GlobalClass.LatStreetView, GlobalClass.LonStreetView, GlobalClass.YAWStreetView);
                                }
                                else
                                {
                                    GlobalClass.LatStreetView = strDatosArray[1];
                                    GlobalClass.LonStreetView = strDatosArray[0];
                                    // A yaw of -1 tells the page script to keep its current
                                    // heading and move only the position.
                                    GlobalClass.YAWStreetView = -1; // Indica que no actualice heading
                                    VentanaStreetView.executeScript("EstablecerUbicacion", GlobalClass.LatStreetView, GlobalClass.LonStreetView, GlobalClass.YAWStreetView);
                                }
                            }
                        }

                        // Simulador de Vehículos
                        if (VentanaSimuladorCarro != null)
                        {
                            // The simulator window is checked the same way as Street View. Either
                            // window, both or neither can be open, and each is fed on its own.
                            if (!VentanaSimuladorCarro.IsDisposed)
                            {
                                if (VentanaSimuladorCarro.chkHeadingAutomatico.Checked == true)
                                {
                                    // The simulator keeps its own GlobalClass fields, apart from
                                    // the Street View ones, so feeding one window does not change
                                    // what the other was sent.
                                    GlobalClass.LatSimuladorCarro = strDatosArray[1];
                                    GlobalClass.LonSimuladorCarro = strDatosArray[0];
                                    // The yaw is parsed from the grid again instead of being
                                    // reused from the Street View fields, so the simulator gets
                                    // the heading even when the Street View window is closed.
                                    GlobalClass.YAWSimuladorCarro = int.Parse(dgGridViewVehicles["Heading", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString());
                                    // This mirrors the Street View block but calls the simulator's
                                    // own script function with the simulator's global fields.
                                    VentanaSimuladorCarro.executeScript("EstablecerUbicacionSimulador", GlobalClass.LatSimuladorCarro, GlobalClass.LonSimuladorCarro, GlobalClass.YAWSimuladorCarro);
                                }
                                else
                                {
                                    GlobalClass.LatSimuladorCarro = strDatosArray[1];
                                    GlobalClass.LonSimuladorCarro = strDatosArray[0];
                                    GlobalClass.YAWSimuladorCarro = -1; // Indica que no actualice heading
                                    VentanaSimuladorCarro.executeScript("EstablecerUbicacionSimulador", GlobalClass.LatSimuladorCarro, GlobalClass.LonSimuladorCarro, GlobalClass.YAWSimuladorCarro);
                                }
                            }
                        }
                    }

                    // Mostrar los paneles del producto normal
                    if (GlobalClass.VistaServiciosCementos == false)
                    {
                        // These panels are only ever shown here, never hidden. Hiding them for the
                        // cement view must be done elsewhere.
                        panelDoorOpen_Panel.Visible = true;
                        panelGlobalInput_Panel.Visible = true;
                        panelPanicAlarm_Panel.Visible = true;
                    }

                    // Only the exact text "Spanish" selects Spanish here; any other value falls to
                    // English. The odometer block tests for "English", so an Idioma that is
                    // neither gives English alert texts with kilometres.
                    if (GlobalClass.Idioma == "Spanish")
                    {
                        // The alert label is reset to its neutral text and colours on every
                        // refresh. The alert checks further down then overwrite it only when a
                        // flag is "1".
                        lblAlertas_Panel.Text = "Alertas";
                    }
                    else
                    {
                        lblAlertas_Panel.Text = "Alerts";
                    }

                    // The neutral colours are set unconditionally, so a vehicle with no alerts
                    // never inherits the red panel of the previously selected one.
                    lblAlertas_Panel.ForeColor = System.Drawing.Color.Gray;
                    panelAlertas_Panel.BackColor = System.Drawing.Color.White;

                    // Panel Ignición
                    if (dgGridViewVehicles["Clase", dgGridViewVehicles.SelectedRows[0].Index].Value == null)
                    {
                        // A null Clase skips the CAN bus requests, the ignition and D0 panel
                        // choice and the Clase range check. Only the elapsed-time colour is reset.
                        lblElapsedTime_Panel.ForeColor = System.Drawing.Color.Black;
                    }
                    else
                    {
                        // The CAN bus requests are sent either when Clase identifies a CAN bus
                        // device or when AnalogInput is "C". AnalogInput must not be null here, or
                        // ToString throws.
                        if (Function.IsCANbusGPS(dgGridViewVehicles["Clase", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()) ||
                            (dgGridViewVehicles["AnalogInput", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "C"))
                        {
                            // In this branch a null MedicionesCANbus is the only trigger for RCM.
                            // Once the row holds measurements, no RCM is sent from here.
                            if (dgGridViewVehicles["MedicionesCANbus", dgGridViewVehicles.SelectedRows[0].Index].Value == null)
                            {
                                // A CtlState of 7 is the Winsock control's connected state.
                                // SendData is skipped when not connected, and the request is not
                                // queued for later.
                                if (objWinsock.CtlState == 7)
                                {
                                    // The RCM request is sent only while no CAN bus measurements
                                    // are cached in the row.
                                    objWinsock.SendData(SyraRen.NET.Clases.ComandosTCP.GetRCM(dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()));
                                }
                            }

                            // A null ValoresCANbus leads to an immediate RCI for this row, and the
                            // RCI timers are restarted.
                            if (dgGridViewVehicles["ValoresCANbus", dgGridViewVehicles.SelectedRows[0].Index].Value == null)
                            {
                                // strComando is a form field shared with the resend block below.
                                // It is rebuilt from "RCI" each time, so nothing from an earlier
                                // command carries over.
                                strComando = "RCI";
                                // The vehicle ID is right-aligned in a six-character field. For
                                // example, ID "1234" gives "RCI  1234".
                                strComando += ((dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()).PadLeft(6, ' '));

                                if (objWinsock.CtlState == 7)
                                {
                                    objWinsock.SendData(strComando);
                                }

                                // EnviarRCI is cleared and timerRCI restarted, so the block below
                                // sends RCI again only once the flag has been set back to true.
                                EnviarRCI = false;
                                // Because EnviarRCI is false from here on, the resend block below
                                // cannot run in this same refresh, so a first RCI and a resend
                                // never go out together.
                                timerRCI.Start();
                                // Motor must hold a value here, or ToString throws. The countdown
                                // timer is started only for a running engine; with the engine off,
                                // timerRCI still runs but timerRCIReloj is not started here.
                                if (dgGridViewVehicles["Motor", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
                                {
                                    // A Windows Forms timer raises Tick on the UI thread, so
                                    // timerRCIReloj cannot tick before intRCIReloj is assigned on
                                    // the next line.
                                    timerRCIReloj.Start();
                                    // The countdown is in whole seconds. For example, an Interval
                                    // of 30000 ms gives intRCIReloj = 30.
                                    intRCIReloj = (timerRCI.Interval / 1000);
                                }
                            }

                            // This is the periodic resend path. It runs on later refreshes even
                            // when ValoresCANbus is already filled, and it restarts the same
                            // timers.
                            if (EnviarRCI == true)
                            {
                                // The resend repeats the RCM check too, so RCM goes out with each
                                // RCI resend for as long as the row has no CAN bus measurements.
                                if (dgGridViewVehicles["MedicionesCANbus", dgGridViewVehicles.SelectedRows[0].Index].Value == null)
                                {
                                    if (objWinsock.CtlState == 7)
                                    {
                                        objWinsock.SendData(SyraRen.NET.Clases.ComandosTCP.GetRCM(dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()));
                                    }
                                }

                                strComando = "RCI";
                                strComando += ((dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()).PadLeft(6, ' '));

                                if (objWinsock.CtlState == 7)
                                {
                                    objWinsock.SendData(strComando);
                                }

                                // Clearing the flag again means one resend each time EnviarRCI
                                // becomes true, however many refreshes happen in between.
                                EnviarRCI = false;
                                // The resend restarts timerRCI the same way as the first request,
                                // so its interval is counted again from this send.
                                timerRCI.Start();
                                if (dgGridViewVehicles["Motor", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
                                {
                                    timerRCIReloj.Start();
                                    // Interval is an int, so the division truncates. 45500 ms
                                    // gives 45, and any Interval under 1000 gives 0.
                                    intRCIReloj = (timerRCI.Interval / 1000);
                                }
                            }
                        }

                        // Panel Ignición
                        panelIgnicion_Panel.Visible = true;
                        // Ignition is the default. When a D0 sensor name is present, the D0 panel
                        // replaces the ignition panel.
                        lblElapsedTime_Panel.Visible = true;
                        // SensorD0 is checked for null before ToString, so a missing cell keeps
                        // the ignition panel.
                        if (dgGridViewVehicles["SensorD0", dgGridViewVehicles.SelectedRows[0].Index].Value != null)
                        {
                            if (dgGridViewVehicles["SensorD0", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() != "")
                            {
                                // Mostrar el Panel de la Entrada D0 y ocultar el de ignición
                                panelIgnicion_Panel.Visible = false;
                                panelSensorD0_Panel.Visible = true;
                            }
                        }

                        // ASSETS
                        if (int.Parse(dgGridViewVehicles["Clase", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()) > 2 && int.Parse(dgGridViewVehicles["Clase", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()) < 10)
                        {
                            // Clase is parsed as an int here. Values 3 to 9 take this branch: "5"
                            // does, "2" and "10" do not. A non-numeric Clase throws and ends the
                            // refresh.
                            lblElapsedTime_Panel.ForeColor = SyraRen.NET.Clases.Colores.text_muted;
                            lblOdometro_Panel.Text = "0 kms";
                            lblTrip_Panel.Text = "0 kms";
                        }
                        else
                        {
                            lblElapsedTime_Panel.ForeColor = System.Drawing.Color.Black;
                        }
                    }

                    //obtener tipos de sensores de gasolina
                    if ((dgGridViewVehicles["AnalogInput", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()) == "2")
                    {
                        // Code "2" shows the fuel panel for slot 1. The checks that follow can
                        // still switch it, because each later match overwrites all three Visible
                        // flags.
                        panelCombustible1_Panel.Visible = true;
                        panelBateria1_Panel.Visible = false;
                        panelTemperatura1_Panel.Visible = false;
                    }

                    // When AnalogInput matches none of the codes or helpers checked here, the
                    // three slot 1 panels keep the visibility left by the previously selected
                    // vehicle.
                    if (Function.IsFuelSensor(dgGridViewVehicles["AnalogInput", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()) ||
                        Function.IsBatterySensor(dgGridViewVehicles["AnalogInput", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()))
                    {
                        // Both a fuel and a battery sensor lead to the fuel panel first. The
                        // battery panel is chosen only by the Clase or code "3" test inside the
                        // try.
                        panelCombustible1_Panel.Visible = true;
                        panelBateria1_Panel.Visible = false;
                        panelTemperatura1_Panel.Visible = false;

                        // Clase is tested first. A null Clase throws on ToString and a non-numeric
                        // one on int.Parse, and either way the AnalogInput "3" test is never
                        // reached, so the fuel panel stays.
                        try
                        {
                            // Clase 3 or AnalogInput "3" switches slot 1 from the fuel panel to
                            // the battery panel.
                            if (int.Parse(dgGridViewVehicles["Clase", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()) == 3 ||
                                (dgGridViewVehicles["AnalogInput", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "3"))
                            {
                                panelCombustible1_Panel.Visible = false;
                                panelBateria1_Panel.Visible = true;
                                panelTemperatura1_Panel.Visible = false;
                            }
                        }
                        catch
                        {
                        }
                    }

                    // The temperature check runs last for slot 1, so a code that the temperature
                    // helper also accepts ends on the temperature panel.
                    if (Function.IsTemperatureSensor(dgGridViewVehicles["AnalogInput", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()))
                    {
                        panelCombustible1_Panel.Visible = false;
                        panelBateria1_Panel.Visible = false;
                        panelTemperatura1_Panel.Visible = true;
                    }

                    if ((dgGridViewVehicles["AnalogInput2", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()) == "2")
                    {
                        panelCombustible2_Panel.Visible = true;
                        panelBateria2_Panel.Visible = false;
                        panelTemperatura2_Panel.Visible = false;
                    }

                    // For inputs 2 and 3, the codes "0", "2" and "3" are handled inline rather
                    // than through IsFuelSensor and IsBatterySensor. Code "3" means battery.
                    if ((dgGridViewVehicles["AnalogInput2", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()) == "0" ||
                        (dgGridViewVehicles["AnalogInput2", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()) == "3" ||
                        (dgGridViewVehicles["AnalogInput2", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()) == "2")
                    {
                        // For slot 2, code "0" is treated as fuel along with "2", and "3" then
                        // switches to battery. The separate "2" check above sets the same flags,
                        // so "2" reaches the fuel panel either way.
                        panelCombustible2_Panel.Visible = true;
                        panelBateria2_Panel.Visible = false;
                        panelTemperatura2_Panel.Visible = false;

                        try
                        {
                            if ((dgGridViewVehicles["AnalogInput2", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()) == "3")
                            {
                                panelCombustible2_Panel.Visible = false;
                                panelBateria2_Panel.Visible = true;
                                panelTemperatura2_Panel.Visible = false;
                            }
                        }
                        catch
                        {
                        }
                    }

                    if (Function.IsTemperatureSensor(dgGridViewVehicles["AnalogInput2", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()))
                    {
                        panelCombustible2_Panel.Visible = false;
                        panelBateria2_Panel.Visible = false;
                        panelTemperatura2_Panel.Visible = true;
                    }

                    if ((dgGridViewVehicles["AnalogInput3", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()) == "2")
                    {
                        panelCombustible3_Panel.Visible = true;
                        panelBateria3_Panel.Visible = false;
                        panelTemperatura3_Panel.Visible = false;
                    }

                    // Slot 3 applies the same codes as slot 2, reading AnalogInput3 and switching
                    // its own three panels.
                    if ((dgGridViewVehicles["AnalogInput3", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()) == "0" ||
                        (dgGridViewVehicles["AnalogInput3", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()) == "3" ||
                        (dgGridViewVehicles["AnalogInput3", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()) == "2")
                    {
                        panelCombustible3_Panel.Visible = true;
                        panelBateria3_Panel.Visible = false;
                        panelTemperatura3_Panel.Visible = false;

                        try
                        {
                            if ((dgGridViewVehicles["AnalogInput3", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()) == "3")
                            {
                                panelCombustible3_Panel.Visible = false;
                                panelBateria3_Panel.Visible = true;
                                panelTemperatura3_Panel.Visible = false;
                            }
                        }
                        catch
                        {
                        }
                    }

                    if (Function.IsTemperatureSensor(dgGridViewVehicles["AnalogInput3", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()))
                    {
                        panelCombustible3_Panel.Visible = false;
                        panelBateria3_Panel.Visible = false;
                        panelTemperatura3_Panel.Visible = true;
                    }

                    // LOOP - Cambiar apariencia de geocercas
                    strDatosArray = dgGridViewVehicles["Datos", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString().Split(Separador);

                    // Each zone branch first checks the current colour, so the image is only
                    // reloaded when the state actually changes. The branches run in order, and
                    // high risk (index 7) is applied last, so it wins over safe zone.
                    if (strDatosArray[10] != "1" && strDatosArray[7] != "1" && panelDentroGeoCercaRiesgoAlto_Panel.BackColor != System.Drawing.Color.White)
                    {
                        // Fuera de zonas
                        lblDentroGeoCercaRiesgoAlto_Panel.ForeColor = System.Drawing.Color.Gray;
                        // Datos must have at least 11 fields, because index 10 is read here
                        // without a guard. The outside-zone state reuses the safe zone's
                        // check-marker icon, so only the text and colours tell them apart.
                        lblDentroGeoCercaRiesgoAlto_Panel.Text = "Zona";
                        panelDentroGeoCercaRiesgoAlto_Panel.BackColor = System.Drawing.Color.White;
                        objResourceImage = SyraRen.NET.Properties.Resources.ResourceManager.GetObject("map-marker-check-outline_24x24");
                        picDentroGeoCercaRiesgoAlto_Panel.Image = (System.Drawing.Image)objResourceImage;
                    }

                    // Index 10 "1" with index 7 "0" skips the outside-zone branch (index 10 is
                    // "1"), sets the safe-zone look here, and skips the high-risk branch.
                    if (strDatosArray[10] == "1" && panelDentroGeoCercaRiesgoAlto_Panel.BackColor != SyraRen.NET.Clases.Colores.bg_success)
                    {
                        // En zona segura
                        lblDentroGeoCercaRiesgoAlto_Panel.ForeColor = SyraRen.NET.Clases.Colores.text_success;
                        lblDentroGeoCercaRiesgoAlto_Panel.Text = "Zona Segura";
                        panelDentroGeoCercaRiesgoAlto_Panel.BackColor = SyraRen.NET.Clases.Colores.bg_success;
                        objResourceImage = SyraRen.NET.Properties.Resources.ResourceManager.GetObject("map-marker-check-outline_24x24");
                        picDentroGeoCercaRiesgoAlto_Panel.Image = (System.Drawing.Image)objResourceImage;
                    }

                    // This condition checks the label's BackColor, while the branch sets the
                    // panel's BackColor and the label's ForeColor.
                    if (strDatosArray[7] == "1" && lblDentroGeoCercaRiesgoAlto_Panel.BackColor != SyraRen.NET.Clases.Colores.text_danger)
                    {
                        // En zona de Riesgo Alto
                        lblDentroGeoCercaRiesgoAlto_Panel.ForeColor = SyraRen.NET.Clases.Colores.text_danger;
                        lblDentroGeoCercaRiesgoAlto_Panel.Text = "Zona Riesgo";
                        panelDentroGeoCercaRiesgoAlto_Panel.BackColor = SyraRen.NET.Clases.Colores.bg_danger;
                        objResourceImage = SyraRen.NET.Properties.Resources.ResourceManager.GetObject("map-marker-alert-outline_24x24");
                        picDentroGeoCercaRiesgoAlto_Panel.Image = (System.Drawing.Image)objResourceImage;
                    }

                    // Centrar el mapa en la unidad
                    if (chkCenterVehicle.Checked == true)
                    {
                        // The map receives latitude first (index 1), then longitude (index 0). A
                        // zoom of 0 is passed to setCenterAndZoom.
                        executeScript("setCenterAndZoom", strDatosArray[1], strDatosArray[0], 0);
                    }

                    // Última Transmisión
                    try
                    {
                        // These captions are set before anything in the try can throw, so both are
                        // visible after every refresh that reaches this block.
                        lblUltimaTransmision.Visible = true;
                        label27.Visible = true;
                        // Fecha and Hora are joined with a single space. The same text goes into
                        // two labels and is then parsed back into startTime.
                        lblDate.Text = dgGridViewVehicles["Fecha", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() + " " + dgGridViewVehicles["Hora", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                        lblFecha_Panel.Text = dgGridViewVehicles["Fecha", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() + " " + dgGridViewVehicles["Hora", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                        // The timestamp is parsed from the label text with the current culture's
                        // date format. A parse failure skips the rest of this block, and the
                        // catch shows the elapsed text as "N/A" in neutral colours with the
                        // current coordinates.
                        startTime = DateTime.Parse(lblDate.Text);
                        // The span is the local time now minus the parsed timestamp. A timestamp
                        // later than now gives a negative span, which passes neither threshold and
                        // keeps the success colours.
                        endTime = DateTime.Now;
                        span = endTime.Subtract(startTime);

                        // The success colours are set first and the thresholds below overwrite
                        // them. A span of exactly 30 minutes stays on success because the tests
                        // are strict.
                        lblTranscurrido2.ForeColor = SyraRen.NET.Clases.Colores.text_muted;
                        lblTranscurrido_Panel.ForeColor = SyraRen.NET.Clases.Colores.text_success;
                        panelTranscurrido_Panel.BackColor = SyraRen.NET.Clases.Colores.bg_success;

                        // The thresholds are checked in rising order, so the later one overwrites
                        // the earlier. For example, 45 minutes shows warning, and 200 minutes ends
                        // on danger.
                        if (span.TotalMinutes > 30)
                        {
                            lblTranscurrido2.ForeColor = SyraRen.NET.Clases.Colores.text_orange;
                            lblTranscurrido_Panel.ForeColor = SyraRen.NET.Clases.Colores.text_warning;
                            panelTranscurrido_Panel.BackColor = SyraRen.NET.Clases.Colores.bg_warning;
                        }

                        if (span.TotalMinutes > 180)
                        {
                            lblTranscurrido2.ForeColor = SyraRen.NET.Clases.Colores.text_danger;
                            lblTranscurrido_Panel.ForeColor = SyraRen.NET.Clases.Colores.text_danger;
                            panelTranscurrido_Panel.BackColor = SyraRen.NET.Clases.Colores.bg_danger;
                        }

                        // Function.MinutesToString receives the fractional TotalMinutes, not a
                        // rounded value, for both elapsed labels.
                        lblTranscurrido2.Text = Function.MinutesToString(span.TotalMinutes);
                        lblTranscurrido_Panel.Text = Function.MinutesToString(span.TotalMinutes);
                        // Coordinates are shown latitude first: index 1 "10.5" and index 0
                        // "-20.25" give "10.5, -20.25".
                        cmdCoordenadasUltimaTransmision.Text = strDatosArray[1] + ", " + strDatosArray[0];
                    }
                    catch
                    {
                        lblTranscurrido2.ForeColor = System.Drawing.Color.Gray;
                        lblTranscurrido_Panel.ForeColor = System.Drawing.Color.Gray;
                        panelTranscurrido_Panel.BackColor = System.Drawing.Color.White;
                        lblTranscurrido2.Text = "N/A";
                        lblTranscurrido_Panel.Text = "N/A";
                        cmdCoordenadasUltimaTransmision.Text = strDatosArray[1] + ", " + strDatosArray[0];
                    }

                    // Velocidad
                    lblVelocidad_Panel.Text = System.Math.Round(double.Parse(strDatosArray[3]), 0).ToString() + "\nkm/h";
                    // Math.Round without a mode rounds halves to even, so 62.5 km/h shows 62 and
                    // 63.5 shows 64. For mph, 100 km/h / 1.609344 = 62.14, shown as 62. A
                    // non-numeric speed throws outside any try and ends the refresh.
                    lblVelocidadMPH_Panel.Text = System.Math.Round(double.Parse(strDatosArray[3]) / 1.609344, 0).ToString() + "\nmph";

                    // Odómetro
                    if (GlobalClass.Idioma == "English")
                    {
                        // The odometer is index 6 of Datos, in km. The trip is the distance since
                        // UltimoOdometro. For example, 1000 km and 900 km give 62.14 mi.
                        lblOdometro_Panel.Text = System.Math.Round(double.Parse(strDatosArray[6]) / 1.609344, 2).ToString() + " mi";
                        lblTrip_Panel.Text = System.Math.Round(double.Parse(strDatosArray[6]) / 1.609344 - double.Parse(dgGridViewVehicles["UltimoOdometro", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()) / 1.609344, 2).ToString() + " mi";
                    }
                    else
                    {
                        // Only the odometer is rounded to whole kilometres: 12345.6 shows 12346.
                        // In either language, a reading below UltimoOdometro gives a negative
                        // trip, which the Replace below turns positive: 900 and 1000 km show "100
                        // kms".
                        lblOdometro_Panel.Text = System.Math.Round(double.Parse(strDatosArray[6]), 0).ToString() + " kms";
                        // In kilometres the trip is not rounded, so any decimals from the two
                        // cells appear as they are.
                        lblTrip_Panel.Text = (double.Parse(strDatosArray[6]) - double.Parse(dgGridViewVehicles["UltimoOdometro", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString())).ToString() + " kms";
                    }

                    // Remover el signo negativo por si hay algún problema con el odómetro
                    lblTrip_Panel.Text = lblTrip_Panel.Text.Replace("-", "");

                    // COMBUSTIBLE
                    // Mostrar ambos idiomas
                    try
                    {
                        // These labels are first written in litres. The English branch below then
                        // replaces them with gallons for fuel sensors.
                        lblCombustible1_Panel.Text = System.Math.Round(double.Parse(dgGridViewVehicles["ActualGas", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()), 0).ToString() + " lts";

                        // dblTempValor is a shared field. From here it holds slot 1's reading
                        // rounded to two decimals and feeds both gauges, until slot 2 overwrites
                        // it.
                        dblTempValor = System.Math.Round(double.Parse(dgGridViewVehicles["ActualGas", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()), 2);
                        GaugeTemperatura1(dblTempValor);
                        // BateriaTemperatura1 must hold a value. A null cell throws here, and the
                        // catch then skips the battery gauge, the "N/A" step and the gallons step,
                        // so the label stays in litres.
                        GaugeBateriaTemperatura(lblBateriaTemperatura1_Panel, picBateriaTemperatura1_Panel, dgGridViewVehicles["BateriaTemperatura1", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString());
                        // The same ActualGas reading feeds the temperature gauge and the battery
                        // gauge, because each slot shows only one of these panels.
                        GaugeBateria(lblBateria1_Panel, lblGauge1Bateria_Panel, picBateria1_Panel, Convert.ToInt32(dblTempValor));

                        if ((dgGridViewVehicles["AnalogInput", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()) == "2")
                        {
                            // Input code "2" has no fuel reading. "N/A" here also stops the
                            // percentage step further down for this slot.
                            lblCombustible1_Panel.Text = "N/A";
                            // With no fuel reading, the gauge is set to 0 here, because the
                            // percentage step further down is the only other place that drives it.
                            GaugeCombustible(lblGauge1Combustible_Panel, panelGauge1Combustible_Panel, 0);
                        }

                        // In English, the litres text is replaced by gallons for fuel sensors
                        // only. Battery and temperature inputs keep the litres text built above.
                        if (Function.IsFuelSensor(dgGridViewVehicles["AnalogInput", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()) && GlobalClass.Idioma == "English")
                        {
                            // There are 3.78541178 litres to a US gallon, so 50 lts shows as 13.21
                            // gal.
                            lblCombustible1_Panel.Text = System.Math.Round(double.Parse(dgGridViewVehicles["ActualGas", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()) / 3.78541178, 2).ToString() + " gal";
                        }
                    }
                    catch
                    {
                    }

                    // Mostrar ambos idiomas
                    try
                    {
                        // Slots 2 and 3 repeat the slot 1 steps with their own cells, labels and
                        // gauges. Each slot has its own try, so a bad cell in one slot does not
                        // stop the others.
                        lblCombustible2_Panel.Text = System.Math.Round(double.Parse(dgGridViewVehicles["ActualGas2", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()), 0).ToString() + " lts";

                        dblTempValor = System.Math.Round(double.Parse(dgGridViewVehicles["ActualGas2", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()), 2);
                        GaugeTemperatura2(dblTempValor);
                        GaugeBateriaTemperatura(lblBateriaTemperatura2_Panel, picBateriaTemperatura2_Panel, dgGridViewVehicles["BateriaTemperatura2", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString());
                        // Convert.ToInt32 rounds halves to even, so a reading of 12.5 reaches the
                        // battery gauge as 12 and 13.5 as 14.
                        GaugeBateria(lblBateria2_Panel, lblGauge2Bateria_Panel, picBateria2_Panel, Convert.ToInt32(dblTempValor));

                        if ((dgGridViewVehicles["AnalogInput2", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()) == "2")
                        {
                            lblCombustible2_Panel.Text = "N/A";
                            GaugeCombustible(lblGauge2Combustible_Panel, panelGauge2Combustible_Panel, 0);
                        }

                        if (Function.IsFuelSensor(dgGridViewVehicles["AnalogInput2", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()) && GlobalClass.Idioma == "English")
                        {
                            // Unlike slot 1, the gallons here are computed from dblTempValor,
                            // which is already rounded to two decimals, not from the raw cell.
                            lblCombustible2_Panel.Text = System.Math.Round(dblTempValor / 3.78541178, 2).ToString() + " gal";
                        }
                    }
                    catch
                    {
                    }

                    // Mostrar ambos idiomas
                    try
                    {
                        lblCombustible3_Panel.Text = System.Math.Round(double.Parse(dgGridViewVehicles["ActualGas3", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()), 0).ToString() + " lts";

                        dblTempValor = System.Math.Round(double.Parse(dgGridViewVehicles["ActualGas3", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()), 2);
                        GaugeTemperatura3(dblTempValor);
                        GaugeBateriaTemperatura(lblBateriaTemperatura3_Panel, picBateriaTemperatura3_Panel, dgGridViewVehicles["BateriaTemperatura3", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString());
                        GaugeBateria(lblBateria3_Panel, lblGauge3Bateria_Panel, picBateria3_Panel, Convert.ToInt32(dblTempValor));

                        if ((dgGridViewVehicles["AnalogInput3", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()) == "2")
                        {
                            lblCombustible3_Panel.Text = "N/A";
                            GaugeCombustible(lblGauge3Combustible_Panel, panelGauge3Combustible_Panel, 0);
                        }

                        if (Function.IsFuelSensor(dgGridViewVehicles["AnalogInput3", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()) && GlobalClass.Idioma == "English")
                        {
                            lblCombustible3_Panel.Text = System.Math.Round(dblTempValor / 3.78541178, 2).ToString() + " gal";
                        }
                    }
                    catch
                    {
                    }

                    // MaxGas
                    if (dgGridViewVehicles["MaxGas", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "")
                    {
                        // An empty MaxGas is written back into the grid as "0", so later refreshes
                        // and any other reader of the row see "0" instead of an empty cell. A null
                        // MaxGas throws on ToString here, outside any try.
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
                        // This test matches only the exact "N/A" text set for input code "2". Any
                        // other text, the gallons text included, goes on to the percentage.
                        if (lblCombustible1_Panel.Text != "N/A")
                        {
                            // The percentage is ActualGas × 100 / MaxGas, rounded. For example, 45
                            // of 60 gives 75%. With MaxGas "0" the division gives infinity,
                            // Convert.ToInt32 throws and the exception is caught. By then the
                            // label already has its bracketed text appended, and the gauge is left
                            // unchanged.
                            dblTempValor = System.Math.Round((double.Parse(dgGridViewVehicles["ActualGas", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()) * 100) / (double.Parse(dgGridViewVehicles["MaxGas", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString())), 0);
                            // The percentage is appended to whatever the label holds, for example
                            // "45 lts [75%]" or, in English, "11.89 gal [75%]".
                            lblCombustible1_Panel.Text += " [" + dblTempValor.ToString() + "%]";
                            // No clamp is applied: ActualGas 66 with MaxGas 60 gives 110, which is
                            // passed to the gauge as it is.
                            GaugeCombustible(lblGauge1Combustible_Panel, panelGauge1Combustible_Panel, Convert.ToInt32(dblTempValor));
                        }
                    }
                    catch
                    {
                    }

                    try
                    {
                        // Horometro is stored in minutes and shown as whole hours, truncated. For
                        // example, 1530 gives 25 Hrs.
                        HorometroHoras = (double.Parse(dgGridViewVehicles["Horometro", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()) / 60);
                        // Truncate keeps only whole hours, so 119 minutes still shows "1 Hrs." A
                        // failed parse leaves the previous hours text.
                        HorometroHoras = System.Math.Truncate(HorometroHoras);
                        lblHorometro_Panel.Text = HorometroHoras.ToString() + " Hrs.";
                    }
                    catch
                    {
                    }

                    try
                    {
                        if (lblCombustible2_Panel.Text != "N/A")
                        {
                            // With ActualGas 0 and MaxGas "0", the division gives NaN. The
                            // culture's NaN text is appended to the label, and Convert.ToInt32
                            // then throws.
                            dblTempValor = System.Math.Round((double.Parse(dgGridViewVehicles["ActualGas2", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()) * 100) / (double.Parse(dgGridViewVehicles["MaxGas2", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString())), 0);
                            lblCombustible2_Panel.Text += " [" + dblTempValor.ToString() + "%]";
                            GaugeCombustible(lblGauge2Combustible_Panel, panelGauge2Combustible_Panel, Convert.ToInt32(dblTempValor));
                        }
                    }
                    catch
                    {
                    }

                    try
                    {
                        if (lblCombustible3_Panel.Text != "N/A")
                        {
                            dblTempValor = System.Math.Round((double.Parse(dgGridViewVehicles["ActualGas3", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()) * 100) / (double.Parse(dgGridViewVehicles["MaxGas3", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString())), 0);
                            lblCombustible3_Panel.Text += " [" + dblTempValor.ToString() + "%]";
                            GaugeCombustible(lblGauge3Combustible_Panel, panelGauge3Combustible_Panel, Convert.ToInt32(dblTempValor));
                        }
                    }
                    catch
                    {
                    }

                    // Motor "1" means the engine is on. D0 shares the engine colours, but its
                    // switch icon choice is inverted compared with the engine-off branch.
                    if (dgGridViewVehicles["Motor", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
                    {
                        // ENTRADA D0
                        panelSensorD0_Panel.BackColor = SyraRen.NET.Clases.Colores.bg_danger;
                        // Motor must hold a value, because its ToString is called outside any try.
                        // The D0 panel takes the danger colours whenever the engine is on,
                        // whatever SensorD0Cerrado holds.
                        lblSensorD0_Panel.ForeColor = SyraRen.NET.Clases.Colores.text_danger;
                        // SensorD0Cerrado is null-checked before ToString, so a missing cell picks
                        // the second icon of each pair.
                        if (dgGridViewVehicles["SensorD0Cerrado", dgGridViewVehicles.SelectedRows[0].Index].Value != null &&
                            dgGridViewVehicles["SensorD0Cerrado", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
                        {
                            objResourceImage = SyraRen.NET.Properties.Resources.ResourceManager.GetObject("electric-switch_24x24");
                        }
                        else
                        {
                            objResourceImage = SyraRen.NET.Properties.Resources.ResourceManager.GetObject("electric-switch-closed_24x24");
                        }
                        picSensorD0_Panel.Image = (System.Drawing.Image)objResourceImage;

                        // Ignición
                        if (GlobalClass.Idioma == "Spanish")
                        {
                            lblIgnicion_Panel.Text = "Encendido";
                        }
                        else
                        {
                            lblIgnicion_Panel.Text = "Engine ON";
                        }

                        // Speed text that starts with "0" counts as idling. This covers "0", "0.4"
                        // and also any value written with a leading zero.
                        if (strDatosArray[3].StartsWith("0"))
                        {
                            // Poniendo en ralenti (velocidad es cerca de 0 kph)
                            panelIgnicion_Panel.BackColor = SyraRen.NET.Clases.Colores.bg_warning;
                            // Idling sets the panel to the warning colours and the elapsed label
                            // to plain orange.
                            lblIgnicion_Panel.ForeColor = SyraRen.NET.Clases.Colores.text_warning;
                            lblElapsedTime_Panel.ForeColor = System.Drawing.Color.Orange;

                            // Unlike MoveTime and StopTime, the idle time is shown as the raw cell
                            // text, without going through Function.MinutesToString.
                            if (dgGridViewVehicles["NoMoveTimeEngineON", dgGridViewVehicles.SelectedRows[0].Index].Value == null)
                            {
                                // A null idle time is stored back into the grid as "0" so the
                                // label always gets text.
                                dgGridViewVehicles["NoMoveTimeEngineON", dgGridViewVehicles.SelectedRows[0].Index].Value = "0";
                            }
                            lblElapsedTime_Panel.Text = dgGridViewVehicles["NoMoveTimeEngineON", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                        }
                        else
                        {
                            // Encendido en movimiento
                            panelIgnicion_Panel.BackColor = SyraRen.NET.Clases.Colores.bg_success;
                            // Moving with the engine on uses the success colours, with plain green
                            // for the elapsed label.
                            lblIgnicion_Panel.ForeColor = SyraRen.NET.Clases.Colores.text_success;
                            lblElapsedTime_Panel.ForeColor = System.Drawing.Color.Green;
                            // If MoveTime is not numeric, the elapsed label keeps its previous
                            // text.
                            if (Function.IsNumeric(dgGridViewVehicles["MoveTime", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()))
                            {
                                lblElapsedTime_Panel.Text = Function.MinutesToString(double.Parse(dgGridViewVehicles["MoveTime", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()));
                            }
                        }
                    }
                    else
                    {
                        // ENTRADA D0
                        panelSensorD0_Panel.BackColor = System.Drawing.Color.White;
                        lblSensorD0_Panel.ForeColor = System.Drawing.Color.Gray;
                        if (dgGridViewVehicles["SensorD0Cerrado", dgGridViewVehicles.SelectedRows[0].Index].Value != null &&
                            dgGridViewVehicles["SensorD0Cerrado", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
                        {
                            objResourceImage = SyraRen.NET.Properties.Resources.ResourceManager.GetObject("electric-switch-closed_24x24");
                        }
                        else
                        {
                            objResourceImage = SyraRen.NET.Properties.Resources.ResourceManager.GetObject("electric-switch_24x24");
                        }
                        picSensorD0_Panel.Image = (System.Drawing.Image)objResourceImage;

                        // Ignición
                        panelIgnicion_Panel.BackColor = SyraRen.NET.Clases.Colores.bg_danger;
                        // With the engine off, the elapsed-time label takes the danger colour,
                        // replacing the colour set by the Clase checks above.
                        lblIgnicion_Panel.ForeColor = SyraRen.NET.Clases.Colores.text_danger;
                        lblElapsedTime_Panel.ForeColor = SyraRen.NET.Clases.Colores.text_danger;
                        if (GlobalClass.Idioma == "Spanish")
                        {
                            lblIgnicion_Panel.Text = "Apagado";
                        }
                        else
                        {
                            lblIgnicion_Panel.Text = "Engine OFF";
                        }

                        // StopTime is handled like MoveTime: it is formatted only when
                        // Function.IsNumeric accepts it, and otherwise the elapsed label keeps its
                        // previous text.
                        if (Function.IsNumeric(dgGridViewVehicles["StopTime", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()))
                        {
                            lblElapsedTime_Panel.Text = Function.MinutesToString(double.Parse(dgGridViewVehicles["StopTime", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()));
                        }
                    }

                    // Puerta
                    if (dgGridViewVehicles["Puerta", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "0")
                    {
                        // ENTRADA D1
                        lblDoorOpen_Panel.ForeColor = SyraRen.NET.Clases.Colores.text_danger;
                        // Here "0" is the active state: Puerta "0" paints the door and D1 panels
                        // red, and any other value, "1" included, shows them neutral.
                        panelDoorOpen_Panel.BackColor = SyraRen.NET.Clases.Colores.bg_danger;
                        lblSensorD1_Panel.ForeColor = SyraRen.NET.Clases.Colores.text_danger;
                        panelSensorD1_Panel.BackColor = SyraRen.NET.Clases.Colores.bg_danger;
                        // The D1 icon follows the same inverted pairing as D0. SensorD1Cerrado "1"
                        // picks "electric-switch_24x24" when Puerta is "0" and
                        // "electric-switch-closed_24x24" otherwise.
                        if (dgGridViewVehicles["SensorD1Cerrado", dgGridViewVehicles.SelectedRows[0].Index].Value != null &&
                            dgGridViewVehicles["SensorD1Cerrado", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
                        {
                            objResourceImage = SyraRen.NET.Properties.Resources.ResourceManager.GetObject("electric-switch_24x24");
                        }
                        else
                        {
                            objResourceImage = SyraRen.NET.Properties.Resources.ResourceManager.GetObject("electric-switch-closed_24x24");
                        }
                        picSensorD1_Panel.Image = (System.Drawing.Image)objResourceImage;
                    }
                    else
                    {
                        //ENTRADA D1
                        lblDoorOpen_Panel.ForeColor = System.Drawing.Color.Gray;
                        panelDoorOpen_Panel.BackColor = System.Drawing.Color.White;
                        lblSensorD1_Panel.ForeColor = System.Drawing.Color.Gray;
                        panelSensorD1_Panel.BackColor = System.Drawing.Color.White;
                        if (dgGridViewVehicles["SensorD1Cerrado", dgGridViewVehicles.SelectedRows[0].Index].Value != null &&
                            dgGridViewVehicles["SensorD1Cerrado", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
                        {
                            objResourceImage = SyraRen.NET.Properties.Resources.ResourceManager.GetObject("electric-switch-closed_24x24");
                        }
                        else
                        {
                            objResourceImage = SyraRen.NET.Properties.Resources.ResourceManager.GetObject("electric-switch_24x24");
                        }
                        picSensorD1_Panel.Image = (System.Drawing.Image)objResourceImage;
                    }

                    // Sin movimiento
                    if (dgGridViewVehicles["NoMove", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
                    {
                        // For example, NoMove "1" and SinReportarse "1" end on "Sin Reportarse" or
                        // "No Reporting", because that check runs later and replaces this text.
                        lblAlertas_Panel.ForeColor = SyraRen.NET.Clases.Colores.text_danger;
                        panelAlertas_Panel.BackColor = SyraRen.NET.Clases.Colores.bg_danger;
                        if (GlobalClass.Idioma == "Spanish")
                        {
                            lblAlertas_Panel.Text = "Excedido Sin Movimiento OFF";
                        }
                        else
                        {
                            lblAlertas_Panel.Text = "Exceeded No Movement OFF";
                        }
                    }

                    // Exceso de velocidad
                    if (dgGridViewVehicles["ExcesoVelocidad", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
                    {
                        lblOverSpeed_Panel.ForeColor = SyraRen.NET.Clases.Colores.text_danger;
                        panelOverSpeed_Panel.BackColor = SyraRen.NET.Clases.Colores.bg_danger;
                    }
                    else
                    {
                        // Overspeed, jamming and the immobiliser each have their own panel. Each
                        // is reset to grey when its flag is not "1" and never touches
                        // lblAlertas_Panel.
                        lblOverSpeed_Panel.ForeColor = System.Drawing.Color.Gray;
                        panelOverSpeed_Panel.BackColor = System.Drawing.Color.White;
                    }

                    // Jamming
                    if (dgGridViewVehicles["Jamming", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
                    {
                        panelJamming_Panel.BackColor = SyraRen.NET.Clases.Colores.bg_danger;
                        lblJamming_Panel.ForeColor = SyraRen.NET.Clases.Colores.text_danger;
                    }
                    else
                    {
                        panelJamming_Panel.BackColor = System.Drawing.Color.White;
                        lblJamming_Panel.ForeColor = System.Drawing.Color.Gray;
                    }

                    // Remolcado
                    if (dgGridViewVehicles["Remolcado", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
                    {
                        // This early Remolcado check sets only the alert colours. Its text is
                        // written by the last alert check further down.
                        lblAlertas_Panel.ForeColor = SyraRen.NET.Clases.Colores.text_danger;
                        panelAlertas_Panel.BackColor = SyraRen.NET.Clases.Colores.bg_danger;
                    }

                    // Inmovilizador
                    if (dgGridViewVehicles["Inmovilizador", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
                    {
                        panelImmovilizer_Panel.BackColor = SyraRen.NET.Clases.Colores.bg_danger;
                        lblImmovilizer_Panel.ForeColor = SyraRen.NET.Clases.Colores.text_danger;
                    }
                    else
                    {
                        panelImmovilizer_Panel.BackColor = System.Drawing.Color.White;
                        lblImmovilizer_Panel.ForeColor = System.Drawing.Color.Gray;
                    }

                    // CEMENTOS

                    // Estatus del viaje de la unidad
                    lblEstatusViajeCementera_Panel.Text = Function.GetConcreteStatusDescription(dgGridViewVehicles["Estatus2", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString());
                    // The colour helpers get the description text, not the Estatus2 code, so they
                    // must recognise the same wording that GetConcreteStatusDescription returns.
                    lblEstatusViajeCementera_Panel.ForeColor = Function.GetConcreteTripForeColor(lblEstatusViajeCementera_Panel.Text);
                    lblEstatusViajeCementera_Panel.BackColor = Function.GetConcreteTripBackColor(lblEstatusViajeCementera_Panel.Text);

                    // Desplegar información del ticket
                    string strTicketPanel = "";
                    // The ticket line uses HTML tags, while the client part uses plain text with
                    // "\n". The label shows the string exactly as built.
                    if (!string.IsNullOrEmpty(dgGridViewVehicles["NoTicketCommand", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()) ||
                        !string.IsNullOrEmpty(dgGridViewVehicles["NoPedido", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()))
                    {
                        // Either number alone produces the line, with the other left blank.
                        // NoTicketCommand "" and NoPedido "77" give "<div><b>No. Ticket:</b>   |
                        // <b>No. Pedido:</b> 77</div>".
                        strTicketPanel = "<div><b>No. Ticket:</b> " + (dgGridViewVehicles["NoTicketCommand", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()).ToString() +
                                         "  |  <b>No. Pedido:</b> " + (dgGridViewVehicles["NoPedido", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()).ToString() + "</div>";
                    }
                    if (!string.IsNullOrEmpty(dgGridViewVehicles["NoCliente", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()))
                    {
                        // The client name is appended directly after the "Cliente: " line. With
                        // NoCliente empty, the name follows the ticket line with no separator.
                        strTicketPanel += "Cliente: " + (dgGridViewVehicles["NoCliente", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()).ToString() + "\n";
                    }
                    if (!string.IsNullOrEmpty(dgGridViewVehicles["Cliente", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()))
                    {
                        strTicketPanel += (dgGridViewVehicles["Cliente", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()).ToString();
                    }

                    // The text is rebuilt from "" on every refresh, so an empty ticket, order and
                    // client leave the label blank.
                    lblEstatusCementera_Panel.Text = strTicketPanel;

                    // Botón de Pánico
                    if (dgGridViewVehicles["BotonPanico", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
                    {
                        // Panic takes precedence: Tapon is read only when BotonPanico is not "1".
                        // D3 shares the alarm's colours in both the panic and the tank case.
                        lblPanicAlarm_Panel.Text = "PANIC!";
                        lblPanicAlarm_Panel.ForeColor = SyraRen.NET.Clases.Colores.text_danger;
                        panelPanicAlarm_Panel.BackColor = SyraRen.NET.Clases.Colores.bg_danger;
                        lblSensorD3_Panel.ForeColor = SyraRen.NET.Clases.Colores.text_danger;
                        panelSensorD3_Panel.BackColor = SyraRen.NET.Clases.Colores.bg_danger;
                    }
                    else
                    {
                        try
                        {
                            // A null Tapon throws inside this try, and the panic and D3 panels are
                            // left as the previous refresh set them.
                            if (dgGridViewVehicles["Tapon", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
                            {
                                lblPanicAlarm_Panel.Text = "Tank Open";
                                lblPanicAlarm_Panel.ForeColor = SyraRen.NET.Clases.Colores.text_danger;
                                panelPanicAlarm_Panel.BackColor = SyraRen.NET.Clases.Colores.bg_danger;
                                lblSensorD3_Panel.ForeColor = SyraRen.NET.Clases.Colores.text_danger;
                                panelSensorD3_Panel.BackColor = SyraRen.NET.Clases.Colores.bg_danger;
                            }
                            else
                            {
                                // This branch changes only colours. lblPanicAlarm_Panel.Text keeps
                                // whatever it last held.
                                lblPanicAlarm_Panel.ForeColor = System.Drawing.Color.Gray;
                                panelPanicAlarm_Panel.BackColor = System.Drawing.Color.White;
                                lblSensorD3_Panel.ForeColor = System.Drawing.Color.Gray;
                                panelSensorD3_Panel.BackColor = System.Drawing.Color.White;
                            }
                        }
                        catch
                        {
                        }
                    }

                    // Entrada D2
                    if (dgGridViewVehicles["GlobalInput", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "0")
                    {
                        // ENTRADA D2
                        lblGlobalInput_Panel.ForeColor = SyraRen.NET.Clases.Colores.text_purple;
                        // Like Puerta, GlobalInput is active at "0". The main D2 panel then uses
                        // the purple colours, while the D2 sensor panel uses the danger colours.
                        panelGlobalInput_Panel.BackColor = SyraRen.NET.Clases.Colores.bg_purple;
                        // SensorD2Cerrado must hold a value here, because it is read with ToString
                        // outside any try.
                        if (dgGridViewVehicles["SensorD2Cerrado", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
                        {
                            objResourceImage = SyraRen.NET.Properties.Resources.ResourceManager.GetObject("electric-switch_24x24");
                        }
                        else
                        {
                            objResourceImage = SyraRen.NET.Properties.Resources.ResourceManager.GetObject("electric-switch-closed_24x24");
                        }
                        picGlobalInput_Panel.Image = (System.Drawing.Image)objResourceImage;
                        lblSensorD2_Panel.ForeColor = SyraRen.NET.Clases.Colores.text_danger;
                        panelSensorD2_Panel.BackColor = SyraRen.NET.Clases.Colores.bg_danger;
                        // The same Image object is assigned to both picture boxes.
                        picSensorD2_Panel.Image = (System.Drawing.Image)objResourceImage;
                    }
                    else
                    {
                        // ENTRADA D2
                        lblGlobalInput_Panel.ForeColor = System.Drawing.Color.Gray;
                        panelGlobalInput_Panel.BackColor = System.Drawing.Color.White;
                        if (dgGridViewVehicles["SensorD2Cerrado", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
                        {
                            objResourceImage = SyraRen.NET.Properties.Resources.ResourceManager.GetObject("electric-switch-closed_24x24");
                        }
                        else
                        {
                            objResourceImage = SyraRen.NET.Properties.Resources.ResourceManager.GetObject("electric-switch_24x24");
                        }
                        picGlobalInput_Panel.Image = (System.Drawing.Image)objResourceImage;
                        lblSensorD2_Panel.ForeColor = System.Drawing.Color.Gray;
                        panelSensorD2_Panel.BackColor = System.Drawing.Color.White;
                        picSensorD2_Panel.Image = (System.Drawing.Image)objResourceImage;
                    }

                    // Exceso en movimiento
                    try
                    {
                        // NoMoveEngineON is checked after MoveLimit, so its text wins when both
                        // flags are "1".
                        if (dgGridViewVehicles["MoveLimit", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
                        {
                            // MoveLimit and NoMoveEngineON share one try, so a null MoveLimit also
                            // skips the NoMoveEngineON check.
                            if (GlobalClass.Idioma == "Spanish")
                            {
                                lblAlertas_Panel.Text = "Excedido en Movimiento";
                            }
                            else
                            {
                                lblAlertas_Panel.Text = "Exceeded With Movement";
                            }

                            lblAlertas_Panel.ForeColor = SyraRen.NET.Clases.Colores.text_danger;
                            panelAlertas_Panel.BackColor = SyraRen.NET.Clases.Colores.bg_danger;
                        }

                        if (dgGridViewVehicles["NoMoveEngineON", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
                        {
                            if (GlobalClass.Idioma == "Spanish")
                            {
                                lblAlertas_Panel.Text = "Excedido Sin Movimiento ON";
                            }
                            else
                            {
                                lblAlertas_Panel.Text = "Exceeded No Movement ON";
                            }

                            lblAlertas_Panel.ForeColor = SyraRen.NET.Clases.Colores.text_danger;
                            panelAlertas_Panel.BackColor = SyraRen.NET.Clases.Colores.bg_danger;
                        }
                    }
                    catch
                    {
                    }

                    // Extraccion y Carga de Combustible
                    if (Function.IsFuelSensor(dgGridViewVehicles["AnalogInput", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()))
                    {
                        if (dgGridViewVehicles["GasOUT", dgGridViewVehicles.SelectedRows[0].Index].Value == null)
                        {
                            // A null GasOUT is written back as the number 0. ToString then gives
                            // "0", which is not an alert.
                            dgGridViewVehicles["GasOUT", dgGridViewVehicles.SelectedRows[0].Index].Value = 0;
                        }

                        if (dgGridViewVehicles["GasOUT", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
                        {
                            if (GlobalClass.Idioma == "Spanish")
                            {
                                lblAlertas_Panel.Text = "Extraccion de Combustible";
                            }
                            else
                            {
                                lblAlertas_Panel.Text = "Fuel OUT";
                            }

                            lblAlertas_Panel.ForeColor = SyraRen.NET.Clases.Colores.text_danger;
                            panelAlertas_Panel.BackColor = SyraRen.NET.Clases.Colores.bg_danger;
                        }

                        // Fuel IN is checked after Fuel OUT, so a refill message replaces an
                        // extraction message.
                        if (dgGridViewVehicles["GasIN", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
                        {
                            if (GlobalClass.Idioma == "Spanish")
                            {
                                lblAlertas_Panel.Text = "Carga de Combustible";
                            }
                            else
                            {
                                lblAlertas_Panel.Text = "Fuel IN";
                            }

                            lblAlertas_Panel.ForeColor = SyraRen.NET.Clases.Colores.text_danger;
                            panelAlertas_Panel.BackColor = SyraRen.NET.Clases.Colores.bg_danger;
                        }
                    }

                    // Alerta de Temperatura
                    if (Function.IsTemperatureSensor(dgGridViewVehicles["AnalogInput", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()))
                    {
                        // Temperature alerts are checked only when input 1 is a temperature
                        // sensor. Inputs 2 and 3 raise no alert here.
                        if (dgGridViewVehicles["MaxTemp", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
                        {
                            if (GlobalClass.Idioma == "Spanish")
                            {
                                lblAlertas_Panel.Text = "Temperatura Maxima";
                            }
                            else
                            {
                                lblAlertas_Panel.Text = "Maximum Temperature";
                            }

                            lblAlertas_Panel.ForeColor = SyraRen.NET.Clases.Colores.text_danger;
                            panelAlertas_Panel.BackColor = SyraRen.NET.Clases.Colores.bg_danger;
                        }

                        // The minimum-temperature check runs after the maximum one, so it wins if
                        // both flags are set.
                        if (dgGridViewVehicles["MinTemp", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
                        {
                            if (GlobalClass.Idioma == "Spanish")
                            {
                                lblAlertas_Panel.Text = "Temperatura Minima";
                            }
                            else
                            {
                                lblAlertas_Panel.Text = "Minimum Temperature";
                            }

                            lblAlertas_Panel.ForeColor = SyraRen.NET.Clases.Colores.text_danger;
                            panelAlertas_Panel.BackColor = SyraRen.NET.Clases.Colores.bg_danger;
                        }
                    }

                    // Sin reportarse
                    try
                    {
                        // Each of these last alert checks has its own try, so a missing cell skips
                        // only its own alert.
                        if (dgGridViewVehicles["SinReportarse", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
                        {
                            if (GlobalClass.Idioma == "Spanish")
                            {
                                lblAlertas_Panel.Text = "Sin Reportarse";
                            }
                            else
                            {
                                lblAlertas_Panel.Text = "No Reporting";
                            }

                            lblAlertas_Panel.ForeColor = SyraRen.NET.Clases.Colores.text_danger;
                            panelAlertas_Panel.BackColor = SyraRen.NET.Clases.Colores.bg_danger;
                        }
                    }
                    catch
                    {
                    }

                    // Asistencia
                    try
                    {
                        if (dgGridViewVehicles["Asistencia", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
                        {
                            if (GlobalClass.Idioma == "Spanish")
                            {
                                lblAlertas_Panel.Text = "Solicitud de Asistencia";
                            }
                            else
                            {
                                lblAlertas_Panel.Text = "Assistance Request";
                            }

                            lblAlertas_Panel.ForeColor = SyraRen.NET.Clases.Colores.text_danger;
                            panelAlertas_Panel.BackColor = SyraRen.NET.Clases.Colores.bg_danger;
                        }
                    }
                    catch
                    {
                    }

                    // ALIMENTACION EXTERNA
                    try
                    {
                        if (dgGridViewVehicles["ExternalPowerOFF", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
                        {
                            if (GlobalClass.Idioma == "Spanish")
                            {
                                lblAlertas_Panel.Text = "Alimentacion Externa";
                            }
                            else
                            {
                                lblAlertas_Panel.Text = "External Power";
                            }

                            lblAlertas_Panel.ForeColor = SyraRen.NET.Clases.Colores.text_danger;
                            panelAlertas_Panel.BackColor = SyraRen.NET.Clases.Colores.bg_danger;
                        }
                    }
                    catch
                    {
                    }

                    // Remolcado
                    try
                    {
                        // Towed is the last alert check, so it overrides every other alert text.
                        if (dgGridViewVehicles["Remolcado", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
                        {
                            if (GlobalClass.Idioma == "Spanish")
                            {
                                lblAlertas_Panel.Text = "Remolcado";
                            }
                            else
                            {
                                lblAlertas_Panel.Text = "Towed";
                            }

                            lblAlertas_Panel.ForeColor = SyraRen.NET.Clases.Colores.text_danger;
                            panelAlertas_Panel.BackColor = SyraRen.NET.Clases.Colores.bg_danger;
                        }
                    }
                    catch
                    {
                    }

                    // The status, heading, GSM, GPS and altitude steps below all read from this
                    // split.
                    strDatosArray = dgGridViewVehicles["Datos", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString().Split(Separador);

                    // Status
                    if (dgGridViewVehicles["Motor", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
                    {
                        // These status codes pick the heading icon: 7 is moving, 8 is idling and 9
                        // is off. They use the same leading-zero idle rule as the ignition panel.
                        if (strDatosArray[3].StartsWith("0"))
                        {
                            // Encendido ralentí
                            strEstatus = "8";
                        }
                        else
                        {
                            // Encendido en movimiento
                            strEstatus = "7";
                        }
                    }
                    else
                    {
                        // Apagado
                        strEstatus = "9";
                    }

                    // Heading
                    lblHeading_Panel.Text = dgGridViewVehicles["Heading", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() + " " + "N/A";
                    // If Heading does not parse as an int, the refresh ends here, with the label
                    // showing the raw value followed by "N/A".
                    int i = int.Parse(dgGridViewVehicles["Heading", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString());
                    // The current image is kept so it can be disposed once a new one has been
                    // loaded.
                    System.Drawing.Image imgHeadingAnterior = picHeading_Panel.Image;
                    // A Heading of -1 means no heading. The label shows "N/A" and the north-facing
                    // icon is used.
                    if (i == -1)
                    {
                        lblHeading_Panel.Text = "N/A";
                        // The icon path is relative, so it resolves against the process's current
                        // directory. Image.FromFile throws if the file is missing.
                        picHeading_Panel.Image = System.Drawing.Image.FromFile("iconos_unidades\\" + ObtenerIconoHeading(0, strEstatus)); // Heading 0 direccion norte
                    }
                    else
                    {
                        // Heading is parsed twice, as an int for ConvertirDireccion and as a float
                        // for the icon. "90" becomes "90 " followed by the text
                        // ConvertirDireccion(90) returns.
                        lblHeading_Panel.Text = ConvertirDireccion(i);
                        lblHeading_Panel.Text = dgGridViewVehicles["Heading", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() + " " + lblHeading_Panel.Text;
                        picHeading_Panel.Image = System.Drawing.Image.FromFile("iconos_unidades\\" + ObtenerIconoHeading(float.Parse(dgGridViewVehicles["Heading", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()), strEstatus));
                    }
                    // Image.FromFile returns a new object on every call and keeps its file open
                    // until the image is disposed, so the previous image is disposed on each
                    // refresh. If FromFile throws, the old image stays assigned and is not
                    // disposed.
                    if (imgHeadingAnterior != null && imgHeadingAnterior != picHeading_Panel.Image)
                    {
                        imgHeadingAnterior.Dispose();
                    }

                    // Señal GSM
                    PanelSenalGSM(strDatosArray[8], lblGSM_Panel, picGSM_Panel);

                    // Señal GPS
                    PanelCantidadSatelites(strDatosArray[9], dgGridViewVehicles["EstatusGPS", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString(), lblGPS_Panel);

                    // Altitud
                    try
                    {
                        lblAltitud_Panel.Text = "N/A";
                        // An empty altitude field shows "N/A". Any other text is shown as it is
                        // with " mts", without parsing.
                        if (strDatosArray[2] != "")
                        {
                            lblAltitud_Panel.Text = strDatosArray[2] + " mts";
                        }
                    }
                    catch
                    {
                    }

                    // Panel de Estatus de unidad
                    string strEstatusUnidad;
                    // All unit-status styling is reset to grey and the UPS label hidden before the
                    // code is examined, so only this row's code decides what is shown.
                    strEstatusUnidad = dgGridViewVehicles["EstatusUnidad", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                    lblEstatusUnidad_Panel.Visible = true;
                    lblEstatusUnidadUPS_Panel.Visible = false;
                    lblEstatusUnidadUPS_Panel.ForeColor = System.Drawing.Color.Gray;
                    lblEstatusUnidad_Panel.ForeColor = System.Drawing.Color.Gray;
                    panelEstatusUnidad_Panel.BackColor = System.Drawing.Color.White;

                    // Status codes 7 to 10 are shown on the UPS label and all other codes on the
                    // regular label. Only one of the two is ever visible.
                    if (strEstatusUnidad == "7" || strEstatusUnidad == "8" || strEstatusUnidad == "9" || strEstatusUnidad == "10")
                    {
                        // Poniendo en ralentí, En movimiento, Apagado, Sin movimiento
                        lblEstatusUnidadUPS_Panel.Visible = true;
                        // "8" shows its description on the UPS label in grey, while "6" shows on
                        // the regular label in the success colours.
                        lblEstatusUnidad_Panel.Visible = false;
                        lblEstatusUnidadUPS_Panel.Text = Function.GetVehicleStatusDescription(strEstatusUnidad);
                    }
                    else
                    {
                        // Cualquier otro estatus
                        lblEstatusUnidad_Panel.Text = Function.GetVehicleStatusDescription(strEstatusUnidad);
                        // The shortened wording keeps "Fuera de Operacion" within the label.
                        lblEstatusUnidad_Panel.Text = lblEstatusUnidad_Panel.Text.Replace("Fuera de Operacion", "Fuera Operacion");
                        // Codes "5" and "6" are the only ones that get colour; every other non-UPS
                        // code stays grey.
                        if (strEstatusUnidad == "5" || strEstatusUnidad == "6")
                        {
                            // En uso, En viaje
                            lblEstatusUnidad_Panel.ForeColor = SyraRen.NET.Clases.Colores.text_success;
                            panelEstatusUnidad_Panel.BackColor = SyraRen.NET.Clases.Colores.bg_success;
                        }
                    }

                    // ANTI ROBO
                    lblAntiRobo_Panel.ForeColor = System.Drawing.Color.Gray;
                    // Anti-theft and anti-jammer follow the same pattern: they are reset to grey
                    // with the OFF text, then switched to the success colours and ON text only for
                    // "1".
                    panelAntiRobo_Panel.BackColor = System.Drawing.Color.White;
                    lblAntiRobo_Panel.Text = "Anti-Theft OFF";
                    if (dgGridViewVehicles["AntiRobo", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
                    {
                        lblAntiRobo_Panel.ForeColor = SyraRen.NET.Clases.Colores.text_success;
                        panelAntiRobo_Panel.BackColor = SyraRen.NET.Clases.Colores.bg_success;
                        lblAntiRobo_Panel.Text = "Anti-Theft ON";
                    }

                    // ANTI JAMMER
                    lblAntiJammer_Panel.ForeColor = System.Drawing.Color.Gray;
                    panelAntiJammer_Panel.BackColor = System.Drawing.Color.White;
                    lblAntiJammer_Panel.Text = "Anti-Jammer OFF";
                    if (dgGridViewVehicles["AntiJammer", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
                    {
                        lblAntiJammer_Panel.ForeColor = SyraRen.NET.Clases.Colores.text_success;
                        panelAntiJammer_Panel.BackColor = SyraRen.NET.Clases.Colores.bg_success;
                        lblAntiJammer_Panel.Text = "Anti-Jammer ON";
                    }

                    // MONITOREO FATIGA
                    lblMonitoreoFatiga_Panel.ForeColor = System.Drawing.Color.Gray;
                    panelMonitoreoFatiga_Panel.BackColor = System.Drawing.Color.White;
                    // The fatigue label text is the same in both states, so only the colours show
                    // whether it is on.
                    lblMonitoreoFatiga_Panel.Text = "Monitoreo Fatiga";
                    if (dgGridViewVehicles["MonitoreoFatiga", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
                    {
                        lblMonitoreoFatiga_Panel.ForeColor = SyraRen.NET.Clases.Colores.text_success;
                        panelMonitoreoFatiga_Panel.BackColor = SyraRen.NET.Clases.Colores.bg_success;
                        lblMonitoreoFatiga_Panel.Text = "Monitoreo Fatiga";
                    }

                    //APAGADO AUTOMATICO
                    lblApagadoAutomatico_Panel.ForeColor = System.Drawing.Color.Gray;
                    // Automatic shutdown changes colours only. Its label text is never written
                    // here.
                    panelApagadoAutomatico_Panel.BackColor = System.Drawing.Color.White;
                    if (dgGridViewVehicles["ApagadoAutomatico", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
                    {
                        lblApagadoAutomatico_Panel.ForeColor = SyraRen.NET.Clases.Colores.text_success;
                        panelApagadoAutomatico_Panel.BackColor = SyraRen.NET.Clases.Colores.bg_success;
                    }

                    // SALIDA 2
                    if (dgGridViewVehicles["Output2", dgGridViewVehicles.SelectedRows[0].Index].Value == null)
                    {
                        // A null Output2 ends the refresh here. Fuel and odometer per day,
                        // Output3, humidity, driving time, trip, SIM, equipment, the tyre
                        // dashboard and the RLI request are all skipped.
                        return;
                    }
                    // Output2 and Output3 share one scheme: grey with the "electric-switch_24x24"
                    // icon by default, and danger colours with "electric-switch-closed_24x24" for
                    // "1". objResourceImage is reset before each test, so neither icon depends on
                    // an earlier block.
                    lblOutput2_Panel.ForeColor = System.Drawing.Color.Gray;
                    panelOutput2_Panel.BackColor = System.Drawing.Color.White;
                    objResourceImage = SyraRen.NET.Properties.Resources.ResourceManager.GetObject("electric-switch_24x24");
                    if (dgGridViewVehicles["Output2", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
                    {
                        // SALIDA 2
                        lblOutput2_Panel.ForeColor = SyraRen.NET.Clases.Colores.text_danger;
                        panelOutput2_Panel.BackColor = SyraRen.NET.Clases.Colores.bg_danger;
                        objResourceImage = SyraRen.NET.Properties.Resources.ResourceManager.GetObject("electric-switch-closed_24x24");
                    }
                    picOutput2_Panel.Image = (System.Drawing.Image)objResourceImage;

                    //CONSUMO DE COMBUSTIBLE EN EL DIA
                    if (EsNumerico(dgGridViewVehicles["ConsumoCombustibleDia", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()) == true)
                    {
                        lblConsumoDia_Panel.Text = dgGridViewVehicles["ConsumoCombustibleDia", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() + " lts";

                        // The zero test compares text, so "0" shows grey but "0.0" or "00" counts
                        // as non-zero and shows black.
                        if (dgGridViewVehicles["ConsumoCombustibleDia", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() != "0")
                        {
                            lblConsumoDia_Panel.ForeColor = System.Drawing.Color.Black;
                            lblConsumoDiaTitulo_Panel.ForeColor = System.Drawing.Color.Black;
                        }
                        else
                        {
                            lblConsumoDia_Panel.ForeColor = System.Drawing.Color.Gray;
                            lblConsumoDiaTitulo_Panel.ForeColor = System.Drawing.Color.Gray;
                        }
                    }
                    else
                    {
                        // Any value EsNumerico rejects, empty included, shows "N/A" with a grey
                        // title and value.
                        lblConsumoDia_Panel.Text = "N/A";
                        lblConsumoDia_Panel.ForeColor = System.Drawing.Color.Gray;
                        lblConsumoDiaTitulo_Panel.ForeColor = System.Drawing.Color.Gray;
                    }

                    //ODOMETRO EN EL DIA
                    if (EsNumerico(dgGridViewVehicles["OdometroDia", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()) == true)
                    {
                        // The day's distance is shown as raw cell text with " kms". English mode
                        // does not convert it to miles, unlike the odometer above.
                        lblOdometroDia_Panel.Text = dgGridViewVehicles["OdometroDia", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() + " kms";

                        if (dgGridViewVehicles["OdometroDia", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() != "0")
                        {
                            lblOdometroDia_Panel.ForeColor = System.Drawing.Color.Black;
                            lblOdometroDiaTitulo_Panel.ForeColor = System.Drawing.Color.Black;
                        }
                        else
                        {
                            lblOdometroDia_Panel.ForeColor = System.Drawing.Color.Gray;
                            lblOdometroDiaTitulo_Panel.ForeColor = System.Drawing.Color.Gray;
                        }
                    }
                    else
                    {
                        lblOdometroDia_Panel.Text = "N/A";
                        lblOdometroDia_Panel.ForeColor = System.Drawing.Color.Gray;
                        lblOdometroDiaTitulo_Panel.ForeColor = System.Drawing.Color.Gray;
                    }

                    // OUT PUT 3
                    lblOutput3_Panel.ForeColor = System.Drawing.Color.Gray;
                    panelOutput3_Panel.BackColor = System.Drawing.Color.White;
                    objResourceImage = SyraRen.NET.Properties.Resources.ResourceManager.GetObject("electric-switch_24x24");
                    if (dgGridViewVehicles["Output3", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
                    {
                        lblOutput3_Panel.ForeColor = SyraRen.NET.Clases.Colores.text_danger;
                        panelOutput3_Panel.BackColor = SyraRen.NET.Clases.Colores.bg_danger;
                        objResourceImage = SyraRen.NET.Properties.Resources.ResourceManager.GetObject("electric-switch-closed_24x24");
                    }
                    picOutput3_Panel.Image = (System.Drawing.Image)objResourceImage;

                    // Humedad
                    lblHumedad_Panel.Text = "";
                    // TEMPERATURA E HUMEDAD 1
                    if (EsNumerico(dgGridViewVehicles["Humedad1", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()) == true)
                    {
                        // The values -999 and 0 are treated as no humidity reading. Up to three
                        // valid readings are joined with ", ", for example "45%, 52%".
                        if (dgGridViewVehicles["Humedad1", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() != "-999")
                        {
                            if (dgGridViewVehicles["Humedad1", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() != "0")
                            {
                                // The ForeColor is set to black only when a reading is added. The
                                // grey for "no readings" is applied after all three checks.
                                lblHumedad_Panel.Text = dgGridViewVehicles["Humedad1", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() + "%";
                                lblHumedad_Panel.ForeColor = System.Drawing.Color.Black;
                            }
                        }
                    }

                    // TEMPERATURA E HUMEDAD 2
                    if (EsNumerico(dgGridViewVehicles["Humedad2", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()) == true)
                    {
                        if (dgGridViewVehicles["Humedad2", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() != "-999")
                        {
                            if (dgGridViewVehicles["Humedad2", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() != "0")
                            {
                                // Humedad1 "-999", Humedad2 "48" and Humedad3 "51" give "48%,
                                // 51%": the first reading added starts the text, and later ones
                                // are joined with ", ".
                                if (lblHumedad_Panel.Text == "")
                                {
                                    lblHumedad_Panel.Text = dgGridViewVehicles["Humedad2", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() + "%";
                                }
                                else
                                {
                                    lblHumedad_Panel.Text = lblHumedad_Panel.Text + ", " + dgGridViewVehicles["Humedad2", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() + "%";
                                }
                                lblHumedad_Panel.ForeColor = System.Drawing.Color.Black;
                            }
                        }
                    }

                    // TEMPERATURA E HUMEDAD 3
                    if (EsNumerico(dgGridViewVehicles["Humedad3", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()) == true)
                    {
                        if (dgGridViewVehicles["Humedad3", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() != "-999")
                        {
                            if (dgGridViewVehicles["Humedad3", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() != "0")
                            {
                                if (lblHumedad_Panel.Text == "")
                                {
                                    lblHumedad_Panel.Text = dgGridViewVehicles["Humedad3", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() + "%";
                                }
                                else
                                {
                                    lblHumedad_Panel.Text = lblHumedad_Panel.Text + ", " + dgGridViewVehicles["Humedad3", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() + "%";
                                }
                                lblHumedad_Panel.ForeColor = System.Drawing.Color.Black;
                            }
                        }
                    }

                    // If none of the three humidity readings is valid, "N/A" is shown in grey.
                    if (lblHumedad_Panel.Text == "")
                    {
                        lblHumedad_Panel.Text = "N/A";
                        lblHumedad_Panel.ForeColor = System.Drawing.Color.Gray;
                    }

                    // IGNICION HABILITADA
                    if (dgGridViewVehicles["IgnicionHabilitada", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
                    {
                        // Only "1" (green) and "2" (red) show the indicator. Any other value,
                        // empty included, hides it.
                        lblLEDIgnicionHabilitada.Visible = true;
                        lblLEDIgnicionHabilitada.ForeColor = System.Drawing.Color.Green;
                    }
                    else if (dgGridViewVehicles["IgnicionHabilitada", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "2")
                    {
                        lblLEDIgnicionHabilitada.Visible = true;
                        lblLEDIgnicionHabilitada.ForeColor = System.Drawing.Color.Red;
                    }
                    else
                    {
                        lblLEDIgnicionHabilitada.Visible = false;
                    }

                    // Ocultar botón detalles de viaje si la unidad no esta asignada a un viaje
                    if (dgGridViewVehicles["TripID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "")
                    {
                        // With no TripID the button is always disabled. With a TripID but without
                        // PermisoViajesMonitoreados, the button keeps whatever state it had
                        // before.
                        cmdDetallesViaje.Enabled = false;
                        cmdDetallesViaje.BackColor = SyraRen.NET.Clases.Colores.bg_secondary;
                        cmdDetallesViaje.ForeColor = SyraRen.NET.Clases.Colores.text_secondary;
                    }
                    else
                    {
                        if (GlobalClass.PermisoViajesMonitoreados == true)
                        {
                            cmdDetallesViaje.Enabled = true;
                            cmdDetallesViaje.BackColor = SyraRen.NET.Clases.Colores.bg_success;
                            cmdDetallesViaje.ForeColor = SyraRen.NET.Clases.Colores.text_success;
                        }
                    }

                    // Panel presion de llantas
                    lblPresionBajaLlantas_Panel.ForeColor = System.Drawing.Color.Gray;
                    // Low tyre pressure is reset to grey and turned red only for "1".
                    panelPresionBajaLlantas_Panel.BackColor = System.Drawing.Color.White;
                    if (dgGridViewVehicles["PresionBajaLlantas", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
                    {
                        lblPresionBajaLlantas_Panel.ForeColor = SyraRen.NET.Clases.Colores.text_danger;
                        panelPresionBajaLlantas_Panel.BackColor = SyraRen.NET.Clases.Colores.bg_danger;
                    }

                    // Tiempo de Conduccion
                    lblTiempoConduccion_Panel.ForeColor = System.Drawing.Color.Gray;
                    panelTiempoConduccion_Panel.BackColor = System.Drawing.Color.White;
                    // TiempoConduccion is in minutes. For example, 135 gives "2 hrs 15 min" and 45
                    // gives "45 min".
                    Horas = System.Math.Truncate(double.Parse(dgGridViewVehicles["TiempoConduccion", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()) / 60);
                    // Both parts come from the same cell: the hours truncated toward zero and the
                    // remainder of a double division. 135.5 therefore gives "2 hrs 15.5 min".
                    Minutos = (double.Parse(dgGridViewVehicles["TiempoConduccion", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()) % 60);
                    lblTiempoConduccion_Panel.Text = Horas.ToString() + " hrs " + Minutos.ToString() + " min";
                    // Above 999 hours only the hours are shown, and the warning colours are not
                    // applied.
                    if (Horas > 999)
                    {
                        // 60000 minutes gives 1000 hours, shown as "1000 hrs" in grey. 999 hours
                        // still take the normal path.
                        lblTiempoConduccion_Panel.Text = Horas.ToString() + " hrs";
                    }
                    else
                    {
                        if (Horas > 0)
                        {
                            lblTiempoConduccion_Panel.Text = Horas.ToString() + " hrs " + Minutos.ToString() + " min";
                        }
                        else
                        {
                            lblTiempoConduccion_Panel.Text = Minutos.ToString() + " min";
                        }
                        // Over 270 minutes shows warning and over 300 shows danger. The second
                        // check overwrites the first.
                        if (double.Parse(dgGridViewVehicles["TiempoConduccion", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()) > 270)
                        {
                            lblTiempoConduccion_Panel.ForeColor = SyraRen.NET.Clases.Colores.text_warning;
                            panelTiempoConduccion_Panel.BackColor = SyraRen.NET.Clases.Colores.bg_warning;
                        }
                        // Both tests are strict, so exactly 300 minutes stays on warning. 280
                        // gives "4 hrs 40 min" in the warning colours, and 301 ends on danger.
                        if (double.Parse(dgGridViewVehicles["TiempoConduccion", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()) > 300)
                        {
                            lblTiempoConduccion_Panel.ForeColor = SyraRen.NET.Clases.Colores.text_danger;
                            panelTiempoConduccion_Panel.BackColor = SyraRen.NET.Clases.Colores.bg_danger;
                        }
                    }

                    // Estatus del viaje
                    lblEstatusViaje_Panel.Text = dgGridViewVehicles["Estatus2Desc", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                    // The trip status uses the description cell directly, with the same colour
                    // helpers as the concrete status above.
                    lblEstatusViaje_Panel.ForeColor = Function.GetConcreteTripForeColor(lblEstatusViaje_Panel.Text);
                    panelEstatusViaje_Panel.BackColor = Function.GetConcreteTripBackColor(lblEstatusViaje_Panel.Text);

                    // SIM de la Unidad
                    lblSIMUnidad.Text = (dgGridViewVehicles["PIN", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString());
                    // The PIN cell is shown in two labels; a null PIN throws here.
                    lblSIMSeleccionado.Text = (dgGridViewVehicles["PIN", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString());

                    // Equipado y DESequipado Anti-Jammer
                    lblEquipadoAntiJammer_Panel.ForeColor = SyraRen.NET.Clases.Colores.text_muted;
                    // The equipment labels are reset to muted before the null check, so a null
                    // cell shows the unequipped look.
                    lblEquipadoAntiJammer_Panel.BackColor = SyraRen.NET.Clases.Colores.bg_muted;
                    if (dgGridViewVehicles["EquipadoAntiJammer", dgGridViewVehicles.SelectedRows[0].Index].Value != null)
                    {
                        if (Function.IsAntiJammerEquipped(dgGridViewVehicles["EquipadoAntiJammer", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()))
                        {
                            lblEquipadoAntiJammer_Panel.ForeColor = SyraRen.NET.Clases.Colores.text_success;
                            lblEquipadoAntiJammer_Panel.BackColor = SyraRen.NET.Clases.Colores.bg_success;
                        }
                    }

                    // Equipado y DESequipado Anti-Asalto
                    lblEquipadoAntiAsalto_Panel.ForeColor = SyraRen.NET.Clases.Colores.text_muted;
                    lblEquipadoAntiAsalto_Panel.BackColor = SyraRen.NET.Clases.Colores.bg_muted;
                    if (dgGridViewVehicles["EquipadoAntiAsalto", dgGridViewVehicles.SelectedRows[0].Index].Value != null)
                    {
                        if (Function.IsAntiTheftEquipped(dgGridViewVehicles["EquipadoAntiAsalto", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()))
                        {
                            lblEquipadoAntiAsalto_Panel.ForeColor = SyraRen.NET.Clases.Colores.text_success;
                            lblEquipadoAntiAsalto_Panel.BackColor = SyraRen.NET.Clases.Colores.bg_success;
                        }
                    }

                    // DASHBOARD PRESIONES DE LLANTAS
                    if (VentanaDashboardLlantas != null)
                    {
                        // The tyre dashboard is fed only while its window is open. With it closed,
                        // no tyre data is handled here.
                        if (!VentanaDashboardLlantas.IsDisposed)
                        {
                            // The comparison uses the unit ID from the previous refresh, so the
                            // dashboard restarts only when the selected vehicle changes. lblUnitID
                            // must be updated after this check.
                            if (VentanaDashboardLlantas.lblUnitID.Text != dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString())
                            {
                                // IniciarDashboardLlantas is called while lblUnitID and the other
                                // dashboard labels still hold the previous unit's values.
                                VentanaDashboardLlantas.IniciarDashboardLlantas();
                            }
                            VentanaDashboardLlantas.lblUnitID.Text = dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                            VentanaDashboardLlantas.lblTipoVehiculo.Text = dgGridViewVehicles["Icono_Nuevo", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                            VentanaDashboardLlantas.lblUnidad.Text = dgGridViewVehicles["NumeroEconomico", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() + "  [ " + dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() + " ]";
                            // The tyre information and the configured tyres are passed as raw cell
                            // text; their format is handled by ActualizarDashboardLlantas.
                            VentanaDashboardLlantas.ActualizarDashboardLlantas(dgGridViewVehicles["InformacionLlantas", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString(), dgGridViewVehicles["LlantasConfiguradas", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString());
                        }
                    }

                    // The RLI request is the last step. It is sent only if every earlier step
                    // completed and the socket is connected.
                    if (objWinsock.CtlState == 7)
                    {
                        // RLI goes out on every refresh that reaches this point, not only when the
                        // selected vehicle changes, because nothing here compares it with a
                        // previous unit.
                        objWinsock.SendData(SyraRen.NET.Clases.ComandosTCP.GetRLI(dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()));
                    }
                }
            }
        }
    }
}
