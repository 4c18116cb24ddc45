/*
 * Implements event handlers of the main form for four areas: zone display, the vehicle filter, the
 * panic panel and placemark editing. Zone-type checkboxes show or hide zones of one type, in both
 * the zone grid and GlobalClass.GeocercasComplemento, then redraw the map through
 * GraficarZonasEnMapa. FiltrarVehiculos runs after filter controls change and again on each tick
 * of timerFiltroVehiculos. It first makes every vehicle row visible, then hides rows that fail the
 * group, status, base and engine/input tests set in VentanaFiltroUnidades. The panic and placemark
 * handlers keep their grids in step with map scripts sent through executeScript, and they share
 * form fields such as strDatosArray and PlacemarkAnterior.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Media;
using System.Text.Json;
using System.Net.Http.Json;
using System.Runtime.InteropServices;
using ZedGraph;
using SyraRen.NET.Clases;

namespace SyraRen.NET
{
    public partial class frmMainMenu : Form
    {
        #region Eventos
        /// <summary>
        /// Sets GeoCercaVisible on every zone row of type CLI, and Visible on every matching
        /// complement geofence, to match the checkbox. The two loops read TipoZona through
        /// ToString, so each zone row needs a value there.
        /// </summary>
        private void chkCLI_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCLI.Checked)
            {
                for (int q = 0; q <= dgGridViewZonas.RowCount - 1; q++)
                {
                    if (dgGridViewZonas["TipoZona", q].Value.ToString() == "CLI")
                    {
                        dgGridViewZonas["GeoCercaVisible", q].Value = true;
                    }
                }
                for (int w = 0; w <= GlobalClass.GeocercasComplemento.Count - 1; w++)
                {
                    if (GlobalClass.GeocercasComplemento[w].Tipo == "CLI")
                    {
                        GlobalClass.GeocercasComplemento[w].Visible = true;
                    }
                }
            }
            else
            {
                for (int e2 = 0; e2 <= dgGridViewZonas.RowCount - 1; e2++)
                {
                    if (dgGridViewZonas["TipoZona", e2].Value.ToString() == "CLI")
                    {
                        dgGridViewZonas["GeoCercaVisible", e2].Value = false;
                    }
                }
                for (int r = 0; r <= GlobalClass.GeocercasComplemento.Count - 1; r++)
                {
                    if (GlobalClass.GeocercasComplemento[r].Tipo == "CLI")
                    {
                        GlobalClass.GeocercasComplemento[r].Visible = false;
                    }
                }
            }
            // A null e means the handler was called from code rather than raised by the control,
            // so the visibility flags change but the map is not redrawn. A caller doing that must
            // call GraficarZonasEnMapa itself.
            if (e != null)
            {
                GraficarZonasEnMapa(true);
            }
        }
        /// <summary>
        /// Same pattern as the CLI handler, applied to zones and complement geofences whose type is
        /// STD.
        /// </summary>
        private void chkSTD_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSTD.Checked)
            {
                for (int q = 0; q <= dgGridViewZonas.RowCount - 1; q++)
                {
                    if (dgGridViewZonas["TipoZona", q].Value.ToString() == "STD")
                    {
                        dgGridViewZonas["GeoCercaVisible", q].Value = true;
                    }
                }
                for (int w = 0; w <= GlobalClass.GeocercasComplemento.Count - 1; w++)
                {
                    if (GlobalClass.GeocercasComplemento[w].Tipo == "STD")
                    {
                        GlobalClass.GeocercasComplemento[w].Visible = true;
                    }
                }

            }
            else
            {
                for (int e2 = 0; e2 <= dgGridViewZonas.RowCount - 1; e2++)
                {
                    if (dgGridViewZonas["TipoZona", e2].Value.ToString() == "STD")
                    {
                        dgGridViewZonas["GeoCercaVisible", e2].Value = false;
                    }
                }
                for (int r = 0; r <= GlobalClass.GeocercasComplemento.Count - 1; r++)
                {
                    if (GlobalClass.GeocercasComplemento[r].Tipo == "STD")
                    {
                        GlobalClass.GeocercasComplemento[r].Visible = false;
                    }
                }
            }
            // Redraws only when raised by the control; a call with null e leaves the redraw to the
            // caller.
            if (e != null)
            {
                GraficarZonasEnMapa(true);
            }
        }
        /// <summary>
        /// Same pattern as the CLI handler, applied to zones and complement geofences whose type is
        /// GAS.
        /// </summary>
        private void chkGAS_CheckedChanged(object sender, EventArgs e)
        {
            if (chkGAS.Checked)
            {
                for (int q = 0; q <= dgGridViewZonas.RowCount - 1; q++)
                {
                    if (dgGridViewZonas["TipoZona", q].Value.ToString() == "GAS")
                    {
                        dgGridViewZonas["GeoCercaVisible", q].Value = true;
                    }
                }
                for (int w = 0; w <= GlobalClass.GeocercasComplemento.Count - 1; w++)
                {
                    if (GlobalClass.GeocercasComplemento[w].Tipo == "GAS")
                    {
                        GlobalClass.GeocercasComplemento[w].Visible = true;
                    }
                }
            }
            else
            {
                for (int e2 = 0; e2 <= dgGridViewZonas.RowCount - 1; e2++)
                {
                    if (dgGridViewZonas["TipoZona", e2].Value.ToString() == "GAS")
                    {
                        dgGridViewZonas["GeoCercaVisible", e2].Value = false;
                    }
                }
                for (int r = 0; r <= GlobalClass.GeocercasComplemento.Count - 1; r++)
                {
                    if (GlobalClass.GeocercasComplemento[r].Tipo == "GAS")
                    {
                        GlobalClass.GeocercasComplemento[r].Visible = false;
                    }
                }
            }
            if (e != null)
            {
                GraficarZonasEnMapa(true);
            }
        }
        /// <summary>
        /// Changes the shape choices for the chosen zone type, then redraws every pending shape of
        /// the zone being created so it takes the new type. Encontrado records whether the line
        /// option is already listed, in either language.
        /// </summary>
        private void comTipo_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Encontrado = false;
            for (int q = 0; q <= comShapeZona.Items.Count - 1; q++)
            {
                if (comShapeZona.Items[q].ToString() == "Line" || comShapeZona.Items[q].ToString() == "Linea")
                {
                    Encontrado = true;
                }
            }

            // Type ROU sets the shape text to polygon in the current language and adds the line
            // option, only once because of Encontrado.
            if (comTipo.Text == "ROU")
            {
                if (GlobalClass.Idioma == "Spanish")
                {
                    comShapeZona.Text = "Poligono";
                    if (!Encontrado)
                    {
                        comShapeZona.Items.Add("Linea");
                    }
                }
                else
                {
                    comShapeZona.Text = "Polygon";
                    if (!Encontrado)
                    {
                        comShapeZona.Items.Add("Line");
                    }
                }

            }
            else
            {
                if (Encontrado)
                {
                    // Removing index 3 assumes the line option is the fourth item, after the three
                    // other shapes. Selection then goes back to the first item.
                    comShapeZona.Items.RemoveAt(3);
                    comShapeZona.SelectedIndex = 0;
                }
            }

            // Each pending row is deleted from the map by its ZoneID and drawn again with
            // comTipo.Text. Rows with a shape code other than 00, 01 or 03 are only deleted.
            for (int s = 0; s <= dgGridViewNuevaZona.RowCount - 1; s++)
            {
                executeScript("DeleteShape", dgGridViewNuevaZona["ZoneID", s].Value.ToString());
                if (dgGridViewNuevaZona["Shape", s].Value.ToString() == "00")//Add Square Zone
                {
                    // A rectangle is rebuilt from two corners, (Latitude1, Longitude1) and
                    // (Latitude2, Longitude2), each parsed with double.Parse.
                    executeScript("AddZone", double.Parse(dgGridViewNuevaZona["Latitude1", s].Value.ToString()), double.Parse(dgGridViewNuevaZona["Longitude1", s].Value.ToString()), double.Parse(dgGridViewNuevaZona["Latitude2", s].Value.ToString()), double.Parse(dgGridViewNuevaZona["Longitude2", s].Value.ToString()), txtZoneName.Text, comTipo.Text, Configuracion.RellenoGeocercas);
                }
                if (dgGridViewNuevaZona["Shape", s].Value.ToString() == "01")//Add Circle Zone
                {
                    // A circle is drawn around (Latitude1, Longitude1), with the Longitude2 column
                    // passed as the following numeric argument.
                    executeScript("AddCircle", "", double.Parse(dgGridViewNuevaZona["Latitude1", s].Value.ToString()), double.Parse(dgGridViewNuevaZona["Longitude1", s].Value.ToString()), double.Parse(dgGridViewNuevaZona["Longitude2", s].Value.ToString()), comTipo.Text, "False", Configuracion.RellenoGeocercas);
                }
                if (dgGridViewNuevaZona["Shape", s].Value.ToString() == "03")//Add Polyline Zone
                {
                    // A polyline's coordinates travel as pipe-joined strings. For example,
                    // Latitude1 "19.4" and Latitude2 "19.5" become "19.4|19.5".
                    strPoligonoLat = dgGridViewNuevaZona["Latitude1", s].Value.ToString() + "|" + dgGridViewNuevaZona["Latitude2", s].Value.ToString();
                    strPoligonoLon = dgGridViewNuevaZona["Longitude1", s].Value.ToString() + "|" + dgGridViewNuevaZona["Longitude2", s].Value.ToString();

                    executeScript("AddPolylineZona", strPoligonoLat, strPoligonoLon, comTipo.Text);
                }
                // The row takes GlobalClass.ZoneID as its id after the redraw, so the next
                // DeleteShape call targets the shape drawn here.
                dgGridViewNuevaZona["ZoneID", s].Value = GlobalClass.ZoneID;
            }
        }
        /// <summary>
        /// Turns the vehicle filter on or off. It refuses, unchecking the box, when there are no
        /// vehicles, or when there are neither zones nor groups to filter by.
        /// </summary>
        private void chkHabilitarFiltroVehiculos_CheckedChanged(object sender, EventArgs e)
        {
            if (dgGridViewVehicles.RowCount == 0)
            {
                VentanaFiltroUnidades.chkHabilitarFiltroVehiculos.Checked = false;
                return;
            }

            if (dgGridViewZonas.RowCount == 0 && GlobalClass.Grupos.Count == 0)
            {
                VentanaFiltroUnidades.chkHabilitarFiltroVehiculos.Checked = false;
                return;
            }
            if (VentanaFiltroUnidades.chkHabilitarFiltroVehiculos.Checked)
            {
                // When enabling, filtering runs once at once and then on each timer tick. The
                // yellow button shows that a filter is active.
                FiltrarVehiculos();
                timerFiltroVehiculos.Start();
                cmdFiltroUnidades.BackColor = System.Drawing.Color.Yellow;
            }
            else
            {
                // FiltrarVehiculos is still called when disabling, because it first makes every
                // row visible and then skips the tests while the box is unchecked. This restores
                // the full list and its count.
                FiltrarVehiculos();
                timerFiltroVehiculos.Stop();
                cmdFiltroUnidades.BackColor = System.Drawing.Color.White;
                cmdFiltroUnidades.UseVisualStyleBackColor = true;
            }
        }
        /// <summary>
        /// Choosing a base switches the filter to base mode and filters again, but only while the
        /// filter is enabled. VehiculoTour goes back to 0 because the set of visible rows has
        /// changed.
        /// </summary>
        private void comFiltroBase_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (VentanaFiltroUnidades.chkHabilitarFiltroVehiculos.Checked)
            {
                VentanaFiltroUnidades.optBase.Checked = true;
                FiltrarVehiculos();
                VehiculoTour = 0;
            }
        }
        /// <summary>
        /// Choosing a status switches the filter to status mode and filters again, but only while
        /// the filter is enabled. VehiculoTour is reset for the same reason as with the base
        /// filter.
        /// </summary>
        private void comFiltroEstatusVehiculos_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (VentanaFiltroUnidades.chkHabilitarFiltroVehiculos.Checked)
            {
                VentanaFiltroUnidades.optEstatus.Checked = true;
                FiltrarVehiculos();
                VehiculoTour = 0;
            }
        }
        /// <summary>
        /// Hides vehicle rows that fail the active filter tests and updates lblNoVehiculos with the
        /// count of rows left. A progress line with the time is first added to the command grid.
        /// </summary>
        private void FiltrarVehiculos()
        {
            dgGridViewCommands.Rows.Add();
            dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();

            if (GlobalClass.Idioma == "Spanish")
            {
                dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Filtrando vehiculos, por favor espere...";
            }
            else
            {
                dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Filtering vehicles, please wait...";
            }
            dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Style.ForeColor = System.Drawing.Color.OrangeRed;
            // Scrolling to the new log line is best effort, and any exception it throws is
            // ignored.
            try
            {
                dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
            }
            catch { }
            // "Out Operation" maps to status code 9. Any other choice uses the combo's index as
            // the code, so the combo's item order must match the status numbers stored in the
            // Estatus column.
            if (VentanaFiltroUnidades.comFiltroEstatusVehiculos.Text == "Out Operation")
            {
                FiltroEstatusVehiculos = 9;
            }
            else
            {
                FiltroEstatusVehiculos = VentanaFiltroUnidades.comFiltroEstatusVehiculos.SelectedIndex;
            }
            int NoRegistros = dgGridViewVehicles.RowCount;
            lblNoVehiculos.Text = dgGridViewVehicles.RowCount.ToString();
            // Every row is reset to visible first, so each run starts from the full list. Without
            // this, rows hidden by a previous filter would stay hidden.
            for (int q = 0; q <= dgGridViewVehicles.RowCount - 1; q++)
            {
                dgGridViewVehicles.Rows[q].Visible = true;
            }
            if (VentanaFiltroUnidades.chkHabilitarFiltroVehiculos.Checked)
            {
                bool Respuesta = true;
                // A row stays visible only if it passes every active test, and any failing test
                // hides it.
                for (int q = 0; q <= dgGridViewVehicles.RowCount - 1; q++)
                {
                    Respuesta = true;
                    // Group test: Respuesta starts true, meaning hide, and becomes false when any
                    // selected group matches the row's trimmed ZonaBase. With no group selected,
                    // every row is hidden.
                    for (int w = 0; w <= VentanaFiltroUnidades.dgGridViewGrupos.RowCount - 1; w++)
                    {
                        if (bool.Parse(VentanaFiltroUnidades.dgGridViewGrupos["SeleccionadoGrupo", w].Value.ToString()))
                        {
                            // "Sin Asignar" matches vehicles whose ZonaBase is null, blank or
                            // SOLVOVIA (case-insensitive, trimmed).
                            if (VentanaFiltroUnidades.dgGridViewGrupos["Grupo", w].Value.ToString() == "Sin Asignar")
                            {
                                if (dgGridViewVehicles["ZonaBase", q].Value == null || dgGridViewVehicles["ZonaBase", q].Value.ToString().Trim().ToUpper() == "SOLVOVIA" || dgGridViewVehicles["ZonaBase", q].Value.ToString().Trim() == "")
                                {
                                    Respuesta = false;
                                }
                            }
                            // The "Sin Asignar" comparison also runs through this equality check.
                            // A vehicle whose ZonaBase is literally that text matches both ways.
                            if (VentanaFiltroUnidades.dgGridViewGrupos["Grupo", w].Value.ToString() == dgGridViewVehicles["ZonaBase", q].Value?.ToString().Trim())
                            {
                                Respuesta = false;
                            }
                        }
                    }
                    if (Respuesta)
                    {
                        dgGridViewVehicles.Rows[q].Visible = false;
                        NoRegistros -= 1;
                    }
                    // Status test, used only in status mode and when not set to "All Units".
                    // Estatus must parse to FiltroEstatusVehiculos. For example, with index 2
                    // chosen, a row with "2" stays and a row with "5" is hidden.
                    if (VentanaFiltroUnidades.optEstatus.Checked && VentanaFiltroUnidades.comFiltroEstatusVehiculos.Text != "All Units")
                    {
                        // A blank Estatus can't be compared, so such rows are hidden.
                        if (dgGridViewVehicles["Estatus", q].Value.ToString().Trim() != "")
                        {
                            if (int.Parse(dgGridViewVehicles["Estatus", q].Value.ToString().Trim()) != FiltroEstatusVehiculos)
                            {
                                dgGridViewVehicles.Rows[q].Visible = false;
                                NoRegistros -= 1;
                            }
                        }
                        else
                        {
                            dgGridViewVehicles.Rows[q].Visible = false;
                            NoRegistros -= 1;
                        }
                    }
                    // Base test, used only in base mode and when not set to "All". The trimmed
                    // Base must equal the combo text, and a null or blank Base hides the row.
                    if (VentanaFiltroUnidades.optBase.Checked && VentanaFiltroUnidades.comFiltroBase.Text != "All")
                    {
                        if (dgGridViewVehicles["Base", q].Value != null && dgGridViewVehicles["Base", q].Value.ToString().Trim() != "")
                        {
                            if (dgGridViewVehicles["Base", q].Value.ToString().Trim() != VentanaFiltroUnidades.comFiltroBase.Text.Trim())
                            {
                                dgGridViewVehicles.Rows[q].Visible = false;
                                NoRegistros -= 1;
                            }
                        }
                        else
                        {
                            dgGridViewVehicles.Rows[q].Visible = false;
                            NoRegistros -= 1;
                        }
                    }
                    // Engine/input test, applied only when the status grid has at least four rows,
                    // because it reads rows 0 to 3.
                    if (VentanaFiltroUnidades.dgGridViewEstatus.RowCount > 3)
                    {
                        Respuesta = true;
                        // With all four options selected, every row passes.
                        if (bool.Parse(VentanaFiltroUnidades.dgGridViewEstatus["Seleccionado", 0].Value.ToString()) &&
                                        bool.Parse(VentanaFiltroUnidades.dgGridViewEstatus["Seleccionado", 1].Value.ToString()) &&
                                        bool.Parse(VentanaFiltroUnidades.dgGridViewEstatus["Seleccionado", 2].Value.ToString()) &&
                                        bool.Parse(VentanaFiltroUnidades.dgGridViewEstatus["Seleccionado", 3].Value.ToString()))
                        {
                            Respuesta = false;
                        }
                        else
                        {
                            // Otherwise the row passes if any selected option matches it. Option 0
                            // matches an engine that is on.
                            if (bool.Parse(VentanaFiltroUnidades.dgGridViewEstatus["Seleccionado", 0].Value.ToString()) &&
                                            dgGridViewVehicles["Motor", q].Value.ToString() == "1")
                            {
                                Respuesta = false;
                            }

                            // Datos is split on Separador, and field 3 is read, so Datos needs at
                            // least four fields when this branch runs. Option 1 matches an engine
                            // that is on while field 3 starts with "0".
                            strDatosArray = dgGridViewVehicles["Datos", q].Value.ToString().Split(Separador);
                            if (bool.Parse(VentanaFiltroUnidades.dgGridViewEstatus["Seleccionado", 1].Value.ToString()) &&
                                            dgGridViewVehicles["Motor", q].Value.ToString() == "1" &&
                                            strDatosArray[3].StartsWith("0"))
                            {
                                Respuesta = false;
                            }

                            // Option 2 matches an engine that is off.
                            if (bool.Parse(VentanaFiltroUnidades.dgGridViewEstatus["Seleccionado", 2].Value.ToString()) &&
                                            dgGridViewVehicles["Motor", q].Value.ToString() == "0")
                            {
                                Respuesta = false;
                            }

                            // Option 3 matches a GlobalInput of "0".
                            if (bool.Parse(VentanaFiltroUnidades.dgGridViewEstatus["Seleccionado", 3].Value.ToString()) &&
                                            dgGridViewVehicles["GlobalInput", q].Value.ToString() == "0")
                            {
                                Respuesta = false;
                            }
                        }
                        if (Respuesta)
                        {
                            dgGridViewVehicles.Rows[q].Visible = false;
                            NoRegistros -= 1;
                        }
                    }
                }
                // One row can fail several tests, so the shown count is taken from the rows left
                // visible.
                NoRegistros = 0;
                for (int q = 0; q <= dgGridViewVehicles.RowCount - 1; q++)
                {
                    if (dgGridViewVehicles.Rows[q].Visible)
                    {
                        NoRegistros += 1;
                    }
                }
                lblNoVehiculos.Text = NoRegistros.ToString();                
            }
            // The animation tick handler runs here, directly with null arguments, but only when
            // its timer interval is above 9.
            if (timerAnimation.Interval > 9)
            {
                this.timerAnimation_Tick(null, null);
            }
        }
        #endregion

        #region Eventos Timers
        /// <summary>
        /// Each tick filters again, so changing vehicle data keeps following the filter. Ticks are
        /// skipped while GlobalClass.PausarSolicitudes is true, and the next tick that finds it
        /// false filters again.
        /// </summary>
        private void timerFiltroVehiculos_Tick(object sender, EventArgs e)
        {
            if (GlobalClass.PausarSolicitudes)
            {
                return;
            }
            FiltrarVehiculos();
        }
        #endregion

        #region Eventos Panico Prendido
        /// <summary>
        /// Silences the alarm first; exceptions from stopping the player are ignored. The panel
        /// only closes once every panic row has been dismissed, and closing also removes the panic
        /// labels from the map.
        /// </summary>
        private void cmdCerrarPanico_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                GlobalClass.SonandoAlarma = false;
                if(objSoundPlayer != null)
                {
                    objSoundPlayer.Stop();
                }
            }
            catch { }
            
            if (dgGridViewPanico.RowCount > 0)
            {
                if (GlobalClass.Idioma == "Spanish")
                {
                    System.Windows.Forms.MessageBox.Show("Aun existen unidades en PANICO, por favor descarte todos los vehiculos antes de cerrar esta ventana", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Still units in PANIC, please dismiss all before close this window", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                panelPanico.Visible = false;
                executeScript("deleteAllPanicLabels");
            }
        }
        /// <summary>
        /// Silences the alarm, finds the vehicle row whose Vehicle_ID matches the selected panic
        /// row's UnitIDPanico, selects it and centers the map on it.
        /// </summary>
        private void cmdCentrarUnidadPanico_Click(object sender, EventArgs e)
        {
            try
            {
                GlobalClass.SonandoAlarma = false;
                if (objSoundPlayer != null)
                {
                    objSoundPlayer.Stop();
                }
            }
            catch { }
            if (dgGridViewPanico.SelectedRows.Count > 0)
            {
                for (int q = 0; q <= dgGridViewVehicles.RowCount - 1; q++)
                {
                    if (dgGridViewVehicles["Vehicle_ID", q].Value.ToString() == dgGridViewPanico["UnitIDPanico", dgGridViewPanico.SelectedRows[0].Index].Value.ToString())
                    {
                        // The grid is scrolled only to a visible row, so a unit hidden by the
                        // filter is selected without scrolling.
                        if (dgGridViewVehicles.Rows[q].Visible == true)
                        {
                            dgGridViewVehicles.FirstDisplayedScrollingRowIndex = q;
                        }
                        dgGridViewVehicles.Rows[q].Selected = true;
                        strDatosArray = dgGridViewVehicles["Datos", q].Value.ToString().Split(Separador);
                        // Fields 1 and 0 of Datos are passed in that order to setCenterAndZoom,
                        // with a zoom level of 14.
                        executeScript("setCenterAndZoom", double.Parse(strDatosArray[1]), double.Parse(strDatosArray[0]), 14);
                        // chkCenterVehicle is checked and then unchecked within this call.
                        // Together with TipoAlarma, NivelZoom and timerLocalizarAlarma, this sets
                        // up the alarm-locating sequence.
                        chkCenterVehicle.Checked = true;
                        this.TipoAlarma = "Patrulla";
                        this.chkCenterVehicle.Checked = false;
                        NivelZoom = 1;
                        timerLocalizarAlarma.Enabled = true;
                        this.timerLocalizarAlarma.Start();
                        // Setting q to RowCount ends the loop after the first matching vehicle.
                        q = dgGridViewVehicles.RowCount;
                    }
                }
                // Both tours are stopped so they don't move the map away from the panic unit.
                cmdStopTour_Click(null, null);
                cmdStopTourGeoCercas_Click(null, null);
            }
        }
        /// <summary>
        /// Silences the alarm and removes the selected panic row. Every panic label is then cleared
        /// from the map, even when other panic rows remain.
        /// </summary>
        private void cmdDismissPanic_Click(object sender, EventArgs e)
        {
            try
            {
                GlobalClass.SonandoAlarma = false;
                if (objSoundPlayer != null)
                {
                    objSoundPlayer.Stop();
                }
            }
            catch { }
            if (dgGridViewPanico.SelectedRows.Count > 0)
            {
                dgGridViewPanico.Rows.RemoveAt(dgGridViewPanico.SelectedRows[0].Index);
                executeScript("deleteAllPanicLabels");
            }
        }
        #endregion

        #region Comandos Google Earth
        #endregion

        #region Eventos radiobuttons
        /// <summary>
        /// CheckedChanged fires both when a radio button is checked and when it is unchecked, so
        /// the handler acts only on checking. Including statistics selects "01" for
        /// CalculoEstadisticas, with remote command UCL.
        /// </summary>
        private void optIncludeStadisticCalculations_CheckedChanged(object sender, EventArgs e)
        {
            if (optIncludeStadisticCalculations.Checked)
            {
                ComandoRemoto = "UCL";
                CalculoEstadisticas = "01";
            }
        }
        /// <summary>
        /// Excluding statistics selects "00" for CalculoEstadisticas, with the same UCL command.
        /// </summary>
        private void optNotIncludeStadisticCalculations_CheckedChanged(object sender, EventArgs e)
        {
            if (optNotIncludeStadisticCalculations.Checked)
            {
                ComandoRemoto = "UCL";
                CalculoEstadisticas = "00";
            }
        }
        #endregion

        #region Eventos Placemark
        /// <summary>
        /// Abandons placemark creation. It deselects the last placemark, resets the creation flags,
        /// deletes every pending placemark from the map and the grid, and restores the buttons and
        /// panel.
        /// </summary>
        private void cmdCancelPlacemark_Click( object sender, EventArgs e)
        {
            executeScript("DeselectPlacemark", PlacemarkAnterior);
            CrearPlacemark = false;
            EstatusZona = "Cancelar";
            PlacemarkAnterior = "";
            // The count is taken before the loop because rows are removed inside it, and row 0 is
            // always the one removed. For example, with 3 rows, cuenta is 2, x runs 0 to 2, and
            // row 0 is removed three times.
            int cuenta = dgGridViewNuevoPlacemark.RowCount - 1;

            for (int x = 0; x <= cuenta; x++)
            {
                executeScript("DeletePlacemark", dgGridViewNuevoPlacemark["PlacemarkID", 0].Value.ToString());
                dgGridViewNuevoPlacemark.Rows.Remove(dgGridViewNuevoPlacemark.Rows[0]);
            }
            boolCreateZone = false;
            lblAccion2.Text = "";
            lblAccion2.Visible = false;
            cmdAgregarGeoCerca.Enabled = true;
            cmdAgregarPlacemark.Enabled = true;
            panelNuevoPlacemark.Visible = false;
            // The Google Maps button comes back only when GlobalClass.GoogleMaps is set.
            if (GlobalClass.GoogleMaps)
            {
                cmdGoogleMaps.Visible = true;
            }
        }
        /// <summary>
        /// Deletes the selected pending placemark from the map and the grid. Nothing happens when
        /// no row is selected.
        /// </summary>
        private void cmdDeletePlacemark_Click( object sender, EventArgs e)
        {
            if (dgGridViewNuevoPlacemark.SelectedRows.Count > 0)
            {
                // If the deleted placemark is the one remembered in PlacemarkAnterior, that field
                // is cleared. A later cancel then does not send DeselectPlacemark for a placemark
                // that is gone.
                if (PlacemarkAnterior == dgGridViewNuevoPlacemark["PlacemarkID", dgGridViewNuevoPlacemark.SelectedRows[0].Index].Value.ToString())
                {
                    PlacemarkAnterior = "";
                }
                executeScript("DeletePlacemark", dgGridViewNuevoPlacemark["PlacemarkID", dgGridViewNuevoPlacemark.SelectedRows[0].Index].Value.ToString());
                dgGridViewNuevoPlacemark.Rows.RemoveAt(dgGridViewNuevoPlacemark.SelectedRows[0].Index);
            }
        }
        #endregion
    }
}
