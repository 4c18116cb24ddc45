/*
 * Controls of frmProgramarHorarioGeoCerca.
 */
namespace SyraRen.NET
{
    partial class frmProgramarHorarioGeoCerca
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
            this.comNoEconomicos = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comZonas = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtHora = new System.Windows.Forms.DateTimePicker();
            this.cmdAceptar = new System.Windows.Forms.Button();
            this.cmdEliminar = new System.Windows.Forms.Button();
            this.cmdEliminarHorario = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.comUnitID2 = new System.Windows.Forms.ComboBox();
            this.comNoEconomicos2 = new System.Windows.Forms.ComboBox();
            this.cmdCopiar = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.cmdCerrar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 13);
            this.label1.TabIndex = 20;
            this.label1.Text = "Unit:";
            // 
            // comUnitID
            // 
            this.comUnitID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comUnitID.FormattingEnabled = true;
            this.comUnitID.Location = new System.Drawing.Point(120, 12);
            this.comUnitID.Name = "comUnitID";
            this.comUnitID.Size = new System.Drawing.Size(150, 21);
            this.comUnitID.TabIndex = 0;
            // 
            // comNoEconomicos
            // 
            this.comNoEconomicos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comNoEconomicos.FormattingEnabled = true;
            this.comNoEconomicos.Location = new System.Drawing.Point(120, 12);
            this.comNoEconomicos.Name = "comNoEconomicos";
            this.comNoEconomicos.Size = new System.Drawing.Size(150, 21);
            this.comNoEconomicos.TabIndex = 1;
            this.comNoEconomicos.Visible = false;
            this.comNoEconomicos.SelectedIndexChanged += new System.EventHandler(this.comNoEconomicos_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 13);
            this.label2.TabIndex = 21;
            this.label2.Text = "Geo-Fence:";
            // 
            // comZonas
            // 
            this.comZonas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comZonas.FormattingEnabled = true;
            this.comZonas.Location = new System.Drawing.Point(120, 39);
            this.comZonas.Name = "comZonas";
            this.comZonas.Size = new System.Drawing.Size(262, 21);
            this.comZonas.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 69);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(82, 13);
            this.label3.TabIndex = 22;
            this.label3.Text = "Departure time:";
            // 
            // txtHora
            // 
            this.txtHora.CustomFormat = "HH:mm";
            this.txtHora.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtHora.Location = new System.Drawing.Point(120, 66);
            this.txtHora.Name = "txtHora";
            this.txtHora.ShowUpDown = true;
            this.txtHora.Size = new System.Drawing.Size(80, 20);
            this.txtHora.TabIndex = 3;
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Location = new System.Drawing.Point(12, 96);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(120, 23);
            this.cmdAceptar.TabIndex = 4;
            this.cmdAceptar.Text = "Add Time";
            this.cmdAceptar.UseVisualStyleBackColor = true;
            // 
            // cmdEliminar
            // 
            this.cmdEliminar.Location = new System.Drawing.Point(137, 96);
            this.cmdEliminar.Name = "cmdEliminar";
            this.cmdEliminar.Size = new System.Drawing.Size(120, 23);
            this.cmdEliminar.TabIndex = 5;
            this.cmdEliminar.Text = "Delete Time";
            this.cmdEliminar.UseVisualStyleBackColor = true;
            // 
            // cmdEliminarHorario
            // 
            this.cmdEliminarHorario.Location = new System.Drawing.Point(262, 96);
            this.cmdEliminarHorario.Name = "cmdEliminarHorario";
            this.cmdEliminarHorario.Size = new System.Drawing.Size(120, 23);
            this.cmdEliminarHorario.TabIndex = 6;
            this.cmdEliminarHorario.Text = "Delete Schedule";
            this.cmdEliminarHorario.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Location = new System.Drawing.Point(-5, 130);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(410, 2);
            this.label5.TabIndex = 23;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 145);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(99, 13);
            this.label4.TabIndex = 24;
            this.label4.Text = "Copy schedule to:";
            // 
            // comUnitID2
            // 
            this.comUnitID2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comUnitID2.FormattingEnabled = true;
            this.comUnitID2.Location = new System.Drawing.Point(120, 142);
            this.comUnitID2.Name = "comUnitID2";
            this.comUnitID2.Size = new System.Drawing.Size(150, 21);
            this.comUnitID2.TabIndex = 7;
            // 
            // comNoEconomicos2
            // 
            this.comNoEconomicos2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comNoEconomicos2.FormattingEnabled = true;
            this.comNoEconomicos2.Location = new System.Drawing.Point(120, 142);
            this.comNoEconomicos2.Name = "comNoEconomicos2";
            this.comNoEconomicos2.Size = new System.Drawing.Size(150, 21);
            this.comNoEconomicos2.TabIndex = 8;
            this.comNoEconomicos2.Visible = false;
            this.comNoEconomicos2.SelectedIndexChanged += new System.EventHandler(this.comNoEconomicos2_SelectedIndexChanged);
            // 
            // cmdCopiar
            // 
            this.cmdCopiar.Location = new System.Drawing.Point(277, 141);
            this.cmdCopiar.Name = "cmdCopiar";
            this.cmdCopiar.Size = new System.Drawing.Size(105, 23);
            this.cmdCopiar.TabIndex = 9;
            this.cmdCopiar.Text = "Copy";
            this.cmdCopiar.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label6.Location = new System.Drawing.Point(-5, 175);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(410, 2);
            this.label6.TabIndex = 25;
            // 
            // cmdCerrar
            // 
            this.cmdCerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCerrar.Location = new System.Drawing.Point(282, 183);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(100, 23);
            this.cmdCerrar.TabIndex = 10;
            this.cmdCerrar.Text = "Close";
            this.cmdCerrar.UseVisualStyleBackColor = true;
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // frmProgramarHorarioGeoCerca
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCerrar;
            this.ClientSize = new System.Drawing.Size(394, 216);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comUnitID);
            this.Controls.Add(this.comNoEconomicos);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comZonas);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtHora);
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.cmdEliminar);
            this.Controls.Add(this.cmdEliminarHorario);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.comUnitID2);
            this.Controls.Add(this.comNoEconomicos2);
            this.Controls.Add(this.cmdCopiar);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cmdCerrar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmProgramarHorarioGeoCerca";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Geo-Fence Schedule";
            this.Load += new System.EventHandler(this.frmProgramarHorarioGeoCerca_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ComboBox comUnitID;
        public System.Windows.Forms.ComboBox comNoEconomicos;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.ComboBox comZonas;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.DateTimePicker txtHora;
        public System.Windows.Forms.Button cmdAceptar;
        public System.Windows.Forms.Button cmdEliminar;
        public System.Windows.Forms.Button cmdEliminarHorario;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.ComboBox comUnitID2;
        public System.Windows.Forms.ComboBox comNoEconomicos2;
        public System.Windows.Forms.Button cmdCopiar;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button cmdCerrar;
    }
}
