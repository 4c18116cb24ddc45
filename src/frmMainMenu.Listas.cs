/*
 * Handles the main window's lists and panels: the vehicle grid (visibility tick, status button,
 * right-click menu, numeric sorting), the zone grid and its search box, the delayed, tyre and
 * risk-zone lists and their toolbar switches, the label and grouping switches of the map
 * toolbar, the unit and zone filters, the unit details, driver and status links of the unit
 * panel, the panic and wait panels, the two panel arrows of the status bar, the CAN-data timers
 * and the concrete tab. A unit picked in any side list is found in dgGridViewVehicles by
 * its Vehicle_ID and selected there, which moves the rest of the window to it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SyraRen.NET.Clases;
using SyraRen.NET.Recursos;

namespace SyraRen.NET
{
    public partial class frmMainMenu : Form
    {
        /// <summary>
        /// Shows, selects and scrolls to the first vehicle row whose Vehicle_ID equals unidad and
        /// returns its index, or -1 when no row has that ID.
        /// </summary>
        private int SeleccionarUnidadGrid(string unidad)
        {
            for (int i = 0; i <= dgGridViewVehicles.RowCount - 1; i++)
            {
                if (unidad == dgGridViewVehicles["Vehicle_ID", i].Value.ToString())
                {
                    dgGridViewVehicles.Rows[i].Visible = true;
                    dgGridViewVehicles.Rows[i].Selected = true;
                    dgGridViewVehicles.FirstDisplayedScrollingRowIndex = i;
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// A click selects the unit; a click on the "Aislar" button column also opens it in an
        /// isolated map window.
        /// </summary>
        private void dgGridViewUnidadesDentroZonaRiesgo_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1 || dgGridViewUnidadesDentroZonaRiesgo["UnitID_DentroZonaRiesgo", e.RowIndex].Value == null)
            {
                return;
            }

            if (SeleccionarUnidadGrid(dgGridViewUnidadesDentroZonaRiesgo["UnitID_DentroZonaRiesgo", e.RowIndex].Value.ToString()) != -1 &&
                dgGridViewUnidadesDentroZonaRiesgo.Columns[e.ColumnIndex].Name == "cmdAislar_DentroZonaRiesgo")
            {
                cmdAislarUnidad_Click(sender, e);
            }
        }

        /// <summary>
        /// Like the accident list, a double-click selects the unit in the vehicle grid.
        /// </summary>
        private void dgGridViewUnidadesLlantas_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex != -1 && dgGridViewUnidadesLlantas["UnitID_Llantas", e.RowIndex].Value != null)
            {
                SeleccionarUnidadGrid(dgGridViewUnidadesLlantas["UnitID_Llantas", e.RowIndex].Value.ToString());
            }
        }

        private void dgGridViewUnidadesRetrasadas_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex != -1 && dgGridViewUnidadesRetrasadas["UnitID_Retrasada", e.RowIndex].Value != null)
            {
                SeleccionarUnidadGrid(dgGridViewUnidadesRetrasadas["UnitID_Retrasada", e.RowIndex].Value.ToString());
            }
        }

        /// <summary>
        /// Fills the alert lists from the vehicle grid after each live batch. A unit is late when
        /// its last report is 3 or more minutes old (the unit list's Elapsed rule), in a risk zone
        /// when a zone RGI| last gave for it has risk level 1 to 3 (low, medium, high) in the zone
        /// list, and has low tyres when its PresionBajaLlantas is "1". No record the program
        /// receives tells of an accident, so the accident list is left as it is.
        /// </summary>
        private void ActualizarListasAlertas()
        {
            dgGridViewUnidadesRetrasadas.Rows.Clear();
            dgGridViewUnidadesDentroZonaRiesgo.Rows.Clear();
            dgGridViewUnidadesLlantas.Rows.Clear();
            for (int i = 0; i <= dgGridViewVehicles.RowCount - 1; i++)
            {
                string unidad = dgGridViewVehicles["Vehicle_ID", i].Value.ToString();
                string nombre = dgGridViewVehicles["NumeroEconomico", i].Value.ToString();
                DateTime reporte;
                if (DateTime.TryParseExact(dgGridViewVehicles["Fecha", i].Value + " " + dgGridViewVehicles["Hora", i].Value, "MM/dd/yyyy HH:mm:ss",
                    System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out reporte) && DateTime.Now.Subtract(reporte).TotalMinutes >= 3)
                {
                    TimeSpan transcurrido = DateTime.Now.Subtract(reporte);
                    dgGridViewUnidadesRetrasadas.Rows.Add(null, unidad, nombre + Environment.NewLine + Function.MinutesToString(transcurrido.TotalMinutes), (int)transcurrido.TotalSeconds);
                }

                string zonasRiesgo = "";
                foreach (string zona in dgGridViewVehicles["GeoCercas", i].Value.ToString().Split(new[] { "<BR>" }, StringSplitOptions.RemoveEmptyEntries))
                {
                    for (int z = 0; z <= dgGridViewZonas.RowCount - 1; z++)
                    {
                        int nivel;
                        if (dgGridViewZonas["Zona", z].Value.ToString() == zona && int.TryParse(dgGridViewZonas["NivelRiesgo", z].Value.ToString(), out nivel) && nivel >= 1 && nivel <= 3)
                        {
                            zonasRiesgo += Environment.NewLine + zona;
                            break;
                        }
                    }
                }
                if (zonasRiesgo != "")
                {
                    dgGridViewUnidadesDentroZonaRiesgo.Rows.Add(unidad, nombre + zonasRiesgo);
                }

                if (dgGridViewVehicles["PresionBajaLlantas", i].Value.ToString() == "1")
                {
                    dgGridViewUnidadesLlantas.Rows.Add(unidad, nombre);
                }
            }
            lblUnidadesRetraso.Text = TextosApp.Format("MAINMENU_UNITS_DELAYED", dgGridViewUnidadesRetrasadas.RowCount);
            lblUnidadesDentroZonaRiesgo.Text = TextosApp.Format("MAINMENU_UNITS_IN_RISK_ZONE", dgGridViewUnidadesDentroZonaRiesgo.RowCount);
            lblUnidadesLlantas.Text = TextosApp.Format("MAINMENU_UNITS_LOW_TYRES", dgGridViewUnidadesLlantas.RowCount);
        }

        /// <summary>
        /// The UnidadVisible tick shows or hides the unit on the map; the animation tick draws only
        /// ticked rows, so it runs once at once as after a filter. The "Asignar" button of the
        /// services view opens the unit's status menu.
        /// </summary>
        private void dgGridViewVehicles_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
            {
                return;
            }

            if (dgGridViewVehicles.Columns[e.ColumnIndex].Name == "UnidadVisible")
            {
                // A cell with no value yet counts as hidden, so the first click makes it visible.
                if (dgGridViewVehicles["UnidadVisible", e.RowIndex].Value == null)
                {
                    dgGridViewVehicles["UnidadVisible", e.RowIndex].Value = true;
                }
                else
                {
                    dgGridViewVehicles["UnidadVisible", e.RowIndex].Value = !bool.Parse(dgGridViewVehicles["UnidadVisible", e.RowIndex].Value.ToString());
                }

                if (timerAnimation.Interval > 9)
                {
                    timerAnimation_Tick(null, null);
                }
            }

            if (dgGridViewVehicles.Columns[e.ColumnIndex].Name == "cmdEstatus")
            {
                strUnidadSeleccionada = dgGridViewVehicles["Vehicle_ID", e.RowIndex].Value.ToString();
                ContextMenuStrip1.Show(Cursor.Position);
            }
        }

        /// <summary>
        /// The context menu is attached for a right-click on any cell of a data row. That row
        /// alone is selected, and its ID is kept in strUnidadSeleccionada for the menu items.
        /// </summary>
        private void dgGridViewVehicles_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && e.RowIndex != -1)
            {
                dgGridViewVehicles.ContextMenuStrip = ContextMenuStrip1;
                dgGridViewVehicles.ClearSelection();
                dgGridViewVehicles.Rows[e.RowIndex].Selected = true;
                strUnidadSeleccionada = dgGridViewVehicles.Rows[e.RowIndex].Cells["Vehicle_ID"].Value.ToString();
            }
            else
            {
                dgGridViewVehicles.ContextMenuStrip = null;
            }
        }

        /// <summary>
        /// Cells that both read as numbers (unit IDs, speeds, odometers) sort by value, so 9 comes
        /// before 10; anything else keeps the grid's text order.
        /// </summary>
        private void dgGridViewVehicles_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            double valor1;
            double valor2;

            if (e.CellValue1 != null && e.CellValue2 != null && double.TryParse(e.CellValue1.ToString(), out valor1) && double.TryParse(e.CellValue2.ToString(), out valor2))
            {
                e.SortResult = valor1.CompareTo(valor2);
                e.Handled = true;
            }
        }

        /// <summary>
        /// The GeoCercaVisible tick shows or hides one zone, then the zones are redrawn the way the
        /// zone-type boxes do it.
        /// </summary>
        private void dgGridViewZonas_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1 || dgGridViewZonas.Columns[e.ColumnIndex].Name != "GeoCercaVisible")
            {
                return;
            }

            if (dgGridViewZonas["GeoCercaVisible", e.RowIndex].Value == null)
            {
                dgGridViewZonas["GeoCercaVisible", e.RowIndex].Value = true;
            }
            else
            {
                dgGridViewZonas["GeoCercaVisible", e.RowIndex].Value = !bool.Parse(dgGridViewZonas["GeoCercaVisible", e.RowIndex].Value.ToString());
            }

            GraficarZonasEnMapa(true);
        }

        /// <summary>
        /// Enter finds the next visible zone, after the selected one and wrapping to the top, whose
        /// name contains the typed text, as the unit search box does for units.
        /// </summary>
        private void txtBuscarGeocerca_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Enter || dgGridViewZonas.RowCount == 0)
            {
                return;
            }

            int inicio = 0;
            if (dgGridViewZonas.SelectedRows.Count > 0)
            {
                inicio = dgGridViewZonas.SelectedRows[0].Index + 1;
            }

            for (int n = 0; n <= dgGridViewZonas.RowCount - 1; n++)
            {
                int i = (inicio + n) % dgGridViewZonas.RowCount;
                if (dgGridViewZonas.Rows[i].Visible && dgGridViewZonas["Zona", i].Value != null &&
                    dgGridViewZonas["Zona", i].Value.ToString().ToUpper().Contains(txtBuscarGeocerca.Text.ToUpper().Trim()))
                {
                    dgGridViewZonas.FirstDisplayedScrollingRowIndex = i;
                    dgGridViewZonas.Rows[i].Selected = true;
                    break;
                }
            }
        }

        /// <summary>
        /// The three alert switches of the map toolbar show or hide their list beside the map,
        /// like the accident switch; the choice is kept in Configuracion and saved on closing.
        /// </summary>
        private void cmdUnidadesRetraso_CheckedChanged(object sender, EventArgs e)
        {
            Configuracion.MostrarUnidadesRetrasadas = cmdUnidadesRetraso.Checked;
            MostrarPanelAlertas(Configuracion.MostrarUnidadesRetrasadas, Configuracion.MostrarUnidadesDentroZonaRiesgo, Configuracion.MostrarUnidadesLlantas, Configuracion.MostrarUnidadesAccidente);
        }

        private void cmdUnidadesRiesgo_CheckedChanged(object sender, EventArgs e)
        {
            Configuracion.MostrarUnidadesDentroZonaRiesgo = cmdUnidadesRiesgo.Checked;
            MostrarPanelAlertas(Configuracion.MostrarUnidadesRetrasadas, Configuracion.MostrarUnidadesDentroZonaRiesgo, Configuracion.MostrarUnidadesLlantas, Configuracion.MostrarUnidadesAccidente);
        }

        private void cmdUnidadesLlantas_CheckedChanged(object sender, EventArgs e)
        {
            Configuracion.MostrarUnidadesLlantas = cmdUnidadesLlantas.Checked;
            MostrarPanelAlertas(Configuracion.MostrarUnidadesRetrasadas, Configuracion.MostrarUnidadesDentroZonaRiesgo, Configuracion.MostrarUnidadesLlantas, Configuracion.MostrarUnidadesAccidente);
        }

        /// <summary>
        /// Unit labels and grouping of nearby units are options of the unit drawing; the
        /// animation tick redraws the units when either changes. The zone-label switch keeps its
        /// choice in MostrarEtiquetasZona, which settings.cfg stores.
        /// </summary>
        private void cmdEtiquetasUnidades_CheckedChanged(object sender, EventArgs e)
        {
            GlobalClass.MostrarEtiquetas = cmdEtiquetasUnidades.Checked;
        }

        private void cmdCluster_CheckedChanged(object sender, EventArgs e)
        {
            UsarCluster = cmdCluster.Checked;
        }

        private void cmdEtiquetasGeoCercas_CheckedChanged(object sender, EventArgs e)
        {
            GlobalClass.MostrarEtiquetasZona = cmdEtiquetasGeoCercas.Checked;
        }

        private void cmdTabConcretos_Click(object sender, EventArgs e)
        {
            ActivarPanelInferior("tabConcretos", cmdTabConcretos);
        }

        /// <summary>
        /// Opens the zone filter window, kept in VentanaFiltroGeoCercas and shown again while it is
        /// not disposed.
        /// </summary>
        private void cmdFiltrarGeoCercas_Click(object sender, EventArgs e)
        {
            if (VentanaFiltroGeoCercas == null || VentanaFiltroGeoCercas.IsDisposed)
            {
                VentanaFiltroGeoCercas = new frmFiltrarGeoCercas();
            }
            VentanaFiltroGeoCercas.Show();
            VentanaFiltroGeoCercas.BringToFront();
        }

        /// <summary>
        /// Opens the unit filter window once and wires its controls to the filter handlers. The
        /// group list gets "Sin Asignar", the base zones and the unit groups, each once and all
        /// ticked, since FiltrarVehiculos hides every row whose ZonaBase matches no ticked group.
        /// The base list gets the bases the grid already holds; RZB| adds later ones.
        /// </summary>
        private void cmdFiltroUnidades_Click(object sender, EventArgs e)
        {
            if (VentanaFiltroUnidades == null || VentanaFiltroUnidades.IsDisposed)
            {
                VentanaFiltroUnidades = new frmFiltrarUnidades();
                VentanaFiltroUnidades.chkHabilitarFiltroVehiculos.CheckedChanged += chkHabilitarFiltroVehiculos_CheckedChanged;
                VentanaFiltroUnidades.comFiltroEstatusVehiculos.SelectedIndexChanged += comFiltroEstatusVehiculos_SelectedIndexChanged;
                VentanaFiltroUnidades.comFiltroBase.SelectedIndexChanged += comFiltroBase_SelectedIndexChanged;

                VentanaFiltroUnidades.dgGridViewGrupos.Rows.Add(true, "Sin Asignar");
                for (int i = 0; i <= dgGridViewZonas.RowCount - 1; i++)
                {
                    // ProcesarRGF also makes each base zone a unit group, listed below.
                    if (dgGridViewZonas["TipoZona", i].Value.ToString() == "BAS" && !GlobalClass.Grupos.Exists(g => g.Nombre == dgGridViewZonas["Zona", i].Value.ToString()))
                    {
                        VentanaFiltroUnidades.dgGridViewGrupos.Rows.Add(true, dgGridViewZonas["Zona", i].Value.ToString());
                    }
                }
                if (GlobalClass.Grupos != null)
                {
                    foreach (Grupo grupo in GlobalClass.Grupos)
                    {
                        VentanaFiltroUnidades.dgGridViewGrupos.Rows.Add(true, grupo.Nombre);
                    }
                }
                for (int i = 0; i <= dgGridViewVehicles.RowCount - 1; i++)
                {
                    string Base = Convert.ToString(dgGridViewVehicles["Base", i].Value).Trim();
                    if (Base != "" && !VentanaFiltroUnidades.comFiltroBase.Items.Contains(Base))
                    {
                        VentanaFiltroUnidades.comFiltroBase.Items.Add(Base);
                    }
                }
            }
            VentanaFiltroUnidades.Show();
            VentanaFiltroUnidades.BringToFront();
        }

        /// <summary>
        /// Opens the details window of the selected unit, kept in VentanaDetallesVehiculo. Vehicle
        /// updates call this again with null arguments while the window is open, which moves it
        /// to the unit now selected.
        /// </summary>
        private void cmdEditarUnidad_Click(object sender, EventArgs e)
        {
            if (dgGridViewVehicles.SelectedRows.Count == 0)
            {
                return;
            }

            if (VentanaDetallesVehiculo == null || VentanaDetallesVehiculo.IsDisposed)
            {
                VentanaDetallesVehiculo = new frmDetallesVehiculo();
            }
            VentanaDetallesVehiculo.Text = dgGridViewVehicles["NumeroEconomico", dgGridViewVehicles.SelectedRows[0].Index].Value + " [" + dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value + "]";
            VentanaDetallesVehiculo.Show();
            if (sender != null)
            {
                VentanaDetallesVehiculo.BringToFront();
            }
        }

        /// <summary>
        /// The two arrows of the status bar fold and unfold the lower panel and the left panel.
        /// </summary>
        private void lblPanelInferior_Click(object sender, EventArgs e)
        {
            splitContainerBody.Panel2Collapsed = !splitContainerBody.Panel2Collapsed;
        }

        private void lblPanelIzquierdo_Click(object sender, EventArgs e)
        {
            splitMainContainer.Panel1Collapsed = !splitMainContainer.Panel1Collapsed;
        }

        /// <summary>
        /// The status flag of the unit panel opens the "Siguiente Estatus" menu of the vehicle
        /// grid for the selected unit.
        /// </summary>
        private void pictureBox22_Click(object sender, EventArgs e)
        {
            if (dgGridViewVehicles.SelectedRows.Count == 0)
            {
                return;
            }

            strUnidadSeleccionada = dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
            ContextMenuStrip1.Show(pictureBox22, 0, pictureBox22.Height);
        }

        /// <summary>
        /// The driver name of the unit panel, and of each isolated map window, opens the drivers
        /// window; it is enabled with the same permission as the Drivers menu.
        /// </summary>
        private void cmdChofer_Panel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            mnuChoferes_Click(sender, e);
        }

        /// <summary>
        /// Asks the server to move the unit picked with the right mouse button to its next
        /// service sub-cycle: SSC, unit in 6, user in 10 and password in 10.
        /// </summary>
        private void mnuSiguienteSubCiclo_Click(object sender, EventArgs e)
        {
            EscribeEvento(dgGridViewCommands, Texto.NONE, TextosApp.Format("CMD_REQUESTING_NEXT_SUBCYCLE", strUnidadSeleccionada), Color.Black);

            strComando = "SSC";
            strComando += strUnidadSeleccionada.PadLeft(6, ' ');
            strComando += Usuario.UserID.PadLeft(10, ' ');
            strComando += Usuario.Password.PadLeft(10, ' ');

            if (objWinsock.CtlState == 7)
            {
                objWinsock.SendData(strComando);
            }
        }

        /// <summary>
        /// Only stops the alarm sound; the panic rows and map labels stay until dismissed.
        /// </summary>
        private void cmdApagarSonidoPanico_Click(object sender, EventArgs e)
        {
            try
            {
                GlobalClass.SonandoAlarma = false;
                if (objSoundPlayer != null)
                {
                    objSoundPlayer.Stop();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Cancels the detailed location report. Hiding the wait panel stops the geocoding loop,
        /// which then returns without resetting anything, so the reset is done here.
        /// </summary>
        private void cmdCancelarEspera_Click(object sender, EventArgs e)
        {
            panelMensajeEspera.Visible = false;
            progressBarCreandoZonas.Visible = false;
            lblPorcentajeCreandoZonas.Visible = false;
            GenerandoReporteLocalizacion = false;
            cmdLive.Enabled = true;
        }

        /// <summary>
        /// ActualizarPanelControl requests CAN data (RCI) again only once EnviarRCI is set; this
        /// timer sets it when its interval has passed and waits for the next request to restart
        /// it.
        /// </summary>
        private void timerRCI_Tick(object sender, EventArgs e)
        {
            timerRCI.Stop();
            EnviarRCI = true;
        }

        /// <summary>
        /// Counts down intRCIReloj, the seconds left until the next CAN request while the engine
        /// is on, and stops at zero.
        /// </summary>
        private void timerRCIReloj_Tick(object sender, EventArgs e)
        {
            intRCIReloj--;
            if (intRCIReloj <= 0)
            {
                timerRCIReloj.Stop();
            }
        }

        /// <summary>
        /// Driver-message polling timer: asks the server for what the drivers wrote,
        /// "RMC|user|password|", like timerChecarMensajes asks for the alarms with RDO, and stops
        /// itself for a user without the chat permission as that one does without RDO. Each
        /// message comes back as an RMC| record, which ProcesarCadena shows with
        /// NotificarMensajeChofer.
        /// </summary>
        private void timerChecarMensajesChofer_Tick(object sender, EventArgs e)
        {
            if (GlobalClass.PausarSolicitudes)
            {
                return;
            }

            if (!Configuracion.ChecarMensajesChofer)
            {
                timerChecarMensajesChofer.Stop();
                return;
            }

            strComando = "RMC|" + Usuario.UserID + "|" + Usuario.Password + "|";
            if (objWinsock.CtlState == 7)
            {
                objWinsock.SendData(strComando);
            }
        }

        /// <summary>
        /// Logs a failed start of the concrete tab's browser like the map's, and otherwise sets the
        /// same browser options.
        /// </summary>
        private void webViewConcretos_CoreWebView2InitializationCompleted(object sender, Microsoft.Web.WebView2.Core.CoreWebView2InitializationCompletedEventArgs e)
        {
            if (!e.IsSuccess)
            {
                Bitacora.Error(e.InitializationException, "webViewConcretos (no se pudo inicializar WebView2)");
                return;
            }

            webViewConcretos.CoreWebView2.Settings.IsStatusBarEnabled = false;
            webViewConcretos.CoreWebView2.Settings.AreBrowserAcceleratorKeysEnabled = true;
        }

        /// <summary>
        /// Hidden "Cargar Informacion" button of the concrete tab, also run on every unit
        /// selection. Nothing in the client says what it loads, so it does nothing.
        /// </summary>
        private void cmdDatosViajeConcretera_Click(object sender, EventArgs e)
        {
        }
    }
}
