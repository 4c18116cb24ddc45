/*
 * Turns one fixed-width trip record into the cells of one row of dgGridViewViajes, reading each
 * field by character offset and adding optional fields only when the record is long enough to hold
 * them. Times are parsed into TimeSpan fields shared on the form and written as day, hour and
 * minute text. Progress and total time give an arrival estimate. The separator-split tail of the
 * record supplies trailer, driver, fuel and billing data. Status codes 01 to 06 pick a trip state
 * through EstablecerEstatusViaje, colour cells and raise per-status counters held on the form,
 * while the alarm flag drives Alertas and panelAlertas and every visible row adds to the count
 * shown in lblNoRegistros.
 */
using System;
using System.Windows.Forms;
using SyraRen.NET.Clases;
using System.Net.Http;
using System.Text.Json;
using System.Linq;
using System.Web;
using Microsoft.Web.WebView2.WinForms;
using Microsoft.Web.WebView2.Core;
using System.Drawing;
using System.Media;
using SyraRen.NET.Recursos;
using Newtonsoft.Json;

namespace SyraRen.NET
{
    public partial class frmMonitoreoViajes : Form
    {
        #region "Carga de Datos RTI"

        /// <summary>
        /// Fills row Indice from DatosRTI. With Agregar it first appends a blank row and looks up
        /// the unit's NumeroEconomico and Placas. Offsets are fixed: UnitID at 3 (6 chars), status
        /// code at 406 (2 chars), delay minutes at 398, progress at 458, planned distance at 462
        /// and planned minutes at 468. Each optional block's length check equals the last index it
        /// reads; for example Length &gt; 523 lets Substring(474, 50) reach index 523. The counters
        /// and Alertas are only raised or set here, never reset.
        /// </summary>
        private void ActualizarRegistroViaje(string DatosRTI, int Indice, bool Agregar)
        {
            // The lookup below writes to the last row while every later write uses Indice, so when
            // Agregar is true Indice must be that newly added last row.
            if (Agregar)
            {
                dgGridViewViajes.Rows.Add(); // Se agrega una fila sin datos
                dgGridViewViajes["NumeroEconomico", dgGridViewViajes.RowCount - 1].Value = ""; // Se inicializan las celdas del registro que no se actualizaran
                dgGridViewViajes["Placas", dgGridViewViajes.RowCount - 1].Value = "";

                // The first non-expired unit whose UnitID text equals the record's UnitID field
                // wins; if none matches, both cells stay empty.
                foreach (Unidad unid in GlobalClass.Unidades) // Se carga el Numero Economico y Placas con base al registro que se acaba de agregar
                {
                    if (!unid.Expiro)
                    {
                        if (DatosRTI.Substring(3, 6).Trim() == unid.UnitID.ToString()) // Si es la unidad actual
                        {
                            // A matching unit without NoEconomico leaves both cells empty and ends
                            // the search instead of trying later units.
                            if (unid.NoEconomico is null) { break; }

                            dgGridViewViajes["NumeroEconomico", dgGridViewViajes.RowCount - 1].Value = unid.NoEconomico;
                            dgGridViewViajes["Placas", dgGridViewViajes.RowCount - 1].Value = unid.Placas;
                            break;
                        }
                    }
                }
            }

            dgGridViewViajes["UnitID", Indice].Value = DatosRTI.Substring(3, 6).Trim();
            dgGridViewViajes["ViajeID", Indice].Value = DatosRTI.Substring(29, 25).Trim();
            dgGridViewViajes["Descripcion", Indice].Value = DatosRTI.Substring(54, 50).Trim();
            dgGridViewViajes["Origen", Indice].Value = DatosRTI.Substring(104, 50).Trim();
            // Dates are 10 characters and times 8, joined with a space so DateTime.Parse can read
            // them later; an empty pair still gives a single space, which the later Trim checks
            // treat as empty.
            dgGridViewViajes["SalidaProgramadaOrigen", Indice].Value = DatosRTI.Substring(154, 10).Trim() + " " + DatosRTI.Substring(164, 8).Trim();
            dgGridViewViajes["SalidaRealOrigen", Indice].Value = DatosRTI.Substring(172, 10).Trim() + " " + DatosRTI.Substring(182, 8).Trim();
            dgGridViewViajes["CheckPoint", Indice].Value = DatosRTI.Substring(190, 50).Trim();
            // Checkpoint cells hold only the 8-character time, with arrival read from 304 and
            // departure from 268.
            dgGridViewViajes["LlegadaRealCheckPoint", Indice].Value = DatosRTI.Substring(304, 8).Trim();
            dgGridViewViajes["SalidaRealCheckPoint", Indice].Value = DatosRTI.Substring(268, 8).Trim();
            dgGridViewViajes["Destino", Indice].Value = DatosRTI.Substring(312, 50).Trim();
            dgGridViewViajes["LlegadaProgramadaDestino", Indice].Value = DatosRTI.Substring(362, 10).Trim() + " " + DatosRTI.Substring(372, 8).Trim();
            dgGridViewViajes["LlegadaRealDestino", Indice].Value = DatosRTI.Substring(380, 10).Trim() + " " + DatosRTI.Substring(390, 8).Trim();

            // No actual arrival date means the trip has not arrived, so there is nothing to
            // compare against the schedule.
            if (DatosRTI.Substring(380, 10).Trim() == "")
            {
                dgGridViewViajes["LlegadaRealContraProgramada", Indice].Value = "";
            }
            else
            {
                // Actual minus scheduled arrival: scheduled 10:00 and actual 11:30 gives +1:30,
                // and an early arrival at 09:15 gives -0:45. Any parse failure clears the cell.
                try
                {
                    //https://stackoverflow.com/questions/9449305/calculating-the-difference-between-two-datetimes-in-hhmmss

                    DiferenciaTiempoViaje = DateTime.Parse(DatosRTI.Substring(380, 10).Trim() + " " + DatosRTI.Substring(390, 8).Trim()).Subtract(DateTime.Parse(DatosRTI.Substring(362, 10).Trim() + " " + DatosRTI.Substring(372, 8).Trim()));

                    // +1:30 gives "1 hrs 30 min"; -0:45 gives "-45 min" because the minus is kept
                    // in the minutes-only case; -1:30 gives "-1 hrs 30 min", where the sign stays
                    // on hours while Replace strips it from minutes.
                    if (DiferenciaTiempoViaje.Days == 0)
                    {
                        if (DiferenciaTiempoViaje.Hours == 0)
                        {
                            dgGridViewViajes["LlegadaRealContraProgramada", Indice].Value = DiferenciaTiempoViaje.Minutes + " min";
                        }
                        else
                        {
                            dgGridViewViajes["LlegadaRealContraProgramada", Indice].Value = DiferenciaTiempoViaje.Hours + " hrs " + DiferenciaTiempoViaje.Minutes.ToString().Replace("-", "") + " min";
                        }
                    }
                    else
                    {
                        // The word for days comes from TextosApp under VIAJE_DIAS, while hours and
                        // minutes use fixed abbreviations.
                        dgGridViewViajes["LlegadaRealContraProgramada", Indice].Value = DiferenciaTiempoViaje.Days + " " + TextosApp.Get("VIAJE_DIAS") + " " + DiferenciaTiempoViaje.Hours.ToString().Replace("-", "") + " hrs " + DiferenciaTiempoViaje.Minutes.ToString().Replace("-", "") + " min";
                    }
                }
                catch
                {
                    dgGridViewViajes["LlegadaRealContraProgramada", Indice].Value = "";
                }
            }

            // Route text sits at 474 (50 chars); records of 523 characters or fewer carry no
            // route.
            if (DatosRTI.Length > 523) //Si cuenta con ruta
            {
                dgGridViewViajes["Ruta", Indice].Value = DatosRTI.Substring(474, 50).Trim();
            }
            else
            {
                dgGridViewViajes["Ruta", Indice].Value = "";
            }

            // Alarm flag at 524, a four-character code at 525 passed through CodigoAlerta, and
            // email text from 529. Without this block the flag is "0", which the alarm step later
            // treats as no alarm.
            if (DatosRTI.Length > 528)
            { 
                dgGridViewViajes["BanderaAlarma", Indice].Value = DatosRTI.Substring(524, 1).Trim();
                dgGridViewViajes["Alarmas", Indice].Value = CodigoAlerta(DatosRTI.Substring(525, 4).Trim());
                dgGridViewViajes["Email", Indice].Value = DatosRTI.Length > 678 ? DatosRTI.Substring(529, 150).Trim() : DatosRTI.Substring(529).Trim();
            }
            else
            {
                dgGridViewViajes["BanderaAlarma", Indice].Value = "0";
                dgGridViewViajes["Alarmas", Indice].Value = "";
                dgGridViewViajes["Email", Indice].Value = "";
            }

            // Very long records carry a 700-character email field at 755 that replaces the shorter
            // one read above.
            if (DatosRTI.Length > 1454)
            {
                dgGridViewViajes["Email", Indice].Value = DatosRTI.Substring(755, 700).Trim();
            }

            // Driver from 679 (25 chars); a non-blank driver part from the split tail replaces it
            // further down.
            if (DatosRTI.Length > 703) //Chofer en Viaje
            {
                dgGridViewViajes["ChoferViaje", Indice].Value = DatosRTI.Substring(679, 25).Trim();
            }
            else
            {
                dgGridViewViajes["ChoferViaje", Indice].Value = "";
            }

            if (DatosRTI.Length > 753) //Grupo de Unidades
            {
                dgGridViewViajes["GrupoUnidad", Indice].Value = DatosRTI.Substring(704, 50).Trim();
            }
            else
            {
                dgGridViewViajes["GrupoUnidad", Indice].Value = "";
            }

            // The monitoring flag at 754 is shown as "A" when it is "1"; any other value, or a
            // record too short to hold it, shows "M".
            if (DatosRTI.Length > 754) //Tipo de Monitoreo
            {
                dgGridViewViajes["EnvioNotificaciones", Indice].Value = DatosRTI.Substring(754, 1).Trim();

                if (dgGridViewViajes["EnvioNotificaciones", Indice].Value.ToString() == "1")
                {
                    dgGridViewViajes["EnvioNotificaciones", Indice].Value = "A";

                    // When this row is the selected one, the button is labelled with the other
                    // mode, the one a click would switch to.
                    if (dgGridViewViajes.SelectedCells[0].RowIndex == Indice)
                    {
                        cmdCambiarTipoMonitoreo.Text = "Monitoreo Manual";
                    }
                }
                else
                {
                    dgGridViewViajes["EnvioNotificaciones", Indice].Value = "M";

                    if (dgGridViewViajes.SelectedCells[0].RowIndex == Indice)
                    {
                        cmdCambiarTipoMonitoreo.Text = "Monitoreo Automatico";
                    }
                }
            }
            else
            {
                dgGridViewViajes["EnvioNotificaciones", Indice].Value = "M";

                if (dgGridViewViajes.SelectedCells[0].RowIndex == Indice)
                {
                    cmdCambiarTipoMonitoreo.Text = "Monitoreo Automatico";
                }
            }

            // The mode cell is green whatever the mode.
            dgGridViewViajes["EnvioNotificaciones", Indice].Style.BackColor = Colores.bg_success;

            // Long records give the planned distance at 462 and the planned duration in minutes at
            // 468, so "150" becomes 2 hours 30 minutes; an unparsable minutes field gives zero.
            if (DatosRTI.Length > 473) //Distancia Total
            {
                dgGridViewViajes["DistanciaTotal", Indice].Value = DatosRTI.Substring(462, 6).Trim();

                try
                {
                    TiempoTotalViaje = new TimeSpan(0, Int32.Parse(DatosRTI.Substring(468, 6).Trim()), 0);
                }
                catch
                {
                    TiempoTotalViaje = new TimeSpan(0, 0, 0);
                }
            }
            else
            {
                // Shorter records estimate duration as scheduled arrival minus scheduled
                // departure, rebuilt through short date and time strings so seconds drop out:
                // departure 08:00 and arrival 12:30 give 4:30. If parsing fails, TiempoTotalViaje
                // is zero.
                dgGridViewViajes["DistanciaTotal", Indice].Value = "";

                try
                {
                    TiempoTotalViaje = DateTime.Parse(DateTime.Parse(DatosRTI.Substring(362, 10).Trim()).ToShortDateString() + " " + DateTime.Parse(DatosRTI.Substring(372, 8).Trim()).ToShortTimeString())
                        .Subtract(DateTime.Parse(DateTime.Parse(DatosRTI.Substring(154, 10).Trim()).ToShortDateString() + " " + DateTime.Parse(DatosRTI.Substring(164, 8).Trim()).ToShortTimeString()));
                }
                catch
                {
                    TiempoTotalViaje = new TimeSpan(0, 0, 0);
                }
            }

            // Minutes-only text is written first and replaced by the longer forms: 0:45 stays "45
            // min", 3:00 gives "3 hrs", 2:30 gives "2 hrs 30 min", and any whole day gives text
            // like "1 dias 2 hrs 5 min".
            dgGridViewViajes["TiempoEstimadoViaje", Indice].Value = TiempoTotalViaje.Minutes + " min";

            if (TiempoTotalViaje.Hours > 0)
            {
                if (TiempoTotalViaje.Minutes == 0)
                {
                    dgGridViewViajes["TiempoEstimadoViaje", Indice].Value = TiempoTotalViaje.Hours + " hrs";
                }
                else
                {
                    dgGridViewViajes["TiempoEstimadoViaje", Indice].Value = TiempoTotalViaje.Hours + " hrs " + TiempoTotalViaje.Minutes + " min";
                }
            }

            if (TiempoTotalViaje.Days > 0)
            {
                dgGridViewViajes["TiempoEstimadoViaje", Indice].Value = TiempoTotalViaje.Days + " dias " + TiempoTotalViaje.Hours + " hrs " + TiempoTotalViaje.Minutes + " min";
            }

            // Elapsed time needs an actual departure. It runs to now while the trip is open and to
            // the actual arrival once there is one. A parse failure blanks the cell.
            try
            {
                if (dgGridViewViajes["SalidaRealOrigen", Indice].Value.ToString().Trim() != "")
                {
                    if (dgGridViewViajes["LlegadaRealDestino", Indice].Value.ToString().Trim() == "")
                    {
                        TiempoTranscurridoViaje = DateTime.Now.Subtract(DateTime.Parse(DatosRTI.Substring(172, 10).Trim() + " " + DatosRTI.Substring(182, 8).Trim()));
                    }
                    else
                    {
                        TiempoTranscurridoViaje = DateTime.Parse(DatosRTI.Substring(380, 10).Trim() + " " + DatosRTI.Substring(390, 8).Trim()).Subtract(DateTime.Parse(DatosRTI.Substring(172, 10).Trim() + " " + DatosRTI.Substring(182, 8).Trim()));
                    }

                    // Departure at 08:00 with the clock at 09:10 gives "1 hrs 10 min".
                    if (TiempoTranscurridoViaje.Days > 0)
                    {
                        dgGridViewViajes["TiempoTranscurrido", Indice].Value = TiempoTranscurridoViaje.Days + " dias " + TiempoTranscurridoViaje.Hours + " hrs " + TiempoTranscurridoViaje.Minutes + " min";
                    }
                    else
                    {
                        if (TiempoTranscurridoViaje.Hours > 0)
                        {
                            dgGridViewViajes["TiempoTranscurrido", Indice].Value = TiempoTranscurridoViaje.Hours + " hrs " + TiempoTranscurridoViaje.Minutes + " min";
                        }
                        else
                        {
                            dgGridViewViajes["TiempoTranscurrido", Indice].Value = TiempoTranscurridoViaje.Minutes + " min";
                        }
                    }
                }
                else
                {
                    dgGridViewViajes["TiempoTranscurrido", Indice].Value = "0 min";
                }
            }
            catch
            {
                dgGridViewViajes["TiempoTranscurrido", Indice].Value = "";
            }

            // Elapsed and estimate are joined, e.g. "1 hrs 10 min de 2 hrs 30 min"; the
            // null-conditional calls turn an unset cell into an empty part.
            dgGridViewViajes["TiempoTranscurrido", Indice].Value = dgGridViewViajes["TiempoTranscurrido", Indice].Value?.ToString() + " de " + dgGridViewViajes["TiempoEstimadoViaje", Indice].Value?.ToString();

            // Progress percentage at 458 (4 chars). A blank or missing value gives an empty cell,
            // and the arrival estimate below then fails to parse and stays empty.
            if (DatosRTI.Length > 461)
            {
                if (DatosRTI.Substring(458, 4).Trim() == "")
                {
                    dgGridViewViajes["Avance", Indice].Value = "";
                }
                else
                {
                    dgGridViewViajes["Avance", Indice].Value = DatosRTI.Substring(458, 4).Trim();
                }
            }
            else
            {
                dgGridViewViajes["Avance", Indice].Value = "";
            }

            // Status 04 is arrival, which needs no remaining-time estimate; the 04 block clears
            // the cell later.
            if (DatosRTI.Substring(406, 2).Trim() != "04") // No es arribo
            {
                try
                {
                    // Remaining minutes are the unfinished share of the planned duration: 40
                    // percent progress on 150 minutes gives (1 - 0.40) * 150 = 90, shown as "1 hrs
                    // 30 min". Rounding to a whole number lets the ToString result parse back as
                    // an integer.
                    MinutosArribo = (1 - double.Parse(DatosRTI.Substring(458, 4).Trim()) / 100) * TiempoTotalViaje.TotalMinutes;
                    MinutosArribo = Math.Round(MinutosArribo, 0);

                    TiempoArriboViaje = new TimeSpan(0, 0, Int32.Parse(MinutosArribo.ToString()), 0);

                    // Progress above 100, e.g. 110 on 150 minutes, gives -15 minutes, and a
                    // negative TimeSpan prints with a leading minus, which is what this text test
                    // catches.
                    if (TiempoArriboViaje.ToString().Contains("-")) // Si el tiempo de arribo es negativo se vuelve "", ya que se muestra un error
                    {
                        dgGridViewViajes["Arribo", Indice].Value = "";

                        dgGridViewViajes["Avance", Indice].Value = "99"; // Si ya paso el tiempo se establece la barra al 99%
                    }
                    else
                    {
                        if (TiempoArriboViaje.Days == 0)
                        {
                            if (TiempoArriboViaje.Hours == 0)
                            {
                                dgGridViewViajes["Arribo", Indice].Value = TiempoArriboViaje.Minutes.ToString().Replace("-", "") + " min";
                            }
                            else
                            {
                                dgGridViewViajes["Arribo", Indice].Value = TiempoArriboViaje.Hours + " hrs " + TiempoArriboViaje.Minutes.ToString().Replace("-", "") + " min";
                            }
                        }
                        else
                        {
                            dgGridViewViajes["Arribo", Indice].Value = TiempoArriboViaje.Days + " days " + TiempoArriboViaje.Hours.ToString().Replace("-", "") + " hrs " + TiempoArriboViaje.Minutes.ToString().Replace("-", "") + " min";
                        }
                    }
                }
                catch
                {
                    dgGridViewViajes["Arribo", Indice].Value = "";
                }
            }

            // distanciaActual is shared with the fuel-yield step at the end, so it starts at zero
            // for every record.
            distanciaActual = 0;

            // Travelled distance is the value at 1461 minus the value at 1455, both six characters
            // with pipes removed: 1520 minus 1400 with a planned 350 gives "120 Kms de 350 Kms".
            if (DatosRTI.Length > 1466)
            {
                distanciaActual = double.Parse(DatosRTI.Substring(1461, 6).Trim().Replace("|", "")) - double.Parse(DatosRTI.Substring(1455, 6).Trim().Replace("|", ""));
                dgGridViewViajes["DistanciaTotal", Indice].Value = distanciaActual.ToString() + " Kms de " + dgGridViewViajes["DistanciaTotal", Indice].Value.ToString() + " Kms";
            }

            // Five pipes are appended before splitting, and strResultado indices up to 9 are read
            // below, so the split must yield at least ten parts. From here on DatosRTI includes
            // these characters, so the length checks below count them.
            DatosRTI += "|||||";
            strResultado = DatosRTI.Split(Separador);

            // This fallback runs when the distance text has no "KM", because the long-record step
            // did not run, or when it starts with a minus. It subtracts the six characters before
            // the last six of split part 0 from that part's last six.
            if (dgGridViewViajes["DistanciaTotal", Indice].Value.ToString().StartsWith("-") || !dgGridViewViajes["DistanciaTotal", Indice].Value.ToString().ToUpper().Contains("KM"))
            {
                distanciaActual = double.Parse(strResultado[0].Substring(strResultado[0].Length - 6, 6).Trim()) - double.Parse(strResultado[0].Substring(strResultado[0].Length - 12, 6).Trim());
                dgGridViewViajes["DistanciaTotal", Indice].Value = distanciaActual.ToString() + " Kms de " + DatosRTI.Substring(462, 6).Trim() + " Kms";
            }

            // Each known code is tested separately and only one can match; any other code keeps
            // the Desconocido tag and raises no counter.
            dgGridViewViajes["Status", Indice].Value = DatosRTI.Substring(406, 2).Trim();
            dgGridViewViajes["Status", Indice].Tag = EstatusViaje.Desconocido;

            // A trip not yet started shows zero progress, delay and distance whatever the record
            // says, and the zero distanciaActual also suppresses the fuel yield.
            if (DatosRTI.Substring(406, 2).Trim() == "01") //Sin Iniciar
            {
                distanciaActual = 0;

                EstablecerEstatusViaje(Indice, EstatusViaje.SinIniciar);

                dgGridViewViajes["Avance", Indice].Value = "0";
                dgGridViewViajes["DiferenciaTiempo", Indice].Value = "0";
                dgGridViewViajes["Arribo", Indice].Value = "";
                dgGridViewViajes["DistanciaTotal", Indice].Value = "0 Kms de " + DatosRTI.Substring(462, 6).Trim() + " Kms";
                SinIniciar++;
            }

            // On-time trips colour only the status cell; other cells keep their own colours.
            if (DatosRTI.Substring(406, 2).Trim() == "02") //A Tiempo
            {
                EstablecerEstatusViaje(Indice, EstatusViaje.ATiempo);
                dgGridViewViajes["Status", Indice].Style.BackColor = Colores.bg_success2;
                ATiempo++;
            }

            // Late trips are counted here first; the delay step may move them to Retrasados25.
            if (DatosRTI.Substring(406, 2).Trim() == "03") //Retrasado
            {
                EstablecerEstatusViaje(Indice, EstatusViaje.Retrasado);
                dgGridViewViajes["Status", Indice].Style.BackColor = Colores.bg_danger;
                Retrasados++;
            }

            //Estatus = Completado
            if (DatosRTI.Substring(406, 2).Trim() == "04")
            {
                // Completed trips are forced to 100 percent progress and lose any alarm, and the
                // loop below paints every cell of the row green by column index.
                EstablecerEstatusViaje(Indice, EstatusViaje.Completado);
                dgGridViewViajes["Avance", Indice].Value = "100";
                dgGridViewViajes["Arribo", Indice].Value = "";
                dgGridViewViajes["BanderaAlarma", Indice].Value = "NO";
                dgGridViewViajes["Alarmas", Indice].Value = "";
                dgGridViewViajes["Icono", Indice].Value = "";

                for (int y = 0; y <= dgGridViewViajes.ColumnCount - 1; y++)
                {
                    dgGridViewViajes[y, Indice].Style.BackColor = Colores.bg_success;
                }

                Completados++;
            }

            // Stopped trips are counted and marked but get no colour here.
            if (DatosRTI.Substring(406, 2).Trim() == "05") //Detenido
            {
                EstablecerEstatusViaje(Indice, EstatusViaje.Detenido);
                Detenidos++;
            }

            // Cancelled trips drop progress, arrival estimate and alarm, and only the status cell
            // turns red.
            if (DatosRTI.Substring(406, 2).Trim() == "06") //Cancelado
            {
                EstablecerEstatusViaje(Indice, EstatusViaje.Cancelado);
                dgGridViewViajes["Status", Indice].Style.BackColor = Colores.bg_danger;
                dgGridViewViajes["Arribo", Indice].Value = "";
                dgGridViewViajes["Avance", Indice].Value = "0";
                dgGridViewViajes["BanderaAlarma", Indice].Value = "NO";
                dgGridViewViajes["Alarmas", Indice].Value = "";
                dgGridViewViajes["Icono", Indice].Value = "";

                Cancelados++;
            }

            // Only a flag of "1" raises an alarm, and "0", "NO" or any other value clears the
            // alarm cells to green. Completed and cancelled trips never show an alarm even with
            // the flag raised.
            if (dgGridViewViajes["BanderaAlarma", Indice].Value.ToString() == "1")
            {
                if (EstatusViajeFila(Indice) == EstatusViaje.Completado || EstatusViajeFila(Indice) == EstatusViaje.Cancelado)
                {
                    dgGridViewViajes["Alarmas", Indice].Style.BackColor = Colores.bg_success;
                    dgGridViewViajes["BanderaAlarma", Indice].Style.BackColor = Colores.bg_success;
                    dgGridViewViajes["BanderaAlarma", Indice].Value = "NO";
                    dgGridViewViajes["Icono", Indice].Value = "";
                    dgGridViewViajes["Icono", Indice].Style.BackColor = Colores.bg_success;
                }
                else
                {
                    dgGridViewViajes["Alarmas", Indice].Style.BackColor = Colores.bg_danger;

                    dgGridViewViajes["BanderaAlarma", Indice].Style.BackColor = Colores.bg_danger;
                    dgGridViewViajes["BanderaAlarma", Indice].Value = "SI";
                    
                    dgGridViewViajes["Icono", Indice].Value = "!";
                    dgGridViewViajes["Icono", Indice].Style.BackColor = Colores.bg_warning;

                    // Nothing in this method sets Alertas back to false, so once any row raises an
                    // alarm the panel stays visible on later calls.
                    Alertas = true;
                }
            }
            else
            {
                dgGridViewViajes["Alarmas", Indice].Style.BackColor = Colores.bg_success;
                dgGridViewViajes["BanderaAlarma", Indice].Style.BackColor = Colores.bg_success;
                dgGridViewViajes["BanderaAlarma", Indice].Value = "NO";
                dgGridViewViajes["Icono", Indice].Value = "";
                dgGridViewViajes["Icono", Indice].Style.BackColor = Colores.bg_success;
            }

            // Llegada se realiza despues de cambiar el Estatus

            if (DatosRTI.Length > 457)
            {
                // Delay reason at 408, up to 50 characters; a shorter record yields whatever
                // follows 408.
                dgGridViewViajes["RazonAtraso", Indice].Value = DatosRTI.Substring(408, 50).Trim();
            }
            else
            {
                dgGridViewViajes["RazonAtraso", Indice].Value = DatosRTI.Substring(408).Trim();
            }

            // Each milestone with an actual time turns its cells green, so a row greens step by
            // step as the trip advances.
            if (dgGridViewViajes["SalidaRealOrigen", Indice].Value.ToString().Trim() != "") // * Salida del Origen *
            {
                dgGridViewViajes["SalidaRealOrigen", Indice].Style.BackColor = Colores.bg_success;
            }

            if (dgGridViewViajes["LlegadaRealCheckPoint", Indice].Value.ToString().Trim() != "")
            {
                dgGridViewViajes["LlegadaRealCheckPoint", Indice].Style.BackColor = Colores.bg_success;
                dgGridViewViajes["CheckPoint", Indice].Style.BackColor = Colores.bg_success;
            }

            if (dgGridViewViajes["SalidaRealCheckPoint", Indice].Value.ToString().Trim() != "")
            {
                dgGridViewViajes["SalidaRealCheckPoint", Indice].Style.BackColor = Colores.bg_success;
            }

            // Once the trip has an actual arrival, the schedule, progress, distance and time cells
            // all turn green, and the delay cell takes the second success colour.
            if (dgGridViewViajes["LlegadaRealDestino", Indice].Value.ToString().Trim() != "") // ** Llegada al Destino (Destino) **
            {
                dgGridViewViajes["Destino", Indice].Style.BackColor = Colores.bg_success;
                dgGridViewViajes["LlegadaProgramadaDestino", Indice].Style.BackColor = Colores.bg_success;
                dgGridViewViajes["LlegadaRealContraProgramada", Indice].Style.BackColor = Colores.bg_success;
                dgGridViewViajes["LlegadaRealDestino", Indice].Style.BackColor = Colores.bg_success;

                dgGridViewViajes["DiferenciaTiempo", Indice].Style.BackColor = Colores.bg_success2;

                dgGridViewViajes["RazonAtraso", Indice].Style.BackColor = Colores.bg_success;
                dgGridViewViajes["Ruta", Indice].Style.BackColor = Colores.bg_success;
                dgGridViewViajes["Arribo", Indice].Style.BackColor = Colores.bg_success;
                dgGridViewViajes["Avance", Indice].Style.BackColor = Colores.bg_success;
                dgGridViewViajes["DistanciaTotal", Indice].Style.BackColor = Colores.bg_success;
                dgGridViewViajes["TiempoEstimadoViaje", Indice].Style.BackColor = Colores.bg_success;
                dgGridViewViajes["TiempoTranscurrido", Indice].Style.BackColor = Colores.bg_success;
            }

            // *** Calculo de Retraso ***
            dgGridViewViajes["DiferenciaTiempo", Indice].Tag = RetrasoViaje.Ninguno;
            // The delay field at 398 holds whole minutes, negative when late and positive when
            // early, so "-40" becomes minus 40 minutes. The Tag was reset to Ninguno just before,
            // so a row that is no longer late loses its old class.
            DiferenciaTiempoViaje = new TimeSpan(0, 0, Int32.Parse(DatosRTI.Substring(398, 8).Trim()), 0);

            // The minus is stripped from minutes but kept on hours or days, so -40 gives "40 min"
            // and -90 gives "-1 hrs 30 min" until the late branch strips it.
            if (DiferenciaTiempoViaje.Days == 0)
            {
                if (DiferenciaTiempoViaje.Hours == 0)
                {
                    dgGridViewViajes["DiferenciaTiempo", Indice].Value = DiferenciaTiempoViaje.Minutes.ToString().Replace("-", "") + " min";
                }
                else
                {
                    dgGridViewViajes["DiferenciaTiempo", Indice].Value = DiferenciaTiempoViaje.Hours + " hrs " + DiferenciaTiempoViaje.Minutes.ToString().Replace("-", "") + " min";
                }
            }
            else
            {
                dgGridViewViajes["DiferenciaTiempo", Indice].Value = DiferenciaTiempoViaje.Days + " " + TextosApp.Get("VIAJE_DIAS") + " " + DiferenciaTiempoViaje.Hours.ToString().Replace("-", "") + " hrs " + DiferenciaTiempoViaje.Minutes.ToString().Replace("-", "") + " min";
            }

            // Early trips get the VIAJE_ANTICIPADO suffix. A delay of exactly zero adds no suffix
            // and leaves the colour and the Ninguno tag as they are.
            if (DiferenciaTiempoViaje.TotalMinutes > 0)
            {
                dgGridViewViajes["DiferenciaTiempo", Indice].Value += TextosApp.Get("VIAJE_ANTICIPADO");
                dgGridViewViajes["DiferenciaTiempo", Indice].Style.BackColor = Colores.bg_success2; //Anticipado
            }

            // Any delay turns the cell orange first; more than 25 minutes late on a trip whose
            // state is Retrasado upgrades it to red.
            if (DiferenciaTiempoViaje.TotalMinutes < 0)  //Retrasado - Colocarlo siempre de Color Anaranjado
            {
                dgGridViewViajes["DiferenciaTiempo", Indice].Style.BackColor = Colores.bg_orange;

                if (DiferenciaTiempoViaje.TotalMinutes < -25) //Retrasado - Color Rojo
                {
                    // At -90 minutes on a late trip the cell reads "1 hrs 30 min" plus
                    // VIAJE_RETRASO_MAYOR and is tagged Mayor. The counter pair moves the trip
                    // from Retrasados, raised in the 03 block, to Retrasados25. A trip in another
                    // state this late stays orange with no suffix and the Ninguno tag.
                    if (EstatusViajeFila(Indice) == EstatusViaje.Retrasado)
                    {
                        dgGridViewViajes["DiferenciaTiempo", Indice].Value = dgGridViewViajes["DiferenciaTiempo", Indice].Value.ToString().Replace("-", "") + TextosApp.Get("VIAJE_RETRASO_MAYOR");

                        dgGridViewViajes["DiferenciaTiempo", Indice].Tag = RetrasoViaje.Mayor;
                        dgGridViewViajes["DiferenciaTiempo", Indice].Style.BackColor = Colores.bg_danger;

                        Retrasados25++;
                        Retrasados--;
                    }
                }
                else //Retrasado Menos Grave - Color Anaranjado
                {
                    // From 1 to 25 minutes late the suffix is VIAJE_RETRASO_MENOR and the tag is
                    // Menor, whatever the trip state.
                    dgGridViewViajes["DiferenciaTiempo", Indice].Value = dgGridViewViajes["DiferenciaTiempo", Indice].Value.ToString().Replace("-", "") + TextosApp.Get("VIAJE_RETRASO_MENOR");

                    dgGridViewViajes["DiferenciaTiempo", Indice].Tag = RetrasoViaje.Menor;
                }
            }

            // NoRemolque, NoRemision, NoRemolque2 and NoViaje come straight from split parts 1, 2,
            // 3 and 9; part 0 is everything before the first separator.
            dgGridViewViajes["NoRemolque", Indice].Value = strResultado[1];
            dgGridViewViajes["NoRemision", Indice].Value = strResultado[2];
            dgGridViewViajes["NoRemolque2", Indice].Value = strResultado[3];
            dgGridViewViajes["NoViaje", Indice].Value = strResultado[9]; // Noviaje Cliente

            // Non-numeric billed kilometres, including an empty part, show 0.
            if (Function.IsNumeric(strResultado[4]))
            {
                dgGridViewViajes["KmsFacturados", Indice].Value = strResultado[4];
            }
            else
            {
                dgGridViewViajes["KmsFacturados", Indice].Value = 0;
            }

            // A non-blank driver part replaces the driver read from offset 679.
            if (strResultado[5].Trim() != "")
            {
                dgGridViewViajes["ChoferViaje", Indice].Value = strResultado[5];
            }

            dgGridViewViajes["TelefonoChoferViaje", Indice].Value = strResultado[6];

            // Empty fuel readings become "0" so the subtraction below can parse them.
            if (strResultado[7] == "")
            {
                strResultado[7] = "0";
            }

            if (strResultado[8] == "")
            {
                strResultado[8] = "0";
            }

            // Fuel used is reading 8 minus reading 7, rounded to two places: 250.5 minus 200 gives
            // 50.5. Yield appears only when both distance and consumption are positive, so 120 km
            // over 50.5 gives 2.38.
            consumoActual = Math.Round((double.Parse(strResultado[8]) - double.Parse(strResultado[7])), 2);

            dgGridViewViajes["ConsumoCombustible", Indice].Value = consumoActual.ToString();
            dgGridViewViajes["RendimientoKmL", Indice].Value = 0;

            if ((distanciaActual > 0) && (consumoActual > 0))
            {
                dgGridViewViajes["RendimientoKmL", Indice].Value = Math.Round((distanciaActual / consumoActual), 2);
            }

            // The panel follows Alertas, which this method can set but never clears.
            if (Alertas)
            {
                panelAlertas.Visible = true;
            }
            else
            {
                panelAlertas.Visible = false;
            }

            // CantidadViajesVisibles only grows here, so the label shows the visible rows
            // processed since the field was last set.
            if (dgGridViewViajes.Rows[Indice].Visible)
            {
                CantidadViajesVisibles++;
            }

            lblNoRegistros.Text = CantidadViajesVisibles.ToString() + " viajes";
        }
        #endregion
    }
}
