/*
 * Controls of frmRutas.
 */
namespace SyraRen.NET
{
    partial class frmRutas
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
            this.txtLugarInicio = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtLat1Ruta = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtLon1Ruta = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtLugarFin = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtLat2Ruta = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtLon2Ruta = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Start Location:";
            // 
            // txtLugarInicio
            // 
            this.txtLugarInicio.Location = new System.Drawing.Point(12, 28);
            this.txtLugarInicio.Name = "txtLugarInicio";
            this.txtLugarInicio.ReadOnly = true;
            this.txtLugarInicio.Size = new System.Drawing.Size(360, 20);
            this.txtLugarInicio.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Latitude:";
            // 
            // txtLat1Ruta
            // 
            this.txtLat1Ruta.Location = new System.Drawing.Point(75, 54);
            this.txtLat1Ruta.Name = "txtLat1Ruta";
            this.txtLat1Ruta.ReadOnly = true;
            this.txtLat1Ruta.Size = new System.Drawing.Size(110, 20);
            this.txtLat1Ruta.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(195, 57);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Longitude:";
            // 
            // txtLon1Ruta
            // 
            this.txtLon1Ruta.Location = new System.Drawing.Point(262, 54);
            this.txtLon1Ruta.Name = "txtLon1Ruta";
            this.txtLon1Ruta.ReadOnly = true;
            this.txtLon1Ruta.Size = new System.Drawing.Size(110, 20);
            this.txtLon1Ruta.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 90);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(76, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "End Location:";
            // 
            // txtLugarFin
            // 
            this.txtLugarFin.Location = new System.Drawing.Point(12, 106);
            this.txtLugarFin.Name = "txtLugarFin";
            this.txtLugarFin.ReadOnly = true;
            this.txtLugarFin.Size = new System.Drawing.Size(360, 20);
            this.txtLugarFin.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 135);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(48, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "Latitude:";
            // 
            // txtLat2Ruta
            // 
            this.txtLat2Ruta.Location = new System.Drawing.Point(75, 132);
            this.txtLat2Ruta.Name = "txtLat2Ruta";
            this.txtLat2Ruta.ReadOnly = true;
            this.txtLat2Ruta.Size = new System.Drawing.Size(110, 20);
            this.txtLat2Ruta.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(195, 135);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(57, 13);
            this.label6.TabIndex = 11;
            this.label6.Text = "Longitude:";
            // 
            // txtLon2Ruta
            // 
            this.txtLon2Ruta.Location = new System.Drawing.Point(262, 132);
            this.txtLon2Ruta.Name = "txtLon2Ruta";
            this.txtLon2Ruta.ReadOnly = true;
            this.txtLon2Ruta.Size = new System.Drawing.Size(110, 20);
            this.txtLon2Ruta.TabIndex = 5;
            // 
            // frmRutas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 166);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtLugarInicio);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtLat1Ruta);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtLon1Ruta);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtLugarFin);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtLat2Ruta);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtLon2Ruta);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmRutas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Get Directions";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmRutas_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtLugarInicio;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox txtLat1Ruta;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox txtLon1Ruta;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox txtLugarFin;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox txtLat2Ruta;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.TextBox txtLon2Ruta;
    }
}
