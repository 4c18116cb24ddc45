/*
 * Controls of frmAdministrarAlarmasGeoCercas.
 */
namespace SyraRen.NET
{
    partial class frmAdministrarAlarmasGeoCercas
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
            this.panelMensajeEspera = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblMensajeEspera = new System.Windows.Forms.Label();
            this.dgGridViewAlarmas = new System.Windows.Forms.DataGridView();
            this.Seleccionado = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.UnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GeoCerca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Evento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Celular = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Email = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmdAgregarAlarmaGeoCerca = new System.Windows.Forms.Button();
            this.cmdEliminarAlarmaGeoCerca = new System.Windows.Forms.Button();
            this.cmdCerrar = new System.Windows.Forms.Button();
            this.panelMensajeEspera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewAlarmas)).BeginInit();
            this.SuspendLayout();
            // 
            // panelMensajeEspera
            // 
            this.panelMensajeEspera.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelMensajeEspera.BackColor = System.Drawing.Color.White;
            this.panelMensajeEspera.Controls.Add(this.pictureBox1);
            this.panelMensajeEspera.Controls.Add(this.lblMensajeEspera);
            this.panelMensajeEspera.Location = new System.Drawing.Point(12, 12);
            this.panelMensajeEspera.Name = "panelMensajeEspera";
            this.panelMensajeEspera.Size = new System.Drawing.Size(600, 300);
            this.panelMensajeEspera.TabIndex = 4;
            this.panelMensajeEspera.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox1.Image = global::SyraRen.NET.Properties.Resources.loading2;
            this.pictureBox1.Location = new System.Drawing.Point(200, 134);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // lblMensajeEspera
            // 
            this.lblMensajeEspera.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblMensajeEspera.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMensajeEspera.Location = new System.Drawing.Point(238, 133);
            this.lblMensajeEspera.Name = "lblMensajeEspera";
            this.lblMensajeEspera.Size = new System.Drawing.Size(200, 34);
            this.lblMensajeEspera.TabIndex = 1;
            this.lblMensajeEspera.Text = "Please wait...";
            this.lblMensajeEspera.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dgGridViewAlarmas
            // 
            this.dgGridViewAlarmas.AllowUserToAddRows = false;
            this.dgGridViewAlarmas.AllowUserToDeleteRows = false;
            this.dgGridViewAlarmas.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            this.dgGridViewAlarmas.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgGridViewAlarmas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgGridViewAlarmas.BackgroundColor = System.Drawing.Color.White;
            this.dgGridViewAlarmas.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgGridViewAlarmas.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgGridViewAlarmas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgGridViewAlarmas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Seleccionado,
            this.UnitID,
            this.GeoCerca,
            this.Evento,
            this.Celular,
            this.Email});
            this.dgGridViewAlarmas.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgGridViewAlarmas.Location = new System.Drawing.Point(12, 12);
            this.dgGridViewAlarmas.MultiSelect = false;
            this.dgGridViewAlarmas.Name = "dgGridViewAlarmas";
            this.dgGridViewAlarmas.RowHeadersVisible = false;
            this.dgGridViewAlarmas.RowTemplate.Height = 19;
            this.dgGridViewAlarmas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgGridViewAlarmas.Size = new System.Drawing.Size(600, 300);
            this.dgGridViewAlarmas.TabIndex = 0;
            this.dgGridViewAlarmas.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgGridViewAlarmas_CellContentClick);
            // 
            // Seleccionado
            // 
            this.Seleccionado.HeaderText = "";
            this.Seleccionado.Name = "Seleccionado";
            this.Seleccionado.Width = 25;
            // 
            // UnitID
            // 
            this.UnitID.HeaderText = "Unit";
            this.UnitID.Name = "UnitID";
            this.UnitID.ReadOnly = true;
            this.UnitID.Width = 70;
            // 
            // GeoCerca
            // 
            this.GeoCerca.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.GeoCerca.HeaderText = "Geo-Fence";
            this.GeoCerca.Name = "GeoCerca";
            this.GeoCerca.ReadOnly = true;
            // 
            // Evento
            // 
            this.Evento.HeaderText = "Event";
            this.Evento.Name = "Evento";
            this.Evento.ReadOnly = true;
            this.Evento.Width = 60;
            // 
            // Celular
            // 
            this.Celular.HeaderText = "Phone";
            this.Celular.Name = "Celular";
            this.Celular.ReadOnly = true;
            // 
            // Email
            // 
            this.Email.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Email.HeaderText = "E-Mail";
            this.Email.Name = "Email";
            this.Email.ReadOnly = true;
            // 
            // cmdAgregarAlarmaGeoCerca
            // 
            this.cmdAgregarAlarmaGeoCerca.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdAgregarAlarmaGeoCerca.Location = new System.Drawing.Point(12, 322);
            this.cmdAgregarAlarmaGeoCerca.Name = "cmdAgregarAlarmaGeoCerca";
            this.cmdAgregarAlarmaGeoCerca.Size = new System.Drawing.Size(120, 23);
            this.cmdAgregarAlarmaGeoCerca.TabIndex = 1;
            this.cmdAgregarAlarmaGeoCerca.Text = "Add Alarm";
            this.cmdAgregarAlarmaGeoCerca.UseVisualStyleBackColor = true;
            // 
            // cmdEliminarAlarmaGeoCerca
            // 
            this.cmdEliminarAlarmaGeoCerca.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdEliminarAlarmaGeoCerca.Location = new System.Drawing.Point(138, 322);
            this.cmdEliminarAlarmaGeoCerca.Name = "cmdEliminarAlarmaGeoCerca";
            this.cmdEliminarAlarmaGeoCerca.Size = new System.Drawing.Size(120, 23);
            this.cmdEliminarAlarmaGeoCerca.TabIndex = 2;
            this.cmdEliminarAlarmaGeoCerca.Text = "Delete Alarm";
            this.cmdEliminarAlarmaGeoCerca.UseVisualStyleBackColor = true;
            // 
            // cmdCerrar
            // 
            this.cmdCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCerrar.Location = new System.Drawing.Point(512, 322);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(100, 23);
            this.cmdCerrar.TabIndex = 3;
            this.cmdCerrar.Text = "Close";
            this.cmdCerrar.UseVisualStyleBackColor = true;
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // frmAdministrarAlarmasGeoCercas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCerrar;
            this.ClientSize = new System.Drawing.Size(624, 355);
            this.Controls.Add(this.panelMensajeEspera);
            this.Controls.Add(this.dgGridViewAlarmas);
            this.Controls.Add(this.cmdAgregarAlarmaGeoCerca);
            this.Controls.Add(this.cmdEliminarAlarmaGeoCerca);
            this.Controls.Add(this.cmdCerrar);
            this.MinimumSize = new System.Drawing.Size(500, 250);
            this.Name = "frmAdministrarAlarmasGeoCercas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Geo-Fence / Routes Alarms";
            this.Load += new System.EventHandler(this.frmAdministrarAlarmasGeoCercas_Load);
            this.panelMensajeEspera.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewAlarmas)).EndInit();
            this.ResumeLayout(false);

        }

        public System.Windows.Forms.Panel panelMensajeEspera;
        public System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblMensajeEspera;
        public System.Windows.Forms.DataGridView dgGridViewAlarmas;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Seleccionado;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn GeoCerca;
        private System.Windows.Forms.DataGridViewTextBoxColumn Evento;
        private System.Windows.Forms.DataGridViewTextBoxColumn Celular;
        private System.Windows.Forms.DataGridViewTextBoxColumn Email;
        public System.Windows.Forms.Button cmdAgregarAlarmaGeoCerca;
        public System.Windows.Forms.Button cmdEliminarAlarmaGeoCerca;
        private System.Windows.Forms.Button cmdCerrar;
    }
}
