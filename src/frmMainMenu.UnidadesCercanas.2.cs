/*
 * Handlers on the main form that open and drive the vehicle-list and nearby-units windows, toggle
 * KML and DOS-zone visibility, follow zone segments on the map and delete a zone segment. The
 * nearby-units windows are filled from the main vehicles grid. There, each row's Datos text is
 * split by Separador, index 1 is used as latitude and index 0 as longitude, and the results are
 * ranked by CalcularDistancia in kilometres. The fill buttons set lblTipo, lblUnitID, lblLatitud
 * and lblLongitud first. dgGridViewUnidadesCercanas_SelectionChanged later reads these labels to
 * draw a line and request a route through executeScript. The handlers share several form fields:
 * strUnidadSeleccionada, strDatosArray/strDatosArray2, UnidadCercana, ZonaAnterior and strComando.
 * Text commands go out on objWinsock only when its CtlState is 7, the connected state.
 */
using AxMSWinsockLib;
using DundasWinGauge;
using Identificadores;
using Microsoft.Web.WebView2.Core;
using ModulosSistema;
using Newtonsoft.Json;
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text.Json;
using System.Timers;
using System.Windows.Forms;
using UIControlCollection;
using ZedGraph;
using Timer = System.Windows.Forms.Timer;

namespace SyraRen.NET
{
	public partial class frmMainMenu : Form
	{
		/// <summary>
		/// A right-click on a data row (RowIndex -1 is the header) in column 0 or 1 attaches the
		/// context menu, selects only that row and stores its Vehicle_ID for mnuEnviarReset_Click.
		/// Any other click, including a right-click on another column, detaches the menu, so it
		/// appears only over those two columns.
		/// </summary>
		private void dgGridViewVehiclesVentana_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right && e.RowIndex != -1)
			{
				if (e.ColumnIndex == 0 || e.ColumnIndex == 1)
				{
					// The menu is attached during mouse-down so that the same right-click opens
					// it; it is detached again at the end for every other case.
					VentanaUnidades.dgGridViewVehicles.ContextMenuStrip = VentanaUnidades.contextMenuStrip1;
					VentanaUnidades.dgGridViewVehicles.ClearSelection();
					VentanaUnidades.dgGridViewVehicles.Rows[e.RowIndex].Selected = true;
					this.strUnidadSeleccionada = VentanaUnidades.dgGridViewVehicles.Rows[e.RowIndex].Cells["Vehicle_ID"].Value.ToString();
					return;
				}
			}
			VentanaUnidades.dgGridViewVehicles.ContextMenuStrip = null;
		}

		private void mnuEnviarReset_Click(object sender, EventArgs e)
		{
			// The confirmation is shown before the socket is checked. If the user answers Yes
			// while CtlState is not 7, nothing is sent or logged.
			if (MessageBox.Show("Desea enviar un reset al equipo " + this.strUnidadSeleccionada + "?", "Confirmacion", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes && this.objWinsock.CtlState == 7)
			{
				// Command layout: "RST" plus the unit ID right-aligned in 6 characters, e.g. "42"
				// becomes "RST    42" (9 characters). PadLeft never truncates, so a longer ID
				// lengthens the command.
				this.strComando = "RST";
				this.strComando += this.strUnidadSeleccionada.PadLeft(6, ' ');
				// The search uses this form's own vehicles grid, not the list window's, and stops
				// at the first row whose Vehicle_ID matches.
				int num = -1;
				for (int i = 0; i <= this.dgGridViewVehicles.RowCount - 1; i++)
				{
					if (this.strUnidadSeleccionada == this.dgGridViewVehicles["Vehicle_ID", i].Value.ToString())
					{
						num = i;
						break;
					}
				}
				// There are three outcomes. If the unit is not in the grid, only the log lines are
				// written. If it was last reset more than 30 minutes ago, the command is sent and
				// the time is stamped. Otherwise, only the log lines are written.
				if (num == -1)
				{
					frmMainMenu.EscribeEvento(this.dgGridViewCommands, Texto.NONE, "::: Esperando confirmacion para comando Reset...", Color.Black);
					frmMainMenu.EscribeEvento(this.dgGridViewCommands, Texto.NONE, this.strUnidadSeleccionada + ": Command forwarded to SMS subsystem...", Color.OrangeRed);
				}
				else if (DateTime.Now.Subtract(DateTime.Parse(this.dgGridViewVehicles["RST", num].Value.ToString())).TotalMinutes > 30.0)
				{
					this.objWinsock.SendData(this.strComando);
					// Stamping the row right after sending starts the 30-minute window that blocks
					// repeat resets of this unit.
					this.dgGridViewVehicles["RST", num].Value = DateTime.Now.ToString();
					frmMainMenu.EscribeEvento(this.dgGridViewCommands, Texto.NONE, this.strUnidadSeleccionada + ": Esperando confirmacion para comando Reset...", Color.Black);
				}
				else
				{
					frmMainMenu.EscribeEvento(this.dgGridViewCommands, Texto.NONE, this.strUnidadSeleccionada + ":: Esperando confirmacion para comando Reset...", Color.Black);
					frmMainMenu.EscribeEvento(this.dgGridViewCommands, Texto.NONE, this.strUnidadSeleccionada + ": Command forwarded to SMS subsystem...", Color.OrangeRed);
				}
				// This notice appears after all three branches, including those that only wrote
				// log lines.
				MessageBox.Show("Comando enviado, favor de esperar 5 minutos para que los cambios tengan efecto.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		/// <summary>
		/// The list window is created only when none exists or the old one was disposed. Its
		/// handlers are subscribed once per instance, so repeated clicks on a live window do not
		/// stack duplicate subscriptions.
		/// </summary>
		private void cmdListadoUnidades_Click(object sender, EventArgs e)
		{
			if (VentanaUnidades == null || VentanaUnidades.IsDisposed)
			{
				VentanaUnidades = new frmUnidades();
				VentanaUnidades.dgGridViewVehicles.SelectionChanged += this.dgGridViewVehiclesVentana_SelectionChanged;
				VentanaUnidades.dgGridViewVehicles.CellMouseDoubleClick += this.dgGridViewVehiclesVentana_CellMouseDoubleClick;
				VentanaUnidades.dgGridViewVehicles.CellMouseDown += this.dgGridViewVehiclesVentana_CellMouseDown;
				VentanaUnidades.mnuEnviarReset.Click += this.mnuEnviarReset_Click;
				VentanaUnidades.cmdActualizarUbicaciones.Click += this.cmdActualizarUbicacionesListadoUnidades_Click;
				VentanaUnidades.Location = new Point(3, 60);
				VentanaUnidades.Show();
				// EnviarRDR runs only when a new window has just been created, not when an open
				// window is brought forward.
				this.EnviarRDR();
			}
			// Every click re-sorts the list ascending by whichever ID column
			// GlobalClass.IDUtilizado names. Any other value leaves the current order.
			if (this.GlobalClass.IDUtilizado == "Vehicle_ID")
			{
				VentanaUnidades.dgGridViewVehicles.Sort(VentanaUnidades.dgGridViewVehicles.Columns["Vehicle_ID"], ListSortDirection.Ascending);
			}
			if (this.GlobalClass.IDUtilizado == "NumeroEconomico")
			{
				VentanaUnidades.dgGridViewVehicles.Sort(VentanaUnidades.dgGridViewVehicles.Columns["NumeroEconomico"], ListSortDirection.Ascending);
			}
			VentanaUnidades.BringToFront();
		}

		/// <summary>
		/// Only clicks in column 0 toggle the row's VisibleKML flag. A null cell counts as
		/// unchecked and becomes true; true becomes false and false becomes true.
		/// </summary>
		private void dgGridViewArchivosKML_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.ColumnIndex == 0)
			{
				if (this.dgGridViewArchivosKML["VisibleKML", e.RowIndex].Value == null)
				{
					this.dgGridViewArchivosKML["VisibleKML", e.RowIndex].Value = true;
				}
				else if (!bool.Parse(this.dgGridViewArchivosKML["VisibleKML", e.RowIndex].Value.ToString()))
				{
					this.dgGridViewArchivosKML["VisibleKML", e.RowIndex].Value = true;
				}
				else if (bool.Parse(this.dgGridViewArchivosKML["VisibleKML", e.RowIndex].Value.ToString()))
				{
					this.dgGridViewArchivosKML["VisibleKML", e.RowIndex].Value = false;
				}
				// PlacemarksCFGCreado is cleared before GraficarPlacemarkGrid runs, so the redraw
				// starts from the new visibility values.
				this.PlacemarksCFGCreado = false;
				this.GraficarPlacemarkGrid();
			}
		}

		/// <summary>
		/// This does nothing unless the line checkbox is ticked. It unticks both centering options
		/// so the map view is left where the new line and route put it. lblTipo chooses the line's
		/// origin: a reference vehicle for "Unidades" or the zone point in the labels for "Zonas".
		/// </summary>
		private void dgGridViewUnidadesCercanas_SelectionChanged(object sender, EventArgs e)
		{
			if (VentanaUnidadesCercanas.chkDibujarLinea.Checked)
			{
				this.chkCenterVehicle.Checked = false;
				this.chkCentrarZona.Checked = false;
				if (VentanaUnidadesCercanas.dgGridViewUnidadesCercanas.SelectedRows.Count > 0 && VentanaUnidadesCercanas.dgGridViewUnidadesCercanas["UnitID", VentanaUnidadesCercanas.dgGridViewUnidadesCercanas.SelectedRows[0].Index].Value != null)
				{
					// UnidadCercana is reset before the search so that an index from an earlier
					// selection is not reused.
					this.UnidadCercana = -1;
					int num = -1;
					for (int i = 0; i <= this.dgGridViewVehicles.RowCount - 1; i++)
					{
						if (this.dgGridViewVehicles["Vehicle_ID", i].Value.ToString() == VentanaUnidadesCercanas.dgGridViewUnidadesCercanas["UnitID", VentanaUnidadesCercanas.dgGridViewUnidadesCercanas.SelectedRows[0].Index].Value.ToString())
						{
							this.UnidadCercana = i;
							// Setting the counter to the last index ends the loop after the
							// increment, the same as a break, so the first matching row is kept.
							i = this.dgGridViewVehicles.RowCount - 1;
						}
					}
					if (VentanaUnidadesCercanas.lblTipo.Text == "Unidades")
					{
						// lblUnitID always holds the reference vehicle's Vehicle_ID (set by
						// cmdUnidadesCercanas_Click), even when lblUnidad shows the
						// NumeroEconomico.
						for (int j = 0; j <= this.dgGridViewVehicles.RowCount - 1; j++)
						{
							if (this.dgGridViewVehicles["Vehicle_ID", j].Value.ToString() == VentanaUnidadesCercanas.lblUnitID.Text)
							{
								num = j;
								j = this.dgGridViewVehicles.RowCount - 1;
							}
						}
						// The reference vehicle's fields go into strDatosArray and the selected
						// vehicle's into strDatosArray2. Index 1 is passed as latitude and index 0
						// as longitude, matching how the fill button set lblLatitud and
						// lblLongitud.
						this.strDatosArray = this.dgGridViewVehicles["Datos", num].Value.ToString().Split(this.Separador);
						this.strDatosArray2 = this.dgGridViewVehicles["Datos", this.UnidadCercana].Value.ToString().Split(this.Separador);
						// Arguments: origin latitude and longitude, destination latitude and
						// longitude, and the selected row's Distancia text as the line label.
						this.executeScript("AddPolylineLinea", new object[]
						{
							double.Parse(this.strDatosArray[1]),
							double.Parse(this.strDatosArray[0]),
							double.Parse(this.strDatosArray2[1]),
							double.Parse(this.strDatosArray2[0]),
							VentanaUnidadesCercanas.dgGridViewUnidadesCercanas["Distancia", VentanaUnidadesCercanas.dgGridViewUnidadesCercanas.SelectedRows[0].Index].Value.ToString()
						});
						// Any previous route is removed whether or not a new one is requested
						// below, so a stale route never stays beside the new line.
						this.executeScript("DeleteRoute", new object[0]);
						// A route is requested only when all four coordinates are numeric and the
						// map type is VirtualEarth or GoogleMaps. Other map types get just the
						// straight line.
						if (Function.IsNumeric(this.strDatosArray[1]) && Function.IsNumeric(this.strDatosArray[0]) && Function.IsNumeric(this.strDatosArray2[1]) && Function.IsNumeric(this.strDatosArray2[0]) && (this.TipoMapa == "VirtualEarth" || this.TipoMapa == "GoogleMaps"))
						{
							this.chkCenterVehicle.Checked = false;
							this.chkCentrarZona.Checked = false;
							// "M" is sent only for English. Any other language value, Spanish
							// included, sends "K".
							if (this.GlobalClass.Idioma == "English")
							{
								this.executeScript("GetRoute", new object[]
								{
									this.strDatosArray[1],
									this.strDatosArray[0],
									this.strDatosArray2[1],
									this.strDatosArray2[0],
									"M"
								});
							}
							else
							{
								this.executeScript("GetRoute", new object[]
								{
									this.strDatosArray[1],
									this.strDatosArray[0],
									this.strDatosArray2[1],
									this.strDatosArray2[0],
									"K"
								});
							}
							this.dgGridViewCommands.Rows.Add();
							this.dgGridViewCommands["Time_", this.dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
							// The log text uses Spanish only for "Spanish"; every other language
							// value gets the English message.
							if (this.GlobalClass.Idioma == "Spanish")
							{
								this.dgGridViewCommands["Command_", this.dgGridViewCommands.RowCount - 1].Value = "Obteniendo ruta, por favor espere...";
							}
							else
							{
								this.dgGridViewCommands["Command_", this.dgGridViewCommands.RowCount - 1].Value = "Getting route, please wait...";
							}
							try
							{
								// Scrolling to the newest log row is best effort. Any exception
								// from it is swallowed so the route request is not affected.
								this.dgGridViewCommands.FirstDisplayedScrollingRowIndex = this.dgGridViewCommands.Rows.Count - 1;
							}
							catch
							{
							}
						}
					}
					// In zone mode the origin comes from lblLatitud/lblLongitud, set by
					// cmdUnidadesCercanasZona_Click. strDatosArray then holds the selected
					// vehicle's fields.
					if (VentanaUnidadesCercanas.lblTipo.Text == "Zonas")
					{
						this.strDatosArray = this.dgGridViewVehicles["Datos", this.UnidadCercana].Value.ToString().Split(this.Separador);
						this.executeScript("AddPolylineLinea", new object[]
						{
							double.Parse(VentanaUnidadesCercanas.lblLatitud.Text),
							double.Parse(VentanaUnidadesCercanas.lblLongitud.Text),
							double.Parse(this.strDatosArray[1]),
							double.Parse(this.strDatosArray[0]),
							VentanaUnidadesCercanas.dgGridViewUnidadesCercanas["Distancia", VentanaUnidadesCercanas.dgGridViewUnidadesCercanas.SelectedRows[0].Index].Value.ToString()
						});
						this.executeScript("DeleteRoute", new object[0]);
						if (Function.IsNumeric(VentanaUnidadesCercanas.lblLatitud.Text) && Function.IsNumeric(VentanaUnidadesCercanas.lblLongitud.Text) && Function.IsNumeric(this.strDatosArray[1]) && Function.IsNumeric(this.strDatosArray[0]) && (this.TipoMapa == "VirtualEarth" || this.TipoMapa == "GoogleMaps"))
						{
							this.chkCenterVehicle.Checked = false;
							this.chkCentrarZona.Checked = false;
							if (this.GlobalClass.Idioma == "English")
							{
								this.executeScript("GetRoute", new object[]
								{
									VentanaUnidadesCercanas.lblLatitud.Text,
									VentanaUnidadesCercanas.lblLongitud.Text,
									this.strDatosArray[1],
									this.strDatosArray[0],
									"M"
								});
							}
							else
							{
								this.executeScript("GetRoute", new object[]
								{
									VentanaUnidadesCercanas.lblLatitud.Text,
									VentanaUnidadesCercanas.lblLongitud.Text,
									this.strDatosArray[1],
									this.strDatosArray[0],
									"K"
								});
							}
							this.dgGridViewCommands.Rows.Add();
							this.dgGridViewCommands["Time_", this.dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
							if (this.GlobalClass.Idioma == "Spanish")
							{
								this.dgGridViewCommands["Command_", this.dgGridViewCommands.RowCount - 1].Value = "Obteniendo ruta, por favor espere...";
							}
							else
							{
								this.dgGridViewCommands["Command_", this.dgGridViewCommands.RowCount - 1].Value = "Getting route, please wait...";
							}
							try
							{
								this.dgGridViewCommands.FirstDisplayedScrollingRowIndex = this.dgGridViewCommands.Rows.Count - 1;
							}
							catch
							{
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// When the box is ticked, the selection handler is re-run with null arguments to draw the
		/// line for the row already selected. It never reads sender or e. When the box is unticked,
		/// all lines and the route are removed.
		/// </summary>
		private void chkDibujarLinea_CheckedChanged(object sender, EventArgs e)
		{
			if (VentanaUnidadesCercanas.chkDibujarLinea.Checked)
			{
				this.executeScript("DeleteRoute", new object[0]);
				this.dgGridViewUnidadesCercanas_SelectionChanged(null, null);
				return;
			}
			this.executeScript("deleteAllLineas", new object[0]);
			this.executeScript("DeleteRoute", new object[0]);
		}

		/// <summary>
		/// Closing the nearby-units window removes every line and route it drew, so none stay on
		/// the map without a window.
		/// </summary>
		private void VentanaUnidadesCercanas_FormClosing(object sender, FormClosingEventArgs e)
		{
			this.executeScript("deleteAllLineas", new object[0]);
			this.executeScript("DeleteRoute", new object[0]);
		}

		/// <summary>
		/// This needs a selected row in the main vehicles grid. It reuses or creates the window,
		/// marks it "Unidades" and lists every other vehicle with its distance in kilometres from
		/// the selected one. It then selects the nearest vehicle, which fires
		/// dgGridViewUnidadesCercanas_SelectionChanged.
		/// </summary>
		private void cmdUnidadesCercanas_Click(object sender, EventArgs e)
		{
			if (this.dgGridViewVehicles.SelectedRows.Count > 0)
			{
				if (VentanaUnidadesCercanas == null || VentanaUnidadesCercanas.IsDisposed)
				{
					VentanaUnidadesCercanas = new frmUnidadesCercanas();
					VentanaUnidadesCercanas.Location = new Point(this.Width - 360, 100);
					VentanaUnidadesCercanas.dgGridViewUnidadesCercanas.SelectionChanged += this.dgGridViewUnidadesCercanas_SelectionChanged;
					VentanaUnidadesCercanas.chkDibujarLinea.CheckedChanged += this.chkDibujarLinea_CheckedChanged;
					VentanaUnidadesCercanas.FormClosing += this.VentanaUnidadesCercanas_FormClosing;
					VentanaUnidadesCercanas.Show();
				}
				VentanaUnidadesCercanas.lblTipo.Text = "Unidades";
				// Rows are cleared first so that entries from an earlier reference vehicle or zone
				// are not mixed into the new ranking.
				VentanaUnidadesCercanas.dgGridViewUnidadesCercanas.Rows.Clear();
				// lblUnitID always gets the Vehicle_ID, because the selection handler looks the
				// reference up by that column. The visible lblUnidad follows IDUtilizado below.
				VentanaUnidadesCercanas.lblUnitID.Text = this.dgGridViewVehicles["Vehicle_ID", this.dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
				if (this.GlobalClass.IDUtilizado == "Vehicle_ID")
				{
					VentanaUnidadesCercanas.dgGridViewUnidadesCercanas.Columns["UnitID"].Visible = true;
					VentanaUnidadesCercanas.dgGridViewUnidadesCercanas.Columns["NoEconomico"].Visible = false;
					VentanaUnidadesCercanas.lblUnidad.Text = this.dgGridViewVehicles["Vehicle_ID", this.dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
				}
				if (this.GlobalClass.IDUtilizado == "NumeroEconomico")
				{
					VentanaUnidadesCercanas.dgGridViewUnidadesCercanas.Columns["UnitID"].Visible = false;
					VentanaUnidadesCercanas.dgGridViewUnidadesCercanas.Columns["NoEconomico"].Visible = true;
					VentanaUnidadesCercanas.lblUnidad.Text = this.dgGridViewVehicles["NumeroEconomico", this.dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
				}
				// The reference vehicle's fields stay in strDatosArray for the whole loop; each
				// other vehicle's fields go into strDatosArray2.
				this.strDatosArray = this.dgGridViewVehicles["Datos", this.dgGridViewVehicles.SelectedRows[0].Index].Value.ToString().Split(this.Separador);
				VentanaUnidadesCercanas.lblLatitud.Text = this.strDatosArray[1];
				VentanaUnidadesCercanas.lblLongitud.Text = this.strDatosArray[0];
				for (int i = 0; i <= this.dgGridViewVehicles.RowCount - 1; i++)
				{
					// The reference vehicle itself is skipped, so it never appears in its own list
					// at distance 0.
					if (i != this.dgGridViewVehicles.SelectedRows[0].Index)
					{
						VentanaUnidadesCercanas.dgGridViewUnidadesCercanas.Rows.Add();
						VentanaUnidadesCercanas.dgGridViewUnidadesCercanas["UnitID", VentanaUnidadesCercanas.dgGridViewUnidadesCercanas.RowCount - 1].Value = this.dgGridViewVehicles["Vehicle_ID", i].Value.ToString();
						if (this.dgGridViewVehicles["NumeroEconomico", i].Value != null)
						{
							VentanaUnidadesCercanas.dgGridViewUnidadesCercanas["NoEconomico", VentanaUnidadesCercanas.dgGridViewUnidadesCercanas.RowCount - 1].Value = this.dgGridViewVehicles["NumeroEconomico", i].Value.ToString();
						}
						this.strDatosArray2 = this.dgGridViewVehicles["Datos", i].Value.ToString().Split(this.Separador);
						VentanaUnidadesCercanas.dgGridViewUnidadesCercanas["Distancia", VentanaUnidadesCercanas.dgGridViewUnidadesCercanas.RowCount - 1].Value = this.CalcularDistancia(double.Parse(this.strDatosArray[1]), double.Parse(this.strDatosArray[0]), double.Parse(this.strDatosArray2[1]), double.Parse(this.strDatosArray2[0]), frmMainMenu.DistanceUnits.Kilometers);
					}
				}
				// Sorting ascending by Distancia puts the nearest vehicle in row 0.
				VentanaUnidadesCercanas.dgGridViewUnidadesCercanas.Sort(VentanaUnidadesCercanas.dgGridViewUnidadesCercanas.Columns["Distancia"], ListSortDirection.Ascending);
				if (VentanaUnidadesCercanas.dgGridViewUnidadesCercanas.RowCount > 0)
				{
					// Selecting row 0 raises SelectionChanged. If the line checkbox is ticked,
					// that draws the line to the nearest vehicle straight away.
					VentanaUnidadesCercanas.dgGridViewUnidadesCercanas.Rows[0].Selected = true;
				}
			}
		}

		/// <summary>
		/// This is the zone version of the nearby-units fill. The reference is the zone selected in
		/// dgGridViewZonas, every vehicle is listed (none is skipped) and lblTipo is "Zonas".
		/// </summary>
		private void cmdUnidadesCercanasZona_Click(object sender, EventArgs e)
		{
			if (this.dgGridViewZonas.SelectedRows.Count > 0)
			{
				if (VentanaUnidadesCercanas == null || VentanaUnidadesCercanas.IsDisposed)
				{
					VentanaUnidadesCercanas = new frmUnidadesCercanas();
					VentanaUnidadesCercanas.Location = new Point(this.Width - 360, 100);
					VentanaUnidadesCercanas.dgGridViewUnidadesCercanas.SelectionChanged += this.dgGridViewUnidadesCercanas_SelectionChanged;
					VentanaUnidadesCercanas.chkDibujarLinea.CheckedChanged += this.chkDibujarLinea_CheckedChanged;
					VentanaUnidadesCercanas.FormClosing += this.VentanaUnidadesCercanas_FormClosing;
					VentanaUnidadesCercanas.Show();
				}
				VentanaUnidadesCercanas.lblTipo.Text = "Zonas";
				VentanaUnidadesCercanas.dgGridViewUnidadesCercanas.Rows.Clear();
				// Both lblUnitID and lblUnidad get the zone name whatever IDUtilizado says; only
				// the visible ID column changes.
				VentanaUnidadesCercanas.lblUnitID.Text = this.dgGridViewZonas["Zona", this.dgGridViewZonas.SelectedRows[0].Index].Value.ToString();
				if (this.GlobalClass.IDUtilizado == "Vehicle_ID")
				{
					VentanaUnidadesCercanas.dgGridViewUnidadesCercanas.Columns["UnitID"].Visible = true;
					VentanaUnidadesCercanas.dgGridViewUnidadesCercanas.Columns["NoEconomico"].Visible = false;
					VentanaUnidadesCercanas.lblUnidad.Text = this.dgGridViewZonas["Zona", this.dgGridViewZonas.SelectedRows[0].Index].Value.ToString();
				}
				if (this.GlobalClass.IDUtilizado == "NumeroEconomico")
				{
					VentanaUnidadesCercanas.dgGridViewUnidadesCercanas.Columns["UnitID"].Visible = false;
					VentanaUnidadesCercanas.dgGridViewUnidadesCercanas.Columns["NoEconomico"].Visible = true;
					VentanaUnidadesCercanas.lblUnidad.Text = this.dgGridViewZonas["Zona", this.dgGridViewZonas.SelectedRows[0].Index].Value.ToString();
				}
				// For ZonaShape "00" the reference point is the midpoint of the two corners:
				// (Latitud1 - Latitud2) / 2 + Latitud2. Example: 20.0 and 19.0 give 0.5 + 19.0 =
				// 19.5; the same is done for longitude.
				if (this.dgGridViewZonas["ZonaShape", this.dgGridViewZonas.SelectedRows[0].Index].Value.ToString() == "00")
				{
					VentanaUnidadesCercanas.lblLatitud.Text = (((double.Parse(this.dgGridViewZonas["Latitud1", this.dgGridViewZonas.SelectedRows[0].Index].Value.ToString()) - double.Parse(this.dgGridViewZonas["Latitud2", this.dgGridViewZonas.SelectedRows[0].Index].Value.ToString())) / 2.0) + double.Parse(this.dgGridViewZonas["Latitud2", this.dgGridViewZonas.SelectedRows[0].Index].Value.ToString())).ToString();
					VentanaUnidadesCercanas.lblLongitud.Text = (((double.Parse(this.dgGridViewZonas["Longitud1", this.dgGridViewZonas.SelectedRows[0].Index].Value.ToString()) - double.Parse(this.dgGridViewZonas["Longitud2", this.dgGridViewZonas.SelectedRows[0].Index].Value.ToString())) / 2.0) + double.Parse(this.dgGridViewZonas["Longitud2", this.dgGridViewZonas.SelectedRows[0].Index].Value.ToString())).ToString();
				}
				// For shapes "01" and "03" the first stored point is used as is. For any other
				// shape the labels keep the text they had before.
				if (this.dgGridViewZonas["ZonaShape", this.dgGridViewZonas.SelectedRows[0].Index].Value.ToString() == "01" || this.dgGridViewZonas["ZonaShape", this.dgGridViewZonas.SelectedRows[0].Index].Value.ToString() == "03")
				{
					VentanaUnidadesCercanas.lblLatitud.Text = double.Parse(this.dgGridViewZonas["Latitud1", this.dgGridViewZonas.SelectedRows[0].Index].Value.ToString()).ToString();
					VentanaUnidadesCercanas.lblLongitud.Text = double.Parse(this.dgGridViewZonas["Longitud1", this.dgGridViewZonas.SelectedRows[0].Index].Value.ToString()).ToString();
				}
				for (int i = 0; i <= this.dgGridViewVehicles.RowCount - 1; i++)
				{
					VentanaUnidadesCercanas.dgGridViewUnidadesCercanas.Rows.Add();
					VentanaUnidadesCercanas.dgGridViewUnidadesCercanas["UnitID", VentanaUnidadesCercanas.dgGridViewUnidadesCercanas.RowCount - 1].Value = this.dgGridViewVehicles["Vehicle_ID", i].Value.ToString();
					if (this.dgGridViewVehicles["NumeroEconomico", i].Value != null)
					{
						VentanaUnidadesCercanas.dgGridViewUnidadesCercanas["NoEconomico", VentanaUnidadesCercanas.dgGridViewUnidadesCercanas.RowCount - 1].Value = this.dgGridViewVehicles["NumeroEconomico", i].Value.ToString();
					}
					// strDatosArray is overwritten for each vehicle here. The zone origin is read
					// back from the labels on every pass.
					this.strDatosArray = this.dgGridViewVehicles["Datos", i].Value.ToString().Split(this.Separador);
					VentanaUnidadesCercanas.dgGridViewUnidadesCercanas["Distancia", VentanaUnidadesCercanas.dgGridViewUnidadesCercanas.RowCount - 1].Value = this.CalcularDistancia(double.Parse(VentanaUnidadesCercanas.lblLatitud.Text), double.Parse(VentanaUnidadesCercanas.lblLongitud.Text), double.Parse(this.strDatosArray[1]), double.Parse(this.strDatosArray[0]), frmMainMenu.DistanceUnits.Kilometers);
				}
				// Sorting ascending by Distancia puts the nearest vehicle first; selecting row 0
				// then fires SelectionChanged as in the vehicle version.
				VentanaUnidadesCercanas.dgGridViewUnidadesCercanas.Sort(VentanaUnidadesCercanas.dgGridViewUnidadesCercanas.Columns["Distancia"], ListSortDirection.Ascending);
				if (VentanaUnidadesCercanas.dgGridViewUnidadesCercanas.RowCount > 0)
				{
					VentanaUnidadesCercanas.dgGridViewUnidadesCercanas.Rows[0].Selected = true;
				}
			}
		}

		/// <summary>
		/// Sets GeoCercaVisible on every zone-grid row of TipoZona "DOS", and Visible on every
		/// complement geofence of Tipo "DOS", to match the checkbox.
		/// </summary>
		private void chkDOS_CheckedChanged(object sender, EventArgs e)
		{
			if (this.chkDOS.Checked)
			{
				for (int i = 0; i <= this.dgGridViewZonas.RowCount - 1; i++)
				{
					if (this.dgGridViewZonas["TipoZona", i].Value.ToString() == "DOS")
					{
						this.dgGridViewZonas["GeoCercaVisible", i].Value = true;
					}
				}
				for (int j = 0; j <= this.GlobalClass.GeocercasComplemento.Count - 1; j++)
				{
					if (this.GlobalClass.GeocercasComplemento[j].Tipo == "DOS")
					{
						this.GlobalClass.GeocercasComplemento[j].Visible = true;
					}
				}
			}
			else
			{
				for (int k = 0; k <= this.dgGridViewZonas.RowCount - 1; k++)
				{
					if (this.dgGridViewZonas["TipoZona", k].Value.ToString() == "DOS")
					{
						this.dgGridViewZonas["GeoCercaVisible", k].Value = false;
					}
				}
				for (int l = 0; l <= this.GlobalClass.GeocercasComplemento.Count - 1; l++)
				{
					if (this.GlobalClass.GeocercasComplemento[l].Tipo == "DOS")
					{
						this.GlobalClass.GeocercasComplemento[l].Visible = false;
					}
				}
			}
			// The map is redrawn only for a real event. Calling this with a null EventArgs updates
			// the flags without redrawing.
			if (e != null)
			{
				this.GraficarZonasEnMapa(true);
			}
		}

		/// <summary>
		/// This acts only when the segment grid has more than one row and a selection. It deselects
		/// the shapes of the previously selected segment and centres the map on each geofence whose
		/// SegmentoID matches the new row. It then highlights that geofence.
		/// </summary>
		private void dgGridViewSegmentosZonasVentana_SelectionChanged(object sender, EventArgs e)
		{
			if (VentanaSegmentoZonas.dgGridViewSegmentosZonas.RowCount > 1 && VentanaSegmentoZonas.dgGridViewSegmentosZonas.SelectedRows.Count > 0)
			{
				foreach (Geocerca geocerca in this.GlobalClass.GeocercasComplemento)
				{
					// Only geofences with an IdGoogle are deselected; without one there is no
					// shape identifier to pass to the script.
					if (this.ZonaAnterior == geocerca.SegmentoID && geocerca.IdGoogle != null)
					{
						this.executeScript("DeselectShape", new object[]
						{
							geocerca.IdGoogle
						});
					}
				}
				foreach (Geocerca geocerca2 in this.GlobalClass.GeocercasComplemento)
				{
					if (VentanaSegmentoZonas.dgGridViewSegmentosZonas["SegmentoID", VentanaSegmentoZonas.dgGridViewSegmentosZonas.SelectedRows[0].Index].Value.ToString() == geocerca2.SegmentoID)
					{
						// The zoom argument is 0. If several geofences share the SegmentoID, each
						// recentres the map in turn and the last one wins.
						this.executeScript("setCenterAndZoom", new object[]
						{
							double.Parse(geocerca2.Latitud1),
							double.Parse(geocerca2.Longitud1),
							0
						});
						if (geocerca2.IdGoogle != null)
						{
							this.executeScript("SelectShape", new object[]
							{
								geocerca2.IdGoogle
							});
						}
					}
				}
				// The segment is remembered after the map calls, so the next selection and
				// VentanaSegmentoZonas_FormClosing can deselect its shapes.
				this.ZonaAnterior = VentanaSegmentoZonas.dgGridViewSegmentosZonas["SegmentoID", VentanaSegmentoZonas.dgGridViewSegmentosZonas.SelectedRows[0].Index].Value.ToString();
			}
		}

		/// <summary>
		/// On close, shapes of the last selected segment are deselected twice over: through the
		/// zones grid (matching SegmentoIDZona and a non-null IDGoogle) and through the complement
		/// geofences. Segment labels are then removed. ZonaAnterior itself is left unchanged.
		/// </summary>
		private void VentanaSegmentoZonas_FormClosing(object sender, FormClosingEventArgs e)
		{
			for (int i = 0; i <= this.dgGridViewZonas.RowCount - 1; i++)
			{
				if (this.ZonaAnterior == this.dgGridViewZonas["SegmentoIDZona", i].Value.ToString() && this.dgGridViewZonas["IDGoogle", i].Value != null)
				{
					this.executeScript("DeselectShape", new object[]
					{
						this.dgGridViewZonas["IDGoogle", i].Value.ToString()
					});
				}
			}
			foreach (Geocerca geocerca in this.GlobalClass.GeocercasComplemento)
			{
				if (this.ZonaAnterior == geocerca.SegmentoID && geocerca.IdGoogle != null)
				{
					this.executeScript("DeselectShape", new object[]
					{
						geocerca.IdGoogle
					});
				}
			}
			this.executeScript("deleteSegmentLabels", new object[0]);
		}

		/// <summary>
		/// The confirmation names the zone selected in the main zones grid. It is written in
		/// English first and replaced by the Spanish text only when the language is "Spanish".
		/// </summary>
		private void cmdAceptarEliminarSegmento_Click(object sender, EventArgs e)
		{
			this.strMsg = "Are you sure you want to delete the selected segmento of the zone: '" + this.dgGridViewZonas["Zona", this.dgGridViewZonas.SelectedRows[0].Index].Value.ToString() + "'?";
			if (this.GlobalClass.Idioma == "Spanish")
			{
				this.strMsg = "Esta seguro que desea eliminar el segmento seleccionado de la zona: '" + this.dgGridViewZonas["Zona", this.dgGridViewZonas.SelectedRows[0].Index].Value.ToString() + "'?";
			}
			if (MessageBox.Show(this.strMsg, "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
			{
				// Only segments of TipoZona "BAS" or "ROU" need the password prompt; other types
				// go straight to deletion.
				if (VentanaSegmentoZonas.dgGridViewSegmentosZonas["TipoZona", VentanaSegmentoZonas.dgGridViewSegmentosZonas.SelectedRows[0].Index].Value.ToString() == "BAS" || VentanaSegmentoZonas.dgGridViewSegmentosZonas["TipoZona", VentanaSegmentoZonas.dgGridViewSegmentosZonas.SelectedRows[0].Index].Value.ToString() == "ROU")
				{
					// The stored password is cleared before the modal prompt, so a value left from
					// an earlier prompt cannot satisfy the check below.
					this.GlobalClass.PasswordEliminarZonaBase = "";
					new frmPasswordComandoRemoto().ShowDialog();
					// A mismatch shows an error and returns before anything is logged, stored or
					// sent, and the segment window stays open.
					if (this.GlobalClass.PasswordEliminarZonaBase != this.Usuario.Password)
					{
						if (this.GlobalClass.Idioma == "Spanish")
						{
							MessageBox.Show("Contraseña incorrecta.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
							return;
						}
						MessageBox.Show("Incorrect password.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						return;
					}
				}
				this.dgGridViewCommands.Rows.Add();
				this.dgGridViewCommands["Time_", this.dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
				if (this.GlobalClass.Idioma == "Spanish")
				{
					this.dgGridViewCommands["Command_", this.dgGridViewCommands.RowCount - 1].Value = "Eliminando zona " + this.dgGridViewZonas["Zona", this.dgGridViewZonas.SelectedRows[0].Index].Value.ToString() + "...";
				}
				else
				{
					this.dgGridViewCommands["Command_", this.dgGridViewCommands.RowCount - 1].Value = "Deleting zone " + this.dgGridViewZonas["Zona", this.dgGridViewZonas.SelectedRows[0].Index].Value.ToString() + "...";
				}
				this.dgGridViewCommands["Command_", this.dgGridViewCommands.RowCount - 1].Style.ForeColor = Color.Red;
				try
				{
					this.dgGridViewCommands.FirstDisplayedScrollingRowIndex = this.dgGridViewCommands.Rows.Count - 1;
				}
				catch
				{
				}
				// These fields record which zone row and which segment are being deleted; this
				// handler only sets them.
				this.ZonaEliminar = this.dgGridViewZonas.SelectedRows[0].Index;
				this.EliminarSegmentoID = true;
				this.IDSegmentoEliminar = VentanaSegmentoZonas.dgGridViewSegmentosZonas["SegmentoID", VentanaSegmentoZonas.dgGridViewSegmentosZonas.SelectedRows[0].Index].Value.ToString();
				this.NombreZonaComplementoEliminar = VentanaSegmentoZonas.dgGridViewSegmentosZonas["Zona", VentanaSegmentoZonas.dgGridViewSegmentosZonas.SelectedRows[0].Index].Value.ToString();
				// Command layout: "RZE", then UserID and Password each right-aligned in 10
				// characters, the zone name in 50 and the SegmentoID in 15, for 88 characters when
				// every value fits. PadLeft never truncates, so a longer value shifts every later
				// field.
				this.strComando = "RZE" + this.Usuario.UserID.PadLeft(10, ' ');
				this.strComando += this.Usuario.Password.PadLeft(10, ' ');
				this.strComando += VentanaSegmentoZonas.dgGridViewSegmentosZonas["Zona", VentanaSegmentoZonas.dgGridViewSegmentosZonas.SelectedRows[0].Index].Value.ToString().PadLeft(50, ' ');
				this.strComando += VentanaSegmentoZonas.dgGridViewSegmentosZonas["SegmentoID", VentanaSegmentoZonas.dgGridViewSegmentosZonas.SelectedRows[0].Index].Value.ToString().PadLeft(15, ' ');
				// The command is sent only when the socket is in state 7. The log line and the
				// stored fields above remain either way.
				if (this.objWinsock.CtlState == 7)
				{
					this.objWinsock.SendData(this.strComando);
				}
				// The segment window closes whether or not the command was sent. Its FormClosing
				// handler then deselects the segment's shapes and removes the segment labels.
				VentanaSegmentoZonas.Close();
			}
		}
	}
}
