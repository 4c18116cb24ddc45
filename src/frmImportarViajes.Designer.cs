using AxMSWinsockLib;

namespace SyraRen.NET
{
    partial class frmImportarViajes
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
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImportarViajes));
            this.txtListadoViajes = new System.Windows.Forms.TextBox();
            this.dgGridViewViajes = new System.Windows.Forms.DataGridView();
            this.EstatusRegistro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TripID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NoEconomico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Descripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Origen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FechaSalida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Destino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DistanciaAproximadaKm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TiempoAproximadoMinutos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NoRemolque1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NoRemolque2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NoRemision = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KmsFacturados = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Chofer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TelefonoChofer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.cmdLeerListadoViajes = new System.Windows.Forms.ToolStripButton();
            this.cmdGuardarViajes = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdCerrar = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblEstatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.timerCrearViajes = new System.Windows.Forms.Timer(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.objWinsock = new AxMSWinsockLib.AxWinsock();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewViajes)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.objWinsock)).BeginInit();
            this.SuspendLayout();
            // 
            // txtListadoViajes
            // 
            this.txtListadoViajes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtListadoViajes.Location = new System.Drawing.Point(12, 69);
            this.txtListadoViajes.Multiline = true;
            this.txtListadoViajes.Name = "txtListadoViajes";
            this.txtListadoViajes.Size = new System.Drawing.Size(960, 84);
            this.txtListadoViajes.TabIndex = 0;
            // 
            // dgGridViewViajes
            // 
            this.dgGridViewViajes.AllowUserToAddRows = false;
            this.dgGridViewViajes.AllowUserToDeleteRows = false;
            this.dgGridViewViajes.AllowUserToResizeRows = false;
            this.dgGridViewViajes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgGridViewViajes.BackgroundColor = System.Drawing.Color.White;
            this.dgGridViewViajes.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgGridViewViajes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgGridViewViajes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgGridViewViajes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.EstatusRegistro,
            this.TripID,
            this.UnitID,
            this.NoEconomico,
            this.Descripcion,
            this.Origen,
            this.FechaSalida,
            this.Destino,
            this.DistanciaAproximadaKm,
            this.TiempoAproximadoMinutos,
            this.NoRemolque1,
            this.NoRemolque2,
            this.NoRemision,
            this.KmsFacturados,
            this.Chofer,
            this.TelefonoChofer});
            this.dgGridViewViajes.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgGridViewViajes.Location = new System.Drawing.Point(12, 181);
            this.dgGridViewViajes.MultiSelect = false;
            this.dgGridViewViajes.Name = "dgGridViewViajes";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgGridViewViajes.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgGridViewViajes.RowHeadersVisible = false;
            this.dgGridViewViajes.RowTemplate.Height = 19;
            this.dgGridViewViajes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgGridViewViajes.Size = new System.Drawing.Size(960, 355);
            this.dgGridViewViajes.TabIndex = 5;
            // 
            // EstatusRegistro
            // 
            this.EstatusRegistro.HeaderText = "";
            this.EstatusRegistro.Name = "EstatusRegistro";
            // 
            // TripID
            // 
            this.TripID.HeaderText = "TripID";
            this.TripID.Name = "TripID";
            this.TripID.Width = 120;
            // 
            // UnitID
            // 
            this.UnitID.HeaderText = "Unit ID";
            this.UnitID.Name = "UnitID";
            this.UnitID.ReadOnly = true;
            this.UnitID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.UnitID.Visible = false;
            this.UnitID.Width = 80;
            // 
            // NoEconomico
            // 
            this.NoEconomico.HeaderText = "No. Economico";
            this.NoEconomico.Name = "NoEconomico";
            this.NoEconomico.Width = 80;
            // 
            // Descripcion
            // 
            this.Descripcion.HeaderText = "Descripcion";
            this.Descripcion.Name = "Descripcion";
            this.Descripcion.ReadOnly = true;
            this.Descripcion.Width = 150;
            // 
            // Origen
            // 
            this.Origen.HeaderText = "Origen";
            this.Origen.MaxInputLength = 25;
            this.Origen.Name = "Origen";
            this.Origen.Width = 170;
            // 
            // FechaSalida
            // 
            this.FechaSalida.HeaderText = "Fecha Salida";
            this.FechaSalida.MaxInputLength = 25;
            this.FechaSalida.Name = "FechaSalida";
            this.FechaSalida.Width = 120;
            // 
            // Destino
            // 
            this.Destino.HeaderText = "Destino";
            this.Destino.Name = "Destino";
            this.Destino.Width = 170;
            // 
            // DistanciaAproximadaKm
            // 
            this.DistanciaAproximadaKm.HeaderText = "Distancia Aproximada Kms";
            this.DistanciaAproximadaKm.Name = "DistanciaAproximadaKm";
            this.DistanciaAproximadaKm.Width = 75;
            // 
            // TiempoAproximadoMinutos
            // 
            this.TiempoAproximadoMinutos.HeaderText = "Tiempo Aproximado Minutos";
            this.TiempoAproximadoMinutos.Name = "TiempoAproximadoMinutos";
            this.TiempoAproximadoMinutos.Width = 75;
            // 
            // NoRemolque1
            // 
            this.NoRemolque1.HeaderText = "No. Remolque 1";
            this.NoRemolque1.Name = "NoRemolque1";
            this.NoRemolque1.Width = 70;
            // 
            // NoRemolque2
            // 
            this.NoRemolque2.HeaderText = "No. Remolque 2";
            this.NoRemolque2.Name = "NoRemolque2";
            this.NoRemolque2.Width = 70;
            // 
            // NoRemision
            // 
            this.NoRemision.HeaderText = "No. Remision";
            this.NoRemision.Name = "NoRemision";
            this.NoRemision.Width = 65;
            // 
            // KmsFacturados
            // 
            this.KmsFacturados.HeaderText = "Kms. Facturados";
            this.KmsFacturados.Name = "KmsFacturados";
            this.KmsFacturados.Width = 70;
            // 
            // Chofer
            // 
            this.Chofer.HeaderText = "Chofer";
            this.Chofer.Name = "Chofer";
            this.Chofer.Width = 160;
            // 
            // TelefonoChofer
            // 
            this.TelefonoChofer.HeaderText = "Telefono Chofer";
            this.TelefonoChofer.Name = "TelefonoChofer";
            this.TelefonoChofer.Width = 120;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmdLeerListadoViajes,
            this.cmdGuardarViajes,
            this.toolStripSeparator1,
            this.cmdCerrar});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(984, 38);
            this.toolStrip1.TabIndex = 6;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // cmdLeerListadoViajes
            // 
            this.cmdLeerListadoViajes.Enabled = false;
            this.cmdLeerListadoViajes.Image = global::SyraRen.NET.Properties.Resources.text_16x16;
            this.cmdLeerListadoViajes.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdLeerListadoViajes.Name = "cmdLeerListadoViajes";
            this.cmdLeerListadoViajes.Size = new System.Drawing.Size(123, 35);
            this.cmdLeerListadoViajes.Text = "Leer Listado de Viajes";
            this.cmdLeerListadoViajes.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdLeerListadoViajes.Click += new System.EventHandler(this.cmdLeerListadoViajes_Click);
            // 
            // cmdGuardarViajes
            // 
            this.cmdGuardarViajes.Enabled = false;
            this.cmdGuardarViajes.Image = global::SyraRen.NET.Properties.Resources.import_16x16;
            this.cmdGuardarViajes.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdGuardarViajes.Name = "cmdGuardarViajes";
            this.cmdGuardarViajes.Size = new System.Drawing.Size(86, 35);
            this.cmdGuardarViajes.Text = "Guardar Viajes";
            this.cmdGuardarViajes.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdGuardarViajes.Click += new System.EventHandler(this.cmdGuardarViajes_Click);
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
            this.cmdCerrar.Size = new System.Drawing.Size(43, 35);
            this.cmdCerrar.Text = "Cerrar";
            this.cmdCerrar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblEstatus});
            this.statusStrip1.Location = new System.Drawing.Point(0, 539);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(984, 22);
            this.statusStrip1.TabIndex = 273;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lblEstatus
            // 
            this.lblEstatus.Name = "lblEstatus";
            this.lblEstatus.Size = new System.Drawing.Size(82, 17);
            this.lblEstatus.Text = "Desconectado";
            // 
            // timerCrearViajes
            // 
            this.timerCrearViajes.Interval = 1500;
            this.timerCrearViajes.Tick += new System.EventHandler(this.timerCrearViajes_Tick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(149, 13);
            this.label1.TabIndex = 274;
            this.label1.Text = "Listado de viajes para analizar";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Location = new System.Drawing.Point(87, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(931, 2);
            this.label2.TabIndex = 275;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 163);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(121, 13);
            this.label3.TabIndex = 276;
            this.label3.Text = "Viajes que se guardaran";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label4.Location = new System.Drawing.Point(87, 170);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(931, 2);
            this.label4.TabIndex = 277;
            // 
            // objWinsock
            // 
            this.objWinsock.Enabled = true;
            this.objWinsock.Location = new System.Drawing.Point(530, 120);
            this.objWinsock.Name = "objWinsock";
            this.objWinsock.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("objWinsock.OcxState")));
            this.objWinsock.Size = new System.Drawing.Size(28, 28);
            this.objWinsock.TabIndex = 272;
            this.objWinsock.Error += new AxMSWinsockLib.DMSWinsockControlEvents_ErrorEventHandler(this.objWinsock_Error);
            this.objWinsock.CloseEvent += new System.EventHandler(this.objWinsock_CloseEvent);
            this.objWinsock.ConnectEvent += new System.EventHandler(this.objWinsock_ConnectEvent);
            this.objWinsock.DataArrival += new AxMSWinsockLib.DMSWinsockControlEvents_DataArrivalEventHandler(this.objWinsock_DataArrival);
            // 
            // frmImportarViajes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.objWinsock);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.dgGridViewViajes);
            this.Controls.Add(this.txtListadoViajes);
            this.Name = "frmImportarViajes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Importar Viajes";
            this.Load += new System.EventHandler(this.frmImportarViajes_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewViajes)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.objWinsock)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtListadoViajes;
        public System.Windows.Forms.DataGridView dgGridViewViajes;
        private System.Windows.Forms.ToolStrip toolStrip1;
        public System.Windows.Forms.ToolStripButton cmdLeerListadoViajes;
        public System.Windows.Forms.ToolStripButton cmdGuardarViajes;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton cmdCerrar;
        private AxWinsock objWinsock;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lblEstatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn EstatusRegistro;
        private System.Windows.Forms.DataGridViewTextBoxColumn TripID;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn NoEconomico;
        private System.Windows.Forms.DataGridViewTextBoxColumn Descripcion;
        private System.Windows.Forms.DataGridViewTextBoxColumn Origen;
        private System.Windows.Forms.DataGridViewTextBoxColumn FechaSalida;
        private System.Windows.Forms.DataGridViewTextBoxColumn Destino;
        private System.Windows.Forms.DataGridViewTextBoxColumn DistanciaAproximadaKm;
        private System.Windows.Forms.DataGridViewTextBoxColumn TiempoAproximadoMinutos;
        private System.Windows.Forms.DataGridViewTextBoxColumn NoRemolque1;
        private System.Windows.Forms.DataGridViewTextBoxColumn NoRemolque2;
        private System.Windows.Forms.DataGridViewTextBoxColumn NoRemision;
        private System.Windows.Forms.DataGridViewTextBoxColumn KmsFacturados;
        private System.Windows.Forms.DataGridViewTextBoxColumn Chofer;
        private System.Windows.Forms.DataGridViewTextBoxColumn TelefonoChofer;
        private System.Windows.Forms.Timer timerCrearViajes;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;




    }
}
