/*
 * A Windows Forms window that shows vehicle readings: fuel level and capacity for three tanks,
 * odometer, speed, date and three temperature thermometers, above a ZedGraph chart. Its labels,
 * panels, gauges and chart are public, so other code fills them in. The five checkboxes each show
 * or hide one chart curve by fixed index. Tanks 1 to 3 use curves 0 to 2, speed uses curve 3 and
 * odometer uses curve 4.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dundas.Gauges.WinControl;

namespace SyraRen.NET
{
    public class frmDashboard : Form
    {
        public bool isLive = false;
        #region "Controles"
        private IContainer components;
        private Label label1;
        public Label lblPorcentajeTanque1;
        public Label lblLitrosTanque1;
        public Label lblCapacidadTanque1;
        private Label label2;
        private Label label3;
        public Label lblOdometroInicio;
        public Label lblOdometroActual;
        public Label lblRecorrido;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label4;
        private Label label8;
        private Label label9;
        public Label lblOdometroFin;
        public Label lblVelocidadPromedio;
        public Label lblVelocidadAlta;
        private Label label10;
        public Label lblVelocidadActual;
        private Label label11;
        public Label lblFecha;
        private Label label12;
        private Label label13;
        public Label lblCapacidadTanque2;
        public Label lblLitrosTanque2;
        public Label lblPorcentajeTanque2;
        private Label label17;
        private Label label18;
        private Label label19;
        public Label lblCapacidadTanque3;
        public Label lblLitrosTanque3;
        public Label lblPorcentajeTanque3;
        private Label label23;
        /// <summary>
        /// Each panelSensor and its matching panelTemperatura sit at the same point, (240,15),
        /// (474,15) or (708,15), so the two panels overlap in one slot.
        /// </summary>
        public Panel panelSensor1;
        public Panel panelSensor2;
        public Panel panelSensor3;
        public Label lblTemperatura3;
        public Panel panelTemperatura3;
        public Panel panelTemperatura2;
        public Label lblTemperatura2;
        public GaugeContainer gaugeContainerTermometro2;
        public Panel panelTemperatura1;
        public Label lblTemperatura1;
        public GaugeContainer gaugeContainerTermometro1;
        public GaugeContainer gaugeContainerTermometro3;
        /// <summary>
        /// The checkbox handlers rely on curve order here: indexes 0, 1 and 2 are the tanks, 3 is
        /// speed and 4 is odometer. If fewer than five curves exist when a box is toggled, the
        /// indexer throws.
        /// </summary>
        public ZedGraph.ZedGraphControl objGraficaGeneral;
        public CheckBox chkTanque1;
        public CheckBox chkTanque2;
        public CheckBox chkTanque3;
        public CheckBox chkVelocidad;
        public CheckBox chkOdometro;
        private Panel panelCombustible01;
        public Label lblCombustible01;
        private Panel panelCombustible02;
        public Label lblCombustible02;
        private Panel panelCombustible03;
        public Label lblCombustible03;
        public Label lblModo;
        #endregion

        public frmDashboard()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Posts another Close call to the message queue, to run after this closing event returns.
        /// The current close is not cancelled.
        /// </summary>
        private void frmDashboard_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.BeginInvoke((MethodInvoker)(() =>
            {
                this.Close();
            }));
        }
        private void frmDashboard_Load(object sender, EventArgs e)
        {
            // The path is taken from the application's startup folder, and the constructor throws
            // if App.ico is not there.
            Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));
        }
        /// <summary>
        /// The same pattern repeats in all five handlers: copy the checkbox state into one curve's
        /// IsVisible flag, then repaint.
        /// </summary>
        private void chkVelocidad_CheckedChanged(object sender, EventArgs e)
        {
            if (chkVelocidad.Checked == true) { objGraficaGeneral.GraphPane.CurveList[3].IsVisible = true; }
            else { objGraficaGeneral.GraphPane.CurveList[3].IsVisible = false; }
            // Changing IsVisible does not redraw the control by itself, so Refresh is needed for
            // the change to show.
            objGraficaGeneral.Refresh();
        }
        private void chkOdometro_CheckedChanged(object sender, EventArgs e)
        {
            if (chkOdometro.Checked == true) { objGraficaGeneral.GraphPane.CurveList[4].IsVisible = true; }
            else { objGraficaGeneral.GraphPane.CurveList[4].IsVisible = false; }
            objGraficaGeneral.Refresh();
        }
        private void chkTanque1_CheckedChanged(object sender, EventArgs e)
        {
            if (chkTanque1.Checked == true) { objGraficaGeneral.GraphPane.CurveList[0].IsVisible = true; }
            else { objGraficaGeneral.GraphPane.CurveList[0].IsVisible = false; }
            objGraficaGeneral.Refresh();
        }
        private void chkTanque2_CheckedChanged(object sender, EventArgs e)
        {
            if (chkTanque2.Checked == true) { objGraficaGeneral.GraphPane.CurveList[1].IsVisible = true; }
            else { objGraficaGeneral.GraphPane.CurveList[1].IsVisible = false; }
            objGraficaGeneral.Refresh();
        }
        private void chkTanque3_CheckedChanged(object sender, EventArgs e)
        {
            if (chkTanque3.Checked == true) { objGraficaGeneral.GraphPane.CurveList[2].IsVisible = true; }
            else { objGraficaGeneral.GraphPane.CurveList[2].IsVisible = false; }
            objGraficaGeneral.Refresh();
        }

        protected override void Dispose(bool disposing)
        {
            // components is only disposed on an explicit Dispose, not during finalization.
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds three identical thermometer gauges. Each has a Celsius scale from -30 to 70 and a
        /// Fahrenheit scale from -22 to 158, and these ranges match (-30 °C = -22 °F, 70 °C = 158
        /// °F), so the two scales line up. The pointer is bound to ScaleC and starts at 60. All
        /// five checkboxes start checked, so every curve begins visible.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            Dundas.Gauges.WinControl.GaugeLabel gaugeLabel1 = new Dundas.Gauges.WinControl.GaugeLabel();
            Dundas.Gauges.WinControl.GaugeLabel gaugeLabel2 = new Dundas.Gauges.WinControl.GaugeLabel();
            Dundas.Gauges.WinControl.LinearGauge linearGauge1 = new Dundas.Gauges.WinControl.LinearGauge();
            Dundas.Gauges.WinControl.LinearPointer linearPointer1 = new Dundas.Gauges.WinControl.LinearPointer();
            Dundas.Gauges.WinControl.LinearScale linearScale1 = new Dundas.Gauges.WinControl.LinearScale();
            Dundas.Gauges.WinControl.LinearScale linearScale2 = new Dundas.Gauges.WinControl.LinearScale();
            Dundas.Gauges.WinControl.InputValue inputValue1 = new Dundas.Gauges.WinControl.InputValue();
            Dundas.Gauges.WinControl.GaugeLabel gaugeLabel3 = new Dundas.Gauges.WinControl.GaugeLabel();
            Dundas.Gauges.WinControl.GaugeLabel gaugeLabel4 = new Dundas.Gauges.WinControl.GaugeLabel();
            Dundas.Gauges.WinControl.LinearGauge linearGauge2 = new Dundas.Gauges.WinControl.LinearGauge();
            Dundas.Gauges.WinControl.LinearPointer linearPointer2 = new Dundas.Gauges.WinControl.LinearPointer();
            Dundas.Gauges.WinControl.LinearScale linearScale3 = new Dundas.Gauges.WinControl.LinearScale();
            Dundas.Gauges.WinControl.LinearScale linearScale4 = new Dundas.Gauges.WinControl.LinearScale();
            Dundas.Gauges.WinControl.InputValue inputValue2 = new Dundas.Gauges.WinControl.InputValue();
            Dundas.Gauges.WinControl.GaugeLabel gaugeLabel5 = new Dundas.Gauges.WinControl.GaugeLabel();
            Dundas.Gauges.WinControl.GaugeLabel gaugeLabel6 = new Dundas.Gauges.WinControl.GaugeLabel();
            Dundas.Gauges.WinControl.LinearGauge linearGauge3 = new Dundas.Gauges.WinControl.LinearGauge();
            Dundas.Gauges.WinControl.LinearPointer linearPointer3 = new Dundas.Gauges.WinControl.LinearPointer();
            Dundas.Gauges.WinControl.LinearScale linearScale5 = new Dundas.Gauges.WinControl.LinearScale();
            Dundas.Gauges.WinControl.LinearScale linearScale6 = new Dundas.Gauges.WinControl.LinearScale();
            Dundas.Gauges.WinControl.InputValue inputValue3 = new Dundas.Gauges.WinControl.InputValue();
            this.label1 = new Label();
            this.lblPorcentajeTanque1 = new Label();
            this.lblLitrosTanque1 = new Label();
            this.lblCapacidadTanque1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.lblOdometroInicio = new Label();
            this.lblOdometroActual = new Label();
            this.lblRecorrido = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.label4 = new Label();
            this.label8 = new Label();
            this.label9 = new Label();
            this.lblOdometroFin = new Label();
            this.lblVelocidadPromedio = new Label();
            this.lblVelocidadAlta = new Label();
            this.label10 = new Label();
            this.lblVelocidadActual = new Label();
            this.label11 = new Label();
            this.lblFecha = new Label();
            this.label12 = new Label();
            this.label13 = new Label();
            this.lblCapacidadTanque2 = new Label();
            this.lblLitrosTanque2 = new Label();
            this.lblPorcentajeTanque2 = new Label();
            this.label17 = new Label();
            this.label18 = new Label();
            this.label19 = new Label();
            this.lblCapacidadTanque3 = new Label();
            this.lblLitrosTanque3 = new Label();
            this.lblPorcentajeTanque3 = new Label();
            this.label23 = new Label();
            this.panelSensor1 = new Panel();
            this.panelCombustible01 = new Panel();
            this.lblCombustible01 = new Label();
            this.panelTemperatura1 = new Panel();
            this.lblTemperatura1 = new Label();
            this.gaugeContainerTermometro1 = new GaugeContainer();
            this.panelSensor2 = new Panel();
            this.panelCombustible02 = new Panel();
            this.lblCombustible02 = new Label();
            this.panelTemperatura2 = new Panel();
            this.lblTemperatura2 = new Label();
            this.gaugeContainerTermometro2 = new GaugeContainer();
            this.panelSensor3 = new Panel();
            this.panelCombustible03 = new Panel();
            this.lblCombustible03 = new Label();
            this.panelTemperatura3 = new Panel();
            this.gaugeContainerTermometro3 = new GaugeContainer();
            this.lblTemperatura3 = new Label();
            this.objGraficaGeneral = new ZedGraph.ZedGraphControl();
            this.chkTanque1 = new CheckBox();
            this.chkTanque2 = new CheckBox();
            this.chkTanque3 = new CheckBox();
            this.chkVelocidad = new CheckBox();
            this.chkOdometro = new CheckBox();
            this.lblModo = new Label();
            this.panelSensor1.SuspendLayout();
            this.panelCombustible01.SuspendLayout();
            this.panelTemperatura1.SuspendLayout();
            this.gaugeContainerTermometro1.BeginInit();
            this.panelSensor2.SuspendLayout();
            this.panelCombustible02.SuspendLayout();
            this.panelTemperatura2.SuspendLayout();
            this.gaugeContainerTermometro2.BeginInit();
            this.panelSensor3.SuspendLayout();
            this.panelCombustible03.SuspendLayout();
            this.panelTemperatura3.SuspendLayout();
            this.gaugeContainerTermometro3.BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(12, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(61, 13);
            this.label1.TabIndex = 288;
            this.label1.Text = "Capacidad:";
            // 
            // lblPorcentajeTanque1
            // 
            this.lblPorcentajeTanque1.AutoSize = true;
            this.lblPorcentajeTanque1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblPorcentajeTanque1.Location = new Point(85, 38);
            this.lblPorcentajeTanque1.Name = "lblPorcentajeTanque1";
            this.lblPorcentajeTanque1.Size = new Size(23, 13);
            this.lblPorcentajeTanque1.TabIndex = 289;
            this.lblPorcentajeTanque1.Text = "0%";
            this.lblPorcentajeTanque1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblLitrosTanque1
            // 
            this.lblLitrosTanque1.AutoSize = true;
            this.lblLitrosTanque1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblLitrosTanque1.Location = new Point(85, 19);
            this.lblLitrosTanque1.Name = "lblLitrosTanque1";
            this.lblLitrosTanque1.Size = new Size(35, 13);
            this.lblLitrosTanque1.TabIndex = 290;
            this.lblLitrosTanque1.Text = "0 Lts";
            this.lblLitrosTanque1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblCapacidadTanque1
            // 
            this.lblCapacidadTanque1.AutoSize = true;
            this.lblCapacidadTanque1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblCapacidadTanque1.Location = new Point(85, 0);
            this.lblCapacidadTanque1.Name = "lblCapacidadTanque1";
            this.lblCapacidadTanque1.Size = new Size(35, 13);
            this.lblCapacidadTanque1.TabIndex = 291;
            this.lblCapacidadTanque1.Text = "0 Lts";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(12, 19);
            this.label2.Name = "label2";
            this.label2.Size = new Size(67, 13);
            this.label2.TabIndex = 292;
            this.label2.Text = "Combustible:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new Point(12, 38);
            this.label3.Name = "label3";
            this.label3.Size = new Size(34, 13);
            this.label3.TabIndex = 293;
            this.label3.Text = "Nivel:";
            // 
            // lblOdometroInicio
            // 
            this.lblOdometroInicio.AutoSize = true;
            this.lblOdometroInicio.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblOdometroInicio.Location = new Point(121, 56);
            this.lblOdometroInicio.Name = "lblOdometroInicio";
            this.lblOdometroInicio.Size = new Size(31, 13);
            this.lblOdometroInicio.TabIndex = 295;
            this.lblOdometroInicio.Text = "0 Km";
            // 
            // lblOdometroActual
            // 
            this.lblOdometroActual.AutoSize = true;
            this.lblOdometroActual.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblOdometroActual.Location = new Point(121, 35);
            this.lblOdometroActual.Name = "lblOdometroActual";
            this.lblOdometroActual.Size = new Size(35, 13);
            this.lblOdometroActual.TabIndex = 296;
            this.lblOdometroActual.Text = "0 Km";
            // 
            // lblRecorrido
            // 
            this.lblRecorrido.AutoSize = true;
            this.lblRecorrido.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblRecorrido.Location = new Point(121, 98);
            this.lblRecorrido.Name = "lblRecorrido";
            this.lblRecorrido.Size = new Size(31, 13);
            this.lblRecorrido.TabIndex = 297;
            this.lblRecorrido.Text = "0 Km";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new Point(12, 56);
            this.label5.Name = "label5";
            this.label5.Size = new Size(86, 13);
            this.label5.TabIndex = 298;
            this.label5.Text = "Odometro Inicial:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new Point(12, 35);
            this.label6.Name = "label6";
            this.label6.Size = new Size(89, 13);
            this.label6.TabIndex = 299;
            this.label6.Text = "Odometro Actual:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new Point(12, 98);
            this.label7.Name = "label7";
            this.label7.Size = new Size(103, 13);
            this.label7.TabIndex = 300;
            this.label7.Text = "Distancia Recorrida:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new Point(12, 145);
            this.label4.Name = "label4";
            this.label4.Size = new Size(104, 13);
            this.label4.TabIndex = 304;
            this.label4.Text = "Velocidad Promedio:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new Point(12, 166);
            this.label8.Name = "label8";
            this.label8.Size = new Size(100, 13);
            this.label8.TabIndex = 305;
            this.label8.Text = "Velocidad mas Alta:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new Point(12, 77);
            this.label9.Name = "label9";
            this.label9.Size = new Size(81, 13);
            this.label9.TabIndex = 306;
            this.label9.Text = "Odometro Final:";
            // 
            // lblOdometroFin
            // 
            this.lblOdometroFin.AutoSize = true;
            this.lblOdometroFin.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblOdometroFin.Location = new Point(121, 77);
            this.lblOdometroFin.Name = "lblOdometroFin";
            this.lblOdometroFin.Size = new Size(31, 13);
            this.lblOdometroFin.TabIndex = 307;
            this.lblOdometroFin.Text = "0 Km";
            // 
            // lblVelocidadPromedio
            // 
            this.lblVelocidadPromedio.AutoSize = true;
            this.lblVelocidadPromedio.BackColor = Color.FromArgb(64, 64, 64);
            this.lblVelocidadPromedio.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblVelocidadPromedio.ForeColor = Color.White;
            this.lblVelocidadPromedio.Location = new Point(121, 145);
            this.lblVelocidadPromedio.Name = "lblVelocidadPromedio";
            this.lblVelocidadPromedio.Size = new Size(31, 13);
            this.lblVelocidadPromedio.TabIndex = 308;
            this.lblVelocidadPromedio.Text = "0 Km";
            // 
            // lblVelocidadAlta
            // 
            this.lblVelocidadAlta.AutoSize = true;
            this.lblVelocidadAlta.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblVelocidadAlta.Location = new Point(121, 166);
            this.lblVelocidadAlta.Name = "lblVelocidadAlta";
            this.lblVelocidadAlta.Size = new Size(31, 13);
            this.lblVelocidadAlta.TabIndex = 309;
            this.lblVelocidadAlta.Text = "0 Km";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new Point(12, 124);
            this.label10.Name = "label10";
            this.label10.Size = new Size(90, 13);
            this.label10.TabIndex = 310;
            this.label10.Text = "Velocidad Actual:";
            // 
            // lblVelocidadActual
            // 
            this.lblVelocidadActual.AutoSize = true;
            this.lblVelocidadActual.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblVelocidadActual.ForeColor = Color.White;
            this.lblVelocidadActual.Location = new Point(121, 124);
            this.lblVelocidadActual.Name = "lblVelocidadActual";
            this.lblVelocidadActual.Size = new Size(35, 13);
            this.lblVelocidadActual.TabIndex = 311;
            this.lblVelocidadActual.Text = "0 Km";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new Point(12, 9);
            this.label11.Name = "label11";
            this.label11.Size = new Size(40, 13);
            this.label11.TabIndex = 312;
            this.label11.Text = "Fecha:";
            // 
            // lblFecha
            // 
            this.lblFecha.AutoSize = true;
            this.lblFecha.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblFecha.Location = new Point(61, 9);
            this.lblFecha.Name = "lblFecha";
            this.lblFecha.Size = new Size(19, 13);
            this.lblFecha.TabIndex = 313;
            this.lblFecha.Text = "---";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new Point(12, 38);
            this.label12.Name = "label12";
            this.label12.Size = new Size(34, 13);
            this.label12.TabIndex = 323;
            this.label12.Text = "Nivel:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new Point(12, 19);
            this.label13.Name = "label13";
            this.label13.Size = new Size(67, 13);
            this.label13.TabIndex = 322;
            this.label13.Text = "Combustible:";
            // 
            // lblCapacidadTanque2
            // 
            this.lblCapacidadTanque2.AutoSize = true;
            this.lblCapacidadTanque2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblCapacidadTanque2.Location = new Point(85, 0);
            this.lblCapacidadTanque2.Name = "lblCapacidadTanque2";
            this.lblCapacidadTanque2.Size = new Size(35, 13);
            this.lblCapacidadTanque2.TabIndex = 321;
            this.lblCapacidadTanque2.Text = "0 Lts";
            // 
            // lblLitrosTanque2
            // 
            this.lblLitrosTanque2.AutoSize = true;
            this.lblLitrosTanque2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblLitrosTanque2.Location = new Point(85, 19);
            this.lblLitrosTanque2.Name = "lblLitrosTanque2";
            this.lblLitrosTanque2.Size = new Size(35, 13);
            this.lblLitrosTanque2.TabIndex = 320;
            this.lblLitrosTanque2.Text = "0 Lts";
            this.lblLitrosTanque2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblPorcentajeTanque2
            // 
            this.lblPorcentajeTanque2.AutoSize = true;
            this.lblPorcentajeTanque2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblPorcentajeTanque2.Location = new Point(85, 38);
            this.lblPorcentajeTanque2.Name = "lblPorcentajeTanque2";
            this.lblPorcentajeTanque2.Size = new Size(23, 13);
            this.lblPorcentajeTanque2.TabIndex = 319;
            this.lblPorcentajeTanque2.Text = "0%";
            this.lblPorcentajeTanque2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new Point(12, 0);
            this.label17.Name = "label17";
            this.label17.Size = new Size(61, 13);
            this.label17.TabIndex = 318;
            this.label17.Text = "Capacidad:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new Point(12, 38);
            this.label18.Name = "label18";
            this.label18.Size = new Size(34, 13);
            this.label18.TabIndex = 329;
            this.label18.Text = "Nivel:";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new Point(12, 19);
            this.label19.Name = "label19";
            this.label19.Size = new Size(67, 13);
            this.label19.TabIndex = 328;
            this.label19.Text = "Combustible:";
            // 
            // lblCapacidadTanque3
            // 
            this.lblCapacidadTanque3.AutoSize = true;
            this.lblCapacidadTanque3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblCapacidadTanque3.Location = new Point(85, 0);
            this.lblCapacidadTanque3.Name = "lblCapacidadTanque3";
            this.lblCapacidadTanque3.Size = new Size(35, 13);
            this.lblCapacidadTanque3.TabIndex = 327;
            this.lblCapacidadTanque3.Text = "0 Lts";
            // 
            // lblLitrosTanque3
            // 
            this.lblLitrosTanque3.AutoSize = true;
            this.lblLitrosTanque3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblLitrosTanque3.Location = new Point(85, 19);
            this.lblLitrosTanque3.Name = "lblLitrosTanque3";
            this.lblLitrosTanque3.Size = new Size(35, 13);
            this.lblLitrosTanque3.TabIndex = 326;
            this.lblLitrosTanque3.Text = "0 Lts";
            this.lblLitrosTanque3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblPorcentajeTanque3
            // 
            this.lblPorcentajeTanque3.AutoSize = true;
            this.lblPorcentajeTanque3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblPorcentajeTanque3.Location = new Point(85, 38);
            this.lblPorcentajeTanque3.Name = "lblPorcentajeTanque3";
            this.lblPorcentajeTanque3.Size = new Size(23, 13);
            this.lblPorcentajeTanque3.TabIndex = 325;
            this.lblPorcentajeTanque3.Text = "0%";
            this.lblPorcentajeTanque3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new Point(12, 0);
            this.label23.Name = "label23";
            this.label23.Size = new Size(61, 13);
            this.label23.TabIndex = 324;
            this.label23.Text = "Capacidad:";
            // 
            // panelSensor1
            // 
            this.panelSensor1.Controls.Add(this.panelCombustible01);
            this.panelSensor1.Controls.Add(this.label1);
            this.panelSensor1.Controls.Add(this.lblPorcentajeTanque1);
            this.panelSensor1.Controls.Add(this.lblLitrosTanque1);
            this.panelSensor1.Controls.Add(this.lblCapacidadTanque1);
            this.panelSensor1.Controls.Add(this.label2);
            this.panelSensor1.Controls.Add(this.label3);
            this.panelSensor1.Location = new Point(240, 15);
            this.panelSensor1.Name = "panelSensor1";
            this.panelSensor1.Size = new Size(228, 156);
            this.panelSensor1.TabIndex = 330;
            // 
            // panelCombustible01
            // 
            this.panelCombustible01.BackColor = Color.FromArgb(64, 64, 64);
            this.panelCombustible01.BackgroundImageLayout = ImageLayout.Zoom;
            this.panelCombustible01.BorderStyle = BorderStyle.Fixed3D;
            this.panelCombustible01.Controls.Add(this.lblCombustible01);
            this.panelCombustible01.Location = new Point(11, 54);
            this.panelCombustible01.Name = "panelCombustible01";
            this.panelCombustible01.Size = new Size(208, 100);
            this.panelCombustible01.TabIndex = 341;
            // 
            // lblCombustible01
            // 
            this.lblCombustible01.BackColor = Color.Transparent;
            this.lblCombustible01.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblCombustible01.Location = new Point(0, 0);
            this.lblCombustible01.Name = "lblCombustible01";
            this.lblCombustible01.Size = new Size(205, 100);
            this.lblCombustible01.TabIndex = 15;
            this.lblCombustible01.Text = "N/A";
            this.lblCombustible01.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panelTemperatura1
            // 
            this.panelTemperatura1.Controls.Add(this.lblTemperatura1);
            this.panelTemperatura1.Controls.Add(this.gaugeContainerTermometro1);
            this.panelTemperatura1.Location = new Point(240, 15);
            this.panelTemperatura1.Name = "panelTemperatura1";
            this.panelTemperatura1.Size = new Size(222, 156);
            this.panelTemperatura1.TabIndex = 333;
            // 
            // lblTemperatura1
            // 
            this.lblTemperatura1.AutoSize = true;
            this.lblTemperatura1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTemperatura1.Location = new Point(148, 65);
            this.lblTemperatura1.Name = "lblTemperatura1";
            this.lblTemperatura1.Size = new Size(31, 13);
            this.lblTemperatura1.TabIndex = 331;
            this.lblTemperatura1.Text = "0 ºC";
            this.lblTemperatura1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // gaugeContainerTermometro1
            // 
            this.gaugeContainerTermometro1.AutoLayout = false;
            this.gaugeContainerTermometro1.BackColor = Color.FromArgb(64, 64, 64);
            this.gaugeContainerTermometro1.BackFrame.BackColor = Color.Empty;
            this.gaugeContainerTermometro1.BackFrame.BackGradientEndColor = Color.Empty;
            this.gaugeContainerTermometro1.BackFrame.BackGradientType = GradientType.None;
            this.gaugeContainerTermometro1.BackFrame.FrameColor = Color.Empty;
            this.gaugeContainerTermometro1.BackFrame.FrameGradientEndColor = Color.Empty;
            this.gaugeContainerTermometro1.BackFrame.FrameGradientType = GradientType.None;
            this.gaugeContainerTermometro1.BackFrame.FrameShape = BackFrameShape.Rectangular;
            this.gaugeContainerTermometro1.BackFrame.FrameStyle = BackFrameStyle.None;
            this.gaugeContainerTermometro1.BackFrame.FrameWidth = 0F;
            this.gaugeContainerTermometro1.InternalBackgroundPaint = false;
            gaugeLabel1.BackColor = Color.Empty;
            gaugeLabel1.BackGradientEndColor = Color.Empty;
            gaugeLabel1.Font = new Font("Microsoft Sans Serif", 9F);
            gaugeLabel1.Location.X = 64F;
            gaugeLabel1.Location.Y = 81.2F;
            gaugeLabel1.Name = "Label1";
            gaugeLabel1.Parent = "LinearGauges.Default";
            gaugeLabel1.ResizeMode = ResizeMode.AutoFit;
            gaugeLabel1.Size.Height = 7F;
            gaugeLabel1.Size.Width = 30F;
            gaugeLabel1.Text = "°F";
            gaugeLabel1.TextColor = Color.WhiteSmoke;
            gaugeLabel1.TextShadowOffset = 1;
            gaugeLabel2.BackColor = Color.Empty;
            gaugeLabel2.BackGradientEndColor = Color.Empty;
            gaugeLabel2.Font = new Font("Microsoft Sans Serif", 9F);
            gaugeLabel2.Location.X = 6F;
            gaugeLabel2.Location.Y = 81.2F;
            gaugeLabel2.Name = "Label2";
            gaugeLabel2.Parent = "LinearGauges.Default";
            gaugeLabel2.ResizeMode = ResizeMode.AutoFit;
            gaugeLabel2.Size.Height = 7F;
            gaugeLabel2.Size.Width = 31F;
            gaugeLabel2.Text = "°C";
            gaugeLabel2.TextColor = Color.WhiteSmoke;
            gaugeLabel2.TextShadowOffset = 1;
            this.gaugeContainerTermometro1.Labels.Add(gaugeLabel1);
            this.gaugeContainerTermometro1.Labels.Add(gaugeLabel2);
            // 
            // linearGauge1
            // 
            linearGauge1.BackFrame.BackColor = Color.Empty;
            linearGauge1.BackFrame.BackGradientEndColor = Color.Empty;
            linearGauge1.BackFrame.BackGradientType = GradientType.None;
            linearGauge1.BackFrame.FrameColor = Color.Empty;
            linearGauge1.BackFrame.FrameGradientEndColor = Color.Empty;
            linearGauge1.BackFrame.FrameGradientType = GradientType.None;
            linearGauge1.BackFrame.FrameShape = BackFrameShape.Rectangular;
            linearGauge1.BackFrame.FrameStyle = BackFrameStyle.None;
            linearGauge1.BackFrame.FrameWidth = 0F;
            linearGauge1.Location.X = 0F;
            linearGauge1.Location.Y = -4F;
            linearGauge1.Name = "Default";
            linearGauge1.Orientation = GaugeOrientation.Vertical;
            linearPointer1.FillColor = Color.Red;
            linearPointer1.FillGradientEndColor = Color.Blue;
            linearPointer1.FillGradientType = GradientType.TopBottom;
            linearPointer1.Name = "Default";
            linearPointer1.ScaleName = "ScaleC";
            linearPointer1.ShadowOffset = 0F;
            linearPointer1.ThermometerBackColor = Color.White;
            linearPointer1.ThermometerBackGradientEndColor = Color.Empty;
            linearPointer1.ThermometerBulbOffset = 10F;
            linearPointer1.ThermometerBulbSize = 25F;
            linearPointer1.Type = LinearPointerType.Thermometer;
            linearPointer1.Value = 60D;
            linearPointer1.Width = 10F;
            linearGauge1.Pointers.Add(linearPointer1);
            linearScale1.BorderWidth = 1;
            linearScale1.FillColor = Color.Transparent;
            linearScale1.FillGradientEndColor = Color.Black;
            linearScale1.FillGradientType = GradientType.TopBottom;
            linearScale1.Interval = 20D;
            linearScale1.LabelStyle.Font = new Font("Microsoft Sans Serif", 6F);
            linearScale1.LabelStyle.FontUnit = FontUnit.Point;
            linearScale1.LabelStyle.TextColor = Color.WhiteSmoke;
            linearScale1.MajorTickMark.BorderWidth = 0;
            linearScale1.MajorTickMark.EnableGradient = false;
            linearScale1.MajorTickMark.Length = 7F;
            linearScale1.MajorTickMark.Placement = Placement.Inside;
            linearScale1.MajorTickMark.Width = 1F;
            linearScale1.Maximum = 70D;
            linearScale1.Minimum = -30D;
            linearScale1.MinorTickMark.BorderWidth = 0;
            linearScale1.MinorTickMark.EnableGradient = false;
            linearScale1.MinorTickMark.Length = 4F;
            linearScale1.MinorTickMark.Placement = Placement.Inside;
            linearScale1.MinorTickMark.Width = 0.7F;
            linearScale1.Name = "ScaleC";
            linearScale1.Position = 45F;
            linearScale1.StartMargin = 9F;
            linearScale1.Width = 0F;
            linearScale2.BorderWidth = 1;
            linearScale2.FillColor = Color.Transparent;
            linearScale2.FillGradientEndColor = Color.Black;
            linearScale2.FillGradientType = GradientType.TopBottom;
            linearScale2.Interval = 25D;
            linearScale2.IntervalOffset = 2D;
            linearScale2.LabelStyle.Font = new Font("Microsoft Sans Serif", 6F);
            linearScale2.LabelStyle.FontUnit = FontUnit.Point;
            linearScale2.LabelStyle.Placement = Placement.Outside;
            linearScale2.LabelStyle.ShowEndLabels = false;
            linearScale2.LabelStyle.TextColor = Color.WhiteSmoke;
            linearScale2.MajorTickMark.BorderWidth = 0;
            linearScale2.MajorTickMark.EnableGradient = false;
            linearScale2.MajorTickMark.Length = 7F;
            linearScale2.MajorTickMark.Placement = Placement.Outside;
            linearScale2.MajorTickMark.Width = 1F;
            linearScale2.Maximum = 158D;
            linearScale2.Minimum = -22D;
            linearScale2.MinorTickMark.BorderWidth = 0;
            linearScale2.MinorTickMark.EnableGradient = false;
            linearScale2.MinorTickMark.Length = 4F;
            linearScale2.MinorTickMark.Placement = Placement.Outside;
            linearScale2.MinorTickMark.Width = 0.7F;
            linearScale2.Name = "ScaleF";
            linearScale2.Position = 55F;
            linearScale2.StartMargin = 9F;
            linearScale2.Width = 0F;
            linearGauge1.Scales.Add(linearScale1);
            linearGauge1.Scales.Add(linearScale2);
            linearGauge1.Size.Height = 113F;
            linearGauge1.Size.Width = 100F;
            this.gaugeContainerTermometro1.LinearGauges.Add(linearGauge1);
            this.gaugeContainerTermometro1.Location = new Point(20, 0);
            this.gaugeContainerTermometro1.Name = "gaugeContainerTermometro1";
            this.gaugeContainerTermometro1.ShadowIntensity = 20F;
            this.gaugeContainerTermometro1.Size = new Size(122, 151);
            this.gaugeContainerTermometro1.TabIndex = 330;
            this.gaugeContainerTermometro1.TabStop = false;
            inputValue1.Name = "Default";
            this.gaugeContainerTermometro1.Values.Add(inputValue1);
            // 
            // panelSensor2
            // 
            this.panelSensor2.Controls.Add(this.panelCombustible02);
            this.panelSensor2.Controls.Add(this.label17);
            this.panelSensor2.Controls.Add(this.lblPorcentajeTanque2);
            this.panelSensor2.Controls.Add(this.lblLitrosTanque2);
            this.panelSensor2.Controls.Add(this.lblCapacidadTanque2);
            this.panelSensor2.Controls.Add(this.label13);
            this.panelSensor2.Controls.Add(this.label12);
            this.panelSensor2.Location = new Point(474, 15);
            this.panelSensor2.Name = "panelSensor2";
            this.panelSensor2.Size = new Size(228, 156);
            this.panelSensor2.TabIndex = 331;
            // 
            // panelCombustible02
            // 
            this.panelCombustible02.BackColor = Color.FromArgb(64, 64, 64);
            this.panelCombustible02.BackgroundImageLayout = ImageLayout.Zoom;
            this.panelCombustible02.BorderStyle = BorderStyle.Fixed3D;
            this.panelCombustible02.Controls.Add(this.lblCombustible02);
            this.panelCombustible02.Location = new Point(11, 54);
            this.panelCombustible02.Name = "panelCombustible02";
            this.panelCombustible02.Size = new Size(208, 100);
            this.panelCombustible02.TabIndex = 342;
            // 
            // lblCombustible02
            // 
            this.lblCombustible02.BackColor = Color.Transparent;
            this.lblCombustible02.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblCombustible02.Location = new Point(0, 0);
            this.lblCombustible02.Name = "lblCombustible02";
            this.lblCombustible02.Size = new Size(205, 100);
            this.lblCombustible02.TabIndex = 15;
            this.lblCombustible02.Text = "N/A";
            this.lblCombustible02.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panelTemperatura2
            // 
            this.panelTemperatura2.Controls.Add(this.lblTemperatura2);
            this.panelTemperatura2.Controls.Add(this.gaugeContainerTermometro2);
            this.panelTemperatura2.Location = new Point(474, 15);
            this.panelTemperatura2.Name = "panelTemperatura2";
            this.panelTemperatura2.Size = new Size(222, 156);
            this.panelTemperatura2.TabIndex = 332;
            // 
            // lblTemperatura2
            // 
            this.lblTemperatura2.AutoSize = true;
            this.lblTemperatura2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTemperatura2.Location = new Point(148, 65);
            this.lblTemperatura2.Name = "lblTemperatura2";
            this.lblTemperatura2.Size = new Size(31, 13);
            this.lblTemperatura2.TabIndex = 331;
            this.lblTemperatura2.Text = "0 ºC";
            this.lblTemperatura2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // gaugeContainerTermometro2
            // 
            this.gaugeContainerTermometro2.AutoLayout = false;
            this.gaugeContainerTermometro2.BackColor = Color.FromArgb(64, 64, 64);
            this.gaugeContainerTermometro2.BackFrame.BackColor = Color.Empty;
            this.gaugeContainerTermometro2.BackFrame.BackGradientEndColor = Color.Empty;
            this.gaugeContainerTermometro2.BackFrame.BackGradientType = GradientType.None;
            this.gaugeContainerTermometro2.BackFrame.FrameColor = Color.Empty;
            this.gaugeContainerTermometro2.BackFrame.FrameGradientEndColor = Color.Empty;
            this.gaugeContainerTermometro2.BackFrame.FrameGradientType = GradientType.None;
            this.gaugeContainerTermometro2.BackFrame.FrameShape = BackFrameShape.Rectangular;
            this.gaugeContainerTermometro2.BackFrame.FrameStyle = BackFrameStyle.None;
            this.gaugeContainerTermometro2.BackFrame.FrameWidth = 0F;
            this.gaugeContainerTermometro2.InternalBackgroundPaint = false;
            gaugeLabel3.BackColor = Color.Empty;
            gaugeLabel3.BackGradientEndColor = Color.Empty;
            gaugeLabel3.Font = new Font("Microsoft Sans Serif", 9F);
            gaugeLabel3.Location.X = 64F;
            gaugeLabel3.Location.Y = 81.2F;
            gaugeLabel3.Name = "Label1";
            gaugeLabel3.Parent = "LinearGauges.Default";
            gaugeLabel3.ResizeMode = ResizeMode.AutoFit;
            gaugeLabel3.Size.Height = 7F;
            gaugeLabel3.Size.Width = 30F;
            gaugeLabel3.Text = "°F";
            gaugeLabel3.TextColor = Color.WhiteSmoke;
            gaugeLabel3.TextShadowOffset = 1;
            gaugeLabel4.BackColor = Color.Empty;
            gaugeLabel4.BackGradientEndColor = Color.Empty;
            gaugeLabel4.Font = new Font("Microsoft Sans Serif", 9F);
            gaugeLabel4.Location.X = 6F;
            gaugeLabel4.Location.Y = 81.2F;
            gaugeLabel4.Name = "Label2";
            gaugeLabel4.Parent = "LinearGauges.Default";
            gaugeLabel4.ResizeMode = ResizeMode.AutoFit;
            gaugeLabel4.Size.Height = 7F;
            gaugeLabel4.Size.Width = 31F;
            gaugeLabel4.Text = "°C";
            gaugeLabel4.TextColor = Color.WhiteSmoke;
            gaugeLabel4.TextShadowOffset = 1;
            this.gaugeContainerTermometro2.Labels.Add(gaugeLabel3);
            this.gaugeContainerTermometro2.Labels.Add(gaugeLabel4);
            // 
            // linearGauge2
            // 
            linearGauge2.BackFrame.BackColor = Color.Empty;
            linearGauge2.BackFrame.BackGradientEndColor = Color.Empty;
            linearGauge2.BackFrame.BackGradientType = GradientType.None;
            linearGauge2.BackFrame.FrameColor = Color.Empty;
            linearGauge2.BackFrame.FrameGradientEndColor = Color.Empty;
            linearGauge2.BackFrame.FrameGradientType = GradientType.None;
            linearGauge2.BackFrame.FrameShape = BackFrameShape.Rectangular;
            linearGauge2.BackFrame.FrameStyle = BackFrameStyle.None;
            linearGauge2.BackFrame.FrameWidth = 0F;
            linearGauge2.Location.X = 0F;
            linearGauge2.Location.Y = -4F;
            linearGauge2.Name = "Default";
            linearGauge2.Orientation = GaugeOrientation.Vertical;
            linearPointer2.FillColor = Color.Red;
            linearPointer2.FillGradientEndColor = Color.Blue;
            linearPointer2.FillGradientType = GradientType.TopBottom;
            linearPointer2.Name = "Default";
            linearPointer2.ScaleName = "ScaleC";
            linearPointer2.ShadowOffset = 0F;
            linearPointer2.ThermometerBackColor = Color.White;
            linearPointer2.ThermometerBackGradientEndColor = Color.Empty;
            linearPointer2.ThermometerBulbOffset = 10F;
            linearPointer2.ThermometerBulbSize = 25F;
            linearPointer2.Type = LinearPointerType.Thermometer;
            linearPointer2.Value = 60D;
            linearPointer2.Width = 10F;
            linearGauge2.Pointers.Add(linearPointer2);
            linearScale3.BorderWidth = 1;
            linearScale3.FillColor = Color.Transparent;
            linearScale3.FillGradientEndColor = Color.Black;
            linearScale3.FillGradientType = GradientType.TopBottom;
            linearScale3.Interval = 20D;
            linearScale3.LabelStyle.Font = new Font("Microsoft Sans Serif", 6F);
            linearScale3.LabelStyle.FontUnit = FontUnit.Point;
            linearScale3.LabelStyle.TextColor = Color.WhiteSmoke;
            linearScale3.MajorTickMark.BorderWidth = 0;
            linearScale3.MajorTickMark.EnableGradient = false;
            linearScale3.MajorTickMark.Length = 7F;
            linearScale3.MajorTickMark.Placement = Placement.Inside;
            linearScale3.MajorTickMark.Width = 1F;
            linearScale3.Maximum = 70D;
            linearScale3.Minimum = -30D;
            linearScale3.MinorTickMark.BorderWidth = 0;
            linearScale3.MinorTickMark.EnableGradient = false;
            linearScale3.MinorTickMark.Length = 4F;
            linearScale3.MinorTickMark.Placement = Placement.Inside;
            linearScale3.MinorTickMark.Width = 0.7F;
            linearScale3.Name = "ScaleC";
            linearScale3.Position = 45F;
            linearScale3.StartMargin = 9F;
            linearScale3.Width = 0F;
            linearScale4.BorderWidth = 1;
            linearScale4.FillColor = Color.Transparent;
            linearScale4.FillGradientEndColor = Color.Black;
            linearScale4.FillGradientType = GradientType.TopBottom;
            linearScale4.Interval = 25D;
            linearScale4.IntervalOffset = 2D;
            linearScale4.LabelStyle.Font = new Font("Microsoft Sans Serif", 6F);
            linearScale4.LabelStyle.FontUnit = FontUnit.Point;
            linearScale4.LabelStyle.Placement = Placement.Outside;
            linearScale4.LabelStyle.ShowEndLabels = false;
            linearScale4.LabelStyle.TextColor = Color.WhiteSmoke;
            linearScale4.MajorTickMark.BorderWidth = 0;
            linearScale4.MajorTickMark.EnableGradient = false;
            linearScale4.MajorTickMark.Length = 7F;
            linearScale4.MajorTickMark.Placement = Placement.Outside;
            linearScale4.MajorTickMark.Width = 1F;
            linearScale4.Maximum = 158D;
            linearScale4.Minimum = -22D;
            linearScale4.MinorTickMark.BorderWidth = 0;
            linearScale4.MinorTickMark.EnableGradient = false;
            linearScale4.MinorTickMark.Length = 4F;
            linearScale4.MinorTickMark.Placement = Placement.Outside;
            linearScale4.MinorTickMark.Width = 0.7F;
            linearScale4.Name = "ScaleF";
            linearScale4.Position = 55F;
            linearScale4.StartMargin = 9F;
            linearScale4.Width = 0F;
            linearGauge2.Scales.Add(linearScale3);
            linearGauge2.Scales.Add(linearScale4);
            linearGauge2.Size.Height = 113F;
            linearGauge2.Size.Width = 100F;
            this.gaugeContainerTermometro2.LinearGauges.Add(linearGauge2);
            this.gaugeContainerTermometro2.Location = new Point(20, 0);
            this.gaugeContainerTermometro2.Name = "gaugeContainerTermometro2";
            this.gaugeContainerTermometro2.ShadowIntensity = 20F;
            this.gaugeContainerTermometro2.Size = new Size(122, 151);
            this.gaugeContainerTermometro2.TabIndex = 330;
            this.gaugeContainerTermometro2.TabStop = false;
            inputValue2.Name = "Default";
            this.gaugeContainerTermometro2.Values.Add(inputValue2);
            // 
            // panelSensor3
            // 
            this.panelSensor3.Controls.Add(this.panelCombustible03);
            this.panelSensor3.Controls.Add(this.label23);
            this.panelSensor3.Controls.Add(this.lblPorcentajeTanque3);
            this.panelSensor3.Controls.Add(this.lblLitrosTanque3);
            this.panelSensor3.Controls.Add(this.lblCapacidadTanque3);
            this.panelSensor3.Controls.Add(this.label19);
            this.panelSensor3.Controls.Add(this.label18);
            this.panelSensor3.Location = new Point(708, 15);
            this.panelSensor3.Name = "panelSensor3";
            this.panelSensor3.Size = new Size(228, 156);
            this.panelSensor3.TabIndex = 332;
            // 
            // panelCombustible03
            // 
            this.panelCombustible03.BackColor = Color.FromArgb(64, 64, 64);
            this.panelCombustible03.BackgroundImageLayout = ImageLayout.Zoom;
            this.panelCombustible03.BorderStyle = BorderStyle.Fixed3D;
            this.panelCombustible03.Controls.Add(this.lblCombustible03);
            this.panelCombustible03.Location = new Point(11, 54);
            this.panelCombustible03.Name = "panelCombustible03";
            this.panelCombustible03.Size = new Size(208, 100);
            this.panelCombustible03.TabIndex = 342;
            // 
            // lblCombustible03
            // 
            this.lblCombustible03.BackColor = Color.Transparent;
            this.lblCombustible03.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblCombustible03.Location = new Point(0, 0);
            this.lblCombustible03.Name = "lblCombustible03";
            this.lblCombustible03.Size = new Size(205, 100);
            this.lblCombustible03.TabIndex = 15;
            this.lblCombustible03.Text = "N/A";
            this.lblCombustible03.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panelTemperatura3
            // 
            this.panelTemperatura3.Controls.Add(this.gaugeContainerTermometro3);
            this.panelTemperatura3.Controls.Add(this.lblTemperatura3);
            this.panelTemperatura3.Location = new Point(708, 15);
            this.panelTemperatura3.Name = "panelTemperatura3";
            this.panelTemperatura3.Size = new Size(222, 156);
            this.panelTemperatura3.TabIndex = 331;
            // 
            // gaugeContainerTermometro3
            // 
            this.gaugeContainerTermometro3.AutoLayout = false;
            this.gaugeContainerTermometro3.BackColor = Color.FromArgb(64, 64, 64);
            this.gaugeContainerTermometro3.BackFrame.BackColor = Color.Empty;
            this.gaugeContainerTermometro3.BackFrame.BackGradientEndColor = Color.Empty;
            this.gaugeContainerTermometro3.BackFrame.BackGradientType = GradientType.None;
            this.gaugeContainerTermometro3.BackFrame.FrameColor = Color.Empty;
            this.gaugeContainerTermometro3.BackFrame.FrameGradientEndColor = Color.Empty;
            this.gaugeContainerTermometro3.BackFrame.FrameGradientType = GradientType.None;
            this.gaugeContainerTermometro3.BackFrame.FrameShape = BackFrameShape.Rectangular;
            this.gaugeContainerTermometro3.BackFrame.FrameStyle = BackFrameStyle.None;
            this.gaugeContainerTermometro3.BackFrame.FrameWidth = 0F;
            this.gaugeContainerTermometro3.InternalBackgroundPaint = false;
            gaugeLabel5.BackColor = Color.Empty;
            gaugeLabel5.BackGradientEndColor = Color.Empty;
            gaugeLabel5.Font = new Font("Microsoft Sans Serif", 9F);
            gaugeLabel5.Location.X = 64F;
            gaugeLabel5.Location.Y = 81.2F;
            gaugeLabel5.Name = "Label1";
            gaugeLabel5.Parent = "LinearGauges.Default";
            gaugeLabel5.ResizeMode = ResizeMode.AutoFit;
            gaugeLabel5.Size.Height = 7F;
            gaugeLabel5.Size.Width = 30F;
            gaugeLabel5.Text = "°F";
            gaugeLabel5.TextColor = Color.WhiteSmoke;
            gaugeLabel5.TextShadowOffset = 1;
            gaugeLabel6.BackColor = Color.Empty;
            gaugeLabel6.BackGradientEndColor = Color.Empty;
            gaugeLabel6.Font = new Font("Microsoft Sans Serif", 9F);
            gaugeLabel6.Location.X = 6F;
            gaugeLabel6.Location.Y = 81.2F;
            gaugeLabel6.Name = "Label2";
            gaugeLabel6.Parent = "LinearGauges.Default";
            gaugeLabel6.ResizeMode = ResizeMode.AutoFit;
            gaugeLabel6.Size.Height = 7F;
            gaugeLabel6.Size.Width = 31F;
            gaugeLabel6.Text = "°C";
            gaugeLabel6.TextColor = Color.WhiteSmoke;
            gaugeLabel6.TextShadowOffset = 1;
            this.gaugeContainerTermometro3.Labels.Add(gaugeLabel5);
            this.gaugeContainerTermometro3.Labels.Add(gaugeLabel6);
            // 
            // linearGauge3
            // 
            linearGauge3.BackFrame.BackColor = Color.Empty;
            linearGauge3.BackFrame.BackGradientEndColor = Color.Empty;
            linearGauge3.BackFrame.BackGradientType = GradientType.None;
            linearGauge3.BackFrame.FrameColor = Color.Empty;
            linearGauge3.BackFrame.FrameGradientEndColor = Color.Empty;
            linearGauge3.BackFrame.FrameGradientType = GradientType.None;
            linearGauge3.BackFrame.FrameShape = BackFrameShape.Rectangular;
            linearGauge3.BackFrame.FrameStyle = BackFrameStyle.None;
            linearGauge3.BackFrame.FrameWidth = 0F;
            linearGauge3.Location.X = 0F;
            linearGauge3.Location.Y = -4F;
            linearGauge3.Name = "Default";
            linearGauge3.Orientation = GaugeOrientation.Vertical;
            linearPointer3.FillColor = Color.Red;
            linearPointer3.FillGradientEndColor = Color.Blue;
            linearPointer3.FillGradientType = GradientType.TopBottom;
            linearPointer3.Name = "Default";
            linearPointer3.ScaleName = "ScaleC";
            linearPointer3.ShadowOffset = 0F;
            linearPointer3.ThermometerBackColor = Color.White;
            linearPointer3.ThermometerBackGradientEndColor = Color.Empty;
            linearPointer3.ThermometerBulbOffset = 10F;
            linearPointer3.ThermometerBulbSize = 25F;
            linearPointer3.Type = LinearPointerType.Thermometer;
            linearPointer3.Value = 60D;
            linearPointer3.Width = 10F;
            linearGauge3.Pointers.Add(linearPointer3);
            linearScale5.BorderWidth = 1;
            linearScale5.FillColor = Color.Transparent;
            linearScale5.FillGradientEndColor = Color.Black;
            linearScale5.FillGradientType = GradientType.TopBottom;
            linearScale5.Interval = 20D;
            linearScale5.LabelStyle.Font = new Font("Microsoft Sans Serif", 6F);
            linearScale5.LabelStyle.FontUnit = FontUnit.Point;
            linearScale5.LabelStyle.TextColor = Color.WhiteSmoke;
            linearScale5.MajorTickMark.BorderWidth = 0;
            linearScale5.MajorTickMark.EnableGradient = false;
            linearScale5.MajorTickMark.Length = 7F;
            linearScale5.MajorTickMark.Placement = Placement.Inside;
            linearScale5.MajorTickMark.Width = 1F;
            linearScale5.Maximum = 70D;
            linearScale5.Minimum = -30D;
            linearScale5.MinorTickMark.BorderWidth = 0;
            linearScale5.MinorTickMark.EnableGradient = false;
            linearScale5.MinorTickMark.Length = 4F;
            linearScale5.MinorTickMark.Placement = Placement.Inside;
            linearScale5.MinorTickMark.Width = 0.7F;
            linearScale5.Name = "ScaleC";
            linearScale5.Position = 45F;
            linearScale5.StartMargin = 9F;
            linearScale5.Width = 0F;
            linearScale6.BorderWidth = 1;
            linearScale6.FillColor = Color.Transparent;
            linearScale6.FillGradientEndColor = Color.Black;
            linearScale6.FillGradientType = GradientType.TopBottom;
            linearScale6.Interval = 25D;
            linearScale6.IntervalOffset = 2D;
            linearScale6.LabelStyle.Font = new Font("Microsoft Sans Serif", 6F);
            linearScale6.LabelStyle.FontUnit = FontUnit.Point;
            linearScale6.LabelStyle.Placement = Placement.Outside;
            linearScale6.LabelStyle.ShowEndLabels = false;
            linearScale6.LabelStyle.TextColor = Color.WhiteSmoke;
            linearScale6.MajorTickMark.BorderWidth = 0;
            linearScale6.MajorTickMark.EnableGradient = false;
            linearScale6.MajorTickMark.Length = 7F;
            linearScale6.MajorTickMark.Placement = Placement.Outside;
            linearScale6.MajorTickMark.Width = 1F;
            linearScale6.Maximum = 158D;
            linearScale6.Minimum = -22D;
            linearScale6.MinorTickMark.BorderWidth = 0;
            linearScale6.MinorTickMark.EnableGradient = false;
            linearScale6.MinorTickMark.Length = 4F;
            linearScale6.MinorTickMark.Placement = Placement.Outside;
            linearScale6.MinorTickMark.Width = 0.7F;
            linearScale6.Name = "ScaleF";
            linearScale6.Position = 55F;
            linearScale6.StartMargin = 9F;
            linearScale6.Width = 0F;
            linearGauge3.Scales.Add(linearScale5);
            linearGauge3.Scales.Add(linearScale6);
            linearGauge3.Size.Height = 113F;
            linearGauge3.Size.Width = 100F;
            this.gaugeContainerTermometro3.LinearGauges.Add(linearGauge3);
            this.gaugeContainerTermometro3.Location = new Point(20, 0);
            this.gaugeContainerTermometro3.Name = "gaugeContainerTermometro3";
            this.gaugeContainerTermometro3.ShadowIntensity = 20F;
            this.gaugeContainerTermometro3.Size = new Size(122, 151);
            this.gaugeContainerTermometro3.TabIndex = 332;
            this.gaugeContainerTermometro3.TabStop = false;
            inputValue3.Name = "Default";
            this.gaugeContainerTermometro3.Values.Add(inputValue3);
            // 
            // lblTemperatura3
            // 
            this.lblTemperatura3.AutoSize = true;
            this.lblTemperatura3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTemperatura3.Location = new Point(148, 65);
            this.lblTemperatura3.Name = "lblTemperatura3";
            this.lblTemperatura3.Size = new Size(31, 13);
            this.lblTemperatura3.TabIndex = 331;
            this.lblTemperatura3.Text = "0 ºC";
            this.lblTemperatura3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // objGraficaGeneral
            // 
            this.objGraficaGeneral.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.objGraficaGeneral.IsEnableHPan = false;
            this.objGraficaGeneral.IsEnableHZoom = false;
            this.objGraficaGeneral.IsEnableVPan = false;
            this.objGraficaGeneral.IsEnableVZoom = false;
            this.objGraficaGeneral.IsEnableWheelZoom = false;
            this.objGraficaGeneral.IsShowPointValues = true;
            this.objGraficaGeneral.Location = new Point(9, 196);
            this.objGraficaGeneral.Margin = new Padding(0);
            this.objGraficaGeneral.Name = "objGraficaGeneral";
            this.objGraficaGeneral.ScrollGrace = 0D;
            this.objGraficaGeneral.ScrollMaxX = 0D;
            this.objGraficaGeneral.ScrollMaxY = 0D;
            this.objGraficaGeneral.ScrollMaxY2 = 0D;
            this.objGraficaGeneral.ScrollMinX = 0D;
            this.objGraficaGeneral.ScrollMinY = 0D;
            this.objGraficaGeneral.ScrollMinY2 = 0D;
            this.objGraficaGeneral.Size = new Size(938, 362);
            this.objGraficaGeneral.TabIndex = 333;
            this.objGraficaGeneral.ZoomButtons = MouseButtons.None;
            // 
            // chkTanque1
            // 
            this.chkTanque1.AutoSize = true;
            this.chkTanque1.Checked = true;
            this.chkTanque1.CheckState = CheckState.Checked;
            this.chkTanque1.Location = new Point(386, 176);
            this.chkTanque1.Name = "chkTanque1";
            this.chkTanque1.Size = new Size(92, 17);
            this.chkTanque1.TabIndex = 336;
            this.chkTanque1.Text = "Combustible 1";
            this.chkTanque1.UseVisualStyleBackColor = true;
            this.chkTanque1.CheckedChanged += new EventHandler(this.chkTanque1_CheckedChanged);
            // 
            // chkTanque2
            // 
            this.chkTanque2.AutoSize = true;
            this.chkTanque2.Checked = true;
            this.chkTanque2.CheckState = CheckState.Checked;
            this.chkTanque2.Location = new Point(502, 176);
            this.chkTanque2.Name = "chkTanque2";
            this.chkTanque2.Size = new Size(92, 17);
            this.chkTanque2.TabIndex = 337;
            this.chkTanque2.Text = "Combustible 2";
            this.chkTanque2.UseVisualStyleBackColor = true;
            this.chkTanque2.CheckedChanged += new EventHandler(this.chkTanque2_CheckedChanged);
            // 
            // chkTanque3
            // 
            this.chkTanque3.AutoSize = true;
            this.chkTanque3.Checked = true;
            this.chkTanque3.CheckState = CheckState.Checked;
            this.chkTanque3.Location = new Point(616, 176);
            this.chkTanque3.Name = "chkTanque3";
            this.chkTanque3.Size = new Size(92, 17);
            this.chkTanque3.TabIndex = 338;
            this.chkTanque3.Text = "Combustible 3";
            this.chkTanque3.UseVisualStyleBackColor = true;
            this.chkTanque3.CheckedChanged += new EventHandler(this.chkTanque3_CheckedChanged);
            // 
            // chkVelocidad
            // 
            this.chkVelocidad.AutoSize = true;
            this.chkVelocidad.Checked = true;
            this.chkVelocidad.CheckState = CheckState.Checked;
            this.chkVelocidad.Location = new Point(199, 176);
            this.chkVelocidad.Name = "chkVelocidad";
            this.chkVelocidad.Size = new Size(73, 17);
            this.chkVelocidad.TabIndex = 339;
            this.chkVelocidad.Text = "Velocidad";
            this.chkVelocidad.UseVisualStyleBackColor = true;
            this.chkVelocidad.CheckedChanged += new EventHandler(this.chkVelocidad_CheckedChanged);
            // 
            // chkOdometro
            // 
            this.chkOdometro.AutoSize = true;
            this.chkOdometro.Checked = true;
            this.chkOdometro.CheckState = CheckState.Checked;
            this.chkOdometro.Location = new Point(292, 176);
            this.chkOdometro.Name = "chkOdometro";
            this.chkOdometro.Size = new Size(72, 17);
            this.chkOdometro.TabIndex = 340;
            this.chkOdometro.Text = "Odometro";
            this.chkOdometro.UseVisualStyleBackColor = true;
            this.chkOdometro.CheckedChanged += new EventHandler(this.chkOdometro_CheckedChanged);
            // 
            // lblModo
            // 
            this.lblModo.AutoSize = true;
            this.lblModo.Location = new Point(774, 178);
            this.lblModo.Name = "lblModo";
            this.lblModo.Size = new Size(106, 13);
            this.lblModo.TabIndex = 341;
            this.lblModo.Text = "Modo (Vivo/Historial)";
            this.lblModo.Visible = false;
            // 
            // frmDashboard
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(64, 64, 64);
            this.ClientSize = new Size(956, 561);
            this.Controls.Add(this.lblModo);
            this.Controls.Add(this.panelSensor2);
            this.Controls.Add(this.panelSensor3);
            this.Controls.Add(this.chkOdometro);
            this.Controls.Add(this.chkVelocidad);
            this.Controls.Add(this.chkTanque3);
            this.Controls.Add(this.chkTanque2);
            this.Controls.Add(this.chkTanque1);
            this.Controls.Add(this.panelTemperatura3);
            this.Controls.Add(this.lblVelocidadActual);
            this.Controls.Add(this.lblFecha);
            this.Controls.Add(this.lblVelocidadAlta);
            this.Controls.Add(this.lblVelocidadPromedio);
            this.Controls.Add(this.lblOdometroFin);
            this.Controls.Add(this.lblRecorrido);
            this.Controls.Add(this.lblOdometroActual);
            this.Controls.Add(this.lblOdometroInicio);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.objGraficaGeneral);
            this.Controls.Add(this.panelTemperatura2);
            this.Controls.Add(this.panelTemperatura1);
            this.Controls.Add(this.panelSensor1);
            this.ForeColor = Color.White;
            this.Name = "frmDashboard";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Informacion";
            this.TopMost = true;
            this.FormClosing += new FormClosingEventHandler(this.frmDashboard_FormClosing);
            this.Load += new EventHandler(this.frmDashboard_Load);
            this.panelSensor1.ResumeLayout(false);
            this.panelSensor1.PerformLayout();
            this.panelCombustible01.ResumeLayout(false);
            this.panelTemperatura1.ResumeLayout(false);
            this.panelTemperatura1.PerformLayout();
            this.gaugeContainerTermometro1.EndInit();
            this.panelSensor2.ResumeLayout(false);
            this.panelSensor2.PerformLayout();
            this.panelCombustible02.ResumeLayout(false);
            this.panelTemperatura2.ResumeLayout(false);
            this.panelTemperatura2.PerformLayout();
            this.gaugeContainerTermometro2.EndInit();
            this.panelSensor3.ResumeLayout(false);
            this.panelSensor3.PerformLayout();
            this.panelCombustible03.ResumeLayout(false);
            this.panelTemperatura3.ResumeLayout(false);
            this.panelTemperatura3.PerformLayout();
            this.gaugeContainerTermometro3.EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
