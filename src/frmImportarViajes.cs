/*
 * Turns pasted tab-separated trip rows into validated grid rows, then sends each pending row to
 * the tracking server as a fixed-width command, one at a time. The form connects on load. The
 * connect event enables the read button, reading the list enables the save button, and saving
 * sends the first pending row. Each server reply marks its TripID as added and restarts a timer
 * whose tick sends the next row, so the replies pace the whole batch. The grid holds the shared
 * state: an empty status cell means valid and not yet sent, while error text or "Guardando..."
 * keeps a row from being sent.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SyraRen.NET.Clases;

namespace SyraRen.NET
{
    /// <summary>
    /// The fields below are per-form working storage. The string and number fields are overwritten
    /// row by row while parsing and building commands, so they hold only the last row handled.
    /// </summary>
    public class frmImportarViajes : Form
    {
        /// <summary>
        /// Single server connection for the form's lifetime; its four events drive the status
        /// label, the buttons and the send loop.
        /// </summary>
        private SyraRen.NET.Clases.ConexionServidor objConexion;
        /// <summary>
        /// Viajes holds the pasted text split into lines. Viaje holds the current line split into
        /// tab-separated pieces.
        /// </summary>
        private string[] Viajes;
        private string[] Viaje;
        private DateTime dtFechaSalida;
        private string strFechaSalida;
        private int intDistanciaAproximadaKms;
        private int intTiempoAproximadoMin;
        private int intKmsFacturados;
        /// <summary>
        /// Set while scanning GlobalClass.Unidades so a missing vehicle can be reported after the
        /// loop.
        /// </summary>
        private bool Encontrado;
        private GlobalClass objGlobal;
        /// <summary>
        /// Pieces of the last server reply split on Separador. Piece 0 carries the reply kind and
        /// piece 1 the TripID it refers to.
        /// </summary>
        private string[] ViajeCreado;
        /// <summary>
        /// Must be assigned in Load before any reply arrives, because DataArrival splits on it.
        /// </summary>
        private char[] Separador;
        /// <summary>
        /// Departure plus the row's approximate minutes; it fills the arrival date and time fields
        /// of the command.
        /// </summary>
        private DateTime FechaLlegada;
        private IContainer components;
        private TextBox txtListadoViajes;
        public DataGridView dgGridViewViajes;
        private ToolStrip toolStrip1;
        public ToolStripButton cmdLeerListadoViajes;
        public ToolStripButton cmdGuardarViajes;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton cmdCerrar;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel lblEstatus;
        private Timer timerCrearViajes;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private DataGridViewTextBoxColumn EstatusRegistro;
        private DataGridViewTextBoxColumn TripID;
        private DataGridViewTextBoxColumn UnitID;
        private DataGridViewTextBoxColumn NoEconomico;
        private DataGridViewTextBoxColumn Descripcion;
        private DataGridViewTextBoxColumn Origen;
        private DataGridViewTextBoxColumn FechaSalida;
        private DataGridViewTextBoxColumn Destino;
        private DataGridViewTextBoxColumn DistanciaAproximadaKm;
        private DataGridViewTextBoxColumn TiempoAproximadoMinutos;
        private DataGridViewTextBoxColumn NoRemolque1;
        private DataGridViewTextBoxColumn NoRemolque2;
        private DataGridViewTextBoxColumn NoRemision;
        private DataGridViewTextBoxColumn KmsFacturados;
        private DataGridViewTextBoxColumn Chofer;
        private DataGridViewTextBoxColumn TelefonoChofer;
        /// <summary>
        /// A UnitID of -1 means no vehicle matched. Such a row always carries "Unidad no existe",
        /// so it is never sent.
        /// </summary>
        private int intUnitID = -1;
        private string strNoEconomico = "";
        private string strDescripcion = "";
        private string strOrigen = "";
        private string strDestino = "";
        private string strDistanciaAproximadaKms = "";
        private string strTiempoAproximadoMin = "";
        private string strNoRemolque1 = "";
        private string strNoRemolque2 = "";
        private string strNoRemision = "";
        private string strKmsFacturados = "";
        private string strTelefonoChofer = "";
        private string strChofer = "";
        /// <summary>
        /// Collects ", message" fragments for one row. The leading ", " is stripped before it is
        /// shown as the row status.
        /// </summary>
        private string strErrores = "";
        private string strComando = "";
        /// <summary>
        /// Appended unchanged to every command, right after the single "0" field.
        /// </summary>
        private string MascaraAlarma = "0000000000000000000000000000000000000000";

        /// <summary>
        /// Events are wired here, before Load calls Connect, so the connect event cannot be missed.
        /// Closing the form by any route stops the send timer and closes the socket.
        /// </summary>
        public frmImportarViajes()
        {
            InitializeComponent();
            objConexion = new SyraRen.NET.Clases.ConexionServidor();
            objConexion.ConnectEvent += objConexion_ConnectEvent;
            objConexion.DataArrival += objConexion_DataArrival;
            objConexion.Error += objConexion_Error;
            objConexion.CloseEvent += objConexion_CloseEvent;
            this.FormClosed += (_, __) => { timerCrearViajes.Stop(); objConexion.Close(); };
        }

        /// <summary>
        /// The icon is loaded from a relative path, so it depends on the working directory. The
        /// separator is set before Connect starts, because DataArrival needs it.
        /// </summary>
        private void frmImportarViajes_Load(object sender, EventArgs e)
        {
            this.Icon = new System.Drawing.Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));
            timerCrearViajes.Stop();
            objGlobal = new GlobalClass();
            Separador = new char[] { '|' };
            lblEstatus.Text = Recursos.TextosApp.Get("ADMINISTRARGRUPOS_CONECTING_PLEASE_WAIT");
            objConexion.Connect(GlobalClass.IPServidor, GlobalClass.PuertoTCP);
        }

        /// <summary>
        /// A dropped connection disables saving. Any rows still pending keep an empty status, so
        /// they can be sent on a later save.
        /// </summary>
        private void objConexion_CloseEvent(object sender, EventArgs e)
        {
            lblEstatus.Text = Recursos.TextosApp.Get("CANBUSDASHBOARD2_DISCONNECTED");
            cmdGuardarViajes.Enabled = false;
        }

        /// <summary>
        /// Reading the list is only possible once connected. The designer leaves the read button
        /// disabled, and this is the only place that enables it.
        /// </summary>
        private void objConexion_ConnectEvent(object sender, EventArgs e)
        {
            try
            {
                lblEstatus.Text = Recursos.TextosApp.Get("CANBUSDASHBOARD2_CONNECTED");
            }
            catch
            {
                // ignore
            }
            cmdLeerListadoViajes.Enabled = true;
        }

        /// <summary>
        /// Advances the send loop. Every reply restarts the timer, whatever it says. A reply whose
        /// first piece contains "RTCOK" updates a row: the TripID in piece 1 is compared with the
        /// trimmed grid TripID. A different reply marks the row at "Guardando..." as "ERROR", and
        /// since that text is not empty the row is never resent. The UI thread then sleeps 1500 ms
        /// before the timer starts, so rows are at least about three seconds apart.
        /// </summary>
        private void objConexion_DataArrival(object sender, SyraRen.NET.Clases.ConexionServidor.DatosRecibidosEventArgs e)
        {
            ViajeCreado = e.Datos.Split(Separador);
            if (ViajeCreado[0].Contains("RTCOK"))
            {
                for (int c = 0; c <= dgGridViewViajes.RowCount - 1; c++)
                {
                    if (dgGridViewViajes["TripID", c].Value.ToString().Trim() == ViajeCreado[1])
                    {
                        dgGridViewViajes["EstatusRegistro", c].Value = "AGREGADO";
                        dgGridViewViajes["EstatusRegistro", c].Style.ForeColor = System.Drawing.Color.Green;
                        System.Threading.Thread.Sleep(1500);
                        break;
                    }
                }
            }
            else
            {
                for (int c = 0; c <= dgGridViewViajes.RowCount - 1; c++)
                {
                    if (dgGridViewViajes["EstatusRegistro", c].Value.ToString() == "Guardando...")
                    {
                        dgGridViewViajes["EstatusRegistro", c].Value = "ERROR";
                        dgGridViewViajes["EstatusRegistro", c].Style.ForeColor = System.Drawing.Color.Red;
                        break;
                    }
                }
            }
            timerCrearViajes.Start();
        }

        /// <summary>
        /// Disables saving only when CtlState is not 7. An error raised while CtlState is 7 leaves
        /// the label and the button as they are.
        /// </summary>
        private void objConexion_Error(object sender, SyraRen.NET.Clases.ConexionServidor.ErrorConexionEventArgs e)
        {
            if (objConexion.CtlState != 7)
            {
                lblEstatus.Text = Recursos.TextosApp.Get("CANBUSDASHBOARD2_DISCONNECTED");
                cmdGuardarViajes.Enabled = false;
            }
        }

        /// <summary>
        /// The timer is stopped first, so each tick sends at most one row. Only the next server
        /// reply starts it again.
        /// </summary>
        private void timerCrearViajes_Tick(object sender, EventArgs e)
        {
            timerCrearViajes.Stop();
            CrearViajes();
        }

        /// <summary>
        /// Sends the first row whose status is empty, then returns whether or not it was sent. The
        /// following row is reached only after a reply restarts the timer. When no row has an empty
        /// status, including an empty grid, the completion notice is shown instead.
        /// </summary>
        private void CrearViajes()
        {
            for (int c = 0; c <= dgGridViewViajes.RowCount - 1; c++)
            {
                if (dgGridViewViajes["EstatusRegistro", c].Value.ToString() == "")
                {
                    // Rows get a TripID only when first sent. It is UnitID, then MMddyyyy, then
                    // HHmmss, then the milliseconds without padding. A 6-digit UnitID with a
                    // 3-digit millisecond gives 6+8+6+3 = 23 characters. The cut to 25 only
                    // matters for longer UnitIDs, and it keeps the id inside its 25-wide command
                    // field.
                    if (dgGridViewViajes["TripID", c].Value.ToString() == "")
                    {
                        dgGridViewViajes["TripID", c].Value = dgGridViewViajes["UnitID", c].Value.ToString()
                            + DateTime.Today.Month.ToString().PadLeft(2, '0')
                            + DateTime.Today.Day.ToString().PadLeft(2, '0')
                            + DateTime.Today.Year.ToString()
                            + DateTime.Now.Hour.ToString().PadLeft(2, '0')
                            + DateTime.Now.Minute.ToString().PadLeft(2, '0')
                            + DateTime.Now.Second.ToString().PadLeft(2, '0')
                            + DateTime.Now.Millisecond.ToString();

                        if (dgGridViewViajes["TripID", c].Value.ToString().Length > 25)
                        {
                            dgGridViewViajes["TripID", c].Value = dgGridViewViajes["TripID", c].Value.ToString().Substring(0, 25);
                        }
                    }

                    // FechaSalida holds the text as pasted. It passed DateTime.Parse during
                    // validation, since a failure there would have left error text in the status.
                    dtFechaSalida = DateTime.Parse(dgGridViewViajes["FechaSalida", c].Value.ToString());
                    // Every field is right-aligned with PadLeft to a fixed width. PadLeft never
                    // shortens, so a value longer than its width would shift every later field.
                    // Parsing caps description, origin and destination at 50 to fit.
                    strComando = "RTC";
                    strComando += dgGridViewViajes["UnitID", c].Value.ToString().PadLeft(6, ' ');
                    strComando += Usuario.UserID.PadLeft(10, ' ');
                    strComando += Usuario.Password.PadLeft(10, ' ');
                    strComando += dgGridViewViajes["TripID", c].Value.ToString().Trim().PadLeft(25, ' ');
                    // Quote characters in the description are replaced with spaces. The other
                    // fields are sent as they stand.
                    strComando += dgGridViewViajes["Descripcion", c].Value.ToString().Replace('\'', ' ').Replace('"', ' ').Trim().PadLeft(50, ' ');
                    strComando += dgGridViewViajes["Origen", c].Value.ToString().Trim().PadLeft(50, ' ');
                    // Dates go out as MM/dd/yyyy in 10 characters and times as HH:mm:ss in 8.
                    strComando += (dtFechaSalida.Month.ToString().PadLeft(2, '0') + "/" + dtFechaSalida.Day.ToString().PadLeft(2, '0') + "/" + dtFechaSalida.Year.ToString().PadLeft(4, '0')).PadLeft(10, ' ');
                    strComando += (dtFechaSalida.Hour.ToString().PadLeft(2, '0') + ":" + dtFechaSalida.Minute.ToString().PadLeft(2, '0') + ":" + dtFechaSalida.Second.ToString().PadLeft(2, '0')).PadLeft(8, ' ');
                    // Ten blank fields alternating 10 and 8 wide, in the same date/time widths,
                    // fill the layout between the departure and the destination.
                    strComando += "".PadLeft(10, ' ');
                    strComando += "".PadLeft(8, ' ');
                    strComando += "".PadLeft(50, ' ');
                    strComando += "".PadLeft(10, ' ');
                    strComando += "".PadLeft(8, ' ');
                    strComando += "".PadLeft(10, ' ');
                    strComando += "".PadLeft(8, ' ');
                    strComando += "".PadLeft(10, ' ');
                    strComando += "".PadLeft(8, ' ');
                    strComando += "".PadLeft(10, ' ');
                    strComando += "".PadLeft(8, ' ');
                    strComando += dgGridViewViajes["Destino", c].Value.ToString().Trim().PadLeft(50, ' ');
                    // Arrival is departure plus the approximate minutes. A departure of 08:30:00
                    // with 95 minutes gives 10:05:00, rolling into the next day when needed.
                    FechaLlegada = dtFechaSalida.AddMinutes(double.Parse(dgGridViewViajes["TiempoAproximadoMinutos", c].Value.ToString()));
                    strComando += (FechaLlegada.Month.ToString().PadLeft(2, '0') + "/" + FechaLlegada.Day.ToString().PadLeft(2, '0') + "/" + FechaLlegada.Year.ToString().PadLeft(4, '0')).PadLeft(10, ' ');
                    strComando += (FechaLlegada.Hour.ToString().PadLeft(2, '0') + ":" + FechaLlegada.Minute.ToString().PadLeft(2, '0') + ":" + FechaLlegada.Second.ToString().PadLeft(2, '0')).PadLeft(8, ' ');
                    strComando += "".PadLeft(10, ' ');
                    strComando += "".PadLeft(8, ' ');
                    // Distance and time are sent as the trimmed text stored in the grid.
                    // Validation limited them to at most six digits, matching the 6-wide fields.
                    strComando += dgGridViewViajes["DistanciaAproximadaKm", c].Value.ToString().PadLeft(6, ' ');
                    strComando += dgGridViewViajes["TiempoAproximadoMinutos", c].Value.ToString().PadLeft(6, ' ');
                    strComando += "".PadLeft(50, ' ');
                    strComando += "".PadLeft(150, ' ');
                    strComando += "0";
                    strComando += MascaraAlarma;
                    strComando += "0".PadLeft(5, ' ');
                    strComando += "0".PadLeft(5, ' ');
                    strComando += "0".PadLeft(5, ' ');
                    strComando += "".PadLeft(700, ' ');
                    // After the fixed-width block come pipe-terminated fields with no padding:
                    // trailer 1, remission, trailer 2, billed km, driver and driver phone, in that
                    // order.
                    strComando += "|";
                    strComando += dgGridViewViajes["NoRemolque1", c].Value.ToString() + "|";
                    strComando += dgGridViewViajes["NoRemision", c].Value.ToString() + "|";
                    strComando += dgGridViewViajes["NoRemolque2", c].Value.ToString() + "|";
                    strComando += dgGridViewViajes["KmsFacturados", c].Value.ToString() + "|";
                    strComando += dgGridViewViajes["Chofer", c].Value.ToString() + "|";
                    strComando += dgGridViewViajes["TelefonoChofer", c].Value.ToString() + "|";

                    // The row is marked "Guardando..." only when CtlState is 7 and the command was
                    // sent. Otherwise the row stays pending and nothing restarts the timer.
                    if (objConexion.CtlState == 7)
                    {
                        objConexion.SendData(strComando);
                        dgGridViewViajes["EstatusRegistro", c].Value = "Guardando...";
                        dgGridViewViajes["EstatusRegistro", c].Style.ForeColor = System.Drawing.Color.OrangeRed;
                    }
                    return;
                }
            }

            // All records processed
            Recursos.Mensajes.NotificarEn(this, "NOTIF_PROCESO_COMPLETADO", "NOTIF_TITULO_EXITO", Clases.NivelNotificacion.Exito);
        }

        /// <summary>
        /// The timer is stopped before Close, so no tick can fire while the form is closing.
        /// </summary>
        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            timerCrearViajes.Stop();
            this.Close();
        }

        /// <summary>
        /// Rebuilds the grid from the pasted text. Lines are split on Environment.NewLine, and any
        /// line containing one of the three header captions is skipped.
        /// </summary>
        private void cmdLeerListadoViajes_Click(object sender, EventArgs e)
        {
            dgGridViewViajes.Rows.Clear();
            Viajes = txtListadoViajes.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);
            for (int c = 0; c <= Viajes.Length - 1; c++)
            {
                if (!Viajes[c].ToUpper().Contains("NO. ECONOMICO") && !Viajes[c].ToUpper().Contains("DESCRIPCION VIAJE") && !Viajes[c].ToUpper().Contains("DISTANCIA APROXIMADA"))
                {
                    // A line with k tabs becomes k+9 pieces, so the length test admits lines with
                    // at least four tabs. A blank line becomes nine empty pieces and is dropped.
                    Viajes[c] = Viajes[c] + "\t\t\t\t\t\t\t\t";
                    Viaje = Viajes[c].Split(new string[] { "\t" }, StringSplitOptions.None);
                    if (Viaje.Length > 12)
                    {
                        // The per-row fields are reset because they are shared instance fields.
                        // Without this, a failed lookup would keep the previous row's UnitID.
                        intUnitID = -1;
                        strDescripcion = "";
                        strOrigen = "";
                        strDestino = "";
                        strDistanciaAproximadaKms = "";
                        strTiempoAproximadoMin = "";
                        strNoRemolque1 = "";
                        strNoRemolque2 = "";
                        strNoRemision = "";
                        strKmsFacturados = "";
                        strChofer = "";
                        strTelefonoChofer = "";
                        strErrores = "";

                        strNoEconomico = Viaje[0].Trim();
                        // An empty number, "X", or anything longer than 10 characters is rejected
                        // without a lookup. Otherwise the search is a case-insensitive match on
                        // NoEconomico and takes the first unit found.
                        if (strNoEconomico == "" || strNoEconomico.ToUpper() == "X")
                        {
                            strErrores += ", Unidad no existe";
                        }
                        else if (strNoEconomico.ToString().Length > 10)
                        {
                            strErrores += ", Unidad no existe";
                        }
                        else
                        {
                            Encontrado = false;
                            foreach (Unidad objUnidad in GlobalClass.Unidades)
                            {
                                if (objUnidad.NoEconomico.ToUpper() == strNoEconomico.ToUpper())
                                {
                                    intUnitID = objUnidad.UnitID;
                                    Encontrado = true;
                                    break;
                                }
                            }
                            if (!Encontrado)
                            {
                                strErrores += ", Unidad no existe";
                            }
                        }

                        // Text fields are trimmed and then cut to their limits without raising an
                        // error. Description, origin and destination are cut to 50, which is their
                        // command width.
                        strDescripcion = Viaje[1].Trim();
                        if (strDescripcion.Length > 50)
                        {
                            strDescripcion = strDescripcion.Trim().Substring(0, 50);
                        }
                        strOrigen = Viaje[2].Trim();
                        if (strOrigen.Length > 50)
                        {
                            strOrigen = strOrigen.Trim().Substring(0, 50);
                        }
                        // The trimmed text is what the grid keeps. The parse only checks it, using
                        // the current culture. CrearViajes parses the same text again.
                        strFechaSalida = Viaje[3].Trim();
                        try
                        {
                            dtFechaSalida = DateTime.Parse(Viaje[3]);
                        }
                        catch
                        {
                            strErrores += ", Fecha de salida invalida";
                        }
                        strDestino = Viaje[4].Trim();
                        if (strDestino.Trim().Length > 50)
                        {
                            strDestino = strDestino.Trim().Substring(0, 50);
                        }
                        // Distance is first checked with Function.IsNumeric, then with int.Parse.
                        // Overflow lands in the catch as invalid. A value that parses but has more
                        // than six characters is reported as too large: 1234567 fails, 999999
                        // passes.
                        strDistanciaAproximadaKms = Viaje[5].Trim();
                        intDistanciaAproximadaKms = 0;
                        if (Function.IsNumeric(Viaje[5]))
                        {
                            try
                            {
                                intDistanciaAproximadaKms = int.Parse(Viaje[5]);
                                if (intDistanciaAproximadaKms.ToString().Length > 6)
                                {
                                    strErrores += ", Distancia aproximada muy grande";
                                }
                            }
                            catch
                            {
                                strErrores += ", Distancia aproximada invalida";
                            }
                        }
                        else
                        {
                            strErrores += ", Distancia aproximada invalida";
                        }
                        // Approximate minutes follow the same rules as distance, including the
                        // six-character limit.
                        strTiempoAproximadoMin = Viaje[6].Trim();
                        intTiempoAproximadoMin = 0;
                        if (Function.IsNumeric(Viaje[6]))
                        {
                            try
                            {
                                intTiempoAproximadoMin = int.Parse(Viaje[6]);
                                if (intTiempoAproximadoMin.ToString().Length > 6)
                                {
                                    strErrores += ", Tiempo aproximado muy grande";
                                }
                            }
                            catch
                            {
                                strErrores += ", Tiempo aproximado invalido";
                            }
                        }
                        else
                        {
                            strErrores += ", Tiempo aproximado invalido";
                        }
                        // Trailer and remission numbers are cut to 30 characters. They travel in
                        // the pipe-delimited section, so they have no fixed width to fit.
                        strNoRemolque1 = Viaje[7].Trim();
                        if (strNoRemolque1.Trim().Length > 30)
                        {
                            strNoRemolque1 = strNoRemolque1.Trim().Substring(0, 30);
                        }
                        strNoRemolque2 = Viaje[8].Trim();
                        if (strNoRemolque2.Trim().Length > 30)
                        {
                            strNoRemolque2 = strNoRemolque2.Trim().Substring(0, 30);
                        }
                        strNoRemision = Viaje[9].Trim();
                        if (strNoRemision.Trim().Length > 30)
                        {
                            strNoRemision = strNoRemision.Trim().Substring(0, 30);
                        }
                        // An empty billed-km cell becomes "0", so it passes the numeric check. The
                        // limit here is five characters, not six.
                        if (Viaje[10].Trim() == "")
                        {
                            Viaje[10] = "0";
                        }
                        strKmsFacturados = Viaje[10].Trim();
                        intKmsFacturados = 0;
                        if (Function.IsNumeric(Viaje[10]))
                        {
                            try
                            {
                                intKmsFacturados = int.Parse(Viaje[10]);
                                if (intKmsFacturados.ToString().Length > 5)
                                {
                                    strErrores += ", Kilometros facturados muy grande";
                                }
                            }
                            catch
                            {
                                strErrores += ", Kilometros facturados invalido";
                            }
                        }
                        else
                        {
                            strErrores += ", Kilometros facturados invalido";
                        }
                        // Driver is cut to 100 characters and phone to 50. Both are sent only in
                        // the pipe section.
                        strChofer = Viaje[11].Trim();
                        if (strChofer.Trim().Length > 100)
                        {
                            strChofer = strChofer.Trim().Substring(0, 100);
                        }
                        strTelefonoChofer = Viaje[12].Trim();
                        if (strTelefonoChofer.Trim().Length > 50)
                        {
                            strTelefonoChofer = strTelefonoChofer.Trim().Substring(0, 50);
                        }

                        // Every parsed row is added, valid or not. The status cell decides what
                        // happens next: empty text marks a row to send, and any error text keeps
                        // it out of CrearViajes for good.
                        dgGridViewViajes.Rows.Add();
                        dgGridViewViajes["TripID", dgGridViewViajes.RowCount - 1].Value = "";
                        dgGridViewViajes["UnitID", dgGridViewViajes.RowCount - 1].Value = intUnitID;
                        dgGridViewViajes["NoEconomico", dgGridViewViajes.RowCount - 1].Value = strNoEconomico;
                        dgGridViewViajes["Descripcion", dgGridViewViajes.RowCount - 1].Value = strDescripcion;
                        dgGridViewViajes["Origen", dgGridViewViajes.RowCount - 1].Value = strOrigen;
                        dgGridViewViajes["FechaSalida", dgGridViewViajes.RowCount - 1].Value = strFechaSalida;
                        dgGridViewViajes["Destino", dgGridViewViajes.RowCount - 1].Value = strDestino;
                        dgGridViewViajes["DistanciaAproximadaKm", dgGridViewViajes.RowCount - 1].Value = strDistanciaAproximadaKms;
                        dgGridViewViajes["TiempoAproximadoMinutos", dgGridViewViajes.RowCount - 1].Value = strTiempoAproximadoMin;
                        dgGridViewViajes["NoRemolque1", dgGridViewViajes.RowCount - 1].Value = strNoRemolque1;
                        dgGridViewViajes["NoRemolque2", dgGridViewViajes.RowCount - 1].Value = strNoRemolque2;
                        dgGridViewViajes["NoRemision", dgGridViewViajes.RowCount - 1].Value = strNoRemision;
                        dgGridViewViajes["KmsFacturados", dgGridViewViajes.RowCount - 1].Value = strKmsFacturados;
                        dgGridViewViajes["Chofer", dgGridViewViajes.RowCount - 1].Value = strChofer;
                        dgGridViewViajes["TelefonoChofer", dgGridViewViajes.RowCount - 1].Value = strTelefonoChofer;
                        // Joined errors read, for example, ", Unidad no existe, Fecha de salida
                        // invalida". The first ", " is removed, leaving "Unidad no existe, Fecha
                        // de salida invalida" in red.
                        if (strErrores != "")
                        {
                            if (strErrores.StartsWith(", "))
                            {
                                strErrores = strErrores.Substring(2);
                            }
                            dgGridViewViajes["EstatusRegistro", dgGridViewViajes.RowCount - 1].Style.ForeColor = System.Drawing.Color.Red;
                        }
                        dgGridViewViajes["EstatusRegistro", dgGridViewViajes.RowCount - 1].Value = strErrores;
                    }
                }
            }
            // Saving is enabled even if every row failed. In that case the first save finds
            // nothing pending and shows the completion notice.
            cmdGuardarViajes.Enabled = true;
        }

        /// <summary>
        /// Sends the first row directly. The rest follow through replies and the timer. The button
        /// is disabled so a second click cannot start a parallel chain.
        /// </summary>
        private void cmdGuardarViajes_Click(object sender, EventArgs e)
        {
            CrearViajes();
            cmdGuardarViajes.Enabled = false;
        }

        /// <summary>
        /// Disposes the designer container, which owns the timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid lets users neither add nor delete rows, so RowCount counts only parsed rows and
        /// has no empty new-row placeholder. The code reads cells by these column Name strings, so
        /// renaming a column breaks parsing and sending. Cells are editable only from code. The
        /// timer interval of 1500 ms sets the gap between a reply and the next send. Read and save
        /// start disabled until the connection and parsing enable them.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            DataGridViewCellStyle estiloEncabezadoColumnas = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloEncabezadoFilas = new DataGridViewCellStyle();
            txtListadoViajes = new TextBox();
            dgGridViewViajes = new DataGridView();
            toolStrip1 = new ToolStrip();
            cmdLeerListadoViajes = new ToolStripButton();
            cmdGuardarViajes = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            cmdCerrar = new ToolStripButton();
            statusStrip1 = new StatusStrip();
            lblEstatus = new ToolStripStatusLabel();
            timerCrearViajes = new Timer(components);
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            label4 = new Label();
            EstatusRegistro = new DataGridViewTextBoxColumn();
            TripID = new DataGridViewTextBoxColumn();
            UnitID = new DataGridViewTextBoxColumn();
            NoEconomico = new DataGridViewTextBoxColumn();
            Descripcion = new DataGridViewTextBoxColumn();
            Origen = new DataGridViewTextBoxColumn();
            FechaSalida = new DataGridViewTextBoxColumn();
            Destino = new DataGridViewTextBoxColumn();
            DistanciaAproximadaKm = new DataGridViewTextBoxColumn();
            TiempoAproximadoMinutos = new DataGridViewTextBoxColumn();
            NoRemolque1 = new DataGridViewTextBoxColumn();
            NoRemolque2 = new DataGridViewTextBoxColumn();
            NoRemision = new DataGridViewTextBoxColumn();
            KmsFacturados = new DataGridViewTextBoxColumn();
            Chofer = new DataGridViewTextBoxColumn();
            TelefonoChofer = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)dgGridViewViajes).BeginInit();
            toolStrip1.SuspendLayout();
            statusStrip1.SuspendLayout();
            SuspendLayout();

            // txtListadoViajes
            txtListadoViajes.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtListadoViajes.Location = new Point(12, 69);
            txtListadoViajes.Multiline = true;
            txtListadoViajes.Name = "txtListadoViajes";
            txtListadoViajes.Size = new Size(960, 84);
            txtListadoViajes.TabIndex = 0;

            // dgGridViewViajes
            dgGridViewViajes.AllowUserToAddRows = false;
            dgGridViewViajes.AllowUserToDeleteRows = false;
            dgGridViewViajes.AllowUserToResizeRows = false;
            dgGridViewViajes.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgGridViewViajes.BackgroundColor = Color.White;
            dgGridViewViajes.BorderStyle = BorderStyle.Fixed3D;
            estiloEncabezadoColumnas.Alignment = DataGridViewContentAlignment.MiddleLeft;
            estiloEncabezadoColumnas.BackColor = SystemColors.Control;
            estiloEncabezadoColumnas.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            estiloEncabezadoColumnas.ForeColor = SystemColors.WindowText;
            estiloEncabezadoColumnas.SelectionBackColor = SystemColors.Highlight;
            estiloEncabezadoColumnas.SelectionForeColor = SystemColors.HighlightText;
            estiloEncabezadoColumnas.WrapMode = DataGridViewTriState.True;
            dgGridViewViajes.ColumnHeadersDefaultCellStyle = estiloEncabezadoColumnas;
            dgGridViewViajes.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgGridViewViajes.Columns.AddRange(new DataGridViewColumn[]
            {
                EstatusRegistro, TripID, UnitID, NoEconomico, Descripcion, Origen, FechaSalida, Destino,
                DistanciaAproximadaKm, TiempoAproximadoMinutos, NoRemolque1, NoRemolque2, NoRemision,
                KmsFacturados, Chofer, TelefonoChofer
            });
            dgGridViewViajes.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgGridViewViajes.Location = new Point(12, 181);
            dgGridViewViajes.MultiSelect = false;
            dgGridViewViajes.Name = "dgGridViewViajes";
            estiloEncabezadoFilas.Alignment = DataGridViewContentAlignment.MiddleLeft;
            estiloEncabezadoFilas.BackColor = SystemColors.Control;
            estiloEncabezadoFilas.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            estiloEncabezadoFilas.ForeColor = SystemColors.WindowText;
            estiloEncabezadoFilas.SelectionBackColor = SystemColors.Highlight;
            estiloEncabezadoFilas.SelectionForeColor = SystemColors.HighlightText;
            estiloEncabezadoFilas.WrapMode = DataGridViewTriState.True;
            dgGridViewViajes.RowHeadersDefaultCellStyle = estiloEncabezadoFilas;
            dgGridViewViajes.RowHeadersVisible = false;
            dgGridViewViajes.RowTemplate.Height = 19;
            dgGridViewViajes.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgGridViewViajes.Size = new Size(960, 355);
            dgGridViewViajes.TabIndex = 5;

            // toolStrip1
            toolStrip1.Items.AddRange(new ToolStripItem[] { cmdLeerListadoViajes, cmdGuardarViajes, toolStripSeparator1, cmdCerrar });
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(984, 38);
            toolStrip1.TabIndex = 6;
            toolStrip1.Text = "toolStrip1";

            // cmdLeerListadoViajes
            cmdLeerListadoViajes.Enabled = false;
            cmdLeerListadoViajes.Image = Properties.Resources.text_16x16;
            cmdLeerListadoViajes.ImageTransparentColor = Color.Magenta;
            cmdLeerListadoViajes.Name = "cmdLeerListadoViajes";
            cmdLeerListadoViajes.Size = new Size(123, 35);
            cmdLeerListadoViajes.Text = "Leer Listado de Viajes";
            cmdLeerListadoViajes.TextImageRelation = TextImageRelation.ImageAboveText;
            cmdLeerListadoViajes.Click += cmdLeerListadoViajes_Click;

            // cmdGuardarViajes
            cmdGuardarViajes.Enabled = false;
            cmdGuardarViajes.Image = Properties.Resources.import_16x16;
            cmdGuardarViajes.ImageTransparentColor = Color.Magenta;
            cmdGuardarViajes.Name = "cmdGuardarViajes";
            cmdGuardarViajes.Size = new Size(86, 35);
            cmdGuardarViajes.Text = "Guardar Viajes";
            cmdGuardarViajes.TextImageRelation = TextImageRelation.ImageAboveText;
            cmdGuardarViajes.Click += cmdGuardarViajes_Click;

            // toolStripSeparator1
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(6, 38);

            // cmdCerrar
            cmdCerrar.Image = Properties.Resources.power_16x16;
            cmdCerrar.ImageTransparentColor = Color.Magenta;
            cmdCerrar.Name = "cmdCerrar";
            cmdCerrar.Size = new Size(43, 35);
            cmdCerrar.Text = "Cerrar";
            cmdCerrar.TextImageRelation = TextImageRelation.ImageAboveText;
            cmdCerrar.Click += cmdCerrar_Click;

            // statusStrip1
            statusStrip1.Items.AddRange(new ToolStripItem[] { lblEstatus });
            statusStrip1.Location = new Point(0, 539);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new Size(984, 22);
            statusStrip1.TabIndex = 273;
            statusStrip1.Text = "statusStrip1";

            // lblEstatus
            lblEstatus.Name = "lblEstatus";
            lblEstatus.Size = new Size(82, 17);
            lblEstatus.Text = "Desconectado";

            // timerCrearViajes
            timerCrearViajes.Interval = 1500;
            timerCrearViajes.Tick += timerCrearViajes_Tick;

            // label1
            label1.AutoSize = true;
            label1.Location = new Point(12, 51);
            label1.Name = "label1";
            label1.Size = new Size(149, 13);
            label1.TabIndex = 274;
            label1.Text = "Listado de viajes para analizar";

            // label2
            label2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            label2.BorderStyle = BorderStyle.Fixed3D;
            label2.Location = new Point(87, 58);
            label2.Name = "label2";
            label2.Size = new Size(931, 2);
            label2.TabIndex = 275;

            // label3
            label3.AutoSize = true;
            label3.Location = new Point(12, 163);
            label3.Name = "label3";
            label3.Size = new Size(121, 13);
            label3.TabIndex = 276;
            label3.Text = "Viajes que se guardaran";

            // label4
            label4.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            label4.BorderStyle = BorderStyle.Fixed3D;
            label4.Location = new Point(87, 170);
            label4.Name = "label4";
            label4.Size = new Size(931, 2);
            label4.TabIndex = 277;

            // Columns
            EstatusRegistro.HeaderText = "";
            EstatusRegistro.Name = "EstatusRegistro";

            TripID.HeaderText = "TripID";
            TripID.Name = "TripID";
            TripID.Width = 120;

            UnitID.HeaderText = "Unit ID";
            UnitID.Name = "UnitID";
            UnitID.ReadOnly = true;
            UnitID.Resizable = DataGridViewTriState.False;
            UnitID.Visible = false;
            UnitID.Width = 80;

            NoEconomico.HeaderText = "No. Economico";
            NoEconomico.Name = "NoEconomico";
            NoEconomico.Width = 80;

            Descripcion.HeaderText = "Descripcion";
            Descripcion.Name = "Descripcion";
            Descripcion.ReadOnly = true;
            Descripcion.Width = 150;

            Origen.HeaderText = "Origen";
            Origen.MaxInputLength = 25;
            Origen.Name = "Origen";
            Origen.Width = 170;

            FechaSalida.HeaderText = "Fecha Salida";
            FechaSalida.MaxInputLength = 25;
            FechaSalida.Name = "FechaSalida";
            FechaSalida.Width = 120;

            Destino.HeaderText = "Destino";
            Destino.Name = "Destino";
            Destino.Width = 170;

            DistanciaAproximadaKm.HeaderText = "Distancia Aproximada Kms";
            DistanciaAproximadaKm.Name = "DistanciaAproximadaKm";
            DistanciaAproximadaKm.Width = 75;

            TiempoAproximadoMinutos.HeaderText = "Tiempo Aproximado Minutos";
            TiempoAproximadoMinutos.Name = "TiempoAproximadoMinutos";
            TiempoAproximadoMinutos.Width = 75;

            NoRemolque1.HeaderText = "No. Remolque 1";
            NoRemolque1.Name = "NoRemolque1";
            NoRemolque1.Width = 70;

            NoRemolque2.HeaderText = "No. Remolque 2";
            NoRemolque2.Name = "NoRemolque2";
            NoRemolque2.Width = 70;

            NoRemision.HeaderText = "No. Remision";
            NoRemision.Name = "NoRemision";
            NoRemision.Width = 65;

            KmsFacturados.HeaderText = "Kms. Facturados";
            KmsFacturados.Name = "KmsFacturados";
            KmsFacturados.Width = 70;

            Chofer.HeaderText = "Chofer";
            Chofer.Name = "Chofer";
            Chofer.Width = 160;

            TelefonoChofer.HeaderText = "Telefono Chofer";
            TelefonoChofer.Name = "TelefonoChofer";
            TelefonoChofer.Width = 120;

            // frmImportarViajes
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(984, 561);
            Controls.Add(label3);
            Controls.Add(label4);
            Controls.Add(label1);
            Controls.Add(label2);
            Controls.Add(statusStrip1);
            Controls.Add(toolStrip1);
            Controls.Add(dgGridViewViajes);
            Controls.Add(txtListadoViajes);
            Name = "frmImportarViajes";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Importar Viajes";
            Load += frmImportarViajes_Load;
            ((ISupportInitialize)dgGridViewViajes).EndInit();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
