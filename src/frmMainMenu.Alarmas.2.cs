/*
 * Event handlers for the main form that tie the alarm list, trip monitor, route assignment and
 * geofence schedule windows to the vehicle grid, the map and the socket link. Alarm and trip
 * handlers find the matching row in dgGridViewVehicles by comparing unit IDs as strings, then
 * select and scroll to it, and some also recenter the map through executeScript. Route and
 * schedule handlers build fixed-width text commands in the shared strComando field: a three-letter
 * prefix, a unit ID padded to 6 characters, then dates, times and names. They send the command
 * with objWinsock.SendData only when objWinsock.CtlState equals 7. Because strComando is
 * overwritten by every handler, it holds only the most recently built command.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using System.Net.Http;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;

using SyraRen.NET.Clases;

namespace SyraRen.NET
{
    public partial class frmMainMenu
    {

        /// <summary>
        /// Pauses live monitoring while the modal password dialog is open, and resumes it
        /// afterwards on both the sent and cancelled paths. GlobalVariable1 is cleared before the
        /// dialog opens. A non-empty value after the dialog closes is therefore treated as the
        /// command text the dialog produced, and an empty value means nothing is sent.
        /// </summary>
        private void mnuCambiarPassword_Click(object sender, EventArgs e)
        {
            // Stop monitoring first so it does not run while the modal dialog blocks this thread;
            // the matching IniciarMonitoreoVivo call comes after the send.
            DetenerMonitoreoVivo();
            frmCambiarPassword frmCambiarPassword = new frmCambiarPassword();
            // Reset the return channel so a value left over from an earlier dialog is not sent
            // again.
            GlobalClass.GlobalVariable1 = "";
            frmCambiarPassword.txtUsuario.Text = Usuario.UserID;
            frmCambiarPassword.txtPassword.Text = Usuario.Password;
            frmCambiarPassword.ShowDialog();
            if (GlobalClass.GlobalVariable1 != "")
            {
                // Add a log line to the command grid. The new row is always the last one, so
                // RowCount - 1 addresses it.
                dgGridViewCommands.Rows.Add();
                dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
                // The language check only picks the log text; the command sent is the same in
                // either language.
                if (GlobalClass.Idioma == "Spanish")
                    dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Solicitando cambio de contraseña...";
                else
                    dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Changing password...";
                // Any exception from scrolling the log is swallowed so that it cannot stop the
                // command from being sent.
                try { dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1; }
                catch (Exception) { }
                strComando = GlobalClass.GlobalVariable1;
                // When CtlState is not 7, the command is not sent and nothing else here reports
                // it, yet the log row has already been added.
                if (objWinsock.CtlState == 7)
                {
                    objWinsock.SendData(strComando);
                }
            }
            IniciarMonitoreoVivo();

        }

        /// <summary>
        /// Runs when the selected alarm changes. When chkCentrarMapa is checked, it selects the
        /// alarm's vehicle and centers the map on the alarm's coordinates. If the details window is
        /// open, it also refreshes that window. Every failure is swallowed by the empty catch,
        /// including the case where no row is selected and SelectedRows[0] throws, or a null cell
        /// Value.
        /// </summary>
        private void dgGridViewAlarmasVentana_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (VentanaListadoMensajesAlarmas.chkCentrarMapa.Checked == true)
                {
                    // Linear search of the vehicle grid by ID. Only the first match is used,
                    // because setting i to RowCount ends the loop after the body.
                    for (int i = 0; i <= dgGridViewVehicles.RowCount - 1; i++)
                    {
                        if (dgGridViewVehicles["Vehicle_ID", i].Value.ToString() == VentanaListadoMensajesAlarmas.dgGridViewAlarmas["UnitID", VentanaListadoMensajesAlarmas.dgGridViewAlarmas.SelectedRows[0].Index].Value.ToString())
                        {
                            dgGridViewVehicles.Rows[i].Visible = true;
                            // Following a vehicle is turned off so that the map stays on the alarm
                            // position instead of tracking the unit.
                            chkCenterVehicle.Checked = false;
                            // The row is made visible before scrolling to it, because a hidden row
                            // cannot be the first displayed row.
                            dgGridViewVehicles.FirstDisplayedScrollingRowIndex = i;
                            dgGridViewVehicles.Rows[i].Selected = true;
                            i = dgGridViewVehicles.RowCount; //Terminamos
                        }
                    }
                    // The map is recentered even when no vehicle matched, because the coordinates
                    // come from the alarm row. double.Parse uses the current culture, so the
                    // stored text must use that culture's decimal separator; otherwise it throws
                    // and the catch swallows it.
                    executeScript("setCenterAndZoom", double.Parse(VentanaListadoMensajesAlarmas.dgGridViewAlarmas["Latitud", VentanaListadoMensajesAlarmas.dgGridViewAlarmas.SelectedRows[0].Index].Value.ToString()), double.Parse(VentanaListadoMensajesAlarmas.dgGridViewAlarmas["Longitud", VentanaListadoMensajesAlarmas.dgGridViewAlarmas.SelectedRows[0].Index].Value.ToString()), 0);
                }
                // cmdDetallesAlarma_Click creates the window when it is missing, so this check
                // makes sure only an already open details window gets refreshed.
                if (VentanaMensajesAlarma != null && !VentanaMensajesAlarma.IsDisposed)
                {
                    cmdDetallesAlarma_Click(null, null);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Button version of the centering in the selection handler. It does not depend on
        /// chkCentrarMapa and does not touch the details window. It first requires at least one
        /// alarm row and a selected row.
        /// </summary>
        private void cmdCentrarAlarma_Click(object sender, EventArgs e)
        {
            try
            {
                // The non-short-circuit & evaluates both counts. The result is the same as &&
                // because neither side has side effects.
                if (VentanaListadoMensajesAlarmas.dgGridViewAlarmas.RowCount > 0 & VentanaListadoMensajesAlarmas.dgGridViewAlarmas.SelectedRows.Count > 0)
                {
                    for (int i = 0; i <= dgGridViewVehicles.RowCount - 1; i++)
                    {
                        if (dgGridViewVehicles["Vehicle_ID", i].Value.ToString() == VentanaListadoMensajesAlarmas.dgGridViewAlarmas["UnitID", VentanaListadoMensajesAlarmas.dgGridViewAlarmas.SelectedRows[0].Index].Value.ToString())
                        {
                            dgGridViewVehicles.Rows[i].Visible = true;
                            chkCenterVehicle.Checked = false;
                            dgGridViewVehicles.FirstDisplayedScrollingRowIndex = i;
                            dgGridViewVehicles.Rows[i].Selected = true;
                            // Ends the search after the first vehicle whose ID matches.
                            i = dgGridViewVehicles.RowCount; //Terminamos
                        }
                    }
                    // Centers on the alarm's stored latitude and longitude, which are parsed with
                    // the current culture. A parse error is swallowed by the catch.
                    executeScript("setCenterAndZoom", double.Parse(VentanaListadoMensajesAlarmas.dgGridViewAlarmas["Latitud", VentanaListadoMensajesAlarmas.dgGridViewAlarmas.SelectedRows[0].Index].Value.ToString()), double.Parse(VentanaListadoMensajesAlarmas.dgGridViewAlarmas["Longitud", VentanaListadoMensajesAlarmas.dgGridViewAlarmas.SelectedRows[0].Index].Value.ToString()), 0);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Double-clicking an alarm selects its vehicle and checks chkCenterVehicle so that the map
        /// follows the unit. The centering handlers clear that box instead. The map is not moved
        /// here directly. RowIndex -1 means a header click and is ignored. There is no catch, so a
        /// null Vehicle_ID cell in a row checked before the match would throw.
        /// </summary>
        private void dgGridViewAlarmas_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (VentanaListadoMensajesAlarmas.dgGridViewAlarmas.RowCount > 0 && e.RowIndex != -1 && VentanaListadoMensajesAlarmas.dgGridViewAlarmas["UnitID", e.RowIndex].Value != null)
            {
                for (int i = 0; i <= dgGridViewVehicles.RowCount - 1; i++)
                {
                    if (VentanaListadoMensajesAlarmas.dgGridViewAlarmas["UnitID", e.RowIndex].Value.ToString() == dgGridViewVehicles["Vehicle_ID", i].Value.ToString())
                    {
                        dgGridViewVehicles.Rows[i].Visible = true;
                        dgGridViewVehicles.Rows[i].Selected = true;
                        dgGridViewVehicles.FirstDisplayedScrollingRowIndex = i;
                        chkCenterVehicle.Checked = true;
                        // Returning right away keeps only the first matching vehicle.
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Selects the vehicle linked to the selected alarm and passes AislarUnidad its ID,
        /// NumeroEconomico and start coordinates from the vehicle grid, plus NivelRiesgo from the
        /// alarm row. Any exception, including one thrown inside AislarUnidad, is swallowed.
        /// </summary>
        private void cmdAislarUnidadAlarma_Click(object sender, EventArgs e)
        {
            try
            {
                if (VentanaListadoMensajesAlarmas.dgGridViewAlarmas.RowCount > 0 & VentanaListadoMensajesAlarmas.dgGridViewAlarmas.SelectedRows.Count > 0)
                {
                    for (int i = 0; i <= dgGridViewVehicles.RowCount - 1; i++)
                    {

                        if (dgGridViewVehicles["Vehicle_ID", i].Value.ToString() == VentanaListadoMensajesAlarmas.dgGridViewAlarmas["UnitID", VentanaListadoMensajesAlarmas.dgGridViewAlarmas.SelectedRows[0].Index].Value.ToString())
                        {
                            dgGridViewVehicles.Rows[i].Visible = true;
                            dgGridViewVehicles.Rows[i].Selected = true;
                            dgGridViewVehicles.FirstDisplayedScrollingRowIndex = i;
                            // The start coordinates come from the vehicle grid's
                            // LatitudeInicio/LongitudeInicio as text, not from the alarm's own
                            // Latitud/Longitud columns.
                            AislarUnidad(dgGridViewVehicles["Vehicle_ID", i].Value.ToString(), dgGridViewVehicles["NumeroEconomico", i].Value.ToString(), dgGridViewVehicles["LatitudeInicio", i].Value.ToString(), dgGridViewVehicles["LongitudeInicio", i].Value.ToString(), VentanaListadoMensajesAlarmas.dgGridViewAlarmas["NivelRiesgo", VentanaListadoMensajesAlarmas.dgGridViewAlarmas.SelectedRows[0].Index].Value.ToString());

                            return;
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the alarm details window or reuses it, then copies the selected alarm's cells into
        /// it. The selection handler also calls this with null arguments to refresh an open window.
        /// Nothing happens unless a row is selected.
        /// </summary>
        private void cmdDetallesAlarma_Click(object sender, EventArgs e)
        {
            if (VentanaListadoMensajesAlarmas.dgGridViewAlarmas.RowCount > 0 & VentanaListadoMensajesAlarmas.dgGridViewAlarmas.SelectedRows.Count > 0)
            {
                // A closed form is disposed and cannot be shown again, so a new instance is
                // created both when the field is null and when the form has been closed.
                if (VentanaMensajesAlarma == null || VentanaMensajesAlarma.IsDisposed)
                {
                    VentanaMensajesAlarma = new frmMensajesAlarma();
                    VentanaMensajesAlarma.Show();
                }
                VentanaMensajesAlarma.Activate();
                VentanaMensajesAlarma.BringToFront();
                VentanaMensajesAlarma.txtDetalles.Text = VentanaListadoMensajesAlarmas.dgGridViewAlarmas["Detalles", VentanaListadoMensajesAlarmas.dgGridViewAlarmas.SelectedRows[0].Index].Value.ToString();
                VentanaMensajesAlarma.txtUnitID.Text = VentanaListadoMensajesAlarmas.dgGridViewAlarmas["UnitID", VentanaListadoMensajesAlarmas.dgGridViewAlarmas.SelectedRows[0].Index].Value.ToString();
                VentanaMensajesAlarma.lblLatitud.Text = VentanaListadoMensajesAlarmas.dgGridViewAlarmas["Latitud", VentanaListadoMensajesAlarmas.dgGridViewAlarmas.SelectedRows[0].Index].Value.ToString();
                VentanaMensajesAlarma.lblLongitud.Text = VentanaListadoMensajesAlarmas.dgGridViewAlarmas["Longitud", VentanaListadoMensajesAlarmas.dgGridViewAlarmas.SelectedRows[0].Index].Value.ToString();
                VentanaMensajesAlarma.txtNoEconomico.Text = VentanaListadoMensajesAlarmas.dgGridViewAlarmas["NoEconomico", VentanaListadoMensajesAlarmas.dgGridViewAlarmas.SelectedRows[0].Index].Value.ToString();
                VentanaMensajesAlarma.txtDescripcionUnidad.Text = VentanaListadoMensajesAlarmas.dgGridViewAlarmas["DescripcionUnidad", VentanaListadoMensajesAlarmas.dgGridViewAlarmas.SelectedRows[0].Index].Value.ToString();
                VentanaMensajesAlarma.txtPlacas.Text = VentanaListadoMensajesAlarmas.dgGridViewAlarmas["Placas", VentanaListadoMensajesAlarmas.dgGridViewAlarmas.SelectedRows[0].Index].Value.ToString();
                VentanaMensajesAlarma.txtConductor.Text = VentanaListadoMensajesAlarmas.dgGridViewAlarmas["Conductor", VentanaListadoMensajesAlarmas.dgGridViewAlarmas.SelectedRows[0].Index].Value.ToString();
                // Called after every field has been filled, so it works on the newly selected
                // alarm's values rather than on the previous ones.
                VentanaMensajesAlarma.ActualizarInformacion();
            }
        }

        /// <summary>
        /// When isolation is switched off, every zone whose type checkbox is checked is made
        /// visible again. This applies to the grid and to GlobalClass.GeocercasComplemento, for the
        /// nine types BAS, CLI, ROU, STD, GAS, DOS, MTO, CHP and OFF. Zones of unchecked types keep
        /// their current visibility. When the box is switched on, no flags change here. Both paths
        /// end with redrawing the zones.
        /// </summary>
        private void chkAislarGeoCerca_CheckedChanged(object sender, EventArgs e)
        {

            // Only the unchecked state changes flags. For example, with chkBAS and chkGAS checked,
            // only BAS and GAS zones are set visible again.
            if (chkAislarGeoCerca.Checked == false)
            {

                //Ciclo para encender el area
                if (chkBAS.Checked == true)
                {
                    for (int i = 0; i <= dgGridViewZonas.RowCount - 1; i++)
                    {
                        // There is no try here, so a zone row with a null TipoZona cell throws.
                        if (dgGridViewZonas["TipoZona", i].Value.ToString() == "BAS")
                        {
                            dgGridViewZonas["GeoCercaVisible", i].Value = true;
                        }
                    }
                    // The complement list carries its own Visible flag, kept in step with the
                    // grid's GeoCercaVisible column for the same type.
                    for (int i = 0; i <= GlobalClass.GeocercasComplemento.Count - 1; i++)
                    {
                        if (GlobalClass.GeocercasComplemento[i].Tipo == "BAS")
                        {
                            GlobalClass.GeocercasComplemento[i].Visible = true;
                        }
                    }
                }
                if (chkCLI.Checked == true)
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
                if (chkROU.Checked == true)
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
                if (chkSTD.Checked == true)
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
                if (chkGAS.Checked == true)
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
                if (chkDOS.Checked == true)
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
                if (chkMTO.Checked == true)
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
                if (chkCHP.Checked == true)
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
                if (chkOFF.Checked == true)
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

            //Graficamos las zonas
            GraficarZonasEnMapa(false);

        }

        /// <summary>
        /// After confirmation, deletes the selected route assignment. It rebuilds the ARD command
        /// from the grid row in the same layout used by the ARU command in
        /// cmdSalvarAsignacionRuta_Click: unit(6), date MM/dd/yyyy, start HH:mm:00, end HH:mm:00,
        /// route name(50) and a day field. The row is removed from the grid whether or not the
        /// command was sent.
        /// </summary>
        private void cmdEliminarAsignacionRuta_Click(object sender, EventArgs e)
        {
            if (VentanaAsignarRuta.dgGridViewRutas.RowCount > 0 & VentanaAsignarRuta.dgGridViewRutas.SelectedRows.Count > 0)
            {

                strMsg = "Are you sure you want to delete the selected record?";
                if (GlobalClass.Idioma == "Spanish")
                {
                    strMsg = "Esta seguro que desea eliminar el registro seleccionado?";
                }

                // Declining the prompt leaves both the grid and the server untouched.
                if (MessageBox.Show(strMsg, "Warning!!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
                {
                    // The day field defaults to a single space. It keeps that value when the Fecha
                    // cell holds a real date, and it also stays a space if a weekday name is not
                    // one of the 14 listed.
                    DiaRuta = " ";
                    System.DateTime fecha;
                    // The HoraInicio/HoraTermino cells hold "HH:mm" text written by the save
                    // handler, and they are parsed with the current culture.
                    System.DateTime HoraInicial = System.DateTime.Parse(VentanaAsignarRuta.dgGridViewRutas["HoraInicio", VentanaAsignarRuta.dgGridViewRutas.SelectedRows[0].Index].Value.ToString());
                    System.DateTime HoraFinal = System.DateTime.Parse(VentanaAsignarRuta.dgGridViewRutas["HoraTermino", VentanaAsignarRuta.dgGridViewRutas.SelectedRows[0].Index].Value.ToString());
                    strComando = "ARD";
                    // A unit row must be selected in dgGridViewUnidades, otherwise SelectedRows[0]
                    // throws. Example: unit "45" becomes "    45".
                    strComando = strComando + VentanaAsignarRuta.dgGridViewUnidades["UnitID", VentanaAsignarRuta.dgGridViewUnidades.SelectedRows[0].Index].Value.ToString().PadLeft(6, ' ');
                    try
                    {
                        // Dated assignments store MM/dd/yyyy, which parses here with the invariant
                        // culture. Weekly assignments store a weekday name, which fails to parse
                        // and drops into the catch.
                        fecha = System.DateTime.Parse(VentanaAsignarRuta.dgGridViewRutas["Fecha", VentanaAsignarRuta.dgGridViewRutas.SelectedRows[0].Index].Value.ToString(), System.Globalization.CultureInfo.InvariantCulture);
                        strComando = strComando + fecha.Month.ToString().PadLeft(2, '0') + "/" + fecha.Day.ToString().PadLeft(2, '0') + "/" + fecha.Year.ToString().PadLeft(4, '0');
                    }
                    catch
                    {
                        // For weekday rows the date is the sentinel 01/01/1900, and the name
                        // becomes a digit with Sunday as 1 through Saturday as 7. Names are
                        // accepted in Spanish or English because the saved row holds the display
                        // text. For example, "Martes" and "Tuesday" both give "3".
                        strComando = strComando + "01/01/1900";
                        switch (VentanaAsignarRuta.dgGridViewRutas["Fecha", VentanaAsignarRuta.dgGridViewRutas.SelectedRows[0].Index].Value.ToString())
                        {
                            case "Domingo":
                                DiaRuta = "1";
                                break;
                            case "Lunes":
                                DiaRuta = "2";
                                break;
                            case "Martes":
                                DiaRuta = "3";
                                break;
                            case "Miercoles":
                                DiaRuta = "4";
                                break;
                            case "Jueves":
                                DiaRuta = "5";
                                break;
                            case "Viernes":
                                DiaRuta = "6";
                                break;
                            case "Sabado":
                                DiaRuta = "7";
                                break;
                            case "Sunday":
                                DiaRuta = "1";
                                break;
                            case "Monday":
                                DiaRuta = "2";
                                break;
                            case "Tuesday":
                                DiaRuta = "3";
                                break;
                            case "Wednesday":
                                DiaRuta = "4";
                                break;
                            case "Thursday":
                                DiaRuta = "5";
                                break;
                            case "Friday":
                                DiaRuta = "6";
                                break;
                            case "Saturday":
                                DiaRuta = "7";
                                break;
                        }
                    }
                    // The times are rebuilt with seconds fixed at 00. For example, 8:05 to 17:30
                    // gives "08:05:0017:30:00".
                    strComando = strComando + HoraInicial.Hour.ToString().PadLeft(2, '0') + ":";
                    strComando = strComando + HoraInicial.Minute.ToString().PadLeft(2, '0') + ":00";
                    strComando = strComando + HoraFinal.Hour.ToString().PadLeft(2, '0') + ":";
                    strComando = strComando + HoraFinal.Minute.ToString().PadLeft(2, '0') + ":00";
                    // The route name is left-padded with spaces to 50 characters. PadLeft does not
                    // shorten longer text, so a longer name widens the command.
                    strComando = strComando + VentanaAsignarRuta.dgGridViewRutas["Ruta", VentanaAsignarRuta.dgGridViewRutas.SelectedRows[0].Index].Value.ToString().PadLeft(50, ' ');

                    strComando = strComando + DiaRuta;
                    if (objWinsock.CtlState == 7)
                    {
                        objWinsock.SendData(strComando);
                    }
                    // SelectedRows[0] still refers to the confirmed row, because nothing above
                    // changes the selection.
                    VentanaAsignarRuta.dgGridViewRutas.Rows.RemoveAt(VentanaAsignarRuta.dgGridViewRutas.SelectedRows[0].Index);
                }
            }
        }

        /// <summary>
        /// Asks for the selected unit's route assignments with an RAR command followed by the
        /// padded unit ID. The route grid is emptied first, even when CtlState is not 7 and nothing
        /// is sent.
        /// </summary>
        private void cmdCargarRutas_Click(object sender, EventArgs e)
        {
            VentanaAsignarRuta.dgGridViewRutas.Rows.Clear();
            strComando = "RAR";
            strComando = strComando + VentanaAsignarRuta.dgGridViewUnidades["UnitID", VentanaAsignarRuta.dgGridViewUnidades.SelectedRows[0].Index].Value.ToString().PadLeft(6, ' ');
            if (objWinsock.CtlState == 7)
            {
                objWinsock.SendData(strComando);
            }
        }

        /// <summary>
        /// Builds and sends an ARU command for a new route assignment, and adds the matching row to
        /// the route grid. The row is added whether or not the send happens. chkEspecificarDia
        /// selects weekly mode: sentinel date 01/01/1900 plus a day digit. Otherwise it is dated
        /// mode: the real date plus day digit 0.
        /// </summary>
        private void cmdSalvarAsignacionRuta_Click(object sender, EventArgs e)
        {
            strComando = "ARU";
            strComando = strComando + VentanaAsignarRuta.dgGridViewUnidades["UnitID", VentanaAsignarRuta.dgGridViewUnidades.SelectedRows[0].Index].Value.ToString().PadLeft(6, ' ');
            if (VentanaAsignarRuta.chkEspecificarDia.Checked == true)
            {
                // Weekly assignments carry the sentinel date in place of a calendar date, which
                // matches what the delete handler sends for weekday rows.
                strComando = strComando + "01/01/1900";
            }
            else
            {
                // Dated mode formats the picker value as MM/dd/yyyy with zero padding.
                strComando = strComando + VentanaAsignarRuta.txtFecha.Value.Month.ToString().PadLeft(2, '0') + "/" + VentanaAsignarRuta.txtFecha.Value.Day.ToString().PadLeft(2, '0') + "/" + VentanaAsignarRuta.txtFecha.Value.Year.ToString().PadLeft(4, '0');
            }

            strComando = strComando + VentanaAsignarRuta.txtHoraInicio.Value.Hour.ToString().PadLeft(2, '0') + ":";
            strComando = strComando + VentanaAsignarRuta.txtHoraInicio.Value.Minute.ToString().PadLeft(2, '0') + ":00";
            strComando = strComando + VentanaAsignarRuta.txtHoraTermino.Value.Hour.ToString().PadLeft(2, '0') + ":";
            strComando = strComando + VentanaAsignarRuta.txtHoraTermino.Value.Minute.ToString().PadLeft(2, '0') + ":00";
            // The route name is trimmed before padding, so leading or trailing spaces in the combo
            // text do not change the 50-character field.
            strComando = strComando + VentanaAsignarRuta.comRutas.Text.Trim().PadLeft(50, ' ');
            if (VentanaAsignarRuta.chkEspecificarDia.Checked == true)
            {
                // The day digit is the combo's zero-based index plus one, so index 0 becomes "1".
                // With no item selected, the index is -1 and the digit becomes "0", the same value
                // dated mode sends.
                strComando = strComando + (VentanaAsignarRuta.comDia.SelectedIndex + 1).ToString();
            }
            else
            {
                strComando = strComando + "0";
            }

            VentanaAsignarRuta.dgGridViewRutas.Rows.Add();
            if (VentanaAsignarRuta.chkEspecificarDia.Checked == true)
            {
                // Weekly rows store the weekday's display text. The delete handler depends on
                // that: the text fails date parsing there and is mapped back to a digit.
                VentanaAsignarRuta.dgGridViewRutas["Fecha", VentanaAsignarRuta.dgGridViewRutas.RowCount - 1].Value = VentanaAsignarRuta.comDia.Text;
            }
            else
            {
                VentanaAsignarRuta.dgGridViewRutas["Fecha", VentanaAsignarRuta.dgGridViewRutas.RowCount - 1].Value = VentanaAsignarRuta.txtFecha.Value.Month.ToString().PadLeft(2, '0') + "/" + VentanaAsignarRuta.txtFecha.Value.Day.ToString().PadLeft(2, '0') + "/" + VentanaAsignarRuta.txtFecha.Value.Year.ToString().PadLeft(4, '0');
            }

            // The grid stores only HH:mm. The delete handler re-parses this text and adds ":00"
            // when it rebuilds the command.
            VentanaAsignarRuta.dgGridViewRutas["HoraInicio", VentanaAsignarRuta.dgGridViewRutas.RowCount - 1].Value = VentanaAsignarRuta.txtHoraInicio.Value.Hour.ToString().PadLeft(2, '0') + ":" + VentanaAsignarRuta.txtHoraInicio.Value.Minute.ToString().PadLeft(2, '0');
            VentanaAsignarRuta.dgGridViewRutas["HoraTermino", VentanaAsignarRuta.dgGridViewRutas.RowCount - 1].Value = VentanaAsignarRuta.txtHoraTermino.Value.Hour.ToString().PadLeft(2, '0') + ":" + VentanaAsignarRuta.txtHoraTermino.Value.Minute.ToString().PadLeft(2, '0');
            VentanaAsignarRuta.dgGridViewRutas["Ruta", VentanaAsignarRuta.dgGridViewRutas.RowCount - 1].Value = VentanaAsignarRuta.comRutas.Text.Trim();



            if (objWinsock.CtlState == 7)
            {
                objWinsock.SendData(strComando);
            }
        }

        /// <summary>
        /// Schedules a geofence for a unit at a time of day with a PHG command: unit(6), zone
        /// name(50) and HH:mm:00. The unit text is padded but not trimmed, while the zone name is
        /// trimmed first.
        /// </summary>
        private void cmdAceptarProgramacionHorarioGeoCerca_Click(object sender, EventArgs e)
        {
            strComando = "PHG";
            strComando = strComando + VentanaProgramarHorarioGeoCercas.comUnitID.Text.PadLeft(6, ' ');
            strComando = strComando + VentanaProgramarHorarioGeoCercas.comZonas.Text.Trim().PadLeft(50, ' ');
            // Only hour and minute are taken from the picker, so any seconds it holds are sent as
            // 00.
            strComando = strComando + VentanaProgramarHorarioGeoCercas.txtHora.Value.Hour.ToString().PadLeft(2, '0') + ":";
            strComando = strComando + VentanaProgramarHorarioGeoCercas.txtHora.Value.Minute.ToString().PadLeft(2, '0') + ":00";
            if (objWinsock.CtlState == 7)
            {
                objWinsock.SendData(strComando);
            }

        }

        /// <summary>
        /// Removes one geofence schedule with an EHG command. The fields and layout are the same as
        /// PHG, so the unit, zone and time must match the entry being removed.
        /// </summary>
        private void cmdEliminarProgramacionHorarioGeoCerca_Click(object sender, EventArgs e)
        {
            strComando = "EHG";
            strComando = strComando + VentanaProgramarHorarioGeoCercas.comUnitID.Text.PadLeft(6, ' ');
            strComando = strComando + VentanaProgramarHorarioGeoCercas.comZonas.Text.Trim().PadLeft(50, ' ');
            strComando = strComando + VentanaProgramarHorarioGeoCercas.txtHora.Value.Hour.ToString().PadLeft(2, '0') + ":";
            strComando = strComando + VentanaProgramarHorarioGeoCercas.txtHora.Value.Minute.ToString().PadLeft(2, '0') + ":00";
            if (objWinsock.CtlState == 7)
            {
                objWinsock.SendData(strComando);
            }
        }

        /// <summary>
        /// After confirmation, clears all geofence schedules of the unit in comUnitID with an EHC
        /// command. The command carries only the padded unit ID.
        /// </summary>
        private void cmdEliminarHorarioCompletoGeoCerca_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Esta seguro que desea eliminar todos los horarios asignados a la unidad seleccionada?", "Confirmacion", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
            {
                strComando = "EHC";
                strComando = strComando + VentanaProgramarHorarioGeoCercas.comUnitID.Text.PadLeft(6, ' ');
                if (objWinsock.CtlState == 7)
                {
                    objWinsock.SendData(strComando);
                }
            }
        }

        /// <summary>
        /// Copies geofence schedules from the comUnitID unit to the comUnitID2 unit with a CHG
        /// command: source(6) then destination(6). The confirmation text states that the
        /// destination's existing schedules are replaced.
        /// </summary>
        private void cmdCopiarHorarioGeoCerca_Click(object sender, EventArgs e)
        {
            // The comparison is an exact, case-sensitive match on the raw combo text, so IDs that
            // differ only in spacing are not treated as equal.
            if (VentanaProgramarHorarioGeoCercas.comUnitID.Text == VentanaProgramarHorarioGeoCercas.comUnitID2.Text)
            {
                MessageBox.Show("La unidad de donde se desea copiar debe ser diferente a la unidad destino", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (MessageBox.Show("Al copiar el horario se eliminaran los horarios existentes de la unidad destino, desea continuar?", "Confirmacion", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
            {
                strComando = "CHG";
                strComando = strComando + VentanaProgramarHorarioGeoCercas.comUnitID.Text.PadLeft(6, ' ');
                strComando = strComando + VentanaProgramarHorarioGeoCercas.comUnitID2.Text.PadLeft(6, ' ');
                if (objWinsock.CtlState == 7)
                {
                    objWinsock.SendData(strComando);
                }
            }

        }
        /// <summary>
        /// Double-clicking column 3 or 4 of the trip grid selects that trip's vehicle in the
        /// vehicle grid and checks chkCenterVehicle so the map follows it. This is the same
        /// behaviour as double-clicking an alarm. Other columns and rows without a UnitID do
        /// nothing.
        /// </summary>
        private void dgGridViewViajes_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (VentanaMonitoreoViajes.dgGridViewViajes.RowCount > 0)
            {
                // Columns are matched by position, so moving columns in the trip grid changes
                // which cells react.
                if (e.ColumnIndex == 3 | e.ColumnIndex == 4)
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
                                // Stops at the first vehicle whose ID matches.
                                return;
                            }
                        }
                    }

                }

            }
        }
    }
}
