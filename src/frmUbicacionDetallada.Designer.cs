/*
 * Controls of frmUbicacionDetallada.
 */
namespace SyraRen.NET
{
    partial class frmUbicacionDetallada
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
            this.lblUnidad = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblFecha = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblUbicacion = new System.Windows.Forms.Label();
            this.cmdCoordenadas = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.txtUbicacionDetallada = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtGeocercas = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Unit:";
            // 
            // lblUnidad
            // 
            this.lblUnidad.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUnidad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUnidad.Location = new System.Drawing.Point(80, 9);
            this.lblUnidad.Name = "lblUnidad";
            this.lblUnidad.Size = new System.Drawing.Size(292, 13);
            this.lblUnidad.TabIndex = 11;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "Date:";
            // 
            // lblFecha
            // 
            this.lblFecha.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFecha.Location = new System.Drawing.Point(80, 28);
            this.lblFecha.Name = "lblFecha";
            this.lblFecha.Size = new System.Drawing.Size(292, 13);
            this.lblFecha.TabIndex = 13;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 47);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(51, 13);
            this.label3.TabIndex = 14;
            this.label3.Text = "Location:";
            // 
            // lblUbicacion
            // 
            this.lblUbicacion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUbicacion.Location = new System.Drawing.Point(80, 47);
            this.lblUbicacion.Name = "lblUbicacion";
            this.lblUbicacion.Size = new System.Drawing.Size(292, 39);
            this.lblUbicacion.TabIndex = 15;
            // 
            // cmdCoordenadas
            // 
            this.cmdCoordenadas.Location = new System.Drawing.Point(80, 89);
            this.cmdCoordenadas.Name = "cmdCoordenadas";
            this.cmdCoordenadas.Size = new System.Drawing.Size(200, 23);
            this.cmdCoordenadas.TabIndex = 0;
            this.cmdCoordenadas.UseVisualStyleBackColor = true;
            this.cmdCoordenadas.Click += new System.EventHandler(this.cmdCoordenadas_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 120);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 13);
            this.label4.TabIndex = 16;
            this.label4.Text = "Towns and Cities:";
            // 
            // txtUbicacionDetallada
            // 
            this.txtUbicacionDetallada.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUbicacionDetallada.BackColor = System.Drawing.Color.White;
            this.txtUbicacionDetallada.Location = new System.Drawing.Point(8, 136);
            this.txtUbicacionDetallada.Multiline = true;
            this.txtUbicacionDetallada.Name = "txtUbicacionDetallada";
            this.txtUbicacionDetallada.ReadOnly = true;
            this.txtUbicacionDetallada.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtUbicacionDetallada.Size = new System.Drawing.Size(364, 120);
            this.txtUbicacionDetallada.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 264);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(68, 13);
            this.label5.TabIndex = 17;
            this.label5.Text = "Geo-Fences:";
            // 
            // txtGeocercas
            // 
            this.txtGeocercas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGeocercas.BackColor = System.Drawing.Color.White;
            this.txtGeocercas.Location = new System.Drawing.Point(8, 280);
            this.txtGeocercas.Multiline = true;
            this.txtGeocercas.Name = "txtGeocercas";
            this.txtGeocercas.ReadOnly = true;
            this.txtGeocercas.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtGeocercas.Size = new System.Drawing.Size(364, 100);
            this.txtGeocercas.TabIndex = 2;
            // 
            // frmUbicacionDetallada
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 388);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblUnidad);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblFecha);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblUbicacion);
            this.Controls.Add(this.cmdCoordenadas);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtUbicacionDetallada);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtGeocercas);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "frmUbicacionDetallada";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Detailed Location";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmUbicacionDetallada_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label lblUnidad;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label lblFecha;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.Label lblUbicacion;
        public System.Windows.Forms.Button cmdCoordenadas;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox txtUbicacionDetallada;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox txtGeocercas;
    }
}
