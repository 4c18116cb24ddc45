/*
 * Controls of frmEditarViaje.
 */
namespace SyraRen.NET
{
    partial class frmEditarViaje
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
            this.lblEvento = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblUnidad = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblOrigen = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblDestino = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.comNuevoDestino = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtDescripcionViaje = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtNoRemolque = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtNoRemolque2 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtNoRemision = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtKmFacturados = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtNoViaje = new System.Windows.Forms.TextBox();
            this.lblUnitID = new System.Windows.Forms.Label();
            this.lblTripID = new System.Windows.Forms.Label();
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.txtKmFacturados)).BeginInit();
            this.SuspendLayout();
            // 
            // lblEvento
            // 
            this.lblEvento.AutoSize = true;
            this.lblEvento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblEvento.ForeColor = System.Drawing.Color.Blue;
            this.lblEvento.Location = new System.Drawing.Point(12, 9);
            this.lblEvento.Name = "lblEvento";
            this.lblEvento.Size = new System.Drawing.Size(0, 13);
            this.lblEvento.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Unit:";
            // 
            // lblUnidad
            // 
            this.lblUnidad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblUnidad.Location = new System.Drawing.Point(114, 34);
            this.lblUnidad.Name = "lblUnidad";
            this.lblUnidad.Size = new System.Drawing.Size(358, 20);
            this.lblUnidad.TabIndex = 2;
            this.lblUnidad.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Start:";
            // 
            // lblOrigen
            // 
            this.lblOrigen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblOrigen.Location = new System.Drawing.Point(114, 60);
            this.lblOrigen.Name = "lblOrigen";
            this.lblOrigen.Size = new System.Drawing.Size(358, 20);
            this.lblOrigen.TabIndex = 4;
            this.lblOrigen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 89);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Target:";
            // 
            // lblDestino
            // 
            this.lblDestino.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDestino.Location = new System.Drawing.Point(114, 86);
            this.lblDestino.Name = "lblDestino";
            this.lblDestino.Size = new System.Drawing.Size(358, 20);
            this.lblDestino.TabIndex = 6;
            this.lblDestino.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 115);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(66, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "New Target:";
            // 
            // comNuevoDestino
            // 
            this.comNuevoDestino.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comNuevoDestino.FormattingEnabled = true;
            this.comNuevoDestino.Location = new System.Drawing.Point(114, 112);
            this.comNuevoDestino.Name = "comNuevoDestino";
            this.comNuevoDestino.Size = new System.Drawing.Size(358, 21);
            this.comNuevoDestino.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 141);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Description:";
            // 
            // txtDescripcionViaje
            // 
            this.txtDescripcionViaje.Location = new System.Drawing.Point(114, 138);
            this.txtDescripcionViaje.MaxLength = 50;
            this.txtDescripcionViaje.Name = "txtDescripcionViaje";
            this.txtDescripcionViaje.Size = new System.Drawing.Size(358, 20);
            this.txtDescripcionViaje.TabIndex = 10;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 167);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(84, 13);
            this.label6.TabIndex = 11;
            this.label6.Text = "Trailer No. 1:";
            // 
            // txtNoRemolque
            // 
            this.txtNoRemolque.Location = new System.Drawing.Point(114, 164);
            this.txtNoRemolque.Name = "txtNoRemolque";
            this.txtNoRemolque.Size = new System.Drawing.Size(358, 20);
            this.txtNoRemolque.TabIndex = 12;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 193);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(84, 13);
            this.label7.TabIndex = 13;
            this.label7.Text = "Trailer No. 2:";
            // 
            // txtNoRemolque2
            // 
            this.txtNoRemolque2.Location = new System.Drawing.Point(114, 190);
            this.txtNoRemolque2.Name = "txtNoRemolque2";
            this.txtNoRemolque2.Size = new System.Drawing.Size(358, 20);
            this.txtNoRemolque2.TabIndex = 14;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 219);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(60, 13);
            this.label8.TabIndex = 15;
            this.label8.Text = "Remission:";
            // 
            // txtNoRemision
            // 
            this.txtNoRemision.Location = new System.Drawing.Point(114, 216);
            this.txtNoRemision.Name = "txtNoRemision";
            this.txtNoRemision.Size = new System.Drawing.Size(358, 20);
            this.txtNoRemision.TabIndex = 16;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 245);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(66, 13);
            this.label9.TabIndex = 17;
            this.label9.Text = "Billed Kms:";
            // 
            // txtKmFacturados
            // 
            this.txtKmFacturados.Location = new System.Drawing.Point(114, 242);
            this.txtKmFacturados.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.txtKmFacturados.Name = "txtKmFacturados";
            this.txtKmFacturados.Size = new System.Drawing.Size(80, 20);
            this.txtKmFacturados.TabIndex = 18;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 271);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(42, 13);
            this.label10.TabIndex = 19;
            this.label10.Text = "E-Mail:";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(114, 268);
            this.txtEmail.MaxLength = 700;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(358, 20);
            this.txtEmail.TabIndex = 20;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 297);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(54, 13);
            this.label11.TabIndex = 21;
            this.label11.Text = "Trip No.:";
            // 
            // txtNoViaje
            // 
            this.txtNoViaje.Location = new System.Drawing.Point(114, 294);
            this.txtNoViaje.Name = "txtNoViaje";
            this.txtNoViaje.Size = new System.Drawing.Size(358, 20);
            this.txtNoViaje.TabIndex = 22;
            // 
            // lblUnitID
            // 
            this.lblUnitID.Location = new System.Drawing.Point(12, 323);
            this.lblUnitID.Name = "lblUnitID";
            this.lblUnitID.Size = new System.Drawing.Size(80, 20);
            this.lblUnitID.TabIndex = 23;
            this.lblUnitID.Visible = false;
            // 
            // lblTripID
            // 
            this.lblTripID.Location = new System.Drawing.Point(12, 323);
            this.lblTripID.Name = "lblTripID";
            this.lblTripID.Size = new System.Drawing.Size(80, 20);
            this.lblTripID.TabIndex = 24;
            this.lblTripID.Visible = false;
            // 
            // cmdOK
            // 
            this.cmdOK.Location = new System.Drawing.Point(296, 320);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(85, 24);
            this.cmdOK.TabIndex = 25;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(387, 320);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(85, 24);
            this.cmdCancel.TabIndex = 26;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // frmEditarViaje
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(484, 353);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.lblTripID);
            this.Controls.Add(this.lblUnitID);
            this.Controls.Add(this.txtNoViaje);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtKmFacturados);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtNoRemision);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtNoRemolque2);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtNoRemolque);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtDescripcionViaje);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.comNuevoDestino);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblDestino);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblOrigen);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblUnidad);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblEvento);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmEditarViaje";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmEditarViaje_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtKmFacturados)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public System.Windows.Forms.Label lblEvento;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label lblUnidad;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label lblOrigen;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.Label lblDestino;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.ComboBox comNuevoDestino;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox txtDescripcionViaje;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.TextBox txtNoRemolque;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox txtNoRemolque2;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.TextBox txtNoRemision;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.NumericUpDown txtKmFacturados;
        private System.Windows.Forms.Label label10;
        public System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label label11;
        public System.Windows.Forms.TextBox txtNoViaje;
        public System.Windows.Forms.Label lblUnitID;
        public System.Windows.Forms.Label lblTripID;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Button cmdCancel;
    }
}
