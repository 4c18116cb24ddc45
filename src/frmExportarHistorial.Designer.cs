/*
 * Controls of frmExportarHistorial.
 */
namespace SyraRen.NET
{
    partial class frmExportarHistorial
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
            this.optBasico = new System.Windows.Forms.RadioButton();
            this.optDetallado = new System.Windows.Forms.RadioButton();
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // optBasico
            // 
            this.optBasico.AutoSize = true;
            this.optBasico.Checked = true;
            this.optBasico.Location = new System.Drawing.Point(15, 15);
            this.optBasico.Name = "optBasico";
            this.optBasico.Size = new System.Drawing.Size(84, 17);
            this.optBasico.TabIndex = 0;
            this.optBasico.TabStop = true;
            this.optBasico.Text = "Basic report";
            this.optBasico.UseVisualStyleBackColor = true;
            // 
            // optDetallado
            // 
            this.optDetallado.AutoSize = true;
            this.optDetallado.Location = new System.Drawing.Point(15, 40);
            this.optDetallado.Name = "optDetallado";
            this.optDetallado.Size = new System.Drawing.Size(200, 17);
            this.optDetallado.TabIndex = 1;
            this.optDetallado.Text = "Detailed report (with locations)";
            this.optDetallado.UseVisualStyleBackColor = true;
            // 
            // cmdOK
            // 
            this.cmdOK.Location = new System.Drawing.Point(106, 72);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(75, 23);
            this.cmdOK.TabIndex = 2;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(187, 72);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 23);
            this.cmdCancel.TabIndex = 3;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // frmExportarHistorial
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(274, 107);
            this.Controls.Add(this.optBasico);
            this.Controls.Add(this.optDetallado);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmExportarHistorial";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Export History";
            this.Load += new System.EventHandler(this.frmExportarHistorial_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.RadioButton optBasico;
        private System.Windows.Forms.RadioButton optDetallado;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Button cmdCancel;
    }
}
