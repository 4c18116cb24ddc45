namespace SyraRen.NET
{
    partial class frmAdministrarRutasReparto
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAdministrarRutasReparto));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgGridViewRutasReparto = new System.Windows.Forms.DataGridView();
            this.IdRuta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NombreRuta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmdCopiar = new System.Windows.Forms.Button();
            this.cmdCargarRutasReparto = new System.Windows.Forms.Button();
            this.cmdEliminarRutaReparto = new System.Windows.Forms.Button();
            this.cmdAgregarRutaReparto = new System.Windows.Forms.Button();
            this.cmdCancelar = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.dgGridViewCommands = new System.Windows.Forms.DataGridView();
            this.Time_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Command_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblNoRegistros = new System.Windows.Forms.Label();
            this.cmdAsignarGeoCercas = new System.Windows.Forms.Button();
            this.objWinsock = new AxMSWinsockLib.AxWinsock();
            this.dgGridViewGeoCercas = new System.Windows.Forms.DataGridView();
            this.GeoCerca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LatGeoCerca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LonGeoCerca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblTipoRuta = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewRutasReparto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewCommands)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.objWinsock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewGeoCercas)).BeginInit();
            this.SuspendLayout();
            // 
            // dgGridViewRutasReparto
            // 
            this.dgGridViewRutasReparto.AllowUserToAddRows = false;
            this.dgGridViewRutasReparto.AllowUserToDeleteRows = false;
            this.dgGridViewRutasReparto.AllowUserToResizeRows = false;
            this.dgGridViewRutasReparto.BackgroundColor = System.Drawing.Color.White;
            this.dgGridViewRutasReparto.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgGridViewRutasReparto.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgGridViewRutasReparto.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgGridViewRutasReparto.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgGridViewRutasReparto.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IdRuta,
            this.NombreRuta});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgGridViewRutasReparto.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgGridViewRutasReparto.Location = new System.Drawing.Point(12, 12);
            this.dgGridViewRutasReparto.MultiSelect = false;
            this.dgGridViewRutasReparto.Name = "dgGridViewRutasReparto";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgGridViewRutasReparto.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgGridViewRutasReparto.RowHeadersVisible = false;
            this.dgGridViewRutasReparto.RowHeadersWidth = 25;
            this.dgGridViewRutasReparto.RowTemplate.Height = 19;
            this.dgGridViewRutasReparto.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgGridViewRutasReparto.Size = new System.Drawing.Size(467, 226);
            this.dgGridViewRutasReparto.TabIndex = 0;
            // 
            // IdRuta
            // 
            this.IdRuta.HeaderText = "ID";
            this.IdRuta.Name = "IdRuta";
            this.IdRuta.ReadOnly = true;
            this.IdRuta.Visible = false;
            this.IdRuta.Width = 315;
            // 
            // NombreRuta
            // 
            this.NombreRuta.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NombreRuta.HeaderText = "Nombre";
            this.NombreRuta.Name = "NombreRuta";
            this.NombreRuta.ReadOnly = true;
            // 
            // cmdCopiar
            // 
            this.cmdCopiar.Enabled = false;
            this.cmdCopiar.Location = new System.Drawing.Point(485, 186);
            this.cmdCopiar.Name = "cmdCopiar";
            this.cmdCopiar.Size = new System.Drawing.Size(160, 23);
            this.cmdCopiar.TabIndex = 5;
            this.cmdCopiar.Text = "Copy";
            this.cmdCopiar.UseVisualStyleBackColor = true;
            this.cmdCopiar.Click += new System.EventHandler(this.cmdCopiar_Click);
            // 
            // cmdCargarRutasReparto
            // 
            this.cmdCargarRutasReparto.Enabled = false;
            this.cmdCargarRutasReparto.Location = new System.Drawing.Point(485, 12);
            this.cmdCargarRutasReparto.Name = "cmdCargarRutasReparto";
            this.cmdCargarRutasReparto.Size = new System.Drawing.Size(160, 23);
            this.cmdCargarRutasReparto.TabIndex = 1;
            this.cmdCargarRutasReparto.Text = "Load Routes";
            this.cmdCargarRutasReparto.UseVisualStyleBackColor = true;
            this.cmdCargarRutasReparto.Click += new System.EventHandler(this.cmdCargarRutasReparto_Click);
            // 
            // cmdEliminarRutaReparto
            // 
            this.cmdEliminarRutaReparto.Enabled = false;
            this.cmdEliminarRutaReparto.Location = new System.Drawing.Point(485, 99);
            this.cmdEliminarRutaReparto.Name = "cmdEliminarRutaReparto";
            this.cmdEliminarRutaReparto.Size = new System.Drawing.Size(160, 23);
            this.cmdEliminarRutaReparto.TabIndex = 4;
            this.cmdEliminarRutaReparto.Text = "Delete Route";
            this.cmdEliminarRutaReparto.UseVisualStyleBackColor = true;
            this.cmdEliminarRutaReparto.Click += new System.EventHandler(this.cmdEliminarRutaReparto_Click);
            // 
            // cmdAgregarRutaReparto
            // 
            this.cmdAgregarRutaReparto.Enabled = false;
            this.cmdAgregarRutaReparto.Location = new System.Drawing.Point(485, 41);
            this.cmdAgregarRutaReparto.Name = "cmdAgregarRutaReparto";
            this.cmdAgregarRutaReparto.Size = new System.Drawing.Size(160, 23);
            this.cmdAgregarRutaReparto.TabIndex = 2;
            this.cmdAgregarRutaReparto.Text = "Add Route";
            this.cmdAgregarRutaReparto.UseVisualStyleBackColor = true;
            this.cmdAgregarRutaReparto.Click += new System.EventHandler(this.cmdAgregarRutaReparto_Click);
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancelar.Location = new System.Drawing.Point(485, 215);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(160, 23);
            this.cmdCancelar.TabIndex = 6;
            this.cmdCancelar.Text = "Close";
            this.cmdCancelar.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Blue;
            this.label3.Location = new System.Drawing.Point(9, 266);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 13);
            this.label3.TabIndex = 363;
            this.label3.Text = "Event viewer:";
            // 
            // label4
            // 
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label4.Location = new System.Drawing.Point(54, 274);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(613, 2);
            this.label4.TabIndex = 364;
            this.label4.Text = "2";
            // 
            // dgGridViewCommands
            // 
            this.dgGridViewCommands.AllowUserToAddRows = false;
            this.dgGridViewCommands.AllowUserToDeleteRows = false;
            this.dgGridViewCommands.AllowUserToResizeRows = false;
            this.dgGridViewCommands.BackgroundColor = System.Drawing.Color.White;
            this.dgGridViewCommands.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgGridViewCommands.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgGridViewCommands.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.dgGridViewCommands.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgGridViewCommands.ColumnHeadersVisible = false;
            this.dgGridViewCommands.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Time_,
            this.Command_});
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgGridViewCommands.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgGridViewCommands.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgGridViewCommands.Location = new System.Drawing.Point(12, 283);
            this.dgGridViewCommands.MultiSelect = false;
            this.dgGridViewCommands.Name = "dgGridViewCommands";
            this.dgGridViewCommands.ReadOnly = true;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgGridViewCommands.RowHeadersDefaultCellStyle = dataGridViewCellStyle18;
            this.dgGridViewCommands.RowHeadersVisible = false;
            this.dgGridViewCommands.RowTemplate.Height = 16;
            this.dgGridViewCommands.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgGridViewCommands.Size = new System.Drawing.Size(633, 73);
            this.dgGridViewCommands.TabIndex = 7;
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
            // lblNoRegistros
            // 
            this.lblNoRegistros.AutoSize = true;
            this.lblNoRegistros.Location = new System.Drawing.Point(12, 241);
            this.lblNoRegistros.Name = "lblNoRegistros";
            this.lblNoRegistros.Size = new System.Drawing.Size(51, 13);
            this.lblNoRegistros.TabIndex = 365;
            this.lblNoRegistros.Text = "0 records";
            // 
            // cmdAsignarGeoCercas
            // 
            this.cmdAsignarGeoCercas.Enabled = false;
            this.cmdAsignarGeoCercas.Location = new System.Drawing.Point(485, 70);
            this.cmdAsignarGeoCercas.Name = "cmdAsignarGeoCercas";
            this.cmdAsignarGeoCercas.Size = new System.Drawing.Size(160, 23);
            this.cmdAsignarGeoCercas.TabIndex = 3;
            this.cmdAsignarGeoCercas.Text = "Update Assigned Geo-Fence";
            this.cmdAsignarGeoCercas.UseVisualStyleBackColor = true;
            this.cmdAsignarGeoCercas.Click += new System.EventHandler(this.cmdAsignarGeoCercas_Click);
            // 
            // objWinsock
            // 
            this.objWinsock.Enabled = true;
            this.objWinsock.Location = new System.Drawing.Point(485, 128);
            this.objWinsock.Name = "objWinsock";
            this.objWinsock.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("objWinsock.OcxState")));
            this.objWinsock.Size = new System.Drawing.Size(28, 28);
            this.objWinsock.TabIndex = 21;
            this.objWinsock.ConnectEvent += new System.EventHandler(this.objWinsock_ConnectEvent);
            this.objWinsock.DataArrival += new AxMSWinsockLib.DMSWinsockControlEvents_DataArrivalEventHandler(this.objWinsock_DataArrival);
            // 
            // dgGridViewGeoCercas
            // 
            this.dgGridViewGeoCercas.AllowUserToAddRows = false;
            this.dgGridViewGeoCercas.AllowUserToDeleteRows = false;
            this.dgGridViewGeoCercas.AllowUserToResizeRows = false;
            this.dgGridViewGeoCercas.BackgroundColor = System.Drawing.Color.White;
            this.dgGridViewGeoCercas.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgGridViewGeoCercas.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgGridViewGeoCercas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgGridViewGeoCercas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgGridViewGeoCercas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GeoCerca,
            this.LatGeoCerca,
            this.LonGeoCerca});
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle24.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle24.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgGridViewGeoCercas.DefaultCellStyle = dataGridViewCellStyle24;
            this.dgGridViewGeoCercas.Location = new System.Drawing.Point(519, 128);
            this.dgGridViewGeoCercas.MultiSelect = false;
            this.dgGridViewGeoCercas.Name = "dgGridViewGeoCercas";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle25.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle25.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle25.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle25.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgGridViewGeoCercas.RowHeadersDefaultCellStyle = dataGridViewCellStyle25;
            this.dgGridViewGeoCercas.RowHeadersVisible = false;
            this.dgGridViewGeoCercas.RowTemplate.Height = 19;
            this.dgGridViewGeoCercas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgGridViewGeoCercas.Size = new System.Drawing.Size(126, 53);
            this.dgGridViewGeoCercas.TabIndex = 366;
            this.dgGridViewGeoCercas.Visible = false;
            // 
            // GeoCerca
            // 
            this.GeoCerca.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.GeoCerca.HeaderText = "Geo-Cerca";
            this.GeoCerca.Name = "GeoCerca";
            this.GeoCerca.ReadOnly = true;
            this.GeoCerca.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // LatGeoCerca
            // 
            this.LatGeoCerca.HeaderText = "LatGeoCerca";
            this.LatGeoCerca.Name = "LatGeoCerca";
            // 
            // LonGeoCerca
            // 
            this.LonGeoCerca.HeaderText = "LonGeoCerca";
            this.LonGeoCerca.Name = "LonGeoCerca";
            // 
            // lblTipoRuta
            // 
            this.lblTipoRuta.BackColor = System.Drawing.Color.Green;
            this.lblTipoRuta.Location = new System.Drawing.Point(516, 241);
            this.lblTipoRuta.Name = "lblTipoRuta";
            this.lblTipoRuta.Size = new System.Drawing.Size(100, 23);
            this.lblTipoRuta.TabIndex = 367;
            this.lblTipoRuta.Visible = false;
            // 
            // frmAdministrarRutasReparto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(651, 362);
            this.Controls.Add(this.lblTipoRuta);
            this.Controls.Add(this.dgGridViewCommands);
            this.Controls.Add(this.dgGridViewGeoCercas);
            this.Controls.Add(this.cmdAsignarGeoCercas);
            this.Controls.Add(this.lblNoRegistros);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.objWinsock);
            this.Controls.Add(this.cmdCopiar);
            this.Controls.Add(this.cmdCargarRutasReparto);
            this.Controls.Add(this.cmdEliminarRutaReparto);
            this.Controls.Add(this.cmdAgregarRutaReparto);
            this.Controls.Add(this.cmdCancelar);
            this.Controls.Add(this.dgGridViewRutasReparto);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmAdministrarRutasReparto";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Manage Routes";
            this.Load += new System.EventHandler(this.frmAdministrarRutasReparto_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewRutasReparto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewCommands)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.objWinsock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewGeoCercas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.DataGridView dgGridViewRutasReparto;
        private System.Windows.Forms.Button cmdCopiar;
        private System.Windows.Forms.Button cmdCargarRutasReparto;
        private System.Windows.Forms.Button cmdEliminarRutaReparto;
        private System.Windows.Forms.Button cmdAgregarRutaReparto;
        private System.Windows.Forms.Button cmdCancelar;
        public AxMSWinsockLib.AxWinsock objWinsock;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DataGridView dgGridViewCommands;
        private System.Windows.Forms.DataGridViewTextBoxColumn Time_;
        private System.Windows.Forms.DataGridViewTextBoxColumn Command_;
        private System.Windows.Forms.Label lblNoRegistros;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdRuta;
        private System.Windows.Forms.DataGridViewTextBoxColumn NombreRuta;
        private System.Windows.Forms.Button cmdAsignarGeoCercas;
        public System.Windows.Forms.DataGridView dgGridViewGeoCercas;
        private System.Windows.Forms.DataGridViewTextBoxColumn GeoCerca;
        private System.Windows.Forms.DataGridViewTextBoxColumn LatGeoCerca;
        private System.Windows.Forms.DataGridViewTextBoxColumn LonGeoCerca;
        public System.Windows.Forms.Label lblTipoRuta;
    }
}
