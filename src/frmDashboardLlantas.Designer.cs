/*
 * Controls of frmDashboardLlantas.
 */
namespace SyraRen.NET
{
    partial class frmDashboardLlantas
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
            this.lblUnidad = new System.Windows.Forms.Label();
            this.lblUnitID = new System.Windows.Forms.Label();
            this.lblTipoVehiculo = new System.Windows.Forms.Label();
            this.dgGridViewLlantas = new System.Windows.Forms.DataGridView();
            this.Posicion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Llanta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Presion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Estatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewLlantas)).BeginInit();
            this.SuspendLayout();
            // 
            // lblUnidad
            // 
            this.lblUnidad.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblUnidad.Location = new System.Drawing.Point(12, 9);
            this.lblUnidad.Name = "lblUnidad";
            this.lblUnidad.Size = new System.Drawing.Size(310, 23);
            this.lblUnidad.TabIndex = 0;
            // 
            // lblUnitID
            // 
            this.lblUnitID.AutoSize = true;
            this.lblUnitID.Location = new System.Drawing.Point(12, 32);
            this.lblUnitID.Name = "lblUnitID";
            this.lblUnitID.Size = new System.Drawing.Size(0, 13);
            this.lblUnitID.TabIndex = 1;
            this.lblUnitID.Visible = false;
            // 
            // lblTipoVehiculo
            // 
            this.lblTipoVehiculo.AutoSize = true;
            this.lblTipoVehiculo.Location = new System.Drawing.Point(60, 32);
            this.lblTipoVehiculo.Name = "lblTipoVehiculo";
            this.lblTipoVehiculo.Size = new System.Drawing.Size(0, 13);
            this.lblTipoVehiculo.TabIndex = 2;
            this.lblTipoVehiculo.Visible = false;
            // 
            // dgGridViewLlantas
            // 
            this.dgGridViewLlantas.AllowUserToAddRows = false;
            this.dgGridViewLlantas.AllowUserToDeleteRows = false;
            this.dgGridViewLlantas.AllowUserToResizeRows = false;
            this.dgGridViewLlantas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgGridViewLlantas.BackgroundColor = System.Drawing.Color.White;
            this.dgGridViewLlantas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgGridViewLlantas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Posicion,
            this.Llanta,
            this.Presion,
            this.Estatus});
            this.dgGridViewLlantas.Location = new System.Drawing.Point(12, 40);
            this.dgGridViewLlantas.MultiSelect = false;
            this.dgGridViewLlantas.Name = "dgGridViewLlantas";
            this.dgGridViewLlantas.ReadOnly = true;
            this.dgGridViewLlantas.RowHeadersVisible = false;
            this.dgGridViewLlantas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgGridViewLlantas.Size = new System.Drawing.Size(310, 260);
            this.dgGridViewLlantas.TabIndex = 3;
            // 
            // Posicion
            // 
            this.Posicion.HeaderText = "Posicion";
            this.Posicion.Name = "Posicion";
            this.Posicion.ReadOnly = true;
            this.Posicion.ValueType = typeof(int);
            this.Posicion.Visible = false;
            // 
            // Llanta
            // 
            this.Llanta.HeaderText = "Tyre";
            this.Llanta.Name = "Llanta";
            this.Llanta.ReadOnly = true;
            // 
            // Presion
            // 
            this.Presion.HeaderText = "Pressure (PSI)";
            this.Presion.Name = "Presion";
            this.Presion.ReadOnly = true;
            // 
            // Estatus
            // 
            this.Estatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Estatus.HeaderText = "Status";
            this.Estatus.Name = "Estatus";
            this.Estatus.ReadOnly = true;
            // 
            // frmDashboardLlantas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 312);
            this.Controls.Add(this.lblUnidad);
            this.Controls.Add(this.lblUnitID);
            this.Controls.Add(this.lblTipoVehiculo);
            this.Controls.Add(this.dgGridViewLlantas);
            this.Name = "frmDashboardLlantas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tyres";
            this.Load += new System.EventHandler(this.frmDashboardLlantas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewLlantas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.Label lblUnidad;
        public System.Windows.Forms.Label lblUnitID;
        public System.Windows.Forms.Label lblTipoVehiculo;
        private System.Windows.Forms.DataGridView dgGridViewLlantas;
        private System.Windows.Forms.DataGridViewTextBoxColumn Posicion;
        private System.Windows.Forms.DataGridViewTextBoxColumn Llanta;
        private System.Windows.Forms.DataGridViewTextBoxColumn Presion;
        private System.Windows.Forms.DataGridViewTextBoxColumn Estatus;
    }
}
