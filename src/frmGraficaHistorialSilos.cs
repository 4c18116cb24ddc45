/*
 * Draws a silo's level history as an area chart and offers save, copy and print actions on it. The
 * chart reads its data from static arrays on GlobalClass. GraficarSilo groups consecutive points
 * that share a calendar date under one custom X-axis label, then binds the X and Y arrays to the
 * single series. The load handler localizes the captions and then draws the chart. The print
 * handler writes an HTML report beside the executable, with a PNG of the chart and the rows
 * currently in the public grid dgGridViewSilos, and then opens that report.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace SyraRen.NET
{
    public partial class frmGraficaHistorialSilos : Form
    {

        /// <summary>
        /// Only cmdImprimir_Click assigns this, setting it to Png right before it saves the report
        /// image.
        /// </summary>
        System.Windows.Forms.DataVisualization.Charting.ChartImageFormat FormatoGrafica;

        public frmGraficaHistorialSilos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Translates the English captions set in the designer when the language is Spanish, then
        /// draws the chart, so the global arrays must already be filled before the form is shown.
        /// </summary>
        private void frmGraficaHistorialSilos_Load(object sender, EventArgs e)
        {
            // The Icon constructor throws if App.ico is not in the startup folder, which would
            // abort the rest of the load handler.
            this.Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));

            if (GlobalClass.Idioma == "Spanish")
            {
                this.Text = "Historial de Silos";

                this.cmdGuardar.Text = "Guardar";
                this.cmdCerrar.Text = "Cerrar";
                this.cmdImprimir.Text = "Imprimir";
                this.mnuCopiarGrafica.Text = "Copiar";
            }
           
            GraficarSilo();        
        }

        /// <summary>
        /// Empties the date labels and the points without touching the title or axis styling;
        /// GraficarSilo clears both itself before refilling them.
        /// </summary>
        public void LipiarGrafica()
        {
            this.objGrafica.ChartAreas["ChartArea1"].AxisX.CustomLabels.Clear();

            this.objGrafica.Series["Series1"].Points.Clear();
        }

        /// <summary>
        /// Expects ArrayGlobal1 to hold at least one parseable date string, because element 0 is
        /// read before the loop; an empty array throws here.
        /// </summary>
        public void GraficarSilo()
        {
            DateTime d = DateTime.Parse(GlobalClass.ArrayGlobal1[0]).Date;
            // min1 and max1 are X-axis positions that bound the current date group; max1 grows by
            // one for each entry of ArrayGlobal1.
            double min1 = 1;
            double max1 = 0;

            objGrafica.Titles[0].Text = GlobalClass.DescripcionSilo;
            this.objGrafica.ChartAreas["ChartArea1"].AxisX.CustomLabels.Clear();
            for (int x = 0; x <= GlobalClass.ArrayGlobal1.Length - 1; x++)
            {
                 max1 = max1 + 1;
                // Only the date part is compared, so entries from different times on the same day
                // stay in one group. Trace for dates A,A,B,B,B: after x=2 max1 is 4, so A is
                // labelled from 1 to 4; the final call labels B from 4 to 6.
                if ( d != (DateTime.Parse(GlobalClass.ArrayGlobal1[x]).Date))
                {
                    // Each label spans its range on label row 2 and has a line-side mark, so the
                    // date sits under the whole stretch of points it covers.
                    this.objGrafica.ChartAreas["ChartArea1"].AxisX.CustomLabels.Add(min1, max1, d.ToShortDateString(), 2, System.Windows.Forms.DataVisualization.Charting.LabelMarkStyle.LineSideMark);
                    d = DateTime.Parse(GlobalClass.ArrayGlobal1[x]).Date;
                    min1 = max1;
                }
               
            }
            // The last group is never closed inside the loop, because no later date change follows
            // it, so it is labelled here.
            this.objGrafica.ChartAreas["ChartArea1"].AxisX.CustomLabels.Add(min1, max1, d.ToShortDateString(), 2, System.Windows.Forms.DataVisualization.Charting.LabelMarkStyle.LineSideMark);

            this.objGrafica.ChartAreas["ChartArea1"].AxisX.IsMarginVisible = false;
            // With auto-fit off, the fixed 8-point Arial set below is kept rather than shrunk or
            // angled by the chart.
            this.objGrafica.ChartAreas["ChartArea1"].AxisX.IsLabelAutoFit = false;
            this.objGrafica.ChartAreas["ChartArea1"].AxisX.LabelStyle.Font = new Font("Arial", 8);
            this.objGrafica.ChartAreas["ChartArea1"].AxisX.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            this.objGrafica.ChartAreas["ChartArea1"].AxisY.IsMarginVisible = false;
            this.objGrafica.ChartAreas["ChartArea1"].AxisY.Title = "Toneladas";
            this.objGrafica.ChartAreas["ChartArea1"].AxisY.TitleFont = new Font("Arial", 8, System.Drawing.FontStyle.Bold);
            this.objGrafica.ChartAreas["ChartArea1"].AxisY.LabelStyle.Font = new System.Drawing.Font("Arial", 8);

            // The keyword #VALY makes the chart print each point's Y value beside the point.
            this.objGrafica.Series["Series1"].Label = "#VALY";
            this.objGrafica.Series["Series1"].Font = new Font("Arial", 8, System.Drawing.FontStyle.Bold);

            this.objGrafica.Series["Series1"].Points.Clear();
            // ArrayGlobal2 supplies the X values and dblArrayGlobal1 the tonnage Y values, paired
            // by index.
            this.objGrafica.Series["Series1"].Points.DataBindXY(GlobalClass.ArrayGlobal2, GlobalClass.dblArrayGlobal1);             
        }

        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// FilterIndex is 1-based, so 2 preselects the JPEG entry.
        /// </summary>
        private void cmdGuardar_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();

            saveFileDialog1.Filter = "Bitmap (*.bmp)|*.bmp|JPEG (*.jpg)|*.jpg|EMF (*.emf)|*.emf|PNG (*.png)|*.png|GIF (*.gif)|*.gif|TIFF (*.tif)|*.tif";
            saveFileDialog1.FilterIndex = 2;
            saveFileDialog1.RestoreDirectory = true;

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {

                // The format comes from the file name's ending and not from the chosen filter,
                // compared case-insensitively. An unmatched ending such as "chart.jpeg" or
                // "chart.tiff" stays Bmp.
                System.Windows.Forms.DataVisualization.Charting.ChartImageFormat format = System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Bmp;
                if (saveFileDialog1.FileName.EndsWith("bmp", StringComparison.OrdinalIgnoreCase))
                {
                    format = System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Bmp;
                }
                else if (saveFileDialog1.FileName.EndsWith("jpg", StringComparison.OrdinalIgnoreCase))
                {
                    format = System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Jpeg;
                }
                else if (saveFileDialog1.FileName.EndsWith("emf", StringComparison.OrdinalIgnoreCase))
                {
                    format = System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Emf;
                }
                else if (saveFileDialog1.FileName.EndsWith("gif", StringComparison.OrdinalIgnoreCase))
                {
                    format = System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Gif;
                }
                else if (saveFileDialog1.FileName.EndsWith("png", StringComparison.OrdinalIgnoreCase))
                {
                    format = System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Png;
                }
                else if (saveFileDialog1.FileName.EndsWith("tif", StringComparison.OrdinalIgnoreCase))
                {
                    format = System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Tiff;
                }
                
                objGrafica.SaveImage(saveFileDialog1.FileName, format);

            }
        }

        /// <summary>
        /// Renders the chart as BMP into memory and puts the result on the clipboard as an image.
        /// </summary>
        private void mnuCopiarGrafica_Click(object sender, EventArgs e)
        {
            System.Drawing.Imaging.ImageFormat format = System.Drawing.Imaging.ImageFormat.Bmp;
            System.IO.MemoryStream myStream = new System.IO.MemoryStream();
            objGrafica.SaveImage(myStream, format);
            // SaveImage leaves the stream at its end, so it is rewound for Bitmap to read from the
            // first byte.
            myStream.Position = 0;

            Image image = new Bitmap(myStream);

            Clipboard.SetDataObject(image);
        }

        /// <summary>
        /// Overwrites HistorialSilos.html in the executable's folder on each click. The finally
        /// block closes the writer even if a write throws; in that case the report is not opened.
        /// </summary>
        private void cmdImprimir_Click(object sender, EventArgs e)
        {
            System.IO.StreamWriter Escritura = new System.IO.StreamWriter(System.IO.Path.GetDirectoryName(Application.ExecutablePath.ToString()) + "\\HistorialSilos.html");
            try
            {
            Escritura.WriteLine("<!DOCTYPE html PUBLIC '-//W3C//DTD XHTML 1.0 Transitional//EN' 'http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd'>");
            Escritura.WriteLine("<html xmlns='http://www.w3.org/1999/xhtml'>");
            Escritura.WriteLine("<head>");
            if (GlobalClass.Idioma == "Spanish")
            {
                Escritura.WriteLine("<title>Historial de Silos</title>");
            }
            else
            {
                Escritura.WriteLine("<title>Silos History</title>");
            }
            Escritura.WriteLine("<style type='text/css'>");
            Escritura.WriteLine("<!--");
            Escritura.WriteLine("body,td,th {");
            Escritura.WriteLine("font-family: Arial, Helvetica, sans-serif;");
            Escritura.WriteLine("font-size: 8pt;}");
            Escritura.WriteLine("-->");
            Escritura.WriteLine("</style>");
            Escritura.WriteLine("</head>");
            Escritura.WriteLine("<body>");
            Escritura.WriteLine("<table width='483' border='0'>");
            Escritura.WriteLine("<tr>");
            Escritura.WriteLine("<td width='94%'>");

            // The logo path is written into the src attribute unchanged, so the browser resolves
            // it as given.
            Escritura.WriteLine("<img src='" + Usuario.RutaLogo + "'></td>");
            Escritura.WriteLine("<td width='6%'>&nbsp;</td>");
            Escritura.WriteLine("</tr>");
            Escritura.WriteLine("</table>");
            Escritura.WriteLine("<HR>");

            if (GlobalClass.Idioma == "Spanish")
            {
                Escritura.WriteLine("<H3>Historial de Silos</H3>");
            }
            else
            {
                Escritura.WriteLine("<H3>Silos History</H3>");
            }
            Escritura.WriteLine("<table border='0' bordercolor='#FFFFFF' width='750'>");
            if (GlobalClass.Idioma == "Spanish")
            {
                Escritura.WriteLine("<TR>");
                Escritura.WriteLine("<TD width='10'></TD>");
                Escritura.WriteLine("<TD Width='100'><font size='2'>Fecha: </font></TD>");
                Escritura.WriteLine("<TD Width='640'><font size='2'>" + DateTime.Now.ToShortDateString() + "</font></TD>");
                Escritura.WriteLine("</TR>");
                Escritura.WriteLine("<TR>");
                Escritura.WriteLine("<TD width='10'></TD>");
                Escritura.WriteLine("<TD Width='100'><font size='2'>Generado a las: </font></TD>");
                Escritura.WriteLine("<TD Width='640'><font size='2'>" + DateTime.Now.ToShortTimeString() + "</font></TD>");
                Escritura.WriteLine("</TR>");
            }
            else
            {
                Escritura.WriteLine("<TR>");
                Escritura.WriteLine("<TD width='10'></TD>");
                Escritura.WriteLine("<TD Width='100'><font size='2'>Date: </font></TD>");
                Escritura.WriteLine("<TD Width='640'><font size='2'>" + DateTime.Now.ToShortDateString() + "</font></TD>");
                Escritura.WriteLine("</TR>");
                Escritura.WriteLine("<TR>");
                Escritura.WriteLine("<TD width='10'></TD>");
                Escritura.WriteLine("<TD Width='100'><font size='2'>Generated at: </font></TD>");
                Escritura.WriteLine("<TD Width='640'><font size='2'>" + DateTime.Now.ToShortTimeString() + "</font></TD>");
                Escritura.WriteLine("</TR>");
            }
               
            Escritura.WriteLine("<TR>");
            Escritura.WriteLine("<TD width='10'></TD>");
            Escritura.WriteLine("<TD Width='100'><font size='2'></font></TD>");
            Escritura.WriteLine("<TD Width='640'><font size='2'></font></TD>");
            Escritura.WriteLine("</TR>");
            Escritura.WriteLine("<TR>");
            Escritura.WriteLine("<TD width='10'></TD>");
            Escritura.WriteLine("<TD Width='100'><font size='2'>Silo: </font></TD>");
            // This prints GlobalClass.Silo, while the chart title uses
            // GlobalClass.DescripcionSilo.
            Escritura.WriteLine("<TD Width='640'><font size='2'>" + GlobalClass.Silo + "</font></TD>");
            Escritura.WriteLine("</TR>");
      
            Escritura.WriteLine("</table>");

            Escritura.WriteLine("<BR>");


            // The chart is undocked and sized to 730x400 so the saved PNG has the same size
            // whatever the window size, then docked again to fill its panel.
            FormatoGrafica = System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Png;
            this.objGrafica.Dock = DockStyle.None;
            this.objGrafica.Size = new Size(730,400);
           

            // The image is written beside the executable, next to the report that references it.
            this.objGrafica.SaveImage(System.IO.Path.GetDirectoryName(Application.ExecutablePath.ToString()) + "\\silo.png", FormatoGrafica);

            this.objGrafica.Dock = DockStyle.Fill;
         
            // A relative src works because silo.png is saved in the same folder as the HTML file.
            Escritura.WriteLine("<img src='silo.png'>");

            // The header row is a separate table with the same 400 width and 100-wide cells as the
            // data table below, so their columns line up.
            Escritura.WriteLine("<table border='1' bordercolor='#FFFFFF' width='400'>");
            Escritura.WriteLine("<tr bgcolor='#999999' bordercolor='#333333'>");
            if (GlobalClass.Idioma == "Spanish")
            {
                Escritura.WriteLine("<td Width='100'>Fecha</td>");
                Escritura.WriteLine("<td Width='100'>Hora</td>");
                Escritura.WriteLine("<td Width='100'>Toneladas</td>");
                Escritura.WriteLine("<td Width='100'>Porcentaje</td>");
            }
            else
            {
                Escritura.WriteLine("<td Width='100'>Date</td>");
                Escritura.WriteLine("<td Width='100'>Time</td>");
                Escritura.WriteLine("<td Width='100'>Tons</td>");
                Escritura.WriteLine("<td Width='100'>Percentage</td>");
            }

            Escritura.WriteLine("</tr>");
            Escritura.WriteLine("</table>");


            Escritura.WriteLine("<table border='0' bordercolor='#FFFFFF' width='400'>");
            // Rows are read in grid order through the column names from the designer; each named
            // cell must hold a non-null Value, or ToString throws and the report is left
            // unfinished.
            for (int x = 0; x <= dgGridViewSilos.RowCount - 1; x++)
            {
                Escritura.WriteLine("<TR>");
                Escritura.WriteLine("<TD Width='100'>" + dgGridViewSilos["Fecha", x].Value.ToString() + " </TD>");
                Escritura.WriteLine("<TD Width='100'>" + dgGridViewSilos["Hora", x].Value.ToString() + " </TD>");
                Escritura.WriteLine("<TD Width='100'>" + dgGridViewSilos["Valor", x].Value.ToString() + " </TD>");
                Escritura.WriteLine("<TD Width='100'>" + dgGridViewSilos["Porcentaje", x].Value.ToString() + " </TD>");
                Escritura.WriteLine("</TR>");

            }
            Escritura.WriteLine("</table>");
            Escritura.WriteLine("<hr>");
            if (GlobalClass.Idioma == "Spanish")
            {
                // AllowUserToAddRows is false, so RowCount includes no blank new-row line and
                // equals the number of data rows written above.
                Escritura.WriteLine("Registros Encontrados: " + dgGridViewSilos.RowCount.ToString());
            }
            else
            {
                Escritura.WriteLine("Total Records Found: " + dgGridViewSilos.RowCount.ToString());
            }

            Escritura.WriteLine("</body>");
            Escritura.WriteLine("</html>");
            }
            finally
            {
            Escritura.Close();
            }

            // Starting the .html path hands it to the program associated with that file type,
            // usually the default browser.
            System.Diagnostics.Process.Start(System.IO.Path.GetDirectoryName(Application.ExecutablePath.ToString()) + "\\HistorialSilos.html");
        }
    }
}
