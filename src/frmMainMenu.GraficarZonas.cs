/*
 * Manages geofences on the map for the main form. Selecting a row in dgGridViewZonas can centre
 * the map on that zone, redraw only that zone, and list its segments in a segment window.
 * GraficarZonasEnMapa redraws every visible segment from the grid rows and from
 * GlobalClass.GeocercasComplemento: it deletes each shape by the page ID stored with it, draws the
 * shape through GraficarSegmentoZona, and stores the new ID read from GlobalClass.ZoneID. The type
 * checkboxes, the configuration dialog and the delete button change visibility flags in both
 * stores before they trigger a redraw. A timer walks through the zones one row at a time, tracked
 * by ZonaTour. Dialogs pass their results back through GlobalClass.GlobalVariable1, which is sent
 * as a command over objWinsock.
 */
using System;
using System.IO.Compression;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Net.Http;
using System.Net.Http.Json;
using System.Media;
using Microsoft.Win32;
using SyraRen.NET.Recursos;
using Microsoft.Web.WebView2.Core;
using Newtonsoft.Json;
using SyraRen.NET.Clases;


namespace SyraRen.NET
{
	public partial class frmMainMenu : Form
	{
	
		/// <summary>
		/// Runs on every selection change in the zones grid, including the ones the tour timer
		/// makes. There are three independent steps: centre the map on the selected zone when
		/// chkCentrarZona is on, redraw isolated when the zone window's isolate option is on, and
		/// redraw isolated and handle the segment window when chkAislarGeoCerca is on.
		/// </summary>
		private void dgGridViewZonas_SelectionChanged(object sender, System.EventArgs e)
		{
			if (chkCentrarZona.Checked && dgGridViewZonas.SelectedRows.Count > 0)
			{
				// For a rectangle the centre is the midpoint of the two corners, computed as (a −
				// b) / 2 + b. For example, Latitud1 20.0 and Latitud2 19.0 give (20 − 19) / 2 + 19
				// = 19.5. The values are parsed with double.Parse under the current culture.
				if (dgGridViewZonas["ZonaShape", dgGridViewZonas.SelectedRows[0].Index].Value.ToString() == "00")
				{
					object latitudCentro = (double.Parse(dgGridViewZonas["Latitud1", dgGridViewZonas.SelectedRows[0].Index].Value.ToString()) - double.Parse(dgGridViewZonas["Latitud2", dgGridViewZonas.SelectedRows[0].Index].Value.ToString())) / 2.0d + double.Parse(dgGridViewZonas["Latitud2", dgGridViewZonas.SelectedRows[0].Index].Value.ToString());
					object longitudCentro = (double.Parse(dgGridViewZonas["Longitud1", dgGridViewZonas.SelectedRows[0].Index].Value.ToString()) - double.Parse(dgGridViewZonas["Longitud2", dgGridViewZonas.SelectedRows[0].Index].Value.ToString())) / 2.0d + double.Parse(dgGridViewZonas["Longitud2", dgGridViewZonas.SelectedRows[0].Index].Value.ToString());
					
					executeScript("setCenterAndZoom", latitudCentro, longitudCentro, 0);
				}
				// Circles and line segments centre on their first point. For a circle that point
				// is its centre, since Longitud2 holds the radius rather than a coordinate.
				if (dgGridViewZonas["ZonaShape", dgGridViewZonas.SelectedRows[0].Index].Value.ToString() == "01" || dgGridViewZonas["ZonaShape", dgGridViewZonas.SelectedRows[0].Index].Value.ToString() == "03" || dgGridViewZonas["ZonaShape", dgGridViewZonas.SelectedRows[0].Index].Value.ToString() == "04")
				{
					object latitud = double.Parse(dgGridViewZonas["Latitud1", dgGridViewZonas.SelectedRows[0].Index].Value.ToString());
					object longitud = double.Parse(dgGridViewZonas["Longitud1", dgGridViewZonas.SelectedRows[0].Index].Value.ToString());
					
					executeScript("setCenterAndZoom", latitud, longitud, 0);
				}
				
			}

			// GraficarZonasEnMapa(false) reads both isolate options itself. If both options are
			// on, the map is redrawn twice by this handler.
			if (VentanaComplementoZonas != null && !VentanaComplementoZonas.IsDisposed)
			{
				if (VentanaComplementoZonas.chkAislarZona.Checked)
				{
					GraficarZonasEnMapa(false);
				}
			}
			
			if (chkAislarGeoCerca.Checked)
			{
				GraficarZonasEnMapa(false);
				if (dgGridViewZonas.SelectedRows.Count > 0)
				{
					// The zone has extra segments to list when any complement geofence with the
					// same name carries a SegmentoID different from the selected row's
					// SegmentoIDZona. The first such match is enough.
					bool blnMostrarSegmentos = false;
					foreach (Geocerca GCerca in GlobalClass.GeocercasComplemento)
					{
						if (dgGridViewZonas["Zona", dgGridViewZonas.SelectedRows[0].Index].Value.ToString() == GCerca.Nombre)
						{
							if (dgGridViewZonas["SegmentoIDZona", dgGridViewZonas.SelectedRows[0].Index].Value.ToString() != GCerca.SegmentoID)
							{
								blnMostrarSegmentos = true;
								break;
							}
						}
					}
					if (blnMostrarSegmentos)
					{
						// The window is created once and reused, so its handlers are attached only
						// at creation and never twice. The direct call runs the segment selection
						// handler once for the new window. cmdAceptar stays hidden because this
						// path only lists segments.
						if (VentanaSegmentoZonas == null || VentanaSegmentoZonas.IsDisposed)
						{
							VentanaSegmentoZonas = new frmSegmentosZonas();
							VentanaSegmentoZonas.dgGridViewSegmentosZonas.SelectionChanged += dgGridViewSegmentosZonasVentana_SelectionChanged;
							VentanaSegmentoZonas.FormClosing += VentanaSegmentoZonas_FormClosing;
							VentanaSegmentoZonas.Location = new Point(240, 235);
							VentanaSegmentoZonas.cmdAceptar.Visible = false;
							VentanaSegmentoZonas.label1.Text = TextosApp.Get("GEO_SEGMENTS_AVAILABLE");
							VentanaSegmentoZonas.Text = TextosApp.Get("GEO_SEGMENTS_AVAILABLE");
							VentanaSegmentoZonas.Show();
							dgGridViewSegmentosZonasVentana_SelectionChanged(null, null);
						}
						// Rows and map labels are cleared together before refilling, so row
						// numbers restart at 1 and each label number matches its row.
						VentanaSegmentoZonas.dgGridViewSegmentosZonas.Rows.Clear();
						
						string SegmentoIDAnterior = "";
						
						executeScript("deleteSegmentLabels");
						
						foreach (Geocerca GCerca in GlobalClass.GeocercasComplemento)
						{
							if (dgGridViewZonas["Zona", dgGridViewZonas.SelectedRows[0].Index].Value.ToString() == GCerca.Nombre)
							{
								// A row is added only when SegmentoID changes from the previous
								// matching geofence. Consecutive entries with the same ID give one
								// row, while repeats that are not consecutive give another. Empty
								// IDs add no row but still update SegmentoIDAnterior. For example,
								// IDs A, A, B, A yield rows 1 A, 2 B, 3 A.
								if (GCerca.SegmentoID != "" && GCerca.SegmentoID != SegmentoIDAnterior)
								{
									VentanaSegmentoZonas.dgGridViewSegmentosZonas.Rows.Add();
									// RowCount after Add is the 1-based position of the new row.
									// The same text labels the segment's first point through
									// AddSegmentLabel.
									VentanaSegmentoZonas.dgGridViewSegmentosZonas["Numero", VentanaSegmentoZonas.dgGridViewSegmentosZonas.RowCount - 1].Value = VentanaSegmentoZonas.dgGridViewSegmentosZonas.RowCount.ToString();
									VentanaSegmentoZonas.dgGridViewSegmentosZonas["Zona", VentanaSegmentoZonas.dgGridViewSegmentosZonas.RowCount - 1].Value = GCerca.Nombre;
									VentanaSegmentoZonas.dgGridViewSegmentosZonas["SegmentoID", VentanaSegmentoZonas.dgGridViewSegmentosZonas.RowCount - 1].Value = GCerca.SegmentoID;
									VentanaSegmentoZonas.dgGridViewSegmentosZonas["TipoZona", VentanaSegmentoZonas.dgGridViewSegmentosZonas.RowCount - 1].Value = GCerca.Tipo;
									executeScript("AddSegmentLabel", VentanaSegmentoZonas.dgGridViewSegmentosZonas.RowCount.ToString(), double.Parse(GCerca.Latitud1), double.Parse(GCerca.Longitud1));
								}
								SegmentoIDAnterior = GCerca.SegmentoID;
							}
						}
					}
					else
					{
						// With no extra segments, an open segment window is closed so it cannot
						// show another zone's list.
						if (VentanaSegmentoZonas != null && !VentanaSegmentoZonas.IsDisposed)
						{
							VentanaSegmentoZonas.Close();
						}
					}
				}
			}
		}

		/// <summary>
		/// Draws the visible geofences again: the first segment of each zone from dgGridViewZonas
		/// and the other segments from GlobalClass.GeocercasComplemento. Every shape already on
		/// the map is deleted by its stored page ID first, and the ID the page gives the new shape
		/// is stored back. With Todas false the isolate options are honoured: while
		/// chkAislarGeoCerca (or the isolate option of the zone window) is on, only the selected
		/// zone is drawn. Shape "00" is a rectangle, "01" a circle whose radius is held in
		/// Longitud2, "03"/"04" a line segment between the two points.
		/// </summary>
		private void GraficarZonasEnMapa(bool Todas)
		{
			// Isolation applies only when Todas is false and either isolate option is on. With no
			// selected row, zonaSeleccionada keeps its initial value, and only zones whose name
			// equals it are drawn.
			bool aislar = !Todas && (chkAislarGeoCerca.Checked || (VentanaComplementoZonas != null && !VentanaComplementoZonas.IsDisposed && VentanaComplementoZonas.chkAislarZona.Checked));
			string zonaSeleccionada = "";
			if (aislar && dgGridViewZonas.SelectedRows.Count > 0)
			{
				zonaSeleccionada = dgGridViewZonas["Zona", dgGridViewZonas.SelectedRows[0].Index].Value.ToString();
			}

			try
			{
				// The old shape is deleted before the visibility test, so hidden zones are also
				// removed from the map. IDGoogle is cleared so a later pass does not delete the
				// same page ID again.
				for (int i = 0; i <= dgGridViewZonas.RowCount - 1; i++)
				{
					if (dgGridViewZonas["IDGoogle", i].Value != null && dgGridViewZonas["IDGoogle", i].Value.ToString() != "")
					{
						executeScript("DeleteShape", dgGridViewZonas["IDGoogle", i].Value.ToString());
						dgGridViewZonas["IDGoogle", i].Value = "";
					}

					string nombre = dgGridViewZonas["Zona", i].Value.ToString();
					// A null GeoCercaVisible cell counts as hidden. A cell set to true reads back
					// as "True", which bool.Parse accepts.
					bool visible = dgGridViewZonas["GeoCercaVisible", i].Value != null && bool.Parse(dgGridViewZonas["GeoCercaVisible", i].Value.ToString());
					if (!visible || (aislar && nombre != zonaSeleccionada))
					{
						continue;
					}

					// executeScript is passed as the drawing action. When the shape is drawn, the
					// stored ID is whatever GlobalClass.ZoneID holds after the call returns. An
					// unknown shape code leaves IDGoogle empty.
					if (GraficarSegmentoZona(executeScript, nombre, dgGridViewZonas["ZonaShape", i].Value.ToString(), dgGridViewZonas["TipoZona", i].Value.ToString(),
						dgGridViewZonas["Latitud1", i].Value.ToString(), dgGridViewZonas["Longitud1", i].Value.ToString(),
						dgGridViewZonas["Latitud2", i].Value.ToString(), dgGridViewZonas["Longitud2", i].Value.ToString()))
					{
						dgGridViewZonas["IDGoogle", i].Value = GlobalClass.ZoneID;
					}
				}

				// Complement segments go through the same delete, filter and draw steps, but each
				// Geocerca object keeps its own IdGoogle.
				if (GlobalClass.GeocercasComplemento != null)
				{
					foreach (Geocerca geocerca in GlobalClass.GeocercasComplemento)
					{
						if (!string.IsNullOrEmpty(geocerca.IdGoogle))
						{
							executeScript("DeleteShape", geocerca.IdGoogle);
							geocerca.IdGoogle = "";
						}

						if (!geocerca.Visible || (aislar && geocerca.Nombre != zonaSeleccionada))
						{
							continue;
						}

						if (GraficarSegmentoZona(executeScript, geocerca.Nombre, geocerca.Shape, geocerca.Tipo, geocerca.Latitud1, geocerca.Longitud1, geocerca.Latitud2, geocerca.Longitud2))
						{
							geocerca.IdGoogle = GlobalClass.ZoneID;
						}
					}
				}
			}
			catch (Exception ex)
			{
				SyraRen.NET.Clases.Bitacora.Error(ex, "GraficarZonasEnMapa");
			}
		}

		/// <summary>
		/// Sends one zone segment with the script of its shape to a map (the main map's
		/// executeScript or an isolated window's); false for a shape code that has no drawing.
		/// </summary>
		private bool GraficarSegmentoZona(Action<string, object[]> Script, string Nombre, string Shape, string Tipo, string Latitud1, string Longitud1, string Latitud2, string Longitud2)
		{
			// A rectangle sends two corners, the name, the type and the fill setting. A circle
			// sends the name, its centre, the radius taken from Longitud2, the type, the literal
			// "False" and the fill setting. Codes "03" and "04" send the raw latitude and
			// longitude strings joined by "|", with no name. For example, "19.4" and "19.5" become
			// "19.4|19.5". Any other code sends nothing.
			switch (Shape)
			{
				case "00":
					Script("AddZone", new object[] { double.Parse(Latitud1), double.Parse(Longitud1), double.Parse(Latitud2), double.Parse(Longitud2), Nombre, Tipo, Configuracion.RellenoGeocercas });
					return true;
				case "01":
					Script("AddCircle", new object[] { Nombre, double.Parse(Latitud1), double.Parse(Longitud1), double.Parse(Longitud2), Tipo, "False", Configuracion.RellenoGeocercas });
					return true;
				case "03":
				case "04":
					Script("AddPolylineZona", new object[] { Latitud1 + "|" + Latitud2, Longitud1 + "|" + Longitud2, Tipo });
					return true;
				default:
					return false;
			}
		}
		

		/// <summary>
		/// Each tick selects one zone row. Because chkCentrarZona is forced on, the resulting
		/// SelectionChanged centres the map on that zone. While GlobalClass.PausarSolicitudes is
		/// set, the tick returns without advancing ZonaTour.
		/// </summary>
		private void timerTourZonas_Tick(object sender, System.EventArgs e)
		{
		
			if (GlobalClass.PausarSolicitudes)
			{return;}
			
			// Maps the combo text, in English or Spanish, to a zone type code. Text that is not
			// listed leaves strFiltroTourZonas at its previous value.
			switch (comTipoZona.Text)
			{
				case "All Zones" :
					strFiltroTourZonas = "All";
					break;
				case "Base" :
					strFiltroTourZonas = "BAS";
					break;
				case "Client" :
					strFiltroTourZonas = "CLI";
					break;
				case "Cliente" :
					strFiltroTourZonas = "CLI";
					break;
				case "Standard" :
					strFiltroTourZonas = "STD";
					break;
				case "Estandar" :
					strFiltroTourZonas = "STD";
					break;
				case "Gas" :
					strFiltroTourZonas = "GAS";
					break;
				case "Route" :
					strFiltroTourZonas = "ROU";
					break;
				case "Ruta" :
					strFiltroTourZonas = "ROU";
					break;
				case "Dosificadores" :
					strFiltroTourZonas = "DOS";
					break;
				case "Mantenimiento" :
					strFiltroTourZonas = "MTO";
					break;
				case "Check Point" :
					strFiltroTourZonas = "CHP";
					break;
				case "Apagado Automatico" :
					strFiltroTourZonas = "OFF";
					break;
				case "Auto-Off" :
					strFiltroTourZonas = "OFF";
					break;
			}

			// With "All", ZonaTour wraps to 0 when it has run past the last row, for example after
			// rows were removed. An empty grid ends the tick. For example, with 3 rows and
			// ZonaTour at 3, row 0 is selected and ZonaTour becomes 1.
			if (strFiltroTourZonas == "All")
			{
				if (ZonaTour >= dgGridViewZonas.RowCount)
				{ZonaTour = 0;}
				if (dgGridViewZonas.RowCount == 0)
				{return;}
				
				chkCenterVehicle.Checked = false;
				if (!chkCentrarZona.Checked)
				{
					chkCentrarZona.Checked = true;
				}
				
				dgGridViewZonas.FirstDisplayedScrollingRowIndex = ZonaTour;
				dgGridViewZonas.Rows[ZonaTour].Selected = true;

				lblTourZonas.Text = TextosApp.Format("GEO_ZONE", dgGridViewZonas["Zona", dgGridViewZonas.SelectedRows[0].Index].Value.ToString());
				ZonaTour = ZonaTour + 1;
				
			}
			else
			{
				// The loop reads the row at ZonaTour, which advances in step with i, so both scan
				// forward together. The first row whose type matches is selected, and the tick
				// returns with ZonaTour just past it. For example, with types CLI, BAS, CLI,
				// filter CLI and ZonaTour 1, row 1 is skipped, row 2 is shown and ZonaTour becomes
				// 3. The next tick finds nothing and resets to 0.
				for (int i = ZonaTour; i <= dgGridViewZonas.RowCount - 1; i++)
				{
					if (dgGridViewZonas["TipoZona", ZonaTour].Value.ToString() == strFiltroTourZonas)
					{

						chkCenterVehicle.Checked = false;
						if (!chkCentrarZona.Checked)
						{
							chkCentrarZona.Checked = true;
						}
						
						dgGridViewZonas.FirstDisplayedScrollingRowIndex = ZonaTour;
						dgGridViewZonas.Rows[ZonaTour].Selected = true;

						lblTourZonas.Text = TextosApp.Format("GEO_ZONE", dgGridViewZonas["Zona", dgGridViewZonas.SelectedRows[0].Index].Value.ToString());
						ZonaTour = ZonaTour + 1;
						
						return;
					}
					else
					{
						ZonaTour = ZonaTour + 1;
					}
				}
			}
			
			// Reached when no match was found, or in "All" mode after the last row. Resetting here
			// makes the next tick start again from the top.
			if (ZonaTour == dgGridViewZonas.RowCount)
			{
				ZonaTour = 0;
			}

		}

		/// <summary>
		/// The track bar value becomes the tour timer's interval in milliseconds.
		/// </summary>
		private void trackBarTourZonasSpeed_ValueChanged(object sender, System.EventArgs e)
		{
			timerTourZonas.Interval = trackBarTourZonasSpeed.Value;
		}

		/// <summary>
		/// Mirrors the selection into comVehiculosComandos, the combo that the configuration code
		/// shows in place of this one when IDUtilizado is not "NumeroEconomico".
		/// </summary>
		private void comNoEconomicosComandos_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			comVehiculosComandos.SelectedIndex = comNoEconomicosComandos.SelectedIndex;
			cmdActivarPistonSMS.Enabled = false;
			cmdActivarPistonTCP.ForeColor = System.Drawing.Color.Black;
			cmdResetTrip.Enabled = true;
		}

		/// <summary>
		/// GlobalVariable1 is cleared before each dialog and read afterwards. The configuration
		/// dialog sets it to "ChangePassword" or "ChangeCommandPassword" to request those dialogs.
		/// Any other value applies the display settings below.
		/// </summary>
		private void cmdConfiguracion_Click(object sender, System.EventArgs e)
		{

			GlobalClass.GlobalVariable1 = "";
			GlobalClass.TipoMapa = TipoMapa;
			GlobalClass.Zoom = ZoomMapa.ToString();
			frmConfiguracion frmOpcionesDialog = new frmConfiguracion();
			frmOpcionesDialog.ShowDialog();
			if (GlobalClass.GlobalVariable1 == "ChangePassword")
			{
				// Live monitoring is stopped while the password dialog is open and restarted
				// afterwards, whether or not a command was produced. A non-empty GlobalVariable1
				// is the command text to send.
				DetenerMonitoreoVivo();
				frmCambiarPassword frmCambiarPasswordDialog = new frmCambiarPassword();
				GlobalClass.GlobalVariable1 = "";
				frmCambiarPasswordDialog.txtUsuario.Text = Usuario.UserID;
				frmCambiarPasswordDialog.txtPassword.Text = Usuario.Password;
				frmCambiarPasswordDialog.ShowDialog();
				if (GlobalClass.GlobalVariable1 != "")
				{
					dgGridViewCommands.Rows.Add();
					dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = System.DateTime.Now.ToLongTimeString();
					dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = TextosApp.Get("CMD_CHANGING_PASSWORD");

					try
					{
						// An exception while scrolling the command log is ignored, so the command
						// is still sent.
						dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
					}
					catch (System.Exception exc)
					{
					}

					strComando = GlobalClass.GlobalVariable1;
					// If the socket is in any other state, the command is logged in the grid but
					// not sent.
					if (objWinsock.CtlState == 7)
					{ // sckConnected = 7
						objWinsock.SendData(strComando);
					}
				}
				IniciarMonitoreoVivo();
			}
			else if (GlobalClass.GlobalVariable1 == "ChangeCommandPassword")
			{
				// The remote-command password path follows the same steps as the login password
				// path: stop monitoring, read the dialog's command, log it, send it if connected,
				// and restart monitoring.
				DetenerMonitoreoVivo();
				frmCambiarPasswordComandosRemotos frmCambiarPasswordComandosRemotosDialog = new frmCambiarPasswordComandosRemotos();
				GlobalClass.GlobalVariable1 = "";
				frmCambiarPasswordComandosRemotosDialog.txtUsuario.Text = Usuario.UserID;
				frmCambiarPasswordComandosRemotosDialog.txtPassword.Text = Usuario.Password;
				frmCambiarPasswordComandosRemotosDialog.ShowDialog();
				if (GlobalClass.GlobalVariable1 != "")
				{
					dgGridViewCommands.Rows.Add();
					dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = System.DateTime.Now.ToLongTimeString();
					dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = TextosApp.Get("CMD_CHANGING_COMMAND_PASSWORD");

					try
					{
						dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
					}
					catch (System.Exception exc)
					{
					}

					strComando = GlobalClass.GlobalVariable1;
					if (objWinsock.CtlState == 7)
					{ // sckConnected = 7
						objWinsock.SendData(strComando);
					}
				}
				IniciarMonitoreoVivo();
			}
			else
			{
				// IDUtilizado chooses which identifier column the vehicle and panic grids show,
				// and which command combo is visible. Any value other than "NumeroEconomico"
				// behaves like "Vehicle_ID".
				switch (GlobalClass.IDUtilizado)
				{
					case "Vehicle_ID" :
						dgGridViewVehicles.Columns["Vehicle_ID"].Visible = true;
						dgGridViewVehicles.Columns["NumeroEconomico"].Visible = false;
						dgGridViewPanico.Columns["UnitIDPanico"].Visible = true;
						dgGridViewPanico.Columns["NoEconomicoPanico"].Visible = false;
						comNoEconomicosComandos.Visible = false;
						comVehiculosComandos.Visible = true;
						break;
					case "NumeroEconomico" :
						dgGridViewVehicles.Columns["Vehicle_ID"].Visible = false;
						dgGridViewVehicles.Columns["NumeroEconomico"].Visible = true;
						dgGridViewPanico.Columns["UnitIDPanico"].Visible = false;
						dgGridViewPanico.Columns["NoEconomicoPanico"].Visible = true;
						comNoEconomicosComandos.Visible = true;
						comVehiculosComandos.Visible = false;
						break;
					default :
						dgGridViewVehicles.Columns["Vehicle_ID"].Visible = true;
						dgGridViewVehicles.Columns["NumeroEconomico"].Visible = false;
						dgGridViewPanico.Columns["UnitIDPanico"].Visible = true;
						dgGridViewPanico.Columns["NoEconomicoPanico"].Visible = false;
						comNoEconomicosComandos.Visible = false;
						comVehiculosComandos.Visible = true;
						break;
				}
				if (GlobalClass.MostrarPanelComandos)
				{
					splitContainerBody.Panel2Collapsed = false;
				}
				else
				{
					splitContainerBody.Panel2Collapsed = true;
				}
				// The status button column of the vehicle grid appears only with
				// GlobalClass.VistaServicios.
				if (GlobalClass.VistaServicios)
				{
					dgGridViewVehicles.Columns["cmdEstatus"].Visible = true;
				}
				else
				{
					dgGridViewVehicles.Columns["cmdEstatus"].Visible = false;
				}
				
				// The width blocks run in order and later ones override earlier ones. Any of
				// ColumnaBase, ColumnaCliente, ColumnaEstatus or ColumnaChofer ends with both ID
				// columns fixed at 60 pixels, whatever this branch chose.
				if (GlobalClass.ColumnaGrupo)
				{
					dgGridViewVehicles.Columns["ZonaBase"].Visible = true;
					if (GlobalClass.VistaServiciosCementos)
					{
						dgGridViewVehicles.Columns["Vehicle_ID"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
						dgGridViewVehicles.Columns["Vehicle_ID"].Width = 60;

						dgGridViewVehicles.Columns["NumeroEconomico"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
						dgGridViewVehicles.Columns["NumeroEconomico"].Width = 60;
						dgGridViewVehicles.Columns["Estatus2Desc"].Width = 70;
					}
					else
					{
						dgGridViewVehicles.Columns["Vehicle_ID"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

						dgGridViewVehicles.Columns["NumeroEconomico"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
						dgGridViewVehicles.Columns["Estatus2Desc"].Width = 130;
					}

				}
				else
				{
					dgGridViewVehicles.Columns["ZonaBase"].Visible = false;
					dgGridViewVehicles.Columns["Vehicle_ID"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

					dgGridViewVehicles.Columns["NumeroEconomico"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
					dgGridViewVehicles.Columns["Estatus2Desc"].Width = 130;
				}
				// Combined with the block that follows, Base ends up visible exactly when
				// ColumnaBase is set. Estatus2Desc narrows to 70 only when VistaServiciosCementos
				// is also set.
				if (GlobalClass.ColumnaBase && GlobalClass.VistaServiciosCementos)
				{
					dgGridViewVehicles.Columns["Vehicle_ID"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
					dgGridViewVehicles.Columns["Vehicle_ID"].Width = 60;

					dgGridViewVehicles.Columns["NumeroEconomico"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
					dgGridViewVehicles.Columns["NumeroEconomico"].Width = 60;
					dgGridViewVehicles.Columns["Estatus2Desc"].Width = 70;
					dgGridViewVehicles.Columns["Base"].Visible = true;
				}
				else
				{
					dgGridViewVehicles.Columns["Base"].Visible = false;
				}
				if (GlobalClass.ColumnaBase)
				{
					dgGridViewVehicles.Columns["Vehicle_ID"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
					dgGridViewVehicles.Columns["Vehicle_ID"].Width = 60;

					dgGridViewVehicles.Columns["NumeroEconomico"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
					dgGridViewVehicles.Columns["NumeroEconomico"].Width = 60;
					dgGridViewVehicles.Columns["Base"].Visible = true;
				}
				if (Configuracion.ColumnaCliente)
				{
					dgGridViewVehicles.Columns["Cliente"].Visible = true;
					dgGridViewVehicles.Columns["Vehicle_ID"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
					dgGridViewVehicles.Columns["Vehicle_ID"].Width = 60;

					dgGridViewVehicles.Columns["NumeroEconomico"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
					dgGridViewVehicles.Columns["NumeroEconomico"].Width = 60;
				}
				else
				{
					dgGridViewVehicles.Columns["Cliente"].Visible = false;
				}
				if (Configuracion.ColumnaEstatus)
				{
					dgGridViewVehicles.Columns["EstatusUnidadDesc"].Visible = true;
					dgGridViewVehicles.Columns["Vehicle_ID"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
					dgGridViewVehicles.Columns["Vehicle_ID"].Width = 60;

					dgGridViewVehicles.Columns["NumeroEconomico"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
					dgGridViewVehicles.Columns["NumeroEconomico"].Width = 60;
				}
				else
				{
					dgGridViewVehicles.Columns["EstatusUnidadDesc"].Visible = false;
				}
				if (GlobalClass.ColumnaChofer)
				{
					dgGridViewVehicles.Columns["NombreChofer"].Visible = true;
					dgGridViewVehicles.Columns["Vehicle_ID"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
					dgGridViewVehicles.Columns["Vehicle_ID"].Width = 60;

					dgGridViewVehicles.Columns["NumeroEconomico"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
					dgGridViewVehicles.Columns["NumeroEconomico"].Width = 60;
				}
				else
				{
					dgGridViewVehicles.Columns["NombreChofer"].Visible = false;
				}
				
				// The saved column layout is restored after the width rules, so what it applies
				// comes last.
				DistribucionVentanas.RestaurarColumnas(dgGridViewVehicles, DISTRIBUCION_GRID_UNIDADES);
				
				// With chkROU checked, route zones are forced visible again in both stores before
				// the redraw, unless the user ID is "usuarioexterno".
				if (chkROU.Checked && Usuario.UserID != "usuarioexterno")
				{
					for (int i = 0; i <= dgGridViewZonas.RowCount - 1; i++)
					{
						if (dgGridViewZonas["TipoZona", i].Value.ToString() == "ROU")
						{
							dgGridViewZonas["GeoCercaVisible", i].Value = true;
						}
					}
					for (int i = 0; i <= GlobalClass.GeocercasComplemento.Count - 1; i++)
					{
						if (GlobalClass.GeocercasComplemento[i].Tipo == "ROU")
						{
							GlobalClass.GeocercasComplemento[i].Visible = true;
						}
					}
				}
				
				// Todas is true, so this redraw ignores both isolate options.
				GraficarZonasEnMapa(true);
				CambiarIdioma();
				
				// Without animation, the timer gets an interval of 86,400,000 ms (24 hours) and
				// runs once immediately. With animation it ticks every 2.5 seconds.
				if (!GlobalClass.UsarAnimacion)
				{
					timerAnimation.Interval = 86400000;
					timerAnimation_Tick(null, null);
				}
				else
				{
					timerAnimation.Interval = 2500;
				}
				// The four panel flags are reset and rebuilt from configuration only in this
				// branch. After a password dialog, the flags keep their earlier values when
				// MostrarPanelAlertas runs at the end.
				panelRetraso = false;
				panelRiesgo = false;
				panelLlantas = false;
				panelAccidente = false;
				if (Configuracion.MostrarUnidadesRetrasadas)
				{
					panelRetraso = true;
					cmdUnidadesRetraso.Checked = true;
				}
				if (Configuracion.MostrarUnidadesDentroZonaRiesgo)
				{
					panelRiesgo = true;
					cmdUnidadesRiesgo.Checked = true;
				}
				if (Configuracion.MostrarUnidadesLlantas)
				{
					panelLlantas = true;
					cmdUnidadesLlantas.Checked = true;
				}
				if (Configuracion.MostrarUnidadesAccidente)
				{
					panelAccidente = true;
					cmdUnidadesAccidente.Checked = true;
				}
			}
			// The labels toggle is synced from GlobalClass.MostrarEtiquetas after every
			// configuration dialog, including the password paths.
			if (GlobalClass.MostrarEtiquetas)
			{
				cmdEtiquetasUnidades.Checked = true;
			}
			else
			{
				cmdEtiquetasUnidades.Checked = false;
			}
			
			MostrarPanelAlertas(panelRetraso, panelRiesgo, panelLlantas, panelAccidente);
		}

		/// <summary>
		/// Shows the columns of the alerts table (delayed, high-risk zone, tyres, accident) whose
		/// flag is set, sharing the width among them, and collapses the alerts side of the map
		/// when none is set.
		/// </summary>
		private void MostrarPanelAlertas(bool Retraso, bool Riesgo, bool Llantas, bool Accidente)
		{
			// Needs at least four column styles in tableLayoutAlertas. For example, with Retraso
			// and Llantas set, visibles is 2: columns 0 and 2 each get 50 percent, and columns 1
			// and 3 get 0 pixels with their controls hidden. 100F / visibles is evaluated only for
			// a set flag, so it is never reached when visibles is 0.
			bool[] columnas = { Retraso, Riesgo, Llantas, Accidente };
			int visibles = 0;
			foreach (bool columna in columnas)
			{
				if (columna) visibles++;
			}

			// Suspending layout batches the style and visibility changes into a single layout pass
			// on ResumeLayout.
			tableLayoutAlertas.SuspendLayout();
			for (int i = 0; i < columnas.Length; i++)
			{
				tableLayoutAlertas.ColumnStyles[i] = columnas[i] ? new ColumnStyle(SizeType.Percent, 100F / visibles) : new ColumnStyle(SizeType.Absolute, 0F);
				for (int fila = 0; fila < tableLayoutAlertas.RowCount; fila++)
				{
					Control control = tableLayoutAlertas.GetControlFromPosition(i, fila);
					if (control != null) control.Visible = columnas[i];
				}
			}
			tableLayoutAlertas.ResumeLayout();

			// With no alert column shown, the alerts half of splitContainer1 collapses and leaves
			// the other half the full width.
			splitContainer1.Panel1Collapsed = visibles == 0;
		}

		/// <summary>
		/// Expects a selected row whenever the grid has rows, because SelectedRows[0] is read.
		/// Unchecking chkCentrarZona and chkCenterVehicle stops later selections and vehicle
		/// updates from moving the map away from the zone being deleted.
		/// </summary>
		private void cmdEliminarZona_Click(object sender, System.EventArgs e)
		{

			EliminarSegmentoID = false;
			if (dgGridViewZonas.RowCount > 0)
			{
				chkCenterVehicle.Checked = false;
				chkCentrarZona.Checked = false;

				if (dgGridViewZonas["ZonaShape", dgGridViewZonas.SelectedRows[0].Index].Value.ToString() == "00")
				{
					object latitudCentro = (double.Parse(dgGridViewZonas["Latitud1", dgGridViewZonas.SelectedRows[0].Index].Value.ToString()) - double.Parse(dgGridViewZonas["Latitud2", dgGridViewZonas.SelectedRows[0].Index].Value.ToString())) / 2.0d + double.Parse(dgGridViewZonas["Latitud2", dgGridViewZonas.SelectedRows[0].Index].Value.ToString());
					object longitudCentro = (double.Parse(dgGridViewZonas["Longitud1", dgGridViewZonas.SelectedRows[0].Index].Value.ToString()) - double.Parse(dgGridViewZonas["Longitud2", dgGridViewZonas.SelectedRows[0].Index].Value.ToString())) / 2.0d + double.Parse(dgGridViewZonas["Longitud2", dgGridViewZonas.SelectedRows[0].Index].Value.ToString());
					
					executeScript("setCenterAndZoom", latitudCentro, longitudCentro, 0);
				}
				if (dgGridViewZonas["ZonaShape", dgGridViewZonas.SelectedRows[0].Index].Value.ToString() == "01" || dgGridViewZonas["ZonaShape", dgGridViewZonas.SelectedRows[0].Index].Value.ToString() == "03" || dgGridViewZonas["ZonaShape", dgGridViewZonas.SelectedRows[0].Index].Value.ToString() == "04")
				{
					object latitud = double.Parse(dgGridViewZonas["Latitud1", dgGridViewZonas.SelectedRows[0].Index].Value.ToString());
					object longitud = double.Parse(dgGridViewZonas["Longitud1", dgGridViewZonas.SelectedRows[0].Index].Value.ToString());
					
					executeScript("setCenterAndZoom", latitud, longitud, 0);
				}

				// If the zone has several segments, the segment window opens in delete mode, and
				// deletion happens through its accept button.
				bool blnMostrarSegmentos = false;
				foreach (Geocerca GCerca in GlobalClass.GeocercasComplemento)
				{
					if (dgGridViewZonas["Zona", dgGridViewZonas.SelectedRows[0].Index].Value.ToString() == GCerca.Nombre)
					{
						if (dgGridViewZonas["SegmentoIDZona", dgGridViewZonas.SelectedRows[0].Index].Value.ToString() != GCerca.SegmentoID)
						{
							blnMostrarSegmentos = true;
							break;
						}
					}
				}
				if (blnMostrarSegmentos)
				{
					if (VentanaSegmentoZonas == null || VentanaSegmentoZonas.IsDisposed)
					{
						VentanaSegmentoZonas = new frmSegmentosZonas();
						VentanaSegmentoZonas.dgGridViewSegmentosZonas.SelectionChanged += dgGridViewSegmentosZonasVentana_SelectionChanged;
						VentanaSegmentoZonas.cmdAceptar.Click += cmdAceptarEliminarSegmento_Click;
						VentanaSegmentoZonas.FormClosing += VentanaSegmentoZonas_FormClosing;
						VentanaSegmentoZonas.Location = new Point(240, 235);
						VentanaSegmentoZonas.Show();
						dgGridViewSegmentosZonasVentana_SelectionChanged(null, null);
					}
					// Removing and then adding the handler leaves exactly one subscription in both
					// cases: a window created just above, which already added it, and a window
					// reused from the listing path, which never did.
					VentanaSegmentoZonas.cmdAceptar.Click -= cmdAceptarEliminarSegmento_Click;
					VentanaSegmentoZonas.cmdAceptar.Click += cmdAceptarEliminarSegmento_Click;
					VentanaSegmentoZonas.cmdAceptar.Visible = true;
					VentanaSegmentoZonas.dgGridViewSegmentosZonas.Rows.Clear();

					string SegmentoIDAnterior = "";
					
					executeScript("deleteSegmentLabels");
					
					foreach (Geocerca GCerca in GlobalClass.GeocercasComplemento)
					{
						if (dgGridViewZonas["Zona", dgGridViewZonas.SelectedRows[0].Index].Value.ToString() == GCerca.Nombre)
						{
							if (GCerca.SegmentoID != "" && GCerca.SegmentoID != SegmentoIDAnterior)
							{
								VentanaSegmentoZonas.dgGridViewSegmentosZonas.Rows.Add();
								VentanaSegmentoZonas.dgGridViewSegmentosZonas["Numero", VentanaSegmentoZonas.dgGridViewSegmentosZonas.RowCount - 1].Value = VentanaSegmentoZonas.dgGridViewSegmentosZonas.RowCount.ToString();
								VentanaSegmentoZonas.dgGridViewSegmentosZonas["Zona", VentanaSegmentoZonas.dgGridViewSegmentosZonas.RowCount - 1].Value = GCerca.Nombre;
								VentanaSegmentoZonas.dgGridViewSegmentosZonas["SegmentoID", VentanaSegmentoZonas.dgGridViewSegmentosZonas.RowCount - 1].Value = GCerca.SegmentoID;
								VentanaSegmentoZonas.dgGridViewSegmentosZonas["TipoZona", VentanaSegmentoZonas.dgGridViewSegmentosZonas.RowCount - 1].Value = GCerca.Tipo;
								executeScript("AddSegmentLabel", VentanaSegmentoZonas.dgGridViewSegmentosZonas.RowCount.ToString(), double.Parse(GCerca.Latitud1), double.Parse(GCerca.Longitud1));
							}
							SegmentoIDAnterior = GCerca.SegmentoID;
						}
					}
				}
				else
				{
					// A zone with a single segment is deleted directly after confirmation. Base
					// and route zones also require the password to be typed again. A mismatch
					// shows an error and returns before anything is logged or sent.
					if (Mensajes.Confirmar("CONFIRMAR_ELIMINAR_GEOCERCA", dgGridViewZonas["Zona", dgGridViewZonas.SelectedRows[0].Index].Value.ToString()))
					{
						if (dgGridViewZonas["TipoZona", dgGridViewZonas.SelectedRows[0].Index].Value.ToString() == "BAS" || dgGridViewZonas["TipoZona", dgGridViewZonas.SelectedRows[0].Index].Value.ToString() == "ROU")
						{
							GlobalClass.PasswordEliminarZonaBase = "";
							frmPasswordComandoRemoto frmPasswordComandoRemotoDialog = new frmPasswordComandoRemoto();
							frmPasswordComandoRemotoDialog.ShowDialog();
							
							if (GlobalClass.PasswordEliminarZonaBase != Usuario.Password)
							{
								Mensajes.Mostrar("PASSWORD_INCORRECTO", MessageBoxIcon.Hand);
								return;
							}
						}

						dgGridViewCommands.Rows.Add();
						dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = System.DateTime.Now.ToLongTimeString();
						dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = TextosApp.Format("CMD_DELETING_GEO_FENCE", dgGridViewZonas["Zona", dgGridViewZonas.SelectedRows[0].Index].Value.ToString());
						dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Style.ForeColor = Color.Red;

						try
						{
							dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
						}
						catch (System.Exception exc)
						{
						}
						// ZonaEliminar records the grid row of the zone being deleted before the
						// request is sent.
						ZonaEliminar = dgGridViewZonas.SelectedRows[0].Index;

						// Builds a fixed-width record: "RZE", then the user ID right-aligned in 10
						// characters, the password in 10, the zone name in 50 and the segment ID
						// in 15, for 88 characters in total. For example, user "op1" becomes seven
						// spaces followed by "op1". PadLeft never truncates, so a longer value
						// lengthens the record.
						strComando = "RZE" + Usuario.UserID.PadLeft(10, ' ');
						strComando = strComando + Usuario.Password.PadLeft(10, ' ');
						strComando = strComando + dgGridViewZonas["Zona", dgGridViewZonas.SelectedRows[0].Index].Value.ToString().PadLeft(50, ' ');
						strComando = strComando + dgGridViewZonas["SegmentoIDZona", dgGridViewZonas.SelectedRows[0].Index].Value.ToString().PadLeft(15, ' ');

						if (objWinsock.CtlState == 7)
						{ // sckConnected = 7
							objWinsock.SendData(strComando);
						}

					}
				}
			}
		}

		/// <summary>
		/// Sets the visibility flag of every base ("BAS") zone in both the grid and the complement
		/// list, then redraws all zones. Called with a null e, it only updates the flags, as the
		/// row and list loops do not depend on e.
		/// </summary>
		private void chkBAS_CheckedChanged(object sender, System.EventArgs e)
		{
			if (chkBAS.Checked)
			{
				for (int i = 0; i <= dgGridViewZonas.RowCount - 1; i++)
				{
					if (dgGridViewZonas["TipoZona", i].Value.ToString() == "BAS")
					{
						dgGridViewZonas["GeoCercaVisible", i].Value = true;
					}
				}
				for (int i = 0; i <= GlobalClass.GeocercasComplemento.Count - 1; i++)
				{
					if (GlobalClass.GeocercasComplemento[i].Tipo == "BAS")
					{
						GlobalClass.GeocercasComplemento[i].Visible = true;
					}
				}
			}
			else
			{
				for (int i = 0; i <= dgGridViewZonas.RowCount - 1; i++)
				{
					if (dgGridViewZonas["TipoZona", i].Value.ToString() == "BAS")
					{
						dgGridViewZonas["GeoCercaVisible", i].Value = false;
					}
				}
				for (int i = 0; i <= GlobalClass.GeocercasComplemento.Count - 1; i++)
				{
					if (GlobalClass.GeocercasComplemento[i].Tipo == "BAS")
					{
						GlobalClass.GeocercasComplemento[i].Visible = false;
					}
				}
			}
			if (e != null)
			{
				GraficarZonasEnMapa(true);
			}
		}

		/// <summary>
		/// Same as the base toggle, for zones of type "CLI".
		/// </summary>
		private void chkCLI_CheckedChanged(object sender, System.EventArgs e)
		{
			if (chkCLI.Checked)
			{
				for (int i = 0; i <= dgGridViewZonas.RowCount - 1; i++)
				{
					if (dgGridViewZonas["TipoZona", i].Value.ToString() == "CLI")
					{
						dgGridViewZonas["GeoCercaVisible", i].Value = true;
					}
				}
				for (int i = 0; i <= GlobalClass.GeocercasComplemento.Count - 1; i++)
				{
					if (GlobalClass.GeocercasComplemento[i].Tipo == "CLI")
					{
						GlobalClass.GeocercasComplemento[i].Visible = true;
					}
				}
			}
			else
			{
				for (int i = 0; i <= dgGridViewZonas.RowCount - 1; i++)
				{
					if (dgGridViewZonas["TipoZona", i].Value.ToString() == "CLI")
					{
						dgGridViewZonas["GeoCercaVisible", i].Value = false;
					}
				}
				for (int i = 0; i <= GlobalClass.GeocercasComplemento.Count - 1; i++)
				{
					if (GlobalClass.GeocercasComplemento[i].Tipo == "CLI")
					{
						GlobalClass.GeocercasComplemento[i].Visible = false;
					}
				}
			}
			if (e != null)
			{
				GraficarZonasEnMapa(true);
			}
		}

		/// <summary>
		/// Same as the base toggle, for zones of type "ROU". The loops use &lt; RowCount and &lt;
		/// Count, which cover the same rows as the &lt;= Count − 1 bounds in the other toggles.
		/// </summary>
		private void chkROU_CheckedChanged(object sender, EventArgs e)
		{
			if (chkROU.Checked == true)
			{
				for (int i = 0; i < dgGridViewZonas.RowCount; i++)
				{
					if (dgGridViewZonas["TipoZona", i].Value.ToString() == "ROU")
					{
						dgGridViewZonas["GeoCercaVisible", i].Value = true;
					}
				}

				for (int i = 0; i < GlobalClass.GeocercasComplemento.Count; i++)
				{
					if (GlobalClass.GeocercasComplemento[i].Tipo == "ROU")
					{
						GlobalClass.GeocercasComplemento[i].Visible = true;
					}
				}
			}
			else
			{
				for (int i = 0; i < dgGridViewZonas.RowCount; i++)
				{
					if (dgGridViewZonas["TipoZona", i].Value.ToString() == "ROU")
					{
						dgGridViewZonas["GeoCercaVisible", i].Value = false;
					}
				}

				for (int i = 0; i < GlobalClass.GeocercasComplemento.Count; i++)
				{
					if (GlobalClass.GeocercasComplemento[i].Tipo == "ROU")
					{
						GlobalClass.GeocercasComplemento[i].Visible = false;
					}
				}
			}

			if (e != null)
			{
				GraficarZonasEnMapa(true);
			}
		}

		// Funciones de eventos de los controles
		private void chkCUA_CheckedChanged(object sender, System.EventArgs e)
		{
			// Same as the base toggle, for zones of type "CUA".
			if (chkCUA.Checked)
			{
				// Checa en la tabla de geocercas
				for (int i = 0; i <= dgGridViewZonas.RowCount - 1; i++)
				{
					if (dgGridViewZonas["TipoZona", i].Value.ToString() == "CUA")
					{
						dgGridViewZonas["GeoCercaVisible", i].Value = true;
					}
				}
				// Checa las geocercas cargadas
				for (int i = 0; i <= GlobalClass.GeocercasComplemento.Count - 1; i++)
				{
					if (GlobalClass.GeocercasComplemento[i].Tipo == "CUA")
					{
						GlobalClass.GeocercasComplemento[i].Visible = true;
					}
				}
			}
			else
			{
				// Desmarca en la tabla de geocercas
				for (int i = 0; i <= dgGridViewZonas.RowCount - 1; i++)
				{
					if (dgGridViewZonas["TipoZona", i].Value.ToString() == "CUA")
					{
						dgGridViewZonas["GeoCercaVisible", i].Value = false;
					}
				}
				// Desmarca las geocercas cargadas
				for (int i = 0; i <= GlobalClass.GeocercasComplemento.Count - 1; i++)
				{
					if (GlobalClass.GeocercasComplemento[i].Tipo == "CUA")
					{
						GlobalClass.GeocercasComplemento[i].Visible = false;
					}
				}
			}
			// The redraw is skipped when e is null, so callers can set the flags first and redraw
			// once afterwards.
			if (e != null) { GraficarZonasEnMapa(true); }
		}
	
	}
	
}
