namespace SyraRen.NET
{
    using SyraRen.NET.Properties;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Microsoft.Web.WebView2.WinForms;

    public partial class frmMainMenu : System.Windows.Forms.Form
    {
        /// <summary>
        /// Column order in AddRange fixes each grid column's index; most columns stay hidden.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle59 = new System.Windows.Forms.DataGridViewCellStyle();
            // 
            // toolStripStatusLabel14
            // 
            this.toolStripStatusLabel14.Name = "toolStripStatusLabel14";
            this.toolStripStatusLabel14.Size = new System.Drawing.Size(10, 17);
            this.toolStripStatusLabel14.Text = "|";
            this.toolStripStatusLabel14.Visible = false;
            // 
            // lblIntervaloAnimacion
            // 
            this.lblIntervaloAnimacion.ForeColor = System.Drawing.Color.Black;
            this.lblIntervaloAnimacion.Name = "lblIntervaloAnimacion";
            this.lblIntervaloAnimacion.Size = new System.Drawing.Size(18, 17);
            this.lblIntervaloAnimacion.Text = "0s";
            // 
            // toolStripStatusLabel6
            // 
            this.toolStripStatusLabel6.ForeColor = System.Drawing.Color.Black;
            this.toolStripStatusLabel6.Name = "toolStripStatusLabel6";
            this.toolStripStatusLabel6.Size = new System.Drawing.Size(10, 17);
            this.toolStripStatusLabel6.Text = "|";
            // 
            // lblFechaConexion
            // 
            this.lblFechaConexion.ForeColor = System.Drawing.Color.Black;
            this.lblFechaConexion.Name = "lblFechaConexion";
            this.lblFechaConexion.Size = new System.Drawing.Size(27, 17);
            this.lblFechaConexion.Text = "----";
            // 
            // lnlRegistrosGeocercas
            // 
            this.lnlRegistrosGeocercas.Name = "lnlRegistrosGeocercas";
            this.lnlRegistrosGeocercas.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(10, 17);
            this.toolStripStatusLabel4.Text = "|";
            // 
            // lblUnitIDSeleccionado
            // 
            this.lblUnitIDSeleccionado.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblUnitIDSeleccionado.Name = "lblUnitIDSeleccionado";
            this.lblUnitIDSeleccionado.Size = new System.Drawing.Size(14, 17);
            this.lblUnitIDSeleccionado.Text = "0";
            // 
            // toolStripStatusLabel9
            // 
            this.toolStripStatusLabel9.Name = "toolStripStatusLabel9";
            this.toolStripStatusLabel9.Size = new System.Drawing.Size(12, 17);
            this.toolStripStatusLabel9.Text = "/";
            // 
            // lblSIMSeleccionado
            // 
            this.lblSIMSeleccionado.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblSIMSeleccionado.Name = "lblSIMSeleccionado";
            this.lblSIMSeleccionado.Size = new System.Drawing.Size(14, 17);
            this.lblSIMSeleccionado.Text = "0";
            // 
            // toolStripStatusLabel11
            // 
            this.toolStripStatusLabel11.Name = "toolStripStatusLabel11";
            this.toolStripStatusLabel11.Size = new System.Drawing.Size(10, 17);
            this.toolStripStatusLabel11.Text = "|";
            // 
            // lblEstatusConexionTCP
            // 
            this.lblEstatusConexionTCP.Name = "lblEstatusConexionTCP";
            this.lblEstatusConexionTCP.Size = new System.Drawing.Size(0, 17);
            // 
            // splitMainContainer
            // 
            this.splitMainContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitMainContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitMainContainer.IsSplitterFixed = true;
            this.splitMainContainer.Location = new System.Drawing.Point(0, 38);
            this.splitMainContainer.Name = "splitMainContainer";

            this.splitMainContainer.Panel1.Controls.Add(this.tabControlPrincipal);
            this.splitMainContainer.Panel2.Controls.Add(this.splitContainerBody);

            this.splitMainContainer.Size = new System.Drawing.Size(1394, 701);
            this.splitMainContainer.SplitterDistance = 300;
            this.splitMainContainer.SplitterWidth = 1;
            this.splitMainContainer.TabIndex = 6;
            // 
            // tabControlPrincipal
            // 
            this.tabControlPrincipal.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tabControlPrincipal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlPrincipal.Controls.Add(this.tabPageVehiculos);
            this.tabControlPrincipal.Controls.Add(this.tabPageGeocercas);
            this.tabControlPrincipal.Controls.Add(this.tabPagePlacemarks);
            this.tabControlPrincipal.Controls.Add(this.tabPageComandos);
            this.tabControlPrincipal.HotTrack = true;
            this.tabControlPrincipal.ItemSize = new System.Drawing.Size(58, 22);
            this.tabControlPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tabControlPrincipal.Multiline = true;
            this.tabControlPrincipal.Name = "tabControlPrincipal";
            this.tabControlPrincipal.SelectedIndex = 0;
            this.tabControlPrincipal.Size = new System.Drawing.Size(300, 698);
            this.tabControlPrincipal.TabIndex = 317;
            // 
            // tabPageVehiculos
            // 
            this.tabPageVehiculos.Controls.Add(this.splitContainerUnidades);
            this.tabPageVehiculos.Location = new System.Drawing.Point(4, 4);
            this.tabPageVehiculos.Name = "tabPageVehiculos";
            this.tabPageVehiculos.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageVehiculos.Size = new System.Drawing.Size(292, 668);
            this.tabPageVehiculos.TabIndex = 0;
            this.tabPageVehiculos.Text = "Vehiculos";
            this.tabPageVehiculos.UseVisualStyleBackColor = true;
            // 
            // splitContainerUnidades
            // 
            this.splitContainerUnidades.BackColor = System.Drawing.Color.White;
            this.splitContainerUnidades.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainerUnidades.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerUnidades.Location = new System.Drawing.Point(3, 3);
            this.splitContainerUnidades.Name = "splitContainerUnidades";
            this.splitContainerUnidades.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerUnidades.Panel1
            //             
            this.splitContainerUnidades.Panel1.Controls.Add(this.panelBuscarUnidad);
            this.splitContainerUnidades.Panel1.Controls.Add(this.dgGridViewVehicles);
            // 
            // splitContainerUnidades.Panel2
            // 
            this.splitContainerUnidades.Panel2.Controls.Add(this.cmdEventosFaultCode);
            this.splitContainerUnidades.Panel2.Controls.Add(this.cmdVideoSurfsight);
            this.splitContainerUnidades.Panel2.Controls.Add(this.cmdTemperaturaUnidad);
            this.splitContainerUnidades.Panel2.Controls.Add(this.cmdDashboardLive);
            this.splitContainerUnidades.Panel2.Controls.Add(this.cmdModuloChat);
            this.splitContainerUnidades.Panel2.Controls.Add(this.cmdHorarioPermitido);
            this.splitContainerUnidades.Panel2.Controls.Add(this.cmdGoogleStreetView);
            this.splitContainerUnidades.Panel2.Controls.Add(this.cmdSimuladorCarro);
            this.splitContainerUnidades.Panel2.Controls.Add(this.cmdRPMUnidad);
            this.splitContainerUnidades.Panel2.Controls.Add(this.cmdHistorial);
            this.splitContainerUnidades.Panel2.Controls.Add(this.cmdDetallesViaje);
            this.splitContainerUnidades.Panel2.Controls.Add(this.cmdDashboardOperacion);
            this.splitContainerUnidades.Panel2.Controls.Add(this.cmdNeumaticos);
            this.splitContainerUnidades.Panel2.Controls.Add(this.cmdCANbus);
            this.splitContainerUnidades.Panel2.Controls.Add(this.cmdPatronManejoUnidad);
            this.splitContainerUnidades.Panel2.Controls.Add(this.cmdEventosUnidad);
            this.splitContainerUnidades.Panel2.Controls.Add(this.cmdTabDetallesIgnicion);
            this.splitContainerUnidades.Panel2.Controls.Add(this.cmdTabDatosVehiculo);
            this.splitContainerUnidades.Panel2.Controls.Add(this.tabControlVehiculo);
            this.splitContainerUnidades.Panel2.Controls.Add(this.objWinsock);
            this.splitContainerUnidades.Panel2.Controls.Add(this.cmdAislarUnidad);
            this.splitContainerUnidades.Panel2.Controls.Add(this.cmdUnidadesCercanas);
            this.splitContainerUnidades.Panel2.Controls.Add(this.cmdFiltroUnidades);
            this.splitContainerUnidades.Panel2.Controls.Add(this.cmdEditarUnidad);
            this.splitContainerUnidades.Panel2.Controls.Add(this.chkMostrarUnidadSeleccionada);
            this.splitContainerUnidades.Panel2.Controls.Add(this.chkCenterVehicle);
            this.splitContainerUnidades.Size = new System.Drawing.Size(286, 662);
            this.splitContainerUnidades.SplitterDistance = 138;
            this.splitContainerUnidades.TabIndex = 316;
            //
            // panelBuscarUnidad 
            //
            this.panelBuscarUnidad.BackColor = System.Drawing.Color.White;
            this.panelBuscarUnidad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelBuscarUnidad.Controls.Add(this.picBuscarUnidad);
            this.panelBuscarUnidad.Controls.Add(this.txtBuscarUnidad);
            this.panelBuscarUnidad.Location = new System.Drawing.Point(0, 0);
            this.panelBuscarUnidad.Name = "panelBuscarUnidad";
            this.panelBuscarUnidad.Size = new System.Drawing.Size(284, 26);
            this.panelBuscarUnidad.TabIndex = 371;
            //
            // picBuscarUnidad
            //
            this.picBuscarUnidad.Image = SyraRen.NET.Properties.Resources.magnify_grey600_24dp;
            this.picBuscarUnidad.Location = new System.Drawing.Point(1, 1);
            this.picBuscarUnidad.Name = "picBuscarUnidad";
            this.picBuscarUnidad.Size = new System.Drawing.Size(24, 24);
            this.picBuscarUnidad.TabIndex = 5;
            this.picBuscarUnidad.TabStop = false;
            //
            // txtBuscarUnidad
            //
            this.txtBuscarUnidad.BackColor = System.Drawing.Color.White;
            this.txtBuscarUnidad.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBuscarUnidad.Font = new System.Drawing.Font("Microsoft Sans Serif", 10, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtBuscarUnidad.ForeColor = System.Drawing.Color.Black;
            this.txtBuscarUnidad.Location = new System.Drawing.Point(31, 5);
            this.txtBuscarUnidad.MaxLength = 10;
            this.txtBuscarUnidad.Name = "txtBuscarUnidad";
            this.txtBuscarUnidad.Size = new System.Drawing.Size(246, 16);
            this.txtBuscarUnidad.TabIndex = 0;
            // 
            // dgGridViewVehicles
            // 
            this.dgGridViewVehicles.AllowUserToAddRows = false;
            this.dgGridViewVehicles.AllowUserToDeleteRows = false;
            this.dgGridViewVehicles.AllowUserToResizeRows = false;
            this.dgGridViewVehicles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left))));
            this.dgGridViewVehicles.BackgroundColor = System.Drawing.Color.White;
            this.dgGridViewVehicles.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgGridViewVehicles.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgGridViewVehicles.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgGridViewVehicles.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgGridViewVehicles.Columns.AddRange(new DataGridViewColumn[]
            {this.UnidadVisible, this.Resumen, this.Vehicle_ID,this.NumeroEconomico, this.NombreChofer, this.Estatus2, this.Estatus2Desc, this.ZonaBase, this.cmdEstatus, this.Datos, this.VelocidadAnterior, 
                this.Fecha, this.Hora, this.UltimoOdometro, this.Motor, this.MotorAnterior, this.Puerta, this.ExcesoVelocidad, this.Inmovilizador, this.BotonPanico, this.GlobalInput, this.NoMove, 
                this.Horometro, this.LatitudeInicio,this.LongitudeInicio,this.LatitudeFin,this.LongitudeFin, this.FAnimacionLat, this.FAnimacionLon,this.StopTime,this.MoveTime, this.TiempoSubCiclo, 
                this.Estatus, this.GasOUT, this.GasIN,this.MaxGas, this.ActualGas, this.AnalogInput, this.AnalogInput2, this.AnalogInput3, this.MaxTemp, this.MinTemp, this.Tapon, this.TaponOOF, 
                this.Clase, this.LocalizacionVehiculo, this.UltimaLocVehiculo, this.UbicacionDetallada, this.UbicacionBasica, this.MoveLimit, this.NoMoveEngineON, this.NoMoveTimeEngineON, 
                this.EventPeriod, this.SinReportarse, this.ExpiroUnidad, this.Heading, this.FVI, this.RLI, this.FotoJPG, this.Foto, this.FotoJPG_Chofer, this.Foto_Chofer, 
                this.ExcedioTiempoGeoCerca, this.OdometroMantenimiento, this.SensorD0, this.SensorD1, this.SensorD2, this.SensorD3, this.MedicionesCANbus, this.ValoresCANbus,
                this.Asistencia, this.ExternalPowerOFF, this.NoEncontrado, this.MaxGas2, this.ActualGas2, this.MaxGas3, this.ActualGas3,this.GeoCercas, this.AInp3,  this.ExtSensorTime, this.Base,
                this.FuelConsumption, this.LastFuelConsumptionA, this.LastFuelConsumptionB, this.UltimoOdometroB, this.UltimoHorometroA, this.UltimoHorometroB, this.MaxSpeedA, this.MaxSpeedB, this.MaxRPMA, this.MaxRPMB,
                this.TiempoON_Stop, this.TiempoON_Speed, this.LastOdoManto, this.LastHoroManto, this.TiempoFueraOperacion, this.LastTiempoFueraOperacion, this.LastTiempoON_Stop, this.LastTiempoON_Speed, 
                this.PrimerIgnitionON, this.UltimoIgnitionOFF, this.LastGASOut, this.TCPEstatus, this.EDU, this.TiempoIDLEBase, this.LastTiempoIDLEBase, this.Taxi, this.Jamming, this.UltimoDON, this.TipoTaxi, this.Remolcado, this.RST, 
                this.Icono_Nuevo, this.PIN, this.Geocoding, this.NoCliente, this.Cliente, this.EstatusUnidad, this.EstatusUnidadDesc, this.AntiRobo, this.NoPedido, this.FechaCompromisoLlegadaCliente, this.InformacionLlantas, this.EstatusGPS, this.VolumenPedido, this.Cuadrante,
                this.MonitoreoFatiga, this.PresionBajaLlantas, this.LlantasConfiguradas, this.TiempoConduccion, this.SensorD0Cerrado, this.SensorD1Cerrado, this.SensorD2Cerrado, this.SensorD3Cerrado, this.ApagadoAutomatico, this.CarrierID, this.SCAC, this.LoadNumber, this.ReferenciaEnvio, this.NoCaja, this.Output2, this.Output3, this.ConsumoCombustibleDia, this.OdometroDia,
                this.EquipadoAntiAsalto, this.EquipadoAntiJammer, this.IMEI, this.Humedad1, this.Humedad2, this.Humedad3, this.IgnicionHabilitada, this.TripID, this.LitrosConsumidosTerminoDia, this.OdometroIgnicionON, this.LitrosConsumidosIgnicionON, this.BateriaTemperatura1,
                this.BateriaTemperatura2, this.BateriaTemperatura3, this.BateriaSensorExterno, this.BateriaPuerta, this.AntiJammer, this.NoTicketCommand});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgGridViewVehicles.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgGridViewVehicles.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgGridViewVehicles.Location = new System.Drawing.Point(-1, 26);
            this.dgGridViewVehicles.MultiSelect = false;
            this.dgGridViewVehicles.Name = "dgGridViewVehicles";
            this.dgGridViewVehicles.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgGridViewVehicles.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgGridViewVehicles.RowHeadersVisible = false;
            this.dgGridViewVehicles.RowTemplate.Height = 26;
            this.dgGridViewVehicles.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgGridViewVehicles.Size = new System.Drawing.Size(284, 111);
            this.dgGridViewVehicles.TabIndex = 1;
            this.dgGridViewVehicles.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgGridViewVehicles_CellContentClick);
            this.dgGridViewVehicles.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgGridViewVehicles_CellMouseDown);
            this.dgGridViewVehicles.SelectionChanged += new System.EventHandler(this.dgGridViewVehicles_SelectionChanged);
            this.dgGridViewVehicles.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.dgGridViewVehicles_SortCompare);
            // 
            // UnidadVisible
            // 
            this.UnidadVisible.HeaderText = "";
            this.UnidadVisible.Name = "UnidadVisible";
            this.UnidadVisible.ReadOnly = true;
            this.UnidadVisible.Width = 20;
            // 
            //Resumen
            //
            dataGridViewCellStyle59.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Resumen.DefaultCellStyle = dataGridViewCellStyle59;
            this.Resumen.HeaderText = "Unidad";
            this.Resumen.Name = "Resumen";
            this.Resumen.ReadOnly = true;
            this.Resumen.Visible = false;
            // 
            // Vehicle_ID
            // 
            this.Vehicle_ID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Vehicle_ID.HeaderText = "Unit";
            this.Vehicle_ID.Name = "Vehicle_ID";
            this.Vehicle_ID.ReadOnly = true;
            this.Vehicle_ID.Visible = false;
            // 
            // NumeroEconomico
            // 
            this.NumeroEconomico.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NumeroEconomico.HeaderText = "Unit";
            this.NumeroEconomico.Name = "NumeroEconomico";
            this.NumeroEconomico.ReadOnly = true;
            // 
            // NombreChofer
            // 
            this.NombreChofer.HeaderText = "Chofer";
            this.NombreChofer.Name = "NombreChofer";
            this.NombreChofer.ReadOnly = true;
            this.NombreChofer.Visible = false;
            this.NombreChofer.Width = 140;
            // 
            // Estatus2
            // 
            this.Estatus2.HeaderText = "Estatus";
            this.Estatus2.Name = "Estatus2";
            this.Estatus2.ReadOnly = true;
            this.Estatus2.Visible = false;
            // 
            // Estatus2Desc
            // 
            this.Estatus2Desc.HeaderText = "Estatus";
            this.Estatus2Desc.Name = "Estatus2Desc";
            this.Estatus2Desc.ReadOnly = true;
            this.Estatus2Desc.Visible = false;
            this.Estatus2Desc.Width = 130;
            // 
            // ZonaBase
            // 
            this.ZonaBase.HeaderText = "Grupo";
            this.ZonaBase.Name = "ZonaBase";
            this.ZonaBase.ReadOnly = true;
            this.ZonaBase.Visible = false;
            // 
            // cmdEstatus
            // 
            this.cmdEstatus.HeaderText = "Accion";
            this.cmdEstatus.Name = "cmdEstatus";
            this.cmdEstatus.ReadOnly = true;
            this.cmdEstatus.Text = "Asignar";
            this.cmdEstatus.Visible = false;
            this.cmdEstatus.Width = 70;
            // 
            // Datos
            // 
            this.Datos.HeaderText = "Datos";
            this.Datos.Name = "Datos";
            this.Datos.ReadOnly = true;
            this.Datos.Visible = false;
            // 
            // VelocidadAnterior
            // 
            this.VelocidadAnterior.HeaderText = "VelocidadAnterior";
            this.VelocidadAnterior.Name = "VelocidadAnterior";
            this.VelocidadAnterior.ReadOnly = true;
            this.VelocidadAnterior.Visible = false;
            // 
            // Fecha
            // 
            this.Fecha.HeaderText = "Fecha";
            this.Fecha.Name = "Fecha";
            this.Fecha.ReadOnly = true;
            this.Fecha.Visible = false;
            this.Fecha.Width = 80;
            // 
            // Hora
            // 
            this.Hora.HeaderText = "Hora";
            this.Hora.Name = "Hora";
            this.Hora.ReadOnly = true;
            this.Hora.Visible = false;
            this.Hora.Width = 80;
            // 
            // UltimoOdometro
            // 
            this.UltimoOdometro.HeaderText = "UltimoOdometro";
            this.UltimoOdometro.Name = "UltimoOdometro";
            this.UltimoOdometro.ReadOnly = true;
            this.UltimoOdometro.Visible = false;
            // 
            // Motor
            // 
            this.Motor.HeaderText = "Motor";
            this.Motor.Name = "Motor";
            this.Motor.ReadOnly = true;
            this.Motor.Visible = false;
            // 
            // MotorAnterior
            // 
            this.MotorAnterior.HeaderText = "MotorAnterior";
            this.MotorAnterior.Name = "MotorAnterior";
            this.MotorAnterior.ReadOnly = true;
            this.MotorAnterior.Visible = false;
            // 
            // Puerta
            // 
            this.Puerta.HeaderText = "Puerta";
            this.Puerta.Name = "Puerta";
            this.Puerta.ReadOnly = true;
            this.Puerta.Visible = false;
            // 
            // ExcesoVelocidad
            // 
            this.ExcesoVelocidad.HeaderText = "ExcesoVelocidad";
            this.ExcesoVelocidad.Name = "ExcesoVelocidad";
            this.ExcesoVelocidad.ReadOnly = true;
            this.ExcesoVelocidad.Visible = false;
            // 
            // Inmovilizador
            // 
            this.Inmovilizador.HeaderText = "Inmovilizador";
            this.Inmovilizador.Name = "Inmovilizador";
            this.Inmovilizador.ReadOnly = true;
            this.Inmovilizador.Visible = false;
            // 
            // BotonPanico
            // 
            this.BotonPanico.HeaderText = "BotonPanico";
            this.BotonPanico.Name = "BotonPanico";
            this.BotonPanico.ReadOnly = true;
            this.BotonPanico.Visible = false;
            // 
            // GlobalInput
            // 
            this.GlobalInput.HeaderText = "GlobalInput";
            this.GlobalInput.Name = "GlobalInput";
            this.GlobalInput.ReadOnly = true;
            this.GlobalInput.Visible = false;
            // 
            // NoMove
            // 
            this.NoMove.HeaderText = "NoMove";
            this.NoMove.Name = "NoMove";
            this.NoMove.ReadOnly = true;
            this.NoMove.Visible = false;
            // 
            // Horometro
            // 
            this.Horometro.HeaderText = "Horometro";
            this.Horometro.Name = "Horometro";
            this.Horometro.ReadOnly = true;
            this.Horometro.Visible = false;
            // 
            // LatitudeInicio
            // 
            this.LatitudeInicio.HeaderText = "LatitudeInicio";
            this.LatitudeInicio.Name = "LatitudeInicio";
            this.LatitudeInicio.ReadOnly = true;
            this.LatitudeInicio.Visible = false;
            // 
            // LongitudeInicio
            // 
            this.LongitudeInicio.HeaderText = "LongitudeInicio";
            this.LongitudeInicio.Name = "LongitudeInicio";
            this.LongitudeInicio.ReadOnly = true;
            this.LongitudeInicio.Visible = false;
            // 
            // LatitudeFin
            // 
            this.LatitudeFin.HeaderText = "LatitudeFin";
            this.LatitudeFin.Name = "LatitudeFin";
            this.LatitudeFin.ReadOnly = true;
            this.LatitudeFin.Visible = false;
            // 
            // LongitudeFin
            // 
            this.LongitudeFin.HeaderText = "LongitudeFin";
            this.LongitudeFin.Name = "LongitudeFin";
            this.LongitudeFin.ReadOnly = true;
            this.LongitudeFin.Visible = false;
            // 
            // FAnimacionLat
            // 
            this.FAnimacionLat.HeaderText = "FAnimacionLat";
            this.FAnimacionLat.Name = "FAnimacionLat";
            this.FAnimacionLat.ReadOnly = true;
            this.FAnimacionLat.Visible = false;
            // 
            // FAnimacionLon
            // 
            this.FAnimacionLon.HeaderText = "FAnimacionLon";
            this.FAnimacionLon.Name = "FAnimacionLon";
            this.FAnimacionLon.ReadOnly = true;
            this.FAnimacionLon.Visible = false;
            // 
            // StopTime
            // 
            this.StopTime.HeaderText = "StopTime";
            this.StopTime.Name = "StopTime";
            this.StopTime.ReadOnly = true;
            this.StopTime.Visible = false;
            // 
            // MoveTime
            // 
            this.MoveTime.HeaderText = "MoveTime";
            this.MoveTime.Name = "MoveTime";
            this.MoveTime.ReadOnly = true;
            this.MoveTime.Visible = false;
            // 
            // TiempoSubCiclo
            // 
            this.TiempoSubCiclo.HeaderText = "Time";
            this.TiempoSubCiclo.Name = "TiempoSubCiclo";
            this.TiempoSubCiclo.ReadOnly = true;
            this.TiempoSubCiclo.Visible = false;
            this.TiempoSubCiclo.Width = 60;
            // 
            // Estatus
            // 
            this.Estatus.HeaderText = "Status";
            this.Estatus.Name = "Estatus";
            this.Estatus.ReadOnly = true;
            this.Estatus.Visible = false;
            // 
            // GasOUT
            // 
            this.GasOUT.HeaderText = "Gas OUT";
            this.GasOUT.Name = "GasOUT";
            this.GasOUT.ReadOnly = true;
            this.GasOUT.Visible = false;
            // 
            // GasIN
            // 
            this.GasIN.HeaderText = "Gas IN";
            this.GasIN.Name = "GasIN";
            this.GasIN.ReadOnly = true;
            this.GasIN.Visible = false;
            // 
            // MaxGas
            // 
            this.MaxGas.HeaderText = "Max Gas";
            this.MaxGas.Name = "MaxGas";
            this.MaxGas.ReadOnly = true;
            this.MaxGas.Visible = false;
            // 
            // ActualGas
            // 
            this.ActualGas.HeaderText = "Actual Gas";
            this.ActualGas.Name = "ActualGas";
            this.ActualGas.ReadOnly = true;
            this.ActualGas.Visible = false;
            // 
            // AnalogInput
            // 
            this.AnalogInput.HeaderText = "AnalogInput";
            this.AnalogInput.Name = "AnalogInput";
            this.AnalogInput.ReadOnly = true;
            this.AnalogInput.Visible = false;
            // 
            // AnalogInput2
            // 
            this.AnalogInput2.HeaderText = "AnalogInput2";
            this.AnalogInput2.Name = "AnalogInput2";
            this.AnalogInput2.ReadOnly = true;
            this.AnalogInput2.Visible = false;
            // 
            // AnalogInput3
            // 
            this.AnalogInput3.HeaderText = "AnalogInput3";
            this.AnalogInput3.Name = "AnalogInput3";
            this.AnalogInput3.ReadOnly = true;
            this.AnalogInput3.Visible = false;
            // 
            // MaxTemp
            // 
            this.MaxTemp.HeaderText = "MaxTemp";
            this.MaxTemp.Name = "MaxTemp";
            this.MaxTemp.ReadOnly = true;
            this.MaxTemp.Visible = false;
            // 
            // MinTemp
            // 
            this.MinTemp.HeaderText = "MinTemp";
            this.MinTemp.Name = "MinTemp";
            this.MinTemp.ReadOnly = true;
            this.MinTemp.Visible = false;
            // 
            // Tapon
            // 
            this.Tapon.HeaderText = "Tapon";
            this.Tapon.Name = "Tapon";
            this.Tapon.ReadOnly = true;
            this.Tapon.Visible = false;
            // 
            // TaponOOF
            // 
            this.TaponOOF.HeaderText = "TaponOOF";
            this.TaponOOF.Name = "TaponOOF";
            this.TaponOOF.ReadOnly = true;
            this.TaponOOF.Visible = false;
            // 
            // Clase
            // 
            this.Clase.HeaderText = "Clase";
            this.Clase.Name = "Clase";
            this.Clase.ReadOnly = true;
            this.Clase.Visible = false;

            // 
            // LocalizacionVehiculo
            // 
            this.LocalizacionVehiculo.HeaderText = "LocalizacionVehiculo";
            this.LocalizacionVehiculo.Name = "LocalizacionVehiculo";
            this.LocalizacionVehiculo.ReadOnly = true;
            this.LocalizacionVehiculo.Visible = false;
            this.LocalizacionVehiculo.Width = 60;
            // 
            // UltimaLocVehiculo
            // 
            this.UltimaLocVehiculo.HeaderText = "UltimaLocVehiculos";
            this.UltimaLocVehiculo.Name = "UltimaLocVehiculo";
            this.UltimaLocVehiculo.ReadOnly = true;
            this.UltimaLocVehiculo.Visible = false;
            // 
            // UbicacionDetallada
            // 
            this.UbicacionDetallada.HeaderText = "UbicacionDetallada";
            this.UbicacionDetallada.Name = "UbicacionDetallada";
            this.UbicacionDetallada.ReadOnly = true;
            this.UbicacionDetallada.Visible = false;
            // 
            // UbicacionBasica
            // 
            this.UbicacionBasica.HeaderText = "UbicacionBasica";
            this.UbicacionBasica.Name = "UbicacionBasica";
            this.UbicacionBasica.ReadOnly = true;
            this.UbicacionBasica.Visible = false;
            // 
            // MoveLimit
            // 
            this.MoveLimit.HeaderText = "MoveLimit";
            this.MoveLimit.Name = "MoveLimit";
            this.MoveLimit.ReadOnly = true;
            this.MoveLimit.Visible = false;
            // 
            // NoMoveEngineON
            // 
            this.NoMoveEngineON.HeaderText = "NoMoveEngineON";
            this.NoMoveEngineON.Name = "NoMoveEngineON";
            this.NoMoveEngineON.ReadOnly = true;
            this.NoMoveEngineON.Visible = false;
            // 
            // NoMoveTimeEngineON
            // 
            this.NoMoveTimeEngineON.HeaderText = "NoMoveTimeEngineON";
            this.NoMoveTimeEngineON.Name = "NoMoveTimeEngineON";
            this.NoMoveTimeEngineON.ReadOnly = true;
            this.NoMoveTimeEngineON.Visible = false;
            // 
            // EventPeriod
            // 
            this.EventPeriod.HeaderText = "EventPerido";
            this.EventPeriod.Name = "EventPeriod";
            this.EventPeriod.ReadOnly = true;
            this.EventPeriod.Visible = false;
            // 
            // SinReportarse
            // 
            this.SinReportarse.HeaderText = "SinReportarse";
            this.SinReportarse.Name = "SinReportarse";
            this.SinReportarse.ReadOnly = true;
            this.SinReportarse.Visible = false;
            // 
            // ExpiroUnidad
            // 
            this.ExpiroUnidad.HeaderText = "ExpiroUnidad";
            this.ExpiroUnidad.Name = "ExpiroUnidad";
            this.ExpiroUnidad.ReadOnly = true;
            this.ExpiroUnidad.Visible = false;
            // 
            // Heading
            // 
            this.Heading.HeaderText = "Heading";
            this.Heading.Name = "Heading";
            this.Heading.ReadOnly = true;
            this.Heading.Visible = false;
            this.Heading.Width = 60;
            // 
            // FVI
            // 
            this.FVI.HeaderText = "FVI";
            this.FVI.Name = "FVI";
            this.FVI.ReadOnly = true;
            this.FVI.Visible = false;
            this.FVI.Width = 40;
            // 
            // RLI
            // 
            this.RLI.HeaderText = "RLI";
            this.RLI.Name = "RLI";
            this.RLI.ReadOnly = true;
            this.RLI.Visible = false;
            this.RLI.Width = 70;
            //
            // FotoJPG
            //
            this.FotoJPG.HeaderText = "Foto";
            this.FotoJPG.Name = "FotoJPG";
            this.FotoJPG.ReadOnly = true;
            this.FotoJPG.Visible = false;
            this.FotoJPG.Width = 40;         
            //
            // Foto
            //
            this.Foto.HeaderText = "Foto";
            this.Foto.Name = "Foto";
            this.Foto.ReadOnly = true;
            this.Foto.Visible = false;            
            // 
            //FotoJPG_Chofer
            //
            this.FotoJPG_Chofer.HeaderText = "FotoJPG_Chofer";
            this.FotoJPG_Chofer.Name = "FotoJPG_Chofer";
            this.FotoJPG_Chofer.ReadOnly = true;
            this.FotoJPG_Chofer.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.FotoJPG_Chofer.Visible = false;
            this.FotoJPG_Chofer.Width = 40;
            // 
            //Foto_Chofer
            //
            this.Foto_Chofer.HeaderText = "Foto_Chofer";
            this.Foto_Chofer.Name = "Foto_Chofer";
            this.Foto_Chofer.ReadOnly = true;
            this.Foto_Chofer.Visible = false;
            // 
            // ExcedioTiempoGeoCerca
            // 
            this.ExcedioTiempoGeoCerca.HeaderText = "ExcedioTiempoGeoCerca";
            this.ExcedioTiempoGeoCerca.Name = "ExcedioTiempoGeoCerca";
            this.ExcedioTiempoGeoCerca.ReadOnly = true;
            this.ExcedioTiempoGeoCerca.Visible = false;
            // 
            // OdometroMantenimiento
            // 
            this.OdometroMantenimiento.HeaderText = "OdometroMantenimiento";
            this.OdometroMantenimiento.Name = "OdometroMantenimiento";
            this.OdometroMantenimiento.ReadOnly = true;
            this.OdometroMantenimiento.Visible = false;
            // 
            // SensorD0
            // 
            this.SensorD0.HeaderText = "SensorD0";
            this.SensorD0.Name = "SensorD0";
            this.SensorD0.ReadOnly = true;
            this.SensorD0.Visible = false;
            // 
            // SensorD1
            // 
            this.SensorD1.HeaderText = "SensorD1";
            this.SensorD1.Name = "SensorD1";
            this.SensorD1.ReadOnly = true;
            this.SensorD1.Visible = false;
            // 
            // SensorD2
            // 
            this.SensorD2.HeaderText = "SensorD2";
            this.SensorD2.Name = "SensorD2";
            this.SensorD2.ReadOnly = true;
            this.SensorD2.Visible = false;
            // 
            // SensorD3
            // 
            this.SensorD3.HeaderText = "SensorD3";
            this.SensorD3.Name = "SensorD3";
            this.SensorD3.ReadOnly = true;
            this.SensorD3.Visible = false;
            // 
            // MedicionesCANbus
            // 
            this.MedicionesCANbus.HeaderText = "MedicionesCANbus";
            this.MedicionesCANbus.Name = "MedicionesCANbus";
            this.MedicionesCANbus.ReadOnly = true;
            this.MedicionesCANbus.Visible = false;
            // 
            // ValoresCANbus
            // 
            this.ValoresCANbus.HeaderText = "ValoresCANbus";
            this.ValoresCANbus.Name = "ValoresCANbus";
            this.ValoresCANbus.ReadOnly = true;
            this.ValoresCANbus.Visible = false;
            // 
            // Asistencia
            // 
            this.Asistencia.HeaderText = "Asistencia";
            this.Asistencia.Name = "Asistencia";
            this.Asistencia.ReadOnly = true;
            this.Asistencia.Visible = false;
            this.Asistencia.Width = 50;
            // 
            // ExternalPowerOFF
            // 
            this.ExternalPowerOFF.HeaderText = "ExternalPowerOFF";
            this.ExternalPowerOFF.Name = "ExternalPowerOFF";
            this.ExternalPowerOFF.ReadOnly = true;
            this.ExternalPowerOFF.Visible = false;
            // 
            // NoEncontrado
            // 
            this.NoEncontrado.HeaderText = "NoEncontrado";
            this.NoEncontrado.Name = "NoEncontrado";
            this.NoEncontrado.ReadOnly = true;
            this.NoEncontrado.Visible = false;
            this.NoEncontrado.Width = 50;
            // 
            // MaxGas2
            // 
            this.MaxGas2.HeaderText = "MaxGas2";
            this.MaxGas2.Name = "MaxGas2";
            this.MaxGas2.ReadOnly = true;
            this.MaxGas2.Visible = false;
            // 
            // ActualGas2
            // 
            this.ActualGas2.HeaderText = "ActualGas2";
            this.ActualGas2.Name = "ActualGas2";
            this.ActualGas2.ReadOnly = true;
            this.ActualGas2.Visible = false;
            // 
            // MaxGas3
            // 
            this.MaxGas3.HeaderText = "MaxGas3";
            this.MaxGas3.Name = "MaxGas3";
            this.MaxGas3.ReadOnly = true;
            this.MaxGas3.Visible = false;
            // 
            // ActualGas3
            // 
            this.ActualGas3.HeaderText = "ActualGas3";
            this.ActualGas3.Name = "ActualGas3";
            this.ActualGas3.ReadOnly = true;
            this.ActualGas3.Visible = false;
            //
            // GeoCercas
            //
            GeoCercas.HeaderText = "GeoCercas";
            GeoCercas.Name = "GeoCercas";
            GeoCercas.ReadOnly = true;
            GeoCercas.Visible = false;
            // 
            // AInp3
            // 
            AInp3.HeaderText = "AInp3";
            AInp3.Name = "AInp3";
            AInp3.ReadOnly = true;
            AInp3.Visible = false;
            // 
            // ExtSensorTime
            // 
            ExtSensorTime.HeaderText = "ExtSensorTime";
            ExtSensorTime.Name = "ExtSensorTime";
            ExtSensorTime.ReadOnly = true;
            ExtSensorTime.Visible = false;
            //
            // Base
            //
            Base.HeaderText = "Base";
            Base.Name = "Base";
            Base.ReadOnly = true;
            Base.Visible = false;
            Base.Width = 120;
            // 
            //FuelConsumption
            // 
            FuelConsumption.HeaderText = "FuelConsumption";
            FuelConsumption.Name = "FuelConsumption";
            FuelConsumption.ReadOnly = true;
            FuelConsumption.Visible = false;
            // 
            //LastFuelConsumptionA
            // 
            LastFuelConsumptionA.HeaderText = "LastFuelConsumptionA";
            LastFuelConsumptionA.Name = "LastFuelConsumptionA";
            LastFuelConsumptionA.ReadOnly = true;
            LastFuelConsumptionA.Visible = false;
            // 
            //LastFuelConsumptionB 
            // 
            LastFuelConsumptionB.HeaderText = "LastFuelConsumptionB";
            LastFuelConsumptionB.Name = "LastFuelConsumptionB";
            LastFuelConsumptionB.ReadOnly = true;
            LastFuelConsumptionB.Visible = false;
            // 
            //UltimoOdometroB
            // 
            UltimoOdometroB.HeaderText = "UltimoOdometroB";
            UltimoOdometroB.Name = "UltimoOdometroB";
            UltimoOdometroB.ReadOnly = true;
            UltimoOdometroB.Visible = false;
            // 
            //UltimoHorometroA
            // 
            UltimoHorometroA.HeaderText = "UltimoHorometroA";
            UltimoHorometroA.Name = "UltimoHorometroA";
            UltimoHorometroA.ReadOnly = true;
            UltimoHorometroA.Visible = false;
            // 
            //UltimoHorometroB
            // 
            UltimoHorometroB.HeaderText = "UltimoHorometroB";
            UltimoHorometroB.Name = "UltimoHorometroB";
            UltimoHorometroB.ReadOnly = true;
            UltimoHorometroB.Visible = false;
            // 
            //MaxSpeedA
            // 
            MaxSpeedA.HeaderText = "MaxSpeedA";
            MaxSpeedA.Name = "MaxSpeedA";
            MaxSpeedA.ReadOnly = true;
            MaxSpeedA.Visible = false;
            // 
            //MaxSpeedB
            // 
            MaxSpeedB.HeaderText = "MaxSpeedB";
            MaxSpeedB.Name = "MaxSpeedB";
            MaxSpeedB.ReadOnly = true;
            MaxSpeedB.Visible = false;
            // 
            //MaxRPMA
            // 
            MaxRPMA.HeaderText = "MaxRPMA";
            MaxRPMA.Name = "MaxRPMA";
            MaxRPMA.ReadOnly = true;
            MaxRPMA.Visible = false;
            // 
            //MaxRPMB
            // 
            MaxRPMB.HeaderText = "MaxRPMB";
            MaxRPMB.Name = "MaxRPMB";
            MaxRPMB.ReadOnly = true;
            MaxRPMB.Visible = false;
            // 
            //TiempoON_Stop
            // 
            TiempoON_Stop.HeaderText = "TiempoON_Stop";
            TiempoON_Stop.Name = "TiempoON_Stop";
            TiempoON_Stop.ReadOnly = true;
            TiempoON_Stop.Visible = false;
            // 
            //TiempoON_Speed
            // 
            TiempoON_Speed.HeaderText = "TiempoON_Speed";
            TiempoON_Speed.Name = "TiempoON_Speed";
            TiempoON_Speed.ReadOnly = true;
            TiempoON_Speed.Visible = false;
            // 
            //LastOdoManto
            // 
            LastOdoManto.HeaderText = "LastOdoManto";
            LastOdoManto.Name = "LastOdoManto";
            LastOdoManto.ReadOnly = true;
            LastOdoManto.Visible = false;
            // 
            //LastHoroManto
            // 
            LastHoroManto.HeaderText = "LastHoroManto";
            LastHoroManto.Name = "LastHoroManto";
            LastHoroManto.ReadOnly = true;
            LastHoroManto.Visible = false;
            // 
            //TiempoFueraOperacion
            // 
            TiempoFueraOperacion.HeaderText = "TiempoFueraOperacion";
            TiempoFueraOperacion.Name = "TiempoFueraOperacion";
            TiempoFueraOperacion.ReadOnly = true;
            TiempoFueraOperacion.Visible = false;
            // 
            //LastTiempoFueraOperacion
            // 
            LastTiempoFueraOperacion.HeaderText = "LastTiempoFueraOperacion";
            LastTiempoFueraOperacion.Name = "LastTiempoFueraOperacion";
            LastTiempoFueraOperacion.ReadOnly = true;
            LastTiempoFueraOperacion.Visible = false;
            // 
            //LastTiempoON_Stop
            // 
            LastTiempoON_Stop.HeaderText = "LastTiempoON_Stop";
            LastTiempoON_Stop.Name = "LastTiempoON_Stop";
            LastTiempoON_Stop.ReadOnly = true;
            LastTiempoON_Stop.Visible = false;
            // 
            //LastTiempoON_Speed
            // 
            LastTiempoON_Speed.HeaderText = "LastTiempoON_Speed";
            LastTiempoON_Speed.Name = "LastTiempoON_Speed";
            LastTiempoON_Speed.ReadOnly = true;
            LastTiempoON_Speed.Visible = false;
            // 
            //PrimerIgnitionON
            // 
            PrimerIgnitionON.HeaderText = "PrimerIgnitionON";
            PrimerIgnitionON.Name = "PrimerIgnitionON";
            PrimerIgnitionON.ReadOnly = true;
            PrimerIgnitionON.Visible = false;
            // 
            //UltimoIgnitionOFF
            // 
            UltimoIgnitionOFF.HeaderText = "UltimoIgnitionOFF";
            UltimoIgnitionOFF.Name = "UltimoIgnitionOFF";
            UltimoIgnitionOFF.ReadOnly = true;
            UltimoIgnitionOFF.Visible = false;

            // LastGASOut
            // 
            LastGASOut.HeaderText = "LastGASOut";
            LastGASOut.Name = "LastGASOut";
            LastGASOut.ReadOnly = true;
            LastGASOut.Visible = false;
            // 
            //TCPEstatus
            // 
            TCPEstatus.HeaderText = "TCPEstatus";
            TCPEstatus.Name = "TCPEstatus";
            TCPEstatus.ReadOnly = true;
            TCPEstatus.Visible = false;
            // 
            //EDU
            // 
            EDU.HeaderText = "EDU";
            EDU.Name = "EDU";
            EDU.ReadOnly = true;
            EDU.Visible = false;
            // 
            //TiempoIDLEBase
            // 
            TiempoIDLEBase.HeaderText = "TiempoIDLEBase";
            TiempoIDLEBase.Name = "TiempoIDLEBase";
            TiempoIDLEBase.ReadOnly = true;
            TiempoIDLEBase.Visible = false;
            // 
            //LastTiempoIDLEBase
            // 
            LastTiempoIDLEBase.HeaderText = "LastTiempoIDLEBase";
            LastTiempoIDLEBase.Name = "LastTiempoIDLEBase";
            LastTiempoIDLEBase.ReadOnly = true;
            LastTiempoIDLEBase.Visible = false;
            // 
            //Taxi
            // 
            Taxi.HeaderText = "Taxi";
            Taxi.Name = "Taxi";
            Taxi.ReadOnly = true;
            Taxi.Visible = false;
            // 
            //Jamming
            // 
            Jamming.HeaderText = "Jamming";
            Jamming.Name = "Jamming";
            Jamming.ReadOnly = true;
            Jamming.Visible = false;
            // 
            //UltimoDON
            // 
            UltimoDON.HeaderText = "UltimoDON";
            UltimoDON.Name = "UltimoDON";
            UltimoDON.ReadOnly = true;
            UltimoDON.Visible = false;
            // 
            //TipoTaxi
            // 
            TipoTaxi.HeaderText = "Tipo";
            TipoTaxi.Name = "TipoTaxi";
            TipoTaxi.ReadOnly = true;
            TipoTaxi.Visible = false;
            TipoTaxi.Width = 30;
            // 
            //Remolcado
            // 
            Remolcado.HeaderText = "Remolcado";
            Remolcado.Name = "Remolcado";
            Remolcado.ReadOnly = true;
            Remolcado.Visible = false;
            // 
            //RST
            // 
            RST.HeaderText = "RST";
            RST.Name = "RST";
            RST.ReadOnly = true;
            RST.Visible = false;
            // 
            //Icono_Nuevo
            // 
            Icono_Nuevo.HeaderText = "Icono_Nuevo";
            Icono_Nuevo.Name = "Icono_Nuevo";
            Icono_Nuevo.ReadOnly = true;
            Icono_Nuevo.Visible = false;
            // 
            //PIN
            // 
            PIN.HeaderText = "PIN";
            PIN.Name = "PIN";
            PIN.ReadOnly = true;
            PIN.Visible = false;
            // 
            //Geocoding
            // 
            Geocoding.HeaderText = "Geocoding";
            Geocoding.Name = "Geocoding";
            Geocoding.ReadOnly = true;
            Geocoding.Visible = false;
            // 
            //NoCliente
            // 
            NoCliente.HeaderText = "NoCliente";
            NoCliente.Name = "NoCliente";
            NoCliente.ReadOnly = true;
            NoCliente.Visible = false;
            // 
            //Cliente
            // 
            Cliente.HeaderText = "Cliente";
            Cliente.Name = "Cliente";
            Cliente.ReadOnly = true;
            Cliente.Visible = false;
            Cliente.Width = 130;
            // 
            //EstatusUnidad
            // 
            EstatusUnidad.HeaderText = "Estatus Unidad";
            EstatusUnidad.Name = "EstatusUnidad";
            EstatusUnidad.ReadOnly = true;
            EstatusUnidad.Visible = false;
            // 
            //EstatusUnidadDesc
            // 
            EstatusUnidadDesc.HeaderText = "Estatus";
            EstatusUnidadDesc.Name = "EstatusUnidadDesc";
            EstatusUnidadDesc.ReadOnly = true;
            EstatusUnidadDesc.Visible = false;
            EstatusUnidadDesc.Width = 110;
            // 
            //AntiRobo
            // 
            AntiRobo.HeaderText = "AntiRobo";
            AntiRobo.Name = "AntiRobo";
            AntiRobo.ReadOnly = true;
            AntiRobo.Visible = false;
            // 
            //NoPedido
            // 
            NoPedido.HeaderText = "NoPedido";
            NoPedido.Name = "NoPedido";
            NoPedido.ReadOnly = true;
            NoPedido.Visible = false;
            // 
            //FechaCompromisoLlegadaCliente
            // 
            FechaCompromisoLlegadaCliente.HeaderText = "FechaCompromisoLlegadaCliente";
            FechaCompromisoLlegadaCliente.Name = "FechaCompromisoLlegadaCliente";
            FechaCompromisoLlegadaCliente.ReadOnly = true;
            FechaCompromisoLlegadaCliente.Visible = false;
            // 
            //InformacionLlantas
            // 
            InformacionLlantas.HeaderText = "InformacionLlantas";
            InformacionLlantas.Name = "InformacionLlantas";
            InformacionLlantas.ReadOnly = true;
            InformacionLlantas.Visible = false;
            // 
            //EstatusGPS
            // 
            EstatusGPS.HeaderText = "EstatusGPS";
            EstatusGPS.Name = "EstatusGPS";
            EstatusGPS.ReadOnly = true;
            EstatusGPS.Visible = false;
            // 
            //VolumenPedido
            // 
            VolumenPedido.HeaderText = "Volumen Pedido";
            VolumenPedido.Name = "VolumenPedido";
            VolumenPedido.ReadOnly = true;
            VolumenPedido.Visible = false;
            // 
            //Cuadrante
            // 
            Cuadrante.HeaderText = "Cuadrante";
            Cuadrante.Name = "Cuadrante";
            Cuadrante.ReadOnly = true;
            Cuadrante.Visible = false;
            // 
            //MonitoreoFatiga
            // 
            MonitoreoFatiga.HeaderText = "MonitoreoFatiga";
            MonitoreoFatiga.Name = "MonitoreoFatiga";
            MonitoreoFatiga.ReadOnly = true;
            MonitoreoFatiga.Visible = false;
            // 
            //PresionBajaLlantas
            // 
            PresionBajaLlantas.HeaderText = "PresionBajaLlantas";
            PresionBajaLlantas.Name = "PresionBajaLlantas";
            PresionBajaLlantas.ReadOnly = true;
            PresionBajaLlantas.Visible = false;
            // 
            //LlantasConfiguradas
            // 
            LlantasConfiguradas.HeaderText = "LlantasConfiguradas";
            LlantasConfiguradas.Name = "LlantasConfiguradas";
            LlantasConfiguradas.ReadOnly = true;
            LlantasConfiguradas.Visible = false;
            // 
            //TiempoConduccion
            // 
            TiempoConduccion.HeaderText = "TiempoConduccion";
            TiempoConduccion.Name = "TiempoConduccion";
            TiempoConduccion.ReadOnly = true;
            TiempoConduccion.Visible = false;
            // 
            //SensorD0Cerrado
            // 
            SensorD0Cerrado.HeaderText = "SensorD0Cerrado";
            SensorD0Cerrado.Name = "SensorD0Cerrado";
            SensorD0Cerrado.ReadOnly = true;
            SensorD0Cerrado.Visible = false;
            // 
            //SensorD1Cerrado
            // 
            SensorD1Cerrado.HeaderText = "SensorD1Cerrado";
            SensorD1Cerrado.Name = "SensorD1Cerrado";
            SensorD1Cerrado.ReadOnly = true;
            SensorD1Cerrado.Visible = false;
            // 
            //SensorD2Cerrado
            // 
            SensorD2Cerrado.HeaderText = "SensorD2Cerrado";
            SensorD2Cerrado.Name = "SensorD2Cerrado";
            SensorD2Cerrado.ReadOnly = true;
            SensorD2Cerrado.Visible = false;
            // 
            //SensorD3Cerrado
            // 
            SensorD3Cerrado.HeaderText = "SensorD3Cerrado";
            SensorD3Cerrado.Name = "SensorD3Cerrado";
            SensorD3Cerrado.ReadOnly = true;
            SensorD3Cerrado.Visible = false;
            // 
            //ApagadoAutomatico
            // 
            ApagadoAutomatico.HeaderText = "ApagadoAutomatico";
            ApagadoAutomatico.Name = "ApagadoAutomatico";
            ApagadoAutomatico.ReadOnly = true;
            ApagadoAutomatico.Visible = false;
            // 
            //CarrierID
            // 
            CarrierID.HeaderText = "CarrierID";
            CarrierID.Name = "CarrierID";
            CarrierID.ReadOnly = true;
            CarrierID.Visible = false;
            // 
            //SCAC
            // 
            SCAC.HeaderText = "SCAC";
            SCAC.Name = "SCAC";
            SCAC.ReadOnly = true;
            SCAC.Visible = false;
            // 
            //LoadNumber
            // 
            LoadNumber.HeaderText = "LoadNumber";
            LoadNumber.Name = "LoadNumber";
            LoadNumber.ReadOnly = true;
            LoadNumber.Visible = false;
            // 
            //ReferenciaEnvio
            // 
            ReferenciaEnvio.HeaderText = "ReferenciaEnvio";
            ReferenciaEnvio.Name = "ReferenciaEnvio";
            ReferenciaEnvio.ReadOnly = true;
            ReferenciaEnvio.Visible = false;
            // 
            //NoCaja
            // 
            NoCaja.HeaderText = "NoCaja";
            NoCaja.Name = "NoCaja";
            NoCaja.ReadOnly = true;
            NoCaja.Visible = false;
            // 
            //Output2
            // 
            Output2.HeaderText = "Output2";
            Output2.Name = "Output2";
            Output2.ReadOnly = true;
            Output2.Visible = false;
            // 
            //Output3
            // 
            Output3.HeaderText = "Output3";
            Output3.Name = "Output3";
            Output3.ReadOnly = true;
            Output3.Visible = false;
            // 
            //ConsumoCombustibleDia
            // 
            ConsumoCombustibleDia.HeaderText = "ConsumoCombustibleDia";
            ConsumoCombustibleDia.Name = "ConsumoCombustibleDia";
            ConsumoCombustibleDia.ReadOnly = true;
            ConsumoCombustibleDia.Visible = false;
            // 
            //OdometroDia
            // 
            OdometroDia.HeaderText = "OdometroDia";
            OdometroDia.Name = "OdometroDia";
            OdometroDia.ReadOnly = true;
            OdometroDia.Visible = false;
            // 
            //EquipadoAntiAsalto
            // 
            EquipadoAntiAsalto.HeaderText = "EquipadoAntiAsalto";
            EquipadoAntiAsalto.Name = "EquipadoAntiAsalto";
            EquipadoAntiAsalto.ReadOnly = true;
            EquipadoAntiAsalto.Visible = false;
            // 
            //EquipadoAntiJammer
            // 
            EquipadoAntiJammer.HeaderText = "EquipadoAntiJammer";
            EquipadoAntiJammer.Name = "EquipadoAntiJammer";
            EquipadoAntiJammer.ReadOnly = true;
            EquipadoAntiJammer.Visible = false;
            // 
            //IMEI
            // 
            IMEI.HeaderText = "IMEI";
            IMEI.Name = "IMEI";
            IMEI.ReadOnly = true;
            IMEI.Visible = false;
            // 
            //Humedad1
            // 
            Humedad1.HeaderText = "Humedad1";
            Humedad1.Name = "Humedad1";
            Humedad1.ReadOnly = true;
            Humedad1.Visible = false;
            // 
            //Humedad2
            // 
            Humedad2.HeaderText = "Humedad2";
            Humedad2.Name = "Humedad2";
            Humedad2.ReadOnly = true;
            Humedad2.Visible = false;
            // 
            //Humedad3
            // 
            Humedad3.HeaderText = "Humedad3";
            Humedad3.Name = "Humedad3";
            Humedad3.ReadOnly = true;
            Humedad3.Visible = false;
            // 
            //IgnicionHabilitada
            // 
            IgnicionHabilitada.HeaderText = "IgnicionHabilitada";
            IgnicionHabilitada.Name = "IgnicionHabilitada";
            IgnicionHabilitada.ReadOnly = true;
            IgnicionHabilitada.Visible = false;
            // 
            // TripID
            // 
            TripID.HeaderText = "TripID";
            TripID.Name = "TripID";
            TripID.ReadOnly = true;
            TripID.Visible = false;
            // 
            // LitrosConsumidosTerminoDia
            // 
            LitrosConsumidosTerminoDia.HeaderText = "LitrosConsumidosTerminoDia";
            LitrosConsumidosTerminoDia.Name = "LitrosConsumidosTerminoDia";
            LitrosConsumidosTerminoDia.ReadOnly = true;
            LitrosConsumidosTerminoDia.Visible = false;
            // 
            // OdometroIgnicionON
            // 
            OdometroIgnicionON.HeaderText = "OdometroIgnicionON";
            OdometroIgnicionON.Name = "OdometroIgnicionON";
            OdometroIgnicionON.ReadOnly = true;
            OdometroIgnicionON.Visible = false;
            // 
            // LitrosConsumidosIgnicionON
            // 
            LitrosConsumidosIgnicionON.HeaderText = "LitrosConsumidosIgnicionON";
            LitrosConsumidosIgnicionON.Name = "LitrosConsumidosIgnicionON";
            LitrosConsumidosIgnicionON.ReadOnly = true;
            LitrosConsumidosIgnicionON.Visible = false;
            // 
            //BateriaTemperatura1
            // 
            BateriaTemperatura1.HeaderText = "BateriaTemperatura1";
            BateriaTemperatura1.Name = "BateriaTemperatura1";
            BateriaTemperatura1.ReadOnly = true;
            BateriaTemperatura1.Visible = false;
            // 
            //BateriaTemperatura2
            // 
            BateriaTemperatura2.HeaderText = "BateriaTemperatura2";
            BateriaTemperatura2.Name = "BateriaTemperatura2";
            BateriaTemperatura2.ReadOnly = true;
            BateriaTemperatura2.Visible = false;
            // 
            //BateriaTemperatura3
            // 
            BateriaTemperatura3.HeaderText = "BateriaTemperatura3";
            BateriaTemperatura3.Name = "BateriaTemperatura3";
            BateriaTemperatura3.ReadOnly = true;
            BateriaTemperatura3.Visible = false;
            // 
            //BateriaSensorExterno
            // 
            BateriaSensorExterno.HeaderText = "BateriaSensorExterno";
            BateriaSensorExterno.Name = "BateriaSensorExterno";
            BateriaSensorExterno.ReadOnly = true;
            BateriaSensorExterno.Visible = false;
            // 
            //BateriaPuerta
            // 
            BateriaPuerta.HeaderText = "BateriaPuerta";
            BateriaPuerta.Name = "BateriaPuerta";
            BateriaPuerta.ReadOnly = true;
            BateriaPuerta.Visible = false;
            // 
            //AntiJammer
            // 
            AntiJammer.HeaderText = "AntiJammer";
            AntiJammer.Name = "AntiJammer";
            AntiJammer.ReadOnly = true;
            AntiJammer.Visible = false;
            // 
            //NoTicketCommand
            // 
            NoTicketCommand.HeaderText = "NoTicketCommand";
            NoTicketCommand.Name = "NoTicketCommand";
            NoTicketCommand.ReadOnly = true;
            NoTicketCommand.Visible = false;
            // 
            // cmdEventosFaultCode
            // 
            cmdEventosFaultCode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmdEventosFaultCode.Image = global::SyraRen.NET.Properties.Resources.cpu_16x16;
            cmdEventosFaultCode.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            cmdEventosFaultCode.Location = new System.Drawing.Point(-1, 137);
            cmdEventosFaultCode.Name = "cmdEventosFaultCode";
            cmdEventosFaultCode.Size = new System.Drawing.Size(96, 24);
            cmdEventosFaultCode.TabIndex = 406;
            cmdEventosFaultCode.Text = "     Faul Codes";
            toolTip1.SetToolTip(this.cmdEventosFaultCode, "Fault codes del mes");
            cmdEventosFaultCode.UseVisualStyleBackColor = false;
            cmdEventosFaultCode.Click += new System.EventHandler(this.cmdEventosFaultCode_Click);
            // 
            // cmdVideoSurfsight
            // 
            cmdVideoSurfsight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmdVideoSurfsight.Image = global::SyraRen.NET.Properties.Resources.camera2_16x161;
            cmdVideoSurfsight.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            cmdVideoSurfsight.Location = new System.Drawing.Point(94, 137);
            cmdVideoSurfsight.Name = "cmdVideoSurfsight";
            cmdVideoSurfsight.Size = new System.Drawing.Size(191, 24);
            cmdVideoSurfsight.TabIndex = 405;
            cmdVideoSurfsight.Text = "     Video";
            toolTip1.SetToolTip(this.cmdVideoSurfsight, "Video en vivo");
            cmdVideoSurfsight.UseVisualStyleBackColor = false;
            cmdVideoSurfsight.Click += new System.EventHandler(this.cmdVideoSurfsight_Click);
            // 
            // cmdTemperaturaUnidad
            // 
            this.cmdTemperaturaUnidad.Enabled = false;
            this.cmdTemperaturaUnidad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdTemperaturaUnidad.Image = global::SyraRen.NET.Properties.Resources.thermometer_half_16x16;
            this.cmdTemperaturaUnidad.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdTemperaturaUnidad.Location = new System.Drawing.Point(94, 114);
            this.cmdTemperaturaUnidad.Name = "cmdTemperaturaUnidad";
            this.cmdTemperaturaUnidad.Size = new System.Drawing.Size(96, 24);
            this.cmdTemperaturaUnidad.TabIndex = 16;
            this.cmdTemperaturaUnidad.Text = "   Temperatura";
            this.toolTip1.SetToolTip(this.cmdTemperaturaUnidad, "Reporte de temperatura");
            this.cmdTemperaturaUnidad.UseVisualStyleBackColor = false;
            this.cmdTemperaturaUnidad.Click += new System.EventHandler(this.cmdTemperaturaUnidad_Click);
            // 
            // cmdDashboardLive
            // 
            cmdDashboardLive.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmdDashboardLive.Image = global::SyraRen.NET.Properties.Resources.desktop_mac_dashboard_16x16;
            cmdDashboardLive.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            cmdDashboardLive.Location = new System.Drawing.Point(189, 114);
            cmdDashboardLive.Name = "cmdDashboardLive";
            cmdDashboardLive.Size = new System.Drawing.Size(96, 24);
            cmdDashboardLive.TabIndex = 17;
            cmdDashboardLive.Text = "     Live Dash...";
            toolTip1.SetToolTip(this.cmdDashboardLive, "Live dashboard");
            cmdDashboardLive.UseVisualStyleBackColor = false;
            cmdDashboardLive.Click += new System.EventHandler(this.cmdDashboardLive_Click);
            // 
            // cmdModuloChat
            // 
            this.cmdModuloChat.BackColor = System.Drawing.Color.White;
            this.cmdModuloChat.Enabled = false;
            this.cmdModuloChat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdModuloChat.Image = global::SyraRen.NET.Properties.Resources.message_16x16;
            this.cmdModuloChat.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdModuloChat.Location = new System.Drawing.Point(189, 91);
            this.cmdModuloChat.Name = "cmdModuloChat";
            this.cmdModuloChat.Size = new System.Drawing.Size(96, 24);
            this.cmdModuloChat.TabIndex = 14;
            this.cmdModuloChat.Text = "Chat";
            this.toolTip1.SetToolTip(this.cmdModuloChat, "Modulo de chat");
            this.cmdModuloChat.UseVisualStyleBackColor = false;
            this.cmdModuloChat.Click += new System.EventHandler(this.cmdModuloChat_Click);
            // 
            // cmdHorarioPermitido
            // 
            this.cmdHorarioPermitido.BackColor = System.Drawing.Color.White;
            this.cmdHorarioPermitido.Enabled = false;
            this.cmdHorarioPermitido.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdHorarioPermitido.Image = global::SyraRen.NET.Properties.Resources.timetable_blue_16x16;
            this.cmdHorarioPermitido.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdHorarioPermitido.Location = new System.Drawing.Point(-1, 68);
            this.cmdHorarioPermitido.Name = "cmdHorarioPermitido";
            this.cmdHorarioPermitido.Size = new System.Drawing.Size(96, 24);
            this.cmdHorarioPermitido.TabIndex = 9;
            this.cmdHorarioPermitido.Text = "Horario";
            this.toolTip1.SetToolTip(this.cmdHorarioPermitido, "Horario permitido de circulacion");
            this.cmdHorarioPermitido.UseVisualStyleBackColor = false;
            this.cmdHorarioPermitido.Click += new System.EventHandler(this.cmdHorarioPermitido_Click);
            // 
            // cmdGoogleStreetView
            // 
            this.cmdGoogleStreetView.BackColor = System.Drawing.Color.White;
            this.cmdGoogleStreetView.Enabled = false;
            this.cmdGoogleStreetView.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdGoogleStreetView.Image = global::SyraRen.NET.Properties.Resources.google_street_view_orange_16x16;
            this.cmdGoogleStreetView.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.cmdGoogleStreetView.Location = new System.Drawing.Point(94, 68);
            this.cmdGoogleStreetView.Name = "cmdGoogleStreetView";
            this.cmdGoogleStreetView.Size = new System.Drawing.Size(96, 24);
            this.cmdGoogleStreetView.TabIndex = 10;
            this.cmdGoogleStreetView.Text = "  Street View";
            this.toolTip1.SetToolTip(this.cmdGoogleStreetView, "Vista de calle");
            this.cmdGoogleStreetView.UseVisualStyleBackColor = false;
            this.cmdGoogleStreetView.Click += new System.EventHandler(this.cmdGoogleStreetView_Click);
            // 
            // cmdSimuladorCarro
            // 
            this.cmdSimuladorCarro.BackColor = System.Drawing.Color.White;
            this.cmdSimuladorCarro.Enabled = false;
            this.cmdSimuladorCarro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSimuladorCarro.Image = global::SyraRen.NET.Properties.Resources.car_windshield_outline_18x18;
            this.cmdSimuladorCarro.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdSimuladorCarro.Location = new System.Drawing.Point(189, 68);
            this.cmdSimuladorCarro.Name = "cmdSimuladorCarro";
            this.cmdSimuladorCarro.Size = new System.Drawing.Size(96, 24);
            this.cmdSimuladorCarro.TabIndex = 11;
            this.cmdSimuladorCarro.Text = "   Simulador";
            this.toolTip1.SetToolTip(this.cmdSimuladorCarro, "Simulador de carro");
            this.cmdSimuladorCarro.UseVisualStyleBackColor = false;
            this.cmdSimuladorCarro.Click += new System.EventHandler(this.cmdSimuladorCarro_Click);
            // 
            // cmdRPMUnidad
            // 
            this.cmdRPMUnidad.BackColor = System.Drawing.Color.White;
            this.cmdRPMUnidad.Enabled = false;
            this.cmdRPMUnidad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdRPMUnidad.Image = global::SyraRen.NET.Properties.Resources.chart_pie_16x16;
            this.cmdRPMUnidad.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.cmdRPMUnidad.Location = new System.Drawing.Point(189, 45);
            this.cmdRPMUnidad.Name = "cmdRPMUnidad";
            this.cmdRPMUnidad.Size = new System.Drawing.Size(96, 24);
            this.cmdRPMUnidad.TabIndex = 8;
            this.cmdRPMUnidad.Text = "RPM";
            this.cmdRPMUnidad.UseVisualStyleBackColor = false;
            this.cmdRPMUnidad.Click += new System.EventHandler(this.cmdRPMUnidad_Click);
            // 
            // cmdHistorial
            // 
            this.cmdHistorial.BackColor = System.Drawing.Color.White;
            this.cmdHistorial.Enabled = false;
            this.cmdHistorial.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdHistorial.Image = global::SyraRen.NET.Properties.Resources.history_blue_16x16;
            this.cmdHistorial.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.cmdHistorial.Location = new System.Drawing.Point(-1, -1);
            this.cmdHistorial.Name = "cmdHistorial";
            this.cmdHistorial.Size = new System.Drawing.Size(96, 24);
            this.cmdHistorial.TabIndex = 0;
            this.cmdHistorial.Text = "Historial";
            this.toolTip1.SetToolTip(this.cmdHistorial, "Consulta de Historial");
            this.cmdHistorial.UseVisualStyleBackColor = false;
            this.cmdHistorial.Click += new System.EventHandler(this.cmdHistorial_Click);
            // 
            // cmdDetallesViaje
            // 
            this.cmdDetallesViaje.BackColor = System.Drawing.Color.White;
            this.cmdDetallesViaje.Enabled = false;
            this.cmdDetallesViaje.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdDetallesViaje.ForeColor = System.Drawing.Color.Black;
            this.cmdDetallesViaje.Image = global::SyraRen.NET.Properties.Resources.map_marker_distance_16x16;
            this.cmdDetallesViaje.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.cmdDetallesViaje.Location = new System.Drawing.Point(189, 22);
            this.cmdDetallesViaje.Name = "cmdDetallesViaje";
            this.cmdDetallesViaje.Size = new System.Drawing.Size(96, 24);
            this.cmdDetallesViaje.TabIndex = 5;
            this.cmdDetallesViaje.Text = "Viaje";
            this.toolTip1.SetToolTip(this.cmdDetallesViaje, "Detalles del viaje actual");
            this.cmdDetallesViaje.UseVisualStyleBackColor = false;
            this.cmdDetallesViaje.Click += new System.EventHandler(this.cmdDetallesViaje_Click);
            // 
            // cmdDashboardOperacion
            // 
            this.cmdDashboardOperacion.BackColor = System.Drawing.Color.White;
            this.cmdDashboardOperacion.Enabled = false;
            this.cmdDashboardOperacion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdDashboardOperacion.Image = global::SyraRen.NET.Properties.Resources.timelapse_16x16;
            this.cmdDashboardOperacion.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.cmdDashboardOperacion.Location = new System.Drawing.Point(94, 22);
            this.cmdDashboardOperacion.Name = "cmdDashboardOperacion";
            this.cmdDashboardOperacion.Size = new System.Drawing.Size(96, 24);
            this.cmdDashboardOperacion.TabIndex = 4;
            this.cmdDashboardOperacion.Text = "Operacion";
            this.cmdDashboardOperacion.UseVisualStyleBackColor = false;
            this.cmdDashboardOperacion.Click += new System.EventHandler(this.cmdDashboardOperacion_Click);
            // 
            // cmdNeumaticos
            // 
            this.cmdNeumaticos.BackColor = System.Drawing.Color.White;
            this.cmdNeumaticos.Enabled = false;
            this.cmdNeumaticos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdNeumaticos.Image = global::SyraRen.NET.Properties.Resources.car_tire_alert_16x16;
            this.cmdNeumaticos.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.cmdNeumaticos.Location = new System.Drawing.Point(-1, 45);
            this.cmdNeumaticos.Name = "cmdNeumaticos";
            this.cmdNeumaticos.Size = new System.Drawing.Size(96, 24);
            this.cmdNeumaticos.TabIndex = 6;
            this.cmdNeumaticos.Text = "Llantas";
            this.toolTip1.SetToolTip(this.cmdNeumaticos, "Estatus de las llantas del vehiculo");
            this.cmdNeumaticos.UseVisualStyleBackColor = false;
            this.cmdNeumaticos.Click += new System.EventHandler(this.cmdNeumaticos_Click);
            // 
            // cmdCANbus
            // 
            this.cmdCANbus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cmdCANbus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCANbus.ForeColor = System.Drawing.Color.White;
            this.cmdCANbus.Image = global::SyraRen.NET.Properties.Resources.server_network_green_16x16;
            this.cmdCANbus.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.cmdCANbus.Location = new System.Drawing.Point(-1, 22);
            this.cmdCANbus.Name = "cmdCANbus";
            this.cmdCANbus.Size = new System.Drawing.Size(96, 24);
            this.cmdCANbus.TabIndex = 3;
            this.cmdCANbus.Text = "CANbus";
            this.toolTip1.SetToolTip(this.cmdCANbus, "Dashboard de CANbus");
            this.cmdCANbus.UseVisualStyleBackColor = false;
            this.cmdCANbus.Click += new System.EventHandler(this.cmdCANbus_Click);
            // 
            // cmdPatronManejoUnidad
            // 
            this.cmdPatronManejoUnidad.BackColor = System.Drawing.Color.White;
            this.cmdPatronManejoUnidad.Enabled = false;
            this.cmdPatronManejoUnidad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPatronManejoUnidad.Image = global::SyraRen.NET.Properties.Resources.account_alert_orange_16x16;
            this.cmdPatronManejoUnidad.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.cmdPatronManejoUnidad.Location = new System.Drawing.Point(94, 45);
            this.cmdPatronManejoUnidad.Name = "cmdPatronManejoUnidad";
            this.cmdPatronManejoUnidad.Size = new System.Drawing.Size(96, 24);
            this.cmdPatronManejoUnidad.TabIndex = 7;
            this.cmdPatronManejoUnidad.Text = "Manejo";
            this.toolTip1.SetToolTip(this.cmdPatronManejoUnidad, "Patron de manejo de este dia");
            this.cmdPatronManejoUnidad.Click += new System.EventHandler(this.cmdPatronManejoUnidad_Click);

        }
    }
}
