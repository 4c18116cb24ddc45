namespace SyraRen.NET
{
    partial class frmTourUnidades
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
            this.cmdCerrar = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.lblTourStatus = new System.Windows.Forms.Label();
            this.lblTour = new System.Windows.Forms.Label();
            this.trackBarTourSpeed = new System.Windows.Forms.TrackBar();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.cmdPlayTour = new System.Windows.Forms.Button();
            this.cmdStopTour = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarTourSpeed)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdCerrar
            // 
            this.cmdCerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCerrar.Location = new System.Drawing.Point(236, 80);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(90, 23);
            this.cmdCerrar.TabIndex = 269;
            this.cmdCerrar.Text = "Close";
            this.cmdCerrar.UseVisualStyleBackColor = true;
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Location = new System.Drawing.Point(-11, 72);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(338, 2);
            this.label1.TabIndex = 268;
            // 
            // lblTourStatus
            // 
            this.lblTourStatus.ForeColor = System.Drawing.Color.Red;
            this.lblTourStatus.Location = new System.Drawing.Point(237, 48);
            this.lblTourStatus.Name = "lblTourStatus";
            this.lblTourStatus.Size = new System.Drawing.Size(61, 13);
            this.lblTourStatus.TabIndex = 262;
            this.lblTourStatus.Text = "Stopped";
            this.lblTourStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTour
            // 
            this.lblTour.AutoSize = true;
            this.lblTour.BackColor = System.Drawing.Color.Transparent;
            this.lblTour.ForeColor = System.Drawing.Color.Blue;
            this.lblTour.Location = new System.Drawing.Point(1, 4);
            this.lblTour.Name = "lblTour";
            this.lblTour.Size = new System.Drawing.Size(29, 13);
            this.lblTour.TabIndex = 267;
            this.lblTour.Text = "Tour";
            // 
            // trackBarTourSpeed
            // 
            this.trackBarTourSpeed.AutoSize = false;
            this.trackBarTourSpeed.Location = new System.Drawing.Point(4, 20);
            this.trackBarTourSpeed.Maximum = 15000;
            this.trackBarTourSpeed.Minimum = 2000;
            this.trackBarTourSpeed.Name = "trackBarTourSpeed";
            this.trackBarTourSpeed.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.trackBarTourSpeed.Size = new System.Drawing.Size(200, 25);
            this.trackBarTourSpeed.TabIndex = 261;
            this.trackBarTourSpeed.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarTourSpeed.Value = 10000;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(11, 48);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(185, 13);
            this.label11.TabIndex = 266;
            this.label11.Text = "-                       Speed                       +";
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label10.Location = new System.Drawing.Point(14, 11);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(320, 2);
            this.label10.TabIndex = 265;
            // 
            // cmdPlayTour
            // 
            this.cmdPlayTour.ImageKey = "(none)";
            this.cmdPlayTour.Location = new System.Drawing.Point(271, 20);
            this.cmdPlayTour.Name = "cmdPlayTour";
            this.cmdPlayTour.Size = new System.Drawing.Size(55, 23);
            this.cmdPlayTour.TabIndex = 271;
            this.cmdPlayTour.Text = "Start";
            this.cmdPlayTour.UseVisualStyleBackColor = true;
            // 
            // cmdStopTour
            // 
            this.cmdStopTour.ImageKey = "(none)";
            this.cmdStopTour.Location = new System.Drawing.Point(210, 20);
            this.cmdStopTour.Name = "cmdStopTour";
            this.cmdStopTour.Size = new System.Drawing.Size(55, 23);
            this.cmdStopTour.TabIndex = 270;
            this.cmdStopTour.Text = "Stop";
            this.cmdStopTour.UseVisualStyleBackColor = true;
            // 
            // frmTourUnidades
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCerrar;
            this.ClientSize = new System.Drawing.Size(332, 109);
            this.Controls.Add(this.cmdPlayTour);
            this.Controls.Add(this.cmdStopTour);
            this.Controls.Add(this.cmdCerrar);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblTourStatus);
            this.Controls.Add(this.lblTour);
            this.Controls.Add(this.trackBarTourSpeed);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmTourUnidades";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Tour";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmTourUnidades_Load);
            ((System.ComponentModel.ISupportInitialize)(this.trackBarTourSpeed)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button cmdCerrar;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label lblTourStatus;
        public System.Windows.Forms.Label lblTour;
        public System.Windows.Forms.TrackBar trackBarTourSpeed;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        public System.Windows.Forms.Button cmdPlayTour;
        public System.Windows.Forms.Button cmdStopTour;
    }
}
