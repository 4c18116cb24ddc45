/*
 * Finishes the creation of a new geo-fence drawn on the map and runs the vehicle tour that steps
 * through the vehicle list. The segments being drawn are rows of dgGridViewNuevaZona, and each
 * row's ZoneID names its shape on the map. Cancelling or deleting removes both the row and its
 * shape through executeScript. CrearZonas sends each row to the server over objWinsock as a
 * fixed-width RZC command, records it in dgGridViewZonas or GlobalClass.GeocercasComplemento, then
 * clears the grid and calls GraficarZonasEnMapa. The tour runs on timerTour: play resets
 * VehiculoTour and starts the timer, each tick selects the next visible vehicle row, and stopping
 * or a closed tour window halts it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SyraRen.NET.Funciones;
using ValdeRen.SyraRen;
using ValdeRen.Clases;

namespace SyraRen.NET
{
    public partial class frmMainMenu : System.Windows.Forms.Form
    {

        // evento del boton que cancela la creacion de zonas
        // - limpia todo
        // - cancela la edicion de placemarks y geo cercas
        // - muestra iconos de la barra de herramientas
        private void cmdCancelZone_Click(object sender, System.EventArgs e)
        {
            // The prompt defaults to English and is replaced only when GlobalClass.Idioma is
            // exactly "Spanish"; any other value keeps the English text.
            strMsg = "Are you sure you want to cancel Geo-Fence creation?";
            if (GlobalClass.Idioma == "Spanish")
                strMsg = "Esta seguro que desea cancelar la creacion de la Geo-Cerca?";

            // Nothing changes unless the user answers Yes; No leaves the grid, the map shapes and
            // the panel as they were.
            if (MessageBox.Show(strMsg, "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
            {
                EstatusZona = "Cancelar";
                ZonaAnterior = "";
                // The counter only sets how many passes run: each pass reads and removes row 0, so
                // with three rows the passes take the former rows 0, 1 and 2 in turn. The shape is
                // deleted before the row is removed because its ZoneID is read from that row.
                for (int i = dgGridViewNuevaZona.RowCount - 1; i >= 0; i += -1)
                {
                    executeScript("DeleteShape", new[] { dgGridViewNuevaZona["ZoneID", 0].Value.ToString() });
                    dgGridViewNuevaZona.Rows.Remove(dgGridViewNuevaZona.Rows[0]);
                }
                // With all rows gone, the selection on the map is cleared; the empty string is
                // passed as the only script argument.
                executeScript("DeselectShape", new[] { "" });
                // Resets the creation state, re-enables both add buttons and hides the new-zone
                // panel, so the form is back to normal map use.
                boolCreateZone = false;
                lblAccion2.Text = "";
                lblAccion2.Visible = false;
                cmdAgregarGeoCerca.Enabled = true;
                cmdAgregarPlacemark.Enabled = true;
                panelNuevaZona.Visible = false;
                if (GlobalClass.GoogleMaps)
                    cmdGoogleMaps.Visible = true;
            }
        }

        // evento del boton que elimina zonas
        private void cmdDeleteZone_Click(object sender, System.EventArgs e)
        {
            // Does nothing when no row is selected; only the first selected row is considered.
            if (dgGridViewNuevaZona.SelectedRows.Count > 0)
            {

                // validar que a estas alturas que no se haya seleccionado una linea del medio
                // - si "03" == que es linea, 
                // - si "04" == que es polyLine y tiene mas de una linea
                if (dgGridViewNuevaZona["Shape", dgGridViewNuevaZona.SelectedRows[0].Index].Value.ToString() == "03")
                {
                    // si "03" es linea y no es la ultima fila
                    if (dgGridViewNuevaZona.SelectedRows[0].Index + 1 != dgGridViewNuevaZona.RowCount)
                    {
                        // Shape "03" rows are polygon lines kept in drawing order, so only the
                        // last row may be removed; selecting an earlier row, such as row 1 of 4,
                        // shows the error in the user's language and returns without touching the
                        // map.
                        if (GlobalClass.Idioma == "Spanish")
                        {
                            MessageBox.Show("Solo puede eliminar la ultima linea del Poligono",
                                            "Error",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);
                            return;
                        }
                        else
                        {
                            MessageBox.Show("You can only delete the last line of the Polygon",
                                            "Error",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);
                            return;
                        }
                    }
                }


                // Shape "04" route lines follow the same rule: only the last row can be deleted,
                // so a route is shortened from its end.
                if (dgGridViewNuevaZona["Shape", dgGridViewNuevaZona.SelectedRows[0].Index].Value.ToString() == "04" )
                {
                    // y si "04" es polyLine con mas de 1 linea
                    if (dgGridViewNuevaZona.SelectedRows[0].Index + 1 != dgGridViewNuevaZona.RowCount)
                    {
                        if (GlobalClass.Idioma == "Spanish")
                        {
                            MessageBox.Show("Solo puede eliminar la ultima linea de la ruta",
                                            "Error",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);
                            return;
                        }
                        else
                        {
                            MessageBox.Show("You can only delete the last line of the route",
                                            "Error",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);
                            return;
                        }
                    }
                }


                // Any deletion marks the polygon as no longer closed and turns polygon creation
                // back on.
                ZonaPoligonoCerrada = false;
                CrearZonaPoligonal = true;
                // ZonaAnterior is cleared when it names the shape being deleted, so it never keeps
                // pointing at a shape that is gone from the map.
                if (ZonaAnterior == dgGridViewNuevaZona["ZoneID", dgGridViewNuevaZona.SelectedRows[0].Index].Value.ToString())
                {
                    ZonaAnterior = "";
                }

                // The shape is deselected and deleted on the map before its row is removed,
                // because its ZoneID is read from the selected row.
                executeScript("DeselectShape", new[] { dgGridViewNuevaZona["ZoneID", dgGridViewNuevaZona.SelectedRows[0].Index].Value.ToString() });
                if (ShapeZona == "01" && TipoMapa == "GoogleMaps")
                {
                    executeScript("DeleteShape", new[] { dgGridViewNuevaZona["ZoneID", dgGridViewNuevaZona.SelectedRows[0].Index].Value.ToString() });
                } else {
                    executeScript("DeleteShape", new[] { dgGridViewNuevaZona["ZoneID", dgGridViewNuevaZona.SelectedRows[0].Index].Value.ToString() });
                }
                    // RemoveAt takes the selected index read again at this point, after the script
                    // calls, so the row must still be selected here.
                    dgGridViewNuevaZona.Rows.RemoveAt(dgGridViewNuevaZona.SelectedRows[0].Index);
                // When the last row is gone, the creation flags are set to their starting values
                // for a new geo-fence.
                if (dgGridViewNuevaZona.RowCount == 0)
                {
                    // - restaurar variables para crear geocercas
                    CrearZonaPoligonal = true;
                    ZonaPoligonoCerrada = false;
                }
            }
        }


        // metodo que crea zonas
        private void CrearZonas()
        {
            // Any exception below is written in red to dgGridViewCommands; the steps after the
            // failing one are skipped, so timers, panels and cursor stay as they were at that
            // moment.
            try
            {
                // Without a connection no row is sent or removed: the log gets a message, the four
                // timers are started through Invoke on the form's thread, the wait panel and
                // progress display are hidden, and the method returns with the grid intact.
                if (objWinsock.CtlState != (short)MSWinsockLib.StateConstants.sckConnected)
                {
                    EscribeEvento(dgGridViewCommands, Texto.NONE, GlobalClass.Idioma == "Spanish" ? "Sin conexion: la Geo-Cerca no fue creada" : "Not connected: the Geo-Fence was not created", System.Drawing.Color.Red);
                    this.Invoke(new MethodInvoker(timerAnimation.Start));
                    this.Invoke(new MethodInvoker(timerRequestData.Start));
                    this.Invoke(new MethodInvoker(timerChecarMensajes.Start));
                    this.Invoke(new MethodInvoker(timerChecarMensajesChofer.Start));
                    panelMensajeEspera.Visible = false;
                    progressBarCreandoZonas.Visible = false;
                    lblPorcentajeCreandoZonas.Visible = false;
                    Cursor.Current = Cursors.Default;
                    return;
                }
                // Each row is one segment and becomes one RZC command, sent in grid order.
                for (int i = 0; i <= dgGridViewNuevaZona.RowCount - 1; i++)
                {
                    // Fields are right-aligned with PadLeft to fixed widths; PadLeft never
                    // truncates, so a longer value pushes every later field to the right. For
                    // example a UserID of "abc" becomes seven spaces followed by "abc". Shape and
                    // UltimaLineaPoligono are appended without padding, so their widths are those
                    // of the stored values.
                    strComando = "RZC" + Usuario.UserID.PadLeft(10, ' ');
                    strComando = strComando + Usuario.Password.PadLeft(10, ' ');
                    strComando = strComando + txtZoneName.Text.PadLeft(50, ' ');
                    strComando = strComando + dgGridViewNuevaZona["Longitude1", i].Value.ToString().PadLeft(25, ' ');
                    strComando = strComando + dgGridViewNuevaZona["Latitude1", i].Value.ToString().PadLeft(25, ' ');
                    strComando = strComando + dgGridViewNuevaZona["Longitude2", i].Value.ToString().PadLeft(25, ' ');
                    strComando = strComando + dgGridViewNuevaZona["Latitude2", i].Value.ToString().PadLeft(25, ' ');
                    strComando = strComando + comTipo.Text.PadLeft(3, ' ');
                    strComando = strComando + dgGridViewNuevaZona["Shape", i].Value.ToString();
                    strComando = strComando + dgGridViewNuevaZona["UltimaLineaPoligono", i].Value.ToString().Trim();
                    strComando = strComando + dgGridViewNuevaZona["SegmentoIDNuevaZona", i].Value.ToString().Trim().PadLeft(15, ' ');
                    strComando = strComando + GlobalClass.GlobalVariable1.PadLeft(10, ' ');
                    // A fixed literal is sent in a 50-character field between the two global
                    // values.
                    strComando = strComando + "SOLVOVIA".PadLeft(50, ' ');
                    strComando = strComando + GlobalClass.GlobalVariable2.PadLeft(10, ' ');
                    strComando = strComando + dgGridViewNuevaZona["Rango", i].Value.ToString().PadLeft(5, ' ');
                    strComando = strComando + dgGridViewNuevaZona["NivelRiesgoNuevaGeoCerca", i].Value.ToString().PadLeft(2, ' ');
                    strComando = strComando + dgGridViewNuevaZona["TipoCarreteraNuevaGeoCerca", i].Value.ToString().PadLeft(20, ' ');
                    // LineaError is updated before each step, so the last value written identifies
                    // the step the method reached.
                    GlobalClass.LineaError = "13021";
                    // The connection is checked again for every row; if it drops mid-loop that
                    // row's command is not sent, but the row is still recorded locally below.
                    if (objWinsock.CtlState == (short)MSWinsockLib.StateConstants.sckConnected)
                    {
                        objWinsock.SendData("" + strComando + "");
                    }
                    GlobalClass.LineaError = "13026";
                    // Only the first segment can create an entry in dgGridViewZonas; every later
                    // segment of the zone goes to GlobalClass.GeocercasComplemento.
                    if (i == 0)
                    {
                        // Names are compared exactly, case and spaces included; setting c to the
                        // last index ends the search at the first match.
                        Encontrado = false;
                        for (int c = 0; c <= dgGridViewZonas.RowCount - 1; c++)
                        {
                            if (dgGridViewZonas["Zona", c].Value.ToString() == txtZoneName.Text)
                            {
                                Encontrado = true;
                                c = dgGridViewZonas.RowCount - 1;
                            }
                        }
                        // A new name gets one row in the zone list holding the first segment's
                        // coordinates, shape and limits, with IDGoogle linking it to the map
                        // shape.
                        if (Encontrado == false)
                        {
                            GlobalClass.LineaError = "13042";
                            dgGridViewZonas.Rows.Add();
                            dgGridViewZonas["Zona", dgGridViewZonas.Rows.Count - 1].Value = txtZoneName.Text;
                            dgGridViewZonas["Latitud1", dgGridViewZonas.Rows.Count - 1].Value = dgGridViewNuevaZona["Latitude1", i].Value.ToString();
                            dgGridViewZonas["Longitud1", dgGridViewZonas.Rows.Count - 1].Value = dgGridViewNuevaZona["Longitude1", i].Value.ToString();
                            dgGridViewZonas["Latitud2", dgGridViewZonas.Rows.Count - 1].Value = dgGridViewNuevaZona["Latitude2", i].Value.ToString();
                            dgGridViewZonas["Longitud2", dgGridViewZonas.Rows.Count - 1].Value = dgGridViewNuevaZona["Longitude2", i].Value.ToString();
                            dgGridViewZonas["TipoZona", dgGridViewZonas.Rows.Count - 1].Value = comTipo.Text;
                            dgGridViewZonas["ZonaShape", dgGridViewZonas.Rows.Count - 1].Value = dgGridViewNuevaZona["Shape", i].Value.ToString();
                            dgGridViewZonas["UltimaLineaPoligonoZonas", dgGridViewZonas.Rows.Count - 1].Value = dgGridViewNuevaZona["UltimaLineaPoligono", i].Value.ToString();
                            dgGridViewZonas["SegmentoIDZona", dgGridViewZonas.Rows.Count - 1].Value = dgGridViewNuevaZona["SegmentoIDNuevaZona", i].Value.ToString();
                            dgGridViewZonas["Grupo", dgGridViewZonas.Rows.Count - 1].Value = "";
                            GlobalClass.LineaError = "13054";


                            dgGridViewZonas["IDGoogle", dgGridViewZonas.Rows.Count - 1].Value = dgGridViewNuevaZona["ZoneID", i].Value.ToString();
                            dgGridViewZonas["GeoCercaVisible", dgGridViewZonas.Rows.Count - 1].Value = true;

                            GlobalClass.LineaError = "13063";
                            // NoZonasCargadas grows only when a row is added here, so reusing an
                            // existing name leaves the available-zones count unchanged.
                            NoZonasCargadas = NoZonasCargadas + 1;
                            if (GlobalClass.Idioma == "Spanish")
                            {
                                label2.Text = "Zonas Disponibles: " + NoZonasCargadas.ToString();
                            }
                            else
                            {
                                label2.Text = "Available Zones: " + NoZonasCargadas.ToString();
                            }
                            dgGridViewZonas["VeloLimi", dgGridViewZonas.Rows.Count - 1].Value = dgGridViewNuevaZona["VeloLimiNuevaGeocerca", i].Value.ToString();
                            dgGridViewZonas["LimiTimeIN", dgGridViewZonas.Rows.Count - 1].Value = dgGridViewNuevaZona["LimiTimeINNuevaGeoCerca", i].Value.ToString();
                            dgGridViewZonas["NivelRiesgo", dgGridViewZonas.Rows.Count - 1].Value = dgGridViewNuevaZona["NivelRiesgoNuevaGeoCerca", i].Value.ToString();
                            dgGridViewZonas["TipoCarretera", dgGridViewZonas.Rows.Count - 1].Value = dgGridViewNuevaZona["TipoCarreteraNuevaGeoCerca", i].Value.ToString();
                            // The tooltip with speed and time limits is set only while geo-fence
                            // editing is enabled, and its text is English in both languages.
                            if (GlobalClass.EditarGeocerca)
                            {
                                dgGridViewZonas["Zona", dgGridViewZonas.Rows.Count - 1].ToolTipText = txtZoneName.Text + "\nSpeed Limit = " + dgGridViewNuevaZona["VeloLimiNuevaGeocerca", i].Value.ToString() + " Km/h, Max Time IN = " + dgGridViewNuevaZona["LimiTimeINNuevaGeoCerca", i].Value.ToString() + " min";
                            }
                        }
                        else
                        {
                            // When the name is already listed, its existing row stays as it is and
                            // the first segment is stored like the later ones, in
                            // GeocercasComplemento.
                            Geocerca geo = new Geocerca();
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
                        // Later segments copy the same fields as the first, with SegmentoID
                        // trimmed and Grupo left empty.
                        Geocerca geo = new Geocerca();
                        geo.Grupo = "";
                        geo.Nombre = txtZoneName.Text;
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
                    // Progress uses the zero-based row index and integer division: with Maximum
                    // 10, row 3 shows 30 % and the last of ten rows shows 90 %. Value must lie
                    // between the bar's Minimum and Maximum, or the setter throws and the catch
                    // below logs it.
                    progressBarCreandoZonas.Value = i;
                    PorcentajeCreacionZonas = progressBarCreandoZonas.Value * 100 / progressBarCreandoZonas.Maximum;
                    lblPorcentajeCreandoZonas.Text = PorcentajeCreacionZonas.ToString() + " %";
                    picProgreso.Refresh();
                    // The thread is blocked 4.2 s after every segment, the last one included, so
                    // five segments take about 21 s before the grid is cleared.
                    System.Threading.Thread.Sleep(4200);
                }
                // After all rows are sent, the creation state is reset as on cancel, but the map
                // shapes are not deleted here.
                EstatusZona = "Cancelar";
                ZonaAnterior = "";
                int oCiclo;
                // The count is taken once before the loop because each pass removes row 0 and
                // RowCount shrinks as the loop runs.
                oCiclo = dgGridViewNuevaZona.RowCount - 1;
                for (int i = 0; i <= oCiclo; i++)
                {
                    GlobalClass.LineaError = "13145";
                    dgGridViewNuevaZona.Rows.Remove(dgGridViewNuevaZona.Rows[0]);
                }
                GlobalClass.LineaError = "13152";
                boolCreateZone = false;
                
                GlobalClass.LineaError = "13764";
                // The timers are started again only after the grid is emptied and the creation
                // flag cleared.
                this.Invoke(new MethodInvoker(timerAnimation.Start));
                this.Invoke(new MethodInvoker(timerRequestData.Start));
                this.Invoke(new MethodInvoker(timerChecarMensajes.Start));
                this.Invoke(new MethodInvoker(timerChecarMensajesChofer.Start));
                GlobalClass.LineaError = "13768";
                if (GlobalClass.GoogleMaps)
                {
                    cmdGoogleMaps.Visible = true;
                }
                
                GlobalClass.LineaError = "13773";
                panelMensajeEspera.Visible = false;
                progressBarCreandoZonas.Visible = false;
                lblPorcentajeCreandoZonas.Visible = false;
                // GraficarZonasEnMapa is called with true only after the grid has been cleared and
                // the wait panel hidden.
                GraficarZonasEnMapa(true);
                
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                EscribeEvento(dgGridViewCommands, Texto.NONE, ex.ToString(), System.Drawing.Color.Red);
            }
        }


        // evento del boton play del tour
        private void cmdPlayTour_Click(object sender, System.EventArgs e)
        {
            // si esta despleagado un vehiculo
            if (lblActualActions.Text == "Live Monitoring" || lblActualActions.Text == "Monitoreando en Vivo")
            {
                // si tiene registros
                if (dgGridViewVehicles.RowCount > 0)
                {
                    // stop tour de geocercas
                    cmdStopTourGeoCercas_Click(null, null);
                    // Both language forms of the live-monitoring label are accepted above. The
                    // status labels are written to VentanaTourUnidades without a null check, so
                    // the tour window must already exist when play is pressed.
                    if (GlobalClass.Idioma == "Spanish")
                    {
                        VentanaTourUnidades.lblTourStatus.Text = "Ejecutando";
                    }
                    else
                    {
                        VentanaTourUnidades.lblTourStatus.Text = "Playing";
                    }
                    VentanaTourUnidades.lblTourStatus.ForeColor = System.Drawing.Color.Green;
                    
                    // The tour window's speed slider value is used as the timer interval with no
                    // scaling.
                    timerTour.Interval = VentanaTourUnidades.trackBarTourSpeed.Value;

                    // - desactiva el centrado de zona
                    chkCentrarZona.Checked = false;
                    // VehiculoTour is the index of the next row to show; resetting it starts each
                    // tour from the top of the list.
                    VehiculoTour = 0;
                    timerTour.Start();
                }
            }
        }


        // evento que se dispara al cambiar de valor la barra deslizante
        // de velocidad del tour presente en la ventana
        // de tourTales de unidad  (ventana abierta durante el Tour)
        private void trackBarTourSpeed_ValueChanged(object sender, System.EventArgs e)
        {
            // coloca el valor del timer que ejecuta el metodo del timer que brinca de unidad en unidad
            timerTour.Interval = VentanaTourUnidades.trackBarTourSpeed.Value;
        }


        // evento que brinca de carro en carro brincado apropiadamente los 
        // carros ocultos, esta en un ciclo
        // el cual inicia y se detiene desde el boton: 
        // - cmdPlayTour_Click() 
        // - y cmdStopTour_Click()
        private void timerTour_Tick(object sender, System.EventArgs e)
        {
            // Ticks do nothing while requests are paused, but the timer keeps running, so the tour
            // carries on from the same VehiculoTour afterwards.
            if (GlobalClass.PausarSolicitudes == false)
            {
                // Zone centering is switched off and vehicle centering on at every tick, so the
                // map follows the vehicle being shown.
                chkCentrarZona.Checked = false;
                if (chkCenterVehicle.Checked == false)
                {
                    chkCenterVehicle.Checked = true;
                }
                // Rows are scanned from VehiculoTour until a visible one is shown, so each tick
                // shows at most one vehicle. With three rows, row 1 hidden and VehiculoTour 1: row
                // 1 is skipped, row 2 is shown and the index becomes 3, and the next tick wraps it
                // to 0.
                while (true)
                {
                    // A vehicle count label of "0" ends the scan with nothing selected.
                    if (lblNoVehiculos.Text == "0")
                        break;

                    // The index goes back to the first row once it equals RowCount, that is, just
                    // after the last row.
                    if (dgGridViewVehicles.RowCount == VehiculoTour)
                    {
                        VehiculoTour = 0;
                    }
                    // si esta visible el vehiculo (no filtrado y no apagado)
                    if (dgGridViewVehicles.Rows[VehiculoTour].Visible == true)
                    {
                        // desplazar la lista hasta la fila del vehiculo
                        dgGridViewVehicles.FirstDisplayedScrollingRowIndex = VehiculoTour;
                        // resaltar la fila del vehiculo
                        dgGridViewVehicles.Rows[VehiculoTour].Selected = true;
                        // si esta desplegada la ventanita en el fondo (que aparece con play tour
                        if (VentanaTourUnidades != null && !VentanaTourUnidades.IsDisposed)
                        {
                            // The label shows the value in the column named by
                            // GlobalClass.IDUtilizado for the row just selected.
                            if (GlobalClass.Idioma == "Spanish")
                            {

                                VentanaTourUnidades.lblTour.Text = "" + "Vehiculo: " + dgGridViewVehicles[GlobalClass.IDUtilizado, dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                            }
                            else
                            {

                                VentanaTourUnidades.lblTour.Text = "" + "Vehicle: " + dgGridViewVehicles[GlobalClass.IDUtilizado, dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                            }
                        }
                        else
                        {
                            // If the tour window was closed or disposed, the timer stops; the
                            // vehicle is still selected and the index still advances on this last
                            // tick.
                            timerTour.Stop();
                        }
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


        // evento que disminuye el timer de animacion (recorridos en el mapa)
        private void trackBarSpeedHistory_ValueChanged(object sender, System.EventArgs e)
        {
            // The history window's slider value becomes the animation interval, and the label
            // shows it in seconds: 1500 gives 1.5s, written with the current culture's decimal
            // separator.
            timerAnimation.Interval = VentanaDetallesHistorial.trackBarSpeedHistory.Value;
            lblIntervaloAnimacion.Text = (timerAnimation.Interval / 1000.0) + "s";
        }


        // boton que detiene el tour
        // - cambia las etiquetas de la ventanita de tour de unidades
        // - y detiene el timer del tour
        private void cmdStopTour_Click(object sender, EventArgs e)
        {
            // The labels are reset only while the tour window is open, but the timer is stopped in
            // every case; VehiculoTour keeps its value until the next play sets it to 0.
            if (VentanaTourUnidades != null && !VentanaTourUnidades.IsDisposed)
            {
                VentanaTourUnidades.lblTour.Text = "Tour";
                if (GlobalClass.Idioma == "Spanish")
                {
                    VentanaTourUnidades.lblTourStatus.Text = "Detenido";
                }
                else
                {
                    VentanaTourUnidades.lblTourStatus.Text = "Stopped";
                }
                VentanaTourUnidades.lblTourStatus.ForeColor = Color.Red;
            }
            timerTour.Stop();
        }
        
    }
}
