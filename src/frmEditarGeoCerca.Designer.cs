/*
 * Controls of frmEditarGeoCerca.
 */
namespace SyraRen.NET
{
    partial class frmEditarGeoCerca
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
            this.txtNombre = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtLimiteVelocidad = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.txtTiempoLimite = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.optNinguno = new System.Windows.Forms.RadioButton();
            this.optSeguro = new System.Windows.Forms.RadioButton();
            this.optAlto = new System.Windows.Forms.RadioButton();
            this.label7 = new System.Windows.Forms.Label();
            this.txtTipoCarretera = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmdAceptar = new System.Windows.Forms.Button();
            this.cmdCancelar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.txtLimiteVelocidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTiempoLimite)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Name:";
            // 
            // txtNombre
            // 
            this.txtNombre.Location = new System.Drawing.Point(150, 12);
            this.txtNombre.MaxLength = 50;
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new System.Drawing.Size(262, 20);
            this.txtNombre.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(105, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "Speed Limit (Km/h):";
            // 
            // txtLimiteVelocidad
            // 
            this.txtLimiteVelocidad.Location = new System.Drawing.Point(150, 39);
            this.txtLimiteVelocidad.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.txtLimiteVelocidad.Name = "txtLimiteVelocidad";
            this.txtLimiteVelocidad.Size = new System.Drawing.Size(97, 20);
            this.txtLimiteVelocidad.TabIndex = 1;
            this.txtLimiteVelocidad.Enter += new System.EventHandler(this.txtLimiteVelocidad_Enter);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 67);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(92, 13);
            this.label4.TabIndex = 12;
            this.label4.Text = "Time Limit (min):";
            // 
            // txtTiempoLimite
            // 
            this.txtTiempoLimite.Location = new System.Drawing.Point(150, 65);
            this.txtTiempoLimite.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.txtTiempoLimite.Name = "txtTiempoLimite";
            this.txtTiempoLimite.Size = new System.Drawing.Size(97, 20);
            this.txtTiempoLimite.TabIndex = 2;
            this.txtTiempoLimite.Enter += new System.EventHandler(this.txtTiempoLimite_Enter);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 95);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 13);
            this.label6.TabIndex = 13;
            this.label6.Text = "Risk Level:";
            // 
            // optNinguno
            // 
            this.optNinguno.AutoSize = true;
            this.optNinguno.Checked = true;
            this.optNinguno.Location = new System.Drawing.Point(150, 93);
            this.optNinguno.Name = "optNinguno";
            this.optNinguno.Size = new System.Drawing.Size(51, 17);
            this.optNinguno.TabIndex = 3;
            this.optNinguno.TabStop = true;
            this.optNinguno.Text = "None";
            this.optNinguno.UseVisualStyleBackColor = true;
            // 
            // optSeguro
            // 
            this.optSeguro.AutoSize = true;
            this.optSeguro.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.optSeguro.Location = new System.Drawing.Point(227, 93);
            this.optSeguro.Name = "optSeguro";
            this.optSeguro.Size = new System.Drawing.Size(47, 17);
            this.optSeguro.TabIndex = 4;
            this.optSeguro.Text = "Safe";
            this.optSeguro.UseVisualStyleBackColor = true;
            // 
            // optAlto
            // 
            this.optAlto.AutoSize = true;
            this.optAlto.ForeColor = System.Drawing.Color.Red;
            this.optAlto.Location = new System.Drawing.Point(304, 93);
            this.optAlto.Name = "optAlto";
            this.optAlto.Size = new System.Drawing.Size(47, 17);
            this.optAlto.TabIndex = 5;
            this.optAlto.Text = "High";
            this.optAlto.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 121);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(63, 13);
            this.label7.TabIndex = 14;
            this.label7.Text = "Road Type:";
            // 
            // txtTipoCarretera
            // 
            this.txtTipoCarretera.Location = new System.Drawing.Point(150, 118);
            this.txtTipoCarretera.MaxLength = 20;
            this.txtTipoCarretera.Name = "txtTipoCarretera";
            this.txtTipoCarretera.Size = new System.Drawing.Size(262, 20);
            this.txtTipoCarretera.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Location = new System.Drawing.Point(-5, 150);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(438, 2);
            this.label3.TabIndex = 15;
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdAceptar.Location = new System.Drawing.Point(206, 158);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(100, 23);
            this.cmdAceptar.TabIndex = 7;
            this.cmdAceptar.Text = "OK";
            this.cmdAceptar.UseVisualStyleBackColor = true;
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancelar.Location = new System.Drawing.Point(312, 158);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(100, 23);
            this.cmdCancelar.TabIndex = 8;
            this.cmdCancelar.Text = "Cancel";
            this.cmdCancelar.UseVisualStyleBackColor = true;
            // 
            // frmEditarGeoCerca
            // 
            this.AcceptButton = this.cmdAceptar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancelar;
            this.ClientSize = new System.Drawing.Size(424, 191);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtNombre);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtLimiteVelocidad);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtTiempoLimite);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.optNinguno);
            this.Controls.Add(this.optSeguro);
            this.Controls.Add(this.optAlto);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtTipoCarretera);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.cmdCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmEditarGeoCerca";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Geo-Fence";
            this.Load += new System.EventHandler(this.frmEditarGeoCerca_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtLimiteVelocidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTiempoLimite)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtNombre;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.NumericUpDown txtLimiteVelocidad;
        public System.Windows.Forms.Label label4;
        public System.Windows.Forms.NumericUpDown txtTiempoLimite;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.RadioButton optNinguno;
        public System.Windows.Forms.RadioButton optSeguro;
        public System.Windows.Forms.RadioButton optAlto;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox txtTipoCarretera;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button cmdAceptar;
        private System.Windows.Forms.Button cmdCancelar;
    }
}
