/*
 * Receives server data through the Winsock control and splits it into records, carrying an
 * unfinished tail over to the next arrival. Each complete record goes to ProcesarCadena. When a
 * chunk ends with the "@" marker and history mode is active, the handler adds a segment row and
 * refreshes the totals in the history details window. GenerarHistorialHTML later reads those same
 * window labels and the detailed grid to write the HTML report. It must therefore run after the
 * summary has been filled. Both methods share the RDH fields, RestoCadena and
 * VentanaDetallesHistorial with the rest of the partial class.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Data;
using System.Linq;
using Microsoft.Win32;
using System.Text.Json;
using Microsoft.Web.WebView2.WinForms;
using Microsoft.Web.WebView2.Core;


using SyraRen.NET.Recursos;
using System.Net;

namespace SyraRen.NET

{
	public partial class frmMainMenu:System.Windows.Forms.Form
	{
		/// <summary>
		/// Runs once per Winsock arrival. A chunk may hold several records and may end mid-record,
		/// so state carries over between calls in RestoCadena.
		/// </summary>
		private void objWinsock_DataArrival(System.Object sender, AxMSWinsockLib.DMSWinsockControlEvents_DataArrivalEvent e)

        {

            try
{

	// GetData fills this by reference, so it starts as an object holding a string.
	object DataSocket="";

	string Paquete="";
	string[] StrPaquetes;

        //obtengo la cadena enviada desde el servidor
        objWinsock.GetData(ref DataSocket);

        //si el paquete es de tipo audio o texto, no le agrego la cadena anterior incompleta
        if (DataSocket.ToString().StartsWith("RDR") || DataSocket.ToString().StartsWith("FVI") || DataSocket.ToString().StartsWith("FWD") || DataSocket.ToString().StartsWith("FWA") || DataSocket.ToString().StartsWith("RTI") || DataSocket.ToString().StartsWith("RDH") || DataSocket.ToString().StartsWith("RAL|") || DataSocket.ToString().StartsWith("RDL|") || DataSocket.ToString().StartsWith("RGI|")  || DataSocket.ToString().StartsWith("DUP|") || DataSocket.ToString().StartsWith("RHD")) {
            // For these prefixes a "$" is put between the leftover tail and the new data rather
            // than joining them directly. Every other chunk is appended straight onto the tail.
            Paquete = RestoCadena + "$" + DataSocket.ToString();

        }
        else
        {
            Paquete = RestoCadena + DataSocket.ToString();

        }

        //Pregunto si hay cadenas de reconección de usuario
        if (Paquete.Contains("Closing connection ...Please restart VALVONIX Client"))
        {
            //Incremento en 1 la cantidad de veces que se ha intentado continuar con el usuario no reconocido
            CantidadUsuarioInvalido++;

            // The counter only grows here. The fourth matching arrival calls DesactivarMT and
            // returns before anything in this chunk is processed.
            if (CantidadUsuarioInvalido > 3)
            {
                DesactivarMT();
                return;
            }
        }

        // After the split, the last element is either "@", meaning the chunk ended on a marker, or
        // an unfinished tail that must wait for the next arrival.
        StrPaquetes = Paquete.Split(Separator);

        //Verifico el primer elemento del paquete
        if (StrPaquetes[0].StartsWith("@"))
        {
            // Only one leading "@" is stripped, and only from the first piece.
            StrPaquetes[0] = StrPaquetes[0].Remove(0, 1);
        }


		//Guardo la cadena residual incompleta
		if (StrPaquetes[StrPaquetes.Length-1] != "@") {
			// The tail is kept and never processed in this call, because the loop below stops at
			// Length - 2. It is prefixed to the next arrival instead.
			RestoCadena = StrPaquetes[StrPaquetes.Length-1];
		}
		else {
			RestoCadena = "";
		}

		//Recorro el arreglo
		for (int i = 0; i <= StrPaquetes.Length - 2; i++) {
			if (StrPaquetes[i] != "") {
                // The index i + 1 always exists because i never exceeds Length - 2. A piece sets
                // the flag if it or its neighbour carries an "@".
                if (StrPaquetes[i].Contains("@") || StrPaquetes[i+1].Contains("@"))
                {
                   GraficarUnidades = true;
                }

                //Protección en caso de recibir un paquete con una cadena incompleta
                if (!StrPaquetes[i].StartsWith("RDR") || StrPaquetes[i].Length >= 156)
                {
                    ProcesarCadena(StrPaquetes[i].ToString());
                }
               
			}
		}

		//Pregunto si la cadena terminó con @
		if (StrPaquetes[StrPaquetes.Length-1] == "@") {
            // A chunk that ends a batch and holds EDU records (other batches may follow them in
            // the same chunk) brings the speed figures of the cement dashboard's units; its two
            // speed charts are drawn again from them.
            if (Array.Exists(StrPaquetes, p => p.TrimStart('@').StartsWith("EDU")) && VentanaDashboardCementera != null && !VentanaDashboardCementera.IsDisposed)
            {
                VentanaDashboardCementera.GraficarMaxOverSpeed();
                VentanaDashboardCementera.GraficarCantidadOverSpeed();
            }
            // With only one element, the array is just "@", and there is no previous record to
            // inspect.
            if (StrPaquetes.Length > 1)
            {
                //Si el ultimo paquete de movimiento contiene FVI continuo actualizando la grafica
                if (StrPaquetes[StrPaquetes.Length - 2].Contains("FVI") || StrPaquetes[StrPaquetes.Length - 2].StartsWith("RCI"))
                {
                    // When the last record is FVI or starts with RCI, the method returns early.
                    // RestoCadena is already empty, and the history summary and animation timer
                    // are skipped for this chunk.
                    return;
                }
            }
			//Limpio la cadena residual
			RestoCadena = "";
            // The summary runs only in history mode with the details window open. In any other
            // mode, a chunk ending on a marker only clears the residue.
            if(ModoActual == ModoApp.Historial && VentanaDetallesHistorial != null) { 
			GraficarHistorial();
				// The animation timer is started only from this history branch, before the
				// summary, so a failing summary does not leave it stopped.
				timerAnimation.Start();
          
				// The RDH start, end, odometer and engine fields are filled outside this method.
				// An empty end date means no segment is closed, so no row is added.
				if (FechaTerminoRDH != "") {
				   VentanaDetallesHistorial.dgGridViewHistorial.Rows.Add();
					// The segment length is end minus start. For example, a start of 08:00:00 and
					// an end of 08:45:00 give 00:45:00.
					TiempoRDH = DateTime.Parse(FechaTerminoRDH) - DateTime.Parse(FechaInicioRDH);
					// Only "1" counts as engine on. Any other value, including empty, is booked as
					// OFF, added to engine-off time and coloured red.
					if (MotorAnteriorRDH == "1") {
						TiempoMovimientoRDH += DateTime.Parse(FechaTerminoRDH) - DateTime.Parse(FechaInicioRDH);
						VentanaDetallesHistorial.dgGridViewHistorial["Estatus", VentanaDetallesHistorial.dgGridViewHistorial.RowCount-1].Value = "ON";
						VentanaDetallesHistorial.dgGridViewHistorial.Rows[VentanaDetallesHistorial.dgGridViewHistorial.RowCount-1].DefaultCellStyle.BackColor = Color.FromArgb(199, 255, 199);
					}
					else {
						TiempoMotorApagadoRDH += DateTime.Parse(FechaTerminoRDH) - DateTime.Parse(FechaInicioRDH);
						VentanaDetallesHistorial.dgGridViewHistorial["Estatus", VentanaDetallesHistorial.dgGridViewHistorial.RowCount-1].Value = "OFF";
						VentanaDetallesHistorial.dgGridViewHistorial.Rows[VentanaDetallesHistorial.dgGridViewHistorial.RowCount-1].DefaultCellStyle.BackColor = Color.FromArgb(255, 184, 184);
					}
					VentanaDetallesHistorial.dgGridViewHistorial["Start", VentanaDetallesHistorial.dgGridViewHistorial.RowCount-1].Value = DateTime.Parse(FechaInicioRDH).ToLongTimeString();
					VentanaDetallesHistorial.dgGridViewHistorial["Stop", VentanaDetallesHistorial.dgGridViewHistorial.RowCount-1].Value = DateTime.Parse(FechaTerminoRDH).ToLongTimeString();
					if (GlobalClass.Idioma == "English") {
						// The odometer difference is divided by 1.609344 to give miles. For
						// example, 16.09344 km becomes 10 miles. Both branches round to 2 places.
						VentanaDetallesHistorial.dgGridViewHistorial["Distancia", VentanaDetallesHistorial.dgGridViewHistorial.RowCount-1].Value = Math.Round((double.Parse(OdometroTerminoRDH) - double.Parse(OdometroInicialRDH))/SyraRen.NET.Clases.UnidadesMedida.KmPorMilla, 2) +" miles";
					}
					else {
						VentanaDetallesHistorial.dgGridViewHistorial["Distancia", VentanaDetallesHistorial.dgGridViewHistorial.RowCount-1].Value = Math.Round(double.Parse(OdometroTerminoRDH) - double.Parse(OdometroInicialRDH), 2) +" Km";
					}
					VentanaDetallesHistorial.dgGridViewHistorial["Tiempo", VentanaDetallesHistorial.dgGridViewHistorial.RowCount-1].Value = TiempoRDH.ToString();
					VentanaDetallesHistorial.dgGridViewHistorial["Inicio", VentanaDetallesHistorial.dgGridViewHistorial.RowCount-1].Value = IndexInicioRDH;
					// The segment ends at the detailed grid's current row count. Its start index
					// is IndexInicioRDH.
					VentanaDetallesHistorial.dgGridViewHistorial["Termino", VentanaDetallesHistorial.dgGridViewHistorial.RowCount-1].Value = VentanaDetallesHistorial.dgGridViewDetallado.RowCount;
				
					// These totals only ever grow in this method, so the labels show sums across
					// every closed segment since the fields were last reset elsewhere.
					VentanaDetallesHistorial.lblTiempoTotal.Text = TiempoMovimientoRDH.ToString();
					VentanaDetallesHistorial.lblTiempoTotalApagado.Text = TiempoMotorApagadoRDH.ToString();
					
					// Distance and fuel are last row minus first row of the detailed grid, not a
					// sum of segment rows. An empty grid makes the index -1 and throws, which the
					// catch below logs.
					DistanciaTotalRDH = double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Odometer", VentanaDetallesHistorial.dgGridViewDetallado.RowCount-1].Value.ToString()) - double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Odometer", 0].Value.ToString());
					CombustibleTotalRDH = double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ConsumoCombustibleTotal", VentanaDetallesHistorial.dgGridViewDetallado.RowCount-1].Value.ToString()) - double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ConsumoCombustibleTotal", 0].Value.ToString());
					if (GlobalClass.Idioma == "English") {
						VentanaDetallesHistorial.lblDistanciaTotal.Text = Math.Round(DistanciaTotalRDH / SyraRen.NET.Clases.UnidadesMedida.KmPorMilla, 2) +" miles";
					}
					else {
						VentanaDetallesHistorial.lblDistanciaTotal.Text = Math.Round(DistanciaTotalRDH, 2) +" Km";
					}
					VentanaDetallesHistorial.lblConsumoCombustibleTotal.Text = Math.Round(CombustibleTotalRDH, 2) +" Lts";
					// Fuel under one litre shows 0 rather than dividing by a tiny or zero amount.
					// Otherwise, for example, 120 km over 10 L gives 12 Km/l.
					if (CombustibleTotalRDH < 1) {
						VentanaDetallesHistorial.lblRendimientoKmLts.Text = "0 Km/l";
					}
					else {
						VentanaDetallesHistorial.lblRendimientoKmLts.Text = Math.Round(DistanciaTotalRDH / CombustibleTotalRDH, 2) +" Km/l";
					}
					// The accumulators are reset because every row of the detailed grid is scanned
					// again on each summary.
					NoRegistrosVelocidad = 0;
					VelocidadPromedioRDH = 0;
					VelocidadAltaRDH = 0;
					for (int i = 0; i <= VentanaDetallesHistorial.dgGridViewDetallado.RowCount - 1; i++) {
						// The top speed starts at 0, so an all-zero grid reports 0.
						if (double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Speed", i].Value.ToString()) > VelocidadAltaRDH) {
							VelocidadAltaRDH = double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Speed", i].Value.ToString());
						}
						// Only positive speeds count toward the average, so stopped rows don't
						// pull it down. For example, speeds of 0, 40 and 60 average to 50, not
						// 33.33.
						if (double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Speed", i].Value.ToString()) > 0) {
							VelocidadPromedioRDH += double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Speed", i].Value.ToString());
							NoRegistrosVelocidad++;
						}
					}
					// A grid with no moving rows shows 0 instead of dividing by zero.
					if (NoRegistrosVelocidad == 0) {
						if (GlobalClass.Idioma == "English") {
							VentanaDetallesHistorial.lblVelocidadPromedio.Text = "0 MPH";
						}
						else {
							VentanaDetallesHistorial.lblVelocidadPromedio.Text = "0 Km/h";
						}
					}
					else {
						if (GlobalClass.Idioma == "English") {
							VentanaDetallesHistorial.lblVelocidadPromedio.Text = Math.Round(VelocidadPromedioRDH / NoRegistrosVelocidad / SyraRen.NET.Clases.UnidadesMedida.KmPorMilla, 2) +" MPH";
						}
						else {
							VentanaDetallesHistorial.lblVelocidadPromedio.Text = Math.Round(VelocidadPromedioRDH / NoRegistrosVelocidad, 2) +" Km/h";
						}
					}
					if (GlobalClass.Idioma == "English") {
						// Speeds are stored in km/h and divided by 1.609344 only for display.
						VentanaDetallesHistorial.lblVelocidadAlta.Text = Math.Round(VelocidadAltaRDH / SyraRen.NET.Clases.UnidadesMedida.KmPorMilla, 2) +" MPH";
					}
					else {
						VentanaDetallesHistorial.lblVelocidadAlta.Text = Math.Round(VelocidadAltaRDH, 2) +" Km/h";
					}
					// Cleared once the summary has run, so later replies that end in "@" (ZBD, RZB, RLI,
					// RCM) do not add the last stretch and its time again.
					FechaTerminoRDH = "";
				}

                }
            }
		} catch (Exception ex) {
			// Any failure, such as a non-numeric cell or an empty grid, is logged with this
			// method's name. Records later in the chunk are not processed, but RestoCadena keeps
			// whatever value it had already been given.
			SyraRen.NET.Clases.Bitacora.Error(ex, "objWinsock_DataArrival");
        }

        }
        //Metodo para generar HTML del historial
        public void GenerarHistorialHTML()
        {


            // The report always goes to HistoryReport.html beside the executable, and this writer
            // replaces any earlier file.
            using StreamWriter sw = new StreamWriter(Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + "\\HistoryReport.html");

			sw.WriteLine("<!DOCTYPE html PUBLIC '-//W3C//DTD XHTML 1.0 Transitional//EN' 'http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd'>");
			sw.WriteLine("<html xmlns='http://www.w3.org/1999/xhtml'>");
			sw.WriteLine("<head>");
			sw.WriteLine("<title>"+TextosApp.Get("RPT_HISTORY_REVIEW")+"</title>");
			sw.WriteLine("<style type='text/css'>");
			sw.WriteLine("<!--");
			sw.WriteLine("body,td,th {");
			sw.WriteLine("font-family: Arial, Helvetica, sans-serif;");
			sw.WriteLine("font-size: 8pt;}");
			sw.WriteLine("-->");
			sw.WriteLine("</style>");
			sw.WriteLine("</head>");
			sw.WriteLine("<body>");
			sw.WriteLine("<table width='483' border='0'>");
			sw.WriteLine("<tr>");
			sw.WriteLine("<td width='94%'>");
			// The logo is referenced by path rather than embedded in the file.
			sw.WriteLine("<img src='"+ Usuario.RutaLogo+ "'></td>" );
			sw.WriteLine("<td width='6%'>&nbsp;</td>");
			sw.WriteLine("</tr>");
			sw.WriteLine("</table>");
			sw.WriteLine("<HR>");
			sw.WriteLine("<H3>"+TextosApp.Get("RPT_HISTORY_REVIEW")+"</H3>");
			sw.WriteLine("<table border='0' bordercolor='#FFFFFF' width='750'>");
			string fecha;
			// A "File" history shows a date range. Any other type shows the single start date.
			if (GlobalClass.TipoHistorial == "File") {
				fecha = GlobalClass.DateHistory + " to " + GlobalClass.DateHistoryTo;
			}
			else {
				fecha = GlobalClass.DateHistory;
			}
			sw.WriteLine("<TR>");
			sw.WriteLine("<TD width='10'></TD>");
			sw.WriteLine("<TD Width='140'>"+TextosApp.Get("RPT_UNIT_2")+"</TD>");
			// If IDUtilizado matches neither value, the unit row has only its label cell.
			if (GlobalClass.IDUtilizado == "Vehicle_ID") {
				sw.WriteLine("<TD Width='600'>" + System.Net.WebUtility.HtmlEncode(VentanaDetallesHistorial.lblUnidad.Text) + "</TD>");
			}
			if (GlobalClass.IDUtilizado == "NumeroEconomico") {
				sw.WriteLine("<TD Width='600'>" + System.Net.WebUtility.HtmlEncode(Convert.ToString(GlobalClass.NumeroEconomicoHistorial)) + "</TD>");
			}
			sw.WriteLine("</TR>");
			sw.WriteLine("<TR>");
			sw.WriteLine("<TD width='10'></TD>");
			sw.WriteLine("<TD Width='140'>"+TextosApp.Get("RPT_DATE")+"</TD>");
			sw.WriteLine("<TD Width='600'>" + fecha + "</TD>");
			sw.WriteLine("</TR>");
			sw.WriteLine("<TR>");
			sw.WriteLine("<TD width='10'></TD>");
			sw.WriteLine("<TD Width='140'>"+TextosApp.Get("RPT_FROM")+"</TD>");
			// Shows the start as hour:minutes, followed by the RPT_TO text formatted with the end
			// hour and minutes.
			sw.WriteLine("<TD Width='600'>" + GlobalClass.TimeFromHistory +":"+ GlobalClass.MinutosInicio +" "+ TextosApp.Format("RPT_TO",GlobalClass.TimeToHistory, GlobalClass.MinutosFin) + "</TD>");
			sw.WriteLine("</TR>");
			sw.WriteLine("<TR>");
			sw.WriteLine("<TD width='10'></TD>");
			sw.WriteLine("<TD Width='140'></TD>");
			sw.WriteLine("<TD Width='600'></TD>");
			sw.WriteLine("</TR>");
			sw.WriteLine("<TR>");
			sw.WriteLine("<TD width='10'></TD>");
			sw.WriteLine("<TD Width='140'>"+TextosApp.Get("RPT_MOVING_TIME")+"</TD>");
			// These figures are copied from the labels set by the summary in
			// objWinsock_DataArrival, so they reflect its last run.
			sw.WriteLine("<TD Width='600'>" + VentanaDetallesHistorial.lblTiempoTotal.Text + "</TD>");
			sw.WriteLine("</TR>");
			sw.WriteLine("<TR>");
			sw.WriteLine("<TD width='10'></TD>");
			sw.WriteLine("<TD Width='140'>"+TextosApp.Get("RPT_ENGINE_OFF_TIME")+"</TD>");
			sw.WriteLine("<TD Width='600'>" + VentanaDetallesHistorial.lblTiempoTotalApagado.Text + "</TD>");
			sw.WriteLine("</TR>");
			sw.WriteLine("<TR>");
			sw.WriteLine("<TD width='10'></TD>");
			sw.WriteLine("<TD Width='140'>"+TextosApp.Get("RPT_TRAVEL")+"</TD>");
			sw.WriteLine("<TD Width='600'>" + VentanaDetallesHistorial.lblDistanciaTotal.Text + "</TD>");
			sw.WriteLine("</TR>");
			sw.WriteLine("<TR>");
			sw.WriteLine("<TD width='10'></TD>");
			sw.WriteLine("<TD Width='140'>"+TextosApp.Get("RPT_AVERAGE_SPEED")+"</TD>");
			sw.WriteLine("<TD Width='600'>" + VentanaDetallesHistorial.lblVelocidadPromedio.Text + "</TD>");
			sw.WriteLine("</TR>");
			sw.WriteLine("<TR>");
			sw.WriteLine("<TD width='10'></TD>");
			sw.WriteLine("<TD Width='140'>"+TextosApp.Get("RPT_HIGHER_SPEED")+"</TD>");
			sw.WriteLine("<TD Width='600'>" + VentanaDetallesHistorial.lblVelocidadAlta.Text + "</TD>");
			sw.WriteLine("</TR>");
			// HorometroHoras is a field and is zeroed on each call, so reports don't accumulate.
			HorometroHoras = 0;
			double CombustibleTotal = 0;
			double Consumo = 0;
			bool FlagCombustible = false;
			// The loop pairs each row with the next. With zero or one row there are no pairs, and
			// both totals stay 0.
			for (int i = 0; i <= VentanaDetallesHistorial.dgGridViewDetallado.RowCount - 2; i++) {
				// Only increases between consecutive rows count, so a drop or reset adds nothing.
				// For example, readings of 100, 130, 20 and 50 give 30 + 30 = 60.
				if (double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Horometer", i].Value.ToString()) < double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Horometer", i + 1].Value.ToString())) {
					HorometroHoras += double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Horometer", i + 1].Value.ToString()) - double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Horometer", i].Value.ToString());
				}
				// A pair counts for fuel only when row i has a positive level, both rows' analog
				// inputs pass Function.IsFuelSensor, and row i is not a fuel load. A level that
				// rises between rows gives a negative term and lowers the total.
				if (double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ActualGasHistorial", i].Value.ToString()) > 0 && Function.IsFuelSensor(VentanaDetallesHistorial.dgGridViewDetallado["AnalogInputHistorial", i].Value.ToString()) && Function.IsFuelSensor(VentanaDetallesHistorial.dgGridViewDetallado["AnalogInputHistorial", i + 1].Value.ToString()) && VentanaDetallesHistorial.dgGridViewDetallado["GasINHistorial", i].Value.ToString() != "1") {
					FlagCombustible = true;
					Consumo = double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ActualGasHistorial", i].Value.ToString()) - double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ActualGasHistorial", i + 1].Value.ToString());
					CombustibleTotal += Consumo;
				}
			}
			// The horometer total is split as minutes into hours and remainder. For example, 150
			// gives 2 hours and 30 minutes.
			Horas = Math.Truncate(HorometroHoras / 60);
			Minutos = Math.Round(HorometroHoras % 60, 2);
			// The fuel row appears only if at least one pair qualified above.
			if (FlagCombustible) {
				sw.WriteLine("<TR>");
				sw.WriteLine("<TD width='10'></TD>");
				sw.WriteLine("<TD Width='140'>" + TextosApp.Get("RPT_FUEL") + "</TD>");
				if (GlobalClass.Idioma == "English") {
					// Litres are divided by 3.78541178 to give gallons. For example, 37.85 L shows
					// about 10 gallons.
					sw.WriteLine("<TD Width='600'>" + Math.Round(CombustibleTotal / 3.78541178, 2) + " Gallons Aprox.</TD>");
				}
				else {
					sw.WriteLine("<TD Width='600'>" + CombustibleTotal + " Lts Aprox.</TD>");
				}
				sw.WriteLine("</TR>");

			}

			sw.WriteLine("</table>");
			sw.WriteLine("<table border='1' bordercolor='#FFFFFF'>");
			sw.WriteLine("<tr bgcolor='#999999' bordercolor='#333333'>");
			sw.WriteLine("<td Width='65'>"+TextosApp.Get("RPT_DATE_2")+"</td>");
			sw.WriteLine("<td Width='60'>"+TextosApp.Get("RPT_TIME_2")+"</td>");
			sw.WriteLine("<td>"+TextosApp.Get("RPT_LOCATION")+"</td>");
			sw.WriteLine("<td Width='60'>"+TextosApp.Get("RPT_SPEED")+"</td>");
			sw.WriteLine("<td Width='60'>"+TextosApp.Get("RPT_ODOMETER")+"</td>");
			sw.WriteLine("<td Width='60'>"+TextosApp.Get("RPT_ALTITUDE")+"</td>");
			sw.WriteLine("<td Width='40'>Fuel 1</td>");
			sw.WriteLine("<td Width='40'>Fuel 2</td>");
			sw.WriteLine("<td Width='40'>Fuel 3</td>");
			sw.WriteLine("<td>"+TextosApp.Get("RPT_STATUS")+"</td>");

            // This header cell must match the per-row cell written under the same flag below, or
            // the columns shift.
            if (GlobalClass.VistaServiciosCementos) {
				sw.WriteLine("<td Width='190'>"+TextosApp.Get("RPT_SERVICE_STATUS")+"</td>");
			}

			sw.WriteLine("</tr>");
			int intRegistrosEscritos = 0;
			string Estatus;
			// Rows with a null location are neither written nor counted. intRegistrosEscritos
			// counts the written rows for the footer.
			for (int i = 0; i <= VentanaDetallesHistorial.dgGridViewDetallado.RowCount - 1; i++) {
				if (VentanaDetallesHistorial.dgGridViewDetallado["Localizacion", i].Value != null) {
					intRegistrosEscritos++;
					// The base status is engine on, upgraded to moving when the rounded speed is
					// above 0. A speed of 0.4 rounds to 0 and stays engine on. Any other ignition
					// value gives engine off.
					if (VentanaDetallesHistorial.dgGridViewDetallado["Ignition", i].Value.ToString() == "1") {
						Estatus = TextosApp.Get("RPT_ENGINE_ON");
						if (Math.Round(double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Speed", i].Value.ToString())) > 0) {
							Estatus = TextosApp.Get("RPT_MOVING");
						}
					}
					else {
						Estatus = TextosApp.Get("RPT_ENGINE_OFF");
					}
					// Reason codes 69 and 53 replace the base status entirely. The checks that
					// follow only append to it.
					if (VentanaDetallesHistorial.dgGridViewDetallado["ReasonCode", i].Value.ToString() == "69") {
						Estatus = TextosApp.Get("RPT_IGNITION_ON");
					}
					if (VentanaDetallesHistorial.dgGridViewDetallado["ReasonCode", i].Value.ToString() == "53") {
						Estatus = TextosApp.Get("RPT_IGNITION_OFF");
					}
					// Each flag appends its text after ", ". For example, engine off with the door
					// open gives the base text, a comma, then the door text.
					if (VentanaDetallesHistorial.dgGridViewDetallado["PanicButton", i].Value.ToString() == "1" || VentanaDetallesHistorial.dgGridViewDetallado["ReasonCode", i].Value.ToString() == "70") {
						Estatus = Estatus +", "+ TextosApp.Get("RPT_PANIC_ALARM");
					}
					if (VentanaDetallesHistorial.dgGridViewDetallado["Door", i].Value.ToString() == "0") {
						Estatus = Estatus +", "+ TextosApp.Get("RPT_DOOR_OPEN");
					}
					if (VentanaDetallesHistorial.dgGridViewDetallado["OverSpeed", i].Value.ToString() == "1") {
						Estatus = Estatus +", "+ TextosApp.Get("RPT_OVER_SPEED");
					}
					if (VentanaDetallesHistorial.dgGridViewDetallado["Inmovilizer", i].Value.ToString() == "1") {
						Estatus = Estatus +", "+ TextosApp.Get("RPT_IMMOBILIZER");
					}
					if (VentanaDetallesHistorial.dgGridViewDetallado["Global_Input", i].Value.ToString() == "0") {
						Estatus = Estatus +", "+ TextosApp.Get("RPT_SENSOR_ON");
					}
					if (VentanaDetallesHistorial.dgGridViewDetallado["No_Move", i].Value.ToString() == "1") {
						// Only text equal to these literals is removed. If the localized base
						// status differs, it stays in front of the appended text.
						Estatus = Estatus.Replace("Motor Apagado", "");
						Estatus = Estatus.Replace("Engine OFF", "");
						Estatus = Estatus +", "+ TextosApp.Get("RPT_LIMIT_EXCEEDED_ENGINE_OFF");
					}
					if (VentanaDetallesHistorial.dgGridViewDetallado["GasOUTHistorial", i].Value.ToString() == "1") {
						Estatus = Estatus +", "+ TextosApp.Get("RPT_FUEL_EXTRACTED");
					}
					if (VentanaDetallesHistorial.dgGridViewDetallado["GasINHistorial", i].Value.ToString() == "1") {
						Estatus = Estatus +", "+ TextosApp.Get("RPT_FUEL_LOADED");
					}
					if (VentanaDetallesHistorial.dgGridViewDetallado["MaxTempHistorial", i].Value.ToString() == "1") {
						Estatus = Estatus +", "+ TextosApp.Get("RPT_HIGH_TEMPERATURE");
					}
					if (VentanaDetallesHistorial.dgGridViewDetallado["MinTempHistorial", i].Value.ToString() == "1") {
						Estatus = Estatus +", "+ TextosApp.Get("RPT_LOW_TEMPERATURE");
					}
					if (VentanaDetallesHistorial.dgGridViewDetallado["TaponHistorial", i].Value.ToString() == "1") {
						Estatus = Estatus +", "+ TextosApp.Get("RPT_FUEL_CAP_OPEN");
					}
					if (VentanaDetallesHistorial.dgGridViewDetallado["MoveLimitHistorial", i].Value.ToString() == "1") {
						// The engine-on and moving base texts are removed so that the limit text
						// stands alone. As above, this relies on exact literal matches.
						Estatus = Estatus.Replace("Motor Encendido", "");
						Estatus = Estatus.Replace("Engine ON","");
						Estatus = Estatus.Replace("En Movimiento","");
						Estatus = Estatus.Replace("Moving","");
						Estatus = Estatus +", "+ TextosApp.Get("RPT_LIMIT_EXCEEDED_ENGINE_ON_IN_MOTION");
					}
					if (VentanaDetallesHistorial.dgGridViewDetallado["NoMoveEngineONHistorial", i].Value.ToString() == "1") {
						Estatus = Estatus.Replace("Motor Encendido", "");
						Estatus = Estatus.Replace("Engine ON","");
						Estatus = Estatus.Replace("En Movimiento","");
						Estatus = Estatus.Replace("Moving","");
						Estatus = Estatus +", "+ TextosApp.Get("RPT_LIMIT_EXCEEDED_ENGINE_ON_WITHOUT_MOVEMENT");
					}
					// When a base text was removed, the string begins with ", ". One comma is cut
					// and the spaces are trimmed.
					if (Estatus.StartsWith(",")) {
						Estatus = Estatus.Substring(1).Trim();
					}
					sw.WriteLine("<TR>");
					sw.WriteLine("<TD Width='65'>" + System.Net.WebUtility.HtmlEncode(VentanaDetallesHistorial.dgGridViewDetallado["Date", i].Value.ToString()) + "</TD>");
					sw.WriteLine("<TD Width='60'>" + System.Net.WebUtility.HtmlEncode(VentanaDetallesHistorial.dgGridViewDetallado["Time", i].Value.ToString()) + "</TD>");
					// Lowercase accented vowels are replaced in the grid cell itself, so the
					// change stays in the grid after the report is written.
					VentanaDetallesHistorial.dgGridViewDetallado["Localizacion", i].Value = VentanaDetallesHistorial.dgGridViewDetallado["Localizacion", i].Value.ToString().Replace('á', 'a');
					VentanaDetallesHistorial.dgGridViewDetallado["Localizacion", i].Value = VentanaDetallesHistorial.dgGridViewDetallado["Localizacion", i].Value.ToString().Replace('é', 'e');
					VentanaDetallesHistorial.dgGridViewDetallado["Localizacion", i].Value = VentanaDetallesHistorial.dgGridViewDetallado["Localizacion", i].Value.ToString().Replace('í', 'i');
					VentanaDetallesHistorial.dgGridViewDetallado["Localizacion", i].Value = VentanaDetallesHistorial.dgGridViewDetallado["Localizacion", i].Value.ToString().Replace('ó', 'o');
					VentanaDetallesHistorial.dgGridViewDetallado["Localizacion", i].Value = VentanaDetallesHistorial.dgGridViewDetallado["Localizacion", i].Value.ToString().Replace('ú', 'u');
					sw.WriteLine("<TD>" + System.Net.WebUtility.HtmlEncode(VentanaDetallesHistorial.dgGridViewDetallado["Localizacion", i].Value.ToString()) + "</TD>");
					// Speed is rounded to whole km/h before conversion. For example, 80.6 becomes
					// 81, which shows as 50.33 mph.
					double SpeedKM = Math.Round(double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Speed", i].Value.ToString()));
					if (GlobalClass.Idioma == "English") {
						sw.WriteLine("<TD Width='60'>" + Math.Round(SpeedKM / SyraRen.NET.Clases.UnidadesMedida.KmPorMilla, 2) + " mph</TD>");
					}
					else {
						sw.WriteLine("<TD Width='60'>" + SpeedKM + " km/h</TD>");
					}
					sw.WriteLine("<TD Width='60'>" + System.Net.WebUtility.HtmlEncode(VentanaDetallesHistorial.dgGridViewDetallado["Odometer", i].Value.ToString()) + "</TD>");
					sw.WriteLine("<TD Width='60'>" + System.Net.WebUtility.HtmlEncode(VentanaDetallesHistorial.dgGridViewDetallado["AltitudHistorial", i].Value.ToString()) + "</TD>");
					sw.WriteLine("<TD Width='40'>" + System.Net.WebUtility.HtmlEncode(VentanaDetallesHistorial.dgGridViewDetallado["ActualGasHistorial", i].Value.ToString()) + "</TD>");
					sw.WriteLine("<TD Width='40'>" + System.Net.WebUtility.HtmlEncode(VentanaDetallesHistorial.dgGridViewDetallado["ActualGasHistorial2", i].Value.ToString()) + "</TD>");
					sw.WriteLine("<TD Width='40'>" + System.Net.WebUtility.HtmlEncode(VentanaDetallesHistorial.dgGridViewDetallado["ActualGasHistorial3", i].Value.ToString()) + "</TD>");
					// Any status containing PANIC in upper case gets a red cell.
					if (Estatus.ToUpper().Contains("PANIC") || Estatus.ToUpper().Contains("PANICO")) {
						sw.WriteLine("<TD style='background-color: red'>" + Estatus + "</TD>");
					}
					else {
						sw.WriteLine("<TD>" + Estatus + "</TD>");
					}

                    if (GlobalClass.VistaServiciosCementos) {
						sw.WriteLine("<td Width='190'>" + System.Net.WebUtility.HtmlEncode(VentanaDetallesHistorial.dgGridViewDetallado["Estatus2Desc", i].Value.ToString()) + "</td>");
					}

					sw.WriteLine("</TR>");
				}
			}

			sw.WriteLine("</table>");
			sw.WriteLine("<hr>");
			// The footer reports the number of written rows, followed by the current local date
			// and time.
			sw.WriteLine(TextosApp.Format("RPT_TOTAL_RECORDS_FOUND", intRegistrosEscritos.ToString()));
			sw.WriteLine("<br><br>" + DateTime.Now.ToShortDateString() +"    "+ DateTime.Now.ToShortTimeString());
			sw.WriteLine("</body>");
			sw.WriteLine("</html>");
			// Closing flushes the writer. The file is complete only after this call.
			sw.Close();
		}

        public void GenerarHistorialAgrupadoHTML()
        {
            string rutaReporte = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\HistoryGroupedReport.html";
            using System.IO.StreamWriter sw = new System.IO.StreamWriter(rutaReporte);

            void EscribirFila(string etiqueta, string valor)
            {
                sw.WriteLine("<TR>");
                sw.WriteLine("<TD width='10'></TD>");
                sw.WriteLine("<TD Width='140'>" + etiqueta + "</TD>");
                sw.WriteLine("<TD Width='600'>" + valor + "</TD>");
                sw.WriteLine("</TR>");
            }

            sw.WriteLine("<!DOCTYPE html PUBLIC '-//W3C//DTD XHTML 1.0 Transitional//EN' 'http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd'>");
            sw.WriteLine("<html xmlns='http://www.w3.org/1999/xhtml'>");
            sw.WriteLine("<head>");
            sw.WriteLine("<title>" + SyraRen.NET.Recursos.TextosApp.Get("RPT_GROUPED_HISTORY_REVIEW") + "</title>");
            sw.WriteLine("<style type='text/css'>");
            sw.WriteLine("<!--");
            sw.WriteLine("body,td,th {");
            sw.WriteLine("font-family: Arial, Helvetica, sans-serif;");
            sw.WriteLine("font-size: 8pt;}");
            sw.WriteLine("-->");
            sw.WriteLine("</style>");
            sw.WriteLine("</head>");
            sw.WriteLine("<body>");
            sw.WriteLine("<table width='483' border='0'>");
            sw.WriteLine("<tr>");
            sw.WriteLine("<td width='94%'>");
            sw.WriteLine("<img src='" + Usuario.RutaLogo + "'></td>");
            sw.WriteLine("<td width='6%'>&nbsp;</td>");
            sw.WriteLine("</tr>");
            sw.WriteLine("</table>");
            sw.WriteLine("<HR>");
            sw.WriteLine("<H3>" + SyraRen.NET.Recursos.TextosApp.Get("RPT_GROUPED_HISTORY_REVIEW") + "</H3>");
            sw.WriteLine("<table border='0' bordercolor='#FFFFFF' width='750'>");

            string fechaReporte;
            if (GlobalClass.TipoHistorial == "File")
            {
                fechaReporte = GlobalClass.DateHistory + " to " + GlobalClass.DateHistoryTo;
            }
            else
            {
                fechaReporte = GlobalClass.DateHistory;
            }

            sw.WriteLine("<TR>");
            sw.WriteLine("<TD width='10'></TD>");
            sw.WriteLine("<TD Width='140'>" + SyraRen.NET.Recursos.TextosApp.Get("RPT_UNIT_2") + "</TD>");
            if (GlobalClass.IDUtilizado == "Vehicle_ID")
            {
                sw.WriteLine("<TD Width='600'>" + VentanaDetallesHistorial.lblUnidad.Text + "</TD>");
            }
            if (GlobalClass.IDUtilizado == "NumeroEconomico")
            {
                sw.WriteLine("<TD Width='600'>" + GlobalClass.NumeroEconomicoHistorial + "</TD>");
            }
            sw.WriteLine("</TR>");

            EscribirFila(SyraRen.NET.Recursos.TextosApp.Get("RPT_DATE"), fechaReporte);
            EscribirFila(SyraRen.NET.Recursos.TextosApp.Get("RPT_FROM"),
                GlobalClass.TimeFromHistory + ":" + GlobalClass.MinutosInicio + " " +
                SyraRen.NET.Recursos.TextosApp.Format("RPT_TO", new object[] { GlobalClass.TimeToHistory, GlobalClass.MinutosFin }));
            EscribirFila("", "");
            EscribirFila(SyraRen.NET.Recursos.TextosApp.Get("RPT_MOVING_TIME"), VentanaDetallesHistorial.lblTiempoTotal.Text);
            EscribirFila(SyraRen.NET.Recursos.TextosApp.Get("RPT_ENGINE_OFF_TIME"), VentanaDetallesHistorial.lblTiempoTotalApagado.Text);
            EscribirFila(SyraRen.NET.Recursos.TextosApp.Get("RPT_TRAVEL"), VentanaDetallesHistorial.lblDistanciaTotal.Text);
            EscribirFila(SyraRen.NET.Recursos.TextosApp.Get("RPT_AVERAGE_SPEED"), VentanaDetallesHistorial.lblVelocidadPromedio.Text);
            EscribirFila(SyraRen.NET.Recursos.TextosApp.Get("RPT_HIGHER_SPEED"), VentanaDetallesHistorial.lblVelocidadAlta.Text);

            HorometroHoras = 0;
            Horas = Math.Truncate(HorometroHoras / 60);
            Minutos = Math.Round(HorometroHoras % 60, 2);

            sw.WriteLine("</table>");
            sw.WriteLine("<table border='1' bordercolor='#FFFFFF' width='800'>");
            sw.WriteLine("<tr bgcolor='#999999' bordercolor='#333333'>");
            sw.WriteLine("<td Width='50'>" + SyraRen.NET.Recursos.TextosApp.Get("RPT_STATUS") + "</td>");
            sw.WriteLine("<td Width='60'>" + SyraRen.NET.Recursos.TextosApp.Get("RPT_START") + "</td>");
            sw.WriteLine("<td Width='60'>" + SyraRen.NET.Recursos.TextosApp.Get("RPT_STOP") + "</td>");
            sw.WriteLine("<td Width='70'>" + SyraRen.NET.Recursos.TextosApp.Get("RPT_TIME") + "</td>");
            sw.WriteLine("<td Width='80'>" + SyraRen.NET.Recursos.TextosApp.Get("RPT_DISTANCE") + "</td>");
            sw.WriteLine("<td Width='240'>" + SyraRen.NET.Recursos.TextosApp.Get("RPT_START_LOCATION") + "</td>");
            sw.WriteLine("<td Width='240'>" + SyraRen.NET.Recursos.TextosApp.Get("RPT_END_LOCATION") + "</td>");
            sw.WriteLine("</tr>");
            sw.WriteLine("</table>");
            sw.WriteLine("<table border='0' bordercolor='#FFFFFF' width='800'>");

            DataGridView grid = VentanaDetallesHistorial.dgGridViewHistorial;
            int totalRegistros = 0;
            for (int n = 0; n < grid.RowCount; n++)
            {
                totalRegistros++;
                sw.WriteLine("<TR>");
                sw.WriteLine("<TD Width='50'>" + grid["Estatus", n].Value.ToString() + " </TD>");
                sw.WriteLine("<TD Width='60'>" + grid["Start", n].Value.ToString() + "</TD>");
                sw.WriteLine("<TD Width='60'>" + grid["Stop", n].Value.ToString() + "</TD>");
                sw.WriteLine("<TD Width='70'>" + grid["Tiempo", n].Value.ToString() + "</TD>");
                sw.WriteLine("<TD Width='80'>" + grid["Distancia", n].Value.ToString() + "</TD>");

                foreach (string columna in new[] { "UbicacionInicio", "UbicacionFinal" })
                {
                    if (grid[columna, n].Value == null)
                    {
                        grid[columna, n].Value = "";
                    }
                }

                foreach (string columna in new[] { "UbicacionInicio", "UbicacionFinal" })
                {
                    grid[columna, n].Value = grid[columna, n].Value.ToString()
                        .Replace('á', 'a').Replace('é', 'e').Replace('í', 'i').Replace('ó', 'o').Replace('ú', 'u');
                }

                sw.WriteLine("<TD Width='240'>" + grid["UbicacionInicio", n].Value.ToString() + "</TD>");
                sw.WriteLine("<TD Width='240'>" + grid["UbicacionFinal", n].Value.ToString() + "</TD>");
                sw.WriteLine("</TR>");
            }

            sw.WriteLine("</table>");
            sw.WriteLine("<hr>");
            sw.WriteLine(SyraRen.NET.Recursos.TextosApp.Format("RPT_TOTAL_RECORDS_FOUND", new object[] { totalRegistros.ToString() }));
            sw.WriteLine("<br><br>" + DateTime.Now.ToShortDateString() + "    " + DateTime.Now.ToShortTimeString());
            sw.WriteLine("</body>");
            sw.WriteLine("</html>");
            sw.Close();
        }

        // Generar el reporte de Localizacion en HTML
        public void GenerarReporteLocalizacionHTML()
        {
            // Crear el reporte
            using System.IO.StreamWriter local_StreamWriter = new System.IO.StreamWriter(Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + @"\LocationReport.html");
            // The summary report is rewritten in full on every call: the StreamWriter opened above
            // overwrites LocationReport.html beside the executable, and the file is only complete
            // once Close runs at the end, so an exception on any row leaves a truncated file.
            local_StreamWriter.WriteLine("<!DOCTYPE html PUBLIC '-//W3C//DTD XHTML 1.0 Transitional//EN' 'http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd'>");
            local_StreamWriter.WriteLine("<html xmlns='http://www.w3.org/1999/xhtml'>");
            local_StreamWriter.WriteLine("<head>");

            // Any value of GlobalClass.Idioma other than exactly "Spanish" produces the English
            // report; the comparison is case-sensitive.
            if (GlobalClass.Idioma == "Spanish")
            {
                local_StreamWriter.WriteLine("<title>Reporte de Ubicaciones</title>");
            }
            else
            {
                local_StreamWriter.WriteLine("<title>Location Report</title>");
            }

            local_StreamWriter.WriteLine("<style type='text/css'>");
            local_StreamWriter.WriteLine("<!--");
            local_StreamWriter.WriteLine("body,td,th {");
            local_StreamWriter.WriteLine("font-family: Arial, Helvetica, sans-serif;");
            local_StreamWriter.WriteLine("font-size: 8pt;}");
            local_StreamWriter.WriteLine("-->");
            local_StreamWriter.WriteLine("</style>");
            local_StreamWriter.WriteLine("</head>");
            local_StreamWriter.WriteLine("<body>");
            // Usuario.RutaLogo is written into the src attribute without encoding, so the path
            // must not contain a single quote or the attribute ends early.
            local_StreamWriter.WriteLine("<img src='" + Usuario.RutaLogo + "'>");
            local_StreamWriter.WriteLine("<HR>");

            if (GlobalClass.Idioma == "Spanish")
            {
                local_StreamWriter.WriteLine("<H3>Reporte de Ubicaciones</H3>");
            }
            else
            {
                local_StreamWriter.WriteLine("<H3>Location Report</H3>");
            }

            local_StreamWriter.WriteLine("<table border='0' bordercolor='#FFFFFF' width='750'>");

            if (GlobalClass.Idioma == "Spanish")
            {
                local_StreamWriter.WriteLine("<TR>");
                local_StreamWriter.WriteLine("<TD width='10'></TD>");
                local_StreamWriter.WriteLine("<TD Width='100'><font size='2'>Fecha: </font></TD>");
                // Date and time use the current culture's short formats, so the same report shows
                // different layouts on machines with different regional settings.
                local_StreamWriter.WriteLine("<TD Width='640'><font size='2'>" + System.DateTime.Now.ToShortDateString() + "</font></TD>");
                local_StreamWriter.WriteLine("</TR>");
                local_StreamWriter.WriteLine("<TR>");
                local_StreamWriter.WriteLine("<TD width='10'></TD>");
                local_StreamWriter.WriteLine("<TD Width='100'><font size='2'>Generado a las: </font></TD>");
                local_StreamWriter.WriteLine("<TD Width='640'><font size='2'>" + System.DateTime.Now.ToShortTimeString() + "</font></TD>");
                local_StreamWriter.WriteLine("</TR>");
            }
            else
            {
                local_StreamWriter.WriteLine("<TR>");
                local_StreamWriter.WriteLine("<TD width='10'></TD>");
                local_StreamWriter.WriteLine("<TD Width='100'><font size='2'>Date: </font></TD>");
                local_StreamWriter.WriteLine("<TD Width='640'><font size='2'>" + System.DateTime.Now.ToShortDateString() + "</font></TD>");
                local_StreamWriter.WriteLine("</TR>");
                local_StreamWriter.WriteLine("<TR>");
                local_StreamWriter.WriteLine("<TD width='10'></TD>");
                local_StreamWriter.WriteLine("<TD Width='100'><font size='2'>Generated at: </font></TD>");
                local_StreamWriter.WriteLine("<TD Width='640'><font size='2'>" + System.DateTime.Now.ToShortTimeString() + "</font></TD>");
                local_StreamWriter.WriteLine("</TR>");
            }

            local_StreamWriter.WriteLine("</table>");

            // The header cells written here must stay in the same order and number as the data
            // cells written per row below: ID, last transmission, location, geofences, ignition,
            // time, latitude, longitude, alerts, speed, odometer, driver, group.
            local_StreamWriter.WriteLine("<table border='0' bordercolor='#FFFFFF' width='100%'>");
            local_StreamWriter.WriteLine("<tr bgcolor='#999999' bordercolor='#333333'>");

            if (GlobalClass.Idioma == "Spanish")
            {
                local_StreamWriter.WriteLine("<td>ID</td>");
                local_StreamWriter.WriteLine("<td Width='130'>Ultima Transmision</td>");
                local_StreamWriter.WriteLine("<td>Localizacion</td>");
                local_StreamWriter.WriteLine("<td>Geo-Cercas</td>");
                local_StreamWriter.WriteLine("<td>Ignicion</td>");
                local_StreamWriter.WriteLine("<td>Tiempo</td>");
                local_StreamWriter.WriteLine("<td>Latitud</td>");
                local_StreamWriter.WriteLine("<td>Longitud</td>");
                local_StreamWriter.WriteLine("<td>Alarmas</td>");
                local_StreamWriter.WriteLine("<td>Velocidad</td>");
                local_StreamWriter.WriteLine("<td>Odometro (Km)</td>");
                local_StreamWriter.WriteLine("<td>Conductor</td>");
                local_StreamWriter.WriteLine("<td>Grupo</td>");
            }
            else
            {
                local_StreamWriter.WriteLine("<td>Unit ID</td>");
                local_StreamWriter.WriteLine("<td Width='130'>Last Transmition</td>");
                local_StreamWriter.WriteLine("<td>Location</td>");
                local_StreamWriter.WriteLine("<td>Geo-Fences</td>");
                local_StreamWriter.WriteLine("<td>Ignition</td>");
                local_StreamWriter.WriteLine("<td>Time</td>");
                local_StreamWriter.WriteLine("<td>Latitude</td>");
                local_StreamWriter.WriteLine("<td>Longitude</td>");
                local_StreamWriter.WriteLine("<td>Alerts</td>");
                local_StreamWriter.WriteLine("<td>Speed</td>");
                local_StreamWriter.WriteLine("<td>Odometer (miles)</td>");
                local_StreamWriter.WriteLine("<td>Driver</td>");
                local_StreamWriter.WriteLine("<td>Group</td>");
            }

            local_StreamWriter.WriteLine("</tr>");

            string Alarmas = "";
            string StringTiempo = "";
            string EncendidoApagado = "";
            int RegistrosMostrados = 0;
            string Cadena = "";

            // Only rows that are visible in the grid are written, so a filter applied on screen
            // also filters the report; RegistrosMostrados counts those rows, not RowCount.
            for (int Cont = 0; Cont <= dgGridViewVehicles.RowCount - 1; Cont++)
            {
                // These buffers are cleared on every row, including hidden ones, so no text from
                // one vehicle carries over into the next.
                StringTiempo = "";
                EncendidoApagado = "";
                Alarmas = "";
                Cadena = "";

                if (dgGridViewVehicles.Rows[Cont].Visible)
                {
                    RegistrosMostrados = RegistrosMostrados + 1;

                    // Every flag column is read with Value.ToString(), so a null cell in Motor,
                    // Puerta, NoMove, ExcesoVelocidad, Inmovilizador, BotonPanico, Tapon or
                    // GlobalInput throws and stops the report.
                    if (dgGridViewVehicles["Motor", Cont].Value.ToString() == "1")
                    {
                        EncendidoApagado = "Encendido";
                    }
                    else
                    {
                        EncendidoApagado = "Apagado";
                    }

                    // Door and GlobalInput are active when the cell is "0", while the other flags
                    // are active on "1".
                    if (dgGridViewVehicles["Puerta", Cont].Value.ToString() == "0")
                    {
                        Alarmas = Alarmas + ", Door Open";
                    }

                    if (dgGridViewVehicles["NoMove", Cont].Value.ToString() == "1")
                    {
                        Alarmas = Alarmas + ", No Move";
                    }

                    if (dgGridViewVehicles["ExcesoVelocidad", Cont].Value.ToString() == "1")
                    {
                        Alarmas = Alarmas + ", Over Speed";
                    }

                    if (dgGridViewVehicles["Inmovilizador", Cont].Value.ToString() == "1")
                    {
                        Alarmas = Alarmas + ", Inmovilizer";
                    }

                    // Panic and tank-open exclude each other: when BotonPanico is "1", Tapon is
                    // not examined, so a tank-open condition is hidden by a panic alarm.
                    if (dgGridViewVehicles["BotonPanico", Cont].Value.ToString() == "1")
                    {
                        Alarmas = Alarmas + ", PANIC ALARM!!";
                    }
                    else if (dgGridViewVehicles["Tapon", Cont].Value.ToString() == "1")
                    {
                        Alarmas = Alarmas + ", Tank Open";
                    }

                    if (dgGridViewVehicles["GlobalInput", Cont].Value.ToString() == "0")
                    {
                        Alarmas = Alarmas + ", Sensor ON";
                    }

                    // Each alert is appended with a leading ", ", so only the first separator is
                    // stripped. Example: ", Door Open, No Move" becomes "Door Open, No Move". When
                    // no alert is set, the string stays empty.
                    if (Alarmas.StartsWith(", "))
                    {
                        Alarmas = Alarmas.Substring(2).Trim();
                    }

                    local_StreamWriter.WriteLine("<TR>");
                    local_StreamWriter.WriteLine("<TD>" + WebUtility.HtmlEncode(dgGridViewVehicles[GlobalClass.IDUtilizado, Cont].Value.ToString()) + " </TD>");
                    // Date and time are joined with a single space before encoding, so one cell
                    // holds for example "date time".
                    local_StreamWriter.WriteLine("<TD Width='130'>" + WebUtility.HtmlEncode(dgGridViewVehicles["Fecha", Cont].Value.ToString() + " " + dgGridViewVehicles["Hora", Cont].Value.ToString()) + "</TD>");

                    // Eliminar al porder enviar el reporte por correo, siguen en HTML
                    dgGridViewVehicles["LocalizacionVehiculo", Cont].Value = dgGridViewVehicles["LocalizacionVehiculo", Cont].Value.ToString().Replace('á', 'a');
                    // The accent replacement writes back into the grid cell itself, so the
                    // on-screen location text also loses its accents after a report is generated.
                    // Only lowercase á, é, í, ó and ú are replaced; uppercase and other accented
                    // letters pass through.
                    dgGridViewVehicles["LocalizacionVehiculo", Cont].Value = dgGridViewVehicles["LocalizacionVehiculo", Cont].Value.ToString().Replace('é', 'e');
                    dgGridViewVehicles["LocalizacionVehiculo", Cont].Value = dgGridViewVehicles["LocalizacionVehiculo", Cont].Value.ToString().Replace('í', 'i');
                    dgGridViewVehicles["LocalizacionVehiculo", Cont].Value = dgGridViewVehicles["LocalizacionVehiculo", Cont].Value.ToString().Replace('ó', 'o');
                    dgGridViewVehicles["LocalizacionVehiculo", Cont].Value = dgGridViewVehicles["LocalizacionVehiculo", Cont].Value.ToString().Replace('ú', 'u');

                    local_StreamWriter.WriteLine("<TD>" + WebUtility.HtmlEncode(dgGridViewVehicles["LocalizacionVehiculo", Cont].Value.ToString()) + "</TD>");
                    local_StreamWriter.WriteLine("<TD>" + WebUtility.HtmlEncode(dgGridViewVehicles["GeoCercas", Cont].Value.ToString()) + "</TD>");
                    // Datos is split on Separador and used positionally: index 0 goes to the
                    // longitude column, 1 to latitude, 3 to speed and 6 to odometer, so a Datos
                    // value with fewer than seven fields throws IndexOutOfRangeException.
                    strDatosArray = dgGridViewVehicles["Datos", Cont].Value.ToString().Split(Separador);

                    // The time column depends on ignition. With the engine on and a speed field
                    // starting with "0", the prebuilt NoMoveTimeEngineON text is used. With the
                    // engine on and moving, MoveTime is used. With the engine off, StopTime is
                    // used. A non-numeric minutes value leaves the cell empty.
                    if (dgGridViewVehicles["Motor", Cont].Value.ToString() == "1")
                    {
                        // StartsWith("0") also matches values such as "0.5" or "05", which are
                        // treated as not moving.
                        if (strDatosArray[3].StartsWith("0"))
                        {
                            StringTiempo = dgGridViewVehicles["NoMoveTimeEngineON", Cont].Value.ToString();
                        }
                        else
                        {
                            if (Function.IsNumeric(dgGridViewVehicles["MoveTime", Cont].Value.ToString()))
                            {
                                StringTiempo = Function.MinutesToString(double.Parse(dgGridViewVehicles["MoveTime", Cont].Value.ToString()));
                            }
                        }
                    }
                    else
                    {
                        if (Function.IsNumeric(dgGridViewVehicles["StopTime", Cont].Value.ToString()))
                        {
                            StringTiempo = Function.MinutesToString(double.Parse(dgGridViewVehicles["StopTime", Cont].Value.ToString()));
                        }
                    }

                    // EncendidoApagado is written in Spanish in both languages, even though the
                    // other alert texts are in English.
                    local_StreamWriter.WriteLine("<TD>" + EncendidoApagado + "</TD>");
                    local_StreamWriter.WriteLine("<TD>" + WebUtility.HtmlEncode(StringTiempo) + "</TD>");
                    local_StreamWriter.WriteLine("<TD>" + WebUtility.HtmlEncode(strDatosArray[1]) + "</TD>");
                    local_StreamWriter.WriteLine("<TD>" + WebUtility.HtmlEncode(strDatosArray[0]) + "</TD>");

                    if (Alarmas.Contains("PANIC"))
                    {
                        // Alarmas is not HTML-encoded. It only ever holds the fixed alert labels
                        // built above.
                        local_StreamWriter.WriteLine("<TD style='background-color: red'>" + Alarmas + "</TD>");
                    }
                    else
                    {
                        local_StreamWriter.WriteLine("<TD>" + Alarmas + "</TD>");
                    }

                    local_StreamWriter.WriteLine("<TD>" + WebUtility.HtmlEncode(strDatosArray[3]) + "</TD>");

                    if (GlobalClass.Idioma == "Spanish")
                    {
                        // Spanish reports show the odometer as stored, in kilometres. English
                        // reports divide by 1.609344 and round to two decimals, so for example
                        // 160.9344 km becomes 100 miles.
                        local_StreamWriter.WriteLine("<TD>" + WebUtility.HtmlEncode(strDatosArray[6]) + "</TD>");
                    }
                    else
                    {
                        // double.Parse uses the current culture, so a value written with a
                        // different decimal separator than the machine's can fail or be misread.
                        local_StreamWriter.WriteLine("<TD>" + System.Math.Round(double.Parse(strDatosArray[6]) / SyraRen.NET.Clases.UnidadesMedida.KmPorMilla, 2).ToString() + "</TD>");
                    }

                    // By default the driver is NombreChofer. A non-empty FVI value overrides it
                    // with its sixth Separador field, index 5, so FVI needs at least six fields.
                    Cadena = dgGridViewVehicles["NombreChofer", Cont].Value.ToString();

                    if (dgGridViewVehicles["FVI", Cont].Value != null && dgGridViewVehicles["FVI", Cont].Value.ToString() != "")
                    {
                        strFVI = dgGridViewVehicles["FVI", Cont].Value.ToString().Split(Separador);
                        Cadena = strFVI[5];
                    }

                    local_StreamWriter.WriteLine("<TD>" + WebUtility.HtmlEncode(Cadena) + "</TD>");

                    // ZonaBase is the only per-row column checked for null here; a null cell gives
                    // an empty group cell.
                    if (dgGridViewVehicles["ZonaBase", Cont].Value == null)
                    {
                        local_StreamWriter.WriteLine("<TD></TD>");
                    }
                    else
                    {
                        local_StreamWriter.WriteLine("<TD>" + WebUtility.HtmlEncode(dgGridViewVehicles["ZonaBase", Cont].Value.ToString()) + "</TD>");
                    }

                    local_StreamWriter.WriteLine("</TR>");
                }
            }

            local_StreamWriter.WriteLine("</table>");
            local_StreamWriter.WriteLine("<hr>");
            if (GlobalClass.Idioma == "Spanish")
            {
                local_StreamWriter.WriteLine("Registros Encontrados: " + RegistrosMostrados.ToString());
            }
            else
            {
                // The record count is the number of visible rows written, not the total rows in
                // the grid.
                local_StreamWriter.WriteLine("Total Records Found: " + RegistrosMostrados.ToString());
            }
            local_StreamWriter.WriteLine("</body>");
            local_StreamWriter.WriteLine("</html>");

            // Cerrar el archivo
            local_StreamWriter.Close();
        }

        public void GenerarReporteLocalizacionDetalladoHTML()
        {
            StreamWriter strBitacora = new StreamWriter(Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + "\\DetailedLocationReport.html");

            strBitacora.WriteLine("<!DOCTYPE html PUBLIC '-//W3C//DTD XHTML 1.0 Transitional//EN' 'http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd'>");
            strBitacora.WriteLine("<html xmlns='http://www.w3.org/1999/xhtml'>");
            strBitacora.WriteLine("<head>");
            strBitacora.WriteLine("<title>" + TextosApp.Get("RPT_DETAILED_LOCATION_REPORT") + "</title>");
            strBitacora.WriteLine("<style type='text/css'>");
            strBitacora.WriteLine("<!--");
            strBitacora.WriteLine("body,td,th {");
            strBitacora.WriteLine("font-family: Arial, Helvetica, sans-serif;");
            strBitacora.WriteLine("font-size: 8pt;}");
            strBitacora.WriteLine("-->");
            strBitacora.WriteLine("</style>");
            strBitacora.WriteLine("</head>");

            strBitacora.WriteLine("<body>");

            strBitacora.WriteLine("<table width='483' border='0'>");
            strBitacora.WriteLine("<tr>");
            strBitacora.WriteLine("<td width='94%'>");
            strBitacora.WriteLine("<img src='" + Usuario.RutaLogo + "'></td>");
            strBitacora.WriteLine("<td width='6%'>&nbsp;</td>");
            strBitacora.WriteLine("</tr>");
            strBitacora.WriteLine("</table>");
            strBitacora.WriteLine("<HR>");

            strBitacora.WriteLine("<H3>" + TextosApp.Get("RPT_DETAILED_LOCATION_REPORT") + "</H3>");

            strBitacora.WriteLine("<table border='0' bordercolor='#FFFFFF' width='750'>");
            strBitacora.WriteLine("<TR>");
            strBitacora.WriteLine("<TD width='10'></TD>");
            strBitacora.WriteLine("<TD Width='100'><font size='2'>" + TextosApp.Get("RPT_DATE") + " </font></TD>");
            strBitacora.WriteLine("<TD Width='640'><font size='2'>" + DateTime.Now.ToShortDateString() + "</font></TD>");
            strBitacora.WriteLine("</TR>");
            strBitacora.WriteLine("<TR>");
            strBitacora.WriteLine("<TD width='10'></TD>");
            strBitacora.WriteLine("<TD Width='100'><font size='2'>" + TextosApp.Get("RPT_GENERATED_AT") + " </font></TD>");
            strBitacora.WriteLine("<TD Width='640'><font size='2'>" + DateTime.Now.ToShortTimeString() + "</font></TD>");
            strBitacora.WriteLine("</TR>");
            strBitacora.WriteLine("</table>");

            strBitacora.WriteLine("<table border='1' bordercolor='#FFFFFF' width='1160'>");
            strBitacora.WriteLine("<tr bgcolor='#999999' bordercolor='#333333'>");

            strBitacora.WriteLine("<td Width='100'>" + TextosApp.Get("RPT_UNIT") + "</td>");
            strBitacora.WriteLine("<td Width='180'>" + TextosApp.Get("RPT_LOCATION") + "</td>");
            strBitacora.WriteLine("<td Width='250'>" + TextosApp.Get("RPT_TOWNS_AND_CITIES") + "</td>");
            strBitacora.WriteLine("<td Width='340'>" + TextosApp.Get("RPT_GEO_FENCES") + "</td>");
            strBitacora.WriteLine("<td Width='80'>" + TextosApp.Get("RPT_LATITUDE") + "</td>");
            strBitacora.WriteLine("<td Width='80'>" + TextosApp.Get("RPT_LONGITUDE") + "</td>");
            strBitacora.WriteLine("<td Width='130'>" + TextosApp.Get("RPT_STATUS") + "</td>");
            strBitacora.WriteLine("</tr>");
            strBitacora.WriteLine("</table>");

            strBitacora.WriteLine("<table border='0' bordercolor='#FFFFFF' width='1160'>");

            string Estatus = "";
            for (int I = 0; I <= dgGridViewVehicles.RowCount - 1; I++)
            {
                if ((dgGridViewVehicles["Motor", I].Value.ToString() == "1"))
                {
                    Estatus = "Ignition ON";
                }
                else
                {
                    Estatus = "Ignition OFF";
                }

                if ((dgGridViewVehicles["Puerta", I].Value.ToString() == "0"))
                {
                    Estatus = Estatus + ", Door Open";
                }

                if ((dgGridViewVehicles["NoMove", I].Value.ToString() == "1"))
                {
                    Estatus = Estatus + ", No Move";
                }

                if ((dgGridViewVehicles["ExcesoVelocidad", I].Value.ToString() == "1"))
                {
                    Estatus = Estatus + ", Over Speed";
                }

                if ((dgGridViewVehicles["Inmovilizador", I].Value.ToString() == "1"))
                {
                    Estatus = Estatus + ", Inmovilizer";
                }

                if ((dgGridViewVehicles["BotonPanico", I].Value.ToString() == "1"))
                {
                    Estatus = Estatus + ", PANIC ALARM!!";
                }
                else if ((dgGridViewVehicles["Tapon", I].Value.ToString() == "1"))
                {
                    Estatus = Estatus + ", Tank Open";
                }

                if ((dgGridViewVehicles["GlobalInput", I].Value.ToString() == "0"))
                {
                    Estatus = Estatus + ", Sensor ON";
                }


                strBitacora.WriteLine("<TR>");
                strBitacora.WriteLine("<TD Width='100' valign='top' valign='top' style='border-bottom: gray thin solid'><Strong>" + dgGridViewVehicles[GlobalClass.IDUtilizado, I].Value.ToString() + "</Strong>");
                strBitacora.WriteLine("<BR>Fecha: " + dgGridViewVehicles["Fecha", I].Value.ToString());
                strBitacora.WriteLine("<BR>Hora: " + dgGridViewVehicles["Hora", I].Value.ToString() + "</TD>");

                //Solución Acentos
                dgGridViewVehicles["UbicacionDetallada", I].Value = dgGridViewVehicles["UbicacionDetallada", I].Value.ToString().Replace('á', 'a');
                dgGridViewVehicles["UbicacionDetallada", I].Value = dgGridViewVehicles["UbicacionDetallada", I].Value.ToString().Replace('é', 'e');
                dgGridViewVehicles["UbicacionDetallada", I].Value = dgGridViewVehicles["UbicacionDetallada", I].Value.ToString().Replace('í', 'i');
                dgGridViewVehicles["UbicacionDetallada", I].Value = dgGridViewVehicles["UbicacionDetallada", I].Value.ToString().Replace('ó', 'o');
                dgGridViewVehicles["UbicacionDetallada", I].Value = dgGridViewVehicles["UbicacionDetallada", I].Value.ToString().Replace('ú', 'u');

                string[] strDirecciones = dgGridViewVehicles["UbicacionDetallada", I].Value.ToString().Split(Separador);
                bool Imprimir = false;
                strBitacora.WriteLine("<TD Width='180' valign='top' style='border-bottom: gray thin solid'>");
                for (int N = 0; N <= strDirecciones.Length - 1; N++)
                {
                    if (Imprimir & (strDirecciones[N].Trim() != "Pueblos y Ciudades:" & strDirecciones[N].Trim() != "Towns and Cities:"))
                        strBitacora.WriteLine(strDirecciones[N] + "<BR>");
                    if ((strDirecciones[N].Trim() == "Ubicacion:" || strDirecciones[N].Trim() == "Location:"))
                    {
                        Imprimir = true;
                    }

                    if ((strDirecciones[N].Trim() == "Pueblos y Ciudades:" || strDirecciones[N].Trim() == "Towns and Cities:"))
                    {
                        Imprimir = false;
                    }
                }
                strBitacora.WriteLine("</TD>");

                Imprimir = false;
                strBitacora.WriteLine("<TD Width='250' valign='top' style='border-bottom: gray thin solid'>");
                for (int N = 0; N <= strDirecciones.Length - 1; N++)
                {
                    if (Imprimir & (strDirecciones[N].Trim() != "Caminos y Carreteras:" & strDirecciones[N].Trim() != "Roads and Highways:"))
                        strBitacora.WriteLine(strDirecciones[N] + "<BR>");
                    if ((strDirecciones[N].Trim() == "Pueblos y Ciudades:" || strDirecciones[N].Trim() == "Towns and Cities:"))
                    {
                        Imprimir = true;
                    }

                    if ((strDirecciones[N].Trim() == "Caminos y Carreteras:" || strDirecciones[N].Trim() == "Roads and Highways:"))
                    {
                        Imprimir = false;
                    }
                }
                strBitacora.WriteLine("</TD>");

                strBitacora.WriteLine("<TD Width='340' valign='top' style='border-bottom: gray thin solid'>");
                if ((dgGridViewVehicles["GeoCercas", I].Value == null))
                {
                    strBitacora.WriteLine("");
                }
                else
                {
                    strBitacora.WriteLine(dgGridViewVehicles["GeoCercas", I].Value.ToString());
                }
                strBitacora.WriteLine("</TD>");

                strDatosArray = dgGridViewVehicles["Datos", I].Value.ToString().Split(Separador);
                strBitacora.WriteLine("<TD Width='80' valign='top' valign='top' style='border-bottom: gray thin solid'>" + strDatosArray[1] + "</TD>");
                strBitacora.WriteLine("<TD Width='80' valign='top' valign='top' style='border-bottom: gray thin solid'>" + strDatosArray[0] + "</TD>");
                if (Estatus.Contains("PANIC"))
                {
                    strBitacora.WriteLine("<TD Width='130' valign='top' style='border-bottom: gray thin solid; background-color: red'>" + Estatus + "</TD>");
                }
                else
                {
                    strBitacora.WriteLine("<TD Width='130' valign='top' style='border-bottom: gray thin solid'>" + Estatus + "</TD>");
                }


                strBitacora.WriteLine("</TR>");
            }
            strBitacora.WriteLine("</table>");

            strBitacora.WriteLine("<hr>");
            strBitacora.WriteLine(TextosApp.Format("RPT_TOTAL_RECORDS_FOUND", dgGridViewVehicles.RowCount.ToString()));

            strBitacora.WriteLine("</body>");
            strBitacora.WriteLine("</html>");
            strBitacora.Close();
        }

        /// <summary>
        /// Writes DetailedHistoryReport.html beside the executable from the detail grid of the
        /// history window: one line per point with its date, time, speed, location and the towns
        /// and cities that ActualizarUbicacionHistorialDetallado collected ("|" separated).
        /// </summary>
        public void GenerarReporteHistorialDetalladoHTML()
        {
            StreamWriter strBitacora = new StreamWriter(Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + "\\DetailedHistoryReport.html");
            DataGridView dgDetallado = VentanaDetallesHistorial.dgGridViewDetallado;

            strBitacora.WriteLine("<!DOCTYPE html PUBLIC '-//W3C//DTD XHTML 1.0 Transitional//EN' 'http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd'>");
            strBitacora.WriteLine("<html xmlns='http://www.w3.org/1999/xhtml'>");
            strBitacora.WriteLine("<head>");
            strBitacora.WriteLine("<title>" + TextosApp.Get("RPT_HISTORY_REVIEW") + "</title>");
            strBitacora.WriteLine("<style type='text/css'>");
            strBitacora.WriteLine("<!--");
            strBitacora.WriteLine("body,td,th {");
            strBitacora.WriteLine("font-family: Arial, Helvetica, sans-serif;");
            strBitacora.WriteLine("font-size: 8pt;}");
            strBitacora.WriteLine("-->");
            strBitacora.WriteLine("</style>");
            strBitacora.WriteLine("</head>");

            strBitacora.WriteLine("<body>");

            strBitacora.WriteLine("<table width='483' border='0'>");
            strBitacora.WriteLine("<tr>");
            strBitacora.WriteLine("<td width='94%'>");
            strBitacora.WriteLine("<img src='" + Usuario.RutaLogo + "'></td>");
            strBitacora.WriteLine("<td width='6%'>&nbsp;</td>");
            strBitacora.WriteLine("</tr>");
            strBitacora.WriteLine("</table>");
            strBitacora.WriteLine("<HR>");

            strBitacora.WriteLine("<H3>" + TextosApp.Get("RPT_HISTORY_REVIEW") + "</H3>");

            strBitacora.WriteLine("<table border='0' bordercolor='#FFFFFF' width='750'>");
            strBitacora.WriteLine("<TR>");
            strBitacora.WriteLine("<TD width='10'></TD>");
            strBitacora.WriteLine("<TD Width='100'><font size='2'>" + TextosApp.Get("RPT_UNIT") + " </font></TD>");
            strBitacora.WriteLine("<TD Width='640'><font size='2'>" + WebUtility.HtmlEncode(VentanaDetallesHistorial.lblUnidad.Text) + "</font></TD>");
            strBitacora.WriteLine("</TR>");
            strBitacora.WriteLine("<TR>");
            strBitacora.WriteLine("<TD width='10'></TD>");
            strBitacora.WriteLine("<TD Width='100'><font size='2'>" + TextosApp.Get("RPT_GENERATED_AT") + " </font></TD>");
            strBitacora.WriteLine("<TD Width='640'><font size='2'>" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + "</font></TD>");
            strBitacora.WriteLine("</TR>");
            strBitacora.WriteLine("</table>");

            strBitacora.WriteLine("<table border='1' bordercolor='#FFFFFF' width='1160'>");
            strBitacora.WriteLine("<tr bgcolor='#999999' bordercolor='#333333'>");
            strBitacora.WriteLine("<td Width='80'>" + TextosApp.Get("RPT_DATE") + "</td>");
            strBitacora.WriteLine("<td Width='80'>" + TextosApp.Get("RPT_TIME") + "</td>");
            strBitacora.WriteLine("<td Width='60'>" + TextosApp.Get("RPT_SPEED") + "</td>");
            strBitacora.WriteLine("<td Width='300'>" + TextosApp.Get("RPT_LOCATION") + "</td>");
            strBitacora.WriteLine("<td Width='400'>" + TextosApp.Get("RPT_TOWNS_AND_CITIES") + "</td>");
            strBitacora.WriteLine("<td Width='80'>" + TextosApp.Get("RPT_LATITUDE") + "</td>");
            strBitacora.WriteLine("<td Width='80'>" + TextosApp.Get("RPT_LONGITUDE") + "</td>");
            strBitacora.WriteLine("</tr>");

            for (int I = 0; I <= dgDetallado.RowCount - 1; I++)
            {
                strBitacora.WriteLine("<TR>");
                strBitacora.WriteLine("<TD valign='top' style='border-bottom: gray thin solid'>" + dgDetallado["Date", I].Value?.ToString() + "</TD>");
                strBitacora.WriteLine("<TD valign='top' style='border-bottom: gray thin solid'>" + dgDetallado["Time", I].Value?.ToString() + "</TD>");
                strBitacora.WriteLine("<TD valign='top' style='border-bottom: gray thin solid'>" + dgDetallado["Speed", I].Value?.ToString() + "</TD>");
                strBitacora.WriteLine("<TD valign='top' style='border-bottom: gray thin solid'>" + WebUtility.HtmlEncode(dgDetallado["Localizacion", I].Value?.ToString() ?? "") + "</TD>");
                strBitacora.WriteLine("<TD valign='top' style='border-bottom: gray thin solid'>");
                foreach (string lugar in (dgDetallado["UbicacionDetalladaHistorial", I].Value?.ToString() ?? "").Split('|'))
                {
                    if (lugar.Trim() != "")
                        strBitacora.WriteLine(WebUtility.HtmlEncode(lugar.Trim()) + "<BR>");
                }
                strBitacora.WriteLine("</TD>");
                strBitacora.WriteLine("<TD valign='top' style='border-bottom: gray thin solid'>" + dgDetallado["Latitude", I].Value?.ToString() + "</TD>");
                strBitacora.WriteLine("<TD valign='top' style='border-bottom: gray thin solid'>" + dgDetallado["Longitude", I].Value?.ToString() + "</TD>");
                strBitacora.WriteLine("</TR>");
            }
            strBitacora.WriteLine("</table>");

            strBitacora.WriteLine("<hr>");
            strBitacora.WriteLine(TextosApp.Format("RPT_TOTAL_RECORDS_FOUND", dgDetallado.RowCount.ToString()));

            strBitacora.WriteLine("</body>");
            strBitacora.WriteLine("</html>");
            strBitacora.Close();
        }
		
	}
}
