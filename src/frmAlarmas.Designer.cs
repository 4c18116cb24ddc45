/*
 * Controls of frmAlarmas.
 */
namespace SyraRen.NET
{
    partial class frmAlarmas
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
            this.comVehiculosAlarmas = new System.Windows.Forms.ComboBox();
            this.comNoEconomicosAlarmas = new System.Windows.Forms.ComboBox();
            this.cmdBuscarAlarma = new System.Windows.Forms.Button();
            this.cmdVistaGrupos = new System.Windows.Forms.Button();
            this.chkTodasUnidades = new System.Windows.Forms.CheckBox();
            this.dgGridViewGrupos = new System.Windows.Forms.DataGridView();
            this.cmdBuscarAlarmaGrupo = new System.Windows.Forms.Button();
            this.dgGridViewUnidades = new System.Windows.Forms.DataGridView();
            this.label6 = new System.Windows.Forms.Label();
            this.chkOverSpeed = new System.Windows.Forms.CheckBox();
            this.txtKilometros = new System.Windows.Forms.TextBox();
            this.chkOverSpeedSostenido = new System.Windows.Forms.CheckBox();
            this.chkNoMove = new System.Windows.Forms.CheckBox();
            this.txtMinutosNoMoveApagado = new System.Windows.Forms.TextBox();
            this.chkNoMoveEngineON = new System.Windows.Forms.CheckBox();
            this.txtMinutosNoMoveEncendido = new System.Windows.Forms.TextBox();
            this.chkMoveLimit = new System.Windows.Forms.CheckBox();
            this.txtMinutosMove = new System.Windows.Forms.TextBox();
            this.chkLimiteSinReportarse = new System.Windows.Forms.CheckBox();
            this.txtMinutosLimiteSinReportarse = new System.Windows.Forms.TextBox();
            this.chkFuelIN = new System.Windows.Forms.CheckBox();
            this.txtPorcentajeFuelIN = new System.Windows.Forms.TextBox();
            this.chkFuelOUT = new System.Windows.Forms.CheckBox();
            this.txtPorcentajeFuelOUT = new System.Windows.Forms.TextBox();
            this.chkTempHigh = new System.Windows.Forms.CheckBox();
            this.txtMaxTemp = new System.Windows.Forms.TextBox();
            this.chkTempLow = new System.Windows.Forms.CheckBox();
            this.txtMinTemp = new System.Windows.Forms.TextBox();
            this.chkOdometroMantenimiento = new System.Windows.Forms.CheckBox();
            this.txtOdometroMantenimiento = new System.Windows.Forms.TextBox();
            this.chkHorometroMantenimiento = new System.Windows.Forms.CheckBox();
            this.txtHorometroMantenimiento = new System.Windows.Forms.TextBox();
            this.chkOdometroLlantas = new System.Windows.Forms.CheckBox();
            this.txtOdometroLlantas = new System.Windows.Forms.TextBox();
            this.chkRPMExcedido = new System.Windows.Forms.CheckBox();
            this.txtRPMMaximo = new System.Windows.Forms.NumericUpDown();
            this.chkEnviarUbicacionAutomaticamente = new System.Windows.Forms.CheckBox();
            this.txtEnviarUbicacionAutomaticamente = new System.Windows.Forms.NumericUpDown();
            this.chkEngineON = new System.Windows.Forms.CheckBox();
            this.chkEngineOFF = new System.Windows.Forms.CheckBox();
            this.chkEngineOFFOutOfFence = new System.Windows.Forms.CheckBox();
            this.chkTowingDetection = new System.Windows.Forms.CheckBox();
            this.chkPanicButtom = new System.Windows.Forms.CheckBox();
            this.chkDoorOpen = new System.Windows.Forms.CheckBox();
            this.chkDoorClose = new System.Windows.Forms.CheckBox();
            this.chkExternalSensorON = new System.Windows.Forms.CheckBox();
            this.chkExternalSensorOFF = new System.Windows.Forms.CheckBox();
            this.chkExternalSensorONOutOfFence = new System.Windows.Forms.CheckBox();
            this.chkTankOpen = new System.Windows.Forms.CheckBox();
            this.chkTankOpenOutOfFence = new System.Windows.Forms.CheckBox();
            this.chkEntradasSalidasCiudadesCasetas = new System.Windows.Forms.CheckBox();
            this.chkExcedioTiempoGeoCerca = new System.Windows.Forms.CheckBox();
            this.chkActivarBaseCliente = new System.Windows.Forms.CheckBox();
            this.chkVencimientoPoliza = new System.Windows.Forms.CheckBox();
            this.chkSolicitudAsistencia = new System.Windows.Forms.CheckBox();
            this.chkExternalPowerOFF = new System.Windows.Forms.CheckBox();
            this.chkErrorCanbus = new System.Windows.Forms.CheckBox();
            this.chkCrashCollision = new System.Windows.Forms.CheckBox();
            this.chkJamming = new System.Windows.Forms.CheckBox();
            this.chkBateriaBaja = new System.Windows.Forms.CheckBox();
            this.chkInmobilizadoJamming = new System.Windows.Forms.CheckBox();
            this.chkInmobilizadoAntiRobo = new System.Windows.Forms.CheckBox();
            this.chkActivarEnArmado = new System.Windows.Forms.CheckBox();
            this.chkInstalado = new System.Windows.Forms.CheckBox();
            this.chkDesinstalado = new System.Windows.Forms.CheckBox();
            this.chkFatiga = new System.Windows.Forms.CheckBox();
            this.chkDistraccion = new System.Windows.Forms.CheckBox();
            this.chkBajaPresionLlantas = new System.Windows.Forms.CheckBox();
            this.chkNOM087 = new System.Windows.Forms.CheckBox();
            this.chkSenalCelularBaja = new System.Windows.Forms.CheckBox();
            this.chkObstruccionSensor = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtTelefono1 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtTelefono2 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtTelefono3 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtTelefono4 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtEMail = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtCelularChofer = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cmdGuardar = new System.Windows.Forms.Button();
            this.cmdCerrar = new System.Windows.Forms.Button();
            this.Grupo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NoEconomico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ZonaBase = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewGrupos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewUnidades)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRPMMaximo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEnviarUbicacionAutomaticamente)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Unit:";
            // 
            // comVehiculosAlarmas
            // 
            this.comVehiculosAlarmas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comVehiculosAlarmas.FormattingEnabled = true;
            this.comVehiculosAlarmas.Location = new System.Drawing.Point(70, 12);
            this.comVehiculosAlarmas.Name = "comVehiculosAlarmas";
            this.comVehiculosAlarmas.Size = new System.Drawing.Size(150, 21);
            this.comVehiculosAlarmas.TabIndex = 2;
            // 
            // comNoEconomicosAlarmas
            // 
            this.comNoEconomicosAlarmas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comNoEconomicosAlarmas.FormattingEnabled = true;
            this.comNoEconomicosAlarmas.Location = new System.Drawing.Point(70, 12);
            this.comNoEconomicosAlarmas.Name = "comNoEconomicosAlarmas";
            this.comNoEconomicosAlarmas.Size = new System.Drawing.Size(150, 21);
            this.comNoEconomicosAlarmas.TabIndex = 3;
            this.comNoEconomicosAlarmas.Visible = false;
            this.comNoEconomicosAlarmas.SelectedIndexChanged += new System.EventHandler(this.comNoEconomicosAlarmas_SelectedIndexChanged);
            // 
            // cmdBuscarAlarma
            // 
            this.cmdBuscarAlarma.Location = new System.Drawing.Point(226, 11);
            this.cmdBuscarAlarma.Name = "cmdBuscarAlarma";
            this.cmdBuscarAlarma.Size = new System.Drawing.Size(90, 23);
            this.cmdBuscarAlarma.TabIndex = 4;
            this.cmdBuscarAlarma.Text = "Search";
            this.cmdBuscarAlarma.UseVisualStyleBackColor = true;
            // 
            // cmdVistaGrupos
            // 
            this.cmdVistaGrupos.Location = new System.Drawing.Point(322, 11);
            this.cmdVistaGrupos.Name = "cmdVistaGrupos";
            this.cmdVistaGrupos.Size = new System.Drawing.Size(110, 23);
            this.cmdVistaGrupos.TabIndex = 5;
            this.cmdVistaGrupos.Text = "Group View";
            this.cmdVistaGrupos.UseVisualStyleBackColor = true;
            this.cmdVistaGrupos.Visible = false;
            this.cmdVistaGrupos.Click += new System.EventHandler(this.cmdVistaGrupos_Click);
            // 
            // chkTodasUnidades
            // 
            this.chkTodasUnidades.AutoSize = true;
            this.chkTodasUnidades.Location = new System.Drawing.Point(445, 15);
            this.chkTodasUnidades.Name = "chkTodasUnidades";
            this.chkTodasUnidades.Size = new System.Drawing.Size(120, 17);
            this.chkTodasUnidades.TabIndex = 6;
            this.chkTodasUnidades.Text = "Save for all units";
            this.chkTodasUnidades.UseVisualStyleBackColor = true;
            // 
            // dgGridViewGrupos
            // 
            this.dgGridViewGrupos.AllowUserToAddRows = false;
            this.dgGridViewGrupos.AllowUserToDeleteRows = false;
            this.dgGridViewGrupos.AllowUserToResizeRows = false;
            this.dgGridViewGrupos.BackgroundColor = System.Drawing.Color.White;
            this.dgGridViewGrupos.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgGridViewGrupos.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgGridViewGrupos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgGridViewGrupos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Grupo,
            this.Tipo});
            this.dgGridViewGrupos.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgGridViewGrupos.Location = new System.Drawing.Point(12, 40);
            this.dgGridViewGrupos.Name = "dgGridViewGrupos";
            this.dgGridViewGrupos.MultiSelect = false;
            this.dgGridViewGrupos.ReadOnly = true;
            this.dgGridViewGrupos.RowHeadersVisible = false;
            this.dgGridViewGrupos.RowTemplate.Height = 19;
            this.dgGridViewGrupos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgGridViewGrupos.Size = new System.Drawing.Size(304, 76);
            this.dgGridViewGrupos.TabIndex = 7;
            this.dgGridViewGrupos.Visible = false;
            // 
            // cmdBuscarAlarmaGrupo
            // 
            this.cmdBuscarAlarmaGrupo.Location = new System.Drawing.Point(322, 40);
            this.cmdBuscarAlarmaGrupo.Name = "cmdBuscarAlarmaGrupo";
            this.cmdBuscarAlarmaGrupo.Size = new System.Drawing.Size(90, 23);
            this.cmdBuscarAlarmaGrupo.TabIndex = 8;
            this.cmdBuscarAlarmaGrupo.Text = "Search";
            this.cmdBuscarAlarmaGrupo.UseVisualStyleBackColor = true;
            this.cmdBuscarAlarmaGrupo.Visible = false;
            // 
            // dgGridViewUnidades
            // 
            this.dgGridViewUnidades.AllowUserToAddRows = false;
            this.dgGridViewUnidades.AllowUserToDeleteRows = false;
            this.dgGridViewUnidades.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgGridViewUnidades.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.UnitID,
            this.NoEconomico,
            this.ZonaBase});
            this.dgGridViewUnidades.Location = new System.Drawing.Point(440, 40);
            this.dgGridViewUnidades.Name = "dgGridViewUnidades";
            this.dgGridViewUnidades.ReadOnly = true;
            this.dgGridViewUnidades.Size = new System.Drawing.Size(300, 76);
            this.dgGridViewUnidades.TabIndex = 9;
            this.dgGridViewUnidades.Visible = false;
            // 
            // label6
            // 
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label6.Location = new System.Drawing.Point(-5, 124);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(800, 2);
            this.label6.TabIndex = 10;
            // 
            // chkOverSpeed
            // 
            this.chkOverSpeed.AutoSize = true;
            this.chkOverSpeed.Location = new System.Drawing.Point(12, 136);
            this.chkOverSpeed.Name = "chkOverSpeed";
            this.chkOverSpeed.Size = new System.Drawing.Size(180, 17);
            this.chkOverSpeed.TabIndex = 11;
            this.chkOverSpeed.Text = "Over speed (Km/h)";
            this.chkOverSpeed.UseVisualStyleBackColor = true;
            // 
            // txtKilometros
            // 
            this.txtKilometros.Location = new System.Drawing.Point(200, 134);
            this.txtKilometros.Name = "txtKilometros";
            this.txtKilometros.MaxLength = 10;
            this.txtKilometros.Size = new System.Drawing.Size(60, 20);
            this.txtKilometros.TabIndex = 12;
            // 
            // chkOverSpeedSostenido
            // 
            this.chkOverSpeedSostenido.AutoSize = true;
            this.chkOverSpeedSostenido.Location = new System.Drawing.Point(12, 160);
            this.chkOverSpeedSostenido.Name = "chkOverSpeedSostenido";
            this.chkOverSpeedSostenido.Size = new System.Drawing.Size(180, 17);
            this.chkOverSpeedSostenido.TabIndex = 13;
            this.chkOverSpeedSostenido.Text = "Sustained over speed";
            this.chkOverSpeedSostenido.UseVisualStyleBackColor = true;
            // 
            // chkNoMove
            // 
            this.chkNoMove.AutoSize = true;
            this.chkNoMove.Location = new System.Drawing.Point(12, 184);
            this.chkNoMove.Name = "chkNoMove";
            this.chkNoMove.Size = new System.Drawing.Size(180, 17);
            this.chkNoMove.TabIndex = 14;
            this.chkNoMove.Text = "No-move engine OFF (min)";
            this.chkNoMove.UseVisualStyleBackColor = true;
            // 
            // txtMinutosNoMoveApagado
            // 
            this.txtMinutosNoMoveApagado.Location = new System.Drawing.Point(200, 182);
            this.txtMinutosNoMoveApagado.Name = "txtMinutosNoMoveApagado";
            this.txtMinutosNoMoveApagado.MaxLength = 10;
            this.txtMinutosNoMoveApagado.Size = new System.Drawing.Size(60, 20);
            this.txtMinutosNoMoveApagado.TabIndex = 15;
            // 
            // chkNoMoveEngineON
            // 
            this.chkNoMoveEngineON.AutoSize = true;
            this.chkNoMoveEngineON.Location = new System.Drawing.Point(12, 208);
            this.chkNoMoveEngineON.Name = "chkNoMoveEngineON";
            this.chkNoMoveEngineON.Size = new System.Drawing.Size(180, 17);
            this.chkNoMoveEngineON.TabIndex = 16;
            this.chkNoMoveEngineON.Text = "No-move engine ON (min)";
            this.chkNoMoveEngineON.UseVisualStyleBackColor = true;
            // 
            // txtMinutosNoMoveEncendido
            // 
            this.txtMinutosNoMoveEncendido.Location = new System.Drawing.Point(200, 206);
            this.txtMinutosNoMoveEncendido.Name = "txtMinutosNoMoveEncendido";
            this.txtMinutosNoMoveEncendido.MaxLength = 10;
            this.txtMinutosNoMoveEncendido.Size = new System.Drawing.Size(60, 20);
            this.txtMinutosNoMoveEncendido.TabIndex = 17;
            // 
            // chkMoveLimit
            // 
            this.chkMoveLimit.AutoSize = true;
            this.chkMoveLimit.Location = new System.Drawing.Point(12, 232);
            this.chkMoveLimit.Name = "chkMoveLimit";
            this.chkMoveLimit.Size = new System.Drawing.Size(180, 17);
            this.chkMoveLimit.TabIndex = 18;
            this.chkMoveLimit.Text = "Movement limit (min)";
            this.chkMoveLimit.UseVisualStyleBackColor = true;
            // 
            // txtMinutosMove
            // 
            this.txtMinutosMove.Location = new System.Drawing.Point(200, 230);
            this.txtMinutosMove.Name = "txtMinutosMove";
            this.txtMinutosMove.MaxLength = 10;
            this.txtMinutosMove.Size = new System.Drawing.Size(60, 20);
            this.txtMinutosMove.TabIndex = 19;
            // 
            // chkLimiteSinReportarse
            // 
            this.chkLimiteSinReportarse.AutoSize = true;
            this.chkLimiteSinReportarse.Location = new System.Drawing.Point(12, 256);
            this.chkLimiteSinReportarse.Name = "chkLimiteSinReportarse";
            this.chkLimiteSinReportarse.Size = new System.Drawing.Size(180, 17);
            this.chkLimiteSinReportarse.TabIndex = 20;
            this.chkLimiteSinReportarse.Text = "Non reporting (min)";
            this.chkLimiteSinReportarse.UseVisualStyleBackColor = true;
            // 
            // txtMinutosLimiteSinReportarse
            // 
            this.txtMinutosLimiteSinReportarse.Location = new System.Drawing.Point(200, 254);
            this.txtMinutosLimiteSinReportarse.Name = "txtMinutosLimiteSinReportarse";
            this.txtMinutosLimiteSinReportarse.MaxLength = 10;
            this.txtMinutosLimiteSinReportarse.Size = new System.Drawing.Size(60, 20);
            this.txtMinutosLimiteSinReportarse.TabIndex = 21;
            // 
            // chkFuelIN
            // 
            this.chkFuelIN.AutoSize = true;
            this.chkFuelIN.Location = new System.Drawing.Point(12, 280);
            this.chkFuelIN.Name = "chkFuelIN";
            this.chkFuelIN.Size = new System.Drawing.Size(180, 17);
            this.chkFuelIN.TabIndex = 22;
            this.chkFuelIN.Text = "Fuel IN (%)";
            this.chkFuelIN.UseVisualStyleBackColor = true;
            // 
            // txtPorcentajeFuelIN
            // 
            this.txtPorcentajeFuelIN.Location = new System.Drawing.Point(200, 278);
            this.txtPorcentajeFuelIN.Name = "txtPorcentajeFuelIN";
            this.txtPorcentajeFuelIN.MaxLength = 10;
            this.txtPorcentajeFuelIN.Size = new System.Drawing.Size(60, 20);
            this.txtPorcentajeFuelIN.TabIndex = 23;
            // 
            // chkFuelOUT
            // 
            this.chkFuelOUT.AutoSize = true;
            this.chkFuelOUT.Location = new System.Drawing.Point(12, 304);
            this.chkFuelOUT.Name = "chkFuelOUT";
            this.chkFuelOUT.Size = new System.Drawing.Size(180, 17);
            this.chkFuelOUT.TabIndex = 24;
            this.chkFuelOUT.Text = "Fuel OUT (%)";
            this.chkFuelOUT.UseVisualStyleBackColor = true;
            // 
            // txtPorcentajeFuelOUT
            // 
            this.txtPorcentajeFuelOUT.Location = new System.Drawing.Point(200, 302);
            this.txtPorcentajeFuelOUT.Name = "txtPorcentajeFuelOUT";
            this.txtPorcentajeFuelOUT.MaxLength = 10;
            this.txtPorcentajeFuelOUT.Size = new System.Drawing.Size(60, 20);
            this.txtPorcentajeFuelOUT.TabIndex = 25;
            // 
            // chkTempHigh
            // 
            this.chkTempHigh.AutoSize = true;
            this.chkTempHigh.Location = new System.Drawing.Point(12, 328);
            this.chkTempHigh.Name = "chkTempHigh";
            this.chkTempHigh.Size = new System.Drawing.Size(180, 17);
            this.chkTempHigh.TabIndex = 26;
            this.chkTempHigh.Text = "Max Temp";
            this.chkTempHigh.UseVisualStyleBackColor = true;
            // 
            // txtMaxTemp
            // 
            this.txtMaxTemp.Location = new System.Drawing.Point(200, 326);
            this.txtMaxTemp.Name = "txtMaxTemp";
            this.txtMaxTemp.MaxLength = 10;
            this.txtMaxTemp.Size = new System.Drawing.Size(60, 20);
            this.txtMaxTemp.TabIndex = 27;
            // 
            // chkTempLow
            // 
            this.chkTempLow.AutoSize = true;
            this.chkTempLow.Location = new System.Drawing.Point(12, 352);
            this.chkTempLow.Name = "chkTempLow";
            this.chkTempLow.Size = new System.Drawing.Size(180, 17);
            this.chkTempLow.TabIndex = 28;
            this.chkTempLow.Text = "Min Temp";
            this.chkTempLow.UseVisualStyleBackColor = true;
            // 
            // txtMinTemp
            // 
            this.txtMinTemp.Location = new System.Drawing.Point(200, 350);
            this.txtMinTemp.Name = "txtMinTemp";
            this.txtMinTemp.MaxLength = 10;
            this.txtMinTemp.Size = new System.Drawing.Size(60, 20);
            this.txtMinTemp.TabIndex = 29;
            // 
            // chkOdometroMantenimiento
            // 
            this.chkOdometroMantenimiento.AutoSize = true;
            this.chkOdometroMantenimiento.Location = new System.Drawing.Point(12, 376);
            this.chkOdometroMantenimiento.Name = "chkOdometroMantenimiento";
            this.chkOdometroMantenimiento.Size = new System.Drawing.Size(180, 17);
            this.chkOdometroMantenimiento.TabIndex = 30;
            this.chkOdometroMantenimiento.Text = "Maintenance by odometer (Km)";
            this.chkOdometroMantenimiento.UseVisualStyleBackColor = true;
            // 
            // txtOdometroMantenimiento
            // 
            this.txtOdometroMantenimiento.Location = new System.Drawing.Point(200, 374);
            this.txtOdometroMantenimiento.Name = "txtOdometroMantenimiento";
            this.txtOdometroMantenimiento.MaxLength = 10;
            this.txtOdometroMantenimiento.Size = new System.Drawing.Size(60, 20);
            this.txtOdometroMantenimiento.TabIndex = 31;
            // 
            // chkHorometroMantenimiento
            // 
            this.chkHorometroMantenimiento.AutoSize = true;
            this.chkHorometroMantenimiento.Location = new System.Drawing.Point(12, 400);
            this.chkHorometroMantenimiento.Name = "chkHorometroMantenimiento";
            this.chkHorometroMantenimiento.Size = new System.Drawing.Size(180, 17);
            this.chkHorometroMantenimiento.TabIndex = 32;
            this.chkHorometroMantenimiento.Text = "Maintenance by hour meter (h)";
            this.chkHorometroMantenimiento.UseVisualStyleBackColor = true;
            // 
            // txtHorometroMantenimiento
            // 
            this.txtHorometroMantenimiento.Location = new System.Drawing.Point(200, 398);
            this.txtHorometroMantenimiento.Name = "txtHorometroMantenimiento";
            this.txtHorometroMantenimiento.MaxLength = 10;
            this.txtHorometroMantenimiento.Size = new System.Drawing.Size(60, 20);
            this.txtHorometroMantenimiento.TabIndex = 33;
            // 
            // chkOdometroLlantas
            // 
            this.chkOdometroLlantas.AutoSize = true;
            this.chkOdometroLlantas.Location = new System.Drawing.Point(12, 424);
            this.chkOdometroLlantas.Name = "chkOdometroLlantas";
            this.chkOdometroLlantas.Size = new System.Drawing.Size(180, 17);
            this.chkOdometroLlantas.TabIndex = 34;
            this.chkOdometroLlantas.Text = "Tire change (Km)";
            this.chkOdometroLlantas.UseVisualStyleBackColor = true;
            // 
            // txtOdometroLlantas
            // 
            this.txtOdometroLlantas.Location = new System.Drawing.Point(200, 422);
            this.txtOdometroLlantas.Name = "txtOdometroLlantas";
            this.txtOdometroLlantas.MaxLength = 10;
            this.txtOdometroLlantas.Size = new System.Drawing.Size(60, 20);
            this.txtOdometroLlantas.TabIndex = 35;
            // 
            // chkRPMExcedido
            // 
            this.chkRPMExcedido.AutoSize = true;
            this.chkRPMExcedido.Location = new System.Drawing.Point(12, 448);
            this.chkRPMExcedido.Name = "chkRPMExcedido";
            this.chkRPMExcedido.Size = new System.Drawing.Size(180, 17);
            this.chkRPMExcedido.TabIndex = 36;
            this.chkRPMExcedido.Text = "RPM exceeded";
            this.chkRPMExcedido.UseVisualStyleBackColor = true;
            // 
            // txtRPMMaximo
            // 
            this.txtRPMMaximo.Location = new System.Drawing.Point(200, 446);
            this.txtRPMMaximo.Name = "txtRPMMaximo";
            this.txtRPMMaximo.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.txtRPMMaximo.Size = new System.Drawing.Size(60, 20);
            this.txtRPMMaximo.TabIndex = 37;
            // 
            // chkEnviarUbicacionAutomaticamente
            // 
            this.chkEnviarUbicacionAutomaticamente.AutoSize = true;
            this.chkEnviarUbicacionAutomaticamente.Location = new System.Drawing.Point(12, 472);
            this.chkEnviarUbicacionAutomaticamente.Name = "chkEnviarUbicacionAutomaticamente";
            this.chkEnviarUbicacionAutomaticamente.Size = new System.Drawing.Size(180, 17);
            this.chkEnviarUbicacionAutomaticamente.TabIndex = 38;
            this.chkEnviarUbicacionAutomaticamente.Text = "Send location every (min)";
            this.chkEnviarUbicacionAutomaticamente.UseVisualStyleBackColor = true;
            // 
            // txtEnviarUbicacionAutomaticamente
            // 
            this.txtEnviarUbicacionAutomaticamente.Location = new System.Drawing.Point(200, 470);
            this.txtEnviarUbicacionAutomaticamente.Name = "txtEnviarUbicacionAutomaticamente";
            this.txtEnviarUbicacionAutomaticamente.Maximum = new decimal(new int[] { 1440, 0, 0, 0 });
            this.txtEnviarUbicacionAutomaticamente.Value = new decimal(new int[] { 60, 0, 0, 0 });
            this.txtEnviarUbicacionAutomaticamente.Size = new System.Drawing.Size(60, 20);
            this.txtEnviarUbicacionAutomaticamente.TabIndex = 39;
            // 
            // chkEngineON
            // 
            this.chkEngineON.AutoSize = true;
            this.chkEngineON.Location = new System.Drawing.Point(290, 136);
            this.chkEngineON.Name = "chkEngineON";
            this.chkEngineON.Size = new System.Drawing.Size(200, 17);
            this.chkEngineON.TabIndex = 40;
            this.chkEngineON.Text = "Engine ON";
            this.chkEngineON.UseVisualStyleBackColor = true;
            // 
            // chkEngineOFF
            // 
            this.chkEngineOFF.AutoSize = true;
            this.chkEngineOFF.Location = new System.Drawing.Point(290, 158);
            this.chkEngineOFF.Name = "chkEngineOFF";
            this.chkEngineOFF.Size = new System.Drawing.Size(200, 17);
            this.chkEngineOFF.TabIndex = 41;
            this.chkEngineOFF.Text = "Engine OFF";
            this.chkEngineOFF.UseVisualStyleBackColor = true;
            // 
            // chkEngineOFFOutOfFence
            // 
            this.chkEngineOFFOutOfFence.AutoSize = true;
            this.chkEngineOFFOutOfFence.Location = new System.Drawing.Point(290, 180);
            this.chkEngineOFFOutOfFence.Name = "chkEngineOFFOutOfFence";
            this.chkEngineOFFOutOfFence.Size = new System.Drawing.Size(200, 17);
            this.chkEngineOFFOutOfFence.TabIndex = 42;
            this.chkEngineOFFOutOfFence.Text = "Engine OFF Out of Fence";
            this.chkEngineOFFOutOfFence.UseVisualStyleBackColor = true;
            // 
            // chkTowingDetection
            // 
            this.chkTowingDetection.AutoSize = true;
            this.chkTowingDetection.Location = new System.Drawing.Point(290, 202);
            this.chkTowingDetection.Name = "chkTowingDetection";
            this.chkTowingDetection.Size = new System.Drawing.Size(200, 17);
            this.chkTowingDetection.TabIndex = 43;
            this.chkTowingDetection.Text = "Towing detection";
            this.chkTowingDetection.UseVisualStyleBackColor = true;
            // 
            // chkPanicButtom
            // 
            this.chkPanicButtom.AutoSize = true;
            this.chkPanicButtom.Location = new System.Drawing.Point(290, 224);
            this.chkPanicButtom.Name = "chkPanicButtom";
            this.chkPanicButtom.Size = new System.Drawing.Size(200, 17);
            this.chkPanicButtom.TabIndex = 44;
            this.chkPanicButtom.Text = "Panic";
            this.chkPanicButtom.UseVisualStyleBackColor = true;
            // 
            // chkDoorOpen
            // 
            this.chkDoorOpen.AutoSize = true;
            this.chkDoorOpen.Location = new System.Drawing.Point(290, 246);
            this.chkDoorOpen.Name = "chkDoorOpen";
            this.chkDoorOpen.Size = new System.Drawing.Size(200, 17);
            this.chkDoorOpen.TabIndex = 45;
            this.chkDoorOpen.Text = "Door Open";
            this.chkDoorOpen.UseVisualStyleBackColor = true;
            // 
            // chkDoorClose
            // 
            this.chkDoorClose.AutoSize = true;
            this.chkDoorClose.Location = new System.Drawing.Point(290, 268);
            this.chkDoorClose.Name = "chkDoorClose";
            this.chkDoorClose.Size = new System.Drawing.Size(200, 17);
            this.chkDoorClose.TabIndex = 46;
            this.chkDoorClose.Text = "Door Closed";
            this.chkDoorClose.UseVisualStyleBackColor = true;
            // 
            // chkExternalSensorON
            // 
            this.chkExternalSensorON.AutoSize = true;
            this.chkExternalSensorON.Location = new System.Drawing.Point(290, 290);
            this.chkExternalSensorON.Name = "chkExternalSensorON";
            this.chkExternalSensorON.Size = new System.Drawing.Size(200, 17);
            this.chkExternalSensorON.TabIndex = 47;
            this.chkExternalSensorON.Text = "External Sensor ON";
            this.chkExternalSensorON.UseVisualStyleBackColor = true;
            // 
            // chkExternalSensorOFF
            // 
            this.chkExternalSensorOFF.AutoSize = true;
            this.chkExternalSensorOFF.Location = new System.Drawing.Point(290, 312);
            this.chkExternalSensorOFF.Name = "chkExternalSensorOFF";
            this.chkExternalSensorOFF.Size = new System.Drawing.Size(200, 17);
            this.chkExternalSensorOFF.TabIndex = 48;
            this.chkExternalSensorOFF.Text = "External Sensor OFF";
            this.chkExternalSensorOFF.UseVisualStyleBackColor = true;
            // 
            // chkExternalSensorONOutOfFence
            // 
            this.chkExternalSensorONOutOfFence.AutoSize = true;
            this.chkExternalSensorONOutOfFence.Location = new System.Drawing.Point(290, 334);
            this.chkExternalSensorONOutOfFence.Name = "chkExternalSensorONOutOfFence";
            this.chkExternalSensorONOutOfFence.Size = new System.Drawing.Size(200, 17);
            this.chkExternalSensorONOutOfFence.TabIndex = 49;
            this.chkExternalSensorONOutOfFence.Text = "External Sensor ON out of fence";
            this.chkExternalSensorONOutOfFence.UseVisualStyleBackColor = true;
            // 
            // chkTankOpen
            // 
            this.chkTankOpen.AutoSize = true;
            this.chkTankOpen.Location = new System.Drawing.Point(290, 356);
            this.chkTankOpen.Name = "chkTankOpen";
            this.chkTankOpen.Size = new System.Drawing.Size(200, 17);
            this.chkTankOpen.TabIndex = 50;
            this.chkTankOpen.Text = "Tank Open";
            this.chkTankOpen.UseVisualStyleBackColor = true;
            // 
            // chkTankOpenOutOfFence
            // 
            this.chkTankOpenOutOfFence.AutoSize = true;
            this.chkTankOpenOutOfFence.Location = new System.Drawing.Point(290, 378);
            this.chkTankOpenOutOfFence.Name = "chkTankOpenOutOfFence";
            this.chkTankOpenOutOfFence.Size = new System.Drawing.Size(200, 17);
            this.chkTankOpenOutOfFence.TabIndex = 51;
            this.chkTankOpenOutOfFence.Text = "Tank open out of fence";
            this.chkTankOpenOutOfFence.UseVisualStyleBackColor = true;
            // 
            // chkEntradasSalidasCiudadesCasetas
            // 
            this.chkEntradasSalidasCiudadesCasetas.AutoSize = true;
            this.chkEntradasSalidasCiudadesCasetas.Location = new System.Drawing.Point(290, 400);
            this.chkEntradasSalidasCiudadesCasetas.Name = "chkEntradasSalidasCiudadesCasetas";
            this.chkEntradasSalidasCiudadesCasetas.Size = new System.Drawing.Size(200, 17);
            this.chkEntradasSalidasCiudadesCasetas.TabIndex = 52;
            this.chkEntradasSalidasCiudadesCasetas.Text = "City and toll booth entries/exits";
            this.chkEntradasSalidasCiudadesCasetas.UseVisualStyleBackColor = true;
            // 
            // chkExcedioTiempoGeoCerca
            // 
            this.chkExcedioTiempoGeoCerca.AutoSize = true;
            this.chkExcedioTiempoGeoCerca.Location = new System.Drawing.Point(290, 422);
            this.chkExcedioTiempoGeoCerca.Name = "chkExcedioTiempoGeoCerca";
            this.chkExcedioTiempoGeoCerca.Size = new System.Drawing.Size(200, 17);
            this.chkExcedioTiempoGeoCerca.TabIndex = 53;
            this.chkExcedioTiempoGeoCerca.Text = "Geo-fence time exceeded";
            this.chkExcedioTiempoGeoCerca.UseVisualStyleBackColor = true;
            // 
            // chkActivarBaseCliente
            // 
            this.chkActivarBaseCliente.AutoSize = true;
            this.chkActivarBaseCliente.Location = new System.Drawing.Point(290, 444);
            this.chkActivarBaseCliente.Name = "chkActivarBaseCliente";
            this.chkActivarBaseCliente.Size = new System.Drawing.Size(200, 17);
            this.chkActivarBaseCliente.TabIndex = 54;
            this.chkActivarBaseCliente.Text = "Activate at base/customer zone";
            this.chkActivarBaseCliente.UseVisualStyleBackColor = true;
            // 
            // chkVencimientoPoliza
            // 
            this.chkVencimientoPoliza.AutoSize = true;
            this.chkVencimientoPoliza.Location = new System.Drawing.Point(290, 466);
            this.chkVencimientoPoliza.Name = "chkVencimientoPoliza";
            this.chkVencimientoPoliza.Size = new System.Drawing.Size(200, 17);
            this.chkVencimientoPoliza.TabIndex = 55;
            this.chkVencimientoPoliza.Text = "Insurance policy expiration";
            this.chkVencimientoPoliza.UseVisualStyleBackColor = true;
            // 
            // chkSolicitudAsistencia
            // 
            this.chkSolicitudAsistencia.AutoSize = true;
            this.chkSolicitudAsistencia.Location = new System.Drawing.Point(290, 488);
            this.chkSolicitudAsistencia.Name = "chkSolicitudAsistencia";
            this.chkSolicitudAsistencia.Size = new System.Drawing.Size(200, 17);
            this.chkSolicitudAsistencia.TabIndex = 56;
            this.chkSolicitudAsistencia.Text = "Assistance Request";
            this.chkSolicitudAsistencia.UseVisualStyleBackColor = true;
            // 
            // chkExternalPowerOFF
            // 
            this.chkExternalPowerOFF.AutoSize = true;
            this.chkExternalPowerOFF.Location = new System.Drawing.Point(530, 136);
            this.chkExternalPowerOFF.Name = "chkExternalPowerOFF";
            this.chkExternalPowerOFF.Size = new System.Drawing.Size(200, 17);
            this.chkExternalPowerOFF.TabIndex = 57;
            this.chkExternalPowerOFF.Text = "External Power OFF";
            this.chkExternalPowerOFF.UseVisualStyleBackColor = true;
            // 
            // chkErrorCanbus
            // 
            this.chkErrorCanbus.AutoSize = true;
            this.chkErrorCanbus.Location = new System.Drawing.Point(530, 158);
            this.chkErrorCanbus.Name = "chkErrorCanbus";
            this.chkErrorCanbus.Size = new System.Drawing.Size(200, 17);
            this.chkErrorCanbus.TabIndex = 58;
            this.chkErrorCanbus.Text = "CANbus error";
            this.chkErrorCanbus.UseVisualStyleBackColor = true;
            // 
            // chkCrashCollision
            // 
            this.chkCrashCollision.AutoSize = true;
            this.chkCrashCollision.Location = new System.Drawing.Point(530, 180);
            this.chkCrashCollision.Name = "chkCrashCollision";
            this.chkCrashCollision.Size = new System.Drawing.Size(200, 17);
            this.chkCrashCollision.TabIndex = 59;
            this.chkCrashCollision.Text = "Collision";
            this.chkCrashCollision.UseVisualStyleBackColor = true;
            // 
            // chkJamming
            // 
            this.chkJamming.AutoSize = true;
            this.chkJamming.Location = new System.Drawing.Point(530, 202);
            this.chkJamming.Name = "chkJamming";
            this.chkJamming.Size = new System.Drawing.Size(200, 17);
            this.chkJamming.TabIndex = 60;
            this.chkJamming.Text = "Jamming";
            this.chkJamming.UseVisualStyleBackColor = true;
            // 
            // chkBateriaBaja
            // 
            this.chkBateriaBaja.AutoSize = true;
            this.chkBateriaBaja.Location = new System.Drawing.Point(530, 224);
            this.chkBateriaBaja.Name = "chkBateriaBaja";
            this.chkBateriaBaja.Size = new System.Drawing.Size(200, 17);
            this.chkBateriaBaja.TabIndex = 61;
            this.chkBateriaBaja.Text = "Low battery";
            this.chkBateriaBaja.UseVisualStyleBackColor = true;
            // 
            // chkInmobilizadoJamming
            // 
            this.chkInmobilizadoJamming.AutoSize = true;
            this.chkInmobilizadoJamming.Location = new System.Drawing.Point(530, 246);
            this.chkInmobilizadoJamming.Name = "chkInmobilizadoJamming";
            this.chkInmobilizadoJamming.Size = new System.Drawing.Size(200, 17);
            this.chkInmobilizadoJamming.TabIndex = 62;
            this.chkInmobilizadoJamming.Text = "Immobilized by jamming";
            this.chkInmobilizadoJamming.UseVisualStyleBackColor = true;
            // 
            // chkInmobilizadoAntiRobo
            // 
            this.chkInmobilizadoAntiRobo.AutoSize = true;
            this.chkInmobilizadoAntiRobo.Location = new System.Drawing.Point(530, 268);
            this.chkInmobilizadoAntiRobo.Name = "chkInmobilizadoAntiRobo";
            this.chkInmobilizadoAntiRobo.Size = new System.Drawing.Size(200, 17);
            this.chkInmobilizadoAntiRobo.TabIndex = 63;
            this.chkInmobilizadoAntiRobo.Text = "Immobilized by anti-theft";
            this.chkInmobilizadoAntiRobo.UseVisualStyleBackColor = true;
            // 
            // chkActivarEnArmado
            // 
            this.chkActivarEnArmado.AutoSize = true;
            this.chkActivarEnArmado.Location = new System.Drawing.Point(530, 290);
            this.chkActivarEnArmado.Name = "chkActivarEnArmado";
            this.chkActivarEnArmado.Size = new System.Drawing.Size(200, 17);
            this.chkActivarEnArmado.TabIndex = 64;
            this.chkActivarEnArmado.Text = "Activate when armed";
            this.chkActivarEnArmado.UseVisualStyleBackColor = true;
            // 
            // chkInstalado
            // 
            this.chkInstalado.AutoSize = true;
            this.chkInstalado.Location = new System.Drawing.Point(530, 312);
            this.chkInstalado.Name = "chkInstalado";
            this.chkInstalado.Size = new System.Drawing.Size(200, 17);
            this.chkInstalado.TabIndex = 65;
            this.chkInstalado.Text = "Device installed";
            this.chkInstalado.UseVisualStyleBackColor = true;
            // 
            // chkDesinstalado
            // 
            this.chkDesinstalado.AutoSize = true;
            this.chkDesinstalado.Location = new System.Drawing.Point(530, 334);
            this.chkDesinstalado.Name = "chkDesinstalado";
            this.chkDesinstalado.Size = new System.Drawing.Size(200, 17);
            this.chkDesinstalado.TabIndex = 66;
            this.chkDesinstalado.Text = "Device uninstalled";
            this.chkDesinstalado.UseVisualStyleBackColor = true;
            // 
            // chkFatiga
            // 
            this.chkFatiga.AutoSize = true;
            this.chkFatiga.Location = new System.Drawing.Point(530, 356);
            this.chkFatiga.Name = "chkFatiga";
            this.chkFatiga.Size = new System.Drawing.Size(200, 17);
            this.chkFatiga.TabIndex = 67;
            this.chkFatiga.Text = "Fatigue";
            this.chkFatiga.UseVisualStyleBackColor = true;
            // 
            // chkDistraccion
            // 
            this.chkDistraccion.AutoSize = true;
            this.chkDistraccion.Location = new System.Drawing.Point(530, 378);
            this.chkDistraccion.Name = "chkDistraccion";
            this.chkDistraccion.Size = new System.Drawing.Size(200, 17);
            this.chkDistraccion.TabIndex = 68;
            this.chkDistraccion.Text = "Distracted";
            this.chkDistraccion.UseVisualStyleBackColor = true;
            // 
            // chkBajaPresionLlantas
            // 
            this.chkBajaPresionLlantas.AutoSize = true;
            this.chkBajaPresionLlantas.Location = new System.Drawing.Point(530, 400);
            this.chkBajaPresionLlantas.Name = "chkBajaPresionLlantas";
            this.chkBajaPresionLlantas.Size = new System.Drawing.Size(200, 17);
            this.chkBajaPresionLlantas.TabIndex = 69;
            this.chkBajaPresionLlantas.Text = "Low tire pressure";
            this.chkBajaPresionLlantas.UseVisualStyleBackColor = true;
            // 
            // chkNOM087
            // 
            this.chkNOM087.AutoSize = true;
            this.chkNOM087.Location = new System.Drawing.Point(530, 422);
            this.chkNOM087.Name = "chkNOM087";
            this.chkNOM087.Size = new System.Drawing.Size(200, 17);
            this.chkNOM087.TabIndex = 70;
            this.chkNOM087.Text = "NOM-087 (driving times)";
            this.chkNOM087.UseVisualStyleBackColor = true;
            // 
            // chkSenalCelularBaja
            // 
            this.chkSenalCelularBaja.AutoSize = true;
            this.chkSenalCelularBaja.Location = new System.Drawing.Point(530, 444);
            this.chkSenalCelularBaja.Name = "chkSenalCelularBaja";
            this.chkSenalCelularBaja.Size = new System.Drawing.Size(200, 17);
            this.chkSenalCelularBaja.TabIndex = 71;
            this.chkSenalCelularBaja.Text = "Low cell signal";
            this.chkSenalCelularBaja.UseVisualStyleBackColor = true;
            // 
            // chkObstruccionSensor
            // 
            this.chkObstruccionSensor.AutoSize = true;
            this.chkObstruccionSensor.Location = new System.Drawing.Point(530, 466);
            this.chkObstruccionSensor.Name = "chkObstruccionSensor";
            this.chkObstruccionSensor.Size = new System.Drawing.Size(200, 17);
            this.chkObstruccionSensor.TabIndex = 72;
            this.chkObstruccionSensor.Text = "Sensor obstruction";
            this.chkObstruccionSensor.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label7.Location = new System.Drawing.Point(-5, 512);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(800, 2);
            this.label7.TabIndex = 73;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 525);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 13);
            this.label2.TabIndex = 74;
            this.label2.Text = "Phone 1:";
            // 
            // txtTelefono1
            // 
            this.txtTelefono1.Location = new System.Drawing.Point(72, 522);
            this.txtTelefono1.Name = "txtTelefono1";
            this.txtTelefono1.MaxLength = 15;
            this.txtTelefono1.Size = new System.Drawing.Size(110, 20);
            this.txtTelefono1.TabIndex = 75;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(202, 525);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 13);
            this.label3.TabIndex = 76;
            this.label3.Text = "Phone 2:";
            // 
            // txtTelefono2
            // 
            this.txtTelefono2.Location = new System.Drawing.Point(262, 522);
            this.txtTelefono2.Name = "txtTelefono2";
            this.txtTelefono2.MaxLength = 15;
            this.txtTelefono2.Size = new System.Drawing.Size(110, 20);
            this.txtTelefono2.TabIndex = 77;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(392, 525);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(50, 13);
            this.label4.TabIndex = 78;
            this.label4.Text = "Phone 3:";
            // 
            // txtTelefono3
            // 
            this.txtTelefono3.Location = new System.Drawing.Point(452, 522);
            this.txtTelefono3.Name = "txtTelefono3";
            this.txtTelefono3.MaxLength = 15;
            this.txtTelefono3.Size = new System.Drawing.Size(110, 20);
            this.txtTelefono3.TabIndex = 79;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(582, 525);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(50, 13);
            this.label5.TabIndex = 80;
            this.label5.Text = "Phone 4:";
            // 
            // txtTelefono4
            // 
            this.txtTelefono4.Location = new System.Drawing.Point(642, 522);
            this.txtTelefono4.Name = "txtTelefono4";
            this.txtTelefono4.MaxLength = 15;
            this.txtTelefono4.Size = new System.Drawing.Size(110, 20);
            this.txtTelefono4.TabIndex = 81;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 553);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(40, 13);
            this.label8.TabIndex = 82;
            this.label8.Text = "E-mail:";
            // 
            // txtEMail
            // 
            this.txtEMail.Location = new System.Drawing.Point(72, 550);
            this.txtEMail.Name = "txtEMail";
            this.txtEMail.MaxLength = 696;
            this.txtEMail.Size = new System.Drawing.Size(390, 20);
            this.txtEMail.TabIndex = 83;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(482, 553);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(90, 13);
            this.label9.TabIndex = 84;
            this.label9.Text = "Driver's mobile:";
            // 
            // txtCelularChofer
            // 
            this.txtCelularChofer.Location = new System.Drawing.Point(640, 550);
            this.txtCelularChofer.Name = "txtCelularChofer";
            this.txtCelularChofer.MaxLength = 15;
            this.txtCelularChofer.Size = new System.Drawing.Size(110, 20);
            this.txtCelularChofer.TabIndex = 85;
            // 
            // label10
            // 
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label10.Location = new System.Drawing.Point(-5, 580);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(800, 2);
            this.label10.TabIndex = 86;
            // 
            // cmdGuardar
            // 
            this.cmdGuardar.Location = new System.Drawing.Point(544, 588);
            this.cmdGuardar.Name = "cmdGuardar";
            this.cmdGuardar.Size = new System.Drawing.Size(100, 23);
            this.cmdGuardar.TabIndex = 87;
            this.cmdGuardar.Text = "Save";
            this.cmdGuardar.UseVisualStyleBackColor = true;
            this.cmdGuardar.Click += new System.EventHandler(this.cmdGuardar_Click);
            // 
            // cmdCerrar
            // 
            this.cmdCerrar.Location = new System.Drawing.Point(650, 588);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(100, 23);
            this.cmdCerrar.TabIndex = 88;
            this.cmdCerrar.Text = "Close";
            this.cmdCerrar.UseVisualStyleBackColor = true;
            this.cmdCerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // Grupo
            // 
            this.Grupo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Grupo.HeaderText = "Group";
            this.Grupo.Name = "Grupo";
            this.Grupo.ReadOnly = true;
            // 
            // Tipo
            // 
            this.Tipo.HeaderText = "Tipo";
            this.Tipo.Name = "Tipo";
            this.Tipo.ReadOnly = true;
            this.Tipo.Visible = false;
            // 
            // UnitID
            // 
            this.UnitID.HeaderText = "Unit";
            this.UnitID.Name = "UnitID";
            this.UnitID.ReadOnly = true;
            // 
            // NoEconomico
            // 
            this.NoEconomico.HeaderText = "Economic No.";
            this.NoEconomico.Name = "NoEconomico";
            this.NoEconomico.ReadOnly = true;
            // 
            // ZonaBase
            // 
            this.ZonaBase.HeaderText = "Base Zone";
            this.ZonaBase.Name = "ZonaBase";
            this.ZonaBase.ReadOnly = true;
            // 
            // frmAlarmas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCerrar;
            this.ClientSize = new System.Drawing.Size(764, 621);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comVehiculosAlarmas);
            this.Controls.Add(this.comNoEconomicosAlarmas);
            this.Controls.Add(this.cmdBuscarAlarma);
            this.Controls.Add(this.cmdVistaGrupos);
            this.Controls.Add(this.chkTodasUnidades);
            this.Controls.Add(this.dgGridViewGrupos);
            this.Controls.Add(this.cmdBuscarAlarmaGrupo);
            this.Controls.Add(this.dgGridViewUnidades);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.chkOverSpeed);
            this.Controls.Add(this.txtKilometros);
            this.Controls.Add(this.chkOverSpeedSostenido);
            this.Controls.Add(this.chkNoMove);
            this.Controls.Add(this.txtMinutosNoMoveApagado);
            this.Controls.Add(this.chkNoMoveEngineON);
            this.Controls.Add(this.txtMinutosNoMoveEncendido);
            this.Controls.Add(this.chkMoveLimit);
            this.Controls.Add(this.txtMinutosMove);
            this.Controls.Add(this.chkLimiteSinReportarse);
            this.Controls.Add(this.txtMinutosLimiteSinReportarse);
            this.Controls.Add(this.chkFuelIN);
            this.Controls.Add(this.txtPorcentajeFuelIN);
            this.Controls.Add(this.chkFuelOUT);
            this.Controls.Add(this.txtPorcentajeFuelOUT);
            this.Controls.Add(this.chkTempHigh);
            this.Controls.Add(this.txtMaxTemp);
            this.Controls.Add(this.chkTempLow);
            this.Controls.Add(this.txtMinTemp);
            this.Controls.Add(this.chkOdometroMantenimiento);
            this.Controls.Add(this.txtOdometroMantenimiento);
            this.Controls.Add(this.chkHorometroMantenimiento);
            this.Controls.Add(this.txtHorometroMantenimiento);
            this.Controls.Add(this.chkOdometroLlantas);
            this.Controls.Add(this.txtOdometroLlantas);
            this.Controls.Add(this.chkRPMExcedido);
            this.Controls.Add(this.txtRPMMaximo);
            this.Controls.Add(this.chkEnviarUbicacionAutomaticamente);
            this.Controls.Add(this.txtEnviarUbicacionAutomaticamente);
            this.Controls.Add(this.chkEngineON);
            this.Controls.Add(this.chkEngineOFF);
            this.Controls.Add(this.chkEngineOFFOutOfFence);
            this.Controls.Add(this.chkTowingDetection);
            this.Controls.Add(this.chkPanicButtom);
            this.Controls.Add(this.chkDoorOpen);
            this.Controls.Add(this.chkDoorClose);
            this.Controls.Add(this.chkExternalSensorON);
            this.Controls.Add(this.chkExternalSensorOFF);
            this.Controls.Add(this.chkExternalSensorONOutOfFence);
            this.Controls.Add(this.chkTankOpen);
            this.Controls.Add(this.chkTankOpenOutOfFence);
            this.Controls.Add(this.chkEntradasSalidasCiudadesCasetas);
            this.Controls.Add(this.chkExcedioTiempoGeoCerca);
            this.Controls.Add(this.chkActivarBaseCliente);
            this.Controls.Add(this.chkVencimientoPoliza);
            this.Controls.Add(this.chkSolicitudAsistencia);
            this.Controls.Add(this.chkExternalPowerOFF);
            this.Controls.Add(this.chkErrorCanbus);
            this.Controls.Add(this.chkCrashCollision);
            this.Controls.Add(this.chkJamming);
            this.Controls.Add(this.chkBateriaBaja);
            this.Controls.Add(this.chkInmobilizadoJamming);
            this.Controls.Add(this.chkInmobilizadoAntiRobo);
            this.Controls.Add(this.chkActivarEnArmado);
            this.Controls.Add(this.chkInstalado);
            this.Controls.Add(this.chkDesinstalado);
            this.Controls.Add(this.chkFatiga);
            this.Controls.Add(this.chkDistraccion);
            this.Controls.Add(this.chkBajaPresionLlantas);
            this.Controls.Add(this.chkNOM087);
            this.Controls.Add(this.chkSenalCelularBaja);
            this.Controls.Add(this.chkObstruccionSensor);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtTelefono1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtTelefono2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtTelefono3);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtTelefono4);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtEMail);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtCelularChofer);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.cmdGuardar);
            this.Controls.Add(this.cmdCerrar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmAlarmas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Alarms";
            this.Load += new System.EventHandler(this.frmAlarmas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewGrupos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewUnidades)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRPMMaximo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEnviarUbicacionAutomaticamente)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ComboBox comVehiculosAlarmas;
        public System.Windows.Forms.ComboBox comNoEconomicosAlarmas;
        public System.Windows.Forms.Button cmdBuscarAlarma;
        private System.Windows.Forms.Button cmdVistaGrupos;
        private System.Windows.Forms.CheckBox chkTodasUnidades;
        public System.Windows.Forms.DataGridView dgGridViewGrupos;
        public System.Windows.Forms.Button cmdBuscarAlarmaGrupo;
        public System.Windows.Forms.DataGridView dgGridViewUnidades;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.CheckBox chkOverSpeed;
        public System.Windows.Forms.TextBox txtKilometros;
        public System.Windows.Forms.CheckBox chkOverSpeedSostenido;
        public System.Windows.Forms.CheckBox chkNoMove;
        public System.Windows.Forms.TextBox txtMinutosNoMoveApagado;
        public System.Windows.Forms.CheckBox chkNoMoveEngineON;
        public System.Windows.Forms.TextBox txtMinutosNoMoveEncendido;
        public System.Windows.Forms.CheckBox chkMoveLimit;
        public System.Windows.Forms.TextBox txtMinutosMove;
        public System.Windows.Forms.CheckBox chkLimiteSinReportarse;
        public System.Windows.Forms.TextBox txtMinutosLimiteSinReportarse;
        public System.Windows.Forms.CheckBox chkFuelIN;
        public System.Windows.Forms.TextBox txtPorcentajeFuelIN;
        public System.Windows.Forms.CheckBox chkFuelOUT;
        public System.Windows.Forms.TextBox txtPorcentajeFuelOUT;
        public System.Windows.Forms.CheckBox chkTempHigh;
        public System.Windows.Forms.TextBox txtMaxTemp;
        public System.Windows.Forms.CheckBox chkTempLow;
        public System.Windows.Forms.TextBox txtMinTemp;
        public System.Windows.Forms.CheckBox chkOdometroMantenimiento;
        public System.Windows.Forms.TextBox txtOdometroMantenimiento;
        public System.Windows.Forms.CheckBox chkHorometroMantenimiento;
        public System.Windows.Forms.TextBox txtHorometroMantenimiento;
        public System.Windows.Forms.CheckBox chkOdometroLlantas;
        public System.Windows.Forms.TextBox txtOdometroLlantas;
        public System.Windows.Forms.CheckBox chkRPMExcedido;
        public System.Windows.Forms.NumericUpDown txtRPMMaximo;
        public System.Windows.Forms.CheckBox chkEnviarUbicacionAutomaticamente;
        public System.Windows.Forms.NumericUpDown txtEnviarUbicacionAutomaticamente;
        public System.Windows.Forms.CheckBox chkEngineON;
        public System.Windows.Forms.CheckBox chkEngineOFF;
        public System.Windows.Forms.CheckBox chkEngineOFFOutOfFence;
        public System.Windows.Forms.CheckBox chkTowingDetection;
        public System.Windows.Forms.CheckBox chkPanicButtom;
        public System.Windows.Forms.CheckBox chkDoorOpen;
        public System.Windows.Forms.CheckBox chkDoorClose;
        public System.Windows.Forms.CheckBox chkExternalSensorON;
        public System.Windows.Forms.CheckBox chkExternalSensorOFF;
        public System.Windows.Forms.CheckBox chkExternalSensorONOutOfFence;
        public System.Windows.Forms.CheckBox chkTankOpen;
        public System.Windows.Forms.CheckBox chkTankOpenOutOfFence;
        public System.Windows.Forms.CheckBox chkEntradasSalidasCiudadesCasetas;
        public System.Windows.Forms.CheckBox chkExcedioTiempoGeoCerca;
        public System.Windows.Forms.CheckBox chkActivarBaseCliente;
        public System.Windows.Forms.CheckBox chkVencimientoPoliza;
        public System.Windows.Forms.CheckBox chkSolicitudAsistencia;
        public System.Windows.Forms.CheckBox chkExternalPowerOFF;
        public System.Windows.Forms.CheckBox chkErrorCanbus;
        public System.Windows.Forms.CheckBox chkCrashCollision;
        public System.Windows.Forms.CheckBox chkJamming;
        public System.Windows.Forms.CheckBox chkBateriaBaja;
        public System.Windows.Forms.CheckBox chkInmobilizadoJamming;
        public System.Windows.Forms.CheckBox chkInmobilizadoAntiRobo;
        public System.Windows.Forms.CheckBox chkActivarEnArmado;
        public System.Windows.Forms.CheckBox chkInstalado;
        public System.Windows.Forms.CheckBox chkDesinstalado;
        public System.Windows.Forms.CheckBox chkFatiga;
        public System.Windows.Forms.CheckBox chkDistraccion;
        public System.Windows.Forms.CheckBox chkBajaPresionLlantas;
        public System.Windows.Forms.CheckBox chkNOM087;
        public System.Windows.Forms.CheckBox chkSenalCelularBaja;
        public System.Windows.Forms.CheckBox chkObstruccionSensor;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox txtTelefono1;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox txtTelefono2;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox txtTelefono3;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox txtTelefono4;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.TextBox txtEMail;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.TextBox txtCelularChofer;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button cmdGuardar;
        private System.Windows.Forms.Button cmdCerrar;
        private System.Windows.Forms.DataGridViewTextBoxColumn Grupo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn NoEconomico;
        private System.Windows.Forms.DataGridViewTextBoxColumn ZonaBase;
    }
}
