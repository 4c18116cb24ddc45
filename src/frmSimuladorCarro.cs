/*
 * Shows a fixed-size, always-on-top car simulator window: a WebView2 map view filling the form,
 * overlaid by a dashboard image, a rear-view mirror image, a speed gauge and status labels. On
 * load, a worker thread cuts each image to a pixel-shaped Region and hands it back to the UI
 * thread, while the map page is navigated. The page and the form talk both ways. The form calls
 * named page functions through ExecuteScriptFunctionAsync, and the page posts pipe-separated
 * messages that show or hide the error label. The first load message also starts a 5-second timer
 * that sends the starting position once.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace SyraRen.NET
{
	/// <summary>
	/// The labels, check boxes and gauge are public, so code outside the form can set them;
	/// UbicacionInicial and CierreEnCurso carry state between this form's event handlers.
	/// </summary>
	[ComVisible(true)]
	public class frmSimuladorCarro : Form
	{
		private string BrowserURL;

		private Thread MyThread;

		private char[] Separador;

		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.Timer timerUbicacionInicial;

		private PictureBox picRetrovisor;

		public CheckBox chkHeadingAutomatico;

		public CheckBox chkAnimacionContinua;

		private PictureBox picTablero;

		public Dundas.Gauges.WinControl.GaugeContainer gaugeVelocimetro;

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

		public Label lblUnidadMedidaAnalogInput;

		public Label lblTranscurrido;

		public Label lblDate;

		public Label label1;

		public Label label2;

		public Label label5;

		public Label lblMobileDevice;

		public Label label4;

		public Label lblUnidadMedidaAnalogInput2;

		private Panel panel1;

		private Label lblError;

		public Label label3;

		public Label label6;

		public Label lblSensorD1;

		public Label lblTrip;

		public Label lblOdometro;

		public Label lblCombustible01;

		private Microsoft.Web.WebView2.WinForms.WebView2 webViewMapStreetView;

		/// <summary>
		/// Stays true until the first timer tick has sent the starting position, so only
		/// MapaCargado calls before that tick start the timer.
		/// </summary>
		private bool UbicacionInicial = true;
		/// <summary>
		/// Set on the first FormClosing that isn't cancelled, so the queued Close below runs once
		/// and its own FormClosing returns early.
		/// </summary>
		private bool CierreEnCurso = false;

		public frmSimuladorCarro()
		{
			InitializeComponent();
		}

		private void frmSimuladorCarro_Load(object sender, EventArgs e)
		{
			Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));
			// The region scan runs off the UI thread because it reads every pixel of both images
			// with GetPixel; it reaches the controls through Invoke, which needs the form's
			// handle.
			MyThread = new Thread(CargarImagenes);
			MyThread.Start();
			// Both fill the client area, and lblError is raised last so it covers the map when
			// MostrarError shows it; CargarImagenes later raises the dashboard controls above
			// both.
			webViewMapStreetView.Dock = DockStyle.Fill;
			lblError.Dock = DockStyle.Fill;
			webViewMapStreetView.BringToFront();
			lblError.BringToFront();
			if (GlobalClass.Idioma == "Spanish")
			{
				this.chkAnimacionContinua.Text = "Animacion Continua";
				this.chkHeadingAutomatico.Text = "Forzar vista a orientacion del vehiculo";
				this.label3.Text = "Fecha:";
				this.label6.Text = "Transcurrido:";
			}

			// Enabling then stopping leaves the timer idle; MapaCargado is what starts it.
			timerUbicacionInicial.Enabled = true;
			timerUbicacionInicial.Stop();
			// Carga de la Ruta para Google Maps en el control del explorador
			BrowserURL = GlobalClass.GOOGLE_MAPS_STREET_VIEW_URL;
			// Setting Source starts WebView2 initialization and navigation, which raise the two
			// handlers below that each send the position.
			webViewMapStreetView.Source = new Uri(BrowserURL);
		}

		/// <summary>
		/// Runs on a worker thread and hands the image copies, Region and z-order to the UI thread
		/// that built the controls; any exception is swallowed, so the dashboard then keeps its rectangular shape.
		/// </summary>
		public void CargarImagenes()
		{
			Bitmap MyImage = null;
			GraphicsPath MyGraphicsPath = null;
			try
			{
				//Carga la imagen del tablero.
				int J;
				int jj;
				// The control's image is copied on the UI thread, and the worker then scans only
				// its own copy.
				MyImage = (Bitmap)Invoke(new Func<Bitmap>(delegate { return new Bitmap(picTablero.Image); }));
				MyGraphicsPath = new GraphicsPath();
				// The pixel at (250, 0) is the key colour, and every pixel equal to it is left out
				// of the Region. For example, a 3×2 image with four differing pixels gives four
				// 1×1 rectangles, and only those four pixels stay drawn and clickable.
				Color ColorTransparente = MyImage.GetPixel(250, 0);
				for (J = 0; J <= MyImage.Width - 1; J++)
				{
					for (jj = 0; jj <= MyImage.Height - 1; jj++)
					{
						if (!MyImage.GetPixel(J, jj).Equals(ColorTransparente))
						{
							MyGraphicsPath.AddRectangle(new Rectangle(J, jj, 1, 1));
						}
					}
				}
				MyImage.Dispose();
				// The Region and z-order are set on the UI thread; the controls raised after
				// picTablero end up above its visible shape.
				Invoke(new MethodInvoker(delegate {
				picTablero.Region = new Region(MyGraphicsPath);
				//Pasas las regiones enfrente.
				picTablero.BringToFront();
				this.lblUnidadMedidaAnalogInput.BringToFront();
				this.lblCombustible01.BringToFront();
				this.lblUnidadMedidaAnalogInput2.BringToFront();
				this.gaugeVelocimetro.BringToFront();
				this.lblOdometro.BringToFront();
				this.label5.BringToFront();
				this.lblTrip.BringToFront();
				this.label4.BringToFront();
				this.lblIgnition.BringToFront();
				this.lblElapsedTime.BringToFront();
				this.lblHorometro.BringToFront();
				this.lblOverSpeed.BringToFront();
				this.lblDoorOpen.BringToFront();
				this.lblImmovilizer.BringToFront();
				this.lblAlertas.BringToFront();
				this.lblGlobalInput.BringToFront();
				this.lblMensaje.BringToFront();
				this.lblPanicAlarm.BringToFront();
				this.lblSensorD1.BringToFront();
				}));
				MyGraphicsPath.Dispose();
				//Carga la imagen del retrovisor.
				MyImage = (Bitmap)Invoke(new Func<Bitmap>(delegate { return new Bitmap(picRetrovisor.Image); }));
				MyGraphicsPath = new GraphicsPath();
				ColorTransparente = MyImage.GetPixel(250, 0);
				for (J = 0; J <= MyImage.Width - 1; J++)
				{
					for (jj = 0; jj <= MyImage.Height - 1; jj++)
					{
						if (!MyImage.GetPixel(J, jj).Equals(ColorTransparente))
						{
							MyGraphicsPath.AddRectangle(new Rectangle(J, jj, 1, 1));
						}
					}
				}
				MyImage.Dispose();
				Invoke(new MethodInvoker(delegate {
				picRetrovisor.Region = new Region(MyGraphicsPath);
				//Pasas las regiones enfrente.
				picRetrovisor.BringToFront();
				this.lblDate.BringToFront();
				this.lblTranscurrido.BringToFront();
				this.chkHeadingAutomatico.BringToFront();
				this.chkAnimacionContinua.BringToFront();
				}));
			}
			catch (Exception)
			{
			}
			finally
			{
				if (MyImage != null) MyImage.Dispose();
				if (MyGraphicsPath != null) MyGraphicsPath.Dispose();
			}
		}

		/// <summary>
		/// The returned task is not awaited, so the page's result is discarded here.
		/// </summary>
		public void executeScript(string scriptName, params object[] parameters)
		{
			try
			{
				ExecuteScriptFunctionAsync(webViewMapStreetView, scriptName, parameters);
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Builds a JavaScript call by JSON-serializing each argument, so strings arrive quoted and
		/// numbers as literals. For example, name "f" with (19.5, -99.1, 90) gives "f(19.5, -99.1,
		/// 90);", and no arguments gives "f();". The task yields the page's JSON-encoded result.
		/// </summary>
		public async Task<string> ExecuteScriptFunctionAsync(Microsoft.Web.WebView2.WinForms.WebView2 webView2, string functionName, params object[] parameters)
		{
			string script = functionName + "(";
			for (int i = 0; i < parameters.Length; i++)
			{
				script += Newtonsoft.Json.JsonConvert.SerializeObject(parameters[i]);
				if (i < parameters.Length - 1)
				{
					script += ", ";
				}
			}

			script += ");";
			return await webView2.ExecuteScriptAsync(script);
		}

		private void frmSimuladorCarro_Resize(object sender, EventArgs e)
		{
		}

		public void MostrarError()
		{
			// Any Idioma value other than "Spanish" gives the English text.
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

		public void MapaCargado()
		{
			// Hides the error overlay so the map shows again.
			lblError.SendToBack();
			lblError.Visible = false;

			if (UbicacionInicial == true)
			{
				timerUbicacionInicial.Start();
			}
		}

		private void timerUbicacionInicial_Tick(object sender, EventArgs e)
		{
			// Sends the stored latitude, longitude and yaw 5 seconds after the first load message,
			// then stops for good.
			executeScript("EstablecerUbicacionSimulador", GlobalClass.LatSimuladorCarro, GlobalClass.LonSimuladorCarro, GlobalClass.YAWSimuladorCarro);
			UbicacionInicial = false;
			timerUbicacionInicial.Stop();
		}

		private void webViewMapStreetView_WebMessageReceived(object sender, Microsoft.Web.WebView2.Core.CoreWebView2WebMessageReceivedEventArgs e)
		{
			Separador = new char[] { '|' };
			// A posted string arrives JSON-quoted, e.g. "\"MapaCargado\"", so quotes and slashes
			// are stripped before splitting on '|'. Only the first field picks the action and is
			// compared in upper case; unmatched values are ignored.
			string[] Mensaje = e.WebMessageAsJson.Replace("\"", "").Replace("/", "").Split(Separador);
			switch (Mensaje[0].ToUpper())
			{
				case "MOSTRARERROR":
					MostrarError();
					break;
				case "MAPACARGADO":
					MapaCargado();
					break;
			}
		}

		private void frmSimuladorCarro_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Queues one further Close on the message loop after this closing event has run.
			if (e.Cancel || CierreEnCurso)
			{
				return;
			}
			CierreEnCurso = true;
			// The queued call runs after this event returns, and IsDisposed skips it if the form
			// is already gone.
			BeginInvoke(new MethodInvoker(delegate {
				if (!IsDisposed)
				{
					Close();
				} }));
		}

		private void webViewMapStreetView_NavigationCompleted(object sender, Microsoft.Web.WebView2.Core.CoreWebView2NavigationCompletedEventArgs e)
		{
			// Each completed navigation sends the position again.
			executeScript("EstablecerUbicacionSimulador", GlobalClass.LatSimuladorCarro, GlobalClass.LonSimuladorCarro, GlobalClass.YAWSimuladorCarro);
		}

		private void webViewMapStreetView_CoreWebView2InitializationCompleted(object sender, Microsoft.Web.WebView2.Core.CoreWebView2InitializationCompletedEventArgs e)
		{
			// If initialization failed, no settings are changed and no script is sent.
			if (!e.IsSuccess || webViewMapStreetView.CoreWebView2 == null)
			{
				return;
			}
			webViewMapStreetView.CoreWebView2.Settings.AreBrowserAcceleratorKeysEnabled = false;
			webViewMapStreetView.CoreWebView2.Settings.IsStatusBarEnabled = false;
			executeScript("EstablecerUbicacionSimulador", GlobalClass.LatSimuladorCarro, GlobalClass.LonSimuladorCarro, GlobalClass.YAWSimuladorCarro);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The pointer follows the "KPH" scale: 0–250, sweeping 200° from 80°, while the "MPH"
		/// scale and label stay hidden. VelocityKPH is derived from VelocityMPH × 1.609344, limited
		/// at 240, so 50 mph gives 80.47 km/h.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSimuladorCarro));
			Dundas.Gauges.WinControl.CircularGauge circularGauge1 = new Dundas.Gauges.WinControl.CircularGauge();
			Dundas.Gauges.WinControl.CircularPointer circularPointer1 = new Dundas.Gauges.WinControl.CircularPointer();
			Dundas.Gauges.WinControl.CircularRange circularRange1 = new Dundas.Gauges.WinControl.CircularRange();
			Dundas.Gauges.WinControl.CircularScale circularScale1 = new Dundas.Gauges.WinControl.CircularScale();
			Dundas.Gauges.WinControl.CustomLabel customLabel1 = new Dundas.Gauges.WinControl.CustomLabel();
			Dundas.Gauges.WinControl.CustomLabel customLabel2 = new Dundas.Gauges.WinControl.CustomLabel();
			Dundas.Gauges.WinControl.CustomLabel customLabel3 = new Dundas.Gauges.WinControl.CustomLabel();
			Dundas.Gauges.WinControl.CustomLabel customLabel4 = new Dundas.Gauges.WinControl.CustomLabel();
			Dundas.Gauges.WinControl.CustomLabel customLabel5 = new Dundas.Gauges.WinControl.CustomLabel();
			Dundas.Gauges.WinControl.CustomLabel customLabel6 = new Dundas.Gauges.WinControl.CustomLabel();
			Dundas.Gauges.WinControl.CustomLabel customLabel7 = new Dundas.Gauges.WinControl.CustomLabel();
			Dundas.Gauges.WinControl.CustomLabel customLabel8 = new Dundas.Gauges.WinControl.CustomLabel();
			Dundas.Gauges.WinControl.CircularScale circularScale2 = new Dundas.Gauges.WinControl.CircularScale();
			Dundas.Gauges.WinControl.CustomLabel customLabel9 = new Dundas.Gauges.WinControl.CustomLabel();
			Dundas.Gauges.WinControl.GaugeLabel gaugeLabel1 = new Dundas.Gauges.WinControl.GaugeLabel();
			Dundas.Gauges.WinControl.GaugeLabel gaugeLabel2 = new Dundas.Gauges.WinControl.GaugeLabel();
			Dundas.Gauges.WinControl.NamedImage namedImage1 = new Dundas.Gauges.WinControl.NamedImage();
			Dundas.Gauges.WinControl.NamedImage namedImage2 = new Dundas.Gauges.WinControl.NamedImage();
			Dundas.Gauges.WinControl.NamedImage namedImage3 = new Dundas.Gauges.WinControl.NamedImage();
			Dundas.Gauges.WinControl.NamedImage namedImage4 = new Dundas.Gauges.WinControl.NamedImage();
			Dundas.Gauges.WinControl.NamedImage namedImage5 = new Dundas.Gauges.WinControl.NamedImage();
			Dundas.Gauges.WinControl.InputValue inputValue1 = new Dundas.Gauges.WinControl.InputValue();
			Dundas.Gauges.WinControl.CalculatedValueLinear calculatedValueLinear1 = new Dundas.Gauges.WinControl.CalculatedValueLinear();
			Dundas.Gauges.WinControl.CalculatedValueIntegral calculatedValueIntegral1 = new Dundas.Gauges.WinControl.CalculatedValueIntegral();
			this.timerUbicacionInicial = new System.Windows.Forms.Timer(this.components);
			this.picRetrovisor = new System.Windows.Forms.PictureBox();
			this.gaugeVelocimetro = new Dundas.Gauges.WinControl.GaugeContainer();
			this.chkHeadingAutomatico = new System.Windows.Forms.CheckBox();
			this.chkAnimacionContinua = new System.Windows.Forms.CheckBox();
			this.picTablero = new System.Windows.Forms.PictureBox();
			this.lblAlertas = new System.Windows.Forms.Label();
			this.lblOverSpeed = new System.Windows.Forms.Label();
			this.lblPanicAlarm = new System.Windows.Forms.Label();
			this.lblHorometro = new System.Windows.Forms.Label();
			this.lblMensaje = new System.Windows.Forms.Label();
			this.lblImmovilizer = new System.Windows.Forms.Label();
			this.lblElapsedTime = new System.Windows.Forms.Label();
			this.lblGlobalInput = new System.Windows.Forms.Label();
			this.lblDoorOpen = new System.Windows.Forms.Label();
			this.lblIgnition = new System.Windows.Forms.Label();
			this.lblUnidadMedidaAnalogInput = new System.Windows.Forms.Label();
			this.lblTranscurrido = new System.Windows.Forms.Label();
			this.lblDate = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.lblMobileDevice = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.lblUnidadMedidaAnalogInput2 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label6 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.lblError = new System.Windows.Forms.Label();
			this.lblSensorD1 = new System.Windows.Forms.Label();
			this.lblTrip = new System.Windows.Forms.Label();
			this.lblOdometro = new System.Windows.Forms.Label();
			this.lblCombustible01 = new System.Windows.Forms.Label();
			this.webViewMapStreetView = new Microsoft.Web.WebView2.WinForms.WebView2();
			((System.ComponentModel.ISupportInitialize)(this.picRetrovisor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gaugeVelocimetro)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picTablero)).BeginInit();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.webViewMapStreetView)).BeginInit();
			this.SuspendLayout();
			//
			// timerUbicacionInicial
			//
			this.timerUbicacionInicial.Interval = 5000;
			this.timerUbicacionInicial.Tick += new System.EventHandler(this.timerUbicacionInicial_Tick);
			//
			// picRetrovisor
			//
			this.picRetrovisor.Image = ((System.Drawing.Image)(resources.GetObject("picRetrovisor.Image")));
			this.picRetrovisor.Location = new System.Drawing.Point(386, 23);
			this.picRetrovisor.Name = "picRetrovisor";
			this.picRetrovisor.Size = new System.Drawing.Size(261, 108);
			this.picRetrovisor.TabIndex = 282;
			this.picRetrovisor.TabStop = false;
			//
			// gaugeVelocimetro
			//
			this.gaugeVelocimetro.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.gaugeVelocimetro.BackColor = System.Drawing.Color.Transparent;
			this.gaugeVelocimetro.BackFrame.BackColor = System.Drawing.Color.Black;
			this.gaugeVelocimetro.BackFrame.BackGradientEndColor = System.Drawing.Color.Black;
			this.gaugeVelocimetro.BackFrame.BackGradientType = Dundas.Gauges.WinControl.GradientType.None;
			this.gaugeVelocimetro.BackFrame.FrameColor = System.Drawing.Color.Black;
			this.gaugeVelocimetro.BackFrame.FrameGradientEndColor = System.Drawing.Color.Black;
			this.gaugeVelocimetro.BackFrame.FrameGradientType = Dundas.Gauges.WinControl.GradientType.None;
			this.gaugeVelocimetro.BackFrame.FrameShape = Dundas.Gauges.WinControl.BackFrameShape.Rectangular;
			this.gaugeVelocimetro.BackFrame.FrameStyle = Dundas.Gauges.WinControl.BackFrameStyle.None;
			this.gaugeVelocimetro.BackFrame.FrameWidth = 2F;
			this.gaugeVelocimetro.BackFrame.ImageTransColor = System.Drawing.Color.Black;
			circularGauge1.BackFrame.BackColor = System.Drawing.Color.Black;
			circularGauge1.BackFrame.BackGradientEndColor = System.Drawing.Color.Black;
			circularGauge1.BackFrame.BackGradientType = Dundas.Gauges.WinControl.GradientType.None;
			circularGauge1.BackFrame.BorderWidth = 1;
			circularGauge1.BackFrame.FrameColor = System.Drawing.Color.Black;
			circularGauge1.BackFrame.FrameGradientEndColor = System.Drawing.Color.Black;
			circularGauge1.BackFrame.FrameGradientType = Dundas.Gauges.WinControl.GradientType.None;
			circularGauge1.BackFrame.FrameShape = Dundas.Gauges.WinControl.BackFrameShape.Circular;
			circularGauge1.BackFrame.FrameStyle = Dundas.Gauges.WinControl.BackFrameStyle.Simple;
			circularGauge1.BackFrame.FrameWidth = 2F;
			circularGauge1.BackFrame.ImageTransColor = System.Drawing.Color.White;
			circularGauge1.Location.X = 0F;
			circularGauge1.Location.Y = 0F;
			circularGauge1.Name = "Speedometer";
			circularGauge1.PivotPoint.X = 50F;
			circularGauge1.PivotPoint.Y = 50F;
			circularPointer1.BorderWidth = 0;
			circularPointer1.CapFillColor = System.Drawing.Color.Silver;
			circularPointer1.CapFillGradientType = Dundas.Gauges.WinControl.GradientType.None;
			circularPointer1.CapWidth = 30F;
			circularPointer1.DampeningSweepTime = 4D;
			circularPointer1.MarkerLength = 5F;
			circularPointer1.Name = "Default";
			circularPointer1.NeedleStyle = Dundas.Gauges.WinControl.NeedleStyle.Style4;
			circularPointer1.Placement = Dundas.Gauges.WinControl.Placement.Inside;
			circularPointer1.ScaleName = "KPH";
			circularPointer1.ShadowOffset = 0F;
			circularPointer1.Width = 5F;
			circularGauge1.Pointers.Add(circularPointer1);
			circularRange1.BorderColor = System.Drawing.Color.Gray;
			circularRange1.EndWidth = 0F;
			circularRange1.FillColor = System.Drawing.Color.White;
			circularRange1.FillGradientType = Dundas.Gauges.WinControl.RangeGradientType.None;
			circularRange1.Name = "Default";
			circularRange1.ScaleName = "KPH";
			circularRange1.StartValue = 100D;
			circularRange1.StartWidth = 0F;
			circularGauge1.Ranges.Add(circularRange1);
			circularScale1.BorderWidth = 1;
			customLabel1.Name = "CustomLabel1";
			customLabel1.TickMarkStyle.DistanceFromScale = 2F;
			customLabel1.TickMarkStyle.Length = 10F;
			customLabel1.TickMarkStyle.Placement = Dundas.Gauges.WinControl.Placement.Inside;
			customLabel1.TickMarkStyle.Shape = Dundas.Gauges.WinControl.MarkerStyle.Triangle;
			customLabel1.TickMarkStyle.Width = 6F;
			customLabel1.Value = 10D;
			customLabel2.Name = "CustomLabel2";
			customLabel2.TickMarkStyle.DistanceFromScale = 2F;
			customLabel2.TickMarkStyle.Length = 10F;
			customLabel2.TickMarkStyle.Placement = Dundas.Gauges.WinControl.Placement.Inside;
			customLabel2.TickMarkStyle.Shape = Dundas.Gauges.WinControl.MarkerStyle.Triangle;
			customLabel2.TickMarkStyle.Width = 6F;
			customLabel2.Value = 30D;
			customLabel3.Name = "CustomLabel3";
			customLabel3.TickMarkStyle.DistanceFromScale = 2F;
			customLabel3.TickMarkStyle.Length = 10F;
			customLabel3.TickMarkStyle.Placement = Dundas.Gauges.WinControl.Placement.Inside;
			customLabel3.TickMarkStyle.Shape = Dundas.Gauges.WinControl.MarkerStyle.Triangle;
			customLabel3.TickMarkStyle.Width = 6F;
			customLabel3.Value = 50D;
			customLabel4.Name = "CustomLabel4";
			customLabel4.TickMarkStyle.DistanceFromScale = 2F;
			customLabel4.TickMarkStyle.Length = 10F;
			customLabel4.TickMarkStyle.Placement = Dundas.Gauges.WinControl.Placement.Inside;
			customLabel4.TickMarkStyle.Shape = Dundas.Gauges.WinControl.MarkerStyle.Triangle;
			customLabel4.TickMarkStyle.Width = 6F;
			customLabel4.Value = 70D;
			customLabel5.Name = "CustomLabel5";
			customLabel5.TickMarkStyle.DistanceFromScale = 2F;
			customLabel5.TickMarkStyle.Length = 10F;
			customLabel5.TickMarkStyle.Placement = Dundas.Gauges.WinControl.Placement.Inside;
			customLabel5.TickMarkStyle.Shape = Dundas.Gauges.WinControl.MarkerStyle.Triangle;
			customLabel5.TickMarkStyle.Width = 6F;
			customLabel5.Value = 90D;
			customLabel6.Name = "CustomLabel6";
			customLabel6.TickMarkStyle.DistanceFromScale = 2F;
			customLabel6.TickMarkStyle.Length = 10F;
			customLabel6.TickMarkStyle.Placement = Dundas.Gauges.WinControl.Placement.Inside;
			customLabel6.TickMarkStyle.Shape = Dundas.Gauges.WinControl.MarkerStyle.Triangle;
			customLabel6.TickMarkStyle.Width = 6F;
			customLabel6.Value = 110D;
			customLabel7.Name = "CustomLabel7";
			customLabel7.TickMarkStyle.DistanceFromScale = 2F;
			customLabel7.TickMarkStyle.Length = 10F;
			customLabel7.TickMarkStyle.Placement = Dundas.Gauges.WinControl.Placement.Inside;
			customLabel7.TickMarkStyle.Shape = Dundas.Gauges.WinControl.MarkerStyle.Triangle;
			customLabel7.TickMarkStyle.Width = 6F;
			customLabel7.Value = 130D;
			customLabel8.Name = "CustomLabel8";
			customLabel8.TickMarkStyle.DistanceFromScale = 2F;
			customLabel8.TickMarkStyle.Length = 10F;
			customLabel8.TickMarkStyle.Placement = Dundas.Gauges.WinControl.Placement.Inside;
			customLabel8.TickMarkStyle.Shape = Dundas.Gauges.WinControl.MarkerStyle.Triangle;
			customLabel8.TickMarkStyle.Width = 6F;
			customLabel8.Value = 150D;
			circularScale1.CustomLabels.Add(customLabel1);
			circularScale1.CustomLabels.Add(customLabel2);
			circularScale1.CustomLabels.Add(customLabel3);
			circularScale1.CustomLabels.Add(customLabel4);
			circularScale1.CustomLabels.Add(customLabel5);
			circularScale1.CustomLabels.Add(customLabel6);
			circularScale1.CustomLabels.Add(customLabel7);
			circularScale1.CustomLabels.Add(customLabel8);
			circularScale1.FillColor = System.Drawing.Color.White;
			circularScale1.Interval = 20D;
			circularScale1.IntervalOffset = 0D;
			circularScale1.LabelStyle.DistanceFromScale = 4F;
			circularScale1.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
			circularScale1.LabelStyle.RotateLabels = false;
			circularScale1.LabelStyle.ShowEndLabels = false;
			circularScale1.LabelStyle.TextColor = System.Drawing.Color.Lime;
			circularScale1.MajorTickMark.BorderWidth = 0;
			circularScale1.MajorTickMark.DistanceFromScale = 2F;
			circularScale1.MajorTickMark.FillColor = System.Drawing.Color.Lime;
			circularScale1.MajorTickMark.IntervalOffset = 0D;
			circularScale1.MajorTickMark.Length = 10F;
			circularScale1.MajorTickMark.Placement = Dundas.Gauges.WinControl.Placement.Inside;
			circularScale1.MajorTickMark.Shape = Dundas.Gauges.WinControl.MarkerStyle.Triangle;
			circularScale1.MajorTickMark.Width = 2F;
			circularScale1.Maximum = 250D;
			circularScale1.MinorTickMark.BorderWidth = 0;
			circularScale1.MinorTickMark.DistanceFromScale = 2F;
			circularScale1.MinorTickMark.FillColor = System.Drawing.Color.Lime;
			circularScale1.MinorTickMark.Interval = 5D;
			circularScale1.MinorTickMark.Length = 6F;
			circularScale1.MinorTickMark.Placement = Dundas.Gauges.WinControl.Placement.Inside;
			circularScale1.MinorTickMark.Width = 1.5F;
			circularScale1.Name = "KPH";
			circularScale1.Radius = 51F;
			circularScale1.ShadowOffset = 0F;
			circularScale1.StartAngle = 80F;
			circularScale1.SweepAngle = 200F;
			circularScale1.Width = 0F;
			circularScale2.BorderColor = System.Drawing.Color.White;
			circularScale2.BorderWidth = 1;
			customLabel9.DistanceFromScale = 3F;
			customLabel9.Name = "CustomLabel1";
			customLabel9.Text = "0";
			customLabel9.TickMarkStyle.Length = 6F;
			customLabel9.TickMarkStyle.Shape = Dundas.Gauges.WinControl.MarkerStyle.Triangle;
			customLabel9.TickMarkStyle.Width = 4F;
			circularScale2.CustomLabels.Add(customLabel9);
			circularScale2.FillColor = System.Drawing.Color.White;
			circularScale2.Interval = 20D;
			circularScale2.LabelStyle.DistanceFromScale = 4F;
			circularScale2.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
			circularScale2.LabelStyle.RotateLabels = false;
			circularScale2.LabelStyle.ShowEndLabels = false;
			circularScale2.LabelStyle.TextColor = System.Drawing.Color.Lime;
			circularScale2.MajorTickMark.BorderWidth = 0;
			circularScale2.MajorTickMark.DistanceFromScale = 2F;
			circularScale2.MajorTickMark.FillColor = System.Drawing.Color.White;
			circularScale2.MajorTickMark.Length = 10F;
			circularScale2.MajorTickMark.Placement = Dundas.Gauges.WinControl.Placement.Inside;
			circularScale2.MajorTickMark.Shape = Dundas.Gauges.WinControl.MarkerStyle.Triangle;
			circularScale2.MajorTickMark.Width = 2F;
			circularScale2.Maximum = 160D;
			circularScale2.MinorTickMark.BorderWidth = 0;
			circularScale2.MinorTickMark.DistanceFromScale = 2F;
			circularScale2.MinorTickMark.FillColor = System.Drawing.Color.White;
			circularScale2.MinorTickMark.Interval = 10D;
			circularScale2.MinorTickMark.Length = 6F;
			circularScale2.MinorTickMark.Placement = Dundas.Gauges.WinControl.Placement.Inside;
			circularScale2.MinorTickMark.Width = 1.5F;
			circularScale2.Name = "MPH";
			circularScale2.Radius = 46F;
			circularScale2.ShadowOffset = 0F;
			circularScale2.StartAngle = 70F;
			circularScale2.SweepAngle = 220F;
			circularScale2.Visible = false;
			circularScale2.Width = 0F;
			circularGauge1.Scales.Add(circularScale1);
			circularGauge1.Scales.Add(circularScale2);
			circularGauge1.Size.Height = 100F;
			circularGauge1.Size.Width = 100F;
			circularGauge1.ZOrder = 1;
			this.gaugeVelocimetro.CircularGauges.Add(circularGauge1);
			this.gaugeVelocimetro.InternalBackgroundPaint = false;
			gaugeLabel1.BackColor = System.Drawing.Color.Transparent;
			gaugeLabel1.BackGradientEndColor = System.Drawing.Color.Empty;
			gaugeLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			gaugeLabel1.Location.X = 40.05F;
			gaugeLabel1.Location.Y = 23.8F;
			gaugeLabel1.Name = "KPH";
			gaugeLabel1.Parent = "CircularGauges.Speedometer";
			gaugeLabel1.Size.Height = 12F;
			gaugeLabel1.Size.Width = 22F;
			gaugeLabel1.Text = "km/h";
			gaugeLabel1.TextColor = System.Drawing.Color.Lime;
			gaugeLabel2.BackColor = System.Drawing.Color.Transparent;
			gaugeLabel2.BackGradientEndColor = System.Drawing.Color.Empty;
			gaugeLabel2.Location.X = 40.4F;
			gaugeLabel2.Location.Y = 23.8F;
			gaugeLabel2.Name = "MPH";
			gaugeLabel2.Parent = "CircularGauges.Speedometer";
			gaugeLabel2.Size.Height = 12F;
			gaugeLabel2.Size.Width = 22F;
			gaugeLabel2.Text = "mph";
			gaugeLabel2.TextColor = System.Drawing.Color.LightGray;
			gaugeLabel2.Visible = false;
			this.gaugeVelocimetro.Labels.Add(gaugeLabel1);
			this.gaugeVelocimetro.Labels.Add(gaugeLabel2);
			this.gaugeVelocimetro.Location = new System.Drawing.Point(113, 537);
			this.gaugeVelocimetro.Name = "gaugeVelocimetro";
			namedImage1.Image = ((System.Drawing.Image)(resources.GetObject("namedImage1.Image")));
			namedImage1.Name = "GasTankImage";
			namedImage2.Image = ((System.Drawing.Image)(resources.GetObject("namedImage2.Image")));
			namedImage2.Name = "OilTankImage";
			namedImage3.Image = ((System.Drawing.Image)(resources.GetObject("namedImage3.Image")));
			namedImage3.Name = "dashboard.bmp";
			namedImage4.Image = ((System.Drawing.Image)(resources.GetObject("namedImage4.Image")));
			namedImage4.Name = "GasTankNew.jpg";
			namedImage5.Image = ((System.Drawing.Image)(resources.GetObject("namedImage5.Image")));
			namedImage5.Name = "GasTankNewRed.jpg";
			this.gaugeVelocimetro.NamedImages.Add(namedImage1);
			this.gaugeVelocimetro.NamedImages.Add(namedImage2);
			this.gaugeVelocimetro.NamedImages.Add(namedImage3);
			this.gaugeVelocimetro.NamedImages.Add(namedImage4);
			this.gaugeVelocimetro.NamedImages.Add(namedImage5);
			this.gaugeVelocimetro.Size = new System.Drawing.Size(220, 143);
			this.gaugeVelocimetro.TabIndex = 277;
			this.gaugeVelocimetro.TopImageHueColor = System.Drawing.Color.Transparent;
			this.gaugeVelocimetro.TopImageTransColor = System.Drawing.Color.Transparent;
			calculatedValueLinear1.BaseValueName = "VelocityMPH";
			calculatedValueLinear1.Multiplier = 1.609344D;
			calculatedValueLinear1.Name = "VelocityKPH";
			calculatedValueLinear1.ValueLimit = 240D;
			calculatedValueIntegral1.BaseValueName = "VelocityMPH";
			calculatedValueIntegral1.IntegralBase = 45297D;
			calculatedValueIntegral1.IntegralInterval = 1D;
			calculatedValueIntegral1.IntegralIntervalType = Dundas.Gauges.WinControl.PeriodType.Hours;
			calculatedValueIntegral1.Name = "Distance";
			calculatedValueIntegral1.RefreshRate = 1D;
			inputValue1.CalculatedValues.Add(calculatedValueLinear1);
			inputValue1.CalculatedValues.Add(calculatedValueIntegral1);
			inputValue1.Name = "VelocityMPH";
			this.gaugeVelocimetro.Values.Add(inputValue1);
			//
			// chkHeadingAutomatico
			//
			this.chkHeadingAutomatico.AutoSize = true;
			this.chkHeadingAutomatico.BackColor = System.Drawing.Color.Transparent;
			this.chkHeadingAutomatico.Checked = true;
			this.chkHeadingAutomatico.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkHeadingAutomatico.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkHeadingAutomatico.ForeColor = System.Drawing.Color.Black;
			this.chkHeadingAutomatico.Location = new System.Drawing.Point(137, 3);
			this.chkHeadingAutomatico.Name = "chkHeadingAutomatico";
			this.chkHeadingAutomatico.Size = new System.Drawing.Size(171, 17);
			this.chkHeadingAutomatico.TabIndex = 7;
			this.chkHeadingAutomatico.Text = "Set view on vehicle orientation";
			this.chkHeadingAutomatico.UseVisualStyleBackColor = false;
			//
			// chkAnimacionContinua
			//
			this.chkAnimacionContinua.AutoSize = true;
			this.chkAnimacionContinua.BackColor = System.Drawing.Color.Transparent;
			this.chkAnimacionContinua.Checked = true;
			this.chkAnimacionContinua.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkAnimacionContinua.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkAnimacionContinua.ForeColor = System.Drawing.Color.Black;
			this.chkAnimacionContinua.Location = new System.Drawing.Point(3, 3);
			this.chkAnimacionContinua.Name = "chkAnimacionContinua";
			this.chkAnimacionContinua.Size = new System.Drawing.Size(128, 17);
			this.chkAnimacionContinua.TabIndex = 6;
			this.chkAnimacionContinua.Text = "Continuous Animation";
			this.chkAnimacionContinua.UseVisualStyleBackColor = false;
			//
			// picTablero
			//
			this.picTablero.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.picTablero.Image = ((System.Drawing.Image)(resources.GetObject("picTablero.Image")));
			this.picTablero.Location = new System.Drawing.Point(-199, 489);
			this.picTablero.Name = "picTablero";
			this.picTablero.Size = new System.Drawing.Size(1410, 189);
			this.picTablero.TabIndex = 283;
			this.picTablero.TabStop = false;
			//
			// lblAlertas
			//
			this.lblAlertas.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.lblAlertas.BackColor = System.Drawing.Color.Black;
			this.lblAlertas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblAlertas.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAlertas.ForeColor = System.Drawing.Color.DimGray;
			this.lblAlertas.Location = new System.Drawing.Point(461, 605);
			this.lblAlertas.Name = "lblAlertas";
			this.lblAlertas.Size = new System.Drawing.Size(145, 16);
			this.lblAlertas.TabIndex = 294;
			this.lblAlertas.Text = "Alerts";
			this.lblAlertas.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			// lblOverSpeed
			//
			this.lblOverSpeed.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.lblOverSpeed.BackColor = System.Drawing.Color.Black;
			this.lblOverSpeed.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblOverSpeed.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblOverSpeed.ForeColor = System.Drawing.Color.DimGray;
			this.lblOverSpeed.Location = new System.Drawing.Point(389, 605);
			this.lblOverSpeed.Name = "lblOverSpeed";
			this.lblOverSpeed.Size = new System.Drawing.Size(73, 16);
			this.lblOverSpeed.TabIndex = 293;
			this.lblOverSpeed.Text = "Over Speed";
			this.lblOverSpeed.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			// lblPanicAlarm
			//
			this.lblPanicAlarm.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.lblPanicAlarm.BackColor = System.Drawing.Color.Black;
			this.lblPanicAlarm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblPanicAlarm.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPanicAlarm.ForeColor = System.Drawing.Color.DimGray;
			this.lblPanicAlarm.Location = new System.Drawing.Point(470, 590);
			this.lblPanicAlarm.Name = "lblPanicAlarm";
			this.lblPanicAlarm.Size = new System.Drawing.Size(136, 16);
			this.lblPanicAlarm.TabIndex = 292;
			this.lblPanicAlarm.Text = "PANIC!";
			this.lblPanicAlarm.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			// lblHorometro
			//
			this.lblHorometro.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.lblHorometro.BackColor = System.Drawing.Color.Black;
			this.lblHorometro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblHorometro.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblHorometro.ForeColor = System.Drawing.Color.DimGray;
			this.lblHorometro.Location = new System.Drawing.Point(389, 590);
			this.lblHorometro.Name = "lblHorometro";
			this.lblHorometro.Size = new System.Drawing.Size(73, 16);
			this.lblHorometro.TabIndex = 285;
			this.lblHorometro.Text = "0 Hrs.";
			this.lblHorometro.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			// lblMensaje
			//
			this.lblMensaje.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.lblMensaje.BackColor = System.Drawing.Color.Black;
			this.lblMensaje.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblMensaje.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMensaje.ForeColor = System.Drawing.Color.DimGray;
			this.lblMensaje.Location = new System.Drawing.Point(533, 575);
			this.lblMensaje.Name = "lblMensaje";
			this.lblMensaje.Size = new System.Drawing.Size(73, 16);
			this.lblMensaje.TabIndex = 287;
			this.lblMensaje.Text = "Message !!";
			this.lblMensaje.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			// lblImmovilizer
			//
			this.lblImmovilizer.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.lblImmovilizer.BackColor = System.Drawing.Color.Black;
			this.lblImmovilizer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblImmovilizer.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblImmovilizer.ForeColor = System.Drawing.Color.DimGray;
			this.lblImmovilizer.Location = new System.Drawing.Point(461, 575);
			this.lblImmovilizer.Name = "lblImmovilizer";
			this.lblImmovilizer.Size = new System.Drawing.Size(73, 16);
			this.lblImmovilizer.TabIndex = 286;
			this.lblImmovilizer.Text = "Immobilizer";
			this.lblImmovilizer.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			// lblElapsedTime
			//
			this.lblElapsedTime.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.lblElapsedTime.BackColor = System.Drawing.Color.Black;
			this.lblElapsedTime.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblElapsedTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblElapsedTime.ForeColor = System.Drawing.Color.White;
			this.lblElapsedTime.Location = new System.Drawing.Point(389, 575);
			this.lblElapsedTime.Name = "lblElapsedTime";
			this.lblElapsedTime.Size = new System.Drawing.Size(73, 16);
			this.lblElapsedTime.TabIndex = 284;
			this.lblElapsedTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// lblGlobalInput
			//
			this.lblGlobalInput.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.lblGlobalInput.BackColor = System.Drawing.Color.Black;
			this.lblGlobalInput.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblGlobalInput.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblGlobalInput.ForeColor = System.Drawing.Color.DimGray;
			this.lblGlobalInput.Location = new System.Drawing.Point(533, 560);
			this.lblGlobalInput.Name = "lblGlobalInput";
			this.lblGlobalInput.Size = new System.Drawing.Size(73, 16);
			this.lblGlobalInput.TabIndex = 289;
			this.lblGlobalInput.Text = "Ext. Sensor";
			this.lblGlobalInput.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			// lblDoorOpen
			//
			this.lblDoorOpen.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.lblDoorOpen.BackColor = System.Drawing.Color.Black;
			this.lblDoorOpen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblDoorOpen.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDoorOpen.ForeColor = System.Drawing.Color.DimGray;
			this.lblDoorOpen.Location = new System.Drawing.Point(461, 560);
			this.lblDoorOpen.Name = "lblDoorOpen";
			this.lblDoorOpen.Size = new System.Drawing.Size(73, 16);
			this.lblDoorOpen.TabIndex = 288;
			this.lblDoorOpen.Text = "Door Open";
			this.lblDoorOpen.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			// lblIgnition
			//
			this.lblIgnition.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.lblIgnition.BackColor = System.Drawing.Color.Black;
			this.lblIgnition.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblIgnition.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIgnition.ForeColor = System.Drawing.Color.DimGray;
			this.lblIgnition.Location = new System.Drawing.Point(389, 560);
			this.lblIgnition.Name = "lblIgnition";
			this.lblIgnition.Size = new System.Drawing.Size(73, 16);
			this.lblIgnition.TabIndex = 290;
			this.lblIgnition.Text = "Engine";
			this.lblIgnition.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			// lblUnidadMedidaAnalogInput
			//
			this.lblUnidadMedidaAnalogInput.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.lblUnidadMedidaAnalogInput.BackColor = System.Drawing.Color.Black;
			this.lblUnidadMedidaAnalogInput.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUnidadMedidaAnalogInput.ForeColor = System.Drawing.Color.Lime;
			this.lblUnidadMedidaAnalogInput.Location = new System.Drawing.Point(91, 566);
			this.lblUnidadMedidaAnalogInput.Name = "lblUnidadMedidaAnalogInput";
			this.lblUnidadMedidaAnalogInput.Size = new System.Drawing.Size(67, 16);
			this.lblUnidadMedidaAnalogInput.TabIndex = 298;
			this.lblUnidadMedidaAnalogInput.Text = "Fuel";
			this.lblUnidadMedidaAnalogInput.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			// lblTranscurrido
			//
			this.lblTranscurrido.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.lblTranscurrido.BackColor = System.Drawing.Color.Transparent;
			this.lblTranscurrido.ForeColor = System.Drawing.Color.Black;
			this.lblTranscurrido.Location = new System.Drawing.Point(653, 4);
			this.lblTranscurrido.Name = "lblTranscurrido";
			this.lblTranscurrido.Size = new System.Drawing.Size(157, 13);
			this.lblTranscurrido.TabIndex = 301;
			this.lblTranscurrido.Text = "000000";
			//
			// lblDate
			//
			this.lblDate.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.lblDate.BackColor = System.Drawing.Color.Transparent;
			this.lblDate.ForeColor = System.Drawing.Color.Black;
			this.lblDate.Location = new System.Drawing.Point(410, 4);
			this.lblDate.Name = "lblDate";
			this.lblDate.Size = new System.Drawing.Size(157, 13);
			this.lblDate.TabIndex = 300;
			this.lblDate.Text = "000000";
			//
			// label1
			//
			this.label1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.label1.BackColor = System.Drawing.Color.Black;
			this.label1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Location = new System.Drawing.Point(391, 560);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(73, 16);
			this.label1.TabIndex = 304;
			this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			// label2
			//
			this.label2.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.label2.BackColor = System.Drawing.Color.Black;
			this.label2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.ForeColor = System.Drawing.Color.White;
			this.label2.Location = new System.Drawing.Point(391, 575);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(73, 16);
			this.label2.TabIndex = 305;
			this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			// label5
			//
			this.label5.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.label5.BackColor = System.Drawing.Color.Black;
			this.label5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label5.ForeColor = System.Drawing.Color.Lime;
			this.label5.Location = new System.Drawing.Point(319, 540);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(73, 16);
			this.label5.TabIndex = 306;
			this.label5.Text = "Odometer";
			this.label5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			// lblMobileDevice
			//
			this.lblMobileDevice.BackColor = System.Drawing.Color.Black;
			this.lblMobileDevice.Location = new System.Drawing.Point(389, 556);
			this.lblMobileDevice.Name = "lblMobileDevice";
			this.lblMobileDevice.Size = new System.Drawing.Size(221, 63);
			this.lblMobileDevice.TabIndex = 307;
			//
			// label4
			//
			this.label4.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.label4.BackColor = System.Drawing.Color.Black;
			this.label4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label4.ForeColor = System.Drawing.Color.Lime;
			this.label4.Location = new System.Drawing.Point(395, 540);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(73, 16);
			this.label4.TabIndex = 308;
			this.label4.Text = "Trip";
			this.label4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			// lblUnidadMedidaAnalogInput2
			//
			this.lblUnidadMedidaAnalogInput2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.lblUnidadMedidaAnalogInput2.BackColor = System.Drawing.Color.Black;
			this.lblUnidadMedidaAnalogInput2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUnidadMedidaAnalogInput2.ForeColor = System.Drawing.Color.Lime;
			this.lblUnidadMedidaAnalogInput2.Location = new System.Drawing.Point(88, 598);
			this.lblUnidadMedidaAnalogInput2.Name = "lblUnidadMedidaAnalogInput2";
			this.lblUnidadMedidaAnalogInput2.Size = new System.Drawing.Size(67, 16);
			this.lblUnidadMedidaAnalogInput2.TabIndex = 309;
			this.lblUnidadMedidaAnalogInput2.Text = "(Lts)";
			this.lblUnidadMedidaAnalogInput2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			// panel1
			//
			this.panel1.Controls.Add(this.lblTranscurrido);
			this.panel1.Controls.Add(this.label6);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.lblDate);
			this.panel1.Controls.Add(this.chkHeadingAutomatico);
			this.panel1.Controls.Add(this.chkAnimacionContinua);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(994, 23);
			this.panel1.TabIndex = 310;
			//
			// label6
			//
			this.label6.AutoSize = true;
			this.label6.BackColor = System.Drawing.Color.Transparent;
			this.label6.Location = new System.Drawing.Point(585, 4);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(48, 13);
			this.label6.TabIndex = 303;
			this.label6.Text = "Elapsed:";
			//
			// label3
			//
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Location = new System.Drawing.Point(371, 4);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(33, 13);
			this.label3.TabIndex = 302;
			this.label3.Text = "Date:";
			//
			// lblError
			//
			this.lblError.BackColor = System.Drawing.Color.Black;
			this.lblError.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblError.ForeColor = System.Drawing.Color.Lime;
			this.lblError.Location = new System.Drawing.Point(0, 152);
			this.lblError.Name = "lblError";
			this.lblError.Size = new System.Drawing.Size(994, 167);
			this.lblError.TabIndex = 311;
			this.lblError.Text = "Street View is not supported in current location.";
			this.lblError.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblError.Visible = false;
			//
			// lblSensorD1
			//
			this.lblSensorD1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.lblSensorD1.BackColor = System.Drawing.Color.Black;
			this.lblSensorD1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblSensorD1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSensorD1.ForeColor = System.Drawing.Color.DimGray;
			this.lblSensorD1.Location = new System.Drawing.Point(461, 560);
			this.lblSensorD1.Name = "lblSensorD1";
			this.lblSensorD1.Size = new System.Drawing.Size(73, 16);
			this.lblSensorD1.TabIndex = 313;
			this.lblSensorD1.Text = "--------";
			this.lblSensorD1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lblSensorD1.Visible = false;
			//
			// lblTrip
			//
			this.lblTrip.BackColor = System.Drawing.Color.Black;
			this.lblTrip.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTrip.ForeColor = System.Drawing.Color.Lime;
			this.lblTrip.Location = new System.Drawing.Point(401, 524);
			this.lblTrip.Name = "lblTrip";
			this.lblTrip.Size = new System.Drawing.Size(60, 17);
			this.lblTrip.TabIndex = 321;
			this.lblTrip.Text = "000000";
			this.lblTrip.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// lblOdometro
			//
			this.lblOdometro.BackColor = System.Drawing.Color.Black;
			this.lblOdometro.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblOdometro.ForeColor = System.Drawing.Color.Lime;
			this.lblOdometro.Location = new System.Drawing.Point(326, 524);
			this.lblOdometro.Name = "lblOdometro";
			this.lblOdometro.Size = new System.Drawing.Size(60, 17);
			this.lblOdometro.TabIndex = 322;
			this.lblOdometro.Text = "0000000";
			this.lblOdometro.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// lblCombustible01
			//
			this.lblCombustible01.BackColor = System.Drawing.Color.Black;
			this.lblCombustible01.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCombustible01.ForeColor = System.Drawing.Color.Lime;
			this.lblCombustible01.Location = new System.Drawing.Point(95, 580);
			this.lblCombustible01.Name = "lblCombustible01";
			this.lblCombustible01.Size = new System.Drawing.Size(60, 17);
			this.lblCombustible01.TabIndex = 323;
			this.lblCombustible01.Text = "00000";
			this.lblCombustible01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// webViewMapStreetView
			//
			this.webViewMapStreetView.AllowExternalDrop = true;
			this.webViewMapStreetView.CreationProperties = null;
			this.webViewMapStreetView.DefaultBackgroundColor = System.Drawing.Color.White;
			this.webViewMapStreetView.Location = new System.Drawing.Point(0, 290);
			this.webViewMapStreetView.Name = "webViewMapStreetView";
			this.webViewMapStreetView.Size = new System.Drawing.Size(994, 170);
			this.webViewMapStreetView.TabIndex = 324;
			this.webViewMapStreetView.ZoomFactor = 1D;
			this.webViewMapStreetView.CoreWebView2InitializationCompleted += new System.EventHandler<Microsoft.Web.WebView2.Core.CoreWebView2InitializationCompletedEventArgs>(this.webViewMapStreetView_CoreWebView2InitializationCompleted);
			this.webViewMapStreetView.NavigationCompleted += new System.EventHandler<Microsoft.Web.WebView2.Core.CoreWebView2NavigationCompletedEventArgs>(this.webViewMapStreetView_NavigationCompleted);
			this.webViewMapStreetView.WebMessageReceived += new System.EventHandler<Microsoft.Web.WebView2.Core.CoreWebView2WebMessageReceivedEventArgs>(this.webViewMapStreetView_WebMessageReceived);
			//
			// frmSimuladorCarro
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(994, 622);
			this.Controls.Add(this.webViewMapStreetView);
			this.Controls.Add(this.lblCombustible01);
			this.Controls.Add(this.lblOdometro);
			this.Controls.Add(this.lblTrip);
			this.Controls.Add(this.lblSensorD1);
			this.Controls.Add(this.lblError);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.lblUnidadMedidaAnalogInput);
			this.Controls.Add(this.gaugeVelocimetro);
			this.Controls.Add(this.lblUnidadMedidaAnalogInput2);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.lblElapsedTime);
			this.Controls.Add(this.lblIgnition);
			this.Controls.Add(this.lblAlertas);
			this.Controls.Add(this.lblOverSpeed);
			this.Controls.Add(this.lblPanicAlarm);
			this.Controls.Add(this.lblHorometro);
			this.Controls.Add(this.lblMensaje);
			this.Controls.Add(this.lblImmovilizer);
			this.Controls.Add(this.lblGlobalInput);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.picRetrovisor);
			this.Controls.Add(this.lblDoorOpen);
			this.Controls.Add(this.lblMobileDevice);
			this.Controls.Add(this.picTablero);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "frmSimuladorCarro";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Car Simulator";
			this.TopMost = true;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSimuladorCarro_FormClosing);
			this.Load += new System.EventHandler(this.frmSimuladorCarro_Load);
			this.Resize += new System.EventHandler(this.frmSimuladorCarro_Resize);
			((System.ComponentModel.ISupportInitialize)(this.picRetrovisor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gaugeVelocimetro)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picTablero)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.webViewMapStreetView)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
