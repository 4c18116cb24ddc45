/*
 * Loads a vehicle's stored history from the files listed in GlobalClass.ArrayGlobal1 into the
 * history details window, and switches the main form between live monitoring and a stopped state.
 * HistorialArchivos reads each file line by line and keeps lines for the chosen vehicle whose date
 * and hour fall in the GlobalClass query range. Each kept line becomes a detail grid row, and each
 * run of records with the same ignition value becomes a summary row. Totals, averages and the map
 * drawing follow the last file. The running summary state lives in form fields such as PrimerRDH,
 * MotorAnteriorRDH and FechaTerminoRDH, so PrimerRDH must be true before a load for the first
 * record to open the first stretch. cmdLive_Click starts live monitoring, which clears the history
 * map and closes the details window, or stops it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Reflection.Emit;
using System.Threading ;
using System.IO;
using System.Net.Http;
using System.Text.Json;
using System.Net.Security;

namespace SyraRen.NET {
    public partial class frmMainMenu: Form
    {
        private void HistorialArchivos() {
			// Forces the en-US culture on this thread, so DateTime.Parse reads the query dates and
			// record times month first and Double.Parse takes '.' as the decimal point. The day
			// strings built below in MM/dd/yyyy form are compared against the file text on that
			// basis.
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
			// Any exception in this body ends the whole load in the empty catch, and the rows
			// added so far are kept. Examples are a line with too few fields, a non-numeric hour,
			// or a missing window.
			try {
				bool  blnAgregarDatosHistorial = false;
                // dtFecha is overwritten for each day in the multi-day check. Only the whole-day
                // count of the span is used. A three-day query gives Days = 2, so the day loop
                // below runs K = 0, 1, 2.
                DateTime dtFecha = DateTime.Parse(GlobalClass.DateHistory);
				DateTime dtFechaDe = DateTime.Parse(GlobalClass.DateHistory);
                DateTime dtFechaA = DateTime.Parse(GlobalClass.DateHistoryTo);
				TimeSpan dfFechaDiferencia = dtFechaA.Subtract(dtFechaDe);

				// These label writes reach the details window before the block below that creates
				// it. They expect VentanaDetallesHistorial to already be set when this method
				// runs.
				VentanaDetallesHistorial.lblUnidad.Text = GlobalClass.Vehicle.Trim();
				// A one-day query shows a single date with the hour range. Otherwise both dates
				// come first, then the hours.
				if(GlobalClass.DateHistory == GlobalClass.DateHistoryTo){
					VentanaDetallesHistorial.lblFechaConsulta.Text = GlobalClass.DateHistory + " " + GlobalClass.TimeFromHistory + " to " + GlobalClass.TimeToHistory;
				}else{
					VentanaDetallesHistorial.lblFechaConsulta.Text = GlobalClass.DateHistory + " to " + GlobalClass.DateHistoryTo + " " + GlobalClass.TimeFromHistory + " to " + GlobalClass.TimeToHistory;
				}
				// The hidden labels the window's driving-pattern and RPM reports read.
				VentanaDetallesHistorial.lblUnitID.Text = GlobalClass.Vehicle.Trim();
				VentanaDetallesHistorial.lblNoEconomico.Text = GlobalClass.NumeroEconomicoHistorial;
				VentanaDetallesHistorial.lblFechaInicio.Text = GlobalClass.DateHistory;
				VentanaDetallesHistorial.lblFechaTermino.Text = GlobalClass.DateHistoryTo;
				// The hidden start and end labels join hour and minute as "HH:mm" text. The
				// minutes are shown only; the record filter below compares hours alone.
				VentanaDetallesHistorial.lblHoraInicio.Text = GlobalClass.TimeFromHistory + ":" + GlobalClass.MinutosInicio;
				VentanaDetallesHistorial.lblHoraTermino.Text = GlobalClass.TimeToHistory + ":" + GlobalClass.MinutosFin;
                // Sorts the file paths with the default string comparer under the culture set
                // above, so files are read in name order. The stretch durations below subtract
                // consecutive record times, so this order sets their sequence.
                Array.Sort(GlobalClass.ArrayGlobal1); 
                for(int i = 0; i <= GlobalClass.ArrayGlobal1.Length-1; i++){
					// stReader is a form field and is closed after the file's last line, before
					// the next path is opened.
					stReader = new StreamReader(GlobalClass.ArrayGlobal1[i]);
					while ((strLinea = stReader.ReadLine()) != null) {
						blnAgregarDatosHistorial = false;
						// Fields used by position: [1] vehicle, [2] and [3] coordinates, [4]
						// speed, [5] odometer, [6] reason code, [7] date as MM/dd/yyyy, [8] time
						// whose first two characters are the hour, [9] ignition. Fields [10]
						// through [29] are copied as they stand.
						strHistorialArchivo = strLinea.Split(Separador);
						if(GlobalClass.DateHistory == GlobalClass.DateHistoryTo){
                            // Same-day query: the vehicle and date must match, and the record's
                            // hour must lie within TimeFromHistory..TimeToHistory, both ends
                            // included. With hours 08 to 17, a record at 17:45:00 has hour 17 and
                            // is kept.
                            if(strHistorialArchivo[1] == GlobalClass.Vehicle.Trim() && strHistorialArchivo[7] == GlobalClass.DateHistory && (int.Parse(strHistorialArchivo[8].Substring(0, 2)) > int.Parse(GlobalClass.TimeFromHistory) || int.Parse(strHistorialArchivo[8].Substring(0, 2)) == int.Parse(GlobalClass.TimeFromHistory)) && (int.Parse(strHistorialArchivo[8].Substring(0, 2)) < int.Parse(GlobalClass.TimeToHistory) || int.Parse(strHistorialArchivo[8].Substring(0, 2)) == int.Parse(GlobalClass.TimeToHistory))){
								blnAgregarDatosHistorial = true;
							}
						}else{
							// Multi-day query: the record's date is tried against every day of the
							// span. The same hour window applies on every day, not only on the
							// first and last.
							for(int K = 0; K <= dfFechaDiferencia.Days; K++) {
								dtFecha = dtFechaDe.AddDays(Convert.ToDouble(K));
								// Pads to the file's date form. Month 3 and day 7 give "03/07/"
								// followed by the four-digit year.
								string dia = dtFecha.Month.ToString().PadLeft(2, '0') + "/" + dtFecha.Day.ToString().PadLeft(2, '0') + "/" + dtFecha.Year.ToString().PadLeft(4, '0');
								if(strHistorialArchivo[1] == GlobalClass.Vehicle.Trim() && strHistorialArchivo[7] == dia){
									if( int.Parse(strHistorialArchivo[8].Substring(0,2)) > int.Parse(GlobalClass.TimeFromHistory) || int.Parse(strHistorialArchivo[8].Substring(0,2)) == int.Parse(GlobalClass.TimeFromHistory) ){
										if( int.Parse(strHistorialArchivo[8].Substring(0,2)) < int.Parse(GlobalClass.TimeToHistory) || int.Parse(strHistorialArchivo[8].Substring(0,2)) == int.Parse(GlobalClass.TimeToHistory) ) {
											blnAgregarDatosHistorial = true;
                                            // Setting K to the last day makes the loop's increment
                                            // end it once a day has matched.
                                            K = dfFechaDiferencia.Days ;
										}
									}
								}
							}
						}
						if(blnAgregarDatosHistorial){
							//INICIO--CALCULAR VARIABLES PARA RENGLONES DE RESUMEN DE HISTORIAL
							if(PrimerRDH){
								// The first kept record opens the first stretch with its ignition
								// value, odometer and time. The stretch starts at detail row index
								// 0.
								MotorAnteriorRDH = strHistorialArchivo[9].Trim();
								OdometroInicialRDH = strHistorialArchivo[5].Trim();
								FechaInicioRDH = strHistorialArchivo[8].Trim();
								IndexInicioRDH = 0;
								PrimerRDH = false;
							}
							//Programar esta ventana solo si entra algún registro de historial
							if(VentanaDetallesHistorial == null || VentanaDetallesHistorial.IsDisposed) {
								VentanaDetallesHistorial = new frmDetallesHistorial();
                                // Places the window near the form's right edge at x = Width - 585,
                                // y = 20, or at the origin when the form is narrower than 400. A
                                // 1280×900 form gives location (695, 20) and size 557×830. The
                                // fixed 610 height is used only when the form is under 70 tall.
                                if(this.Width-400<0) {
                                    VentanaDetallesHistorial.Location = new Point(0, 0);
                                }else{
                                    VentanaDetallesHistorial.Location = new Point(this.Width-585, 20);
                                }
                                if(this.Height-70<0) {
                                    VentanaDetallesHistorial.Size = new Size(557, 610);
                                }else{
                                    VentanaDetallesHistorial.Size = new Size(557, this.Height-70);
                                }
								// Routes the window's grid selections, grid cell clicks, closing,
								// and its buttons and speed slider to handlers on this form. The
								// window's own code does not handle them here.
								VentanaDetallesHistorial.dgGridViewHistorial.SelectionChanged +=  new System.EventHandler(dgGridViewHistorial_SelectionChanged);
								VentanaDetallesHistorial.dgGridViewDetallado.SelectionChanged +=  new System.EventHandler(dgGridViewDetallado_SelectionChanged);
								VentanaDetallesHistorial.dgGridViewDetallado.CellClick +=  new System.Windows.Forms.DataGridViewCellEventHandler(dgGridViewDetallado_CellClick);
								VentanaDetallesHistorial.FormClosing +=  new FormClosingEventHandler(this.VentanaDetallesHistorial_FormClosing);
								VentanaDetallesHistorial.cmdEtiquetas.Click +=  new System.EventHandler(cmdEtiquetas_Click);
								VentanaDetallesHistorial.cmdHistorialHTML.Click +=  new System.EventHandler(cmdHistorialHTML_Click) ;
								VentanaDetallesHistorial.cmdGrupoDetalles.Click +=  new System.EventHandler(cmdGrupoDetalles_Click) ;
								VentanaDetallesHistorial.cmdStopHistory.Click +=  new System.EventHandler(cmdStopHistory_Click) ;
								VentanaDetallesHistorial.cmdNextHistory.Click +=  new System.EventHandler(cmdNextHistory_Click) ;
								VentanaDetallesHistorial.cmdLastHistory.Click +=  new System.EventHandler(cmdLastHistory_Click) ;
								VentanaDetallesHistorial.cmdPreviousHistory.Click +=  new System.EventHandler(cmdPreviousHistory_Click) ;
								VentanaDetallesHistorial.cmdFirstHistory.Click +=  new System.EventHandler(cmdFirstHistory_Click) ;
								VentanaDetallesHistorial.cmdPlayHistory.Click +=  new System.EventHandler(cmdPlayHistory_Click) ;
								VentanaDetallesHistorial.cmdCrearRutaHistorial.Click +=  new System.EventHandler(cmdCrearRutaHistorial_Click);
								VentanaDetallesHistorial.cmdDashboardHistorial.Enabled = false;
								VentanaDetallesHistorial.trackBarSpeedHistory.ValueChanged +=  new System.EventHandler(trackBarSpeedHistory_ValueChanged);
								VentanaDetallesHistorial.cmdCargarUbicaciones.Click +=  new System.EventHandler(cmdCargarUbicaciones_Click);
								// The history settings are read before Show, so the window opens
								// with them applied.
								LeerConfiguracionHistorial();
								VentanaDetallesHistorial.Show();
								// Switches the main panel to its first tab and refreshes the lower
								// panel buttons for that tab.
								tabControlPanel.SelectedIndex =0;
								ActivarBotonPanelInferior(tabControlPanel.SelectedIndex);
							}
							// A change in the ignition field closes the current stretch as a
							// summary row. Its Stop is this record's time. Its Termino is the
							// detail row count before this record is added, so a stretch covers
							// detail rows Inicio up to but not including Termino. With ignition
							// "1" on rows 0–4 and "0" on row 5, the row is ON with Inicio 0 and
							// Termino 5.
							if(MotorAnteriorRDH != strHistorialArchivo[9].Trim()){
								VentanaDetallesHistorial.dgGridViewHistorial.Rows.Add();
								// The duration is this record's time field minus the stretch's
								// start time field, each parsed on its own as a time of day.
								TiempoRDH = (DateTime.Parse(strHistorialArchivo[8].Trim()) - DateTime.Parse(FechaInicioRDH));
								// Only "1" counts as ON and adds to the moving total. Any other
								// ignition value is OFF. Both totals are form fields that keep
								// adding across stretches and are not reset in this method.
								if(MotorAnteriorRDH == "1"){
									TiempoMovimientoRDH += DateTime.Parse(strHistorialArchivo[8].Trim()) - DateTime.Parse(FechaInicioRDH);
									VentanaDetallesHistorial.dgGridViewHistorial["Estatus", VentanaDetallesHistorial.dgGridViewHistorial.RowCount-1].Value = "ON";
									VentanaDetallesHistorial.dgGridViewHistorial.Rows[VentanaDetallesHistorial.dgGridViewHistorial.RowCount - 1].DefaultCellStyle.BackColor = Color.FromArgb(199,255,199);
								}else{
									TiempoMotorApagadoRDH += DateTime.Parse(strHistorialArchivo[8].Trim()) - DateTime.Parse(FechaInicioRDH);
									VentanaDetallesHistorial.dgGridViewHistorial["Estatus", VentanaDetallesHistorial.dgGridViewHistorial.RowCount-1].Value = "OFF";
									VentanaDetallesHistorial.dgGridViewHistorial.Rows[VentanaDetallesHistorial.dgGridViewHistorial.RowCount - 1].DefaultCellStyle.BackColor = Color.FromArgb(255,184,184);
								}
								VentanaDetallesHistorial.dgGridViewHistorial["Start", VentanaDetallesHistorial.dgGridViewHistorial.RowCount-1].Value = FechaInicioRDH;
								VentanaDetallesHistorial.dgGridViewHistorial["Stop", VentanaDetallesHistorial.dgGridViewHistorial.RowCount-1].Value = strHistorialArchivo[8].Trim();
                                if(GlobalClass.Idioma == "English") {
									// The odometer difference in km is divided by 1.609344 to get
									// miles. For example, 16.09344 km becomes 10 miles. Both
									// branches round to 2 places.
									VentanaDetallesHistorial.dgGridViewHistorial["Distancia", VentanaDetallesHistorial.dgGridViewHistorial.RowCount-1].Value = Math.Round((Double.Parse(strHistorialArchivo[5].Trim()) - Double.Parse(OdometroInicialRDH))/SyraRen.NET.Clases.UnidadesMedida.KmPorMilla,2).ToString() + " miles";
								}else{
									// For any language other than English, the odometer difference
									// is shown in km, rounded to 2 places.
									VentanaDetallesHistorial.dgGridViewHistorial["Distancia", VentanaDetallesHistorial.dgGridViewHistorial.RowCount-1].Value = Math.Round(Double.Parse(strHistorialArchivo[5].Trim()) - Double.Parse(OdometroInicialRDH),2) + " Km";
								}
								// TimeSpan text takes the hh:mm:ss form, so an hour and a half
								// shows as "01:30:00".
								VentanaDetallesHistorial.dgGridViewHistorial["Tiempo", VentanaDetallesHistorial.dgGridViewHistorial.RowCount-1].Value = TiempoRDH.ToString();
								VentanaDetallesHistorial.dgGridViewHistorial["Inicio", VentanaDetallesHistorial.dgGridViewHistorial.RowCount-1].Value = IndexInicioRDH;
                                VentanaDetallesHistorial.dgGridViewHistorial["Termino", VentanaDetallesHistorial.dgGridViewHistorial.RowCount-1].Value = VentanaDetallesHistorial.dgGridViewDetallado.RowCount;
								// The record that closed the stretch opens the next one. Its
								// odometer, time and detail row index become the new start.
								OdometroInicialRDH = strHistorialArchivo[5].Trim();
                                FechaInicioRDH = strHistorialArchivo[8].Trim();
                                IndexInicioRDH = VentanaDetallesHistorial.dgGridViewDetallado.RowCount;
							}
							// Updated for every kept record, so after the last file these hold the
							// final record's ignition, time and odometer for the closing summary
							// row.
							MotorAnteriorRDH = strHistorialArchivo[9].Trim();
							FechaTerminoRDH = strHistorialArchivo[8].Trim();
							OdometroTerminoRDH = strHistorialArchivo[5].Trim();
							//FIN--CALCULAR VARIABLES PARA RENGLONES DE RESUMEN DE HISTORIAL
							VentanaDetallesHistorial.dgGridViewDetallado.Rows.Add();
							// A file line ends with the fields read below. The columns a server
							// record carries after them start empty, as ProcesarRDH leaves them
							// for a record without them, and the driving time at 0 minutes, so
							// selecting the row reads text there instead of nothing.
							for(int c = 0; c <= ColumnasRDH.Length-1; c++) {
								VentanaDetallesHistorial.dgGridViewDetallado[ColumnasRDH[c], VentanaDetallesHistorial.dgGridViewDetallado.RowCount-1].Value = "";
							}
							VentanaDetallesHistorial.dgGridViewDetallado["TiempoConduccion", VentanaDetallesHistorial.dgGridViewDetallado.RowCount-1].Value = "0";
							//Fila TaxiHistorial
							VentanaDetallesHistorial.dgGridViewDetallado["TaxiHistorial", VentanaDetallesHistorial.dgGridViewDetallado.RowCount-1].Value = strTaxiHistorial;
							VentanaDetallesHistorial.dgGridViewDetallado["Vehicle", VentanaDetallesHistorial.dgGridViewDetallado.RowCount-1].Value = strHistorialArchivo[1];
							VentanaDetallesHistorial.dgGridViewDetallado["Latitude", VentanaDetallesHistorial.dgGridViewDetallado.RowCount-1].Value = strHistorialArchivo[2];
							VentanaDetallesHistorial.dgGridViewDetallado["Longitude", VentanaDetallesHistorial.dgGridViewDetallado.RowCount-1].Value = strHistorialArchivo[3];
							VentanaDetallesHistorial.dgGridViewDetallado["AltitudHistorial", VentanaDetallesHistorial.dgGridViewDetallado.RowCount-1].Value = "";// No esta dispondible el dato
							VentanaDetallesHistorial.dgGridViewDetallado["Speed", VentanaDetallesHistorial.dgGridViewDetallado.RowCount-1].Value = strHistorialArchivo[4];
							VentanaDetallesHistorial.dgGridViewDetallado["Odometer", VentanaDetallesHistorial.dgGridViewDetallado.RowCount-1].Value = strHistorialArchivo[5];
							VentanaDetallesHistorial.dgGridViewDetallado["ReasonCode", VentanaDetallesHistorial.dgGridViewDetallado.RowCount-1].Value = strHistorialArchivo[6];
							VentanaDetallesHistorial.dgGridViewDetallado["Date", VentanaDetallesHistorial.dgGridViewDetallado.RowCount-1].Value = strHistorialArchivo[7];
							VentanaDetallesHistorial.dgGridViewDetallado["Time", VentanaDetallesHistorial.dgGridViewDetallado.RowCount-1].Value = strHistorialArchivo[8];
							VentanaDetallesHistorial.dgGridViewDetallado["Ignition", VentanaDetallesHistorial.dgGridViewDetallado.RowCount-1].Value = strHistorialArchivo[9];
							VentanaDetallesHistorial.dgGridViewDetallado["Door", VentanaDetallesHistorial.dgGridViewDetallado.RowCount-1].Value = strHistorialArchivo[10];
							VentanaDetallesHistorial.dgGridViewDetallado["OverSpeed", VentanaDetallesHistorial.dgGridViewDetallado.RowCount-1].Value = strHistorialArchivo[11];
							// Jamming is always 0 for file records. The immobilizer starts at 0
							// and is raised below.
							VentanaDetallesHistorial.dgGridViewDetallado["JammingHistorial", VentanaDetallesHistorial.dgGridViewDetallado.RowCount-1].Value = "0";
							VentanaDetallesHistorial.dgGridViewDetallado["Inmovilizer", VentanaDetallesHistorial.dgGridViewDetallado.RowCount-1].Value = "0";
							// The immobilizer flag becomes 1 when field 12 or 13 is "1". Either
							// test alone is enough.
							if (strHistorialArchivo[12] == "1" || strHistorialArchivo[13] == "1") {
								VentanaDetallesHistorial.dgGridViewDetallado["Inmovilizer", VentanaDetallesHistorial.dgGridViewDetallado.RowCount-1].Value = "1";
							}
							// Reason code 19 or 20 also sets the immobilizer flag. The check reads
							// back the value just stored in the row.
							if(VentanaDetallesHistorial.dgGridViewDetallado["ReasonCode", VentanaDetallesHistorial.dgGridViewDetallado.RowCount-1].Value.ToString() == "20" || VentanaDetallesHistorial.dgGridViewDetallado["ReasonCode", VentanaDetallesHistorial.dgGridViewDetallado.RowCount-1].Value.ToString() == "19"){
								VentanaDetallesHistorial.dgGridViewDetallado["Inmovilizer", VentanaDetallesHistorial.dgGridViewDetallado.RowCount-1].Value = "1";
							}
							VentanaDetallesHistorial.dgGridViewDetallado["PanicButton", VentanaDetallesHistorial.dgGridViewDetallado.RowCount-1].Value = strHistorialArchivo[14];
							VentanaDetallesHistorial.dgGridViewDetallado["Global_Input", VentanaDetallesHistorial.dgGridViewDetallado.RowCount-1].Value = strHistorialArchivo[15];
							VentanaDetallesHistorial.dgGridViewDetallado["No_Move", VentanaDetallesHistorial.dgGridViewDetallado.RowCount-1].Value = strHistorialArchivo[16];
							VentanaDetallesHistorial.dgGridViewDetallado["Horometer", VentanaDetallesHistorial.dgGridViewDetallado.RowCount-1].Value = strHistorialArchivo[17];
							VentanaDetallesHistorial.dgGridViewDetallado["Stop_Time", VentanaDetallesHistorial.dgGridViewDetallado.RowCount-1].Value = strHistorialArchivo[18];
							VentanaDetallesHistorial.dgGridViewDetallado["Move_Time", VentanaDetallesHistorial.dgGridViewDetallado.RowCount-1].Value = strHistorialArchivo[19];
							VentanaDetallesHistorial.dgGridViewDetallado["TiempoSubCicloHistorial", VentanaDetallesHistorial.dgGridViewDetallado.RowCount-1].Value = strHistorialArchivo[20];
							VentanaDetallesHistorial.dgGridViewDetallado["EstatusHistorial", VentanaDetallesHistorial.dgGridViewDetallado.RowCount-1].Value = strHistorialArchivo[21];
							VentanaDetallesHistorial.dgGridViewDetallado["GasOUTHistorial", VentanaDetallesHistorial.dgGridViewDetallado.RowCount-1].Value = strHistorialArchivo[22];
							VentanaDetallesHistorial.dgGridViewDetallado["GasINHistorial", VentanaDetallesHistorial.dgGridViewDetallado.RowCount-1].Value = strHistorialArchivo[23];
							VentanaDetallesHistorial.dgGridViewDetallado["AnalogInputHistorial", VentanaDetallesHistorial.dgGridViewDetallado.RowCount-1].Value = strHistorialArchivo[24];
							VentanaDetallesHistorial.dgGridViewDetallado["MaxGasHistorial", VentanaDetallesHistorial.dgGridViewDetallado.RowCount-1].Value = strHistorialArchivo[25];
							VentanaDetallesHistorial.dgGridViewDetallado["ActualGasHistorial", VentanaDetallesHistorial.dgGridViewDetallado.RowCount-1].Value = strHistorialArchivo[26];
							// The second and third analog, maximum and current value column sets
							// get the same fields 24–26 as the first set.
							VentanaDetallesHistorial.dgGridViewDetallado["AnalogInputHistorial2", VentanaDetallesHistorial.dgGridViewDetallado.RowCount-1].Value = strHistorialArchivo[24];
							VentanaDetallesHistorial.dgGridViewDetallado["MaxGasHistorial2", VentanaDetallesHistorial.dgGridViewDetallado.RowCount-1].Value = strHistorialArchivo[25];
							VentanaDetallesHistorial.dgGridViewDetallado["ActualGasHistorial2", VentanaDetallesHistorial.dgGridViewDetallado.RowCount-1].Value = strHistorialArchivo[26];
							VentanaDetallesHistorial.dgGridViewDetallado["AnalogInputHistorial3", VentanaDetallesHistorial.dgGridViewDetallado.RowCount-1].Value = strHistorialArchivo[24];
							VentanaDetallesHistorial.dgGridViewDetallado["MaxGasHistorial3", VentanaDetallesHistorial.dgGridViewDetallado.RowCount-1].Value = strHistorialArchivo[25];
							VentanaDetallesHistorial.dgGridViewDetallado["ActualGasHistorial3", VentanaDetallesHistorial.dgGridViewDetallado.RowCount-1].Value = strHistorialArchivo[26];
							VentanaDetallesHistorial.dgGridViewDetallado["MaxTempHistorial", VentanaDetallesHistorial.dgGridViewDetallado.RowCount-1].Value = strHistorialArchivo[27];
							VentanaDetallesHistorial.dgGridViewDetallado["MinTempHistorial", VentanaDetallesHistorial.dgGridViewDetallado.RowCount-1].Value = strHistorialArchivo[28];
							VentanaDetallesHistorial.dgGridViewDetallado["TaponHistorial", VentanaDetallesHistorial.dgGridViewDetallado.RowCount-1].Value = strHistorialArchivo[29];
							// Trailing fields are optional. With 30 fields the class defaults to
							// "1".
							if(strHistorialArchivo.Length > 30) {
								VentanaDetallesHistorial.dgGridViewDetallado["ClaseHistorial", VentanaDetallesHistorial.dgGridViewDetallado.RowCount-1].Value = strHistorialArchivo[30];
							}else{
								VentanaDetallesHistorial.dgGridViewDetallado["ClaseHistorial", VentanaDetallesHistorial.dgGridViewDetallado.RowCount-1].Value = "1";
							}
							// Fields 31–33 are read only when field 33 exists. A line of 32 or 33
							// fields therefore still gets "0" in all three columns.
							if(strHistorialArchivo.Length > 33) {
								VentanaDetallesHistorial.dgGridViewDetallado["MoveLimitHistorial", VentanaDetallesHistorial.dgGridViewDetallado.RowCount-1].Value = strHistorialArchivo[31];
								VentanaDetallesHistorial.dgGridViewDetallado["NoMoveEngineONHistorial", VentanaDetallesHistorial.dgGridViewDetallado.RowCount-1].Value = strHistorialArchivo[32];
								VentanaDetallesHistorial.dgGridViewDetallado["NoMoveTimeEngineONHistorial", VentanaDetallesHistorial.dgGridViewDetallado.RowCount-1].Value = strHistorialArchivo[33];
							}else{
								VentanaDetallesHistorial.dgGridViewDetallado["MoveLimitHistorial", VentanaDetallesHistorial.dgGridViewDetallado.RowCount-1].Value = "0";
								VentanaDetallesHistorial.dgGridViewDetallado["NoMoveEngineONHistorial", VentanaDetallesHistorial.dgGridViewDetallado.RowCount-1].Value = "0";
								VentanaDetallesHistorial.dgGridViewDetallado["NoMoveTimeEngineONHistorial", VentanaDetallesHistorial.dgGridViewDetallado.RowCount-1].Value = "0";
							}
							// The field at index 34 is taken when present, else "0".
							if(strHistorialArchivo.Length > 34) {
								VentanaDetallesHistorial.dgGridViewDetallado["SinReportarseHistorial", VentanaDetallesHistorial.dgGridViewDetallado.RowCount-1].Value = strHistorialArchivo[34];
							}else{
								VentanaDetallesHistorial.dgGridViewDetallado["SinReportarseHistorial", VentanaDetallesHistorial.dgGridViewDetallado.RowCount-1].Value = "0";
							}
							// Trip and heading are not in the file, so they are filled with 0.
							VentanaDetallesHistorial.dgGridViewDetallado["TripHistorial", VentanaDetallesHistorial.dgGridViewDetallado.RowCount-1].Value = "0";
							VentanaDetallesHistorial.dgGridViewDetallado["HeadingHistorial", VentanaDetallesHistorial.dgGridViewDetallado.RowCount-1].Value = "0";
							// FirstHistory is cleared once any record has been added.
							if(FirstHistory){
                            FirstHistory = false;
							}
						}
					}
					stReader.Close();
				}
					
				//CALCULAR RENGLON RESUMEN FINAL
				if(FechaTerminoRDH != "") 
				{
					// Closes the last open stretch, ending at the final kept record. It runs only
					// when some record set FechaTerminoRDH. Here Termino is the full detail row
					// count, since no further row follows.
					VentanaDetallesHistorial.dgGridViewHistorial.Rows.Add();
					TiempoRDH = DateTime.Parse(FechaTerminoRDH) - DateTime.Parse(FechaInicioRDH);
					if(MotorAnteriorRDH=="1"){
						TiempoMovimientoRDH += DateTime.Parse(FechaTerminoRDH) - DateTime.Parse(FechaInicioRDH);
						VentanaDetallesHistorial.dgGridViewHistorial["Estatus", VentanaDetallesHistorial.dgGridViewHistorial.RowCount-1].Value = "ON";
						VentanaDetallesHistorial.dgGridViewHistorial.Rows[VentanaDetallesHistorial.dgGridViewHistorial.RowCount - 1].DefaultCellStyle.BackColor = Color.FromArgb(199,255,199);
					}
					else
					{
						TiempoMotorApagadoRDH += DateTime.Parse(FechaTerminoRDH) - DateTime.Parse(FechaInicioRDH);
						VentanaDetallesHistorial.dgGridViewHistorial["Estatus", VentanaDetallesHistorial.dgGridViewHistorial.RowCount-1].Value = "OFF";
						VentanaDetallesHistorial.dgGridViewHistorial.Rows[VentanaDetallesHistorial.dgGridViewHistorial.RowCount - 1].DefaultCellStyle.BackColor = Color.FromArgb(255,184,184);
					}
					VentanaDetallesHistorial.dgGridViewHistorial["Start", VentanaDetallesHistorial.dgGridViewHistorial.RowCount-1].Value = FechaInicioRDH;
					VentanaDetallesHistorial.dgGridViewHistorial["Stop", VentanaDetallesHistorial.dgGridViewHistorial.RowCount-1].Value = FechaTerminoRDH;
					if(GlobalClass.Idioma == "English") {
						VentanaDetallesHistorial.dgGridViewHistorial["Distancia", VentanaDetallesHistorial.dgGridViewHistorial.RowCount-1].Value = Math.Round((Double.Parse(OdometroTerminoRDH) - Double.Parse(OdometroInicialRDH))/SyraRen.NET.Clases.UnidadesMedida.KmPorMilla,2).ToString() + " miles";
					}else{
						VentanaDetallesHistorial.dgGridViewHistorial["Distancia", VentanaDetallesHistorial.dgGridViewHistorial.RowCount-1].Value = Math.Round(Double.Parse(OdometroTerminoRDH) - Double.Parse(OdometroInicialRDH),2) + " Km";
					}
					VentanaDetallesHistorial.dgGridViewHistorial["Tiempo", VentanaDetallesHistorial.dgGridViewHistorial.RowCount-1].Value = TiempoRDH.ToString();
					VentanaDetallesHistorial.dgGridViewHistorial["Inicio", VentanaDetallesHistorial.dgGridViewHistorial.RowCount-1].Value = IndexInicioRDH;
					VentanaDetallesHistorial.dgGridViewHistorial["Termino", VentanaDetallesHistorial.dgGridViewHistorial.RowCount-1].Value = VentanaDetallesHistorial.dgGridViewDetallado.RowCount;
					// Shows the engine-on and engine-off totals accumulated over all summary rows,
					// including the one just closed.
					VentanaDetallesHistorial.lblTiempoTotal.Text = TiempoMovimientoRDH.ToString() ;
					VentanaDetallesHistorial.lblTiempoTotalApagado.Text = TiempoMotorApagadoRDH.ToString() ;
					// Total distance is the last detail row's odometer minus the first row's.
					// Odometer readings from records between them do not enter it.
					DistanciaTotalRDH = Double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Odometer", VentanaDetallesHistorial.dgGridViewDetallado.RowCount-1].Value.ToString()) - Double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Odometer", 0].Value.ToString());
					if(GlobalClass.Idioma == "English") {
						VentanaDetallesHistorial.lblDistanciaTotal.Text = Math.Round(DistanciaTotalRDH/SyraRen.NET.Clases.UnidadesMedida.KmPorMilla,2).ToString() + " miles" ;
					}else{
						VentanaDetallesHistorial.lblDistanciaTotal.Text = Math.Round(DistanciaTotalRDH,2).ToString() + " Km" ;
					}
					// File records carry no fuel totals, so consumption and yield show N/A.
					VentanaDetallesHistorial.lblConsumoCombustibleTotal.Text =  "N/A";
					VentanaDetallesHistorial.lblRendimientoKmLts.Text = "N/A";
					
					// Top speed is the largest speed in the detail grid. The average counts only
					// rows with speed above 0, so stops do not lower it. Speeds 0, 40 and 60 give
					// average 50 and top 60.
					NoRegistrosVelocidad = 0;
					VelocidadPromedioRDH = 0;
					VelocidadAltaRDH = 0;
					for(int y = 0; y <= VentanaDetallesHistorial.dgGridViewDetallado.RowCount-1; y++){
                        if(Double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Speed", y].Value.ToString()) > VelocidadAltaRDH) {
							VelocidadAltaRDH = Double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Speed", y].Value.ToString());
						}
						if(Double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Speed", y].Value.ToString()) > 0) {
							VelocidadPromedioRDH = VelocidadPromedioRDH + Double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Speed", y].Value.ToString());
							NoRegistrosVelocidad = NoRegistrosVelocidad + 1;
						}
					}
					// With no moving rows, a plain zero is shown instead of dividing by zero.
					if(NoRegistrosVelocidad == 0) {
						if(GlobalClass.Idioma == "English") {
							VentanaDetallesHistorial.lblVelocidadPromedio.Text = "0 MPH";
						}else{
							VentanaDetallesHistorial.lblVelocidadPromedio.Text = "0 Km/h";
						}
					}else{
						if(GlobalClass.Idioma == "English") {
							// In English the average km/h is divided by KmPorMilla. An average of
							// 80.4672 km/h becomes 50 MPH.
							VentanaDetallesHistorial.lblVelocidadPromedio.Text = Math.Round((VelocidadPromedioRDH/ NoRegistrosVelocidad)/SyraRen.NET.Clases.UnidadesMedida.KmPorMilla,2) + " MPH";
						}else{
							VentanaDetallesHistorial.lblVelocidadPromedio.Text = Math.Round((VelocidadPromedioRDH/ NoRegistrosVelocidad),2) + " Km/h";
						}
					}
					if(GlobalClass.Idioma == "English") {
						// Top speed gets the same conversion and rounding as the average.
						VentanaDetallesHistorial.lblVelocidadAlta.Text = Math.Round(VelocidadAltaRDH/SyraRen.NET.Clases.UnidadesMedida.KmPorMilla,2) + " MPH";
					}else{
						VentanaDetallesHistorial.lblVelocidadAlta.Text = Math.Round(VelocidadAltaRDH, 2) + " Km/h";
					}
					// Cleared once the file's summary has run, so later replies that end in "@"
					// do not add the last stretch again (frmMainMenu.ReportesHTML.cs).
					FechaTerminoRDH = "";
				}
	
					
				//FIN--CALCULAR RENGLON RESUMEN FINAL
				VentanaDetallesHistorial.dgGridViewDetallado.Update();
                // Invoke runs GraficarHistorial on the thread that owns the form's handle and
                // waits for it. The map drawing follows the filled grids.
                this.Invoke(new myDelegate(GraficarHistorial));
				// Selects the first detail row when there is one, so the views tied to the
				// selection have a starting record.
				if(VentanaDetallesHistorial.dgGridViewDetallado.RowCount > 0) {
					VentanaDetallesHistorial.dgGridViewDetallado.Rows[0].Selected = true;
				}
                // Calls the summary selection handler directly with null sender and arguments. The
                // handler must therefore not rely on either of them.
                dgGridViewHistorial_SelectionChanged(null, null);
			}catch{
				
			}
        }
        /// <summary>
        /// Acts on cmdLive.Checked as it is at click time: unchecked starts live monitoring and
        /// checked stops it. The method sets Checked itself in each branch.
        /// </summary>
        private void cmdLive_Click(System.Object sender, System.EventArgs e) {
            if(!cmdLive.Checked) {
                // Reopens the vehicle list panel and lets the vehicle grid take input again. The
                // stop branch disables that grid.
                splitMainContainer.Panel1Collapsed = false;
                dgGridViewVehicles.Enabled = true;
                if(GlobalClass.Idioma == "Spanish") {
                    lblActualActions.Text = "Monitoreando en Vivo";
                    lblActualActions.ForeColor = Color.Green;
                }else{
                    lblActualActions.Text = "Live Monitoring";
                    lblActualActions.ForeColor = Color.Green;
                }
                // History drawn on the map is cleared before live data resumes.
                LimpiarMapaHistorial();
                // The command panel follows the GlobalClass.MostrarPanelComandos setting.
                if(!GlobalClass.MostrarPanelComandos) {
                    splitContainerBody.Panel2Collapsed = true;
                }else{
                    splitContainerBody.Panel2Collapsed = false;
                }
                // After EnviarRDR, a timestamped line in the current language is added to the
                // command log.
                EnviarRDR();
                dgGridViewCommands.Rows.Add();
                dgGridViewCommands["Time_", dgGridViewCommands.RowCount-1].Value = System.DateTime.Now.ToLongTimeString() ;
                if(GlobalClass.Idioma == "Spanish") {
                    dgGridViewCommands["Command_", dgGridViewCommands.RowCount-1].Value = "Cambiando a modo en vivo...";
                }else{
                    dgGridViewCommands["Command_", dgGridViewCommands.RowCount-1].Value = "Switching to live mode...";
                }
                try {
                    // Scrolls the log to its newest line. Any error from setting the scroll index
                    // is ignored.
                    dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
                }catch{}
                cmdLive.Checked = true;
                // The geofence, placemark and alarm actions are enabled only on entering live
                // mode. The stop branch leaves them as they are.
                cmdAgregarGeoCerca.Enabled=true;
                cmdAgregarPlacemark.Enabled=true;
                mnuAlarmas.Enabled=true;
                mnuAdministrarAlarmasGeoCercas.Enabled=true;
                IniciarMonitoreoVivo();
                // A history window still in use is closed, which runs its FormClosing handler
                // hooked during the load. The command panel setting is then applied again.
                if(VentanaDetallesHistorial != null) {
                    VentanaDetallesHistorial.Close();
                    if(!GlobalClass.MostrarPanelComandos) {
                        splitContainerBody.Panel2Collapsed = true;
                    }else{
                        splitContainerBody.Panel2Collapsed = false;
                    }
                }
            }else{
                // Stopping locks the vehicle grid, shows a red status in the current language and
                // calls DetenerMonitoreoVivo. The map and panels are left as they are.
                dgGridViewVehicles.Enabled = false;
                if(GlobalClass.Idioma == "Spanish") {
                    lblActualActions.Text = "Monitoreo Detenido - Click en 'Monitoreo en Vivo' para iniciar";
                    lblActualActions.ForeColor = Color.Red;
                }else{
                    lblActualActions.Text = "Monitoring Stopped - Click on 'Live Monitoring' button to start";
                    lblActualActions.ForeColor = Color.Red;
                }
                cmdLive.Checked = false;
                DetenerMonitoreoVivo();
            }
        }
    }
}
