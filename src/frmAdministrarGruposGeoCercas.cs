/*
 * Runs a form for managing geo-fence groups, talking to a server over a Winsock control. On load
 * it connects, and once connected it asks for the user list with "RUH". Replies arrive in chunks
 * and are split on '$' into records, which ProcesarCadena handles by their 3-character code. Each
 * button fills a modal dialog from this form's grids, then reads the result from
 * GlobalClass.ArrayGlobal1. A non-null array is sent to the server one command at a time on a
 * worker thread, while the wait panel hides the buttons. The hidden grids dgGridViewGeoCercas and
 * dgGridViewUsuarios hold the local copy of geo-fences and users that these steps read and update.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;
using SyraRen.NET.Clases;

namespace SyraRen.NET
{
	public class frmAdministrarGruposGeoCercas : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Public so other code can reach the socket; every send in this form first checks that
		/// CtlState is sckConnected, and skips the send otherwise.
		/// </summary>
		public AxMSWinsockLib.AxWinsock objWinsock;
		private System.Windows.Forms.Panel panelMensajeEspera;
		private PictureBox pictureBox1;
		private Label lblMensajeEspera;
		private DataGridView dgGridViewCommands;
		private DataGridViewTextBoxColumn Time_;
		private DataGridViewTextBoxColumn Command_;
		private Button cmdCancelar;
		private Button cmdAgregarGrupo;
		public DataGridView dgGridViewGrupos;
		private DataGridViewTextBoxColumn NombreGrupo;
		public DataGridView dgGridViewGeoCercas;
		private DataGridViewTextBoxColumn GeoCerca;
		private DataGridViewTextBoxColumn Grupo;
		private Button cmdAsignarGeoCercas;
		/// <summary>
		/// The last command built or sent. The UI thread and the worker threads both write it, and
		/// the progress blocks read it back to parse the geo-fence and group names.
		/// </summary>
		private string strComando;
        /// <summary>
        /// Holds the record delimiter '$'. It is set in the Load handler, so DataArrival must not
        /// run before Load.
        /// </summary>
        private char[] Separator;
        /// <summary>
        /// Holds the unfinished tail of the last received chunk. DataArrival puts it in front of
        /// the next chunk, so a record split across two reads is rebuilt before it is parsed.
        /// </summary>
        private string RestoCadena = "";
        private Button cmdEliminarGrupo;
		private Button cmdAsignarUsuarios;
		public DataGridView dgGridViewUsuarios;
		private DataGridViewTextBoxColumn UserID;
		private DataGridViewTextBoxColumn Password;
		private DataGridViewTextBoxColumn TipoUsuario;
		private DataGridViewTextBoxColumn FechaExpiracion;
		/// <summary>
		/// The single worker thread currently sending a batch. Closing the form aborts it if it is
		/// still alive.
		/// </summary>
		private Thread MyThread;
		/// <summary>
		/// The dialog references are kept as fields because ProcesarCadena writes into
		/// VentanaAsignarUsuariosGeoCercas while that dialog is open.
		/// </summary>
		private frmAgregarGrupoGeoCerca VentanaAgregarGrupoGeoCerca;
		private frmAsignarGeoCercasGrupos VentanaAsignarGeoCercas;
		private frmAsignarUsuariosGruposGeoCercas VentanaAsignarUsuariosGeoCercas;
		public frmAdministrarGruposGeoCercas()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Sets up the form and starts the connection. Buttons stay disabled (as set in the
		/// designer) until objWinsock_ConnectEvent enables them.
		/// </summary>
		private void frmAdministrarGruposGeoCercas_Load(object sender, System.EventArgs e)
		{
			Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));
			// Forces en-US culture on the UI thread, so later formatting does not depend on the
			// machine's regional settings.
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
			// Turns off WinForms cross-thread checks, so the worker threads' direct reads of grids
			// and controls do not throw.
			Control.CheckForIllegalCrossThreadCalls = false;
            Separator = new Char[] { '$' };

            if (GlobalClass.Idioma == "Spanish")
			{
                //frmAdministrarGruposGeoCercas
                this.Text = "Administrar Grupos de Geo-Cercas";
                lblMensajeEspera.Text = "Por favor espere...";
                cmdAgregarGrupo.Text = "Agregar Grupo";
                cmdAsignarGeoCercas.Text = "Actualizar Geo-Cercas Asignadas";
                cmdAsignarUsuarios.Text = "Actualizar Usuarios Asignados";
                cmdCancelar.Text = "Cerrar";
                cmdEliminarGrupo.Text = "Eliminar Grupo";
            }
			// Each log entry adds a row, stamps the time, then scrolls to and selects the last row
			// so the newest message is visible. The same pattern repeats wherever
			// dgGridViewCommands is written.
			dgGridViewCommands.Rows.Add();
			dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
			if (GlobalClass.Idioma == "Spanish")
			{
				dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Conectando, por favor espere...";
			}
			else
			{
				dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Conecting, please wait...";
			}
			dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
			dgGridViewCommands.Rows[dgGridViewCommands.Rows.Count - 1].Selected = true;

			// Connecting is asynchronous. Progress continues in objWinsock_ConnectEvent and
			// objWinsock_DataArrival.
			objWinsock.Connect(GlobalClass.IPServidor, GlobalClass.PuertoTCP);
		}
        /// <summary>
        /// Handles one '$'-delimited record. It needs at least 3 characters after an optional
        /// leading '@', otherwise Substring throws. The first 3 characters select the handler.
        /// </summary>
        private void ProcesarCadena(string strCadena)
        {
            if (strCadena.StartsWith("@"))
            {
                strCadena = strCadena.Remove(0, 1);
            }
            string strComando = strCadena.Substring(0, 3);
            switch (strComando)
            {
                case "FWD":
                    // A "FWD" record is logged without its code, except for the acknowledgement
                    // texts listed here, which are hidden. For example "FWDServer busy" logs
                    // "Server busy".
                    if (
                            !((strCadena.Contains("FWDVehicle Deallocation Succesful")) ||
                            (strCadena.Contains("FWDVehicle Assigned Succesful")) ||
                            (strCadena.Contains("FWDGroup Deleted Succesful")) ||
                            (strCadena.Contains("FWDGroup Not Found")) ||
                            (strCadena.Contains("FWDUsuario already exist for the unit")) ||
                            (strCadena.Contains("FWDUsers Not Found")) ||
                            (strCadena.Contains("FWDAlarm refresh Succesful")) ||
                            (strCadena.Contains("FWDGroup created succesful")) ||
                            (strCadena.Contains("FWDGroup already Exist"))
                            )
                        )
                    {
                        dgGridViewCommands.Rows.Add();
                        dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
                        dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = strCadena.Substring(3);
                        dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
                        dgGridViewCommands.Rows[dgGridViewCommands.Rows.Count - 1].Selected = true;
                    }
                    break;
                // Reply to the "UGG" request sent in cmdAsignarUsuarios_Click. It uses fixed-width
                // fields: UserID in characters 3–12 and password in 13–22, both trimmed. The first
                // dialog row that matches is ticked and marked "Asignada". Setting i to RowCount
                // ends the loop early. The dialog must already exist, which is why it is created
                // before the request is sent.
                case "UGG":
                    for (int i = 0; i <= VentanaAsignarUsuariosGeoCercas.dgGridViewUsuarios.RowCount - 1; i++)
                    {
                        if ((VentanaAsignarUsuariosGeoCercas.dgGridViewUsuarios["UserID", i].Value.ToString().Trim() == strCadena.Substring(3, 10).Trim()) &&
                            (VentanaAsignarUsuariosGeoCercas.dgGridViewUsuarios["Password", i].Value.ToString().Trim() == strCadena.Substring(13, 10).Trim()))
                        {
                            VentanaAsignarUsuariosGeoCercas.dgGridViewUsuarios["Seleccionado", i].Value = true;
                            VentanaAsignarUsuariosGeoCercas.dgGridViewUsuarios["EstatusUsuario", i].Value = "Asignada";
                            i = VentanaAsignarUsuariosGeoCercas.dgGridViewUsuarios.RowCount;
                        }
                    }
                    break;
                // Reply to "RUH": one user per record, with the same 3–12 / 13–22 layout. The user
                // is added to the hidden users grid only if no row matches and it is not the
                // logged-in Usuario. Rows are stored trimmed, so the untrimmed grid values still
                // compare equal. The grid is re-sorted by UserID after each record.
                case "RUH":
                    bool blnExiste = false;
                    for (int i = 0; i <= dgGridViewUsuarios.RowCount - 1; i++)
                    {
                        if (
                            ((dgGridViewUsuarios["UserID", i].Value.ToString() == strCadena.Substring(3, 10).Trim()) &&
                            (dgGridViewUsuarios["Password", i].Value.ToString() == strCadena.Substring(13, 10).Trim())) ||
                            ((Usuario.UserID == strCadena.Substring(3, 10).Trim()) &&
                            (Usuario.Password == strCadena.Substring(13, 10).Trim())))
                        {
                            blnExiste = true;
                            i = dgGridViewUsuarios.RowCount;
                        }
                    }
                    if (!blnExiste)
                    {
                        if (!((Usuario.UserID == strCadena.Substring(3, 10).Trim()) &&
                            (Usuario.Password == strCadena.Substring(13, 10).Trim())))
                        {
                            dgGridViewUsuarios.Rows.Add();
                            dgGridViewUsuarios["UserID", dgGridViewUsuarios.RowCount - 1].Value = strCadena.Substring(3, 10).Trim();
                            dgGridViewUsuarios["Password", dgGridViewUsuarios.RowCount - 1].Value = strCadena.Substring(13, 10).Trim();
                        }
                    }
                    dgGridViewUsuarios.Sort(dgGridViewUsuarios.Columns["UserID"], System.ComponentModel.ListSortDirection.Ascending);
                    break;
                // These codes are known and ignored here. Any other code falls to default, which
                // logs the whole record.
                case "UZB":
                    break;
                case "RUC":
                    break;
                case "RUD":
                    break;
                case "GGC":
                    break;
                case "GGD":
                    break;
                case "RZC":
                    break;
                case "RZE":
                    break;
                default:
                    dgGridViewCommands.Rows.Add();
                    dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
                    dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = strCadena;
                    dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
                    dgGridViewCommands.Rows[dgGridViewCommands.Rows.Count - 1].Selected = true;
                    break;
            }
        }
        /// <summary>
        /// Runs when the socket connects. It logs the event, requests the user list, and only then
        /// enables the action buttons.
        /// </summary>
        private void objWinsock_ConnectEvent(object sender, System.EventArgs e)
		{
			dgGridViewCommands.Rows.Add();
			dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
			if (GlobalClass.Idioma == "Spanish")
			{
				dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Conectado!!!";
			}
			else
			{
				dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Connected!!!";
			}
			dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
			dgGridViewCommands.Rows[dgGridViewCommands.Rows.Count - 1].Selected = true;

			// Request layout: "RUH" + UserID + Password, each left-padded with spaces to 10
			// characters, for 23 characters in total. PadLeft does not truncate, so a value longer
			// than 10 characters shifts every field after it.
			strComando = "RUH";
			strComando += Usuario.UserID.PadLeft(10, ' ');
			strComando += Usuario.Password.PadLeft(10, ' ');
			if (objWinsock.CtlState == (short)MSWinsockLib.StateConstants.sckConnected)
			{
				objWinsock.SendData(strComando);
			}
			cmdAgregarGrupo.Enabled = true;
			cmdAsignarGeoCercas.Enabled = true;
			cmdAsignarUsuarios.Enabled = true;
			cmdEliminarGrupo.Enabled = true;
		}

		private void objWinsock_DataArrival(object sender, AxMSWinsockLib.DMSWinsockControlEvents_DataArrivalEvent e)
		{
			object Datos = "";
			objWinsock.GetData(ref Datos);

            string[] SeparatedStrings = (RestoCadena + Datos.ToString()).Split(Separator);
            // Only the first piece's '@' is removed here; ProcesarCadena strips it from the rest.
            if (SeparatedStrings[0].StartsWith("@"))
            {
                SeparatedStrings[0] = SeparatedStrings[0].Remove(0, 1);
            }
            if (SeparatedStrings[SeparatedStrings.Length - 1] != "@")
            {
                RestoCadena = SeparatedStrings[SeparatedStrings.Length - 1];
            }
            // The last piece is never processed here, because it may be incomplete. It is handled
            // once a later chunk completes it.
            for (int i = 0; i <= SeparatedStrings.Length - 2; i++)
            {
                ProcesarCadena(SeparatedStrings[i]);
            }
            if (SeparatedStrings[SeparatedStrings.Length - 1] == "@")
            {
                RestoCadena = "";
            }
        }

		/// <summary>
		/// Shows the wait panel above the grids and disables every action button, so only one batch
		/// runs at a time. Habilitar undoes this, and each worker calls it when it finishes.
		/// </summary>
		private void Deshabilitar()
		{
			panelMensajeEspera.Visible = true;
			panelMensajeEspera.BringToFront();
			cmdAgregarGrupo.Enabled = false;
			cmdAsignarGeoCercas.Enabled = false;
			cmdAsignarUsuarios.Enabled = false;
			cmdEliminarGrupo.Enabled = false;
		}

		private void Habilitar()
		{
			panelMensajeEspera.Visible = false;
			cmdAgregarGrupo.Enabled = true;
			cmdAsignarGeoCercas.Enabled = true;
			cmdAsignarUsuarios.Enabled = true;
			cmdEliminarGrupo.Enabled = true;
		}
		/// <summary>
		/// Aborts a batch still being sent before closing. OnFormClosing does the same check for
		/// other ways of closing.
		/// </summary>
		private void cmdCancelar_Click(object sender, System.EventArgs e)
		{
			if ((MyThread != null) && (MyThread.IsAlive))
			{
				MyThread.Abort();
			}
			Close();
		}

		/// <summary>
		/// GlobalClass.ArrayGlobal1 is cleared first so that a dialog closed without a result
		/// leaves it null and nothing is sent. GlobalVariable1 is cleared because
		/// AgregarGrupoGeoCerca later adds its value as the new group name.
		/// </summary>
		private void cmdAgregarGrupo_Click(object sender, EventArgs e)
		{
			GlobalClass.ArrayGlobal1 = null;
			GlobalClass.GlobalVariable1 = "";
			VentanaAgregarGrupoGeoCerca = new frmAgregarGrupoGeoCerca();
			for (int i = 0; i <= dgGridViewGrupos.RowCount - 1; i++)
			{
				// The dialog gets copies of the existing groups and of each geo-fence with its
				// group, so it can work without its own server round-trip.
				VentanaAgregarGrupoGeoCerca.dgGridViewGrupos.Rows.Add();
				VentanaAgregarGrupoGeoCerca.dgGridViewGrupos["NombreGrupo", VentanaAgregarGrupoGeoCerca.dgGridViewGrupos.RowCount - 1].Value = dgGridViewGrupos["NombreGrupo", i].Value.ToString();
			}
			for (int i = 0; i <= dgGridViewGeoCercas.RowCount - 1; i++)
			{
				VentanaAgregarGrupoGeoCerca.dgGridViewGeoCercas.Rows.Add();
                VentanaAgregarGrupoGeoCerca.dgGridViewGeoCercas["GeoCerca", VentanaAgregarGrupoGeoCerca.dgGridViewGeoCercas.RowCount - 1].Value = dgGridViewGeoCercas["GeoCerca", i].Value.ToString();
                VentanaAgregarGrupoGeoCerca.dgGridViewGeoCercas["Grupo", VentanaAgregarGrupoGeoCerca.dgGridViewGeoCercas.RowCount - 1].Value = dgGridViewGeoCercas["Grupo", i].Value.ToString();
			}
			VentanaAgregarGrupoGeoCerca.ShowDialog();
			if (GlobalClass.ArrayGlobal1 != null)
			{
				Deshabilitar();
				MyThread = new Thread(new ThreadStart(AgregarGrupoGeoCerca));
				MyThread.Start();
			}
		}

		/// <summary>
		/// Worker-thread body. It sends each prepared command, waits 3700 ms between sends, and
		/// mirrors each command into the local geo-fence grid.
		/// </summary>
		private void AgregarGrupoGeoCerca()
		{
			for (int i = 0; i <= GlobalClass.ArrayGlobal1.Length - 1; i++)
			{
				strComando = GlobalClass.ArrayGlobal1[i];
				if (objWinsock.CtlState == (short)MSWinsockLib.StateConstants.sckConnected)
				{
					objWinsock.SendData(strComando);
				}
				// The log is cleared once it passes 200 rows. The count is checked again inside
				// the Invoke, on the UI thread, before Rows.Clear runs.
				if (dgGridViewCommands.RowCount > 200)
				{
					Invoke((MethodInvoker)delegate { if (dgGridViewCommands.RowCount > 200) dgGridViewCommands.Rows.Clear(); });
				}
				this.EnUI(() =>
				{
					if (GlobalClass.Idioma == "Spanish")
					{
						// Integer percentage of commands already sent. With 4 commands the label
						// shows 0, 25, 50 and 75%, so it never shows 100% inside the loop.
						lblMensajeEspera.Text = "Por favor espere..." + (i * 100 / GlobalClass.ArrayGlobal1.Length).ToString() + "%";
					}
					else
					{
						lblMensajeEspera.Text = "Please wait..." + (i * 100 / GlobalClass.ArrayGlobal1.Length).ToString() + "%";
					}
                    for (int x = 0; x <= dgGridViewGeoCercas.RowCount - 1; x++)
                    {
                        // Parses the command's fixed layout: the geo-fence name is in characters
                        // 23–72 and the group in 73–122, so each command needs at least 123
                        // characters. 23 is 3 + 10 + 10, the code plus two 10-character fields.
                        // Only the first matching geo-fence row is updated.
                        if (dgGridViewGeoCercas["GeoCerca", x].Value.ToString() == strComando.Substring(23, 50).Trim())
                        {
                            dgGridViewGeoCercas["Grupo", x].Value = strComando.Substring(73, 50).Trim();
                            x = dgGridViewGeoCercas.RowCount;
                        }
                    }
				});
                Thread.Sleep(3700);
			}
			// Once every command is sent, the new group is added and the list sorted. This runs
			// even if the socket was disconnected and nothing was sent.
			this.EnUI(() =>
			{
				dgGridViewGrupos.Rows.Add();
				dgGridViewGrupos["NombreGrupo", dgGridViewGrupos.RowCount - 1].Value = GlobalClass.GlobalVariable1;
				dgGridViewGrupos.Sort(dgGridViewGrupos.Columns["NombreGrupo"], System.ComponentModel.ListSortDirection.Ascending);
				dgGridViewCommands.Rows.Add();
				dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
				if (GlobalClass.Idioma == "Spanish")
				{
					dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Grupo agregado";
				}
				else
				{
					dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Group added";
				}
				dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
				dgGridViewCommands.Rows[dgGridViewCommands.Rows.Count - 1].Selected = true;
				Habilitar();
			});
		}

		/// <summary>
		/// Needs a selected group. The dialog is pre-filled with all geo-fences, and those already
		/// in that group are ticked "Asignado" with status "Asignada".
		/// </summary>
		private void cmdAsignarGeoCercas_Click(object sender, EventArgs e)
		{
			if ((dgGridViewGrupos.RowCount == 0) || (dgGridViewGrupos.SelectedRows.Count == 0))
			{
				return;
			}
			GlobalClass.ArrayGlobal1 = null;
			VentanaAsignarGeoCercas = new frmAsignarGeoCercasGrupos();
			VentanaAsignarGeoCercas.txtNombreGrupo.Text = dgGridViewGrupos["NombreGrupo", dgGridViewGrupos.SelectedRows[0].Index].Value.ToString();
			for (int i = 0; i <= dgGridViewGeoCercas.RowCount - 1; i++)
			{
				VentanaAsignarGeoCercas.dgGridViewGeoCercas.Rows.Add();
                VentanaAsignarGeoCercas.dgGridViewGeoCercas["GeoCerca", VentanaAsignarGeoCercas.dgGridViewGeoCercas.RowCount - 1].Value = dgGridViewGeoCercas["GeoCerca", i].Value.ToString();
                VentanaAsignarGeoCercas.dgGridViewGeoCercas["Grupo", VentanaAsignarGeoCercas.dgGridViewGeoCercas.RowCount - 1].Value = dgGridViewGeoCercas["Grupo", i].Value.ToString();
				VentanaAsignarGeoCercas.dgGridViewGeoCercas["Estatus", VentanaAsignarGeoCercas.dgGridViewGeoCercas.RowCount - 1].Value = "";
				VentanaAsignarGeoCercas.dgGridViewGeoCercas["Estatus", VentanaAsignarGeoCercas.dgGridViewGeoCercas.RowCount - 1].Value = "";
				if (dgGridViewGeoCercas["Grupo", i].Value.ToString() == dgGridViewGrupos["NombreGrupo", dgGridViewGrupos.SelectedRows[0].Index].Value.ToString())
				{
					VentanaAsignarGeoCercas.dgGridViewGeoCercas["Asignado", VentanaAsignarGeoCercas.dgGridViewGeoCercas.RowCount - 1].Value = true;
					VentanaAsignarGeoCercas.dgGridViewGeoCercas["Estatus", VentanaAsignarGeoCercas.dgGridViewGeoCercas.RowCount - 1].Value = "Asignada";
				}
			}
			VentanaAsignarGeoCercas.ShowDialog();
			if (GlobalClass.ArrayGlobal1 != null)
			{
				Deshabilitar();
				MyThread = new Thread(new ThreadStart(AsignarGeoCercas));
				MyThread.Start();
			}
		}

		/// <summary>
		/// Same send loop as AgregarGrupoGeoCerca, but it adds no group at the end.
		/// </summary>
		private void AsignarGeoCercas()
		{
			for (int i = 0; i <= GlobalClass.ArrayGlobal1.Length - 1; i++)
			{
				strComando = GlobalClass.ArrayGlobal1[i];
				if (objWinsock.CtlState == (short)MSWinsockLib.StateConstants.sckConnected)
				{
					objWinsock.SendData(strComando);
				}
				if (dgGridViewCommands.RowCount > 200)
				{
					Invoke((MethodInvoker)delegate { if (dgGridViewCommands.RowCount > 200) dgGridViewCommands.Rows.Clear(); });
				}
				this.EnUI(() =>
				{
					if (GlobalClass.Idioma == "Spanish")
					{
						lblMensajeEspera.Text = "Por favor espere..." + (i * 100 / GlobalClass.ArrayGlobal1.Length).ToString() + "%";
					}
					else
					{
						lblMensajeEspera.Text = "Please wait..." + (i * 100 / GlobalClass.ArrayGlobal1.Length).ToString() + "%";
					}
					for (int x = 0; x <= dgGridViewGeoCercas.RowCount - 1; x++)
					{
                        if (dgGridViewGeoCercas["GeoCerca", x].Value.ToString() == strComando.Substring(23, 50).Trim())
						{
							// A group field of "SOLVOVIA" (any case, after trimming) clears the
							// geo-fence's group. Any other value assigns that group.
							if (strComando.Substring(73, 50).Trim().ToUpper() == "SOLVOVIA")
							{
								dgGridViewGeoCercas["Grupo", x].Value = "";
							}
							else
							{
                                dgGridViewGeoCercas["Grupo", x].Value = strComando.Substring(73, 50).Trim();
							}
							x = dgGridViewGeoCercas.RowCount;
						}
					}
				});
				Thread.Sleep(3700);
			}
			this.EnUI(() =>
			{
				dgGridViewCommands.Rows.Add();
				dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
				if (GlobalClass.Idioma == "Spanish")
				{
					dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Geo-cercas asignadas";
				}
				else
				{
					dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Geo-fences assigned";
				}
				dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
				dgGridViewCommands.Rows[dgGridViewCommands.Rows.Count - 1].Selected = true;
				Habilitar();
			});
		}

		/// <summary>
		/// Asks for confirmation (Spanish text only) before starting EliminarGrupo. With no
		/// selected row it logs a red prompt instead.
		/// </summary>
		private void cmdEliminarGrupo_Click(object sender, EventArgs e)
		{
			if (dgGridViewGrupos.RowCount == 0)
			{
				return;
			}
			if (dgGridViewGrupos.SelectedRows.Count > 0)
			{
				if (MessageBox.Show("Desea eliminar el grupo seleccionado?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
				{
					Deshabilitar();
					MyThread = new Thread(new ThreadStart(EliminarGrupo));
					MyThread.Start();
				}
			}
			else
			{
				dgGridViewCommands.Rows.Add();
				dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
				if (GlobalClass.Idioma == "Spanish")
				{
					dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Seleccione un grupo de la lista...";
				}
				else
				{
					dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Select a group from the list...";
				}
				dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Style.ForeColor = Color.Red;
				dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
				dgGridViewCommands.Rows[dgGridViewCommands.Rows.Count - 1].Selected = true;
			}
		}
		/// <summary>
		/// Worker-thread body. It sends one "GGE" command for the selected group, then updates the
		/// grids without waiting for a server reply.
		/// </summary>
		private void EliminarGrupo()
		{
			this.EnUI(() =>
			{
				if (GlobalClass.Idioma == "Spanish")
				{
					lblMensajeEspera.Text = "Por favor espere...0%";
				}
				else
				{
					lblMensajeEspera.Text = "Please wait...0%";
				}
			});
			strComando = "GGE";
			strComando += Usuario.UserID.PadLeft(10, ' ');
			strComando += Usuario.Password.PadLeft(10, ' ');
			// Layout: "GGE" + UserID(10) + Password(10) + group name left-padded to 50. The
			// selected row is read from this worker thread.
			strComando += dgGridViewGrupos["NombreGrupo", dgGridViewGrupos.SelectedRows[0].Index].Value.ToString().PadLeft(50, ' ');
			if (objWinsock.CtlState == (short)MSWinsockLib.StateConstants.sckConnected)
			{
				objWinsock.SendData(strComando);
			}
			this.EnUI(() =>
			{
				// Every geo-fence in the deleted group is left with no group. This runs before the
				// group row is removed, because the comparison reads the selected row's name.
				for (int i = 0; i <= dgGridViewGeoCercas.RowCount - 1; i++)
				{
					if (dgGridViewGeoCercas["Grupo", i].Value.ToString() == dgGridViewGrupos["NombreGrupo", dgGridViewGrupos.SelectedRows[0].Index].Value.ToString())
					{
						dgGridViewGeoCercas["Grupo", i].Value = "";
					}
				}
				dgGridViewCommands.Rows.Add();
				dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
				if (GlobalClass.Idioma == "Spanish")
				{
					dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Grupo eliminado";
				}
				else
				{
					dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Group deleted";
				}
				dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
				dgGridViewCommands.Rows[dgGridViewCommands.Rows.Count - 1].Selected = true;
				dgGridViewGrupos.Rows.RemoveAt(dgGridViewGrupos.SelectedRows[0].Index);
				Habilitar();
			});
		}

		/// <summary>
		/// Builds the users dialog, then requests the group's current users. The "UGG" replies tick
		/// rows in the dialog while it is shown.
		/// </summary>
		private void cmdAsignarUsuarios_Click(object sender, EventArgs e)
		{
			if ((dgGridViewGrupos.RowCount == 0) || (dgGridViewGrupos.SelectedRows.Count == 0))
			{
				return;
			}
			GlobalClass.ArrayGlobal1 = null;
			VentanaAsignarUsuariosGeoCercas = new frmAsignarUsuariosGruposGeoCercas();
			VentanaAsignarUsuariosGeoCercas.txtNombreGrupo.Text = dgGridViewGrupos["NombreGrupo", dgGridViewGrupos.SelectedRows[0].Index].Value.ToString();
			for (int i = 0; i <= dgGridViewUsuarios.RowCount - 1; i++)
			{
				VentanaAsignarUsuariosGeoCercas.dgGridViewUsuarios.Rows.Add();
				VentanaAsignarUsuariosGeoCercas.dgGridViewUsuarios["UserID", VentanaAsignarUsuariosGeoCercas.dgGridViewUsuarios.RowCount - 1].Value = dgGridViewUsuarios["UserID", i].Value.ToString();
				VentanaAsignarUsuariosGeoCercas.dgGridViewUsuarios["Password", VentanaAsignarUsuariosGeoCercas.dgGridViewUsuarios.RowCount - 1].Value = dgGridViewUsuarios["Password", i].Value.ToString();
				VentanaAsignarUsuariosGeoCercas.dgGridViewUsuarios["EstatusUsuario", VentanaAsignarUsuariosGeoCercas.dgGridViewUsuarios.RowCount - 1].Value = "";
			}
			// Request layout differs from the reply layout: "UGG" + group name(50) + UserID(10) +
			// Password(10).
			strComando = "UGG";
			strComando += dgGridViewGrupos["NombreGrupo", dgGridViewGrupos.SelectedRows[0].Index].Value.ToString().PadLeft(50, ' ');
            strComando += Usuario.UserID.PadLeft(10, ' ');
            strComando += Usuario.Password.PadLeft(10, ' ');
			if (objWinsock.CtlState == (short)MSWinsockLib.StateConstants.sckConnected)
			{
				objWinsock.SendData(strComando);
			}
			// ShowDialog blocks here, but replies are still processed, so the dialog's ticks
			// appear while it is open.
			VentanaAsignarUsuariosGeoCercas.ShowDialog();
			if (GlobalClass.ArrayGlobal1 != null)
			{
				Deshabilitar();
				MyThread = new Thread(new ThreadStart(AsignarUsuarios));
				MyThread.Start();
			}
		}

		/// <summary>
		/// Sends the membership commands prepared by the dialog with the same pacing and progress
		/// as the other batches. It does not change any local grid, since users are not stored per
		/// group here.
		/// </summary>
		private void AsignarUsuarios()
		{
			for (int i = 0; i <= GlobalClass.ArrayGlobal1.Length - 1; i++)
			{
				strComando = GlobalClass.ArrayGlobal1[i];
				if (objWinsock.CtlState == (short)MSWinsockLib.StateConstants.sckConnected)
				{
					objWinsock.SendData(strComando);
				}
				if (dgGridViewCommands.RowCount > 200)
				{
					Invoke((MethodInvoker)delegate { if (dgGridViewCommands.RowCount > 200) dgGridViewCommands.Rows.Clear(); });
				}
				this.EnUI(() =>
				{
					if (GlobalClass.Idioma == "Spanish")
					{
						lblMensajeEspera.Text = "Por favor espere..." + (i * 100 / GlobalClass.ArrayGlobal1.Length).ToString() + "%";
					}
					else
					{
						lblMensajeEspera.Text = "Please wait..." + (i * 100 / GlobalClass.ArrayGlobal1.Length).ToString() + "%";
					}
				});
				Thread.Sleep(3700);
			}
			this.EnUI(() =>
			{
				dgGridViewCommands.Rows.Add();
				dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
				if (GlobalClass.Idioma == "Spanish")
				{
					dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Grupo editado";
				}
				else
				{
					dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Group edited";
				}
				dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
				dgGridViewCommands.Rows[dgGridViewCommands.Rows.Count - 1].Selected = true;
				Habilitar();
			});
		}

		/// <summary>
		/// Aborts a running worker before the base closing logic, so a batch does not keep sending
		/// after the form starts closing.
		/// </summary>
		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			if ((MyThread != null) && (MyThread.IsAlive))
			{
				MyThread.Abort();
			}
			base.OnFormClosing(e);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Only managed designer components are released. The socket control is disposed with
			// the form's other controls.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Designer layout. The action buttons start disabled, and the geo-fence and user grids are
		/// hidden, serving only as local data stores. The wait panel covers the group list area
		/// when shown. objWinsock's connect and data events are wired to the handlers above.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAdministrarGruposGeoCercas));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelMensajeEspera = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblMensajeEspera = new System.Windows.Forms.Label();
            this.dgGridViewCommands = new System.Windows.Forms.DataGridView();
            this.Time_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Command_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmdCancelar = new System.Windows.Forms.Button();
            this.cmdAgregarGrupo = new System.Windows.Forms.Button();
            this.dgGridViewGrupos = new System.Windows.Forms.DataGridView();
            this.NombreGrupo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgGridViewGeoCercas = new System.Windows.Forms.DataGridView();
            this.GeoCerca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Grupo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmdAsignarGeoCercas = new System.Windows.Forms.Button();
            this.cmdEliminarGrupo = new System.Windows.Forms.Button();
            this.cmdAsignarUsuarios = new System.Windows.Forms.Button();
            this.dgGridViewUsuarios = new System.Windows.Forms.DataGridView();
            this.UserID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Password = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TipoUsuario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FechaExpiracion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.objWinsock = new AxMSWinsockLib.AxWinsock();
            this.panelMensajeEspera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewCommands)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewGrupos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewGeoCercas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewUsuarios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.objWinsock)).BeginInit();
            this.SuspendLayout();
            // 
            // panelMensajeEspera
            // 
            this.panelMensajeEspera.BackColor = System.Drawing.Color.White;
            this.panelMensajeEspera.Controls.Add(this.pictureBox1);
            this.panelMensajeEspera.Controls.Add(this.lblMensajeEspera);
            this.panelMensajeEspera.Location = new System.Drawing.Point(12, 12);
            this.panelMensajeEspera.Name = "panelMensajeEspera";
            this.panelMensajeEspera.Size = new System.Drawing.Size(467, 231);
            this.panelMensajeEspera.TabIndex = 3;
            this.panelMensajeEspera.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(33, 99);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 220;
            this.pictureBox1.TabStop = false;
            // 
            // lblMensajeEspera
            // 
            this.lblMensajeEspera.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblMensajeEspera.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMensajeEspera.Location = new System.Drawing.Point(71, 98);
            this.lblMensajeEspera.Name = "lblMensajeEspera";
            this.lblMensajeEspera.Size = new System.Drawing.Size(366, 34);
            this.lblMensajeEspera.TabIndex = 3;
            this.lblMensajeEspera.Text = "Please wait...";
            this.lblMensajeEspera.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dgGridViewCommands
            // 
            this.dgGridViewCommands.AllowUserToAddRows = false;
            this.dgGridViewCommands.AllowUserToDeleteRows = false;
            this.dgGridViewCommands.AllowUserToResizeRows = false;
            this.dgGridViewCommands.BackgroundColor = System.Drawing.Color.White;
            this.dgGridViewCommands.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgGridViewCommands.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgGridViewCommands.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgGridViewCommands.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgGridViewCommands.ColumnHeadersVisible = false;
            this.dgGridViewCommands.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Time_,
            this.Command_});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgGridViewCommands.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgGridViewCommands.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgGridViewCommands.Location = new System.Drawing.Point(12, 249);
            this.dgGridViewCommands.MultiSelect = false;
            this.dgGridViewCommands.Name = "dgGridViewCommands";
            this.dgGridViewCommands.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgGridViewCommands.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgGridViewCommands.RowHeadersVisible = false;
            this.dgGridViewCommands.RowTemplate.Height = 16;
            this.dgGridViewCommands.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgGridViewCommands.Size = new System.Drawing.Size(633, 92);
            this.dgGridViewCommands.TabIndex = 6;
            // 
            // Time_
            // 
            this.Time_.HeaderText = "Time";
            this.Time_.Name = "Time_";
            this.Time_.ReadOnly = true;
            this.Time_.Width = 75;
            // 
            // Command_
            // 
            this.Command_.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Command_.HeaderText = "Command";
            this.Command_.Name = "Command_";
            this.Command_.ReadOnly = true;
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancelar.Location = new System.Drawing.Point(485, 220);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(160, 23);
            this.cmdCancelar.TabIndex = 4;
            this.cmdCancelar.Text = "Close";
            this.cmdCancelar.UseVisualStyleBackColor = true;
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // cmdAgregarGrupo
            // 
            this.cmdAgregarGrupo.Enabled = false;
            this.cmdAgregarGrupo.Location = new System.Drawing.Point(485, 12);
            this.cmdAgregarGrupo.Name = "cmdAgregarGrupo";
            this.cmdAgregarGrupo.Size = new System.Drawing.Size(160, 23);
            this.cmdAgregarGrupo.TabIndex = 0;
            this.cmdAgregarGrupo.Text = "Add Group";
            this.cmdAgregarGrupo.UseVisualStyleBackColor = true;
            this.cmdAgregarGrupo.Click += new System.EventHandler(this.cmdAgregarGrupo_Click);
            // 
            // dgGridViewGrupos
            // 
            this.dgGridViewGrupos.AllowUserToAddRows = false;
            this.dgGridViewGrupos.AllowUserToDeleteRows = false;
            this.dgGridViewGrupos.AllowUserToResizeRows = false;
            this.dgGridViewGrupos.BackgroundColor = System.Drawing.Color.White;
            this.dgGridViewGrupos.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgGridViewGrupos.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgGridViewGrupos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgGridViewGrupos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgGridViewGrupos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NombreGrupo});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgGridViewGrupos.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgGridViewGrupos.Location = new System.Drawing.Point(12, 12);
            this.dgGridViewGrupos.MultiSelect = false;
            this.dgGridViewGrupos.Name = "dgGridViewGrupos";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgGridViewGrupos.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgGridViewGrupos.RowHeadersVisible = false;
            this.dgGridViewGrupos.RowTemplate.Height = 19;
            this.dgGridViewGrupos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgGridViewGrupos.Size = new System.Drawing.Size(467, 231);
            this.dgGridViewGrupos.TabIndex = 5;
            // 
            // NombreGrupo
            // 
            this.NombreGrupo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NombreGrupo.HeaderText = "Grupo";
            this.NombreGrupo.Name = "NombreGrupo";
            this.NombreGrupo.ReadOnly = true;
            // 
            // dgGridViewGeoCercas
            // 
            this.dgGridViewGeoCercas.AllowUserToAddRows = false;
            this.dgGridViewGeoCercas.AllowUserToDeleteRows = false;
            this.dgGridViewGeoCercas.AllowUserToResizeRows = false;
            this.dgGridViewGeoCercas.BackgroundColor = System.Drawing.Color.White;
            this.dgGridViewGeoCercas.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgGridViewGeoCercas.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgGridViewGeoCercas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgGridViewGeoCercas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgGridViewGeoCercas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GeoCerca,
            this.Grupo});
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgGridViewGeoCercas.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgGridViewGeoCercas.Location = new System.Drawing.Point(651, 176);
            this.dgGridViewGeoCercas.MultiSelect = false;
            this.dgGridViewGeoCercas.Name = "dgGridViewGeoCercas";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgGridViewGeoCercas.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgGridViewGeoCercas.RowHeadersVisible = false;
            this.dgGridViewGeoCercas.RowTemplate.Height = 19;
            this.dgGridViewGeoCercas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgGridViewGeoCercas.Size = new System.Drawing.Size(633, 182);
            this.dgGridViewGeoCercas.TabIndex = 349;
            this.dgGridViewGeoCercas.Visible = false;
            // 
            // GeoCerca
            // 
            this.GeoCerca.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.GeoCerca.HeaderText = "Geo-Cerca";
            this.GeoCerca.Name = "GeoCerca";
            this.GeoCerca.ReadOnly = true;
            // 
            // Grupo
            // 
            this.Grupo.HeaderText = "Grupo";
            this.Grupo.Name = "Grupo";
            // 
            // cmdAsignarGeoCercas
            // 
            this.cmdAsignarGeoCercas.Enabled = false;
            this.cmdAsignarGeoCercas.Location = new System.Drawing.Point(485, 41);
            this.cmdAsignarGeoCercas.Name = "cmdAsignarGeoCercas";
            this.cmdAsignarGeoCercas.Size = new System.Drawing.Size(160, 23);
            this.cmdAsignarGeoCercas.TabIndex = 1;
            this.cmdAsignarGeoCercas.Text = "Update Assigned Geo-Fences";
            this.cmdAsignarGeoCercas.UseVisualStyleBackColor = true;
            this.cmdAsignarGeoCercas.Click += new System.EventHandler(this.cmdAsignarGeoCercas_Click);
            // 
            // cmdEliminarGrupo
            // 
            this.cmdEliminarGrupo.Enabled = false;
            this.cmdEliminarGrupo.Location = new System.Drawing.Point(485, 99);
            this.cmdEliminarGrupo.Name = "cmdEliminarGrupo";
            this.cmdEliminarGrupo.Size = new System.Drawing.Size(160, 23);
            this.cmdEliminarGrupo.TabIndex = 3;
            this.cmdEliminarGrupo.Text = "Delete Group";
            this.cmdEliminarGrupo.UseVisualStyleBackColor = true;
            this.cmdEliminarGrupo.Click += new System.EventHandler(this.cmdEliminarGrupo_Click);
            // 
            // cmdAsignarUsuarios
            // 
            this.cmdAsignarUsuarios.Enabled = false;
            this.cmdAsignarUsuarios.Location = new System.Drawing.Point(485, 70);
            this.cmdAsignarUsuarios.Name = "cmdAsignarUsuarios";
            this.cmdAsignarUsuarios.Size = new System.Drawing.Size(160, 23);
            this.cmdAsignarUsuarios.TabIndex = 2;
            this.cmdAsignarUsuarios.Text = "Update Assigned Users";
            this.cmdAsignarUsuarios.UseVisualStyleBackColor = true;
            this.cmdAsignarUsuarios.Click += new System.EventHandler(this.cmdAsignarUsuarios_Click);
            // 
            // dgGridViewUsuarios
            // 
            this.dgGridViewUsuarios.AllowUserToAddRows = false;
            this.dgGridViewUsuarios.AllowUserToDeleteRows = false;
            this.dgGridViewUsuarios.AllowUserToResizeRows = false;
            this.dgGridViewUsuarios.BackgroundColor = System.Drawing.Color.White;
            this.dgGridViewUsuarios.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgGridViewUsuarios.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgGridViewUsuarios.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dgGridViewUsuarios.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgGridViewUsuarios.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.UserID,
            this.Password,
            this.TipoUsuario,
            this.FechaExpiracion});
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgGridViewUsuarios.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgGridViewUsuarios.Location = new System.Drawing.Point(652, 12);
            this.dgGridViewUsuarios.MultiSelect = false;
            this.dgGridViewUsuarios.Name = "dgGridViewUsuarios";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgGridViewUsuarios.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.dgGridViewUsuarios.RowHeadersVisible = false;
            this.dgGridViewUsuarios.RowTemplate.Height = 19;
            this.dgGridViewUsuarios.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgGridViewUsuarios.Size = new System.Drawing.Size(633, 158);
            this.dgGridViewUsuarios.TabIndex = 351;
            this.dgGridViewUsuarios.Visible = false;
            // 
            // UserID
            // 
            this.UserID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.UserID.HeaderText = "User ID";
            this.UserID.Name = "UserID";
            this.UserID.ReadOnly = true;
            // 
            // Password
            // 
            this.Password.HeaderText = "Password";
            this.Password.Name = "Password";
            this.Password.Width = 150;
            // 
            // TipoUsuario
            // 
            this.TipoUsuario.HeaderText = "TipoUsuario";
            this.TipoUsuario.Name = "TipoUsuario";
            // 
            // FechaExpiracion
            // 
            this.FechaExpiracion.HeaderText = "FechaExpiracion";
            this.FechaExpiracion.Name = "FechaExpiracion";
            // 
            // objWinsock
            // 
            this.objWinsock.Enabled = true;
            this.objWinsock.Location = new System.Drawing.Point(595, 170);
            this.objWinsock.Name = "objWinsock";
            this.objWinsock.Size = new System.Drawing.Size(28, 28);
            this.objWinsock.TabIndex = 340;
            this.objWinsock.ConnectEvent += new System.EventHandler(this.objWinsock_ConnectEvent);
            this.objWinsock.DataArrival += new AxMSWinsockLib.DMSWinsockControlEvents_DataArrivalEventHandler(this.objWinsock_DataArrival);
            // 
            // frmAdministrarGruposGeoCercas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancelar;
            this.ClientSize = new System.Drawing.Size(654, 350);
            this.Controls.Add(this.dgGridViewUsuarios);
            this.Controls.Add(this.dgGridViewGeoCercas);
            this.Controls.Add(this.cmdAsignarUsuarios);
            this.Controls.Add(this.cmdEliminarGrupo);
            this.Controls.Add(this.cmdAsignarGeoCercas);
            this.Controls.Add(this.cmdAgregarGrupo);
            this.Controls.Add(this.objWinsock);
            this.Controls.Add(this.cmdCancelar);
            this.Controls.Add(this.dgGridViewCommands);
            this.Controls.Add(this.dgGridViewGrupos);
            this.Controls.Add(this.panelMensajeEspera);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmAdministrarGruposGeoCercas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Manage Geo-Fence Groups";
            this.Load += new System.EventHandler(this.frmAdministrarGruposGeoCercas_Load);
            this.panelMensajeEspera.ResumeLayout(false);
            this.panelMensajeEspera.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewCommands)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewGrupos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewGeoCercas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewUsuarios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.objWinsock)).EndInit();
            this.ResumeLayout(false);

		}
	}
}
