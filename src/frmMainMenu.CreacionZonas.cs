/*
 * Handles drawing, editing and sending a new geofence built from segment rows, and runs the timed
 * vehicle tour. Each row of dgGridViewNuevaZona holds one segment: its map shape ID, two end
 * points and a shape code. The cancel, delete, shape-change and close-polygon handlers keep those
 * rows and the map shapes (through executeScript) in step. Shared fields such as
 * ZonaPoligonoCerrada, CrearZonaPoligonal, ShapeZona and ZonaAnterior carry the drawing state
 * between handlers. CrearZonas sends one fixed-width command per row over objWinsock, records the
 * zone in dgGridViewZonas or GlobalClass.GeocercasComplemento, clears the draft and redraws the
 * map. The tour handlers start and stop timerTour, whose ticks step through the visible rows of
 * dgGridViewVehicles.
 */
using SyraRen.NET.Recursos;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Management.Instrumentation;
using System.Net.Http;
using System.Net.Http.Json;
using System.Reflection;
using System.Text.Json;
using System.Threading;
using System.Windows.Forms;
using SyraRen.NET.Clases;
using static System.Net.Mime.MediaTypeNames;
using static System.Windows.Forms.ListView;

namespace SyraRen.NET
{
    public partial class frmMainMenu : Form
    {
        /// <summary>
        /// Discards the whole draft after confirmation. Every segment shape is removed from the
        /// map, its row is deleted, and the creation controls go back to their idle state. Nothing
        /// is sent to the server and the zone list is not touched.
        /// </summary>
        private void cmdCancelZone_Click(object sender, EventArgs e)
        {
            if (Mensajes.Confirmar("CONFIRMAR_CANCELAR_GEOCERCA"))
            {
                // These two fields get the same values CrearZonas leaves after a successful send,
                // so later handlers see a cancelled zone and a finished zone alike.
                EstatusZona = "Cancelar";
                ZonaAnterior = "";
                // Walks from the last row to the first, so removing row i never shifts a row still
                // to be visited. The map shape is deleted before its row because the ZoneID is
                // read from that row.
                for (int i = dgGridViewNuevaZona.RowCount - 1, loopTo = 0; i >= loopTo; i -= 1)
                {
                    executeScript("DeleteShape", new[] { dgGridViewNuevaZona["ZoneID", i].Value.ToString() });
                    dgGridViewNuevaZona.Rows.Remove(dgGridViewNuevaZona.Rows[i]);
                }

                executeScript("DeselectShape", new[] { "" });
                boolCreateZone = false;
                lblAccion2.Text = "";
                lblAccion2.Visible = false;
                // Both add buttons are enabled again so another geofence or placemark can be
                // started.
                cmdAgregarGeoCerca.Enabled = true;
                cmdAgregarPlacemark.Enabled = true;
                panelNuevaZona.Visible = false;
                // The Google Maps button comes back only when the global Google Maps setting is
                // on.
                if (GlobalClass.GoogleMaps)
                    cmdGoogleMaps.Visible = true;
            }
        }

        /// <summary>
        /// Removes the selected segment row and its map shape. With no row selected, nothing
        /// happens.
        /// </summary>
        private void cmdDeleteZone_Click(object sender, EventArgs e)
        {
            if (dgGridViewNuevaZona.SelectedRows.Count > 0)
            {
                // Polygon rows (shape "03") may only be removed from the end, so the remaining
                // segments still chain end to start. Example: with 3 rows and row 1 selected, 1 +
                // 1 ≠ 3, so the removal is refused with a message.
                if (dgGridViewNuevaZona["Shape", dgGridViewNuevaZona.SelectedRows[0].Index].Value.ToString() == "03" && dgGridViewNuevaZona.SelectedRows[0].Index + 1 != dgGridViewNuevaZona.RowCount)
                {
                    Mensajes.Mostrar("ZONA_SOLO_ELIMINAR_ULTIMA_LINEA_POLIGONO", MessageBoxIcon.Hand);
                    return;
                }

                // Route rows (shape "04") follow the same last-row-only rule with their own
                // message.
                if (dgGridViewNuevaZona["Shape", dgGridViewNuevaZona.SelectedRows[0].Index].Value.ToString() == "04" && dgGridViewNuevaZona.SelectedRows[0].Index + 1 != dgGridViewNuevaZona.RowCount)
                {
                    Mensajes.Mostrar("ZONA_SOLO_ELIMINAR_ULTIMA_LINEA_RUTA", MessageBoxIcon.Hand);
                    return;
                }

                // Any removal reopens the polygon, so a closed polygon loses its closing state and
                // drawing can continue from the new last row.
                ZonaPoligonoCerrada = false;
                CrearZonaPoligonal = true;
                // ZonaAnterior is cleared when it names the removed shape, so it never points at a
                // shape that is gone.
                if (ZonaAnterior == dgGridViewNuevaZona["ZoneID", dgGridViewNuevaZona.SelectedRows[0].Index].Value.ToString())
                    ZonaAnterior = "";
                // The shape is deselected before it is deleted, while its row can still supply the
                // ZoneID.
                executeScript("DeselectShape", new[] { dgGridViewNuevaZona["ZoneID", dgGridViewNuevaZona.SelectedRows[0].Index].Value.ToString() });
                if (ShapeZona == "01" && TipoMapa == "GoogleMaps")
                    executeScript("DeleteShape", new[] { dgGridViewNuevaZona["ZoneID", dgGridViewNuevaZona.SelectedRows[0].Index].Value.ToString() });
                else
                    executeScript("DeleteShape", new[] { dgGridViewNuevaZona["ZoneID", dgGridViewNuevaZona.SelectedRows[0].Index].Value.ToString() });
                // The row is removed last because every earlier step reads its ZoneID through
                // SelectedRows[0].
                dgGridViewNuevaZona.Rows.RemoveAt(dgGridViewNuevaZona.SelectedRows[0].Index);
                if (dgGridViewNuevaZona.RowCount == 0)
                {
                    CrearZonaPoligonal = true;
                    ZonaPoligonoCerrada = false;
                }
            }
        }

        /// <summary>
        /// Sends every draft segment to the server and records the new zone locally. Each row
        /// becomes one command, sent only while objWinsock.CtlState is 7. After all rows, the draft
        /// is cleared and the map redrawn. The final UI work goes through Invoke. Any exception is
        /// written to dgGridViewCommands, and the timers and waiting panel are restored.
        /// </summary>
        private void CrearZonas()
        {
            try
            {
                // Any state other than 7 is reported as not connected and nothing is sent. The
                // timers are restarted and the busy display hidden so the form does not stay in
                // its waiting state.
                if (objWinsock.CtlState != 7)
                {
                    Invoke(new MethodInvoker(() =>
                    {
                        EscribeEvento(dgGridViewCommands, Texto.NONE, TextosApp.Get("UI_NOT_CONNECTED"), Color.Red);
                        timerAnimation.Start();
                        timerRequestData.Start();
                        timerChecarMensajes.Start();
                        timerChecarMensajesChofer.Start();
                        panelMensajeEspera.Visible = false;
                        progressBarCreandoZonas.Visible = false;
                        lblPorcentajeCreandoZonas.Visible = false;
                        Cursor.Current = Cursors.Default;
                    }));
                    return;
                }
                // Rows are handled in grid order, so row 0 is the one that may go into
                // dgGridViewZonas.
                for (int i = 0, loopTo = dgGridViewNuevaZona.RowCount - 1; i <= loopTo; i++)
                {
                    // enviar comando de zona
                    strComando = "RZC" + Usuario.UserID.PadLeft(10, ' ');
                    // The command is a fixed-width record: each field is right-aligned with
                    // PadLeft. Widths are user 10, password 10, zone name 50, four coordinates of
                    // 25 each, type 3, then shape code and last-line flag unpadded, segment ID 15,
                    // two global values of 10 with a fixed 50-character text between them, range
                    // 5, risk level 2 and road type 20. PadLeft never cuts, so a longer value
                    // pushes every later field along. Example: user "ab" becomes eight spaces and
                    // "ab".
                    strComando = strComando + Usuario.Password.PadLeft(10, ' ');
                    strComando = strComando + txtZoneName.Text.PadLeft(50, ' ');
                    strComando = strComando + dgGridViewNuevaZona["Longitude1", i].Value.ToString().PadLeft(25, ' ');
                    strComando = strComando + dgGridViewNuevaZona["Latitude1", i].Value.ToString().PadLeft(25, ' ');
                    strComando = strComando + dgGridViewNuevaZona["Longitude2", i].Value.ToString().PadLeft(25, ' ');
                    strComando = strComando + dgGridViewNuevaZona["Latitude2", i].Value.ToString().PadLeft(25, ' ');
                    strComando = strComando + comTipo.Text.PadLeft(3, ' ');
                    strComando = strComando + dgGridViewNuevaZona["Shape", i].Value.ToString();
                    // The last-line flag is trimmed but not padded, so its width is whatever the
                    // row holds, such as the "1" written when a polygon is closed.
                    strComando = strComando + dgGridViewNuevaZona["UltimaLineaPoligono", i].Value.ToString().Trim();
                    strComando = strComando + dgGridViewNuevaZona["SegmentoIDNuevaZona", i].Value.ToString().Trim().PadLeft(15, ' ');
                    strComando = strComando + GlobalClass.GlobalVariable1.PadLeft(10, ' ');
                    // The fixed text is right-aligned in 50 characters, the same width as the zone
                    // name.
                    strComando = strComando + "SOLVOVIA".PadLeft(50, ' ');

                    strComando = strComando + GlobalClass.GlobalVariable2.PadLeft(10, ' ');
                    // Rango is padded to 5 characters; the closing segment of a polygon stores "0"
                    // here.
                    strComando = strComando + dgGridViewNuevaZona["Rango", i].Value.ToString().PadLeft(5, ' ');
                    strComando = strComando + dgGridViewNuevaZona["NivelRiesgoNuevaGeoCerca", i].Value.ToString().PadLeft(2, ' ');
                    strComando = strComando + dgGridViewNuevaZona["TipoCarreteraNuevaGeoCerca", i].Value.ToString().PadLeft(20, ' ');

                    // LineaError keeps a marker of the last step reached in a shared field; this
                    // method only writes it.
                    GlobalClass.LineaError = "13021";
                        // The connection is checked again for each row. If it drops mid-loop, the
                        // remaining commands are not sent, but the rows are still recorded locally
                        // below.
                        if (objWinsock.CtlState == 7)
                            objWinsock.SendData(strComando);
                    GlobalClass.LineaError = "13026";
                    // Only the first segment can create an entry in the visible zone list. Every
                    // later segment of the same zone goes to GeocercasComplemento.
                    if (i == 0)
                    {
                        // verificar que no se haya agregado su nombre
                        Encontrado = false;
                        // Linear search on the exact, case-sensitive name. Setting j to the last
                        // index ends the loop after the current pass.
                        for (int j = 0, loopTo1 = dgGridViewZonas.RowCount - 1; j <= loopTo1; j++)
                        {
                            if (dgGridViewZonas["Zona", j].Value.ToString() == txtZoneName.Text)
                            {
                                Encontrado = true;
                                j = dgGridViewZonas.RowCount - 1;
                            }
                        }

                        // A new name adds one row to dgGridViewZonas with the first segment's
                        // data. If the name is already listed, even the first segment goes to
                        // GeocercasComplemento instead.
                        if (Encontrado == false)
                        {
                            GlobalClass.LineaError = "13042";
                            // Every assignment that follows writes to the row just added, at index
                            // Rows.Count - 1.
                            dgGridViewZonas.Rows.Add();
                            dgGridViewZonas["Zona", dgGridViewZonas.Rows.Count - 1].Value = txtZoneName.Text;
                            dgGridViewZonas["Latitud1", dgGridViewZonas.Rows.Count - 1].Value = dgGridViewNuevaZona["Latitude1", i].Value.ToString();
                            dgGridViewZonas["Longitud1", dgGridViewZonas.Rows.Count - 1].Value = dgGridViewNuevaZona["Longitude1", i].Value.ToString();
                            dgGridViewZonas["Latitud2", dgGridViewZonas.Rows.Count - 1].Value = dgGridViewNuevaZona["Latitude2", i].Value.ToString();
                            dgGridViewZonas["Longitud2", dgGridViewZonas.Rows.Count - 1].Value = dgGridViewNuevaZona["Longitude2", i].Value.ToString();
                            dgGridViewZonas["TipoZona", dgGridViewZonas.Rows.Count - 1].Value = comTipo.Text;
                            dgGridViewZonas["ZonaShape", dgGridViewZonas.Rows.Count - 1].Value = dgGridViewNuevaZona["Shape", i].Value.ToString();
                            dgGridViewZonas["UltimaLineaPoligonoZonas", dgGridViewZonas.Rows.Count - 1].Value = dgGridViewNuevaZona["UltimaLineaPoligono", i].Value.ToString();
                            dgGridViewZonas["SegmentoIDZona", dgGridViewZonas.Rows.Count - 1].Value = dgGridViewNuevaZona["SegmentoIDNuevaZona", i].Value.ToString().Trim();
                            dgGridViewZonas["Grupo", dgGridViewZonas.Rows.Count - 1].Value = "";
                            GlobalClass.LineaError = "13054";
                            // IDGoogle stores the draft row's ZoneID, which ties the list entry to
                            // its shape on the map.
                            dgGridViewZonas["IDGoogle", dgGridViewZonas.Rows.Count - 1].Value = dgGridViewNuevaZona["ZoneID", i].Value.ToString();
                            dgGridViewZonas["GeoCercaVisible", dgGridViewZonas.Rows.Count - 1].Value = true;
                            GlobalClass.LineaError = "13063";
                            // The loaded-zone counter and its label go up once per new name, not
                            // once per segment.
                            NoZonasCargadas = NoZonasCargadas + 1;
                            label2.Text = TextosApp.Format("GEO_AVAILABLE_ZONES", NoZonasCargadas.ToString());
                            dgGridViewZonas["VeloLimi", dgGridViewZonas.Rows.Count - 1].Value = dgGridViewNuevaZona["VeloLimiNuevaGeocerca", i].Value.ToString();
                            dgGridViewZonas["LimiTimeIN", dgGridViewZonas.Rows.Count - 1].Value = dgGridViewNuevaZona["LimiTimeINNuevaGeoCerca", i].Value.ToString();
                            dgGridViewZonas["NivelRiesgo", dgGridViewZonas.Rows.Count - 1].Value = dgGridViewNuevaZona["NivelRiesgoNuevaGeoCerca", i].Value.ToString();
                            dgGridViewZonas["TipoCarretera", dgGridViewZonas.Rows.Count - 1].Value = dgGridViewNuevaZona["TipoCarreteraNuevaGeoCerca", i].Value.ToString();

                            // The tooltip with speed limit and maximum time inside is set only
                            // when GlobalClass.EditarGeocerca is true.
                            if (GlobalClass.EditarGeocerca == true)
                            {
                                dgGridViewZonas["Zona", dgGridViewZonas.Rows.Count - 1].ToolTipText = txtZoneName.Text + "\nSpeed Limit = " + dgGridViewNuevaZona["VeloLimiNuevaGeocerca", i].Value.ToString() + " Km/h, Max Time IN = " + dgGridViewNuevaZona["LimiTimeINNuevaGeoCerca", i].Value.ToString() + " min";
                            }
                        }
                        else
                        {
                            // se guardan en las geocercas complemento
                            Geocerca geo = new Geocerca();
                            // The Geocerca object copies the same row fields as the grid entry, so
                            // a zone with a repeated name is still kept, just outside the visible
                            // list.
                            geo.Nombre = txtZoneName.Text;
                            geo.Grupo = "";
                            geo.Latitud1 = dgGridViewNuevaZona["Latitude1", i].Value.ToString();
                            geo.Longitud1 = dgGridViewNuevaZona["Longitude1", i].Value.ToString();
                            geo.Latitud2 = dgGridViewNuevaZona["Latitude2", i].Value.ToString();
                            geo.Longitud2 = dgGridViewNuevaZona["Longitude2", i].Value.ToString();
                            geo.Tipo = comTipo.Text;
                            geo.Shape = dgGridViewNuevaZona["Shape", i].Value.ToString();
                            geo.UltimaLineaPoligono = dgGridViewNuevaZona["UltimaLineaPoligono", i].Value.ToString();
                            geo.SegmentoID = dgGridViewNuevaZona["SegmentoIDNuevaZona", i].Value.ToString().Trim();
                            geo.IdGoogle = dgGridViewNuevaZona["ZoneID", i].Value.ToString();
                            geo.Visible = true;
                            geo.LimiteVelocidad = dgGridViewNuevaZona["VeloLimiNuevaGeocerca", i].Value.ToString();
                            geo.LimiteTiempoDentro = dgGridViewNuevaZona["LimiTimeINNuevaGeoCerca", i].Value.ToString();
                            geo.NivelRiesgo = dgGridViewNuevaZona["NivelRiesgoNuevaGeoCerca", i].Value.ToString();
                            geo.TipoCarretera = dgGridViewNuevaZona["TipoCarreteraNuevaGeoCerca", i].Value.ToString();
                            GlobalClass.GeocercasComplemento.Add(geo);
                        }
                    }
                    else
                    {
                        // Segments after the first are stored the same way as a first segment with
                        // a repeated name.
                        Geocerca geo2 = new Geocerca();
                        geo2.Grupo = "";
                        geo2.Nombre = txtZoneName.Text;
                        geo2.Latitud1 = dgGridViewNuevaZona["Latitude1", i].Value.ToString();
                        geo2.Longitud1 = dgGridViewNuevaZona["Longitude1", i].Value.ToString();
                        geo2.Latitud2 = dgGridViewNuevaZona["Latitude2", i].Value.ToString();
                        geo2.Longitud2 = dgGridViewNuevaZona["Longitude2", i].Value.ToString();
                        geo2.Tipo = comTipo.Text;
                        geo2.Shape = dgGridViewNuevaZona["Shape", i].Value.ToString();
                        geo2.UltimaLineaPoligono = dgGridViewNuevaZona["UltimaLineaPoligono", i].Value.ToString();
                        geo2.SegmentoID = dgGridViewNuevaZona["SegmentoIDNuevaZona", i].Value.ToString().Trim();
                        geo2.IdGoogle = dgGridViewNuevaZona["ZoneID", i].Value.ToString();
                        geo2.Visible = true;
                        geo2.LimiteVelocidad = dgGridViewNuevaZona["VeloLimiNuevaGeocerca", i].Value.ToString();
                        geo2.LimiteTiempoDentro = dgGridViewNuevaZona["LimiTimeINNuevaGeoCerca", i].Value.ToString();
                        geo2.NivelRiesgo = dgGridViewNuevaZona["NivelRiesgoNuevaGeoCerca", i].Value.ToString();
                        geo2.TipoCarretera = dgGridViewNuevaZona["TipoCarreteraNuevaGeoCerca", i].Value.ToString();
                        GlobalClass.GeocercasComplemento.Add(geo2);
                    }

                    // Progress is the row index over the bar's Maximum, using integer arithmetic.
                    // Example: Maximum 4 and i = 2 gives 2 × 100 / 4 = 50 %. A Maximum of 0 throws
                    // DivideByZeroException, which ends in the catch below.
                    progressBarCreandoZonas.Value = i;
                    PorcentajeCreacionZonas = (progressBarCreandoZonas.Value * 100) / progressBarCreandoZonas.Maximum;
                    lblPorcentajeCreandoZonas.Text = PorcentajeCreacionZonas.ToString() + " %";
                    // picProgreso is repainted on each pass so progress appears while the loop
                    // holds the thread.
                    picProgreso.Refresh();
                    // Waits 4.2 s after each command before the next row, so n rows take about 4.2
                    // × n seconds.
                    Thread.Sleep(4200);
                }
                
                // After the loop, the draft state is reset as in cmdCancelZone_Click, but no
                // DeleteShape is sent for the draft rows.
                EstatusZona = "Cancelar";
                ZonaAnterior = "";
                // Grid rows and controls are changed inside Invoke so the work runs on the form's
                // thread.
                Invoke(new MethodInvoker(() =>
                {
                    // Rows are removed from the end, as in the cancel handler, so indices stay
                    // valid.
                    for (int i = dgGridViewNuevaZona.RowCount - 1, loopTo3 = 0; i >= loopTo3; i -= 1)
                    {
                        GlobalClass.LineaError = "13145";
                        dgGridViewNuevaZona.Rows.Remove(dgGridViewNuevaZona.Rows[i]);
                    }

                    GlobalClass.LineaError = "13152";
                    boolCreateZone = false;
                    GlobalClass.LineaError = "13764";
                    // These Invoke calls are made from a delegate already running on the form's
                    // thread; there, Control.Invoke runs the target directly.
                    Invoke(new MethodInvoker(timerAnimation.Start));
                    Invoke(new MethodInvoker(timerRequestData.Start));
                    Invoke(new MethodInvoker(timerChecarMensajes.Start));
                    Invoke(new MethodInvoker(timerChecarMensajesChofer.Start));
                    GlobalClass.LineaError = "13768";
                    if (GlobalClass.GoogleMaps)
                    {
                        cmdGoogleMaps.Visible = true;
                    }

                    GlobalClass.LineaError = "13773";

                    // The waiting panel and progress display are hidden before GraficarZonasEnMapa
                    // runs, which happens after both zone lists have the new data.
                    panelMensajeEspera.Visible = false;
                    progressBarCreandoZonas.Visible = false;
                    lblPorcentajeCreandoZonas.Visible = false;
                    GraficarZonasEnMapa(true);

                    Cursor.Current = Cursors.Default; // poner el cursor que era
                }));

            }
            catch (Exception e)
            {
                // The full exception text, including its stack trace, goes to the command log.
                EscribeEvento(dgGridViewCommands, Texto.NONE, e.ToString(), Color.Red);
                // The timers are restarted on failure too, so a failed send does not leave the
                // periodic requests stopped.
                Invoke(new MethodInvoker(timerAnimation.Start));
                Invoke(new MethodInvoker(timerRequestData.Start));
                Invoke(new MethodInvoker(timerChecarMensajes.Start));
                Invoke(new MethodInvoker(timerChecarMensajesChofer.Start));
                Invoke(new MethodInvoker(() =>
                {
                    panelMensajeEspera.Visible = false;
                    progressBarCreandoZonas.Visible = false;
                    lblPorcentajeCreandoZonas.Visible = false;
                    Cursor.Current = Cursors.Default;
                }));
            }
        }

        /// <summary>
        /// Closes a polygon by adding one last segment from the last row's end point back to the
        /// first row's start point. Example: rows A→B and B→C get a third row C→A, marked as the
        /// last line.
        /// </summary>
        private void cmdCerrarZonaPoligono_Click(object sender, EventArgs e)
        {
            // At least two segments are needed before closing; with fewer, a message is shown and
            // nothing changes.
            if (dgGridViewNuevaZona.RowCount < 2)
            {
                SyraRen.NET.Recursos.Mensajes.Mostrar("ZONA_MINIMO_2_LINEAS", System.Windows.Forms.MessageBoxIcon.Hand);
            }
            else
            {
                // ZonaPoligonoCerrada keeps a second click from adding another closing segment.
                // Deleting a row or changing the shape clears it again.
                if (ZonaPoligonoCerrada == false)
                {
                    // CrearZonaPoligonal stays false while the polygon is closed;
                    // cmdDeleteZone_Click sets it back to true.
                    CrearZonaPoligonal = false;
                    // The map script receives the closing segment as two '|'-joined strings:
                    // latitudes as end then start, and longitudes the same way.
                    strPoligonoLat = dgGridViewNuevaZona["Latitude2", dgGridViewNuevaZona.RowCount - 1].Value.ToString() + "|" + dgGridViewNuevaZona["Latitude1", 0].Value.ToString();
                    strPoligonoLon = dgGridViewNuevaZona["Longitude2", dgGridViewNuevaZona.RowCount - 1].Value.ToString() + "|" + dgGridViewNuevaZona["Longitude1", 0].Value.ToString();
                    // With Google Maps, the shared ZoneID counter is advanced before the script
                    // call, so the new row gets the next ID. Other map types store the counter
                    // unchanged. int.Parse throws if the counter is not an integer.
                    if (TipoMapa == "GoogleMaps")
                    {
                        GlobalClass.ZoneID = (int.Parse(GlobalClass.ZoneID) + 1).ToString();
                    }

                    executeScript("AddPolylineZona", strPoligonoLat, strPoligonoLon, comTipo.Text);
                    // double.Parse uses the current culture, so the stored coordinate text must
                    // use its decimal separator.
                    Lat1 = double.Parse(dgGridViewNuevaZona["Latitude2", dgGridViewNuevaZona.RowCount - 1].Value.ToString());
                    Lon1 = double.Parse(dgGridViewNuevaZona["Longitude2", dgGridViewNuevaZona.RowCount - 1].Value.ToString());
                    dgGridViewNuevaZona.Rows.Add();
                    // The new row takes ShapeZona and strSegmentoID from the form's current state,
                    // not from the earlier rows.
                    dgGridViewNuevaZona["ZoneID", dgGridViewNuevaZona.RowCount - 1].Value = GlobalClass.ZoneID;
                    dgGridViewNuevaZona["Latitude1", dgGridViewNuevaZona.RowCount - 1].Value = Lat1;
                    dgGridViewNuevaZona["Longitude1", dgGridViewNuevaZona.RowCount - 1].Value = Lon1;
                    dgGridViewNuevaZona["Latitude2", dgGridViewNuevaZona.RowCount - 1].Value = dgGridViewNuevaZona["Latitude1", 0].Value.ToString();
                    dgGridViewNuevaZona["Longitude2", dgGridViewNuevaZona.RowCount - 1].Value = dgGridViewNuevaZona["Longitude1", 0].Value.ToString();
                    dgGridViewNuevaZona["Shape", dgGridViewNuevaZona.RowCount - 1].Value = ShapeZona;
                    // UltimaLineaPoligono "1" marks this row as the closing line; CrearZonas sends
                    // it inside the command.
                    dgGridViewNuevaZona["UltimaLineaPoligono", dgGridViewNuevaZona.RowCount - 1].Value = "1";
                    dgGridViewNuevaZona["SegmentoIDNuevaZona", dgGridViewNuevaZona.RowCount - 1].Value = strSegmentoID;
                    // Rango is fixed at "0" for the closing line, and NoClick is reset to 1 once
                    // the polygon is closed.
                    dgGridViewNuevaZona["Rango", dgGridViewNuevaZona.RowCount - 1].Value = "0";
                    NoClick = 1;
                    ZonaPoligonoCerrada = true;
                }
            }
        }

        /// <summary>
        /// Switches the drawing mode. Index 0 gives shape "00", 1 gives "01", 2 gives polygon "03"
        /// and 3 gives route "04". Each mode removes draft rows of shapes it cannot mix with, both
        /// from the grid and the map. Modes 1 and 3 enable the radius spinner.
        /// </summary>
        private void comShapeZona_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The spinner is first reset to the kilometre radius settings (0.01 to 5, default
            // 0.2); only route mode overrides them below. When Maximum drops below Minimum or
            // Value, NumericUpDown pulls them down, so leaving route mode does not throw.
            label62.Text = "Radio (Km):";
            txtRadioRuta.DecimalPlaces = 3;
            txtRadioRuta.Increment = new decimal(0.01);
            txtRadioRuta.Maximum = new decimal(5);
            txtRadioRuta.Minimum = new decimal(0.01);
            txtRadioRuta.Value = new decimal(0.2);

            // The "ROU" type is kept only for shapes at index 2 or 3. Any other shape sets the
            // type list back to its first entry.
            if (comShapeZona.SelectedIndex != 2 && comShapeZona.SelectedIndex != 3 && comTipo.Text == "ROU")
            {
                comTipo.SelectedIndex = 0;
            }

            // Mode 0 disables the radius and the close button and drops polygon rows; route rows
            // "04" are left in place.
            if (comShapeZona.SelectedIndex == 0)
            {
                ShapeZona = "00";
                txtRadioRuta.Enabled = false;
                cmdCerrarZonaPoligono.Enabled = false;
                ZonaPoligonoCerrada = false;
                // After a removal, i is stepped back so the row that moved into position i is
                // checked too. Example: rows "03","03","00" lose both polygon rows and keep the
                // "00" row.
                for (int i = 0; i < dgGridViewNuevaZona.RowCount; i++)
                {
                    if (dgGridViewNuevaZona["Shape", i].Value.ToString() == "03")
                    {
                        executeScript("DeleteShape", dgGridViewNuevaZona["ZoneID", i].Value.ToString());

                        dgGridViewNuevaZona.Rows.RemoveAt(i);
                        i--;
                    }
                }
            }

            // Mode 1 matches mode 0 except for shape code "01" and an enabled radius.
            if (comShapeZona.SelectedIndex == 1)
            {
                ShapeZona = "01";
                txtRadioRuta.Enabled = true;
                cmdCerrarZonaPoligono.Enabled = false;
                ZonaPoligonoCerrada = false;
                for (int i = 0; i < dgGridViewNuevaZona.RowCount; i++)
                {
                    if (dgGridViewNuevaZona["Shape", i].Value.ToString() == "03")
                    {
                        executeScript("DeleteShape", dgGridViewNuevaZona["ZoneID", i].Value.ToString());

                        dgGridViewNuevaZona.Rows.RemoveAt(i);
                        i--;
                    }
                }
            }

            // Polygon mode reopens drawing and enables the close button. Rows with shape "00" or
            // "01" are removed; route rows stay.
            if (comShapeZona.SelectedIndex == 2)
            {
                CrearZonaPoligonal = true;
                ZonaPoligonoCerrada = false;
                txtRadioRuta.Enabled = false;
                ShapeZona = "03";
                cmdCerrarZonaPoligono.Enabled = true;
                ZonaPoligonoCerrada = false;
                for (int i = 0; i < dgGridViewNuevaZona.RowCount; i++)
                {
                    if (dgGridViewNuevaZona["Shape", i].Value.ToString() == "00" || dgGridViewNuevaZona["Shape", i].Value.ToString() == "01")
                    {
                        executeScript("DeleteShape", dgGridViewNuevaZona["ZoneID", i].Value.ToString());

                        dgGridViewNuevaZona.Rows.RemoveAt(i);
                        i--;
                    }
                }
            }

            // Route mode turns the spinner into a range in metres: 20 to 100, one decimal, default
            // 30. The close button is disabled, and ZonaPoligonoCerrada is not changed here.
            if (comShapeZona.SelectedIndex == 3)
            {
                ShapeZona = "04";
                cmdCerrarZonaPoligono.Enabled = false;
                label62.Text = "Rango (mts):";
                txtRadioRuta.Enabled = true;
                txtRadioRuta.DecimalPlaces = 1;
                txtRadioRuta.Increment = 1;
                txtRadioRuta.Maximum = new decimal(100);
                txtRadioRuta.Minimum = new decimal(20);
                txtRadioRuta.Value = new decimal(30);
                // As in polygon mode, rows of shape "00" and "01" are removed, stepping the index
                // back after each removal.
                for (int i = 0; i < dgGridViewNuevaZona.RowCount; i++)
                {
                    if (dgGridViewNuevaZona["Shape", i].Value.ToString() == "00" || dgGridViewNuevaZona["Shape", i].Value.ToString() == "01")
                    {
                        executeScript("DeleteShape", dgGridViewNuevaZona["ZoneID", i].Value.ToString());
                        dgGridViewNuevaZona.Rows.RemoveAt(i);
                        i--;
                    }
                }
            }
        }

        /// <summary>
        /// The history animation timer interval follows the history speed slider, in milliseconds.
        /// </summary>
        private void trackBarSpeedHistory_ValueChanged(object sender, EventArgs e)
        {
            timerAnimation.Interval = VentanaDetallesHistorial.trackBarSpeedHistory.Value;
        }

        /// <summary>
        /// Stops the vehicle tour. The tour window labels are updated only if that window is still
        /// open, but the timer stops either way.
        /// </summary>
        private void cmdStopTour_Click(object sender, EventArgs e)
        {
            if (VentanaTourUnidades != null && !VentanaTourUnidades.IsDisposed)
            {
                VentanaTourUnidades.lblTour.Text = "Tour";
                VentanaTourUnidades.lblTourStatus.Text = TextosApp.Get("TOUR_STOPPED");
                VentanaTourUnidades.lblTourStatus.ForeColor = Color.Red;                
            }
            timerTour.Stop();
        }

        /// <summary>
        /// Starts the vehicle tour only in live monitoring with at least one vehicle row. Any
        /// geofence tour is stopped first. VehiculoTour goes back to 0, so the tour starts at the
        /// first row.
        /// </summary>
        private void cmdPlayTour_Click(object sender, EventArgs e)
        {
            if (ModoActual == ModoApp.MonitoreoVivo && dgGridViewVehicles.RowCount > 0)
            {
                cmdStopTourGeoCercas_Click(null, null);
                VentanaTourUnidades.lblTourStatus.Text = TextosApp.Get("TOUR_PLAYING");
                VentanaTourUnidades.lblTourStatus.ForeColor = Color.Green;
                // The interval comes from the tour window's speed slider, the same value
                // trackBarTourSpeed_ValueChanged applies later.
                timerTour.Interval = VentanaTourUnidades.trackBarTourSpeed.Value;
                chkCentrarZona.Checked = false; // quitar la seleccion de centrar la geocerca
                VehiculoTour = 0;
                timerTour.Start();
            }
        }

        /// <summary>
        /// A slider change takes effect at once, even while the tour timer is running.
        /// </summary>
        private void trackBarTourSpeed_ValueChanged(object sender, EventArgs e)
        {
            timerTour.Interval = VentanaTourUnidades.trackBarTourSpeed.Value;
        }

        /// <summary>
        /// Each tick selects the next visible vehicle row, scrolls it into view and shows its ID in
        /// the tour window. VehiculoTour is the shared cursor between ticks.
        /// </summary>
        private void timerTour_Tick(object sender, EventArgs e)
        {
            // no se hace el tour si se están descargando los datos
            if (GlobalClass.PausarSolicitudes)
            {
                // A tick during a download returns without advancing, so the tour picks up at the
                // same vehicle afterwards.
                return;
            }

            chkCentrarZona.Checked = false; // quitar la seleccion de centrar la geocerca

            // Centring on the selected vehicle is forced on at every tick.
            if (chkCenterVehicle.Checked == false)
                chkCenterVehicle.Checked = true;

            // lblNoVehiculos text "0" means there is nothing to show and ends the step at once.
            // Otherwise the cursor wraps to 0 past the last row and hidden rows are skipped until
            // a visible one is found. Example: 4 rows, row 1 hidden, VehiculoTour 1: row 1 is
            // skipped, row 2 is selected, and VehiculoTour becomes 3.
            while (lblNoVehiculos.Text != "0")
            {
                if (dgGridViewVehicles.RowCount <= VehiculoTour)
                {
                    VehiculoTour = 0;
                }
                if (dgGridViewVehicles.Rows[VehiculoTour].Visible == true)
                {
                    dgGridViewVehicles.FirstDisplayedScrollingRowIndex = VehiculoTour;
                    dgGridViewVehicles.Rows[VehiculoTour].Selected = true;
                    // If the tour window has been closed, the row is still selected but the timer
                    // stops, so this is the last step.
                    if (VentanaTourUnidades != null && !VentanaTourUnidades.IsDisposed) {
                        // The label shows the column named by GlobalClass.IDUtilizado, read from
                        // the first selected row.
                        VentanaTourUnidades.lblTour.Text = TextosApp.Format("UI_VEHICLE", dgGridViewVehicles[GlobalClass.IDUtilizado, dgGridViewVehicles.SelectedRows[0].Index].Value.ToString());
                    }
                    else
                    {
                        timerTour.Stop();
                    }

                    // The cursor moves past the row just shown, so the next tick continues after
                    // it.
                    VehiculoTour = VehiculoTour + 1;
                    break;
                }
                else
                {
                    VehiculoTour = VehiculoTour + 1;
                }
            }
        }
    }
}
