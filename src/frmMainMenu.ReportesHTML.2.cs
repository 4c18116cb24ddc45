/*
 * Receives text from the Winsock control, rebuilds messages that arrive split across events, and
 * passes each complete piece to ProcesarCadena. An unfinished tail is kept in RestoCadena and put
 * in front of the next chunk before the text is split on Separator. A final piece equal to "@"
 * marks the end of a batch. Only then can the cement dashboard charts redraw and, while the
 * history view is active, the summary row and totals be written into VentanaDetallesHistorial. A
 * close-connection notice counted in CantidadUsuarioInvalido can shut the link down through
 * DesactivarMT.
 */
using AxMSWinsockLib;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace SyraRen.NET
{
    public partial class frmMainMenu : Form
    {
        private void objWinsock_DataArrival(object sender, AxMSWinsockLib.DMSWinsockControlEvents_DataArrivalEvent e)
        {
            try
            {
                object chunk = "";
                string BuscarCadena = "";
                this.objWinsock.GetData(ref chunk);//El GetData obtiene los datos que tenemos disponibles en nuestro buffer de lo ultimo que recibimos.

                // When the new chunk starts with one of these message prefixes, a "$" is placed
                // between the carried tail and the chunk. Any other chunk is appended directly to
                // the tail as its continuation.
                if (chunk.ToString().StartsWith("RDR") || chunk.ToString().StartsWith("FVI") || chunk.ToString().StartsWith("FWD")
                    || chunk.ToString().StartsWith("FWA") || chunk.ToString().StartsWith("RTI") || chunk.ToString().StartsWith("RDH")
                     || chunk.ToString().StartsWith("RAL|") || chunk.ToString().StartsWith("RDL|") || chunk.ToString().StartsWith("RGI|")
                     || chunk.ToString().StartsWith("DUP|") || chunk.ToString().StartsWith("RHD"))
                {
                    BuscarCadena = RestoCadena + "$" + chunk.ToString();
                }
                else
                {
                    BuscarCadena = RestoCadena + chunk.ToString();
                }

                if (BuscarCadena.Contains("Closing connection ...Please restart VALVONIX Client"))
                {
                    // The counter is not reset anywhere in this handler, so it counts notices over
                    // the life of the form, not in a row. The fourth one calls DesactivarMT and
                    // returns before the chunk is split, leaving RestoCadena unchanged.
                    CantidadUsuarioInvalido++;

                    if (CantidadUsuarioInvalido > 3)
                    {
                        DesactivarMT();
                        return;
                    }
                }
                // Example: if the joined text splits into ["@RTI…", "EDU…", "RD"], the first piece
                // loses its "@", "RD" is held as the tail, and only "RTI…" and "EDU…" are
                // processed now.
                string[] cadena = BuscarCadena.Split(Separator);

                if (cadena[0].StartsWith("@"))
                {
                    // Removing the leading "@" puts the message prefix at position 0, which the
                    // StartsWith("RDR") length check below depends on.
                    cadena[0] = cadena[0].Remove(0, 1);
                }

                if (cadena[cadena.Length - 1] != "@")//Significa que mi cadena viene incompleta.
                {
                    // The held tail is skipped by the loop below and only processed once the next
                    // chunk completes it.
                    RestoCadena = cadena[cadena.Length - 1];
                }
                else
                {
                    RestoCadena = "";
                }

                // The loop stops at Length - 2, so the last piece is never sent to ProcesarCadena,
                // whether it is the held tail or the "@" marker. It also guarantees that cadena[x
                // + 1] exists.
                for (int x = 0; x <= cadena.Length - 2; x++)
                {
                    if (cadena[x] != "")
                    {
                        // GraficarUnidades is set when the piece itself, or the one after it,
                        // contains "@".
                        if (cadena[x].Contains("@") || cadena[x + 1].Contains("@"))
                        {
                            GraficarUnidades = true;
                        }

                        // RDR pieces shorter than 156 characters are dropped; every other
                        // non-empty piece goes to ProcesarCadena.
                        if (cadena[x].StartsWith("RDR") == false || cadena[x].Length >= 156)
                        {
                            ProcesarCadena(cadena[x]);
                        }
                    }
                }

                if (cadena[cadena.Length - 1] == "@")
                {
                    try
                    {
                        // This needs at least four pieces. For example, ["X", "EDU…", "Y", "@"]
                        // has Length 4, so index 1 is tested. The charts are only redrawn if the
                        // dashboard window exists and is not disposed.
                        if (cadena.Length - 3 > 0 && cadena[cadena.Length - 3].StartsWith("EDU") && VentanaDashboardCementera != null && VentanaDashboardCementera.IsDisposed == false)
                        {
                            VentanaDashboardCementera.GraficarMaxOverSpeed();
                            VentanaDashboardCementera.GraficarCantidadOverSpeed();
                        }
                    }
                    catch (Exception err)
                    {
                        // An exception from the chart redraw is discarded here, so the history
                        // step below still runs.
                        err.ToString();
                    }
                }

                if (cadena[cadena.Length - 1] == "@")
                {
                    if (cadena.Length > 1)
                    {
                        // When the piece just before the marker contains FVI or starts with RCI,
                        // the handler stops here. RestoCadena was already cleared above, and
                        // neither GraficarHistorial nor timerAnimation runs for this batch.
                        if (cadena[cadena.Length - 2].Contains("FVI") || cadena[cadena.Length - 2].StartsWith("RCI"))
                        {
                            return;
                        }
                    }

                    RestoCadena = "";

                    // Both the English and the Spanish label text are matched; any other text in
                    // lblActualActions skips the whole history branch.
                    if (lblActualActions.Text == "History Review" || lblActualActions.Text == "Consultando el Historial")
                    {
                        GraficarHistorial();
                        timerAnimation.Start();

                        // A non-empty FechaTerminoRDH leads to one summary row built from the
                        // current segment fields. If a parse fails after Rows.Add, that row is
                        // left partly filled and control ends in the outer catch.
                        if (FechaTerminoRDH != "")
                        {
                            VentanaDetallesHistorial.dgGridViewHistorial.Rows.Add();
                            TiempoRDH = DateTime.Parse(FechaTerminoRDH) - DateTime.Parse(FechaInicioRDH);

                            // A motor value of "1" adds the duration to the moving total and marks
                            // the row ON in green. Any other value adds it to the engine-off total
                            // and marks the row OFF in red.
                            if (MotorAnteriorRDH == "1")
                            {
                                TiempoMovimientoRDH += (DateTime.Parse(FechaTerminoRDH) - DateTime.Parse(FechaInicioRDH));
                                VentanaDetallesHistorial.dgGridViewHistorial["Estatus", VentanaDetallesHistorial.dgGridViewHistorial.RowCount - 1].Value = "ON";
                                VentanaDetallesHistorial.dgGridViewHistorial.Rows[VentanaDetallesHistorial.dgGridViewHistorial.RowCount - 1].DefaultCellStyle.BackColor = Color.FromArgb(199, 255, 199);
                            }
                            else
                            {
                                TiempoMotorApagadoRDH += (DateTime.Parse(FechaTerminoRDH) - DateTime.Parse(FechaInicioRDH));
                                VentanaDetallesHistorial.dgGridViewHistorial["Estatus", VentanaDetallesHistorial.dgGridViewHistorial.RowCount - 1].Value = "OFF";
                                VentanaDetallesHistorial.dgGridViewHistorial.Rows[VentanaDetallesHistorial.dgGridViewHistorial.RowCount - 1].DefaultCellStyle.BackColor = Color.FromArgb(255, 184, 184);
                            }
                            VentanaDetallesHistorial.dgGridViewHistorial["Start", VentanaDetallesHistorial.dgGridViewHistorial.RowCount - 1].Value = DateTime.Parse(FechaInicioRDH).ToLongTimeString();
                            VentanaDetallesHistorial.dgGridViewHistorial["Stop", VentanaDetallesHistorial.dgGridViewHistorial.RowCount - 1].Value = DateTime.Parse(FechaTerminoRDH).ToLongTimeString();

                            if (GlobalClass.Idioma == "English")
                            {
                                // Kilometres are divided by 1.609344 to get miles, so 50 Km shows
                                // as 31.07 miles. Only the English text is rounded; the Km text
                                // shows the raw difference.
                                VentanaDetallesHistorial.dgGridViewHistorial["Distancia", VentanaDetallesHistorial.dgGridViewHistorial.RowCount - 1].Value = Math.Round((double.Parse(OdometroTerminoRDH) - double.Parse(OdometroInicialRDH)) / 1.609344, 2).ToString() + " miles";
                            }
                            else
                            {
                                VentanaDetallesHistorial.dgGridViewHistorial["Distancia", VentanaDetallesHistorial.dgGridViewHistorial.RowCount - 1].Value = (double.Parse(OdometroTerminoRDH) - double.Parse(OdometroInicialRDH)).ToString() + " Km";
                            }
                            VentanaDetallesHistorial.dgGridViewHistorial["Tiempo", VentanaDetallesHistorial.dgGridViewHistorial.RowCount - 1].Value = TiempoRDH.ToString();
                            // Inicio and Termino bound the detail rows of this segment: from
                            // IndexInicioRDH up to the detail grid's current row count.
                            VentanaDetallesHistorial.dgGridViewHistorial["Inicio", VentanaDetallesHistorial.dgGridViewHistorial.RowCount - 1].Value = IndexInicioRDH;
                            VentanaDetallesHistorial.dgGridViewHistorial["Termino", VentanaDetallesHistorial.dgGridViewHistorial.RowCount - 1].Value = VentanaDetallesHistorial.dgGridViewDetallado.RowCount;
                            VentanaDetallesHistorial.lblTiempoTotal.Text = TiempoMovimientoRDH.ToString();
                            VentanaDetallesHistorial.lblTiempoTotalApagado.Text = TiempoMotorApagadoRDH.ToString();

                            // Totals are the last detail row minus the first, so they assume the
                            // odometer and fuel counters are cumulative and the rows are in time
                            // order; an empty detail grid throws here and the outer catch reports
                            // it.
                            DistanciaTotalRDH = (double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Odometer", VentanaDetallesHistorial.dgGridViewDetallado.RowCount - 1].Value.ToString()) - double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Odometer", 0].Value.ToString()));
                            CombustibleTotalRDH = (double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ConsumoCombustibleTotal", VentanaDetallesHistorial.dgGridViewDetallado.RowCount - 1].Value.ToString()) - double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ConsumoCombustibleTotal", 0].Value.ToString()));

                            if (GlobalClass.Idioma == "English")
                            {
                                VentanaDetallesHistorial.lblDistanciaTotal.Text = Math.Round(DistanciaTotalRDH / 1.609344, 2).ToString() + " miles";
                            }
                            else
                            {
                                VentanaDetallesHistorial.lblDistanciaTotal.Text = Math.Round(DistanciaTotalRDH, 2).ToString() + " Km";
                            }
                            VentanaDetallesHistorial.lblConsumoCombustibleTotal.Text = Math.Round(CombustibleTotalRDH, 2).ToString() + " Lts";

                            // Fuel below 1 litre shows "0 Km/l" instead of dividing. Otherwise 50
                            // Km over 5 Lts gives 10 Km/l. Litres and Km/l are shown in both
                            // languages.
                            if (CombustibleTotalRDH < 1)
                            {
                                VentanaDetallesHistorial.lblRendimientoKmLts.Text = "0 Km/l";
                            }
                            else
                            {
                                VentanaDetallesHistorial.lblRendimientoKmLts.Text = Math.Round(DistanciaTotalRDH / CombustibleTotalRDH, 2).ToString() + " Km/l";
                            }

                            NoRegistrosVelocidad = 0;
                            VelocidadPromedioRDH = 0;
                            VelocidadAltaRDH = 0;

                            // The high speed is taken over all rows, but the average uses only
                            // rows with speed above 0, so stopped rows do not lower it. Speeds 0,
                            // 40 and 60 give a high of 60 and an average of 50 Km/h, or 31.07 MPH
                            // in English.
                            for (int x = 0; x <= VentanaDetallesHistorial.dgGridViewDetallado.RowCount - 1; x++)
                            {
                                if (double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Speed", x].Value.ToString()) > VelocidadAltaRDH)
                                {
                                    VelocidadAltaRDH = double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Speed", x].Value.ToString());
                                }
                                if (double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Speed", x].Value.ToString()) > 0)
                                {
                                    VelocidadPromedioRDH += double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Speed", x].Value.ToString());
                                    NoRegistrosVelocidad++;
                                }
                            }
                            // With no moving rows, a fixed 0 is shown and the average is never
                            // divided by zero.
                            if (NoRegistrosVelocidad == 0)
                            {
                                if (GlobalClass.Idioma == "English")
                                {
                                    VentanaDetallesHistorial.lblVelocidadPromedio.Text = "0 MPH";
                                }
                                else
                                {
                                    VentanaDetallesHistorial.lblVelocidadPromedio.Text = "0 Km/h";
                                }

                            }
                            else
                            {
                                if (GlobalClass.Idioma == "English")
                                {
                                    VentanaDetallesHistorial.lblVelocidadPromedio.Text = Math.Round((VelocidadPromedioRDH / NoRegistrosVelocidad) / 1.609344, 2).ToString() + " MPH";
                                }
                                else
                                {
                                    VentanaDetallesHistorial.lblVelocidadPromedio.Text =Math.Round((VelocidadPromedioRDH / NoRegistrosVelocidad), 2).ToString() + " Km/h";
                                }
                            }
                            if (GlobalClass.Idioma == "English")
                            {
                                VentanaDetallesHistorial.lblVelocidadAlta.Text = Math.Round(VelocidadAltaRDH / 1.609344, 2).ToString() + " MPH";
                            }
                            else
                            {
                                VentanaDetallesHistorial.lblVelocidadAlta.Text = Math.Round(VelocidadAltaRDH, 2).ToString() + " Km/h";
                            }

                        }

                        // timerAnimation is started both after GraficarHistorial and here; calling
                        // Start on a running Windows Forms timer just keeps it enabled.
                        timerAnimation.Start();
                    }
                }

            }
            catch (Exception err)
            {
                // Any exception, including the parse failures above, is only written to the trace.
                // RestoCadena keeps whatever value it had when the exception was thrown.
                System.Diagnostics.Trace.WriteLine(err.ToString());
            }
        }

    }
}
