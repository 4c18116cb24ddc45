/*
 * Drives the main form's handlers for the alarm list, geofence display, route and
 * geofence-schedule assignment, and trip monitoring. The alarm handlers find the alarmed unit by
 * matching the alarm grid's UnitID against Vehicle_ID in dgGridViewVehicles, then select it,
 * centre the map through executeScript or isolate it. Route and schedule handlers build
 * fixed-width text commands in the shared strComando field and send them over objWinsock only
 * while its CtlState is 7. cmdViajes_Click snapshots the vehicle and zone grids into
 * GlobalClass.Unidades and the trip window the first time it opens that window.
 */
using System.Collections.Generic;
using System.Data.OleDb;
using System.Net.Mail;
using System.Net.Security;
using System.Net.NetworkInformation;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using System;
using SyraRen.NET;
using SyraRen.NET.Properties;
using ZedGraph;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.IO.Ports;
using Dundas.Gauges.WinControl;
using System.Linq;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.FileIO;
using System.Drawing.Imaging;
using SyraRen.NET.Clases;
using System.Data.SqlClient;
using Newtonsoft.Json.Linq;
using System.Windows;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using System.Text.Json;
using System.Net.Http;
using System.Text.Json.Nodes;
using System.IO.Compression;
using SyraRen.NET.Recursos;

namespace SyraRen.NET
{
    public partial class frmMainMenu : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shows every vehicle row, or, when the box is checked and a row is selected, only rows
        /// whose Vehicle_ID matches the selected row's. All rows start visible, so unchecking the
        /// box always restores the full list.
        /// </summary>
        private void chkMostrarUnidadSeleccionada_CheckedChanged(object sender, EventArgs e)
        {
            // One flag per grid row, in row order; GridUtil.AplicarVisibilidad applies them by
            // index.
            bool[] Visibilidad = new bool[dgGridViewVehicles.RowCount];
            for (int i = 0; i <= Visibilidad.Length - 1; i++)
            {
                Visibilidad[i] = true;
            }
            if (chkMostrarUnidadSeleccionada.Checked && dgGridViewVehicles.SelectedRows.Count > 0)
            {
                for (int i = 0; i <= dgGridViewVehicles.RowCount - 1; i++)
                {
                    if (dgGridViewVehicles["Vehicle_ID", i].Value != dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value)
                    {
                        Visibilidad[i] = false;
                    }
                }
            }
            GridUtil.AplicarVisibilidad(dgGridViewVehicles, Visibilidad);
            if(dgGridViewVehicles.SelectedRows.Count > 0)
            {
                // Scrolls the selected row into view after visibility changes, since hiding rows
                // can leave it out of sight.
                dgGridViewVehicles.FirstDisplayedScrollingRowIndex = dgGridViewVehicles.SelectedRows[0].Index;
            }
            // Without animation the timer does not refresh the display, so one tick is run
            // directly to show the new visibility.
            if (!GlobalClass.UsarAnimacion)
            {
                timerAnimation_Tick(null, null);
            }
        }

        /// <summary>
        /// Follows the selected alarm: when chkCentrarMapa is checked it selects the alarm's unit
        /// in the vehicle grid and centres the map on the alarm's own Latitud/Longitud, not on the
        /// vehicle. Any exception, such as no selected alarm row or an unparseable coordinate, is
        /// swallowed, so a bad row leaves the map unchanged.
        /// </summary>
        private void dgGridViewAlarmasVentana_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (VentanaListadoMensajesAlarmas.chkCentrarMapa.Checked)
                {
                    //Rutina para seleccionar uniadad
                    for (int i = 0; i <= dgGridViewVehicles.RowCount - 1; i++)
                    {
                        // Values are compared as strings, so a UnitID of 42 matches a Vehicle_ID
                        // cell holding 42 whatever the cell's type.
                        if (dgGridViewVehicles["Vehicle_ID", i].Value.ToString() == VentanaListadoMensajesAlarmas.dgGridViewAlarmas["UnitID", VentanaListadoMensajesAlarmas.dgGridViewAlarmas.SelectedRows[0].Index].Value.ToString())
                        {
                            dgGridViewVehicles.Rows[i].Visible = true;
                            // Clears vehicle centring so it does not pull the map away from the
                            // alarm position set just below.
                            chkCenterVehicle.Checked = false;
                            dgGridViewVehicles.FirstDisplayedScrollingRowIndex = i;
                            dgGridViewVehicles.Rows[i].Selected = true;
                            // Sets the index past the end to leave the loop after the first match.
                            i = dgGridViewVehicles.RowCount;
                        }
                    }
                    //Fin de Seleccion
                    executeScript("setCenterAndZoom", new object[] {
                        double.Parse(VentanaListadoMensajesAlarmas.dgGridViewAlarmas["Latitud", VentanaListadoMensajesAlarmas.dgGridViewAlarmas.SelectedRows[0].Index].Value.ToString()),
                        double.Parse(VentanaListadoMensajesAlarmas.dgGridViewAlarmas["Longitud", VentanaListadoMensajesAlarmas.dgGridViewAlarmas.SelectedRows[0].Index].Value.ToString())
                        ,0});
                }
                // Refreshes the details window with the new alarm only if it is already open; a
                // closed or disposed window is not reopened here.
                if (VentanaMensajesAlarma != null){
                    if (!VentanaMensajesAlarma.IsDisposed){
                       cmdDetallesAlarma_Click(null, null);
                    }
                  }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Button version of the alarm-follow routine: selects the alarm's unit and centres the map
        /// on the alarm coordinates whether or not chkCentrarMapa is checked. Empty grid or no
        /// selection does nothing, and errors are swallowed.
        /// </summary>
        private void cmdCentrarAlarma_Click(object sender, EventArgs e)
        {
            try
            {
                if (VentanaListadoMensajesAlarmas.dgGridViewAlarmas.RowCount > 0)
                {
                    if (VentanaListadoMensajesAlarmas.dgGridViewAlarmas.SelectedRows.Count > 0)
                    {
                        //Rutina para seleccionar uniadad
                        for (int i = 0; i <= dgGridViewVehicles.RowCount - 1; i++)
                        {
                            if (dgGridViewVehicles["Vehicle_ID", i].Value.ToString() == VentanaListadoMensajesAlarmas.dgGridViewAlarmas["UnitID", VentanaListadoMensajesAlarmas.dgGridViewAlarmas.SelectedRows[0].Index].Value.ToString())
                            {
                                dgGridViewVehicles.Rows[i].Visible = true;
                                chkCenterVehicle.Checked = false;
                                dgGridViewVehicles.FirstDisplayedScrollingRowIndex = i;
                                dgGridViewVehicles.Rows[i].Selected = true;
                                // Ends the loop after the first matching vehicle row.
                                i = dgGridViewVehicles.RowCount;
                            }
                        }
                        //Fin de Seleccion
                        executeScript("setCenterAndZoom", new object[] {
                        double.Parse(VentanaListadoMensajesAlarmas.dgGridViewAlarmas["Latitud", VentanaListadoMensajesAlarmas.dgGridViewAlarmas.SelectedRows[0].Index].Value.ToString()),
                         double.Parse(VentanaListadoMensajesAlarmas.dgGridViewAlarmas["Longitud", VentanaListadoMensajesAlarmas.dgGridViewAlarmas.SelectedRows[0].Index].Value.ToString())
                        ,0});
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Double-clicking an alarm row selects its unit and checks chkCenterVehicle, unlike the
        /// single-selection handlers, which uncheck it and centre on the alarm point instead.
        /// </summary>
        private void dgGridViewAlarmas_CellMouseDoubleClick(object sender , DataGridViewCellMouseEventArgs e)
        {
            if (VentanaListadoMensajesAlarmas.dgGridViewAlarmas.RowCount > 0)
            {
                // RowIndex -1 is the column header, so header double-clicks are ignored.
                if (e.RowIndex != -1)
                {
                    if (VentanaListadoMensajesAlarmas.dgGridViewAlarmas["UnitID", e.RowIndex].Value != null)
                    {
                        for (int a = 0; a <= dgGridViewVehicles.RowCount - 1; a++)
                        {
                            if (VentanaListadoMensajesAlarmas.dgGridViewAlarmas["UnitID", e.RowIndex].Value.ToString() == dgGridViewVehicles["Vehicle_ID", a].Value.ToString())
                            {
                                dgGridViewVehicles.Rows[a].Visible = true;
                                dgGridViewVehicles.Rows[a].Selected = true;
                                dgGridViewVehicles.FirstDisplayedScrollingRowIndex = a;
                                chkCenterVehicle.Checked = true;
                                // Stops at the first vehicle with the matching ID.
                                return;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Selects the alarmed unit and calls AislarUnidad with its Vehicle_ID, NumeroEconomico,
        /// LatitudeInicio and LongitudeInicio from the vehicle grid, plus NivelRiesgo from the
        /// alarm row. Failures, such as a null cell, are swallowed, and nothing happens when the
        /// unit is not in the vehicle grid.
        /// </summary>
        private void cmdAislarUnidadAlarma_Click(object sender, EventArgs e)
        {
            try
            {
                if (VentanaListadoMensajesAlarmas.dgGridViewAlarmas.RowCount > 0)
                {
                    if (VentanaListadoMensajesAlarmas.dgGridViewAlarmas.SelectedRows.Count > 0)
                    {
                        //Rutina para seleccionar uniadad
                        for (int i = 0; i <= dgGridViewVehicles.RowCount - 1; i++)
                        {
                            if (dgGridViewVehicles["Vehicle_ID", i].Value.ToString() == VentanaListadoMensajesAlarmas.dgGridViewAlarmas["UnitID", VentanaListadoMensajesAlarmas.dgGridViewAlarmas.SelectedRows[0].Index].Value.ToString())
                            {
                                dgGridViewVehicles.Rows[i].Visible = true;
                                dgGridViewVehicles.Rows[i].Selected = true;
                                dgGridViewVehicles.FirstDisplayedScrollingRowIndex = i;
                                AislarUnidad(dgGridViewVehicles["Vehicle_ID", i].Value.ToString(), Convert.ToString(dgGridViewVehicles["NumeroEconomico", i].Value),
                                    dgGridViewVehicles["LatitudeInicio", i].Value.ToString(), dgGridViewVehicles["LongitudeInicio", i].Value.ToString(),
                                    VentanaListadoMensajesAlarmas.dgGridViewAlarmas["NivelRiesgo", VentanaListadoMensajesAlarmas.dgGridViewAlarmas.SelectedRows[0].Index].Value.ToString());
                                return;
                            }
                        }
                        //Fin de Seleccion
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens one frmMensajesAlarma, reusing it while it is alive, and copies the selected alarm
        /// row's fields into it. dgGridViewAlarmas_SelectionChanged calls this with null arguments
        /// to refresh an open window.
        /// </summary>
        private void cmdDetallesAlarma_Click(object sender, EventArgs e)
        {
            if (VentanaListadoMensajesAlarmas.dgGridViewAlarmas.RowCount > 0)
            {
                if (VentanaListadoMensajesAlarmas.dgGridViewAlarmas.SelectedRows.Count > 0)
                {
                    // A disposed window cannot be shown again, so a closed one is replaced by a
                    // new instance.
                    if (VentanaMensajesAlarma == null || VentanaMensajesAlarma.IsDisposed)
                    {
                        VentanaMensajesAlarma = new frmMensajesAlarma();
                        VentanaMensajesAlarma.Show();
                    }
                    VentanaMensajesAlarma.Activate();
                    VentanaMensajesAlarma.BringToFront();
                    // Each field uses Value.ToString(), so a null cell in any of these columns
                    // throws here and no exception handler is present in this method.
                    VentanaMensajesAlarma.txtDetalles.Text = VentanaListadoMensajesAlarmas.dgGridViewAlarmas["Detalles", VentanaListadoMensajesAlarmas.dgGridViewAlarmas.SelectedRows[0].Index].Value.ToString();
                    VentanaMensajesAlarma.txtUnitID.Text = VentanaListadoMensajesAlarmas.dgGridViewAlarmas["UnitID", VentanaListadoMensajesAlarmas.dgGridViewAlarmas.SelectedRows[0].Index].Value.ToString();
                    VentanaMensajesAlarma.lblLatitud.Text = VentanaListadoMensajesAlarmas.dgGridViewAlarmas["Latitud", VentanaListadoMensajesAlarmas.dgGridViewAlarmas.SelectedRows[0].Index].Value.ToString();
                    VentanaMensajesAlarma.lblLongitud.Text = VentanaListadoMensajesAlarmas.dgGridViewAlarmas["Longitud", VentanaListadoMensajesAlarmas.dgGridViewAlarmas.SelectedRows[0].Index].Value.ToString();
                    VentanaMensajesAlarma.txtNoEconomico.Text = VentanaListadoMensajesAlarmas.dgGridViewAlarmas["NoEconomico", VentanaListadoMensajesAlarmas.dgGridViewAlarmas.SelectedRows[0].Index].Value.ToString();
                    VentanaMensajesAlarma.txtDescripcionUnidad.Text = VentanaListadoMensajesAlarmas.dgGridViewAlarmas["DescripcionUnidad", VentanaListadoMensajesAlarmas.dgGridViewAlarmas.SelectedRows[0].Index].Value.ToString();
                    VentanaMensajesAlarma.txtPlacas.Text = VentanaListadoMensajesAlarmas.dgGridViewAlarmas["Placas", VentanaListadoMensajesAlarmas.dgGridViewAlarmas.SelectedRows[0].Index].Value.ToString();
                    VentanaMensajesAlarma.txtConductor.Text = VentanaListadoMensajesAlarmas.dgGridViewAlarmas["Conductor", VentanaListadoMensajesAlarmas.dgGridViewAlarmas.SelectedRows[0].Index].Value.ToString();
                    // Runs after every field is filled, so it works with the current alarm's
                    // values.
                    VentanaMensajesAlarma.ActualizarInformacion();
                }
            }
        }

        /// <summary>
        /// When isolation is turned off, sets GeoCercaVisible back to true for every zone whose
        /// type has its checkbox checked, both in dgGridViewZonas and in
        /// GlobalClass.GeocercasComplemento. It never hides anything, and when isolation is turned
        /// on it only redraws. Unchecked types keep whatever visibility they had.
        /// </summary>
        private void chkAislarGeoCerca_CheckedChanged(object sender, EventArgs e)
        {
            if (!chkAislarGeoCerca.Checked)
            {
                if (chkBAS.Checked)
                {
                    for (int i = 0; i <= dgGridViewZonas.RowCount - 1; i++)
                    {
                        // TipoZona is compared by exact, case-sensitive string, and a null
                        // TipoZona cell throws.
                        if (dgGridViewZonas["TipoZona", i].Value.ToString() == "BAS")
                        {
                            dgGridViewZonas["GeoCercaVisible", i].Value = true;
                        }
                    }
                    // The complement list is kept in step with the grid so both sources of
                    // geofences show the same types.
                    for (int i = 0; i <= GlobalClass.GeocercasComplemento.Count - 1; i++)
                    {
                        if (GlobalClass.GeocercasComplemento[i].Tipo == "BAS")
                        {
                            GlobalClass.GeocercasComplemento[i].Visible = true;
                        }
                    }
                }
                if (chkCLI.Checked)
                {
                    for (int i = 0; i <= dgGridViewZonas.RowCount - 1; i++)
                    {
                        if (dgGridViewZonas["TipoZona", i].Value.ToString() == "CLI")
                        {
                            dgGridViewZonas["GeoCercaVisible", i].Value = true;
                        }
                    }
                    for (int i = 0; i <= GlobalClass.GeocercasComplemento.Count - 1; i++)
                    {
                        if (GlobalClass.GeocercasComplemento[i].Tipo == "CLI")
                        {
                            GlobalClass.GeocercasComplemento[i].Visible = true;
                        }
                    }
                }
                if (chkROU.Checked)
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
                if (chkSTD.Checked)
                {
                    for (int i = 0; i <= dgGridViewZonas.RowCount - 1; i++)
                    {
                        if (dgGridViewZonas["TipoZona", i].Value.ToString() == "STD")
                        {
                            dgGridViewZonas["GeoCercaVisible", i].Value = true;
                        }
                    }
                    for (int i = 0; i <= GlobalClass.GeocercasComplemento.Count - 1; i++)
                    {
                        if (GlobalClass.GeocercasComplemento[i].Tipo == "STD")
                        {
                            GlobalClass.GeocercasComplemento[i].Visible = true;
                        }
                    }
                }
                if (chkGAS.Checked)
                {
                    for (int i = 0; i <= dgGridViewZonas.RowCount - 1; i++)
                    {
                        if (dgGridViewZonas["TipoZona", i].Value.ToString() == "GAS")
                        {
                            dgGridViewZonas["GeoCercaVisible", i].Value = true;
                        }
                    }
                    for (int i = 0; i <= GlobalClass.GeocercasComplemento.Count - 1; i++)
                    {
                        if (GlobalClass.GeocercasComplemento[i].Tipo == "GAS")
                        {
                            GlobalClass.GeocercasComplemento[i].Visible = true;
                        }
                    }
                }
                if (chkDOS.Checked)
                {
                    for (int i = 0; i <= dgGridViewZonas.RowCount - 1; i++)
                    {
                        if (dgGridViewZonas["TipoZona", i].Value.ToString() == "DOS")
                        {
                            dgGridViewZonas["GeoCercaVisible", i].Value = true;
                        }
                    }
                    for (int i = 0; i <= GlobalClass.GeocercasComplemento.Count - 1; i++)
                    {
                        if (GlobalClass.GeocercasComplemento[i].Tipo == "DOS")
                        {
                            GlobalClass.GeocercasComplemento[i].Visible = true;
                        }
                    }
                }
                if (chkMTO.Checked)
                {
                    for (int i = 0; i <= dgGridViewZonas.RowCount - 1; i++)
                    {
                        if (dgGridViewZonas["TipoZona", i].Value.ToString() == "MTO")
                        {
                            dgGridViewZonas["GeoCercaVisible", i].Value = true;
                        }
                    }
                    for (int i = 0; i <= GlobalClass.GeocercasComplemento.Count - 1; i++)
                    {
                        if (GlobalClass.GeocercasComplemento[i].Tipo == "MTO")
                        {
                            GlobalClass.GeocercasComplemento[i].Visible = true;
                        }
                    }
                }
                if (chkCHP.Checked)
                {
                    for (int i = 0; i <= dgGridViewZonas.RowCount - 1; i++)
                    {
                        if (dgGridViewZonas["TipoZona", i].Value.ToString() == "CHP")
                        {
                            dgGridViewZonas["GeoCercaVisible", i].Value = true;
                        }
                    }
                    for (int i = 0; i <= GlobalClass.GeocercasComplemento.Count - 1; i++)
                    {
                        if (GlobalClass.GeocercasComplemento[i].Tipo == "CHP")
                        {
                            GlobalClass.GeocercasComplemento[i].Visible = true;
                        }
                    }
                }
                if (chkOFF.Checked)
                {
                    for (int i = 0; i <= dgGridViewZonas.RowCount - 1; i++)
                    {
                        if (dgGridViewZonas["TipoZona", i].Value.ToString() == "OFF")
                        {
                            dgGridViewZonas["GeoCercaVisible", i].Value = true;
                        }
                    }
                    for (int i = 0; i <= GlobalClass.GeocercasComplemento.Count - 1; i++)
                    {
                        if (GlobalClass.GeocercasComplemento[i].Tipo == "OFF")
                        {
                            GlobalClass.GeocercasComplemento[i].Visible = true;
                        }
                    }
                }
            }
            // Redraws in both branches, so the map reflects the visibility flags after either
            // change.
            GraficarZonasEnMapa(false);
        }

        /// <summary>
        /// Deletes the selected route assignment after confirmation by sending ARD with the same
        /// fields the route grid shows. The grid row is removed whether or not the socket send
        /// happened.
        /// </summary>
        private void cmdEliminarAsignacionRuta_Click(object sender, System.EventArgs e)
        {
            if ((VentanaAsignarRuta.dgGridViewRutas.RowCount > 0) && (VentanaAsignarRuta.dgGridViewRutas.SelectedRows.Count > 0))
            {
                if (Mensajes.ConfirmarConTitulo("CONFIRMAR_ELIMINAR_REGISTRO", "TITULO_ADVERTENCIA"))
                {
                    // Default one-space day field, kept when the Fecha cell parses as a real date.
                    DiaRuta = " ";
                    DateTime fecha;
                    // HoraInicio and HoraTermino hold hh:mm text as written by
                    // cmdSalvarAsignacionRuta_Click, and seconds are always sent as 00.
                    DateTime horaInicio = DateTime.Parse(VentanaAsignarRuta.dgGridViewRutas["HoraInicio", VentanaAsignarRuta.dgGridViewRutas.SelectedRows[0].Index].Value.ToString());
                    DateTime horaTermino = DateTime.Parse(VentanaAsignarRuta.dgGridViewRutas["HoraTermino", VentanaAsignarRuta.dgGridViewRutas.SelectedRows[0].Index].Value.ToString());
                    strComando = "ARD";
                    // PadLeft right-aligns the ID in 6 characters, so unit 42 becomes four spaces
                    // then 42. PadLeft never truncates, so longer IDs widen the command.
                    strComando += VentanaAsignarRuta.dgGridViewUnidades["UnitID", VentanaAsignarRuta.dgGridViewUnidades.SelectedRows[0].Index].Value.ToString().PadLeft(6, ' ');
                    try
                    {
                        // A specific-date row gives MM/dd/yyyy here, for example month 3 and day 7
                        // give 03/07/ followed by the four-digit year.
                        fecha = DateTime.Parse(VentanaAsignarRuta.dgGridViewRutas["Fecha", VentanaAsignarRuta.dgGridViewRutas.SelectedRows[0].Index].Value.ToString(), System.Globalization.CultureInfo.InvariantCulture);
                        strComando += fecha.Month.ToString().PadLeft(2, '0') + "/" + fecha.Day.ToString().PadLeft(2, '0') + "/" + fecha.Year.ToString().PadLeft(4, '0');
                    }
                    catch
                    {
                        // When Fecha holds text DateTime.Parse rejects, as the comDia text stored
                        // for day-of-week rows can, the placeholder date 01/01/1900 is sent and
                        // NumeroDiaProtocolo derives the day field from that text.
                        strComando += "01/01/1900";
                        DiaRuta = NumeroDiaProtocolo(VentanaAsignarRuta.dgGridViewRutas["Fecha", VentanaAsignarRuta.dgGridViewRutas.SelectedRows[0].Index].Value.ToString(), DiaRuta);
                    }
                    // Time fields are hh:mm:00, for example 7:05 becomes 07:05:00.
                    strComando += horaInicio.Hour.ToString().PadLeft(2, '0') + ":";
                    strComando += horaInicio.Minute.ToString().PadLeft(2, '0') + ":00";
                    strComando += horaTermino.Hour.ToString().PadLeft(2, '0') + ":";
                    strComando += horaTermino.Minute.ToString().PadLeft(2, '0') + ":00";
                    // Route name right-aligned in 50 characters, so before the day field the
                    // command is 3+6+10+8+8+50 = 85 characters.
                    strComando += VentanaAsignarRuta.dgGridViewRutas["Ruta", VentanaAsignarRuta.dgGridViewRutas.SelectedRows[0].Index].Value.ToString().PadLeft(50, ' ');
                    // The day field is appended last.
                    strComando += DiaRuta;
                    if (objWinsock.CtlState == 7)
                    {
                        objWinsock.SendData(strComando);
                    }

                    VentanaAsignarRuta.dgGridViewRutas.Rows.RemoveAt(VentanaAsignarRuta.dgGridViewRutas.SelectedRows[0].Index);
                }
            }
        }

        /// <summary>
        /// Requests the selected unit's route assignments with RAR plus the 6-character unit ID.
        /// The route grid is cleared first, even when the send is skipped.
        /// </summary>
        private void cmdCargarRutas_Click(object sender, System.EventArgs e)
        {
            VentanaAsignarRuta.dgGridViewRutas.Rows.Clear();
            if (VentanaAsignarRuta.dgGridViewUnidades.SelectedRows.Count == 0)
            {
                return;
            }

            strComando = "RAR";
            strComando += VentanaAsignarRuta.dgGridViewUnidades["UnitID", VentanaAsignarRuta.dgGridViewUnidades.SelectedRows[0].Index].Value.ToString().PadLeft(6, ' ');

            if (objWinsock.CtlState == 7)
            {
                objWinsock.SendData(strComando);
            }
        }

        /// <summary>
        /// Sends ARU with unit, date, start, end, route and day in the same layout ARD uses, then
        /// adds a matching row to the route grid. For a day-of-week assignment the date is the
        /// placeholder 01/01/1900 and the day number goes last. For a dated one the day field is 0.
        /// </summary>
        private void cmdSalvarAsignacionRuta_Click(object sender, EventArgs e)
        {
            if (VentanaAsignarRuta.dgGridViewUnidades.SelectedRows.Count == 0)
            {
                return;
            }
            strComando = "ARU";
            strComando += VentanaAsignarRuta.dgGridViewUnidades["UnitID", VentanaAsignarRuta.dgGridViewUnidades.SelectedRows[0].Index].Value.ToString().PadLeft(6, ' ');
            if (VentanaAsignarRuta.chkEspecificarDia.Checked)
            {
                // Placeholder date marks a day-of-week assignment, the same value ARD sends for
                // such rows.
                strComando += "01/01/1900";
            }
            else
            {
                strComando += VentanaAsignarRuta.txtFecha.Value.Month.ToString().PadLeft(2, '0') + "/" + VentanaAsignarRuta.txtFecha.Value.Day.ToString().PadLeft(2, '0') + "/" + VentanaAsignarRuta.txtFecha.Value.Year.ToString().PadLeft(4, '0');
            }
            strComando += VentanaAsignarRuta.txtHoraInicio.Value.Hour.ToString().PadLeft(2, '0') + ":" + VentanaAsignarRuta.txtHoraInicio.Value.Minute.ToString().PadLeft(2, '0') + ":00";
            strComando += VentanaAsignarRuta.txtHoraTermino.Value.Hour.ToString().PadLeft(2, '0') + ":" + VentanaAsignarRuta.txtHoraTermino.Value.Minute.ToString().PadLeft(2, '0') + ":00";
            // Trimmed route name right-aligned to 50 characters; ARD later rebuilds this from the
            // grid's trimmed Ruta cell.
            strComando += VentanaAsignarRuta.comRutas.Text.Trim().PadLeft(50, ' ');
            if (VentanaAsignarRuta.chkEspecificarDia.Checked)
            {
                // comDia position plus one, so the first entry sends 1; 0 is reserved for the
                // dated case below.
                strComando += (VentanaAsignarRuta.comDia.SelectedIndex + 1).ToString();
            }
            else
            {
                strComando += "0";
            }

            //Inserta en grid
            VentanaAsignarRuta.dgGridViewRutas.Rows.Add();
            if (VentanaAsignarRuta.chkEspecificarDia.Checked)
            {
                // Day-of-week rows store the comDia text in Fecha. When deleting,
                // cmdEliminarAsignacionRuta_Click detects such rows because that text fails
                // DateTime.Parse.
                VentanaAsignarRuta.dgGridViewRutas["Fecha", VentanaAsignarRuta.dgGridViewRutas.RowCount - 1].Value = VentanaAsignarRuta.comDia.Text;
            }
            else
            {
                VentanaAsignarRuta.dgGridViewRutas["Fecha", VentanaAsignarRuta.dgGridViewRutas.RowCount - 1].Value = VentanaAsignarRuta.txtFecha.Value.Month.ToString().PadLeft(2, '0') + "/" + VentanaAsignarRuta.txtFecha.Value.Day.ToString().PadLeft(2, '0') + "/" + VentanaAsignarRuta.txtFecha.Value.Year.ToString().PadLeft(4, '0');
            }
            // The grid keeps hh:mm without seconds; ARD re-adds :00 when it parses these cells.
            VentanaAsignarRuta.dgGridViewRutas["HoraInicio", VentanaAsignarRuta.dgGridViewRutas.RowCount - 1].Value = VentanaAsignarRuta.txtHoraInicio.Value.Hour.ToString().PadLeft(2, '0') + ":" + VentanaAsignarRuta.txtHoraInicio.Value.Minute.ToString().PadLeft(2, '0');
            VentanaAsignarRuta.dgGridViewRutas["HoraTermino", VentanaAsignarRuta.dgGridViewRutas.RowCount - 1].Value = VentanaAsignarRuta.txtHoraTermino.Value.Hour.ToString().PadLeft(2, '0') + ":" + VentanaAsignarRuta.txtHoraTermino.Value.Minute.ToString().PadLeft(2, '0');
            VentanaAsignarRuta.dgGridViewRutas["Ruta", VentanaAsignarRuta.dgGridViewRutas.RowCount - 1].Value = VentanaAsignarRuta.comRutas.Text.Trim();
            //Fin Inserta en grid

            if (objWinsock.CtlState == 7)
            {
                // The row is already in the grid, so it stays there even when this send is
                // skipped.
                objWinsock.SendData(strComando);
            }
        }


        /// <summary>
        /// Adds a geofence schedule entry with PHG followed by the existing 64-character layout,
        /// making the command 67 characters when no field exceeds its width. Seconds are always 00.
        /// </summary>
        private void cmdAceptarProgramacionHorarioGeoCerca_Click(object sender, EventArgs e)
        {
            /*
            Se envia una cadena con el siguiente formato:
            UnitID              - 6 Caracteres
                Nombre (opcional)   - 50 caractes, se llena con espacios si el nombre no llega a los 50 caracteres
                Hora                - 8 caracteres, debe seguri el formato hh:mm:ss
            El String contiene 64 Caracteres en total
            */
            frmProgramarHorarioGeoCerca ventanaHorario = VentanaProgramarHorarioGeoCercas;
            // Reuses the shared strComando field, overwriting whatever command was built last.
            strComando = "PHG";
            // Unlike the zone name, the unit text is not trimmed before padding.
            strComando += ventanaHorario.comUnitID.Text.PadLeft(6, ' ');
            strComando += ventanaHorario.comZonas.Text.Trim().PadLeft(50, ' ');
            strComando += ventanaHorario.txtHora.Value.Hour.ToString().PadLeft(2, '0') + ":";
            strComando += ventanaHorario.txtHora.Value.Minute.ToString().PadLeft(2, '0') + ":00";
            if ((objWinsock.CtlState == 7))
            {
                objWinsock.SendData(strComando);
            }
        }

        /// <summary>
        /// Same layout as PHG with prefix EHG, removing the schedule entry for the given unit, zone
        /// and time.
        /// </summary>
        private void cmdEliminarProgramacionHorarioGeoCerca_Click(object sender, EventArgs e)
        {
            /*
            Se envia una cadena con el siguiente formato:
            UnitID              - 6 Caracteres
                Nombre (opcional)   - 50 caractes, se llena con espacios si el nombre no llega a los 50 caracteres
                Hora                - 8 caracteres, debe seguri el formato hh:mm:ss
            El String contiene 64 Caracteres en total
            */
            frmProgramarHorarioGeoCerca ventanaHorario = VentanaProgramarHorarioGeoCercas;
            strComando = "EHG";
            strComando += ventanaHorario.comUnitID.Text.PadLeft(6, ' ');
            strComando += ventanaHorario.comZonas.Text.Trim().PadLeft(50, ' ');
            strComando += ventanaHorario.txtHora.Value.Hour.ToString().PadLeft(2, '0') + ":";
            strComando += ventanaHorario.txtHora.Value.Minute.ToString().PadLeft(2, '0') + ":00";
            if ((objWinsock.CtlState == 7))
            {
                objWinsock.SendData(strComando);
            }
        }

        /// <summary>
        /// After confirmation sends EHC plus the 6-character unit ID, a 9-character command
        /// covering all of that unit's schedules.
        /// </summary>
        private void cmdEliminarHorarioCompletoGeoCerca_Click(object sender, EventArgs e)
        {
            if (Mensajes.Confirmar("CONFIRMAR_ELIMINAR_HORARIOS_UNIDAD"))
            {
                frmProgramarHorarioGeoCerca ventanaHorario = VentanaProgramarHorarioGeoCercas;
                strComando = "EHC";
                strComando += ventanaHorario.comUnitID.Text.PadLeft(6, ' ');
                if ((objWinsock.CtlState == 7))
                {
                    objWinsock.SendData(strComando);
                }
            }
        }

        /// <summary>
        /// Sends CHG with the unit in comUnitID and then the unit in comUnitID2, each padded to 6
        /// characters, for 15 characters in all.
        /// </summary>
        private void cmdCopiarHorarioGeoCerca_Click(object sender, EventArgs e)
        {
            frmProgramarHorarioGeoCerca ventanaHorario = VentanaProgramarHorarioGeoCercas;
            // Identical unit texts are rejected with an error message before any confirmation or
            // send.
            if (ventanaHorario.comUnitID.Text == ventanaHorario.comUnitID2.Text)
            {
                Mensajes.Mostrar("HORARIO_COPIAR_MISMA_UNIDAD", MessageBoxIcon.Error);
                return;
            }
            if (Mensajes.Confirmar("CONFIRMAR_COPIAR_HORARIO"))
            {
                strComando = "CHG";
                strComando += ventanaHorario.comUnitID.Text.PadLeft(6, ' ');
                strComando += ventanaHorario.comUnitID2.Text.PadLeft(6, ' ');
                if ((objWinsock.CtlState == 7))
                {
                    objWinsock.SendData(strComando);
                }
            }
        }

        /// <summary>
        /// Double-clicking a cell in column 3 or 4 of the trip grid selects that trip's unit in the
        /// vehicle grid and checks chkCenterVehicle. Other columns are ignored.
        /// </summary>
        private void dgGridViewViajes_CellContentDoubleClick(object sender , DataGridViewCellEventArgs e)
        {
            if (VentanaMonitoreoViajes.dgGridViewViajes.RowCount > 0)
            {
                // Only column positions 3 and 4 react, so reordering the trip grid's columns
                // changes which cells respond.
                if (e.ColumnIndex == 3 || e.ColumnIndex == 4)
                {
                    if (VentanaMonitoreoViajes.dgGridViewViajes["UnitID", e.RowIndex].Value != null)
                    {
                        for (int i = 0; i <= dgGridViewVehicles.RowCount - 1; i++)
                        {
                            if (VentanaMonitoreoViajes.dgGridViewViajes["UnitID", e.RowIndex].Value.ToString() == dgGridViewVehicles["Vehicle_ID", i].Value.ToString())
                            {
                                dgGridViewVehicles.Rows[i].Visible = true;
                                dgGridViewVehicles.Rows[i].Selected = true;
                                dgGridViewVehicles.FirstDisplayedScrollingRowIndex = i;
                                chkCenterVehicle.Checked = true;
                                return;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Opens the trip window only when every vehicle row has a ZonaBase value. If any is
        /// missing it sends the ZBD request from ComandosTCP.GetZBD and returns, so the user must
        /// click again after the data arrives. On the first open it fills the group filter,
        /// rebuilds GlobalClass.Unidades from the vehicle grid and copies all zones. An already
        /// open window is just shown again with its earlier snapshot.
        /// </summary>
        private void cmdViajes_Click(object sender, EventArgs e)
        {
            if ((VentanaMonitoreoViajes == null) || (VentanaMonitoreoViajes.IsDisposed))
            {
                //validar
                bool faltaZona = false;
                for (int i = 0; i <= dgGridViewVehicles.RowCount - 1; i++)
                {
                    if (dgGridViewVehicles["ZonaBase", i].Value == null)
                    {
                        faltaZona = true;
                        // Sets the index past the end to stop scanning at the first missing zone.
                        i = dgGridViewVehicles.RowCount + 1;
                    }
                }
                if (faltaZona)
                {
                    if ((objWinsock.CtlState == 7))
                    {
                        objWinsock.SendData(ComandosTCP.GetZBD());
                    }
                    // No window is created on this path, including when the socket is not in state
                    // 7 and nothing is sent.
                    return;
                }
                VentanaMonitoreoViajes = new frmMonitoreoViajes();
                // Handlers are attached once, on the new instance only, so reopening an existing
                // window does not add duplicates.
                VentanaMonitoreoViajes.dgGridViewViajes.CellContentDoubleClick += new DataGridViewCellEventHandler(dgGridViewViajes_CellContentDoubleClick);
                VentanaMonitoreoViajes.cmdMapa.Click += new EventHandler(cmdMapa_Click);
                //agregamos los grupos a filtar
                VentanaMonitoreoViajes.comGrupo.Items.Add("Todos");
                foreach (Grupo VARIABLE in GlobalClass.Grupos)
                {
                    VentanaMonitoreoViajes.comGrupo.Items.Add(VARIABLE.Nombre);
                }
                VentanaMonitoreoViajes.comGrupo.SelectedIndex = 0;
                // UnidadesFiltradas is always emptied, so units from an earlier window are not
                // carried over.
                if ((GlobalClass.UnidadesFiltradas == null))
                {
                    GlobalClass.UnidadesFiltradas = new List<Unidad>();
                }
                else
                {
                    GlobalClass.UnidadesFiltradas.Clear();
                }
                CargarUnidades();
                // Copies each zone's name, two latitude/longitude pairs, type and shape text into
                // the trip window's own zone grid. A null cell in any of these columns throws.
                for (int i = 0; i <= dgGridViewZonas.RowCount - 1; i++)
                {
                    VentanaMonitoreoViajes.dgGridViewZonas.Rows.Add();
                    VentanaMonitoreoViajes.dgGridViewZonas["Zona", VentanaMonitoreoViajes.dgGridViewZonas.Rows.Count - 1].Value = dgGridViewZonas["Zona", i].Value.ToString();
                    VentanaMonitoreoViajes.dgGridViewZonas["Latitud1", VentanaMonitoreoViajes.dgGridViewZonas.Rows.Count - 1].Value = dgGridViewZonas["Latitud1", i].Value.ToString();
                    VentanaMonitoreoViajes.dgGridViewZonas["Longitud1", VentanaMonitoreoViajes.dgGridViewZonas.Rows.Count - 1].Value = dgGridViewZonas["Longitud1", i].Value.ToString();
                    VentanaMonitoreoViajes.dgGridViewZonas["Latitud2", VentanaMonitoreoViajes.dgGridViewZonas.Rows.Count - 1].Value = dgGridViewZonas["Latitud2", i].Value.ToString();
                    VentanaMonitoreoViajes.dgGridViewZonas["Longitud2", VentanaMonitoreoViajes.dgGridViewZonas.Rows.Count - 1].Value = dgGridViewZonas["Longitud2", i].Value.ToString();
                    VentanaMonitoreoViajes.dgGridViewZonas["TipoZona", VentanaMonitoreoViajes.dgGridViewZonas.Rows.Count - 1].Value = dgGridViewZonas["TipoZona", i].Value.ToString();
                    VentanaMonitoreoViajes.dgGridViewZonas["ZonaShape", VentanaMonitoreoViajes.dgGridViewZonas.Rows.Count - 1].Value = dgGridViewZonas["ZonaShape", i].Value.ToString();
                }
            }
            // Reached both after first creation and for an existing window, bringing it to the
            // front either way.
            VentanaMonitoreoViajes.Show();
            VentanaMonitoreoViajes.BringToFront();
        }

        /// <summary>
        /// Rebuilds GlobalClass.Unidades from the vehicle grid, always as a new list, so units
        /// from an earlier load are not carried over: the units of the trip window and of the
        /// ticket dialog.
        /// </summary>
        private void CargarUnidades()
        {
                GlobalClass.Unidades = new List<Unidad>();
                for (int i = 0; i <= dgGridViewVehicles.RowCount - 1; i++)
                {
                        Unidad ud = new Unidad();
                        // Vehicle_ID must parse as Int32; a non-numeric ID throws here and no
                        // exception handler is present in this method.
                        ud.UnitID = Int32.Parse(dgGridViewVehicles["Vehicle_ID", i].Value.ToString());
                        try
                        {
                            ud.NoEconomico = dgGridViewVehicles["NumeroEconomico", i].Value.ToString();
                        }
                        catch
                        {
                            ud.NoEconomico = "";
                        }
                        try
                        {
                            if (dgGridViewVehicles["FVI", i].Value != null)
                            {
                                // FVI is a Separador-delimited string: element 4 gives the plates
                                // and, further down, element 5 gives the driver. An FVI with fewer
                                // than five elements throws, and the catch leaves the plates
                                // unset.
                                string[] FVIs = dgGridViewVehicles["FVI", i].Value.ToString().Split(Separador);
                                if (dgGridViewVehicles.Rows[i].Selected)
                                {
                                    lblPlacasUnidad.Text = FVIs[4];
                                }
                                ud.Placas =FVIs[4];
                            }
                        }
                        catch
                        {
                        }
                        // Missing FVI or a failed split falls back to an empty plate string, so
                        // Placas is never null.
                        if (ud.Placas == null)
                        {
                            ud.Placas = "";
                        }
                        ud.Expiro = false;
                        // An ExpiroUnidad value of exactly "0" sets Expiro to true; any other
                        // value leaves it false.
                        if (dgGridViewVehicles["ExpiroUnidad", i].Value.ToString() == "0")
                        {
                            ud.Expiro = true;
                        }
                        ud.Grupo = "";
                        if (dgGridViewVehicles["ZonaBase", i].Value != null)
                        {
                            // Compared case-insensitively via ToUpper; that ZonaBase gives an
                            // empty group like a null one, and every other value is used as the
                            // group name.
                            if (dgGridViewVehicles["ZonaBase", i].Value.ToString().ToUpper() == "SOLVOVIA")
                            {
                                ud.Grupo = "";
                            }
                            else
                            {
                                ud.Grupo = dgGridViewVehicles["ZonaBase", i].Value.ToString();
                            }
                        }
                        // NombreChofer is the default driver, replaced by FVI element 5 when the
                        // split has more than five elements.
                        ud.Chofer= dgGridViewVehicles["NombreChofer", i].Value.ToString();
                        if (dgGridViewVehicles["FVI", i].Value != null)
                        {
                            strFVI = dgGridViewVehicles["FVI", i].Value.ToString().Split(Separador);
                            if (strFVI.Length > 5)
                            {
                                ud.Chofer = strFVI[5];
                            }
                        }
                        GlobalClass.Unidades.Add(ud);
                }
        }
    }

}
