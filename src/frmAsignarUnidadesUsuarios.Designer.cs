namespace SyraRen.NET
{
    partial class frmAsignarUnidadesUsuarios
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.dgGridViewUnidades = new System.Windows.Forms.DataGridView();
            this.Asignado = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.UnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NoEconomico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ZonaBase = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Estatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmdAceptar = new System.Windows.Forms.Button();
            this.cmdCancelar = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.lblUsuario = new System.Windows.Forms.Label();
            this.lblPassword = new System.Windows.Forms.Label();
            this.lblTipoUsuario = new System.Windows.Forms.Label();
            this.dgGridViewGrupos = new System.Windows.Forms.DataGridView();
            this.Seleccionado = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Grupo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EstatusGrupo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chkSeleccionarTodo = new System.Windows.Forms.CheckBox();
            this.lblFechaExpiracion = new System.Windows.Forms.Label();
            this.lblHoraExpiracion = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewUnidades)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewGrupos)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(12, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 13);
            this.label2.TabIndex = 335;
            this.label2.Text = "Available Groups:";
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Location = new System.Drawing.Point(37, 17);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(489, 2);
            this.label5.TabIndex = 336;
            // 
            // dgGridViewUnidades
            // 
            this.dgGridViewUnidades.AllowUserToAddRows = false;
            this.dgGridViewUnidades.AllowUserToDeleteRows = false;
            this.dgGridViewUnidades.AllowUserToResizeRows = false;
            this.dgGridViewUnidades.BackgroundColor = System.Drawing.Color.White;
            this.dgGridViewUnidades.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgGridViewUnidades.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgGridViewUnidades.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgGridViewUnidades.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgGridViewUnidades.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Asignado,
            this.UnitID,
            this.NoEconomico,
            this.ZonaBase,
            this.Estatus});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgGridViewUnidades.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgGridViewUnidades.Location = new System.Drawing.Point(214, 310);
            this.dgGridViewUnidades.MultiSelect = false;
            this.dgGridViewUnidades.Name = "dgGridViewUnidades";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgGridViewUnidades.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgGridViewUnidades.RowHeadersVisible = false;
            this.dgGridViewUnidades.RowTemplate.Height = 19;
            this.dgGridViewUnidades.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgGridViewUnidades.Size = new System.Drawing.Size(77, 25);
            this.dgGridViewUnidades.TabIndex = 1;
            this.dgGridViewUnidades.Visible = false;
            // 
            // Asignado
            // 
            this.Asignado.HeaderText = "";
            this.Asignado.Name = "Asignado";
            this.Asignado.Width = 20;
            // 
            // UnitID
            // 
            this.UnitID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.UnitID.HeaderText = "Unit ID";
            this.UnitID.Name = "UnitID";
            this.UnitID.ReadOnly = true;
            this.UnitID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.UnitID.Width = 80;
            // 
            // NoEconomico
            // 
            this.NoEconomico.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NoEconomico.HeaderText = "Economic No.";
            this.NoEconomico.Name = "NoEconomico";
            this.NoEconomico.ReadOnly = true;
            // 
            // ZonaBase
            // 
            this.ZonaBase.HeaderText = "Zona Base";
            this.ZonaBase.Name = "ZonaBase";
            this.ZonaBase.ReadOnly = true;
            this.ZonaBase.Width = 170;
            // 
            // Estatus
            // 
            this.Estatus.HeaderText = "Estatus";
            this.Estatus.Name = "Estatus";
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Location = new System.Drawing.Point(304, 313);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(99, 23);
            this.cmdAceptar.TabIndex = 3;
            this.cmdAceptar.Text = "OK";
            this.cmdAceptar.UseVisualStyleBackColor = true;
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancelar.Location = new System.Drawing.Point(409, 313);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(99, 23);
            this.cmdCancelar.TabIndex = 4;
            this.cmdCancelar.Text = "Cancel";
            this.cmdCancelar.UseVisualStyleBackColor = true;
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // label4
            // 
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label4.Location = new System.Drawing.Point(-2, 307);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(534, 2);
            this.label4.TabIndex = 339;
            // 
            // lblUsuario
            // 
            this.lblUsuario.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblUsuario.Location = new System.Drawing.Point(12, 317);
            this.lblUsuario.Name = "lblUsuario";
            this.lblUsuario.Size = new System.Drawing.Size(41, 18);
            this.lblUsuario.TabIndex = 340;
            this.lblUsuario.Visible = false;
            // 
            // lblPassword
            // 
            this.lblPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPassword.Location = new System.Drawing.Point(57, 317);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(41, 18);
            this.lblPassword.TabIndex = 341;
            this.lblPassword.Visible = false;
            // 
            // lblTipoUsuario
            // 
            this.lblTipoUsuario.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTipoUsuario.Location = new System.Drawing.Point(102, 317);
            this.lblTipoUsuario.Name = "lblTipoUsuario";
            this.lblTipoUsuario.Size = new System.Drawing.Size(47, 18);
            this.lblTipoUsuario.TabIndex = 342;
            this.lblTipoUsuario.Visible = false;
            // 
            // dgGridViewGrupos
            // 
            this.dgGridViewGrupos.AllowUserToAddRows = false;
            this.dgGridViewGrupos.AllowUserToDeleteRows = false;
            this.dgGridViewGrupos.AllowUserToResizeRows = false;
            this.dgGridViewGrupos.BackgroundColor = System.Drawing.Color.White;
            this.dgGridViewGrupos.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgGridViewGrupos.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgGridViewGrupos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgGridViewGrupos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgGridViewGrupos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Seleccionado,
            this.Grupo,
            this.Tipo,
            this.EstatusGrupo});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgGridViewGrupos.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgGridViewGrupos.Location = new System.Drawing.Point(15, 25);
            this.dgGridViewGrupos.MultiSelect = false;
            this.dgGridViewGrupos.Name = "dgGridViewGrupos";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgGridViewGrupos.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgGridViewGrupos.RowHeadersVisible = false;
            this.dgGridViewGrupos.RowTemplate.Height = 19;
            this.dgGridViewGrupos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgGridViewGrupos.Size = new System.Drawing.Size(493, 256);
            this.dgGridViewGrupos.TabIndex = 0;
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
            this.Tipo.ReadOnly = true;
            // 
            // EstatusGrupo
            // 
            this.EstatusGrupo.HeaderText = "Estatus";
            this.EstatusGrupo.Name = "EstatusGrupo";
            this.EstatusGrupo.ReadOnly = true;
            this.EstatusGrupo.Visible = false;
            // 
            // chkSeleccionarTodo
            // 
            this.chkSeleccionarTodo.AutoSize = true;
            this.chkSeleccionarTodo.Location = new System.Drawing.Point(19, 287);
            this.chkSeleccionarTodo.Name = "chkSeleccionarTodo";
            this.chkSeleccionarTodo.Size = new System.Drawing.Size(70, 17);
            this.chkSeleccionarTodo.TabIndex = 1;
            this.chkSeleccionarTodo.Text = "Select All";
            this.chkSeleccionarTodo.UseVisualStyleBackColor = true;
            this.chkSeleccionarTodo.CheckedChanged += new System.EventHandler(this.chkSeleccionarTodo_CheckedChanged);
            // 
            // lblFechaExpiracion
            // 
            this.lblFechaExpiracion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblFechaExpiracion.Location = new System.Drawing.Point(153, 318);
            this.lblFechaExpiracion.Name = "lblFechaExpiracion";
            this.lblFechaExpiracion.Size = new System.Drawing.Size(55, 18);
            this.lblFechaExpiracion.TabIndex = 343;
            this.lblFechaExpiracion.Visible = false;
            // 
            // lblHoraExpiracion
            // 
            this.lblHoraExpiracion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblHoraExpiracion.Location = new System.Drawing.Point(381, 284);
            this.lblHoraExpiracion.Name = "lblHoraExpiracion";
            this.lblHoraExpiracion.Size = new System.Drawing.Size(55, 18);
            this.lblHoraExpiracion.TabIndex = 344;
            this.lblHoraExpiracion.Visible = false;
            // 
            // frmAsignarUnidadesUsuarios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancelar;
            this.ClientSize = new System.Drawing.Size(520, 341);
            this.Controls.Add(this.lblHoraExpiracion);
            this.Controls.Add(this.lblFechaExpiracion);
            this.Controls.Add(this.chkSeleccionarTodo);
            this.Controls.Add(this.dgGridViewGrupos);
            this.Controls.Add(this.lblTipoUsuario);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.lblUsuario);
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.cmdCancelar);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.dgGridViewUnidades);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmAsignarUnidadesUsuarios";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Update Assigned Units";
            this.Load += new System.EventHandler(this.frmAsignarUnidadesUsuarios_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewUnidades)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewGrupos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.DataGridView dgGridViewUnidades;
        private System.Windows.Forms.Button cmdAceptar;
        private System.Windows.Forms.Button cmdCancelar;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.Label lblUsuario;
        public System.Windows.Forms.Label lblPassword;
        public System.Windows.Forms.Label lblTipoUsuario;
        public System.Windows.Forms.DataGridView dgGridViewGrupos;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Asignado;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn NoEconomico;
        private System.Windows.Forms.DataGridViewTextBoxColumn ZonaBase;
        private System.Windows.Forms.DataGridViewTextBoxColumn Estatus;
        private System.Windows.Forms.CheckBox chkSeleccionarTodo;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Seleccionado;
        private System.Windows.Forms.DataGridViewTextBoxColumn Grupo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn EstatusGrupo;
        public System.Windows.Forms.Label lblFechaExpiracion;
        public System.Windows.Forms.Label lblHoraExpiracion;
    }
}
