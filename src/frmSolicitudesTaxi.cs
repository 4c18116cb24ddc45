/*
 * Shows taxi requests in a grid and keeps it in step with a TCP server through a Winsock control,
 * using pipe-separated text commands. On load the form connects; once connected, a GTR poll goes
 * out immediately and then on every timer tick. Incoming bytes are cut into '$'-separated messages
 * in objWinsock_DataArrival, which carries any unfinished tail over in RestoCadena and passes each
 * complete message to ProcesarCadena. ProcesarCadena dispatches on the first three characters to
 * add or update grid rows and to set the status texts. The toolbar buttons build STR, CTR and ETR
 * commands in the shared strComando buffer, and the server's replies come back through the same
 * receive path.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace SyraRen.NET
{
    public partial class frmSolicitudesTaxi : Form
    {
        /// <summary>
        /// Holds the open new-request dialog so that cmdAceptar_NuevSolicitud_Click, which runs
        /// while that dialog is shown modally, can read its controls and close it.
        /// </summary>
        private frmNuevaSolicitudTaxi VentanaNuevaSolicitudViaje;
        /// <summary>
        /// Message delimiter for the incoming stream: each server message ends at a '$', and a lone
        /// "@" after the last '$' marks the end of a batch.
        /// </summary>
        private char[] Separator;
        /// <summary>
        /// Field delimiter inside one message, used both to split replies and to join the fields of
        /// outgoing commands.
        /// </summary>
        private char[] Separador2;
        /// <summary>
        /// Text after the last '$' of the previous DataArrival when no closing "@" came with it; it
        /// is put in front of the next arrival so a message split across two reads is joined again.
        /// </summary>
        private string RestoCadena = "";
        /// <summary>
        /// Shared buffer in which each handler builds an outgoing command just before SendData;
        /// every builder starts it fresh with its command code.
        /// </summary>
        private string strComando = "";
        /// <summary>
        /// Set by the GTR branch when the incoming request ID already has a row, so it updates that
        /// row instead of adding a new one.
        /// </summary>
        private bool Encontrado;
        /// <summary>
        /// Count of consecutive timer ticks that found the socket in state 8 or 9; it is reset to 0
        /// by a successful connect and drives the retry message after 3 such ticks.
        /// </summary>
        private int IntentosConexion;
        /// <summary>
        /// Fields of the message being handled, split on '|'; index 0 is the three-letter code and
        /// index 1 the result or request ID.
        /// </summary>
        private string[] strResultado;
        /// <summary>
        /// Time lblEstatus2 was last given a message; the timer clears that label once more than 2
        /// minutes have passed since then.
        /// </summary>
        public DateTime UltimoEstatus2;
        /// <summary>
        /// Time since UltimoEstatus2, worked out on each tick.
        /// </summary>
        private TimeSpan Transcurrido;

        public frmSolicitudesTaxi()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets up the process-wide number format and the grid, starts the connection, and leaves
        /// the poll timer stopped until objWinsock_ConnectEvent starts it.
        /// </summary>
        private void frmSolicitudesTaxi_Load(object sender, EventArgs e)
        {
            Icon = new System.Drawing.Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));
            // Esta linea de codigo es para utilizar la referencia de punto como separador de decimales en todas las entradas numericas
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            // Necesario para que el hilo secundario pueda modificar datos de la interfaz de usuario
            Control.CheckForIllegalCrossThreadCalls = false;
            // Starts the status-message clock now so the first tick does not find a stale time and
            // clear lblEstatus2 at once.
            UltimoEstatus2 = DateTime.Now;
            Separator = new char[] { '$' };
            Separador2 = new char[] { '|' };

            // Configurador del ID que se utilizara
            if (GlobalClass.IDUtilizado == "Vehicle_ID")
            {
                // Only one vehicle identifier column is shown: UnitID when the global setting is
                // "Vehicle_ID", otherwise NumeroEconomico. Both columns are still filled from
                // every GTR message.
                dgGridViewSolicitudes.Columns["UnitID"].Visible = true;
                dgGridViewSolicitudes.Columns["NumeroEconomico"].Visible = false;
            }
            else
            {
                dgGridViewSolicitudes.Columns["UnitID"].Visible = false;
                dgGridViewSolicitudes.Columns["NumeroEconomico"].Visible = true;
            }

            
            // Enabling and then stopping leaves the timer off; polling starts only once the
            // connect event fires.
            timerSolicitudes.Enabled = true;
            timerSolicitudes.Stop();

            // Traduccion
            if (GlobalClass.Idioma == "Spanish")
            {
                // Only the Spanish setting changes these texts; any other language keeps the
                // captions set in InitializeComponent.
                this.Text = "Monitoreo de Viajes";
                cmdCerrar.Text = "Cerrar";
                cmdCopiar.Text = "Copiar";
                cmdNuevaSolicitud.Text = "Nueva Solicitud";
                cmdCancelarSolicitud.Text = "Cancelar Solicitud";
                dgGridViewSolicitudes.Columns["IdSolicitud"].HeaderText = "ID Solicitud";
                dgGridViewSolicitudes.Columns["UnitID"].HeaderText = "Unidad";
                dgGridViewSolicitudes.Columns["NumeroEconomico"].HeaderText = "Numero Economico";
                dgGridViewSolicitudes.Columns["Chofer"].HeaderText = "Chofer";
                dgGridViewSolicitudes.Columns["Fecha"].HeaderText = "Fecha";
                dgGridViewSolicitudes.Columns["Hora"].HeaderText = "Hora";
                dgGridViewSolicitudes.Columns["Direccion"].HeaderText = "Direccion";
                dgGridViewSolicitudes.Columns["Status"].HeaderText = "Estatus";
                dgGridViewSolicitudes.Columns["Distancia"].HeaderText = "Distancia";
            }

            if (GlobalClass.Idioma == "Spanish")
            {
                lblEstatus.Text = "Conectando, por favor espere...";
            }
            else
            {
                lblEstatus.Text = "Conecting, please wait...";
            }
            // Conectar con el servidor TCP
            objWinsock.Connect(GlobalClass.IPServidor, GlobalClass.PuertoTCP);
        }

        /// <summary>
        /// Opens the new-request dialog modally and pauses polling while it is open, so no timer
        /// tick fires a GTR poll during data entry.
        /// </summary>
        private void cmdNuevaSolicitud_Click(object sender, EventArgs e)
        {
            try
            {
                timerSolicitudes.Stop();
                Cursor.Current = Cursors.WaitCursor;
                // A new dialog is made on each click, and its accept button is wired to this
                // form's handler. Validating and sending are therefore done here, while the dialog
                // only collects the input.
                VentanaNuevaSolicitudViaje = new frmNuevaSolicitudTaxi();
                VentanaNuevaSolicitudViaje.cmdAceptar.Click += cmdAceptar_NuevSolicitud_Click;
                // Blocks until the dialog is closed, either by the user or by the accept handler
                // after a send.
                VentanaNuevaSolicitudViaje.ShowDialog();
                VentanaNuevaSolicitudViaje.Dispose();
                // Polling resumes only after the dialog has closed and been disposed.
                timerSolicitudes.Start();
            }
            catch
            {
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Checks the new-request dialog, builds an STR command from its fields and sends it. The
        /// dialog is closed only when the send really happens, so on an empty address or no
        /// connection the user can fix the input and try again.
        /// </summary>
        private void cmdAceptar_NuevSolicitud_Click(object sender, EventArgs e)
        {

            
            // Clears the highlight from an earlier failed attempt before checking again, so the
            // yellow stays only while the address is still empty.
            VentanaNuevaSolicitudViaje.txtDireccion.BackColor = Color.Empty;
            if (VentanaNuevaSolicitudViaje.txtDireccion.Text == "")
            {
                VentanaNuevaSolicitudViaje.txtDireccion.BackColor = Color.Yellow;
                return;
            }

            // STR = SOLICITAR TAXI
            strComando = "STR|";
            // Pipes in free-text fields are turned into spaces so the user's text cannot add
            // fields and shift the server's field positions. The latitude and longitude labels are
            // not changed this way.
            strComando = strComando + VentanaNuevaSolicitudViaje.txtNoTelefono.Text.Replace("|", " ") + "|";
            strComando = strComando + VentanaNuevaSolicitudViaje.lblLatitud.Text + "|";
            strComando = strComando + VentanaNuevaSolicitudViaje.lblLongitud.Text + "|";
            strComando = strComando + VentanaNuevaSolicitudViaje.txtDireccion.Text.Replace("|", " ") + "|";
            // An empty field is added here, so the command has an empty field between the address
            // and the request ID.
            strComando = strComando + "|";
            // The request ID is "MT" plus the current tick count, so two requests made at
            // different instants get different IDs.
            strComando = strComando + "MT" + DateTime.Now.Ticks.ToString() + "|"; // ID de la solicitud
            strComando = strComando + "2|"; // Tipo de aplicacion MasterTrak = 2
            // The taxi type is sent 1-based: combo index 0 becomes "1", and index 2 becomes "3".
            // With no selection the index is -1 and "0" is sent.
            strComando = strComando + (VentanaNuevaSolicitudViaje.comTipoTaxi.SelectedIndex + 1).ToString() + "|"; // Tipo de taxi solicitado
            // The user's ID and password from Usuario are the last two fields before the client
            // name.
            strComando = strComando + Usuario.UserID + "|";
            strComando = strComando + Usuario.Password + "|";
            strComando = strComando + VentanaNuevaSolicitudViaje.txtNombreCliente.Text.Replace("|", " ") + "|";
            // Enviar comando STR al servidor
            if (objWinsock.CtlState == 7)
            {
                // The command is sent only when the socket state is 7; the server answers with an
                // STR message that ProcesarCadena handles.
                objWinsock.SendData(strComando);
            }
            else
            {
                // In any other socket state nothing is sent and the dialog stays open with its
                // input intact.
                MessageBox.Show(GlobalClass.Idioma == "Spanish" ? "Sin conexion con el servidor" : "Not connected to the server");
                return;
            }
            // Closing the dialog lets ShowDialog in cmdNuevaSolicitud_Click return, which then
            // disposes it and restarts the timer.
            VentanaNuevaSolicitudViaje.Close();
        }

        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Copies every cell to the clipboard. The grid is set up for single selection, so
        /// multi-select is turned on only for the SelectAll and then turned back off.
        /// </summary>
        private void cmdCopiar_Click(object sender, EventArgs e)
        {
            if (dgGridViewSolicitudes.RowCount > 0)
            {
                dgGridViewSolicitudes.MultiSelect = true;
                dgGridViewSolicitudes.SelectAll();
                // Passing true keeps the copied data on the clipboard after the application exits.
                Clipboard.SetDataObject(dgGridViewSolicitudes.GetClipboardContent(), true);
                dgGridViewSolicitudes.ClearSelection();
                dgGridViewSolicitudes.MultiSelect = false;
            }
        }

        /// <summary>
        /// Joins socket reads into whole '$'-terminated messages and passes each one to
        /// ProcesarCadena. Example: with no carry-over, reading "GTR|A|..$GTR|B|.." splits into "",
        /// "GTR|A|..", "GTR|B|.."; the empty first piece is skipped, A is handled, and "GTR|B|.."
        /// is kept in RestoCadena until its '$' arrives in a later read.
        /// </summary>
        private void objWinsock_DataArrival(object sender, AxMSWinsockLib.DMSWinsockControlEvents_DataArrivalEvent e)
        {
            // GetData fills this by reference with whatever the control has buffered, so it starts
            // as an empty string object and is then replaced.
            object Datos = "";
            string Contenido = "";
            objWinsock.GetData(ref Datos);
            // A read that starts with "GTR" begins a new message. A '$' is added after the
            // carried-over text so that text is split off as a message of its own and not glued
            // onto the new GTR.
            if (Datos.ToString().StartsWith("GTR"))
            {
                Contenido = RestoCadena + "$" + Datos;
            }
            else
            {
                Contenido = RestoCadena + Datos;
            }

            // Every piece except the last ended at a '$' and is complete; the last piece is either
            // the end marker "@" or a message still in progress.
            string[] Lineas = Contenido.Split(Separator);
            // A leading "@" left from the end marker of an earlier batch is removed from the first
            // piece.
            if (Lineas[0].StartsWith("@"))
            {
                Lineas[0] = Lineas[0].Remove(0, 1);
            }

            // A last piece that is not the end marker is kept as the carry-over for the next read.
            if (Lineas[Lineas.Length - 1] != "@")
            {
                RestoCadena = Lineas[Lineas.Length - 1];
            }

            // The loop stops one short of the end so the last piece, which is either "@" or the
            // carried-over tail, is never handled here.
            for (int Linea = 0, loopTo = Lineas.Length - 2; Linea <= loopTo; Linea++)
            {
                // Blank pieces are skipped; one appears whenever the joined text starts with '$',
                // as in the GTR case above.
                if (Lineas[Linea].Trim() != "")
                {
                    ProcesarCadena(Lineas[Linea]);
                }
            }

            // The carry-over is cleared only when the batch ends with "@". Without this, the
            // previous tail would stay and be put in front of the next read.
            if (Lineas[Lineas.Length - 1] == "@")
            {
                RestoCadena = "";
            }

            return;
        }

        /// <summary>
        /// Runs when the connection succeeds, either the first one from Load or one made again by
        /// the timer. It resets the retry count, starts polling, and asks for the request list at
        /// once without waiting a full interval.
        /// </summary>
        private void objWinsock_ConnectEvent(object sender, EventArgs e)
        {
            try
            {
                if (GlobalClass.Idioma == "Spanish")
                {
                    lblEstatus.Text = "Conectado";
                }
                else
                {
                    lblEstatus.Text = "Connected";
                }
                // Resetting here means the retry message in the tick handler appears only after 4
                // failed ticks in a row since the last good connect.
                IntentosConexion = 0;
                // Start is called on each connect; for a timer that is already running this has no
                // further effect.
                timerSolicitudes.Start();
                // The count is cleared here and filled again once GTR replies arrive.
                lblNoRegistros.Text = "";
                // GTR - OBTENER SOLICITUDES DE TAXI
                strComando = "GTR|";
                strComando += "|"; // OK/ERROR
                strComando += "2|"; // Tipo de aplicacion MasterTrak = 2
                strComando = strComando + Usuario.UserID + "|";
                strComando = strComando + Usuario.Password + "|";
                if (objWinsock.CtlState == 7)
                {
                    objWinsock.SendData(strComando);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Handles one complete server message according to its first three characters. Any
        /// exception, including a message shorter than 3 characters or with fewer fields than an
        /// index read here, is caught and ignored, so a bad message can leave a row only partly
        /// updated but does not stop the receive loop.
        /// </summary>
        private void ProcesarCadena(string strCadena)
        {
            try
            {
                // Limpiar la cadena de cualquier caracter especial en la primera posicion
                if (strCadena.StartsWith("@"))
                {
                    strCadena = strCadena.Remove(0, 1);
                }
                // Obtener el ID del mensaje
                string _ID = strCadena.Substring(0, 3);
                // Codes other than GTR, STR, CTR, ETR and FWD fall to the default branch and do
                // nothing.
                switch (_ID ?? "")
                {
                    case "GTR": // Obtener solicitudes de taxi


                        {
                            // One GTR message describes one request, so a poll reply with many
                            // requests arrives as many messages, each handled by its own call
                            // here.
                            strResultado = strCadena.Split(Separador2);
                            // "NO" in field 1 means the server has no requests. Rows already in
                            // the grid stay, since nothing here removes rows, and the count is
                            // redrawn from RowCount.
                            if (strResultado[1] == "NO")
                            {
                                lblEstatus2.Text = "No existen solicitudes de taxi";
                                UltimoEstatus2 = DateTime.Now;
                                lblUltimaActualizacion.Text = DateTime.Now.ToString();
                                lblNoRegistros.Text = dgGridViewSolicitudes.RowCount + " solicitudes";
                                break;
                            }

                            // Revisar si existe la solicitud dentro del listado para actualizar datos de lo contrario crearla
                            Encontrado = false;
                            // Request IDs are matched against the trimmed text of the IdSolicitud
                            // cell, so the first row with that ID is updated and later duplicates
                            // are never reached.
                            for (int Linea = 0, loopTo = dgGridViewSolicitudes.RowCount - 1; Linea <= loopTo; Linea++)
                            {
                                if (strResultado[1] == dgGridViewSolicitudes["IdSolicitud", Linea].Value.ToString().Trim())
                                {
                                    Encontrado = true;
                                    // Actualizar informacion
                                    dgGridViewSolicitudes["IdSolicitud", Linea].Value = strResultado[1];
                                    // GTR field layout: 2 unit ID, 3 economic number, 4 driver, 5
                                    // date, 6 time, 7 address, 9 status code, 10 and 11 pickup
                                    // coordinates, 12 distance, then 15 to 26 as written below.
                                    // Fields 8, 13 and 14 are not read, and a message needs at
                                    // least 27 fields to fill a whole row.
                                    dgGridViewSolicitudes["UnitID", Linea].Value = strResultado[2];
                                    dgGridViewSolicitudes["NumeroEconomico", Linea].Value = strResultado[3];
                                    dgGridViewSolicitudes["Chofer", Linea].Value = strResultado[4];
                                    dgGridViewSolicitudes["Fecha", Linea].Value = strResultado[5];
                                    dgGridViewSolicitudes["Hora", Linea].Value = strResultado[6];
                                    dgGridViewSolicitudes["Direccion", Linea].Value = strResultado[7];
                                    // The raw status code is written first, so a code not matched
                                    // below (anything but 0 to 5, 8 or 9) stays visible as its
                                    // number with whatever colours the cell already had.
                                    dgGridViewSolicitudes["Status", Linea].Value = strResultado[9];
                                    // Each known code is swapped for a Spanish label and a
                                    // background colour: purple for pending, orange-red for sent,
                                    // green for assigned, arriving, completed or in progress, and
                                    // red for either kind of cancellation.
                                    if (strResultado[9] == "0")
                                    {
                                        dgGridViewSolicitudes["Status", Linea].Value = "Pendiente";
                                        dgGridViewSolicitudes["Status", Linea].Style.BackColor = Color.Purple;
                                        dgGridViewSolicitudes["Status", Linea].Style.ForeColor = Color.White;
                                    }

                                    if (strResultado[9] == "1")
                                    {
                                        dgGridViewSolicitudes["Status", Linea].Value = "Solicitud Enviada";
                                        dgGridViewSolicitudes["Status", Linea].Style.BackColor = Color.OrangeRed;
                                        dgGridViewSolicitudes["Status", Linea].Style.ForeColor = Color.White;
                                    }

                                    if (strResultado[9] == "2")
                                    {
                                        dgGridViewSolicitudes["Status", Linea].Value = "Taxi Asignado";
                                        dgGridViewSolicitudes["Status", Linea].Style.BackColor = Color.Green;
                                        dgGridViewSolicitudes["Status", Linea].Style.ForeColor = Color.White;
                                    }

                                    // Codes 3, 4 and 5 set only the background; the text colour
                                    // comes from any earlier cell style or from the Status
                                    // column's default style, which is white.
                                    if (strResultado[9] == "3")
                                    {
                                        dgGridViewSolicitudes["Status", Linea].Value = "Taxi llegando con el cliente";
                                        dgGridViewSolicitudes["Status", Linea].Style.BackColor = Color.Green;
                                    }

                                    if (strResultado[9] == "4")
                                    {
                                        dgGridViewSolicitudes["Status", Linea].Value = "Viaje Completado";
                                        dgGridViewSolicitudes["Status", Linea].Style.BackColor = Color.Green;
                                    }

                                    if (strResultado[9] == "5")
                                    {
                                        dgGridViewSolicitudes["Status", Linea].Value = "Viaje en Progreso";
                                        dgGridViewSolicitudes["Status", Linea].Style.BackColor = Color.Green;
                                    }

                                    if (strResultado[9] == "8")
                                    {
                                        dgGridViewSolicitudes["Status", Linea].Value = "Cancelado por el Taxi";
                                        dgGridViewSolicitudes["Status", Linea].Style.BackColor = Color.Red;
                                        dgGridViewSolicitudes["Status", Linea].Style.ForeColor = Color.White;
                                    }

                                    if (strResultado[9] == "9")
                                    {
                                        dgGridViewSolicitudes["Status", Linea].Value = "Cancelada";
                                        dgGridViewSolicitudes["Status", Linea].Style.BackColor = Color.Red;
                                        dgGridViewSolicitudes["Status", Linea].Style.ForeColor = Color.White;
                                    }

                                    // The rest of the fields are copied without change; hidden
                                    // columns such as the coordinates and destination are filled
                                    // too, so they are included in any later lookups on the row.
                                    dgGridViewSolicitudes["Latitud", Linea].Value = strResultado[10];
                                    dgGridViewSolicitudes["Longitud", Linea].Value = strResultado[11];
                                    dgGridViewSolicitudes["Distancia", Linea].Value = strResultado[12];
                                    dgGridViewSolicitudes["TipoTaxi", Linea].Value = strResultado[15];
                                    dgGridViewSolicitudes["NombreCliente", Linea].Value = strResultado[16];
                                    dgGridViewSolicitudes["TiempoSinMovimiento", Linea].Value = strResultado[17];
                                    dgGridViewSolicitudes["Banderazo", Linea].Value = strResultado[18];
                                    dgGridViewSolicitudes["TarifaMin", Linea].Value = strResultado[19];
                                    dgGridViewSolicitudes["TarifaKm", Linea].Value = strResultado[20];
                                    dgGridViewSolicitudes["Dinamico", Linea].Value = strResultado[21];
                                    dgGridViewSolicitudes["LatitudDestino", Linea].Value = strResultado[22];
                                    dgGridViewSolicitudes["LongitudDestino", Linea].Value = strResultado[23];
                                    dgGridViewSolicitudes["DireccionDestino", Linea].Value = strResultado[24];
                                    dgGridViewSolicitudes["Total", Linea].Value = strResultado[25];
                                    dgGridViewSolicitudes["FechaTermino", Linea].Value = strResultado[26];
                                    // Only the first matching row is updated; the loop stops here.
                                    break;
                                }
                            }

                            // An ID not yet in the grid gets a new row at the bottom, filled with
                            // the same field mapping and status colours as an update.
                            if (!Encontrado)
                            {
                                // The new row is last, so RowCount - 1 indexes it in every
                                // assignment below.
                                dgGridViewSolicitudes.Rows.Add();
                                dgGridViewSolicitudes["IdSolicitud", dgGridViewSolicitudes.RowCount - 1].Value = strResultado[1];
                                dgGridViewSolicitudes["UnitID", dgGridViewSolicitudes.RowCount - 1].Value = strResultado[2];
                                dgGridViewSolicitudes["NumeroEconomico", dgGridViewSolicitudes.RowCount - 1].Value = strResultado[3];
                                dgGridViewSolicitudes["Chofer", dgGridViewSolicitudes.RowCount - 1].Value = strResultado[4];
                                dgGridViewSolicitudes["Fecha", dgGridViewSolicitudes.RowCount - 1].Value = strResultado[5];
                                dgGridViewSolicitudes["Hora", dgGridViewSolicitudes.RowCount - 1].Value = strResultado[6];
                                dgGridViewSolicitudes["Direccion", dgGridViewSolicitudes.RowCount - 1].Value = strResultado[7];
                                dgGridViewSolicitudes["Status", dgGridViewSolicitudes.RowCount - 1].Value = strResultado[9];
                                if (strResultado[9] == "0")
                                {
                                    dgGridViewSolicitudes["Status", dgGridViewSolicitudes.RowCount - 1].Value = "Pendiente";
                                    dgGridViewSolicitudes["Status", dgGridViewSolicitudes.RowCount - 1].Style.BackColor = Color.Purple;
                                    dgGridViewSolicitudes["Status", dgGridViewSolicitudes.RowCount - 1].Style.ForeColor = Color.White;
                                }

                                if (strResultado[9] == "1")
                                {
                                    dgGridViewSolicitudes["Status", dgGridViewSolicitudes.RowCount - 1].Value = "Solicitud Enviada";
                                    dgGridViewSolicitudes["Status", dgGridViewSolicitudes.RowCount - 1].Style.BackColor = Color.OrangeRed;
                                    dgGridViewSolicitudes["Status", dgGridViewSolicitudes.RowCount - 1].Style.ForeColor = Color.White;
                                }

                                if (strResultado[9] == "2")
                                {
                                    dgGridViewSolicitudes["Status", dgGridViewSolicitudes.RowCount - 1].Value = "Taxi Asignado";
                                    dgGridViewSolicitudes["Status", dgGridViewSolicitudes.RowCount - 1].Style.BackColor = Color.Green;
                                    dgGridViewSolicitudes["Status", dgGridViewSolicitudes.RowCount - 1].Style.ForeColor = Color.White;
                                }

                                if (strResultado[9] == "3")
                                {
                                    dgGridViewSolicitudes["Status", dgGridViewSolicitudes.RowCount - 1].Value = "Taxi llegando con el cliente";
                                    dgGridViewSolicitudes["Status", dgGridViewSolicitudes.RowCount - 1].Style.BackColor = Color.Green;
                                }

                                if (strResultado[9] == "4")
                                {
                                    dgGridViewSolicitudes["Status", dgGridViewSolicitudes.RowCount - 1].Value = "Viaje Completado";
                                    dgGridViewSolicitudes["Status", dgGridViewSolicitudes.RowCount - 1].Style.BackColor = Color.Green;
                                }

                                if (strResultado[9] == "5")
                                {
                                    dgGridViewSolicitudes["Status", dgGridViewSolicitudes.RowCount - 1].Value = "Viaje en Progreso";
                                    dgGridViewSolicitudes["Status", dgGridViewSolicitudes.RowCount - 1].Style.BackColor = Color.Green;
                                }

                                if (strResultado[9] == "8")
                                {
                                    dgGridViewSolicitudes["Status", dgGridViewSolicitudes.RowCount - 1].Value = "Cancelado por el Taxi";
                                    dgGridViewSolicitudes["Status", dgGridViewSolicitudes.RowCount - 1].Style.BackColor = Color.Red;
                                    dgGridViewSolicitudes["Status", dgGridViewSolicitudes.RowCount - 1].Style.ForeColor = Color.White;
                                }

                                if (strResultado[9] == "9")
                                {
                                    dgGridViewSolicitudes["Status", dgGridViewSolicitudes.RowCount - 1].Value = "Cancelada";
                                    dgGridViewSolicitudes["Status", dgGridViewSolicitudes.RowCount - 1].Style.BackColor = Color.Red;
                                    dgGridViewSolicitudes["Status", dgGridViewSolicitudes.RowCount - 1].Style.ForeColor = Color.White;
                                }

                                dgGridViewSolicitudes["Latitud", dgGridViewSolicitudes.RowCount - 1].Value = strResultado[10];
                                dgGridViewSolicitudes["Longitud", dgGridViewSolicitudes.RowCount - 1].Value = strResultado[11];
                                dgGridViewSolicitudes["Distancia", dgGridViewSolicitudes.RowCount - 1].Value = strResultado[12];
                                dgGridViewSolicitudes["TipoTaxi", dgGridViewSolicitudes.RowCount - 1].Value = strResultado[15];
                                dgGridViewSolicitudes["NombreCliente", dgGridViewSolicitudes.RowCount - 1].Value = strResultado[16];
                                dgGridViewSolicitudes["TiempoSinMovimiento", dgGridViewSolicitudes.RowCount - 1].Value = strResultado[17];
                                dgGridViewSolicitudes["Banderazo", dgGridViewSolicitudes.RowCount - 1].Value = strResultado[18];
                                dgGridViewSolicitudes["TarifaMin", dgGridViewSolicitudes.RowCount - 1].Value = strResultado[19];
                                dgGridViewSolicitudes["TarifaKm", dgGridViewSolicitudes.RowCount - 1].Value = strResultado[20];
                                dgGridViewSolicitudes["Dinamico", dgGridViewSolicitudes.RowCount - 1].Value = strResultado[21];
                                dgGridViewSolicitudes["LatitudDestino", dgGridViewSolicitudes.RowCount - 1].Value = strResultado[22];
                                dgGridViewSolicitudes["LongitudDestino", dgGridViewSolicitudes.RowCount - 1].Value = strResultado[23];
                                dgGridViewSolicitudes["DireccionDestino", dgGridViewSolicitudes.RowCount - 1].Value = strResultado[24];
                                dgGridViewSolicitudes["Total", dgGridViewSolicitudes.RowCount - 1].Value = strResultado[25];
                                dgGridViewSolicitudes["FechaTermino", dgGridViewSolicitudes.RowCount - 1].Value = strResultado[26];
                                lblNoRegistros.Text = dgGridViewSolicitudes.RowCount + " solicitudes";
                            }

                            // The last-update time and the row count are refreshed after each GTR
                            // message, whether it added a row or updated one.
                            lblUltimaActualizacion.Text = DateTime.Now.ToString();
                            lblNoRegistros.Text = dgGridViewSolicitudes.RowCount + " solicitudes";
                            break;
                        }

                    // Reply to a new request sent from the dialog. On "OK" the user sees a
                    // confirmation and a poll is sent at once, so the new request appears without
                    // waiting for the next tick. Any other result changes nothing.
                    case "STR":
                        {
                            strResultado = strCadena.Split(Separador2);
                            if (strResultado[1] == "OK")
                            {
                                if (GlobalClass.Idioma == "Spanish")
                                {
                                    lblEstatus2.Text = "Solicitud creada con exito...";
                                }
                                else
                                {
                                    lblEstatus2.Text = "Taxi request created...";
                                }

                                UltimoEstatus2 = DateTime.Now;
                                // The tick handler is called directly to send an extra poll now;
                                // it does not reset the one-minute timer.
                                timerSolicitudes_Tick(null, null);
                            }

                            break;
                        }

                    // Reply to a cancel request: on "OK", field 2 holds the request ID, and the
                    // matching row is shown as cancelled at once before a fresh poll confirms it.
                    case "CTR":
                        {
                            strResultado = strCadena.Split(Separador2);
                            if (strResultado[1] == "OK")
                            {
                                for (int Linea = 0, loopTo1 = dgGridViewSolicitudes.RowCount - 1; Linea <= loopTo1; Linea++)
                                {
                                    // Here the cell text is compared as it is, without the Trim
                                    // used in the GTR lookup, against field 2.
                                    if (dgGridViewSolicitudes["IdSolicitud", Linea].Value.ToString() == strResultado[2])
                                    {
                                        dgGridViewSolicitudes["Status", Linea].Value = "Cancelada";
                                        dgGridViewSolicitudes["Status", Linea].Style.BackColor = Color.Red;
                                        dgGridViewSolicitudes["Status", Linea].Style.ForeColor = Color.White;
                                        break;
                                    }
                                }

                                if (GlobalClass.Idioma == "Spanish")
                                {
                                    lblEstatus2.Text = "Solicitud cancelada con exito...";
                                }
                                else
                                {
                                    lblEstatus2.Text = "Taxi request cancelled...";
                                }

                                UltimoEstatus2 = DateTime.Now;
                                // The fresh poll brings the row's status as the server now has it,
                                // which overwrites the local "Cancelada" text if they differ.
                                timerSolicitudes_Tick(null, null);
                            }

                            break;
                        }

                    // Reply to an end-trip request: "OK" marks the row as completed and polls,
                    // while "NO" explains with the status the server reports in field 2.
                    case "ETR":
                        {
                            strResultado = strCadena.Split(Separador2);
                            if (strResultado[1] == "OK")
                            {
                                for (int Linea = 0, loopTo2 = dgGridViewSolicitudes.RowCount - 1; Linea <= loopTo2; Linea++)
                                {
                                    if (dgGridViewSolicitudes["IdSolicitud", Linea].Value.ToString() == strResultado[2])
                                    {
                                        dgGridViewSolicitudes["Status", Linea].Value = "Viaje Completado";
                                        dgGridViewSolicitudes["Status", Linea].Style.BackColor = Color.Green;
                                        break;
                                    }
                                }

                                if (GlobalClass.Idioma == "Spanish")
                                {
                                    lblEstatus2.Text = "Viaje finalizado con exito...";
                                }
                                else
                                {
                                    lblEstatus2.Text = "Trip ended...";
                                }

                                UltimoEstatus2 = DateTime.Now;
                                timerSolicitudes_Tick(null, null);
                            }

                            // On "NO", field 2 holds the trip's current status code; the generic
                            // "trip not found" text stays only when that code matches none of the
                            // cases below.
                            if (strResultado[1] == "NO")
                            {
                                lblEstatus2.Text = "No se encontro el viaje, no se puede finalizar";
                                // The same status codes as in the GTR branch name the state that
                                // stopped the trip from being ended.
                                if (strResultado[2] == "0")
                                {
                                    lblEstatus2.Text = "No se puede finalizar el viaje. Estatus: Pendiente";
                                }

                                if (strResultado[2] == "1")
                                {
                                    lblEstatus2.Text = "No se puede finalizar el viaje. Estatus: Solicitud Enviada";
                                }

                                if (strResultado[2] == "2")
                                {
                                    lblEstatus2.Text = "No se puede finalizar el viaje. Estatus: Taxi Asignado";
                                }

                                if (strResultado[2] == "3")
                                {
                                    lblEstatus2.Text = "No se puede finalizar el viaje. Estatus: Taxi llegando con el cliente";
                                }

                                if (strResultado[2] == "4")
                                {
                                    lblEstatus2.Text = "No se puede finalizar el viaje. Estatus: Viaje Completado";
                                }

                                if (strResultado[2] == "5")
                                {
                                    lblEstatus2.Text = "No se puede finalizar el viaje. Estatus: Viaje en Progreso";
                                }

                                if (strResultado[2] == "8")
                                {
                                    lblEstatus2.Text = "No se puede finalizar el viaje. Estatus: Cancelado por el Taxi";
                                }

                                if (strResultado[2] == "9")
                                {
                                    lblEstatus2.Text = "No se puede finalizar el viaje. Estatus: Cancelada";
                                }

                                UltimoEstatus2 = DateTime.Now;
                            }

                            break;
                        }

                    // Shows the rest of the message as a status line; Substring(3) keeps
                    // everything after the code, separator included, so "FWD|Listo" is shown as
                    // "|Listo".
                    case "FWD":
                        {
                            lblEstatus2.Text = strCadena.Substring(3) ?? "";
                            UltimoEstatus2 = DateTime.Now;
                            break;
                        }

                    default:
                        {
                            break;
                        }
                }
            }
            catch
            {
            }



            return;
        }

        /// <summary>
        /// Runs every 60 seconds once polling is on, and is also called directly after a successful
        /// STR, CTR or ETR reply. It ages out the status message, sends a GTR poll when connected,
        /// and closes and reopens the socket when it is in state 8 or 9.
        /// </summary>
        public void timerSolicitudes_Tick(object sender, EventArgs e)
        {
            try
            {

                
                // Elapsed time since the last status message, worked out from UltimoEstatus2.
                Transcurrido = DateTime.Now - UltimoEstatus2;
                // With one-minute ticks a message stays for between 2 and 3 minutes. Example: a
                // message at 10:00:30 survives the 10:02 tick (1.5 minutes) and is cleared at
                // 10:03 (2.5 minutes).
                if (Transcurrido.TotalMinutes > 2)
                {
                    lblEstatus2.Text = "";
                }
                // The count is blanked here and drawn again by the GTR replies this poll brings
                // back.
                lblNoRegistros.Text = "";
                // GTR - OBTENER SOLICITUDES DE TAXI
                strComando = "GTR|";
                strComando += "|"; // OK/ERROR
                strComando += "2|"; // Tipo de aplicacion MasterTrak = 2
                strComando = strComando + Usuario.UserID + "|";
                strComando = strComando + Usuario.Password + "|";
                // A poll is sent only in socket state 7; in any other state this tick sends
                // nothing.
                if (objWinsock.CtlState == 7)
                {
                    objWinsock.SendData(strComando);
                }

                // States 8 and 9 lead to a full reconnect on each tick. Each one adds to both the
                // local counter and the global counter, and only the local counter is reset by a
                // successful connect.
                if (objWinsock.CtlState == 9 || objWinsock.CtlState == 8)
                {
                    IntentosConexion = IntentosConexion + 1;
                    GlobalClass.IntentosConexionTCP = GlobalClass.IntentosConexionTCP + 1;
                    // The retry text appears from the 4th failed tick in a row onward; the first
                    // three reconnect attempts show nothing.
                    if (IntentosConexion > 3)
                    {
                        if (GlobalClass.Idioma == "Spanish")
                        {
                            lblAcciones.Text = DateTime.Now.ToString() + ": Intentando conexion TCP...";
                        }
                        else
                        {
                            lblAcciones.Text = DateTime.Now.ToString() + ": Trying TCP connection...";
                        }
                    }
                    // Closing first puts the control back in a state from which Connect can be
                    // called; a success raises objWinsock_ConnectEvent, which resets the counter.
                    objWinsock.Close();
                    objWinsock.Connect(GlobalClass.IPServidor, GlobalClass.PuertoTCP);
                }
                else if (GlobalClass.Idioma == "Spanish")
                {
                    // This text is written in every state other than 8 or 9, whether or not a poll
                    // was actually sent above.
                    lblAcciones.Text = DateTime.Now.ToString() + ": Solicitando informacion...";
                }
                else
                {
                    lblAcciones.Text = DateTime.Now.ToString() + ": Requesting taxi information...";
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Asks for a cancellation comment on the selected request and, if the comment dialog
        /// reports OK, sends a CTR command with the request ID and the comment. The reply is
        /// handled in the CTR branch of ProcesarCadena.
        /// </summary>
        private void cmdCancelarSolicitud_Click(object sender, EventArgs e)
        {
            if (dgGridViewSolicitudes.RowCount == 0)
            {
                return;
            }

            if (dgGridViewSolicitudes.SelectedCells.Count == 0)
            {
                return;
            }
            // CTR - SOLICITUD CANCELACION DE TAXI
            GlobalClass.GlobalVariable2 = "";
            // The comment dialog returns its result through globals: GlobalVariable2 is cleared
            // beforehand so an earlier "OK" is not reused, and GlobalVariable1 holds the comment
            // text.
            var frmComments = new frmComentariosSolicitudTaxi();
            // The request ID is taken from the row of the first selected cell and shown as the
            // dialog's title.
            frmComments.Text = dgGridViewSolicitudes["IdSolicitud", dgGridViewSolicitudes.SelectedCells[0].RowIndex].Value.ToString().Trim();
            frmComments.ShowDialog();
            frmComments.Dispose();
            // Only an explicit "OK" from the dialog goes on; closing it any other way sends
            // nothing.
            if (GlobalClass.GlobalVariable2 == "OK")
            {
                if (GlobalClass.Idioma == "Spanish")
                {
                    lblAcciones.Text = DateTime.Now.ToString() + ": Solicitando cancelacion...";
                }
                else
                {
                    lblAcciones.Text = DateTime.Now.ToString() + ": Requesting cancellation...";
                }
                // CTR layout: code, request ID, then the comment; it is sent only in socket state
                // 7.
                strComando = "CTR|";
                // ID DE LA SOLICITUD 
                strComando = strComando + dgGridViewSolicitudes["IdSolicitud", dgGridViewSolicitudes.SelectedCells[0].RowIndex].Value.ToString() + "|";
                // COMENTARIOS
                strComando = strComando + GlobalClass.GlobalVariable1 + "|";
                // ENVIAR COMANDO CTR
                if (objWinsock.CtlState == 7)
                {
                    objWinsock.SendData(strComando);
                }
            }
        }

        /// <summary>
        /// After a Yes confirmation, sends an ETR command for the request in the selected row. The
        /// server's OK or NO reply is handled in the ETR branch of ProcesarCadena.
        /// </summary>
        private void cmdFinalizarViaje_Click(object sender, EventArgs e)
        {
            if (dgGridViewSolicitudes.RowCount == 0)
            {
                return;
            }

            if (dgGridViewSolicitudes.SelectedCells.Count == 0)
            {
                return;
            }

            // Only a Yes answer continues; the empty block falls through, and any other answer
            // returns before anything is sent.
            if (MessageBox.Show("Esta seguro que desea Finalizar el viaje seleccionado?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            { }
            else
            {
                return;
            }

            if (GlobalClass.Idioma == "Spanish")
            {
                lblAcciones.Text = DateTime.Now.ToString() + ": Solicitando finalizacion de viaje...";
            }
            else
            {
                lblAcciones.Text = DateTime.Now.ToString() + ": Requesting trip ending...";
            }
            // ETR - SOLICITUD FINALIZACION DE VIAJE
            strComando = "ETR|";
            // ID DE LA SOLICITUD 
            strComando = strComando + dgGridViewSolicitudes["IdSolicitud", dgGridViewSolicitudes.SelectedCells[0].RowIndex].Value.ToString() + "|";
            // ENVIAR COMANDO ETR
            if (objWinsock.CtlState == 7)
            {
                // Sent only in socket state 7; otherwise the "requesting" text stays in
                // lblAcciones and no reply will come.
                objWinsock.SendData(strComando);
            }
        }
    }
}
