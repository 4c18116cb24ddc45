/*
 * Draws the dashboard's time-split charts and handles the buttons that send unit commands over
 * objWinsock, along with geofence and history display toggles on the same form. GraficaTiempos and
 * GraficaTiempos2 take the same four durations and draw them as a bar chart and a pie chart on two
 * ZedGraph controls of VentanaCANbusDashboard. The trip-reset handlers stop live monitoring, log
 * the request in dgGridViewCommands and, after confirmation, send a three-letter code plus the
 * unit ID. They then zero the dashboard fields and store new baselines in the selected
 * dgGridViewVehicles row before restarting monitoring. The form fields strComando, strDatosArray,
 * myPane, myCurve and ValoresY..ValoresY4 are shared with other code of this class and are
 * overwritten here on each call.
 */
using System;
using Interfases.VALVONIXProxy;
using ValdeRen.GOOGLE_SERVICES;
using ValdeRen.Models;
using Microsoft.Web.WebView2.WinForms;
using Microsoft.Web.WebView2.Core;
using System.Net.Http.Json;
using Newtonsoft.Json;
using System.Windows.Forms;
using System.Drawing;
using System.Text.Json;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;
using ZedGraph;



namespace SyraRen.NET
{
    public partial class frmMainMenu : Form
    {
        #region "Graficas"

        /// <summary>
        /// Rebuilds objGraficaTiempos from scratch on every call. The curve list is cleared before
        /// new bars are added, so repeated calls replace the chart instead of stacking bars. The
        /// pane is left in the form field myPane and the four one-element arrays in
        /// ValoresY..ValoresY4.
        /// </summary>
        private void GraficaTiempos(double Ralenti, double Operacion, double Muerto, double RalentiBase)
        {
            //Graficas de barra
            Margin margins = new Margin();
            // Zero margins on every side let the chart fill the whole control.
            margins.All = 0;

            // The chart area and the outer pane both use the same dark grey, so the plot blends
            // into the surrounding dashboard.
            VentanaCANbusDashboard.objGraficaTiempos.GraphPane.Chart.Fill.Brush = new SolidBrush(Color.FromArgb(64, 64, 64));
            VentanaCANbusDashboard.objGraficaTiempos.GraphPane.Chart.Border = new Border(false, Color.Red, 0);
            VentanaCANbusDashboard.objGraficaTiempos.GraphPane.Chart.Border.Color = Color.White;
            VentanaCANbusDashboard.objGraficaTiempos.GraphPane.Margin = margins;

            VentanaCANbusDashboard.objGraficaTiempos.GraphPane.Fill.Color = Color.FromArgb(64, 64, 64);
            VentanaCANbusDashboard.objGraficaTiempos.GraphPane.Border = new Border(false, Color.Red, 0);
            VentanaCANbusDashboard.objGraficaTiempos.GraphPane.CurveList.Clear();
            myPane = VentanaCANbusDashboard.objGraficaTiempos.GraphPane;

            myPane.Title.Text = "";
            myPane.XAxis.Title.IsVisible = false;
            myPane.YAxis.Title.IsVisible = false;

            // Each series holds a single value, so every bar is one column. With four series and
            // one point each, the bars sit side by side in a single cluster.
            ValoresY = new double[1] { Ralenti };
            ValoresY2 = new double[1] { Operacion };
            ValoresY3 = new double[1] { Muerto };
            ValoresY4 = new double[1] { RalentiBase };


            // X values are null, so ZedGraph places each point at its ordinal position on the text
            // axis set below. The order of these calls fixes the left-to-right order: Ralenti,
            // RalentiBase, Operacion, Muerto.
            myCurve = myPane.AddBar("Ralenti", null, ValoresY, Color.OrangeRed);
            myCurve = myPane.AddBar("RalentiBase", null, ValoresY4, Color.Red);
            myCurve2 = myPane.AddBar("Operacion", null, ValoresY2, Color.Green);
            myCurve2 = myPane.AddBar("Muerto", null, ValoresY3, Color.Gray);


            //Declaracion leyenda tamaño letra
            myPane.Legend.IsVisible = false;
            myPane.Legend.Border = new Border(false, Color.White, 0);
            myPane.Legend.FontSpec.Size = 28;

            //Declaracion botones Y
            myPane.YAxis.Scale.FontSpec.Size = 25; // Specifies tamaño de letra
            myPane.YAxis.Scale.FontSpec.FontColor = Color.White; // Specifies el color de letra
            myPane.YAxis.Color = Color.White;
            myPane.YAxis.MajorTic.Color = Color.White;
            myPane.YAxis.MinorTic.Color = Color.White;

            //Declaracion botones X
            myPane.XAxis.Scale.FontSpec.Size = 25; // Specifies tamaño de letra
            // A text-type X axis treats points as categories rather than numeric positions, which
            // is what allows the null X values above.
            myPane.XAxis.Type = AxisType.Text; //Specifies the axis as non-numeric text-based axis
            myPane.XAxis.Scale.FontSpec.FontColor = Color.White; // Specifies el color de letra
            myPane.XAxis.Color = Color.White;
            myPane.XAxis.MajorTic.Color = Color.White;
            myPane.XAxis.MinorTic.Color = Color.White;

            // AxisChange recomputes the axis ranges from the new bar values; without it the scale
            // would keep the range of the previous data. Refresh then repaints the control.
            VentanaCANbusDashboard.objGraficaTiempos.AxisChange();
            VentanaCANbusDashboard.objGraficaTiempos.Refresh();
        }

        /// <summary>
        /// Draws the same four durations as a pie on objGraficaTiempos2. Slice sizes are relative:
        /// only the ratio between the values matters, not their units.
        /// </summary>
        private void GraficaTiempos2(double Ralenti, double Operacion, double Muerto, double RalentiBase)
        {
            //Ralenti; Operacion; Muerto; Ralenti Base


            VentanaCANbusDashboard.objGraficaTiempos2.GraphPane.CurveList.Clear();

            //Configuraciones generales
            Margin margins = new Margin();
            // The pane styling matches GraficaTiempos so both charts look alike on the dashboard.
            margins.All = 0;
            VentanaCANbusDashboard.objGraficaTiempos2.GraphPane.Chart.Fill.Brush = new SolidBrush(Color.FromArgb(64, 64, 64)); //Color del fondo total
            VentanaCANbusDashboard.objGraficaTiempos2.GraphPane.Chart.Border = new Border(false, Color.Red, 0);
            VentanaCANbusDashboard.objGraficaTiempos2.GraphPane.Margin = margins;

            //Fondo total del grafico
            VentanaCANbusDashboard.objGraficaTiempos2.GraphPane.Fill.Color = Color.FromArgb(64, 64, 64);
            VentanaCANbusDashboard.objGraficaTiempos2.GraphPane.Border = new Border(false, Color.Red, 0);
            GraphPane pane = VentanaCANbusDashboard.objGraficaTiempos2.GraphPane;

            //Declaracion del nombre del titulo superior

            pane.Title.Text = "";
            pane.XAxis.Title.IsVisible = false;
            pane.YAxis.Title.IsVisible = false;

            //Pie slices
            PieItem segment1 = pane.AddPieSlice(Ralenti, Color.OrangeRed, Color.WhiteSmoke, 1.0f, 0, "Ralenti");
            // Slices are added in the order Ralenti, RalentiBase, Operacion, Muerto. The fifth
            // argument is the displacement: the first two slices stay at 0, while Operacion and
            // Muerto are pulled out from the centre by 0.02.
            PieItem segment4 = pane.AddPieSlice(RalentiBase, Color.Red, Color.WhiteSmoke, 1.0f, 0, "RalentiBase");
            PieItem segment2 = pane.AddPieSlice(Operacion, Color.Green, Color.WhiteSmoke, 1.0f, .02, "Operacion");
            PieItem segment3 = pane.AddPieSlice(Muerto, Color.Gray, Color.WhiteSmoke, 1.0f, .02, "Muerto");

            // Each slice shows its share of the sum of all four values. For example, Ralenti 10,
            // Operacion 30, Muerto 60 and RalentiBase 0 give labels of 10%, 30%, 60% and 0%.
            segment1.LabelType = PieLabelType.Percent;
            segment2.LabelType = PieLabelType.Percent;
            segment3.LabelType = PieLabelType.Percent;
            segment4.LabelType = PieLabelType.Percent;

            segment1.LabelDetail.FontSpec.Size = 28;
            segment2.LabelDetail.FontSpec.Size = 28;
            segment3.LabelDetail.FontSpec.Size = 28;
            segment4.LabelDetail.FontSpec.Size = 28;

            //Declaracion leyenda tamaño letra
            pane.Legend.Border = new Border(false, Color.White, 0);
            pane.Legend.Fill.Color = Color.FromArgb(64, 64, 64);
            pane.Legend.IsVisible = false;
            pane.Legend.FontSpec.Size = 28;

            //Declaracion botones Y
            pane.YAxis.Scale.FontSpec.Size = 25; // Specifies tamaño de letra

            //Declaracion botones X
            pane.XAxis.Scale.FontSpec.Size = 25; // Specifies tamaño de letra
            pane.XAxis.Type = AxisType.Text; //Specifies the axis as non-numeric text-based axis

            // Recomputes the layout from the new slices and repaints, as in GraficaTiempos.
            VentanaCANbusDashboard.objGraficaTiempos2.AxisChange();
            VentanaCANbusDashboard.objGraficaTiempos2.Refresh();
        }

        #endregion

        #region "Envia Comando Reset Viaje A"

        /// <summary>
        /// Live monitoring is stopped first and restarted by IniciarMonitoreoVivo at the end on
        /// every path, including when the user says No or nothing is sent.
        /// </summary>
        private void cmdResetTripA_Click(object sender, EventArgs e)
        {
            //Detenemos el tiempo en Vivo
            DetenerMonitoreoVivo();

            // A log row is always appended before any check, so the request appears in
            // dgGridViewCommands even when no command goes out.
            dgGridViewCommands.Rows.Add();

            dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = (DateTime.Now).ToLongTimeString();

            // Only the exact value "Spanish" selects the Spanish text; any other Idioma value gets
            // the English one.
            if (GlobalClass.Idioma == "Spanish")
            {
                dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = comVehiculosComandos.Text + ": " + "Reseteando trip A...";
            }
            else
            {
                dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = comVehiculosComandos.Text + ": " + "Reseting trip A...";
            }

            // Scrolling to the new last row can throw; the exception is discarded so that logging
            // never stops the command from being sent.
            try
            {
                dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
            }
            catch
            {
            }

            //Si seleccion el Comando Desde la ventana de Monitoreo en Vivo
            if ((lblActualActions.Text == "Live Monitoring") || (lblActualActions.Text == "Monitoreando en Vivo"))
            {
                // Commands are only offered when lblActualActions shows the live-monitoring text
                // in either language. The prompt names strUnidadSeleccionada, while the command
                // below is built from the dashboard's txtUnitID.
                if (MessageBox.Show("Desea resetear el Trip del equipo " + strUnidadSeleccionada + "?", "Confirmacion", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    // PadLeft right-aligns the unit ID in six characters: "1234" becomes "  1234",
                    // giving "RTO  1234". An ID longer than six characters is left as is, so the
                    // command grows.
                    strComando = "RTO" + VentanaCANbusDashboard.txtUnitID.Text.PadLeft(6, ' ');

                    // This reset code alone appends UserID and Password, each right-aligned in ten
                    // characters. When every part fits, the command is 3 + 6 + 10 + 10 = 29
                    // characters long.
                    strComando = strComando + Usuario.UserID.PadLeft(10, ' ');
                    strComando = strComando + Usuario.Password.PadLeft(10, ' ');

                    // The command is sent only when CtlState equals 7. In any other state, no
                    // fields are zeroed and no confirmation is shown.
                    if (objWinsock.CtlState == 7)
                    {
                        objWinsock.SendData(strComando);

                        //Actualizamos variables generales
                        VentanaCANbusDashboard.txtOdometroViajeA.Text = "0";
                        // These textboxes are set to "0" locally as soon as the data is sent; no
                        // reply from the unit is awaited.
                        VentanaCANbusDashboard.txtHorometroViajeA.Text = "0";
                        VentanaCANbusDashboard.txtConsumoViajeA.Text = "0";
                        VentanaCANbusDashboard.txtMaxSpeedA.Text = "0";
                        VentanaCANbusDashboard.txtMaxRPMA.Text = "0";
                        VentanaCANbusDashboard.txtRendimientoViajeALtsHr.Text = "0";
                        VentanaCANbusDashboard.txtRendimientoViajeAKmLts.Text = "0";

                        //Actualizacion grid
                        strDatosArray = dgGridViewVehicles["Datos", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString().Split(Separador);
                        // A row must be selected, or SelectedRows[0] throws. The Datos cell is
                        // split on Separador, and its seventh field (index 6) becomes the new
                        // UltimoOdometro baseline. The current Horometro and FuelConsumption
                        // values become the trip-A baselines, and MaxSpeedA and MaxRPMA are
                        // cleared.
                        dgGridViewVehicles["UltimoOdometro", dgGridViewVehicles.SelectedRows[0].Index].Value = strDatosArray[6];
                        dgGridViewVehicles["UltimoHorometroA", dgGridViewVehicles.SelectedRows[0].Index].Value = dgGridViewVehicles["Horometro", dgGridViewVehicles.SelectedRows[0].Index].Value;
                        dgGridViewVehicles["LastFuelConsumptionA", dgGridViewVehicles.SelectedRows[0].Index].Value = dgGridViewVehicles["FuelConsumption", dgGridViewVehicles.SelectedRows[0].Index].Value;
                        dgGridViewVehicles["MaxSpeedA", dgGridViewVehicles.SelectedRows[0].Index].Value = "0";
                        dgGridViewVehicles["MaxRPMA", dgGridViewVehicles.SelectedRows[0].Index].Value = "0";

                        MessageBox.Show("Comando enviado, favor de esperar 5 minutos para que los cambios tengan efecto.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }

            // Runs whether or not the command was sent, undoing the DetenerMonitoreoVivo call at
            // the top.
            IniciarMonitoreoVivo();
        }

        #endregion

        #region "Envia Comando Reset Viaje B"

        /// <summary>
        /// Follows the same sequence as cmdResetTripA_Click for trip B. The prompt uses txtUnitID
        /// rather than strUnidadSeleccionada.
        /// </summary>
        private void cmdResetTripB_Click(object sender, EventArgs e)
        {
            DetenerMonitoreoVivo();

            dgGridViewCommands.Rows.Add();

            dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = (DateTime.Now).ToLongTimeString();

            if (GlobalClass.Idioma == "Spanish")
            {
                dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = comVehiculosComandos.Text + ": " + "Reseteando trip B...";
            }
            else
            {
                dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = comVehiculosComandos.Text + ": " + "Reseting trip B...";
            }

            try
            {
                dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
            }
            catch
            {
            }

            //Si seleccion el Comando Desde la ventana de Monitoreo en Vivo
            if ((lblActualActions.Text == "Live Monitoring") || (lblActualActions.Text == "Monitoreando en Vivo"))
            {
                if (MessageBox.Show("Desea resetear el Trip del equipo " + VentanaCANbusDashboard.txtUnitID.Text + "?", "Confirmacion", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    // The trip-B command is only the code and the padded unit ID, with no user or
                    // password, for example "RTB  1234".
                    strComando = "RTB" + VentanaCANbusDashboard.txtUnitID.Text.PadLeft(6, ' ');

                    // As with trip A, nothing below runs unless CtlState equals 7.
                    if (objWinsock.CtlState == 7)
                    {
                        objWinsock.SendData(strComando);

                        //Actualizamos variables generales
                        VentanaCANbusDashboard.txtOdometroViajeB.Text = "0";
                        VentanaCANbusDashboard.txtHorometroViajeB.Text = "0";
                        VentanaCANbusDashboard.txtConsumoViajeB.Text = "0";
                        VentanaCANbusDashboard.txtMaxSpeedB.Text = "0";
                        VentanaCANbusDashboard.txtMaxRPMB.Text = "0";
                        VentanaCANbusDashboard.txtRendimientoViajeBLtsHr.Text = "0";
                        VentanaCANbusDashboard.txtRendimientoViajeBKmLts.Text = "0";

                        //Actualizacion grid
                        strDatosArray = dgGridViewVehicles["Datos", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString().Split(Separador);
                        // The trip-B baselines are written to the B columns of the selected row,
                        // using the same index-6 field of Datos.
                        dgGridViewVehicles["UltimoOdometroB", dgGridViewVehicles.SelectedRows[0].Index].Value = strDatosArray[6];
                        dgGridViewVehicles["UltimoHorometroB", dgGridViewVehicles.SelectedRows[0].Index].Value = dgGridViewVehicles["Horometro", dgGridViewVehicles.SelectedRows[0].Index].Value;
                        dgGridViewVehicles["LastFuelConsumptionB", dgGridViewVehicles.SelectedRows[0].Index].Value = dgGridViewVehicles["FuelConsumption", dgGridViewVehicles.SelectedRows[0].Index].Value;
                        dgGridViewVehicles["MaxSpeedB", dgGridViewVehicles.SelectedRows[0].Index].Value = "0";
                        dgGridViewVehicles["MaxRPMB", dgGridViewVehicles.SelectedRows[0].Index].Value = "0";

                        MessageBox.Show("Comando enviado, favor de esperar 5 minutos para que los cambios tengan efecto.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }

            IniciarMonitoreoVivo();
        }

        #endregion

        #region "Envia Comando Reset Viaje de Mantenimiento"

        /// <summary>
        /// The same sequence for the maintenance counters. The command is code plus padded ID, and
        /// only the maintenance hour and odometer fields are reset.
        /// </summary>
        private void cmdResetManto_Click(object sender, EventArgs e)
        {
            DetenerMonitoreoVivo();

            dgGridViewCommands.Rows.Add();

            dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = (DateTime.Now).ToLongTimeString();

            if (GlobalClass.Idioma == "Spanish")
            {
                dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = comVehiculosComandos.Text + ": " + "Reseteando trip de mantenimiento...";
            }
            else
            {
                dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = comVehiculosComandos.Text + ": " + "Reseting trip mantenimiento...";
            }

            try
            {
                dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
            }
            catch
            {
            }

            //Si seleccion el Comando Desde la ventana de Monitoreo en Vivo
            if ((lblActualActions.Text == "Live Monitoring") || (lblActualActions.Text == "Monitoreando en Vivo"))
            {
                if (MessageBox.Show("Desea resetear el Trip del equipo " + VentanaCANbusDashboard.txtUnitID.Text + "?", "Confirmacion", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    // For example, unit "1234" produces "RTM  1234".
                    strComando = "RTM" + VentanaCANbusDashboard.txtUnitID.Text.PadLeft(6, ' ');

                    if (objWinsock.CtlState == 7)
                    {
                        objWinsock.SendData(strComando);

                        //Actualizamos variables generales
                        VentanaCANbusDashboard.txtHorometroManto.Text = "0";
                        VentanaCANbusDashboard.txtOdometroManto.Text = "0";

                        //Actualizacion grid
                        strDatosArray = dgGridViewVehicles["Datos", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString().Split(Separador);
                        // Only two baselines are stored here: LastOdoManto from Datos field 6, and
                        // LastHoroManto from the current Horometro value.
                        dgGridViewVehicles["LastOdoManto", dgGridViewVehicles.SelectedRows[0].Index].Value = strDatosArray[6];
                        dgGridViewVehicles["LastHoroManto", dgGridViewVehicles.SelectedRows[0].Index].Value = dgGridViewVehicles["Horometro", dgGridViewVehicles.SelectedRows[0].Index].Value;

                        MessageBox.Show("Comando enviado, favor de esperar 5 minutos para que los cambios tengan efecto.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }

            IniciarMonitoreoVivo();
        }

        #endregion

        /// <summary>
        /// Unlike the trip resets, this handler does not pause live monitoring. It does not check
        /// lblActualActions, and it logs only after the command is actually sent.
        /// </summary>
        private void mnuFueraOperacion_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Desea establecer Fuera de Operacion el equipo " + strUnidadSeleccionada + "?", "Confirmacion", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                if (objWinsock.CtlState == 7)
                {
                    // The command is "ROO" followed by strUnidadSeleccionada, right-aligned in six
                    // characters. No credentials are attached.
                    strComando = "ROO";
                    strComando = strComando + strUnidadSeleccionada.PadLeft(6, ' ');

                    //Enviamos el cambio de Financiamiento
                    objWinsock.SendData(strComando);

                    // The log row is added only on the sent path, so declined or unsent requests
                    // leave no trace in dgGridViewCommands.
                    dgGridViewCommands.Rows.Add();

                    dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = (DateTime.Now).ToLongTimeString();
                    dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = strUnidadSeleccionada + ": " + "Solicitando fuera de operacion...";

                    try
                    {
                        dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
                    }
                    catch
                    {
                    }

                    MessageBox.Show("Comando enviado, favor de esperar 5 minutos para que los cambios tengan efecto.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Mirrors mnuFueraOperacion_Click with the code "RAO" and the activation log text.
        /// </summary>
        private void mnuEnOperacion_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Desea establecer En Operacion el equipo " + strUnidadSeleccionada + "?", "Confirmacion", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                if (objWinsock.CtlState == 7)
                {
                    strComando = "RAO";
                    strComando = strComando + strUnidadSeleccionada.PadLeft(6, ' ');

                    //Enviamos el cambio de Financiamiento       
                    objWinsock.SendData(strComando);

                    dgGridViewCommands.Rows.Add();

                    dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = (DateTime.Now).ToLongTimeString();
                    dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = strUnidadSeleccionada + ": " + "Solicitando activacion...";

                    try
                    {
                        dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
                    }
                    catch
                    {
                    }

                    MessageBox.Show("Comando enviado, favor de esperar 5 minutos para que los cambios tengan efecto.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Keeps two sets of flags in step: the GeoCercaVisible cells of dgGridViewZonas and the
        /// Visible property of GlobalClass.GeocercasComplemento. Only zones whose type is exactly
        /// "MTO" are changed, and other zone types keep their state.
        /// </summary>
        private void chkMTO_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMTO.Checked == true)
            {
                // Value.ToString() on a TipoZona cell throws if that cell is empty, so every row
                // is expected to have a type.
                for (int i = 0; i <= dgGridViewZonas.RowCount - 1; i++)
                {
                    if (dgGridViewZonas["TipoZona", i].Value.ToString() == "MTO")
                    {
                        dgGridViewZonas["GeoCercaVisible", i].Value = true;
                    }
                }

                //MASTER
                for (int i = 0; i <= GlobalClass.GeocercasComplemento.Count - 1; i++)
                {
                    // The global list is matched on its own Tipo field, independently of the grid
                    // rows.
                    if (GlobalClass.GeocercasComplemento[i].Tipo == "MTO")
                    {
                        GlobalClass.GeocercasComplemento[i].Visible = true;
                    }
                }
            }
            else
            {
                for (int i = 0; i <= dgGridViewZonas.RowCount - 1; i++)
                {
                    if (dgGridViewZonas["TipoZona", i].Value.ToString() == "MTO")
                    {
                        dgGridViewZonas["GeoCercaVisible", i].Value = false;
                    }
                }

                //MASTER
                for (int i = 0; i <= GlobalClass.GeocercasComplemento.Count - 1; i++)
                {
                    if (GlobalClass.GeocercasComplemento[i].Tipo == "MTO")
                    {
                        GlobalClass.GeocercasComplemento[i].Visible = false;
                    }
                }
            }

            //Si el evento es diferente cargamos las zonas disponibles
            if (e != null)
            {
                // The map is redrawn only when EventArgs is non-null. Calling the handler with
                // null updates both sets of flags without redrawing, leaving the redraw to the
                // caller.
                GraficarZonasEnMapa(true);
            }
        }

        #region "Checks opciones mostrar historial"

        /// <summary>
        /// All three display options share one sequence: the deleteAllHistory and
        /// deleteAllHistoryGrupo scripts run first, then GraficarHistorial draws again.
        /// </summary>
        private void VentanaDetallesHistorial_optMostrarPuntos_CheckedChanged(object sender, System.EventArgs e)
        {
            // The two scripts run before GraficarHistorial, so the redraw starts after whatever
            // they remove.
            executeScript("deleteAllHistory");
            executeScript("deleteAllHistoryGrupo");
            GraficarHistorial();
        }

        /// <summary>
        /// Same clear-then-redraw sequence as the points option.
        /// </summary>
        private void VentanaDetallesHistorial_optMostrarFlechas_CheckedChanged(object sender, System.EventArgs e)
        {
            executeScript("deleteAllHistory");
            executeScript("deleteAllHistoryGrupo");
            GraficarHistorial();
        }

        /// <summary>
        /// Same clear-then-redraw sequence, triggered by the line checkbox.
        /// </summary>
        private void VentanaDetallesHistorial_chkMostrarLinea_CheckedChanged(object sender, System.EventArgs e)
        {
            executeScript("deleteAllHistory");
            executeScript("deleteAllHistoryGrupo");

            GraficarHistorial();
        }

        #endregion
    }
}
