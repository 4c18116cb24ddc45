/*
 * Fills one row of the trips grid dgGridViewViajes from a single trip record, DatosRTI. Most
 * fields are read from fixed character positions, and a few are read after splitting the record
 * with Separador. When asked to, ActualizarRegistroViaje first appends a row and looks up the
 * unit's NumeroEconomico and Placas. It then writes the schedule, checkpoint, destination, timing,
 * progress, distance, status, alarm, delay and fuel columns for row Indice, coloring cells along
 * the way. Optional trailing fields are read only when the record is long enough to hold them,
 * which is why many steps test DatosRTI.Length first. The method also updates state shared with
 * the rest of the form: the status counters, the Alertas flag, the visible-row count and work
 * fields such as TiempoTotalViaje, which later steps of the same call read back.
 */
using System;
using System.Windows.Forms;
using SyraRen.NET.Clases;
using System.Drawing.Imaging;
using System.Net.Http;
using System.Linq;
using System.Net.NetworkInformation;

namespace SyraRen.NET
{
    public partial class frmMonitoreoViajes : Form
    {
        /// <summary>
        /// Writes one trip record into row Indice. When Agregar is true it first appends a row and
        /// fills NumeroEconomico and Placas on the last row, while every other column goes to
        /// Indice, so a caller adding a trip passes the new row's index. The record must be at
        /// least 408 characters long, because the fields up to that position are read with
        /// Substring without a length check.
        /// </summary>
        private void ActualizarRegistroViaje(string DatosRTI, int Indice, bool Agregar)
        {
            if (Agregar == true)
            {
                // Both identity cells start as empty strings, so they still show blanks when no
                // unit matches, the match has expired or NoEconomico is null.
                dgGridViewViajes.Rows.Add();
                dgGridViewViajes["NumeroEconomico", dgGridViewViajes.RowCount - 1].Value = "";
                dgGridViewViajes["Placas", dgGridViewViajes.RowCount - 1].Value = "";
                // Scans the units in list order and compares each UnitID's text with the trimmed
                // characters 3 to 8 of the record. Expired units are skipped even when their ID
                // matches.
                foreach (Unidad mUnidad in GlobalClass.Unidades)
                {
                    if (mUnidad.Expiro == false)
                    {
                        if (DatosRTI.Substring(3, 6).Trim() == mUnidad.UnitID.ToString())
                        {
                            // The loop ends at the first non-expired match either way, so a later
                            // unit with the same ID is never consulted. A match with a null
                            // NoEconomico leaves both cells blank.
                            if (mUnidad.NoEconomico != null)
                            {
                                dgGridViewViajes["NumeroEconomico", dgGridViewViajes.RowCount - 1].Value = mUnidad.NoEconomico;
                                dgGridViewViajes["Placas", dgGridViewViajes.RowCount - 1].Value = mUnidad.Placas;
                                break;
                            }
                            break;
                        }
                    }
                }
            }

            // Each Substring(start, length) reads one space-padded field and Trim removes the
            // padding; for example, the trip ID occupies characters 29 to 53.
            dgGridViewViajes["UnitID", Indice].Value = DatosRTI.Substring(3, 6).Trim();
            dgGridViewViajes["ViajeID", Indice].Value = DatosRTI.Substring(29, 25).Trim();
            dgGridViewViajes["Descripcion", Indice].Value = DatosRTI.Substring(54, 50).Trim();
            dgGridViewViajes["Origen", Indice].Value = DatosRTI.Substring(104, 50).Trim();
            // Date and time are separate 10- and 8-character fields joined with a space. When both
            // are blank the cell holds a single space rather than an empty string, which is why
            // later checks on these cells trim before comparing with "".
            dgGridViewViajes["SalidaProgramadaOrigen", Indice].Value = DatosRTI.Substring(154, 10).Trim() + " " + DatosRTI.Substring(164, 8).Trim();
            dgGridViewViajes["SalidaRealOrigen", Indice].Value = DatosRTI.Substring(172, 10).Trim() + " " + DatosRTI.Substring(182, 8).Trim();
            dgGridViewViajes["CheckPoint", Indice].Value = DatosRTI.Substring(190, 50).Trim();
            // Checkpoint arrival and departure are read as 8-character time fields only, at 304
            // and 268, with no date part.
            dgGridViewViajes["LlegadaRealCheckPoint", Indice].Value = DatosRTI.Substring(304, 8).Trim();
            dgGridViewViajes["SalidaRealCheckPoint", Indice].Value = DatosRTI.Substring(268, 8).Trim();
            dgGridViewViajes["Destino", Indice].Value = DatosRTI.Substring(312, 50).Trim();
            dgGridViewViajes["LlegadaProgramadaDestino", Indice].Value = DatosRTI.Substring(362, 10).Trim() + " " + DatosRTI.Substring(372, 8).Trim();
            dgGridViewViajes["LlegadaRealDestino", Indice].Value = DatosRTI.Substring(380, 10).Trim() + " " + DatosRTI.Substring(390, 8).Trim();

            // A blank actual-arrival date means the trip has not arrived yet, so there is nothing
            // to compare with the scheduled arrival.
            if (DatosRTI.Substring(380, 10).Trim() == "")
            {
                dgGridViewViajes["LlegadaRealContraProgramada", Indice].Value = "";
            }
            else
            {
                try
                {
                    // Actual arrival minus scheduled arrival is positive when the trip is late and
                    // negative when it is early. A value that DateTime.Parse rejects goes to the
                    // catch and blanks the cell. The shared field DiferenciaTiempoViaje is
                    // overwritten further down with the record's own minute difference.
                    DiferenciaTiempoViaje = DateTime.Parse(DatosRTI.Substring(380, 10).Trim() + " " + DatosRTI.Substring(390, 8).Trim()).Subtract(DateTime.Parse(DatosRTI.Substring(362, 10).Trim() + " " + DatosRTI.Substring(372, 8).Trim()));

                    // The sign survives only on the largest unit shown. For example, 1 hour 20
                    // minutes early gives Hours -1 and Minutes -20, shown as "-1 hrs 20 min".
                    // Twenty minutes early shows "-20 min", and 35 minutes late shows "35 min".
                    if (DiferenciaTiempoViaje.Days == 0)
                    {
                        if (DiferenciaTiempoViaje.Hours == 0)
                        {
                            dgGridViewViajes["LlegadaRealContraProgramada", Indice].Value = DiferenciaTiempoViaje.Minutes.ToString() + " min";
                        }
                        else
                        {
                            dgGridViewViajes["LlegadaRealContraProgramada", Indice].Value = DiferenciaTiempoViaje.Hours.ToString() + " hrs " + DiferenciaTiempoViaje.Minutes.ToString().Replace("-", "") + " min";
                        }
                    }
                    else
                    {
                        dgGridViewViajes["LlegadaRealContraProgramada", Indice].Value = DiferenciaTiempoViaje.Days.ToString() + " days " + DiferenciaTiempoViaje.Hours.ToString().Replace("-", "") + " hrs " + DiferenciaTiempoViaje.Minutes.ToString().Replace("-", "") + " min";
                    }
                }
                catch
                {
                    dgGridViewViajes["LlegadaRealContraProgramada", Indice].Value = "";
                }
            }

            // Each length test keeps the following slice inside the string: Substring(474, 50)
            // needs at least 524 characters, hence Length > 523. Shorter records get empty values
            // instead.
            if (DatosRTI.Length > 523)
            {
                dgGridViewViajes["Ruta", Indice].Value = DatosRTI.Substring(474, 50).Trim();
            }
            else
            {
                dgGridViewViajes["Ruta", Indice].Value = "";
            }

            // The 1-character alarm flag at 524 and the 4-character alarm code at 525 need 529
            // characters. The code is passed through CodigoAlerta before it is shown.
            if (DatosRTI.Length > 528)
            {
                dgGridViewViajes["BanderaAlarma", Indice].Value = DatosRTI.Substring(524, 1).Trim();
                dgGridViewViajes["Alarmas", Indice].Value             = CodigoAlerta(DatosRTI.Substring(525, 4).Trim());
                // The 150-character email field at 529 is read only when the record reaches 679
                // characters.
                dgGridViewViajes["Email", Indice].Value = DatosRTI.Length > 678 ? DatosRTI.Substring(529, 150).Trim() : "";
            }
            else
            {
                // Without these fields the flag defaults to "0", which the alarm block below
                // treats as no alarm.
                dgGridViewViajes["BanderaAlarma", Indice].Value = "0";
                dgGridViewViajes["Alarmas", Indice].Value = "";
                dgGridViewViajes["Email", Indice].Value = "";
            }

            // Records of at least 1455 characters carry a 700-character email field at 755, which
            // replaces the value read above.
            if (DatosRTI.Length > 1454)
            {
                dgGridViewViajes["Email", Indice].Value = DatosRTI.Substring(755, 700).Trim();
            }

            // This fixed-width driver name is replaced further down by the split field
            // strResultado[5] when that field is not blank.
            if (DatosRTI.Length > 703)
            {
                dgGridViewViajes["ChoferViaje", Indice].Value = DatosRTI.Substring(679, 25).Trim();
            }
            else
            {
                dgGridViewViajes["ChoferViaje", Indice].Value = "";
            }

            // The 50-character unit group at 704 needs 754 characters.
            if (DatosRTI.Length > 753)
            {
                dgGridViewViajes["GrupoUnidad", Indice].Value = DatosRTI.Substring(704, 50).Trim();
            }
            else
            {
                dgGridViewViajes["GrupoUnidad", Indice].Value = "";
            }


            // Notification mode: a "1" at position 754 becomes "A", and any other character
            // becomes "M". Records shorter than 755 characters also default to "M". When this row
            // holds the first selected cell, the toggle button's caption names the opposite mode.
            if (DatosRTI.Length > 754)
            {
                dgGridViewViajes["EnvioNotificaciones", Indice].Value = DatosRTI.Substring(754, 1).Trim();
                if (dgGridViewViajes["EnvioNotificaciones", Indice].Value.ToString() == "1")
                {
                    dgGridViewViajes["EnvioNotificaciones", Indice].Value = "A";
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
            // The mode cell gets the success background whichever mode was set.
            dgGridViewViajes["EnvioNotificaciones", Indice].Style.BackColor = Colores.bg_success;

            // Total distance at 462 and planned minutes at 468 both need 474 characters. The
            // minutes go into the minutes argument of TimeSpan(hours, minutes, seconds), which
            // normalizes them, so 150 becomes 2 hours 30 minutes. A non-numeric value yields zero.
            if (DatosRTI.Length > 473)
            {
                dgGridViewViajes["DistanciaTotal", Indice].Value = DatosRTI.Substring(462, 6).Trim();
                try
                {
                    TiempoTotalViaje = new TimeSpan(0, int.Parse(DatosRTI.Substring(468, 6).Trim()), 0);
                }
                catch
                {
                    TiempoTotalViaje = new TimeSpan(0,0, 0);
                }
            }
            else
            {
                try
                {
                    // Without the planned-minutes field, the duration is derived as scheduled
                    // arrival minus scheduled departure. Each value is reparsed through short date
                    // and short time strings, which drops seconds. For example, a departure at
                    // 08:00 and an arrival at 10:30 on the same day give 2 hours 30 minutes. Any
                    // unparseable part gives zero, and DistanciaTotal is left untouched on this
                    // path.
                    TiempoTotalViaje = DateTime.Parse(DateTime.Parse(DatosRTI.Substring(362, 10).Trim()).ToShortDateString() + " " + DateTime.Parse(DatosRTI.Substring(372, 8).Trim()).ToShortTimeString()).Subtract(DateTime.Parse(DateTime.Parse(DatosRTI.Substring(154, 10).Trim()).ToShortDateString() + " " + DateTime.Parse(DatosRTI.Substring(164, 8).Trim()).ToShortTimeString()));
                }
                catch
                {
                    TiempoTotalViaje = new TimeSpan(0, 0, 0);
                }
            }
            // The estimated-time text is built in stages, each overriding the last: minutes, then
            // hours if any, then days if any. So 45 minutes gives "45 min", 120 gives "2 hrs", 150
            // gives "2 hrs 30 min" and 1500 gives "1 dias 1 hrs 0 min".
            dgGridViewViajes["TiempoEstimadoViaje", Indice].Value = TiempoTotalViaje.Minutes.ToString() + " min";
            if (TiempoTotalViaje.Hours > 0)
            {
                if (TiempoTotalViaje.Minutes == 0)
                {
                    dgGridViewViajes["TiempoEstimadoViaje", Indice].Value = TiempoTotalViaje.Hours.ToString() + " hrs";
                }
                else
                {
                    dgGridViewViajes["TiempoEstimadoViaje", Indice].Value = TiempoTotalViaje.Hours.ToString() + " hrs " + TiempoTotalViaje.Minutes.ToString() + " min";
                }
            }
            if (TiempoTotalViaje.Days > 0)
            {
                dgGridViewViajes["TiempoEstimadoViaje", Indice].Value = TiempoTotalViaje.Days.ToString() + " dias " + TiempoTotalViaje.Hours.ToString() + " hrs " + TiempoTotalViaje.Minutes.ToString() + " min";
            }

            // Any parse failure blanks TiempoTranscurrido before line 236 appends to it.
            try
            {
                // Elapsed time is measured only once the trip has an actual departure. These cells
                // were written above as date, space and time, hence the Trim.
                if (dgGridViewViajes["SalidaRealOrigen", Indice].Value.ToString().Trim() == "")
                {
                    dgGridViewViajes["TiempoTranscurrido", Indice].Value = "0 min";
                }
                else
                {
                    // While the trip is under way the elapsed time runs up to DateTime.Now. Once
                    // the trip has arrived, it is fixed at actual arrival minus actual departure.
                    if (dgGridViewViajes["LlegadaRealDestino", Indice].Value.ToString().Trim() == "")
                    {
                        TiempoTranscurridoViaje = DateTime.Now.Subtract(DateTime.Parse(DatosRTI.Substring(172, 10).Trim() + " " + DatosRTI.Substring(182, 8).Trim()));
                    }
                    else
                    {
                        TiempoTranscurridoViaje = DateTime.Parse(DatosRTI.Substring(380, 10).Trim() + " " + DatosRTI.Substring(390, 8).Trim()).Subtract(DateTime.Parse(DatosRTI.Substring(172, 10).Trim() + " " + DatosRTI.Substring(182, 8).Trim()));
                    }
                    // For example, a departure 1 day 3 hours 5 minutes ago gives "1 dias 3 hrs 5
                    // min", and 50 minutes ago gives "50 min".
                    if (TiempoTranscurridoViaje.Days > 0)
                    {
                        dgGridViewViajes["TiempoTranscurrido", Indice].Value = TiempoTranscurridoViaje.Days.ToString() + " dias " + TiempoTranscurridoViaje.Hours.ToString() + " hrs " + TiempoTranscurridoViaje.Minutes.ToString() + " min";
                    }
                    else if (TiempoTranscurridoViaje.Hours > 0)
                    {
                        dgGridViewViajes["TiempoTranscurrido", Indice].Value = TiempoTranscurridoViaje.Hours.ToString() + " hrs " + TiempoTranscurridoViaje.Minutes.ToString() + " min";
                    }
                    else
                    {
                        dgGridViewViajes["TiempoTranscurrido", Indice].Value = TiempoTranscurridoViaje.Minutes.ToString() + " min";
                    }
                }
            }
            catch
            {
                dgGridViewViajes["TiempoTranscurrido", Indice].Value = "";
            }

            // Produces text such as "45 min de 2 hrs 30 min". This relies on TiempoEstimadoViaje
            // having been written earlier in this call.
            dgGridViewViajes["TiempoTranscurrido", Indice].Value = dgGridViewViajes["TiempoTranscurrido", Indice].Value?.ToString() + " de " + dgGridViewViajes["TiempoEstimadoViaje", Indice].Value?.ToString();

            // Progress percentage from the 4-character field at 458, which needs 462 characters.
            // Not-started, completed and canceled trips get fixed values further down.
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


            // Time to arrival is estimated for every status except "04" by scaling the planned
            // duration by the share of progress still remaining. For example, progress 40 with 150
            // planned minutes gives (1 - 0.4) x 150 = 90 minutes, shown as "1 hrs 30 min". A blank
            // or non-numeric progress makes double.Parse throw, which blanks Arribo.
            if (DatosRTI.Substring(406, 2).Trim() != "04")
            {
                try
                {
                    MinutosArribo = (1 - (double.Parse(DatosRTI.Substring(458, 4).Trim()) / 100)) * TiempoTotalViaje.TotalMinutes;
                    MinutosArribo = Math.Round(MinutosArribo, 0);
                    // The rounded value is turned into text and back into whole minutes, placed in
                    // the minutes slot of TimeSpan(days, hours, minutes, seconds).
                    TiempoArriboViaje = new TimeSpan(0, 0, int.Parse(MinutosArribo.ToString()), 0);
                    // Progress above 100 makes the remaining time negative, and the TimeSpan text
                    // then carries a minus sign. Such rows show no arrival estimate, and their
                    // progress is set to 99; for example, progress 110 with 150 planned minutes
                    // gives -15.
                    if (TiempoArriboViaje.ToString().Contains("-"))
                    {
                        dgGridViewViajes["Arribo", Indice].Value = "";
                        dgGridViewViajes["Avance", Indice].Value = "99";
                    }
                    else if (TiempoArriboViaje.Days == 0)
                    {
                        if (TiempoArriboViaje.Hours == 0)
                        {
                            dgGridViewViajes["Arribo", Indice].Value = TiempoArriboViaje.Minutes.ToString().Replace("-", "") + " min";
                        }
                        else
                        {
                            dgGridViewViajes["Arribo", Indice].Value = TiempoArriboViaje.Hours.ToString() + " hrs " + TiempoArriboViaje.Minutes.ToString().Replace("-", "") + " min";
                        }
                    }
                    else
                    {
                        dgGridViewViajes["Arribo", Indice].Value = TiempoArriboViaje.Days.ToString() + " days " + TiempoArriboViaje.Hours.ToString().Replace("-", "") + " hrs " + TiempoArriboViaje.Minutes.ToString().Replace("-", "") + " min";
                    }
                }
                catch
                {
                    dgGridViewViajes["Arribo", Indice].Value = "";
                }
            }

            // distanciaActual holds the distance covered so far, used for the efficiency figure at
            // the end, and restarts at zero on every call.
            distanciaActual = 0;
            if (DatosRTI.Length > 1466)
            {
                // Records of at least 1467 characters carry two 6-character numbers at 1455 and
                // 1461, with '|' characters removed. Their difference is the distance covered,
                // shown against the total already in the cell, for example "120 Kms de 450 Kms".
                distanciaActual = double.Parse(DatosRTI.Substring(1461, 6).Trim().Replace("|", "")) - double.Parse(DatosRTI.Substring(1455, 6).Trim().Replace("|", ""));
                dgGridViewViajes["DistanciaTotal", Indice].Value = distanciaActual.ToString() + " Kms de " + dgGridViewViajes["DistanciaTotal", Indice].Value.ToString() + " Kms";
            }
            // Five '|' characters are appended before the record is split with Separador. Indices
            // up to 9 of strResultado are read below.
            DatosRTI = DatosRTI + "|||||";

            strResultado = DatosRTI.Split(Separador);

            // This fallback runs when the text above was not produced (it lacks "KM") or came out
            // negative. It reads the last 12 characters of the first split field as two
            // 6-character numbers, takes the last minus the one before it, and re-reads the total
            // from position 462.
            if (dgGridViewViajes["DistanciaTotal", Indice].Value.ToString().StartsWith("-") || !dgGridViewViajes["DistanciaTotal", Indice].Value.ToString().ToUpper().Contains("KM"))
            {
                distanciaActual = double.Parse(strResultado[0].Substring(strResultado[0].Length - 6, 6).Trim()) - double.Parse(strResultado[0].Substring(strResultado[0].Length - 12, 6).Trim());
                dgGridViewViajes["DistanciaTotal", Indice].Value = distanciaActual.ToString() + " Kms de " + DatosRTI.Substring(462, 6).Trim() + " Kms";
            }

            // The raw two-character status code is stored first. Codes 01 to 06 then replace it
            // with a Spanish or English label chosen by GlobalClass.Idioma, and any other code
            // stays as raw text. Each recognized code adds one to a form counter.
            dgGridViewViajes["Status", Indice].Value = DatosRTI.Substring(406, 2).Trim();
            // For not-started trips, the distance covered is reset so that no efficiency is
            // computed. Progress becomes "0", the arrival estimate is cleared and the distance
            // text restarts at 0 km.
            if (DatosRTI.Substring(406, 2).Trim() == "01")
            {
                distanciaActual = 0;
                if (GlobalClass.Idioma == "Spanish")
                {
                    dgGridViewViajes["Status", Indice].Value = "Sin Iniciar";
                }
                else
                {
                    dgGridViewViajes["Status", Indice].Value = "Active";
                }
                SinIniciar = SinIniciar + 1;
                dgGridViewViajes["Avance", Indice].Value = "0";
                dgGridViewViajes["DiferenciaTiempo", Indice].Value = "0";
                dgGridViewViajes["Arribo", Indice].Value = "";
                dgGridViewViajes["DistanciaTotal", Indice].Value = "0 Kms de " + DatosRTI.Substring(462, 6).Trim() + " Kms";
            }
            if (DatosRTI.Substring(406, 2).Trim() == "02")
            {
                if (GlobalClass.Idioma == "Spanish")
                {
                    dgGridViewViajes["Status", Indice].Value = "A Tiempo";
                }
                else
                {
                    dgGridViewViajes["Status", Indice].Value = "On Going";
                }
                dgGridViewViajes["Status", Indice].Style.BackColor = Colores.bg_success2;
                ATiempo = ATiempo + 1;
            }
            if (DatosRTI.Substring(406, 2).Trim() == "03")
            {
                if (GlobalClass.Idioma == "Spanish")
                {
                    dgGridViewViajes["Status", Indice].Value = "Retrasado";
                }
                else
                {
                    dgGridViewViajes["Status", Indice].Value = "Delayed";
                }
                dgGridViewViajes["Status", Indice].Style.BackColor = Colores.bg_danger;
                Retrasados = Retrasados + 1;
            }
            // For completed trips, progress is forced to 100, the arrival and alarm cells are
            // cleared and every column of the row gets the success color.
            if (DatosRTI.Substring(406, 2).Trim() == "04")
            {
                if (GlobalClass.Idioma == "Spanish")
                {
                    dgGridViewViajes["Status", Indice].Value = "Completado";
                }
                else
                {
                    dgGridViewViajes["Status", Indice].Value = "Completed";
                }
                dgGridViewViajes["Avance", Indice].Value = "100";
                dgGridViewViajes["Arribo", Indice].Value = "";
                dgGridViewViajes["BanderaAlarma", Indice].Value = "NO";
                dgGridViewViajes["Alarmas", Indice].Value = "";
                dgGridViewViajes["Icono", Indice].Value = "";
                for (int col = 0; col <= dgGridViewViajes.ColumnCount - 1; col++)
                {
                    dgGridViewViajes[col, Indice].Style.BackColor = Colores.bg_success;
                }
                Completados = Completados + 1;
            }
            if (DatosRTI.Substring(406, 2).Trim() == "05")
            {
                if (GlobalClass.Idioma == "Spanish")
                {
                    dgGridViewViajes["Status", Indice].Value = "Detenido";
                }
                else
                {
                    dgGridViewViajes["Status", Indice].Value = "Stopped";
                }
                Detenidos = Detenidos + 1;
            }
            // For canceled trips, the arrival, alarm and icon cells are cleared and progress is
            // forced to 0.
            if (DatosRTI.Substring(406, 2).Trim() == "06")
            {
                if (GlobalClass.Idioma == "Spanish")
                {
                    dgGridViewViajes["Status", Indice].Value = "Cancelado";
                }
                else
                {
                    dgGridViewViajes["Status", Indice].Value = "Canceled";
                }
                dgGridViewViajes["Status", Indice].Style.BackColor = Colores.bg_danger;
                dgGridViewViajes["Arribo", Indice].Value = "";
                dgGridViewViajes["Avance", Indice].Value = "0";
                dgGridViewViajes["BanderaAlarma", Indice].Value = "NO";
                dgGridViewViajes["Alarmas", Indice].Value = "";
                dgGridViewViajes["Icono", Indice].Value = "";
                Cancelados = Cancelados + 1;
            }
            // Only a raw flag of "1" from the record counts as an active alarm. "0", the "NO"
            // written above for completed and canceled trips, and any other value take the else
            // branch, which clears the icon and sets the flag to "NO".
            if (dgGridViewViajes["BanderaAlarma", Indice].Value.ToString() == "1")
            {
                // This comparison depends on the exact status labels assigned above, in both
                // languages.
                if (dgGridViewViajes["Status", Indice].Value.ToString() == "Completed" || dgGridViewViajes["Status", Indice].Value.ToString() == "Completado" || dgGridViewViajes["Status", Indice].Value.ToString() == "Canceled" || dgGridViewViajes["Status", Indice].Value.ToString() == "Cancelado")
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
                    // Within this method Alertas is never set back to false, so one alarming row
                    // keeps the panel visible on later calls.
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

            // The delay reason is a 50-character field at 408. Shorter records take whatever
            // follows position 408.
            if (DatosRTI.Length > 457)
            {
                dgGridViewViajes["RazonAtraso", Indice].Value = DatosRTI.Substring(408, 50).Trim();
            }
            else
            {
                dgGridViewViajes["RazonAtraso", Indice].Value = DatosRTI.Substring(408).Trim();
            }

            // Cells whose event has happened get the success color. The date-time cells are
            // trimmed because a blank date plus a blank time was stored as a single space.
            if (dgGridViewViajes["SalidaRealOrigen", Indice].Value.ToString().Trim() != "")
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
            // Once the trip has an actual arrival, the destination and progress cells turn green.
            // DiferenciaTiempo's color can still change below, because its block runs afterwards.
            if (dgGridViewViajes["LlegadaRealDestino", Indice].Value.ToString().Trim() != "")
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

            // Reads the record's own schedule difference, a signed 8-character minute count at
            // 398: positive means ahead of schedule and negative means behind. This int.Parse is
            // not wrapped in try, so a non-numeric value ends the method with an exception before
            // the columns below are written.
            DiferenciaTiempoViaje = new TimeSpan(0, 0, int.Parse(DatosRTI.Substring(398, 8).Trim()), 0);
            // The minutes part always loses its minus sign, while Hours and Days keep theirs until
            // the delay branches strip it. For example, -90 gives Hours -1 and Minutes -30, so the
            // text is "-1 hrs 30 min".
            if (DiferenciaTiempoViaje.Days == 0)
            {
                if (DiferenciaTiempoViaje.Hours == 0)
                {
                    dgGridViewViajes["DiferenciaTiempo", Indice].Value = DiferenciaTiempoViaje.Minutes.ToString().Replace("-", "") + " min";
                }
                else
                {
                    dgGridViewViajes["DiferenciaTiempo", Indice].Value = DiferenciaTiempoViaje.Hours.ToString() + " hrs " + DiferenciaTiempoViaje.Minutes.ToString().Replace("-", "") + " min";
                }
            }
            else
            {
                dgGridViewViajes["DiferenciaTiempo", Indice].Value = DiferenciaTiempoViaje.Days.ToString() + " days " + DiferenciaTiempoViaje.Hours.ToString().Replace("-", "") + " hrs " + DiferenciaTiempoViaje.Minutes.ToString().Replace("-", "") + " min";
            }
            // A positive difference gets the suffix " anticipado" and the success color; for
            // example, 15 gives "15 min anticipado".
            if (DiferenciaTiempoViaje.TotalMinutes > 0)
            {
                dgGridViewViajes["DiferenciaTiempo", Indice].Value = dgGridViewViajes["DiferenciaTiempo", Indice].Value?.ToString() + " anticipado";
                dgGridViewViajes["DiferenciaTiempo", Indice].Style.BackColor = Colores.bg_success2;
            }
            if (DiferenciaTiempoViaje.TotalMinutes < 0)
            {
                dgGridViewViajes["DiferenciaTiempo", Indice].Style.BackColor = Colores.bg_orange;
                // A delay of more than 25 minutes is flagged only when the status is Delayed. The
                // text then ends with " de retraso!" and turns red, and the trip moves from
                // Retrasados to Retrasados25 so it is not counted twice. For example, -40 gives
                // "40 min de retraso!". Other statuses keep the bare text and the orange color.
                if (DiferenciaTiempoViaje.TotalMinutes < -25)
                {
                    if (dgGridViewViajes["Status", Indice].Value.ToString() == "Retrasado" || dgGridViewViajes["Status", Indice].Value.ToString() == "Delayed")
                    {
                        dgGridViewViajes["DiferenciaTiempo", Indice].Value = dgGridViewViajes["DiferenciaTiempo", Indice].Value.ToString().Replace("-", "") + " de retraso!";
                        dgGridViewViajes["DiferenciaTiempo", Indice].Style.BackColor = Colores.bg_danger;
                        Retrasados25 = Retrasados25 + 1;
                        Retrasados = Retrasados - 1;
                    }
                }
                else
                {
                    // A delay of up to 25 minutes loses its minus sign and gains " de retraso.";
                    // for example, -10 gives "10 min de retraso.".
                    dgGridViewViajes["DiferenciaTiempo", Indice].Value = dgGridViewViajes["DiferenciaTiempo", Indice].Value.ToString().Replace("-", "") + " de retraso.";
                }
            }

            // The split fields after the fixed-width part go straight into NoRemolque, NoRemision,
            // NoRemolque2 and NoViaje from indices 1, 2, 3 and 9.
            dgGridViewViajes["NoRemolque", Indice].Value = strResultado[1];
            dgGridViewViajes["NoRemision", Indice].Value = strResultado[2];
            dgGridViewViajes["NoRemolque2", Indice].Value = strResultado[3];
            dgGridViewViajes["NoViaje", Indice].Value = strResultado[9];
            // KmsFacturados keeps the text when Function.IsNumeric accepts it and becomes the
            // number 0 otherwise.
            if (Function.IsNumeric(strResultado[4]))
            {
                dgGridViewViajes["KmsFacturados", Indice].Value = strResultado[4];
            }
            else
            {
                dgGridViewViajes["KmsFacturados", Indice].Value = 0;
            }

            // A nonblank driver name from the split fields takes precedence over the fixed-width
            // one written earlier.
            if (strResultado[5].Trim() != "")
            {
                dgGridViewViajes["ChoferViaje", Indice].Value = strResultado[5];
            }

            dgGridViewViajes["TelefonoChoferViaje", Indice].Value = strResultado[6];
            // Empty readings count as "0" so that double.Parse gets a number. Consumption is field
            // 8 minus field 7, rounded to two decimals; for example, 350.5 and 470.75 give 120.25.
            if (strResultado[7] == "")
            {
                strResultado[7] = "0";
            }
            if (strResultado[8] == "")
            {
                strResultado[8] = "0";
            }

            consumoActual = Math.Round(double.Parse(strResultado[8]) - double.Parse(strResultado[7]), 2);
            dgGridViewViajes["ConsumoCombustible", Indice].Value = consumoActual.ToString();
            dgGridViewViajes["RendimientoKmL", Indice].Value = 0;
            // Efficiency is computed only when both distance and consumption are positive, which
            // also avoids dividing by zero; otherwise it stays 0. For example, 300 over 120.25
            // gives 2.49.
            if (distanciaActual > 0 && consumoActual > 0)
            {
                dgGridViewViajes["RendimientoKmL", Indice].Value = Math.Round((distanciaActual / consumoActual), 2);
            }

            // Panel visibility follows the shared Alertas flag rather than this row's alarm alone.
            if (Alertas == true)
            {
                panelAlertas.Visible = true;
            }
            else
            {
                panelAlertas.Visible = false;
            }

            // The count grows only here, so the label shows a running total of visible rows across
            // calls.
            if (dgGridViewViajes.Rows[Indice].Visible == true)
            {
                CantidadViajesVisibles = CantidadViajesVisibles + 1;
            }

            lblNoRegistros.Text = CantidadViajesVisibles.ToString() + " viajes";
        }

    }
}
