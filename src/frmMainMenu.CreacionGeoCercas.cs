/*
 * Handles the main window's geofence, placemark, output-switching and local-settings actions. Zone
 * and placemark drawing start by setting boolCreateZone and showing an entry panel. A save button
 * then either starts CrearZonas on MyThread or writes a KML file to the Placemark folder beside
 * the executable. Output switching builds fixed-width text commands, logs each one to
 * dgGridViewCommands, and sends it through objWinsock only while that socket is connected.
 * Handlers pass values through the shared GlobalClass.GlobalVariable fields and the strComando
 * field, so a modal dialog must close before those values are read. Settings are plain text files
 * beside the executable, and each save rewrites its file in full.
 */
using System;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Net.Http;
using System.Net.Sockets;
using System.Security;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading;
using System.Windows.Forms;
using AxMSWinsockLib;
using SyraRen.NET.Recursos;
using Microsoft.Web.WebView2.Core;
using Microsoft.Win32;
using Newtonsoft.Json;
using ZedGraph;

namespace SyraRen.NET
{
    public partial class frmMainMenu : Form
    {
        /// <summary>
        /// Starts drawing a new geofence. Any running unit tour or zone tour is stopped first, then
        /// the entry panel is reset and boolCreateZone is set; the play and pause buttons toggle
        /// the same flag. NoClick starts at 1, and the shape starts at list index 0 with ShapeZona
        /// "00", so these two must stay in step if the shape list changes.
        /// </summary>
        private void cmdAgregarGeoCerca_Click(object sender, EventArgs e)
        {
            if (VentanaTourUnidades is not null && VentanaTourUnidades.IsDisposed == false && TextosApp.EsTexto(VentanaTourUnidades.lblTourStatus.Text, "TOUR_PLAYING"))
            {
                cmdStopTour_Click(null, null);
            }

            if (TextosApp.EsTexto(lblTourZonasStatus.Text, "TOUR_PLAYING"))
            {
                cmdStopTourGeoCercas_Click(null, null);
            }

            lblEstatusCreacionZonas.Text = "Adding!";
            lblEstatusCreacionZonas.ForeColor = Color.Green;
            chkCenterVehicle.Checked = false;
            chkCentrarZona.Checked = false;
            EstatusZona = "";
            cmdAgregarGeoCerca.Enabled = false;
            txtZoneName.Text = "";
            txtZoneName.BackColor = Color.Empty;
            // Points left over from an earlier unfinished zone are discarded here.
            dgGridViewNuevaZona.Rows.Clear();
            NoClick = 1;
            boolCreateZone = true;
            comShapeZona.SelectedIndex = 0;
            ShapeZona = "00";
            // circle
            lblAccion2.Visible = true;
            lblAccion2.Text = Recursos.TextosApp.Get("GEO_CREATING_ZONE_CLICK_THE_FIRST_POINT");
            // The segment ID is a leading space followed by 14 digits: a four-digit year, then two
            // digits each for month, day, hour, minute and second from the local clock, 15
            // characters in all.
            strSegmentoID = " " + DateTime.Now.Year.ToString().PadLeft(4, '0') + DateTime.Now.Month.ToString().PadLeft(2, '0') + DateTime.Now.Day.ToString().PadLeft(2, '0') + DateTime.Now.Hour.ToString().PadLeft(2, '0') + DateTime.Now.Minute.ToString().PadLeft(2, '0') + DateTime.Now.Second.ToString().PadLeft(2, '0');
            panelNuevaZona.Visible = true;
            comTipo.SelectedIndex = 0;
            cmdGoogleMaps.Visible = false;
            panelNuevaZona.Enabled = true;
            ActiveControl = txtZoneName;
        }

        /// <summary>
        /// Resumes point capture after a pause. Only boolCreateZone and the status label change, so
        /// points already in dgGridViewNuevaZona are kept.
        /// </summary>
        private void cmdPlayCreacionGeoCerca_Click(object sender, EventArgs e)
        {
            boolCreateZone = true;
            lblEstatusCreacionZonas.Text = "Adding!";
            lblEstatusCreacionZonas.ForeColor = Color.Green;
        }

        /// <summary>
        /// Pauses capture by clearing boolCreateZone without touching the point grid, so the play
        /// button can resume the same zone.
        /// </summary>
        private void cmdPauseCreacionGeoCerca_Click(object sender, EventArgs e)
        {
            boolCreateZone = false;
            lblEstatusCreacionZonas.Text = "Paused!";
            lblEstatusCreacionZonas.ForeColor = Color.Red;
        }

        /// <summary>
        /// Validates the zone being drawn and hands the work to CrearZonas on a background thread.
        /// The buttons and entry panel return to their idle state before that thread starts, while
        /// the wait panel and progress bar stay visible.
        /// </summary>
        private void cmdEnviarCreacionGeoCerca_Click(object sender, EventArgs e)
        {
            bool boolCorrecto = true;

            txtZoneName.BackColor = Color.Empty;
            // Quote characters become spaces before trimming. For example, 'North' lot becomes
            // North  lot. A name made only of quotes and spaces ends up empty and is rejected
            // below.
            txtZoneName.Text = txtZoneName.Text.Replace('\'', ' ');
            txtZoneName.Text = txtZoneName.Text.Replace('"', ' ');
            txtZoneName.Text = txtZoneName.Text.Trim();

            if (txtZoneName.Text == "")
            {
                txtZoneName.BackColor = Color.Yellow;
                boolCorrecto = false;
            }

            if (boolCorrecto)
            {
                // Index 2 of comShapeZona is the only shape that must be closed before saving;
                // other shapes go straight to the options dialog.
                if (comShapeZona.SelectedIndex == 2) // soLO POLIGONO
                {
                    if (ZonaPoligonoCerrada == false)
                    {
                        Mensajes.Mostrar("ZONA_CERRAR_POLIGONO_ANTES_GUARDAR", MessageBoxIcon.Error);
                        return;
                    }
                }

                // The options dialog is modal. The values copied into every point row further down
                // are whatever it leaves in GlobalClass.GlobalVariable1 to 4 once it closes.
                frmOpcionesCreacionGeoCerca FormOpciones = new();
                FormOpciones.ShowDialog();

                executeScript("DesactivarEdicionZonas");

                // Any exception from aborting ThreadFVI, including when it is null or not running,
                // is swallowed so the save continues.
                try
                {
                    ThreadFVI.Abort();
                }
                catch
                {
                }

                Cursor.Current = Cursors.WaitCursor;

                boolCreateZone = false;

                panelMensajeEspera.Visible = true;
                cmdCancelarEspera.Visible = false;
                progressBarCreandoZonas.Width = 271;
                progressBarCreandoZonas.Visible = true;
                lblPorcentajeCreandoZonas.Visible = true;
                panelNuevaZona.Enabled = false;
                progressBarCreandoZonas.Minimum = 0;
                progressBarCreandoZonas.Value = 0;
                // The progress bar's maximum is the number of point rows, so a zone with no rows
                // gets a range of 0 to 0.
                progressBarCreandoZonas.Maximum = dgGridViewNuevaZona.RowCount;
                lblPorcentajeCreandoZonas.Text = "0 %";


                DetenerMonitoreoVivo();

                cmdDeleteZone.Enabled = false;
                cmdCancelZone.Enabled = false;
                cmdEnviarCreacionGeoCerca.Enabled = false;

                // The request is logged with the local long-time string, and the grid is scrolled
                // to the new row; any exception from that scroll is ignored.
                dgGridViewCommands.Rows.Add();
                dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
                dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = Recursos.TextosApp.Get("CMD_REQUESTING_ZONE_CREATION");

                try
                {
                    dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
                }
                catch
                {
                }

                lblAccion2.Text = "";
                lblAccion2.Visible = false;

                cmdAgregarGeoCerca.Enabled = true;
                cmdDeleteZone.Enabled = true;
                cmdCancelZone.Enabled = true;
                cmdEnviarCreacionGeoCerca.Enabled = true;
                panelNuevaZona.Visible = false;

                // Every point row receives the same four values from the options dialog, so each
                // row carries the zone's settings before CrearZonas starts.
                for (int j = 0; j <= dgGridViewNuevaZona.RowCount - 1; j++)
                {
                    dgGridViewNuevaZona["VeloLimiNuevaGeocerca", j].Value = GlobalClass.GlobalVariable1;
                    dgGridViewNuevaZona["LimiTimeINNuevaGeoCerca", j].Value = GlobalClass.GlobalVariable2;
                    dgGridViewNuevaZona["NivelRiesgoNuevaGeoCerca", j].Value = GlobalClass.GlobalVariable3;
                    dgGridViewNuevaZona["TipoCarreteraNuevaGeoCerca", j].Value = GlobalClass.GlobalVariable4;
                }

                // CrearZonas runs on a new thread stored in MyThread, which replaces any thread
                // the field held before.
                MyThread = new Thread(new ThreadStart(CrearZonas));
                MyThread.Start();
            }
        }

        /// <summary>
        /// Stops the zone tour by halting timerTourZonas and resetting its labels. Other handlers
        /// call it with null arguments, so it must not rely on sender or e.
        /// </summary>
        private void cmdStopTourGeoCercas_Click(object sender, EventArgs e)
        {
            lblTourZonas.Text = "Tour";
            lblTourZonasStatus.Text = Recursos.TextosApp.Get("TOUR_STOPPED");
            lblTourZonasStatus.ForeColor = Color.Red;

            timerTourZonas.Stop();
        }

        /// <summary>
        /// Starts the zone tour only in live monitoring mode and only when at least one zone is
        /// listed. The unit tour is stopped first and vehicle centering is turned off.
        /// </summary>
        private void cmdIniciarTourGeoCercas_Click(object sender, EventArgs e)
        {
            if (ModoActual == ModoApp.MonitoreoVivo)
            {
                if (dgGridViewZonas.RowCount > 0)
                {
                    cmdStopTour_Click(null, null);

                    lblTourZonasStatus.Text = Recursos.TextosApp.Get("TOUR_PLAYING");

                    lblTourZonasStatus.ForeColor = Color.Green;
                    chkCenterVehicle.Checked = false;

                    // The track bar value becomes the timer interval in milliseconds, so a value
                    // of 2000 fires the timer every two seconds.
                    timerTourZonas.Interval = trackBarTourZonasSpeed.Value;

                    dgGridViewZonas.FirstDisplayedScrollingRowIndex = 0;
                    ZonaTour = 0;
                    dgGridViewZonas.Rows[ZonaTour].Selected = true;
                    timerTourZonas.Start();
                }
            }
        }

        /// <summary>
        /// Asks the server which units are inside the selected geofence. The result window is
        /// created once and reused until it is disposed; each request clears its grid and sets a
        /// waiting title before sending the text request.
        /// </summary>
        private void cmdUnidadesDentroGeoCerca_Click(object sender, EventArgs e)
        {
            if (dgGridViewZonas.SelectedRows.Count > 0)
            {
                if (VentanaUnidadesDentroGeoCerca is null || VentanaUnidadesDentroGeoCerca.IsDisposed == true)
                {
                    VentanaUnidadesDentroGeoCerca = new frmUnidadesDentroGeoCerca();
                    // The window is placed 360 pixels left of the main form's width and 100 pixels
                    // down, in screen coordinates.
                    VentanaUnidadesDentroGeoCerca.Location = new Point(Width - 360, 100);
                    VentanaUnidadesDentroGeoCerca.Show();
                }

                // Only one identifier column is shown: UnitID when GlobalClass.IDUtilizado is
                // exactly Vehicle_ID, and NoEconomico for any other value.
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
                // The zone name is read from the first selected row's Zona cell and trimmed, and
                // the same text goes into the request below.
                VentanaUnidadesDentroGeoCerca.lblGeoCerca.Text = dgGridViewZonas["Zona", dgGridViewZonas.SelectedRows[0].Index].Value.ToString().Trim();
                VentanaUnidadesDentroGeoCerca.dgGridViewUnidades.Rows.Clear();

                VentanaUnidadesDentroGeoCerca.Text = "Solicitando unidades...";

                // The request puts the zone name between pipe delimiters and ends with an empty
                // field, so a zone named Depot gives UDG|Depot||.
                strComando = "UDG|";
                strComando += dgGridViewZonas["Zona", dgGridViewZonas.SelectedRows[0].Index].Value.ToString().Trim() + "|";
                strComando += "|";

                // Nothing is sent while the socket is not connected, which leaves the window with
                // its waiting title and an empty grid.
                if (objWinsock.CtlState == (int)MSWinsockLib.StateConstants.sckConnected)
                {
                    objWinsock.SendData(strComando);
                }
            }
        }

        /// <summary>
        /// Starts a new placemark the same way a zone is started: tours are stopped and the entry
        /// panel is reset. boolCreateZone is shared with zone drawing, so the play and pause
        /// buttons of either panel change the same flag; CrearPlacemark is set last.
        /// </summary>
        private void cmdAgregarPlacemark_Click(object sender, EventArgs e)
        {
            if (VentanaTourUnidades is not null && VentanaTourUnidades.IsDisposed == false && TextosApp.EsTexto(VentanaTourUnidades.lblTourStatus.Text, "TOUR_PLAYING"))
            {
                cmdStopTour_Click(null, null);
            }

            if (TextosApp.EsTexto(lblTourZonasStatus.Text, "TOUR_PLAYING"))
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
            // Rows from an earlier unsaved placemark are discarded.
            dgGridViewNuevoPlacemark.Rows.Clear();
            boolCreateZone = true;

            lblAccion2.Visible = true;
            lblAccion2.Text = Recursos.TextosApp.Get("GEO_CREATING_PLACEMARK_CLICK_THE_POINT_WHERE_YOU");

            panelNuevoPlacemark.Visible = true;
            cmdGoogleMaps.Visible = false;
            panelNuevoPlacemark.Enabled = true;
            CrearPlacemark = true;
        }

        /// <summary>
        /// Changes the icon of the selected KML file row. GlobalVariable1 is cleared before the
        /// modal icon picker opens, so a non-empty value afterwards means an icon was chosen.
        /// </summary>
        private void cmdSeleccionarIconoPlacemark_Click(object sender, EventArgs e)
        {
            if (dgGridViewArchivosKML.SelectedRows.Count > 0)
            {
                GlobalClass.GlobalVariable1 = "";
                frmIconosPlacemark FormIconos = new();
                FormIconos.ShowDialog();

                if (GlobalClass.GlobalVariable1 != "")
                {
                    // The icon file is loaded from the Images folder beside the executable and
                    // scaled to 24 by 24 pixels. Its file name goes to KMLIcon and the bitmap to
                    // IconKML.
                    objImagen = Image.FromFile(Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + "/Images/" + GlobalClass.GlobalVariable1);
                    objBitmap = new Bitmap(objImagen, new Size(24, 24));
                    objImagen.Dispose();

                    dgGridViewArchivosKML["KMLIcon", dgGridViewArchivosKML.SelectedRows[0].Index].Value = GlobalClass.GlobalVariable1;
                    dgGridViewArchivosKML["IconKML", dgGridViewArchivosKML.SelectedRows[0].Index].Value = objBitmap;

                    // If redrawing the placemarks fails, the error is shown to the user, and
                    // PlacemarksCFGCreado is still cleared afterwards.
                    try
                    {
                        GraficarPlacemarkGrid();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    PlacemarksCFGCreado = false;
                }
            }
        }

        /// <summary>
        /// Resumes placemark capture by setting the shared boolCreateZone flag; rows already
        /// captured are kept.
        /// </summary>
        private void cmdPlayCreacionPlacemark_Click(object sender, EventArgs e)
        {
            boolCreateZone = true;
            lblEstatusCreacionPlacemark.Text = "Adding!";
            lblEstatusCreacionPlacemark.ForeColor = Color.Green;
        }

        /// <summary>
        /// Saves the points in dgGridViewNuevoPlacemark as a new KML file named after
        /// txtPlacemarkName in the Placemark folder beside the executable, lists the file in
        /// dgGridViewArchivosKML and closes the entry panel. Any exception, such as an empty cell
        /// value or a missing folder, ends the method with an error message.
        /// </summary>
        private void cmdEnviarPlacemark_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                txtPlacemarkName.BackColor = Color.Empty;
                // An empty name only highlights the box in yellow, and nothing is written.
                if (txtPlacemarkName.Text == "")
                {
                    txtPlacemarkName.BackColor = Color.Yellow;
                }
                else
                {
                    txtPlacemarkName.BackColor = Color.Empty;
                    // An existing file with the same name is never overwritten. The user is told,
                    // and focus returns to the name box.
                    if (File.Exists(Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + @"\Placemark\" + txtPlacemarkName.Text + ".kml"))
                    {
                        Mensajes.MostrarConTitulo("PLACEMARK_NOMBRE_YA_EXISTE", "TITULO_ARCHIVO_PLACEMARK", MessageBoxIcon.Error, txtPlacemarkName.Text);
                        ActiveControl = txtPlacemarkName;
                        Cursor.Current = Cursors.Default;
                        return; // ya existe, no se puede guardar
                    }

                    // Writes a KML 2.2 document with one Folder that holds one Placemark per grid
                    // row. Names and descriptions are escaped as XML text.
                    using StreamWriter SW = new(Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + @"\Placemark\" + txtPlacemarkName.Text + ".kml");
                    SW.WriteLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
                    SW.WriteLine("<kml xmlns=\"http://www.opengis.net/kml/2.2\">");
                    SW.WriteLine("<Document>");
                    SW.WriteLine("<name>" + SecurityElement.Escape(txtPlacemarkName.Text + ".kml") + "</name>");
                    SW.WriteLine("<Folder>");
                    SW.WriteLine("<name>" + SecurityElement.Escape(txtPlacemarkName.Text) + "</name>");
                    SW.WriteLine("<open>1</open>");
                    for (int i = 0; i <= dgGridViewNuevoPlacemark.RowCount - 1; i++)
                    {
                        SW.WriteLine("<Placemark>");
                        SW.WriteLine("<name>" + SecurityElement.Escape(dgGridViewNuevoPlacemark["NombrePlacemark", i].Value.ToString()) + "</name>");
                        SW.WriteLine("<visibility>1</visibility>");
                        SW.WriteLine("<description>" + SecurityElement.Escape(dgGridViewNuevoPlacemark["DescripcionPlacemark", i].Value.ToString()) + "</description>");
                        SW.WriteLine("<LookAt>");
                        SW.WriteLine("<longitude>" + dgGridViewNuevoPlacemark["PlacemarkLon", i].Value.ToString() + "</longitude>");
                        SW.WriteLine("<latitude>" + dgGridViewNuevoPlacemark["PlacemarkLat", i].Value.ToString() + "</latitude>");
                        SW.WriteLine("</LookAt>");
                        SW.WriteLine("<Point>");
                        // KML coordinates are longitude first, then latitude, then altitude 0, so
                        // a row with latitude 19.4 and longitude -99.1 yields -99.1,19.4,0. The
                        // LookAt block above uses the same two values.
                        SW.WriteLine("<coordinates>" + dgGridViewNuevoPlacemark["PlacemarkLon", i].Value.ToString() + "," + dgGridViewNuevoPlacemark["PlacemarkLat", i].Value.ToString() + ",0</coordinates>");
                        SW.WriteLine("</Point>");
                        SW.WriteLine("</Placemark>");
                    }
                    SW.WriteLine("</Folder>");
                    SW.WriteLine("</Document>");
                    SW.Write("</kml>");
                    SW.Close();

                    CrearPlacemark = false;

                    // The new file is listed as visible, with icon name Icono and PlacemarkCercano
                    // set to false, until an icon is chosen for it.
                    dgGridViewArchivosKML.Rows.Add();
                    dgGridViewArchivosKML["NombreKML", dgGridViewArchivosKML.RowCount - 1].Value = txtPlacemarkName.Text + ".kml";
                    dgGridViewArchivosKML["VisibleKML", dgGridViewArchivosKML.RowCount - 1].Value = true;
                    dgGridViewArchivosKML["KMLIcon", dgGridViewArchivosKML.RowCount - 1].Value = "Icono";
                    dgGridViewArchivosKML["PlacemarkCercano", dgGridViewArchivosKML.RowCount - 1].Value = false;

                    // EstatusZona is set to Cancelar and boolCreateZone is cleared; these are the
                    // same flags the start, play and pause handlers change.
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
                    // The Google Maps button, hidden when capture started, comes back only when
                    // GlobalClass.GoogleMaps is set.
                    if (GlobalClass.GoogleMaps)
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

        /// <summary>
        /// Pauses placemark capture by clearing the shared boolCreateZone flag; captured rows stay
        /// in the grid.
        /// </summary>
        private void cmdPauseCreacionPlacemark_Click(object sender, EventArgs e)
        {
            boolCreateZone = false;
            lblEstatusCreacionPlacemark.Text = "Paused!";
            lblEstatusCreacionPlacemark.ForeColor = Color.Red;
        }

        /// <summary>
        /// Switches output 4 on for the unit shown in comVehiculosComandos. When txtSegundosSalida4
        /// is above zero, it also schedules the matching off command on MyThread.
        /// </summary>
        private void cmdInput4ON_Click(object sender, EventArgs e)
        {
            // activar

            DetenerMonitoreoVivo();

            // Each command is logged with the local long-time string before anything is sent,
            // whether or not the socket is connected.
            dgGridViewCommands.Rows.Add();
            dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
            dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = Recursos.TextosApp.Format("CMD_ACTIVATING_OUTPUT_4", comVehiculosComandos.Text);

            try
            {
                dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
            }
            catch
            {
            }

            // When every value fits, the command has a fixed width: a three-character prefix, the
            // unit right-aligned in 6, user ID in 10, password in 10 and PC name in 20, 49
            // characters in all. For example, unit 123 becomes three spaces followed by 123.
            // PadLeft never shortens a longer value, so a longer value pushes the later fields
            // along.
            strComando = "ON4";
            strComando += comVehiculosComandos.Text.PadLeft(6, ' ');
            strComando += Usuario.UserID.PadLeft(10, ' ');
            strComando += Usuario.Password.PadLeft(10, ' ');
            strComando += GlobalClass.NombrePC.PadLeft(20, ' ');

            if (objWinsock.CtlState == (int)MSWinsockLib.StateConstants.sckConnected)
            {
                objWinsock.SendData(strComando);

                // The off command is prepared only after the on command has been sent, so a
                // disconnected socket sends neither.
                if (txtSegundosSalida4.Value > 0)
                {
                    // apagar
                    strComando = "OF4";
                    strComando += comVehiculosComandos.Text.PadLeft(6, ' ');
                    strComando += Usuario.UserID.PadLeft(10, ' ');
                    strComando += Usuario.Password.PadLeft(10, ' ');
                    strComando += GlobalClass.NombrePC.PadLeft(20, ' ');

                    MyThread = new Thread(new ThreadStart(delegate
                    {
                        // The seconds value is turned into milliseconds, so 5 seconds makes
                        // EnviarOF4 wait 5000 ms before it logs and sends.
                        EnviarOF4(strComando, int.Parse(txtSegundosSalida4.Value.ToString()) * 1000);
                    }));

                    MyThread.Start();

                    try
                    {
                        dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
                    }
                    catch
                    {
                    }
                }
            }

            IniciarMonitoreoVivo();
        }

        /// <summary>
        /// Waits the given number of milliseconds, logs the deactivation against the unit shown in
        /// comVehiculosComandos at that moment, then sends the command if the socket is connected.
        /// With 0 it runs straight through on the caller's thread.
        /// </summary>
        private void EnviarOF4(string Comando, int Milisegundos)
        {
            Thread.Sleep(Milisegundos);

            if (InvokeRequired)
            {
                Invoke(new Action(() => EnviarOF4(Comando, 0)));
                return;
            }

            dgGridViewCommands.Rows.Add();
            dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
            dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = Recursos.TextosApp.Format("CMD_DEACTIVATING_OUTPUT_4", comVehiculosComandos.Text);

            try
            {
                dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
            }
            catch
            {
            }

            if (objWinsock.CtlState == (int)MSWinsockLib.StateConstants.sckConnected)
            {
                objWinsock.SendData(Comando);
            }
        }

        private void cmdInput4OFF_Click(object sender, EventArgs e)
        {
            // detener monitoreo para poder ver el mensaje de enviado correctamente
            DetenerMonitoreoVivo();

            // apagar
            strComando = "OF4";
            // This off command is built from the prefix, unit, user and password only, 29
            // characters when each value fits, and is sent at once.
            strComando += comVehiculosComandos.Text.PadLeft(6, ' ');
            strComando += Usuario.UserID.PadLeft(10, ' ');
            strComando += Usuario.Password.PadLeft(10, ' ');

            EnviarOF4(strComando, 0);

            // iniciar monitoreo vivo de nuevo
            IniciarMonitoreoVivo();
        }

        /// <summary>
        /// Repeats the output 4 sequence for output 5: log, send ON5, and when txtSegundosSalida5
        /// is above zero, schedule OF5 after that many seconds.
        /// </summary>
        private void cmdInput5ON_Click(object sender, EventArgs e)
        {
            // detener monitoreo para poder ver el mensaje de enviado correctamente
            DetenerMonitoreoVivo();

            dgGridViewCommands.Rows.Add();
            dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
            dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = Recursos.TextosApp.Format("CMD_ACTIVATING_OUTPUT_5", comVehiculosComandos.Text);

            try
            {
                dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
            }
            catch
            {
            }

            // Uses the same 49-character layout as the output 4 command, with the prefix ON5.
            strComando = "ON5";
            strComando += comVehiculosComandos.Text.PadLeft(6, ' ');
            strComando += Usuario.UserID.PadLeft(10, ' ');
            strComando += Usuario.Password.PadLeft(10, ' ');
            strComando += GlobalClass.NombrePC.PadLeft(20, ' ');

            if (objWinsock.CtlState == (int)MSWinsockLib.StateConstants.sckConnected)
            {
                objWinsock.SendData(strComando);

                if (txtSegundosSalida5.Value > 0)
                {
                    // apagar
                    strComando = "OF5";
                    strComando += comVehiculosComandos.Text.PadLeft(6, ' ');
                    strComando += Usuario.UserID.PadLeft(10, ' ');
                    strComando += Usuario.Password.PadLeft(10, ' ');
                    strComando += GlobalClass.NombrePC.PadLeft(20, ' ');

                    MyThread = new Thread(new ThreadStart(
                        delegate
                        {
                            // The txtSegundosSalida5 value in seconds, times 1000, is the delay
                            // passed to EnviarOF5.
                            EnviarOF5(strComando, int.Parse(txtSegundosSalida5.Value.ToString()) * 1000);
                        }));

                    MyThread.Start();

                    try
                    {
                        dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
                    }
                    catch
                    {
                    }
                }
            }

            IniciarMonitoreoVivo();
        }

        /// <summary>
        /// Output 5 counterpart of EnviarOF4: it sleeps, logs against the unit selected at that
        /// moment, and sends only if the socket is connected.
        /// </summary>
        private void EnviarOF5(string Comando, int Milisegundos)
        {

            Thread.Sleep(Milisegundos);

            if (InvokeRequired)
            {
                Invoke(new Action(() => EnviarOF5(Comando, 0)));
                return;
            }

            dgGridViewCommands.Rows.Add();
            dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
            dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = Recursos.TextosApp.Format("CMD_DEACTIVATING_OUTPUT_5", comVehiculosComandos.Text);

            try
            {
                dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
            }
            catch
            {
            }

            if (objWinsock.CtlState == (int)MSWinsockLib.StateConstants.sckConnected)
            {
                objWinsock.SendData(Comando);
            }
        }

        private void cmdInput5OFF_Click(object sender, EventArgs e)
        {
            // detener monitoreo para poder ver el mensaje de enviado correctamente
            DetenerMonitoreoVivo();

            // apagar
            strComando = "OF5";
            // Built from the prefix, unit, user and password, and sent at once through EnviarOF5
            // with no delay.
            strComando += comVehiculosComandos.Text.PadLeft(6, ' ');
            strComando += Usuario.UserID.PadLeft(10, ' ');
            strComando += Usuario.Password.PadLeft(10, ' ');

            EnviarOF5(strComando, 0);

            // iniciar monitoreo vivo de nuevo
            IniciarMonitoreoVivo();
        }

        /// <summary>
        /// Opens the monthly fuel price dialog modally. The form instance is kept until it is
        /// disposed, and all twelve month boxes are emptied before each showing, so earlier entries
        /// never reappear.
        /// </summary>
        private void mnuPrecioMensualCombustible_Click(object sender, EventArgs e)
        {
            if (VentanaCostoPromedioCombustible is null || VentanaCostoPromedioCombustible.IsDisposed == true)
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
        /// Opens the route schedule dialog for type Urbanos, listing every zone whose TipoZona is
        /// not ROU together with one representative coordinate.
        /// </summary>
        private void mnuAdministrarHorariosRutasUrbanos_Click(object sender, EventArgs e)
        {
            frmAdministrarRutasReparto VentanaAdministrarRutaReparto = new();
            VentanaAdministrarRutaReparto.lblTipoRuta.Text = "Urbanos";

            for (int i = 0; i <= dgGridViewZonas.RowCount - 1; i++)
            {
                if (dgGridViewZonas["TipoZona", i].Value.ToString() != "ROU")
                {
                    VentanaAdministrarRutaReparto.dgGridViewGeoCercas.Rows.Add();
                    VentanaAdministrarRutaReparto.dgGridViewGeoCercas["GeoCerca", VentanaAdministrarRutaReparto.dgGridViewGeoCercas.RowCount - 1].Value = dgGridViewZonas["Zona", i].Value.ToString();

                    // Both values stay 0 unless the zone's shape code is 00, so other shapes fall
                    // back to their first point below.
                    double dbLati = 0;
                    double dbLongi = 0;

                    if (dgGridViewZonas["ZonaShape", i].Value.ToString() == "00") // circle
                    {
                        // The center longitude is found by taking half the gap between the
                        // absolute values off the value with the smaller magnitude. With Longitud1
                        // at -99.10 and Longitud2 at -99.20, the gap is 0.10 and half is 0.05, so
                        // -99.10 minus 0.05 gives -99.15.
                        if (Math.Abs(double.Parse(dgGridViewZonas["Longitud1", i].Value.ToString())) < Math.Abs(double.Parse(dgGridViewZonas["Longitud2", i].Value.ToString())))
                        {
                            dbLongi = Math.Abs(double.Parse(dgGridViewZonas["Longitud2", i].Value.ToString())) - Math.Abs(double.Parse(dgGridViewZonas["Longitud1", i].Value.ToString()));
                            dbLongi /= 2;

                            dbLongi = double.Parse(dgGridViewZonas["Longitud1", i].Value.ToString()) - dbLongi;
                        }
                        else
                        {
                            dbLongi = Math.Abs(double.Parse(dgGridViewZonas["Longitud1", i].Value.ToString())) - Math.Abs(double.Parse(dgGridViewZonas["Longitud2", i].Value.ToString()));
                            dbLongi /= 2;

                            dbLongi = double.Parse(dgGridViewZonas["Longitud2", i].Value.ToString()) - dbLongi;
                        }

                        // The center latitude is the smaller value plus half the difference, so
                        // 19.40 and 19.50 give 19.45.
                        if (double.Parse(dgGridViewZonas["Latitud1", i].Value.ToString()) < double.Parse(dgGridViewZonas["Latitud2", i].Value.ToString()))
                        {
                            dbLati = double.Parse(dgGridViewZonas["Latitud2", i].Value.ToString()) - double.Parse(dgGridViewZonas["Latitud1", i].Value.ToString());
                            dbLati /= 2;

                            dbLati = double.Parse(dgGridViewZonas["Latitud1", i].Value.ToString()) + dbLati;
                        }
                        else
                        {
                            dbLati = double.Parse(dgGridViewZonas["Latitud1", i].Value.ToString()) - double.Parse(dgGridViewZonas["Latitud2", i].Value.ToString());
                            dbLati /= 2;

                            dbLati = double.Parse(dgGridViewZonas["Latitud2", i].Value.ToString()) + dbLati;
                        }
                    }

                    // If either result is exactly 0, whether from a non-circle shape or from the
                    // calculation itself, the trimmed Latitud1 and Longitud1 text is used instead.
                    if (dbLati == 0 || dbLongi == 0)
                    {
                        VentanaAdministrarRutaReparto.dgGridViewGeoCercas["LatGeoCerca", VentanaAdministrarRutaReparto.dgGridViewGeoCercas.RowCount - 1].Value = dgGridViewZonas["Latitud1", i].Value.ToString().Trim();
                        VentanaAdministrarRutaReparto.dgGridViewGeoCercas["LonGeoCerca", VentanaAdministrarRutaReparto.dgGridViewGeoCercas.RowCount - 1].Value = dgGridViewZonas["Longitud1", i].Value.ToString().Trim();
                    }
                    else
                    {
                        VentanaAdministrarRutaReparto.dgGridViewGeoCercas["LatGeoCerca", VentanaAdministrarRutaReparto.dgGridViewGeoCercas.RowCount - 1].Value = dbLati.ToString();
                        VentanaAdministrarRutaReparto.dgGridViewGeoCercas["LonGeoCerca", VentanaAdministrarRutaReparto.dgGridViewGeoCercas.RowCount - 1].Value = dbLongi.ToString();
                    }
                }
            }

            VentanaAdministrarRutaReparto.ShowDialog();
        }

        /// <summary>
        /// Writes salidas.cfg beside the executable, replacing the old file, as five lines of
        /// seconds each followed by a # label. Output 1 is always 0, and outputs 2 to 5 come from
        /// their numeric boxes, giving lines such as 5 #Salida 4. Write errors are ignored.
        /// </summary>
        private void GuardarConfiguracionSalidas()
        {
            try
            {
                StreamWriter SW = new StreamWriter(Path.GetDirectoryName(Application.ExecutablePath.ToString()) + @"\salidas.cfg");

                SW.WriteLine("0 #Salida 1");
                SW.WriteLine(txtSegundosSalida2.Value.ToString() + " #Salida 2");
                SW.WriteLine(txtSegundosSalida3.Value.ToString() + " #Salida 3");
                SW.WriteLine(txtSegundosSalida4.Value.ToString() + " #Salida 4");
                SW.WriteLine(txtSegundosSalida5.Value.ToString() + " #Salida 5");

                SW.Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Writes TipoMapa as the only line of mapa.cfg, replacing any earlier file; write errors
        /// are ignored.
        /// </summary>
        private void GuardarConfiguracionMapa()
        {
            try
            {
                StreamWriter SW = new StreamWriter(Path.GetDirectoryName(Application.ExecutablePath.ToString()) + @"\mapa.cfg");

                SW.WriteLine(TipoMapa);

                SW.Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reads the first line of mapa.cfg into TipoMapa only when it is exactly GoogleMaps or
        /// VirtualEarth. A missing file, an empty file or any other text leaves TipoMapa unchanged,
        /// and read errors are ignored. It uses the shared stReader and strLinea fields.
        /// </summary>
        private void LeerConfiguracionMapa()
        {
            if (File.Exists(Path.GetDirectoryName(Application.ExecutablePath.ToString()) + @"\mapa.cfg"))
            {
                try
                {
                    stReader = new StreamReader(Path.GetDirectoryName(Application.ExecutablePath.ToString()) + @"\mapa.cfg");

                    strLinea = stReader.ReadLine();
                    {
                        if (strLinea is not null)
                        {
                            // The single | is a non-short-circuit OR: both comparisons are
                            // evaluated, and the result is the same as with ||.
                            if (strLinea == "GoogleMaps" | strLinea == "VirtualEarth")
                            {
                                TipoMapa = strLinea;
                            }
                        }
                    }

                    stReader.Close();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Writes historial.cfg as four lines taken from VentanaDetallesHistorial, each followed by
        /// a # label. The first three are radio button states written as True or False; the last is
        /// the CheckState name of the line checkbox: Checked, Unchecked or Indeterminate.
        /// </summary>
        private void GuardarConfiguracionHistorial()
        {
            try
            {
                StreamWriter SW = new StreamWriter(Path.GetDirectoryName(Application.ExecutablePath.ToString()) + @"\historial.cfg");

                SW.WriteLine(VentanaDetallesHistorial.optMostrarPuntos.Checked.ToString() + " #Puntos");
                SW.WriteLine(VentanaDetallesHistorial.optMostrarFlechas.Checked.ToString() + " #Flechas");
                SW.WriteLine(VentanaDetallesHistorial.optOcultarPuntos.Checked.ToString() + " #Ninguno");
                SW.WriteLine(VentanaDetallesHistorial.chkMostrarLinea.CheckState.ToString() + " #Linea");
                SW.Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reads historial.cfg, as GuardarConfiguracionHistorial writes it, back into
        /// VentanaDetallesHistorial: three True/False lines for points, arrows and none, then the
        /// CheckState name of the line option. Text after the value (" #label") is ignored. A
        /// missing or unreadable file leaves the window's defaults.
        /// </summary>
        private void LeerConfiguracionHistorial()
        {
            if (File.Exists(Path.GetDirectoryName(Application.ExecutablePath.ToString()) + @"\historial.cfg"))
            {
                try
                {
                    stReader = new StreamReader(Path.GetDirectoryName(Application.ExecutablePath.ToString()) + @"\historial.cfg");

                    VentanaDetallesHistorial.optMostrarPuntos.Checked = bool.Parse(stReader.ReadLine().Split(' ')[0]);
                    VentanaDetallesHistorial.optMostrarFlechas.Checked = bool.Parse(stReader.ReadLine().Split(' ')[0]);
                    VentanaDetallesHistorial.optOcultarPuntos.Checked = bool.Parse(stReader.ReadLine().Split(' ')[0]);
                    VentanaDetallesHistorial.chkMostrarLinea.CheckState = (CheckState)Enum.Parse(typeof(CheckState), stReader.ReadLine().Split(' ')[0]);

                    stReader.Close();
                }
                catch
                {
                }
            }
        }

        // Configuración de la pantalla
        // Funciones propias
        // Lee el archivo de configuración y asigna las variables a su valor correspondiente
        private void LeerConfiguracion()
        {
            try
            {
                if (System.IO.File.Exists(System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath.ToString()).ToString() + "\\settings.cfg"))
                {
                    // Leer los datos de la configuración
                    stReader = new StreamReader(System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath.ToString()).ToString() + "\\settings.cfg");
                    strLinea = stReader.ReadLine();
                    strConfiguracion = strLinea.Split(Separador);
                    // Línea 1: Preferencias ID
                    switch (strConfiguracion[0])
                    {
                        case "Vehicle_ID":
                            GlobalClass.IDUtilizado = "Vehicle_ID";
                            dgGridViewVehicles.Columns["Vehicle_ID"].Visible = true;
                            dgGridViewVehicles.Columns["NumeroEconomico"].Visible = false;
                            dgGridViewPanico.Columns["UnitIDPanico"].Visible = true;
                            dgGridViewPanico.Columns["NoEconomicoPanico"].Visible = false;
                            comNoEconomicosComandos.Visible = false;
                            comVehiculosComandos.Visible = true;
                            break;
                        case "NumeroEconomico":
                            GlobalClass.IDUtilizado = "NumeroEconomico";
                            dgGridViewVehicles.Columns["Vehicle_ID"].Visible = false;
                            dgGridViewVehicles.Columns["NumeroEconomico"].Visible = true;
                            dgGridViewPanico.Columns["UnitIDPanico"].Visible = false;
                            dgGridViewPanico.Columns["NoEconomicoPanico"].Visible = true;
                            comNoEconomicosComandos.Visible = true;
                            comVehiculosComandos.Visible = false;
                            break;
                        default:
                            GlobalClass.IDUtilizado = "Vehicle_ID";
                            dgGridViewVehicles.Columns["Vehicle_ID"].Visible = true;
                            dgGridViewVehicles.Columns["NumeroEconomico"].Visible = false;
                            dgGridViewPanico.Columns["UnitIDPanico"].Visible = true;
                            dgGridViewPanico.Columns["NoEconomicoPanico"].Visible = false;
                            comNoEconomicosComandos.Visible = false;
                            comVehiculosComandos.Visible = true;
                            break;
                    }
                    // Línea 2: Socket IPAddress
                    strLinea = stReader.ReadLine();
                    if (strLinea == null) { strLinea = "0"; }
                    GlobalClass.IPServer1 = strLinea;
                    // Línea 3: Puerto
                    strLinea = stReader.ReadLine();
                    if (strLinea == null) { strLinea = "0"; }
                    GlobalClass.Puerto = strLinea;
                    // Línea 4: Reproducir sonido de alarmas
                    strLinea = stReader.ReadLine();
                    GlobalClass.AudioAlarmas = true;
                    // Línea 5: Ruta de visualización de reportes
                    strLinea = stReader.ReadLine();
                    if (strLinea == null) { strLinea = "http://"; }
                    GlobalClass.RutaReportesServidor1 = strLinea;
                    // Línea 6: Idioma del sistema
                    strLinea = stReader.ReadLine();
                    strConfiguracion = strLinea.Split(Separador);
                    switch (strConfiguracion[0])
                    {
                        case "Spanish":
                            GlobalClass.Idioma = "Spanish";
                            break;
                        case "English":
                            GlobalClass.Idioma = "English";
                            break;
                        default:
                            GlobalClass.Idioma = "English";
                            break;
                    }
                    // Línea 7: Mostrar Etiquetas
                    strLinea = stReader.ReadLine();
                    if (strLinea == null)
                    {
                        GlobalClass.MostrarEtiquetas = false;
                    }
                    else if (strLinea == "True")
                    {
                        GlobalClass.MostrarEtiquetas = true;
                    }
                    else
                    {
                        GlobalClass.MostrarEtiquetas = false;
                    }
                    // Línea 8: Mensajes en pantalla
                    strLinea = stReader.ReadLine();
                    if (strLinea == null)
                    {
                        GlobalClass.MensajesPantalla = false;
                    }
                    else if (strLinea == "True")
                    {
                        GlobalClass.MensajesPantalla = true;
                    }
                    else
                    {
                        GlobalClass.MensajesPantalla = false;
                    }
                    // Línea 9: Mensajes con Audio
                    strLinea = stReader.ReadLine();
                    if (strLinea == null)
                    {
                        GlobalClass.AudioMensajes = false;
                    }
                    else if (strLinea == "True")
                    {
                        GlobalClass.AudioMensajes = true;
                    }
                    else
                    {
                        GlobalClass.AudioMensajes = false;
                    }
                    // Línea 10: Mostrar Etiquetas de las Geocercas
                    strLinea = stReader.ReadLine();
                    if (strLinea == null)
                    {
                        GlobalClass.MostrarEtiquetasZona = false;
                    }
                    else if (strLinea == "True")
                    {
                        GlobalClass.MostrarEtiquetasZona = true;
                        cmdEtiquetasGeoCercas.Checked = true;
                    }
                    else
                    {
                        GlobalClass.MostrarEtiquetasZona = false;
                        cmdEtiquetasGeoCercas.Checked = false;
                    }
                    // Línea 11: Mostrar Panel de comandos
                    strLinea = stReader.ReadLine();
                    if (strLinea == null)
                    {
                        GlobalClass.MostrarPanelComandos = true;
                    }
                    else if (strLinea == "True")
                    {
                        GlobalClass.MostrarPanelComandos = true;
                    }
                    else
                    {
                        GlobalClass.MostrarPanelComandos = false;
                        splitContainerBody.Panel2Collapsed = true;
                    }
                    // Línea 12: Velocidad para monitoreo de ubicaciones
                    GlobalClass.IntervaloRDR = 64000;
                    strLinea = stReader.ReadLine();
                    if (strLinea == null)
                    {
                        GlobalClass.IntervaloRDR = 64000;
                    }
                    else
                    {
                        try
                        {
                            GlobalClass.IntervaloRDR = int.Parse(strLinea);
                        }
                        catch
                        {
                            GlobalClass.IntervaloRDR = 64000;
                        }
                    }
                    // Línea 13: IP de Servidor de Reportes 2
                    strLinea = stReader.ReadLine();
                    if (strLinea == null) { strLinea = "0"; }
                    GlobalClass.IPServer2 = strLinea;
                    // Línea 14: Ruta de visualización de reportes 2
                    strLinea = stReader.ReadLine();
                    if (strLinea == null) { strLinea = "http://"; }
                    GlobalClass.RutaReportesServidor2 = strLinea;
                    // Línea 15: Servicio de Maps
                    strLinea = stReader.ReadLine();
                    // Línea 16: IP de Servidor de Reportes 3
                    strLinea = stReader.ReadLine();
                    if (strLinea == null) { strLinea = "0"; }
                    GlobalClass.IPServer3 = strLinea;
                    // Línea 17: Ruta de visualización de reportes 3
                    strLinea = stReader.ReadLine();
                    if (strLinea == null) { strLinea = "http://"; }
                    GlobalClass.RutaReportesServidor3 = strLinea;
                    // Línea 18: Ruta de visualización de reportes 1 (.NET)
                    strLinea = stReader.ReadLine();
                    if (strLinea == null) { strLinea = "http://"; }
                    GlobalClass.RutaReportesNET1 = strLinea;
                    // Línea 19: Ruta de visualización de reportes 2 (.NET)
                    strLinea = stReader.ReadLine();
                    if (strLinea == null) { strLinea = "http://"; }
                    GlobalClass.RutaReportesNET2 = strLinea;
                    // Línea 20: Ruta de visualización de reportes 3 (.NET)
                    strLinea = stReader.ReadLine();
                    if (strLinea == null) { strLinea = "http://"; }
                    GlobalClass.RutaReportesNET3 = strLinea;
                    // Línea 21: IP de Servidor de Reportes 4                    
                    strLinea = stReader.ReadLine();
                    if (strLinea == null) { strLinea = "0"; }
                    GlobalClass.IPServer4 = strLinea;
                    // Línea 22: Ruta de visualización de reportes 4
                    strLinea = stReader.ReadLine();
                    if (strLinea == null) { strLinea = "http://"; }
                    GlobalClass.RutaReportesServidor4 = strLinea;
                    // Línea 23: Ruta de visualización de reportes 4 (.NET)
                    strLinea = stReader.ReadLine();
                    if (strLinea == null) { strLinea = "http://"; }
                    GlobalClass.RutaReportesNET4 = strLinea;
                    // Línea 24: IP de Servidor de Reportes 5
                    strLinea = stReader.ReadLine();
                    if (strLinea == null) { strLinea = "0"; }
                    GlobalClass.IPServer5 = strLinea;
                    // Línea 25: Ruta de visualización de reportes 5
                    strLinea = stReader.ReadLine();
                    if (strLinea == null) { strLinea = "http://"; }
                    GlobalClass.RutaReportesServidor5 = strLinea;
                    // Línea 26: Ruta de visualización de reportes 5 (.NET)
                    strLinea = stReader.ReadLine();
                    if (strLinea == null) { strLinea = "http://"; }
                    GlobalClass.RutaReportesNET5 = strLinea;
                    // Línea 27: IP de Servidor de Reportes 6
                    strLinea = stReader.ReadLine();
                    if (strLinea == null) { strLinea = "0"; }
                    GlobalClass.IPServer6 = strLinea;
                    // Línea 28: Ruta de visualización de reportes 6
                    strLinea = stReader.ReadLine();
                    if (strLinea == null) { strLinea = "http://"; }
                    GlobalClass.RutaReportesServidor6 = strLinea;
                    // Línea 29: Ruta de visualización de reportes 6 (.NET)
                    strLinea = stReader.ReadLine();
                    if (strLinea == null) { strLinea = "http://"; }
                    GlobalClass.RutaReportesNET6 = strLinea;
                    // Línea 30: Puerto 2
                    strLinea = stReader.ReadLine();
                    if (strLinea == null) { strLinea = "0"; }
                    GlobalClass.Puerto2 = strLinea;
                    // Línea 31: Información detallada de transmisión
                    strLinea = stReader.ReadLine();
                    // Línea 32: Puerto 3
                    strLinea = stReader.ReadLine();
                    if (strLinea == null) { strLinea = "0"; }
                    GlobalClass.Puerto3 = strLinea;
                    // Línea 33: Puerto 4
                    strLinea = stReader.ReadLine();
                    if (strLinea == null) { strLinea = "0"; }
                    GlobalClass.Puerto4 = strLinea;
                    // Línea 34: IP de Servidor de Reportes 7                    
                    strLinea = stReader.ReadLine();
                    if (strLinea == null) { strLinea = "0"; }
                    GlobalClass.IPServer7 = strLinea;
                    // Línea 35: Ruta de visualización de reportes 7
                    strLinea = stReader.ReadLine();
                    if (strLinea == null) { strLinea = "http://"; }
                    GlobalClass.RutaReportesServidor7 = strLinea;
                    // Línea 36: Ruta de visualización de reportes 7 (.NET)
                    strLinea = stReader.ReadLine();
                    if (strLinea == null) { strLinea = "http://"; }
                    GlobalClass.RutaReportesNET7 = strLinea;
                    // Línea 37: Mostrar Columna de Servicios
                    strLinea = stReader.ReadLine();
                    if (strLinea == null)
                    {
                        GlobalClass.VistaServicios = false;
                    }
                    else if (strLinea == "True")
                    {
                        GlobalClass.VistaServicios = true;
                        dgGridViewVehicles.Columns["cmdEstatus"].Visible = true;
                    }
                    else
                    {
                        GlobalClass.VistaServicios = false;
                        dgGridViewVehicles.Columns["cmdEstatus"].Visible = false;
                    }
                    // Línea 38: Utilizar controlador para transmisiones en vivo
                    strLinea = stReader.ReadLine();
                    // Línea 39: Puerto 5
                    strLinea = stReader.ReadLine();
                    if (strLinea == null) { strLinea = "0"; }
                    GlobalClass.Puerto5 = strLinea;
                    // Línea 40: Mostrar Street View con menú contextual del Mapa
                    strLinea = stReader.ReadLine();
                    if (strLinea == null)
                    {
                        GlobalClass.MostrarStreetView = true;
                    }
                    else if (strLinea == "True")
                    {
                        GlobalClass.MostrarStreetView = true;
                    }
                    else
                    {
                        GlobalClass.MostrarStreetView = false;
                    }
                    // Línea 41: Mostrar Más Información en Etiquetas de Unidades
                    strLinea = stReader.ReadLine();
                    if (strLinea == null)
                    {
                        GlobalClass.MasInfoEtiquetasUnidades = false;
                    }
                    else if (strLinea == "True")
                    {
                        GlobalClass.MasInfoEtiquetasUnidades = true;
                    }
                    else
                    {
                        GlobalClass.MasInfoEtiquetasUnidades = false;
                    }
                    // Línea 42: Mostrar Iconos como Flecha
                    strLinea = stReader.ReadLine();
                    if (strLinea == null)
                    {
                        GlobalClass.IconosFlechas = false;
                    }
                    else if (strLinea == "True")
                    {
                        GlobalClass.IconosFlechas = true;
                    }
                    else
                    {
                        GlobalClass.IconosFlechas = false;
                    }
                    // Línea 43: Mostrar Unidades con Alarma Habilitada
                    dgGridViewVehicles.Columns["ZonaBase"].Visible = false;
                    strLinea = stReader.ReadLine();
                    if (strLinea == null)
                    {
                        GlobalClass.ColumnaGrupo = false;
                    }
                    else if (strLinea == "True")
                    {
                        GlobalClass.ColumnaGrupo = true;
                        dgGridViewVehicles.Columns["ZonaBase"].Visible = true;
                    }
                    else
                    {
                        GlobalClass.ColumnaGrupo = false;
                    }
                    // Línea 44: Unidades cercanas de la de pánico
                    strLinea = stReader.ReadLine();
                    if (strLinea == null)
                    {
                        GlobalClass.UnidadesCercanasPanico = true;
                    }
                    else if (strLinea == "True")
                    {
                        GlobalClass.UnidadesCercanasPanico = true;
                    }
                    else
                    {
                        GlobalClass.UnidadesCercanasPanico = false;
                    }
                    // Línea 45: Usar imagen de carga como animación del vehiculo
                    strLinea = stReader.ReadLine();
                    if (strLinea == null)
                    {
                        GlobalClass.UsarAnimacion = true;
                    }
                    else if (strLinea == "True")
                    {
                        GlobalClass.UsarAnimacion = true;
                    }
                    else
                    {
                        GlobalClass.UsarAnimacion = false;
                        timerAnimation.Interval = 86400000;
                    }
                    // Línea 46: IP de Servidor de Reportes 8                    
                    strLinea = stReader.ReadLine();
                    if (strLinea == null) { strLinea = "0"; }
                    GlobalClass.IPServer8 = strLinea;
                    // Línea 47: Ruta de visualización de reportes 8
                    strLinea = stReader.ReadLine();
                    if (strLinea == null) { strLinea = "http://"; }
                    GlobalClass.RutaReportesServidor8 = strLinea;
                    // Línea 48: Ruta de visualización de reportes 8 (.NET)
                    strLinea = stReader.ReadLine();
                    if (strLinea == null) { strLinea = "http://"; }
                    GlobalClass.RutaReportesNET8 = strLinea;
                    // Línea 49: Mostrar Alertas en el mapa
                    strLinea = stReader.ReadLine();
                    if (strLinea == null)
                    {
                        GlobalClass.MostrarAlertasMapa = false;
                    }
                    else if (strLinea == "True")
                    {
                        GlobalClass.MostrarAlertasMapa = true;
                    }
                    else
                    {
                        GlobalClass.MostrarAlertasMapa = false;
                    }
                    // Línea 50: Columna de Bases
                    dgGridViewVehicles.Columns["Base"].Visible = false;
                    strLinea = stReader.ReadLine();
                    if (strLinea == null)
                    {
                        GlobalClass.ColumnaBase = false;
                    }
                    else if (strLinea == "True")
                    {
                        GlobalClass.ColumnaBase = true;
                        dgGridViewVehicles.Columns["Base"].Visible = true;
                    }
                    else
                    {
                        GlobalClass.ColumnaBase = false;
                    }
                    // Línea 51: Desplegar chofer en etiquetas de unidades
                    strLinea = stReader.ReadLine();
                    if (strLinea == null)
                    {
                        Configuracion.ChoferEtiquetasUnidades = false;
                    }
                    else if (strLinea == "True")
                    {
                        Configuracion.ChoferEtiquetasUnidades = true;
                    }
                    else
                    {
                        Configuracion.ChoferEtiquetasUnidades = false;
                    }
                    // Línea 52: Utilizar Etiquetas Color Gris
                    strLinea = stReader.ReadLine();
                    if (strLinea == null)
                    {
                        Configuracion.UsarEtiquetasGrises = false;
                    }
                    else if (strLinea == "True")
                    {
                        Configuracion.UsarEtiquetasGrises = true;
                    }
                    else
                    {
                        Configuracion.UsarEtiquetasGrises = false;
                    }
                    // Línea 53: Mostrar Unidades Retrasadas en tiempo real
                    strLinea = stReader.ReadLine();
                    if (strLinea == null)
                    {
                        Configuracion.MostrarUnidadesRetrasadas = true;
                    }
                    else if (strLinea == "True")
                    {
                        Configuracion.MostrarUnidadesRetrasadas = true;
                        cmdUnidadesRetraso.Checked = true;
                    }
                    else
                    {
                        Configuracion.MostrarUnidadesRetrasadas = false;
                        cmdUnidadesRetraso.Checked = false;
                    }
                    // Línea 54: Mostrar Unidades en Zona de Riesgo
                    strLinea = stReader.ReadLine();
                    if (strLinea == null)
                    {
                        Configuracion.MostrarUnidadesDentroZonaRiesgo = true;
                    }
                    else if (strLinea == "True")
                    {
                        Configuracion.MostrarUnidadesDentroZonaRiesgo = true;
                        cmdUnidadesRiesgo.Checked = true;
                    }
                    else
                    {
                        Configuracion.MostrarUnidadesDentroZonaRiesgo = false;
                        cmdUnidadesRiesgo.Checked = false;
                    }
                    // Línea 55: Mostrar columna Cliente
                    strLinea = stReader.ReadLine();
                    if (strLinea == null)
                    {
                        Configuracion.ColumnaCliente = false;
                    }
                    else if (strLinea == "True")
                    {
                        Configuracion.ColumnaCliente = true;
                    }
                    else
                    {
                        Configuracion.ColumnaCliente = false;
                    }
                    // Línea 56: Mostrar columna Estatus
                    strLinea = stReader.ReadLine();
                    if (strLinea == null)
                    {
                        Configuracion.ColumnaEstatus = false;
                    }
                    else if (strLinea == "True")
                    {
                        Configuracion.ColumnaEstatus = true;
                    }
                    else
                    {
                        Configuracion.ColumnaEstatus = false;
                    }
                    // Línea 57: Mostrar geocercas con relleno
                    strLinea = stReader.ReadLine();
                    if (strLinea == null)
                    {
                        Configuracion.RellenoGeocercas = false;
                    }
                    else if (strLinea == "True")
                    {
                        Configuracion.RellenoGeocercas = true;
                    }
                    else
                    {
                        Configuracion.RellenoGeocercas = false;
                    }
                    // Línea 58: Mostrar columnas chofer vehículos
                    strLinea = stReader.ReadLine();
                    if (strLinea == null)
                    {
                        GlobalClass.ColumnaChofer = false;
                    }
                    else if (strLinea == "True")
                    {
                        GlobalClass.ColumnaChofer = true;
                    }
                    else
                    {
                        GlobalClass.ColumnaChofer = false;
                    }
                    // Línea 59: Mostrar vehículos con alerta llantas
                    strLinea = stReader.ReadLine();
                    if (strLinea == null)
                    {
                        Configuracion.MostrarUnidadesLlantas = false;
                    }
                    else if (strLinea == "True")
                    {
                        Configuracion.MostrarUnidadesLlantas = true;
                        cmdUnidadesLlantas.Checked = true;
                    }
                    else
                    {
                        Configuracion.MostrarUnidadesLlantas = false;
                        cmdUnidadesLlantas.Checked = false;
                    }
                    // Línea 60: Mostrar vehículos con accidente
                    strLinea = stReader.ReadLine();
                    if (strLinea == null)
                    {
                        Configuracion.MostrarUnidadesAccidente = false;
                    }
                    else if (strLinea == "True")
                    {
                        Configuracion.MostrarUnidadesAccidente = true;
                        cmdUnidadesAccidente.Checked = true;
                    }
                    else
                    {
                        Configuracion.MostrarUnidadesAccidente = false;
                        cmdUnidadesAccidente.Checked = false;
                    }
                    // Línea 61: Columna de Identificación para Viajes
                    strLinea = stReader.ReadLine();
                    if (strLinea == null)
                    {
                        Configuracion.CampoFiltroViajes = "ViajeID";
                    }
                    else
                    {
                        Configuracion.CampoFiltroViajes = strLinea;
                    }

                    stReader.Close();
                }
            }
            catch
            {
            }
        }

        // Guarda el archivo de configuración
        private void GuardarConfiguracion()
        {
            try
            {
                StreamWriter stwConfig = new StreamWriter(System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath.ToString()).ToString() + "\\settings.cfg");
                stwConfig.WriteLine(GlobalClass.IDUtilizado + "|Opciones disponibles: Vehicle_ID, NumeroEconomico");
                stwConfig.WriteLine(GlobalClass.IPServer1);
                stwConfig.WriteLine(GlobalClass.Puerto);
                stwConfig.WriteLine(GlobalClass.AudioAlarmas.ToString());
                stwConfig.WriteLine(GlobalClass.RutaReportesServidor1);
                stwConfig.WriteLine(GlobalClass.Idioma);
                stwConfig.WriteLine(GlobalClass.MostrarEtiquetas.ToString());
                stwConfig.WriteLine(GlobalClass.MensajesPantalla.ToString());
                stwConfig.WriteLine(GlobalClass.AudioMensajes.ToString());
                stwConfig.WriteLine(GlobalClass.MostrarEtiquetasZona.ToString());
                stwConfig.WriteLine(GlobalClass.MostrarPanelComandos.ToString());
                stwConfig.WriteLine("64000");
                stwConfig.WriteLine(GlobalClass.IPServer2);
                stwConfig.WriteLine(GlobalClass.RutaReportesServidor2);
                stwConfig.WriteLine("LocationIQ");
                stwConfig.WriteLine(GlobalClass.IPServer3);
                stwConfig.WriteLine(GlobalClass.RutaReportesServidor3);
                stwConfig.WriteLine(GlobalClass.RutaReportesNET1);
                stwConfig.WriteLine(GlobalClass.RutaReportesNET2);
                stwConfig.WriteLine(GlobalClass.RutaReportesNET3);
                stwConfig.WriteLine(GlobalClass.IPServer4);
                stwConfig.WriteLine(GlobalClass.RutaReportesServidor4);
                stwConfig.WriteLine(GlobalClass.RutaReportesNET4);
                stwConfig.WriteLine(GlobalClass.IPServer5);
                stwConfig.WriteLine(GlobalClass.RutaReportesServidor5);
                stwConfig.WriteLine(GlobalClass.RutaReportesNET5);
                stwConfig.WriteLine(GlobalClass.IPServer6);
                stwConfig.WriteLine(GlobalClass.RutaReportesServidor6);
                stwConfig.WriteLine(GlobalClass.RutaReportesNET6);
                stwConfig.WriteLine(GlobalClass.Puerto2);
                stwConfig.WriteLine(GlobalClass.InformacionDetalladaTransmision.ToString());
                stwConfig.WriteLine(GlobalClass.Puerto3);
                stwConfig.WriteLine(GlobalClass.Puerto4);
                stwConfig.WriteLine(GlobalClass.IPServer7);
                stwConfig.WriteLine(GlobalClass.RutaReportesServidor7);
                stwConfig.WriteLine(GlobalClass.RutaReportesNET7);
                stwConfig.WriteLine(GlobalClass.VistaServicios);
                stwConfig.WriteLine("False");
                stwConfig.WriteLine(GlobalClass.Puerto5);
                stwConfig.WriteLine(GlobalClass.MostrarStreetView);
                stwConfig.WriteLine(GlobalClass.MasInfoEtiquetasUnidades);
                stwConfig.WriteLine(GlobalClass.IconosFlechas.ToString());
                stwConfig.WriteLine(GlobalClass.ColumnaGrupo.ToString());
                stwConfig.WriteLine(GlobalClass.UnidadesCercanasPanico.ToString());
                stwConfig.WriteLine(GlobalClass.UsarAnimacion.ToString());
                stwConfig.WriteLine(GlobalClass.IPServer8);
                stwConfig.WriteLine(GlobalClass.RutaReportesServidor8);
                stwConfig.WriteLine(GlobalClass.RutaReportesNET8);
                stwConfig.WriteLine(GlobalClass.MostrarAlertasMapa.ToString());
                stwConfig.WriteLine(GlobalClass.ColumnaBase.ToString());
                stwConfig.WriteLine(Configuracion.ChoferEtiquetasUnidades.ToString());
                stwConfig.WriteLine(Configuracion.UsarEtiquetasGrises.ToString());
                stwConfig.WriteLine(Configuracion.MostrarUnidadesRetrasadas.ToString());
                stwConfig.WriteLine(Configuracion.MostrarUnidadesDentroZonaRiesgo.ToString());
                stwConfig.WriteLine(Configuracion.ColumnaCliente.ToString());
                stwConfig.WriteLine(Configuracion.ColumnaEstatus.ToString());
                stwConfig.WriteLine(Configuracion.RellenoGeocercas.ToString());
                stwConfig.WriteLine(GlobalClass.ColumnaChofer.ToString());
                stwConfig.WriteLine(Configuracion.MostrarUnidadesLlantas.ToString());
                stwConfig.WriteLine(Configuracion.MostrarUnidadesAccidente.ToString());
                stwConfig.WriteLine(Configuracion.CampoFiltroViajes);
                stwConfig.Close();

                // settings.json, que lee frmLogin, con los mismos valores, su servidor web y su clave de zonas
                Clases.ArchivoConfiguracion configuracion = Clases.ArchivoConfiguracion.DesdeGlobales();
                configuracion.ServidorWeb = Clases.ArchivoConfiguracion.Cargar().ServidorWeb;
                configuracion.PasswordZonas = Clases.ArchivoConfiguracion.Cargar().PasswordZonas;
                configuracion.Guardar();
            }
            catch
            {
            }
        }
    }
}
