/*
 * Builds and runs the geofence dialogs of the main form: schedules, route assignment and geofence
 * alarms, plus deleting alarms. Each dialog is filled from the form's vehicle and zone grids,
 * showing only units whose ExpiroUnidad cell is "1". Alarm create and delete requests are
 * fixed-width text commands sent over the Winsock control, and each is logged in the command grid.
 * Bulk work runs on a background thread that reaches the grids only through Invoke, sleeping
 * between sends. Live monitoring is paused while the schedule and route dialogs are open, and
 * polling timers are restarted after a bulk delete.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Threading;
using SyraRen.NET.Clases;

namespace SyraRen.NET
{
    [System.Runtime.InteropServices.ComVisible(true)]

    public partial class frmMainMenu : Form
    {
        #region Declaraciones/Miembros

        /// <summary>
        /// Dialog references are fields so the button handlers wired to them, and the delete worker
        /// thread, can reach their controls after the opening method has returned.
        /// </summary>
        private frmAddGeoFenceAlarm VentanaAlarmasGeoCerca;
        private frmAsignarRuta VentanaAsignarRuta;
        private frmProgramarHorarioGeoCerca VentanaProgramarHorarioGeoCercas;
        private frmAdministrarAlarmasGeoCercas VentanaAdministrarAlarmasGeoCercas;
        /// <summary>
        /// Holds the most recent background worker for alarm creation or deletion; each new job
        /// replaces the reference without waiting for the previous one.
        /// </summary>
        private Thread MyThread;
        /// <summary>
        /// Only touched here to be aborted before the alarm dialog opens.
        /// </summary>
        private Thread ThreadFVI;

        #endregion

        #region Metodos

        #region Acciones dropdown
        #region Geocercas / Horarios
        private void mnuHorariosGeoCercas_Click(object sender, EventArgs e)
        {
            // Live monitoring is paused while the modal dialog is open and resumed after
            // ShowDialog returns. The early returns for an empty list resume it before returning.
            DetenerMonitoreoVivo();
            // A new dialog is created on every click, so the Click handlers attached below never
            // pile up on one instance.
            VentanaProgramarHorarioGeoCercas = new frmProgramarHorarioGeoCerca();

            #region Combo Unidades
            for (int i = 0; i <= (dgGridViewVehicles.RowCount - 1); i++)
            {
                // Only rows whose ExpiroUnidad cell is exactly "1" are offered. All four combos
                // get one item per such row, so they stay index-aligned and equally long.
                if (dgGridViewVehicles["ExpiroUnidad", i].Value.ToString() == "1")
                {
                    VentanaProgramarHorarioGeoCercas.comUnitID.Items.Add(dgGridViewVehicles["Vehicle_ID", i].Value.ToString());
                    VentanaProgramarHorarioGeoCercas.comNoEconomicos.Items.Add(dgGridViewVehicles["NumeroEconomico", i].Value.ToString());
                    VentanaProgramarHorarioGeoCercas.comUnitID2.Items.Add(dgGridViewVehicles["Vehicle_ID", i].Value.ToString());
                    VentanaProgramarHorarioGeoCercas.comNoEconomicos2.Items.Add(dgGridViewVehicles["NumeroEconomico", i].Value.ToString());
                }
            }
            // If no unit passed the filter, all four combos are empty. The method warns in the
            // configured language, resumes monitoring and leaves without showing the dialog.
            if (VentanaProgramarHorarioGeoCercas.comUnitID.Items.Count == 0)
            {
                if (GlobalClass.Idioma == "Spanish")
                {
                    MessageBox.Show("No existen unidades disponibles.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("Unable to find any unit.", "Stop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                IniciarMonitoreoVivo();
                return;
            }
            #endregion

            #region Combo Zonas
            for (int i = 0; i <= (dgGridViewZonas.RowCount - 1); i++)
            {
                // Zones of type "ROU" are excluded here and are instead listed by the
                // route-assignment dialog.
                if (dgGridViewZonas["TipoZona", i].Value.ToString() != "ROU")
                {
                    VentanaProgramarHorarioGeoCercas.comZonas.Items.Add(dgGridViewZonas["Zona", i].Value.ToString());
                }
            }
            if (VentanaProgramarHorarioGeoCercas.comZonas.Items.Count == 0)
            {
                if (GlobalClass.Idioma == "Spanish")
                {
                    MessageBox.Show("No existen Geo-Cercas disponibles.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("Unable to find any Geo-Fence.", "Stop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                IniciarMonitoreoVivo();
                return;
            }
            // Safe because the empty case has already returned, so at least one zone exists.
            VentanaProgramarHorarioGeoCercas.comZonas.SelectedIndex = 0;
            #endregion

            // These handlers live on the main form and run while ShowDialog blocks below, reading
            // the dialog through the field.
            VentanaProgramarHorarioGeoCercas.cmdAceptar.Click += new EventHandler(cmdAceptarProgramacionHorarioGeoCerca_Click);
            VentanaProgramarHorarioGeoCercas.cmdEliminar.Click += new EventHandler(cmdEliminarProgramacionHorarioGeoCerca_Click);
            VentanaProgramarHorarioGeoCercas.cmdCopiar.Click += new EventHandler(cmdCopiarHorarioGeoCerca_Click);
            VentanaProgramarHorarioGeoCercas.cmdEliminarHorario.Click += new EventHandler(cmdEliminarHorarioCompletoGeoCerca_Click);

            #region Si se utiliza THISVEHICLEID para identificar unidades
            // The three checks choose which pair of combos is visible. "Vehicle_ID" and any value
            // other than the two known ones both show the unit-ID combos. Only "NumeroEconomico"
            // shows the number combos.
            if (GlobalClass.IDUtilizado == "Vehicle_ID")
            {
                VentanaProgramarHorarioGeoCercas.comNoEconomicos.Visible = false;
                VentanaProgramarHorarioGeoCercas.comUnitID.Visible = true;
                VentanaProgramarHorarioGeoCercas.comNoEconomicos2.Visible = false;
                VentanaProgramarHorarioGeoCercas.comUnitID2.Visible = true;
            }
            #endregion

            #region Si se utiliza NumeroEconomico para identificar unidades
            if (GlobalClass.IDUtilizado == "NumeroEconomico")
            {
                VentanaProgramarHorarioGeoCercas.comNoEconomicos.Visible = true;
                VentanaProgramarHorarioGeoCercas.comUnitID.Visible = false;
                VentanaProgramarHorarioGeoCercas.comNoEconomicos2.Visible = true;
                VentanaProgramarHorarioGeoCercas.comUnitID2.Visible = false;
            }
            #endregion

            #region Si no se ha definido como identificar ninguno de los dos anteriores.
            if (GlobalClass.IDUtilizado != "NumeroEconomico" && GlobalClass.IDUtilizado != "Vehicle_ID")
            {
                VentanaProgramarHorarioGeoCercas.comNoEconomicos.Visible = false;
                VentanaProgramarHorarioGeoCercas.comUnitID.Visible = true;

                VentanaProgramarHorarioGeoCercas.comNoEconomicos2.Visible = false;
                VentanaProgramarHorarioGeoCercas.comUnitID2.Visible = true;
            }
            #endregion

            // Preselects the unit highlighted in the main grid. The NumeroEconomico cell is
            // null-checked, but the Vehicle_ID cell is read directly.
            if (dgGridViewVehicles.SelectedRows.Count > 0)
            {
                if (dgGridViewVehicles["NumeroEconomico", dgGridViewVehicles.SelectedRows[0].Index].Value != null)
                {
                    VentanaProgramarHorarioGeoCercas.comNoEconomicos.Text = dgGridViewVehicles["NumeroEconomico", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                }
                VentanaProgramarHorarioGeoCercas.comUnitID.Text = dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
            }

            // The second pair of combos is never empty here, because it was filled alongside
            // comUnitID, which has at least one item.
            VentanaProgramarHorarioGeoCercas.comNoEconomicos2.SelectedIndex = 0;
            VentanaProgramarHorarioGeoCercas.comUnitID2.SelectedIndex = 0;
            // Blocks until the dialog closes, so monitoring is resumed only afterwards.
            VentanaProgramarHorarioGeoCercas.ShowDialog();
            IniciarMonitoreoVivo();
        }
        #endregion

        #region Geocercas / Asignar Rutas
        private void mnuAsignarRutas_Click(object sender, EventArgs e)
        {
            // As with schedules, monitoring resumes when the dialog closes and also on
            // the early returns.
            DetenerMonitoreoVivo();
            VentanaAsignarRuta = new frmAsignarRuta();

            #region Unidades
            // Each qualifying vehicle becomes one row in the dialog's unit grid. The row is added
            // first, then its last index (RowCount - 1) is filled with ID and number.
            for (int i = 0; i <= (dgGridViewVehicles.RowCount - 1); i++)
            {
                if (dgGridViewVehicles["ExpiroUnidad", i].Value.ToString() == "1")
                {
                    VentanaAsignarRuta.dgGridViewUnidades.Rows.Add();
                    VentanaAsignarRuta.dgGridViewUnidades["UnitID", (VentanaAsignarRuta.dgGridViewUnidades.RowCount - 1)].Value = dgGridViewVehicles["Vehicle_ID", i].Value.ToString();
                    VentanaAsignarRuta.dgGridViewUnidades["NoEconomico", (VentanaAsignarRuta.dgGridViewUnidades.RowCount - 1)].Value = dgGridViewVehicles["NumeroEconomico", i].Value.ToString();
                }
            }
            if (VentanaAsignarRuta.dgGridViewUnidades.RowCount == 0)
            {
                if (GlobalClass.Idioma == "Spanish")
                {
                    MessageBox.Show("No existen unidades disponibles.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("Unable to find any unit.", "Stop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                IniciarMonitoreoVivo();
                return;
            }
            #endregion

            #region Rutas
            for (int i = 0; i <= (dgGridViewZonas.RowCount - 1); i++)
            {
                // Only zones typed "ROU" fill the route combo, the reverse of the schedule
                // dialog's filter.
                if (dgGridViewZonas["TipoZona", i].Value.ToString() == "ROU")
                {
                    VentanaAsignarRuta.comRutas.Items.Add(dgGridViewZonas["Zona", i].Value.ToString());
                }
            }
            if (VentanaAsignarRuta.comRutas.Items.Count == 0)
            {
                if (GlobalClass.Idioma == "Spanish")
                {
                    MessageBox.Show("No existen rutas disponibles.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("Unable to find any route.", "Stop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                IniciarMonitoreoVivo();
                return;
            }
            #endregion

            VentanaAsignarRuta.cmdOK.Click += new EventHandler(cmdSalvarAsignacionRuta_Click);
            VentanaAsignarRuta.cmdCargarRutas.Click += new EventHandler(cmdCargarRutas_Click);
            VentanaAsignarRuta.cmdEliminar.Click += new EventHandler(cmdEliminarAsignacionRuta_Click);

            VentanaAsignarRuta.ShowDialog();
            IniciarMonitoreoVivo();
        }
        #endregion

        #region Sección Geocercas
        private void mnuGeoCercas_Click(object sender, EventArgs e)
        {

            // Only switches the main tab control to the geofence page; no data is loaded here.
            tabControlPrincipal.SelectedTab = tabControlPrincipal.TabPages["tabPageGeocercas"];
        }
        #endregion

        #region Geocercas / Alarmas
        private void mnuAlarmasGeoCercas_Click(object sender, EventArgs e)
        {
            bool sinDatos = false;
            // Stops at the first vehicle row with a null ZonaBase by pushing i to RowCount, which
            // ends the loop.
            for (int i = 0; i <= (dgGridViewVehicles.RowCount - 1); i++)
            {
                if (dgGridViewVehicles["ZonaBase", i].Value == null)
                {
                    sinDatos = true;
                    i = (dgGridViewVehicles.RowCount);
                }
            }
            // When any unit lacks base-zone data, the dialog is not opened. The request from
            // ComandosTCP.GetZBD is sent only if CtlState is 7, and otherwise nothing is sent.
            // Either way this click ends here.
            if (sinDatos)
            {
                if (objWinsock.CtlState == 7)
                    objWinsock.SendData(Clases.ComandosTCP.GetZBD());
                return;
            }

            // The wait cursor is reset on each early exit and at the end of the method.
            Cursor.Current = Cursors.WaitCursor;
            if (dgGridViewVehicles.SelectedRows.Count == 0)
            {
                Cursor.Current = Cursors.Default;
                return;
            }

            // Counts units whose ExpiroUnidad is "1"; with none, the dialog would have nothing to
            // offer, so the method quits.
            int vehicleCount = 0;
            for (int i = 0; i <= (dgGridViewVehicles.RowCount - 1); i++)
            {
                if (dgGridViewVehicles["ExpiroUnidad", i].Value.ToString() == "1")
                {
                    vehicleCount++;
                }
            }
            if (vehicleCount == 0)
            {
                Cursor.Current = Cursors.Default;
                return;
            }

            // Cleared before the dialog opens, so a non-null value afterwards can only come from
            // this session and selects the group branch below.
            GlobalClass.ArrayGlobal1 = null;
            VentanaAlarmasGeoCerca = new frmAddGeoFenceAlarm();

            #region Datos de Unidades
            for (int i = 0; i <= (dgGridViewVehicles.RowCount - 1); i++)
            {
                if (dgGridViewVehicles["ExpiroUnidad", i].Value.ToString() == "1")
                {
                    VentanaAlarmasGeoCerca.comVehicle.Items.Add(dgGridViewVehicles["Vehicle_ID", i].Value.ToString());
                    // A null number is stored as an empty string so comNumeroEconomico keeps the
                    // same item count and order as comVehicle.
                    if (dgGridViewVehicles["NumeroEconomico", i].Value == null)
                        VentanaAlarmasGeoCerca.comNumeroEconomico.Items.Add("");
                    else
                        VentanaAlarmasGeoCerca.comNumeroEconomico.Items.Add(dgGridViewVehicles["NumeroEconomico", i].Value.ToString());
                }
            }
            if (dgGridViewVehicles.SelectedRows.Count == 0)
            {
                VentanaAlarmasGeoCerca.comNumeroEconomico.SelectedIndex = 0;
                VentanaAlarmasGeoCerca.comVehicle.SelectedIndex = 0;
            }
            else
            {
                // If the highlighted unit was filtered out of the combos, the first entry is
                // selected instead of the highlighted one.
                if (dgGridViewVehicles["ExpiroUnidad", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
                {
                    if (dgGridViewVehicles["NumeroEconomico", dgGridViewVehicles.SelectedRows[0].Index].Value != null)
                        VentanaAlarmasGeoCerca.comNumeroEconomico.Text = dgGridViewVehicles["NumeroEconomico", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                    VentanaAlarmasGeoCerca.comVehicle.Text = dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                }
                else
                {
                    VentanaAlarmasGeoCerca.comNumeroEconomico.SelectedIndex = 0;
                    VentanaAlarmasGeoCerca.comVehicle.SelectedIndex = 0;
                }
            }
            #endregion

            #region DataGridView Grupos
            // Every group in GlobalClass.Grupos becomes a row of type "Grupo". Rows are sorted by
            // name ascending and the first is preselected when any exist.
            foreach (Grupo g in GlobalClass.Grupos)
            {
                VentanaAlarmasGeoCerca.dgGridViewGrupos.Rows.Add();
                VentanaAlarmasGeoCerca.dgGridViewGrupos["Grupo", VentanaAlarmasGeoCerca.dgGridViewGrupos.RowCount - 1].Value = g.Nombre;
                VentanaAlarmasGeoCerca.dgGridViewGrupos["Tipo", VentanaAlarmasGeoCerca.dgGridViewGrupos.RowCount - 1].Value = "Grupo";
            }
            VentanaAlarmasGeoCerca.dgGridViewGrupos.Sort(VentanaAlarmasGeoCerca.dgGridViewGrupos.Columns["Grupo"], System.ComponentModel.ListSortDirection.Ascending);
            if (VentanaAlarmasGeoCerca.dgGridViewGrupos.RowCount > 0)
            {
                VentanaAlarmasGeoCerca.dgGridViewGrupos.Rows[0].Selected = true;
            }
            #endregion

            #region Datos de Zonas
            // Unlike the other dialogs, every zone is listed here, routes included.
            for (int i = 0; i <= (dgGridViewZonas.RowCount - 1); i++)
            {
                VentanaAlarmasGeoCerca.comZonas.Items.Add(dgGridViewZonas["Zona", i].Value.ToString());
            }
            #endregion

            // Reset so that only an "OK" written during this dialog session triggers the send
            // logic below.
            GlobalClass.GlobalVariable2 = "";
            try
            {
                // Any exception from aborting, for example when the thread was never created, is
                // swallowed.
                ThreadFVI.Abort();
            }
            catch { }

            VentanaAlarmasGeoCerca.ShowDialog();

            // After the dialog closes, the request is logged with the current time. RAC and RAD
            // get a message in the configured language; any other command leaves the Command_ cell
            // empty.
            if (GlobalClass.GlobalVariable2 == "OK")
            {
                #region Agregar Alarma Geocerca
                VentanaAdministrarAlarmasGeoCercas.panelMensajeEspera.Visible = true;
                VentanaAdministrarAlarmasGeoCercas.panelMensajeEspera.Refresh();
                VentanaAdministrarAlarmasGeoCercas.pictureBox1.Refresh();

                dgGridViewCommands.Rows.Add();
                dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = System.DateTime.Now.ToLongTimeString();
                if (GlobalClass.Comando == "RAC")
                {
                    if (GlobalClass.Idioma == "Spanish")
                    {
                        dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Solicitando creacion de alarma de Geo Cerca...";
                    }
                    else
                    {
                        dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Requesting Geo Fence alarm creation...";
                    }
                }
                if (GlobalClass.Comando == "RAD")
                {
                    if (GlobalClass.Idioma == "Spanish")
                    {
                        dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Solicitando eliminacion de alarma de Geo Cerca...";
                    }
                    else
                    {
                        dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Requesting Geo Fence alarm delete...";
                    }
                }
                // Scrolls the log to its newest row; a failure to scroll is ignored.
                try { dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1; }
                catch { }

                // Three ways to send. All units use one worker, and a unit list in ArrayGlobal1
                // uses another. Otherwise a single command is built and sent here on the UI
                // thread.
                if (GlobalClass.TodasUnidades)
                {
                    #region Toda Unidades
                    MyThread = new Thread(new ThreadStart(this.AgregarAlarmasGeocercas));
                    MyThread.Start();
                    #endregion
                }
                else if (GlobalClass.ArrayGlobal1 != null)
                {
                    #region Array unidades
                    MyThread = new Thread(new ThreadStart(this.AgregarAlarmasGeocercasGrupos));
                    MyThread.Start();
                    #endregion
                }
                else
                {
                    // Fixed-width record: command, then vehicle padded left to 6, zone to 50,
                    // event to 3 and phone to 15. Example: vehicle "123" becomes three spaces then
                    // "123".
                    strComando = GlobalClass.Comando;
                    strComando += GlobalClass.Vehicle.PadLeft(6, ' ');
                    strComando += GlobalClass.Zona.PadLeft(50, ' ');
                    strComando += GlobalClass.EventoAlarma.PadLeft(3, ' ');
                    strComando += GlobalClass.Telefono.PadLeft(15, ' ');
                    if (GlobalClass.EMail.Trim() == "")
                    {
                        GlobalClass.EMail = "";
                    }
                    else
                    {
                        GlobalClass.EMail = GlobalClass.EMail.Trim().Replace(";##", "") + ";##";
                    }
                    strComando += GlobalClass.EMail.PadRight(700, ' ');


                    // The command is sent only when CtlState is 7; otherwise it is dropped without
                    // notice, though the grid updates below still run.
                    if (objWinsock.CtlState == 7)
                        objWinsock.SendData(strComando);
                    // Reselects the vehicle stored in GlobalClass.VehicleIndex and scrolls to it
                    // only when that row is visible.
                    dgGridViewVehicles.Rows[GlobalClass.VehicleIndex].Selected = true;
                    if (dgGridViewVehicles.Rows[GlobalClass.VehicleIndex].Visible)
                        dgGridViewVehicles.FirstDisplayedScrollingRowIndex = GlobalClass.VehicleIndex;

                    VentanaAdministrarAlarmasGeoCercas.panelMensajeEspera.Visible = false;
                }
                #endregion
            }
            Cursor.Current = Cursors.Default;
        }
        #endregion
        #endregion

        #region Del grupo de geocercas
        private void cmdSCT_Click(object sender, EventArgs e)
        {
            // Opens an external web page in the default browser through the shell.
            Process.Start("https://app.sct.gob.mx/sibuac_internet/ControllerUI?action=cmdEscogeRuta");
        }

        private void splitContainerGeocercas_SplitterMoved(object sender, SplitterEventArgs e)
        {
            // Keeps the latest splitter position of the geofence panel in a global so it outlives
            // this event.
            GlobalClass.AltoPanelGeoCercas = e.SplitY;
        }
        #endregion

        #region Del grupo de unidades
        #endregion

        #region Del grupo de alarmas
        private void frmMainMenu_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+F moves focus to the unit search box and selects its text, so typing replaces
            // the previous search.
            if (e.Control)
            {
                if (e.KeyCode == Keys.F)
                {
                    ActiveControl = txtBuscarUnidad;
                    txtBuscarUnidad.SelectAll();
                }
            }
        }
        #endregion

        #region Socket
        private void objWinsock_Error(object sender, AxMSWinsockLib.DMSWinsockControlEvents_ErrorEvent e)
        {
            // A socket error only turns the connection status label red; nothing here reconnects
            // or retries.
            lblEstatusConexion.ForeColor = Color.Red;
        }
        #endregion

        #region Funciones alarmas geocercas 
        private void cmdEliminarAlarmaGeoCerca_Click(object sender, EventArgs e)
        {
            // Acts only when at least one row is highlighted; the English prompt is the default
            // and is replaced when the language is Spanish.
            if (VentanaAdministrarAlarmasGeoCercas.dgGridViewAlarmas.SelectedRows.Count > 0)
            {
                strMsg = "Are you sure you want to delete the selected alarms?";
                if (GlobalClass.Idioma == "Spanish")
                {
                    strMsg = "Esta seguro que desea eliminar las alarmas seleccionadas?";
                }
                if (MessageBox.Show(strMsg, "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    // The wait panel and its picture are refreshed at once so they paint before
                    // the worker thread starts.
                    VentanaAdministrarAlarmasGeoCercas.panelMensajeEspera.Visible = true;
                    VentanaAdministrarAlarmasGeoCercas.panelMensajeEspera.Refresh();
                    VentanaAdministrarAlarmasGeoCercas.pictureBox1.Refresh();
                    DetenerMonitoreoVivo();
                    MyThread = new Thread(new ThreadStart(this.EliminarAlarmasGeoCercas));
                    MyThread.Start();
                }
            }
        }

        /// <summary>
        /// Runs on a worker thread. Each UI read or write goes through Invoke, which is
        /// synchronous, so the captured loop variable i holds its current value inside each
        /// delegate.
        /// </summary>
        private void EliminarAlarmasGeoCercas()
        {
            bool selectedRows = false;
            bool enviar = false;
            // The row count is re-read through FilasAlarmas on every pass, because rows are
            // removed while looping.
            for (int i = 0; i <= (FilasAlarmas() - 1); i++)
            {
                Invoke((MethodInvoker)delegate
                {
                // Reset for each row, so a send happens only for a row whose Seleccionado cell is
                // true.
                enviar = false;
                if (VentanaAdministrarAlarmasGeoCercas.dgGridViewAlarmas["Seleccionado", i].Value != null && bool.Parse(VentanaAdministrarAlarmasGeoCercas.dgGridViewAlarmas["Seleccionado", i].Value.ToString()))
                {
                    selectedRows = true;
                    strComando = "RAD";
                    // Same field widths as the single create command, with "RAD" in front; the
                    // email field is padded left here rather than right.
                    strComando += VentanaAdministrarAlarmasGeoCercas.dgGridViewAlarmas["UnitID", i].Value.ToString().PadLeft(6, ' ');
                    strComando += VentanaAdministrarAlarmasGeoCercas.dgGridViewAlarmas["GeoCerca", i].Value.ToString().PadLeft(50, ' ');
                    strComando += VentanaAdministrarAlarmasGeoCercas.dgGridViewAlarmas["Evento", i].Value.ToString().PadLeft(3, ' ');
                    strComando += VentanaAdministrarAlarmasGeoCercas.dgGridViewAlarmas["Celular", i].Value.ToString().PadLeft(15, ' ');
                    strComando += VentanaAdministrarAlarmasGeoCercas.dgGridViewAlarmas["Email", i].Value.ToString().PadLeft(700, ' ');
                    enviar = objWinsock.CtlState == 7;
                }
                });
                if (enviar)
                {
                    // Waits 2.5 seconds between sends on the worker thread, so the UI stays
                    // responsive.
                    Thread.Sleep(2500);
                    Invoke((MethodInvoker)delegate
                    {
                        objWinsock.SendData(strComando);
                        // After removing row i, the decrement below makes the next pass check the
                        // same index. Example: with rows 0 to 2 and row 0 checked, row 0 is
                        // removed, the old row 1 becomes row 0, and the loop checks index 0 again.
                        VentanaAdministrarAlarmasGeoCercas.dgGridViewAlarmas.Rows.RemoveAt(i);
                    });
                    i--;
                }
            }
            Invoke((MethodInvoker)delegate
            {
            // When no checkbox was ticked, the single highlighted row is deleted instead, and only
            // if the socket is in state 7.
            if (!selectedRows)
            {
                strComando = "RAD";
                strComando += VentanaAdministrarAlarmasGeoCercas.dgGridViewAlarmas["UnitID", VentanaAdministrarAlarmasGeoCercas.dgGridViewAlarmas.SelectedRows[0].Index].Value.ToString().PadLeft(6, ' ');
                strComando += VentanaAdministrarAlarmasGeoCercas.dgGridViewAlarmas["GeoCerca", VentanaAdministrarAlarmasGeoCercas.dgGridViewAlarmas.SelectedRows[0].Index].Value.ToString().PadLeft(50, ' ');
                strComando += VentanaAdministrarAlarmasGeoCercas.dgGridViewAlarmas["Evento", VentanaAdministrarAlarmasGeoCercas.dgGridViewAlarmas.SelectedRows[0].Index].Value.ToString().PadLeft(3, ' ');
                strComando += VentanaAdministrarAlarmasGeoCercas.dgGridViewAlarmas["Celular", VentanaAdministrarAlarmasGeoCercas.dgGridViewAlarmas.SelectedRows[0].Index].Value.ToString().PadLeft(15, ' ');
                strComando += VentanaAdministrarAlarmasGeoCercas.dgGridViewAlarmas["Email", VentanaAdministrarAlarmasGeoCercas.dgGridViewAlarmas.SelectedRows[0].Index].Value.ToString().PadLeft(700, ' ');
                if (objWinsock.CtlState == 7)
                {
                    objWinsock.SendData(strComando);
                    VentanaAdministrarAlarmasGeoCercas.dgGridViewAlarmas.Rows.RemoveAt(VentanaAdministrarAlarmasGeoCercas.dgGridViewAlarmas.SelectedRows[0].Index);
                }
            }
            // The wait panel is hidden whether or not anything was sent.
            VentanaAdministrarAlarmasGeoCercas.panelMensajeEspera.Visible = false;
            });
            // Each timer is started through Invoke because the timers belong to the UI thread.
            Invoke((MethodInvoker)timerRequestData.Start);
            Invoke((MethodInvoker)timerChecarMensajes.Start);
            Invoke((MethodInvoker)timerChecarMensajesChofer.Start);
        }

        /// <summary>
        /// Reads RowCount on the UI thread; the local variable is assigned inside the synchronous
        /// Invoke before it is returned.
        /// </summary>
        private int FilasAlarmas()
        {
            int filas = 0;
            Invoke((MethodInvoker)delegate { filas = VentanaAdministrarAlarmasGeoCercas.dgGridViewAlarmas.RowCount; });
            return filas;
        }
        #endregion
        #endregion
    }
}
