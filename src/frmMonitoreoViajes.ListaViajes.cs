/*
 * Fills the trip-monitoring grid and manages its controls. EnviarRTI sends the RTI request through
 * objWinsock and resets the status counters. ActualizarRegistroViajeNEW then turns each
 * fixed-width, pipe-trailed RTI record into one grid row, and counts it up again in SinIniciar,
 * ATiempo, Retrasados, Retrasados25, Completados, Cancelados, Detenidos, Alertas and
 * CantidadViajesVisibles. The column layout is saved as JSON by GuardarLayoutColumnas on close, on
 * column reorder and on resize while guardarConfiguracionGrid is set, and CargarLayoutColumnas
 * restores it or creates the file. The filter controls all route to FiltrarViajes, and the status
 * helpers keep an enum in the Status cell's Tag for ExisteViajeActivo to read.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using SyraRen.NET.Clases;

namespace SyraRen.NET
{
	public partial class frmMonitoreoViajes : System.Windows.Forms.Form
	{
        /// <summary>
        /// Clears the visible-trip count and its label before the socket check, so these two reset
        /// even when nothing is sent, while the status counters reset only on an actual send.
        /// </summary>
        private void EnviarRTI()
        {
            CantidadViajesVisibles = 0;
            lblNoRegistros.Text = "";
            strComando = "RTI";
            // PadLeft only pads and never truncates, so an id longer than 10 characters pushes
            // every later field of the request out of its fixed position. For example, "AB12"
            // becomes six spaces followed by "AB12".
            strComando += Usuario.UserID.PadLeft(10, ' ');
            strComando += Usuario.Password.PadLeft(10, ' ');
            // Month and day are zero-padded to two digits, but the year is written as is. For
            // example, month 3 and day 7 give "03/07/" followed by the year.
            strComando = strComando + txtFechaMonitoreo.Value.Month.ToString().PadLeft(2, '0') + "/" + (txtFechaMonitoreo.Value.Day.ToString().PadLeft(2, '0')) + "/" + txtFechaMonitoreo.Value.Year.ToString();     // Fecha de Programacion
            // The end date follows the start date with no separator, so the receiver must split
            // the two dates by length rather than by a delimiter.
            strComando = strComando + txtFechaFin.Value.Month.ToString().PadLeft(2, '0') + "/" + (txtFechaFin.Value.Day.ToString().PadLeft(2, '0')) + "/" + txtFechaFin.Value.Year.ToString();                 // Fecha de Fin Programacion

            // The status counters are zeroed right before SendData, so each reset lines up with a
            // request whose records will count them up again in ActualizarRegistroViajeNEW.
            if (this.objWinsock.CtlState == 7)
            {
                SinIniciar = 0;
                ATiempo = 0;
                Retrasados = 0;
                Retrasados25 = 0;
                Completados = 0;
                Cancelados = 0;
                Detenidos = 0;

                this.objWinsock.SendData(strComando);
                // Alertas starts each request false. Any later record with an active alarm flag on
                // a trip that is not closed sets it back to true.
                Alertas = false;
            }

        }

        /// <summary>
        /// Fills one grid row from a fixed-width RTI record. Each field is read by character offset and
        /// trimmed, so the record must reach at least offset 1455 or Substring throws. When Agregar is
        /// true, a new row is added at the end, and Indice must be that new row's index. It also
        /// updates the status counters, the alert flag and the visible-trip count, all of which
        /// EnviarRTI resets.
        /// </summary>
        private void ActualizarRegistroViajeNEW(string DatosRTI, int Indice, bool Agregar)
        {

            // Only a new row gets the unit lookup. With Agregar false, the row at Indice keeps
            // whatever NumeroEconomico and Placas it already held.
            if (Agregar == true)
            {
                // The unit cells below are addressed through RowCount - 1, while every cell after
                // the lookup uses Indice, so both must name the same appended row.
                dgGridViewViajes.Rows.Add();
                // Both unit cells are blanked first, so an unmatched or skipped unit leaves them
                // empty rather than null.
                dgGridViewViajes["NumeroEconomico", this.dgGridViewViajes.RowCount - 1].Value = "";
                dgGridViewViajes["Placas", this.dgGridViewViajes.RowCount - 1].Value = "";
                // The unit number and plates are filled only from the first unexpired unit whose
                // UnitID matches. If no unit matches, or its NoEconomico is null, the cells stay
                // empty.
                foreach (Unidad Unidad in GlobalClass.Unidades)
                {
                    // Expired units are skipped, even when their UnitID would match.
                    if (!Unidad.Expiro)
                    {
                        // The comparison is between strings, so a slice such as "001234" would not
                        // match a UnitID whose ToString is "1234".
                        if (DatosRTI.Substring(3, 6).Trim() == Unidad.UnitID.ToString())
                        {
                            if (Unidad.NoEconomico == null) { break; }
                            dgGridViewViajes["NumeroEconomico", dgGridViewViajes.RowCount - 1].Value = Unidad.NoEconomico;
                            dgGridViewViajes["Placas", dgGridViewViajes.RowCount - 1].Value = Unidad.Placas;
                            break;
                        }
                    }
                }
            }


            // The unit id is read from offset 3, length 6, the same slice that is matched against
            // Unidad.UnitID above.
            dgGridViewViajes["UnitID", Indice].Value = DatosRTI.Substring(3, 6).Trim();
            // ViajeID is the value cmdEliminarViaje_Click later sends in the TDR command, so this
            // slice identifies the trip to the server.
            dgGridViewViajes["ViajeID", Indice].Value = DatosRTI.Substring(29, 25).Trim();
            dgGridViewViajes["Descripcion", Indice].Value = DatosRTI.Substring(54, 50).Trim();
            dgGridViewViajes["Origen", Indice].Value = DatosRTI.Substring(104, 50).Trim();
            // A cell built from two slices holds a single space when both are blank. This is why
            // later checks trim the value before comparing it with empty.
            dgGridViewViajes["SalidaProgramadaOrigen", Indice].Value = DatosRTI.Substring(154, 10).Trim() + " " + DatosRTI.Substring(164, 8).Trim();
            dgGridViewViajes["SalidaRealOrigen", Indice].Value = DatosRTI.Substring(172, 10).Trim() + " " + DatosRTI.Substring(182, 8).Trim();
            dgGridViewViajes["CheckPoint", Indice].Value = DatosRTI.Substring(190, 50).Trim();
            // Both checkpoint cells hold an 8-character time only, with no date. Arrival is read
            // from offset 304 and departure from the earlier offset 268.
            dgGridViewViajes["LlegadaRealCheckPoint", Indice].Value = DatosRTI.Substring(304, 8).Trim();
            dgGridViewViajes["SalidaRealCheckPoint", Indice].Value = DatosRTI.Substring(268, 8).Trim();
            dgGridViewViajes["Destino", Indice].Value = DatosRTI.Substring(312, 50).Trim();
            // The scheduled arrival at 362 and 372 and the actual arrival at 380 and 390 use the
            // same date-plus-time layout as the departure fields.
            dgGridViewViajes["LlegadaProgramadaDestino", Indice].Value = DatosRTI.Substring(362, 10).Trim() + " " + DatosRTI.Substring(372, 8).Trim();
            dgGridViewViajes["LlegadaRealDestino", Indice].Value = DatosRTI.Substring(380, 10).Trim() + " " + DatosRTI.Substring(390, 8).Trim();

            // An empty actual arrival date means the trip has not arrived, so there is no deviation to
            // show.
            if (DatosRTI.Substring(380, 10).Trim() == "")
            {
                dgGridViewViajes["LlegadaRealContraProgramada", Indice].Value = "";
            }
            else
            {
                // A blank time part still parses as a date at midnight, so only a malformed date
                // reaches the catch.
                try
                {
                    // The deviation is actual arrival minus scheduled arrival. For example, an arrival
                    // at 10:30 against a scheduled 10:00 gives +30 minutes. Any date that fails to
                    // parse blanks the cell through the catch.
                    DiferenciaTiempoViaje = DateTime.Parse(DatosRTI.Substring(380, 10).Trim() + " " + DatosRTI.Substring(390, 8).Trim()).Subtract(DateTime.Parse(DatosRTI.Substring(362, 10).Trim() + " " + DatosRTI.Substring(372, 8).Trim()));
                    // The deviation is negative when the trip arrived early. TotalMinutes keeps
                    // the fraction and the sign for MinutesToString.
                    dgGridViewViajes["LlegadaRealContraProgramada", Indice].Value = Function.MinutesToString(DiferenciaTiempoViaje.TotalMinutes);
                }
                catch
                {
                    dgGridViewViajes["LlegadaRealContraProgramada", Indice].Value = "";
                }
            }

            // The route name sits at offset 474, after the progress and distance fields at 458 to
            // 473.
            dgGridViewViajes["Ruta", Indice].Value = DatosRTI.Substring(474, 50).Trim();
            // The raw one-character flag is stored here and later rewritten to "SI" or "NO". Only
            // "1" counts as an active alarm.
            dgGridViewViajes["BanderaAlarma", Indice].Value = DatosRTI.Substring(524, 1).Trim();
            // The 4-character alarm code is passed to CodigoAlerta, and its result is what the row
            // shows.
            dgGridViewViajes["Alarmas", Indice].Value = CodigoAlerta(DatosRTI.Substring(525, 4).Trim());
            dgGridViewViajes["Email", Indice].Value = DatosRTI.Substring(529, 150).Trim();
            dgGridViewViajes["Email", Indice].Value = DatosRTI.Substring(755, 700).Trim();
            // This driver name is only a default. A non-blank driver from the pipe-separated
            // fields replaces it further down.
            dgGridViewViajes["ChoferViaje", Indice].Value = DatosRTI.Substring(679, 25).Trim();
            dgGridViewViajes["GrupoUnidad", Indice].Value = DatosRTI.Substring(704, 50).Trim();
            // The raw digit is turned into a letter below: "1" becomes "A" and any other value,
            // blank included, becomes "M".
            dgGridViewViajes["EnvioNotificaciones", Indice].Value = DatosRTI.Substring(754, 1).Trim();
            // The comparison reads the raw value just stored, before it is turned into a letter.
            if (dgGridViewViajes["EnvioNotificaciones", Indice].Value.ToString() == "1") {
                dgGridViewViajes["EnvioNotificaciones", Indice].Value = "A";

                // This reads SelectedCells[0], so at least one cell must be selected when this runs.
                // It keeps the toggle button's caption in step with the selected row's mode.
                if (dgGridViewViajes.SelectedCells[0].RowIndex == Indice)
                {
                    // The button caption names the mode opposite to the selected row's current
                    // mode.
                    cmdCambiarTipoMonitoreo.Text = "Monitoreo Manual";
                }
                }
            else
                {
                // Any value other than "1" is treated as manual, including a blank field.
                dgGridViewViajes["EnvioNotificaciones", Indice].Value = "M";
                if (dgGridViewViajes.SelectedCells[0].RowIndex == Indice)
                {
                    cmdCambiarTipoMonitoreo.Text = "Monitoreo Automatico";
                }
            }
            // This cell is painted the same colour whatever the mode.
            dgGridViewViajes["EnvioNotificaciones", Indice].Style.BackColor = Colores.bg_success;

            // The planned total distance is stored as raw text for now. One of the distance steps
            // below rewrites it into "x Kms de y Kms".
            dgGridViewViajes["DistanciaTotal", Indice].Value = DatosRTI.Substring(462, 6).Trim();

            // TiempoTotalViaje is also the base for the ETA below, so a zero here makes the
            // remaining time zero as well.
            try
            {
                // Offset 468, length 6, holds the estimated trip duration in minutes. A value that
                // cannot be parsed counts as zero.
                TiempoTotalViaje = new TimeSpan(0, int.Parse(DatosRTI.Substring(468, 6).Trim()), 0);
            }
            catch
            {
                TiempoTotalViaje = new TimeSpan(0, 0, 0);
            }
            // The estimate is formatted before the elapsed time, because the elapsed cell appends
            // this text.
            dgGridViewViajes["TiempoEstimadoViaje", Indice].Value = Function.MinutesToString(TiempoTotalViaje.TotalMinutes);

            // If a date fails to parse, the empty catch leaves the cell as it was. The append that
            // follows still adds " de " and the estimate, so a new row may show only that suffix.
            try
            {
                //Se calcula el tiempo transcurrido del viaje
                if (dgGridViewViajes["SalidaRealOrigen", Indice].Value.ToString().Trim() == "")
                {
                    //Si el viaje no ha iniciado, colocar como tiempo transcurrido, 0 min
                    dgGridViewViajes["TiempoTranscurrido", Indice].Value = "0 min";
                }
                else
                {
                    //Calcular tiempo transcurrido
                    if (dgGridViewViajes["LlegadaRealDestino", Indice].Value.ToString().Trim() == "")
                    {
                        // The trip has left but not arrived, so elapsed time is measured up to the
                        // local clock.
                        TiempoTranscurridoViaje = DateTime.Now.Subtract(DateTime.Parse(DatosRTI.Substring(172, 10).Trim() + " " + DatosRTI.Substring(182, 8).Trim()));
                    }
                    else
                    {
                        // For a finished trip, elapsed time is actual arrival minus actual
                        // departure. For example, leaving at 08:00 and arriving at 13:15 gives "5
                        // hrs 15 min".
                        TiempoTranscurridoViaje = DateTime.Parse(DatosRTI.Substring(380, 10).Trim() + " " + DatosRTI.Substring(390, 8).Trim()).Subtract(DateTime.Parse(DatosRTI.Substring(172, 10).Trim() + " " + DatosRTI.Substring(182, 8).Trim()));
                    }
                    // Days, hours and minutes are the TimeSpan components, not totals. For
                    // example, 26 hours 10 minutes gives "1 dias 2 hrs 10 min".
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
            catch { }

            // This appends the estimate to the elapsed time, so the cell reads like "2 hrs 5 min de
            // <estimate>".
            dgGridViewViajes["TiempoTranscurrido", Indice].Value = dgGridViewViajes["TiempoTranscurrido", Indice].Value + " de " + dgGridViewViajes["TiempoEstimadoViaje", Indice].Value;
            // Progress is a 4-character field at offset 458. It is kept as text, and a blank field
            // leaves the cell empty.
            if (DatosRTI.Substring(458, 4).Trim() == "")
            {
                dgGridViewViajes["Avance", Indice].Value = "";
            }
            else
            {
                dgGridViewViajes["Avance", Indice].Value = DatosRTI.Substring(458, 4).Trim();
            }

            // Status 04 skips the ETA, because the completed branch clears Arribo anyway.
            if (DatosRTI.Substring(406, 2).Trim() != "04")
            {
                // With a blank progress field, double.Parse throws and the catch blanks the ETA. A
                // not-started trip therefore never shows one.
                try
                {
                    // Remaining minutes are (1 - progress/100) × total minutes. For example, progress
                    // 40 with 300 total minutes gives 180, shown as "3 hrs 0 min".
                    MinutosArribo = (1 - (double.Parse(DatosRTI.Substring(458, 4).Trim()) / 100)) * TiempoTotalViaje.TotalMinutes;
                    // Rounding happens before the conversion, so the value's text has no decimal
                    // part for int.Parse.
                    MinutosArribo = Math.Round(MinutosArribo, 0);
                    // The value was rounded to 0 decimals, so its string form parses as an int.
                    TiempoArriboViaje = new TimeSpan(0, 0, int.Parse(MinutosArribo.ToString()), 0);
                    // Progress above 100 makes the remaining time negative. The ETA is then blanked
                    // and progress is capped at 99.
                    if (TiempoArriboViaje.ToString().Contains("-"))
                    {
                        dgGridViewViajes["Arribo", Indice].Value = string.Empty;
                        dgGridViewViajes["Avance", Indice].Value = "99";
                    }
                    else
                    {
                        // Days here are written as "days", while elapsed time above uses "dias".
                        // Both pick their format from the largest non-zero unit.
                        if (TiempoArriboViaje.Days == 0)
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
                }
                catch
                {
                    dgGridViewViajes["Arribo", Indice].Value = "";
                }
            }

            // Cleared for every record, so a short record does not reuse the previous row's
            // distance in the km/L yield.
            distanciaActual = 0;
            // Longer records carry two 6-character readings at offsets 1455 and 1461. Their difference
            // is the distance travelled. For example, 1250 − 1200 gives "50 Kms de 300 Kms".
            if (DatosRTI.Length > 1466)
            {
                // Pipe characters are stripped, which keeps a reading whose 6-character slice
                // reaches a delimiter from breaking the parse.
                distanciaActual = double.Parse(DatosRTI.Substring(1461, 6).Trim().Replace("|", "")) - double.Parse(DatosRTI.Substring(1455, 6).Trim().Replace("|", ""));
                dgGridViewViajes["DistanciaTotal", Indice].Value = distanciaActual.ToString() + " Kms de " + dgGridViewViajes["DistanciaTotal", Indice].Value.ToString() + " Kms";
            }

            // Empty trailing fields are appended before splitting, so short records still yield the
            // extra elements read below.
            DatosRTI += "|||||";
            // strResultado[0] is everything before the first separator, that is, the fixed-width
            // block. Indexes 1 to 9 are the fields after it.
            strResultado = DatosRTI.Split(Separador);
            // This is the fallback when the distance is negative or has no "Kms" text. The two
            // readings are taken from the last 12 characters of the first split field instead.
            if (dgGridViewViajes["DistanciaTotal", Indice].Value.ToString().StartsWith("-") || !dgGridViewViajes["DistanciaTotal", Indice].Value.ToString().ToUpper().Contains("KM"))
            {
                // The fallback takes the last 12 characters of the fixed-width block as two
                // readings. For example, a block ending "  1200  1250" gives 1250 − 1200 = 50.
                distanciaActual = double.Parse(strResultado[0].Substring(strResultado[0].Length - 6, 6).Trim()) - double.Parse(strResultado[0].Substring(strResultado[0].Length - 12, 6).Trim());
                dgGridViewViajes["DistanciaTotal", Indice].Value = distanciaActual.ToString() + " Kms de " + DatosRTI.Substring(462, 6).Trim() + " Kms";
            }

            // The raw two-character code stays in the cell when it matches none of 01 to 06, and
            // then no status counter changes.
            dgGridViewViajes["Status", Indice].Value = DatosRTI.Substring(406, 2).Trim();
            // A trip that has not started gets zero distance. This also keeps the km/L yield at 0
            // further down.
            if (DatosRTI.Substring(406, 2).Trim() == "01")
            {
                // Resetting the distance here also forces the km/L yield below to stay 0 for this
                // row.
                distanciaActual = 0;
                if (GlobalClass.Idioma == "Spanish")
                {
                    dgGridViewViajes["Status", Indice].Value = "Sin Iniciar";
                }
                else
                {
                    // For code 01, the English text is "Active" while the Spanish text is "Sin
                    // Iniciar".
                    dgGridViewViajes["Status", Indice].Value = "Active";
                }
                // A not-started trip shows zero progress, a zero deviation and no ETA, whatever
                // the record says.
                dgGridViewViajes["Avance", Indice].Value = "0";
                dgGridViewViajes["DiferenciaTiempo", Indice].Value = "0";
                dgGridViewViajes["Arribo", Indice].Value = "";
                dgGridViewViajes["DistanciaTotal", Indice].Value = "0 Kms de " + DatosRTI.Substring(462, 6).Trim() + " Kms";
                SinIniciar++;
            }

            // Code 02 marks the trip as on time and paints only the status cell.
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
                // A delayed trip's ATiempo count and colour are set here, before the deviation
                // step below can restyle other cells.
                dgGridViewViajes["Status", Indice].Style.BackColor = Colores.bg_success2;
                ATiempo++;
            }

            // Code 03 counts as delayed. The deviation step below may move it from Retrasados to
            // Retrasados25.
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
                Retrasados++;
            }

            // A completed trip overrides progress, ETA and alarm cells, whatever the record holds.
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
                // A completed trip has its whole row painted as success.
                for (int x = 0; x <= dgGridViewViajes.ColumnCount - 1; x++)
                {
                    // Every column is painted by index, so columns added to the grid later are
                    // covered too.
                    dgGridViewViajes[x, Indice].Style.BackColor = Colores.bg_success;
                }
                Completados++;
            }

            // Code 05 changes only the status text and the Detenidos count, and leaves colours as
            // they are.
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
                Detenidos++;
            }

            // A canceled trip clears progress, ETA and alarm cells like a completed one, but only
            // its status cell is painted danger.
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
                Cancelados++;
            }

            // Only a flag of "1" raises an alert, and completed or canceled trips clear it. Alertas
            // stays true once set, until EnviarRTI resets it for the next request.
            if (dgGridViewViajes["BanderaAlarma", Indice].Value.ToString() == "1")
            {
                // The check compares the localized status text in both languages, so it relies on
                // the exact texts written above.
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
                    // An active alarm on an open trip paints the alarm cells and shows "!" in the
                    // icon column.
                    dgGridViewViajes["Alarmas", Indice].Style.BackColor = Colores.bg_danger;
                    dgGridViewViajes["BanderaAlarma", Indice].Style.BackColor = Colores.bg_danger;
                    dgGridViewViajes["BanderaAlarma", Indice].Value = "SI";
                    dgGridViewViajes["Icono", Indice].Value = "!";
                    dgGridViewViajes["Icono", Indice].Style.BackColor = Colores.bg_warning;
                    // Setting Alertas here keeps the panel visible for the rest of the batch.
                    Alertas = true;
                }
            }
            else
            {
                // Any flag other than "1", blank included, is shown as "NO" with success colours.
                dgGridViewViajes["Alarmas", Indice].Style.BackColor = Colores.bg_success;
                dgGridViewViajes["BanderaAlarma", Indice].Style.BackColor = Colores.bg_success;
                dgGridViewViajes["BanderaAlarma", Indice].Value = "NO";
                dgGridViewViajes["Icono", Indice].Value = "";
                dgGridViewViajes["Icono", Indice].Style.BackColor = Colores.bg_success;
            }

            // The delay reason comes from offset 408, right after the two-character status code at
            // 406.
            dgGridViewViajes["RazonAtraso", Indice].Value = DatosRTI.Substring(408, 50).Trim();

            // These steps only paint cells when a time is present. They never reset a colour, so a
            // refreshed row keeps colours set earlier.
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

            // An actual arrival at the destination paints every destination, timing and distance
            // cell as done.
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

            // Offset 398, length 8, holds a signed deviation in minutes. Positive values are shown as
            // early ("anticipado") and negative values as late. The minus sign is stripped from the
            // text.
            DiferenciaTiempoViaje = new TimeSpan(0, 0, int.Parse(DatosRTI.Substring(398, 8).Trim()), 0);
            // The int.Parse just before this is outside any try, so a blank or non-numeric
            // deviation field throws out of this method and leaves the later cells unset. For a
            // negative value, Hours and Minutes both carry the sign: −95 gives "-1 hrs -35 min"
            // before the minus signs are removed.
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

            // A positive deviation is shown as early. For example, 95 gives "1 hrs 35 min
            // anticipado".
            if (DiferenciaTiempoViaje.TotalMinutes > 0)
            {
                dgGridViewViajes["DiferenciaTiempo", Indice].Value = dgGridViewViajes["DiferenciaTiempo", Indice].Value + " anticipado";
                dgGridViewViajes["DiferenciaTiempo", Indice].Style.BackColor = Colores.bg_success2;
            }

            // Every negative deviation gets the orange colour first, and the step below may turn
            // it red.
            if (DiferenciaTiempoViaje.TotalMinutes < 0)
            {
                dgGridViewViajes["DiferenciaTiempo", Indice].Style.BackColor = Colores.bg_orange;
                // A delayed trip more than 25 minutes late moves from Retrasados to Retrasados25, so
                // it is counted only once across the two.
                if (DiferenciaTiempoViaje.TotalMinutes < -25)
                {
                    // Beyond −25 minutes, only rows still labelled as delayed get the "!" suffix
                    // and move counters. Other statuses keep the text with no suffix.
                    if (dgGridViewViajes["Status", Indice].Value.ToString() == "Retrasado" || dgGridViewViajes["Status", Indice].Value.ToString() == "Delayed")
                    {
                        dgGridViewViajes["DiferenciaTiempo", Indice].Value = dgGridViewViajes["DiferenciaTiempo", Indice].Value.ToString().Replace("-", "") + " de retraso!";
                        dgGridViewViajes["DiferenciaTiempo", Indice].Style.BackColor = Colores.bg_danger;
                        Retrasados25++;
                        Retrasados--;
                    }
                }
                else
                {
                    // This covers −1 to −25 minutes inclusive, since −25 is not below −25. The
                    // suffix is added whatever the status.
                    dgGridViewViajes["DiferenciaTiempo", Indice].Value = dgGridViewViajes["DiferenciaTiempo", Indice].Value.ToString().Replace("-", "") + " de retraso.";
                }
            }

            // These split fields follow the fixed-width part: trailer, remission, second trailer and
            // trip number at index 9.
            dgGridViewViajes["NoRemolque", Indice].Value = strResultado[1];
            // Missing trailing fields are empty strings, because five separators were appended
            // before splitting.
            dgGridViewViajes["NoRemision", Indice].Value = strResultado[2];
            dgGridViewViajes["NoRemolque2", Indice].Value = strResultado[3];
            // The trip number is read from split index 9, which can be one of the appended empty
            // fields on short records.
            dgGridViewViajes["NoViaje", Indice].Value = strResultado[9];

            // A billed-km value that fails Function.IsNumeric is shown as the number 0 rather than
            // as text.
            if (Function.IsNumeric(strResultado[4]))
            {
                dgGridViewViajes["KmsFacturados", Indice].Value = strResultado[4];
            }
            else
            {
                dgGridViewViajes["KmsFacturados", Indice].Value = 0;
            }

            // A driver name from the split fields replaces the fixed-width one only when it is not
            // blank.
            if (strResultado[5].Trim() != "")
            {
                dgGridViewViajes["ChoferViaje", Indice].Value = strResultado[5];
            }

            // The phone is copied as is and may be empty.
            dgGridViewViajes["TelefonoChoferViaje", Indice].Value = strResultado[6];

            // Empty fuel readings count as 0. Consumption is the end reading minus the start reading.
            // For example, 520.5 − 480 gives 40.5.
            if (strResultado[7] == "")
            {
                // Writing "0" into the array lets double.Parse below handle blank readings.
                strResultado[7] = "0";
            }

            if (strResultado[8] == "")
            {
                strResultado[8] = "0";
            }

            // Non-blank readings must parse as doubles. This parse is outside any try, so bad text
            // throws out of the method.
            consumoActual = Math.Round(double.Parse(strResultado[8]) - double.Parse(strResultado[7]), 2);
            dgGridViewViajes["ConsumoCombustible", Indice].Value = consumoActual.ToString();

            // The yield defaults to 0 and is overwritten only when both inputs are positive.
            dgGridViewViajes["RendimientoKmL", Indice].Value = 0;
            // The yield is computed only when both distance and consumption are positive, which avoids
            // dividing by zero. For example, 300 km over 100 L gives 3.
            if (distanciaActual > 0 && consumoActual > 0)
            {
                dgGridViewViajes["RendimientoKmL", Indice].Value = Math.Round(distanciaActual / consumoActual, 2);
            }

            // The panel follows Alertas after every record, so it appears as soon as any alerting
            // row is processed.
            if (Alertas)
            {
                panelAlertas.Visible = true;
            }
            else
            {
                panelAlertas.Visible = false;
            }

            // Only rows visible under the current filter are counted. The total restarts at 0 in
            // EnviarRTI.
            if (dgGridViewViajes.Rows[Indice].Visible) { CantidadViajesVisibles++; }
            // The label is rewritten after every record, so it shows the running count during a
            // batch.
            lblNoRegistros.Text = CantidadViajesVisibles.ToString() + " viajes";
        }

		/// <summary>
		/// Confirmation comes before the empty-grid and selection checks, so the dialog shows even
		/// when there is nothing to delete.
		/// </summary>
		private void cmdEliminarViaje_Click(object sender, System.EventArgs e)
		{
			if (MessageBox.Show("Esta seguro que desea Eliminar el viaje seleccionado, esta operacion no se puede deshacer?","Advertencia",MessageBoxButtons.YesNo,MessageBoxIcon.Warning)==DialogResult.No)
			{
				return;
			}

			Cursor.Current = Cursors.WaitCursor;

			if (dgGridViewViajes.RowCount == 0)
			{
				Cursor.Current = Cursors.Default;
				return;
			}
			
			if (dgGridViewViajes.SelectedCells.Count == 0)
			{
				Cursor.Current = Cursors.Default;
				return;
			}
			
			// The status text comes from TextosApp through a key, rather than from an inline
			// language check.
			lblAcciones.Text = DateTime.Now.ToString() + ": " + SyraRen.NET.Recursos.TextosApp.Get("MONITOREOVIAJES_REQUESTING_TRIP_DELETE");
			
			// Every field, the last one included, is followed by '|'.
			strComando = "TDR|";
			strComando = strComando + dgGridViewViajes["ViajeID", (dgGridViewViajes.SelectedCells[0]).RowIndex].Value.ToString().Trim() + "|";
			strComando = strComando + Usuario.UserID + "|";
			strComando = strComando + Usuario.Password + "|";
			strComando = strComando + GlobalClass.NombrePC + "|";
			if(objWinsock.CtlState == 7)
			{
				objWinsock.SendData(strComando);
				// The index is read again from SelectedCells after sending, and the row is dropped
				// without waiting for any reply.
				dgGridViewViajes.Rows.RemoveAt(dgGridViewViajes.SelectedCells[0].RowIndex);
			}

			Cursor.Current = Cursors.Default;

		}

		/// <summary>
		/// timerViajes_Tick is called with null sender and arguments, so it must not depend on
		/// them.
		/// </summary>
		private void cmdRefrescar_Click(object sender, System.EventArgs e)
		{
			if ((DateTime.Now - ultimoRefresh).TotalSeconds > 6)
			{
				timerViajes_Tick(null, null);
			}
		}

		/// <summary>
		/// The dialog is modal. Its result is read before Dispose, and FiltrarViajes runs only when
		/// it returns OK.
		/// </summary>
		private void cmdFiltrarViajes_Click(object sender, System.EventArgs e)
		{
			frmFiltrarViajesMonitoreados frmNueva = new frmFiltrarViajesMonitoreados();
			frmNueva.ShowDialog();
			if(frmNueva.DialogResult==DialogResult.OK)
			{
				FiltrarViajes();
			}
			// Disposing after ShowDialog releases the modal form, which closing it does not do.
			frmNueva.Dispose();
		}

		/// <summary>
		/// Each status check box reruns the same filter, so the grid always reflects the combined
		/// state of all of them.
		/// </summary>
		private void chkSinIniciar_CheckedChanged(object sender, System.EventArgs e)
		{
			FiltrarViajes();
		}

		private void chkATiempo_CheckedChanged(object sender, System.EventArgs e)
		{
			FiltrarViajes();
		}

		private void chkRetrasados25_CheckedChanged(object sender, System.EventArgs e)
		{
			FiltrarViajes();
		}

		private void chkRetrasados_CheckedChanged(object sender, System.EventArgs e)
		{
			FiltrarViajes();
		}

		private void chkCancelado_CheckedChanged(object sender, System.EventArgs e)
		{
			FiltrarViajes();
		}

		private void chkCompletado_CheckedChanged(object sender, System.EventArgs e)
		{
			FiltrarViajes();
		}

		/// <summary>
		/// Restores the saved width, visibility and display order of each column by name.
		/// </summary>
		private void CargarLayoutColumnas()
		{
			if(File.Exists(GlobalClass.ArchivoConfiguracionMonitoreoViajes))
			{
                // The whole list replaces GlobalClass.ConfiguracionListadoMonitoreoViajes, so any
                // other user of that list sees the loaded layout.
                GlobalClass.ConfiguracionListadoMonitoreoViajes = System.Text.Json.JsonSerializer.Deserialize<List<ConfiguracionListado>>(File.ReadAllText(GlobalClass.ArchivoConfiguracionMonitoreoViajes));

				foreach (var objConfiguracionListado in GlobalClass.ConfiguracionListadoMonitoreoViajes)
				{
	                // Entries whose name matches no current column are skipped, so a saved file
	                // that lists removed columns still loads.
	                if (!string.IsNullOrEmpty(objConfiguracionListado.Nombre) && dgGridViewViajes.Columns.Contains(objConfiguracionListado.Nombre))
	                {
	                    dgGridViewViajes.Columns[objConfiguracionListado.Nombre].Width = objConfiguracionListado.Ancho;
	                    dgGridViewViajes.Columns[objConfiguracionListado.Nombre].Visible = objConfiguracionListado.Visible;
	                    // DisplayIndex is set in ascending saved order, because the list is sorted
	                    // when saved.
	                    dgGridViewViajes.Columns[objConfiguracionListado.Nombre].DisplayIndex = objConfiguracionListado.Orden;
	                }
	            }
            }
			else
			{
                // With no file yet, the designer layout is written out, so the next load finds a
                // file.
                GuardarLayoutColumnas();
            }

		}

		/// <summary>
		/// Snapshots every column's name, header, width, visibility and display index, and writes
		/// them as indented JSON.
		/// </summary>
		private void GuardarLayoutColumnas()
		{
			GlobalClass.ConfiguracionListadoMonitoreoViajes = new List<ConfiguracionListado>();

			// Columns are read by collection index, not by display order, and the sort below puts
			// them in display order.
			for(int intContador = 0; intContador <= (dgGridViewViajes.Columns.Count - 1); intContador++)
			{
				ConfiguracionListado objConfiguracionListado = new ConfiguracionListado
				{
					Nombre = dgGridViewViajes.Columns[intContador].Name,
					Encabezado = dgGridViewViajes.Columns[intContador].HeaderText,
					Ancho = dgGridViewViajes.Columns[intContador].Width,
					Visible = dgGridViewViajes.Columns[intContador].Visible,
					Orden = dgGridViewViajes.Columns[intContador].DisplayIndex
				};
				
				GlobalClass.ConfiguracionListadoMonitoreoViajes.Add(objConfiguracionListado);
			}

			// The sort is what lets CargarLayoutColumnas apply DisplayIndex values one after
			// another without later assignments moving earlier ones.
			GlobalClass.ConfiguracionListadoMonitoreoViajes.Sort((x, y) => x.Orden.CompareTo(y.Orden));

			if(File.Exists(GlobalClass.ArchivoConfiguracionMonitoreoViajes))
			{
				// The old file is removed before the new JSON is serialized.
				File.Delete(GlobalClass.ArchivoConfiguracionMonitoreoViajes);
			}

            string strObjConfiguracionListado = System.Text.Json.JsonSerializer.Serialize(GlobalClass.ConfiguracionListadoMonitoreoViajes, new System.Text.Json.JsonSerializerOptions
            {
                WriteIndented = true
            });
            // StreamWriter creates the file at the configured path.
            using (StreamWriter objStreamWriter = new StreamWriter(GlobalClass.ArchivoConfiguracionMonitoreoViajes))
            {
                objStreamWriter.WriteLine(strObjConfiguracionListado);
            }

        }

        /// <summary>
        /// The layout is saved on every close, even if nothing changed.
        /// </summary>
        private void frmMonitoreoViajes_FormClosing(object sender, FormClosingEventArgs e)
        {
            GuardarLayoutColumnas();
        }

        /// <summary>
        /// Moving a column raises this for the reordered column, and each call rewrites the file.
        /// </summary>
        private void dgGridViewViajes_ColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
        {
            GuardarLayoutColumnas();
        }
        
        /// <summary>
        /// Width changes during setup would each rewrite the file, so guardarConfiguracionGrid
        /// gates them.
        /// </summary>
        private void dgGridViewViajes_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (guardarConfiguracionGrid)
            {   // ### ◁⚒️▷ Validación previa para evitar escrituras en IO innecesarias ###
                GuardarLayoutColumnas();
            }
        }
        /// <summary>
        /// Stores the selected field name in Configuracion without refiltering. A search or leaving
        /// the text box applies it.
        /// </summary>
        private void comCampoFiltro_SelectedIndexChanged(object sender, EventArgs e)
		{
			Configuracion.CampoFiltroViajes = comCampoFiltro.Text;
		}

		private void cmdBuscarViaje_Click(object sender, EventArgs e)
		{
			FiltrarViajes();
		}

		/// <summary>
		/// A non-empty value is applied only through cmdBuscarViaje_Click.
		/// </summary>
		private void txtValorFiltro_Leave(object sender, EventArgs e)
		{
			if (txtValorFiltro.Text == "")
			{
                FiltrarViajes();
			}
		}

        /// <summary>
        /// Keeps the status as an enum in the cell's Tag and shows the localized text for its key
        /// from LlavesEstatusViaje. Code can then test the status without comparing translated
        /// strings.
        /// </summary>
        private void EstablecerEstatusViaje(int fila, EstatusViaje estatus)
        {
            dgGridViewViajes["Status", fila].Tag = estatus;
            dgGridViewViajes["Status", fila].Value = SyraRen.NET.Recursos.TextosApp.Get(LlavesEstatusViaje[estatus]);
        }

        /// <summary>
        /// Any Tag that is not an EstatusViaje, including null on rows never passed through
        /// EstablecerEstatusViaje, reads as Desconocido.
        /// </summary>
        private EstatusViaje EstatusViajeFila(int fila)
        {
            object valor = dgGridViewViajes["Status", fila].Tag;
            return (valor is EstatusViaje) ? (EstatusViaje)valor : EstatusViaje.Desconocido;
        }

        /// <summary>
        /// Reads the delay kind from the DiferenciaTiempo cell's Tag. A missing or foreign Tag
        /// gives Ninguno.
        /// </summary>
        private RetrasoViaje RetrasoViajeFila(int fila)
        {
            object valor = dgGridViewViajes["DiferenciaTiempo", fila].Tag;
            return (valor is RetrasoViaje) ? (RetrasoViaje)valor : RetrasoViaje.Ninguno;
        }

        /// <summary>
        /// Returns true at the first row for the unit whose status is SinIniciar, ATiempo,
        /// Retrasado or Detenido. Completed, canceled or unknown rows do not count.
        /// </summary>
        private bool ExisteViajeActivo(string unitId)
        {
            for (int intContador = 0; intContador <= (dgGridViewViajes.RowCount - 1); intContador++)
            {
                // Matching is by exact text of the UnitID cell, as stored trimmed from the record.
                if (dgGridViewViajes["UnitID", intContador].Value.ToString() == unitId)
                {
                    EstatusViaje st = EstatusViajeFila(intContador);
                    if (st == EstatusViaje.SinIniciar || st == EstatusViaje.ATiempo || st == EstatusViaje.Retrasado || st == EstatusViaje.Detenido)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        
        /// <summary>
        /// Opens a non-modal web view with the temperature page for the selected trip's unit and
        /// time window.
        /// </summary>
        private void cmdTemperatura_Click(object sender, System.EventArgs e)
		{
            if (dgGridViewViajes.SelectedCells.Count > 0)
            {
                var popErrorMessage = new frmWebView2();
                popErrorMessage.Text = "Temperatura - " + dgGridViewViajes["NumeroEconomico", (dgGridViewViajes.SelectedCells[0]).RowIndex].Value.ToString() + " [" + dgGridViewViajes["UnitID", (dgGridViewViajes.SelectedCells[0]).RowIndex].Value.ToString() + "]";
                #region URL Endpoints
                // These placeholders are always replaced, by the actual time or else the scheduled
                // time.
                DateTime salida = new DateTime(2000, 1, 1);
                if (string.IsNullOrEmpty(dgGridViewViajes["SalidaRealOrigen", (dgGridViewViajes.SelectedCells[0]).RowIndex].Value.ToString().Trim()))
                {
                    // With no actual departure, the scheduled departure is used. DateTime.Parse
                    // throws if that cell is blank too.
                    salida = DateTime.Parse(dgGridViewViajes["SalidaProgramadaOrigen", (dgGridViewViajes.SelectedCells[0]).RowIndex].Value.ToString());
                }
                else
                {
                    salida = DateTime.Parse(dgGridViewViajes["SalidaRealOrigen", (dgGridViewViajes.SelectedCells[0]).RowIndex].Value.ToString());
                }
                    DateTime llegada = new DateTime(2000, 1, 1);
                // The arrival end of the window is chosen the same way: the actual arrival, else
                // the scheduled one.
                if (string.IsNullOrEmpty(dgGridViewViajes["LlegadaRealDestino", (dgGridViewViajes.SelectedCells[0]).RowIndex].Value.ToString().Trim()))
                {
                    llegada = DateTime.Parse(dgGridViewViajes["LlegadaProgramadaDestino", (dgGridViewViajes.SelectedCells[0]).RowIndex].Value.ToString());
                }
                else
                {
                    llegada = DateTime.Parse(dgGridViewViajes["LlegadaRealDestino", (dgGridViewViajes.SelectedCells[0]).RowIndex].Value.ToString());
                }

                // mes-día-año
                string newSalida = salida.Month.ToString().PadLeft(2, '0')  + "-" + salida.Day.ToString().PadLeft(2, '0') + "-" + salida.Year.ToString().PadLeft(4, '0');
                // Dates are sent as month-day-year with dashes, and the year is padded to four
                // digits.
                string newLlegada = llegada.Month.ToString().PadLeft(2, '0') + "-" + llegada.Day.ToString().PadLeft(2, '0') + "-" + llegada.Year.ToString().PadLeft(4, '0');
                // hora-minuto
                string newSalidaHora = salida.Hour.ToString();
                // Hours and minutes are not padded. For example, 9:05 is sent as "9" and "5".
                string newSalidaMinuto = salida.Minute.ToString();
                // hora-minuto
                string newLlegadaHora = llegada.Hour.ToString();
                string newLlegadaMinuto = llegada.Minute.ToString();

                // The version tag, user id, password and Usuario.scs each pass through
                // Function.EncryptV1Hex. The UnitID, dates and times are appended as plain path
                // segments.
                popErrorMessage.url = GlobalClass.MT_Dashboard_URL + "gpsdesktop/temperatura/" + Function.EncryptV1Hex("v1") + "/" + Function.EncryptV1Hex(Usuario.UserID) + "/" + Function.EncryptV1Hex(Usuario.Password) + "/" + Function.EncryptV1Hex(Usuario.scs) + "/" + dgGridViewViajes["UnitID", (dgGridViewViajes.SelectedCells[0]).RowIndex].Value.ToString() + "/" + newSalida + "/" + newLlegada + "/" + newSalidaHora + "/" + newSalidaMinuto + "/" + newLlegadaHora + "/" + newLlegadaMinuto;
                // Show is non-modal, so several temperature windows can be open at once.
                popErrorMessage.Show();
                #endregion
            }
		}


        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			// Designer components are released only on an explicit dispose, not from a finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base Form dispose always runs, whatever the value of disposing.
			base.Dispose(disposing);
		}
		#endregion

	}
}
