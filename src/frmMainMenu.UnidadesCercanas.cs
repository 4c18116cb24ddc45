/*
 * Handles the main form's events for the vehicle list, the nearest-units window, placemark
 * visibility, geofence display and segment editing, and unit isolation. Vehicle rows keep a
 * "Datos" string that is split on Separador, with index 1 used as latitude and index 0 as
 * longitude. Distances from a chosen vehicle or zone to every unit fill the nearest-units grid.
 * Selecting a row there draws a line and requests a route through executeScript calls into the web
 * map. Segment deletion logs the action in dgGridViewCommands and sends a fixed-width "RZE"
 * command over objWinsock. Fields such as ZonaAnterior, strDatosArray and UnidadCercana are shared
 * across these handlers, so one handler's writes affect the next.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO.Compression;
using System.Xml.Schema;
using System.Xml.Serialization;
using ZedGraph;
using SyraRen.NET.Clases;
using Dundas.Gauges.WinControl;
using System.Security.Cryptography;
using SyraRen.NET.Recursos;
using System.Drawing.Printing;
using Microsoft.Web.WebView2.Core;

namespace SyraRen.NET
{
    /// <summary>
    /// Aplicación Client_VALVONIX
    /// </summary>
    public partial class frmMainMenu : Form
    {
        #region Eventos


        #region frmUnidades

        /// <summary>
        /// Opens or brings forward the unit list window. The grid event handlers are attached only
        /// when a new window is built, so reopening a closed window never wires them twice.
        /// </summary>
        private void cmdListadoUnidades_Click(object sender, EventArgs e)
        {
            // A disposed window cannot be shown again, so a closed one is rebuilt from scratch,
            // like a window never opened.
            if (VentanaUnidades == null || VentanaUnidades.IsDisposed)
            {
                VentanaUnidades = new frmUnidades();
                VentanaUnidades.dgGridViewVehicles.SelectionChanged += new EventHandler(dgGridViewVehiclesVentana_SelectionChanged);
                VentanaUnidades.dgGridViewVehicles.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(dgGridViewVehiclesVentana_CellMouseDoubleClick);
                VentanaUnidades.dgGridViewVehicles.CellMouseDown += new DataGridViewCellMouseEventHandler(dgGridViewVehiclesVentana_CellMouseDown);
                VentanaUnidades.mnuEnviarReset.Click += new EventHandler(mnuEnviarResetVentana_Click);
                VentanaUnidades.cmdActualizarUbicaciones.Click += new EventHandler(cmdActualizarUbicacionesListadoUnidades_Click);
                VentanaUnidades.Location = new Point(3, 60);
                VentanaUnidades.Show();
                // EnviarRDR runs only when the window is first created, not each time the button
                // brings an open window forward.
                EnviarRDR();
            }
            // The sort column follows GlobalClass.IDUtilizado; any value other than these two
            // leaves the current order.
            if (GlobalClass.IDUtilizado == "Vehicle_ID")
            {
                VentanaUnidades.dgGridViewVehicles.Sort(VentanaUnidades.dgGridViewVehicles.Columns["Vehicle_ID"], ListSortDirection.Ascending);
            }
            if (GlobalClass.IDUtilizado == "NumeroEconomico")
            {
                VentanaUnidades.dgGridViewVehicles.Sort(VentanaUnidades.dgGridViewVehicles.Columns["NumeroEconomico"], ListSortDirection.Ascending);
            }
            VentanaUnidades.BringToFront();
        }

        /// <summary>
        /// Copies the current location of every unit (LocalizacionVehiculo of the main grid) into
        /// the Ubicacion column of the units list window, matching rows by Vehicle_ID.
        /// </summary>
        private void cmdActualizarUbicacionesListadoUnidades_Click(object sender, EventArgs e)
        {
            for (int i = 0; i <= VentanaUnidades.dgGridViewVehicles.RowCount - 1; i++)
            {
                for (int j = 0; j <= dgGridViewVehicles.RowCount - 1; j++)
                {
                    if (VentanaUnidades.dgGridViewVehicles["Vehicle_ID", i].Value?.ToString() == dgGridViewVehicles["Vehicle_ID", j].Value?.ToString())
                    {
                        VentanaUnidades.dgGridViewVehicles["Ubicacion", i].Value = dgGridViewVehicles["LocalizacionVehiculo", j].Value;
                        break;
                    }
                }
            }
        }

        #endregion



        #region "Control de Plcaemarks"

        /// <summary>
        /// Toggles the "VisibleKML" flag of the clicked row when the click lands in column 0, then
        /// redraws the placemarks.
        /// </summary>
        private void dgGridViewArchivosKML_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                // A cell with no value yet counts as hidden, so the first click makes it visible.
                if (dgGridViewArchivosKML["VisibleKML", e.RowIndex].Value == null)
                {
                    dgGridViewArchivosKML["VisibleKML", e.RowIndex].Value = true;
                }
                else
                {
                    // The stored value is read back through its string form, so it must parse as
                    // "True" or "False" in any letter case.
                    if (bool.Parse(dgGridViewArchivosKML["VisibleKML", e.RowIndex].Value.ToString()) == false)
                    {
                        dgGridViewArchivosKML["VisibleKML", e.RowIndex].Value = true;
                    }
                    else
                    {
                        if (bool.Parse(dgGridViewArchivosKML["VisibleKML", e.RowIndex].Value.ToString()) == true)
                        {
                            dgGridViewArchivosKML["VisibleKML", e.RowIndex].Value = false;
                        }
                    }
                }
                // PlacemarksCFGCreado is cleared before GraficarPlacemarkGrid runs, so the redraw
                // does not see the flag still set from an earlier pass.
                PlacemarksCFGCreado = false;
                GraficarPlacemarkGrid();
            }
        }

        #endregion



        #region Unidades Cercanas

        /// <summary>
        /// Draws a line, and where the map type allows it requests a route, between the reference
        /// point and the unit selected in the nearest-units grid. The reference is a vehicle or a
        /// zone center, chosen by lblTipo. The handler is also called directly with null arguments
        /// from chkDibujarLinea_CheckedChanged, so it must not use sender or e.
        /// </summary>
        private void dgGridViewUnidadesCercanas_SelectionChanged(object sender, EventArgs e)
        {
            // Nothing is drawn unless line drawing is enabled. Both centering options are cleared
            // so the map does not jump away from the drawn line.
            if (VentanaUnidadesCercanas.chkDibujarLinea.Checked == true)
            {
                chkCenterVehicle.Checked = false;
                chkCentrarZona.Checked = false;
                // The guard matters because Rows.Clear in the button handlers can raise this event
                // while nothing is selected.
                if (VentanaUnidadesCercanas.dgGridViewUnidadesCercanas.SelectedRows.Count > 0)
                {
                    if (VentanaUnidadesCercanas.dgGridViewUnidadesCercanas["UnitID", VentanaUnidadesCercanas.dgGridViewUnidadesCercanas.SelectedRows[0].Index].Value != null)
                    {
                        // UnidadCercana is reset before the search, so the result never carries
                        // over from an earlier selection.
                        UnidadCercana = -1;
                        Int32 intUnidadRecibida = -1;
                        // Finds the main-grid row of the chosen unit by Vehicle_ID. Setting i to
                        // the last index ends the loop after the first match.
                        for (Int32 i = 0; i <= dgGridViewVehicles.RowCount - 1; i++)
                        {
                            if (dgGridViewVehicles["Vehicle_ID", i].Value.ToString() == VentanaUnidadesCercanas.dgGridViewUnidadesCercanas["UnitID", VentanaUnidadesCercanas.dgGridViewUnidadesCercanas.SelectedRows[0].Index].Value.ToString())
                            {
                                UnidadCercana = i;
                                i = dgGridViewVehicles.RowCount - 1;
                            }
                        }
                        // In "Unidades" mode, lblUnitID holds the Vehicle_ID of the reference
                        // vehicle, and its row is found the same way.
                        if (VentanaUnidadesCercanas.lblTipo.Text == "Unidades")
                        {
                            for (Int32 i = 0; i <= dgGridViewVehicles.RowCount - 1; i++)
                            {
                                if (dgGridViewVehicles["Vehicle_ID", i].Value.ToString() == VentanaUnidadesCercanas.lblUnitID.Text)
                                {
                                    intUnidadRecibida = i;
                                    i = dgGridViewVehicles.RowCount - 1;
                                }
                            }
                            // Both Datos strings are split into the two shared arrays. Index 1
                            // goes to the map as latitude and index 0 as longitude, for the
                            // reference point and then for the nearby unit.
                            strDatosArray = dgGridViewVehicles["Datos", intUnidadRecibida].Value.ToString().Split(Separador);
                            strDatosArray2 = dgGridViewVehicles["Datos", UnidadCercana].Value.ToString().Split(Separador);
                            // The line label is the distance text already shown in the grid's
                            // "Distancia" cell, so it is not worked out again here.
                            if (Function.IsNumeric(strDatosArray[1]) == true && Function.IsNumeric(strDatosArray[0]) == true && Function.IsNumeric(strDatosArray2[1]) == true && Function.IsNumeric(strDatosArray2[0]) == true)
                            {
                                executeScript("AddPolylineLinea", new object[] { Double.Parse(strDatosArray[1]), Double.Parse(strDatosArray[0]), Double.Parse(strDatosArray2[1]), Double.Parse(strDatosArray2[0]), VentanaUnidadesCercanas.dgGridViewUnidadesCercanas["Distancia", VentanaUnidadesCercanas.dgGridViewUnidadesCercanas.SelectedRows[0].Index].Value.ToString() });
                            }
                            // Any earlier route is removed before a new one may be requested, so
                            // at most one route is on the map.
                            executeScript("DeleteRoute");
                            if (Function.IsNumeric(strDatosArray[1]) == true)
                            {
                                if (Function.IsNumeric(strDatosArray[0]) == true)
                                {
                                    if (Function.IsNumeric(strDatosArray2[1]) == true)
                                    {
                                        if (Function.IsNumeric(strDatosArray2[0]) == true)
                                        {
                                            // Routes are requested only for these two map types;
                                            // other map types get the straight line alone.
                                            if (TipoMapa == "VirtualEarth" || TipoMapa == "GoogleMaps")
                                            {
                                                chkCenterVehicle.Checked = false;
                                                chkCentrarZona.Checked = false;
                                                // The last GetRoute argument is "M" when
                                                // GlobalClass.Idioma is English and "K" for every
                                                // other language.
                                                if (GlobalClass.Idioma == "English")
                                                {
                                                    executeScript("GetRoute", new object[] { strDatosArray[1], strDatosArray[0], strDatosArray2[1], strDatosArray2[0], "M" });
                                                }
                                                else
                                                {
                                                    executeScript("GetRoute", new object[] { strDatosArray[1], strDatosArray[0], strDatosArray2[1], strDatosArray2[0], "K" });
                                                }
                                                // The route request is logged in the commands grid
                                                // with the current time. Scrolling to the new last
                                                // row is wrapped in an empty catch so a failed
                                                // scroll never stops the handler.
                                                dgGridViewCommands.Rows.Add();
                                                dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
                                                dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = Recursos.TextosApp.Get("CMD_GETTING_ROUTE_PLEASE_WAIT");
                                                try { dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1; }
                                                catch { }
                                            }
                                        }   
                                    }
                                }
                            }
                        }
                        // In "Zonas" mode the start point comes from lblLatitud and lblLongitud,
                        // which the zone button filled with the zone's reference coordinates.
                        if (VentanaUnidadesCercanas.lblTipo.Text == "Zonas")
                        {
                            // Only the nearby unit's Datos is split here; strDatosArray is
                            // overwritten, while strDatosArray2 keeps whatever the last
                            // vehicle-mode pass left in it.
                            strDatosArray = dgGridViewVehicles["Datos", UnidadCercana].Value.ToString().Split(Separador);
                            if (Function.IsNumeric(VentanaUnidadesCercanas.lblLatitud.Text) == true && Function.IsNumeric(VentanaUnidadesCercanas.lblLongitud.Text) == true && Function.IsNumeric(strDatosArray[1]) == true && Function.IsNumeric(strDatosArray[0]) == true)
                            {
                                executeScript("AddPolylineLinea", new object[] { double.Parse(VentanaUnidadesCercanas.lblLatitud.Text), double.Parse(VentanaUnidadesCercanas.lblLongitud.Text), double.Parse(strDatosArray[1]), double.Parse(strDatosArray[0]), VentanaUnidadesCercanas.dgGridViewUnidadesCercanas["Distancia", VentanaUnidadesCercanas.dgGridViewUnidadesCercanas.SelectedRows[0].Index].Value.ToString() });
                            }
                            executeScript("DeleteRoute");
                            if (Function.IsNumeric(VentanaUnidadesCercanas.lblLatitud.Text) == true)
                            {
                                if (Function.IsNumeric(VentanaUnidadesCercanas.lblLongitud.Text) == true)
                                {
                                    if (Function.IsNumeric(strDatosArray[1]) == true)
                                    {
                                        if (Function.IsNumeric(strDatosArray[0]) == true)
                                        {
                                            if (TipoMapa == "VirtualEarth" || TipoMapa == "GoogleMaps")
                                            {
                                                chkCenterVehicle.Checked = false;
                                                chkCentrarZona.Checked = false;
                                                if (GlobalClass.Idioma == "English")
                                                {
                                                    executeScript("GetRoute", new object[] { VentanaUnidadesCercanas.lblLatitud.Text, VentanaUnidadesCercanas.lblLongitud.Text, strDatosArray[1], strDatosArray[0], "M" });
                                                }
                                                else
                                                {
                                                    executeScript("GetRoute", new object[] { VentanaUnidadesCercanas.lblLatitud.Text, VentanaUnidadesCercanas.lblLongitud.Text, strDatosArray[1], strDatosArray[0], "K" });
                                                }
                                                dgGridViewCommands.Rows.Add();
                                                dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
                                                dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = Recursos.TextosApp.Get("CMD_GETTING_ROUTE_PLEASE_WAIT");
                                                try { dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1; }
                                                catch { }
                                            }
                                        }
                                    }
                                }
                            }

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Turning the option on clears the old route and replays the selection handler so the
        /// current row is drawn at once. Turning it off removes all lines and the route.
        /// </summary>
        private void chkDibujarLinea_CheckedChanged(Object sender, EventArgs e)
        {
            if (VentanaUnidadesCercanas.chkDibujarLinea.Checked == true)
            {
                executeScript("DeleteRoute");
                // Passing null for both arguments works because the selection handler reads only
                // form state.
                dgGridViewUnidadesCercanas_SelectionChanged(null, null);
            }
            else
            {
                executeScript("deleteAllLineas");
                executeScript("DeleteRoute");
            }
        }

        /// <summary>
        /// Removes the lines and route drawn by the nearest-units window when it closes, so no
        /// leftovers stay on the map.
        /// </summary>
        private void VentanaUnidadesCercanas_FormClosing(object sender, FormClosingEventArgs e)
        {
            executeScript("deleteAllLineas");
            executeScript("DeleteRoute");
        }

        /// <summary>
        /// Fills the nearest-units window with every other vehicle and its distance in kilometers
        /// from the selected vehicle, sorted nearest first. Nothing happens when no vehicle is
        /// selected.
        /// </summary>
        private void cmdUnidadesCercanas_Click(object sender, EventArgs e)
        {
            if (dgGridViewVehicles.SelectedRows.Count > 0)
            {
                if (VentanaUnidadesCercanas == null || VentanaUnidadesCercanas.IsDisposed)
                {
                    VentanaUnidadesCercanas = new frmUnidadesCercanas();
                    // The window is placed 360 pixels left of this form's right edge, measured
                    // with the current width at creation time.
                    VentanaUnidadesCercanas.Location = new Point(this.Width - 360, 100);
                    VentanaUnidadesCercanas.dgGridViewUnidadesCercanas.SelectionChanged += new EventHandler(dgGridViewUnidadesCercanas_SelectionChanged);
                    VentanaUnidadesCercanas.chkDibujarLinea.CheckedChanged += new EventHandler(chkDibujarLinea_CheckedChanged);
                    VentanaUnidadesCercanas.FormClosing += new FormClosingEventHandler(VentanaUnidadesCercanas_FormClosing);
                    VentanaUnidadesCercanas.Show();
                }
                // lblTipo tells the shared selection handler which mode to use. lblUnitID carries
                // the reference Vehicle_ID whichever ID column is displayed.
                VentanaUnidadesCercanas.lblTipo.Text = "Unidades";
                VentanaUnidadesCercanas.dgGridViewUnidadesCercanas.Rows.Clear();
                // The grid is cleared first so repeated clicks do not add rows on top of an
                // earlier list.
                VentanaUnidadesCercanas.lblUnitID.Text = dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                if (GlobalClass.IDUtilizado == "Vehicle_ID")
                {
                    VentanaUnidadesCercanas.dgGridViewUnidadesCercanas.Columns["UnitID"].Visible = true;
                    VentanaUnidadesCercanas.dgGridViewUnidadesCercanas.Columns["NoEconomico"].Visible = false;
                    VentanaUnidadesCercanas.lblUnidad.Text = dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                }
                if (GlobalClass.IDUtilizado == "NumeroEconomico")
                {
                    VentanaUnidadesCercanas.dgGridViewUnidadesCercanas.Columns["UnitID"].Visible = false;
                    VentanaUnidadesCercanas.dgGridViewUnidadesCercanas.Columns["NoEconomico"].Visible = true;
                    VentanaUnidadesCercanas.lblUnidad.Text = dgGridViewVehicles["NumeroEconomico", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                }
                // The selected vehicle's coordinates stay in strDatosArray for the whole loop,
                // while strDatosArray2 is refilled for each other vehicle.
                strDatosArray = dgGridViewVehicles["Datos", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString().Split(Separador);
                VentanaUnidadesCercanas.lblLatitud.Text = strDatosArray[1];
                VentanaUnidadesCercanas.lblLongitud.Text = strDatosArray[0];
                // The selected vehicle itself is skipped, so the list holds RowCount - 1 entries.
                // NumeroEconomico is copied only when present; otherwise that cell stays empty.
                for (Int32 i = 0; i <= dgGridViewVehicles.RowCount - 1; i++)
                {
                    if (i != dgGridViewVehicles.SelectedRows[0].Index)
                    {
                        VentanaUnidadesCercanas.dgGridViewUnidadesCercanas.Rows.Add();
                        VentanaUnidadesCercanas.dgGridViewUnidadesCercanas["UnitID", VentanaUnidadesCercanas.dgGridViewUnidadesCercanas.RowCount - 1].Value = dgGridViewVehicles["Vehicle_ID", i].Value.ToString();
                        if (dgGridViewVehicles["NumeroEconomico", i].Value != null)
                        {
                            VentanaUnidadesCercanas.dgGridViewUnidadesCercanas["NoEconomico", VentanaUnidadesCercanas.dgGridViewUnidadesCercanas.RowCount - 1].Value = dgGridViewVehicles["NumeroEconomico", i].Value.ToString();
                        }
                        strDatosArray2 = dgGridViewVehicles["Datos", i].Value.ToString().Split(Separador);
                        // Stores the numeric kilometers value so the later sort compares numbers.
                        // The selection handler shows the same value as the line label.
                        VentanaUnidadesCercanas.dgGridViewUnidadesCercanas["Distancia", VentanaUnidadesCercanas.dgGridViewUnidadesCercanas.RowCount - 1].Value = CalcularDistancia(double.Parse(strDatosArray[1]), double.Parse(strDatosArray[0]), double.Parse(strDatosArray2[1]), double.Parse(strDatosArray2[0]), DistanceUnits.Kilometers);
                    }
                }
                // Ascending sort puts the closest unit in row 0.
                VentanaUnidadesCercanas.dgGridViewUnidadesCercanas.Sort(VentanaUnidadesCercanas.dgGridViewUnidadesCercanas.Columns["Distancia"], ListSortDirection.Ascending);
                if (VentanaUnidadesCercanas.dgGridViewUnidadesCercanas.RowCount > 0)
                {
                    // Selecting row 0 raises SelectionChanged, so the closest unit is drawn
                    // straight away when line drawing is on. An empty list selects nothing.
                    VentanaUnidadesCercanas.dgGridViewUnidadesCercanas.Rows[0].Selected = true;
                }
            }
        }

        #endregion



        #region Unidades Cercanas Zonas

        /// <summary>
        /// Fills the nearest-units window with every vehicle and its distance in kilometers from
        /// the selected zone, sorted nearest first. No vehicle is skipped, because the reference is
        /// a zone and not a unit.
        /// </summary>
        private void cmdUnidadesCercanasZona_Click(object sender, EventArgs e)
        {
            if (dgGridViewZonas.SelectedRows.Count > 0)
            {

                if (VentanaUnidadesCercanas == null || VentanaUnidadesCercanas.IsDisposed)
                {
                    VentanaUnidadesCercanas = new frmUnidadesCercanas();
                    VentanaUnidadesCercanas.Location = new Point(this.Width - 360, 100);
                    VentanaUnidadesCercanas.dgGridViewUnidadesCercanas.SelectionChanged += new EventHandler(dgGridViewUnidadesCercanas_SelectionChanged);
                    VentanaUnidadesCercanas.chkDibujarLinea.CheckedChanged += new EventHandler(chkDibujarLinea_CheckedChanged);
                    VentanaUnidadesCercanas.FormClosing += new FormClosingEventHandler(VentanaUnidadesCercanas_FormClosing);
                    VentanaUnidadesCercanas.Show();
                }
                // In this mode both lblUnitID and lblUnidad hold the zone name, whichever ID
                // column is displayed.
                VentanaUnidadesCercanas.lblTipo.Text = "Zonas";
                VentanaUnidadesCercanas.dgGridViewUnidadesCercanas.Rows.Clear();
                // The grid is cleared so results from an earlier vehicle or zone do not mix in.
                VentanaUnidadesCercanas.lblUnitID.Text = dgGridViewZonas["Zona", dgGridViewZonas.SelectedRows[0].Index].Value.ToString();
                if (GlobalClass.IDUtilizado == "Vehicle_ID")
                {
                    VentanaUnidadesCercanas.dgGridViewUnidadesCercanas.Columns["UnitID"].Visible = true;
                    VentanaUnidadesCercanas.dgGridViewUnidadesCercanas.Columns["NoEconomico"].Visible = false;
                    VentanaUnidadesCercanas.lblUnidad.Text = dgGridViewZonas["Zona", dgGridViewZonas.SelectedRows[0].Index].Value.ToString();
                }
                if (GlobalClass.IDUtilizado == "NumeroEconomico")
                {
                    VentanaUnidadesCercanas.dgGridViewUnidadesCercanas.Columns["UnitID"].Visible = false;
                    VentanaUnidadesCercanas.dgGridViewUnidadesCercanas.Columns["NoEconomico"].Visible = true;
                    VentanaUnidadesCercanas.lblUnidad.Text = dgGridViewZonas["Zona", dgGridViewZonas.SelectedRows[0].Index].Value.ToString();
                }
                // For shape "00" the reference point is the midpoint of the two stored corners.
                // For example Latitud1 20.0 and Latitud2 19.0 give (20.0 − 19.0) / 2 + 19.0 =
                // 19.5.
                if (dgGridViewZonas["ZonaShape", dgGridViewZonas.SelectedRows[0].Index].Value.ToString() == "00")
                {
                    // The result goes into the labels as text and is parsed back for every
                    // distance, so it must round-trip through the current culture's number format.
                    VentanaUnidadesCercanas.lblLatitud.Text = ((Double.Parse(dgGridViewZonas["Latitud1", dgGridViewZonas.SelectedRows[0].Index].Value.ToString()) - Double.Parse(dgGridViewZonas["Latitud2", dgGridViewZonas.SelectedRows[0].Index].Value.ToString())) / 2 + Double.Parse(dgGridViewZonas["Latitud2", dgGridViewZonas.SelectedRows[0].Index].Value.ToString())).ToString();
                    VentanaUnidadesCercanas.lblLongitud.Text = ((Double.Parse(dgGridViewZonas["Longitud1", dgGridViewZonas.SelectedRows[0].Index].Value.ToString()) - Double.Parse(dgGridViewZonas["Longitud2", dgGridViewZonas.SelectedRows[0].Index].Value.ToString())) / 2 + Double.Parse(dgGridViewZonas["Longitud2", dgGridViewZonas.SelectedRows[0].Index].Value.ToString())).ToString();
                }
                // For shapes "01" and "03" the first stored point is used as it is. Any other
                // shape value leaves whatever coordinates the labels already held.
                if (dgGridViewZonas["ZonaShape", dgGridViewZonas.SelectedRows[0].Index].Value.ToString() == "01" || dgGridViewZonas["ZonaShape", dgGridViewZonas.SelectedRows[0].Index].Value.ToString() == "03")
                {
                    VentanaUnidadesCercanas.lblLatitud.Text = Double.Parse(dgGridViewZonas["Latitud1", dgGridViewZonas.SelectedRows[0].Index].Value.ToString()).ToString();
                    VentanaUnidadesCercanas.lblLongitud.Text = Double.Parse(dgGridViewZonas["Longitud1", dgGridViewZonas.SelectedRows[0].Index].Value.ToString()).ToString();
                }
                // Each vehicle's coordinates come from its Datos string, latitude at index 1 and
                // longitude at index 0, and are compared with the zone's reference point.
                for (Int32 i = 0; i <= dgGridViewVehicles.RowCount - 1; i++)
                {
                    VentanaUnidadesCercanas.dgGridViewUnidadesCercanas.Rows.Add();
                    VentanaUnidadesCercanas.dgGridViewUnidadesCercanas["UnitID", VentanaUnidadesCercanas.dgGridViewUnidadesCercanas.RowCount - 1].Value = dgGridViewVehicles["Vehicle_ID", i].Value.ToString();
                    if (dgGridViewVehicles["NumeroEconomico", i].Value != null)
                    {
                        VentanaUnidadesCercanas.dgGridViewUnidadesCercanas["NoEconomico", VentanaUnidadesCercanas.dgGridViewUnidadesCercanas.RowCount - 1].Value = dgGridViewVehicles["NumeroEconomico", i].Value.ToString();
                    }
                    strDatosArray = dgGridViewVehicles["Datos", i].Value.ToString().Split(Separador);
                    // The distance is stored as a number so the following sort orders rows by
                    // value.
                    VentanaUnidadesCercanas.dgGridViewUnidadesCercanas["Distancia", VentanaUnidadesCercanas.dgGridViewUnidadesCercanas.RowCount - 1].Value = CalcularDistancia(double.Parse(VentanaUnidadesCercanas.lblLatitud.Text), double.Parse(VentanaUnidadesCercanas.lblLongitud.Text), double.Parse(strDatosArray[1]), double.Parse(strDatosArray[0]), DistanceUnits.Kilometers);
                }
                VentanaUnidadesCercanas.dgGridViewUnidadesCercanas.Sort(VentanaUnidadesCercanas.dgGridViewUnidadesCercanas.Columns["Distancia"], ListSortDirection.Ascending);
                if (VentanaUnidadesCercanas.dgGridViewUnidadesCercanas.RowCount > 0)
                {
                    VentanaUnidadesCercanas.dgGridViewUnidadesCercanas.Rows[0].Selected = true;
                }
            }
        }

        #endregion



        #region Control de Zonas

        /// <summary>
        /// Sets the visibility of every "DOS" zone, both in the zone grid and in
        /// GlobalClass.GeocercasComplemento, to match the checkbox. Other zone types are left
        /// alone.
        /// </summary>
        private void chkDOS_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDOS.Checked == true)
            {
                for (Int32 i = 0; i <= dgGridViewZonas.RowCount - 1; i++)
                {
                    if (dgGridViewZonas["TipoZona", i].Value.ToString() == "DOS")
                    {
                        dgGridViewZonas["GeoCercaVisible", i].Value = true;
                    }
                }
                // The complementary geofence list is updated separately because it is kept apart
                // from the grid rows.
                for (Int32 i = 0; i <= GlobalClass.GeocercasComplemento.Count - 1; i++)
                {
                    if (GlobalClass.GeocercasComplemento[i].Tipo == "DOS")
                    {
                        GlobalClass.GeocercasComplemento[i].Visible = true;
                    }
                }
            }
            else
            {
                for (Int32 i = 0; i <= dgGridViewZonas.RowCount - 1; i++)
                {
                    if (dgGridViewZonas["TipoZona", i].Value.ToString() == "DOS")
                    {
                        dgGridViewZonas["GeoCercaVisible", i].Value = false;
                    }
                }
                for (Int32 i = 0; i <= GlobalClass.GeocercasComplemento.Count - 1; i++)
                {
                    if (GlobalClass.GeocercasComplemento[i].Tipo == "DOS")
                    {
                        GlobalClass.GeocercasComplemento[i].Visible = false;
                    }
                }
            }
            // The map is redrawn only when a real event supplied arguments, so code that calls
            // this with a null e can change several settings and redraw once itself.
            if (e != null)
            {
                GraficarZonasEnMapa(true);
            }
        }

        /// <summary>
        /// Moves the map highlight from the previously chosen segment to the one now selected in
        /// the segment window, and centers the map on it.
        /// </summary>
        private void dgGridViewSegmentosZonasVentana_SelectionChanged(object sender, EventArgs e)
        {
            // The handler acts only when the grid has more than one row, so a single-row grid gets
            // no highlight or centering.
            if (VentanaSegmentoZonas.dgGridViewSegmentosZonas.RowCount > 1)
            {
                if (VentanaSegmentoZonas.dgGridViewSegmentosZonas.SelectedRows.Count > 0)
                {

                    // The previous segment is deselected before ZonaAnterior is overwritten at the
                    // end; doing this later would lose track of which shapes to clear.
                    foreach (Geocerca Zona in GlobalClass.GeocercasComplemento)
                    {
                        if (ZonaAnterior == Zona.SegmentoID)
                        {
                            if (Zona.IdGoogle != null)
                            {
                                executeScript("DeselectShape", new object[] { Zona.IdGoogle });
                            }
                        }
                    }
                    // Every geofence with the selected SegmentoID is centered and selected. When
                    // several share the ID, the last one sets the final center. Shapes without an
                    // IdGoogle are centered but not selected.
                    foreach (Geocerca Zona in GlobalClass.GeocercasComplemento)
                    {
                        if (VentanaSegmentoZonas.dgGridViewSegmentosZonas["SegmentoID", VentanaSegmentoZonas.dgGridViewSegmentosZonas.SelectedRows[0].Index].Value.ToString() == Zona.SegmentoID)
                        {
                            // The zoom argument 0 is passed along with the segment's first point,
                            // both coordinates parsed from text.
                            executeScript("setCenterAndZoom", new object[] { double.Parse(Zona.Latitud1), double.Parse(Zona.Longitud1), 0 });
                            if (Zona.IdGoogle != null)
                            {
                                executeScript("SelectShape", new object[] { Zona.IdGoogle });
                            }
                        }
                    }
                    // The current segment is remembered here for the next selection change and for
                    // the closing handler.
                    ZonaAnterior = VentanaSegmentoZonas.dgGridViewSegmentosZonas["SegmentoID", VentanaSegmentoZonas.dgGridViewSegmentosZonas.SelectedRows[0].Index].Value.ToString();

                }
            }
        }

        /// <summary>
        /// Removes every highlight tied to the last chosen segment, both from zone-grid rows and
        /// from complementary geofences, then deletes the segment labels from the map.
        /// </summary>
        private void VentanaSegmentoZonas_FormClosing(Object sender, FormClosingEventArgs e)
        {
            // Rows whose IDGoogle cell is empty are skipped, since no map shape can be deselected
            // for them.
            for (Int32 i = 0; i <= dgGridViewZonas.RowCount - 1; i++)
            {
                if (ZonaAnterior == dgGridViewZonas["SegmentoIDZona", i].Value.ToString())
                {
                    if (dgGridViewZonas["IDGoogle", i].Value != null)
                    {
                        executeScript("DeselectShape", new object[] { dgGridViewZonas["IDGoogle", i].Value.ToString() });
                    }
                }
            }
            // Complementary geofences are checked too, because the selection handler may have
            // highlighted shapes from this list.
            foreach (Geocerca Zona in GlobalClass.GeocercasComplemento)
            {
                if (ZonaAnterior == Zona.SegmentoID)
                {
                    if (Zona.IdGoogle != null)
                    {
                        executeScript("DeselectShape", new object[] { Zona.IdGoogle });
                    }
                }
            }
            // Labels are removed last, after all shapes are deselected.
            executeScript("deleteSegmentLabels");
        }

        /// <summary>
        /// Deletes the segment selected in the segment window after the user confirms, using the
        /// zone selected in the main zone grid for the confirmation text and the log entry.
        /// </summary>
        private void cmdAceptarEliminarSegmento_Click(object sender, EventArgs e)
        {
            // Nothing happens at all if the user declines the confirmation.
            if (Recursos.Mensajes.Confirmar("CONFIRMAR_ELIMINAR_SEGMENTO_GEOCERCA", dgGridViewZonas["Zona", dgGridViewZonas.SelectedRows[0].Index].Value.ToString()))
            {
                // Segments of type "BAS" or "ROU" also need the user's password to be entered
                // again before deletion.
                if (VentanaSegmentoZonas.dgGridViewSegmentosZonas["TipoZona", VentanaSegmentoZonas.dgGridViewSegmentosZonas.SelectedRows[0].Index].Value.ToString() == "BAS" || VentanaSegmentoZonas.dgGridViewSegmentosZonas["TipoZona", VentanaSegmentoZonas.dgGridViewSegmentosZonas.SelectedRows[0].Index].Value.ToString() == "ROU")
                {
                    // The shared password field is emptied before the dialog opens, so an entry
                    // left from an earlier prompt cannot satisfy this check.
                    GlobalClass.PasswordEliminarZonaBase = "";
                    frmPasswordComandoRemoto frmPasswordComandoRemoto = new frmPasswordComandoRemoto();
                    frmPasswordComandoRemoto.ShowDialog();
                    // A mismatch shows an error and returns before anything is logged, stored or
                    // sent.
                    if (GlobalClass.PasswordEliminarZonaBase != Usuario.Password)
                    {
                        Recursos.Mensajes.Mostrar("PASSWORD_INCORRECTO", MessageBoxIcon.Error);
                        return;
                    }
                }
                // The deletion is logged in red with the current time, and the grid scrolls to it
                // inside an empty catch so a failed scroll is ignored.
                dgGridViewCommands.Rows.Add();
                dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
                dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = Recursos.TextosApp.Format("CMD_DELETING_ZONE", new object[] { dgGridViewZonas["Zona", dgGridViewZonas.SelectedRows[0].Index].Value.ToString() } );
                dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Style.ForeColor = System.Drawing.Color.Red;
                try { dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1; }
                catch { }
                // These fields record which zone row, segment ID and segment zone name are being
                // deleted. They are set before the command is sent.
                ZonaEliminar = dgGridViewZonas.SelectedRows[0].Index;
                EliminarSegmentoID = true;
                IDSegmentoEliminar = VentanaSegmentoZonas.dgGridViewSegmentosZonas["SegmentoID", VentanaSegmentoZonas.dgGridViewSegmentosZonas.SelectedRows[0].Index].Value.ToString();
                NombreZonaComplementoEliminar = VentanaSegmentoZonas.dgGridViewSegmentosZonas["Zona", VentanaSegmentoZonas.dgGridViewSegmentosZonas.SelectedRows[0].Index].Value.ToString();
                // The command is "RZE" followed by the user ID padded to 10, the password padded
                // to 10, the zone name padded to 50 and the segment ID padded to 15. When no value
                // is longer than its width this gives 3 + 10 + 10 + 50 + 15 = 88 characters.
                // PadLeft never shortens longer values.
                strComando = "RZE" + Usuario.UserID.PadLeft(10, ' ');
                strComando = strComando + Usuario.Password.PadLeft(10, ' ');
                strComando = strComando + VentanaSegmentoZonas.dgGridViewSegmentosZonas["Zona", VentanaSegmentoZonas.dgGridViewSegmentosZonas.SelectedRows[0].Index].Value.ToString().PadLeft(50, ' ');
                strComando = strComando + VentanaSegmentoZonas.dgGridViewSegmentosZonas["SegmentoID", VentanaSegmentoZonas.dgGridViewSegmentosZonas.SelectedRows[0].Index].Value.ToString().PadLeft(15, ' ');
                // The command is sent only when objWinsock.CtlState equals 7. Otherwise nothing is
                // sent, but the log row and the fields above stay set.
                if (objWinsock.CtlState == 7)
                {
                    objWinsock.SendData(strComando);
                }
                // The segment window closes whether or not the command was sent, which runs its
                // closing handler to clear highlights and labels.
                VentanaSegmentoZonas.Close();
            }
        }

        #endregion


        #region Aislar Unidad

        /// <summary>
        /// Isolates the vehicle selected in the main grid by passing its IDs and starting
        /// coordinates to AislarUnidad. Nothing happens when no row is selected.
        /// </summary>
        private void cmdAislarUnidad_Click(object sender, EventArgs e)
        {
            if (dgGridViewVehicles.SelectedRows.Count > 0)
            {
                // The NumeroEconomico, LatitudeInicio and LongitudeInicio cells are converted to
                // strings here, and the last argument is always "0".
                AislarUnidad(dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString(), Convert.ToString(dgGridViewVehicles["NumeroEconomico", dgGridViewVehicles.SelectedRows[0].Index].Value), dgGridViewVehicles["LatitudeInicio", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString(), dgGridViewVehicles["LongitudeInicio", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString(), "0");
            }
        }
        #endregion


        #endregion


    }

}
