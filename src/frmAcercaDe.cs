/*
 * About box: on load it starts a background thread that fetches a logo image from
 * Usuario.RutaLogo, falling back to a local logo.png. Meanwhile it downloads help text on the UI
 * thread from GlobalClass.Ayuda_URL (which the login points at the servers' web server), choosing
 * a Spanish or English file and an alternate variant for two specific application names. A failed
 * download shows "....." instead of an error.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Net;
using System.IO;
using System.Drawing;

namespace SyraRen.NET
{
    public class frmAcercaDe : Form
    {
        /// <summary>
        /// Worker thread that runs CargarLogo; it is started in Load and never joined.
        /// </summary>
        private Thread MyThread;
        private System.ComponentModel.IContainer components;

        private PictureBox picLogo;
        private Label label1;
        private Button cmdOK;
        private TextBox txtAcercaDe;

        public frmAcercaDe()
        {
            InitializeComponent();
        }

        private void frmAcercaDe_Load(object sender, EventArgs e)
        {
            Icon = new System.Drawing.Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));
            // Started before the blocking text download so the logo fetch overlaps it.
            MyThread = new Thread(new ThreadStart(CargarLogo));
            MyThread.Start();

            WebClient objWebClient = new WebClient();
            objWebClient.Headers.Add("user-agent", "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; .NET CLR 1.0.3705;)");

            string AboutPritaRio1 = "";

            txtAcercaDe.Text = "";
            try
            {
                // Any Idioma other than Spanish gets the English text.
                if (GlobalClass.Idioma == "Spanish")
                {
                    // Usuario.NombreAplicacion is upper-cased and trimmed before it is matched
                    // against the two literal names, so case and surrounding spaces don't matter.
                    if (Usuario.NombreAplicacion.ToUpper().Trim() == "NORTHWIND SECURITY SYSTEMS" || 
                        Usuario.NombreAplicacion.ToUpper().Trim() == "CONTOSO ENERGY SOLUTIONS")
                        AboutPritaRio1 = objWebClient.DownloadString(GlobalClass.Ayuda_URL + "About-ES-ALT.txt");
                    else
                        AboutPritaRio1 = objWebClient.DownloadString(GlobalClass.Ayuda_URL + "About-ES.txt");
                }
                else
                {
                    if (Usuario.NombreAplicacion.ToUpper().Trim() == "NORTHWIND SECURITY SYSTEMS" ||
                        Usuario.NombreAplicacion.ToUpper().Trim() == "CONTOSO ENERGY SOLUTIONS")
                        AboutPritaRio1 = objWebClient.DownloadString(GlobalClass.Ayuda_URL + "About-EN-ALT.txt");
                    else
                        AboutPritaRio1 = objWebClient.DownloadString(GlobalClass.Ayuda_URL + "About-EN.txt");
                }

                txtAcercaDe.AppendText(AboutPritaRio1);
            }
            catch
            {
                // Any exception, including one from a null Usuario.NombreAplicacion, ends here.
                txtAcercaDe.AppendText(".....");
            }
            finally
            {
                objWebClient.Dispose();
            }
        }

        private void CargarLogo() {
            // An empty path goes straight to the local file; a null path is not equal to empty, so
            // it reaches WebRequest.Create, throws and is caught below.
            if(Usuario.RutaLogo != "")
            {
                try
                {
                    HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Usuario.RutaLogo);
                    request.AllowWriteStreamBuffering = true;

                    HttpWebResponse response = null;
                    Stream stream = null;
                    Bitmap bitmap = null;

                    try
                    {
                        response = (HttpWebResponse)request.GetResponse();
                        if ((stream = response.GetResponseStream()) != null)
                        {
                            // bitmap stays null if the response has no stream, and picLogo then
                            // shows no image.
                            bitmap = new Bitmap(stream);
                        }
                    }
                    finally
                    {
                        // Both are closed even when Bitmap construction throws; the outer catch
                        // then loads logo.png.
                        if (stream != null)
                            stream.Close();
                        if (response != null)
                            response.Close();
                    }

                    MostrarLogo(bitmap);
                }
                catch
                {
                    // logo.png is resolved against the process's current directory.
                    MostrarLogo(Image.FromFile("logo.png"));
                }
            } else
            {
                MostrarLogo(Image.FromFile("logo.png"));
            }
        }

        private void MostrarLogo(Image imagen)
        {
            try
            {
                picLogo.BeginInvoke((MethodInvoker)delegate { picLogo.Image = imagen; });
            }
            catch (InvalidOperationException)
            {
                // The form was closed before the logo finished loading.
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmdOK = new System.Windows.Forms.Button();
            this.txtAcercaDe = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // picLogo
            // 
            this.picLogo.Location = new System.Drawing.Point(3, 2);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(400, 93);
            this.picLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picLogo.TabIndex = 0;
            this.picLogo.TabStop = false;
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Location = new System.Drawing.Point(2, 96);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(403, 2);
            this.label1.TabIndex = 1;
            // 
            // cmdOK
            // 
            this.cmdOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdOK.Location = new System.Drawing.Point(323, 288);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(72, 24);
            this.cmdOK.TabIndex = 6;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            // 
            // txtAcercaDe
            // 
            this.txtAcercaDe.BackColor = System.Drawing.Color.White;
            this.txtAcercaDe.Location = new System.Drawing.Point(15, 114);
            this.txtAcercaDe.Multiline = true;
            this.txtAcercaDe.Name = "txtAcercaDe";
            this.txtAcercaDe.ReadOnly = true;
            this.txtAcercaDe.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtAcercaDe.Size = new System.Drawing.Size(380, 161);
            this.txtAcercaDe.TabIndex = 7;
            // 
            // frmAcercaDe
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.cmdOK;
            this.ClientSize = new System.Drawing.Size(407, 324);
            this.Controls.Add(this.txtAcercaDe);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.picLogo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAcercaDe";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "About...";
            this.Load += new System.EventHandler(this.frmAcercaDe_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
