/*
 * Handlers on the main window that fill route-history rows with reverse-geocoded addresses, open
 * the delivery-route, geofence-alarm and base-zone dialogs, and send their text commands to the
 * tracking server through objWinsock. Commands are built in the shared strComando field and sent
 * only when objWinsock.CtlState is 7. Most handlers then append a timestamped, localized row to
 * dgGridViewCommands, the event log that cmdVisorEventosHTML_Click exports as an HTML page. The
 * route-assignment and alarm dialogs are kept in the VentanaAsignarRutaReparto and
 * VentanaAdministrarAlarmasGeoCercas fields so the button handlers wired onto them here can read
 * their grids, and live monitoring is stopped before they open and restarted after. The two
 * GraficaTiempos methods restyle charts on VentanaCANbusDashboard for idle, operating, dead and
 * base-idle times.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net.Http;
using System.Net.Http.Json;
using System.Security.Cryptography;
using System.Text.Json;
using System.Windows.Forms;
using SyraRen.NET.Recursos;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json;
using System.Net.NetworkInformation;
using static Microsoft.Web.WebView2.Core.CoreWebView2Environment;
using ZedGraph;
using System.Runtime.InteropServices.ComTypes;
using Point = System.Drawing.Point;
using Rectangle = System.Drawing.Rectangle;
using Size = System.Drawing.Size;

namespace SyraRen.NET
{
	public partial class frmMainMenu : System.Windows.Forms.Form
	{
		/// <summary>
		/// Takes one reverse-geocoding result and writes the address into every detailed history
		/// row whose coordinates match it to three decimals. It then writes the address into the
		/// start and end cells of history segments whose Inicio or Termino row matches. Only rows
		/// with an empty Localizacion are filled, so a repeated result for the same point does not
		/// overwrite earlier text.
		/// </summary>
		public void ResultadoReverseGeocodingSinProgreso(string Latitud, string Longitud, string Ubicacion)
		{
			// Results starting with "Error", the not-found text and blank strings are dropped, and
			// nothing in either grid changes for them.
			if (!Ubicacion.Trim().StartsWith("Error") && Ubicacion.Trim() != "Ubicacion no encontrada" && Ubicacion.Trim() != "")
			{
				
				for (int i = 0; i <= VentanaDetallesHistorial.dgGridViewDetallado.RowCount - 1; ++i)
				{
					if (VentanaDetallesHistorial.dgGridViewDetallado["Localizacion",i].Value == null || VentanaDetallesHistorial.dgGridViewDetallado["Localizacion", i].Value.ToString() == "")
					{
						// Both sides are rounded to 3 decimals before comparing, so 19.43261 and
						// 19.4334 both become 19.433 and match. A Latitude or Longitude cell that
						// is null or not a number throws here, outside the try below.
						if (Math.Round(double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Latitude", i].Value.ToString().Trim()), 3) == Math.Round(double.Parse(Latitud), 3) && 
							Math.Round(double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Longitude", i].Value.ToString().Trim()), 3) == Math.Round(double.Parse(Longitud), 3))
						{
							VentanaDetallesHistorial.dgGridViewDetallado["Localizacion",i].Value = Ubicacion;
							// The address is reshaped into four pipe-separated fields for
							// UbicacionBasicaHistorial. With five comma parts the first two are
							// rejoined as one field, and with four each part is a field. Any other
							// count puts the whole text in the first field followed by three empty
							// ones. For example "A, B, C, D, E" becomes "A,  B| C| D| E", since
							// Split keeps the space after each comma.
							string[] stArrayUbicacionH = Ubicacion.Split(',');
							if(stArrayUbicacionH.Length == 5)
							{
								VentanaDetallesHistorial.dgGridViewDetallado["UbicacionBasicaHistorial", i].Value = stArrayUbicacionH[0] + ", " + stArrayUbicacionH[1] + "|" + stArrayUbicacionH[2] + "|" + stArrayUbicacionH[3] + "|" + stArrayUbicacionH[4];
							}
							else if (stArrayUbicacionH.Length == 4)
							{
								VentanaDetallesHistorial.dgGridViewDetallado["UbicacionBasicaHistorial", i].Value = stArrayUbicacionH[0] + "|" + stArrayUbicacionH[1] + "|" + stArrayUbicacionH[2] + "|" + stArrayUbicacionH[3];
							}
							else
							{
								VentanaDetallesHistorial.dgGridViewDetallado["UbicacionBasicaHistorial", i].Value = Ubicacion + "|||";
							}

							// Any exception in the segment loop ends the loop for this row and is
							// ignored, so later segments are not updated for this match. An Inicio
							// or Termino value that is not an integer, or is out of range for the
							// detailed grid, is one such case.
							try
							{
								// Inicio and Termino hold row indexes into dgGridViewDetallado,
								// and the whole segment list is scanned again for every matching
								// detailed row.
								for (int j = 0; j <= VentanaDetallesHistorial.dgGridViewHistorial.RowCount - 1; ++j)
								{
									string StMensajeErrorInicioHistorialEventos = "J=" + j.ToString() + ", Value Inicio=" + VentanaDetallesHistorial.dgGridViewHistorial["Inicio", j].Value.ToString() +
										", Value Final=" + VentanaDetallesHistorial.dgGridViewHistorial["Termino", j].Value.ToString() + ", dgGridViewHistorial=" + VentanaDetallesHistorial.dgGridViewHistorial.RowCount.ToString() +
										", dgGridViewDetallado=" + VentanaDetallesHistorial.dgGridViewDetallado.RowCount.ToString();
									// The segment's start address is set when the detailed row at
									// its Inicio index has the same rounded coordinates as the
									// result.
									if (Math.Round(double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Latitude", int.Parse(VentanaDetallesHistorial.dgGridViewHistorial["Inicio", j].Value.ToString())].Value.ToString().Trim()), 3) == Math.Round(double.Parse(Latitud), 3) && Math.Round(double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Longitude",int.Parse(VentanaDetallesHistorial.dgGridViewHistorial["Inicio", j].Value.ToString())].Value.ToString().Trim()), 3) == Math.Round(double.Parse(Longitud), 3))
									{
											VentanaDetallesHistorial.dgGridViewHistorial["UbicacionInicio", j].Value = Ubicacion;
									}
									// A Termino equal to the detailed grid's RowCount is one past
									// the last row. It is stored back as RowCount - 1 so the
									// lookup below indexes the last row: with 40 detailed rows a
									// Termino of 40 becomes 39, and the change stays in the grid.
									if (int.Parse(VentanaDetallesHistorial.dgGridViewHistorial["Termino", j].Value.ToString()) == VentanaDetallesHistorial.dgGridViewDetallado.RowCount)
									{
										VentanaDetallesHistorial.dgGridViewHistorial["Termino", j].Value = (int.Parse(VentanaDetallesHistorial.dgGridViewHistorial["Termino", j].Value.ToString()) - 1);
									}
									if (Math.Round(double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Latitude",int.Parse(VentanaDetallesHistorial.dgGridViewHistorial["Termino",j].Value.ToString())].Value.ToString().Trim()), 3) == Math.Round(double.Parse(Latitud), 3) && Math.Round(double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Longitude",int.Parse(VentanaDetallesHistorial.dgGridViewHistorial["Termino", j].Value.ToString())].Value.ToString().Trim()), 3) == Math.Round(double.Parse(Longitud), 3))
									{
										VentanaDetallesHistorial.dgGridViewHistorial["UbicacionFinal", j].Value = Ubicacion;
									}

								}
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
		/// Any click on a detailed-history cell stops timerAnimation.
		/// </summary>
		private void dgGridViewDetallado_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			timerAnimation.Stop();
		}

		/// <summary>
		/// Opens the delivery-route dialog modally with one geofence row per zone whose TipoZona is
		/// not "ROU", each carrying the zone name and a single reference point.
		/// </summary>
		private void mnuAdministrarRutasReparto_Click(object sender, EventArgs e)
		{
			frmAdministrarRutasReparto VentanaAdministrarRutasReparto = new frmAdministrarRutasReparto();
			VentanaAdministrarRutasReparto.lblTipoRuta.Text = "Reparto";
			for(int i = 0; i <= dgGridViewZonas.RowCount - 1; ++i)
			{
				if(dgGridViewZonas["TipoZona",i].Value.ToString() != "ROU")
				{
					VentanaAdministrarRutasReparto.dgGridViewGeoCercas.Rows.Add();
					VentanaAdministrarRutasReparto.dgGridViewGeoCercas["GeoCerca",VentanaAdministrarRutasReparto.dgGridViewGeoCercas.RowCount - 1].Value = dgGridViewZonas["Zona", i].Value.ToString();
					double XLat = 0;
					double XLon = 0;
					// For ZonaShape "00" the point is the midpoint of the two stored corners.
					// Longitude halves the gap between absolute values and steps away from the
					// first value by that half: Longitud1 -99.10 and Longitud2 -99.20 give a gap
					// of 0.10, half 0.05, and -99.10 - 0.05 = -99.15. Latitude adds half the gap
					// to the smaller value, so 19.40 and 19.50 give 19.45.
					if (dgGridViewZonas["ZonaShape", i].Value.ToString() == "00")
					{
						if (Math.Abs(double.Parse(dgGridViewZonas["Longitud1", i].Value.ToString())) < Math.Abs(double.Parse(dgGridViewZonas["Longitud2", i].Value.ToString())))
						{
							XLon = Math.Abs(double.Parse(dgGridViewZonas["Longitud2", i].Value.ToString())) - Math.Abs(double.Parse(dgGridViewZonas["Longitud1", i].Value.ToString()));
							XLon = XLon / 2;
							XLon = double.Parse(dgGridViewZonas["Longitud1", i].Value.ToString()) - XLon;
						}
						else
						{
							XLon = Math.Abs(double.Parse(dgGridViewZonas["Longitud1", i].Value.ToString())) - Math.Abs(double.Parse(dgGridViewZonas["Longitud2", i].Value.ToString()));
							XLon = XLon / 2;
							XLon = double.Parse(dgGridViewZonas["Longitud2", i].Value.ToString()) - XLon;
						}
						if (double.Parse(dgGridViewZonas["Latitud1", i].Value.ToString()) < double.Parse(dgGridViewZonas["Latitud2", i].Value.ToString()))
						{
							XLat = double.Parse(dgGridViewZonas["Latitud2", i].Value.ToString()) - double.Parse(dgGridViewZonas["Latitud1", i].Value.ToString());
							XLat = XLat / 2;
							XLat = double.Parse(dgGridViewZonas["Latitud1", i].Value.ToString()) + XLat;
						}
						else
						{
							XLat = double.Parse(dgGridViewZonas["Latitud1", i].Value.ToString()) - double.Parse(dgGridViewZonas["Latitud2", i].Value.ToString());
							XLat = XLat / 2;
							XLat = double.Parse(dgGridViewZonas["Latitud2", i].Value.ToString()) + XLat;
						}
					}
					// Zones of any other shape leave both values at 0, and a computed 0 also lands
					// here. Either way the first stored corner is used as the point.
					if (XLat == 0 || XLon == 0)
					{
						VentanaAdministrarRutasReparto.dgGridViewGeoCercas["LatGeoCerca", VentanaAdministrarRutasReparto.dgGridViewGeoCercas.RowCount - 1].Value = dgGridViewZonas["Latitud1", i].Value.ToString().Trim();
						VentanaAdministrarRutasReparto.dgGridViewGeoCercas["LonGeoCerca", VentanaAdministrarRutasReparto.dgGridViewGeoCercas.RowCount - 1].Value = dgGridViewZonas["Longitud1", i].Value.ToString().Trim();
					}
					else
					{
						VentanaAdministrarRutasReparto.dgGridViewGeoCercas["LatGeoCerca", VentanaAdministrarRutasReparto.dgGridViewGeoCercas.RowCount - 1].Value = XLat.ToString();
						VentanaAdministrarRutasReparto.dgGridViewGeoCercas["LonGeoCerca", VentanaAdministrarRutasReparto.dgGridViewGeoCercas.RowCount - 1].Value = XLon.ToString();
					}
				}
			}
			// ShowDialog blocks until the dialog closes, and nothing is sent to the server from
			// this handler.
			VentanaAdministrarRutasReparto.ShowDialog();
		}

		/// <summary>
		/// Pauses live monitoring and lists in the assignment dialog every vehicle whose
		/// ExpiroUnidad is "1". It then requests the route list from the server and shows the
		/// dialog modally before restarting monitoring.
		/// </summary>
		private void mnuAsignarRutasReparto_Click(object sender, EventArgs e)
        {
			DetenerMonitoreoVivo();
			// Stored in a field rather than a local, because the four button handlers wired below
			// read this instance's grids.
			VentanaAsignarRutaReparto = new frmAsignarRutaReparto();
			for (int i = 0; i <= dgGridViewVehicles.RowCount - 1; ++i)
			{
				if (dgGridViewVehicles["ExpiroUnidad", i].Value.ToString() == "1")
				{
					VentanaAsignarRutaReparto.dgGridViewUnidades.Rows.Add();
					VentanaAsignarRutaReparto.dgGridViewUnidades["UnitID", VentanaAsignarRutaReparto.dgGridViewUnidades.RowCount - 1].Value = dgGridViewVehicles["Vehicle_ID", i].Value.ToString();
					VentanaAsignarRutaReparto.dgGridViewUnidades["NoEconomico", VentanaAsignarRutaReparto.dgGridViewUnidades.RowCount - 1].Value = Convert.ToString(dgGridViewVehicles["NumeroEconomico", i].Value);
				}
			}
			// With no listed vehicles a message is shown, monitoring is restarted and the handler
			// returns before the dialog opens.
			if (VentanaAsignarRutaReparto.dgGridViewUnidades.RowCount == 0)
			{
				Mensajes.Mostrar("SIN_UNIDADES_DISPONIBLES", MessageBoxIcon.Hand);
				IniciarMonitoreoVivo();
				return;
			}
			
			VentanaAsignarRutaReparto.cmdCargarRutasReparto.Click += new System.EventHandler(cmdCargarRutasReparto_Click);
			VentanaAsignarRutaReparto.cmdGuardarRutaRepartoUnidad.Click += new System.EventHandler(cmdGuardarRutaRepartoUnidad_Click);
			VentanaAsignarRutaReparto.cmdCargarRutasAsignadas.Click += new System.EventHandler(cmdCargarRutasAsignadas_Click);
			VentanaAsignarRutaReparto.cmdEliminarAsignacionRutaReparto.Click += new System.EventHandler(cmdEliminarAsignacionRutaReparto_Click);

			VentanaAsignarRutaReparto.dgGridViewRutasReparto.Rows.Clear();
			// The RRR request is three letters followed by UserID and Password, each right-aligned
			// with spaces to 10 characters, so "abc" becomes seven spaces then "abc". PadLeft does
			// not shorten longer values, so a longer value widens its field.
			strComando = "RRR";
			strComando += Usuario.UserID.PadLeft(10, ' ');
			strComando += Usuario.Password.PadLeft(10, ' ');
			// The command goes out only when CtlState is 7. In any other state it is not sent,
			// though the log row below is still added.
			if (objWinsock.CtlState == 7)
			{
				objWinsock.SendData(strComando);
			}
			// Logs the request in the event log with the current time and scrolls so the new row
			// is visible. Exceptions from the scroll are ignored.
			dgGridViewCommands.Rows.Add();
			dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = (DateTime.Now).ToLongTimeString();
			dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = TextosApp.Get("CMD_DOWNLOADING_DELIVERY_ROUTES");
			try
			{
				dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
			}
			catch
			{
				
			}
			VentanaAsignarRutaReparto.ShowDialog();
			IniciarMonitoreoVivo();
		}

		/// <summary>
		/// Deletes the selected assignment only when the grid has rows, one is selected and the
		/// user confirms. It sends RUE with the row's IdRegistro and removes the row locally
		/// once the command is sent.
		/// </summary>
		private void cmdEliminarAsignacionRutaReparto_Click(object sender, EventArgs e)
		{
			if (VentanaAsignarRutaReparto.dgGridViewRutas.RowCount > 0
				&& VentanaAsignarRutaReparto.dgGridViewRutas.SelectedRows.Count > 0
				&& Mensajes.ConfirmarConTitulo("CONFIRMAR_ELIMINAR_REGISTRO", "TITULO_ADVERTENCIA"))
			{
				/*
				 * RUE|0206|
				 */
				strComando = "RUE|";
				// The selected row's IdRegistro is framed by pipes, giving the RUE|0206| form
				// shown above.
				strComando += VentanaAsignarRutaReparto.dgGridViewRutas["IdRegistro", (VentanaAsignarRutaReparto.dgGridViewRutas.SelectedRows[0].Index)].Value.ToString() + "|";
				if (objWinsock.CtlState == 7)
				{
					objWinsock.SendData(strComando);
					VentanaAsignarRutaReparto.dgGridViewRutas.Rows.RemoveAt(VentanaAsignarRutaReparto.dgGridViewRutas.SelectedRows[0].Index);
				}
			}
			
		}

		/// <summary>
		/// Clears the assigned-routes grid and requests assignments for the first selected unit
		/// with RRU|UnitID. The unit ID is trimmed and no trailing pipe is added.
		/// </summary>
		private void cmdCargarRutasAsignadas_Click(object sender, EventArgs e)
		{
			VentanaAsignarRutaReparto.dgGridViewRutas.Rows.Clear();
			if (VentanaAsignarRutaReparto.dgGridViewUnidades.SelectedRows.Count == 0)
			{
				return;
			}
			strComando = "RRU|";
			strComando += VentanaAsignarRutaReparto.dgGridViewUnidades["UnitID", VentanaAsignarRutaReparto.dgGridViewUnidades.SelectedRows[0].Index].Value.ToString().Trim();
			if (objWinsock.CtlState == 7)
			{
				objWinsock.SendData(strComando);
			}
		}
		/// <summary>
		/// Returns the 1-based position of the first LlavesDiasSemana key that TextosApp.EsTexto
		/// matches against nombreDia, so a match on the first key gives "1". When none matches,
		/// siNoExiste is returned unchanged.
		/// </summary>
		private static string NumeroDiaProtocolo(string nombreDia, string siNoExiste)
		{
			for (int i = 0; i < LlavesDiasSemana.Length; i++)
			{
				if (TextosApp.EsTexto(nombreDia, LlavesDiasSemana[i]))
				{
					return (i + 1).ToString();
				}
			}
			return siNoExiste;
		}

		/// <summary>
		/// Day-of-week name of a date in the active language (the LlavesDiasSemana keys), used to
		/// caption the history buttons of past days.
		/// </summary>
		private static string GetDateName(DateTime fecha)
		{
			return TextosApp.Get(LlavesDiasSemana[(int)fecha.DayOfWeek]);
		}

		/// <summary>
		/// Sends a CRU command assigning the selected delivery route to the selected unit on one
		/// weekday, or logs a prompt asking for the missing information.
		/// </summary>
		private void cmdGuardarRutaRepartoUnidad_Click(object sender, EventArgs e)
		{
			string CBDiaN = "";
			CBDiaN = VentanaAsignarRutaReparto.comDia.Text;
            // English day names are turned into the Spanish names the command carries. Any other
            // text, including names already in Spanish, passes through as typed.
            switch (VentanaAsignarRutaReparto.comDia.Text)
            {
				case "Sunday":
					CBDiaN = "Domingo";
					break;
				case "Monday":
					CBDiaN = "Lunes";
					break;
				case "Tuesday":
					CBDiaN = "Martes";
					break;
				case "Wednesday":
					CBDiaN = "Miercoles";
					break;
				case "Thursday":
					CBDiaN = "Jueves";
					break;
				case "Friday":
					CBDiaN = "Viernes";
					break;
				case "Saturday":
					CBDiaN = "Sabado";
					break;
            }

			// Requires a day, a selected route and a selected unit. The unit read is the
			// first selected one.
			if (CBDiaN != "" && VentanaAsignarRutaReparto.dgGridViewRutasReparto.SelectedRows.Count != 0 && VentanaAsignarRutaReparto.dgGridViewUnidades.SelectedRows.Count != 0)
			{
				// Built as CRU|IdRuta|UnitID|Day| with a trailing pipe, so route 12, unit 3456 and
				// Monday give CRU|12|3456|Lunes|.
				strComando = "CRU|";
				strComando += VentanaAsignarRutaReparto.dgGridViewRutasReparto["IdRuta", VentanaAsignarRutaReparto.dgGridViewRutasReparto.SelectedRows[0].Index].Value.ToString() + "|";
				strComando += VentanaAsignarRutaReparto.dgGridViewUnidades["UnitID", VentanaAsignarRutaReparto.dgGridViewUnidades.SelectedRows[0].Index].Value.ToString() + "|";
				strComando += CBDiaN + "|";
				if (objWinsock.CtlState == 7)
				{
					objWinsock.SendData(strComando);
				}

				dgGridViewCommands.Rows.Add();
				dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = (DateTime.Now).ToLongTimeString();
				dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = TextosApp.Get("CMD_ASSIGNING_DELIVERY_ROUTE_TO_UNIT");
				dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
				try
				{
					dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
				}
				catch
				{
					
				}
				
			}
			else
			{
				// Missing input only adds a log row, and nothing is sent.
				dgGridViewCommands.Rows.Add();
				dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = (DateTime.Now).ToLongTimeString();
				dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = TextosApp.Get("CMD_PROVIDES_ALL_NECESSARY_INFORMATION");
				dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
				try
				{
					dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
				}
				catch
				{ 
					
				}
				
			}
		}

		/// <summary>
		/// Reloads the route list with the same RRR request sent when the dialog opens, plus a
		/// third 10-character field with "Reparto" right-aligned. That field is three spaces then
		/// the word, for 33 characters in all when user and password fit their fields.
		/// </summary>
		private void cmdCargarRutasReparto_Click(object sender, EventArgs e)
		{
			VentanaAsignarRutaReparto.dgGridViewRutasReparto.Rows.Clear();
			strComando = "RRR";
			strComando += Usuario.UserID.PadLeft(10, ' ');
			strComando += Usuario.Password.PadLeft(10, ' ');
			strComando += "Reparto".PadLeft(10, ' ');
			if (objWinsock.CtlState == 7)
			{
				objWinsock.SendData(strComando);
			}
			dgGridViewCommands.Rows.Add();
			dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = (DateTime.Now).ToLongTimeString();
			dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = TextosApp.Get("CMD_DOWNLOADING_DELIVERY_ROUTES");
			dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
			try
			{
				dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
			}
			catch
			{
				
			}
			
		}

		/// <summary>
		/// Pauses live monitoring while the geofence-alarm dialog is open. Its add button reuses
		/// mnuAlarmasGeoCercas_Click and its delete button calls cmdEliminarAlarmaGeoCerca_Click.
		/// </summary>
		private void mnuAdministrarAlarmasGeoCercas_Click(object sender, System.EventArgs e)
        {
			DetenerMonitoreoVivo();
			VentanaAdministrarAlarmasGeoCercas = new frmAdministrarAlarmasGeoCercas();
			VentanaAdministrarAlarmasGeoCercas.cmdEliminarAlarmaGeoCerca.Click += new System.EventHandler(cmdEliminarAlarmaGeoCerca_Click);
			VentanaAdministrarAlarmasGeoCercas.cmdAgregarAlarmaGeoCerca.Click += new System.EventHandler(mnuAlarmasGeoCercas_Click);
			// The closing handler restarts monitoring as the dialog closes, and the call after
			// ShowDialog runs again once it returns.
			VentanaAdministrarAlarmasGeoCercas.FormClosing += new System.Windows.Forms.FormClosingEventHandler(VentanaAdministrarAlarmasGeoCercas_FormClosing);
			VentanaAdministrarAlarmasGeoCercas.ShowDialog();
			IniciarMonitoreoVivo();
		}

        private void VentanaAdministrarAlarmasGeoCercas_FormClosing(object sender, FormClosingEventArgs e)
        {
			IniciarMonitoreoVivo();
		}

        /// <summary>
        /// Opens the base-zone dialog for the first selected vehicle, listing only zones whose
        /// TipoZona is "BAS". When there are none, it logs an orange-red message instead of
        /// opening.
        /// </summary>
        private void mnuAsignarZonaBase_Click(object sender, System.EventArgs e)
        {
			frmZonaBase frmtempZona = new frmZonaBase();
			// The dialog's OK button runs cmdAsignarZonaBase_Click, which reads the two
			// GlobalClass values.
			frmtempZona.cmdOK.Click += new System.EventHandler(cmdAsignarZonaBase_Click);
			frmtempZona.lblUnitID.Text = dgGridViewVehicles["Vehicle_ID", (dgGridViewVehicles.SelectedRows[0].Index)].Value.ToString().Trim();
			for (int i = 0; i <= dgGridViewZonas.RowCount - 1; ++i)
			{
				if(dgGridViewZonas["TipoZona",i].Value.ToString() == "BAS")
                {
					frmtempZona.dgGridViewZonas.Rows.Add();
					frmtempZona.dgGridViewZonas["ZonaBase", frmtempZona.dgGridViewZonas.Rows.Count - 1].Value = dgGridViewZonas["Zona", i].Value.ToString();
				}
			}
			if(frmtempZona.dgGridViewZonas.RowCount > 0)
			{
				// Both shared values are cleared before the dialog opens so an earlier selection
				// is not reused by cmdAsignarZonaBase_Click.
				GlobalClass.GlobalVariable1 = "";
				GlobalClass.GlobalVariable2 = "";
				frmtempZona.ShowDialog();
			}
			else
			{
				dgGridViewCommands.Rows.Add();
				dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = (DateTime.Now).ToLongTimeString();
				dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = TextosApp.Get("CMD_UNABLE_TO_FIND_ANY_BASE_ZONE");
				dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Style.ForeColor = System.Drawing.Color.OrangeRed;
				try
				{
					dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Sends GlobalVariable1 as the complete command text and, only when it was sent, copies
		/// GlobalVariable2 into the selected vehicle's Base cell. When CtlState is not 7 neither
		/// step happens.
		/// </summary>
		private void cmdAsignarZonaBase_Click(object sender, System.EventArgs e)
		{
			// Still empty when the dialog's Assign found no selected zone row.
			if (GlobalClass.GlobalVariable1 == "") return;
			string comandoDALT = GlobalClass.GlobalVariable1;
			strComando = comandoDALT;
			if (objWinsock.CtlState == 7)
			{
				objWinsock.SendData(strComando);
				dgGridViewVehicles["Base", dgGridViewVehicles.SelectedRows[0].Index].Value = GlobalClass.GlobalVariable2;
			}
		}

		/// <summary>
		/// Builds AZB|VehicleID||UserID|Password, where the extra pipe leaves an empty field after
		/// the ID. Vehicle 123 with user u and password p gives AZB|123||u|p, and values are
		/// trimmed rather than padded.
		/// </summary>
		private void mnuRemoverDeZonaBase_Click(object sender, System.EventArgs e)
		{
			strComando = "AZB";

			strComando = strComando + "|" + dgGridViewVehicles["Vehicle_ID", (dgGridViewVehicles.SelectedRows[0].Index)].Value.ToString().Trim();
			strComando += "|";
			strComando = strComando + "|" + Usuario.UserID.Trim();
			strComando = strComando + "|" + Usuario.Password.Trim();
			if (objWinsock.CtlState == 7)
			{
				objWinsock.SendData(strComando);


				// The Base cell is cleared only when the command was sent.
				dgGridViewVehicles["Base", dgGridViewVehicles.SelectedRows[0].Index].Value = "";

			}
		}

		/// <summary>
		/// Empties the event log, so the next HTML export lists no rows.
		/// </summary>
		private void cmdLipiarVisorEventos_Click(object sender, System.EventArgs e)
		{
			dgGridViewCommands.Rows.Clear();
		}

		/// <summary>
		/// Adds one line to an event log grid (the Time_ and Command_ columns): the text of the
		/// Texto key, when one is given, followed by the message, in the given colour. The grid is
		/// scrolled to the new line; a failure to scroll is ignored.
		/// </summary>
		public static void EscribeEvento(DataGridView grid, Texto texto, string mensaje, Color color)
		{
			string linea = texto == Texto.NONE ? mensaje : TextosApp.Get(texto.ToString()) + " " + mensaje;

			grid.Rows.Add();
			grid["Time_", grid.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
			grid["Command_", grid.RowCount - 1].Value = linea;
			grid["Command_", grid.RowCount - 1].Style.ForeColor = color;
			try
			{
				grid.FirstDisplayedScrollingRowIndex = grid.Rows.Count - 1;
			}
			catch
			{
			}
		}

		private void cmdConfigurarVisorEventos_Click(object sender, System.EventArgs e)
		{
			frmConfigurarVisorEventos frmtempVisorEventos = new frmConfigurarVisorEventos();
			frmtempVisorEventos.ShowDialog();
		}

		/// <summary>
		/// Exports the event log to EventViewer.html in the executable's folder, replacing any
		/// earlier export, then opens it with the shell's default handler for .html files.
		/// </summary>
		private void cmdVisorEventosHTML_Click(object sender, System.EventArgs e)
        {
			// Any failure while writing or opening the page is ignored, and nothing is shown to
			// the user.
			try
			{
				using StreamWriter streamW = new StreamWriter(System.IO.Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + "\\EventViewer.html");
				streamW.WriteLine("<!DOCTYPE html PUBLIC '-//W3C//DTD XHTML 1.0 Transitional//EN' 'http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd'>");
				streamW.WriteLine("<html xmlns='http://www.w3.org/1999/xhtml'>");
				streamW.WriteLine("<head>");
				streamW.WriteLine("<title>" + TextosApp.Get("RPT_EVENT_VIEWER") + "</title>");
				streamW.WriteLine("<style type='text/css'>");
				streamW.WriteLine("<!--");
				streamW.WriteLine("body,td,th {");
				streamW.WriteLine("font-family: Arial, Helvetica, sans-serif;");
				streamW.WriteLine("font-size: 8pt;}");
				streamW.WriteLine("-->");
				streamW.WriteLine("</style>");
				streamW.WriteLine("</head>");
				streamW.WriteLine("<body>");
				streamW.WriteLine("<table width='483' border='0'>");
				streamW.WriteLine("<tr>");
				streamW.WriteLine("<td width='94%'>");
				// Usuario.RutaLogo is written into the img src as it stands.
				streamW.WriteLine("<img src='" + Usuario.RutaLogo + "'></td>");
				streamW.WriteLine("<td width='6%'>&nbsp;</td>");
				streamW.WriteLine("</tr>");
				streamW.WriteLine("</table>");
				streamW.WriteLine("<HR>");
				streamW.WriteLine("<H3>" + TextosApp.Get("RPT_EVENT_VIEWER") + "</H3>");
				streamW.WriteLine("<table border='0' bordercolor='#FFFFFF'>");
				streamW.WriteLine("<TR>");
				streamW.WriteLine("<TD Width='80'><b>Hora</b></TD>");
				streamW.WriteLine("<TD><b>Evento</b></TD>");
				streamW.WriteLine("</TR>");
				// Writes one table row per log entry, in grid order, with each cell written as its
				// ToString text.
				for (int i = 0; i <= this.dgGridViewCommands.RowCount - 1; ++i)
				{
					streamW.WriteLine("<TR>");
					streamW.WriteLine("<TD Width='80'>" + this.dgGridViewCommands["Time_", i].Value.ToString() + "</TD>");
					streamW.WriteLine("<TD>" + this.dgGridViewCommands["Command_", i].Value.ToString() + "</TD>");
					streamW.WriteLine("</TR>");
				}
				streamW.WriteLine("</table>");
				streamW.WriteLine("<hr>");
				// The footer gives the row count through the localized RPT_TOTAL_RECORDS_FOUND
				// format, followed by the export's date and time.
				streamW.WriteLine(TextosApp.Format("RPT_TOTAL_RECORDS_FOUND", new object[] { this.dgGridViewCommands.RowCount.ToString() }));
				streamW.WriteLine("<br><br>" + DateTime.Now.ToShortDateString() + "    " + DateTime.Now.ToShortTimeString());
				streamW.WriteLine("</body>");
				streamW.WriteLine("</html>");
				streamW.Close();
				System.Diagnostics.Process.Start(System.IO.Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + "\\EventViewer.html");
			}
			catch
			{ 
				
			}
		}

		/// <summary>
		/// Restyles objGraficaTiempos on VentanaCANbusDashboard with a dark grey background, white
		/// axes and hidden titles and legend, and draws the four times again as bars (idle, base
		/// idle, operating, dead), each input a one-element array in ValoresY through ValoresY4.
		/// It keeps the pane in myPane. AxisChange then recalculates the scales and Refresh redraws.
		/// </summary>
		private void GraficaTiempos(double Ralenti, double Operacion, double Muerto, double RalentiBase)
        {

			ZedGraph.Margin MarginV = new ZedGraph.Margin();
			MarginV.All = 0;
			VentanaCANbusDashboard.objGraficaTiempos.GraphPane.Chart.Fill.Brush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(64,64,64));
			VentanaCANbusDashboard.objGraficaTiempos.GraphPane.Chart.Border = new ZedGraph.Border(false, System.Drawing.Color.Red, 0.0F);
			VentanaCANbusDashboard.objGraficaTiempos.GraphPane.Chart.Border.Color = System.Drawing.Color.White;
			VentanaCANbusDashboard.objGraficaTiempos.GraphPane.Margin = MarginV;
			VentanaCANbusDashboard.objGraficaTiempos.GraphPane.Fill.Color = System.Drawing.Color.FromArgb(64,64,64);
			VentanaCANbusDashboard.objGraficaTiempos.GraphPane.Border = new ZedGraph.Border(false, System.Drawing.Color.Red, 0.0F);
			VentanaCANbusDashboard.objGraficaTiempos.GraphPane.CurveList.Clear();
			myPane = VentanaCANbusDashboard.objGraficaTiempos.GraphPane;
			myPane.Title.Text = "";
			myPane.XAxis.Title.IsVisible = false;
			myPane.YAxis.Title.IsVisible = false;
			ValoresY = new double[] { Ralenti };
			ValoresY2 = new double[] { Operacion };
			ValoresY3 = new double[] { Muerto };
			ValoresY4 = new double[] { RalentiBase };
			myPane.AddBar("Ralenti", null, ValoresY, System.Drawing.Color.OrangeRed);
			myPane.AddBar("RalentiBase", null, ValoresY4, System.Drawing.Color.Red);
			myPane.AddBar("Operacion", null, ValoresY2, System.Drawing.Color.Green);
			myPane.AddBar("Muerto", null, ValoresY3, System.Drawing.Color.Gray);
			myPane.Legend.IsVisible = false;
			myPane.Legend.Border = new ZedGraph.Border(false, System.Drawing.Color.White, 0.0F);
			myPane.Legend.FontSpec.Size = 28F;
			myPane.YAxis.Scale.FontSpec.Size = 25F;
			myPane.YAxis.Scale.FontSpec.FontColor = System.Drawing.Color.White;
			myPane.YAxis.Color = System.Drawing.Color.White;
			myPane.YAxis.MajorTic.Color = System.Drawing.Color.White;
			myPane.YAxis.MinorTic.Color = System.Drawing.Color.White;
			myPane.XAxis.Scale.FontSpec.Size = 25F;
			myPane.XAxis.Type = ZedGraph.AxisType.Text;
			myPane.XAxis.Scale.FontSpec.FontColor = System.Drawing.Color.White;
			myPane.XAxis.Color = System.Drawing.Color.White;
			myPane.XAxis.MajorTic.Color = System.Drawing.Color.White;
			myPane.XAxis.MinorTic.Color = System.Drawing.Color.White;
			VentanaCANbusDashboard.objGraficaTiempos.AxisChange();
			VentanaCANbusDashboard.objGraficaTiempos.Refresh();
		}

		/// <summary>
		/// Draws the four times as a pie chart on objGraficaTiempos2, with each slice labelled by
		/// its percentage of the total. With Ralenti 10, RalentiBase 5, Operacion 30 and Muerto 5
		/// the total is 50, and the labels read 20%, 10%, 60% and 10%.
		/// </summary>
		private void GraficaTiempos2(double Ralenti, double Operacion, double Muerto, double RalentiBase)
        {
			// Clearing first keeps repeated calls from stacking new slices on top of old ones.
			VentanaCANbusDashboard.objGraficaTiempos2.GraphPane.CurveList.Clear();

			ZedGraph.Margin MarginV = new ZedGraph.Margin();
			MarginV.All = 0;
			VentanaCANbusDashboard.objGraficaTiempos2.GraphPane.Chart.Fill.Brush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(64, 64, 64));
			VentanaCANbusDashboard.objGraficaTiempos2.GraphPane.Chart.Border = new ZedGraph.Border(false, System.Drawing.Color.Red, 0.0F);
			VentanaCANbusDashboard.objGraficaTiempos2.GraphPane.Margin = MarginV;
			VentanaCANbusDashboard.objGraficaTiempos2.GraphPane.Fill.Color = System.Drawing.Color.FromArgb(64, 64, 64);
			VentanaCANbusDashboard.objGraficaTiempos2.GraphPane.Border = new ZedGraph.Border(false, System.Drawing.Color.Red, 0.0F);
			GraphPane myPane2 = VentanaCANbusDashboard.objGraficaTiempos2.GraphPane;
			myPane2.Title.Text = "";
			myPane2.XAxis.Title.IsVisible = false;
			myPane2.YAxis.Title.IsVisible = false;
			PieItem pieR = myPane2.AddPieSlice(Ralenti, Color.OrangeRed, Color.WhiteSmoke, 1.0f, 0, "Ralenti");
			PieItem pieRb = myPane2.AddPieSlice(RalentiBase, Color.Red, Color.WhiteSmoke, 1.0f, 0, "RalentiBase");
			// Operacion and Muerto are pulled out from the centre by a 0.02 displacement, while
			// the two idle slices are not.
			PieItem pieO = myPane2.AddPieSlice(Operacion, Color.Green, Color.WhiteSmoke, 1.0f, 0.02f, "Operacion");
			PieItem pieM = myPane2.AddPieSlice(Muerto, Color.Gray, Color.WhiteSmoke, 1.0f, 0.02f, "Muerto");

			pieR.LabelType = PieLabelType.Percent;
			pieO.LabelType = PieLabelType.Percent;
			pieM.LabelType = PieLabelType.Percent;
			pieRb.LabelType = PieLabelType.Percent;
			pieR.LabelDetail.FontSpec.Size = 28F;
			pieO.LabelDetail.FontSpec.Size = 28F;
			pieM.LabelDetail.FontSpec.Size = 28F;
			pieRb.LabelDetail.FontSpec.Size = 28F;
			myPane2.Legend.Border = new ZedGraph.Border(false, System.Drawing.Color.White, 0.0F);
			myPane2.Legend.Fill.Color = System.Drawing.Color.FromArgb(64,64,64);
			myPane2.Legend.IsVisible = false;
			myPane2.Legend.FontSpec.Size = 28F;
			myPane2.YAxis.Scale.FontSpec.Size = 25F;
			myPane2.XAxis.Scale.FontSpec.Size = 25F;
			myPane2.XAxis.Type = ZedGraph.AxisType.Text;
			VentanaCANbusDashboard.objGraficaTiempos2.AxisChange();
			VentanaCANbusDashboard.objGraficaTiempos2.Refresh();
		}

	}
}
