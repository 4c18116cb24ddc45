/*
 * A Windows Forms window that shows a vehicle on a map page hosted in WebView2, with an optional
 * Street View page in a WebBrowser and many status labels, panels and gauges. On load it hides the
 * PIN label for certain application names, translates captions to Spanish if needed, and chooses
 * the map URL. The form calls the map page through executeScript, which turns a function name and
 * arguments into a JavaScript call. The page replies with "COMMAND|arg|..." web messages, which
 * update the latitude, longitude and zoom labels and the shared map centre in GlobalClass. Set
 * IniciarCentrado, LatInicial and LonInicial before the first navigation completes so the map is
 * centred once.
 */
using Dundas.Gauges.WinControl;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Threading.Tasks;

using Microsoft.Web.WebView2.Core;


namespace SyraRen.NET;

[ComVisible(true)]
public partial class frmMapa : Form
{
	/// <summary>
	/// Holds the map type as text; the code compares it with "GoogleMaps", "VirtualEarth" and
	/// "Map24", and "Map24" turns executeScript into a no-op.
	/// </summary>
	public string TipoMapa = "GoogleMaps";

	/// <summary>
	/// Holds the last thread started to load Street View; each time Street View is shown, a new
	/// thread replaces it.
	/// </summary>
	private Thread MyThread;

	/// <summary>
	/// Holds the last URL chosen for either browser; frmMapa_Load, cmdGoogleMaps_Click,
	/// cmdStreetView_Click and CargarMapaStreet all overwrite it.
	/// </summary>
	private string BrowserURL;

	/// <summary>
	/// A one-shot flag read by webViewMap_NavigationCompleted, which clears it after the first
	/// centring.
	/// </summary>
	public bool IniciarCentrado;

	/// <summary>
	/// Passed as a string, so it reaches the page as a quoted JSON string, not a number.
	/// </summary>
	public string LatInicial;

	public string LonInicial;

	/// <summary>
	/// Disposed in Dispose when the form is disposed.
	/// </summary>
	private IContainer components;

	private StatusStrip statusStrip1;

	private ToolStripStatusLabel toolStripStatusLabel1;

	private ToolStripStatusLabel lblLongitude;

	private ToolStripStatusLabel toolStripStatusLabel3;

	private ToolStripStatusLabel lblLatitude;

	private ToolStripStatusLabel toolStripStatusLabel5;

	public ToolStripStatusLabel lblZoom;

	private Label label8;

	public Label lblTranscurrido;

	public Label lblDate;

	public Label lblAlertas;

	public Label lblOverSpeed;

	public Label lblPanicAlarm;

	public Label lblHorometro;

	public Label lblMensaje;

	public Label lblImmovilizer;

	public Label lblElapsedTime;

	public Label lblGlobalInput;

	public Label lblDoorOpen;

	public Label lblIgnition;

	private SplitContainer splitContainer1;

	public Label lblUnitID;

	private Panel panelStreetView;

	private Label lblError;

	public GaugeContainer gaugeTableroVehiculo;

	public GaugeContainer gaugeContainerTermometro;

	private Label label1;

	public PictureBox picMobileDevice;

	public Label lblSensorD1;

	public Label lblNivelRiesgo;

	public Label lblTelefonoChofer;

	public Label lblPIN;

	private Panel panelInformativo;

	private Panel panelEstatusViaje_Panel;

	private PictureBox pictureBox17;

	private PictureBox pictureBox25;

	private Panel panel16;

	private PictureBox pictureBox9;

	private Panel panel15;

	private Panel panel14;

	private PictureBox pictureBox10;

	private Panel panel13;

	private PictureBox pictureBox26;

	private PictureBox pictureBox24;

	private PictureBox pictureBox23;

	private PictureBox pictureBox22;

	private PictureBox pictureBox21;

	private PictureBox pictureBox20;

	private Panel panel21;

	private PictureBox pictureBox19;

	private Panel panel20;

	private PictureBox pictureBox18;

	private PictureBox picIgnicion_Panel;

	private Panel panel12;

	private PictureBox pictureBox3;

	private Panel panel11;

	private PictureBox pictureBox2;

	private Panel panel10;

	private PictureBox pictureBox1;

	private Panel panel9;

	private PictureBox pictureBox11;

	private Panel panel8;

	private PictureBox pictureBox15;

	private Panel panel7;

	private PictureBox pictureBox13;

	private Panel panel6;

	private PictureBox pictureBox14;

	private PictureBox pictureBox28;

	private PictureBox pictureBox8;

	private PictureBox pictureBox7;

	private PictureBox pictureBox5;

	private Panel panel18;

	private PictureBox pictureBox12;

	private Label label45;

	private Label label47;

	private PictureBox pictureBox4;

	private Label label10;

	private Label label11;

	private Label label13;

	private Label label18;

	private Label label19;

	private Label label29;

	private Label label33;

	private Label label37;

	private Label label71;

	private Label label38;

	private Label label70;

	private Label label39;

	private Label label69;

	private Label label44;

	private Label label68;

	private Label label40;

	private Label label67;

	private Label label43;

	private Label label63;

	private Label label41;

	private Label label60;

	private Label label42;

	private Label label58;

	private Label label48;

	private Label label57;

	private Label label49;

	private Label label56;

	private Label label50;

	private Label label55;

	private Label label51;

	private Label label53;

	private Label label52;

	private PictureBox pictureBox16;

	private PictureBox pictureBox27;

	private PictureBox pictureBox29;

	public Label lblEstatusViaje_Panel;

	public Label lblMensaje_Panel;

	public Label lblAltitud_Panel;

	public Label lblGSM_Panel;

	public Label lblGPS_Panel;

	public Label lblHeading_Panel;

	public Label lblGlobalInput_Panel;

	public Label lblAlertas_Panel;

	public Label lblOverSpeed_Panel;

	public Label lblDentroGeoCercaRiesgoAlto_Panel;

	public Label lblAntiRobo_Panel;

	public Label lblEstatusUnidad_Panel;

	public Label lblJamming_Panel;

	public Label lblImmovilizer_Panel;

	public Label lblHorometro_Panel;

	public Label lblElapsedTime_Panel;

	public Panel panelIgnicion_Panel;

	public Label lblIgnicion_Panel;

	public Label lblTrip_Panel;

	public Label lblOdometro_Panel;

	public Label lblVelocidad_Panel;

	public Label lblUbicacion_Panel;

	public LinkLabel cmdChofer_Panel;

	public Label lblTranscurrido_Panel;

	public Label lblFecha_Panel;

	public Label lblPanicAlarm_Panel;

	public Label lblBateria3_Panel;

	public Label lblTemperatura2_Panel;

	public Label lblCombustible1_Panel;

	public Label lblDoorOpen_Panel;

	public Panel panelMensaje_Panel;

	public Panel panelGlobalInput_Panel;

	public Panel panelOverSpeed_Panel;

	public Panel panelDentroGeoCercaRiesgoAlto_Panel;

	public PictureBox picDentroGeoCercaRiesgoAlto_Panel;

	public Panel panelAntiRobo_Panel;

	public Panel panelEstatusUnidad_Panel;

	public Panel panelJamming_Panel;

	public Panel panelImmovilizer_Panel;

	public Panel panelPanicAlarm_Panel;

	public Panel panelBateria3_Panel;

	public Panel panelTemperatura2_Panel;

	public Panel panelCombustible1_Panel;

	public Panel panelDoorOpen_Panel;

	public PictureBox picBateria3_Panel;

	public Panel panelTemperatura3_Panel;

	public Label lblTemperatura3_Panel;

	public Panel panelCombustible3_Panel;

	public PictureBox pictureBox6;

	public Label lblCombustible3_Panel;

	public Panel panelCombustible2_Panel;

	public Panel panelBateria2_Panel;

	public PictureBox picBateria2_Panel;

	public Panel panelBateria1_Panel;

	public PictureBox picBateria1_Panel;

	public Panel panelTemperatura1_Panel;

	public Panel panelSensorD2_Panel;

	public Label lblSensorD2_Panel;

	public Panel panelAlertas_Panel;

	public Panel panelSensorD3_Panel;

	public Label lblSensorD3_Panel;

	public Panel panelSensorD1_Panel;

	public Label lblSensorD1_Panel;

	public Panel panelEstatusCementera_Panel;

	public Label lblEstatusCementera_Panel;

	public Label lblCombustible2_Panel;

	public Label lblBateria2_Panel;

	public Label lblBateria1_Panel;

	public Label lblTemperatura1_Panel;

	public PictureBox picGlobalInput_Panel;

	public PictureBox picSensorD2_Panel;

	public PictureBox picSensorD3_Panel;

	public Panel panelSensorD0_Panel;

	public PictureBox picSensorD0_Panel;

	public Label lblSensorD0_Panel;

	public PictureBox picSensorD1_Panel;

	public PictureBox picGSM_Panel;

	public PictureBox picHeading_Panel;

	private ToolStrip toolStrip1;

	public ToolStripButton cmdApagarUnidad;

	private ToolStripButton cmdStreetView;

	private ToolStripButton cmdGoogleMaps;

	public ToolStripButton cmdMostrarGeoCercas;

	private ToolStripButton cmdPanelInferior;

	/// <summary>
	/// Legacy browser for the Street View page; scripts are called on it directly with InvokeScript
	/// rather than through JSON.
	/// </summary>
	private WebBrowser webBrowserMapStreetView;

	private PictureBox picPIN;

	/// <summary>
	/// The main map browser; its page talks back only through web messages handled in
	/// webViewMap_WebMessageReceived.
	/// </summary>
	public Microsoft.Web.WebView2.WinForms.WebView2 webViewMap;

	public Panel panel17;

	public Panel panel5;

	public Panel panel4;

	public Panel panel3;

	public Panel panel2;

	public Panel panelAntiJammer_Panel;

	private PictureBox pictureBox30;

	public Label lblAntiJammer_Panel;

	public frmMapa()
	{
		InitializeComponent();
	}

	/// <summary>
	/// Applies per-application and per-language settings, then starts the first map navigation by
	/// setting Source.
	/// </summary>
	private void frmMapa_Load(object sender, EventArgs e)
	{
		// Names are upper-cased and trimmed before comparing, so " ses " matches "SES"; the long
		// and short forms of both names hide the PIN label.
		if (Usuario.NombreAplicacion.ToUpper().Trim() == "SISTEMAS ELECTRONICOS DE SEGURIDAD" || Usuario.NombreAplicacion.ToUpper().Trim() == "TECNOLOGIA ELECTRICA SUSTENTABLE")
		{
			lblPIN.Visible = false;
		}
		if (Usuario.NombreAplicacion.ToUpper().Trim() == "SES" || Usuario.NombreAplicacion.ToUpper().Trim() == "TES")
		{
			lblPIN.Visible = false;
		}
		// App.ico is loaded from the program's folder, and a missing file throws at load time.
		Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));
		// The Google Maps button is hidden when Google Maps is turned off, so the user can't
		// switch back to that map type.
		if (!GlobalClass.GoogleMaps)
		{
			cmdGoogleMaps.Visible = false;
		}
		// Only Spanish replaces captions; any other language keeps the texts the controls already
		// have.
		if (GlobalClass.Idioma == "Spanish")
		{
			label8.Text = "Fecha:";
			label1.Text = "Transcurrido:";
			cmdMostrarGeoCercas.Text = "Mostrar Geo-Cercas";
			cmdApagarUnidad.Text = "Apagar Vehiculo";
			lblIgnition.Text = "Motor";
			lblIgnicion_Panel.Text = "Motor";
			lblOverSpeed.Text = "Exceso de Velocidad";
			lblOverSpeed_Panel.Text = "Exc. Velocidad";
			lblJamming_Panel.Text = "Jamming";
			lblDoorOpen.Text = "Puerta Abierta";
			lblDoorOpen_Panel.Text = "Puerta Abierta";
			lblGlobalInput.Text = "Sensor Externo";
			lblGlobalInput_Panel.Text = "Sensor Externo";
			lblImmovilizer.Text = "Inmovilizador";
			lblImmovilizer_Panel.Text = "Inmovilizador";
			lblMensaje.Text = "Mensaje!!";
			lblMensaje_Panel.Text = "Mensaje!!";
			lblPanicAlarm.Text = "PANICO!";
			lblPanicAlarm_Panel.Text = "PANICO!";
			lblAlertas.Text = "Alertas";
			lblAlertas_Panel.Text = "Alertas";
		}
		BrowserURL = Application.ExecutablePath;
		// Without Google Maps the map starts at the executable's folder path; the part after the
		// last path separator ("\\" on Windows) is cut off.
		BrowserURL = BrowserURL.Substring(0, BrowserURL.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
		// Both the default map type and the global setting must allow Google Maps; otherwise the
		// folder path is used, and new Uri turns a path like C:\App into a file URI.
		if (TipoMapa == "GoogleMaps" && GlobalClass.GoogleMaps)
		{
			BrowserURL = GlobalClass.GOOGLE_MAPS_URL;
		}
		webViewMap.Source = new Uri(BrowserURL);		
	}

	/// <summary>
	/// Builds "name(arg1, arg2);" with each argument serialized as JSON, so ("setCenterAndZoom",
	/// 19.4, -99.1, 14) gives "setCenterAndZoom(19.4, -99.1, 14);" and a string becomes a quoted
	/// literal. With no arguments it gives "name();". The function name is inserted as given, and
	/// the JSON-encoded result from ExecuteScriptAsync is returned.
	/// </summary>
	public async Task<string> ExecuteScriptFunctionAsync(Microsoft.Web.WebView2.WinForms.WebView2 webView2, string functionName, params object[] parameters)
	{
		string script = functionName + "(";

		for (int i = 0; i < parameters.Length; i++)
		{
			script += JsonConvert.SerializeObject(parameters[i]);
			if (i < parameters.Length - 1)
			{
				script += ", ";
			}
		}

		script += ");";

		return await webView2.ExecuteScriptAsync(script);
	}

	/// <summary>
	/// The task is not awaited, so this returns before the script runs and its result is discarded.
	/// </summary>
	public void executeScript(string scriptName, params object[] parameters)
	{
		if (TipoMapa == "Map24")
		{
			return;
		}
		try
		{
			ExecuteScriptFunctionAsync(webViewMap, scriptName, parameters);
		}
		catch
		{
		}
	}

	/// <summary>
	/// Does nothing while the Street View panel is hidden; arguments go to InvokeScript as objects,
	/// without JSON conversion, and script errors are swallowed.
	/// </summary>
	public void executeScriptStreet(string scriptName, params object[] parameters)
	{
		if (panelStreetView.Visible)
		{
			try
			{
				webBrowserMapStreetView.Document.InvokeScript(scriptName, parameters);
			}
			catch
			{
			}
		}
	}

	public void mapZoomChange(int zoom)
	{
		lblZoom.Text = zoom.ToString();
	}

	/// <summary>
	/// The labels use the current culture, which matches the current-culture double.Parse in
	/// cmdGoogleMaps_Click. The centre strings are stored in GlobalClass exactly as received.
	/// </summary>
	public void mapPositionChange(double lat, double lon, int zoom, string latcentro, string loncentro)
	{
		lblLatitude.Text = lat.ToString();
		lblLongitude.Text = lon.ToString();
		lblZoom.Text = zoom.ToString();
		GlobalClass.LatCentro = latcentro;
		GlobalClass.LonCentro = loncentro;
	}

	/// <summary>
	/// ObjectForScripting lets scripts in the Street View page call this form's public methods
	/// through window.external, which is why the class is marked ComVisible. It runs on the UI
	/// thread because cmdStreetView_Click reaches it through BeginInvoke.
	/// </summary>
	public void CargarMapaStreet()
	{
		BrowserURL = GlobalClass.GOOGLE_MAPS_STREET_VIEW_URL;
		webBrowserMapStreetView.Url = new Uri(BrowserURL);
		webBrowserMapStreetView.ObjectForScripting = this;
	}

	/// <summary>
	/// Public, so scripts in the Street View page can call it; it raises the error label above the
	/// Street View content.
	/// </summary>
	public void MostrarError()
	{
		if (GlobalClass.Idioma == "Spanish")
		{
			lblError.Text = "Street View no esta disponible en la ubicacion actual.";
		}
		else
		{
			lblError.Text = "Street View is not supported in current location.";
		}
		lblError.BringToFront();
		lblError.Visible = true;
	}

	/// <summary>
	/// Reverses MostrarError by hiding the error label and sending it behind the other controls.
	/// </summary>
	public void MapaCargado()
	{
		lblError.SendToBack();
		lblError.Visible = false;
	}

	/// <summary>
	/// The map is reloaded only when the current type is VirtualEarth or Map24; if it is already
	/// GoogleMaps, the button only makes the map visible again.
	/// </summary>
	private void cmdGoogleMaps_Click(object sender, EventArgs e)
	{
		webViewMap.Visible = true;
		if (TipoMapa == "VirtualEarth" || TipoMapa == "Map24")
		{
			TipoMapa = "GoogleMaps";
			BrowserURL = GlobalClass.GOOGLE_MAPS_URL;
			// The script runs once the new page has finished loading, so the page defines
			// setCenterAndZoom by then. The label texts must hold numbers in the
			// current culture, or Parse throws.
			double lat = double.Parse(lblLatitude.Text), lon = double.Parse(lblLongitude.Text), zoom = double.Parse(lblZoom.Text);
			// Declared as null first so the lambda can refer to itself and unsubscribe, which
			// makes it run for this one navigation only.
			EventHandler<CoreWebView2NavigationCompletedEventArgs> centrar = null;
			centrar = (s, ev) =>
			{
				webViewMap.NavigationCompleted -= centrar;
				executeScript("setCenterAndZoom", lat, lon, zoom);
			};
			webViewMap.NavigationCompleted += centrar;
			webViewMap.Source = new Uri(BrowserURL);
		}
	}

	/// <summary>
	/// The button caption stores the toggle state, and both languages' "hide" captions are checked.
	/// Hiding leaves the split container as it is, while showing expands its second panel and
	/// reloads the Street View page each time.
	/// </summary>
	private void cmdStreetView_Click(object sender, EventArgs e)
	{
		if (cmdStreetView.Text == "Hide Street View" || cmdStreetView.Text == "Ocultar Vista Calle")
		{
			panelStreetView.Visible = false;
			panelStreetView.BringToFront();
			if (GlobalClass.Idioma == "Spanish")
			{
				cmdStreetView.Text = "Mostrar Vista Calle";
			}
			else
			{
				cmdStreetView.Text = "Show Street View";
			}
		}
		else
		{
			BrowserURL = GlobalClass.GOOGLE_MAPS_STREET_VIEW_URL;
			// The street view browser is a Windows Forms control created on the UI thread, so the
			// new thread only posts the load back to the UI thread.
			MyThread = new Thread(() => BeginInvoke(new Action(CargarMapaStreet)));
			MyThread.Start();
			splitContainer1.Panel2Collapsed = false;
			panelStreetView.Visible = true;
			panelStreetView.BringToFront();
			if (GlobalClass.Idioma == "Spanish")
			{
				cmdStreetView.Text = "Ocultar Vista Calle";
			}
			else
			{
				cmdStreetView.Text = "Hide Street View";
			}
		}
	}

	/// <summary>
	/// Shows or hides the split container's second panel without changing any other state.
	/// </summary>
	private void cmdPanelInferior_Click(object sender, EventArgs e)
	{
		splitContainer1.Panel2Collapsed = !splitContainer1.Panel2Collapsed;
	}

	/// <summary>
	/// For a posted string, WebMessageAsJson is a quoted JSON string, so the quotes are removed;
	/// slashes are removed as well. A message like "mapPositionChange|19.43|-99.13|12|19.4|-99.1"
	/// becomes MAPPOSITIONCHANGE with five fields. Unknown commands are ignored. Missing fields or
	/// non-numeric values throw.
	/// </summary>
	private void webViewMap_WebMessageReceived(object sender, Microsoft.Web.WebView2.Core.CoreWebView2WebMessageReceivedEventArgs e)
	{
		char[] sep = new char[1] { '|' };
		string[] s = e.WebMessageAsJson.Replace("\"", "").Replace("/", "").Split(sep);

		string command = s[0].ToUpper();
		switch (command)
		{
			case "MAPZOOMCHANGE":
				mapZoomChange(int.Parse(s[1], CultureInfo.InvariantCulture));
				break;
			case "MAPPOSITIONCHANGE":
				// The centre coordinates are kept as the raw strings sent by the page, while the
				// position itself is parsed with the invariant culture.
				mapPositionChange(double.Parse(s[1], CultureInfo.InvariantCulture), double.Parse(s[2], CultureInfo.InvariantCulture), int.Parse(s[3], CultureInfo.InvariantCulture), s[4], s[5]);
				break;
		}
	}

	/// <summary>
	/// These settings turn off browser keyboard shortcuts and the status bar for every page later
	/// loaded in the map view. CoreWebView2 is read directly, so initialization must have
	/// succeeded.
	/// </summary>
	private void webViewMap_CoreWebView2InitializationCompleted(object sender, Microsoft.Web.WebView2.Core.CoreWebView2InitializationCompletedEventArgs e)
	{
		webViewMap.CoreWebView2.Settings.AreBrowserAcceleratorKeysEnabled = false;
		webViewMap.CoreWebView2.Settings.IsStatusBarEnabled = false;
	}

	/// <summary>
	/// Runs after every map navigation, including the reload from cmdGoogleMaps_Click. Clearing the
	/// flag first means centring happens only once, at zoom 14. The coordinates reach the page as
	/// JSON strings, for example setCenterAndZoom("19.43", "-99.13", 14).
	/// </summary>
	private void webViewMap_NavigationCompleted(object sender, Microsoft.Web.WebView2.Core.CoreWebView2NavigationCompletedEventArgs e)
	{
		if (this.IniciarCentrado == true)
		{
			this.IniciarCentrado = false;
			this.executeScript("setCenterAndZoom", this.LatInicial, this.LonInicial, 14);
		}
	}

	/// <summary>
	/// Disposes the component container only on explicit disposal, then lets Form dispose the
	/// controls.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}
}
