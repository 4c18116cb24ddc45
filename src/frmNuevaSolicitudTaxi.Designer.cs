/*
 * Controls of frmNuevaSolicitudTaxi.
 */
namespace SyraRen.NET
{
    partial class frmNuevaSolicitudTaxi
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
            this.txtNoTelefono = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtNombreCliente = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtDireccion = new System.Windows.Forms.TextBox();
            this.cmdBuscarDireccion = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.lblLatitud = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblLongitud = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.comTipoTaxi = new System.Windows.Forms.ComboBox();
            this.cmdAceptar = new System.Windows.Forms.Button();
            this.cmdCancelar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Phone No.:";
            // 
            // txtNoTelefono
            // 
            this.txtNoTelefono.Location = new System.Drawing.Point(114, 12);
            this.txtNoTelefono.MaxLength = 20;
            this.txtNoTelefono.Name = "txtNoTelefono";
            this.txtNoTelefono.Size = new System.Drawing.Size(150, 20);
            this.txtNoTelefono.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Customer:";
            // 
            // txtNombreCliente
            // 
            this.txtNombreCliente.Location = new System.Drawing.Point(114, 38);
            this.txtNombreCliente.MaxLength = 50;
            this.txtNombreCliente.Name = "txtNombreCliente";
            this.txtNombreCliente.Size = new System.Drawing.Size(358, 20);
            this.txtNombreCliente.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Address:";
            // 
            // txtDireccion
            // 
            this.txtDireccion.Location = new System.Drawing.Point(114, 64);
            this.txtDireccion.MaxLength = 200;
            this.txtDireccion.Name = "txtDireccion";
            this.txtDireccion.Size = new System.Drawing.Size(267, 20);
            this.txtDireccion.TabIndex = 5;
            // 
            // cmdBuscarDireccion
            // 
            this.cmdBuscarDireccion.Location = new System.Drawing.Point(387, 62);
            this.cmdBuscarDireccion.Name = "cmdBuscarDireccion";
            this.cmdBuscarDireccion.Size = new System.Drawing.Size(85, 24);
            this.cmdBuscarDireccion.TabIndex = 6;
            this.cmdBuscarDireccion.Text = "Search";
            this.cmdBuscarDireccion.UseVisualStyleBackColor = true;
            this.cmdBuscarDireccion.Click += new System.EventHandler(this.cmdBuscarDireccion_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 93);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(54, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Latitude:";
            // 
            // lblLatitud
            // 
            this.lblLatitud.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLatitud.Location = new System.Drawing.Point(114, 90);
            this.lblLatitud.Name = "lblLatitud";
            this.lblLatitud.Size = new System.Drawing.Size(100, 20);
            this.lblLatitud.TabIndex = 8;
            this.lblLatitud.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(230, 93);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Longitude:";
            // 
            // lblLongitud
            // 
            this.lblLongitud.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLongitud.Location = new System.Drawing.Point(300, 90);
            this.lblLongitud.Name = "lblLongitud";
            this.lblLongitud.Size = new System.Drawing.Size(100, 20);
            this.lblLongitud.TabIndex = 10;
            this.lblLongitud.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 119);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 13);
            this.label6.TabIndex = 11;
            this.label6.Text = "Taxi Type:";
            // 
            // comTipoTaxi
            // 
            this.comTipoTaxi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comTipoTaxi.FormattingEnabled = true;
            this.comTipoTaxi.Items.AddRange(new object[] {
            "Basico",
            "Intermedio",
            "Seminuevo",
            "Van",
            "Tipo 5",
            "Tipo 6"});
            this.comTipoTaxi.Location = new System.Drawing.Point(114, 116);
            this.comTipoTaxi.Name = "comTipoTaxi";
            this.comTipoTaxi.Size = new System.Drawing.Size(150, 21);
            this.comTipoTaxi.TabIndex = 12;
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Location = new System.Drawing.Point(296, 150);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(85, 24);
            this.cmdAceptar.TabIndex = 13;
            this.cmdAceptar.Text = "OK";
            this.cmdAceptar.UseVisualStyleBackColor = true;
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancelar.Location = new System.Drawing.Point(387, 150);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(85, 24);
            this.cmdCancelar.TabIndex = 14;
            this.cmdCancelar.Text = "Cancel";
            this.cmdCancelar.UseVisualStyleBackColor = true;
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // frmNuevaSolicitudTaxi
            // 
            this.AcceptButton = this.cmdAceptar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancelar;
            this.ClientSize = new System.Drawing.Size(484, 183);
            this.Controls.Add(this.cmdCancelar);
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.comTipoTaxi);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.lblLongitud);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lblLatitud);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cmdBuscarDireccion);
            this.Controls.Add(this.txtDireccion);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtNombreCliente);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtNoTelefono);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmNuevaSolicitudTaxi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "New Taxi Request";
            this.Load += new System.EventHandler(this.frmNuevaSolicitudTaxi_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtNoTelefono;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox txtNombreCliente;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox txtDireccion;
        private System.Windows.Forms.Button cmdBuscarDireccion;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.Label lblLatitud;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.Label lblLongitud;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.ComboBox comTipoTaxi;
        public System.Windows.Forms.Button cmdAceptar;
        private System.Windows.Forms.Button cmdCancelar;
    }
}
