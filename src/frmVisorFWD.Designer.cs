namespace SyraRen.NET
{
    partial class frmVisorFWD
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVisorFWD));
            this.cmdAceptar = new System.Windows.Forms.Button();
            this.picProgreso = new System.Windows.Forms.PictureBox();
            this.cmdAltaDefinicion = new System.Windows.Forms.Button();
            this.webViewControl = new Microsoft.Web.WebView2.WinForms.WebView2();
            ((System.ComponentModel.ISupportInitialize)(this.picProgreso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.webViewControl)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cmdAceptar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdAceptar.Location = new System.Drawing.Point(215, 327);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(75, 23);
            this.cmdAceptar.TabIndex = 0;
            this.cmdAceptar.Text = "OK";
            this.cmdAceptar.UseVisualStyleBackColor = true;
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            // 
            // picProgreso
            // 
            this.picProgreso.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.picProgreso.Image = ((System.Drawing.Image)(resources.GetObject("picProgreso.Image")));
            this.picProgreso.Location = new System.Drawing.Point(236, 139);
            this.picProgreso.Name = "picProgreso";
            this.picProgreso.Size = new System.Drawing.Size(32, 32);
            this.picProgreso.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picProgreso.TabIndex = 224;
            this.picProgreso.TabStop = false;
            // 
            // cmdAltaDefinicion
            // 
            this.cmdAltaDefinicion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdAltaDefinicion.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdAltaDefinicion.Location = new System.Drawing.Point(12, 327);
            this.cmdAltaDefinicion.Name = "cmdAltaDefinicion";
            this.cmdAltaDefinicion.Size = new System.Drawing.Size(127, 23);
            this.cmdAltaDefinicion.TabIndex = 225;
            this.cmdAltaDefinicion.Text = "Full Screen HD";
            this.cmdAltaDefinicion.UseVisualStyleBackColor = true;
            this.cmdAltaDefinicion.Click += new System.EventHandler(this.cmdAltaDefinicion_Click);
            // 
            // webViewControl
            // 
            this.webViewControl.AllowExternalDrop = true;
            this.webViewControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.webViewControl.BackColor = System.Drawing.Color.White;
            this.webViewControl.CreationProperties = null;
            this.webViewControl.DefaultBackgroundColor = System.Drawing.Color.White;
            this.webViewControl.Location = new System.Drawing.Point(0, 0);
            this.webViewControl.Name = "webViewControl";
            this.webViewControl.Size = new System.Drawing.Size(504, 323);
            this.webViewControl.TabIndex = 295;
            this.webViewControl.ZoomFactor = 1D;
            // 
            // frmVisorFWD
            // 
            this.AcceptButton = this.cmdAceptar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdAceptar;
            this.ClientSize = new System.Drawing.Size(504, 362);
            this.Controls.Add(this.webViewControl);
            this.Controls.Add(this.cmdAltaDefinicion);
            this.Controls.Add(this.picProgreso);
            this.Controls.Add(this.cmdAceptar);
            this.Name = "frmVisorFWD";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Mensajes";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmVisorFWD_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picProgreso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.webViewControl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button cmdAceptar;
        public System.Windows.Forms.PictureBox picProgreso;
        private System.Windows.Forms.Button cmdAltaDefinicion;
        public Microsoft.Web.WebView2.WinForms.WebView2 webViewControl;
    }
}
