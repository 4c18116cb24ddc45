/*
 * Controls of frmAsignarUsuariosGruposGeoCercas.
 */
namespace SyraRen.NET
{
    partial class frmAsignarUsuariosGruposGeoCercas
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
            this.dgGridViewUsuarios = new System.Windows.Forms.DataGridView();
            this.Seleccionado = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.UserID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Password = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EstatusUsuario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmdAceptar = new System.Windows.Forms.Button();
            this.cmdCancelar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewUsuarios)).BeginInit();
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
            this.EstatusUsuario});
            this.dgGridViewUsuarios.Location = new System.Drawing.Point(12, 40);
            this.dgGridViewUsuarios.MultiSelect = false;
            this.dgGridViewUsuarios.Name = "dgGridViewUsuarios";
            this.dgGridViewUsuarios.RowHeadersVisible = false;
            this.dgGridViewUsuarios.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgGridViewUsuarios.Size = new System.Drawing.Size(430, 300);
            this.dgGridViewUsuarios.TabIndex = 2;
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
            // EstatusUsuario
            // 
            this.EstatusUsuario.HeaderText = "Status";
            this.EstatusUsuario.Name = "EstatusUsuario";
            this.EstatusUsuario.ReadOnly = true;
            this.EstatusUsuario.Width = 80;
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Location = new System.Drawing.Point(266, 350);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(85, 24);
            this.cmdAceptar.TabIndex = 3;
            this.cmdAceptar.Text = "OK";
            this.cmdAceptar.UseVisualStyleBackColor = true;
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancelar.Location = new System.Drawing.Point(357, 350);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(85, 24);
            this.cmdCancelar.TabIndex = 4;
            this.cmdCancelar.Text = "Cancel";
            this.cmdCancelar.UseVisualStyleBackColor = true;
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // frmAsignarUsuariosGruposGeoCercas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancelar;
            this.ClientSize = new System.Drawing.Size(454, 383);
            this.Controls.Add(this.cmdCancelar);
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.dgGridViewUsuarios);
            this.Controls.Add(this.txtNombreGrupo);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmAsignarUsuariosGruposGeoCercas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Update Assigned Users";
            this.Load += new System.EventHandler(this.frmAsignarUsuariosGruposGeoCercas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewUsuarios)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtNombreGrupo;
        public System.Windows.Forms.DataGridView dgGridViewUsuarios;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Seleccionado;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Password;
        private System.Windows.Forms.DataGridViewTextBoxColumn EstatusUsuario;
        private System.Windows.Forms.Button cmdAceptar;
        private System.Windows.Forms.Button cmdCancelar;
    }
}
