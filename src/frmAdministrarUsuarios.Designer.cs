/*
 * Controls of frmAdministrarUsuarios.
 */
namespace SyraRen.NET
{
    partial class frmAdministrarUsuarios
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
            this.dgGridViewUsuarios = new System.Windows.Forms.DataGridView();
            this.UserID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Password = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TipoUsuario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FechaExpiracion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgGridViewUnidades = new System.Windows.Forms.DataGridView();
            this.UnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NoEconomico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ZonaBase = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelMensajeEspera = new System.Windows.Forms.Panel();
            this.lblMensajeEspera = new System.Windows.Forms.Label();
            this.cmdAsignarUnidades = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.dgGridViewCommands = new System.Windows.Forms.DataGridView();
            this.Time_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Command_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmdCancelar = new System.Windows.Forms.Button();
            this.objWinsock = new AxMSWinsockLib.AxWinsock();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewUsuarios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewUnidades)).BeginInit();
            this.panelMensajeEspera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewCommands)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.objWinsock)).BeginInit();
            this.SuspendLayout();
            // 
            // dgGridViewUsuarios
            // 
            this.dgGridViewUsuarios.AllowUserToAddRows = false;
            this.dgGridViewUsuarios.AllowUserToDeleteRows = false;
            this.dgGridViewUsuarios.AllowUserToResizeRows = false;
            this.dgGridViewUsuarios.BackgroundColor = System.Drawing.Color.White;
            this.dgGridViewUsuarios.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgGridViewUsuarios.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.UserID,
            this.Password,
            this.TipoUsuario,
            this.FechaExpiracion});
            this.dgGridViewUsuarios.Location = new System.Drawing.Point(12, 12);
            this.dgGridViewUsuarios.MultiSelect = false;
            this.dgGridViewUsuarios.Name = "dgGridViewUsuarios";
            this.dgGridViewUsuarios.ReadOnly = true;
            this.dgGridViewUsuarios.RowHeadersVisible = false;
            this.dgGridViewUsuarios.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgGridViewUsuarios.Size = new System.Drawing.Size(300, 230);
            this.dgGridViewUsuarios.TabIndex = 0;
            // 
            // UserID
            // 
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
            // 
            // TipoUsuario
            // 
            this.TipoUsuario.HeaderText = "Type";
            this.TipoUsuario.Name = "TipoUsuario";
            this.TipoUsuario.ReadOnly = true;
            this.TipoUsuario.Width = 80;
            // 
            // FechaExpiracion
            // 
            this.FechaExpiracion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.FechaExpiracion.HeaderText = "Expiration";
            this.FechaExpiracion.Name = "FechaExpiracion";
            this.FechaExpiracion.ReadOnly = true;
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
            this.NoEconomico,
            this.ZonaBase});
            this.dgGridViewUnidades.Location = new System.Drawing.Point(320, 12);
            this.dgGridViewUnidades.MultiSelect = false;
            this.dgGridViewUnidades.Name = "dgGridViewUnidades";
            this.dgGridViewUnidades.ReadOnly = true;
            this.dgGridViewUnidades.RowHeadersVisible = false;
            this.dgGridViewUnidades.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgGridViewUnidades.Size = new System.Drawing.Size(320, 230);
            this.dgGridViewUnidades.TabIndex = 1;
            // 
            // UnitID
            // 
            this.UnitID.HeaderText = "Unit ID";
            this.UnitID.Name = "UnitID";
            this.UnitID.ReadOnly = true;
            this.UnitID.Width = 70;
            // 
            // NoEconomico
            // 
            this.NoEconomico.HeaderText = "Economic No.";
            this.NoEconomico.Name = "NoEconomico";
            this.NoEconomico.ReadOnly = true;
            // 
            // ZonaBase
            // 
            this.ZonaBase.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ZonaBase.HeaderText = "Base Zone";
            this.ZonaBase.Name = "ZonaBase";
            this.ZonaBase.ReadOnly = true;
            // 
            // panelMensajeEspera
            // 
            this.panelMensajeEspera.BackColor = System.Drawing.Color.White;
            this.panelMensajeEspera.Controls.Add(this.lblMensajeEspera);
            this.panelMensajeEspera.Location = new System.Drawing.Point(12, 12);
            this.panelMensajeEspera.Name = "panelMensajeEspera";
            this.panelMensajeEspera.Size = new System.Drawing.Size(628, 230);
            this.panelMensajeEspera.TabIndex = 2;
            this.panelMensajeEspera.Visible = false;
            // 
            // lblMensajeEspera
            // 
            this.lblMensajeEspera.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMensajeEspera.Location = new System.Drawing.Point(0, 0);
            this.lblMensajeEspera.Name = "lblMensajeEspera";
            this.lblMensajeEspera.Size = new System.Drawing.Size(628, 230);
            this.lblMensajeEspera.TabIndex = 0;
            this.lblMensajeEspera.Text = "Please wait...";
            this.lblMensajeEspera.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmdAsignarUnidades
            // 
            this.cmdAsignarUnidades.Enabled = false;
            this.cmdAsignarUnidades.Location = new System.Drawing.Point(12, 248);
            this.cmdAsignarUnidades.Name = "cmdAsignarUnidades";
            this.cmdAsignarUnidades.Size = new System.Drawing.Size(200, 23);
            this.cmdAsignarUnidades.TabIndex = 3;
            this.cmdAsignarUnidades.Text = "Update Assigned Units";
            this.cmdAsignarUnidades.UseVisualStyleBackColor = true;
            this.cmdAsignarUnidades.Click += new System.EventHandler(this.cmdAsignarUnidades_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 280);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Event Viewer";
            // 
            // dgGridViewCommands
            // 
            this.dgGridViewCommands.AllowUserToAddRows = false;
            this.dgGridViewCommands.AllowUserToDeleteRows = false;
            this.dgGridViewCommands.AllowUserToResizeRows = false;
            this.dgGridViewCommands.BackgroundColor = System.Drawing.Color.White;
            this.dgGridViewCommands.ColumnHeadersVisible = false;
            this.dgGridViewCommands.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Time_,
            this.Command_});
            this.dgGridViewCommands.Location = new System.Drawing.Point(12, 296);
            this.dgGridViewCommands.MultiSelect = false;
            this.dgGridViewCommands.Name = "dgGridViewCommands";
            this.dgGridViewCommands.ReadOnly = true;
            this.dgGridViewCommands.RowHeadersVisible = false;
            this.dgGridViewCommands.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgGridViewCommands.Size = new System.Drawing.Size(628, 92);
            this.dgGridViewCommands.TabIndex = 5;
            // 
            // Time_
            // 
            this.Time_.HeaderText = "Time";
            this.Time_.Name = "Time_";
            this.Time_.ReadOnly = true;
            this.Time_.Width = 75;
            // 
            // Command_
            // 
            this.Command_.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Command_.HeaderText = "Command";
            this.Command_.Name = "Command_";
            this.Command_.ReadOnly = true;
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancelar.Location = new System.Drawing.Point(565, 394);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(75, 23);
            this.cmdCancelar.TabIndex = 6;
            this.cmdCancelar.Text = "Close";
            this.cmdCancelar.UseVisualStyleBackColor = true;
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // objWinsock
            // 
            this.objWinsock.Enabled = true;
            this.objWinsock.Location = new System.Drawing.Point(531, 392);
            this.objWinsock.Name = "objWinsock";
            this.objWinsock.Size = new System.Drawing.Size(28, 28);
            this.objWinsock.TabIndex = 7;
            this.objWinsock.DataArrival += new AxMSWinsockLib.DMSWinsockControlEvents_DataArrivalEventHandler(this.objWinsock_DataArrival);
            this.objWinsock.ConnectEvent += new System.EventHandler(this.objWinsock_ConnectEvent);
            // 
            // frmAdministrarUsuarios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancelar;
            this.ClientSize = new System.Drawing.Size(652, 429);
            this.Controls.Add(this.panelMensajeEspera);
            this.Controls.Add(this.dgGridViewUsuarios);
            this.Controls.Add(this.dgGridViewUnidades);
            this.Controls.Add(this.cmdAsignarUnidades);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dgGridViewCommands);
            this.Controls.Add(this.cmdCancelar);
            this.Controls.Add(this.objWinsock);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAdministrarUsuarios";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Manage Users";
            this.Load += new System.EventHandler(this.frmAdministrarUsuarios_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewUsuarios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewUnidades)).EndInit();
            this.panelMensajeEspera.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewCommands)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.objWinsock)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView dgGridViewUsuarios;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Password;
        private System.Windows.Forms.DataGridViewTextBoxColumn TipoUsuario;
        private System.Windows.Forms.DataGridViewTextBoxColumn FechaExpiracion;
        public System.Windows.Forms.DataGridView dgGridViewUnidades;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn NoEconomico;
        private System.Windows.Forms.DataGridViewTextBoxColumn ZonaBase;
        private System.Windows.Forms.Panel panelMensajeEspera;
        private System.Windows.Forms.Label lblMensajeEspera;
        private System.Windows.Forms.Button cmdAsignarUnidades;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridView dgGridViewCommands;
        private System.Windows.Forms.DataGridViewTextBoxColumn Time_;
        private System.Windows.Forms.DataGridViewTextBoxColumn Command_;
        private System.Windows.Forms.Button cmdCancelar;
        private AxMSWinsockLib.AxWinsock objWinsock;
    }
}
