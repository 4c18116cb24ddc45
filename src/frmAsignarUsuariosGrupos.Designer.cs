/*
 * Controls of frmAsignarUsuariosGrupos.
 */
namespace SyraRen.NET
{
    partial class frmAsignarUsuariosGrupos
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
            this.txtNombreGrupo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dgGridViewUsuarios = new System.Windows.Forms.DataGridView();
            this.Seleccionado = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.UserID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Password = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TipoUsuario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FechaExpiracion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EstatusUsuario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label3 = new System.Windows.Forms.Label();
            this.dgGridViewUnidades = new System.Windows.Forms.DataGridView();
            this.Asignado = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.UnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NoEconomico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ZonaBase = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EstatusUnidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmdAceptar = new System.Windows.Forms.Button();
            this.cmdCancelar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewUsuarios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewUnidades)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Group Name:";
            // 
            // txtNombreGrupo
            // 
            this.txtNombreGrupo.Location = new System.Drawing.Point(100, 12);
            this.txtNombreGrupo.Name = "txtNombreGrupo";
            this.txtNombreGrupo.ReadOnly = true;
            this.txtNombreGrupo.Size = new System.Drawing.Size(250, 20);
            this.txtNombreGrupo.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Users:";
            // 
            // dgGridViewUsuarios
            // 
            this.dgGridViewUsuarios.AllowUserToAddRows = false;
            this.dgGridViewUsuarios.AllowUserToDeleteRows = false;
            this.dgGridViewUsuarios.AllowUserToResizeRows = false;
            this.dgGridViewUsuarios.BackgroundColor = System.Drawing.Color.White;
            this.dgGridViewUsuarios.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgGridViewUsuarios.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Seleccionado,
            this.UserID,
            this.Password,
            this.TipoUsuario,
            this.FechaExpiracion,
            this.EstatusUsuario});
            this.dgGridViewUsuarios.Location = new System.Drawing.Point(12, 56);
            this.dgGridViewUsuarios.MultiSelect = false;
            this.dgGridViewUsuarios.Name = "dgGridViewUsuarios";
            this.dgGridViewUsuarios.RowHeadersVisible = false;
            this.dgGridViewUsuarios.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgGridViewUsuarios.Size = new System.Drawing.Size(360, 300);
            this.dgGridViewUsuarios.TabIndex = 3;
            // 
            // Seleccionado
            // 
            this.Seleccionado.HeaderText = "";
            this.Seleccionado.Name = "Seleccionado";
            this.Seleccionado.Width = 20;
            // 
            // UserID
            // 
            this.UserID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.UserID.HeaderText = "User";
            this.UserID.Name = "UserID";
            this.UserID.ReadOnly = true;
            // 
            // Password
            // 
            this.Password.HeaderText = "Password";
            this.Password.Name = "Password";
            this.Password.ReadOnly = true;
            this.Password.Visible = false;
            this.Password.Width = 60;
            // 
            // TipoUsuario
            // 
            this.TipoUsuario.HeaderText = "Type";
            this.TipoUsuario.Name = "TipoUsuario";
            this.TipoUsuario.ReadOnly = true;
            this.TipoUsuario.Width = 70;
            // 
            // FechaExpiracion
            // 
            this.FechaExpiracion.HeaderText = "Expires";
            this.FechaExpiracion.Name = "FechaExpiracion";
            this.FechaExpiracion.ReadOnly = true;
            this.FechaExpiracion.Width = 80;
            // 
            // EstatusUsuario
            // 
            this.EstatusUsuario.HeaderText = "Status";
            this.EstatusUsuario.Name = "EstatusUsuario";
            this.EstatusUsuario.ReadOnly = true;
            this.EstatusUsuario.Width = 80;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(384, 40);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(114, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Units of the group:";
            // 
            // dgGridViewUnidades
            // 
            this.dgGridViewUnidades.AllowUserToAddRows = false;
            this.dgGridViewUnidades.AllowUserToDeleteRows = false;
            this.dgGridViewUnidades.AllowUserToResizeRows = false;
            this.dgGridViewUnidades.BackgroundColor = System.Drawing.Color.White;
            this.dgGridViewUnidades.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgGridViewUnidades.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Asignado,
            this.UnitID,
            this.NoEconomico,
            this.ZonaBase,
            this.EstatusUnidad});
            this.dgGridViewUnidades.Location = new System.Drawing.Point(384, 56);
            this.dgGridViewUnidades.MultiSelect = false;
            this.dgGridViewUnidades.Name = "dgGridViewUnidades";
            this.dgGridViewUnidades.ReadOnly = true;
            this.dgGridViewUnidades.RowHeadersVisible = false;
            this.dgGridViewUnidades.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgGridViewUnidades.Size = new System.Drawing.Size(410, 300);
            this.dgGridViewUnidades.TabIndex = 5;
            // 
            // Asignado
            // 
            this.Asignado.HeaderText = "";
            this.Asignado.Name = "Asignado";
            this.Asignado.Width = 20;
            // 
            // UnitID
            // 
            this.UnitID.HeaderText = "Unit";
            this.UnitID.Name = "UnitID";
            this.UnitID.ReadOnly = true;
            this.UnitID.Width = 60;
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
            this.ZonaBase.HeaderText = "Base Zone";
            this.ZonaBase.Name = "ZonaBase";
            this.ZonaBase.ReadOnly = true;
            this.ZonaBase.Width = 100;
            // 
            // EstatusUnidad
            // 
            this.EstatusUnidad.HeaderText = "Status";
            this.EstatusUnidad.Name = "EstatusUnidad";
            this.EstatusUnidad.ReadOnly = true;
            this.EstatusUnidad.Width = 80;
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Location = new System.Drawing.Point(618, 366);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(85, 24);
            this.cmdAceptar.TabIndex = 6;
            this.cmdAceptar.Text = "OK";
            this.cmdAceptar.UseVisualStyleBackColor = true;
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancelar.Location = new System.Drawing.Point(709, 366);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(85, 24);
            this.cmdCancelar.TabIndex = 7;
            this.cmdCancelar.Text = "Cancel";
            this.cmdCancelar.UseVisualStyleBackColor = true;
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // frmAsignarUsuariosGrupos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancelar;
            this.ClientSize = new System.Drawing.Size(806, 399);
            this.Controls.Add(this.cmdCancelar);
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.dgGridViewUnidades);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dgGridViewUsuarios);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtNombreGrupo);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmAsignarUsuariosGrupos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Update Assigned Users";
            this.Load += new System.EventHandler(this.frmAsignarUsuariosGrupos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewUsuarios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewUnidades)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtNombreGrupo;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.DataGridView dgGridViewUsuarios;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Seleccionado;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Password;
        private System.Windows.Forms.DataGridViewTextBoxColumn TipoUsuario;
        private System.Windows.Forms.DataGridViewTextBoxColumn FechaExpiracion;
        private System.Windows.Forms.DataGridViewTextBoxColumn EstatusUsuario;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.DataGridView dgGridViewUnidades;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Asignado;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn NoEconomico;
        private System.Windows.Forms.DataGridViewTextBoxColumn ZonaBase;
        private System.Windows.Forms.DataGridViewTextBoxColumn EstatusUnidad;
        private System.Windows.Forms.Button cmdAceptar;
        private System.Windows.Forms.Button cmdCancelar;
    }
}
