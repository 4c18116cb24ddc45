/*
 * Manages delivery routes and their assigned geo-fences by exchanging text commands with a server
 * over a Winsock TCP connection. Load starts the connection, ConnectEvent enables downloading, and
 * the button handlers build commands in strComando, sending them only when the socket is
 * connected. DataArrival splits the incoming stream into '$'-terminated messages and keeps any
 * incomplete tail in RestoCadena. ProcesarCadena routes each message by its three-letter prefix to
 * the route grid, the event log or the geo-fence child window. Requests made from that child
 * window disable it through Deshabilitar2, and the matching reply re-enables it through
 * Habilitar2.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;

namespace SyraRen.NET
{
	public partial class frmAdministrarRutasReparto : System.Windows.Forms.Form
	{
        /// <summary>
        /// Shared outgoing buffer; each sending handler rebuilds it from scratch just before
        /// SendData, so it holds only the last command sent.
        /// </summary>
        string strComando;

        /// <summary>
        /// Assigned in Load and used by DataArrival to cut the stream into messages; if Split got a
        /// null array it would break on white space instead.
        /// </summary>
        char[] Separator;

        /// <summary>
        /// Text after the last '$' of the previous chunk, prepended to the next chunk so a message
        /// split across two reads is rebuilt whole.
        /// </summary>
        string RestoCadena="";

        /// <summary>
        /// Id of the route whose deletion was last requested; the RRD reply carries no id, so
        /// ProcesarCadena uses this to know which grid rows to drop.
        /// </summary>
        string strIdRutaEliminar = "";

        /// <summary>
        /// Add-route dialog; after it closes with OK, the new route name is read from
        /// GlobalClass.GlobalVariable1 rather than from this field.
        /// </summary>
        frmAgregarRutaReparto VentanaAgregarRuta;

        /// <summary>
        /// Child window for geo-fence assignment, created on each cmdAsignarGeoCercas_Click; it is
        /// null before that, so the RGR, GRC and GRD handling and Habilitar2 reach into it only
        /// after it exists.
        /// </summary>
        frmAsignarGeoCercasRutasReparto VentanaAsignarGeoCercasRutas;

        /// <summary>
        /// Result of the last '|' split of a reply; index 0 is the code and later indexes are its
        /// fields.
        /// </summary>
        string[] strDatosArray;

        public frmAdministrarRutasReparto()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets up culture, the stream separator and the localized texts, logs a waiting message,
        /// then starts the connection; completion is reported later through
        /// objWinsock_ConnectEvent.
        /// </summary>
        private void frmAdministrarRutasReparto_Load(object sender, EventArgs e)
        {
            Icon = new Icon("App.ico");

            // Fixing the thread culture makes DateTime.Parse in the RGR case and every
            // ToLongTimeString in the log follow en-US rules whatever the machine's regional
            // settings are.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");

            // Turns off the cross-thread check, so control updates made from socket callbacks do
            // not raise InvalidOperationException while debugging.
            Control.CheckForIllegalCrossThreadCalls = false;

            // Must be set before the first DataArrival, which is why it is done here in Load
            // rather than later.
            Separator = new char[] { '$' };

            // Only the exact value "Spanish" replaces the English texts the designer sets; any
            // other value keeps English.
            if (GlobalClass.Idioma == "Spanish")
            {
                this.Text = "Administrar Rutas";
                cmdAgregarRutaReparto.Text = "Agregar Ruta";
                cmdEliminarRutaReparto.Text = "Eliminar Ruta";
                cmdAsignarGeoCercas.Text = "Actualizar Geo-Cercas Asignadas";
                cmdCancelar.Text = "Cerrar";
                cmdCargarRutasReparto.Text = "Descargar Rutas";
                cmdCopiar.Text = "Copiar";
                label3.Text = "Visor de eventos:";
            }
            // Log pattern used throughout: add a row, stamp the local time, write the message,
            // scroll to the newest row and select it.
            dgGridViewCommands.Rows.Add();
            dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
            if (GlobalClass.Idioma == "Spanish")
            {
                dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Conectando, por favor espere...";
            }
            else
            {
                dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Conecting, please wait...";
            }
            dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
            dgGridViewCommands.Rows[dgGridViewCommands.Rows.Count - 1].Selected = true;
            // Connect returns at once; buttons stay disabled until ConnectEvent fires.
            objWinsock.Connect(GlobalClass.IPServidor, GlobalClass.PuertoTCP);
        }

        /// <summary>
        /// Handles one complete message without its '$'. A leading '@' is dropped first; the text
        /// must then have at least three characters, or Substring throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private void ProcesarCadena(string strCadena)
        {
            if (strCadena.StartsWith("@"))
            {
                strCadena = strCadena.Remove(0, 1);
            }
            switch (strCadena.Substring(0, 3))
            {
                // Logs the text after the code in green, then re-enables the child window; the try
                // absorbs the failure when no child window has been opened yet.
                case "FWD":
                    dgGridViewCommands.Rows.Add();
                    dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
                    dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = strCadena.Substring(3);
                    dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Style.ForeColor = Color.Green;
                    dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
                    try
                    {
                        Habilitar2();
                    }
                    catch { }
                    break;
                // Delete reply such as "RRDOK"; any other status is ignored with no log entry. On
                // OK, every row whose trimmed IdRuta equals strIdRutaEliminar is removed.
                case "RRD":
                    if (strCadena.Substring(3, 2).ToUpper() == "OK")
                    {
                        dgGridViewCommands.Rows.Add();
                        dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
                        if (GlobalClass.Idioma == "Spanish")
                        {
                            dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Ruta eliminada correctamente...";
                        }
                        else
                        {
                            dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Route deleted successfully...";
                        }
                        dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Style.ForeColor = Color.Green;
                        dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
                        // Walks backward so that RemoveAt does not shift the rows still to be
                        // checked; going forward would skip the row that follows each removal.
                        for (int i = dgGridViewRutasReparto.RowCount - 1; i >= 0; i--)
                        {
                            if (dgGridViewRutasReparto["IdRuta", i].Value.ToString().Trim() == strIdRutaEliminar)
                            {
                                dgGridViewRutasReparto.Rows.RemoveAt(i);
                            }
                        }
                    }
                    break;
                // Create reply of the form "RRCOK<id>": for "RRCOK17", Substring(5) gives the new
                // id "17". The name is not in the reply; it comes from GlobalVariable1, set by the
                // add dialog.
                case "RRC":
                    if (strCadena.Substring(3, 2).ToUpper() == "OK")
                    {
                        dgGridViewCommands.Rows.Add();
                        dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
                        if (GlobalClass.Idioma == "Spanish")
                        {
                            dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Ruta creada correctamente...";
                        }
                        else
                        {
                            dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Route created successfully...";
                        }
                        dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Style.ForeColor = Color.Green;
                        dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
                        dgGridViewRutasReparto.Rows.Add();
                        dgGridViewRutasReparto["IdRuta", dgGridViewRutasReparto.RowCount - 1].Value = strCadena.Substring(5);
                        dgGridViewRutasReparto["NombreRuta", dgGridViewRutasReparto.RowCount - 1].Value = GlobalClass.GlobalVariable1.Trim();
                        // Sorting by name after each insert keeps the list in alphabetical order
                        // whatever order the rows arrive in.
                        dgGridViewRutasReparto.Sort(dgGridViewRutasReparto.Columns["NombreRuta"], ListSortDirection.Ascending);
                        cmdAgregarRutaReparto.Enabled = true;
                        cmdEliminarRutaReparto.Enabled = true;
                        cmdAsignarGeoCercas.Enabled = true;
                        cmdCopiar.Enabled = true;
                        // The count label is always written with the Spanish word, whatever the
                        // language setting.
                        lblNoRegistros.Text = dgGridViewRutasReparto.RowCount.ToString() + " registros";
                    }
                    break;
                // One route per message, "RRR|id|name": "RRR|12|Norte" yields [1]="12" as IdRuta
                // and [2]="Norte" as NombreRuta. Each row re-sorts the grid and enables the
                // row-dependent buttons.
                case "RRR":
                    strDatosArray = strCadena.Split('|');
                    dgGridViewRutasReparto.Rows.Add();
                    dgGridViewRutasReparto["IdRuta", dgGridViewRutasReparto.RowCount - 1].Value = strDatosArray[1];
                    dgGridViewRutasReparto["NombreRuta", dgGridViewRutasReparto.RowCount - 1].Value = strDatosArray[2];
                    dgGridViewRutasReparto.Sort(dgGridViewRutasReparto.Columns["NombreRuta"], ListSortDirection.Ascending);
                    cmdAgregarRutaReparto.Enabled = true;
                    cmdEliminarRutaReparto.Enabled = true;
                    cmdAsignarGeoCercas.Enabled = true;
                    cmdCopiar.Enabled = true;
                    lblNoRegistros.Text = dgGridViewRutasReparto.RowCount.ToString() + " registros";
                    break;
                // One assigned geo-fence per message, "RGR|IdRegistro|GeoCerca|Orden|HoraLlegada".
                // The outer try drops a message that has fewer than four fields or arrives with no
                // child window open.
                case "RGR":
                    try
                    {
                        strDatosArray = strCadena.Split('|');
                        VentanaAsignarGeoCercasRutas.dgGridViewGeoCercasAsignadas.Rows.Add();
                        VentanaAsignarGeoCercasRutas.dgGridViewGeoCercasAsignadas["IdRegistro", VentanaAsignarGeoCercasRutas.dgGridViewGeoCercasAsignadas.RowCount - 1].Value = strDatosArray[1]; ;
                        VentanaAsignarGeoCercasRutas.dgGridViewGeoCercasAsignadas["GeoCercaAsignada", VentanaAsignarGeoCercasRutas.dgGridViewGeoCercasAsignadas.RowCount - 1].Value = strDatosArray[2];
                        VentanaAsignarGeoCercasRutas.dgGridViewGeoCercasAsignadas["Orden", VentanaAsignarGeoCercasRutas.dgGridViewGeoCercasAsignadas.RowCount - 1].Value = strDatosArray[3];
                        // A missing fifth field, or one DateTime.Parse rejects, leaves the arrival
                        // time blank instead of discarding the row.
                        try
                        {
                            VentanaAsignarGeoCercasRutas.dgGridViewGeoCercasAsignadas["HoraLlegada", VentanaAsignarGeoCercasRutas.dgGridViewGeoCercasAsignadas.RowCount - 1].Value = DateTime.Parse(strDatosArray[4]).ToLongTimeString();
                        }
                        catch
                        {
                            VentanaAsignarGeoCercasRutas.dgGridViewGeoCercasAsignadas["HoraLlegada", VentanaAsignarGeoCercasRutas.dgGridViewGeoCercasAsignadas.RowCount - 1].Value = "";
                        }
                        VentanaAsignarGeoCercasRutas.lblNoRegistrosAsignados.Text = VentanaAsignarGeoCercasRutas.dgGridViewGeoCercasAsignadas.RowCount.ToString() + " registros";
                    }
                    catch { }
                    // Runs once per received row, so the child window is usable again as soon as
                    // the first assigned geo-fence arrives.
                    Habilitar2();
                    break;
                // Assignment reply "GRCOK|IdRegistro|GeoCerca|Orden|Hora"; split index 0 is
                // "GRCOK". Unlike RGR, the arrival time is stored as received, with no parsing.
                case "GRC":
                    try
                    {
                        if (strCadena.Substring(3, 2).ToUpper() == "OK")
                        {
                            dgGridViewCommands.Rows.Add();
                            dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
                            if (GlobalClass.Idioma == "Spanish")
                            {
                                dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Geo-Cerca asignada correctamente...";
                            }
                            else
                            {
                                dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Geo-Fence assigned successfully...";
                            }
                            dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Style.ForeColor = Color.Green;
                            dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
                            strDatosArray = strCadena.Split('|');
                            VentanaAsignarGeoCercasRutas.dgGridViewGeoCercasAsignadas.Rows.Add();
                            VentanaAsignarGeoCercasRutas.dgGridViewGeoCercasAsignadas["IdRegistro", VentanaAsignarGeoCercasRutas.dgGridViewGeoCercasAsignadas.RowCount - 1].Value = strDatosArray[1]; ;
                            VentanaAsignarGeoCercasRutas.dgGridViewGeoCercasAsignadas["GeoCercaAsignada", VentanaAsignarGeoCercasRutas.dgGridViewGeoCercasAsignadas.RowCount - 1].Value = strDatosArray[2];
                            VentanaAsignarGeoCercasRutas.dgGridViewGeoCercasAsignadas["Orden", VentanaAsignarGeoCercasRutas.dgGridViewGeoCercasAsignadas.RowCount - 1].Value = strDatosArray[3];
                            try
                            {
                                VentanaAsignarGeoCercasRutas.dgGridViewGeoCercasAsignadas["HoraLlegada", VentanaAsignarGeoCercasRutas.dgGridViewGeoCercasAsignadas.RowCount - 1].Value = strDatosArray[4];
                            }
                            catch
                            {
                                VentanaAsignarGeoCercasRutas.dgGridViewGeoCercasAsignadas["HoraLlegada", VentanaAsignarGeoCercasRutas.dgGridViewGeoCercasAsignadas.RowCount - 1].Value = "";
                            }
                            VentanaAsignarGeoCercasRutas.lblNoRegistrosAsignados.Text = VentanaAsignarGeoCercasRutas.dgGridViewGeoCercasAsignadas.RowCount.ToString() + " registros";
                        }
                    }
                    catch { }
                    Habilitar2();
                    break;
                // Removal reply; the reply has no record id, so the currently selected assigned
                // row is removed. That row stays the one that was sent because Deshabilitar2
                // disabled the grid while the reply was pending.
                case "GRD":
                    if (strCadena.Substring(3, 2).ToUpper() == "OK")
                    {
                        dgGridViewCommands.Rows.Add();
                        dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
                        if (GlobalClass.Idioma == "Spanish")
                        {
                            dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Geo-Cerca removida correctamente...";
                        }
                        else
                        {
                            dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Geo-Fence removed successfully...";
                        }
                        dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Style.ForeColor = Color.Green;
                        dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
                        if (VentanaAsignarGeoCercasRutas.dgGridViewGeoCercasAsignadas.SelectedRows.Count > 0)
                        {
                            VentanaAsignarGeoCercasRutas.dgGridViewGeoCercasAsignadas.Rows.RemoveAt(VentanaAsignarGeoCercasRutas.dgGridViewGeoCercasAsignadas.SelectedRows[0].Index);
                        }
                        VentanaAsignarGeoCercasRutas.lblNoRegistrosAsignados.Text = VentanaAsignarGeoCercasRutas.dgGridViewGeoCercasAsignadas.RowCount.ToString() + " registros";
                    }
                    Habilitar2();
                    break;
                // Any other message is logged verbatim in the default color.
                default:
                    dgGridViewCommands.Rows.Add();
                    dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
                    dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = strCadena;
                    dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
                    dgGridViewCommands.Rows[dgGridViewCommands.Rows.Count - 1].Selected = true;
                    break;


            }
        }

        /// <summary>
        /// Connection established: only the download button is enabled here; the others wait for
        /// routes to arrive.
        /// </summary>
        private void objWinsock_ConnectEvent(object sender, EventArgs e)
        {
            dgGridViewCommands.Rows.Add();
            dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
            if (GlobalClass.Idioma == "Spanish")
            {
                dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Conectado!!!";
            }
            else
            {
                dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Connected!!!";
            }
            dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
            dgGridViewCommands.Rows[dgGridViewCommands.Rows.Count - 1].Selected = true;
            cmdCargarRutasReparto.Enabled = true;
        }

        /// <summary>
        /// Reads whatever bytes have arrived, which can hold several messages or part of one.
        /// Example: chunk "RRR|1|A$RRR|2" processes "RRR|1|A" and keeps "RRR|2"; the next chunk
        /// "|B$" becomes "RRR|2|B$", which splits into "RRR|2|B" and "".
        /// </summary>
        private void objWinsock_DataArrival(object sender, AxMSWinsockLib.DMSWinsockControlEvents_DataArrivalEvent e)
        {
            object strCadena = "";
            objWinsock.GetData(ref strCadena);

            // Every piece except the last ends with a '$' and is complete; the last piece is
            // whatever follows the final '$'.
            String[] strCadenaArray = (RestoCadena + strCadena.ToString()).Split(Separator);

            if (strCadenaArray[0].StartsWith("@"))
            {
                strCadenaArray[0] = strCadenaArray[0].Remove(0, 1);
            }

            // A trailing piece other than a lone "@" becomes the carried tail; if the chunk ended
            // with '$', that piece is "" and the tail is cleared.
            if (strCadenaArray[strCadenaArray.Length - 1] != "@")
            {
                RestoCadena = strCadenaArray[strCadenaArray.Length - 1];
            }

            // Stops before the last piece, so the unfinished tail is never handled as a message.
            for (int x = 0; x <= (strCadenaArray.Length - 2); x++)
            {
                ProcesarCadena(strCadenaArray[x]);
            }
            // A lone "@" after the last '$' is treated as an end marker and discarded rather than
            // carried over.
            if (strCadenaArray[strCadenaArray.Length - 1] == "@")
            {
                RestoCadena = "";
            }
        }

        /// <summary>
        /// Disables all five route buttons, including download, while a delete request is sent.
        /// </summary>
        private void Deshabilitar()
        {
            cmdCargarRutasReparto.Enabled = false;
            cmdAgregarRutaReparto.Enabled = false;
            cmdEliminarRutaReparto.Enabled = false;
            cmdAsignarGeoCercas.Enabled = false;
            cmdCopiar.Enabled = false;
        }

        /// <summary>
        /// Download and add are always re-enabled; delete, assign and copy only when the grid has
        /// at least one row.
        /// </summary>
        private void Habilitar()
        {
            cmdCargarRutasReparto.Enabled = true;
            cmdAgregarRutaReparto.Enabled = true;
            if (dgGridViewRutasReparto.RowCount > 0)
            {
                cmdEliminarRutaReparto.Enabled = true;
                cmdAsignarGeoCercas.Enabled = true;
                cmdCopiar.Enabled = true;
            }
        }

        /// <summary>
        /// A selected row is required even though every row is copied. MultiSelect is switched on
        /// just long enough for SelectAll, and the true argument keeps the data on the clipboard
        /// after the program exits; afterward no row is left selected.
        /// </summary>
        private void cmdCopiar_Click(object sender, EventArgs e)
        {
            if (dgGridViewRutasReparto.RowCount == 0)
            {
                return;
            }

            if (dgGridViewRutasReparto.SelectedRows.Count > 0)
            {
                dgGridViewRutasReparto.MultiSelect = true;
                dgGridViewRutasReparto.SelectAll();
                Clipboard.SetDataObject(dgGridViewRutasReparto.GetClipboardContent(), true);
                dgGridViewRutasReparto.ClearSelection();
                dgGridViewRutasReparto.MultiSelect = false;
            }            
        }

        /// <summary>
        /// Clears the list and disables the row-dependent buttons; each RRR reply re-enables them.
        /// </summary>
        private void cmdCargarRutasReparto_Click(object sender, EventArgs e)
        {
            dgGridViewRutasReparto.Rows.Clear();
            cmdAgregarRutaReparto.Enabled = false;
            cmdEliminarRutaReparto.Enabled = false;
            cmdAsignarGeoCercas.Enabled = false;
            cmdCopiar.Enabled = false;
            // The request has fixed-width fields: "RRR" followed by user, password and route type,
            // each right-aligned to 10 characters, so user "ana" becomes seven spaces plus "ana".
            // PadLeft never truncates, so a value longer than 10 shifts the fields that follow it.
            strComando = "RRR";
            strComando += Usuario.UserID.PadLeft(10, ' ');
            strComando += Usuario.Password.PadLeft(10, ' ');
            strComando += lblTipoRuta.Text.PadLeft(10, ' ');
            // 7 is the Winsock control's connected state. When the socket is not connected,
            // nothing is sent, yet the message below is still logged.
            if (objWinsock.CtlState == 7)
            {
                objWinsock.SendData(strComando);
            }
            dgGridViewCommands.Rows.Add();
            dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
            if (GlobalClass.Idioma == "Spanish")
            {
                dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Descargando rutas...";
            }
            else
            {
                dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Downloading routes...";
            }
            dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
            dgGridViewCommands.Rows[dgGridViewCommands.Rows.Count - 1].Selected = true;
            // Add is re-enabled right away rather than when the routes arrive.
            cmdAgregarRutaReparto.Enabled = true;
        }

        /// <summary>
        /// GlobalVariable1 is cleared before the dialog so that a stale name cannot be used. On OK
        /// it sends "RRC|user|password|name|type|", with '|' after every field, and the name stays
        /// in GlobalVariable1 until the RRC reply reads it.
        /// </summary>
        private void cmdAgregarRutaReparto_Click(object sender, EventArgs e)
        {
            GlobalClass.GlobalVariable1 = "";
            VentanaAgregarRuta = new frmAgregarRutaReparto();
            VentanaAgregarRuta.ShowDialog();
            if (VentanaAgregarRuta.DialogResult == DialogResult.OK)
            {
                strComando = "RRC|"; 

                strComando += Usuario.UserID.Trim() + "|";

                strComando += Usuario.Password.Trim() + "|";

                strComando += GlobalClass.GlobalVariable1.Trim() + "|";
                strComando += lblTipoRuta.Text + "|";

                if (objWinsock.CtlState == 7)
                {
                    objWinsock.SendData(strComando);
                }

                dgGridViewCommands.Rows.Add();
                dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
                if (GlobalClass.Idioma == "Spanish")
                {
                    dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Solicitando creacion de ruta...";
                }
                else
                {
                    dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Requesting route creation...";
                }
                dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
                dgGridViewCommands.Rows[dgGridViewCommands.Rows.Count - 1].Selected = true;
            }
        }

        /// <summary>
        /// Needs a selected row and a Yes answer; the confirmation text is in Spanish only. With no
        /// selection, a red hint is logged instead.
        /// </summary>
        private void cmdEliminarRutaReparto_Click(object sender, EventArgs e)
        {
            if (dgGridViewRutasReparto.RowCount == 0)
            {
                return;
            }

            if (dgGridViewRutasReparto.SelectedRows.Count > 0)
            {
                if (MessageBox.Show("Desea eliminar la ruta seleccionada?", "Confirmation",MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    Deshabilitar();
                    strComando = "RRD|";
                    // For id "17" the command is "RRD|17", and Substring(4) removes "RRD|" to
                    // store "17" for matching against the reply.
                    strComando += dgGridViewRutasReparto["IdRuta", dgGridViewRutasReparto.SelectedRows[0].Index].Value.ToString().Trim();
                    strIdRutaEliminar = strComando.Substring(4);
                    if (objWinsock.CtlState == 7)
                    {
                        objWinsock.SendData(strComando);
                    }
                    // Buttons are restored as soon as the request is sent, not when the reply
                    // arrives.
                    Habilitar();
                }
            }
            else
            {
                dgGridViewCommands.Rows.Add();
                dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
                if (GlobalClass.Idioma == "Spanish")
                {
                    dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Seleccione una ruta de la lista...";
                }
                else
                {
                    dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Select a route from the list...";
                }
                dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Style.ForeColor = Color.Red;
                dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
                dgGridViewCommands.Rows[dgGridViewCommands.Rows.Count - 1].Selected = true;
            }
        }
	
        /// <summary>
        /// Builds a fresh child window for the selected route and copies each row of the hidden
        /// geo-fence grid into it as text. The child window's three buttons are wired to this
        /// form's handlers, so its requests go through this form's socket.
        /// </summary>
        private void cmdAsignarGeoCercas_Click(object sender, EventArgs e)
        {
            if (dgGridViewRutasReparto.SelectedRows.Count == 0)
            {
                return;
            }
            VentanaAsignarGeoCercasRutas = new frmAsignarGeoCercasRutasReparto();
            VentanaAsignarGeoCercasRutas.lblTipoRuta.Text = lblTipoRuta.Text;
            for (int i = 0; i <= (dgGridViewGeoCercas.RowCount - 1); i++)
            {
                VentanaAsignarGeoCercasRutas.dgGridViewGeoCercas.Rows.Add();
                VentanaAsignarGeoCercasRutas.dgGridViewGeoCercas["GeoCerca", VentanaAsignarGeoCercasRutas.dgGridViewGeoCercas.RowCount - 1].Value = dgGridViewGeoCercas["GeoCerca", i].Value.ToString();
                VentanaAsignarGeoCercasRutas.dgGridViewGeoCercas["LatGeoCerca", VentanaAsignarGeoCercasRutas.dgGridViewGeoCercas.RowCount - 1].Value = dgGridViewGeoCercas["LatGeoCerca", i].Value.ToString();
                VentanaAsignarGeoCercasRutas.dgGridViewGeoCercas["LonGeoCerca", VentanaAsignarGeoCercasRutas.dgGridViewGeoCercas.RowCount - 1].Value = dgGridViewGeoCercas["LonGeoCerca", i].Value.ToString();
            }
            VentanaAsignarGeoCercasRutas.cmdCargarGeoCercasAsignadas.Click += new EventHandler(cmdCargarGeoCercasAsignadas_Click);
            VentanaAsignarGeoCercasRutas.cmdAsignarGeoCerca.Click += new EventHandler(cmdAsignarGeoCerca_Click);
            VentanaAsignarGeoCercasRutas.cmdRemoverGeoCerca.Click += new EventHandler(cmdRemoverGeoCerca_Click);
            VentanaAsignarGeoCercasRutas.txtIdRuta.Text = dgGridViewRutasReparto["IdRuta", dgGridViewRutasReparto.SelectedRows[0].Index].Value.ToString();
            VentanaAsignarGeoCercasRutas.txtRuta.Text = dgGridViewRutasReparto["NombreRuta", dgGridViewRutasReparto.SelectedRows[0].Index].Value.ToString();
            // Requests the route's current assignments as "RGR|id" and disables the child window
            // before ShowDialog blocks; replies are handled while the window is open and re-enable
            // it.
            VentanaAsignarGeoCercasRutas.dgGridViewGeoCercasAsignadas.Rows.Clear();
            strComando = "RGR|";
            strComando += VentanaAsignarGeoCercasRutas.txtIdRuta.Text;
            if (objWinsock.CtlState == 7)
            {
                objWinsock.SendData(strComando);
            }
            Deshabilitar2();
            VentanaAsignarGeoCercasRutas.ShowDialog();
        }

        /// <summary>
        /// Reloads the assigned list: clears it, resends "RGR|id" and locks the child window until
        /// a reply arrives.
        /// </summary>
        private void cmdCargarGeoCercasAsignadas_Click(object sender, EventArgs e)
        {
            VentanaAsignarGeoCercasRutas.dgGridViewGeoCercasAsignadas.Rows.Clear();
            strComando = "RGR|";
            strComando += VentanaAsignarGeoCercasRutas.txtIdRuta.Text;
            if (objWinsock.CtlState == 7)
            {
                objWinsock.SendData(strComando);
            }
            Deshabilitar2();
        }

        /// <summary>
        /// Sends "GRC|routeId|geoFence|0|HH:MM:00|type|", with the order always sent as "0". Hour 9
        /// and minute 5 give "09:05:00". A geo-fence row must be selected, or SelectedRows[0]
        /// throws.
        /// </summary>
        private void cmdAsignarGeoCerca_Click(object sender, EventArgs e)
        {
            strComando = "GRC|";
            strComando += VentanaAsignarGeoCercasRutas.txtIdRuta.Text + "|";
            strComando += VentanaAsignarGeoCercasRutas.dgGridViewGeoCercas["GeoCerca", VentanaAsignarGeoCercasRutas.dgGridViewGeoCercas.SelectedRows[0].Index].Value.ToString() + "|";
            strComando += "0" + "|";
            strComando += VentanaAsignarGeoCercasRutas.txtHoraLlegada.Value.Hour.ToString().PadLeft(2, '0') + ":";
            strComando += VentanaAsignarGeoCercasRutas.txtHoraLlegada.Value.Minute.ToString().PadLeft(2, '0') + ":" + "00" + "|";
            strComando += lblTipoRuta.Text + "|";
            if (objWinsock.CtlState == 7)
            {
                objWinsock.SendData(strComando);
            }

            Deshabilitar2();
        }

        /// <summary>
        /// Does nothing without a selected assigned row; otherwise it sends "GRD|IdRegistro|" and
        /// locks the child window until the GRD reply removes that row.
        /// </summary>
        private void cmdRemoverGeoCerca_Click(object sender, EventArgs e)
        {
            if (VentanaAsignarGeoCercasRutas.dgGridViewGeoCercasAsignadas.SelectedRows.Count == 0)
            {
                return;
            }
            strComando = "GRD|";
            strComando += VentanaAsignarGeoCercasRutas.dgGridViewGeoCercasAsignadas["IdRegistro", VentanaAsignarGeoCercasRutas.dgGridViewGeoCercasAsignadas.SelectedRows[0].Index].Value.ToString() + "|";
            if (objWinsock.CtlState == 7)
            {
                objWinsock.SendData(strComando);
            }

            Deshabilitar2();
        }

        /// <summary>
        /// Unlocks the child window's three buttons and both of its grids; it is called from the
        /// FWD, RGR, GRC and GRD replies.
        /// </summary>
        private void Habilitar2()
        {
            VentanaAsignarGeoCercasRutas.cmdCargarGeoCercasAsignadas.Enabled = true;
            VentanaAsignarGeoCercasRutas.cmdAsignarGeoCerca.Enabled = true;
            VentanaAsignarGeoCercasRutas.cmdRemoverGeoCerca.Enabled = true;
            VentanaAsignarGeoCercasRutas.dgGridViewGeoCercas.Enabled = true;
            VentanaAsignarGeoCercasRutas.dgGridViewGeoCercasAsignadas.Enabled = true;
        }

        /// <summary>
        /// Locks the same five controls after each request from the child window, so no second
        /// request or selection change happens before the reply.
        /// </summary>
        private void Deshabilitar2()
        {
            VentanaAsignarGeoCercasRutas.cmdCargarGeoCercasAsignadas.Enabled = false;
            VentanaAsignarGeoCercasRutas.cmdAsignarGeoCerca.Enabled = false;
            VentanaAsignarGeoCercasRutas.cmdRemoverGeoCerca.Enabled = false;
            VentanaAsignarGeoCercasRutas.dgGridViewGeoCercas.Enabled = false;
            VentanaAsignarGeoCercasRutas.dgGridViewGeoCercasAsignadas.Enabled = false;
        }
	}
}
