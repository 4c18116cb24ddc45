namespace SyraRen.NET
{
    partial class frmDashboardCementera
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDashboardCementera));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.objGraficaCantidadViajes = new ZedGraph.ZedGraphControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.objGraficaKmPlanta = new ZedGraph.ZedGraphControl();
            this.timerEstadisticas = new System.Windows.Forms.Timer(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblEstatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblUltimaActualizacion = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblAcciones = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblEstatusMonitoreo = new System.Windows.Forms.ToolStripStatusLabel();
            this.dgGridViewEstadisticas = new System.Windows.Forms.DataGridView();
            this.Base = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CantidadUnidadesPlanta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CantidadUnidades = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CantidadViajes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CantidadViajesCamion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AcumuladoCiclo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PromedioCiclo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AcumuladoEsperaPlanta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PromedioEsperaPlanta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AcumuladoTranslado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PromedioTranslado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AcumuladoEnObra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PromedioEnObra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AcumuladoRegresoPlanta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PromedioRegresoPlanta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AcumuladoOdometro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PromedioOdometro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtFechaInicio = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.objGraficaRegresoPlanta = new ZedGraph.ZedGraphControl();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.objGraficaEnObra = new ZedGraph.ZedGraphControl();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.objGraficaTranslado = new ZedGraph.ZedGraphControl();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.objGraficaEsperaPlanta = new ZedGraph.ZedGraphControl();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.objGraficaCicloPlanta = new ZedGraph.ZedGraphControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.cmdCopiarInformacionUnidades = new System.Windows.Forms.Button();
            this.cmdCopiarInformacionViajes = new System.Windows.Forms.Button();
            this.dgGridViewEstadisticasUnidades = new System.Windows.Forms.DataGridView();
            this.objGraficaCantidadOverSpeed = new ZedGraph.ZedGraphControl();
            this.label7 = new System.Windows.Forms.Label();
            this.objGraficaMaxOverSpeed = new ZedGraph.ZedGraphControl();
            this.label8 = new System.Windows.Forms.Label();
            this.dgGridViewEstadisticasUnidades2 = new System.Windows.Forms.DataGridView();
            this.UnitID2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NoEconomico2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaxSpeedDay2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FechaMaxSpeedDay2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AvgSpeedDay2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OverSpeedQtyDay2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtFechaTermino = new System.Windows.Forms.DateTimePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.cmdConsultarHistorial = new System.Windows.Forms.Button();
            this.groupBoxHistorial = new System.Windows.Forms.GroupBox();
            this.picProgreso = new System.Windows.Forms.PictureBox();
            this.lblMensajeEspera = new System.Windows.Forms.Label();
            this.cmdCancelarHistorial = new System.Windows.Forms.Button();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.cmdMonitoreoVivo = new System.Windows.Forms.ToolStripButton();
            this.cmdHistorial = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdCerrar = new System.Windows.Forms.ToolStripButton();
            this.objWinsock = new AxMSWinsockLib.AxWinsock();
            this.UnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NoEconomico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaxSpeedDay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FechaMaxSpeedDay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AvgSpeedDay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OverSpeedQtyDay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox6.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewEstadisticas)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewEstadisticasUnidades)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewEstadisticasUnidades2)).BeginInit();
            this.groupBoxHistorial.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picProgreso)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.objWinsock)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.objGraficaCantidadViajes);
            this.groupBox6.ForeColor = System.Drawing.Color.White;
            this.groupBox6.Location = new System.Drawing.Point(4, 4);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(1210, 320);
            this.groupBox6.TabIndex = 312;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Promedio de Viajes por Camion de Cada Planta";
            // 
            // objGraficaCantidadViajes
            // 
            this.objGraficaCantidadViajes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.objGraficaCantidadViajes.IsEnableHPan = false;
            this.objGraficaCantidadViajes.IsEnableHZoom = false;
            this.objGraficaCantidadViajes.IsEnableVPan = false;
            this.objGraficaCantidadViajes.IsEnableVZoom = false;
            this.objGraficaCantidadViajes.IsEnableWheelZoom = false;
            this.objGraficaCantidadViajes.IsShowPointValues = true;
            this.objGraficaCantidadViajes.Location = new System.Drawing.Point(3, 16);
            this.objGraficaCantidadViajes.Margin = new System.Windows.Forms.Padding(0);
            this.objGraficaCantidadViajes.Name = "objGraficaCantidadViajes";
            this.objGraficaCantidadViajes.ScrollGrace = 0D;
            this.objGraficaCantidadViajes.ScrollMaxX = 0D;
            this.objGraficaCantidadViajes.ScrollMaxY = 0D;
            this.objGraficaCantidadViajes.ScrollMaxY2 = 0D;
            this.objGraficaCantidadViajes.ScrollMinX = 0D;
            this.objGraficaCantidadViajes.ScrollMinY = 0D;
            this.objGraficaCantidadViajes.ScrollMinY2 = 0D;
            this.objGraficaCantidadViajes.Size = new System.Drawing.Size(1204, 301);
            this.objGraficaCantidadViajes.TabIndex = 317;
            this.objGraficaCantidadViajes.ZoomButtons = System.Windows.Forms.MouseButtons.None;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.objGraficaKmPlanta);
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(4, 330);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1210, 320);
            this.groupBox1.TabIndex = 313;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Promedio de Kilometros Recorridos por Viaje de Cada Planta";
            // 
            // objGraficaKmPlanta
            // 
            this.objGraficaKmPlanta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.objGraficaKmPlanta.IsEnableHPan = false;
            this.objGraficaKmPlanta.IsEnableHZoom = false;
            this.objGraficaKmPlanta.IsEnableVPan = false;
            this.objGraficaKmPlanta.IsEnableVZoom = false;
            this.objGraficaKmPlanta.IsEnableWheelZoom = false;
            this.objGraficaKmPlanta.IsShowPointValues = true;
            this.objGraficaKmPlanta.Location = new System.Drawing.Point(3, 16);
            this.objGraficaKmPlanta.Margin = new System.Windows.Forms.Padding(0);
            this.objGraficaKmPlanta.Name = "objGraficaKmPlanta";
            this.objGraficaKmPlanta.ScrollGrace = 0D;
            this.objGraficaKmPlanta.ScrollMaxX = 0D;
            this.objGraficaKmPlanta.ScrollMaxY = 0D;
            this.objGraficaKmPlanta.ScrollMaxY2 = 0D;
            this.objGraficaKmPlanta.ScrollMinX = 0D;
            this.objGraficaKmPlanta.ScrollMinY = 0D;
            this.objGraficaKmPlanta.ScrollMinY2 = 0D;
            this.objGraficaKmPlanta.Size = new System.Drawing.Size(1204, 301);
            this.objGraficaKmPlanta.TabIndex = 318;
            this.objGraficaKmPlanta.ZoomButtons = System.Windows.Forms.MouseButtons.None;
            // 
            // timerEstadisticas
            // 
            this.timerEstadisticas.Interval = 180000;
            this.timerEstadisticas.Tick += new System.EventHandler(this.timerEstadisticas_Tick);
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.SystemColors.Control;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblEstatus,
            this.toolStripStatusLabel1,
            this.lblUltimaActualizacion,
            this.lblAcciones,
            this.lblEstatusMonitoreo});
            this.statusStrip1.Location = new System.Drawing.Point(0, 719);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1230, 22);
            this.statusStrip1.TabIndex = 315;
            // 
            // lblEstatus
            // 
            this.lblEstatus.Name = "lblEstatus";
            this.lblEstatus.Size = new System.Drawing.Size(82, 17);
            this.lblEstatus.Text = "Desconectado";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(10, 17);
            this.toolStripStatusLabel1.Text = "|";
            // 
            // lblUltimaActualizacion
            // 
            this.lblUltimaActualizacion.Name = "lblUltimaActualizacion";
            this.lblUltimaActualizacion.Size = new System.Drawing.Size(12, 17);
            this.lblUltimaActualizacion.Text = "-";
            // 
            // lblAcciones
            // 
            this.lblAcciones.Name = "lblAcciones";
            this.lblAcciones.Size = new System.Drawing.Size(0, 17);
            // 
            // lblEstatusMonitoreo
            // 
            this.lblEstatusMonitoreo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblEstatusMonitoreo.ForeColor = System.Drawing.Color.Green;
            this.lblEstatusMonitoreo.Name = "lblEstatusMonitoreo";
            this.lblEstatusMonitoreo.Size = new System.Drawing.Size(1111, 17);
            this.lblEstatusMonitoreo.Spring = true;
            this.lblEstatusMonitoreo.Text = "En Vivo";
            this.lblEstatusMonitoreo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dgGridViewEstadisticas
            // 
            this.dgGridViewEstadisticas.AllowUserToAddRows = false;
            this.dgGridViewEstadisticas.AllowUserToDeleteRows = false;
            this.dgGridViewEstadisticas.AllowUserToResizeRows = false;
            this.dgGridViewEstadisticas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgGridViewEstadisticas.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dgGridViewEstadisticas.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgGridViewEstadisticas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgGridViewEstadisticas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgGridViewEstadisticas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Base,
            this.CantidadUnidadesPlanta,
            this.CantidadUnidades,
            this.CantidadViajes,
            this.CantidadViajesCamion,
            this.AcumuladoCiclo,
            this.PromedioCiclo,
            this.AcumuladoEsperaPlanta,
            this.PromedioEsperaPlanta,
            this.AcumuladoTranslado,
            this.PromedioTranslado,
            this.AcumuladoEnObra,
            this.PromedioEnObra,
            this.AcumuladoRegresoPlanta,
            this.PromedioRegresoPlanta,
            this.AcumuladoOdometro,
            this.PromedioOdometro});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgGridViewEstadisticas.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgGridViewEstadisticas.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgGridViewEstadisticas.Location = new System.Drawing.Point(0, 30);
            this.dgGridViewEstadisticas.Name = "dgGridViewEstadisticas";
            this.dgGridViewEstadisticas.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgGridViewEstadisticas.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgGridViewEstadisticas.RowHeadersWidth = 25;
            this.dgGridViewEstadisticas.RowTemplate.Height = 19;
            this.dgGridViewEstadisticas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgGridViewEstadisticas.Size = new System.Drawing.Size(1214, 214);
            this.dgGridViewEstadisticas.TabIndex = 316;
            // 
            // Base
            // 
            this.Base.Frozen = true;
            this.Base.HeaderText = "Base";
            this.Base.Name = "Base";
            this.Base.ReadOnly = true;
            this.Base.Width = 150;
            // 
            // CantidadUnidadesPlanta
            // 
            this.CantidadUnidadesPlanta.HeaderText = "Unidades de la Planta";
            this.CantidadUnidadesPlanta.Name = "CantidadUnidadesPlanta";
            this.CantidadUnidadesPlanta.ReadOnly = true;
            this.CantidadUnidadesPlanta.Width = 90;
            // 
            // CantidadUnidades
            // 
            this.CantidadUnidades.HeaderText = "Unidades con Viaje";
            this.CantidadUnidades.Name = "CantidadUnidades";
            this.CantidadUnidades.ReadOnly = true;
            this.CantidadUnidades.Width = 80;
            // 
            // CantidadViajes
            // 
            this.CantidadViajes.HeaderText = "Viajes Totales";
            this.CantidadViajes.Name = "CantidadViajes";
            this.CantidadViajes.ReadOnly = true;
            this.CantidadViajes.Width = 60;
            // 
            // CantidadViajesCamion
            // 
            this.CantidadViajesCamion.HeaderText = "Viajes por Camion";
            this.CantidadViajesCamion.Name = "CantidadViajesCamion";
            this.CantidadViajesCamion.ReadOnly = true;
            this.CantidadViajesCamion.Width = 80;
            // 
            // AcumuladoCiclo
            // 
            this.AcumuladoCiclo.HeaderText = "Acumulado Tiempo de Ciclo";
            this.AcumuladoCiclo.Name = "AcumuladoCiclo";
            this.AcumuladoCiclo.ReadOnly = true;
            this.AcumuladoCiclo.Width = 110;
            // 
            // PromedioCiclo
            // 
            this.PromedioCiclo.HeaderText = "Promedio de Ciclo";
            this.PromedioCiclo.Name = "PromedioCiclo";
            this.PromedioCiclo.ReadOnly = true;
            this.PromedioCiclo.Width = 80;
            // 
            // AcumuladoEsperaPlanta
            // 
            this.AcumuladoEsperaPlanta.HeaderText = "Acumulado Tiempo Espera en Planta";
            this.AcumuladoEsperaPlanta.Name = "AcumuladoEsperaPlanta";
            this.AcumuladoEsperaPlanta.ReadOnly = true;
            this.AcumuladoEsperaPlanta.Width = 130;
            // 
            // PromedioEsperaPlanta
            // 
            this.PromedioEsperaPlanta.HeaderText = "Promedio Espera en Planta";
            this.PromedioEsperaPlanta.Name = "PromedioEsperaPlanta";
            this.PromedioEsperaPlanta.ReadOnly = true;
            this.PromedioEsperaPlanta.Width = 110;
            // 
            // AcumuladoTranslado
            // 
            this.AcumuladoTranslado.HeaderText = "Acumulado Tiempo Translado";
            this.AcumuladoTranslado.Name = "AcumuladoTranslado";
            this.AcumuladoTranslado.ReadOnly = true;
            // 
            // PromedioTranslado
            // 
            this.PromedioTranslado.HeaderText = "Promedio Translado";
            this.PromedioTranslado.Name = "PromedioTranslado";
            this.PromedioTranslado.ReadOnly = true;
            // 
            // AcumuladoEnObra
            // 
            this.AcumuladoEnObra.HeaderText = "Acumulado Tiempo En Obra";
            this.AcumuladoEnObra.Name = "AcumuladoEnObra";
            this.AcumuladoEnObra.ReadOnly = true;
            // 
            // PromedioEnObra
            // 
            this.PromedioEnObra.HeaderText = "Promedio En Obra";
            this.PromedioEnObra.Name = "PromedioEnObra";
            this.PromedioEnObra.ReadOnly = true;
            // 
            // AcumuladoRegresoPlanta
            // 
            this.AcumuladoRegresoPlanta.HeaderText = "Acumulado Tiempo Regreso a Planta";
            this.AcumuladoRegresoPlanta.Name = "AcumuladoRegresoPlanta";
            this.AcumuladoRegresoPlanta.ReadOnly = true;
            this.AcumuladoRegresoPlanta.Width = 110;
            // 
            // PromedioRegresoPlanta
            // 
            this.PromedioRegresoPlanta.HeaderText = "Promedio Regreso a Planta";
            this.PromedioRegresoPlanta.Name = "PromedioRegresoPlanta";
            this.PromedioRegresoPlanta.ReadOnly = true;
            // 
            // AcumuladoOdometro
            // 
            this.AcumuladoOdometro.HeaderText = "Acumulado Kms. Recorridos";
            this.AcumuladoOdometro.Name = "AcumuladoOdometro";
            this.AcumuladoOdometro.ReadOnly = true;
            this.AcumuladoOdometro.Width = 120;
            // 
            // PromedioOdometro
            // 
            this.PromedioOdometro.HeaderText = "Promedio Kms. por Viaje";
            this.PromedioOdometro.Name = "PromedioOdometro";
            this.PromedioOdometro.ReadOnly = true;
            // 
            // txtFechaInicio
            // 
            this.txtFechaInicio.CustomFormat = "MM/dd/yyy";
            this.txtFechaInicio.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtFechaInicio.Location = new System.Drawing.Point(219, 40);
            this.txtFechaInicio.Name = "txtFechaInicio";
            this.txtFechaInicio.Size = new System.Drawing.Size(149, 20);
            this.txtFechaInicio.TabIndex = 319;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(132, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 13);
            this.label2.TabIndex = 326;
            this.label2.Text = "Fecha Inicio:";
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(4, 28);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1224, 688);
            this.tabControl1.TabIndex = 327;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tabPage1.Controls.Add(this.groupBox6);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1216, 662);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Graficas de Viajes";
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tabPage3.Controls.Add(this.groupBox3);
            this.tabPage3.Controls.Add(this.groupBox8);
            this.tabPage3.Controls.Add(this.groupBox7);
            this.tabPage3.Controls.Add(this.groupBox5);
            this.tabPage3.Controls.Add(this.groupBox4);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(1216, 662);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Graficas de Tiempos de Ciclo por Planta";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.objGraficaRegresoPlanta);
            this.groupBox3.ForeColor = System.Drawing.Color.White;
            this.groupBox3.Location = new System.Drawing.Point(613, 430);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(603, 225);
            this.groupBox3.TabIndex = 325;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Promedio de Tiempo de Regreso a Planta";
            // 
            // objGraficaRegresoPlanta
            // 
            this.objGraficaRegresoPlanta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.objGraficaRegresoPlanta.IsEnableHPan = false;
            this.objGraficaRegresoPlanta.IsEnableHZoom = false;
            this.objGraficaRegresoPlanta.IsEnableVPan = false;
            this.objGraficaRegresoPlanta.IsEnableVZoom = false;
            this.objGraficaRegresoPlanta.IsEnableWheelZoom = false;
            this.objGraficaRegresoPlanta.IsShowPointValues = true;
            this.objGraficaRegresoPlanta.Location = new System.Drawing.Point(3, 16);
            this.objGraficaRegresoPlanta.Margin = new System.Windows.Forms.Padding(0);
            this.objGraficaRegresoPlanta.Name = "objGraficaRegresoPlanta";
            this.objGraficaRegresoPlanta.ScrollGrace = 0D;
            this.objGraficaRegresoPlanta.ScrollMaxX = 0D;
            this.objGraficaRegresoPlanta.ScrollMaxY = 0D;
            this.objGraficaRegresoPlanta.ScrollMaxY2 = 0D;
            this.objGraficaRegresoPlanta.ScrollMinX = 0D;
            this.objGraficaRegresoPlanta.ScrollMinY = 0D;
            this.objGraficaRegresoPlanta.ScrollMinY2 = 0D;
            this.objGraficaRegresoPlanta.Size = new System.Drawing.Size(597, 206);
            this.objGraficaRegresoPlanta.TabIndex = 320;
            this.objGraficaRegresoPlanta.ZoomButtons = System.Windows.Forms.MouseButtons.None;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.objGraficaEnObra);
            this.groupBox8.ForeColor = System.Drawing.Color.White;
            this.groupBox8.Location = new System.Drawing.Point(4, 430);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(603, 225);
            this.groupBox8.TabIndex = 324;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Promedio de Tiempo En Obra";
            // 
            // objGraficaEnObra
            // 
            this.objGraficaEnObra.Dock = System.Windows.Forms.DockStyle.Fill;
            this.objGraficaEnObra.IsEnableHPan = false;
            this.objGraficaEnObra.IsEnableHZoom = false;
            this.objGraficaEnObra.IsEnableVPan = false;
            this.objGraficaEnObra.IsEnableVZoom = false;
            this.objGraficaEnObra.IsEnableWheelZoom = false;
            this.objGraficaEnObra.IsShowPointValues = true;
            this.objGraficaEnObra.Location = new System.Drawing.Point(3, 16);
            this.objGraficaEnObra.Margin = new System.Windows.Forms.Padding(0);
            this.objGraficaEnObra.Name = "objGraficaEnObra";
            this.objGraficaEnObra.ScrollGrace = 0D;
            this.objGraficaEnObra.ScrollMaxX = 0D;
            this.objGraficaEnObra.ScrollMaxY = 0D;
            this.objGraficaEnObra.ScrollMaxY2 = 0D;
            this.objGraficaEnObra.ScrollMinX = 0D;
            this.objGraficaEnObra.ScrollMinY = 0D;
            this.objGraficaEnObra.ScrollMinY2 = 0D;
            this.objGraficaEnObra.Size = new System.Drawing.Size(597, 206);
            this.objGraficaEnObra.TabIndex = 320;
            this.objGraficaEnObra.ZoomButtons = System.Windows.Forms.MouseButtons.None;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.objGraficaTranslado);
            this.groupBox7.ForeColor = System.Drawing.Color.White;
            this.groupBox7.Location = new System.Drawing.Point(613, 199);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(603, 225);
            this.groupBox7.TabIndex = 323;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Promedio de Tiempo de Translado";
            // 
            // objGraficaTranslado
            // 
            this.objGraficaTranslado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.objGraficaTranslado.IsEnableHPan = false;
            this.objGraficaTranslado.IsEnableHZoom = false;
            this.objGraficaTranslado.IsEnableVPan = false;
            this.objGraficaTranslado.IsEnableVZoom = false;
            this.objGraficaTranslado.IsEnableWheelZoom = false;
            this.objGraficaTranslado.IsShowPointValues = true;
            this.objGraficaTranslado.Location = new System.Drawing.Point(3, 16);
            this.objGraficaTranslado.Margin = new System.Windows.Forms.Padding(0);
            this.objGraficaTranslado.Name = "objGraficaTranslado";
            this.objGraficaTranslado.ScrollGrace = 0D;
            this.objGraficaTranslado.ScrollMaxX = 0D;
            this.objGraficaTranslado.ScrollMaxY = 0D;
            this.objGraficaTranslado.ScrollMaxY2 = 0D;
            this.objGraficaTranslado.ScrollMinX = 0D;
            this.objGraficaTranslado.ScrollMinY = 0D;
            this.objGraficaTranslado.ScrollMinY2 = 0D;
            this.objGraficaTranslado.Size = new System.Drawing.Size(597, 206);
            this.objGraficaTranslado.TabIndex = 320;
            this.objGraficaTranslado.ZoomButtons = System.Windows.Forms.MouseButtons.None;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.objGraficaEsperaPlanta);
            this.groupBox5.ForeColor = System.Drawing.Color.White;
            this.groupBox5.Location = new System.Drawing.Point(4, 199);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(603, 225);
            this.groupBox5.TabIndex = 322;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Promedio de Tiempo de Espera en Planta";
            // 
            // objGraficaEsperaPlanta
            // 
            this.objGraficaEsperaPlanta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.objGraficaEsperaPlanta.IsEnableHPan = false;
            this.objGraficaEsperaPlanta.IsEnableHZoom = false;
            this.objGraficaEsperaPlanta.IsEnableVPan = false;
            this.objGraficaEsperaPlanta.IsEnableVZoom = false;
            this.objGraficaEsperaPlanta.IsEnableWheelZoom = false;
            this.objGraficaEsperaPlanta.IsShowPointValues = true;
            this.objGraficaEsperaPlanta.Location = new System.Drawing.Point(3, 16);
            this.objGraficaEsperaPlanta.Margin = new System.Windows.Forms.Padding(0);
            this.objGraficaEsperaPlanta.Name = "objGraficaEsperaPlanta";
            this.objGraficaEsperaPlanta.ScrollGrace = 0D;
            this.objGraficaEsperaPlanta.ScrollMaxX = 0D;
            this.objGraficaEsperaPlanta.ScrollMaxY = 0D;
            this.objGraficaEsperaPlanta.ScrollMaxY2 = 0D;
            this.objGraficaEsperaPlanta.ScrollMinX = 0D;
            this.objGraficaEsperaPlanta.ScrollMinY = 0D;
            this.objGraficaEsperaPlanta.ScrollMinY2 = 0D;
            this.objGraficaEsperaPlanta.Size = new System.Drawing.Size(597, 206);
            this.objGraficaEsperaPlanta.TabIndex = 319;
            this.objGraficaEsperaPlanta.ZoomButtons = System.Windows.Forms.MouseButtons.None;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.objGraficaCicloPlanta);
            this.groupBox4.ForeColor = System.Drawing.Color.White;
            this.groupBox4.Location = new System.Drawing.Point(4, 4);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(1210, 189);
            this.groupBox4.TabIndex = 321;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Promedio de Tiempo de Ciclo";
            // 
            // objGraficaCicloPlanta
            // 
            this.objGraficaCicloPlanta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.objGraficaCicloPlanta.IsEnableHPan = false;
            this.objGraficaCicloPlanta.IsEnableHZoom = false;
            this.objGraficaCicloPlanta.IsEnableVPan = false;
            this.objGraficaCicloPlanta.IsEnableVZoom = false;
            this.objGraficaCicloPlanta.IsEnableWheelZoom = false;
            this.objGraficaCicloPlanta.IsShowPointValues = true;
            this.objGraficaCicloPlanta.Location = new System.Drawing.Point(3, 16);
            this.objGraficaCicloPlanta.Margin = new System.Windows.Forms.Padding(0);
            this.objGraficaCicloPlanta.Name = "objGraficaCicloPlanta";
            this.objGraficaCicloPlanta.ScrollGrace = 0D;
            this.objGraficaCicloPlanta.ScrollMaxX = 0D;
            this.objGraficaCicloPlanta.ScrollMaxY = 0D;
            this.objGraficaCicloPlanta.ScrollMaxY2 = 0D;
            this.objGraficaCicloPlanta.ScrollMinX = 0D;
            this.objGraficaCicloPlanta.ScrollMinY = 0D;
            this.objGraficaCicloPlanta.ScrollMinY2 = 0D;
            this.objGraficaCicloPlanta.Size = new System.Drawing.Size(1204, 170);
            this.objGraficaCicloPlanta.TabIndex = 318;
            this.objGraficaCicloPlanta.ZoomButtons = System.Windows.Forms.MouseButtons.None;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tabPage2.Controls.Add(this.cmdCopiarInformacionUnidades);
            this.tabPage2.Controls.Add(this.cmdCopiarInformacionViajes);
            this.tabPage2.Controls.Add(this.dgGridViewEstadisticasUnidades);
            this.tabPage2.Controls.Add(this.objGraficaCantidadOverSpeed);
            this.tabPage2.Controls.Add(this.label7);
            this.tabPage2.Controls.Add(this.objGraficaMaxOverSpeed);
            this.tabPage2.Controls.Add(this.label8);
            this.tabPage2.Controls.Add(this.dgGridViewEstadisticasUnidades2);
            this.tabPage2.Controls.Add(this.label5);
            this.tabPage2.Controls.Add(this.label6);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.label4);
            this.tabPage2.Controls.Add(this.dgGridViewEstadisticas);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1216, 662);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Detalles de Viajes y Unidades";
            // 
            // cmdCopiarInformacionUnidades
            // 
            this.cmdCopiarInformacionUnidades.BackColor = System.Drawing.SystemColors.Control;
            this.cmdCopiarInformacionUnidades.Image = ((System.Drawing.Image)(resources.GetObject("cmdCopiarInformacionUnidades.Image")));
            this.cmdCopiarInformacionUnidades.Location = new System.Drawing.Point(449, 247);
            this.cmdCopiarInformacionUnidades.Name = "cmdCopiarInformacionUnidades";
            this.cmdCopiarInformacionUnidades.Size = new System.Drawing.Size(24, 24);
            this.cmdCopiarInformacionUnidades.TabIndex = 336;
            this.cmdCopiarInformacionUnidades.UseVisualStyleBackColor = false;
            this.cmdCopiarInformacionUnidades.Click += new System.EventHandler(this.cmdCopiarInformacionUnidades_Click);
            // 
            // cmdCopiarInformacionViajes
            // 
            this.cmdCopiarInformacionViajes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCopiarInformacionViajes.BackColor = System.Drawing.SystemColors.Control;
            this.cmdCopiarInformacionViajes.Image = ((System.Drawing.Image)(resources.GetObject("cmdCopiarInformacionViajes.Image")));
            this.cmdCopiarInformacionViajes.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cmdCopiarInformacionViajes.Location = new System.Drawing.Point(1190, 6);
            this.cmdCopiarInformacionViajes.Name = "cmdCopiarInformacionViajes";
            this.cmdCopiarInformacionViajes.Size = new System.Drawing.Size(24, 24);
            this.cmdCopiarInformacionViajes.TabIndex = 335;
            this.cmdCopiarInformacionViajes.UseVisualStyleBackColor = false;
            this.cmdCopiarInformacionViajes.Click += new System.EventHandler(this.cmdCopiarInformacionViajes_Click);
            // 
            // dgGridViewEstadisticasUnidades
            // 
            this.dgGridViewEstadisticasUnidades.AllowUserToAddRows = false;
            this.dgGridViewEstadisticasUnidades.AllowUserToDeleteRows = false;
            this.dgGridViewEstadisticasUnidades.AllowUserToResizeRows = false;
            this.dgGridViewEstadisticasUnidades.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgGridViewEstadisticasUnidades.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dgGridViewEstadisticasUnidades.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgGridViewEstadisticasUnidades.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgGridViewEstadisticasUnidades.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgGridViewEstadisticasUnidades.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.UnitID,
            this.NoEconomico,
            this.MaxSpeedDay,
            this.FechaMaxSpeedDay,
            this.AvgSpeedDay,
            this.OverSpeedQtyDay});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgGridViewEstadisticasUnidades.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgGridViewEstadisticasUnidades.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgGridViewEstadisticasUnidades.Location = new System.Drawing.Point(1, 271);
            this.dgGridViewEstadisticasUnidades.Name = "dgGridViewEstadisticasUnidades";
            this.dgGridViewEstadisticasUnidades.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgGridViewEstadisticasUnidades.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgGridViewEstadisticasUnidades.RowHeadersWidth = 25;
            this.dgGridViewEstadisticasUnidades.RowTemplate.Height = 19;
            this.dgGridViewEstadisticasUnidades.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgGridViewEstadisticasUnidades.Size = new System.Drawing.Size(472, 385);
            this.dgGridViewEstadisticasUnidades.TabIndex = 317;
            // 
            // objGraficaCantidadOverSpeed
            // 
            this.objGraficaCantidadOverSpeed.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.objGraficaCantidadOverSpeed.IsEnableHPan = false;
            this.objGraficaCantidadOverSpeed.IsEnableHZoom = false;
            this.objGraficaCantidadOverSpeed.IsEnableVPan = false;
            this.objGraficaCantidadOverSpeed.IsEnableVZoom = false;
            this.objGraficaCantidadOverSpeed.IsEnableWheelZoom = false;
            this.objGraficaCantidadOverSpeed.IsShowPointValues = true;
            this.objGraficaCantidadOverSpeed.Location = new System.Drawing.Point(476, 479);
            this.objGraficaCantidadOverSpeed.Margin = new System.Windows.Forms.Padding(0);
            this.objGraficaCantidadOverSpeed.Name = "objGraficaCantidadOverSpeed";
            this.objGraficaCantidadOverSpeed.ScrollGrace = 0D;
            this.objGraficaCantidadOverSpeed.ScrollMaxX = 0D;
            this.objGraficaCantidadOverSpeed.ScrollMaxY = 0D;
            this.objGraficaCantidadOverSpeed.ScrollMaxY2 = 0D;
            this.objGraficaCantidadOverSpeed.ScrollMinX = 0D;
            this.objGraficaCantidadOverSpeed.ScrollMinY = 0D;
            this.objGraficaCantidadOverSpeed.ScrollMinY2 = 0D;
            this.objGraficaCantidadOverSpeed.Size = new System.Drawing.Size(738, 177);
            this.objGraficaCantidadOverSpeed.TabIndex = 331;
            this.objGraficaCantidadOverSpeed.ZoomButtons = System.Windows.Forms.MouseButtons.None;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(474, 463);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(172, 13);
            this.label7.TabIndex = 333;
            this.label7.Text = "Cantidad de Excesos de Velocidad";
            // 
            // objGraficaMaxOverSpeed
            // 
            this.objGraficaMaxOverSpeed.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.objGraficaMaxOverSpeed.IsEnableHPan = false;
            this.objGraficaMaxOverSpeed.IsEnableHZoom = false;
            this.objGraficaMaxOverSpeed.IsEnableVPan = false;
            this.objGraficaMaxOverSpeed.IsEnableVZoom = false;
            this.objGraficaMaxOverSpeed.IsEnableWheelZoom = false;
            this.objGraficaMaxOverSpeed.IsShowPointValues = true;
            this.objGraficaMaxOverSpeed.Location = new System.Drawing.Point(476, 287);
            this.objGraficaMaxOverSpeed.Margin = new System.Windows.Forms.Padding(0);
            this.objGraficaMaxOverSpeed.Name = "objGraficaMaxOverSpeed";
            this.objGraficaMaxOverSpeed.ScrollGrace = 0D;
            this.objGraficaMaxOverSpeed.ScrollMaxX = 0D;
            this.objGraficaMaxOverSpeed.ScrollMaxY = 0D;
            this.objGraficaMaxOverSpeed.ScrollMaxY2 = 0D;
            this.objGraficaMaxOverSpeed.ScrollMinX = 0D;
            this.objGraficaMaxOverSpeed.ScrollMinY = 0D;
            this.objGraficaMaxOverSpeed.ScrollMinY2 = 0D;
            this.objGraficaMaxOverSpeed.Size = new System.Drawing.Size(738, 177);
            this.objGraficaMaxOverSpeed.TabIndex = 332;
            this.objGraficaMaxOverSpeed.ZoomButtons = System.Windows.Forms.MouseButtons.None;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(474, 271);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(109, 13);
            this.label8.TabIndex = 334;
            this.label8.Text = "Velocidades Maximas";
            // 
            // dgGridViewEstadisticasUnidades2
            // 
            this.dgGridViewEstadisticasUnidades2.AllowUserToAddRows = false;
            this.dgGridViewEstadisticasUnidades2.AllowUserToDeleteRows = false;
            this.dgGridViewEstadisticasUnidades2.AllowUserToResizeRows = false;
            this.dgGridViewEstadisticasUnidades2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgGridViewEstadisticasUnidades2.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dgGridViewEstadisticasUnidades2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgGridViewEstadisticasUnidades2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgGridViewEstadisticasUnidades2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgGridViewEstadisticasUnidades2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.UnitID2,
            this.NoEconomico2,
            this.MaxSpeedDay2,
            this.FechaMaxSpeedDay2,
            this.AvgSpeedDay2,
            this.OverSpeedQtyDay2});
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgGridViewEstadisticasUnidades2.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgGridViewEstadisticasUnidades2.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgGridViewEstadisticasUnidades2.Location = new System.Drawing.Point(461, 99);
            this.dgGridViewEstadisticasUnidades2.MultiSelect = false;
            this.dgGridViewEstadisticasUnidades2.Name = "dgGridViewEstadisticasUnidades2";
            this.dgGridViewEstadisticasUnidades2.ReadOnly = true;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgGridViewEstadisticasUnidades2.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgGridViewEstadisticasUnidades2.RowHeadersWidth = 25;
            this.dgGridViewEstadisticasUnidades2.RowTemplate.Height = 19;
            this.dgGridViewEstadisticasUnidades2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgGridViewEstadisticasUnidades2.Size = new System.Drawing.Size(154, 111);
            this.dgGridViewEstadisticasUnidades2.TabIndex = 332;
            this.dgGridViewEstadisticasUnidades2.Visible = false;
            // 
            // UnitID2
            // 
            this.UnitID2.Frozen = true;
            this.UnitID2.HeaderText = "Unit ID";
            this.UnitID2.Name = "UnitID2";
            this.UnitID2.ReadOnly = true;
            // 
            // NoEconomico2
            // 
            this.NoEconomico2.HeaderText = "No. Economico";
            this.NoEconomico2.Name = "NoEconomico2";
            this.NoEconomico2.ReadOnly = true;
            this.NoEconomico2.Width = 120;
            // 
            // MaxSpeedDay2
            // 
            this.MaxSpeedDay2.HeaderText = "Velocidad Maxima";
            this.MaxSpeedDay2.Name = "MaxSpeedDay2";
            this.MaxSpeedDay2.ReadOnly = true;
            this.MaxSpeedDay2.Width = 120;
            // 
            // FechaMaxSpeedDay2
            // 
            this.FechaMaxSpeedDay2.HeaderText = "FechaMaxSpeedDay";
            this.FechaMaxSpeedDay2.Name = "FechaMaxSpeedDay2";
            this.FechaMaxSpeedDay2.ReadOnly = true;
            // 
            // AvgSpeedDay2
            // 
            this.AvgSpeedDay2.HeaderText = "Velocidad Promedio";
            this.AvgSpeedDay2.Name = "AvgSpeedDay2";
            this.AvgSpeedDay2.ReadOnly = true;
            this.AvgSpeedDay2.Width = 140;
            // 
            // OverSpeedQtyDay2
            // 
            this.OverSpeedQtyDay2.HeaderText = "Cantidad de Excesos de Velocidad";
            this.OverSpeedQtyDay2.Name = "OverSpeedQtyDay2";
            this.OverSpeedQtyDay2.ReadOnly = true;
            this.OverSpeedQtyDay2.Width = 210;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(6, 255);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(187, 13);
            this.label5.TabIndex = 329;
            this.label5.Text = "Informacion de velocidad de unidades";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label6.Location = new System.Drawing.Point(36, 263);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(1221, 1);
            this.label6.TabIndex = 330;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(6, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(215, 13);
            this.label3.TabIndex = 327;
            this.label3.Text = "Detalles de informacion de viajes por planta:";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label4.Location = new System.Drawing.Point(36, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(1241, 1);
            this.label4.TabIndex = 328;
            // 
            // txtFechaTermino
            // 
            this.txtFechaTermino.CustomFormat = "MM/dd/yyy";
            this.txtFechaTermino.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtFechaTermino.Location = new System.Drawing.Point(219, 97);
            this.txtFechaTermino.Name = "txtFechaTermino";
            this.txtFechaTermino.Size = new System.Drawing.Size(149, 20);
            this.txtFechaTermino.TabIndex = 328;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(132, 101);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(81, 13);
            this.label9.TabIndex = 329;
            this.label9.Text = "Fecha Termino:";
            // 
            // cmdConsultarHistorial
            // 
            this.cmdConsultarHistorial.Location = new System.Drawing.Point(396, 152);
            this.cmdConsultarHistorial.Name = "cmdConsultarHistorial";
            this.cmdConsultarHistorial.Size = new System.Drawing.Size(75, 23);
            this.cmdConsultarHistorial.TabIndex = 330;
            this.cmdConsultarHistorial.Text = "Consultar";
            this.cmdConsultarHistorial.UseVisualStyleBackColor = true;
            this.cmdConsultarHistorial.Click += new System.EventHandler(this.cmdConsultarHistorial_Click);
            // 
            // groupBoxHistorial
            // 
            this.groupBoxHistorial.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxHistorial.Controls.Add(this.picProgreso);
            this.groupBoxHistorial.Controls.Add(this.lblMensajeEspera);
            this.groupBoxHistorial.Controls.Add(this.cmdCancelarHistorial);
            this.groupBoxHistorial.Controls.Add(this.label2);
            this.groupBoxHistorial.Controls.Add(this.txtFechaInicio);
            this.groupBoxHistorial.Controls.Add(this.label9);
            this.groupBoxHistorial.Controls.Add(this.txtFechaTermino);
            this.groupBoxHistorial.Controls.Add(this.cmdConsultarHistorial);
            this.groupBoxHistorial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxHistorial.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBoxHistorial.Location = new System.Drawing.Point(365, 270);
            this.groupBoxHistorial.Name = "groupBoxHistorial";
            this.groupBoxHistorial.Size = new System.Drawing.Size(500, 200);
            this.groupBoxHistorial.TabIndex = 333;
            this.groupBoxHistorial.TabStop = false;
            this.groupBoxHistorial.Text = "Consulta de Historial";
            this.groupBoxHistorial.Visible = false;
            // 
            // picProgreso
            // 
            this.picProgreso.Image = ((System.Drawing.Image)(resources.GetObject("picProgreso.Image")));
            this.picProgreso.Location = new System.Drawing.Point(6, 143);
            this.picProgreso.Name = "picProgreso";
            this.picProgreso.Size = new System.Drawing.Size(32, 32);
            this.picProgreso.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picProgreso.TabIndex = 333;
            this.picProgreso.TabStop = false;
            this.picProgreso.Visible = false;
            // 
            // lblMensajeEspera
            // 
            this.lblMensajeEspera.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblMensajeEspera.AutoSize = true;
            this.lblMensajeEspera.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMensajeEspera.Location = new System.Drawing.Point(44, 151);
            this.lblMensajeEspera.Name = "lblMensajeEspera";
            this.lblMensajeEspera.Size = new System.Drawing.Size(111, 15);
            this.lblMensajeEspera.TabIndex = 332;
            this.lblMensajeEspera.Text = "Por favor espere...";
            this.lblMensajeEspera.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMensajeEspera.Visible = false;
            // 
            // cmdCancelarHistorial
            // 
            this.cmdCancelarHistorial.Location = new System.Drawing.Point(315, 152);
            this.cmdCancelarHistorial.Name = "cmdCancelarHistorial";
            this.cmdCancelarHistorial.Size = new System.Drawing.Size(75, 23);
            this.cmdCancelarHistorial.TabIndex = 331;
            this.cmdCancelarHistorial.Text = "Cancelar";
            this.cmdCancelarHistorial.UseVisualStyleBackColor = true;
            this.cmdCancelarHistorial.Click += new System.EventHandler(this.cmdCancelarHistorial_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmdMonitoreoVivo,
            this.cmdHistorial,
            this.toolStripSeparator1,
            this.cmdCerrar});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1230, 25);
            this.toolStrip1.TabIndex = 334;
            // 
            // cmdMonitoreoVivo
            // 
            this.cmdMonitoreoVivo.Image = ((System.Drawing.Image)(resources.GetObject("cmdMonitoreoVivo.Image")));
            this.cmdMonitoreoVivo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdMonitoreoVivo.Name = "cmdMonitoreoVivo";
            this.cmdMonitoreoVivo.Size = new System.Drawing.Size(66, 22);
            this.cmdMonitoreoVivo.Text = "En Vivo";
            this.cmdMonitoreoVivo.Click += new System.EventHandler(this.cmdMonitoreoVivo_Click);
            // 
            // cmdHistorial
            // 
            this.cmdHistorial.Image = ((System.Drawing.Image)(resources.GetObject("cmdHistorial.Image")));
            this.cmdHistorial.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdHistorial.Name = "cmdHistorial";
            this.cmdHistorial.Size = new System.Drawing.Size(71, 22);
            this.cmdHistorial.Text = "Historial";
            this.cmdHistorial.Click += new System.EventHandler(this.cmdHistorial_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // cmdCerrar
            // 
            this.cmdCerrar.Image = ((System.Drawing.Image)(resources.GetObject("cmdCerrar.Image")));
            this.cmdCerrar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(56, 22);
            this.cmdCerrar.Text = "Close";
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // objWinsock
            // 
            this.objWinsock.Enabled = true;
            this.objWinsock.Location = new System.Drawing.Point(979, 28);
            this.objWinsock.Name = "objWinsock";
            this.objWinsock.Size = new System.Drawing.Size(28, 28);
            this.objWinsock.TabIndex = 314;
            this.objWinsock.ConnectEvent += new System.EventHandler(this.objWinsock_ConnectEvent);
            this.objWinsock.DataArrival += new AxMSWinsockLib.DMSWinsockControlEvents_DataArrivalEventHandler(this.objWinsock_DataArrival);
            // 
            // UnitID
            // 
            this.UnitID.Frozen = true;
            this.UnitID.HeaderText = "Unit ID";
            this.UnitID.Name = "UnitID";
            this.UnitID.ReadOnly = true;
            this.UnitID.Visible = false;
            this.UnitID.Width = 90;
            // 
            // NoEconomico
            // 
            this.NoEconomico.HeaderText = "No. Economico";
            this.NoEconomico.Name = "NoEconomico";
            this.NoEconomico.ReadOnly = true;
            this.NoEconomico.Width = 95;
            // 
            // MaxSpeedDay
            // 
            this.MaxSpeedDay.HeaderText = "Velocidad Maxima";
            this.MaxSpeedDay.Name = "MaxSpeedDay";
            this.MaxSpeedDay.ReadOnly = true;
            this.MaxSpeedDay.Width = 65;
            // 
            // FechaMaxSpeedDay
            // 
            this.FechaMaxSpeedDay.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.FechaMaxSpeedDay.HeaderText = "Hora Velocidad Maxima";
            this.FechaMaxSpeedDay.Name = "FechaMaxSpeedDay";
            this.FechaMaxSpeedDay.ReadOnly = true;
            // 
            // AvgSpeedDay
            // 
            this.AvgSpeedDay.HeaderText = "Velocidad Promedio";
            this.AvgSpeedDay.Name = "AvgSpeedDay";
            this.AvgSpeedDay.ReadOnly = true;
            this.AvgSpeedDay.Width = 65;
            // 
            // OverSpeedQtyDay
            // 
            this.OverSpeedQtyDay.HeaderText = "Cantidad de Excesos de Velocidad";
            this.OverSpeedQtyDay.Name = "OverSpeedQtyDay";
            this.OverSpeedQtyDay.ReadOnly = true;
            this.OverSpeedQtyDay.Width = 87;
            // 
            // frmDashboardCementera
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(1230, 741);
            this.Controls.Add(this.groupBoxHistorial);
            this.Controls.Add(this.objWinsock);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.statusStrip1);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmDashboardCementera";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dashboard Cementeras";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmDashboardCementera_Load);
            this.groupBox6.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewEstadisticas)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewEstadisticasUnidades)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewEstadisticasUnidades2)).EndInit();
            this.groupBoxHistorial.ResumeLayout(false);
            this.groupBoxHistorial.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picProgreso)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.objWinsock)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox groupBox1;
        private AxMSWinsockLib.AxWinsock objWinsock;
        private System.Windows.Forms.Timer timerEstadisticas;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lblEstatus;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        public System.Windows.Forms.DataGridView dgGridViewEstadisticas;
        private System.Windows.Forms.ToolStripStatusLabel lblAcciones;
        public ZedGraph.ZedGraphControl objGraficaCantidadViajes;
        public ZedGraph.ZedGraphControl objGraficaKmPlanta;
        public System.Windows.Forms.DateTimePicker txtFechaInicio;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.DataGridView dgGridViewEstadisticasUnidades;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        public ZedGraph.ZedGraphControl objGraficaCantidadOverSpeed;
        public System.Windows.Forms.DataGridView dgGridViewEstadisticasUnidades2;
        public ZedGraph.ZedGraphControl objGraficaMaxOverSpeed;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button cmdCopiarInformacionViajes;
        private System.Windows.Forms.Button cmdCopiarInformacionUnidades;
        private System.Windows.Forms.DataGridViewTextBoxColumn Base;
        private System.Windows.Forms.DataGridViewTextBoxColumn CantidadUnidadesPlanta;
        private System.Windows.Forms.DataGridViewTextBoxColumn CantidadUnidades;
        private System.Windows.Forms.DataGridViewTextBoxColumn CantidadViajes;
        private System.Windows.Forms.DataGridViewTextBoxColumn CantidadViajesCamion;
        private System.Windows.Forms.DataGridViewTextBoxColumn AcumuladoCiclo;
        private System.Windows.Forms.DataGridViewTextBoxColumn PromedioCiclo;
        private System.Windows.Forms.DataGridViewTextBoxColumn AcumuladoEsperaPlanta;
        private System.Windows.Forms.DataGridViewTextBoxColumn PromedioEsperaPlanta;
        private System.Windows.Forms.DataGridViewTextBoxColumn AcumuladoTranslado;
        private System.Windows.Forms.DataGridViewTextBoxColumn PromedioTranslado;
        private System.Windows.Forms.DataGridViewTextBoxColumn AcumuladoEnObra;
        private System.Windows.Forms.DataGridViewTextBoxColumn PromedioEnObra;
        private System.Windows.Forms.DataGridViewTextBoxColumn AcumuladoRegresoPlanta;
        private System.Windows.Forms.DataGridViewTextBoxColumn PromedioRegresoPlanta;
        private System.Windows.Forms.DataGridViewTextBoxColumn AcumuladoOdometro;
        private System.Windows.Forms.DataGridViewTextBoxColumn PromedioOdometro;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox4;
        public ZedGraph.ZedGraphControl objGraficaCicloPlanta;
        public ZedGraph.ZedGraphControl objGraficaEsperaPlanta;
        public ZedGraph.ZedGraphControl objGraficaRegresoPlanta;
        public ZedGraph.ZedGraphControl objGraficaEnObra;
        public ZedGraph.ZedGraphControl objGraficaTranslado;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitID2;
        private System.Windows.Forms.DataGridViewTextBoxColumn NoEconomico2;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaxSpeedDay2;
        private System.Windows.Forms.DataGridViewTextBoxColumn FechaMaxSpeedDay2;
        private System.Windows.Forms.DataGridViewTextBoxColumn AvgSpeedDay2;
        private System.Windows.Forms.DataGridViewTextBoxColumn OverSpeedQtyDay2;
        public System.Windows.Forms.DateTimePicker txtFechaTermino;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.Button cmdConsultarHistorial;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton cmdHistorial;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton cmdCerrar;
        private System.Windows.Forms.Button cmdCancelarHistorial;
        public System.Windows.Forms.ToolStripStatusLabel lblEstatusMonitoreo;
        public System.Windows.Forms.ToolStripButton cmdMonitoreoVivo;
        public System.Windows.Forms.GroupBox groupBoxHistorial;
        public System.Windows.Forms.ToolStripStatusLabel lblUltimaActualizacion;
        private System.Windows.Forms.PictureBox picProgreso;
        private System.Windows.Forms.Label lblMensajeEspera;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn NoEconomico;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaxSpeedDay;
        private System.Windows.Forms.DataGridViewTextBoxColumn FechaMaxSpeedDay;
        private System.Windows.Forms.DataGridViewTextBoxColumn AvgSpeedDay;
        private System.Windows.Forms.DataGridViewTextBoxColumn OverSpeedQtyDay;
    }
}
