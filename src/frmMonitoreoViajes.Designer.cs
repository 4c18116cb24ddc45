namespace SyraRen.NET
{
    using System;
    using System.Linq;
    using System.Windows.Forms;

    public partial class frmMonitoreoViajes
    {
        private static readonly System.Collections.Generic.Dictionary<EstatusViaje, string> LlavesEstatusViaje = new System.Collections.Generic.Dictionary<EstatusViaje, string> {
            { EstatusViaje.SinIniciar, "VIAJE_SIN_INICIAR" },
            { EstatusViaje.ATiempo, "VIAJE_A_TIEMPO" },
            { EstatusViaje.Retrasado, "VIAJE_RETRASADO" },
            { EstatusViaje.Completado, "VIAJE_COMPLETADO" },
            { EstatusViaje.Detenido, "VIAJE_DETENIDO" },
            { EstatusViaje.Cancelado, "VIAJE_CANCELADO" }
        };

        private frmEditarViaje VentanaEditarViaje;
        private frmAgregarGastoViaje VentanaAgregarGastoViaje;
        private frmCreacionViajes VentanaCreacionViajes;
        private frmActualizarViajeMonitoreado VentanaActualizarViajes;

        /// <summary>
        /// Command being sent over objWinsock, and the '|'-separated fields of a record or command.
        /// </summary>
        private string strComando = "";
        private string[] strResultado;
        private char[] Separador = new char[] { '|' };

        /// <summary>
        /// Records arrive separated by '$'; an incomplete last record waits in RestoCadena for the
        /// next DataArrival.
        /// </summary>
        private char[] Separator = new char[] { '$' };
        private string RestoCadena = "";

        /// <summary>
        /// Set while a row shows an alarm; panelAlertas follows it.
        /// </summary>
        private bool Alertas;
        private int IntentosConexion;

        /// <summary>
        /// Trips per status and visible trips, counted as the RTI records are loaded; EnviarRTI
        /// resets them before each request.
        /// </summary>
        private int CantidadViajesVisibles;
        private int SinIniciar;
        private int ATiempo;
        private int Retrasados;
        private int Retrasados25;
        private int Completados;
        private int Cancelados;
        private int Detenidos;

        /// <summary>
        /// Working values of ActualizarRegistroViaje, reused for each record.
        /// </summary>
        private TimeSpan DiferenciaTiempoViaje;
        private TimeSpan TiempoTotalViaje;
        private TimeSpan TiempoTranscurridoViaje;
        private TimeSpan TiempoArriboViaje;
        private double MinutosArribo;
        private double distanciaActual;
        private double consumoActual;

        /// <summary>
        /// Alarm mask of a new trip: 40 flags, "1" for each alarm ticked in frmCreacionViajes and
        /// "0" for the rest.
        /// </summary>
        private string MascaraAlarma;
        private string[] strMascara = System.Linq.Enumerable.Repeat("0", 40).ToArray();
        private string strTripID;

        /// <summary>
        /// Time of the last trip request; a manual refresh within 6 seconds of it is ignored.
        /// </summary>
        private DateTime ultimoRefresh;

        /// <summary>
        /// False until Load has applied the saved column layout, so the widths it sets are not
        /// written back to the file.
        /// </summary>
        private bool guardarConfiguracionGrid;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.txtFechaMonitoreo = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.txtFechaFin = new System.Windows.Forms.DateTimePicker();
            this.cmdRefrescar = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.comGrupo = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.comCampoFiltro = new System.Windows.Forms.ComboBox();
            this.txtValorFiltro = new System.Windows.Forms.TextBox();
            this.cmdBuscarViaje = new System.Windows.Forms.Button();
            this.cmdFiltrarViajes = new System.Windows.Forms.Button();
            this.cmdCrearViaje = new System.Windows.Forms.Button();
            this.chkSinIniciar = new System.Windows.Forms.CheckBox();
            this.chkATiempo = new System.Windows.Forms.CheckBox();
            this.chkRetrasados = new System.Windows.Forms.CheckBox();
            this.chkRetrasados25 = new System.Windows.Forms.CheckBox();
            this.chkCompletado = new System.Windows.Forms.CheckBox();
            this.chkCancelado = new System.Windows.Forms.CheckBox();
            this.cmdIniciarViaje = new System.Windows.Forms.Button();
            this.cmdTerminarViaje = new System.Windows.Forms.Button();
            this.cmdActualizarEstatusViaje = new System.Windows.Forms.Button();
            this.cmdEditarViaje = new System.Windows.Forms.Button();
            this.cmdAgregarGasto = new System.Windows.Forms.Button();
            this.cmdEliminarViaje = new System.Windows.Forms.Button();
            this.cmdDetallesViaje = new System.Windows.Forms.Button();
            this.cmdTemperatura = new System.Windows.Forms.Button();
            this.cmdCompartir = new System.Windows.Forms.Button();
            this.cmdImportarViajes = new System.Windows.Forms.Button();
            this.cmdCambiarTipoMonitoreo = new System.Windows.Forms.Button();
            this.cmdMapa = new System.Windows.Forms.Button();
            this.dgGridViewViajes = new System.Windows.Forms.DataGridView();
            this.Icono = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ViajeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumeroEconomico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Placas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Descripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NoViaje = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Origen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SalidaProgramadaOrigen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SalidaRealOrigen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CheckPoint = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LlegadaRealCheckPoint = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SalidaRealCheckPoint = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Destino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LlegadaProgramadaDestino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LlegadaRealDestino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LlegadaRealContraProgramada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiferenciaTiempo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RazonAtraso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Avance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Arribo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DistanciaTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TiempoEstimadoViaje = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TiempoTranscurrido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ruta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Alarmas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BanderaAlarma = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChoferViaje = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TelefonoChoferViaje = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrupoUnidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EnvioNotificaciones = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NoRemolque = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NoRemolque2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NoRemision = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KmsFacturados = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ConsumoCombustible = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RendimientoKmL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Email = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgGridViewZonas = new System.Windows.Forms.DataGridView();
            this.Zona = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Latitud1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Longitud1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Latitud2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Longitud2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TipoZona = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ZonaShape = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblAcciones = new System.Windows.Forms.Label();
            this.lblNoRegistros = new System.Windows.Forms.Label();
            this.lblEstatus = new System.Windows.Forms.Label();
            this.panelAlertas = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.panelError = new System.Windows.Forms.Panel();
            this.lblMensajeError = new System.Windows.Forms.Label();
            this.panelMensajeEspera = new System.Windows.Forms.Panel();
            this.picProgreso = new System.Windows.Forms.PictureBox();
            this.progressBarProgreso = new System.Windows.Forms.ProgressBar();
            this.lblPorcentaje = new System.Windows.Forms.Label();
            this.timerViajes = new System.Windows.Forms.Timer(this.components);
            this.timerReconectar = new System.Windows.Forms.Timer(this.components);
            this.timerEstatusSocket = new System.Windows.Forms.Timer(this.components);
            this.objWinsock = new AxMSWinsockLib.AxWinsock();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewViajes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewZonas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picProgreso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.objWinsock)).BeginInit();
            this.panelAlertas.SuspendLayout();
            this.panelError.SuspendLayout();
            this.panelMensajeEspera.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Date:";
            // 
            // txtFechaMonitoreo
            // 
            this.txtFechaMonitoreo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtFechaMonitoreo.Location = new System.Drawing.Point(60, 12);
            this.txtFechaMonitoreo.Name = "txtFechaMonitoreo";
            this.txtFechaMonitoreo.Size = new System.Drawing.Size(95, 20);
            this.txtFechaMonitoreo.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(165, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(18, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "To:";
            // 
            // txtFechaFin
            // 
            this.txtFechaFin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtFechaFin.Location = new System.Drawing.Point(190, 12);
            this.txtFechaFin.Name = "txtFechaFin";
            this.txtFechaFin.Size = new System.Drawing.Size(95, 20);
            this.txtFechaFin.TabIndex = 3;
            // 
            // cmdRefrescar
            // 
            this.cmdRefrescar.Location = new System.Drawing.Point(295, 10);
            this.cmdRefrescar.Name = "cmdRefrescar";
            this.cmdRefrescar.Size = new System.Drawing.Size(85, 24);
            this.cmdRefrescar.TabIndex = 4;
            this.cmdRefrescar.Text = "Refresh";
            this.cmdRefrescar.UseVisualStyleBackColor = true;
            this.cmdRefrescar.Click += new System.EventHandler(this.cmdRefrescar_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(395, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(36, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Group:";
            // 
            // comGrupo
            // 
            this.comGrupo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comGrupo.FormattingEnabled = true;
            this.comGrupo.Location = new System.Drawing.Point(440, 12);
            this.comGrupo.Name = "comGrupo";
            this.comGrupo.Size = new System.Drawing.Size(150, 21);
            this.comGrupo.TabIndex = 6;
            this.comGrupo.SelectedIndexChanged += new System.EventHandler(this.comGrupo_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(605, 15);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(42, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Search:";
            // 
            // comCampoFiltro
            // 
            this.comCampoFiltro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comCampoFiltro.FormattingEnabled = true;
            this.comCampoFiltro.Items.AddRange(new object[] {
            "ID Viaje",
            "No. de Viaje",
            "Descripcion del Viaje",
            "No. Economico",
            "Origen",
            "Destino"});
            this.comCampoFiltro.Location = new System.Drawing.Point(655, 12);
            this.comCampoFiltro.Name = "comCampoFiltro";
            this.comCampoFiltro.Size = new System.Drawing.Size(140, 21);
            this.comCampoFiltro.TabIndex = 8;
            this.comCampoFiltro.SelectedIndexChanged += new System.EventHandler(this.comCampoFiltro_SelectedIndexChanged);
            // 
            // txtValorFiltro
            // 
            this.txtValorFiltro.Location = new System.Drawing.Point(801, 12);
            this.txtValorFiltro.Name = "txtValorFiltro";
            this.txtValorFiltro.Size = new System.Drawing.Size(140, 20);
            this.txtValorFiltro.TabIndex = 9;
            this.txtValorFiltro.Leave += new System.EventHandler(this.txtValorFiltro_Leave);
            // 
            // cmdBuscarViaje
            // 
            this.cmdBuscarViaje.Location = new System.Drawing.Point(947, 10);
            this.cmdBuscarViaje.Name = "cmdBuscarViaje";
            this.cmdBuscarViaje.Size = new System.Drawing.Size(85, 24);
            this.cmdBuscarViaje.TabIndex = 10;
            this.cmdBuscarViaje.Text = "Search";
            this.cmdBuscarViaje.UseVisualStyleBackColor = true;
            this.cmdBuscarViaje.Click += new System.EventHandler(this.cmdBuscarViaje_Click);
            // 
            // cmdFiltrarViajes
            // 
            this.cmdFiltrarViajes.Location = new System.Drawing.Point(1038, 10);
            this.cmdFiltrarViajes.Name = "cmdFiltrarViajes";
            this.cmdFiltrarViajes.Size = new System.Drawing.Size(95, 24);
            this.cmdFiltrarViajes.TabIndex = 11;
            this.cmdFiltrarViajes.Text = "Filter Units";
            this.cmdFiltrarViajes.UseVisualStyleBackColor = true;
            this.cmdFiltrarViajes.Click += new System.EventHandler(this.cmdFiltrarViajes_Click);
            // 
            // cmdCrearViaje
            // 
            this.cmdCrearViaje.Location = new System.Drawing.Point(1139, 10);
            this.cmdCrearViaje.Name = "cmdCrearViaje";
            this.cmdCrearViaje.Size = new System.Drawing.Size(95, 24);
            this.cmdCrearViaje.TabIndex = 39;
            this.cmdCrearViaje.Text = "Create Trip";
            this.cmdCrearViaje.UseVisualStyleBackColor = true;
            this.cmdCrearViaje.Click += new System.EventHandler(this.cmdCrearViaje_Click);
            // 
            // chkSinIniciar
            // 
            this.chkSinIniciar.AutoSize = true;
            this.chkSinIniciar.Checked = true;
            this.chkSinIniciar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSinIniciar.Location = new System.Drawing.Point(12, 42);
            this.chkSinIniciar.Name = "chkSinIniciar";
            this.chkSinIniciar.Size = new System.Drawing.Size(86, 17);
            this.chkSinIniciar.TabIndex = 12;
            this.chkSinIniciar.Text = "Not Started";
            this.chkSinIniciar.UseVisualStyleBackColor = true;
            this.chkSinIniciar.CheckedChanged += new System.EventHandler(this.chkSinIniciar_CheckedChanged);
            // 
            // chkATiempo
            // 
            this.chkATiempo.AutoSize = true;
            this.chkATiempo.Checked = true;
            this.chkATiempo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkATiempo.Location = new System.Drawing.Point(118, 42);
            this.chkATiempo.Name = "chkATiempo";
            this.chkATiempo.Size = new System.Drawing.Size(62, 17);
            this.chkATiempo.TabIndex = 13;
            this.chkATiempo.Text = "On Time";
            this.chkATiempo.UseVisualStyleBackColor = true;
            this.chkATiempo.CheckedChanged += new System.EventHandler(this.chkATiempo_CheckedChanged);
            // 
            // chkRetrasados
            // 
            this.chkRetrasados.AutoSize = true;
            this.chkRetrasados.Checked = true;
            this.chkRetrasados.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRetrasados.Location = new System.Drawing.Point(200, 42);
            this.chkRetrasados.Name = "chkRetrasados";
            this.chkRetrasados.Size = new System.Drawing.Size(62, 17);
            this.chkRetrasados.TabIndex = 14;
            this.chkRetrasados.Text = "Delayed";
            this.chkRetrasados.UseVisualStyleBackColor = true;
            this.chkRetrasados.CheckedChanged += new System.EventHandler(this.chkRetrasados_CheckedChanged);
            // 
            // chkRetrasados25
            // 
            this.chkRetrasados25.AutoSize = true;
            this.chkRetrasados25.Checked = true;
            this.chkRetrasados25.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRetrasados25.Location = new System.Drawing.Point(282, 42);
            this.chkRetrasados25.Name = "chkRetrasados25";
            this.chkRetrasados25.Size = new System.Drawing.Size(110, 17);
            this.chkRetrasados25.TabIndex = 15;
            this.chkRetrasados25.Text = "Delayed +25 min";
            this.chkRetrasados25.UseVisualStyleBackColor = true;
            this.chkRetrasados25.CheckedChanged += new System.EventHandler(this.chkRetrasados25_CheckedChanged);
            // 
            // chkCompletado
            // 
            this.chkCompletado.AutoSize = true;
            this.chkCompletado.Checked = true;
            this.chkCompletado.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCompletado.Location = new System.Drawing.Point(412, 42);
            this.chkCompletado.Name = "chkCompletado";
            this.chkCompletado.Size = new System.Drawing.Size(74, 17);
            this.chkCompletado.TabIndex = 16;
            this.chkCompletado.Text = "Completed";
            this.chkCompletado.UseVisualStyleBackColor = true;
            this.chkCompletado.CheckedChanged += new System.EventHandler(this.chkCompletado_CheckedChanged);
            // 
            // chkCancelado
            // 
            this.chkCancelado.AutoSize = true;
            this.chkCancelado.Checked = true;
            this.chkCancelado.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCancelado.Location = new System.Drawing.Point(506, 42);
            this.chkCancelado.Name = "chkCancelado";
            this.chkCancelado.Size = new System.Drawing.Size(68, 17);
            this.chkCancelado.TabIndex = 17;
            this.chkCancelado.Text = "Canceled";
            this.chkCancelado.UseVisualStyleBackColor = true;
            this.chkCancelado.CheckedChanged += new System.EventHandler(this.chkCancelado_CheckedChanged);
            // 
            // cmdIniciarViaje
            // 
            this.cmdIniciarViaje.Location = new System.Drawing.Point(12, 66);
            this.cmdIniciarViaje.Name = "cmdIniciarViaje";
            this.cmdIniciarViaje.Size = new System.Drawing.Size(96, 24);
            this.cmdIniciarViaje.TabIndex = 18;
            this.cmdIniciarViaje.Text = "Start Trip";
            this.cmdIniciarViaje.UseVisualStyleBackColor = true;
            this.cmdIniciarViaje.Click += new System.EventHandler(this.cmdIniciarViaje_Click);
            // 
            // cmdTerminarViaje
            // 
            this.cmdTerminarViaje.Location = new System.Drawing.Point(112, 66);
            this.cmdTerminarViaje.Name = "cmdTerminarViaje";
            this.cmdTerminarViaje.Size = new System.Drawing.Size(96, 24);
            this.cmdTerminarViaje.TabIndex = 19;
            this.cmdTerminarViaje.Text = "End Trip";
            this.cmdTerminarViaje.UseVisualStyleBackColor = true;
            this.cmdTerminarViaje.Click += new System.EventHandler(this.cmdTerminarViaje_Click);
            // 
            // cmdActualizarEstatusViaje
            // 
            this.cmdActualizarEstatusViaje.Location = new System.Drawing.Point(212, 66);
            this.cmdActualizarEstatusViaje.Name = "cmdActualizarEstatusViaje";
            this.cmdActualizarEstatusViaje.Size = new System.Drawing.Size(96, 24);
            this.cmdActualizarEstatusViaje.TabIndex = 20;
            this.cmdActualizarEstatusViaje.Text = "Update Status";
            this.cmdActualizarEstatusViaje.UseVisualStyleBackColor = true;
            this.cmdActualizarEstatusViaje.Click += new System.EventHandler(this.cmdActualizarEstatusViaje_Click);
            // 
            // cmdEditarViaje
            // 
            this.cmdEditarViaje.Location = new System.Drawing.Point(312, 66);
            this.cmdEditarViaje.Name = "cmdEditarViaje";
            this.cmdEditarViaje.Size = new System.Drawing.Size(96, 24);
            this.cmdEditarViaje.TabIndex = 21;
            this.cmdEditarViaje.Text = "Edit Trip";
            this.cmdEditarViaje.UseVisualStyleBackColor = true;
            this.cmdEditarViaje.Click += new System.EventHandler(this.cmdEditarViaje_Click);
            // 
            // cmdAgregarGasto
            // 
            this.cmdAgregarGasto.Location = new System.Drawing.Point(412, 66);
            this.cmdAgregarGasto.Name = "cmdAgregarGasto";
            this.cmdAgregarGasto.Size = new System.Drawing.Size(96, 24);
            this.cmdAgregarGasto.TabIndex = 22;
            this.cmdAgregarGasto.Text = "Add Expense";
            this.cmdAgregarGasto.UseVisualStyleBackColor = true;
            this.cmdAgregarGasto.Click += new System.EventHandler(this.cmdAgregarGasto_Click);
            // 
            // cmdEliminarViaje
            // 
            this.cmdEliminarViaje.Location = new System.Drawing.Point(512, 66);
            this.cmdEliminarViaje.Name = "cmdEliminarViaje";
            this.cmdEliminarViaje.Size = new System.Drawing.Size(96, 24);
            this.cmdEliminarViaje.TabIndex = 23;
            this.cmdEliminarViaje.Text = "Delete Trip";
            this.cmdEliminarViaje.UseVisualStyleBackColor = true;
            this.cmdEliminarViaje.Click += new System.EventHandler(this.cmdEliminarViaje_Click);
            // 
            // cmdDetallesViaje
            // 
            this.cmdDetallesViaje.Location = new System.Drawing.Point(612, 66);
            this.cmdDetallesViaje.Name = "cmdDetallesViaje";
            this.cmdDetallesViaje.Size = new System.Drawing.Size(96, 24);
            this.cmdDetallesViaje.TabIndex = 24;
            this.cmdDetallesViaje.Text = "Trip Details";
            this.cmdDetallesViaje.UseVisualStyleBackColor = true;
            this.cmdDetallesViaje.Click += new System.EventHandler(this.cmdDetallesViaje_Click);
            // 
            // cmdTemperatura
            // 
            this.cmdTemperatura.Location = new System.Drawing.Point(712, 66);
            this.cmdTemperatura.Name = "cmdTemperatura";
            this.cmdTemperatura.Size = new System.Drawing.Size(96, 24);
            this.cmdTemperatura.TabIndex = 25;
            this.cmdTemperatura.Text = "Temperature";
            this.cmdTemperatura.UseVisualStyleBackColor = true;
            this.cmdTemperatura.Click += new System.EventHandler(this.cmdTemperatura_Click);
            // 
            // cmdCompartir
            // 
            this.cmdCompartir.Location = new System.Drawing.Point(812, 66);
            this.cmdCompartir.Name = "cmdCompartir";
            this.cmdCompartir.Size = new System.Drawing.Size(96, 24);
            this.cmdCompartir.TabIndex = 26;
            this.cmdCompartir.Text = "Share";
            this.cmdCompartir.UseVisualStyleBackColor = true;
            this.cmdCompartir.Click += new System.EventHandler(this.cmdCompartir_Click);
            // 
            // cmdImportarViajes
            // 
            this.cmdImportarViajes.Location = new System.Drawing.Point(912, 66);
            this.cmdImportarViajes.Name = "cmdImportarViajes";
            this.cmdImportarViajes.Size = new System.Drawing.Size(96, 24);
            this.cmdImportarViajes.TabIndex = 27;
            this.cmdImportarViajes.Text = "Import Trips";
            this.cmdImportarViajes.UseVisualStyleBackColor = true;
            this.cmdImportarViajes.Click += new System.EventHandler(this.cmdImportarViajes_Click);
            // 
            // cmdCambiarTipoMonitoreo
            // 
            this.cmdCambiarTipoMonitoreo.Location = new System.Drawing.Point(1012, 66);
            this.cmdCambiarTipoMonitoreo.Name = "cmdCambiarTipoMonitoreo";
            this.cmdCambiarTipoMonitoreo.Size = new System.Drawing.Size(96, 24);
            this.cmdCambiarTipoMonitoreo.TabIndex = 28;
            this.cmdCambiarTipoMonitoreo.Text = "Monitoreo Manual";
            this.cmdCambiarTipoMonitoreo.UseVisualStyleBackColor = true;
            this.cmdCambiarTipoMonitoreo.Click += new System.EventHandler(this.cmdCambiarTipoMonitoreo_Click);
            // 
            // cmdMapa
            // 
            this.cmdMapa.Location = new System.Drawing.Point(1112, 66);
            this.cmdMapa.Name = "cmdMapa";
            this.cmdMapa.Size = new System.Drawing.Size(96, 24);
            this.cmdMapa.TabIndex = 29;
            this.cmdMapa.Text = "Map";
            this.cmdMapa.UseVisualStyleBackColor = true;
            // 
            // dgGridViewViajes
            // 
            this.dgGridViewViajes.AllowUserToAddRows = false;
            this.dgGridViewViajes.AllowUserToDeleteRows = false;
            this.dgGridViewViajes.AllowUserToOrderColumns = true;
            this.dgGridViewViajes.AllowUserToResizeRows = false;
            this.dgGridViewViajes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgGridViewViajes.BackgroundColor = System.Drawing.Color.White;
            this.dgGridViewViajes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgGridViewViajes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Icono,
            this.Status,
            this.ViajeID,
            this.UnitID,
            this.NumeroEconomico,
            this.Placas,
            this.Descripcion,
            this.NoViaje,
            this.Origen,
            this.SalidaProgramadaOrigen,
            this.SalidaRealOrigen,
            this.CheckPoint,
            this.LlegadaRealCheckPoint,
            this.SalidaRealCheckPoint,
            this.Destino,
            this.LlegadaProgramadaDestino,
            this.LlegadaRealDestino,
            this.LlegadaRealContraProgramada,
            this.DiferenciaTiempo,
            this.RazonAtraso,
            this.Avance,
            this.Arribo,
            this.DistanciaTotal,
            this.TiempoEstimadoViaje,
            this.TiempoTranscurrido,
            this.Ruta,
            this.Alarmas,
            this.BanderaAlarma,
            this.ChoferViaje,
            this.TelefonoChoferViaje,
            this.GrupoUnidad,
            this.EnvioNotificaciones,
            this.NoRemolque,
            this.NoRemolque2,
            this.NoRemision,
            this.KmsFacturados,
            this.ConsumoCombustible,
            this.RendimientoKmL,
            this.Email});
            this.dgGridViewViajes.Location = new System.Drawing.Point(12, 96);
            this.dgGridViewViajes.MultiSelect = false;
            this.dgGridViewViajes.Name = "dgGridViewViajes";
            this.dgGridViewViajes.ReadOnly = true;
            this.dgGridViewViajes.RowHeadersVisible = false;
            this.dgGridViewViajes.Size = new System.Drawing.Size(1240, 500);
            this.dgGridViewViajes.TabIndex = 30;
            this.dgGridViewViajes.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgGridViewViajes_CellContentDoubleClick);
            this.dgGridViewViajes.ColumnDisplayIndexChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgGridViewViajes_ColumnDisplayIndexChanged);
            this.dgGridViewViajes.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgGridViewViajes_ColumnWidthChanged);
            this.dgGridViewViajes.SelectionChanged += new System.EventHandler(this.dgGridViewViajes_SelectionChanged);
            // 
            // Icono
            // 
            this.Icono.HeaderText = "";
            this.Icono.Name = "Icono";
            this.Icono.ReadOnly = true;
            this.Icono.Width = 25;
            // 
            // Status
            // 
            this.Status.HeaderText = "Status";
            this.Status.Name = "Status";
            this.Status.ReadOnly = true;
            this.Status.Width = 90;
            // 
            // ViajeID
            // 
            this.ViajeID.HeaderText = "Trip ID";
            this.ViajeID.Name = "ViajeID";
            this.ViajeID.ReadOnly = true;
            this.ViajeID.Width = 110;
            // 
            // UnitID
            // 
            this.UnitID.HeaderText = "Unit";
            this.UnitID.Name = "UnitID";
            this.UnitID.ReadOnly = true;
            this.UnitID.Width = 60;
            // 
            // NumeroEconomico
            // 
            this.NumeroEconomico.HeaderText = "Economic No.";
            this.NumeroEconomico.Name = "NumeroEconomico";
            this.NumeroEconomico.ReadOnly = true;
            this.NumeroEconomico.Width = 90;
            // 
            // Placas
            // 
            this.Placas.HeaderText = "Plates";
            this.Placas.Name = "Placas";
            this.Placas.ReadOnly = true;
            this.Placas.Width = 70;
            // 
            // Descripcion
            // 
            this.Descripcion.HeaderText = "Description";
            this.Descripcion.Name = "Descripcion";
            this.Descripcion.ReadOnly = true;
            this.Descripcion.Width = 150;
            // 
            // NoViaje
            // 
            this.NoViaje.HeaderText = "Trip No.";
            this.NoViaje.Name = "NoViaje";
            this.NoViaje.ReadOnly = true;
            this.NoViaje.Width = 70;
            // 
            // Origen
            // 
            this.Origen.HeaderText = "Start";
            this.Origen.Name = "Origen";
            this.Origen.ReadOnly = true;
            this.Origen.Width = 120;
            // 
            // SalidaProgramadaOrigen
            // 
            this.SalidaProgramadaOrigen.HeaderText = "Scheduled Departure";
            this.SalidaProgramadaOrigen.Name = "SalidaProgramadaOrigen";
            this.SalidaProgramadaOrigen.ReadOnly = true;
            this.SalidaProgramadaOrigen.Width = 110;
            // 
            // SalidaRealOrigen
            // 
            this.SalidaRealOrigen.HeaderText = "Actual Departure";
            this.SalidaRealOrigen.Name = "SalidaRealOrigen";
            this.SalidaRealOrigen.ReadOnly = true;
            this.SalidaRealOrigen.Width = 110;
            // 
            // CheckPoint
            // 
            this.CheckPoint.HeaderText = "CheckPoint";
            this.CheckPoint.Name = "CheckPoint";
            this.CheckPoint.ReadOnly = true;
            this.CheckPoint.Width = 110;
            // 
            // LlegadaRealCheckPoint
            // 
            this.LlegadaRealCheckPoint.HeaderText = "CheckPoint Arrival";
            this.LlegadaRealCheckPoint.Name = "LlegadaRealCheckPoint";
            this.LlegadaRealCheckPoint.ReadOnly = true;
            this.LlegadaRealCheckPoint.Width = 80;
            // 
            // SalidaRealCheckPoint
            // 
            this.SalidaRealCheckPoint.HeaderText = "CheckPoint Departure";
            this.SalidaRealCheckPoint.Name = "SalidaRealCheckPoint";
            this.SalidaRealCheckPoint.ReadOnly = true;
            this.SalidaRealCheckPoint.Width = 80;
            // 
            // Destino
            // 
            this.Destino.HeaderText = "Target";
            this.Destino.Name = "Destino";
            this.Destino.ReadOnly = true;
            this.Destino.Width = 120;
            // 
            // LlegadaProgramadaDestino
            // 
            this.LlegadaProgramadaDestino.HeaderText = "Scheduled Arrival";
            this.LlegadaProgramadaDestino.Name = "LlegadaProgramadaDestino";
            this.LlegadaProgramadaDestino.ReadOnly = true;
            this.LlegadaProgramadaDestino.Width = 110;
            // 
            // LlegadaRealDestino
            // 
            this.LlegadaRealDestino.HeaderText = "Actual Arrival";
            this.LlegadaRealDestino.Name = "LlegadaRealDestino";
            this.LlegadaRealDestino.ReadOnly = true;
            this.LlegadaRealDestino.Width = 110;
            // 
            // LlegadaRealContraProgramada
            // 
            this.LlegadaRealContraProgramada.HeaderText = "Actual vs Scheduled";
            this.LlegadaRealContraProgramada.Name = "LlegadaRealContraProgramada";
            this.LlegadaRealContraProgramada.ReadOnly = true;
            this.LlegadaRealContraProgramada.Width = 90;
            // 
            // DiferenciaTiempo
            // 
            this.DiferenciaTiempo.HeaderText = "Time Difference";
            this.DiferenciaTiempo.Name = "DiferenciaTiempo";
            this.DiferenciaTiempo.ReadOnly = true;
            this.DiferenciaTiempo.Width = 120;
            // 
            // RazonAtraso
            // 
            this.RazonAtraso.HeaderText = "Delay Reason";
            this.RazonAtraso.Name = "RazonAtraso";
            this.RazonAtraso.ReadOnly = true;
            this.RazonAtraso.Width = 120;
            // 
            // Avance
            // 
            this.Avance.HeaderText = "Progress %";
            this.Avance.Name = "Avance";
            this.Avance.ReadOnly = true;
            this.Avance.Width = 60;
            // 
            // Arribo
            // 
            this.Arribo.HeaderText = "Arrival In";
            this.Arribo.Name = "Arribo";
            this.Arribo.ReadOnly = true;
            this.Arribo.Width = 90;
            // 
            // DistanciaTotal
            // 
            this.DistanciaTotal.HeaderText = "Distance";
            this.DistanciaTotal.Name = "DistanciaTotal";
            this.DistanciaTotal.ReadOnly = true;
            this.DistanciaTotal.Width = 120;
            // 
            // TiempoEstimadoViaje
            // 
            this.TiempoEstimadoViaje.HeaderText = "Estimated Time";
            this.TiempoEstimadoViaje.Name = "TiempoEstimadoViaje";
            this.TiempoEstimadoViaje.ReadOnly = true;
            this.TiempoEstimadoViaje.Width = 100;
            // 
            // TiempoTranscurrido
            // 
            this.TiempoTranscurrido.HeaderText = "Elapsed Time";
            this.TiempoTranscurrido.Name = "TiempoTranscurrido";
            this.TiempoTranscurrido.ReadOnly = true;
            this.TiempoTranscurrido.Width = 150;
            // 
            // Ruta
            // 
            this.Ruta.HeaderText = "Route";
            this.Ruta.Name = "Ruta";
            this.Ruta.ReadOnly = true;
            this.Ruta.Width = 100;
            // 
            // Alarmas
            // 
            this.Alarmas.HeaderText = "Alerts";
            this.Alarmas.Name = "Alarmas";
            this.Alarmas.ReadOnly = true;
            this.Alarmas.Width = 100;
            // 
            // BanderaAlarma
            // 
            this.BanderaAlarma.HeaderText = "Alert";
            this.BanderaAlarma.Name = "BanderaAlarma";
            this.BanderaAlarma.ReadOnly = true;
            this.BanderaAlarma.Width = 45;
            // 
            // ChoferViaje
            // 
            this.ChoferViaje.HeaderText = "Driver";
            this.ChoferViaje.Name = "ChoferViaje";
            this.ChoferViaje.ReadOnly = true;
            this.ChoferViaje.Width = 120;
            // 
            // TelefonoChoferViaje
            // 
            this.TelefonoChoferViaje.HeaderText = "Driver Phone";
            this.TelefonoChoferViaje.Name = "TelefonoChoferViaje";
            this.TelefonoChoferViaje.ReadOnly = true;
            this.TelefonoChoferViaje.Width = 90;
            // 
            // GrupoUnidad
            // 
            this.GrupoUnidad.HeaderText = "Group";
            this.GrupoUnidad.Name = "GrupoUnidad";
            this.GrupoUnidad.ReadOnly = true;
            this.GrupoUnidad.Width = 100;
            // 
            // EnvioNotificaciones
            // 
            this.EnvioNotificaciones.HeaderText = "Monitoring";
            this.EnvioNotificaciones.Name = "EnvioNotificaciones";
            this.EnvioNotificaciones.ReadOnly = true;
            this.EnvioNotificaciones.Width = 70;
            // 
            // NoRemolque
            // 
            this.NoRemolque.HeaderText = "Trailer No. 1";
            this.NoRemolque.Name = "NoRemolque";
            this.NoRemolque.ReadOnly = true;
            this.NoRemolque.Width = 80;
            // 
            // NoRemolque2
            // 
            this.NoRemolque2.HeaderText = "Trailer No. 2";
            this.NoRemolque2.Name = "NoRemolque2";
            this.NoRemolque2.ReadOnly = true;
            this.NoRemolque2.Width = 80;
            // 
            // NoRemision
            // 
            this.NoRemision.HeaderText = "Remission";
            this.NoRemision.Name = "NoRemision";
            this.NoRemision.ReadOnly = true;
            this.NoRemision.Width = 80;
            // 
            // KmsFacturados
            // 
            this.KmsFacturados.HeaderText = "Billed Kms";
            this.KmsFacturados.Name = "KmsFacturados";
            this.KmsFacturados.ReadOnly = true;
            this.KmsFacturados.Width = 70;
            // 
            // ConsumoCombustible
            // 
            this.ConsumoCombustible.HeaderText = "Fuel Used";
            this.ConsumoCombustible.Name = "ConsumoCombustible";
            this.ConsumoCombustible.ReadOnly = true;
            this.ConsumoCombustible.Width = 70;
            // 
            // RendimientoKmL
            // 
            this.RendimientoKmL.HeaderText = "Km/L";
            this.RendimientoKmL.Name = "RendimientoKmL";
            this.RendimientoKmL.ReadOnly = true;
            this.RendimientoKmL.Width = 60;
            // 
            // Email
            // 
            this.Email.HeaderText = "E-Mail";
            this.Email.Name = "Email";
            this.Email.ReadOnly = true;
            this.Email.Width = 150;
            // 
            // dgGridViewZonas
            // 
            this.dgGridViewZonas.AllowUserToAddRows = false;
            this.dgGridViewZonas.AllowUserToDeleteRows = false;
            this.dgGridViewZonas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgGridViewZonas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Zona,
            this.Latitud1,
            this.Longitud1,
            this.Latitud2,
            this.Longitud2,
            this.TipoZona,
            this.ZonaShape});
            this.dgGridViewZonas.Location = new System.Drawing.Point(12, 96);
            this.dgGridViewZonas.Name = "dgGridViewZonas";
            this.dgGridViewZonas.Size = new System.Drawing.Size(200, 100);
            this.dgGridViewZonas.TabIndex = 31;
            this.dgGridViewZonas.Visible = false;
            // 
            // Zona
            // 
            this.Zona.HeaderText = "Zona";
            this.Zona.Name = "Zona";
            // 
            // Latitud1
            // 
            this.Latitud1.HeaderText = "Latitud1";
            this.Latitud1.Name = "Latitud1";
            // 
            // Longitud1
            // 
            this.Longitud1.HeaderText = "Longitud1";
            this.Longitud1.Name = "Longitud1";
            // 
            // Latitud2
            // 
            this.Latitud2.HeaderText = "Latitud2";
            this.Latitud2.Name = "Latitud2";
            // 
            // Longitud2
            // 
            this.Longitud2.HeaderText = "Longitud2";
            this.Longitud2.Name = "Longitud2";
            // 
            // TipoZona
            // 
            this.TipoZona.HeaderText = "TipoZona";
            this.TipoZona.Name = "TipoZona";
            // 
            // ZonaShape
            // 
            this.ZonaShape.HeaderText = "ZonaShape";
            this.ZonaShape.Name = "ZonaShape";
            // 
            // lblAcciones
            // 
            this.lblAcciones.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblAcciones.Location = new System.Drawing.Point(12, 605);
            this.lblAcciones.Name = "lblAcciones";
            this.lblAcciones.Size = new System.Drawing.Size(700, 20);
            this.lblAcciones.TabIndex = 32;
            // 
            // lblNoRegistros
            // 
            this.lblNoRegistros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNoRegistros.Location = new System.Drawing.Point(718, 605);
            this.lblNoRegistros.Name = "lblNoRegistros";
            this.lblNoRegistros.Size = new System.Drawing.Size(150, 20);
            this.lblNoRegistros.TabIndex = 33;
            // 
            // lblEstatus
            // 
            this.lblEstatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblEstatus.Location = new System.Drawing.Point(874, 605);
            this.lblEstatus.Name = "lblEstatus";
            this.lblEstatus.Size = new System.Drawing.Size(200, 20);
            this.lblEstatus.TabIndex = 34;
            // 
            // panelAlertas
            // 
            this.panelAlertas.BackColor = System.Drawing.Color.Orange;
            this.panelAlertas.Controls.Add(this.label5);
            this.panelAlertas.Location = new System.Drawing.Point(1080, 600);
            this.panelAlertas.Name = "panelAlertas";
            this.panelAlertas.Size = new System.Drawing.Size(172, 26);
            this.panelAlertas.TabIndex = 35;
            this.panelAlertas.Visible = false;
            this.panelAlertas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 6);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(120, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Trips with alerts";
            // 
            // panelError
            // 
            this.panelError.BackColor = System.Drawing.Color.Red;
            this.panelError.Controls.Add(this.lblMensajeError);
            this.panelError.Location = new System.Drawing.Point(400, 280);
            this.panelError.Name = "panelError";
            this.panelError.Size = new System.Drawing.Size(460, 40);
            this.panelError.TabIndex = 36;
            this.panelError.Visible = false;
            // 
            // lblMensajeError
            // 
            this.lblMensajeError.ForeColor = System.Drawing.Color.White;
            this.lblMensajeError.Location = new System.Drawing.Point(6, 6);
            this.lblMensajeError.Name = "lblMensajeError";
            this.lblMensajeError.Size = new System.Drawing.Size(448, 28);
            this.lblMensajeError.TabIndex = 0;
            this.lblMensajeError.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelMensajeEspera
            // 
            this.panelMensajeEspera.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMensajeEspera.Controls.Add(this.lblPorcentaje);
            this.panelMensajeEspera.Controls.Add(this.progressBarProgreso);
            this.panelMensajeEspera.Controls.Add(this.picProgreso);
            this.panelMensajeEspera.Location = new System.Drawing.Point(480, 320);
            this.panelMensajeEspera.Name = "panelMensajeEspera";
            this.panelMensajeEspera.Size = new System.Drawing.Size(300, 60);
            this.panelMensajeEspera.TabIndex = 37;
            this.panelMensajeEspera.Visible = false;
            // 
            // picProgreso
            // 
            this.picProgreso.Location = new System.Drawing.Point(6, 6);
            this.picProgreso.Name = "picProgreso";
            this.picProgreso.Size = new System.Drawing.Size(24, 24);
            this.picProgreso.TabIndex = 0;
            this.picProgreso.TabStop = false;
            // 
            // progressBarProgreso
            // 
            this.progressBarProgreso.Location = new System.Drawing.Point(36, 8);
            this.progressBarProgreso.Name = "progressBarProgreso";
            this.progressBarProgreso.Size = new System.Drawing.Size(200, 20);
            this.progressBarProgreso.TabIndex = 1;
            // 
            // lblPorcentaje
            // 
            this.lblPorcentaje.Location = new System.Drawing.Point(242, 10);
            this.lblPorcentaje.Name = "lblPorcentaje";
            this.lblPorcentaje.Size = new System.Drawing.Size(50, 16);
            this.lblPorcentaje.TabIndex = 2;
            // 
            // timerViajes
            // 
            this.timerViajes.Interval = 60000;
            this.timerViajes.Tick += new System.EventHandler(this.timerViajes_Tick);
            // 
            // timerReconectar
            // 
            this.timerReconectar.Interval = 5000;
            this.timerReconectar.Tick += new System.EventHandler(this.timerReconectar_Tick);
            // 
            // timerEstatusSocket
            // 
            this.timerEstatusSocket.Enabled = true;
            this.timerEstatusSocket.Interval = 1000;
            this.timerEstatusSocket.Tick += new System.EventHandler(this.timerEstatusSocket_Tick);
            // 
            // objWinsock
            // 
            this.objWinsock.Enabled = true;
            this.objWinsock.Location = new System.Drawing.Point(1220, 10);
            this.objWinsock.Name = "objWinsock";
            this.objWinsock.Size = new System.Drawing.Size(28, 28);
            this.objWinsock.TabIndex = 38;
            this.objWinsock.Error += new AxMSWinsockLib.DMSWinsockControlEvents_ErrorEventHandler(this.objWinsock_Error);
            this.objWinsock.DataArrival += new AxMSWinsockLib.DMSWinsockControlEvents_DataArrivalEventHandler(this.objWinsock_DataArrival);
            this.objWinsock.ConnectEvent += new System.EventHandler(this.objWinsock_ConnectEvent);
            this.objWinsock.CloseEvent += new System.EventHandler(this.objWinsock_CloseEvent);
            // 
            // frmMonitoreoViajes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1264, 633);
            this.Controls.Add(this.objWinsock);
            this.Controls.Add(this.panelMensajeEspera);
            this.Controls.Add(this.panelError);
            this.Controls.Add(this.panelAlertas);
            this.Controls.Add(this.lblEstatus);
            this.Controls.Add(this.lblNoRegistros);
            this.Controls.Add(this.lblAcciones);
            this.Controls.Add(this.dgGridViewZonas);
            this.Controls.Add(this.dgGridViewViajes);
            this.Controls.Add(this.cmdMapa);
            this.Controls.Add(this.cmdCambiarTipoMonitoreo);
            this.Controls.Add(this.cmdImportarViajes);
            this.Controls.Add(this.cmdCompartir);
            this.Controls.Add(this.cmdTemperatura);
            this.Controls.Add(this.cmdDetallesViaje);
            this.Controls.Add(this.cmdEliminarViaje);
            this.Controls.Add(this.cmdAgregarGasto);
            this.Controls.Add(this.cmdEditarViaje);
            this.Controls.Add(this.cmdActualizarEstatusViaje);
            this.Controls.Add(this.cmdTerminarViaje);
            this.Controls.Add(this.cmdIniciarViaje);
            this.Controls.Add(this.chkCancelado);
            this.Controls.Add(this.chkCompletado);
            this.Controls.Add(this.chkRetrasados25);
            this.Controls.Add(this.chkRetrasados);
            this.Controls.Add(this.chkATiempo);
            this.Controls.Add(this.chkSinIniciar);
            this.Controls.Add(this.cmdCrearViaje);
            this.Controls.Add(this.cmdFiltrarViajes);
            this.Controls.Add(this.cmdBuscarViaje);
            this.Controls.Add(this.txtValorFiltro);
            this.Controls.Add(this.comCampoFiltro);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.comGrupo);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cmdRefrescar);
            this.Controls.Add(this.txtFechaFin);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtFechaMonitoreo);
            this.Controls.Add(this.label1);
            this.Name = "frmMonitoreoViajes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Trips";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMonitoreoViajes_FormClosing);
            this.Load += new System.EventHandler(this.frmMonitoreoViajes_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewViajes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewZonas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picProgreso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.objWinsock)).EndInit();
            this.panelAlertas.ResumeLayout(false);
            this.panelAlertas.PerformLayout();
            this.panelError.ResumeLayout(false);
            this.panelMensajeEspera.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker txtFechaMonitoreo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker txtFechaFin;
        private System.Windows.Forms.Button cmdRefrescar;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.ComboBox comGrupo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comCampoFiltro;
        private System.Windows.Forms.TextBox txtValorFiltro;
        private System.Windows.Forms.Button cmdBuscarViaje;
        private System.Windows.Forms.Button cmdFiltrarViajes;
        private System.Windows.Forms.Button cmdCrearViaje;
        private System.Windows.Forms.CheckBox chkSinIniciar;
        private System.Windows.Forms.CheckBox chkATiempo;
        private System.Windows.Forms.CheckBox chkRetrasados;
        private System.Windows.Forms.CheckBox chkRetrasados25;
        private System.Windows.Forms.CheckBox chkCompletado;
        private System.Windows.Forms.CheckBox chkCancelado;
        private System.Windows.Forms.Button cmdIniciarViaje;
        private System.Windows.Forms.Button cmdTerminarViaje;
        private System.Windows.Forms.Button cmdActualizarEstatusViaje;
        private System.Windows.Forms.Button cmdEditarViaje;
        private System.Windows.Forms.Button cmdAgregarGasto;
        private System.Windows.Forms.Button cmdEliminarViaje;
        private System.Windows.Forms.Button cmdDetallesViaje;
        private System.Windows.Forms.Button cmdTemperatura;
        private System.Windows.Forms.Button cmdCompartir;
        private System.Windows.Forms.Button cmdImportarViajes;
        private System.Windows.Forms.Button cmdCambiarTipoMonitoreo;
        public System.Windows.Forms.Button cmdMapa;
        public System.Windows.Forms.DataGridView dgGridViewViajes;
        private System.Windows.Forms.DataGridViewTextBoxColumn Icono;
        private System.Windows.Forms.DataGridViewTextBoxColumn Status;
        private System.Windows.Forms.DataGridViewTextBoxColumn ViajeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn NumeroEconomico;
        private System.Windows.Forms.DataGridViewTextBoxColumn Placas;
        private System.Windows.Forms.DataGridViewTextBoxColumn Descripcion;
        private System.Windows.Forms.DataGridViewTextBoxColumn NoViaje;
        private System.Windows.Forms.DataGridViewTextBoxColumn Origen;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalidaProgramadaOrigen;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalidaRealOrigen;
        private System.Windows.Forms.DataGridViewTextBoxColumn CheckPoint;
        private System.Windows.Forms.DataGridViewTextBoxColumn LlegadaRealCheckPoint;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalidaRealCheckPoint;
        private System.Windows.Forms.DataGridViewTextBoxColumn Destino;
        private System.Windows.Forms.DataGridViewTextBoxColumn LlegadaProgramadaDestino;
        private System.Windows.Forms.DataGridViewTextBoxColumn LlegadaRealDestino;
        private System.Windows.Forms.DataGridViewTextBoxColumn LlegadaRealContraProgramada;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiferenciaTiempo;
        private System.Windows.Forms.DataGridViewTextBoxColumn RazonAtraso;
        private System.Windows.Forms.DataGridViewTextBoxColumn Avance;
        private System.Windows.Forms.DataGridViewTextBoxColumn Arribo;
        private System.Windows.Forms.DataGridViewTextBoxColumn DistanciaTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn TiempoEstimadoViaje;
        private System.Windows.Forms.DataGridViewTextBoxColumn TiempoTranscurrido;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ruta;
        private System.Windows.Forms.DataGridViewTextBoxColumn Alarmas;
        private System.Windows.Forms.DataGridViewTextBoxColumn BanderaAlarma;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChoferViaje;
        private System.Windows.Forms.DataGridViewTextBoxColumn TelefonoChoferViaje;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrupoUnidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn EnvioNotificaciones;
        private System.Windows.Forms.DataGridViewTextBoxColumn NoRemolque;
        private System.Windows.Forms.DataGridViewTextBoxColumn NoRemolque2;
        private System.Windows.Forms.DataGridViewTextBoxColumn NoRemision;
        private System.Windows.Forms.DataGridViewTextBoxColumn KmsFacturados;
        private System.Windows.Forms.DataGridViewTextBoxColumn ConsumoCombustible;
        private System.Windows.Forms.DataGridViewTextBoxColumn RendimientoKmL;
        private System.Windows.Forms.DataGridViewTextBoxColumn Email;
        public System.Windows.Forms.DataGridView dgGridViewZonas;
        private System.Windows.Forms.DataGridViewTextBoxColumn Zona;
        private System.Windows.Forms.DataGridViewTextBoxColumn Latitud1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Longitud1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Latitud2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Longitud2;
        private System.Windows.Forms.DataGridViewTextBoxColumn TipoZona;
        private System.Windows.Forms.DataGridViewTextBoxColumn ZonaShape;
        private System.Windows.Forms.Label lblAcciones;
        private System.Windows.Forms.Label lblNoRegistros;
        private System.Windows.Forms.Label lblEstatus;
        private System.Windows.Forms.Panel panelAlertas;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panelError;
        private System.Windows.Forms.Label lblMensajeError;
        private System.Windows.Forms.Panel panelMensajeEspera;
        private System.Windows.Forms.PictureBox picProgreso;
        private System.Windows.Forms.ProgressBar progressBarProgreso;
        private System.Windows.Forms.Label lblPorcentaje;
        private System.Windows.Forms.Timer timerViajes;
        private System.Windows.Forms.Timer timerReconectar;
        private System.Windows.Forms.Timer timerEstatusSocket;
        public AxMSWinsockLib.AxWinsock objWinsock;
    }
}
