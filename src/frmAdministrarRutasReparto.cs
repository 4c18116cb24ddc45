/*
 * Form for managing delivery routes and their geo-fence assignments over a text protocol on a
 * ConexionServidor connection. Load opens the connection; button handlers build pipe-separated or
 * fixed-width commands and send them, and objConexion_DataArrival cuts the incoming stream into
 * '$'-separated messages that ProcesarCadena routes by their three-letter prefix. Replies update
 * the route grid, the event-log grid and the child geo-fence window. That child window's buttons
 * are wired to this form's handlers, so every request and reply for it passes through this form's
 * single connection and shared fields such as strComando and VentanaAsignarGeoCercasRutas.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
using System.ComponentModel;
using System.Drawing;
using SyraRen.NET.Clases;
using SyraRen.NET.Recursos;

namespace SyraRen.NET
{
	public class frmAdministrarRutasReparto : Form
	{
		/// <summary>
		/// Single server connection, created in the constructor and closed when the form closes.
		/// </summary>
		ConexionServidor objConexion;
		/// <summary>
		/// Scratch buffer for the outgoing command; each click handler overwrites it before
		/// sending.
		/// </summary>
		String strComando;
		/// <summary>
		/// Message delimiter for the incoming stream. It is assigned in Load before Connect is
		/// called, so it is set before any data can arrive.
		/// </summary>
		Char[] Separator;
		/// <summary>
		/// Dialog used to enter a new route name; recreated on each Add click.
		/// </summary>
		frmAgregarRutaReparto VentanaAgregarRuta;
		/// <summary>
		/// Current geo-fence assignment window. The reply handlers for RGR, GRC and GRD write into
		/// it, so it is replaced, never reused, on each assign click.
		/// </summary>
		frmAsignarGeoCercasRutasReparto VentanaAsignarGeoCercasRutas;
		/// <summary>
		/// Fields of the last pipe-split reply; shared by the RRR, RGR and GRC branches.
		/// </summary>
		String[] strDatosArray;
		private IContainer components;
		public DataGridView dgGridViewRutasReparto;
		private Button cmdCopiar;
		private Button cmdCargarRutasReparto;
		private Button cmdEliminarRutaReparto;
		private Button cmdAgregarRutaReparto;
		private Button cmdCancelar;
		private Label label3;
		private Label label4;
		private DataGridView dgGridViewCommands;
		private DataGridViewTextBoxColumn Time_;
		private DataGridViewTextBoxColumn Command_;
		private Label lblNoRegistros;
		private DataGridViewTextBoxColumn IdRuta;
		private DataGridViewTextBoxColumn NombreRuta;
		private Button cmdAsignarGeoCercas;
		/// <summary>
		/// Hidden grid holding the geo-fence list (name, latitude, longitude) that is copied into
		/// each new assignment window.
		/// </summary>
		public DataGridView dgGridViewGeoCercas;
		private DataGridViewTextBoxColumn GeoCerca;
		private DataGridViewTextBoxColumn LatGeoCerca;
		private DataGridViewTextBoxColumn LonGeoCerca;
		/// <summary>
		/// Hidden label whose text is the route type sent with load, create and assign requests.
		/// </summary>
		public Label lblTipoRuta;
		/// <summary>
		/// Trailing fragment of the last chunk that had no closing '$'. It is prepended to the next
		/// chunk so messages split across reads are rejoined.
		/// </summary>
		String RestoCadena = "";
		/// <summary>
		/// Trimmed id of the route whose deletion was last requested; the RRD OK reply removes grid
		/// rows with this id.
		/// </summary>
		String strIdRutaEliminar = "";

		/// <summary>
		/// Subscribes to connect and data events before any connection is opened, and closes the
		/// connection when the form closes.
		/// </summary>
		public frmAdministrarRutasReparto()
		{
			InitializeComponent();
			objConexion = new ConexionServidor();
			objConexion.ConnectEvent += objConexion_ConnectEvent;
			objConexion.DataArrival += objConexion_DataArrival;
			this.FormClosed += (sender, e) =>
			{
				objConexion.Close();
			};
		}

		private void frmAdministrarRutasReparto_Load(object sender, EventArgs e)
		{
			this.Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));
			// Fixes the UI thread culture so DateTime.Parse and ToLongTimeString in the reply
			// handlers behave the same on every machine.
			Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
			// Control.CheckForIllegalCrossThreadCalls is static, so this turns off the WinForms
			// cross-thread check for all controls in the process, not only this form.
			CheckForIllegalCrossThreadCalls = false;
			Separator = new Char[] { '$' };

			cmdAgregarRutaReparto.Text = TextosApp.Get("ADMINISTRARRUTASREPARTO_ADD_ROUTE");
			cmdEliminarRutaReparto.Text = TextosApp.Get("ADMINISTRARRUTASREPARTO_DELETE_ROUTE");
			cmdAsignarGeoCercas.Text = TextosApp.Get("ADMINISTRARRUTASREPARTO_UPDATE_ASSIGNED_GEO_FENCE");
			cmdCancelar.Text = TextosApp.Get("ADMINISTRARGRUPOS_CLOSE");
			cmdCargarRutasReparto.Text = TextosApp.Get("ADMINISTRARRUTASREPARTO_LOAD_ROUTES");
			cmdCopiar.Text = TextosApp.Get("ADMINISTRARUSUARIOS_COPY");
			label3.Text = TextosApp.Get("ADMINISTRARUSUARIOS_EVENT_VIEWER");

			// Only the Spanish setting overrides the designer's English title; the other texts
			// come from TextosApp.
			if (GlobalClass.Idioma == "Spanish")
			{
				this.Text = "Administrar Rutas";
			}

			// Each event-log entry adds a row, fills time and text, scrolls to it and selects it;
			// the same pattern repeats across the handlers below.
			dgGridViewCommands.Rows.Add();
			dgGridViewCommands[Time_.Index, dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
			dgGridViewCommands[Command_.Index, dgGridViewCommands.RowCount - 1].Value = TextosApp.Get("ADMINISTRARGRUPOS_CONECTING_PLEASE_WAIT");
			dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
			dgGridViewCommands.Rows[dgGridViewCommands.Rows.Count - 1].Selected = true;
			// Connecting last keeps the order the code needs: Separator and the log row exist
			// before any event can fire.
			objConexion.Connect(GlobalClass.IPServidor, GlobalClass.PuertoTCP);
		}

		/// <summary>
		/// Handles one complete message. The three-letter prefix selects the branch, so the string
		/// must have at least three characters after the optional leading '@'.
		/// </summary>
		private void ProcesarCadena(String strCadena)
		{
			if (strCadena.StartsWith("@"))
				strCadena = strCadena.Remove(0, 1);

			switch (strCadena.Substring(0, 3))
			{
				// Forwarded text: logged in green after the prefix, then the assignment window's
				// controls are re-enabled; the catch lets this run with no window open.
				case "FWD":
					{
						dgGridViewCommands.Rows.Add();
						dgGridViewCommands[Time_.Index, dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
						dgGridViewCommands[Command_.Index, dgGridViewCommands.RowCount - 1].Value = strCadena.Substring(3);
						dgGridViewCommands[Command_.Index, dgGridViewCommands.RowCount - 1].Style.ForeColor = Color.Green;
						dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;

						try
						{
							HabilitarVentanaAsignarGeoCercas();
						}
						catch { }

						break;
					}
				case "RRD":
					{
						// Status replies carry "OK" at positions 3–4, e.g. "RRDOK". Any other
						// status is ignored silently and logs nothing.
						if (strCadena.Substring(3, 2).ToUpper() == "OK")
						{
							dgGridViewCommands.Rows.Add();
							dgGridViewCommands[Time_.Index, dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
							dgGridViewCommands[Command_.Index, dgGridViewCommands.RowCount - 1].Value = TextosApp.Get("ADMINISTRARRUTASREPARTO_ROUTE_DELETED_SUCCESSFULLY");
							dgGridViewCommands[Command_.Index, dgGridViewCommands.RowCount - 1].Style.ForeColor = Color.Green;
							dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;

							// Walks backwards so RemoveAt does not shift rows not yet visited;
							// every row with a matching id is removed.
							for (var i = dgGridViewRutasReparto.RowCount - 1; i >= 0; i--)
							{
								if (dgGridViewRutasReparto[IdRuta.Index, i].Value.ToString().Trim() == strIdRutaEliminar)
									dgGridViewRutasReparto.Rows.RemoveAt(i);
							}

							lblNoRegistros.Text = dgGridViewRutasReparto.RowCount.ToString() + " registros";
						}

						break;
					}
				case "RRC":
					{
						if (strCadena.Substring(3, 2).ToUpper() == "OK")
						{
							dgGridViewCommands.Rows.Add();
							dgGridViewCommands[Time_.Index, dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
							dgGridViewCommands[Command_.Index, dgGridViewCommands.RowCount - 1].Value = TextosApp.Get("ADMINISTRARRUTASREPARTO_ROUTE_CREATED_SUCCESSFULLY");
							dgGridViewCommands[Command_.Index, dgGridViewCommands.RowCount - 1].Style.ForeColor = Color.Green;
							dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;

							dgGridViewRutasReparto.Rows.Add();
							// The new id follows "RRCOK": "RRCOK42" gives id "42". The name comes
							// from GlobalVariable1, which the Add handler sent as the name field.
							dgGridViewRutasReparto[IdRuta.Index, dgGridViewRutasReparto.RowCount - 1].Value = strCadena.Substring(5);
							dgGridViewRutasReparto[NombreRuta.Index, dgGridViewRutasReparto.RowCount - 1].Value = GlobalClass.GlobalVariable1.Trim();
							// Re-sorting by name after each insert keeps the list alphabetical;
							// the same happens for every RRR row.
							dgGridViewRutasReparto.Sort(dgGridViewRutasReparto.Columns["NombreRuta"], ListSortDirection.Ascending);
							cmdAgregarRutaReparto.Enabled = true;
							cmdEliminarRutaReparto.Enabled = true;
							cmdAsignarGeoCercas.Enabled = true;
							cmdCopiar.Enabled = true;
							lblNoRegistros.Text = dgGridViewRutasReparto.RowCount.ToString() + " registros";
						}

						break;
					}
				// One route per message: "RRR|7|Norte" adds id "7", name "Norte". Receiving any
				// row enables all the route buttons.
				case "RRR":
					{
						strDatosArray = strCadena.Split('|');
						dgGridViewRutasReparto.Rows.Add();
						dgGridViewRutasReparto[IdRuta.Index, dgGridViewRutasReparto.RowCount - 1].Value = strDatosArray[1];
						dgGridViewRutasReparto[NombreRuta.Index, dgGridViewRutasReparto.RowCount - 1].Value = strDatosArray[2];
						dgGridViewRutasReparto.Sort(dgGridViewRutasReparto.Columns["NombreRuta"], ListSortDirection.Ascending);
						cmdAgregarRutaReparto.Enabled = true;
						cmdEliminarRutaReparto.Enabled = true;
						cmdAsignarGeoCercas.Enabled = true;
						cmdCopiar.Enabled = true;
						lblNoRegistros.Text = dgGridViewRutasReparto.RowCount.ToString() + " registros";
						break;
					}
				case "RGR":
					{
						try
						{
							// Assigned geo-fence row: fields 1–3 are record id, geo-fence and
							// order; field 4 is the arrival time.
							strDatosArray = strCadena.Split('|');
							VentanaAsignarGeoCercasRutas.dgGridViewGeoCercasAsignadas.Rows.Add();
							VentanaAsignarGeoCercasRutas.dgGridViewGeoCercasAsignadas[VentanaAsignarGeoCercasRutas.IdRegistro.Index, VentanaAsignarGeoCercasRutas.dgGridViewGeoCercasAsignadas.RowCount - 1].Value = strDatosArray[1];
							VentanaAsignarGeoCercasRutas.dgGridViewGeoCercasAsignadas[VentanaAsignarGeoCercasRutas.GeoCercaAsignada.Index, VentanaAsignarGeoCercasRutas.dgGridViewGeoCercasAsignadas.RowCount - 1].Value = strDatosArray[2];
							VentanaAsignarGeoCercasRutas.dgGridViewGeoCercasAsignadas[VentanaAsignarGeoCercasRutas.Orden.Index, VentanaAsignarGeoCercasRutas.dgGridViewGeoCercasAsignadas.RowCount - 1].Value = strDatosArray[3];
							
							try
							{
								// The time is parsed under the en-US culture and shown as a long
								// time; if the field is missing or unparseable the cell is left
								// empty.
								VentanaAsignarGeoCercasRutas.dgGridViewGeoCercasAsignadas[VentanaAsignarGeoCercasRutas.HoraLlegada.Index, VentanaAsignarGeoCercasRutas.dgGridViewGeoCercasAsignadas.RowCount - 1].Value = DateTime.Parse(strDatosArray[4]).ToLongTimeString();
							}
							catch
							{
								VentanaAsignarGeoCercasRutas.dgGridViewGeoCercasAsignadas[VentanaAsignarGeoCercasRutas.HoraLlegada.Index, VentanaAsignarGeoCercasRutas.dgGridViewGeoCercasAsignadas.RowCount - 1].Value = "";
							}

							VentanaAsignarGeoCercasRutas.lblNoRegistrosAsignados.Text = VentanaAsignarGeoCercasRutas.dgGridViewGeoCercasAsignadas.RowCount.ToString() + " registros";
						}
						catch { }

						HabilitarVentanaAsignarGeoCercas();
						break;
					}
				case "GRC":
					{
						try
						{
							// Same row layout as RGR, but the arrival time is stored as received,
							// without parsing.
							if (strCadena.Substring(3, 2).ToUpper() == "OK")
							{
								dgGridViewCommands.Rows.Add();
								dgGridViewCommands[Time_.Index, dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
								dgGridViewCommands[Command_.Index, dgGridViewCommands.RowCount - 1].Value = TextosApp.Get("ADMINISTRARRUTASREPARTO_GEO_FENCE_ASSIGNED_SUCCESSFULLY");
								dgGridViewCommands[Command_.Index, dgGridViewCommands.RowCount - 1].Style.ForeColor = Color.Green;
								dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;

								strDatosArray = strCadena.Split('|');
								VentanaAsignarGeoCercasRutas.dgGridViewGeoCercasAsignadas.Rows.Add();
								VentanaAsignarGeoCercasRutas.dgGridViewGeoCercasAsignadas[VentanaAsignarGeoCercasRutas.IdRegistro.Index, VentanaAsignarGeoCercasRutas.dgGridViewGeoCercasAsignadas.RowCount - 1].Value = strDatosArray[1];
								VentanaAsignarGeoCercasRutas.dgGridViewGeoCercasAsignadas[VentanaAsignarGeoCercasRutas.GeoCercaAsignada.Index, VentanaAsignarGeoCercasRutas.dgGridViewGeoCercasAsignadas.RowCount - 1].Value = strDatosArray[2];
								VentanaAsignarGeoCercasRutas.dgGridViewGeoCercasAsignadas[VentanaAsignarGeoCercasRutas.Orden.Index, VentanaAsignarGeoCercasRutas.dgGridViewGeoCercasAsignadas.RowCount - 1].Value = strDatosArray[3];
								
								try
								{
									VentanaAsignarGeoCercasRutas.dgGridViewGeoCercasAsignadas[VentanaAsignarGeoCercasRutas.HoraLlegada.Index, VentanaAsignarGeoCercasRutas.dgGridViewGeoCercasAsignadas.RowCount - 1].Value = strDatosArray[4];
								}
								catch
								{
									VentanaAsignarGeoCercasRutas.dgGridViewGeoCercasAsignadas[VentanaAsignarGeoCercasRutas.HoraLlegada.Index, VentanaAsignarGeoCercasRutas.dgGridViewGeoCercasAsignadas.RowCount - 1].Value = "";
								}

								VentanaAsignarGeoCercasRutas.lblNoRegistrosAsignados.Text = VentanaAsignarGeoCercasRutas.dgGridViewGeoCercasAsignadas.RowCount.ToString() + " registros";
							}
						}
						catch { }

						HabilitarVentanaAsignarGeoCercas();
						break;
					}
				case "GRD":
					{
						if (strCadena.Substring(3, 2).ToUpper() == "OK")
						{
							dgGridViewCommands.Rows.Add();
							dgGridViewCommands[Time_.Index, dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
							dgGridViewCommands[Command_.Index, dgGridViewCommands.RowCount - 1].Value = TextosApp.Get("ADMINISTRARRUTASREPARTO_GEO_FENCE_REMOVED_SUCCESSFULLY");
							dgGridViewCommands[Command_.Index, dgGridViewCommands.RowCount - 1].Style.ForeColor = Color.Green;
							dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;

							// The removed row is whichever assigned row is selected when the reply
							// arrives, not one recorded with the request; the controls stay
							// disabled in the meantime.
							if (VentanaAsignarGeoCercasRutas.dgGridViewGeoCercasAsignadas.SelectedRows.Count > 0)
								VentanaAsignarGeoCercasRutas.dgGridViewGeoCercasAsignadas.Rows.RemoveAt(VentanaAsignarGeoCercasRutas.dgGridViewGeoCercasAsignadas.SelectedRows[0].Index);

							VentanaAsignarGeoCercasRutas.lblNoRegistrosAsignados.Text = VentanaAsignarGeoCercasRutas.dgGridViewGeoCercasAsignadas.RowCount.ToString() + " registros";
						}

						HabilitarVentanaAsignarGeoCercas();
						break;
					}
				// Unknown prefixes are logged verbatim, in the default colour.
				default:
					{
						dgGridViewCommands.Rows.Add();
						dgGridViewCommands[Time_.Index, dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
						dgGridViewCommands[Command_.Index, dgGridViewCommands.RowCount - 1].Value = strCadena;
						dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
						dgGridViewCommands.Rows[dgGridViewCommands.Rows.Count - 1].Selected = true;
						break;
					}
			}
		}

		/// <summary>
		/// The Load Routes button becomes usable only after this event, so no request can be sent
		/// before the connection reports it is connected.
		/// </summary>
		void objConexion_ConnectEvent(object sender, EventArgs e)
		{
			dgGridViewCommands.Rows.Add();
			dgGridViewCommands[Time_.Index, dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
			dgGridViewCommands[Command_.Index, dgGridViewCommands.RowCount - 1].Value = TextosApp.Get("ADMINISTRARGRUPOS_CONNECTED");
			dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
			dgGridViewCommands.Rows[dgGridViewCommands.Rows.Count - 1].Selected = true;
			cmdCargarRutasReparto.Enabled = true;
		}

		void objConexion_DataArrival(object sender, ConexionServidor.DatosRecibidosEventArgs e)
		{
			var splits = (RestoCadena + e.Datos).Split(Separator);

			// Only the first piece is stripped here; ProcesarCadena strips a leading '@' from
			// every piece again anyway.
			if (splits[0].StartsWith("@"))
				splits[0] = splits[0].Remove(0, 1);

			// Saved before processing; a chunk ending in '$' leaves an empty remainder, because
			// its last piece is "".
			if (splits[splits.Length - 1] != "@")
			{
				RestoCadena = splits[splits.Length - 1];
			}

			// The last piece is never processed here: it is either an incomplete fragment or the
			// "@" marker.
			for (var i = 0; i <= splits.Length - 2; i++)
			{
				ProcesarCadena(splits[i]);
			}

			if (splits[splits.Length - 1] == "@")
			{
				RestoCadena = "";
			}
		}

		private void Deshabilitar()
		{
			cmdCargarRutasReparto.Enabled = false;
			cmdAgregarRutaReparto.Enabled = false;
			cmdEliminarRutaReparto.Enabled = false;
			cmdAsignarGeoCercas.Enabled = false;
			cmdCopiar.Enabled = false;
		}

		/// <summary>
		/// Load and Add are always re-enabled; Delete, Assign and Copy only when the grid has rows.
		/// </summary>
		private void Habilitar()
		{
			cmdCargarRutasReparto.Enabled = true;
			cmdAgregarRutaReparto.Enabled = true;

			if (dgGridViewRutasReparto.RowCount > 0)
			{
				cmdEliminarRutaReparto.Enabled = true;
				cmdAsignarGeoCercas.Enabled = true;
				cmdCopiar.Enabled = true;
			}
		}

		private void cmdCopiar_Click(object sender, EventArgs e)
		{
			if (dgGridViewRutasReparto.RowCount == 0)
			{
				return;
			}

			// Copies the whole grid. MultiSelect is switched on just long enough to select every
			// row, and the grid ends with no selection.
			if (dgGridViewRutasReparto.SelectedRows.Count > 0)
			{
				dgGridViewRutasReparto.MultiSelect = true;
				dgGridViewRutasReparto.SelectAll();
				Clipboard.SetDataObject(dgGridViewRutasReparto.GetClipboardContent(), true);
				dgGridViewRutasReparto.ClearSelection();
				dgGridViewRutasReparto.MultiSelect = false;
			}
		}

		/// <summary>
		/// Clears the grid and sends a fixed-width request: "RRR" plus UserID, Password and route
		/// type, each left-padded to 10 characters, e.g. "ana" becomes seven spaces then "ana".
		/// PadLeft does not cut longer values, so fields over 10 characters shift the rest.
		/// </summary>
		private void cmdCargarRutasReparto_Click(object sender, EventArgs e)
		{
			dgGridViewRutasReparto.Rows.Clear();
			cmdAgregarRutaReparto.Enabled = false;
			cmdEliminarRutaReparto.Enabled = false;
			cmdAsignarGeoCercas.Enabled = false;
			cmdCopiar.Enabled = false;
			strComando = "RRR";
			strComando += Usuario.UserID.PadLeft(10, ' ');
			strComando += Usuario.Password.PadLeft(10, ' ');
			strComando += lblTipoRuta.Text.PadLeft(10, ' ');
			
			// The command is sent only when CtlState equals 7; in any other state it is not sent,
			// but the "downloading" log line is still written.
			if (objConexion.CtlState == 7)
			{
				objConexion.SendData(strComando);
			}

			dgGridViewCommands.Rows.Add();
			dgGridViewCommands[Time_.Index, dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
			dgGridViewCommands[Command_.Index, dgGridViewCommands.RowCount - 1].Value = TextosApp.Get("ADMINISTRARRUTASREPARTO_DOWNLOADING_ROUTES");
			dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
			dgGridViewCommands.Rows[dgGridViewCommands.Rows.Count - 1].Selected = true;
			cmdAgregarRutaReparto.Enabled = true;
		}

		/// <summary>
		/// GlobalVariable1 is cleared first and read again after the dialog; the same variable
		/// later names the row added on the RRC reply.
		/// </summary>
		private void cmdAgregarRutaReparto_Click(object sender, EventArgs e)
		{
			GlobalClass.GlobalVariable1 = "";
			VentanaAgregarRuta = new frmAgregarRutaReparto();
			VentanaAgregarRuta.ShowDialog();

			if (VentanaAgregarRuta.DialogResult == DialogResult.OK)
			{
				// Pipe-delimited with a trailing pipe: "RRC|user|password|name|type|". The user,
				// password and name are trimmed; the route type is not.
				strComando = "RRC|";
				strComando += Usuario.UserID.Trim() + "|";
				strComando += Usuario.Password.Trim() + "|";
				strComando += GlobalClass.GlobalVariable1.Trim() + "|";
				strComando += lblTipoRuta.Text + "|";

				if (objConexion.CtlState == 7)
				{
					objConexion.SendData(strComando);
				}

				dgGridViewCommands.Rows.Add();
				dgGridViewCommands[Time_.Index, dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
				dgGridViewCommands[Command_.Index, dgGridViewCommands.RowCount - 1].Value = TextosApp.Get("ADMINISTRARRUTASREPARTO_REQUESTING_ROUTE_CREATION");
				dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
				dgGridViewCommands.Rows[dgGridViewCommands.Rows.Count - 1].Selected = true;
			}
		}

		private void cmdEliminarRutaReparto_Click(object sender, EventArgs e)
		{
			if (dgGridViewRutasReparto.RowCount == 0)
			{
				return;
			}

			if (dgGridViewRutasReparto.SelectedRows.Count > 0)
			{
				if (MessageBox.Show("Desea eliminar la ruta seleccionada?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
				{
					// The buttons are disabled and re-enabled around the send itself; they do not
					// wait for the RRD reply.
					Deshabilitar();
					strComando = "RRD|";
					strComando += dgGridViewRutasReparto[IdRuta.Index, dgGridViewRutasReparto.SelectedRows[0].Index].Value.ToString().Trim();
					// Removing the 4-character "RRD|" prefix leaves exactly the trimmed id, which
					// the RRD reply branch compares against.
					strIdRutaEliminar = strComando.Substring(4);

					if (objConexion.CtlState == 7)
					{
						objConexion.SendData(strComando);
					}

					Habilitar();
				}
			}
			else
			{
				dgGridViewCommands.Rows.Add();
				dgGridViewCommands[Time_.Index, dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
				dgGridViewCommands[Command_.Index, dgGridViewCommands.RowCount - 1].Value = TextosApp.Get("ADMINISTRARRUTASREPARTO_SELECT_A_ROUTE_FROM_THE_LIST");
				dgGridViewCommands[Command_.Index, dgGridViewCommands.RowCount - 1].Style.ForeColor = Color.Red;
				dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
				dgGridViewCommands.Rows[dgGridViewCommands.Rows.Count - 1].Selected = true;
			}
		}

		/// <summary>
		/// Opens a fresh modal assignment window for the selected route, filled with the geo-fence
		/// list, and requests that route's assignments before showing it.
		/// </summary>
		private void cmdAsignarGeoCercas_Click(object sender, EventArgs e)
		{
			if (dgGridViewRutasReparto.SelectedRows.Count == 0)
			{
				return;
			}

			if (VentanaAsignarGeoCercasRutas != null)
			{
				// The previous window is disposed before being replaced, so reply handlers only
				// ever touch the current one.
				VentanaAsignarGeoCercasRutas.Dispose();
			}

			VentanaAsignarGeoCercasRutas = new frmAsignarGeoCercasRutasReparto();
			VentanaAsignarGeoCercasRutas.lblTipoRuta.Text = lblTipoRuta.Text;

			// Copies each row of the hidden geo-fence grid as text; ToString on each cell value
			// requires every cell to be filled.
			for (var i = 0; i <= dgGridViewGeoCercas.RowCount - 1; i++)
			{
				VentanaAsignarGeoCercasRutas.dgGridViewGeoCercas.Rows.Add();
				VentanaAsignarGeoCercasRutas.dgGridViewGeoCercas[VentanaAsignarGeoCercasRutas.GeoCerca.Index, VentanaAsignarGeoCercasRutas.dgGridViewGeoCercas.RowCount - 1].Value = dgGridViewGeoCercas[GeoCerca.Index, i].Value.ToString();
				VentanaAsignarGeoCercasRutas.dgGridViewGeoCercas[VentanaAsignarGeoCercasRutas.LatGeoCerca.Index, VentanaAsignarGeoCercasRutas.dgGridViewGeoCercas.RowCount - 1].Value = dgGridViewGeoCercas[LatGeoCerca.Index, i].Value.ToString();
				VentanaAsignarGeoCercasRutas.dgGridViewGeoCercas[VentanaAsignarGeoCercasRutas.LonGeoCerca.Index, VentanaAsignarGeoCercasRutas.dgGridViewGeoCercas.RowCount - 1].Value = dgGridViewGeoCercas[LonGeoCerca.Index, i].Value.ToString();
			}

			// The child's buttons run this form's handlers, so their commands use this form's
			// connection and their replies come back through ProcesarCadena.
			VentanaAsignarGeoCercasRutas.cmdCargarGeoCercasAsignadas.Click += cmdCargarGeoCercasAsignadas_Click;
			VentanaAsignarGeoCercasRutas.cmdAsignarGeoCerca.Click += cmdAsignarGeoCerca_Click;
			VentanaAsignarGeoCercasRutas.cmdRemoverGeoCerca.Click += cmdRemoverGeoCerca_Click;

			VentanaAsignarGeoCercasRutas.txtIdRuta.Text = dgGridViewRutasReparto[IdRuta.Index, dgGridViewRutasReparto.SelectedRows[0].Index].Value.ToString();
			VentanaAsignarGeoCercasRutas.txtRuta.Text = dgGridViewRutasReparto[NombreRuta.Index, dgGridViewRutasReparto.SelectedRows[0].Index].Value.ToString();
			VentanaAsignarGeoCercasRutas.dgGridViewGeoCercasAsignadas.Rows.Clear();
			strComando = "RGR|";
			strComando += VentanaAsignarGeoCercasRutas.txtIdRuta.Text;

			if (objConexion.CtlState == 7)
			{
				objConexion.SendData(strComando);
				// Controls are disabled only if the request was actually sent; the RGR reply
				// re-enables them. ShowDialog then blocks here while the form keeps handling
				// replies.
				DeshabilitarVentanaAsignarGeoCercas();
			}

			VentanaAsignarGeoCercasRutas.ShowDialog();
		}

		/// <summary>
		/// Reloads the assignment list of the route in the window: clears the grid and sends "RGR|"
		/// plus the route id.
		/// </summary>
		private void cmdCargarGeoCercasAsignadas_Click(object sender, EventArgs e)
		{
			VentanaAsignarGeoCercasRutas.dgGridViewGeoCercasAsignadas.Rows.Clear();
			strComando = "RGR|";
			strComando += VentanaAsignarGeoCercasRutas.txtIdRuta.Text;

			if (objConexion.CtlState == 7)
			{
				objConexion.SendData(strComando);
				DeshabilitarVentanaAsignarGeoCercas();
			}
		}

		private void cmdAsignarGeoCerca_Click(object sender, EventArgs e)
		{
			if (VentanaAsignarGeoCercasRutas.dgGridViewGeoCercas.SelectedRows.Count == 0)
			{
				return;
			}

			// Builds "GRC|routeId|geoFence|0|HH:mm:00|type|"; a picked time of 9:05 gives
			// "09:05:00", so seconds are always zero.
			strComando = "GRC|";
			strComando += VentanaAsignarGeoCercasRutas.txtIdRuta.Text + "|";
			strComando += VentanaAsignarGeoCercasRutas.dgGridViewGeoCercas[VentanaAsignarGeoCercasRutas.GeoCerca.Index, VentanaAsignarGeoCercasRutas.dgGridViewGeoCercas.SelectedRows[0].Index].Value.ToString() + "|";
			strComando += "0|";
			strComando += VentanaAsignarGeoCercasRutas.txtHoraLlegada.Value.Hour.ToString().PadLeft(2, '0') + ":";
			strComando += VentanaAsignarGeoCercasRutas.txtHoraLlegada.Value.Minute.ToString().PadLeft(2, '0') + ":00|";
			strComando += lblTipoRuta.Text + "|";

			if (objConexion.CtlState == 7)
			{
				objConexion.SendData(strComando);
				DeshabilitarVentanaAsignarGeoCercas();
			}
		}

		/// <summary>
		/// Requests removal of the selected assigned record by its record id; the GRD reply removes
		/// the row that is selected at that moment.
		/// </summary>
		private void cmdRemoverGeoCerca_Click(object sender, EventArgs e)
		{
			if (VentanaAsignarGeoCercasRutas.dgGridViewGeoCercasAsignadas.SelectedRows.Count == 0)
			{
				return;
			}

			strComando = "GRD|";
			strComando += VentanaAsignarGeoCercasRutas.dgGridViewGeoCercasAsignadas[VentanaAsignarGeoCercasRutas.IdRegistro.Index, VentanaAsignarGeoCercasRutas.dgGridViewGeoCercasAsignadas.SelectedRows[0].Index].Value.ToString() + "|";

			if (objConexion.CtlState == 7)
			{
				objConexion.SendData(strComando);
				DeshabilitarVentanaAsignarGeoCercas();
			}
		}

		/// <summary>
		/// Re-enables both grids and the three buttons of the assignment window after a reply; each
		/// call needs VentanaAsignarGeoCercasRutas to have been created.
		/// </summary>
		private void HabilitarVentanaAsignarGeoCercas()
		{
			VentanaAsignarGeoCercasRutas.cmdCargarGeoCercasAsignadas.Enabled = true;
			VentanaAsignarGeoCercasRutas.cmdAsignarGeoCerca.Enabled = true;
			VentanaAsignarGeoCercasRutas.cmdRemoverGeoCerca.Enabled = true;
			VentanaAsignarGeoCercasRutas.dgGridViewGeoCercas.Enabled = true;
			VentanaAsignarGeoCercasRutas.dgGridViewGeoCercasAsignadas.Enabled = true;
		}

		/// <summary>
		/// Locks the assignment window while a request is in flight, so only one request is
		/// outstanding from that window at a time.
		/// </summary>
		private void DeshabilitarVentanaAsignarGeoCercas()
		{
			VentanaAsignarGeoCercasRutas.cmdCargarGeoCercasAsignadas.Enabled = false;
			VentanaAsignarGeoCercasRutas.cmdAsignarGeoCerca.Enabled = false;
			VentanaAsignarGeoCercasRutas.cmdRemoverGeoCerca.Enabled = false;
			VentanaAsignarGeoCercasRutas.dgGridViewGeoCercas.Enabled = false;
			VentanaAsignarGeoCercasRutas.dgGridViewGeoCercasAsignadas.Enabled = false;
		}

		/// <summary>
		/// Disposes designer components with the form; the connection is closed separately by the
		/// FormClosed handler.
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
		/// Designer layout. All action buttons except Close start disabled, and the ID column, the
		/// geo-fence grid and the route-type label are hidden, so they carry data without being
		/// shown.
		/// </summary>
		private void InitializeComponent()
		{
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
			dgGridViewRutasReparto = new DataGridView();
			IdRuta = new DataGridViewTextBoxColumn();
			NombreRuta = new DataGridViewTextBoxColumn();
			cmdCopiar = new Button();
			cmdCargarRutasReparto = new Button();
			cmdEliminarRutaReparto = new Button();
			cmdAgregarRutaReparto = new Button();
			cmdCancelar = new Button();
			label3 = new Label();
			label4 = new Label();
			dgGridViewCommands = new DataGridView();
			Time_ = new DataGridViewTextBoxColumn();
			Command_ = new DataGridViewTextBoxColumn();
			lblNoRegistros = new Label();
			cmdAsignarGeoCercas = new Button();
			dgGridViewGeoCercas = new DataGridView();
			GeoCerca = new DataGridViewTextBoxColumn();
			LatGeoCerca = new DataGridViewTextBoxColumn();
			LonGeoCerca = new DataGridViewTextBoxColumn();
			lblTipoRuta = new Label();
			((ISupportInitialize)dgGridViewRutasReparto).BeginInit();
			((ISupportInitialize)dgGridViewCommands).BeginInit();
			((ISupportInitialize)dgGridViewGeoCercas).BeginInit();
			SuspendLayout();

			dgGridViewRutasReparto.AllowUserToAddRows = false;
			dgGridViewRutasReparto.AllowUserToDeleteRows = false;
			dgGridViewRutasReparto.AllowUserToResizeRows = false;
			dgGridViewRutasReparto.BackgroundColor = Color.White;
			dgGridViewRutasReparto.BorderStyle = BorderStyle.Fixed3D;
			dgGridViewRutasReparto.CellBorderStyle = DataGridViewCellBorderStyle.None;
			dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = SystemColors.Control;
			dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
			dgGridViewRutasReparto.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			dgGridViewRutasReparto.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dgGridViewRutasReparto.Columns.AddRange(new DataGridViewColumn[] { IdRuta, NombreRuta });
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = SystemColors.Window;
			dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
			dgGridViewRutasReparto.DefaultCellStyle = dataGridViewCellStyle2;
			dgGridViewRutasReparto.Location = new Point(12, 12);
			dgGridViewRutasReparto.MultiSelect = false;
			dgGridViewRutasReparto.Name = "dgGridViewRutasReparto";
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = SystemColors.Control;
			dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
			dgGridViewRutasReparto.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			dgGridViewRutasReparto.RowHeadersVisible = false;
			dgGridViewRutasReparto.RowHeadersWidth = 25;
			dgGridViewRutasReparto.RowTemplate.Height = 19;
			dgGridViewRutasReparto.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dgGridViewRutasReparto.Size = new Size(467, 226);
			dgGridViewRutasReparto.TabIndex = 0;

			IdRuta.HeaderText = "ID";
			IdRuta.Name = "IdRuta";
			IdRuta.ReadOnly = true;
			IdRuta.Visible = false;
			IdRuta.Width = 315;

			NombreRuta.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			NombreRuta.HeaderText = "Nombre";
			NombreRuta.Name = "NombreRuta";
			NombreRuta.ReadOnly = true;

			cmdCopiar.Enabled = false;
			cmdCopiar.Location = new Point(485, 186);
			cmdCopiar.Name = "cmdCopiar";
			cmdCopiar.Size = new Size(160, 23);
			cmdCopiar.TabIndex = 5;
			cmdCopiar.Text = "Copy";
			cmdCopiar.UseVisualStyleBackColor = true;
			cmdCopiar.Click += cmdCopiar_Click;

			cmdCargarRutasReparto.Enabled = false;
			cmdCargarRutasReparto.Location = new Point(485, 12);
			cmdCargarRutasReparto.Name = "cmdCargarRutasReparto";
			cmdCargarRutasReparto.Size = new Size(160, 23);
			cmdCargarRutasReparto.TabIndex = 1;
			cmdCargarRutasReparto.Text = "Load Routes";
			cmdCargarRutasReparto.UseVisualStyleBackColor = true;
			cmdCargarRutasReparto.Click += cmdCargarRutasReparto_Click;

			cmdEliminarRutaReparto.Enabled = false;
			cmdEliminarRutaReparto.Location = new Point(485, 99);
			cmdEliminarRutaReparto.Name = "cmdEliminarRutaReparto";
			cmdEliminarRutaReparto.Size = new Size(160, 23);
			cmdEliminarRutaReparto.TabIndex = 4;
			cmdEliminarRutaReparto.Text = "Delete Route";
			cmdEliminarRutaReparto.UseVisualStyleBackColor = true;
			cmdEliminarRutaReparto.Click += cmdEliminarRutaReparto_Click;

			cmdAgregarRutaReparto.Enabled = false;
			cmdAgregarRutaReparto.Location = new Point(485, 41);
			cmdAgregarRutaReparto.Name = "cmdAgregarRutaReparto";
			cmdAgregarRutaReparto.Size = new Size(160, 23);
			cmdAgregarRutaReparto.TabIndex = 2;
			cmdAgregarRutaReparto.Text = "Add Route";
			cmdAgregarRutaReparto.UseVisualStyleBackColor = true;
			cmdAgregarRutaReparto.Click += cmdAgregarRutaReparto_Click;

			cmdCancelar.DialogResult = DialogResult.Cancel;
			cmdCancelar.Location = new Point(485, 215);
			cmdCancelar.Name = "cmdCancelar";
			cmdCancelar.Size = new Size(160, 23);
			cmdCancelar.TabIndex = 6;
			cmdCancelar.Text = "Close";
			cmdCancelar.UseVisualStyleBackColor = true;

			label3.AutoSize = true;
			label3.ForeColor = Color.Blue;
			label3.Location = new Point(9, 266);
			label3.Name = "label3";
			label3.Size = new Size(72, 13);
			label3.TabIndex = 363;
			label3.Text = "Event viewer:";

			label4.BorderStyle = BorderStyle.Fixed3D;
			label4.Location = new Point(54, 274);
			label4.Name = "label4";
			label4.Size = new Size(613, 2);
			label4.TabIndex = 364;
			label4.Text = "2";

			dgGridViewCommands.AllowUserToAddRows = false;
			dgGridViewCommands.AllowUserToDeleteRows = false;
			dgGridViewCommands.AllowUserToResizeRows = false;
			dgGridViewCommands.BackgroundColor = Color.White;
			dgGridViewCommands.BorderStyle = BorderStyle.Fixed3D;
			dgGridViewCommands.CellBorderStyle = DataGridViewCellBorderStyle.None;
			dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = SystemColors.Control;
			dataGridViewCellStyle4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
			dgGridViewCommands.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
			dgGridViewCommands.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dgGridViewCommands.ColumnHeadersVisible = false;
			dgGridViewCommands.Columns.AddRange(new DataGridViewColumn[] { Time_, Command_ });
			dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle5.BackColor = SystemColors.Window;
			dataGridViewCellStyle5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			dataGridViewCellStyle5.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle5.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle5.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle5.WrapMode = DataGridViewTriState.False;
			dgGridViewCommands.DefaultCellStyle = dataGridViewCellStyle5;
			dgGridViewCommands.EditMode = DataGridViewEditMode.EditProgrammatically;
			dgGridViewCommands.Location = new Point(12, 283);
			dgGridViewCommands.MultiSelect = false;
			dgGridViewCommands.Name = "dgGridViewCommands";
			dgGridViewCommands.ReadOnly = true;
			dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle6.BackColor = SystemColors.Control;
			dataGridViewCellStyle6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			dataGridViewCellStyle6.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle6.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle6.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
			dgGridViewCommands.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
			dgGridViewCommands.RowHeadersVisible = false;
			dgGridViewCommands.RowTemplate.Height = 16;
			dgGridViewCommands.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dgGridViewCommands.Size = new Size(633, 73);
			dgGridViewCommands.TabIndex = 7;

			Time_.HeaderText = "Time";
			Time_.Name = "Time_";
			Time_.ReadOnly = true;
			Time_.Width = 75;

			Command_.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			Command_.HeaderText = "Command";
			Command_.Name = "Command_";
			Command_.ReadOnly = true;

			lblNoRegistros.AutoSize = true;
			lblNoRegistros.Location = new Point(12, 241);
			lblNoRegistros.Name = "lblNoRegistros";
			lblNoRegistros.Size = new Size(51, 13);
			lblNoRegistros.TabIndex = 365;
			lblNoRegistros.Text = "0 records";

			cmdAsignarGeoCercas.Enabled = false;
			cmdAsignarGeoCercas.Location = new Point(485, 70);
			cmdAsignarGeoCercas.Name = "cmdAsignarGeoCercas";
			cmdAsignarGeoCercas.Size = new Size(160, 23);
			cmdAsignarGeoCercas.TabIndex = 3;
			cmdAsignarGeoCercas.Text = "Update Assigned Geo-Fence";
			cmdAsignarGeoCercas.UseVisualStyleBackColor = true;
			cmdAsignarGeoCercas.Click += cmdAsignarGeoCercas_Click;

			dgGridViewGeoCercas.AllowUserToAddRows = false;
			dgGridViewGeoCercas.AllowUserToDeleteRows = false;
			dgGridViewGeoCercas.AllowUserToResizeRows = false;
			dgGridViewGeoCercas.BackgroundColor = Color.White;
			dgGridViewGeoCercas.BorderStyle = BorderStyle.Fixed3D;
			dgGridViewGeoCercas.CellBorderStyle = DataGridViewCellBorderStyle.None;
			dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle7.BackColor = SystemColors.Control;
			dataGridViewCellStyle7.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			dataGridViewCellStyle7.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle7.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle7.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle7.WrapMode = DataGridViewTriState.True;
			dgGridViewGeoCercas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
			dgGridViewGeoCercas.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dgGridViewGeoCercas.Columns.AddRange(new DataGridViewColumn[] { GeoCerca, LatGeoCerca, LonGeoCerca });
			dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle8.BackColor = SystemColors.Window;
			dataGridViewCellStyle8.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			dataGridViewCellStyle8.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle8.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle8.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle8.WrapMode = DataGridViewTriState.False;
			dgGridViewGeoCercas.DefaultCellStyle = dataGridViewCellStyle8;
			dgGridViewGeoCercas.Location = new Point(519, 128);
			dgGridViewGeoCercas.MultiSelect = false;
			dgGridViewGeoCercas.Name = "dgGridViewGeoCercas";
			dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle9.BackColor = SystemColors.Control;
			dataGridViewCellStyle9.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			dataGridViewCellStyle9.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle9.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle9.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle9.WrapMode = DataGridViewTriState.True;
			dgGridViewGeoCercas.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
			dgGridViewGeoCercas.RowHeadersVisible = false;
			dgGridViewGeoCercas.RowTemplate.Height = 19;
			dgGridViewGeoCercas.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dgGridViewGeoCercas.Size = new Size(126, 53);
			dgGridViewGeoCercas.TabIndex = 366;
			dgGridViewGeoCercas.Visible = false;

			GeoCerca.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			GeoCerca.HeaderText = "Geo-Cerca";
			GeoCerca.Name = "GeoCerca";
			GeoCerca.ReadOnly = true;
			GeoCerca.Resizable = DataGridViewTriState.False;

			LatGeoCerca.HeaderText = "LatGeoCerca";
			LatGeoCerca.Name = "LatGeoCerca";

			LonGeoCerca.HeaderText = "LonGeoCerca";
			LonGeoCerca.Name = "LonGeoCerca";

			lblTipoRuta.BackColor = Color.Green;
			lblTipoRuta.Location = new Point(516, 241);
			lblTipoRuta.Name = "lblTipoRuta";
			lblTipoRuta.Size = new Size(100, 23);
			lblTipoRuta.TabIndex = 367;
			lblTipoRuta.Visible = false;

			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(651, 362);
			Controls.Add(lblTipoRuta);
			Controls.Add(dgGridViewCommands);
			Controls.Add(dgGridViewGeoCercas);
			Controls.Add(cmdAsignarGeoCercas);
			Controls.Add(lblNoRegistros);
			Controls.Add(label3);
			Controls.Add(label4);
			Controls.Add(cmdCopiar);
			Controls.Add(cmdCargarRutasReparto);
			Controls.Add(cmdEliminarRutaReparto);
			Controls.Add(cmdAgregarRutaReparto);
			Controls.Add(cmdCancelar);
			Controls.Add(dgGridViewRutasReparto);
			FormBorderStyle = FormBorderStyle.FixedToolWindow;
			Name = "frmAdministrarRutasReparto";
			StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Manage Routes";
			Load += frmAdministrarRutasReparto_Load;
			((ISupportInitialize)dgGridViewRutasReparto).EndInit();
			((ISupportInitialize)dgGridViewCommands).EndInit();
			((ISupportInitialize)dgGridViewGeoCercas).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
