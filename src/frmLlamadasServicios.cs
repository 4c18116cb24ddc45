/*
 * Topmost tool window for entering a location, city and state. Editing the location hides the
 * result message; the settings button runs frmConfigurarUbicacion modally, then reloads city and
 * state from GlobalClass; the coordinates link opens its point in Google Maps.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace SyraRen.NET
{
	public class frmLlamadasServicios : Form
	{
		private System.ComponentModel.IContainer components;
		private Label label1;
		public Button cmdBuscarUbicacion;
		public TextBox txtUbicacion;
		public Label lblMensaje;
		public Button cmdCentrarUbicacion;
		public Label lblLatitud;
		public Label lblLongitud;
		public Label lblUbicacion;
		private Label label2;
		private Label label3;
		public TextBox txtCiudad;
		public TextBox txtEstado;
		public Button cmdSeleccionarUbicacionLlamada;
		private Button cmdConfiguracion;
		public LinkLabel cmdCoordenadas;

        public frmLlamadasServicios()
		{
			this.InitializeComponent();
		}

		private void txtUbicacion_TextChanged(object sender, EventArgs e)
		{
			// Clears a stale result notice once the search text changes.
			this.lblMensaje.Visible = false;
		}

		private void cmdConfiguracion_Click(object sender, EventArgs e)
		{
			frmConfigurarUbicacion c = new frmConfigurarUbicacion();
			c.ShowDialog();
			c.Dispose();
			// ShowDialog blocks, so these reads see what the dialog stored.
			txtCiudad.Text = GlobalClass.Ciudad;
			txtEstado.Text = GlobalClass.Estado;
		}

		private void frmLlamadasServicios_Load(object sender, EventArgs e)
		{

		}

		private void cmdCoordenadas_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Link text "19.43, -99.13" is split at the comma and trimmed, giving the URL suffix
			// 19.43+-99.13.
			String[] coordenadas = cmdCoordenadas.Text.Split(new[] { ',' });
			System.Diagnostics.Process.Start("https://www.google.com/maps/place/" + coordenadas[0].Trim() + "+" + coordenadas[1].Trim());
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
		/// Enter triggers Buscar, because it is the AcceptButton.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.txtUbicacion = new TextBox();
			this.cmdBuscarUbicacion = new Button();
			this.lblMensaje = new Label();
			this.cmdCentrarUbicacion = new Button();
			this.lblLatitud = new Label();
			this.lblLongitud = new Label();
			this.lblUbicacion = new Label();
			this.label2 = new Label();
			this.label3 = new Label();
			this.txtCiudad = new TextBox();
			this.txtEstado = new TextBox();
			this.cmdSeleccionarUbicacionLlamada = new Button();
			this.cmdConfiguracion = new Button();
			this.cmdCoordenadas = new LinkLabel();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new Point(6, 12);
			this.label1.Name = "label1";
			this.label1.Size = new Size(58, 13);
			this.label1.TabIndex = 17;
			this.label1.Text = "Ubicacion:";
			// 
			// txtUbicacion
			// 
			this.txtUbicacion.Location = new Point(6, 28);
			this.txtUbicacion.Name = "txtUbicacion";
			this.txtUbicacion.Size = new Size(195, 20);
			this.txtUbicacion.TabIndex = 0;
			this.txtUbicacion.TextChanged += new EventHandler(this.txtUbicacion_TextChanged);
			// 
			// cmdBuscarUbicacion
			// 
			this.cmdBuscarUbicacion.Location = new Point(389, 26);
			this.cmdBuscarUbicacion.Name = "cmdBuscarUbicacion";
			this.cmdBuscarUbicacion.Size = new Size(60, 23);
			this.cmdBuscarUbicacion.TabIndex = 3;
			this.cmdBuscarUbicacion.Text = "Buscar";
			this.cmdBuscarUbicacion.UseVisualStyleBackColor = true;
			// 
			// lblMensaje
			// 
			this.lblMensaje.BackColor = Color.Green;
			this.lblMensaje.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblMensaje.ForeColor = Color.White;
			this.lblMensaje.Location = new Point(6, 110);
			this.lblMensaje.Name = "lblMensaje";
			this.lblMensaje.Size = new Size(443, 20);
			this.lblMensaje.TabIndex = 23;
			this.lblMensaje.Text = "Ubicacion Encontrada";
			this.lblMensaje.TextAlign = ContentAlignment.TopCenter;
			this.lblMensaje.Visible = false;
			// 
			// cmdCentrarUbicacion
			// 
			this.cmdCentrarUbicacion.Location = new Point(6, 167);
			this.cmdCentrarUbicacion.Name = "cmdCentrarUbicacion";
			this.cmdCentrarUbicacion.Size = new Size(443, 23);
			this.cmdCentrarUbicacion.TabIndex = 5;
			this.cmdCentrarUbicacion.Text = "Centrar mapa en la ubicacion encontrada";
			this.cmdCentrarUbicacion.UseVisualStyleBackColor = true;
			// 
			// lblLatitud
			// 
			this.lblLatitud.AutoSize = true;
			this.lblLatitud.Location = new Point(356, 88);
			this.lblLatitud.Name = "lblLatitud";
			this.lblLatitud.Size = new Size(39, 13);
			this.lblLatitud.TabIndex = 25;
			this.lblLatitud.Text = "Latitud";
			this.lblLatitud.Visible = false;
			// 
			// lblLongitud
			// 
			this.lblLongitud.AutoSize = true;
			this.lblLongitud.Location = new Point(401, 88);
			this.lblLongitud.Name = "lblLongitud";
			this.lblLongitud.Size = new Size(48, 13);
			this.lblLongitud.TabIndex = 26;
			this.lblLongitud.Text = "Longitud";
			this.lblLongitud.Visible = false;
			// 
			// lblUbicacion
			// 
			this.lblUbicacion.Location = new Point(12, 52);
			this.lblUbicacion.Name = "lblUbicacion";
			this.lblUbicacion.Size = new Size(437, 29);
			this.lblUbicacion.TabIndex = 27;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new Point(204, 12);
			this.label2.Name = "label2";
			this.label2.Size = new Size(43, 13);
			this.label2.TabIndex = 28;
			this.label2.Text = "Ciudad:";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new Point(295, 12);
			this.label3.Name = "label3";
			this.label3.Size = new Size(43, 13);
			this.label3.TabIndex = 29;
			this.label3.Text = "Estado:";
			// 
			// txtCiudad
			// 
			this.txtCiudad.Location = new Point(207, 28);
			this.txtCiudad.Name = "txtCiudad";
			this.txtCiudad.Size = new Size(85, 20);
			this.txtCiudad.TabIndex = 1;
			// 
			// txtEstado
			// 
			this.txtEstado.Location = new Point(298, 28);
			this.txtEstado.Name = "txtEstado";
			this.txtEstado.Size = new Size(85, 20);
			this.txtEstado.TabIndex = 2;
			// 
			// cmdSeleccionarUbicacionLlamada
			// 
			this.cmdSeleccionarUbicacionLlamada.Location = new Point(6, 138);
			this.cmdSeleccionarUbicacionLlamada.Name = "cmdSeleccionarUbicacionLlamada";
			this.cmdSeleccionarUbicacionLlamada.Size = new Size(443, 23);
			this.cmdSeleccionarUbicacionLlamada.TabIndex = 4;
			this.cmdSeleccionarUbicacionLlamada.Text = "Seleccionar ubicacion en el mapa";
			this.cmdSeleccionarUbicacionLlamada.UseVisualStyleBackColor = true;
			// 
			// cmdConfiguracion
			// 
			this.cmdConfiguracion.Image = SyraRen.NET.Properties.Resources.settings_16x16;
			this.cmdConfiguracion.Location = new Point(425, 1);
			this.cmdConfiguracion.Name = "cmdConfiguracion";
			this.cmdConfiguracion.Size = new Size(24, 24);
			this.cmdConfiguracion.TabIndex = 6;
			this.cmdConfiguracion.UseVisualStyleBackColor = true;
			this.cmdConfiguracion.Click += new EventHandler(this.cmdConfiguracion_Click);
			// 
			// cmdCoordenadas
			// 
			this.cmdCoordenadas.ActiveLinkColor = Color.SteelBlue;
			this.cmdCoordenadas.ImageAlign = ContentAlignment.MiddleLeft;
			this.cmdCoordenadas.LinkColor = Color.FromArgb(51, 122, 183);
			this.cmdCoordenadas.Location = new Point(12, 88);
			this.cmdCoordenadas.Name = "cmdCoordenadas";
			this.cmdCoordenadas.Size = new Size(300, 13);
			this.cmdCoordenadas.TabIndex = 405;
			this.cmdCoordenadas.TextAlign = ContentAlignment.MiddleLeft;
			this.cmdCoordenadas.LinkClicked += new LinkLabelLinkClickedEventHandler(this.cmdCoordenadas_LinkClicked);
			// 
			// frmLlamadasServicios
			// 
			this.AcceptButton = this.cmdBuscarUbicacion;
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(454, 197);
			this.Controls.Add(this.cmdCoordenadas);
			this.Controls.Add(this.cmdConfiguracion);
			this.Controls.Add(this.txtUbicacion);
			this.Controls.Add(this.cmdSeleccionarUbicacionLlamada);
			this.Controls.Add(this.txtEstado);
			this.Controls.Add(this.txtCiudad);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.lblUbicacion);
			this.Controls.Add(this.lblLongitud);
			this.Controls.Add(this.lblLatitud);
			this.Controls.Add(this.cmdCentrarUbicacion);
			this.Controls.Add(this.lblMensaje);
			this.Controls.Add(this.cmdBuscarUbicacion);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			this.Name = "frmLlamadasServicios";
			this.StartPosition = FormStartPosition.Manual;
			this.Text = "Buscar Ubicacion";
			this.TopMost = true;
			this.Load += new EventHandler(this.frmLlamadasServicios_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
