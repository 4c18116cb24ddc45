/*
 * Handles counter resets and operation-status commands for a selected unit over the Winsock
 * connection, plus a few map display toggles. Each reset handler does the following in order: it
 * pauses live monitoring, logs the request in the commands grid and asks for confirmation. It then
 * builds a fixed-width command string and sends it only if the socket reports state 7, after which
 * it zeroes the matching dashboard fields and vehicle-grid columns and restarts monitoring. The
 * operation-status handlers confirm first and log only after sending. The remaining handlers
 * toggle maintenance-zone visibility in both the zones grid and GlobalClass.GeocercasComplemento,
 * or clear and redraw the history layers.
 */
using System;
using System.Windows.Forms;
using SyraRen.NET.Clases;
using SyraRen.NET.Recursos;

namespace SyraRen.NET
{
    public partial class frmMainMenu : Form
    {
        /// <summary>
        /// Live monitoring is stopped first and restarted at the end on every normal exit, whether
        /// or not the user confirms and whether or not the command is sent.
        /// </summary>
        private void cmdResetTripA_Click(object sender, EventArgs e)
        {
            DetenerMonitoreoVivo();

            // The log row is added before confirmation, so a cancelled reset still leaves its
            // entry in the commands grid.
            dgGridViewCommands.Rows.Add();
            int filaComando = dgGridViewCommands.RowCount - 1;
            dgGridViewCommands["Time_", filaComando].Value = DateTime.Now.ToLongTimeString();
            dgGridViewCommands["Command_", filaComando].Value =
                TextosApp.Format("CMD_RESETING_TRIP_A", new object[] { comVehiculosComandos.Text });
            // Any exception from scrolling the grid to the new row is ignored, so logging never
            // prevents the command from going out.
            try
            {
                dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
            }
            catch
            {
            }

            // Nothing is sent unless the app is in live-monitoring mode and the user confirms;
            // otherwise the handler falls through to restart monitoring.
            if (ModoActual == ModoApp.MonitoreoVivo &&
                Mensajes.Confirmar("CONFIRMAR_RESET_TRIP", new object[] { strUnidadSeleccionada }))
            {
                // Command layout is a three-letter code, then the unit ID right-aligned in 6
                // characters, the user ID in 10 and the password in 10. PadLeft never truncates,
                // so longer values widen the string. Unit "42" gives "RTO" plus four spaces plus
                // "42" before the credentials.
                strComando = "RTO" + VentanaCANbusDashboard.txtUnitID.Text.PadLeft(6, ' ');
                strComando += Usuario.UserID.PadLeft(10, ' ');
                strComando += Usuario.Password.PadLeft(10, ' ');

                // Only when the socket control reports state 7 is the command sent and the local
                // counters cleared; in any other state the reset is neither sent nor reflected
                // locally.
                if (objWinsock.CtlState == 7)
                {
                    objWinsock.SendData(strComando);

                    VentanaCANbusDashboard.txtOdometroViajeA.Text = "0";
                    VentanaCANbusDashboard.txtHorometroViajeA.Text = "0";
                    VentanaCANbusDashboard.txtConsumoViajeA.Text = "0";
                    VentanaCANbusDashboard.txtMaxSpeedA.Text = "0";
                    VentanaCANbusDashboard.txtMaxRPMA.Text = "0";
                    VentanaCANbusDashboard.txtRendimientoViajeALtsHr.Text = "0";
                    VentanaCANbusDashboard.txtRendimientoViajeAKmLts.Text = "0";

                    // Assumes a vehicle row is selected. The seventh field (index 6) of its Datos
                    // string, split on Separador, becomes the new trip-A odometer baseline, and
                    // the current hour meter and fuel consumption become the other baselines.
                    int fila = dgGridViewVehicles.SelectedRows[0].Index;
                    strDatosArray = dgGridViewVehicles["Datos", fila].Value.ToString().Split(Separador);
                    dgGridViewVehicles["UltimoOdometro", fila].Value = strDatosArray[6];
                    dgGridViewVehicles["UltimoHorometroA", fila].Value = dgGridViewVehicles["Horometro", fila].Value;
                    dgGridViewVehicles["LastFuelConsumptionA", fila].Value = dgGridViewVehicles["FuelConsumption", fila].Value;
                    dgGridViewVehicles["MaxSpeedA", fila].Value = "0";
                    dgGridViewVehicles["MaxRPMA", fila].Value = "0";

                    Mensajes.Notificar("COMANDO_ENVIADO_ESPERAR_5_MIN", "NOTIF_COMANDO_ENVIADO",
                        NivelNotificacion.Exito, Array.Empty<object>());
                }
            }

            IniciarMonitoreoVivo();
        }

        /// <summary>
        /// Same flow as trip A, but with code RTB and the trip-B fields and columns.
        /// </summary>
        private void cmdResetTripB_Click(object sender, EventArgs e)
        {
            DetenerMonitoreoVivo();

            dgGridViewCommands.Rows.Add();
            int filaComando = dgGridViewCommands.RowCount - 1;
            dgGridViewCommands["Time_", filaComando].Value = DateTime.Now.ToLongTimeString();
            dgGridViewCommands["Command_", filaComando].Value =
                TextosApp.Format("CMD_RESETING_TRIP_B", new object[] { comVehiculosComandos.Text });
            try
            {
                dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
            }
            catch
            {
            }

            if (ModoActual == ModoApp.MonitoreoVivo &&
                Mensajes.Confirmar("CONFIRMAR_RESET_TRIP", new object[] { VentanaCANbusDashboard.txtUnitID.Text }))
            {
                // Only the unit ID follows the code here, giving "RTB" plus six padded characters,
                // nine in total, with no user or password fields.
                strComando = "RTB" + VentanaCANbusDashboard.txtUnitID.Text.PadLeft(6, ' ');

                if (objWinsock.CtlState == 7)
                {
                    objWinsock.SendData(strComando);

                    VentanaCANbusDashboard.txtOdometroViajeB.Text = "0";
                    VentanaCANbusDashboard.txtHorometroViajeB.Text = "0";
                    VentanaCANbusDashboard.txtConsumoViajeB.Text = "0";
                    VentanaCANbusDashboard.txtMaxSpeedB.Text = "0";
                    VentanaCANbusDashboard.txtMaxRPMB.Text = "0";
                    VentanaCANbusDashboard.txtRendimientoViajeBLtsHr.Text = "0";
                    VentanaCANbusDashboard.txtRendimientoViajeBKmLts.Text = "0";

                    int fila = dgGridViewVehicles.SelectedRows[0].Index;
                    strDatosArray = dgGridViewVehicles["Datos", fila].Value.ToString().Split(Separador);
                    dgGridViewVehicles["UltimoOdometroB", fila].Value = strDatosArray[6];
                    dgGridViewVehicles["UltimoHorometroB", fila].Value = dgGridViewVehicles["Horometro", fila].Value;
                    dgGridViewVehicles["LastFuelConsumptionB", fila].Value = dgGridViewVehicles["FuelConsumption", fila].Value;
                    dgGridViewVehicles["MaxSpeedB", fila].Value = "0";
                    dgGridViewVehicles["MaxRPMB", fila].Value = "0";

                    Mensajes.Notificar("COMANDO_ENVIADO_ESPERAR_5_MIN", "NOTIF_COMANDO_ENVIADO",
                        NivelNotificacion.Exito, Array.Empty<object>());
                }
            }

            IniciarMonitoreoVivo();
        }

        /// <summary>
        /// Resets maintenance counters with code RTM. It clears the maintenance hour-meter and
        /// odometer boxes and stores the current odometer field and hour meter as the maintenance
        /// baselines.
        /// </summary>
        private void cmdResetManto_Click(object sender, EventArgs e)
        {
            DetenerMonitoreoVivo();

            dgGridViewCommands.Rows.Add();
            int filaComando = dgGridViewCommands.RowCount - 1;
            dgGridViewCommands["Time_", filaComando].Value = DateTime.Now.ToLongTimeString();
            dgGridViewCommands["Command_", filaComando].Value =
                TextosApp.Format("CMD_RESETING_TRIP_MANTENIMIENTO", new object[] { comVehiculosComandos.Text });
            try
            {
                dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
            }
            catch
            {
            }

            if (ModoActual == ModoApp.MonitoreoVivo &&
                Mensajes.Confirmar("CONFIRMAR_RESET_TRIP", new object[] { VentanaCANbusDashboard.txtUnitID.Text }))
            {
                strComando = "RTM" + VentanaCANbusDashboard.txtUnitID.Text.PadLeft(6, ' ');

                if (objWinsock.CtlState == 7)
                {
                    objWinsock.SendData(strComando);

                    VentanaCANbusDashboard.txtHorometroManto.Text = "0";
                    VentanaCANbusDashboard.txtOdometroManto.Text = "0";

                    int fila = dgGridViewVehicles.SelectedRows[0].Index;
                    strDatosArray = dgGridViewVehicles["Datos", fila].Value.ToString().Split(Separador);
                    dgGridViewVehicles["LastOdoManto", fila].Value = strDatosArray[6];
                    dgGridViewVehicles["LastHoroManto", fila].Value = dgGridViewVehicles["Horometro", fila].Value;

                    Mensajes.Notificar("COMANDO_ENVIADO_ESPERAR_5_MIN", "NOTIF_COMANDO_ENVIADO",
                        NivelNotificacion.Exito, Array.Empty<object>());
                }
            }

            IniciarMonitoreoVivo();
        }

        /// <summary>
        /// Asks for confirmation before doing anything. The command is sent and logged only when
        /// the socket reports state 7, so no log row appears otherwise; live monitoring is not
        /// paused here.
        /// </summary>
        private void mnuFueraOperacion_Click(object sender, EventArgs e)
        {
            if (!Mensajes.Confirmar("CONFIRMAR_FUERA_OPERACION", new object[] { strUnidadSeleccionada }))
                return;

            if (objWinsock.CtlState == 7)
            {
                // Code ROO followed by the selected unit padded to 6 characters, with no
                // credentials.
                strComando = "ROO";
                strComando += strUnidadSeleccionada.PadLeft(6, ' ');
                objWinsock.SendData(strComando);

                dgGridViewCommands.Rows.Add();
                int filaComando = dgGridViewCommands.RowCount - 1;
                dgGridViewCommands["Time_", filaComando].Value = DateTime.Now.ToLongTimeString();
                dgGridViewCommands["Command_", filaComando].Value =
                    TextosApp.Format("CMD_REQUESTING_OUT_OPERATION", new object[] { strUnidadSeleccionada });
                try
                {
                    dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
                }
                catch
                {
                }

                Mensajes.Notificar("COMANDO_ENVIADO_ESPERAR_5_MIN", "NOTIF_COMANDO_ENVIADO",
                    NivelNotificacion.Exito, Array.Empty<object>());
            }
        }

        /// <summary>
        /// Mirror of the out-of-operation handler, using code RAO.
        /// </summary>
        private void mnuEnOperacion_Click(object sender, EventArgs e)
        {
            if (!Mensajes.Confirmar("CONFIRMAR_EN_OPERACION", new object[] { strUnidadSeleccionada }))
                return;

            if (objWinsock.CtlState == 7)
            {
                strComando = "RAO";
                strComando += strUnidadSeleccionada.PadLeft(6, ' ');
                objWinsock.SendData(strComando);

                dgGridViewCommands.Rows.Add();
                int filaComando = dgGridViewCommands.RowCount - 1;
                dgGridViewCommands["Time_", filaComando].Value = DateTime.Now.ToLongTimeString();
                dgGridViewCommands["Command_", filaComando].Value =
                    TextosApp.Format("CMD_REQUESTING_ACTIVE_OPERATION", new object[] { strUnidadSeleccionada });
                try
                {
                    dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
                }
                catch
                {
                }

                Mensajes.Notificar("COMANDO_ENVIADO_ESPERAR_5_MIN", "NOTIF_COMANDO_ENVIADO",
                    NivelNotificacion.Exito, Array.Empty<object>());
            }
        }

        /// <summary>
        /// Applies the checkbox state to every zone of type MTO in both the zones grid and the
        /// complementary geofence list.
        /// </summary>
        private void chkMTO_CheckedChanged(object sender, EventArgs e)
        {
            bool visible = chkMTO.Checked;

            for (int i = 0; i < dgGridViewZonas.RowCount; i++)
            {
                if (dgGridViewZonas["TipoZona", i].Value.ToString() == "MTO")
                    dgGridViewZonas["GeoCercaVisible", i].Value = visible;
            }

            for (int i = 0; i < GlobalClass.GeocercasComplemento.Count; i++)
            {
                if (GlobalClass.GeocercasComplemento[i].Tipo == "MTO")
                    GlobalClass.GeocercasComplemento[i].Visible = visible;
            }

            // A null EventArgs lets callers sync the visibility flags without redrawing the map; a
            // real event redraws the zones.
            if (e != null)
                GraficarZonasEnMapa(true);
        }

        /// <summary>
        /// Each history display option clears both history layers in the map page via script before
        /// GraficarHistorial redraws with the new setting; the three handlers share this sequence.
        /// </summary>
        private void VentanaDetallesHistorial_optMostrarPuntos_CheckedChanged(object sender, EventArgs e)
        {
            executeScript("deleteAllHistory", Array.Empty<object>());
            executeScript("deleteAllHistoryGrupo", Array.Empty<object>());
            GraficarHistorial();
        }

        private void VentanaDetallesHistorial_optMostrarFlechas_CheckedChanged(object sender, EventArgs e)
        {
            executeScript("deleteAllHistory", Array.Empty<object>());
            executeScript("deleteAllHistoryGrupo", Array.Empty<object>());
            GraficarHistorial();
        }

        private void VentanaDetallesHistorial_chkMostrarLinea_CheckedChanged(object sender, EventArgs e)
        {
            executeScript("deleteAllHistory", Array.Empty<object>());
            executeScript("deleteAllHistoryGrupo", Array.Empty<object>());
            GraficarHistorial();
        }
    }
}
