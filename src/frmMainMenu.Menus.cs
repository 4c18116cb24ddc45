/*
 * Handles the main window's menu and timer events: it builds the alarm window from the vehicle
 * grid and sends that window's commands over the Winsock connection, opens or zips the log folder,
 * drives the startup zoom onto a moving unit, shows geofence segments on the map, and applies
 * group edits when the group window closes. The main window and the dialogs it opens exchange
 * results through shared GlobalClass fields: a single command comes back in GlobalVariable1 and a
 * batch comes back in ArrayGlobal1. The shared strComando field holds whatever command is being
 * built, and every send checks first that objWinsock is connected. At startup, timerEntrada runs
 * once and starts timerZoom. When the zoom sequence ends, it starts a background thread running
 * DescargarFVI.
 */
using SyraRen.NET.Clases;
using SyraRen.NET.Properties;
using SyraRen.NET.Recursos;
using Microsoft.Web.WebView2.Core;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Net.Http;
using System.Net.Http.Json;
using System.Resources;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace SyraRen.NET
{
    public partial class frmMainMenu : Form
    {
        /// <summary>
        /// Opens the alarm window only when every vehicle row has a ZonaBase value. It copies the
        /// units whose ExpiroUnidad is "1", plus all groups, into that window. After the modal
        /// dialog closes, it sends either the single command or the batch that the dialog left in
        /// GlobalClass.
        /// </summary>
        private void mnuAlarmas_Click(object sender, EventArgs e)
        {
            bool blnIncompletos = false;
            for (int i = 0; i <= dgGridViewVehicles.RowCount - 1; i++)
            {
                if (dgGridViewVehicles["ZonaBase", i].Value == null)
                {
                    blnIncompletos = true;
                    // Setting the index to RowCount ends the loop at the first missing ZonaBase,
                    // because no further rows need checking.
                    i = dgGridViewVehicles.RowCount;
                }
            }

            // When zone data is missing, it requests that data with GetZBD and returns without
            // opening the window, so the menu has to be used again once the column is filled.
            if (blnIncompletos)
            {
                if (objWinsock.CtlState == (short)MSWinsockLib.StateConstants.sckConnected)
                {
                    objWinsock.SendData(ComandosTCP.GetZBD());
                }

                return;
            }

            // Cleared here so that a non-null value after the dialog can only mean the dialog
            // filled in a batch this time.
            GlobalClass.ArrayGlobal1 = null;

            // A new window is created on every call, so the Click handlers attached below are
            // never stacked on an older instance.
            VentanaAlarmas = new frmAlarmas();

            for (int i = 0; i <= dgGridViewVehicles.RowCount - 1; i++)
            {
                // Only rows whose ExpiroUnidad reads "1" are offered; other units appear in
                // neither the combo boxes nor the unit grid.
                if (dgGridViewVehicles["ExpiroUnidad", i].Value.ToString() == "1")
                {
                    VentanaAlarmas.comVehiculosAlarmas.Items.Add(dgGridViewVehicles["Vehicle_ID", i].Value.ToString());

                    if (dgGridViewVehicles["NumeroEconomico", i].Value == null)
                    {
                        VentanaAlarmas.comNoEconomicosAlarmas.Items.Add("");
                    }
                    else
                    {
                        VentanaAlarmas.comNoEconomicosAlarmas.Items.Add(dgGridViewVehicles["NumeroEconomico", i].Value.ToString());
                    }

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
                    VentanaAlarmas.dgGridViewUnidades["ZonaBase", VentanaAlarmas.dgGridViewUnidades.RowCount - 1].Value = dgGridViewVehicles["ZonaBase", i].Value.ToString();
                }
            }

            // Every group goes into the group grid with Tipo "Grupo". The grid is then sorted by
            // name and its first row is preselected, so the group search has a target at once.
            foreach (Grupo objGrupo in GlobalClass.Grupos)
            {
                VentanaAlarmas.dgGridViewGrupos.Rows.Add();
                VentanaAlarmas.dgGridViewGrupos["Grupo", VentanaAlarmas.dgGridViewGrupos.RowCount - 1].Value = objGrupo.Nombre;
                VentanaAlarmas.dgGridViewGrupos["Tipo", VentanaAlarmas.dgGridViewGrupos.RowCount - 1].Value = "Grupo";
            }
            VentanaAlarmas.dgGridViewGrupos.Sort(VentanaAlarmas.dgGridViewGrupos.Columns["Grupo"], System.ComponentModel.ListSortDirection.Ascending);
            if (VentanaAlarmas.dgGridViewGrupos.RowCount > 0) { VentanaAlarmas.dgGridViewGrupos.Rows[0].Selected = true; }

            // With no eligible units, only a message is shown. No handlers are attached and no
            // dialog opens, but IniciarMonitoreoVivo below still runs.
            if (VentanaAlarmas.comVehiculosAlarmas.Items.Count == 0) // SI NO HAY UNIDADES CARGADAS
            {
                Mensajes.Mostrar("SIN_UNIDADES_PARA_ALARMAS", MessageBoxIcon.Hand);
            }
            else
            {

                // Both search buttons share one handler, which decides between group and unit
                // lookup from whether the group grid is visible.
                VentanaAlarmas.cmdBuscarAlarma.Click += new EventHandler(cmdBuscarAlarmaVentanaAlarmas_Click);
                VentanaAlarmas.cmdBuscarAlarmaGrupo.Click += new EventHandler(cmdBuscarAlarmaVentanaAlarmas_Click);
                // GlobalClass.IDUtilizado decides which combo box the user sees. "Vehicle_ID"
                // shows the vehicle IDs and "NumeroEconomico" shows the economic numbers.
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

                // Any other IDUtilizado value, including an empty one, falls back to showing the
                // vehicle ID combo.
                if (GlobalClass.IDUtilizado != "NumeroEconomico" && GlobalClass.IDUtilizado != "Vehicle_ID")
                {
                    VentanaAlarmas.comNoEconomicosAlarmas.Visible = false;
                    VentanaAlarmas.comVehiculosAlarmas.Visible = true;
                }

                // Preselects the unit that is highlighted in the main grid. The economic number is
                // copied only when it is present, but the vehicle ID is always copied.
                if (dgGridViewVehicles.SelectedRows.Count > 0)
                {
                    if (dgGridViewVehicles["NumeroEconomico", dgGridViewVehicles.SelectedRows[0].Index].Value != null)
                    {
                        VentanaAlarmas.comNoEconomicosAlarmas.Text = dgGridViewVehicles["NumeroEconomico", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                    }

                    VentanaAlarmas.comVehiculosAlarmas.Text = dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                }

                // Cleared before the dialog so that a non-empty value afterwards is a command that
                // the dialog produced during this session.
                GlobalClass.GlobalVariable1 = "";
                // Live monitoring is paused while the modal dialog is open and is restarted at the
                // end of the method.
                DetenerMonitoreoVivo();
                VentanaAlarmas.ShowDialog();

                // A single command in GlobalVariable1 takes precedence, and the batch in
                // ArrayGlobal1 is sent only when no single command was set.
                if (GlobalClass.GlobalVariable1 != "")
                {
                    if (objWinsock.CtlState == (short)MSWinsockLib.StateConstants.sckConnected)
                    {
                        strComando = GlobalClass.GlobalVariable1;
                        objWinsock.SendData(strComando);
                    }
                }
                else if (GlobalClass.ArrayGlobal1 != null)
                {
                    // This call returns at its first await, so IniciarMonitoreoVivo below runs
                    // while the batch keeps sending in the background.
                    IniciarAgregarAlarmas();
                }

            }


            // Runs on every path after the zone check passed, whether or not the alarm dialog was
            // shown.
            IniciarMonitoreoVivo();

        }


        /// <summary>
        /// Sends each command in GlobalClass.ArrayGlobal1 with a 3-second pause after each one and
        /// shows the progress in the wait panel. Five commands therefore take about 15 seconds.
        /// </summary>
        private async void IniciarAgregarAlarmas()
        {

            try
            {
                // These five timers are stopped for the whole batch, and the finally block always
                // restarts them, even after an error.
                timerAnimation.Stop();
                timerRequestData.Stop();
                timerChecarMensajes.Stop();
                timerChecarMensajesChofer.Stop();
                timerCenterVehicle.Stop();

                progressBarCreandoZonas.Minimum = 0;
                // One progress step per command, so the bar reaches its maximum exactly when the
                // last command has been handled.
                var comandos = GlobalClass.ArrayGlobal1;
                progressBarCreandoZonas.Maximum = comandos.Length;
                progressBarCreandoZonas.Value = 0;

                // Mostrar panel de carga
                panelMensajeEspera.Visible = true;
                // The cancel button stays hidden, so once the batch has started the user cannot
                // stop it.
                cmdCancelarEspera.Visible = false;
                progressBarCreandoZonas.Width = 271;
                progressBarCreandoZonas.Visible = true;
                lblPorcentajeCreandoZonas.Visible = true;

                for (int i = 0; i < comandos.Length; i++)
                {
                    try
                    {
                        // A command is skipped, not queued, while the socket is disconnected, but
                        // the progress still advances.
                        if (objWinsock.CtlState == (short)MSWinsockLib.StateConstants.sckConnected)
                        {
                            objWinsock.SendData(comandos[i]);
                        }

                        // Actualizar UI
                        progressBarCreandoZonas.Value = i + 1;
                        // Integer percentage, rounded down. With 3 commands the label reads 33, 66
                        // and then 100; with 4 commands it reads 25, 50, 75 and 100.
                        int porcentajeCreandoZonas = ((i + 1) * 100) / comandos.Length;
                        lblPorcentajeCreandoZonas.Text = porcentajeCreandoZonas + " %";

                        // Forzar repintado
                        picProgreso.Refresh();
                    }
                    catch (Exception ex)
                    {
                        // An error on one command is shown, and the loop moves on to the next
                        // command.
                        MessageBox.Show("Error enviando alarma: " + ex.Message);
                    }

                    // The await gives control back to the UI thread, so the window stays
                    // responsive between sends.
                    await Task.Delay(3000);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error general: " + ex.Message);
            }
            finally
            {
                // Hides the wait panel and restarts the timers whether the batch finished or
                // failed.
                panelMensajeEspera.Visible = false;
                progressBarCreandoZonas.Visible = false;
                lblPorcentajeCreandoZonas.Visible = false;

                // The timers are restarted unconditionally, so they run afterwards even if they
                // were already stopped before the batch.
                timerAnimation.Start();
                timerRequestData.Start();
                timerChecarMensajes.Start();
                timerChecarMensajesChofer.Start();
                timerCenterVehicle.Start();
            }
        }


        /// <summary>
        /// Clears every alarm option in the window before asking the server for the current
        /// settings, so values from the previously viewed unit or group do not stay on screen while
        /// the reply is awaited. A command log row is always added, even when nothing was sent.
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
            // These are the non-empty defaults for the numeric fields: 60 for automatic location
            // sending and 0 for maximum RPM.
            VentanaAlarmas.txtEnviarUbicacionAutomaticamente.Value = 60;
            VentanaAlarmas.txtRPMMaximo.Value = 0;

            // The visible grid decides the request type: a group lookup (FAG) or a lookup of a
            // single unit (RFA).
            if (VentanaAlarmas.dgGridViewGrupos.Visible)
            {
                if (VentanaAlarmas.dgGridViewGrupos.RowCount > 0 && VentanaAlarmas.dgGridViewGrupos.SelectedRows.Count > 0)
                {
                    // The command has fixed-width fields: the "FAG" code, the user ID
                    // right-aligned in 10 characters, the password in 10 characters, and the group
                    // name in 50 characters.
                    strComando = "FAG"; //Cmd
                    // PadLeft only adds spaces on the left and never shortens a value. The user ID
                    // "ana" becomes seven spaces followed by "ana", and a value longer than 10
                    // characters is sent whole, which widens the field.
                    strComando = strComando + Usuario.UserID.PadLeft(10, ' ');
                    strComando = strComando + Usuario.Password.PadLeft(10, ' ');
                    // Needs a selected group row. If no row is selected, nothing is sent, but the
                    // log row is still added.
                    strComando = strComando + VentanaAlarmas.dgGridViewGrupos["Grupo", VentanaAlarmas.dgGridViewGrupos.SelectedRows[0].Index].Value.ToString().PadLeft(50, ' ');
                    if (objWinsock.CtlState == (short)MSWinsockLib.StateConstants.sckConnected)
                    {
                        objWinsock.SendData(strComando);
                    }
                }
            }
            else
            {
                // An empty unit text sends nothing, but the log row below is still added.
                if (VentanaAlarmas.comVehiculosAlarmas.Text != "")
                {
                    strComando = "RFA";
                    // The unit ID is right-aligned in 6 characters, so "1234" becomes two spaces
                    // followed by "1234". The credential fields come after the unit ID here, the
                    // reverse of the FAG order.
                    strComando = strComando + VentanaAlarmas.comVehiculosAlarmas.Text.PadLeft(6, ' ');
                    strComando = strComando + Usuario.UserID.PadLeft(10, ' ');
                    strComando = strComando + Usuario.Password.PadLeft(10, ' ');

                    if (objWinsock.CtlState == (short)MSWinsockLib.StateConstants.sckConnected)
                    {
                        objWinsock.SendData(strComando);
                    }
                }
            }

            // Logs the lookup in the command grid with the local time and a localized text,
            // whether or not a command was actually sent.
            dgGridViewCommands.Rows.Add();
            dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
            dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = TextosApp.Get("CMD_FINDING_ALARMS");

            // Any exception from scrolling to the last row is ignored, so the new log row is kept
            // either way.
            try { dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1; }
            catch { }
        }


        /// <summary>
        /// Pauses only timerAnimation while the modal About dialog is open, and restarts it after
        /// the dialog closes.
        /// </summary>
        private void mnuAcercaDe_Click(object sender, EventArgs e)
        {
            timerAnimation.Stop();

            frmAcercaDe VentanaAcercaDe = new frmAcercaDe();
            VentanaAcercaDe.ShowDialog();

            timerAnimation.Start();
        }

        private void mnuAbrirBitacora_Click(object sender, EventArgs e)
        {
            try
            {
                // On failure, the error is written to the log and the user sees the folder path
                // together with the error message.
                Clases.Bitacora.AbrirCarpeta();
            }

            catch (Exception ex)
            {
                Clases.Bitacora.Error(ex, "mnuAbrirBitacora_Click");
                Recursos.Mensajes.Mostrar("BITACORA_ERROR_ABRIR", MessageBoxIcon.Error, Clases.Bitacora.Carpeta, ex.Message);
            }
        }

        /// <summary>
        /// Zips the log files onto the desktop, then opens Explorer with the new archive selected
        /// and shows a success notice with the file name.
        /// </summary>
        private void mnuComprimirBitacora_Click(object sender, EventArgs e)
        {
            string rutaZip;
            try
            {
                // The wait cursor is reset on both the error path and the success path.
                this.Cursor = Cursors.WaitCursor;
                rutaZip = Clases.Bitacora.ComprimirEnEscritorio();
            }

            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                Clases.Bitacora.Error(ex, "mnuComprimirBitacora_Click");
                Recursos.Mensajes.Mostrar("BITACORA_ERROR_COMPRIMIR", MessageBoxIcon.Error, ex.Message);
                return;
            }

            this.Cursor = Cursors.Default;
            // A null path means there were no log files to compress, so an information notice is
            // shown instead of a success notice.
            if (rutaZip == null)
            {
                Recursos.Mensajes.Notificar("BITACORA_SIN_ARCHIVOS",
                                            "TITULO_AVISO",
                                            Clases.NivelNotificacion.Info);
                return;
            }
            // The /select switch makes Explorer highlight the file. If Explorer cannot be started,
            // the error is ignored and the success notice is still shown.
            try { Process.Start("explorer.exe", "/select,\"" + rutaZip + "\""); }
            catch {  }

            Recursos.Mensajes.Notificar("BITACORA_ZIP_CREADO",
                           "NOTIF_TITULO_EXITO",
                           Clases.NivelNotificacion.Exito,
                           System.IO.Path.GetFileName(rutaZip));
        }

        /// <summary>
        /// Passes a fixed address to Process.Start, which on .NET Framework lets the shell open it
        /// with the default handler.
        /// </summary>
        private void mnuAyuda_Click(object sender, EventArgs e)
        {
            Process.Start("https://docs.example/manual-usuario.pdf");

        }

        /// <summary>
        /// Each tick either steps the map's zoom up by one level on the selected vehicle or jumps
        /// once to the stored start view. In both cases it then requests zone data and starts
        /// DescargarFVI on a new thread.
        /// </summary>
        private void timerZoom_Tick(object sender, EventArgs e)
        {
            // While requests are paused, the tick does nothing and the zoom level stays where it
            // is.
            if (GlobalClass.PausarSolicitudes)
            {
                return;
            }

            // In the default view, the zoom steps up on the selected vehicle; otherwise the map
            // jumps to the configured start point.
            if (GlobalClass.VistaDefault)
            {
                NivelZoomContinuo += 1;
                // Needs a selected row. The Datos cell is split on Separador, with element 1 used
                // as latitude and element 0 as longitude.
                strDatosArray = dgGridViewVehicles["Datos", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString().Split(Separador);

                // The numbers are parsed with the current culture, which timerEntrada sets to
                // en-US, so a decimal point is expected.
                executeScript("setCenterAndZoom", new object[] { double.Parse(strDatosArray[1]), double.Parse(strDatosArray[0]), NivelZoomContinuo });
                // At zoom level 10, the grid scrolls so that the selected vehicle row is visible.
                if (NivelZoomContinuo == 10) { dgGridViewVehicles.FirstDisplayedScrollingRowIndex = dgGridViewVehicles.SelectedRows[0].Index; }
                // Zoom level 16 ends the sequence. After the reset to 7, the next run takes nine
                // ticks, through levels 8 to 16.
                if (NivelZoomContinuo == 16)
                {
                    timerZoom.Stop();
                    NivelZoomContinuo = 7;
                    // The download runs on its own thread, so its 10-second sleep does not block
                    // the UI.
                    ThreadFVI = new Thread(new ThreadStart(DescargarFVI));
                    ThreadFVI.Start();

                    if (objWinsock.CtlState == (short)MSWinsockLib.StateConstants.sckConnected)
                    {
                        objWinsock.SendData(ComandosTCP.GetZBD());
                    }

                    // With a single row, the selection handler is called directly, so its
                    // per-selection work still runs.
                    if (dgGridViewVehicles.RowCount == 1)
                    {
                        dgGridViewVehicles_SelectionChanged(null, null);
                    }

                }
            }
            else
            {
                // In the non-default view, ZoomStart is stored as text and is parsed here. The
                // timer stops after this single step.
                executeScript("setCenterAndZoom", new object[] { GlobalClass.LatStart, GlobalClass.LonStart, double.Parse(GlobalClass.ZoomStart) });

                if (objWinsock.CtlState == (short)MSWinsockLib.StateConstants.sckConnected)
                {
                    objWinsock.SendData(ComandosTCP.GetZBD());
                }

                timerZoom.Stop();
                ThreadFVI = new Thread(new ThreadStart(DescargarFVI));
                ThreadFVI.Start();
            }


        }


        /// <summary>
        /// Runs once at startup: it sets the culture, restores the grid's column order, loads
        /// vehicle information, and picks a first unit to zoom to and show in Street View. The
        /// timer is stopped on both the success path and the failure path.
        /// </summary>
        private void timerEntrada_Tick(object sender, EventArgs e)
        {
            try
            {
                // Changes the UI thread's culture, so later double.Parse and DateTime.Parse calls
                // on this thread read '.' as the decimal separator and use US date order.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");

                // Restaura el orden de columnas guardado
                DistribucionVentanas.RestaurarOrden(dgGridViewVehicles,DISTRIBUCION_GRID_UNIDADES);

                // The flag is cleared before the load, so the vehicle information is requested
                // only once.
                if (CargarInformacionVehiculos)
                {
                    CargarInformacionVehiculos = false;
                    WebAPI_CargarInformacionVehiculos();
                }


                bool blnUnidadConEncendido = false;

                // Looks for the first unit with its engine on whose last report is less than 30
                // minutes old. For example, a report at 10:05 seen at 10:20 is 15 minutes old and
                // is chosen; seen at 10:40 it is 35 minutes old and is skipped.
                if (BuscarPrimerUnidadVelocidad)
                {
                    for (int i = 0; i <= dgGridViewVehicles.RowCount - 1; i++)
                    {
                        // Motor must read "1" after trimming. Rows with the engine off are never
                        // candidates.
                        if (dgGridViewVehicles["Motor", i].Value.ToString().Trim() == "1") //SI SÍ TIENE EL MOTOR ENCENDIDO...
                        {
                            try
                            {
                                // Fecha and Hora are joined with a space and parsed as one local
                                // time. A row that fails to parse is skipped by the empty catch.
                                startTime = DateTime.Parse(dgGridViewVehicles["Fecha", i].Value.ToString().Trim() + " " + dgGridViewVehicles["Hora", i].Value.ToString().Trim());
                                endTime = DateTime.Now;
                                span = endTime.Subtract(startTime);
                                if (span.TotalMinutes < 30)
                                {
                                    dgGridViewVehicles.Rows[i].Visible = true;
                                    dgGridViewVehicles.FirstDisplayedScrollingRowIndex = i;
                                    dgGridViewVehicles.Rows[i].Selected = true;

                                    if (GlobalClass.VistaDefault)
                                    {
                                        chkCenterVehicle.Checked = true;
                                    }


                                    // Setting the index to the last row ends the loop after the
                                    // loop increment, so only the first match is selected.
                                    i = dgGridViewVehicles.RowCount - 1;
                                    blnUnidadConEncendido = true;
                                }
                            }
                            catch
                            {
                            }
                        }
                    }

                    // With no recent running unit, the first row is used. With no rows at all,
                    // this throws, and the outer catch stops the timer and skips the remaining
                    // steps.
                    if (!blnUnidadConEncendido)
                    {
                        dgGridViewVehicles.Rows[0].Visible = true;
                        dgGridViewVehicles.FirstDisplayedScrollingRowIndex = 0;
                        dgGridViewVehicles.Rows[0].Selected = true;
                        if (GlobalClass.VistaDefault)
                        {
                            chkCenterVehicle.Checked = true;
                        }
                    }

                    BuscarPrimerUnidadVelocidad = false;

                    // Starting the timer and calling the tick at once applies the first zoom step
                    // without waiting for one interval.
                    timerZoom.Start();
                    timerZoom_Tick(null, null);


                    //Carga street view en la posición de la primera unidad.
                    if (dgGridViewVehicles.SelectedRows.Count > 0)
                    {
                        // Street View starts at the selected unit, with element 1 as latitude and
                        // element 0 as longitude, the same as in timerZoom_Tick.
                        strDatosArray = dgGridViewVehicles["Datos", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString().Split(Separador);
                        GlobalClass.LatStreetView = strDatosArray[1];
                        GlobalClass.LonStreetView = strDatosArray[0];

                        // Units with a CANbus class, or with AnalogInput "C", also request the
                        // gauge data (RCM) and the RCI data for that unit.
                        if (Function.IsCANbusGPS(dgGridViewVehicles["Clase", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()) || dgGridViewVehicles["AnalogInput", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "C")
                        {
                            //envia comando para obtener velocímetro y tacómetro
                            if (objWinsock.CtlState == (short)MSWinsockLib.StateConstants.sckConnected)
                            {
                                objWinsock.SendData(ComandosTCP.GetRCM(dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()));
                            }

                            //envia comando para obtener los CLI
                            strComando = "RCI";
                            // Uses the same layout as the unit lookup: a three-letter code
                            // followed by the vehicle ID right-aligned in 6 characters.
                            strComando = strComando + dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString().PadLeft(6, ' ');
                            if (objWinsock.CtlState == (short)MSWinsockLib.StateConstants.sckConnected)
                            {
                                objWinsock.SendData(strComando);
                            }
                        }
                    }

                    // Without vehicle centering, Street View uses the custom start point when
                    // VistaPersonalizada is set, and the map centre otherwise.
                    if (!chkCenterVehicle.Checked)
                    {
                        if (GlobalClass.VistaPersonalizada)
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

                    // The window is opened only when the Street View button is enabled and the
                    // setting allows it. An open, undisposed window is kept as it is.
                    if (cmdGoogleStreetView.Enabled && GlobalClass.MostrarStreetView)
                    {
                        //  SOLO ABRIR EL STREET VIEW CUANDO ESTÉ EL MAPA CARGADO, SOLO EN ESE ESCENARIO

                        if (VentanaStreetView == null || VentanaStreetView.IsDisposed)
                        {
                            VentanaStreetView = new frmGoogleMapsStreetView();
                            // Places the window at x equal to the form's right edge minus 425 and y
                            // equal to the form top plus 100. A form at (0, 0) with width 1366 gives
                            // (941, 100). If either value is negative, the window goes to (0, 0).
                            if (this.Location.X + this.Width - 425 < 0 || this.Location.Y + 100 < 0)
                            {
                                VentanaStreetView.Location = new Point(0, 0);
                            }
                            else
                            {
                                VentanaStreetView.Location = new Point(this.Location.X + this.Width - 425, this.Location.Y + 100);
                            }
                            VentanaStreetView.Show();

                            // Brings the main form back in front and focuses the search box, so
                            // keyboard input goes to the main form and not to Street View.
                            this.BringToFront();
                            this.ActiveControl = txtBuscarUnidad;
                        }
                    }

                    BuscarPrimerUnidadVelocidad = false;


                }

                // Stopping and disabling the timer makes this a one-shot handler.
                timerEntrada.Stop();
                timerEntrada.Enabled = false;
            }
            catch
            {
                // An exception anywhere above still stops the timer, so the startup steps are
                // never retried.
                timerEntrada.Stop();
                timerEntrada.Enabled = false;
            }
        }

        /// <summary>
        /// This handler and the four below each pass a fixed web address to Process.Start, which
        /// opens it in the default browser.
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



        /// <summary>
        /// Redraws the zones on the map whenever the isolate-zone option changes; it is attached to
        /// the checkbox in the zone window.
        /// </summary>
        private void chkAislarZona_CheckedChanged(object sender, EventArgs e)
        {
            GraficarZonasEnMapa(false);
        }

        /// <summary>
        /// Double-clicking the label moves focus to the hidden password box for the zone window.
        /// </summary>
        private void label2_DoubleClick(object sender, EventArgs e)
        {
            this.ActiveControl = txtPasswordZonas;
        }

        /// <summary>
        /// Pressing Return with the text of the passwordZonas setting opens the zone window, reusing the instance
        /// unless it is null or disposed, and then refills its segment grid from
        /// GlobalClass.GeocercasComplemento.
        /// </summary>
        private void txtPasswordZonas_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Any other text does nothing, and no message is shown.
                if (txtPasswordZonas.Text == Clases.ArchivoConfiguracion.Cargar().PasswordZonas)
                {
                    // A disposed window cannot be shown again, so a closed window is replaced with
                    // a new one.
                    if (VentanaComplementoZonas == null || VentanaComplementoZonas.IsDisposed)
                    {
                        VentanaComplementoZonas = new frmComplementoZonas();
                    }

                    VentanaComplementoZonas.dgGridViewZonasComplemento.SelectionChanged += new EventHandler(dgGridViewVentanaZonasComplemento_SelectionChanged);
                    VentanaComplementoZonas.chkAislarZona.CheckedChanged += new EventHandler(chkAislarZona_CheckedChanged);

                    VentanaComplementoZonas.Location = new Point(3, 60);
                    VentanaComplementoZonas.Show();

                    // Clearing first means that pressing Return again reloads the list without
                    // adding duplicate rows.
                    VentanaComplementoZonas.dgGridViewZonasComplemento.Rows.Clear();
                    foreach (Geocerca objGeocerca in GlobalClass.GeocercasComplemento)
                    {
                        VentanaComplementoZonas.dgGridViewZonasComplemento.Rows.Add();
                        VentanaComplementoZonas.dgGridViewZonasComplemento["ZonaComplemento", VentanaComplementoZonas.dgGridViewZonasComplemento.Rows.Count - 1].Value = objGeocerca.Nombre;
                        VentanaComplementoZonas.dgGridViewZonasComplemento["Latitud1Complemento", VentanaComplementoZonas.dgGridViewZonasComplemento.Rows.Count - 1].Value = objGeocerca.Latitud1;
                        VentanaComplementoZonas.dgGridViewZonasComplemento["Longitud1Complemento", VentanaComplementoZonas.dgGridViewZonasComplemento.Rows.Count - 1].Value = objGeocerca.Longitud1;
                        VentanaComplementoZonas.dgGridViewZonasComplemento["Latitud2Complemento", VentanaComplementoZonas.dgGridViewZonasComplemento.Rows.Count - 1].Value = objGeocerca.Latitud2;
                        VentanaComplementoZonas.dgGridViewZonasComplemento["Longitud2Complemento", VentanaComplementoZonas.dgGridViewZonasComplemento.Rows.Count - 1].Value = objGeocerca.Longitud2;
                        VentanaComplementoZonas.dgGridViewZonasComplemento["TipoZonaComplemento", VentanaComplementoZonas.dgGridViewZonasComplemento.Rows.Count - 1].Value = objGeocerca.Tipo;
                        VentanaComplementoZonas.dgGridViewZonasComplemento["ZonaShapeComplemento", VentanaComplementoZonas.dgGridViewZonasComplemento.Rows.Count - 1].Value = objGeocerca.Shape;
                        VentanaComplementoZonas.dgGridViewZonasComplemento["SegmentoIDComplemento", VentanaComplementoZonas.dgGridViewZonasComplemento.Rows.Count - 1].Value = objGeocerca.SegmentoID;
                        VentanaComplementoZonas.dgGridViewZonasComplemento["UltimaLineaPoligonoComplemento", VentanaComplementoZonas.dgGridViewZonasComplemento.Rows.Count - 1].Value = objGeocerca.UltimaLineaPoligono;
                        VentanaComplementoZonas.dgGridViewZonasComplemento["IDGoogleComplemento", VentanaComplementoZonas.dgGridViewZonasComplemento.Rows.Count - 1].Value = objGeocerca.IdGoogle;
                    }
                }
            }
        }


        /// <summary>
        /// Highlights on the map the segment of the zone row the user selects. The previous
        /// highlight is removed first, so only one segment is shown at a time.
        /// </summary>
        private void dgGridViewVentanaZonasComplemento_SelectionChanged(object sender, EventArgs e)
        {
            // Needs more than one row and a selected row. The four coordinates are parsed with the
            // current culture.
            if (VentanaComplementoZonas.dgGridViewZonasComplemento.RowCount > 1 && VentanaComplementoZonas.dgGridViewZonasComplemento.SelectedRows.Count > 0)
            {
                // Removes the earlier highlight before drawing the new segment from (Latitud1,
                // Longitud1) to (Latitud2, Longitud2).
                executeScript("EliminarSegmentoSeleccionado");
                executeScript("SeleccionarSegmentoZona", new object[] { double.Parse(VentanaComplementoZonas.dgGridViewZonasComplemento["Latitud1Complemento", VentanaComplementoZonas.dgGridViewZonasComplemento.SelectedRows[0].Index].Value.ToString()), double.Parse(VentanaComplementoZonas.dgGridViewZonasComplemento["Longitud1Complemento", VentanaComplementoZonas.dgGridViewZonasComplemento.SelectedRows[0].Index].Value.ToString()), double.Parse(VentanaComplementoZonas.dgGridViewZonasComplemento["Latitud2Complemento", VentanaComplementoZonas.dgGridViewZonasComplemento.SelectedRows[0].Index].Value.ToString()), double.Parse(VentanaComplementoZonas.dgGridViewZonasComplemento["Longitud2Complemento", VentanaComplementoZonas.dgGridViewZonasComplemento.SelectedRows[0].Index].Value.ToString()) });
            }
        }




        /// <summary>
        /// Runs on a background thread started by timerZoom_Tick. If any vehicle row still has no
        /// Base value, it requests the base zones (RZB) and then sleeps; once every row has a Base
        /// value, it marks the bases as downloaded and later calls do nothing.
        /// </summary>
        private void DescargarFVI()
        {
            if (!BasesDescargadas)
            {
                // The grid is read through HiloUI.EnUI with this form. A true result means at
                // least one row is missing its Base value.
                if (HiloUI.EnUI(this, () =>
                {
                    for (int i = 0; i <= dgGridViewVehicles.RowCount - 1; i++)
                    {
                        if (dgGridViewVehicles["Base", i].Value == null) { return true; }
                    }
                    return false;
                }))
                {
                    // Unlike the fixed-width commands, this one separates its fields with '|' and
                    // does not pad them. It is built locally, not in the shared strComando field.
                    string comandoRZB = "RZB|" + Usuario.UserID + "|" + Usuario.Password;
                    if (objWinsock.CtlState == (short)MSWinsockLib.StateConstants.sckConnected)
                    {
                        objWinsock.SendData(comandoRZB);
                    }
                    // Blocks only this worker thread for 10 seconds after the request.
                    Thread.Sleep(10000);
                }
                else
                {
                    // Set only when every row has a Base value. Until then, each call sends the
                    // request again.
                    BasesDescargadas = true;
                }
            }
        }

        /// <summary>
        /// Applies the group window's changes to the shared lists when that window closes. Deleted
        /// groups are removed, new groups are added, and the ZonaBase values of newly assigned
        /// units are copied into the main grid.
        /// </summary>
        private void VentanaAdministrarGrupos_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Deletions are applied before additions, so a group that was deleted and then added
            // again under the same name ends up present.
            foreach (Grupo objGrupoEliminado in GlobalClass.GruposEliminados)
            {
                Grupo objGuardar = null;
                // The search runs from the end of the list and removes only the last group with
                // that name. Two groups with the same name need two deletion entries.
                for (int k = GlobalClass.Grupos.Count - 1; k >= 0; k--)
                {
                    if (GlobalClass.Grupos[k].Nombre == objGrupoEliminado.Nombre)
                    {
                        objGuardar = GlobalClass.Grupos[k];
                        break;
                    }
                }

                if (objGuardar != null)
                {
                    GlobalClass.Grupos.Remove(objGuardar);
                }
            }

            // Only rows whose Estatus is "Nuevo" become new groups, each with its name and segment
            // ID.
            for (int i = 0; i <= VentanaAdministrarGrupos.dgGridViewGrupos.RowCount - 1; i++)
            {
                if (VentanaAdministrarGrupos.dgGridViewGrupos["Estatus", i].Value != null && VentanaAdministrarGrupos.dgGridViewGrupos["Estatus", i].Value.ToString() == "Nuevo")
                {
                    Grupo objGuardar = new Grupo();
                    objGuardar.Nombre = VentanaAdministrarGrupos.dgGridViewGrupos["NombreGrupo", i].Value.ToString();
                    objGuardar.SegmentoID = VentanaAdministrarGrupos.dgGridViewGrupos["SegmentoIDGrupo", i].Value.ToString();
                    GlobalClass.Grupos.Add(objGuardar);
                }
            }

            // For each new unit assignment, the unit's ZonaBase is copied to the main-grid row
            // with the same Vehicle_ID.
            for (int i = 0; i <= VentanaAdministrarGrupos.dgGridViewUnidades.RowCount - 1; i++)
            {
                if (VentanaAdministrarGrupos.dgGridViewUnidades["EstatusUnidad", i].Value != null && VentanaAdministrarGrupos.dgGridViewUnidades["EstatusUnidad", i].Value.ToString() == "Nuevo")
                {
                    for (int j = 0; j <= dgGridViewVehicles.RowCount - 1; j++)
                    {
                        if (dgGridViewVehicles["Vehicle_ID", j].Value.ToString() == VentanaAdministrarGrupos.dgGridViewUnidades["UnitID", i].Value.ToString())
                        {
                            // A blank ZonaBase is stored as a fixed marker value, so the main grid
                            // never holds an empty zone for these units.
                            if (VentanaAdministrarGrupos.dgGridViewUnidades["ZonaBase", i].Value.ToString().Trim() == "")
                            {
                                dgGridViewVehicles["ZonaBase", j].Value = "SOLVOVIA";
                            }
                            else
                            {
                                dgGridViewVehicles["ZonaBase", j].Value = VentanaAdministrarGrupos.dgGridViewUnidades["ZonaBase", i].Value.ToString();
                            }

                            // Setting the index to RowCount ends the search at the first matching
                            // vehicle row.
                            j = dgGridViewVehicles.RowCount;
                        }
                    }
                }
            }
        }
    }
}
