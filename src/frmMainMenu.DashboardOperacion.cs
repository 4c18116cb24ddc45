/*
 * Fills a CANbus dashboard window with the vehicle selected in the vehicle grid and brings it to
 * front. The window is created once, then reused while it is not disposed. Odometer, hour meter,
 * fuel, trip A/B, maintenance, idle and shift figures come from named cells of the selected row
 * and are written into the window's text boxes. Derived rates are computed from text already
 * written, so the order of assignments matters. The brand returned for the row picks which
 * device-specific layout fills the CANbus table and overrides consumption, fault code and fuel
 * gauge. Any exception stops the fill and is shown in a message box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SyraRen.NET
{
    public partial class frmMainMenu : Form
    {

        /// <summary>
        /// Click handler for the dashboard button; reads only the first selected row of
        /// dgGridViewVehicles and writes results into VentanaCANbusDashboard and into shared form
        /// fields such as strDatosArray, strResultado and the Tiempo* spans.
        /// </summary>
        private void cmdDashboardOperacion_Click(object sender, EventArgs e)
        {
            // Every parse, index and selection error below lands in the catch, so the window can
            // be left partly filled and not shown.
            try
            {
                // Set from Function.GetCANbusBrand further down; it decides which device branch
                // overrides the generic values.
                MarcaGPS marcaGPS;
                // Stays empty when the row has no CANbus text; the empty value is still passed to
                // GetCANbusBrand with the class cell.
                String Valores_CANbus = "";
                // Reuses a live window; the reset buttons are wired only when a new window is
                // made, so their handlers are not attached again on every click.
                if (VentanaCANbusDashboard == null || VentanaCANbusDashboard.IsDisposed)
                {
                    VentanaCANbusDashboard = new frmCANbusDashboard();
                    VentanaCANbusDashboard.cmdResetTripA.Click += cmdResetTripA_Click;
                    VentanaCANbusDashboard.cmdResetTripB.Click += cmdResetTripB_Click;
                    VentanaCANbusDashboard.cmdResetManto.Click += cmdResetManto_Click;

                    // Pipe-separated command built from the user's trimmed credentials; it is sent
                    // only when the window is first created and only if the socket reports
                    // connected, otherwise nothing is sent.
                    strComando = "SIM|";
                    strComando += Usuario.UserID.Trim() + "|";
                    strComando += Usuario.Password.Trim() + "|";
                    if (objWinsock.CtlState == (short)MSWinsockLib.StateConstants.sckConnected)
                    {
                        objWinsock.SendData(strComando);
                    }
                }

                // SelectedRows[0] throws when no row is selected, which the catch reports.
                VentanaCANbusDashboard.txtUnitID.Text = dgGridViewVehicles.Rows[dgGridViewVehicles.SelectedRows[0].Index].Cells["Vehicle_ID"].Value.ToString();
                // Accumulated hour meter is the Horometro cell divided by 60 and rounded to two
                // decimals, e.g. 15030 gives 250.5; later rates divide by this text.
                VentanaCANbusDashboard.txtHorometroAcumulado.Text = (Math.Round(double.Parse(dgGridViewVehicles.Rows[dgGridViewVehicles.SelectedRows[0].Index].Cells["Horometro"].Value.ToString()) / 60, 2)).ToString();
                // Datos is split on Separador into the shared strDatosArray; field 6 is used as
                // the accumulated odometer here and for every trip and maintenance distance below.
                strDatosArray = dgGridViewVehicles.Rows[dgGridViewVehicles.SelectedRows[0].Index].Cells["Datos"].Value.ToString().Split(Separador);
                VentanaCANbusDashboard.txtOdometroAcumulado.Text = strDatosArray[6];
                // Placeholders; the Syrus, Ruptela and Suntech branches replace consumption and
                // both rates, Cellocator replaces only km/l, and other brands keep these values.
                VentanaCANbusDashboard.txtConsumoAcumulado.Text = "0";
                VentanaCANbusDashboard.txtRendimientoAcumuladoLtsHr.Text = "0";
                VentanaCANbusDashboard.txtRendimientoAcumuladoKmLts.Text = "";
                VentanaCANbusDashboard.txtPrimerIgnitionON.Text = dgGridViewVehicles.Rows[dgGridViewVehicles.SelectedRows[0].Index].Cells["PrimerIgnitionON"].Value.ToString();
                VentanaCANbusDashboard.txtUltimoIgnitionOFF.Text = dgGridViewVehicles.Rows[dgGridViewVehicles.SelectedRows[0].Index].Cells["UltimoIgnitionOFF"].Value.ToString();
                // Trip A hours are the Horometro difference from UltimoHorometroA divided by 60
                // and truncated, e.g. 1000 minus 850 is 150, 150/60 is 2.5, shown as 2.
                VentanaCANbusDashboard.txtHorometroViajeA.Text = (Math.Truncate((double.Parse(dgGridViewVehicles.Rows[dgGridViewVehicles.SelectedRows[0].Index].Cells["Horometro"].Value.ToString()) - double.Parse(dgGridViewVehicles.Rows[dgGridViewVehicles.SelectedRows[0].Index].Cells["UltimoHorometroA"].Value.ToString())) / 60)).ToString();
                // Trip A distance is accumulated odometer minus UltimoOdometro.
                VentanaCANbusDashboard.txtOdometroViajeA.Text = (double.Parse(strDatosArray[6]) - double.Parse(dgGridViewVehicles.Rows[dgGridViewVehicles.SelectedRows[0].Index].Cells["UltimoOdometro"].Value.ToString())).ToString();
                // Trip A consumption is FuelConsumption minus LastFuelConsumptionA.
                VentanaCANbusDashboard.txtConsumoViajeA.Text = (double.Parse(dgGridViewVehicles.Rows[dgGridViewVehicles.SelectedRows[0].Index].Cells["FuelConsumption"].Value.ToString()) - double.Parse(dgGridViewVehicles.Rows[dgGridViewVehicles.SelectedRows[0].Index].Cells["LastFuelConsumptionA"].Value.ToString())).ToString();
                // Rate per hour parses the two text boxes just written, so they must be set first;
                // a truncated hour count of 0 gives a non-finite double that is replaced by 0 near
                // the end.
                VentanaCANbusDashboard.txtRendimientoViajeALtsHr.Text = (Math.Round(double.Parse(VentanaCANbusDashboard.txtConsumoViajeA.Text) / double.Parse(VentanaCANbusDashboard.txtHorometroViajeA.Text), 2)).ToString();
                // Km per litre is trip distance over trip consumption, e.g. 300 over 60 gives 5.
                VentanaCANbusDashboard.txtRendimientoViajeAKmLts.Text = (Math.Round(double.Parse(VentanaCANbusDashboard.txtOdometroViajeA.Text) / double.Parse(VentanaCANbusDashboard.txtConsumoViajeA.Text), 2)).ToString();
                VentanaCANbusDashboard.txtMaxSpeedA.Text = dgGridViewVehicles.Rows[dgGridViewVehicles.SelectedRows[0].Index].Cells["MaxSpeedA"].Value.ToString();
                VentanaCANbusDashboard.txtMaxRPMA.Text = dgGridViewVehicles.Rows[dgGridViewVehicles.SelectedRows[0].Index].Cells["MaxRPMA"].Value.ToString();
                // Trip B repeats trip A against the UltimoHorometroB, UltimoOdometroB and
                // LastFuelConsumptionB baselines.
                VentanaCANbusDashboard.txtHorometroViajeB.Text = (Math.Truncate((double.Parse(dgGridViewVehicles.Rows[dgGridViewVehicles.SelectedRows[0].Index].Cells["Horometro"].Value.ToString()) - double.Parse(dgGridViewVehicles.Rows[dgGridViewVehicles.SelectedRows[0].Index].Cells["UltimoHorometroB"].Value.ToString())) / 60)).ToString();
                VentanaCANbusDashboard.txtOdometroViajeB.Text = (double.Parse(strDatosArray[6]) - double.Parse(dgGridViewVehicles.Rows[dgGridViewVehicles.SelectedRows[0].Index].Cells["UltimoOdometroB"].Value.ToString())).ToString();
                VentanaCANbusDashboard.txtConsumoViajeB.Text = (double.Parse(dgGridViewVehicles.Rows[dgGridViewVehicles.SelectedRows[0].Index].Cells["FuelConsumption"].Value.ToString()) - double.Parse(dgGridViewVehicles.Rows[dgGridViewVehicles.SelectedRows[0].Index].Cells["LastFuelConsumptionB"].Value.ToString())).ToString();
                VentanaCANbusDashboard.txtRendimientoViajeBLtsHr.Text = (Math.Round(double.Parse(VentanaCANbusDashboard.txtConsumoViajeB.Text) / double.Parse(VentanaCANbusDashboard.txtHorometroViajeB.Text), 2)).ToString();
                VentanaCANbusDashboard.txtRendimientoViajeBKmLts.Text = (Math.Round(double.Parse(VentanaCANbusDashboard.txtOdometroViajeB.Text) / double.Parse(VentanaCANbusDashboard.txtConsumoViajeB.Text), 2)).ToString();
                VentanaCANbusDashboard.txtMaxSpeedB.Text = dgGridViewVehicles.Rows[dgGridViewVehicles.SelectedRows[0].Index].Cells["MaxSpeedB"].Value.ToString();
                VentanaCANbusDashboard.txtMaxRPMB.Text = dgGridViewVehicles.Rows[dgGridViewVehicles.SelectedRows[0].Index].Cells["MaxRPMB"].Value.ToString();
                // Maintenance counters use the same hour truncation and odometer difference
                // against LastHoroManto and LastOdoManto.
                VentanaCANbusDashboard.txtHorometroManto.Text = (Math.Truncate((double.Parse(dgGridViewVehicles.Rows[dgGridViewVehicles.SelectedRows[0].Index].Cells["Horometro"].Value.ToString()) - double.Parse(dgGridViewVehicles.Rows[dgGridViewVehicles.SelectedRows[0].Index].Cells["LastHoroManto"].Value.ToString())) / 60)).ToString();
                VentanaCANbusDashboard.txtOdometroManto.Text = (double.Parse(strDatosArray[6]) - double.Parse(dgGridViewVehicles.Rows[dgGridViewVehicles.SelectedRows[0].Index].Cells["LastOdoManto"].Value.ToString())).ToString();
                // Cleared here; only the Syrus/Atrack and Suntech branches fill it with a fault
                // code.
                VentanaCANbusDashboard.txtCodigoFalla.Text = "";
                // Cell values are treated as minutes by the TimeSpan constructor, so 1500 becomes
                // 1 day 1 hour and is shown as "1d 1h 0m".
                TiempoRalentiBase = new TimeSpan(0, int.Parse(dgGridViewVehicles.Rows[dgGridViewVehicles.SelectedRows[0].Index].Cells["TiempoIDLEBase"].Value.ToString()), 0);
                VentanaCANbusDashboard.txtTiempoRalentiBase.Text = TiempoRalentiBase.Days.ToString() + "d " + TiempoRalentiBase.Hours.ToString() + "h " + TiempoRalentiBase.Minutes.ToString() + "m";
                TiempoRalenti = new TimeSpan(0, int.Parse(dgGridViewVehicles.Rows[dgGridViewVehicles.SelectedRows[0].Index].Cells["TiempoON_Stop"].Value.ToString()), 0);
                TiempoOperacion = new TimeSpan(0, int.Parse(dgGridViewVehicles.Rows[dgGridViewVehicles.SelectedRows[0].Index].Cells["TiempoON_Speed"].Value.ToString()), 0);
                TiempoMuerto = new TimeSpan(0, int.Parse(dgGridViewVehicles.Rows[dgGridViewVehicles.SelectedRows[0].Index].Cells["TiempoFueraOperacion"].Value.ToString()), 0);
                // Displayed idle time excludes the base idle, e.g. 900 minutes minus 300 minutes
                // shows "0d 10h 0m".
                TiempoRalenti = TiempoRalenti - TiempoRalentiBase;
                VentanaCANbusDashboard.txtTiempoRalenti.Text = TiempoRalenti.Days.ToString() + "d " + TiempoRalenti.Hours.ToString() + "h " + TiempoRalenti.Minutes.ToString() + "m";
                VentanaCANbusDashboard.txtTiempoOperacion.Text = TiempoOperacion.Days.ToString() + "d " + TiempoOperacion.Hours.ToString() + "h " + TiempoOperacion.Minutes.ToString() + "m";
                VentanaCANbusDashboard.txtTiempoMuerto.Text = TiempoMuerto.Days.ToString() + "d " + TiempoMuerto.Hours.ToString() + "h " + TiempoMuerto.Minutes.ToString() + "m";
                // Chart receives total minutes for idle, operation, dead time and base idle, in
                // that order.
                GraficaTiempos(TiempoRalenti.TotalMinutes, TiempoOperacion.TotalMinutes, TiempoMuerto.TotalMinutes, TiempoRalentiBase.TotalMinutes);
                // Daily values are the cumulative cells minus their Last* snapshots, e.g. 1500
                // minus 1380 gives 2 hours base idle today.
                TiempoRalentiBaseDia = new TimeSpan(0, int.Parse(dgGridViewVehicles.Rows[dgGridViewVehicles.SelectedRows[0].Index].Cells["TiempoIDLEBase"].Value.ToString()) - int.Parse(dgGridViewVehicles.Rows[dgGridViewVehicles.SelectedRows[0].Index].Cells["LastTiempoIDLEBase"].Value.ToString()), 0);
                // Daily text shows only the Hours and Minutes components, so a span of a day or
                // more drops its days.
                VentanaCANbusDashboard.txtTiempoRalentiDiaBase.Text = TiempoRalentiBaseDia.Hours.ToString() + " Hrs " + TiempoRalentiBaseDia.Minutes.ToString() + " min";
                TiempoRalentiDia = new TimeSpan(0, int.Parse(dgGridViewVehicles.Rows[dgGridViewVehicles.SelectedRows[0].Index].Cells["TiempoON_Stop"].Value.ToString()) - int.Parse(dgGridViewVehicles.Rows[dgGridViewVehicles.SelectedRows[0].Index].Cells["LastTiempoON_Stop"].Value.ToString()), 0);
                // TiempoOperacion and TiempoMuerto now hold daily differences, and later branches
                // that reuse them without reloading show these daily values.
                TiempoOperacion = new TimeSpan(0, int.Parse(dgGridViewVehicles.Rows[dgGridViewVehicles.SelectedRows[0].Index].Cells["TiempoON_Speed"].Value.ToString()) - int.Parse(dgGridViewVehicles.Rows[dgGridViewVehicles.SelectedRows[0].Index].Cells["LastTiempoON_Speed"].Value.ToString()), 0);
                TiempoMuerto = new TimeSpan(0, int.Parse(dgGridViewVehicles.Rows[dgGridViewVehicles.SelectedRows[0].Index].Cells["TiempoFueraOperacion"].Value.ToString()) - int.Parse(dgGridViewVehicles.Rows[dgGridViewVehicles.SelectedRows[0].Index].Cells["LastTiempoFueraOperacion"].Value.ToString()), 0);
                // Daily idle excludes the daily base idle, matching the cumulative calculation.
                TiempoRalentiDia = TiempoRalentiDia - TiempoRalentiBaseDia;
                VentanaCANbusDashboard.txtTiempoRalentiDia.Text = TiempoRalentiDia.Hours.ToString() + " Hrs " + TiempoRalentiDia.Minutes.ToString() + " min";
                VentanaCANbusDashboard.txtTiempoOperacionDia.Text = TiempoOperacion.Hours.ToString() + " Hrs " + TiempoOperacion.Minutes.ToString() + " min";
                VentanaCANbusDashboard.txtTiempoMuertoDia.Text = TiempoMuerto.Hours.ToString() + " Hrs " + TiempoMuerto.Minutes.ToString() + " min";
                // Shift and utilization start at "0"; utilization becomes 100 once a first
                // ignition-on time is present and is recalculated only when both times are present
                // and on precedes off.
                VentanaCANbusDashboard.txtTurno.Text = "0";
                VentanaCANbusDashboard.txtUtilizacionDia.Text = "0";
                if (VentanaCANbusDashboard.txtPrimerIgnitionON.Text != "00:00:00")
                {
                    VentanaCANbusDashboard.txtUtilizacionDia.Text = "100";
                }
                // "00:00:00" marks a missing ignition time, so both must differ from it before
                // parsing.
                if (VentanaCANbusDashboard.txtPrimerIgnitionON.Text != "00:00:00" && VentanaCANbusDashboard.txtUltimoIgnitionOFF.Text != "00:00:00")
                {
                    // DateTime.Parse uses the current culture and, for a time-only text, today's
                    // date.
                    if (DateTime.Parse(VentanaCANbusDashboard.txtPrimerIgnitionON.Text) < DateTime.Parse(VentanaCANbusDashboard.txtUltimoIgnitionOFF.Text))
                    {
                        // Shift length is the span from first ignition on to last ignition off,
                        // stored as total minutes and possibly fractional.
                        Turno = DateTime.Parse(VentanaCANbusDashboard.txtUltimoIgnitionOFF.Text) - DateTime.Parse(VentanaCANbusDashboard.txtPrimerIgnitionON.Text);
                        VentanaCANbusDashboard.txtTurno.Text = Turno.TotalMinutes.ToString();
                        // Utilization is operation plus daily idle over shift minus dead time,
                        // e.g. 300 plus 60 over 600 minus 100 gives 72.
                        VentanaCANbusDashboard.txtUtilizacionDia.Text = ((TiempoOperacion.TotalMinutes + TiempoRalentiDia.TotalMinutes) * 100 / (double.Parse(VentanaCANbusDashboard.txtTurno.Text) - TiempoMuerto.TotalMinutes)).ToString();
                        VentanaCANbusDashboard.txtUtilizacionDia.Text = (Math.Round(double.Parse(VentanaCANbusDashboard.txtUtilizacionDia.Text), 2)).ToString();
                        // Results strictly between 100 and 102 are shown as 100; 102 or more stays
                        // as computed.
                        if (double.Parse(VentanaCANbusDashboard.txtUtilizacionDia.Text) > 100 && double.Parse(VentanaCANbusDashboard.txtUtilizacionDia.Text) < 102)
                        {
                            VentanaCANbusDashboard.txtUtilizacionDia.Text = "100";
                        }
                    }
                }
                // Availability defaults to 100 and changes only when there is dead time today.
                VentanaCANbusDashboard.txtDisponibilidadDia.Text = "100";
                if (VentanaCANbusDashboard.txtTurno.Text == "0")
                {
                    VentanaCANbusDashboard.txtDisponibilidadDia.Text = "100";
                }
                if (TiempoMuerto.TotalMinutes > 0)
                {
                    // Dead time without a measured shift gives 0 availability.
                    if (VentanaCANbusDashboard.txtTurno.Text == "0")
                    {
                        VentanaCANbusDashboard.txtDisponibilidadDia.Text = "0";
                    }
                    else
                    {
                        // Availability is 100 minus dead time as a percentage of the shift, e.g.
                        // 60 of 600 minutes gives 90; values below 0 are shown as 0.
                        VentanaCANbusDashboard.txtDisponibilidadDia.Text = (Math.Round((100 - (TiempoMuerto.TotalMinutes * 100 / double.Parse(VentanaCANbusDashboard.txtTurno.Text))), 2)).ToString();
                        if (double.Parse(VentanaCANbusDashboard.txtDisponibilidadDia.Text) < 0)
                        {
                            VentanaCANbusDashboard.txtDisponibilidadDia.Text = "0";
                        }
                    }
                }
                // The shift in minutes is rounded to a whole number so int.Parse can read it, then
                // shown as hours and minutes, e.g. 612 becomes "10 Hrs 12 min".
                VentanaCANbusDashboard.txtTurno.Text = (Math.Round(double.Parse(VentanaCANbusDashboard.txtTurno.Text), 0)).ToString();
                Turno = new TimeSpan(0, int.Parse(VentanaCANbusDashboard.txtTurno.Text), 0);
                VentanaCANbusDashboard.txtTurno.Text = Turno.Hours.ToString() + " Hrs " + Turno.Minutes.ToString() + " min";
                // Second chart receives the daily idle, operation, dead and base idle minutes.
                GraficaTiempos2(TiempoRalentiDia.TotalMinutes, TiempoOperacion.TotalMinutes, TiempoMuerto.TotalMinutes, TiempoRalentiBaseDia.TotalMinutes);
                VentanaCANbusDashboard.txtCapacidadTanque.Text = dgGridViewVehicles.Rows[dgGridViewVehicles.SelectedRows[0].Index].Cells["MaxGas"].Value.ToString();
                VentanaCANbusDashboard.txtCombustibleLts.Text = dgGridViewVehicles.Rows[dgGridViewVehicles.SelectedRows[0].Index].Cells["ActualGas"].Value.ToString();
                // Fuel level percent is ActualGas times 100 over MaxGas, e.g. 45 of 60 gives 75;
                // the gauge gets it rounded to an integer, and brand branches may override it.
                VentanaCANbusDashboard.txtComputerFuelLevel.Text = (Math.Round(double.Parse(dgGridViewVehicles.Rows[dgGridViewVehicles.SelectedRows[0].Index].Cells["ActualGas"].Value.ToString()) * 100 / double.Parse(dgGridViewVehicles.Rows[dgGridViewVehicles.SelectedRows[0].Index].Cells["MaxGas"].Value.ToString()), 2)).ToString();
                ActualizarGauge1_DashboardCANbus((int)Math.Round(double.Parse(VentanaCANbusDashboard.txtComputerFuelLevel.Text)));

                // Last fuel-out fields are cleared first so a row with no usable record shows
                // blanks rather than a previous vehicle's data.
                VentanaCANbusDashboard.txtFechaLastGASOut.Text = "";
                VentanaCANbusDashboard.txtGeoCercaLastGASOut.Text = "";
                VentanaCANbusDashboard.txtPorcentajeLastGASOut.Text = "";
                if (dgGridViewVehicles.Rows[dgGridViewVehicles.SelectedRows[0].Index].Cells["LastGASOut"].Value != null)
                {
                    strResultado = dgGridViewVehicles.Rows[dgGridViewVehicles.SelectedRows[0].Index].Cells["LastGASOut"].Value.ToString().Split(Separador);
                    // More than seven fields are needed; fields 2 and 3 are joined with a space as
                    // the date, field 6 is the geofence and field 7 the percentage.
                    if (strResultado.Length > 7)
                    {
                        VentanaCANbusDashboard.txtFechaLastGASOut.Text = strResultado[2] + " " + strResultado[3];
                        VentanaCANbusDashboard.txtGeoCercaLastGASOut.Text = strResultado[6];
                        VentanaCANbusDashboard.txtPorcentajeLastGASOut.Text = strResultado[7];
                    }
                }

                if (dgGridViewVehicles.Rows[dgGridViewVehicles.SelectedRows[0].Index].Cells["FVI"].Value != null)
                {
                    String[] arrFVI = dgGridViewVehicles.Rows[dgGridViewVehicles.SelectedRows[0].Index].Cells["FVI"].Value.ToString().Split(Separador);
                    // More than nine fields are needed before fields 1, 2, 4, 6 and 7 fill brand,
                    // model, plates, economic number and policy; otherwise these boxes keep their
                    // current text.
                    if (arrFVI.Length > 9)
                    {
                        VentanaCANbusDashboard.txtMarca.Text = arrFVI[1];
                        VentanaCANbusDashboard.txtModelo.Text = arrFVI[2];
                        VentanaCANbusDashboard.txtPlacas.Text = arrFVI[4];
                        VentanaCANbusDashboard.txtNoEconomico.Text = arrFVI[6];
                        VentanaCANbusDashboard.txtNoPoliza.Text = arrFVI[7];
                    }
                }

                // Default of empty strings, well over 15 entries, so the fixed indexes read below
                // exist when the row has no CANbus text.
                String[] ArrCANbus = new String[] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
                // Both a null and an empty cell keep the default array; only real text is split on
                // Separador.
                if (dgGridViewVehicles.Rows[dgGridViewVehicles.SelectedRows[0].Index].Cells["ValoresCANbus"].Value != null && dgGridViewVehicles.Rows[dgGridViewVehicles.SelectedRows[0].Index].Cells["ValoresCANbus"].Value.ToString() != "")
                {
                    Valores_CANbus = dgGridViewVehicles.Rows[dgGridViewVehicles.SelectedRows[0].Index].Cells["ValoresCANbus"].Value.ToString();
                    ArrCANbus = Valores_CANbus.Split(Separador);
                }

                // The returned brand selects the device layout below; Syrus and Atrack_AT1 share
                // one layout.
                marcaGPS = Function.GetCANbusBrand(dgGridViewVehicles.Rows[dgGridViewVehicles.SelectedRows[0].Index].Cells["Clase"].Value.ToString(), Valores_CANbus, '|');
                if (marcaGPS == MarcaGPS.Syrus || marcaGPS == MarcaGPS.Atrack_AT1)
                {
                    // The table is rebuilt with one labelled row per entry of the brand's label
                    // list before values are placed by position.
                    String[] ArrayMedicionesCANbusSyrus = GlobalClass.MedicionCANbusSyrus;
                    VentanaCANbusDashboard.dgGridViewCANbus.Rows.Clear();
                    for (int x = 0; x <= ArrayMedicionesCANbusSyrus.Length - 1; x++)
                    {
                        VentanaCANbusDashboard.dgGridViewCANbus.Rows.Add();
                        VentanaCANbusDashboard.dgGridViewCANbus.Rows[x].Cells["MedicionCANbus"].Value = ArrayMedicionesCANbusSyrus[x];
                    }
                    // Value i goes into row i; empty values are skipped, and values past the label
                    // list get an extra row labelled "Unknown".
                    for (int x = 0; x <= ArrCANbus.Length - 1; x++)
                    {
                        if (ArrCANbus[x] != "")
                        {
                            if (x < VentanaCANbusDashboard.dgGridViewCANbus.RowCount)
                            {
                                VentanaCANbusDashboard.dgGridViewCANbus.Rows[x].Cells["ValorCANbus"].Value = ArrCANbus[x];
                            }
                            else
                            {
                                VentanaCANbusDashboard.dgGridViewCANbus.Rows.Add();
                                VentanaCANbusDashboard.dgGridViewCANbus.Rows[x].Cells["MedicionCANbus"].Value = "Unknown";
                                VentanaCANbusDashboard.dgGridViewCANbus.Rows[x].Cells["ValorCANbus"].Value = ArrCANbus[x];
                            }
                        }
                    }
                    // Field 0 holds comma-separated fault codes; a first code that is neither
                    // empty nor "0" turns the box red, otherwise the default color returns.
                    VentanaCANbusDashboard.txtCodigoFalla.Text = ArrCANbus[0];
                    String[] Array = VentanaCANbusDashboard.txtCodigoFalla.Text.Split(',');
                    if (Array[0] != "" && Array[0] != "0")
                    {
                        VentanaCANbusDashboard.txtCodigoFalla.BackColor = Color.Red;
                    }
                    else
                    {
                        VentanaCANbusDashboard.txtCodigoFalla.BackColor = Color.Empty;
                    }
                    // Field 4 is accumulated consumption, defaulted to "0" so parsing succeeds;
                    // dividing by it or by zero hours gives non-finite values that are replaced
                    // later.
                    if (ArrCANbus[4] == "")
                    {
                        ArrCANbus[4] = "0";
                    }
                    VentanaCANbusDashboard.txtConsumoAcumulado.Text = ArrCANbus[4];
                    // Accumulated rates reuse the hour meter and odometer text, e.g. 500 over 250
                    // hours gives 2, and 10000 km over 500 gives 20.
                    VentanaCANbusDashboard.txtRendimientoAcumuladoLtsHr.Text = (Math.Round(double.Parse(ArrCANbus[4]) / double.Parse(VentanaCANbusDashboard.txtHorometroAcumulado.Text), 2)).ToString();
                    VentanaCANbusDashboard.txtRendimientoAcumuladoKmLts.Text = (Math.Round(double.Parse(VentanaCANbusDashboard.txtOdometroAcumulado.Text) / double.Parse(ArrCANbus[4]), 2)).ToString();
                    // Operation and dead time are reloaded as cumulative values, replacing the
                    // daily differences, and the cumulative chart is redrawn.
                    TiempoOperacion = new TimeSpan(0, int.Parse(dgGridViewVehicles.Rows[dgGridViewVehicles.SelectedRows[0].Index].Cells["TiempoON_Speed"].Value.ToString()), 0);
                    TiempoMuerto = new TimeSpan(0, int.Parse(dgGridViewVehicles.Rows[dgGridViewVehicles.SelectedRows[0].Index].Cells["TiempoFueraOperacion"].Value.ToString()), 0);
                    VentanaCANbusDashboard.txtTiempoOperacion.Text = TiempoOperacion.Days.ToString() + "d " + TiempoOperacion.Hours.ToString() + "h " + TiempoOperacion.Minutes.ToString() + "m";
                    VentanaCANbusDashboard.txtTiempoMuerto.Text = TiempoMuerto.Days.ToString() + "d " + TiempoMuerto.Hours.ToString() + "h " + TiempoMuerto.Minutes.ToString() + "m";
                    GraficaTiempos(TiempoRalenti.TotalMinutes, TiempoOperacion.TotalMinutes, TiempoMuerto.TotalMinutes, TiempoRalentiBase.TotalMinutes);
                    if (ArrCANbus.Length > 7)
                    {
                        // Fields 7 and 6 are each multiplied by 60, rounded and used as minute
                        // counts, e.g. 20.25 and 120.5 give 1215 and 7230, so operation is 6015
                        // minutes.
                        if (ArrCANbus[7] != "" && ArrCANbus[7] != "0")
                        {
                            int iMinRalenti = int.Parse(Math.Round((double.Parse(ArrCANbus[7]) * 60)).ToString());
                            int iMinON = int.Parse(Math.Round((double.Parse(ArrCANbus[6]) * 60)).ToString());
                            TiempoRalenti = new TimeSpan(0, iMinRalenti, 0);
                            // A zero count from field 6 forces operation to zero instead of a
                            // negative result.
                            if (iMinON == 0)
                            {
                                TiempoOperacion = new TimeSpan(0, 0, 0);
                            }
                            else
                            {
                                TiempoOperacion = new TimeSpan(0, iMinON - iMinRalenti, 0);
                            }
                            TiempoMuerto = new TimeSpan(0, int.Parse(dgGridViewVehicles.Rows[dgGridViewVehicles.SelectedRows[0].Index].Cells["TiempoFueraOperacion"].Value.ToString()), 0);
                            // The base idle is subtracted again so the device idle is shown on the
                            // same basis as the grid idle.
                            TiempoRalenti = TiempoRalenti - TiempoRalentiBase;
                            VentanaCANbusDashboard.txtTiempoRalenti.Text = TiempoRalenti.Days.ToString() + "d " + TiempoRalenti.Hours.ToString() + "h " + TiempoRalenti.Minutes.ToString() + "m";
                            VentanaCANbusDashboard.txtTiempoOperacion.Text = TiempoOperacion.Days.ToString() + "d " + TiempoOperacion.Hours.ToString() + "h " + TiempoOperacion.Minutes.ToString() + "m";
                            VentanaCANbusDashboard.txtTiempoMuerto.Text = TiempoMuerto.Days.ToString() + "d " + TiempoMuerto.Hours.ToString() + "h " + TiempoMuerto.Minutes.ToString() + "m";
                            GraficaTiempos(TiempoRalenti.TotalMinutes, TiempoOperacion.TotalMinutes, TiempoMuerto.TotalMinutes, TiempoRalentiBase.TotalMinutes);
                        }
                    }
                    // Field 14 is the device fuel level; an empty value is set to "0" and leaves
                    // the gauge as computed from the grid, while any other non-zero text replaces
                    // level and gauge and must parse as an integer.
                    if (ArrCANbus.Length >= 15 && ArrCANbus[14] == "")
                    {
                        ArrCANbus[14] = "0";
                    }
                    else if (ArrCANbus.Length >= 15 && ArrCANbus[14].Trim() != "0")
                    {
                        VentanaCANbusDashboard.txtComputerFuelLevel.Text = ArrCANbus[14];
                        ActualizarGauge1_DashboardCANbus(int.Parse(ArrCANbus[14]));
                    }
                }
                marcaGPS = Function.GetCANbusBrand(dgGridViewVehicles.Rows[dgGridViewVehicles.SelectedRows[0].Index].Cells["Clase"].Value.ToString(), Valores_CANbus, '|');
                // Brand is computed again with the same arguments, so the result matches the first
                // call unless GetCANbusBrand varies between calls.
                if (marcaGPS == MarcaGPS.Cellocator)
                {
                    String[] ArrayMedicionesCANbusCellocator = GlobalClass.MedicionCANbusCellocator;
                    VentanaCANbusDashboard.dgGridViewCANbus.Rows.Clear();
                    for (int x = 0; x <= ArrayMedicionesCANbusCellocator.Length - 1; x++)
                    {
                        VentanaCANbusDashboard.dgGridViewCANbus.Rows.Add();
                        VentanaCANbusDashboard.dgGridViewCANbus.Rows[x].Cells["MedicionCANbus"].Value = ArrayMedicionesCANbusCellocator[x];
                    }
                    // Unlike the other layouts, every value, empty or not, is written into the
                    // table.
                    for (int x = 0; x <= ArrCANbus.Length - 1; x++)
                    {
                        if (x < VentanaCANbusDashboard.dgGridViewCANbus.RowCount)
                        {
                            VentanaCANbusDashboard.dgGridViewCANbus.Rows[x].Cells["ValorCANbus"].Value = ArrCANbus[x];
                        }
                        else
                        {
                            VentanaCANbusDashboard.dgGridViewCANbus.Rows.Add();
                            VentanaCANbusDashboard.dgGridViewCANbus.Rows[x].Cells["MedicionCANbus"].Value = "Unknown";
                            VentanaCANbusDashboard.dgGridViewCANbus.Rows[x].Cells["ValorCANbus"].Value = ArrCANbus[x];
                        }
                    }

                    // Field 4 is the fuel level here, and the gauge is always updated, showing 0
                    // when the field was empty.
                    if (ArrCANbus[4] == "")
                    {
                        ArrCANbus[4] = "0";
                    }
                    VentanaCANbusDashboard.txtComputerFuelLevel.Text = ArrCANbus[4];
                    ActualizarGauge1_DashboardCANbus(int.Parse(ArrCANbus[4]));
                    VentanaCANbusDashboard.txtCodigoFalla.BackColor = Color.Empty;
                    // Field 5 is written directly as the accumulated km per litre instead of being
                    // computed.
                    VentanaCANbusDashboard.txtRendimientoAcumuladoKmLts.Text = ArrCANbus[5];
                }
                if (marcaGPS == MarcaGPS.Ruptela)
                {
                    String[] ArrayMedicionesCANbusRuptela = GlobalClass.MedicionCANbusRuptela;
                    VentanaCANbusDashboard.dgGridViewCANbus.Rows.Clear();
                    for (int x = 0; x <= ArrayMedicionesCANbusRuptela.Length - 1; x++)
                    {
                        VentanaCANbusDashboard.dgGridViewCANbus.Rows.Add();
                        VentanaCANbusDashboard.dgGridViewCANbus.Rows[x].Cells["MedicionCANbus"].Value = ArrayMedicionesCANbusRuptela[x];
                    }
                    for (int x = 0; x <= ArrCANbus.Length - 1; x++)
                    {
                        if (ArrCANbus[x] != "")
                        {
                            if (x < VentanaCANbusDashboard.dgGridViewCANbus.RowCount)
                            {
                                VentanaCANbusDashboard.dgGridViewCANbus.Rows[x].Cells["ValorCANbus"].Value = ArrCANbus[x];
                            }
                            else
                            {
                                VentanaCANbusDashboard.dgGridViewCANbus.Rows.Add();
                                VentanaCANbusDashboard.dgGridViewCANbus.Rows[x].Cells["MedicionCANbus"].Value = "Unknown";
                                VentanaCANbusDashboard.dgGridViewCANbus.Rows[x].Cells["ValorCANbus"].Value = ArrCANbus[x];
                            }
                        }
                    }
                    // Array.Resize pads with nulls up to 15 entries, which IsNullOrEmpty then
                    // turns into "0" so field 14 can be parsed.
                    if (ArrCANbus.Length < 15)
                    {
                        System.Array.Resize(ref ArrCANbus, 15);
                    }
                    if (String.IsNullOrEmpty(ArrCANbus[14]))
                    {
                        ArrCANbus[14] = "0";
                    }
                    // Field 14 is accumulated consumption for this layout, giving both accumulated
                    // rates as in the Syrus branch.
                    VentanaCANbusDashboard.txtConsumoAcumulado.Text = ArrCANbus[14];
                    VentanaCANbusDashboard.txtRendimientoAcumuladoLtsHr.Text = (Math.Round(double.Parse(ArrCANbus[14]) / double.Parse(VentanaCANbusDashboard.txtHorometroAcumulado.Text), 2)).ToString();
                    VentanaCANbusDashboard.txtRendimientoAcumuladoKmLts.Text = (Math.Round(double.Parse(VentanaCANbusDashboard.txtOdometroAcumulado.Text) / double.Parse(ArrCANbus[14]), 2)).ToString();
                    // Operation and dead time still hold the daily differences, yet are passed to
                    // the cumulative chart with cumulative idle.
                    VentanaCANbusDashboard.txtTiempoOperacion.Text = TiempoOperacion.Hours.ToString() + " Hrs " + TiempoOperacion.Minutes.ToString() + " min";
                    VentanaCANbusDashboard.txtTiempoMuerto.Text = TiempoMuerto.Hours.ToString() + " Hrs " + TiempoMuerto.Minutes.ToString() + " min";
                    GraficaTiempos(TiempoRalenti.TotalMinutes, TiempoOperacion.TotalMinutes, TiempoMuerto.TotalMinutes, TiempoRalentiBase.TotalMinutes);
                    // Field 0 is the fuel level here; any text other than "0" replaces the level
                    // and gauge.
                    if (ArrCANbus[0].Trim() != "0")
                    {
                        VentanaCANbusDashboard.txtComputerFuelLevel.Text = ArrCANbus[0];
                        ActualizarGauge1_DashboardCANbus(int.Parse(ArrCANbus[0]));
                    }
                }

                if (marcaGPS == MarcaGPS.Suntech_Universal)
                {
                    String[] ArrayMedicionesCANbusSuntechUniversal = GlobalClass.MedicionCANbusSuntechUniversal;
                    VentanaCANbusDashboard.dgGridViewCANbus.Rows.Clear();
                    for (int x = 0; x <= ArrayMedicionesCANbusSuntechUniversal.Length - 1; x++)
                    {
                        VentanaCANbusDashboard.dgGridViewCANbus.Rows.Add();
                        VentanaCANbusDashboard.dgGridViewCANbus.Rows[x].Cells["MedicionCANbus"].Value = ArrayMedicionesCANbusSuntechUniversal[x];
                    }
                    for (int x = 0; x <= ArrCANbus.Length - 1; x++)
                    {
                        if (ArrCANbus[x] != "")
                        {
                            if (x < VentanaCANbusDashboard.dgGridViewCANbus.RowCount)
                            {
                                VentanaCANbusDashboard.dgGridViewCANbus.Rows[x].Cells["ValorCANbus"].Value = ArrCANbus[x];
                            }
                            else
                            {
                                VentanaCANbusDashboard.dgGridViewCANbus.Rows.Add();
                                VentanaCANbusDashboard.dgGridViewCANbus.Rows[x].Cells["MedicionCANbus"].Value = "Unknown";
                                VentanaCANbusDashboard.dgGridViewCANbus.Rows[x].Cells["ValorCANbus"].Value = ArrCANbus[x];
                            }
                        }
                    }
                    // Fault codes are read from field 0 with the same red marking rule as the
                    // Syrus layout.
                    VentanaCANbusDashboard.txtCodigoFalla.Text = ArrCANbus[0];
                    String[] Array = VentanaCANbusDashboard.txtCodigoFalla.Text.Split(',');
                    if (Array[0] != "" && Array[0] != "0")
                    {
                        VentanaCANbusDashboard.txtCodigoFalla.BackColor = Color.Red;
                    }
                    else
                    {
                        VentanaCANbusDashboard.txtCodigoFalla.BackColor = Color.Empty;
                    }
                    // Field 7 is accumulated consumption for this layout, defaulted to "0" when
                    // empty.
                    if (ArrCANbus[7] == "")
                    {
                        ArrCANbus[7] = "0";
                    }
                    VentanaCANbusDashboard.txtConsumoAcumulado.Text = ArrCANbus[7];
                    VentanaCANbusDashboard.txtRendimientoAcumuladoLtsHr.Text = (Math.Round(double.Parse(ArrCANbus[7]) / double.Parse(VentanaCANbusDashboard.txtHorometroAcumulado.Text), 2)).ToString();
                    VentanaCANbusDashboard.txtRendimientoAcumuladoKmLts.Text = (Math.Round(double.Parse(VentanaCANbusDashboard.txtOdometroAcumulado.Text) / double.Parse(ArrCANbus[7]), 2)).ToString();
                    VentanaCANbusDashboard.txtTiempoOperacion.Text = TiempoOperacion.Hours.ToString() + " Hrs " + TiempoOperacion.Minutes.ToString() + " min";
                    VentanaCANbusDashboard.txtTiempoMuerto.Text = TiempoMuerto.Hours.ToString() + " Hrs " + TiempoMuerto.Minutes.ToString() + " min";
                    GraficaTiempos(TiempoRalenti.TotalMinutes, TiempoOperacion.TotalMinutes, TiempoMuerto.TotalMinutes, TiempoRalentiBase.TotalMinutes);
                    // Field 4 replaces the fuel level and gauge whenever its trimmed text is not
                    // "0".
                    if (ArrCANbus[4].Trim() != "0")
                    {
                        VentanaCANbusDashboard.txtComputerFuelLevel.Text = ArrCANbus[4];
                        ActualizarGauge1_DashboardCANbus(int.Parse(ArrCANbus[4]));
                    }
                }

                if (marcaGPS == MarcaGPS.Meitrack_TC68L)
                {
                    String[] ArrayMedicionesCANbusMeitrackTC68L = GlobalClass.MedicionCANbusMeitrackTC68L;
                    VentanaCANbusDashboard.dgGridViewCANbus.Rows.Clear();
                    for (int x = 0; x <= ArrayMedicionesCANbusMeitrackTC68L.Length - 1; x++)
                    {
                        VentanaCANbusDashboard.dgGridViewCANbus.Rows.Add();
                        VentanaCANbusDashboard.dgGridViewCANbus.Rows[x].Cells["MedicionCANbus"].Value = ArrayMedicionesCANbusMeitrackTC68L[x];
                    }
                    for (int x = 0; x <= ArrCANbus.Length - 1; x++)
                    {
                        if (ArrCANbus[x] != "")
                        {
                            if (x < VentanaCANbusDashboard.dgGridViewCANbus.RowCount)
                            {
                                VentanaCANbusDashboard.dgGridViewCANbus.Rows[x].Cells["ValorCANbus"].Value = ArrCANbus[x];
                            }
                            else
                            {
                                VentanaCANbusDashboard.dgGridViewCANbus.Rows.Add();
                                VentanaCANbusDashboard.dgGridViewCANbus.Rows[x].Cells["MedicionCANbus"].Value = "Unknown";
                                VentanaCANbusDashboard.dgGridViewCANbus.Rows[x].Cells["ValorCANbus"].Value = ArrCANbus[x];
                            }
                        }
                    }
                    // This layout changes no consumption or fault fields; it redisplays the daily
                    // times and redraws the cumulative chart.
                    VentanaCANbusDashboard.txtTiempoOperacion.Text = TiempoOperacion.Hours.ToString() + " Hrs " + TiempoOperacion.Minutes.ToString() + " min";
                    VentanaCANbusDashboard.txtTiempoMuerto.Text = TiempoMuerto.Hours.ToString() + " Hrs " + TiempoMuerto.Minutes.ToString() + " min";
                    GraficaTiempos(TiempoRalenti.TotalMinutes, TiempoOperacion.TotalMinutes, TiempoMuerto.TotalMinutes, TiempoRalentiBase.TotalMinutes);
                    // Field 3 replaces the fuel level and gauge whenever its trimmed text is not
                    // "0".
                    if (ArrCANbus[3].Trim() != "0")
                    {
                        VentanaCANbusDashboard.txtComputerFuelLevel.Text = ArrCANbus[3];
                        ActualizarGauge1_DashboardCANbus(int.Parse(ArrCANbus[3]));
                    }
                }

                // Double division by zero yields NaN or infinity instead of throwing; their text
                // is replaced by 0 in every rate box before the window is shown.
                VentanaCANbusDashboard.txtRendimientoAcumuladoKmLts.Text = VentanaCANbusDashboard.txtRendimientoAcumuladoKmLts.Text.Replace("NaN", "0").Replace("Infinity", "0");
                VentanaCANbusDashboard.txtRendimientoAcumuladoLtsHr.Text = VentanaCANbusDashboard.txtRendimientoAcumuladoLtsHr.Text.Replace("NaN", "0").Replace("Infinity", "0");
                VentanaCANbusDashboard.txtRendimientoViajeALtsHr.Text = VentanaCANbusDashboard.txtRendimientoViajeALtsHr.Text.Replace("NaN", "0").Replace("Infinity", "0");
                VentanaCANbusDashboard.txtRendimientoViajeAKmLts.Text = VentanaCANbusDashboard.txtRendimientoViajeAKmLts.Text.Replace("NaN", "0").Replace("Infinity", "0");
                VentanaCANbusDashboard.txtRendimientoViajeBLtsHr.Text = VentanaCANbusDashboard.txtRendimientoViajeBLtsHr.Text.Replace("NaN", "0").Replace("Infinity", "0");
                VentanaCANbusDashboard.txtRendimientoViajeBKmLts.Text = VentanaCANbusDashboard.txtRendimientoViajeBKmLts.Text.Replace("NaN", "0").Replace("Infinity", "0");
                // Show has no effect on an already visible window, so BringToFront is what raises
                // a reused dashboard.
                VentanaCANbusDashboard.Show();

                // Timestamp of this fill in local time, formatted by the current culture.
                VentanaCANbusDashboard.lblFechaActualizacion.Text = DateTime.Now.ToString();

                VentanaCANbusDashboard.BringToFront();
            }
            catch (Exception ex)
            {
                // Only the message is shown; fields set before the failure keep their new values.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
