/*
 * Handles the cement dashboard, the CAN-bus fuel bar, CHP geofence visibility and the taxi request
 * and tariff windows on the main form. Requests are built as pipe-delimited text in the shared
 * strComando field; EDU and GTC start with the user's credentials. Each request goes out through
 * objWinsock only when its CtlState is 7, and no handler here waits for a reply. Vehicle data is
 * read from dgGridViewVehicles rows, matched by Base or Vehicle_ID. mnuSolicitudesTaxis_Click must
 * run before the taxi handlers, because it creates VentanaSolicitudesTaxi and attaches
 * cmdAsignarTaxi_Click and the grid double-click handler to it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Text.Json;
using System.Threading;
using System.Windows.Forms;
using AxMSWinsockLib;
using SyraRen.NET.Clases;
using ZedGraph;
using File = System.IO.File;

namespace SyraRen.NET
{
    public partial class frmMainMenu : Form
    {
        /// <summary>
        /// Draws a vertical fuel bar whose label height is the level, clamped to 100. Its top is
        /// moved to 100 minus that height, so the bar grows up from a fixed bottom. The colour
        /// checks run in order and a later one overrides an earlier one: above 60 is green, 21 to
        /// 60 dark orange, below 21 red. Example: valor 45 gives Height 45, Location (0, 55) and
        /// dark orange. Valor 130 is clamped to Height 100, Location (0, 0) and green.
        /// </summary>
        private void ActualizarGauge1_DashboardCANbus(int valor)
        {
            VentanaCANbusDashboard.lblCombustible01.Height = valor;
            if (VentanaCANbusDashboard.lblCombustible01.Height > 100)
                VentanaCANbusDashboard.lblCombustible01.Height = 100;
            VentanaCANbusDashboard.lblCombustible01.Location = new Point(0,
                100 - VentanaCANbusDashboard.lblCombustible01.Height);
            if (VentanaCANbusDashboard.lblCombustible01.Height > 60)
                VentanaCANbusDashboard.lblCombustible01.BackColor = Color.Green;
            if (VentanaCANbusDashboard.lblCombustible01.Height < 61)
                VentanaCANbusDashboard.lblCombustible01.BackColor = Color.DarkOrange;
            if (VentanaCANbusDashboard.lblCombustible01.Height < 21)
                VentanaCANbusDashboard.lblCombustible01.BackColor = Color.Red;
            // Text is blanked only below 15; no branch here puts the text back when a later call
            // passes a higher level.
            if (VentanaCANbusDashboard.lblCombustible01.Height < 15)
                VentanaCANbusDashboard.lblCombustible01.Text = "";
        }

        /// <summary>
        /// Switches the dashboard to live mode and asks for today's figures. The EDU request
        /// carries the trimmed user ID and password, then today's date twice, as start and end,
        /// each written month/day/year with two-digit month and day. Example for the 5th of March:
        /// "EDU|&lt;id&gt;|&lt;pwd&gt;|03/05/&lt;year&gt;|03/05/&lt;year&gt;|".
        /// </summary>
        private void VentanaDashboardCementera_cmdMonitoreoVivo_Click(object sender, EventArgs e)
        {
            // Blocks the UI thread for two seconds before anything on the form changes.
            Thread.Sleep(2000);
            VentanaDashboardCementera.lblEstatusMonitoreo.Text = "En Vivo";
            // Shared flag marking live mode; the history handler below leaves it as it is.
            GlobalClass.DashboardViajesVivo = true;
            VentanaDashboardCementera.groupBoxHistorial.Visible = false;
            // The plants and units grids list only the days of the new request.
            VentanaDashboardCementera.dgGridViewEstadisticas.Rows.Clear();
            VentanaDashboardCementera.dgGridViewEstadisticasUnidades.Rows.Clear();
            strComando = "EDU|";
            strComando = strComando + Usuario.UserID.Trim() + "|";
            strComando = strComando + Usuario.Password.Trim() + "|";
            strComando = strComando + DateTime.Now.Month.ToString().PadLeft(2, '0') + "/";
            strComando = strComando + DateTime.Now.Day.ToString().PadLeft(2, '0') + "/";
            strComando = strComando + DateTime.Now.Year + "|";
            strComando = strComando + DateTime.Now.Month.ToString().PadLeft(2, '0') + "/";
            strComando = strComando + DateTime.Now.Day.ToString().PadLeft(2, '0') + "/";
            strComando = strComando + DateTime.Now.Year + "|";
            // When CtlState is not 7, nothing is sent and UltimoEDU keeps its old value, but the
            // grids are already cleared and the label already reads live.
            if (objWinsock.CtlState == 7)
            {
                objWinsock.SendData(strComando);
                // Stamps the moment of the EDU send; it is set only when the send is attempted.
                UltimoEDU = DateTime.Now;
            }
        }

        /// <summary>
        /// Requests statistics for a chosen range with the same EDU layout as the live handler, but
        /// takes the start and end from txtFechaInicio and txtFechaTermino. It pauses 3.5 s before
        /// sending and 2 s after. It then hides the progress picture, the wait message and the
        /// history box without waiting for any reply. lblEstatusMonitoreo and
        /// GlobalClass.DashboardViajesVivo keep their current values.
        /// </summary>
        private void VentanaDashboardCementera_cmdConsultarHistorial_Click(object sender, EventArgs e)
        {
            Thread.Sleep(3500);
            VentanaDashboardCementera.dgGridViewEstadisticas.Rows.Clear();
            VentanaDashboardCementera.dgGridViewEstadisticasUnidades.Rows.Clear();
            strComando = "EDU|";
            strComando = strComando + Usuario.UserID.Trim() + "|";
            strComando = strComando + Usuario.Password.Trim() + "|";
            // The two pickers are not compared with each other, so the dates are sent in whatever
            // order the user picked them.
            strComando = strComando + VentanaDashboardCementera.txtFechaInicio.Value.Month.ToString().PadLeft(2, '0') +"/";
            strComando = strComando + VentanaDashboardCementera.txtFechaInicio.Value.Day.ToString().PadLeft(2, '0') + "/";
            strComando = strComando + VentanaDashboardCementera.txtFechaInicio.Value.Year + "|";
            strComando = strComando + VentanaDashboardCementera.txtFechaTermino.Value.Month.ToString().PadLeft(2, '0') + "/";
            strComando = strComando + VentanaDashboardCementera.txtFechaTermino.Value.Day.ToString().PadLeft(2, '0') + "/";
            strComando = strComando + VentanaDashboardCementera.txtFechaTermino.Value.Year + "|";
            if (objWinsock.CtlState == 7)
            {
                objWinsock.SendData(strComando);
                UltimoEDU = DateTime.Now;
            }
            Thread.Sleep(2000);
            picProgreso.Visible = false;
            lblMensajeEspera.Visible = false;
            VentanaDashboardCementera.groupBoxHistorial.Visible = false;
        }

        /// <summary>
        /// Opens a modal list of the vehicles at the plant (Base) of the selected statistics row.
        /// It exits on an empty grid, and does nothing when no row is selected or when that row's
        /// Base cell is null.
        /// </summary>
        private void VentanaDashboardCementera_dgGridViewEstadisticas_DoubleClick(object sender, EventArgs e)
        {
            if (VentanaDashboardCementera.dgGridViewEstadisticas.RowCount == 0)
                return;
            if (VentanaDashboardCementera.dgGridViewEstadisticas.SelectedRows.Count > 0 && VentanaDashboardCementera.dgGridViewEstadisticas["Base", VentanaDashboardCementera.dgGridViewEstadisticas.SelectedRows[0].Index].Value != null)
            {
                var VentanaUnidadesFiltradas = new frmUnidadesFiltradas();
                // Only the exact value "NumeroEconomico" shows the economic-number column; any
                // other IDUtilizado shows UnitID.
                if (GlobalClass.IDUtilizado == "NumeroEconomico")
                {
                    VentanaUnidadesFiltradas.dgGridViewUnidades.Columns["UnitID"].Visible = false;
                    VentanaUnidadesFiltradas.dgGridViewUnidades.Columns["NoEconomico"].Visible = true;
                }
                else
                {
                    VentanaUnidadesFiltradas.dgGridViewUnidades.Columns["UnitID"].Visible = true;
                    VentanaUnidadesFiltradas.dgGridViewUnidades.Columns["NoEconomico"].Visible = false;
                }
                // Scans every vehicle row and copies the ID, economic number and status
                // description of each one whose Base text equals the selected Base. With no match
                // the dialog opens empty.
                for (var i = 0; i <= dgGridViewVehicles.RowCount - 1; i++)
                    if (VentanaDashboardCementera.dgGridViewEstadisticas["Base", VentanaDashboardCementera.dgGridViewEstadisticas.SelectedRows[0].Index].Value.ToString() == dgGridViewVehicles["Base", i].Value.ToString())
                    {
                        VentanaUnidadesFiltradas.dgGridViewUnidades.Rows.Add();
                        VentanaUnidadesFiltradas.dgGridViewUnidades["UnitID", VentanaUnidadesFiltradas.dgGridViewUnidades.RowCount - 1].Value = dgGridViewVehicles["Vehicle_ID", i].Value.ToString();
                        VentanaUnidadesFiltradas.dgGridViewUnidades["NoEconomico", VentanaUnidadesFiltradas.dgGridViewUnidades.RowCount - 1].Value = dgGridViewVehicles["NumeroEconomico", i].Value.ToString();
                        VentanaUnidadesFiltradas.dgGridViewUnidades["Estatus2", VentanaUnidadesFiltradas.dgGridViewUnidades.RowCount - 1].Value = dgGridViewVehicles["Estatus2Desc", i].Value.ToString();
                    }

                // ShowDialog blocks until the dialog closes; the dialog form is then disposed,
                // since each double-click builds a new one.
                VentanaUnidadesFiltradas.ShowDialog();
                VentanaUnidadesFiltradas.Dispose();
            }
        }

        /// <summary>
        /// Keeps the CHP geofence flag in step with the checkbox in two places: the GeoCercaVisible
        /// cell of each zone row whose TipoZona is "CHP", and the Visible property of each
        /// GeocercasComplemento entry whose Tipo is "CHP". Zones of other types are untouched.
        /// </summary>
        private void chkCHP_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCHP.Checked)
            {
                for (var i = 0; i <= dgGridViewZonas.RowCount - 1; i++)
                    if (dgGridViewZonas["TipoZona", i].Value.ToString() == "CHP")
                        dgGridViewZonas["GeoCercaVisible", i].Value = true;
                for (var i = 0; i <= GlobalClass.GeocercasComplemento.Count - 1; i++)
                    if (GlobalClass.GeocercasComplemento[i].Tipo == "CHP")
                        GlobalClass.GeocercasComplemento[i].Visible = true;
            }
            else
            {
                for (var i = 0; i <= dgGridViewZonas.RowCount - 1; i++)
                    if (dgGridViewZonas["TipoZona", i].Value.ToString() == "CHP")
                        dgGridViewZonas["GeoCercaVisible", i].Value = false;
                for (var i = 0; i <= GlobalClass.GeocercasComplemento.Count - 1; i++)
                    if (GlobalClass.GeocercasComplemento[i].Tipo == "CHP")
                        GlobalClass.GeocercasComplemento[i].Visible = false;
            }

            // The map is redrawn only when e is not null, so calling this handler with null
            // EventArgs updates the flags without a redraw.
            if (e != null) GraficarZonasEnMapa(true);
        }

        /// <summary>
        /// Lets the operator pick a taxi for the selected request. Candidates are vehicles whose
        /// ExpiroUnidad and Taxi cells are both "1". Each gets its status text and its distance in
        /// kilometres from the request's position, and the list is sorted nearest first. The chosen
        /// unit comes back through GlobalClass.GlobalVariable1 and is sent as
        /// "ATS|&lt;IdSolicitud&gt;|&lt;unit&gt;|". The request row is the row of the first
        /// selected cell.
        /// </summary>
        private void cmdAsignarTaxi_Click(object sender, EventArgs e)
        {
            if (VentanaSolicitudesTaxi.dgGridViewSolicitudes.RowCount == 0)
                return;
            if (VentanaSolicitudesTaxi.dgGridViewSolicitudes.SelectedCells.Count == 0)
                return;
            var ventanaBuscarUnidades = new frmBuscarUnidades();
            for (var i = 0; i <= dgGridViewVehicles.RowCount - 1; i++)
                if (dgGridViewVehicles["ExpiroUnidad", i].Value.ToString() == "1" && dgGridViewVehicles["Taxi", i].Value.ToString() == "1")
                {
                    ventanaBuscarUnidades.dgGridViewUnidades.Rows.Add();
                    ventanaBuscarUnidades.dgGridViewUnidades["UnitID", ventanaBuscarUnidades.dgGridViewUnidades.RowCount - 1].Value = dgGridViewVehicles["Vehicle_ID", i].Value.ToString();
                    ventanaBuscarUnidades.dgGridViewUnidades["NoEconomico", ventanaBuscarUnidades.dgGridViewUnidades.RowCount - 1].Value = dgGridViewVehicles["NumeroEconomico", i].Value.ToString();
                    ventanaBuscarUnidades.dgGridViewUnidades["Estatus", ventanaBuscarUnidades.dgGridViewUnidades.RowCount - 1].Value = dgGridViewVehicles["Estatus", i].Value.ToString();
                    // Reset for each vehicle, so a status code with no case (3, 5 to 8 or any
                    // other) shows an empty description instead of the previous vehicle's.
                    // int.Parse throws on a non-numeric Estatus.
                    strEstatusDescripcion = "";
                    switch (int.Parse(dgGridViewVehicles["Estatus", i].Value.ToString()))
                    {
                        case 0:
                            strEstatusDescripcion = "Disponible";
                            break;
                        case 1:
                            strEstatusDescripcion = "Solicitud Enviada";
                            break;
                        case 2:
                            strEstatusDescripcion = "Taxi Ocupado";
                            break;
                        case 4:
                            strEstatusDescripcion = "Viaje Completado";
                            break;
                        case 9:
                            strEstatusDescripcion = "Fuera de Servicio";
                            break;
                    }

                    ventanaBuscarUnidades.dgGridViewUnidades["EstatusDescripcion", ventanaBuscarUnidades.dgGridViewUnidades.RowCount - 1].Value = strEstatusDescripcion;
                    // Datos is split on Separador; field 1 and field 0 are passed in the same
                    // argument positions as the request's Latitud and Longitud.
                    strDatosArray = dgGridViewVehicles["Datos", i].Value.ToString().Split(Separador);
                    ventanaBuscarUnidades.dgGridViewUnidades["Distancia", ventanaBuscarUnidades.dgGridViewUnidades.RowCount - 1].Value = CalcularDistancia(double.Parse(VentanaSolicitudesTaxi.dgGridViewSolicitudes["Latitud", VentanaSolicitudesTaxi.dgGridViewSolicitudes.SelectedCells[0].RowIndex].Value.ToString()), double.Parse(VentanaSolicitudesTaxi.dgGridViewSolicitudes["Longitud", VentanaSolicitudesTaxi.dgGridViewSolicitudes.SelectedCells[0].RowIndex].Value.ToString()), double.Parse(strDatosArray[1]), double.Parse(strDatosArray[0]), DistanceUnits.Kilometers);
                }

            // Ascending order on Distancia puts the nearest candidate first.
            ventanaBuscarUnidades.dgGridViewUnidades.Sort(ventanaBuscarUnidades.dgGridViewUnidades.Columns["Distancia"], ListSortDirection.Ascending);
            // This test is the reverse of the one in the plant dialog: only "Vehicle_ID" shows
            // UnitID, and any other value shows the economic number.
            if (GlobalClass.IDUtilizado == "Vehicle_ID")
            {
                ventanaBuscarUnidades.dgGridViewUnidades.Columns["UnitID"].Visible = true;
                ventanaBuscarUnidades.dgGridViewUnidades.Columns["NoEconomico"].Visible = false;
            }
            else
            {
                ventanaBuscarUnidades.dgGridViewUnidades.Columns["UnitID"].Visible = false;
                ventanaBuscarUnidades.dgGridViewUnidades.Columns["NoEconomico"].Visible = true;
            }

            // Cleared first, so closing the dialog without choosing a unit leaves it empty and no
            // ATS request is sent.
            GlobalClass.GlobalVariable1 = "";
            ventanaBuscarUnidades.ShowDialog();
            ventanaBuscarUnidades.Dispose();
            if (GlobalClass.GlobalVariable1 != "")
            {
                strComando = "ATS|";
                strComando = strComando + VentanaSolicitudesTaxi.dgGridViewSolicitudes["IdSolicitud", VentanaSolicitudesTaxi.dgGridViewSolicitudes.SelectedCells[0].RowIndex].Value.ToString() + "|";
                strComando = strComando + GlobalClass.GlobalVariable1 + "|";
                // When CtlState is not 7, the assignment is dropped without any message.
                if (objWinsock.CtlState == 7)
                    objWinsock.SendData(strComando);
            }
        }

        /// <summary>
        /// On a double-click in column 3 or 4, finds the vehicle whose Vehicle_ID equals the
        /// request's UnitID. It shows, selects and scrolls to that row, turns on vehicle centring
        /// and stops at the first match. In column 8 it centres the map on the request's own
        /// coordinates. A null or empty UnitID, or a Latitud that is null, empty or "0", does
        /// nothing.
        /// </summary>
        private void dgGridViewSolicitudes_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (VentanaSolicitudesTaxi.dgGridViewSolicitudes.RowCount > 0)
            {
                if (e.ColumnIndex == 3 || e.ColumnIndex == 4)
                {
                    if (VentanaSolicitudesTaxi.dgGridViewSolicitudes["UnitID", e.RowIndex].Value != null)
                        if (VentanaSolicitudesTaxi.dgGridViewSolicitudes["UnitID", e.RowIndex].Value.ToString() != "")
                            for (var i = 0; i <= dgGridViewVehicles.RowCount - 1; i++)
                                if (VentanaSolicitudesTaxi.dgGridViewSolicitudes["UnitID", e.RowIndex].Value.ToString() == dgGridViewVehicles["Vehicle_ID", i].Value.ToString())
                                {
                                    dgGridViewVehicles.Rows[i].Visible = true;
                                    dgGridViewVehicles.Rows[i].Selected = true;
                                    dgGridViewVehicles.FirstDisplayedScrollingRowIndex = i;
                                    chkCenterVehicle.Checked = true;
                                    return;
                                }
                }

                if (e.ColumnIndex == 8)
                    if (VentanaSolicitudesTaxi.dgGridViewSolicitudes["Latitud", e.RowIndex].Value != null)
                        if (VentanaSolicitudesTaxi.dgGridViewSolicitudes["Latitud", e.RowIndex].Value.ToString() != "" && VentanaSolicitudesTaxi.dgGridViewSolicitudes["Latitud", e.RowIndex].Value.ToString() != "0")
                        {
                            // Vehicle and zone centring are both switched off before
                            // setCenterAndZoom receives the request's latitude, longitude and 0.
                            chkCenterVehicle.Checked = false;
                            chkCentrarZona.Checked = false;
                            executeScript("setCenterAndZoom", double.Parse(VentanaSolicitudesTaxi.dgGridViewSolicitudes["Latitud", e.RowIndex].Value.ToString()), double.Parse(VentanaSolicitudesTaxi.dgGridViewSolicitudes["Longitud", e.RowIndex].Value.ToString()), 0);
                        }
            }
        }

        /// <summary>
        /// Creates the requests window only when none exists or the old one was disposed. Its
        /// handlers are therefore attached once per window instance, and a repeated click just
        /// brings the live window to the front. The grid starts sorted by IdSolicitud, ascending.
        /// </summary>
        private void mnuSolicitudesTaxis_Click(object sender, EventArgs e)
        {
            if (VentanaSolicitudesTaxi == null || VentanaSolicitudesTaxi.IsDisposed)
            {
                VentanaSolicitudesTaxi = new frmSolicitudesTaxi();
                VentanaSolicitudesTaxi.dgGridViewSolicitudes.CellContentDoubleClick += dgGridViewSolicitudes_CellContentDoubleClick;
                VentanaSolicitudesTaxi.cmdAsignarTaxi.Click += cmdAsignarTaxi_Click;
                VentanaSolicitudesTaxi.dgGridViewSolicitudes.Sort(VentanaSolicitudesTaxi.dgGridViewSolicitudes.Columns["IdSolicitud"], ListSortDirection.Ascending);
                VentanaSolicitudesTaxi.Show();
            }

            VentanaSolicitudesTaxi.BringToFront();
        }

        /// <summary>
        /// Clears the tariff form and asks for the sector's prices. All 30 tariff boxes (six types
        /// for each of banderazo, per-minute, per-km, dynamic and minimum price) are set to "0"
        /// first. The GTC request carries the user ID and password untrimmed, then the sector.
        /// "SIN___SECTOR" sends an empty sector field, giving "GTC|&lt;id&gt;|&lt;pwd&gt;||".
        /// </summary>
        private void cmdCargarPreciosSector_Click(object sender, EventArgs e)
        {
            VentanaConfiguracionTaxis.lblMensajes.Text = "";
            VentanaConfiguracionTaxis.txtBanderazoTipo1.Text = "0";
            VentanaConfiguracionTaxis.txtBanderazoTipo2.Text = "0";
            VentanaConfiguracionTaxis.txtBanderazoTipo3.Text = "0";
            VentanaConfiguracionTaxis.txtBanderazoTipo4.Text = "0";
            VentanaConfiguracionTaxis.txtBanderazoTipo5.Text = "0";
            VentanaConfiguracionTaxis.txtBanderazoTipo6.Text = "0";
            VentanaConfiguracionTaxis.txtTarifaMinTipo1.Text = "0";
            VentanaConfiguracionTaxis.txtTarifaMinTipo2.Text = "0";
            VentanaConfiguracionTaxis.txtTarifaMinTipo3.Text = "0";
            VentanaConfiguracionTaxis.txtTarifaMinTipo4.Text = "0";
            VentanaConfiguracionTaxis.txtTarifaMinTipo5.Text = "0";
            VentanaConfiguracionTaxis.txtTarifaMinTipo6.Text = "0";
            VentanaConfiguracionTaxis.txtTarifaKmTipo1.Text = "0";
            VentanaConfiguracionTaxis.txtTarifaKmTipo2.Text = "0";
            VentanaConfiguracionTaxis.txtTarifaKmTipo3.Text = "0";
            VentanaConfiguracionTaxis.txtTarifaKmTipo4.Text = "0";
            VentanaConfiguracionTaxis.txtTarifaKmTipo5.Text = "0";
            VentanaConfiguracionTaxis.txtTarifaKmTipo6.Text = "0";
            VentanaConfiguracionTaxis.txtTaxiDinamicoTipo1.Text = "0";
            VentanaConfiguracionTaxis.txtTaxiDinamicoTipo2.Text = "0";
            VentanaConfiguracionTaxis.txtTaxiDinamicoTipo3.Text = "0";
            VentanaConfiguracionTaxis.txtTaxiDinamicoTipo4.Text = "0";
            VentanaConfiguracionTaxis.txtTaxiDinamicoTipo5.Text = "0";
            VentanaConfiguracionTaxis.txtTaxiDinamicoTipo6.Text = "0";
            VentanaConfiguracionTaxis.txtPrecioMinimoTipo1.Text = "0";
            VentanaConfiguracionTaxis.txtPrecioMinimoTipo2.Text = "0";
            VentanaConfiguracionTaxis.txtPrecioMinimoTipo3.Text = "0";
            VentanaConfiguracionTaxis.txtPrecioMinimoTipo4.Text = "0";
            VentanaConfiguracionTaxis.txtPrecioMinimoTipo5.Text = "0";
            VentanaConfiguracionTaxis.txtPrecioMinimoTipo6.Text = "0";
            strComando = "GTC|";
            strComando = strComando + Usuario.UserID + "|";
            strComando = strComando + Usuario.Password + "|";
            if (VentanaConfiguracionTaxis.comSector.Text == "SIN___SECTOR")
                strComando += "|";
            else
                strComando = strComando + VentanaConfiguracionTaxis.comSector.Text + "|";
            // Unlike the other requests here, a send attempted without CtlState 7 is reported to
            // the user with a warning box.
            if (objWinsock.CtlState == 7)
                objWinsock.SendData(strComando);
            else
                MessageBox.Show("Error al cargar los precios del Sector, favor de intentar nuevamente", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
    }
}
