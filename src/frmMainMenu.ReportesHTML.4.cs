/*
 * Handles the history report button, closing and reshaping new zones drawn on the map, ROU zone
 * visibility, the RDO polling timer and reverse geocoding of the selected vehicle. The history
 * button chooses a report through GlobalClass.GlobalVariable2, which is set from the button
 * caption and read again after the export dialog closes. Grouped and basic reports are written and
 * opened at once, while the detailed choice shows the wait panel and starts two background
 * threads. The grouped report copies the summary labels and segment grid of
 * VentanaDetallesHistorial, so it shows whatever those last held. Zone drawing keeps
 * dgGridViewNuevaZona, the map's executeScript calls and the ShapeZona, ZonaPoligonoCerrada and
 * CrearZonaPoligonal fields in step. The timer and the geocoding code send RDO and RGI commands
 * over objWinsock only while its CtlState is 7.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using System.Net;
using System.Net.Http.Json;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Diagnostics;
using ZedGraph;
using MSWinsockLib;
using TimeSpan = System.TimeSpan;
using Microsoft.Web.WebView2.Core;
using Point = System.Drawing.Point;
using Timer = System.Windows.Forms.Timer;

namespace SyraRen.NET {
	public partial class frmMainMenu : System.Windows.Forms.Form {
		#region HISTORIAL
		private void cmdHistorialHTML_Click(object sender, EventArgs e)
		{
			// GlobalVariable2 is a shared global that carries the report choice. It is cleared
			// here, set to "Agrupado" from the button caption, and read again after the export
			// dialog closes.
			GlobalClass.GlobalVariable2 = "";

			// Either caption, "Detailed View" or "Detalles", selects the grouped report. Any other
			// caption falls through to the export dialog path.
			switch (VentanaDetallesHistorial.cmdGrupoDetalles.Text)
			{
				case "Detailed View":
					GlobalClass.GlobalVariable2 = "Agrupado";
				break;

				case "Detalles":
					GlobalClass.GlobalVariable2 = "Agrupado";
				break;
			}

			if (GlobalClass.GlobalVariable2 == "Agrupado")
			{
				GenerarHistorialAgrupadoHTML();
				// The path opened here is the same file beside the executable that
				// GenerarHistorialAgrupadoHTML writes, so the two names have to stay equal.
				System.Diagnostics.Process.Start(System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath.ToString()).ToString() + @"\HistoryGroupedReport.html");
			}
			else
			{
				// The export dialog is offered only when the detailed grid has rows. Otherwise a
				// localized error is shown and no file is written.
				if(VentanaDetallesHistorial.dgGridViewDetallado.RowCount > 0)
				{
					frmExportarHistorial f = new frmExportarHistorial();
					f.ShowDialog();
					// Whatever was chosen, the wait panel, the progress widgets and the location
					// flag are reset as soon as the dialog closes. Only the Detallado branch turns
					// them back on.
					GenerandoReporteLocalizacion = false;
					panelMensajeEspera.Visible = false;
					progressBarCreandoZonas.Visible = false;
					lblPorcentajeCreandoZonas.Visible = false;

					// If GlobalVariable2 is empty after the dialog, no report was chosen, so
					// nothing is generated and cmdLive stays enabled.
					if (GlobalClass.GlobalVariable2 != "")
					{
						if (GlobalClass.GlobalVariable2 == "Basico")
						{
							GenerarHistorialHTML();
							System.Diagnostics.Process.Start(System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath.ToString()).ToString() + @"\HistoryReport.html");
						}

						//-- Detallado
						if (GlobalClass.GlobalVariable2 == "Detallado")
						{
							// Detailed mode restarts the geocoding index at 0 and sizes the
							// progress bar at one step per detailed-grid row. For example, 250
							// rows give a Maximum of 250.
							GenerandoReporteLocalizacion = true;
							IndiceGeocoding = 0;

							panelMensajeEspera.Visible = true;
							cmdCancelarEspera.Visible = true;

							progressBarCreandoZonas.Width = 207;
							progressBarCreandoZonas.Visible = true;
							lblPorcentajeCreandoZonas.Visible = true;
							progressBarCreandoZonas.Minimum = 0;
							progressBarCreandoZonas.Value = 0;
							progressBarCreandoZonas.Maximum = VentanaDetallesHistorial.dgGridViewDetallado.RowCount;
							lblPorcentajeCreandoZonas.Text = "0 %";
							lblPorcentajeCreandoZonas.Refresh();

							// MyThread is reassigned here, so once both threads have started it
							// refers only to the thread running
							// ActualizarUbicacionHistorialDetallado1.
							MyThread = new Thread(this.ActualizarUbicacionHistorialDetallado);
							MyThread.Start();

							MyThread = new Thread(this.ActualizarUbicacionHistorialDetallado1);
							MyThread.Start();
						}

						// Live mode is disabled for every non-empty choice, Basico included, not
						// only for the threaded Detallado run.
						cmdLive.Enabled = false;
					}
				}
				else
				{
					string strMensaje = "There is no information to export";
					if (GlobalClass.Idioma == "Spanish")
					{
						strMensaje = "No hay informacion para exportar";
					}
					MessageBox.Show(strMensaje, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		/// <summary>
		/// Writes HistoryGroupedReport.html beside the executable, replacing any earlier file, from
		/// the summary labels and the segment grid dgGridViewHistorial. It runs on the caller's
		/// thread, and the file holds the full report only after Close flushes the writer at the
		/// end.
		/// </summary>
		public void GenerarHistorialAgrupadoHTML()
		{
			System.IO.StreamWriter objArchivoHTML = new System.IO.StreamWriter(System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath.ToString()).ToString() + @"\HistoryGroupedReport.html");

            objArchivoHTML.WriteLine("<!DOCTYPE html PUBLIC '-//W3C//DTD XHTML 1.0 Transitional//EN' 'http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd'>");
			objArchivoHTML.WriteLine("<html xmlns='http://www.w3.org/1999/xhtml'>");
			objArchivoHTML.WriteLine("<head>");
			if (GlobalClass.Idioma == "Spanish")
			{
                objArchivoHTML.WriteLine("<title>Consulta de Historial Agrupado</title>");
            }
            else
			{
                objArchivoHTML.WriteLine("<title>Grouped History Review</title>");
            }

			objArchivoHTML.WriteLine("<style type='text/css'>");
            objArchivoHTML.WriteLine("<!--");
            objArchivoHTML.WriteLine("body,td,th {");
            objArchivoHTML.WriteLine("font-family: Arial, Helvetica, sans-serif;");
            objArchivoHTML.WriteLine("font-size: 8pt;}");
            objArchivoHTML.WriteLine("-->");
            objArchivoHTML.WriteLine("</style>");
            objArchivoHTML.WriteLine("</head>");

			objArchivoHTML.WriteLine("<body>");
            objArchivoHTML.WriteLine("<table width='483' border='0'>");
            objArchivoHTML.WriteLine("<tr>");
            objArchivoHTML.WriteLine("<td width='94%'>");
			objArchivoHTML.WriteLine("<img src='"+Usuario.RutaLogo+"'></td>");
            objArchivoHTML.WriteLine("<td width='6%'>&nbsp;</td>");
            objArchivoHTML.WriteLine("</tr>");
            objArchivoHTML.WriteLine("</table>");
            objArchivoHTML.WriteLine("<HR>");

			if (GlobalClass.Idioma == "Spanish")
			{
				objArchivoHTML.WriteLine("<H3>Consulta de Historial Agrupado</H3>");
			}
			else
			{
				objArchivoHTML.WriteLine("<H3>Grouped History Review</H3>");
			}

            objArchivoHTML.WriteLine("<table border='0' bordercolor='#FFFFFF' width='750'>");

            string fecha = "";
            // A "File" history shows a date range. Any other type shows only the start date.
            if (GlobalClass.TipoHistorial == "File")
            {
                fecha = GlobalClass.DateHistory + " to " + GlobalClass.DateHistoryTo;
            }
            else
            {
                fecha = GlobalClass.DateHistory;
            }

			// Only an exact "Spanish" gives Spanish labels. Any other value of Idioma writes the
			// English block.
			if (GlobalClass.Idioma == "Spanish")
			{
                objArchivoHTML.WriteLine("<TR>");
                objArchivoHTML.WriteLine("<TD width='10'></TD>");
                objArchivoHTML.WriteLine("<TD Width='100'>Unidad:</TD>");
				// The unit value comes from the label for Vehicle_ID or from
				// NumeroEconomicoHistorial. With any other IDUtilizado value, the unit row gets
				// its label cell but no value cell.
				if (GlobalClass.IDUtilizado == "Vehicle_ID")
				{
					objArchivoHTML.WriteLine("<TD Width='640'>" + VentanaDetallesHistorial.lblUnidad.Text + "</TD>");
				}
				if (GlobalClass.IDUtilizado == "NumeroEconomico")
				{
					objArchivoHTML.WriteLine("<TD Width='640'>" + GlobalClass.NumeroEconomicoHistorial + "</TD>");
				}
                objArchivoHTML.WriteLine("</TR>");

                objArchivoHTML.WriteLine("<TR>");
                objArchivoHTML.WriteLine("<TD width='10'></TD>");
                objArchivoHTML.WriteLine("<TD Width='140'>Fecha:</TD>");
				objArchivoHTML.WriteLine("<TD Width='600'>" + fecha + "</TD>");
                objArchivoHTML.WriteLine("</TR>");

                objArchivoHTML.WriteLine("<TR>");
                objArchivoHTML.WriteLine("<TD width='10'></TD>");
                objArchivoHTML.WriteLine("<TD Width='140'>De las:</TD>");
				// Hours and minutes are joined with ':' exactly as they are stored. No padding or
				// formatting is added.
				objArchivoHTML.WriteLine("<TD Width='600'>" + GlobalClass.TimeFromHistory + ":" + GlobalClass.MinutosInicio + " a las " + GlobalClass.TimeToHistory + ":" + GlobalClass.MinutosFin + "</TD>");
                objArchivoHTML.WriteLine("</TR>");

                objArchivoHTML.WriteLine("<TR>");
                objArchivoHTML.WriteLine("<TD width='10'></TD>");
                objArchivoHTML.WriteLine("<TD Width='140'></TD>");
                objArchivoHTML.WriteLine("<TD Width='600'></TD>");
                objArchivoHTML.WriteLine("</TR>");

                objArchivoHTML.WriteLine("<TR>");
                objArchivoHTML.WriteLine("<TD width='10'></TD>");
                objArchivoHTML.WriteLine("<TD Width='140'>Tiempo en Movimiento:</TD>");
				// These totals are the label texts that the history summary set. They are copied
				// as they are and not recomputed here.
				objArchivoHTML.WriteLine("<TD Width='600'>" + VentanaDetallesHistorial.lblTiempoTotal.Text + "</TD>");
                objArchivoHTML.WriteLine("</TR>");

                objArchivoHTML.WriteLine("<TR>");
                objArchivoHTML.WriteLine("<TD width='10'></TD>");
                objArchivoHTML.WriteLine("<TD Width='140'>Tiempo Motor Apagado:</TD>");
				objArchivoHTML.WriteLine("<TD Width='600'>" + VentanaDetallesHistorial.lblTiempoTotalApagado.Text + "</TD>");
                objArchivoHTML.WriteLine("</TR>");

                objArchivoHTML.WriteLine("<TR>");
                objArchivoHTML.WriteLine("<TD width='10'></TD>");
                objArchivoHTML.WriteLine("<TD Width='140'>Recorrido:</TD>");
				objArchivoHTML.WriteLine("<TD Width='600'>" + VentanaDetallesHistorial.lblDistanciaTotal.Text + "</TD>");
                objArchivoHTML.WriteLine("</TR>");

                objArchivoHTML.WriteLine("<TR>");
                objArchivoHTML.WriteLine("<TD width='10'></TD>");
                objArchivoHTML.WriteLine("<TD Width='140'>Velocidad Promedio:</TD>");
				objArchivoHTML.WriteLine("<TD Width='600'>" + VentanaDetallesHistorial.lblVelocidadPromedio.Text + "</TD>");
                objArchivoHTML.WriteLine("</TR>");

                objArchivoHTML.WriteLine("<TR>");
                objArchivoHTML.WriteLine("<TD width='10'></TD>");
                objArchivoHTML.WriteLine("<TD Width='140'>Velocidad mas Alta:</TD>");
				objArchivoHTML.WriteLine("<TD Width='600'>" + VentanaDetallesHistorial.lblVelocidadAlta.Text + "</TD>");
                objArchivoHTML.WriteLine("</TR>");

                // The shared horometer fields are zeroed. With 0 minutes, Horas and Minutos both
                // come out 0, and this report prints neither.
                HorometroHoras = 0d;
                Horas = Math.Truncate(HorometroHoras / 60d);
                Minutos = Math.Round(HorometroHoras % 60d, 2);
            }
            else
			{
                objArchivoHTML.WriteLine("<TR>");
                objArchivoHTML.WriteLine("<TD width='10'></TD>");
                objArchivoHTML.WriteLine("<TD Width='140'>Unit:</TD>");
				if (GlobalClass.IDUtilizado == "Vehicle_ID")
				{
					objArchivoHTML.WriteLine("<TD Width='600'>" + VentanaDetallesHistorial.lblUnidad.Text + "</TD>");
				}
				if (GlobalClass.IDUtilizado == "NumeroEconomico")
				{
					objArchivoHTML.WriteLine("<TD Width='600'>" + GlobalClass.NumeroEconomicoHistorial + "</TD>");
				}
                objArchivoHTML.WriteLine("</TR>");
                objArchivoHTML.WriteLine("<TR>");
                objArchivoHTML.WriteLine("<TD width='10'></TD>");
                objArchivoHTML.WriteLine("<TD Width='140'>Date:</TD>");
				objArchivoHTML.WriteLine("<TD Width='600'>" + fecha + "</TD>");
                objArchivoHTML.WriteLine("</TR>");
                objArchivoHTML.WriteLine("<TR>");
                objArchivoHTML.WriteLine("<TD width='10'></TD>");
                objArchivoHTML.WriteLine("<TD Width='140'>From:</TD>");
				objArchivoHTML.WriteLine("<TD Width='600'>" + GlobalClass.TimeFromHistory + ":" + GlobalClass.MinutosInicio + " to " + GlobalClass.TimeToHistory + ":" + GlobalClass.MinutosFin + "</TD>");
                objArchivoHTML.WriteLine("</TR>");

                objArchivoHTML.WriteLine("<TR>");
                objArchivoHTML.WriteLine("<TD width='10'></TD>");
                objArchivoHTML.WriteLine("<TD Width='140'></TD>");
                objArchivoHTML.WriteLine("<TD Width='600'></TD>");
                objArchivoHTML.WriteLine("</TR>");

                objArchivoHTML.WriteLine("<TR>");
                objArchivoHTML.WriteLine("<TD width='10'></TD>");
                objArchivoHTML.WriteLine("<TD Width='140'>Moving Time:</TD>");
				objArchivoHTML.WriteLine("<TD Width='600'>" + VentanaDetallesHistorial.lblTiempoTotal.Text + "</TD>");
                objArchivoHTML.WriteLine("</TR>");
                objArchivoHTML.WriteLine("<TR>");
                objArchivoHTML.WriteLine("<TD width='10'></TD>");
                objArchivoHTML.WriteLine("<TD Width='140'>Engine OFF Time:</TD>");
				objArchivoHTML.WriteLine("<TD Width='600'>" + VentanaDetallesHistorial.lblTiempoTotalApagado.Text + "</TD>");
                objArchivoHTML.WriteLine("</TR>");
                objArchivoHTML.WriteLine("<TR>");
                objArchivoHTML.WriteLine("<TD width='10'></TD>");
                objArchivoHTML.WriteLine("<TD Width='140'>Travel:</TD>");
				objArchivoHTML.WriteLine("<TD Width='600'>" + VentanaDetallesHistorial.lblDistanciaTotal.Text + "</TD>");
                objArchivoHTML.WriteLine("</TR>");

                objArchivoHTML.WriteLine("<TR>");
                objArchivoHTML.WriteLine("<TD width='10'></TD>");
                objArchivoHTML.WriteLine("<TD Width='140'>Average Speed:</TD>");
				objArchivoHTML.WriteLine("<TD Width='600'>" + VentanaDetallesHistorial.lblVelocidadPromedio.Text + "</TD>");
                objArchivoHTML.WriteLine("</TR>");

                objArchivoHTML.WriteLine("<TR>");
                objArchivoHTML.WriteLine("<TD width='10'></TD>");
                objArchivoHTML.WriteLine("<TD Width='140'>Higher Speed:</TD>");
				objArchivoHTML.WriteLine("<TD Width='600'>" + VentanaDetallesHistorial.lblVelocidadAlta.Text + "</TD>");
                objArchivoHTML.WriteLine("</TR>");

                HorometroHoras = 0d;
                Horas = Math.Truncate(HorometroHoras / 60d);
                Minutos = Math.Round(HorometroHoras % 60d, 2);
            }
            objArchivoHTML.WriteLine("</table>");

            // The column header is a separate table from the data rows. The Width values here must
            // therefore match those in the row loop below, or the columns no longer line up.
            objArchivoHTML.WriteLine("<table border='1' bordercolor='#FFFFFF' width='800'>");
            objArchivoHTML.WriteLine("<tr bgcolor='#999999' bordercolor='#333333'>");

            if (GlobalClass.Idioma == "Spanish")
            {
                objArchivoHTML.WriteLine("<td Width='50'>Estatus</td>");
                objArchivoHTML.WriteLine("<td Width='60'>Inicio</td>");
                objArchivoHTML.WriteLine("<td Width='60'>Termino</td>");
                objArchivoHTML.WriteLine("<td Width='70'>Tiempo</td>");
                objArchivoHTML.WriteLine("<td Width='80'>Distancia</td>");
                objArchivoHTML.WriteLine("<td Width='240'>Ubicacion Inicial</td>");
                objArchivoHTML.WriteLine("<td Width='240'>Ubicacion Final</td>");
            }
            else
            {
                objArchivoHTML.WriteLine("<td Width='50'>Status</td>");
                objArchivoHTML.WriteLine("<td Width='60'>Start</td>");
                objArchivoHTML.WriteLine("<td Width='60'>Stop</td>");
                objArchivoHTML.WriteLine("<td Width='70'>Time</td>");
                objArchivoHTML.WriteLine("<td Width='80'>Distance</td>");
                objArchivoHTML.WriteLine("<td Width='240'>Start Location</td>");
                objArchivoHTML.WriteLine("<td Width='240'>End Location</td>");
            }

			objArchivoHTML.WriteLine("</tr>");
            objArchivoHTML.WriteLine("</table>");

            objArchivoHTML.WriteLine("<table border='0' bordercolor='#FFFFFF' width='800'>");
            var numRegistros = 0;

			// One output row is written per segment-grid row. No row is skipped, so numRegistros
			// ends equal to the grid's RowCount.
			for (int i = 0; i <= VentanaDetallesHistorial.dgGridViewHistorial.RowCount - 1; i++)
			{
				++numRegistros;
                objArchivoHTML.WriteLine("<TR>");
				// Estatus, Start, Stop, Tiempo and Distancia are read with ToString and no null
				// check, so each must hold a value in every row. Only the two location cells get
				// an empty-string fallback.
				objArchivoHTML.WriteLine("<TD Width='50'>" + WebUtility.HtmlEncode(VentanaDetallesHistorial.dgGridViewHistorial["Estatus", i].Value.ToString()) + " </TD>");
				objArchivoHTML.WriteLine("<TD Width='60'>" + WebUtility.HtmlEncode(VentanaDetallesHistorial.dgGridViewHistorial["Start", i].Value.ToString()) + "</TD>");
				objArchivoHTML.WriteLine("<TD Width='60'>" + WebUtility.HtmlEncode(VentanaDetallesHistorial.dgGridViewHistorial["Stop", i].Value.ToString()) + "</TD>");
				objArchivoHTML.WriteLine("<TD Width='70'>" + WebUtility.HtmlEncode(VentanaDetallesHistorial.dgGridViewHistorial["Tiempo", i].Value.ToString()) + "</TD>");
				objArchivoHTML.WriteLine("<TD Width='80'>" + WebUtility.HtmlEncode(VentanaDetallesHistorial.dgGridViewHistorial["Distancia", i].Value.ToString()) + "</TD>");

				// Null locations are written back into the grid as "", so later reads in this
				// loop, and anywhere else, see an empty string.
				if (VentanaDetallesHistorial.dgGridViewHistorial["UbicacionInicio", i].Value == null)
				{
					VentanaDetallesHistorial.dgGridViewHistorial["UbicacionInicio", i].Value = "";
				}
				if (VentanaDetallesHistorial.dgGridViewHistorial["UbicacionFinal", i].Value == null)
				{
					VentanaDetallesHistorial.dgGridViewHistorial["UbicacionFinal", i].Value = "";
				}

				// Accent stripping rewrites the grid cells themselves, so the on-screen locations
				// also lose lowercase á, é, í, ó and ú once a report is made. Uppercase and other
				// accented letters are left untouched.
				VentanaDetallesHistorial.dgGridViewHistorial["UbicacionInicio", i].Value = VentanaDetallesHistorial.dgGridViewHistorial["UbicacionInicio", i].Value.ToString().Replace('á', 'a');
				VentanaDetallesHistorial.dgGridViewHistorial["UbicacionInicio", i].Value = VentanaDetallesHistorial.dgGridViewHistorial["UbicacionInicio", i].Value.ToString().Replace('é', 'e');
				VentanaDetallesHistorial.dgGridViewHistorial["UbicacionInicio", i].Value = VentanaDetallesHistorial.dgGridViewHistorial["UbicacionInicio", i].Value.ToString().Replace('í', 'i');
				VentanaDetallesHistorial.dgGridViewHistorial["UbicacionInicio", i].Value = VentanaDetallesHistorial.dgGridViewHistorial["UbicacionInicio", i].Value.ToString().Replace('ó', 'o');
				VentanaDetallesHistorial.dgGridViewHistorial["UbicacionInicio", i].Value = VentanaDetallesHistorial.dgGridViewHistorial["UbicacionInicio", i].Value.ToString().Replace('ú', 'u');

				VentanaDetallesHistorial.dgGridViewHistorial["UbicacionFinal", i].Value = VentanaDetallesHistorial.dgGridViewHistorial["UbicacionFinal", i].Value.ToString().Replace('á', 'a');
				VentanaDetallesHistorial.dgGridViewHistorial["UbicacionFinal", i].Value = VentanaDetallesHistorial.dgGridViewHistorial["UbicacionFinal", i].Value.ToString().Replace('é', 'e');
				VentanaDetallesHistorial.dgGridViewHistorial["UbicacionFinal", i].Value = VentanaDetallesHistorial.dgGridViewHistorial["UbicacionFinal", i].Value.ToString().Replace('í', 'i');
				VentanaDetallesHistorial.dgGridViewHistorial["UbicacionFinal", i].Value = VentanaDetallesHistorial.dgGridViewHistorial["UbicacionFinal", i].Value.ToString().Replace('ó', 'o');
				VentanaDetallesHistorial.dgGridViewHistorial["UbicacionFinal", i].Value = VentanaDetallesHistorial.dgGridViewHistorial["UbicacionFinal", i].Value.ToString().Replace('ú', 'u');

				// Encoding happens after the accent replacement, so characters such as < or & in a
				// location appear as literal text.
				objArchivoHTML.WriteLine("<TD Width='240'>" + WebUtility.HtmlEncode(VentanaDetallesHistorial.dgGridViewHistorial["UbicacionInicio", i].Value.ToString()) + "</TD>");
				objArchivoHTML.WriteLine("<TD Width='240'>" + WebUtility.HtmlEncode(VentanaDetallesHistorial.dgGridViewHistorial["UbicacionFinal", i].Value.ToString()) + "</TD>");

                objArchivoHTML.WriteLine("</TR>");
            }

			objArchivoHTML.WriteLine("</table>");
			objArchivoHTML.WriteLine("<hr>");

			if (GlobalClass.Idioma == "Spanish")
			{
				objArchivoHTML.WriteLine("Registros Encontrados: " + numRegistros.ToString());
			}
			else
			{
                objArchivoHTML.WriteLine("Total Records Found: " + numRegistros.ToString());
            }
			// The footer stamp uses the current culture's short date and time formats.
			objArchivoHTML.WriteLine("<br><br>" + DateTime.Now.ToShortDateString() + "    " + DateTime.Now.ToShortTimeString());
            objArchivoHTML.WriteLine("</body>");
            objArchivoHTML.WriteLine("</html>");
            objArchivoHTML.Close();
		}
		#endregion

		#region Zonas Nuevas
		/// <summary>
		/// Each grid row is one drawn side, from (Latitude1, Longitude1) to (Latitude2,
		/// Longitude2). Closing adds one more side, from the last row's end back to the first row's
		/// start. For example, sides A→B and B→C get a closing side C→A.
		/// </summary>
		private void cmdCerrarZonaPoligono_Click(object sender, EventArgs e)
		{
			// Fewer than two sides cannot form a polygon, so a localized error is shown and
			// nothing changes.
			if (dgGridViewNuevaZona.RowCount < 2)
			{
				if (GlobalClass.Idioma == "Spanish")
				{
					MessageBox.Show("Debe de crear al menos 2 lineas para poder cerrar el poligono", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				else
				{
					MessageBox.Show("You must have at least 2 lines to be able to close the polygon", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				return;
			}

			// Once the polygon is closed, repeated clicks return here without adding another side.
			// The shape combo clears this flag.
			if(ZonaPoligonoCerrada == true)
			{
				return;
			}

			// Click-to-add polygon mode is switched off before the closing side is drawn.
			CrearZonaPoligonal = false;
			// The map script receives the closing side as two "a|b" strings, one for latitudes and
			// one for longitudes. The last row's end point comes first, then the first row's
			// start.
			strPoligonoLat = dgGridViewNuevaZona["Latitude2", dgGridViewNuevaZona.RowCount - 1].Value.ToString() + "|" + dgGridViewNuevaZona["Latitude1", 0].Value.ToString();
			strPoligonoLon = dgGridViewNuevaZona["Longitude2", dgGridViewNuevaZona.RowCount - 1].Value.ToString() + "|" + dgGridViewNuevaZona["Longitude1", 0].Value.ToString();

			if (TipoMapa == "GoogleMaps")
			{
				// For Google Maps, the zone ID is advanced before drawing, so both the closing
				// side and its grid row carry the new ID. A ZoneID that is not an integer makes
				// int.Parse throw.
				GlobalClass.ZoneID = (int.Parse(GlobalClass.ZoneID) + 1).ToString();
			}

			executeScript("AddPolylineZona", new string[] { strPoligonoLat, strPoligonoLon, comTipo.Text });

			Lat1 = double.Parse(dgGridViewNuevaZona["Latitude2", dgGridViewNuevaZona.RowCount - 1].Value.ToString());
			Lon1 = double.Parse(dgGridViewNuevaZona["Longitude2", dgGridViewNuevaZona.RowCount - 1].Value.ToString());

			// After Rows.Add, RowCount - 1 indexes the new closing row, while Lat1 and Lon1 above
			// were read from the previous last row.
			dgGridViewNuevaZona.Rows.Add();

			dgGridViewNuevaZona["ZoneID", dgGridViewNuevaZona.RowCount - 1].Value = GlobalClass.ZoneID;
			dgGridViewNuevaZona["Latitude1", dgGridViewNuevaZona.RowCount - 1].Value = Lat1;
			dgGridViewNuevaZona["Longitude1", dgGridViewNuevaZona.RowCount - 1].Value = Lon1;
			dgGridViewNuevaZona["Latitude2", dgGridViewNuevaZona.RowCount - 1].Value = dgGridViewNuevaZona["Latitude1", 0].Value.ToString();
			dgGridViewNuevaZona["Longitude2", dgGridViewNuevaZona.RowCount - 1].Value = dgGridViewNuevaZona["Longitude1", 0].Value.ToString();
			dgGridViewNuevaZona["Shape", dgGridViewNuevaZona.RowCount - 1].Value = ShapeZona;
			dgGridViewNuevaZona["UltimaLineaPoligono", dgGridViewNuevaZona.RowCount - 1].Value = "1";
			dgGridViewNuevaZona["SegmentoIDNuevaZona", dgGridViewNuevaZona.RowCount - 1].Value = strSegmentoID;
			dgGridViewNuevaZona["Rango", dgGridViewNuevaZona.RowCount - 1].Value = "0";

			// These flags are set only after the script call and the new row have both gone
			// through.
			NoClick = 1;
			ZonaPoligonoCerrada = true;
		}
		#endregion

		#region Shape Zona
		/// <summary>
		/// Every change first restores the radius box to kilometres: 3 decimals, 0.01 to 5, default
		/// 0.2. Option 3 then overrides this with metres, so leaving option 3 always returns to the
		/// kilometre settings.
		/// </summary>
		private void comShapeZona_SelectedIndexChanged(object sender, EventArgs e)
		{
			label62.Text = "Radio (Km):";
			txtRadioRuta.DecimalPlaces = 3;
			txtRadioRuta.Increment = 0.01M;
			// Maximum and Minimum are set before Value because NumericUpDown clamps Value into the
			// new range. Coming from metres, a value of 30 is clamped to 5 and then replaced by
			// 0.2.
			txtRadioRuta.Maximum = 5;
			txtRadioRuta.Minimum = 0.01M;
			txtRadioRuta.Value = 0.2M;
			// Zone type ROU is kept only with options 2 and 3. Any other shape resets comTipo to
			// its first entry.
			if (comShapeZona.SelectedIndex != 2 && comShapeZona.SelectedIndex != 3 && comTipo.Text == "ROU")
			{
				comTipo.SelectedIndex = 0;
			}
			// Options 0 and 1 remove every polygon row (Shape "03") from the grid and its drawn
			// shape from the map. Rows of other shapes stay.
			if (comShapeZona.SelectedIndex == 0)
			{
				ShapeZona = "00";
				txtRadioRuta.Enabled = false;
				cmdCerrarZonaPoligono.Enabled = false;
				ZonaPoligonoCerrada = false;

				for (int i = 0; i <= dgGridViewNuevaZona.RowCount - 1; i++)
				{
					if (dgGridViewNuevaZona["Shape", i].Value.ToString() == "03")
					{
						executeScript("DeleteShape", new string[] { dgGridViewNuevaZona["ZoneID", i].Value.ToString() });

						// Decrementing i after RemoveAt re-checks the row that has moved into slot
						// i. For example, with shapes 03, 03, 01, both 03 rows are removed rather
						// than only the first.
						dgGridViewNuevaZona.Rows.RemoveAt(i);
						i--;
					}
				}
			}
			if (comShapeZona.SelectedIndex == 1)
			{
				ShapeZona = "01";
				txtRadioRuta.Enabled = true;
				cmdCerrarZonaPoligono.Enabled = false;
				ZonaPoligonoCerrada = false;

				for (int i = 0; i <= dgGridViewNuevaZona.RowCount - 1; i++)
				{
					if (dgGridViewNuevaZona["Shape", i].Value.ToString() == "03")
					{
						executeScript("DeleteShape", new string[] { dgGridViewNuevaZona["ZoneID", i].Value.ToString() });

						dgGridViewNuevaZona.Rows.RemoveAt(i);
						i--;
					}
				}
			}

			// Option 2 enters polygon drawing and clears the "00" and "01" rows. Rows with Shape
			// "04" are removed by none of the options.
			if (comShapeZona.SelectedIndex == 2)
			{
				CrearZonaPoligonal = true;
				ZonaPoligonoCerrada = false;
				txtRadioRuta.Enabled = false;

				ShapeZona = "03";
				cmdCerrarZonaPoligono.Enabled = true;
				ZonaPoligonoCerrada = false;

				for (int i = 0; i <= dgGridViewNuevaZona.RowCount - 1; i++)
				{
					if (dgGridViewNuevaZona["Shape", i].Value.ToString() == "00" ||
						dgGridViewNuevaZona["Shape", i].Value.ToString() == "01")
					{
						executeScript("DeleteShape", new string[] { dgGridViewNuevaZona["ZoneID", i].Value.ToString() });

						dgGridViewNuevaZona.Rows.RemoveAt(i);
						i--;
					}
				}
			}

			// Option 3 leaves ZonaPoligonoCerrada and CrearZonaPoligonal unchanged. It only
			// switches the range box to metres: 20 to 100 in steps of 1, default 30.
			if (comShapeZona.SelectedIndex == 3)
			{
				ShapeZona = "04";
				cmdCerrarZonaPoligono.Enabled = false;
				label62.Text = "Rango (mts):";
				txtRadioRuta.Enabled = true;
				txtRadioRuta.DecimalPlaces = 1;
				txtRadioRuta.Increment = 1M;
				txtRadioRuta.Maximum = 100;
				txtRadioRuta.Minimum = 20;
				txtRadioRuta.Value = 30;

				for (int i = 0; i <= dgGridViewNuevaZona.RowCount - 1; i++)
				{
					if (dgGridViewNuevaZona["Shape", i].Value.ToString() == "00" ||
						dgGridViewNuevaZona["Shape", i].Value.ToString() == "01")
					{
						executeScript("DeleteShape", new string[] { dgGridViewNuevaZona["ZoneID", i].Value.ToString() });

						dgGridViewNuevaZona.Rows.RemoveAt(i);
						i--;
					}
				}
			}
		}
		#endregion

		/// <summary>
		/// Each tick sends an RDO request to the server unless requests are paused.
		/// </summary>
		private void timerChecarMensajes_Tick(object sender, EventArgs e)
		{
            if (GlobalClass.PausarSolicitudes == true)
            {
                return;
            }

			// When RDO is disabled, the timer stops itself, and this handler never starts it
			// again.
			if (GlobalClass.HabilitarRDO == false)
			{
                timerChecarMensajes.Stop();
                return;
			}
            
			// The user ID and password are right-aligned in 10-character fields, so user "abc"
			// becomes seven spaces followed by "abc". PadLeft does not cut longer values, so those
			// make the command longer.
			strComando = "RDO" + Usuario.UserID.PadLeft(10, ' ');
			strComando = strComando + Usuario.Password.PadLeft(10, ' ');
            // The command is sent only while CtlState is 7. In any other state the tick sends
            // nothing, and the next tick builds the command again.
            if (objWinsock.CtlState == 7)
            {
                objWinsock.SendData(strComando);
            }
            
            return;
		}

		/// <summary>
		/// Sets the visibility of every ROU zone to the checkbox state, both in dgGridViewZonas and
		/// in GlobalClass.GeocercasComplemento. Zones of other types keep their visibility.
		/// </summary>
		private void chkROU_CheckedChanged(object sender, EventArgs e)
		{
			if (chkROU.Checked)
			{
				for (int i = 0; i <= dgGridViewZonas.RowCount - 1; i++)
				{
					// TipoZona is read with ToString, so every zone row needs a type value.
					if(dgGridViewZonas["TipoZona", i].Value.ToString() == "ROU")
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
			else
			{
				for (int i = 0; i <= dgGridViewZonas.RowCount - 1; i++)
				{
					if (dgGridViewZonas["TipoZona", i].Value.ToString() == "ROU")
					{
						dgGridViewZonas["GeoCercaVisible", i].Value = false;
					}
				}

				for (int i = 0; i <= GlobalClass.GeocercasComplemento.Count - 1; i++)
				{
					if (GlobalClass.GeocercasComplemento[i].Tipo == "ROU")
					{
						GlobalClass.GeocercasComplemento[i].Visible = false;
					}
				}
			}

			// Passing null for e changes the ROU flags without redrawing the map. A real event
			// redraws the map through GraficarZonasEnMapa(true).
			if(e != null)
			{
				GraficarZonasEnMapa(true);
			}			
		}

		#region Reverse Geocoding
		/// <summary>
		/// Fills VentanaUbicacionDetallada for the selected vehicle. It reverse geocodes the
		/// vehicle's coordinates, appends nearby places, then asks the server for its geofences
		/// with an RGI command. A selected row is required, because SelectedRows[0] is read first.
		/// </summary>
		public async void ReverseGeocodePoints()
		{
			Int32 strSelRenSeleccionado = dgGridViewVehicles.SelectedRows[0].Index;
			// Datos is split on Separador. Index 1 is used as latitude and index 0 as longitude,
			// matching the lat and long parameters of the request below.
			String[] strDatosArrayTemp = dgGridViewVehicles["Datos", strSelRenSeleccionado].Value.ToString().Split(Separador);
			// As an async void method, it returns to its caller at this await. The rest runs when
			// ReverseGeocoding completes.
			strUbicacion = await objGeocoding.ReverseGeocoding(httpClient, strDatosArrayTemp[1], strDatosArrayTemp[0]);

			VentanaUbicacionDetallada.lblFecha.Text = lblDate.Text;
			VentanaUbicacionDetallada.cmdCoordenadas.Text = strDatosArrayTemp[1] + ", " + strDatosArrayTemp[0];
			VentanaUbicacionDetallada.lblUbicacion.Text = cmdLastLocation.Text;

			// Only the nearby-places request and its parsing are inside the try. Any failure there
			// appends "Location not found!!!", and the method still sends the RGI request
			// afterwards.
			try
			{
				//---------------Lugares Cercanos---------------
				using WebResponse objRespuesta = WebRequest.Create("http://www.geoplugin.net/extras/nearby.gp?lat=" + strDatosArrayTemp[1] + "&long=" + strDatosArrayTemp[0] + "&format=json").GetResponse();
				using StreamReader objStreamReader = new StreamReader(objRespuesta.GetResponseStream());
				// Only the first line of the response is read, so every place must arrive on that
				// one line.
				strLinea = objStreamReader.ReadLine();

				// When there is no line, the Spanish fallback text is stored in strLinea, but
				// nothing is appended to the window.
				if (strLinea == null)
				{
					strLinea = "Ubicacion no disponible";
				}
				else
				{
					// Splitting on '{' gives one piece per place. Piece 0 is the text before the
					// first object and is skipped.
					String[] strResultados = strLinea.Split('{');
					for (int q = 1; q <= strResultados.Length - 1; q++)
					{
						Campo = strResultados[q].Split(',');

                        // The fields are reset for each place, so a missing value does not carry
                        // over from the previous place.
                        strLugarCercano = "";
                        strCiudad = "";
                        strEstado = "";
                        strPais = "";
                        strDistanciaKM = "";
                        strDistanciaMillas = "";
                        strHeading = "";

                        for (int cp = 0; cp <= Campo.Length - 1; cp++)
						{
							if (Campo[cp].Trim() != "")
							{
								// Fields are matched by position after a plain split on ','. A
								// value that itself contains a comma shifts every later field.
								// When a field has no ':', IndexOf returns -1 and Substring(0)
								// keeps the whole field.
								Inicio = Campo[cp].IndexOf(":");

                                Valor = Campo[cp].Substring(Inicio + 1).Replace(":", "").Replace("\"", "").Replace("}", "").Replace("]", "").Replace("\\", "");
                                Valor = Valor.Replace("u00c1", "A").Replace("u00e1", "a").Replace("u00c9", "E").Replace("u00e9", "e");
                                Valor = Valor.Replace("u00cd", "I").Replace("u00ed", "i").Replace("u00d3", "O").Replace("u00f3", "o");
                                Valor = Valor.Replace("u00da", "U").Replace("u00fa", "u").Replace("u00f1", "ñ").Replace("Ã±", "ñ");

								// A null value, in any letter case, leaves that field empty.
								if (Valor.Trim().ToUpper() != "NULL")
								{
									switch (cp)
									{
										case 0: //Ciudad
											strCiudad = Valor;
											break;

										case 1: //Pais
											strPais = Valor;
											break;

										case 2: //Estado
											strEstado = Valor;
											break;

										case 5: //Distancia en millas
											strDistanciaMillas = Valor;
											break;

										case 6: //Distancia en kilometros
											strDistanciaKM = Valor;
											break;


										case 8: //Heading
											strHeading = Valor;
											break;
									}
								}
							}
						}

						// Without a heading, the line ends at the kilometre distance. For example,
						// city C, state S, country P, 12.5 km and heading N give "C, S, P a 12.5
						// Km al N".
						if (strHeading.Trim().ToUpper() == "NULL" || strHeading.Trim() == "")
						{
							strLugarCercano = strCiudad + ", " + strEstado + ", " + strPais + " a " + strDistanciaKM + " Km";
						}
						else
						{
							strLugarCercano = strCiudad + ", " + strEstado + ", " + strPais + " a " + strDistanciaKM + " Km al " + strHeading;
						}

						//---------------(END) Lugares Cercanos---------------
						VentanaUbicacionDetallada.txtUbicacionDetallada.AppendText(strLugarCercano + "\n");
					}
				}
				objStreamReader.Close();
			}
			catch
			{
				VentanaUbicacionDetallada.txtUbicacionDetallada.AppendText("\nLocation not found!!!");
			}

			// The vehicle's geofence cell is cleared before the RGI request goes out. In
			// objWinsock_DataArrival, replies that start with "RGI|" are joined to any leftover
			// tail with a "$".
			dgGridViewVehicles["GeoCercas", strSelRenSeleccionado].Value = "";
            // The request is "RGI|" followed by the vehicle ID, the user ID and the password, each
            // trimmed and followed by "|".
            strComando = "RGI|";
            strComando = strComando + dgGridViewVehicles["Vehicle_ID", strSelRenSeleccionado].Value.ToString().Trim() + "|";
            strComando = strComando + Usuario.UserID.Trim() + "|";
            strComando = strComando + Usuario.Password.Trim() + "|";

            if (objWinsock.CtlState == 7)
            {
                objWinsock.SendData(strComando);
            }
		}
		#endregion
	}
}
