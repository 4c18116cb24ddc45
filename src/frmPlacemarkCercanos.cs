/*
 * Shows a vehicle's position and a read-only list of nearby placemarks with their distances.
 * Nothing in this class fills the labels or grid or reads the checkboxes; they are public, and
 * Load only localizes the checkbox captions. The Manual start position means the form opens
 * wherever its Location is set.
 */
namespace SyraRen.NET
{
    using System;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Drawing;

    public class frmPlacemarkCercanos : Form
    {
        private IContainer components;

        public CheckBox chkDibujarLinea;

        public Label lblUnitID;

        public Label lblUnidad;

        public Label lblLatitud;

        public Label lblLongitud;

        private Label label3;

        private Label label2;

        public DataGridView dgGridViewPlacemarkCercanos;

        private DataGridViewTextBoxColumn NombrePlacemark;

        private DataGridViewTextBoxColumn Distancia;

        /// <summary>
        /// The hidden Latitud and Longitud columns keep each row's coordinates alongside the
        /// visible name and distance, with one full row selectable at a time.
        /// </summary>
        private DataGridViewTextBoxColumn Latitud;

        private DataGridViewTextBoxColumn Longitud;

        public CheckBox chkCentrarPlacemark;

        public frmPlacemarkCercanos()
        {
            this.InitializeComponent();
        }

        private void frmPlacemarkCercanos_Load(object sender, EventArgs e)
        {
            this.Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));
			this.chkDibujarLinea.Text = Recursos.TextosApp.Get("PLACEMARKCERCANOS_DRAW_ROUTE");
			this.chkCentrarPlacemark.Text = Recursos.TextosApp.Get("PLACEMARKCERCANOS_CENTER_ON_SELECTED_PLACEMARK");
		}

		protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var dataGridViewCellStyle25 = new DataGridViewCellStyle();
            this.chkDibujarLinea = new CheckBox();
            this.lblUnitID = new Label();
            this.lblUnidad = new Label();
            this.lblLatitud = new Label();
            this.lblLongitud = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.dgGridViewPlacemarkCercanos = new DataGridView();
            this.NombrePlacemark = new DataGridViewTextBoxColumn();
            this.Distancia = new DataGridViewTextBoxColumn();
            this.Latitud = new DataGridViewTextBoxColumn();
            this.Longitud = new DataGridViewTextBoxColumn();
            this.chkCentrarPlacemark = new CheckBox();
            ((ISupportInitialize)(this.dgGridViewPlacemarkCercanos)).BeginInit();
            this.SuspendLayout();
            this.chkDibujarLinea.AutoSize = true;
            this.chkDibujarLinea.Location = new Point(12, 96);
            this.chkDibujarLinea.Name = "chkDibujarLinea";
            this.chkDibujarLinea.Size = new Size(78, 17);
            this.chkDibujarLinea.TabIndex = 20;
            this.chkDibujarLinea.Text = "Draw route";
            this.chkDibujarLinea.UseVisualStyleBackColor = true;
            this.lblUnitID.AutoSize = true;
            this.lblUnitID.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblUnitID.Location = new Point(251, 49);
            this.lblUnitID.Name = "lblUnitID";
            this.lblUnitID.Size = new Size(21, 13);
            this.lblUnitID.TabIndex = 19;
            this.lblUnitID.Text = "00";
            this.lblUnitID.Visible = false;
            this.lblUnidad.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblUnidad.Location = new Point(12, 4);
            this.lblUnidad.Name = "lblUnidad";
            this.lblUnidad.Size = new Size(272, 26);
            this.lblUnidad.TabIndex = 18;
            this.lblLatitud.AutoSize = true;
            this.lblLatitud.Location = new Point(75, 36);
            this.lblLatitud.Name = "lblLatitud";
            this.lblLatitud.Size = new Size(19, 13);
            this.lblLatitud.TabIndex = 17;
            this.lblLatitud.Text = "00";
            this.lblLongitud.AutoSize = true;
            this.lblLongitud.Location = new Point(75, 54);
            this.lblLongitud.Name = "lblLongitud";
            this.lblLongitud.Size = new Size(19, 13);
            this.lblLongitud.TabIndex = 16;
            this.lblLongitud.Text = "00";
            this.label3.AutoSize = true;
            this.label3.Location = new Point(12, 54);
            this.label3.Name = "label3";
            this.label3.Size = new Size(57, 13);
            this.label3.TabIndex = 15;
            this.label3.Text = "Longitude:";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 36);
            this.label2.Name = "label2";
            this.label2.Size = new Size(48, 13);
            this.label2.TabIndex = 14;
            this.label2.Text = "Latitude:";
            this.dgGridViewPlacemarkCercanos.AllowUserToAddRows = false;
            this.dgGridViewPlacemarkCercanos.AllowUserToDeleteRows = false;
            this.dgGridViewPlacemarkCercanos.AllowUserToResizeRows = false;
            dataGridViewCellStyle25.BackColor = Color.White;
            this.dgGridViewPlacemarkCercanos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle25;
            this.dgGridViewPlacemarkCercanos.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgGridViewPlacemarkCercanos.BackgroundColor = Color.White;
            this.dgGridViewPlacemarkCercanos.BorderStyle = BorderStyle.Fixed3D;
            this.dgGridViewPlacemarkCercanos.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dgGridViewPlacemarkCercanos.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgGridViewPlacemarkCercanos.Columns.AddRange(this.NombrePlacemark, this.Distancia, this.Latitud, this.Longitud);
            this.dgGridViewPlacemarkCercanos.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgGridViewPlacemarkCercanos.Location = new Point(-2, 119);
            this.dgGridViewPlacemarkCercanos.MultiSelect = false;
            this.dgGridViewPlacemarkCercanos.Name = "dgGridViewPlacemarkCercanos";
            this.dgGridViewPlacemarkCercanos.ReadOnly = true;
            this.dgGridViewPlacemarkCercanos.RowHeadersVisible = false;
            this.dgGridViewPlacemarkCercanos.RowTemplate.Height = 19;
            this.dgGridViewPlacemarkCercanos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgGridViewPlacemarkCercanos.Size = new Size(286, 230);
            this.dgGridViewPlacemarkCercanos.TabIndex = 12;
            this.NombrePlacemark.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.NombrePlacemark.HeaderText = "Name";
            this.NombrePlacemark.Name = "NombrePlacemark";
            this.NombrePlacemark.ReadOnly = true;
            this.Distancia.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Distancia.FillWeight = 63.24786f;
            this.Distancia.HeaderText = "Distance (Km)";
            this.Distancia.Name = "Distancia";
            this.Distancia.ReadOnly = true;
            this.Latitud.HeaderText = "Latitud";
            this.Latitud.Name = "Latitud";
            this.Latitud.ReadOnly = true;
            this.Latitud.Visible = false;
            this.Longitud.HeaderText = "Longitud";
            this.Longitud.Name = "Longitud";
            this.Longitud.ReadOnly = true;
            this.Longitud.Visible = false;
            this.chkCentrarPlacemark.AutoSize = true;
            this.chkCentrarPlacemark.Location = new Point(12, 73);
            this.chkCentrarPlacemark.Name = "chkCentrarPlacemark";
            this.chkCentrarPlacemark.Size = new Size(167, 17);
            this.chkCentrarPlacemark.TabIndex = 21;
            this.chkCentrarPlacemark.Text = "Center on selected placemark";
            this.chkCentrarPlacemark.UseVisualStyleBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(284, 349);
            this.Controls.Add(this.chkCentrarPlacemark);
            this.Controls.Add(this.chkDibujarLinea);
            this.Controls.Add(this.lblUnitID);
            this.Controls.Add(this.lblUnidad);
            this.Controls.Add(this.lblLatitud);
            this.Controls.Add(this.lblLongitud);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dgGridViewPlacemarkCercanos);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "frmPlacemarkCercanos";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Placemark Cercanos";
            this.TopMost = true;
            this.Load += new EventHandler(frmPlacemarkCercanos_Load);
            ((ISupportInitialize)(this.dgGridViewPlacemarkCercanos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
