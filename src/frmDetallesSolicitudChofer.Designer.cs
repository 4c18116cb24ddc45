/*
 * Controls of frmDetallesSolicitudChofer.
 */
namespace SyraRen.NET
{
    partial class frmDetallesSolicitudChofer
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
            this.label1 = new System.Windows.Forms.Label();
            this.lblIdChofer = new System.Windows.Forms.Label();
            this.dgGridViewSolicitudes = new System.Windows.Forms.DataGridView();
            this.IdRegistro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FechaSolicitada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HoraSolicitada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mensaje = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Estatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FechaCreacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FechaAceptada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FechaInicio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FechaCancelada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmdCerrar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewSolicitudes)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Driver ID:";
            // 
            // lblIdChofer
            // 
            this.lblIdChofer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblIdChofer.Location = new System.Drawing.Point(114, 12);
            this.lblIdChofer.Name = "lblIdChofer";
            this.lblIdChofer.Size = new System.Drawing.Size(100, 20);
            this.lblIdChofer.TabIndex = 1;
            this.lblIdChofer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dgGridViewSolicitudes
            // 
            this.dgGridViewSolicitudes.AllowUserToAddRows = false;
            this.dgGridViewSolicitudes.AllowUserToDeleteRows = false;
            this.dgGridViewSolicitudes.AllowUserToResizeRows = false;
            this.dgGridViewSolicitudes.BackgroundColor = System.Drawing.Color.White;
            this.dgGridViewSolicitudes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgGridViewSolicitudes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IdRegistro,
            this.FechaSolicitada,
            this.HoraSolicitada,
            this.Mensaje,
            this.Estatus,
            this.FechaCreacion,
            this.FechaAceptada,
            this.FechaInicio,
            this.FechaCancelada});
            this.dgGridViewSolicitudes.Location = new System.Drawing.Point(12, 40);
            this.dgGridViewSolicitudes.MultiSelect = false;
            this.dgGridViewSolicitudes.Name = "dgGridViewSolicitudes";
            this.dgGridViewSolicitudes.ReadOnly = true;
            this.dgGridViewSolicitudes.RowHeadersVisible = false;
            this.dgGridViewSolicitudes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgGridViewSolicitudes.Size = new System.Drawing.Size(860, 250);
            this.dgGridViewSolicitudes.TabIndex = 2;
            // 
            // IdRegistro
            // 
            this.IdRegistro.HeaderText = "ID";
            this.IdRegistro.Name = "IdRegistro";
            this.IdRegistro.Width = 50;
            // 
            // FechaSolicitada
            // 
            this.FechaSolicitada.HeaderText = "Requested Date";
            this.FechaSolicitada.Name = "FechaSolicitada";
            this.FechaSolicitada.Width = 90;
            // 
            // HoraSolicitada
            // 
            this.HoraSolicitada.HeaderText = "Requested Time";
            this.HoraSolicitada.Name = "HoraSolicitada";
            this.HoraSolicitada.Width = 90;
            // 
            // Mensaje
            // 
            this.Mensaje.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Mensaje.HeaderText = "Message";
            this.Mensaje.Name = "Mensaje";
            // 
            // Estatus
            // 
            this.Estatus.HeaderText = "Status";
            this.Estatus.Name = "Estatus";
            this.Estatus.Width = 90;
            // 
            // FechaCreacion
            // 
            this.FechaCreacion.HeaderText = "Created";
            this.FechaCreacion.Name = "FechaCreacion";
            this.FechaCreacion.Width = 120;
            // 
            // FechaAceptada
            // 
            this.FechaAceptada.HeaderText = "Accepted";
            this.FechaAceptada.Name = "FechaAceptada";
            this.FechaAceptada.Width = 120;
            // 
            // FechaInicio
            // 
            this.FechaInicio.HeaderText = "Started";
            this.FechaInicio.Name = "FechaInicio";
            this.FechaInicio.Width = 120;
            // 
            // FechaCancelada
            // 
            this.FechaCancelada.HeaderText = "Cancelled";
            this.FechaCancelada.Name = "FechaCancelada";
            this.FechaCancelada.Width = 120;
            // 
            // cmdCerrar
            // 
            this.cmdCerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCerrar.Location = new System.Drawing.Point(787, 300);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(85, 24);
            this.cmdCerrar.TabIndex = 3;
            this.cmdCerrar.Text = "Close";
            this.cmdCerrar.UseVisualStyleBackColor = true;
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // frmDetallesSolicitudChofer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCerrar;
            this.ClientSize = new System.Drawing.Size(884, 333);
            this.Controls.Add(this.cmdCerrar);
            this.Controls.Add(this.dgGridViewSolicitudes);
            this.Controls.Add(this.lblIdChofer);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmDetallesSolicitudChofer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Driver Requests";
            this.Load += new System.EventHandler(this.frmDetallesSolicitudChofer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewSolicitudes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label lblIdChofer;
        private System.Windows.Forms.DataGridView dgGridViewSolicitudes;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdRegistro;
        private System.Windows.Forms.DataGridViewTextBoxColumn FechaSolicitada;
        private System.Windows.Forms.DataGridViewTextBoxColumn HoraSolicitada;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mensaje;
        private System.Windows.Forms.DataGridViewTextBoxColumn Estatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn FechaCreacion;
        private System.Windows.Forms.DataGridViewTextBoxColumn FechaAceptada;
        private System.Windows.Forms.DataGridViewTextBoxColumn FechaInicio;
        private System.Windows.Forms.DataGridViewTextBoxColumn FechaCancelada;
        private System.Windows.Forms.Button cmdCerrar;
    }
}
