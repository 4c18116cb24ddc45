/*
 * Runs the zone panel of the main map form. Selecting a row in dgGridViewZonas recenters the map
 * through executeScript, redraws isolated zones and lists the zone's segments in a
 * frmSegmentosZonas window, with matching numbered labels on the map. A timer tours the zone grid
 * by selecting one row per tick, optionally filtered by zone type, and leaves the centering to the
 * selection handler. The configuration button reads GlobalClass.GlobalVariable1 after its dialog
 * closes, then either sends a password-change command through objWinsock or reapplies column
 * layout, map drawing, language, animation timing and alert panels. Deleting a zone either opens
 * the segment window in accept mode or confirms, asks for the password on BAS and ROU zones, and
 * sends an RZE command. Visibility checkboxes update both the grid's GeoCercaVisible column and
 * GlobalClass.GeocercasComplemento before the map is redrawn.
 */
using Microsoft.Win32;
using Microsoft.Web.WebView2.Core;
using System;
using System.Text.Json;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Net.Http;
using System.Net.Http.Json;
using System.Media;
using System.Diagnostics;
using System.Collections.Concurrent;

using System.Security.Authentication.ExtendedProtection;
using System.Runtime.InteropServices;

namespace SyraRen.NET
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public partial class frmMainMenu : Form
    {
        #region "Zonas"

        #region "Tour"

        /// <summary>
        /// Reacts to every change of the selected zone row, including selections made in code by
        /// the tour timer. It recenters the map, redraws when isolation is on, and refreshes the
        /// segment list window. Every branch reads SelectedRows[0], so each one first needs a
        /// selected row.
        /// </summary>
        private void dgGridViewZonas_SelectionChanged(object sender, EventArgs e)
        {
            // Centering runs only while chkCentrarZona is checked. Each call passes 0 as the last
            // argument to setCenterAndZoom.
            if (chkCentrarZona.Checked && dgGridViewZonas.RowCount > 0)
            {
                // For shape "00" the map centers on the midpoint of the two stored corners. The
                // value is computed as (a - b) / 2 + b: with Latitud1 = 20.0 and Latitud2 = 19.0
                // this gives 0.5 + 19.0 = 19.5. Longitude is handled the same way.
                if (dgGridViewZonas["ZonaShape", dgGridViewZonas.SelectedRows[0].Index].Value.ToString() == "00")
                {
                    executeScript("setCenterAndZoom", (double.Parse(dgGridViewZonas["Latitud1", dgGridViewZonas.SelectedRows[0].Index].Value.ToString()) - double.Parse(dgGridViewZonas["Latitud2", dgGridViewZonas.SelectedRows[0].Index].Value.ToString())) / 2 + double.Parse(dgGridViewZonas["Latitud2", dgGridViewZonas.SelectedRows[0].Index].Value.ToString()), (double.Parse(dgGridViewZonas["Longitud1", dgGridViewZonas.SelectedRows[0].Index].Value.ToString()) - double.Parse(dgGridViewZonas["Longitud2", dgGridViewZonas.SelectedRows[0].Index].Value.ToString())) / 2 + double.Parse(dgGridViewZonas["Longitud2", dgGridViewZonas.SelectedRows[0].Index].Value.ToString()),0);
                }
                // Shapes "01", "03" and "04" center on point 1 only. A row with any other
                // ZonaShape value leaves the map where it is.
                if (dgGridViewZonas["ZonaShape", dgGridViewZonas.SelectedRows[0].Index].Value.ToString() == "01" || dgGridViewZonas["ZonaShape", dgGridViewZonas.SelectedRows[0].Index].Value.ToString() == "03" || dgGridViewZonas["ZonaShape", dgGridViewZonas.SelectedRows[0].Index].Value.ToString() == "04")
                {
                    executeScript("setCenterAndZoom", double.Parse(dgGridViewZonas["Latitud1", dgGridViewZonas.SelectedRows[0].Index].Value.ToString()), double.Parse(dgGridViewZonas["Longitud1", dgGridViewZonas.SelectedRows[0].Index].Value.ToString()),0);
                }
            }

            // The add-on zone window may be closed or disposed at any time, so it is checked
            // before its isolate checkbox is read. When that box is checked, the zones are redrawn
            // without the true flag passed elsewhere.
            if (VentanaComplementoZonas != null && ! VentanaComplementoZonas.IsDisposed)
            {
                if (VentanaComplementoZonas.chkAislarZona.Checked)
                {
                    GraficarZonasEnMapa(false);
                }
            }

            // Geofence isolation redraws the zones first and then decides whether the segment
            // window should stay open for the new row.
            if (chkAislarGeoCerca.Checked)
            {
                GraficarZonasEnMapa(false);

                if (dgGridViewZonas.RowCount > 0)
                {
                    bool blnTieneSegmentos = false;
                    // A zone counts as segmented when any geofence with the same Nombre has a
                    // SegmentoID that differs from the row's SegmentoIDZona. The loop stops at the
                    // first such mismatch.
                    foreach (Geocerca objG in GlobalClass.GeocercasComplemento)
                    {
                        if (dgGridViewZonas["Zona", dgGridViewZonas.SelectedRows[0].Index].Value.ToString() == objG.Nombre)
                        {
                            if (dgGridViewZonas["SegmentoIDZona", dgGridViewZonas.SelectedRows[0].Index].Value.ToString() != objG.SegmentoID)
                            {
                                blnTieneSegmentos = true;
                                break;
                            }
                        }
                    }

                    if (blnTieneSegmentos)
                    {
                        // The window is created only once and reused while it stays open. In this
                        // path the accept button is hidden, because the window is only for
                        // browsing segments.
                        if (VentanaSegmentoZonas == null || VentanaSegmentoZonas.IsDisposed)
                        {
                            VentanaSegmentoZonas = new frmSegmentosZonas();
                            VentanaSegmentoZonas.dgGridViewSegmentosZonas.SelectionChanged += new EventHandler(dgGridViewSegmentosZonasVentana_SelectionChanged);
                            VentanaSegmentoZonas.FormClosing += new FormClosingEventHandler(VentanaSegmentoZonas_FormClosing);
                            VentanaSegmentoZonas.Location = new Point(240, 235);
                            VentanaSegmentoZonas.cmdAceptar.Visible = false;
                            if (GlobalClass.Idioma == "Spanish")
                            {
                                VentanaSegmentoZonas.label1.Text = "Segmentos disponibles";
                                VentanaSegmentoZonas.Text = "Segmentos disponibles";
                            }
                            else
                            {
                                VentanaSegmentoZonas.label1.Text = "Segments available";
                                VentanaSegmentoZonas.Text = "Segments available";
                            }
                            VentanaSegmentoZonas.Show();
                            // The handler is called once by hand right after Show, with null
                            // sender and args, before the rows below are cleared and refilled.
                            dgGridViewSegmentosZonasVentana_SelectionChanged(null, null);
                        }

                        // The grid rows and the map labels are both cleared before refilling, so
                        // the numbers in the window and the labels on the map start from 1
                        // together.
                        VentanaSegmentoZonas.dgGridViewSegmentosZonas.Rows.Clear();

                        var prevSegmento = "";

                        executeScript("deleteSegmentLabels");

                        // Only consecutive repeats are collapsed, because prevSegmento remembers
                        // just the last geofence seen for this zone. For IDs A, A, B, A the list
                        // gets rows 1 = A, 2 = B, 3 = A. prevSegmento is also updated for entries
                        // with an empty SegmentoID, so A, "", A lists A twice.
                        foreach (Geocerca objG in GlobalClass.GeocercasComplemento)
                        {
                            if (dgGridViewZonas["Zona", dgGridViewZonas.SelectedRows[0].Index].Value.ToString() == objG.Nombre)
                            {
                                if (objG.SegmentoID != "")
                                {
                                    if (objG.SegmentoID != prevSegmento)
                                    {
                                        VentanaSegmentoZonas.dgGridViewSegmentosZonas.Rows.Add();
                                        // Numero is the row count read after Add, which makes it
                                        // 1-based. The same number is used as the map label text,
                                        // so each label matches its row.
                                        VentanaSegmentoZonas.dgGridViewSegmentosZonas["Numero", VentanaSegmentoZonas.dgGridViewSegmentosZonas.RowCount - 1].Value = VentanaSegmentoZonas.dgGridViewSegmentosZonas.RowCount.ToString();
                                        VentanaSegmentoZonas.dgGridViewSegmentosZonas["Zona", VentanaSegmentoZonas.dgGridViewSegmentosZonas.RowCount - 1].Value = objG.Nombre;
                                        VentanaSegmentoZonas.dgGridViewSegmentosZonas["SegmentoID", VentanaSegmentoZonas.dgGridViewSegmentosZonas.RowCount - 1].Value = objG.SegmentoID;
                                        VentanaSegmentoZonas.dgGridViewSegmentosZonas["TipoZona", VentanaSegmentoZonas.dgGridViewSegmentosZonas.RowCount - 1].Value = objG.Tipo;

                                        // The label is placed at the geofence's first point.
                                        // Latitud1 and Longitud1 are strings here and are parsed
                                        // with double.Parse on each call.
                                        executeScript("AddSegmentLabel", VentanaSegmentoZonas.dgGridViewSegmentosZonas.RowCount.ToString(), double.Parse(objG.Latitud1), double.Parse(objG.Longitud1));
                                    }
                                }
                                prevSegmento = objG.SegmentoID;
                            }
                        }
                    }
                    else
                    {
                        // When the newly selected zone has no segments, any open segment window is
                        // closed. Its FormClosing handler runs on that close.
                        if (VentanaSegmentoZonas != null && !VentanaSegmentoZonas.IsDisposed)
                        {
                            VentanaSegmentoZonas.Close();
                        }
                    }
                }
            }

        }


        /// <summary>
        /// Advances the zone tour by one stop per tick. ZonaTour is the form-level cursor that is
        /// kept between ticks. Selecting a row raises dgGridViewZonas_SelectionChanged, and that
        /// handler does the actual map centering.
        /// </summary>
        private void timerTourZonas_Tick(object sender, EventArgs e)
        {
            // While GlobalClass.PausarSolicitudes is set, the tick does nothing and the cursor
            // does not move.
            if (GlobalClass.PausarSolicitudes) return;

            // Maps the combo text, in English or Spanish, to a zone type code. Text that matches
            // no case leaves strFiltroTourZonas with its previous value.
            switch (comTipoZona.Text)
            {
                case "All Zones": strFiltroTourZonas = "All"; break;
                case "Base": strFiltroTourZonas = "BAS"; break;
                case "Client": strFiltroTourZonas = "CLI"; break;
                case "Cliente": strFiltroTourZonas = "CLI"; break;
                case "Standard": strFiltroTourZonas = "STD"; break;
                case "Estandar": strFiltroTourZonas = "STD"; break;
                case "Gas": strFiltroTourZonas = "GAS"; break;
                case "Route": strFiltroTourZonas = "ROU"; break;
                case "Ruta": strFiltroTourZonas = "ROU"; break;
                case "Dosificadores": strFiltroTourZonas = "DOS"; break;
                case "Mantenimiento": strFiltroTourZonas = "MTO"; break;
                case "Check Point": strFiltroTourZonas = "CHP"; break;
                case "Apagado Automatico": strFiltroTourZonas = "OFF"; break;
                case "Auto-Off": strFiltroTourZonas = "OFF"; break;
            }

            // With no filter, every row is visited in turn. Turning off vehicle centering and
            // turning on zone centering lets the selection handler move the map to the zone.
            if (strFiltroTourZonas == "All")
            {
                chkCenterVehicle.Checked = false;
                if (!chkCentrarZona.Checked)
                {
                    chkCentrarZona.Checked = true;
                }

                // Scrolls the grid so the current row is the first one shown, then selects it.
                // Both use ZonaTour as the row index.
                dgGridViewZonas.FirstDisplayedScrollingRowIndex = ZonaTour;
                dgGridViewZonas.Rows[ZonaTour].Selected = true;
                if (GlobalClass.Idioma == "Spanish")
                {
                    lblTourZonas.Text = "Zona: " + dgGridViewZonas["Zona", dgGridViewZonas.SelectedRows[0].Index].Value.ToString();
                }
                else
                {
                    lblTourZonas.Text = "Zone: " + dgGridViewZonas["Zona", dgGridViewZonas.SelectedRows[0].Index].Value.ToString();
                }
                // No wrap happens here. The check at the end of the method resets the cursor once
                // it reaches RowCount.
                ZonaTour++;
            }
            else
            {
                // i and ZonaTour advance together, and the row is read through ZonaTour, so the
                // scan starts at the cursor and stops at the last row. For example, with types
                // BAS, CLI, BAS, filter BAS and ZonaTour = 1: row 1 is skipped, row 2 is shown,
                // ZonaTour becomes 3 and wraps to 0.
                for (int i = ZonaTour; i <= dgGridViewZonas.RowCount - 1; i++)
                {
                    if (dgGridViewZonas["TipoZona", ZonaTour].Value.ToString() == strFiltroTourZonas)
                    {
                        chkCenterVehicle.Checked = false;
                        if (!chkCentrarZona.Checked)
                        {
                            chkCentrarZona.Checked = true;
                        }

                        dgGridViewZonas.FirstDisplayedScrollingRowIndex = ZonaTour;
                        dgGridViewZonas.Rows[ZonaTour].Selected = true;
                        if (GlobalClass.Idioma == "Spanish")
                        {
                            lblTourZonas.Text = "Zona: " + dgGridViewZonas["Zona", dgGridViewZonas.SelectedRows[0].Index].Value.ToString();
                        }
                        else
                        {
                            lblTourZonas.Text = "Zone: " + dgGridViewZonas["Zona", dgGridViewZonas.SelectedRows[0].Index].Value.ToString();
                        }
                        ZonaTour++;
                        if (ZonaTour >= dgGridViewZonas.RowCount)
                        {
                            ZonaTour = 0;
                        }
                        // The position wraps here before returning, so the row after a match
                        // is examined on the next tick.
                        return;
                    }
                    // A non-matching row only moves the cursor. If no row from the cursor to the
                    // end matches, ZonaTour ends at RowCount and is reset below, so the next tick
                    // starts again from row 0.
                    ZonaTour++;
                }
            }


            // This reset is shared by the unfiltered path and by a filtered scan that finds no
            // match.
            if (ZonaTour == dgGridViewZonas.RowCount)
            {
                ZonaTour = 0;
            }
        }

        /// <summary>
        /// The track bar value is used directly as the tour timer interval in milliseconds.
        /// </summary>
        private void trackBarTourZonasSpeed_ValueChanged(object sender, EventArgs e)
        {
            timerTourZonas.Interval = trackBarTourZonasSpeed.Value;
        }

        #endregion

        #region "Imagenes y botones"



        #endregion

        #endregion

        #region "Comandos Remotos"

        /// <summary>
        /// Selects the same index in comVehiculosComandos, so the two combos are matched by
        /// position only. It also disables the SMS piston button, resets the TCP piston button
        /// color to black and enables trip reset.
        /// </summary>
        private void comNoEconomicosComandos_SelectedIndexChanged(object sender, EventArgs e)
        {
            comVehiculosComandos.SelectedIndex = comNoEconomicosComandos.SelectedIndex;
            cmdActivarPistonSMS.Enabled = false;
            cmdActivarPistonTCP.ForeColor = Color.Black;
            cmdResetTrip.Enabled = true;
        }

        #endregion

        #region "Configuracion"

        /// <summary>
        /// GlobalClass.GlobalVariable1 carries the reply from the modal dialogs. It is cleared
        /// before each dialog, and its value afterwards picks the path to take. Map type and zoom
        /// are copied into GlobalClass first so the settings dialog can read them.
        /// </summary>
        private void cmdConfiguracion_Click(object sender, EventArgs e)
        {
            GlobalClass.GlobalVariable1 = "";

            GlobalClass.TipoMapa = TipoMapa;
            GlobalClass.Zoom = lblZoom.Text;

            frmConfiguracion objC = new frmConfiguracion();
            objC.ShowDialog();

            // "ChangePassword" and "ChangeCommandPassword" open a second dialog. Any other reply,
            // including an empty one, reapplies all display settings.
            if (GlobalClass.GlobalVariable1 == "ChangePassword")
            {
                // Live monitoring is stopped while the password dialog is open. It is restarted
                // whether or not a command was produced.
                DetenerMonitoreoVivo();

                //Cambio de contraseña
                frmCambiarPassword objCP = new frmCambiarPassword();
                // Cleared again so that only a command string written by the password dialog
                // counts as a result.
                GlobalClass.GlobalVariable1 = "";
                objCP.txtUsuario.Text = Usuario.UserID;
                objCP.txtPassword.Text = Usuario.Password;

                objCP.ShowDialog();

                // A non-empty value is taken as the full command text. It is logged with the
                // current time and then sent unchanged.
                if (GlobalClass.GlobalVariable1 != "")
                {
                    dgGridViewCommands.Rows.Add();
                    dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
                    if (GlobalClass.Idioma == "Spanish")
                    {
                        dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Solicitando cambio de contraseña...";
                    }
                    else
                    {
                        dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Changing password...";
                    }

                    try
                    {
                        // Scrolling to the new log row is wrapped in an empty catch, so a failure
                        // to scroll does not stop the command from being sent.
                        this.dgGridViewCommands.FirstDisplayedScrollingRowIndex = this.dgGridViewCommands.Rows.Count - 1;
                    }
                    catch { }

                    strComando = GlobalClass.GlobalVariable1;

                    // The command is sent only when objWinsock.CtlState equals 7. In any other
                    // state the log row has already been added, but nothing is sent.
                    if (objWinsock.CtlState == 7)
                    {
                        objWinsock.SendData(strComando);
                    }
                }
                IniciarMonitoreoVivo();

            }
            else if (GlobalClass.GlobalVariable1 == "ChangeCommandPassword")
            {
                // Same flow as the password change, but with the remote-command password dialog.
                // Monitoring is stopped before it and restarted after it.
                DetenerMonitoreoVivo();

                //Cambio de contraseña de comandos remotos
                frmCambiarPasswordComandosRemotos objCP = new frmCambiarPasswordComandosRemotos();
                GlobalClass.GlobalVariable1 = "";
                objCP.txtUsuario.Text = Usuario.UserID;
                objCP.txtPassword.Text = Usuario.Password;

                objCP.ShowDialog();

                if (GlobalClass.GlobalVariable1 != "")
                {
                    dgGridViewCommands.Rows.Add();
                    dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
                    if (GlobalClass.Idioma == "Spanish")
                    {
                        dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Solicitando cambio de contraseña de comandos...";
                    }
                    else
                    {
                        dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Changing command password...";
                    }

                    try
                    {
                        this.dgGridViewCommands.FirstDisplayedScrollingRowIndex = this.dgGridViewCommands.Rows.Count - 1;
                    }
                    catch { }

                    strComando = GlobalClass.GlobalVariable1;

                    if (objWinsock.CtlState == 7)
                    {
                        objWinsock.SendData(strComando);
                    }
                }
                IniciarMonitoreoVivo();

            }
            else
            {
                // Chooses which vehicle identifier is shown in the vehicle grid, the panic grid
                // and the command combos. Any value other than the two named cases gets the same
                // layout as "Vehicle_ID".
                switch (GlobalClass.IDUtilizado)
                {
                    case "Vehicle_ID":
                        dgGridViewVehicles.Columns["Vehicle_ID"].Visible = true;
                        dgGridViewVehicles.Columns["NumeroEconomico"].Visible = false;
                        dgGridViewPanico.Columns["UnitIDPanico"].Visible = true;
                        dgGridViewPanico.Columns["NoEconomicoPanico"].Visible = false;
                        comNoEconomicosComandos.Visible = false;
                        comVehiculosComandos.Visible = true;
                        break;
                    case "NumeroEconomico":
                        dgGridViewVehicles.Columns["Vehicle_ID"].Visible = false;
                        dgGridViewVehicles.Columns["NumeroEconomico"].Visible = true;
                        dgGridViewPanico.Columns["UnitIDPanico"].Visible = false;
                        dgGridViewPanico.Columns["NoEconomicoPanico"].Visible = true;
                        comNoEconomicosComandos.Visible = true;
                        comVehiculosComandos.Visible = false;
                        break;
                    default:
                        dgGridViewVehicles.Columns["Vehicle_ID"].Visible = true;
                        dgGridViewVehicles.Columns["NumeroEconomico"].Visible = false;
                        dgGridViewPanico.Columns["UnitIDPanico"].Visible = true;
                        dgGridViewPanico.Columns["NoEconomicoPanico"].Visible = false;
                        comNoEconomicosComandos.Visible = false;
                        comVehiculosComandos.Visible = true;
                        break;
                }

                if (GlobalClass.MostrarPanelComandos)
                {
                    splitContainerBody.Panel2Collapsed = false;
                }
                else
                {
                    splitContainerBody.Panel2Collapsed = true;
                }

                if (GlobalClass.VistaServicios)
                {
                    dgGridViewVehicles.Columns["cmdEstatus"].Visible = true;
                }
                else
                {
                    dgGridViewVehicles.Columns["cmdEstatus"].Visible = false;
                }

                // The column blocks below run in order and later ones override earlier widths. Any
                // of ColumnaBase, ColumnaCliente, ColumnaEstatus or ColumnaChofer sets the two
                // identifier columns back to a fixed width of 60, even when an earlier block set
                // them to Fill.
                if (GlobalClass.ColumnaGrupo)
                {
                    dgGridViewVehicles.Columns["ZonaBase"].Visible = true;

                    if (GlobalClass.VistaServiciosCementos)
                    {
                        dgGridViewVehicles.Columns["Vehicle_ID"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                        dgGridViewVehicles.Columns["Vehicle_ID"].Width = 60;

                        dgGridViewVehicles.Columns["NumeroEconomico"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                        dgGridViewVehicles.Columns["NumeroEconomico"].Width = 60;

                        dgGridViewVehicles.Columns["Estatus2Desc"].Width = 70;
                    }
                    else
                    {
                        // When TieneTaxis is set, the identifier widths and the Estatus2Desc width
                        // are left as they were.
                        if (!GlobalClass.TieneTaxis)
                        {
                            dgGridViewVehicles.Columns["Vehicle_ID"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                            dgGridViewVehicles.Columns["NumeroEconomico"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                            dgGridViewVehicles.Columns["Estatus2Desc"].Width = 130;
                        }
                    }

                }
                else
                {
                    dgGridViewVehicles.Columns["ZonaBase"].Visible = false;

                    if (!GlobalClass.TieneTaxis)
                    {
                        dgGridViewVehicles.Columns["Vehicle_ID"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                        dgGridViewVehicles.Columns["NumeroEconomico"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                        dgGridViewVehicles.Columns["Estatus2Desc"].Width = 130;
                    }
                }

                // With ColumnaBase set and VistaServiciosCementos unset, this hides Base, but the
                // next block shows it again. In the end, Base is visible exactly when ColumnaBase
                // is set.
                if (GlobalClass.ColumnaBase && GlobalClass.VistaServiciosCementos)
                {
                    dgGridViewVehicles.Columns["Vehicle_ID"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    dgGridViewVehicles.Columns["Vehicle_ID"].Width = 60;

                    dgGridViewVehicles.Columns["NumeroEconomico"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    dgGridViewVehicles.Columns["NumeroEconomico"].Width = 60;

                    dgGridViewVehicles.Columns["Estatus2Desc"].Width = 70;

                    dgGridViewVehicles.Columns["Base"].Visible = true;
                }
                else
                {
                    dgGridViewVehicles.Columns["Base"].Visible = false;
                }

                if (GlobalClass.ColumnaBase)
                {
                    dgGridViewVehicles.Columns["Vehicle_ID"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    dgGridViewVehicles.Columns["Vehicle_ID"].Width = 60;

                    dgGridViewVehicles.Columns["NumeroEconomico"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    dgGridViewVehicles.Columns["NumeroEconomico"].Width = 60;

                    dgGridViewVehicles.Columns["Base"].Visible = true;
                }

                if (Configuracion.ColumnaCliente)
                {
                    dgGridViewVehicles.Columns["Cliente"].Visible = true;

                    dgGridViewVehicles.Columns["Vehicle_ID"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    dgGridViewVehicles.Columns["Vehicle_ID"].Width = 60;

                    dgGridViewVehicles.Columns["NumeroEconomico"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    dgGridViewVehicles.Columns["NumeroEconomico"].Width = 60;
                }
                else
                {
                    dgGridViewVehicles.Columns["Cliente"].Visible = false;
                }

                if (Configuracion.ColumnaEstatus)
                {
                    dgGridViewVehicles.Columns["EstatusUnidadDesc"].Visible = true;

                    dgGridViewVehicles.Columns["Vehicle_ID"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    dgGridViewVehicles.Columns["Vehicle_ID"].Width = 60;

                    dgGridViewVehicles.Columns["NumeroEconomico"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    dgGridViewVehicles.Columns["NumeroEconomico"].Width = 60;
                }
                else
                {
                    dgGridViewVehicles.Columns["EstatusUnidadDesc"].Visible = false;
                }

                if (GlobalClass.ColumnaChofer)
                {
                    dgGridViewVehicles.Columns["NombreChofer"].Visible = true;

                    dgGridViewVehicles.Columns["Vehicle_ID"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    dgGridViewVehicles.Columns["Vehicle_ID"].Width = 60;

                    dgGridViewVehicles.Columns["NumeroEconomico"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    dgGridViewVehicles.Columns["NumeroEconomico"].Width = 60;
                }
                else
                {
                    dgGridViewVehicles.Columns["NombreChofer"].Visible = false;
                }

                // When chkROU is checked, ROU zones are forced visible in both the grid and
                // GeocercasComplemento before redrawing. The account "usuarioreservado" is left
                // out. This step only sets visibility to true and never hides anything.
                if (chkROU.Checked && Usuario.UserID != "usuarioreservado")
                {
                    for (int i = 0; i <= dgGridViewZonas.RowCount - 1; i++)
                    {
                        if (dgGridViewZonas["TipoZona", i].Value.ToString() == "ROU")
                        {
                            dgGridViewZonas["GeoCercaVisible", i].Value = true;
                        }
                    }

                    for (int i = 0; i <= GlobalClass.GeocercasComplemento.Count - 1; i++)
                    {
                        if (GlobalClass.GeocercasComplemento[i].Tipo == "ROU")
                        {
                            GlobalClass.GeocercasComplemento[i].Visible = true;
                        }
                    }

                }

                // Zones are redrawn only after all visibility flags are set, and the language is
                // applied after the column changes.
                GraficarZonasEnMapa(true);

                CambiarIdioma();

                // With animation off, the timer interval is made very long and the tick handler is
                // called once right away, so the map still gets one update.
                if (!GlobalClass.UsarAnimacion)
                {
                    timerAnimation.Interval = 86400000; //1 día
                    timerAnimation_Tick(null, null);
                }
                else
                {
                    timerAnimation.Interval = 2500;
                }

                // The four alert flags are reset here and then set only from Configuracion. The
                // matching buttons are only ever checked in this method, never unchecked.
                panelRetraso = false;
                panelRiesgo = false;
                panelLlantas = false;
                panelAccidente = false;

                if (Configuracion.MostrarUnidadesRetrasadas)
                {
                    panelRetraso = true;
                    cmdUnidadesRetraso.Checked = true;
                }

                if (Configuracion.MostrarUnidadesDentroZonaRiesgo)
                {
                    panelRiesgo = true;
                    cmdUnidadesRiesgo.Checked = true;
                }

                if (Configuracion.MostrarUnidadesLlantas)
                {
                    panelLlantas = true;
                    cmdUnidadesLlantas.Checked = true;
                }

                if (Configuracion.MostrarUnidadesAccidente)
                {
                    panelAccidente = true;
                    cmdUnidadesAccidente.Checked = true;
                }
            }

            // These last steps run on every path. On the password paths the alert flags keep their
            // earlier values, because they are fields that were not reset.
            if (GlobalClass.MostrarEtiquetas)
            {
                cmdEtiquetasUnidades.Checked = true;
            }
            else
            {
                cmdEtiquetasUnidades.Checked = false;
            }

            MostrarPanelAlertas(panelRetraso, panelRiesgo, panelLlantas, panelAccidente);
        }

        #endregion

        #region "Atajos"

        #endregion

        #region "Zonas"

        /// <summary>
        /// Deletes the selected zone. If the zone has segments, the segment window opens and the
        /// choice is left to its accept button. If not, the zone is confirmed and deleted through
        /// an RZE command. EliminarSegmentoID is cleared at the start of each call.
        /// </summary>
        private void cmdEliminarZona_Click(object sender, EventArgs e)
        {
            EliminarSegmentoID = false;

            if (dgGridViewZonas.RowCount > 0)
            {
                // Both centering modes are turned off first, so later selection changes do not
                // move the map away from the zone being deleted. The map is then centered once, by
                // hand, using the same shape rules as the selection handler.
                chkCenterVehicle.Checked = false;
                chkCentrarZona.Checked = false;

                if (dgGridViewZonas["ZonaShape", dgGridViewZonas.SelectedRows[0].Index].Value.ToString() == "00")
                {
                    executeScript("setCenterAndZoom", (double.Parse(dgGridViewZonas["Latitud1", dgGridViewZonas.SelectedRows[0].Index].Value.ToString()) - double.Parse(dgGridViewZonas["Latitud2", dgGridViewZonas.SelectedRows[0].Index].Value.ToString())) / 2 + double.Parse(dgGridViewZonas["Latitud2", dgGridViewZonas.SelectedRows[0].Index].Value.ToString()), (double.Parse(dgGridViewZonas["Longitud1", dgGridViewZonas.SelectedRows[0].Index].Value.ToString()) - double.Parse(dgGridViewZonas["Longitud2", dgGridViewZonas.SelectedRows[0].Index].Value.ToString())) / 2 + double.Parse(dgGridViewZonas["Longitud2", dgGridViewZonas.SelectedRows[0].Index].Value.ToString()),0);
                }
                if (dgGridViewZonas["ZonaShape", dgGridViewZonas.SelectedRows[0].Index].Value.ToString() == "01" || dgGridViewZonas["ZonaShape", dgGridViewZonas.SelectedRows[0].Index].Value.ToString() == "03" || dgGridViewZonas["ZonaShape", dgGridViewZonas.SelectedRows[0].Index].Value.ToString() == "04")
                {
                    executeScript("setCenterAndZoom", double.Parse(dgGridViewZonas["Latitud1", dgGridViewZonas.SelectedRows[0].Index].Value.ToString()), double.Parse(dgGridViewZonas["Longitud1", dgGridViewZonas.SelectedRows[0].Index].Value.ToString()),0);
                }

                // Called after the map is recentered on the zone and before the segment check.
                setPinCoordIndex();

                //Eliminar SegmentoID
                bool blnTieneSegmentos = false;
                // Uses the same segment test as the selection handler: any geofence with the same
                // name but a different SegmentoID counts.
                foreach (Geocerca objG in GlobalClass.GeocercasComplemento)
                {
                    if (dgGridViewZonas["Zona", dgGridViewZonas.SelectedRows[0].Index].Value.ToString() == objG.Nombre)
                    {
                        if (dgGridViewZonas["SegmentoIDZona", dgGridViewZonas.SelectedRows[0].Index].Value.ToString() != objG.SegmentoID)
                        {
                            blnTieneSegmentos = true;
                            break;
                        }
                    }
                }

                if (blnTieneSegmentos)
                {
                    // If the window was already open in browse mode, it is reused with the
                    // accept handler attached and the accept button shown.
                    if (VentanaSegmentoZonas == null || VentanaSegmentoZonas.IsDisposed)
                    {
                        VentanaSegmentoZonas = new frmSegmentosZonas();
                        VentanaSegmentoZonas.dgGridViewSegmentosZonas.SelectionChanged += new EventHandler(dgGridViewSegmentosZonasVentana_SelectionChanged);
                        VentanaSegmentoZonas.cmdAceptar.Click += new EventHandler(cmdAceptarEliminarSegmento_Click);
                        VentanaSegmentoZonas.FormClosing += new FormClosingEventHandler(VentanaSegmentoZonas_FormClosing);
                        VentanaSegmentoZonas.Location = new Point(240, 235);
                        VentanaSegmentoZonas.Show();
                        dgGridViewSegmentosZonasVentana_SelectionChanged(null, null);
                    }
                    else
                    {
                        // Removing the handler before adding it means it stays attached once,
                        // however many times delete is pressed. Removing a delegate that is not
                        // attached does nothing.
                        VentanaSegmentoZonas.cmdAceptar.Click -= new EventHandler(cmdAceptarEliminarSegmento_Click);
                        VentanaSegmentoZonas.cmdAceptar.Click += new EventHandler(cmdAceptarEliminarSegmento_Click);
                        VentanaSegmentoZonas.cmdAceptar.Visible = true;
                    }

                    // The segment list and map labels are rebuilt exactly as in the selection
                    // handler, numbered from 1 with consecutive duplicate IDs collapsed.
                    VentanaSegmentoZonas.dgGridViewSegmentosZonas.Rows.Clear();

                    var prevSegmento = "";

                    executeScript("deleteSegmentLabels");

                    foreach (Geocerca objG in GlobalClass.GeocercasComplemento)
                    {
                        if (dgGridViewZonas["Zona", dgGridViewZonas.SelectedRows[0].Index].Value.ToString() == objG.Nombre)
                        {
                            if (objG.SegmentoID != "")
                            {
                                if (objG.SegmentoID != prevSegmento)
                                {
                                    VentanaSegmentoZonas.dgGridViewSegmentosZonas.Rows.Add();
                                    VentanaSegmentoZonas.dgGridViewSegmentosZonas["Numero", VentanaSegmentoZonas.dgGridViewSegmentosZonas.RowCount - 1].Value = VentanaSegmentoZonas.dgGridViewSegmentosZonas.RowCount.ToString();
                                    VentanaSegmentoZonas.dgGridViewSegmentosZonas["Zona", VentanaSegmentoZonas.dgGridViewSegmentosZonas.RowCount - 1].Value = objG.Nombre;
                                    VentanaSegmentoZonas.dgGridViewSegmentosZonas["SegmentoID", VentanaSegmentoZonas.dgGridViewSegmentosZonas.RowCount - 1].Value = objG.SegmentoID;
                                    VentanaSegmentoZonas.dgGridViewSegmentosZonas["TipoZona", VentanaSegmentoZonas.dgGridViewSegmentosZonas.RowCount - 1].Value = objG.Tipo;

                                    executeScript("AddSegmentLabel", VentanaSegmentoZonas.dgGridViewSegmentosZonas.RowCount.ToString(), double.Parse(objG.Latitud1), double.Parse(objG.Longitud1));
                                }
                            }
                            prevSegmento = objG.SegmentoID;
                        }
                    }

                }
                else
                {
                    if (GlobalClass.Idioma == "Spanish")
                    {
                        strMsg = "Esta seguro que desea eliminar la geo-cerca: '" + dgGridViewZonas["Zona", dgGridViewZonas.SelectedRows[0].Index].Value.ToString() + "'?";
                    }
                    else
                    {
                        strMsg = "Are you sure you want to delete the geo-fence: '" + dgGridViewZonas["Zona", dgGridViewZonas.SelectedRows[0].Index].Value.ToString() + "'?";
                    }

                    // Nothing happens unless the user answers Yes.
                    if (MessageBox.Show(strMsg, "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // BAS and ROU zones need the user's password entered again. The dialog
                        // writes it to GlobalClass.PasswordEliminarZonaBase, which is cleared
                        // first so that an earlier entry cannot be reused.
                        if (dgGridViewZonas["TipoZona", dgGridViewZonas.SelectedRows[0].Index].Value.ToString() == "BAS" || dgGridViewZonas["TipoZona", dgGridViewZonas.SelectedRows[0].Index].Value.ToString() == "ROU")
                        {
                            GlobalClass.PasswordEliminarZonaBase = "";

                            frmPasswordComandoRemoto objP = new frmPasswordComandoRemoto();
                            objP.ShowDialog();

                            // Any mismatch with Usuario.Password ends the method before anything
                            // is logged or sent.
                            if (GlobalClass.PasswordEliminarZonaBase != Usuario.Password)
                            {
                                if (GlobalClass.Idioma == "Spanish")
                                {
                                    MessageBox.Show("Contraseña incorrecta.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                else
                                {
                                    MessageBox.Show("Incorrect password.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                return;
                            }
                        }

                        dgGridViewCommands.Rows.Add();
                        dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
                        if (GlobalClass.Idioma == "Spanish")
                        {
                            dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Eliminando geo-cerca " + dgGridViewZonas["Zona", dgGridViewZonas.SelectedRows[0].Index].Value.ToString() + "...";
                        }
                        else
                        {
                            dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Deleting geo-fence " + dgGridViewZonas["Zona", dgGridViewZonas.SelectedRows[0].Index].Value.ToString() + "...";
                        }
                        // The log row for a deletion is colored red.
                        dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Style.ForeColor = Color.Red;

                        try
                        {
                            this.dgGridViewCommands.FirstDisplayedScrollingRowIndex = this.dgGridViewCommands.Rows.Count - 1;
                        }
                        catch { }

                        // Stores the index of the row being deleted in ZonaEliminar before the
                        // command is built.
                        ZonaEliminar = dgGridViewZonas.SelectedRows[0].Index;
                        // The command is "RZE" followed by right-aligned fields: user ID padded to
                        // 10, password to 10, zone name to 50 and segment ID to 15, which is 88
                        // characters in total. PadLeft never truncates, so a longer value makes
                        // the command longer.
                        strComando = "RZE" + Usuario.UserID.PadLeft(10, ' ');
                        strComando = strComando + Usuario.Password.PadLeft(10, ' ');
                        strComando = strComando + dgGridViewZonas["Zona", dgGridViewZonas.SelectedRows[0].Index].Value.ToString().PadLeft(50, ' ');
                        strComando = strComando + dgGridViewZonas["SegmentoIDZona", dgGridViewZonas.SelectedRows[0].Index].Value.ToString().PadLeft(15, ' ');

                        if (objWinsock.CtlState == 7)
                        {
                            objWinsock.SendData(strComando);
                        }
                    }
                }
            }

        }

        #endregion

        #region "Puntos de Control"



        #endregion

        #region "Chk Geocercas"

        /// <summary>
        /// Makes every BAS zone visible or hidden to match the checkbox, in both the grid column
        /// and GeocercasComplemento, so the two stay in step.
        /// </summary>
        private void chkBAS_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBAS.Checked)
            {
                for (int i = 0; i <= dgGridViewZonas.RowCount - 1; i++)
                {
                    if (dgGridViewZonas["TipoZona", i].Value.ToString() == "BAS")
                    {
                        dgGridViewZonas["GeoCercaVisible", i].Value = true;
                    }
                }

                for (int i = 0; i <= GlobalClass.GeocercasComplemento.Count - 1; i++)
                {
                    if (GlobalClass.GeocercasComplemento[i].Tipo == "BAS")
                    {
                        GlobalClass.GeocercasComplemento[i].Visible = true;
                    }
                }
            }
            else
            {
                for (int i = 0; i <= dgGridViewZonas.RowCount - 1; i++)
                {
                    if (dgGridViewZonas["TipoZona", i].Value.ToString() == "BAS")
                    {
                        dgGridViewZonas["GeoCercaVisible", i].Value = false;
                    }
                }

                for (int i = 0; i <= GlobalClass.GeocercasComplemento.Count - 1; i++)
                {
                    if (GlobalClass.GeocercasComplemento[i].Tipo == "BAS")
                    {
                        GlobalClass.GeocercasComplemento[i].Visible = false;
                    }
                }
            }

            // The map is redrawn only for real events. Calling this handler with null args updates
            // the flags without redrawing.
            if (e != null) GraficarZonasEnMapa(true);
        }

        #endregion
    }
}
