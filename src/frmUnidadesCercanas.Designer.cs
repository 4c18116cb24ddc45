/*
 * Controls of frmUnidadesCercanas.
 */
namespace SyraRen.NET
{
    partial class frmUnidadesCercanas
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
            this.lblUnidad = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblLatitud = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblLongitud = new System.Windows.Forms.Label();
            this.lblUnitID = new System.Windows.Forms.Label();
            this.lblTipo = new System.Windows.Forms.Label();
            this.chkDibujarLinea = new System.Windows.Forms.CheckBox();
            this.dgGridViewUnidadesCercanas = new System.Windows.Forms.DataGridView();
            this.UnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NoEconomico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Distancia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewUnidadesCercanas)).BeginInit();
            this.SuspendLayout();
            // 
            // lblUnidad
            // 
            this.lblUnidad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUnidad.Location = new System.Drawing.Point(12, 4);
            this.lblUnidad.Name = "lblUnidad";
            this.lblUnidad.Size = new System.Drawing.Size(272, 26);
            this.lblUnidad.TabIndex = 10;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "Latitude:";
            // 
            // lblLatitud
            // 
            this.lblLatitud.AutoSize = true;
            this.lblLatitud.Location = new System.Drawing.Point(75, 36);
            this.lblLatitud.Name = "lblLatitud";
            this.lblLatitud.Size = new System.Drawing.Size(19, 13);
            this.lblLatitud.TabIndex = 12;
            this.lblLatitud.Text = "00";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 54);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 13);
            this.label3.TabIndex = 13;
            this.label3.Text = "Longitude:";
            // 
            // lblLongitud
            // 
            this.lblLongitud.AutoSize = true;
            this.lblLongitud.Location = new System.Drawing.Point(75, 54);
            this.lblLongitud.Name = "lblLongitud";
            this.lblLongitud.Size = new System.Drawing.Size(19, 13);
            this.lblLongitud.TabIndex = 14;
            this.lblLongitud.Text = "00";
            // 
            // lblUnitID
            // 
            this.lblUnitID.AutoSize = true;
            this.lblUnitID.Location = new System.Drawing.Point(200, 36);
            this.lblUnitID.Name = "lblUnitID";
            this.lblUnitID.Size = new System.Drawing.Size(19, 13);
            this.lblUnitID.TabIndex = 15;
            this.lblUnitID.Text = "00";
            this.lblUnitID.Visible = false;
            // 
            // lblTipo
            // 
            this.lblTipo.AutoSize = true;
            this.lblTipo.Location = new System.Drawing.Point(200, 54);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(0, 13);
            this.lblTipo.TabIndex = 16;
            this.lblTipo.Visible = false;
            // 
            // chkDibujarLinea
            // 
            this.chkDibujarLinea.AutoSize = true;
            this.chkDibujarLinea.Location = new System.Drawing.Point(12, 75);
            this.chkDibujarLinea.Name = "chkDibujarLinea";
            this.chkDibujarLinea.Size = new System.Drawing.Size(78, 17);
            this.chkDibujarLinea.TabIndex = 0;
            this.chkDibujarLinea.Text = "Draw route";
            this.chkDibujarLinea.UseVisualStyleBackColor = true;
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
            this.dgGridViewUnidadesCercanas.Location = new System.Drawing.Point(-2, 98);
            this.dgGridViewUnidadesCercanas.MultiSelect = false;
            this.dgGridViewUnidadesCercanas.Name = "dgGridViewUnidadesCercanas";
            this.dgGridViewUnidadesCercanas.ReadOnly = true;
            this.dgGridViewUnidadesCercanas.RowHeadersVisible = false;
            this.dgGridViewUnidadesCercanas.RowTemplate.Height = 19;
            this.dgGridViewUnidadesCercanas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgGridViewUnidadesCercanas.Size = new System.Drawing.Size(286, 251);
            this.dgGridViewUnidadesCercanas.TabIndex = 1;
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
            // frmUnidadesCercanas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 349);
            this.Controls.Add(this.lblUnidad);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblLatitud);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblLongitud);
            this.Controls.Add(this.lblUnitID);
            this.Controls.Add(this.lblTipo);
            this.Controls.Add(this.chkDibujarLinea);
            this.Controls.Add(this.dgGridViewUnidadesCercanas);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmUnidadesCercanas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Nearby Units";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmUnidadesCercanas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewUnidadesCercanas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public System.Windows.Forms.Label lblUnidad;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label lblLatitud;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.Label lblLongitud;
        public System.Windows.Forms.Label lblUnitID;
        public System.Windows.Forms.Label lblTipo;
        public System.Windows.Forms.CheckBox chkDibujarLinea;
        public System.Windows.Forms.DataGridView dgGridViewUnidadesCercanas;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn NoEconomico;
        private System.Windows.Forms.DataGridViewTextBoxColumn Distancia;
    }
}
