namespace SyraRen.NET
{
    partial class frmAddGeoFenceAlarm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdOK = new System.Windows.Forms.Button();
            this.comVehicle = new System.Windows.Forms.ComboBox();
            this.comEvento = new System.Windows.Forms.ComboBox();
            this.comZonas = new System.Windows.Forms.ComboBox();
            this.txtTelefono = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmdEliminar = new System.Windows.Forms.Button();
            this.comNumeroEconomico = new System.Windows.Forms.ComboBox();
            this.txtEMail = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.chkAllUnits = new System.Windows.Forms.CheckBox();
            this.dgGridViewGrupos = new System.Windows.Forms.DataGridView();
            this.Seleccionado = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Grupo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmdUnidadGrupo = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewGrupos)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Unit:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 159);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Event:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 186);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(103, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Geo-Fence / Route:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 213);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Phone:";
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCancel.Location = new System.Drawing.Point(497, 393);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(85, 24);
            this.cmdCancel.TabIndex = 10;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdOK
            // 
            this.cmdOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdOK.ImageKey = "(none)";
            this.cmdOK.Location = new System.Drawing.Point(317, 393);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(85, 24);
            this.cmdOK.TabIndex = 8;
            this.cmdOK.Text = "Create";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // comVehicle
            // 
            this.comVehicle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comVehicle.FormattingEnabled = true;
            this.comVehicle.Location = new System.Drawing.Point(77, 31);
            this.comVehicle.Name = "comVehicle";
            this.comVehicle.Size = new System.Drawing.Size(441, 21);
            this.comVehicle.TabIndex = 0;
            // 
            // comEvento
            // 
            this.comEvento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comEvento.FormattingEnabled = true;
            this.comEvento.Location = new System.Drawing.Point(121, 156);
            this.comEvento.Name = "comEvento";
            this.comEvento.Size = new System.Drawing.Size(463, 21);
            this.comEvento.TabIndex = 2;
            this.comEvento.SelectedIndexChanged += new System.EventHandler(this.comEvento_SelectedIndexChanged);
            // 
            // comZonas
            // 
            this.comZonas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comZonas.FormattingEnabled = true;
            this.comZonas.Location = new System.Drawing.Point(121, 183);
            this.comZonas.Name = "comZonas";
            this.comZonas.Size = new System.Drawing.Size(463, 21);
            this.comZonas.TabIndex = 3;
            // 
            // txtTelefono
            // 
            this.txtTelefono.Location = new System.Drawing.Point(121, 210);
            this.txtTelefono.MaxLength = 15;
            this.txtTelefono.Name = "txtTelefono";
            this.txtTelefono.Size = new System.Drawing.Size(463, 20);
            this.txtTelefono.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Location = new System.Drawing.Point(-11, 384);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(635, 2);
            this.label5.TabIndex = 11;
            // 
            // cmdEliminar
            // 
            this.cmdEliminar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdEliminar.Location = new System.Drawing.Point(408, 393);
            this.cmdEliminar.Name = "cmdEliminar";
            this.cmdEliminar.Size = new System.Drawing.Size(85, 24);
            this.cmdEliminar.TabIndex = 9;
            this.cmdEliminar.Text = "Delete";
            this.cmdEliminar.UseVisualStyleBackColor = true;
            this.cmdEliminar.Click += new System.EventHandler(this.cmdEliminar_Click);
            // 
            // comNumeroEconomico
            // 
            this.comNumeroEconomico.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comNumeroEconomico.FormattingEnabled = true;
            this.comNumeroEconomico.Location = new System.Drawing.Point(77, 31);
            this.comNumeroEconomico.Name = "comNumeroEconomico";
            this.comNumeroEconomico.Size = new System.Drawing.Size(507, 21);
            this.comNumeroEconomico.TabIndex = 1;
            this.comNumeroEconomico.SelectedIndexChanged += new System.EventHandler(this.comNumeroEconomico_SelectedIndexChanged);
            // 
            // txtEMail
            // 
            this.txtEMail.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            this.txtEMail.Location = new System.Drawing.Point(119, 258);
            this.txtEMail.MaxLength = 696;
            this.txtEMail.Multiline = true;
            this.txtEMail.Name = "txtEMail";
            this.txtEMail.Size = new System.Drawing.Size(463, 64);
            this.txtEMail.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 261);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(39, 13);
            this.label6.TabIndex = 219;
            this.label6.Text = "E-Mail:";
            // 
            // chkAllUnits
            // 
            this.chkAllUnits.AutoSize = true;
            this.chkAllUnits.Location = new System.Drawing.Point(13, 356);
            this.chkAllUnits.Name = "chkAllUnits";
            this.chkAllUnits.Size = new System.Drawing.Size(146, 17);
            this.chkAllUnits.TabIndex = 6;
            this.chkAllUnits.Text = "Create/Delete for all units";
            this.chkAllUnits.UseVisualStyleBackColor = true;
            this.chkAllUnits.CheckedChanged += new System.EventHandler(this.chkAllUnits_CheckedChanged);
            // 
            // dgGridViewGrupos
            // 
            this.dgGridViewGrupos.AllowUserToAddRows = false;
            this.dgGridViewGrupos.AllowUserToDeleteRows = false;
            this.dgGridViewGrupos.AllowUserToResizeRows = false;
            this.dgGridViewGrupos.BackgroundColor = System.Drawing.Color.White;
            this.dgGridViewGrupos.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgGridViewGrupos.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgGridViewGrupos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgGridViewGrupos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgGridViewGrupos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Seleccionado,
            this.Grupo,
            this.Tipo});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgGridViewGrupos.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgGridViewGrupos.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgGridViewGrupos.Location = new System.Drawing.Point(12, 12);
            this.dgGridViewGrupos.MultiSelect = false;
            this.dgGridViewGrupos.Name = "dgGridViewGrupos";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgGridViewGrupos.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgGridViewGrupos.RowHeadersVisible = false;
            this.dgGridViewGrupos.RowTemplate.Height = 19;
            this.dgGridViewGrupos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgGridViewGrupos.Size = new System.Drawing.Size(570, 124);
            this.dgGridViewGrupos.TabIndex = 0;
            this.dgGridViewGrupos.Visible = false;
            this.dgGridViewGrupos.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgGridViewGrupos_CellContentClick);
            // 
            // Seleccionado
            // 
            this.Seleccionado.HeaderText = "";
            this.Seleccionado.Name = "Seleccionado";
            this.Seleccionado.Width = 20;
            // 
            // Grupo
            // 
            this.Grupo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Grupo.HeaderText = "Grupo";
            this.Grupo.Name = "Grupo";
            this.Grupo.ReadOnly = true;
            // 
            // Tipo
            // 
            this.Tipo.HeaderText = "Tipo";
            this.Tipo.Name = "Tipo";
            // 
            // cmdUnidadGrupo
            // 
            this.cmdUnidadGrupo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdUnidadGrupo.ImageKey = "Aceptar.ico";
            this.cmdUnidadGrupo.Location = new System.Drawing.Point(113, 393);
            this.cmdUnidadGrupo.Name = "cmdUnidadGrupo";
            this.cmdUnidadGrupo.Size = new System.Drawing.Size(156, 24);
            this.cmdUnidadGrupo.TabIndex = 7;
            this.cmdUnidadGrupo.Text = "Cambiar a Vista por Grupos";
            this.cmdUnidadGrupo.UseVisualStyleBackColor = true;
            this.cmdUnidadGrupo.Visible = false;
            this.cmdUnidadGrupo.Click += new System.EventHandler(this.cmdUnidadGrupo_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(118, 325);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(313, 13);
            this.label7.TabIndex = 220;
            this.label7.Text = "*To specify more than one email, separate them by semicolon ( ; )";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Red;
            this.label8.Location = new System.Drawing.Point(119, 233);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(289, 13);
            this.label8.TabIndex = 221;
            this.label8.Text = "Note: Usage of cellular alarms will cause an additional cost .";
            // 
            // frmAddGeoFenceAlarm
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(594, 429);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cmdUnidadGrupo);
            this.Controls.Add(this.chkAllUnits);
            this.Controls.Add(this.txtEMail);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cmdEliminar);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtTelefono);
            this.Controls.Add(this.comZonas);
            this.Controls.Add(this.comEvento);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comNumeroEconomico);
            this.Controls.Add(this.comVehicle);
            this.Controls.Add(this.dgGridViewGrupos);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmAddGeoFenceAlarm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Add Geo Fence Alarm";
            this.Load += new System.EventHandler(this.frmAddGeoFenceAlarm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewGrupos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Button cmdCancel;
		private System.Windows.Forms.Button cmdOK;
		private System.Windows.Forms.ComboBox comEvento;
		public System.Windows.Forms.ComboBox comZonas;
		private System.Windows.Forms.TextBox txtTelefono;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Button cmdEliminar;
		private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox chkAllUnits;
        public System.Windows.Forms.ComboBox comNumeroEconomico;
        public System.Windows.Forms.ComboBox comVehicle;
        public System.Windows.Forms.DataGridView dgGridViewGrupos;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Seleccionado;
        private System.Windows.Forms.DataGridViewTextBoxColumn Grupo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tipo;
        public System.Windows.Forms.Button cmdUnidadGrupo;
        private System.Windows.Forms.TextBox txtEMail;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
    }
}
