/*
 * Lays out a fixed tool window showing a location, its latitude and longitude, two centring
 * buttons, and a read-only grid of nearby geofences with their distance in km. The class has no
 * event handlers, so public controls carry all data in and out.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace SyraRen.NET
{
    public class frmGeocercasCercanas : Form
    {
        private System.ComponentModel.IContainer components;
        public Label lblUbicacion;
        public Button cmdCentrarGeocercaCercana;
        public Button cmdCentrarUbicacionEncontrada;
        private Label label1;
        public Label lblOrigenLlamada;
        private Label label4;
        public Label lblLatitud;
        public Label lblLongitud;
        private Label label3;
        private Label label2;
        public DataGridView dgGridViewGeocercasCercanas;
        private DataGridViewTextBoxColumn Geocerca;
        private DataGridViewTextBoxColumn Distancia;
        /// <summary>
        /// Latitude and longitude are hidden columns, so each row keeps its coordinates without
        /// showing them.
        /// </summary>
        private DataGridViewTextBoxColumn Latitud;
        private DataGridViewTextBoxColumn Longitud;

        public frmGeocercasCercanas()
        {
            InitializeComponent();
        }
        
        /// <exclude />
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
        
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            lblUbicacion = new Label();
            cmdCentrarGeocercaCercana = new Button();
            cmdCentrarUbicacionEncontrada = new Button();
            label1 = new Label();
            lblOrigenLlamada = new Label();
            label4 = new Label();
            lblLatitud = new Label();
            lblLongitud = new Label();
            label3 = new Label();
            label2 = new Label();
            dgGridViewGeocercasCercanas = new DataGridView();
            Geocerca = new DataGridViewTextBoxColumn();
            Distancia = new DataGridViewTextBoxColumn();
            Latitud = new DataGridViewTextBoxColumn();
            Longitud = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)dgGridViewGeocercasCercanas).BeginInit();
            SuspendLayout();
            // 
            // lblUbicacion
            // 
            lblUbicacion.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblUbicacion.Location = new Point(2, 45);
            lblUbicacion.Name = "lblUbicacion";
            lblUbicacion.Size = new Size(304, 31);
            lblUbicacion.TabIndex = 62;
            // 
            // cmdCentrarGeocercaCercana
            // 
            cmdCentrarGeocercaCercana.Location = new Point(2, 131);
            cmdCentrarGeocercaCercana.Name = "cmdCentrarGeocercaCercana";
            cmdCentrarGeocercaCercana.Size = new Size(304, 23);
            cmdCentrarGeocercaCercana.TabIndex = 51;
            cmdCentrarGeocercaCercana.Text = "Centrar en la Geo-Cerca Seleccionada";
            cmdCentrarGeocercaCercana.UseVisualStyleBackColor = true;
            // 
            // cmdCentrarUbicacionEncontrada
            // 
            cmdCentrarUbicacionEncontrada.Location = new Point(2, 102);
            cmdCentrarUbicacionEncontrada.Name = "cmdCentrarUbicacionEncontrada";
            cmdCentrarUbicacionEncontrada.Size = new Size(304, 23);
            cmdCentrarUbicacionEncontrada.TabIndex = 50;
            cmdCentrarUbicacionEncontrada.Text = "Centrar en Ubicacion Encontrada";
            cmdCentrarUbicacionEncontrada.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = Color.Blue;
            label1.Location = new Point(4, 159);
            label1.Name = "label1";
            label1.Size = new Size(113, 13);
            label1.TabIndex = 53;
            label1.Text = "Geo-Cercas cercanas:";
            // 
            // lblOrigenLlamada
            // 
            lblOrigenLlamada.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lblOrigenLlamada.BackColor = Color.Red;
            lblOrigenLlamada.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblOrigenLlamada.ForeColor = Color.White;
            lblOrigenLlamada.Location = new Point(-1, 0);
            lblOrigenLlamada.Name = "lblOrigenLlamada";
            lblOrigenLlamada.Size = new Size(312, 37);
            lblOrigenLlamada.TabIndex = 61;
            lblOrigenLlamada.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            label4.BorderStyle = BorderStyle.Fixed3D;
            label4.Location = new Point(49, 166);
            label4.Name = "label4";
            label4.Size = new Size(268, 2);
            label4.TabIndex = 60;
            // 
            // lblLatitud
            // 
            lblLatitud.AutoSize = true;
            lblLatitud.Location = new Point(48, 84);
            lblLatitud.Name = "lblLatitud";
            lblLatitud.Size = new Size(19, 13);
            lblLatitud.TabIndex = 57;
            lblLatitud.Text = "00";
            // 
            // lblLongitud
            // 
            lblLongitud.AutoSize = true;
            lblLongitud.Location = new Point(213, 84);
            lblLongitud.Name = "lblLongitud";
            lblLongitud.Size = new Size(19, 13);
            lblLongitud.TabIndex = 56;
            lblLongitud.Text = "00";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(155, 84);
            label3.Name = "label3";
            label3.Size = new Size(57, 13);
            label3.TabIndex = 55;
            label3.Text = "Longitude:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(-1, 84);
            label2.Name = "label2";
            label2.Size = new Size(48, 13);
            label2.TabIndex = 54;
            label2.Text = "Latitude:";
            // 
            // dgGridViewGeocercasCercanas
            // 
            dgGridViewGeocercasCercanas.AllowUserToAddRows = false;
            dgGridViewGeocercasCercanas.AllowUserToDeleteRows = false;
            dgGridViewGeocercasCercanas.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = Color.White;
            dgGridViewGeocercasCercanas.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            dgGridViewGeocercasCercanas.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgGridViewGeocercasCercanas.BackgroundColor = Color.White;
            dgGridViewGeocercasCercanas.BorderStyle = BorderStyle.Fixed3D;
            dgGridViewGeocercasCercanas.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dgGridViewGeocercasCercanas.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgGridViewGeocercasCercanas.Columns.AddRange(new DataGridViewColumn[]
            {
                Geocerca,
                Distancia,
                Latitud,
                Longitud
            });
            dgGridViewGeocercasCercanas.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgGridViewGeocercasCercanas.Location = new Point(-1, 177);
            dgGridViewGeocercasCercanas.MultiSelect = false;
            dgGridViewGeocercasCercanas.Name = "dgGridViewGeocercasCercanas";
            dgGridViewGeocercasCercanas.ReadOnly = true;
            dgGridViewGeocercasCercanas.RowHeadersVisible = false;
            dgGridViewGeocercasCercanas.RowTemplate.Height = 19;
            dgGridViewGeocercasCercanas.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgGridViewGeocercasCercanas.Size = new Size(311, 235);
            dgGridViewGeocercasCercanas.TabIndex = 52;
            // 
            // Geocerca
            // 
            Geocerca.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Geocerca.HeaderText = "Geo-Cerca";
            Geocerca.Name = "Geocerca";
            Geocerca.ReadOnly = true;
            // 
            // Distancia
            // 
            Distancia.FillWeight = 63.24786F;
            Distancia.HeaderText = "Distance (Km)";
            Distancia.Name = "Distancia";
            Distancia.ReadOnly = true;
            // 
            // Latitud
            // 
            Latitud.HeaderText = "Latitud";
            Latitud.Name = "Latitud";
            Latitud.ReadOnly = true;
            Latitud.Visible = false;
            // 
            // Longitud
            // 
            Longitud.HeaderText = "Longitud";
            Longitud.Name = "Longitud";
            Longitud.ReadOnly = true;
            Longitud.Visible = false;
            // 
            // frmGeocercasCercanas
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(309, 412);
            Controls.Add(lblUbicacion);
            Controls.Add(cmdCentrarGeocercaCercana);
            Controls.Add(cmdCentrarUbicacionEncontrada);
            Controls.Add(label1);
            Controls.Add(lblOrigenLlamada);
            Controls.Add(label4);
            Controls.Add(lblLatitud);
            Controls.Add(lblLongitud);
            Controls.Add(label3);
            Controls.Add(label2);
            Controls.Add(dgGridViewGeocercasCercanas);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "frmGeocercasCercanas";
            StartPosition = FormStartPosition.Manual;
            Text = "Geo-Cercas Cercanas";
            TopMost = true;
            ((System.ComponentModel.ISupportInitialize)dgGridViewGeocercasCercanas).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
