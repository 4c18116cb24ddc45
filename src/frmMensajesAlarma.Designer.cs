/*
 * Controls of frmMensajesAlarma.
 */
namespace SyraRen.NET
{
    partial class frmMensajesAlarma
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
            this.txtUnitID = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtNoEconomico = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtDescripcionUnidad = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtPlacas = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtConductor = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtDetalles = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.lblLatitud = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblLongitud = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblUbicacion = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 13);
            this.label1.TabIndex = 20;
            this.label1.Text = "Unit:";
            // 
            // txtUnitID
            // 
            this.txtUnitID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUnitID.BackColor = System.Drawing.Color.White;
            this.txtUnitID.Location = new System.Drawing.Point(120, 12);
            this.txtUnitID.Name = "txtUnitID";
            this.txtUnitID.ReadOnly = true;
            this.txtUnitID.Size = new System.Drawing.Size(252, 20);
            this.txtUnitID.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 13);
            this.label2.TabIndex = 21;
            this.label2.Text = "Economic No.:";
            // 
            // txtNoEconomico
            // 
            this.txtNoEconomico.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNoEconomico.BackColor = System.Drawing.Color.White;
            this.txtNoEconomico.Location = new System.Drawing.Point(120, 38);
            this.txtNoEconomico.Name = "txtNoEconomico";
            this.txtNoEconomico.ReadOnly = true;
            this.txtNoEconomico.Size = new System.Drawing.Size(252, 20);
            this.txtNoEconomico.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(102, 13);
            this.label3.TabIndex = 22;
            this.label3.Text = "Unit Description:";
            // 
            // txtDescripcionUnidad
            // 
            this.txtDescripcionUnidad.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescripcionUnidad.BackColor = System.Drawing.Color.White;
            this.txtDescripcionUnidad.Location = new System.Drawing.Point(120, 64);
            this.txtDescripcionUnidad.Name = "txtDescripcionUnidad";
            this.txtDescripcionUnidad.ReadOnly = true;
            this.txtDescripcionUnidad.Size = new System.Drawing.Size(252, 20);
            this.txtDescripcionUnidad.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 93);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 13);
            this.label4.TabIndex = 23;
            this.label4.Text = "License Plates:";
            // 
            // txtPlacas
            // 
            this.txtPlacas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPlacas.BackColor = System.Drawing.Color.White;
            this.txtPlacas.Location = new System.Drawing.Point(120, 90);
            this.txtPlacas.Name = "txtPlacas";
            this.txtPlacas.ReadOnly = true;
            this.txtPlacas.Size = new System.Drawing.Size(252, 20);
            this.txtPlacas.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 119);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(42, 13);
            this.label5.TabIndex = 24;
            this.label5.Text = "Driver:";
            // 
            // txtConductor
            // 
            this.txtConductor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtConductor.BackColor = System.Drawing.Color.White;
            this.txtConductor.Location = new System.Drawing.Point(120, 116);
            this.txtConductor.Name = "txtConductor";
            this.txtConductor.ReadOnly = true;
            this.txtConductor.Size = new System.Drawing.Size(252, 20);
            this.txtConductor.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 145);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(36, 13);
            this.label6.TabIndex = 25;
            this.label6.Text = "Alarm:";
            // 
            // txtDetalles
            // 
            this.txtDetalles.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDetalles.BackColor = System.Drawing.Color.White;
            this.txtDetalles.Location = new System.Drawing.Point(120, 142);
            this.txtDetalles.Multiline = true;
            this.txtDetalles.Name = "txtDetalles";
            this.txtDetalles.ReadOnly = true;
            this.txtDetalles.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDetalles.Size = new System.Drawing.Size(252, 60);
            this.txtDetalles.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 210);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(54, 13);
            this.label7.TabIndex = 26;
            this.label7.Text = "Latitude:";
            // 
            // lblLatitud
            // 
            this.lblLatitud.AutoSize = true;
            this.lblLatitud.Location = new System.Drawing.Point(120, 210);
            this.lblLatitud.Name = "lblLatitud";
            this.lblLatitud.Size = new System.Drawing.Size(13, 13);
            this.lblLatitud.TabIndex = 27;
            this.lblLatitud.Text = "0";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 230);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(60, 13);
            this.label8.TabIndex = 28;
            this.label8.Text = "Longitude:";
            // 
            // lblLongitud
            // 
            this.lblLongitud.AutoSize = true;
            this.lblLongitud.Location = new System.Drawing.Point(120, 230);
            this.lblLongitud.Name = "lblLongitud";
            this.lblLongitud.Size = new System.Drawing.Size(13, 13);
            this.lblLongitud.TabIndex = 29;
            this.lblLongitud.Text = "0";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 250);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(54, 13);
            this.label9.TabIndex = 30;
            this.label9.Text = "Location:";
            // 
            // lblUbicacion
            // 
            this.lblUbicacion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUbicacion.Location = new System.Drawing.Point(120, 250);
            this.lblUbicacion.Name = "lblUbicacion";
            this.lblUbicacion.Size = new System.Drawing.Size(252, 40);
            this.lblUbicacion.TabIndex = 31;
            // 
            // frmMensajesAlarma
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 298);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtUnitID);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtNoEconomico);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtDescripcionUnidad);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtPlacas);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtConductor);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtDetalles);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.lblLatitud);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.lblLongitud);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.lblUbicacion);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "frmMensajesAlarma";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Alarm";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmMensajesAlarma_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtUnitID;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox txtNoEconomico;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox txtDescripcionUnidad;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox txtPlacas;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox txtConductor;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.TextBox txtDetalles;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.Label lblLatitud;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.Label lblLongitud;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblUbicacion;
    }
}
