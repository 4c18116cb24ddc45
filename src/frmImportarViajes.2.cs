/*
 * Imports a pasted, tab-separated list of trips into a grid, checks each line, then sends the rows
 * that passed the checks over a Winsock TCP connection as fixed-width RTC commands. Loading the
 * form opens the connection. ConnectEvent enables reading the list, and reading enables saving.
 * Each CrearViajes call sends the first row whose status cell is empty, marks it "Guardando..."
 * and returns. The reply in DataArrival marks that row AGREGADO or ERROR and starts the timer,
 * whose tick calls CrearViajes for the next row. The EstatusRegistro column is the shared state:
 * an empty cell means pending, so rows that failed the checks are never sent.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Threading;
using AxMSWinsockLib;

namespace SyraRen.NET
{
    public partial class frmImportarViajes : Form
    {
        /// <summary>
        /// Lines of the text box after splitting on newlines; replaced on every read.
        /// </summary>
        private string[] Viajes;
        /// <summary>
        /// Tab-split fields of the line being parsed, in this order: economic number, description,
        /// origin, departure, destination, distance, minutes, trailer 1, trailer 2, remision
        /// number, billed km, driver, driver phone.
        /// </summary>
        private string[] Viaje;
        private DateTime dtFechaSalida;
        private string strFechaSalida;
        private int intDistanciaAproximadaKms;
        private int intTiempoAproximadoMin;
        private int intKmsFacturados;
        /// <summary>
        /// Stays -1 when the economic number matches no unit; such a row also gets an error, so it
        /// is never sent.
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
        /// Each failed check appends ", message"; the leading separator is removed before the text
        /// is shown.
        /// </summary>
        private string strErrores = "";
        private string strComando = "";
        private string MascaraAlarma = "0000000000000000000000000000000000000000";
        private bool Encontrado;
        private GlobalClass objGlobal;
        /// <summary>
        /// Server reply split on '|': element 0 is tested for RTCOK and element 1 is compared with
        /// a row's TripID.
        /// </summary>
        private string[] ViajeCreado;
        private char[] Separador;
        /// <summary>
        /// Departure plus the estimated minutes, sent as the arrival date and time.
        /// </summary>
        private DateTime FechaLlegada;

        public frmImportarViajes()
        {
            InitializeComponent();
        }

        private void frmImportarViajes_Load(System.Object sender, System.EventArgs e)
        {
            this.Icon = new Icon("App.ico");
            // Keeps any tick from calling CrearViajes before a save has started.
            timerCrearViajes.Stop();
            objGlobal = new GlobalClass();
            // Must be set before the first DataArrival splits a reply.
            Separador = new char[1] { '|' };
            if (GlobalClass.Idioma == "Spanish")
                lblEstatus.Text = "Conectando, por favor espere...";
            else
                lblEstatus.Text = "Conecting, please wait...";
            // The outcome arrives through ConnectEvent or Error; until ConnectEvent fires, the
            // read button stays disabled as the designer leaves it.
            objWinsock.Connect(GlobalClass.IPServidor, GlobalClass.PuertoTCP);
        }

        private void objWinsock_CloseEvent(System.Object sender, System.EventArgs e)
        {
            if (GlobalClass.Idioma == "Spanish")
                lblEstatus.Text = "Desconectado";
            else
                lblEstatus.Text = "Disconnected";
            // Stops new sends from the button; rows already in "Guardando..." keep that status.
            cmdGuardarViajes.Enabled = false;
        }

        private void objWinsock_ConnectEvent(System.Object sender, System.EventArgs e)
        {
            try
            {
                if (GlobalClass.Idioma == "Spanish")
                    lblEstatus.Text = "Conectado";
                else
                    lblEstatus.Text = "Connected";
            }
            catch
            {

            }
            // This is the only place that enables reading, so a list can be parsed only after a
            // connection.
            cmdLeerListadoViajes.Enabled = true;
        }

        /// <summary>
        /// Handles one reply for the row in flight, updates its status and restarts the timer so
        /// the next pending row goes out.
        /// </summary>
        private void objWinsock_DataArrival(System.Object sender, DMSWinsockControlEvents_DataArrivalEvent e)
        {
            object StrData = "";
            objWinsock.GetData(ref StrData);
            ViajeCreado = StrData.ToString().Split(Separador);
            if (ViajeCreado[0].Contains("RTCOK"))
            {
                for (int i = 0; i <= dgGridViewViajes.RowCount - 1; i++)
                {
                    // The grid value is trimmed but the reply element is compared as received, so
                    // the reply must carry the ID without padding.
                    if (dgGridViewViajes["TripID", i].Value.ToString().Trim() == ViajeCreado[1])
                    {
                        dgGridViewViajes["EstatusRegistro", i].Value = "AGREGADO";
                        dgGridViewViajes["EstatusRegistro", i].Style.ForeColor = Color.Green;
                        // Blocks the UI thread for 1.5 s; with the 1500 ms timer interval that
                        // follows, sends are spaced about 3 s apart.
                        Thread.Sleep(1500);
                        break;
                    }
                }
            }
            else
            {
                // Any other reply is treated as a failure of the first row still in
                // "Guardando...", which is the row sent last because each call sends one row.
                for (int i = 0; i <= dgGridViewViajes.RowCount - 1; i++)
                {
                    if (dgGridViewViajes["EstatusRegistro", i].Value.ToString() == "Guardando...")
                    {
                        dgGridViewViajes["EstatusRegistro", i].Value = "ERROR";
                        dgGridViewViajes["EstatusRegistro", i].Style.ForeColor = Color.Red;
                        break;
                    }
                }
            }
            // Started on both branches, so one failed row does not stop the rows after it.
            timerCrearViajes.Start();
        }

        private void objWinsock_Error(System.Object sender, DMSWinsockControlEvents_ErrorEvent e)
        {
            // Any state other than 7, the state CrearViajes requires before sending, is shown as
            // disconnected; an error while still in state 7 changes nothing.
            if (objWinsock.CtlState != 7)
            {
                if (GlobalClass.Idioma == "Spanish")
                    lblEstatus.Text = "Desconectado";
                else
                    lblEstatus.Text = "Disconnected";
                cmdGuardarViajes.Enabled = false;
            }
        }

        private void timerCrearViajes_Tick(System.Object sender, System.EventArgs e)
        {
            // Stopping first makes each reply produce a single CrearViajes call.
            timerCrearViajes.Stop();
            CrearViajes();
        }

        /// <summary>
        /// Scans rows from the top for the first pending one, builds its command, sends it and
        /// returns. If the socket is not in state 7, nothing is sent, the row keeps its empty
        /// status and the timer is not restarted. When no pending row is left, it shows the
        /// completion message.
        /// </summary>
        private void CrearViajes()
        {
            for (int i = 0; i <= dgGridViewViajes.RowCount - 1; i++)
            {
                // Only an empty status is pending; error text, "Guardando...", AGREGADO and ERROR
                // rows are all skipped.
                if (dgGridViewViajes["EstatusRegistro", i].Value.ToString() == "")
                {
                    // Generated once and stored in the grid so DataArrival can find the row by it.
                    if (dgGridViewViajes["TripID", i].Value.ToString() == "")
                    {
                        // Unit ID, then month, day and year, then hour, minute and second, each
                        // two digits except the four-digit year, then the milliseconds unpadded (1
                        // to 3 digits).
                        dgGridViewViajes["TripID", i].Value = dgGridViewViajes["UnitID", i].Value.ToString() + DateTime.Today.Month.ToString().PadLeft(2, '0') + DateTime.Today.Day.ToString().PadLeft(2, '0') + DateTime.Today.Year.ToString() + DateTime.Now.Hour.ToString().PadLeft(2, '0') + DateTime.Now.Minute.ToString().PadLeft(2, '0') + DateTime.Now.Second.ToString().PadLeft(2, '0') + DateTime.Now.Millisecond.ToString();
                        // Example: a 10-character unit ID plus 14 date-time digits and 3
                        // millisecond digits makes 27 characters, cut to 25 by dropping the last
                        // two.
                        if (dgGridViewViajes["TripID", i].Value.ToString().Length > 25)
                        {
                            dgGridViewViajes["TripID", i].Value = dgGridViewViajes["TripID", i].Value.ToString().Substring(0, 25);
                        }
                    }
                    // Re-parses the text the read step already checked with DateTime.Parse.
                    dtFechaSalida = DateTime.Parse(dgGridViewViajes["FechaSalida", i].Value.ToString());
                    // Fixed-width record built with PadLeft, which right-aligns and never
                    // truncates. A value longer than its width shifts every later field, which is
                    // why reading caps text at 50 characters and numbers at 6 digits.
                    strComando = "RTC";
                    strComando += dgGridViewViajes["UnitID", i].Value.ToString().PadLeft(6, ' ');
                    strComando += Usuario.UserID.PadLeft(10, ' ');
                    strComando += Usuario.Password.PadLeft(10, ' ');
                    strComando += dgGridViewViajes["TripID", i].Value.ToString().Trim().PadLeft(25, ' ');
                    // Single and double quotes become spaces; the length is unchanged, so the
                    // 50-character cap still holds.
                    strComando += dgGridViewViajes["Descripcion", i].Value.ToString().Replace('\'', ' ').Replace('"', ' ').Trim().PadLeft(50, ' ');
                    strComando += dgGridViewViajes["Origen", i].Value.ToString().Trim().PadLeft(50, ' ');
                    // Date as MM/dd/yyyy (10 characters) and 24-hour time as HH:mm:ss (8
                    // characters).
                    strComando += (dtFechaSalida.Month.ToString().PadLeft(2, '0') + "/" + dtFechaSalida.Day.ToString().PadLeft(2, '0') + "/" + dtFechaSalida.Year.ToString().PadLeft(4, '0')).PadLeft(10, ' ');
                    strComando += (dtFechaSalida.Hour.ToString().PadLeft(2, '0') + ":" + dtFechaSalida.Minute.ToString().PadLeft(2, '0') + ":" + dtFechaSalida.Second.ToString().PadLeft(2, '0')).PadLeft(8, ' ');
                    // Runs of blanks sized like the date, time and text fields keep the positions
                    // of fields this import leaves empty.
                    strComando += "          ";
                    strComando += "        ";
                    strComando += "".PadLeft(50, ' ');
                    strComando += "          ";
                    strComando += "        ";
                    strComando += "          ";
                    strComando += "        ";
                    strComando += "          ";
                    strComando += "        ";
                    strComando += "          ";
                    strComando += "        ";
                    strComando += dgGridViewViajes["Destino", i].Value.ToString().Trim().PadLeft(50, ' ');
                    // Example: departure 10:30:00 plus 95 minutes gives 12:05:00; 23:30:00 plus 90
                    // minutes gives 01:00:00 and the date moves to the next day.
                    FechaLlegada = dtFechaSalida.AddMinutes(double.Parse(dgGridViewViajes["TiempoAproximadoMinutos", i].Value.ToString()));
                    strComando += (FechaLlegada.Month.ToString().PadLeft(2, '0') + "/" + FechaLlegada.Day.ToString().PadLeft(2, '0') + "/" + FechaLlegada.Year.ToString().PadLeft(4, '0')).PadLeft(10, ' ');
                    strComando += (FechaLlegada.Hour.ToString().PadLeft(2, '0') + ":" + FechaLlegada.Minute.ToString().PadLeft(2, '0') + ":" + FechaLlegada.Second.ToString().PadLeft(2, '0')).PadLeft(8, ' ');
                    strComando += "          ";
                    strComando += "        ";
                    // Distance and minutes go as typed, right-aligned in 6 characters each.
                    strComando += dgGridViewViajes["DistanciaAproximadaKm", i].Value.ToString().PadLeft(6, ' ');
                    strComando += dgGridViewViajes["TiempoAproximadoMinutos", i].Value.ToString().PadLeft(6, ' ');
                    strComando += "".PadLeft(50, ' ');
                    strComando += "".Trim().PadLeft(150, ' ');
                    strComando += "0";//Viaje Interno
                    strComando += MascaraAlarma;
                    strComando += "0".PadLeft(5, ' ');
                    strComando += "0".PadLeft(5, ' ');
                    strComando += "0".PadLeft(5, ' ');
                    strComando += "".PadLeft(700, ' ');
                    // After the fixed part come variable-length fields, each ending in '|', in the
                    // order trailer 1, remision number, trailer 2, billed km, driver, phone, which
                    // is not the grid's column order.
                    strComando += "|";
                    strComando += dgGridViewViajes["NoRemolque1", i].Value.ToString() + "|";
                    strComando += dgGridViewViajes["NoRemision", i].Value.ToString() + "|";
                    strComando += dgGridViewViajes["NoRemolque2", i].Value.ToString() + "|";
                    strComando += dgGridViewViajes["KmsFacturados", i].Value.ToString() + "|";
                    strComando += dgGridViewViajes["Chofer", i].Value.ToString() + "|";
                    strComando += dgGridViewViajes["TelefonoChofer", i].Value.ToString() + "|";
                    // Status changes only when the command was actually handed to the socket.
                    if (objWinsock.CtlState == 7)
                    {
                        objWinsock.SendData(strComando);
                        dgGridViewViajes["EstatusRegistro", i].Value = "Guardando...";
                        dgGridViewViajes["EstatusRegistro", i].Style.ForeColor = Color.OrangeRed;
                    }
                    // Returns after the first pending row either way; the next row waits for the
                    // reply and the timer.
                    return;
                }
            }
            // Reached when no pending row remains, including an empty grid or a grid where every
            // row failed the checks.
            MessageBox.Show("Proceso completado!", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void cmdCerrar_Click(System.Object sender, System.EventArgs e)
        {
            // Stops a pending tick from calling CrearViajes on a closing form.
            timerCrearViajes.Stop();
            this.Close();
        }

        private void cmdLeerListadoViajes_Click(System.Object sender, System.EventArgs e)
        {
            // Each read discards earlier rows, their TripIDs and statuses.
            dgGridViewViajes.Rows.Clear();
            Viajes = txtListadoViajes.Text.Split(new String[] { Environment.NewLine }, StringSplitOptions.None);
            for (int i = 0; i <= Viajes.Length - 1; i++)
            {
                // Header lines are recognised by these phrases in any letter case and skipped.
                if (!Viajes[i].ToUpper().Contains("NO. ECONOMICO") && !Viajes[i].ToUpper().Contains("DESCRIPCION VIAJE") && !Viajes[i].ToUpper().Contains("DISTANCIA APROXIMADA"))
                {
                    // Six extra tabs make short lines split into enough fields. A line with n tabs
                    // yields n + 7 fields, so it needs at least 4 tabs (5 fields) to pass the next
                    // check; an empty line yields 7 and is dropped silently.
                    Viajes[i] = Viajes[i] + "\t\t\t\t\t\t";
                    Viaje = Viajes[i].Split(new String[] { "\t" }, StringSplitOptions.None);
                    if (Viaje.Length > 10)
                    {
                        // Per-line values are reset so nothing leaks from the previous line.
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
                        // Empty, "X" or over 10 characters is reported as a missing unit without a
                        // lookup.
                        if (strNoEconomico == "" | strNoEconomico.ToUpper() == "X")
                            strErrores += ", Unidad no existe";
                        else if (strNoEconomico.ToString().Length > 10)
                            strErrores += ", Unidad no existe";
                        else
                        {
                            Encontrado = false;
                            // Case-insensitive match; the first unit with that economic number
                            // wins.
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
                                strErrores += ", Unidad no existe";
                        }

                        // Description, origin and destination are trimmed, then cut to 50
                        // characters to fit their command fields.
                        strDescripcion = Viaje[1].Trim();
                        if (strDescripcion.Length > 50)
                            strDescripcion = strDescripcion.Trim().Substring(0, 50);

                        strOrigen = Viaje[2].Trim();
                        if (strOrigen.Length > 50)
                            strOrigen = strOrigen.Trim().Substring(0, 50);

                        // The grid keeps this text, and CrearViajes parses it again with the same
                        // DateTime.Parse call.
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
                            strDestino = strDestino.Trim().Substring(0, 50);

                        //DATO OBLIGATORIO
                        strDistanciaAproximadaKms = Viaje[5].Trim();
                        // Starts at 0 so a failed parse does not keep the previous line's number.
                        intDistanciaAproximadaKms = 0;
                        if (Function.IsNumeric(Viaje[5]))
                        {
                            try
                            {
                                intDistanciaAproximadaKms = int.Parse(Viaje[5]);
                                // The limit is on characters, so 999999 passes and 1000000 fails;
                                // a minus sign counts, so -99999 is the longest negative value.
                                if (intDistanciaAproximadaKms.ToString().Length > 6)
                                    strErrores += ", Distancia aproximada muy grande";
                            }
                            catch
                            {
                                strErrores += ", Distancia aproximada invalida";
                            }
                        }
                        else
                            strErrores += ", Distancia aproximada invalida";

                        strTiempoAproximadoMin = Viaje[6].Trim();
                        intTiempoAproximadoMin = 0;
                        if (Function.IsNumeric(Viaje[6]))
                        {
                            try
                            {
                                intTiempoAproximadoMin = int.Parse(Viaje[6]);
                                if (intTiempoAproximadoMin.ToString().Length > 6)
                                    strErrores += ", Tiempo aproximado muy grande";
                            }
                            catch
                            {
                                strErrores += ", Tiempo aproximado invalido";
                            }
                        }
                        else
                            strErrores += ", Tiempo aproximado invalido";

                        strNoRemolque1 = Viaje[7].Trim();
                        if (strNoRemolque1.Trim().Length > 30)
                            strNoRemolque1 = strNoRemolque1.Trim().Substring(0, 30);
                        strNoRemolque2 = Viaje[8].Trim();
                        if (strNoRemolque2.Trim().Length > 30)
                            strNoRemolque2 = strNoRemolque2.Trim().Substring(0, 30);
                        strNoRemision = Viaje[9].Trim();
                        if (strNoRemision.Trim().Length > 30)
                            strNoRemision = strNoRemision.Trim().Substring(0, 30);

                        // An empty billed-km field becomes "0" so it passes the numeric check.
                        if (Viaje[10].Trim() == "")
                            Viaje[10] = "0";
                        strKmsFacturados = Viaje[10].Trim();
                        intKmsFacturados = 0;
                        if (Function.IsNumeric(Viaje[10]))
                        {
                            try
                            {
                                intKmsFacturados = int.Parse(Viaje[10]);
                                // Five characters here: 99999 passes and 100000 is too large.
                                if (intKmsFacturados.ToString().Length > 5)
                                    strErrores += ", Kilometros facturados muy grande";
                            }
                            catch
                            {
                                strErrores += ", Kilometros facturados invalido";
                            }
                        }
                        else
                            strErrores += ", Kilometros facturados invalido";

                        // A line with exactly 5 fields splits into 11, so driver and phone fall
                        // back to "".
                        strChofer = Viaje.Length > 11 ? Viaje[11].Trim() : "";
                        if (strChofer.Trim().Length > 100)
                            strChofer = strChofer.Trim().Substring(0, 100);

                        strTelefonoChofer = Viaje.Length > 12 ? Viaje[12].Trim() : "";
                        if (strTelefonoChofer.Trim().Length > 50)
                            strTelefonoChofer = strTelefonoChofer.Trim().Substring(0, 50);

                        dgGridViewViajes.Rows.Add();
                        // Empty TripID makes CrearViajes generate one; the cells hold the trimmed
                        // text, not the parsed numbers.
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
                        if (strErrores != "")
                        {
                            // Turns ", Unidad no existe, Fecha de salida invalida" into "Unidad no
                            // existe, Fecha de salida invalida".
                            if (strErrores.StartsWith(", "))
                                strErrores = strErrores.Substring(2);
                            dgGridViewViajes["EstatusRegistro", dgGridViewViajes.RowCount - 1].Style.ForeColor = Color.Red;
                        }
                        // Written even when empty, because an empty status is what marks the row
                        // as pending.
                        dgGridViewViajes["EstatusRegistro", dgGridViewViajes.RowCount - 1].Value = strErrores;
                    }
                }
            }
            // Enabled even if every row failed the checks; saving then shows only the completion
            // message.
            cmdGuardarViajes.Enabled = true;
        }

        private void cmdGuardarViajes_Click(System.Object sender, System.EventArgs e)
        {
            // Sends the first row; later rows are sent through DataArrival and the timer.
            // Disabling the button stops a second click from starting a parallel chain.
            CrearViajes();
            cmdGuardarViajes.Enabled = false;
        }
    }
}
