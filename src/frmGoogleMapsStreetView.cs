/*
 * Hosts a WebView2 page loaded from GlobalClass.GOOGLE_MAPS_STREET_VIEW_URL in a top-most window
 * and drives it by calling page JavaScript functions with JSON-encoded arguments. When the browser
 * core is ready and after each navigation, the form calls EstablecerUbicacion with the latitude,
 * longitude and yaw held in GlobalClass. The page replies through web messages: MostrarError shows
 * a localized error label, and MapaCargado hides the label and, the first time only, starts a
 * five-second timer that sends the location once more. A flag shared with FormClosing defers the
 * close to a queued call.
 */
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace SyraRen.NET
{
    [ComVisible(true)]
    public class frmGoogleMapsStreetView : Form
    {
        #region | Declaraciones |
        /// <summary>
        /// True until the first timer tick, so only the first MapaCargado message starts the
        /// delayed location call.
        /// </summary>
        private bool UbicacionInicial = true;
        /// <summary>
        /// Set by the first FormClosing pass; later passes see it and return without posting
        /// another Close.
        /// </summary>
        private bool CierreEnCurso = false;
        private IContainer components;
        private Label lblError;
        string BrowserURL;
        private Timer timerUbicacionInicial;
        char[] Separador;
        private Panel panel1;
        public CheckBox chkAnimacionContinua;
        public CheckBox chkHeadingAutomatico;
        public WebView2 webViewMapStreetView;
        #endregion

        #region | Constructores |

        public frmGoogleMapsStreetView()
        {
            InitializeComponent();
        }

        private void frmGoogleMapsStreetView_Load(object sender, EventArgs e)
        {
            // The icon file is read from the application folder; a missing file makes this
            // constructor throw inside Load.
            Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));
            if (GlobalClass.Idioma == "Spanish")
            {
                chkAnimacionContinua.Text = "Animacion Continua";
                chkHeadingAutomatico.Text = "Forzar vista a orientacion del vehiculo";
            }
            // Enabling and then stopping leaves the timer idle; MapaCargado is what starts it.
            timerUbicacionInicial.Enabled = true;
            timerUbicacionInicial.Stop();
            BrowserURL = GlobalClass.GOOGLE_MAPS_STREET_VIEW_URL;
            // Setting Source starts CoreWebView2 creation, which raises InitializationCompleted
            // and then NavigationCompleted.
            webViewMapStreetView.Source = new System.Uri(BrowserURL);
        }

        /// <summary>
        /// The returned task is not awaited, so this returns before the script runs and the
        /// script's result is discarded.
        /// </summary>
        public void executeScript(string scriptName, params object[] parameters)
        {
            try
            {
                // Call the function with the desired parameters
                ExecuteScriptFunctionAsync(webViewMapStreetView, scriptName, parameters);
            }
            catch { }
        }

        /// <summary>
        /// Builds a call from the name and the serialized arguments, joined with ", ". For example,
        /// the name "EstablecerUbicacion" with 19.5, -99.1 and 90 gives "EstablecerUbicacion(19.5,
        /// -99.1, 90);". Strings are quoted and escaped by the serializer, and no arguments gives
        /// "name();". The task resolves to the function's return value as a JSON string.
        /// </summary>
        public async Task<string> ExecuteScriptFunctionAsync(WebView2 webView2, string functionName, params object[] parameters)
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

        private void webViewMapStreetView_CoreWebView2InitializationCompleted(object sender, CoreWebView2InitializationCompletedEventArgs e)
        {
            // Exits when the core failed to start, because the Settings calls need a live
            // CoreWebView2.
            if (!e.IsSuccess || webViewMapStreetView.CoreWebView2 == null)
            {
                return;
            }
            webViewMapStreetView.CoreWebView2.Settings.AreBrowserAcceleratorKeysEnabled = false;
            webViewMapStreetView.CoreWebView2.Settings.IsStatusBarEnabled = false;
            executeScript("EstablecerUbicacion", GlobalClass.LatStreetView, GlobalClass.LonStreetView, GlobalClass.YAWStreetView);
        }

        private void webViewMapStreetView_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {
            // Sends the location again once the page has finished loading.
            executeScript("EstablecerUbicacion", GlobalClass.LatStreetView, GlobalClass.LonStreetView, GlobalClass.YAWStreetView);
        }

        private void webViewMapStreetView_WebMessageReceived(object sender, CoreWebView2WebMessageReceivedEventArgs e)
        {
            Separador = new char[] { '|' };
            // A string posted by the page arrives in JSON form, wrapped in quotes. Stripping
            // quotes and slashes and splitting on '|' leaves the command as the first token. For
            // example, a posted "mapaCargado|x" yields "mapaCargado", which becomes "MAPACARGADO"
            // after ToUpper. Unknown commands fall to default and are ignored.
            string[] array = e.WebMessageAsJson.Replace("\"", "").Replace("/", "").Split(Separador);
            switch (array[0].ToUpper())
            {
                case "MOSTRARERROR":
                    MostrarError();
                    break;
                case "MAPACARGADO":
                    MapaCargado();
                    break;
                default:

                    break;
            }
        }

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
            // The label is added to the form after the WebView, which puts it behind in z-order,
            // so it must be brought forward to be seen.
            lblError.BringToFront();
            lblError.Visible = true;
        }

        public void MapaCargado()
        {
            lblError.SendToBack();
            lblError.Visible = false;
            if (UbicacionInicial)
            {
                timerUbicacionInicial.Start();
            }
        }

        private void timerUbicacionInicial_Tick(object sender, EventArgs e)
        {
            // Clearing the flag and stopping the timer make this a one-shot call, sent 5000 ms
            // after the first MapaCargado message.
            executeScript("EstablecerUbicacion", GlobalClass.LatStreetView, GlobalClass.LonStreetView, GlobalClass.YAWStreetView);
            UbicacionInicial = false;
            timerUbicacionInicial.Stop();
        }

        private void frmGoogleMapsStreetView_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Posts one more Close while this one is still in progress; when the queued call runs,
            // closing repeats once.
            if (e.Cancel || CierreEnCurso)
            {
                return;
            }
            CierreEnCurso = true;
            this.BeginInvoke(new MethodInvoker(() =>
            {
                if (!this.IsDisposed)
                {
                    this.Close();
                }
            }));
        }
        /// <summary>
        /// The components container owns the timer. The WebView and the other child controls are
        /// disposed by base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout that sets the timer interval to 5000 ms and wires the WebView's three
        /// events, plus the Load and FormClosing events, to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblError = new System.Windows.Forms.Label();
            this.timerUbicacionInicial = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkHeadingAutomatico = new System.Windows.Forms.CheckBox();
            this.chkAnimacionContinua = new System.Windows.Forms.CheckBox();
            this.webViewMapStreetView = new Microsoft.Web.WebView2.WinForms.WebView2();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.webViewMapStreetView)).BeginInit();
            this.SuspendLayout();
            // 
            // lblError
            // 
            this.lblError.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblError.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblError.Location = new System.Drawing.Point(0, 0);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(384, 407);
            this.lblError.TabIndex = 4;
            this.lblError.Text = "Street View is not supported in current location.";
            this.lblError.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblError.Visible = false;
            // 
            // timerUbicacionInicial
            // 
            this.timerUbicacionInicial.Interval = 5000;
            this.timerUbicacionInicial.Tick += new System.EventHandler(this.timerUbicacionInicial_Tick);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chkHeadingAutomatico);
            this.panel1.Controls.Add(this.chkAnimacionContinua);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(384, 23);
            this.panel1.TabIndex = 6;
            // 
            // chkHeadingAutomatico
            // 
            this.chkHeadingAutomatico.AutoSize = true;
            this.chkHeadingAutomatico.BackColor = System.Drawing.SystemColors.Control;
            this.chkHeadingAutomatico.Checked = true;
            this.chkHeadingAutomatico.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkHeadingAutomatico.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.chkAnimacionContinua.BackColor = System.Drawing.SystemColors.Control;
            this.chkAnimacionContinua.Checked = true;
            this.chkAnimacionContinua.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAnimacionContinua.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAnimacionContinua.Location = new System.Drawing.Point(3, 3);
            this.chkAnimacionContinua.Name = "chkAnimacionContinua";
            this.chkAnimacionContinua.Size = new System.Drawing.Size(128, 17);
            this.chkAnimacionContinua.TabIndex = 6;
            this.chkAnimacionContinua.Text = "Continuous Animation";
            this.chkAnimacionContinua.UseVisualStyleBackColor = false;
            // 
            // webViewMapStreetView
            // 
            this.webViewMapStreetView.AllowExternalDrop = true;
            this.webViewMapStreetView.CreationProperties = null;
            this.webViewMapStreetView.DefaultBackgroundColor = System.Drawing.Color.White;
            this.webViewMapStreetView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webViewMapStreetView.Location = new System.Drawing.Point(0, 23);
            this.webViewMapStreetView.Name = "webViewMapStreetView";
            this.webViewMapStreetView.Size = new System.Drawing.Size(384, 384);
            this.webViewMapStreetView.TabIndex = 296;
            this.webViewMapStreetView.ZoomFactor = 1D;
            this.webViewMapStreetView.CoreWebView2InitializationCompleted += new System.EventHandler<Microsoft.Web.WebView2.Core.CoreWebView2InitializationCompletedEventArgs>(this.webViewMapStreetView_CoreWebView2InitializationCompleted);
            this.webViewMapStreetView.NavigationCompleted += new System.EventHandler<Microsoft.Web.WebView2.Core.CoreWebView2NavigationCompletedEventArgs>(this.webViewMapStreetView_NavigationCompleted);
            this.webViewMapStreetView.WebMessageReceived += new System.EventHandler<Microsoft.Web.WebView2.Core.CoreWebView2WebMessageReceivedEventArgs>(this.webViewMapStreetView_WebMessageReceived);
            // 
            // frmGoogleMapsStreetView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 407);
            this.Controls.Add(this.webViewMapStreetView);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblError);
            this.Name = "frmGoogleMapsStreetView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Street View";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmGoogleMapsStreetView_FormClosing);
            this.Load += new System.EventHandler(this.frmGoogleMapsStreetView_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.webViewMapStreetView)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
