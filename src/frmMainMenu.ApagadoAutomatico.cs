/*
 * Holds main-window event handlers for secondary actions: copying and clearing the log grids,
 * sending a reset to a unit, showing or hiding OFF geofences, editing urban prices and the
 * automatic power-off schedule in reusable dialogs, locating a service call address, and centring
 * the map. Requests are built as pipe-separated text in the shared strComando field and sent
 * through objWinsock only when its CtlState equals 7. Each step is logged as a time-stamped row in
 * dgGridViewCommands, which is then scrolled to the bottom. Dialog windows live in fields, are
 * created on first use and reused until disposed, and their buttons are wired to handlers here.
 * objWinsock_SendComplete reads strComando after a send, so whatever value was stored last decides
 * whether the application closes.
 */
using System;
using System.Drawing;
using System.Media;
using System.Net.NetworkInformation;
using System.Text.Json;
using System.Windows.Forms;
using ZedGraph;
using SyraRen.NET.Recursos;
using SyraRen.NET.Clases;
using Microsoft.Web.WebView2.Core;
using Application = System.Windows.Forms.Application;
using DataGridView = System.Windows.Forms.DataGridView;
using SyraRen.NET;
using System.Net.Http;
using System.IO.Compression;
using Microsoft.Web.WebView2.WinForms;
using DataGridViewTextBoxColumn = System.Windows.Forms.DataGridViewTextBoxColumn;

namespace SyraRen.NET
{
    public partial class frmMainMenu : Form
    {
        /// <summary>
        /// Walks GlobalClass.Choferes in order and returns the Foto of the first driver whose
        /// Nombre equals the given name exactly, so the match is case-sensitive and ignores later
        /// duplicates; with no match the result is an empty string.
        /// </summary>
        private string ObtenerFotoChofer(string Chofer)
        {
            foreach (Chofer oChofer in GlobalClass.Choferes)
            {
                if (oChofer.Nombre == Chofer)
                {
                    return oChofer.Foto;
                }
            }
            return ""; // Retornar una cadena vacía si no se encuentra el chofer
        }

        /// <summary>
        /// Removes every row from the status grid at once, with no confirmation and no copy kept.
        /// </summary>
        private void cmdLimpiarRegistrosStatus_Click(object sender, EventArgs e)
        {
            dgGridViewStatus.Rows.Clear();
        }

        /// <summary>
        /// Asks for confirmation and then acts only when objWinsock.CtlState is 7; otherwise the
        /// click does nothing and shows no notice. Data goes to the socket only if the unit appears
        /// in the vehicles grid and its last reset is more than 30 minutes old; in every other case
        /// the log records that the command is forwarded by SMS.
        /// </summary>
        private void mnuEnviarReset_Click(object sender, EventArgs e)
        {
            if (Mensajes.Confirmar("CONFIRMAR_RESET_EQUIPO", strUnidadSeleccionada))
            {
                if (objWinsock.CtlState == 7)
                {
                    // The unit ID is left-padded with spaces to six characters, so "42" gives "RST
                    // 42". PadLeft does not shorten an ID that is already longer than six
                    // characters.
                    strComando = "RST" + strUnidadSeleccionada.PadLeft(6, ' ');
                    // Stays -1 when no row matches, which selects the SMS-only branch below.
                    var intIndex = -1;
                    // Linear scan of the vehicles grid; the first row whose Vehicle_ID equals the
                    // selected unit is used.
                    for (var intRow = 0; intRow <= dgGridViewVehicles.RowCount - 1; intRow++)
                    {
                        if (strUnidadSeleccionada == dgGridViewVehicles["Vehicle_ID", intRow].Value.ToString())
                        {
                            intIndex = intRow;
                            break;
                        }
                    }

                    // Unit not in the grid: nothing is sent, and two log rows are added, the
                    // second in OrangeRed.
                    if (intIndex == -1)
                    {
                        dgGridViewCommands.Rows.Add();
                        dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value =
                            DateTime.Now.ToLongTimeString();
                        dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value =
                            TextosApp.Format("CMD_WAITING_RESET_CONFIRMATION_3", strUnidadSeleccionada);
                        dgGridViewCommands.Rows.Add();
                        dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value =
                            DateTime.Now.ToLongTimeString();
                        dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value =
                            TextosApp.Format("CMD_COMMAND_FORWARDED_TO_SMS", strUnidadSeleccionada);
                        dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Style.ForeColor = Color.OrangeRed;
                    }
                    else
                    {
                        // The RST cell holds the time of the last reset, written with
                        // DateTime.Now.ToString() below and parsed back with the current culture.
                        // For example, a last reset at 10:00 checked at 10:20 gives 20 minutes, so
                        // nothing is sent; at 10:31 the gap is 31 minutes and the command goes
                        // out.
                        if (DateTime.Now.Subtract(DateTime.Parse(dgGridViewVehicles["RST", intIndex].Value.ToString())).TotalMinutes > 30)
                        {
                            objWinsock.SendData(strComando);
                            // Stamping the send time here starts a new 30-minute window for this
                            // unit.
                            dgGridViewVehicles["RST", intIndex].Value = DateTime.Now.ToString();
                            dgGridViewCommands.Rows.Add();
                            dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
                            dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = TextosApp.Format("CMD_WAITING_RESET_CONFIRMATION", strUnidadSeleccionada);
                        }
                        else
                        {
                            // Within the 30-minute window the socket is skipped, and the log shows
                            // a waiting message followed by the SMS forwarding line in OrangeRed.
                            dgGridViewCommands.Rows.Add();
                            dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value =
                                            DateTime.Now.ToLongTimeString();

                            dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = TextosApp.Format("CMD_WAITING_RESET_CONFIRMATION_2", strUnidadSeleccionada);
                            dgGridViewCommands.Rows.Add();
                            dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value =
                                            DateTime.Now.ToLongTimeString();

                            dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value =
                                            TextosApp.Format("CMD_COMMAND_FORWARDED_TO_SMS", strUnidadSeleccionada);

                            dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Style.ForeColor =
                                            Color.OrangeRed;
                        }
                        // Moves the view to the newest log row. Any exception while setting the
                        // scroll position is ignored so that logging cannot abort the handler.
                        try
                        {
                            dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
                        }
                        catch (Exception exception)
                        {
                        }
                    }
                    // Shown after every connected attempt, including the cases where nothing went
                    // out through the socket.
                    Mensajes.Notificar("COMANDO_ENVIADO_ESPERAR_5_MIN", "NOTIF_COMANDO_ENVIADO", NivelNotificacion.Exito);
                }
            }
        }

        /// <summary>
        /// MultiSelect is switched on only for the copy so SelectAll can take every row. The true
        /// argument keeps the data on the clipboard after the application exits. The grid then goes
        /// back to single selection with nothing selected. An empty grid is left untouched.
        /// </summary>
        private void cmdCopiarRegistrosStatus_Click(object sender, EventArgs e)
        {
            if (dgGridViewStatus.RowCount > 0)
            {
                dgGridViewStatus.MultiSelect = true;
                dgGridViewStatus.SelectAll();
                Clipboard.SetDataObject(dgGridViewStatus.GetClipboardContent(), true);
                dgGridViewStatus.ClearSelection();
                dgGridViewStatus.MultiSelect = false;
            }
        }

        /// <summary>
        /// Same copy pattern as the status grid, applied to the command log.
        /// </summary>
        private void cmdCopiarVisorEventos_Click(object sender, EventArgs e)
        {
            if (dgGridViewCommands.RowCount > 0)
            {
                dgGridViewCommands.MultiSelect = true;
                dgGridViewCommands.SelectAll();
                Clipboard.SetDataObject(dgGridViewCommands.GetClipboardContent(), true);
                dgGridViewCommands.ClearSelection();
                dgGridViewCommands.MultiSelect = false;
            }
        }

        /// <summary>
        /// Same copy pattern, applied to the geofence grid.
        /// </summary>
        private void cmdCopiarGeocercas_Click(object sender, EventArgs e)
        {
            if (dgGridViewZonas.RowCount > 0)
            {
                dgGridViewZonas.MultiSelect = true;
                dgGridViewZonas.SelectAll();
                Clipboard.SetDataObject(dgGridViewZonas.GetClipboardContent(), true);
                dgGridViewZonas.ClearSelection();
                dgGridViewZonas.MultiSelect = false;
            }
        }

        /// <summary>
        /// Runs after each socket send but acts only when the last command stored in strComando
        /// starts with "ELS|". It then closes the socket if CtlState is 7, aborts MyThread if it is
        /// still running and exits the application. Because strComando is shared, a later command
        /// written before this event fires decides the outcome.
        /// </summary>
        private void objWinsock_SendComplete(object sender, EventArgs e)
        {
            if (strComando.StartsWith("ELS|"))
            {
                if (objWinsock.CtlState == 7)
                {
                    objWinsock.Close();
                }

                if (MyThread != null && MyThread.IsAlive)
                {
                    // Exceptions from aborting the thread are swallowed so that shutdown
                    // continues.
                    try
                    {
                        MyThread.Abort();
                    }
                    catch (Exception exception)
                    {
                    }
                }
                // Exceptions from Application.Exit are swallowed as well, so this handler never
                // throws during shutdown.
                try
                {
                    Application.Exit();
                }
                catch (Exception exception)
                {
                }
            }
        }

        /// <summary>
        /// Makes every geofence of type "OFF" match the checkbox, in both the grid column
        /// GeoCercaVisible and the separate GlobalClass.GeocercasComplemento list, so the two stay
        /// in step. The comparison with "OFF" is exact and case-sensitive. A null TipoZona cell
        /// makes ToString throw.
        /// </summary>
        private void chkOFF_CheckedChanged(object sender, EventArgs e)
        {
            if (chkOFF.Checked)
            {
                for (var intRow = 0; intRow <= dgGridViewZonas.RowCount - 1; intRow++)
                {
                    if (dgGridViewZonas["TipoZona", intRow].Value.ToString() == "OFF")
                    {
                        dgGridViewZonas["GeoCercaVisible", intRow].Value = true;
                    }
                }

                // The complementary geofences are not grid rows, so their Visible flags are set in
                // a separate loop.
                for (var intRow = 0; intRow <= GlobalClass.GeocercasComplemento.Count - 1; intRow++)
                {
                    if (GlobalClass.GeocercasComplemento[intRow].Tipo == "OFF")
                    {
                        GlobalClass.GeocercasComplemento[intRow].Visible = true;
                    }
                }
            }
            else
            {
                for (var intRow = 0; intRow <= dgGridViewZonas.RowCount - 1; intRow++)
                {
                    if (dgGridViewZonas["TipoZona", intRow].Value.ToString() == "OFF")
                    {
                        dgGridViewZonas["GeoCercaVisible", intRow].Value = false;
                    }
                }

                for (var intRow = 0; intRow <= GlobalClass.GeocercasComplemento.Count - 1; intRow++)
                {
                    if (GlobalClass.GeocercasComplemento[intRow].Tipo == "OFF")
                    {
                        GlobalClass.GeocercasComplemento[intRow].Visible = false;
                    }
                }
            }

            // The map is redrawn only when event arguments are present. Passing null for e updates
            // the flags without a redraw.
            if (e != null)
            {
                GraficarZonasEnMapa(true);
            }
        }

        /// <summary>
        /// Opens the urban-price dialog modally. The dialog's button handlers are attached only
        /// when a new window is created, so reopening the same window does not attach them twice.
        /// On every open the unit lists are refilled, the selection is preset and the price fields
        /// are reset.
        /// </summary>
        private void cmdConfiguracionPreciosUrbanos_Click(object sender, EventArgs e)
        {
            if (VentanaConfigurarPreciosUrbanos == null || VentanaConfigurarPreciosUrbanos.IsDisposed)
            {
                VentanaConfigurarPreciosUrbanos = new frmConfigurarPreciosUrbanos();
                VentanaConfigurarPreciosUrbanos.cmdBuscarPrecio.Click += cmdBuscarPrecioUrbanos_Click;
                VentanaConfigurarPreciosUrbanos.cmdGuardar.Click += cmdGuardarPreciosUrbanos_Click;
            }

            VentanaConfigurarPreciosUrbanos.comUnitIDPrecioUrbano.Items.Clear();
            VentanaConfigurarPreciosUrbanos.comNoEconomicosPrecioUrbano.Items.Clear();
            VentanaConfigurarPreciosUrbanos.chkTodasUnidades.Checked = false;
            // Only rows whose ExpiroUnidad is "1" are listed. Each such row adds one item to both
            // combos, so index i names the same unit in both; a null NumeroEconomico adds "" to
            // keep the lists aligned.
            for (var intRow = 0; intRow <= dgGridViewVehicles.RowCount - 1; intRow++)
            {
                if (dgGridViewVehicles["ExpiroUnidad", intRow].Value.ToString() == "1")
                {
                    VentanaConfigurarPreciosUrbanos.comUnitIDPrecioUrbano.Items.Add(
                        dgGridViewVehicles["Vehicle_ID", intRow].Value.ToString());
                    if (dgGridViewVehicles["NumeroEconomico", intRow].Value == null)
                    {
                        VentanaConfigurarPreciosUrbanos.comNoEconomicosPrecioUrbano.Items.Add("");
                    }
                    else
                    {
                        VentanaConfigurarPreciosUrbanos.comNoEconomicosPrecioUrbano.Items.Add(
                            dgGridViewVehicles["NumeroEconomico", intRow].Value.ToString());
                    }
                }
            }

            // With no selected row, the first unit is chosen, or -1 when the lists are empty. A
            // selected row with ExpiroUnidad "1" is copied into both combos by text. Any other
            // selected row falls back to index 0.
            if (dgGridViewVehicles.SelectedRows.Count == 0)
            {
                VentanaConfigurarPreciosUrbanos.comNoEconomicosPrecioUrbano.SelectedIndex = VentanaConfigurarPreciosUrbanos.comNoEconomicosPrecioUrbano.Items.Count > 0 ? 0 : -1;
                VentanaConfigurarPreciosUrbanos.comUnitIDPrecioUrbano.SelectedIndex = VentanaConfigurarPreciosUrbanos.comUnitIDPrecioUrbano.Items.Count > 0 ? 0 : -1;
            }
            else if (dgGridViewVehicles["ExpiroUnidad", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
            {
                // Convert.ToString turns a null cell into an empty string where ToString would
                // throw.
                VentanaConfigurarPreciosUrbanos.comNoEconomicosPrecioUrbano.Text =
                    Convert.ToString(dgGridViewVehicles["NumeroEconomico", dgGridViewVehicles.SelectedRows[0].Index].Value);
                VentanaConfigurarPreciosUrbanos.comUnitIDPrecioUrbano.Text =
                    dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
            }
            else
            {
                VentanaConfigurarPreciosUrbanos.comNoEconomicosPrecioUrbano.SelectedIndex = 0;
                VentanaConfigurarPreciosUrbanos.comUnitIDPrecioUrbano.SelectedIndex = 0;
            }

            // Both price boxes start empty and read-only each time the dialog opens.
            VentanaConfigurarPreciosUrbanos.txtPrecioUrbano.Text = "";
            VentanaConfigurarPreciosUrbanos.txtPrecioUrbanoDescuento.Text = "";
            VentanaConfigurarPreciosUrbanos.txtPrecioUrbano.ReadOnly = true;
            VentanaConfigurarPreciosUrbanos.txtPrecioUrbanoDescuento.ReadOnly = true;

            // IDUtilizado decides which identifier the user sees. "NumeroEconomico" shows the
            // economic-number combo, and any other value, including "Vehicle_ID", shows the unit
            // ID combo.
            if (GlobalClass.IDUtilizado == "Vehicle_ID")
            {
                VentanaConfigurarPreciosUrbanos.comNoEconomicosPrecioUrbano.Visible = false;
                VentanaConfigurarPreciosUrbanos.comUnitIDPrecioUrbano.Visible = true;
            }

            if (GlobalClass.IDUtilizado == "NumeroEconomico")
            {
                VentanaConfigurarPreciosUrbanos.comNoEconomicosPrecioUrbano.Visible = true;
                VentanaConfigurarPreciosUrbanos.comUnitIDPrecioUrbano.Visible = false;
            }

            if (GlobalClass.IDUtilizado != "NumeroEconomico" && GlobalClass.IDUtilizado != "Vehicle_ID")
            {
                VentanaConfigurarPreciosUrbanos.comNoEconomicosPrecioUrbano.Visible = false;
                VentanaConfigurarPreciosUrbanos.comUnitIDPrecioUrbano.Visible = true;
            }

            // Modal call, so this method returns only after the dialog closes.
            VentanaConfigurarPreciosUrbanos.ShowDialog();
        }

        /// <summary>
        /// Clears the message and both price boxes, then sends "OPU|" followed by the unit ID text,
        /// for example "OPU|42". It sends only when that text is not empty and CtlState is 7. The
        /// log row is added even when nothing was sent.
        /// </summary>
        private void cmdBuscarPrecioUrbanos_Click(object sender, EventArgs e)
        {
            VentanaConfigurarPreciosUrbanos.lblMensajes.Text = "";
            VentanaConfigurarPreciosUrbanos.txtPrecioUrbano.Text = "";
            VentanaConfigurarPreciosUrbanos.txtPrecioUrbanoDescuento.Text = "";
            if (VentanaConfigurarPreciosUrbanos.comUnitIDPrecioUrbano.Text != "")
            {
                strComando = "OPU|";
                strComando += VentanaConfigurarPreciosUrbanos.comUnitIDPrecioUrbano.Text;
                if (objWinsock.CtlState == 7)
                {
                    objWinsock.SendData(strComando);
                }
            }
            dgGridViewCommands.Rows.Add();
            dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
            dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = TextosApp.Get("CMD_FINDING_URBAN_PRICES");
            try
            {
                dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
            }
            catch (Exception exception)
            {
            }
        }

        /// <summary>
        /// Both boxes must pass Function.IsNumeric. Each failing box is painted yellow and nothing
        /// is sent, and the colours are reset first so a corrected box loses its yellow on the next
        /// try. A valid request has the form "APU|user|password|unit|price|discount|".
        /// </summary>
        private void cmdGuardarPreciosUrbanos_Click(object sender, EventArgs e)
        {
            bool isValid = true;

            // Restablecer el color de los textboxes
            VentanaConfigurarPreciosUrbanos.txtPrecioUrbano.BackColor = Color.Empty;
            VentanaConfigurarPreciosUrbanos.txtPrecioUrbanoDescuento.BackColor = Color.Empty;

            // Validar si los valores son numéricos
            if (!Function.IsNumeric(VentanaConfigurarPreciosUrbanos.txtPrecioUrbano.Text))
            {
                VentanaConfigurarPreciosUrbanos.txtPrecioUrbano.BackColor = Color.Yellow;
                isValid = false;
            }

            if (!Function.IsNumeric(VentanaConfigurarPreciosUrbanos.txtPrecioUrbanoDescuento.Text))
            {
                VentanaConfigurarPreciosUrbanos.txtPrecioUrbanoDescuento.BackColor = Color.Yellow;
                isValid = false;
            }

            // Leaving here keeps any invalid value out of the command.
            if (!isValid) return; // Si no es válido, salir del método

            strComando = "APU|";
            strComando += Usuario.UserID + "|";
            strComando += Usuario.Password + "|";

            // Verificar si el checkbox de todas las unidades está marcado
            if (VentanaConfigurarPreciosUrbanos.chkTodasUnidades.Checked)
            {
                // Checking all units leaves the unit field empty. With user "u1", password "p",
                // price "25" and discount "20", the command becomes "APU|u1|p||25|20|" instead of
                // "APU|u1|p|42|25|20|" for unit 42.
                strComando += "|"; // Enviar valor vacío
            }
            else
            {
                strComando += VentanaConfigurarPreciosUrbanos.comUnitIDPrecioUrbano.Text + "|";
            }

            strComando += VentanaConfigurarPreciosUrbanos.txtPrecioUrbano.Text + "|";
            strComando += VentanaConfigurarPreciosUrbanos.txtPrecioUrbanoDescuento.Text + "|";

            // The log row is written only when the command was actually sent.
            if (objWinsock.CtlState == 7)
            {
                objWinsock.SendData(strComando);
                dgGridViewCommands.Rows.Add();
                dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
                dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = TextosApp.Get("CMD_UPDATING_URBAN_PRICES");

                try
                {
                    dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
                }
                catch (Exception exception)
                {
                }
            }
        }


        /// <summary>
        /// The service-call window is modeless and created once. Its position, button handlers,
        /// city and state are set only at creation, so text typed into those boxes survives
        /// reopening. Every call brings the window forward and puts focus on the address box.
        /// </summary>
        private void mnuAsistencia_Click(object sender, EventArgs e)
        {
            if (VentanaLlamadasServicios == null || VentanaLlamadasServicios.IsDisposed)
            {
                VentanaLlamadasServicios = new frmLlamadasServicios();
                VentanaLlamadasServicios.Location = new Point(Width / 2 - 165, 123);
                VentanaLlamadasServicios.cmdBuscarUbicacion.Click += cmdBuscarUbicacion_Click;
                VentanaLlamadasServicios.cmdCentrarUbicacion.Click += cmdCentrarUbicacionLlamada_Click;
                VentanaLlamadasServicios.cmdSeleccionarUbicacionLlamada.Click +=
                    cmdSeleccionarUbicacionLlamada_Click;
                VentanaLlamadasServicios.txtCiudad.Text = GlobalClass.Ciudad;
                VentanaLlamadasServicios.txtEstado.Text = GlobalClass.Estado;
                VentanaLlamadasServicios.Show();
            }

            VentanaLlamadasServicios.BringToFront();
            VentanaLlamadasServicios.ActiveControl = VentanaLlamadasServicios.txtUbicacion;
        }

        /// <summary>
        /// Looks up the typed address of a service call (street, city and state of the call
        /// window) with the forward geocoder, which answers "lat|lng" or "" when nothing is found.
        /// A found place becomes the call location: it is marked and centred on the map and the
        /// alarm follow-up (timerLocalizarAlarma) zooms in and lists the nearby units, as for a
        /// location picked on the map.
        /// </summary>
        private void cmdBuscarUbicacion_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // Address, city and state are joined with single spaces, and only the outer ends are
            // trimmed. An empty city therefore leaves two spaces in the middle, so "Calle 5", ""
            // and "Leon" give "Calle 5  Leon".
            string busqueda = (VentanaLlamadasServicios.txtUbicacion.Text.Trim() + " " + VentanaLlamadasServicios.txtCiudad.Text.Trim() + " " + VentanaLlamadasServicios.txtEstado.Text.Trim()).Trim();
            // The lookup is synchronous, so the wait cursor stays on until it returns.
            string resultado = objGeocoding.ForwardGeocoding_Google(busqueda);
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

            VentanaLlamadasServicios.lblMensaje.Visible = true;
            if (resultado == "")
            {
                VentanaLlamadasServicios.lblMensaje.Text = "Ubicacion no encontrada";
                VentanaLlamadasServicios.lblMensaje.BackColor = Color.Red;
                return;
            }

            // Index 0 is the latitude and index 1 the longitude, so "21.12|-101.68" becomes 21.12
            // and -101.68. double.Parse uses the current culture.
            string[] coordenadas = resultado.Split('|');
            VentanaLlamadasServicios.lblLatitud.Text = coordenadas[0];
            VentanaLlamadasServicios.lblLongitud.Text = coordenadas[1];
            VentanaLlamadasServicios.lblUbicacion.Text = busqueda;
            VentanaLlamadasServicios.cmdCoordenadas.Text = coordenadas[0] + ", " + coordenadas[1];
            VentanaLlamadasServicios.lblMensaje.Text = "Ubicacion Encontrada";
            VentanaLlamadasServicios.lblMensaje.BackColor = Color.Green;

            // Earlier lines and location marks are removed first, so only this call location stays
            // on the map.
            executeScript("deleteAllLineas");
            executeScript("DeleteAllUbicaciones");
            executeScript("AddUbicacion", busqueda, double.Parse(coordenadas[0]), double.Parse(coordenadas[1]));

            // Turning off vehicle and zone centring keeps those options from moving the map away
            // from the call.
            chkCenterVehicle.Checked = false;
            chkCentrarZona.Checked = false;
            // The alarm type and a starting zoom of 1 are set before the timer is enabled, so its
            // first tick sees the call settings.
            TipoAlarma = "Llamada";
            NivelZoom = 1;
            timerLocalizarAlarma.Enabled = true;
            timerLocalizarAlarma.Start();
        }

        /// <summary>
        /// Centres the map on the location of the current service call.
        /// </summary>
        private void cmdCentrarUbicacionLlamada_Click(object sender, EventArgs e)
        {
            // Auto-centring is switched off first. The label texts go to the script unparsed at
            // zoom 17, so the map centres on whatever coordinates the labels currently hold.
            chkCenterVehicle.Checked = false;
            chkCentrarZona.Checked = false;
            executeScript("setCenterAndZoom", VentanaLlamadasServicios.lblLatitud.Text, VentanaLlamadasServicios.lblLongitud.Text, 17);
        }

        /// <summary>
        /// The next click on the map picks the call location (mapClicked handles it while
        /// UbicacionLlamada is set).
        /// </summary>
        private void cmdSeleccionarUbicacionLlamada_Click(object sender, EventArgs e)
        {
            UbicacionLlamada = true;
            // Hides the earlier found or not-found message while the user picks a point on the
            // map.
            VentanaLlamadasServicios.lblMensaje.Visible = false;
        }

        /// <summary>
        /// Opens the automatic power-off dialog with the same create-once pattern as the
        /// urban-price dialog. It also fills a group list and resets every schedule control to
        /// disabled. comGrupos is hidden here, so the dialog always opens in per-unit mode.
        /// </summary>
        private void mnuApagadoAutomatico_Click(object sender, EventArgs e)
        {
            if (VentanaConfigurarApagadoAutomatico == null || VentanaConfigurarApagadoAutomatico.IsDisposed)
            {
                VentanaConfigurarApagadoAutomatico = new frmConfiguracionApagadoAutomatico();
                VentanaConfigurarApagadoAutomatico.cmdBuscarConfiguracion.Click +=
                    cmdBuscarConfiguracionApagadoAutomatico_Click;
                VentanaConfigurarApagadoAutomatico.cmdGuardar.Click += cmdGuardarApagadoAutomatico_Click;
            }

            VentanaConfigurarApagadoAutomatico.comNoEconomicosApagadoAutomatico.Items.Clear();
            VentanaConfigurarApagadoAutomatico.comUnitIDApagadoAutomatico.Items.Clear();
            VentanaConfigurarApagadoAutomatico.comGrupos.Items.Clear();
            // Only rows with ExpiroUnidad "1" are listed, and the two unit combos are filled in
            // parallel; a null economic number adds "".
            for (var intRow = 0; intRow <= dgGridViewVehicles.RowCount - 1; intRow++)
            {
                if (dgGridViewVehicles["ExpiroUnidad", intRow].Value.ToString() == "1")
                {
                    VentanaConfigurarApagadoAutomatico.comUnitIDApagadoAutomatico.Items.Add(
                        dgGridViewVehicles["Vehicle_ID", intRow].Value.ToString());
                    if (dgGridViewVehicles["NumeroEconomico", intRow].Value == null)
                    {
                        VentanaConfigurarApagadoAutomatico.comNoEconomicosApagadoAutomatico.Items.Add("");
                    }
                    else
                    {
                        VentanaConfigurarApagadoAutomatico.comNoEconomicosApagadoAutomatico.Items.Add(
                            dgGridViewVehicles["NumeroEconomico", intRow].Value.ToString());
                    }
                }
            }

            // Sorts the shared GlobalClass.Grupos list in place by Nombre, using culture-sensitive
            // string comparison, so other users of that list see the new order too.
            GlobalClass.Grupos.Sort((x, y) => x.Nombre.CompareTo(y.Nombre));

            foreach (Grupo oGrupo in GlobalClass.Grupos)
            {
                VentanaConfigurarApagadoAutomatico.comGrupos.Items.Add(oGrupo.Nombre);
            }

            // The first group is preselected only when at least one group exists.
            if (VentanaConfigurarApagadoAutomatico.comGrupos.Items.Count > 0)
            {
                VentanaConfigurarApagadoAutomatico.comGrupos.SelectedIndex = 0;
            }

            // Unit preselection follows the same rules as the urban-price dialog.
            if (dgGridViewVehicles.SelectedRows.Count == 0)
            {
                VentanaConfigurarApagadoAutomatico.comNoEconomicosApagadoAutomatico.SelectedIndex = VentanaConfigurarApagadoAutomatico.comNoEconomicosApagadoAutomatico.Items.Count > 0 ? 0 : -1;
                VentanaConfigurarApagadoAutomatico.comUnitIDApagadoAutomatico.SelectedIndex = VentanaConfigurarApagadoAutomatico.comUnitIDApagadoAutomatico.Items.Count > 0 ? 0 : -1;
            }
            else if (dgGridViewVehicles["ExpiroUnidad", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
            {
                VentanaConfigurarApagadoAutomatico.comNoEconomicosApagadoAutomatico.Text =
                    Convert.ToString(dgGridViewVehicles["NumeroEconomico", dgGridViewVehicles.SelectedRows[0].Index].Value);
                VentanaConfigurarApagadoAutomatico.comUnitIDApagadoAutomatico.Text =
                    dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
            }
            else
            {
                VentanaConfigurarApagadoAutomatico.comNoEconomicosApagadoAutomatico.SelectedIndex = 0;
                VentanaConfigurarApagadoAutomatico.comUnitIDApagadoAutomatico.SelectedIndex = 0;
            }

            // The checkbox is cleared, every hour and minute list is set to index 0, and Save and
            // all schedule controls start disabled.
            VentanaConfigurarApagadoAutomatico.cmdGuardar.Enabled = false;
            VentanaConfigurarApagadoAutomatico.chkApagadoAutomatico.Checked = false;
            VentanaConfigurarApagadoAutomatico.comHoraApagado.SelectedIndex = 0;
            VentanaConfigurarApagadoAutomatico.comMinutosApagado.SelectedIndex = 0;
            VentanaConfigurarApagadoAutomatico.comHoraEncendido.SelectedIndex = 0;
            VentanaConfigurarApagadoAutomatico.comMinutosEncendido.SelectedIndex = 0;
            VentanaConfigurarApagadoAutomatico.chkApagadoAutomatico.Enabled = false;
            VentanaConfigurarApagadoAutomatico.comHoraApagado.Enabled = false;
            VentanaConfigurarApagadoAutomatico.comMinutosApagado.Enabled = false;
            VentanaConfigurarApagadoAutomatico.comHoraEncendido.Enabled = false;
            VentanaConfigurarApagadoAutomatico.comMinutosEncendido.Enabled = false;
            // comGrupos.Visible is the mode switch that the search and save handlers branch on.
            // Hiding it here means both of them work per unit.
            VentanaConfigurarApagadoAutomatico.comGrupos.Visible = false;
            // A value of "NumeroEconomico" shows the economic-number combo, and any other value
            // shows the unit ID combo.
            if (GlobalClass.IDUtilizado == "Vehicle_ID")
            {
                VentanaConfigurarApagadoAutomatico.comNoEconomicosApagadoAutomatico.Visible = false;
                VentanaConfigurarApagadoAutomatico.comUnitIDApagadoAutomatico.Visible = true;
            }

            if (GlobalClass.IDUtilizado == "NumeroEconomico")
            {
                VentanaConfigurarApagadoAutomatico.comNoEconomicosApagadoAutomatico.Visible = true;
                VentanaConfigurarApagadoAutomatico.comUnitIDApagadoAutomatico.Visible = false;
            }

            if (GlobalClass.IDUtilizado != "NumeroEconomico" && GlobalClass.IDUtilizado != "Vehicle_ID")
            {
                VentanaConfigurarApagadoAutomatico.comNoEconomicosApagadoAutomatico.Visible = false;
                VentanaConfigurarApagadoAutomatico.comUnitIDApagadoAutomatico.Visible = true;
            }

            VentanaConfigurarApagadoAutomatico.ShowDialog();
        }

        /// <summary>
        /// When automatic power-off is checked, the off time must differ from the on time. If both
        /// the hours and the minutes match, all four lists turn yellow and nothing is sent. For
        /// example, 22:00 off with 22:00 on is rejected, while 22:00 and 06:00 are accepted. With
        /// the box unchecked, equal times are allowed.
        /// </summary>
        private void cmdGuardarApagadoAutomatico_Click(object sender, EventArgs e)
        {
            var isValid = true;
            VentanaConfigurarApagadoAutomatico.comHoraApagado.BackColor = Color.Empty;
            VentanaConfigurarApagadoAutomatico.comMinutosApagado.BackColor = Color.Empty;
            VentanaConfigurarApagadoAutomatico.comHoraEncendido.BackColor = Color.Empty;
            VentanaConfigurarApagadoAutomatico.comMinutosEncendido.BackColor = Color.Empty;
            if (VentanaConfigurarApagadoAutomatico.chkApagadoAutomatico.Checked
                && (VentanaConfigurarApagadoAutomatico.comHoraApagado.Text ==
                    VentanaConfigurarApagadoAutomatico.comHoraEncendido.Text)
                && (VentanaConfigurarApagadoAutomatico.comMinutosApagado.Text ==
                    VentanaConfigurarApagadoAutomatico.comMinutosEncendido.Text))
            {
                VentanaConfigurarApagadoAutomatico.comHoraApagado.BackColor = Color.Yellow;
                VentanaConfigurarApagadoAutomatico.comMinutosApagado.BackColor = Color.Yellow;
                VentanaConfigurarApagadoAutomatico.comHoraEncendido.BackColor = Color.Yellow;
                VentanaConfigurarApagadoAutomatico.comMinutosEncendido.BackColor = Color.Yellow;
                isValid = false;
            }

            if (isValid)
            {
                // The command has the form "AAA|user|password|unit|flag|group|off|on|". With unit
                // "42", power-off enabled, off at "23":"30" and on at "05":"00", it reads
                // "AAA|u1|p|42|1||23:30|05:00|".
                strComando = "AAA|";
                strComando += Usuario.UserID + "|";
                strComando += Usuario.Password + "|";
                // In group mode the unit field is left empty, and the group field below is filled
                // instead, so only one of the two ever carries a value.
                if (VentanaConfigurarApagadoAutomatico.comGrupos.Visible)
                {
                    strComando += "|";
                }
                else
                {
                    strComando += VentanaConfigurarApagadoAutomatico.comUnitIDApagadoAutomatico.Text + "|";
                }

                if (VentanaConfigurarApagadoAutomatico.chkApagadoAutomatico.Checked)
                {
                    strComando += "1|";
                }
                else
                {
                    strComando += "0|";
                }

                if (VentanaConfigurarApagadoAutomatico.comGrupos.Visible)
                {
                    strComando += VentanaConfigurarApagadoAutomatico.comGrupos.Text + "|";
                }
                else
                {
                    strComando += "|";
                }

                // If either the hour or the minute is empty, the whole time field is sent empty
                // rather than a partial value such as "23:".
                if (VentanaConfigurarApagadoAutomatico.comHoraApagado.Text == "" ||
                    VentanaConfigurarApagadoAutomatico.comMinutosApagado.Text == "")
                {
                    strComando += "|";
                }
                else
                {
                    strComando +=
                        VentanaConfigurarApagadoAutomatico.comHoraApagado.Text + ":" +
                        VentanaConfigurarApagadoAutomatico.comMinutosApagado.Text + "|";
                }

                if (VentanaConfigurarApagadoAutomatico.comHoraEncendido.Text == "" ||
                    VentanaConfigurarApagadoAutomatico.comMinutosEncendido.Text == "")
                {
                    strComando += "|";
                }
                else
                {
                    strComando +=
                        VentanaConfigurarApagadoAutomatico.comHoraEncendido.Text + ":" +
                        VentanaConfigurarApagadoAutomatico.comMinutosEncendido.Text + "|";
                }

                // The log row is added only when the command was actually sent.
                if (objWinsock.CtlState == 7)
                {
                    objWinsock.SendData(strComando);
                    dgGridViewCommands.Rows.Add();
                    dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value =
                        DateTime.Now.ToLongTimeString();
                    dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value =
                        TextosApp.Get("CMD_UPDATING_AUTO_POWER_OFF");
                    try
                    {
                        dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
                    }
                    catch (Exception exception)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Resets the dialog exactly as opening does, then asks for the stored settings. In unit
        /// mode it sends "OAA|user|password|unit||", and in group mode "OAA|user|password||group|".
        /// The guard checks the unit text even in group mode, so an empty unit ID sends nothing for
        /// a group either. The log row is added whether or not anything was sent.
        /// </summary>
        private void cmdBuscarConfiguracionApagadoAutomatico_Click(object sender, EventArgs e)
        {
            VentanaConfigurarApagadoAutomatico.lblMensajes.Text = "";
            VentanaConfigurarApagadoAutomatico.cmdGuardar.Enabled = false;
            VentanaConfigurarApagadoAutomatico.chkApagadoAutomatico.Checked = false;
            VentanaConfigurarApagadoAutomatico.comHoraApagado.SelectedIndex = 0;
            VentanaConfigurarApagadoAutomatico.comMinutosApagado.SelectedIndex = 0;
            VentanaConfigurarApagadoAutomatico.comHoraEncendido.SelectedIndex = 0;
            VentanaConfigurarApagadoAutomatico.comMinutosEncendido.SelectedIndex = 0;
            VentanaConfigurarApagadoAutomatico.chkApagadoAutomatico.Enabled = false;
            VentanaConfigurarApagadoAutomatico.comHoraApagado.Enabled = false;
            VentanaConfigurarApagadoAutomatico.comMinutosApagado.Enabled = false;
            VentanaConfigurarApagadoAutomatico.comHoraEncendido.Enabled = false;
            VentanaConfigurarApagadoAutomatico.comMinutosEncendido.Enabled = false;
            if (VentanaConfigurarApagadoAutomatico.comUnitIDApagadoAutomatico.Text != "")
            {
                strComando = "OAA|";
                strComando += Usuario.UserID + "|";
                strComando += Usuario.Password + "|";
                if (VentanaConfigurarApagadoAutomatico.comGrupos.Visible == false)
                {
                    strComando += VentanaConfigurarApagadoAutomatico.comUnitIDApagadoAutomatico.Text + "|";
                    strComando += "|";
                }
                else
                {
                    strComando += "|";
                    strComando += VentanaConfigurarApagadoAutomatico.comGrupos.Text + "|";
                }

                if (objWinsock.CtlState == 7)
                {
                    objWinsock.SendData(strComando);
                }
            }

            dgGridViewCommands.Rows.Add();
            dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
            dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value =
                TextosApp.Get("CMD_SEARCHING_FOR_AUTO_POWER_OFF_SETTINGS");
            try
            {
                dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
            }
            catch (Exception exception)
            {
            }
        }

        /// <summary>
        /// Each click runs the map's toggleTraffic script; no on or off state is tracked here.
        /// </summary>
        private void cmdTrafico_Click(object sender, EventArgs e)
        {
            executeScript("toggleTraffic");
        }

        /// <summary>
        /// Centres the map on the selected geofence at zoom 0, after switching off auto-centring.
        /// Shape "00" uses the midpoint of its two corners, computed as (a - b) / 2 + b: Latitud1
        /// 21.2 and Latitud2 21.0 give 0.2 / 2 + 21.0 = 21.1. Shapes "01", "03" and "04" use point
        /// 1 as stored. Any other shape code, or no selected row, leaves the map unchanged.
        /// </summary>
        private void cmdCentrarGeoCerca_Click(object sender, EventArgs e)
        {
            if (dgGridViewZonas.SelectedRows.Count > 0)
            {
                chkCenterVehicle.Checked = false;
                chkCentrarZona.Checked = false;
                if (dgGridViewZonas["ZonaShape", dgGridViewZonas.SelectedRows[0].Index].Value.ToString() == "00")
                {
                    executeScript("setCenterAndZoom", (double.Parse(dgGridViewZonas["Latitud1", dgGridViewZonas.SelectedRows[0].Index].Value.ToString()) - double.Parse(dgGridViewZonas["Latitud2", dgGridViewZonas.SelectedRows[0].Index].Value.ToString())) / 2 + double.Parse(dgGridViewZonas["Latitud2", dgGridViewZonas.SelectedRows[0].Index].Value.ToString()), (double.Parse(dgGridViewZonas["Longitud1", dgGridViewZonas.SelectedRows[0].Index].Value.ToString()) - double.Parse(dgGridViewZonas["Longitud2", dgGridViewZonas.SelectedRows[0].Index].Value.ToString())) / 2 + double.Parse(dgGridViewZonas["Longitud2", dgGridViewZonas.SelectedRows[0].Index].Value.ToString()), 0);
                }

                if (dgGridViewZonas["ZonaShape", dgGridViewZonas.SelectedRows[0].Index].Value.ToString() == "01" ||
                dgGridViewZonas["ZonaShape", dgGridViewZonas.SelectedRows[0].Index].Value.ToString() == "03" ||
                dgGridViewZonas["ZonaShape", dgGridViewZonas.SelectedRows[0].Index].Value.ToString() == "04")
                {
                    executeScript("setCenterAndZoom", double.Parse(dgGridViewZonas["Latitud1", dgGridViewZonas.SelectedRows[0].Index].Value.ToString()), double.Parse(dgGridViewZonas["Longitud1", dgGridViewZonas.SelectedRows[0].Index].Value.ToString()), 0);
                }
            }
        }
    }
}
