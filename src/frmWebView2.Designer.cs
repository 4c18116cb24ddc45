/*
 * Controls of frmWebView2.
 */
namespace SyraRen.NET
{
    partial class frmWebView2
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
            this.webViewControl = new Microsoft.Web.WebView2.WinForms.WebView2();
            ((System.ComponentModel.ISupportInitialize)(this.webViewControl)).BeginInit();
            this.SuspendLayout();
            // 
            // webViewControl
            // 
            this.webViewControl.AllowExternalDrop = true;
            this.webViewControl.BackColor = System.Drawing.Color.White;
            this.webViewControl.CreationProperties = null;
            this.webViewControl.DefaultBackgroundColor = System.Drawing.Color.White;
            this.webViewControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webViewControl.Location = new System.Drawing.Point(0, 0);
            this.webViewControl.Name = "webViewControl";
            this.webViewControl.Size = new System.Drawing.Size(984, 561);
            this.webViewControl.TabIndex = 0;
            this.webViewControl.ZoomFactor = 1D;
            // 
            // frmWebView2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.webViewControl);
            this.Name = "frmWebView2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Reports";
            this.Load += new System.EventHandler(this.frmWebView2_Load);
            ((System.ComponentModel.ISupportInitialize)(this.webViewControl)).EndInit();
            this.ResumeLayout(false);
        }

        private Microsoft.Web.WebView2.WinForms.WebView2 webViewControl;
    }
}
