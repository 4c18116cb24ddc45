/*
 * About dialog: on load, a background thread fetches a logo from Usuario.RutaLogo or falls back to
 * logo.png, while the UI thread downloads text chosen by GlobalClass.Idioma and
 * Usuario.NombreAplicacion into the read-only box. The worker hands its image to MostrarLogo,
 * which moves the assignment onto the control's thread.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;

namespace SyraRen.NET
{
	public class frmAcercaDe : Form
	{
		private Thread MyThread;

		private IContainer components;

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
			Icon = new Icon("App.ico");
			// The logo request runs beside the text download below, which blocks the UI thread
			// until it returns.
			MyThread = new Thread(CargarLogo);
			MyThread.Start();
			WebClient webClient = new WebClient();
			webClient.Headers.Add("user-agent", "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; .NET CLR 1.0.3705;)");
			string str = "";
			txtAcercaDe.Text = "";
			try
			{
				// Any language value other than "Spanish" takes the English branches; names are
				// compared upper-cased and trimmed, so "telmetro gps " matches.
				if (GlobalClass.Idioma == "Spanish")
				{
					if (Usuario.NombreAplicacion.ToUpper().Trim() == "TELMETRO GPS")
					{
						str = webClient.DownloadString("http://www.vendor-info.example/About-ES-Brand.txt");
					}
					else if (Usuario.NombreAplicacion.ToUpper().Trim() == "SISTEMAS ELECTRONICOS DE SEGURIDAD" || Usuario.NombreAplicacion.ToUpper().Trim() == "TECNOLOGIA ELECTRICA SUSTENTABLE")
					{
						str = webClient.DownloadString("http://www.vendor-info.example/About-ES-Alt.txt");
					}
					else
					{
						str = webClient.DownloadString("http://www.vendor-info.example/About-ES.txt");
					}
				}
				else if (Usuario.NombreAplicacion.ToUpper().Trim() == "TELMETRO GPS")
				{
					str = webClient.DownloadString("http://www.vendor-info.example/About-EN-Brand.txt");
				}
				else if (Usuario.NombreAplicacion.ToUpper().Trim() == "SISTEMAS ELECTRONICOS DE SEGURIDAD" || Usuario.NombreAplicacion.ToUpper().Trim() == "TECNOLOGIA ELECTRICA SUSTENTABLE")
				{
					str = webClient.DownloadString("http://www.vendor-info.example/About-EN-Alt.txt");
				}
				else
				{
					str = webClient.DownloadString("http://www.vendor-info.example/About-EN.txt");
				}
				txtAcercaDe.AppendText(str);
			}
			catch
			{
				// Any failure, including a null application name, leaves placeholder dots instead.
				txtAcercaDe.AppendText(".....");
			}
			finally
			{
				webClient.Dispose();
			}
		}

		private void CargarLogo()
		{
			// An empty RutaLogo skips the request and uses the local file.
			if (Usuario.RutaLogo != "")
			{
				try
				{
					Bitmap bitmap = null;
					Stream responseStream = null;
					HttpWebResponse httpWebResponse = null;
					try
					{
						HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(Usuario.RutaLogo);
						httpWebRequest.AllowWriteStreamBuffering = true;
						httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
						// With no response stream, bitmap stays null and MostrarLogo clears the
						// picture.
						if ((responseStream = httpWebResponse.GetResponseStream()) != null)
						{
							bitmap = new Bitmap(responseStream);
						}
					}
					finally
					{
						// Stream and response close even when the request or Bitmap construction
						// throws into the outer catch.
						if (responseStream != null)
						{
							responseStream.Close();
						}
						if (httpWebResponse != null)
						{
							httpWebResponse.Close();
						}
					}

					MostrarLogo(bitmap);
				}
				catch
				{
					MostrarLogo(Image.FromFile("logo.png"));
				}
			}
			else
			{
				MostrarLogo(Image.FromFile("logo.png"));
			}
		}

		private void MostrarLogo(Image imagen)
		{
			// From the worker thread it re-posts itself through BeginInvoke; an
			// InvalidOperationException, as when no handle exists, is swallowed and the logo
			// dropped.
			if (picLogo.InvokeRequired)
			{
				try
				{
					picLogo.BeginInvoke(new Action<Image>(MostrarLogo), imagen);
				}
				catch (InvalidOperationException)
				{
				}
			}
			else
			{
				picLogo.Image = imagen;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			picLogo = new PictureBox();
			label1 = new Label();
			cmdOK = new Button();
			txtAcercaDe = new TextBox();
			((ISupportInitialize)picLogo).BeginInit();
			SuspendLayout();
			picLogo.Location = new Point(3, 2);
			picLogo.Name = "picLogo";
			picLogo.Size = new Size(400, 93);
			picLogo.SizeMode = PictureBoxSizeMode.Zoom;
			picLogo.TabIndex = 0;
			picLogo.TabStop = false;
			label1.BorderStyle = BorderStyle.Fixed3D;
			label1.Location = new Point(2, 96);
			label1.Name = "label1";
			label1.Size = new Size(403, 2);
			label1.TabIndex = 1;
			cmdOK.DialogResult = DialogResult.Cancel;
			cmdOK.Location = new Point(323, 288);
			cmdOK.Name = "cmdOK";
			cmdOK.Size = new Size(72, 24);
			cmdOK.TabIndex = 6;
			cmdOK.Text = "OK";
			cmdOK.UseVisualStyleBackColor = true;
			txtAcercaDe.BackColor = Color.White;
			txtAcercaDe.Location = new Point(15, 114);
			txtAcercaDe.Multiline = true;
			txtAcercaDe.Name = "txtAcercaDe";
			txtAcercaDe.ReadOnly = true;
			txtAcercaDe.ScrollBars = ScrollBars.Vertical;
			txtAcercaDe.Size = new Size(380, 161);
			txtAcercaDe.TabIndex = 7;
			AcceptButton = cmdOK;
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.White;
			CancelButton = cmdOK;
			ClientSize = new Size(407, 324);
			Controls.Add(txtAcercaDe);
			Controls.Add(cmdOK);
			Controls.Add(label1);
			Controls.Add(picLogo);
			FormBorderStyle = FormBorderStyle.FixedSingle;
			MaximizeBox = false;
			MinimizeBox = false;
			base.Name = "frmAcercaDe";
			ShowIcon = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterScreen;
			Text = "About...";
			base.Load += frmAcercaDe_Load;
			((ISupportInitialize)picLogo).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
