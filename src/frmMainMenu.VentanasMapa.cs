/*
 * Refreshes the console's map windows and fills the vehicle dashboard panel from the vehicle row
 * selected in dgGridViewVehicles. The map refresher routes a window number to one of twenty window
 * fields, or refreshes every open one, and hands each to ActualizarVentanaMapas. The dashboard
 * filler reads the selected row's columns, plus the separator-split Datos field that it keeps in
 * strDatosArray, and writes labels, colours and the speedometer gauge on VentanaSimuladorCarro. It
 * also uses the shared fields startTime, endTime, span, HorometroHoras, Horas and Minutos, and the
 * language setting in GlobalClass.Idioma, which decides between kilometre/litre and mile/gallon
 * display.
 */
using System;
using System.Drawing;
using System.IO.Compression;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text.Json;
using System.Windows.Forms;
using ZedGraph;
using static System.Net.Mime.MediaTypeNames;

namespace SyraRen.NET
{
    public partial class frmMainMenu : Form
    {
        // Function for update mapas panel control
        private void ActualizarPanelControlMapas(int NoVentana)
        {
            // Takes a window number from 0 to 20. Numbers 1 to 20 refresh that single window with
            // no null or disposed check. 0 refreshes every window that exists and is not disposed.
            // Any other number does nothing.
            try
            {
                // Any exception thrown while refreshing is swallowed by the empty catch below. In
                // case 0 that means a failure in one window ends the pass, so the windows after it
                // in the sequence are not refreshed on that call.
                switch (NoVentana)
                {
                    case 1:
                        ActualizarVentanaMapas(VentanaMapa1);
                        break;
                    case 2:
                        ActualizarVentanaMapas(VentanaMapa2);
                        break;
                    case 3:
                        ActualizarVentanaMapas(VentanaMapa3);
                        break;
                    case 4:
                        ActualizarVentanaMapas(VentanaMapa4);
                        break;
                    case 5:
                        ActualizarVentanaMapas(VentanaMapa5);
                        break;
                    case 6:
                        ActualizarVentanaMapas(VentanaMapa6);
                        break;
                    case 7:
                        ActualizarVentanaMapas(VentanaMapa7);
                        break;
                    case 8:
                        ActualizarVentanaMapas(VentanaMapa8);
                        break;
                    case 9:
                        ActualizarVentanaMapas(VentanaMapa9);
                        break;
                    case 10:
                        ActualizarVentanaMapas(VentanaMapa10);
                        break;
                    case 11:
                        ActualizarVentanaMapas(VentanaMapa11);
                        break;
                    case 12:
                        ActualizarVentanaMapas(VentanaMapa12);
                        break;
                    case 13:
                        ActualizarVentanaMapas(VentanaMapa13);
                        break;
                    case 14:
                        ActualizarVentanaMapas(VentanaMapa14);
                        break;
                    case 15:
                        ActualizarVentanaMapas(VentanaMapa15);
                        break;
                    case 16:
                        ActualizarVentanaMapas(VentanaMapa16);
                        break;
                    case 17:
                        ActualizarVentanaMapas(VentanaMapa17);
                        break;
                    case 18:
                        ActualizarVentanaMapas(VentanaMapa18);
                        break;
                    case 19:
                        ActualizarVentanaMapas(VentanaMapa19);
                        break;
                    case 20:
                        ActualizarVentanaMapas(VentanaMapa20);
                        break;
                    // Case 0 checks each window in order 1 to 20 and skips null or disposed ones,
                    // so it can be called safely whatever set of map windows the user has open.
                    case 0:
                        if (VentanaMapa1 != null && !VentanaMapa1.IsDisposed)
                        {
                            ActualizarVentanaMapas(VentanaMapa1);
                        }
                        if (VentanaMapa2 != null && !VentanaMapa2.IsDisposed)
                        {
                            ActualizarVentanaMapas(VentanaMapa2);
                        }
                        if (VentanaMapa3 != null && !VentanaMapa3.IsDisposed)
                        {
                            ActualizarVentanaMapas(VentanaMapa3);
                        }
                        if (VentanaMapa4 != null && !VentanaMapa4.IsDisposed)
                        {
                            ActualizarVentanaMapas(VentanaMapa4);
                        }
                        if (VentanaMapa5 != null && !VentanaMapa5.IsDisposed)
                        {
                            ActualizarVentanaMapas(VentanaMapa5);
                        }
                        if (VentanaMapa6 != null && !VentanaMapa6.IsDisposed)
                        {
                            ActualizarVentanaMapas(VentanaMapa6);
                        }
                        if (VentanaMapa7 != null && !VentanaMapa7.IsDisposed)
                        {
                            ActualizarVentanaMapas(VentanaMapa7);
                        }
                        if (VentanaMapa8 != null && !VentanaMapa8.IsDisposed)
                        {
                            ActualizarVentanaMapas(VentanaMapa8);
                        }
                        if (VentanaMapa9 != null && !VentanaMapa9.IsDisposed)
                        {
                            ActualizarVentanaMapas(VentanaMapa9);
                        }
                        if (VentanaMapa10 != null && !VentanaMapa10.IsDisposed)
                        {
                            ActualizarVentanaMapas(VentanaMapa10);
                        }
                        if (VentanaMapa11 != null && !VentanaMapa11.IsDisposed)
                        {
                            ActualizarVentanaMapas(VentanaMapa11);
                        }
                        if (VentanaMapa12 != null && !VentanaMapa12.IsDisposed)
                        {
                            ActualizarVentanaMapas(VentanaMapa12);
                        }
                        if (VentanaMapa13 != null && !VentanaMapa13.IsDisposed)
                        {
                            ActualizarVentanaMapas(VentanaMapa13);
                        }
                        if (VentanaMapa14 != null && !VentanaMapa14.IsDisposed)
                        {
                            ActualizarVentanaMapas(VentanaMapa14);
                        }
                        if (VentanaMapa15 != null && !VentanaMapa15.IsDisposed)
                        {
                            ActualizarVentanaMapas(VentanaMapa15);
                        }
                        if (VentanaMapa16 != null && !VentanaMapa16.IsDisposed)
                        {
                            ActualizarVentanaMapas(VentanaMapa16);
                        }
                        if (VentanaMapa17 != null && !VentanaMapa17.IsDisposed)
                        {
                            ActualizarVentanaMapas(VentanaMapa17);
                        }
                        if (VentanaMapa18 != null && !VentanaMapa18.IsDisposed)
                        {
                            ActualizarVentanaMapas(VentanaMapa18);
                        }
                        if (VentanaMapa19 != null && !VentanaMapa19.IsDisposed)
                        {
                            ActualizarVentanaMapas(VentanaMapa19);
                        }
                        if (VentanaMapa20 != null && !VentanaMapa20.IsDisposed)
                        {
                            ActualizarVentanaMapas(VentanaMapa20);
                        }
                        break;
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Copies the latest report of the unit shown in an isolated map window (its lblUnitID)
        /// into that window's panel: location, speed, odometer, date and time, driver and
        /// ignition, and into its dashboard gauges. A unit no longer in the grid leaves the panel
        /// as it was.
        /// </summary>
        private void ActualizarVentanaMapas(frmMapa Ventana)
        {
            for (int i = 0; i <= dgGridViewVehicles.RowCount - 1; i++)
            {
                if (dgGridViewVehicles["Vehicle_ID", i].Value == null || dgGridViewVehicles["Vehicle_ID", i].Value.ToString().Trim() != Ventana.lblUnitID.Text.Trim())
                    continue;

                // Datos holds speed in field 3 and the odometer in field 6, as in ActualizarPanelControl.
                string[] strDatos = dgGridViewVehicles["Datos", i].Value.ToString().Split(Separador);
                Ventana.lblUbicacion_Panel.Text = dgGridViewVehicles["LocalizacionVehiculo", i].Value?.ToString() ?? "";
                Ventana.lblVelocidad_Panel.Text = Math.Round(double.Parse(strDatos[3]), 0) + "\nkm/h";
                Ventana.lblOdometro_Panel.Text = Math.Round(double.Parse(strDatos[6]), 0) + " kms";
                Ventana.lblFecha_Panel.Text = dgGridViewVehicles["Fecha", i].Value?.ToString() + " " + dgGridViewVehicles["Hora", i].Value?.ToString();
                Ventana.cmdChofer_Panel.Text = dgGridViewVehicles["NombreChofer", i].Value?.ToString() ?? "";
                Ventana.panelIgnicion_Panel.BackColor = dgGridViewVehicles["Motor", i].Value?.ToString() == "1" ? SyraRen.NET.Clases.Colores.bg_success : SyraRen.NET.Clases.Colores.bg_danger;

                // The window's dashboard gauges take what the vehicle simulator shows: the speed
                // on the speedometer, the odometer, the trip since UltimoOdometro and ActualGas.
                Ventana.gaugeTableroVehiculo.CircularGauges["Speedometer"].Pointers["Default"].Value = double.Parse(strDatos[3]);
                Ventana.gaugeTableroVehiculo.NumericIndicators["Odometer"].Value = double.Parse(strDatos[6]);
                Ventana.gaugeTableroVehiculo.NumericIndicators["Trip"].Value = Math.Abs(double.Parse(strDatos[6]) - double.Parse(dgGridViewVehicles["UltimoOdometro", i].Value.ToString()));
                Ventana.gaugeTableroVehiculo.NumericIndicators["Gas"].Value = double.Parse(dgGridViewVehicles["ActualGas", i].Value.ToString());
                break;
            }
        }

        /// <summary>
        /// Only runs when a grid row is selected and the dashboard window exists and is not
        /// disposed. It reads every value from that selected row. Most reads call Value.ToString()
        /// outside any try block, so a null cell in columns such as Fecha, Datos, Motor or Puerta
        /// throws to the caller. Only the fuel, hour-meter, Tapon and limit-alert sections catch
        /// their own errors.
        /// </summary>
        private void ActualizarPanelSimuladorCarro()
        {
            if (dgGridViewVehicles.SelectedRows.Count > 0)
            {

                // When the Encontrado flag is false and the grid holds just one row, the panel is
                // left as it is.
                if (!Encontrado && dgGridViewVehicles.RowCount == 1) return;
                if ((dgGridViewVehicles.RowCount > 0) && (VentanaSimuladorCarro != null) && (!VentanaSimuladorCarro.IsDisposed))
                {

                    // Resets the alert label to its default text and grey colour at the start of
                    // every refresh. Without this reset, an alert from a previously selected
                    // vehicle would stay on screen when no alert below matches.
                    VentanaSimuladorCarro.lblAlertas.Text = SyraRen.NET.Recursos.TextosApp.Get("PANEL_ALERTS");
                    VentanaSimuladorCarro.lblAlertas.ForeColor = Color.DimGray;
                    VentanaSimuladorCarro.lblAlertas.BackColor = Color.Black;

                    // When the Clase cell is null, only the mobile-device label is hidden. The
                    // ignition and elapsed-time labels keep whatever visibility the previous
                    // refresh gave them.
                    if (dgGridViewVehicles["Clase", dgGridViewVehicles.SelectedRows[0].Index].Value == null)
                    {
                        VentanaSimuladorCarro.lblMobileDevice.Visible = false;
                    }
                    else
                    {

                        // Class codes 20 and 2 hide the ignition and elapsed-time labels. Every
                        // other code shows them.
                        if ((int.Parse(dgGridViewVehicles["Clase", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()) == 20) || (int.Parse(dgGridViewVehicles["Clase", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()) == 2))
                        {
                            VentanaSimuladorCarro.lblIgnition.Visible = false;
                            VentanaSimuladorCarro.lblElapsedTime.Visible = false;
                        }
                        else
                        {

                            VentanaSimuladorCarro.lblIgnition.Visible = true;
                            VentanaSimuladorCarro.lblElapsedTime.Visible = true;
                        }

                        // Class codes strictly between 2 and 10, that is 3 to 9, show the
                        // mobile-device label and bring it in front of overlapping controls.
                        if ((int.Parse(dgGridViewVehicles["Clase", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()) > 2) && (int.Parse(dgGridViewVehicles["Clase", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()) < 10))
                        {
                            VentanaSimuladorCarro.lblMobileDevice.Visible = true;
                            VentanaSimuladorCarro.lblMobileDevice.BringToFront();
                            VentanaSimuladorCarro.lblOdometro.Text = "0000000";
                            VentanaSimuladorCarro.lblTrip.Text = "000000";
                        }
                        else
                        {

                            VentanaSimuladorCarro.lblMobileDevice.Visible = false;
                        }


                    }

                    // Sets the analog-input caption to the localized fuel texts when the
                    // AnalogInput code is a fuel sensor.
                    if (Function.IsFuelSensor(dgGridViewVehicles["AnalogInput", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()))
                    {
                        VentanaSimuladorCarro.lblUnidadMedidaAnalogInput.Text = SyraRen.NET.Recursos.TextosApp.Get("PANEL_FUEL");//"Fuel";
                        VentanaSimuladorCarro.lblUnidadMedidaAnalogInput2.Text = SyraRen.NET.Recursos.TextosApp.Get("PANEL_FUEL_UNIT");//"(Gal)";
                    }
                    // Runs after the fuel check, so codes "1", "2" and "7" always end up captioned
                    // as temperature in Celsius. For codes matching neither test, the captions
                    // keep the text from the previous refresh.
                    if ((dgGridViewVehicles["AnalogInput", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1") || (dgGridViewVehicles["AnalogInput", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "2") || (dgGridViewVehicles["AnalogInput", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "7"))
                    {
                        VentanaSimuladorCarro.lblUnidadMedidaAnalogInput.Text = "Temp";
                        VentanaSimuladorCarro.lblUnidadMedidaAnalogInput2.Text = "(C)";
                    }




                    // The report date and time are joined with a space. That joined text is parsed
                    // back into startTime just below, so the Fecha and Hora cells must together
                    // form a date that DateTime.Parse accepts in the current culture.
                    VentanaSimuladorCarro.lblDate.Text = dgGridViewVehicles["Fecha", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() + " " + dgGridViewVehicles["Hora", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();

                    // Splits the raw report on Separador. Below, index 3 is read as speed and
                    // index 6 as odometer, so a Datos value with fewer than seven fields throws.
                    strDatosArray = dgGridViewVehicles["Datos", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString().Split(Separador);

                    startTime = DateTime.Parse(VentanaSimuladorCarro.lblDate.Text);
                    endTime = DateTime.Now;

                    //elapsed time between dates 
                    span = endTime.Subtract(startTime);
                    // Shows how long ago the report was made, from the minutes between the report
                    // time and the local clock.
                    VentanaSimuladorCarro.lblTranscurrido.Text = Function.MinutesToString(span.TotalMinutes);
                    // In English mode the odometer and trip are converted from kilometres to miles
                    // (1.609344 km per mile) and rounded to two decimals. In any other language
                    // the kilometre values are shown unconverted.
                    if (GlobalClass.Idioma == "English")
                    {
                        VentanaSimuladorCarro.gaugeVelocimetro.CircularGauges["Speedometer"].Pointers["Default"].Value = double.Parse(strDatosArray[3]);

                        // For example, an odometer field of 1609.344 gives 1000, padded to
                        // "0001000". A value with more than seven characters is shown in full,
                        // because PadLeft never truncates.
                        VentanaSimuladorCarro.lblOdometro.Text = Math.Round(double.Parse(strDatosArray[6]) / SyraRen.NET.Clases.UnidadesMedida.KmPorMilla, 2).ToString();
                        VentanaSimuladorCarro.lblOdometro.Text = VentanaSimuladorCarro.lblOdometro.Text.PadLeft(7, '0');

                        // Trip is the current odometer minus the UltimoOdometro cell. For example,
                        // 1000 km minus 950 km gives 50 km, which becomes 31.07 miles and is shown
                        // as "031.07".
                        VentanaSimuladorCarro.lblTrip.Text = Math.Round((double.Parse(strDatosArray[6]) - double.Parse(dgGridViewVehicles["UltimoOdometro", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString())) / SyraRen.NET.Clases.UnidadesMedida.KmPorMilla, 2).ToString();
                        VentanaSimuladorCarro.lblTrip.Text = VentanaSimuladorCarro.lblTrip.Text.PadLeft(6, '0');
                    }
                    else
                    {
                        VentanaSimuladorCarro.gaugeVelocimetro.CircularGauges["Speedometer"].Pointers["Default"].Value = double.Parse(strDatosArray[3]);
                        VentanaSimuladorCarro.lblOdometro.Text = strDatosArray[6];
                        VentanaSimuladorCarro.lblOdometro.Text = VentanaSimuladorCarro.lblOdometro.Text.PadLeft(7, '0');
                        // Outside English mode the trip is the plain kilometre difference, rounded
                        // to two decimals and padded to six characters.
                        VentanaSimuladorCarro.lblTrip.Text = Math.Round(double.Parse(strDatosArray[6]) - double.Parse(dgGridViewVehicles["UltimoOdometro", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()), 2).ToString();
                        VentanaSimuladorCarro.lblTrip.Text = VentanaSimuladorCarro.lblTrip.Text.PadLeft(6, '0');
                    }
                    // Strips the minus sign after padding, so a current odometer below
                    // UltimoOdometro is shown as the size of the difference.
                    VentanaSimuladorCarro.lblTrip.Text = VentanaSimuladorCarro.lblTrip.Text.Replace("-", "");

                    // If ActualGas is not numeric, the parse fails inside this try and the fuel
                    // label keeps its previous text.
                    try
                    {
                        if (Function.IsFuelSensor(dgGridViewVehicles["AnalogInput", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()))
                        {
                            if (GlobalClass.Idioma == "English")
                            {
                                // English mode with a fuel sensor converts litres to US gallons
                                // (3.78541178 litres per gallon). For example, 37.85 becomes 10,
                                // padded to "00010".
                                VentanaSimuladorCarro.lblCombustible01.Text = Math.Round(double.Parse(dgGridViewVehicles["ActualGas", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()) / 3.78541178, 2).ToString();
                            }
                            else
                            {
                                VentanaSimuladorCarro.lblCombustible01.Text = dgGridViewVehicles["ActualGas", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                            }
                        }
                        else
                        {
                            // For non-fuel analog inputs the ActualGas cell is shown as stored,
                            // with no unit conversion.
                            VentanaSimuladorCarro.lblCombustible01.Text = dgGridViewVehicles["ActualGas", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                        }
                        VentanaSimuladorCarro.lblCombustible01.Text = VentanaSimuladorCarro.lblCombustible01.Text.PadLeft(5, '0');
                    }
                    catch
                    {

                    }


                    // An empty or non-numeric MaxGas leaves Porcentaje at 0.
                    double Porcentaje;
                    double.TryParse(Convert.ToString(dgGridViewVehicles["MaxGas", dgGridViewVehicles.SelectedRows[0].Index].Value), out Porcentaje);

                    try
                    {

                        // =================================================================================
                        //  Obtner el Horometro
                        //=================================================================================

                        HorometroHoras = double.Parse(dgGridViewVehicles["Horometro", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()) / 60;

                        // The Horometro cell is divided by 60 and the fraction is dropped. For
                        // example, 125 becomes 2.08, shown as "2 Hrs.". A parse failure clears
                        // the label.
                        HorometroHoras = Math.Truncate(HorometroHoras);

                        VentanaSimuladorCarro.lblHorometro.Text = HorometroHoras.ToString() + " Hrs.";
                    }
                    catch
                    {
                        VentanaSimuladorCarro.lblHorometro.Text = string.Empty;

                    }


                    // A Motor value of "1" means engine on, and any other value means off. The
                    // colour then reflects movement: orange when on and stopped, lime when on and
                    // moving, red when off.
                    if (dgGridViewVehicles["Motor", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
                    {
                        VentanaSimuladorCarro.lblIgnition.Text = SyraRen.NET.Recursos.TextosApp.Get("PANEL_ENGINE_ON");//"ENGINE ON";

                        // A speed field that starts with "0", such as "0" or "0.00", counts as
                        // stopped. In that case the timer shows the NoMoveTimeEngineON text
                        // exactly as stored.
                        if (strDatosArray[3].StartsWith("0"))
                        {
                            VentanaSimuladorCarro.lblIgnition.ForeColor = Color.Orange;
                            VentanaSimuladorCarro.lblElapsedTime.ForeColor = Color.Orange;
                            VentanaSimuladorCarro.lblElapsedTime.Text = dgGridViewVehicles["NoMoveTimeEngineON", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();  //ENGINE ON TIMER
                        }
                        else
                        {
                            VentanaSimuladorCarro.lblIgnition.ForeColor = Color.Lime;
                            VentanaSimuladorCarro.lblElapsedTime.ForeColor = Color.Lime;

                            if (Function.IsNumeric(dgGridViewVehicles["MoveTime", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()))
                            {
                                // MoveTime is split into whole hours and the remainder. For
                                // example, 135 gives "2 hrs 15 min". When MoveTime is not numeric,
                                // the timer text from the previous refresh stays.
                                Horas = Math.Truncate(double.Parse(dgGridViewVehicles["MoveTime", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()) / 60);
                                Minutos = double.Parse(dgGridViewVehicles["MoveTime", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()) % 60;

                                VentanaSimuladorCarro.lblElapsedTime.Text = Horas.ToString() + " hrs " + Minutos.ToString() + " min";
                            }
                        }

                    }
                    else
                    {
                        VentanaSimuladorCarro.lblIgnition.ForeColor = Color.Red;
                        VentanaSimuladorCarro.lblElapsedTime.ForeColor = Color.Red;
                        VentanaSimuladorCarro.lblIgnition.Text = SyraRen.NET.Recursos.TextosApp.Get("PANEL_ENGINE_OFF");//"ENGINE OFF";

                        if (Function.IsNumeric(dgGridViewVehicles["StopTime", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()))
                        {
                            // When the engine is off, the StopTime minutes are formatted the same
                            // way as the time-since-report label.
                            VentanaSimuladorCarro.lblElapsedTime.Text = Function.MinutesToString(double.Parse(dgGridViewVehicles["StopTime", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()));

                        }
                    }

                    // By default the door label is shown and the SensorD1 label is hidden. A
                    // non-empty SensorD1 value swaps them, so its text takes the door label's
                    // place.
                    VentanaSimuladorCarro.lblDoorOpen.Visible = true;
                    VentanaSimuladorCarro.lblSensorD1.Visible = false;
                    if (dgGridViewVehicles["SensorD1", dgGridViewVehicles.SelectedRows[0].Index].Value != null)
                    {
                        if (dgGridViewVehicles["SensorD1", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() != "")
                        {
                            VentanaSimuladorCarro.lblSensorD1.Text = dgGridViewVehicles["SensorD1", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                            VentanaSimuladorCarro.lblDoorOpen.Visible = false;
                            VentanaSimuladorCarro.lblSensorD1.Visible = true;
                        }
                    }

                    // Puerta "0" turns whichever of the two labels is visible red. Any other value
                    // turns it grey.
                    if (dgGridViewVehicles["Puerta", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "0")
                    {
                        VentanaSimuladorCarro.lblDoorOpen.ForeColor = Color.Red;
                        VentanaSimuladorCarro.lblSensorD1.ForeColor = Color.Red;
                    }
                    else
                    {
                        VentanaSimuladorCarro.lblDoorOpen.ForeColor = Color.DimGray;
                        VentanaSimuladorCarro.lblSensorD1.ForeColor = Color.DimGray;
                    }

                    // Sets the first alert candidate. The alert checks further down overwrite
                    // lblAlertas in order, so the last one that matches wins. The full order runs
                    // NoMove, MoveLimit, NoMoveEngineON, GasOUT, GasIN, MaxTemp, MinTemp,
                    // SinReportarse, then the three background alerts.
                    if (dgGridViewVehicles["NoMove", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
                    {
                        VentanaSimuladorCarro.lblAlertas.ForeColor = Color.Red;
                        VentanaSimuladorCarro.lblAlertas.Text = SyraRen.NET.Recursos.TextosApp.Get("PANEL_LIMIT_REACHED");
                    }
                    else
                    {
                        VentanaSimuladorCarro.lblAlertas.ForeColor = Color.DimGray;
                    }

                    if (dgGridViewVehicles["ExcesoVelocidad", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
                    {
                        VentanaSimuladorCarro.lblOverSpeed.ForeColor = Color.Red;
                    }
                    else
                    {
                        VentanaSimuladorCarro.lblOverSpeed.ForeColor = Color.DimGray;
                    }

                    if (dgGridViewVehicles["Inmovilizador", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
                    {
                        VentanaSimuladorCarro.lblImmovilizer.ForeColor = Color.Red;
                    }
                    else
                    {
                        VentanaSimuladorCarro.lblImmovilizer.ForeColor = Color.DimGray;
                    }


                    // In the VistaServiciosCementos view, panic is read from the AInp3 column
                    // instead of BotonPanico. In both branches the tank-open check only runs when
                    // panic is not active, so panic takes precedence.
                    if (GlobalClass.VistaServiciosCementos)
                    {
                        if (dgGridViewVehicles["AInp3", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
                        {
                            VentanaSimuladorCarro.lblPanicAlarm.Text = "PANIC!";
                            VentanaSimuladorCarro.lblPanicAlarm.ForeColor = Color.Red;
                        }
                        else
                        {
                            try
                            {
                                // A null or missing Tapon cell is caught here, so the panic label
                                // simply keeps its current text and colour.
                                if (dgGridViewVehicles["Tapon", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
                                {
                                    VentanaSimuladorCarro.lblPanicAlarm.Text = "Tank Open";
                                    VentanaSimuladorCarro.lblPanicAlarm.ForeColor = Color.Red;
                                }
                                else
                                {
                                    VentanaSimuladorCarro.lblPanicAlarm.Text = "PANIC!";
                                    VentanaSimuladorCarro.lblPanicAlarm.ForeColor = Color.DimGray;
                                }
                            }
                            catch
                            {

                            }
                        }

                    }
                    else
                    {
                        if (dgGridViewVehicles["BotonPanico", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
                        {
                            VentanaSimuladorCarro.lblPanicAlarm.Text = "PANIC!";
                            VentanaSimuladorCarro.lblPanicAlarm.ForeColor = Color.Red;
                        }
                        else
                        {
                            try
                            {
                                if (dgGridViewVehicles["Tapon", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
                                {
                                    VentanaSimuladorCarro.lblPanicAlarm.Text = "Tank Open";
                                    VentanaSimuladorCarro.lblPanicAlarm.ForeColor = Color.Red;
                                }
                                else
                                {
                                    VentanaSimuladorCarro.lblPanicAlarm.Text = "PANIC!";
                                    VentanaSimuladorCarro.lblPanicAlarm.ForeColor = Color.DimGray;
                                }
                            }
                            catch
                            {

                            }
                        }
                    }


                    // GlobalInput "0" marks that label purple. Any other value leaves it grey.
                    if (dgGridViewVehicles["GlobalInput", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "0")
                    {
                        VentanaSimuladorCarro.lblGlobalInput.ForeColor = Color.Purple;
                    }
                    else
                    {
                        VentanaSimuladorCarro.lblGlobalInput.ForeColor = Color.DimGray;
                    }

                    // MoveLimit and NoMoveEngineON use the same localized text. When both are "1",
                    // the second check overwrites the first with identical text.
                    try
                    {
                        if (dgGridViewVehicles["MoveLimit", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
                        {
                            VentanaSimuladorCarro.lblAlertas.Text = SyraRen.NET.Recursos.TextosApp.Get("PANEL_LIMIT_REACHED");//ALERT! Maximum Move Time
                            VentanaSimuladorCarro.lblAlertas.ForeColor = Color.Red;
                        }
                        if (dgGridViewVehicles["NoMoveEngineON", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
                        {
                            VentanaSimuladorCarro.lblAlertas.Text = SyraRen.NET.Recursos.TextosApp.Get("PANEL_LIMIT_REACHED");//"ALERT! Maximum ENGINE ON Time";
                            VentanaSimuladorCarro.lblAlertas.ForeColor = Color.Red;
                        }
                    }
                    catch
                    {
                    }


                    // Fuel alerts are checked only for fuel-sensor inputs. A null GasOUT cell is
                    // written back to the grid as 0, so the comparison that follows reads "0"
                    // instead of throwing.
                    if (Function.IsFuelSensor(dgGridViewVehicles["AnalogInput", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()) == true)
                    {
                        //GasOUT, GasIN, MaxGas, ActualGas ,AnalogInput ,

                        if (dgGridViewVehicles["GasOUT", dgGridViewVehicles.SelectedRows[0].Index].Value == null)
                        {
                            dgGridViewVehicles["GasOUT", dgGridViewVehicles.SelectedRows[0].Index].Value = 0;
                        }
                        if (dgGridViewVehicles["GasOUT", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
                        {
                            VentanaSimuladorCarro.lblAlertas.Text = SyraRen.NET.Recursos.TextosApp.Get("PANEL_FUEL_OUT");//"ALERT! Fuel Out!";
                            VentanaSimuladorCarro.lblAlertas.ForeColor = Color.Red;
                        }
                        // GasIN is checked after GasOUT, so a fill-up message with green text
                        // replaces a fuel-out alert when both flags are set.
                        if (dgGridViewVehicles["GasIN", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
                        {
                            VentanaSimuladorCarro.lblAlertas.Text = SyraRen.NET.Recursos.TextosApp.Get("PANEL_FUEL_IN");//"Fueled!";
                            VentanaSimuladorCarro.lblAlertas.ForeColor = Color.Green;
                        }
                    }



                    // Temperature alerts are checked only for temperature-sensor inputs. MinTemp
                    // is checked second, so it wins when both limits are flagged.
                    if (Function.IsTemperatureSensor(dgGridViewVehicles["AnalogInput", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()) == true)
                    {
                        if (dgGridViewVehicles["MaxTemp", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
                        {
                            VentanaSimuladorCarro.lblAlertas.Text = SyraRen.NET.Recursos.TextosApp.Get("PANEL_MAXIMUM_TEMPERATURE");//"Maximum Temperature";
                            VentanaSimuladorCarro.lblAlertas.ForeColor = Color.Red;
                        }
                        if (dgGridViewVehicles["MinTemp", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
                        {
                            VentanaSimuladorCarro.lblAlertas.Text = SyraRen.NET.Recursos.TextosApp.Get("PANEL_MINIMUM_TEMPERATURE");//"Minimum Temperature";
                            VentanaSimuladorCarro.lblAlertas.ForeColor = Color.Red;
                        }

                    }


                    // The not-reporting alert is checked after all sensor alerts and overwrites
                    // their text.
                    if (dgGridViewVehicles["SinReportarse", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
                    {
                        VentanaSimuladorCarro.lblAlertas.Text = SyraRen.NET.Recursos.TextosApp.Get("PANEL_NO_REPORTING");//"No Reporting";
                        VentanaSimuladorCarro.lblAlertas.ForeColor = Color.Red;
                    }

                    // Sensor asistencia
                    if (dgGridViewVehicles["Asistencia", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
                    {
                        // The last three alerts change the background instead of the text colour,
                        // so the foreground keeps whatever colour an earlier check set. Remolcado
                        // is checked last and has the final say on the text.
                        VentanaSimuladorCarro.lblAlertas.BackColor = Color.Red;
                        VentanaSimuladorCarro.lblAlertas.Text = SyraRen.NET.Recursos.TextosApp.Get("PANEL_ASSISTANCE_REQUEST");//ALERT! ASSISTANCE REQUEST
                    }

                    if (dgGridViewVehicles["ExternalPowerOFF", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
                    {
                        VentanaSimuladorCarro.lblAlertas.BackColor = Color.Red;
                        VentanaSimuladorCarro.lblAlertas.Text = SyraRen.NET.Recursos.TextosApp.Get("PANEL_EXTERNAL_POWER_OFF");//ALERT! EXTERNAL POWER OFF
                    }
                    if (dgGridViewVehicles["Remolcado", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
                    {
                        VentanaSimuladorCarro.lblAlertas.BackColor = Color.Red;
                        VentanaSimuladorCarro.lblAlertas.Text = SyraRen.NET.Recursos.TextosApp.Get("PANEL_TOWED");//ALERT! Towed
                    }

                }
            }

        }

    }
}
