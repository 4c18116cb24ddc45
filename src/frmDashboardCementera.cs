/*
 * Keeps a TCP link open through the Winsock control and asks for per-plant trip statistics. The
 * request is an EVC command of the form EVC|user|start|end|, with each date written as MM/dd/yyyy.
 * objWinsock_DataArrival joins '$'-separated records that may arrive split across several chunks,
 * holding the unfinished tail in RestoCadena. It passes each complete record to ProcesarCadena,
 * which adds or updates one row of dgGridViewEstadisticas for each plant. When a lone '@' piece
 * ends the batch, all nine charts are redrawn from the grids, and the two speed charts go through
 * the hidden scratch grid dgGridViewEstadisticasUnidades2. GlobalClass.DashboardViajesVivo is the
 * live/history switch that the timer, the connect handler and the toolbar buttons read and write.
 */
using AxMSWinsockLib;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
using ZedGraph;

namespace SyraRen.NET
{
    public partial class frmDashboardCementera : Form
    {
        public frmDashboardCementera()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Counts reconnect attempts made by the timer while the socket is closing or in error. It
        /// is reset to 0 in objWinsock_ConnectEvent, and from the fourth attempt on a retry message
        /// appears in lblAcciones.
        /// </summary>
        int IntentosConexion;
        /// <summary>
        /// Holds the last command built; every sender rebuilds it from "EVC|" rather than appending
        /// to the previous value.
        /// </summary>
        String strComando = "";
        /// <summary>
        /// The record delimiter '$' is assigned in the Load handler. Until then it is null, and
        /// String.Split with a null array splits on white space instead.
        /// </summary>
        char[] Separator;
        /// <summary>
        /// Set per record by ProcesarCadena: true once a grid row with the same Base was updated,
        /// so the record is not also appended.
        /// </summary>
        Boolean Encontrado;
        /// <summary>
        /// Holds the trailing piece of the last chunk when that piece was not the '@' terminator.
        /// It is put back in front of the next chunk so that a record cut in two is rejoined.
        /// </summary>
        String RestoCadena = "";
        /// <summary>
        /// Fields of the record being processed, split on '|'; index 0 is the "EVC" tag and indexes
        /// 1 to 10 are the values.
        /// </summary>
        string[] strResultado;
        /// <summary>
        /// Scratch pane shared by all Graficar methods. Each method points it at its own control
        /// before use, so the methods must not run interleaved.
        /// </summary>
        GraphPane myPane;
        LineItem objLineItem;
        /// <summary>
        /// Bar or point heights and their X-axis labels, rebuilt by each Graficar method. Both
        /// arrays are sized alike so that ValoresY[i] and Categorias[i] describe the same row.
        /// </summary>
        double[] ValoresY;
        string[] Categorias;

        /// <summary>
        /// Orders DataGridView rows by one column read as a number, largest first; the two speed
        /// charts use it to pick their top ten.
        /// </summary>
        private class ComparadorNumericoDescendente : System.Collections.IComparer
        {
            private readonly string columna;

            public ComparadorNumericoDescendente(string columna)
            {
                this.columna = columna;
            }

            /// <summary>
            /// b.CompareTo(a) reverses the usual order. For example, with x = 9 and y = 12 the
            /// result is 1, so the row holding 12 comes first.
            /// </summary>
            public int Compare(object x, object y)
            {
                double a, b;
                // TryParse leaves 0 when a cell is empty, null or not numeric, so such rows sort
                // as zero instead of throwing.
                double.TryParse(Convert.ToString(((DataGridViewRow)x).Cells[columna].Value), out a);
                double.TryParse(Convert.ToString(((DataGridViewRow)y).Cells[columna].Value), out b);
                return b.CompareTo(a);
            }
        }


        /// <summary>
        /// Sets the icon, culture and separator, starts the retry timer, shows the connecting
        /// status in the user's language and opens the socket.
        /// </summary>
        private void frmDashboardCementera_Load(object sender, EventArgs e)
        {
            this.Icon = new System.Drawing.Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));
            // en-US makes double.Parse and ToString use '.' as the decimal mark, matching the
            // numbers in server records and the doubles written back into grid cells.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            // Turns off the WinForms check that throws when a control is touched from a thread
            // other than the one that created it.
            Control.CheckForIllegalCrossThreadCalls = false;
            Separator = new char[1];
            Separator[0] = '$';
            // The timer is started here so that a failed first connect is retried on a later
            // tick; objWinsock_ConnectEvent calls Start again once connected.
            timerEstadisticas.Enabled = true;
            timerEstadisticas.Start();
            // GlobalClass.Idioma chooses between Spanish and English status text; any value other
            // than "Spanish" gets English.
            if (GlobalClass.Idioma == "Spanish")
            {
                lblEstatus.Text = "Conectando, por favor espere...";
            }
            else
            {
                lblEstatus.Text = "Conecting, please wait...";
            }
            // The Winsock Connect call returns before the link is up. The connected state is
            // reported later through objWinsock_ConnectEvent.
            objWinsock.Connect(GlobalClass.IPServidor, GlobalClass.PuertoTCP);
            // Both pickers default to today. The live timer requests today's date, whatever the
            // pickers hold.
            txtFechaInicio.Value = DateTime.Now.Date;
            txtFechaTermino.Value = DateTime.Now.Date;
        }

        /// <summary>
        /// Runs once the socket connects. It clears the retry count, makes sure the timer runs and,
        /// in live mode, sends today's request at once rather than waiting up to three minutes for
        /// a tick.
        /// </summary>
        private void objWinsock_ConnectEvent(object sender, EventArgs e)
        {
            try
            {
                if (GlobalClass.Idioma == "Spanish")
                {
                    lblEstatus.Text = "Conectado";
                }
                else
                {
                    lblEstatus.Text = "Connected";
                }
                // A successful connect starts the retry count over, so the retry message in the
                // timer needs four new failures before it shows again.
                IntentosConexion = 0;
                timerEstadisticas.Start();

                // In history mode nothing is sent here; the user's own Consultar request drives
                // the data.
                if (GlobalClass.DashboardViajesVivo)
                {
                    strComando = "EVC|";
                    strComando = strComando + Usuario.UserID + "|";
                    strComando = strComando + DateTime.Now.Month.ToString().PadLeft(2, '0') + "/";
                    strComando = strComando + DateTime.Now.Day.ToString().PadLeft(2, '0') + "/";
                    strComando = strComando + DateTime.Now.Year.ToString() + "|";
                    strComando = strComando + DateTime.Now.Month.ToString().PadLeft(2, '0') + "/";
                    strComando = strComando + DateTime.Now.Day.ToString().PadLeft(2, '0') + "/";
                    strComando = strComando + DateTime.Now.Year.ToString() + "|";
                    // CtlState 7 is the Winsock connected state, and SendData is only called in
                    // that state.
                    if (objWinsock.CtlState == 7)
                    {
                        objWinsock.SendData(strComando);
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Reassembles the server's stream. For example, the chunk "EVC|A|...$EVC|B|...$@" splits
        /// into three pieces. The two records are processed, and because the last piece is "@" the
        /// charts are redrawn. If a chunk ends mid-record, that last piece waits in RestoCadena for
        /// the next chunk.
        /// </summary>
        private void objWinsock_DataArrival(object sender, AxMSWinsockLib.DMSWinsockControlEvents_DataArrivalEvent e)
        {
            Object objData = "";
            String DatosRecibidos = "";
            int i;
            string[] strSplit;

            // GetData fills objData with the text received since the last call; it is read as a
            // string below.
            objWinsock.GetData(ref objData);

            // A chunk starting with "ECV" gets a '$' put before it, so it is split off as its own
            // piece instead of being glued onto the held-over tail.
            if (objData.ToString().StartsWith("ECV"))
            {
                DatosRecibidos = RestoCadena + "$" + objData.ToString();
            }
            else
            {
                DatosRecibidos = RestoCadena + objData.ToString();
            }

            // Every piece except the last is taken as a complete record. The last piece is either
            // the "@" end marker or a record still being received.
            strSplit = DatosRecibidos.Split(Separator);
            // Drops a leading '@' on the first piece so that the record tag lines up at position
            // 0.
            if (strSplit[0].StartsWith("@"))
            {
                strSplit[0] = strSplit[0].Remove(0, 1);
            }

            // Any last piece other than "@" is stored, even an empty one. An empty piece, from a
            // chunk ending in '$', simply clears the carry-over.
            if (strSplit[strSplit.Length - 1] != "@")
            {
                RestoCadena = strSplit[strSplit.Length - 1];
            }

            // The loop stops at Length - 2 so the held-over or terminator piece is never parsed
            // here; blank pieces are skipped.
            for (i = 0; i <= strSplit.Length - 2; i++)
            {
                if (strSplit[i].Trim() != "")
                {
                    ProcesarCadena(strSplit[i]);
                }
            }

            // "@" as the whole final piece marks the end of a batch. The carry-over is dropped,
            // the wait indicator from cmdConsultarHistorial_Click is hidden and the charts are
            // rebuilt.
            if (strSplit[strSplit.Length - 1] == "@")
            {
                RestoCadena = "";
                picProgreso.Visible = false;
                lblMensajeEspera.Visible = false;

                // The seven plant charts read dgGridViewEstadisticas as filled by this batch. The
                // two speed charts read dgGridViewEstadisticasUnidades.
                GraficarCantidadViajes();
                GraficarKmPlanta();

                GraficarTiempoCiclo();
                GraficarTiempoEsperaPlanta();
                GraficarTiempoTranslado();
                GraficarTiempoEnObra();
                GraficarTiempoRegresoPlanta();

                GraficarMaxOverSpeed();
                GraficarCantidadOverSpeed();
            }
        }

        /// <summary>
        /// Turns one EVC record into a grid row keyed by plant name, writing the raw totals and
        /// computing per-trip and per-truck averages. Any exception stops the update where it
        /// happens; cells already written keep their new values, and the empty catch hides the
        /// error.
        /// </summary>
        private void ProcesarCadena(string strCadena)
        {
            try
            {
                // A record may still carry the '@' prefix when it was not the first piece of its
                // chunk.
                if (strCadena.StartsWith("@"))
                {
                    strCadena = strCadena.Remove(0, 1);
                }
                // Substring throws on records shorter than three characters, which the catch
                // drops. Records with any other tag are ignored.
                if (strCadena.Substring(0, 3) == "EVC")
                {
                    lblUltimaActualizacion.Text = DateTime.Now.ToString();
                    lblAcciones.Text = "";
                    Encontrado = false;
                    // Field map: 1 plant, 2 trips, 3 km total, 4 units with trips, 5 cycle total,
                    // 6 plant-wait total, 7 transfer total, 8 on-site total, 9 return total, 10
                    // units of the plant. Fewer than 11 fields raise an exception part-way through
                    // the row.
                    strResultado = strCadena.Split('|');
                    // Every row whose Base matches is updated; the loop does not stop at the first
                    // match.
                    for (int i = 0; i <= dgGridViewEstadisticas.RowCount - 1; i++)
                    {
                        // The name is compared after trimming on both sides, so padding
                        // differences do not create duplicate plants.
                        if (strResultado[1].Trim() == dgGridViewEstadisticas["Base", i].Value.ToString().Trim())
                        {
                            Encontrado = true;
                            dgGridViewEstadisticas["Base", i].Value = strResultado[1].Trim();
                            dgGridViewEstadisticas["CantidadViajes", i].Value = strResultado[2].Trim();
                            dgGridViewEstadisticas["AcumuladoOdometro", i].Value = strResultado[3].Trim();
                            dgGridViewEstadisticas["CantidadUnidades", i].Value = strResultado[4].Trim();
                            dgGridViewEstadisticas["AcumuladoCiclo", i].Value = strResultado[5].Trim();
                            dgGridViewEstadisticas["AcumuladoEsperaPlanta", i].Value = strResultado[6].Trim();
                            // Trips per truck is trips divided by units with trips, rounded to two
                            // places. For example, 30 trips over 12 units gives 2.5. Because these
                            // are doubles, a zero divisor gives Infinity or NaN rather than an
                            // exception.
                            dgGridViewEstadisticas["CantidadViajesCamion", i].Value = Math.Round(double.Parse(strResultado[2].Trim()) / double.Parse(strResultado[4].Trim()), 2);
                            // Each average divides its total by the trip count. For example, a
                            // cycle total of 1800 over 30 trips gives 60. The time unit is
                            // whatever the server sends.
                            dgGridViewEstadisticas["PromedioCiclo", i].Value = Math.Round(double.Parse(strResultado[5].Trim()) / double.Parse(strResultado[2].Trim()), 2);
                            dgGridViewEstadisticas["PromedioEsperaPlanta", i].Value = Math.Round(double.Parse(strResultado[6].Trim()) / double.Parse(strResultado[2].Trim()), 2);
                            dgGridViewEstadisticas["PromedioOdometro", i].Value = Math.Round(double.Parse(strResultado[3].Trim()) / double.Parse(strResultado[2].Trim()), 2);
                            // Totals are stored as trimmed strings and averages as rounded
                            // doubles; the chart methods convert both back with ToString and
                            // double.Parse.
                            dgGridViewEstadisticas["AcumuladoTranslado", i].Value = strResultado[7].Trim();
                            dgGridViewEstadisticas["AcumuladoEnObra", i].Value = strResultado[8].Trim();
                            dgGridViewEstadisticas["AcumuladoRegresoPlanta", i].Value = strResultado[9].Trim();
                            dgGridViewEstadisticas["CantidadUnidadesPlanta", i].Value = strResultado[10].Trim();
                            dgGridViewEstadisticas["PromedioTranslado", i].Value = Math.Round(double.Parse(strResultado[7].Trim()) / double.Parse(strResultado[2].Trim()), 2);
                            dgGridViewEstadisticas["PromedioEnObra", i].Value = Math.Round(double.Parse(strResultado[8].Trim()) / double.Parse(strResultado[2].Trim()), 2);
                            dgGridViewEstadisticas["PromedioRegresoPlanta", i].Value = Math.Round(double.Parse(strResultado[9].Trim()) / double.Parse(strResultado[2].Trim()), 2);
                        }
                    }
                    // A plant not yet in the grid is appended at the end; the grid is emptied
                    // before each live or history request (frmMainMenu.DashboardCementera.cs).
                    if (!Encontrado)
                    {
                        // RowCount - 1 addresses the row just added, because the designer turns
                        // off AllowUserToAddRows and so the grid has no placeholder new row at the
                        // end.
                        dgGridViewEstadisticas.Rows.Add();
                        dgGridViewEstadisticas["Base", dgGridViewEstadisticas.RowCount - 1].Value = strResultado[1].Trim();
                        dgGridViewEstadisticas["CantidadViajes", dgGridViewEstadisticas.RowCount - 1].Value = strResultado[2].Trim();
                        dgGridViewEstadisticas["AcumuladoOdometro", dgGridViewEstadisticas.RowCount - 1].Value = strResultado[3].Trim();
                        dgGridViewEstadisticas["CantidadUnidades", dgGridViewEstadisticas.RowCount - 1].Value = strResultado[4].Trim();
                        dgGridViewEstadisticas["AcumuladoCiclo", dgGridViewEstadisticas.RowCount - 1].Value = strResultado[5].Trim();
                        dgGridViewEstadisticas["AcumuladoEsperaPlanta", dgGridViewEstadisticas.RowCount - 1].Value = strResultado[6].Trim();
                        dgGridViewEstadisticas["CantidadViajesCamion", dgGridViewEstadisticas.RowCount - 1].Value = Math.Round(double.Parse(strResultado[2].Trim()) / double.Parse(strResultado[4].Trim()), 2);
                        dgGridViewEstadisticas["PromedioCiclo", dgGridViewEstadisticas.RowCount - 1].Value = Math.Round(double.Parse(strResultado[5].Trim()) / double.Parse(strResultado[2].Trim()), 2);
                        dgGridViewEstadisticas["PromedioEsperaPlanta", dgGridViewEstadisticas.RowCount - 1].Value = Math.Round(double.Parse(strResultado[6].Trim()) / double.Parse(strResultado[2].Trim()), 2);
                        dgGridViewEstadisticas["PromedioOdometro", dgGridViewEstadisticas.RowCount - 1].Value = Math.Round(double.Parse(strResultado[3].Trim()) / double.Parse(strResultado[2].Trim()), 2);
                        dgGridViewEstadisticas["AcumuladoTranslado", dgGridViewEstadisticas.RowCount - 1].Value = strResultado[7].Trim();
                        dgGridViewEstadisticas["AcumuladoEnObra", dgGridViewEstadisticas.RowCount - 1].Value = strResultado[8].Trim();
                        dgGridViewEstadisticas["AcumuladoRegresoPlanta", dgGridViewEstadisticas.RowCount - 1].Value = strResultado[9].Trim();
                        dgGridViewEstadisticas["CantidadUnidadesPlanta", dgGridViewEstadisticas.RowCount - 1].Value = strResultado[10].Trim();
                        dgGridViewEstadisticas["PromedioTranslado", dgGridViewEstadisticas.RowCount - 1].Value = Math.Round(double.Parse(strResultado[7].Trim()) / double.Parse(strResultado[2].Trim()), 2);
                        dgGridViewEstadisticas["PromedioEnObra", dgGridViewEstadisticas.RowCount - 1].Value = Math.Round(double.Parse(strResultado[8].Trim()) / double.Parse(strResultado[2].Trim()), 2);
                        dgGridViewEstadisticas["PromedioRegresoPlanta", dgGridViewEstadisticas.RowCount - 1].Value = Math.Round(double.Parse(strResultado[9].Trim()) / double.Parse(strResultado[2].Trim()), 2);
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Runs every 180000 ms (3 minutes) as set in the designer. In live mode it re-requests the
        /// figures; when the socket reports state 8 or 9 it closes and reconnects. In history mode
        /// it returns early only while connected, so a lost connection is still reconnected.
        /// </summary>
        private void timerEstadisticas_Tick(object sender, EventArgs e)
        {
            if (!GlobalClass.DashboardViajesVivo && objWinsock.CtlState == 7)
            {
                return;
            }
            try
            {
                // Builds the same live command as the connect handler; it is sent only if the
                // socket is connected at this moment.
                strComando = "EVC|";
                strComando = strComando + Usuario.UserID + "|";
                // Both dates are today's date, so the request covers a single day.
                strComando = strComando + DateTime.Now.Month.ToString().PadLeft(2, '0') + "/";
                strComando = strComando + DateTime.Now.Day.ToString().PadLeft(2, '0') + "/";
                strComando = strComando + DateTime.Now.Year.ToString() + "|";
                strComando = strComando + DateTime.Now.Month.ToString().PadLeft(2, '0') + "/";
                strComando = strComando + DateTime.Now.Day.ToString().PadLeft(2, '0') + "/";
                strComando = strComando + DateTime.Now.Year.ToString() + "|";
                if (objWinsock.CtlState == 7)
                {
                    objWinsock.SendData(strComando);
                }
                // States 8 and 9 are the Winsock closing and error states; any other disconnected
                // state does not trigger a reconnect here.
                if (objWinsock.CtlState == 9 || objWinsock.CtlState == 8)
                {
                    IntentosConexion++;
                    // The shared counter in GlobalClass is only ever increased here, unlike
                    // IntentosConexion, which is reset on connect.
                    GlobalClass.IntentosConexionTCP++;
                    // The first three failed ticks reconnect silently. From the fourth on, the
                    // status bar shows a time-stamped retry message.
                    if (IntentosConexion > 3)
                    {
                        if (GlobalClass.Idioma == "Spanish")
                        {
                            lblAcciones.Text = DateTime.Now.ToString() + ": Intentando conexion TCP...";
                        }
                        else
                        {
                            lblAcciones.Text = DateTime.Now.ToString() + ": Trying TCP connection...";
                        }
                    }
                    // The Winsock control only accepts Connect from a closed socket, so Close
                    // comes first. The outcome arrives later through objWinsock_ConnectEvent.
                    objWinsock.Close();
                    objWinsock.Connect(GlobalClass.IPServidor, GlobalClass.PuertoTCP);
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Draws average trips per truck for each plant as a filled green line, one point per row
        /// of dgGridViewEstadisticas, in grid order.
        /// </summary>
        private void GraficarCantidadViajes()
        {
            // Only the bottom, left and right margins are zeroed; the top margin keeps its
            // ZedGraph default.
            Margin objMargin = new Margin();

            objMargin.Bottom = 0.0F;
            objMargin.Left = 0.0F;
            objMargin.Right = 0.0F;

            this.objGraficaCantidadViajes.GraphPane.Chart.Fill.Brush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(64, 64, 64));
            this.objGraficaCantidadViajes.GraphPane.Chart.Border.Color = Color.White;

            this.objGraficaCantidadViajes.GraphPane.Margin = objMargin;
            this.objGraficaCantidadViajes.GraphPane.Fill.Color = System.Drawing.Color.FromArgb(64, 64, 64);
            this.objGraficaCantidadViajes.GraphPane.Border = new ZedGraph.Border(false, System.Drawing.Color.Red, 0);
            // Clearing the curves first keeps each batch from stacking a new series over the
            // previous one.
            this.objGraficaCantidadViajes.GraphPane.CurveList.Clear();

            this.myPane = this.objGraficaCantidadViajes.GraphPane;

            // Sized from the row count, so an empty grid gives an empty chart without error.
            ValoresY = new double[this.dgGridViewEstadisticas.RowCount];
            Categorias = new string[this.dgGridViewEstadisticas.RowCount];

            for (int i = 0; i <= this.dgGridViewEstadisticas.RowCount - 1; i++)
            {
                // The ratio is recomputed from the raw cells instead of being read from
                // CantidadViajesCamion; for 30 trips and 12 units both give 2.5.
                ValoresY[i] = Math.Round((double.Parse(this.dgGridViewEstadisticas["CantidadViajes", i].Value.ToString()) / double.Parse(this.dgGridViewEstadisticas["CantidadUnidades", i].Value.ToString())), 2);
                Categorias[i] = this.dgGridViewEstadisticas["Base", i].Value.ToString();
            }

            myPane.Legend.IsVisible = false;
            myPane.Legend.Border = new ZedGraph.Border(false, Color.White, 0);
            myPane.Legend.FontSpec.Size = 28;
            myPane.YAxis.Scale.FontSpec.Size = 18;
            myPane.YAxis.Scale.FontSpec.FontColor = Color.White;
            myPane.YAxis.Color = Color.White;
            myPane.YAxis.MajorTic.Color = Color.White;
            myPane.YAxis.MinorTic.Color = Color.White;
            myPane.XAxis.Scale.FontSpec.Size = 18;
            myPane.XAxis.Scale.FontSpec.FontColor = Color.White;
            myPane.XAxis.Color = Color.White;
            myPane.XAxis.MajorTic.Color = Color.White;
            myPane.XAxis.MinorTic.Color = Color.White;
            myPane.Title.FontSpec.Size = 18;
            myPane.Title.Text = "";
            myPane.XAxis.Title.IsVisible = false;
            myPane.YAxis.Title.IsVisible = false;

            // With no X values, ZedGraph places the points by position, and the Text axis below
            // labels those positions with Categorias in the same order.
            objLineItem = myPane.AddCurve("Plantas", null, ValoresY, Color.Green);
            objLineItem.Line.Width = 2;
            // The fill shades the area under the line with a gradient from white to green at a 45
            // degree angle.
            objLineItem.Line.Fill = new ZedGraph.Fill(Color.White, Color.Green, 45);

            myPane.XAxis.Scale.TextLabels = Categorias;
            myPane.XAxis.Type = ZedGraph.AxisType.Text;
            myPane.BarSettings.Type = BarType.Cluster;

            // AxisChange recomputes the scale ranges from the new data, and Refresh repaints.
            // Without AxisChange the axes would keep the previous batch's range.
            this.objGraficaCantidadViajes.AxisChange();
            this.objGraficaCantidadViajes.Refresh();
        }

        /// <summary>
        /// Draws average kilometres per trip for each plant as steel-blue bars. For example, 450 km
        /// over 30 trips gives 15.
        /// </summary>
        private void GraficarKmPlanta()
        {
            Margin objMargin = new Margin();

            objMargin.Bottom = 0.0F;
            objMargin.Left = 0.0F;
            objMargin.Right = 0.0F;

            this.objGraficaKmPlanta.GraphPane.Chart.Fill.Brush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(64, 64, 64));
            this.objGraficaKmPlanta.GraphPane.Chart.Border.Color = Color.White;

            this.objGraficaKmPlanta.GraphPane.Margin = objMargin;
            this.objGraficaKmPlanta.GraphPane.Fill.Color = System.Drawing.Color.FromArgb(64, 64, 64);
            this.objGraficaKmPlanta.GraphPane.Border = new ZedGraph.Border(false, System.Drawing.Color.Red, 0);
            this.objGraficaKmPlanta.GraphPane.CurveList.Clear();

            this.myPane = this.objGraficaKmPlanta.GraphPane;

            ValoresY = new double[this.dgGridViewEstadisticas.RowCount];
            Categorias = new string[this.dgGridViewEstadisticas.RowCount];

            for (int i = 0; i <= this.dgGridViewEstadisticas.RowCount - 1; i++)
            {
                ValoresY[i] = Math.Round((double.Parse(this.dgGridViewEstadisticas["AcumuladoOdometro", i].Value.ToString()) / double.Parse(this.dgGridViewEstadisticas["CantidadViajes", i].Value.ToString())), 2);
                Categorias[i] = this.dgGridViewEstadisticas["Base", i].Value.ToString();
            }

            // The legend is hidden, so the legend border and font settings below have no visible
            // effect.
            myPane.Legend.IsVisible = false;

            myPane.Legend.Border = new ZedGraph.Border(false, Color.White, 0);
            myPane.Legend.FontSpec.Size = 28;
            myPane.YAxis.Scale.FontSpec.Size = 18;
            myPane.YAxis.Scale.FontSpec.FontColor = Color.White;
            myPane.YAxis.Color = Color.White;
            myPane.YAxis.MajorTic.Color = Color.White;
            myPane.YAxis.MinorTic.Color = Color.White;
            myPane.XAxis.Scale.FontSpec.Size = 18;
            myPane.XAxis.Scale.FontSpec.FontColor = Color.White;
            myPane.XAxis.Color = Color.White;
            myPane.XAxis.MajorTic.Color = Color.White;
            myPane.XAxis.MinorTic.Color = Color.White;
            myPane.Title.FontSpec.Size = 18;
            myPane.Title.Text = "";
            myPane.XAxis.Title.IsVisible = false;
            myPane.YAxis.Title.IsVisible = false;

            myPane.AddBar("Planta", null, ValoresY, Color.SteelBlue);

            myPane.XAxis.Scale.TextLabels = Categorias;
            myPane.XAxis.Type = ZedGraph.AxisType.Text;
            this.objGraficaKmPlanta.AxisChange();
            this.objGraficaKmPlanta.Refresh();
        }

        /// <summary>
        /// Draws the average cycle time per plant as yellow bars from the PromedioCiclo column,
        /// which ProcesarCadena has already rounded; the second rounding leaves the value
        /// unchanged.
        /// </summary>
        private void GraficarTiempoCiclo()
        {
            Margin objMargin = new Margin();

            objMargin.Bottom = 0.0F;
            objMargin.Left = 0.0F;
            objMargin.Right = 0.0F;

            this.objGraficaCicloPlanta.GraphPane.Chart.Fill.Brush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(64, 64, 64));
            this.objGraficaCicloPlanta.GraphPane.Chart.Border.Color = Color.White;

            this.objGraficaCicloPlanta.GraphPane.Margin = objMargin;
            this.objGraficaCicloPlanta.GraphPane.Fill.Color = System.Drawing.Color.FromArgb(64, 64, 64);
            this.objGraficaCicloPlanta.GraphPane.Border = new ZedGraph.Border(false, System.Drawing.Color.Red, 0);
            this.objGraficaCicloPlanta.GraphPane.CurveList.Clear();

            this.myPane = this.objGraficaCicloPlanta.GraphPane;

            ValoresY = new double[this.dgGridViewEstadisticas.RowCount];
            Categorias = new string[this.dgGridViewEstadisticas.RowCount];

            for (int i = 0; i <= this.dgGridViewEstadisticas.RowCount - 1; i++)
            {
                // The cell holds a double; ToString under en-US followed by double.Parse returns
                // the same value.
                ValoresY[i] = Math.Round(double.Parse(this.dgGridViewEstadisticas["PromedioCiclo", i].Value.ToString()), 2);
                Categorias[i] = this.dgGridViewEstadisticas["Base", i].Value.ToString();
            }

            myPane.Legend.IsVisible = false;

            myPane.Legend.Border = new ZedGraph.Border(false, Color.White, 0);
            myPane.Legend.FontSpec.Size = 28;
            // This chart and the other cycle-phase charts use 24-point scale and title fonts,
            // where the two trip charts use 18.
            myPane.YAxis.Scale.FontSpec.Size = 24;
            myPane.YAxis.Scale.FontSpec.FontColor = Color.White;
            myPane.YAxis.Color = Color.White;
            myPane.YAxis.MajorTic.Color = Color.White;
            myPane.YAxis.MinorTic.Color = Color.White;
            myPane.XAxis.Scale.FontSpec.Size = 24;
            myPane.XAxis.Scale.FontSpec.FontColor = Color.White;
            myPane.XAxis.Color = Color.White;
            myPane.XAxis.MajorTic.Color = Color.White;
            myPane.XAxis.MinorTic.Color = Color.White;
            myPane.Title.FontSpec.Size = 24;
            myPane.Title.Text = "";
            myPane.XAxis.Title.IsVisible = false;
            myPane.YAxis.Title.IsVisible = false;

            myPane.AddBar("Planta", null, ValoresY, Color.Yellow);

            myPane.XAxis.Scale.TextLabels = Categorias;
            myPane.XAxis.Type = ZedGraph.AxisType.Text;
            this.objGraficaCicloPlanta.AxisChange();
            this.objGraficaCicloPlanta.Refresh();
        }

        /// <summary>
        /// Draws the average wait at the plant as red bars, using the same steps as
        /// GraficarTiempoCiclo on the PromedioEsperaPlanta column.
        /// </summary>
        private void GraficarTiempoEsperaPlanta()
        {
            Margin objMargin = new Margin();

            objMargin.Bottom = 0.0F;
            objMargin.Left = 0.0F;
            objMargin.Right = 0.0F;

            this.objGraficaEsperaPlanta.GraphPane.Chart.Fill.Brush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(64, 64, 64));
            this.objGraficaEsperaPlanta.GraphPane.Chart.Border.Color = Color.White;

            this.objGraficaEsperaPlanta.GraphPane.Margin = objMargin;
            this.objGraficaEsperaPlanta.GraphPane.Fill.Color = System.Drawing.Color.FromArgb(64, 64, 64);
            this.objGraficaEsperaPlanta.GraphPane.Border = new ZedGraph.Border(false, System.Drawing.Color.Red, 0);
            this.objGraficaEsperaPlanta.GraphPane.CurveList.Clear();

            this.myPane = this.objGraficaEsperaPlanta.GraphPane;

            ValoresY = new double[this.dgGridViewEstadisticas.RowCount];
            Categorias = new string[this.dgGridViewEstadisticas.RowCount];

            for (int i = 0; i <= this.dgGridViewEstadisticas.RowCount - 1; i++)
            {
                ValoresY[i] = Math.Round(double.Parse(this.dgGridViewEstadisticas["PromedioEsperaPlanta", i].Value.ToString()), 2);
                Categorias[i] = this.dgGridViewEstadisticas["Base", i].Value.ToString();
            }

            myPane.Legend.IsVisible = false;

            myPane.Legend.Border = new ZedGraph.Border(false, Color.White, 0);
            myPane.Legend.FontSpec.Size = 28;
            myPane.YAxis.Scale.FontSpec.Size = 24;
            myPane.YAxis.Scale.FontSpec.FontColor = Color.White;
            myPane.YAxis.Color = Color.White;
            myPane.YAxis.MajorTic.Color = Color.White;
            myPane.YAxis.MinorTic.Color = Color.White;
            myPane.XAxis.Scale.FontSpec.Size = 24;
            myPane.XAxis.Scale.FontSpec.FontColor = Color.White;
            myPane.XAxis.Color = Color.White;
            myPane.XAxis.MajorTic.Color = Color.White;
            myPane.XAxis.MinorTic.Color = Color.White;
            myPane.Title.FontSpec.Size = 24;
            myPane.Title.Text = "";
            myPane.XAxis.Title.IsVisible = false;
            myPane.YAxis.Title.IsVisible = false;

            myPane.AddBar("Planta", null, ValoresY, Color.Red);

            myPane.XAxis.Scale.TextLabels = Categorias;
            myPane.XAxis.Type = ZedGraph.AxisType.Text;
            this.objGraficaEsperaPlanta.AxisChange();
            this.objGraficaEsperaPlanta.Refresh();
        }

        /// <summary>
        /// Draws the average transfer time as green bars from PromedioTranslado, in the same plant
        /// order as the other charts.
        /// </summary>
        private void GraficarTiempoTranslado()
        {
            Margin objMargin = new Margin();

            objMargin.Bottom = 0.0F;
            objMargin.Left = 0.0F;
            objMargin.Right = 0.0F;

            this.objGraficaTranslado.GraphPane.Chart.Fill.Brush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(64, 64, 64));
            this.objGraficaTranslado.GraphPane.Chart.Border.Color = Color.White;

            this.objGraficaTranslado.GraphPane.Margin = objMargin;
            this.objGraficaTranslado.GraphPane.Fill.Color = System.Drawing.Color.FromArgb(64, 64, 64);
            this.objGraficaTranslado.GraphPane.Border = new ZedGraph.Border(false, System.Drawing.Color.Red, 0);
            this.objGraficaTranslado.GraphPane.CurveList.Clear();

            this.myPane = this.objGraficaTranslado.GraphPane;

            ValoresY = new double[this.dgGridViewEstadisticas.RowCount];
            Categorias = new string[this.dgGridViewEstadisticas.RowCount];

            for (int i = 0; i <= this.dgGridViewEstadisticas.RowCount - 1; i++)
            {
                ValoresY[i] = Math.Round(double.Parse(this.dgGridViewEstadisticas["PromedioTranslado", i].Value.ToString()), 2);
                Categorias[i] = this.dgGridViewEstadisticas["Base", i].Value.ToString();
            }

            myPane.Legend.IsVisible = false;

            myPane.Legend.Border = new ZedGraph.Border(false, Color.White, 0);
            myPane.Legend.FontSpec.Size = 28;
            myPane.YAxis.Scale.FontSpec.Size = 24;
            myPane.YAxis.Scale.FontSpec.FontColor = Color.White;
            myPane.YAxis.Color = Color.White;
            myPane.YAxis.MajorTic.Color = Color.White;
            myPane.YAxis.MinorTic.Color = Color.White;
            myPane.XAxis.Scale.FontSpec.Size = 24;
            myPane.XAxis.Scale.FontSpec.FontColor = Color.White;
            myPane.XAxis.Color = Color.White;
            myPane.XAxis.MajorTic.Color = Color.White;
            myPane.XAxis.MinorTic.Color = Color.White;
            myPane.Title.FontSpec.Size = 24;
            myPane.Title.Text = "";
            myPane.XAxis.Title.IsVisible = false;
            myPane.YAxis.Title.IsVisible = false;

            myPane.AddBar("Planta", null, ValoresY, Color.Green);

            myPane.XAxis.Scale.TextLabels = Categorias;
            myPane.XAxis.Type = ZedGraph.AxisType.Text;
            this.objGraficaTranslado.AxisChange();
            this.objGraficaTranslado.Refresh();
        }

        /// <summary>
        /// Draws the average time on site as steel-blue bars from PromedioEnObra.
        /// </summary>
        private void GraficarTiempoEnObra()
        {
            Margin objMargin = new Margin();

            objMargin.Bottom = 0.0F;
            objMargin.Left = 0.0F;
            objMargin.Right = 0.0F;

            this.objGraficaEnObra.GraphPane.Chart.Fill.Brush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(64, 64, 64));
            this.objGraficaEnObra.GraphPane.Chart.Border.Color = Color.White;

            this.objGraficaEnObra.GraphPane.Margin = objMargin;
            this.objGraficaEnObra.GraphPane.Fill.Color = System.Drawing.Color.FromArgb(64, 64, 64);
            this.objGraficaEnObra.GraphPane.Border = new ZedGraph.Border(false, System.Drawing.Color.Red, 0);
            this.objGraficaEnObra.GraphPane.CurveList.Clear();

            this.myPane = this.objGraficaEnObra.GraphPane;

            ValoresY = new double[this.dgGridViewEstadisticas.RowCount];
            Categorias = new string[this.dgGridViewEstadisticas.RowCount];

            for (int i = 0; i <= this.dgGridViewEstadisticas.RowCount - 1; i++)
            {
                ValoresY[i] = Math.Round(double.Parse(this.dgGridViewEstadisticas["PromedioEnObra", i].Value.ToString()), 2);
                Categorias[i] = this.dgGridViewEstadisticas["Base", i].Value.ToString();
            }

            myPane.Legend.IsVisible = false;

            myPane.Legend.Border = new ZedGraph.Border(false, Color.White, 0);
            myPane.Legend.FontSpec.Size = 28;
            myPane.YAxis.Scale.FontSpec.Size = 24;
            myPane.YAxis.Scale.FontSpec.FontColor = Color.White;
            myPane.YAxis.Color = Color.White;
            myPane.YAxis.MajorTic.Color = Color.White;
            myPane.YAxis.MinorTic.Color = Color.White;
            myPane.XAxis.Scale.FontSpec.Size = 24;
            myPane.XAxis.Scale.FontSpec.FontColor = Color.White;
            myPane.XAxis.Color = Color.White;
            myPane.XAxis.MajorTic.Color = Color.White;
            myPane.XAxis.MinorTic.Color = Color.White;
            myPane.Title.FontSpec.Size = 24;
            myPane.Title.Text = "";
            myPane.XAxis.Title.IsVisible = false;
            myPane.YAxis.Title.IsVisible = false;

            myPane.AddBar("Planta", null, ValoresY, Color.SteelBlue);

            myPane.XAxis.Scale.TextLabels = Categorias;
            myPane.XAxis.Type = ZedGraph.AxisType.Text;
            this.objGraficaEnObra.AxisChange();
            this.objGraficaEnObra.Refresh();
        }

        /// <summary>
        /// Draws the average return time to the plant as orange-red bars from
        /// PromedioRegresoPlanta.
        /// </summary>
        private void GraficarTiempoRegresoPlanta()
        {
            Margin objMargin = new Margin();

            objMargin.Bottom = 0.0F;
            objMargin.Left = 0.0F;
            objMargin.Right = 0.0F;

            this.objGraficaRegresoPlanta.GraphPane.Chart.Fill.Brush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(64, 64, 64));
            this.objGraficaRegresoPlanta.GraphPane.Chart.Border.Color = Color.White;

            this.objGraficaRegresoPlanta.GraphPane.Margin = objMargin;
            this.objGraficaRegresoPlanta.GraphPane.Fill.Color = System.Drawing.Color.FromArgb(64, 64, 64);
            this.objGraficaRegresoPlanta.GraphPane.Border = new ZedGraph.Border(false, System.Drawing.Color.Red, 0);
            this.objGraficaRegresoPlanta.GraphPane.CurveList.Clear();

            this.myPane = this.objGraficaRegresoPlanta.GraphPane;

            ValoresY = new double[this.dgGridViewEstadisticas.RowCount];
            Categorias = new string[this.dgGridViewEstadisticas.RowCount];

            for (int i = 0; i <= this.dgGridViewEstadisticas.RowCount - 1; i++)
            {
                ValoresY[i] = Math.Round(double.Parse(this.dgGridViewEstadisticas["PromedioRegresoPlanta", i].Value.ToString()), 2);
                Categorias[i] = this.dgGridViewEstadisticas["Base", i].Value.ToString();
            }

            myPane.Legend.IsVisible = false;

            myPane.Legend.Border = new ZedGraph.Border(false, Color.White, 0);
            myPane.Legend.FontSpec.Size = 28;
            myPane.YAxis.Scale.FontSpec.Size = 24;
            myPane.YAxis.Scale.FontSpec.FontColor = Color.White;
            myPane.YAxis.Color = Color.White;
            myPane.YAxis.MajorTic.Color = Color.White;
            myPane.YAxis.MinorTic.Color = Color.White;
            myPane.XAxis.Scale.FontSpec.Size = 24;
            myPane.XAxis.Scale.FontSpec.FontColor = Color.White;
            myPane.XAxis.Color = Color.White;
            myPane.XAxis.MajorTic.Color = Color.White;
            myPane.XAxis.MinorTic.Color = Color.White;
            myPane.Title.FontSpec.Size = 24;
            myPane.Title.Text = "";
            myPane.XAxis.Title.IsVisible = false;
            myPane.YAxis.Title.IsVisible = false;

            myPane.AddBar("Planta", null, ValoresY, Color.OrangeRed);

            myPane.XAxis.Scale.TextLabels = Categorias;
            myPane.XAxis.Type = ZedGraph.AxisType.Text;
            this.objGraficaRegresoPlanta.AxisChange();
            this.objGraficaRegresoPlanta.Refresh();
        }

        /// <summary>
        /// Charts the ten units with the most over-speed events. Units with a count above zero are
        /// copied into the hidden scratch grid, sorted by count and cut to the top ten.
        /// </summary>
        public void GraficarCantidadOverSpeed()
        {
            Margin objMargin = new Margin();
            // Number of bars drawn: at most 10, fewer when fewer units have any events. For
            // example, 14 qualifying units give 10 bars, 3 give 3 and none gives an empty chart.
            int rTop = 0;

            objMargin.Bottom = 0.0F;
            objMargin.Left = 0.0F;
            objMargin.Right = 0.0F;

            this.objGraficaCantidadOverSpeed.GraphPane.Chart.Fill.Brush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(64, 64, 64));
            this.objGraficaCantidadOverSpeed.GraphPane.Chart.Border.Color = Color.White;

            this.objGraficaCantidadOverSpeed.GraphPane.Margin = objMargin;
            this.objGraficaCantidadOverSpeed.GraphPane.Fill.Color = System.Drawing.Color.FromArgb(64, 64, 64);
            this.objGraficaCantidadOverSpeed.GraphPane.Border = new ZedGraph.Border(false, System.Drawing.Color.Red, 0);
            this.objGraficaCantidadOverSpeed.GraphPane.CurveList.Clear();

            this.myPane = this.objGraficaCantidadOverSpeed.GraphPane;

            // GraficarMaxOverSpeed also fills this grid. Each method clears it first, so neither
            // depends on the other's leftovers.
            dgGridViewEstadisticasUnidades2.Rows.Clear();

            for (int i = 0; i <= this.dgGridViewEstadisticasUnidades.RowCount - 1; i++)
            {
                // A unit with a zero count is left out. A cell that cannot be parsed throws here,
                // because nothing in this method catches exceptions.
                if (double.Parse(this.dgGridViewEstadisticasUnidades["OverSpeedQtyDay", i].Value.ToString()) > 0)
                {
                    dgGridViewEstadisticasUnidades2.Rows.Add();
                    dgGridViewEstadisticasUnidades2["UnitID2", dgGridViewEstadisticasUnidades2.RowCount - 1].Value = this.dgGridViewEstadisticasUnidades["UnitID", i].Value;
                    dgGridViewEstadisticasUnidades2["NoEconomico2", dgGridViewEstadisticasUnidades2.RowCount - 1].Value = this.dgGridViewEstadisticasUnidades["NoEconomico", i].Value;
                    dgGridViewEstadisticasUnidades2["MaxSpeedDay2", dgGridViewEstadisticasUnidades2.RowCount - 1].Value = this.dgGridViewEstadisticasUnidades["MaxSpeedDay", i].Value;
                    dgGridViewEstadisticasUnidades2["FechaMaxSpeedDay2", dgGridViewEstadisticasUnidades2.RowCount - 1].Value = this.dgGridViewEstadisticasUnidades["FechaMaxSpeedDay", i].Value;
                    dgGridViewEstadisticasUnidades2["AvgSpeedDay2", dgGridViewEstadisticasUnidades2.RowCount - 1].Value = this.dgGridViewEstadisticasUnidades["AvgSpeedDay", i].Value;
                    dgGridViewEstadisticasUnidades2["OverSpeedQtyDay2", dgGridViewEstadisticasUnidades2.RowCount - 1].Value = this.dgGridViewEstadisticasUnidades["OverSpeedQtyDay", i].Value;
                }
            }

            // The cells hold strings, so the sort parses them as numbers: "12" ranks above "9".
            // Top-ten selection relies on this order.
            dgGridViewEstadisticasUnidades2.Sort(new ComparadorNumericoDescendente("OverSpeedQtyDay2"));

            // The cap checks the filtered scratch grid, not the source grid, since only units with
            // events were copied.
            if (this.dgGridViewEstadisticasUnidades2.RowCount > 10)
            {
                rTop = 10;
            }
            else
            {
                rTop = this.dgGridViewEstadisticasUnidades2.RowCount;
            }

            ValoresY = new double[rTop];
            Categorias = new string[rTop];

            for (int i = 0; i <= rTop - 1; i++)
            {
                ValoresY[i] = Math.Round(double.Parse(this.dgGridViewEstadisticasUnidades2["OverSpeedQtyDay2", i].Value.ToString()), 2);
                // GlobalClass.IDUtilizado chooses the bar label: the economic number when it
                // equals "NumeroEconomico", otherwise the unit ID.
                if (GlobalClass.IDUtilizado == "NumeroEconomico")
                {
                    Categorias[i] = this.dgGridViewEstadisticasUnidades2["NoEconomico2", i].Value.ToString();
                }
                else
                {
                    Categorias[i] = this.dgGridViewEstadisticasUnidades2["UnitID2", i].Value.ToString();
                }
            }

            myPane.Legend.IsVisible = false;

            myPane.Legend.Border = new ZedGraph.Border(false, Color.White, 0);
            myPane.Legend.FontSpec.Size = 28;
            myPane.YAxis.Scale.FontSpec.Size = 24;
            myPane.YAxis.Scale.FontSpec.FontColor = Color.White;
            myPane.YAxis.Color = Color.White;
            myPane.YAxis.MajorTic.Color = Color.White;
            myPane.YAxis.MinorTic.Color = Color.White;
            myPane.XAxis.Scale.FontSpec.Size = 24;
            myPane.XAxis.Scale.FontSpec.FontColor = Color.White;
            myPane.XAxis.Color = Color.White;
            myPane.XAxis.MajorTic.Color = Color.White;
            myPane.XAxis.MinorTic.Color = Color.White;
            myPane.Title.FontSpec.Size = 24;
            myPane.Title.Text = "";
            myPane.XAxis.Title.IsVisible = false;
            myPane.YAxis.Title.IsVisible = false;

            // The "Planta" series name is never shown, because the legend is hidden.
            myPane.AddBar("Planta", null, ValoresY, Color.Red);

            myPane.XAxis.Scale.TextLabels = Categorias;
            myPane.XAxis.Type = ZedGraph.AxisType.Text;
            this.objGraficaCantidadOverSpeed.AxisChange();
            this.objGraficaCantidadOverSpeed.Refresh();
        }

        /// <summary>
        /// Shows the ten highest maximum speeds. All units are copied unfiltered into the scratch
        /// grid and sorted by MaxSpeedDay2 as a number, so "120" ranks above "95".
        /// </summary>
        public void GraficarMaxOverSpeed()
        {
            Margin objMargin = new Margin();
            int rTop = 0;

            objMargin.Bottom = 0.0F;
            objMargin.Left = 0.0F;
            objMargin.Right = 0.0F;

            this.objGraficaMaxOverSpeed.GraphPane.Chart.Fill.Brush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(64, 64, 64));
            this.objGraficaMaxOverSpeed.GraphPane.Chart.Border.Color = Color.White;

            this.objGraficaMaxOverSpeed.GraphPane.Margin = objMargin;
            this.objGraficaMaxOverSpeed.GraphPane.Fill.Color = System.Drawing.Color.FromArgb(64, 64, 64);
            this.objGraficaMaxOverSpeed.GraphPane.Border = new ZedGraph.Border(false, System.Drawing.Color.Red, 0);
            this.objGraficaMaxOverSpeed.GraphPane.CurveList.Clear();

            this.myPane = this.objGraficaMaxOverSpeed.GraphPane;

            // Clearing discards the rows left by any earlier fill of the scratch grid, so only
            // this call's rows are sorted.
            dgGridViewEstadisticasUnidades2.Rows.Clear();

            // No filter here: every unit is copied, so units with no over-speed events can also
            // rank by top speed.
            for (int i = 0; i <= this.dgGridViewEstadisticasUnidades.RowCount - 1; i++)
            {
                dgGridViewEstadisticasUnidades2.Rows.Add();
                dgGridViewEstadisticasUnidades2["UnitID2", dgGridViewEstadisticasUnidades2.RowCount - 1].Value = this.dgGridViewEstadisticasUnidades["UnitID", i].Value;
                dgGridViewEstadisticasUnidades2["NoEconomico2", dgGridViewEstadisticasUnidades2.RowCount - 1].Value = this.dgGridViewEstadisticasUnidades["NoEconomico", i].Value;
                dgGridViewEstadisticasUnidades2["MaxSpeedDay2", dgGridViewEstadisticasUnidades2.RowCount - 1].Value = this.dgGridViewEstadisticasUnidades["MaxSpeedDay", i].Value;
                dgGridViewEstadisticasUnidades2["FechaMaxSpeedDay2", dgGridViewEstadisticasUnidades2.RowCount - 1].Value = this.dgGridViewEstadisticasUnidades["FechaMaxSpeedDay", i].Value;
                dgGridViewEstadisticasUnidades2["AvgSpeedDay2", dgGridViewEstadisticasUnidades2.RowCount - 1].Value = this.dgGridViewEstadisticasUnidades["AvgSpeedDay", i].Value;
                dgGridViewEstadisticasUnidades2["OverSpeedQtyDay2", dgGridViewEstadisticasUnidades2.RowCount - 1].Value = this.dgGridViewEstadisticasUnidades["OverSpeedQtyDay", i].Value;
            }

            dgGridViewEstadisticasUnidades2.Sort(new ComparadorNumericoDescendente("MaxSpeedDay2"));
            
            // The source row count works as the cap because every source row was copied. For
            // example, 25 units give 10 bars and 6 units give 6.
            if (this.dgGridViewEstadisticasUnidades.RowCount > 10)
            {
                rTop = 10;
            }
            else
            {
                rTop = this.dgGridViewEstadisticasUnidades.RowCount;
            }

            ValoresY = new double[rTop];
            Categorias = new string[rTop];

            // Points are used instead of a plain value array so that each bar can carry a Tag.
            PointPairList Puntos = new PointPairList();
            for (int i = 0; i <= rTop - 1; i++)
            {
                ValoresY[i] = Math.Round(double.Parse(this.dgGridViewEstadisticasUnidades2["MaxSpeedDay2", i].Value.ToString()), 2);
                if (GlobalClass.IDUtilizado == "NumeroEconomico")
                {
                    Categorias[i] = this.dgGridViewEstadisticasUnidades2["NoEconomico2", i].Value.ToString();
                }
                else
                {
                    Categorias[i] = this.dgGridViewEstadisticasUnidades2["UnitID2", i].Value.ToString();
                }

                // X is the rank i, starting at 0, and Y is the rounded maximum speed.
                PointPair objPunto = new PointPair(i, ValoresY[i]);
                // A string Tag is what ZedGraph shows as the point's tooltip when
                // IsShowPointValues is on, as the designer sets it. The tooltip names the unit,
                // the speed and the time it was reached.
                objPunto.Tag = "Unidad: " + Categorias[i] + "\nVelocidad: " + ValoresY[i].ToString() + "\nFecha: " + dgGridViewEstadisticasUnidades2["FechaMaxSpeedDay2", i].Value.ToString();
                Puntos.Add(objPunto);

            }

            myPane.Legend.IsVisible = false;

            myPane.Legend.Border = new ZedGraph.Border(false, Color.White, 0);
            myPane.Legend.FontSpec.Size = 28;
            myPane.YAxis.Scale.FontSpec.Size = 24;
            myPane.YAxis.Scale.FontSpec.FontColor = Color.White;
            myPane.YAxis.Color = Color.White;
            myPane.YAxis.MajorTic.Color = Color.White;
            myPane.YAxis.MinorTic.Color = Color.White;
            myPane.XAxis.Scale.FontSpec.Size = 24;
            myPane.XAxis.Scale.FontSpec.FontColor = Color.White;
            myPane.XAxis.Color = Color.White;
            myPane.XAxis.MajorTic.Color = Color.White;
            myPane.XAxis.MinorTic.Color = Color.White;
            myPane.Title.FontSpec.Size = 24;
            myPane.Title.Text = "";
            myPane.XAxis.Title.IsVisible = false;
            myPane.YAxis.Title.IsVisible = false;

            // This AddBar overload takes the point list, so the tags above travel with the bars.
            myPane.AddBar("Planta", Puntos, Color.Red);

            myPane.XAxis.Scale.TextLabels = Categorias;
            myPane.XAxis.Type = ZedGraph.AxisType.Text;
            this.objGraficaMaxOverSpeed.AxisChange();
            this.objGraficaMaxOverSpeed.Refresh();
        }

        /// <summary>
        /// Copies the whole plant table to the clipboard as text for pasting into other programs,
        /// then clears the selection again.
        /// </summary>
        private void cmdCopiarInformacionViajes_Click(object sender, EventArgs e)
        {
            dgGridViewEstadisticas.SelectAll();
            // GetClipboardContent returns null when nothing is selected, which happens when the
            // grid has no rows, so the clipboard is left unchanged.
            DataObject objContenido = dgGridViewEstadisticas.GetClipboardContent();
            if (objContenido != null)
            {
                // Passing true asks Windows to keep the data on the clipboard after the
                // application exits.
                Clipboard.SetDataObject(objContenido, true);
            }
            dgGridViewEstadisticas.ClearSelection();
        }

        /// <summary>
        /// Same as the plant copy, for the unit speed table.
        /// </summary>
        private void cmdCopiarInformacionUnidades_Click(object sender, EventArgs e)
        {
            this.dgGridViewEstadisticasUnidades.SelectAll();
            DataObject objContenido = this.dgGridViewEstadisticasUnidades.GetClipboardContent();
            if (objContenido != null)
            {
                Clipboard.SetDataObject(objContenido, true);
            }
            this.dgGridViewEstadisticasUnidades.ClearSelection();
        }

        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Switches to history mode: live timer requests stop, because the tick returns early while
        /// connected, and the date panel opens with its wait indicator hidden.
        /// </summary>
        private void cmdHistorial_Click(object sender, EventArgs e)
        {
            lblEstatusMonitoreo.Text = "Consultando Historial";
            GlobalClass.DashboardViajesVivo = false;
            groupBoxHistorial.Visible = true;
            picProgreso.Visible = false;
            lblMensajeEspera.Visible = false;
            // The panel is placed over the tab control, so it is brought to the front to be
            // visible above it.
            groupBoxHistorial.BringToFront();
        }

        /// <summary>
        /// Cancel goes back to live mode, as the label says, so timer ticks request today's figures
        /// again.
        /// </summary>
        private void cmdCancelarHistorial_Click(object sender, EventArgs e)
        {
            lblEstatusMonitoreo.Text = "En Vivo";
            GlobalClass.DashboardViajesVivo = true;
            // Hiding the panel does not send a request; the next timer tick or a click on En Vivo
            // does that.
            groupBoxHistorial.Visible = false;
        }

        /// <summary>
        /// Sends the chosen date range. The wait indicator is shown here and is hidden when the
        /// reply batch ends, or at once when the send is skipped.
        /// </summary>
        private void cmdConsultarHistorial_Click(object sender, EventArgs e)
        {
            picProgreso.Visible = true;
            lblMensajeEspera.Visible = true;
            // Refresh paints the wait indicator immediately, before the send, because the reply
            // comes back later through DataArrival.
            groupBoxHistorial.Refresh();
            picProgreso.Refresh();
            // ToShortDateString follows the thread culture, which the Load handler set to en-US.
            lblEstatusMonitoreo.Text = "Consultando Historial del " + txtFechaInicio.Value.ToShortDateString() + " al " + txtFechaTermino.Value.ToShortDateString();
            strComando = "EVC|";
            strComando = strComando + Usuario.UserID + "|";
            // Month and day are padded to two digits; month 3 and day 5 give "03/05/" followed by
            // the year.
            strComando = strComando + txtFechaInicio.Value.Month.ToString().PadLeft(2, '0') + "/";
            strComando = strComando + txtFechaInicio.Value.Day.ToString().PadLeft(2, '0') + "/";
            strComando = strComando + txtFechaInicio.Value.Year.ToString() + "|";
            strComando = strComando + txtFechaTermino.Value.Month.ToString().PadLeft(2, '0') + "/";
            strComando = strComando + txtFechaTermino.Value.Day.ToString().PadLeft(2, '0') + "/";
            strComando = strComando + txtFechaTermino.Value.Year.ToString() + "|";
            // No send happens while disconnected, and nothing else would hide the indicator, so it
            // is hidden here at once.
            if (objWinsock.CtlState == 7)
            {
                objWinsock.SendData(strComando);
            }
            else
            {
                picProgreso.Visible = false;
                lblMensajeEspera.Visible = false;
            }
        }

        /// <summary>
        /// Returning to live mode sends today's request at once, without waiting for the next timer
        /// tick; later ticks also request today's date.
        /// </summary>
        private void cmdMonitoreoVivo_Click(object sender, EventArgs e)
        {
            lblEstatusMonitoreo.Text = "En Vivo";
            GlobalClass.DashboardViajesVivo = true;
            this.groupBoxHistorial.Visible = false;
            strComando = "EVC|";
            strComando = strComando + Usuario.UserID + "|";
            strComando = strComando + DateTime.Now.Month.ToString().PadLeft(2, '0') + "/";
            strComando = strComando + DateTime.Now.Day.ToString().PadLeft(2, '0') + "/";
            strComando = strComando + DateTime.Now.Year.ToString() + "|";
            strComando = strComando + DateTime.Now.Month.ToString().PadLeft(2, '0') + "/";
            strComando = strComando + DateTime.Now.Day.ToString().PadLeft(2, '0') + "/";
            strComando = strComando + DateTime.Now.Year.ToString() + "|";
            // When disconnected nothing is sent here; the timer's reconnect and
            // objWinsock_ConnectEvent then send the live request.
            if (objWinsock.CtlState == 7)
            {
                objWinsock.SendData(strComando);
            }
        }
    }
}
