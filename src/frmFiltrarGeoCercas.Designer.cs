/*
 * Controls of frmFiltrarGeoCercas (none besides the form itself).
 */
namespace SyraRen.NET
{
    partial class frmFiltrarGeoCercas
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
            this.SuspendLayout();
            // 
            // frmFiltrarGeoCercas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 261);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmFiltrarGeoCercas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Geo-Fences";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmFiltrarGeoCercas_Load);
            this.ResumeLayout(false);

        }
    }
}
