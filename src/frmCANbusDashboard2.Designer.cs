using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SyraRen.NET;

public partial class frmCANbusDashboard2 : Form
{
    private IContainer components;

    /// <summary>
    /// Placed at y = −22 so the tab headers sit above the client area. Pages are switched from
    /// code, not by the user.
    /// </summary>
    private TabControl tabControl1;

    private TabPage tabPage1;

    public Panel panelRPM;

    /// <summary>
    /// The circular scale runs 0 to 9 at interval 1, so values set on this gauge must already be in
    /// that scale's units.
    /// </summary>
    public Dundas.Gauges.WinControl.GaugeContainer gaugeRPM;

    private Label label5;

    private Label label3;

    public Label lblRPM;

    private CheckBox chkAlertaRPM;

    /// <summary>
    /// Hidden alert threshold. Its default text is "6500" and is parsed as a number if read.
    /// </summary>
    public TextBox txtAlertaRPM;

    public Panel panelNivelAceite;

    private Panel panel1;

    private Label label9;

    public Panel panelGaugeEngineOilLevel;

    public Label lblGaugeEngineOilLevel;

    private Label label7;

    private Label label8;

    private CheckBox checkBox1;

    public Label lblNivelAceite;

    private TextBox textBox1;

    private CheckBox chkAlertaNivelAceite;

    public TextBox txtAlertaNivelAceite;

    public Panel panelCoolantTemperature;

    /// <summary>
    /// Thermometer with two stacked scales. "ScaleC" runs 0–150 and drives the pointer. "ScaleF"
    /// runs 32–302 and is only labels, so both ends line up: 150 °C is 302 °F. Changing one range
    /// without the other misaligns them.
    /// </summary>
    public Dundas.Gauges.WinControl.GaugeContainer gaugeCoolantTemperature;

    private Label label10;

    private Label label45;

    public Label lblCoolantTemperature;

    private CheckBox chkAlertaTemperaturaAnticongelante;

    private TextBox txtAlertaTemperaturaAnticongelante;

    public Panel panelEngineOilPressure;

    private Label label13;

    private Label label14;

    public Label lblEngineOilPressure;

    private CheckBox chkAlertaPresionAceiteMotor;

    public TextBox txtAlertaPresionAceiteMotor;

    public Panel panelTransmissionLiquidPressure;

    private Label label16;

    private Label label17;

    public Label lblTransmissionLiquidPressure;

    private CheckBox chkAlertaPresionAceiteTransmision;

    public TextBox txtAlertaPresionAceiteTransmision;

    public Panel panelCoolantPressure;

    private Label label19;

    private Label label20;

    public Label lblCoolantPressure;

    private CheckBox chkAlertaPresionAnticongelante;

    public TextBox txtAlertaPresionAnticongelante;

    public Panel panelEngineTorque;

    private Label label22;

    private Label label23;

    public Label lblEngineTorque;

    private CheckBox chkAlertaTorqueMotor;

    public TextBox txtAlertaTorqueMotor;

    public Panel panelComputerFuelLevel;

    public Panel panelGaugeComputerFuelLevel;

    public Label lblGaugeComputerFuelLevel;

    private Label label4;

    private Label label38;

    public Label lblComputerFuelLevel;

    private CheckBox chkAlertaCombustible;

    private TextBox txtAlertaCombustible;

    public Panel panelVehiclesThrottlePosition;

    private Label label26;

    private Label label27;

    public Label lblVehiclesThrottlePosition;

    private CheckBox chkAlertaPosicionAcelerador;

    public TextBox txtAlertaPosicionAcelerador;

    public Panel panelCoolantLevel;

    private Label label2;

    public Panel panelGaugeCoolantLevel;

    public Label lblGaugeCoolantLevel;

    private Label label1;

    public Label lblCoolantLevel;

    private CheckBox chkAlertaNivelAnticongelante;

    public TextBox txtAlertaNivelAnticongelante;

    private TabPage tabPage2;

    public Panel panelOdometro;

    public Dundas.Gauges.WinControl.GaugeContainer gaugeOdometro;

    private Label label29;

    private Label label30;

    public Label lblOdometro;

    private CheckBox chkAlertaOdometro;

    public TextBox txtAlertaOdometro;

    public Panel panelHorometro;

    public Dundas.Gauges.WinControl.GaugeContainer gaugeHorometro;

    private Label label34;

    private CheckBox chkAlertaHorometro;

    public TextBox txtAlertaHorometro;

    private Label label32;

    public Label lblHorometro;

    public Panel panelTroubleCodes;

    public Label lblMultipleTroubleCodes;

    private Label label15;

    private Label label36;

    public Label lblTroubleCodes;

    public Label lblDescripcionFalla;

    /// <summary>
    /// Read-only two-column list (Medicion, Valor). Rows are added only from code, since editing is
    /// programmatic and adding and deleting rows by the user are disabled.
    /// </summary>
    public DataGridView dgGridViewCANbus;

    private DataGridViewTextBoxColumn MedicionCANbus;

    private DataGridViewTextBoxColumn ValorCANbus;

    private Panel panel2;

    public Label lblIgnicion;

    public Label lblLabelFechaUltimoRCI;

    public Label lblTiempoRestante;

    public Label lblFechaUltimoRCI;

    public Panel panelVelocidad;

    private Label label6;

    /// <summary>
    /// Speed gauge takes its input as "VelocityMPH" and derives "VelocityKPH" by multiplying by
    /// 1.609344, capped at 240. For example, 50 mph gives about 80.47 km/h. The needle and ranges
    /// are bound to the "KPH" scale (0–240). The "MPH" scale and label are hidden.
    /// </summary>
    public Dundas.Gauges.WinControl.GaugeContainer gaugeVelocidad;

    public Label lblVelocidad;

    public Panel panelDriverDemandEnginePercentTorque;

    private Label label21;

    public Label lblDriverDemandEnginePercentTorque;

    public Panel panelClutchSwitch;

    private Label label31;

    public Label lblClutchSwitch;

    public Panel panelBrakePedalPosition;

    public Label lblBrakePedalPosition;

    public Panel panelAmbientAirTemperature;

    public Label lblLabelAmbientAirTemperature;

    public Label lblAmbientAirTemperature;

    public Panel panelVehicleServiceDistance;

    private Label label18;

    public Label lblVehicleServiceDistance;

    public Panel panelCruiseControlStatus;

    private Label label24;

    public Label lblCruiseControlStatus;

    public Panel panelPTOState;

    private Label label28;

    public Label lblPTOState;

    public Panel panelFanState;

    private Label label106;

    public Label lblFanState;

    public Panel panelInstantFuelConsumption;

    private Label label105;

    public Label lblInstantFuelConsumption;

    public Panel panelTransmissionLiquidTemperature;

    private Label label104;

    public Label lblTransmissionLiquidTemperature;

    public Panel panelIntakeManifoldTemperature;

    private Label lable108;

    public Label lblIntakeManifoldTemperature;

    public Panel panelVehicleBatteryVoltage;

    private Label label103;

    public Label lblVehicleBatteryVoltage;

    public Panel panelTransmissionLiquidLevel;

    public Panel panelGaugeTransmissionLiquidLevel;

    public Label lblGaugeTransmissionLiquidLevel;

    private Label label102;

    public Label lblTransmissionLiquidLevel;

    public Panel panelTotalTimeIDLE;

    private Label label101;

    public Label lblTotalTimeIDLE;

    public Panel panelTotalFuelConsumptionIDLE;

    private Label label100;

    public Label lblTotalFuelConsumptionIDLE;

    public Panel panelTotalFuelConsumption;

    private Label label12;

    public Label lblTotalFuelConsumption;

    private Panel panel14;

    private DateTimePicker txtDate;

    private Panel panel18;

    private Panel panel17;

    private Panel panel16;

    private Panel panel15;

    private Panel panel19;

    private ZedGraph.ZedGraphControl objGrafica1;

    private ZedGraph.ZedGraphControl objGrafica5;

    private ZedGraph.ZedGraphControl objGrafica4;

    private ZedGraph.ZedGraphControl objGrafica3;

    private ZedGraph.ZedGraphControl objGrafica2;

    private ZedGraph.ZedGraphControl objGrafica6;

    private Button cmdHistorial;

    private TabPage tabPage3;

    private Label label40;

    private Label label35;

    /// <summary>
    /// Fixed designer default. Should be on or after the start picker's value.
    /// </summary>
    private DateTimePicker txtFechaTermino;

    private CheckBox chkPresionAnticongelante;

    private CheckBox chkPresionAceiteTransmision;

    private CheckBox chkPresionAceiteMotor;

    private CheckBox chkNivelAceite;

    private CheckBox chkNivelAnticongelante;

    private CheckBox chkCombustible;

    private CheckBox chkRPM;

    private CheckBox chkOdometro;

    /// <summary>
    /// Designer gives a fixed default date. The picker shows month/day/year.
    /// </summary>
    private DateTimePicker txtFechaInicio;

    private Button cmdGraficarHistorial;

    private ZedGraph.ZedGraphControl objGraficaHistorial;

    /// <summary>
    /// Ticks every 5000 ms. Interval set here; started elsewhere.
    /// </summary>
    private Timer timerReconectar;

    /// <summary>
    /// Ticks every 2000 ms.
    /// </summary>
    private Timer timerEstatusSocket;

    /// <summary>
    /// Hidden label used as a value holder, not for display.
    /// </summary>
    public Label lblUnitID;

    /// <summary>
    /// ActiveX socket.
    /// </summary>
    private AxMSWinsockLib.AxWinsock objWinsock;

    private ToolStripStatusLabel lblEstatus;

    private StatusStrip statusStrip1;

    /// <summary>
    /// Hidden label used as a value holder.
    /// </summary>
    public Label lblClase;

    /// <summary>
    /// Designer-generated. Controls are built, laid out while layout is suspended, then resumed, so
    /// property order within a block matters less than the Suspend/Resume pairing. Events wired
    /// here include the history buttons, the eight series checkboxes, the chart click, both timers,
    /// the four socket events and form Load.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        Dundas.Gauges.WinControl.LinearGauge linearGauge1 = new Dundas.Gauges.WinControl.LinearGauge();
        Dundas.Gauges.WinControl.LinearPointer linearPointer1 = new Dundas.Gauges.WinControl.LinearPointer();
        Dundas.Gauges.WinControl.LinearRange linearRange1 = new Dundas.Gauges.WinControl.LinearRange();
        Dundas.Gauges.WinControl.LinearScale linearScale1 = new Dundas.Gauges.WinControl.LinearScale();
        Dundas.Gauges.WinControl.InputValue inputValue1 = new Dundas.Gauges.WinControl.InputValue();
        Dundas.Gauges.WinControl.LinearGauge linearGauge2 = new Dundas.Gauges.WinControl.LinearGauge();
        Dundas.Gauges.WinControl.LinearPointer linearPointer2 = new Dundas.Gauges.WinControl.LinearPointer();
        Dundas.Gauges.WinControl.LinearRange linearRange2 = new Dundas.Gauges.WinControl.LinearRange();
        Dundas.Gauges.WinControl.LinearScale linearScale2 = new Dundas.Gauges.WinControl.LinearScale();
        Dundas.Gauges.WinControl.InputValue inputValue2 = new Dundas.Gauges.WinControl.InputValue();
        Dundas.Gauges.WinControl.CircularGauge circularGauge1 = new Dundas.Gauges.WinControl.CircularGauge();
        Dundas.Gauges.WinControl.CircularPointer circularPointer1 = new Dundas.Gauges.WinControl.CircularPointer();
        Dundas.Gauges.WinControl.CircularRange circularRange1 = new Dundas.Gauges.WinControl.CircularRange();
        Dundas.Gauges.WinControl.CircularScale circularScale1 = new Dundas.Gauges.WinControl.CircularScale();
        Dundas.Gauges.WinControl.InputValue inputValue3 = new Dundas.Gauges.WinControl.InputValue();
        Dundas.Gauges.WinControl.GaugeLabel gaugeLabel1 = new Dundas.Gauges.WinControl.GaugeLabel();
        Dundas.Gauges.WinControl.GaugeLabel gaugeLabel2 = new Dundas.Gauges.WinControl.GaugeLabel();
        Dundas.Gauges.WinControl.LinearGauge linearGauge3 = new Dundas.Gauges.WinControl.LinearGauge();
        Dundas.Gauges.WinControl.LinearPointer linearPointer3 = new Dundas.Gauges.WinControl.LinearPointer();
        Dundas.Gauges.WinControl.LinearScale linearScale3 = new Dundas.Gauges.WinControl.LinearScale();
        Dundas.Gauges.WinControl.LinearScale linearScale4 = new Dundas.Gauges.WinControl.LinearScale();
        Dundas.Gauges.WinControl.InputValue inputValue4 = new Dundas.Gauges.WinControl.InputValue();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
        Dundas.Gauges.WinControl.CircularGauge circularGauge2 = new Dundas.Gauges.WinControl.CircularGauge();
        Dundas.Gauges.WinControl.CircularPointer circularPointer2 = new Dundas.Gauges.WinControl.CircularPointer();
        Dundas.Gauges.WinControl.CircularRange circularRange2 = new Dundas.Gauges.WinControl.CircularRange();
        Dundas.Gauges.WinControl.CircularRange circularRange3 = new Dundas.Gauges.WinControl.CircularRange();
        Dundas.Gauges.WinControl.CircularScale circularScale2 = new Dundas.Gauges.WinControl.CircularScale();
        Dundas.Gauges.WinControl.CircularScale circularScale3 = new Dundas.Gauges.WinControl.CircularScale();
        Dundas.Gauges.WinControl.CustomLabel customLabel1 = new Dundas.Gauges.WinControl.CustomLabel();
        Dundas.Gauges.WinControl.GaugeLabel gaugeLabel3 = new Dundas.Gauges.WinControl.GaugeLabel();
        Dundas.Gauges.WinControl.GaugeLabel gaugeLabel4 = new Dundas.Gauges.WinControl.GaugeLabel();
        Dundas.Gauges.WinControl.InputValue inputValue5 = new Dundas.Gauges.WinControl.InputValue();
        Dundas.Gauges.WinControl.CalculatedValueLinear calculatedValueLinear1 = new Dundas.Gauges.WinControl.CalculatedValueLinear();
        Dundas.Gauges.WinControl.CalculatedValueIntegral calculatedValueIntegral1 = new Dundas.Gauges.WinControl.CalculatedValueIntegral();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCANbusDashboard2));
        this.lblDescripcionFalla = new System.Windows.Forms.Label();
        this.txtAlertaHorometro = new System.Windows.Forms.TextBox();
        this.chkAlertaHorometro = new System.Windows.Forms.CheckBox();
        this.label32 = new System.Windows.Forms.Label();
        this.lblHorometro = new System.Windows.Forms.Label();
        this.panelHorometro = new System.Windows.Forms.Panel();
        this.gaugeHorometro = new Dundas.Gauges.WinControl.GaugeContainer();
        this.label34 = new System.Windows.Forms.Label();
        this.panelOdometro = new System.Windows.Forms.Panel();
        this.gaugeOdometro = new Dundas.Gauges.WinControl.GaugeContainer();
        this.label29 = new System.Windows.Forms.Label();
        this.label30 = new System.Windows.Forms.Label();
        this.lblOdometro = new System.Windows.Forms.Label();
        this.chkAlertaOdometro = new System.Windows.Forms.CheckBox();
        this.txtAlertaOdometro = new System.Windows.Forms.TextBox();
        this.panelTroubleCodes = new System.Windows.Forms.Panel();
        this.lblMultipleTroubleCodes = new System.Windows.Forms.Label();
        this.label15 = new System.Windows.Forms.Label();
        this.label36 = new System.Windows.Forms.Label();
        this.lblTroubleCodes = new System.Windows.Forms.Label();
        this.lblLabelFechaUltimoRCI = new System.Windows.Forms.Label();
        this.lblFechaUltimoRCI = new System.Windows.Forms.Label();
        this.lblTiempoRestante = new System.Windows.Forms.Label();
        this.gaugeRPM = new Dundas.Gauges.WinControl.GaugeContainer();
        this.panelRPM = new System.Windows.Forms.Panel();
        this.label5 = new System.Windows.Forms.Label();
        this.lblRPM = new System.Windows.Forms.Label();
        this.chkAlertaRPM = new System.Windows.Forms.CheckBox();
        this.txtAlertaRPM = new System.Windows.Forms.TextBox();
        this.panelCoolantLevel = new System.Windows.Forms.Panel();
        this.label2 = new System.Windows.Forms.Label();
        this.panelGaugeCoolantLevel = new System.Windows.Forms.Panel();
        this.lblGaugeCoolantLevel = new System.Windows.Forms.Label();
        this.label1 = new System.Windows.Forms.Label();
        this.lblCoolantLevel = new System.Windows.Forms.Label();
        this.chkAlertaNivelAnticongelante = new System.Windows.Forms.CheckBox();
        this.txtAlertaNivelAnticongelante = new System.Windows.Forms.TextBox();
        this.panelNivelAceite = new System.Windows.Forms.Panel();
        this.panel1 = new System.Windows.Forms.Panel();
        this.label9 = new System.Windows.Forms.Label();
        this.panelGaugeEngineOilLevel = new System.Windows.Forms.Panel();
        this.lblGaugeEngineOilLevel = new System.Windows.Forms.Label();
        this.label7 = new System.Windows.Forms.Label();
        this.label8 = new System.Windows.Forms.Label();
        this.checkBox1 = new System.Windows.Forms.CheckBox();
        this.lblNivelAceite = new System.Windows.Forms.Label();
        this.textBox1 = new System.Windows.Forms.TextBox();
        this.chkAlertaNivelAceite = new System.Windows.Forms.CheckBox();
        this.txtAlertaNivelAceite = new System.Windows.Forms.TextBox();
        this.panelCoolantTemperature = new System.Windows.Forms.Panel();
        this.gaugeCoolantTemperature = new Dundas.Gauges.WinControl.GaugeContainer();
        this.label10 = new System.Windows.Forms.Label();
        this.label45 = new System.Windows.Forms.Label();
        this.lblCoolantTemperature = new System.Windows.Forms.Label();
        this.chkAlertaTemperaturaAnticongelante = new System.Windows.Forms.CheckBox();
        this.txtAlertaTemperaturaAnticongelante = new System.Windows.Forms.TextBox();
        this.panelEngineOilPressure = new System.Windows.Forms.Panel();
        this.label13 = new System.Windows.Forms.Label();
        this.label14 = new System.Windows.Forms.Label();
        this.lblEngineOilPressure = new System.Windows.Forms.Label();
        this.chkAlertaPresionAceiteMotor = new System.Windows.Forms.CheckBox();
        this.txtAlertaPresionAceiteMotor = new System.Windows.Forms.TextBox();
        this.panelTransmissionLiquidPressure = new System.Windows.Forms.Panel();
        this.label16 = new System.Windows.Forms.Label();
        this.label17 = new System.Windows.Forms.Label();
        this.lblTransmissionLiquidPressure = new System.Windows.Forms.Label();
        this.chkAlertaPresionAceiteTransmision = new System.Windows.Forms.CheckBox();
        this.txtAlertaPresionAceiteTransmision = new System.Windows.Forms.TextBox();
        this.panelCoolantPressure = new System.Windows.Forms.Panel();
        this.label19 = new System.Windows.Forms.Label();
        this.label20 = new System.Windows.Forms.Label();
        this.lblCoolantPressure = new System.Windows.Forms.Label();
        this.chkAlertaPresionAnticongelante = new System.Windows.Forms.CheckBox();
        this.txtAlertaPresionAnticongelante = new System.Windows.Forms.TextBox();
        this.panelEngineTorque = new System.Windows.Forms.Panel();
        this.label22 = new System.Windows.Forms.Label();
        this.label23 = new System.Windows.Forms.Label();
        this.lblEngineTorque = new System.Windows.Forms.Label();
        this.chkAlertaTorqueMotor = new System.Windows.Forms.CheckBox();
        this.txtAlertaTorqueMotor = new System.Windows.Forms.TextBox();
        this.panelComputerFuelLevel = new System.Windows.Forms.Panel();
        this.panelGaugeComputerFuelLevel = new System.Windows.Forms.Panel();
        this.lblGaugeComputerFuelLevel = new System.Windows.Forms.Label();
        this.label4 = new System.Windows.Forms.Label();
        this.label38 = new System.Windows.Forms.Label();
        this.lblComputerFuelLevel = new System.Windows.Forms.Label();
        this.chkAlertaCombustible = new System.Windows.Forms.CheckBox();
        this.txtAlertaCombustible = new System.Windows.Forms.TextBox();
        this.panelVehiclesThrottlePosition = new System.Windows.Forms.Panel();
        this.label26 = new System.Windows.Forms.Label();
        this.label27 = new System.Windows.Forms.Label();
        this.lblVehiclesThrottlePosition = new System.Windows.Forms.Label();
        this.chkAlertaPosicionAcelerador = new System.Windows.Forms.CheckBox();
        this.txtAlertaPosicionAcelerador = new System.Windows.Forms.TextBox();
        this.tabControl1 = new System.Windows.Forms.TabControl();
        this.tabPage1 = new System.Windows.Forms.TabPage();
        this.dgGridViewCANbus = new System.Windows.Forms.DataGridView();
        this.MedicionCANbus = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.ValorCANbus = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.panel2 = new System.Windows.Forms.Panel();
        this.lblIgnicion = new System.Windows.Forms.Label();
        this.panelVelocidad = new System.Windows.Forms.Panel();
        this.label6 = new System.Windows.Forms.Label();
        this.gaugeVelocidad = new Dundas.Gauges.WinControl.GaugeContainer();
        this.lblVelocidad = new System.Windows.Forms.Label();
        this.panelDriverDemandEnginePercentTorque = new System.Windows.Forms.Panel();
        this.label21 = new System.Windows.Forms.Label();
        this.lblDriverDemandEnginePercentTorque = new System.Windows.Forms.Label();
        this.panelClutchSwitch = new System.Windows.Forms.Panel();
        this.label31 = new System.Windows.Forms.Label();
        this.lblClutchSwitch = new System.Windows.Forms.Label();
        this.panelBrakePedalPosition = new System.Windows.Forms.Panel();
        this.label3 = new System.Windows.Forms.Label();
        this.lblBrakePedalPosition = new System.Windows.Forms.Label();
        this.panelAmbientAirTemperature = new System.Windows.Forms.Panel();
        this.lblLabelAmbientAirTemperature = new System.Windows.Forms.Label();
        this.lblAmbientAirTemperature = new System.Windows.Forms.Label();
        this.panelVehicleServiceDistance = new System.Windows.Forms.Panel();
        this.label18 = new System.Windows.Forms.Label();
        this.lblVehicleServiceDistance = new System.Windows.Forms.Label();
        this.panelCruiseControlStatus = new System.Windows.Forms.Panel();
        this.label24 = new System.Windows.Forms.Label();
        this.lblCruiseControlStatus = new System.Windows.Forms.Label();
        this.panelPTOState = new System.Windows.Forms.Panel();
        this.label28 = new System.Windows.Forms.Label();
        this.lblPTOState = new System.Windows.Forms.Label();
        this.panelFanState = new System.Windows.Forms.Panel();
        this.label106 = new System.Windows.Forms.Label();
        this.lblFanState = new System.Windows.Forms.Label();
        this.panelInstantFuelConsumption = new System.Windows.Forms.Panel();
        this.label105 = new System.Windows.Forms.Label();
        this.lblInstantFuelConsumption = new System.Windows.Forms.Label();
        this.panelTransmissionLiquidTemperature = new System.Windows.Forms.Panel();
        this.label104 = new System.Windows.Forms.Label();
        this.lblTransmissionLiquidTemperature = new System.Windows.Forms.Label();
        this.panelIntakeManifoldTemperature = new System.Windows.Forms.Panel();
        this.lable108 = new System.Windows.Forms.Label();
        this.lblIntakeManifoldTemperature = new System.Windows.Forms.Label();
        this.panelVehicleBatteryVoltage = new System.Windows.Forms.Panel();
        this.label103 = new System.Windows.Forms.Label();
        this.lblVehicleBatteryVoltage = new System.Windows.Forms.Label();
        this.panelTransmissionLiquidLevel = new System.Windows.Forms.Panel();
        this.panelGaugeTransmissionLiquidLevel = new System.Windows.Forms.Panel();
        this.lblGaugeTransmissionLiquidLevel = new System.Windows.Forms.Label();
        this.label102 = new System.Windows.Forms.Label();
        this.lblTransmissionLiquidLevel = new System.Windows.Forms.Label();
        this.panelTotalTimeIDLE = new System.Windows.Forms.Panel();
        this.label101 = new System.Windows.Forms.Label();
        this.lblTotalTimeIDLE = new System.Windows.Forms.Label();
        this.panelTotalFuelConsumptionIDLE = new System.Windows.Forms.Panel();
        this.label100 = new System.Windows.Forms.Label();
        this.lblTotalFuelConsumptionIDLE = new System.Windows.Forms.Label();
        this.panelTotalFuelConsumption = new System.Windows.Forms.Panel();
        this.label12 = new System.Windows.Forms.Label();
        this.lblTotalFuelConsumption = new System.Windows.Forms.Label();
        this.tabPage2 = new System.Windows.Forms.TabPage();
        this.panel14 = new System.Windows.Forms.Panel();
        this.objGrafica1 = new ZedGraph.ZedGraphControl();
        this.txtDate = new System.Windows.Forms.DateTimePicker();
        this.panel18 = new System.Windows.Forms.Panel();
        this.objGrafica5 = new ZedGraph.ZedGraphControl();
        this.panel17 = new System.Windows.Forms.Panel();
        this.objGrafica4 = new ZedGraph.ZedGraphControl();
        this.panel16 = new System.Windows.Forms.Panel();
        this.objGrafica3 = new ZedGraph.ZedGraphControl();
        this.panel15 = new System.Windows.Forms.Panel();
        this.objGrafica2 = new ZedGraph.ZedGraphControl();
        this.panel19 = new System.Windows.Forms.Panel();
        this.objGrafica6 = new ZedGraph.ZedGraphControl();
        this.cmdHistorial = new System.Windows.Forms.Button();
        this.tabPage3 = new System.Windows.Forms.TabPage();
        this.label40 = new System.Windows.Forms.Label();
        this.label35 = new System.Windows.Forms.Label();
        this.txtFechaTermino = new System.Windows.Forms.DateTimePicker();
        this.chkPresionAnticongelante = new System.Windows.Forms.CheckBox();
        this.chkPresionAceiteTransmision = new System.Windows.Forms.CheckBox();
        this.chkPresionAceiteMotor = new System.Windows.Forms.CheckBox();
        this.chkNivelAceite = new System.Windows.Forms.CheckBox();
        this.chkNivelAnticongelante = new System.Windows.Forms.CheckBox();
        this.chkCombustible = new System.Windows.Forms.CheckBox();
        this.chkRPM = new System.Windows.Forms.CheckBox();
        this.chkOdometro = new System.Windows.Forms.CheckBox();
        this.txtFechaInicio = new System.Windows.Forms.DateTimePicker();
        this.cmdGraficarHistorial = new System.Windows.Forms.Button();
        this.objGraficaHistorial = new ZedGraph.ZedGraphControl();
        this.timerReconectar = new System.Windows.Forms.Timer(this.components);
        this.timerEstatusSocket = new System.Windows.Forms.Timer(this.components);
        this.lblEstatus = new System.Windows.Forms.ToolStripStatusLabel();
        this.statusStrip1 = new System.Windows.Forms.StatusStrip();
        this.lblUnitID = new System.Windows.Forms.Label();
        this.lblClase = new System.Windows.Forms.Label();
        this.objWinsock = new AxMSWinsockLib.AxWinsock();
        this.panelHorometro.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.gaugeHorometro)).BeginInit();
        this.panelOdometro.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.gaugeOdometro)).BeginInit();
        this.panelTroubleCodes.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.gaugeRPM)).BeginInit();
        this.panelRPM.SuspendLayout();
        this.panelCoolantLevel.SuspendLayout();
        this.panelGaugeCoolantLevel.SuspendLayout();
        this.panelNivelAceite.SuspendLayout();
        this.panel1.SuspendLayout();
        this.panelGaugeEngineOilLevel.SuspendLayout();
        this.panelCoolantTemperature.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.gaugeCoolantTemperature)).BeginInit();
        this.panelEngineOilPressure.SuspendLayout();
        this.panelTransmissionLiquidPressure.SuspendLayout();
        this.panelCoolantPressure.SuspendLayout();
        this.panelEngineTorque.SuspendLayout();
        this.panelComputerFuelLevel.SuspendLayout();
        this.panelGaugeComputerFuelLevel.SuspendLayout();
        this.panelVehiclesThrottlePosition.SuspendLayout();
        this.tabControl1.SuspendLayout();
        this.tabPage1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dgGridViewCANbus)).BeginInit();
        this.panel2.SuspendLayout();
        this.panelVelocidad.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.gaugeVelocidad)).BeginInit();
        this.panelDriverDemandEnginePercentTorque.SuspendLayout();
        this.panelClutchSwitch.SuspendLayout();
        this.panelBrakePedalPosition.SuspendLayout();
        this.panelAmbientAirTemperature.SuspendLayout();
        this.panelVehicleServiceDistance.SuspendLayout();
        this.panelCruiseControlStatus.SuspendLayout();
        this.panelPTOState.SuspendLayout();
        this.panelFanState.SuspendLayout();
        this.panelInstantFuelConsumption.SuspendLayout();
        this.panelTransmissionLiquidTemperature.SuspendLayout();
        this.panelIntakeManifoldTemperature.SuspendLayout();
        this.panelVehicleBatteryVoltage.SuspendLayout();
        this.panelTransmissionLiquidLevel.SuspendLayout();
        this.panelGaugeTransmissionLiquidLevel.SuspendLayout();
        this.panelTotalTimeIDLE.SuspendLayout();
        this.panelTotalFuelConsumptionIDLE.SuspendLayout();
        this.panelTotalFuelConsumption.SuspendLayout();
        this.tabPage2.SuspendLayout();
        this.panel14.SuspendLayout();
        this.panel18.SuspendLayout();
        this.panel17.SuspendLayout();
        this.panel16.SuspendLayout();
        this.panel15.SuspendLayout();
        this.panel19.SuspendLayout();
        this.tabPage3.SuspendLayout();
        this.statusStrip1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.objWinsock)).BeginInit();
        this.SuspendLayout();
        // 
        // lblDescripcionFalla
        // 
        this.lblDescripcionFalla.ForeColor = System.Drawing.Color.White;
        this.lblDescripcionFalla.Location = new System.Drawing.Point(4, 50);
        this.lblDescripcionFalla.Name = "lblDescripcionFalla";
        this.lblDescripcionFalla.Size = new System.Drawing.Size(400, 20);
        this.lblDescripcionFalla.TabIndex = 1;
        // 
        // txtAlertaHorometro
        // 
        this.txtAlertaHorometro.Location = new System.Drawing.Point(138, 109);
        this.txtAlertaHorometro.Name = "txtAlertaHorometro";
        this.txtAlertaHorometro.Size = new System.Drawing.Size(50, 20);
        this.txtAlertaHorometro.TabIndex = 3;
        this.txtAlertaHorometro.Text = "400";
        this.txtAlertaHorometro.Visible = false;
        // 
        // chkAlertaHorometro
        // 
        this.chkAlertaHorometro.AutoSize = true;
        this.chkAlertaHorometro.Checked = true;
        this.chkAlertaHorometro.CheckState = System.Windows.Forms.CheckState.Checked;
        this.chkAlertaHorometro.ForeColor = System.Drawing.Color.White;
        this.chkAlertaHorometro.Location = new System.Drawing.Point(6, 111);
        this.chkAlertaHorometro.Name = "chkAlertaHorometro";
        this.chkAlertaHorometro.Size = new System.Drawing.Size(126, 17);
        this.chkAlertaHorometro.TabIndex = 4;
        this.chkAlertaHorometro.Text = "Mantenimiento Cada:";
        this.chkAlertaHorometro.UseVisualStyleBackColor = true;
        this.chkAlertaHorometro.Visible = false;
        // 
        // label32
        // 
        this.label32.AutoSize = true;
        this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label32.ForeColor = System.Drawing.Color.White;
        this.label32.Location = new System.Drawing.Point(3, 4);
        this.label32.Name = "label32";
        this.label32.Size = new System.Drawing.Size(75, 17);
        this.label32.TabIndex = 0;
        this.label32.Text = "Horometro";
        // 
        // lblHorometro
        // 
        this.lblHorometro.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblHorometro.ForeColor = System.Drawing.Color.Gray;
        this.lblHorometro.Location = new System.Drawing.Point(0, 23);
        this.lblHorometro.Name = "lblHorometro";
        this.lblHorometro.Size = new System.Drawing.Size(320, 23);
        this.lblHorometro.TabIndex = 1;
        this.lblHorometro.Text = "0 Hrs";
        this.lblHorometro.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // panelHorometro
        // 
        this.panelHorometro.BackColor = System.Drawing.Color.Black;
        this.panelHorometro.Controls.Add(this.gaugeHorometro);
        this.panelHorometro.Controls.Add(this.label34);
        this.panelHorometro.Controls.Add(this.label32);
        this.panelHorometro.Controls.Add(this.lblHorometro);
        this.panelHorometro.Controls.Add(this.chkAlertaHorometro);
        this.panelHorometro.Controls.Add(this.txtAlertaHorometro);
        this.panelHorometro.Location = new System.Drawing.Point(745, 25);
        this.panelHorometro.Name = "panelHorometro";
        this.panelHorometro.Size = new System.Drawing.Size(319, 110);
        this.panelHorometro.TabIndex = 249;
        // 
        // gaugeHorometro
        // 
        this.gaugeHorometro.BackColor = System.Drawing.SystemColors.Control;
        this.gaugeHorometro.BackFrame.BackColor = System.Drawing.Color.Black;
        this.gaugeHorometro.BackFrame.BackGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(126)))), ((int)(((byte)(126)))));
        this.gaugeHorometro.BackFrame.BackGradientType = Dundas.Gauges.WinControl.GradientType.TopBottom;
        this.gaugeHorometro.BackFrame.FrameColor = System.Drawing.Color.Gray;
        this.gaugeHorometro.BackFrame.FrameGradientEndColor = System.Drawing.Color.Black;
        this.gaugeHorometro.BackFrame.FrameShape = Dundas.Gauges.WinControl.BackFrameShape.Rectangular;
        this.gaugeHorometro.BackFrame.FrameStyle = Dundas.Gauges.WinControl.BackFrameStyle.None;
        this.gaugeHorometro.BackFrame.FrameWidth = 5F;
        this.gaugeHorometro.InternalBackgroundPaint = false;
        linearGauge1.BackFrame.BackColor = System.Drawing.Color.Black;
        linearGauge1.BackFrame.BackGradientType = Dundas.Gauges.WinControl.GradientType.None;
        linearGauge1.BackFrame.BorderColor = System.Drawing.Color.Transparent;
        linearGauge1.BackFrame.FrameColor = System.Drawing.Color.Gray;
        linearGauge1.BackFrame.FrameGradientEndColor = System.Drawing.Color.Black;
        linearGauge1.BackFrame.FrameGradientType = Dundas.Gauges.WinControl.GradientType.None;
        linearGauge1.BackFrame.FrameShape = Dundas.Gauges.WinControl.BackFrameShape.Rectangular;
        linearGauge1.BackFrame.FrameStyle = Dundas.Gauges.WinControl.BackFrameStyle.Simple;
        linearGauge1.BackFrame.FrameWidth = 0F;
        linearGauge1.Location.X = 0F;
        linearGauge1.Location.Y = 0F;
        linearGauge1.Name = "GalleryGauge";
        linearGauge1.Orientation = Dundas.Gauges.WinControl.GaugeOrientation.Horizontal;
        linearPointer1.FillGradientEndColor = System.Drawing.Color.White;
        linearPointer1.FillGradientType = Dundas.Gauges.WinControl.GradientType.LeftRight;
        linearPointer1.MarkerLength = 23F;
        linearPointer1.Name = "Default";
        linearPointer1.Placement = Dundas.Gauges.WinControl.Placement.Outside;
        linearPointer1.ThermometerBackColor = System.Drawing.Color.Empty;
        linearPointer1.ThermometerBackGradientEndColor = System.Drawing.Color.Empty;
        linearPointer1.Value = 0D;
        linearPointer1.Width = 23F;
        linearGauge1.Pointers.Add(linearPointer1);
        linearRange1.DistanceFromScale = 0F;
        linearRange1.EndWidth = 30F;
        linearRange1.Name = "Range1";
        linearRange1.Placement = Dundas.Gauges.WinControl.Placement.Outside;
        linearRange1.StartValue = 0D;
        linearRange1.StartWidth = 30F;
        linearGauge1.Ranges.Add(linearRange1);
        linearScale1.BorderWidth = 1;
        linearScale1.EndMargin = 5F;
        linearScale1.FillColor = System.Drawing.Color.Transparent;
        linearScale1.FillGradientEndColor = System.Drawing.Color.Black;
        linearScale1.FillGradientType = Dundas.Gauges.WinControl.GradientType.TopBottom;
        linearScale1.LabelStyle.DistanceFromScale = 20F;
        linearScale1.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
        linearScale1.LabelStyle.FormatString = "0\\%";
        linearScale1.LabelStyle.Placement = Dundas.Gauges.WinControl.Placement.Cross;
        linearScale1.LabelStyle.TextColor = System.Drawing.Color.White;
        linearScale1.MajorTickMark.DistanceFromScale = -20F;
        linearScale1.MajorTickMark.FillColor = System.Drawing.Color.White;
        linearScale1.MajorTickMark.Length = 5F;
        linearScale1.MinorTickMark.FillColor = System.Drawing.Color.White;
        linearScale1.MinorTickMark.Visible = false;
        linearScale1.MinorTickMark.Width = 2F;
        linearScale1.Name = "Default";
        linearScale1.StartMargin = 5F;
        linearScale1.Width = 0F;
        linearGauge1.Scales.Add(linearScale1);
        linearGauge1.Size.Height = 100F;
        linearGauge1.Size.Width = 100F;
        this.gaugeHorometro.LinearGauges.Add(linearGauge1);
        this.gaugeHorometro.Location = new System.Drawing.Point(3, 47);
        this.gaugeHorometro.Name = "gaugeHorometro";
        this.gaugeHorometro.Size = new System.Drawing.Size(314, 49);
        this.gaugeHorometro.TabIndex = 308;
        this.gaugeHorometro.TabStop = false;
        inputValue1.Name = "Default";
        this.gaugeHorometro.Values.Add(inputValue1);
        // 
        // label34
        // 
        this.label34.AutoSize = true;
        this.label34.ForeColor = System.Drawing.Color.White;
        this.label34.Location = new System.Drawing.Point(194, 112);
        this.label34.Name = "label34";
        this.label34.Size = new System.Drawing.Size(26, 13);
        this.label34.TabIndex = 5;
        this.label34.Text = "Hrs.";
        this.label34.Visible = false;
        // 
        // panelOdometro
        // 
        this.panelOdometro.BackColor = System.Drawing.Color.Black;
        this.panelOdometro.Controls.Add(this.gaugeOdometro);
        this.panelOdometro.Controls.Add(this.label29);
        this.panelOdometro.Controls.Add(this.label30);
        this.panelOdometro.Controls.Add(this.lblOdometro);
        this.panelOdometro.Controls.Add(this.chkAlertaOdometro);
        this.panelOdometro.Controls.Add(this.txtAlertaOdometro);
        this.panelOdometro.Location = new System.Drawing.Point(418, 25);
        this.panelOdometro.Name = "panelOdometro";
        this.panelOdometro.Size = new System.Drawing.Size(320, 110);
        this.panelOdometro.TabIndex = 250;
        // 
        // gaugeOdometro
        // 
        this.gaugeOdometro.BackColor = System.Drawing.SystemColors.Control;
        this.gaugeOdometro.BackFrame.BackColor = System.Drawing.Color.Black;
        this.gaugeOdometro.BackFrame.BackGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(126)))), ((int)(((byte)(126)))));
        this.gaugeOdometro.BackFrame.BackGradientType = Dundas.Gauges.WinControl.GradientType.TopBottom;
        this.gaugeOdometro.BackFrame.FrameColor = System.Drawing.Color.Gray;
        this.gaugeOdometro.BackFrame.FrameGradientEndColor = System.Drawing.Color.Black;
        this.gaugeOdometro.BackFrame.FrameShape = Dundas.Gauges.WinControl.BackFrameShape.Rectangular;
        this.gaugeOdometro.BackFrame.FrameStyle = Dundas.Gauges.WinControl.BackFrameStyle.None;
        this.gaugeOdometro.BackFrame.FrameWidth = 5F;
        this.gaugeOdometro.InternalBackgroundPaint = false;
        linearGauge2.BackFrame.BackColor = System.Drawing.Color.Black;
        linearGauge2.BackFrame.BackGradientType = Dundas.Gauges.WinControl.GradientType.None;
        linearGauge2.BackFrame.BorderColor = System.Drawing.Color.Transparent;
        linearGauge2.BackFrame.FrameColor = System.Drawing.Color.Gray;
        linearGauge2.BackFrame.FrameGradientEndColor = System.Drawing.Color.Black;
        linearGauge2.BackFrame.FrameGradientType = Dundas.Gauges.WinControl.GradientType.None;
        linearGauge2.BackFrame.FrameShape = Dundas.Gauges.WinControl.BackFrameShape.Rectangular;
        linearGauge2.BackFrame.FrameStyle = Dundas.Gauges.WinControl.BackFrameStyle.Simple;
        linearGauge2.BackFrame.FrameWidth = 0F;
        linearGauge2.Location.X = 0F;
        linearGauge2.Location.Y = 0F;
        linearGauge2.Name = "GalleryGauge";
        linearGauge2.Orientation = Dundas.Gauges.WinControl.GaugeOrientation.Horizontal;
        linearPointer2.FillGradientEndColor = System.Drawing.Color.White;
        linearPointer2.FillGradientType = Dundas.Gauges.WinControl.GradientType.LeftRight;
        linearPointer2.MarkerLength = 23F;
        linearPointer2.Name = "Default";
        linearPointer2.Placement = Dundas.Gauges.WinControl.Placement.Outside;
        linearPointer2.ThermometerBackColor = System.Drawing.Color.Empty;
        linearPointer2.ThermometerBackGradientEndColor = System.Drawing.Color.Empty;
        linearPointer2.Value = 0D;
        linearPointer2.Width = 23F;
        linearGauge2.Pointers.Add(linearPointer2);
        linearRange2.DistanceFromScale = 0F;
        linearRange2.EndWidth = 30F;
        linearRange2.Name = "Range1";
        linearRange2.Placement = Dundas.Gauges.WinControl.Placement.Outside;
        linearRange2.StartValue = 0D;
        linearRange2.StartWidth = 30F;
        linearGauge2.Ranges.Add(linearRange2);
        linearScale2.BorderWidth = 1;
        linearScale2.EndMargin = 5F;
        linearScale2.FillColor = System.Drawing.Color.Transparent;
        linearScale2.FillGradientEndColor = System.Drawing.Color.Black;
        linearScale2.FillGradientType = Dundas.Gauges.WinControl.GradientType.TopBottom;
        linearScale2.LabelStyle.DistanceFromScale = 20F;
        linearScale2.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
        linearScale2.LabelStyle.FormatString = "0\\%";
        linearScale2.LabelStyle.Placement = Dundas.Gauges.WinControl.Placement.Cross;
        linearScale2.LabelStyle.TextColor = System.Drawing.Color.White;
        linearScale2.MajorTickMark.DistanceFromScale = -20F;
        linearScale2.MajorTickMark.FillColor = System.Drawing.Color.White;
        linearScale2.MajorTickMark.Length = 5F;
        linearScale2.MinorTickMark.FillColor = System.Drawing.Color.White;
        linearScale2.MinorTickMark.Visible = false;
        linearScale2.MinorTickMark.Width = 2F;
        linearScale2.Name = "Default";
        linearScale2.StartMargin = 5F;
        linearScale2.Width = 0F;
        linearGauge2.Scales.Add(linearScale2);
        linearGauge2.Size.Height = 100F;
        linearGauge2.Size.Width = 100F;
        this.gaugeOdometro.LinearGauges.Add(linearGauge2);
        this.gaugeOdometro.Location = new System.Drawing.Point(3, 47);
        this.gaugeOdometro.Name = "gaugeOdometro";
        this.gaugeOdometro.Size = new System.Drawing.Size(314, 49);
        this.gaugeOdometro.TabIndex = 308;
        this.gaugeOdometro.TabStop = false;
        inputValue2.Name = "Default";
        this.gaugeOdometro.Values.Add(inputValue2);
        // 
        // label29
        // 
        this.label29.AutoSize = true;
        this.label29.ForeColor = System.Drawing.Color.White;
        this.label29.Location = new System.Drawing.Point(194, 112);
        this.label29.Name = "label29";
        this.label29.Size = new System.Drawing.Size(27, 13);
        this.label29.TabIndex = 5;
        this.label29.Text = "Kms";
        this.label29.Visible = false;
        // 
        // label30
        // 
        this.label30.AutoSize = true;
        this.label30.Font = new System.Drawing.Font("Microsoft Tai Le", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label30.ForeColor = System.Drawing.Color.White;
        this.label30.Location = new System.Drawing.Point(3, 4);
        this.label30.Name = "label30";
        this.label30.Size = new System.Drawing.Size(72, 18);
        this.label30.TabIndex = 0;
        this.label30.Text = "Odometro";
        // 
        // lblOdometro
        // 
        this.lblOdometro.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblOdometro.ForeColor = System.Drawing.Color.Gray;
        this.lblOdometro.Location = new System.Drawing.Point(0, 23);
        this.lblOdometro.Name = "lblOdometro";
        this.lblOdometro.Size = new System.Drawing.Size(320, 23);
        this.lblOdometro.TabIndex = 1;
        this.lblOdometro.Text = "0 Kms";
        this.lblOdometro.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // chkAlertaOdometro
        // 
        this.chkAlertaOdometro.AutoSize = true;
        this.chkAlertaOdometro.Checked = true;
        this.chkAlertaOdometro.CheckState = System.Windows.Forms.CheckState.Checked;
        this.chkAlertaOdometro.ForeColor = System.Drawing.Color.White;
        this.chkAlertaOdometro.Location = new System.Drawing.Point(6, 111);
        this.chkAlertaOdometro.Name = "chkAlertaOdometro";
        this.chkAlertaOdometro.Size = new System.Drawing.Size(126, 17);
        this.chkAlertaOdometro.TabIndex = 4;
        this.chkAlertaOdometro.Text = "Mantenimiento Cada:";
        this.chkAlertaOdometro.UseVisualStyleBackColor = true;
        this.chkAlertaOdometro.Visible = false;
        // 
        // txtAlertaOdometro
        // 
        this.txtAlertaOdometro.Location = new System.Drawing.Point(138, 109);
        this.txtAlertaOdometro.Name = "txtAlertaOdometro";
        this.txtAlertaOdometro.Size = new System.Drawing.Size(50, 20);
        this.txtAlertaOdometro.TabIndex = 3;
        this.txtAlertaOdometro.Text = "2000000";
        this.txtAlertaOdometro.Visible = false;
        // 
        // panelTroubleCodes
        // 
        this.panelTroubleCodes.BackColor = System.Drawing.Color.Black;
        this.panelTroubleCodes.Controls.Add(this.lblMultipleTroubleCodes);
        this.panelTroubleCodes.Controls.Add(this.label15);
        this.panelTroubleCodes.Controls.Add(this.label36);
        this.panelTroubleCodes.Controls.Add(this.lblTroubleCodes);
        this.panelTroubleCodes.Controls.Add(this.lblDescripcionFalla);
        this.panelTroubleCodes.Location = new System.Drawing.Point(4, 76);
        this.panelTroubleCodes.Name = "panelTroubleCodes";
        this.panelTroubleCodes.Size = new System.Drawing.Size(407, 59);
        this.panelTroubleCodes.TabIndex = 251;
        // 
        // lblMultipleTroubleCodes
        // 
        this.lblMultipleTroubleCodes.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblMultipleTroubleCodes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
        this.lblMultipleTroubleCodes.Location = new System.Drawing.Point(165, 27);
        this.lblMultipleTroubleCodes.Name = "lblMultipleTroubleCodes";
        this.lblMultipleTroubleCodes.Size = new System.Drawing.Size(238, 23);
        this.lblMultipleTroubleCodes.TabIndex = 1;
        this.lblMultipleTroubleCodes.Text = "N/A";
        this.lblMultipleTroubleCodes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // label15
        // 
        this.label15.AutoSize = true;
        this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label15.ForeColor = System.Drawing.Color.White;
        this.label15.Location = new System.Drawing.Point(6, 29);
        this.label15.Name = "label15";
        this.label15.Size = new System.Drawing.Size(153, 17);
        this.label15.TabIndex = 2;
        this.label15.Text = "Multiple Trouble Codes";
        // 
        // label36
        // 
        this.label36.AutoSize = true;
        this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label36.ForeColor = System.Drawing.Color.White;
        this.label36.Location = new System.Drawing.Point(6, 4);
        this.label36.Name = "label36";
        this.label36.Size = new System.Drawing.Size(101, 17);
        this.label36.TabIndex = 0;
        this.label36.Text = "Trouble Codes";
        // 
        // lblTroubleCodes
        // 
        this.lblTroubleCodes.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblTroubleCodes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
        this.lblTroubleCodes.Location = new System.Drawing.Point(169, 4);
        this.lblTroubleCodes.Name = "lblTroubleCodes";
        this.lblTroubleCodes.Size = new System.Drawing.Size(234, 23);
        this.lblTroubleCodes.TabIndex = 1;
        this.lblTroubleCodes.Text = "0";
        this.lblTroubleCodes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lblLabelFechaUltimoRCI
        // 
        this.lblLabelFechaUltimoRCI.AutoSize = true;
        this.lblLabelFechaUltimoRCI.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblLabelFechaUltimoRCI.ForeColor = System.Drawing.Color.White;
        this.lblLabelFechaUltimoRCI.Location = new System.Drawing.Point(3, 24);
        this.lblLabelFechaUltimoRCI.Name = "lblLabelFechaUltimoRCI";
        this.lblLabelFechaUltimoRCI.Size = new System.Drawing.Size(138, 17);
        this.lblLabelFechaUltimoRCI.TabIndex = 5;
        this.lblLabelFechaUltimoRCI.Text = "Ultima Actualizacion:";
        // 
        // lblFechaUltimoRCI
        // 
        this.lblFechaUltimoRCI.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblFechaUltimoRCI.ForeColor = System.Drawing.Color.White;
        this.lblFechaUltimoRCI.Location = new System.Drawing.Point(147, 24);
        this.lblFechaUltimoRCI.Name = "lblFechaUltimoRCI";
        this.lblFechaUltimoRCI.Size = new System.Drawing.Size(145, 17);
        this.lblFechaUltimoRCI.TabIndex = 4;
        // 
        // lblTiempoRestante
        // 
        this.lblTiempoRestante.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblTiempoRestante.ForeColor = System.Drawing.Color.White;
        this.lblTiempoRestante.Location = new System.Drawing.Point(298, 24);
        this.lblTiempoRestante.Name = "lblTiempoRestante";
        this.lblTiempoRestante.Size = new System.Drawing.Size(105, 17);
        this.lblTiempoRestante.TabIndex = 3;
        this.lblTiempoRestante.TextAlign = System.Drawing.ContentAlignment.TopRight;
        // 
        // gaugeRPM
        // 
        this.gaugeRPM.BackColor = System.Drawing.Color.Black;
        this.gaugeRPM.BackFrame.BackColor = System.Drawing.Color.Black;
        this.gaugeRPM.BackFrame.BackGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(126)))), ((int)(((byte)(126)))));
        this.gaugeRPM.BackFrame.BackGradientType = Dundas.Gauges.WinControl.GradientType.None;
        this.gaugeRPM.BackFrame.FrameColor = System.Drawing.Color.Black;
        this.gaugeRPM.BackFrame.FrameGradientEndColor = System.Drawing.Color.Black;
        this.gaugeRPM.BackFrame.FrameGradientType = Dundas.Gauges.WinControl.GradientType.None;
        this.gaugeRPM.BackFrame.FrameShape = Dundas.Gauges.WinControl.BackFrameShape.Circular;
        this.gaugeRPM.BackFrame.FrameStyle = Dundas.Gauges.WinControl.BackFrameStyle.None;
        this.gaugeRPM.BackFrame.FrameWidth = 4F;
        circularGauge1.BackFrame.BackColor = System.Drawing.Color.Black;
        circularGauge1.BackFrame.BackGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(126)))), ((int)(((byte)(126)))));
        circularGauge1.BackFrame.BackGradientType = Dundas.Gauges.WinControl.GradientType.None;
        circularGauge1.BackFrame.FrameColor = System.Drawing.Color.DimGray;
        circularGauge1.BackFrame.FrameGradientEndColor = System.Drawing.Color.Black;
        circularGauge1.BackFrame.FrameGradientType = Dundas.Gauges.WinControl.GradientType.None;
        circularGauge1.BackFrame.FrameShape = Dundas.Gauges.WinControl.BackFrameShape.CircularN1;
        circularGauge1.BackFrame.FrameStyle = Dundas.Gauges.WinControl.BackFrameStyle.Simple;
        circularGauge1.BackFrame.FrameWidth = 5F;
        circularGauge1.Location.X = 0F;
        circularGauge1.Location.Y = 0F;
        circularGauge1.Name = "Default";
        circularGauge1.PivotPoint.X = 50F;
        circularGauge1.PivotPoint.Y = 77F;
        circularPointer1.CapWidth = 30F;
        circularPointer1.FillColor = System.Drawing.Color.Red;
        circularPointer1.FillGradientEndColor = System.Drawing.Color.White;
        circularPointer1.Name = "Default";
        circularPointer1.NeedleStyle = Dundas.Gauges.WinControl.NeedleStyle.Style11;
        circularPointer1.Value = 0D;
        circularPointer1.Width = 8F;
        circularGauge1.Pointers.Add(circularPointer1);
        circularRange1.DistanceFromScale = 23F;
        circularRange1.EndValue = 10D;
        circularRange1.FillGradientType = Dundas.Gauges.WinControl.RangeGradientType.TopBottom;
        circularRange1.Name = "Range2";
        circularRange1.StartValue = 0D;
        circularRange1.StartWidth = 5F;
        circularGauge1.Ranges.Add(circularRange1);
        circularScale1.BorderWidth = 1;
        circularScale1.FillColor = System.Drawing.Color.Transparent;
        circularScale1.FillGradientEndColor = System.Drawing.Color.Black;
        circularScale1.FillGradientType = Dundas.Gauges.WinControl.GradientType.TopBottom;
        circularScale1.Interval = 1D;
        circularScale1.LabelStyle.DistanceFromScale = 1F;
        circularScale1.LabelStyle.TextColor = System.Drawing.Color.White;
        circularScale1.MajorTickMark.BorderWidth = 0;
        circularScale1.MajorTickMark.EnableGradient = false;
        circularScale1.MajorTickMark.Shape = Dundas.Gauges.WinControl.MarkerStyle.Rectangle;
        circularScale1.MajorTickMark.Width = 2F;
        circularScale1.Maximum = 9D;
        circularScale1.MinorTickMark.BorderWidth = 0;
        circularScale1.MinorTickMark.EnableGradient = false;
        circularScale1.MinorTickMark.Width = 1F;
        circularScale1.Name = "Default";
        circularScale1.Radius = 62F;
        circularScale1.ShadowOffset = 0F;
        circularScale1.StartAngle = 90F;
        circularScale1.SweepAngle = 180F;
        circularScale1.Width = 0F;
        circularGauge1.Scales.Add(circularScale1);
        circularGauge1.Size.Height = 100F;
        circularGauge1.Size.Width = 100F;
        this.gaugeRPM.CircularGauges.Add(circularGauge1);
        this.gaugeRPM.InternalBackgroundPaint = false;
        this.gaugeRPM.Location = new System.Drawing.Point(8, 49);
        this.gaugeRPM.Name = "gaugeRPM";
        this.gaugeRPM.Size = new System.Drawing.Size(185, 126);
        this.gaugeRPM.TabIndex = 309;
        this.gaugeRPM.TabStop = false;
        inputValue3.Name = "Default";
        this.gaugeRPM.Values.Add(inputValue3);
        // 
        // panelRPM
        // 
        this.panelRPM.BackColor = System.Drawing.Color.Black;
        this.panelRPM.Controls.Add(this.gaugeRPM);
        this.panelRPM.Controls.Add(this.label5);
        this.panelRPM.Controls.Add(this.lblRPM);
        this.panelRPM.Controls.Add(this.chkAlertaRPM);
        this.panelRPM.Controls.Add(this.txtAlertaRPM);
        this.panelRPM.Location = new System.Drawing.Point(210, 141);
        this.panelRPM.Name = "panelRPM";
        this.panelRPM.Size = new System.Drawing.Size(200, 190);
        this.panelRPM.TabIndex = 310;
        // 
        // label5
        // 
        this.label5.AutoSize = true;
        this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label5.ForeColor = System.Drawing.Color.White;
        this.label5.Location = new System.Drawing.Point(3, 4);
        this.label5.Name = "label5";
        this.label5.Size = new System.Drawing.Size(38, 17);
        this.label5.TabIndex = 0;
        this.label5.Text = "RPM";
        // 
        // lblRPM
        // 
        this.lblRPM.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblRPM.ForeColor = System.Drawing.Color.Gray;
        this.lblRPM.Location = new System.Drawing.Point(-2, 23);
        this.lblRPM.Name = "lblRPM";
        this.lblRPM.Size = new System.Drawing.Size(204, 23);
        this.lblRPM.TabIndex = 1;
        this.lblRPM.Text = "0 RPM";
        this.lblRPM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // chkAlertaRPM
        // 
        this.chkAlertaRPM.AutoSize = true;
        this.chkAlertaRPM.Checked = true;
        this.chkAlertaRPM.CheckState = System.Windows.Forms.CheckState.Checked;
        this.chkAlertaRPM.ForeColor = System.Drawing.Color.White;
        this.chkAlertaRPM.Location = new System.Drawing.Point(6, 188);
        this.chkAlertaRPM.Name = "chkAlertaRPM";
        this.chkAlertaRPM.Size = new System.Drawing.Size(92, 17);
        this.chkAlertaRPM.TabIndex = 4;
        this.chkAlertaRPM.Text = "Maximo RPM:";
        this.chkAlertaRPM.UseVisualStyleBackColor = true;
        this.chkAlertaRPM.Visible = false;
        // 
        // txtAlertaRPM
        // 
        this.txtAlertaRPM.Location = new System.Drawing.Point(104, 186);
        this.txtAlertaRPM.Name = "txtAlertaRPM";
        this.txtAlertaRPM.Size = new System.Drawing.Size(50, 20);
        this.txtAlertaRPM.TabIndex = 3;
        this.txtAlertaRPM.Text = "6500";
        this.txtAlertaRPM.Visible = false;
        // 
        // panelCoolantLevel
        // 
        this.panelCoolantLevel.BackColor = System.Drawing.Color.Black;
        this.panelCoolantLevel.Controls.Add(this.label2);
        this.panelCoolantLevel.Controls.Add(this.panelGaugeCoolantLevel);
        this.panelCoolantLevel.Controls.Add(this.label1);
        this.panelCoolantLevel.Controls.Add(this.lblCoolantLevel);
        this.panelCoolantLevel.Controls.Add(this.chkAlertaNivelAnticongelante);
        this.panelCoolantLevel.Controls.Add(this.txtAlertaNivelAnticongelante);
        this.panelCoolantLevel.Location = new System.Drawing.Point(660, 337);
        this.panelCoolantLevel.Name = "panelCoolantLevel";
        this.panelCoolantLevel.Size = new System.Drawing.Size(115, 192);
        this.panelCoolantLevel.TabIndex = 311;
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label2.ForeColor = System.Drawing.Color.White;
        this.label2.Location = new System.Drawing.Point(3, 4);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(94, 17);
        this.label2.TabIndex = 0;
        this.label2.Text = "Coolant Level";
        // 
        // panelGaugeCoolantLevel
        // 
        this.panelGaugeCoolantLevel.BackColor = System.Drawing.Color.White;
        this.panelGaugeCoolantLevel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.panelGaugeCoolantLevel.Controls.Add(this.lblGaugeCoolantLevel);
        this.panelGaugeCoolantLevel.Location = new System.Drawing.Point(20, 49);
        this.panelGaugeCoolantLevel.Name = "panelGaugeCoolantLevel";
        this.panelGaugeCoolantLevel.Size = new System.Drawing.Size(74, 137);
        this.panelGaugeCoolantLevel.TabIndex = 337;
        // 
        // lblGaugeCoolantLevel
        // 
        this.lblGaugeCoolantLevel.BackColor = System.Drawing.Color.Transparent;
        this.lblGaugeCoolantLevel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblGaugeCoolantLevel.Location = new System.Drawing.Point(-2, 0);
        this.lblGaugeCoolantLevel.Name = "lblGaugeCoolantLevel";
        this.lblGaugeCoolantLevel.Size = new System.Drawing.Size(76, 127);
        this.lblGaugeCoolantLevel.TabIndex = 15;
        this.lblGaugeCoolantLevel.Text = "N/A";
        this.lblGaugeCoolantLevel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.ForeColor = System.Drawing.Color.White;
        this.label1.Location = new System.Drawing.Point(157, 189);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(15, 13);
        this.label1.TabIndex = 5;
        this.label1.Text = "%";
        this.label1.Visible = false;
        // 
        // lblCoolantLevel
        // 
        this.lblCoolantLevel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblCoolantLevel.ForeColor = System.Drawing.Color.Gray;
        this.lblCoolantLevel.Location = new System.Drawing.Point(-4, 23);
        this.lblCoolantLevel.Name = "lblCoolantLevel";
        this.lblCoolantLevel.Size = new System.Drawing.Size(122, 23);
        this.lblCoolantLevel.TabIndex = 1;
        this.lblCoolantLevel.Text = "0%";
        this.lblCoolantLevel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // chkAlertaNivelAnticongelante
        // 
        this.chkAlertaNivelAnticongelante.AutoSize = true;
        this.chkAlertaNivelAnticongelante.Checked = true;
        this.chkAlertaNivelAnticongelante.CheckState = System.Windows.Forms.CheckState.Checked;
        this.chkAlertaNivelAnticongelante.ForeColor = System.Drawing.Color.White;
        this.chkAlertaNivelAnticongelante.Location = new System.Drawing.Point(6, 188);
        this.chkAlertaNivelAnticongelante.Name = "chkAlertaNivelAnticongelante";
        this.chkAlertaNivelAnticongelante.Size = new System.Drawing.Size(89, 17);
        this.chkAlertaNivelAnticongelante.TabIndex = 4;
        this.chkAlertaNivelAnticongelante.Text = "Nivel Minimo:";
        this.chkAlertaNivelAnticongelante.UseVisualStyleBackColor = true;
        this.chkAlertaNivelAnticongelante.Visible = false;
        // 
        // txtAlertaNivelAnticongelante
        // 
        this.txtAlertaNivelAnticongelante.Location = new System.Drawing.Point(101, 186);
        this.txtAlertaNivelAnticongelante.Name = "txtAlertaNivelAnticongelante";
        this.txtAlertaNivelAnticongelante.Size = new System.Drawing.Size(50, 20);
        this.txtAlertaNivelAnticongelante.TabIndex = 3;
        this.txtAlertaNivelAnticongelante.Text = "45";
        this.txtAlertaNivelAnticongelante.Visible = false;
        // 
        // panelNivelAceite
        // 
        this.panelNivelAceite.BackColor = System.Drawing.Color.Black;
        this.panelNivelAceite.Controls.Add(this.panel1);
        this.panelNivelAceite.Controls.Add(this.panelGaugeEngineOilLevel);
        this.panelNivelAceite.Controls.Add(this.label7);
        this.panelNivelAceite.Controls.Add(this.label8);
        this.panelNivelAceite.Controls.Add(this.checkBox1);
        this.panelNivelAceite.Controls.Add(this.lblNivelAceite);
        this.panelNivelAceite.Controls.Add(this.textBox1);
        this.panelNivelAceite.Controls.Add(this.chkAlertaNivelAceite);
        this.panelNivelAceite.Controls.Add(this.txtAlertaNivelAceite);
        this.panelNivelAceite.Location = new System.Drawing.Point(418, 337);
        this.panelNivelAceite.Name = "panelNivelAceite";
        this.panelNivelAceite.Size = new System.Drawing.Size(115, 192);
        this.panelNivelAceite.TabIndex = 312;
        // 
        // panel1
        // 
        this.panel1.BackColor = System.Drawing.Color.White;
        this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.panel1.Controls.Add(this.label9);
        this.panel1.Location = new System.Drawing.Point(20, 49);
        this.panel1.Name = "panel1";
        this.panel1.Size = new System.Drawing.Size(74, 137);
        this.panel1.TabIndex = 338;
        // 
        // label9
        // 
        this.label9.BackColor = System.Drawing.Color.Transparent;
        this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label9.Location = new System.Drawing.Point(-2, 0);
        this.label9.Name = "label9";
        this.label9.Size = new System.Drawing.Size(76, 127);
        this.label9.TabIndex = 15;
        this.label9.Text = "N/A";
        this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // panelGaugeEngineOilLevel
        // 
        this.panelGaugeEngineOilLevel.BackColor = System.Drawing.Color.White;
        this.panelGaugeEngineOilLevel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.panelGaugeEngineOilLevel.Controls.Add(this.lblGaugeEngineOilLevel);
        this.panelGaugeEngineOilLevel.Location = new System.Drawing.Point(20, 49);
        this.panelGaugeEngineOilLevel.Name = "panelGaugeEngineOilLevel";
        this.panelGaugeEngineOilLevel.Size = new System.Drawing.Size(74, 137);
        this.panelGaugeEngineOilLevel.TabIndex = 338;
        // 
        // lblGaugeEngineOilLevel
        // 
        this.lblGaugeEngineOilLevel.BackColor = System.Drawing.Color.Transparent;
        this.lblGaugeEngineOilLevel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblGaugeEngineOilLevel.Location = new System.Drawing.Point(-2, 0);
        this.lblGaugeEngineOilLevel.Name = "lblGaugeEngineOilLevel";
        this.lblGaugeEngineOilLevel.Size = new System.Drawing.Size(76, 127);
        this.lblGaugeEngineOilLevel.TabIndex = 15;
        this.lblGaugeEngineOilLevel.Text = "N/A";
        this.lblGaugeEngineOilLevel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // label7
        // 
        this.label7.AutoSize = true;
        this.label7.ForeColor = System.Drawing.Color.White;
        this.label7.Location = new System.Drawing.Point(157, 189);
        this.label7.Name = "label7";
        this.label7.Size = new System.Drawing.Size(15, 13);
        this.label7.TabIndex = 5;
        this.label7.Text = "%";
        this.label7.Visible = false;
        // 
        // label8
        // 
        this.label8.AutoSize = true;
        this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label8.ForeColor = System.Drawing.Color.White;
        this.label8.Location = new System.Drawing.Point(3, 4);
        this.label8.Name = "label8";
        this.label8.Size = new System.Drawing.Size(111, 17);
        this.label8.TabIndex = 0;
        this.label8.Text = "Engine Oil Level";
        // 
        // checkBox1
        // 
        this.checkBox1.AutoSize = true;
        this.checkBox1.Checked = true;
        this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
        this.checkBox1.ForeColor = System.Drawing.Color.White;
        this.checkBox1.Location = new System.Drawing.Point(6, 188);
        this.checkBox1.Name = "checkBox1";
        this.checkBox1.Size = new System.Drawing.Size(89, 17);
        this.checkBox1.TabIndex = 4;
        this.checkBox1.Text = "Nivel Minimo:";
        this.checkBox1.UseVisualStyleBackColor = true;
        this.checkBox1.Visible = false;
        // 
        // lblNivelAceite
        // 
        this.lblNivelAceite.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblNivelAceite.ForeColor = System.Drawing.Color.Gray;
        this.lblNivelAceite.Location = new System.Drawing.Point(-3, 23);
        this.lblNivelAceite.Name = "lblNivelAceite";
        this.lblNivelAceite.Size = new System.Drawing.Size(120, 23);
        this.lblNivelAceite.TabIndex = 1;
        this.lblNivelAceite.Text = "0%";
        this.lblNivelAceite.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // textBox1
        // 
        this.textBox1.Location = new System.Drawing.Point(101, 186);
        this.textBox1.Name = "textBox1";
        this.textBox1.Size = new System.Drawing.Size(50, 20);
        this.textBox1.TabIndex = 3;
        this.textBox1.Text = "80";
        this.textBox1.Visible = false;
        // 
        // chkAlertaNivelAceite
        // 
        this.chkAlertaNivelAceite.AutoSize = true;
        this.chkAlertaNivelAceite.Checked = true;
        this.chkAlertaNivelAceite.CheckState = System.Windows.Forms.CheckState.Checked;
        this.chkAlertaNivelAceite.ForeColor = System.Drawing.Color.White;
        this.chkAlertaNivelAceite.Location = new System.Drawing.Point(6, 188);
        this.chkAlertaNivelAceite.Name = "chkAlertaNivelAceite";
        this.chkAlertaNivelAceite.Size = new System.Drawing.Size(89, 17);
        this.chkAlertaNivelAceite.TabIndex = 4;
        this.chkAlertaNivelAceite.Text = "Nivel Minimo:";
        this.chkAlertaNivelAceite.UseVisualStyleBackColor = true;
        this.chkAlertaNivelAceite.Visible = false;
        // 
        // txtAlertaNivelAceite
        // 
        this.txtAlertaNivelAceite.Location = new System.Drawing.Point(101, 186);
        this.txtAlertaNivelAceite.Name = "txtAlertaNivelAceite";
        this.txtAlertaNivelAceite.Size = new System.Drawing.Size(50, 20);
        this.txtAlertaNivelAceite.TabIndex = 3;
        this.txtAlertaNivelAceite.Text = "80";
        this.txtAlertaNivelAceite.Visible = false;
        // 
        // panelCoolantTemperature
        // 
        this.panelCoolantTemperature.BackColor = System.Drawing.Color.Black;
        this.panelCoolantTemperature.Controls.Add(this.gaugeCoolantTemperature);
        this.panelCoolantTemperature.Controls.Add(this.label10);
        this.panelCoolantTemperature.Controls.Add(this.label45);
        this.panelCoolantTemperature.Controls.Add(this.lblCoolantTemperature);
        this.panelCoolantTemperature.Controls.Add(this.chkAlertaTemperaturaAnticongelante);
        this.panelCoolantTemperature.Controls.Add(this.txtAlertaTemperaturaAnticongelante);
        this.panelCoolantTemperature.Location = new System.Drawing.Point(781, 337);
        this.panelCoolantTemperature.Name = "panelCoolantTemperature";
        this.panelCoolantTemperature.Size = new System.Drawing.Size(117, 192);
        this.panelCoolantTemperature.TabIndex = 313;
        // 
        // gaugeCoolantTemperature
        // 
        this.gaugeCoolantTemperature.AutoLayout = false;
        this.gaugeCoolantTemperature.BackColor = System.Drawing.Color.Transparent;
        this.gaugeCoolantTemperature.BackFrame.BackColor = System.Drawing.Color.Empty;
        this.gaugeCoolantTemperature.BackFrame.BackGradientEndColor = System.Drawing.Color.Empty;
        this.gaugeCoolantTemperature.BackFrame.BackGradientType = Dundas.Gauges.WinControl.GradientType.None;
        this.gaugeCoolantTemperature.BackFrame.FrameColor = System.Drawing.Color.Empty;
        this.gaugeCoolantTemperature.BackFrame.FrameGradientEndColor = System.Drawing.Color.Empty;
        this.gaugeCoolantTemperature.BackFrame.FrameGradientType = Dundas.Gauges.WinControl.GradientType.None;
        this.gaugeCoolantTemperature.BackFrame.FrameShape = Dundas.Gauges.WinControl.BackFrameShape.Rectangular;
        this.gaugeCoolantTemperature.BackFrame.FrameStyle = Dundas.Gauges.WinControl.BackFrameStyle.None;
        this.gaugeCoolantTemperature.BackFrame.FrameWidth = 0F;
        this.gaugeCoolantTemperature.InternalBackgroundPaint = false;
        gaugeLabel1.BackColor = System.Drawing.Color.Empty;
        gaugeLabel1.BackGradientEndColor = System.Drawing.Color.Empty;
        gaugeLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
        gaugeLabel1.Location.X = 69F;
        gaugeLabel1.Location.Y = 81F;
        gaugeLabel1.Name = "Label1";
        gaugeLabel1.Parent = "LinearGauges.Default";
        gaugeLabel1.ResizeMode = Dundas.Gauges.WinControl.ResizeMode.AutoFit;
        gaugeLabel1.Size.Height = 7F;
        gaugeLabel1.Size.Width = 31F;
        gaugeLabel1.Text = "°F";
        gaugeLabel1.TextColor = System.Drawing.Color.WhiteSmoke;
        gaugeLabel1.TextShadowOffset = 1;
        gaugeLabel2.BackColor = System.Drawing.Color.Empty;
        gaugeLabel2.BackGradientEndColor = System.Drawing.Color.Empty;
        gaugeLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
        gaugeLabel2.Location.X = 26F;
        gaugeLabel2.Location.Y = 81F;
        gaugeLabel2.Name = "Label2";
        gaugeLabel2.Parent = "LinearGauges.Default";
        gaugeLabel2.ResizeMode = Dundas.Gauges.WinControl.ResizeMode.AutoFit;
        gaugeLabel2.Size.Height = 7F;
        gaugeLabel2.Size.Width = 31F;
        gaugeLabel2.Text = "°C";
        gaugeLabel2.TextColor = System.Drawing.Color.WhiteSmoke;
        gaugeLabel2.TextShadowOffset = 1;
        this.gaugeCoolantTemperature.Labels.Add(gaugeLabel1);
        this.gaugeCoolantTemperature.Labels.Add(gaugeLabel2);
        linearGauge3.BackFrame.BackColor = System.Drawing.Color.Empty;
        linearGauge3.BackFrame.BackGradientEndColor = System.Drawing.Color.Empty;
        linearGauge3.BackFrame.BackGradientType = Dundas.Gauges.WinControl.GradientType.None;
        linearGauge3.BackFrame.FrameColor = System.Drawing.Color.Empty;
        linearGauge3.BackFrame.FrameGradientEndColor = System.Drawing.Color.Empty;
        linearGauge3.BackFrame.FrameGradientType = Dundas.Gauges.WinControl.GradientType.None;
        linearGauge3.BackFrame.FrameShape = Dundas.Gauges.WinControl.BackFrameShape.Rectangular;
        linearGauge3.BackFrame.FrameStyle = Dundas.Gauges.WinControl.BackFrameStyle.None;
        linearGauge3.BackFrame.FrameWidth = 0F;
        linearGauge3.Location.X = 0F;
        linearGauge3.Location.Y = 0F;
        linearGauge3.Name = "Default";
        linearGauge3.Orientation = Dundas.Gauges.WinControl.GaugeOrientation.Vertical;
        linearPointer3.FillColor = System.Drawing.Color.Red;
        linearPointer3.FillGradientEndColor = System.Drawing.Color.Blue;
        linearPointer3.FillGradientType = Dundas.Gauges.WinControl.GradientType.TopBottom;
        linearPointer3.Name = "Default";
        linearPointer3.ScaleName = "ScaleC";
        linearPointer3.ShadowOffset = 0F;
        linearPointer3.ThermometerBackColor = System.Drawing.Color.White;
        linearPointer3.ThermometerBackGradientEndColor = System.Drawing.Color.Empty;
        linearPointer3.ThermometerBulbOffset = 10F;
        linearPointer3.ThermometerBulbSize = 25F;
        linearPointer3.Type = Dundas.Gauges.WinControl.LinearPointerType.Thermometer;
        linearPointer3.Value = 0D;
        linearPointer3.Width = 10F;
        linearGauge3.Pointers.Add(linearPointer3);
        linearScale3.BorderWidth = 1;
        linearScale3.EndMargin = 0F;
        linearScale3.FillColor = System.Drawing.Color.Transparent;
        linearScale3.FillGradientEndColor = System.Drawing.Color.Black;
        linearScale3.FillGradientType = Dundas.Gauges.WinControl.GradientType.TopBottom;
        linearScale3.Interval = 20D;
        linearScale3.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
        linearScale3.LabelStyle.FontUnit = Dundas.Gauges.WinControl.FontUnit.Default;
        linearScale3.LabelStyle.ShowEndLabels = false;
        linearScale3.LabelStyle.TextColor = System.Drawing.Color.WhiteSmoke;
        linearScale3.MajorTickMark.BorderWidth = 0;
        linearScale3.MajorTickMark.EnableGradient = false;
        linearScale3.MajorTickMark.Length = 6F;
        linearScale3.MajorTickMark.Placement = Dundas.Gauges.WinControl.Placement.Inside;
        linearScale3.MajorTickMark.Width = 1F;
        linearScale3.Maximum = 150D;
        linearScale3.MinorTickMark.BorderWidth = 0;
        linearScale3.MinorTickMark.EnableGradient = false;
        linearScale3.MinorTickMark.Length = 4F;
        linearScale3.MinorTickMark.Placement = Dundas.Gauges.WinControl.Placement.Inside;
        linearScale3.MinorTickMark.Visible = false;
        linearScale3.MinorTickMark.Width = 0.5F;
        linearScale3.Name = "ScaleC";
        linearScale3.StartMargin = 0F;
        linearScale3.Width = 0F;
        linearScale4.BorderWidth = 1;
        linearScale4.EndMargin = 0F;
        linearScale4.FillColor = System.Drawing.Color.Transparent;
        linearScale4.FillGradientEndColor = System.Drawing.Color.Black;
        linearScale4.FillGradientType = Dundas.Gauges.WinControl.GradientType.TopBottom;
        linearScale4.Interval = 35D;
        linearScale4.IntervalOffset = 2D;
        linearScale4.LabelStyle.DistanceFromScale = 9F;
        linearScale4.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
        linearScale4.LabelStyle.FontUnit = Dundas.Gauges.WinControl.FontUnit.Default;
        linearScale4.LabelStyle.Placement = Dundas.Gauges.WinControl.Placement.Cross;
        linearScale4.LabelStyle.ShowEndLabels = false;
        linearScale4.LabelStyle.TextColor = System.Drawing.Color.WhiteSmoke;
        linearScale4.MajorTickMark.BorderWidth = 0;
        linearScale4.MajorTickMark.DistanceFromScale = 8F;
        linearScale4.MajorTickMark.EnableGradient = false;
        linearScale4.MajorTickMark.Length = 8F;
        linearScale4.MajorTickMark.Placement = Dundas.Gauges.WinControl.Placement.Cross;
        linearScale4.MajorTickMark.Width = 1F;
        linearScale4.Maximum = 302D;
        linearScale4.Minimum = 32D;
        linearScale4.MinorTickMark.BorderWidth = 0;
        linearScale4.MinorTickMark.DistanceFromScale = 10F;
        linearScale4.MinorTickMark.EnableGradient = false;
        linearScale4.MinorTickMark.Length = 4F;
        linearScale4.MinorTickMark.Placement = Dundas.Gauges.WinControl.Placement.Cross;
        linearScale4.MinorTickMark.Visible = false;
        linearScale4.MinorTickMark.Width = 0.5F;
        linearScale4.Name = "ScaleF";
        linearScale4.StartMargin = 0F;
        linearScale4.Width = 0F;
        linearGauge3.Scales.Add(linearScale3);
        linearGauge3.Scales.Add(linearScale4);
        linearGauge3.Size.Height = 100F;
        linearGauge3.Size.Width = 100F;
        this.gaugeCoolantTemperature.LinearGauges.Add(linearGauge3);
        this.gaugeCoolantTemperature.Location = new System.Drawing.Point(-6, 49);
        this.gaugeCoolantTemperature.Name = "gaugeCoolantTemperature";
        this.gaugeCoolantTemperature.ShadowIntensity = 20F;
        this.gaugeCoolantTemperature.Size = new System.Drawing.Size(120, 133);
        this.gaugeCoolantTemperature.TabIndex = 314;
        this.gaugeCoolantTemperature.TabStop = false;
        inputValue4.Name = "Default";
        this.gaugeCoolantTemperature.Values.Add(inputValue4);
        // 
        // label10
        // 
        this.label10.AutoSize = true;
        this.label10.ForeColor = System.Drawing.Color.White;
        this.label10.Location = new System.Drawing.Point(156, 189);
        this.label10.Name = "label10";
        this.label10.Size = new System.Drawing.Size(18, 13);
        this.label10.TabIndex = 5;
        this.label10.Text = "°C";
        this.label10.Visible = false;
        // 
        // label45
        // 
        this.label45.AutoSize = true;
        this.label45.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label45.ForeColor = System.Drawing.Color.White;
        this.label45.Location = new System.Drawing.Point(3, 4);
        this.label45.Name = "label45";
        this.label45.Size = new System.Drawing.Size(100, 17);
        this.label45.TabIndex = 0;
        this.label45.Text = "Coolant Temp.";
        // 
        // lblCoolantTemperature
        // 
        this.lblCoolantTemperature.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblCoolantTemperature.ForeColor = System.Drawing.Color.Gray;
        this.lblCoolantTemperature.Location = new System.Drawing.Point(-2, 23);
        this.lblCoolantTemperature.Name = "lblCoolantTemperature";
        this.lblCoolantTemperature.Size = new System.Drawing.Size(121, 23);
        this.lblCoolantTemperature.TabIndex = 1;
        this.lblCoolantTemperature.Text = "0 °C";
        this.lblCoolantTemperature.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // chkAlertaTemperaturaAnticongelante
        // 
        this.chkAlertaTemperaturaAnticongelante.AutoSize = true;
        this.chkAlertaTemperaturaAnticongelante.Checked = true;
        this.chkAlertaTemperaturaAnticongelante.CheckState = System.Windows.Forms.CheckState.Checked;
        this.chkAlertaTemperaturaAnticongelante.ForeColor = System.Drawing.Color.White;
        this.chkAlertaTemperaturaAnticongelante.Location = new System.Drawing.Point(6, 188);
        this.chkAlertaTemperaturaAnticongelante.Name = "chkAlertaTemperaturaAnticongelante";
        this.chkAlertaTemperaturaAnticongelante.Size = new System.Drawing.Size(92, 17);
        this.chkAlertaTemperaturaAnticongelante.TabIndex = 4;
        this.chkAlertaTemperaturaAnticongelante.Text = "Tem. Maxima:";
        this.chkAlertaTemperaturaAnticongelante.UseVisualStyleBackColor = true;
        this.chkAlertaTemperaturaAnticongelante.Visible = false;
        // 
        // txtAlertaTemperaturaAnticongelante
        // 
        this.txtAlertaTemperaturaAnticongelante.Location = new System.Drawing.Point(101, 186);
        this.txtAlertaTemperaturaAnticongelante.Name = "txtAlertaTemperaturaAnticongelante";
        this.txtAlertaTemperaturaAnticongelante.Size = new System.Drawing.Size(50, 20);
        this.txtAlertaTemperaturaAnticongelante.TabIndex = 3;
        this.txtAlertaTemperaturaAnticongelante.Text = "80";
        this.txtAlertaTemperaturaAnticongelante.Visible = false;
        // 
        // panelEngineOilPressure
        // 
        this.panelEngineOilPressure.BackColor = System.Drawing.Color.Black;
        this.panelEngineOilPressure.Controls.Add(this.label13);
        this.panelEngineOilPressure.Controls.Add(this.label14);
        this.panelEngineOilPressure.Controls.Add(this.lblEngineOilPressure);
        this.panelEngineOilPressure.Controls.Add(this.chkAlertaPresionAceiteMotor);
        this.panelEngineOilPressure.Controls.Add(this.txtAlertaPresionAceiteMotor);
        this.panelEngineOilPressure.Location = new System.Drawing.Point(4, 535);
        this.panelEngineOilPressure.Name = "panelEngineOilPressure";
        this.panelEngineOilPressure.Size = new System.Drawing.Size(200, 75);
        this.panelEngineOilPressure.TabIndex = 314;
        // 
        // label13
        // 
        this.label13.AutoSize = true;
        this.label13.ForeColor = System.Drawing.Color.White;
        this.label13.Location = new System.Drawing.Point(168, 80);
        this.label13.Name = "label13";
        this.label13.Size = new System.Drawing.Size(24, 13);
        this.label13.TabIndex = 5;
        this.label13.Text = "PSI";
        this.label13.Visible = false;
        // 
        // label14
        // 
        this.label14.AutoSize = true;
        this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label14.ForeColor = System.Drawing.Color.White;
        this.label14.Location = new System.Drawing.Point(3, 4);
        this.label14.Name = "label14";
        this.label14.Size = new System.Drawing.Size(134, 17);
        this.label14.TabIndex = 0;
        this.label14.Text = "Engine Oil Pressure";
        // 
        // lblEngineOilPressure
        // 
        this.lblEngineOilPressure.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblEngineOilPressure.ForeColor = System.Drawing.Color.Gray;
        this.lblEngineOilPressure.Location = new System.Drawing.Point(0, 22);
        this.lblEngineOilPressure.Name = "lblEngineOilPressure";
        this.lblEngineOilPressure.Size = new System.Drawing.Size(200, 50);
        this.lblEngineOilPressure.TabIndex = 1;
        this.lblEngineOilPressure.Text = "N/A";
        this.lblEngineOilPressure.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // chkAlertaPresionAceiteMotor
        // 
        this.chkAlertaPresionAceiteMotor.AutoSize = true;
        this.chkAlertaPresionAceiteMotor.Checked = true;
        this.chkAlertaPresionAceiteMotor.CheckState = System.Windows.Forms.CheckState.Checked;
        this.chkAlertaPresionAceiteMotor.ForeColor = System.Drawing.Color.White;
        this.chkAlertaPresionAceiteMotor.Location = new System.Drawing.Point(6, 79);
        this.chkAlertaPresionAceiteMotor.Name = "chkAlertaPresionAceiteMotor";
        this.chkAlertaPresionAceiteMotor.Size = new System.Drawing.Size(100, 17);
        this.chkAlertaPresionAceiteMotor.TabIndex = 4;
        this.chkAlertaPresionAceiteMotor.Text = "Presion Minima:";
        this.chkAlertaPresionAceiteMotor.UseVisualStyleBackColor = true;
        this.chkAlertaPresionAceiteMotor.Visible = false;
        // 
        // txtAlertaPresionAceiteMotor
        // 
        this.txtAlertaPresionAceiteMotor.Location = new System.Drawing.Point(112, 77);
        this.txtAlertaPresionAceiteMotor.Name = "txtAlertaPresionAceiteMotor";
        this.txtAlertaPresionAceiteMotor.Size = new System.Drawing.Size(50, 20);
        this.txtAlertaPresionAceiteMotor.TabIndex = 3;
        this.txtAlertaPresionAceiteMotor.Text = "10";
        this.txtAlertaPresionAceiteMotor.Visible = false;
        // 
        // panelTransmissionLiquidPressure
        // 
        this.panelTransmissionLiquidPressure.BackColor = System.Drawing.Color.Black;
        this.panelTransmissionLiquidPressure.Controls.Add(this.label16);
        this.panelTransmissionLiquidPressure.Controls.Add(this.label17);
        this.panelTransmissionLiquidPressure.Controls.Add(this.lblTransmissionLiquidPressure);
        this.panelTransmissionLiquidPressure.Controls.Add(this.chkAlertaPresionAceiteTransmision);
        this.panelTransmissionLiquidPressure.Controls.Add(this.txtAlertaPresionAceiteTransmision);
        this.panelTransmissionLiquidPressure.Location = new System.Drawing.Point(418, 535);
        this.panelTransmissionLiquidPressure.Name = "panelTransmissionLiquidPressure";
        this.panelTransmissionLiquidPressure.Size = new System.Drawing.Size(200, 75);
        this.panelTransmissionLiquidPressure.TabIndex = 315;
        // 
        // label16
        // 
        this.label16.AutoSize = true;
        this.label16.ForeColor = System.Drawing.Color.White;
        this.label16.Location = new System.Drawing.Point(168, 80);
        this.label16.Name = "label16";
        this.label16.Size = new System.Drawing.Size(24, 13);
        this.label16.TabIndex = 5;
        this.label16.Text = "PSI";
        this.label16.Visible = false;
        // 
        // label17
        // 
        this.label17.AutoSize = true;
        this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label17.ForeColor = System.Drawing.Color.White;
        this.label17.Location = new System.Drawing.Point(3, 4);
        this.label17.Name = "label17";
        this.label17.Size = new System.Drawing.Size(195, 17);
        this.label17.TabIndex = 0;
        this.label17.Text = "Transmission Liquid Pressure";
        // 
        // lblTransmissionLiquidPressure
        // 
        this.lblTransmissionLiquidPressure.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblTransmissionLiquidPressure.ForeColor = System.Drawing.Color.Gray;
        this.lblTransmissionLiquidPressure.Location = new System.Drawing.Point(0, 22);
        this.lblTransmissionLiquidPressure.Name = "lblTransmissionLiquidPressure";
        this.lblTransmissionLiquidPressure.Size = new System.Drawing.Size(200, 50);
        this.lblTransmissionLiquidPressure.TabIndex = 1;
        this.lblTransmissionLiquidPressure.Text = "N/A";
        this.lblTransmissionLiquidPressure.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // chkAlertaPresionAceiteTransmision
        // 
        this.chkAlertaPresionAceiteTransmision.AutoSize = true;
        this.chkAlertaPresionAceiteTransmision.Checked = true;
        this.chkAlertaPresionAceiteTransmision.CheckState = System.Windows.Forms.CheckState.Checked;
        this.chkAlertaPresionAceiteTransmision.ForeColor = System.Drawing.Color.White;
        this.chkAlertaPresionAceiteTransmision.Location = new System.Drawing.Point(6, 79);
        this.chkAlertaPresionAceiteTransmision.Name = "chkAlertaPresionAceiteTransmision";
        this.chkAlertaPresionAceiteTransmision.Size = new System.Drawing.Size(100, 17);
        this.chkAlertaPresionAceiteTransmision.TabIndex = 4;
        this.chkAlertaPresionAceiteTransmision.Text = "Presion Minima:";
        this.chkAlertaPresionAceiteTransmision.UseVisualStyleBackColor = true;
        this.chkAlertaPresionAceiteTransmision.Visible = false;
        // 
        // txtAlertaPresionAceiteTransmision
        // 
        this.txtAlertaPresionAceiteTransmision.Location = new System.Drawing.Point(112, 77);
        this.txtAlertaPresionAceiteTransmision.Name = "txtAlertaPresionAceiteTransmision";
        this.txtAlertaPresionAceiteTransmision.Size = new System.Drawing.Size(50, 20);
        this.txtAlertaPresionAceiteTransmision.TabIndex = 3;
        this.txtAlertaPresionAceiteTransmision.Text = "10";
        this.txtAlertaPresionAceiteTransmision.Visible = false;
        // 
        // panelCoolantPressure
        // 
        this.panelCoolantPressure.BackColor = System.Drawing.Color.Black;
        this.panelCoolantPressure.Controls.Add(this.label19);
        this.panelCoolantPressure.Controls.Add(this.label20);
        this.panelCoolantPressure.Controls.Add(this.lblCoolantPressure);
        this.panelCoolantPressure.Controls.Add(this.chkAlertaPresionAnticongelante);
        this.panelCoolantPressure.Controls.Add(this.txtAlertaPresionAnticongelante);
        this.panelCoolantPressure.Location = new System.Drawing.Point(212, 535);
        this.panelCoolantPressure.Name = "panelCoolantPressure";
        this.panelCoolantPressure.Size = new System.Drawing.Size(200, 75);
        this.panelCoolantPressure.TabIndex = 316;
        // 
        // label19
        // 
        this.label19.AutoSize = true;
        this.label19.ForeColor = System.Drawing.Color.White;
        this.label19.Location = new System.Drawing.Point(168, 80);
        this.label19.Name = "label19";
        this.label19.Size = new System.Drawing.Size(24, 13);
        this.label19.TabIndex = 5;
        this.label19.Text = "PSI";
        this.label19.Visible = false;
        // 
        // label20
        // 
        this.label20.AutoSize = true;
        this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label20.ForeColor = System.Drawing.Color.White;
        this.label20.Location = new System.Drawing.Point(3, 4);
        this.label20.Name = "label20";
        this.label20.Size = new System.Drawing.Size(117, 17);
        this.label20.TabIndex = 0;
        this.label20.Text = "Coolant Pressure";
        // 
        // lblCoolantPressure
        // 
        this.lblCoolantPressure.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblCoolantPressure.ForeColor = System.Drawing.Color.Gray;
        this.lblCoolantPressure.Location = new System.Drawing.Point(0, 22);
        this.lblCoolantPressure.Name = "lblCoolantPressure";
        this.lblCoolantPressure.Size = new System.Drawing.Size(200, 50);
        this.lblCoolantPressure.TabIndex = 1;
        this.lblCoolantPressure.Text = "N/A";
        this.lblCoolantPressure.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // chkAlertaPresionAnticongelante
        // 
        this.chkAlertaPresionAnticongelante.AutoSize = true;
        this.chkAlertaPresionAnticongelante.Checked = true;
        this.chkAlertaPresionAnticongelante.CheckState = System.Windows.Forms.CheckState.Checked;
        this.chkAlertaPresionAnticongelante.ForeColor = System.Drawing.Color.White;
        this.chkAlertaPresionAnticongelante.Location = new System.Drawing.Point(6, 79);
        this.chkAlertaPresionAnticongelante.Name = "chkAlertaPresionAnticongelante";
        this.chkAlertaPresionAnticongelante.Size = new System.Drawing.Size(103, 17);
        this.chkAlertaPresionAnticongelante.TabIndex = 4;
        this.chkAlertaPresionAnticongelante.Text = "Presion Maxima:";
        this.chkAlertaPresionAnticongelante.UseVisualStyleBackColor = true;
        this.chkAlertaPresionAnticongelante.Visible = false;
        // 
        // txtAlertaPresionAnticongelante
        // 
        this.txtAlertaPresionAnticongelante.Location = new System.Drawing.Point(112, 77);
        this.txtAlertaPresionAnticongelante.Name = "txtAlertaPresionAnticongelante";
        this.txtAlertaPresionAnticongelante.Size = new System.Drawing.Size(50, 20);
        this.txtAlertaPresionAnticongelante.TabIndex = 3;
        this.txtAlertaPresionAnticongelante.Text = "35";
        this.txtAlertaPresionAnticongelante.Visible = false;
        // 
        // panelEngineTorque
        // 
        this.panelEngineTorque.BackColor = System.Drawing.Color.Black;
        this.panelEngineTorque.Controls.Add(this.label22);
        this.panelEngineTorque.Controls.Add(this.label23);
        this.panelEngineTorque.Controls.Add(this.lblEngineTorque);
        this.panelEngineTorque.Controls.Add(this.chkAlertaTorqueMotor);
        this.panelEngineTorque.Controls.Add(this.txtAlertaTorqueMotor);
        this.panelEngineTorque.Location = new System.Drawing.Point(904, 141);
        this.panelEngineTorque.Name = "panelEngineTorque";
        this.panelEngineTorque.Size = new System.Drawing.Size(160, 92);
        this.panelEngineTorque.TabIndex = 317;
        // 
        // label22
        // 
        this.label22.AutoSize = true;
        this.label22.ForeColor = System.Drawing.Color.White;
        this.label22.Location = new System.Drawing.Point(168, 80);
        this.label22.Name = "label22";
        this.label22.Size = new System.Drawing.Size(15, 13);
        this.label22.TabIndex = 5;
        this.label22.Text = "%";
        this.label22.Visible = false;
        // 
        // label23
        // 
        this.label23.AutoSize = true;
        this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label23.ForeColor = System.Drawing.Color.White;
        this.label23.Location = new System.Drawing.Point(3, 4);
        this.label23.Name = "label23";
        this.label23.Size = new System.Drawing.Size(102, 17);
        this.label23.TabIndex = 0;
        this.label23.Text = "Engine Torque";
        // 
        // lblEngineTorque
        // 
        this.lblEngineTorque.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblEngineTorque.ForeColor = System.Drawing.Color.Gray;
        this.lblEngineTorque.Location = new System.Drawing.Point(1, 51);
        this.lblEngineTorque.Name = "lblEngineTorque";
        this.lblEngineTorque.Size = new System.Drawing.Size(159, 23);
        this.lblEngineTorque.TabIndex = 1;
        this.lblEngineTorque.Text = "N/A";
        this.lblEngineTorque.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // chkAlertaTorqueMotor
        // 
        this.chkAlertaTorqueMotor.AutoSize = true;
        this.chkAlertaTorqueMotor.Checked = true;
        this.chkAlertaTorqueMotor.CheckState = System.Windows.Forms.CheckState.Checked;
        this.chkAlertaTorqueMotor.ForeColor = System.Drawing.Color.White;
        this.chkAlertaTorqueMotor.Location = new System.Drawing.Point(6, 79);
        this.chkAlertaTorqueMotor.Name = "chkAlertaTorqueMotor";
        this.chkAlertaTorqueMotor.Size = new System.Drawing.Size(102, 17);
        this.chkAlertaTorqueMotor.TabIndex = 4;
        this.chkAlertaTorqueMotor.Text = "Torque Maximo:";
        this.chkAlertaTorqueMotor.UseVisualStyleBackColor = true;
        this.chkAlertaTorqueMotor.Visible = false;
        // 
        // txtAlertaTorqueMotor
        // 
        this.txtAlertaTorqueMotor.Location = new System.Drawing.Point(112, 77);
        this.txtAlertaTorqueMotor.Name = "txtAlertaTorqueMotor";
        this.txtAlertaTorqueMotor.Size = new System.Drawing.Size(50, 20);
        this.txtAlertaTorqueMotor.TabIndex = 3;
        this.txtAlertaTorqueMotor.Text = "80";
        this.txtAlertaTorqueMotor.Visible = false;
        // 
        // panelComputerFuelLevel
        // 
        this.panelComputerFuelLevel.BackColor = System.Drawing.Color.Black;
        this.panelComputerFuelLevel.Controls.Add(this.panelGaugeComputerFuelLevel);
        this.panelComputerFuelLevel.Controls.Add(this.label4);
        this.panelComputerFuelLevel.Controls.Add(this.label38);
        this.panelComputerFuelLevel.Controls.Add(this.lblComputerFuelLevel);
        this.panelComputerFuelLevel.Controls.Add(this.chkAlertaCombustible);
        this.panelComputerFuelLevel.Controls.Add(this.txtAlertaCombustible);
        this.panelComputerFuelLevel.Location = new System.Drawing.Point(418, 141);
        this.panelComputerFuelLevel.Name = "panelComputerFuelLevel";
        this.panelComputerFuelLevel.Size = new System.Drawing.Size(148, 190);
        this.panelComputerFuelLevel.TabIndex = 319;
        // 
        // panelGaugeComputerFuelLevel
        // 
        this.panelGaugeComputerFuelLevel.BackColor = System.Drawing.Color.White;
        this.panelGaugeComputerFuelLevel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.panelGaugeComputerFuelLevel.Controls.Add(this.lblGaugeComputerFuelLevel);
        this.panelGaugeComputerFuelLevel.Location = new System.Drawing.Point(16, 49);
        this.panelGaugeComputerFuelLevel.Name = "panelGaugeComputerFuelLevel";
        this.panelGaugeComputerFuelLevel.Size = new System.Drawing.Size(117, 133);
        this.panelGaugeComputerFuelLevel.TabIndex = 339;
        // 
        // lblGaugeComputerFuelLevel
        // 
        this.lblGaugeComputerFuelLevel.BackColor = System.Drawing.Color.Transparent;
        this.lblGaugeComputerFuelLevel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblGaugeComputerFuelLevel.Location = new System.Drawing.Point(-2, 0);
        this.lblGaugeComputerFuelLevel.Name = "lblGaugeComputerFuelLevel";
        this.lblGaugeComputerFuelLevel.Size = new System.Drawing.Size(118, 127);
        this.lblGaugeComputerFuelLevel.TabIndex = 15;
        this.lblGaugeComputerFuelLevel.Text = "N/A";
        this.lblGaugeComputerFuelLevel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // label4
        // 
        this.label4.AutoSize = true;
        this.label4.ForeColor = System.Drawing.Color.White;
        this.label4.Location = new System.Drawing.Point(150, 189);
        this.label4.Name = "label4";
        this.label4.Size = new System.Drawing.Size(15, 13);
        this.label4.TabIndex = 307;
        this.label4.Text = "%";
        this.label4.Visible = false;
        // 
        // label38
        // 
        this.label38.AutoSize = true;
        this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label38.ForeColor = System.Drawing.Color.White;
        this.label38.Location = new System.Drawing.Point(3, 4);
        this.label38.Name = "label38";
        this.label38.Size = new System.Drawing.Size(138, 17);
        this.label38.TabIndex = 0;
        this.label38.Text = "Computer Fuel Level";
        // 
        // lblComputerFuelLevel
        // 
        this.lblComputerFuelLevel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblComputerFuelLevel.ForeColor = System.Drawing.Color.Gray;
        this.lblComputerFuelLevel.Location = new System.Drawing.Point(-2, 23);
        this.lblComputerFuelLevel.Name = "lblComputerFuelLevel";
        this.lblComputerFuelLevel.Size = new System.Drawing.Size(152, 23);
        this.lblComputerFuelLevel.TabIndex = 1;
        this.lblComputerFuelLevel.Text = "0 %";
        this.lblComputerFuelLevel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // chkAlertaCombustible
        // 
        this.chkAlertaCombustible.AutoSize = true;
        this.chkAlertaCombustible.Checked = true;
        this.chkAlertaCombustible.CheckState = System.Windows.Forms.CheckState.Checked;
        this.chkAlertaCombustible.ForeColor = System.Drawing.Color.White;
        this.chkAlertaCombustible.Location = new System.Drawing.Point(6, 188);
        this.chkAlertaCombustible.Name = "chkAlertaCombustible";
        this.chkAlertaCombustible.Size = new System.Drawing.Size(97, 17);
        this.chkAlertaCombustible.TabIndex = 4;
        this.chkAlertaCombustible.Text = "Alertar Cambio:";
        this.chkAlertaCombustible.UseVisualStyleBackColor = true;
        this.chkAlertaCombustible.Visible = false;
        // 
        // txtAlertaCombustible
        // 
        this.txtAlertaCombustible.Location = new System.Drawing.Point(109, 186);
        this.txtAlertaCombustible.Name = "txtAlertaCombustible";
        this.txtAlertaCombustible.Size = new System.Drawing.Size(35, 20);
        this.txtAlertaCombustible.TabIndex = 3;
        this.txtAlertaCombustible.Text = "15";
        this.txtAlertaCombustible.Visible = false;
        // 
        // panelVehiclesThrottlePosition
        // 
        this.panelVehiclesThrottlePosition.BackColor = System.Drawing.Color.Black;
        this.panelVehiclesThrottlePosition.Controls.Add(this.label26);
        this.panelVehiclesThrottlePosition.Controls.Add(this.label27);
        this.panelVehiclesThrottlePosition.Controls.Add(this.lblVehiclesThrottlePosition);
        this.panelVehiclesThrottlePosition.Controls.Add(this.chkAlertaPosicionAcelerador);
        this.panelVehiclesThrottlePosition.Controls.Add(this.txtAlertaPosicionAcelerador);
        this.panelVehiclesThrottlePosition.Location = new System.Drawing.Point(4, 337);
        this.panelVehiclesThrottlePosition.Name = "panelVehiclesThrottlePosition";
        this.panelVehiclesThrottlePosition.Size = new System.Drawing.Size(200, 60);
        this.panelVehiclesThrottlePosition.TabIndex = 320;
        // 
        // label26
        // 
        this.label26.AutoSize = true;
        this.label26.ForeColor = System.Drawing.Color.White;
        this.label26.Location = new System.Drawing.Point(176, 80);
        this.label26.Name = "label26";
        this.label26.Size = new System.Drawing.Size(15, 13);
        this.label26.TabIndex = 5;
        this.label26.Text = "%";
        this.label26.Visible = false;
        // 
        // label27
        // 
        this.label27.AutoSize = true;
        this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label27.ForeColor = System.Drawing.Color.White;
        this.label27.Location = new System.Drawing.Point(3, 4);
        this.label27.Name = "label27";
        this.label27.Size = new System.Drawing.Size(168, 17);
        this.label27.TabIndex = 0;
        this.label27.Text = "Vehicles Throttle Position";
        // 
        // lblVehiclesThrottlePosition
        // 
        this.lblVehiclesThrottlePosition.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblVehiclesThrottlePosition.ForeColor = System.Drawing.Color.Gray;
        this.lblVehiclesThrottlePosition.Location = new System.Drawing.Point(0, 23);
        this.lblVehiclesThrottlePosition.Name = "lblVehiclesThrottlePosition";
        this.lblVehiclesThrottlePosition.Size = new System.Drawing.Size(200, 38);
        this.lblVehiclesThrottlePosition.TabIndex = 1;
        this.lblVehiclesThrottlePosition.Text = "N/A";
        this.lblVehiclesThrottlePosition.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // chkAlertaPosicionAcelerador
        // 
        this.chkAlertaPosicionAcelerador.AutoSize = true;
        this.chkAlertaPosicionAcelerador.Checked = true;
        this.chkAlertaPosicionAcelerador.CheckState = System.Windows.Forms.CheckState.Checked;
        this.chkAlertaPosicionAcelerador.ForeColor = System.Drawing.Color.White;
        this.chkAlertaPosicionAcelerador.Location = new System.Drawing.Point(6, 78);
        this.chkAlertaPosicionAcelerador.Name = "chkAlertaPosicionAcelerador";
        this.chkAlertaPosicionAcelerador.Size = new System.Drawing.Size(108, 17);
        this.chkAlertaPosicionAcelerador.TabIndex = 4;
        this.chkAlertaPosicionAcelerador.Text = "Posicion Maxima:";
        this.chkAlertaPosicionAcelerador.UseVisualStyleBackColor = true;
        this.chkAlertaPosicionAcelerador.Visible = false;
        // 
        // txtAlertaPosicionAcelerador
        // 
        this.txtAlertaPosicionAcelerador.Location = new System.Drawing.Point(120, 76);
        this.txtAlertaPosicionAcelerador.Name = "txtAlertaPosicionAcelerador";
        this.txtAlertaPosicionAcelerador.Size = new System.Drawing.Size(50, 20);
        this.txtAlertaPosicionAcelerador.TabIndex = 3;
        this.txtAlertaPosicionAcelerador.Text = "60";
        this.txtAlertaPosicionAcelerador.Visible = false;
        // 
        // tabControl1
        // 
        this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.tabControl1.Controls.Add(this.tabPage1);
        this.tabControl1.Controls.Add(this.tabPage2);
        this.tabControl1.Controls.Add(this.tabPage3);
        this.tabControl1.Location = new System.Drawing.Point(-4, -22);
        this.tabControl1.Name = "tabControl1";
        this.tabControl1.SelectedIndex = 0;
        this.tabControl1.Size = new System.Drawing.Size(1372, 663);
        this.tabControl1.TabIndex = 321;
        // 
        // tabPage1
        // 
        this.tabPage1.BackColor = System.Drawing.Color.Gray;
        this.tabPage1.Controls.Add(this.dgGridViewCANbus);
        this.tabPage1.Controls.Add(this.panel2);
        this.tabPage1.Controls.Add(this.panelVelocidad);
        this.tabPage1.Controls.Add(this.panelDriverDemandEnginePercentTorque);
        this.tabPage1.Controls.Add(this.panelClutchSwitch);
        this.tabPage1.Controls.Add(this.panelBrakePedalPosition);
        this.tabPage1.Controls.Add(this.panelAmbientAirTemperature);
        this.tabPage1.Controls.Add(this.panelVehicleServiceDistance);
        this.tabPage1.Controls.Add(this.panelCruiseControlStatus);
        this.tabPage1.Controls.Add(this.panelPTOState);
        this.tabPage1.Controls.Add(this.panelFanState);
        this.tabPage1.Controls.Add(this.panelInstantFuelConsumption);
        this.tabPage1.Controls.Add(this.panelTransmissionLiquidTemperature);
        this.tabPage1.Controls.Add(this.panelVehicleBatteryVoltage);
        this.tabPage1.Controls.Add(this.panelTransmissionLiquidLevel);
        this.tabPage1.Controls.Add(this.panelTotalTimeIDLE);
        this.tabPage1.Controls.Add(this.panelTotalFuelConsumptionIDLE);
        this.tabPage1.Controls.Add(this.panelTotalFuelConsumption);
        this.tabPage1.Controls.Add(this.panelTroubleCodes);
        this.tabPage1.Controls.Add(this.panelVehiclesThrottlePosition);
        this.tabPage1.Controls.Add(this.panelHorometro);
        this.tabPage1.Controls.Add(this.panelComputerFuelLevel);
        this.tabPage1.Controls.Add(this.panelOdometro);
        this.tabPage1.Controls.Add(this.panelEngineTorque);
        this.tabPage1.Controls.Add(this.panelRPM);
        this.tabPage1.Controls.Add(this.panelCoolantPressure);
        this.tabPage1.Controls.Add(this.panelCoolantLevel);
        this.tabPage1.Controls.Add(this.panelTransmissionLiquidPressure);
        this.tabPage1.Controls.Add(this.panelNivelAceite);
        this.tabPage1.Controls.Add(this.panelEngineOilPressure);
        this.tabPage1.Controls.Add(this.panelCoolantTemperature);
        this.tabPage1.Location = new System.Drawing.Point(4, 22);
        this.tabPage1.Name = "tabPage1";
        this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
        this.tabPage1.Size = new System.Drawing.Size(1364, 637);
        this.tabPage1.TabIndex = 0;
        this.tabPage1.Text = "Informacion Actual";
        // 
        // dgGridViewCANbus
        // 
        this.dgGridViewCANbus.AllowUserToAddRows = false;
        this.dgGridViewCANbus.AllowUserToDeleteRows = false;
        this.dgGridViewCANbus.AllowUserToResizeRows = false;
        this.dgGridViewCANbus.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.dgGridViewCANbus.BackgroundColor = System.Drawing.Color.Black;
        this.dgGridViewCANbus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
        dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
        dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.dgGridViewCANbus.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
        this.dgGridViewCANbus.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dgGridViewCANbus.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.MedicionCANbus,
        this.ValorCANbus});
        dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle2.BackColor = System.Drawing.Color.Black;
        dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
        dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        this.dgGridViewCANbus.DefaultCellStyle = dataGridViewCellStyle2;
        this.dgGridViewCANbus.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
        this.dgGridViewCANbus.Location = new System.Drawing.Point(1067, 6);
        this.dgGridViewCANbus.MultiSelect = false;
        this.dgGridViewCANbus.Name = "dgGridViewCANbus";
        this.dgGridViewCANbus.ReadOnly = true;
        dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
        dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
        dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.dgGridViewCANbus.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
        this.dgGridViewCANbus.RowHeadersVisible = false;
        this.dgGridViewCANbus.RowTemplate.Height = 19;
        this.dgGridViewCANbus.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.dgGridViewCANbus.Size = new System.Drawing.Size(296, 624);
        this.dgGridViewCANbus.TabIndex = 339;
        // 
        // MedicionCANbus
        // 
        this.MedicionCANbus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.MedicionCANbus.HeaderText = "Medicion";
        this.MedicionCANbus.Name = "MedicionCANbus";
        this.MedicionCANbus.ReadOnly = true;
        this.MedicionCANbus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        // 
        // ValorCANbus
        // 
        this.ValorCANbus.HeaderText = "Valor";
        this.ValorCANbus.Name = "ValorCANbus";
        this.ValorCANbus.ReadOnly = true;
        this.ValorCANbus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        this.ValorCANbus.Width = 70;
        // 
        // panel2
        // 
        this.panel2.BackColor = System.Drawing.Color.Black;
        this.panel2.Controls.Add(this.lblIgnicion);
        this.panel2.Controls.Add(this.lblLabelFechaUltimoRCI);
        this.panel2.Controls.Add(this.lblTiempoRestante);
        this.panel2.Controls.Add(this.lblFechaUltimoRCI);
        this.panel2.Location = new System.Drawing.Point(4, 25);
        this.panel2.Name = "panel2";
        this.panel2.Size = new System.Drawing.Size(407, 49);
        this.panel2.TabIndex = 338;
        // 
        // lblIgnicion
        // 
        this.lblIgnicion.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblIgnicion.ForeColor = System.Drawing.Color.White;
        this.lblIgnicion.Location = new System.Drawing.Point(3, 0);
        this.lblIgnicion.Name = "lblIgnicion";
        this.lblIgnicion.Size = new System.Drawing.Size(401, 17);
        this.lblIgnicion.TabIndex = 6;
        this.lblIgnicion.Text = "N/A";
        this.lblIgnicion.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        // 
        // panelVelocidad
        // 
        this.panelVelocidad.BackColor = System.Drawing.Color.Black;
        this.panelVelocidad.Controls.Add(this.label6);
        this.panelVelocidad.Controls.Add(this.gaugeVelocidad);
        this.panelVelocidad.Controls.Add(this.lblVelocidad);
        this.panelVelocidad.Location = new System.Drawing.Point(4, 141);
        this.panelVelocidad.Name = "panelVelocidad";
        this.panelVelocidad.Size = new System.Drawing.Size(200, 190);
        this.panelVelocidad.TabIndex = 337;
        // 
        // label6
        // 
        this.label6.AutoSize = true;
        this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label6.ForeColor = System.Drawing.Color.White;
        this.label6.Location = new System.Drawing.Point(3, 4);
        this.label6.Name = "label6";
        this.label6.Size = new System.Drawing.Size(49, 17);
        this.label6.TabIndex = 0;
        this.label6.Text = "Speed";
        // 
        // gaugeVelocidad
        // 
        this.gaugeVelocidad.AutoLayout = false;
        this.gaugeVelocidad.BackColor = System.Drawing.Color.Black;
        this.gaugeVelocidad.BackFrame.BackColor = System.Drawing.Color.Black;
        this.gaugeVelocidad.BackFrame.BackGradientEndColor = System.Drawing.Color.Black;
        this.gaugeVelocidad.BackFrame.BackGradientType = Dundas.Gauges.WinControl.GradientType.None;
        this.gaugeVelocidad.BackFrame.BorderColor = System.Drawing.Color.Transparent;
        this.gaugeVelocidad.BackFrame.FrameColor = System.Drawing.Color.Black;
        this.gaugeVelocidad.BackFrame.FrameGradientEndColor = System.Drawing.Color.Black;
        this.gaugeVelocidad.BackFrame.FrameGradientType = Dundas.Gauges.WinControl.GradientType.None;
        this.gaugeVelocidad.BackFrame.FrameShape = Dundas.Gauges.WinControl.BackFrameShape.Rectangular;
        this.gaugeVelocidad.BackFrame.FrameStyle = Dundas.Gauges.WinControl.BackFrameStyle.None;
        this.gaugeVelocidad.BackFrame.ImageTransColor = System.Drawing.Color.White;
        circularGauge2.BackFrame.BackColor = System.Drawing.Color.Transparent;
        circularGauge2.BackFrame.BackGradientEndColor = System.Drawing.Color.MediumBlue;
        circularGauge2.BackFrame.BackGradientType = Dundas.Gauges.WinControl.GradientType.None;
        circularGauge2.BackFrame.FrameColor = System.Drawing.Color.Black;
        circularGauge2.BackFrame.FrameGradientEndColor = System.Drawing.Color.Navy;
        circularGauge2.BackFrame.FrameGradientType = Dundas.Gauges.WinControl.GradientType.Center;
        circularGauge2.BackFrame.FrameShape = Dundas.Gauges.WinControl.BackFrameShape.Circular;
        circularGauge2.BackFrame.FrameStyle = Dundas.Gauges.WinControl.BackFrameStyle.None;
        circularGauge2.BackFrame.ImageTransColor = System.Drawing.Color.White;
        circularGauge2.Location.X = -1F;
        circularGauge2.Location.Y = -7F;
        circularGauge2.Name = "Speedometer";
        circularGauge2.PivotPoint.X = 50F;
        circularGauge2.PivotPoint.Y = 50F;
        circularPointer2.CapWidth = 0F;
        circularPointer2.DampeningSweepTime = 4D;
        circularPointer2.FillColor = System.Drawing.Color.OrangeRed;
        circularPointer2.FillGradientEndColor = System.Drawing.Color.Orange;
        circularPointer2.FillGradientType = Dundas.Gauges.WinControl.GradientType.TopBottom;
        circularPointer2.MarkerLength = 5F;
        circularPointer2.Name = "Default";
        circularPointer2.NeedleStyle = Dundas.Gauges.WinControl.NeedleStyle.Style4;
        circularPointer2.Placement = Dundas.Gauges.WinControl.Placement.Inside;
        circularPointer2.ScaleName = "KPH";
        circularPointer2.Width = 5F;
        circularGauge2.Pointers.Add(circularPointer2);
        circularRange2.EndWidth = 0F;
        circularRange2.Name = "Default";
        circularRange2.ScaleName = "KPH";
        circularRange2.StartValue = 100D;
        circularRange2.StartWidth = 0F;
        circularRange3.EndValue = 0D;
        circularRange3.Name = "Range1";
        circularRange3.ScaleName = "KPH";
        circularRange3.StartValue = 0D;
        circularGauge2.Ranges.Add(circularRange2);
        circularGauge2.Ranges.Add(circularRange3);
        circularScale2.BorderColor = System.Drawing.Color.WhiteSmoke;
        circularScale2.FillColor = System.Drawing.Color.WhiteSmoke;
        circularScale2.FillGradientEndColor = System.Drawing.Color.Red;
        circularScale2.Interval = 20D;
        circularScale2.IntervalOffset = 0D;
        circularScale2.LabelStyle.DistanceFromScale = 3F;
        circularScale2.LabelStyle.RotateLabels = false;
        circularScale2.LabelStyle.TextColor = System.Drawing.Color.WhiteSmoke;
        circularScale2.MajorTickMark.BorderWidth = 0;
        circularScale2.MajorTickMark.IntervalOffset = 0D;
        circularScale2.MajorTickMark.Length = 7F;
        circularScale2.MajorTickMark.Placement = Dundas.Gauges.WinControl.Placement.Inside;
        circularScale2.MajorTickMark.Shape = Dundas.Gauges.WinControl.MarkerStyle.Rectangle;
        circularScale2.MajorTickMark.Width = 3F;
        circularScale2.Maximum = 240D;
        circularScale2.MinorTickMark.BorderWidth = 0;
        circularScale2.MinorTickMark.Interval = 5D;
        circularScale2.MinorTickMark.Length = 4F;
        circularScale2.MinorTickMark.Placement = Dundas.Gauges.WinControl.Placement.Inside;
        circularScale2.MinorTickMark.Width = 2F;
        circularScale2.Name = "KPH";
        circularScale2.Radius = 46F;
        circularScale2.StartAngle = 70F;
        circularScale2.SweepAngle = 220F;
        circularScale2.Width = 1F;
        circularScale3.BorderColor = System.Drawing.Color.WhiteSmoke;
        customLabel1.DistanceFromScale = 3F;
        customLabel1.Name = "CustomLabel1";
        customLabel1.Text = "0";
        customLabel1.TextColor = System.Drawing.Color.White;
        customLabel1.TickMarkStyle.BorderWidth = 0;
        customLabel1.TickMarkStyle.FillColor = System.Drawing.Color.White;
        customLabel1.TickMarkStyle.Length = 6F;
        customLabel1.TickMarkStyle.Shape = Dundas.Gauges.WinControl.MarkerStyle.Rectangle;
        customLabel1.TickMarkStyle.Width = 4F;
        circularScale3.CustomLabels.Add(customLabel1);
        circularScale3.FillColor = System.Drawing.Color.WhiteSmoke;
        circularScale3.Interval = 20D;
        circularScale3.LabelStyle.RotateLabels = false;
        circularScale3.LabelStyle.ShowEndLabels = false;
        circularScale3.LabelStyle.TextColor = System.Drawing.Color.WhiteSmoke;
        circularScale3.MajorTickMark.BorderWidth = 0;
        circularScale3.MajorTickMark.DistanceFromScale = 2F;
        circularScale3.MajorTickMark.Length = 10F;
        circularScale3.MajorTickMark.Placement = Dundas.Gauges.WinControl.Placement.Inside;
        circularScale3.MajorTickMark.Shape = Dundas.Gauges.WinControl.MarkerStyle.Rectangle;
        circularScale3.MajorTickMark.Width = 3F;
        circularScale3.Maximum = 149.12908935546875D;
        circularScale3.MinorTickMark.BorderWidth = 0;
        circularScale3.MinorTickMark.DistanceFromScale = 2F;
        circularScale3.MinorTickMark.Interval = 10D;
        circularScale3.MinorTickMark.Length = 6F;
        circularScale3.MinorTickMark.Placement = Dundas.Gauges.WinControl.Placement.Inside;
        circularScale3.MinorTickMark.Width = 2F;
        circularScale3.Name = "MPH";
        circularScale3.Radius = 46F;
        circularScale3.StartAngle = 70F;
        circularScale3.SweepAngle = 220F;
        circularScale3.Visible = false;
        circularScale3.Width = 1F;
        circularGauge2.Scales.Add(circularScale2);
        circularGauge2.Scales.Add(circularScale3);
        circularGauge2.Size.Height = 139F;
        circularGauge2.Size.Width = 104.6F;
        circularGauge2.ZOrder = 1;
        this.gaugeVelocidad.CircularGauges.Add(circularGauge2);
        this.gaugeVelocidad.InternalBackgroundPaint = false;
        gaugeLabel3.BackColor = System.Drawing.Color.Empty;
        gaugeLabel3.BackGradientEndColor = System.Drawing.Color.Empty;
        gaugeLabel3.BorderColor = System.Drawing.Color.WhiteSmoke;
        gaugeLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
        gaugeLabel3.Location.X = 39.05F;
        gaugeLabel3.Location.Y = 19.8F;
        gaugeLabel3.Name = "KPH";
        gaugeLabel3.Parent = "CircularGauges.Speedometer";
        gaugeLabel3.ResizeMode = Dundas.Gauges.WinControl.ResizeMode.AutoFit;
        gaugeLabel3.Size.Height = 6F;
        gaugeLabel3.Size.Width = 24F;
        gaugeLabel3.Text = "km/h";
        gaugeLabel3.TextColor = System.Drawing.Color.White;
        gaugeLabel4.BackColor = System.Drawing.Color.Empty;
        gaugeLabel4.BackGradientEndColor = System.Drawing.Color.Empty;
        gaugeLabel4.BorderColor = System.Drawing.Color.WhiteSmoke;
        gaugeLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
        gaugeLabel4.Location.X = 39.05F;
        gaugeLabel4.Location.Y = 19.8F;
        gaugeLabel4.Name = "MPH";
        gaugeLabel4.Parent = "CircularGauges.Speedometer";
        gaugeLabel4.ResizeMode = Dundas.Gauges.WinControl.ResizeMode.AutoFit;
        gaugeLabel4.Size.Height = 6F;
        gaugeLabel4.Size.Width = 24F;
        gaugeLabel4.Text = "mph";
        gaugeLabel4.TextColor = System.Drawing.Color.White;
        gaugeLabel4.Visible = false;
        this.gaugeVelocidad.Labels.Add(gaugeLabel3);
        this.gaugeVelocidad.Labels.Add(gaugeLabel4);
        this.gaugeVelocidad.Location = new System.Drawing.Point(2, 52);
        this.gaugeVelocidad.Name = "gaugeVelocidad";
        this.gaugeVelocidad.Size = new System.Drawing.Size(195, 152);
        this.gaugeVelocidad.TabIndex = 336;
        this.gaugeVelocidad.TopImageTransColor = System.Drawing.Color.Transparent;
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
        inputValue5.CalculatedValues.Add(calculatedValueLinear1);
        inputValue5.CalculatedValues.Add(calculatedValueIntegral1);
        inputValue5.Name = "VelocityMPH";
        this.gaugeVelocidad.Values.Add(inputValue5);
        // 
        // lblVelocidad
        // 
        this.lblVelocidad.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblVelocidad.ForeColor = System.Drawing.Color.Gray;
        this.lblVelocidad.Location = new System.Drawing.Point(-2, 23);
        this.lblVelocidad.Name = "lblVelocidad";
        this.lblVelocidad.Size = new System.Drawing.Size(204, 23);
        this.lblVelocidad.TabIndex = 1;
        this.lblVelocidad.Text = "0 Km/h";
        this.lblVelocidad.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // panelDriverDemandEnginePercentTorque
        // 
        this.panelDriverDemandEnginePercentTorque.BackColor = System.Drawing.Color.Black;
        this.panelDriverDemandEnginePercentTorque.Controls.Add(this.label21);
        this.panelDriverDemandEnginePercentTorque.Controls.Add(this.lblDriverDemandEnginePercentTorque);
        this.panelDriverDemandEnginePercentTorque.Location = new System.Drawing.Point(904, 239);
        this.panelDriverDemandEnginePercentTorque.Name = "panelDriverDemandEnginePercentTorque";
        this.panelDriverDemandEnginePercentTorque.Size = new System.Drawing.Size(160, 92);
        this.panelDriverDemandEnginePercentTorque.TabIndex = 335;
        // 
        // label21
        // 
        this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label21.ForeColor = System.Drawing.Color.White;
        this.label21.Location = new System.Drawing.Point(1, 4);
        this.label21.Name = "label21";
        this.label21.Size = new System.Drawing.Size(159, 35);
        this.label21.TabIndex = 0;
        this.label21.Text = "Driver Demand Engine Torque";
        this.label21.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        // 
        // lblDriverDemandEnginePercentTorque
        // 
        this.lblDriverDemandEnginePercentTorque.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblDriverDemandEnginePercentTorque.ForeColor = System.Drawing.Color.Gray;
        this.lblDriverDemandEnginePercentTorque.Location = new System.Drawing.Point(1, 51);
        this.lblDriverDemandEnginePercentTorque.Name = "lblDriverDemandEnginePercentTorque";
        this.lblDriverDemandEnginePercentTorque.Size = new System.Drawing.Size(159, 23);
        this.lblDriverDemandEnginePercentTorque.TabIndex = 1;
        this.lblDriverDemandEnginePercentTorque.Text = "N/A";
        this.lblDriverDemandEnginePercentTorque.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // panelClutchSwitch
        // 
        this.panelClutchSwitch.BackColor = System.Drawing.Color.Black;
        this.panelClutchSwitch.Controls.Add(this.label31);
        this.panelClutchSwitch.Controls.Add(this.lblClutchSwitch);
        this.panelClutchSwitch.Location = new System.Drawing.Point(210, 403);
        this.panelClutchSwitch.Name = "panelClutchSwitch";
        this.panelClutchSwitch.Size = new System.Drawing.Size(200, 60);
        this.panelClutchSwitch.TabIndex = 334;
        // 
        // label31
        // 
        this.label31.AutoSize = true;
        this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label31.ForeColor = System.Drawing.Color.White;
        this.label31.Location = new System.Drawing.Point(3, 4);
        this.label31.Name = "label31";
        this.label31.Size = new System.Drawing.Size(91, 17);
        this.label31.TabIndex = 0;
        this.label31.Text = "Clutch Switch";
        // 
        // lblClutchSwitch
        // 
        this.lblClutchSwitch.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblClutchSwitch.ForeColor = System.Drawing.Color.Gray;
        this.lblClutchSwitch.Location = new System.Drawing.Point(0, 23);
        this.lblClutchSwitch.Name = "lblClutchSwitch";
        this.lblClutchSwitch.Size = new System.Drawing.Size(200, 38);
        this.lblClutchSwitch.TabIndex = 1;
        this.lblClutchSwitch.Text = "N/A";
        this.lblClutchSwitch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // panelBrakePedalPosition
        // 
        this.panelBrakePedalPosition.BackColor = System.Drawing.Color.Black;
        this.panelBrakePedalPosition.Controls.Add(this.label3);
        this.panelBrakePedalPosition.Controls.Add(this.lblBrakePedalPosition);
        this.panelBrakePedalPosition.Location = new System.Drawing.Point(210, 337);
        this.panelBrakePedalPosition.Name = "panelBrakePedalPosition";
        this.panelBrakePedalPosition.Size = new System.Drawing.Size(200, 60);
        this.panelBrakePedalPosition.TabIndex = 331;
        // 
        // label3
        // 
        this.label3.AutoSize = true;
        this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label3.ForeColor = System.Drawing.Color.White;
        this.label3.Location = new System.Drawing.Point(3, 4);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(139, 17);
        this.label3.TabIndex = 0;
        this.label3.Text = "Brake Pedal Position";
        // 
        // lblBrakePedalPosition
        // 
        this.lblBrakePedalPosition.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblBrakePedalPosition.ForeColor = System.Drawing.Color.Gray;
        this.lblBrakePedalPosition.Location = new System.Drawing.Point(0, 23);
        this.lblBrakePedalPosition.Name = "lblBrakePedalPosition";
        this.lblBrakePedalPosition.Size = new System.Drawing.Size(200, 38);
        this.lblBrakePedalPosition.TabIndex = 1;
        this.lblBrakePedalPosition.Text = "N/A";
        this.lblBrakePedalPosition.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // panelAmbientAirTemperature
        // 
        this.panelAmbientAirTemperature.BackColor = System.Drawing.Color.Black;
        this.panelAmbientAirTemperature.Controls.Add(this.lblLabelAmbientAirTemperature);
        this.panelAmbientAirTemperature.Controls.Add(this.lblAmbientAirTemperature);
        this.panelAmbientAirTemperature.Location = new System.Drawing.Point(830, 535);
        this.panelAmbientAirTemperature.Name = "panelAmbientAirTemperature";
        this.panelAmbientAirTemperature.Size = new System.Drawing.Size(234, 75);
        this.panelAmbientAirTemperature.TabIndex = 332;
        // 
        // lblLabelAmbientAirTemperature
        // 
        this.lblLabelAmbientAirTemperature.AutoSize = true;
        this.lblLabelAmbientAirTemperature.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblLabelAmbientAirTemperature.ForeColor = System.Drawing.Color.White;
        this.lblLabelAmbientAirTemperature.Location = new System.Drawing.Point(3, 4);
        this.lblLabelAmbientAirTemperature.Name = "lblLabelAmbientAirTemperature";
        this.lblLabelAmbientAirTemperature.Size = new System.Drawing.Size(166, 17);
        this.lblLabelAmbientAirTemperature.TabIndex = 0;
        this.lblLabelAmbientAirTemperature.Text = "Ambient Air Temperature";
        this.lblLabelAmbientAirTemperature.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        // 
        // lblAmbientAirTemperature
        // 
        this.lblAmbientAirTemperature.AccessibleDescription = "";
        this.lblAmbientAirTemperature.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblAmbientAirTemperature.ForeColor = System.Drawing.Color.Gray;
        this.lblAmbientAirTemperature.Location = new System.Drawing.Point(0, 22);
        this.lblAmbientAirTemperature.Name = "lblAmbientAirTemperature";
        this.lblAmbientAirTemperature.Size = new System.Drawing.Size(234, 50);
        this.lblAmbientAirTemperature.TabIndex = 1;
        this.lblAmbientAirTemperature.Text = "N/A";
        this.lblAmbientAirTemperature.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // panelVehicleServiceDistance
        // 
        this.panelVehicleServiceDistance.BackColor = System.Drawing.Color.Black;
        this.panelVehicleServiceDistance.Controls.Add(this.label18);
        this.panelVehicleServiceDistance.Controls.Add(this.lblVehicleServiceDistance);
        this.panelVehicleServiceDistance.Location = new System.Drawing.Point(904, 436);
        this.panelVehicleServiceDistance.Name = "panelVehicleServiceDistance";
        this.panelVehicleServiceDistance.Size = new System.Drawing.Size(160, 93);
        this.panelVehicleServiceDistance.TabIndex = 333;
        // 
        // label18
        // 
        this.label18.AutoSize = true;
        this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label18.ForeColor = System.Drawing.Color.White;
        this.label18.Location = new System.Drawing.Point(3, 4);
        this.label18.Name = "label18";
        this.label18.Size = new System.Drawing.Size(164, 17);
        this.label18.TabIndex = 0;
        this.label18.Text = "Vehicle Service Distance";
        // 
        // lblVehicleServiceDistance
        // 
        this.lblVehicleServiceDistance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblVehicleServiceDistance.ForeColor = System.Drawing.Color.Gray;
        this.lblVehicleServiceDistance.Location = new System.Drawing.Point(1, 51);
        this.lblVehicleServiceDistance.Name = "lblVehicleServiceDistance";
        this.lblVehicleServiceDistance.Size = new System.Drawing.Size(159, 23);
        this.lblVehicleServiceDistance.TabIndex = 1;
        this.lblVehicleServiceDistance.Text = "N/A";
        this.lblVehicleServiceDistance.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // panelCruiseControlStatus
        // 
        this.panelCruiseControlStatus.BackColor = System.Drawing.Color.Black;
        this.panelCruiseControlStatus.Controls.Add(this.label24);
        this.panelCruiseControlStatus.Controls.Add(this.lblCruiseControlStatus);
        this.panelCruiseControlStatus.Location = new System.Drawing.Point(210, 469);
        this.panelCruiseControlStatus.Name = "panelCruiseControlStatus";
        this.panelCruiseControlStatus.Size = new System.Drawing.Size(200, 60);
        this.panelCruiseControlStatus.TabIndex = 330;
        // 
        // label24
        // 
        this.label24.AutoSize = true;
        this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label24.ForeColor = System.Drawing.Color.White;
        this.label24.Location = new System.Drawing.Point(3, 4);
        this.label24.Name = "label24";
        this.label24.Size = new System.Drawing.Size(141, 17);
        this.label24.TabIndex = 0;
        this.label24.Text = "Cruise Control Status";
        // 
        // lblCruiseControlStatus
        // 
        this.lblCruiseControlStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblCruiseControlStatus.ForeColor = System.Drawing.Color.Gray;
        this.lblCruiseControlStatus.Location = new System.Drawing.Point(0, 23);
        this.lblCruiseControlStatus.Name = "lblCruiseControlStatus";
        this.lblCruiseControlStatus.Size = new System.Drawing.Size(200, 38);
        this.lblCruiseControlStatus.TabIndex = 1;
        this.lblCruiseControlStatus.Text = "N/A";
        this.lblCruiseControlStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // panelPTOState
        // 
        this.panelPTOState.BackColor = System.Drawing.Color.Black;
        this.panelPTOState.Controls.Add(this.label28);
        this.panelPTOState.Controls.Add(this.lblPTOState);
        this.panelPTOState.Location = new System.Drawing.Point(4, 469);
        this.panelPTOState.Name = "panelPTOState";
        this.panelPTOState.Size = new System.Drawing.Size(200, 60);
        this.panelPTOState.TabIndex = 329;
        // 
        // label28
        // 
        this.label28.AutoSize = true;
        this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label28.ForeColor = System.Drawing.Color.White;
        this.label28.Location = new System.Drawing.Point(3, 4);
        this.label28.Name = "label28";
        this.label28.Size = new System.Drawing.Size(74, 17);
        this.label28.TabIndex = 0;
        this.label28.Text = "PTO State";
        // 
        // lblPTOState
        // 
        this.lblPTOState.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblPTOState.ForeColor = System.Drawing.Color.Gray;
        this.lblPTOState.Location = new System.Drawing.Point(0, 23);
        this.lblPTOState.Name = "lblPTOState";
        this.lblPTOState.Size = new System.Drawing.Size(200, 38);
        this.lblPTOState.TabIndex = 1;
        this.lblPTOState.Text = "N/A";
        this.lblPTOState.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // panelFanState
        // 
        this.panelFanState.BackColor = System.Drawing.Color.Black;
        this.panelFanState.Controls.Add(this.label106);
        this.panelFanState.Controls.Add(this.lblFanState);
        this.panelFanState.Location = new System.Drawing.Point(4, 403);
        this.panelFanState.Name = "panelFanState";
        this.panelFanState.Size = new System.Drawing.Size(200, 60);
        this.panelFanState.TabIndex = 327;
        // 
        // label106
        // 
        this.label106.AutoSize = true;
        this.label106.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label106.ForeColor = System.Drawing.Color.White;
        this.label106.Location = new System.Drawing.Point(3, 4);
        this.label106.Name = "label106";
        this.label106.Size = new System.Drawing.Size(69, 17);
        this.label106.TabIndex = 0;
        this.label106.Text = "Fan State";
        // 
        // lblFanState
        // 
        this.lblFanState.AccessibleDescription = "";
        this.lblFanState.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblFanState.ForeColor = System.Drawing.Color.Gray;
        this.lblFanState.Location = new System.Drawing.Point(0, 23);
        this.lblFanState.Name = "lblFanState";
        this.lblFanState.Size = new System.Drawing.Size(200, 38);
        this.lblFanState.TabIndex = 1;
        this.lblFanState.Text = "N/A";
        this.lblFanState.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // panelInstantFuelConsumption
        // 
        this.panelInstantFuelConsumption.BackColor = System.Drawing.Color.Black;
        this.panelInstantFuelConsumption.Controls.Add(this.label105);
        this.panelInstantFuelConsumption.Controls.Add(this.lblInstantFuelConsumption);
        this.panelInstantFuelConsumption.Location = new System.Drawing.Point(738, 141);
        this.panelInstantFuelConsumption.Name = "panelInstantFuelConsumption";
        this.panelInstantFuelConsumption.Size = new System.Drawing.Size(160, 92);
        this.panelInstantFuelConsumption.TabIndex = 328;
        // 
        // label105
        // 
        this.label105.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label105.ForeColor = System.Drawing.Color.White;
        this.label105.Location = new System.Drawing.Point(1, 4);
        this.label105.Name = "label105";
        this.label105.Size = new System.Drawing.Size(159, 35);
        this.label105.TabIndex = 0;
        this.label105.Text = "Instant Fuel Consumption";
        this.label105.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        // 
        // lblInstantFuelConsumption
        // 
        this.lblInstantFuelConsumption.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblInstantFuelConsumption.ForeColor = System.Drawing.Color.Gray;
        this.lblInstantFuelConsumption.Location = new System.Drawing.Point(1, 51);
        this.lblInstantFuelConsumption.Name = "lblInstantFuelConsumption";
        this.lblInstantFuelConsumption.Size = new System.Drawing.Size(159, 23);
        this.lblInstantFuelConsumption.TabIndex = 1;
        this.lblInstantFuelConsumption.Text = "N/A";
        this.lblInstantFuelConsumption.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // panelTransmissionLiquidTemperature
        // 
        this.panelTransmissionLiquidTemperature.BackColor = System.Drawing.Color.Black;
        this.panelTransmissionLiquidTemperature.Controls.Add(this.label104);
        this.panelTransmissionLiquidTemperature.Controls.Add(this.lblTransmissionLiquidTemperature);
        this.panelTransmissionLiquidTemperature.Controls.Add(this.panelIntakeManifoldTemperature);
        this.panelTransmissionLiquidTemperature.Location = new System.Drawing.Point(624, 535);
        this.panelTransmissionLiquidTemperature.Name = "panelTransmissionLiquidTemperature";
        this.panelTransmissionLiquidTemperature.Size = new System.Drawing.Size(200, 75);
        this.panelTransmissionLiquidTemperature.TabIndex = 325;
        // 
        // label104
        // 
        this.label104.AutoSize = true;
        this.label104.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label104.ForeColor = System.Drawing.Color.White;
        this.label104.Location = new System.Drawing.Point(3, 4);
        this.label104.Name = "label104";
        this.label104.Size = new System.Drawing.Size(178, 17);
        this.label104.TabIndex = 0;
        this.label104.Text = "Transmission Liquid Temp.";
        // 
        // lblTransmissionLiquidTemperature
        // 
        this.lblTransmissionLiquidTemperature.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblTransmissionLiquidTemperature.ForeColor = System.Drawing.Color.Gray;
        this.lblTransmissionLiquidTemperature.Location = new System.Drawing.Point(0, 22);
        this.lblTransmissionLiquidTemperature.Name = "lblTransmissionLiquidTemperature";
        this.lblTransmissionLiquidTemperature.Size = new System.Drawing.Size(200, 50);
        this.lblTransmissionLiquidTemperature.TabIndex = 1;
        this.lblTransmissionLiquidTemperature.Text = "N/A";
        this.lblTransmissionLiquidTemperature.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // panelIntakeManifoldTemperature
        // 
        this.panelIntakeManifoldTemperature.BackColor = System.Drawing.Color.Black;
        this.panelIntakeManifoldTemperature.Controls.Add(this.lable108);
        this.panelIntakeManifoldTemperature.Controls.Add(this.lblIntakeManifoldTemperature);
        this.panelIntakeManifoldTemperature.Location = new System.Drawing.Point(116, 75);
        this.panelIntakeManifoldTemperature.Name = "panelIntakeManifoldTemperature";
        this.panelIntakeManifoldTemperature.Size = new System.Drawing.Size(232, 75);
        this.panelIntakeManifoldTemperature.TabIndex = 326;
        // 
        // lable108
        // 
        this.lable108.AutoSize = true;
        this.lable108.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lable108.ForeColor = System.Drawing.Color.White;
        this.lable108.Location = new System.Drawing.Point(3, 4);
        this.lable108.Name = "lable108";
        this.lable108.Size = new System.Drawing.Size(189, 17);
        this.lable108.TabIndex = 0;
        this.lable108.Text = "Intake Manifold Temperature";
        // 
        // lblIntakeManifoldTemperature
        // 
        this.lblIntakeManifoldTemperature.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblIntakeManifoldTemperature.ForeColor = System.Drawing.Color.Gray;
        this.lblIntakeManifoldTemperature.Location = new System.Drawing.Point(2, 22);
        this.lblIntakeManifoldTemperature.Name = "lblIntakeManifoldTemperature";
        this.lblIntakeManifoldTemperature.Size = new System.Drawing.Size(230, 50);
        this.lblIntakeManifoldTemperature.TabIndex = 1;
        this.lblIntakeManifoldTemperature.Text = "N/A";
        this.lblIntakeManifoldTemperature.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // panelVehicleBatteryVoltage
        // 
        this.panelVehicleBatteryVoltage.BackColor = System.Drawing.Color.Black;
        this.panelVehicleBatteryVoltage.Controls.Add(this.label103);
        this.panelVehicleBatteryVoltage.Controls.Add(this.lblVehicleBatteryVoltage);
        this.panelVehicleBatteryVoltage.Location = new System.Drawing.Point(904, 337);
        this.panelVehicleBatteryVoltage.Name = "panelVehicleBatteryVoltage";
        this.panelVehicleBatteryVoltage.Size = new System.Drawing.Size(160, 93);
        this.panelVehicleBatteryVoltage.TabIndex = 324;
        // 
        // label103
        // 
        this.label103.AutoSize = true;
        this.label103.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label103.ForeColor = System.Drawing.Color.White;
        this.label103.Location = new System.Drawing.Point(3, 4);
        this.label103.Name = "label103";
        this.label103.Size = new System.Drawing.Size(155, 17);
        this.label103.TabIndex = 0;
        this.label103.Text = "Vehicle Battery Voltage";
        // 
        // lblVehicleBatteryVoltage
        // 
        this.lblVehicleBatteryVoltage.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblVehicleBatteryVoltage.ForeColor = System.Drawing.Color.Gray;
        this.lblVehicleBatteryVoltage.Location = new System.Drawing.Point(1, 51);
        this.lblVehicleBatteryVoltage.Name = "lblVehicleBatteryVoltage";
        this.lblVehicleBatteryVoltage.Size = new System.Drawing.Size(159, 23);
        this.lblVehicleBatteryVoltage.TabIndex = 1;
        this.lblVehicleBatteryVoltage.Text = "N/A";
        this.lblVehicleBatteryVoltage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // panelTransmissionLiquidLevel
        // 
        this.panelTransmissionLiquidLevel.BackColor = System.Drawing.Color.Black;
        this.panelTransmissionLiquidLevel.Controls.Add(this.panelGaugeTransmissionLiquidLevel);
        this.panelTransmissionLiquidLevel.Controls.Add(this.label102);
        this.panelTransmissionLiquidLevel.Controls.Add(this.lblTransmissionLiquidLevel);
        this.panelTransmissionLiquidLevel.Location = new System.Drawing.Point(539, 337);
        this.panelTransmissionLiquidLevel.Name = "panelTransmissionLiquidLevel";
        this.panelTransmissionLiquidLevel.Size = new System.Drawing.Size(115, 192);
        this.panelTransmissionLiquidLevel.TabIndex = 323;
        // 
        // panelGaugeTransmissionLiquidLevel
        // 
        this.panelGaugeTransmissionLiquidLevel.BackColor = System.Drawing.Color.White;
        this.panelGaugeTransmissionLiquidLevel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.panelGaugeTransmissionLiquidLevel.Controls.Add(this.lblGaugeTransmissionLiquidLevel);
        this.panelGaugeTransmissionLiquidLevel.Location = new System.Drawing.Point(20, 67);
        this.panelGaugeTransmissionLiquidLevel.Name = "panelGaugeTransmissionLiquidLevel";
        this.panelGaugeTransmissionLiquidLevel.Size = new System.Drawing.Size(74, 119);
        this.panelGaugeTransmissionLiquidLevel.TabIndex = 339;
        // 
        // lblGaugeTransmissionLiquidLevel
        // 
        this.lblGaugeTransmissionLiquidLevel.BackColor = System.Drawing.Color.Transparent;
        this.lblGaugeTransmissionLiquidLevel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblGaugeTransmissionLiquidLevel.Location = new System.Drawing.Point(-2, 0);
        this.lblGaugeTransmissionLiquidLevel.Name = "lblGaugeTransmissionLiquidLevel";
        this.lblGaugeTransmissionLiquidLevel.Size = new System.Drawing.Size(76, 111);
        this.lblGaugeTransmissionLiquidLevel.TabIndex = 15;
        this.lblGaugeTransmissionLiquidLevel.Text = "N/A";
        this.lblGaugeTransmissionLiquidLevel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // label102
        // 
        this.label102.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label102.ForeColor = System.Drawing.Color.White;
        this.label102.Location = new System.Drawing.Point(-5, 4);
        this.label102.Name = "label102";
        this.label102.Size = new System.Drawing.Size(125, 36);
        this.label102.TabIndex = 0;
        this.label102.Text = "Transmission Liquid Level";
        this.label102.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        // 
        // lblTransmissionLiquidLevel
        // 
        this.lblTransmissionLiquidLevel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblTransmissionLiquidLevel.ForeColor = System.Drawing.Color.Gray;
        this.lblTransmissionLiquidLevel.Location = new System.Drawing.Point(-3, 41);
        this.lblTransmissionLiquidLevel.Name = "lblTransmissionLiquidLevel";
        this.lblTransmissionLiquidLevel.Size = new System.Drawing.Size(120, 23);
        this.lblTransmissionLiquidLevel.TabIndex = 1;
        this.lblTransmissionLiquidLevel.Text = "N/A";
        this.lblTransmissionLiquidLevel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // panelTotalTimeIDLE
        // 
        this.panelTotalTimeIDLE.BackColor = System.Drawing.Color.Black;
        this.panelTotalTimeIDLE.Controls.Add(this.label101);
        this.panelTotalTimeIDLE.Controls.Add(this.lblTotalTimeIDLE);
        this.panelTotalTimeIDLE.Location = new System.Drawing.Point(738, 239);
        this.panelTotalTimeIDLE.Name = "panelTotalTimeIDLE";
        this.panelTotalTimeIDLE.Size = new System.Drawing.Size(160, 92);
        this.panelTotalTimeIDLE.TabIndex = 323;
        // 
        // label101
        // 
        this.label101.AutoSize = true;
        this.label101.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label101.ForeColor = System.Drawing.Color.White;
        this.label101.Location = new System.Drawing.Point(3, 4);
        this.label101.Name = "label101";
        this.label101.Size = new System.Drawing.Size(109, 17);
        this.label101.TabIndex = 0;
        this.label101.Text = "Total Time IDLE";
        // 
        // lblTotalTimeIDLE
        // 
        this.lblTotalTimeIDLE.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblTotalTimeIDLE.ForeColor = System.Drawing.Color.Gray;
        this.lblTotalTimeIDLE.Location = new System.Drawing.Point(1, 51);
        this.lblTotalTimeIDLE.Name = "lblTotalTimeIDLE";
        this.lblTotalTimeIDLE.Size = new System.Drawing.Size(159, 23);
        this.lblTotalTimeIDLE.TabIndex = 1;
        this.lblTotalTimeIDLE.Text = "N/A";
        this.lblTotalTimeIDLE.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // panelTotalFuelConsumptionIDLE
        // 
        this.panelTotalFuelConsumptionIDLE.BackColor = System.Drawing.Color.Black;
        this.panelTotalFuelConsumptionIDLE.Controls.Add(this.label100);
        this.panelTotalFuelConsumptionIDLE.Controls.Add(this.lblTotalFuelConsumptionIDLE);
        this.panelTotalFuelConsumptionIDLE.Location = new System.Drawing.Point(572, 239);
        this.panelTotalFuelConsumptionIDLE.Name = "panelTotalFuelConsumptionIDLE";
        this.panelTotalFuelConsumptionIDLE.Size = new System.Drawing.Size(160, 92);
        this.panelTotalFuelConsumptionIDLE.TabIndex = 323;
        // 
        // label100
        // 
        this.label100.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label100.ForeColor = System.Drawing.Color.White;
        this.label100.Location = new System.Drawing.Point(1, 4);
        this.label100.Name = "label100";
        this.label100.Size = new System.Drawing.Size(159, 35);
        this.label100.TabIndex = 0;
        this.label100.Text = "Total Fuel Consumption IDLE";
        this.label100.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        // 
        // lblTotalFuelConsumptionIDLE
        // 
        this.lblTotalFuelConsumptionIDLE.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblTotalFuelConsumptionIDLE.ForeColor = System.Drawing.Color.Gray;
        this.lblTotalFuelConsumptionIDLE.Location = new System.Drawing.Point(1, 51);
        this.lblTotalFuelConsumptionIDLE.Name = "lblTotalFuelConsumptionIDLE";
        this.lblTotalFuelConsumptionIDLE.Size = new System.Drawing.Size(159, 23);
        this.lblTotalFuelConsumptionIDLE.TabIndex = 1;
        this.lblTotalFuelConsumptionIDLE.Text = "N/A";
        this.lblTotalFuelConsumptionIDLE.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // panelTotalFuelConsumption
        // 
        this.panelTotalFuelConsumption.BackColor = System.Drawing.Color.Black;
        this.panelTotalFuelConsumption.Controls.Add(this.label12);
        this.panelTotalFuelConsumption.Controls.Add(this.lblTotalFuelConsumption);
        this.panelTotalFuelConsumption.Location = new System.Drawing.Point(572, 141);
        this.panelTotalFuelConsumption.Name = "panelTotalFuelConsumption";
        this.panelTotalFuelConsumption.Size = new System.Drawing.Size(160, 92);
        this.panelTotalFuelConsumption.TabIndex = 323;
        // 
        // label12
        // 
        this.label12.AutoSize = true;
        this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label12.ForeColor = System.Drawing.Color.White;
        this.label12.Location = new System.Drawing.Point(3, 4);
        this.label12.Name = "label12";
        this.label12.Size = new System.Drawing.Size(157, 17);
        this.label12.TabIndex = 0;
        this.label12.Text = "Total Fuel Consumption";
        // 
        // lblTotalFuelConsumption
        // 
        this.lblTotalFuelConsumption.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblTotalFuelConsumption.ForeColor = System.Drawing.Color.Gray;
        this.lblTotalFuelConsumption.Location = new System.Drawing.Point(1, 51);
        this.lblTotalFuelConsumption.Name = "lblTotalFuelConsumption";
        this.lblTotalFuelConsumption.Size = new System.Drawing.Size(159, 23);
        this.lblTotalFuelConsumption.TabIndex = 1;
        this.lblTotalFuelConsumption.Text = "N/A";
        this.lblTotalFuelConsumption.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // tabPage2
        // 
        this.tabPage2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.tabPage2.Controls.Add(this.panel14);
        this.tabPage2.Controls.Add(this.txtDate);
        this.tabPage2.Controls.Add(this.panel18);
        this.tabPage2.Controls.Add(this.panel17);
        this.tabPage2.Controls.Add(this.panel16);
        this.tabPage2.Controls.Add(this.panel15);
        this.tabPage2.Controls.Add(this.panel19);
        this.tabPage2.Controls.Add(this.cmdHistorial);
        this.tabPage2.Location = new System.Drawing.Point(4, 22);
        this.tabPage2.Name = "tabPage2";
        this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
        this.tabPage2.Size = new System.Drawing.Size(1364, 637);
        this.tabPage2.TabIndex = 1;
        this.tabPage2.Text = "Historico";
        // 
        // panel14
        // 
        this.panel14.BackColor = System.Drawing.Color.Black;
        this.panel14.Controls.Add(this.objGrafica1);
        this.panel14.Location = new System.Drawing.Point(6, 30);
        this.panel14.Name = "panel14";
        this.panel14.Size = new System.Drawing.Size(512, 190);
        this.panel14.TabIndex = 336;
        // 
        // objGrafica1
        // 
        this.objGrafica1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.objGrafica1.IsEnableHPan = false;
        this.objGrafica1.IsEnableHZoom = false;
        this.objGrafica1.IsEnableVPan = false;
        this.objGrafica1.IsEnableVZoom = false;
        this.objGrafica1.IsEnableWheelZoom = false;
        this.objGrafica1.IsShowPointValues = true;
        this.objGrafica1.Location = new System.Drawing.Point(0, 0);
        this.objGrafica1.Margin = new System.Windows.Forms.Padding(0);
        this.objGrafica1.Name = "objGrafica1";
        this.objGrafica1.ScrollGrace = 0D;
        this.objGrafica1.ScrollMaxX = 0D;
        this.objGrafica1.ScrollMaxY = 0D;
        this.objGrafica1.ScrollMaxY2 = 0D;
        this.objGrafica1.ScrollMinX = 0D;
        this.objGrafica1.ScrollMinY = 0D;
        this.objGrafica1.ScrollMinY2 = 0D;
        this.objGrafica1.Size = new System.Drawing.Size(512, 190);
        this.objGrafica1.TabIndex = 334;
        this.objGrafica1.ZoomButtons = System.Windows.Forms.MouseButtons.None;
        // 
        // txtDate
        // 
        this.txtDate.CustomFormat = "MM/dd/yyy";
        this.txtDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
        this.txtDate.Location = new System.Drawing.Point(6, 6);
        this.txtDate.Name = "txtDate";
        this.txtDate.Size = new System.Drawing.Size(105, 20);
        this.txtDate.TabIndex = 342;
        // 
        // panel18
        // 
        this.panel18.BackColor = System.Drawing.Color.Black;
        this.panel18.Controls.Add(this.objGrafica5);
        this.panel18.Location = new System.Drawing.Point(6, 226);
        this.panel18.Name = "panel18";
        this.panel18.Size = new System.Drawing.Size(253, 248);
        this.panel18.TabIndex = 340;
        // 
        // objGrafica5
        // 
        this.objGrafica5.Dock = System.Windows.Forms.DockStyle.Fill;
        this.objGrafica5.IsEnableHPan = false;
        this.objGrafica5.IsEnableHZoom = false;
        this.objGrafica5.IsEnableVPan = false;
        this.objGrafica5.IsEnableVZoom = false;
        this.objGrafica5.IsEnableWheelZoom = false;
        this.objGrafica5.IsShowPointValues = true;
        this.objGrafica5.Location = new System.Drawing.Point(0, 0);
        this.objGrafica5.Margin = new System.Windows.Forms.Padding(0);
        this.objGrafica5.Name = "objGrafica5";
        this.objGrafica5.ScrollGrace = 0D;
        this.objGrafica5.ScrollMaxX = 0D;
        this.objGrafica5.ScrollMaxY = 0D;
        this.objGrafica5.ScrollMaxY2 = 0D;
        this.objGrafica5.ScrollMinX = 0D;
        this.objGrafica5.ScrollMinY = 0D;
        this.objGrafica5.ScrollMinY2 = 0D;
        this.objGrafica5.Size = new System.Drawing.Size(253, 248);
        this.objGrafica5.TabIndex = 334;
        this.objGrafica5.ZoomButtons = System.Windows.Forms.MouseButtons.None;
        // 
        // panel17
        // 
        this.panel17.BackColor = System.Drawing.Color.Black;
        this.panel17.Controls.Add(this.objGrafica4);
        this.panel17.Location = new System.Drawing.Point(524, 226);
        this.panel17.Name = "panel17";
        this.panel17.Size = new System.Drawing.Size(512, 121);
        this.panel17.TabIndex = 339;
        // 
        // objGrafica4
        // 
        this.objGrafica4.Dock = System.Windows.Forms.DockStyle.Fill;
        this.objGrafica4.IsEnableHPan = false;
        this.objGrafica4.IsEnableHZoom = false;
        this.objGrafica4.IsEnableVPan = false;
        this.objGrafica4.IsEnableVZoom = false;
        this.objGrafica4.IsEnableWheelZoom = false;
        this.objGrafica4.IsShowPointValues = true;
        this.objGrafica4.Location = new System.Drawing.Point(0, 0);
        this.objGrafica4.Margin = new System.Windows.Forms.Padding(0);
        this.objGrafica4.Name = "objGrafica4";
        this.objGrafica4.ScrollGrace = 0D;
        this.objGrafica4.ScrollMaxX = 0D;
        this.objGrafica4.ScrollMaxY = 0D;
        this.objGrafica4.ScrollMaxY2 = 0D;
        this.objGrafica4.ScrollMinX = 0D;
        this.objGrafica4.ScrollMinY = 0D;
        this.objGrafica4.ScrollMinY2 = 0D;
        this.objGrafica4.Size = new System.Drawing.Size(512, 121);
        this.objGrafica4.TabIndex = 334;
        this.objGrafica4.ZoomButtons = System.Windows.Forms.MouseButtons.None;
        // 
        // panel16
        // 
        this.panel16.BackColor = System.Drawing.Color.Black;
        this.panel16.Controls.Add(this.objGrafica3);
        this.panel16.Location = new System.Drawing.Point(524, 353);
        this.panel16.Name = "panel16";
        this.panel16.Size = new System.Drawing.Size(512, 121);
        this.panel16.TabIndex = 338;
        // 
        // objGrafica3
        // 
        this.objGrafica3.Dock = System.Windows.Forms.DockStyle.Fill;
        this.objGrafica3.IsEnableHPan = false;
        this.objGrafica3.IsEnableHZoom = false;
        this.objGrafica3.IsEnableVPan = false;
        this.objGrafica3.IsEnableVZoom = false;
        this.objGrafica3.IsEnableWheelZoom = false;
        this.objGrafica3.IsShowPointValues = true;
        this.objGrafica3.Location = new System.Drawing.Point(0, 0);
        this.objGrafica3.Margin = new System.Windows.Forms.Padding(0);
        this.objGrafica3.Name = "objGrafica3";
        this.objGrafica3.ScrollGrace = 0D;
        this.objGrafica3.ScrollMaxX = 0D;
        this.objGrafica3.ScrollMaxY = 0D;
        this.objGrafica3.ScrollMaxY2 = 0D;
        this.objGrafica3.ScrollMinX = 0D;
        this.objGrafica3.ScrollMinY = 0D;
        this.objGrafica3.ScrollMinY2 = 0D;
        this.objGrafica3.Size = new System.Drawing.Size(512, 121);
        this.objGrafica3.TabIndex = 334;
        this.objGrafica3.ZoomButtons = System.Windows.Forms.MouseButtons.None;
        // 
        // panel15
        // 
        this.panel15.BackColor = System.Drawing.Color.Black;
        this.panel15.Controls.Add(this.objGrafica2);
        this.panel15.Location = new System.Drawing.Point(524, 30);
        this.panel15.Name = "panel15";
        this.panel15.Size = new System.Drawing.Size(512, 190);
        this.panel15.TabIndex = 337;
        // 
        // objGrafica2
        // 
        this.objGrafica2.Dock = System.Windows.Forms.DockStyle.Fill;
        this.objGrafica2.IsEnableHPan = false;
        this.objGrafica2.IsEnableHZoom = false;
        this.objGrafica2.IsEnableVPan = false;
        this.objGrafica2.IsEnableVZoom = false;
        this.objGrafica2.IsEnableWheelZoom = false;
        this.objGrafica2.IsShowPointValues = true;
        this.objGrafica2.Location = new System.Drawing.Point(0, 0);
        this.objGrafica2.Margin = new System.Windows.Forms.Padding(0);
        this.objGrafica2.Name = "objGrafica2";
        this.objGrafica2.ScrollGrace = 0D;
        this.objGrafica2.ScrollMaxX = 0D;
        this.objGrafica2.ScrollMaxY = 0D;
        this.objGrafica2.ScrollMaxY2 = 0D;
        this.objGrafica2.ScrollMinX = 0D;
        this.objGrafica2.ScrollMinY = 0D;
        this.objGrafica2.ScrollMinY2 = 0D;
        this.objGrafica2.Size = new System.Drawing.Size(512, 190);
        this.objGrafica2.TabIndex = 335;
        this.objGrafica2.ZoomButtons = System.Windows.Forms.MouseButtons.None;
        // 
        // panel19
        // 
        this.panel19.BackColor = System.Drawing.Color.Black;
        this.panel19.Controls.Add(this.objGrafica6);
        this.panel19.Location = new System.Drawing.Point(265, 226);
        this.panel19.Name = "panel19";
        this.panel19.Size = new System.Drawing.Size(253, 248);
        this.panel19.TabIndex = 341;
        // 
        // objGrafica6
        // 
        this.objGrafica6.Dock = System.Windows.Forms.DockStyle.Fill;
        this.objGrafica6.IsEnableHPan = false;
        this.objGrafica6.IsEnableHZoom = false;
        this.objGrafica6.IsEnableVPan = false;
        this.objGrafica6.IsEnableVZoom = false;
        this.objGrafica6.IsEnableWheelZoom = false;
        this.objGrafica6.IsShowPointValues = true;
        this.objGrafica6.Location = new System.Drawing.Point(0, 0);
        this.objGrafica6.Margin = new System.Windows.Forms.Padding(0);
        this.objGrafica6.Name = "objGrafica6";
        this.objGrafica6.ScrollGrace = 0D;
        this.objGrafica6.ScrollMaxX = 0D;
        this.objGrafica6.ScrollMaxY = 0D;
        this.objGrafica6.ScrollMaxY2 = 0D;
        this.objGrafica6.ScrollMinX = 0D;
        this.objGrafica6.ScrollMinY = 0D;
        this.objGrafica6.ScrollMinY2 = 0D;
        this.objGrafica6.Size = new System.Drawing.Size(253, 248);
        this.objGrafica6.TabIndex = 334;
        this.objGrafica6.ZoomButtons = System.Windows.Forms.MouseButtons.None;
        // 
        // cmdHistorial
        // 
        this.cmdHistorial.BackColor = System.Drawing.SystemColors.Control;
        this.cmdHistorial.Location = new System.Drawing.Point(117, 4);
        this.cmdHistorial.Name = "cmdHistorial";
        this.cmdHistorial.Size = new System.Drawing.Size(75, 23);
        this.cmdHistorial.TabIndex = 335;
        this.cmdHistorial.Text = "Graficar";
        this.cmdHistorial.UseVisualStyleBackColor = false;
        this.cmdHistorial.Click += new System.EventHandler(this.cmdHistorial_Click);
        // 
        // tabPage3
        // 
        this.tabPage3.BackColor = System.Drawing.Color.Black;
        this.tabPage3.Controls.Add(this.label40);
        this.tabPage3.Controls.Add(this.label35);
        this.tabPage3.Controls.Add(this.txtFechaTermino);
        this.tabPage3.Controls.Add(this.chkPresionAnticongelante);
        this.tabPage3.Controls.Add(this.chkPresionAceiteTransmision);
        this.tabPage3.Controls.Add(this.chkPresionAceiteMotor);
        this.tabPage3.Controls.Add(this.chkNivelAceite);
        this.tabPage3.Controls.Add(this.chkNivelAnticongelante);
        this.tabPage3.Controls.Add(this.chkCombustible);
        this.tabPage3.Controls.Add(this.chkRPM);
        this.tabPage3.Controls.Add(this.chkOdometro);
        this.tabPage3.Controls.Add(this.txtFechaInicio);
        this.tabPage3.Controls.Add(this.cmdGraficarHistorial);
        this.tabPage3.Controls.Add(this.objGraficaHistorial);
        this.tabPage3.Location = new System.Drawing.Point(4, 22);
        this.tabPage3.Name = "tabPage3";
        this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
        this.tabPage3.Size = new System.Drawing.Size(1364, 637);
        this.tabPage3.TabIndex = 2;
        this.tabPage3.Text = "Historico";
        // 
        // label40
        // 
        this.label40.AutoSize = true;
        this.label40.ForeColor = System.Drawing.Color.White;
        this.label40.Location = new System.Drawing.Point(191, 12);
        this.label40.Name = "label40";
        this.label40.Size = new System.Drawing.Size(81, 13);
        this.label40.TabIndex = 355;
        this.label40.Text = "Fecha Termino:";
        // 
        // label35
        // 
        this.label35.AutoSize = true;
        this.label35.ForeColor = System.Drawing.Color.White;
        this.label35.Location = new System.Drawing.Point(12, 12);
        this.label35.Name = "label35";
        this.label35.Size = new System.Drawing.Size(68, 13);
        this.label35.TabIndex = 354;
        this.label35.Text = "Fecha Inicio:";
        // 
        // txtFechaTermino
        // 
        this.txtFechaTermino.CustomFormat = "MM/dd/yyy";
        this.txtFechaTermino.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
        this.txtFechaTermino.Location = new System.Drawing.Point(278, 10);
        this.txtFechaTermino.Name = "txtFechaTermino";
        this.txtFechaTermino.Size = new System.Drawing.Size(105, 20);
        this.txtFechaTermino.TabIndex = 353;
        this.txtFechaTermino.Value = new System.DateTime(2016, 5, 29, 11, 41, 0, 0);
        // 
        // chkPresionAnticongelante
        // 
        this.chkPresionAnticongelante.AutoSize = true;
        this.chkPresionAnticongelante.Checked = true;
        this.chkPresionAnticongelante.CheckState = System.Windows.Forms.CheckState.Checked;
        this.chkPresionAnticongelante.ForeColor = System.Drawing.Color.White;
        this.chkPresionAnticongelante.Location = new System.Drawing.Point(773, 34);
        this.chkPresionAnticongelante.Name = "chkPresionAnticongelante";
        this.chkPresionAnticongelante.Size = new System.Drawing.Size(135, 17);
        this.chkPresionAnticongelante.TabIndex = 352;
        this.chkPresionAnticongelante.Text = "Presion Anticongelante";
        this.chkPresionAnticongelante.UseVisualStyleBackColor = true;
        this.chkPresionAnticongelante.CheckedChanged += new System.EventHandler(this.chkPresionAnticongelante_CheckedChanged);
        // 
        // chkPresionAceiteTransmision
        // 
        this.chkPresionAceiteTransmision.AutoSize = true;
        this.chkPresionAceiteTransmision.Checked = true;
        this.chkPresionAceiteTransmision.CheckState = System.Windows.Forms.CheckState.Checked;
        this.chkPresionAceiteTransmision.ForeColor = System.Drawing.Color.White;
        this.chkPresionAceiteTransmision.Location = new System.Drawing.Point(614, 34);
        this.chkPresionAceiteTransmision.Name = "chkPresionAceiteTransmision";
        this.chkPresionAceiteTransmision.Size = new System.Drawing.Size(153, 17);
        this.chkPresionAceiteTransmision.TabIndex = 351;
        this.chkPresionAceiteTransmision.Text = "Presion Aceite Transmision";
        this.chkPresionAceiteTransmision.UseVisualStyleBackColor = true;
        this.chkPresionAceiteTransmision.CheckedChanged += new System.EventHandler(this.chkPresionAceiteTransmision_CheckedChanged);
        // 
        // chkPresionAceiteMotor
        // 
        this.chkPresionAceiteMotor.AutoSize = true;
        this.chkPresionAceiteMotor.Checked = true;
        this.chkPresionAceiteMotor.CheckState = System.Windows.Forms.CheckState.Checked;
        this.chkPresionAceiteMotor.ForeColor = System.Drawing.Color.White;
        this.chkPresionAceiteMotor.Location = new System.Drawing.Point(484, 34);
        this.chkPresionAceiteMotor.Name = "chkPresionAceiteMotor";
        this.chkPresionAceiteMotor.Size = new System.Drawing.Size(124, 17);
        this.chkPresionAceiteMotor.TabIndex = 350;
        this.chkPresionAceiteMotor.Text = "Presion Aceite Motor";
        this.chkPresionAceiteMotor.UseVisualStyleBackColor = true;
        this.chkPresionAceiteMotor.CheckedChanged += new System.EventHandler(this.chkPresionAceiteMotor_CheckedChanged);
        // 
        // chkNivelAceite
        // 
        this.chkNivelAceite.AutoSize = true;
        this.chkNivelAceite.Checked = true;
        this.chkNivelAceite.CheckState = System.Windows.Forms.CheckState.Checked;
        this.chkNivelAceite.ForeColor = System.Drawing.Color.White;
        this.chkNivelAceite.Location = new System.Drawing.Point(235, 34);
        this.chkNivelAceite.Name = "chkNivelAceite";
        this.chkNivelAceite.Size = new System.Drawing.Size(98, 17);
        this.chkNivelAceite.TabIndex = 349;
        this.chkNivelAceite.Text = "Nivel de Aceite";
        this.chkNivelAceite.UseVisualStyleBackColor = true;
        this.chkNivelAceite.CheckedChanged += new System.EventHandler(this.chkNivelAceite_CheckedChanged);
        // 
        // chkNivelAnticongelante
        // 
        this.chkNivelAnticongelante.AutoSize = true;
        this.chkNivelAnticongelante.Checked = true;
        this.chkNivelAnticongelante.CheckState = System.Windows.Forms.CheckState.Checked;
        this.chkNivelAnticongelante.ForeColor = System.Drawing.Color.White;
        this.chkNivelAnticongelante.Location = new System.Drawing.Point(339, 34);
        this.chkNivelAnticongelante.Name = "chkNivelAnticongelante";
        this.chkNivelAnticongelante.Size = new System.Drawing.Size(139, 17);
        this.chkNivelAnticongelante.TabIndex = 348;
        this.chkNivelAnticongelante.Text = "Nivel de Anticongelante";
        this.chkNivelAnticongelante.UseVisualStyleBackColor = true;
        this.chkNivelAnticongelante.CheckedChanged += new System.EventHandler(this.chkNivelAnticongelante_CheckedChanged);
        // 
        // chkCombustible
        // 
        this.chkCombustible.AutoSize = true;
        this.chkCombustible.Checked = true;
        this.chkCombustible.CheckState = System.Windows.Forms.CheckState.Checked;
        this.chkCombustible.ForeColor = System.Drawing.Color.White;
        this.chkCombustible.Location = new System.Drawing.Point(12, 34);
        this.chkCombustible.Name = "chkCombustible";
        this.chkCombustible.Size = new System.Drawing.Size(83, 17);
        this.chkCombustible.TabIndex = 347;
        this.chkCombustible.Text = "Combustible";
        this.chkCombustible.UseVisualStyleBackColor = true;
        this.chkCombustible.CheckedChanged += new System.EventHandler(this.chkCombustible_CheckedChanged);
        // 
        // chkRPM
        // 
        this.chkRPM.AutoSize = true;
        this.chkRPM.Checked = true;
        this.chkRPM.CheckState = System.Windows.Forms.CheckState.Checked;
        this.chkRPM.ForeColor = System.Drawing.Color.White;
        this.chkRPM.Location = new System.Drawing.Point(179, 34);
        this.chkRPM.Name = "chkRPM";
        this.chkRPM.Size = new System.Drawing.Size(50, 17);
        this.chkRPM.TabIndex = 346;
        this.chkRPM.Text = "RPM";
        this.chkRPM.UseVisualStyleBackColor = true;
        this.chkRPM.CheckedChanged += new System.EventHandler(this.chkRPM_CheckedChanged);
        // 
        // chkOdometro
        // 
        this.chkOdometro.AutoSize = true;
        this.chkOdometro.Checked = true;
        this.chkOdometro.CheckState = System.Windows.Forms.CheckState.Checked;
        this.chkOdometro.ForeColor = System.Drawing.Color.White;
        this.chkOdometro.Location = new System.Drawing.Point(101, 34);
        this.chkOdometro.Name = "chkOdometro";
        this.chkOdometro.Size = new System.Drawing.Size(72, 17);
        this.chkOdometro.TabIndex = 345;
        this.chkOdometro.Text = "Odometro";
        this.chkOdometro.UseVisualStyleBackColor = true;
        this.chkOdometro.CheckedChanged += new System.EventHandler(this.chkOdometro_CheckedChanged);
        // 
        // txtFechaInicio
        // 
        this.txtFechaInicio.CustomFormat = "MM/dd/yyy";
        this.txtFechaInicio.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
        this.txtFechaInicio.Location = new System.Drawing.Point(80, 10);
        this.txtFechaInicio.Name = "txtFechaInicio";
        this.txtFechaInicio.Size = new System.Drawing.Size(105, 20);
        this.txtFechaInicio.TabIndex = 344;
        this.txtFechaInicio.Value = new System.DateTime(2016, 5, 23, 9, 7, 0, 0);
        // 
        // cmdGraficarHistorial
        // 
        this.cmdGraficarHistorial.BackColor = System.Drawing.SystemColors.Control;
        this.cmdGraficarHistorial.Location = new System.Drawing.Point(391, 8);
        this.cmdGraficarHistorial.Name = "cmdGraficarHistorial";
        this.cmdGraficarHistorial.Size = new System.Drawing.Size(75, 23);
        this.cmdGraficarHistorial.TabIndex = 343;
        this.cmdGraficarHistorial.Text = "Graficar";
        this.cmdGraficarHistorial.UseVisualStyleBackColor = false;
        this.cmdGraficarHistorial.Click += new System.EventHandler(this.cmdGraficarHistorial_Click);
        // 
        // objGraficaHistorial
        // 
        this.objGraficaHistorial.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.objGraficaHistorial.IsEnableHPan = false;
        this.objGraficaHistorial.IsEnableHZoom = false;
        this.objGraficaHistorial.IsEnableVPan = false;
        this.objGraficaHistorial.IsEnableVZoom = false;
        this.objGraficaHistorial.IsEnableWheelZoom = false;
        this.objGraficaHistorial.IsShowPointValues = true;
        this.objGraficaHistorial.Location = new System.Drawing.Point(0, 54);
        this.objGraficaHistorial.Margin = new System.Windows.Forms.Padding(0);
        this.objGraficaHistorial.Name = "objGraficaHistorial";
        this.objGraficaHistorial.ScrollGrace = 0D;
        this.objGraficaHistorial.ScrollMaxX = 0D;
        this.objGraficaHistorial.ScrollMaxY = 0D;
        this.objGraficaHistorial.ScrollMaxY2 = 0D;
        this.objGraficaHistorial.ScrollMinX = 0D;
        this.objGraficaHistorial.ScrollMinY = 0D;
        this.objGraficaHistorial.ScrollMinY2 = 0D;
        this.objGraficaHistorial.Size = new System.Drawing.Size(1471, 361);
        this.objGraficaHistorial.TabIndex = 334;
        this.objGraficaHistorial.ZoomButtons = System.Windows.Forms.MouseButtons.None;
        this.objGraficaHistorial.MouseClick += new System.Windows.Forms.MouseEventHandler(this.objGraficaHistorial_MouseClick);
        // 
        // timerReconectar
        // 
        this.timerReconectar.Interval = 5000;
        this.timerReconectar.Tick += new System.EventHandler(this.timerReconectar_Tick);
        // 
        // timerEstatusSocket
        // 
        this.timerEstatusSocket.Interval = 2000;
        this.timerEstatusSocket.Tick += new System.EventHandler(this.timerEstatusSocket_Tick);
        // 
        // lblEstatus
        // 
        this.lblEstatus.Name = "lblEstatus";
        this.lblEstatus.Size = new System.Drawing.Size(82, 17);
        this.lblEstatus.Text = "Desconectado";
        // 
        // statusStrip1
        // 
        this.statusStrip1.BackColor = System.Drawing.SystemColors.Control;
        this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.lblEstatus});
        this.statusStrip1.Location = new System.Drawing.Point(0, 636);
        this.statusStrip1.Name = "statusStrip1";
        this.statusStrip1.Size = new System.Drawing.Size(1364, 22);
        this.statusStrip1.TabIndex = 323;
        this.statusStrip1.Text = "statusStrip1";
        // 
        // lblUnitID
        // 
        this.lblUnitID.AutoSize = true;
        this.lblUnitID.ForeColor = System.Drawing.Color.White;
        this.lblUnitID.Location = new System.Drawing.Point(442, 9);
        this.lblUnitID.Name = "lblUnitID";
        this.lblUnitID.Size = new System.Drawing.Size(47, 13);
        this.lblUnitID.TabIndex = 324;
        this.lblUnitID.Text = "lblUnitID";
        this.lblUnitID.Visible = false;
        // 
        // lblClase
        // 
        this.lblClase.AutoSize = true;
        this.lblClase.ForeColor = System.Drawing.Color.White;
        this.lblClase.Location = new System.Drawing.Point(562, 9);
        this.lblClase.Name = "lblClase";
        this.lblClase.Size = new System.Drawing.Size(43, 13);
        this.lblClase.TabIndex = 325;
        this.lblClase.Text = "lblClase";
        this.lblClase.Visible = false;
        // 
        // objWinsock
        // 
        this.objWinsock.Enabled = true;
        this.objWinsock.Location = new System.Drawing.Point(712, 0);
        this.objWinsock.Name = "objWinsock";
        this.objWinsock.Size = new System.Drawing.Size(28, 28);
        this.objWinsock.TabIndex = 322;
        this.objWinsock.Error += new AxMSWinsockLib.DMSWinsockControlEvents_ErrorEventHandler(this.objWinsock_Error);
        this.objWinsock.DataArrival += new AxMSWinsockLib.DMSWinsockControlEvents_DataArrivalEventHandler(this.objWinsock_DataArrival);
        this.objWinsock.ConnectEvent += new System.EventHandler(this.objWinsock_ConnectEvent);
        this.objWinsock.CloseEvent += new System.EventHandler(this.objWinsock_CloseEvent);
        // 
        // frmCANbusDashboard2
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.ClientSize = new System.Drawing.Size(1364, 658);
        this.Controls.Add(this.lblClase);
        this.Controls.Add(this.lblUnitID);
        this.Controls.Add(this.statusStrip1);
        this.Controls.Add(this.objWinsock);
        this.Controls.Add(this.tabControl1);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.MaximizeBox = false;
        this.Name = "frmCANbusDashboard2";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Dashboard";
        this.TopMost = true;
        this.Load += new System.EventHandler(this.frmCANbusDashboard2_Load);
        this.panelHorometro.ResumeLayout(false);
        this.panelHorometro.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.gaugeHorometro)).EndInit();
        this.panelOdometro.ResumeLayout(false);
        this.panelOdometro.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.gaugeOdometro)).EndInit();
        this.panelTroubleCodes.ResumeLayout(false);
        this.panelTroubleCodes.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.gaugeRPM)).EndInit();
        this.panelRPM.ResumeLayout(false);
        this.panelRPM.PerformLayout();
        this.panelCoolantLevel.ResumeLayout(false);
        this.panelCoolantLevel.PerformLayout();
        this.panelGaugeCoolantLevel.ResumeLayout(false);
        this.panelNivelAceite.ResumeLayout(false);
        this.panelNivelAceite.PerformLayout();
        this.panel1.ResumeLayout(false);
        this.panelGaugeEngineOilLevel.ResumeLayout(false);
        this.panelCoolantTemperature.ResumeLayout(false);
        this.panelCoolantTemperature.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.gaugeCoolantTemperature)).EndInit();
        this.panelEngineOilPressure.ResumeLayout(false);
        this.panelEngineOilPressure.PerformLayout();
        this.panelTransmissionLiquidPressure.ResumeLayout(false);
        this.panelTransmissionLiquidPressure.PerformLayout();
        this.panelCoolantPressure.ResumeLayout(false);
        this.panelCoolantPressure.PerformLayout();
        this.panelEngineTorque.ResumeLayout(false);
        this.panelEngineTorque.PerformLayout();
        this.panelComputerFuelLevel.ResumeLayout(false);
        this.panelComputerFuelLevel.PerformLayout();
        this.panelGaugeComputerFuelLevel.ResumeLayout(false);
        this.panelVehiclesThrottlePosition.ResumeLayout(false);
        this.panelVehiclesThrottlePosition.PerformLayout();
        this.tabControl1.ResumeLayout(false);
        this.tabPage1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.dgGridViewCANbus)).EndInit();
        this.panel2.ResumeLayout(false);
        this.panel2.PerformLayout();
        this.panelVelocidad.ResumeLayout(false);
        this.panelVelocidad.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.gaugeVelocidad)).EndInit();
        this.panelDriverDemandEnginePercentTorque.ResumeLayout(false);
        this.panelClutchSwitch.ResumeLayout(false);
        this.panelClutchSwitch.PerformLayout();
        this.panelBrakePedalPosition.ResumeLayout(false);
        this.panelBrakePedalPosition.PerformLayout();
        this.panelAmbientAirTemperature.ResumeLayout(false);
        this.panelAmbientAirTemperature.PerformLayout();
        this.panelVehicleServiceDistance.ResumeLayout(false);
        this.panelVehicleServiceDistance.PerformLayout();
        this.panelCruiseControlStatus.ResumeLayout(false);
        this.panelCruiseControlStatus.PerformLayout();
        this.panelPTOState.ResumeLayout(false);
        this.panelPTOState.PerformLayout();
        this.panelFanState.ResumeLayout(false);
        this.panelFanState.PerformLayout();
        this.panelInstantFuelConsumption.ResumeLayout(false);
        this.panelTransmissionLiquidTemperature.ResumeLayout(false);
        this.panelTransmissionLiquidTemperature.PerformLayout();
        this.panelIntakeManifoldTemperature.ResumeLayout(false);
        this.panelIntakeManifoldTemperature.PerformLayout();
        this.panelVehicleBatteryVoltage.ResumeLayout(false);
        this.panelVehicleBatteryVoltage.PerformLayout();
        this.panelTransmissionLiquidLevel.ResumeLayout(false);
        this.panelGaugeTransmissionLiquidLevel.ResumeLayout(false);
        this.panelTotalTimeIDLE.ResumeLayout(false);
        this.panelTotalTimeIDLE.PerformLayout();
        this.panelTotalFuelConsumptionIDLE.ResumeLayout(false);
        this.panelTotalFuelConsumption.ResumeLayout(false);
        this.panelTotalFuelConsumption.PerformLayout();
        this.tabPage2.ResumeLayout(false);
        this.panel14.ResumeLayout(false);
        this.panel18.ResumeLayout(false);
        this.panel17.ResumeLayout(false);
        this.panel16.ResumeLayout(false);
        this.panel15.ResumeLayout(false);
        this.panel19.ResumeLayout(false);
        this.tabPage3.ResumeLayout(false);
        this.tabPage3.PerformLayout();
        this.statusStrip1.ResumeLayout(false);
        this.statusStrip1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.objWinsock)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
