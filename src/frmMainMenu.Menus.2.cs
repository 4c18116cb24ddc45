/*
 * Handles the main form's menu, timer and zone events. It opens the alarm window, runs the startup
 * sequence, shows the zone complement window and applies group edits. Most handlers read the
 * vehicle grid dgGridViewVehicles and the shared GlobalClass values, then send text commands
 * through objWinsock only while its CtlState equals 7. The alarm flow runs in a fixed order:
 * mnuAlarmas_Click fills frmAlarmas and shows it modally. It then sends either the single command
 * left in GlobalClass.GlobalVariable1 or the batch in GlobalClass.ArrayGlobal1, the batch through
 * IniciarAgregarAlarmas. At startup timerEntrada picks a unit and starts timerZoom, which zooms in
 * and then runs DescargarFVI on a worker thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Diagnostics;
using System.Globalization;
using Microsoft.Web.WebView2.WinForms;
using System.Runtime.Versioning;
using System.Text.Json;
using Newtonsoft.Json;
using System.Net.Http;
using System.Net.Http.Json;
using SyraRen.NET.Clases;
using System.Threading.Tasks;
using Microsoft.Web.WebView2.Core;
using SyraRen.WebAPI.Models;
using System.Data.OleDb;
using System.Device.Location;
using Microsoft.Win32;

namespace SyraRen.NET
{
    public partial class frmMainMenu : Form
    {
        #region "Menu"
        /// <summary>
        /// Builds the alarm dialog from the vehicle grid, but only once every row has a base zone.
        /// Otherwise it requests the base zones and returns without opening anything.
        /// </summary>
        private void mnuAlarmas_Click(object sender, EventArgs e)
        {
            bool blnSacarZone = false;
            // Setting i to RowCount ends the scan at the first row whose ZonaBase is still null.
            for (int i = 0; i <= dgGridViewVehicles.RowCount - 1; i++)
            {
                if (dgGridViewVehicles["ZonaBase", i].Value == null)
                {
                    blnSacarZone = true;
                    i = dgGridViewVehicles.RowCount;
                }
            }
            // This early return skips both DetenerMonitoreoVivo and IniciarMonitoreoVivo, so live
            // monitoring is left as it was. The user has to open the menu again once the zones
            // have arrived.
            if (blnSacarZone)
            {
                if (objWinsock.CtlState == 7)
                {
                    //"RZB" UserID Password Recibir Zonas Base de unidades
                    objWinsock.SendData(ComandosTCP.GetZBD());
                }
                return;
            }
            // Clears any earlier batch so the check after the dialog closes only sees commands
            // written by this opening of the window.
            GlobalClass.ArrayGlobal1 = null;
            VentanaAlarmas = new frmAlarmas();
            for (int i = 0; i <= dgGridViewVehicles.RowCount - 1; i++)
            {
                // Only rows whose ExpiroUnidad is "1" are offered. ToString here needs the cell to
                // be non-null.
                if (dgGridViewVehicles["ExpiroUnidad", i].Value.ToString() != "1") { continue; }
                // Both combos receive one item per qualifying row in the same order, so the same
                // index refers to the same unit in each list. An empty string stands in for a
                // missing economic number.
                VentanaAlarmas.comVehiculosAlarmas.Items.Add(dgGridViewVehicles["Vehicle_ID", i].Value.ToString());
                if (dgGridViewVehicles["NumeroEconomico", i].Value == null)
                {
                    VentanaAlarmas.comNoEconomicosAlarmas.Items.Add("");
                }
                else
                {
                    VentanaAlarmas.comNoEconomicosAlarmas.Items.Add(dgGridViewVehicles["NumeroEconomico", i].Value.ToString());
                }
                // Each offered unit also gets a row in dgGridViewUnidades. RowCount - 1 addresses
                // the row just added.
                VentanaAlarmas.dgGridViewUnidades.Rows.Add();
                VentanaAlarmas.dgGridViewUnidades["UnitID", VentanaAlarmas.dgGridViewUnidades.RowCount - 1].Value = dgGridViewVehicles["Vehicle_ID", i].Value.ToString();
                if (dgGridViewVehicles["NumeroEconomico", i].Value == null)
                {
                    VentanaAlarmas.dgGridViewUnidades["NoEconomico", VentanaAlarmas.dgGridViewUnidades.RowCount - 1].Value = "";
                }
                else
                {
                    VentanaAlarmas.dgGridViewUnidades["NoEconomico", VentanaAlarmas.dgGridViewUnidades.RowCount - 1].Value = dgGridViewVehicles["NumeroEconomico", i].Value.ToString();
                }
                // ZonaBase is non-null here because the scan at the top returned early on any
                // null.
                VentanaAlarmas.dgGridViewUnidades["ZonaBase", VentanaAlarmas.dgGridViewUnidades.RowCount - 1].Value = dgGridViewVehicles["ZonaBase", i].Value.ToString();
            }
            //Agregar lista de los grupos
            foreach (Grupo gru in GlobalClass.Grupos)
            {
                VentanaAlarmas.dgGridViewGrupos.Rows.Add();
                VentanaAlarmas.dgGridViewGrupos["Grupo", VentanaAlarmas.dgGridViewGrupos.RowCount - 1].Value = gru.Nombre;
                VentanaAlarmas.dgGridViewGrupos["Tipo", VentanaAlarmas.dgGridViewGrupos.RowCount - 1].Value = "Grupo";
            }
            // Groups are sorted by name and the first one is selected, so the group search button
            // has a selected row to read.
            VentanaAlarmas.dgGridViewGrupos.Sort(VentanaAlarmas.dgGridViewGrupos.Columns["Grupo"], System.ComponentModel.ListSortDirection.Ascending);
            if (VentanaAlarmas.dgGridViewGrupos.RowCount > 0)
            {
                VentanaAlarmas.dgGridViewGrupos.Rows[0].Selected = true;
            }
            // No unit qualified, so a message is shown in the configured language and the dialog
            // is not opened. Execution still reaches IniciarMonitoreoVivo at the end.
            if (VentanaAlarmas.comVehiculosAlarmas.Items.Count == 0)
            {
                if (GlobalClass.Idioma == "Spanish")
                {
                    MessageBox.Show("No existen unidades disponibles para crear alarmas.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("Unable to find any unit to create an alarm.", "Stop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                // Both search buttons share one handler. It tells group mode from unit mode by
                // whether dgGridViewGrupos is visible.
                VentanaAlarmas.cmdBuscarAlarma.Click += new System.EventHandler(this.cmdBuscarAlarmaVentanaAlarmas_Click);
                VentanaAlarmas.cmdBuscarAlarmaGrupo.Click += new System.EventHandler(this.cmdBuscarAlarmaVentanaAlarmas_Click);
                // IDUtilizado picks which identifier combo the user sees. Any value other than the
                // two named ones falls back to the Vehicle_ID combo.
                if (GlobalClass.IDUtilizado == "Vehicle_ID")
                {
                    VentanaAlarmas.comNoEconomicosAlarmas.Visible = false;
                    VentanaAlarmas.comVehiculosAlarmas.Visible = true;
                }
                if (GlobalClass.IDUtilizado == "NumeroEconomico")
                {
                    VentanaAlarmas.comNoEconomicosAlarmas.Visible = true;
                    VentanaAlarmas.comVehiculosAlarmas.Visible = false;
                }
                if (GlobalClass.IDUtilizado != "NumeroEconomico" && GlobalClass.IDUtilizado != "Vehicle_ID")
                {
                    VentanaAlarmas.comNoEconomicosAlarmas.Visible = false;
                    VentanaAlarmas.comVehiculosAlarmas.Visible = true;
                }
                // Preselects the unit selected on the main grid. The economic number is only
                // copied when it is non-null, while the vehicle ID is always copied.
                if (dgGridViewVehicles.SelectedRows.Count > 0)
                {
                    if (dgGridViewVehicles["NumeroEconomico", dgGridViewVehicles.SelectedRows[0].Index].Value != null)
                    {
                        VentanaAlarmas.comNoEconomicosAlarmas.Text = dgGridViewVehicles["NumeroEconomico", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                    }
                    VentanaAlarmas.comVehiculosAlarmas.Text = dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                }
                
                // The dialog reports its result through two globals. A non-empty GlobalVariable1
                // means one command to send now; otherwise a non-null ArrayGlobal1 means a batch.
                // Live monitoring is paused for the modal and restarted at the end.
                GlobalClass.GlobalVariable1 = "";
                DetenerMonitoreoVivo();
                VentanaAlarmas.ShowDialog();
                if (GlobalClass.GlobalVariable1 != "")
                {
                    if (objWinsock.CtlState == 7)
                    {
                        strComando = GlobalClass.GlobalVariable1;
                        objWinsock.SendData(strComando);
                    }
                }
                else if (GlobalClass.ArrayGlobal1 != null)
                {
                    // IniciarAgregarAlarmas is async void, so it returns at its first await.
                    // IniciarMonitoreoVivo then runs while the batch is still being sent.
                    IniciarAgregarAlarmas();
                }
            }
            IniciarMonitoreoVivo();
        }
        /// <summary>
        /// Sends each command in GlobalClass.ArrayGlobal1 in turn, with a progress bar and a 3
        /// second pause between sends. The five periodic timers stay stopped until the finally
        /// block restarts them.
        /// </summary>
        private async void IniciarAgregarAlarmas()
        {
            try
            {
                timerAnimation.Stop();
                timerRequestData.Stop();
                timerChecarMensajes.Stop();
                timerChecarMensajesChofer.Stop();
                timerCenterVehicle.Stop();

                progressBarCreandoZonas.Minimum = 0;
                // The array length sets the progress maximum. With zero commands the loop is
                // skipped and the finally block hides the panel straight away.
                var comandos = GlobalClass.ArrayGlobal1;
                progressBarCreandoZonas.Maximum = comandos.Length;
                progressBarCreandoZonas.Value = 0;
                panelMensajeEspera.Visible = true;
                // The cancel button is hidden, so a batch runs to the end once started.
                cmdCancelarEspera.Visible = false;
                progressBarCreandoZonas.Width = 271;
                progressBarCreandoZonas.Visible = true;
                lblPorcentajeCreandoZonas.Visible = true;
                for (int i = 0; i < comandos.Length; i++)
                {
                    try
                    {
                        //>Inicio - Ejecutar el comando
                        if (objWinsock.CtlState == 7)
                        {
                            // When CtlState is not 7 the command is skipped without notice, but
                            // the progress still advances for that index.
                            objWinsock.SendData(comandos[i]);
                        }
                        //<Fin - Ejecutar el comando
                        progressBarCreandoZonas.Value = i + 1;
                        // Multiplying before the integer division keeps the percentage from
                        // truncating to 0. With 3 commands the label reads 33 %, 66 % and 100 %.
                        int Porcentaje = (((i + 1) * 100) / comandos.Length);
                        lblPorcentajeCreandoZonas.Text = Porcentaje.ToString() + " %";
                        // Forces an immediate repaint so the progress is visible between the
                        // awaited delays.
                        picProgreso.Refresh();
                    }
                    catch (Exception error)
                    {

                        MessageBox.Show("Error enviando alarma: " + error.Message);
                    }
                    //Utilizar Async Await en lugar de Thread.CurrentThread.Sleep
                    await Task.Delay(3000);
                }
                // Returning from inside try still runs the finally block.
                return;

            }
            catch (Exception error)
            {
                MessageBox.Show("Error general: " + error.Message);
            }
            finally
            {
                // Runs after completion and after a general error alike. It hides the progress UI
                // and restarts the same five timers stopped at the start.
                panelMensajeEspera.Visible = false;
                progressBarCreandoZonas.Visible = false;
                lblPorcentajeCreandoZonas.Visible = false;
                timerAnimation.Start();
                timerRequestData.Start();
                timerChecarMensajes.Start();
                timerChecarMensajesChofer.Start();
                timerCenterVehicle.Start();
            }


        }
        /// <summary>
        /// Resets every alarm checkbox and input in the alarm dialog, then asks the server for the
        /// stored alarms of the selected group (FAG) or unit (RFA). The form is emptied first so
        /// values from an earlier search do not remain next to the new answer. A log row is added
        /// to dgGridViewCommands in every case.
        /// </summary>
        private void cmdBuscarAlarmaVentanaAlarmas_Click(object sender, EventArgs e)
        {
            VentanaAlarmas.chkOverSpeed.Checked = false;
            VentanaAlarmas.chkOverSpeedSostenido.Checked = false;
            VentanaAlarmas.chkEngineON.Checked = false;
            VentanaAlarmas.chkEngineOFF.Checked = false;
            VentanaAlarmas.chkTowingDetection.Checked = false;
            VentanaAlarmas.chkPanicButtom.Checked = false;
            VentanaAlarmas.chkDoorOpen.Checked = false;
            VentanaAlarmas.chkDoorClose.Checked = false;
            VentanaAlarmas.chkNoMove.Checked = false;
            VentanaAlarmas.chkExternalSensorON.Checked = false;
            VentanaAlarmas.chkFuelIN.Checked = false;
            VentanaAlarmas.chkFuelOUT.Checked = false;
            VentanaAlarmas.chkTempHigh.Checked = false;
            VentanaAlarmas.chkTempLow.Checked = false;
            VentanaAlarmas.chkTankOpen.Checked = false;
            VentanaAlarmas.chkExternalSensorONOutOfFence.Checked = false;
            VentanaAlarmas.chkTankOpenOutOfFence.Checked = false;
            VentanaAlarmas.chkMoveLimit.Checked = false;
            VentanaAlarmas.chkNoMoveEngineON.Checked = false;
            VentanaAlarmas.chkLimiteSinReportarse.Checked = false;
            VentanaAlarmas.chkEngineOFFOutOfFence.Checked = false;
            VentanaAlarmas.chkEntradasSalidasCiudadesCasetas.Checked = false;
            VentanaAlarmas.chkExcedioTiempoGeoCerca.Checked = false;
            VentanaAlarmas.chkOdometroMantenimiento.Checked = false;
            VentanaAlarmas.chkHorometroMantenimiento.Checked = false;
            VentanaAlarmas.chkOdometroLlantas.Checked = false;
            VentanaAlarmas.chkEntradasSalidasCiudadesCasetas.Checked = false;
            VentanaAlarmas.chkVencimientoPoliza.Checked = false;
            VentanaAlarmas.chkSolicitudAsistencia.Checked = false;
            VentanaAlarmas.chkExternalPowerOFF.Checked = false;
            VentanaAlarmas.chkErrorCanbus.Checked = false;
            VentanaAlarmas.chkCrashCollision.Checked = false;
            VentanaAlarmas.chkJamming.Checked = false;
            VentanaAlarmas.chkBateriaBaja.Checked = false;
            VentanaAlarmas.chkInmobilizadoJamming.Checked = false;
            VentanaAlarmas.chkExternalSensorOFF.Checked = false;
            VentanaAlarmas.chkInmobilizadoAntiRobo.Checked = false;
            VentanaAlarmas.chkActivarEnArmado.Checked = false;
            VentanaAlarmas.chkInstalado.Checked = false;
            VentanaAlarmas.chkDesinstalado.Checked = false;
            VentanaAlarmas.chkEnviarUbicacionAutomaticamente.Checked = false;
            VentanaAlarmas.chkActivarBaseCliente.Checked = false;

            VentanaAlarmas.chkFatiga.Checked = false;
            VentanaAlarmas.chkBajaPresionLlantas.Checked = false;
            VentanaAlarmas.chkNOM087.Checked = false;
            VentanaAlarmas.chkDistraccion.Checked = false;
            VentanaAlarmas.chkSenalCelularBaja.Checked = false;
            VentanaAlarmas.chkObstruccionSensor.Checked = false;

            VentanaAlarmas.chkRPMExcedido.Checked = false;

            VentanaAlarmas.txtKilometros.Text = "";
            VentanaAlarmas.txtMinutosNoMoveApagado.Text = "";
            VentanaAlarmas.txtTelefono1.Text = "";
            VentanaAlarmas.txtTelefono2.Text = "";
            VentanaAlarmas.txtTelefono3.Text = "";
            VentanaAlarmas.txtTelefono4.Text = "";
            VentanaAlarmas.txtEMail.Text = "";
            VentanaAlarmas.txtPorcentajeFuelIN.Text = "";
            VentanaAlarmas.txtPorcentajeFuelOUT.Text = "";
            VentanaAlarmas.txtMaxTemp.Text = "";
            VentanaAlarmas.txtMinTemp.Text = "";
            VentanaAlarmas.txtCelularChofer.Text = "";
            VentanaAlarmas.txtMinutosNoMoveEncendido.Text = "";
            VentanaAlarmas.txtMinutosLimiteSinReportarse.Text = "";
            VentanaAlarmas.txtMinutosMove.Text = "";
            VentanaAlarmas.txtOdometroMantenimiento.Text = "";
            VentanaAlarmas.txtHorometroMantenimiento.Text = "";
            VentanaAlarmas.txtOdometroLlantas.Text = "";
            // Numeric fields are reset to defaults instead of emptied: 60 for the automatic
            // location interval and 0 for the RPM limit.
            VentanaAlarmas.txtEnviarUbicacionAutomaticamente.Value = 60;
            
            VentanaAlarmas.txtRPMMaximo.Value = 0;
            // A visible group grid means group mode; otherwise the unit combo is used.
            if (VentanaAlarmas.dgGridViewGrupos.Visible)
            {
                if (VentanaAlarmas.dgGridViewGrupos.RowCount > 0 && VentanaAlarmas.dgGridViewGrupos.SelectedRows.Count > 0)
                {
                    // Fixed-width command: "FAG", then UserID and Password each right-aligned to
                    // 10 characters, then the group name right-aligned to 50. For example, a
                    // UserID of "abc" becomes seven spaces followed by "abc". PadLeft does not cut
                    // longer values, so those lengthen the command.
                    strComando = "FAG";
                    strComando += Usuario.UserID.PadLeft(10, ' ');
                    strComando += Usuario.Password.PadLeft(10, ' ');
                    // Nothing is sent when the group grid is empty or has no selected row, but the
                    // log row below is still added.
                    strComando += VentanaAlarmas.dgGridViewGrupos["Grupo", VentanaAlarmas.dgGridViewGrupos.SelectedRows[0].Index].Value.ToString().PadLeft(50, ' ');
                    if (objWinsock.CtlState == 7)
                    {
                        objWinsock.SendData(strComando);
                    }

                }

            }
            else
            {
                // Reads comVehiculosAlarmas.Text even when that combo is hidden. The text is only
                // sent when non-empty.
                if (VentanaAlarmas.comVehiculosAlarmas.Text != "")
                {
                    //>Inicio - RFA - Recuperar Alarmas
                    strComando = "RFA" + VentanaAlarmas.comVehiculosAlarmas.Text.PadLeft(6, ' ');
                    // Unit IDs are right-aligned to 6 characters, so unit "123" gives "RFA   123"
                    // before the two 10-character credentials.
                    strComando += Usuario.UserID.PadLeft(10, ' ');
                    strComando += Usuario.Password.PadLeft(10, ' ');

                    if (objWinsock.CtlState == 7)
                    {
                        objWinsock.SendData(strComando);
                    }
                }
            }
            // Appends a timestamped entry to the command log grid in the configured language.
            dgGridViewCommands.Rows.Add();
            dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
            if (GlobalClass.Idioma == "Spanish")
            {
                dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Buscando alarmas...";
            }
            else
            {
                dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Finding Alarms...";
            }
            // Any exception while scrolling to the new last row is ignored by the empty catch.
            try
            {
                dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
            }
            catch { }
        }
        /// <summary>
        /// The animation timer is paused only for as long as the modal about box is open.
        /// </summary>
        private void mnuAcercaDe_Click(object sender, EventArgs e)
        {
            timerAnimation.Stop();
            frmAcercaDe VentanaAcercaDe = new frmAcercaDe();
            VentanaAcercaDe.ShowDialog();
            timerAnimation.Start();
        }
        /// <summary>
        /// Opens the help manual's address through the shell, so the default handler for that
        /// address shows it.
        /// </summary>
        private void mnuAyuda_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://docs.example/manual.pdf");
        }
        /// <summary>
        /// Drives the opening map view. In default view each tick zooms one level closer on the
        /// selected vehicle until level 16. Otherwise a single tick jumps to the configured start
        /// view. Both paths finish by requesting base zones and starting DescargarFVI.
        /// </summary>
        private void timerZoom_Tick(object sender, EventArgs e)
        {
            // While requests are paused the tick does nothing, but the timer keeps running and
            // picks up again afterwards.
            if (GlobalClass.PausarSolicitudes) { return; }
            if (GlobalClass.VistaDefault == true)
            {
                // After the reset to 7 below, the next pass climbs through levels 8 to 16, which
                // takes nine ticks.
                this.NivelZoomContinuo = this.NivelZoomContinuo + 1;
                // Datos holds longitude at index 0 and latitude at index 1. The parse relies on
                // the en-US culture that timerEntrada sets on this thread, and it needs a selected
                // row.
                strDatosArray = dgGridViewVehicles["Datos", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString().Split(Separador);
                executeScript("setCenterAndZoom", Double.Parse(strDatosArray[1]), Double.Parse(strDatosArray[0]), this.NivelZoomContinuo); 
                // At level 10 the grid is scrolled so the selected row is visible.
                if (this.NivelZoomContinuo == 10)
                {
                    dgGridViewVehicles.FirstDisplayedScrollingRowIndex = dgGridViewVehicles.SelectedRows[0].Index;
                }
                // At level 16 the zoom-in ends. The level is reset for the next run and the base
                // data download starts on a separate thread.
                if (this.NivelZoomContinuo == 16)
                {
                    timerZoom.Stop();
                    this.NivelZoomContinuo = 7;

                    ThreadFVI = new Thread(new ThreadStart(this.DescargarFVI));
                    ThreadFVI.Start();

                    if (objWinsock.CtlState == 7)
                    {
                        //"RZB" UserID Password Recibir Zonas Base de unidades
                        objWinsock.SendData(ComandosTCP.GetZBD());
                    }
                    // With exactly one vehicle, the selection handler is run directly with null
                    // arguments.
                    if (dgGridViewVehicles.RowCount == 1)
                    {
                        dgGridViewVehicles_SelectionChanged(null, null);
                    } 
                    
                }
            }
            else
            {
                // Non-default view: one jump to LatStart, LonStart and the ZoomStart level, then
                // the timer stops after this single tick.
                executeScript("setCenterAndZoom", GlobalClass.LatStart, GlobalClass.LonStart, double.Parse(GlobalClass.ZoomStart));
                if (objWinsock.CtlState == 7)
                {
                    //"RZB" UserID Password Recibir Zonas Base de unidades
                    objWinsock.SendData(ComandosTCP.GetZBD());
                }
                timerZoom.Stop();
                ThreadFVI = new Thread(new ThreadStart(this.DescargarFVI));
                ThreadFVI.Start();
            }
        }
        /// <summary>
        /// Runs once at startup and then stops itself, even when an exception occurs. It loads
        /// vehicle data, selects an initial unit, starts the zoom sequence, asks for monitor
        /// configuration of CANbus units and may open the street view window.
        /// </summary>
        private void timerEntrada_Tick(object sender, EventArgs e)
        {
            try
            {
                // Sets the UI thread's culture to en-US so later Double.Parse and DateTime.Parse
                // calls on grid text read '.' decimals and US date order.
                System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                if (CargarInformacionVehiculos == true)
                {
                    // The flag is cleared before the call so the Web API load happens only once.
                    CargarInformacionVehiculos = false;
                    WebAPI_CargarInformacionVehiculos();
                }
                bool blnEncontroMotorPrendido = false;
                if (BuscarPrimerUnidadVelocidad == true)
                {
                    for (int i = 0; i <= dgGridViewVehicles.RowCount - 1; i++)
                    {
                        // A unit qualifies when Motor is "1" and its last report, built from Fecha
                        // plus Hora, is under 30 minutes old. A report 12 minutes old is chosen;
                        // one 45 minutes old is skipped. A row whose date fails to parse is
                        // skipped by the empty catch.
                        if (dgGridViewVehicles["Motor", i].Value.ToString().Trim() == "1")
                        {
                            try
                            {
                                startTime = DateTime.Parse(dgGridViewVehicles["Fecha", i].Value.ToString().Trim() + " " + dgGridViewVehicles["Hora", i].Value.ToString().Trim());
                                endTime = DateTime.Now;
                                span = endTime.Subtract(startTime);
                                if (span.TotalMinutes < 30)
                                {
                                    dgGridViewVehicles.Rows[i].Visible = true;
                                    dgGridViewVehicles.FirstDisplayedScrollingRowIndex = i;
                                    dgGridViewVehicles.Rows[i].Selected = true;
                                    if (GlobalClass.VistaDefault == true)
                                    {
                                        chkCenterVehicle.Checked = true;
                                    }
                                    // Setting i to RowCount - 1 makes the loop's i++ end it, so
                                    // the first qualifying row wins.
                                    i = dgGridViewVehicles.RowCount - 1;
                                    blnEncontroMotorPrendido = true;
                                }
                            }
                            catch
                            {

                            }
                        }
                    }
                    // Falls back to the first row. If the grid is empty, Rows[0] throws and the
                    // outer catch only stops the timer.
                    if (!blnEncontroMotorPrendido)
                    {
                        //Seleccionar puro el primero
                        dgGridViewVehicles.Rows[0].Visible = true;
                        dgGridViewVehicles.FirstDisplayedScrollingRowIndex = 0;
                        dgGridViewVehicles.Rows[0].Selected = true;
                        if (GlobalClass.VistaDefault == true)
                        {
                            chkCenterVehicle.Checked = true;
                        }
                    }
                    BuscarPrimerUnidadVelocidad = false;
                    // The timer is started and also ticked directly, so the first zoom step
                    // happens without waiting a full interval.
                    timerZoom.Start();
                    //Código adicional
                    timerZoom_Tick(null, null);

                    //Código adicional
                    if (dgGridViewVehicles.SelectedRows.Count > 0)
                    {
                        // The street view point starts at the selected unit's coordinates,
                        // latitude from index 1 and longitude from index 0.
                        strDatosArray = dgGridViewVehicles["Datos", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString().Split(Separador);
                        GlobalClass.LatStreetView = strDatosArray[1];
                        GlobalClass.LonStreetView = strDatosArray[0];

                        // For CANbus GPS classes, or an AnalogInput of "C", two requests are sent:
                        // RCM from ComandosTCP, and RCI with the vehicle ID right-aligned to 6
                        // characters.
                        if (Function.IsCANbusGPS(dgGridViewVehicles["Clase", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()) || dgGridViewVehicles["AnalogInput", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "C")
                        {
                            //"RCM" Recuperar Configuración de un Monitor
                            if (objWinsock.CtlState == 7)
                            {
                                objWinsock.SendData(ComandosTCP.GetRCM(dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()));
                            }
                            strComando = "RCI";
                            strComando += dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString().PadLeft(6, ' ');
                            if (objWinsock.CtlState == 7)
                            {
                                objWinsock.SendData(strComando);
                            }
                        }

                    }
                    // Without vehicle centering, the street view point is replaced by the custom
                    // start view coordinates when VistaPersonalizada is set, or the map center
                    // otherwise.
                    if (chkCenterVehicle.Checked == false)
                    {
                        if (GlobalClass.VistaPersonalizada == true)
                        {
                            GlobalClass.LatStreetView = GlobalClass.LatStart;
                            GlobalClass.LonStreetView = GlobalClass.LonStart;
                        }
                        else
                        {
                            GlobalClass.LatStreetView = GlobalClass.LatCentro;
                            GlobalClass.LonStreetView = GlobalClass.LonCentro;
                        }
                    }
                    // A street view window is only created when the button is enabled, the setting
                    // allows it and no live window exists.
                    if (cmdGoogleStreetView.Enabled && GlobalClass.MostrarStreetView)
                    {
                        if (VentanaStreetView == null || VentanaStreetView.IsDisposed)
                        {
                            VentanaStreetView = new frmGoogleMapsStreetView();
                            // The window is placed 425 px left of the main form's right edge and
                            // 100 px below its top. A form at (100, 50) with width 1200 puts it at
                            // (875, 150). It falls back to (0, 0) when either coordinate would be
                            // negative.
                            if (this.Location.X + this.Width - 425 < 0 || this.Location.Y + 100 < 0)
                            {
                                VentanaStreetView.Location = new Point(0, 0);
                            }
                            else
                            {
                                VentanaStreetView.Location = new Point(this.Location.X + this.Width - 425, this.Location.Y + 100);
                            }
                            
                            VentanaStreetView.Show();
                            // Returns focus to the main form's search box so the new window does
                            // not keep the keyboard.
                            this.BringToFront();

                            this.ActiveControl = txtBuscarUnidad;
                        }
                    }

                    BuscarPrimerUnidadVelocidad = false;
                }
                // Stopping here and in the catch ensures the tick never repeats, whatever happened
                // above.
                timerEntrada.Stop();
                timerEntrada.Enabled = false;
            }
            catch
            {
                timerEntrada.Stop();
                timerEntrada.Enabled = false;
            }
        }
        /// <summary>
        /// This and the following menu items open public phone directory sites through the shell.
        /// </summary>
        private void mnuTelefonosArgentina_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://www.paginasamarillas.com.ar/");
        }
        private void mnuTelefonosBrazil_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://www.yellowpages.com.br/");
        }
        private void mnuTelefonosEcuador_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://www.paginas-amarillas.com.ec/");
        }
        private void mnuTelefonosCanada_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://www.yellowpages.ca/");
        }

        private void mnuDirectorioEcuador_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.cnt.gob.ec/");
        }
        #endregion

        #region "Zonas"
        /// <summary>
        /// Redraws the zones whenever the isolate option changes; the handler is also attached to
        /// the complement window's checkbox.
        /// </summary>
        private void chkAislarZona_CheckedChanged(object sender, EventArgs e)
        {
            GraficarZonasEnMapa(false);
        }
        /// <summary>
        /// Moves focus to the zone password box, from which the complement window is opened.
        /// </summary>
        private void label2_DoubleClick(object sender, EventArgs e)
        {
            this.ActiveControl = txtPasswordZonas;
        }
        private void txtPasswordZonas_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // On Enter the typed text is compared with PasswordZonas, which is loaded from the
                // configuration file each time. A mismatch does nothing.
                if (txtPasswordZonas.Text == Clases.ArchivoConfiguracion.Cargar().PasswordZonas)
                {
                    // An existing window is reused while it is not disposed; otherwise a new one
                    // is created.
                    if (VentanaComplementoZonas == null || VentanaComplementoZonas.IsDisposed)
                    {
                        VentanaComplementoZonas = new frmComplementoZonas();
                    }
                    VentanaComplementoZonas.dgGridViewZonasComplemento.SelectionChanged += new System.EventHandler(this.dgGridViewVentanaZonasComplemento_SelectionChanged);
                    VentanaComplementoZonas.chkAislarZona.CheckedChanged += new System.EventHandler(this.chkAislarZona_CheckedChanged);
                    VentanaComplementoZonas.Location = new Point(3, 60);
                    VentanaComplementoZonas.Show();
                    // The grid is cleared and refilled from GeocercasComplemento, so each opening
                    // shows the current list. Each geocerca gets one row with its name, two corner
                    // points, type, shape, segment ID, last polygon line and map ID.
                    VentanaComplementoZonas.dgGridViewZonasComplemento.Rows.Clear();
                    foreach (Geocerca x in GlobalClass.GeocercasComplemento)
                    {
                        VentanaComplementoZonas.dgGridViewZonasComplemento.Rows.Add();
                        VentanaComplementoZonas.dgGridViewZonasComplemento["ZonaComplemento", VentanaComplementoZonas.dgGridViewZonasComplemento.Rows.Count - 1].Value = x.Nombre;
                        VentanaComplementoZonas.dgGridViewZonasComplemento["Latitud1Complemento", VentanaComplementoZonas.dgGridViewZonasComplemento.Rows.Count - 1].Value = x.Latitud1;
                        VentanaComplementoZonas.dgGridViewZonasComplemento["Longitud1Complemento", VentanaComplementoZonas.dgGridViewZonasComplemento.Rows.Count - 1].Value = x.Longitud1;
                        VentanaComplementoZonas.dgGridViewZonasComplemento["Latitud2Complemento", VentanaComplementoZonas.dgGridViewZonasComplemento.Rows.Count - 1].Value = x.Latitud2;
                        VentanaComplementoZonas.dgGridViewZonasComplemento["Longitud2Complemento", VentanaComplementoZonas.dgGridViewZonasComplemento.Rows.Count - 1].Value = x.Longitud2;
                        VentanaComplementoZonas.dgGridViewZonasComplemento["TipoZonaComplemento", VentanaComplementoZonas.dgGridViewZonasComplemento.Rows.Count - 1].Value = x.Tipo;
                        VentanaComplementoZonas.dgGridViewZonasComplemento["ZonaShapeComplemento", VentanaComplementoZonas.dgGridViewZonasComplemento.Rows.Count - 1].Value = x.Shape;
                        VentanaComplementoZonas.dgGridViewZonasComplemento["SegmentoIDComplemento", VentanaComplementoZonas.dgGridViewZonasComplemento.Rows.Count - 1].Value = x.SegmentoID;
                        VentanaComplementoZonas.dgGridViewZonasComplemento["UltimaLineaPoligonoComplemento", VentanaComplementoZonas.dgGridViewZonasComplemento.Rows.Count - 1].Value = x.UltimaLineaPoligono;
                        VentanaComplementoZonas.dgGridViewZonasComplemento["IDGoogleComplemento", VentanaComplementoZonas.dgGridViewZonasComplemento.Rows.Count - 1].Value = x.IdGoogle;
                    }
                }
            }
        }
        /// <summary>
        /// Highlights on the map the segment between the selected row's two corner points, after
        /// removing the previous highlight. It acts only when the grid has more than one row, and
        /// it needs a selected row whose coordinates parse as doubles.
        /// </summary>
        private void dgGridViewVentanaZonasComplemento_SelectionChanged(object sender, EventArgs e)
        {
            if (VentanaComplementoZonas.dgGridViewZonasComplemento.RowCount > 1)
            {
                executeScript("EliminarSegmentoSeleccionado");
                executeScript("SeleccionarSegmentoZona", double.Parse(VentanaComplementoZonas.dgGridViewZonasComplemento["Latitud1Complemento", VentanaComplementoZonas.dgGridViewZonasComplemento.SelectedRows[0].Index].Value.ToString()), double.Parse(VentanaComplementoZonas.dgGridViewZonasComplemento["Longitud1Complemento", VentanaComplementoZonas.dgGridViewZonasComplemento.SelectedRows[0].Index].Value.ToString()), double.Parse(VentanaComplementoZonas.dgGridViewZonasComplemento["Latitud2Complemento", VentanaComplementoZonas.dgGridViewZonasComplemento.SelectedRows[0].Index].Value.ToString()), double.Parse(VentanaComplementoZonas.dgGridViewZonasComplemento["Longitud2Complemento", VentanaComplementoZonas.dgGridViewZonasComplemento.SelectedRows[0].Index].Value.ToString()));
            }
        }
        #endregion

        /// <summary>
        /// Runs on the worker thread started by timerZoom. Until BasesDescargadas is set, it checks
        /// the vehicle grid for any row without a Base. If it finds one, it sends a pipe-delimited
        /// RZB request with the user's credentials and waits 10 seconds. A later call repeats the
        /// check, and the flag is only set once no row lacks a Base.
        /// </summary>
        private void DescargarFVI()
        {
           if(BasesDescargadas == false)
            {
                bool blncargarDatos = false;
                for (int i = 0; i <= dgGridViewVehicles.RowCount-1; i++)
                {
                    if (dgGridViewVehicles["Base", i].Value == null)
                    {
                        blncargarDatos = true;
                        break;
                    }
                }
                if (blncargarDatos)
                {
                    string comandoRZB = "RZB|" + Usuario.UserID + "|" + Usuario.Password;
                    if (objWinsock.CtlState == 7)
                    {
                        objWinsock.SendData(comandoRZB);
                    }
                    // The 10 second sleep blocks only this worker thread, not the UI.
                    Thread.Sleep(10000);
                }
                else
                {
                    BasesDescargadas = true;
                }
            }
        }
        /// <summary>
        /// When the group admin window closes, its edits are applied to GlobalClass.Grupos and the
        /// vehicle grid. Deleted groups are removed by name, rows marked "Nuevo" are added as
        /// groups, and units marked "Nuevo" get their new base zone.
        /// </summary>
        private void VentanaAdministrarGrupos_FormClosing(object sender, FormClosingEventArgs e)
        {
            //Eliminar grupos
            foreach (Grupo g in GlobalClass.GruposEliminados)
            {
                Grupo gRemove = null;
                // Searches from the end and stops at the first match, so each deleted entry
                // removes one group with that name.
                for (int i = GlobalClass.Grupos.Count - 1; i >= 0; i--)
                {
                    if (GlobalClass.Grupos[i].Nombre == g.Nombre)
                    {
                        gRemove = GlobalClass.Grupos[i];
                        break;
                    }
                }

                // The type check fails on null, so a deleted name that is not found is skipped.
                if (gRemove is Grupo) { GlobalClass.Grupos.Remove(gRemove); }
            }
            for (int i = 0; i <= VentanaAdministrarGrupos.dgGridViewGrupos.RowCount - 1; i++)
            {
                if (VentanaAdministrarGrupos.dgGridViewGrupos["Estatus", i].Value != null)
                {
                    if (VentanaAdministrarGrupos.dgGridViewGrupos["Estatus", i].Value.ToString() == "Nuevo")
                    {
                        // Only rows whose Estatus is "Nuevo" become groups. NombreGrupo and
                        // SegmentoIDGrupo must be non-null there.
                        GlobalClass.Grupos.Add(new Grupo { Nombre = VentanaAdministrarGrupos.dgGridViewGrupos["NombreGrupo", i].Value.ToString(), SegmentoID = VentanaAdministrarGrupos.dgGridViewGrupos["SegmentoIDGrupo", i].Value.ToString() });
                    }
                }
            }
            //Nueva base de la unidad
            for (int i = 0; i <= VentanaAdministrarGrupos.dgGridViewUnidades.RowCount - 1; i++)
            {
                if (VentanaAdministrarGrupos.dgGridViewUnidades["EstatusUnidad", i].Value != null)
                {
                    if (VentanaAdministrarGrupos.dgGridViewUnidades["EstatusUnidad", i].Value.ToString() == "Nuevo")
                    {
                        for (int z = 0; z <= dgGridViewVehicles.RowCount - 1; z++)
                        {
                            if (dgGridViewVehicles["Vehicle_ID", z].Value.ToString() == VentanaAdministrarGrupos.dgGridViewUnidades["UnitID", i].Value.ToString())
                            {
                                // A blank or whitespace zone in the admin grid stores the fixed
                                // value SOLVOVIA in the vehicle's ZonaBase; any other zone is
                                // copied as is.
                                if (VentanaAdministrarGrupos.dgGridViewUnidades["ZonaBase", i].Value.ToString().Trim() == "")
                                {
                                    dgGridViewVehicles["ZonaBase", z].Value = "SOLVOVIA";
                                }
                                else
                                {
                                    dgGridViewVehicles["ZonaBase", z].Value = VentanaAdministrarGrupos.dgGridViewUnidades["ZonaBase", i].Value.ToString();
                                }
                                // Setting z to RowCount stops the search at the first vehicle with
                                // the matching ID.
                                z = dgGridViewVehicles.RowCount;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Every row is shown first, then, when the option is checked and a row is selected, rows
        /// with a different Vehicle_ID are hidden. Unchecking therefore restores the full list.
        /// </summary>
        private void chkMostrarUnidadSeleccionada_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i <= dgGridViewVehicles.RowCount- 1; i++)
            {
                dgGridViewVehicles.Rows[i].Visible = true;
            }
            if (chkMostrarUnidadSeleccionada.Checked == true && dgGridViewVehicles.SelectedRows.Count > 0)
            {
                for (int i = 0; i <= dgGridViewVehicles.RowCount- 1; i++)
                {
                    if (dgGridViewVehicles["Vehicle_ID",i].Value != dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value) 
                    {
                        dgGridViewVehicles.Rows[i].Visible = false;
                    }
                }
            }
            // Scrolls so the selected row is the first one shown.
            if (dgGridViewVehicles.SelectedRows.Count > 0)
            {
                dgGridViewVehicles.FirstDisplayedScrollingRowIndex = dgGridViewVehicles.SelectedRows[0].Index;
            }
            // Without animation, the animation tick is run once directly so the map refreshes at
            // once.
            if (GlobalClass.UsarAnimacion == false)
            {
                timerAnimation_Tick(null, null);
            }
        }
    }
}
