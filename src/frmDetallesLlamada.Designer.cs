/*
 * Controls of frmDetallesLlamada.
 */
namespace SyraRen.NET
{
    partial class frmDetallesLlamada
    {
        private System.ComponentModel.IContainer components = null;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblOrigenLlamada = new System.Windows.Forms.Label();
            this.lblUbicacion = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblLatitud = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblLongitud = new System.Windows.Forms.Label();
            this.lblLatitud2 = new System.Windows.Forms.Label();
            this.lblLongitud2 = new System.Windows.Forms.Label();
            this.lblTipo = new System.Windows.Forms.Label();
            this.lblUnitID = new System.Windows.Forms.Label();
            this.cmdCentrarUbicacionEmergencia = new System.Windows.Forms.Button();
            this.cmdCentrarUnidadCercanaEmergencia = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.dgGridViewUnidadesCercanas = new System.Windows.Forms.DataGridView();
            this.UnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NoEconomico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Distancia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewUnidadesCercanas)).BeginInit();
            this.SuspendLayout();
            // 
            // lblOrigenLlamada
            // 
            this.lblOrigenLlamada.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOrigenLlamada.BackColor = System.Drawing.Color.Red;
            this.lblOrigenLlamada.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOrigenLlamada.ForeColor = System.Drawing.Color.White;
            this.lblOrigenLlamada.Location = new System.Drawing.Point(-1, 0);
            this.lblOrigenLlamada.Name = "lblOrigenLlamada";
            this.lblOrigenLlamada.Size = new System.Drawing.Size(312, 37);
            this.lblOrigenLlamada.TabIndex = 10;
            this.lblOrigenLlamada.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblUbicacion
            // 
            this.lblUbicacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUbicacion.Location = new System.Drawing.Point(2, 45);
            this.lblUbicacion.Name = "lblUbicacion";
            this.lblUbicacion.Size = new System.Drawing.Size(304, 31);
            this.lblUbicacion.TabIndex = 11;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(-1, 84);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "Latitude:";
            // 
            // lblLatitud
            // 
            this.lblLatitud.AutoSize = true;
            this.lblLatitud.Location = new System.Drawing.Point(48, 84);
            this.lblLatitud.Name = "lblLatitud";
            this.lblLatitud.Size = new System.Drawing.Size(19, 13);
            this.lblLatitud.TabIndex = 13;
            this.lblLatitud.Text = "00";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(155, 84);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 13);
            this.label3.TabIndex = 14;
            this.label3.Text = "Longitude:";
            // 
            // lblLongitud
            // 
            this.lblLongitud.AutoSize = true;
            this.lblLongitud.Location = new System.Drawing.Point(213, 84);
            this.lblLongitud.Name = "lblLongitud";
            this.lblLongitud.Size = new System.Drawing.Size(19, 13);
            this.lblLongitud.TabIndex = 15;
            this.lblLongitud.Text = "00";
            // 
            // lblLatitud2
            // 
            this.lblLatitud2.AutoSize = true;
            this.lblLatitud2.Location = new System.Drawing.Point(48, 159);
            this.lblLatitud2.Name = "lblLatitud2";
            this.lblLatitud2.Size = new System.Drawing.Size(13, 13);
            this.lblLatitud2.TabIndex = 16;
            this.lblLatitud2.Text = "0";
            this.lblLatitud2.Visible = false;
            // 
            // lblLongitud2
            // 
            this.lblLongitud2.AutoSize = true;
            this.lblLongitud2.Location = new System.Drawing.Point(213, 159);
            this.lblLongitud2.Name = "lblLongitud2";
            this.lblLongitud2.Size = new System.Drawing.Size(13, 13);
            this.lblLongitud2.TabIndex = 17;
            this.lblLongitud2.Text = "0";
            this.lblLongitud2.Visible = false;
            // 
            // lblTipo
            // 
            this.lblTipo.AutoSize = true;
            this.lblTipo.Location = new System.Drawing.Point(155, 159);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(0, 13);
            this.lblTipo.TabIndex = 18;
            this.lblTipo.Visible = false;
            // 
            // lblUnitID
            // 
            this.lblUnitID.AutoSize = true;
            this.lblUnitID.Location = new System.Drawing.Point(260, 159);
            this.lblUnitID.Name = "lblUnitID";
            this.lblUnitID.Size = new System.Drawing.Size(0, 13);
            this.lblUnitID.TabIndex = 19;
            this.lblUnitID.Visible = false;
            // 
            // cmdCentrarUbicacionEmergencia
            // 
            this.cmdCentrarUbicacionEmergencia.Location = new System.Drawing.Point(2, 102);
            this.cmdCentrarUbicacionEmergencia.Name = "cmdCentrarUbicacionEmergencia";
            this.cmdCentrarUbicacionEmergencia.Size = new System.Drawing.Size(304, 23);
            this.cmdCentrarUbicacionEmergencia.TabIndex = 0;
            this.cmdCentrarUbicacionEmergencia.Text = "Center on Location";
            this.cmdCentrarUbicacionEmergencia.UseVisualStyleBackColor = true;
            // 
            // cmdCentrarUnidadCercanaEmergencia
            // 
            this.cmdCentrarUnidadCercanaEmergencia.Location = new System.Drawing.Point(2, 131);
            this.cmdCentrarUnidadCercanaEmergencia.Name = "cmdCentrarUnidadCercanaEmergencia";
            this.cmdCentrarUnidadCercanaEmergencia.Size = new System.Drawing.Size(304, 23);
            this.cmdCentrarUnidadCercanaEmergencia.TabIndex = 1;
            this.cmdCentrarUnidadCercanaEmergencia.Text = "Center on Selected Unit";
            this.cmdCentrarUnidadCercanaEmergencia.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(4, 159);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 13);
            this.label1.TabIndex = 20;
            this.label1.Text = "Nearby Units:";
            // 
            // label4
            // 
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label4.Location = new System.Drawing.Point(4, 174);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(302, 2);
            this.label4.TabIndex = 21;
            // 
            // dgGridViewUnidadesCercanas
            // 
            this.dgGridViewUnidadesCercanas.AllowUserToAddRows = false;
            this.dgGridViewUnidadesCercanas.AllowUserToDeleteRows = false;
            this.dgGridViewUnidadesCercanas.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            this.dgGridViewUnidadesCercanas.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgGridViewUnidadesCercanas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgGridViewUnidadesCercanas.BackgroundColor = System.Drawing.Color.White;
            this.dgGridViewUnidadesCercanas.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgGridViewUnidadesCercanas.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgGridViewUnidadesCercanas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgGridViewUnidadesCercanas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.UnitID,
            this.NoEconomico,
            this.Distancia});
            this.dgGridViewUnidadesCercanas.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgGridViewUnidadesCercanas.Location = new System.Drawing.Point(-1, 181);
            this.dgGridViewUnidadesCercanas.MultiSelect = false;
            this.dgGridViewUnidadesCercanas.Name = "dgGridViewUnidadesCercanas";
            this.dgGridViewUnidadesCercanas.ReadOnly = true;
            this.dgGridViewUnidadesCercanas.RowHeadersVisible = false;
            this.dgGridViewUnidadesCercanas.RowTemplate.Height = 19;
            this.dgGridViewUnidadesCercanas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgGridViewUnidadesCercanas.Size = new System.Drawing.Size(311, 231);
            this.dgGridViewUnidadesCercanas.TabIndex = 2;
            // 
            // UnitID
            // 
            this.UnitID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.UnitID.HeaderText = "Unit";
            this.UnitID.Name = "UnitID";
            this.UnitID.ReadOnly = true;
            // 
            // NoEconomico
            // 
            this.NoEconomico.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NoEconomico.HeaderText = "Economic No.";
            this.NoEconomico.Name = "NoEconomico";
            this.NoEconomico.ReadOnly = true;
            // 
            // Distancia
            // 
            this.Distancia.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle2.Format = "N2";
            this.Distancia.DefaultCellStyle = dataGridViewCellStyle2;
            this.Distancia.FillWeight = 63.24786F;
            this.Distancia.HeaderText = "Distance (Km)";
            this.Distancia.Name = "Distancia";
            this.Distancia.ReadOnly = true;
            // 
            // frmDetallesLlamada
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(309, 412);
            this.Controls.Add(this.lblOrigenLlamada);
            this.Controls.Add(this.lblUbicacion);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblLatitud);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblLongitud);
            this.Controls.Add(this.lblLatitud2);
            this.Controls.Add(this.lblLongitud2);
            this.Controls.Add(this.lblTipo);
            this.Controls.Add(this.lblUnitID);
            this.Controls.Add(this.cmdCentrarUbicacionEmergencia);
            this.Controls.Add(this.cmdCentrarUnidadCercanaEmergencia);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.dgGridViewUnidadesCercanas);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmDetallesLlamada";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Call Details";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmDetallesLlamada_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewUnidadesCercanas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public System.Windows.Forms.Label lblOrigenLlamada;
        public System.Windows.Forms.Label lblUbicacion;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label lblLatitud;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.Label lblLongitud;
        public System.Windows.Forms.Label lblLatitud2;
        public System.Windows.Forms.Label lblLongitud2;
        public System.Windows.Forms.Label lblTipo;
        public System.Windows.Forms.Label lblUnitID;
        public System.Windows.Forms.Button cmdCentrarUbicacionEmergencia;
        public System.Windows.Forms.Button cmdCentrarUnidadCercanaEmergencia;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.DataGridView dgGridViewUnidadesCercanas;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn NoEconomico;
        private System.Windows.Forms.DataGridViewTextBoxColumn Distancia;
    }
}
