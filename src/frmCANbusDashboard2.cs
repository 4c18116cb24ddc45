using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SyraRen.NET.Class;
using System.Threading;
using ZedGraph;
using System.Runtime.Remoting.Messaging;
using System.Net.Configuration;
using Dundas.Gauges.WinControl;
using System.Data.SqlTypes;
using Newtonsoft.Json;
using System.Data.Common;
using Microsoft.SqlServer.Server;
using System.Data.SqlClient;
using System.Text.Json;
using SyraRen.NET.Clases;
using System.Net.Http;
using System.Net.Http.Json;
using System.Net.Http.Headers;
using System.Globalization;

namespace SyraRen.NET
{
    public partial class frmCANbusDashboard2 : Form
    {
        #region DashboardCAN2026
        #region INIT AND RELOAD FORM
        
        #region VARIABLES
        GraphPane myPane;
        LineItem objLineItem;
        PieItem[] objPieItems;
        LineObj LineaValorActual;
        /// <summary>
        /// This stays null until Load assigns the '$' separator. Any code that reads it must run
        /// after Load.
        /// </summary>
        char[] Separator = default;
        string[] strResultado;
        string[] strMedicionCANbus;
        string strComando = "";
        string RestoCadena = "";
        int Contador = 0;
        bool HistorialVariosDias = false;
        List<double> IndiceMedicion = new List<double>();
        List<double> Medicion1 = new List<double>();
        List<double> Medicion2 = new List<double>();
        List<double> Medicion3 = new List<double>();
        List<double> Medicion4 = new List<double>();
        List<double> Medicion5 = new List<double>();
        List<double> Medicion6 = new List<double>();
        List<double> Medicion7 = new List<double>();
        List<double> Medicion8 = new List<double>();
        List<string> NombreColumnas = new List<string>();
        #endregion VARIABLES

        #region CONTROLS
        private System.ComponentModel.IContainer components;
        private CheckBox chkAlertaHorometro;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label34;
        public GaugeContainer gaugeHorometro;
        public GaugeContainer gaugeOdometro;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private CheckBox chkAlertaOdometro;
        private System.Windows.Forms.Label label36;
        public GaugeContainer gaugeRPM;
        private System.Windows.Forms.Label label5;
        private CheckBox chkAlertaRPM;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private CheckBox chkAlertaNivelAnticongelante;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private CheckBox chkAlertaPresionAceiteMotor;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private CheckBox chkAlertaPresionAceiteTransmision;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private CheckBox chkAlertaPresionAnticongelante;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private CheckBox chkAlertaTorqueMotor;
        private System.Windows.Forms.Label label38;
        private CheckBox chkAlertaCombustible;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private CheckBox chkAlertaPosicionAcelerador;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        public ZedGraphControl objGrafica1;
        private Button cmdHistorial;
        private Panel panel14;
        private Panel panel15;
        private Panel panel16;
        public ZedGraphControl objGrafica3;
        private Panel panel17;
        public ZedGraphControl objGrafica4;
        public ZedGraphControl objGrafica2;
        private Panel panel18;
        public ZedGraphControl objGrafica5;
        private Panel panel19;
        public ZedGraphControl objGrafica6;
        private DateTimePicker txtDate;
        private TabPage tabPage3;
        private DateTimePicker txtFechaInicio;
        private Button cmdGraficarHistorial;
        public ZedGraphControl objGraficaHistorial;
        public CheckBox chkOdometro;
        public CheckBox chkPresionAnticongelante;
        public CheckBox chkPresionAceiteTransmision;
        public CheckBox chkPresionAceiteMotor;
        public CheckBox chkNivelAceite;
        public CheckBox chkNivelAnticongelante;
        public CheckBox chkCombustible;
        public CheckBox chkRPM;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label35;
        private DateTimePicker txtFechaTermino;
        private AxMSWinsockLib.AxWinsock objWinsock;
        private System.Windows.Forms.Timer timerReconectar;
        private System.Windows.Forms.Timer timerEstatusSocket;
        public System.Windows.Forms.Label lblTroubleCodes;
        public System.Windows.Forms.Label lblOdometro;
        public System.Windows.Forms.Label lblRPM;
        public System.Windows.Forms.Label lblHorometro;
        public System.Windows.Forms.Label lblCoolantLevel;
        public System.Windows.Forms.Label label45;
        public System.Windows.Forms.Label lblNivelAceite;
        public System.Windows.Forms.Label lblCoolantTemperature;
        public GaugeContainer gaugeCoolantTemperature;
        public System.Windows.Forms.Label lblEngineTorque;
        public System.Windows.Forms.Label lblComputerFuelLevel;
        public System.Windows.Forms.Label lblVehiclesThrottlePosition;
        public System.Windows.Forms.Label lblEngineOilPressure;
        public System.Windows.Forms.Label lblCoolantPressure;
        public System.Windows.Forms.Label lblTransmissionLiquidPressure;
        public System.Windows.Forms.Label lblDescripcionFalla;
        public Panel panelHorometro;
        public Panel panelOdometro;
        public Panel panelTroubleCodes;
        public Panel panelRPM;
        public Panel panelCoolantLevel;
        public Panel panelNivelAceite;
        public Panel panelCoolantTemperature;
        public Panel panelEngineOilPressure;
        public Panel panelTransmissionLiquidPressure;
        public Panel panelCoolantPressure;
        public Panel panelEngineTorque;
        public Panel panelComputerFuelLevel;
        public Panel panelVehiclesThrottlePosition;
        public TextBox txtAlertaHorometro;
        public TextBox txtAlertaOdometro;
        public TextBox txtAlertaRPM;
        public TextBox txtAlertaNivelAnticongelante;
        public TextBox txtAlertaPresionAceiteMotor;
        public TextBox txtAlertaPresionAceiteTransmision;
        public TextBox txtAlertaPresionAnticongelante;
        public TextBox txtAlertaTorqueMotor;
        public TextBox txtAlertaCombustible;
        public TextBox txtAlertaPosicionAcelerador;
        private ToolStripStatusLabel lblEstatus;
        private StatusStrip statusStrip1;
        public System.Windows.Forms.Label lblUnitID;
        public System.Windows.Forms.Label lblClase;
        public Panel panelTransmissionLiquidLevel;
        private System.Windows.Forms.Label label102;
        public System.Windows.Forms.Label lblTransmissionLiquidLevel;
        public Panel panelTotalTimeIDLE;
        private System.Windows.Forms.Label label101;
        public System.Windows.Forms.Label lblTotalTimeIDLE;
        public Panel panelTotalFuelConsumptionIDLE;
        private System.Windows.Forms.Label label100;
        public System.Windows.Forms.Label lblTotalFuelConsumptionIDLE;
        public Panel panelTotalFuelConsumption;
        private System.Windows.Forms.Label label12;
        public System.Windows.Forms.Label lblTotalFuelConsumption;
        public Panel panelIntakeManifoldTemperature;
        private System.Windows.Forms.Label lable108;
        public System.Windows.Forms.Label lblIntakeManifoldTemperature;
        public Panel panelFanState;
        private System.Windows.Forms.Label label106;
        public System.Windows.Forms.Label lblFanState;
        public Panel panelInstantFuelConsumption;
        private System.Windows.Forms.Label label105;
        public System.Windows.Forms.Label lblInstantFuelConsumption;
        public Panel panelTransmissionLiquidTemperature;
        private System.Windows.Forms.Label label104;
        public System.Windows.Forms.Label lblTransmissionLiquidTemperature;
        public Panel panelVehicleBatteryVoltage;
        private System.Windows.Forms.Label label103;
        public System.Windows.Forms.Label lblVehicleBatteryVoltage;
        public Panel panelBrakePedalPosition;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.Label lblBrakePedalPosition;
        public Panel panelAmbientAirTemperature;
        public System.Windows.Forms.Label lblAmbientAirTemperature;
        public Panel panelVehicleServiceDistance;
        private System.Windows.Forms.Label label18;
        public System.Windows.Forms.Label lblVehicleServiceDistance;
        public Panel panelCruiseControlStatus;
        private System.Windows.Forms.Label label24;
        public System.Windows.Forms.Label lblCruiseControlStatus;
        public Panel panelPTOState;
        private System.Windows.Forms.Label label28;
        public System.Windows.Forms.Label lblPTOState;
        public System.Windows.Forms.Label lblMultipleTroubleCodes;
        public Panel panelDriverDemandEnginePercentTorque;
        private System.Windows.Forms.Label label21;
        public System.Windows.Forms.Label lblDriverDemandEnginePercentTorque;
        public Panel panelClutchSwitch;
        private System.Windows.Forms.Label label31;
        public System.Windows.Forms.Label lblClutchSwitch;
        public System.Windows.Forms.Label lblGaugeCoolantLevel;
        public Panel panelGaugeCoolantLevel;
        public Panel panelGaugeEngineOilLevel;
        public System.Windows.Forms.Label lblGaugeEngineOilLevel;
        public Panel panelGaugeComputerFuelLevel;
        public System.Windows.Forms.Label lblGaugeComputerFuelLevel;
        private System.Windows.Forms.Label label15;
        public System.Windows.Forms.Label lblLabelAmbientAirTemperature;
        public Panel panelGaugeTransmissionLiquidLevel;
        public System.Windows.Forms.Label lblGaugeTransmissionLiquidLevel;
        public GaugeContainer gaugeVelocidad;
        public Panel panelVelocidad;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.Label lblVelocidad;
        public Panel panel1;
        public System.Windows.Forms.Label label9;
        private CheckBox checkBox1;
        public TextBox textBox1;
        private CheckBox chkAlertaNivelAceite;
        public TextBox txtAlertaNivelAceite;
        private CheckBox chkAlertaTemperaturaAnticongelante;
        public TextBox txtAlertaTemperaturaAnticongelante;
        public System.Windows.Forms.Label lblTiempoRestante;
        public System.Windows.Forms.Label lblFechaUltimoRCI;
        public System.Windows.Forms.Label lblLabelFechaUltimoRCI;
        public System.Windows.Forms.Label lblIgnicion;
        public Panel panel2;
        public DataGridView dgGridViewCANbus;
        private DataGridViewTextBoxColumn MedicionCANbus;
        private DataGridViewTextBoxColumn ValorCANbus;
        #endregion CONTROLS

        public frmCANbusDashboard2()
        {
            InitializeComponent();
        }
        private void frmCANbusDashboard2_Load(object sender, EventArgs e)
        {
            // Tab pages are removed by their Name key, which leaves only tabPage1 visible.
            // Removing a page by a key that is absent does nothing.
            tabControl1.TabPages.RemoveByKey("tabPage2");
            tabControl1.TabPages.RemoveByKey("tabPage3");
            // The icon path is relative, so it resolves against the process's current directory. A
            // missing file throws here and stops the rest of Load.
            Icon = new Icon("App.ico");
            // The culture is forced to en-US for this thread, so DateTime.Parse and
            // ToShortTimeString in the chart builders follow US formats. For example, the first
            // axis label comes out as "3:02 PM" rather than "15:02", whatever the machine's
            // regional settings are.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            // This turns off the cross-thread check process-wide, so control updates made from
            // socket or timer callbacks on other threads raise no InvalidOperationException.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            // The separator is set here rather than in its field initializer, so it stays null
            // until the form has loaded.
            Separator = new char[] { '$' };
            // Setting Enabled and then calling Stop leaves the reconnect timer stopped. It starts
            // only after Connect has been issued below, so no reconnect tick can run before the
            // first attempt.
            timerReconectar.Enabled = true;
            timerReconectar.Stop();
            timerEstatusSocket.Enabled = true;
            timerEstatusSocket.Start();
            // Connect comes after the status timer has started, so the status timer is already
            // running while the first connection attempt is made.
            objWinsock.Connect(GlobalClass.IPServidor, GlobalClass.PuertoTCP);
            timerReconectar.Start();
            // Both dates default to today, so the history range covers a single day unless the
            // user changes it.
            txtFechaInicio.Value = DateTime.Today;
            txtFechaTermino.Value = DateTime.Today;
        }



        #endregion INIT AND RELOAD FORM

        /// <summary>
        /// The six charts are drawn in order, one after another. Each builder replaces the shared
        /// GlobalClass arrays and myPane before the next one runs.
        /// </summary>
        private void cmdHistorial_Click(object sender, EventArgs e)
        {
            Graficar1();
            Graficar2();
            Graficar3();
            Graficar4();
            Graficar5();
            Graficar6();
        }

        /// <summary>
        /// This builds the fuel chart. It fills 100 sample points on a text X axis labelled by
        /// minute.
        /// </summary>
        private void Graficar1()
        {
            Margin margin = new Margin();
            margin.Bottom = 0f;
            margin.Left = 0f;
            margin.Right = 0f;
            objGrafica1.GraphPane.Margin = margin;
            objGrafica1.BorderStyle = BorderStyle.None;
            objGrafica1.GraphPane.Chart.Fill.Brush = new SolidBrush(Color.Black);
            objGrafica1.GraphPane.Fill.Color = Color.Black;
            objGrafica1.GraphPane.Chart.Border.IsVisible = true;
            objGrafica1.GraphPane.Chart.Border.Color = Color.White;
            // Old curves are cleared so that pressing the button again redraws the chart instead
            // of stacking another line on top.
            objGrafica1.GraphPane.CurveList.Clear();

            // myPane is one field shared by every builder. It must be reassigned before any pane
            // settings are made, or they would land on whichever chart was built last.
            myPane = objGrafica1.GraphPane;
            myPane.Title.IsVisible = false;
            myPane.Title.FontSpec.Size = 18;
            myPane.Title.Text = "";

            // Fresh arrays are allocated for every chart. Earlier charts keep references to their
            // own label arrays, so refilling the global arrays later does not change their axes.
            GlobalClass.dblArrayGlobal0 = new double[100];
            GlobalClass.dblArrayGlobal1 = new double[100];
            GlobalClass.strNombreColumnas = new string[100];
            Random rNumero = new Random();
            for (int i = 0; i <= 99; i++)
            {
                // Labels start two minutes after 15:00. For i from 0 to 99 they run from 3:02 PM
                // to 4:41 PM.
                GlobalClass.strNombreColumnas[i] = DateTime.Parse("15:00:00").AddMinutes(i + 2).ToShortTimeString();
                // Next(0, 7) returns 0 to 6, so on each step there is a 1 in 7 chance that the
                // level drops by one. Over 99 steps that is about 14 units, for example from 260
                // down to about 246.
                int number = rNumero.Next(0, 7);
                if (i == 0)
                {
                    // Index 0 seeds the series. Every later point is derived from the one before
                    // it, so the seed must be set before the loop reaches i = 1.
                    GlobalClass.dblArrayGlobal1[i] = 260;
                }
                if (number == 1 && i > 0)
                {
                    GlobalClass.dblArrayGlobal1[i] = GlobalClass.dblArrayGlobal1[i -1] - 1;
                }
                else if (i > 0)
                {
                    GlobalClass.dblArrayGlobal1[i] = GlobalClass.dblArrayGlobal1[i - 1];
                }
            }

            myPane.Legend.IsVisible = true;
            // The legend background is black with an alpha of 200, so the curve still shows
            // faintly behind it.
            myPane.Legend.Fill = new Fill(Color.FromArgb(200, 0, 0, 0));
            myPane.Legend.Border = new Border(false, Color.White, 0f);
            myPane.Legend.FontSpec.FontColor = Color.White;
            myPane.Legend.FontSpec.Size = 28;

            myPane.YAxis.Title.IsVisible = false;
            myPane.YAxis.Scale.FontSpec.Size = 18;
            myPane.YAxis.Scale.FontSpec.FontColor = Color.White;
            myPane.YAxis.Title.FontSpec.FontColor = Color.White;
            myPane.YAxis.Color = Color.White;
            myPane.YAxis.MajorTic.Color = Color.White;
            myPane.YAxis.MinorTic.Color = Color.White;

            myPane.XAxis.Title.IsVisible = false;
            myPane.XAxis.Scale.FontSpec.Size = 18;
            myPane.XAxis.Scale.FontSpec.FontColor = Color.White;
            myPane.XAxis.Color = Color.White;
            myPane.XAxis.MajorTic.Color = Color.White;
            myPane.XAxis.MinorTic.Color = Color.White;
            // The text labels only take effect once the axis type is set to Text. Points are then
            // placed by ordinal position, not by their X values.
            myPane.XAxis.Scale.TextLabels = GlobalClass.strNombreColumnas;
            myPane.XAxis.Type = AxisType.Text;

            objLineItem = myPane.AddCurve("Combustible",  null, GlobalClass.dblArrayGlobal1, Color.DodgerBlue);
            objLineItem.Line.Width = 2f;
            // The area under the curve gets a gradient from white to DodgerBlue at 45 degrees.
            objLineItem.Line.Fill = new Fill(Color.White, Color.DodgerBlue, 45f);
            objLineItem.Symbol.IsVisible = false;

            myPane.BarSettings.Type = BarType.Overlay;
            // AxisChange recomputes the scale ranges from the new data. Without it, Refresh would
            // draw using the previous chart's ranges.
            myPane.AxisChange();
            objGrafica1.AxisChange();
            objGrafica1.Refresh();
        }
        /// <summary>
        /// This builds the RPM chart. It uses its own Y axis, which replaces the default ones.
        /// </summary>
        private void Graficar2()
        {
            Margin margin = new Margin();
            margin.Bottom = 0f;
            margin.Left = 0f;
            margin.Right = 0f;
            objGrafica2.GraphPane.Margin = margin;
            objGrafica2.BorderStyle = BorderStyle.None;
            // The Y axes are cleared before one is added, so the returned index is always 0 and
            // YAxisList[0] below is this RPM axis.
            objGrafica2.GraphPane.YAxisList.Clear();
            int iYAxis = objGrafica2.GraphPane.AddYAxis("RPM");

            objGrafica2.GraphPane.Chart.Fill.Brush = new SolidBrush(Color.Black);
            objGrafica2.GraphPane.Fill.Color = Color.Black;
            objGrafica2.GraphPane.Chart.Border.IsVisible = true;
            objGrafica2.GraphPane.Chart.Border.Color = Color.White;
            objGrafica2.GraphPane.CurveList.Clear();

            myPane = objGrafica2.GraphPane;
            myPane.Title.IsVisible = false;
            myPane.Title.FontSpec.Size = 18;
            myPane.Title.Text = "";

            GlobalClass.dblArrayGlobal0 = new double[100];
            GlobalClass.dblArrayGlobal1 = new double[100];
            GlobalClass.strNombreColumnas = new string[100];
            Random rNumero = new Random();
            for (int i = 0; i <= 99; i++)
            {
                // The X values are just indices 0 to 99. The text axis displays the time labels in
                // their place.
                GlobalClass.dblArrayGlobal0[i] = i;
                GlobalClass.strNombreColumnas[i] = DateTime.Parse("15:00:00").AddMinutes(i + 2).ToShortTimeString();
                // The upper bound of Next is exclusive, so the values fall between 60 and 249.
                GlobalClass.dblArrayGlobal1[i] = rNumero.Next(60, 250);
            }

            myPane.Legend.IsVisible = true;
            myPane.Legend.Fill = new Fill(Color.FromArgb(200, 0, 0, 0));
            myPane.Legend.Border = new Border(false, Color.White, 0f);
            myPane.Legend.FontSpec.FontColor = Color.White;
            myPane.Legend.FontSpec.Size = 28;

            myPane.YAxisList[0].Title.IsVisible = false;
            myPane.YAxisList[0].Scale.FontSpec.Size = 18;
            myPane.YAxisList[0].Scale.FontSpec.FontColor = Color.White;
            myPane.YAxisList[0].Title.FontSpec.FontColor = Color.White;
            myPane.YAxisList[0].Color = Color.White;
            myPane.YAxisList[0].MajorTic.Color = Color.White;
            myPane.YAxisList[0].MinorTic.Color = Color.White;

            myPane.XAxis.Title.IsVisible = false;
            myPane.XAxis.Scale.FontSpec.Size = 18;
            myPane.XAxis.Scale.FontSpec.FontColor = Color.White;
            myPane.XAxis.Color = Color.White;
            myPane.XAxis.MajorTic.Color = Color.White;
            myPane.XAxis.MinorTic.Color = Color.White;
            myPane.XAxis.Scale.TextLabels = GlobalClass.strNombreColumnas;
            myPane.XAxis.Type = AxisType.Text;

            objLineItem = new LineItem("RPM", GlobalClass.dblArrayGlobal0, GlobalClass.dblArrayGlobal1, Color.OrangeRed, SymbolType.None);
            // The curve is bound to the axis that was just added. The index comes from AddYAxis
            // rather than being a literal.
            objLineItem.YAxisIndex = iYAxis;
            myPane.CurveList.Add(objLineItem);

            myPane.AxisChange();
            objGrafica2.AxisChange();
            objGrafica2.Refresh();
        }
        /// <summary>
        /// This builds the odometer chart with the same single-Y-axis layout as the RPM chart, but
        /// with larger fonts.
        /// </summary>
        private void Graficar3()
        {
            Margin margin = new Margin();
            margin.Bottom = 0f;
            margin.Left = 0f;
            margin.Right = 0f;
            objGrafica3.GraphPane.Margin = margin;
            objGrafica3.BorderStyle = BorderStyle.None;
            objGrafica3.GraphPane.YAxisList.Clear();
            int iYAxis = objGrafica3.GraphPane.AddYAxis("Odometro");

            objGrafica3.GraphPane.Chart.Fill.Brush = new SolidBrush(Color.Black);
            objGrafica3.GraphPane.Fill.Color = Color.Black;
            objGrafica3.GraphPane.Chart.Border.IsVisible = true;
            objGrafica3.GraphPane.Chart.Border.Color = Color.White;
            objGrafica3.GraphPane.CurveList.Clear();

            myPane = objGrafica3.GraphPane;
            myPane.Title.IsVisible = false;
            myPane.Title.FontSpec.Size = 18;
            myPane.Title.Text = "";

            GlobalClass.dblArrayGlobal0 = new double[100];
            GlobalClass.dblArrayGlobal1 = new double[100];
            GlobalClass.strNombreColumnas = new string[100];
            Random rNumero = new Random();
            for (int i = 0; i <= 99; i++)
            {
                GlobalClass.dblArrayGlobal0[i] = i;
                GlobalClass.strNombreColumnas[i] = DateTime.Parse("15:00:00").AddMinutes(i + 2).ToShortTimeString();
                // Index 0 always takes the base value, so when i is greater than 0, i - 1 points
                // at a value that has already been set.
                if (rNumero.Next(0, 2) == 1 || i == 0)
                {
                    // This gives 254986 + i. The series starts at 254986 and, on each step, either
                    // jumps to its index-based value or holds. It never decreases and reaches at
                    // most 255085 at i = 99.
                    GlobalClass.dblArrayGlobal1[i] = i + 254985 + 1;
                }
                else
                {
                    GlobalClass.dblArrayGlobal1[i] = GlobalClass.dblArrayGlobal1[i - 1];
                }
            }

            myPane.Legend.IsVisible = true;
            myPane.Legend.Fill = new Fill(Color.FromArgb(200, 0, 0, 0));
            myPane.Legend.Border = new Border(false, Color.White, 0f);
            myPane.Legend.FontSpec.FontColor = Color.White;
            // The legend and scale fonts here, 38 and 28, are larger than those of the other two
            // charts, which use 28 and 18.
            myPane.Legend.FontSpec.Size = 38;

            myPane.YAxisList[0].Title.IsVisible = false;
            myPane.YAxisList[0].Scale.FontSpec.Size = 28;
            myPane.YAxisList[0].Scale.FontSpec.FontColor = Color.White;
            myPane.YAxisList[0].Title.FontSpec.FontColor = Color.White;
            myPane.YAxisList[0].Color = Color.White;
            myPane.YAxisList[0].MajorTic.Color = Color.White;
            myPane.YAxisList[0].MinorTic.Color = Color.White;

            myPane.XAxis.Title.IsVisible = false;
            myPane.XAxis.Scale.FontSpec.Size = 28;
            myPane.XAxis.Scale.FontSpec.FontColor = Color.White;
            myPane.XAxis.Color = Color.White;
            myPane.XAxis.MajorTic.Color = Color.White;
            myPane.XAxis.MinorTic.Color = Color.White;
            myPane.XAxis.Scale.TextLabels = GlobalClass.strNombreColumnas;
            myPane.XAxis.Type = AxisType.Text;

            objLineItem = new LineItem("Odometro",  GlobalClass.dblArrayGlobal0, GlobalClass.dblArrayGlobal1, Color.DodgerBlue, SymbolType.None);
            objLineItem.YAxisIndex = iYAxis;
            myPane.CurveList.Add(objLineItem);

            myPane.AxisChange();
            objGrafica3.AxisChange();
            objGrafica3.Refresh();
        }
        #endregion DashboardCAN2026

    }
}
