/*
 * Event handlers for the main form's fleet status, event log, geofence, urban price, location
 * assistance and automatic power-off windows. Most handlers build a pipe-delimited command in the
 * shared field strComando and send it through objWinsock only when CtlState is 7, then add a row
 * to the dgGridViewCommands log. objWinsock_SendComplete reads that same strComando after a send,
 * so the last command assigned decides whether the application shuts down. The secondary windows
 * are created on first use and reused until disposed, and their button Click events are wired to
 * handlers here only at creation.
 */
using System;
using System.Drawing;
using System.Text.Json;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.ExceptionServices;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.IO.Ports;
using System.Net.Http;
using System.Net.Sockets;
using System.Net.Mail;

using AxMSWinsockLib;
using DundasWinGauge;

using SyraRen.NET;
using SyraRen.NET.Clases;
using ZedGraph;

namespace SyraRen.NET
{
    public partial class frmMainMenu : Form
    {
        #region Eventos



        /// <summary>
        /// Obtener foto de perfil del chofer
        /// </summary>
        string ObtenerFotoChofer(string NombreChofer)
        {
            // Scans GlobalClass.Choferes in list order and returns the Foto of the first driver
            // whose Nombre equals the argument exactly, using a case-sensitive string comparison;
            // with duplicate names only the first one counts.
            foreach (Chofer chof in GlobalClass.Choferes)
            {
                if (chof.Nombre == NombreChofer)
                { return chof.Foto; }
            }
            // When no driver matches, the result is an empty string rather than null.
            return "";
        }

        
        //ventana Estado de Flotilla
        
        private void cmdLimpiarRegistrosStatus_Click(object sender, EventArgs e)
        {
            // Removes every status row, so a later click on cmdCopiarRegistrosStatus finds
            // RowCount 0 and copies nothing.
            dgGridViewStatus.Rows.Clear();
        }

        private void mnuEnviarReset_Click_1(object sender, EventArgs e)
        {
            // Answering No ends the handler with nothing sent, logged or shown; the unit comes
            // from the shared field strUnidadSeleccionada.
            if (MessageBox.Show("Desea enviar un reset al equipo " + strUnidadSeleccionada + "?", "Confirmacion", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                //validar conexion al socket
                if (objWinsock.CtlState != 7)
                {
                    // Returns silently when CtlState is not 7, the same state every send in this
                    // file checks, with no log row and no message box.
                    return;
                }

                // The unit ID is padded on the left to six characters, e.g. "123" becomes "RST
                // 123"; PadLeft never truncates, so "1234567" gives "RST1234567".
                strComando = "RST" + strUnidadSeleccionada.PadLeft(6, ' ');

                //buscar ID en el grid de flotilla
                int indice = -1;
                // Linear search of the fleet grid for the first row whose Vehicle_ID text equals
                // the selected unit; indice stays -1 when no row matches.
                for (int i = 0; i <= dgGridViewVehicles.RowCount - 1; i++)
                {
                    // A null Vehicle_ID cell makes ToString throw here before a match is found.
                    if (strUnidadSeleccionada == dgGridViewVehicles["Vehicle_ID", i].Value.ToString())
                    {
                        indice = i;
                        break;
                    }
                }

                //si no existe la unidad en el grid, el comando se reenvia al subsistema SMS
                if (indice == -1)
                {
                    // Unit not in the fleet grid: nothing goes over the socket; two log rows are
                    // added and the second is tinted OrangeRed.
                    dgGridViewCommands.Rows.Add();
                    dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
                    dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = strUnidadSeleccionada + "::: Esperando confirmacion para comando Reset...";

                    dgGridViewCommands.Rows.Add();
                    dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
                    dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = strUnidadSeleccionada + ": Command forwarded to SMS subsystem...";

                    dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Style.ForeColor = Color.OrangeRed;
                }
                else
                {
                    //si existe, validamos que se haya enviado el ultimo comando hace mas de 30 minutos
                    if (DateTime.Now.Subtract(DateTime.Parse(dgGridViewVehicles["RST", indice].Value.ToString())).TotalMinutes > 30)
                    {
                        // Reached only when the RST cell parses as a date more than 30 minutes
                        // old, e.g. last reset 10:00 and now 10:45 gives 45 > 30 and sends, while
                        // now 10:20 gives 20 and takes the else branch; DateTime.Parse throws on
                        // an empty or unparseable cell.
                        objWinsock.SendData(strComando);
                        // Stamps the send time in the RST cell in the current culture's format,
                        // which DateTime.Parse reads back on the next reset, so another reset
                        // within 30 minutes takes the else branch.
                        dgGridViewVehicles["RST", indice].Value = DateTime.Now.ToString();

                        dgGridViewCommands.Rows.Add();
                        dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
                        dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = strUnidadSeleccionada + ": Esperando confirmacion para comando Reset...";
                    }
                    else
                    {
                        // Within 30 minutes of the last reset nothing goes over the socket; the
                        // log shows the same two rows as the unknown-unit case.
                        dgGridViewCommands.Rows.Add();
                        dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
                        dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = strUnidadSeleccionada + ":: Esperando confirmacion para comando Reset...";

                        dgGridViewCommands.Rows.Add();
                        dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
                        dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = strUnidadSeleccionada + ": Command forwarded to SMS subsystem...";

                        dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Style.ForeColor = Color.OrangeRed;
                    }

                    try
                    {
                        // Scrolls the log to its newest row; any exception from this setter is
                        // swallowed. This runs only when the unit was found in the grid.
                        dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
                    }
                    catch { }
                }

                // Shown after every branch above, whether or not the command went over the socket.
                MessageBox.Show("Comando enviado, favor de esperar 5 minutos para que los cambios tengan efecto.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void cmdCopiarRegistrosStatus_Click(object sender, EventArgs e)
        {
            if (dgGridViewStatus.RowCount > 0)
            {
                // GetClipboardContent copies only selected cells, so MultiSelect is turned on for
                // SelectAll to cover the whole grid; afterwards the selection is cleared and
                // MultiSelect is set to false whatever it was before.
                dgGridViewStatus.MultiSelect = true;
                dgGridViewStatus.SelectAll();
                // Passing true keeps the copied data on the clipboard after the application exits.
                Clipboard.SetDataObject(dgGridViewStatus.GetClipboardContent(), true);
                dgGridViewStatus.ClearSelection();
                dgGridViewStatus.MultiSelect = false;
            }
        }

        private void cmdCopiarVisorEventos_Click(object sender, EventArgs e)
        {
            if (dgGridViewCommands.RowCount > 0)
            {
                // Same select-all, copy and restore sequence as the status grid, applied to the
                // event log.
                dgGridViewCommands.MultiSelect = true;
                dgGridViewCommands.SelectAll();
                Clipboard.SetDataObject(dgGridViewCommands.GetClipboardContent(), true);
                dgGridViewCommands.ClearSelection();
                dgGridViewCommands.MultiSelect = false;
            }
        }

        
        //ventana Gestion de Geocercas

        private void cmdCopiarGeocercas_Click(object sender, EventArgs e)
        {
            if (dgGridViewZonas.RowCount > 0)
            {
                // Same select-all, copy and restore sequence, applied to the geofence grid.
                dgGridViewZonas.MultiSelect = true;
                dgGridViewZonas.SelectAll();
                Clipboard.SetDataObject(dgGridViewZonas.GetClipboardContent(), true);
                dgGridViewZonas.ClearSelection();
                dgGridViewZonas.MultiSelect = false;
            }
        }

        private void cmdCentrarGeoCerca_Click(object sender, EventArgs e)
        {
            // Does nothing without a selected row; only the first selected row is used.
            if (dgGridViewZonas.SelectedRows.Count > 0)
            {
                // Both centring check boxes are cleared before the map is moved.
                chkCenterVehicle.Checked = false;
                chkCentrarZona.Checked = false;

                //circulo
                if (dgGridViewZonas["ZonaShape", dgGridViewZonas.SelectedRows[0].Index].Value.ToString() == "00")
                {
                    // Shape "00": the centre is (Latitud1 - Latitud2) / 2 + Latitud2, the midpoint
                    // of the two points, e.g. 20.0 and 19.0 give 0.5 + 19.0 = 19.5; longitude is
                    // computed the same way, and double.Parse reads the text with the current
                    // culture.
                    executeScript("setCenterAndZoom",
                        ((double.Parse(dgGridViewZonas["Latitud1", dgGridViewZonas.SelectedRows[0].Index].Value.ToString()) - double.Parse(dgGridViewZonas["Latitud2", dgGridViewZonas.SelectedRows[0].Index].Value.ToString())) / 2 + double.Parse(dgGridViewZonas["Latitud2", dgGridViewZonas.SelectedRows[0].Index].Value.ToString())),
                        ((double.Parse(dgGridViewZonas["Longitud1", dgGridViewZonas.SelectedRows[0].Index].Value.ToString()) - double.Parse(dgGridViewZonas["Longitud2", dgGridViewZonas.SelectedRows[0].Index].Value.ToString())) / 2 + double.Parse(dgGridViewZonas["Longitud2", dgGridViewZonas.SelectedRows[0].Index].Value.ToString())),
                        0);
                }

                //poligono
                if (dgGridViewZonas["ZonaShape", dgGridViewZonas.SelectedRows[0].Index].Value.ToString() == "01"
                        || dgGridViewZonas["ZonaShape", dgGridViewZonas.SelectedRows[0].Index].Value.ToString() == "03"
                        || dgGridViewZonas["ZonaShape", dgGridViewZonas.SelectedRows[0].Index].Value.ToString() == "04")
                {
                    // Shapes "01", "03" and "04" centre on the first stored point,
                    // Latitud1/Longitud1; any other shape code leaves the map unchanged.
                    executeScript("setCenterAndZoom",
                        (double.Parse(dgGridViewZonas["Latitud1", dgGridViewZonas.SelectedRows[0].Index].Value.ToString())),
                        (double.Parse(dgGridViewZonas["Longitud1", dgGridViewZonas.SelectedRows[0].Index].Value.ToString())),
                        0);
                }
            }
        }

        private void objWinsock_SendComplete(object sender, EventArgs e)
        {
            // Runs after a send and acts only when the shared strComando starts with "ELS|";
            // because strComando holds whichever command was built last, assigning another command
            // before this event fires changes the outcome.
            if (strComando.StartsWith("ELS|"))
            {
                //Cerrar conexion al socket
                if (objWinsock.CtlState == 7)
                {
                    // The socket is closed only when CtlState is 7.
                    objWinsock.Close();
                }

                //Cerrar todos los threads
                if (MyThread != null)
                {
                    if (MyThread.IsAlive)
                    {
                        try
                        {
                            // Any exception from aborting the worker thread is ignored so that
                            // shutdown still proceeds.
                            MyThread.Abort();
                        }
                        catch { }
                    }
                }

                //apagar aplicacion
                try
                {
                    // Ends the application's message loop; an exception here is ignored.
                    System.Windows.Forms.Application.Exit();
                }
                catch { }
            }
        }

        private void chkOFF_CheckedChanged(object sender, EventArgs e)
        {
            //Guardar preferencias sobre las geocercas de OFF en el grid dgGridViewZonas
            if (chkOFF.Checked)
            {
                // Sets GeoCercaVisible to true on every grid row whose TipoZona is "OFF", then
                // does the same for GlobalClass.GeocercasComplemento entries of Tipo "OFF", so the
                // grid and the shared list stay in step.
                for (int i = 0; i <= dgGridViewZonas.RowCount - 1; i++)
                {
                    if (dgGridViewZonas["TipoZona", i].Value.ToString() == "OFF")
                    {
                        dgGridViewZonas["GeoCercaVisible", i].Value = true;
                    }
                }

                //Tambien se guardan las preferencias de la lista estatica para poder graficar
                for (int j = 0; j <= GlobalClass.GeocercasComplemento.Count - 1; j++)
                {
                    if (GlobalClass.GeocercasComplemento[j].Tipo == "OFF")
                    {
                        GlobalClass.GeocercasComplemento[j].Visible = true;
                    }
                }
            }
            else
            {
                // Mirror of the checked branch: the same two passes set visibility to false.
                for (int i = 0; i <= dgGridViewZonas.RowCount - 1; i++)
                {
                    if (dgGridViewZonas["TipoZona", i].Value.ToString() == "OFF")
                    {
                        dgGridViewZonas["GeoCercaVisible", i].Value = false;
                    }
                }

                //Tambien se guardan las preferencias de la lista estatica para poder graficar
                for (int j = 0; j <= GlobalClass.GeocercasComplemento.Count - 1; j++)
                {
                    if (GlobalClass.GeocercasComplemento[j].Tipo == "OFF")
                    {
                        GlobalClass.GeocercasComplemento[j].Visible = false;
                    }
                }
            }

            if (e != null)
            {
                // Redraws only when e is not null, so calling this handler with a null EventArgs
                // updates the visibility flags without redrawing the map.
                GraficarZonasEnMapa(true);
            }
        }

        
        //ventana configuracion de urbanos

        private void cmdConfiguracionPreciosUrbanos_Click(object sender, EventArgs e)
        {
            // The window is reused until disposed; handlers are attached only when it is created,
            // so reopening never subscribes them twice.
            if (VentanaConfigurarPreciosUrbanos == null || VentanaConfigurarPreciosUrbanos.IsDisposed)
            {
                VentanaConfigurarPreciosUrbanos = new frmConfigurarPreciosUrbanos();

                //suscribir eventos
                VentanaConfigurarPreciosUrbanos.cmdBuscarPrecio.Click += cmdBuscarPrecioUrbanos_Click;
                VentanaConfigurarPreciosUrbanos.cmdGuardar.Click += cmdGuardarPreciosUrbanos_Click;
            }

            // Both combos are cleared and refilled in the same loop with one item each per
            // qualifying row, so an index in one points at the same vehicle in the other.
            VentanaConfigurarPreciosUrbanos.comUnitIDPrecioUrbano.Items.Clear();
            VentanaConfigurarPreciosUrbanos.comNoEconomicosPrecioUrbano.Items.Clear();

            VentanaConfigurarPreciosUrbanos.chkTodasUnidades.Checked = false;

            for (int i = 0; i <= dgGridViewVehicles.RowCount - 1; i++)
            {
                // Only rows whose ExpiroUnidad text is "1" are listed.
                if (dgGridViewVehicles["ExpiroUnidad", i].Value.ToString() == "1")
                {
                    VentanaConfigurarPreciosUrbanos.comUnitIDPrecioUrbano.Items.Add(dgGridViewVehicles["Vehicle_ID", i].Value.ToString());

                    if (dgGridViewVehicles["NumeroEconomico", i].Value == null)
                    {
                        // A null economic number still adds an empty item, which keeps the two
                        // combos aligned by index.
                        VentanaConfigurarPreciosUrbanos.comNoEconomicosPrecioUrbano.Items.Add("");
                    }
                    else
                    {
                        VentanaConfigurarPreciosUrbanos.comNoEconomicosPrecioUrbano.Items.Add(dgGridViewVehicles["NumeroEconomico", i].Value.ToString());
                    }
                }
            }


            if (dgGridViewVehicles.SelectedRows.Count == 0)
            {
                // With no grid selection the first item is chosen in both combos; SelectedIndex 0
                // throws ArgumentOutOfRangeException when no row qualified.
                VentanaConfigurarPreciosUrbanos.comNoEconomicosPrecioUrbano.SelectedIndex = 0;
                VentanaConfigurarPreciosUrbanos.comUnitIDPrecioUrbano.SelectedIndex = 0;
            }
            else
            {
                if (dgGridViewVehicles["ExpiroUnidad", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
                {
                    // Convert.ToString returns "" for a null NumeroEconomico, where ToString would
                    // throw.
                    VentanaConfigurarPreciosUrbanos.comNoEconomicosPrecioUrbano.Text = Convert.ToString(dgGridViewVehicles["NumeroEconomico", dgGridViewVehicles.SelectedRows[0].Index].Value);
                    VentanaConfigurarPreciosUrbanos.comUnitIDPrecioUrbano.Text = dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                }
                else
                {
                    // The selected vehicle does not qualify, so both combos fall back to their
                    // first item.
                    VentanaConfigurarPreciosUrbanos.comNoEconomicosPrecioUrbano.SelectedIndex = 0;
                    VentanaConfigurarPreciosUrbanos.comUnitIDPrecioUrbano.SelectedIndex = 0;
                }
            }

            // Price fields are emptied and set read-only every time the window opens.
            VentanaConfigurarPreciosUrbanos.txtPrecioUrbano.Text = "";
            VentanaConfigurarPreciosUrbanos.txtPrecioUrbanoDescuento.Text = "";

            VentanaConfigurarPreciosUrbanos.txtPrecioUrbano.ReadOnly = true;
            VentanaConfigurarPreciosUrbanos.txtPrecioUrbanoDescuento.ReadOnly = true;

            //solo si la clase esta configurada para trabajar solo con IDs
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
            // Any IDUtilizado value other than the two names falls back to the unit ID combo, the
            // same as "Vehicle_ID".
            if (GlobalClass.IDUtilizado != "NumeroEconomico" && GlobalClass.IDUtilizado != "Vehicle_ID")
            {
                VentanaConfigurarPreciosUrbanos.comNoEconomicosPrecioUrbano.Visible = false;
                VentanaConfigurarPreciosUrbanos.comUnitIDPrecioUrbano.Visible = true;
            }

            // Modal: returns when the window closes, and the search and save handlers below run
            // while it is open.
            VentanaConfigurarPreciosUrbanos.ShowDialog();
        }

        private void cmdBuscarPrecioUrbanos_Click(object sender, EventArgs e)
        {
            // Clears the previous message and prices before a new query.
            VentanaConfigurarPreciosUrbanos.lblMensajes.Text = "";
            VentanaConfigurarPreciosUrbanos.txtPrecioUrbano.Text = "";
            VentanaConfigurarPreciosUrbanos.txtPrecioUrbanoDescuento.Text = "";

            // The query always uses the unit ID combo's text, even when the economic-number combo
            // is the visible one; e.g. unit 1001 gives "OPU|1001", and empty text sends nothing.
            if (VentanaConfigurarPreciosUrbanos.comUnitIDPrecioUrbano.Text != "")
            {
                strComando = "OPU|" + VentanaConfigurarPreciosUrbanos.comUnitIDPrecioUrbano.Text;
                // Sent only when CtlState is 7; otherwise skipped without notice.
                if (objWinsock.CtlState == 7)
                {
                    objWinsock.SendData(strComando);
                }
            }

            // A log row is added whether or not a query was sent; any GlobalClass.Idioma value
            // other than "Spanish" gets the English text.
            dgGridViewCommands.Rows.Add();
            dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
            if (GlobalClass.Idioma == "Spanish") { dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Buscando precios de urbanos..."; }
            else { dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Finding urban prices..."; }

            try
            {
                dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
            }
            catch { }
        }

        private void cmdGuardarPreciosUrbanos_Click(object sender, EventArgs e)
        {
            bool bolIsValid = true;

            // Clears yellow highlights left by a previous attempt.
            VentanaConfigurarPreciosUrbanos.txtPrecioUrbano.BackColor = Color.Empty;
            VentanaConfigurarPreciosUrbanos.txtPrecioUrbanoDescuento.BackColor = Color.Empty;

            // Both fields are checked separately, so both can be highlighted in one pass and
            // nothing is sent while either fails.
            if (Function.IsNumeric(VentanaConfigurarPreciosUrbanos.txtPrecioUrbano.Text) == false)
            {
                VentanaConfigurarPreciosUrbanos.txtPrecioUrbano.BackColor = Color.Yellow;
                bolIsValid = false;
            }
            if (Function.IsNumeric(VentanaConfigurarPreciosUrbanos.txtPrecioUrbanoDescuento.Text) == false)
            {
                VentanaConfigurarPreciosUrbanos.txtPrecioUrbanoDescuento.BackColor = Color.Yellow;
                bolIsValid = false;
            }

            if (bolIsValid)
            {
                // Builds APU|user|password|unit|price|discount| ; e.g. all units with 12.5 and 10
                // gives "APU|u|p||12.5|10|", where the empty unit field stands for every unit.
                strComando = "APU|";
                strComando = strComando + Usuario.UserID + "|"; //userID
                strComando = strComando + Usuario.Password + "|";  //password
                if (VentanaConfigurarPreciosUrbanos.chkTodasUnidades.Checked)
                {
                    strComando = strComando + "|"; //todas
                }
                else
                {
                    strComando = strComando + VentanaConfigurarPreciosUrbanos.comUnitIDPrecioUrbano.Text + "|"; //vehicleID unitario
                }
                strComando = strComando + VentanaConfigurarPreciosUrbanos.txtPrecioUrbano.Text + "|"; //precio sencillo urbano
                strComando = strComando + VentanaConfigurarPreciosUrbanos.txtPrecioUrbanoDescuento.Text + "|"; //precio urbano con descuento

                // Send and log happen only when CtlState is 7; otherwise nothing is sent and no
                // feedback appears.
                if (objWinsock.CtlState == 7)
                {
                    objWinsock.SendData(strComando);

                    dgGridViewCommands.Rows.Add();
                    dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
                    dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Actualizando precios de urbanos...";
                    try
                    {
                        dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
                    }
                    catch { }
                }
            }
        }

        //ventana configuracion de ayuda por ubicacion
        /// <summary>
        /// //despliega la ventana para pedir ayuda a posición manualmente
        /// </summary>
        private void mnuAsistencia_Click(object sender, EventArgs e)
        {
            // Reused until disposed; handlers, city and state are set only at creation, so later
            // changes to GlobalClass.Ciudad or Estado do not reach a window that is already open.
            if (VentanaLlamadasServicios == null || VentanaLlamadasServicios.IsDisposed)
            {
                VentanaLlamadasServicios = new frmLlamadasServicios();
                // Left edge is half the form width minus 165, e.g. width 1000 gives x 335, at y
                // 123.
                VentanaLlamadasServicios.Location = new Point(this.Width / 2 - 165, 123);

                //suscribir eventos
                VentanaLlamadasServicios.cmdBuscarUbicacion.Click += cmdBuscarUbicacion_Click;
                VentanaLlamadasServicios.cmdCentrarUbicacion.Click += cmdCentrarUbicacionLlamada_Click;
                VentanaLlamadasServicios.cmdSeleccionarUbicacionLlamada.Click += cmdSeleccionarUbicacionLlamada_Click;
                
                VentanaLlamadasServicios.txtCiudad.Text = GlobalClass.Ciudad;
                VentanaLlamadasServicios.txtEstado.Text = GlobalClass.Estado;

                // Shown non-modally, so the main form stays usable while it is open.
                VentanaLlamadasServicios.Show();
            }

            // Each call brings the window forward and puts focus on txtUbicacion, whether or not
            // it was just created.
            VentanaLlamadasServicios.BringToFront();
            VentanaLlamadasServicios.ActiveControl = VentanaLlamadasServicios.txtUbicacion;
        }

        private void mnuApagadoAutomatico_Click(object sender, EventArgs e)
        {
            // Same create-once pattern as the price window; handlers are attached only at
            // creation.
            if (VentanaConfigurarApagadoAutomatico == null || VentanaConfigurarApagadoAutomatico.IsDisposed)
            {
                VentanaConfigurarApagadoAutomatico = new frmConfiguracionApagadoAutomatico();

                //suscribir eventos
                VentanaConfigurarApagadoAutomatico.cmdBuscarConfiguracion.Click += cmdBuscarConfiguracionApagadoAutomatico_Click;
                VentanaConfigurarApagadoAutomatico.cmdGuardar.Click += cmdGuardarApagadoAutomatico_Click;
            }

            // All three combos are emptied; the two unit combos are refilled in parallel so their
            // indexes match.
            VentanaConfigurarApagadoAutomatico.comNoEconomicosApagadoAutomatico.Items.Clear();
            VentanaConfigurarApagadoAutomatico.comUnitIDApagadoAutomatico.Items.Clear();
            VentanaConfigurarApagadoAutomatico.comGrupos.Items.Clear();

            for (int i = 0; i <= dgGridViewVehicles.RowCount - 1; i++)
            {
                if (dgGridViewVehicles["ExpiroUnidad", i].Value.ToString() == "1")
                {
                    VentanaConfigurarApagadoAutomatico.comUnitIDApagadoAutomatico.Items.Add(dgGridViewVehicles["Vehicle_ID", i].Value.ToString());

                    if (dgGridViewVehicles["NumeroEconomico", i].Value == null)
                    {
                        VentanaConfigurarApagadoAutomatico.comNoEconomicosApagadoAutomatico.Items.Add("");
                    }
                    else
                    {
                        VentanaConfigurarApagadoAutomatico.comNoEconomicosApagadoAutomatico.Items.Add(dgGridViewVehicles["NumeroEconomico", i].Value.ToString());
                    }
                }
            }

            // Sorts the shared GlobalClass.Grupos list in place by Nombre using culture-aware
            // CompareTo, changing its order for every other user of the list; a null Nombre
            // throws.
            GlobalClass.Grupos.Sort((x, y) => x.Nombre.CompareTo(y.Nombre));

            foreach (Grupo gru in GlobalClass.Grupos)
            {
                VentanaConfigurarApagadoAutomatico.comGrupos.Items.Add(gru.Nombre);
            }

            // The group combo is guarded against being empty, unlike the unit combos below.
            if (VentanaConfigurarApagadoAutomatico.comGrupos.Items.Count > 0)
            {
                VentanaConfigurarApagadoAutomatico.comGrupos.SelectedIndex = 0;
            }

            if (dgGridViewVehicles.SelectedRows.Count == 0)
            {
                // As in the price window, SelectedIndex 0 throws when no vehicle row qualified.
                VentanaConfigurarApagadoAutomatico.comNoEconomicosApagadoAutomatico.SelectedIndex = 0;
                VentanaConfigurarApagadoAutomatico.comUnitIDApagadoAutomatico.SelectedIndex = 0;
            }
            else
            {
                if (dgGridViewVehicles["ExpiroUnidad", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
                {
                    VentanaConfigurarApagadoAutomatico.comNoEconomicosApagadoAutomatico.Text = Convert.ToString(dgGridViewVehicles["NumeroEconomico", dgGridViewVehicles.SelectedRows[0].Index].Value);
                    VentanaConfigurarApagadoAutomatico.comUnitIDApagadoAutomatico.Text = dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                }
                else
                {
                    VentanaConfigurarApagadoAutomatico.comNoEconomicosApagadoAutomatico.SelectedIndex = 0;
                    VentanaConfigurarApagadoAutomatico.comUnitIDApagadoAutomatico.SelectedIndex = 0;
                }
            }

            // Save is disabled and every schedule control is reset to its first item and disabled
            // each time the window opens; the search handler returns them to this same state.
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

            // Hidden here, so the save and search handlers take their single-unit path (unit ID
            // filled, group field empty) until it is shown.
            VentanaConfigurarApagadoAutomatico.comGrupos.Visible = false;

            //solo si la clase esta configurada para trabajar solo con IDs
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
            // Any other IDUtilizado value falls back to the unit ID combo.
            if (GlobalClass.IDUtilizado != "NumeroEconomico" && GlobalClass.IDUtilizado != "Vehicle_ID")
            {
                VentanaConfigurarApagadoAutomatico.comNoEconomicosApagadoAutomatico.Visible = false;
                VentanaConfigurarApagadoAutomatico.comUnitIDApagadoAutomatico.Visible = true;
            }

            // Modal; the save and search handlers run while it is open.
            VentanaConfigurarApagadoAutomatico.ShowDialog();
        }

        private void cmdGuardarApagadoAutomatico_Click(object sender, EventArgs e)
        {
            bool bolIsValid = true;

            // Clears highlights from a previous attempt.
            VentanaConfigurarApagadoAutomatico.comHoraApagado.BackColor = Color.Empty;
            VentanaConfigurarApagadoAutomatico.comMinutosApagado.BackColor = Color.Empty;
            VentanaConfigurarApagadoAutomatico.comHoraEncendido.BackColor = Color.Empty;
            VentanaConfigurarApagadoAutomatico.comMinutosEncendido.BackColor = Color.Empty;

            if (VentanaConfigurarApagadoAutomatico.chkApagadoAutomatico.Checked)
            {
                // Checked only when power-off is enabled: identical off and on times, hour and
                // minute both, are rejected and all four combos turn yellow, e.g. 22:00/22:00 is
                // rejected while 22:00/06:00 passes.
                if (VentanaConfigurarApagadoAutomatico.comHoraApagado.Text == VentanaConfigurarApagadoAutomatico.comHoraEncendido.Text)
                {
                    if (VentanaConfigurarApagadoAutomatico.comMinutosApagado.Text == VentanaConfigurarApagadoAutomatico.comMinutosEncendido.Text)
                    {
                        VentanaConfigurarApagadoAutomatico.comHoraApagado.BackColor = Color.Yellow;
                        VentanaConfigurarApagadoAutomatico.comMinutosApagado.BackColor = Color.Yellow;
                        VentanaConfigurarApagadoAutomatico.comHoraEncendido.BackColor = Color.Yellow;
                        VentanaConfigurarApagadoAutomatico.comMinutosEncendido.BackColor = Color.Yellow;
                        bolIsValid = false;
                    }
                }
            }

            if (bolIsValid)
            {
                // Builds AAA|user|password|unit|flag|group|off|on| , where unit and group are
                // mutually exclusive by comGrupos.Visible; e.g. unit 1001 enabled from 22:30 to
                // 06:00 gives "AAA|u|p|1001|1||22:30|06:00|".
                strComando = "AAA|";
                strComando = strComando + Usuario.UserID + "|"; //userID
                strComando = strComando + Usuario.Password + "|";  //password
                if (VentanaConfigurarApagadoAutomatico.comGrupos.Visible)
                {
                    strComando = strComando + "" + "|"; //vehicleID unitario
                }
                else
                {
                    strComando = strComando + VentanaConfigurarApagadoAutomatico.comUnitIDApagadoAutomatico.Text + "|"; //vehicleID unitario
                }
                if (VentanaConfigurarApagadoAutomatico.chkApagadoAutomatico.Checked)
                {
                    strComando = strComando + "1" + "|"; //activar
                }
                else
                {
                    strComando = strComando + "0" + "|"; //desactivar
                }
                if (VentanaConfigurarApagadoAutomatico.comGrupos.Visible)
                {
                    strComando = strComando + VentanaConfigurarApagadoAutomatico.comGrupos.Text + "|"; //grupo
                }
                else
                {
                    strComando = strComando + "" + "|"; //grupo
                }
                // An empty hour or minute sends an empty field instead of a partial time such as
                // "22:".
                if (VentanaConfigurarApagadoAutomatico.comHoraApagado.Text == "" || VentanaConfigurarApagadoAutomatico.comMinutosApagado.Text == "")
                {
                    strComando = strComando + "" + "|"; //hora apagado
                }
                else
                {
                    strComando = strComando + VentanaConfigurarApagadoAutomatico.comHoraApagado.Text + ":" + VentanaConfigurarApagadoAutomatico.comMinutosApagado.Text + "|"; //hora apagado
                }
                if (VentanaConfigurarApagadoAutomatico.comHoraEncendido.Text == "" || VentanaConfigurarApagadoAutomatico.comMinutosEncendido.Text == "")
                {
                    strComando = strComando + "" + "|"; //hora encendido
                }
                else
                {
                    strComando = strComando + VentanaConfigurarApagadoAutomatico.comHoraEncendido.Text + ":" + VentanaConfigurarApagadoAutomatico.comMinutosEncendido.Text + "|"; //hora encendido
                }

                // Send and log happen only when CtlState is 7; otherwise nothing is sent and no
                // feedback appears.
                if (objWinsock.CtlState == 7)
                {
                    objWinsock.SendData(strComando);

                    dgGridViewCommands.Rows.Add();
                    dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
                    dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Actualizando apagado automatico...";
                    try
                    {
                        dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
                    }
                    catch { }
                }
            }
        }

        private void cmdBuscarConfiguracionApagadoAutomatico_Click(object sender, EventArgs e)
        {
            // Returns the window to its opening state before a new query, so stale settings from
            // the previous unit are not shown.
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

            // The guard checks the unit combo's text even on the group path; with empty unit text
            // nothing is sent, though the log row below is still added.
            if (VentanaConfigurarApagadoAutomatico.comUnitIDApagadoAutomatico.Text != "")
            {
                // Builds OAA|user|password|unit|group| , e.g. "OAA|u|p|1001||" for one unit or
                // "OAA|u|p||Group1|" when the group combo is visible.
                strComando = "OAA|";
                strComando = strComando + Usuario.UserID + "|"; //userID
                strComando = strComando + Usuario.Password + "|";  //password
                if (!VentanaConfigurarApagadoAutomatico.comGrupos.Visible)
                {
                    strComando = strComando + VentanaConfigurarApagadoAutomatico.comUnitIDApagadoAutomatico.Text + "|"; //vehicleID unitario
                    strComando = strComando + "" + "|"; //grupo
                }
                else
                {
                    strComando = strComando + "" + "|"; //vehicleID unitario
                    strComando = strComando + VentanaConfigurarApagadoAutomatico.comGrupos.Text + "|"; //grupo
                }

                if (objWinsock.CtlState == 7)
                {
                    objWinsock.SendData(strComando);
                }
            }

            // Logged whether or not the query was sent; any GlobalClass.Idioma value other than
            // "Spanish" gets English.
            dgGridViewCommands.Rows.Add();
            dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();

            if (GlobalClass.Idioma == "Spanish") { dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Buscando configuracion de apagado automatico..."; }
            else { dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Searching for auto power off settings..."; }

            try
            {
                dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
            }
            catch { }
        }

        private void cmdTrafico_Click(object sender, EventArgs e)
        {
            // Passes "toggleTraffic" to executeScript, the same helper the geofence centring uses,
            // so each click flips the state.
            executeScript("toggleTraffic");
        }

        #endregion

        #region Metodos



        #endregion
    }
}
