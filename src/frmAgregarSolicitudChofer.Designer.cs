/*
 * Controls of frmAgregarSolicitudChofer.
 */
namespace SyraRen.NET
{
    partial class frmAgregarSolicitudChofer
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
            this.txtIdChofer = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtNombreChofer = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtEmailChofer = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtFechaSolicitada = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.txtHoraSolicitada = new System.Windows.Forms.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.txtMensaje = new System.Windows.Forms.TextBox();
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Driver ID:";
            // 
            // txtIdChofer
            // 
            this.txtIdChofer.Location = new System.Drawing.Point(114, 12);
            this.txtIdChofer.Name = "txtIdChofer";
            this.txtIdChofer.ReadOnly = true;
            this.txtIdChofer.Size = new System.Drawing.Size(100, 20);
            this.txtIdChofer.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Name:";
            // 
            // txtNombreChofer
            // 
            this.txtNombreChofer.Location = new System.Drawing.Point(114, 38);
            this.txtNombreChofer.Name = "txtNombreChofer";
            this.txtNombreChofer.Size = new System.Drawing.Size(358, 20);
            this.txtNombreChofer.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "E-Mail:";
            // 
            // txtEmailChofer
            // 
            this.txtEmailChofer.Location = new System.Drawing.Point(114, 64);
            this.txtEmailChofer.Name = "txtEmailChofer";
            this.txtEmailChofer.Size = new System.Drawing.Size(358, 20);
            this.txtEmailChofer.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 93);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Date:";
            // 
            // txtFechaSolicitada
            // 
            this.txtFechaSolicitada.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtFechaSolicitada.Location = new System.Drawing.Point(114, 90);
            this.txtFechaSolicitada.Name = "txtFechaSolicitada";
            this.txtFechaSolicitada.Size = new System.Drawing.Size(100, 20);
            this.txtFechaSolicitada.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(230, 93);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(30, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Time:";
            // 
            // txtHoraSolicitada
            // 
            this.txtHoraSolicitada.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.txtHoraSolicitada.Location = new System.Drawing.Point(300, 90);
            this.txtHoraSolicitada.Name = "txtHoraSolicitada";
            this.txtHoraSolicitada.ShowUpDown = true;
            this.txtHoraSolicitada.Size = new System.Drawing.Size(100, 20);
            this.txtHoraSolicitada.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 119);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "Message:";
            // 
            // txtMensaje
            // 
            this.txtMensaje.Location = new System.Drawing.Point(114, 116);
            this.txtMensaje.MaxLength = 200;
            this.txtMensaje.Multiline = true;
            this.txtMensaje.Name = "txtMensaje";
            this.txtMensaje.Size = new System.Drawing.Size(358, 48);
            this.txtMensaje.TabIndex = 11;
            // 
            // cmdOK
            // 
            this.cmdOK.Location = new System.Drawing.Point(296, 174);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(85, 24);
            this.cmdOK.TabIndex = 12;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(387, 174);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(85, 24);
            this.cmdCancel.TabIndex = 13;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // frmAgregarSolicitudChofer
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(484, 207);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.txtMensaje);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtHoraSolicitada);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtFechaSolicitada);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtEmailChofer);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtNombreChofer);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtIdChofer);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmAgregarSolicitudChofer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Driver Request";
            this.Load += new System.EventHandler(this.frmAgregarSolicitudChofer_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtIdChofer;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox txtNombreChofer;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox txtEmailChofer;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker txtFechaSolicitada;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker txtHoraSolicitada;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtMensaje;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Button cmdCancel;
    }
}
