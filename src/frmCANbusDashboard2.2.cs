using System;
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
        private void Graficar4()
        {
            // Only Bottom, Left and Right are zeroed. Top keeps its default so the upper edge
            // keeps its spacing.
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
            // Old curves are cleared first so that calling this again replaces the series instead
            // of stacking a second one.
            objGrafica4.GraphPane.CurveList.Clear();

            // myPane is a shared field, so after this line it points at this chart's pane until
            // another chart method reassigns it.
            myPane = objGrafica4.GraphPane;
            myPane.Title.IsVisible = false;
            myPane.Title.FontSpec.Size = 18;
            myPane.Title.Text = "";

            // These arrays live in GlobalClass and are replaced on each call. Whichever chart
            // method ran last decides what they hold for any other reader.
            GlobalClass.dblArrayGlobal0 = new double[100];
            GlobalClass.dblArrayGlobal1 = new double[100];
            GlobalClass.strNombreColumnas = new string[100];
            Random RandomClass = new Random();
            for (int i = 0; i <= 99; i++) {
                // Labels are clock times one minute apart starting at 15:02, because i + 2 is
                // added to 15:00. For example, i = 0 gives 15:02 and i = 99 gives 16:41.
                GlobalClass.strNombreColumnas[i] = Convert.ToDateTime("15:00:00").AddMinutes(i + 2).ToShortTimeString();
                // Random.Next excludes its upper bound, so the values run from 94 to 99.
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
            // With AxisType.Text each point sits at its ordinal position, and the matching string
            // from strNombreColumnas is shown under it.
            myPane.XAxis.Scale.TextLabels = GlobalClass.strNombreColumnas;
            myPane.XAxis.Type = AxisType.Text;

            // Passing null for X lets the curve use point positions 1, 2, 3 and so on, which line
            // up with the text labels.
            objLineItem = myPane.AddCurve("Nivel de Aceite", null, GlobalClass.dblArrayGlobal1, Color.Orange);
            objLineItem.Line.Width = 1f;
            objLineItem.Line.Fill = new Fill(Color.White, Color.Orange, 45f);
            objLineItem.Symbol.IsVisible = false;

            myPane.BarSettings.Type = BarType.PercentStack;
            // The pane's scale ranges are recalculated after the curve is added so that the Y
            // range fits the new values.
            myPane.AxisChange();

            objGrafica4.AxisChange();
            objGrafica4.Refresh();
        }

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
            // Old slices are cleared first so that repeated calls do not pile up extra slices.
            objGrafica5.GraphPane.CurveList.Clear();

            myPane = objGrafica5.GraphPane;
            myPane.Title.IsVisible = true;
            myPane.Title.FontSpec.Size = 28;
            myPane.Title.FontSpec.FontColor = Color.White;
            myPane.Title.Text = "Titulo";

            GlobalClass.dblArrayGlobal0 = new double[5];
            GlobalClass.dblArrayGlobal1 = new double[5];
            GlobalClass.strNombreColumnas = new string[5];
            Random RandomClass = new Random();
            for (int i = 0; i <= 4; i++) {
                GlobalClass.strNombreColumnas[i] = "Columna " + Convert.ToString(i);
                // Random.Next excludes its upper bound, so the values run from 0 to 99.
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

            // AddPieSlices makes one slice per value, named from the matching entry in
            // strNombreColumnas. The two arrays must be the same length.
            objPieItems = myPane.AddPieSlices(GlobalClass.dblArrayGlobal1, GlobalClass.strNombreColumnas);
            double dblValue = 0;
            int intIndex = 0;

            // Every slice gets the same white label and border, and the same pass also finds the
            // largest slice.
            for (int i = 0; i <= objPieItems.Length - 1; i++) {
                objPieItems[i].LabelType = PieLabelType.Name_Value;
                objPieItems[i].LabelDetail.FontSpec.Size = 24;
                objPieItems[i].LabelDetail.FontSpec.FontColor = Color.White;
                objPieItems[i].LabelDetail.FontSpec.Fill.Color = Color.Black;
                objPieItems[i].Border.IsVisible = true;
                objPieItems[i].Border.Color = Color.White;

                // The comparison is strict, so when two slices tie for the largest value the first
                // one keeps the index. If every value is zero, slice 0 is the one pulled out.
                if (objPieItems[i].Value > dblValue) {
                    dblValue = objPieItems[i].Value;
                    intIndex = i;
                }
            }
            // Only the largest slice is pulled out from the centre, by 5% of the pie radius.
            objPieItems[intIndex].Displacement = 0.05;

            myPane.AxisChange();
            objGrafica5.AxisChange();
            objGrafica5.Refresh();
        }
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
            // Old bars are cleared first so that repeated calls do not add a second bar series.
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
                // Random.Next excludes its upper bound, so the values run from 0 to 99.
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
        private void GraficarHistorial()
        {
            Margin objMargin = new ZedGraph.Margin();
            objMargin.Bottom = 0f;
            objMargin.Left = 0f;
            objMargin.Right = 0f;
            objGraficaHistorial.GraphPane.Margin = objMargin;

            objGraficaHistorial.BorderStyle = System.Windows.Forms.BorderStyle.None;
            // The default Y axis is removed so the only scales are the ones added for ticked
            // readings. If nothing is ticked, the pane ends up with no Y axis at all.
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
            // On a text axis the labels come from NombreColumnas, one label per point position.
            myPane.XAxis.Scale.TextLabels = this.NombreColumnas.ToArray();
            myPane.XAxis.Type = AxisType.Text;

            // Each ticked box adds its own Y axis in this fixed order, so the order of these
            // blocks decides the order the scales are stacked beside the chart.
            if (chkCombustible.Checked == true) {
                // Agregar YAxis adicional
                int yAxisIndex = objGraficaHistorial.GraphPane.AddYAxis("Combustible");
                // Count - 1 is the axis just added by AddYAxis. These lines must stay directly
                // after that call, before any other axis is added.
                myPane.YAxisList[myPane.YAxisList.Count - 1].Scale.FontSpec.FontColor = Color.DodgerBlue;
                myPane.YAxisList[myPane.YAxisList.Count - 1].Title.FontSpec.FontColor = Color.DodgerBlue;

                // Agregar LineItem con el YAxisIndex correcto
                LineItem curve = new LineItem("Combustible", IndiceMedicion.ToArray(), Medicion1.ToArray(), Color.DodgerBlue, SymbolType.Diamond)
                {
                    YAxisIndex = yAxisIndex
                };
                myPane.CurveList.Add(curve);
            }
            if (chkOdometro.Checked == true) {
                // Agregar YAxis adicional
                int yAxisIndex = objGraficaHistorial.GraphPane.AddYAxis("Odometro");
                myPane.YAxisList[myPane.YAxisList.Count - 1].Scale.FontSpec.FontColor = Color.White;
                myPane.YAxisList[myPane.YAxisList.Count - 1].Title.FontSpec.FontColor = Color.White;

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
                // Setting Max and Min fixes this scale from 0 to 9000 and turns off autoscaling
                // for it. Fuel and odometer set no limits, so their scales follow the data.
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
                // The levels and pressures all share a fixed 0 to 100 scale. Values outside that
                // range are drawn beyond the visible chart area.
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
                myPane.YAxisList[i].Title.IsVisible = false;
                myPane.YAxisList[i].Scale.FontSpec.Size = 10;
                myPane.YAxisList[i].Color = Color.White;
                myPane.YAxisList[i].MajorTic.Color = Color.White;
                myPane.YAxisList[i].MinorTic.Color = Color.White;
            }
            // Any exception from scaling or repainting is swallowed, so a failed draw leaves the
            // chart as it was instead of stopping the form.
            try {
                myPane.AxisChange();
                objGraficaHistorial.AxisChange();
                objGraficaHistorial.Refresh();
            } catch {
            }
        }

        private void chkCombustible_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking and unticking both rebuild the whole history chart from scratch, so the
            // selected readings always match the boxes.
            GraficarHistorial();
        }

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

        private void chkPresionAnticongelante_CheckedChanged(object sender, EventArgs e)
        {
            GraficarHistorial();
        }
    }
}
