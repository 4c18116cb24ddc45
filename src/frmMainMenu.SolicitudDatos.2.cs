/*
 * Handles several main-form events that share the socket `objWinsock`, the worker thread
 * `MyThread` and settings in `GlobalClass`. Selecting a row in the nearest-placemarks window can
 * center the map and ask the web map for a route. The vehicle-centering checkbox moves the map,
 * plus any open street-view or simulator window, to the selected vehicle. Closing goes through
 * `cmdExit_Click` first, and only a later close with a reason other than `UserClosing` writes
 * config files and kills the process. A periodic tick polls the server, ages out unreported
 * vehicles, logs status rows and reconnects the socket when it is in state 8 or 9.
 */
using SyraRen.NET.Clases;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Ports;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text.Json;
using System.Windows.Forms;

namespace SyraRen.NET;

public partial class frmMainMenu : Form
{
    /// <summary>
    /// Runs in two independent stages: centering when `chkCentrarPlacemark` is checked, then route
    /// drawing when `chkDibujarLinea` is checked, so either, both or neither may happen.
    /// </summary>
    private void dgGridViewPlacemarkCercanos_SelectionChanged(object sender, EventArgs e)
    {
        if (VentanaPlacemarkCercanos.chkCentrarPlacemark.Checked && VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos.SelectedRows.Count > 0)
        {
            // Both cells go through `double.Parse` under the current culture, so they must already
            // hold numeric text in that culture's format; the `IsNumeric` check further down does
            // not guard this call.
            executeScript("setCenterAndZoom", double.Parse(VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos["Latitud", VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos.SelectedRows[0].Index].Value.ToString()), double.Parse(VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos["Longitud", VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos.SelectedRows[0].Index].Value.ToString()), 0);
        }
        if (!VentanaPlacemarkCercanos.chkDibujarLinea.Checked)
        {
            return;
        }
        // Setting `Checked` to false raises each box's `CheckedChanged` handler, and
        // `chkCenterVehicle_CheckedChanged` returns at once when the box is unchecked, so no
        // recentering happens from here.
        chkCenterVehicle.Checked = false;
        chkCentrarZona.Checked = false;
        // Repeated here because the centering block above is skipped when its checkbox is off,
        // leaving the selection unchecked on that path.
        if (VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos.SelectedRows.Count <= 0)
        {
            return;
        }
        // The old route is removed before the inputs are validated, so an invalid selection or an
        // unsupported map type leaves the map with no route at all.
        executeScript("DeleteRoute");
        // The origin comes from the window's `lblLatitud`/`lblLongitud` labels and the destination
        // from the selected row; all four strings must pass `Function.IsNumeric`.
        if (!Function.IsNumeric(VentanaPlacemarkCercanos.lblLatitud.Text) || !Function.IsNumeric(VentanaPlacemarkCercanos.lblLongitud.Text) || !Function.IsNumeric(VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos["Latitud", VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos.SelectedRows[0].Index].Value.ToString()) || !Function.IsNumeric(VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos["Longitud", VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos.SelectedRows[0].Index].Value.ToString()))
        {
            return;
        }
        // Only these two `TipoMapa` values request a route; any other map type ends here after the
        // deletion above.
        if (TipoMapa == "VirtualEarth" || TipoMapa == "GoogleMaps")
        {
            UnidadCercana = -2;
            chkCenterVehicle.Checked = false;
            chkCentrarZona.Checked = false;
            // The fifth script argument is "M" only when `Idioma` is exactly "English", and "K"
            // for every other language.
            if (GlobalClass.Idioma == "English")
            {
                executeScript("GetRoute", VentanaPlacemarkCercanos.lblLatitud.Text, VentanaPlacemarkCercanos.lblLongitud.Text, VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos["Latitud", VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos.SelectedRows[0].Index].Value.ToString(), VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos["Longitud", VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos.SelectedRows[0].Index].Value.ToString(), "M");
            }
            else
            {
                executeScript("GetRoute", VentanaPlacemarkCercanos.lblLatitud.Text, VentanaPlacemarkCercanos.lblLongitud.Text, VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos["Latitud", VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos.SelectedRows[0].Index].Value.ToString(), VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos["Longitud", VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos.SelectedRows[0].Index].Value.ToString(), "K");
            }
            // Appends a timestamped status row to the command log. The text is Spanish only for
            // `Idioma` "Spanish", so a language that is neither English nor Spanish gets "K" above
            // but English text here.
            dgGridViewCommands.Rows.Add();
            dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
            if (GlobalClass.Idioma == "Spanish")
            {
                dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Obteniendo ruta, por favor espere...";
            }
            else
            {
                dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Getting route, please wait...";
            }
            // Scrolls the log to its newest row; any exception from setting the scroll index is
            // ignored so the handler still completes.
            try
            {
                dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
            }
            catch
            {
            }
        }
    }

    /// <summary>
    /// With the socket in state 7, this only sends the ELS command and returns, leaving the
    /// application running. In any other state, it aborts the worker thread and calls
    /// `Application.Exit`.
    /// </summary>
    private void cmdExit_Click(object sender, EventArgs e)
    {
        if (this.objWinsock.CtlState == 7)
        {
            // Fields are joined with "|" and end with a trailing "|": user ID, password, product
            // version plus `strBeta` separated by a space, user type and PC name.
            strComando = "ELS|" + Usuario.UserID + "|" + Usuario.Password + "|" + Application.ProductVersion + " " + GlobalClass.strBeta + "|" + Usuario.TipoUsuario + "|" + GlobalClass.NombrePC + "|";
            this.objWinsock.SendData(strComando);
            return;
        }
        if (this.objWinsock.CtlState == 7)
        {
            this.objWinsock.Close();
        }
        // Any exception thrown by `Abort` is discarded so that exiting continues.
        if (MyThread != null && MyThread.IsAlive)
        {
            try
            {
                MyThread.Abort();
            }
            catch
            {
            }
        }
        try
        {
            // `Application.Exit` raises `FormClosing` again with
            // `CloseReason.ApplicationExitCall`, which takes the full save-and-kill path in
            // `frmMainMenu_FormClosing` instead of looping back here.
            Application.Exit();
            return;
        }
        catch
        {
            return;
        }
    }

    /// <summary>
    /// Only reacts when the box becomes checked; unchecking it from other handlers is a no-op.
    /// </summary>
    private void chkCenterVehicle_CheckedChanged(object sender, EventArgs e)
    {
        if (!chkCenterVehicle.Checked)
        {
            return;
        }
        // Any running geofence tour is stopped first by calling its click handler directly with
        // null arguments.
        cmdStopTourGeoCercas_Click(null, null);
        if (this.dgGridViewVehicles.SelectedRows.Count <= 0)
        {
            return;
        }
        // Vehicle centering and zone centering are kept mutually exclusive.
        chkCentrarZona.Checked = false;
        // The `Datos` cell is split on `Separador`; part [1] is used as latitude and part [0] as
        // longitude. For example, "-99.1|19.4" with "|" as the separator centers on 19.4, -99.1.
        strDatosArray = this.dgGridViewVehicles["Datos", this.dgGridViewVehicles.SelectedRows[0].Index].Value.ToString().Split(Separador);
        this.executeScript("setCenterAndZoom", double.Parse(strDatosArray[1]), double.Parse(strDatosArray[0]), 0);
        // The street-view window is updated only while it exists and is not disposed. Its heading
        // comes from the vehicle's `Heading` cell when automatic heading is checked, otherwise -1
        // is sent.
        if (VentanaStreetView != null && !VentanaStreetView.IsDisposed)
        {
            if (VentanaStreetView.chkHeadingAutomatico.Checked)
            {
                GlobalClass.LatStreetView = strDatosArray[1];
                GlobalClass.LonStreetView = strDatosArray[0];
                // `int.Parse` requires the `Heading` cell to hold integer text.
                GlobalClass.YAWStreetView = int.Parse(this.dgGridViewVehicles["Heading", this.dgGridViewVehicles.SelectedRows[0].Index].Value.ToString());
                VentanaStreetView.executeScript("EstablecerUbicacion", GlobalClass.LatStreetView, GlobalClass.LonStreetView, GlobalClass.YAWStreetView);
            }
            else
            {
                GlobalClass.LatStreetView = strDatosArray[1];
                GlobalClass.LonStreetView = strDatosArray[0];
                GlobalClass.YAWStreetView = -1;
                VentanaStreetView.executeScript("EstablecerUbicacion", GlobalClass.LatStreetView, GlobalClass.LonStreetView, GlobalClass.YAWStreetView);
            }
        }
        // The car simulator window is synced by the same rule as street view, through its own
        // `GlobalClass` fields and script name.
        if (VentanaSimuladorCarro == null || VentanaSimuladorCarro.IsDisposed)
        {
            return;
        }
        if (VentanaSimuladorCarro.chkHeadingAutomatico.Checked)
        {
            GlobalClass.LatSimuladorCarro = strDatosArray[1];
            GlobalClass.LonSimuladorCarro = strDatosArray[0];
            GlobalClass.YAWSimuladorCarro = int.Parse(this.dgGridViewVehicles["Heading", this.dgGridViewVehicles.SelectedRows[0].Index].Value.ToString());
            VentanaSimuladorCarro.executeScript("EstablecerUbicacionSimulador", GlobalClass.LatSimuladorCarro, GlobalClass.LonSimuladorCarro, GlobalClass.YAWSimuladorCarro);
        }
        else
        {
            GlobalClass.LatSimuladorCarro = strDatosArray[1];
            GlobalClass.LonSimuladorCarro = strDatosArray[0];
            GlobalClass.YAWSimuladorCarro = -1;
            VentanaSimuladorCarro.executeScript("EstablecerUbicacionSimulador", GlobalClass.LatSimuladorCarro, GlobalClass.LonSimuladorCarro, GlobalClass.YAWSimuladorCarro);
        }
    }

    /// <summary>
    /// Configuration is saved on every pass. A user close is redirected to `cmdExit_Click` and
    /// cancelled. For example, clicking the window's close box while the socket is not in state 7
    /// calls `Application.Exit`, which re-enters here with `ApplicationExitCall` and runs the file
    /// writes and process kill below.
    /// </summary>
    private void frmMainMenu_FormClosing(object sender, FormClosingEventArgs e)
    {
        GuardarConfiguracion();
        if (e.CloseReason == CloseReason.UserClosing)
        {
            cmdExit_Click(null, null);
            e.Cancel = true;
            return;
        }
        // `Placemarks.cfg` is written at most once per session, guarded by `PlacemarksCFGCreado`,
        // and only when the KML grid has rows.
        if (!PlacemarksCFGCreado && this.dgGridViewArchivosKML.RowCount > 0)
        {
            // The file is created beside the executable and overwrites any existing file of that
            // name.
            StreamWriter streamWriter = new StreamWriter(Path.GetDirectoryName(Application.ExecutablePath.ToString()) + "\\Placemarks.cfg");
            for (int i = 0; i <= this.dgGridViewArchivosKML.RowCount - 1; i++)
            {
                // A null `PlacemarkCercano` cell counts as "False"; otherwise the cell text must
                // be accepted by `bool.Parse`.
                strPlacemarkCercano = "False";
                if (this.dgGridViewArchivosKML["PlacemarkCercano", i].Value == null)
                {
                    strPlacemarkCercano = "False";
                }
                else if (bool.Parse(this.dgGridViewArchivosKML["PlacemarkCercano", i].Value.ToString()))
                {
                    strPlacemarkCercano = "True";
                }
                else
                {
                    strPlacemarkCercano = "False";
                }
                // Each line is `NombreKML|VisibleKML|KMLIcon|flag`, with "0" written when the
                // visibility cell is null, for example "name|0|icon|False". `NombreKML` and
                // `KMLIcon` must not be null here.
                if (this.dgGridViewArchivosKML["VisibleKML", i].Value == null)
                {
                    streamWriter.WriteLine(this.dgGridViewArchivosKML["NombreKML", i].Value.ToString() + "|0|" + this.dgGridViewArchivosKML["KMLIcon", i].Value.ToString() + "|" + strPlacemarkCercano);
                    continue;
                }
                streamWriter.WriteLine(this.dgGridViewArchivosKML["NombreKML", i].Value.ToString() + "|" + this.dgGridViewArchivosKML["VisibleKML", i].Value.ToString() + "|" + this.dgGridViewArchivosKML["KMLIcon", i].Value.ToString() + "|" + strPlacemarkCercano);
            }
            streamWriter.Close();
            PlacemarksCFGCreado = true;
        }
        try
        {
            // `layout.cfg` holds one value per line, followed by a space and a "#" note. Its
            // values are positional, so adding or reordering lines changes what each position
            // means. A failure while writing is ignored.
            StreamWriter streamWriter = new StreamWriter(Path.GetDirectoryName(Application.ExecutablePath.ToString()) + "\\layout.cfg");
            streamWriter.WriteLine(splitContainerUnidades.SplitterDistance.ToString() + " #Alto del listado de unidades");
            streamWriter.WriteLine(splitContainerGeocercas.SplitterDistance.ToString() + " #Alto del listado de Geo-Cercas");
            streamWriter.WriteLine(chkBAS.Checked.ToString() + " #Geo-Cercas Base");
            streamWriter.WriteLine(chkSTD.Checked.ToString() + " #Geo-Cercas Estandar");
            streamWriter.WriteLine(chkCLI.Checked.ToString() + " #Geo-Cercas Cliente");
            streamWriter.WriteLine(chkGAS.Checked.ToString() + " #Geo-Cercas Gasolinera");
            streamWriter.WriteLine(chkROU.Checked.ToString() + " #Geo-Cercas Ruta");
            streamWriter.WriteLine(chkDOS.Checked.ToString() + " #Geo-Cercas Dosificadores");
            streamWriter.WriteLine(chkMTO.Checked.ToString() + " #Geo-Cercas Mantenimiento");
            streamWriter.WriteLine(chkCHP.Checked.ToString() + " #Geo-Cercas Check Point");
            streamWriter.WriteLine(chkOFF.Checked.ToString() + " #Geo-Cercas Apagado Automatico");
            streamWriter.WriteLine(tabControlPanel.SelectedIndex.ToString() + " #Vista del panel inferior");
            streamWriter.WriteLine(tabControlVehiculo.SelectedIndex.ToString() + " #Vista detalles del vehiculo");
            streamWriter.Close();
        }
        catch
        {
        }
        // The output and map settings are saved after the layout file and before the socket is
        // closed.
        GuardarConfiguracionSalidas();
        GuardarConfiguracionMapa();
        if (this.objWinsock.CtlState == 7)
        {
            this.objWinsock.Close();
        }
        if (MyThread != null && MyThread.IsAlive)
        {
            try
            {
                MyThread.Abort();
            }
            catch
            {
            }
        }
        // Killing the current process ends it immediately, so nothing after this handler runs on
        // this closing path.
        System.Diagnostics.Process.GetCurrentProcess().Kill();
    }

    /// <summary>
    /// Does nothing while `PausarSolicitudes` is set. Otherwise it refreshes the geocoding counters
    /// and restarts the two message timers on every tick.
    /// </summary>
    private void timerRequestData_Tick(object sender, EventArgs e)
    {
        if (GlobalClass.PausarSolicitudes)
        {
            return;
        }
        lblGeocodingInsertados.Text = Clases.Geocoding.CantidadInsertarGeocoding.ToString();
        lblGeocodingMT.Text = Clases.Geocoding.CantidadGeocodingMasterTrack.ToString();
        lblGeocodingLocationIQ.Text = Clases.Geocoding.CantidadGeocodingLocationIQ.ToString();
        // The whole tick body is wrapped in one try, so any parse, grid or socket exception skips
        // the rest of that tick and is discarded.
        try
        {
            timerChecarMensajes.Start();
            timerChecarMensajesChofer.Start();
            if (this.objWinsock.CtlState == 7)
            {
                // `CantidadRDR` counts ticks. When the group-column flag is set and the server
                // label matches, ticks 1–6 send RDR and tick 7 sends `GetZBD` and resets to 0, so
                // the counter never exceeds 10 and aging below never runs. Otherwise the counter
                // resets on every eleventh tick, which triggers one aging pass.
                if (CantidadRDR > 5 && GlobalClass.ColumnaGrupo == true && this.lblNoServer.Text == "SERVERCCVC13/229")
                {
                    CantidadRDR = 0;
                    objWinsock.SendData(ComandosTCP.GetZBD());
                }
                else
                {
                    CantidadRDR++;
                    EnviarRDR();
                    if (CantidadRDR > 10)
                    {
                        CantidadRDR = 0;
                        if (Usuario.UserID != "usuariosuper")
                        {
                            // Each aging pass adds 1 to every row's `NoEncontrado` counter, and a
                            // row whose counter goes above 10 is removed. For example, a row at 10
                            // becomes 11 and is dropped. This is skipped for the user ID
                            // "usuariosuper".
                            for (int i = 0; i <= dgGridViewVehicles.RowCount - 1; i++)
                            {
                                dgGridViewVehicles["NoEncontrado", i].Value = double.Parse(dgGridViewVehicles["NoEncontrado", i].Value.ToString()) + 1.0;
                                if (double.Parse(dgGridViewVehicles["NoEncontrado", i].Value.ToString()) > 10.0)
                                {
                                    // The matching index is removed from both combo boxes, which
                                    // must stay index-aligned. Setting `j` to `Count` ends the
                                    // search after the first match.
                                    for (int j = 0; j <= comVehiculosComandos.Items.Count - 1; j++)
                                    {
                                        if (comVehiculosComandos.Items[j].ToString() == dgGridViewVehicles["Vehicle_ID", i].Value.ToString())
                                        {
                                            comVehiculosComandos.Items.RemoveAt(j);
                                            comNoEconomicosComandos.Items.RemoveAt(j);
                                            j = comVehiculosComandos.Items.Count;
                                        }
                                    }
                                    dgGridViewVehicles.Rows.RemoveAt(i);
                                    lblNoVehiculos.Text = dgGridViewVehicles.Rows.Count.ToString();
                                    // Stepping back keeps the loop on the row that shifted into
                                    // the removed row's index.
                                    i--;
                                }
                            }
                        }
                    }
                }
                // The live-data request is logged only when `VisorEventos001` is on.
                if (GlobalClass.VisorEventos001)
                {
                    dgGridViewCommands.Rows.Add();
                    dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
                    if (GlobalClass.Idioma == "Spanish")
                    {
                        dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Solicitando datos en vivo, por favor espere...";
                    }
                    else
                    {
                        dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Requesting live data, please wait...";
                    }
                    try
                    {
                        dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
                    }
                    catch
                    {
                    }
                }
            }
            else
            {
                // In any state other than 7, the same status text, in lowercase, is always logged.
                dgGridViewCommands.Rows.Add();
                dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
                if (GlobalClass.Idioma == "Spanish")
                {
                    dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "solicitando datos en vivo, por favor espere...";
                }
                else
                {
                    dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "requesting live data, please wait...";
                }
                try
                {
                    dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
                }
                catch
                {
                }
            }
            // In states 8 or 9, the socket is closed and reconnected on every tick.
            // `IntentosConexion` only controls logging: once it exceeds 3, each tick adds a red
            // error row and a green retry row.
            if (objWinsock.CtlState == 9 || objWinsock.CtlState == 8)
            {
                IntentosConexion++;
                GlobalClass.IntentosConexionTCP++;
                if (IntentosConexion > 3)
                {
                    dgGridViewCommands.Rows.Add();
                    dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
                    if (GlobalClass.Idioma == "Spanish")
                    {
                        dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "ERROR: Estatus desconocido de la conexion...";
                    }
                    else
                    {
                        dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "ERROR: Uknown connection status...";
                    }
                    dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Style.ForeColor = Color.Red;
                    try
                    {
                        dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
                    }
                    catch
                    {
                    }
                    dgGridViewCommands.Rows.Add();
                    dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
                    if (GlobalClass.Idioma == "Spanish")
                    {
                        dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Intentando conexion TCP...";
                    }
                    else
                    {
                        dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Trying TCP connection...";
                    }
                    dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Style.ForeColor = Color.Green;
                    try
                    {
                        dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
                    }
                    catch
                    {
                    }
                }
                objWinsock.Close();
                // The `Reconectandose` flag is set before `Connect` so that it is already true
                // when the connect attempt begins.
                Reconectandose = true;
                objWinsock.Connect(GlobalClass.IPServidor, GlobalClass.PuertoTCP);
            }
            // The command log is cleared entirely once it exceeds 80 rows, not trimmed.
            if (dgGridViewCommands.RowCount > 80)
            {
                dgGridViewCommands.Rows.Clear();
            }
            // Open dashboard windows are refreshed each tick by invoking their buttons' click
            // handlers with null arguments.
            if (VentanaCANbusDashboard != null && !VentanaCANbusDashboard.IsDisposed)
            {
                cmdDashboardOperacion_Click(null, null);
            }
            if (VentanaCANbusDashboard2 != null && !VentanaCANbusDashboard2.IsDisposed)
            {
                cmdCANbus_Click(null, null);
            }
        }
        catch
        {
        }
    }
}
