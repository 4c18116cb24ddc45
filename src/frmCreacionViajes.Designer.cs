namespace SyraRen.NET
{
    partial class frmCreacionViajes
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCreacionViajes));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.comNumeroEconomico = new System.Windows.Forms.ComboBox();
            this.comVehicle = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtDescripcionViaje = new System.Windows.Forms.TextBox();
            this.comOrigen = new System.Windows.Forms.ComboBox();
            this.txtFechaSalidaOrigen = new System.Windows.Forms.DateTimePicker();
            this.txtHoraSalidaOrigen = new System.Windows.Forms.DateTimePicker();
            this.comCheckPoint = new System.Windows.Forms.ComboBox();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdOK = new System.Windows.Forms.Button();
            this.txtFechaLlegadaCheckPoint = new System.Windows.Forms.DateTimePicker();
            this.txtHoraLlegadaCheckPoint = new System.Windows.Forms.DateTimePicker();
            this.txtFechaSalidaCheckPoint = new System.Windows.Forms.DateTimePicker();
            this.txtHoraSalidaCheckPoint = new System.Windows.Forms.DateTimePicker();
            this.label10 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.comDestino = new System.Windows.Forms.ComboBox();
            this.txtFechaLlegadaDestino = new System.Windows.Forms.DateTimePicker();
            this.txtHoraLlegadaDestino = new System.Windows.Forms.DateTimePicker();
            this.label13 = new System.Windows.Forms.Label();
            this.chkCheckPoint = new System.Windows.Forms.CheckBox();
            this.groupBoxCheckPoint = new System.Windows.Forms.GroupBox();
            this.dgGridViewZonas = new System.Windows.Forms.DataGridView();
            this.ZonaRutas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ZonaShapeRutas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Latitud1Rutas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Longitud1Rutas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Latitud2Rutas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Longitud2Rutas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TipoZonaRutas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtTiempoAproximado = new System.Windows.Forms.TextBox();
            this.txtDistanciaTotal = new System.Windows.Forms.TextBox();
            this.txtTiempoAproximadoMinutos = new System.Windows.Forms.TextBox();
            this.txtDistanciaAproximadaTotal = new System.Windows.Forms.TextBox();
            this.chkSeguirRuta = new System.Windows.Forms.CheckBox();
            this.comRuta = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtEmailNotificaciones = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.comEnvio = new System.Windows.Forms.ComboBox();
            this.chkSalidaRuta = new System.Windows.Forms.CheckBox();
            this.chkApagadoMotorFueraGeoCerca = new System.Windows.Forms.CheckBox();
            this.chkApagadoMotor = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.chkViajeRetrasado = new System.Windows.Forms.CheckBox();
            this.label28 = new System.Windows.Forms.Label();
            this.panelAlarmas = new System.Windows.Forms.Panel();
            this.comRangoTemperatura = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.chkActivarAntiAsaltoViaje = new System.Windows.Forms.CheckBox();
            this.txtEnviarEstatus = new System.Windows.Forms.NumericUpDown();
            this.label30 = new System.Windows.Forms.Label();
            this.txtMinutosLimiteEncendidoSinMoverse = new System.Windows.Forms.NumericUpDown();
            this.chkLimiteEncendidoSinMoverse = new System.Windows.Forms.CheckBox();
            this.label29 = new System.Windows.Forms.Label();
            this.chkEnviarEstatus = new System.Windows.Forms.CheckBox();
            this.chkEntradasSalidasCheckPoints = new System.Windows.Forms.CheckBox();
            this.chkEntradasSalidasCiudadesCasetas = new System.Windows.Forms.CheckBox();
            this.chkActivacionSensorFueraGeoCerca = new System.Windows.Forms.CheckBox();
            this.chkActivacionSensor = new System.Windows.Forms.CheckBox();
            this.comGrupo = new System.Windows.Forms.ComboBox();
            this.cmdVistaGrupo = new System.Windows.Forms.Button();
            this.cmdCrearContinuar = new System.Windows.Forms.Button();
            this.txtNoRemolque = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.txtNoRemision = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtNoRemolque2 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtKmFacturados = new System.Windows.Forms.NumericUpDown();
            this.txtTelefonoChofer = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.comChofer = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.comCheckPointAdd = new System.Windows.Forms.ComboBox();
            this.txtFechaLlegadaCheckPointAdd = new System.Windows.Forms.DateTimePicker();
            this.txtHoraLlegadaCheckPointAdd = new System.Windows.Forms.DateTimePicker();
            this.dgGridViewCheckPoints = new System.Windows.Forms.DataGridView();
            this.NombreCheckPoint = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FechaLLegadaCheckPoint = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HoraLLegadaCheckPoint = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label19 = new System.Windows.Forms.Label();
            this.comUnitIDSecundario = new System.Windows.Forms.ComboBox();
            this.comNoEconomicoSecundario = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtNoViaje = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.chkMostrarTodosDestinos = new System.Windows.Forms.CheckBox();
            this.chkMostrarTodosOrigen = new System.Windows.Forms.CheckBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.cmdAgregarCheckPointProgramado = new System.Windows.Forms.Button();
            this.cmdEliminarCheckPointProgramado = new System.Windows.Forms.Button();
            this.chkMostrarTodosCheckPointAdd = new System.Windows.Forms.CheckBox();
            this.groupBoxCheckPoint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewZonas)).BeginInit();
            this.panelAlarmas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEnviarEstatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinutosLimiteEncendidoSinMoverse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKmFacturados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewCheckPoints)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 68);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Trip Description:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 159);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Origen:";
            // 
            // comNumeroEconomico
            // 
            this.comNumeroEconomico.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comNumeroEconomico.FormattingEnabled = true;
            this.comNumeroEconomico.Location = new System.Drawing.Point(101, 11);
            this.comNumeroEconomico.Name = "comNumeroEconomico";
            this.comNumeroEconomico.Size = new System.Drawing.Size(246, 21);
            this.comNumeroEconomico.TabIndex = 1;
            this.comNumeroEconomico.SelectedIndexChanged += new System.EventHandler(this.comNumeroEconomico_SelectedIndexChanged);
            // 
            // comVehicle
            // 
            this.comVehicle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comVehicle.FormattingEnabled = true;
            this.comVehicle.Location = new System.Drawing.Point(101, 11);
            this.comVehicle.Name = "comVehicle";
            this.comVehicle.Size = new System.Drawing.Size(246, 21);
            this.comVehicle.TabIndex = 0;
            this.comVehicle.SelectedIndexChanged += new System.EventHandler(this.comVehicle_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 14);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Unit:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(382, 159);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(57, 13);
            this.label6.TabIndex = 7;
            this.label6.Text = "Departure:";
            // 
            // txtDescripcionViaje
            // 
            this.txtDescripcionViaje.Location = new System.Drawing.Point(101, 65);
            this.txtDescripcionViaje.MaxLength = 50;
            this.txtDescripcionViaje.Name = "txtDescripcionViaje";
            this.txtDescripcionViaje.Size = new System.Drawing.Size(424, 20);
            this.txtDescripcionViaje.TabIndex = 2;
            // 
            // comOrigen
            // 
            this.comOrigen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comOrigen.FormattingEnabled = true;
            this.comOrigen.Location = new System.Drawing.Point(101, 156);
            this.comOrigen.Name = "comOrigen";
            this.comOrigen.Size = new System.Drawing.Size(246, 21);
            this.comOrigen.TabIndex = 9;
            // 
            // txtFechaSalidaOrigen
            // 
            this.txtFechaSalidaOrigen.CustomFormat = "MM/dd/yyy";
            this.txtFechaSalidaOrigen.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtFechaSalidaOrigen.Location = new System.Drawing.Point(445, 157);
            this.txtFechaSalidaOrigen.Name = "txtFechaSalidaOrigen";
            this.txtFechaSalidaOrigen.Size = new System.Drawing.Size(100, 20);
            this.txtFechaSalidaOrigen.TabIndex = 10;
            this.txtFechaSalidaOrigen.ValueChanged += new System.EventHandler(this.txtFechaSalidaOrigen_ValueChanged);
            // 
            // txtHoraSalidaOrigen
            // 
            this.txtHoraSalidaOrigen.CustomFormat = "HH:mm tt";
            this.txtHoraSalidaOrigen.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtHoraSalidaOrigen.Location = new System.Drawing.Point(551, 157);
            this.txtHoraSalidaOrigen.Name = "txtHoraSalidaOrigen";
            this.txtHoraSalidaOrigen.ShowUpDown = true;
            this.txtHoraSalidaOrigen.Size = new System.Drawing.Size(90, 20);
            this.txtHoraSalidaOrigen.TabIndex = 11;
            this.txtHoraSalidaOrigen.ValueChanged += new System.EventHandler(this.txtHoraSalidaOrigen_ValueChanged);
            // 
            // comCheckPoint
            // 
            this.comCheckPoint.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comCheckPoint.FormattingEnabled = true;
            this.comCheckPoint.Location = new System.Drawing.Point(7, 36);
            this.comCheckPoint.Name = "comCheckPoint";
            this.comCheckPoint.Size = new System.Drawing.Size(305, 21);
            this.comCheckPoint.TabIndex = 0;
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCancel.Location = new System.Drawing.Point(613, 525);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(85, 24);
            this.cmdCancel.TabIndex = 21;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdOK
            // 
            this.cmdOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdOK.ImageKey = "Aceptar.ico";
            this.cmdOK.Location = new System.Drawing.Point(522, 525);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(85, 24);
            this.cmdOK.TabIndex = 20;
            this.cmdOK.Text = "Create";
            this.cmdOK.UseVisualStyleBackColor = true;
            // 
            // txtFechaLlegadaCheckPoint
            // 
            this.txtFechaLlegadaCheckPoint.CustomFormat = "MM/dd/yyy";
            this.txtFechaLlegadaCheckPoint.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtFechaLlegadaCheckPoint.Location = new System.Drawing.Point(7, 63);
            this.txtFechaLlegadaCheckPoint.Name = "txtFechaLlegadaCheckPoint";
            this.txtFechaLlegadaCheckPoint.Size = new System.Drawing.Size(100, 20);
            this.txtFechaLlegadaCheckPoint.TabIndex = 1;
            // 
            // txtHoraLlegadaCheckPoint
            // 
            this.txtHoraLlegadaCheckPoint.CustomFormat = "hh:mm tt";
            this.txtHoraLlegadaCheckPoint.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtHoraLlegadaCheckPoint.Location = new System.Drawing.Point(212, 63);
            this.txtHoraLlegadaCheckPoint.Name = "txtHoraLlegadaCheckPoint";
            this.txtHoraLlegadaCheckPoint.ShowUpDown = true;
            this.txtHoraLlegadaCheckPoint.Size = new System.Drawing.Size(100, 20);
            this.txtHoraLlegadaCheckPoint.TabIndex = 2;
            // 
            // txtFechaSalidaCheckPoint
            // 
            this.txtFechaSalidaCheckPoint.CustomFormat = "MM/dd/yyy";
            this.txtFechaSalidaCheckPoint.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtFechaSalidaCheckPoint.Location = new System.Drawing.Point(7, 89);
            this.txtFechaSalidaCheckPoint.Name = "txtFechaSalidaCheckPoint";
            this.txtFechaSalidaCheckPoint.Size = new System.Drawing.Size(100, 20);
            this.txtFechaSalidaCheckPoint.TabIndex = 3;
            // 
            // txtHoraSalidaCheckPoint
            // 
            this.txtHoraSalidaCheckPoint.CustomFormat = "hh:mm tt";
            this.txtHoraSalidaCheckPoint.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtHoraSalidaCheckPoint.Location = new System.Drawing.Point(212, 89);
            this.txtHoraSalidaCheckPoint.Name = "txtHoraSalidaCheckPoint";
            this.txtHoraSalidaCheckPoint.ShowUpDown = true;
            this.txtHoraSalidaCheckPoint.Size = new System.Drawing.Size(100, 20);
            this.txtHoraSalidaCheckPoint.TabIndex = 4;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 186);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 13);
            this.label10.TabIndex = 247;
            this.label10.Text = "Target:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(382, 186);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(39, 13);
            this.label17.TabIndex = 248;
            this.label17.Text = "Arrival:";
            // 
            // comDestino
            // 
            this.comDestino.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comDestino.FormattingEnabled = true;
            this.comDestino.Location = new System.Drawing.Point(101, 183);
            this.comDestino.Name = "comDestino";
            this.comDestino.Size = new System.Drawing.Size(246, 21);
            this.comDestino.TabIndex = 12;
            this.comDestino.SelectedIndexChanged += new System.EventHandler(this.comDestino_SelectedIndexChanged);
            // 
            // txtFechaLlegadaDestino
            // 
            this.txtFechaLlegadaDestino.CustomFormat = "MM/dd/yyy";
            this.txtFechaLlegadaDestino.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtFechaLlegadaDestino.Location = new System.Drawing.Point(445, 184);
            this.txtFechaLlegadaDestino.Name = "txtFechaLlegadaDestino";
            this.txtFechaLlegadaDestino.Size = new System.Drawing.Size(100, 20);
            this.txtFechaLlegadaDestino.TabIndex = 14;
            this.txtFechaLlegadaDestino.ValueChanged += new System.EventHandler(this.txtFechaLlegadaDestino_ValueChanged);
            // 
            // txtHoraLlegadaDestino
            // 
            this.txtHoraLlegadaDestino.CustomFormat = "HH:mm tt";
            this.txtHoraLlegadaDestino.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtHoraLlegadaDestino.Location = new System.Drawing.Point(551, 184);
            this.txtHoraLlegadaDestino.Name = "txtHoraLlegadaDestino";
            this.txtHoraLlegadaDestino.ShowUpDown = true;
            this.txtHoraLlegadaDestino.Size = new System.Drawing.Size(90, 20);
            this.txtHoraLlegadaDestino.TabIndex = 15;
            this.txtHoraLlegadaDestino.ValueChanged += new System.EventHandler(this.txtHoraLlegadaDestino_ValueChanged);
            // 
            // label13
            // 
            this.label13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label13.Location = new System.Drawing.Point(-11, 146);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(800, 2);
            this.label13.TabIndex = 255;
            // 
            // chkCheckPoint
            // 
            this.chkCheckPoint.AutoSize = true;
            this.chkCheckPoint.Location = new System.Drawing.Point(836, 160);
            this.chkCheckPoint.Name = "chkCheckPoint";
            this.chkCheckPoint.Size = new System.Drawing.Size(117, 17);
            this.chkCheckPoint.TabIndex = 10;
            this.chkCheckPoint.Text = "Enable CheckPoint";
            this.chkCheckPoint.UseVisualStyleBackColor = true;
            this.chkCheckPoint.Visible = false;
            this.chkCheckPoint.CheckedChanged += new System.EventHandler(this.chkCheckPoint_CheckedChanged);
            // 
            // groupBoxCheckPoint
            // 
            this.groupBoxCheckPoint.Controls.Add(this.comCheckPoint);
            this.groupBoxCheckPoint.Controls.Add(this.txtHoraLlegadaCheckPoint);
            this.groupBoxCheckPoint.Controls.Add(this.txtFechaLlegadaCheckPoint);
            this.groupBoxCheckPoint.Controls.Add(this.txtHoraSalidaCheckPoint);
            this.groupBoxCheckPoint.Controls.Add(this.txtFechaSalidaCheckPoint);
            this.groupBoxCheckPoint.Location = new System.Drawing.Point(836, 175);
            this.groupBoxCheckPoint.Name = "groupBoxCheckPoint";
            this.groupBoxCheckPoint.Size = new System.Drawing.Size(324, 119);
            this.groupBoxCheckPoint.TabIndex = 257;
            this.groupBoxCheckPoint.TabStop = false;
            this.groupBoxCheckPoint.Visible = false;
            // 
            // dgGridViewZonas
            // 
            this.dgGridViewZonas.AllowUserToAddRows = false;
            this.dgGridViewZonas.AllowUserToDeleteRows = false;
            this.dgGridViewZonas.AllowUserToResizeColumns = false;
            this.dgGridViewZonas.AllowUserToResizeRows = false;
            this.dgGridViewZonas.BackgroundColor = System.Drawing.Color.White;
            this.dgGridViewZonas.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgGridViewZonas.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgGridViewZonas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgGridViewZonas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgGridViewZonas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ZonaRutas,
            this.ZonaShapeRutas,
            this.Latitud1Rutas,
            this.Longitud1Rutas,
            this.Latitud2Rutas,
            this.Longitud2Rutas,
            this.TipoZonaRutas});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgGridViewZonas.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgGridViewZonas.Location = new System.Drawing.Point(1024, 343);
            this.dgGridViewZonas.MultiSelect = false;
            this.dgGridViewZonas.Name = "dgGridViewZonas";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgGridViewZonas.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgGridViewZonas.RowHeadersVisible = false;
            this.dgGridViewZonas.RowTemplate.Height = 19;
            this.dgGridViewZonas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgGridViewZonas.Size = new System.Drawing.Size(106, 58);
            this.dgGridViewZonas.TabIndex = 258;
            this.dgGridViewZonas.Visible = false;
            // 
            // ZonaRutas
            // 
            this.ZonaRutas.HeaderText = "Zone";
            this.ZonaRutas.Name = "ZonaRutas";
            this.ZonaRutas.ReadOnly = true;
            this.ZonaRutas.Width = 215;
            // 
            // ZonaShapeRutas
            // 
            this.ZonaShapeRutas.HeaderText = "ZonaShape";
            this.ZonaShapeRutas.Name = "ZonaShapeRutas";
            // 
            // Latitud1Rutas
            // 
            this.Latitud1Rutas.HeaderText = "Latitude1";
            this.Latitud1Rutas.Name = "Latitud1Rutas";
            this.Latitud1Rutas.ReadOnly = true;
            // 
            // Longitud1Rutas
            // 
            this.Longitud1Rutas.HeaderText = "Longitude1";
            this.Longitud1Rutas.Name = "Longitud1Rutas";
            this.Longitud1Rutas.ReadOnly = true;
            // 
            // Latitud2Rutas
            // 
            this.Latitud2Rutas.HeaderText = "Latitude2";
            this.Latitud2Rutas.Name = "Latitud2Rutas";
            this.Latitud2Rutas.ReadOnly = true;
            // 
            // Longitud2Rutas
            // 
            this.Longitud2Rutas.HeaderText = "Longitude2";
            this.Longitud2Rutas.Name = "Longitud2Rutas";
            this.Longitud2Rutas.ReadOnly = true;
            // 
            // TipoZonaRutas
            // 
            this.TipoZonaRutas.HeaderText = "Type";
            this.TipoZonaRutas.Name = "TipoZonaRutas";
            this.TipoZonaRutas.ReadOnly = true;
            this.TipoZonaRutas.Width = 40;
            // 
            // txtTiempoAproximado
            // 
            this.txtTiempoAproximado.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtTiempoAproximado.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTiempoAproximado.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTiempoAproximado.Location = new System.Drawing.Point(445, 210);
            this.txtTiempoAproximado.Name = "txtTiempoAproximado";
            this.txtTiempoAproximado.ReadOnly = true;
            this.txtTiempoAproximado.Size = new System.Drawing.Size(186, 13);
            this.txtTiempoAproximado.TabIndex = 20;
            this.txtTiempoAproximado.Text = "0 horas 0 minutos";
            // 
            // txtDistanciaTotal
            // 
            this.txtDistanciaTotal.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtDistanciaTotal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDistanciaTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDistanciaTotal.ForeColor = System.Drawing.Color.Gray;
            this.txtDistanciaTotal.Location = new System.Drawing.Point(101, 210);
            this.txtDistanciaTotal.Name = "txtDistanciaTotal";
            this.txtDistanciaTotal.ReadOnly = true;
            this.txtDistanciaTotal.Size = new System.Drawing.Size(275, 13);
            this.txtDistanciaTotal.TabIndex = 19;
            this.txtDistanciaTotal.Text = "0 Km";
            // 
            // txtTiempoAproximadoMinutos
            // 
            this.txtTiempoAproximadoMinutos.Location = new System.Drawing.Point(16, 528);
            this.txtTiempoAproximadoMinutos.Name = "txtTiempoAproximadoMinutos";
            this.txtTiempoAproximadoMinutos.ReadOnly = true;
            this.txtTiempoAproximadoMinutos.Size = new System.Drawing.Size(110, 20);
            this.txtTiempoAproximadoMinutos.TabIndex = 266;
            this.txtTiempoAproximadoMinutos.Visible = false;
            // 
            // txtDistanciaAproximadaTotal
            // 
            this.txtDistanciaAproximadaTotal.Location = new System.Drawing.Point(132, 528);
            this.txtDistanciaAproximadaTotal.Name = "txtDistanciaAproximadaTotal";
            this.txtDistanciaAproximadaTotal.ReadOnly = true;
            this.txtDistanciaAproximadaTotal.Size = new System.Drawing.Size(111, 20);
            this.txtDistanciaAproximadaTotal.TabIndex = 274;
            this.txtDistanciaAproximadaTotal.Visible = false;
            // 
            // chkSeguirRuta
            // 
            this.chkSeguirRuta.AutoSize = true;
            this.chkSeguirRuta.Location = new System.Drawing.Point(9, 234);
            this.chkSeguirRuta.Name = "chkSeguirRuta";
            this.chkSeguirRuta.Size = new System.Drawing.Size(83, 17);
            this.chkSeguirRuta.TabIndex = 285;
            this.chkSeguirRuta.Text = "Follow path:";
            this.chkSeguirRuta.UseVisualStyleBackColor = true;
            this.chkSeguirRuta.CheckedChanged += new System.EventHandler(this.chkSeguirRuta_CheckedChanged);
            // 
            // comRuta
            // 
            this.comRuta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comRuta.Enabled = false;
            this.comRuta.FormattingEnabled = true;
            this.comRuta.Location = new System.Drawing.Point(101, 232);
            this.comRuta.Name = "comRuta";
            this.comRuta.Size = new System.Drawing.Size(246, 21);
            this.comRuta.TabIndex = 16;
            // 
            // label23
            // 
            this.label23.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label23.Location = new System.Drawing.Point(-9, 262);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(800, 2);
            this.label23.TabIndex = 289;
            // 
            // txtEmailNotificaciones
            // 
            this.txtEmailNotificaciones.Location = new System.Drawing.Point(101, 299);
            this.txtEmailNotificaciones.MaxLength = 700;
            this.txtEmailNotificaciones.Name = "txtEmailNotificaciones";
            this.txtEmailNotificaciones.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtEmailNotificaciones.Size = new System.Drawing.Size(586, 20);
            this.txtEmailNotificaciones.TabIndex = 18;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(6, 299);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(39, 13);
            this.label25.TabIndex = 291;
            this.label25.Text = "E-Mail:";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(353, 275);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(279, 13);
            this.label26.TabIndex = 293;
            this.label26.Text = "*For more than one email, separate them by semicolon ( ; )";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(6, 275);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(77, 13);
            this.label27.TabIndex = 294;
            this.label27.Text = "Notificaciones:";
            // 
            // comEnvio
            // 
            this.comEnvio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comEnvio.FormattingEnabled = true;
            this.comEnvio.Items.AddRange(new object[] {
            "Enviar Manualmente",
            "Enviar Automaticamente"});
            this.comEnvio.Location = new System.Drawing.Point(101, 272);
            this.comEnvio.Name = "comEnvio";
            this.comEnvio.Size = new System.Drawing.Size(246, 21);
            this.comEnvio.TabIndex = 17;
            this.toolTip1.SetToolTip(this.comEnvio, resources.GetString("comEnvio.ToolTip"));
            this.comEnvio.SelectedIndexChanged += new System.EventHandler(this.comEnvio_SelectedIndexChanged);
            // 
            // chkSalidaRuta
            // 
            this.chkSalidaRuta.AutoSize = true;
            this.chkSalidaRuta.BackColor = System.Drawing.Color.Transparent;
            this.chkSalidaRuta.Checked = true;
            this.chkSalidaRuta.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSalidaRuta.Location = new System.Drawing.Point(17, 49);
            this.chkSalidaRuta.Name = "chkSalidaRuta";
            this.chkSalidaRuta.Size = new System.Drawing.Size(96, 17);
            this.chkSalidaRuta.TabIndex = 6;
            this.chkSalidaRuta.Text = "Salida de Ruta";
            this.chkSalidaRuta.UseVisualStyleBackColor = false;
            // 
            // chkApagadoMotorFueraGeoCerca
            // 
            this.chkApagadoMotorFueraGeoCerca.AutoSize = true;
            this.chkApagadoMotorFueraGeoCerca.BackColor = System.Drawing.Color.Transparent;
            this.chkApagadoMotorFueraGeoCerca.Checked = true;
            this.chkApagadoMotorFueraGeoCerca.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkApagadoMotorFueraGeoCerca.Location = new System.Drawing.Point(17, 26);
            this.chkApagadoMotorFueraGeoCerca.Name = "chkApagadoMotorFueraGeoCerca";
            this.chkApagadoMotorFueraGeoCerca.Size = new System.Drawing.Size(147, 17);
            this.chkApagadoMotorFueraGeoCerca.TabIndex = 3;
            this.chkApagadoMotorFueraGeoCerca.Text = "Engine OFF Out of Fence";
            this.chkApagadoMotorFueraGeoCerca.UseVisualStyleBackColor = false;
            // 
            // chkApagadoMotor
            // 
            this.chkApagadoMotor.AutoSize = true;
            this.chkApagadoMotor.BackColor = System.Drawing.Color.Transparent;
            this.chkApagadoMotor.Checked = true;
            this.chkApagadoMotor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkApagadoMotor.Location = new System.Drawing.Point(17, 3);
            this.chkApagadoMotor.Name = "chkApagadoMotor";
            this.chkApagadoMotor.Size = new System.Drawing.Size(82, 17);
            this.chkApagadoMotor.TabIndex = 0;
            this.chkApagadoMotor.Text = "Engine OFF";
            this.chkApagadoMotor.UseVisualStyleBackColor = false;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.Enabled = false;
            this.checkBox1.Location = new System.Drawing.Point(836, 419);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(126, 17);
            this.checkBox1.TabIndex = 302;
            this.checkBox1.Text = "Cancelacion de Viaje";
            this.checkBox1.UseVisualStyleBackColor = false;
            this.checkBox1.Visible = false;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.BackColor = System.Drawing.Color.Transparent;
            this.checkBox2.Checked = true;
            this.checkBox2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox2.Enabled = false;
            this.checkBox2.Location = new System.Drawing.Point(836, 350);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(94, 17);
            this.checkBox2.TabIndex = 303;
            this.checkBox2.Text = "Inicio del Viaje";
            this.checkBox2.UseVisualStyleBackColor = false;
            this.checkBox2.Visible = false;
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.BackColor = System.Drawing.Color.Transparent;
            this.checkBox3.Checked = true;
            this.checkBox3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox3.Enabled = false;
            this.checkBox3.Location = new System.Drawing.Point(836, 396);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(127, 17);
            this.checkBox3.TabIndex = 304;
            this.checkBox3.Text = "Salida de Checkpoint";
            this.checkBox3.UseVisualStyleBackColor = false;
            this.checkBox3.Visible = false;
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.BackColor = System.Drawing.Color.Transparent;
            this.checkBox4.Checked = true;
            this.checkBox4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox4.Enabled = false;
            this.checkBox4.Location = new System.Drawing.Point(836, 442);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(105, 17);
            this.checkBox4.TabIndex = 305;
            this.checkBox4.Text = "Termino de Viaje";
            this.checkBox4.UseVisualStyleBackColor = false;
            this.checkBox4.Visible = false;
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.BackColor = System.Drawing.Color.Transparent;
            this.checkBox5.Checked = true;
            this.checkBox5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox5.Enabled = false;
            this.checkBox5.Location = new System.Drawing.Point(836, 373);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(129, 17);
            this.checkBox5.TabIndex = 306;
            this.checkBox5.Text = "Entrada a Checkpoint";
            this.checkBox5.UseVisualStyleBackColor = false;
            this.checkBox5.Visible = false;
            // 
            // toolTip1
            // 
            this.toolTip1.AutomaticDelay = 200;
            this.toolTip1.AutoPopDelay = 12000;
            this.toolTip1.InitialDelay = 200;
            this.toolTip1.ReshowDelay = 40;
            // 
            // chkViajeRetrasado
            // 
            this.chkViajeRetrasado.AutoSize = true;
            this.chkViajeRetrasado.BackColor = System.Drawing.Color.Transparent;
            this.chkViajeRetrasado.Location = new System.Drawing.Point(434, 76);
            this.chkViajeRetrasado.Name = "chkViajeRetrasado";
            this.chkViajeRetrasado.Size = new System.Drawing.Size(184, 17);
            this.chkViajeRetrasado.TabIndex = 11;
            this.chkViajeRetrasado.Text = "Notificar Durante Viaje Retrasado";
            this.toolTip1.SetToolTip(this.chkViajeRetrasado, "Recibe correos de manera periodica mientras el viaje este retrasado");
            this.chkViajeRetrasado.UseVisualStyleBackColor = false;
            this.chkViajeRetrasado.Visible = false;
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(833, 314);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(307, 28);
            this.label28.TabIndex = 307;
            this.label28.Text = "Solo de referencia, estas son las notificaciones que se envian automaticamente:";
            this.label28.Visible = false;
            // 
            // panelAlarmas
            // 
            this.panelAlarmas.Controls.Add(this.chkViajeRetrasado);
            this.panelAlarmas.Controls.Add(this.comRangoTemperatura);
            this.panelAlarmas.Controls.Add(this.label15);
            this.panelAlarmas.Controls.Add(this.chkActivarAntiAsaltoViaje);
            this.panelAlarmas.Controls.Add(this.txtEnviarEstatus);
            this.panelAlarmas.Controls.Add(this.label30);
            this.panelAlarmas.Controls.Add(this.txtMinutosLimiteEncendidoSinMoverse);
            this.panelAlarmas.Controls.Add(this.chkLimiteEncendidoSinMoverse);
            this.panelAlarmas.Controls.Add(this.label29);
            this.panelAlarmas.Controls.Add(this.chkEnviarEstatus);
            this.panelAlarmas.Controls.Add(this.chkEntradasSalidasCheckPoints);
            this.panelAlarmas.Controls.Add(this.chkEntradasSalidasCiudadesCasetas);
            this.panelAlarmas.Controls.Add(this.chkActivacionSensorFueraGeoCerca);
            this.panelAlarmas.Controls.Add(this.chkActivacionSensor);
            this.panelAlarmas.Controls.Add(this.chkSalidaRuta);
            this.panelAlarmas.Controls.Add(this.chkApagadoMotor);
            this.panelAlarmas.Controls.Add(this.chkApagadoMotorFueraGeoCerca);
            this.panelAlarmas.Location = new System.Drawing.Point(-10, 325);
            this.panelAlarmas.Name = "panelAlarmas";
            this.panelAlarmas.Size = new System.Drawing.Size(699, 157);
            this.panelAlarmas.TabIndex = 308;
            // 
            // comRangoTemperatura
            // 
            this.comRangoTemperatura.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comRangoTemperatura.FormattingEnabled = true;
            this.comRangoTemperatura.Location = new System.Drawing.Point(105, 133);
            this.comRangoTemperatura.Name = "comRangoTemperatura";
            this.comRangoTemperatura.Size = new System.Drawing.Size(275, 21);
            this.comRangoTemperatura.Sorted = true;
            this.comRangoTemperatura.TabIndex = 16;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(16, 136);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(70, 13);
            this.label15.TabIndex = 15;
            this.label15.Text = "Temperatura:";
            // 
            // chkActivarAntiAsaltoViaje
            // 
            this.chkActivarAntiAsaltoViaje.BackColor = System.Drawing.Color.Transparent;
            this.chkActivarAntiAsaltoViaje.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkActivarAntiAsaltoViaje.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(68)))), ((int)(((byte)(66)))));
            this.chkActivarAntiAsaltoViaje.Location = new System.Drawing.Point(434, 49);
            this.chkActivarAntiAsaltoViaje.Name = "chkActivarAntiAsaltoViaje";
            this.chkActivarAntiAsaltoViaje.Size = new System.Drawing.Size(221, 23);
            this.chkActivarAntiAsaltoViaje.TabIndex = 7;
            this.chkActivarAntiAsaltoViaje.Text = "Activar Anti-Asalto en Viaje";
            this.chkActivarAntiAsaltoViaje.UseVisualStyleBackColor = false;
            // 
            // txtEnviarEstatus
            // 
            this.txtEnviarEstatus.Enabled = false;
            this.txtEnviarEstatus.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.txtEnviarEstatus.Location = new System.Drawing.Point(264, 98);
            this.txtEnviarEstatus.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.txtEnviarEstatus.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.txtEnviarEstatus.Name = "txtEnviarEstatus";
            this.txtEnviarEstatus.Size = new System.Drawing.Size(74, 20);
            this.txtEnviarEstatus.TabIndex = 13;
            this.txtEnviarEstatus.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(344, 77);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(27, 13);
            this.label30.TabIndex = 10;
            this.label30.Text = "Min.";
            // 
            // txtMinutosLimiteEncendidoSinMoverse
            // 
            this.txtMinutosLimiteEncendidoSinMoverse.Location = new System.Drawing.Point(264, 75);
            this.txtMinutosLimiteEncendidoSinMoverse.Maximum = new decimal(new int[] {
            1440,
            0,
            0,
            0});
            this.txtMinutosLimiteEncendidoSinMoverse.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtMinutosLimiteEncendidoSinMoverse.Name = "txtMinutosLimiteEncendidoSinMoverse";
            this.txtMinutosLimiteEncendidoSinMoverse.Size = new System.Drawing.Size(74, 20);
            this.txtMinutosLimiteEncendidoSinMoverse.TabIndex = 9;
            this.txtMinutosLimiteEncendidoSinMoverse.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // chkLimiteEncendidoSinMoverse
            // 
            this.chkLimiteEncendidoSinMoverse.AutoSize = true;
            this.chkLimiteEncendidoSinMoverse.BackColor = System.Drawing.Color.Transparent;
            this.chkLimiteEncendidoSinMoverse.Checked = true;
            this.chkLimiteEncendidoSinMoverse.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLimiteEncendidoSinMoverse.Location = new System.Drawing.Point(17, 76);
            this.chkLimiteEncendidoSinMoverse.Name = "chkLimiteEncendidoSinMoverse";
            this.chkLimiteEncendidoSinMoverse.Size = new System.Drawing.Size(241, 17);
            this.chkLimiteEncendidoSinMoverse.TabIndex = 8;
            this.chkLimiteEncendidoSinMoverse.Text = "Encendido Sin Moverse Fuera de Geo-Cerca:";
            this.chkLimiteEncendidoSinMoverse.UseVisualStyleBackColor = false;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Enabled = false;
            this.label29.Location = new System.Drawing.Point(344, 100);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(27, 13);
            this.label29.TabIndex = 14;
            this.label29.Text = "Min.";
            // 
            // chkEnviarEstatus
            // 
            this.chkEnviarEstatus.AutoSize = true;
            this.chkEnviarEstatus.BackColor = System.Drawing.Color.Transparent;
            this.chkEnviarEstatus.Enabled = false;
            this.chkEnviarEstatus.Location = new System.Drawing.Point(17, 99);
            this.chkEnviarEstatus.Name = "chkEnviarEstatus";
            this.chkEnviarEstatus.Size = new System.Drawing.Size(168, 17);
            this.chkEnviarEstatus.TabIndex = 12;
            this.chkEnviarEstatus.Text = "Enviar Estatus del Viaje Cada:";
            this.chkEnviarEstatus.UseVisualStyleBackColor = false;
            // 
            // chkEntradasSalidasCheckPoints
            // 
            this.chkEntradasSalidasCheckPoints.AutoSize = true;
            this.chkEntradasSalidasCheckPoints.BackColor = System.Drawing.Color.Transparent;
            this.chkEntradasSalidasCheckPoints.Checked = true;
            this.chkEntradasSalidasCheckPoints.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEntradasSalidasCheckPoints.Location = new System.Drawing.Point(434, 26);
            this.chkEntradasSalidasCheckPoints.Name = "chkEntradasSalidasCheckPoints";
            this.chkEntradasSalidasCheckPoints.Size = new System.Drawing.Size(194, 17);
            this.chkEntradasSalidasCheckPoints.TabIndex = 5;
            this.chkEntradasSalidasCheckPoints.Text = "Entradas y Salidas de Check Points";
            this.chkEntradasSalidasCheckPoints.UseVisualStyleBackColor = false;
            // 
            // chkEntradasSalidasCiudadesCasetas
            // 
            this.chkEntradasSalidasCiudadesCasetas.AutoSize = true;
            this.chkEntradasSalidasCiudadesCasetas.BackColor = System.Drawing.Color.Transparent;
            this.chkEntradasSalidasCiudadesCasetas.Checked = true;
            this.chkEntradasSalidasCiudadesCasetas.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEntradasSalidasCiudadesCasetas.Location = new System.Drawing.Point(434, 3);
            this.chkEntradasSalidasCiudadesCasetas.Name = "chkEntradasSalidasCiudadesCasetas";
            this.chkEntradasSalidasCiudadesCasetas.Size = new System.Drawing.Size(224, 17);
            this.chkEntradasSalidasCiudadesCasetas.TabIndex = 2;
            this.chkEntradasSalidasCiudadesCasetas.Text = "Entradas y Salidas de Ciudades y Casetas";
            this.chkEntradasSalidasCiudadesCasetas.UseVisualStyleBackColor = false;
            // 
            // chkActivacionSensorFueraGeoCerca
            // 
            this.chkActivacionSensorFueraGeoCerca.AutoSize = true;
            this.chkActivacionSensorFueraGeoCerca.BackColor = System.Drawing.Color.Transparent;
            this.chkActivacionSensorFueraGeoCerca.Checked = true;
            this.chkActivacionSensorFueraGeoCerca.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkActivacionSensorFueraGeoCerca.Location = new System.Drawing.Point(190, 26);
            this.chkActivacionSensorFueraGeoCerca.Name = "chkActivacionSensorFueraGeoCerca";
            this.chkActivacionSensorFueraGeoCerca.Size = new System.Drawing.Size(174, 17);
            this.chkActivacionSensorFueraGeoCerca.TabIndex = 4;
            this.chkActivacionSensorFueraGeoCerca.Text = "Sensor Activation Out of Fence";
            this.chkActivacionSensorFueraGeoCerca.UseVisualStyleBackColor = false;
            // 
            // chkActivacionSensor
            // 
            this.chkActivacionSensor.AutoSize = true;
            this.chkActivacionSensor.BackColor = System.Drawing.Color.Transparent;
            this.chkActivacionSensor.Checked = true;
            this.chkActivacionSensor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkActivacionSensor.Location = new System.Drawing.Point(190, 3);
            this.chkActivacionSensor.Name = "chkActivacionSensor";
            this.chkActivacionSensor.Size = new System.Drawing.Size(109, 17);
            this.chkActivacionSensor.TabIndex = 1;
            this.chkActivacionSensor.Text = "Sensor Activation";
            this.chkActivacionSensor.UseVisualStyleBackColor = false;
            // 
            // comGrupo
            // 
            this.comGrupo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comGrupo.FormattingEnabled = true;
            this.comGrupo.Location = new System.Drawing.Point(101, 11);
            this.comGrupo.Name = "comGrupo";
            this.comGrupo.Size = new System.Drawing.Size(246, 21);
            this.comGrupo.TabIndex = 0;
            this.comGrupo.Visible = false;
            // 
            // cmdVistaGrupo
            // 
            this.cmdVistaGrupo.Location = new System.Drawing.Point(353, 9);
            this.cmdVistaGrupo.Name = "cmdVistaGrupo";
            this.cmdVistaGrupo.Size = new System.Drawing.Size(86, 23);
            this.cmdVistaGrupo.TabIndex = 1;
            this.cmdVistaGrupo.Text = "Group View";
            this.cmdVistaGrupo.UseVisualStyleBackColor = true;
            this.cmdVistaGrupo.Click += new System.EventHandler(this.cmdVistaGrupo_Click);
            // 
            // cmdCrearContinuar
            // 
            this.cmdCrearContinuar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCrearContinuar.ImageKey = "Aceptar.ico";
            this.cmdCrearContinuar.Location = new System.Drawing.Point(370, 525);
            this.cmdCrearContinuar.Name = "cmdCrearContinuar";
            this.cmdCrearContinuar.Size = new System.Drawing.Size(146, 24);
            this.cmdCrearContinuar.TabIndex = 19;
            this.cmdCrearContinuar.Text = "Create and Continue Trip";
            this.cmdCrearContinuar.UseVisualStyleBackColor = true;
            // 
            // txtNoRemolque
            // 
            this.txtNoRemolque.Location = new System.Drawing.Point(101, 91);
            this.txtNoRemolque.MaxLength = 30;
            this.txtNoRemolque.Name = "txtNoRemolque";
            this.txtNoRemolque.Size = new System.Drawing.Size(100, 20);
            this.txtNoRemolque.TabIndex = 3;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(6, 94);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(68, 13);
            this.label31.TabIndex = 314;
            this.label31.Text = "Trailer No. 1:";
            // 
            // txtNoRemision
            // 
            this.txtNoRemision.Location = new System.Drawing.Point(445, 91);
            this.txtNoRemision.MaxLength = 30;
            this.txtNoRemision.Name = "txtNoRemision";
            this.txtNoRemision.Size = new System.Drawing.Size(80, 20);
            this.txtNoRemision.TabIndex = 5;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(382, 94);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(58, 13);
            this.label32.TabIndex = 316;
            this.label32.Text = "Remission:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 210);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 13);
            this.label3.TabIndex = 412;
            this.label3.Text = "Total Distance:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(382, 210);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(33, 13);
            this.label4.TabIndex = 413;
            this.label4.Text = "Time:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(207, 94);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(68, 13);
            this.label7.TabIndex = 414;
            this.label7.Text = "Trailer No. 2:";
            // 
            // txtNoRemolque2
            // 
            this.txtNoRemolque2.Location = new System.Drawing.Point(276, 91);
            this.txtNoRemolque2.MaxLength = 30;
            this.txtNoRemolque2.Name = "txtNoRemolque2";
            this.txtNoRemolque2.Size = new System.Drawing.Size(100, 20);
            this.txtNoRemolque2.TabIndex = 4;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(531, 94);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(58, 13);
            this.label8.TabIndex = 417;
            this.label8.Text = "Billed Kms:";
            // 
            // txtKmFacturados
            // 
            this.txtKmFacturados.Location = new System.Drawing.Point(606, 91);
            this.txtKmFacturados.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.txtKmFacturados.Name = "txtKmFacturados";
            this.txtKmFacturados.Size = new System.Drawing.Size(80, 20);
            this.txtKmFacturados.TabIndex = 6;
            // 
            // txtTelefonoChofer
            // 
            this.txtTelefonoChofer.Location = new System.Drawing.Point(445, 117);
            this.txtTelefonoChofer.MaxLength = 50;
            this.txtTelefonoChofer.Name = "txtTelefonoChofer";
            this.txtTelefonoChofer.Size = new System.Drawing.Size(250, 20);
            this.txtTelefonoChofer.TabIndex = 8;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(382, 120);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(52, 13);
            this.label9.TabIndex = 421;
            this.label9.Text = "Telefono:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 120);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 13);
            this.label11.TabIndex = 420;
            this.label11.Text = "Chofer:";
            // 
            // comChofer
            // 
            this.comChofer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comChofer.FormattingEnabled = true;
            this.comChofer.Location = new System.Drawing.Point(101, 117);
            this.comChofer.Name = "comChofer";
            this.comChofer.Size = new System.Drawing.Size(275, 21);
            this.comChofer.TabIndex = 422;
            this.comChofer.SelectedIndexChanged += new System.EventHandler(this.comChofer_SelectedIndexChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(3, 16);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 13);
            this.label12.TabIndex = 423;
            this.label12.Text = "CheckPoint:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(373, 17);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(39, 13);
            this.label14.TabIndex = 424;
            this.label14.Text = "Arrival:";
            // 
            // comCheckPointAdd
            // 
            this.comCheckPointAdd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comCheckPointAdd.FormattingEnabled = true;
            this.comCheckPointAdd.Location = new System.Drawing.Point(92, 13);
            this.comCheckPointAdd.Name = "comCheckPointAdd";
            this.comCheckPointAdd.Size = new System.Drawing.Size(246, 21);
            this.comCheckPointAdd.TabIndex = 0;
            // 
            // txtFechaLlegadaCheckPointAdd
            // 
            this.txtFechaLlegadaCheckPointAdd.CustomFormat = "MM/dd/yyy";
            this.txtFechaLlegadaCheckPointAdd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtFechaLlegadaCheckPointAdd.Location = new System.Drawing.Point(436, 14);
            this.txtFechaLlegadaCheckPointAdd.Name = "txtFechaLlegadaCheckPointAdd";
            this.txtFechaLlegadaCheckPointAdd.Size = new System.Drawing.Size(100, 20);
            this.txtFechaLlegadaCheckPointAdd.TabIndex = 1;
            // 
            // txtHoraLlegadaCheckPointAdd
            // 
            this.txtHoraLlegadaCheckPointAdd.CustomFormat = "HH:mm tt";
            this.txtHoraLlegadaCheckPointAdd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtHoraLlegadaCheckPointAdd.Location = new System.Drawing.Point(542, 14);
            this.txtHoraLlegadaCheckPointAdd.Name = "txtHoraLlegadaCheckPointAdd";
            this.txtHoraLlegadaCheckPointAdd.ShowUpDown = true;
            this.txtHoraLlegadaCheckPointAdd.Size = new System.Drawing.Size(90, 20);
            this.txtHoraLlegadaCheckPointAdd.TabIndex = 2;
            // 
            // dgGridViewCheckPoints
            // 
            this.dgGridViewCheckPoints.AllowUserToAddRows = false;
            this.dgGridViewCheckPoints.AllowUserToDeleteRows = false;
            this.dgGridViewCheckPoints.AllowUserToResizeColumns = false;
            this.dgGridViewCheckPoints.AllowUserToResizeRows = false;
            this.dgGridViewCheckPoints.BackgroundColor = System.Drawing.Color.White;
            this.dgGridViewCheckPoints.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgGridViewCheckPoints.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgGridViewCheckPoints.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgGridViewCheckPoints.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgGridViewCheckPoints.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NombreCheckPoint,
            this.FechaLLegadaCheckPoint,
            this.HoraLLegadaCheckPoint});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgGridViewCheckPoints.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgGridViewCheckPoints.Location = new System.Drawing.Point(6, 40);
            this.dgGridViewCheckPoints.MultiSelect = false;
            this.dgGridViewCheckPoints.Name = "dgGridViewCheckPoints";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgGridViewCheckPoints.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgGridViewCheckPoints.RowHeadersVisible = false;
            this.dgGridViewCheckPoints.RowTemplate.Height = 19;
            this.dgGridViewCheckPoints.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgGridViewCheckPoints.Size = new System.Drawing.Size(679, 385);
            this.dgGridViewCheckPoints.TabIndex = 4;
            // 
            // NombreCheckPoint
            // 
            this.NombreCheckPoint.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NombreCheckPoint.HeaderText = "CheckPoint";
            this.NombreCheckPoint.Name = "NombreCheckPoint";
            this.NombreCheckPoint.ReadOnly = true;
            // 
            // FechaLLegadaCheckPoint
            // 
            this.FechaLLegadaCheckPoint.HeaderText = "Fecha";
            this.FechaLLegadaCheckPoint.Name = "FechaLlegadaCheckPoint";
            this.FechaLLegadaCheckPoint.ReadOnly = true;
            this.FechaLLegadaCheckPoint.Width = 130;
            // 
            // HoraLLegadaCheckPoint
            // 
            this.HoraLLegadaCheckPoint.HeaderText = "Hora";
            this.HoraLLegadaCheckPoint.Name = "HoraLlegadaCheckPoint";
            this.HoraLLegadaCheckPoint.ReadOnly = true;
            this.HoraLLegadaCheckPoint.Width = 130;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(1, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(701, 516);
            this.tabControl1.TabIndex = 431;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label19);
            this.tabPage1.Controls.Add(this.comUnitIDSecundario);
            this.tabPage1.Controls.Add(this.comNoEconomicoSecundario);
            this.tabPage1.Controls.Add(this.label18);
            this.tabPage1.Controls.Add(this.txtNoViaje);
            this.tabPage1.Controls.Add(this.label16);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.comChofer);
            this.tabPage1.Controls.Add(this.txtTelefonoChofer);
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Controls.Add(this.txtDescripcionViaje);
            this.tabPage1.Controls.Add(this.txtKmFacturados);
            this.tabPage1.Controls.Add(this.txtHoraSalidaOrigen);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.txtFechaSalidaOrigen);
            this.tabPage1.Controls.Add(this.txtNoRemolque2);
            this.tabPage1.Controls.Add(this.comOrigen);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.txtHoraLlegadaDestino);
            this.tabPage1.Controls.Add(this.chkMostrarTodosDestinos);
            this.tabPage1.Controls.Add(this.txtFechaLlegadaDestino);
            this.tabPage1.Controls.Add(this.chkMostrarTodosOrigen);
            this.tabPage1.Controls.Add(this.comDestino);
            this.tabPage1.Controls.Add(this.txtNoRemision);
            this.tabPage1.Controls.Add(this.label17);
            this.tabPage1.Controls.Add(this.label32);
            this.tabPage1.Controls.Add(this.label10);
            this.tabPage1.Controls.Add(this.txtNoRemolque);
            this.tabPage1.Controls.Add(this.label13);
            this.tabPage1.Controls.Add(this.label31);
            this.tabPage1.Controls.Add(this.txtDistanciaTotal);
            this.tabPage1.Controls.Add(this.txtTiempoAproximado);
            this.tabPage1.Controls.Add(this.cmdVistaGrupo);
            this.tabPage1.Controls.Add(this.chkSeguirRuta);
            this.tabPage1.Controls.Add(this.comGrupo);
            this.tabPage1.Controls.Add(this.comRuta);
            this.tabPage1.Controls.Add(this.panelAlarmas);
            this.tabPage1.Controls.Add(this.label23);
            this.tabPage1.Controls.Add(this.label25);
            this.tabPage1.Controls.Add(this.txtEmailNotificaciones);
            this.tabPage1.Controls.Add(this.label26);
            this.tabPage1.Controls.Add(this.label27);
            this.tabPage1.Controls.Add(this.comEnvio);
            this.tabPage1.Controls.Add(this.comVehicle);
            this.tabPage1.Controls.Add(this.comNumeroEconomico);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(693, 490);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "General";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(353, 41);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(311, 13);
            this.label19.TabIndex = 428;
            this.label19.Text = "Caja, termo, etc. Sus eventos se incluiran en la bitacora del viaje";
            // 
            // comUnitIDSecundario
            // 
            this.comUnitIDSecundario.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comUnitIDSecundario.FormattingEnabled = true;
            this.comUnitIDSecundario.Location = new System.Drawing.Point(101, 38);
            this.comUnitIDSecundario.Name = "comUnitIDSecundario";
            this.comUnitIDSecundario.Size = new System.Drawing.Size(246, 21);
            this.comUnitIDSecundario.TabIndex = 426;
            this.comUnitIDSecundario.SelectedIndexChanged += new System.EventHandler(this.comUnitIDSecundario_SelectedIndexChanged);
            // 
            // comNoEconomicoSecundario
            // 
            this.comNoEconomicoSecundario.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comNoEconomicoSecundario.FormattingEnabled = true;
            this.comNoEconomicoSecundario.Location = new System.Drawing.Point(101, 38);
            this.comNoEconomicoSecundario.Name = "comNoEconomicoSecundario";
            this.comNoEconomicoSecundario.Size = new System.Drawing.Size(246, 21);
            this.comNoEconomicoSecundario.TabIndex = 427;
            this.comNoEconomicoSecundario.SelectedIndexChanged += new System.EventHandler(this.comNoEconomicoSecundario_SelectedIndexChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(6, 41);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(90, 13);
            this.label18.TabIndex = 424;
            this.label18.Text = "Equipo Asociado:";
            // 
            // txtNoViaje
            // 
            this.txtNoViaje.Location = new System.Drawing.Point(606, 65);
            this.txtNoViaje.MaxLength = 50;
            this.txtNoViaje.Name = "txtNoViaje";
            this.txtNoViaje.Size = new System.Drawing.Size(80, 20);
            this.txtNoViaje.TabIndex = 3;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(531, 68);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(53, 13);
            this.label16.TabIndex = 423;
            this.label16.Text = "No. Viaje:";
            // 
            // chkMostrarTodosDestinos
            // 
            this.chkMostrarTodosDestinos.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkMostrarTodosDestinos.Image = global::SyraRen.NET.Properties.Resources.check_all_16x16;
            this.chkMostrarTodosDestinos.Location = new System.Drawing.Point(353, 183);
            this.chkMostrarTodosDestinos.Name = "chkMostrarTodosDestinos";
            this.chkMostrarTodosDestinos.Size = new System.Drawing.Size(23, 21);
            this.chkMostrarTodosDestinos.TabIndex = 13;
            this.chkMostrarTodosDestinos.UseVisualStyleBackColor = true;
            this.chkMostrarTodosDestinos.CheckedChanged += new System.EventHandler(this.chkMostrarTodosDestinos_CheckedChanged);
            // 
            // chkMostrarTodosOrigen
            // 
            this.chkMostrarTodosOrigen.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkMostrarTodosOrigen.Image = global::SyraRen.NET.Properties.Resources.check_all_16x16;
            this.chkMostrarTodosOrigen.Location = new System.Drawing.Point(353, 156);
            this.chkMostrarTodosOrigen.Name = "chkMostrarTodosOrigen";
            this.chkMostrarTodosOrigen.Size = new System.Drawing.Size(23, 21);
            this.chkMostrarTodosOrigen.TabIndex = 410;
            this.chkMostrarTodosOrigen.UseVisualStyleBackColor = true;
            this.chkMostrarTodosOrigen.CheckedChanged += new System.EventHandler(this.chkMostrarTodosOrigen_CheckedChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.cmdAgregarCheckPointProgramado);
            this.tabPage2.Controls.Add(this.cmdEliminarCheckPointProgramado);
            this.tabPage2.Controls.Add(this.label12);
            this.tabPage2.Controls.Add(this.dgGridViewCheckPoints);
            this.tabPage2.Controls.Add(this.txtHoraLlegadaCheckPointAdd);
            this.tabPage2.Controls.Add(this.txtFechaLlegadaCheckPointAdd);
            this.tabPage2.Controls.Add(this.comCheckPointAdd);
            this.tabPage2.Controls.Add(this.label14);
            this.tabPage2.Controls.Add(this.chkMostrarTodosCheckPointAdd);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(693, 490);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "CheckPoint";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // cmdAgregarCheckPointProgramado
            // 
            this.cmdAgregarCheckPointProgramado.Image = global::SyraRen.NET.Properties.Resources.plus_16x16;
            this.cmdAgregarCheckPointProgramado.Location = new System.Drawing.Point(651, 13);
            this.cmdAgregarCheckPointProgramado.Name = "cmdAgregarCheckPointProgramado";
            this.cmdAgregarCheckPointProgramado.Size = new System.Drawing.Size(34, 21);
            this.cmdAgregarCheckPointProgramado.TabIndex = 3;
            this.cmdAgregarCheckPointProgramado.UseVisualStyleBackColor = true;
            this.cmdAgregarCheckPointProgramado.Click += new System.EventHandler(this.cmdAgregarCheckPointProgramado_Click);
            // 
            // cmdEliminarCheckPointProgramado
            // 
            this.cmdEliminarCheckPointProgramado.Location = new System.Drawing.Point(610, 431);
            this.cmdEliminarCheckPointProgramado.Name = "cmdEliminarCheckPointProgramado";
            this.cmdEliminarCheckPointProgramado.Size = new System.Drawing.Size(75, 23);
            this.cmdEliminarCheckPointProgramado.TabIndex = 5;
            this.cmdEliminarCheckPointProgramado.Text = "Delete";
            this.cmdEliminarCheckPointProgramado.UseVisualStyleBackColor = true;
            this.cmdEliminarCheckPointProgramado.Click += new System.EventHandler(this.cmdEliminarCheckPointProgramado_Click);
            // 
            // chkMostrarTodosCheckPointAdd
            // 
            this.chkMostrarTodosCheckPointAdd.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkMostrarTodosCheckPointAdd.Image = global::SyraRen.NET.Properties.Resources.check_all_16x16;
            this.chkMostrarTodosCheckPointAdd.Location = new System.Drawing.Point(344, 13);
            this.chkMostrarTodosCheckPointAdd.Name = "chkMostrarTodosCheckPointAdd";
            this.chkMostrarTodosCheckPointAdd.Size = new System.Drawing.Size(23, 21);
            this.chkMostrarTodosCheckPointAdd.TabIndex = 428;
            this.chkMostrarTodosCheckPointAdd.UseVisualStyleBackColor = true;
            this.chkMostrarTodosCheckPointAdd.CheckedChanged += new System.EventHandler(this.chkMostrarTodosCheckPointAdd_CheckedChanged);
            // 
            // frmCreacionViajes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(702, 561);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.cmdCrearContinuar);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.checkBox5);
            this.Controls.Add(this.checkBox4);
            this.Controls.Add(this.checkBox3);
            this.Controls.Add(this.checkBox2);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.txtDistanciaAproximadaTotal);
            this.Controls.Add(this.txtTiempoAproximadoMinutos);
            this.Controls.Add(this.dgGridViewZonas);
            this.Controls.Add(this.chkCheckPoint);
            this.Controls.Add(this.groupBoxCheckPoint);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmCreacionViajes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Trips";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmCreacionViajes_FormClosed);
            this.Load += new System.EventHandler(this.frmCreacionViajes_Load);
            this.groupBoxCheckPoint.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewZonas)).EndInit();
            this.panelAlarmas.ResumeLayout(false);
            this.panelAlarmas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEnviarEstatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinutosLimiteEncendidoSinMoverse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKmFacturados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewCheckPoints)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.GroupBox groupBoxCheckPoint;
        private System.Windows.Forms.DataGridViewTextBoxColumn ZonaRutas;
        private System.Windows.Forms.DataGridViewTextBoxColumn ZonaShapeRutas;
        private System.Windows.Forms.DataGridViewTextBoxColumn Latitud1Rutas;
        private System.Windows.Forms.DataGridViewTextBoxColumn Longitud1Rutas;
        private System.Windows.Forms.DataGridViewTextBoxColumn Latitud2Rutas;
        private System.Windows.Forms.DataGridViewTextBoxColumn Longitud2Rutas;
        private System.Windows.Forms.DataGridViewTextBoxColumn TipoZonaRutas;
        public System.Windows.Forms.DataGridView dgGridViewZonas;
        public System.Windows.Forms.Button cmdOK;
        public System.Windows.Forms.ComboBox comNumeroEconomico;
        public System.Windows.Forms.TextBox txtDescripcionViaje;
        public System.Windows.Forms.ComboBox comOrigen;
        public System.Windows.Forms.DateTimePicker txtFechaSalidaOrigen;
        public System.Windows.Forms.DateTimePicker txtHoraSalidaOrigen;
        public System.Windows.Forms.ComboBox comCheckPoint;
        public System.Windows.Forms.DateTimePicker txtFechaLlegadaCheckPoint;
        public System.Windows.Forms.DateTimePicker txtHoraLlegadaCheckPoint;
        public System.Windows.Forms.DateTimePicker txtFechaSalidaCheckPoint;
        public System.Windows.Forms.DateTimePicker txtHoraSalidaCheckPoint;
        public System.Windows.Forms.ComboBox comDestino;
        public System.Windows.Forms.DateTimePicker txtFechaLlegadaDestino;
        public System.Windows.Forms.DateTimePicker txtHoraLlegadaDestino;
        public System.Windows.Forms.TextBox txtTiempoAproximado;
        public System.Windows.Forms.TextBox txtDistanciaTotal;
        public System.Windows.Forms.TextBox txtTiempoAproximadoMinutos;
        public System.Windows.Forms.ComboBox comVehicle;
        public System.Windows.Forms.CheckBox chkCheckPoint;
        public System.Windows.Forms.TextBox txtDistanciaAproximadaTotal;
        public System.Windows.Forms.CheckBox chkSeguirRuta;
        public System.Windows.Forms.ComboBox comRuta;
        private System.Windows.Forms.Label label23;
        public System.Windows.Forms.TextBox txtEmailNotificaciones;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        public System.Windows.Forms.ComboBox comEnvio;
        public System.Windows.Forms.CheckBox chkSalidaRuta;
        public System.Windows.Forms.CheckBox chkApagadoMotorFueraGeoCerca;
        public System.Windows.Forms.CheckBox chkApagadoMotor;
        public System.Windows.Forms.CheckBox checkBox1;
        public System.Windows.Forms.CheckBox checkBox2;
        public System.Windows.Forms.CheckBox checkBox3;
        public System.Windows.Forms.CheckBox checkBox4;
        public System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Panel panelAlarmas;
        public System.Windows.Forms.CheckBox chkActivacionSensor;
        public System.Windows.Forms.CheckBox chkActivacionSensorFueraGeoCerca;
        public System.Windows.Forms.ComboBox comGrupo;
        public System.Windows.Forms.Button cmdVistaGrupo;
        public System.Windows.Forms.CheckBox chkEntradasSalidasCiudadesCasetas;
        public System.Windows.Forms.CheckBox chkEntradasSalidasCheckPoints;
        public System.Windows.Forms.CheckBox chkEnviarEstatus;
        private System.Windows.Forms.Label label29;
        public System.Windows.Forms.CheckBox chkLimiteEncendidoSinMoverse;
        public System.Windows.Forms.NumericUpDown txtMinutosLimiteEncendidoSinMoverse;
        private System.Windows.Forms.Label label30;
        public System.Windows.Forms.Button cmdCrearContinuar;
        public System.Windows.Forms.NumericUpDown txtEnviarEstatus;
        public System.Windows.Forms.TextBox txtNoRemolque;
        private System.Windows.Forms.Label label31;
        public System.Windows.Forms.TextBox txtNoRemision;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.CheckBox chkMostrarTodosOrigen;
        private System.Windows.Forms.CheckBox chkMostrarTodosDestinos;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox txtNoRemolque2;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.NumericUpDown txtKmFacturados;
        public System.Windows.Forms.TextBox txtTelefonoChofer;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label11;
        public System.Windows.Forms.ComboBox comChofer;
        private System.Windows.Forms.CheckBox chkMostrarTodosCheckPointAdd;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label14;
        public System.Windows.Forms.ComboBox comCheckPointAdd;
        public System.Windows.Forms.DateTimePicker txtFechaLlegadaCheckPointAdd;
        public System.Windows.Forms.DateTimePicker txtHoraLlegadaCheckPointAdd;
        public System.Windows.Forms.DataGridView dgGridViewCheckPoints;
        private System.Windows.Forms.DataGridViewTextBoxColumn NombreCheckPoint;
        private System.Windows.Forms.DataGridViewTextBoxColumn FechaLLegadaCheckPoint;
        private System.Windows.Forms.DataGridViewTextBoxColumn HoraLLegadaCheckPoint;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button cmdEliminarCheckPointProgramado;
        private System.Windows.Forms.Button cmdAgregarCheckPointProgramado;
        public System.Windows.Forms.CheckBox chkActivarAntiAsaltoViaje;
        private System.Windows.Forms.Label label15;
        public System.Windows.Forms.ComboBox comRangoTemperatura;
        public System.Windows.Forms.CheckBox chkViajeRetrasado;
        public System.Windows.Forms.TextBox txtNoViaje;
        private System.Windows.Forms.Label label16;
        public System.Windows.Forms.ComboBox comUnitIDSecundario;
        public System.Windows.Forms.ComboBox comNoEconomicoSecundario;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
    }
}
