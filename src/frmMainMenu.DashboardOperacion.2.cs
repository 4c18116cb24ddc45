/*
 * Fills and shows the CAN-bus dashboard for the vehicle selected in dgGridViewVehicles. The window
 * is created once and reused; when it is created, the trip and maintenance reset buttons are wired
 * and a SIM request is sent. Counters from the selected row become accumulated, trip A, trip B and
 * maintenance figures by subtracting the values stored at the last reset. Minute counters become
 * TimeSpans for the time charts, and day utilisation, availability and fuel level are derived from
 * them. The ValoresCANbus string is then read according to the device brand, which sets the grid
 * labels and the fields that override consumption and fuel level. The form fields TiempoRalenti,
 * TiempoOperacion and TiempoMuerto carry values between these steps.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Dundas.Gauges.WinControl;
using ZedGraph;
using AxMSWinsockLib;
using System.Runtime.InteropServices;
using System.Drawing.Drawing2D;
using System.Timers;
using System.Net.NetworkInformation;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Net.Http;
using Newtonsoft.Json;
using Microsoft.Web.WebView2.WinForms;

namespace SyraRen.NET
{
    [ComVisible(true)]
    public partial class frmMainMenu : System.Windows.Forms.Form
    {
        /// <summary>
        /// Everything runs in one try block. A missing selection (SelectedRows[0]), a null cell or
        /// text that fails to parse stops the refresh at that point. Boxes set before the failure
        /// keep their new values, and a newly created window is not shown.
        /// </summary>
        private void cmdDashboardOperacion_Click(object sender, EventArgs e)
        {
            try {
                MarcaGPS MarcaMedicion;
                // Stays empty when the ValoresCANbus cell is null, and is still passed to
                // GetCANbusBrand in that case.
                string ValoresCANbusOtrasMarcas = "";

                if (VentanaCANbusDashboard == null || VentanaCANbusDashboard.IsDisposed)
                {
                    VentanaCANbusDashboard = new frmCANbusDashboard();
                    VentanaCANbusDashboard.cmdResetTripA.Click += new EventHandler(cmdResetTripA_Click);
                    VentanaCANbusDashboard.cmdResetTripB.Click += new EventHandler(cmdResetTripB_Click);
                    VentanaCANbusDashboard.cmdResetManto.Click += new EventHandler(cmdResetManto_Click);

                    //Cada vez que se Abre se Ejecuta el comando SIM
                    strComando = "SIM|";
                    strComando = strComando + Usuario.UserID.Trim() + "|";
                    strComando = strComando + Usuario.Password.Trim() + "|";

                    // SIM is sent, and UltimoSIM stamped, only when CtlState is 7; refreshing a
                    // window that already exists does not send it again.
                    if (objWinsock.CtlState == 7)
                    {
                        objWinsock.SendData(strComando);
                        UltimoSIM = DateTime.Now;
                    }
                }

                VentanaCANbusDashboard.txtUnitID.Text = dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                // Horometro is divided by 60 and rounded to two decimals; for example, 9030 gives
                // 150.5.
                VentanaCANbusDashboard.txtHorometroAcumulado.Text = (Math.Round((double.Parse(dgGridViewVehicles["Horometro", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()) / 60), 2)).ToString();
                //Odometro
                strDatosArray = dgGridViewVehicles["Datos", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString().Split(Separador);
                VentanaCANbusDashboard.txtOdometroAcumulado.Text = strDatosArray[6];//Odometro
                // Placeholders; the brand branches below may overwrite consumption and the two
                // accumulated ratios.
                VentanaCANbusDashboard.txtConsumoAcumulado.Text = "0";//FuelConsumption
                VentanaCANbusDashboard.txtRendimientoAcumuladoLtsHr.Text = "0";
                VentanaCANbusDashboard.txtRendimientoAcumuladoKmLts.Text = "";
                VentanaCANbusDashboard.txtPrimerIgnitionON.Text = dgGridViewVehicles["PrimerIgnitionON", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                VentanaCANbusDashboard.txtUltimoIgnitionOFF.Text = dgGridViewVehicles["UltimoIgnitionOFF", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                // Trip A horometer is (Horometro − UltimoHorometroA) / 60, truncated to a whole
                // number: 9030 − 8880 = 150 gives 2.5, shown as "2". Trip B and maintenance below
                // follow the same rule with their own reset values.
                VentanaCANbusDashboard.txtHorometroViajeA.Text = Math.Truncate((double.Parse(dgGridViewVehicles["Horometro", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()) - double.Parse(dgGridViewVehicles["UltimoHorometroA", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString())) / 60).ToString();
                VentanaCANbusDashboard.txtOdometroViajeA.Text = (double.Parse(strDatosArray[6]) - double.Parse(dgGridViewVehicles["UltimoOdometro", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString())).ToString();
                VentanaCANbusDashboard.txtConsumoViajeA.Text = ((double.Parse(dgGridViewVehicles["FuelConsumption", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()) - double.Parse(dgGridViewVehicles["LastFuelConsumptionA", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()))).ToString();
                // Each ratio divides the text of one box by another. For example, 50 over 2 gives
                // 25, and 120 over 50 gives 2.4. A zero divisor gives NaN or infinity, which the
                // text replacements near the end target.
                VentanaCANbusDashboard.txtRendimientoViajeALtsHr.Text = (Math.Round((double.Parse(VentanaCANbusDashboard.txtConsumoViajeA.Text) / double.Parse(VentanaCANbusDashboard.txtHorometroViajeA.Text)), 2)).ToString();
                VentanaCANbusDashboard.txtRendimientoViajeAKmLts.Text = (Math.Round((double.Parse(VentanaCANbusDashboard.txtOdometroViajeA.Text) / double.Parse(VentanaCANbusDashboard.txtConsumoViajeA.Text)), 2)).ToString();
                VentanaCANbusDashboard.txtMaxSpeedA.Text = dgGridViewVehicles["MaxSpeedA", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                VentanaCANbusDashboard.txtMaxRPMA.Text = dgGridViewVehicles["MaxRPMA", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                VentanaCANbusDashboard.txtHorometroViajeB.Text = Math.Truncate((double.Parse(dgGridViewVehicles["Horometro", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()) - double.Parse(dgGridViewVehicles["UltimoHorometroB", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString())) / 60).ToString();
                VentanaCANbusDashboard.txtOdometroViajeB.Text = (double.Parse(strDatosArray[6]) - double.Parse(dgGridViewVehicles["UltimoOdometroB", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString())).ToString();
                VentanaCANbusDashboard.txtConsumoViajeB.Text = ((double.Parse(dgGridViewVehicles["FuelConsumption", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()) - double.Parse(dgGridViewVehicles["LastFuelConsumptionB", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()))).ToString();
                VentanaCANbusDashboard.txtRendimientoViajeBLtsHr.Text = (Math.Round((double.Parse(VentanaCANbusDashboard.txtConsumoViajeB.Text) / double.Parse(VentanaCANbusDashboard.txtHorometroViajeB.Text)), 2)).ToString();
                VentanaCANbusDashboard.txtRendimientoViajeBKmLts.Text = (Math.Round((double.Parse(VentanaCANbusDashboard.txtOdometroViajeB.Text) / double.Parse(VentanaCANbusDashboard.txtConsumoViajeB.Text)), 2)).ToString();
                VentanaCANbusDashboard.txtMaxSpeedB.Text = dgGridViewVehicles["MaxSpeedB", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                VentanaCANbusDashboard.txtMaxRPMB.Text = dgGridViewVehicles["MaxRPMB", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                VentanaCANbusDashboard.txtHorometroManto.Text = Math.Truncate((double.Parse(dgGridViewVehicles["Horometro", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()) - double.Parse(dgGridViewVehicles["LastHoroManto", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString())) / 60).ToString();
                VentanaCANbusDashboard.txtOdometroManto.Text = (double.Parse(strDatosArray[6]) - double.Parse(dgGridViewVehicles["LastOdoManto", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString())).ToString();
                VentanaCANbusDashboard.txtCodigoFalla.Text = "";
                // TimeSpan(0, m, 0) reads each counter as minutes. The base idle time is shown as
                // days, hours and minutes.
                TiempoRalentiBase = new TimeSpan(0, int.Parse(dgGridViewVehicles["TiempoIDLEBase", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()), 0);
                VentanaCANbusDashboard.txtTiempoRalentiBase.Text = TiempoRalentiBase.Days.ToString() + "d " + TiempoRalentiBase.Hours.ToString() + "h " + TiempoRalentiBase.Minutes.ToString() + "m";
                TiempoRalenti = new TimeSpan(0, int.Parse(dgGridViewVehicles["TiempoON_Stop", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()), 0);
                TiempoOperacion = new TimeSpan(0, int.Parse(dgGridViewVehicles["TiempoON_Speed", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()), 0);
                TiempoMuerto = new TimeSpan(0, int.Parse(dgGridViewVehicles["TiempoFueraOperacion", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()), 0);
                // Accumulated idle time excludes the base idle time: ON_Stop 300 and a base of 60
                // give 240 minutes, shown as "0d 4h 0m".
                TiempoRalenti = TiempoRalenti - TiempoRalentiBase;
                VentanaCANbusDashboard.txtTiempoRalenti.Text = TiempoRalenti.Days.ToString() + "d " + TiempoRalenti.Hours.ToString() + "h " + TiempoRalenti.Minutes.ToString() + "m";
                VentanaCANbusDashboard.txtTiempoOperacion.Text = TiempoOperacion.Days.ToString() + "d " + TiempoOperacion.Hours.ToString() + "h " + TiempoOperacion.Minutes.ToString() + "m";
                VentanaCANbusDashboard.txtTiempoMuerto.Text = TiempoMuerto.Days.ToString() + "d " + TiempoMuerto.Hours.ToString() + "h " + TiempoMuerto.Minutes.ToString() + "m";
                GraficaTiempos(TiempoRalenti.TotalMinutes, TiempoOperacion.TotalMinutes, TiempoMuerto.TotalMinutes, TiempoRalentiBase.TotalMinutes);
                // Day figures are the current counters minus the Last* values. They are displayed
                // with Hours and Minutes only, so a span of 1500 minutes shows as "1 Hrs 0 min"
                // and its day is dropped.
                TiempoRalentiBaseDia = new TimeSpan(0, int.Parse(dgGridViewVehicles["TiempoIDLEBase", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()) - int.Parse(dgGridViewVehicles["LastTiempoIDLEBase", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()), 0);
                VentanaCANbusDashboard.txtTiempoRalentiDiaBase.Text = TiempoRalentiBaseDia.Hours.ToString() + " Hrs " + TiempoRalentiBaseDia.Minutes.ToString() + " min";
                TiempoRalentiDia = new TimeSpan(0, int.Parse(dgGridViewVehicles["TiempoON_Stop", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()) - int.Parse(dgGridViewVehicles["LastTiempoON_Stop", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()), 0);
                // TiempoOperacion and TiempoMuerto are overwritten with the day values here. The
                // accumulated values were already written to their boxes, and later branches that
                // reuse these fields see day values unless they reset them.
                TiempoOperacion = new TimeSpan(0, int.Parse(dgGridViewVehicles["TiempoON_Speed", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()) - int.Parse(dgGridViewVehicles["LastTiempoON_Speed", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()), 0);
                TiempoMuerto = new TimeSpan(0, int.Parse(dgGridViewVehicles["TiempoFueraOperacion", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()) - int.Parse(dgGridViewVehicles["LastTiempoFueraOperacion", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()), 0);
                TiempoRalentiDia = TiempoRalentiDia - TiempoRalentiBaseDia;
                VentanaCANbusDashboard.txtTiempoRalentiDia.Text = TiempoRalentiDia.Hours.ToString() + " Hrs " + TiempoRalentiDia.Minutes.ToString() + " min";
                VentanaCANbusDashboard.txtTiempoOperacionDia.Text = TiempoOperacion.Hours.ToString() + " Hrs " + TiempoOperacion.Minutes.ToString() + " min";
                VentanaCANbusDashboard.txtTiempoMuertoDia.Text = TiempoMuerto.Hours.ToString() + " Hrs " + TiempoMuerto.Minutes.ToString() + " min";
                VentanaCANbusDashboard.txtTurno.Text = "0";
                VentanaCANbusDashboard.txtUtilizacionDia.Text = "0";
                // Day utilisation starts at 0 and becomes 100 when the first ignition-on text is
                // not "00:00:00". It is computed only when both times are set and ignition-on
                // comes before ignition-off.
                if (VentanaCANbusDashboard.txtPrimerIgnitionON.Text != "00:00:00")
                {
                    VentanaCANbusDashboard.txtUtilizacionDia.Text = "100";
                }
                if (VentanaCANbusDashboard.txtPrimerIgnitionON.Text != "00:00:00"
                    && VentanaCANbusDashboard.txtUltimoIgnitionOFF.Text != "00:00:00" 
                    && (Convert.ToDateTime(VentanaCANbusDashboard.txtPrimerIgnitionON.Text) < Convert.ToDateTime(VentanaCANbusDashboard.txtUltimoIgnitionOFF.Text)))
                {
                    // The shift is the span from first ignition-on to last ignition-off, stored in
                    // txtTurno as total minutes. Utilisation = (operation + idle) × 100 / (shift −
                    // dead time). Example: a 600-minute shift with 300 operating, 120 idle and 60
                    // dead minutes gives 420 × 100 / 540 = 77.78.
                    Turno = Convert.ToDateTime(VentanaCANbusDashboard.txtUltimoIgnitionOFF.Text) - Convert.ToDateTime(VentanaCANbusDashboard.txtPrimerIgnitionON.Text);
                    VentanaCANbusDashboard.txtTurno.Text = Turno.TotalMinutes.ToString();
                    VentanaCANbusDashboard.txtUtilizacionDia.Text = (((TiempoOperacion.TotalMinutes + TiempoRalentiDia.TotalMinutes) * 100) / (double.Parse(VentanaCANbusDashboard.txtTurno.Text) - TiempoMuerto.TotalMinutes)).ToString();
                    VentanaCANbusDashboard.txtUtilizacionDia.Text = Math.Round(double.Parse(VentanaCANbusDashboard.txtUtilizacionDia.Text), 2).ToString();
                    // Results strictly between 100 and 102 are shown as 100; a result of 102 or
                    // more is left as computed.
                    if (double.Parse(VentanaCANbusDashboard.txtUtilizacionDia.Text) > 100
                        && double.Parse(VentanaCANbusDashboard.txtUtilizacionDia.Text) < 102)
                    {
                        VentanaCANbusDashboard.txtUtilizacionDia.Text = "100";
                    }
                }
                // Availability defaults to 100 and changes only when the day has dead time. With
                // no shift it drops to 0; otherwise it is 100 − dead × 100 / shift, floored at 0.
                // Example: 60 dead minutes in a 600-minute shift give 90.
                VentanaCANbusDashboard.txtDisponibilidadDia.Text = "100";
                if (VentanaCANbusDashboard.txtTurno.Text == "0")
                {
                    VentanaCANbusDashboard.txtDisponibilidadDia.Text = "100";
                }
                if (TiempoMuerto.TotalMinutes > 0)
                {
                    if (VentanaCANbusDashboard.txtTurno.Text == "0")
                    {
                        VentanaCANbusDashboard.txtDisponibilidadDia.Text = "0";
                    }
                    else
                    {
                        VentanaCANbusDashboard.txtDisponibilidadDia.Text = Math.Round(100 - ((TiempoMuerto.TotalMinutes * 100) / double.Parse(VentanaCANbusDashboard.txtTurno.Text)), 2).ToString();
                        if (double.Parse(VentanaCANbusDashboard.txtDisponibilidadDia.Text) < 0)
                        {
                            VentanaCANbusDashboard.txtDisponibilidadDia.Text = "0";
                        }
                    }
                }
                // txtTurno still holds minutes here, possibly with a fraction. It is rounded to
                // whole minutes and reformatted; for example, 600 becomes "10 Hrs 0 min".
                VentanaCANbusDashboard.txtTurno.Text = Math.Round(double.Parse(VentanaCANbusDashboard.txtTurno.Text), 0).ToString();
                Turno = new TimeSpan(0, int.Parse(VentanaCANbusDashboard.txtTurno.Text), 0);
                VentanaCANbusDashboard.txtTurno.Text = Turno.Hours.ToString() + " Hrs " + Turno.Minutes.ToString() + " min";
                // The day chart gets day idle time (net of the day base), day operation, day dead
                // time and the day base.
                GraficaTiempos2(TiempoRalentiDia.TotalMinutes, TiempoOperacion.TotalMinutes, TiempoMuerto.TotalMinutes, TiempoRalentiBaseDia.TotalMinutes);
                VentanaCANbusDashboard.txtCapacidadTanque.Text = dgGridViewVehicles["MaxGas", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                VentanaCANbusDashboard.txtCombustibleLts.Text = dgGridViewVehicles["ActualGas", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                // Fuel level is ActualGas × 100 / MaxGas, rounded to two places, and the bar gets
                // it rounded to an integer. Example: 150 of 200 gives 75, a green bar.
                VentanaCANbusDashboard.txtComputerFuelLevel.Text = Math.Round((double.Parse(dgGridViewVehicles["ActualGas", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()) * 100 / double.Parse(dgGridViewVehicles["MaxGas", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString())), 2).ToString();
                ActualizarGauge1_DashboardCANbus((int)Math.Round(double.Parse(VentanaCANbusDashboard.txtComputerFuelLevel.Text)));

                VentanaCANbusDashboard.txtFechaLastGASOut.Text = "";
                VentanaCANbusDashboard.txtGeoCercaLastGASOut.Text = "";
                VentanaCANbusDashboard.txtPorcentajeLastGASOut.Text = "";
                // LastGASOut is used only when it splits into more than 7 fields: fields 2 and 3
                // form the date, field 6 is the geofence and field 7 the percentage. Otherwise the
                // three boxes stay blank.
                if (dgGridViewVehicles["LastGASOut", dgGridViewVehicles.SelectedRows[0].Index].Value!=null)
                {
                    strResultado = dgGridViewVehicles["LastGASOut", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString().Split(Separador);
                    if (strResultado.Length>7)
                    {
                        VentanaCANbusDashboard.txtFechaLastGASOut.Text = strResultado[2] + " " + strResultado[3];
                        VentanaCANbusDashboard.txtGeoCercaLastGASOut.Text = strResultado[6];
                        VentanaCANbusDashboard.txtPorcentajeLastGASOut.Text = strResultado[7];
                    }
                }

                // FVI needs more than 9 fields before fields 1, 2, 4, 6 and 7 are shown. With
                // fewer fields, the vehicle boxes keep what they showed before.
                if (dgGridViewVehicles["FVI", dgGridViewVehicles.SelectedRows[0].Index].Value!=null)
                {
                    string[] strFVI = dgGridViewVehicles["FVI", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString().Split(Separador);
                    if (strFVI.Length>9)
                    {
                        VentanaCANbusDashboard.txtMarca.Text = strFVI[1];
                        VentanaCANbusDashboard.txtModelo.Text = strFVI[2];
                        VentanaCANbusDashboard.txtPlacas.Text = strFVI[4];
                        VentanaCANbusDashboard.txtNoEconomico.Text = strFVI[6];
                        VentanaCANbusDashboard.txtNoPoliza.Text = strFVI[7];
                    }
                }
                
                // An array of empty strings, so the index reads below succeed when the vehicle has
                // no ValoresCANbus. A split string replaces it, and the new array has only as many
                // entries as the string has fields.
                string[] ValorCANbusArray = new string[] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
                if (dgGridViewVehicles["ValoresCANbus", dgGridViewVehicles.SelectedRows[0].Index].Value!=null)
                {
                    ValoresCANbusOtrasMarcas = dgGridViewVehicles["ValoresCANbus", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                    ValorCANbusArray = ValoresCANbusOtrasMarcas.Split(Separador);
                }
                // The device brand comes from the row's Clase and the raw values string, and
                // decides which label list and field positions apply below. A brand that matches
                // none of the branches keeps the generic figures computed above.
                MarcaMedicion = Function.GetCANbusBrand(dgGridViewVehicles["Clase", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString(), ValoresCANbusOtrasMarcas, '|');
                
                if (MarcaMedicion == MarcaGPS.Syrus || MarcaMedicion == MarcaGPS.Atrack_AT1)
                {
                    string[] Syrus = GlobalClass.MedicionCANbusSyrus;

                    // The grid rows are rebuilt on each refresh: one row per label, then values
                    // are placed by position.
                    VentanaCANbusDashboard.dgGridViewCANbus.Rows.Clear();
                    for (int I = 0; I <= Syrus.Length - 1; I++)
                    {
                        VentanaCANbusDashboard.dgGridViewCANbus.Rows.Add();
                        VentanaCANbusDashboard.dgGridViewCANbus["MedicionCANbus", I].Value = Syrus[I];
                    }

                    //ValorCANbus
                    for (int I = 0; I <= ValorCANbusArray.Length - 1; I++)
                    {
                        if (ValorCANbusArray[I] != "")
                        {
                            if (I < VentanaCANbusDashboard.dgGridViewCANbus.RowCount)
                            {
                                VentanaCANbusDashboard.dgGridViewCANbus["ValorCANbus", I].Value = ValorCANbusArray[I];
                            }
                            else
                            {
                                VentanaCANbusDashboard.dgGridViewCANbus.Rows.Add();
                                VentanaCANbusDashboard.dgGridViewCANbus["MedicionCANbus", I].Value = "Unknown";
                                VentanaCANbusDashboard.dgGridViewCANbus["ValorCANbus", I].Value = ValorCANbusArray[I];
                            }
                        }
                    }

                    // Field 0 is the fault code text. The box turns red when its first
                    // comma-separated entry is neither empty nor "0".
                    VentanaCANbusDashboard.txtCodigoFalla.Text = ValorCANbusArray[0];
                    string[] FallaArray;
                    FallaArray = VentanaCANbusDashboard.txtCodigoFalla.Text.Split(',');
                    if (FallaArray[0] != "" && FallaArray[0] != "0")
                    {
                        VentanaCANbusDashboard.txtCodigoFalla.BackColor = Color.Red;
                    }
                    else
                    {
                        VentanaCANbusDashboard.txtCodigoFalla.BackColor = Color.Empty;
                    }

                    // Field 4 is the accumulated consumption, defaulting to "0". It replaces the
                    // placeholder and feeds both accumulated ratios.
                    if (ValorCANbusArray[4] == "")
                    {
                        ValorCANbusArray[4] = "0";
                    }
                    VentanaCANbusDashboard.txtConsumoAcumulado.Text = ValorCANbusArray[4];
                    VentanaCANbusDashboard.txtRendimientoAcumuladoLtsHr.Text = Math.Round(double.Parse(ValorCANbusArray[4]) / double.Parse(VentanaCANbusDashboard.txtHorometroAcumulado.Text), 2).ToString();
                    VentanaCANbusDashboard.txtRendimientoAcumuladoKmLts.Text = Math.Round(double.Parse(VentanaCANbusDashboard.txtOdometroAcumulado.Text) / double.Parse(ValorCANbusArray[4]), 2).ToString();
                    // Operation and dead time are set back to accumulated values here, replacing
                    // the day values, and the accumulated chart is redrawn.
                    TiempoOperacion = new TimeSpan(0, int.Parse(dgGridViewVehicles["TiempoON_Speed", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()), 0);
                    TiempoMuerto = new TimeSpan(0, int.Parse(dgGridViewVehicles["TiempoFueraOperacion", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()), 0);
                    VentanaCANbusDashboard.txtTiempoOperacion.Text = TiempoOperacion.Days.ToString() + "d " + TiempoOperacion.Hours.ToString() + "h " + TiempoOperacion.Minutes.ToString() + "m";
                    VentanaCANbusDashboard.txtTiempoMuerto.Text = TiempoMuerto.Days.ToString() + "d " + TiempoMuerto.Hours.ToString() + "h " + TiempoMuerto.Minutes.ToString() + "m";
                    GraficaTiempos(TiempoRalenti.TotalMinutes, TiempoOperacion.TotalMinutes, TiempoMuerto.TotalMinutes, TiempoRalentiBase.TotalMinutes);
                    // When field 7 holds a non-zero idle time, fields 7 and 6 are multiplied by 60
                    // and rounded to whole minutes. Idle "2.5" and PTO "10" give 150 and 600, so
                    // operation is 450 minutes and idle becomes 150 minus the base. A PTO of 0
                    // gives zero operation.
                    if (ValorCANbusArray.Length > 7 && ValorCANbusArray[7] != "" && ValorCANbusArray[7] != "0")
                    {
                        int intIDLETime;
                        int intPTO;//Power Take Off  Tiempo Total de Operacion
                        intIDLETime = int.Parse(Math.Round((double.Parse(ValorCANbusArray[7]) * 60), 0).ToString());//IDLE Ralenti
                        intPTO = int.Parse(Math.Round((double.Parse(ValorCANbusArray[6]) * 60), 0).ToString());//PTO Tiempo de operacion Total
                        TiempoRalenti = new TimeSpan(0, intIDLETime, 0);

                        if (intPTO==0)
                        {
                            TiempoOperacion = new TimeSpan(0, 0, 0);
                        }
                        else
                        {
                            TiempoOperacion = new TimeSpan(0, (intPTO - intIDLETime), 0);
                        }
                        TiempoMuerto = new TimeSpan(0, int.Parse(dgGridViewVehicles["TiempoFueraOperacion", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()), 0);
                        TiempoRalenti = TiempoRalenti - TiempoRalentiBase;
                        VentanaCANbusDashboard.txtTiempoRalenti.Text = TiempoRalenti.Days.ToString() + "d " + TiempoRalenti.Hours.ToString() + "h " + TiempoRalenti.Minutes.ToString() + "m";
                        VentanaCANbusDashboard.txtTiempoOperacion.Text = TiempoOperacion.Days.ToString() + "d " + TiempoOperacion.Hours.ToString() + "h " + TiempoOperacion.Minutes.ToString() + "m";
                        VentanaCANbusDashboard.txtTiempoMuerto.Text = TiempoMuerto.Days.ToString() + "d " + TiempoMuerto.Hours.ToString() + "h " + TiempoMuerto.Minutes.ToString() + "m";
                        GraficaTiempos(TiempoRalenti.TotalMinutes, TiempoOperacion.TotalMinutes, TiempoMuerto.TotalMinutes, TiempoRalentiBase.TotalMinutes);
                    }
                    // Field 14 overrides the fuel level when it is present and not "0". A short
                    // array or an empty field keeps the level from the tank figures. int.Parse
                    // fails on decimal text, which ends the refresh through the catch block.
                    if (ValorCANbusArray.Length < 15 || ValorCANbusArray[14] == "")
                    {
                        if (ValorCANbusArray.Length >= 15)
                        {
                            ValorCANbusArray[14] = "0";
                        }
                    }
                    else
                    {
                        if (ValorCANbusArray[14].Trim() != "0")
                        {
                            VentanaCANbusDashboard.txtComputerFuelLevel.Text = ValorCANbusArray[14];
                            ActualizarGauge1_DashboardCANbus(int.Parse(ValorCANbusArray[14]));
                        }
                    }
                }
                
                // The brand is worked out again, with the same arguments, before the remaining
                // brand checks.
                MarcaMedicion = Function.GetCANbusBrand(dgGridViewVehicles["Clase", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString(), ValoresCANbusOtrasMarcas, '|');
                // For Cellocator, every value is written, empty ones included. Field 4 is the fuel
                // level ("" becomes "0", giving a red bar) and field 5 the accumulated ratio. The
                // fault box goes back to its default colour.
                if (MarcaMedicion == MarcaGPS.Cellocator)
                {
                    string[] Cellocator = GlobalClass.MedicionCANbusCellocator;

                    VentanaCANbusDashboard.dgGridViewCANbus.Rows.Clear();
                    int I;
                    for (I = 0; I <= Cellocator.Length - 1; I++)
                    {
                        VentanaCANbusDashboard.dgGridViewCANbus.Rows.Add();
                        VentanaCANbusDashboard.dgGridViewCANbus["MedicionCANbus", I].Value = Cellocator[I];
                    }

                    //ValorCANbus
                    for (I = 0; I <= ValorCANbusArray.Length - 1; I++)
                    {
                        if (I < VentanaCANbusDashboard.dgGridViewCANbus.RowCount)
                        {
                            VentanaCANbusDashboard.dgGridViewCANbus["ValorCANbus", I].Value = ValorCANbusArray[I];
                        }
                        else
                        {
                            VentanaCANbusDashboard.dgGridViewCANbus.Rows.Add();
                            VentanaCANbusDashboard.dgGridViewCANbus["MedicionCANbus", I].Value = "Unknown";
                            VentanaCANbusDashboard.dgGridViewCANbus["ValorCANbus", I].Value = ValorCANbusArray[I];
                        }
                    }

                    if (ValorCANbusArray[4] == "")
                    {
                        ValorCANbusArray[4] = "0";
                    }
                    VentanaCANbusDashboard.txtComputerFuelLevel.Text = ValorCANbusArray[4];
                    ActualizarGauge1_DashboardCANbus(int.Parse(ValorCANbusArray[4]));
                    VentanaCANbusDashboard.txtCodigoFalla.BackColor = Color.Empty;
                    VentanaCANbusDashboard.txtRendimientoAcumuladoKmLts.Text = ValorCANbusArray[5];//KmLts
                }
                // For Ruptela, the array is padded to 15 entries so field 14, the accumulated
                // consumption, can always be read; padding slots are null and treated as "0".
                // Field 0 overrides the fuel level when it is not "0". Times use the
                // hours-and-minutes format, so they show the day values left in the shared fields.
                if (MarcaMedicion == MarcaGPS.Ruptela)
                {
                    string[] Ruptela = GlobalClass.MedicionCANbusRuptela;

                    VentanaCANbusDashboard.dgGridViewCANbus.Rows.Clear();
                    int I;
                    for (I = 0; I <= Ruptela.Length - 1; I++)
                    {
                        VentanaCANbusDashboard.dgGridViewCANbus.Rows.Add();
                        VentanaCANbusDashboard.dgGridViewCANbus["MedicionCANbus", I].Value = Ruptela[I];
                    }

                    //ValorCANbus
                    for (I = 0; I <= ValorCANbusArray.Length - 1; I++)
                    {
                        if (ValorCANbusArray[I] != "")
                        {
                            if (I < VentanaCANbusDashboard.dgGridViewCANbus.RowCount)
                            {
                                VentanaCANbusDashboard.dgGridViewCANbus["ValorCANbus", I].Value = ValorCANbusArray[I];
                            }
                            else
                            {
                                VentanaCANbusDashboard.dgGridViewCANbus.Rows.Add();
                                VentanaCANbusDashboard.dgGridViewCANbus["MedicionCANbus", I].Value = "Unknown";
                                VentanaCANbusDashboard.dgGridViewCANbus["ValorCANbus", I].Value = ValorCANbusArray[I];
                            }
                        }
                    }

                    if (ValorCANbusArray.Length < 15)
                    {
                        System.Array.Resize(ref ValorCANbusArray, 15);
                    }
                    if (string.IsNullOrEmpty(ValorCANbusArray[14]))
                    {
                        ValorCANbusArray[14] = "0";
                    }
                    VentanaCANbusDashboard.txtConsumoAcumulado.Text = ValorCANbusArray[14];
                    VentanaCANbusDashboard.txtRendimientoAcumuladoLtsHr.Text = Math.Round(double.Parse(ValorCANbusArray[14]) / double.Parse(VentanaCANbusDashboard.txtHorometroAcumulado.Text), 2).ToString();
                    VentanaCANbusDashboard.txtRendimientoAcumuladoKmLts.Text = Math.Round(double.Parse(VentanaCANbusDashboard.txtOdometroAcumulado.Text) / double.Parse(ValorCANbusArray[14]), 2).ToString();
                    VentanaCANbusDashboard.txtTiempoOperacion.Text = TiempoOperacion.Hours.ToString() + " Hrs " + TiempoOperacion.Minutes.ToString() + " min";
                    VentanaCANbusDashboard.txtTiempoMuerto.Text = TiempoMuerto.Hours.ToString() + " Hrs " + TiempoMuerto.Minutes.ToString() + " min";
                    GraficaTiempos(TiempoRalenti.TotalMinutes, TiempoOperacion.TotalMinutes, TiempoMuerto.TotalMinutes, TiempoRalentiBase.TotalMinutes);
                    if (ValorCANbusArray[0].Trim() != "0")
                    {
                        VentanaCANbusDashboard.txtComputerFuelLevel.Text = ValorCANbusArray[0];
                        ActualizarGauge1_DashboardCANbus(int.Parse(ValorCANbusArray[0]));
                    }
                }
                // For Suntech universal, field 0 is the fault code with the same red rule. Field 7
                // is the accumulated consumption ("" becomes "0"), and field 4 sets the fuel level
                // when it is not "0".
                if (MarcaMedicion == MarcaGPS.Suntech_Universal)
                {
                    string[] SuntechUniversal = GlobalClass.MedicionCANbusSuntechUniversal;

                    VentanaCANbusDashboard.dgGridViewCANbus.Rows.Clear();
                    int I;
                    for (I = 0; I <= SuntechUniversal.Length - 1; I++)
                    {
                        VentanaCANbusDashboard.dgGridViewCANbus.Rows.Add();
                        VentanaCANbusDashboard.dgGridViewCANbus["MedicionCANbus", I].Value = SuntechUniversal[I];
                    }

                    //ValorCANbus
                    for (I = 0; I <= ValorCANbusArray.Length - 1; I++)
                    {
                        if (ValorCANbusArray[I] != "")
                        {
                            if (I < VentanaCANbusDashboard.dgGridViewCANbus.RowCount)
                            {
                                VentanaCANbusDashboard.dgGridViewCANbus["ValorCANbus", I].Value = ValorCANbusArray[I];
                            }
                            else
                            {
                                VentanaCANbusDashboard.dgGridViewCANbus.Rows.Add();
                                VentanaCANbusDashboard.dgGridViewCANbus["MedicionCANbus", I].Value = "Unknown";
                                VentanaCANbusDashboard.dgGridViewCANbus["ValorCANbus", I].Value = ValorCANbusArray[I];
                            }
                        }
                    }

                    VentanaCANbusDashboard.txtCodigoFalla.Text = ValorCANbusArray[0];
                    string[] FallaArray;
                    FallaArray = VentanaCANbusDashboard.txtCodigoFalla.Text.Split(',');
                    if (FallaArray[0] != "" && FallaArray[0] != "0")
                    {
                        VentanaCANbusDashboard.txtCodigoFalla.BackColor = Color.Red;
                    }
                    else
                    {
                        VentanaCANbusDashboard.txtCodigoFalla.BackColor = Color.Empty;
                    }

                    if (ValorCANbusArray[7] == "")
                    {
                        ValorCANbusArray[7] = "0";
                    }
                    VentanaCANbusDashboard.txtConsumoAcumulado.Text = ValorCANbusArray[7];
                    VentanaCANbusDashboard.txtRendimientoAcumuladoLtsHr.Text = Math.Round(double.Parse(ValorCANbusArray[7]) / double.Parse(VentanaCANbusDashboard.txtHorometroAcumulado.Text), 2).ToString();
                    VentanaCANbusDashboard.txtRendimientoAcumuladoKmLts.Text = Math.Round(double.Parse(VentanaCANbusDashboard.txtOdometroAcumulado.Text) / double.Parse(ValorCANbusArray[7]), 2).ToString();
                    VentanaCANbusDashboard.txtTiempoOperacion.Text = TiempoOperacion.Hours.ToString() + " Hrs " + TiempoOperacion.Minutes.ToString() + " min";
                    VentanaCANbusDashboard.txtTiempoMuerto.Text = TiempoMuerto.Hours.ToString() + " Hrs " + TiempoMuerto.Minutes.ToString() + " min";
                    GraficaTiempos(TiempoRalenti.TotalMinutes, TiempoOperacion.TotalMinutes, TiempoMuerto.TotalMinutes, TiempoRalentiBase.TotalMinutes);
                    if (ValorCANbusArray[4].Trim() != "0")
                    {
                        VentanaCANbusDashboard.txtComputerFuelLevel.Text = ValorCANbusArray[4];
                        ActualizarGauge1_DashboardCANbus(int.Parse(ValorCANbusArray[4]));
                    }
                }
                // For Meitrack TC68L, only the grid, the time boxes, the chart and, when field 3
                // is not "0", the fuel level are updated. Consumption keeps its placeholder.
                if (MarcaMedicion == MarcaGPS.Meitrack_TC68L)
                {
                    string[] MeitrackTC68L = GlobalClass.MedicionCANbusMeitrackTC68L;

                    VentanaCANbusDashboard.dgGridViewCANbus.Rows.Clear();
                    int I;
                    for (I = 0; I <= MeitrackTC68L.Length - 1; I++)
                    {
                        VentanaCANbusDashboard.dgGridViewCANbus.Rows.Add();
                        VentanaCANbusDashboard.dgGridViewCANbus["MedicionCANbus", I].Value = MeitrackTC68L[I];
                    }

                    //ValorCANbus
                    for (I = 0; I <= ValorCANbusArray.Length - 1; I++)
                    {
                        if (ValorCANbusArray[I] != "")
                        {
                            if (I < VentanaCANbusDashboard.dgGridViewCANbus.RowCount)
                            {
                                VentanaCANbusDashboard.dgGridViewCANbus["ValorCANbus", I].Value = ValorCANbusArray[I];
                            }
                            else
                            {
                                VentanaCANbusDashboard.dgGridViewCANbus.Rows.Add();
                                VentanaCANbusDashboard.dgGridViewCANbus["MedicionCANbus", I].Value = "Unknown";
                                VentanaCANbusDashboard.dgGridViewCANbus["ValorCANbus", I].Value = ValorCANbusArray[I];
                            }
                        }
                    }

                    VentanaCANbusDashboard.txtTiempoOperacion.Text = TiempoOperacion.Hours.ToString() + " Hrs " + TiempoOperacion.Minutes.ToString() + " min";
                    VentanaCANbusDashboard.txtTiempoMuerto.Text = TiempoMuerto.Hours.ToString() + " Hrs " + TiempoMuerto.Minutes.ToString() + " min";
                    GraficaTiempos(TiempoRalenti.TotalMinutes, TiempoOperacion.TotalMinutes, TiempoMuerto.TotalMinutes, TiempoRalentiBase.TotalMinutes);
                    if (ValorCANbusArray[3].Trim() != "0")
                    {
                        VentanaCANbusDashboard.txtComputerFuelLevel.Text = ValorCANbusArray[3];
                        ActualizarGauge1_DashboardCANbus(int.Parse(ValorCANbusArray[3]));
                    }
                }

                // Replaces "NaN" and "Infinity" text with "0" in the six ratio boxes, aimed at the
                // zero-divisor results above.
                VentanaCANbusDashboard.txtRendimientoAcumuladoKmLts.Text = VentanaCANbusDashboard.txtRendimientoAcumuladoKmLts.Text.Replace("NaN", "0").Replace("Infinity", "0");
                VentanaCANbusDashboard.txtRendimientoAcumuladoLtsHr.Text = VentanaCANbusDashboard.txtRendimientoAcumuladoLtsHr.Text.Replace("NaN", "0").Replace("Infinity", "0");
                VentanaCANbusDashboard.txtRendimientoViajeALtsHr.Text = VentanaCANbusDashboard.txtRendimientoViajeALtsHr.Text.Replace("NaN", "0").Replace("Infinity", "0");
                VentanaCANbusDashboard.txtRendimientoViajeAKmLts.Text = VentanaCANbusDashboard.txtRendimientoViajeAKmLts.Text.Replace("NaN", "0").Replace("Infinity", "0");
                VentanaCANbusDashboard.txtRendimientoViajeBLtsHr.Text = VentanaCANbusDashboard.txtRendimientoViajeBLtsHr.Text.Replace("NaN", "0").Replace("Infinity", "0");
                VentanaCANbusDashboard.txtRendimientoViajeBKmLts.Text = VentanaCANbusDashboard.txtRendimientoViajeBKmLts.Text.Replace("NaN", "0").Replace("Infinity", "0");

                // The window is shown only after every box is filled, and the update time is
                // stamped after Show.
                VentanaCANbusDashboard.Show();
                VentanaCANbusDashboard.lblFechaActualizacion.Text = DateTime.Now.ToString();
                VentanaCANbusDashboard.BringToFront();
            }
            catch (Exception ex)
            {
                // The exception message is the only feedback; nothing filled so far is undone.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
