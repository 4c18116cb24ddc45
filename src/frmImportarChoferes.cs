/*
 * Shows a form holding one multiline text box. The Load handler is empty, and no code here reads
 * or fills the box.
 */
using System;
using System.Windows.Forms;

namespace SyraRen.NET
{
    public class frmImportarChoferes : Form
    {
        private System.ComponentModel.IContainer components;

        private TextBox txtChoferes;

        public frmImportarChoferes()
        {
            InitializeComponent();
        }

        private void frmImportarChoferes_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Disposes the designer container, if one was created, before the base form releases its
        /// controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.txtChoferes = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // txtChoferes
            // 
            this.txtChoferes.Location = new System.Drawing.Point(12, 46);
            this.txtChoferes.Multiline = true;
            this.txtChoferes.Name = "txtChoferes";
            this.txtChoferes.Size = new System.Drawing.Size(660, 214);
            this.txtChoferes.TabIndex = 0;
            // 
            // frmImportarChoferes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 311);
            this.Controls.Add(this.txtChoferes);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "frmImportarChoferes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Importar Choferes";
            this.Load += new System.EventHandler(this.frmImportarChoferes_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
