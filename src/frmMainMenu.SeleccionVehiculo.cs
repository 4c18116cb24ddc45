/*
 * Drives the console's vehicle selection and its history-replay controls. When the vehicle grid's
 * selection changes, the row's cells are copied into the shared GlobalClass.VehiculoSeleccionado,
 * the detail labels and sensor panels are reset and refilled, and the map is updated through
 * executeScript. Unit and driver pictures load on background threads, and a row without FVI text
 * is looked up through objMT_API and cached in GlobalClass.VehicleDatos. The Encontrado field
 * links that asynchronous lookup to the selection handler, which reads it to decide on an early
 * return. The history buttons move the selection among visible rows of VentanaDetallesHistorial's
 * grid, stopping timerAnimation and clearing vehicle markers, while Play starts the timer from the
 * selected row through RowHistorial.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Imaging;
using System.Reflection;
using System.Threading;
using System.Web;
using System.Windows.Forms;

using Microsoft.Web.WebView2;
using Microsoft.Web.WebView2.Core;


using SyraRen.NET.Clases;
using Microsoft.Win32;




namespace SyraRen.NET
{
    public partial class frmMainMenu : System.Windows.Forms.Form
    {

        /// <summary>
        /// Asks objMT_API for the selected vehicle, adds it to GlobalClass.VehicleDatos if its
        /// UnitID is not there yet, then refreshes the grid row through ActualizarGridUnidades.
        /// Being async void, it cannot be awaited: control returns to the caller at the first await
        /// that does not complete at once. Any exception, including one from an empty selection or
        /// a non-numeric Vehicle_ID, is logged and shown to the user as an error notice.
        /// </summary>
        private async void WebAPI_GetVehicleInformation()
        {
            try
            {
                int indiceFila = dgGridViewVehicles.SelectedRows[0].Index;
                // The last argument is GlobalClass.NombreServidor with the text "SERVERCCVC"
                // removed and GlobalClass.DBUtilizada appended; int.Parse throws on a non-numeric
                // Vehicle_ID cell, which ends the method before any request is made.
                VehicleDatos objVehicle = await objMT_API.GetVehicleInformation(
                                                            Usuario.UserID,
                                                            Usuario.Password,
                                                            int.Parse(dgGridViewVehicles["Vehicle_ID", indiceFila].Value.ToString()),
                                                            GlobalClass.NombreServidor.Replace("SERVERCCVC", "") + GlobalClass.DBUtilizada
                                                            );
                // Encontrado is a form field, so its value outlives this call; it is set only
                // here, after the request returns, and the selection handler reads it later to
                // decide whether to return early.
                this.Encontrado = false;
                foreach (VehicleDatos item in GlobalClass.VehicleDatos)
                {
                    // The match compares text, so a cell holding "0345" would not match UnitID
                    // 345, whose ToString gives "345".
                    if (item.UnitID.ToString() == dgGridViewVehicles["Vehicle_ID", indiceFila].Value.ToString())
                    {
                        this.Encontrado = true;
                        break;
                    }
                }
                if (!this.Encontrado)
                {
                    // Adding only when no match is found keeps one entry per UnitID in the cache;
                    // the fetched object is still used for the grid refresh either way.
                    GlobalClass.VehicleDatos.Add(objVehicle);
                    // Sorts ascending by UnitID after each insert, so adding 7 to a list holding 5
                    // and 12 gives 5, 7, 12.
                    GlobalClass.VehicleDatos.Sort(delegate (VehicleDatos x, VehicleDatos y)
                    {
                        return (x.UnitID.CompareTo(y.UnitID));
                    });
                }
                // Invoke runs the grid update on the thread that owns the form; the row index
                // read before the request is used, so the row updated is the one the request was
                // made for.
                this.Invoke((MethodInvoker)delegate
                {
                    ActualizarGridUnidades(objVehicle, indiceFila);
                });
            }
            catch (Exception ex)
            {
                Clases.Notificacion.MostrarError(this, "WebAPI_GetVehicleInformation", ex);
            }
        }



        /// <summary>
        /// Runs on each selection change of the vehicle grid. It copies the row into
        /// GlobalClass.VehiculoSeleccionado, resets and refills the detail labels, sensor panels
        /// and map, and starts the picture loads. It then refreshes the command controls and any
        /// open detail windows. An exception anywhere is caught by the outer empty catch, and every
        /// later step is skipped.
        /// </summary>
        private async void dgGridViewVehicles_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // Cleared first so the SIM label stays blank when the row checks fail or an
                // exception stops the handler.
                lblSIMUnidad.Text = "";
                // This condition indexes SelectedRows[0] before the Count check on the next line,
                // so with rows but no selection it throws and the outer catch ends the handler.
                if (dgGridViewVehicles.RowCount > 0 && dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value != null)
                {
                    if (dgGridViewVehicles.SelectedRows.Count > 0)
                    {

                        if (dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value != null)
                        {
                            // Appending fifteen '|' characters pads the FVI text so that, if
                            // Separador splits on '|', indexes up to 9 exist even for a short or
                            // empty value; "A|B|C" becomes eighteen parts, parts 3 to 17 empty.
                            // Only the split copy is padded; the cell keeps its text, so an empty
                            // FVI still leads to the web API lookup below.
                            string[] strVehicle = (dgGridViewVehicles["FVI", dgGridViewVehicles.SelectedRows[0].Index].Value?.ToString() + "|||||||||||||||").Split(Separador);

                            // Each field of the shared VehiculoSeleccionado is overwritten in
                            // turn; a null cell in any of these columns makes ToString throw,
                            // leaving the object partly updated.
                            GlobalClass.VehiculoSeleccionado.UnitID = Int32.Parse(dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString());
                            GlobalClass.VehiculoSeleccionado.NumEco = dgGridViewVehicles["NumeroEconomico", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();

                            // NumEco and NoEconomico both receive the NumeroEconomico column.
                            GlobalClass.VehiculoSeleccionado.NoEconomico = dgGridViewVehicles["NumeroEconomico", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                            GlobalClass.VehiculoSeleccionado.Tipo = strVehicle[0];
                            GlobalClass.VehiculoSeleccionado.Marca = strVehicle[1];
                            GlobalClass.VehiculoSeleccionado.Modelo = strVehicle[2];
                            GlobalClass.VehiculoSeleccionado.Color = strVehicle[3];
                            GlobalClass.VehiculoSeleccionado.Placas = strVehicle[4];
                            GlobalClass.VehiculoSeleccionado.Chofer = strVehicle[5];
                            GlobalClass.VehiculoSeleccionado.Adicional = strVehicle[9];
                            GlobalClass.VehiculoSeleccionado.NoCaja = dgGridViewVehicles["NoCaja", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                            GlobalClass.VehiculoSeleccionado.EstatusUnidad = dgGridViewVehicles["EstatusUnidad", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                            GlobalClass.VehiculoSeleccionado.CarrierID = dgGridViewVehicles["CarrierID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                            GlobalClass.VehiculoSeleccionado.SCAC = dgGridViewVehicles["SCAC", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                            GlobalClass.VehiculoSeleccionado.LoadNumber = dgGridViewVehicles["LoadNumber", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                            GlobalClass.VehiculoSeleccionado.ReferenciaEnvio = dgGridViewVehicles["ReferenciaEnvio", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                            GlobalClass.VehiculoSeleccionado.Clase = dgGridViewVehicles["Clase", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                            try
                            {
                                // double.Parse uses the current culture; a null cell, empty text
                                // or unparsable value lands in the catch and stores 0 instead of
                                // failing the whole handler.
                                GlobalClass.VehiculoSeleccionado.OdometroIgnicionON = double.Parse(dgGridViewVehicles["OdometroIgnicionON", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString());
                            }
                            catch
                            {
                                GlobalClass.VehiculoSeleccionado.OdometroIgnicionON = 0;
                            }
                            try
                            {
                                GlobalClass.VehiculoSeleccionado.LitrosConsumidosIgnicionON = double.Parse(dgGridViewVehicles["LitrosConsumidosIgnicionON", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString());
                            }
                            catch
                            {
                                GlobalClass.VehiculoSeleccionado.LitrosConsumidosIgnicionON = 0;
                            }
                            // Holds the same ID as UnitID, but as text.
                            GlobalClass.UnidadSeleccionada = dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();

                            lblSIMUnidad.Text = dgGridViewVehicles["PIN", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                        }
                        
                        // Click handlers are invoked here and below with null sender and
                        // arguments, so they must not read either parameter.
                        cmdDatosViajeConcretera_Click(null, null);
                        ActualizarPanelControl();
                        if (chkCenterVehicle.Checked)
                        {
                            // Runs after ActualizarPanelControl, so it centres on whatever
                            // strDatosArray holds at that point, passing element 1 before element
                            // 0 and 0 as the last argument.
                            executeScript("setCenterAndZoom", strDatosArray[1], strDatosArray[0], 0);
                        }
                        ActualizarPanelSimuladorCarro();
                        // Reset before refilling so nothing from the previously selected vehicle
                        // remains when the new row lacks a value.
                        lblTipoUnidad.Text = "";
                        lblMarcaUnidad.Text = "";
                        lblModeloUnidad.Text = "";
                        lblColorUnidad.Text = "";
                        lblPlacasUnidad.Text = "";
                        cmdChofer_Panel.Text = "Sin Chofer";
                        lblNoEconomicoUnidad.Text = "";
                        lblAdicionalUnidad.Text = "";
                        lblSensorD0_Panel.Text = "";
                        lblSensorD1_Panel.Text = "";
                        lblSensorD2_Panel.Text = "";
                        lblSensorD3_Panel.Text = "";
                        panelSensorD0_Panel.Visible = false;
                        panelSensorD1_Panel.Visible = false;
                        panelSensorD2_Panel.Visible = false;
                        panelSensorD3_Panel.Visible = false;

                        // When VistaServiciosCementos is set, both blocks are skipped: the door,
                        // global input and panic panels keep whatever visibility they had, and the
                        // sensor panels stay hidden.
                        if (!GlobalClass.VistaServiciosCementos)
                        {
                            panelDoorOpen_Panel.Visible = true;
                            panelGlobalInput_Panel.Visible = true;
                            panelPanicAlarm_Panel.Visible = true;
                        }
                        if (!GlobalClass.VistaServiciosCementos)
                        {
                            // Each non-empty SensorD column shows its own panel and hides one
                            // standard panel in its place: D0 replaces ignition, D1 door open, D2
                            // global input and D3 panic alarm.
                            if (dgGridViewVehicles["SensorD0", dgGridViewVehicles.SelectedRows[0].Index].Value != null && dgGridViewVehicles["SensorD0", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() != "")
                            {
                                lblSensorD0_Panel.Text = dgGridViewVehicles["SensorD0", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                                panelSensorD0_Panel.Visible = true;
                                // Unlike the other three, panelIgnicion_Panel is not set visible
                                // again above, so once a vehicle with SensorD0 hides it, this
                                // handler does not show it again.
                                panelIgnicion_Panel.Visible = false;
                            }
                            if (dgGridViewVehicles["SensorD1", dgGridViewVehicles.SelectedRows[0].Index].Value != null && dgGridViewVehicles["SensorD1", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() != "")
                            {
                                lblSensorD1_Panel.Text = dgGridViewVehicles["SensorD1", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                                panelSensorD1_Panel.Visible = true;
                                panelDoorOpen_Panel.Visible = false;
                            }
                            if (dgGridViewVehicles["SensorD2", dgGridViewVehicles.SelectedRows[0].Index].Value != null && dgGridViewVehicles["SensorD2", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() != "")
                            {
                                lblSensorD2_Panel.Text = dgGridViewVehicles["SensorD2", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                                panelSensorD2_Panel.Visible = true;
                                panelGlobalInput_Panel.Visible = false;
                            }
                            if (dgGridViewVehicles["SensorD3", dgGridViewVehicles.SelectedRows[0].Index].Value != null && dgGridViewVehicles["SensorD3", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() != "")
                            {
                                lblSensorD3_Panel.Text = dgGridViewVehicles["SensorD3", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                                panelSensorD3_Panel.Visible = true;
                                panelPanicAlarm_Panel.Visible = false;
                            }
                        }

                        // The index is copied into a local before the thread starts so the lambda
                        // uses the row selected now, not whatever is selected when the thread
                        // runs.
                        int indiceFotoUnidad = dgGridViewVehicles.SelectedRows[0].Index;
                        // MyThread is reassigned at each start, including for the driver picture
                        // below, so the field refers only to the most recent thread.
                        MyThread = new System.Threading.Thread(() => LoadUnitPicture(indiceFotoUnidad, false));
                        MyThread.Start();

                        // A null or empty FVI cell sends the row to the web API lookup; otherwise
                        // the vehicle labels are filled from the FVI text.
                        if (dgGridViewVehicles["FVI", dgGridViewVehicles.SelectedRows[0].Index].Value == null || dgGridViewVehicles["FVI", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "")
                        {
                            if (dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value != null)
                            {
                                // Control comes back here as soon as the request is awaited, so
                                // the steps below run before the vehicle information arrives.
                                WebAPI_GetVehicleInformation();
                            }
                        }
                        else
                        {
                            lblTipoUnidad.Text = "";
                            lblMarcaUnidad.Text = "";
                            lblModeloUnidad.Text = "";
                            lblColorUnidad.Text = "";
                            lblPlacasUnidad.Text = "";
                            // Takes NombreChofer first, then is overwritten by part 5 of the FVI
                            // text; either way an empty result becomes "Sin chofer".
                            cmdChofer_Panel.Text = dgGridViewVehicles["NombreChofer", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                            if (cmdChofer_Panel.Text == "")
                            {
                                cmdChofer_Panel.Text = "Sin chofer";
                            }

                            lblNoEconomicoUnidad.Text = "";

                            // A failure here leaves the labels partly filled and is swallowed, so
                            // the driver picture still loads and the handler continues.
                            try
                            {
                                if (dgGridViewVehicles["FVI", dgGridViewVehicles.SelectedRows[0].Index].Value != null)
                                {
                                    string[] strVehicle = dgGridViewVehicles["FVI", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString().Split(Separador);
                                    lblTipoUnidad.Text = strVehicle[0];
                                    lblMarcaUnidad.Text = strVehicle[1];
                                    lblModeloUnidad.Text = strVehicle[2];
                                    lblColorUnidad.Text = strVehicle[3];
                                    lblPlacasUnidad.Text = strVehicle[4];
                                    cmdChofer_Panel.Text = strVehicle[5];
                                    // Joins trimmed part 6 with the vehicle ID and Clase, so
                                    // "ECO12 " with ID 345 and class B shows "ECO12  [ 345 / B ]".
                                    lblNoEconomicoUnidad.Text = strVehicle[6].Trim() + "  [ " + dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() + " / " + dgGridViewVehicles["Clase", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() + " ]";
                                    // This TCP status text is replaced again further down by the
                                    // same call, after the early-return check.
                                    lblEstatusConexionTCP.Text = Function.GetTCPConnectionStatusDescription(dgGridViewVehicles["TCPEstatus", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString(), dgGridViewVehicles["Protocolo", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString());
                                    lblAdicionalUnidad.Text = strVehicle[9];
                                    if (cmdChofer_Panel.Text == "")
                                        cmdChofer_Panel.Text = "Sin chofer";
                                }
                            }
                            catch
                            {
                            }
                        }

                        // A second background thread loads the driver picture for the same row
                        // index.
                        int indiceFotoChofer = dgGridViewVehicles.SelectedRows[0].Index;
                        MyThread = new System.Threading.Thread(() => LoadDriverPicture(indiceFotoChofer, false));
                        MyThread.Start();

                        // Encontrado holds the value left by the last completed
                        // WebAPI_GetVehicleInformation, not by a request started in this call.
                        // When it is false and the grid has a single row, the handler returns
                        // before updating the command controls, the open windows and the map.
                        if (!this.Encontrado && dgGridViewVehicles.RowCount == 1)
                        {
                            return;
                        }
                        comNoEconomicosComandos.Text = dgGridViewVehicles["NumeroEconomico", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                        comVehiculosComandos.Text = dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();

                        cmdResetTrip.Enabled = true;
                        // Trip reset is enabled and the SMS piston disabled on every selection
                        // that gets this far.
                        cmdActivarPistonSMS.Enabled = false;
                        lblEstatusConexionTCP.Text = Function.GetTCPConnectionStatusDescription(dgGridViewVehicles["TCPEstatus", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString(), dgGridViewVehicles["Protocolo", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString());
                        // TCPEstatus is compared as text: exactly "7" colours the TCP piston
                        // button green and the vehicle label with Colores.text_success, and any
                        // other value uses black and Colores.text_secondary.
                        if(dgGridViewVehicles["TCPEstatus", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "7")
                        {
                            cmdActivarPistonTCP.ForeColor = Color.Green; 
                            lblNoEconomicoUnidad.ForeColor = Colores.text_success;
                        }
                        else
                        {
                            cmdActivarPistonTCP.ForeColor = Color.Black; 
                            lblNoEconomicoUnidad.ForeColor = Colores.text_secondary;
                        }
                        

                        // Open detail windows are refreshed by re-running their opening handlers;
                        // the null and IsDisposed checks keep a window the user has closed from
                        // being reopened.
                        if (this.VentanaDetallesVehiculo != null && !this.VentanaDetallesVehiculo.IsDisposed)
                        {
                            cmdEditarUnidad_Click(null, null);
                        }

                        if (this.VentanaCANbusDashboard != null && !this.VentanaCANbusDashboard.IsDisposed)
                        {
                            cmdDashboardOperacion_Click(null, null);

                        }

                        if (this.VentanaCANbusDashboard2 != null && !this.VentanaCANbusDashboard2.IsDisposed)
                        {
                            cmdCANbus_Click(null, null);
                        }
                    }

                    //Limpia el historial en el mapa
                    executeScript("deleteAllHistoryLive");
                    // Both map clears sit after the early return, so an unmatched single-row
                    // selection leaves the map history in place.
                    executeScript("deleteAllHistoryLivePuntos");
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// Reloads everything shown for the selected grid row. Any exception anywhere is swallowed by
        /// the outer catch, so a failure partway leaves the panels and the selected-vehicle fields half
        /// updated.
        /// </summary>
        private async void ActualizarVehiculoSeleccionado()
        {
            try
            {
                lblSIMUnidad.Text = "";
                lblSIMSeleccionado.Text = "";
                // SelectedRows[0] is read before SelectedRows.Count is checked, so a grid with rows
                // but no selection throws here and lands in the outer catch.
                if (dgGridViewVehicles.RowCount > 0 && dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value != null)
                {
                    if (dgGridViewVehicles.SelectedRows.Count > 0)
                    {
                        if (dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value != null)
                        {
                            // Appending fifteen pipes guarantees the split yields at least ten fields,
                            // so strVehicle[9] below exists even when FVI is empty or short. Only the
                            // split copy is padded; the cell keeps its text.
                            // Separador is assumed to split on the same character as the padding;
                            // otherwise strVehicle may have fewer than ten entries and the indexing below
                            // throws.
                            string[] strVehicle = (dgGridViewVehicles["FVI", dgGridViewVehicles.SelectedRows[0].Index].Value?.ToString() + "|||||||||||||||").Split(Separador);
                            // int.Parse throws on a non-numeric Vehicle_ID, which aborts the whole
                            // update through the outer catch.
                            GlobalClass.VehiculoSeleccionado.UnitID = int.Parse(dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString());
                            GlobalClass.VehiculoSeleccionado.NumEco = dgGridViewVehicles["NumeroEconomico", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                            GlobalClass.VehiculoSeleccionado.NoEconomico = dgGridViewVehicles["NumeroEconomico", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                            GlobalClass.VehiculoSeleccionado.Tipo = strVehicle[0];
                            GlobalClass.VehiculoSeleccionado.Marca = strVehicle[1];
                            GlobalClass.VehiculoSeleccionado.Modelo = strVehicle[2];
                            GlobalClass.VehiculoSeleccionado.Color = strVehicle[3];
                            GlobalClass.VehiculoSeleccionado.Placas = strVehicle[4];
                            GlobalClass.VehiculoSeleccionado.Chofer = strVehicle[5];
                            GlobalClass.VehiculoSeleccionado.Adicional = strVehicle[9];
                            GlobalClass.VehiculoSeleccionado.NoCaja = dgGridViewVehicles["NoCaja", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                            GlobalClass.VehiculoSeleccionado.EstatusUnidad = dgGridViewVehicles["EstatusUnidad", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                            GlobalClass.VehiculoSeleccionado.CarrierID = dgGridViewVehicles["CarrierID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                            GlobalClass.VehiculoSeleccionado.SCAC = dgGridViewVehicles["SCAC", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                            GlobalClass.VehiculoSeleccionado.LoadNumber = dgGridViewVehicles["LoadNumber", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                            GlobalClass.VehiculoSeleccionado.ReferenciaEnvio = dgGridViewVehicles["ReferenciaEnvio", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                            GlobalClass.VehiculoSeleccionado.Clase = dgGridViewVehicles["Clase", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                            // Odometer and fuel values fall back to 0.0 when the cell is null or not
                            // parseable, so one bad value does not stop the selection.
                            try
                            {
                                GlobalClass.VehiculoSeleccionado.OdometroIgnicionON = double.Parse(dgGridViewVehicles["OdometroIgnicionON", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString());
                            }
                            catch
                            {
                                GlobalClass.VehiculoSeleccionado.OdometroIgnicionON = 0.0;
                            }
                            try
                            {
                                GlobalClass.VehiculoSeleccionado.LitrosConsumidosIgnicionON = double.Parse(dgGridViewVehicles["LitrosConsumidosIgnicionON", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString());
                            }
                            catch
                            {
                                GlobalClass.VehiculoSeleccionado.LitrosConsumidosIgnicionON = 0.0;
                            }
                            GlobalClass.UnidadSeleccionada = dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                            lblSIMUnidad.Text = dgGridViewVehicles["PIN", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                            lblSIMSeleccionado.Text = dgGridViewVehicles["PIN", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                        }
                        // These run before the labels are cleared and refilled, so they see the new
                        // VehiculoSeleccionado but not the refreshed label texts.
                        cmdDatosViajeConcretera_Click(null, null);
                        ActualizarPanelControl();
                        ActualizarPanelSimuladorCarro();
                        lblTipoUnidad.Text = "";
                        lblMarcaUnidad.Text = "";
                        lblModeloUnidad.Text = "";
                        lblColorUnidad.Text = "";
                        lblPlacasUnidad.Text = "";
                        cmdChofer_Panel.Text = "Sin Chofer";
                        lblNoEconomicoUnidad.Text = "";
                        lblUnitIDSeleccionado.Text = "";
                        lblEstatusConexionTCP.Text = "";
                        lblAdicionalUnidad.Text = "";
                        lblSensorD0_Panel.Text = "";
                        lblSensorD1_Panel.Text = "";
                        lblSensorD2_Panel.Text = "";
                        lblSensorD3_Panel.Text = "";
                        panelSensorD0_Panel.Visible = false;
                        panelSensorD1_Panel.Visible = false;
                        panelSensorD2_Panel.Visible = false;
                        panelSensorD3_Panel.Visible = false;
                        lblClaseGPS.Text = dgGridViewVehicles["Clase", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                        // Both checks use the same flag: default panels are shown first, and each
                        // configured SensorD0–D3 then hides the matching default panel (ignition,
                        // door, global input, panic) in favour of its own label.
                        if (!GlobalClass.VistaServiciosCementos)
                        {
                            panelDoorOpen_Panel.Visible = true;
                            panelGlobalInput_Panel.Visible = true;
                            panelPanicAlarm_Panel.Visible = true;
                        }
                        if (!GlobalClass.VistaServiciosCementos)
                        {
                            if (dgGridViewVehicles["SensorD0", dgGridViewVehicles.SelectedRows[0].Index].Value != null && dgGridViewVehicles["SensorD0", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() != "")
                            {
                                lblSensorD0_Panel.Text = dgGridViewVehicles["SensorD0", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                                panelSensorD0_Panel.Visible = true;
                                panelIgnicion_Panel.Visible = false;
                            }
                            if (dgGridViewVehicles["SensorD1", dgGridViewVehicles.SelectedRows[0].Index].Value != null && dgGridViewVehicles["SensorD1", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() != "")
                            {
                                lblSensorD1_Panel.Text = dgGridViewVehicles["SensorD1", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                                panelSensorD1_Panel.Visible = true;
                                panelDoorOpen_Panel.Visible = false;
                            }
                            if (dgGridViewVehicles["SensorD2", dgGridViewVehicles.SelectedRows[0].Index].Value != null && dgGridViewVehicles["SensorD2", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() != "")
                            {
                                lblSensorD2_Panel.Text = dgGridViewVehicles["SensorD2", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                                panelSensorD2_Panel.Visible = true;
                                panelGlobalInput_Panel.Visible = false;
                            }
                            if (dgGridViewVehicles["SensorD3", dgGridViewVehicles.SelectedRows[0].Index].Value != null && dgGridViewVehicles["SensorD3", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() != "")
                            {
                                lblSensorD3_Panel.Text = dgGridViewVehicles["SensorD3", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                                panelSensorD3_Panel.Visible = true;
                                panelPanicAlarm_Panel.Visible = false;
                            }
                        }
                        // The photo is loaded on a separate thread that reads SelectedRows itself when
                        // it runs, so it can pick up a different row if the selection changes first.
                        // MyThread is reassigned at the second load below and only the last thread
                        // stays referenced.
                        MyThread = new Thread(delegate ()
                        {
                            LoadUnitPicture(dgGridViewVehicles.SelectedRows[0].Index, false);
                        });
                        MyThread.Start();
                        // An empty FVI means no cached details, so they are fetched from the web API;
                        // otherwise the panel is filled from the FVI fields.
                        if (dgGridViewVehicles["FVI", dgGridViewVehicles.SelectedRows[0].Index].Value == null || dgGridViewVehicles["FVI", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "")
                        {
                            if (dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value != null)
                            {
                                WebAPI_GetVehicleInformation();
                            }
                        }
                        else
                        {
                            lblTipoUnidad.Text = "";
                            lblMarcaUnidad.Text = "";
                            lblModeloUnidad.Text = "";
                            lblColorUnidad.Text = "";
                            lblPlacasUnidad.Text = "";
                            cmdChofer_Panel.Text = dgGridViewVehicles["NombreChofer", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                            if (cmdChofer_Panel.Text == "")
                            {
                                cmdChofer_Panel.Text = "Sin chofer";
                            }
                            lblNoEconomicoUnidad.Text = "";
                            lblUnitIDSeleccionado.Text = "";
                            lblEstatusConexionTCP.Text = "";
                            // Any failure while filling labels from FVI is ignored, leaving the labels
                            // partly filled.
                            try
                            {
                                if (dgGridViewVehicles["FVI", dgGridViewVehicles.SelectedRows[0].Index].Value != null)
                                {
                                    string[] strVehicle = dgGridViewVehicles["FVI", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString().Split(Separador);
                                    lblTipoUnidad.Text = strVehicle[0];
                                    lblMarcaUnidad.Text = strVehicle[1];
                                    lblModeloUnidad.Text = strVehicle[2];
                                    lblColorUnidad.Text = strVehicle[3];
                                    lblPlacasUnidad.Text = strVehicle[4];
                                    cmdChofer_Panel.Text = strVehicle[5];
                                    // strVehicle[6] comes from FVI, while the stored NumEco comes from the
                                    // NumeroEconomico column; the two can differ.
                                    lblNoEconomicoUnidad.Text = strVehicle[6].Trim() + "  [ " + dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() + " ]";
                                    lblUnitIDSeleccionado.Text = dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                                    lblEstatusConexionTCP.Text = Function.GetTCPConnectionStatusDescription(dgGridViewVehicles["TCPEstatus", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString());
                                    lblAdicionalUnidad.Text = strVehicle[9];
                                    if (cmdChofer_Panel.Text == "")
                                    {
                                        cmdChofer_Panel.Text = "Sin chofer";
                                    }
                                }
                            }
                            catch
                            {
                            }
                        }
                        MyThread = new Thread(delegate ()
                        {
                            LoadDriverPicture(dgGridViewVehicles.SelectedRows[0].Index, false);
                        });
                        MyThread.Start();
                        // With a single row and no match flagged by Encontrado, the command controls,
                        // TCP colouring and open child windows are left untouched, and the map trail
                        // is not cleared either.
                        if (!Encontrado && dgGridViewVehicles.RowCount == 1)
                        {
                            return;
                        }
                        comNoEconomicosComandos.Text = dgGridViewVehicles["NumeroEconomico", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                        comVehiculosComandos.Text = dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                        cmdResetTrip.Enabled = true;
                        cmdActivarPistonSMS.Enabled = false;
                        lblEstatusConexionTCP.Text = Function.GetTCPConnectionStatusDescription(dgGridViewVehicles["TCPEstatus", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString());
                        // Only status "7" turns the piston button green and the unit number to the
                        // success colour; every other status uses the neutral colours.
                        if (dgGridViewVehicles["TCPEstatus", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "7")
                        {
                            cmdActivarPistonTCP.ForeColor = Color.Green;
                            lblNoEconomicoUnidad.ForeColor = Colores.text_success;
                        }
                        else
                        {
                            cmdActivarPistonTCP.ForeColor = Color.Black;
                            lblNoEconomicoUnidad.ForeColor = Colores.text_secondary;
                        }
                        // Open detail and CANbus dashboard windows are refreshed by invoking their
                        // button handlers with null arguments, so those handlers must not use sender
                        // or e.
                        if (VentanaDetallesVehiculo != null && !VentanaDetallesVehiculo.IsDisposed)
                        {
                            cmdEditarUnidad_Click(null, null);
                        }
                        if (VentanaCANbusDashboard != null && !VentanaCANbusDashboard.IsDisposed)
                        {
                            cmdDashboardOperacion_Click(null, null);
                        }
                        if (VentanaCANbusDashboard2 != null && !VentanaCANbusDashboard2.IsDisposed)
                        {
                            cmdCANbus_Click(null, null);
                        }
                    }
                    // Clears the live trail and its points on the map so the previous vehicle's path
                    // is not shown alongside the new one.
                    executeScript("deleteAllHistoryLive");
                    executeScript("deleteAllHistoryLivePuntos");
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Toggles full screen. Entering collapses the main split's first panel and the body
        /// split's second panel and hides the toolbar. Leaving restores the first two and sets the
        /// body's second panel from GlobalClass.MostrarPanelComandos, so a command panel switched
        /// off stays hidden. The button's Checked state is the only record of the mode and is
        /// flipped by this handler.
        /// </summary>
        private void cmdFullScreen_Click(object sender, EventArgs e)
        {
            if (!this.cmdFullScreen.Checked)
            {
                this.cmdFullScreen.Checked = true;

                this.splitMainContainer.Panel1Collapsed = true;
                this.splitContainerBody.Panel2Collapsed = true;

                this.toolbarPrincipal.Visible = false;

            }
            else
            {
                this.cmdFullScreen.Checked = false;
                this.splitMainContainer.Panel1Collapsed = false;

                this.toolbarPrincipal.Visible = true;

                if (GlobalClass.MostrarPanelComandos == false)
                    this.splitContainerBody.Panel2Collapsed = true;
                else
                    this.splitContainerBody.Panel2Collapsed = false;
            }
        }

        /// <summary>
        /// Only stops timerAnimation; the selected history row is kept, so Play resumes from it.
        /// </summary>
        private void cmdStopHistory_Click(object sender, EventArgs e)
        {
            timerAnimation.Stop();
        }

        /// <summary>
        /// Moves the history selection forward to the next visible row, skipping hidden rows; the
        /// timer is stopped and vehicle markers cleared only when such a row exists. With no
        /// selection or no later visible row nothing happens, and exceptions, such as a null
        /// VentanaDetallesHistorial, are swallowed.
        /// </summary>
        private void cmdNextHistory_Click(object sender, EventArgs e)
        {
            try
            {
                if (VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows.Count > 0)
                {
                    // The scan starts just after the selection; with row 4 selected and rows 5 and
                    // 6 hidden, row 7 is chosen.
                    for (int i = VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index + 1; i <= VentanaDetallesHistorial.dgGridViewDetallado.RowCount - 1; i++)
                    {
                        if (VentanaDetallesHistorial.dgGridViewDetallado.Rows[i].Visible == true)
                        {
                            timerAnimation.Stop();
                            if (VentanaDetallesHistorial.dgGridViewDetallado.RowCount > VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index + 1)
                            {
                                executeScript("deleteAllVehicles");
                                VentanaDetallesHistorial.dgGridViewDetallado.Rows[i].Selected = true;
                                // Making the new row the first displayed row scrolls the grid so
                                // the selection stays in view.
                                VentanaDetallesHistorial.dgGridViewDetallado.FirstDisplayedScrollingRowIndex = VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index;
                                break;
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Selects the last visible row by scanning backwards down to index 0.
        /// </summary>
        private void cmdLastHistory_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = VentanaDetallesHistorial.dgGridViewDetallado.RowCount - 1; i >= 0; i--)
                {
                    if (VentanaDetallesHistorial.dgGridViewDetallado.Rows[i].Visible == true)
                    {
                        executeScript("deleteAllVehicles");
                        timerAnimation.Stop();
                        VentanaDetallesHistorial.dgGridViewDetallado.Rows[i].Selected = true;
                        VentanaDetallesHistorial.dgGridViewDetallado.FirstDisplayedScrollingRowIndex = VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index;
                        break;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Moves the selection back to the previous visible row. The scan starts one row above the
        /// selection and goes down to index 0. There is no try/catch, so an exception such as a null
        /// VentanaDetallesHistorial reaches the caller.
        /// </summary>
        private void cmdPreviousHistory_Click(object sender, EventArgs e)
        {
            if (VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows.Count > 0)
            {
                for (int i = VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index - 1; i >= 0; i--)
                {
                    if (VentanaDetallesHistorial.dgGridViewDetallado.Rows[i].Visible == true)
                    {
                        timerAnimation.Stop();
                        if (VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index > 0)
                        {
                            executeScript("deleteAllVehicles");
                            VentanaDetallesHistorial.dgGridViewDetallado.Rows[i].Selected = true;
                            VentanaDetallesHistorial.dgGridViewDetallado.FirstDisplayedScrollingRowIndex = VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Scans from index 0; an empty grid
        /// leaves everything unchanged, and there is no try/catch here either.
        /// </summary>
        private void cmdFirstHistory_Click(object sender, EventArgs e)
        {
            for (int i = 0; i <= VentanaDetallesHistorial.dgGridViewDetallado.RowCount - 1; i++)
            {
                if (VentanaDetallesHistorial.dgGridViewDetallado.Rows[i].Visible == true)
                {
                    executeScript("deleteAllVehicles");
                    timerAnimation.Stop();
                    VentanaDetallesHistorial.dgGridViewDetallado.Rows[i].Selected = true;
                    VentanaDetallesHistorial.dgGridViewDetallado.FirstDisplayedScrollingRowIndex = VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index;
                    break;
                }
            }
        }

        /// <summary>
        /// Starts the timer, then calls the speed handler directly with null arguments, then
        /// records the selected row's index in RowHistorial. With an empty grid the timer is
        /// stopped again at once; with rows but no selection, SelectedRows[0] throws after the
        /// timer has already started.
        /// </summary>
        private void cmdPlayHistory_Click(object sender, EventArgs e)
        {
            timerAnimation.Start();
            trackBarSpeedHistory_ValueChanged(null, null);
            if (VentanaDetallesHistorial.dgGridViewDetallado.RowCount > 0)
            {
                RowHistorial = VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index;
            }
            else
            {
                timerAnimation.Stop();
            }
        }

  
    }
}
