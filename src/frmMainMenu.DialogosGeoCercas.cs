/*
 * Event handlers of the main form that open the geofence-schedule, route-assignment and
 * geofence-alarm dialogs, fill them from the vehicle and zone grids, and delete geofence alarms.
 * Each dialog is a new instance whose buttons are wired back to handlers on this form, so results
 * flow back through those handlers and through shared GlobalClass fields. For the alarm dialog
 * those fields are Comando, Vehicle, Zona, EventoAlarma, Telefono, EMail, TodasUnidades and
 * ArrayGlobal1. Requests go out through objWinsock as fixed-width strings assembled in the shared
 * strComando field. Longer batches run on MyThread, and deletion restarts the polling timers on
 * the UI thread when it finishes.
 */
using System;
using System.Threading;
using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing;
using System.Security.Principal;
using System.Linq;

using System.Reflection;
using System.Net.Http.Json;


using SyraRen.NET.Recursos;
using SyraRen.NET.Clases;

namespace SyraRen.NET
{
    public partial class frmMainMenu : Form
    {
        #region EVENTOS

        /// <summary>
        /// Builds a fresh schedule dialog on each click, so the handlers attached below belong to
        /// that instance only. Live monitoring is paused before the modal dialog is shown and
        /// resumed after it closes.
        /// </summary>
        private void mnuHorariosGeoCercas_Click(object sender, EventArgs e)
        {
            DetenerMonitoreoVivo();

            VentanaProgramarHorarioGeoCercas = new frmProgramarHorarioGeoCerca();
            
            
            //Cargar Combo de U
            for (int i = 0; i <= dgGridViewVehicles.RowCount - 1; i++)
            {
                // Only rows whose ExpiroUnidad cell is "1" are offered. Both combo pairs get the
                // same items in the same order, so list position i refers to the same unit in all
                // four combos.
                if (dgGridViewVehicles["ExpiroUnidad", i].Value.ToString() == "1")
                {
                    VentanaProgramarHorarioGeoCercas.comUnitID.Items.Add(dgGridViewVehicles["Vehicle_ID", i].Value.ToString());
                    VentanaProgramarHorarioGeoCercas.comNoEconomicos.Items.Add(Convert.ToString(dgGridViewVehicles["NumeroEconomico", i].Value));

                    VentanaProgramarHorarioGeoCercas.comUnitID2.Items.Add(dgGridViewVehicles["Vehicle_ID", i].Value.ToString());
                    VentanaProgramarHorarioGeoCercas.comNoEconomicos2.Items.Add(Convert.ToString(dgGridViewVehicles["NumeroEconomico", i].Value));
                }
            }

            // Returns before showing the dialog when no unit qualifies. This check also guarantees
            // the SelectedIndex = 0 assignments further down have an item to select.
            if (VentanaProgramarHorarioGeoCercas.comUnitID.Items.Count == 0)
            {
                Recursos.Mensajes.Mostrar("SIN_UNIDADES_DISPONIBLES", MessageBoxIcon.Error);
                IniciarMonitoreoVivo();
                return;
            }

            //Cargar Combo de Geocercas
            for (int i = 0; i <= dgGridViewZonas.RowCount - 1; i++)
            {
                // Every zone whose TipoZona is not "ROU" goes into this list. The route dialog
                // below takes exactly the complementary set.
                if (dgGridViewZonas["TipoZona", i].Value.ToString() != "ROU")
                {
                    VentanaProgramarHorarioGeoCercas.comZonas.Items.Add(dgGridViewZonas["Zona", i].Value.ToString());
                }
            }

            if (VentanaProgramarHorarioGeoCercas.comZonas.Items.Count == 0)
            {
                Recursos.Mensajes.Mostrar("SIN_GEOCERCAS_DISPONIBLES", MessageBoxIcon.Error);
                IniciarMonitoreoVivo();
                return;
            }
            VentanaProgramarHorarioGeoCercas.comZonas.SelectedIndex = 0;


            // The handlers live on this form, so they can read the dialog's controls and reach
            // objWinsock when the user presses the dialog's buttons.
            VentanaProgramarHorarioGeoCercas.cmdAceptar.Click += new EventHandler(cmdAceptarProgramacionHorarioGeoCerca_Click);
            VentanaProgramarHorarioGeoCercas.cmdEliminar.Click += new EventHandler(cmdEliminarProgramacionHorarioGeoCerca_Click);
            VentanaProgramarHorarioGeoCercas.cmdCopiar.Click += new EventHandler(cmdCopiarHorarioGeoCerca_Click);
            VentanaProgramarHorarioGeoCercas.cmdEliminarHorario.Click += new EventHandler(cmdEliminarHorarioCompletoGeoCerca_Click);

            // IDUtilizado decides whether units are shown by Vehicle_ID or by NumeroEconomico. Any
            // value other than the two recognised ones falls back to the Vehicle_ID view, the same
            // as "Vehicle_ID".
            if (GlobalClass.IDUtilizado == "Vehicle_ID")
            { //Muestra solo el Vehicle_ID

                VentanaProgramarHorarioGeoCercas.comNoEconomicos.Visible = false;
                VentanaProgramarHorarioGeoCercas.comUnitID.Visible = true;

                VentanaProgramarHorarioGeoCercas.comNoEconomicos2.Visible = false;
                VentanaProgramarHorarioGeoCercas.comUnitID2.Visible = true;

            }

            if (GlobalClass.IDUtilizado == "NumeroEconomico")
            {//Muestra solo el NUMERO ECONOMICO
                VentanaProgramarHorarioGeoCercas.comNoEconomicos.Visible = true;
                VentanaProgramarHorarioGeoCercas.comUnitID.Visible = false;

                VentanaProgramarHorarioGeoCercas.comNoEconomicos2.Visible = true;
                VentanaProgramarHorarioGeoCercas.comUnitID2.Visible = false;
            }

            if (GlobalClass.IDUtilizado != "NumeroEconomico" && GlobalClass.IDUtilizado != "Vehicle_ID")
            {

                VentanaProgramarHorarioGeoCercas.comNoEconomicos.Visible = false;
                VentanaProgramarHorarioGeoCercas.comUnitID.Visible = true;

                VentanaProgramarHorarioGeoCercas.comNoEconomicos2.Visible = false;
                VentanaProgramarHorarioGeoCercas.comUnitID2.Visible = true;
            }

            // Preselects the unit that is highlighted in the main grid. The NumeroEconomico cell
            // is null-checked because it may be empty, while Vehicle_ID is always read.
            if (dgGridViewVehicles.SelectedRows.Count > 0)
            {
                if(dgGridViewVehicles["NumeroEconomico", dgGridViewVehicles.SelectedRows[0].Index].Value != null)
                {
                    VentanaProgramarHorarioGeoCercas.comNoEconomicos.Text = dgGridViewVehicles["NumeroEconomico", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();


                }
                VentanaProgramarHorarioGeoCercas.comUnitID.Text = dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
            }

            // The second combo pair always starts at the first unit. That is safe because these
            // combos were filled alongside comUnitID, which was checked to be non-empty.
            VentanaProgramarHorarioGeoCercas.comNoEconomicos2.SelectedIndex = 0;
            VentanaProgramarHorarioGeoCercas.comUnitID2.SelectedIndex = 0;

           

            VentanaProgramarHorarioGeoCercas.ShowDialog();
            IniciarMonitoreoVivo();
        }

        /// <summary>
        /// Lists qualifying units as rows in the dialog's grid and routes (TipoZona "ROU") in its
        /// combo. It attaches the save, load and delete handlers, then shows the dialog with live
        /// monitoring paused.
        /// </summary>
        private void mnuAsignarRutas_Click(object sender, EventArgs e)
        {
            DetenerMonitoreoVivo();
            VentanaAsignarRuta = new frmAsignarRuta();

            //Cargar Combo de Unidades
            for (int i = 0; i <= dgGridViewVehicles.RowCount - 1; i++)
            {
                if (dgGridViewVehicles["ExpiroUnidad", i].Value.ToString() == "1")
                {
                    // Each qualifying unit appends a row and fills its last row. RowCount - 1
                    // therefore always addresses the row just added.
                    VentanaAsignarRuta.dgGridViewUnidades.Rows.Add();
                    VentanaAsignarRuta.dgGridViewUnidades["UnitID", VentanaAsignarRuta.dgGridViewUnidades.RowCount - 1].Value = (dgGridViewVehicles["Vehicle_ID", i].Value.ToString());
                    VentanaAsignarRuta.dgGridViewUnidades["NoEconomico", VentanaAsignarRuta.dgGridViewUnidades.RowCount - 1].Value = (Convert.ToString(dgGridViewVehicles["NumeroEconomico", i].Value));
                }
            }
            if (VentanaAsignarRuta.dgGridViewUnidades.RowCount == 0)
            {
                Recursos.Mensajes.Mostrar("SIN_UNIDADES_DISPONIBLES", MessageBoxIcon.Error);
                IniciarMonitoreoVivo();
                return;
            }

            //Cargar Combo de Rutas
            for (int i = 0; i <= dgGridViewZonas.RowCount - 1; i++)
            {
                if (dgGridViewZonas["TipoZona", i].Value.ToString() == "ROU")
                {
                    VentanaAsignarRuta.comRutas.Items.Add(dgGridViewZonas["Zona", i].Value.ToString());
                }
            }

            // Returns without opening the dialog when no zone is of type "ROU".
            if (VentanaAsignarRuta.comRutas.Items.Count == 0)
            {
                Recursos.Mensajes.Mostrar("SIN_RUTAS_DISPONIBLES", MessageBoxIcon.Error);
                IniciarMonitoreoVivo();
                return;
            }
            VentanaAsignarRuta.cmdOK.Click += new EventHandler(cmdSalvarAsignacionRuta_Click);
            VentanaAsignarRuta.cmdCargarRutas.Click += new EventHandler(cmdCargarRutas_Click);
            VentanaAsignarRuta.cmdEliminar.Click += new EventHandler(cmdEliminarAsignacionRuta_Click);
            VentanaAsignarRuta.ShowDialog();
            IniciarMonitoreoVivo();
        }

        private void mnuGeoCercas_Click(object sender, EventArgs e)
        {
            tabControlPrincipal.SelectedTab = tabControlPrincipal.TabPages["tabPageGeocercas"];
        }

        /// <summary>
        /// Opens the add-alarm dialog and, on confirmation, sends RAC or RAD requests for one unit,
        /// for all units, or for the units of a group. The wait cursor is set before the checks,
        /// and each early return restores the default cursor.
        /// </summary>
        private void mnuAlarmasGeoCercas_Click(object sender, EventArgs e)
        {
            // If any vehicle row still lacks a ZonaBase value, the method requests that data and
            // returns without opening the dialog. The dialog therefore opens only on a later
            // click, once every row has ZonaBase.
            bool GetZonasBase = false;
            for (int i = 0; i <= dgGridViewVehicles.RowCount - 1; i++)
            {
                if (dgGridViewVehicles["ZonaBase", i].Value == null)
                {
                    GetZonasBase = true;
                    // Setting i to RowCount ends the loop at the first null, because one missing
                    // value is enough to trigger the request.
                    i = dgGridViewVehicles.RowCount;
                }
            }
            if (GetZonasBase)
            {
                // The GetZBD request is sent only while CtlState equals 7. In any other state it
                // is skipped, but the method still returns.
                if (objWinsock.CtlState == 7) { objWinsock.SendData(ComandosTCP.GetZBD()); }
                return;
            }

            Cursor.Current = Cursors.WaitCursor;

            if (dgGridViewVehicles.SelectedRows.Count == 0)
            {
                Cursor.Current = Cursors.Default;
                return;
            }

            // Counts the units whose ExpiroUnidad is "1". If none qualify, the dialog would have
            // empty combos, so the method stops here.
            int VehculosDisponibles = 0;
            for (int i = 0; i <= dgGridViewVehicles.RowCount - 1; i++)
            {
                if (dgGridViewVehicles["ExpiroUnidad", i].Value.ToString() == "1")
                {
                    VehculosDisponibles += 1;
                }
            }
            if (VehculosDisponibles == 0)
            {
                Cursor.Current = Cursors.Default;
                return;
            }

            //Inicializar Globales
            GlobalClass.ArrayGlobal1 = null;

            //Cargar Combo de Unidades y NoEconomicos
            VentanaAlarmasGeoCerca = new frmAddGeoFenceAlarm();
            for (int i = 0; i <= dgGridViewVehicles.RowCount - 1; i++)
            {
                if (dgGridViewVehicles["ExpiroUnidad", i].Value.ToString() == "1")
                {
                    VentanaAlarmasGeoCerca.comVehicle.Items.Add(dgGridViewVehicles["Vehicle_ID", i].Value.ToString());

                    // A unit with no NumeroEconomico still adds an empty entry. This keeps
                    // comNumeroEconomico index-aligned with comVehicle.
                    if (dgGridViewVehicles["NumeroEconomico", i].Value == null)
                    {
                        VentanaAlarmasGeoCerca.comNumeroEconomico.Items.Add("");
                    }
                    else
                    {
                        VentanaAlarmasGeoCerca.comNumeroEconomico.Items.Add(dgGridViewVehicles["NumeroEconomico", i].Value.ToString());
                    }
                }
            }
            if (dgGridViewVehicles.SelectedRows.Count == 0)
            {
                VentanaAlarmasGeoCerca.comNumeroEconomico.SelectedIndex = 0;
                VentanaAlarmasGeoCerca.comVehicle.SelectedIndex = 0;
            }
            else if (dgGridViewVehicles["ExpiroUnidad", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
            {
                VentanaAlarmasGeoCerca.comNumeroEconomico.Text = Convert.ToString(dgGridViewVehicles["NumeroEconomico", dgGridViewVehicles.SelectedRows[0].Index].Value);
                VentanaAlarmasGeoCerca.comVehicle.Text = dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();

            }
            else
            {
                VentanaAlarmasGeoCerca.comNumeroEconomico.SelectedIndex = 0;
                VentanaAlarmasGeoCerca.comVehicle.SelectedIndex = 0;
            }

            // Each entry of GlobalClass.Grupos becomes a row tagged "Grupo". Rows are sorted by
            // name, and the first one is selected when any exist.
            foreach (Grupo grupo in GlobalClass.Grupos)
            {
                VentanaAlarmasGeoCerca.dgGridViewGrupos.Rows.Add();
                VentanaAlarmasGeoCerca.dgGridViewGrupos["Grupo", VentanaAlarmasGeoCerca.dgGridViewGrupos.RowCount - 1].Value = grupo.Nombre;
                VentanaAlarmasGeoCerca.dgGridViewGrupos["Tipo", VentanaAlarmasGeoCerca.dgGridViewGrupos.RowCount - 1].Value = "Grupo";
            }
            VentanaAlarmasGeoCerca.dgGridViewGrupos.Sort(VentanaAlarmasGeoCerca.dgGridViewGrupos.Columns["Grupo"], System.ComponentModel.ListSortDirection.Ascending);
            if (VentanaAlarmasGeoCerca.dgGridViewGrupos.RowCount > 0)
            {
                VentanaAlarmasGeoCerca.dgGridViewGrupos.Rows[0].Selected = true;
            }

            //Cargar Combo de Zonas
            for (int i = 0; i <= dgGridViewZonas.RowCount - 1; i++)
            {
                // All zones are offered here, routes included, unlike the schedule dialog, which
                // leaves out type "ROU".
                VentanaAlarmasGeoCerca.comZonas.Items.Add(dgGridViewZonas["Zona", i].Value.ToString());
            }

            // Reset before the dialog opens. The send path runs only if GlobalVariable2 reads "OK"
            // after the dialog closes, so a closed or cancelled dialog sends nothing.
            GlobalClass.GlobalVariable2 = "";

            // Any exception from aborting ThreadFVI is swallowed, and the dialog opens regardless.
            try
            {
                ThreadFVI.Abort();
            }
            catch
            {
            }
            VentanaAlarmasGeoCerca.ShowDialog();
            if (GlobalClass.GlobalVariable2 == "OK")
            {
                // Shows and repaints the waiting panel at once so it is visible before the
                // possibly long send below starts.
                VentanaAdministrarAlarmasGeoCercas.panelMensajeEspera.Visible = true;
                VentanaAdministrarAlarmasGeoCercas.panelMensajeEspera.Refresh();
                VentanaAdministrarAlarmasGeoCercas.pictureBox1.Refresh();
                // Logs the request in the commands grid with the local time. The text depends on
                // GlobalClass.Comando: RAC is logged as a creation and RAD as a deletion.
                dgGridViewCommands.Rows.Add();
                dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
                if (GlobalClass.Comando == "RAC")
                {
                    dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = Recursos.TextosApp.Get("CMD_REQUESTING_GEO_FENCE_ALARM_CREATION");
                }
                if (GlobalClass.Comando == "RAD")
                {
                    dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = Recursos.TextosApp.Get("CMD_REQUESTING_GEO_FENCE_ALARM_DELETE");
                }
                try
                {
                    // Scrolls the log to its newest row. A failure to scroll is ignored.
                    dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
                }
                catch
                {
                }
                // TodasUnidades takes priority over a group list. The single-unit command is built
                // only when neither is set.
                if (GlobalClass.TodasUnidades)
                {
                    MyThread = new Thread(AgregarAlarmasGeocercas);
                    MyThread.Start();
                }
                else if (GlobalClass.ArrayGlobal1 != null) //Agregar geocercas a unidades dentro de un grupo
                {
                    MyThread = new Thread(AgregarAlarmasGeocercasGrupos);
                    MyThread.Start();
                }
                else
                {
                    // Fixed-width layout: command, unit ID left-padded to 6, zone to 50, event to
                    // 3, phone to 15, then e-mail right-padded to 700. For example, unit "42"
                    // becomes four spaces followed by "42".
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
                    // The command is sent only while CtlState equals 7. In any other state
                    // strComando is built but never sent.
                    if (objWinsock.CtlState == 7) { objWinsock.SendData(strComando); }
                    // Reselects the unit the request was made for and scrolls to it only if its
                    // row is visible.
                    dgGridViewVehicles.Rows[GlobalClass.VehicleIndex].Selected = true;
                    if (dgGridViewVehicles.Rows[GlobalClass.VehicleIndex].Visible)
                    {
                        dgGridViewVehicles.FirstDisplayedScrollingRowIndex = GlobalClass.VehicleIndex;
                    }
                    // In this single-unit branch the send happens synchronously, so the waiting
                    // panel is hidden here.
                    VentanaAdministrarAlarmasGeoCercas.panelMensajeEspera.Visible = false;
                }
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Sends, one after another, the geofence alarm commands that the alarm dialog left in
        /// GlobalClass.ArrayGlobal1 for all units, pausing three seconds after each so the server
        /// is not flooded, then hides the wait panel of the alarms window. Runs on MyThread.
        /// </summary>
        private void AgregarAlarmasGeocercas()
        {
            for (int i = 0; i <= GlobalClass.ArrayGlobal1.Length - 1; i++)
            {
                if (objWinsock.CtlState == 7)
                {
                    objWinsock.SendData(GlobalClass.ArrayGlobal1[i]);
                }
                Thread.Sleep(3000);
            }

            if (VentanaAdministrarAlarmasGeoCercas != null && !VentanaAdministrarAlarmasGeoCercas.IsDisposed)
            {
                VentanaAdministrarAlarmasGeoCercas.panelMensajeEspera.Visible = false;
            }
        }

        /// <summary>
        /// Same as AgregarAlarmasGeocercas for the commands built per unit group, then clears
        /// GlobalClass.ArrayGlobal1 so a later single-unit request is not taken for a group one.
        /// </summary>
        private void AgregarAlarmasGeocercasGrupos()
        {
            AgregarAlarmasGeocercas();
            GlobalClass.ArrayGlobal1 = null;
        }

        private void cmdSCT_Click(object sender, EventArgs e)
        {
            // Opens an external web page with the system's default handler.
            Process.Start("https://app.sct.gob.mx/sibuac_internet/ControllerUI?action=cmdEscogeRuta"); 
            
        }

        private void cmdSCT_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://aplicaciones4.sct.gob.mx/sibuac_internet/ControllerUI?action=cmdEscogeRuta");
        }
       
        private void splitContainerGeocercas_SplitterMoved(object sender, SplitterEventArgs e)
        {
            // Records the splitter's new height in GlobalClass.AltoPanelGeoCercas.
            GlobalClass.AltoPanelGeoCercas = e.SplitY;
        }

        private void splitContainerUnidades_SplitterMoved(object sender, SplitterEventArgs e)
        {
            GlobalClass.AltoPanelUnidades = e.SplitY;
        }

        private void frmMainMenu_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+F moves focus to the unit search box and selects its text, so typing replaces
            // the previous search.
            if (e.Control && e.KeyCode == Keys.F)
            {
                this.ActiveControl = txtBuscarUnidad;
                txtBuscarUnidad.SelectAll();
            }
        }

        /// <summary>
        /// A socket error only recolours the status label red and sets its tooltip. It does not
        /// stop any timers or threads.
        /// </summary>
        private void objWinsock_Error(object sender, AxMSWinsockLib.DMSWinsockControlEvents_ErrorEvent e)
        {
            lblEstatusConexion.ForeColor = System.Drawing.Color.Red;
            lblEstatusConexion.ToolTipText = Recursos.TextosApp.Get("UI_CONEXION_PERDIDA");

        }

        /// <summary>
        /// Returns when no alarm row is selected. This guarantees the fallback in
        /// EliminarAlarmasGeoCercas can read SelectedRows[0].
        /// </summary>
        private void cmdEliminarAlarmaGeoCerca_Click(object sender, EventArgs e)
        {
            if (VentanaAdministrarAlarmasGeoCercas.dgGridViewAlarmas.SelectedRows.Count == 0)
            {
                return;
                
            }
            
            if (!Recursos.Mensajes.Confirmar("CONFIRMAR_ELIMINAR_ALARMAS"))
            {
                return;
            }
            
            // The panel is repainted at once so it shows before monitoring is paused and the
            // worker thread starts.
            VentanaAdministrarAlarmasGeoCercas.panelMensajeEspera.Visible = true;
            VentanaAdministrarAlarmasGeoCercas.panelMensajeEspera.Refresh();
            VentanaAdministrarAlarmasGeoCercas.pictureBox1.Refresh();
            DetenerMonitoreoVivo();
            MyThread = new Thread(EliminarAlarmasGeoCercas);
            MyThread.Start();
        }

        /// <summary>
        /// Runs on MyThread. Every row whose Seleccionado cell is true produces one RAD command
        /// with the same field widths used for creation. If no row is checked, only the highlighted
        /// row is deleted.
        /// </summary>
        private void EliminarAlarmasGeoCercas()
        {
            bool ElimnarAlarmsGeocercas = false;
            for (int i = 0; i <= VentanaAdministrarAlarmasGeoCercas.dgGridViewAlarmas.RowCount - 1; i++)
            {
                // A null Seleccionado cell counts as unchecked, so bool.Parse is reached only for
                // cells that have a value.
                if (VentanaAdministrarAlarmasGeoCercas.dgGridViewAlarmas["Seleccionado", i].Value != null && bool.Parse(VentanaAdministrarAlarmasGeoCercas.dgGridViewAlarmas["Seleccionado", i].Value.ToString()))
                {
                    ElimnarAlarmsGeocercas = true;
                    strComando = "RAD";
                    strComando += VentanaAdministrarAlarmasGeoCercas.dgGridViewAlarmas["UnitID", i].Value.ToString().PadLeft(6, ' ');
                    strComando += VentanaAdministrarAlarmasGeoCercas.dgGridViewAlarmas["GeoCerca", i].Value.ToString().PadLeft(50, ' ');
                    strComando += VentanaAdministrarAlarmasGeoCercas.dgGridViewAlarmas["Evento", i].Value.ToString().PadLeft(3, ' ');
                    strComando += VentanaAdministrarAlarmasGeoCercas.dgGridViewAlarmas["Celular", i].Value.ToString().PadLeft(15, ' ');
                    strComando += VentanaAdministrarAlarmasGeoCercas.dgGridViewAlarmas["Email", i].Value.ToString().PadLeft(700, ' ');
                    if (objWinsock.CtlState == 7)
                    {
                        // Waits 2500 ms before each send in the batch, so consecutive RAD commands
                        // go out at least that far apart.
                        Thread.Sleep(2500);
                        objWinsock.SendData(strComando);
                        // After RemoveAt(i), the next row moves into index i. Decrementing i makes
                        // the loop examine that row instead of skipping it.
                        this.Invoke((MethodInvoker)(() => VentanaAdministrarAlarmasGeoCercas.dgGridViewAlarmas.Rows.RemoveAt(i)));
                        i -= 1;
                    }
                }
            }
            // The selected-row fallback runs only when no row was checked. When the socket's state
            // is not 7, no row is removed, and this fallback still does not run.
            if (!ElimnarAlarmsGeocercas)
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
                    this.Invoke((MethodInvoker)(() => VentanaAdministrarAlarmasGeoCercas.dgGridViewAlarmas.Rows.RemoveAt(VentanaAdministrarAlarmasGeoCercas.dgGridViewAlarmas.SelectedRows[0].Index)));
                }
            }
            this.Invoke((MethodInvoker)(() => VentanaAdministrarAlarmasGeoCercas.panelMensajeEspera.Visible = false));
            // The timers are started through Invoke so that Start runs on the form's UI thread
            // rather than on this worker thread.
            this.Invoke((MethodInvoker)timerRequestData.Start);
            this.Invoke((MethodInvoker)timerChecarMensajes.Start);
            this.Invoke((MethodInvoker)timerChecarMensajesChofer.Start);
        }
        #endregion
    }
}
