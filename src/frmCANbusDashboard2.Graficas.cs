/*
 * Sets up a WinForms form that connects a socket when it loads and draws ZedGraph charts on
 * request. The history button runs six chart builders in sequence. Each one fills the static
 * GlobalClass arrays with pseudo-random series, points the shared myPane field at its own pane,
 * styles the pane black with white axes, and rescales and repaints it. The history chart is
 * rebuilt from scratch on every checkbox toggle, with one Y axis and one curve per checked
 * measurement. That chart takes X values from IndiceMedicion, Y values from Medicion1 to Medicion8
 * and axis labels from NombreColumnas. Load sets the culture that the builders' time labels are
 * formatted with.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ZedGraph;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using AxMSWinsockLib;

namespace SyraRen.NET
{
    public partial class frmCANbusDashboard2 : Form
    {
        #region VARIABLES
        /// <summary>
        /// Pane of whichever builder ran last. Each builder reassigns it to its own control's pane
        /// before touching it, so after the history button it refers to chart 6, and after a
        /// checkbox toggle it refers to the history pane.
        /// </summary>
        GraphPane myPane;
        /// <summary>
        /// Last curve made by Graficar1 to Graficar4. Each of them overwrites it, so it only refers
        /// to the most recent one.
        /// </summary>
        LineItem objLineItem;
        /// <summary>
        /// Slices returned by AddPieSlices in Graficar5, one per value, in the same order as the
        /// values and names passed in.
        /// </summary>
        PieItem[] objPieItems;
        LineObj LineaValorActual;
        /// <summary>
        /// Null until Load sets it to a single '$' character.
        /// </summary>
        char[] Separator = default;
        string[] strResultado;
        string[] strMedicionCANbus;
        string strComando = "";
        string RestoCadena = "";
        int Contador = 0;
        bool HistorialVariosDias = false;
        /// <summary>
        /// X values shared by every history curve. Each Medicion list is paired with it by position
        /// when GraficarHistorial turns both into arrays.
        /// </summary>
        List<double> IndiceMedicion = new List<double>();
        /// <summary>
        /// Medicion1 to Medicion8 feed, in this order, the Combustible, Odometro, RPM, Nivel de
        /// Aceite, Nivel de Anticongelante, Presion Aceite Motor, Presion Aceite Transmision and
        /// Presion Anticongelante curves of the history chart.
        /// </summary>
        List<double> Medicion1 = new List<double>();
        List<double> Medicion2 = new List<double>();
        List<double> Medicion3 = new List<double>();
        List<double> Medicion4 = new List<double>();
        List<double> Medicion5 = new List<double>();
        List<double> Medicion6 = new List<double>();
        List<double> Medicion7 = new List<double>();
        List<double> Medicion8 = new List<double>();
        /// <summary>
        /// Text labels for the history chart's X axis. They are copied to an array on each rebuild,
        /// so later additions appear only after the next GraficarHistorial call.
        /// </summary>
        List<string> NombreColumnas = new List<string>();
        #endregion VARIABLES

        public frmCANbusDashboard2()
        {
            // Creates the designer controls, which every handler below relies on.
            InitializeComponent();
        }
        /// <summary>
        /// Prepares the form and starts networking. RemoveByKey drops the pages whose Name is
        /// tabPage2 or tabPage3, and does nothing when no page matches.
        /// </summary>
        private void frmCANbusDashboard2_Load(object sender, EventArgs e)
        {
            tabControl1.TabPages.RemoveByKey("tabPage2");
            tabControl1.TabPages.RemoveByKey("tabPage3");
            // The icon is read from the program's folder. A missing file throws here and stops
            // the rest of Load.
            Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));
            // Fixes en-US for this UI thread. Time labels built by the chart builders then read
            // like 3:02 PM, and DateTime.Parse follows en-US rules whatever the machine's regional
            // settings are.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            Separator = new char[] { '$' };
            // Setting Enabled and then calling Stop leaves the reconnect timer off while the
            // status timer starts. The reconnect timer is only started once the connection attempt
            // below has been issued.
            timerReconectar.Enabled = true;
            timerReconectar.Stop();
            timerEstatusSocket.Enabled = true;
            timerEstatusSocket.Start();
            // Starts connecting to the server address and TCP port held in GlobalClass.
            objWinsock.Connect(GlobalClass.IPServidor, GlobalClass.PuertoTCP);
            timerReconectar.Start();
            // Both date pickers start at midnight of the current day, so the initial range covers
            // a single day.
            txtFechaInicio.Value = DateTime.Today;
            txtFechaTermino.Value = DateTime.Today;
        }

        /// <summary>
        /// Redraws the six fixed charts in order. Each builder reallocates the GlobalClass arrays,
        /// so afterwards those arrays hold chart 6's ten values. The history chart is not touched
        /// here.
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
        /// Draws the filled Combustible line over 100 time labels. The pane's curves are cleared
        /// first, so repeated clicks replace the line instead of adding another.
        /// </summary>
        private void Graficar1()
        {
            Margin margin = new Margin();
            margin.Bottom = 0f;
            margin.Left = 0f;
            margin.Right = 0f;
            objGrafica1.GraphPane.Margin = margin;
            objGrafica1.BorderStyle = BorderStyle.None;
            // Chart.Fill colours the plotting area and Fill colours the surrounding pane. Both are
            // black so the white axes, tics and border set below stay legible.
            objGrafica1.GraphPane.Chart.Fill.Brush = new SolidBrush(Color.Black);
            objGrafica1.GraphPane.Fill.Color = Color.Black;
            objGrafica1.GraphPane.Chart.Border.IsVisible = true;
            objGrafica1.GraphPane.Chart.Border.Color = Color.White;
            objGrafica1.GraphPane.CurveList.Clear();

            myPane = objGrafica1.GraphPane;
            myPane.Title.IsVisible = false;
            myPane.Title.FontSpec.Size = 18;
            myPane.Title.Text = "";

            // New arrays are made on every call. An earlier pane's axis keeps its reference to its
            // own label array, so replacing the GlobalClass field here leaves that pane's labels
            // unchanged.
            GlobalClass.dblArrayGlobal0 = new double[100];
            GlobalClass.dblArrayGlobal1 = new double[100];
            GlobalClass.strNombreColumnas = new string[100];
            Random rNumero = new Random();
            for (int i = 0; i <= 99; i++)
            {
                // Labels run one minute apart, from 15:02 at i = 0 to 16:41 at i = 99. Under the
                // en-US culture from Load, i = 0 shows as 3:02 PM.
                GlobalClass.strNombreColumnas[i] = DateTime.Parse("15:00:00").AddMinutes(i + 2).ToShortTimeString();
                // Next(0, 7) yields 0 to 6, so each step after the first has one chance in seven
                // of being 1.
                int number = rNumero.Next(0, 7);
                // The series starts at 260 and never rises: on a 1 it drops by one, otherwise it
                // repeats the previous value, so it ends between 161 and 260. For example, if the
                // draw at i = 1 is not 1 and the draw at i = 2 is 1, the series begins 260, 260,
                // 259.
                if (i == 0)
                {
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
            // Alpha 200 on black keeps the legend mostly opaque over the curve behind it.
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
            // With AxisType.Text the X axis shows these strings as labels instead of numeric
            // values.
            myPane.XAxis.Scale.TextLabels = GlobalClass.strNombreColumnas;
            myPane.XAxis.Type = AxisType.Text;

            // Null X values leave ZedGraph to place the points by position. The fill below is a
            // gradient from white to DodgerBlue at 45 degrees under the line.
            objLineItem = myPane.AddCurve("Combustible",  null, GlobalClass.dblArrayGlobal1, Color.DodgerBlue);
            objLineItem.Line.Width = 2f;
            objLineItem.Line.Fill = new Fill(Color.White, Color.DodgerBlue, 45f);
            objLineItem.Symbol.IsVisible = false;

            myPane.BarSettings.Type = BarType.Overlay;
            // AxisChange recomputes the scale ranges from the new data, and Refresh then repaints
            // the control with them.
            myPane.AxisChange();
            objGrafica1.AxisChange();
            objGrafica1.Refresh();
        }
        /// <summary>
        /// Draws the RPM line on its own Y axis over the same 100 time labels as chart 1, 3:02 PM
        /// to 4:41 PM.
        /// </summary>
        private void Graficar2()
        {
            Margin margin = new Margin();
            margin.Bottom = 0f;
            margin.Left = 0f;
            margin.Right = 0f;
            objGrafica2.GraphPane.Margin = margin;
            objGrafica2.BorderStyle = BorderStyle.None;
            // AddYAxis appends, so clearing first keeps repeated clicks from stacking extra axes.
            // With the list empty, the new axis gets index 0.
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
                // X values 0 to 99 match the label positions. Next(60, 250) gives Y values from 60
                // to 249.
                GlobalClass.dblArrayGlobal0[i] = i;
                GlobalClass.strNombreColumnas[i] = DateTime.Parse("15:00:00").AddMinutes(i + 2).ToShortTimeString();
                GlobalClass.dblArrayGlobal1[i] = rNumero.Next(60, 250);
            }

            myPane.Legend.IsVisible = true;
            myPane.Legend.Fill = new Fill(Color.FromArgb(200, 0, 0, 0));
            myPane.Legend.Border = new Border(false, Color.White, 0f);
            myPane.Legend.FontSpec.FontColor = Color.White;
            myPane.Legend.FontSpec.Size = 28;

            // YAxisList[0] is the axis just added with AddYAxis, since the clear above left the
            // list empty.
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
            // Ties the curve to the axis created above by the index AddYAxis returned.
            objLineItem.YAxisIndex = iYAxis;
            myPane.CurveList.Add(objLineItem);

            myPane.AxisChange();
            objGrafica2.AxisChange();
            objGrafica2.Refresh();
        }
        /// <summary>
        /// Draws the Odometro line on its own Y axis, with larger legend and scale fonts than the
        /// first two charts.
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
            // Same clear-then-add sequence as chart 2, so this axis also ends up at index 0.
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
                // Next(0, 2) is 0 or 1. On a 1, and at i = 0, the value is i + 254986; otherwise
                // the previous value repeats, so the line climbs in steps. If the draws at i = 1
                // and i = 2 are 0 and 1, the series begins 254986, 254986, 254988, so a step after
                // a pause jumps by the number of skipped positions.
                if (rNumero.Next(0, 2) == 1 || i == 0)
                {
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

        /// <summary>
        /// Draws the filled Nivel de Aceite line over 100 time labels, on the pane's default Y axis
        /// rather than an added one.
        /// </summary>
        private void Graficar4()
        {
            Margin objMargin = new ZedGraph.Margin();
            objMargin.Bottom = 0f;
            objMargin.Left = 0f;
            objMargin.Right = 0f;
            objGrafica4.GraphPane.Margin = objMargin;

            objGrafica4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            objGrafica4.GraphPane.Chart.Fill.Brush = new SolidBrush(Color.Black);
            objGrafica4.GraphPane.Fill.Color = Color.Black;
            objGrafica4.GraphPane.Chart.Border.IsVisible = true;
            objGrafica4.GraphPane.Chart.Border.Color = Color.White;
            objGrafica4.GraphPane.CurveList.Clear();

            myPane = objGrafica4.GraphPane;
            myPane.Title.IsVisible = false;
            myPane.Title.FontSpec.Size = 18;
            myPane.Title.Text = "";

            GlobalClass.dblArrayGlobal0 = new double[100];
            GlobalClass.dblArrayGlobal1 = new double[100];
            GlobalClass.strNombreColumnas = new string[100];
            Random RandomClass = new Random();
            for (int i = 0; i <= 99; i++) {
                GlobalClass.strNombreColumnas[i] = Convert.ToDateTime("15:00:00").AddMinutes(i + 2).ToShortTimeString();
                // Next(94, 100) yields 94 to 99, so every point lies within a six-value band.
                GlobalClass.dblArrayGlobal1[i] = RandomClass.Next(94, 100);
            }

            myPane.Legend.IsVisible = true;
            myPane.Legend.Fill = new Fill(Color.FromArgb(200, 0, 0, 0));
            myPane.Legend.Border = new Border(false, Color.White, 0f);
            myPane.Legend.FontSpec.FontColor = Color.White;
            myPane.Legend.FontSpec.Size = 38;

            myPane.YAxis.Title.IsVisible = false;
            myPane.YAxis.Scale.FontSpec.Size = 28;
            myPane.YAxis.Scale.FontSpec.FontColor = Color.White;
            myPane.YAxis.Title.FontSpec.FontColor = Color.White;
            myPane.YAxis.Color = Color.White;
            myPane.YAxis.MajorTic.Color = Color.White;
            myPane.YAxis.MinorTic.Color = Color.White;

            myPane.XAxis.Title.IsVisible = false;
            myPane.XAxis.Scale.FontSpec.Size = 28;
            myPane.XAxis.Scale.FontSpec.FontColor = Color.White;
            myPane.XAxis.Color = Color.White;
            myPane.XAxis.MajorTic.Color = Color.White;
            myPane.XAxis.MinorTic.Color = Color.White;
            myPane.XAxis.Scale.TextLabels = GlobalClass.strNombreColumnas;
            myPane.XAxis.Type = AxisType.Text;

            // A 1-pixel line with a white-to-orange gradient fill below it and no point symbols.
            objLineItem = myPane.AddCurve("Nivel de Aceite", null, GlobalClass.dblArrayGlobal1, Color.Orange);
            objLineItem.Line.Width = 1f;
            objLineItem.Line.Fill = new Fill(Color.White, Color.Orange, 45f);
            objLineItem.Symbol.IsVisible = false;

            myPane.BarSettings.Type = BarType.PercentStack;
            myPane.AxisChange();

            objGrafica4.AxisChange();
            objGrafica4.Refresh();
        }

        /// <summary>
        /// Draws a five-slice pie with a visible white title. The legend is hidden, and each slice
        /// carries its own name and value label.
        /// </summary>
        private void Graficar5()
        {
            Margin objMargin = new ZedGraph.Margin();
            objMargin.Bottom = 0f;
            objMargin.Left = 0f;
            objMargin.Right = 0f;
            objGrafica5.GraphPane.Margin = objMargin;

            objGrafica5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            objGrafica5.GraphPane.Chart.Fill.Brush = new SolidBrush(Color.Black);
            objGrafica5.GraphPane.Fill.Color = Color.Black;
            objGrafica5.GraphPane.Chart.Border.IsVisible = true;
            objGrafica5.GraphPane.Chart.Border.Color = Color.White;
            objGrafica5.GraphPane.CurveList.Clear();

            myPane = objGrafica5.GraphPane;
            myPane.Title.IsVisible = true;
            myPane.Title.FontSpec.Size = 28;
            myPane.Title.FontSpec.FontColor = Color.White;
            myPane.Title.Text = "Titulo";

            // Arrays of five, one per slice, replace the 100-element arrays left by earlier
            // builders.
            GlobalClass.dblArrayGlobal0 = new double[5];
            GlobalClass.dblArrayGlobal1 = new double[5];
            GlobalClass.strNombreColumnas = new string[5];
            Random RandomClass = new Random();
            // Names Columna 0 to Columna 4 pair by position with values from Next(0, 100), which
            // range from 0 to 99. Both arrays have length five, so every slice gets a name.
            for (int i = 0; i <= 4; i++) {
                GlobalClass.strNombreColumnas[i] = "Columna " + Convert.ToString(i);
                GlobalClass.dblArrayGlobal1[i] = RandomClass.Next(0, 100);
            }

            myPane.Legend.IsVisible = false;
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
            myPane.XAxis.Scale.TextLabels = GlobalClass.strNombreColumnas;
            myPane.XAxis.Type = AxisType.Text;

            // Each slice's share of the circle is its value divided by the total of all five
            // values.
            objPieItems = myPane.AddPieSlices(GlobalClass.dblArrayGlobal1, GlobalClass.strNombreColumnas);
            double dblValue = 0;
            int intIndex = 0;

            for (int i = 0; i <= objPieItems.Length - 1; i++) {
                objPieItems[i].LabelType = PieLabelType.Name_Value;
                objPieItems[i].LabelDetail.FontSpec.Size = 24;
                objPieItems[i].LabelDetail.FontSpec.FontColor = Color.White;
                objPieItems[i].LabelDetail.FontSpec.Fill.Color = Color.Black;
                objPieItems[i].Border.IsVisible = true;
                objPieItems[i].Border.Color = Color.White;

                // Tracks the largest slice with a strict comparison, so on a tie the first one
                // wins. If every value is 0, intIndex stays 0. For example, values 12, 80, 80, 5,
                // 40 select index 1.
                if (objPieItems[i].Value > dblValue) {
                    dblValue = objPieItems[i].Value;
                    intIndex = i;
                }
            }
            // Pulls the selected slice out from the centre by 0.05 of the radius so it stands
            // apart from the rest.
            objPieItems[intIndex].Displacement = 0.05;

            myPane.AxisChange();
            objGrafica5.AxisChange();
            objGrafica5.Refresh();
        }
        /// <summary>
        /// Draws ten red bars labelled Cat. 0 to Cat. 9, with values from 0 to 99.
        /// </summary>
        public void Graficar6()
        {
            // Ajustar márgenes
            Margin objMargin = new ZedGraph.Margin();
            objMargin.Bottom = 0f;
            objMargin.Left = 0f;
            objMargin.Right = 0f;
            objGrafica6.GraphPane.Margin = objMargin;

            // Configuración general de la gráfica
            objGrafica6.BorderStyle = BorderStyle.None;
            objGrafica6.GraphPane.Chart.Fill.Brush = new SolidBrush(Color.Black);
            objGrafica6.GraphPane.Fill.Color = Color.Black;
            objGrafica6.GraphPane.Chart.Border.IsVisible = true;
            objGrafica6.GraphPane.Chart.Border.Color = Color.White;
            objGrafica6.GraphPane.CurveList.Clear();

            // Configuración del panel
            myPane = objGrafica6.GraphPane;
            myPane.Title.IsVisible = false;
            myPane.Title.FontSpec.Size = 18;
            myPane.Title.Text = "";

            // Inicializar datos
            GlobalClass.dblArrayGlobal0 = new double[10];
            GlobalClass.dblArrayGlobal1 = new double[10];
            GlobalClass.strNombreColumnas = new string[10];
            Random rnd = new Random();
            for (int i = 0; i < 10; i++)
            {
                GlobalClass.strNombreColumnas[i] = "Cat. " + i; // Categorías para el eje X
                GlobalClass.dblArrayGlobal1[i] = rnd.Next(0, 100); // Valores aleatorios
            }

            // Configuración de la leyenda
            myPane.Legend.IsVisible = true;
            myPane.Legend.Fill = new Fill(Color.FromArgb(200, 0, 0, 0));
            myPane.Legend.Border = new Border(false, Color.White, 0f);
            myPane.Legend.FontSpec.FontColor = Color.White;
            myPane.Legend.FontSpec.Size = 28;

            // Configuración del eje Y
            myPane.YAxis.Title.IsVisible = false;
            myPane.YAxis.Scale.FontSpec.Size = 22;
            myPane.YAxis.Scale.FontSpec.FontColor = Color.White;
            myPane.YAxis.Title.FontSpec.FontColor = Color.White;
            myPane.YAxis.Color = Color.White;
            myPane.YAxis.MajorTic.Color = Color.White;
            myPane.YAxis.MinorTic.Color = Color.White;

            // Configuración del eje X
            myPane.XAxis.Title.IsVisible = false;
            myPane.XAxis.Scale.FontSpec.Size = 22;
            myPane.XAxis.Scale.FontSpec.FontColor = Color.White;
            myPane.XAxis.Color = Color.White;
            myPane.XAxis.MajorTic.Color = Color.White;
            myPane.XAxis.MinorTic.Color = Color.White;
            myPane.XAxis.Scale.TextLabels = GlobalClass.strNombreColumnas;
            myPane.XAxis.Type = AxisType.Text;

            // Configuración de la gráfica de barras
            myPane.AddBar("Titulo", null, GlobalClass.dblArrayGlobal1, Color.Red);

            myPane.XAxis.Scale.TextLabels = GlobalClass.strNombreColumnas;
            myPane.XAxis.Type = AxisType.Text;

            // Ajustar y actualizar la gráfica
            objGrafica6.AxisChange();
            objGrafica6.Refresh();
        }
        /// <summary>
        /// Rebuilds the history chart from the current lists and checkbox states. All Y axes and
        /// curves are removed first. Then one axis and one curve are added per checked box, in a
        /// fixed block order, so the Nth checked measurement gets axis index N - 1. For example,
        /// with only Combustible and RPM checked, Combustible uses axis 0 and RPM uses axis 1.
        /// </summary>
        private void GraficarHistorial()
        {
            Margin objMargin = new ZedGraph.Margin();
            objMargin.Bottom = 0f;
            objMargin.Left = 0f;
            objMargin.Right = 0f;
            objGraficaHistorial.GraphPane.Margin = objMargin;

            objGraficaHistorial.BorderStyle = System.Windows.Forms.BorderStyle.None;
            // Without this clear, each rebuild would append another set of axes to those left by
            // the previous one.
            objGraficaHistorial.GraphPane.YAxisList.Clear();
            objGraficaHistorial.GraphPane.Chart.Fill.Brush = new SolidBrush(Color.Black);
            objGraficaHistorial.GraphPane.Fill.Color = Color.Black;
            objGraficaHistorial.GraphPane.Chart.Border.IsVisible = true;
            objGraficaHistorial.GraphPane.Chart.Border.Color = Color.White;
            objGraficaHistorial.GraphPane.CurveList.Clear();

            myPane = objGraficaHistorial.GraphPane;
            myPane.Title.IsVisible = false;
            myPane.Title.FontSpec.Size = 18;
            myPane.Title.Text = "";

            myPane.Legend.IsVisible = true;
            myPane.Legend.Fill = new Fill(Color.FromArgb(200, 0, 0, 0));
            myPane.Legend.Border = new Border(false, Color.White, 0f);
            myPane.Legend.FontSpec.FontColor = Color.White;
            myPane.Legend.FontSpec.Size = 10;

            myPane.XAxis.Title.IsVisible = false;
            myPane.XAxis.Scale.FontSpec.Size = 10;
            myPane.XAxis.Scale.FontSpec.FontColor = Color.White;
            myPane.XAxis.Color = Color.White;
            myPane.XAxis.MajorTic.Color = Color.White;
            myPane.XAxis.MinorTic.Color = Color.White;
            // ToArray takes a snapshot of the labels, so the axis does not follow later changes to
            // the list.
            myPane.XAxis.Scale.TextLabels = this.NombreColumnas.ToArray();
            myPane.XAxis.Type = AxisType.Text;

            // Each block reads its new axis through YAxisList.Count - 1, which is the index
            // AddYAxis just returned, and colours its scale like its curve.
            if (chkCombustible.Checked == true) {
                // Agregar YAxis adicional
                int yAxisIndex = objGraficaHistorial.GraphPane.AddYAxis("Combustible");
                myPane.YAxisList[myPane.YAxisList.Count - 1].Scale.FontSpec.FontColor = Color.DodgerBlue;
                myPane.YAxisList[myPane.YAxisList.Count - 1].Title.FontSpec.FontColor = Color.DodgerBlue;

                // Agregar LineItem con el YAxisIndex correcto
                LineItem curve = new LineItem("Combustible", IndiceMedicion.ToArray(), Medicion1.ToArray(), Color.DodgerBlue, SymbolType.Diamond)
                {
                    YAxisIndex = yAxisIndex
                };
                // The curve holds arrays snapshotted at this moment. The Medicion lists can keep
                // growing without changing what is drawn until the next rebuild.
                myPane.CurveList.Add(curve);
            }
            if (chkOdometro.Checked == true) {
                // Agregar YAxis adicional
                int yAxisIndex = objGraficaHistorial.GraphPane.AddYAxis("Odometro");
                // Neither Combustible nor Odometro sets Min or Max, so their axes keep a range
                // fitted to the data.
                myPane.YAxisList[myPane.YAxisList.Count - 1].Scale.FontSpec.FontColor = Color.White;
                myPane.YAxisList[myPane.YAxisList.Count - 1].Title.FontSpec.FontColor = Color.White;

                // Odometro values are paired by position with IndiceMedicion, like every other
                // block.
                double[] odo = Medicion2.ToArray();

                // Agregar LineItem con el YAxisIndex correcto
                LineItem curve = new LineItem("Odometro", IndiceMedicion.ToArray(), odo, Color.White, SymbolType.Diamond)
                {
                    YAxisIndex = yAxisIndex
                };
                myPane.CurveList.Add(curve);
            }
            if (chkRPM.Checked == true) {
                // Agregar YAxis adicional
                int yAxisIndex = objGraficaHistorial.GraphPane.AddYAxis("RPM");
                myPane.YAxisList[myPane.YAxisList.Count - 1].Scale.FontSpec.FontColor = Color.Red;
                myPane.YAxisList[myPane.YAxisList.Count - 1].Title.FontSpec.FontColor = Color.Red;
                // Pins this axis to 0–9000 instead of a range fitted to the data, so RPM values
                // above 9000 are off the visible scale.
                myPane.YAxisList[myPane.YAxisList.Count - 1].Scale.Max = 9000;
                myPane.YAxisList[myPane.YAxisList.Count - 1].Scale.Min = 0;

                // Agregar LineItem con el YAxisIndex correcto
                LineItem curve = new LineItem("RPM", IndiceMedicion.ToArray(), Medicion3.ToArray(), Color.Red, SymbolType.Diamond)
                {
                    YAxisIndex = yAxisIndex
                };
                myPane.CurveList.Add(curve);
            }
            if (chkNivelAceite.Checked == true) {
                // Agregar YAxis adicional
                int yAxisIndex = objGraficaHistorial.GraphPane.AddYAxis("Nivel de Aceite");
                myPane.YAxisList[myPane.YAxisList.Count - 1].Scale.FontSpec.FontColor = Color.OrangeRed;
                myPane.YAxisList[myPane.YAxisList.Count - 1].Title.FontSpec.FontColor = Color.OrangeRed;
                // The five level and pressure axes are all pinned to 0–100, so their curves share
                // one scale and can be read against each other.
                myPane.YAxisList[myPane.YAxisList.Count - 1].Scale.Max = 100;
                myPane.YAxisList[myPane.YAxisList.Count - 1].Scale.Min = 0;

                // Agregar LineItem con el YAxisIndex correcto
                LineItem curve = new LineItem("Nivel de Aceite", IndiceMedicion.ToArray(), Medicion4.ToArray(), Color.OrangeRed, SymbolType.Diamond)
                {
                    YAxisIndex = yAxisIndex
                };
                myPane.CurveList.Add(curve);
            }
            if (chkNivelAnticongelante.Checked == true) {
                // Agregar YAxis adicional
                int yAxisIndex = objGraficaHistorial.GraphPane.AddYAxis("Nivel de Anticongelante");
                myPane.YAxisList[myPane.YAxisList.Count - 1].Scale.FontSpec.FontColor = Color.LimeGreen;
                myPane.YAxisList[myPane.YAxisList.Count - 1].Title.FontSpec.FontColor = Color.LimeGreen;
                myPane.YAxisList[myPane.YAxisList.Count - 1].Scale.Max = 100;
                myPane.YAxisList[myPane.YAxisList.Count - 1].Scale.Min = 0;

                // Agregar LineItem con el YAxisIndex correcto
                LineItem curve = new LineItem("Nivel de Anticongelante", IndiceMedicion.ToArray(), Medicion5.ToArray(), Color.LimeGreen, SymbolType.Diamond)
                {
                    YAxisIndex = yAxisIndex
                };
                myPane.CurveList.Add(curve);
            }
            if (chkPresionAceiteMotor.Checked == true) {
                // Agregar YAxis adicional
                int yAxisIndex = objGraficaHistorial.GraphPane.AddYAxis("Presion Aceite Motor");
                myPane.YAxisList[myPane.YAxisList.Count - 1].Scale.FontSpec.FontColor = Color.Brown;
                myPane.YAxisList[myPane.YAxisList.Count - 1].Title.FontSpec.FontColor = Color.Brown;
                myPane.YAxisList[myPane.YAxisList.Count - 1].Scale.Max = 100;
                myPane.YAxisList[myPane.YAxisList.Count - 1].Scale.Min = 0;

                // Agregar LineItem con el YAxisIndex correcto
                LineItem curve = new LineItem("Presion Aceite Motor", IndiceMedicion.ToArray(), Medicion6.ToArray(), Color.Brown, SymbolType.Diamond)
                {
                    YAxisIndex = yAxisIndex
                };
                myPane.CurveList.Add(curve);
            }
            if (chkPresionAceiteTransmision.Checked == true) {
                // Agregar YAxis adicional
                int yAxisIndex = objGraficaHistorial.GraphPane.AddYAxis("Presion Aceite Transmision");
                myPane.YAxisList[myPane.YAxisList.Count - 1].Scale.FontSpec.FontColor = Color.Yellow;
                myPane.YAxisList[myPane.YAxisList.Count - 1].Title.FontSpec.FontColor = Color.Yellow;
                myPane.YAxisList[myPane.YAxisList.Count - 1].Scale.Max = 100;
                myPane.YAxisList[myPane.YAxisList.Count - 1].Scale.Min = 0;

                // Agregar LineItem con el YAxisIndex correcto
                LineItem curve = new LineItem("Presion Aceite Transmision", IndiceMedicion.ToArray(), Medicion7.ToArray(), Color.Yellow, SymbolType.Diamond)
                {
                    YAxisIndex = yAxisIndex
                };
                myPane.CurveList.Add(curve);
            }
            if (chkPresionAnticongelante.Checked == true) {
                // Agregar YAxis adicional
                int yAxisIndex = objGraficaHistorial.GraphPane.AddYAxis("Presion Anticongelante");
                myPane.YAxisList[myPane.YAxisList.Count - 1].Scale.FontSpec.FontColor = Color.Violet;
                myPane.YAxisList[myPane.YAxisList.Count - 1].Title.FontSpec.FontColor = Color.Violet;
                myPane.YAxisList[myPane.YAxisList.Count - 1].Scale.Max = 100;
                myPane.YAxisList[myPane.YAxisList.Count - 1].Scale.Min = 0;

                // Agregar LineItem con el YAxisIndex correcto
                LineItem curve = new LineItem("Presion Anticongelante", IndiceMedicion.ToArray(), Medicion8.ToArray(), Color.Violet, SymbolType.Diamond)
                {
                    YAxisIndex = yAxisIndex
                };
                myPane.CurveList.Add(curve);
            }

            // Configurar las escalas de los YAxis adicionales
            for (int i = 0; i <= myPane.YAxisList.Count - 1; i++) {
                // Axis titles are hidden, so each axis can only be told apart by the scale colour
                // set in its block. Axis lines and tics are white for all of them.
                myPane.YAxisList[i].Title.IsVisible = false;
                myPane.YAxisList[i].Scale.FontSpec.Size = 10;
                myPane.YAxisList[i].Color = Color.White;
                myPane.YAxisList[i].MajorTic.Color = Color.White;
                myPane.YAxisList[i].MinorTic.Color = Color.White;
            }
            // Any exception from rescaling or repainting is caught and dropped, so a checkbox
            // toggle never passes it on. When no box is checked, the pane has no Y axis and no
            // curve when this runs.
            try {
                myPane.AxisChange();
                objGraficaHistorial.AxisChange();
                objGraficaHistorial.Refresh();
            } catch {
            }
        }

        /// <summary>
        /// Each checkbox handler rebuilds the whole history chart. CheckedChanged fires on both
        /// check and uncheck, so clearing a box removes its axis and curve.
        /// </summary>
        private void chkCombustible_CheckedChanged(object sender, EventArgs e)
        {
            GraficarHistorial();
        }

        /// <summary>
        /// The order of curves and axes comes from the fixed block order in GraficarHistorial, not
        /// from the order in which boxes are clicked.
        /// </summary>
        private void chkOdometro_CheckedChanged(object sender, EventArgs e)
        {
            GraficarHistorial();
        }

        private void chkRPM_CheckedChanged(object sender, EventArgs e)
        {
            GraficarHistorial();
        }

        private void chkNivelAceite_CheckedChanged(object sender, EventArgs e)
        {
            GraficarHistorial();
        }

        private void chkNivelAnticongelante_CheckedChanged(object sender, EventArgs e)
        {
            GraficarHistorial();
        }

        private void chkPresionAceiteMotor_CheckedChanged(object sender, EventArgs e)
        {
            GraficarHistorial();
        }

        private void chkPresionAceiteTransmision_CheckedChanged(object sender, EventArgs e)
        {
            GraficarHistorial();
        }

        /// <summary>
        /// Presion Anticongelante is the last block, so when checked its axis always has the
        /// highest index.
        /// </summary>
        private void chkPresionAnticongelante_CheckedChanged(object sender, EventArgs e)
        {
            GraficarHistorial();
        }
    }
}
