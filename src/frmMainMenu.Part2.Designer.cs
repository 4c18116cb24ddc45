using System;
using System.Drawing;
using System.Windows.Forms;
using AxMSWinsockLib;
using SyraRen.NET.Properties;
using ZedGraph;

namespace SyraRen.NET;

public partial class frmMainMenu : Form
{
	private void InitializeComponentPart2()
	{
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
		this.NoEconomicoAlarma = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.DescripcionAlarma = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.NivelRiesgoAlarma = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.LatitudAlarma = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.LongitudAlarma = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.panel24 = new System.Windows.Forms.Panel();
		this.cmdCopiarAlarmas = new System.Windows.Forms.Button();
		this.cmdAlarmasHTML = new System.Windows.Forms.Button();
		this.cmdLipiarAlarmas = new System.Windows.Forms.Button();
		this.tabConcretos = new System.Windows.Forms.TabPage();
		this.panel2 = new System.Windows.Forms.Panel();
		this.cmdDatosViajeConcretera = new System.Windows.Forms.Button();
		this.webViewConcretos = new Microsoft.Web.WebView2.WinForms.WebView2();
		this.dgGridViewCommands = new System.Windows.Forms.DataGridView();
		this.Time_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.Command_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.panel4 = new System.Windows.Forms.Panel();
		this.cmdCopiarVisorEventos = new System.Windows.Forms.Button();
		this.cmdVisorEventosHTML = new System.Windows.Forms.Button();
		this.cmdConfigurarVisorEventos = new System.Windows.Forms.Button();
		this.cmdLipiarVisorEventos = new System.Windows.Forms.Button();
		this.label99 = new System.Windows.Forms.Label();
		this.ContextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
		this.mnuSiguienteSubCiclo = new System.Windows.Forms.ToolStripMenuItem();
		this.mnuAsignarZonaBase = new System.Windows.Forms.ToolStripMenuItem();
		this.mnuRemoverDeZonaBase = new System.Windows.Forms.ToolStripMenuItem();
		this.mnuFueraOperacion = new System.Windows.Forms.ToolStripMenuItem();
		this.mnuEnOperacion = new System.Windows.Forms.ToolStripMenuItem();
		this.mnuAbrirPuerta = new System.Windows.Forms.ToolStripMenuItem();
		this.mnuEnviarReset = new System.Windows.Forms.ToolStripMenuItem();
		this.timerRequestData = new System.Windows.Forms.Timer(this.components);
		this.timerCenterVehicle = new System.Windows.Forms.Timer(this.components);
		this.timerAnimation = new System.Windows.Forms.Timer(this.components);
		this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
		this.timerTour = new System.Windows.Forms.Timer(this.components);
		this.timerTourZonas = new System.Windows.Forms.Timer(this.components);
		this.timerFiltroVehiculos = new System.Windows.Forms.Timer(this.components);
		this.dlgGuardarArchivo = new System.Windows.Forms.SaveFileDialog();
		this.dlgAbrirArchivo = new System.Windows.Forms.OpenFileDialog();
		this.timerChecarMensajes = new System.Windows.Forms.Timer(this.components);
		this.timerZoom = new System.Windows.Forms.Timer(this.components);
		this.timerEntrada = new System.Windows.Forms.Timer(this.components);
		this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
		this.timerRCI = new System.Windows.Forms.Timer(this.components);
		this.timerLocalizarAlarma = new System.Windows.Forms.Timer(this.components);
		this.timerChecarMensajesChofer = new System.Windows.Forms.Timer(this.components);
		this.timerRCIReloj = new System.Windows.Forms.Timer(this.components);
		this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
		this.toolbarPrincipal.SuspendLayout();
		this.statusPrincipal.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.splitMainContainer).BeginInit();
		this.splitMainContainer.Panel1.SuspendLayout();
		this.splitMainContainer.Panel2.SuspendLayout();
		this.splitMainContainer.SuspendLayout();
		this.tabControlPrincipal.SuspendLayout();
		this.tabPageVehiculos.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.splitContainerUnidades).BeginInit();
		this.splitContainerUnidades.Panel1.SuspendLayout();
		this.splitContainerUnidades.Panel2.SuspendLayout();
		this.splitContainerUnidades.SuspendLayout();
		this.panelBuscarUnidad.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.picBuscarUnidad).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.dgGridViewVehicles).BeginInit();
		this.tabControlVehiculo.SuspendLayout();
		this.tabPageDatosIgnicion.SuspendLayout();
		this.panelVistaDetallada.SuspendLayout();
		this.tabPageDatosVehiculo.SuspendLayout();
		this.panel1.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.picFotoChoferNew).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.picFotoUnidad).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.objWinsock).BeginInit();
		this.tabPageGeocercas.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.splitContainerGeocercas).BeginInit();
		this.splitContainerGeocercas.Panel1.SuspendLayout();
		this.splitContainerGeocercas.Panel2.SuspendLayout();
		this.splitContainerGeocercas.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.dgGridViewZonas).BeginInit();
		this.panelNuevaZona.SuspendLayout();
		this.panelShapeZona.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.txtRadioRuta).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.dgGridViewNuevaZona).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.trackBarTourZonasSpeed).BeginInit();
		this.tabPagePlacemarks.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.dgGridViewPlacemark).BeginInit();
		this.panelNuevoPlacemark.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.dgGridViewNuevoPlacemark).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.dgGridViewArchivosKML).BeginInit();
		this.tabPageComandos.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.txtSegundosSalida5).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.txtSegundosSalida4).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.txtSegundosSalida3).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.txtSegundosSalida2).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.splitContainerBody).BeginInit();
		this.splitContainerBody.Panel1.SuspendLayout();
		this.splitContainerBody.Panel2.SuspendLayout();
		this.splitContainerBody.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.splitContainerMapa).BeginInit();
		this.splitContainerMapa.Panel1.SuspendLayout();
		this.splitContainerMapa.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.splitContainer1).BeginInit();
		this.splitContainer1.Panel1.SuspendLayout();
		this.splitContainer1.Panel2.SuspendLayout();
		this.splitContainer1.SuspendLayout();
		this.tableLayoutAlertas.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.dgGridViewUnidadesAccidente).BeginInit();
		this.panel22.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.pictureBox33).BeginInit();
		this.panel19.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.pictureBox32).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.dgGridViewUnidadesDentroZonaRiesgo).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.dgGridViewUnidadesRetrasadas).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.dgGridViewUnidadesLlantas).BeginInit();
		this.panel17.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.pictureBox31).BeginInit();
		this.panel23.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.pictureBox35).BeginInit();
		this.panelMensajeEspera.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.picProgreso).BeginInit();
		this.panelPanico.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.dgGridViewPanico).BeginInit();
		this.panel3.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.webViewMap).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.splitContainerTop).BeginInit();
		this.splitContainerTop.Panel1.SuspendLayout();
		this.splitContainerTop.SuspendLayout();
		this.panel25.SuspendLayout();
		this.toolMapaToolBar.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.splitContainerAbajo).BeginInit();
		this.splitContainerAbajo.Panel1.SuspendLayout();
		this.splitContainerAbajo.Panel2.SuspendLayout();
		this.splitContainerAbajo.SuspendLayout();
		this.panelTabPanel.SuspendLayout();
		this.tabControlPanel.SuspendLayout();
		this.tabDetalles2.SuspendLayout();
		this.panelAntiJammer_Panel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.pictureBox37).BeginInit();
		this.panelHumedad_Panel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.pictureBox36).BeginInit();
		this.panel28.SuspendLayout();
		this.panelAlertas_Panel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.pictureBox26).BeginInit();
		this.panel26.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.picOdometroDia_Panel).BeginInit();
		this.panelConsumoDia_Panel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.picConsumoDia_Panel).BeginInit();
		this.panelOutput3_Panel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.picOutput3_Panel).BeginInit();
		this.panelOutput2_Panel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.picOutput2_Panel).BeginInit();
		this.panelApagadoAutomatico_Panel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.picApagadoAutomatico_Panel).BeginInit();
		this.panelTiempoConduccion_Panel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.pictureBox34).BeginInit();
		this.panelPresionBajaLlantas_Panel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.picPresionBajaLlantas_Panel).BeginInit();
		this.panelMonitoreoFatiga_Panel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.picMonitoreoFatiga_Panel).BeginInit();
		this.panelEstatusViaje_Panel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.pictureBox17).BeginInit();
		this.panelMensaje_Panel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.pictureBox25).BeginInit();
		this.panel16.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.pictureBox9).BeginInit();
		this.panel15.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.picGSM_Panel).BeginInit();
		this.panel14.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.pictureBox10).BeginInit();
		this.panel13.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.picHeading_Panel).BeginInit();
		this.panelDentroGeocerca_Panel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.pictureBox30).BeginInit();
		this.panelOverSpeed_Panel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.pictureBox24).BeginInit();
		this.panelDentroGeoCercaRiesgoAlto_Panel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.picDentroGeoCercaRiesgoAlto_Panel).BeginInit();
		this.panelAntiRobo_Panel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.pictureBox23).BeginInit();
		this.panelEstatusUnidad_Panel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.pictureBox22).BeginInit();
		this.panelJamming_Panel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.pictureBox21).BeginInit();
		this.panelImmovilizer_Panel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.pictureBox20).BeginInit();
		this.panel21.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.pictureBox19).BeginInit();
		this.panel20.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.pictureBox18).BeginInit();
		this.panel12.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.pictureBox3).BeginInit();
		this.panel11.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.pictureBox2).BeginInit();
		this.panel10.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.pictureBox1).BeginInit();
		this.panel9.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.pictureBox11).BeginInit();
		this.panel8.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.pictureBox15).BeginInit();
		this.panelTranscurrido_Panel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.pictureBox13).BeginInit();
		this.panel6.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.pictureBox14).BeginInit();
		this.panelDoorOpen_Panel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.pictureBox27).BeginInit();
		this.panelGlobalInput_Panel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.picGlobalInput_Panel).BeginInit();
		this.panelPanicAlarm_Panel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.pictureBox28).BeginInit();
		this.panelSensorD1_Panel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.picSensorD1_Panel).BeginInit();
		this.panelSensorD2_Panel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.picSensorD2_Panel).BeginInit();
		this.panelSensorD3_Panel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.picSensorD3_Panel).BeginInit();
		this.panelTemperatura2_Panel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.picBateriaTemperatura2_Panel).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.pictureBox7).BeginInit();
		this.panelCombustible2_Panel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.pictureBox5).BeginInit();
		this.panelGauge2Combustible_Panel.SuspendLayout();
		this.panelTemperatura1_Panel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.picBateriaTemperatura1_Panel).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.pictureBox16).BeginInit();
		this.panelBateria2_Panel.SuspendLayout();
		this.panelGauge2Bateria_Panel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.picBateria2_Panel).BeginInit();
		this.panelIgnicion_Panel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.picIgnicion_Panel).BeginInit();
		this.panelSensorD0_Panel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.picSensorD0_Panel).BeginInit();
		this.panelCombustible1_Panel.SuspendLayout();
		this.panel18.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.pictureBox12).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.pictureBox4).BeginInit();
		this.panelGauge1Combustible_Panel.SuspendLayout();
		this.panelBateria1_Panel.SuspendLayout();
		this.panelGauge1Bateria_Panel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.picBateria1_Panel).BeginInit();
		this.panelTemperatura3_Panel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.picBateriaTemperatura3_Panel).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.pictureBox8).BeginInit();
		this.panelCombustible3_Panel.SuspendLayout();
		this.panelGauge3Combustible_Panel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.pictureBox6).BeginInit();
		this.panelBateria3_Panel.SuspendLayout();
		this.panelGauge3Bateria_Panel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.picBateria3_Panel).BeginInit();
		this.tabDatos.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.dgGridViewStatus).BeginInit();
		this.panel5.SuspendLayout();
		this.tabAlarmas.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.dgGridViewAlarmas).BeginInit();
		this.panel24.SuspendLayout();
		this.tabConcretos.SuspendLayout();
		this.panel2.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.webViewConcretos).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.dgGridViewCommands).BeginInit();
		this.panel4.SuspendLayout();
		this.ContextMenuStrip1.SuspendLayout();
		this.flowLayoutPanel2.SuspendLayout();
		this.SuspendLayout();
		//
		// toolbarPrincipal
		//
		this.toolbarPrincipal.BackColor = System.Drawing.Color.White;
		this.toolbarPrincipal.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
		this.toolbarPrincipal.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.cmdLive, this.toolStripSeparator2, this.mnuReportes, this.toolStripSeparator4, this.cmdListadoUnidades, this.mnuDashboardWeb, this.cmdLiveDashboardMultiple, this.cmdDashboardCementeras, this.cmdCartaPorte, this.cmdDashboardViajesServicio, this.cmdSurfsight, this.mnuAdministrarChoferes, this.cmdUsuariosGrupos, this.cmdAdministrarGeoCercas, this.cmdMantenimiento, this.cmdViajes, this.cmdTaxis, this.cmdUrbanos, this.mnuAlarmas, this.cmdAgregarTicket, this.mnuHerramientas, this.toolStripSeparator7, this.cmdConfiguracion, this.toolStripSeparator5, this.cmdPrintMap, this.cmdTelefonosEmergencia, this.cmdAyuda, this.cmdExit });
		this.toolbarPrincipal.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
		this.toolbarPrincipal.Location = new System.Drawing.Point(0, 0);
		this.toolbarPrincipal.Name = "toolbarPrincipal";
		this.toolbarPrincipal.Size = new System.Drawing.Size(1323, 38);
		this.toolbarPrincipal.TabIndex = 2;
		//
		// cmdLive
		//
		this.cmdLive.Enabled = false;
		this.cmdLive.Image = global::SyraRen.NET.Properties.Resources.play_box_24x24;
		this.cmdLive.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.cmdLive.Name = "cmdLive";
		this.cmdLive.Size = new System.Drawing.Size(71, 35);
		this.cmdLive.Text = "Monitoring";
		this.cmdLive.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.cmdLive.Click += new System.EventHandler(this.cmdLive_Click);
		//
		// toolStripSeparator2
		//
		this.toolStripSeparator2.Name = "toolStripSeparator2";
		this.toolStripSeparator2.Size = new System.Drawing.Size(6, 38);
		//
		// mnuReportes
		//
		this.mnuReportes.Enabled = false;
		this.mnuReportes.Image = global::SyraRen.NET.Properties.Resources.chart_box_outline_success;
		this.mnuReportes.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.mnuReportes.Name = "mnuReportes";
		this.mnuReportes.Size = new System.Drawing.Size(51, 35);
		this.mnuReportes.Text = "Reports";
		this.mnuReportes.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.mnuReportes.ToolTipText = "Reportes";
		this.mnuReportes.Click += new System.EventHandler(this.mnuReportes_Click);
		//
		// toolStripSeparator4
		//
		this.toolStripSeparator4.Name = "toolStripSeparator4";
		this.toolStripSeparator4.Size = new System.Drawing.Size(6, 38);
		//
		// cmdListadoUnidades
		//
		this.cmdListadoUnidades.Enabled = false;
		this.cmdListadoUnidades.Image = global::SyraRen.NET.Properties.Resources.format_list_bulleted_square_24x24;
		this.cmdListadoUnidades.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.cmdListadoUnidades.Name = "cmdListadoUnidades";
		this.cmdListadoUnidades.Size = new System.Drawing.Size(57, 35);
		this.cmdListadoUnidades.Text = "List View";
		this.cmdListadoUnidades.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.cmdListadoUnidades.Click += new System.EventHandler(this.cmdListadoUnidades_Click);
		//
		// mnuDashboardWeb
		//
		this.mnuDashboardWeb.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
		this.mnuDashboardWeb.Image = global::SyraRen.NET.Properties.Resources.baseline_space_dashboard_color_24dp;
		this.mnuDashboardWeb.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.mnuDashboardWeb.Name = "mnuDashboardWeb";
		this.mnuDashboardWeb.Size = new System.Drawing.Size(74, 35);
		this.mnuDashboardWeb.Text = "Fleet Health";
		this.mnuDashboardWeb.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.mnuDashboardWeb.Click += new System.EventHandler(this.mnuDashboardWeb_Click);
		//
		// cmdLiveDashboardMultiple
		//
		this.cmdLiveDashboardMultiple.Enabled = false;
		this.cmdLiveDashboardMultiple.Image = global::SyraRen.NET.Properties.Resources.desktop_mac_dashboard_24x24;
		this.cmdLiveDashboardMultiple.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.cmdLiveDashboardMultiple.Name = "cmdLiveDashboardMultiple";
		this.cmdLiveDashboardMultiple.Size = new System.Drawing.Size(92, 35);
		this.cmdLiveDashboardMultiple.Text = "Live Dashboard";
		this.cmdLiveDashboardMultiple.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.cmdLiveDashboardMultiple.Click += new System.EventHandler(this.cmdLiveDashboardMultiple_Click);
		//
		// cmdDashboardCementeras
		//
		this.cmdDashboardCementeras.Enabled = false;
		this.cmdDashboardCementeras.Image = global::SyraRen.NET.Properties.Resources.progress_check_24x24;
		this.cmdDashboardCementeras.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.cmdDashboardCementeras.Name = "cmdDashboardCementeras";
		this.cmdDashboardCementeras.Size = new System.Drawing.Size(65, 35);
		this.cmdDashboardCementeras.Text = "Concretos";
		this.cmdDashboardCementeras.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.cmdDashboardCementeras.Click += new System.EventHandler(this.cmdDashboardCementeras_Click);
		//
		// cmdCartaPorte
		//
		this.cmdCartaPorte.Enabled = false;
		this.cmdCartaPorte.Image = global::SyraRen.NET.Properties.Resources.receipt;
		this.cmdCartaPorte.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.cmdCartaPorte.Name = "cmdCartaPorte";
		this.cmdCartaPorte.Size = new System.Drawing.Size(70, 35);
		this.cmdCartaPorte.Text = "Carta Porte";
		this.cmdCartaPorte.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.cmdCartaPorte.Visible = false;
		this.cmdCartaPorte.Click += new System.EventHandler(this.cmdCartaPorte_Click);
		//
		// cmdDashboardViajesServicio
		//
		this.cmdDashboardViajesServicio.Image = global::SyraRen.NET.Properties.Resources.map_marker_path_color_24x24;
		this.cmdDashboardViajesServicio.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.cmdDashboardViajesServicio.Name = "cmdDashboardViajesServicio";
		this.cmdDashboardViajesServicio.Size = new System.Drawing.Size(41, 35);
		this.cmdDashboardViajesServicio.Text = "Viajes";
		this.cmdDashboardViajesServicio.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.cmdDashboardViajesServicio.Visible = false;
		this.cmdDashboardViajesServicio.Click += new System.EventHandler(this.cmdDashboardViajesServicio_Click);
		//
		// cmdSurfsight
		//
		this.cmdSurfsight.Enabled = false;
		this.cmdSurfsight.Image = global::SyraRen.NET.Properties.Resources.camera2_24x24;
		this.cmdSurfsight.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.cmdSurfsight.Name = "cmdSurfsight";
		this.cmdSurfsight.Size = new System.Drawing.Size(44, 35);
		this.cmdSurfsight.Text = "MDVR";
		this.cmdSurfsight.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.cmdSurfsight.Click += new System.EventHandler(this.cmdSurfsight_Click);
		//
		// mnuAdministrarChoferes
		//
		this.mnuAdministrarChoferes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mnuChoferes, this.mnuPlantillasChoferes });
		this.mnuAdministrarChoferes.Image = global::SyraRen.NET.Properties.Resources.card_account_details_24x24;
		this.mnuAdministrarChoferes.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.mnuAdministrarChoferes.Name = "mnuAdministrarChoferes";
		this.mnuAdministrarChoferes.Size = new System.Drawing.Size(56, 35);
		this.mnuAdministrarChoferes.Text = "Drivers";
		this.mnuAdministrarChoferes.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		//
		// mnuChoferes
		//
		this.mnuChoferes.Name = "mnuChoferes";
		this.mnuChoferes.Size = new System.Drawing.Size(160, 22);
		this.mnuChoferes.Text = "Drivers";
		this.mnuChoferes.Click += new System.EventHandler(this.mnuChoferes_Click);
		//
		// mnuPlantillasChoferes
		//
		this.mnuPlantillasChoferes.Name = "mnuPlantillasChoferes";
		this.mnuPlantillasChoferes.Size = new System.Drawing.Size(160, 22);
		this.mnuPlantillasChoferes.Text = "Plantillas Chofer";
		this.mnuPlantillasChoferes.Click += new System.EventHandler(this.mnuPlantillasChoferes_Click);
		//
		// cmdUsuariosGrupos
		//
		this.cmdUsuariosGrupos.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mnuUsuarios, this.mnuGrupos });
		this.cmdUsuariosGrupos.Image = global::SyraRen.NET.Properties.Resources.account_group_24x24;
		this.cmdUsuariosGrupos.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.cmdUsuariosGrupos.Name = "cmdUsuariosGrupos";
		this.cmdUsuariosGrupos.Size = new System.Drawing.Size(63, 35);
		this.cmdUsuariosGrupos.Text = "Manage";
		this.cmdUsuariosGrupos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		//
		// mnuUsuarios
		//
		this.mnuUsuarios.Name = "mnuUsuarios";
		this.mnuUsuarios.Size = new System.Drawing.Size(112, 22);
		this.mnuUsuarios.Text = "Users";
		this.mnuUsuarios.Click += new System.EventHandler(this.mnuUsuarios_Click);
		//
		// mnuGrupos
		//
		this.mnuGrupos.Name = "mnuGrupos";
		this.mnuGrupos.Size = new System.Drawing.Size(112, 22);
		this.mnuGrupos.Text = "Groups";
		this.mnuGrupos.Click += new System.EventHandler(this.mnuGrupos_Click);
		//
		// cmdAdministrarGeoCercas
		//
		this.cmdAdministrarGeoCercas.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mnuGeoCercas, this.mnuGruposGeoCercas, this.mnuAdministrarAlarmasGeoCercas, this.mnuAsignarRutas, this.toolStripMenuItem2, this.mnuHorariosGeoCercas, this.toolStripMenuItem3, this.mnuAdministrarRutasReparto, this.mnuAsignarRutasReparto });
		this.cmdAdministrarGeoCercas.Image = global::SyraRen.NET.Properties.Resources.map_marker_check_24x24;
		this.cmdAdministrarGeoCercas.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.cmdAdministrarGeoCercas.Name = "cmdAdministrarGeoCercas";
		this.cmdAdministrarGeoCercas.Size = new System.Drawing.Size(124, 35);
		this.cmdAdministrarGeoCercas.Text = "Geo-Fence / Routes";
		this.cmdAdministrarGeoCercas.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		//
		// mnuGeoCercas
		//
		this.mnuGeoCercas.Name = "mnuGeoCercas";
		this.mnuGeoCercas.Size = new System.Drawing.Size(219, 22);
		this.mnuGeoCercas.Text = "Geo-Fences";
		this.mnuGeoCercas.Click += new System.EventHandler(this.mnuGeoCercas_Click);
		//
		// mnuGruposGeoCercas
		//
		this.mnuGruposGeoCercas.Name = "mnuGruposGeoCercas";
		this.mnuGruposGeoCercas.Size = new System.Drawing.Size(219, 22);
		this.mnuGruposGeoCercas.Text = "Geo-Fence / Routes Groups";
		this.mnuGruposGeoCercas.Click += new System.EventHandler(this.mnuGruposGeoCercas_Click);
		//
		// mnuAdministrarAlarmasGeoCercas
		//
		this.mnuAdministrarAlarmasGeoCercas.Name = "mnuAdministrarAlarmasGeoCercas";
		this.mnuAdministrarAlarmasGeoCercas.Size = new System.Drawing.Size(219, 22);
		this.mnuAdministrarAlarmasGeoCercas.Text = "Geo-Fence / Routes Alarms";
		this.mnuAdministrarAlarmasGeoCercas.Click += new System.EventHandler(this.mnuAdministrarAlarmasGeoCercas_Click);
		//
		// mnuAsignarRutas
		//
		this.mnuAsignarRutas.Name = "mnuAsignarRutas";
		this.mnuAsignarRutas.Size = new System.Drawing.Size(219, 22);
		this.mnuAsignarRutas.Text = "Assign Allowed Routes";
		this.mnuAsignarRutas.Click += new System.EventHandler(this.mnuAsignarRutas_Click);
		//
		// toolStripMenuItem2
		//
		this.toolStripMenuItem2.Name = "toolStripMenuItem2";
		this.toolStripMenuItem2.Size = new System.Drawing.Size(216, 6);
		//
		// mnuHorariosGeoCercas
		//
		this.mnuHorariosGeoCercas.Name = "mnuHorariosGeoCercas";
		this.mnuHorariosGeoCercas.Size = new System.Drawing.Size(219, 22);
		this.mnuHorariosGeoCercas.Text = "Geo-Fence Schedule";
		this.mnuHorariosGeoCercas.Click += new System.EventHandler(this.mnuHorariosGeoCercas_Click);
		//
		// toolStripMenuItem3
		//
		this.toolStripMenuItem3.Name = "toolStripMenuItem3";
		this.toolStripMenuItem3.Size = new System.Drawing.Size(216, 6);
		//
		// mnuAdministrarRutasReparto
		//
		this.mnuAdministrarRutasReparto.Name = "mnuAdministrarRutasReparto";
		this.mnuAdministrarRutasReparto.Size = new System.Drawing.Size(219, 22);
		this.mnuAdministrarRutasReparto.Text = "Manage Delivery Routes";
		this.mnuAdministrarRutasReparto.Click += new System.EventHandler(this.mnuAdministrarRutasReparto_Click);
		//
		// mnuAsignarRutasReparto
		//
		this.mnuAsignarRutasReparto.Name = "mnuAsignarRutasReparto";
		this.mnuAsignarRutasReparto.Size = new System.Drawing.Size(219, 22);
		this.mnuAsignarRutasReparto.Text = "Assign Delivery Routes";
		this.mnuAsignarRutasReparto.Click += new System.EventHandler(this.mnuAsignarRutasReparto_Click);
		//
		// cmdMantenimiento
		//
		this.cmdMantenimiento.Enabled = false;
		this.cmdMantenimiento.Image = global::SyraRen.NET.Properties.Resources.wrenchb24x24;
		this.cmdMantenimiento.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.cmdMantenimiento.Name = "cmdMantenimiento";
		this.cmdMantenimiento.Size = new System.Drawing.Size(93, 35);
		this.cmdMantenimiento.Text = "Mantenimiento";
		this.cmdMantenimiento.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.cmdMantenimiento.Click += new System.EventHandler(this.cmdMantenimiento_Click);
		//
		// cmdViajes
		//
		this.cmdViajes.Image = global::SyraRen.NET.Properties.Resources.map_marker_distance_24x24;
		this.cmdViajes.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.cmdViajes.Name = "cmdViajes";
		this.cmdViajes.Size = new System.Drawing.Size(36, 35);
		this.cmdViajes.Text = "Trips";
		this.cmdViajes.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.cmdViajes.Click += new System.EventHandler(this.cmdViajes_Click);
		//
		// cmdTaxis
		//
		this.cmdTaxis.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mnuSolicitudesTaxis, this.mnuConfiguracionTaxis });
		this.cmdTaxis.Image = global::SyraRen.NET.Properties.Resources.taxi_16x16;
		this.cmdTaxis.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.cmdTaxis.Name = "cmdTaxis";
		this.cmdTaxis.Size = new System.Drawing.Size(48, 35);
		this.cmdTaxis.Text = "Taxis";
		this.cmdTaxis.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		//
		// mnuSolicitudesTaxis
		//
		this.mnuSolicitudesTaxis.Name = "mnuSolicitudesTaxis";
		this.mnuSolicitudesTaxis.Size = new System.Drawing.Size(207, 22);
		this.mnuSolicitudesTaxis.Text = "Solicitudes de Taxi";
		this.mnuSolicitudesTaxis.Click += new System.EventHandler(this.mnuSolicitudesTaxis_Click);
		//
		// mnuConfiguracionTaxis
		//
		this.mnuConfiguracionTaxis.Name = "mnuConfiguracionTaxis";
		this.mnuConfiguracionTaxis.Size = new System.Drawing.Size(207, 22);
		this.mnuConfiguracionTaxis.Text = "Configuracion de Precios";
		this.mnuConfiguracionTaxis.Visible = false;
		this.mnuConfiguracionTaxis.Click += new System.EventHandler(this.mnuConfiguracionTaxis_Click);
		//
		// cmdUrbanos
		//
		this.cmdUrbanos.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.cmdConfiguracionPreciosUrbanos, this.mnuAdministrarHorariosRutasUrbanos });
		this.cmdUrbanos.Image = global::SyraRen.NET.Properties.Resources.bus_stop_24x24;
		this.cmdUrbanos.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.cmdUrbanos.Name = "cmdUrbanos";
		this.cmdUrbanos.Size = new System.Drawing.Size(62, 35);
		this.cmdUrbanos.Text = "Urbano";
		this.cmdUrbanos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		//
		// cmdConfiguracionPreciosUrbanos
		//
		this.cmdConfiguracionPreciosUrbanos.Name = "cmdConfiguracionPreciosUrbanos";
		this.cmdConfiguracionPreciosUrbanos.Size = new System.Drawing.Size(232, 22);
		this.cmdConfiguracionPreciosUrbanos.Text = "Configuracion de Precios";
		this.cmdConfiguracionPreciosUrbanos.Click += new System.EventHandler(this.cmdConfiguracionPreciosUrbanos_Click);
		//
		// mnuAdministrarHorariosRutasUrbanos
		//
		this.mnuAdministrarHorariosRutasUrbanos.Name = "mnuAdministrarHorariosRutasUrbanos";
		this.mnuAdministrarHorariosRutasUrbanos.Size = new System.Drawing.Size(232, 22);
		this.mnuAdministrarHorariosRutasUrbanos.Text = "Administrar Horarios de Rutas";
		this.mnuAdministrarHorariosRutasUrbanos.Click += new System.EventHandler(this.mnuAdministrarHorariosRutasUrbanos_Click);
		//
		// mnuAlarmas
		//
		this.mnuAlarmas.ForeColor = System.Drawing.Color.Black;
		this.mnuAlarmas.Image = global::SyraRen.NET.Properties.Resources.alert_24x24;
		this.mnuAlarmas.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.mnuAlarmas.Name = "mnuAlarmas";
		this.mnuAlarmas.Size = new System.Drawing.Size(48, 35);
		this.mnuAlarmas.Text = "Alarms";
		this.mnuAlarmas.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.mnuAlarmas.Click += new System.EventHandler(this.mnuAlarmas_Click);
		//
		// cmdAgregarTicket
		//
		this.cmdAgregarTicket.Enabled = false;
		this.cmdAgregarTicket.Image = global::SyraRen.NET.Properties.Resources.ticket_confirmation_24x24;
		this.cmdAgregarTicket.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.cmdAgregarTicket.Name = "cmdAgregarTicket";
		this.cmdAgregarTicket.Size = new System.Drawing.Size(43, 35);
		this.cmdAgregarTicket.Text = "Ticket";
		this.cmdAgregarTicket.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.cmdAgregarTicket.ToolTipText = "Add Ticket";
		this.cmdAgregarTicket.Click += new System.EventHandler(this.cmdAgregarTicket_Click);
		//
		// mnuHerramientas
		//
		this.mnuHerramientas.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mnuAsistencia, this.mnuApagadoAutomatico, this.mnuPrecioMensualCombustible, this.mnuRangoAlarmas, this.mnuTourUnidades, this.mnuRegistroSkyAngel, this.mnuRegistroWidetech });
		this.mnuHerramientas.Image = global::SyraRen.NET.Properties.Resources.hammer_screwdriver_24x24;
		this.mnuHerramientas.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.mnuHerramientas.Name = "mnuHerramientas";
		this.mnuHerramientas.Size = new System.Drawing.Size(48, 35);
		this.mnuHerramientas.Text = "Tools";
		this.mnuHerramientas.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		//
		// mnuAsistencia
		//
		this.mnuAsistencia.Enabled = false;
		this.mnuAsistencia.Name = "mnuAsistencia";
		this.mnuAsistencia.Size = new System.Drawing.Size(256, 22);
		this.mnuAsistencia.Text = "Assistance";
		this.mnuAsistencia.Click += new System.EventHandler(this.mnuAsistencia_Click);
		//
		// mnuApagadoAutomatico
		//
		this.mnuApagadoAutomatico.Enabled = false;
		this.mnuApagadoAutomatico.Name = "mnuApagadoAutomatico";
		this.mnuApagadoAutomatico.Size = new System.Drawing.Size(256, 22);
		this.mnuApagadoAutomatico.Text = "Apagados Automaticos";
		this.mnuApagadoAutomatico.Click += new System.EventHandler(this.mnuApagadoAutomatico_Click);
		//
		// mnuPrecioMensualCombustible
		//
		this.mnuPrecioMensualCombustible.Enabled = false;
		this.mnuPrecioMensualCombustible.Name = "mnuPrecioMensualCombustible";
		this.mnuPrecioMensualCombustible.Size = new System.Drawing.Size(256, 22);
		this.mnuPrecioMensualCombustible.Text = "Precio Mensual de Combustible";
		this.mnuPrecioMensualCombustible.Click += new System.EventHandler(this.mnuPrecioMensualCombustible_Click);
		//
		// mnuRangoAlarmas
		//
		this.mnuRangoAlarmas.Enabled = false;
		this.mnuRangoAlarmas.Name = "mnuRangoAlarmas";
		this.mnuRangoAlarmas.Size = new System.Drawing.Size(256, 22);
		this.mnuRangoAlarmas.Text = "Rango de Alarmas de Temperatura";
		this.mnuRangoAlarmas.Click += new System.EventHandler(this.mnuRangoAlarmas_Click);
		//
		// mnuTourUnidades
		//
		this.mnuTourUnidades.Enabled = false;
		this.mnuTourUnidades.Name = "mnuTourUnidades";
		this.mnuTourUnidades.Size = new System.Drawing.Size(256, 22);
		this.mnuTourUnidades.Text = "Tour de Unidades";
		this.mnuTourUnidades.Click += new System.EventHandler(this.mnuTourUnidades_Click);
		//
		// mnuRegistroSkyAngel
		//
		this.mnuRegistroSkyAngel.Name = "mnuRegistroSkyAngel";
		this.mnuRegistroSkyAngel.Size = new System.Drawing.Size(256, 22);
		this.mnuRegistroSkyAngel.Text = "Registro de Eventos de SkyAngel";
		this.mnuRegistroSkyAngel.Visible = false;
		this.mnuRegistroSkyAngel.Click += new System.EventHandler(this.mnuRegistroSkyAngel_Click);
		//
		// mnuRegistroWidetech
		//
		this.mnuRegistroWidetech.Name = "mnuRegistroWidetech";
		this.mnuRegistroWidetech.Size = new System.Drawing.Size(256, 22);
		this.mnuRegistroWidetech.Text = "Registro de Eventos de Widetech";
		this.mnuRegistroWidetech.Visible = false;
		this.mnuRegistroWidetech.Click += new System.EventHandler(this.mnuRegistroWidetech_Click);
		//
		// toolStripSeparator7
		//
		this.toolStripSeparator7.Name = "toolStripSeparator7";
		this.toolStripSeparator7.Size = new System.Drawing.Size(6, 38);
		//
		// cmdConfiguracion
		//
		this.cmdConfiguracion.Image = global::SyraRen.NET.Properties.Resources.cog_24x24;
		this.cmdConfiguracion.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.cmdConfiguracion.Name = "cmdConfiguracion";
		this.cmdConfiguracion.Size = new System.Drawing.Size(53, 35);
		this.cmdConfiguracion.Text = "Settings";
		this.cmdConfiguracion.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.cmdConfiguracion.Click += new System.EventHandler(this.cmdConfiguracion_Click);
		//
		// toolStripSeparator5
		//
		this.toolStripSeparator5.Name = "toolStripSeparator5";
		this.toolStripSeparator5.Size = new System.Drawing.Size(6, 38);
		//
		// cmdPrintMap
		//
		this.cmdPrintMap.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.cmdPrintMap.Image = global::SyraRen.NET.Properties.Resources.printer_24x24;
		this.cmdPrintMap.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
		this.cmdPrintMap.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.cmdPrintMap.Name = "cmdPrintMap";
		this.cmdPrintMap.Size = new System.Drawing.Size(28, 35);
		this.cmdPrintMap.Text = "Print";
		this.cmdPrintMap.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.cmdPrintMap.ToolTipText = "Print Map";
		this.cmdPrintMap.Click += new System.EventHandler(this.cmdPrintMap_Click);
		//
		// cmdTelefonosEmergencia
		//
		this.cmdTelefonosEmergencia.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.cmdTelefonosEmergencia.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mnuTelefonosMexico, this.mnuTelefonosUSA, this.mnuTelefonosCanada, this.mnuTelefonosEcuador, this.mnuDirectorioEcuador, this.mnuTelefonosArgentina, this.mnuTelefonosBrazil });
		this.cmdTelefonosEmergencia.Image = global::SyraRen.NET.Properties.Resources.book_open_variant_24x24;
		this.cmdTelefonosEmergencia.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.cmdTelefonosEmergencia.Name = "cmdTelefonosEmergencia";
		this.cmdTelefonosEmergencia.Size = new System.Drawing.Size(29, 35);
		this.cmdTelefonosEmergencia.ToolTipText = "Emergency phone list";
		//
		// mnuTelefonosMexico
		//
		this.mnuTelefonosMexico.Name = "mnuTelefonosMexico";
		this.mnuTelefonosMexico.Size = new System.Drawing.Size(192, 22);
		this.mnuTelefonosMexico.Text = "Mexico";
		this.mnuTelefonosMexico.Click += new System.EventHandler(this.mnuTelefonosMexico_Click);
		//
		// mnuTelefonosUSA
		//
		this.mnuTelefonosUSA.Name = "mnuTelefonosUSA";
		this.mnuTelefonosUSA.Size = new System.Drawing.Size(192, 22);
		this.mnuTelefonosUSA.Text = "U.S.A.";
		this.mnuTelefonosUSA.Click += new System.EventHandler(this.mnuTelefonosUSA_Click);
		//
		// mnuTelefonosCanada
		//
		this.mnuTelefonosCanada.Name = "mnuTelefonosCanada";
		this.mnuTelefonosCanada.Size = new System.Drawing.Size(192, 22);
		this.mnuTelefonosCanada.Text = "Canada";
		this.mnuTelefonosCanada.Click += new System.EventHandler(this.mnuTelefonosCanada_Click);
		//
		// mnuTelefonosEcuador
		//
		this.mnuTelefonosEcuador.Name = "mnuTelefonosEcuador";
		this.mnuTelefonosEcuador.Size = new System.Drawing.Size(192, 22);
		this.mnuTelefonosEcuador.Text = "Ecuador";
		this.mnuTelefonosEcuador.Click += new System.EventHandler(this.mnuTelefonosEcuador_Click);
		//
		// mnuDirectorioEcuador
		//
		this.mnuDirectorioEcuador.Name = "mnuDirectorioEcuador";
		this.mnuDirectorioEcuador.Size = new System.Drawing.Size(192, 22);
		this.mnuDirectorioEcuador.Text = "Ecuador - Phone Book";
		this.mnuDirectorioEcuador.Visible = false;
		this.mnuDirectorioEcuador.Click += new System.EventHandler(this.mnuDirectorioEcuador_Click);
		//
		// mnuTelefonosArgentina
		//
		this.mnuTelefonosArgentina.Name = "mnuTelefonosArgentina";
		this.mnuTelefonosArgentina.Size = new System.Drawing.Size(192, 22);
		this.mnuTelefonosArgentina.Text = "Argentina";
		this.mnuTelefonosArgentina.Click += new System.EventHandler(this.mnuTelefonosArgentina_Click);
		//
		// mnuTelefonosBrazil
		//
		this.mnuTelefonosBrazil.Name = "mnuTelefonosBrazil";
		this.mnuTelefonosBrazil.Size = new System.Drawing.Size(192, 22);
		this.mnuTelefonosBrazil.Text = "Brasil";
		this.mnuTelefonosBrazil.Click += new System.EventHandler(this.mnuTelefonosBrazil_Click);
		//
		// cmdAyuda
		//
		this.cmdAyuda.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.cmdAyuda.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mnuAyuda, this.toolStripMenuItem1, this.mnuInformacionSistema, this.mnuLiberarRecursos, this.mnuSeparadorBitacora, this.mnuAbrirBitacora, this.mnuComprimirBitacora, this.mnuAcercaDe });
		this.cmdAyuda.Image = global::SyraRen.NET.Properties.Resources.help_circle_24x24;
		this.cmdAyuda.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.cmdAyuda.Name = "cmdAyuda";
		this.cmdAyuda.Size = new System.Drawing.Size(29, 35);
		this.cmdAyuda.Text = "Help";
		this.cmdAyuda.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		//
		// mnuAyuda
		//
		this.mnuAyuda.Name = "mnuAyuda";
		this.mnuAyuda.Size = new System.Drawing.Size(207, 22);
		this.mnuAyuda.Text = "Online help";
		this.mnuAyuda.Click += new System.EventHandler(this.mnuAyuda_Click);
		//
		// toolStripMenuItem1
		//
		this.toolStripMenuItem1.Name = "toolStripMenuItem1";
		this.toolStripMenuItem1.Size = new System.Drawing.Size(204, 6);
		//
		// mnuInformacionSistema
		//
		this.mnuInformacionSistema.Name = "mnuInformacionSistema";
		this.mnuInformacionSistema.Size = new System.Drawing.Size(207, 22);
		this.mnuInformacionSistema.Text = "System Information";
		this.mnuInformacionSistema.Click += new System.EventHandler(this.mnuInformacionSistema_Click);
		//
		// mnuLiberarRecursos
		//
		this.mnuLiberarRecursos.Name = "mnuLiberarRecursos";
		this.mnuLiberarRecursos.Size = new System.Drawing.Size(207, 22);
		this.mnuLiberarRecursos.Text = "Liberar Recursos";
		this.mnuLiberarRecursos.Click += new System.EventHandler(this.mnuLiberarRecursos_Click);
		//
		// mnuSeparadorBitacora
		//
		this.mnuSeparadorBitacora.Name = "mnuSeparadorBitacora";
		this.mnuSeparadorBitacora.Size = new System.Drawing.Size(204, 6);
		//
		// mnuAbrirBitacora
		//
		this.mnuAbrirBitacora.Name = "mnuAbrirBitacora";
		this.mnuAbrirBitacora.Size = new System.Drawing.Size(207, 22);
		this.mnuAbrirBitacora.Text = "Open log folder";
		this.mnuAbrirBitacora.Click += new System.EventHandler(this.mnuAbrirBitacora_Click);
		//
		// mnuComprimirBitacora
		//
		this.mnuComprimirBitacora.Name = "mnuComprimirBitacora";
		this.mnuComprimirBitacora.Size = new System.Drawing.Size(207, 22);
		this.mnuComprimirBitacora.Text = "Save log to Desktop (.zip)";
		this.mnuComprimirBitacora.Click += new System.EventHandler(this.mnuComprimirBitacora_Click);
		//
		// mnuAcercaDe
		//
		this.mnuAcercaDe.Name = "mnuAcercaDe";
		this.mnuAcercaDe.Size = new System.Drawing.Size(207, 22);
		this.mnuAcercaDe.Text = "About...";
		this.mnuAcercaDe.Click += new System.EventHandler(this.mnuAcercaDe_Click);
		//
		// cmdExit
		//
		this.cmdExit.Image = global::SyraRen.NET.Properties.Resources.power_24x24;
		this.cmdExit.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.cmdExit.Name = "cmdExit";
		this.cmdExit.Size = new System.Drawing.Size(29, 35);
		this.cmdExit.Text = "Exit";
		this.cmdExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.cmdExit.Click += new System.EventHandler(this.cmdExit_Click);
		//
		// statusPrincipal
		//
		this.statusPrincipal.BackColor = System.Drawing.Color.White;
		this.statusPrincipal.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.lblEstatusConexion, this.lblActualActions, this.toolStripStatusLabel5, this.lblNoVehiculos, this.toolStripStatusLabel1, this.lblLatitude, this.toolStripStatusLabel2, this.lblLongitude, this.toolStripStatusLabel3, this.lblZoom, this.lblNoServer, this.lblFechaConexion, this.lblMemoria, this.lblUserID, this.lblTipoUsuario, this.lblPanelIzquierdo, this.lblPanelInferior });
		this.statusPrincipal.Location = new System.Drawing.Point(0, 736);
		this.statusPrincipal.Name = "statusPrincipal";
		this.statusPrincipal.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
		this.statusPrincipal.Size = new System.Drawing.Size(1394, 25);
		this.statusPrincipal.TabIndex = 3;
		//
		// lblEstatusConexion
		//
		this.lblEstatusConexion.Font = new System.Drawing.Font("Segoe UI", 10f);
		this.lblEstatusConexion.ForeColor = System.Drawing.Color.FromArgb(132, 32, 41);
		this.lblEstatusConexion.Name = "lblEstatusConexion";
		this.lblEstatusConexion.Size = new System.Drawing.Size(17, 20);
		this.lblEstatusConexion.Text = "●";
		//
		// lblActualActions
		//
		this.lblActualActions.ActiveLinkColor = System.Drawing.Color.Red;
		this.lblActualActions.DoubleClickEnabled = true;
		this.lblActualActions.ForeColor = System.Drawing.Color.Red;
		this.lblActualActions.Name = "lblActualActions";
		this.lblActualActions.Size = new System.Drawing.Size(97, 20);
		this.lblActualActions.Text = "Not Connected...";
		this.lblActualActions.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.lblActualActions.DoubleClick += new System.EventHandler(this.lblActualActions_DoubleClick);
		//
		// toolStripStatusLabel5
		//
		this.toolStripStatusLabel5.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
		this.toolStripStatusLabel5.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
		this.toolStripStatusLabel5.Font = new System.Drawing.Font("Segoe UI", 9f);
		this.toolStripStatusLabel5.ForeColor = System.Drawing.Color.DimGray;
		this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
		this.toolStripStatusLabel5.Size = new System.Drawing.Size(56, 20);
		this.toolStripStatusLabel5.Text = "Vehicles:";
		//
		// lblNoVehiculos
		//
		this.lblNoVehiculos.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Bold);
		this.lblNoVehiculos.ForeColor = System.Drawing.Color.Black;
		this.lblNoVehiculos.Name = "lblNoVehiculos";
		this.lblNoVehiculos.Size = new System.Drawing.Size(14, 20);
		this.lblNoVehiculos.Text = "0";
		this.lblNoVehiculos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		//
		// toolStripStatusLabel1
		//
		this.toolStripStatusLabel1.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
		this.toolStripStatusLabel1.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
		this.toolStripStatusLabel1.Font = new System.Drawing.Font("Segoe UI", 9f);
		this.toolStripStatusLabel1.ForeColor = System.Drawing.Color.DimGray;
		this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
		this.toolStripStatusLabel1.Size = new System.Drawing.Size(30, 20);
		this.toolStripStatusLabel1.Text = "Lat:";
		//
		// lblLatitude
		//
		this.lblLatitude.AutoSize = false;
		this.lblLatitude.Font = new System.Drawing.Font("Segoe UI", 9f);
		this.lblLatitude.ForeColor = System.Drawing.Color.Black;
		this.lblLatitude.Name = "lblLatitude";
		this.lblLatitude.Size = new System.Drawing.Size(70, 20);
		this.lblLatitude.Text = "0";
		this.lblLatitude.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		//
		// toolStripStatusLabel2
		//
		this.toolStripStatusLabel2.Font = new System.Drawing.Font("Segoe UI", 9f);
		this.toolStripStatusLabel2.ForeColor = System.Drawing.Color.DimGray;
		this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
		this.toolStripStatusLabel2.Size = new System.Drawing.Size(30, 20);
		this.toolStripStatusLabel2.Text = "Lon:";
		//
		// lblLongitude
		//
		this.lblLongitude.AutoSize = false;
		this.lblLongitude.Font = new System.Drawing.Font("Segoe UI", 9f);
		this.lblLongitude.ForeColor = System.Drawing.Color.Black;
		this.lblLongitude.Name = "lblLongitude";
		this.lblLongitude.Size = new System.Drawing.Size(75, 20);
		this.lblLongitude.Text = "0";
		this.lblLongitude.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		//
		// toolStripStatusLabel3
		//
		this.toolStripStatusLabel3.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
		this.toolStripStatusLabel3.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
		this.toolStripStatusLabel3.ForeColor = System.Drawing.Color.DimGray;
		this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
		this.toolStripStatusLabel3.Size = new System.Drawing.Size(46, 20);
		this.toolStripStatusLabel3.Text = "Zoom:";
		//
		// lblZoom
		//
		this.lblZoom.ForeColor = System.Drawing.Color.Black;
		this.lblZoom.Name = "lblZoom";
		this.lblZoom.Size = new System.Drawing.Size(13, 20);
		this.lblZoom.Text = "0";
		this.lblZoom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		//
		// lblNoServer
		//
		this.lblNoServer.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
		this.lblNoServer.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
		this.lblNoServer.ForeColor = System.Drawing.Color.Black;
		this.lblNoServer.Name = "lblNoServer";
		this.lblNoServer.Size = new System.Drawing.Size(17, 20);
		this.lblNoServer.Text = "0";
		this.lblNoServer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		//
		// lblFechaConexion
		//
		this.lblFechaConexion.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
		this.lblFechaConexion.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
		this.lblFechaConexion.ForeColor = System.Drawing.Color.Black;
		this.lblFechaConexion.Name = "lblFechaConexion";
		this.lblFechaConexion.Size = new System.Drawing.Size(31, 20);
		this.lblFechaConexion.Text = "----";
		//
		// lblMemoria
		//
		this.lblMemoria.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
		this.lblMemoria.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
		this.lblMemoria.ForeColor = System.Drawing.Color.Black;
		this.lblMemoria.Name = "lblMemoria";
		this.lblMemoria.Size = new System.Drawing.Size(17, 20);
		this.lblMemoria.Text = "0";
		this.lblMemoria.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		//
		// lblUserID
		//
		this.lblUserID.ActiveLinkColor = System.Drawing.Color.Red;
		this.lblUserID.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
		this.lblUserID.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
		this.lblUserID.Font = new System.Drawing.Font("Segoe UI", 9f);
		this.lblUserID.ForeColor = System.Drawing.Color.Black;
		this.lblUserID.Name = "lblUserID";
		this.lblUserID.Size = new System.Drawing.Size(40, 20);
		this.lblUserID.Text = "None";
		this.lblUserID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		//
		// lblTipoUsuario
		//
		this.lblTipoUsuario.Font = new System.Drawing.Font("Segoe UI", 9f);
		this.lblTipoUsuario.ForeColor = System.Drawing.Color.DimGray;
		this.lblTipoUsuario.Name = "lblTipoUsuario";
		this.lblTipoUsuario.Size = new System.Drawing.Size(36, 20);
		this.lblTipoUsuario.Text = "None";
		//
		// lblPanelIzquierdo
		//
		this.lblPanelIzquierdo.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
		this.lblPanelIzquierdo.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
		this.lblPanelIzquierdo.Image = global::SyraRen.NET.Properties.Resources.arrow_left_right_bold_24x24;
		this.lblPanelIzquierdo.IsLink = true;
		this.lblPanelIzquierdo.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
		this.lblPanelIzquierdo.Name = "lblPanelIzquierdo";
		this.lblPanelIzquierdo.Size = new System.Drawing.Size(29, 20);
		this.lblPanelIzquierdo.Text = "      ";
		this.lblPanelIzquierdo.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
		this.lblPanelIzquierdo.Click += new System.EventHandler(this.lblPanelIzquierdo_Click);
		//
		// lblPanelInferior
		//
		this.lblPanelInferior.Image = global::SyraRen.NET.Properties.Resources.arrow_up_down_bold_24x24;
		this.lblPanelInferior.IsLink = true;
		this.lblPanelInferior.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
		this.lblPanelInferior.Name = "lblPanelInferior";
		this.lblPanelInferior.Size = new System.Drawing.Size(25, 20);
		this.lblPanelInferior.Text = "      ";
		this.lblPanelInferior.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
		this.lblPanelInferior.Click += new System.EventHandler(this.lblPanelInferior_Click);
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
		this.splitMainContainer.Size = new System.Drawing.Size(1394, 698);
		this.splitMainContainer.SplitterDistance = 300;
		this.splitMainContainer.SplitterWidth = 1;
		this.splitMainContainer.TabIndex = 6;
		//
		// tabControlPrincipal
		//
		this.tabControlPrincipal.Alignment = System.Windows.Forms.TabAlignment.Bottom;
		this.tabControlPrincipal.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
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
		this.tabControlPrincipal.Size = new System.Drawing.Size(300, 695);
		this.tabControlPrincipal.TabIndex = 317;
		//
		// tabPageVehiculos
		//
		this.tabPageVehiculos.Controls.Add(this.splitContainerUnidades);
		this.tabPageVehiculos.Location = new System.Drawing.Point(4, 4);
		this.tabPageVehiculos.Name = "tabPageVehiculos";
		this.tabPageVehiculos.Padding = new System.Windows.Forms.Padding(3);
		this.tabPageVehiculos.Size = new System.Drawing.Size(292, 665);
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
		this.splitContainerUnidades.Panel1.Controls.Add(this.panelBuscarUnidad);
		this.splitContainerUnidades.Panel1.Controls.Add(this.dgGridViewVehicles);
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
		this.splitContainerUnidades.Size = new System.Drawing.Size(286, 659);
		this.splitContainerUnidades.SplitterDistance = 137;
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
		this.picBuscarUnidad.Image = global::SyraRen.NET.Properties.Resources.magnify_grey600_24dp;
		this.picBuscarUnidad.Location = new System.Drawing.Point(1, 1);
		this.picBuscarUnidad.Name = "picBuscarUnidad";
		this.picBuscarUnidad.Size = new System.Drawing.Size(24, 24);
		this.picBuscarUnidad.TabIndex = 5;
		this.picBuscarUnidad.TabStop = false;
		this.picBuscarUnidad.DoubleClick += new System.EventHandler(this.picBuscarUnidad_DoubleClick);
		//
		// txtBuscarUnidad
		//
		this.txtBuscarUnidad.BackColor = System.Drawing.Color.White;
		this.txtBuscarUnidad.BorderStyle = System.Windows.Forms.BorderStyle.None;
		this.txtBuscarUnidad.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.txtBuscarUnidad.ForeColor = System.Drawing.Color.Black;
		this.txtBuscarUnidad.Location = new System.Drawing.Point(31, 5);
		this.txtBuscarUnidad.MaxLength = 10;
		this.txtBuscarUnidad.Name = "txtBuscarUnidad";
		this.txtBuscarUnidad.Size = new System.Drawing.Size(246, 16);
		this.txtBuscarUnidad.TabIndex = 0;
		this.txtBuscarUnidad.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBuscarUnidad_KeyPress);
		//
		// dgGridViewVehicles
		//
		this.dgGridViewVehicles.AllowUserToAddRows = false;
		this.dgGridViewVehicles.AllowUserToDeleteRows = false;
		this.dgGridViewVehicles.AllowUserToResizeRows = false;
		this.dgGridViewVehicles.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
		this.dgGridViewVehicles.BackgroundColor = System.Drawing.Color.White;
		this.dgGridViewVehicles.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.dgGridViewVehicles.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
		dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
		dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Control;
		dataGridViewCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		dataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
		dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
		dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
		dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
		this.dgGridViewVehicles.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
	}
}
