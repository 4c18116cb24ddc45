/*
 * Builds a dashboard of historical readings from the rows of the detail grid and keeps a dashboard
 * and a detail window in step. The dashboard handler reads the rows into shared GlobalClass
 * arrays, sets the sensor panels from the first row, fills summary labels and draws five curves on
 * three Y axes. The mouse handler on that chart maps a click back to a grid row. Two async loops
 * reverse-geocode rows that still lack a location, one from the top and one from the bottom. A
 * live-location callback writes a resolved address into every vehicle row whose coordinates match,
 * and then into the units window.
 */
using System;
using System.Drawing;
using System.Media;
using System.Net.Http;
using System.Net.Mail;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;
using System.Xml.Serialization;
using AxMSWinsockLib;
using ZedGraph;

namespace SyraRen.NET;

public partial class frmMainMenu : Form
{
    /// <summary>
    /// Reuses one dashboard window and rebuilds all of its data on each click.
    /// VentanaDetallesHistorial and its grid must already exist, because every step reads from
    /// them. Any exception ends the rebuild silently, so a bad cell can leave the chart half drawn.
    /// </summary>
    private void cmdDashboardHistorial_Click(object sender, EventArgs e)
    {
        try
        {
            // A new window is created only when none exists or the last one was closed. Otherwise
            // the open window is refilled in place.
            if (VentanaDashboardHistorial == null || VentanaDashboardHistorial.IsDisposed)
            {
                VentanaDashboardHistorial = new frmDashboard();
                // The click handler is attached only when the window is created, so clicking the
                // button again does not add a second handler.
                VentanaDashboardHistorial.objGraficaGeneral.MouseClick += objGraficaGeneral_MouseClick;
                // With a height of 600 and a top of half the main form's height minus 300, the
                // dashboard sits centred vertically on the main form.
                VentanaDashboardHistorial.Location = new Point(0, base.Height / 2 - 300);
                VentanaDashboardHistorial.Size = new Size(base.Width - 410, 600);
                VentanaDashboardHistorial.Show();
            }
            VentanaDashboardHistorial.isLive = false;
            // Each array holds one slot per grid row. With zero rows they are empty, the loop
            // below does not run and the curves have no points.
            GlobalClass.dblArrayGlobal1 = new double[VentanaDetallesHistorial.dgGridViewDetallado.RowCount];
            GlobalClass.dblArrayGlobal2 = new double[VentanaDetallesHistorial.dgGridViewDetallado.RowCount];
            GlobalClass.dblArrayGlobal3 = new double[VentanaDetallesHistorial.dgGridViewDetallado.RowCount];
            GlobalClass.dblArrayGlobal4 = new double[VentanaDetallesHistorial.dgGridViewDetallado.RowCount];
            GlobalClass.dblArrayGlobal5 = new double[VentanaDetallesHistorial.dgGridViewDetallado.RowCount];
            GlobalClass.dblArrayGlobal6 = new double[VentanaDetallesHistorial.dgGridViewDetallado.RowCount];
            GlobalClass.ArrayGlobal1 = new string[VentanaDetallesHistorial.dgGridViewDetallado.RowCount];
            // These form fields hold totals for the summary labels. They are reset here so an
            // earlier rebuild does not carry into this one.
            VelocidadAltaRDH = 0.0;
            NoRegistrosVelocidad = 0.0;
            VelocidadPromedioRDH = 0.0;
            int ultimaFila = VentanaDetallesHistorial.dgGridViewDetallado.RowCount - 1;
            for (int i = 0; i <= ultimaFila; i++)
            {
                GlobalClass.dblArrayGlobal1[i] = double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ActualGasHistorial", i].Value.ToString());
                GlobalClass.dblArrayGlobal2[i] = double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ActualGasHistorial2", i].Value.ToString());
                GlobalClass.dblArrayGlobal3[i] = double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ActualGasHistorial3", i].Value.ToString());
                GlobalClass.dblArrayGlobal4[i] = double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Speed", i].Value.ToString());
                // The X value of every curve is the row index, not a time, but the text axis
                // ignores it and draws row i at position i + 1, where its label from ArrayGlobal1
                // sits. The mouse handler maps that position back to a grid row.
                GlobalClass.dblArrayGlobal5[i] = i;
                GlobalClass.dblArrayGlobal6[i] = double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Odometer", i].Value.ToString());
                GlobalClass.ArrayGlobal1[i] = DateTime.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Time", i].Value.ToString()).ToShortTimeString();
                // The top speed starts at 0. If every speed is zero or negative, the top speed
                // stays 0.
                if (double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Speed", i].Value.ToString()) > VelocidadAltaRDH)
                {
                    VelocidadAltaRDH = double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Speed", i].Value.ToString());
                }
                // Rows with speed 0 are left out of the average. For speeds 0, 40 and 60 the sum
                // is 100 over 2 rows, so the average is 50 Km/h, not 33.33.
                if (double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Speed", i].Value.ToString()) > 0.0)
                {
                    VelocidadPromedioRDH += double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Speed", i].Value.ToString());
                    NoRegistrosVelocidad += 1.0;
                }
            }
            // These flags and titles are set only from row 0. They choose the legend text of the
            // sensor curves and the title of their shared axis. A sensor with neither type keeps
            // an empty title.
            bool hayTemperatura = false;
            bool hayCombustible = false;
            string tituloSensor1 = "";
            string tituloSensor2 = "";
            string tituloSensor3 = "";
            if (VentanaDetallesHistorial.dgGridViewDetallado.RowCount > 0)
            {
                VentanaDashboardHistorial.chkTanque1.Text = "Combustible 1";
                VentanaDashboardHistorial.chkTanque2.Text = "Combustible 2";
                VentanaDashboardHistorial.chkTanque3.Text = "Combustible 3";
                VentanaDashboardHistorial.chkTanque1.Visible = true;
                VentanaDashboardHistorial.chkTanque2.Visible = true;
                VentanaDashboardHistorial.chkTanque3.Visible = true;
                VentanaDashboardHistorial.panelTemperatura1.Visible = false;
                VentanaDashboardHistorial.panelTemperatura2.Visible = false;
                VentanaDashboardHistorial.panelTemperatura3.Visible = false;
                VentanaDashboardHistorial.panelSensor1.Visible = true;
                VentanaDashboardHistorial.panelSensor2.Visible = true;
                VentanaDashboardHistorial.panelSensor3.Visible = true;
                // For each of the three inputs, a fuel type sets only the flag and title. A
                // temperature type also swaps the fuel panel for the temperature panel and renames
                // the checkbox. Because the temperature check runs second, its title wins if both
                // checks pass.
                if (Function.IsFuelSensor(VentanaDetallesHistorial.dgGridViewDetallado["AnalogInputHistorial", 0].Value.ToString()))
                {
                    hayCombustible = true;
                    tituloSensor1 = "Tanque 1";
                }
                if (Function.IsTemperatureSensor(VentanaDetallesHistorial.dgGridViewDetallado["AnalogInputHistorial", 0].Value.ToString()))
                {
                    VentanaDashboardHistorial.panelTemperatura1.Visible = true;
                    VentanaDashboardHistorial.panelSensor1.Visible = false;
                    VentanaDashboardHistorial.chkTanque1.Text = "Temperatura 1";
                    hayTemperatura = true;
                    tituloSensor1 = "Temperatura 1";
                }
                // An input whose value is "2" has its checkbox and sensor panel hidden, whatever
                // the checks above found.
                if (VentanaDetallesHistorial.dgGridViewDetallado["AnalogInputHistorial", 0].Value.ToString() == "2")
                {
                    VentanaDashboardHistorial.chkTanque1.Visible = false;
                    VentanaDashboardHistorial.panelSensor1.Visible = false;
                }
                if (Function.IsFuelSensor(VentanaDetallesHistorial.dgGridViewDetallado["AnalogInputHistorial2", 0].Value.ToString()))
                {
                    hayCombustible = true;
                    tituloSensor2 = "Tanque 2";
                }
                if (Function.IsTemperatureSensor(VentanaDetallesHistorial.dgGridViewDetallado["AnalogInputHistorial2", 0].Value.ToString()))
                {
                    VentanaDashboardHistorial.panelTemperatura2.Visible = true;
                    VentanaDashboardHistorial.panelSensor2.Visible = false;
                    VentanaDashboardHistorial.chkTanque2.Text = "Temperatura 2";
                    hayTemperatura = true;
                    tituloSensor2 = "Temperatura 2";
                }
                if (VentanaDetallesHistorial.dgGridViewDetallado["AnalogInputHistorial2", 0].Value.ToString() == "2")
                {
                    VentanaDashboardHistorial.chkTanque2.Visible = false;
                    VentanaDashboardHistorial.panelSensor2.Visible = false;
                }
                if (Function.IsFuelSensor(VentanaDetallesHistorial.dgGridViewDetallado["AnalogInputHistorial3", 0].Value.ToString()))
                {
                    hayCombustible = true;
                    tituloSensor3 = "Tanque 3";
                }
                if (Function.IsTemperatureSensor(VentanaDetallesHistorial.dgGridViewDetallado["AnalogInputHistorial3", 0].Value.ToString()))
                {
                    VentanaDashboardHistorial.panelTemperatura3.Visible = true;
                    VentanaDashboardHistorial.panelSensor3.Visible = false;
                    VentanaDashboardHistorial.chkTanque3.Text = "Temperatura 3";
                    hayTemperatura = true;
                    tituloSensor3 = "Temperatura 3";
                }
                if (VentanaDetallesHistorial.dgGridViewDetallado["AnalogInputHistorial3", 0].Value.ToString() == "2")
                {
                    VentanaDashboardHistorial.chkTanque3.Visible = false;
                    VentanaDashboardHistorial.panelSensor3.Visible = false;
                }
                // The capacities come from row 0 only. The odometer labels show the first and last
                // rows as they stand, without converting units.
                VentanaDashboardHistorial.lblCapacidadTanque1.Text = VentanaDetallesHistorial.dgGridViewDetallado["MaxGasHistorial", 0].Value.ToString() + " Lts.";
                VentanaDashboardHistorial.lblCapacidadTanque2.Text = VentanaDetallesHistorial.dgGridViewDetallado["MaxGasHistorial2", 0].Value.ToString() + " Lts.";
                VentanaDashboardHistorial.lblCapacidadTanque3.Text = VentanaDetallesHistorial.dgGridViewDetallado["MaxGasHistorial3", 0].Value.ToString() + " Lts.";
                VentanaDashboardHistorial.lblOdometroInicio.Text = VentanaDetallesHistorial.dgGridViewDetallado["Odometer", 0].Value.ToString() + " Km";
                VentanaDashboardHistorial.lblOdometroFin.Text = VentanaDetallesHistorial.dgGridViewDetallado["Odometer", VentanaDetallesHistorial.dgGridViewDetallado.RowCount - 1].Value.ToString() + " Km";
                // Distance is the last odometer minus the first. For example, 1350 − 1200 gives
                // 150 Km. That value also feeds the Km/l figure below.
                DistanciaTotalRDH = double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Odometer", VentanaDetallesHistorial.dgGridViewDetallado.RowCount - 1].Value.ToString()) - double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Odometer", 0].Value.ToString());
                // Fuel used is the difference of the running total between the last and first
                // rows.
                CombustibleTotalRDH = double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ConsumoCombustibleTotal", VentanaDetallesHistorial.dgGridViewDetallado.RowCount - 1].Value.ToString()) - double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ConsumoCombustibleTotal", 0].Value.ToString());
                if (GlobalClass.Idioma == "English")
                {
                    // In English the kilometres are divided by 1.609344 and rounded to 2 places,
                    // so 150 Km shows as 93.21 miles. Other languages show the raw Km value
                    // without rounding.
                    VentanaDashboardHistorial.lblRecorrido.Text = Math.Round(DistanciaTotalRDH / 1.609344, 2).ToString() + " miles";
                }
                else
                {
                    VentanaDashboardHistorial.lblRecorrido.Text = DistanciaTotalRDH.ToString() + " Km";
                }
                VentanaDetallesHistorial.lblConsumoCombustibleTotal.Text = Math.Round(CombustibleTotalRDH, 2).ToString() + " Lts";
                // Below 1 litre the efficiency is shown as 0 rather than divided. At or above 1
                // litre, 150 Km over 15 L gives 10 Km/l. These labels belong to the detail window,
                // not the dashboard.
                if (CombustibleTotalRDH < 1.0)
                {
                    VentanaDetallesHistorial.lblRendimientoKmLts.Text = "0 Km/l";
                }
                else
                {
                    VentanaDetallesHistorial.lblRendimientoKmLts.Text = Math.Round(DistanciaTotalRDH / CombustibleTotalRDH, 2).ToString() + " Km/l";
                }
                // When no row had a positive speed the count is 0, so a fixed zero label is shown
                // in place of a division by zero. In English an average of 50 Km/h becomes 31.07
                // MPH.
                if (NoRegistrosVelocidad == 0.0)
                {
                    if (GlobalClass.Idioma == "English")
                    {
                        VentanaDashboardHistorial.lblVelocidadPromedio.Text = "0 MPH";
                    }
                    else
                    {
                        VentanaDashboardHistorial.lblVelocidadPromedio.Text = "0 Km/h";
                    }
                }
                else if (GlobalClass.Idioma == "English")
                {
                    VentanaDashboardHistorial.lblVelocidadPromedio.Text = Math.Round(VelocidadPromedioRDH / NoRegistrosVelocidad / 1.609344, 2).ToString() + " MPH";
                }
                else
                {
                    VentanaDashboardHistorial.lblVelocidadPromedio.Text = Math.Round(VelocidadPromedioRDH / NoRegistrosVelocidad, 2).ToString() + " Km/h";
                }
                // The top speed gets the same language conversion as the average, so 60 Km/h shows
                // as 37.28 MPH.
                if (GlobalClass.Idioma == "English")
                {
                    VentanaDashboardHistorial.lblVelocidadAlta.Text = Math.Round(VelocidadAltaRDH / 1.609344, 2).ToString() + " MPH";
                }
                else
                {
                    VentanaDashboardHistorial.lblVelocidadAlta.Text = Math.Round(VelocidadAltaRDH, 2).ToString() + " Km/h";
                }
            }
            else
            {
                // With no rows, the dashboard labels show "--" in place of values. The detail
                // window's fuel and efficiency labels and the sensor panels keep what they had
                // before.
                VentanaDashboardHistorial.lblCapacidadTanque1.Text = "--";
                VentanaDashboardHistorial.lblCapacidadTanque2.Text = "--";
                VentanaDashboardHistorial.lblCapacidadTanque3.Text = "--";
                VentanaDashboardHistorial.lblOdometroInicio.Text = "--";
                VentanaDashboardHistorial.lblOdometroFin.Text = "--";
                VentanaDashboardHistorial.lblRecorrido.Text = "--";
                VentanaDashboardHistorial.lblVelocidadPromedio.Text = "--";
                VentanaDashboardHistorial.lblVelocidadAlta.Text = "--";
            }
            // After the Y axes are cleared, the three added next are the only ones. Their returned
            // indexes are 0, 1 and 2, which the styling of YAxisList[0] to [2] below relies on.
            VentanaDashboardHistorial.objGraficaGeneral.GraphPane.YAxisList.Clear();
            string strTipoGrafica = "";
            // The sensor axis title depends on the flags. Fuel alone gives "Combustible",
            // temperature alone gives "Temperatura", both give "Combustible / Temperatura" and
            // neither leaves it empty.
            if (hayCombustible)
            {
                strTipoGrafica = "Combustible";
            }
            if (hayTemperatura)
            {
                strTipoGrafica = ((!(strTipoGrafica == "Combustible")) ? "Temperatura" : "Combustible / Temperatura");
            }
            int indiceEjeSensores = VentanaDashboardHistorial.objGraficaGeneral.GraphPane.AddYAxis(strTipoGrafica);
            int indiceEjeVelocidad = VentanaDashboardHistorial.objGraficaGeneral.GraphPane.AddYAxis("Velocidad");
            int indiceEjeOdometro = VentanaDashboardHistorial.objGraficaGeneral.GraphPane.AddYAxis("Odometro");
            VentanaDashboardHistorial.objGraficaGeneral.GraphPane.Chart.Fill.Brush = new SolidBrush(Color.Black);
            VentanaDashboardHistorial.objGraficaGeneral.GraphPane.Fill.Color = Color.FromArgb(200, 0, 0, 0);
            VentanaDashboardHistorial.objGraficaGeneral.BorderStyle = BorderStyle.None;
            // The old curves are removed so a rebuild does not stack new curves over the previous
            // data.
            VentanaDashboardHistorial.objGraficaGeneral.GraphPane.CurveList.Clear();
            // myPane is a form field that the mouse handler also sets and reads.
            myPane = VentanaDashboardHistorial.objGraficaGeneral.GraphPane;
            myPane.XAxis.Title.IsVisible = false;
            myPane.XAxis.Scale.FontSpec.Size = 12f;
            myPane.XAxis.Scale.FontSpec.FontColor = Color.White;
            // The labels are the short time of each row, taken from ArrayGlobal1. A text axis
            // shows them in place of the numeric X values.
            myPane.XAxis.Scale.TextLabels = GlobalClass.ArrayGlobal1;
            myPane.XAxis.Type = AxisType.Text;
            myPane.Legend.IsVisible = true;
            myPane.Legend.Fill = new Fill(Color.FromArgb(200, 0, 0, 0));
            myPane.Legend.FontSpec.FontColor = Color.White;
            myPane.Legend.FontSpec.Size = 12f;
            myPane.Title.IsVisible = false;
            myPane.YAxisList[0].Scale.FontSpec.Size = 12f;
            myPane.YAxisList[0].Scale.FontSpec.FontColor = Color.OrangeRed;
            myPane.YAxisList[0].Title.FontSpec.FontColor = Color.OrangeRed;
            myPane.YAxisList[1].Scale.FontSpec.Size = 12f;
            myPane.YAxisList[1].Scale.FontSpec.FontColor = Color.LimeGreen;
            myPane.YAxisList[1].Title.FontSpec.FontColor = Color.LimeGreen;
            myPane.YAxisList[2].Scale.FontSpec.Size = 12f;
            myPane.YAxisList[2].Scale.FontSpec.FontColor = Color.DodgerBlue;
            myPane.YAxisList[2].Title.FontSpec.FontColor = Color.DodgerBlue;
            // All five curves share the row-index array as X. The three sensor curves share one
            // axis, speed has its own and the odometer has its own, so each is scaled on its own
            // range.
            LineItem curvaSensor1 = new LineItem(tituloSensor1, GlobalClass.dblArrayGlobal5, GlobalClass.dblArrayGlobal1, Color.OrangeRed, SymbolType.None)
            {
                YAxisIndex = indiceEjeSensores
            };
            myPane.CurveList.Add(curvaSensor1);
            LineItem curvaSensor2 = new LineItem(tituloSensor2, GlobalClass.dblArrayGlobal5, GlobalClass.dblArrayGlobal2, Color.DarkOrange, SymbolType.None)
            {
                YAxisIndex = indiceEjeSensores
            };
            myPane.CurveList.Add(curvaSensor2);
            LineItem curvaSensor3 = new LineItem(tituloSensor3, GlobalClass.dblArrayGlobal5, GlobalClass.dblArrayGlobal3, Color.Orange, SymbolType.None)
            {
                YAxisIndex = indiceEjeSensores
            };
            myPane.CurveList.Add(curvaSensor3);
            LineItem curvaVelocidad = new LineItem("Velocidad", GlobalClass.dblArrayGlobal5, GlobalClass.dblArrayGlobal4, Color.LimeGreen, SymbolType.None)
            {
                YAxisIndex = indiceEjeVelocidad
            };
            myPane.CurveList.Add(curvaVelocidad);
            LineItem curvaOdometro = new LineItem("Odometro", GlobalClass.dblArrayGlobal5, GlobalClass.dblArrayGlobal6, Color.DodgerBlue, SymbolType.None)
            {
                YAxisIndex = indiceEjeOdometro
            };
            myPane.CurveList.Add(curvaOdometro);
            // The axis ranges are recomputed from the new curves before the control redraws,
            // otherwise the old scale would remain.
            myPane.AxisChange();
            VentanaDashboardHistorial.objGraficaGeneral.AxisChange();
            VentanaDashboardHistorial.objGraficaGeneral.Refresh();
        }
        catch
        {
        }
    }

    /// <summary>
    /// Selects and scrolls to the grid row under a click on the dashboard chart. It does nothing
    /// once the detail window is closed. A click outside the data gives a row index out of range,
    /// which the empty catch ignores.
    /// </summary>
    private void objGraficaGeneral_MouseClick(object sender, MouseEventArgs e)
    {
        if (VentanaDetallesHistorial != null && !VentanaDetallesHistorial.IsDisposed)
        {
            try
            {
                PointF mouseDownCoords = new PointF(e.X, e.Y);
                myPane = VentanaDashboardHistorial.objGraficaGeneral.GraphPane;
                // On the text axis the reverse-transformed x is a fractional position, row + 1.
                // Convert.ToInt32 rounds it to the nearest position, so 12.6 selects row 12.
                myPane.ReverseTransform(mouseDownCoords, out var x, out var _);
                VentanaDetallesHistorial.dgGridViewDetallado.Rows[Convert.ToInt32(x) - 1].Selected = true;
                VentanaDetallesHistorial.dgGridViewDetallado.FirstDisplayedScrollingRowIndex = Convert.ToInt32(x) - 1;
            }
            catch
            {
            }
        }
    }

    /// <summary>
    /// Runs as async void, so callers cannot await it and its errors reach only its own catch.
    /// Between awaits the UI stays responsive, and the grid can change under the loop.
    /// </summary>
    private async void DescargarGeoCodingHistorialLocal()
    {
        try
        {
            // RowCount is read again on every pass, so rows added or removed while the loop waits
            // move its end point.
            for (int i = 0; i <= VentanaDetallesHistorial.dgGridViewDetallado.RowCount - 1; i++)
            {
                // Only rows with a null or empty location are requested. Filled rows are skipped
                // with no delay.
                if (VentanaDetallesHistorial.dgGridViewDetallado["Localizacion", i].Value == null || VentanaDetallesHistorial.dgGridViewDetallado["Localizacion", i].Value.ToString() == "")
                {
                    // The address is stored in the form field strUbicacion and passed, with the
                    // same coordinates, to ResultadoReverseGeocoding, which works out where it
                    // goes.
                    strUbicacion = await objGeocoding.ReverseGeocoding(httpClient, VentanaDetallesHistorial.dgGridViewDetallado["Latitude", i].Value.ToString(), VentanaDetallesHistorial.dgGridViewDetallado["Longitude", i].Value.ToString());
                    ResultadoReverseGeocoding(VentanaDetallesHistorial.dgGridViewDetallado["Latitude", i].Value.ToString(), VentanaDetallesHistorial.dgGridViewDetallado["Longitude", i].Value.ToString(), strUbicacion);
                    // A pause of 1.3 seconds follows each request, so ten missing rows take at
                    // least 13 seconds.
                    await Task.Delay(1300);
                }
            }
            // The button caption is restored after the loop completes. On an exception the
            // catch restores it as well.
            if (GlobalClass.Idioma == "Spanish")
            {
                VentanaDetallesHistorial.cmdCargarUbicaciones.Text = "Ubicaciones";
            }
            else
            {
                VentanaDetallesHistorial.cmdCargarUbicaciones.Text = "Locations";
            }
        }
        catch
        {
            // On any failure the loop stops at the failing row, and the caption is set back the
            // same way as after a full pass.
            if (GlobalClass.Idioma == "Spanish")
            {
                VentanaDetallesHistorial.cmdCargarUbicaciones.Text = "Ubicaciones";
            }
            else
            {
                VentanaDetallesHistorial.cmdCargarUbicaciones.Text = "Locations";
            }
        }
    }

    /// <summary>
    /// Walks the rows from last to first. It uses strUbicacion2 and ResultadoReverseGeocoding2, so
    /// its results are kept apart from the forward pass.
    /// </summary>
    private async void DescargarGeoCodingHistorialLocal2()
    {
        try
        {
            // The start row is fixed when the loop begins. Rows added later are not visited, and a
            // row removed while the loop waits shifts which row each later index points to.
            for (int fila = VentanaDetallesHistorial.dgGridViewDetallado.RowCount - 1; fila >= 0; fila += -1)
            {
                if (VentanaDetallesHistorial.dgGridViewDetallado["Localizacion", fila].Value == null || VentanaDetallesHistorial.dgGridViewDetallado["Localizacion", fila].Value.ToString() == "")
                {
                    // Each request is followed by the same 1.3 second pause as in the forward
                    // pass.
                    strUbicacion2 = await objGeocoding.ReverseGeocoding(httpClient, VentanaDetallesHistorial.dgGridViewDetallado["Latitude", fila].Value.ToString(), VentanaDetallesHistorial.dgGridViewDetallado["Longitude", fila].Value.ToString());
                    ResultadoReverseGeocoding2(VentanaDetallesHistorial.dgGridViewDetallado["Latitude", fila].Value.ToString(), VentanaDetallesHistorial.dgGridViewDetallado["Longitude", fila].Value.ToString(), strUbicacion2);
                    await Task.Delay(1300);
                }
            }
            if (GlobalClass.Idioma == "Spanish")
            {
                VentanaDetallesHistorial.cmdCargarUbicaciones.Text = "Ubicaciones";
            }
            else
            {
                VentanaDetallesHistorial.cmdCargarUbicaciones.Text = "Locations";
            }
        }
        catch
        {
            if (GlobalClass.Idioma == "Spanish")
            {
                VentanaDetallesHistorial.cmdCargarUbicaciones.Text = "Ubicaciones";
            }
            else
            {
                VentanaDetallesHistorial.cmdCargarUbicaciones.Text = "Locations";
            }
        }
    }

    /// <summary>
    /// Handles a live reverse-geocoding result for one unit. It has no try/catch, so a cell that
    /// cannot be parsed, or having no selected row, ends it with an exception.
    /// </summary>
    public void ResultadoReverseGeocodingVivo(string Latitud, string Longitud, string Ubicacion, string UnitID)
    {
        // A null, blank or "Error"-prefixed result, or "Ubicacion no encontrada", is dropped, so
        // the last good address stays in the grid.
        if (Ubicacion == null || Ubicacion.Trim().StartsWith("Error") || Ubicacion.Trim() == "Ubicacion no encontrada" || !(Ubicacion.Trim() != ""))
        {
            return;
        }
        for (int fila = 0; fila <= dgGridViewVehicles.RowCount - 1; fila++)
        {
            // The Datos cell is split on Separador, with longitude at index 0 and latitude at
            // index 1.
            string[] datosVehiculo = dgGridViewVehicles["Datos", fila].Value.ToString().Split(Separador);
            // Both sides are rounded to 3 decimals, about a hundred metres of latitude. So
            // 19.43261 and 19.4329 both become 19.433 and match. Every matching row is updated,
            // not only the first.
            if (Math.Round(double.Parse(datosVehiculo[1]), 3) == Math.Round(double.Parse(Latitud), 3) && Math.Round(double.Parse(datosVehiculo[0]), 3) == Math.Round(double.Parse(Longitud), 3))
            {
                dgGridViewVehicles["LocalizacionVehiculo", fila].Value = "";
                dgGridViewVehicles["UbicacionBasica", fila].Value = "|||||";
                dgGridViewVehicles["LocalizacionVehiculo", fila].Value = Ubicacion;
                // The time stamp records when this row last received an address.
                dgGridViewVehicles["UltimaLocVehiculo", fila].Value = DateTime.Now;
                // The address is stored with five pipe separators after it, giving the same layout
                // as the placeholder written above.
                dgGridViewVehicles["UbicacionBasica", fila].Value = Ubicacion + "|||||";
                // Only when the result's unit is the selected vehicle are the last-location button
                // and the panel label changed.
                if (UnitID == dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString().Trim())
                {
                    cmdLastLocation.Text = Ubicacion;
                    lblUbicacion_Panel.Text = Ubicacion;
                }
            }
        }
        // The units window is refreshed only while it is open. Each of its rows takes the address
        // of the first main-grid row with the same Vehicle_ID and a non-null location, so rows not
        // changed by this call are copied again as well.
        if (VentanaUnidades != null && !VentanaUnidades.IsDisposed)
        {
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
