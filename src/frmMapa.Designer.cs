using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;

namespace SyraRen.NET
{
    public partial class frmMapa : Form
    {
        #region Visual Studio Code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMapa));
            Dundas.Gauges.WinControl.GaugeLabel gaugeLabel1 = new Dundas.Gauges.WinControl.GaugeLabel();
            Dundas.Gauges.WinControl.GaugeLabel gaugeLabel2 = new Dundas.Gauges.WinControl.GaugeLabel();
            Dundas.Gauges.WinControl.LinearGauge linearGauge1 = new Dundas.Gauges.WinControl.LinearGauge();
            Dundas.Gauges.WinControl.LinearPointer linearPointer1 = new Dundas.Gauges.WinControl.LinearPointer();
            Dundas.Gauges.WinControl.LinearScale linearScale1 = new Dundas.Gauges.WinControl.LinearScale();
            Dundas.Gauges.WinControl.LinearScale linearScale2 = new Dundas.Gauges.WinControl.LinearScale();
            Dundas.Gauges.WinControl.InputValue inputValue1 = new Dundas.Gauges.WinControl.InputValue();
            Dundas.Gauges.WinControl.CircularGauge circularGauge1 = new Dundas.Gauges.WinControl.CircularGauge();
            Dundas.Gauges.WinControl.CircularPointer circularPointer1 = new Dundas.Gauges.WinControl.CircularPointer();
            Dundas.Gauges.WinControl.CircularRange circularRange1 = new Dundas.Gauges.WinControl.CircularRange();
            Dundas.Gauges.WinControl.CircularRange circularRange2 = new Dundas.Gauges.WinControl.CircularRange();
            Dundas.Gauges.WinControl.CircularScale circularScale1 = new Dundas.Gauges.WinControl.CircularScale();
            Dundas.Gauges.WinControl.CustomLabel customLabel1 = new Dundas.Gauges.WinControl.CustomLabel();
            Dundas.Gauges.WinControl.CustomLabel customLabel2 = new Dundas.Gauges.WinControl.CustomLabel();
            Dundas.Gauges.WinControl.CustomLabel customLabel3 = new Dundas.Gauges.WinControl.CustomLabel();
            Dundas.Gauges.WinControl.CustomLabel customLabel4 = new Dundas.Gauges.WinControl.CustomLabel();
            Dundas.Gauges.WinControl.CustomLabel customLabel5 = new Dundas.Gauges.WinControl.CustomLabel();
            Dundas.Gauges.WinControl.CustomLabel customLabel6 = new Dundas.Gauges.WinControl.CustomLabel();
            Dundas.Gauges.WinControl.CustomLabel customLabel7 = new Dundas.Gauges.WinControl.CustomLabel();
            Dundas.Gauges.WinControl.CustomLabel customLabel8 = new Dundas.Gauges.WinControl.CustomLabel();
            Dundas.Gauges.WinControl.CircularScale circularScale2 = new Dundas.Gauges.WinControl.CircularScale();
            Dundas.Gauges.WinControl.CustomLabel customLabel9 = new Dundas.Gauges.WinControl.CustomLabel();
            Dundas.Gauges.WinControl.CircularGauge circularGauge2 = new Dundas.Gauges.WinControl.CircularGauge();
            Dundas.Gauges.WinControl.CircularPointer circularPointer2 = new Dundas.Gauges.WinControl.CircularPointer();
            Dundas.Gauges.WinControl.CircularRange circularRange3 = new Dundas.Gauges.WinControl.CircularRange();
            Dundas.Gauges.WinControl.CircularRange circularRange4 = new Dundas.Gauges.WinControl.CircularRange();
            Dundas.Gauges.WinControl.CircularScale circularScale3 = new Dundas.Gauges.WinControl.CircularScale();
            Dundas.Gauges.WinControl.GaugeImage gaugeImage1 = new Dundas.Gauges.WinControl.GaugeImage();
            Dundas.Gauges.WinControl.GaugeLabel gaugeLabel3 = new Dundas.Gauges.WinControl.GaugeLabel();
            Dundas.Gauges.WinControl.GaugeLabel gaugeLabel4 = new Dundas.Gauges.WinControl.GaugeLabel();
            Dundas.Gauges.WinControl.NamedImage namedImage1 = new Dundas.Gauges.WinControl.NamedImage();
            Dundas.Gauges.WinControl.NamedImage namedImage2 = new Dundas.Gauges.WinControl.NamedImage();
            Dundas.Gauges.WinControl.NamedImage namedImage3 = new Dundas.Gauges.WinControl.NamedImage();
            Dundas.Gauges.WinControl.NamedImage namedImage4 = new Dundas.Gauges.WinControl.NamedImage();
            Dundas.Gauges.WinControl.NamedImage namedImage5 = new Dundas.Gauges.WinControl.NamedImage();
            Dundas.Gauges.WinControl.NumericIndicator numericIndicator1 = new Dundas.Gauges.WinControl.NumericIndicator();
            Dundas.Gauges.WinControl.NumericIndicator numericIndicator2 = new Dundas.Gauges.WinControl.NumericIndicator();
            Dundas.Gauges.WinControl.NumericIndicator numericIndicator3 = new Dundas.Gauges.WinControl.NumericIndicator();
            Dundas.Gauges.WinControl.InputValue inputValue2 = new Dundas.Gauges.WinControl.InputValue();
            Dundas.Gauges.WinControl.CalculatedValueLinear calculatedValueLinear1 = new Dundas.Gauges.WinControl.CalculatedValueLinear();
            Dundas.Gauges.WinControl.CalculatedValueIntegral calculatedValueIntegral1 = new Dundas.Gauges.WinControl.CalculatedValueIntegral();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblLongitude = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblLatitude = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblZoom = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblAlertas = new System.Windows.Forms.Label();
            this.lblOverSpeed = new System.Windows.Forms.Label();
            this.lblPanicAlarm = new System.Windows.Forms.Label();
            this.lblTranscurrido = new System.Windows.Forms.Label();
            this.lblHorometro = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.lblMensaje = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblImmovilizer = new System.Windows.Forms.Label();
            this.lblElapsedTime = new System.Windows.Forms.Label();
            this.lblGlobalInput = new System.Windows.Forms.Label();
            this.lblDoorOpen = new System.Windows.Forms.Label();
            this.lblIgnition = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panelStreetView = new System.Windows.Forms.Panel();
            this.webBrowserMapStreetView = new System.Windows.Forms.WebBrowser();
            this.lblError = new System.Windows.Forms.Label();
            this.lblNivelRiesgo = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.cmdApagarUnidad = new System.Windows.Forms.ToolStripButton();
            this.cmdStreetView = new System.Windows.Forms.ToolStripButton();
            this.cmdGoogleMaps = new System.Windows.Forms.ToolStripButton();
            this.cmdMostrarGeoCercas = new System.Windows.Forms.ToolStripButton();
            this.cmdPanelInferior = new System.Windows.Forms.ToolStripButton();
            this.lblUnitID = new System.Windows.Forms.Label();
            this.webViewMap = new Microsoft.Web.WebView2.WinForms.WebView2();
            this.panelInformativo = new System.Windows.Forms.Panel();
            this.picPIN = new System.Windows.Forms.PictureBox();
            this.lblPIN = new System.Windows.Forms.Label();
            this.panelEstatusViaje_Panel = new System.Windows.Forms.Panel();
            this.pictureBox17 = new System.Windows.Forms.PictureBox();
            this.lblEstatusViaje_Panel = new System.Windows.Forms.Label();
            this.panelMensaje_Panel = new System.Windows.Forms.Panel();
            this.pictureBox25 = new System.Windows.Forms.PictureBox();
            this.lblMensaje_Panel = new System.Windows.Forms.Label();
            this.panel16 = new System.Windows.Forms.Panel();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.lblAltitud_Panel = new System.Windows.Forms.Label();
            this.panel15 = new System.Windows.Forms.Panel();
            this.picGSM_Panel = new System.Windows.Forms.PictureBox();
            this.lblGSM_Panel = new System.Windows.Forms.Label();
            this.panel14 = new System.Windows.Forms.Panel();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.lblGPS_Panel = new System.Windows.Forms.Label();
            this.panel13 = new System.Windows.Forms.Panel();
            this.picHeading_Panel = new System.Windows.Forms.PictureBox();
            this.lblHeading_Panel = new System.Windows.Forms.Label();
            this.panelAlertas_Panel = new System.Windows.Forms.Panel();
            this.pictureBox26 = new System.Windows.Forms.PictureBox();
            this.lblAlertas_Panel = new System.Windows.Forms.Label();
            this.panelOverSpeed_Panel = new System.Windows.Forms.Panel();
            this.pictureBox24 = new System.Windows.Forms.PictureBox();
            this.lblOverSpeed_Panel = new System.Windows.Forms.Label();
            this.panelDentroGeoCercaRiesgoAlto_Panel = new System.Windows.Forms.Panel();
            this.picDentroGeoCercaRiesgoAlto_Panel = new System.Windows.Forms.PictureBox();
            this.lblDentroGeoCercaRiesgoAlto_Panel = new System.Windows.Forms.Label();
            this.panelAntiRobo_Panel = new System.Windows.Forms.Panel();
            this.pictureBox23 = new System.Windows.Forms.PictureBox();
            this.lblAntiRobo_Panel = new System.Windows.Forms.Label();
            this.panelEstatusUnidad_Panel = new System.Windows.Forms.Panel();
            this.pictureBox22 = new System.Windows.Forms.PictureBox();
            this.lblEstatusUnidad_Panel = new System.Windows.Forms.Label();
            this.panelJamming_Panel = new System.Windows.Forms.Panel();
            this.pictureBox21 = new System.Windows.Forms.PictureBox();
            this.lblJamming_Panel = new System.Windows.Forms.Label();
            this.panelImmovilizer_Panel = new System.Windows.Forms.Panel();
            this.pictureBox20 = new System.Windows.Forms.PictureBox();
            this.lblImmovilizer_Panel = new System.Windows.Forms.Label();
            this.panel21 = new System.Windows.Forms.Panel();
            this.pictureBox19 = new System.Windows.Forms.PictureBox();
            this.lblHorometro_Panel = new System.Windows.Forms.Label();
            this.panel20 = new System.Windows.Forms.Panel();
            this.pictureBox18 = new System.Windows.Forms.PictureBox();
            this.lblElapsedTime_Panel = new System.Windows.Forms.Label();
            this.panel12 = new System.Windows.Forms.Panel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.lblTrip_Panel = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lblOdometro_Panel = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblVelocidad_Panel = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.lblUbicacion_Panel = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.pictureBox15 = new System.Windows.Forms.PictureBox();
            this.cmdChofer_Panel = new System.Windows.Forms.LinkLabel();
            this.lblTelefonoChofer = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.pictureBox13 = new System.Windows.Forms.PictureBox();
            this.lblTranscurrido_Panel = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.pictureBox14 = new System.Windows.Forms.PictureBox();
            this.lblFecha_Panel = new System.Windows.Forms.Label();
            this.panelSensorD0_Panel = new System.Windows.Forms.Panel();
            this.picSensorD0_Panel = new System.Windows.Forms.PictureBox();
            this.lblSensorD0_Panel = new System.Windows.Forms.Label();
            this.panelBateria3_Panel = new System.Windows.Forms.Panel();
            this.picBateria3_Panel = new System.Windows.Forms.PictureBox();
            this.lblBateria3_Panel = new System.Windows.Forms.Label();
            this.panelTemperatura3_Panel = new System.Windows.Forms.Panel();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.lblTemperatura3_Panel = new System.Windows.Forms.Label();
            this.panelCombustible3_Panel = new System.Windows.Forms.Panel();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.lblCombustible3_Panel = new System.Windows.Forms.Label();
            this.panelIgnicion_Panel = new System.Windows.Forms.Panel();
            this.picIgnicion_Panel = new System.Windows.Forms.PictureBox();
            this.lblIgnicion_Panel = new System.Windows.Forms.Label();
            this.panelGlobalInput_Panel = new System.Windows.Forms.Panel();
            this.picGlobalInput_Panel = new System.Windows.Forms.PictureBox();
            this.lblGlobalInput_Panel = new System.Windows.Forms.Label();
            this.panelSensorD2_Panel = new System.Windows.Forms.Panel();
            this.picSensorD2_Panel = new System.Windows.Forms.PictureBox();
            this.lblSensorD2_Panel = new System.Windows.Forms.Label();
            this.panelPanicAlarm_Panel = new System.Windows.Forms.Panel();
            this.pictureBox28 = new System.Windows.Forms.PictureBox();
            this.lblPanicAlarm_Panel = new System.Windows.Forms.Label();
            this.panelSensorD3_Panel = new System.Windows.Forms.Panel();
            this.picSensorD3_Panel = new System.Windows.Forms.PictureBox();
            this.lblSensorD3_Panel = new System.Windows.Forms.Label();
            this.panelDoorOpen_Panel = new System.Windows.Forms.Panel();
            this.pictureBox27 = new System.Windows.Forms.PictureBox();
            this.lblDoorOpen_Panel = new System.Windows.Forms.Label();
            this.panelSensorD1_Panel = new System.Windows.Forms.Panel();
            this.picSensorD1_Panel = new System.Windows.Forms.PictureBox();
            this.lblSensorD1_Panel = new System.Windows.Forms.Label();
            this.panelEstatusCementera_Panel = new System.Windows.Forms.Panel();
            this.pictureBox29 = new System.Windows.Forms.PictureBox();
            this.lblEstatusCementera_Panel = new System.Windows.Forms.Label();
            this.panelTemperatura2_Panel = new System.Windows.Forms.Panel();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.lblTemperatura2_Panel = new System.Windows.Forms.Label();
            this.panelCombustible2_Panel = new System.Windows.Forms.Panel();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.lblCombustible2_Panel = new System.Windows.Forms.Label();
            this.panelCombustible1_Panel = new System.Windows.Forms.Panel();
            this.panel18 = new System.Windows.Forms.Panel();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.label45 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.lblCombustible1_Panel = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.panelBateria1_Panel = new System.Windows.Forms.Panel();
            this.picBateria1_Panel = new System.Windows.Forms.PictureBox();
            this.lblBateria1_Panel = new System.Windows.Forms.Label();
            this.panelBateria2_Panel = new System.Windows.Forms.Panel();
            this.picBateria2_Panel = new System.Windows.Forms.PictureBox();
            this.lblBateria2_Panel = new System.Windows.Forms.Label();
            this.panelTemperatura1_Panel = new System.Windows.Forms.Panel();
            this.pictureBox16 = new System.Windows.Forms.PictureBox();
            this.lblTemperatura1_Panel = new System.Windows.Forms.Label();
            this.lblSensorD1 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.gaugeContainerTermometro = new Dundas.Gauges.WinControl.GaugeContainer();
            this.gaugeTableroVehiculo = new Dundas.Gauges.WinControl.GaugeContainer();
            this.picMobileDevice = new System.Windows.Forms.PictureBox();
            this.panelAntiJammer_Panel = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel17 = new System.Windows.Forms.Panel();
            this.lblAntiJammer_Panel = new System.Windows.Forms.Label();
            this.pictureBox30 = new System.Windows.Forms.PictureBox();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panelStreetView.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.webViewMap)).BeginInit();
            this.panelInformativo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPIN)).BeginInit();
            this.panelEstatusViaje_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).BeginInit();
            this.panelMensaje_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox25)).BeginInit();
            this.panel16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            this.panel15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picGSM_Panel)).BeginInit();
            this.panel14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            this.panel13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHeading_Panel)).BeginInit();
            this.panelAlertas_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox26)).BeginInit();
            this.panelOverSpeed_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox24)).BeginInit();
            this.panelDentroGeoCercaRiesgoAlto_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDentroGeoCercaRiesgoAlto_Panel)).BeginInit();
            this.panelAntiRobo_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox23)).BeginInit();
            this.panelEstatusUnidad_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox22)).BeginInit();
            this.panelJamming_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox21)).BeginInit();
            this.panelImmovilizer_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox20)).BeginInit();
            this.panel21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox19)).BeginInit();
            this.panel20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).BeginInit();
            this.panel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).BeginInit();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).BeginInit();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).BeginInit();
            this.panelSensorD0_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSensorD0_Panel)).BeginInit();
            this.panelBateria3_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBateria3_Panel)).BeginInit();
            this.panelTemperatura3_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            this.panelCombustible3_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.panelIgnicion_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picIgnicion_Panel)).BeginInit();
            this.panelGlobalInput_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picGlobalInput_Panel)).BeginInit();
            this.panelSensorD2_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSensorD2_Panel)).BeginInit();
            this.panelPanicAlarm_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox28)).BeginInit();
            this.panelSensorD3_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSensorD3_Panel)).BeginInit();
            this.panelDoorOpen_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox27)).BeginInit();
            this.panelSensorD1_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSensorD1_Panel)).BeginInit();
            this.panelEstatusCementera_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox29)).BeginInit();
            this.panelTemperatura2_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            this.panelCombustible2_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.panelCombustible1_Panel.SuspendLayout();
            this.panel18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.panelBateria1_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBateria1_Panel)).BeginInit();
            this.panelBateria2_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBateria2_Panel)).BeginInit();
            this.panelTemperatura1_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gaugeContainerTermometro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gaugeTableroVehiculo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMobileDevice)).BeginInit();
            this.panelAntiJammer_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox30)).BeginInit();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.lblLongitude,
            this.toolStripStatusLabel3,
            this.lblLatitude,
            this.toolStripStatusLabel5,
            this.lblZoom});
            this.statusStrip1.Location = new System.Drawing.Point(0, 481);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(820, 22);
            this.statusStrip1.TabIndex = 13;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(47, 17);
            this.toolStripStatusLabel1.Text = "Latitud:";
            // 
            // lblLongitude
            // 
            this.lblLongitude.Name = "lblLongitude";
            this.lblLongitude.Size = new System.Drawing.Size(13, 17);
            this.lblLongitude.Text = "0";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(58, 17);
            this.toolStripStatusLabel3.Text = "Longitud:";
            // 
            // lblLatitude
            // 
            this.lblLatitude.Name = "lblLatitude";
            this.lblLatitude.Size = new System.Drawing.Size(13, 17);
            this.lblLatitude.Text = "0";
            // 
            // toolStripStatusLabel5
            // 
            this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
            this.toolStripStatusLabel5.Size = new System.Drawing.Size(42, 17);
            this.toolStripStatusLabel5.Text = "Zoom:";
            // 
            // lblZoom
            // 
            this.lblZoom.Name = "lblZoom";
            this.lblZoom.Size = new System.Drawing.Size(13, 17);
            this.lblZoom.Text = "0";
            // 
            // lblAlertas
            // 
            this.lblAlertas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblAlertas.BackColor = System.Drawing.Color.Gainsboro;
            this.lblAlertas.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAlertas.ForeColor = System.Drawing.Color.White;
            this.lblAlertas.Location = new System.Drawing.Point(274, 184);
            this.lblAlertas.Name = "lblAlertas";
            this.lblAlertas.Size = new System.Drawing.Size(194, 14);
            this.lblAlertas.TabIndex = 265;
            this.lblAlertas.Text = "Alerts";
            this.lblAlertas.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblOverSpeed
            // 
            this.lblOverSpeed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblOverSpeed.BackColor = System.Drawing.Color.Gainsboro;
            this.lblOverSpeed.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOverSpeed.ForeColor = System.Drawing.Color.White;
            this.lblOverSpeed.Location = new System.Drawing.Point(200, 184);
            this.lblOverSpeed.Name = "lblOverSpeed";
            this.lblOverSpeed.Size = new System.Drawing.Size(73, 14);
            this.lblOverSpeed.TabIndex = 264;
            this.lblOverSpeed.Text = "Over Speed";
            this.lblOverSpeed.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblPanicAlarm
            // 
            this.lblPanicAlarm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblPanicAlarm.BackColor = System.Drawing.Color.Gainsboro;
            this.lblPanicAlarm.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPanicAlarm.ForeColor = System.Drawing.Color.White;
            this.lblPanicAlarm.Location = new System.Drawing.Point(274, 169);
            this.lblPanicAlarm.Name = "lblPanicAlarm";
            this.lblPanicAlarm.Size = new System.Drawing.Size(194, 14);
            this.lblPanicAlarm.TabIndex = 263;
            this.lblPanicAlarm.Text = "PANIC!";
            this.lblPanicAlarm.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblTranscurrido
            // 
            this.lblTranscurrido.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTranscurrido.BackColor = System.Drawing.Color.Transparent;
            this.lblTranscurrido.Location = new System.Drawing.Point(268, 122);
            this.lblTranscurrido.Name = "lblTranscurrido";
            this.lblTranscurrido.Size = new System.Drawing.Size(217, 13);
            this.lblTranscurrido.TabIndex = 275;
            // 
            // lblHorometro
            // 
            this.lblHorometro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblHorometro.BackColor = System.Drawing.Color.Black;
            this.lblHorometro.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHorometro.ForeColor = System.Drawing.Color.White;
            this.lblHorometro.Location = new System.Drawing.Point(200, 169);
            this.lblHorometro.Name = "lblHorometro";
            this.lblHorometro.Size = new System.Drawing.Size(73, 14);
            this.lblHorometro.TabIndex = 256;
            this.lblHorometro.Text = "0 Hrs.";
            this.lblHorometro.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblDate
            // 
            this.lblDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDate.BackColor = System.Drawing.Color.Transparent;
            this.lblDate.Location = new System.Drawing.Point(268, 106);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(217, 13);
            this.lblDate.TabIndex = 272;
            // 
            // lblMensaje
            // 
            this.lblMensaje.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblMensaje.BackColor = System.Drawing.Color.Gainsboro;
            this.lblMensaje.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMensaje.ForeColor = System.Drawing.Color.White;
            this.lblMensaje.Location = new System.Drawing.Point(274, 139);
            this.lblMensaje.Name = "lblMensaje";
            this.lblMensaje.Size = new System.Drawing.Size(73, 14);
            this.lblMensaje.TabIndex = 258;
            this.lblMensaje.Text = "Message !!";
            this.lblMensaje.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(197, 106);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(33, 13);
            this.label8.TabIndex = 273;
            this.label8.Text = "Date:";
            // 
            // lblImmovilizer
            // 
            this.lblImmovilizer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblImmovilizer.BackColor = System.Drawing.Color.Gainsboro;
            this.lblImmovilizer.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImmovilizer.ForeColor = System.Drawing.Color.White;
            this.lblImmovilizer.Location = new System.Drawing.Point(274, 154);
            this.lblImmovilizer.Name = "lblImmovilizer";
            this.lblImmovilizer.Size = new System.Drawing.Size(73, 14);
            this.lblImmovilizer.TabIndex = 257;
            this.lblImmovilizer.Text = "Immobilizer";
            this.lblImmovilizer.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblElapsedTime
            // 
            this.lblElapsedTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblElapsedTime.BackColor = System.Drawing.Color.Gainsboro;
            this.lblElapsedTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblElapsedTime.ForeColor = System.Drawing.Color.White;
            this.lblElapsedTime.Location = new System.Drawing.Point(200, 154);
            this.lblElapsedTime.Name = "lblElapsedTime";
            this.lblElapsedTime.Size = new System.Drawing.Size(73, 14);
            this.lblElapsedTime.TabIndex = 255;
            this.lblElapsedTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblGlobalInput
            // 
            this.lblGlobalInput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblGlobalInput.BackColor = System.Drawing.Color.Gainsboro;
            this.lblGlobalInput.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGlobalInput.ForeColor = System.Drawing.Color.White;
            this.lblGlobalInput.Location = new System.Drawing.Point(348, 154);
            this.lblGlobalInput.Name = "lblGlobalInput";
            this.lblGlobalInput.Size = new System.Drawing.Size(120, 14);
            this.lblGlobalInput.TabIndex = 260;
            this.lblGlobalInput.Text = "External Sensor";
            this.lblGlobalInput.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblDoorOpen
            // 
            this.lblDoorOpen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDoorOpen.BackColor = System.Drawing.Color.Gainsboro;
            this.lblDoorOpen.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDoorOpen.ForeColor = System.Drawing.Color.White;
            this.lblDoorOpen.Location = new System.Drawing.Point(348, 139);
            this.lblDoorOpen.Name = "lblDoorOpen";
            this.lblDoorOpen.Size = new System.Drawing.Size(120, 14);
            this.lblDoorOpen.TabIndex = 259;
            this.lblDoorOpen.Text = "Door Open";
            this.lblDoorOpen.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblIgnition
            // 
            this.lblIgnition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblIgnition.BackColor = System.Drawing.Color.Gainsboro;
            this.lblIgnition.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIgnition.ForeColor = System.Drawing.Color.White;
            this.lblIgnition.Location = new System.Drawing.Point(200, 139);
            this.lblIgnition.Name = "lblIgnition";
            this.lblIgnition.Size = new System.Drawing.Size(73, 14);
            this.lblIgnition.TabIndex = 261;
            this.lblIgnition.Text = "Engine";
            this.lblIgnition.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.panelStreetView);
            this.splitContainer1.Panel1.Controls.Add(this.lblNivelRiesgo);
            this.splitContainer1.Panel1.Controls.Add(this.toolStrip1);
            this.splitContainer1.Panel1.Controls.Add(this.lblUnitID);
            this.splitContainer1.Panel1.Controls.Add(this.webViewMap);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.White;
            this.splitContainer1.Panel2.Controls.Add(this.panelInformativo);
            this.splitContainer1.Panel2.Controls.Add(this.lblSensorD1);
            this.splitContainer1.Panel2.Controls.Add(this.label1);
            this.splitContainer1.Panel2.Controls.Add(this.gaugeContainerTermometro);
            this.splitContainer1.Panel2.Controls.Add(this.gaugeTableroVehiculo);
            this.splitContainer1.Panel2.Controls.Add(this.lblAlertas);
            this.splitContainer1.Panel2.Controls.Add(this.lblOverSpeed);
            this.splitContainer1.Panel2.Controls.Add(this.lblIgnition);
            this.splitContainer1.Panel2.Controls.Add(this.lblPanicAlarm);
            this.splitContainer1.Panel2.Controls.Add(this.lblDoorOpen);
            this.splitContainer1.Panel2.Controls.Add(this.lblTranscurrido);
            this.splitContainer1.Panel2.Controls.Add(this.lblGlobalInput);
            this.splitContainer1.Panel2.Controls.Add(this.lblHorometro);
            this.splitContainer1.Panel2.Controls.Add(this.lblElapsedTime);
            this.splitContainer1.Panel2.Controls.Add(this.lblDate);
            this.splitContainer1.Panel2.Controls.Add(this.lblMensaje);
            this.splitContainer1.Panel2.Controls.Add(this.lblImmovilizer);
            this.splitContainer1.Panel2.Controls.Add(this.label8);
            this.splitContainer1.Panel2.Controls.Add(this.picMobileDevice);
            this.splitContainer1.Size = new System.Drawing.Size(820, 481);
            this.splitContainer1.SplitterDistance = 299;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 17;
            // 
            // panelStreetView
            // 
            this.panelStreetView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panelStreetView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelStreetView.Controls.Add(this.webBrowserMapStreetView);
            this.panelStreetView.Controls.Add(this.lblError);
            this.panelStreetView.Location = new System.Drawing.Point(498, 25);
            this.panelStreetView.Name = "panelStreetView";
            this.panelStreetView.Size = new System.Drawing.Size(322, 220);
            this.panelStreetView.TabIndex = 18;
            this.panelStreetView.Visible = false;
            // 
            // webBrowserMapStreetView
            // 
            this.webBrowserMapStreetView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowserMapStreetView.Location = new System.Drawing.Point(0, 0);
            this.webBrowserMapStreetView.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserMapStreetView.Name = "webBrowserMapStreetView";
            this.webBrowserMapStreetView.ScriptErrorsSuppressed = true;
            this.webBrowserMapStreetView.ScrollBarsEnabled = false;
            this.webBrowserMapStreetView.Size = new System.Drawing.Size(320, 218);
            this.webBrowserMapStreetView.TabIndex = 20;
            // 
            // lblError
            // 
            this.lblError.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblError.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblError.Location = new System.Drawing.Point(0, 0);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(320, 218);
            this.lblError.TabIndex = 21;
            this.lblError.Text = "Street View is not supported in current location.";
            this.lblError.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblError.Visible = false;
            // 
            // lblNivelRiesgo
            // 
            this.lblNivelRiesgo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNivelRiesgo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lblNivelRiesgo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNivelRiesgo.ForeColor = System.Drawing.Color.Black;
            this.lblNivelRiesgo.Location = new System.Drawing.Point(89, 275);
            this.lblNivelRiesgo.Name = "lblNivelRiesgo";
            this.lblNivelRiesgo.Size = new System.Drawing.Size(642, 23);
            this.lblNivelRiesgo.TabIndex = 282;
            this.lblNivelRiesgo.Text = "Zona de Riesgo Bajo";
            this.lblNivelRiesgo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNivelRiesgo.Visible = false;
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmdApagarUnidad,
            this.cmdStreetView,
            this.cmdGoogleMaps,
            this.cmdMostrarGeoCercas,
            this.cmdPanelInferior});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(820, 25);
            this.toolStrip1.TabIndex = 289;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // cmdApagarUnidad
            // 
            this.cmdApagarUnidad.Image = global::SyraRen.NET.Properties.Resources.engine_off_outline_24x24;
            this.cmdApagarUnidad.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdApagarUnidad.Name = "cmdApagarUnidad";
            this.cmdApagarUnidad.Size = new System.Drawing.Size(113, 22);
            this.cmdApagarUnidad.Text = "Apagar Vehiculo";
            // 
            // cmdStreetView
            // 
            this.cmdStreetView.Image = global::SyraRen.NET.Properties.Resources.google_street_view_16x16;
            this.cmdStreetView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdStreetView.Name = "cmdStreetView";
            this.cmdStreetView.Size = new System.Drawing.Size(85, 22);
            this.cmdStreetView.Text = "Street View";
            this.cmdStreetView.Click += new System.EventHandler(this.cmdStreetView_Click);
            // 
            // cmdGoogleMaps
            // 
            this.cmdGoogleMaps.Image = global::SyraRen.NET.Properties.Resources.google_maps_16x16;
            this.cmdGoogleMaps.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdGoogleMaps.Name = "cmdGoogleMaps";
            this.cmdGoogleMaps.Size = new System.Drawing.Size(97, 22);
            this.cmdGoogleMaps.Text = "Google Maps";
            this.cmdGoogleMaps.Click += new System.EventHandler(this.cmdGoogleMaps_Click);
            // 
            // cmdMostrarGeoCercas
            // 
            this.cmdMostrarGeoCercas.CheckOnClick = true;
            this.cmdMostrarGeoCercas.Image = global::SyraRen.NET.Properties.Resources.map_marker_check_24x24;
            this.cmdMostrarGeoCercas.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdMostrarGeoCercas.Name = "cmdMostrarGeoCercas";
            this.cmdMostrarGeoCercas.Size = new System.Drawing.Size(132, 22);
            this.cmdMostrarGeoCercas.Text = "Mostrar Geo-Cercas";
            // 
            // cmdPanelInferior
            // 
            this.cmdPanelInferior.Image = global::SyraRen.NET.Properties.Resources.fullscreen_16x16;
            this.cmdPanelInferior.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdPanelInferior.Name = "cmdPanelInferior";
            this.cmdPanelInferior.Size = new System.Drawing.Size(23, 22);
            this.cmdPanelInferior.Click += new System.EventHandler(this.cmdPanelInferior_Click);
            // 
            // lblUnitID
            // 
            this.lblUnitID.Location = new System.Drawing.Point(25, 34);
            this.lblUnitID.Name = "lblUnitID";
            this.lblUnitID.Size = new System.Drawing.Size(98, 17);
            this.lblUnitID.TabIndex = 280;
            this.lblUnitID.Visible = false;
            // 
            // webViewMap
            // 
            this.webViewMap.AllowExternalDrop = true;
            this.webViewMap.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.webViewMap.CreationProperties = null;
            this.webViewMap.DefaultBackgroundColor = System.Drawing.Color.White;
            this.webViewMap.Location = new System.Drawing.Point(0, 26);
            this.webViewMap.Name = "webViewMap";
            this.webViewMap.Size = new System.Drawing.Size(818, 272);
            this.webViewMap.TabIndex = 294;
            this.webViewMap.ZoomFactor = 1D;
            this.webViewMap.CoreWebView2InitializationCompleted += new System.EventHandler<Microsoft.Web.WebView2.Core.CoreWebView2InitializationCompletedEventArgs>(this.webViewMap_CoreWebView2InitializationCompleted);
            this.webViewMap.NavigationCompleted += new System.EventHandler<Microsoft.Web.WebView2.Core.CoreWebView2NavigationCompletedEventArgs>(this.webViewMap_NavigationCompleted);
            this.webViewMap.WebMessageReceived += new System.EventHandler<Microsoft.Web.WebView2.Core.CoreWebView2WebMessageReceivedEventArgs>(this.webViewMap_WebMessageReceived);
            // 
            // panelInformativo
            // 
            this.panelInformativo.BackColor = System.Drawing.Color.White;
            this.panelInformativo.Controls.Add(this.panel17);
            this.panelInformativo.Controls.Add(this.panel5);
            this.panelInformativo.Controls.Add(this.panel4);
            this.panelInformativo.Controls.Add(this.panel3);
            this.panelInformativo.Controls.Add(this.panel2);
            this.panelInformativo.Controls.Add(this.panelAntiJammer_Panel);
            this.panelInformativo.Controls.Add(this.picPIN);
            this.panelInformativo.Controls.Add(this.lblPIN);
            this.panelInformativo.Controls.Add(this.panelEstatusViaje_Panel);
            this.panelInformativo.Controls.Add(this.panelMensaje_Panel);
            this.panelInformativo.Controls.Add(this.panel16);
            this.panelInformativo.Controls.Add(this.panel15);
            this.panelInformativo.Controls.Add(this.panel14);
            this.panelInformativo.Controls.Add(this.panel13);
            this.panelInformativo.Controls.Add(this.panelAlertas_Panel);
            this.panelInformativo.Controls.Add(this.panelOverSpeed_Panel);
            this.panelInformativo.Controls.Add(this.panelDentroGeoCercaRiesgoAlto_Panel);
            this.panelInformativo.Controls.Add(this.panelAntiRobo_Panel);
            this.panelInformativo.Controls.Add(this.panelEstatusUnidad_Panel);
            this.panelInformativo.Controls.Add(this.panelJamming_Panel);
            this.panelInformativo.Controls.Add(this.panelImmovilizer_Panel);
            this.panelInformativo.Controls.Add(this.panel21);
            this.panelInformativo.Controls.Add(this.panel20);
            this.panelInformativo.Controls.Add(this.panel12);
            this.panelInformativo.Controls.Add(this.panel11);
            this.panelInformativo.Controls.Add(this.panel10);
            this.panelInformativo.Controls.Add(this.panel9);
            this.panelInformativo.Controls.Add(this.panel8);
            this.panelInformativo.Controls.Add(this.panel7);
            this.panelInformativo.Controls.Add(this.panel6);
            this.panelInformativo.Controls.Add(this.panelSensorD0_Panel);
            this.panelInformativo.Controls.Add(this.panelBateria3_Panel);
            this.panelInformativo.Controls.Add(this.panelTemperatura3_Panel);
            this.panelInformativo.Controls.Add(this.panelCombustible3_Panel);
            this.panelInformativo.Controls.Add(this.panelIgnicion_Panel);
            this.panelInformativo.Controls.Add(this.panelGlobalInput_Panel);
            this.panelInformativo.Controls.Add(this.panelSensorD2_Panel);
            this.panelInformativo.Controls.Add(this.panelPanicAlarm_Panel);
            this.panelInformativo.Controls.Add(this.panelSensorD3_Panel);
            this.panelInformativo.Controls.Add(this.panelDoorOpen_Panel);
            this.panelInformativo.Controls.Add(this.panelSensorD1_Panel);
            this.panelInformativo.Controls.Add(this.panelEstatusCementera_Panel);
            this.panelInformativo.Controls.Add(this.panelTemperatura2_Panel);
            this.panelInformativo.Controls.Add(this.panelCombustible2_Panel);
            this.panelInformativo.Controls.Add(this.panelCombustible1_Panel);
            this.panelInformativo.Controls.Add(this.panelBateria1_Panel);
            this.panelInformativo.Controls.Add(this.panelBateria2_Panel);
            this.panelInformativo.Controls.Add(this.panelTemperatura1_Panel);
            this.panelInformativo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelInformativo.Location = new System.Drawing.Point(0, -9);
            this.panelInformativo.Name = "panelInformativo";
            this.panelInformativo.Size = new System.Drawing.Size(820, 190);
            this.panelInformativo.TabIndex = 284;
            // 
            // picPIN
            // 
            this.picPIN.Image = global::SyraRen.NET.Properties.Resources.sim_outline_16x16;
            this.picPIN.Location = new System.Drawing.Point(5, 7);
            this.picPIN.Name = "picPIN";
            this.picPIN.Size = new System.Drawing.Size(16, 16);
            this.picPIN.TabIndex = 434;
            this.picPIN.TabStop = false;
            // 
            // lblPIN
            // 
            this.lblPIN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPIN.Location = new System.Drawing.Point(30, 9);
            this.lblPIN.Name = "lblPIN";
            this.lblPIN.Size = new System.Drawing.Size(120, 13);
            this.lblPIN.TabIndex = 287;
            // 
            // panelEstatusViaje_Panel
            // 
            this.panelEstatusViaje_Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEstatusViaje_Panel.Controls.Add(this.pictureBox17);
            this.panelEstatusViaje_Panel.Controls.Add(this.lblEstatusViaje_Panel);
            this.panelEstatusViaje_Panel.Location = new System.Drawing.Point(560, 161);
            this.panelEstatusViaje_Panel.Name = "panelEstatusViaje_Panel";
            this.panelEstatusViaje_Panel.Size = new System.Drawing.Size(130, 28);
            this.panelEstatusViaje_Panel.TabIndex = 433;
            // 
            // pictureBox17
            // 
            this.pictureBox17.Image = global::SyraRen.NET.Properties.Resources.map_marker_distance_24x24;
            this.pictureBox17.Location = new System.Drawing.Point(-1, 1);
            this.pictureBox17.Name = "pictureBox17";
            this.pictureBox17.Size = new System.Drawing.Size(24, 24);
            this.pictureBox17.TabIndex = 43;
            this.pictureBox17.TabStop = false;
            // 
            // lblEstatusViaje_Panel
            // 
            this.lblEstatusViaje_Panel.AutoSize = true;
            this.lblEstatusViaje_Panel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblEstatusViaje_Panel.Location = new System.Drawing.Point(30, 7);
            this.lblEstatusViaje_Panel.Name = "lblEstatusViaje_Panel";
            this.lblEstatusViaje_Panel.Size = new System.Drawing.Size(68, 13);
            this.lblEstatusViaje_Panel.TabIndex = 44;
            this.lblEstatusViaje_Panel.Text = "Estatus Viaje";
            // 
            // panelMensaje_Panel
            // 
            this.panelMensaje_Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMensaje_Panel.Controls.Add(this.pictureBox25);
            this.panelMensaje_Panel.Controls.Add(this.lblMensaje_Panel);
            this.panelMensaje_Panel.Location = new System.Drawing.Point(560, 26);
            this.panelMensaje_Panel.Name = "panelMensaje_Panel";
            this.panelMensaje_Panel.Size = new System.Drawing.Size(130, 28);
            this.panelMensaje_Panel.TabIndex = 424;
            // 
            // pictureBox25
            // 
            this.pictureBox25.Image = global::SyraRen.NET.Properties.Resources.message_outline_24x24;
            this.pictureBox25.Location = new System.Drawing.Point(-1, 1);
            this.pictureBox25.Name = "pictureBox25";
            this.pictureBox25.Size = new System.Drawing.Size(24, 24);
            this.pictureBox25.TabIndex = 41;
            this.pictureBox25.TabStop = false;
            // 
            // lblMensaje_Panel
            // 
            this.lblMensaje_Panel.AutoSize = true;
            this.lblMensaje_Panel.ForeColor = System.Drawing.Color.Gray;
            this.lblMensaje_Panel.Location = new System.Drawing.Point(30, 7);
            this.lblMensaje_Panel.Name = "lblMensaje_Panel";
            this.lblMensaje_Panel.Size = new System.Drawing.Size(56, 13);
            this.lblMensaje_Panel.TabIndex = 42;
            this.lblMensaje_Panel.Text = "Message!!";
            // 
            // panel16
            // 
            this.panel16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel16.Controls.Add(this.pictureBox9);
            this.panel16.Controls.Add(this.lblAltitud_Panel);
            this.panel16.Location = new System.Drawing.Point(560, 80);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(130, 28);
            this.panel16.TabIndex = 413;
            // 
            // pictureBox9
            // 
            this.pictureBox9.Image = global::SyraRen.NET.Properties.Resources.image_filter_hdr_24x24;
            this.pictureBox9.Location = new System.Drawing.Point(-1, 1);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(24, 24);
            this.pictureBox9.TabIndex = 19;
            this.pictureBox9.TabStop = false;
            // 
            // lblAltitud_Panel
            // 
            this.lblAltitud_Panel.AutoSize = true;
            this.lblAltitud_Panel.Location = new System.Drawing.Point(30, 7);
            this.lblAltitud_Panel.Name = "lblAltitud_Panel";
            this.lblAltitud_Panel.Size = new System.Drawing.Size(32, 13);
            this.lblAltitud_Panel.TabIndex = 20;
            this.lblAltitud_Panel.Text = "0 mts";
            // 
            // panel15
            // 
            this.panel15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel15.Controls.Add(this.picGSM_Panel);
            this.panel15.Controls.Add(this.lblGSM_Panel);
            this.panel15.Location = new System.Drawing.Point(560, 134);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(130, 28);
            this.panel15.TabIndex = 412;
            // 
            // picGSM_Panel
            // 
            this.picGSM_Panel.Image = global::SyraRen.NET.Properties.Resources.signal_cellular_outline_24x24;
            this.picGSM_Panel.Location = new System.Drawing.Point(-1, 1);
            this.picGSM_Panel.Name = "picGSM_Panel";
            this.picGSM_Panel.Size = new System.Drawing.Size(24, 24);
            this.picGSM_Panel.TabIndex = 41;
            this.picGSM_Panel.TabStop = false;
            // 
            // lblGSM_Panel
            // 
            this.lblGSM_Panel.AutoSize = true;
            this.lblGSM_Panel.ForeColor = System.Drawing.Color.Gray;
            this.lblGSM_Panel.Location = new System.Drawing.Point(30, 7);
            this.lblGSM_Panel.Name = "lblGSM_Panel";
            this.lblGSM_Panel.Size = new System.Drawing.Size(27, 13);
            this.lblGSM_Panel.TabIndex = 42;
            this.lblGSM_Panel.Text = "N/A";
            // 
            // panel14
            // 
            this.panel14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel14.Controls.Add(this.pictureBox10);
            this.panel14.Controls.Add(this.lblGPS_Panel);
            this.panel14.Location = new System.Drawing.Point(560, 107);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(130, 28);
            this.panel14.TabIndex = 411;
            // 
            // pictureBox10
            // 
            this.pictureBox10.Image = global::SyraRen.NET.Properties.Resources.satellite_variant_24x24;
            this.pictureBox10.Location = new System.Drawing.Point(-1, 1);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(24, 24);
            this.pictureBox10.TabIndex = 39;
            this.pictureBox10.TabStop = false;
            // 
            // lblGPS_Panel
            // 
            this.lblGPS_Panel.ForeColor = System.Drawing.Color.Gray;
            this.lblGPS_Panel.Location = new System.Drawing.Point(30, 0);
            this.lblGPS_Panel.Name = "lblGPS_Panel";
            this.lblGPS_Panel.Size = new System.Drawing.Size(79, 26);
            this.lblGPS_Panel.TabIndex = 40;
            this.lblGPS_Panel.Text = "N/A";
            this.lblGPS_Panel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel13
            // 
            this.panel13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel13.Controls.Add(this.picHeading_Panel);
            this.panel13.Controls.Add(this.lblHeading_Panel);
            this.panel13.Location = new System.Drawing.Point(560, 53);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(130, 28);
            this.panel13.TabIndex = 410;
            // 
            // picHeading_Panel
            // 
            this.picHeading_Panel.Image = ((System.Drawing.Image)(resources.GetObject("picHeading_Panel.Image")));
            this.picHeading_Panel.Location = new System.Drawing.Point(-1, 1);
            this.picHeading_Panel.Name = "picHeading_Panel";
            this.picHeading_Panel.Size = new System.Drawing.Size(24, 24);
            this.picHeading_Panel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picHeading_Panel.TabIndex = 318;
            this.picHeading_Panel.TabStop = false;
            // 
            // lblHeading_Panel
            // 
            this.lblHeading_Panel.AutoSize = true;
            this.lblHeading_Panel.Location = new System.Drawing.Point(30, 7);
            this.lblHeading_Panel.Name = "lblHeading_Panel";
            this.lblHeading_Panel.Size = new System.Drawing.Size(27, 13);
            this.lblHeading_Panel.TabIndex = 46;
            this.lblHeading_Panel.Text = "N/A";
            // 
            // panelAlertas_Panel
            // 
            this.panelAlertas_Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelAlertas_Panel.Controls.Add(this.pictureBox26);
            this.panelAlertas_Panel.Controls.Add(this.lblAlertas_Panel);
            this.panelAlertas_Panel.Location = new System.Drawing.Point(0, 161);
            this.panelAlertas_Panel.Name = "panelAlertas_Panel";
            this.panelAlertas_Panel.Size = new System.Drawing.Size(210, 28);
            this.panelAlertas_Panel.TabIndex = 425;
            // 
            // pictureBox26
            // 
            this.pictureBox26.Image = global::SyraRen.NET.Properties.Resources.alert_outline_24x24;
            this.pictureBox26.Location = new System.Drawing.Point(-1, 1);
            this.pictureBox26.Name = "pictureBox26";
            this.pictureBox26.Size = new System.Drawing.Size(24, 24);
            this.pictureBox26.TabIndex = 39;
            this.pictureBox26.TabStop = false;
            // 
            // lblAlertas_Panel
            // 
            this.lblAlertas_Panel.ForeColor = System.Drawing.Color.Gray;
            this.lblAlertas_Panel.Location = new System.Drawing.Point(30, 0);
            this.lblAlertas_Panel.Name = "lblAlertas_Panel";
            this.lblAlertas_Panel.Size = new System.Drawing.Size(177, 26);
            this.lblAlertas_Panel.TabIndex = 40;
            this.lblAlertas_Panel.Text = "Alerts";
            this.lblAlertas_Panel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelOverSpeed_Panel
            // 
            this.panelOverSpeed_Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelOverSpeed_Panel.Controls.Add(this.pictureBox24);
            this.panelOverSpeed_Panel.Controls.Add(this.lblOverSpeed_Panel);
            this.panelOverSpeed_Panel.Location = new System.Drawing.Point(326, 107);
            this.panelOverSpeed_Panel.Name = "panelOverSpeed_Panel";
            this.panelOverSpeed_Panel.Size = new System.Drawing.Size(118, 28);
            this.panelOverSpeed_Panel.TabIndex = 423;
            // 
            // pictureBox24
            // 
            this.pictureBox24.Image = global::SyraRen.NET.Properties.Resources.truck_fast_outline_24x24;
            this.pictureBox24.Location = new System.Drawing.Point(-1, 1);
            this.pictureBox24.Name = "pictureBox24";
            this.pictureBox24.Size = new System.Drawing.Size(24, 24);
            this.pictureBox24.TabIndex = 41;
            this.pictureBox24.TabStop = false;
            // 
            // lblOverSpeed_Panel
            // 
            this.lblOverSpeed_Panel.AutoSize = true;
            this.lblOverSpeed_Panel.ForeColor = System.Drawing.Color.Gray;
            this.lblOverSpeed_Panel.Location = new System.Drawing.Point(30, 7);
            this.lblOverSpeed_Panel.Name = "lblOverSpeed_Panel";
            this.lblOverSpeed_Panel.Size = new System.Drawing.Size(64, 13);
            this.lblOverSpeed_Panel.TabIndex = 42;
            this.lblOverSpeed_Panel.Text = "Over Speed";
            // 
            // panelDentroGeoCercaRiesgoAlto_Panel
            // 
            this.panelDentroGeoCercaRiesgoAlto_Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDentroGeoCercaRiesgoAlto_Panel.Controls.Add(this.picDentroGeoCercaRiesgoAlto_Panel);
            this.panelDentroGeoCercaRiesgoAlto_Panel.Controls.Add(this.lblDentroGeoCercaRiesgoAlto_Panel);
            this.panelDentroGeoCercaRiesgoAlto_Panel.Location = new System.Drawing.Point(443, 161);
            this.panelDentroGeoCercaRiesgoAlto_Panel.Name = "panelDentroGeoCercaRiesgoAlto_Panel";
            this.panelDentroGeoCercaRiesgoAlto_Panel.Size = new System.Drawing.Size(118, 28);
            this.panelDentroGeoCercaRiesgoAlto_Panel.TabIndex = 422;
            // 
            // picDentroGeoCercaRiesgoAlto_Panel
            // 
            this.picDentroGeoCercaRiesgoAlto_Panel.Image = global::SyraRen.NET.Properties.Resources.map_marker_check_outline_24x24;
            this.picDentroGeoCercaRiesgoAlto_Panel.Location = new System.Drawing.Point(-1, 1);
            this.picDentroGeoCercaRiesgoAlto_Panel.Name = "picDentroGeoCercaRiesgoAlto_Panel";
            this.picDentroGeoCercaRiesgoAlto_Panel.Size = new System.Drawing.Size(24, 24);
            this.picDentroGeoCercaRiesgoAlto_Panel.TabIndex = 41;
            this.picDentroGeoCercaRiesgoAlto_Panel.TabStop = false;
            // 
            // lblDentroGeoCercaRiesgoAlto_Panel
            // 
            this.lblDentroGeoCercaRiesgoAlto_Panel.AutoSize = true;
            this.lblDentroGeoCercaRiesgoAlto_Panel.ForeColor = System.Drawing.Color.Gray;
            this.lblDentroGeoCercaRiesgoAlto_Panel.Location = new System.Drawing.Point(30, 7);
            this.lblDentroGeoCercaRiesgoAlto_Panel.Name = "lblDentroGeoCercaRiesgoAlto_Panel";
            this.lblDentroGeoCercaRiesgoAlto_Panel.Size = new System.Drawing.Size(32, 13);
            this.lblDentroGeoCercaRiesgoAlto_Panel.TabIndex = 42;
            this.lblDentroGeoCercaRiesgoAlto_Panel.Text = "Zona";
            // 
            // panelAntiRobo_Panel
            // 
            this.panelAntiRobo_Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelAntiRobo_Panel.Controls.Add(this.pictureBox23);
            this.panelAntiRobo_Panel.Controls.Add(this.lblAntiRobo_Panel);
            this.panelAntiRobo_Panel.Location = new System.Drawing.Point(443, 134);
            this.panelAntiRobo_Panel.Name = "panelAntiRobo_Panel";
            this.panelAntiRobo_Panel.Size = new System.Drawing.Size(118, 28);
            this.panelAntiRobo_Panel.TabIndex = 421;
            // 
            // pictureBox23
            // 
            this.pictureBox23.Image = global::SyraRen.NET.Properties.Resources.shield_lock_24x24;
            this.pictureBox23.Location = new System.Drawing.Point(-1, 1);
            this.pictureBox23.Name = "pictureBox23";
            this.pictureBox23.Size = new System.Drawing.Size(24, 24);
            this.pictureBox23.TabIndex = 41;
            this.pictureBox23.TabStop = false;
            // 
            // lblAntiRobo_Panel
            // 
            this.lblAntiRobo_Panel.AutoSize = true;
            this.lblAntiRobo_Panel.ForeColor = System.Drawing.Color.Gray;
            this.lblAntiRobo_Panel.Location = new System.Drawing.Point(30, 7);
            this.lblAntiRobo_Panel.Name = "lblAntiRobo_Panel";
            this.lblAntiRobo_Panel.Size = new System.Drawing.Size(76, 13);
            this.lblAntiRobo_Panel.TabIndex = 42;
            this.lblAntiRobo_Panel.Text = "Anti-Theft OFF";
            // 
            // panelEstatusUnidad_Panel
            // 
            this.panelEstatusUnidad_Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEstatusUnidad_Panel.Controls.Add(this.pictureBox22);
            this.panelEstatusUnidad_Panel.Controls.Add(this.lblEstatusUnidad_Panel);
            this.panelEstatusUnidad_Panel.Location = new System.Drawing.Point(443, 107);
            this.panelEstatusUnidad_Panel.Name = "panelEstatusUnidad_Panel";
            this.panelEstatusUnidad_Panel.Size = new System.Drawing.Size(118, 28);
            this.panelEstatusUnidad_Panel.TabIndex = 420;
            // 
            // pictureBox22
            // 
            this.pictureBox22.Image = global::SyraRen.NET.Properties.Resources.flag_checkered_24x24;
            this.pictureBox22.Location = new System.Drawing.Point(-1, 1);
            this.pictureBox22.Name = "pictureBox22";
            this.pictureBox22.Size = new System.Drawing.Size(24, 24);
            this.pictureBox22.TabIndex = 41;
            this.pictureBox22.TabStop = false;
            // 
            // lblEstatusUnidad_Panel
            // 
            this.lblEstatusUnidad_Panel.AutoSize = true;
            this.lblEstatusUnidad_Panel.ForeColor = System.Drawing.Color.Gray;
            this.lblEstatusUnidad_Panel.Location = new System.Drawing.Point(30, 7);
            this.lblEstatusUnidad_Panel.Name = "lblEstatusUnidad_Panel";
            this.lblEstatusUnidad_Panel.Size = new System.Drawing.Size(42, 13);
            this.lblEstatusUnidad_Panel.TabIndex = 42;
            this.lblEstatusUnidad_Panel.Text = "Estatus";
            // 
            // panelJamming_Panel
            // 
            this.panelJamming_Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelJamming_Panel.Controls.Add(this.pictureBox21);
            this.panelJamming_Panel.Controls.Add(this.lblJamming_Panel);
            this.panelJamming_Panel.Location = new System.Drawing.Point(326, 161);
            this.panelJamming_Panel.Name = "panelJamming_Panel";
            this.panelJamming_Panel.Size = new System.Drawing.Size(118, 28);
            this.panelJamming_Panel.TabIndex = 419;
            // 
            // pictureBox21
            // 
            this.pictureBox21.Image = global::SyraRen.NET.Properties.Resources.signal_off_24x24;
            this.pictureBox21.Location = new System.Drawing.Point(-1, 1);
            this.pictureBox21.Name = "pictureBox21";
            this.pictureBox21.Size = new System.Drawing.Size(24, 24);
            this.pictureBox21.TabIndex = 41;
            this.pictureBox21.TabStop = false;
            // 
            // lblJamming_Panel
            // 
            this.lblJamming_Panel.AutoSize = true;
            this.lblJamming_Panel.Location = new System.Drawing.Point(30, 7);
            this.lblJamming_Panel.Name = "lblJamming_Panel";
            this.lblJamming_Panel.Size = new System.Drawing.Size(27, 13);
            this.lblJamming_Panel.TabIndex = 42;
            this.lblJamming_Panel.Text = "N/A";
            // 
            // panelImmovilizer_Panel
            // 
            this.panelImmovilizer_Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelImmovilizer_Panel.Controls.Add(this.pictureBox20);
            this.panelImmovilizer_Panel.Controls.Add(this.lblImmovilizer_Panel);
            this.panelImmovilizer_Panel.Location = new System.Drawing.Point(326, 134);
            this.panelImmovilizer_Panel.Name = "panelImmovilizer_Panel";
            this.panelImmovilizer_Panel.Size = new System.Drawing.Size(118, 28);
            this.panelImmovilizer_Panel.TabIndex = 417;
            // 
            // pictureBox20
            // 
            this.pictureBox20.Image = global::SyraRen.NET.Properties.Resources.engine_off_outline_24x24;
            this.pictureBox20.Location = new System.Drawing.Point(-1, 1);
            this.pictureBox20.Name = "pictureBox20";
            this.pictureBox20.Size = new System.Drawing.Size(24, 24);
            this.pictureBox20.TabIndex = 41;
            this.pictureBox20.TabStop = false;
            // 
            // lblImmovilizer_Panel
            // 
            this.lblImmovilizer_Panel.AutoSize = true;
            this.lblImmovilizer_Panel.Location = new System.Drawing.Point(30, 7);
            this.lblImmovilizer_Panel.Name = "lblImmovilizer_Panel";
            this.lblImmovilizer_Panel.Size = new System.Drawing.Size(27, 13);
            this.lblImmovilizer_Panel.TabIndex = 42;
            this.lblImmovilizer_Panel.Text = "N/A";
            // 
            // panel21
            // 
            this.panel21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel21.Controls.Add(this.pictureBox19);
            this.panel21.Controls.Add(this.lblHorometro_Panel);
            this.panel21.Location = new System.Drawing.Point(209, 80);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(118, 28);
            this.panel21.TabIndex = 416;
            // 
            // pictureBox19
            // 
            this.pictureBox19.Image = global::SyraRen.NET.Properties.Resources.av_timer_24x24;
            this.pictureBox19.Location = new System.Drawing.Point(-1, 1);
            this.pictureBox19.Name = "pictureBox19";
            this.pictureBox19.Size = new System.Drawing.Size(24, 24);
            this.pictureBox19.TabIndex = 41;
            this.pictureBox19.TabStop = false;
            // 
            // lblHorometro_Panel
            // 
            this.lblHorometro_Panel.Location = new System.Drawing.Point(30, 0);
            this.lblHorometro_Panel.Name = "lblHorometro_Panel";
            this.lblHorometro_Panel.Size = new System.Drawing.Size(79, 26);
            this.lblHorometro_Panel.TabIndex = 42;
            this.lblHorometro_Panel.Text = "N/A";
            this.lblHorometro_Panel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel20
            // 
            this.panel20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel20.Controls.Add(this.pictureBox18);
            this.panel20.Controls.Add(this.lblElapsedTime_Panel);
            this.panel20.Location = new System.Drawing.Point(209, 53);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(118, 28);
            this.panel20.TabIndex = 415;
            // 
            // pictureBox18
            // 
            this.pictureBox18.Image = global::SyraRen.NET.Properties.Resources.av_timer_24x24;
            this.pictureBox18.Location = new System.Drawing.Point(-1, 1);
            this.pictureBox18.Name = "pictureBox18";
            this.pictureBox18.Size = new System.Drawing.Size(24, 24);
            this.pictureBox18.TabIndex = 41;
            this.pictureBox18.TabStop = false;
            // 
            // lblElapsedTime_Panel
            // 
            this.lblElapsedTime_Panel.Location = new System.Drawing.Point(30, 0);
            this.lblElapsedTime_Panel.Name = "lblElapsedTime_Panel";
            this.lblElapsedTime_Panel.Size = new System.Drawing.Size(80, 26);
            this.lblElapsedTime_Panel.TabIndex = 42;
            this.lblElapsedTime_Panel.Text = "N/A";
            this.lblElapsedTime_Panel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel12
            // 
            this.panel12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel12.Controls.Add(this.pictureBox3);
            this.panel12.Controls.Add(this.lblTrip_Panel);
            this.panel12.Location = new System.Drawing.Point(209, 161);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(118, 28);
            this.panel12.TabIndex = 409;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::SyraRen.NET.Properties.Resources.alpha_t_circle_outline_24x24;
            this.pictureBox3.Location = new System.Drawing.Point(-1, 1);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(24, 24);
            this.pictureBox3.TabIndex = 19;
            this.pictureBox3.TabStop = false;
            // 
            // lblTrip_Panel
            // 
            this.lblTrip_Panel.AutoSize = true;
            this.lblTrip_Panel.Location = new System.Drawing.Point(30, 7);
            this.lblTrip_Panel.Name = "lblTrip_Panel";
            this.lblTrip_Panel.Size = new System.Drawing.Size(30, 13);
            this.lblTrip_Panel.TabIndex = 20;
            this.lblTrip_Panel.Text = "0 km";
            // 
            // panel11
            // 
            this.panel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel11.Controls.Add(this.pictureBox2);
            this.panel11.Controls.Add(this.lblOdometro_Panel);
            this.panel11.Location = new System.Drawing.Point(209, 134);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(118, 28);
            this.panel11.TabIndex = 408;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::SyraRen.NET.Properties.Resources.counter_24x24;
            this.pictureBox2.Location = new System.Drawing.Point(-1, 1);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(24, 24);
            this.pictureBox2.TabIndex = 17;
            this.pictureBox2.TabStop = false;
            // 
            // lblOdometro_Panel
            // 
            this.lblOdometro_Panel.AutoSize = true;
            this.lblOdometro_Panel.Location = new System.Drawing.Point(30, 7);
            this.lblOdometro_Panel.Name = "lblOdometro_Panel";
            this.lblOdometro_Panel.Size = new System.Drawing.Size(30, 13);
            this.lblOdometro_Panel.TabIndex = 18;
            this.lblOdometro_Panel.Text = "0 km";
            // 
            // panel10
            // 
            this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel10.Controls.Add(this.pictureBox1);
            this.panel10.Controls.Add(this.lblVelocidad_Panel);
            this.panel10.Location = new System.Drawing.Point(209, 107);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(118, 28);
            this.panel10.TabIndex = 407;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::SyraRen.NET.Properties.Resources.speedometer_24x24;
            this.pictureBox1.Location = new System.Drawing.Point(-1, 1);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(24, 24);
            this.pictureBox1.TabIndex = 15;
            this.pictureBox1.TabStop = false;
            // 
            // lblVelocidad_Panel
            // 
            this.lblVelocidad_Panel.AutoSize = true;
            this.lblVelocidad_Panel.Location = new System.Drawing.Point(30, 7);
            this.lblVelocidad_Panel.Name = "lblVelocidad_Panel";
            this.lblVelocidad_Panel.Size = new System.Drawing.Size(41, 13);
            this.lblVelocidad_Panel.TabIndex = 16;
            this.lblVelocidad_Panel.Text = "0 km/h";
            // 
            // panel9
            // 
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel9.Controls.Add(this.pictureBox11);
            this.panel9.Controls.Add(this.lblUbicacion_Panel);
            this.panel9.Location = new System.Drawing.Point(0, 107);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(210, 55);
            this.panel9.TabIndex = 406;
            // 
            // pictureBox11
            // 
            this.pictureBox11.Image = global::SyraRen.NET.Properties.Resources.map_marker_24x24;
            this.pictureBox11.Location = new System.Drawing.Point(-1, 14);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(24, 24);
            this.pictureBox11.TabIndex = 43;
            this.pictureBox11.TabStop = false;
            // 
            // lblUbicacion_Panel
            // 
            this.lblUbicacion_Panel.Location = new System.Drawing.Point(30, 1);
            this.lblUbicacion_Panel.Name = "lblUbicacion_Panel";
            this.lblUbicacion_Panel.Size = new System.Drawing.Size(179, 50);
            this.lblUbicacion_Panel.TabIndex = 44;
            this.lblUbicacion_Panel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel8
            // 
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel8.Controls.Add(this.pictureBox15);
            this.panel8.Controls.Add(this.cmdChofer_Panel);
            this.panel8.Controls.Add(this.lblTelefonoChofer);
            this.panel8.Location = new System.Drawing.Point(0, 80);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(210, 28);
            this.panel8.TabIndex = 405;
            // 
            // pictureBox15
            // 
            this.pictureBox15.Image = global::SyraRen.NET.Properties.Resources.account_tie_24x24;
            this.pictureBox15.Location = new System.Drawing.Point(-1, 1);
            this.pictureBox15.Name = "pictureBox15";
            this.pictureBox15.Size = new System.Drawing.Size(24, 24);
            this.pictureBox15.TabIndex = 51;
            this.pictureBox15.TabStop = false;
            // 
            // cmdChofer_Panel
            // 
            this.cmdChofer_Panel.BackColor = System.Drawing.Color.Transparent;
            this.cmdChofer_Panel.Location = new System.Drawing.Point(29, 0);
            this.cmdChofer_Panel.Name = "cmdChofer_Panel";
            this.cmdChofer_Panel.Size = new System.Drawing.Size(183, 13);
            this.cmdChofer_Panel.TabIndex = 308;
            this.cmdChofer_Panel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTelefonoChofer
            // 
            this.lblTelefonoChofer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTelefonoChofer.Location = new System.Drawing.Point(29, 14);
            this.lblTelefonoChofer.Name = "lblTelefonoChofer";
            this.lblTelefonoChofer.Size = new System.Drawing.Size(183, 13);
            this.lblTelefonoChofer.TabIndex = 285;
            // 
            // panel7
            // 
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.pictureBox13);
            this.panel7.Controls.Add(this.lblTranscurrido_Panel);
            this.panel7.Location = new System.Drawing.Point(0, 53);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(210, 28);
            this.panel7.TabIndex = 404;
            // 
            // pictureBox13
            // 
            this.pictureBox13.Image = global::SyraRen.NET.Properties.Resources.timelapse_24x24;
            this.pictureBox13.Location = new System.Drawing.Point(-1, 1);
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.Size = new System.Drawing.Size(24, 24);
            this.pictureBox13.TabIndex = 47;
            this.pictureBox13.TabStop = false;
            // 
            // lblTranscurrido_Panel
            // 
            this.lblTranscurrido_Panel.AutoSize = true;
            this.lblTranscurrido_Panel.Location = new System.Drawing.Point(30, 7);
            this.lblTranscurrido_Panel.Name = "lblTranscurrido_Panel";
            this.lblTranscurrido_Panel.Size = new System.Drawing.Size(27, 13);
            this.lblTranscurrido_Panel.TabIndex = 48;
            this.lblTranscurrido_Panel.Text = "N/A";
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.pictureBox14);
            this.panel6.Controls.Add(this.lblFecha_Panel);
            this.panel6.Location = new System.Drawing.Point(0, 26);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(210, 28);
            this.panel6.TabIndex = 403;
            // 
            // pictureBox14
            // 
            this.pictureBox14.Image = global::SyraRen.NET.Properties.Resources.clock_outline_24x24;
            this.pictureBox14.Location = new System.Drawing.Point(-1, 1);
            this.pictureBox14.Name = "pictureBox14";
            this.pictureBox14.Size = new System.Drawing.Size(24, 24);
            this.pictureBox14.TabIndex = 49;
            this.pictureBox14.TabStop = false;
            // 
            // lblFecha_Panel
            // 
            this.lblFecha_Panel.AutoSize = true;
            this.lblFecha_Panel.Location = new System.Drawing.Point(30, 7);
            this.lblFecha_Panel.Name = "lblFecha_Panel";
            this.lblFecha_Panel.Size = new System.Drawing.Size(27, 13);
            this.lblFecha_Panel.TabIndex = 50;
            this.lblFecha_Panel.Text = "N/A";
            // 
            // panelSensorD0_Panel
            // 
            this.panelSensorD0_Panel.BackColor = System.Drawing.Color.Transparent;
            this.panelSensorD0_Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelSensorD0_Panel.Controls.Add(this.picSensorD0_Panel);
            this.panelSensorD0_Panel.Controls.Add(this.lblSensorD0_Panel);
            this.panelSensorD0_Panel.Location = new System.Drawing.Point(209, 26);
            this.panelSensorD0_Panel.Name = "panelSensorD0_Panel";
            this.panelSensorD0_Panel.Size = new System.Drawing.Size(118, 28);
            this.panelSensorD0_Panel.TabIndex = 418;
            this.panelSensorD0_Panel.Visible = false;
            // 
            // picSensorD0_Panel
            // 
            this.picSensorD0_Panel.Image = global::SyraRen.NET.Properties.Resources.electric_switch_24x24;
            this.picSensorD0_Panel.Location = new System.Drawing.Point(-1, 1);
            this.picSensorD0_Panel.Name = "picSensorD0_Panel";
            this.picSensorD0_Panel.Size = new System.Drawing.Size(24, 24);
            this.picSensorD0_Panel.TabIndex = 21;
            this.picSensorD0_Panel.TabStop = false;
            // 
            // lblSensorD0_Panel
            // 
            this.lblSensorD0_Panel.AutoSize = true;
            this.lblSensorD0_Panel.Location = new System.Drawing.Point(30, 7);
            this.lblSensorD0_Panel.Name = "lblSensorD0_Panel";
            this.lblSensorD0_Panel.Size = new System.Drawing.Size(27, 13);
            this.lblSensorD0_Panel.TabIndex = 23;
            this.lblSensorD0_Panel.Text = "N/A";
            // 
            // panelBateria3_Panel
            // 
            this.panelBateria3_Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelBateria3_Panel.Controls.Add(this.picBateria3_Panel);
            this.panelBateria3_Panel.Controls.Add(this.lblBateria3_Panel);
            this.panelBateria3_Panel.Location = new System.Drawing.Point(326, 80);
            this.panelBateria3_Panel.Name = "panelBateria3_Panel";
            this.panelBateria3_Panel.Size = new System.Drawing.Size(118, 28);
            this.panelBateria3_Panel.TabIndex = 402;
            this.panelBateria3_Panel.Visible = false;
            // 
            // picBateria3_Panel
            // 
            this.picBateria3_Panel.Image = global::SyraRen.NET.Properties.Resources.battery_outline_24x24;
            this.picBateria3_Panel.Location = new System.Drawing.Point(-1, 1);
            this.picBateria3_Panel.Name = "picBateria3_Panel";
            this.picBateria3_Panel.Size = new System.Drawing.Size(24, 24);
            this.picBateria3_Panel.TabIndex = 21;
            this.picBateria3_Panel.TabStop = false;
            // 
            // lblBateria3_Panel
            // 
            this.lblBateria3_Panel.AutoSize = true;
            this.lblBateria3_Panel.Location = new System.Drawing.Point(30, 7);
            this.lblBateria3_Panel.Name = "lblBateria3_Panel";
            this.lblBateria3_Panel.Size = new System.Drawing.Size(24, 13);
            this.lblBateria3_Panel.TabIndex = 22;
            this.lblBateria3_Panel.Text = "0 %";
            // 
            // panelTemperatura3_Panel
            // 
            this.panelTemperatura3_Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelTemperatura3_Panel.Controls.Add(this.pictureBox8);
            this.panelTemperatura3_Panel.Controls.Add(this.lblTemperatura3_Panel);
            this.panelTemperatura3_Panel.Location = new System.Drawing.Point(326, 80);
            this.panelTemperatura3_Panel.Name = "panelTemperatura3_Panel";
            this.panelTemperatura3_Panel.Size = new System.Drawing.Size(118, 28);
            this.panelTemperatura3_Panel.TabIndex = 399;
            this.panelTemperatura3_Panel.Visible = false;
            // 
            // pictureBox8
            // 
            this.pictureBox8.Image = global::SyraRen.NET.Properties.Resources.thermometer_24x24;
            this.pictureBox8.Location = new System.Drawing.Point(-1, 1);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(24, 24);
            this.pictureBox8.TabIndex = 21;
            this.pictureBox8.TabStop = false;
            // 
            // lblTemperatura3_Panel
            // 
            this.lblTemperatura3_Panel.AutoSize = true;
            this.lblTemperatura3_Panel.Location = new System.Drawing.Point(30, 7);
            this.lblTemperatura3_Panel.Name = "lblTemperatura3_Panel";
            this.lblTemperatura3_Panel.Size = new System.Drawing.Size(27, 13);
            this.lblTemperatura3_Panel.TabIndex = 22;
            this.lblTemperatura3_Panel.Text = "N/A";
            // 
            // panelCombustible3_Panel
            // 
            this.panelCombustible3_Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelCombustible3_Panel.Controls.Add(this.pictureBox6);
            this.panelCombustible3_Panel.Controls.Add(this.lblCombustible3_Panel);
            this.panelCombustible3_Panel.Location = new System.Drawing.Point(326, 80);
            this.panelCombustible3_Panel.Name = "panelCombustible3_Panel";
            this.panelCombustible3_Panel.Size = new System.Drawing.Size(118, 28);
            this.panelCombustible3_Panel.TabIndex = 396;
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = global::SyraRen.NET.Properties.Resources.gas_station_24x24;
            this.pictureBox6.Location = new System.Drawing.Point(-1, 1);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(24, 24);
            this.pictureBox6.TabIndex = 21;
            this.pictureBox6.TabStop = false;
            // 
            // lblCombustible3_Panel
            // 
            this.lblCombustible3_Panel.AutoSize = true;
            this.lblCombustible3_Panel.Location = new System.Drawing.Point(30, 7);
            this.lblCombustible3_Panel.Name = "lblCombustible3_Panel";
            this.lblCombustible3_Panel.Size = new System.Drawing.Size(52, 13);
            this.lblCombustible3_Panel.TabIndex = 22;
            this.lblCombustible3_Panel.Text = "0 lts [0 %]";
            // 
            // panelIgnicion_Panel
            // 
            this.panelIgnicion_Panel.BackColor = System.Drawing.Color.Transparent;
            this.panelIgnicion_Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelIgnicion_Panel.Controls.Add(this.picIgnicion_Panel);
            this.panelIgnicion_Panel.Controls.Add(this.lblIgnicion_Panel);
            this.panelIgnicion_Panel.Location = new System.Drawing.Point(209, 26);
            this.panelIgnicion_Panel.Name = "panelIgnicion_Panel";
            this.panelIgnicion_Panel.Size = new System.Drawing.Size(118, 28);
            this.panelIgnicion_Panel.TabIndex = 414;
            // 
            // picIgnicion_Panel
            // 
            this.picIgnicion_Panel.Image = global::SyraRen.NET.Properties.Resources.engine_outline_24x24;
            this.picIgnicion_Panel.Location = new System.Drawing.Point(-1, 1);
            this.picIgnicion_Panel.Name = "picIgnicion_Panel";
            this.picIgnicion_Panel.Size = new System.Drawing.Size(24, 24);
            this.picIgnicion_Panel.TabIndex = 21;
            this.picIgnicion_Panel.TabStop = false;
            // 
            // lblIgnicion_Panel
            // 
            this.lblIgnicion_Panel.AutoSize = true;
            this.lblIgnicion_Panel.Location = new System.Drawing.Point(30, 7);
            this.lblIgnicion_Panel.Name = "lblIgnicion_Panel";
            this.lblIgnicion_Panel.Size = new System.Drawing.Size(40, 13);
            this.lblIgnicion_Panel.TabIndex = 22;
            this.lblIgnicion_Panel.Text = "Engine";
            // 
            // panelGlobalInput_Panel
            // 
            this.panelGlobalInput_Panel.BackColor = System.Drawing.Color.Transparent;
            this.panelGlobalInput_Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelGlobalInput_Panel.Controls.Add(this.picGlobalInput_Panel);
            this.panelGlobalInput_Panel.Controls.Add(this.lblGlobalInput_Panel);
            this.panelGlobalInput_Panel.Location = new System.Drawing.Point(443, 53);
            this.panelGlobalInput_Panel.Name = "panelGlobalInput_Panel";
            this.panelGlobalInput_Panel.Size = new System.Drawing.Size(118, 28);
            this.panelGlobalInput_Panel.TabIndex = 428;
            this.panelGlobalInput_Panel.Visible = false;
            // 
            // picGlobalInput_Panel
            // 
            this.picGlobalInput_Panel.Image = global::SyraRen.NET.Properties.Resources.electric_switch_24x24;
            this.picGlobalInput_Panel.Location = new System.Drawing.Point(-1, 1);
            this.picGlobalInput_Panel.Name = "picGlobalInput_Panel";
            this.picGlobalInput_Panel.Size = new System.Drawing.Size(24, 24);
            this.picGlobalInput_Panel.TabIndex = 21;
            this.picGlobalInput_Panel.TabStop = false;
            // 
            // lblGlobalInput_Panel
            // 
            this.lblGlobalInput_Panel.AutoSize = true;
            this.lblGlobalInput_Panel.ForeColor = System.Drawing.Color.Gray;
            this.lblGlobalInput_Panel.Location = new System.Drawing.Point(30, 7);
            this.lblGlobalInput_Panel.Name = "lblGlobalInput_Panel";
            this.lblGlobalInput_Panel.Size = new System.Drawing.Size(81, 13);
            this.lblGlobalInput_Panel.TabIndex = 23;
            this.lblGlobalInput_Panel.Text = "External Sensor";
            // 
            // panelSensorD2_Panel
            // 
            this.panelSensorD2_Panel.BackColor = System.Drawing.Color.Transparent;
            this.panelSensorD2_Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelSensorD2_Panel.Controls.Add(this.picSensorD2_Panel);
            this.panelSensorD2_Panel.Controls.Add(this.lblSensorD2_Panel);
            this.panelSensorD2_Panel.Location = new System.Drawing.Point(443, 53);
            this.panelSensorD2_Panel.Name = "panelSensorD2_Panel";
            this.panelSensorD2_Panel.Size = new System.Drawing.Size(118, 28);
            this.panelSensorD2_Panel.TabIndex = 429;
            this.panelSensorD2_Panel.Visible = false;
            // 
            // picSensorD2_Panel
            // 
            this.picSensorD2_Panel.Image = global::SyraRen.NET.Properties.Resources.electric_switch_24x24;
            this.picSensorD2_Panel.Location = new System.Drawing.Point(-1, 1);
            this.picSensorD2_Panel.Name = "picSensorD2_Panel";
            this.picSensorD2_Panel.Size = new System.Drawing.Size(24, 24);
            this.picSensorD2_Panel.TabIndex = 21;
            this.picSensorD2_Panel.TabStop = false;
            // 
            // lblSensorD2_Panel
            // 
            this.lblSensorD2_Panel.AutoSize = true;
            this.lblSensorD2_Panel.Location = new System.Drawing.Point(30, 7);
            this.lblSensorD2_Panel.Name = "lblSensorD2_Panel";
            this.lblSensorD2_Panel.Size = new System.Drawing.Size(27, 13);
            this.lblSensorD2_Panel.TabIndex = 23;
            this.lblSensorD2_Panel.Text = "N/A";
            // 
            // panelPanicAlarm_Panel
            // 
            this.panelPanicAlarm_Panel.BackColor = System.Drawing.Color.Transparent;
            this.panelPanicAlarm_Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelPanicAlarm_Panel.Controls.Add(this.pictureBox28);
            this.panelPanicAlarm_Panel.Controls.Add(this.lblPanicAlarm_Panel);
            this.panelPanicAlarm_Panel.Location = new System.Drawing.Point(443, 80);
            this.panelPanicAlarm_Panel.Name = "panelPanicAlarm_Panel";
            this.panelPanicAlarm_Panel.Size = new System.Drawing.Size(118, 28);
            this.panelPanicAlarm_Panel.TabIndex = 430;
            this.panelPanicAlarm_Panel.Visible = false;
            // 
            // pictureBox28
            // 
            this.pictureBox28.Image = global::SyraRen.NET.Properties.Resources.alert_circle_24x24;
            this.pictureBox28.Location = new System.Drawing.Point(-1, 1);
            this.pictureBox28.Name = "pictureBox28";
            this.pictureBox28.Size = new System.Drawing.Size(24, 24);
            this.pictureBox28.TabIndex = 21;
            this.pictureBox28.TabStop = false;
            // 
            // lblPanicAlarm_Panel
            // 
            this.lblPanicAlarm_Panel.AutoSize = true;
            this.lblPanicAlarm_Panel.ForeColor = System.Drawing.Color.Gray;
            this.lblPanicAlarm_Panel.Location = new System.Drawing.Point(30, 7);
            this.lblPanicAlarm_Panel.Name = "lblPanicAlarm_Panel";
            this.lblPanicAlarm_Panel.Size = new System.Drawing.Size(42, 13);
            this.lblPanicAlarm_Panel.TabIndex = 23;
            this.lblPanicAlarm_Panel.Text = "PANIC!";
            // 
            // panelSensorD3_Panel
            // 
            this.panelSensorD3_Panel.BackColor = System.Drawing.Color.Transparent;
            this.panelSensorD3_Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelSensorD3_Panel.Controls.Add(this.picSensorD3_Panel);
            this.panelSensorD3_Panel.Controls.Add(this.lblSensorD3_Panel);
            this.panelSensorD3_Panel.Location = new System.Drawing.Point(443, 80);
            this.panelSensorD3_Panel.Name = "panelSensorD3_Panel";
            this.panelSensorD3_Panel.Size = new System.Drawing.Size(118, 28);
            this.panelSensorD3_Panel.TabIndex = 431;
            this.panelSensorD3_Panel.Visible = false;
            // 
            // picSensorD3_Panel
            // 
            this.picSensorD3_Panel.Image = global::SyraRen.NET.Properties.Resources.electric_switch_24x24;
            this.picSensorD3_Panel.Location = new System.Drawing.Point(-1, 1);
            this.picSensorD3_Panel.Name = "picSensorD3_Panel";
            this.picSensorD3_Panel.Size = new System.Drawing.Size(24, 24);
            this.picSensorD3_Panel.TabIndex = 21;
            this.picSensorD3_Panel.TabStop = false;
            // 
            // lblSensorD3_Panel
            // 
            this.lblSensorD3_Panel.AutoSize = true;
            this.lblSensorD3_Panel.ForeColor = System.Drawing.Color.Gray;
            this.lblSensorD3_Panel.Location = new System.Drawing.Point(30, 7);
            this.lblSensorD3_Panel.Name = "lblSensorD3_Panel";
            this.lblSensorD3_Panel.Size = new System.Drawing.Size(27, 13);
            this.lblSensorD3_Panel.TabIndex = 23;
            this.lblSensorD3_Panel.Text = "N/A";
            // 
            // panelDoorOpen_Panel
            // 
            this.panelDoorOpen_Panel.BackColor = System.Drawing.Color.Transparent;
            this.panelDoorOpen_Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDoorOpen_Panel.Controls.Add(this.pictureBox27);
            this.panelDoorOpen_Panel.Controls.Add(this.lblDoorOpen_Panel);
            this.panelDoorOpen_Panel.Location = new System.Drawing.Point(443, 26);
            this.panelDoorOpen_Panel.Name = "panelDoorOpen_Panel";
            this.panelDoorOpen_Panel.Size = new System.Drawing.Size(118, 28);
            this.panelDoorOpen_Panel.TabIndex = 426;
            this.panelDoorOpen_Panel.Visible = false;
            // 
            // pictureBox27
            // 
            this.pictureBox27.Image = global::SyraRen.NET.Properties.Resources.car_door_24x24;
            this.pictureBox27.Location = new System.Drawing.Point(-1, 1);
            this.pictureBox27.Name = "pictureBox27";
            this.pictureBox27.Size = new System.Drawing.Size(24, 24);
            this.pictureBox27.TabIndex = 21;
            this.pictureBox27.TabStop = false;
            // 
            // lblDoorOpen_Panel
            // 
            this.lblDoorOpen_Panel.AutoSize = true;
            this.lblDoorOpen_Panel.ForeColor = System.Drawing.Color.Gray;
            this.lblDoorOpen_Panel.Location = new System.Drawing.Point(30, 7);
            this.lblDoorOpen_Panel.Name = "lblDoorOpen_Panel";
            this.lblDoorOpen_Panel.Size = new System.Drawing.Size(59, 13);
            this.lblDoorOpen_Panel.TabIndex = 23;
            this.lblDoorOpen_Panel.Text = "Door Open";
            // 
            // panelSensorD1_Panel
            // 
            this.panelSensorD1_Panel.BackColor = System.Drawing.Color.Transparent;
            this.panelSensorD1_Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelSensorD1_Panel.Controls.Add(this.picSensorD1_Panel);
            this.panelSensorD1_Panel.Controls.Add(this.lblSensorD1_Panel);
            this.panelSensorD1_Panel.Location = new System.Drawing.Point(443, 26);
            this.panelSensorD1_Panel.Name = "panelSensorD1_Panel";
            this.panelSensorD1_Panel.Size = new System.Drawing.Size(118, 28);
            this.panelSensorD1_Panel.TabIndex = 427;
            this.panelSensorD1_Panel.Visible = false;
            // 
            // picSensorD1_Panel
            // 
            this.picSensorD1_Panel.Image = global::SyraRen.NET.Properties.Resources.electric_switch_24x24;
            this.picSensorD1_Panel.Location = new System.Drawing.Point(-1, 1);
            this.picSensorD1_Panel.Name = "picSensorD1_Panel";
            this.picSensorD1_Panel.Size = new System.Drawing.Size(24, 24);
            this.picSensorD1_Panel.TabIndex = 21;
            this.picSensorD1_Panel.TabStop = false;
            // 
            // lblSensorD1_Panel
            // 
            this.lblSensorD1_Panel.AutoSize = true;
            this.lblSensorD1_Panel.Location = new System.Drawing.Point(30, 7);
            this.lblSensorD1_Panel.Name = "lblSensorD1_Panel";
            this.lblSensorD1_Panel.Size = new System.Drawing.Size(27, 13);
            this.lblSensorD1_Panel.TabIndex = 23;
            this.lblSensorD1_Panel.Text = "N/A";
            // 
            // panelEstatusCementera_Panel
            // 
            this.panelEstatusCementera_Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEstatusCementera_Panel.Controls.Add(this.pictureBox29);
            this.panelEstatusCementera_Panel.Controls.Add(this.lblEstatusCementera_Panel);
            this.panelEstatusCementera_Panel.Location = new System.Drawing.Point(443, 26);
            this.panelEstatusCementera_Panel.Name = "panelEstatusCementera_Panel";
            this.panelEstatusCementera_Panel.Size = new System.Drawing.Size(118, 82);
            this.panelEstatusCementera_Panel.TabIndex = 432;
            this.panelEstatusCementera_Panel.Visible = false;
            // 
            // pictureBox29
            // 
            this.pictureBox29.Image = global::SyraRen.NET.Properties.Resources.map_marker_path_24x24;
            this.pictureBox29.Location = new System.Drawing.Point(-1, 28);
            this.pictureBox29.Name = "pictureBox29";
            this.pictureBox29.Size = new System.Drawing.Size(24, 24);
            this.pictureBox29.TabIndex = 39;
            this.pictureBox29.TabStop = false;
            // 
            // lblEstatusCementera_Panel
            // 
            this.lblEstatusCementera_Panel.ForeColor = System.Drawing.Color.Gray;
            this.lblEstatusCementera_Panel.Location = new System.Drawing.Point(30, 1);
            this.lblEstatusCementera_Panel.Name = "lblEstatusCementera_Panel";
            this.lblEstatusCementera_Panel.Size = new System.Drawing.Size(86, 78);
            this.lblEstatusCementera_Panel.TabIndex = 40;
            this.lblEstatusCementera_Panel.Text = "Estatus";
            this.lblEstatusCementera_Panel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelTemperatura2_Panel
            // 
            this.panelTemperatura2_Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelTemperatura2_Panel.Controls.Add(this.pictureBox7);
            this.panelTemperatura2_Panel.Controls.Add(this.lblTemperatura2_Panel);
            this.panelTemperatura2_Panel.Location = new System.Drawing.Point(326, 53);
            this.panelTemperatura2_Panel.Name = "panelTemperatura2_Panel";
            this.panelTemperatura2_Panel.Size = new System.Drawing.Size(118, 28);
            this.panelTemperatura2_Panel.TabIndex = 398;
            this.panelTemperatura2_Panel.Visible = false;
            // 
            // pictureBox7
            // 
            this.pictureBox7.Image = global::SyraRen.NET.Properties.Resources.thermometer_24x24;
            this.pictureBox7.Location = new System.Drawing.Point(-1, 1);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(24, 24);
            this.pictureBox7.TabIndex = 21;
            this.pictureBox7.TabStop = false;
            // 
            // lblTemperatura2_Panel
            // 
            this.lblTemperatura2_Panel.AutoSize = true;
            this.lblTemperatura2_Panel.Location = new System.Drawing.Point(30, 7);
            this.lblTemperatura2_Panel.Name = "lblTemperatura2_Panel";
            this.lblTemperatura2_Panel.Size = new System.Drawing.Size(27, 13);
            this.lblTemperatura2_Panel.TabIndex = 22;
            this.lblTemperatura2_Panel.Text = "N/A";
            // 
            // panelCombustible2_Panel
            // 
            this.panelCombustible2_Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelCombustible2_Panel.Controls.Add(this.pictureBox5);
            this.panelCombustible2_Panel.Controls.Add(this.lblCombustible2_Panel);
            this.panelCombustible2_Panel.Location = new System.Drawing.Point(326, 53);
            this.panelCombustible2_Panel.Name = "panelCombustible2_Panel";
            this.panelCombustible2_Panel.Size = new System.Drawing.Size(118, 28);
            this.panelCombustible2_Panel.TabIndex = 395;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = global::SyraRen.NET.Properties.Resources.gas_station_24x24;
            this.pictureBox5.Location = new System.Drawing.Point(-1, 1);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(24, 24);
            this.pictureBox5.TabIndex = 21;
            this.pictureBox5.TabStop = false;
            // 
            // lblCombustible2_Panel
            // 
            this.lblCombustible2_Panel.AutoSize = true;
            this.lblCombustible2_Panel.Location = new System.Drawing.Point(30, 7);
            this.lblCombustible2_Panel.Name = "lblCombustible2_Panel";
            this.lblCombustible2_Panel.Size = new System.Drawing.Size(52, 13);
            this.lblCombustible2_Panel.TabIndex = 22;
            this.lblCombustible2_Panel.Text = "0 lts [0 %]";
            // 
            // panelCombustible1_Panel
            // 
            this.panelCombustible1_Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelCombustible1_Panel.Controls.Add(this.panel18);
            this.panelCombustible1_Panel.Controls.Add(this.pictureBox4);
            this.panelCombustible1_Panel.Controls.Add(this.lblCombustible1_Panel);
            this.panelCombustible1_Panel.Controls.Add(this.label10);
            this.panelCombustible1_Panel.Controls.Add(this.label11);
            this.panelCombustible1_Panel.Controls.Add(this.label13);
            this.panelCombustible1_Panel.Controls.Add(this.label18);
            this.panelCombustible1_Panel.Controls.Add(this.label19);
            this.panelCombustible1_Panel.Controls.Add(this.label29);
            this.panelCombustible1_Panel.Controls.Add(this.label33);
            this.panelCombustible1_Panel.Controls.Add(this.label37);
            this.panelCombustible1_Panel.Controls.Add(this.label71);
            this.panelCombustible1_Panel.Controls.Add(this.label38);
            this.panelCombustible1_Panel.Controls.Add(this.label70);
            this.panelCombustible1_Panel.Controls.Add(this.label39);
            this.panelCombustible1_Panel.Controls.Add(this.label69);
            this.panelCombustible1_Panel.Controls.Add(this.label44);
            this.panelCombustible1_Panel.Controls.Add(this.label68);
            this.panelCombustible1_Panel.Controls.Add(this.label40);
            this.panelCombustible1_Panel.Controls.Add(this.label67);
            this.panelCombustible1_Panel.Controls.Add(this.label43);
            this.panelCombustible1_Panel.Controls.Add(this.label63);
            this.panelCombustible1_Panel.Controls.Add(this.label41);
            this.panelCombustible1_Panel.Controls.Add(this.label60);
            this.panelCombustible1_Panel.Controls.Add(this.label42);
            this.panelCombustible1_Panel.Controls.Add(this.label58);
            this.panelCombustible1_Panel.Controls.Add(this.label48);
            this.panelCombustible1_Panel.Controls.Add(this.label57);
            this.panelCombustible1_Panel.Controls.Add(this.label49);
            this.panelCombustible1_Panel.Controls.Add(this.label56);
            this.panelCombustible1_Panel.Controls.Add(this.label50);
            this.panelCombustible1_Panel.Controls.Add(this.label55);
            this.panelCombustible1_Panel.Controls.Add(this.label51);
            this.panelCombustible1_Panel.Controls.Add(this.label53);
            this.panelCombustible1_Panel.Controls.Add(this.label52);
            this.panelCombustible1_Panel.Location = new System.Drawing.Point(326, 26);
            this.panelCombustible1_Panel.Name = "panelCombustible1_Panel";
            this.panelCombustible1_Panel.Size = new System.Drawing.Size(118, 28);
            this.panelCombustible1_Panel.TabIndex = 394;
            // 
            // panel18
            // 
            this.panel18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel18.Controls.Add(this.pictureBox12);
            this.panel18.Controls.Add(this.label45);
            this.panel18.Controls.Add(this.label47);
            this.panel18.Location = new System.Drawing.Point(311, 76);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(110, 28);
            this.panel18.TabIndex = 374;
            this.panel18.Visible = false;
            // 
            // pictureBox12
            // 
            this.pictureBox12.Image = global::SyraRen.NET.Properties.Resources.engine_outline_24x24;
            this.pictureBox12.Location = new System.Drawing.Point(-1, 1);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new System.Drawing.Size(24, 24);
            this.pictureBox12.TabIndex = 21;
            this.pictureBox12.TabStop = false;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(30, 7);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(27, 13);
            this.label45.TabIndex = 23;
            this.label45.Text = "N/A";
            this.label45.Visible = false;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(30, 7);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(40, 13);
            this.label47.TabIndex = 22;
            this.label47.Text = "Engine";
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = global::SyraRen.NET.Properties.Resources.gas_station_24x24;
            this.pictureBox4.Location = new System.Drawing.Point(-1, 1);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(24, 24);
            this.pictureBox4.TabIndex = 21;
            this.pictureBox4.TabStop = false;
            // 
            // lblCombustible1_Panel
            // 
            this.lblCombustible1_Panel.AutoSize = true;
            this.lblCombustible1_Panel.Location = new System.Drawing.Point(30, 7);
            this.lblCombustible1_Panel.Name = "lblCombustible1_Panel";
            this.lblCombustible1_Panel.Size = new System.Drawing.Size(52, 13);
            this.lblCombustible1_Panel.TabIndex = 22;
            this.lblCombustible1_Panel.Text = "0 lts [0 %]";
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Gray;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(347, 152);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(145, 14);
            this.label10.TabIndex = 358;
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label10.Visible = false;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Gray;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(347, 152);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(145, 14);
            this.label11.TabIndex = 354;
            this.label11.Text = "Door Open";
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Gray;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.White;
            this.label13.Location = new System.Drawing.Point(420, 77);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(72, 14);
            this.label13.TabIndex = 345;
            this.label13.Text = "Immobilizer";
            this.label13.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.Gray;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.White;
            this.label18.Location = new System.Drawing.Point(420, 92);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(72, 14);
            this.label18.TabIndex = 348;
            this.label18.Text = "Jamming";
            this.label18.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.Gray;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.White;
            this.label19.Location = new System.Drawing.Point(347, 92);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(72, 14);
            this.label19.TabIndex = 349;
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.Color.Black;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.ForeColor = System.Drawing.Color.White;
            this.label29.Location = new System.Drawing.Point(347, 107);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(72, 14);
            this.label29.TabIndex = 350;
            this.label29.Text = "0 Hrs.";
            this.label29.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label33
            // 
            this.label33.BackColor = System.Drawing.Color.Gray;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.ForeColor = System.Drawing.Color.White;
            this.label33.Location = new System.Drawing.Point(420, 107);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(72, 14);
            this.label33.TabIndex = 351;
            this.label33.Text = "Message !!";
            this.label33.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label37
            // 
            this.label37.BackColor = System.Drawing.Color.Gray;
            this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.ForeColor = System.Drawing.Color.White;
            this.label37.Location = new System.Drawing.Point(347, 137);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(145, 14);
            this.label37.TabIndex = 352;
            this.label37.Text = "Over Speed";
            this.label37.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label71
            // 
            this.label71.BackColor = System.Drawing.Color.Gray;
            this.label71.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label71.ForeColor = System.Drawing.Color.White;
            this.label71.Location = new System.Drawing.Point(121, 120);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(72, 14);
            this.label71.TabIndex = 362;
            this.label71.Text = "Anti-Theft OFF";
            this.label71.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label38
            // 
            this.label38.BackColor = System.Drawing.Color.Gray;
            this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.ForeColor = System.Drawing.Color.White;
            this.label38.Location = new System.Drawing.Point(347, 122);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(145, 14);
            this.label38.TabIndex = 353;
            this.label38.Text = "Zona Segura / Riesgo";
            this.label38.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label70
            // 
            this.label70.BackColor = System.Drawing.Color.Gray;
            this.label70.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label70.ForeColor = System.Drawing.Color.White;
            this.label70.Location = new System.Drawing.Point(150, 75);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(145, 44);
            this.label70.TabIndex = 361;
            this.label70.Text = "Estatus";
            this.label70.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label70.Visible = false;
            // 
            // label39
            // 
            this.label39.BackColor = System.Drawing.Color.Gray;
            this.label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.ForeColor = System.Drawing.Color.White;
            this.label39.Location = new System.Drawing.Point(347, 182);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(145, 14);
            this.label39.TabIndex = 359;
            this.label39.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label39.Visible = false;
            // 
            // label69
            // 
            this.label69.BackColor = System.Drawing.Color.Gray;
            this.label69.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label69.ForeColor = System.Drawing.Color.White;
            this.label69.Location = new System.Drawing.Point(150, 105);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(145, 14);
            this.label69.TabIndex = 356;
            this.label69.Text = "PANIC!";
            this.label69.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label44
            // 
            this.label44.BackColor = System.Drawing.Color.Gray;
            this.label44.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.ForeColor = System.Drawing.Color.White;
            this.label44.Location = new System.Drawing.Point(347, 152);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(145, 44);
            this.label44.TabIndex = 361;
            this.label44.Text = "Estatus";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label44.Visible = false;
            // 
            // label68
            // 
            this.label68.BackColor = System.Drawing.Color.Gray;
            this.label68.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label68.ForeColor = System.Drawing.Color.White;
            this.label68.Location = new System.Drawing.Point(150, 90);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(145, 14);
            this.label68.TabIndex = 355;
            this.label68.Text = "External Sensor";
            this.label68.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label40
            // 
            this.label40.BackColor = System.Drawing.Color.Gray;
            this.label40.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.ForeColor = System.Drawing.Color.White;
            this.label40.Location = new System.Drawing.Point(347, 197);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(145, 14);
            this.label40.TabIndex = 357;
            this.label40.Text = "Alerts";
            this.label40.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label67
            // 
            this.label67.BackColor = System.Drawing.Color.Gray;
            this.label67.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label67.ForeColor = System.Drawing.Color.White;
            this.label67.Location = new System.Drawing.Point(150, 90);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(145, 14);
            this.label67.TabIndex = 360;
            this.label67.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label67.Visible = false;
            // 
            // label43
            // 
            this.label43.BackColor = System.Drawing.Color.Gray;
            this.label43.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label43.ForeColor = System.Drawing.Color.White;
            this.label43.Location = new System.Drawing.Point(347, 182);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(145, 14);
            this.label43.TabIndex = 356;
            this.label43.Text = "PANIC!";
            this.label43.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label63
            // 
            this.label63.BackColor = System.Drawing.Color.Gray;
            this.label63.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label63.ForeColor = System.Drawing.Color.White;
            this.label63.Location = new System.Drawing.Point(150, 120);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(145, 14);
            this.label63.TabIndex = 357;
            this.label63.Text = "Alerts";
            this.label63.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label41
            // 
            this.label41.BackColor = System.Drawing.Color.Gray;
            this.label41.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label41.ForeColor = System.Drawing.Color.White;
            this.label41.Location = new System.Drawing.Point(347, 167);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(145, 14);
            this.label41.TabIndex = 360;
            this.label41.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label41.Visible = false;
            // 
            // label60
            // 
            this.label60.BackColor = System.Drawing.Color.Gray;
            this.label60.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label60.ForeColor = System.Drawing.Color.White;
            this.label60.Location = new System.Drawing.Point(150, 105);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(145, 14);
            this.label60.TabIndex = 359;
            this.label60.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label60.Visible = false;
            // 
            // label42
            // 
            this.label42.BackColor = System.Drawing.Color.Gray;
            this.label42.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label42.ForeColor = System.Drawing.Color.White;
            this.label42.Location = new System.Drawing.Point(347, 167);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(145, 14);
            this.label42.TabIndex = 355;
            this.label42.Text = "External Sensor";
            this.label42.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label58
            // 
            this.label58.BackColor = System.Drawing.Color.Gray;
            this.label58.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label58.ForeColor = System.Drawing.Color.White;
            this.label58.Location = new System.Drawing.Point(150, 45);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(145, 14);
            this.label58.TabIndex = 353;
            this.label58.Text = "Zona Segura / Riesgo";
            this.label58.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label48
            // 
            this.label48.BackColor = System.Drawing.Color.Gray;
            this.label48.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label48.ForeColor = System.Drawing.Color.White;
            this.label48.Location = new System.Drawing.Point(150, 75);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(145, 14);
            this.label48.TabIndex = 358;
            this.label48.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label48.Visible = false;
            // 
            // label57
            // 
            this.label57.BackColor = System.Drawing.Color.Gray;
            this.label57.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label57.ForeColor = System.Drawing.Color.White;
            this.label57.Location = new System.Drawing.Point(150, 60);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(145, 14);
            this.label57.TabIndex = 352;
            this.label57.Text = "Over Speed";
            this.label57.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label49
            // 
            this.label49.BackColor = System.Drawing.Color.Gray;
            this.label49.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label49.ForeColor = System.Drawing.Color.White;
            this.label49.Location = new System.Drawing.Point(150, 75);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(145, 14);
            this.label49.TabIndex = 354;
            this.label49.Text = "Door Open";
            this.label49.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label56
            // 
            this.label56.BackColor = System.Drawing.Color.Gray;
            this.label56.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label56.ForeColor = System.Drawing.Color.White;
            this.label56.Location = new System.Drawing.Point(223, 30);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(72, 14);
            this.label56.TabIndex = 351;
            this.label56.Text = "Message !!";
            this.label56.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label50
            // 
            this.label50.BackColor = System.Drawing.Color.Gray;
            this.label50.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label50.ForeColor = System.Drawing.Color.White;
            this.label50.Location = new System.Drawing.Point(223, 0);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(72, 14);
            this.label50.TabIndex = 345;
            this.label50.Text = "Immobilizer";
            this.label50.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label55
            // 
            this.label55.BackColor = System.Drawing.Color.Black;
            this.label55.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label55.ForeColor = System.Drawing.Color.White;
            this.label55.Location = new System.Drawing.Point(150, 30);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(72, 14);
            this.label55.TabIndex = 350;
            this.label55.Text = "0 Hrs.";
            this.label55.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label51
            // 
            this.label51.BackColor = System.Drawing.Color.Gray;
            this.label51.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label51.ForeColor = System.Drawing.Color.White;
            this.label51.Location = new System.Drawing.Point(121, 105);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(72, 14);
            this.label51.TabIndex = 346;
            this.label51.Text = "Liberado";
            this.label51.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label53
            // 
            this.label53.BackColor = System.Drawing.Color.Gray;
            this.label53.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label53.ForeColor = System.Drawing.Color.White;
            this.label53.Location = new System.Drawing.Point(150, 15);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(72, 14);
            this.label53.TabIndex = 349;
            this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label52
            // 
            this.label52.BackColor = System.Drawing.Color.Gray;
            this.label52.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label52.ForeColor = System.Drawing.Color.White;
            this.label52.Location = new System.Drawing.Point(223, 15);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(72, 14);
            this.label52.TabIndex = 348;
            this.label52.Text = "Jamming";
            this.label52.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // panelBateria1_Panel
            // 
            this.panelBateria1_Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelBateria1_Panel.Controls.Add(this.picBateria1_Panel);
            this.panelBateria1_Panel.Controls.Add(this.lblBateria1_Panel);
            this.panelBateria1_Panel.Location = new System.Drawing.Point(326, 26);
            this.panelBateria1_Panel.Name = "panelBateria1_Panel";
            this.panelBateria1_Panel.Size = new System.Drawing.Size(118, 28);
            this.panelBateria1_Panel.TabIndex = 400;
            this.panelBateria1_Panel.Visible = false;
            // 
            // picBateria1_Panel
            // 
            this.picBateria1_Panel.Image = global::SyraRen.NET.Properties.Resources.battery_outline_24x24;
            this.picBateria1_Panel.Location = new System.Drawing.Point(-1, 1);
            this.picBateria1_Panel.Name = "picBateria1_Panel";
            this.picBateria1_Panel.Size = new System.Drawing.Size(24, 24);
            this.picBateria1_Panel.TabIndex = 21;
            this.picBateria1_Panel.TabStop = false;
            // 
            // lblBateria1_Panel
            // 
            this.lblBateria1_Panel.AutoSize = true;
            this.lblBateria1_Panel.Location = new System.Drawing.Point(30, 7);
            this.lblBateria1_Panel.Name = "lblBateria1_Panel";
            this.lblBateria1_Panel.Size = new System.Drawing.Size(24, 13);
            this.lblBateria1_Panel.TabIndex = 22;
            this.lblBateria1_Panel.Text = "0 %";
            // 
            // panelBateria2_Panel
            // 
            this.panelBateria2_Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelBateria2_Panel.Controls.Add(this.picBateria2_Panel);
            this.panelBateria2_Panel.Controls.Add(this.lblBateria2_Panel);
            this.panelBateria2_Panel.Location = new System.Drawing.Point(326, 53);
            this.panelBateria2_Panel.Name = "panelBateria2_Panel";
            this.panelBateria2_Panel.Size = new System.Drawing.Size(118, 28);
            this.panelBateria2_Panel.TabIndex = 401;
            this.panelBateria2_Panel.Visible = false;
            // 
            // picBateria2_Panel
            // 
            this.picBateria2_Panel.Image = global::SyraRen.NET.Properties.Resources.battery_outline_24x24;
            this.picBateria2_Panel.Location = new System.Drawing.Point(-1, 1);
            this.picBateria2_Panel.Name = "picBateria2_Panel";
            this.picBateria2_Panel.Size = new System.Drawing.Size(24, 24);
            this.picBateria2_Panel.TabIndex = 21;
            this.picBateria2_Panel.TabStop = false;
            // 
            // lblBateria2_Panel
            // 
            this.lblBateria2_Panel.AutoSize = true;
            this.lblBateria2_Panel.Location = new System.Drawing.Point(30, 7);
            this.lblBateria2_Panel.Name = "lblBateria2_Panel";
            this.lblBateria2_Panel.Size = new System.Drawing.Size(24, 13);
            this.lblBateria2_Panel.TabIndex = 22;
            this.lblBateria2_Panel.Text = "0 %";
            // 
            // panelTemperatura1_Panel
            // 
            this.panelTemperatura1_Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelTemperatura1_Panel.Controls.Add(this.pictureBox16);
            this.panelTemperatura1_Panel.Controls.Add(this.lblTemperatura1_Panel);
            this.panelTemperatura1_Panel.Location = new System.Drawing.Point(326, 26);
            this.panelTemperatura1_Panel.Name = "panelTemperatura1_Panel";
            this.panelTemperatura1_Panel.Size = new System.Drawing.Size(118, 28);
            this.panelTemperatura1_Panel.TabIndex = 397;
            this.panelTemperatura1_Panel.Visible = false;
            // 
            // pictureBox16
            // 
            this.pictureBox16.Image = global::SyraRen.NET.Properties.Resources.thermometer_24x24;
            this.pictureBox16.Location = new System.Drawing.Point(-1, 1);
            this.pictureBox16.Name = "pictureBox16";
            this.pictureBox16.Size = new System.Drawing.Size(24, 24);
            this.pictureBox16.TabIndex = 21;
            this.pictureBox16.TabStop = false;
            // 
            // lblTemperatura1_Panel
            // 
            this.lblTemperatura1_Panel.AutoSize = true;
            this.lblTemperatura1_Panel.Location = new System.Drawing.Point(30, 7);
            this.lblTemperatura1_Panel.Name = "lblTemperatura1_Panel";
            this.lblTemperatura1_Panel.Size = new System.Drawing.Size(27, 13);
            this.lblTemperatura1_Panel.TabIndex = 22;
            this.lblTemperatura1_Panel.Text = "N/A";
            // 
            // lblSensorD1
            // 
            this.lblSensorD1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblSensorD1.BackColor = System.Drawing.Color.Gainsboro;
            this.lblSensorD1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSensorD1.ForeColor = System.Drawing.Color.White;
            this.lblSensorD1.Location = new System.Drawing.Point(348, 139);
            this.lblSensorD1.Name = "lblSensorD1";
            this.lblSensorD1.Size = new System.Drawing.Size(120, 14);
            this.lblSensorD1.TabIndex = 281;
            this.lblSensorD1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblSensorD1.Visible = false;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(197, 122);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 13);
            this.label1.TabIndex = 279;
            this.label1.Text = "Elapsed:";
            // 
            // gaugeContainerTermometro
            // 
            this.gaugeContainerTermometro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gaugeContainerTermometro.AutoLayout = false;
            this.gaugeContainerTermometro.BackColor = System.Drawing.Color.White;
            this.gaugeContainerTermometro.BackFrame.BackColor = System.Drawing.Color.Empty;
            this.gaugeContainerTermometro.BackFrame.BackGradientEndColor = System.Drawing.Color.Empty;
            this.gaugeContainerTermometro.BackFrame.BackGradientType = Dundas.Gauges.WinControl.GradientType.None;
            this.gaugeContainerTermometro.BackFrame.FrameColor = System.Drawing.Color.Empty;
            this.gaugeContainerTermometro.BackFrame.FrameGradientEndColor = System.Drawing.Color.Empty;
            this.gaugeContainerTermometro.BackFrame.FrameGradientType = Dundas.Gauges.WinControl.GradientType.None;
            this.gaugeContainerTermometro.BackFrame.FrameShape = Dundas.Gauges.WinControl.BackFrameShape.Rectangular;
            this.gaugeContainerTermometro.BackFrame.FrameStyle = Dundas.Gauges.WinControl.BackFrameStyle.None;
            this.gaugeContainerTermometro.BackFrame.FrameWidth = 0F;
            this.gaugeContainerTermometro.InternalBackgroundPaint = false;
            gaugeLabel1.BackColor = System.Drawing.Color.Empty;
            gaugeLabel1.BackGradientEndColor = System.Drawing.Color.Empty;
            gaugeLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            gaugeLabel1.Location.X = 72F;
            gaugeLabel1.Location.Y = 81.2F;
            gaugeLabel1.Name = "Label1";
            gaugeLabel1.Parent = "LinearGauges.Default";
            gaugeLabel1.ResizeMode = Dundas.Gauges.WinControl.ResizeMode.AutoFontSize;
            gaugeLabel1.Size.Height = 10F;
            gaugeLabel1.Size.Width = 40F;
            gaugeLabel1.Text = "°F";
            gaugeLabel1.TextShadowOffset = 1;
            gaugeLabel2.BackColor = System.Drawing.Color.Empty;
            gaugeLabel2.BackGradientEndColor = System.Drawing.Color.Empty;
            gaugeLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            gaugeLabel2.Location.X = 1F;
            gaugeLabel2.Location.Y = 81.2F;
            gaugeLabel2.Name = "Label2";
            gaugeLabel2.Parent = "LinearGauges.Default";
            gaugeLabel2.ResizeMode = Dundas.Gauges.WinControl.ResizeMode.AutoFontSize;
            gaugeLabel2.Size.Height = 7F;
            gaugeLabel2.Size.Width = 40F;
            gaugeLabel2.Text = "°C";
            gaugeLabel2.TextShadowOffset = 1;
            this.gaugeContainerTermometro.Labels.Add(gaugeLabel1);
            this.gaugeContainerTermometro.Labels.Add(gaugeLabel2);
            linearGauge1.BackFrame.BackColor = System.Drawing.Color.Empty;
            linearGauge1.BackFrame.BackGradientEndColor = System.Drawing.Color.Empty;
            linearGauge1.BackFrame.BackGradientType = Dundas.Gauges.WinControl.GradientType.None;
            linearGauge1.BackFrame.FrameColor = System.Drawing.Color.Empty;
            linearGauge1.BackFrame.FrameGradientEndColor = System.Drawing.Color.Empty;
            linearGauge1.BackFrame.FrameGradientType = Dundas.Gauges.WinControl.GradientType.None;
            linearGauge1.BackFrame.FrameShape = Dundas.Gauges.WinControl.BackFrameShape.Rectangular;
            linearGauge1.BackFrame.FrameStyle = Dundas.Gauges.WinControl.BackFrameStyle.None;
            linearGauge1.BackFrame.FrameWidth = 0F;
            linearGauge1.Location.X = 0F;
            linearGauge1.Location.Y = -4F;
            linearGauge1.Name = "Default";
            linearGauge1.Orientation = Dundas.Gauges.WinControl.GaugeOrientation.Horizontal;
            linearPointer1.FillColor = System.Drawing.Color.Red;
            linearPointer1.FillGradientEndColor = System.Drawing.Color.Blue;
            linearPointer1.FillGradientType = Dundas.Gauges.WinControl.GradientType.TopBottom;
            linearPointer1.Name = "Default";
            linearPointer1.ScaleName = "ScaleC";
            linearPointer1.ShadowOffset = 0F;
            linearPointer1.ThermometerBackColor = System.Drawing.Color.White;
            linearPointer1.ThermometerBackGradientEndColor = System.Drawing.Color.Empty;
            linearPointer1.ThermometerBulbOffset = 10F;
            linearPointer1.ThermometerBulbSize = 25F;
            linearPointer1.Type = Dundas.Gauges.WinControl.LinearPointerType.Thermometer;
            linearPointer1.Value = 60D;
            linearPointer1.Width = 10F;
            linearGauge1.Pointers.Add(linearPointer1);
            linearScale1.BorderWidth = 1;
            linearScale1.FillColor = System.Drawing.Color.Transparent;
            linearScale1.FillGradientEndColor = System.Drawing.Color.Black;
            linearScale1.FillGradientType = Dundas.Gauges.WinControl.GradientType.TopBottom;
            linearScale1.Interval = 25D;
            linearScale1.LabelStyle.DistanceFromScale = 9F;
            linearScale1.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
            linearScale1.LabelStyle.FontUnit = Dundas.Gauges.WinControl.FontUnit.Default;
            linearScale1.MajorTickMark.BorderWidth = 0;
            linearScale1.MajorTickMark.EnableGradient = false;
            linearScale1.MajorTickMark.FillColor = System.Drawing.Color.Black;
            linearScale1.MajorTickMark.Length = 7F;
            linearScale1.MajorTickMark.Placement = Dundas.Gauges.WinControl.Placement.Inside;
            linearScale1.MajorTickMark.Width = 1F;
            linearScale1.Maximum = 70D;
            linearScale1.Minimum = -30D;
            linearScale1.MinorTickMark.BorderWidth = 0;
            linearScale1.MinorTickMark.EnableGradient = false;
            linearScale1.MinorTickMark.FillColor = System.Drawing.Color.Black;
            linearScale1.MinorTickMark.Length = 4F;
            linearScale1.MinorTickMark.Placement = Dundas.Gauges.WinControl.Placement.Inside;
            linearScale1.MinorTickMark.Width = 0.7F;
            linearScale1.Name = "ScaleC";
            linearScale1.Position = 45F;
            linearScale1.StartMargin = 9F;
            linearScale1.Width = 0F;
            linearScale2.BorderWidth = 1;
            linearScale2.FillColor = System.Drawing.Color.Transparent;
            linearScale2.FillGradientEndColor = System.Drawing.Color.Black;
            linearScale2.FillGradientType = Dundas.Gauges.WinControl.GradientType.TopBottom;
            linearScale2.Interval = 30D;
            linearScale2.IntervalOffset = 2D;
            linearScale2.LabelStyle.DistanceFromScale = 9F;
            linearScale2.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
            linearScale2.LabelStyle.FontUnit = Dundas.Gauges.WinControl.FontUnit.Default;
            linearScale2.LabelStyle.Placement = Dundas.Gauges.WinControl.Placement.Outside;
            linearScale2.LabelStyle.ShowEndLabels = false;
            linearScale2.MajorTickMark.BorderWidth = 0;
            linearScale2.MajorTickMark.EnableGradient = false;
            linearScale2.MajorTickMark.FillColor = System.Drawing.Color.Black;
            linearScale2.MajorTickMark.Length = 7F;
            linearScale2.MajorTickMark.Placement = Dundas.Gauges.WinControl.Placement.Outside;
            linearScale2.MajorTickMark.Width = 1F;
            linearScale2.Maximum = 158D;
            linearScale2.Minimum = -22D;
            linearScale2.MinorTickMark.BorderWidth = 0;
            linearScale2.MinorTickMark.EnableGradient = false;
            linearScale2.MinorTickMark.FillColor = System.Drawing.Color.Black;
            linearScale2.MinorTickMark.Length = 4F;
            linearScale2.MinorTickMark.Placement = Dundas.Gauges.WinControl.Placement.Outside;
            linearScale2.MinorTickMark.Width = 0.7F;
            linearScale2.Name = "ScaleF";
            linearScale2.Position = 55F;
            linearScale2.StartMargin = 9F;
            linearScale2.Width = 0F;
            linearGauge1.Scales.Add(linearScale1);
            linearGauge1.Scales.Add(linearScale2);
            linearGauge1.Size.Height = 113F;
            linearGauge1.Size.Width = 100F;
            this.gaugeContainerTermometro.LinearGauges.Add(linearGauge1);
            this.gaugeContainerTermometro.Location = new System.Drawing.Point(125, 104);
            this.gaugeContainerTermometro.Name = "gaugeContainerTermometro";
            this.gaugeContainerTermometro.ShadowIntensity = 20F;
            this.gaugeContainerTermometro.Size = new System.Drawing.Size(53, 79);
            this.gaugeContainerTermometro.TabIndex = 278;
            this.gaugeContainerTermometro.TabStop = false;
            inputValue1.Name = "Default";
            this.gaugeContainerTermometro.Values.Add(inputValue1);
            this.gaugeContainerTermometro.Visible = false;
            // 
            // gaugeTableroVehiculo
            // 
            this.gaugeTableroVehiculo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gaugeTableroVehiculo.AutoLayout = false;
            this.gaugeTableroVehiculo.BackColor = System.Drawing.Color.White;
            this.gaugeTableroVehiculo.BackFrame.BackColor = System.Drawing.Color.Black;
            this.gaugeTableroVehiculo.BackFrame.BackGradientEndColor = System.Drawing.Color.Black;
            this.gaugeTableroVehiculo.BackFrame.BackGradientType = Dundas.Gauges.WinControl.GradientType.None;
            this.gaugeTableroVehiculo.BackFrame.BorderColor = System.Drawing.Color.Transparent;
            this.gaugeTableroVehiculo.BackFrame.FrameColor = System.Drawing.Color.Black;
            this.gaugeTableroVehiculo.BackFrame.FrameGradientEndColor = System.Drawing.Color.Black;
            this.gaugeTableroVehiculo.BackFrame.FrameGradientType = Dundas.Gauges.WinControl.GradientType.None;
            this.gaugeTableroVehiculo.BackFrame.FrameShape = Dundas.Gauges.WinControl.BackFrameShape.Rectangular;
            this.gaugeTableroVehiculo.BackFrame.FrameStyle = Dundas.Gauges.WinControl.BackFrameStyle.None;
            this.gaugeTableroVehiculo.BackFrame.ImageTransColor = System.Drawing.Color.White;
            circularGauge1.BackFrame.BackColor = System.Drawing.Color.Transparent;
            circularGauge1.BackFrame.BackGradientEndColor = System.Drawing.Color.MediumBlue;
            circularGauge1.BackFrame.BackGradientType = Dundas.Gauges.WinControl.GradientType.None;
            circularGauge1.BackFrame.FrameColor = System.Drawing.Color.Black;
            circularGauge1.BackFrame.FrameGradientEndColor = System.Drawing.Color.Navy;
            circularGauge1.BackFrame.FrameGradientType = Dundas.Gauges.WinControl.GradientType.Center;
            circularGauge1.BackFrame.FrameShape = Dundas.Gauges.WinControl.BackFrameShape.Circular;
            circularGauge1.BackFrame.FrameStyle = Dundas.Gauges.WinControl.BackFrameStyle.None;
            circularGauge1.BackFrame.ImageTransColor = System.Drawing.Color.White;
            circularGauge1.Location.X = -5F;
            circularGauge1.Location.Y = -7F;
            circularGauge1.Name = "Speedometer";
            circularGauge1.PivotPoint.X = 50F;
            circularGauge1.PivotPoint.Y = 50F;
            circularPointer1.CapWidth = 0F;
            circularPointer1.DampeningSweepTime = 4D;
            circularPointer1.MarkerLength = 5F;
            circularPointer1.Name = "Default";
            circularPointer1.NeedleStyle = Dundas.Gauges.WinControl.NeedleStyle.Tapered;
            circularPointer1.Placement = Dundas.Gauges.WinControl.Placement.Inside;
            circularPointer1.ScaleName = "KPH";
            circularPointer1.Width = 5F;
            circularGauge1.Pointers.Add(circularPointer1);
            circularRange1.EndWidth = 0F;
            circularRange1.Name = "Default";
            circularRange1.ScaleName = "KPH";
            circularRange1.StartValue = 100D;
            circularRange1.StartWidth = 0F;
            circularRange2.EndValue = 0D;
            circularRange2.Name = "Range1";
            circularRange2.ScaleName = "KPH";
            circularRange2.StartValue = 0D;
            circularGauge1.Ranges.Add(circularRange1);
            circularGauge1.Ranges.Add(circularRange2);
            customLabel1.Name = "CustomLabel1";
            customLabel1.TickMarkStyle.BorderWidth = 0;
            customLabel1.TickMarkStyle.DistanceFromScale = 2F;
            customLabel1.TickMarkStyle.FillColor = System.Drawing.Color.White;
            customLabel1.TickMarkStyle.Length = 10F;
            customLabel1.TickMarkStyle.Placement = Dundas.Gauges.WinControl.Placement.Inside;
            customLabel1.TickMarkStyle.Shape = Dundas.Gauges.WinControl.MarkerStyle.Circle;
            customLabel1.TickMarkStyle.Width = 6F;
            customLabel1.Value = 10D;
            customLabel2.Name = "CustomLabel2";
            customLabel2.TickMarkStyle.BorderWidth = 0;
            customLabel2.TickMarkStyle.DistanceFromScale = 2F;
            customLabel2.TickMarkStyle.FillColor = System.Drawing.Color.White;
            customLabel2.TickMarkStyle.Length = 10F;
            customLabel2.TickMarkStyle.Placement = Dundas.Gauges.WinControl.Placement.Inside;
            customLabel2.TickMarkStyle.Shape = Dundas.Gauges.WinControl.MarkerStyle.Circle;
            customLabel2.TickMarkStyle.Width = 6F;
            customLabel2.Value = 30D;
            customLabel3.Name = "CustomLabel3";
            customLabel3.TickMarkStyle.BorderWidth = 0;
            customLabel3.TickMarkStyle.DistanceFromScale = 2F;
            customLabel3.TickMarkStyle.FillColor = System.Drawing.Color.White;
            customLabel3.TickMarkStyle.Length = 10F;
            customLabel3.TickMarkStyle.Placement = Dundas.Gauges.WinControl.Placement.Inside;
            customLabel3.TickMarkStyle.Shape = Dundas.Gauges.WinControl.MarkerStyle.Circle;
            customLabel3.TickMarkStyle.Width = 6F;
            customLabel3.Value = 50D;
            customLabel4.Name = "CustomLabel4";
            customLabel4.TickMarkStyle.BorderWidth = 0;
            customLabel4.TickMarkStyle.DistanceFromScale = 2F;
            customLabel4.TickMarkStyle.FillColor = System.Drawing.Color.White;
            customLabel4.TickMarkStyle.Length = 10F;
            customLabel4.TickMarkStyle.Placement = Dundas.Gauges.WinControl.Placement.Inside;
            customLabel4.TickMarkStyle.Shape = Dundas.Gauges.WinControl.MarkerStyle.Circle;
            customLabel4.TickMarkStyle.Width = 6F;
            customLabel4.Value = 70D;
            customLabel5.Name = "CustomLabel5";
            customLabel5.TickMarkStyle.BorderWidth = 0;
            customLabel5.TickMarkStyle.DistanceFromScale = 2F;
            customLabel5.TickMarkStyle.FillColor = System.Drawing.Color.White;
            customLabel5.TickMarkStyle.Length = 10F;
            customLabel5.TickMarkStyle.Placement = Dundas.Gauges.WinControl.Placement.Inside;
            customLabel5.TickMarkStyle.Shape = Dundas.Gauges.WinControl.MarkerStyle.Circle;
            customLabel5.TickMarkStyle.Width = 6F;
            customLabel5.Value = 90D;
            customLabel6.Name = "CustomLabel6";
            customLabel6.TickMarkStyle.BorderWidth = 0;
            customLabel6.TickMarkStyle.DistanceFromScale = 2F;
            customLabel6.TickMarkStyle.FillColor = System.Drawing.Color.White;
            customLabel6.TickMarkStyle.Length = 10F;
            customLabel6.TickMarkStyle.Placement = Dundas.Gauges.WinControl.Placement.Inside;
            customLabel6.TickMarkStyle.Shape = Dundas.Gauges.WinControl.MarkerStyle.Circle;
            customLabel6.TickMarkStyle.Width = 6F;
            customLabel6.Value = 110D;
            customLabel7.Name = "CustomLabel7";
            customLabel7.TickMarkStyle.BorderWidth = 0;
            customLabel7.TickMarkStyle.DistanceFromScale = 2F;
            customLabel7.TickMarkStyle.FillColor = System.Drawing.Color.White;
            customLabel7.TickMarkStyle.Length = 10F;
            customLabel7.TickMarkStyle.Placement = Dundas.Gauges.WinControl.Placement.Inside;
            customLabel7.TickMarkStyle.Shape = Dundas.Gauges.WinControl.MarkerStyle.Circle;
            customLabel7.TickMarkStyle.Width = 6F;
            customLabel7.Value = 130D;
            customLabel8.Name = "CustomLabel8";
            customLabel8.TickMarkStyle.BorderWidth = 0;
            customLabel8.TickMarkStyle.DistanceFromScale = 2F;
            customLabel8.TickMarkStyle.FillColor = System.Drawing.Color.White;
            customLabel8.TickMarkStyle.Length = 10F;
            customLabel8.TickMarkStyle.Placement = Dundas.Gauges.WinControl.Placement.Inside;
            customLabel8.TickMarkStyle.Shape = Dundas.Gauges.WinControl.MarkerStyle.Circle;
            customLabel8.TickMarkStyle.Width = 6F;
            customLabel8.Value = 150D;
            circularScale1.CustomLabels.Add(customLabel1);
            circularScale1.CustomLabels.Add(customLabel2);
            circularScale1.CustomLabels.Add(customLabel3);
            circularScale1.CustomLabels.Add(customLabel4);
            circularScale1.CustomLabels.Add(customLabel5);
            circularScale1.CustomLabels.Add(customLabel6);
            circularScale1.CustomLabels.Add(customLabel7);
            circularScale1.CustomLabels.Add(customLabel8);
            circularScale1.FillColor = System.Drawing.Color.Black;
            circularScale1.FillGradientEndColor = System.Drawing.Color.Red;
            circularScale1.Interval = 20D;
            circularScale1.IntervalOffset = 0D;
            circularScale1.LabelStyle.RotateLabels = false;
            circularScale1.LabelStyle.ShowEndLabels = false;
            circularScale1.MajorTickMark.BorderWidth = 0;
            circularScale1.MajorTickMark.DistanceFromScale = 2F;
            circularScale1.MajorTickMark.FillColor = System.Drawing.Color.Black;
            circularScale1.MajorTickMark.IntervalOffset = 0D;
            circularScale1.MajorTickMark.Length = 10F;
            circularScale1.MajorTickMark.Placement = Dundas.Gauges.WinControl.Placement.Inside;
            circularScale1.MajorTickMark.Shape = Dundas.Gauges.WinControl.MarkerStyle.Circle;
            circularScale1.MajorTickMark.Width = 3F;
            circularScale1.Maximum = 250D;
            circularScale1.MinorTickMark.BorderWidth = 0;
            circularScale1.MinorTickMark.DistanceFromScale = 2F;
            circularScale1.MinorTickMark.FillColor = System.Drawing.Color.Black;
            circularScale1.MinorTickMark.Interval = 5D;
            circularScale1.MinorTickMark.Length = 6F;
            circularScale1.MinorTickMark.Placement = Dundas.Gauges.WinControl.Placement.Inside;
            circularScale1.MinorTickMark.Width = 2F;
            circularScale1.Name = "KPH";
            circularScale1.Radius = 46F;
            circularScale1.StartAngle = 70F;
            circularScale1.SweepAngle = 220F;
            circularScale1.Width = 1F;
            customLabel9.DistanceFromScale = 3F;
            customLabel9.Name = "CustomLabel1";
            customLabel9.Text = "0";
            customLabel9.TextColor = System.Drawing.Color.White;
            customLabel9.TickMarkStyle.BorderWidth = 0;
            customLabel9.TickMarkStyle.FillColor = System.Drawing.Color.White;
            customLabel9.TickMarkStyle.Length = 6F;
            customLabel9.TickMarkStyle.Shape = Dundas.Gauges.WinControl.MarkerStyle.Circle;
            customLabel9.TickMarkStyle.Width = 4F;
            circularScale2.CustomLabels.Add(customLabel9);
            circularScale2.FillColor = System.Drawing.Color.Black;
            circularScale2.Interval = 20D;
            circularScale2.LabelStyle.RotateLabels = false;
            circularScale2.MajorTickMark.BorderWidth = 0;
            circularScale2.MajorTickMark.DistanceFromScale = 2F;
            circularScale2.MajorTickMark.FillColor = System.Drawing.Color.Black;
            circularScale2.MajorTickMark.Length = 10F;
            circularScale2.MajorTickMark.Placement = Dundas.Gauges.WinControl.Placement.Inside;
            circularScale2.MajorTickMark.Shape = Dundas.Gauges.WinControl.MarkerStyle.Circle;
            circularScale2.MajorTickMark.Width = 3F;
            circularScale2.Maximum = 160D;
            circularScale2.MinorTickMark.BorderWidth = 0;
            circularScale2.MinorTickMark.DistanceFromScale = 2F;
            circularScale2.MinorTickMark.FillColor = System.Drawing.Color.Black;
            circularScale2.MinorTickMark.Interval = 10D;
            circularScale2.MinorTickMark.Length = 6F;
            circularScale2.MinorTickMark.Placement = Dundas.Gauges.WinControl.Placement.Inside;
            circularScale2.Name = "MPH";
            circularScale2.Radius = 46F;
            circularScale2.StartAngle = 70F;
            circularScale2.SweepAngle = 220F;
            circularScale2.Visible = false;
            circularScale2.Width = 1F;
            circularGauge1.Scales.Add(circularScale1);
            circularGauge1.Scales.Add(circularScale2);
            circularGauge1.Size.Height = 139F;
            circularGauge1.Size.Width = 80.6F;
            circularGauge1.ZOrder = 1;
            circularGauge2.BackFrame.BackColor = System.Drawing.Color.Black;
            circularGauge2.BackFrame.BackGradientEndColor = System.Drawing.Color.MediumBlue;
            circularGauge2.BackFrame.BackGradientType = Dundas.Gauges.WinControl.GradientType.None;
            circularGauge2.BackFrame.FrameColor = System.Drawing.Color.Black;
            circularGauge2.BackFrame.FrameGradientEndColor = System.Drawing.Color.Navy;
            circularGauge2.BackFrame.FrameGradientType = Dundas.Gauges.WinControl.GradientType.Center;
            circularGauge2.BackFrame.FrameShape = Dundas.Gauges.WinControl.BackFrameShape.Circular;
            circularGauge2.BackFrame.FrameStyle = Dundas.Gauges.WinControl.BackFrameStyle.None;
            circularGauge2.Location.X = 69.3F;
            circularGauge2.Location.Y = 40F;
            circularGauge2.Name = "GasTank";
            circularGauge2.PivotPoint.X = 49.5F;
            circularGauge2.PivotPoint.Y = 70F;
            circularPointer2.CapWidth = 0F;
            circularPointer2.DampeningSweepTime = 30D;
            circularPointer2.FillGradientEndColor = System.Drawing.Color.Black;
            circularPointer2.MarkerLength = 5F;
            circularPointer2.Name = "Default";
            circularPointer2.NeedleStyle = Dundas.Gauges.WinControl.NeedleStyle.Tapered;
            circularPointer2.Placement = Dundas.Gauges.WinControl.Placement.Inside;
            circularPointer2.ScaleName = "GasTank";
            circularPointer2.SnappingEnabled = true;
            circularPointer2.Value = 0D;
            circularPointer2.Width = 8F;
            circularGauge2.Pointers.Add(circularPointer2);
            circularRange3.DistanceFromScale = 12F;
            circularRange3.EndValue = 10D;
            circularRange3.EndWidth = 6F;
            circularRange3.FillColor = System.Drawing.Color.Red;
            circularRange3.Name = "Default";
            circularRange3.ScaleName = "GasTank";
            circularRange3.StartValue = 0D;
            circularRange3.StartWidth = 22F;
            circularRange4.EndValue = 0D;
            circularRange4.Name = "Range1";
            circularRange4.ScaleName = "GasTank";
            circularRange4.StartValue = 0D;
            circularGauge2.Ranges.Add(circularRange3);
            circularGauge2.Ranges.Add(circularRange4);
            circularScale3.FillColor = System.Drawing.Color.Green;
            circularScale3.FillGradientEndColor = System.Drawing.Color.Black;
            circularScale3.FillGradientType = Dundas.Gauges.WinControl.GradientType.TopBottom;
            circularScale3.IntervalOffset = 0D;
            circularScale3.LabelStyle.DistanceFromScale = 4F;
            circularScale3.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold);
            circularScale3.LabelStyle.Interval = 1D;
            circularScale3.LabelStyle.Visible = false;
            circularScale3.MajorTickMark.BorderWidth = 0;
            circularScale3.MajorTickMark.DistanceFromScale = -5F;
            circularScale3.MajorTickMark.FillColor = System.Drawing.Color.Black;
            circularScale3.MajorTickMark.IntervalOffset = 15D;
            circularScale3.MajorTickMark.Placement = Dundas.Gauges.WinControl.Placement.Inside;
            circularScale3.MajorTickMark.Shape = Dundas.Gauges.WinControl.MarkerStyle.Circle;
            circularScale3.MajorTickMark.Width = 4F;
            circularScale3.Maximum = 30D;
            circularScale3.MaximumPin.BorderWidth = 0;
            circularScale3.MaximumPin.Enable = true;
            circularScale3.MaximumPin.FillColor = System.Drawing.Color.Black;
            circularScale3.MaximumPin.Length = 10F;
            circularScale3.MaximumPin.Placement = Dundas.Gauges.WinControl.Placement.Inside;
            circularScale3.MaximumPin.Shape = Dundas.Gauges.WinControl.MarkerStyle.Circle;
            circularScale3.MaximumPin.Width = 10F;
            circularScale3.MinimumPin.BorderWidth = 0;
            circularScale3.MinimumPin.Enable = true;
            circularScale3.MinimumPin.FillColor = System.Drawing.Color.White;
            circularScale3.MinimumPin.Length = 10F;
            circularScale3.MinimumPin.Placement = Dundas.Gauges.WinControl.Placement.Inside;
            circularScale3.MinimumPin.Shape = Dundas.Gauges.WinControl.MarkerStyle.Circle;
            circularScale3.MinimumPin.Width = 10F;
            circularScale3.MinorTickMark.BorderColor = System.Drawing.Color.Transparent;
            circularScale3.MinorTickMark.BorderWidth = 0;
            circularScale3.MinorTickMark.EnableGradient = false;
            circularScale3.MinorTickMark.FillColor = System.Drawing.Color.Transparent;
            circularScale3.MinorTickMark.GradientDensity = 0F;
            circularScale3.MinorTickMark.ImageHueColor = System.Drawing.Color.Transparent;
            circularScale3.MinorTickMark.ImageTransColor = System.Drawing.Color.Transparent;
            circularScale3.MinorTickMark.Interval = 1D;
            circularScale3.MinorTickMark.Length = 1F;
            circularScale3.MinorTickMark.Placement = Dundas.Gauges.WinControl.Placement.Inside;
            circularScale3.MinorTickMark.Shape = Dundas.Gauges.WinControl.MarkerStyle.Line;
            circularScale3.MinorTickMark.Width = 1F;
            circularScale3.Name = "GasTank";
            circularScale3.Radius = 59.77778F;
            circularScale3.StartAngle = 135F;
            circularScale3.SweepAngle = 90F;
            circularScale3.Width = 0F;
            circularGauge2.Scales.Add(circularScale3);
            circularGauge2.Size.Height = 60F;
            circularGauge2.Size.Width = 32.8F;
            this.gaugeTableroVehiculo.CircularGauges.Add(circularGauge1);
            this.gaugeTableroVehiculo.CircularGauges.Add(circularGauge2);
            gaugeImage1.Image = "GasTankNew.jpg";
            gaugeImage1.Location.X = 43F;
            gaugeImage1.Location.Y = 20F;
            gaugeImage1.Name = "GasTank";
            gaugeImage1.Parent = "CircularGauges.GasTank";
            gaugeImage1.Size.Height = 23.3F;
            gaugeImage1.Size.Width = 18.5F;
            this.gaugeTableroVehiculo.Images.Add(gaugeImage1);
            this.gaugeTableroVehiculo.InternalBackgroundPaint = false;
            gaugeLabel3.BackColor = System.Drawing.Color.Empty;
            gaugeLabel3.BackGradientEndColor = System.Drawing.Color.Empty;
            gaugeLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            gaugeLabel3.Location.X = 44.05F;
            gaugeLabel3.Location.Y = 20.8F;
            gaugeLabel3.Name = "KPH";
            gaugeLabel3.Parent = "CircularGauges.Speedometer";
            gaugeLabel3.Size.Height = 6F;
            gaugeLabel3.Size.Width = 12F;
            gaugeLabel3.Text = "km/h";
            gaugeLabel4.BackColor = System.Drawing.Color.Empty;
            gaugeLabel4.BackGradientEndColor = System.Drawing.Color.Empty;
            gaugeLabel4.Location.X = 44.4F;
            gaugeLabel4.Location.Y = 31.8F;
            gaugeLabel4.Name = "MPH";
            gaugeLabel4.Parent = "CircularGauges.Speedometer";
            gaugeLabel4.Size.Height = 6F;
            gaugeLabel4.Size.Width = 12F;
            gaugeLabel4.Text = "mph";
            gaugeLabel4.Visible = false;
            this.gaugeTableroVehiculo.Labels.Add(gaugeLabel3);
            this.gaugeTableroVehiculo.Labels.Add(gaugeLabel4);
            this.gaugeTableroVehiculo.Location = new System.Drawing.Point(-1, 104);
            this.gaugeTableroVehiculo.Name = "gaugeTableroVehiculo";
            namedImage1.Image = ((System.Drawing.Image)(resources.GetObject("namedImage1.Image")));
            namedImage1.Name = "GasTankImage";
            namedImage2.Image = ((System.Drawing.Image)(resources.GetObject("namedImage2.Image")));
            namedImage2.Name = "OilTankImage";
            namedImage3.Image = ((System.Drawing.Image)(resources.GetObject("namedImage3.Image")));
            namedImage3.Name = "dashboard.bmp";
            namedImage4.Image = ((System.Drawing.Image)(resources.GetObject("namedImage4.Image")));
            namedImage4.Name = "GasTankNew.jpg";
            namedImage5.Image = ((System.Drawing.Image)(resources.GetObject("namedImage5.Image")));
            namedImage5.Name = "GasTankNewRed.jpg";
            this.gaugeTableroVehiculo.NamedImages.Add(namedImage1);
            this.gaugeTableroVehiculo.NamedImages.Add(namedImage2);
            this.gaugeTableroVehiculo.NamedImages.Add(namedImage3);
            this.gaugeTableroVehiculo.NamedImages.Add(namedImage4);
            this.gaugeTableroVehiculo.NamedImages.Add(namedImage5);
            numericIndicator1.BackColor = System.Drawing.Color.Black;
            numericIndicator1.BackGradientType = Dundas.Gauges.WinControl.GradientType.None;
            numericIndicator1.DampeningSweepTime = 0D;
            numericIndicator1.DecimalColor = System.Drawing.Color.Lime;
            numericIndicator1.Decimals = 0;
            numericIndicator1.DigitColor = System.Drawing.Color.Lime;
            numericIndicator1.Digits = 7;
            numericIndicator1.Font = new System.Drawing.Font("Arial", 12F);
            numericIndicator1.FontUnit = Dundas.Gauges.WinControl.FontUnit.Default;
            numericIndicator1.LedDimColor = System.Drawing.Color.Empty;
            numericIndicator1.Location.X = 0.5F;
            numericIndicator1.Location.Y = 84F;
            numericIndicator1.Name = "Odometer";
            numericIndicator1.OffString = "";
            numericIndicator1.Parent = "";
            numericIndicator1.ResizeMode = Dundas.Gauges.WinControl.ResizeMode.AutoFontSize;
            numericIndicator1.ShowSign = Dundas.Gauges.WinControl.ShowSign.None;
            numericIndicator1.Size.Height = 18F;
            numericIndicator1.Size.Width = 37F;
            numericIndicator1.Value = 123456D;
            numericIndicator2.BackColor = System.Drawing.Color.Black;
            numericIndicator2.BackGradientType = Dundas.Gauges.WinControl.GradientType.None;
            numericIndicator2.DampeningSweepTime = 0D;
            numericIndicator2.DecimalColor = System.Drawing.Color.Lime;
            numericIndicator2.Decimals = 0;
            numericIndicator2.DigitColor = System.Drawing.Color.Lime;
            numericIndicator2.Font = new System.Drawing.Font("Arial", 12F);
            numericIndicator2.FontUnit = Dundas.Gauges.WinControl.FontUnit.Default;
            numericIndicator2.LedDimColor = System.Drawing.Color.Empty;
            numericIndicator2.Location.X = 38F;
            numericIndicator2.Location.Y = 84F;
            numericIndicator2.Name = "Trip";
            numericIndicator2.OffString = "";
            numericIndicator2.Parent = "";
            numericIndicator2.ResizeMode = Dundas.Gauges.WinControl.ResizeMode.AutoFontSize;
            numericIndicator2.ShowSign = Dundas.Gauges.WinControl.ShowSign.None;
            numericIndicator2.Size.Height = 18F;
            numericIndicator2.Size.Width = 31F;
            numericIndicator2.Value = 123456D;
            numericIndicator3.BackColor = System.Drawing.Color.Black;
            numericIndicator3.BackGradientType = Dundas.Gauges.WinControl.GradientType.None;
            numericIndicator3.DampeningSweepTime = 0D;
            numericIndicator3.DecimalColor = System.Drawing.Color.Lime;
            numericIndicator3.Decimals = 0;
            numericIndicator3.DigitColor = System.Drawing.Color.Lime;
            numericIndicator3.Digits = 5;
            numericIndicator3.Font = new System.Drawing.Font("Arial", 12F);
            numericIndicator3.FontUnit = Dundas.Gauges.WinControl.FontUnit.Default;
            numericIndicator3.LedDimColor = System.Drawing.Color.Empty;
            numericIndicator3.Location.X = 69.5F;
            numericIndicator3.Location.Y = 84F;
            numericIndicator3.Name = "Gas";
            numericIndicator3.OffString = "";
            numericIndicator3.Parent = "";
            numericIndicator3.ResizeMode = Dundas.Gauges.WinControl.ResizeMode.AutoFontSize;
            numericIndicator3.Size.Height = 18F;
            numericIndicator3.Size.Width = 31F;
            numericIndicator3.Value = 12345D;
            this.gaugeTableroVehiculo.NumericIndicators.Add(numericIndicator1);
            this.gaugeTableroVehiculo.NumericIndicators.Add(numericIndicator2);
            this.gaugeTableroVehiculo.NumericIndicators.Add(numericIndicator3);
            this.gaugeTableroVehiculo.Size = new System.Drawing.Size(180, 97);
            this.gaugeTableroVehiculo.TabIndex = 277;
            this.gaugeTableroVehiculo.TopImageTransColor = System.Drawing.Color.Transparent;
            calculatedValueLinear1.BaseValueName = "VelocityMPH";
            calculatedValueLinear1.Multiplier = 1.609344D;
            calculatedValueLinear1.Name = "VelocityKPH";
            calculatedValueLinear1.ValueLimit = 240D;
            calculatedValueIntegral1.BaseValueName = "VelocityMPH";
            calculatedValueIntegral1.IntegralBase = 45297D;
            calculatedValueIntegral1.IntegralInterval = 1D;
            calculatedValueIntegral1.IntegralIntervalType = Dundas.Gauges.WinControl.PeriodType.Hours;
            calculatedValueIntegral1.Name = "Distance";
            calculatedValueIntegral1.RefreshRate = 1D;
            inputValue2.CalculatedValues.Add(calculatedValueLinear1);
            inputValue2.CalculatedValues.Add(calculatedValueIntegral1);
            inputValue2.Name = "VelocityMPH";
            this.gaugeTableroVehiculo.Values.Add(inputValue2);
            // 
            // picMobileDevice
            // 
            this.picMobileDevice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.picMobileDevice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picMobileDevice.Image = ((System.Drawing.Image)(resources.GetObject("picMobileDevice.Image")));
            this.picMobileDevice.Location = new System.Drawing.Point(197, 137);
            this.picMobileDevice.Name = "picMobileDevice";
            this.picMobileDevice.Size = new System.Drawing.Size(274, 63);
            this.picMobileDevice.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picMobileDevice.TabIndex = 280;
            this.picMobileDevice.TabStop = false;
            this.picMobileDevice.Visible = false;
            // 
            // panelAntiJammer_Panel
            // 
            this.panelAntiJammer_Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelAntiJammer_Panel.Controls.Add(this.pictureBox30);
            this.panelAntiJammer_Panel.Controls.Add(this.lblAntiJammer_Panel);
            this.panelAntiJammer_Panel.Location = new System.Drawing.Point(689, 26);
            this.panelAntiJammer_Panel.Name = "panelAntiJammer_Panel";
            this.panelAntiJammer_Panel.Size = new System.Drawing.Size(130, 28);
            this.panelAntiJammer_Panel.TabIndex = 435;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Location = new System.Drawing.Point(689, 53);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(130, 28);
            this.panel2.TabIndex = 436;
            //
            // panel3
            //
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Location = new System.Drawing.Point(689, 80);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(130, 28);
            this.panel3.TabIndex = 437;
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Location = new System.Drawing.Point(689, 107);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(130, 28);
            this.panel4.TabIndex = 438;
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Location = new System.Drawing.Point(689, 134);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(130, 28);
            this.panel5.TabIndex = 439;
            // 
            // panel17
            // 
            this.panel17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel17.Location = new System.Drawing.Point(689, 161);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(130, 28);
            this.panel17.TabIndex = 440;
            // 
            // lblAntiJammer_Panel
            // 
            this.lblAntiJammer_Panel.AutoSize = true;
            this.lblAntiJammer_Panel.ForeColor = System.Drawing.Color.Gray;
            this.lblAntiJammer_Panel.Location = new System.Drawing.Point(30, 7);
            this.lblAntiJammer_Panel.Name = "lblAntiJammer_Panel";
            this.lblAntiJammer_Panel.Size = new System.Drawing.Size(76, 13);
            this.lblAntiJammer_Panel.TabIndex = 43;
            this.lblAntiJammer_Panel.Text = "Anti-Theft OFF";
            // 
            // pictureBox30
            // 
            this.pictureBox30.Image = global::SyraRen.NET.Properties.Resources.engine_off_outline_24x24;
            this.pictureBox30.Location = new System.Drawing.Point(-1, 1);
            this.pictureBox30.Name = "pictureBox30";
            this.pictureBox30.Size = new System.Drawing.Size(24, 24);
            this.pictureBox30.TabIndex = 44;
            this.pictureBox30.TabStop = false;
            // 
            // frmMapa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(820, 503);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.statusStrip1);
            this.Name = "frmMapa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Map";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmMapa_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.panelStreetView.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.webViewMap)).EndInit();
            this.panelInformativo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picPIN)).EndInit();
            this.panelEstatusViaje_Panel.ResumeLayout(false);
            this.panelEstatusViaje_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).EndInit();
            this.panelMensaje_Panel.ResumeLayout(false);
            this.panelMensaje_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox25)).EndInit();
            this.panel16.ResumeLayout(false);
            this.panel16.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picGSM_Panel)).EndInit();
            this.panel14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHeading_Panel)).EndInit();
            this.panelAlertas_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox26)).EndInit();
            this.panelOverSpeed_Panel.ResumeLayout(false);
            this.panelOverSpeed_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox24)).EndInit();
            this.panelDentroGeoCercaRiesgoAlto_Panel.ResumeLayout(false);
            this.panelDentroGeoCercaRiesgoAlto_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDentroGeoCercaRiesgoAlto_Panel)).EndInit();
            this.panelAntiRobo_Panel.ResumeLayout(false);
            this.panelAntiRobo_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox23)).EndInit();
            this.panelEstatusUnidad_Panel.ResumeLayout(false);
            this.panelEstatusUnidad_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox22)).EndInit();
            this.panelJamming_Panel.ResumeLayout(false);
            this.panelJamming_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox21)).EndInit();
            this.panelImmovilizer_Panel.ResumeLayout(false);
            this.panelImmovilizer_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox20)).EndInit();
            this.panel21.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox19)).EndInit();
            this.panel20.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).EndInit();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).EndInit();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).EndInit();
            this.panelSensorD0_Panel.ResumeLayout(false);
            this.panelSensorD0_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSensorD0_Panel)).EndInit();
            this.panelBateria3_Panel.ResumeLayout(false);
            this.panelBateria3_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBateria3_Panel)).EndInit();
            this.panelTemperatura3_Panel.ResumeLayout(false);
            this.panelTemperatura3_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            this.panelCombustible3_Panel.ResumeLayout(false);
            this.panelCombustible3_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.panelIgnicion_Panel.ResumeLayout(false);
            this.panelIgnicion_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picIgnicion_Panel)).EndInit();
            this.panelGlobalInput_Panel.ResumeLayout(false);
            this.panelGlobalInput_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picGlobalInput_Panel)).EndInit();
            this.panelSensorD2_Panel.ResumeLayout(false);
            this.panelSensorD2_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSensorD2_Panel)).EndInit();
            this.panelPanicAlarm_Panel.ResumeLayout(false);
            this.panelPanicAlarm_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox28)).EndInit();
            this.panelSensorD3_Panel.ResumeLayout(false);
            this.panelSensorD3_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSensorD3_Panel)).EndInit();
            this.panelDoorOpen_Panel.ResumeLayout(false);
            this.panelDoorOpen_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox27)).EndInit();
            this.panelSensorD1_Panel.ResumeLayout(false);
            this.panelSensorD1_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSensorD1_Panel)).EndInit();
            this.panelEstatusCementera_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox29)).EndInit();
            this.panelTemperatura2_Panel.ResumeLayout(false);
            this.panelTemperatura2_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            this.panelCombustible2_Panel.ResumeLayout(false);
            this.panelCombustible2_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.panelCombustible1_Panel.ResumeLayout(false);
            this.panelCombustible1_Panel.PerformLayout();
            this.panel18.ResumeLayout(false);
            this.panel18.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.panelBateria1_Panel.ResumeLayout(false);
            this.panelBateria1_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBateria1_Panel)).EndInit();
            this.panelBateria2_Panel.ResumeLayout(false);
            this.panelBateria2_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBateria2_Panel)).EndInit();
            this.panelTemperatura1_Panel.ResumeLayout(false);
            this.panelTemperatura1_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gaugeContainerTermometro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gaugeTableroVehiculo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMobileDevice)).EndInit();
            this.panelAntiJammer_Panel.ResumeLayout(false);
            this.panelAntiJammer_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox30)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
