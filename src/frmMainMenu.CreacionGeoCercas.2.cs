/*
 * Drives interactive geofence and placemark creation on the map, the timed on/off commands for
 * outputs 4 and 5, and a few dialogs and small config files. Zone and placemark creation share the
 * boolCreateZone flag and the lblAccion2 prompt. An add handler stops any running tours, resets
 * the input panel and sets the flag; play and pause toggle it; the send handler validates input
 * and either starts CrearZonas on a background thread or writes a KML file. A delayed off command
 * sleeps on a worker thread and is marshalled back to the UI thread before it logs and sends. Map
 * and output settings are saved to and read from text files beside the executable.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using ZedGraph;
using MSWinsockLib;
using System.Text.Json;
using System.IO;
using System.Drawing;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using Microsoft.Web.WebView2.Core;
using System.Runtime.CompilerServices;
using System.IO.Compression;
using Microsoft.Web.WebView2.WinForms;
using System.Drawing.Printing;
using System.Media;

namespace SyraRen.NET
{
    public partial class frmMainMenu : Form
    {

        /// <summary>
        /// Prepares the form for drawing a new zone. It clears the name and the point grid, turns
        /// off vehicle and zone centering, and selects the first shape, stored as ShapeZona "00".
        /// </summary>
        private void cmdAgregarGeoCerca_Click(object sender, EventArgs e)
        {
            // Es necesario cerrar el Tour de unidades
            if (VentanaTourUnidades != null)
            {
                if (!VentanaTourUnidades.IsDisposed)
                {
                    // Tour state is read from the label text, so both the English and Spanish
                    // running texts must be checked.
                    if (VentanaTourUnidades.lblTourStatus.Text == "Playing" || VentanaTourUnidades.lblTourStatus.Text == "Ejecutando")
                    {
                        cmdStopTour_Click(null, null);
                    }
                }
            }

            // Si el Tour de Zonas esta funcionando, lo detengo.
            if (lblTourZonasStatus.Text == "Playing" || lblTourZonasStatus.Text == "Ejecutando")
            {
                cmdStopTourGeoCercas_Click(null, null);
            }

            lblEstatusCreacionZonas.Text = "Adding!";
            lblEstatusCreacionZonas.ForeColor = Color.Green;
            chkCenterVehicle.Checked = false;
            chkCentrarZona.Checked = false;
            EstatusZona = "";
            // The add button stays disabled until the zone is sent, which re-enables it.
            cmdAgregarGeoCerca.Enabled = false;
            txtZoneName.Text = "";
            txtZoneName.BackColor = Color.Empty;
            dgGridViewNuevaZona.Rows.Clear();
            // NoClick is reset to 1 for the first point of the new shape.
            NoClick = 1;
            boolCreateZone = true;
            comShapeZona.SelectedIndex = 0;
            ShapeZona = "00";
            lblAccion2.Visible = true;
            if (GlobalClass.Idioma == "Spanish")
            {
                lblAccion2.Text = "Creando Zona: Click en el primer punto.";
            }
            else
            {
                lblAccion2.Text = "Creating Zone: Click the first point.";
            }
            // The segment ID is a leading space followed by year (4 digits), month, day, hour,
            // minute and second (2 digits each), 15 characters in all; each part reads
            // DateTime.Now separately.
            strSegmentoID = " " + System.DateTime.Now.Year.ToString().PadLeft(4, '0') + System.DateTime.Now.Month.ToString().PadLeft(2, '0') + System.DateTime.Now.Day.ToString().PadLeft(2, '0') + System.DateTime.Now.Hour.ToString().PadLeft(2, '0') + System.DateTime.Now.Minute.ToString().PadLeft(2, '0') + System.DateTime.Now.Second.ToString().PadLeft(2, '0');
            panelNuevaZona.Visible = true;
            comTipo.SelectedIndex = 0;
            cmdGoogleMaps.Visible = false;
            panelNuevaZona.Enabled = true;
            // Focus goes to the name box so the zone name can be typed first.
            this.ActiveControl = this.txtZoneName;
        }

        /// <summary>
        /// Resumes point capture without clearing points already collected.
        /// </summary>
        private void cmdPlayCreacionGeoCerca_Click(object sender, EventArgs e)
        {
            boolCreateZone = true;
            lblEstatusCreacionZonas.Text = "Adding!";
            lblEstatusCreacionZonas.ForeColor = Color.Green;
        }

        /// <summary>
        /// Pausing only clears the flag, so the points already collected are kept.
        /// </summary>
        private void cmdPauseCreacionGeoCerca_Click(object sender, EventArgs e)
        {
            boolCreateZone = false;
            lblEstatusCreacionZonas.Text = "Paused!";
            lblEstatusCreacionZonas.ForeColor = Color.Red;
        }

        /// <summary>
        /// Validates the new zone, collects its options from a modal dialog, copies them into every
        /// point row and then starts CrearZonas on a background thread.
        /// </summary>
        private void cmdEnviarCreacionGeoCerca_Click(object sender, EventArgs e)
        {
            bool boolEnviar = true;
            txtZoneName.BackColor = Color.Empty;
            // Single and double quotes are replaced with spaces before trimming, so a name made
            // only of quotes becomes empty and is rejected.
            txtZoneName.Text = txtZoneName.Text.Replace('\'', ' ').Replace('"', ' ').Trim();
            if (txtZoneName.Text == "") { txtZoneName.BackColor = Color.Yellow; boolEnviar = false; }

            if (boolEnviar == true)
            {
                //--> Si la figura es un poligono (comShapeZona.SelectedIndex = 2), la figura debe estar cerrada para poder grabar la zona.
                //--> ZonaPoligonoCerrada = true => Figura cerrada / ZonaPoligonoCerrada = false => Figura abierta
                if (comShapeZona.SelectedIndex == 2 && ZonaPoligonoCerrada == false)
                {
                    if (GlobalClass.Idioma == "Spanish")
                    {
                        MessageBox.Show("Debe cerrar el poligono antes de poder grabar la zona", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show("You must close the polygon before you can save the zone", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    return;
                }

                // The dialog blocks until it is closed. The values it leaves in
                // GlobalClass.GlobalVariable1 to GlobalVariable4 are copied into the rows below,
                // since no dialog result is checked.
                frmOpcionesCreacionGeoCerca ObjZona = new frmOpcionesCreacionGeoCerca();
                ObjZona.ShowDialog();

                executeScript("DesactivarEdicionZonas");

                // Any exception from aborting ThreadFVI is ignored so the save continues.
                try
                { ThreadFVI.Abort(); }
                catch { }

                Cursor.Current = Cursors.WaitCursor;

                boolCreateZone = false;
                panelMensajeEspera.Visible = true;
                cmdCancelarEspera.Visible = false;
                progressBarCreandoZonas.Width = 271;
                progressBarCreandoZonas.Visible = true;
                lblPorcentajeCreandoZonas.Visible = true;
                // The creation panel is disabled while the request is prepared.
                panelNuevaZona.Enabled = false;

                progressBarCreandoZonas.Minimum = 0;
                progressBarCreandoZonas.Value = 0;
                // The progress bar counts points, one step per row of the new-zone grid.
                progressBarCreandoZonas.Maximum = dgGridViewNuevaZona.RowCount;
                lblPorcentajeCreandoZonas.Text = "0 %";

                // Live monitoring is stopped here and is not restarted by this handler.
                DetenerMonitoreoVivo();
                cmdDeleteZone.Enabled = false;
                cmdCancelZone.Enabled = false;
                cmdEnviarCreacionGeoCerca.Enabled = false;

                dgGridViewCommands.Rows.Add();
                dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = System.DateTime.Now.ToLongTimeString();
                if (GlobalClass.Idioma == "Spanish")
                {
                    dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Solicitando creacion de zona...";
                }
                else
                {
                    dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Requesting zone creation...";
                }
                try
                {
                    dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
                }
                catch { }

                // The creation panel is hidden and its buttons re-enabled before the background
                // thread starts; the wait panel and progress bar stay visible.
                lblAccion2.Text = "";
                lblAccion2.Visible = false;
                cmdAgregarGeoCerca.Enabled = true;
                cmdDeleteZone.Enabled = true;
                cmdCancelZone.Enabled = true;
                cmdEnviarCreacionGeoCerca.Enabled = true;
                panelNuevaZona.Visible = false;
                // Each point row receives the same speed limit, time limit, risk level and road
                // type from the dialog.
                for (int x = 0; x <= dgGridViewNuevaZona.RowCount - 1; x++)
                {
                    dgGridViewNuevaZona["VeloLimiNuevaGeocerca", x].Value = GlobalClass.GlobalVariable1;
                    dgGridViewNuevaZona["LimiTimeINNuevaGeoCerca", x].Value = GlobalClass.GlobalVariable2;
                    dgGridViewNuevaZona["NivelRiesgoNuevaGeoCerca", x].Value = GlobalClass.GlobalVariable3;
                    dgGridViewNuevaZona["TipoCarreteraNuevaGeoCerca", x].Value = GlobalClass.GlobalVariable4;
                }


                // CrearZonas runs off the UI thread. MyThread is also assigned by the output-timer
                // handlers, so it holds only the most recently started thread.
                MyThread = new Thread(CrearZonas);
                MyThread.Start();
            }
        }

        /// <summary>
        /// Also called with null arguments by the add handlers; it only resets the labels and stops
        /// timerTourZonas, leaving ZonaTour as it was.
        /// </summary>
        private void cmdStopTourGeoCercas_Click(object sender, EventArgs e)
        {
            lblTourZonas.Text = "Tour";

            if (GlobalClass.Idioma == "Spanish")
            {
                lblTourZonasStatus.Text = "Detenido";
            }
            else
            {
                lblTourZonasStatus.Text = "Stopped";
            }

            lblTourZonasStatus.ForeColor = Color.Red;
            timerTourZonas.Stop();
        }

        private void cmdIniciarTourGeoCercas_Click(object sender, EventArgs e)
        {
            // The zone tour starts only while the action label shows live monitoring in either
            // language and at least one zone exists.
            if (lblActualActions.Text == "Live Monitoring" || lblActualActions.Text == "Monitoreando en Vivo")
            {
                if (dgGridViewZonas.RowCount > 0)
                {
                    cmdStopTour_Click(null, null);

                    if (GlobalClass.Idioma == "Spanish")
                    {
                        lblTourZonasStatus.Text = "Ejecutando";
                    }
                    else
                    {
                        lblTourZonasStatus.Text = "Playing";
                    }

                    lblTourZonasStatus.ForeColor = Color.Green;
                    chkCenterVehicle.Checked = false;
                    // The track bar value is used directly as the timer interval in milliseconds.
                    timerTourZonas.Interval = trackBarTourZonasSpeed.Value;
                    dgGridViewZonas.FirstDisplayedScrollingRowIndex = 0;
                    // The tour restarts from the first zone, which is scrolled into view and
                    // selected.
                    ZonaTour = 0;
                    dgGridViewZonas.Rows[ZonaTour].Selected = true;
                    timerTourZonas.Start();
                }
            }
        }

        /// <summary>
        /// Requires a selected zone. It reuses the units-inside window if it is still open,
        /// otherwise creates one 360 pixels in from the form's right edge and 100 down.
        /// </summary>
        private void cmdUnidadesDentroGeoCerca_Click(object sender, EventArgs e)
        {
            if (dgGridViewZonas.SelectedRows.Count > 0)
            {
                if (VentanaUnidadesDentroGeoCerca == null || VentanaUnidadesDentroGeoCerca.IsDisposed)
                {
                    VentanaUnidadesDentroGeoCerca = new frmUnidadesDentroGeoCerca();
                    VentanaUnidadesDentroGeoCerca.Location = new Point(this.Width - 360, 100);
                    VentanaUnidadesDentroGeoCerca.Show();
                }

                // Shows either the UnitID or the NoEconomico column, depending on
                // GlobalClass.IDUtilizado.
                if (GlobalClass.IDUtilizado == "Vehicle_ID")
                {
                    VentanaUnidadesDentroGeoCerca.dgGridViewUnidades.Columns["UnitID"].Visible = true;
                    VentanaUnidadesDentroGeoCerca.dgGridViewUnidades.Columns["NoEconomico"].Visible = false;
                }
                else
                {
                    VentanaUnidadesDentroGeoCerca.dgGridViewUnidades.Columns["UnitID"].Visible = false;
                    VentanaUnidadesDentroGeoCerca.dgGridViewUnidades.Columns["NoEconomico"].Visible = true;
                }

                VentanaUnidadesDentroGeoCerca.BringToFront();
                VentanaUnidadesDentroGeoCerca.lblGeoCerca.Text = dgGridViewZonas["Zona", dgGridViewZonas.SelectedRows[0].Index].Value.ToString().Trim();
                VentanaUnidadesDentroGeoCerca.dgGridViewUnidades.Rows.Clear();
                // The grid is cleared and the title marks the request as pending before the query
                // is sent.
                VentanaUnidadesDentroGeoCerca.Text = "Solicitando unidades...";
                // Builds a pipe-delimited query: zone "Norte" yields "UDG|Norte||". Nothing is
                // sent unless the socket reports state 7.
                strComando = "UDG|";
                strComando += dgGridViewZonas["Zona", dgGridViewZonas.SelectedRows[0].Index].Value.ToString().Trim() + "|";
                strComando += "|";
                if (objWinsock.CtlState == 7)
                {
                    objWinsock.SendData(strComando);
                }
            }
        }

        /// <summary>
        /// Same setup as adding a zone, but for a placemark; it sets CrearPlacemark, which
        /// cmdEnviarPlacemark clears on save.
        /// </summary>
        private void cmdAgregarPlacemark_Click(object sender, EventArgs e)
        {
            // Es necesario cerrar el Tour de unidades
            if (VentanaTourUnidades != null)
            {
                if (!VentanaTourUnidades.IsDisposed)
                {
                    if (VentanaTourUnidades.lblTourStatus.Text == "Playing" || VentanaTourUnidades.lblTourStatus.Text == "Ejecutando")
                    {
                        cmdStopTour_Click(null, null);
                    }
                }
            }

            // Si el Tour de Zonas esta funcionando, lo detengo.
            if (lblTourZonasStatus.Text == "Playing" || lblTourZonasStatus.Text == "Ejecutando")
            {
                cmdStopTourGeoCercas_Click(null, null);
            }

            lblEstatusCreacionPlacemark.Text = "Adding!";
            lblEstatusCreacionPlacemark.ForeColor = Color.Green;
            chkCenterVehicle.Checked = false;
            chkCentrarZona.Checked = false;
            EstatusZona = "";
            cmdAgregarPlacemark.Enabled = false;
            txtPlacemarkName.Text = "";
            txtPlacemarkName.BackColor = Color.Empty;
            dgGridViewNuevoPlacemark.Rows.Clear();
            boolCreateZone = true;
            if (GlobalClass.Idioma == "Spanish")
            {
                lblAccion2.Text = "Creando Placemark: Click en el punto donde deseas el placemark.";
            }
            else
            {
                lblAccion2.Text = "Creating Placemark: Click the point where you want the placemark.";
            }
            panelNuevoPlacemark.Visible = true;
            cmdGoogleMaps.Visible = false;
            panelNuevoPlacemark.Enabled = true;

            CrearPlacemark = true;
        }

        /// <summary>
        /// Requires a selected KML row. GlobalVariable1 is emptied before the icon dialog, so an
        /// empty value afterwards means no icon was chosen.
        /// </summary>
        private void cmdSeleccionarIconoPlacemark_Click(object sender, EventArgs e)
        {
            if (dgGridViewArchivosKML.SelectedRows.Count > 0)
            {
                GlobalClass.GlobalVariable1 = "";
                frmIconosPlacemark ObjIcono = new frmIconosPlacemark();
                ObjIcono.ShowDialog();

                if (GlobalClass.GlobalVariable1 != "")
                {
                    // The chosen file is loaded from the Images folder beside the executable and
                    // scaled to 24x24 for the grid cell; the row keeps both the file name and the
                    // bitmap.
                    objImagen = Image.FromFile(System.IO.Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + "\\Images\\" + GlobalClass.GlobalVariable1);
                    objBitmap = new System.Drawing.Bitmap(objImagen, new Size(24, 24));
                    dgGridViewArchivosKML["KMLIcon", dgGridViewArchivosKML.SelectedRows[0].Index].Value = GlobalClass.GlobalVariable1;
                    dgGridViewArchivosKML["IconKML", dgGridViewArchivosKML.SelectedRows[0].Index].Value = objBitmap;

                    try
                    {
                        // A redraw failure is reported but the icon change is kept.
                        GraficarPlacemarkGrid();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    // PlacemarksCFGCreado is cleared after every icon change, even when the redraw
                    // failed.
                    PlacemarksCFGCreado = false;
                }
            }
        }

        private void cmdPlayCreacionPlacemark_Click(object sender, EventArgs e)
        {
            boolCreateZone = true;
            lblEstatusCreacionPlacemark.Text = "Adding!";
            lblEstatusCreacionPlacemark.ForeColor = Color.Green;
        }

        /// <summary>
        /// Saves the collected points as a KML file in the Placemark folder beside the executable,
        /// named after the text box. It then registers the file in the KML grid and resets the
        /// creation panel; any exception is shown and the cursor restored.
        /// </summary>
        private void cmdEnviarPlacemark_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                txtPlacemarkName.BackColor = Color.Empty;
                // An empty name only highlights the box; nothing is written.
                if (txtPlacemarkName.Text == "") { txtPlacemarkName.BackColor = Color.Yellow; }
                else
                {
                    txtPlacemarkName.BackColor = Color.Empty;
                    // An existing file with that name is never overwritten; the user is told and
                    // focus returns to the name box.
                    if (System.IO.File.Exists(System.IO.Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + "\\Placemark\\" + txtPlacemarkName.Text + ".kml"))
                    {
                        strMsg = "The file " + txtPlacemarkName.Text + " already exists, please specify a different file name";
                        if (GlobalClass.Idioma == "Spanish")
                        {
                            strMsg = "El archivo " + txtPlacemarkName.Text + " ya existe, por favor escriba otro nombre de archivo";
                        }
                        MessageBox.Show(strMsg, "Placemark File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.ActiveControl = this.txtPlacemarkName;
                        Cursor.Current = Cursors.Default;
                        return;
                    }

                    using StreamWriter objEscritura = new StreamWriter(System.IO.Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + "\\Placemark\\" + txtPlacemarkName.Text + ".kml");
                    objEscritura.WriteLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
                    objEscritura.WriteLine("<kml xmlns=\"http://www.opengis.net/kml/2.2\">");
                    objEscritura.WriteLine("<Document>");
                    // Names and descriptions pass through SecurityElement.Escape, so XML special
                    // characters become entities; coordinates are written as stored.
                    objEscritura.WriteLine("<name>" + System.Security.SecurityElement.Escape(txtPlacemarkName.Text) + ".kml</name>");
                    objEscritura.WriteLine("<Folder>");
                    objEscritura.WriteLine("<name>" + System.Security.SecurityElement.Escape(txtPlacemarkName.Text) + "</name>");
                    objEscritura.WriteLine("<open>1</open>");
                    // One Placemark element is written per point row; each row needs non-null
                    // name, description, latitude and longitude cells, or ToString throws.
                    for (int AV = 0; AV <= dgGridViewNuevoPlacemark.RowCount - 1; AV++)
                    {
                        objEscritura.WriteLine("<Placemark>");
                        objEscritura.WriteLine("<name>" + System.Security.SecurityElement.Escape(dgGridViewNuevoPlacemark["NombrePlacemark", AV].Value.ToString()) + "</name>");
                        objEscritura.WriteLine("<visibility>1</visibility>");
                        objEscritura.WriteLine("<description>" + System.Security.SecurityElement.Escape(dgGridViewNuevoPlacemark["DescripcionPlacemark", AV].Value.ToString()) + "</description>");
                        objEscritura.WriteLine("<LookAt>");
                        objEscritura.WriteLine("<longitude>" + dgGridViewNuevoPlacemark["PlacemarkLon", AV].Value.ToString() + "</longitude>");
                        objEscritura.WriteLine("<latitude>" + dgGridViewNuevoPlacemark["PlacemarkLat", AV].Value.ToString() + "</latitude>");
                        objEscritura.WriteLine("</LookAt>");
                        objEscritura.WriteLine("<Point>");
                        // KML coordinates run longitude, then latitude, then altitude, here always
                        // 0; a row with lon -99.2 and lat 19.4 gives "-99.2,19.4,0".
                        objEscritura.WriteLine("<coordinates>" + dgGridViewNuevoPlacemark["PlacemarkLon", AV].Value.ToString() + "," + dgGridViewNuevoPlacemark["PlacemarkLat", AV].Value.ToString() + ",0</coordinates>");
                        objEscritura.WriteLine("</Point>");
                        objEscritura.WriteLine("</Placemark>");
                    }
                    objEscritura.WriteLine("</Folder>");
                    objEscritura.WriteLine("</Document>");
                    objEscritura.Write("</kml>");
                    // The explicit Close flushes the file before the grid is updated; the using
                    // declaration disposes it again at the end of the block.
                    objEscritura.Close();

                    CrearPlacemark = false;

                    // The new row starts visible, not marked PlacemarkCercano, with the text
                    // "Icono" in KMLIcon until an icon is chosen.
                    dgGridViewArchivosKML.Rows.Add();
                    dgGridViewArchivosKML["NombreKML", dgGridViewArchivosKML.RowCount - 1].Value = txtPlacemarkName.Text + ".kml";
                    dgGridViewArchivosKML["VisibleKML", dgGridViewArchivosKML.RowCount - 1].Value = true;
                    dgGridViewArchivosKML["KMLIcon", dgGridViewArchivosKML.RowCount - 1].Value = "Icono";
                    dgGridViewArchivosKML["PlacemarkCercano", dgGridViewArchivosKML.RowCount - 1].Value = false;

                    // EstatusZona "Cancelar" and the cleared flags end the creation session; the
                    // map button returns only if GlobalClass.GoogleMaps is set.
                    EstatusZona = "Cancelar";
                    dgGridViewNuevoPlacemark.Rows.Clear();
                    PlacemarkAnterior = "";
                    boolCreateZone = false;
                    lblAccion2.Text = "";
                    lblAccion2.Visible = false;
                    cmdAgregarPlacemark.Enabled = true;
                    cmdDeletePlacemark.Enabled = true;
                    cmdCancelPlacemark.Enabled = true;
                    cmdEnviarPlacemark.Enabled = true;
                    panelNuevoPlacemark.Visible = false;
                    PlacemarkAnterior = "";
                    if (GlobalClass.GoogleMaps == true)
                    {
                        cmdGoogleMaps.Visible = true;
                    }

                    GraficarPlacemarkGrid();
                }

                Cursor.Current = Cursors.Default;

            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cmdPauseCreacionPlacemark_Click(object sender, EventArgs e)
        {
            boolCreateZone = false;
            lblEstatusCreacionPlacemark.Text = "Paused!";
            lblEstatusCreacionPlacemark.ForeColor = Color.Red;
        }

        /// <summary>
        /// Turns output 4 on for the vehicle in comVehiculosComandos and, when a duration is set,
        /// schedules the matching off command.
        /// </summary>
        private void cmdInput4ON_Click(object sender, EventArgs e)
        {
            DetenerMonitoreoVivo();

            dgGridViewCommands.Rows.Add();
            dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = System.DateTime.Now.ToLongTimeString();
            if (GlobalClass.Idioma == "Spanish")
            {
                dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = comVehiculosComandos.Text + ": Activando salida 4...";
            }
            else
            {
                dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = comVehiculosComandos.Text + ": Activating output 4...";
            }
            try
            {
                dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
            }
            catch { }
            // The ON4 command is the code, then the vehicle padded to 6, user ID to 10, password
            // to 10 and PC name to 20, for 49 characters when none is longer.
            strComando = "ON4" + comVehiculosComandos.Text.PadLeft(6, ' '); strComando += Usuario.UserID.PadLeft(10, ' '); strComando += Usuario.Password.PadLeft(10, ' '); strComando += GlobalClass.NombrePC.PadLeft(20, ' ');
            if (objWinsock.CtlState == 7)
            {
                objWinsock.SendData(strComando);

                // A zero duration leaves the output on until OFF is pressed. Otherwise the seconds
                // are converted to milliseconds for the worker thread, so 5 becomes 5000.
                if (txtSegundosSalida4.Value > 0)
                {
                    strComando = "OF4" + comVehiculosComandos.Text.PadLeft(6, ' '); strComando += Usuario.UserID.PadLeft(10, ' '); strComando += Usuario.Password.PadLeft(10, ' '); strComando += GlobalClass.NombrePC.PadLeft(20, ' ');
                    // The worker sleeps first, so the UI thread is not blocked during the wait.
                    MyThread = new Thread(() => EnviarOF4(strComando, int.Parse(txtSegundosSalida4.Value.ToString()) * 1000));
                    MyThread.Start();

                    try
                    {
                        dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
                    }
                    catch { }
                }
            }

            IniciarMonitoreoVivo();
        }

        /// <summary>
        /// Waits the given milliseconds, then re-invokes itself on the UI thread with a delay of 0,
        /// so the grid updates and the send happen there. Called directly from the UI thread with
        /// 0, it runs straight through.
        /// </summary>
        private void EnviarOF4(string Comando, int Milisegundos)
        {
            Thread.Sleep(Milisegundos);
            if (InvokeRequired)
            {
                BeginInvoke((MethodInvoker)(() => EnviarOF4(Comando, 0)));
                return;
            }

            dgGridViewCommands.Rows.Add();
            dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = System.DateTime.Now.ToLongTimeString();
            if (GlobalClass.Idioma == "Spanish")
            {
                dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = comVehiculosComandos.Text + ": Desactivando salida 4...";
            }
            else
            {
                dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = comVehiculosComandos.Text + ": Deactivating output 4...";
            }
            try
            {
                dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
            }
            catch { }

            // If the socket is not in state 7 when the delay ends, the off command is logged but
            // not sent.
            if (objWinsock.CtlState == 7)
            {
                objWinsock.SendData(Comando);
            }
        }

        /// <summary>
        /// Immediate off: this string omits the PC-name field that the timed off command carries.
        /// </summary>
        private void cmdInput4OFF_Click(object sender, EventArgs e)
        {
            DetenerMonitoreoVivo();
            strComando = "OF4" + comVehiculosComandos.Text.PadLeft(6, ' '); strComando += Usuario.UserID.PadLeft(10, ' '); strComando += Usuario.Password.PadLeft(10, ' ');
            EnviarOF4(strComando, 0);
            IniciarMonitoreoVivo();
        }

        /// <summary>
        /// Same flow as output 4, using ON5/OF5, txtSegundosSalida5 and EnviarOF5.
        /// </summary>
        private void cmdInput5ON_Click(object sender, EventArgs e)
        {
            DetenerMonitoreoVivo();

            dgGridViewCommands.Rows.Add();
            dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = System.DateTime.Now.ToLongTimeString();
            if (GlobalClass.Idioma == "Spanish")
            {
                dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = comVehiculosComandos.Text + ": Activando salida 5...";
            }
            else
            {
                dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = comVehiculosComandos.Text + ": Activating output 5...";
            }
            try
            {
                dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
            }
            catch { }
            strComando = "ON5" + comVehiculosComandos.Text.PadLeft(6, ' '); strComando += Usuario.UserID.PadLeft(10, ' '); strComando += Usuario.Password.PadLeft(10, ' '); strComando += GlobalClass.NombrePC.PadLeft(20, ' ');
            if (objWinsock.CtlState == 7)
            {
                objWinsock.SendData(strComando); 
                if (txtSegundosSalida5.Value > 0)
                {
                    strComando = "OF5" + comVehiculosComandos.Text.PadLeft(6, ' '); strComando += Usuario.UserID.PadLeft(10, ' '); strComando += Usuario.Password.PadLeft(10, ' '); strComando += GlobalClass.NombrePC.PadLeft(20, ' ');
                    MyThread = new Thread(() => EnviarOF5(strComando, int.Parse(txtSegundosSalida5.Value.ToString()) * 1000));
                    MyThread.Start();

                    try
                    {
                        dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
                    }
                    catch { }
                }
            }

            IniciarMonitoreoVivo();
        }

        /// <summary>
        /// Identical to EnviarOF4 apart from the output-5 log text.
        /// </summary>
        private void EnviarOF5(string Comando, int Milisegundos)
        {
            Thread.Sleep(Milisegundos);
            if (InvokeRequired)
            {
                BeginInvoke((MethodInvoker)(() => EnviarOF5(Comando, 0)));
                return;
            }

            dgGridViewCommands.Rows.Add();
            dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = System.DateTime.Now.ToLongTimeString();
            if (GlobalClass.Idioma == "Spanish")
            {
                dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = comVehiculosComandos.Text + ": Desactivando salida 5...";
            }
            else
            {
                dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = comVehiculosComandos.Text + ": Deactivating output 5...";
            }
            try
            {
                dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
            }
            catch { }

            if (objWinsock.CtlState == 7)
            {
                objWinsock.SendData(Comando);
            }
        }

        /// <summary>
        /// Immediate off for output 5, also without the PC-name field.
        /// </summary>
        private void cmdInput5OFF_Click(object sender, EventArgs e)
        {
            DetenerMonitoreoVivo();
            strComando = "OF5" + comVehiculosComandos.Text.PadLeft(6, ' '); strComando += Usuario.UserID.PadLeft(10, ' '); strComando += Usuario.Password.PadLeft(10, ' ');
            EnviarOF5(strComando, 0);
            IniciarMonitoreoVivo();
        }

        /// <summary>
        /// Reuses the fuel-price window if it is still alive, clears all twelve monthly fields each
        /// time and shows it modally.
        /// </summary>
        private void mnuPrecioMensualCombustible_Click(object sender, EventArgs e)
        {
            if (VentanaCostoPromedioCombustible == null || VentanaCostoPromedioCombustible.IsDisposed)
            {
                VentanaCostoPromedioCombustible = new frmCostoPromedioCombustible();
            }

            VentanaCostoPromedioCombustible.txtPrecioPromedioEnero.Text = "";
            VentanaCostoPromedioCombustible.txtPrecioPromedioFebrero.Text = "";
            VentanaCostoPromedioCombustible.txtPrecioPromedioMarzo.Text = "";
            VentanaCostoPromedioCombustible.txtPrecioPromedioAbril.Text = "";
            VentanaCostoPromedioCombustible.txtPrecioPromedioMayo.Text = "";
            VentanaCostoPromedioCombustible.txtPrecioPromedioJunio.Text = "";
            VentanaCostoPromedioCombustible.txtPrecioPromedioJulio.Text = "";
            VentanaCostoPromedioCombustible.txtPrecioPromedioAgosto.Text = "";
            VentanaCostoPromedioCombustible.txtPrecioPromedioSeptiembre.Text = "";
            VentanaCostoPromedioCombustible.txtPrecioPromedioOctubre.Text = "";
            VentanaCostoPromedioCombustible.txtPrecioPromedioNoviembre.Text = "";
            VentanaCostoPromedioCombustible.txtPrecioPromedioDiciembre.Text = "";
            VentanaCostoPromedioCombustible.ShowDialog();
        }

        /// <summary>
        /// Opens the route-schedule manager for type "Urbanos", listing every zone except those of
        /// type ROU, each with an approximate center point.
        /// </summary>
        private void mnuAdministrarHorariosRutasUrbanos_Click(object sender, EventArgs e)
        {
            frmAdministrarRutasReparto ObjAdministrador = new frmAdministrarRutasReparto();
            ObjAdministrador.lblTipoRuta.Text = "Urbanos";

            for (int AV = 0; AV <= dgGridViewZonas.RowCount - 1; AV++)
            {
                if (dgGridViewZonas["TipoZona", AV].Value.ToString() != "ROU")
                {
                    ObjAdministrador.dgGridViewGeoCercas.Rows.Add();
                    ObjAdministrador.dgGridViewGeoCercas["GeoCerca", ObjAdministrador.dgGridViewGeoCercas.RowCount - 1].Value = dgGridViewZonas["Zona", AV].Value.ToString();

                    //---> Calcular el centro de la zona
                    double double_Lat = 0;
                    double double_Lon = 0;

                    // Only shape "00", defined by two corners, gets a computed center; other
                    // shapes fall back to their first point below.
                    if (dgGridViewZonas["ZonaShape", AV].Value.ToString() == "00")
                    {
                        // The longitude midpoint is built from absolute values. With Longitud1
                        // -99.10 and Longitud2 -99.30, half the difference is 0.10 and the center
                        // is -99.10 - 0.10 = -99.20; the else branch gives the same result with
                        // the corners swapped.
                        if (Math.Abs(double.Parse(dgGridViewZonas["Longitud1", AV].Value.ToString())) < Math.Abs(double.Parse(dgGridViewZonas["Longitud2", AV].Value.ToString())))
                        {
                            double_Lon = Math.Abs(double.Parse(dgGridViewZonas["Longitud2", AV].Value.ToString())) - Math.Abs(double.Parse(dgGridViewZonas["Longitud1", AV].Value.ToString()));
                            double_Lon = double_Lon / 2;
                            double_Lon = double.Parse(dgGridViewZonas["Longitud1", AV].Value.ToString()) - double_Lon;
                        }
                        else
                        {
                            double_Lon = Math.Abs(double.Parse(dgGridViewZonas["Longitud1", AV].Value.ToString())) - Math.Abs(double.Parse(dgGridViewZonas["Longitud2", AV].Value.ToString()));
                            double_Lon = double_Lon / 2;
                            double_Lon = double.Parse(dgGridViewZonas["Longitud2", AV].Value.ToString()) - double_Lon;
                        }

                        // The latitude midpoint is the smaller value plus half the gap, so 19.40
                        // and 19.50 give 19.45.
                        if (double.Parse(dgGridViewZonas["Latitud1", AV].Value.ToString()) < double.Parse(dgGridViewZonas["Latitud2", AV].Value.ToString()))
                        {
                            double_Lat = double.Parse(dgGridViewZonas["Latitud2", AV].Value.ToString()) - double.Parse(dgGridViewZonas["Latitud1", AV].Value.ToString());
                            double_Lat = double_Lat / 2;
                            double_Lat = double.Parse(dgGridViewZonas["Latitud1", AV].Value.ToString()) + double_Lat;
                        }
                        else
                        {
                            double_Lat = double.Parse(dgGridViewZonas["Latitud1", AV].Value.ToString()) - double.Parse(dgGridViewZonas["Latitud2", AV].Value.ToString());
                            double_Lat = double_Lat / 2;
                            double_Lat = double.Parse(dgGridViewZonas["Latitud2", AV].Value.ToString()) + double_Lat;
                        }
                    }

                    // A zero in either coordinate, as for non-rectangular shapes, makes the first
                    // stored point stand in for the center.
                    if (double_Lat == 0 || double_Lon == 0)
                    {
                        ObjAdministrador.dgGridViewGeoCercas["LatGeoCerca", ObjAdministrador.dgGridViewGeoCercas.RowCount - 1].Value = dgGridViewZonas["Latitud1", AV].Value.ToString().Trim();
                        ObjAdministrador.dgGridViewGeoCercas["LonGeoCerca", ObjAdministrador.dgGridViewGeoCercas.RowCount - 1].Value = dgGridViewZonas["Longitud1", AV].Value.ToString().Trim();
                    }
                    else
                    {
                        ObjAdministrador.dgGridViewGeoCercas["LatGeoCerca", ObjAdministrador.dgGridViewGeoCercas.RowCount - 1].Value = double_Lat.ToString();
                        ObjAdministrador.dgGridViewGeoCercas["LonGeoCerca", ObjAdministrador.dgGridViewGeoCercas.RowCount - 1].Value = double_Lon.ToString();
                    }
                }
            }

            ObjAdministrador.ShowDialog();
        }

        /// <summary>
        /// Writes salidas.cfg beside the executable, one line per output: the value, then a
        /// "#Salida n" label. Output 1 is always 0 and outputs 2 to 5 take their spinner values;
        /// write errors are ignored.
        /// </summary>
        private void GuardarConfiguracionSalidas()
        {
            try
            {
                StreamWriter objEscritura = new StreamWriter(System.IO.Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + "\\salidas.cfg");
                objEscritura.WriteLine("0 #Salida 1");
                objEscritura.WriteLine(txtSegundosSalida2.Value.ToString() + " #Salida 2");
                objEscritura.WriteLine(txtSegundosSalida3.Value.ToString() + " #Salida 3");
                objEscritura.WriteLine(txtSegundosSalida4.Value.ToString() + " #Salida 4");
                objEscritura.WriteLine(txtSegundosSalida5.Value.ToString() + " #Salida 5");
                objEscritura.Close();
            }
            catch { }
        }

        /// <summary>
        /// Stores the current TipoMapa as the only line of mapa.cfg; errors are ignored.
        /// </summary>
        private void GuardarConfiguracionMapa()
        {
            try
            {
                StreamWriter objEscritura = new StreamWriter(System.IO.Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + "\\mapa.cfg");
                objEscritura.WriteLine(TipoMapa);
                objEscritura.Close();
            }
            catch { }
        }

        /// <summary>
        /// Reads the first line of mapa.cfg and adopts it only if it matches one of the two names
        /// below. A missing, empty or unrecognised file leaves TipoMapa unchanged, and exceptions
        /// are swallowed.
        /// </summary>
        private void LeerConfiguracionMapa()
        {
            if (System.IO.File.Exists(System.IO.Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + "\\mapa.cfg"))
            {
                try
                {
                    stReader = new StreamReader(System.IO.Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + "\\mapa.cfg");
                    strLinea = stReader.ReadLine();
                    if (strLinea != null)
                    {
                        if (strLinea == "GoogleMaps" || strLinea == "VirtualEarth")
                        {
                            TipoMapa = strLinea;
                        }
                    }
                    stReader.Close();
                }
                catch { }
            }
        }
    }
}
