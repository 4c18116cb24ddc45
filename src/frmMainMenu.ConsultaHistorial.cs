/*
 * Event handlers of the main form for the vehicle side: history queries and reports, the
 * last-ignition panel, the simulator and Street View windows, driver templates, the driver chat
 * and route geofences. Many handlers read the selected row of dgGridViewVehicles (columns such as
 * Vehicle_ID, NumeroEconomico, Datos, FVI and RLI) and then open a window or send a text command
 * through objWinsock, which is done only while the control reports state 7. A history request runs
 * in two steps: cmdHistorial_Click pauses live monitoring and shows a dialog, and
 * ConsultarHistorial resets the per-query state and then loads files or sends an RHD request.
 * Child windows such as the history details, chat and dashboard are kept in fields, created once,
 * and have their events wired to handlers here. Several web reports share one sizing rule: 1600 by
 * 900, maximized when the screen's working area is smaller.
 */
using AxMSWinsockLib;
using SyraRen.NET.Clases;
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.IO.Compression;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Windows.Forms;
using ZedGraph;
using Timer = System.Windows.Forms.Timer;

namespace SyraRen.NET
{
	public partial class frmMainMenu : Form
	{


		/// <summary>
		/// Reads the last-ignition coordinates label, written as "latitude, longitude" by
		/// InformacionUltimaIgnicion (for example "20.5, -100.25"), splits it at the comma and
		/// opens a Google Maps place search for "20.5+-100.25" through the shell.
		/// </summary>
		private void cmdUbicacionLastIgnition_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Campo = cmdCoordenadasUltimaIgnicion.Text.Split(new char[] { ',' });
			Process.Start("https://www.google.com/maps/place/" + Campo[0].Trim() + "+" + Campo[1].Trim());
		}

		/// <summary>
		/// Does the same as cmdUbicacionLastIgnition_LinkClicked, but with the text of the
		/// last-transmission coordinates label.
		/// </summary>
		private void cmdLastLocation_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Campo = cmdCoordenadasUltimaTransmision.Text.Split(new char[] { ',' });
			Process.Start("https://www.google.com/maps/place/" + Campo[0].Trim() + "+" + Campo[1].Trim());
		}

		/// <summary>
		/// Opens the trip-detail report for the selected vehicle row in a web view window. The
		/// window title and the unit parameter carry "economic number - summary", and TripID and
		/// Vehicle_ID are read from the same row.
		/// </summary>
		private void cmdDetallesViaje_Click(object sender, EventArgs e)
		{
			string strTripSummary = "";
			if (dgGridViewVehicles.SelectedCells.Count > 0)
			{
				if (dgGridViewVehicles["FVI", dgGridViewVehicles.SelectedRows[0].Index].Value != null)
				{
					// FVI holds Separador-separated vehicle fields, and the first four are joined
					// with spaces: fields A, B, C and D give "A B C D". When FVI is null the
					// summary is only the economic number followed by " - ".
					string[] strVehiculo = dgGridViewVehicles["FVI", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString().Split(Separador);
					strTripSummary = strVehiculo[0] + " " + strVehiculo[1] + " " + strVehiculo[2] + " " + strVehiculo[3];
				}
				strTripSummary = Convert.ToString(dgGridViewVehicles["NumeroEconomico", dgGridViewVehicles.SelectedCells[0].RowIndex].Value).Trim() + " - " + strTripSummary;
				frmWebView2 frmWebView2 = new frmWebView2();
				frmWebView2.Text = "Detalles de Viaje - " + strTripSummary;
				// The report base is RutaReportes with its page name removed, so the detail page
				// is addressed in the same folder. Only the summary is URL-escaped, because it
				// contains spaces and dashes.
				frmWebView2.url = GlobalClass.RutaReportes.Replace("indexreports.asp", "") + "uik_detallesviaje.aspx?id=" + dgGridViewVehicles["TripID", dgGridViewVehicles.SelectedCells[0].RowIndex].Value.ToString().Trim() + "&db=" + GlobalClass.DBUtilizada.ToString() + "&unit=" + Uri.EscapeDataString(strTripSummary) + "&unitid=" + dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedCells[0].RowIndex].Value.ToString().Trim();
				// The window opens at 1600 by 900. It is maximized when the screen's working area
				// is smaller in either dimension, for example a 1366 by 728 area, and stays normal
				// otherwise.
				frmWebView2.Size = new System.Drawing.Size(1600, 900);
				frmWebView2.WindowState = FormWindowState.Normal;
				Rectangle workingArea = Screen.FromControl(frmWebView2).WorkingArea;
				if (workingArea.Width < 1600 || workingArea.Height < 900)
				{
					frmWebView2.WindowState = FormWindowState.Maximized;
				}
				else
				{
					frmWebView2.WindowState = FormWindowState.Normal;
				}
				frmWebView2.Show();
			}


		}

		/// <summary>
		/// Opens the web view window on a fixed external login page, using the same 1600 by 900
		/// sizing rule as the report windows.
		/// </summary>
		private void cmdSurfsight_Click(object sender, EventArgs e)
		{
			frmWebView2 frmWebView2 = new frmWebView2();
			frmWebView2.Text = "PritaRio MDVR";
			frmWebView2.url = "https://app.surfsight.net/#/login";
			frmWebView2.Size = new System.Drawing.Size(1600, 900);
			frmWebView2.WindowState = FormWindowState.Normal;
			Rectangle workingArea = Screen.FromControl(frmWebView2).WorkingArea;
			if (workingArea.Width < 1600 || workingArea.Height < 900)
			{
				frmWebView2.WindowState = FormWindowState.Maximized;
			}
			else
			{
				frmWebView2.WindowState = FormWindowState.Normal;
			}
			frmWebView2.Show();
		}

		/// <summary>
		/// Only rows whose ExpiroUnidad is "1" are offered in the history dialog. With no selected
		/// row, or with no such unit, the wait cursor is restored and the handler returns before
		/// any dialog is created.
		/// </summary>
		private void cmdHistorial_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			if (dgGridViewVehicles.SelectedRows.Count == 0)
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
				return;
			}
			int num = 0;
			for (int i = 0; i <= dgGridViewVehicles.RowCount - 1; i++)
			{
				if (dgGridViewVehicles["ExpiroUnidad", i].Value.ToString() == "1")
				{
					num++;
				}
			}
			if (num == 0)
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
				return;
			}
			// ConsultarHistorial treats any TipoHistorial other than "File" as a server query, so
			// clearing it here selects that path unless the dialog sets another value.
			GlobalClass.TipoHistorial = "";
			strTaxiHistorial = "0";
			frmHistoryReview frmHistoryReview = new frmHistoryReview();
			// Live updates and the FVI worker thread are stopped before the modal dialog. Any
			// exception from Abort is swallowed, so the dialog still opens.
			DetenerMonitoreoVivo();
			try
			{
				ThreadFVI.Abort();
			}
			catch
			{
			}
			// The two combo boxes are filled in parallel, so one index names the same unit in
			// both. A null economic number still adds "" to keep the indexes aligned.
			for (int j = 0; j <= dgGridViewVehicles.RowCount - 1; j++)
			{
				if (dgGridViewVehicles["ExpiroUnidad", j].Value.ToString() == "1")
				{
					frmHistoryReview.comVehicle.Items.Add(dgGridViewVehicles["Vehicle_ID", j].Value.ToString());
					if (dgGridViewVehicles["NumeroEconomico", j].Value == null)
					{
						frmHistoryReview.comNumeroEconomico.Items.Add("");
					}
					else
					{
						frmHistoryReview.comNumeroEconomico.Items.Add(dgGridViewVehicles["NumeroEconomico", j].Value.ToString());
					}
				}
			}
			// A selected active unit is preset in both combos by its text. Otherwise index 0, the
			// first active unit, is chosen.
			if (dgGridViewVehicles.SelectedRows.Count == 0)
			{
				frmHistoryReview.comNumeroEconomico.SelectedIndex = 0;
				frmHistoryReview.comVehicle.SelectedIndex = 0;
			}
			else if (dgGridViewVehicles["ExpiroUnidad", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
			{
				frmHistoryReview.comNumeroEconomico.Text = dgGridViewVehicles["NumeroEconomico", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
				frmHistoryReview.comVehicle.Text = dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
			}
			else
			{
				frmHistoryReview.comNumeroEconomico.SelectedIndex = 0;
				frmHistoryReview.comVehicle.SelectedIndex = 0;
			}
			// The form is disposed right after its DialogResult is read, so everything the query
			// needs must already be in GlobalClass when the dialog closes.
			frmHistoryReview.ShowDialog();
			DialogResult resultadoHistorial = frmHistoryReview.DialogResult;
			frmHistoryReview.Dispose();
			if (resultadoHistorial == DialogResult.OK)
			{
				ConsultarHistorial();
			}
			else
			{
				// A cancelled dialog returns to the live view that was paused above.
				IniciarMonitoreoVivo();
			}
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
		}

		/// <summary>
		/// Runs the history query for GlobalClass.Vehicle and the dates and hours already set in
		/// GlobalClass, as cmdHistorial_Click does once its dialog is accepted; the quick-history
		/// buttons (today, 1-3 days back) run it too.
		/// </summary>
		private void ConsultarHistorial()
		{
			// The RDH fields hold per-query totals and markers such as odometer, engine times,
			// distance and fuel. They are reset here so a new query does not continue from the
			// previous one.
			strExcesoVelocidadAnterior = "";
			OdometroInicialRDH = "";
			MotorAnteriorRDH = "";
			FechaInicioRDH = "";
			PrimerRDH = true;
			IndexInicioRDH = 0;
			FechaTerminoRDH = "";
			OdometroTerminoRDH = "";
			TiempoMovimientoRDH = default(TimeSpan);
			TiempoMotorApagadoRDH = default(TimeSpan);
			DistanciaTotalRDH = 0.0;
			CombustibleTotalRDH = 0.0;

				// Finds the grid row of GlobalClass.Vehicle and copies its taxi flag, icon and
				// three sensor states. The search stops at the first match, and if no row matches,
				// the values from the previous query remain.
				for (int k = 0; k <= dgGridViewVehicles.RowCount - 1; k++)
				{
					if (GlobalClass.Vehicle == dgGridViewVehicles["Vehicle_ID", k].Value.ToString())
					{
						if (dgGridViewVehicles["Taxi", k].Value.ToString() == "1")
						{
							strTaxiHistorial = "1";
						}
						else
						{
							strTaxiHistorial = "0";
						}
						// An Icono_Nuevo of "0" leaves strIcono_Nuevo at its previous value
						// instead of overwriting it.
						if (dgGridViewVehicles["Icono_Nuevo", k].Value.ToString() != "0")
						{
							strIcono_Nuevo = dgGridViewVehicles["Icono_Nuevo", k].Value.ToString();
						}
						// Only SensorD0Cerrado is tested for null, and when it is null all three
						// sensor flags default to "0".
						if (dgGridViewVehicles["SensorD0Cerrado", k].Value == null)
						{
							strSensorD0Cerrado = "0";
							strSensorD1Cerrado = "0";
							strSensorD2Cerrado = "0";
						}
						else
						{
							strSensorD0Cerrado = dgGridViewVehicles["SensorD0Cerrado", k].Value.ToString();
							strSensorD1Cerrado = dgGridViewVehicles["SensorD1Cerrado", k].Value.ToString();
							strSensorD2Cerrado = dgGridViewVehicles["SensorD2Cerrado", k].Value.ToString();
						}
						break;
					}
				}
				// The details window is reused across queries, so both of its grids are emptied
				// before new data is loaded.
				if (VentanaDetallesHistorial != null)
				{
					VentanaDetallesHistorial.dgGridViewDetallado.Rows.Clear();
					VentanaDetallesHistorial.dgGridViewHistorial.Rows.Clear();
				}
				// A running unit tour or geofence tour is stopped before the map switches to
				// history mode.
				if (VentanaTourUnidades != null && !VentanaTourUnidades.IsDisposed && SyraRen.NET.Recursos.TextosApp.EsTexto(VentanaTourUnidades.lblTourStatus.Text, "TOUR_PLAYING"))
				{
					cmdStopTour_Click(null, null);
				}
				if (SyraRen.NET.Recursos.TextosApp.EsTexto(lblTourZonasStatus.Text, "TOUR_PLAYING"))
				{
					cmdStopTourGeoCercas_Click(null, null);
				}
				// The unit grid is disabled while the history is shown. The mode passes through
				// Cargando while the history layer and the persistent units are removed from the
				// map, then settles on Historial.
				dgGridViewVehicles.Enabled = false;
				RowHistorial = 0;
				CambiarModo(ModoApp.Cargando);
				LimpiarMapaHistorial();
				QuitarUnidadesPersistentesMapa();
				splitContainerBody.Panel2Collapsed = false;
				CambiarModo(ModoApp.Historial);
				FirstHistory = true;

				// "File" loads the history from local files through HistorialArchivos. Any other
				// value sends an RHD request to the server.
				if (GlobalClass.TipoHistorial == "File")
				{
					// The details window is created and its events are wired only when no live
					// window exists. A reused window therefore never gets a handler attached
					// twice.
					if (VentanaDetallesHistorial == null || VentanaDetallesHistorial.IsDisposed)
					{
						VentanaDetallesHistorial = new frmDetallesHistorial();
						// Places the window 585 pixels left of this form's right side and 20 down,
						// for example x 1335 on a 1920-wide form, and at (0, 0) when the form is
						// narrower than 400 pixels. Its height is the form height less 70 (1010
						// for a 1080-high form), or 610 when that would be negative.
						if (this.Width - 400 < 0)
						{
							VentanaDetallesHistorial.Location = new Point(0, 0);
						}
						else
						{
							VentanaDetallesHistorial.Location = new Point(this.Width - 585, 20);
						}
						if (this.Height - 70 < 0)
						{
							VentanaDetallesHistorial.Size = new Size(557, 610);
						}
						else
						{
							VentanaDetallesHistorial.Size = new Size(557, this.Height - 70);
						}
						VentanaDetallesHistorial.dgGridViewHistorial.SelectionChanged += dgGridViewHistorial_SelectionChanged;
						VentanaDetallesHistorial.dgGridViewDetallado.SelectionChanged += dgGridViewDetallado_SelectionChanged;
						VentanaDetallesHistorial.dgGridViewDetallado.CellClick += dgGridViewDetallado_CellClick;
						VentanaDetallesHistorial.FormClosing += VentanaDetallesHistorial_FormClosing;
						VentanaDetallesHistorial.cmdEtiquetas.Click += cmdEtiquetas_Click;
						VentanaDetallesHistorial.cmdHistorialHTML.Click += cmdHistorialHTML_Click;
						VentanaDetallesHistorial.cmdGrupoDetalles.Click += cmdGrupoDetalles_Click;
						VentanaDetallesHistorial.cmdStopHistory.Click += cmdStopHistory_Click;
						VentanaDetallesHistorial.cmdNextHistory.Click += cmdNextHistory_Click;
						VentanaDetallesHistorial.cmdLastHistory.Click += cmdLastHistory_Click;
						VentanaDetallesHistorial.cmdPreviousHistory.Click += cmdPreviousHistory_Click;
						VentanaDetallesHistorial.cmdFirstHistory.Click += cmdFirstHistory_Click;
						VentanaDetallesHistorial.cmdPlayHistory.Click += cmdPlayHistory_Click;
						VentanaDetallesHistorial.cmdCrearRutaHistorial.Click += cmdCrearRutaHistorial_Click;
						// The dashboard button is disabled when the window is created on this file
						// path.
						VentanaDetallesHistorial.cmdDashboardHistorial.Enabled = false;
						VentanaDetallesHistorial.trackBarSpeedHistory.ValueChanged += trackBarSpeedHistory_ValueChanged;
						VentanaDetallesHistorial.cmdCargarUbicaciones.Click += cmdCargarUbicaciones_Click;
						VentanaDetallesHistorial.optMostrarPuntos.CheckedChanged += VentanaDetallesHistorial_optMostrarPuntos_CheckedChanged;
						VentanaDetallesHistorial.optMostrarFlechas.CheckedChanged += VentanaDetallesHistorial_optMostrarFlechas_CheckedChanged;
						VentanaDetallesHistorial.chkMostrarLinea.CheckedChanged += VentanaDetallesHistorial_chkMostrarLinea_CheckedChanged;
						VentanaDetallesHistorial.comFiltroHistorial.SelectedIndexChanged += VentanaDetallesHistorial_comFiltroHistorial_SelectedIndexChanged;
						LeerConfiguracionHistorial();
						VentanaDetallesHistorial.Show();
						// Switches the bottom panel to its first tab and updates its buttons to
						// match.
						tabControlPanel.SelectedIndex = 0;
						ActivarBotonPanelInferior(tabControlPanel.SelectedIndex);
					}
					// After HistorialArchivos fills the grids, the selection handler is called
					// with null arguments to apply the current row of the detailed grid.
					HistorialArchivos();
					dgGridViewDetallado_SelectionChanged(null, null);
				}
				else
				{
					// The RHD request is one fixed-width string: "RHD", the unit ID right-aligned
					// in 6 characters, then the user and password in 10 each. The from date, from
					// time, to time, to date, start minutes and end minutes follow as already
					// formatted in GlobalClass. For unit "123" the unit field is "   123".
					strComandoHistorial = "RHD";
					strComandoHistorial += GlobalClass.Vehicle.PadLeft(6, ' ');
					strComandoHistorial += Usuario.UserID.PadLeft(10, ' ');
					strComandoHistorial += Usuario.Password.PadLeft(10, ' ');
					strComandoHistorial += GlobalClass.DateHistory;
					strComandoHistorial += GlobalClass.TimeFromHistory;
					strComandoHistorial += GlobalClass.TimeToHistory;
					strComandoHistorial += GlobalClass.DateHistoryTo;
					strComandoHistorial += GlobalClass.MinutosInicio;
					strComandoHistorial += GlobalClass.MinutosFin;
					// The request goes out only in Winsock state 7 (connected). Otherwise nothing
					// is sent, but the request is still logged below.
					if (objWinsock.CtlState == 7)
					{
                        objWinsock.SendData(strComandoHistorial);
                    }
					// Logs the request in the commands grid with the current time and scrolls to
					// the new row. Any failure to scroll is ignored.
					dgGridViewCommands.Rows.Add();
					dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
					dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = SyraRen.NET.Recursos.TextosApp.Format("CMD_REQUESTING_HISTORY_DATA_FROM_TO", GlobalClass.Vehicle.Trim(), GlobalClass.DateHistory, GlobalClass.TimeFromHistory, GlobalClass.MinutosInicio, GlobalClass.DateHistoryTo, GlobalClass.TimeToHistory, GlobalClass.MinutosFin);
					try
					{
						dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
					}
					catch
					{
					}
				}
				// Live view is switched off. If the unit's row is visible, it is selected and
				// scrolled to, and the last-location labels are cleared.
				cmdLive.Checked = false;
				if (dgGridViewVehicles.Rows[GlobalClass.VehicleIndex].Visible)
				{
					dgGridViewVehicles.Rows[GlobalClass.VehicleIndex].Visible = true;
					dgGridViewVehicles.Rows[GlobalClass.VehicleIndex].Selected = true;
					dgGridViewVehicles.FirstDisplayedScrollingRowIndex = GlobalClass.VehicleIndex;
					cmdLastLocation.Text = "";
					lblUbicacion_Panel.Text = "";
					cmdDentroGeocercas_Panel.Text = "Geocercas";
				}
				// Collapses the first panel of the main split container while the history is
				// shown.
				splitMainContainer.Panel1Collapsed = true;
		}

		/// <summary>
		/// Opens the event-label settings of the history view and draws the history again with
		/// them.
		/// </summary>
		private void cmdEtiquetas_Click(object sender, EventArgs e)
		{
			// The dialog's result is not checked. However the label dialog closes, both history
			// layers are removed from the map and the history is drawn again.
			using (frmShowLabels VentanaEtiquetas = new frmShowLabels())
			{
				VentanaEtiquetas.ShowDialog();
			}
			executeScript("deleteAllHistory");
			executeScript("deleteAllHistoryGrupo");
			GraficarHistorial();
		}

		/// <summary>
		/// Turns the points of the history detail into a new route geofence: the geofence
		/// creation starts with one route segment between each pair of consecutive points, so the
		/// user only names it and sends it as any other new zone.
		/// </summary>
		private void cmdCrearRutaHistorial_Click(object sender, EventArgs e)
		{
			// A route needs at least two detail rows, which make one segment. Latitude and
			// Longitude are read as text and passed with an empty name.
			DataGridView dgDetallado = VentanaDetallesHistorial.dgGridViewDetallado;
			if (dgDetallado.RowCount < 2)
				return;

			// N detail rows give N-1 route segments in CargarRutaEnZonaNueva.
			string[] latitudes = new string[dgDetallado.RowCount];
			string[] longitudes = new string[dgDetallado.RowCount];
			for (int i = 0; i <= dgDetallado.RowCount - 1; i++)
			{
				latitudes[i] = dgDetallado["Latitude", i].Value.ToString();
				longitudes[i] = dgDetallado["Longitude", i].Value.ToString();
			}

			CargarRutaEnZonaNueva("", latitudes, longitudes);
		}

		/// <summary>
		/// Starts a new geofence (cmdAgregarGeoCerca_Click) of type ROU named Nombre and loads one
		/// route segment (shape "04") per pair of consecutive points into dgGridViewNuevaZona,
		/// drawing each as the map clicks of a route would. The geofence tab is brought forward so
		/// the user can review and send it.
		/// </summary>
		private void CargarRutaEnZonaNueva(string Nombre, string[] Latitudes, string[] Longitudes)
		{
			// cmdAgregarGeoCerca_Click prepares the new-zone state first, then the name, the type
			// ROU and shape "04" are set for every segment.
			cmdAgregarGeoCerca_Click(null, null);
			txtZoneName.Text = Nombre;
			comTipo.Text = "ROU";
			ShapeZona = "04";
			boolCreateZone = false;

			// Each pass joins point i-1 and point i as "lat1|lat2" and "lon1|lon2" for the map
			// script. Three points give two segments, 0-1 and 1-2.
			for (int i = 1; i <= Latitudes.Length - 1; i++)
			{
				strPoligonoLat = Latitudes[i - 1] + "|" + Latitudes[i];
				strPoligonoLon = Longitudes[i - 1] + "|" + Longitudes[i];
				// With GoogleMaps the zone ID is incremented before each segment, so a ZoneID of
				// "10" gives segments 11 and 12. Other map types keep the same ZoneID on every
				// row.
				if (TipoMapa == "GoogleMaps")
					GlobalClass.ZoneID = (int.Parse(GlobalClass.ZoneID) + 1).ToString();
				executeScript("AddPolylineRuta", strPoligonoLat, strPoligonoLon, txtZoneName.Text);

				// Each row stores both endpoints parsed as double, the shape, UltimaLineaPoligono
				// "0" and the current strSegmentoID. Its Rango is txtRadioRuta divided by 1000.
				dgGridViewNuevaZona.Rows.Add();
				dgGridViewNuevaZona["ZoneID", dgGridViewNuevaZona.RowCount - 1].Value = GlobalClass.ZoneID;
				dgGridViewNuevaZona["Latitude1", dgGridViewNuevaZona.RowCount - 1].Value = double.Parse(Latitudes[i - 1]);
				dgGridViewNuevaZona["Longitude1", dgGridViewNuevaZona.RowCount - 1].Value = double.Parse(Longitudes[i - 1]);
				dgGridViewNuevaZona["Latitude2", dgGridViewNuevaZona.RowCount - 1].Value = double.Parse(Latitudes[i]);
				dgGridViewNuevaZona["Longitude2", dgGridViewNuevaZona.RowCount - 1].Value = double.Parse(Longitudes[i]);
				dgGridViewNuevaZona["Shape", dgGridViewNuevaZona.RowCount - 1].Value = ShapeZona;
				dgGridViewNuevaZona["UltimaLineaPoligono", dgGridViewNuevaZona.RowCount - 1].Value = "0";
				dgGridViewNuevaZona["SegmentoIDNuevaZona", dgGridViewNuevaZona.RowCount - 1].Value = strSegmentoID;
				dgGridViewNuevaZona["Rango", dgGridViewNuevaZona.RowCount - 1].Value = (txtRadioRuta.Value / 1000).ToString();
			}

			// The geofence tab is selected only if the tab control holds it.
			if (tabControlPrincipal.TabPages.ContainsKey("tabPageGeocercas"))
				tabControlPrincipal.SelectedTab = tabControlPrincipal.TabPages["tabPageGeocercas"];
		}

		/// <summary>
		/// Fills the last-ignition block of the vehicle panel from grid row indice, with
		/// odometroActual as the current reading. The method is async void, so callers continue
		/// before the reverse-geocoded address arrives, and a later call can overtake an earlier
		/// one.
		/// </summary>
		private async void InformacionUltimaIgnicion(int indice, double odometroActual)
		{
			string strIgnicionUltimaIgnicion = "";
			string strFechaUltimaIgnicion = "";
			string strHoraUltimaIgnicion = "";
			string strLatitudUltimaIgnicion = "";
			string strLongitudUltimaIgnicion = "";
			double dblOdometroUltimaIgnicion = 0.0;
			double dblConsumoCombustibleUltimaIgnicion = 0.0;
			double dblConsumoCombustibleTerminoDia = 0.0;
			// Non-numeric end-of-day litres count as 0.
			if (EsNumerico(dgGridViewVehicles["LitrosConsumidosTerminoDia", indice].Value.ToString()))
			{
				dblConsumoCombustibleTerminoDia = double.Parse(dgGridViewVehicles["LitrosConsumidosTerminoDia", indice].Value.ToString());
			}
			else
			{
				dblConsumoCombustibleTerminoDia = 0.0;
			}
			// Without an RLI record the block is emptied and an RLI request is sent (when
			// connected), and nothing else is computed on this call.
			if (dgGridViewVehicles["RLI", indice].Value == null)
			{
				LimpiarDatosUltimaIgnicion();
				if (objWinsock.CtlState == 7)
				{
					objWinsock.SendData(SyraRen.NET.Clases.ComandosTCP.GetRLI(dgGridViewVehicles["Vehicle_ID", indice].Value.ToString()));
				}
				return;
			}
			// RLI fields are split on '¦': 2 is the ignition state ("1" is on), 3 the longitude, 4
			// the latitude, 5 the date and 6 the time. A fixed date text is removed from the time
			// field so only the time remains.
			strRLI = dgGridViewVehicles["RLI", indice].Value.ToString().Split('¦');
			strIgnicionUltimaIgnicion = strRLI[2];
			strLongitudUltimaIgnicion = strRLI[3];
			strLatitudUltimaIgnicion = strRLI[4];
			strFechaUltimaIgnicion = strRLI[5];
			strHoraUltimaIgnicion = strRLI[6].Replace("12/31/1899", "").Trim();
			// The ignition odometer falls back to odometroActual when it is missing, unreadable or
			// zero. The distance since ignition then comes out as 0 instead of the whole odometer
			// reading.
			try
			{
				dblOdometroUltimaIgnicion = double.Parse(dgGridViewVehicles["OdometroIgnicionON", indice].Value.ToString());
			}
			catch
			{
				dblOdometroUltimaIgnicion = odometroActual;
			}
			if (dblOdometroUltimaIgnicion == 0.0)
			{
				dblOdometroUltimaIgnicion = odometroActual;
			}
			// Fuel at ignition falls back to the end-of-day litres in the same cases, which makes
			// the consumption 0.
			try
			{
				dblConsumoCombustibleUltimaIgnicion = double.Parse(dgGridViewVehicles["LitrosConsumidosIgnicionON", indice].Value.ToString());
			}
			catch
			{
				dblConsumoCombustibleUltimaIgnicion = dblConsumoCombustibleTerminoDia;
			}
			if (dblConsumoCombustibleUltimaIgnicion == 0.0)
			{
				dblConsumoCombustibleUltimaIgnicion = dblConsumoCombustibleTerminoDia;
			}
			// "1" selects the ignition-on colours and text, and any other value selects the off
			// ones.
			if (strIgnicionUltimaIgnicion == "1")
			{
				lblLastIgnition.Text = "Encendido:";
				lblLastIgnition.ForeColor = Colores.text_success;
				lblDistanciaLastIgnition.ForeColor = Colores.text_info;
				lblConsumoCombustible.ForeColor = Colores.text_info;
				lblRendimientoKmL.ForeColor = Colores.text_info;
			}
			else
			{
				lblLastIgnition.Text = "Apagado:";
				lblLastIgnition.ForeColor = Colores.text_danger;
				lblDistanciaLastIgnition.ForeColor = Colores.text_orange;
				lblConsumoCombustible.ForeColor = Colores.text_orange;
				lblRendimientoKmL.ForeColor = Colores.text_orange;
			}
			lblFechaLastIgnition.Text = strFechaUltimaIgnicion + " " + strHoraUltimaIgnicion;
			// Geocoding runs only when the coordinates changed, so refreshes at the same position
			// keep the address already shown. The address is cleared and the new coordinates
			// written before the await.
			if (cmdCoordenadasUltimaIgnicion.Text != strLatitudUltimaIgnicion + ", " + strLongitudUltimaIgnicion)
			{


				cmdUbicacionLastIgnition.Text = "";
				cmdCoordenadasUltimaIgnicion.Text = strLatitudUltimaIgnicion + ", " + strLongitudUltimaIgnicion;
				// While GenerandoReporteLocalizacion is set, no geocoding is done and the address
				// stays empty.
				if (!GenerandoReporteLocalizacion)
				{
					string strUbicacionUltimaIgnicion = await objGeocoding.ReverseGeocoding(httpClient, strLatitudUltimaIgnicion, strLongitudUltimaIgnicion);
					// During the await a newer call may have written other coordinates. In that
					// case this address is stale, and the method returns and leaves the rest of
					// the block to the newer call.
					if (cmdCoordenadasUltimaIgnicion.Text != strLatitudUltimaIgnicion + ", " + strLongitudUltimaIgnicion)
					{
						return;
					}
					cmdUbicacionLastIgnition.Text = strUbicacionUltimaIgnicion;
				}
			}
			cmdCoordenadasUltimaIgnicion.Text = strLatitudUltimaIgnicion + ", " + strLongitudUltimaIgnicion;
			try
			{
				// The time since ignition is the date in lblDate minus the ignition date label. If
				// either text fails to parse, the span is zero.
				startTime = DateTime.Parse(lblFechaLastIgnition.Text);
				endTime = DateTime.Parse(lblDate.Text);
				span = endTime.Subtract(startTime);
			}
			catch
			{
				span = TimeSpan.Zero;
			}
			lblTiempoLastIgnition.Text = Function.MinutesToString(span.TotalMinutes);
			double dblDistanciaUltimaIgnicion;
			try
			{
				dblDistanciaUltimaIgnicion = odometroActual - dblOdometroUltimaIgnicion;
			}
			catch
			{
				dblDistanciaUltimaIgnicion = 0.0;
			}
			// The distance is shown in km when Idioma is "Spanish" and in miles otherwise,
			// dividing by KmPorMilla.
			if (GlobalClass.Idioma == "Spanish")
			{
				lblDistanciaLastIgnition.Text = dblDistanciaUltimaIgnicion + " Km";
			}
			else
			{
				lblDistanciaLastIgnition.Text = dblDistanciaUltimaIgnicion / UnidadesMedida.KmPorMilla + " miles";
			}
			// Average speed is computed only with the ignition on, and under 1 km it is shown as
			// 0. Example: 30 km over 1.5 hours gives 20 Km/h, and a NaN result is shown as 0.
			if (strIgnicionUltimaIgnicion == "1")
			{
				if (GlobalClass.Idioma == "Spanish")
				{
					if (dblDistanciaUltimaIgnicion < 1.0)
					{
						lblVelocidadPromedio.Text = "0 Km/h";
					}
					else
					{
						lblVelocidadPromedio.Text = Math.Round(dblDistanciaUltimaIgnicion / span.TotalHours, 2) + " Km/h";
					}
				}
				else if (dblDistanciaUltimaIgnicion < 1.0)
				{
					lblVelocidadPromedio.Text = "0 mph";
				}
				else
				{
					lblVelocidadPromedio.Text = Math.Round(dblDistanciaUltimaIgnicion / UnidadesMedida.KmPorMilla / span.TotalHours, 2) + " mph";
				}
				lblVelocidadPromedio.Text = lblVelocidadPromedio.Text.Replace("NaN", "0");
			}
			else
			{
				// With the ignition off, the fixed PANEL_0_MPH text is shown in every language.
				lblVelocidadPromedio.Text = SyraRen.NET.Recursos.TextosApp.Get("PANEL_0_MPH");
			}
			double dblLitrosConsumidos = 0.0;
			double dblRendimientoKmL = 0.0;
			// Litres are end-of-day minus at-ignition, for example 50.5 - 40.25 = 10.25.
			// Efficiency is computed only when distance and litres are both positive: 30 km /
			// 10.25 L = 2.93 km/l, and otherwise it is 0.
			dblLitrosConsumidos = dblConsumoCombustibleTerminoDia - dblConsumoCombustibleUltimaIgnicion;
			dblLitrosConsumidos = Math.Round(dblLitrosConsumidos, 2);
			if (dblDistanciaUltimaIgnicion > 0.0 && dblLitrosConsumidos > 0.0)
			{
				dblRendimientoKmL = Math.Round(dblDistanciaUltimaIgnicion / dblLitrosConsumidos, 2);
			}
			lblConsumoCombustible.Text = dblLitrosConsumidos + " Lts";
			lblRendimientoKmL.Text = dblRendimientoKmL + " km/l";
		}

		/// <summary>
		/// Empties the last-ignition block of the vehicle panel while the unit's RLI record has
		/// not arrived yet.
		/// </summary>
		private void LimpiarDatosUltimaIgnicion()
		{
			lblLastIgnition.Text = "";
			lblFechaLastIgnition.Text = "";
			lblTiempoLastIgnition.Text = "";
			lblDistanciaLastIgnition.Text = "";
			lblConsumoCombustible.Text = "";
			lblRendimientoKmL.Text = "";
			cmdUbicacionLastIgnition.Text = "";
			cmdCoordenadasUltimaIgnicion.Text = "";
		}


		/// <summary>
		/// Opens the driving-efficiency report for the selected unit. The query carries the user,
		/// user type, IDUtilizado, language, encrypted password, logo path, database, encrypted
		/// server and unit ID, and the window follows the 1600 by 900 sizing rule.
		/// </summary>
		private void cmdRPMUnidad_Click(object sender, EventArgs e)
		{
			if (dgGridViewVehicles.SelectedCells.Count > 0)
			{
				frmWebView2 frmWebView2 = new frmWebView2();
				frmWebView2.Text = "Ahorro Energetico en la Conduccion - " + dgGridViewVehicles["NumeroEconomico", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() + " [" + dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() + "]";
				frmWebView2.url = GlobalClass.RutaReportes.Replace("indexreports.asp", "") + "uik_rpmunidad.aspx?user=" + Usuario.UserID + "&type=" + Usuario.TipoUsuario + "&unitid=" + GlobalClass.IDUtilizado + "&lang=" + GlobalClass.Idioma + "&p=" + Usuario.PasswordEncriptado + "&logo=" + Usuario.RutaLogo + "&db=" + GlobalClass.DBUtilizada.ToString() + "&server=" + GlobalClass.ServidorEncriptado + "&uid=" + dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
				frmWebView2.Size = new System.Drawing.Size(1600, 900);
				frmWebView2.WindowState = FormWindowState.Normal;
				Rectangle workingArea = Screen.FromControl(frmWebView2).WorkingArea;
				if (workingArea.Width < 1600 || workingArea.Height < 900)
				{
					frmWebView2.WindowState = FormWindowState.Maximized;
				}
				else
				{
					frmWebView2.WindowState = FormWindowState.Normal;
				}
				frmWebView2.Show();
			}
		}

		/// <summary>
		/// Runs the same steps as cmdCarSimulator_Click: position from the selected row's Datos or
		/// from the map centre, then opens a window only if none is alive.
		/// </summary>
		private void cmdSimuladorCarro_Click(object sender, EventArgs e)
		{
			if (dgGridViewVehicles.SelectedRows.Count > 0)
			{
				strDatosArray = dgGridViewVehicles["Datos", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString().Split(Separador);
				GlobalClass.LatSimuladorCarro = strDatosArray[1];
				GlobalClass.LonSimuladorCarro = strDatosArray[0];
			}
			if (!chkCenterVehicle.Checked)
			{
				GlobalClass.LatSimuladorCarro = GlobalClass.LatCentro;
				GlobalClass.LonSimuladorCarro = GlobalClass.LonCentro;
			}
			if (VentanaSimuladorCarro == null || VentanaSimuladorCarro.IsDisposed)
			{
				VentanaSimuladorCarro = new frmSimuladorCarro();
				VentanaSimuladorCarro.Show();
				ActualizarPanelSimuladorCarro();
			}
		}

		/// <summary>
		/// This sets the simulator's start position, then opens the simulator window only if none
		/// is alive. A second click on an open window changes the globals but does not refresh it.
		/// </summary>
		private void cmdCarSimulator_Click(object sender, EventArgs e)
		{

			if (dgGridViewVehicles.SelectedRows.Count > 0)
			{
				// The Datos cell is split on Separador. Index 0 holds longitude and index 1 holds
				// latitude, so the two are read in swapped order on purpose.
				strDatosArray = dgGridViewVehicles["Datos", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString().Split(Separador);
				GlobalClass.LatSimuladorCarro = strDatosArray[1];
				GlobalClass.LonSimuladorCarro = strDatosArray[0];
			}
			// When the map is not following the vehicle, the map centre replaces the selected
			// vehicle's position. So the vehicle position only survives when chkCenterVehicle is
			// checked.
			if (chkCenterVehicle.Checked == false)
			{
				GlobalClass.LatSimuladorCarro = GlobalClass.LatCentro;
				GlobalClass.LonSimuladorCarro = GlobalClass.LonCentro;
			}


			if (VentanaSimuladorCarro == null || VentanaSimuladorCarro.IsDisposed)
			{
				VentanaSimuladorCarro = new frmSimuladorCarro();
				VentanaSimuladorCarro.Show();
				ActualizarPanelSimuladorCarro();
			}

		}

		/// <summary>
		/// Sets the Street View position from the selected row, or from the map centre when
		/// chkCenterVehicle is off. The window is then opened only if none is alive, so an open
		/// window is not recreated.
		/// </summary>
		private void cmdGoogleStreetView_Click(object sender, EventArgs e)
		{
			if (dgGridViewVehicles.SelectedRows.Count > 0)
			{
				strDatosArray = dgGridViewVehicles["Datos", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString().Split(Separador);
				GlobalClass.LatStreetView = strDatosArray[1];
				GlobalClass.LonStreetView = strDatosArray[0];
			}
			if (!chkCenterVehicle.Checked)
			{
				GlobalClass.LatStreetView = GlobalClass.LatCentro;
				GlobalClass.LonStreetView = GlobalClass.LonCentro;
			}
			if (VentanaStreetView == null || VentanaStreetView.IsDisposed)
			{
				VentanaStreetView = new frmGoogleMapsStreetView();
				// Places the window 425 pixels left of this form's right edge and 100 below its
				// top; a form at (100, 50) that is 1600 wide gives (1275, 150). If either
				// coordinate would be negative, the window goes to (0, 0).
				if (this.Location.X + this.Width - 425 < 0 || this.Location.Y + 100 < 0)
				{
					VentanaStreetView.Location = new Point(0, 0);
				}
				else
				{
					VentanaStreetView.Location = new Point(this.Location.X + this.Width - 425, this.Location.Y + 100);
				}
				VentanaStreetView.Show();
			}
		}

		/// <summary>
		/// Live monitoring is paused for the modal template dialog and resumed once it closes. A
		/// new template window is built on each call, and its buttons are wired to the handlers
		/// below.
		/// </summary>
		private void mnuPlantillasChoferes_Click(object sender, EventArgs e)
		{
			DetenerMonitoreoVivo();
			VentanaPlantillas = new frmPlantillas();
			VentanaPlantillas.cmdNuevaPlantilla.Click += cmdNuevaPlantilla_Click;
			VentanaPlantillas.cmdGuardarPlantilla.Click += cmdGuardarPlantilla_Click;
			VentanaPlantillas.cmdAbrirPlantilla.Click += cmdAbrirPlantilla_Click;
			VentanaPlantillas.cmdActualizarDB.Click += cmdActualizarDB_Click;
			VentanaPlantillas.cmdAgregarUnidades.Click += cmdAgregarUnidadesPlantilla_Click;
			// Saving stays disabled until a template is started or opened.
			VentanaPlantillas.cmdGuardarPlantilla.Enabled = false;
			VentanaPlantillas.lblAccion.Text = "";
			VentanaPlantillas.ShowDialog();
			IniciarMonitoreoVivo();
		}

		/// <summary>
		/// Starts a new template with every unit of the units grid: its ID, economic number,
		/// driver (NombreChofer) and additional data (field 9 of FVI), unselected.
		/// </summary>
		private void cmdNuevaPlantilla_Click(object sender, EventArgs e)
		{
			VentanaPlantillas.dgGridViewUnidades.Rows.Clear();
			// The grid is cleared first. The add routine skips IDs already listed, so here it adds
			// every unit.
			cmdAgregarUnidadesPlantilla_Click(null, null);
			VentanaPlantillas.lblArchivo.Text = "";
			VentanaPlantillas.cmdGuardarPlantilla.Enabled = true;
			VentanaPlantillas.cmdAgregarUnidades.Enabled = true;
			VentanaPlantillas.cmdActualizarDB.Enabled = true;
		}

		/// <summary>
		/// Saves the template as a text file, one unit per line: ID, economic number, driver and
		/// additional data separated by "|".
		/// </summary>
		private void cmdGuardarPlantilla_Click(object sender, EventArgs e)
		{
			if (VentanaPlantillas.saveFileDialog1.ShowDialog() != DialogResult.OK)
				return;

			// Each line reads, for example, "123|A1|D1|x"; null cells become empty text between
			// the separators.
			using (StreamWriter swPlantilla = new StreamWriter(VentanaPlantillas.saveFileDialog1.FileName))
			{
				for (int i = 0; i <= VentanaPlantillas.dgGridViewUnidades.RowCount - 1; i++)
				{
					swPlantilla.WriteLine(VentanaPlantillas.dgGridViewUnidades["UnitID", i].Value + "|" + VentanaPlantillas.dgGridViewUnidades["NoEconomico", i].Value + "|" + VentanaPlantillas.dgGridViewUnidades["Chofer", i].Value + "|" + VentanaPlantillas.dgGridViewUnidades["Adicional", i].Value);
				}
			}
			VentanaPlantillas.lblArchivo.Text = VentanaPlantillas.saveFileDialog1.FileName;
		}

		/// <summary>
		/// Opens a template file written by cmdGuardarPlantilla_Click into the grid.
		/// </summary>
		private void cmdAbrirPlantilla_Click(object sender, EventArgs e)
		{
			if (VentanaPlantillas.openFileDialog1.ShowDialog() != DialogResult.OK)
				return;

			VentanaPlantillas.dgGridViewUnidades.Rows.Clear();
			foreach (string linea in File.ReadAllLines(VentanaPlantillas.openFileDialog1.FileName))
			{
				// Appending "|||" guarantees at least four fields. "123|A1" becomes "123|A1|||",
				// which gives "123", "A1" and then empty driver and additional data.
				string[] campos = (linea + "|||").Split('|');
				// Lines with an empty ID, such as blank lines, are skipped.
				if (campos[0].Trim() == "")
					continue;
				VentanaPlantillas.dgGridViewUnidades.Rows.Add(false, campos[0], campos[1], campos[2], campos[3]);
			}
			VentanaPlantillas.lblArchivo.Text = VentanaPlantillas.openFileDialog1.FileName;
			VentanaPlantillas.cmdGuardarPlantilla.Enabled = true;
			VentanaPlantillas.cmdAgregarUnidades.Enabled = true;
			VentanaPlantillas.cmdActualizarDB.Enabled = true;
		}

		/// <summary>
		/// Applies the selected rows of the template: each unit's driver is stored on the server
		/// (ACH|user|pass|unit|driver|, while the server link is up) and shown in the units grid,
		/// with the progress shown in the template window.
		/// </summary>
		private void cmdActualizarDB_Click(object sender, EventArgs e)
		{
			// The progress bar's maximum is the row count, and it advances on every row, selected
			// or not. The label is refreshed each row because the loop runs on the UI thread
			// without yielding.
			VentanaPlantillas.panelMensajeEspera.Visible = true;
			VentanaPlantillas.progressBar.Minimum = 0;
			VentanaPlantillas.progressBar.Maximum = VentanaPlantillas.dgGridViewUnidades.RowCount;
			VentanaPlantillas.progressBar.Value = 0;

			for (int i = 0; i <= VentanaPlantillas.dgGridViewUnidades.RowCount - 1; i++)
			{
				// Only rows whose Seleccionado value is non-null and parses as true are applied.
				if (VentanaPlantillas.dgGridViewUnidades["Seleccionado", i].Value != null && bool.Parse(VentanaPlantillas.dgGridViewUnidades["Seleccionado", i].Value.ToString()))
				{
					// Example command: "ACH|user|pass|123|D1|". A '|' inside the driver name
					// becomes a space, so the field count stays fixed; the units grid below gets
					// the unchanged text.
					strComando = "ACH|" + Usuario.UserID + "|" + Usuario.Password + "|" + VentanaPlantillas.dgGridViewUnidades["UnitID", i].Value + "|" + (VentanaPlantillas.dgGridViewUnidades["Chofer", i].Value?.ToString() ?? "").Replace("|", " ") + "|";
					if (objWinsock.CtlState == 7)
						objWinsock.SendData(strComando);
					// The units grid is updated for the first matching unit even when the command
					// was not sent.
					for (int j = 0; j <= dgGridViewVehicles.RowCount - 1; j++)
					{
						if (dgGridViewVehicles["Vehicle_ID", j].Value.ToString() == VentanaPlantillas.dgGridViewUnidades["UnitID", i].Value?.ToString())
						{
							dgGridViewVehicles["NombreChofer", j].Value = VentanaPlantillas.dgGridViewUnidades["Chofer", i].Value?.ToString();
							break;
						}
					}
				}
				VentanaPlantillas.progressBar.Value = i + 1;
				VentanaPlantillas.lblProcesados.Text = (i + 1) + " / " + VentanaPlantillas.dgGridViewUnidades.RowCount;
				VentanaPlantillas.lblProcesados.Refresh();
			}

			VentanaPlantillas.panelMensajeEspera.Visible = false;
		}

		/// <summary>
		/// Adds to the template the units of the units grid that it does not list yet.
		/// </summary>
		private void cmdAgregarUnidadesPlantilla_Click(object sender, EventArgs e)
		{
			// For each unit of the units grid, the template is searched linearly by UnitID, and
			// units already listed are skipped.
			for (int j = 0; j <= dgGridViewVehicles.RowCount - 1; j++)
			{
				string unidad = dgGridViewVehicles["Vehicle_ID", j].Value.ToString();
				bool existe = false;
				for (int i = 0; i <= VentanaPlantillas.dgGridViewUnidades.RowCount - 1; i++)
				{
					if (VentanaPlantillas.dgGridViewUnidades["UnitID", i].Value?.ToString() == unidad)
					{
						existe = true;
						break;
					}
				}
				if (existe)
					continue;

				// The ten '|' appended to FVI pad the split, so field 9 can be read when Separador
				// splits on '|' and FVI has fewer fields or is null.
				string[] strVehiculo = ((dgGridViewVehicles["FVI", j].Value?.ToString() ?? "") + "||||||||||").Split(Separador);
				// New rows are added unselected with the ID, economic number, driver and FVI field
				// 9.
				VentanaPlantillas.dgGridViewUnidades.Rows.Add(false, unidad, dgGridViewVehicles["NumeroEconomico", j].Value?.ToString(), dgGridViewVehicles["NombreChofer", j].Value?.ToString(), strVehiculo[9]);
			}
		}

		/// <summary>
		/// Opens the dashboard under MT_Dashboard_URL with a fixed path and four segments, each
		/// passed through Function.EncryptV1Hex: "v1", the user, the password and scs. The window
		/// uses the same 1600 by 900 sizing rule.
		/// </summary>
		private void cmdDashboardCementeras_Click(object sender, EventArgs e)
		{
			frmWebView2 frmWebView2 = new frmWebView2();
			frmWebView2.Text = "Dashboard";
			frmWebView2.url = GlobalClass.MT_Dashboard_URL + "gpsdesktop/viajesactualescementerasv3/" + Function.EncryptV1Hex( "v1") + "/" + Function.EncryptV1Hex( Usuario.UserID) + "/" + Function.EncryptV1Hex( Usuario.Password) + "/" + Function.EncryptV1Hex( Usuario.scs);
			frmWebView2.Size = new System.Drawing.Size(1600, 900);
			frmWebView2.WindowState = FormWindowState.Normal;
			Rectangle workingArea = Screen.FromControl(frmWebView2).WorkingArea;
			if (workingArea.Width < 1600 || workingArea.Height < 900)
			{
				frmWebView2.WindowState = FormWindowState.Maximized;
			}
			else
			{
				frmWebView2.WindowState = FormWindowState.Normal;
			}
			frmWebView2.Show();
		}

		/// <summary>
		/// The dashboard window is created once; creation also sets the live flag, sends an EDU
		/// request and wires three handlers. Every click applies the column visibility again and
		/// brings the window forward, and any exception is swallowed without a message.
		/// </summary>
		private void cmdDashboardViajesServicio_Click(object sender, EventArgs e)
		{
			try
			{
				if (VentanaDashboardCementera == null || VentanaDashboardCementera.IsDisposed)
				{
					GlobalClass.DashboardViajesVivo = true;
					//No importando el estatus del carro, Se le solicita el EDU para refrescar la informacion en el Dashboard de cementeras
					//Enviar el comando EDU - Engine Diagnostics Unit.
					strComando = "EDU|";
					strComando = strComando + Usuario.UserID.Trim() + "|";
					strComando = strComando + Usuario.Password.Trim() + "|";
					// The same date is appended twice, as the from and to fields, both today:
					// two-digit month and day, then the four-digit year, each field closed by '|'.
					strComando = strComando + DateTime.Now.Month.ToString().PadLeft(2, '0') + "/";
					strComando = strComando + DateTime.Now.Day.ToString().PadLeft(2, '0') + "/";
					strComando = strComando + DateTime.Now.Year.ToString() + "|";
					strComando = strComando + DateTime.Now.Month.ToString().PadLeft(2, '0') + "/";
					strComando = strComando + DateTime.Now.Day.ToString().PadLeft(2, '0') + "/";
					strComando = strComando + DateTime.Now.Year.ToString() + "|";

					if (objWinsock.CtlState == 7) //Conectado al Servidor
					{
						objWinsock.SendData(strComando);
						// UltimoEDU is stamped only when the request was actually sent.
						UltimoEDU = DateTime.Now;
					}

					VentanaDashboardCementera = new frmDashboardCementera();
					VentanaDashboardCementera.dgGridViewEstadisticas.DoubleClick += VentanaDashboardCementera_dgGridViewEstadisticas_DoubleClick;
					VentanaDashboardCementera.cmdConsultarHistorial.Click += VentanaDashboardCementera_cmdConsultarHistorial_Click;
					VentanaDashboardCementera.cmdMonitoreoVivo.Click += VentanaDashboardCementera_cmdMonitoreoVivo_Click;
				}

				// Exactly one of the UnitID and NoEconomico columns is shown, depending on whether
				// IDUtilizado is "NumeroEconomico".
				if (GlobalClass.IDUtilizado == "NumeroEconomico")
				{
					VentanaDashboardCementera.dgGridViewEstadisticasUnidades.Columns["UnitID"].Visible = false;
					VentanaDashboardCementera.dgGridViewEstadisticasUnidades.Columns["NoEconomico"].Visible = true;
				}
				else
				{
					VentanaDashboardCementera.dgGridViewEstadisticasUnidades.Columns["UnitID"].Visible = true;
					VentanaDashboardCementera.dgGridViewEstadisticasUnidades.Columns["NoEconomico"].Visible = false;
				}


				VentanaDashboardCementera.Show();
				VentanaDashboardCementera.BringToFront();
			}
			catch
			{
			}
		}

		/// <summary>
		/// Opens the allowed-schedule dialog with the same unit filtering and preselection as
		/// cmdHistorial_Click. GlobalVariable2 is cleared first, and the dialog's result is not
		/// read before it is disposed.
		/// </summary>
		private void cmdHorarioPermitido_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			if (dgGridViewVehicles.SelectedRows.Count == 0)
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
				return;
			}
			int num = 0;
			for (int i = 0; i <= dgGridViewVehicles.RowCount - 1; i++)
			{
				if (dgGridViewVehicles["ExpiroUnidad", i].Value.ToString() == "1")
				{
					num++;
				}
			}
			if (num == 0)
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
				return;
			}
			GlobalClass.GlobalVariable2 = "";
			frmHorario frmHorario = new frmHorario();
			// Unit IDs and economic numbers are filled in parallel, with "" for a null economic
			// number, so both combos share indexes.
			for (int j = 0; j <= dgGridViewVehicles.RowCount - 1; j++)
			{
				if (dgGridViewVehicles["ExpiroUnidad", j].Value.ToString() == "1")
				{
					frmHorario.comUnitID.Items.Add(dgGridViewVehicles["Vehicle_ID", j].Value.ToString());
					if (dgGridViewVehicles["NumeroEconomico", j].Value == null)
					{
						frmHorario.comNoEconomico.Items.Add("");
					}
					else
					{
						frmHorario.comNoEconomico.Items.Add(dgGridViewVehicles["NumeroEconomico", j].Value.ToString());
					}
				}
			}
			if (dgGridViewVehicles.SelectedRows.Count == 0)
			{
				frmHorario.comNoEconomico.SelectedIndex = 0;
				frmHorario.comUnitID.SelectedIndex = 0;
			}
			else if (dgGridViewVehicles["ExpiroUnidad", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
			{
				frmHorario.comNoEconomico.Text = dgGridViewVehicles["NumeroEconomico", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
				frmHorario.comUnitID.Text = dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
			}
			else
			{
				frmHorario.comNoEconomico.SelectedIndex = 0;
				frmHorario.comUnitID.SelectedIndex = 0;
			}
			frmHorario.ShowDialog();
			frmHorario.Dispose();
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
		}

		/// <summary>
		/// Shows a notification for an incoming driver message. The text needs more than five '|'
		/// fields: field 2 names the sender in the title, and field 5 gives the body up to the
		/// first '$'. For "a|b|S|c|d|Hi$x" the title uses "S" and the body is "Hi".
		/// </summary>
		private void NotificarMensajeChofer(string cadena)
		{
			string titulo = SyraRen.NET.Recursos.TextosApp.Get("NOTIF_MENSAJE_CHOFER");
			string cuerpo = SyraRen.NET.Recursos.TextosApp.Get("MENSAJE_CHAT_NUEVO");
			try
			{
				string[] partes = cadena.Split('|');
				if (partes.Length > 5)
				{
					if (partes[2].Trim() != "")
					{
						titulo = SyraRen.NET.Recursos.TextosApp.Format("NOTIF_MENSAJE_CHOFER_DE", partes[2].Trim());
					}
					if (partes[5].Trim() != "")
					{
						cuerpo = partes[5].Split('$')[0].Trim();
					}
				}
			}
			catch (Exception ex)
			{
				SyraRen.NET.Clases.Bitacora.Error(ex, "NotificarMensajeChofer");
			}

			// The notification action brings a visible chat window forward. Otherwise it opens the
			// chat through its button handler, but only when that button is enabled.
			SyraRen.NET.Clases.Notificacion.Mostrar(titulo, cuerpo, SyraRen.NET.Clases.NivelNotificacion.Info, SyraRen.NET.Recursos.TextosApp.Get("NOTIF_ABRIR_CHAT"), () => {
				if (VentanaChat != null && !VentanaChat.IsDisposed && VentanaChat.Visible)
				{
					VentanaChat.BringToFront();
				}
				else if (cmdModuloChat.Enabled)
				{
					cmdModuloChat_Click(null, null);
				}
			});
		}

		/// <summary>
		/// The chat window and its two handlers are created once. The driver lists are rebuilt on
		/// every call from GlobalClass.Choferes, keeping only drivers with an e-mail.
		/// </summary>
		private void cmdModuloChat_Click(object sender, EventArgs e)
		{
			if (VentanaChat == null || VentanaChat.IsDisposed)
			{
				VentanaChat = new frmChat();
				VentanaChat.cmdSendMessageChofer.Click += cmdSendMessageChofer_Click;
				VentanaChat.txtMensajeChofer.KeyPress += txtMensajeChoferVentanaChat_KeyPress;
			}
			VentanaChat.comChoferChat.Items.Clear();
			VentanaChat.comEmailChoferChat.Items.Clear();
			foreach (Chofer chofer in GlobalClass.Choferes)
			{
				if (chofer.EmailChofer != null && chofer.EmailChofer != "")
				{
					VentanaChat.comChoferChat.Items.Add(chofer.Nombre);
					VentanaChat.comEmailChoferChat.Items.Add(chofer.EmailChofer);
				}
			}
			// Both combos take index 0 together, because names and e-mails were added in parallel.
			if (VentanaChat.comChoferChat.Items.Count > 0)
			{
				VentanaChat.comChoferChat.SelectedIndex = 0;
				VentanaChat.comEmailChoferChat.SelectedIndex = 0;
			}
			VentanaChat.Show();
			VentanaChat.BringToFront();
		}

		/// <summary>
		/// Sends the text of the chat window to the chosen driver's e-mail: MCH|user|pass|e-mail|
		/// message| while the server link is up, then logs it and clears the text box.
		/// </summary>
		private void cmdSendMessageChofer_Click(object sender, EventArgs e)
		{
			if (VentanaChat.txtMensajeChofer.Text.Trim() == "" || VentanaChat.comEmailChoferChat.Text.Trim() == "")
				return;

			strComando = "MCH|" + Usuario.UserID + "|" + Usuario.Password + "|" + VentanaChat.comEmailChoferChat.Text.Trim() + "|" + VentanaChat.txtMensajeChofer.Text.Trim().Replace("|", " ") + "|";
			if (objWinsock.CtlState == 7)
			{
				objWinsock.SendData(strComando);
				// The message is logged and the box cleared only after sending. When disconnected,
				// the text stays so it can be sent again.
				EscribeEvento(dgGridViewCommands, Texto.NONE, VentanaChat.comChoferChat.Text + ": " + VentanaChat.txtMensajeChofer.Text.Trim(), Color.Black);
				VentanaChat.txtMensajeChofer.Text = "";
			}
		}

		/// <summary>
		/// Enter in the message box sends the message.
		/// </summary>
		private void txtMensajeChoferVentanaChat_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)Keys.Enter)
			{
				// Marking the key handled keeps the text box from processing the Enter itself.
				e.Handled = true;
				cmdSendMessageChofer_Click(sender, e);
			}
		}

		/// <summary>
		/// Passes the Zona of the first selected zone row to the ModificarRuta map script, and does
		/// nothing when the zone grid is empty.
		/// </summary>
		private void cmdModificarRuta_Click(object sender, EventArgs e)
		{
			if (dgGridViewZonas.RowCount > 0)
			{
				executeScript("ModificarRuta", dgGridViewZonas["Zona", dgGridViewZonas.SelectedRows[0].Index].Value.ToString());
			}
		}

		/// <summary>
		/// Passes the same Zona value to the ObtenerNuevaRuta map script, and does nothing when the
		/// zone grid is empty.
		/// </summary>
		private void cmdGuardarRuta_Click(object sender, EventArgs e)
		{
			if (dgGridViewZonas.RowCount > 0)
			{
				executeScript("ObtenerNuevaRuta", dgGridViewZonas["Zona", dgGridViewZonas.SelectedRows[0].Index].Value.ToString());
			}
		}
	}
}
