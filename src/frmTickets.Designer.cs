namespace SyraRen.NET
{
    partial class frmTickets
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
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.cmdNuevoTicket = new System.Windows.Forms.ToolStripButton();
            this.cmdListarTickets = new System.Windows.Forms.ToolStripButton();
            this.cmdEliminarTicket = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdCompartir = new System.Windows.Forms.ToolStripButton();
            this.cmdCopiar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdCerrar = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblNoRegistros = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblAcciones = new System.Windows.Forms.ToolStripStatusLabel();
            this.dgGridViewTickets = new System.Windows.Forms.DataGridView();
            this.NoTicket = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NoEconomico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FechaInicio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FechaTermino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.picTickets = new System.Windows.Forms.PictureBox();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewTickets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTickets)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.White;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmdNuevoTicket,
            this.cmdListarTickets,
            this.cmdEliminarTicket,
            this.toolStripSeparator3,
            this.cmdCompartir,
            this.cmdCopiar,
            this.toolStripSeparator1,
            this.cmdCerrar});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(634, 38);
            this.toolStrip1.TabIndex = 8;
            // 
            // cmdNuevoTicket
            // 
            this.cmdNuevoTicket.Image = global::SyraRen.NET.Properties.Resources.plus_16x16;
            this.cmdNuevoTicket.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdNuevoTicket.Name = "cmdNuevoTicket";
            this.cmdNuevoTicket.Size = new System.Drawing.Size(69, 35);
            this.cmdNuevoTicket.Text = "New Ticket";
            this.cmdNuevoTicket.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdNuevoTicket.Click += new System.EventHandler(this.cmdNuevoTicket_Click);
            // 
            // cmdListarTickets
            // 
            this.cmdListarTickets.Image = global::SyraRen.NET.Properties.Resources.refresh_16x16;
            this.cmdListarTickets.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdListarTickets.Name = "cmdListarTickets";
            this.cmdListarTickets.Size = new System.Drawing.Size(68, 35);
            this.cmdListarTickets.Text = "List Tickets";
            this.cmdListarTickets.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdListarTickets.Click += new System.EventHandler(this.cmdListarTickets_Click);
            // 
            // cmdEliminarTicket
            // 
            this.cmdEliminarTicket.Image = global::SyraRen.NET.Properties.Resources.delete_16x16;
            this.cmdEliminarTicket.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdEliminarTicket.Name = "cmdEliminarTicket";
            this.cmdEliminarTicket.Size = new System.Drawing.Size(78, 35);
            this.cmdEliminarTicket.Text = "Delete Ticket";
            this.cmdEliminarTicket.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdEliminarTicket.Click += new System.EventHandler(this.cmdEliminarTicket_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 38);
            // 
            // cmdCompartir
            // 
            this.cmdCompartir.Image = global::SyraRen.NET.Properties.Resources.share_variant_24x24;
            this.cmdCompartir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdCompartir.Name = "cmdCompartir";
            this.cmdCompartir.Size = new System.Drawing.Size(65, 35);
            this.cmdCompartir.Text = "Compartir";
            this.cmdCompartir.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCompartir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdCompartir.Click += new System.EventHandler(this.cmdCompartir_Click);
            // 
            // cmdCopiar
            // 
            this.cmdCopiar.Image = global::SyraRen.NET.Properties.Resources.content_copy_16x16;
            this.cmdCopiar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdCopiar.Name = "cmdCopiar";
            this.cmdCopiar.Size = new System.Drawing.Size(39, 35);
            this.cmdCopiar.Text = "Copy";
            this.cmdCopiar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdCopiar.Click += new System.EventHandler(this.cmdCopiar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 38);
            // 
            // cmdCerrar
            // 
            this.cmdCerrar.Image = global::SyraRen.NET.Properties.Resources.power_16x16;
            this.cmdCerrar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(40, 35);
            this.cmdCerrar.Text = "Close";
            this.cmdCerrar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblNoRegistros,
            this.toolStripStatusLabel1,
            this.lblAcciones});
            this.statusStrip1.Location = new System.Drawing.Point(0, 389);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(634, 22);
            this.statusStrip1.TabIndex = 9;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lblNoRegistros
            // 
            this.lblNoRegistros.Name = "lblNoRegistros";
            this.lblNoRegistros.Size = new System.Drawing.Size(13, 17);
            this.lblNoRegistros.Text = "0";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(10, 17);
            this.toolStripStatusLabel1.Text = "|";
            // 
            // lblAcciones
            // 
            this.lblAcciones.Name = "lblAcciones";
            this.lblAcciones.Size = new System.Drawing.Size(596, 17);
            this.lblAcciones.Spring = true;
            this.lblAcciones.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dgGridViewTickets
            // 
            this.dgGridViewTickets.AllowUserToAddRows = false;
            this.dgGridViewTickets.AllowUserToDeleteRows = false;
            this.dgGridViewTickets.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgGridViewTickets.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgGridViewTickets.BackgroundColor = System.Drawing.Color.White;
            this.dgGridViewTickets.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgGridViewTickets.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgGridViewTickets.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgGridViewTickets.ColumnHeadersHeight = 35;
            this.dgGridViewTickets.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgGridViewTickets.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NoTicket,
            this.UnitID,
            this.NoEconomico,
            this.FechaInicio,
            this.FechaTermino});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgGridViewTickets.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgGridViewTickets.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgGridViewTickets.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgGridViewTickets.EnableHeadersVisualStyles = false;
            this.dgGridViewTickets.Location = new System.Drawing.Point(0, 0);
            this.dgGridViewTickets.MultiSelect = false;
            this.dgGridViewTickets.Name = "dgGridViewTickets";
            this.dgGridViewTickets.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgGridViewTickets.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgGridViewTickets.RowHeadersVisible = false;
            this.dgGridViewTickets.RowHeadersWidth = 25;
            this.dgGridViewTickets.RowTemplate.Height = 30;
            this.dgGridViewTickets.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgGridViewTickets.Size = new System.Drawing.Size(634, 411);
            this.dgGridViewTickets.TabIndex = 355;
            // 
            // NoTicket
            // 
            this.NoTicket.HeaderText = "TICKET NO.";
            this.NoTicket.Name = "NoTicket";
            this.NoTicket.ReadOnly = true;
            // 
            // UnitID
            // 
            this.UnitID.HeaderText = "UNIT";
            this.UnitID.Name = "UnitID";
            this.UnitID.ReadOnly = true;
            // 
            // NoEconomico
            // 
            this.NoEconomico.HeaderText = "UNIT";
            this.NoEconomico.Name = "NoEconomico";
            this.NoEconomico.ReadOnly = true;
            // 
            // FechaInicio
            // 
            this.FechaInicio.HeaderText = "START";
            this.FechaInicio.Name = "FechaInicio";
            this.FechaInicio.ReadOnly = true;
            this.FechaInicio.Width = 170;
            // 
            // FechaTermino
            // 
            this.FechaTermino.HeaderText = "END";
            this.FechaTermino.Name = "FechaTermino";
            this.FechaTermino.ReadOnly = true;
            this.FechaTermino.Width = 170;
            // 
            // picTickets
            // 
            this.picTickets.BackColor = System.Drawing.Color.White;
            this.picTickets.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picTickets.Image = global::SyraRen.NET.Properties.Resources.loading2;
            this.picTickets.Location = new System.Drawing.Point(0, 0);
            this.picTickets.Name = "picTickets";
            this.picTickets.Size = new System.Drawing.Size(634, 411);
            this.picTickets.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picTickets.TabIndex = 356;
            this.picTickets.TabStop = false;
            this.picTickets.Visible = false;
            // 
            // frmTickets
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(634, 411);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.picTickets);
            this.Controls.Add(this.dgGridViewTickets);
            this.Name = "frmTickets";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tickets";
            this.Load += new System.EventHandler(this.frmTickets_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewTickets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTickets)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        public System.Windows.Forms.ToolStripButton cmdNuevoTicket;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton cmdCopiar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton cmdCerrar;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lblNoRegistros;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        public System.Windows.Forms.ToolStripStatusLabel lblAcciones;
        public System.Windows.Forms.ToolStripButton cmdListarTickets;
        private System.Windows.Forms.ToolStripButton cmdEliminarTicket;
        private System.Windows.Forms.ToolStripButton cmdCompartir;
        public System.Windows.Forms.DataGridView dgGridViewTickets;
        private System.Windows.Forms.PictureBox picTickets;
        private System.Windows.Forms.DataGridViewTextBoxColumn NoTicket;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn NoEconomico;
        private System.Windows.Forms.DataGridViewTextBoxColumn FechaInicio;
        private System.Windows.Forms.DataGridViewTextBoxColumn FechaTermino;
    }
}
