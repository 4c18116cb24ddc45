/*
 * Controls of frmConfigurarPreciosUrbanos.
 */
namespace SyraRen.NET
{
    partial class frmConfigurarPreciosUrbanos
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
            this.comUnitIDPrecioUrbano = new System.Windows.Forms.ComboBox();
            this.comNoEconomicosPrecioUrbano = new System.Windows.Forms.ComboBox();
            this.cmdBuscarPrecio = new System.Windows.Forms.Button();
            this.chkTodasUnidades = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPrecioUrbano = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtPrecioUrbanoDescuento = new System.Windows.Forms.TextBox();
            this.lblMensajes = new System.Windows.Forms.Label();
            this.cmdGuardar = new System.Windows.Forms.Button();
            this.cmdCerrar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Unit:";
            // 
            // comUnitIDPrecioUrbano
            // 
            this.comUnitIDPrecioUrbano.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comUnitIDPrecioUrbano.FormattingEnabled = true;
            this.comUnitIDPrecioUrbano.Location = new System.Drawing.Point(120, 12);
            this.comUnitIDPrecioUrbano.Name = "comUnitIDPrecioUrbano";
            this.comUnitIDPrecioUrbano.Size = new System.Drawing.Size(150, 21);
            this.comUnitIDPrecioUrbano.TabIndex = 1;
            // 
            // comNoEconomicosPrecioUrbano
            // 
            this.comNoEconomicosPrecioUrbano.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comNoEconomicosPrecioUrbano.FormattingEnabled = true;
            this.comNoEconomicosPrecioUrbano.Location = new System.Drawing.Point(120, 12);
            this.comNoEconomicosPrecioUrbano.Name = "comNoEconomicosPrecioUrbano";
            this.comNoEconomicosPrecioUrbano.Size = new System.Drawing.Size(150, 21);
            this.comNoEconomicosPrecioUrbano.TabIndex = 2;
            this.comNoEconomicosPrecioUrbano.SelectedIndexChanged += new System.EventHandler(this.comNoEconomicosPrecioUrbano_SelectedIndexChanged);
            // 
            // cmdBuscarPrecio
            // 
            this.cmdBuscarPrecio.Location = new System.Drawing.Point(276, 11);
            this.cmdBuscarPrecio.Name = "cmdBuscarPrecio";
            this.cmdBuscarPrecio.Size = new System.Drawing.Size(75, 23);
            this.cmdBuscarPrecio.TabIndex = 3;
            this.cmdBuscarPrecio.Text = "Search";
            this.cmdBuscarPrecio.UseVisualStyleBackColor = true;
            // 
            // chkTodasUnidades
            // 
            this.chkTodasUnidades.AutoSize = true;
            this.chkTodasUnidades.Location = new System.Drawing.Point(120, 39);
            this.chkTodasUnidades.Name = "chkTodasUnidades";
            this.chkTodasUnidades.Size = new System.Drawing.Size(63, 17);
            this.chkTodasUnidades.TabIndex = 4;
            this.chkTodasUnidades.Text = "All units";
            this.chkTodasUnidades.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 68);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Fare:";
            // 
            // txtPrecioUrbano
            // 
            this.txtPrecioUrbano.Location = new System.Drawing.Point(120, 65);
            this.txtPrecioUrbano.Name = "txtPrecioUrbano";
            this.txtPrecioUrbano.ReadOnly = true;
            this.txtPrecioUrbano.Size = new System.Drawing.Size(80, 20);
            this.txtPrecioUrbano.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 94);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Discount fare:";
            // 
            // txtPrecioUrbanoDescuento
            // 
            this.txtPrecioUrbanoDescuento.Location = new System.Drawing.Point(120, 91);
            this.txtPrecioUrbanoDescuento.Name = "txtPrecioUrbanoDescuento";
            this.txtPrecioUrbanoDescuento.ReadOnly = true;
            this.txtPrecioUrbanoDescuento.Size = new System.Drawing.Size(80, 20);
            this.txtPrecioUrbanoDescuento.TabIndex = 8;
            // 
            // lblMensajes
            // 
            this.lblMensajes.ForeColor = System.Drawing.Color.Blue;
            this.lblMensajes.Location = new System.Drawing.Point(12, 120);
            this.lblMensajes.Name = "lblMensajes";
            this.lblMensajes.Size = new System.Drawing.Size(339, 30);
            this.lblMensajes.TabIndex = 9;
            // 
            // cmdGuardar
            // 
            this.cmdGuardar.Enabled = false;
            this.cmdGuardar.Location = new System.Drawing.Point(195, 156);
            this.cmdGuardar.Name = "cmdGuardar";
            this.cmdGuardar.Size = new System.Drawing.Size(75, 23);
            this.cmdGuardar.TabIndex = 10;
            this.cmdGuardar.Text = "Save";
            this.cmdGuardar.UseVisualStyleBackColor = true;
            // 
            // cmdCerrar
            // 
            this.cmdCerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCerrar.Location = new System.Drawing.Point(276, 156);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(75, 23);
            this.cmdCerrar.TabIndex = 11;
            this.cmdCerrar.Text = "Close";
            this.cmdCerrar.UseVisualStyleBackColor = true;
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // frmConfigurarPreciosUrbanos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCerrar;
            this.ClientSize = new System.Drawing.Size(363, 191);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comUnitIDPrecioUrbano);
            this.Controls.Add(this.comNoEconomicosPrecioUrbano);
            this.Controls.Add(this.cmdBuscarPrecio);
            this.Controls.Add(this.chkTodasUnidades);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtPrecioUrbano);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtPrecioUrbanoDescuento);
            this.Controls.Add(this.lblMensajes);
            this.Controls.Add(this.cmdGuardar);
            this.Controls.Add(this.cmdCerrar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConfigurarPreciosUrbanos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Urban Fares";
            this.Load += new System.EventHandler(this.frmConfigurarPreciosUrbanos_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ComboBox comUnitIDPrecioUrbano;
        public System.Windows.Forms.ComboBox comNoEconomicosPrecioUrbano;
        public System.Windows.Forms.Button cmdBuscarPrecio;
        public System.Windows.Forms.CheckBox chkTodasUnidades;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox txtPrecioUrbano;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox txtPrecioUrbanoDescuento;
        public System.Windows.Forms.Label lblMensajes;
        public System.Windows.Forms.Button cmdGuardar;
        private System.Windows.Forms.Button cmdCerrar;
    }
}
