/*
 * Controls of frmAsignarRuta.
 */
namespace SyraRen.NET
{
    partial class frmAsignarRuta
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
            this.dgGridViewUnidades = new System.Windows.Forms.DataGridView();
            this.UnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NoEconomico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.comRutas = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtFecha = new System.Windows.Forms.DateTimePicker();
            this.chkEspecificarDia = new System.Windows.Forms.CheckBox();
            this.comDia = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtHoraInicio = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.txtHoraTermino = new System.Windows.Forms.DateTimePicker();
            this.cmdCargarRutas = new System.Windows.Forms.Button();
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdEliminar = new System.Windows.Forms.Button();
            this.dgGridViewRutas = new System.Windows.Forms.DataGridView();
            this.Fecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HoraInicio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HoraTermino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ruta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmdCerrar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewUnidades)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewRutas)).BeginInit();
            this.SuspendLayout();
            // 
            // dgGridViewUnidades
            // 
            this.dgGridViewUnidades.AllowUserToAddRows = false;
            this.dgGridViewUnidades.AllowUserToDeleteRows = false;
            this.dgGridViewUnidades.AllowUserToResizeRows = false;
            this.dgGridViewUnidades.BackgroundColor = System.Drawing.Color.White;
            this.dgGridViewUnidades.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgGridViewUnidades.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.UnitID,
            this.NoEconomico});
            this.dgGridViewUnidades.Location = new System.Drawing.Point(12, 12);
            this.dgGridViewUnidades.MultiSelect = false;
            this.dgGridViewUnidades.Name = "dgGridViewUnidades";
            this.dgGridViewUnidades.ReadOnly = true;
            this.dgGridViewUnidades.RowHeadersVisible = false;
            this.dgGridViewUnidades.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgGridViewUnidades.Size = new System.Drawing.Size(220, 330);
            this.dgGridViewUnidades.TabIndex = 0;
            // 
            // UnitID
            // 
            this.UnitID.HeaderText = "Unit";
            this.UnitID.Name = "UnitID";
            this.UnitID.Width = 70;
            // 
            // NoEconomico
            // 
            this.NoEconomico.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NoEconomico.HeaderText = "Economic No.";
            this.NoEconomico.Name = "NoEconomico";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(244, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Route:";
            // 
            // comRutas
            // 
            this.comRutas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comRutas.FormattingEnabled = true;
            this.comRutas.Location = new System.Drawing.Point(334, 12);
            this.comRutas.Name = "comRutas";
            this.comRutas.Size = new System.Drawing.Size(250, 21);
            this.comRutas.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(244, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Date:";
            // 
            // txtFecha
            // 
            this.txtFecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtFecha.Location = new System.Drawing.Point(334, 38);
            this.txtFecha.Name = "txtFecha";
            this.txtFecha.Size = new System.Drawing.Size(100, 20);
            this.txtFecha.TabIndex = 4;
            // 
            // chkEspecificarDia
            // 
            this.chkEspecificarDia.AutoSize = true;
            this.chkEspecificarDia.Location = new System.Drawing.Point(244, 64);
            this.chkEspecificarDia.Name = "chkEspecificarDia";
            this.chkEspecificarDia.Size = new System.Drawing.Size(158, 17);
            this.chkEspecificarDia.TabIndex = 5;
            this.chkEspecificarDia.Text = "Specify day of the week";
            this.chkEspecificarDia.UseVisualStyleBackColor = true;
            this.chkEspecificarDia.CheckedChanged += new System.EventHandler(this.chkEspecificarDia_CheckedChanged);
            // 
            // comDia
            // 
            this.comDia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comDia.FormattingEnabled = true;
            this.comDia.Location = new System.Drawing.Point(404, 62);
            this.comDia.Name = "comDia";
            this.comDia.Size = new System.Drawing.Size(180, 21);
            this.comDia.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(244, 93);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Start Time:";
            // 
            // txtHoraInicio
            // 
            this.txtHoraInicio.CustomFormat = "HH:mm";
            this.txtHoraInicio.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtHoraInicio.Location = new System.Drawing.Point(334, 90);
            this.txtHoraInicio.Name = "txtHoraInicio";
            this.txtHoraInicio.ShowUpDown = true;
            this.txtHoraInicio.Size = new System.Drawing.Size(100, 20);
            this.txtHoraInicio.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(244, 119);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(54, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "End Time:";
            // 
            // txtHoraTermino
            // 
            this.txtHoraTermino.CustomFormat = "HH:mm";
            this.txtHoraTermino.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtHoraTermino.Location = new System.Drawing.Point(334, 116);
            this.txtHoraTermino.Name = "txtHoraTermino";
            this.txtHoraTermino.ShowUpDown = true;
            this.txtHoraTermino.Size = new System.Drawing.Size(100, 20);
            this.txtHoraTermino.TabIndex = 10;
            // 
            // cmdCargarRutas
            // 
            this.cmdCargarRutas.Location = new System.Drawing.Point(244, 146);
            this.cmdCargarRutas.Name = "cmdCargarRutas";
            this.cmdCargarRutas.Size = new System.Drawing.Size(110, 24);
            this.cmdCargarRutas.TabIndex = 11;
            this.cmdCargarRutas.Text = "Load Routes";
            this.cmdCargarRutas.UseVisualStyleBackColor = true;
            // 
            // cmdOK
            // 
            this.cmdOK.Location = new System.Drawing.Point(360, 146);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(85, 24);
            this.cmdOK.TabIndex = 12;
            this.cmdOK.Text = "Assign";
            this.cmdOK.UseVisualStyleBackColor = true;
            // 
            // cmdEliminar
            // 
            this.cmdEliminar.Location = new System.Drawing.Point(451, 146);
            this.cmdEliminar.Name = "cmdEliminar";
            this.cmdEliminar.Size = new System.Drawing.Size(85, 24);
            this.cmdEliminar.TabIndex = 13;
            this.cmdEliminar.Text = "Delete";
            this.cmdEliminar.UseVisualStyleBackColor = true;
            // 
            // dgGridViewRutas
            // 
            this.dgGridViewRutas.AllowUserToAddRows = false;
            this.dgGridViewRutas.AllowUserToDeleteRows = false;
            this.dgGridViewRutas.AllowUserToResizeRows = false;
            this.dgGridViewRutas.BackgroundColor = System.Drawing.Color.White;
            this.dgGridViewRutas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgGridViewRutas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Fecha,
            this.HoraInicio,
            this.HoraTermino,
            this.Ruta});
            this.dgGridViewRutas.Location = new System.Drawing.Point(244, 178);
            this.dgGridViewRutas.MultiSelect = false;
            this.dgGridViewRutas.Name = "dgGridViewRutas";
            this.dgGridViewRutas.ReadOnly = true;
            this.dgGridViewRutas.RowHeadersVisible = false;
            this.dgGridViewRutas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgGridViewRutas.Size = new System.Drawing.Size(340, 164);
            this.dgGridViewRutas.TabIndex = 14;
            // 
            // Fecha
            // 
            this.Fecha.HeaderText = "Date / Day";
            this.Fecha.Name = "Fecha";
            this.Fecha.Width = 90;
            // 
            // HoraInicio
            // 
            this.HoraInicio.HeaderText = "Start";
            this.HoraInicio.Name = "HoraInicio";
            this.HoraInicio.Width = 60;
            // 
            // HoraTermino
            // 
            this.HoraTermino.HeaderText = "End";
            this.HoraTermino.Name = "HoraTermino";
            this.HoraTermino.Width = 60;
            // 
            // Ruta
            // 
            this.Ruta.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Ruta.HeaderText = "Route";
            this.Ruta.Name = "Ruta";
            // 
            // cmdCerrar
            // 
            this.cmdCerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCerrar.Location = new System.Drawing.Point(499, 352);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(85, 24);
            this.cmdCerrar.TabIndex = 15;
            this.cmdCerrar.Text = "Close";
            this.cmdCerrar.UseVisualStyleBackColor = true;
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // frmAsignarRuta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCerrar;
            this.ClientSize = new System.Drawing.Size(596, 385);
            this.Controls.Add(this.cmdCerrar);
            this.Controls.Add(this.dgGridViewRutas);
            this.Controls.Add(this.cmdEliminar);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.cmdCargarRutas);
            this.Controls.Add(this.txtHoraTermino);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtHoraInicio);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.comDia);
            this.Controls.Add(this.chkEspecificarDia);
            this.Controls.Add(this.txtFecha);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comRutas);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dgGridViewUnidades);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmAsignarRuta";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Assign Allowed Routes";
            this.Load += new System.EventHandler(this.frmAsignarRuta_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewUnidades)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewRutas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public System.Windows.Forms.DataGridView dgGridViewUnidades;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn NoEconomico;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ComboBox comRutas;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.DateTimePicker txtFecha;
        public System.Windows.Forms.CheckBox chkEspecificarDia;
        public System.Windows.Forms.ComboBox comDia;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.DateTimePicker txtHoraInicio;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.DateTimePicker txtHoraTermino;
        public System.Windows.Forms.Button cmdCargarRutas;
        public System.Windows.Forms.Button cmdOK;
        public System.Windows.Forms.Button cmdEliminar;
        public System.Windows.Forms.DataGridView dgGridViewRutas;
        private System.Windows.Forms.DataGridViewTextBoxColumn Fecha;
        private System.Windows.Forms.DataGridViewTextBoxColumn HoraInicio;
        private System.Windows.Forms.DataGridViewTextBoxColumn HoraTermino;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ruta;
        private System.Windows.Forms.Button cmdCerrar;
    }
}
