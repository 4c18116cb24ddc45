/*
 * Manages groups over a Winsock TCP connection. On load it connects to GlobalClass.IPServidor, and
 * once connected it requests the user list with an RUH command. DataArrival rebuilds '$'-separated
 * records across reads and passes each complete one to ProcesarCadena, which logs it or fills
 * grids. Each button copies the hidden grids into a modal dialog; after the dialog, a worker
 * thread sends the chosen command strings with fixed pauses between them, updates grids through
 * EnUI, re-requests users with RUH and re-enables the buttons. strComando, MyThread and the
 * GlobalClass arrays are shared between the UI thread and that worker.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using SyraRen.NET.Clases;

namespace SyraRen.NET;

public class frmAdministrarGrupos : Form
{
	/// <summary>
	/// Last command string built or sent. The UI handlers and the worker methods both overwrite it,
	/// and the EnUI lambdas read it to decide whether a UZB command also updates the units grid.
	/// </summary>
	private string strComando;

	/// <summary>
	/// Record delimiter for incoming socket data, set to '$' in the Load handler before the
	/// connection is opened.
	/// </summary>
	private char[] Separator;

	/// <summary>
	/// Holds at most one worker at a time; a new one is started only after Deshabilitar has
	/// disabled the buttons, and cancel or closing aborts it if still alive.
	/// </summary>
	private Thread MyThread;

	private frmAgregarGrupo VentanaAgregarGrupo;

	private frmAsignarUnidadesGrupos VentanaAsignarUnidades;

	/// <summary>
	/// Created by cmdAsignarUsuarios_Click before it sends RUG; ProcesarCadena's RUG branch writes
	/// into this dialog's grid, so RUG replies must not arrive before the dialog exists.
	/// </summary>
	private frmAsignarUsuariosGrupos VentanaAsignarUsuarios;

	private IContainer components;

	public AxMSWinsockLib.AxWinsock objWinsock;

	private Panel panelMensajeEspera;

	private PictureBox pictureBox1;

	private Label lblMensajeEspera;

	private DataGridView dgGridViewCommands;

	private Button cmdCancelar;

	private Button cmdAgregarGrupo;

	/// <summary>
	/// Kept hidden and tiny in InitializeComponent; it acts as the local store of units (UnitID,
	/// NoEconomico, ZonaBase) that the click handlers copy into dialogs and the workers update.
	/// </summary>
	public DataGridView dgGridViewUnidades;

	/// <summary>
	/// The visible group list; its SelectedRows[0] is read by the click handlers and by the
	/// EliminarGrupo worker, so the selection must stay put while a worker runs.
	/// </summary>
	public DataGridView dgGridViewGrupos;

	/// <summary>
	/// Hidden store of users filled by RUH replies; the workers clear it and send RUH again so it
	/// is rebuilt from the server after each change.
	/// </summary>
	public DataGridView dgGridViewUsuarios;

	private DataGridViewCheckBoxColumn Asignado;

	private DataGridViewTextBoxColumn UnitID;

	private DataGridViewTextBoxColumn NoEconomico;

	private DataGridViewTextBoxColumn ZonaBase;

	private DataGridViewTextBoxColumn EstatusUnidad;

	private Button cmdAsignarUnidades;

	private Button cmdEliminarGrupo;

	private Button cmdAsignarUsuarios;

	private DataGridViewTextBoxColumn UserID;

	private DataGridViewTextBoxColumn Password;

	private DataGridViewTextBoxColumn TipoUsuario;

	private DataGridViewTextBoxColumn FechaExpiracion;

	private DataGridViewTextBoxColumn Time_;

	private DataGridViewTextBoxColumn Command_;

	private DataGridViewTextBoxColumn NombreGrupo;

	private DataGridViewTextBoxColumn Estatus;

	private DataGridViewTextBoxColumn Tipo;

	private DataGridViewTextBoxColumn SegmentoIDGrupo;

	/// <summary>
	/// Incomplete trailing text from the previous DataArrival, prepended to the next read so a
	/// record split across two reads is parsed whole.
	/// </summary>
	private string RestoCadena = "";

	public frmAdministrarGrupos()
	{
		InitializeComponent();
	}

	private void frmAdministrarGrupos_Load(object sender, EventArgs e)
	{
		// Loads the window icon from App.ico beside the executable; a missing file throws here and
		// Load stops before connecting.
		base.Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));
		// Sets the UI thread's culture to en-US, which fixes the format of the ToLongTimeString
		// stamps written into the log grid.
		Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
		// Switches off the framework's cross-thread control access check for the whole process, so
		// worker threads that touch controls raise no InvalidOperationException.
		Control.CheckForIllegalCrossThreadCalls = false;
		Separator = new char[1] { '$' };
		// Started empty on every load; EliminarGrupo appends one Grupo per deleted group, and the
		// list lives in GlobalClass after this form closes.
		GlobalClass.GruposEliminados = new List<Grupo>();
		// Only "Spanish" switches captions; any other value keeps the English texts from
		// InitializeComponent.
		if (GlobalClass.Idioma == "Spanish")
		{
			Text = "Administrar Grupos";
			lblMensajeEspera.Text = "Por favor espere...";
			cmdAgregarGrupo.Text = "Agregar Grupo";
			cmdAsignarUnidades.Text = "Actualizar Unidades Asignadas";
			cmdAsignarUsuarios.Text = "Actualizar Usuarios Asignados";
			cmdCancelar.Text = "Cerrar";
			cmdEliminarGrupo.Text = "Eliminar Grupo";
		}
		// Each log entry adds a row, stamps Time_, writes Command_, then scrolls to and selects
		// the new last row so the latest line stays visible.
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
		// Asynchronous: the command buttons stay disabled, as set in the designer, until
		// objWinsock_ConnectEvent enables them.
		objWinsock.Connect(GlobalClass.IPServidor, GlobalClass.PuertoTCP);
	}

	/// <summary>
	/// Dispatches one complete record by its first three characters after an optional leading '@'.
	/// Records shorter than three characters make Substring throw.
	/// </summary>
	private void ProcesarCadena(string strCadena)
	{
		if (strCadena.StartsWith("@"))
		{
			strCadena = strCadena.Remove(0, 1);
		}
		switch (strCadena.Substring(0, 3))
		{
		case "FWD":
		{
			// These server acknowledgements are swallowed; each worker logs its own summary line
			// when it finishes instead.
			if (strCadena.Contains("FWDVehicle Deallocation Succesful") || strCadena.Contains("FWDVehicle Assigned Succesful") || strCadena.Contains("FWDGroup Deleted Succesful") || strCadena.Contains("FWDGroup Not Found") || strCadena.Contains("FWDUsuario already exist for the unit") || strCadena.Contains("FWDUsers Not Found") || strCadena.Contains("FWDAlarm refresh Succesful") || strCadena.Contains("FWDGroup created succesful") || strCadena.Contains("FWDGroup already Exist"))
			{
				break;
			}
			dgGridViewCommands.Rows.Add();
			dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
			// Logs the FWD text without its three-letter prefix, e.g. "FWDTimeout" shows as
			// "Timeout".
			dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = strCadena.Substring(3);
			dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
			dgGridViewCommands.Rows[dgGridViewCommands.Rows.Count - 1].Selected = true;
			break;
		}
		case "RUG":
		{
			// Record layout: chars 3-12 user ID and 13-22 password, both space padded and trimmed
			// before comparing. Setting j to RowCount ends the loop after the first match.
			int j = 0;
			while (j <= VentanaAsignarUsuarios.dgGridViewUsuarios.RowCount - 1)
			{
				if (VentanaAsignarUsuarios.dgGridViewUsuarios["UserID", j].Value.ToString().Trim() == strCadena.Substring(3, 10).Trim() && VentanaAsignarUsuarios.dgGridViewUsuarios["Password", j].Value.ToString().Trim() == strCadena.Substring(13, 10).Trim())
				{
					// Ticks the user in the assign-users dialog as already in the group, so the
					// dialog opens showing current membership.
					VentanaAsignarUsuarios.dgGridViewUsuarios["Seleccionado", j].Value = true;
					VentanaAsignarUsuarios.dgGridViewUsuarios["EstatusUsuario", j].Value = "Asignada";
					j = VentanaAsignarUsuarios.dgGridViewUsuarios.RowCount;
				}
				j++;
			}
			break;
		}
		case "RUH":
		{
			// flag becomes true when the record matches an existing row or is the logged-in
			// Usuario itself, so repeated RUH replies add no duplicates and the current user is
			// never listed.
			bool flag = false;
			int i = 0;
			while (i <= dgGridViewUsuarios.RowCount - 1)
			{
				// The row is skipped (i++) only when neither the row nor the logged-in user
				// matches; a match sets flag and jumps i to RowCount to stop.
				if ((!(dgGridViewUsuarios["UserID", i].Value.ToString() == strCadena.Substring(3, 10).Trim()) || !(dgGridViewUsuarios["Password", i].Value.ToString() == strCadena.Substring(13, 10).Trim())) && (!(Usuario.UserID == strCadena.Substring(3, 10).Trim()) || !(Usuario.Password == strCadena.Substring(13, 10).Trim())))
				{
					i++;
					continue;
				}
				flag = true;
				i = dgGridViewUsuarios.RowCount;
			}
			if (!flag && (!(Usuario.UserID == strCadena.Substring(3, 10).Trim()) || !(Usuario.Password == strCadena.Substring(13, 10).Trim())))
			{
				dgGridViewUsuarios.Rows.Add();
				dgGridViewUsuarios["UserID", dgGridViewUsuarios.RowCount - 1].Value = strCadena.Substring(3, 10).Trim();
				dgGridViewUsuarios["Password", dgGridViewUsuarios.RowCount - 1].Value = strCadena.Substring(13, 10).Trim();
				// Fixed-width fields: chars 23-29 user type (7 wide) and, when the record is
				// longer than 30 chars, chars 30-39 expiry date (10 wide).
				dgGridViewUsuarios["TipoUsuario", dgGridViewUsuarios.RowCount - 1].Value = strCadena.Substring(23, 7).Trim();
				if (strCadena.Length > 30)
				{
					dgGridViewUsuarios["FechaExpiracion", dgGridViewUsuarios.RowCount - 1].Value = strCadena.Substring(30, 10).Trim();
				}
				else
				{
					// A record exactly 30 characters long has no expiry field and gets the fixed
					// placeholder date instead.
					dgGridViewUsuarios["FechaExpiracion", dgGridViewUsuarios.RowCount - 1].Value = "01/01/1900";
				}
			}
			// Re-sorted after every RUH record, so the users grid is always in ascending UserID
			// order.
			dgGridViewUsuarios.Sort(dgGridViewUsuarios.Columns["UserID"], ListSortDirection.Ascending);
			break;
		}
		// Replies to the commands the workers send; the workers already update the grids
		// themselves, so these are not logged.
		case "UZB":
		case "RUC":
		case "RUD":
		case "RZC":
		case "RZE":
			break;
		default:
			// Any other prefix is logged in full, prefix included.
			dgGridViewCommands.Rows.Add();
			dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
			dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = strCadena;
			dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
			dgGridViewCommands.Rows[dgGridViewCommands.Rows.Count - 1].Selected = true;
			break;
		}
	}

	/// <summary>
	/// Runs once the socket connects: logs it, asks the server for the user list, then enables the
	/// buttons.
	/// </summary>
	private void objWinsock_ConnectEvent(object sender, EventArgs e)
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
		// RUH request layout: "RUH" plus user ID and password, each left-padded with spaces to 10
		// chars, e.g. user "ana" gives "RUH       ana" followed by the padded password.
		strComando = "RUH";
		strComando += Usuario.UserID.PadLeft(10, ' ');
		strComando += Usuario.Password.PadLeft(10, ' ');
		// Sends only when CtlState equals 7; in any other state the request is silently dropped
		// and the users grid stays empty.
		if (objWinsock.CtlState == 7)
		{
			objWinsock.SendData(strComando);
		}
		cmdAgregarGrupo.Enabled = true;
		cmdAsignarUnidades.Enabled = true;
		cmdAsignarUsuarios.Enabled = true;
		cmdEliminarGrupo.Enabled = true;
	}

	/// <summary>
	/// Reassembles records. Example: RestoCadena "" and data "FWDok$RUHab" split into
	/// ["FWDok","RUHab"]; "FWDok" is processed and "RUHab" is kept. The next read "cd$@" gives
	/// ["RUHabcd","@"]; "RUHabcd" is processed and RestoCadena is reset.
	/// </summary>
	private void objWinsock_DataArrival(object sender, AxMSWinsockLib.DMSWinsockControlEvents_DataArrivalEvent e)
	{
		object Data = "";
		objWinsock.GetData(ref Data);
		string[] strRegistros = (RestoCadena + Data).Split(Separator);
		// Only the first piece loses a leading '@' here; ProcesarCadena strips it again for any
		// record.
		if (strRegistros[0].StartsWith("@"))
		{
			strRegistros[0] = strRegistros[0].Remove(0, 1);
		}
		// The last piece is never processed now: unless it is the lone "@" end marker it is kept
		// as the start of the next record.
		if (strRegistros[strRegistros.Length - 1] != "@")
		{
			RestoCadena = strRegistros[strRegistros.Length - 1];
		}
		for (int i = 0; i <= strRegistros.Length - 2; i++)
		{
			ProcesarCadena(strRegistros[i]);
		}
		if (strRegistros[strRegistros.Length - 1] == "@")
		{
			RestoCadena = "";
		}
	}

	/// <summary>
	/// Shows the wait panel, which has the same bounds as the group grid, in front of it, and
	/// disables every command button except Close while a worker runs.
	/// </summary>
	private void Deshabilitar()
	{
		panelMensajeEspera.Visible = true;
		panelMensajeEspera.BringToFront();
		cmdAgregarGrupo.Enabled = false;
		cmdAsignarUnidades.Enabled = false;
		cmdAsignarUsuarios.Enabled = false;
		cmdEliminarGrupo.Enabled = false;
	}

	/// <summary>
	/// Reverses Deshabilitar; the workers call it from their last EnUI block once all commands and
	/// the RUH refresh are sent.
	/// </summary>
	private void Habilitar()
	{
		panelMensajeEspera.Visible = false;
		cmdAgregarGrupo.Enabled = true;
		cmdAsignarUnidades.Enabled = true;
		cmdAsignarUsuarios.Enabled = true;
		cmdEliminarGrupo.Enabled = true;
	}

	/// <summary>
	/// Aborts a running worker first so it stops sending commands, then closes; OnFormClosing
	/// repeats the check for other ways of closing.
	/// </summary>
	private void cmdCancelar_Click(object sender, EventArgs e)
	{
		if (MyThread != null && MyThread.IsAlive)
		{
			MyThread.Abort();
		}
		Close();
	}

	/// <summary>
	/// Clears the shared outputs so a dialog closed without confirming leaves ArrayGlobal1 null and
	/// no worker starts.
	/// </summary>
	private void cmdAgregarGrupo_Click(object sender, EventArgs e)
	{
		GlobalClass.ArrayGlobal1 = null;
		GlobalClass.GlobalVariable1 = "";
		GlobalClass.GlobalVariable2 = "";
		VentanaAgregarGrupo = new frmAgregarGrupo();
		// Copies users, units and group names into the add-group dialog; every copied cell must
		// hold a value, as ToString is called on it.
		int i = 0;
		while (i <= dgGridViewUsuarios.RowCount - 1)
		{
			VentanaAgregarGrupo.dgGridViewUsuarios.Rows.Add();
			VentanaAgregarGrupo.dgGridViewUsuarios["UserID", VentanaAgregarGrupo.dgGridViewUsuarios.RowCount - 1].Value = dgGridViewUsuarios["UserID", i].Value.ToString();
			VentanaAgregarGrupo.dgGridViewUsuarios["Password", VentanaAgregarGrupo.dgGridViewUsuarios.RowCount - 1].Value = dgGridViewUsuarios["Password", i].Value.ToString();
			VentanaAgregarGrupo.dgGridViewUsuarios["TipoUsuario", VentanaAgregarGrupo.dgGridViewUsuarios.RowCount - 1].Value = dgGridViewUsuarios["TipoUsuario", i].Value.ToString();
			i++;
		}
		int j = 0;
		while (j <= dgGridViewUnidades.RowCount - 1)
		{
			VentanaAgregarGrupo.dgGridViewUnidades.Rows.Add();
			VentanaAgregarGrupo.dgGridViewUnidades["UnitID", VentanaAgregarGrupo.dgGridViewUnidades.RowCount - 1].Value = dgGridViewUnidades["UnitID", j].Value.ToString();
			VentanaAgregarGrupo.dgGridViewUnidades["NoEconomico", VentanaAgregarGrupo.dgGridViewUnidades.RowCount - 1].Value = dgGridViewUnidades["NoEconomico", j].Value.ToString();
			VentanaAgregarGrupo.dgGridViewUnidades["ZonaBase", VentanaAgregarGrupo.dgGridViewUnidades.RowCount - 1].Value = dgGridViewUnidades["ZonaBase", j].Value.ToString();
			j++;
		}
		int k = 0;
		while (k <= dgGridViewGrupos.RowCount - 1)
		{
			VentanaAgregarGrupo.dgGridViewGrupos.Rows.Add();
			VentanaAgregarGrupo.dgGridViewGrupos["NombreGrupo", VentanaAgregarGrupo.dgGridViewGrupos.RowCount - 1].Value = dgGridViewGrupos["NombreGrupo", k].Value.ToString();
			k++;
		}
		VentanaAgregarGrupo.ShowDialog();
		// A non-null ArrayGlobal1 after the modal dialog is taken as the list of commands to send;
		// GlobalVariable1 and GlobalVariable2 supply the new group's name and segment ID.
		if (GlobalClass.ArrayGlobal1 != null)
		{
			Deshabilitar();
			MyThread = new Thread(AgregarGrupo);
			MyThread.Start();
		}
	}

	/// <summary>
	/// Worker for adding a group: sends each command from ArrayGlobal1 in order, pausing between
	/// them, then adds the group row locally and reloads users.
	/// </summary>
	private void AgregarGrupo()
	{
		for (int i = 0; i <= GlobalClass.ArrayGlobal1.Length - 1; i++)
		{
			strComando = GlobalClass.ArrayGlobal1[i];
			if (objWinsock.CtlState == 7)
			{
				objWinsock.SendData(strComando);
			}
			this.EnUI(() =>
			{
				// Keeps the log from growing without bound by wiping it once it passes 200 rows.
				if (dgGridViewCommands.RowCount > 200)
				{
					dgGridViewCommands.Rows.Clear();
				}
				// UZB layout: chars 3-8 unit ID (6 wide) and chars 9-58 zone name (50 wide); the
				// matching unit gets the new zone and status "Nuevo".
				if (strComando.Substring(0, 3) == "UZB")
				{
					int j = 0;
					while (j <= dgGridViewUnidades.RowCount - 1)
					{
						if (dgGridViewUnidades["UnitID", j].Value.ToString() == strComando.Substring(3, 6).Trim())
						{
							dgGridViewUnidades["ZonaBase", j].Value = strComando.Substring(9, 50).Trim();
							dgGridViewUnidades["EstatusUnidad", j].Value = "Nuevo";
							j = dgGridViewUnidades.RowCount;
						}
						j++;
					}
				}
				if (GlobalClass.Idioma == "Spanish")
				{
					// Progress uses integer division before the command is acknowledged, e.g. i =
					// 2 of 5 commands shows 40%; the last step shows 80%, never 100%.
					lblMensajeEspera.Text = "Por favor espere..." + (i * 100 / GlobalClass.ArrayGlobal1.Length).ToString() + "%";
				}
				else
				{
					lblMensajeEspera.Text = "Please wait..." + (i * 100 / GlobalClass.ArrayGlobal1.Length).ToString() + "%";
				}
			});
			// RGC commands are followed by a 4000 ms pause, all others by 3700 ms; the pause alone
			// paces the server, as replies are not awaited.
			if (strComando.Substring(0, 3) == "RGC")
			{
				Thread.Sleep(4000);
			}
			else
			{
				Thread.Sleep(3700);
			}
		}
		this.EnUI(() =>
		{
			// The group row is added locally rather than read back from the server, marked
			// "Nuevo", and the list is re-sorted by name.
			dgGridViewGrupos.Rows.Add();
			dgGridViewGrupos["NombreGrupo", dgGridViewGrupos.RowCount - 1].Value = GlobalClass.GlobalVariable1;
			dgGridViewGrupos["SegmentoIDGrupo", dgGridViewGrupos.RowCount - 1].Value = GlobalClass.GlobalVariable2.Trim();
			dgGridViewGrupos["Estatus", dgGridViewGrupos.RowCount - 1].Value = "Nuevo";
			dgGridViewGrupos.Sort(dgGridViewGrupos.Columns["NombreGrupo"], ListSortDirection.Ascending);
			// Clearing users before sending RUH lets the RUH replies rebuild the grid from scratch
			// instead of merging into stale rows.
			dgGridViewUsuarios.Rows.Clear();
		});
		strComando = "RUH";
		strComando += Usuario.UserID.PadLeft(10, ' ');
		strComando += Usuario.Password.PadLeft(10, ' ');
		if (objWinsock.CtlState == 7)
		{
			objWinsock.SendData(strComando);
		}
		Thread.Sleep(3700);
		this.EnUI(() =>
		{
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
	/// Returns quietly when there is no group, no selection, or no visible group row.
	/// </summary>
	private void cmdAsignarUnidades_Click(object sender, EventArgs e)
	{
		if (dgGridViewGrupos.RowCount == 0 || dgGridViewGrupos.SelectedRows.Count == 0)
		{
			return;
		}
		bool boolHayGrupoVisible = false;
		int i = 0;
		while (i <= dgGridViewGrupos.RowCount - 1)
		{
			if (dgGridViewGrupos.Rows[i].Visible)
			{
				boolHayGrupoVisible = true;
				i = dgGridViewGrupos.RowCount;
			}
			i++;
		}
		if (!boolHayGrupoVisible)
		{
			return;
		}
		GlobalClass.ArrayGlobal1 = null;
		VentanaAsignarUnidades = new frmAsignarUnidadesGrupos();
		// Units whose ZonaBase equals the selected group name exactly (no trimming here) open
		// ticked and marked "Asignada".
		VentanaAsignarUnidades.txtNombreGrupo.Text = dgGridViewGrupos["NombreGrupo", dgGridViewGrupos.SelectedRows[0].Index].Value.ToString();
		int j = 0;
		while (j <= dgGridViewUnidades.RowCount - 1)
		{
			VentanaAsignarUnidades.dgGridViewUnidades.Rows.Add();
			VentanaAsignarUnidades.dgGridViewUnidades["UnitID", VentanaAsignarUnidades.dgGridViewUnidades.RowCount - 1].Value = dgGridViewUnidades["UnitID", j].Value.ToString();
			VentanaAsignarUnidades.dgGridViewUnidades["NoEconomico", VentanaAsignarUnidades.dgGridViewUnidades.RowCount - 1].Value = dgGridViewUnidades["NoEconomico", j].Value.ToString();
			VentanaAsignarUnidades.dgGridViewUnidades["ZonaBase", VentanaAsignarUnidades.dgGridViewUnidades.RowCount - 1].Value = dgGridViewUnidades["ZonaBase", j].Value.ToString();
			VentanaAsignarUnidades.dgGridViewUnidades["EstatusUnidad", VentanaAsignarUnidades.dgGridViewUnidades.RowCount - 1].Value = "";
			if (dgGridViewUnidades["ZonaBase", j].Value.ToString() == dgGridViewGrupos["NombreGrupo", dgGridViewGrupos.SelectedRows[0].Index].Value.ToString())
			{
				VentanaAsignarUnidades.dgGridViewUnidades["Asignado", VentanaAsignarUnidades.dgGridViewUnidades.RowCount - 1].Value = true;
				VentanaAsignarUnidades.dgGridViewUnidades["EstatusUnidad", VentanaAsignarUnidades.dgGridViewUnidades.RowCount - 1].Value = "Asignada";
			}
			j++;
		}
		VentanaAsignarUnidades.ShowDialog();
		// As with adding, ArrayGlobal1 non-null means the dialog produced commands;
		// AsignarUnidades also reads ArrayGlobal2, so both must be set then.
		if (GlobalClass.ArrayGlobal1 != null)
		{
			Deshabilitar();
			MyThread = new Thread(AsignarUnidades);
			MyThread.Start();
		}
	}

	/// <summary>
	/// Sends ArrayGlobal1 then ArrayGlobal2 in that order, with one progress scale across both,
	/// then reloads users and logs the result.
	/// </summary>
	private void AsignarUnidades()
	{
		for (int i = 0; i <= GlobalClass.ArrayGlobal1.Length - 1; i++)
		{
			strComando = GlobalClass.ArrayGlobal1[i];
			if (objWinsock.CtlState == 7)
			{
				objWinsock.SendData(strComando);
			}
			this.EnUI(() =>
			{
				if (dgGridViewCommands.RowCount > 200)
				{
					dgGridViewCommands.Rows.Clear();
				}
				if (strComando.Substring(0, 3) == "UZB")
				{
					int j = 0;
					while (j <= dgGridViewUnidades.RowCount - 1)
					{
						if (dgGridViewUnidades["UnitID", j].Value.ToString() == strComando.Substring(3, 6).Trim())
						{
							// The zone value "SOLVOVIA" clears the unit's ZonaBase locally instead
							// of storing the text.
							if (strComando.Substring(9, 50).Trim() == "SOLVOVIA")
							{
								dgGridViewUnidades["ZonaBase", j].Value = "";
							}
							else
							{
								dgGridViewUnidades["ZonaBase", j].Value = strComando.Substring(9, 50).Trim();
							}
							dgGridViewUnidades["EstatusUnidad", j].Value = "Nuevo";
							j = dgGridViewUnidades.RowCount;
						}
						j++;
					}
				}
				if (GlobalClass.Idioma == "Spanish")
				{
					// Combined progress, e.g. lengths 3 and 2: the first loop shows 0, 20, 40% and
					// the second shows (0+3)*100/5 = 60% then 80%.
					lblMensajeEspera.Text = "Por favor espere..." + (i * 100 / (GlobalClass.ArrayGlobal1.Length + GlobalClass.ArrayGlobal2.Length)).ToString() + "%";
				}
				else
				{
					lblMensajeEspera.Text = "Please wait..." + (i * 100 / (GlobalClass.ArrayGlobal1.Length + GlobalClass.ArrayGlobal2.Length)).ToString() + "%";
				}
			});
			Thread.Sleep(3700);
		}
		for (int k = 0; k <= GlobalClass.ArrayGlobal2.Length - 1; k++)
		{
			strComando = GlobalClass.ArrayGlobal2[k];
			if (objWinsock.CtlState == 7)
			{
				objWinsock.SendData(strComando);
			}
			this.EnUI(() =>
			{
				if (dgGridViewCommands.RowCount > 200)
				{
					dgGridViewCommands.Rows.Clear();
				}
				if (strComando.Substring(0, 3) == "UZB")
				{
					int l = 0;
					while (l <= dgGridViewUnidades.RowCount - 1)
					{
						if (dgGridViewUnidades["UnitID", l].Value.ToString() == strComando.Substring(3, 6).Trim())
						{
							if (strComando.Substring(9, 50).Trim() == "SOLVOVIA")
							{
								dgGridViewUnidades["ZonaBase", l].Value = "";
							}
							else
							{
								dgGridViewUnidades["ZonaBase", l].Value = strComando.Substring(9, 50).Trim();
							}
							dgGridViewUnidades["EstatusUnidad", l].Value = "Nuevo";
							l = dgGridViewUnidades.RowCount;
						}
						l++;
					}
				}
				if (GlobalClass.Idioma == "Spanish")
				{
					lblMensajeEspera.Text = "Por favor espere..." + ((k + GlobalClass.ArrayGlobal1.Length) * 100 / (GlobalClass.ArrayGlobal1.Length + GlobalClass.ArrayGlobal2.Length)).ToString() + "%";
				}
				else
				{
					lblMensajeEspera.Text = "Please wait..." + ((k + GlobalClass.ArrayGlobal1.Length) * 100 / (GlobalClass.ArrayGlobal1.Length + GlobalClass.ArrayGlobal2.Length)).ToString() + "%";
				}
			});
			Thread.Sleep(3700);
		}
		// Users are cleared before RUH for the same reason as in AgregarGrupo: replies rebuild the
		// grid.
		this.EnUI(() => dgGridViewUsuarios.Rows.Clear());
		strComando = "RUH";
		strComando += Usuario.UserID.PadLeft(10, ' ');
		strComando += Usuario.Password.PadLeft(10, ' ');
		if (objWinsock.CtlState == 7)
		{
			objWinsock.SendData(strComando);
		}
		Thread.Sleep(3700);
		this.EnUI(() =>
		{
			dgGridViewCommands.Rows.Add();
			dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
			if (GlobalClass.Idioma == "Spanish")
			{
				dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Unidades asignadas";
			}
			else
			{
				dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Units Assigned";
			}
			dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
			dgGridViewCommands.Rows[dgGridViewCommands.Rows.Count - 1].Selected = true;
			Habilitar();
		});
	}

	/// <summary>
	/// Deletion needs a selected group and confirmation; the prompt text is Spanish whatever the
	/// language setting.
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
				MyThread = new Thread(EliminarGrupo);
				MyThread.Start();
			}
			return;
		}
		// With groups listed but none selected, a red hint line is logged instead of deleting.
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

	/// <summary>
	/// Deletes the selected group: RZE for the group, then DUG and UZB for each unit in it, then
	/// RGD for every listed user, each followed by a 3700 ms pause, and finally the local row is
	/// removed.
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
		// RZE layout: "RZE", user ID and password padded to 10 each, group name padded to 50 and
		// segment ID padded to 15, all left-padded with spaces.
		strComando = "RZE" + Usuario.UserID.PadLeft(10, ' ');
		strComando += Usuario.Password.PadLeft(10, ' ');
		// The selected row is read again and again from this worker, so the selection must not
		// change until the final EnUI block removes it.
		strComando += dgGridViewGrupos["NombreGrupo", dgGridViewGrupos.SelectedRows[0].Index].Value.ToString().PadLeft(50, ' ');
		strComando += dgGridViewGrupos["SegmentoIDGrupo", dgGridViewGrupos.SelectedRows[0].Index].Value.ToString().PadLeft(15, ' ');
		if (objWinsock.CtlState == 7)
		{
			objWinsock.SendData(strComando);
		}
		Thread.Sleep(3700);
		for (int i = 0; i <= dgGridViewUnidades.RowCount - 1; i++)
		{
			// Units match when the trimmed ZonaBase equals the trimmed group name, so padding
			// differences do not hide members.
			if (dgGridViewUnidades["ZonaBase", i].Value.ToString().Trim() == dgGridViewGrupos["NombreGrupo", dgGridViewGrupos.SelectedRows[0].Index].Value.ToString().Trim())
			{
				strComando = "DUG";
				strComando += dgGridViewUnidades["UnitID", i].Value.ToString().PadLeft(6, ' ');
				strComando += dgGridViewGrupos["NombreGrupo", dgGridViewGrupos.SelectedRows[0].Index].Value.ToString().PadLeft(50, ' ');
				if (objWinsock.CtlState == 7)
				{
					objWinsock.SendData(strComando);
				}
				Thread.Sleep(3700);
				strComando = "UZB";
				strComando += dgGridViewUnidades["UnitID", i].Value.ToString().PadLeft(6, ' ');
				// Moves the unit to the "SOLVOVIA" zone padded to 50 after the DUG removal, and
				// blanks its zone in the local grid.
				strComando += "SOLVOVIA".PadLeft(50, ' ');
				if (objWinsock.CtlState == 7)
				{
					objWinsock.SendData(strComando);
				}
				this.EnUI(() => dgGridViewUnidades["ZonaBase", i].Value = "");
				Thread.Sleep(3700);
			}
			this.EnUI(() =>
			{
				if (GlobalClass.Idioma == "Spanish")
				{
					// Progress spans units then users, e.g. 4 units and 2 users: units show 0, 16,
					// 33, 50% and users (0+4)*100/6 = 66% then 83%. It advances for every unit,
					// matching or not.
					lblMensajeEspera.Text = "Por favor espere..." + (i * 100 / (dgGridViewUsuarios.RowCount + dgGridViewUnidades.RowCount)).ToString() + "%";
				}
				else
				{
					lblMensajeEspera.Text = "Please wait..." + (i * 100 / (dgGridViewUsuarios.RowCount + dgGridViewUnidades.RowCount)).ToString() + "%";
				}
				lblMensajeEspera.Update();
			});
		}
		for (int j = 0; j <= dgGridViewUsuarios.RowCount - 1; j++)
		{
			// RGD is sent for every user in the hidden grid, whether or not they belong to the
			// group; the group name is trimmed before padding to 50.
			strComando = "RGD";
			strComando += dgGridViewUsuarios["UserID", j].Value.ToString().PadLeft(10, ' ');
			strComando += dgGridViewUsuarios["Password", j].Value.ToString().PadLeft(10, ' ');
			strComando += dgGridViewGrupos["NombreGrupo", dgGridViewGrupos.SelectedRows[0].Index].Value.ToString().Trim().PadLeft(50, ' ');
			if (objWinsock.CtlState == 7)
			{
				objWinsock.SendData(strComando);
			}
			Thread.Sleep(3700);
			this.EnUI(() =>
			{
				if (GlobalClass.Idioma == "Spanish")
				{
					lblMensajeEspera.Text = "Por favor espere..." + ((j + dgGridViewUnidades.RowCount) * 100 / (dgGridViewUsuarios.RowCount + dgGridViewUnidades.RowCount)).ToString() + "%";
				}
				else
				{
					lblMensajeEspera.Text = "Please wait..." + ((j + dgGridViewUnidades.RowCount) * 100 / (dgGridViewUsuarios.RowCount + dgGridViewUnidades.RowCount)).ToString() + "%";
				}
			});
		}
		this.EnUI(() => dgGridViewUsuarios.Rows.Clear());
		strComando = "RUH";
		strComando += Usuario.UserID.PadLeft(10, ' ');
		strComando += Usuario.Password.PadLeft(10, ' ');
		if (objWinsock.CtlState == 7)
		{
			objWinsock.SendData(strComando);
		}
		Thread.Sleep(3700);
		this.EnUI(() =>
		{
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
			// The name is recorded in GruposEliminados before the row is removed, while
			// SelectedRows[0] still points at it.
			GlobalClass.GruposEliminados.Add(new Grupo
			{
				Nombre = dgGridViewGrupos["NombreGrupo", dgGridViewGrupos.SelectedRows[0].Index].Value.ToString()
			});
			dgGridViewGrupos.Rows.RemoveAt(dgGridViewGrupos.SelectedRows[0].Index);
			Habilitar();
		});
	}

	/// <summary>
	/// Same guards as cmdAsignarUnidades_Click; copies users and units into the assign-users dialog
	/// with blank status columns.
	/// </summary>
	private void cmdAsignarUsuarios_Click(object sender, EventArgs e)
	{
		if (dgGridViewGrupos.RowCount == 0 || dgGridViewGrupos.SelectedRows.Count == 0)
		{
			return;
		}
		bool boolHayGrupoVisible = false;
		int i = 0;
		while (i <= dgGridViewGrupos.RowCount - 1)
		{
			if (dgGridViewGrupos.Rows[i].Visible)
			{
				boolHayGrupoVisible = true;
				i = dgGridViewGrupos.RowCount;
			}
			i++;
		}
		if (!boolHayGrupoVisible)
		{
			return;
		}
		GlobalClass.ArrayGlobal1 = null;
		VentanaAsignarUsuarios = new frmAsignarUsuariosGrupos();
		VentanaAsignarUsuarios.txtNombreGrupo.Text = dgGridViewGrupos["NombreGrupo", dgGridViewGrupos.SelectedRows[0].Index].Value.ToString();
		int j = 0;
		while (j <= dgGridViewUsuarios.RowCount - 1)
		{
			VentanaAsignarUsuarios.dgGridViewUsuarios.Rows.Add();
			VentanaAsignarUsuarios.dgGridViewUsuarios["UserID", VentanaAsignarUsuarios.dgGridViewUsuarios.RowCount - 1].Value = dgGridViewUsuarios["UserID", j].Value.ToString();
			VentanaAsignarUsuarios.dgGridViewUsuarios["Password", VentanaAsignarUsuarios.dgGridViewUsuarios.RowCount - 1].Value = dgGridViewUsuarios["Password", j].Value.ToString();
			VentanaAsignarUsuarios.dgGridViewUsuarios["TipoUsuario", VentanaAsignarUsuarios.dgGridViewUsuarios.RowCount - 1].Value = dgGridViewUsuarios["TipoUsuario", j].Value.ToString();
			VentanaAsignarUsuarios.dgGridViewUsuarios["EstatusUsuario", VentanaAsignarUsuarios.dgGridViewUsuarios.RowCount - 1].Value = "";
			VentanaAsignarUsuarios.dgGridViewUsuarios["FechaExpiracion", VentanaAsignarUsuarios.dgGridViewUsuarios.RowCount - 1].Value = dgGridViewUsuarios["FechaExpiracion", j].Value.ToString();
			j++;
		}
		int k = 0;
		while (k <= dgGridViewUnidades.RowCount - 1)
		{
			VentanaAsignarUsuarios.dgGridViewUnidades.Rows.Add();
			VentanaAsignarUsuarios.dgGridViewUnidades["UnitID", VentanaAsignarUsuarios.dgGridViewUnidades.RowCount - 1].Value = dgGridViewUnidades["UnitID", k].Value.ToString();
			VentanaAsignarUsuarios.dgGridViewUnidades["NoEconomico", VentanaAsignarUsuarios.dgGridViewUnidades.RowCount - 1].Value = dgGridViewUnidades["NoEconomico", k].Value.ToString();
			VentanaAsignarUsuarios.dgGridViewUnidades["ZonaBase", VentanaAsignarUsuarios.dgGridViewUnidades.RowCount - 1].Value = dgGridViewUnidades["ZonaBase", k].Value.ToString();
			VentanaAsignarUsuarios.dgGridViewUnidades["EstatusUnidad", VentanaAsignarUsuarios.dgGridViewUnidades.RowCount - 1].Value = "";
			if (dgGridViewUnidades["ZonaBase", k].Value.ToString() == dgGridViewGrupos["NombreGrupo", dgGridViewGrupos.SelectedRows[0].Index].Value.ToString())
			{
				VentanaAsignarUsuarios.dgGridViewUnidades["Asignado", VentanaAsignarUsuarios.dgGridViewUnidades.RowCount - 1].Value = true;
				VentanaAsignarUsuarios.dgGridViewUnidades["EstatusUnidad", VentanaAsignarUsuarios.dgGridViewUnidades.RowCount - 1].Value = "Asignada";
			}
			k++;
		}
		// RUG plus the group name padded to 50 asks which users belong to the group; replies
		// arrive while the modal dialog is open and ProcesarCadena ticks them in its grid.
		strComando = "RUG";
		strComando += dgGridViewGrupos["NombreGrupo", dgGridViewGrupos.SelectedRows[0].Index].Value.ToString().PadLeft(50, ' ');
		if (objWinsock.CtlState == 7)
		{
			objWinsock.SendData(strComando);
		}
		VentanaAsignarUsuarios.ShowDialog();
		if (GlobalClass.ArrayGlobal1 != null)
		{
			Deshabilitar();
			MyThread = new Thread(AsignarUsuarios);
			MyThread.Start();
		}
	}

	/// <summary>
	/// Sends ArrayGlobal1 then ArrayGlobal2 with a 3700 ms pause after each command; only the
	/// second list's UZB commands update the units grid.
	/// </summary>
	private void AsignarUsuarios()
	{
		for (int i = 0; i <= GlobalClass.ArrayGlobal1.Length - 1; i++)
		{
			strComando = GlobalClass.ArrayGlobal1[i];
			if (objWinsock.CtlState == 7)
			{
				objWinsock.SendData(strComando);
			}
			this.EnUI(() =>
			{
				if (dgGridViewCommands.RowCount > 200)
				{
					dgGridViewCommands.Rows.Clear();
				}
				if (GlobalClass.Idioma == "Spanish")
				{
					// Progress over both lists, e.g. lengths 4 and 4 show 0, 12, 25, 37% in this
					// loop and 50 to 87% in the next.
					lblMensajeEspera.Text = "Por favor espere..." + (i * 100 / (GlobalClass.ArrayGlobal1.Length + GlobalClass.ArrayGlobal2.Length)).ToString() + "%";
				}
				else
				{
					lblMensajeEspera.Text = "Please wait..." + (i * 100 / (GlobalClass.ArrayGlobal1.Length + GlobalClass.ArrayGlobal2.Length)).ToString() + "%";
				}
			});
			if (strComando.Substring(0, 3) == "RGC" || strComando.Substring(0, 3) == "RGD")
			{
				Thread.Sleep(3700);
			}
			else
			{
				Thread.Sleep(3700);
			}
		}
		for (int j = 0; j <= GlobalClass.ArrayGlobal2.Length - 1; j++)
		{
			strComando = GlobalClass.ArrayGlobal2[j];
			if (objWinsock.CtlState == 7)
			{
				objWinsock.SendData(strComando);
			}
			this.EnUI(() =>
			{
				if (dgGridViewCommands.RowCount > 200)
				{
					dgGridViewCommands.Rows.Clear();
				}
				if (strComando.Substring(0, 3) == "UZB")
				{
					int k = 0;
					while (k <= dgGridViewUnidades.RowCount - 1)
					{
						if (dgGridViewUnidades["UnitID", k].Value.ToString() == strComando.Substring(3, 6).Trim())
						{
							if (strComando.Substring(9, 50).Trim() == "SOLVOVIA")
							{
								dgGridViewUnidades["ZonaBase", k].Value = "";
							}
							else
							{
								dgGridViewUnidades["ZonaBase", k].Value = strComando.Substring(9, 50).Trim();
							}
							dgGridViewUnidades["EstatusUnidad", k].Value = "Nuevo";
							k = dgGridViewUnidades.RowCount;
						}
						k++;
					}
				}
				if (GlobalClass.Idioma == "Spanish")
				{
					lblMensajeEspera.Text = "Por favor espere..." + ((j + GlobalClass.ArrayGlobal1.Length) * 100 / (GlobalClass.ArrayGlobal1.Length + GlobalClass.ArrayGlobal2.Length)).ToString() + "%";
				}
				else
				{
					lblMensajeEspera.Text = "Please wait..." + ((j + GlobalClass.ArrayGlobal1.Length) * 100 / (GlobalClass.ArrayGlobal1.Length + GlobalClass.ArrayGlobal2.Length)).ToString() + "%";
				}
			});
			if (strComando.Substring(0, 3) == "RGC" || strComando.Substring(0, 3) == "RGD")
			{
				Thread.Sleep(3700);
			}
			else
			{
				Thread.Sleep(3700);
			}
		}
		this.EnUI(() => dgGridViewUsuarios.Rows.Clear());
		strComando = "RUH";
		strComando += Usuario.UserID.PadLeft(10, ' ');
		strComando += Usuario.Password.PadLeft(10, ' ');
		if (objWinsock.CtlState == 7)
		{
			objWinsock.SendData(strComando);
		}
		Thread.Sleep(3700);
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
	/// Aborts a still-running worker before the base closing logic runs, so sends stop when the
	/// window goes away by any route.
	/// </summary>
	protected override void OnFormClosing(FormClosingEventArgs e)
	{
		if (MyThread != null && MyThread.IsAlive)
		{
			MyThread.Abort();
		}
		base.OnFormClosing(e);
	}

	/// <summary>
	/// Disposes the designer's component container only on explicit disposal, then defers to Form.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds the controls. The wait panel shares the group grid's location and size, the units and
	/// users grids are hidden data stores, the command buttons start disabled, and the socket's
	/// DataArrival and ConnectEvent are wired to this form's handlers.
	/// </summary>
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SyraRen.NET.frmAdministrarGrupos));
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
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
		this.dgGridViewUnidades = new System.Windows.Forms.DataGridView();
		this.Asignado = new System.Windows.Forms.DataGridViewCheckBoxColumn();
		this.UnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.NoEconomico = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.ZonaBase = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.EstatusUnidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dgGridViewGrupos = new System.Windows.Forms.DataGridView();
		this.dgGridViewUsuarios = new System.Windows.Forms.DataGridView();
		this.UserID = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.Password = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.TipoUsuario = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.FechaExpiracion = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.objWinsock = new AxMSWinsockLib.AxWinsock();
		this.cmdAsignarUnidades = new System.Windows.Forms.Button();
		this.cmdEliminarGrupo = new System.Windows.Forms.Button();
		this.cmdAsignarUsuarios = new System.Windows.Forms.Button();
		this.NombreGrupo = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.Estatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.Tipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.SegmentoIDGrupo = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.panelMensajeEspera.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.pictureBox1).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.dgGridViewCommands).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.dgGridViewUnidades).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.dgGridViewGrupos).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.dgGridViewUsuarios).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.objWinsock).BeginInit();
		this.SuspendLayout();
		this.panelMensajeEspera.BackColor = System.Drawing.Color.White;
		this.panelMensajeEspera.Controls.Add(this.pictureBox1);
		this.panelMensajeEspera.Controls.Add(this.lblMensajeEspera);
		this.panelMensajeEspera.Location = new System.Drawing.Point(12, 12);
		this.panelMensajeEspera.Name = "panelMensajeEspera";
		this.panelMensajeEspera.Size = new System.Drawing.Size(467, 231);
		this.panelMensajeEspera.TabIndex = 3;
		this.panelMensajeEspera.Visible = false;
		this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
		this.pictureBox1.Image = (System.Drawing.Image)resources.GetObject("pictureBox1.Image");
		this.pictureBox1.Location = new System.Drawing.Point(33, 99);
		this.pictureBox1.Name = "pictureBox1";
		this.pictureBox1.Size = new System.Drawing.Size(32, 32);
		this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
		this.pictureBox1.TabIndex = 220;
		this.pictureBox1.TabStop = false;
		this.lblMensajeEspera.Anchor = System.Windows.Forms.AnchorStyles.None;
		this.lblMensajeEspera.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.lblMensajeEspera.Location = new System.Drawing.Point(71, 98);
		this.lblMensajeEspera.Name = "lblMensajeEspera";
		this.lblMensajeEspera.Size = new System.Drawing.Size(366, 34);
		this.lblMensajeEspera.TabIndex = 3;
		this.lblMensajeEspera.Text = "Please wait...";
		this.lblMensajeEspera.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.dgGridViewCommands.AllowUserToAddRows = false;
		this.dgGridViewCommands.AllowUserToDeleteRows = false;
		this.dgGridViewCommands.AllowUserToResizeRows = false;
		this.dgGridViewCommands.BackgroundColor = System.Drawing.Color.White;
		this.dgGridViewCommands.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.dgGridViewCommands.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
		dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
		dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Control;
		dataGridViewCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		dataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
		dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
		dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
		dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
		this.dgGridViewCommands.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
		this.dgGridViewCommands.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		this.dgGridViewCommands.ColumnHeadersVisible = false;
		this.dgGridViewCommands.Columns.AddRange(this.Time_, this.Command_);
		dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
		dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
		dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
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
		dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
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
		this.Time_.HeaderText = "Time";
		this.Time_.Name = "Time_";
		this.Time_.ReadOnly = true;
		this.Time_.Width = 75;
		this.Command_.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
		this.Command_.HeaderText = "Command";
		this.Command_.Name = "Command_";
		this.Command_.ReadOnly = true;
		this.cmdCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.cmdCancelar.Location = new System.Drawing.Point(485, 220);
		this.cmdCancelar.Name = "cmdCancelar";
		this.cmdCancelar.Size = new System.Drawing.Size(160, 23);
		this.cmdCancelar.TabIndex = 4;
		this.cmdCancelar.Text = "Close";
		this.cmdCancelar.UseVisualStyleBackColor = true;
		this.cmdCancelar.Click += new System.EventHandler(cmdCancelar_Click);
		this.cmdAgregarGrupo.Enabled = false;
		this.cmdAgregarGrupo.Location = new System.Drawing.Point(485, 12);
		this.cmdAgregarGrupo.Name = "cmdAgregarGrupo";
		this.cmdAgregarGrupo.Size = new System.Drawing.Size(160, 23);
		this.cmdAgregarGrupo.TabIndex = 0;
		this.cmdAgregarGrupo.Text = "Add Group";
		this.cmdAgregarGrupo.UseVisualStyleBackColor = true;
		this.cmdAgregarGrupo.Click += new System.EventHandler(cmdAgregarGrupo_Click);
		this.dgGridViewUnidades.AllowUserToAddRows = false;
		this.dgGridViewUnidades.AllowUserToDeleteRows = false;
		this.dgGridViewUnidades.AllowUserToResizeRows = false;
		this.dgGridViewUnidades.BackgroundColor = System.Drawing.Color.White;
		this.dgGridViewUnidades.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.dgGridViewUnidades.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
		dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
		dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
		dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
		dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
		dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
		dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
		this.dgGridViewUnidades.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
		this.dgGridViewUnidades.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		this.dgGridViewUnidades.Columns.AddRange(this.Asignado, this.UnitID, this.NoEconomico, this.ZonaBase, this.EstatusUnidad);
		dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
		dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
		dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
		dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
		dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
		dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
		this.dgGridViewUnidades.DefaultCellStyle = dataGridViewCellStyle5;
		this.dgGridViewUnidades.Location = new System.Drawing.Point(583, 163);
		this.dgGridViewUnidades.MultiSelect = false;
		this.dgGridViewUnidades.Name = "dgGridViewUnidades";
		dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
		dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
		dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
		dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
		dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
		dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
		this.dgGridViewUnidades.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
		this.dgGridViewUnidades.RowHeadersVisible = false;
		this.dgGridViewUnidades.RowTemplate.Height = 19;
		this.dgGridViewUnidades.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
		this.dgGridViewUnidades.Size = new System.Drawing.Size(42, 28);
		this.dgGridViewUnidades.TabIndex = 345;
		this.dgGridViewUnidades.Visible = false;
		this.Asignado.HeaderText = "";
		this.Asignado.Name = "Asignado";
		this.Asignado.Width = 20;
		this.UnitID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
		this.UnitID.HeaderText = "Unit ID";
		this.UnitID.Name = "UnitID";
		this.UnitID.ReadOnly = true;
		this.UnitID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
		this.NoEconomico.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
		this.NoEconomico.HeaderText = "Economic No.";
		this.NoEconomico.Name = "NoEconomico";
		this.NoEconomico.ReadOnly = true;
		this.ZonaBase.HeaderText = "Zona Base";
		this.ZonaBase.Name = "ZonaBase";
		this.ZonaBase.ReadOnly = true;
		this.ZonaBase.Width = 250;
		this.EstatusUnidad.HeaderText = "Estatus";
		this.EstatusUnidad.Name = "EstatusUnidad";
		this.EstatusUnidad.Visible = false;
		this.dgGridViewGrupos.AllowUserToAddRows = false;
		this.dgGridViewGrupos.AllowUserToDeleteRows = false;
		this.dgGridViewGrupos.AllowUserToResizeRows = false;
		this.dgGridViewGrupos.BackgroundColor = System.Drawing.Color.White;
		this.dgGridViewGrupos.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.dgGridViewGrupos.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
		dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
		dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
		dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
		dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
		dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
		dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
		this.dgGridViewGrupos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
		this.dgGridViewGrupos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		this.dgGridViewGrupos.Columns.AddRange(this.NombreGrupo, this.Estatus, this.Tipo, this.SegmentoIDGrupo);
		dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
		dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
		dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
		dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
		dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
		dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
		this.dgGridViewGrupos.DefaultCellStyle = dataGridViewCellStyle8;
		this.dgGridViewGrupos.Location = new System.Drawing.Point(12, 12);
		this.dgGridViewGrupos.MultiSelect = false;
		this.dgGridViewGrupos.Name = "dgGridViewGrupos";
		dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
		dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
		dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
		dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
		dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
		dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
		this.dgGridViewGrupos.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
		this.dgGridViewGrupos.RowHeadersVisible = false;
		this.dgGridViewGrupos.RowTemplate.Height = 19;
		this.dgGridViewGrupos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
		this.dgGridViewGrupos.Size = new System.Drawing.Size(467, 231);
		this.dgGridViewGrupos.TabIndex = 5;
		this.dgGridViewUsuarios.AllowUserToAddRows = false;
		this.dgGridViewUsuarios.AllowUserToDeleteRows = false;
		this.dgGridViewUsuarios.AllowUserToResizeRows = false;
		this.dgGridViewUsuarios.BackgroundColor = System.Drawing.Color.White;
		this.dgGridViewUsuarios.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.dgGridViewUsuarios.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
		dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
		dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
		dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
		dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
		dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
		dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
		this.dgGridViewUsuarios.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
		this.dgGridViewUsuarios.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		this.dgGridViewUsuarios.Columns.AddRange(this.UserID, this.Password, this.TipoUsuario, this.FechaExpiracion);
		dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
		dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
		dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
		dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
		dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
		dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
		this.dgGridViewUsuarios.DefaultCellStyle = dataGridViewCellStyle11;
		this.dgGridViewUsuarios.Location = new System.Drawing.Point(485, 129);
		this.dgGridViewUsuarios.MultiSelect = false;
		this.dgGridViewUsuarios.Name = "dgGridViewUsuarios";
		dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
		dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
		dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
		dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
		dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
		dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
		this.dgGridViewUsuarios.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
		this.dgGridViewUsuarios.RowHeadersVisible = false;
		this.dgGridViewUsuarios.RowTemplate.Height = 19;
		this.dgGridViewUsuarios.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
		this.dgGridViewUsuarios.Size = new System.Drawing.Size(88, 29);
		this.dgGridViewUsuarios.TabIndex = 349;
		this.dgGridViewUsuarios.Visible = false;
		this.UserID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
		this.UserID.HeaderText = "User ID";
		this.UserID.Name = "UserID";
		this.UserID.ReadOnly = true;
		this.Password.HeaderText = "Password";
		this.Password.Name = "Password";
		this.Password.Width = 150;
		this.TipoUsuario.HeaderText = "TipoUsuario";
		this.TipoUsuario.Name = "TipoUsuario";
		this.FechaExpiracion.HeaderText = "FechaExpiracion";
		this.FechaExpiracion.Name = "FechaExpiracion";
		this.objWinsock.Enabled = true;
		this.objWinsock.Location = new System.Drawing.Point(595, 129);
		this.objWinsock.Name = "objWinsock";
		this.objWinsock.Size = new System.Drawing.Size(28, 28);
		this.objWinsock.TabIndex = 340;
		this.objWinsock.DataArrival += new AxMSWinsockLib.DMSWinsockControlEvents_DataArrivalEventHandler(objWinsock_DataArrival);
		this.objWinsock.ConnectEvent += new System.EventHandler(objWinsock_ConnectEvent);
		this.cmdAsignarUnidades.Enabled = false;
		this.cmdAsignarUnidades.Location = new System.Drawing.Point(485, 41);
		this.cmdAsignarUnidades.Name = "cmdAsignarUnidades";
		this.cmdAsignarUnidades.Size = new System.Drawing.Size(160, 23);
		this.cmdAsignarUnidades.TabIndex = 1;
		this.cmdAsignarUnidades.Text = "Update Assigned Units";
		this.cmdAsignarUnidades.UseVisualStyleBackColor = true;
		this.cmdAsignarUnidades.Click += new System.EventHandler(cmdAsignarUnidades_Click);
		this.cmdEliminarGrupo.Enabled = false;
		this.cmdEliminarGrupo.Location = new System.Drawing.Point(485, 99);
		this.cmdEliminarGrupo.Name = "cmdEliminarGrupo";
		this.cmdEliminarGrupo.Size = new System.Drawing.Size(160, 23);
		this.cmdEliminarGrupo.TabIndex = 3;
		this.cmdEliminarGrupo.Text = "Delete Group";
		this.cmdEliminarGrupo.UseVisualStyleBackColor = true;
		this.cmdEliminarGrupo.Click += new System.EventHandler(cmdEliminarGrupo_Click);
		this.cmdAsignarUsuarios.Enabled = false;
		this.cmdAsignarUsuarios.Location = new System.Drawing.Point(485, 70);
		this.cmdAsignarUsuarios.Name = "cmdAsignarUsuarios";
		this.cmdAsignarUsuarios.Size = new System.Drawing.Size(160, 23);
		this.cmdAsignarUsuarios.TabIndex = 2;
		this.cmdAsignarUsuarios.Text = "Update Assigned Users";
		this.cmdAsignarUsuarios.UseVisualStyleBackColor = true;
		this.cmdAsignarUsuarios.Click += new System.EventHandler(cmdAsignarUsuarios_Click);
		this.NombreGrupo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
		this.NombreGrupo.HeaderText = "Grupo";
		this.NombreGrupo.Name = "NombreGrupo";
		this.NombreGrupo.ReadOnly = true;
		this.Estatus.HeaderText = "Estatus";
		this.Estatus.Name = "Estatus";
		this.Estatus.ReadOnly = true;
		this.Estatus.Visible = false;
		this.Tipo.HeaderText = "Tipo";
		this.Tipo.Name = "Tipo";
		this.Tipo.ReadOnly = true;
		this.Tipo.Visible = false;
		this.SegmentoIDGrupo.HeaderText = "SegmentoIDGrupo";
		this.SegmentoIDGrupo.Name = "SegmentoIDGrupo";
		this.SegmentoIDGrupo.ReadOnly = true;
		this.SegmentoIDGrupo.Visible = false;
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		base.CancelButton = this.cmdCancelar;
		base.ClientSize = new System.Drawing.Size(657, 350);
		base.Controls.Add(this.dgGridViewUsuarios);
		base.Controls.Add(this.cmdAsignarUsuarios);
		base.Controls.Add(this.cmdEliminarGrupo);
		base.Controls.Add(this.cmdAsignarUnidades);
		base.Controls.Add(this.dgGridViewUnidades);
		base.Controls.Add(this.cmdAgregarGrupo);
		base.Controls.Add(this.objWinsock);
		base.Controls.Add(this.cmdCancelar);
		base.Controls.Add(this.dgGridViewCommands);
		base.Controls.Add(this.dgGridViewGrupos);
		base.Controls.Add(this.panelMensajeEspera);
		base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
		base.Name = "frmAdministrarGrupos";
		base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = "Manage Groups";
		base.Load += new System.EventHandler(frmAdministrarGrupos_Load);
		this.panelMensajeEspera.ResumeLayout(false);
		this.panelMensajeEspera.PerformLayout();
		((System.ComponentModel.ISupportInitialize)this.pictureBox1).EndInit();
		((System.ComponentModel.ISupportInitialize)this.dgGridViewCommands).EndInit();
		((System.ComponentModel.ISupportInitialize)this.dgGridViewUnidades).EndInit();
		((System.ComponentModel.ISupportInitialize)this.dgGridViewGrupos).EndInit();
		((System.ComponentModel.ISupportInitialize)this.dgGridViewUsuarios).EndInit();
		((System.ComponentModel.ISupportInitialize)this.objWinsock).EndInit();
		base.ResumeLayout(false);
	}
}
