/*
 * Handles the trip-monitoring screen's buttons and socket events. Each trip action reads the row
 * of the first selected cell in dgGridViewViajes and opens a modal dialog pre-filled from that
 * row. When the dialog reports "OK" through static GlobalClass fields, the action sends a
 * pipe-delimited command over objWinsock. Because those shared fields carry results back from the
 * dialogs, they are cleared before each dialog opens and read after ShowDialog returns. Commands
 * are written only while CtlState is 7, the state the status timer shows as connected. The Error
 * and Close events start timerReconectar, which reconnects and then stops itself, while
 * timerEstatusSocket keeps the status labels current.
 */
using SyraRen.NET.Clases;
using SyraRen.NET.Recursos;
using System;

namespace SyraRen.NET {
    public partial class frmMonitoreoViajes : System.Windows.Forms.Form {

        public frmMonitoreoViajes() {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the texts of the active language, applies the saved column layout and the saved
        /// search field, and connects the window's own socket; the first trip request goes out
        /// from objWinsock_ConnectEvent.
        /// </summary>
        private void frmMonitoreoViajes_Load(object sender, EventArgs e) {
            Icon = new System.Drawing.Icon(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "App.ico"));
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            CheckForIllegalCrossThreadCalls = false;

            Text = TextosApp.Get("CREACIONVIAJES_TRIPS");
            label1.Text = TextosApp.Get("AGREGARGASTOVIAJE_DATE");
            label2.Text = TextosApp.Get("MONITOREOVIAJES_TO");
            label3.Text = TextosApp.Get("MONITOREOVIAJES_GROUP");
            label4.Text = TextosApp.Get("MONITOREOVIAJES_SEARCH");
            label5.Text = TextosApp.Get("MONITOREOVIAJES_TRIPS_WITH_ALERTS");
            cmdRefrescar.Text = TextosApp.Get("ASIGNARGEOCERCASRUTASREPARTO_REFRESH");
            cmdBuscarViaje.Text = TextosApp.Get("NUEVASOLICITUDTAXI_SEARCH");
            cmdFiltrarViajes.Text = TextosApp.Get("MONITOREOVIAJES_FILTER_UNITS");
            cmdCrearViaje.Text = TextosApp.Get("MONITOREOVIAJES_CREATE_TRIP");
            chkSinIniciar.Text = TextosApp.Get("VIAJE_SIN_INICIAR");
            chkATiempo.Text = TextosApp.Get("VIAJE_A_TIEMPO");
            chkRetrasados.Text = TextosApp.Get("VIAJE_RETRASADO");
            chkRetrasados25.Text = TextosApp.Get("MONITOREOVIAJES_DELAYED_25_MIN");
            chkCompletado.Text = TextosApp.Get("VIAJE_COMPLETADO");
            chkCancelado.Text = TextosApp.Get("VIAJE_CANCELADO");
            cmdIniciarViaje.Text = TextosApp.Get("MONITOREOVIAJES_START_TRIP");
            cmdTerminarViaje.Text = TextosApp.Get("MONITOREOVIAJES_END_TRIP");
            cmdActualizarEstatusViaje.Text = TextosApp.Get("MONITOREOVIAJES_UPDATE_STATUS");
            cmdEditarViaje.Text = TextosApp.Get("MONITOREOVIAJES_EDIT_TRIP");
            cmdAgregarGasto.Text = TextosApp.Get("MONITOREOVIAJES_ADD_EXPENSE");
            cmdEliminarViaje.Text = TextosApp.Get("MONITOREOVIAJES_DELETE_TRIP");
            cmdDetallesViaje.Text = TextosApp.Get("MONITOREOVIAJES_TRIP_DETAILS");
            cmdTemperatura.Text = TextosApp.Get("MONITOREOVIAJES_TEMPERATURE");
            cmdCompartir.Text = TextosApp.Get("MONITOREOVIAJES_SHARE");
            cmdImportarViajes.Text = TextosApp.Get("MONITOREOVIAJES_IMPORT_TRIPS");
            cmdMapa.Text = TextosApp.Get("MONITOREOVIAJES_MAP");
            // Every column but the alert icon has a header key made of its name, e.g.
            // MONITOREOVIAJES_COL_VIAJEID.
            foreach (System.Windows.Forms.DataGridViewColumn columna in dgGridViewViajes.Columns) {
                if (columna.HeaderText != "") {
                    columna.HeaderText = TextosApp.Get("MONITOREOVIAJES_COL_" + columna.Name.ToUpper());
                }
            }

            comCampoFiltro.Text = Configuracion.CampoFiltroViajes;
            CargarLayoutColumnas();
            guardarConfiguracionGrid = true;

            lblEstatus.Text = TextosApp.Get("ADMINISTRARGRUPOS_CONECTING_PLEASE_WAIT");
            objWinsock.Connect(GlobalClass.IPServidor, GlobalClass.PuertoTCP);
        }

        /// <summary>
        /// Requests the trips as soon as the socket connects and from then on every timerViajes
        /// tick.
        /// </summary>
        private void objWinsock_ConnectEvent(object sender, EventArgs e) {
            timerViajes_Tick(null, null);
            timerViajes.Start();
        }

        /// <summary>
        /// Requests the trips of the chosen dates again. The import dialog pauses the requests
        /// while it is open and then calls this directly.
        /// </summary>
        private void timerViajes_Tick(object sender, EventArgs e) {
            if (GlobalClass.PausarSolicitudes) {
                return;
            }
            ultimoRefresh = DateTime.Now;
            EnviarRTI();
        }

        /// <summary>
        /// Splits the received text into '$'-separated records, as the other windows with their own
        /// socket do; a batch ends with "@", after which the filters are applied again.
        /// </summary>
        private void objWinsock_DataArrival(object sender, AxMSWinsockLib.DMSWinsockControlEvents_DataArrivalEvent e) {
            object Datos = "";
            objWinsock.GetData(ref Datos);

            string[] SeparatedStrings = (RestoCadena + Datos.ToString()).Split(Separator);
            if (SeparatedStrings[0].StartsWith("@")) {
                SeparatedStrings[0] = SeparatedStrings[0].Remove(0, 1);
            }
            if (SeparatedStrings[SeparatedStrings.Length - 1] != "@") {
                RestoCadena = SeparatedStrings[SeparatedStrings.Length - 1];
            }
            for (int i = 0; i <= SeparatedStrings.Length - 2; i++) {
                ProcesarCadena(SeparatedStrings[i]);
            }
            if (SeparatedStrings[SeparatedStrings.Length - 1] == "@") {
                RestoCadena = "";
                FiltrarViajes();
            }
        }

        /// <summary>
        /// An RTI record updates the row of its trip (trip id at offset 29, 25 characters) or adds
        /// one; a FWD message from the server is shown in lblAcciones.
        /// </summary>
        private void ProcesarCadena(string strCadena) {
            if (strCadena.StartsWith("@")) {
                strCadena = strCadena.Remove(0, 1);
            }
            switch (strCadena.Substring(0, 3)) {
                case "RTI":
                    for (int i = 0; i <= dgGridViewViajes.RowCount - 1; i++) {
                        if (dgGridViewViajes["ViajeID", i].Value.ToString() == strCadena.Substring(29, 25).Trim()) {
                            ActualizarRegistroViaje(strCadena, i, false);
                            return;
                        }
                    }
                    ActualizarRegistroViaje(strCadena, dgGridViewViajes.RowCount, true);
                    break;
                case "FWD":
                    lblAcciones.Text = DateTime.Now.ToString() + ": " + strCadena.Substring(3);
                    break;
            }
        }

        /// <summary>
        /// Text of the four-character alert code an RTI record carries at offset 525. The program
        /// has no table of these codes, so the code is shown as it arrives.
        /// </summary>
        private string CodigoAlerta(string codigo) {
            return codigo;
        }

        /// <summary>
        /// Starts the selected trip after collecting a comment and sends a TSR command with the
        /// trip id and that comment. Only trips in SinIniciar, ATiempo or Retrasado may be started.
        /// The last two are already running, so the user must first confirm that the start time
        /// will be re-adjusted. Example: trip 1520 with comment "Salida" sends "TSR|1520|Salida|".
        /// </summary>
        private void cmdIniciarViaje_Click(object sender, EventArgs e) {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // This check and the next guard every SelectedCells[0] lookup below, and each early
            // exit restores the default cursor.
            if (dgGridViewViajes.RowCount == 0) {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                return;
            }
            if (dgGridViewViajes.SelectedCells.Count == 0) {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                return;
            }

            // The status rules run only when the Status cell holds a value; with an empty Status
            // cell the start proceeds without these checks.
            if (dgGridViewViajes["Status", dgGridViewViajes.SelectedCells[0].RowIndex].Value != null) {
                // EstatusViajeFila is evaluated again for each comparison, and any status other
                // than the three listed is rejected with an error message.
                if ((EstatusViajeFila(dgGridViewViajes.SelectedCells[0].RowIndex) != EstatusViaje.SinIniciar)
                && EstatusViajeFila(dgGridViewViajes.SelectedCells[0].RowIndex) != EstatusViaje.ATiempo
                && EstatusViajeFila(dgGridViewViajes.SelectedCells[0].RowIndex) != EstatusViaje.Retrasado) {
                    Mensajes.Mostrar("MONITOREOVIAJES_SELECTED_TRIP_CAN_T_BE_STARTED_WITH", System.Windows.Forms.MessageBoxIcon.Error);
                    return;
                }
            }

            if (dgGridViewViajes["Status", dgGridViewViajes.SelectedCells[0].RowIndex].Value != null) {
                // A trip already ATiempo or Retrasado may be started again; answering No leaves it
                // untouched and sends nothing.
                if (EstatusViajeFila(dgGridViewViajes.SelectedCells[0].RowIndex) == EstatusViaje.ATiempo
                    || EstatusViajeFila(dgGridViewViajes.SelectedCells[0].RowIndex) == EstatusViaje.Retrasado) {
                    if (System.Windows.Forms.MessageBox.Show("Este viaje ya esta iniciado, si continua se ajustara la fecha y hora de inicio del viaje, desea continuar?", "Advertencia",
                    System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.No) {
                        return;
                    }
                }
            }
            // Both shared fields are cleared first so that an answer left over from an earlier
            // dialog cannot be read as this dialog's result. Only "OK" counts as confirmation, so
            // a dialog that sets nothing cancels the action.
            GlobalClass.ComentariosViajeResultado = "";
            GlobalClass.ComentariosViaje = "";
            frmComentariosViajes ventanaComentarios = new frmComentariosViajes();
            // The caption joins the trip id and description so the user can see which trip the
            // comment is for.
            ventanaComentarios.Text = dgGridViewViajes["ViajeID", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString().Trim() + " - " + dgGridViewViajes["Descripcion", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString().Trim();
            ventanaComentarios.lblAccion.Text = "Iniciar";
            ventanaComentarios.ShowDialog();
            ventanaComentarios.Dispose();
            if (GlobalClass.ComentariosViajeResultado == "OK") {

                // The request is logged before the connection check, so this line appears even
                // when nothing is sent.
                lblAcciones.Text = DateTime.Now.ToString() + ": " + TextosApp.Get("MONITOREOVIAJES_REQUESTING_TRIP_START");

                // The fields are pipe-separated with a trailing pipe: command code, trip id, then
                // comment.
                strComando = "TSR|";
                strComando = strComando + dgGridViewViajes["ViajeID", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString().Trim() + "|";
                strComando = strComando + GlobalClass.ComentariosViaje + "|";
                // CtlState 7 is the state the status timer shows as connected. In any other state
                // the command is not written and the lost connection is reported.
                if (objWinsock.CtlState == 7) {
                    objWinsock.SendData(strComando);
                } else {
                    Notificacion.MostrarError(this, TextosApp.Get("UI_CONEXION_PERDIDA"), null);
                }
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Reacts only when the error left the socket not connected; an error while still connected
        /// changes nothing here.
        /// </summary>
        private void objWinsock_Error(object sender, AxMSWinsockLib.DMSWinsockControlEvents_ErrorEvent e) {
            //Si estamos desconectados, intentamos reconectar.
            if (objWinsock.CtlState != 7) {
                // Reconnect attempts happen on the timer's ticks, not in this handler, so it
                // returns at once.
                timerReconectar.Start();
                panelError.Visible = true;
                IntentosConexion = 4;
                lblEstatus.Text = TextosApp.Get("CANBUSDASHBOARD2_DISCONNECTED");
            }
        }

        private void timerReconectar_Tick(object sender, EventArgs e) {
            // Only the peer-closing (8) and error (9) states trigger a new attempt. Close resets
            // the control before Connect, and while a connection is pending the tick just waits
            // for the state to change.
            if (objWinsock.CtlState == 9 || objWinsock.CtlState == 8) {
                lblAcciones.Text = DateTime.Now.ToString() + ": " + TextosApp.Get("CMD_TRYING_TCP_CONNECTION");
                objWinsock.Close();
                objWinsock.Connect(GlobalClass.IPServidor, GlobalClass.PuertoTCP);
            }

            // Desconectamos la alarma de reconexion si ya estamos conectados.
            if (objWinsock.CtlState == 7) {
                timerReconectar.Stop();
                panelError.Visible = false;
            }
        }

        /// <summary>
        /// Translates CtlState into text on every tick: EstatusNumero goes to lblEstatus and
        /// EstatusNombre goes into the error-panel message. A state outside 0–9 keeps
        /// "Desconocido". Because this runs repeatedly, it overwrites the disconnected text that
        /// the Error and Close handlers place in lblEstatus.
        /// </summary>
        private void timerEstatusSocket_Tick(object sender, EventArgs e) {
            string EstatusNombre = "Desconocido";
            string EstatusNumero = "Desconocido";

            switch (objWinsock.CtlState) {
                case 0:
                    EstatusNumero = "Closed";
                    EstatusNombre = "cerrada...";
                    break;

                case 1:
                    EstatusNumero = "Open";
                    EstatusNombre = "abierta...";
                    break;

                case 2:
                    EstatusNumero = "Listening";
                    EstatusNombre = "en espera...";
                    break;

                case 3:
                    EstatusNumero = "Connection pending";
                    EstatusNombre = "conexion pendiente...";
                    break;

                case 4:
                    EstatusNumero = "Resolving host";
                    EstatusNombre = "resolviendo host...";
                    break;
                case 5:
                    EstatusNumero = "Host resolved";
                    EstatusNombre = "host encontrado...";
                    break;

                case 6:
                    EstatusNumero = "Conectando...";
                    EstatusNombre = "Conectando...";
                    break;

                case 7:
                    EstatusNumero = "Conectado";
                    EstatusNombre = "conectado!!";
                    break;

                case 8:
                    EstatusNumero = "Peer is closing the connection";
                    EstatusNombre = "cerrando la conexion...";
                    break;

                case 9:
                    EstatusNumero = "Error";
                    EstatusNombre = "Error!!";
                    break;
            }
            lblEstatus.Text = EstatusNumero;
            lblMensajeError.Text = "Problemas con la conexion, " + EstatusNombre;
        }

        /// <summary>
        /// Unlike the Error handler, this starts reconnection without checking the state, since a
        /// close event means the connection is gone.
        /// </summary>
        private void objWinsock_CloseEvent(object sender, EventArgs e) {
            //Si se cerro la conexion, intentamos reconectar.
            timerReconectar.Start();
            panelError.Visible = true;
            IntentosConexion = 4;
            lblEstatus.Text = TextosApp.Get("CANBUSDASHBOARD2_DISCONNECTED");
        }

        /// <summary>
        /// Ends the selected trip in the same way trips are started, but with a TER command. Trips
        /// in SinIniciar, Cancelado or Completado are rejected. Every other status is accepted
        /// without a confirmation prompt, and so is a row with an empty Status cell.
        /// </summary>
        private void cmdTerminarViaje_Click(object sender, EventArgs e) {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            if (dgGridViewViajes.RowCount == 0) {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                return;
            }
            if (dgGridViewViajes.SelectedCells.Count == 0) {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                return;
            }
            if (dgGridViewViajes["Status", dgGridViewViajes.SelectedCells[0].RowIndex].Value != null) {
                if (EstatusViajeFila(dgGridViewViajes.SelectedCells[0].RowIndex) == EstatusViaje.SinIniciar
                || EstatusViajeFila(dgGridViewViajes.SelectedCells[0].RowIndex) == EstatusViaje.Cancelado
                || EstatusViajeFila(dgGridViewViajes.SelectedCells[0].RowIndex) == EstatusViaje.Completado) {
                    Mensajes.Mostrar("MONITOREOVIAJES_SELECTED_TRIP_CAN_T_BE_ENDED_WITH", System.Windows.Forms.MessageBoxIcon.Error);
                    return;
                }
            }
            GlobalClass.ComentariosViajeResultado = "";
            GlobalClass.ComentariosViaje = "";
            frmComentariosViajes ventanaComentarios = new frmComentariosViajes();
            ventanaComentarios.Text = dgGridViewViajes["ViajeID", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString().Trim() + " - " + dgGridViewViajes["Descripcion", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString().Trim();
            ventanaComentarios.lblAccion.Text = "Terminar";
            ventanaComentarios.ShowDialog();
            ventanaComentarios.Dispose();
            if (GlobalClass.ComentariosViajeResultado == "OK") {

                lblAcciones.Text = DateTime.Now.ToString() + ": " + TextosApp.Get("MONITOREOVIAJES_REQUESTING_TRIP_END");

                // Uses the same field layout as the start command; for example, trip 1520 with
                // comment "Llegada" sends "TER|1520|Llegada|".
                strComando = "TER|";
                strComando = strComando + dgGridViewViajes["ViajeID", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString().Trim() + "|";
                strComando = strComando + GlobalClass.ComentariosViaje + "|";
                if (objWinsock.CtlState == 7) {
                    objWinsock.SendData(strComando);
                }
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Opens the trip-details web page in a non-modal frmWebView2, so several detail windows
        /// can be open at once.
        /// </summary>
        private void cmdDetallesViaje_Click(object sender, EventArgs e) {
            string numeroEconomico = "";
            // With nothing selected the button does nothing. RowCount needs no separate check
            // because an empty grid has no selected cells.
            if (dgGridViewViajes.SelectedCells.Count > 0) {
                numeroEconomico = dgGridViewViajes["NumeroEconomico", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString().Trim();
                frmWebView2 ventanaDetallesViaje = new frmWebView2();
                ventanaDetallesViaje.Text = "Detalles de Viaje - " + numeroEconomico;
                // The page address is derived by removing "indexreports.asp" from the reports path
                // and appending the details page. The query then carries the trip id, database
                // name, unit number and unit id. For example, a path ending in
                // "/reportes/indexreports.asp" becomes
                // ".../reportes/uik_detallesviaje.aspx?id=...".
                ventanaDetallesViaje.url = GlobalClass.RutaReportes.Replace("indexreports.asp", "") + "uik_detallesviaje.aspx?id=" + dgGridViewViajes["ViajeID", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString().Trim() + "&db=" + GlobalClass.DBUtilizada + "&unit=" + numeroEconomico + "&unitid=" + dgGridViewViajes["UnitID", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString().Trim();
                ventanaDetallesViaje.Show();
            }
        }

        /// <summary>
        /// Opens frmAgregarGastoViaje pre-filled from the selected row. If the dialog reports "OK"
        /// in GlobalVariable2, this sends the command the dialog left in GlobalVariable1 as it
        /// stands; the expense command is not built here.
        /// </summary>
        private void cmdAgregarGasto_Click(object sender, EventArgs e) {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            if (dgGridViewViajes.RowCount == 0) {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                return;
            }
            if (dgGridViewViajes.SelectedCells.Count == 0) {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                return;
            }
            // Clearing both shared variables means a dialog closed without saving leaves
            // GlobalVariable2 empty, so no stale command is sent.
            GlobalClass.GlobalVariable1 = "";
            GlobalClass.GlobalVariable2 = "";
            VentanaAgregarGastoViaje = new frmAgregarGastoViaje();
            // The date and time are fixed when the dialog opens, as a month-first date and a
            // 24-hour time.
            VentanaAgregarGastoViaje.lblFecha.Text = System.DateTime.Now.ToString("MM/dd/yyyy");
            VentanaAgregarGastoViaje.lblHora.Text = System.DateTime.Now.ToString("HH:mm:ss");
            VentanaAgregarGastoViaje.lblUnitID.Text = dgGridViewViajes["UnitID", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString().Trim();
            VentanaAgregarGastoViaje.lblTripID.Text = dgGridViewViajes["ViajeID", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString().Trim();
            // The driver id is passed as -1, while the driver's name comes from the row's
            // ChoferViaje column.
            VentanaAgregarGastoViaje.lblIdChofer.Text = "-1";
            VentanaAgregarGastoViaje.lblNombreChofer.Text = dgGridViewViajes["ChoferViaje", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString().Trim();
            // The unit label puts the NumeroEconomico first and the UnitID after it in brackets,
            // e.g. "T-12  [845]".
            VentanaAgregarGastoViaje.lblUnidad.Text = dgGridViewViajes["NumeroEconomico", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString().Trim() + "  [" + dgGridViewViajes["UnitID", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString().Trim() + "]";
            VentanaAgregarGastoViaje.lblViaje.Text = dgGridViewViajes["Descripcion", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString().Trim();
            VentanaAgregarGastoViaje.lblOrigen.Text = dgGridViewViajes["Origen", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString().Trim();
            VentanaAgregarGastoViaje.lblDestino.Text = dgGridViewViajes["Destino", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString().Trim();
            VentanaAgregarGastoViaje.ShowDialog();
            VentanaAgregarGastoViaje.Dispose();
            if (GlobalClass.GlobalVariable2 == "OK") {

                //Preparamos el comando para enviar 
                lblAcciones.Text = DateTime.Now.ToString() + ": Guardando gasto de viaje...";
                strComando = GlobalClass.GlobalVariable1;
                //Enviamos el comando
                if (objWinsock.CtlState == 7) {
                    objWinsock.SendData(strComando);
                } else {
                    Notificacion.MostrarError(this, TextosApp.Get("UI_CONEXION_PERDIDA"), null);
                }
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Opens frmEditarViaje with the selected row's values and sends the command the dialog
        /// returns in GlobalVariable1. It then copies the edited fields back into the same grid
        /// row, so the screen shows them before the next reload.
        /// </summary>
        private void cmdEditarViaje_Click(object sender, EventArgs e) {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            if (dgGridViewViajes.RowCount == 0) {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                return;
            }
            if (dgGridViewViajes.SelectedCells.Count == 0) {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                return;
            }
            GlobalClass.GlobalVariable1 = "";
            GlobalClass.GlobalVariable2 = "";
            VentanaEditarViaje = new frmEditarViaje();
            VentanaEditarViaje.Text = "Editar Viaje: " + dgGridViewViajes["ViajeID", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString().Trim();
            VentanaEditarViaje.lblUnitID.Text = dgGridViewViajes["UnitID", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString().Trim();
            VentanaEditarViaje.lblTripID.Text = dgGridViewViajes["ViajeID", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString().Trim();
            VentanaEditarViaje.lblUnidad.Text = dgGridViewViajes["NumeroEconomico", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString().Trim() + "  [" + dgGridViewViajes["UnitID", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString().Trim() + "]";
            VentanaEditarViaje.lblOrigen.Text = dgGridViewViajes["Origen", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString().Trim();
            VentanaEditarViaje.txtDescripcionViaje.Text = dgGridViewViajes["Descripcion", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString().Trim();
            VentanaEditarViaje.lblDestino.Text = dgGridViewViajes["Destino", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString().Trim();
            VentanaEditarViaje.txtNoRemolque.Text = dgGridViewViajes["NoRemolque", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString().Trim();
            VentanaEditarViaje.txtNoRemolque2.Text = dgGridViewViajes["NoRemolque2", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString().Trim();
            VentanaEditarViaje.txtNoRemision.Text = dgGridViewViajes["NoRemision", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString().Trim();
            // KmsFacturados is parsed with decimal.Parse under the current culture. The cell text
            // must be a number in that culture's format, or an exception is thrown before the
            // dialog opens.
            VentanaEditarViaje.txtKmFacturados.Value = decimal.Parse(dgGridViewViajes["KmsFacturados", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString());
            VentanaEditarViaje.txtEmail.Text = dgGridViewViajes["Email", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString().Trim();
            VentanaEditarViaje.txtNoViaje.Text = dgGridViewViajes["NoViaje", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString().Trim();
            VentanaEditarViaje.lblEvento.Text = "Edicion de Viaje";
            // Fills the new-destination list with every zone whose TipoZona is not "ROU". It
            // preselects the zone whose name exactly equals the current destination; if none
            // matches, the combo text is left as the dialog set it.
            for (int n = 0; n <= dgGridViewZonas.RowCount - 1; n++) {
                if (dgGridViewZonas["TipoZona", n].Value.ToString().Trim() != "ROU") {
                    VentanaEditarViaje.comNuevoDestino.Items.Add(dgGridViewZonas["Zona", n].Value.ToString());
                    if (dgGridViewZonas["Zona", n].Value.ToString() == VentanaEditarViaje.lblDestino.Text) {
                        VentanaEditarViaje.comNuevoDestino.Text = dgGridViewZonas["Zona", n].Value.ToString();
                    }
                }
            }
            VentanaEditarViaje.ShowDialog();
            VentanaEditarViaje.Dispose();
            if (GlobalClass.GlobalVariable2 == "OK") {

                //Preparamos el comando para enviar 
                lblAcciones.Text = DateTime.Now.ToString() + ": Guardando nueva informacion del viaje...";
                strComando = GlobalClass.GlobalVariable1;
                //Enviamos el comando
                if (objWinsock.CtlState == 7) {
                    // The grid is updated only when the command was actually written; if the
                    // socket is not connected, the edit is neither sent nor shown.
                    objWinsock.SendData(strComando);

                    // Y modificamos los datos editados en el grid view
                    dgGridViewViajes["Alarmas", dgGridViewViajes.SelectedCells[0].RowIndex].Style.BackColor = Colores.bg_success;
                    // The edited row's alarm cells are cleared and painted with the success color,
                    // and BanderaAlarma becomes "NO".
                    dgGridViewViajes["Alarmas", dgGridViewViajes.SelectedCells[0].RowIndex].Value = "";
                    dgGridViewViajes["BanderaAlarma", dgGridViewViajes.SelectedCells[0].RowIndex].Style.BackColor = Colores.bg_success;
                    dgGridViewViajes["BanderaAlarma", dgGridViewViajes.SelectedCells[0].RowIndex].Value = "NO";
                    dgGridViewViajes["Icono", dgGridViewViajes.SelectedCells[0].RowIndex].Value = "";
                    dgGridViewViajes["Icono", dgGridViewViajes.SelectedCells[0].RowIndex].Style.BackColor = Colores.bg_success;

                    // The new values are read back from the sent command, split on Separador.
                    // Fields 6 to 11 and field 13 map in order to Destino, Descripcion,
                    // NoRemolque, NoRemolque2, NoRemision, KmsFacturados and NoViaje, so the
                    // command must carry at least 14 fields. Field 12 is not copied to the grid.
                    strResultado = GlobalClass.GlobalVariable1.Split(Separador);
                    dgGridViewViajes["Destino", dgGridViewViajes.SelectedCells[0].RowIndex].Value = strResultado[6];
                    dgGridViewViajes["Descripcion", dgGridViewViajes.SelectedCells[0].RowIndex].Value = strResultado[7];
                    dgGridViewViajes["NoRemolque", dgGridViewViajes.SelectedCells[0].RowIndex].Value = strResultado[8];
                    dgGridViewViajes["NoRemolque2", dgGridViewViajes.SelectedCells[0].RowIndex].Value = strResultado[9];
                    dgGridViewViajes["NoRemision", dgGridViewViajes.SelectedCells[0].RowIndex].Value = strResultado[10];
                    dgGridViewViajes["KmsFacturados", dgGridViewViajes.SelectedCells[0].RowIndex].Value = strResultado[11];
                    dgGridViewViajes["NoViaje", dgGridViewViajes.SelectedCells[0].RowIndex].Value = strResultado[13];

                    // The alerts panel is recomputed over all rows and stays visible only while
                    // some row's BanderaAlarma is "1". The edited row was just set to "NO", so it
                    // never keeps the panel open.
                    Alertas = false;
                    for (int n = 0; n <= dgGridViewViajes.RowCount - 1; n++) {
                        if (dgGridViewViajes["BanderaAlarma", n].Value.ToString() == "1") {
                            Alertas = true;
                            break;
                        }
                    }

                    if (Alertas) {
                        panelAlertas.Visible = true;
                    } else {
                        panelAlertas.Visible = false;
                    }
                }
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// PausarSolicitudes is true only while the import dialog is open. Afterwards,
        /// timerViajes_Tick is called directly with null arguments to reload trips at once instead
        /// of waiting for the next tick.
        /// </summary>
        private void cmdImportarViajes_Click(object sender, EventArgs e) {
            GlobalClass.PausarSolicitudes = true;
            frmImportarViajes ventanaimportar = new frmImportarViajes();
            ventanaimportar.ShowDialog();
            ventanaimportar.Dispose();
            GlobalClass.PausarSolicitudes = false;
            timerViajes_Tick(null, null);
        }

        /// <summary>
        /// Opens frmCreacionViajes with the zones, units, groups and drivers the monitor holds
        /// (the main window filled them when it opened the monitor) and sends the trip with
        /// CrearViaje from its create buttons: "Create" then closes the window, "Create and
        /// continue" leaves it open for the next trip. The trips are requested again when it
        /// closes, as after an import.
        /// </summary>
        private void cmdCrearViaje_Click(object sender, EventArgs e) {
            VentanaCreacionViajes = new frmCreacionViajes();
            for (int i = 0; i <= dgGridViewZonas.RowCount - 1; i++) {
                VentanaCreacionViajes.dgGridViewZonas.Rows.Add();
                VentanaCreacionViajes.dgGridViewZonas["ZonaRutas", i].Value = dgGridViewZonas["Zona", i].Value;
                VentanaCreacionViajes.dgGridViewZonas["ZonaShapeRutas", i].Value = dgGridViewZonas["ZonaShape", i].Value;
                VentanaCreacionViajes.dgGridViewZonas["Latitud1Rutas", i].Value = dgGridViewZonas["Latitud1", i].Value;
                VentanaCreacionViajes.dgGridViewZonas["Longitud1Rutas", i].Value = dgGridViewZonas["Longitud1", i].Value;
                VentanaCreacionViajes.dgGridViewZonas["Latitud2Rutas", i].Value = dgGridViewZonas["Latitud2", i].Value;
                VentanaCreacionViajes.dgGridViewZonas["Longitud2Rutas", i].Value = dgGridViewZonas["Longitud2", i].Value;
                VentanaCreacionViajes.dgGridViewZonas["TipoZonaRutas", i].Value = dgGridViewZonas["TipoZona", i].Value;
            }
            // The two unit lists go by the same index, as the window keeps them.
            foreach (Unidad unidad in GlobalClass.Unidades) {
                if (!unidad.Expiro) {
                    VentanaCreacionViajes.comVehicle.Items.Add(unidad.UnitID.ToString());
                    VentanaCreacionViajes.comNumeroEconomico.Items.Add(unidad.NoEconomico);
                }
            }
            foreach (Grupo grupo in GlobalClass.Grupos) {
                VentanaCreacionViajes.comGrupo.Items.Add(grupo.Nombre);
            }
            if (GlobalClass.Choferes != null) {
                foreach (Chofer chofer in GlobalClass.Choferes) {
                    VentanaCreacionViajes.comChofer.Items.Add(chofer.Nombre);
                }
            }
            VentanaCreacionViajes.cmdOK.Click += (s, ev) => {
                CrearViaje();
                VentanaCreacionViajes.Close();
            };
            VentanaCreacionViajes.cmdCrearContinuar.Click += (s, ev) => CrearViaje();
            VentanaCreacionViajes.ShowDialog();
            timerViajes_Tick(null, null);
        }

        /// <summary>
        /// Builds a tracking link for the selected unit and trip and shows it in
        /// frmCompartirUnidad; nothing is sent over the socket.
        /// </summary>
        private void cmdCompartir_Click(object sender, EventArgs e) {
            if (dgGridViewViajes.RowCount == 0) {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                return;
            }
            if (dgGridViewViajes.SelectedCells.Count == 0) {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                return;
            }
            frmCompartirUnidad ventanashare = new frmCompartirUnidad();
            string puerto = "5400";
            // The port follows the scheme: 5401 when the base URL from GlobalClass contains
            // "https", otherwise 5400.
            if (GlobalClass.Tickets_URL.Contains("https")) {
                puerto = "5401";
            }
            // The link is built from the base URL, the port, the /gpsdashboard/tracking path and
            // then the query values: unitid, src=tm, value set to the trip id, and scs taken from
            // Usuario.scs. For example, unit 845 and trip 1520 give
            // "...?unitid=845&src=tm&value=1520&scs=...".
            ventanashare.txtLink.Text = GlobalClass.Tickets_URL + ":" + puerto + "/gpsdashboard/tracking?unitid=" +
                dgGridViewViajes["UnitID", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString().Trim() + "&src=tm&value=" +
                dgGridViewViajes["ViajeID", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString().Trim() + "&scs=" +
                Usuario.scs;
            ventanashare.ShowDialog();
            ventanashare.Dispose();
        }
    }
}
