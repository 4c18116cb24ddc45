/*
 * Displays a unit's recorded history in two grids of the same size placed at the same spot: one
 * has a row per report, the other has ON/OFF segments. Summary labels sit alongside them. The
 * per-report grid can be exported as a KML track, as a pipe-delimited .bak file or to the
 * clipboard. Nothing here adds rows, and Load clears both grids, so rows must be added after the
 * form has loaded. Both exports read cells by column Name, so renaming a column in
 * InitializeComponent breaks them at run time.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.IO;

namespace SyraRen.NET

{
	/// <summary>
	/// Holds the controls created by InitializeComponent and the handlers it wires: Load, the group
	/// filter combo, and the Close, Copy, Backup, Google, driving-pattern and RPM buttons. The
	/// playback buttons, Labels, Export, Locations and Dashboard buttons are public but get no
	/// handler in this class.
	/// </summary>
	public class frmDetallesHistorial : Form
	{
		/// <summary>
		/// Two-character hour prefix of the last Time value that got a KML point placemark. It is
		/// cleared at the start of each KML export so the first row always opens a new hour.
		/// </summary>
		private string UltimaHoraHistorial = "";
		/// <summary>
		/// Builds every control. The Load handler then localizes texts and resets the grids and
		/// filters.
		/// </summary>
		public frmDetallesHistorial()
		{
			InitializeComponent();
		}
		/// <summary>
		/// components is never assigned in this class, so it stays null and only base.Dispose does
		/// the control cleanup.
		/// </summary>
		protected override void Dispose(bool disposing)
		{

				if (disposing && components != null)
				{
					components.Dispose();
				}
				base.Dispose(disposing);
		}

		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Segment grid, with Start, Stop, time, distance and start and end locations per row. The
		/// group filter reads its Estatus column, which the designer gives no header text.
		/// </summary>
		public DataGridView dgGridViewHistorial;
		private DataGridViewTextBoxColumn Estatus;
		private DataGridViewTextBoxColumn Start;
		private DataGridViewTextBoxColumn Stop;
		private DataGridViewTextBoxColumn Tiempo;
		private DataGridViewTextBoxColumn Distancia;
		private DataGridViewTextBoxColumn UbicacionInicio;
		private DataGridViewTextBoxColumn UbicacionFinal;
		private DataGridViewTextBoxColumn Inicio;
		private DataGridViewTextBoxColumn Termino;
		private Button cmdHistorialGoogleEarth;
		private Label label16;
		private Label label13;
		private Button cmdCerrar;
		private Label label1;
		private Label label2;
		/// <summary>
		/// Per-report grid. The KML export, the backup export and the Backup default name all read
		/// its cells by column Name, and the backup includes many columns that are hidden here.
		/// </summary>
		public DataGridView dgGridViewDetallado;
		public Button cmdEtiquetas;
		public Button cmdHistorialHTML;
		private SaveFileDialog dlgGuardarArchivo;
		public Button cmdLastHistory;
		public Button cmdNextHistory;
		public Button cmdStopHistory;
		public Button cmdPlayHistory;
		public Button cmdPreviousHistory;
		public Button cmdFirstHistory;
		/// <summary>
		/// Range is 10 to 6000 with RightToLeft on, so the '-' label at the left sits over the high
		/// end and '+' over the low end. Load puts the value back to 1000.
		/// </summary>
		public TrackBar trackBarSpeedHistory;
		public Button cmdGrupoDetalles;
		/// <summary>
		/// Event filter list. Load rebuilds its head for the cement-services view and always leaves
		/// index 0 selected. No handler for it is attached in this class.
		/// </summary>
		public ComboBox comFiltroHistorial;
		/// <summary>
		/// Group filter with All Events, Engine ON and Engine OFF. Its SelectedIndexChanged handler
		/// shows or hides segment rows.
		/// </summary>
		public ComboBox comFiltroGrupo;
		private Button cmdCopiar;
		public Button cmdCargarUbicaciones;
		private Button cmdRespaldar;
		private SaveFileDialog dlgGuardarRespaldo;
		public Button cmdDashboardHistorial;
		public CheckBox chkMostrarLinea;
		public RadioButton optMostrarPuntos;
		public RadioButton optMostrarFlechas;
		public RadioButton optOcultarPuntos;
		public Label lblNoEconomico;
		public Label lblUnidad;
		private Label label6;
		private Label label5;
		private Label label4;
		private Label label9;
		private Label label8;
		private Label label3;
		private Label label11;
		private Label label10;
		public Label lblDistanciaTotal;
		public Label lblFechaConsulta;
		public Label lblTiempoTotalApagado;
		public Label lblTiempoTotal;
		public Label lblVelocidadAlta;
		public Label lblVelocidadPromedio;
		public Label lblConsumoCombustibleTotal;
		private Label label12;
		public Label lblRendimientoKmLts;
		private Label label15;
		private Button cmdPatronManejoUnidad;
		/// <summary>
		/// The hidden labels lblUnitID, lblFechaInicio, lblFechaTermino, lblHoraInicio and
		/// lblHoraTermino only feed the query strings of the two report launches. Nothing in this
		/// class changes them after the designer sets their text.
		/// </summary>
		public Label lblUnitID;
		public Label lblFechaTermino;
		public Label lblFechaInicio;
		public Label lblHoraTermino;
		public Label lblHoraInicio;
		public Button cmdCrearRutaHistorial;
		private Button cmdRPMUnidad;
		private DataGridViewTextBoxColumn ViolacionNOM087;
		/// <summary>
		/// Time text must have at least two characters, because the KML export groups point
		/// placemarks by its first two characters.
		/// </summary>
		private DataGridViewTextBoxColumn Date;
		private DataGridViewTextBoxColumn Time;
		private DataGridViewTextBoxColumn Estatus2;
		private DataGridViewTextBoxColumn Speed;
		private DataGridViewTextBoxColumn Output2;
		private DataGridViewTextBoxColumn Output3;
		private DataGridViewTextBoxColumn Odometer;
		private DataGridViewTextBoxColumn DescripcionEvento;
		private DataGridViewTextBoxColumn Estatus2Desc;
		private DataGridViewTextBoxColumn Localizacion;
		private DataGridViewTextBoxColumn ActualGasHistorial;
		private DataGridViewTextBoxColumn ActualGasHistorial2;
		private DataGridViewTextBoxColumn ActualGasHistorial3;
		private DataGridViewTextBoxColumn Stop_Time;
		private DataGridViewTextBoxColumn Move_Time;
		private DataGridViewTextBoxColumn Vehicle;
		private DataGridViewTextBoxColumn NumeroEconomicoHistorial;
		/// <summary>
		/// The NullValue of "0" on Longitude and Latitude only changes how an empty cell is drawn.
		/// Value stays null, and the exports' Value.ToString() throws on it.
		/// </summary>
		private DataGridViewTextBoxColumn Longitude;
		private DataGridViewTextBoxColumn Latitude;
		private DataGridViewTextBoxColumn AltitudHistorial;
		private DataGridViewTextBoxColumn ReasonCode;
		private DataGridViewTextBoxColumn Ignition;
		private DataGridViewTextBoxColumn Door;
		private DataGridViewTextBoxColumn OverSpeed;
		private DataGridViewTextBoxColumn Inmovilizer;
		private DataGridViewTextBoxColumn PanicButton;
		private DataGridViewTextBoxColumn Global_Input;
		private DataGridViewTextBoxColumn No_Move;
		private DataGridViewTextBoxColumn Horometer;
		private DataGridViewTextBoxColumn EstatusHistorial;
		private DataGridViewTextBoxColumn TiempoSubCicloHistorial;
		private DataGridViewTextBoxColumn GasOUTHistorial;
		private DataGridViewTextBoxColumn GasINHistorial;
		private DataGridViewTextBoxColumn MaxGasHistorial;
		private DataGridViewTextBoxColumn AnalogInputHistorial;
		private DataGridViewTextBoxColumn AnalogInputHistorial2;
		private DataGridViewTextBoxColumn AnalogInputHistorial3;
		private DataGridViewTextBoxColumn MaxTempHistorial;
		private DataGridViewTextBoxColumn MinTempHistorial;
		private DataGridViewTextBoxColumn TaponHistorial;
		private DataGridViewTextBoxColumn ClaseHistorial;
		private DataGridViewTextBoxColumn UbicacionBasicaHistorial;
		private DataGridViewTextBoxColumn UbicacionDetalladaHistorial;
		private DataGridViewTextBoxColumn MoveLimitHistorial;
		private DataGridViewTextBoxColumn NoMoveEngineONHistorial;
		private DataGridViewTextBoxColumn NoMoveTimeEngineONHistorial;
		private DataGridViewTextBoxColumn SinReportarseHistorial;
		private DataGridViewTextBoxColumn HeadingHistorial;
		private DataGridViewTextBoxColumn TripHistorial;
		private DataGridViewTextBoxColumn MaxGasHistorial2;
		private DataGridViewTextBoxColumn MaxGasHistorial3;
		private DataGridViewTextBoxColumn AInp3;
		private DataGridViewTextBoxColumn ExtSensorTime;
		private DataGridViewTextBoxColumn RemolcadoHistorial;
		private DataGridViewTextBoxColumn ExternalPowerOffHistorial;
		private DataGridViewTextBoxColumn CrashHistorial;
		private DataGridViewTextBoxColumn JammingHistorial;
		private DataGridViewTextBoxColumn TaxiHistorial;
		private DataGridViewTextBoxColumn AntiRobo;
		private DataGridViewTextBoxColumn ValoresCANbusHistorial;
		private DataGridViewTextBoxColumn MonitoreoFatiga;
		private DataGridViewTextBoxColumn PresionBajaLlantas;
		private DataGridViewTextBoxColumn TiempoConduccion;
		private DataGridViewTextBoxColumn ApagadoAutomatico;
		private DataGridViewTextBoxColumn Humedad1;
		private DataGridViewTextBoxColumn Humedad2;
		private DataGridViewTextBoxColumn Humedad3;
		private DataGridViewTextBoxColumn IgnicionHabilitada;
		private DataGridViewTextBoxColumn SenalGSM;
		private DataGridViewTextBoxColumn ConsumoCombustibleTotal;
		private DataGridViewTextBoxColumn AntiJammer;
		private DataGridViewTextBoxColumn NoTicketCommand;
		private DataGridViewTextBoxColumn NoPedidoCommand;

		/// <summary>
		/// The Close button starts hidden in the designer, so this handler only runs once something
		/// makes the button visible.
		/// </summary>
		private void cmdCerrar_Click(System.Object sender, System.EventArgs e)
		{
			Close();
		}


		/// <summary>
		/// Sets the icon, reveals the route button on certain machines, empties both grids, resets
		/// the filters and speed bar, then applies Spanish texts and the cement event list when
		/// those settings are active.
		/// </summary>
		private void frmDetallesHistorial_Load(System.Object sender, System.EventArgs e)
		{
			// "App.ico" is taken from the application's startup folder. If the file is missing
			// there, the form fails to load.
			Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));
			// The route-building button is shown only when the machine name matches one of two
			// fixed names. Elsewhere it keeps its designer Visible = false.
			if (GlobalClass.NombrePC == "DEVPC02" || GlobalClass.NombrePC == "DEVPC03xx") {
				cmdCrearRutaHistorial.Visible = true;
			}
			
			// Any rows added before Load are dropped here, so the grids must be filled after the
			// form has loaded.
			dgGridViewDetallado.Rows.Clear();
			dgGridViewHistorial.Rows.Clear();
			
			// Setting comFiltroGrupo's index from -1 to 0 fires the group filter handler, which
			// finds no rows after the clears above.
			comFiltroHistorial.SelectedIndex = 0;
			comFiltroGrupo.SelectedIndex = 0;
			
			trackBarSpeedHistory.Value = 1000;
			
			// Spanish texts replace the English designer texts. Column lookups use Name, which
			// stays the same, so only HeaderText changes.
			if (GlobalClass.Idioma == "Spanish") {
				Text = "Detalles de Historial";
				label9.Text = "Fecha";
				cmdEtiquetas.Text = "Etiquetas";
				cmdHistorialHTML.Text = "Exportar";
				cmdGrupoDetalles.Text = "Agrupar";
				cmdCerrar.Text = "   Cerrar";
				cmdCopiar.Text = "   Copiar";
				cmdCargarUbicaciones.Text = "Ubicaciones";
				label13.Text = "Velocidad";
				label16.Text = "Filtro:";
				label3.Text = "Tiempo en Movimiento";
				label4.Text = "Distancia Total";
				label8.Text = "Tiempo Motor Apagado";
				label10.Text = "Velocidad Promedio";
				label11.Text = "Velocidad mas Alta";
				
				dgGridViewDetallado.Columns["Vehicle"].HeaderText = "VEHICULO";
				dgGridViewDetallado.Columns["Longitude"].HeaderText = "LONGITUD";
				dgGridViewDetallado.Columns["Latitude"].HeaderText = "LATITUD";
				dgGridViewDetallado.Columns["Speed"].HeaderText = "VELOCIDAD";
				dgGridViewDetallado.Columns["Odometer"].HeaderText = "ODOMETRO";
				dgGridViewDetallado.Columns["Date"].HeaderText = "FECHA";
				dgGridViewDetallado.Columns["Time"].HeaderText = "HORA";
			}
			
			// Replaces the first entry with ten cement-cycle entries. Each Insert(0) pushes the
			// earlier ones down, so the list ends up starting All Events, In Yard, Loading Started
			// and so on to Out of Service, followed from index 10 by the remaining designer
			// entries.
			if (GlobalClass.VistaServiciosCementos) {
				comFiltroHistorial.Items.RemoveAt(0);
				comFiltroHistorial.Items.Insert(0, "Out of Service");
				comFiltroHistorial.Items.Insert(0, "To Plant");
				comFiltroHistorial.Items.Insert(0, "Washing");
				comFiltroHistorial.Items.Insert(0, "Pouring");
				comFiltroHistorial.Items.Insert(0, "Arrive to Job");
				comFiltroHistorial.Items.Insert(0, "To Job");
				comFiltroHistorial.Items.Insert(0, "Loading Complete");
				comFiltroHistorial.Items.Insert(0, "Loading Started");
				comFiltroHistorial.Items.Insert(0, "In Yard");
				comFiltroHistorial.Items.Insert(0, "All Events");
			}
			// Selects index 0 again, which is All Events on the cement view, because the list was
			// rebuilt after the earlier selection.
			comFiltroHistorial.SelectedIndex = 0;
		}

		/// <summary>
		/// Writes the rows of dgGridViewDetallado as KML. First come fixed styles, then one
		/// LineString placemark carrying every row's coordinates in grid order, then point
		/// placemarks at each change of hour plus one at the last row. Rows hidden in the grid are
		/// exported too, since the loops walk RowCount. Cancelling the dialog writes nothing.
		/// </summary>
		private void cmdHistorialGoogleEarth_Click(System.Object sender, System.EventArgs e)
		{
			UltimaHoraHistorial = "";

			if ((dlgGuardarArchivo.ShowDialog()) == DialogResult.OK) {
				try {
					// ".kml" is appended to whatever name the dialog returns. The using block
					// closes the file even when a cell read throws; the catch then shows the
					// message, and the lines written so far stay in the file.
					using (StreamWriter googleearth = new StreamWriter(dlgGuardarArchivo.FileName + ".kml")) {
					googleearth.WriteLine("<?xml version='1.0' encoding='UTF-8'?>");
					googleearth.WriteLine("<kml xmlns='http://earth.google.com/kml/2.2'>");
					googleearth.WriteLine("<Document>");
					// The document name is the chosen file name without its extension, with ".kml"
					// added back.
					googleearth.WriteLine("<name>" + Path.GetFileNameWithoutExtension(dlgGuardarArchivo.FileName) + ".kml</name>");
					googleearth.WriteLine("<open>1</open>");

					googleearth.WriteLine("<Style id='sn_placemark_circle'>");
					googleearth.WriteLine("<IconStyle>");
					googleearth.WriteLine("<scale>1.2</scale>");
					googleearth.WriteLine("<Icon>");
					googleearth.WriteLine("<href>http://maps.google.com/mapfiles/kml/shapes/placemark_circle.png</href>");
					googleearth.WriteLine("</Icon>");
					googleearth.WriteLine("</IconStyle>");
					googleearth.WriteLine("<ListStyle>");
					googleearth.WriteLine("</ListStyle>");
					googleearth.WriteLine("</Style>");
					googleearth.WriteLine("<Style id='sh_placemark_circle_highlight'>");
					googleearth.WriteLine("<IconStyle>");
					googleearth.WriteLine("<scale>1.2</scale>");
					googleearth.WriteLine("<Icon>");
					googleearth.WriteLine("<href>http://maps.google.com/mapfiles/kml/shapes/placemark_circle_highlight.png</href>");
					googleearth.WriteLine("</Icon>");
					googleearth.WriteLine("</IconStyle>");
					googleearth.WriteLine("<ListStyle>");
					googleearth.WriteLine("</ListStyle>");
					googleearth.WriteLine("</Style>");
					googleearth.WriteLine("<Style id='sn_ylw-pushpin'>");
					googleearth.WriteLine("<IconStyle>");
					googleearth.WriteLine("<scale>1.1</scale>");
					googleearth.WriteLine("<Icon>");
					googleearth.WriteLine("<href>http://maps.google.com/mapfiles/kml/pushpin/ylw-pushpin.png</href>");
					googleearth.WriteLine("</Icon>");
					googleearth.WriteLine("<hotSpot x='20' y='2' xunits='pixels' yunits='pixels'/>");
					googleearth.WriteLine("</IconStyle>");
					googleearth.WriteLine("<LineStyle>");
					googleearth.WriteLine("<color>660000ff</color>");
					googleearth.WriteLine("<width>10</width>");
					googleearth.WriteLine("</LineStyle>");
					googleearth.WriteLine("</Style>");
					googleearth.WriteLine("<Style id='sh_ylw-pushpin'>");
					googleearth.WriteLine("<IconStyle>");
					googleearth.WriteLine("<scale>1.3</scale>");
					googleearth.WriteLine("<Icon>");
					googleearth.WriteLine("<href>http://maps.google.com/mapfiles/kml/pushpin/ylw-pushpin.png</href>");
					googleearth.WriteLine("</Icon>");
					googleearth.WriteLine("<hotSpot x='20' y='2' xunits='pixels' yunits='pixels'/>");
					googleearth.WriteLine("</IconStyle>");
					googleearth.WriteLine("<LineStyle>");
					googleearth.WriteLine("<color>660000ff</color>");
					googleearth.WriteLine("<width>10</width>");
					googleearth.WriteLine("</LineStyle>");
					googleearth.WriteLine("</Style>");
					googleearth.WriteLine("<StyleMap id='msn_placemark_circle'>");
					googleearth.WriteLine("<Pair>");
					googleearth.WriteLine("<key>normal</key>");
					googleearth.WriteLine("<styleUrl>#sn_placemark_circle</styleUrl>");
					googleearth.WriteLine("</Pair>");
					googleearth.WriteLine("<Pair>");
					googleearth.WriteLine("<key>highlight</key>");
					googleearth.WriteLine("<styleUrl>#sh_placemark_circle_highlight</styleUrl>");
					googleearth.WriteLine("</Pair>");
					googleearth.WriteLine("</StyleMap>");
					googleearth.WriteLine("<StyleMap id='msn_ylw-pushpin'>");
					googleearth.WriteLine("<Pair>");
					googleearth.WriteLine("<key>normal</key>");
					googleearth.WriteLine("<styleUrl>#sn_ylw-pushpin</styleUrl>");
					googleearth.WriteLine("</Pair>");
					googleearth.WriteLine("<Pair>");
					googleearth.WriteLine("<key>highlight</key>");
					googleearth.WriteLine("<styleUrl>#sh_ylw-pushpin</styleUrl>");
					googleearth.WriteLine("</Pair>");
					googleearth.WriteLine("</StyleMap>");
					googleearth.WriteLine("<Placemark>");
					googleearth.WriteLine("<name>" + Path.GetFileNameWithoutExtension(dlgGuardarArchivo.FileName) + "</name>");
					// The description takes the unit, date and hour:minute range from GlobalClass,
					// not from the grid rows, so it reflects whatever query values GlobalClass
					// holds at export time.
					if (GlobalClass.Idioma == "Spanish") {
						googleearth.WriteLine("<description>Historial de la unidad " + GlobalClass.Vehicle);
						googleearth.WriteLine(" del dia " + GlobalClass.DateHistory);
						googleearth.WriteLine(" de las " + GlobalClass.TimeFromHistory + ":" + GlobalClass.MinutosInicio);
						googleearth.WriteLine(" a las " + GlobalClass.TimeToHistory + ":" + GlobalClass.MinutosFin);
						googleearth.WriteLine("</description>");
					}
					else {
						googleearth.WriteLine("<description>History review for unit " + GlobalClass.Vehicle);
						googleearth.WriteLine(" from date " + GlobalClass.DateHistory);
						googleearth.WriteLine(" from " + GlobalClass.TimeFromHistory + ":" + GlobalClass.MinutosInicio);
						googleearth.WriteLine(" to " + GlobalClass.TimeToHistory + ":" + GlobalClass.MinutosFin);
						googleearth.WriteLine("</description>");
					}
					googleearth.WriteLine("<styleUrl>#msn_ylw-pushpin</styleUrl>");
					googleearth.WriteLine("<LineString>");
					googleearth.WriteLine("<tessellate>1</tessellate>");
					googleearth.WriteLine("<coordinates>");
					// KML puts longitude first, so each row becomes "lon,lat,0". With zero rows
					// the LineString has no coordinates.
					for (int i = 0; i <= dgGridViewDetallado.RowCount - 1; i++) {
						googleearth.WriteLine(dgGridViewDetallado["Longitude", i].Value.ToString() + "," + dgGridViewDetallado["Latitude", i].Value.ToString() + ",0 ");
					}
					googleearth.WriteLine("</coordinates>");
					googleearth.WriteLine("</LineString>");
					googleearth.WriteLine("</Placemark>");
					for (int i = 0; i <= dgGridViewDetallado.RowCount - 1; i++) {
						// A placemark is added whenever the first two characters of Time differ
						// from the last placemarked hour. For Time values 08:58, 08:59 and 09:01,
						// that gives placemarks at 08:58 and 09:01. A Time shorter than two
						// characters makes Substring throw and stops the export.
						if (UltimaHoraHistorial != dgGridViewDetallado["Time", i].Value.ToString().Substring(0, 2)) {
						
							UltimaHoraHistorial = dgGridViewDetallado["Time", i].Value.ToString().Substring(0, 2);
							googleearth.WriteLine("<Placemark>");
							googleearth.WriteLine("<name>" + dgGridViewDetallado["Time", i].Value.ToString() + "</name>");
							if (GlobalClass.Idioma == "English") {
								// English output converts the km/h value to mph by dividing by
								// KmPorMilla and rounding to two decimals. double.Parse uses the
								// current culture, so the Speed text must use its decimal
								// separator.
								googleearth.WriteLine("<description>Speed: " + Math.Round(double.Parse(dgGridViewDetallado["Speed", i].Value.ToString()) / SyraRen.NET.Clases.UnidadesMedida.KmPorMilla, 2).ToString() + "mph");
							}
							else {
								googleearth.WriteLine("<description>Speed: " + dgGridViewDetallado["Speed", i].Value.ToString() + "km/h");
							}
							googleearth.WriteLine("Time: " + dgGridViewDetallado["Time", i].Value.ToString());
							googleearth.WriteLine("</description>");
							googleearth.WriteLine("<LookAt>");
							googleearth.WriteLine("<longitude>" + dgGridViewDetallado["Longitude", i].Value.ToString() + "</longitude>");
							googleearth.WriteLine("<latitude>" + dgGridViewDetallado["Latitude", i].Value.ToString() + "</latitude>");
							googleearth.WriteLine("<altitude>0</altitude>");
							googleearth.WriteLine("<range>77905.18362254296</range>");
							googleearth.WriteLine("<tilt>0</tilt>");
							googleearth.WriteLine("<heading>-7.068980769081586e-009</heading>");
							googleearth.WriteLine("<altitudeMode>relativeToGround</altitudeMode>");
							googleearth.WriteLine("</LookAt>");
							googleearth.WriteLine("<styleUrl>#msn_placemark_circle</styleUrl>");
							googleearth.WriteLine("<Point>");
							googleearth.WriteLine("<coordinates>" + dgGridViewDetallado["Longitude", i].Value.ToString() + "," + dgGridViewDetallado["Latitude", i].Value.ToString() + ",0</coordinates>");
							googleearth.WriteLine("</Point>");
							googleearth.WriteLine("</Placemark>");
						}
						// The last row always gets its own placemark, so the end of the track is
						// marked. This check runs after the hour check for the same row.
						if (i == dgGridViewDetallado.RowCount - 1) {
							googleearth.WriteLine("<Placemark>");
							googleearth.WriteLine("<name>" + dgGridViewDetallado["Time", i].Value.ToString() + "</name>");
							if (GlobalClass.Idioma == "English") {
								googleearth.WriteLine("<description>Speed: " + Math.Round(double.Parse(dgGridViewDetallado["Speed", i].Value.ToString()) / SyraRen.NET.Clases.UnidadesMedida.KmPorMilla, 2).ToString() + "mph");
							}
							else {
								googleearth.WriteLine("<description>Speed: " + dgGridViewDetallado["Speed", i].Value.ToString() + "km/h");
							}
							googleearth.WriteLine("Time: " + dgGridViewDetallado["Time", i].Value.ToString());
							googleearth.WriteLine("</description>");
							googleearth.WriteLine("<LookAt>");
							googleearth.WriteLine("<longitude>" + dgGridViewDetallado["Longitude", i].Value.ToString() + "</longitude>");
							googleearth.WriteLine("<latitude>" + dgGridViewDetallado["Latitude", i].Value.ToString() + "</latitude>");
							googleearth.WriteLine("<altitude>0</altitude>");
							googleearth.WriteLine("<range>77905.18362254296</range>");
							googleearth.WriteLine("<tilt>0</tilt>");
							googleearth.WriteLine("<heading>-7.068980769081586e-009</heading>");
							googleearth.WriteLine("<altitudeMode>relativeToGround</altitudeMode>");
							googleearth.WriteLine("</LookAt>");
							googleearth.WriteLine("<styleUrl>#msn_placemark_circle</styleUrl>");
							googleearth.WriteLine("<Point>");
							googleearth.WriteLine("<coordinates>" + dgGridViewDetallado["Longitude", i].Value.ToString() + "," + dgGridViewDetallado["Latitude", i].Value.ToString() + ",0</coordinates>");
							googleearth.WriteLine("</Point>");
							googleearth.WriteLine("</Placemark>");
						}
					}
					googleearth.WriteLine("</Document>");
					googleearth.WriteLine("</kml>");
					googleearth.Close();
					}
				} catch (Exception ex) {
					MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		/// <summary>
		/// Filters the segment grid by the text of the group combo, with a wait cursor shown while
		/// rows are toggled.
		/// </summary>
		private void comFiltroGrupo_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			int i;

			// Every row is made visible first, so switching from Engine ON to Engine OFF does not
			// leave rows hidden by the earlier choice. For All Events this step is the whole
			// filter.
			for (i = 0; i <= dgGridViewHistorial.RowCount - 1; i++) {
				dgGridViewHistorial.Rows[i].Visible = true;
			}

			Int32 x, y;

			// Matches on the English item texts. A row stays visible only when its trimmed Estatus
			// text is exactly ON or exactly OFF, and a row whose Estatus cell is null throws on
			// ToString.
			switch (comFiltroGrupo.Text) {
				case "Engine ON":
					for (x = 0; x <= dgGridViewHistorial.RowCount - 1; x++) {
						if (dgGridViewHistorial["Estatus", x].Value.ToString().Trim() != "ON") {
							dgGridViewHistorial.Rows[x].Visible = false;
						}
					}
					break;
				case "Engine OFF":
					for (y = 0; y <= dgGridViewHistorial.RowCount - 1; y++) {
						if (dgGridViewHistorial["Estatus", y].Value.ToString().Trim() != "OFF") {
							dgGridViewHistorial.Rows[y].Visible = false;
						}
					}
					break;
			}
			Cursor.Current = Cursors.Default;
		}

		/// <summary>
		/// Copies the whole grid chosen by the current text of cmdGrupoDetalles. Group View or
		/// Agrupar copy the per-report grid; Detailed View or Detalles copy the segment grid. Any
		/// other text copies nothing.
		/// </summary>
		private void cmdCopiar_Click(System.Object sender, System.EventArgs e)
		{
			// SelectAll selects every row only while MultiSelect is true. Both grids are set back
			// to single selection at the end.
			dgGridViewDetallado.MultiSelect = true;
			dgGridViewHistorial.MultiSelect = true;

			switch (cmdGrupoDetalles.Text) {
				case "Group View":
					dgGridViewDetallado.SelectAll();
					// With no rows, GetClipboardContent has nothing to return and gives null, so
					// empty grids skip the copy. Passing true keeps the data on the clipboard
					// after the application exits.
					if (dgGridViewDetallado.RowCount > 0)
						Clipboard.SetDataObject(dgGridViewDetallado.GetClipboardContent(), true);
					dgGridViewDetallado.ClearSelection();
					break;
				case "Agrupar":
					dgGridViewDetallado.SelectAll();
					if (dgGridViewDetallado.RowCount > 0)
						Clipboard.SetDataObject(dgGridViewDetallado.GetClipboardContent(), true);
					dgGridViewDetallado.ClearSelection();
					break;
				case "Detailed View":
					dgGridViewHistorial.SelectAll();
					if (dgGridViewHistorial.RowCount > 0)
						Clipboard.SetDataObject(dgGridViewHistorial.GetClipboardContent(), true);
					dgGridViewHistorial.ClearSelection();
					break;
				case "Detalles":
					dgGridViewHistorial.SelectAll();
					if (dgGridViewHistorial.RowCount > 0)
						Clipboard.SetDataObject(dgGridViewHistorial.GetClipboardContent(), true);
					dgGridViewHistorial.ClearSelection();
					break;
			}
			dgGridViewDetallado.MultiSelect = false;
			dgGridViewHistorial.MultiSelect = false;
		}

		/// <summary>
		/// Saves the per-report grid as a .bak text file with one line per row, including rows
		/// hidden in the grid.
		/// </summary>
		private void cmdRespaldar_Click(System.Object sender, System.EventArgs e)
		{
			try {
				// The default name is the first row's Vehicle, a dash, then the query label with "
				// to ", "/" and ":" removed. Vehicle ABC and "01/01/1900 00:00 to 23:59" give
				// "ABC-01011900 00002359". With no rows, reading row 0 throws and the dialog keeps
				// its previous name.
				dlgGuardarRespaldo.FileName = dgGridViewDetallado["Vehicle", 0].Value.ToString().Trim() + "-" + lblFechaConsulta.Text.Replace(" to ", "").Replace("/", "").Replace(":", "").Trim();
			} catch {
				//Nada
			}

			if ((dlgGuardarRespaldo.ShowDialog()) == DialogResult.OK) {
				try {
					// ".bak" is appended to the chosen name. The using block closes the file if a
					// cell read throws, and the catch shows the message.
					using (StreamWriter hwd = new StreamWriter(dlgGuardarRespaldo.FileName + ".bak")) {
					string Linea = "";
					for (int i = 0; i <= dgGridViewDetallado.RowCount - 1; i++) {
						// Each line is the tag RHB followed by 33 trimmed fields joined by "|",
						// with no trailing separator. Field positions are fixed by the order of
						// these appends, with Latitude before Longitude, so reordering them
						// changes the file layout.
						Linea = "RHB|";
						Linea += dgGridViewDetallado["Vehicle", i].Value.ToString().Trim() + "|";
						Linea += dgGridViewDetallado["Latitude", i].Value.ToString().Trim() + "|";
						Linea += dgGridViewDetallado["Longitude", i].Value.ToString().Trim() + "|";
						Linea += dgGridViewDetallado["Speed", i].Value.ToString().Trim() + "|";
						Linea += dgGridViewDetallado["Odometer", i].Value.ToString().Trim() + "|";
						Linea += dgGridViewDetallado["ReasonCode", i].Value.ToString().Trim() + "|";
						Linea += dgGridViewDetallado["Date", i].Value.ToString().Trim() + "|";
						Linea += dgGridViewDetallado["Time", i].Value.ToString().Trim() + "|";
						Linea += dgGridViewDetallado["Ignition", i].Value.ToString().Trim() + "|";
						Linea += dgGridViewDetallado["Door", i].Value.ToString().Trim() + "|";
						Linea += dgGridViewDetallado["OverSpeed", i].Value.ToString().Trim() + "|";
						Linea += dgGridViewDetallado["Inmovilizer", i].Value.ToString().Trim() + "|";
						Linea += dgGridViewDetallado["Inmovilizer", i].Value.ToString().Trim() + "|";
						Linea += dgGridViewDetallado["PanicButton", i].Value.ToString().Trim() + "|";
						Linea += dgGridViewDetallado["Global_Input", i].Value.ToString().Trim() + "|";
						Linea += dgGridViewDetallado["No_Move", i].Value.ToString().Trim() + "|";
						Linea += dgGridViewDetallado["Horometer", i].Value.ToString().Trim() + "|";
						Linea += dgGridViewDetallado["Stop_Time", i].Value.ToString().Trim() + "|";
						Linea += dgGridViewDetallado["Move_Time", i].Value.ToString().Trim() + "|";
						Linea += dgGridViewDetallado["TiempoSubCicloHistorial", i].Value.ToString().Trim() + "|";
						Linea += dgGridViewDetallado["EstatusHistorial", i].Value.ToString().Trim() + "|";
						Linea += dgGridViewDetallado["GasOUTHistorial", i].Value.ToString().Trim() + "|";
						Linea += dgGridViewDetallado["GasINHistorial", i].Value.ToString().Trim() + "|";
						Linea += dgGridViewDetallado["AnalogInputHistorial", i].Value.ToString().Trim() + "|";
						Linea += dgGridViewDetallado["MaxGasHistorial", i].Value.ToString().Trim() + "|";
						Linea += dgGridViewDetallado["ActualGasHistorial", i].Value.ToString().Trim() + "|";
						Linea += dgGridViewDetallado["MaxTempHistorial", i].Value.ToString().Trim() + "|";
						Linea += dgGridViewDetallado["MinTempHistorial", i].Value.ToString().Trim() + "|";
						Linea += dgGridViewDetallado["TaponHistorial", i].Value.ToString().Trim() + "|";
						Linea += dgGridViewDetallado["ClaseHistorial", i].Value.ToString().Trim() + "|";
						Linea += dgGridViewDetallado["MoveLimitHistorial", i].Value.ToString().Trim() + "|";
						Linea += dgGridViewDetallado["NoMoveEngineONHistorial", i].Value.ToString().Trim() + "|";
						Linea += dgGridViewDetallado["NoMoveTimeEngineONHistorial", i].Value.ToString().Trim();
						hwd.WriteLine(Linea);
					}
					hwd.Close();
					}
				} catch (Exception error) {
					MessageBox.Show(error.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		/// <summary>
		/// Opens a web view window on the driving-pattern report page for the unit and period held
		/// in the hidden labels.
		/// </summary>
		private void cmdPatronManejoUnidad_Click(System.Object sender, System.EventArgs e)
		{
			frmWebView2 Eventos = new frmWebView2();
			Eventos.Text = "Patron de Manejo - " + lblUnidad.Text;
			// The base address is RutaReportes with "indexreports.asp" removed. Only the logo path
			// and the lblUnidad text go through Uri.EscapeDataString; the other values are
			// appended as they are, so each must already be valid inside a query string.
			Eventos.url = GlobalClass.RutaReportes.Replace("indexreports.asp", "") + "uik_detallesincidentesmanejo.aspx?user=" + Usuario.UserID + "&type=" + Usuario.TipoUsuario + "&unitid=" + GlobalClass.IDUtilizado + "&p=" + Usuario.PasswordEncriptado + "&logo=" + Uri.EscapeDataString(Usuario.RutaLogo ?? "") + "&db=" + GlobalClass.DBUtilizada.ToString() + "&lang=" + GlobalClass.Idioma + "&uid=" + lblUnitID.Text + "&ude=" + Uri.EscapeDataString(lblUnidad.Text) + "&sdt=" + lblFechaInicio.Text + "&edt=" + lblFechaTermino.Text + "&sti=" + lblHoraInicio.Text + "&eti=" + lblHoraTermino.Text;
			Eventos.Show();
		}

		/// <summary>
		/// Same launch as the driving-pattern report, but for the RPM page. It adds the server
		/// parameter and sends lblNoEconomico instead of lblUnidad as the unit description.
		/// </summary>
		private void cmdRPMUnidad_Click(object sender, EventArgs e)
		{
			frmWebView2 Eventos = new frmWebView2();
			Eventos.Text = "Ahorro Energetico en la Conduccion - " + lblUnitID.Text;
			Eventos.url = GlobalClass.RutaReportes.Replace("indexreports.asp", "") + "uik_rpmunidad.aspx?user=" + Usuario.UserID + "&type=" + Usuario.TipoUsuario + "&unitid=" + GlobalClass.IDUtilizado + "&lang=" + GlobalClass.Idioma + "&p=" + Usuario.PasswordEncriptado + "&logo=" + Uri.EscapeDataString(Usuario.RutaLogo ?? "") + "&db=" + GlobalClass.DBUtilizada.ToString() + "&server=" + GlobalClass.ServidorEncriptado + "&uid=" + lblUnitID.Text + "&ude=" + Uri.EscapeDataString(lblNoEconomico.Text) + "&sdt=" + lblFechaInicio.Text + "&edt=" + lblFechaTermino.Text + "&sti=" + lblHoraInicio.Text + "&eti=" + lblHoraTermino.Text;
			Eventos.Show();
		}

		/// <summary>
		/// Creates and lays out every control. Both grids share location 13,204 and both filter
		/// combos share 55,420, so they overlap, and this class never sets the grids' Visible.
		/// BeginInit/EndInit and SuspendLayout/ResumeLayout batch the setup, and the Load handler
		/// is attached near the end.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			dgGridViewHistorial = new System.Windows.Forms.DataGridView();
			Estatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
			Start = new System.Windows.Forms.DataGridViewTextBoxColumn();
			Stop = new System.Windows.Forms.DataGridViewTextBoxColumn();
			Tiempo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			Distancia = new System.Windows.Forms.DataGridViewTextBoxColumn();
			UbicacionInicio = new System.Windows.Forms.DataGridViewTextBoxColumn();
			UbicacionFinal = new System.Windows.Forms.DataGridViewTextBoxColumn();
			Inicio = new System.Windows.Forms.DataGridViewTextBoxColumn();
			Termino = new System.Windows.Forms.DataGridViewTextBoxColumn();
			label16 = new System.Windows.Forms.Label();
			comFiltroHistorial = new System.Windows.Forms.ComboBox();
			label13 = new System.Windows.Forms.Label();
			trackBarSpeedHistory = new System.Windows.Forms.TrackBar();
			label1 = new System.Windows.Forms.Label();
			label2 = new System.Windows.Forms.Label();
			dgGridViewDetallado = new System.Windows.Forms.DataGridView();
			dlgGuardarArchivo = new System.Windows.Forms.SaveFileDialog();
			comFiltroGrupo = new System.Windows.Forms.ComboBox();
			dlgGuardarRespaldo = new System.Windows.Forms.SaveFileDialog();
			chkMostrarLinea = new System.Windows.Forms.CheckBox();
			optMostrarPuntos = new System.Windows.Forms.RadioButton();
			optMostrarFlechas = new System.Windows.Forms.RadioButton();
			optOcultarPuntos = new System.Windows.Forms.RadioButton();
			lblNoEconomico = new System.Windows.Forms.Label();
			lblUnidad = new System.Windows.Forms.Label();
			cmdDashboardHistorial = new System.Windows.Forms.Button();
			cmdRespaldar = new System.Windows.Forms.Button();
			cmdCargarUbicaciones = new System.Windows.Forms.Button();
			cmdCopiar = new System.Windows.Forms.Button();
			cmdCerrar = new System.Windows.Forms.Button();
			cmdGrupoDetalles = new System.Windows.Forms.Button();
			cmdHistorialHTML = new System.Windows.Forms.Button();
			cmdHistorialGoogleEarth = new System.Windows.Forms.Button();
			cmdEtiquetas = new System.Windows.Forms.Button();
			cmdLastHistory = new System.Windows.Forms.Button();
			cmdNextHistory = new System.Windows.Forms.Button();
			cmdStopHistory = new System.Windows.Forms.Button();
			cmdPlayHistory = new System.Windows.Forms.Button();
			cmdPreviousHistory = new System.Windows.Forms.Button();
			cmdFirstHistory = new System.Windows.Forms.Button();
			label6 = new System.Windows.Forms.Label();
			label5 = new System.Windows.Forms.Label();
			lblDistanciaTotal = new System.Windows.Forms.Label();
			lblFechaConsulta = new System.Windows.Forms.Label();
			label4 = new System.Windows.Forms.Label();
			label9 = new System.Windows.Forms.Label();
			lblTiempoTotalApagado = new System.Windows.Forms.Label();
			lblTiempoTotal = new System.Windows.Forms.Label();
			lblVelocidadAlta = new System.Windows.Forms.Label();
			lblVelocidadPromedio = new System.Windows.Forms.Label();
			label8 = new System.Windows.Forms.Label();
			label3 = new System.Windows.Forms.Label();
			label11 = new System.Windows.Forms.Label();
			label10 = new System.Windows.Forms.Label();
			lblConsumoCombustibleTotal = new System.Windows.Forms.Label();
			label12 = new System.Windows.Forms.Label();
			lblRendimientoKmLts = new System.Windows.Forms.Label();
			label15 = new System.Windows.Forms.Label();
			cmdPatronManejoUnidad = new System.Windows.Forms.Button();
			lblUnitID = new System.Windows.Forms.Label();
			lblFechaTermino = new System.Windows.Forms.Label();
			lblFechaInicio = new System.Windows.Forms.Label();
			lblHoraTermino = new System.Windows.Forms.Label();
			lblHoraInicio = new System.Windows.Forms.Label();
			cmdCrearRutaHistorial = new System.Windows.Forms.Button();
			cmdRPMUnidad = new System.Windows.Forms.Button();
			ViolacionNOM087 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
			Time = new System.Windows.Forms.DataGridViewTextBoxColumn();
			Estatus2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			Speed = new System.Windows.Forms.DataGridViewTextBoxColumn();
			Output2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			Output3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			Odometer = new System.Windows.Forms.DataGridViewTextBoxColumn();
			DescripcionEvento = new System.Windows.Forms.DataGridViewTextBoxColumn();
			Estatus2Desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
			Localizacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
			ActualGasHistorial = new System.Windows.Forms.DataGridViewTextBoxColumn();
			ActualGasHistorial2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			ActualGasHistorial3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			Stop_Time = new System.Windows.Forms.DataGridViewTextBoxColumn();
			Move_Time = new System.Windows.Forms.DataGridViewTextBoxColumn();
			Vehicle = new System.Windows.Forms.DataGridViewTextBoxColumn();
			NumeroEconomicoHistorial = new System.Windows.Forms.DataGridViewTextBoxColumn();
			Longitude = new System.Windows.Forms.DataGridViewTextBoxColumn();
			Latitude = new System.Windows.Forms.DataGridViewTextBoxColumn();
			AltitudHistorial = new System.Windows.Forms.DataGridViewTextBoxColumn();
			ReasonCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
			Ignition = new System.Windows.Forms.DataGridViewTextBoxColumn();
			Door = new System.Windows.Forms.DataGridViewTextBoxColumn();
			OverSpeed = new System.Windows.Forms.DataGridViewTextBoxColumn();
			Inmovilizer = new System.Windows.Forms.DataGridViewTextBoxColumn();
			PanicButton = new System.Windows.Forms.DataGridViewTextBoxColumn();
			Global_Input = new System.Windows.Forms.DataGridViewTextBoxColumn();
			No_Move = new System.Windows.Forms.DataGridViewTextBoxColumn();
			Horometer = new System.Windows.Forms.DataGridViewTextBoxColumn();
			EstatusHistorial = new System.Windows.Forms.DataGridViewTextBoxColumn();
			TiempoSubCicloHistorial = new System.Windows.Forms.DataGridViewTextBoxColumn();
			GasOUTHistorial = new System.Windows.Forms.DataGridViewTextBoxColumn();
			GasINHistorial = new System.Windows.Forms.DataGridViewTextBoxColumn();
			MaxGasHistorial = new System.Windows.Forms.DataGridViewTextBoxColumn();
			AnalogInputHistorial = new System.Windows.Forms.DataGridViewTextBoxColumn();
			AnalogInputHistorial2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			AnalogInputHistorial3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			MaxTempHistorial = new System.Windows.Forms.DataGridViewTextBoxColumn();
			MinTempHistorial = new System.Windows.Forms.DataGridViewTextBoxColumn();
			TaponHistorial = new System.Windows.Forms.DataGridViewTextBoxColumn();
			ClaseHistorial = new System.Windows.Forms.DataGridViewTextBoxColumn();
			UbicacionBasicaHistorial = new System.Windows.Forms.DataGridViewTextBoxColumn();
			UbicacionDetalladaHistorial = new System.Windows.Forms.DataGridViewTextBoxColumn();
			MoveLimitHistorial = new System.Windows.Forms.DataGridViewTextBoxColumn();
			NoMoveEngineONHistorial = new System.Windows.Forms.DataGridViewTextBoxColumn();
			NoMoveTimeEngineONHistorial = new System.Windows.Forms.DataGridViewTextBoxColumn();
			SinReportarseHistorial = new System.Windows.Forms.DataGridViewTextBoxColumn();
			HeadingHistorial = new System.Windows.Forms.DataGridViewTextBoxColumn();
			TripHistorial = new System.Windows.Forms.DataGridViewTextBoxColumn();
			MaxGasHistorial2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			MaxGasHistorial3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			AInp3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			ExtSensorTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
			RemolcadoHistorial = new System.Windows.Forms.DataGridViewTextBoxColumn();
			ExternalPowerOffHistorial = new System.Windows.Forms.DataGridViewTextBoxColumn();
			CrashHistorial = new System.Windows.Forms.DataGridViewTextBoxColumn();
			JammingHistorial = new System.Windows.Forms.DataGridViewTextBoxColumn();
			TaxiHistorial = new System.Windows.Forms.DataGridViewTextBoxColumn();
			AntiRobo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			ValoresCANbusHistorial = new System.Windows.Forms.DataGridViewTextBoxColumn();
			MonitoreoFatiga = new System.Windows.Forms.DataGridViewTextBoxColumn();
			PresionBajaLlantas = new System.Windows.Forms.DataGridViewTextBoxColumn();
			TiempoConduccion = new System.Windows.Forms.DataGridViewTextBoxColumn();
			ApagadoAutomatico = new System.Windows.Forms.DataGridViewTextBoxColumn();
			Humedad1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			Humedad2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			Humedad3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			IgnicionHabilitada = new System.Windows.Forms.DataGridViewTextBoxColumn();
			SenalGSM = new System.Windows.Forms.DataGridViewTextBoxColumn();
			ConsumoCombustibleTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
			AntiJammer = new System.Windows.Forms.DataGridViewTextBoxColumn();
			NoTicketCommand = new System.Windows.Forms.DataGridViewTextBoxColumn();
			NoPedidoCommand = new System.Windows.Forms.DataGridViewTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)dgGridViewHistorial).BeginInit();
			((System.ComponentModel.ISupportInitialize)trackBarSpeedHistory).BeginInit();
			((System.ComponentModel.ISupportInitialize)dgGridViewDetallado).BeginInit();
			SuspendLayout();
			//
			//dgGridViewHistorial
			//
			dgGridViewHistorial.AllowUserToAddRows = false;
			dgGridViewHistorial.AllowUserToDeleteRows = false;
			dgGridViewHistorial.AllowUserToResizeRows = false;
			dgGridViewHistorial.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			dgGridViewHistorial.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			dgGridViewHistorial.BackgroundColor = Color.White;
			dgGridViewHistorial.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			dgGridViewHistorial.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			dgGridViewHistorial.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			dgGridViewHistorial.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dgGridViewHistorial.Columns.AddRange(new DataGridViewColumn[] {
				Estatus,
				Start,
				Stop,
				Tiempo,
				Distancia,
				UbicacionInicio,
				UbicacionFinal,
				Inicio,
				Termino
			});
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			dgGridViewHistorial.DefaultCellStyle = dataGridViewCellStyle2;
			dgGridViewHistorial.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			dgGridViewHistorial.Location = new System.Drawing.Point(13, 204);
			dgGridViewHistorial.MultiSelect = false;
			dgGridViewHistorial.Name = "dgGridViewHistorial";
			dgGridViewHistorial.ReadOnly = true;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			dgGridViewHistorial.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			dgGridViewHistorial.RowHeadersVisible = false;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			dgGridViewHistorial.RowsDefaultCellStyle = dataGridViewCellStyle4;
			dgGridViewHistorial.RowTemplate.Height = 27;
			dgGridViewHistorial.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			dgGridViewHistorial.Size = new System.Drawing.Size(519, 210);
			dgGridViewHistorial.TabIndex = 4;
			//
			//Estatus
			//
			Estatus.HeaderText = "";
			Estatus.Name = "Estatus";
			Estatus.ReadOnly = true;
			Estatus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			Estatus.Width = 30;
			//
			//Start
			//
			Start.HeaderText = "Start";
			Start.Name = "Start";
			Start.ReadOnly = true;
			Start.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			Start.Width = 78;
			//
			//Stop
			//
			Stop.HeaderText = "Stop";
			Stop.Name = "Stop";
			Stop.ReadOnly = true;
			Stop.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			Stop.Width = 78;
			//
			//Tiempo
			//
			Tiempo.HeaderText = "Time";
			Tiempo.Name = "Tiempo";
			Tiempo.ReadOnly = true;
			Tiempo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			Tiempo.Width = 62;
			//
			//Distancia
			//
			Distancia.HeaderText = "Dist.";
			Distancia.Name = "Distancia";
			Distancia.ReadOnly = true;
			Distancia.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			Distancia.Width = 62;
			//
			//UbicacionInicio
			//
			UbicacionInicio.HeaderText = "Start Location";
			UbicacionInicio.Name = "UbicacionInicio";
			UbicacionInicio.ReadOnly = true;
			UbicacionInicio.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			UbicacionInicio.Width = 500;
			//
			//UbicacionFinal
			//
			UbicacionFinal.HeaderText = "End Location";
			UbicacionFinal.Name = "UbicacionFinal";
			UbicacionFinal.ReadOnly = true;
			UbicacionFinal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			UbicacionFinal.Width = 500;
			//
			//Inicio
			//
			Inicio.HeaderText = "Inicio";
			Inicio.Name = "Inicio";
			Inicio.ReadOnly = true;
			Inicio.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			Inicio.Visible = false;
			Inicio.Width = 50;
			//
			//Termino
			//
			Termino.HeaderText = "Termino";
			Termino.Name = "Termino";
			Termino.ReadOnly = true;
			Termino.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			Termino.Visible = false;
			Termino.Width = 50;
			//
			//label16
			//
			label16.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left);
			label16.AutoSize = true;
			label16.Location = new System.Drawing.Point(12, 423);
			label16.Name = "label16";
			label16.Size = new System.Drawing.Size(32, 13);
			label16.TabIndex = 224;
			label16.Text = "Filter:";
			//
			//comFiltroHistorial
			//
			comFiltroHistorial.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left);
			comFiltroHistorial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			comFiltroHistorial.FormattingEnabled = true;
			comFiltroHistorial.Items.AddRange(new Object[] {
				"Todos los Eventos",
				"Abandono de Carril",
				"Aceleron",
				"Activacion de Sensor",
				"Advertencia de Colision",
				"Apertura de Puerta",
				"Apertura de Tanque",
				"Boton de Panico",
				"Carga de Combustible",
				"Cerrado de Puerta",
				"Conduccion Agresiva Curva",
				"Desactivacion de Sensor",
				"Deteccion de Distraccion",
				"Exceso de Velocidad",
				"Extraccion de Combustible",
				"Fatiga",
				"Frenado Brusco",
				"Fumando Cigarro",
				"Ignicion OFF",
				"Ignicion ON",
				"Inmovilizador",
				"Obstruccion Sensor / Camara",
				"Temperatura Maxima",
				"Temperatura Minima",
				"Uso Celular"
			});
			comFiltroHistorial.Location = new System.Drawing.Point(55, 420);
			comFiltroHistorial.Name = "comFiltroHistorial";
			comFiltroHistorial.Size = new System.Drawing.Size(477, 21);
			comFiltroHistorial.TabIndex = 11;
			//
			//label13
			//
			label13.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left);
			label13.Location = new System.Drawing.Point(36, 471);
			label13.Name = "label13";
			label13.Size = new System.Drawing.Size(466, 13);
			label13.TabIndex = 233;
			label13.Text = "Speed";
			label13.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			//trackBarSpeedHistory
			//
			trackBarSpeedHistory.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left);
			trackBarSpeedHistory.AutoSize = false;
			trackBarSpeedHistory.Location = new System.Drawing.Point(13, 450);
			trackBarSpeedHistory.Maximum = 6000;
			trackBarSpeedHistory.Minimum = 10;
			trackBarSpeedHistory.Name = "trackBarSpeedHistory";
			trackBarSpeedHistory.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			trackBarSpeedHistory.Size = new System.Drawing.Size(518, 25);
			trackBarSpeedHistory.TabIndex = 4;
			trackBarSpeedHistory.TickStyle = System.Windows.Forms.TickStyle.None;
			trackBarSpeedHistory.Value = 1000;
			//
			//label1
			//
			label1.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left);
			label1.AutoSize = true;
			label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			label1.Location = new System.Drawing.Point(19, 471);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(11, 13);
			label1.TabIndex = 239;
			label1.Text = "-";
			//
			//label2
			//
			label2.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left);
			label2.AutoSize = true;
			label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			label2.Location = new System.Drawing.Point(507, 474);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(14, 13);
			label2.TabIndex = 240;
			label2.Text = "+";
			//
			//dgGridViewDetallado
			//
			dgGridViewDetallado.AllowUserToAddRows = false;
			dgGridViewDetallado.AllowUserToDeleteRows = false;
			dgGridViewDetallado.AllowUserToResizeRows = false;
			dgGridViewDetallado.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			dgGridViewDetallado.BackgroundColor = Color.White;
			dgGridViewDetallado.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle5.BackColor = Color.WhiteSmoke;
			dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			dataGridViewCellStyle5.ForeColor = Color.Black;
			dataGridViewCellStyle5.SelectionBackColor = Color.WhiteSmoke;
			dataGridViewCellStyle5.SelectionForeColor = Color.Black;
			dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			dgGridViewDetallado.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
			dgGridViewDetallado.ColumnHeadersHeight = 35;
			dgGridViewDetallado.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			dgGridViewDetallado.Columns.AddRange(new DataGridViewColumn[] {
				ViolacionNOM087,
				Date,
				Time,
				Estatus2,
				Speed,
				Output2,
				Output3,
				Odometer,
				DescripcionEvento,
				Estatus2Desc,
				Localizacion,
				ActualGasHistorial,
				ActualGasHistorial2,
				ActualGasHistorial3,
				Stop_Time,
				Move_Time,
				Vehicle,
				NumeroEconomicoHistorial,
				Longitude,
				Latitude,
				AltitudHistorial,
				ReasonCode,
				Ignition,
				Door,
				OverSpeed,
				Inmovilizer,
				PanicButton,
				Global_Input,
				No_Move,
				Horometer,
				EstatusHistorial,
				TiempoSubCicloHistorial,
				GasOUTHistorial,
				GasINHistorial,
				MaxGasHistorial,
				AnalogInputHistorial,
				AnalogInputHistorial2,
				AnalogInputHistorial3,
				MaxTempHistorial,
				MinTempHistorial,
				TaponHistorial,
				ClaseHistorial,
				UbicacionBasicaHistorial,
				UbicacionDetalladaHistorial,
				MoveLimitHistorial,
				NoMoveEngineONHistorial,
				NoMoveTimeEngineONHistorial,
				SinReportarseHistorial,
				HeadingHistorial,
				TripHistorial,
				MaxGasHistorial2,
				MaxGasHistorial3,
				AInp3,
				ExtSensorTime,
				RemolcadoHistorial,
				ExternalPowerOffHistorial,
				CrashHistorial,
				JammingHistorial,
				TaxiHistorial,
				AntiRobo,
				ValoresCANbusHistorial,
				MonitoreoFatiga,
				PresionBajaLlantas,
				TiempoConduccion,
				ApagadoAutomatico,
				Humedad1,
				Humedad2,
				Humedad3,
				IgnicionHabilitada,
				SenalGSM,
				ConsumoCombustibleTotal,
				AntiJammer,
				NoTicketCommand,
				NoPedidoCommand
			});
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			dgGridViewDetallado.DefaultCellStyle = dataGridViewCellStyle8;
			dgGridViewDetallado.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			dgGridViewDetallado.EnableHeadersVisualStyles = false;
			dgGridViewDetallado.Location = new System.Drawing.Point(13, 204);
			dgGridViewDetallado.MultiSelect = false;
			dgGridViewDetallado.Name = "dgGridViewDetallado";
			dgGridViewDetallado.ReadOnly = true;
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			dgGridViewDetallado.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
			dgGridViewDetallado.RowHeadersVisible = false;
			dgGridViewDetallado.RowHeadersWidth = 4;
			dgGridViewDetallado.RowTemplate.Height = 30;
			dgGridViewDetallado.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			dgGridViewDetallado.Size = new System.Drawing.Size(520, 210);
			dgGridViewDetallado.TabIndex = 3;
			//
			//dlgGuardarArchivo
			//
			dlgGuardarArchivo.Filter = "KML File|*kml";
			dlgGuardarArchivo.Title = "Export File";
			//
			//comFiltroGrupo
			//
			comFiltroGrupo.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left);
			comFiltroGrupo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			comFiltroGrupo.FormattingEnabled = true;
			comFiltroGrupo.Items.AddRange(new Object[] {
				"All Events",
				"Engine ON",
				"Engine OFF"
			});
			comFiltroGrupo.Location = new System.Drawing.Point(55, 420);
			comFiltroGrupo.Name = "comFiltroGrupo";
			comFiltroGrupo.Size = new System.Drawing.Size(477, 21);
			comFiltroGrupo.TabIndex = 12;
			comFiltroGrupo.SelectedIndexChanged += new System.EventHandler(comFiltroGrupo_SelectedIndexChanged);
			//
			//dlgGuardarRespaldo
			//
			dlgGuardarRespaldo.Filter = "BAK File|*bak";
			dlgGuardarRespaldo.Title = "Export File";
			//
			//chkMostrarLinea
			//
			chkMostrarLinea.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left);
			chkMostrarLinea.AutoSize = true;
			chkMostrarLinea.Checked = true;
			chkMostrarLinea.CheckState = System.Windows.Forms.CheckState.Checked;
			chkMostrarLinea.Location = new System.Drawing.Point(412, 533);
			chkMostrarLinea.Name = "chkMostrarLinea";
			chkMostrarLinea.Size = new System.Drawing.Size(90, 17);
			chkMostrarLinea.TabIndex = 3;
			chkMostrarLinea.Text = "Mostrar Linea";
			chkMostrarLinea.ThreeState = true;
			chkMostrarLinea.UseVisualStyleBackColor = true;
			//
			//optMostrarPuntos
			//
			optMostrarPuntos.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left);
			optMostrarPuntos.AutoSize = true;
			optMostrarPuntos.Checked = true;
			optMostrarPuntos.Location = new System.Drawing.Point(230, 532);
			optMostrarPuntos.Name = "optMostrarPuntos";
			optMostrarPuntos.Size = new System.Drawing.Size(58, 17);
			optMostrarPuntos.TabIndex = 0;
			optMostrarPuntos.TabStop = true;
			optMostrarPuntos.Text = "Puntos";
			optMostrarPuntos.UseVisualStyleBackColor = true;
			//
			//optMostrarFlechas
			//
			optMostrarFlechas.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left);
			optMostrarFlechas.AutoSize = true;
			optMostrarFlechas.Location = new System.Drawing.Point(294, 532);
			optMostrarFlechas.Name = "optMostrarFlechas";
			optMostrarFlechas.Size = new System.Drawing.Size(62, 17);
			optMostrarFlechas.TabIndex = 1;
			optMostrarFlechas.Text = "Flechas";
			optMostrarFlechas.UseVisualStyleBackColor = true;
			//
			//optOcultarPuntos
			//
			optOcultarPuntos.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left);
			optOcultarPuntos.AutoSize = true;
			optOcultarPuntos.Location = new System.Drawing.Point(159, 532);
			optOcultarPuntos.Name = "optOcultarPuntos";
			optOcultarPuntos.Size = new System.Drawing.Size(65, 17);
			optOcultarPuntos.TabIndex = 2;
			optOcultarPuntos.Text = "Ninguno";
			optOcultarPuntos.UseVisualStyleBackColor = true;
			//
			//lblNoEconomico
			//
			lblNoEconomico.AutoSize = true;
			lblNoEconomico.Location = new System.Drawing.Point(167, 9);
			lblNoEconomico.Name = "lblNoEconomico";
			lblNoEconomico.Size = new System.Drawing.Size(80, 13);
			lblNoEconomico.TabIndex = 273;
			lblNoEconomico.Text = "No. Economico";
			lblNoEconomico.Visible = false;
			//
			//lblUnidad
			//
			lblUnidad.AutoSize = true;
			lblUnidad.Font = new System.Drawing.Font("Microsoft Sans Serif", 15f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblUnidad.ForeColor = Color.FromArgb(65, 70, 75);
			lblUnidad.Location = new System.Drawing.Point(11, 9);
			lblUnidad.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			lblUnidad.Name = "lblUnidad";
			lblUnidad.Size = new System.Drawing.Size(86, 25);
			lblUnidad.TabIndex = 322;
			lblUnidad.Text = "[Unidad]";

			//
			//cmdDashboardHistorial
			//
			cmdDashboardHistorial.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left);
			cmdDashboardHistorial.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			cmdDashboardHistorial.Image = SyraRen.NET.Properties.Resources.desktop_mac_dashboard_16x16;
			cmdDashboardHistorial.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			cmdDashboardHistorial.Location = new System.Drawing.Point(401, 554);
			cmdDashboardHistorial.Name = "cmdDashboardHistorial";
			cmdDashboardHistorial.Size = new System.Drawing.Size(132, 26);
			cmdDashboardHistorial.TabIndex = 18;
			cmdDashboardHistorial.Text = "Dashboard";
			cmdDashboardHistorial.UseVisualStyleBackColor = false;
			//
			//cmdRespaldar
			//
			cmdRespaldar.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left);
			cmdRespaldar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			cmdRespaldar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			cmdRespaldar.Location = new System.Drawing.Point(204, 579);
			cmdRespaldar.Name = "cmdRespaldar";
			cmdRespaldar.Size = new System.Drawing.Size(67, 26);
			cmdRespaldar.TabIndex = 19;
			cmdRespaldar.Text = "Backup";
			cmdRespaldar.UseVisualStyleBackColor = false;
			cmdRespaldar.Click += new System.EventHandler(cmdRespaldar_Click);
			//
			//cmdCargarUbicaciones
			//
			cmdCargarUbicaciones.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left);
			cmdCargarUbicaciones.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			cmdCargarUbicaciones.Image = SyraRen.NET.Properties.Resources.map_marker_16x16;
			cmdCargarUbicaciones.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			cmdCargarUbicaciones.Location = new System.Drawing.Point(139, 554);
			cmdCargarUbicaciones.Name = "cmdCargarUbicaciones";
			cmdCargarUbicaciones.Size = new System.Drawing.Size(132, 26);
			cmdCargarUbicaciones.TabIndex = 13;
			cmdCargarUbicaciones.Text = "Locations";
			cmdCargarUbicaciones.UseVisualStyleBackColor = false;
			//
			//cmdCopiar
			//
			cmdCopiar.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left);
			cmdCopiar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			cmdCopiar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			cmdCopiar.Location = new System.Drawing.Point(8, 579);
			cmdCopiar.Name = "cmdCopiar";
			cmdCopiar.Size = new System.Drawing.Size(67, 26);
			cmdCopiar.TabIndex = 15;
			cmdCopiar.Text = "Copy";
			cmdCopiar.UseVisualStyleBackColor = false;
			cmdCopiar.Click += new System.EventHandler(cmdCopiar_Click);
			//
			//cmdCerrar
			//
			cmdCerrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			cmdCerrar.Image = SyraRen.NET.Properties.Resources.power_16x16;
			cmdCerrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			cmdCerrar.Location = new System.Drawing.Point(441, 12);
			cmdCerrar.Name = "cmdCerrar";
			cmdCerrar.Size = new System.Drawing.Size(83, 25);
			cmdCerrar.TabIndex = 20;
			cmdCerrar.Text = "Close";
			cmdCerrar.UseVisualStyleBackColor = false;
			cmdCerrar.Visible = false;
			cmdCerrar.Click += new System.EventHandler(cmdCerrar_Click);
			//
			//cmdGrupoDetalles
			//
			cmdGrupoDetalles.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left);
			cmdGrupoDetalles.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			cmdGrupoDetalles.Image = SyraRen.NET.Properties.Resources.vector_line_16x16;
			cmdGrupoDetalles.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			cmdGrupoDetalles.Location = new System.Drawing.Point(8, 554);
			cmdGrupoDetalles.Name = "cmdGrupoDetalles";
			cmdGrupoDetalles.Size = new System.Drawing.Size(132, 26);
			cmdGrupoDetalles.TabIndex = 12;
			cmdGrupoDetalles.Text = "Group View";
			cmdGrupoDetalles.UseVisualStyleBackColor = false;
			//
			//cmdHistorialHTML
			//
			cmdHistorialHTML.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left);
			cmdHistorialHTML.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			cmdHistorialHTML.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			cmdHistorialHTML.Location = new System.Drawing.Point(74, 579);
			cmdHistorialHTML.Name = "cmdHistorialHTML";
			cmdHistorialHTML.Size = new System.Drawing.Size(66, 26);
			cmdHistorialHTML.TabIndex = 16;
			cmdHistorialHTML.Text = "Export";
			cmdHistorialHTML.UseVisualStyleBackColor = false;
			//
			//cmdHistorialGoogleEarth
			//
			cmdHistorialGoogleEarth.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left);
			cmdHistorialGoogleEarth.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			cmdHistorialGoogleEarth.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			cmdHistorialGoogleEarth.Location = new System.Drawing.Point(139, 579);
			cmdHistorialGoogleEarth.Name = "cmdHistorialGoogleEarth";
			cmdHistorialGoogleEarth.Size = new System.Drawing.Size(67, 26);
			cmdHistorialGoogleEarth.TabIndex = 17;
			cmdHistorialGoogleEarth.Text = "Google";
			cmdHistorialGoogleEarth.UseVisualStyleBackColor = false;
			cmdHistorialGoogleEarth.Click += new System.EventHandler(cmdHistorialGoogleEarth_Click);
			//
			//cmdEtiquetas
			//
			cmdEtiquetas.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left);
			cmdEtiquetas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			cmdEtiquetas.Image = SyraRen.NET.Properties.Resources.label_variant_16x16;
			cmdEtiquetas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			cmdEtiquetas.Location = new System.Drawing.Point(270, 554);
			cmdEtiquetas.Name = "cmdEtiquetas";
			cmdEtiquetas.Size = new System.Drawing.Size(132, 26);
			cmdEtiquetas.TabIndex = 14;
			cmdEtiquetas.Text = "Labels";
			cmdEtiquetas.UseVisualStyleBackColor = false;
			//
			//c
			//
			cmdLastHistory.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left);
			cmdLastHistory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			cmdLastHistory.Image = SyraRen.NET.Properties.Resources.page_last_16x16;
			cmdLastHistory.Location = new System.Drawing.Point(342, 489);
			cmdLastHistory.Name = "cmdLastHistory";
			cmdLastHistory.Size = new System.Drawing.Size(38, 25);
			cmdLastHistory.TabIndex = 10;
			cmdLastHistory.UseVisualStyleBackColor = false;
			//
			//cmdNextHistory
			//
			cmdNextHistory.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left);
			cmdNextHistory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			cmdNextHistory.Image = SyraRen.NET.Properties.Resources.chevron_right_16x16;
			cmdNextHistory.Location = new System.Drawing.Point(305, 489);
			cmdNextHistory.Name = "cmdNextHistory";
			cmdNextHistory.Size = new System.Drawing.Size(38, 25);
			cmdNextHistory.TabIndex = 9;
			cmdNextHistory.UseVisualStyleBackColor = false;
			//
			//cmdStopHistory
			//
			cmdStopHistory.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left);
			cmdStopHistory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			cmdStopHistory.Image = SyraRen.NET.Properties.Resources.stop_16x16;
			cmdStopHistory.Location = new System.Drawing.Point(268, 489);
			cmdStopHistory.Name = "cmdStopHistory";
			cmdStopHistory.Size = new System.Drawing.Size(38, 25);
			cmdStopHistory.TabIndex = 8;
			cmdStopHistory.UseVisualStyleBackColor = false;
			//
			//cmdPlayHistory
			//
			cmdPlayHistory.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left);
			cmdPlayHistory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			cmdPlayHistory.Image = SyraRen.NET.Properties.Resources.play_16x16;
			cmdPlayHistory.Location = new System.Drawing.Point(231, 489);
			cmdPlayHistory.Name = "cmdPlayHistory";
			cmdPlayHistory.Size = new System.Drawing.Size(38, 25);
			cmdPlayHistory.TabIndex = 7;
			cmdPlayHistory.UseVisualStyleBackColor = false;
			//
			//cmdPreviousHistory
			//
			cmdPreviousHistory.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left);
			cmdPreviousHistory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			cmdPreviousHistory.Image = SyraRen.NET.Properties.Resources.chevron_left_16x16;
			cmdPreviousHistory.Location = new System.Drawing.Point(194, 489);
			cmdPreviousHistory.Name = "cmdPreviousHistory";
			cmdPreviousHistory.Size = new System.Drawing.Size(38, 25);
			cmdPreviousHistory.TabIndex = 6;
			cmdPreviousHistory.UseVisualStyleBackColor = false;
			//
			//cmdFirstHistory
			//
			cmdFirstHistory.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left);
			cmdFirstHistory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			cmdFirstHistory.Image = SyraRen.NET.Properties.Resources.page_first_16x16;
			cmdFirstHistory.Location = new System.Drawing.Point(157, 489);
			cmdFirstHistory.Name = "cmdFirstHistory";
			cmdFirstHistory.Size = new System.Drawing.Size(38, 25);
			cmdFirstHistory.TabIndex = 5;
			cmdFirstHistory.UseVisualStyleBackColor = false;
			//
			//label6
			//
			label6.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			label6.Location = new System.Drawing.Point(11, 45);
			label6.Name = "label6";
			label6.Size = new System.Drawing.Size(520, 1);
			label6.TabIndex = 410;
			//
			//label5
			//
			label5.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left);
			label5.AutoSize = true;
			label5.Location = new System.Drawing.Point(14, 533);
			label5.Name = "label5";
			label5.Size = new System.Drawing.Size(137, 13);
			label5.TabIndex = 417;
			label5.Text = "Mostrar puntos de posicion:";
			//
			//lblDistanciaTotal
			//
			lblDistanciaTotal.BackColor = Color.Transparent;
			lblDistanciaTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			lblDistanciaTotal.ForeColor = Color.FromArgb(8, 66, 152);
			lblDistanciaTotal.Location = new System.Drawing.Point(272, 58);
			lblDistanciaTotal.Name = "lblDistanciaTotal";
			lblDistanciaTotal.Size = new System.Drawing.Size(266, 17);
			lblDistanciaTotal.TabIndex = 420;
			lblDistanciaTotal.Text = "0 Kms";
			lblDistanciaTotal.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			//lblFechaConsulta
			//
			lblFechaConsulta.BackColor = Color.Transparent;
			lblFechaConsulta.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			lblFechaConsulta.ForeColor = Color.FromArgb(119, 119, 119);
			lblFechaConsulta.Location = new System.Drawing.Point(0, 58);
			lblFechaConsulta.Name = "lblFechaConsulta";
			lblFechaConsulta.Size = new System.Drawing.Size(266, 17);
			lblFechaConsulta.TabIndex = 418;
			lblFechaConsulta.Text = "01/01/1900 00:00 to 23:59";
			lblFechaConsulta.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			//label4
			//
			label4.BackColor = Color.Transparent;
			label4.ForeColor = Color.FromArgb(8, 66, 152);
			label4.Location = new System.Drawing.Point(272, 78);
			label4.Name = "label4";
			label4.Size = new System.Drawing.Size(266, 13);
			label4.TabIndex = 421;
			label4.Text = "Total Distance";
			label4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			//label9
			//
			label9.BackColor = Color.Transparent;
			label9.ForeColor = Color.FromArgb(119, 119, 119);
			label9.Location = new System.Drawing.Point(0, 78);
			label9.Name = "label9";
			label9.Size = new System.Drawing.Size(266, 17);
			label9.TabIndex = 419;
			label9.Text = "Fecha";
			label9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			//lblTiempoTotalApagado
			//
			lblTiempoTotalApagado.BackColor = Color.Transparent;
			lblTiempoTotalApagado.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			lblTiempoTotalApagado.ForeColor = Color.FromArgb(132, 32, 41);
			lblTiempoTotalApagado.Location = new System.Drawing.Point(136, 108);
			lblTiempoTotalApagado.Name = "lblTiempoTotalApagado";
			lblTiempoTotalApagado.Size = new System.Drawing.Size(130, 17);
			lblTiempoTotalApagado.TabIndex = 427;
			lblTiempoTotalApagado.Text = "00:00:00";
			lblTiempoTotalApagado.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			//lblTiempoTotal
			//
			lblTiempoTotal.BackColor = Color.Transparent;
			lblTiempoTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			lblTiempoTotal.ForeColor = Color.FromArgb(60, 118, 61);
			lblTiempoTotal.Location = new System.Drawing.Point(0, 108);
			lblTiempoTotal.Name = "lblTiempoTotal";
			lblTiempoTotal.Size = new System.Drawing.Size(130, 17);
			lblTiempoTotal.TabIndex = 426;
			lblTiempoTotal.Text = "00:00:00";
			lblTiempoTotal.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			//lblVelocidadAlta
			//
			lblVelocidadAlta.BackColor = Color.Transparent;
			lblVelocidadAlta.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			lblVelocidadAlta.ForeColor = Color.FromArgb(132, 32, 41);
			lblVelocidadAlta.Location = new System.Drawing.Point(408, 108);
			lblVelocidadAlta.Name = "lblVelocidadAlta";
			lblVelocidadAlta.Size = new System.Drawing.Size(130, 17);
			lblVelocidadAlta.TabIndex = 424;
			lblVelocidadAlta.Text = "0 km/h";
			lblVelocidadAlta.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			//lblVelocidadPromedio
			//
			lblVelocidadPromedio.BackColor = Color.Transparent;
			lblVelocidadPromedio.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			lblVelocidadPromedio.ForeColor = Color.FromArgb(119, 119, 119);
			lblVelocidadPromedio.Location = new System.Drawing.Point(272, 108);
			lblVelocidadPromedio.Name = "lblVelocidadPromedio";
			lblVelocidadPromedio.Size = new System.Drawing.Size(130, 17);
			lblVelocidadPromedio.TabIndex = 422;
			lblVelocidadPromedio.Text = "0 km/h";
			lblVelocidadPromedio.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			//label8
			//
			label8.BackColor = Color.Transparent;
			label8.ForeColor = Color.FromArgb(132, 32, 41);
			label8.Location = new System.Drawing.Point(136, 128);
			label8.Name = "label8";
			label8.Size = new System.Drawing.Size(130, 13);
			label8.TabIndex = 429;
			label8.Text = "Engine OFF Time";
			label8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			//label3
			//
			label3.BackColor = Color.Transparent;
			label3.ForeColor = Color.FromArgb(60, 118, 61);
			label3.Location = new System.Drawing.Point(0, 128);
			label3.Name = "label3";
			label3.Size = new System.Drawing.Size(130, 13);
			label3.TabIndex = 428;
			label3.Text = "Moving Time";
			label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			//label11
			//
			label11.BackColor = Color.Transparent;
			label11.ForeColor = Color.FromArgb(132, 32, 41);
			label11.Location = new System.Drawing.Point(408, 128);
			label11.Name = "label11";
			label11.Size = new System.Drawing.Size(130, 13);
			label11.TabIndex = 425;
			label11.Text = "Higher Speed";
			label11.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			//label10
			//
			label10.BackColor = Color.Transparent;
			label10.ForeColor = Color.FromArgb(119, 119, 119);
			label10.Location = new System.Drawing.Point(272, 128);
			label10.Name = "label10";
			label10.Size = new System.Drawing.Size(130, 13);
			label10.TabIndex = 423;
			label10.Text = "Average Speed";
			label10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			//lblConsumoCombustibleTotal
			//
			lblConsumoCombustibleTotal.BackColor = Color.Transparent;
			lblConsumoCombustibleTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			lblConsumoCombustibleTotal.ForeColor = Color.FromArgb(132, 32, 41);
			lblConsumoCombustibleTotal.Location = new System.Drawing.Point(0, 158);
			lblConsumoCombustibleTotal.Name = "lblConsumoCombustibleTotal";
			lblConsumoCombustibleTotal.Size = new System.Drawing.Size(130, 17);
			lblConsumoCombustibleTotal.TabIndex = 430;
			lblConsumoCombustibleTotal.Text = "0 lts";
			lblConsumoCombustibleTotal.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			//label12
			//
			label12.BackColor = Color.Transparent;
			label12.ForeColor = Color.FromArgb(132, 32, 41);
			label12.Location = new System.Drawing.Point(0, 178);
			label12.Name = "label12";
			label12.Size = new System.Drawing.Size(130, 13);
			label12.TabIndex = 431;
			label12.Text = "Combustible Utilizado";
			label12.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			//lblRendimientoKmLts
			//
			lblRendimientoKmLts.BackColor = Color.Transparent;
			lblRendimientoKmLts.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			lblRendimientoKmLts.ForeColor = Color.FromArgb(119, 119, 119);
			lblRendimientoKmLts.Location = new System.Drawing.Point(136, 158);
			lblRendimientoKmLts.Name = "lblRendimientoKmLts";
			lblRendimientoKmLts.Size = new System.Drawing.Size(130, 17);
			lblRendimientoKmLts.TabIndex = 432;
			lblRendimientoKmLts.Text = "0 km/l";
			lblRendimientoKmLts.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			//label15
			//
			label15.BackColor = Color.Transparent;
			label15.ForeColor = Color.FromArgb(119, 119, 119);
			label15.Location = new System.Drawing.Point(136, 178);
			label15.Name = "label15";
			label15.Size = new System.Drawing.Size(130, 13);
			label15.TabIndex = 433;
			label15.Text = "Rendimiento";
			label15.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			//cmdPatronManejoUnidad
			//
			cmdPatronManejoUnidad.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left);
			cmdPatronManejoUnidad.BackColor = Color.White;
			cmdPatronManejoUnidad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			cmdPatronManejoUnidad.Image = SyraRen.NET.Properties.Resources.account_alert_orange_16x16;
			cmdPatronManejoUnidad.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
			cmdPatronManejoUnidad.Location = new System.Drawing.Point(270, 579);
			cmdPatronManejoUnidad.Name = "cmdPatronManejoUnidad";
			cmdPatronManejoUnidad.Size = new System.Drawing.Size(132, 26);
			cmdPatronManejoUnidad.TabIndex = 434;
			cmdPatronManejoUnidad.Text = "     Patron de Manejo";
			cmdPatronManejoUnidad.UseVisualStyleBackColor = false;
			cmdPatronManejoUnidad.Click += new System.EventHandler(cmdPatronManejoUnidad_Click);
			//
			//lblUnitID
			//
			lblUnitID.AutoSize = true;
			lblUnitID.Location = new System.Drawing.Point(167, 32);
			lblUnitID.Name = "lblUnitID";
			lblUnitID.Size = new System.Drawing.Size(37, 13);
			lblUnitID.TabIndex = 435;
			lblUnitID.Text = "UnitID";
			lblUnitID.Visible = false;
			//
			//lblFechaTermino
			//
			lblFechaTermino.AutoSize = true;
			lblFechaTermino.Location = new System.Drawing.Point(263, 32);
			lblFechaTermino.Name = "lblFechaTermino";
			lblFechaTermino.Size = new System.Drawing.Size(78, 13);
			lblFechaTermino.TabIndex = 437;
			lblFechaTermino.Text = "Fecha Termino";
			lblFechaTermino.Visible = false;
			//
			//lblFechaInicio
			//
			lblFechaInicio.AutoSize = true;
			lblFechaInicio.Location = new System.Drawing.Point(263, 9);
			lblFechaInicio.Name = "lblFechaInicio";
			lblFechaInicio.Size = new System.Drawing.Size(65, 13);
			lblFechaInicio.TabIndex = 436;
			lblFechaInicio.Text = "Fecha Inicio";
			lblFechaInicio.Visible = false;
			//
			//lblHoraTermino
			//
			lblHoraTermino.AutoSize = true;
			lblHoraTermino.Location = new System.Drawing.Point(349, 32);
			lblHoraTermino.Name = "lblHoraTermino";
			lblHoraTermino.Size = new System.Drawing.Size(71, 13);
			lblHoraTermino.TabIndex = 439;
			lblHoraTermino.Text = "Hora Termino";
			lblHoraTermino.Visible = false;
			//
			//lblHoraInicio
			//
			lblHoraInicio.AutoSize = true;
			lblHoraInicio.Location = new System.Drawing.Point(349, 9);
			lblHoraInicio.Name = "lblHoraInicio";
			lblHoraInicio.Size = new System.Drawing.Size(58, 13);
			lblHoraInicio.TabIndex = 438;
			lblHoraInicio.Text = "Hora Inicio";
			lblHoraInicio.Visible = false;
			//
			//cmdCrearRutaHistorial
			//
			cmdCrearRutaHistorial.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			cmdCrearRutaHistorial.Image = SyraRen.NET.Properties.Resources.map_marker_path_purple_16x16;
			cmdCrearRutaHistorial.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			cmdCrearRutaHistorial.Location = new System.Drawing.Point(400, 165);
			cmdCrearRutaHistorial.Name = "cmdCrearRutaHistorial";
			cmdCrearRutaHistorial.Size = new System.Drawing.Size(132, 26);
			cmdCrearRutaHistorial.TabIndex = 440;
			cmdCrearRutaHistorial.Text = "Generar Ruta";
			cmdCrearRutaHistorial.UseVisualStyleBackColor = false;
			cmdCrearRutaHistorial.Visible = false;
			//
			//cmdRPMUnidad
			//
			cmdRPMUnidad.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left);
			cmdRPMUnidad.BackColor = Color.White;
			cmdRPMUnidad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			cmdRPMUnidad.Image = SyraRen.NET.Properties.Resources.chart_pie_16x16;
			cmdRPMUnidad.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
			cmdRPMUnidad.Location = new System.Drawing.Point(401, 579);
			cmdRPMUnidad.Name = "cmdRPMUnidad";
			cmdRPMUnidad.Size = new System.Drawing.Size(132, 26);
			cmdRPMUnidad.TabIndex = 441;
			cmdRPMUnidad.Text = "RPM";
			cmdRPMUnidad.UseVisualStyleBackColor = false;
			cmdRPMUnidad.Click += new System.EventHandler(cmdRPMUnidad_Click);
			//
			//ViolacionNOM087
			//
			ViolacionNOM087.HeaderText = "ViolacionNOM087";
			ViolacionNOM087.Name = "ViolacionNOM087";
			ViolacionNOM087.ReadOnly = true;
			ViolacionNOM087.Visible = false;
			//
			//Date
			//
			Date.HeaderText = "DATE";
			Date.Name = "Date";
			Date.ReadOnly = true;
			Date.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			Date.Width = 75;
			//
			//Time
			//
			Time.HeaderText = "TIME";
			Time.Name = "Time";
			Time.ReadOnly = true;
			Time.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			Time.Width = 60;
			//
			//Estatus2
			//
			Estatus2.HeaderText = "Estatus2";
			Estatus2.Name = "Estatus2";
			Estatus2.ReadOnly = true;
			Estatus2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			Estatus2.Visible = false;
			//
			//Speed
			//
			Speed.HeaderText = "SPEED";
			Speed.Name = "Speed";
			Speed.ReadOnly = true;
			Speed.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			Speed.Width = 82;
			//
			//Output2
			//
			Output2.HeaderText = "Output2";
			Output2.Name = "Output2";
			Output2.ReadOnly = true;
			Output2.Visible = false;
			//
			//Output3
			//
			Output3.HeaderText = "Output3";
			Output3.Name = "Output3";
			Output3.ReadOnly = true;
			Output3.Visible = false;
			//
			//Odometer
			//
			Odometer.HeaderText = "ODOMETER";
			Odometer.Name = "Odometer";
			Odometer.ReadOnly = true;
			Odometer.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			Odometer.Width = 74;
			//
			//DescripcionEvento
			//
			DescripcionEvento.HeaderText = "EVENTO";
			DescripcionEvento.Name = "DescripcionEvento";
			DescripcionEvento.ReadOnly = true;
			DescripcionEvento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			DescripcionEvento.Width = 185;
			//
			//Estatus2Desc
			//
			Estatus2Desc.HeaderText = "ESTATUS";
			Estatus2Desc.Name = "Estatus2Desc";
			Estatus2Desc.ReadOnly = true;
			Estatus2Desc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			Estatus2Desc.Width = 120;
			//
			//Localizacion
			//
			Localizacion.HeaderText = "UBICACION";
			Localizacion.Name = "Localizacion";
			Localizacion.ReadOnly = true;
			Localizacion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			Localizacion.Width = 230;
			//
			//ActualGasHistorial
			//
			ActualGasHistorial.HeaderText = "FUEL 1";
			ActualGasHistorial.Name = "ActualGasHistorial";
			ActualGasHistorial.ReadOnly = true;
			ActualGasHistorial.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			ActualGasHistorial.Width = 65;
			//
			//ActualGasHistorial2
			//
			ActualGasHistorial2.HeaderText = "FUEL 2";
			ActualGasHistorial2.Name = "ActualGasHistorial2";
			ActualGasHistorial2.ReadOnly = true;
			ActualGasHistorial2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			ActualGasHistorial2.Width = 65;
			//
			//ActualGasHistorial3
			//
			ActualGasHistorial3.HeaderText = "FUEL 3";
			ActualGasHistorial3.Name = "ActualGasHistorial3";
			ActualGasHistorial3.ReadOnly = true;
			ActualGasHistorial3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			ActualGasHistorial3.Width = 65;
			//
			//Stop_Time
			//
			Stop_Time.HeaderText = "Stop_Time";
			Stop_Time.Name = "Stop_Time";
			Stop_Time.ReadOnly = true;
			Stop_Time.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			Stop_Time.Visible = false;
			//
			//Move_Time
			//
			Move_Time.HeaderText = "Move_Time";
			Move_Time.Name = "Move_Time";
			Move_Time.ReadOnly = true;
			Move_Time.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			Move_Time.Visible = false;
			//
			//Vehicle
			//
			Vehicle.HeaderText = "Vehicle";
			Vehicle.Name = "Vehicle";
			Vehicle.ReadOnly = true;
			Vehicle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			Vehicle.Visible = false;
			Vehicle.Width = 50;
			//
			//NumeroEconomicoHistorial
			//
			NumeroEconomicoHistorial.HeaderText = "NoEco";
			NumeroEconomicoHistorial.Name = "NumeroEconomicoHistorial";
			NumeroEconomicoHistorial.ReadOnly = true;
			NumeroEconomicoHistorial.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			NumeroEconomicoHistorial.Visible = false;
			NumeroEconomicoHistorial.Width = 50;
			//
			//Longitude
			//
			dataGridViewCellStyle6.NullValue = "0";
			Longitude.DefaultCellStyle = dataGridViewCellStyle6;
			Longitude.HeaderText = "LONGITUDE";
			Longitude.Name = "Longitude";
			Longitude.ReadOnly = true;
			Longitude.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			Longitude.Width = 66;
			//
			//Latitude
			//
			dataGridViewCellStyle7.NullValue = "0";
			Latitude.DefaultCellStyle = dataGridViewCellStyle7;
			Latitude.HeaderText = "LATITUDE";
			Latitude.Name = "Latitude";
			Latitude.ReadOnly = true;
			Latitude.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			Latitude.Width = 65;
			//
			//AltitudHistorial
			//
			AltitudHistorial.HeaderText = "ALTITUD";
			AltitudHistorial.Name = "AltitudHistorial";
			AltitudHistorial.ReadOnly = true;
			AltitudHistorial.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			AltitudHistorial.Width = 65;
			//
			//ReasonCode
			//
			ReasonCode.HeaderText = "CODIGO";
			ReasonCode.Name = "ReasonCode";
			ReasonCode.ReadOnly = true;
			ReasonCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			//
			//Ignition
			//
			Ignition.HeaderText = "Ignition";
			Ignition.Name = "Ignition";
			Ignition.ReadOnly = true;
			Ignition.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			Ignition.Visible = false;
			//
			//Door
			//
			Door.HeaderText = "Door";
			Door.Name = "Door";
			Door.ReadOnly = true;
			Door.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			Door.Visible = false;
			//
			//OverSpeed
			//
			OverSpeed.HeaderText = "OverSpeed";
			OverSpeed.Name = "OverSpeed";
			OverSpeed.ReadOnly = true;
			OverSpeed.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			OverSpeed.Visible = false;
			//
			//Inmovilizer
			//
			Inmovilizer.HeaderText = "Inmovilizer";
			Inmovilizer.Name = "Inmovilizer";
			Inmovilizer.ReadOnly = true;
			Inmovilizer.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			Inmovilizer.Visible = false;
			//
			//PanicButton
			//
			PanicButton.HeaderText = "PanicButton";
			PanicButton.Name = "PanicButton";
			PanicButton.ReadOnly = true;
			PanicButton.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			PanicButton.Visible = false;
			//
			//Global_Input
			//
			Global_Input.HeaderText = "GlobalInput";
			Global_Input.Name = "Global_Input";
			Global_Input.ReadOnly = true;
			Global_Input.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			Global_Input.Visible = false;
			//
			//No_Move
			//
			No_Move.HeaderText = "No_Move";
			No_Move.Name = "No_Move";
			No_Move.ReadOnly = true;
			No_Move.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			No_Move.Visible = false;
			//
			//Horometer
			//
			Horometer.HeaderText = "Horometer";
			Horometer.Name = "Horometer";
			Horometer.ReadOnly = true;
			Horometer.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			Horometer.Visible = false;
			//
			//EstatusHistorial
			//
			EstatusHistorial.HeaderText = "Estatus";
			EstatusHistorial.Name = "EstatusHistorial";
			EstatusHistorial.ReadOnly = true;
			EstatusHistorial.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			EstatusHistorial.Visible = false;
			//
			//TiempoSubCicloHistorial
			//
			TiempoSubCicloHistorial.HeaderText = "SubCicle Time";
			TiempoSubCicloHistorial.Name = "TiempoSubCicloHistorial";
			TiempoSubCicloHistorial.ReadOnly = true;
			TiempoSubCicloHistorial.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			TiempoSubCicloHistorial.Visible = false;
			//
			//GasOUTHistorial
			//
			GasOUTHistorial.HeaderText = "Gas OUT";
			GasOUTHistorial.Name = "GasOUTHistorial";
			GasOUTHistorial.ReadOnly = true;
			GasOUTHistorial.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			GasOUTHistorial.Visible = false;
			//
			//GasINHistorial
			//
			GasINHistorial.HeaderText = "Gas IN";
			GasINHistorial.Name = "GasINHistorial";
			GasINHistorial.ReadOnly = true;
			GasINHistorial.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			GasINHistorial.Visible = false;
			//
			//MaxGasHistorial
			//
			MaxGasHistorial.HeaderText = "Max Gas";
			MaxGasHistorial.Name = "MaxGasHistorial";
			MaxGasHistorial.ReadOnly = true;
			MaxGasHistorial.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			MaxGasHistorial.Visible = false;
			//
			//AnalogInputHistorial
			//
			AnalogInputHistorial.HeaderText = "AnalogInput";
			AnalogInputHistorial.Name = "AnalogInputHistorial";
			AnalogInputHistorial.ReadOnly = true;
			AnalogInputHistorial.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			AnalogInputHistorial.Visible = false;
			//
			//AnalogInputHistorial2
			//
			AnalogInputHistorial2.HeaderText = "AnalogInputHistorial2";
			AnalogInputHistorial2.Name = "AnalogInputHistorial2";
			AnalogInputHistorial2.ReadOnly = true;
			AnalogInputHistorial2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			AnalogInputHistorial2.Visible = false;
			//
			//AnalogInputHistorial3
			//
			AnalogInputHistorial3.HeaderText = "AnalogInputHistorial3";
			AnalogInputHistorial3.Name = "AnalogInputHistorial3";
			AnalogInputHistorial3.ReadOnly = true;
			AnalogInputHistorial3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			AnalogInputHistorial3.Visible = false;
			//
			//MaxTempHistorial
			//
			MaxTempHistorial.HeaderText = "MaxTempHistorial";
			MaxTempHistorial.Name = "MaxTempHistorial";
			MaxTempHistorial.ReadOnly = true;
			MaxTempHistorial.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			MaxTempHistorial.Visible = false;
			//
			//MinTempHistorial
			//
			MinTempHistorial.HeaderText = "MinTempHistorial";
			MinTempHistorial.Name = "MinTempHistorial";
			MinTempHistorial.ReadOnly = true;
			MinTempHistorial.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			MinTempHistorial.Visible = false;
			//
			//TaponHistorial
			//
			TaponHistorial.HeaderText = "TaponHistorial";
			TaponHistorial.Name = "TaponHistorial";
			TaponHistorial.ReadOnly = true;
			TaponHistorial.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			TaponHistorial.Visible = false;
			//
			//ClaseHistorial
			//
			ClaseHistorial.HeaderText = "ClaseHistorial";
			ClaseHistorial.Name = "ClaseHistorial";
			ClaseHistorial.ReadOnly = true;
			ClaseHistorial.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			ClaseHistorial.Visible = false;
			//
			//UbicacionBasicaHistorial
			//
			UbicacionBasicaHistorial.HeaderText = "UbicacionBasicaHistorial";
			UbicacionBasicaHistorial.Name = "UbicacionBasicaHistorial";
			UbicacionBasicaHistorial.ReadOnly = true;
			UbicacionBasicaHistorial.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			UbicacionBasicaHistorial.Visible = false;
			//
			//UbicacionDetalladaHistorial
			//
			UbicacionDetalladaHistorial.HeaderText = "UbicacionDetalladaHistorial";
			UbicacionDetalladaHistorial.Name = "UbicacionDetalladaHistorial";
			UbicacionDetalladaHistorial.ReadOnly = true;
			UbicacionDetalladaHistorial.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			UbicacionDetalladaHistorial.Visible = false;
			//
			//MoveLimitHistorial
			//
			MoveLimitHistorial.HeaderText = "MoveLimitHistorial";
			MoveLimitHistorial.Name = "MoveLimitHistorial";
			MoveLimitHistorial.ReadOnly = true;
			MoveLimitHistorial.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			MoveLimitHistorial.Visible = false;
			//
			//NoMoveEngineONHistorial
			//
			NoMoveEngineONHistorial.HeaderText = "NoMoveEngineONHistorial";
			NoMoveEngineONHistorial.Name = "NoMoveEngineONHistorial";
			NoMoveEngineONHistorial.ReadOnly = true;
			NoMoveEngineONHistorial.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			NoMoveEngineONHistorial.Visible = false;
			//
			//NoMoveTimeEngineONHistorial
			//
			NoMoveTimeEngineONHistorial.HeaderText = "NoMoveTimeEngineONHistorial";
			NoMoveTimeEngineONHistorial.Name = "NoMoveTimeEngineONHistorial";
			NoMoveTimeEngineONHistorial.ReadOnly = true;
			NoMoveTimeEngineONHistorial.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			NoMoveTimeEngineONHistorial.Visible = false;
			//
			//SinReportarseHistorial
			//
			SinReportarseHistorial.HeaderText = "SinReportarseHistorial";
			SinReportarseHistorial.Name = "SinReportarseHistorial";
			SinReportarseHistorial.ReadOnly = true;
			SinReportarseHistorial.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			SinReportarseHistorial.Visible = false;
			//
			//HeadingHistorial
			//
			HeadingHistorial.HeaderText = "Heading";
			HeadingHistorial.Name = "HeadingHistorial";
			HeadingHistorial.ReadOnly = true;
			HeadingHistorial.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			HeadingHistorial.Visible = false;
			//
			//TripHistorial
			//
			TripHistorial.HeaderText = "TripHistorial";
			TripHistorial.Name = "TripHistorial";
			TripHistorial.ReadOnly = true;
			TripHistorial.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			TripHistorial.Visible = false;
			//
			//MaxGasHistorial2
			//
			MaxGasHistorial2.HeaderText = "MaxGasHistorial2";
			MaxGasHistorial2.Name = "MaxGasHistorial2";
			MaxGasHistorial2.ReadOnly = true;
			MaxGasHistorial2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			MaxGasHistorial2.Visible = false;
			//
			//MaxGasHistorial3
			//
			MaxGasHistorial3.HeaderText = "MaxGasHistorial3";
			MaxGasHistorial3.Name = "MaxGasHistorial3";
			MaxGasHistorial3.ReadOnly = true;
			MaxGasHistorial3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			MaxGasHistorial3.Visible = false;
			//
			//AInp3
			//
			AInp3.HeaderText = "AInp3";
			AInp3.Name = "AInp3";
			AInp3.ReadOnly = true;
			AInp3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			AInp3.Visible = false;
			//
			//ExtSensorTime
			//
			ExtSensorTime.HeaderText = "ExtSensorTime";
			ExtSensorTime.Name = "ExtSensorTime";
			ExtSensorTime.ReadOnly = true;
			ExtSensorTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			ExtSensorTime.Visible = false;
			//
			//RemolcadoHistorial
			//
			RemolcadoHistorial.HeaderText = "RemolcadoHistorial";
			RemolcadoHistorial.Name = "RemolcadoHistorial";
			RemolcadoHistorial.ReadOnly = true;
			RemolcadoHistorial.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			RemolcadoHistorial.Visible = false;
			//
			//ExternalPowerOffHistorial
			//
			ExternalPowerOffHistorial.HeaderText = "ExternalPowerOffHistorial";
			ExternalPowerOffHistorial.Name = "ExternalPowerOffHistorial";
			ExternalPowerOffHistorial.ReadOnly = true;
			ExternalPowerOffHistorial.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			ExternalPowerOffHistorial.Visible = false;
			//
			//CrashHistorial
			//
			CrashHistorial.HeaderText = "CrashHistorial";
			CrashHistorial.Name = "CrashHistorial";
			CrashHistorial.ReadOnly = true;
			CrashHistorial.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			CrashHistorial.Visible = false;
			//
			//JammingHistorial
			//
			JammingHistorial.HeaderText = "JammingHistorial";
			JammingHistorial.Name = "JammingHistorial";
			JammingHistorial.ReadOnly = true;
			JammingHistorial.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			JammingHistorial.Visible = false;
			//
			//TaxiHistorial
			//
			TaxiHistorial.HeaderText = "TaxiHistorial";
			TaxiHistorial.Name = "TaxiHistorial";
			TaxiHistorial.ReadOnly = true;
			TaxiHistorial.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			TaxiHistorial.Visible = false;
			//
			//AntiRobo
			//
			AntiRobo.HeaderText = "AntiRobo";
			AntiRobo.Name = "AntiRobo";
			AntiRobo.ReadOnly = true;
			AntiRobo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			AntiRobo.Visible = false;
			//
			//ValoresCANbusHistorial
			//
			ValoresCANbusHistorial.HeaderText = "ValoresCANbus";
			ValoresCANbusHistorial.Name = "ValoresCANbusHistorial";
			ValoresCANbusHistorial.ReadOnly = true;
			ValoresCANbusHistorial.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			ValoresCANbusHistorial.Visible = false;
			//
			//MonitoreoFatiga
			//
			MonitoreoFatiga.HeaderText = "MonitoreoFatiga";
			MonitoreoFatiga.Name = "MonitoreoFatiga";
			MonitoreoFatiga.ReadOnly = true;
			MonitoreoFatiga.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			MonitoreoFatiga.Visible = false;
			//
			//PresionBajaLlantas
			//
			PresionBajaLlantas.HeaderText = "PresionBajaLlantas";
			PresionBajaLlantas.Name = "PresionBajaLlantas";
			PresionBajaLlantas.ReadOnly = true;
			PresionBajaLlantas.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			PresionBajaLlantas.Visible = false;
			//
			//TiempoConduccion
			//
			TiempoConduccion.HeaderText = "TiempoConduccion";
			TiempoConduccion.Name = "TiempoConduccion";
			TiempoConduccion.ReadOnly = true;
			TiempoConduccion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			TiempoConduccion.Visible = false;
			//
			//ApagadoAutomatico
			//
			ApagadoAutomatico.HeaderText = "ApagadoAutomatico";
			ApagadoAutomatico.Name = "ApagadoAutomatico";
			ApagadoAutomatico.ReadOnly = true;
			ApagadoAutomatico.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			ApagadoAutomatico.Visible = false;
			//
			//Humedad1
			//
			Humedad1.HeaderText = "Humedad1";
			Humedad1.Name = "Humedad1";
			Humedad1.ReadOnly = true;
			Humedad1.Visible = false;
			//
			//Humedad2
			//
			Humedad2.HeaderText = "Humedad2";
			Humedad2.Name = "Humedad2";
			Humedad2.ReadOnly = true;
			Humedad2.Visible = false;
			//
			//Humedad3
			//
			Humedad3.HeaderText = "Humedad3";
			Humedad3.Name = "Humedad3";
			Humedad3.ReadOnly = true;
			Humedad3.Visible = false;
			//
			//IgnicionHabilitada
			//
			IgnicionHabilitada.HeaderText = "IgnicionHabilitada";
			IgnicionHabilitada.Name = "IgnicionHabilitada";
			IgnicionHabilitada.ReadOnly = true;
			IgnicionHabilitada.Visible = false;
			//
			//SenalGSM
			//
			SenalGSM.HeaderText = "SenalGSM";
			SenalGSM.Name = "SenalGSM";
			SenalGSM.ReadOnly = true;
			SenalGSM.Visible = false;
			//
			//ConsumoCombustibleTotal
			//
			ConsumoCombustibleTotal.HeaderText = "ConsumoCombustibleTotal";
			ConsumoCombustibleTotal.Name = "ConsumoCombustibleTotal";
			ConsumoCombustibleTotal.ReadOnly = true;
			ConsumoCombustibleTotal.Visible = false;
			//
			//AntiJammer
			//
			AntiJammer.HeaderText = "AntiJammer";
			AntiJammer.Name = "AntiJammer";
			AntiJammer.ReadOnly = true;
			AntiJammer.Visible = false;
			//
			//NoTicketCommand
			//
			NoTicketCommand.HeaderText = "NoTicketCommand";
			NoTicketCommand.Name = "NoTicketCommand";
			NoTicketCommand.ReadOnly = true;
			NoTicketCommand.Visible = false;
			//
			//NoPedidoCommand
			//
			NoPedidoCommand.HeaderText = "NoPedidoCommand";
			NoPedidoCommand.Name = "NoPedidoCommand";
			NoPedidoCommand.ReadOnly = true;
			NoPedidoCommand.Visible = false;
			//
			//frmDetallesHistorial
			//
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			BackColor = Color.White;
			ClientSize = new System.Drawing.Size(541, 611);
			Controls.Add(cmdRPMUnidad);
			Controls.Add(cmdCrearRutaHistorial);
			Controls.Add(lblHoraTermino);
			Controls.Add(lblHoraInicio);
			Controls.Add(lblFechaTermino);
			Controls.Add(lblFechaInicio);
			Controls.Add(lblUnitID);
			Controls.Add(cmdPatronManejoUnidad);
			Controls.Add(lblRendimientoKmLts);
			Controls.Add(label15);
			Controls.Add(lblConsumoCombustibleTotal);
			Controls.Add(label12);
			Controls.Add(lblTiempoTotalApagado);
			Controls.Add(lblTiempoTotal);
			Controls.Add(lblVelocidadAlta);
			Controls.Add(lblVelocidadPromedio);
			Controls.Add(label8);
			Controls.Add(label3);
			Controls.Add(label11);
			Controls.Add(label10);
			Controls.Add(lblDistanciaTotal);
			Controls.Add(lblFechaConsulta);
			Controls.Add(label4);
			Controls.Add(label9);
			Controls.Add(label5);
			Controls.Add(label6);
			Controls.Add(lblUnidad);
			Controls.Add(lblNoEconomico);
			Controls.Add(optOcultarPuntos);
			Controls.Add(optMostrarFlechas);
			Controls.Add(optMostrarPuntos);
			Controls.Add(chkMostrarLinea);
			Controls.Add(cmdDashboardHistorial);
			Controls.Add(cmdRespaldar);
			Controls.Add(cmdCargarUbicaciones);
			Controls.Add(cmdCopiar);
			Controls.Add(label2);
			Controls.Add(label1);
			Controls.Add(cmdCerrar);
			Controls.Add(cmdGrupoDetalles);
			Controls.Add(cmdHistorialHTML);
			Controls.Add(cmdHistorialGoogleEarth);
			Controls.Add(cmdEtiquetas);
			Controls.Add(label16);
			Controls.Add(label13);
			Controls.Add(cmdLastHistory);
			Controls.Add(trackBarSpeedHistory);
			Controls.Add(cmdNextHistory);
			Controls.Add(cmdStopHistory);
			Controls.Add(cmdPlayHistory);
			Controls.Add(cmdPreviousHistory);
			Controls.Add(cmdFirstHistory);
			Controls.Add(comFiltroHistorial);
			Controls.Add(comFiltroGrupo);
			Controls.Add(dgGridViewDetallado);
			Controls.Add(dgGridViewHistorial);
			Name = "frmDetallesHistorial";
			StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			Text = "History Details";
			TopMost = true;
			Load += new System.EventHandler(frmDetallesHistorial_Load);
			((System.ComponentModel.ISupportInitialize)dgGridViewHistorial).EndInit();
			((System.ComponentModel.ISupportInitialize)trackBarSpeedHistory).EndInit();
			((System.ComponentModel.ISupportInitialize)dgGridViewDetallado).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
