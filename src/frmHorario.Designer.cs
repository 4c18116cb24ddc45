/*
 * Controls of frmHorario.
 */
namespace SyraRen.NET
{
    partial class frmHorario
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
            this.comUnitID = new System.Windows.Forms.ComboBox();
            this.comNoEconomico = new System.Windows.Forms.ComboBox();
            this.chkHorarioActivo = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtHoraInicio = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.txtHoraTermino = new System.Windows.Forms.DateTimePicker();
            this.lblMensajes = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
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
            this.label1.TabIndex = 10;
            this.label1.Text = "Unit:";
            // 
            // comUnitID
            // 
            this.comUnitID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comUnitID.FormattingEnabled = true;
            this.comUnitID.Location = new System.Drawing.Point(100, 12);
            this.comUnitID.Name = "comUnitID";
            this.comUnitID.Size = new System.Drawing.Size(150, 21);
            this.comUnitID.TabIndex = 0;
            // 
            // comNoEconomico
            // 
            this.comNoEconomico.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comNoEconomico.FormattingEnabled = true;
            this.comNoEconomico.Location = new System.Drawing.Point(100, 12);
            this.comNoEconomico.Name = "comNoEconomico";
            this.comNoEconomico.Size = new System.Drawing.Size(150, 21);
            this.comNoEconomico.TabIndex = 1;
            this.comNoEconomico.Visible = false;
            this.comNoEconomico.SelectedIndexChanged += new System.EventHandler(this.comNoEconomico_SelectedIndexChanged);
            // 
            // chkHorarioActivo
            // 
            this.chkHorarioActivo.AutoSize = true;
            this.chkHorarioActivo.Location = new System.Drawing.Point(15, 44);
            this.chkHorarioActivo.Name = "chkHorarioActivo";
            this.chkHorarioActivo.Size = new System.Drawing.Size(136, 17);
            this.chkHorarioActivo.TabIndex = 2;
            this.chkHorarioActivo.Text = "Restrict driving hours";
            this.chkHorarioActivo.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 75);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "From:";
            // 
            // txtHoraInicio
            // 
            this.txtHoraInicio.CustomFormat = "HH:mm";
            this.txtHoraInicio.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtHoraInicio.Location = new System.Drawing.Point(100, 72);
            this.txtHoraInicio.Name = "txtHoraInicio";
            this.txtHoraInicio.ShowUpDown = true;
            this.txtHoraInicio.Size = new System.Drawing.Size(80, 20);
            this.txtHoraInicio.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 101);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(23, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "To:";
            // 
            // txtHoraTermino
            // 
            this.txtHoraTermino.CustomFormat = "HH:mm";
            this.txtHoraTermino.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtHoraTermino.Location = new System.Drawing.Point(100, 98);
            this.txtHoraTermino.Name = "txtHoraTermino";
            this.txtHoraTermino.ShowUpDown = true;
            this.txtHoraTermino.Size = new System.Drawing.Size(80, 20);
            this.txtHoraTermino.TabIndex = 4;
            // 
            // lblMensajes
            // 
            this.lblMensajes.Location = new System.Drawing.Point(12, 126);
            this.lblMensajes.Name = "lblMensajes";
            this.lblMensajes.Size = new System.Drawing.Size(300, 30);
            this.lblMensajes.TabIndex = 13;
            // 
            // label4
            // 
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label4.Location = new System.Drawing.Point(-5, 160);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(340, 2);
            this.label4.TabIndex = 14;
            // 
            // cmdGuardar
            // 
            this.cmdGuardar.Enabled = false;
            this.cmdGuardar.Location = new System.Drawing.Point(106, 168);
            this.cmdGuardar.Name = "cmdGuardar";
            this.cmdGuardar.Size = new System.Drawing.Size(100, 23);
            this.cmdGuardar.TabIndex = 5;
            this.cmdGuardar.Text = "Save";
            this.cmdGuardar.UseVisualStyleBackColor = true;
            this.cmdGuardar.Click += new System.EventHandler(this.cmdGuardar_Click);
            // 
            // cmdCerrar
            // 
            this.cmdCerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCerrar.Location = new System.Drawing.Point(212, 168);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(100, 23);
            this.cmdCerrar.TabIndex = 6;
            this.cmdCerrar.Text = "Close";
            this.cmdCerrar.UseVisualStyleBackColor = true;
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // frmHorario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCerrar;
            this.ClientSize = new System.Drawing.Size(324, 201);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comUnitID);
            this.Controls.Add(this.comNoEconomico);
            this.Controls.Add(this.chkHorarioActivo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtHoraInicio);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtHoraTermino);
            this.Controls.Add(this.lblMensajes);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cmdGuardar);
            this.Controls.Add(this.cmdCerrar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmHorario";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Allowed Driving Hours";
            this.Load += new System.EventHandler(this.frmHorario_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ComboBox comUnitID;
        public System.Windows.Forms.ComboBox comNoEconomico;
        private System.Windows.Forms.CheckBox chkHorarioActivo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker txtHoraInicio;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker txtHoraTermino;
        private System.Windows.Forms.Label lblMensajes;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button cmdGuardar;
        private System.Windows.Forms.Button cmdCerrar;
    }
}
