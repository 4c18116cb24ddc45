/*
 * Builds the trip-history dashboard from the detailed history grid and fills in street addresses
 * for both history rows and live vehicle rows. The dashboard handler copies each grid row into the
 * shared GlobalClass arrays and computes distance, fuel, efficiency and speed figures. It then
 * draws five ZedGraph curves on a text X axis, which places row i at position i + 1, so the chart
 * click handler can map a click back to a grid row. Reverse geocoding walks the rows that have no
 * address and awaits one lookup per row. Each result goes to a handler that writes it to every
 * empty row at the same rounded position and to matching trip start and end cells, while a
 * progress percentage is shown on the locations button. Live results are matched to vehicle rows
 * by rounded position and copied into the units window.
 */
using System;
using System.IO.Compression;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text.Json;
using ZedGraph;
using SyraRen.NET.Clases;

namespace SyraRen.NET
{
    public partial class frmMainMenu : System.Windows.Forms.Form
    {
        /// <summary>
        /// Rebuilds the dashboard from the rows currently in dgGridViewDetallado. It can be clicked
        /// many times: the window is reused while it stays open, and the statistics, axes and
        /// curves are reset each time.
        /// </summary>
        private void cmdDashboardHistorial_Click(object sender, EventArgs e)
        {
            // Any exception, such as a cell that does not parse as a number or date, ends the
            // refresh silently, leaving the dashboard partly updated.
            try
            {
                // The MouseClick handler is attached only when the window is created, so reusing
                // an open window never subscribes it twice.
                if (VentanaDashboardHistorial == null || VentanaDashboardHistorial.IsDisposed)
                {
                    //Mostrar formulario con el dashborad y la grafica del historial
                    VentanaDashboardHistorial = new SyraRen.NET.frmDashboard();
                    VentanaDashboardHistorial.objGraficaGeneral.MouseClick += new System.Windows.Forms.MouseEventHandler(this.objGraficaGeneral_MouseClick);
                    // Centers a 600-pixel-high window vertically and leaves 410 pixels on the
                    // right. For example, a 1366×768 main form gives Location (0, 84) and Size
                    // 956×600.
                    VentanaDashboardHistorial.Location = new System.Drawing.Point(0, this.Height / 2 - 300);
                    VentanaDashboardHistorial.Size = new System.Drawing.Size(this.Width - 410, 600);
                    VentanaDashboardHistorial.Show();
                }
                VentanaDashboardHistorial.isLive = false;
                // The seven GlobalClass arrays are shared static state sized to the row count:
                // tanks 1–3, speed, row index (the X values), odometer, and short-time labels. The
                // chart curves and the X-axis labels below are built from them.
                GlobalClass.dblArrayGlobal1 = new double[this.VentanaDetallesHistorial.dgGridViewDetallado.RowCount];
                GlobalClass.dblArrayGlobal2 = new double[this.VentanaDetallesHistorial.dgGridViewDetallado.RowCount];
                GlobalClass.dblArrayGlobal3 = new double[this.VentanaDetallesHistorial.dgGridViewDetallado.RowCount];
                GlobalClass.dblArrayGlobal4 = new double[this.VentanaDetallesHistorial.dgGridViewDetallado.RowCount];
                GlobalClass.dblArrayGlobal5 = new double[this.VentanaDetallesHistorial.dgGridViewDetallado.RowCount];
                GlobalClass.dblArrayGlobal6 = new double[this.VentanaDetallesHistorial.dgGridViewDetallado.RowCount];
                GlobalClass.ArrayGlobal1 = new string[this.VentanaDetallesHistorial.dgGridViewDetallado.RowCount];

                // Resets the running statistics. VelocidadPromedioRDH holds a sum of speeds until
                // the division at the label step.
                VelocidadAltaRDH = 0;
                NoRegistrosVelocidad = 0;
                VelocidadPromedioRDH = 0;
                for (int I = 0; I <= this.VentanaDetallesHistorial.dgGridViewDetallado.RowCount - 1; I++)
                {
                    GlobalClass.dblArrayGlobal1[I] = double.Parse(this.VentanaDetallesHistorial.dgGridViewDetallado["ActualGasHistorial", I].Value.ToString());
                    GlobalClass.dblArrayGlobal2[I] = double.Parse(this.VentanaDetallesHistorial.dgGridViewDetallado["ActualGasHistorial2", I].Value.ToString());
                    GlobalClass.dblArrayGlobal3[I] = double.Parse(this.VentanaDetallesHistorial.dgGridViewDetallado["ActualGasHistorial3", I].Value.ToString());
                    GlobalClass.dblArrayGlobal4[I] = double.Parse(this.VentanaDetallesHistorial.dgGridViewDetallado["Speed", I].Value.ToString());
                    // The X values are the row indexes, but the text X axis ignores them and draws
                    // row I at position I + 1; objGraficaGeneral_MouseClick maps that back.
                    GlobalClass.dblArrayGlobal5[I] = I;
                    GlobalClass.dblArrayGlobal6[I] = double.Parse(this.VentanaDetallesHistorial.dgGridViewDetallado["Odometer", I].Value.ToString());

                    GlobalClass.ArrayGlobal1[I] = DateTime.Parse(this.VentanaDetallesHistorial.dgGridViewDetallado["Time", I].Value.ToString()).ToShortTimeString();

                    // Top speed is the maximum over all rows, while the average only counts rows
                    // with speed above zero. For speeds 0, 40 and 60, the top is 60 and the
                    // average is (40+60)/2 = 50.
                    if (double.Parse(this.VentanaDetallesHistorial.dgGridViewDetallado["Speed", I].Value.ToString()) > VelocidadAltaRDH)
                    {
                        VelocidadAltaRDH = double.Parse(this.VentanaDetallesHistorial.dgGridViewDetallado["Speed", I].Value.ToString());
                    }
                    if (double.Parse(this.VentanaDetallesHistorial.dgGridViewDetallado["Speed", I].Value.ToString()) > 0)
                    {
                        VelocidadPromedioRDH = VelocidadPromedioRDH + double.Parse(this.VentanaDetallesHistorial.dgGridViewDetallado["Speed", I].Value.ToString());
                        NoRegistrosVelocidad++;
                    }
                }
                bool TemperaturaActiva = false;
                bool CombActivo = false;
                string strTextoCombustible1 = "";
                string strTextoCombustible2 = "";
                string strTextoCombustible3 = "";
                // With no rows, every summary label shows "--", yet the chart is still rebuilt
                // with empty arrays.
                if (this.VentanaDetallesHistorial.dgGridViewDetallado.RowCount > 0)
                {
                    this.VentanaDashboardHistorial.chkTanque1.Text = "Combustible 1";
                    this.VentanaDashboardHistorial.chkTanque2.Text = "Combustible 2";
                    this.VentanaDashboardHistorial.chkTanque3.Text = "Combustible 3";
                    this.VentanaDashboardHistorial.chkTanque1.Visible = true;
                    this.VentanaDashboardHistorial.chkTanque2.Visible = true;
                    this.VentanaDashboardHistorial.chkTanque3.Visible = true;
                    this.VentanaDashboardHistorial.panelTemperatura1.Visible = false;
                    this.VentanaDashboardHistorial.panelTemperatura2.Visible = false;
                    this.VentanaDashboardHistorial.panelTemperatura3.Visible = false;
                    this.VentanaDashboardHistorial.panelSensor1.Visible = true;
                    this.VentanaDashboardHistorial.panelSensor2.Visible = true;
                    this.VentanaDashboardHistorial.panelSensor3.Visible = true;
                    // The sensor type of each input is read from the first row only and applied to
                    // the whole history. The fuel and temperature checks run independently, and a
                    // temperature sensor replaces the checkbox text and swaps the sensor panel for
                    // the temperature panel.
                    if (Function.IsFuelSensor(this.VentanaDetallesHistorial.dgGridViewDetallado["AnalogInputHistorial", 0].Value.ToString()))
                    {
                        CombActivo = true;
                        strTextoCombustible1 = "Tanque 1";
                    }

                    if (Function.IsTemperatureSensor(this.VentanaDetallesHistorial.dgGridViewDetallado["AnalogInputHistorial", 0].Value.ToString()))
                    {
                        this.VentanaDashboardHistorial.panelTemperatura1.Visible = true;
                        this.VentanaDashboardHistorial.panelSensor1.Visible = false;
                        this.VentanaDashboardHistorial.chkTanque1.Text = "Temperatura 1";
                        TemperaturaActiva = true;
                        strTextoCombustible1 = "Temperatura 1";
                    }
                    // An input whose first-row value is "2" has its tank checkbox and sensor panel
                    // hidden.
                    if (this.VentanaDetallesHistorial.dgGridViewDetallado["AnalogInputHistorial", 0].Value.ToString() == "2")
                    {
                        this.VentanaDashboardHistorial.chkTanque1.Visible = false;
                        this.VentanaDashboardHistorial.panelSensor1.Visible = false;
                    }
                    if (Function.IsFuelSensor(this.VentanaDetallesHistorial.dgGridViewDetallado["AnalogInputHistorial2", 0].Value.ToString()))
                    {
                        CombActivo = true;
                        strTextoCombustible2 = "Tanque 2";
                    }
                    if (Function.IsTemperatureSensor(this.VentanaDetallesHistorial.dgGridViewDetallado["AnalogInputHistorial2", 0].Value.ToString()))
                    {
                        this.VentanaDashboardHistorial.panelTemperatura2.Visible = true;
                        this.VentanaDashboardHistorial.panelSensor2.Visible = false;
                        this.VentanaDashboardHistorial.chkTanque2.Text = "Temperatura 2";
                        TemperaturaActiva = true;
                        strTextoCombustible2 = "Temperatura 2";
                    }
                    if (this.VentanaDetallesHistorial.dgGridViewDetallado["AnalogInputHistorial2", 0].Value.ToString() == "2")
                    {
                        this.VentanaDashboardHistorial.chkTanque2.Visible = false;
                        this.VentanaDashboardHistorial.panelSensor2.Visible = false;
                    }
                    if (Function.IsFuelSensor(this.VentanaDetallesHistorial.dgGridViewDetallado["AnalogInputHistorial3", 0].Value.ToString()))
                    {
                        CombActivo = true;
                        strTextoCombustible3 = "Tanque 3";
                    }
                    if (Function.IsTemperatureSensor(this.VentanaDetallesHistorial.dgGridViewDetallado["AnalogInputHistorial3", 0].Value.ToString()))
                    {
                        this.VentanaDashboardHistorial.panelTemperatura3.Visible = true;
                        this.VentanaDashboardHistorial.panelSensor3.Visible = false;
                        this.VentanaDashboardHistorial.chkTanque3.Text = "Temperatura 3";
                        TemperaturaActiva = true;
                        strTextoCombustible3 = "Temperatura 3";
                    }
                    if (this.VentanaDetallesHistorial.dgGridViewDetallado["AnalogInputHistorial3", 0].Value.ToString() == "2")
                    {
                        this.VentanaDashboardHistorial.chkTanque3.Visible = false;
                        this.VentanaDashboardHistorial.panelSensor3.Visible = false;
                    }

                    // Tank capacities are taken from the first row and shown in liters.
                    this.VentanaDashboardHistorial.lblCapacidadTanque1.Text = this.VentanaDetallesHistorial.dgGridViewDetallado["MaxGasHistorial", 0].Value.ToString() + " Lts.";
                    this.VentanaDashboardHistorial.lblCapacidadTanque2.Text = this.VentanaDetallesHistorial.dgGridViewDetallado["MaxGasHistorial2", 0].Value.ToString() + " Lts.";
                    this.VentanaDashboardHistorial.lblCapacidadTanque3.Text = this.VentanaDetallesHistorial.dgGridViewDetallado["MaxGasHistorial3", 0].Value.ToString() + " Lts.";

                    this.VentanaDashboardHistorial.lblOdometroInicio.Text = this.VentanaDetallesHistorial.dgGridViewDetallado["Odometer", 0].Value.ToString() + " Km";
                    this.VentanaDashboardHistorial.lblOdometroFin.Text = this.VentanaDetallesHistorial.dgGridViewDetallado["Odometer", this.VentanaDetallesHistorial.dgGridViewDetallado.RowCount - 1].Value.ToString() + " Km";
                    // Distance is last odometer minus first. For example, 1200.5 − 1000 = 200.5
                    // km, which shows as 124.58 miles in English (200.5 / 1.609344) and as 200.5
                    // Km otherwise, both rounded to 2 places.
                    DistanciaTotalRDH = double.Parse(this.VentanaDetallesHistorial.dgGridViewDetallado["Odometer", this.VentanaDetallesHistorial.dgGridViewDetallado.RowCount - 1].Value.ToString()) - double.Parse(this.VentanaDetallesHistorial.dgGridViewDetallado["Odometer", 0].Value.ToString());
                    // ConsumoCombustibleTotal is read as a running total, so fuel used is the last
                    // value minus the first.
                    CombustibleTotalRDH = double.Parse(this.VentanaDetallesHistorial.dgGridViewDetallado["ConsumoCombustibleTotal", this.VentanaDetallesHistorial.dgGridViewDetallado.RowCount - 1].Value.ToString()) - double.Parse(this.VentanaDetallesHistorial.dgGridViewDetallado["ConsumoCombustibleTotal", 0].Value.ToString());
                    if (GlobalClass.Idioma == "English")
                        this.VentanaDashboardHistorial.lblRecorrido.Text = Math.Round((DistanciaTotalRDH / UnidadesMedida.KmPorMilla), 2).ToString() + " miles";
                    else
                        this.VentanaDashboardHistorial.lblRecorrido.Text = Math.Round(DistanciaTotalRDH, 2).ToString() + " Km";
                    // These two labels live on the details window rather than the dashboard and
                    // are always metric.
                    this.VentanaDetallesHistorial.lblConsumoCombustibleTotal.Text = Math.Round(CombustibleTotalRDH, 2).ToString() + " Lts";
                    // Totals under 1 liter show 0 Km/l, so the divisor is never zero or
                    // fractional. Otherwise, for example, 200.5 km / 25 L gives 8.02 Km/l.
                    if (CombustibleTotalRDH < 1)
                    {
                        this.VentanaDetallesHistorial.lblRendimientoKmLts.Text = "0 Km/l";
                    }
                    else
                    {
                        this.VentanaDetallesHistorial.lblRendimientoKmLts.Text = Math.Round((DistanciaTotalRDH / CombustibleTotalRDH), 2).ToString() + " Km/l";
                    }
                    // NoRegistrosVelocidad of zero means no row was moving; a fixed resource text
                    // is shown instead of dividing by zero.
                    if (NoRegistrosVelocidad == 0)
                    {
                        this.VentanaDashboardHistorial.lblVelocidadPromedio.Text = SyraRen.NET.Recursos.TextosApp.Get("HIST_0_MPH");
                    }
                    else
                    {
                        if (GlobalClass.Idioma == "English")
                            this.VentanaDashboardHistorial.lblVelocidadPromedio.Text = Math.Round((VelocidadPromedioRDH / NoRegistrosVelocidad) / UnidadesMedida.KmPorMilla, 2).ToString() + " MPH";
                        else
                            this.VentanaDashboardHistorial.lblVelocidadPromedio.Text = Math.Round(VelocidadPromedioRDH / NoRegistrosVelocidad, 2).ToString() + " Km/h";
                    }

                    if (GlobalClass.Idioma == "English")
                        this.VentanaDashboardHistorial.lblVelocidadAlta.Text = Math.Round((VelocidadAltaRDH / UnidadesMedida.KmPorMilla), 2).ToString() + " MPH";
                    else
                        this.VentanaDashboardHistorial.lblVelocidadAlta.Text = Math.Round(VelocidadAltaRDH, 2).ToString() + " Km/h";
                }
                else
                {
                    this.VentanaDashboardHistorial.lblCapacidadTanque1.Text = "--";
                    this.VentanaDashboardHistorial.lblCapacidadTanque2.Text = "--";
                    this.VentanaDashboardHistorial.lblCapacidadTanque3.Text = "--";
                    this.VentanaDashboardHistorial.lblOdometroInicio.Text = "--";
                    this.VentanaDashboardHistorial.lblOdometroFin.Text = "--";
                    this.VentanaDashboardHistorial.lblRecorrido.Text = "--";
                    this.VentanaDashboardHistorial.lblVelocidadPromedio.Text = "--";
                    this.VentanaDashboardHistorial.lblVelocidadAlta.Text = "--";
                }



                // Clearing then adding three Y axes makes indexes 0, 1 and 2 the fuel/temperature,
                // speed and odometer axes in that order. The colors set below depend on that
                // order.
                this.VentanaDashboardHistorial.objGraficaGeneral.GraphPane.YAxisList.Clear();
                string strYAxisValue = "";
                // The first axis title becomes "Combustible", "Temperatura", both joined, or an
                // empty string when no input was recognized.
                if (CombActivo)
                    strYAxisValue = "Combustible";
                if (TemperaturaActiva)
                {
                    if (strYAxisValue == "Combustible")
                        strYAxisValue = "Combustible / Temperatura";
                    else
                        strYAxisValue = "Temperatura";
                }
                int iYAxis = VentanaDashboardHistorial.objGraficaGeneral.GraphPane.AddYAxis(strYAxisValue);
                int iYAxisSpeed = VentanaDashboardHistorial.objGraficaGeneral.GraphPane.AddYAxis("Velocidad");
                int iYAxisOdometro = VentanaDashboardHistorial.objGraficaGeneral.GraphPane.AddYAxis("Odometro");

                VentanaDashboardHistorial.objGraficaGeneral.GraphPane.Chart.Fill.Brush = new SolidBrush(Color.Black);
                VentanaDashboardHistorial.objGraficaGeneral.GraphPane.Fill.Color = Color.FromArgb(200, 0, 0, 0);
                VentanaDashboardHistorial.objGraficaGeneral.BorderStyle = System.Windows.Forms.BorderStyle.None;
                // Curves are cleared so that repeated clicks replace the five series instead of
                // stacking them.
                VentanaDashboardHistorial.objGraficaGeneral.GraphPane.CurveList.Clear();
                myPane = VentanaDashboardHistorial.objGraficaGeneral.GraphPane;
                myPane.XAxis.Title.IsVisible = false;
                myPane.XAxis.Scale.FontSpec.Size = 12;
                myPane.XAxis.Scale.FontSpec.FontColor = Color.White;
                // The X axis shows the short-time strings as text labels instead of numeric row
                // indexes.
                myPane.XAxis.Scale.TextLabels = GlobalClass.ArrayGlobal1;
                myPane.XAxis.Type = AxisType.Text;
                myPane.Legend.IsVisible = true;
                myPane.Legend.Fill = new Fill(Color.FromArgb(200, 0, 0, 0));
                myPane.Legend.FontSpec.FontColor = Color.White;
                myPane.Legend.FontSpec.Size = 12f;
                myPane.Title.IsVisible = false;
                myPane.YAxisList[0].Scale.FontSpec.Size = 12;
                myPane.YAxisList[0].Scale.FontSpec.FontColor = Color.OrangeRed;
                myPane.YAxisList[0].Title.FontSpec.FontColor = Color.OrangeRed;
                myPane.YAxisList[1].Scale.FontSpec.Size = 12;
                myPane.YAxisList[1].Scale.FontSpec.FontColor = Color.LimeGreen;
                myPane.YAxisList[1].Title.FontSpec.FontColor = Color.LimeGreen;
                myPane.YAxisList[2].Scale.FontSpec.Size = 12;
                myPane.YAxisList[2].Scale.FontSpec.FontColor = Color.DodgerBlue;
                myPane.YAxisList[2].Title.FontSpec.FontColor = Color.DodgerBlue;

                // Each tank curve is named with the text chosen during sensor detection, which
                // stays empty for an input that is neither fuel nor temperature. All three tank
                // curves share the first Y axis.
                LineItem myCurve = new LineItem(strTextoCombustible1, GlobalClass.dblArrayGlobal5, GlobalClass.dblArrayGlobal1, Color.OrangeRed, SymbolType.Circle);
                myCurve.YAxisIndex = iYAxis;
                myPane.CurveList.Add(myCurve);

                LineItem myCurve2 = new LineItem(strTextoCombustible2, GlobalClass.dblArrayGlobal5, GlobalClass.dblArrayGlobal2, Color.DarkOrange, SymbolType.Circle);
                myCurve2.YAxisIndex = iYAxis;
                myPane.CurveList.Add(myCurve2);

                LineItem myCurve3 = new LineItem(strTextoCombustible3, GlobalClass.dblArrayGlobal5, GlobalClass.dblArrayGlobal3, Color.Orange, SymbolType.Circle);
                myCurve3.YAxisIndex = iYAxis;
                myPane.CurveList.Add(myCurve3);

                // Speed and odometer each get their own axis, because their ranges differ widely
                // from tank levels.
                LineItem myCurveSpeed = new LineItem("Velocidad", GlobalClass.dblArrayGlobal5, GlobalClass.dblArrayGlobal4, Color.LimeGreen, SymbolType.Circle);
                myCurveSpeed.YAxisIndex = iYAxisSpeed;
                myPane.CurveList.Add(myCurveSpeed);

                LineItem myCurveOdometro = new LineItem("Odometro", GlobalClass.dblArrayGlobal5, GlobalClass.dblArrayGlobal6, Color.DodgerBlue, SymbolType.Circle);
                myCurveOdometro.YAxisIndex = iYAxisOdometro;
                myPane.CurveList.Add(myCurveOdometro);

                // Recomputes axis scales to fit the new data before repainting.
                myPane.AxisChange();
                VentanaDashboardHistorial.objGraficaGeneral.AxisChange();
                VentanaDashboardHistorial.objGraficaGeneral.Refresh();
            }
            catch { }
        }

        /// <summary>
        /// Maps a chart click to a grid row: the pixel is converted to graph coordinates, and X,
        /// the text axis position (row + 1), selects and scrolls to that row.
        /// </summary>
        private void objGraficaGeneral_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Does nothing if the details window is closed. This handler is attached only to the
            // dashboard chart, so VentanaDashboardHistorial exists whenever it runs.
            if (VentanaDetallesHistorial != null && !VentanaDetallesHistorial.IsDisposed)
            {
                try
                {
                    System.Drawing.PointF mousePt = new System.Drawing.PointF(e.X, e.Y);
                    myPane = VentanaDashboardHistorial.objGraficaGeneral.GraphPane;
                    double x, y;
                    myPane.ReverseTransform(mousePt, out x, out y);
                    // Convert.ToInt32 rounds to the nearest position, with halves going to even:
                    // 12.6 becomes position 13 (row 12) and 12.5 becomes 12 (row 11). Clicks
                    // outside the row range throw, and the exception is swallowed.
                    VentanaDetallesHistorial.dgGridViewDetallado.Rows[Convert.ToInt32(x) - 1].Selected = true;
                    VentanaDetallesHistorial.dgGridViewDetallado.FirstDisplayedScrollingRowIndex = Convert.ToInt32(x) - 1;
                }
                catch { }
            }
        }

        /// <summary>
        /// Geocodes history rows from first to last on its own thread; the grid and button updates
        /// run on the form's thread through HiloUI.EnUI. Because the method is async void, callers
        /// cannot await it, and errors end the loop silently.
        /// </summary>
        private async void DescargarGeoCodingHistorialLocal()
        {
            try
            {
                for (int I = 0; I <= this.VentanaDetallesHistorial.dgGridViewDetallado.RowCount - 1; I++)
                {
                    // Rows already filled are skipped, including rows filled during this loop by
                    // ResultadoReverseGeocoding's coordinate matching. One lookup can therefore
                    // cover many rows at the same spot.
                    if (this.VentanaDetallesHistorial.dgGridViewDetallado["Localizacion", I].Value == null || this.VentanaDetallesHistorial.dgGridViewDetallado["Localizacion", I].Value.ToString() == "")
                    {
                        strUbicacion = await objGeocoding.ReverseGeocoding(httpClient, this.VentanaDetallesHistorial.dgGridViewDetallado["Latitude", I].Value.ToString(), this.VentanaDetallesHistorial.dgGridViewDetallado["Longitude", I].Value.ToString());
                        Clases.HiloUI.EnUI(this, () => ResultadoReverseGeocoding(this.VentanaDetallesHistorial.dgGridViewDetallado["Latitude", I].Value.ToString(), this.VentanaDetallesHistorial.dgGridViewDetallado["Longitude", I].Value.ToString(), strUbicacion));
                        // A blocking 1.3-second pause follows each lookup, so the run takes at
                        // least 1.3 s for every row still empty when reached.
                        System.Threading.Thread.Sleep(1300);
                    }
                }
                // Restores the button caption, which ResultadoReverseGeocoding overwrote with a
                // percentage while the loop ran.
                Clases.HiloUI.EnUI(this, () => this.VentanaDetallesHistorial.cmdCargarUbicaciones.Text = SyraRen.NET.Recursos.TextosApp.Get("HIST_LOCATIONS"));
            }
            catch
            {
                Clases.HiloUI.EnUI(this, () => this.VentanaDetallesHistorial.cmdCargarUbicaciones.Text = SyraRen.NET.Recursos.TextosApp.Get("HIST_LOCATIONS"));
            }
        }

        /// <summary>
        /// Same as DescargarGeoCodingHistorialLocal but walks rows from last to first. It stores
        /// into strUbicacionDesdeElFinal and reports through ResultadoReverseGeocodingSinProgreso.
        /// </summary>
        private async void DescargarGeoCodingHistorialLocalDesdeElFinal()
        {
            try
            {
                for (int I = this.VentanaDetallesHistorial.dgGridViewDetallado.RowCount - 1; I >= 0; I--)
                {
                    if (this.VentanaDetallesHistorial.dgGridViewDetallado["Localizacion", I].Value == null || this.VentanaDetallesHistorial.dgGridViewDetallado["Localizacion", I].Value.ToString() == "")
                    {
                        strUbicacionDesdeElFinal = await objGeocoding.ReverseGeocoding(httpClient, this.VentanaDetallesHistorial.dgGridViewDetallado["Latitude", I].Value.ToString(), this.VentanaDetallesHistorial.dgGridViewDetallado["Longitude", I].Value.ToString());
                        Clases.HiloUI.EnUI(this, () => ResultadoReverseGeocodingSinProgreso(this.VentanaDetallesHistorial.dgGridViewDetallado["Latitude", I].Value.ToString(), this.VentanaDetallesHistorial.dgGridViewDetallado["Longitude", I].Value.ToString(), strUbicacionDesdeElFinal));
                        System.Threading.Thread.Sleep(1300);
                    }
                }
                Clases.HiloUI.EnUI(this, () => this.VentanaDetallesHistorial.cmdCargarUbicaciones.Text = SyraRen.NET.Recursos.TextosApp.Get("HIST_LOCATIONS"));
            }
            catch
            {
                Clases.HiloUI.EnUI(this, () => this.VentanaDetallesHistorial.cmdCargarUbicaciones.Text = SyraRen.NET.Recursos.TextosApp.Get("HIST_LOCATIONS"));
            }
        }
        /// <summary>
        /// Applies a live lookup result. Vehicle rows are matched by position, not by UnitID, so
        /// every vehicle whose stored coordinates round to the same three decimals receives the
        /// address.
        /// </summary>
        public void ResultadoReverseGeocodingVivo(string Latitud, string Longitud, string Ubicacion, string UnitID)
        {
            // Null, blank, "Error…" and "Ubicacion no encontrada" results are ignored, leaving
            // existing addresses untouched.
            if (Ubicacion != null && !(Ubicacion.Trim().StartsWith("Error")) && !(Ubicacion.Trim() == "Ubicacion no encontrada") && !(Ubicacion.Trim() == ""))
            {
                for (int I = 0; I <= this.dgGridViewVehicles.RowCount - 1; I++)
                {
                    // Datos is split on Separador and holds longitude in field 0 and latitude in
                    // field 1. Both are compared after rounding to three decimals, so 19.43261 and
                    // 19.4329 both match as 19.433.
                    string[] strDatos = this.dgGridViewVehicles["Datos", (I)].Value.ToString().Split(Separador);
                    if (Math.Round(double.Parse(strDatos[1]), 3) == Math.Round(double.Parse(Latitud), 3))
                    {
                        if (Math.Round(double.Parse(strDatos[0]), 3) == Math.Round(double.Parse(Longitud), 3))
                        {
                            // The cells are cleared before the new values are written.
                            // UbicacionBasica ends up as the address followed by five empty
                            // pipe-separated fields, and UltimaLocVehiculo records when this
                            // result arrived.
                            this.dgGridViewVehicles["LocalizacionVehiculo", (I)].Value = "";
                            this.dgGridViewVehicles["UbicacionBasica", (I)].Value = "|||||";
                            this.dgGridViewVehicles["LocalizacionVehiculo", (I)].Value = Ubicacion;
                            this.dgGridViewVehicles["UltimaLocVehiculo", (I)].Value = DateTime.Now;
                            this.dgGridViewVehicles["UbicacionBasica", (I)].Value = Ubicacion + "|||||";
                            // Only the currently selected vehicle updates the last-location button
                            // and panel label. This expects a selected row whenever a match is
                            // found.
                            if (UnitID == this.dgGridViewVehicles["Vehicle_ID", this.dgGridViewVehicles.SelectedRows[0].Index].Value.ToString().Trim())
                            {
                                this.cmdLastLocation.Text = Ubicacion;
                                lblUbicacion_Panel.Text = Ubicacion;
                            }
                        }
                    }
                }
                // Copies each address into the units window by matching Vehicle_ID, taking the
                // first main-grid row with that ID whose address is not null.
                if (this.VentanaUnidades != null && !(this.VentanaUnidades.IsDisposed))
                {
                    for (int I = 0; I <= this.VentanaUnidades.dgGridViewVehicles.RowCount - 1; I++)
                    {
                        for (int J = 0; J <= this.dgGridViewVehicles.RowCount - 1; J++)
                        {
                            if (this.dgGridViewVehicles["LocalizacionVehiculo", J].Value != null)
                            {
                                if (this.VentanaUnidades.dgGridViewVehicles["Vehicle_ID", (I)].Value.ToString() == this.dgGridViewVehicles["Vehicle_ID", (J)].Value.ToString())
                                {
                                    this.VentanaUnidades.dgGridViewVehicles["Ubicacion", (I)].Value = this.dgGridViewVehicles["LocalizacionVehiculo", (J)].Value;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Applies a historical lookup result to every row that has no address yet and whose
        /// coordinates match after rounding to three decimals. It also updates trips whose start or
        /// end row lies at that position, and it counts already-filled rows for the progress text.
        /// </summary>
        public void ResultadoReverseGeocoding(string Latitud, string Longitud, string Ubicacion)
        {
            // Uses the same result filter as the live handler, but Ubicacion is trimmed without a
            // null check, so it must not be null.
            if (!(Ubicacion.Trim().StartsWith("Error")) && !(Ubicacion.Trim() == "Ubicacion no encontrada") && !(Ubicacion.Trim() == ""))
            {
                this.CantidadHistorialGeocoding = 0;
                for (int I = 0; I <= this.VentanaDetallesHistorial.dgGridViewDetallado.RowCount - 1; I++)
                {
                    if (this.VentanaDetallesHistorial.dgGridViewDetallado["Localizacion", I].Value == null || this.VentanaDetallesHistorial.dgGridViewDetallado["Localizacion", I].Value.ToString() == "")
                    {
                        if (Math.Round(double.Parse(this.VentanaDetallesHistorial.dgGridViewDetallado["Latitude", I].Value.ToString().Trim()), 3) == Math.Round(double.Parse(Latitud), 3))
                        {
                            if (Math.Round(double.Parse(this.VentanaDetallesHistorial.dgGridViewDetallado["Longitude", I].Value.ToString().Trim()), 3) == Math.Round(double.Parse(Longitud), 3))
                            {
                                this.VentanaDetallesHistorial.dgGridViewDetallado["Localizacion", I].Value = Ubicacion;
                                // The address is split on commas into four pipe-separated fields.
                                // Five parts give "street, city|region|postal|country", four parts
                                // are joined as they are, and any other count becomes the whole
                                // text plus "|||".
                                string[] strUbicacion = Ubicacion.Split(',');
                                //Calle/Vialidad/Avenida o similar,ciudad,region,Codigo Postal,Pais
                                if (strUbicacion.Length == 5)
                                {
                                    this.VentanaDetallesHistorial.dgGridViewDetallado["UbicacionBasicaHistorial", I].Value = strUbicacion[0] + ", " + strUbicacion[1] + "|" + strUbicacion[2] + "|" + strUbicacion[3] + "|" + strUbicacion[4];
                                }
                                else if (strUbicacion.Length == 4)
                                {
                                    this.VentanaDetallesHistorial.dgGridViewDetallado["UbicacionBasicaHistorial", I].Value = strUbicacion[0] + "|" + strUbicacion[1] + "|" + strUbicacion[2] + "|" + strUbicacion[3];
                                }
                                else
                                {
                                    this.VentanaDetallesHistorial.dgGridViewDetallado["UbicacionBasicaHistorial", I].Value = Ubicacion + "|||";
                                }
                                // This inner try covers only the trip pass, so a bad trip cell
                                // stops trip matching for this row while the row loop continues.
                                try
                                {
                                    // Inicio and Termino hold row indexes into
                                    // dgGridViewDetallado; a matching start or end row gets the
                                    // address in UbicacionInicio or UbicacionFinal.
                                    for (int J = 0; J <= this.VentanaDetallesHistorial.dgGridViewHistorial.RowCount - 1; J++)
                                    {
                                        if (Math.Round(double.Parse(this.VentanaDetallesHistorial.dgGridViewDetallado["Latitude", int.Parse(this.VentanaDetallesHistorial.dgGridViewHistorial["Inicio", J].Value.ToString())].Value.ToString().Trim()), 3) == Math.Round(double.Parse(Latitud), 3))
                                        {
                                            if (Math.Round(double.Parse(this.VentanaDetallesHistorial.dgGridViewDetallado["Longitude", int.Parse(this.VentanaDetallesHistorial.dgGridViewHistorial["Inicio", J].Value.ToString())].Value.ToString().Trim()), 3) == Math.Round(double.Parse(Longitud), 3))
                                            {
                                                this.VentanaDetallesHistorial.dgGridViewHistorial["UbicacionInicio", J].Value = Ubicacion;
                                            }
                                        }
                                        // A Termino equal to the row count is one past the last
                                        // valid index. It is lowered by one and written back to
                                        // the grid, so later calls read the adjusted value.
                                        if (int.Parse(this.VentanaDetallesHistorial.dgGridViewHistorial["Termino", J].Value.ToString()) == this.VentanaDetallesHistorial.dgGridViewDetallado.RowCount)
                                        {
                                            this.VentanaDetallesHistorial.dgGridViewHistorial["Termino", J].Value = int.Parse(this.VentanaDetallesHistorial.dgGridViewHistorial["Termino", J].Value.ToString()) - 1;
                                        }
                                        if (Math.Round(double.Parse(this.VentanaDetallesHistorial.dgGridViewDetallado["Latitude", int.Parse(this.VentanaDetallesHistorial.dgGridViewHistorial["Termino", J].Value.ToString())].Value.ToString().Trim()), 3) == Math.Round(double.Parse(Latitud), 3))
                                        {
                                            if (Math.Round(double.Parse(this.VentanaDetallesHistorial.dgGridViewDetallado["Longitude", int.Parse(this.VentanaDetallesHistorial.dgGridViewHistorial["Termino", J].Value.ToString())].Value.ToString().Trim()), 3) == Math.Round(double.Parse(Longitud), 3))
                                            {
                                                this.VentanaDetallesHistorial.dgGridViewHistorial["UbicacionFinal", J].Value = Ubicacion;
                                            }
                                        }
                                    }
                                }
                                catch { }
                            }
                        }
                    }
                    else
                    {
                        // Counts rows that already have an address, which is the progress
                        // numerator.
                        this.CantidadHistorialGeocoding++;
                    }
                }
                // Progress is filled rows × 100 / rows. For example, 25 filled rows out of 50
                // gives 25·100/50 = 50%.
                this.VentanaDetallesHistorial.cmdCargarUbicaciones.Text = Convert.ToString(((CantidadHistorialGeocoding * 100) / this.VentanaDetallesHistorial.dgGridViewDetallado.RowCount)) + "%";
            }
        }

        public async void ReverseGeocodePoints()
        {
            int filaSeleccionada = -1;
            string[] strDatosArrayTemp = Clases.HiloUI.EnUI(this, () => dgGridViewVehicles["Datos", filaSeleccionada = dgGridViewVehicles.SelectedRows[0].Index].Value.ToString().Split(Separador));

            if (strDatosArrayTemp == null)
            {
                return;
            }

            strUbicacion = await objGeocoding.ReverseGeocoding(httpClient, strDatosArrayTemp[1], strDatosArrayTemp[0]);

            Clases.HiloUI.EnUI(this, () =>
            {
                VentanaUbicacionDetallada.lblFecha.Text = lblDate.Text;
                VentanaUbicacionDetallada.cmdCoordenadas.Text = strDatosArrayTemp[1] + ", " + strDatosArrayTemp[0];
                VentanaUbicacionDetallada.lblUbicacion.Text = cmdLastLocation.Text;
            });

            try
            {
                System.Net.WebRequest request = System.Net.WebRequest.Create("http://www.geoplugin.net/extras/nearby.gp?lat=" + strDatosArrayTemp[1] + "&long=" + strDatosArrayTemp[0] + "&format=json");
                using System.Net.WebResponse response = request.GetResponse();
                System.IO.Stream data = response.GetResponseStream();
                using System.IO.StreamReader sr = new System.IO.StreamReader(data);
                strLinea = sr.ReadLine();
                if (strLinea == null)
                {
                    strLinea = "Ubicacion no disponible";
                }
                else
                {
                    string[] strSecciones = strLinea.Split('{');
                    for (int x = 1; x <= strSecciones.Length - 1; x++)
                    {
                        Campo = strSecciones[x].Split(',');
                        strLugarCercano = "";
                        strCiudad = "";
                        strEstado = "";
                        strPais = "";
                        strDistanciaKM = "";
                        strHeading = "";

                        for (int i = 0; i <= Campo.Length - 1; i++)
                        {
                            if (Campo[i].Trim() != "")
                            {
                                Inicio = Campo[i].IndexOf(":");
                                Valor = Campo[i].Substring(Inicio + 1).Replace(":", "").Replace("\"", "").Replace("}", "").Replace("]", "").Replace(@"\", "");
                                Valor = Valor.Replace(@"u00c1", "A").Replace(@"u00e1", "a").Replace(@"u00c9", "E").Replace(@"u00e9", "e");
                                Valor = Valor.Replace(@"u00cd", "I").Replace(@"u00ed", "i").Replace(@"u00d3", "O").Replace(@"u00f3", "o");
                                Valor = Valor.Replace(@"u00da", "U").Replace(@"u00fa", "u").Replace(@"u00f1", @"ñ").Replace(@"Ã±", "ñ");
                                if (Valor.Trim().ToUpper() != "NULL")
                                {
                                    switch (i)
                                    {
                                        case 0:
                                            strCiudad = Valor; //City
                                            break;
                                        case 1:
                                            strPais = Valor; //Country
                                            break;
                                        case 2:
                                            strEstado = Valor; //Regions
                                            break;
                                        case 6:
                                            strDistanciaKM = Valor; //Dist
                                            break;
                                        case 8:
                                            strHeading = Valor; //Heading
                                            break;
                                    }
                                }
                            }
                        }

                        if (strHeading.Trim().ToUpper() == "NULL" || strHeading.Trim() == "")
                        {
                            strLugarCercano = strCiudad + ", " + strEstado + ", " + strPais + " a " + strDistanciaKM + " Km";
                        }
                        else
                        {
                            strLugarCercano = strCiudad + ", " + strEstado + ", " + strPais + " a " + strDistanciaKM + " Km al " + strHeading;
                        }

                        string lugarCercano = strLugarCercano;
                        Clases.HiloUI.EnUI(this, () =>
                        {
                            VentanaUbicacionDetallada.txtUbicacionDetallada.AppendText(lugarCercano + "\n");
                        });
                    }
                }
                sr.Close();
            }
            catch
            {
                Clases.HiloUI.EnUI(this, () =>
                {
                    VentanaUbicacionDetallada.txtUbicacionDetallada.AppendText("\nLocation not found!!!");
                });
            }

            string vehicleIdTemp = Clases.HiloUI.EnUI(this, () =>
            {
                dgGridViewVehicles["GeoCercas", filaSeleccionada].Value = "";
                return dgGridViewVehicles["Vehicle_ID", filaSeleccionada].Value.ToString().Trim();
            });

            if (vehicleIdTemp == null)
            {
                return;
            }

            strComando = "RGI|";
            strComando = strComando + vehicleIdTemp + "|";
            strComando = strComando + Usuario.UserID.Trim() + "|";
            strComando = strComando + Usuario.Password.Trim() + "|";

            if (objWinsock.CtlState == 7)
            {
                objWinsock.SendData(strComando);
            }
        }

        /// <summary>
        /// Writes a result to the first row whose trimmed Vehicle_ID equals UnitID. Unlike the other
        /// handlers, it does not filter error or empty results, so whatever text arrives is stored.
        /// </summary>
        public void ResultadoReverseGeocodingWS(string UnitID, string Latitud, string Longitud, string Ubicacion)
        {
            for (int fila = 0; fila <= dgGridViewVehicles.RowCount - 1; fila++)
            {
                // The grid ID is trimmed but UnitID is not, so UnitID must come without surrounding
                // spaces to match.
                if (dgGridViewVehicles["Vehicle_ID", fila].Value.ToString().Trim() == UnitID)
                {
                    dgGridViewVehicles["LocalizacionVehiculo", fila].Value = "";
                    dgGridViewVehicles["UbicacionBasica", fila].Value = "|||||";
                    dgGridViewVehicles["LocalizacionVehiculo", fila].Value = Ubicacion;
                    dgGridViewVehicles["UltimaLocVehiculo", fila].Value = DateTime.Now;
                    dgGridViewVehicles["UbicacionBasica", fila].Value = Ubicacion + "|||||";
                    break;
                }
            }
            if (VentanaUnidades == null || VentanaUnidades.IsDisposed)
            {
                return;
            }
            for (int filaUnidad = 0; filaUnidad <= VentanaUnidades.dgGridViewVehicles.RowCount - 1; filaUnidad++)
            {
                for (int fila = 0; fila <= dgGridViewVehicles.RowCount - 1; fila++)
                {
                    if (dgGridViewVehicles["LocalizacionVehiculo", fila].Value != null && VentanaUnidades.dgGridViewVehicles["Vehicle_ID", filaUnidad].Value.ToString() == dgGridViewVehicles["Vehicle_ID", fila].Value.ToString())
                    {
                        VentanaUnidades.dgGridViewVehicles["Ubicacion", filaUnidad].Value = dgGridViewVehicles["LocalizacionVehiculo", fila].Value;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Same as ResultadoReverseGeocodingWS but rejects error, "not found" and blank results.
        /// Ubicacion must not be null, since Trim is called on it before any check.
        /// </summary>
        public void ResultadoReverseGeocodingReporte(string UnitID, string Latitud, string Longitud, string Ubicacion)
        {
            if (Ubicacion.Trim().StartsWith("Error") || Ubicacion.Trim() == "Ubicacion no encontrada" || !(Ubicacion.Trim() != ""))
            {
                return;
            }
            for (int fila = 0; fila <= dgGridViewVehicles.RowCount - 1; fila++)
            {
                if (dgGridViewVehicles["Vehicle_ID", fila].Value.ToString().Trim() == UnitID)
                {
                    dgGridViewVehicles["LocalizacionVehiculo", fila].Value = "";
                    dgGridViewVehicles["UbicacionBasica", fila].Value = "|||||";
                    dgGridViewVehicles["LocalizacionVehiculo", fila].Value = Ubicacion;
                    dgGridViewVehicles["UltimaLocVehiculo", fila].Value = DateTime.Now;
                    dgGridViewVehicles["UbicacionBasica", fila].Value = Ubicacion + "|||||";
                    break;
                }
            }
            if (VentanaUnidades == null || VentanaUnidades.IsDisposed)
            {
                return;
            }
            // The copy to the units window runs even when no vehicle row matched UnitID. It then
            // refreshes all units from the main grid.
            for (int filaUnidad = 0; filaUnidad <= VentanaUnidades.dgGridViewVehicles.RowCount - 1; filaUnidad++)
            {
                for (int fila = 0; fila <= dgGridViewVehicles.RowCount - 1; fila++)
                {
                    if (dgGridViewVehicles["LocalizacionVehiculo", fila].Value != null && VentanaUnidades.dgGridViewVehicles["Vehicle_ID", filaUnidad].Value.ToString() == dgGridViewVehicles["Vehicle_ID", fila].Value.ToString())
                    {
                        VentanaUnidades.dgGridViewVehicles["Ubicacion", filaUnidad].Value = dgGridViewVehicles["LocalizacionVehiculo", fila].Value;
                        break;
                    }
                }
            }
        }
    }
}
