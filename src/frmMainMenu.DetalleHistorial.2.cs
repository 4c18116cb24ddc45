/*
 * Shows one recorded position of a unit when the selection in the history detail grid changes, but
 * only while the main form is in history-review mode. It draws a single pin for that record on the
 * main map and moves the street-view and simulator windows to the same point. It also fills the
 * status panels, the three analog slots, the alerts panel and, when open, the dashboard and CANbus
 * windows from the selected row's cells. Every value is read from the grid by column name at the
 * selected row's index. The handler keeps state in form fields such as IconoUnidad, strEstatus,
 * dblTempValor, Horas and Minutos, and in GlobalClass settings, and later steps overwrite values
 * left by earlier ones. The map calls run in a fixed order: delete vehicles, centre, add the pin,
 * centre again, then redraw the track if asked, while a small helper swaps the heading picture
 * from a file and disposes the image it replaces.
 */
using AxMSWinsockLib;
using Dundas.Gauges.WinControl;
using sampleAR;
using System;
using System.Drawing.Imaging;
using System.IO.Ports;
using System.Windows.Forms;
using ZedGraph;
using SyraRen.NET.Clases;
using System.Text.Json;
using System.Net.Http;
using System.Net.Http.Json;

namespace SyraRen.NET
{
    partial class frmMainMenu
    {
        /// <summary>
        /// Runs each time the selection in the history detail grid changes. It redraws the map pin,
        /// syncs the street-view, simulator and dashboard windows, and refreshes every status panel
        /// from the selected row. Everything sits in one try with an empty catch. If any cell is
        /// null or fails to parse, the remaining updates are skipped without notice, and panels
        /// already updated keep the new values while the rest keep the previous record's.
        /// </summary>
        private void dgGridViewDetallado_SelectionChanged(object sender, EventArgs e)
        {

            try
            {
                // A selection change can fire with nothing selected, for example while the grid is
                // cleared or refilled. Every later step reads SelectedRows[0], so it must exist.
                if (VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows.Count == 0)
                {
                    return;
                }
                // A grid with fewer than two rows is ignored, so a single-row history never
                // updates the panels from here.
                if (VentanaDetallesHistorial.dgGridViewDetallado.RowCount < 2)
                {
                    return;
                }
                // Only acts while the main form is in history-review mode. Both the English and
                // Spanish captions of that mode are accepted, because the label text depends on
                // the active language.
                if (lblActualActions.Text == "History Review" || lblActualActions.Text == "Consultando el Historial")
                {
                    // Clears all vehicle markers first so that only the selected record's pin,
                    // added further down, stays on the map.
                    executeScript("deleteAllVehicles");
                    // Marks the row at SelectedRows[0] as selected again. When several rows are
                    // selected, every read below uses only the row at SelectedRows[0].
                    VentanaDetallesHistorial.dgGridViewDetallado.Rows[VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Selected = true;
                    // Centres the map on the record before the pin is built. The third argument
                    // passed to the script is 0.
                    executeScript("setCenterAndZoom", double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Latitude", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()), double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Longitude", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()), 0);
                    // The street-view window is updated only if it has been opened and not closed.
                    // A disposed form would throw when its controls are touched.
                    if (VentanaStreetView != null && !VentanaStreetView.IsDisposed)
                    {
                        // Automatic heading decides whether the record's HeadingHistorial reaches
                        // street view. Both branches write the shared GlobalClass latitude and
                        // longitude first, and those values stay in GlobalClass after the call.
                        if (VentanaStreetView.chkHeadingAutomatico.Checked) // Heading automatico
                        {
                            // Latitude and longitude are stored as the cell's text, not as parsed
                            // numbers, so the street-view script receives them in the grid's own
                            // formatting.
                            GlobalClass.LatStreetView = VentanaDetallesHistorial.dgGridViewDetallado["Latitude", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString();
                            GlobalClass.LonStreetView = VentanaDetallesHistorial.dgGridViewDetallado["Longitude", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString();
                            // A null heading cell is sent as -1, which the heading code further
                            // down also treats as "no heading".
                            if (VentanaDetallesHistorial.dgGridViewDetallado["HeadingHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value != null)
                            {
                                // int.Parse rejects a heading with decimals such as "90.5". That
                                // throws into the outer catch, and every remaining update for this
                                // row is skipped, including the main map pin.
                                GlobalClass.YAWStreetView = int.Parse(VentanaDetallesHistorial.dgGridViewDetallado["HeadingHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString());
                            }
                            else
                            {
                                GlobalClass.YAWStreetView = -1;
                            }
                            // This is the street-view form's own executeScript, not the main
                            // map's, so this step leaves the main map untouched.
                            VentanaStreetView.executeScript("EstablecerUbicacion", GlobalClass.LatStreetView, GlobalClass.LonStreetView, GlobalClass.YAWStreetView);
                        }
                        else // Sin Heading
                        {
                            GlobalClass.LatStreetView = VentanaDetallesHistorial.dgGridViewDetallado["Latitude", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString();
                            GlobalClass.LonStreetView = VentanaDetallesHistorial.dgGridViewDetallado["Longitude", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString();
                            // With automatic heading off, the record's heading cell is never read
                            // here, so a malformed HeadingHistorial cannot stop the update at this
                            // point.
                            GlobalClass.YAWStreetView = -1;
                            VentanaStreetView.executeScript("EstablecerUbicacion", GlobalClass.LatStreetView, GlobalClass.LonStreetView, GlobalClass.YAWStreetView);
                        }
                    }
                    // The simulator window follows the same rule as street view: only when it is
                    // open, with -1 whenever there is no heading or automatic heading is off.
                    if (VentanaSimuladorCarro != null && !VentanaSimuladorCarro.IsDisposed)
                    {
                        // Same choice as for street view, but the values land in the separate
                        // LatSimuladorCarro, LonSimuladorCarro and YAWSimuladorCarro fields, so
                        // the two windows can hold different yaw values for the same record.
                        if (VentanaSimuladorCarro.chkHeadingAutomatico.Checked) // Heading automatico
                        {
                            GlobalClass.LatSimuladorCarro = VentanaDetallesHistorial.dgGridViewDetallado["Latitude", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString();
                            GlobalClass.LonSimuladorCarro = VentanaDetallesHistorial.dgGridViewDetallado["Longitude", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString();
                            if (VentanaDetallesHistorial.dgGridViewDetallado["HeadingHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value != null)
                            {
                                // As with street view, heading text that is not an integer throws
                                // here and ends the whole update through the outer catch.
                                GlobalClass.YAWSimuladorCarro = int.Parse(VentanaDetallesHistorial.dgGridViewDetallado["HeadingHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString());
                            }
                            else
                            {
                                GlobalClass.YAWSimuladorCarro = -1;
                            }
                            // Sends the position to the simulator form's own browser through
                            // EstablecerUbicacionSimulador. The main map is not touched by this
                            // call.
                            VentanaSimuladorCarro.executeScript("EstablecerUbicacionSimulador", GlobalClass.LatSimuladorCarro, GlobalClass.LonSimuladorCarro, GlobalClass.YAWSimuladorCarro);
                        }
                        else // Sin Heading
                        {
                            GlobalClass.LatSimuladorCarro = VentanaDetallesHistorial.dgGridViewDetallado["Latitude", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString();
                            GlobalClass.LonSimuladorCarro = VentanaDetallesHistorial.dgGridViewDetallado["Longitude", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString();
                            // Forcing -1 means the simulator gets no heading even when the record
                            // has a valid one, because the checkbox is off.
                            GlobalClass.YAWSimuladorCarro = -1;
                            VentanaSimuladorCarro.executeScript("EstablecerUbicacionSimulador", GlobalClass.LatSimuladorCarro, GlobalClass.LonSimuladorCarro, GlobalClass.YAWSimuladorCarro);
                        }
                    }
                    // A null class is written back into the grid cell as 1. Every int.Parse of
                    // ClaseHistorial below depends on this default, and it also changes the grid's
                    // stored data.
                    if (VentanaDetallesHistorial.dgGridViewDetallado["ClaseHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value == null)
                    {
                        // Writing to the cell changes the value the grid holds. The int.Parse
                        // calls that follow then read "1", which lands in the vehicle branch
                        // because 1 is not in the 3 to 9 range.
                        VentanaDetallesHistorial.dgGridViewDetallado["ClaseHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value = 1;
                    }
                    // Classes 3 through 9 get the user icon and skip all ignition, speed and
                    // status icon logic. For example, class 3 shows User_Green.gif, while class 2
                    // or 10 goes to the vehicle branch.
                    if (int.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ClaseHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) > 2 && int.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ClaseHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) < 10)
                    {
                        // Only the colour changes here. The elapsed-time label keeps whatever
                        // visibility a previous vehicle record left it with.
                        lblElapsedTime_Panel.ForeColor = System.Drawing.Color.Gray;
                        IconoUnidad = "User_Green.gif";
                    }
                    else
                    {
                        // Only the vehicle branch makes the ignition panel and elapsed-time label
                        // visible. The user branch only greys the elapsed-time text.
                        panelIgnicion_Panel.Visible = true;
                        // Nothing in this handler hides the ignition panel or the elapsed-time
                        // label. Once a vehicle record shows them, they stay visible for later
                        // user records.
                        lblElapsedTime_Panel.Visible = true;
                        lblElapsedTime_Panel.ForeColor = System.Drawing.Color.Black;
                        // A Global_Input of "0" or a ReasonCode of "65" takes priority over
                        // ignition and speed for the icon.
                        if (VentanaDetallesHistorial.dgGridViewDetallado["Global_Input", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "0" || VentanaDetallesHistorial.dgGridViewDetallado["ReasonCode", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "65")
                        {
                            // This is chosen even when the ignition is off or the unit is moving,
                            // because this test runs before both of those checks. Example:
                            // Global_Input "0", Ignition "1", Speed "50" gives
                            // VehicleSensorOn.gif.
                            IconoUnidad = "VehicleSensorOn.gif";
                        }
                        else
                        {
                            // Classes 20, 2, 47, 51 and 58 ignore the Ignition column. For them
                            // the icon depends only on speed.
                            if (int.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ClaseHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) != 20 &&
                                int.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ClaseHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) != 2 &&
                                int.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ClaseHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) != 47 &&
                                int.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ClaseHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) != 51 &&
                                int.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ClaseHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) != 58)
                            {
                                // Only the exact text "1" counts as ignition on. Any other text,
                                // such as "0", "True" or an empty string, leads to VehicleOff.gif.
                                if (VentanaDetallesHistorial.dgGridViewDetallado["Ignition", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "1")
                                {
                                    // With ignition on, the speed must be exactly "0" to count as
                                    // stopped. "0.0" shows the moving icon.
                                    if (VentanaDetallesHistorial.dgGridViewDetallado["Speed", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "0")
                                    {
                                        // Example: Ignition "1" and Speed "0" for class 1 give
                                        // VehicleOnStop.gif, unless status "9" or the taxi rule
                                        // below replaces it.
                                        IconoUnidad = "VehicleOnStop.gif";
                                    }
                                    else
                                    {
                                        // Any other speed text, including "0.0" or an empty
                                        // string, gives the moving icon.
                                        IconoUnidad = "VehicleOn.gif";
                                    }
                                }
                                else
                                {
                                    // Ignition off takes precedence over speed. A class 1 record
                                    // with Speed "40" and Ignition "0" still shows VehicleOff.gif.
                                    IconoUnidad = "VehicleOff.gif";
                                }
                            }
                            else
                            {
                                // For the speed-only classes, any speed text that begins with "0"
                                // counts as stopped, so both "0" and "0.0" show VehicleOff.gif.
                                if (VentanaDetallesHistorial.dgGridViewDetallado["Speed", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString().StartsWith("0"))
                                {
                                    // Example: class 47 with Speed "0.0" shows VehicleOff.gif, and
                                    // with Speed "12" shows VehicleOn.gif. The Ignition cell is
                                    // never read for these classes.
                                    IconoUnidad = "VehicleOff.gif";
                                }
                                else
                                {
                                    IconoUnidad = "VehicleOn.gif";
                                }
                            }
                        }
                        // Status "9" replaces whatever vehicle icon was chosen above. This check
                        // runs only in the vehicle branch, not for classes 3 to 9.
                        if (VentanaDetallesHistorial.dgGridViewDetallado["EstatusHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "9")
                        {
                            // Example: class 1, Ignition "1", Speed "50" and EstatusHistorial "9"
                            // end with OutOperation.gif instead of VehicleOn.gif.
                            IconoUnidad = "OutOperation.gif";
                        }
                    }
                    // The taxi icon is checked last, so it wins over every earlier choice for
                    // class 3 with TaxiHistorial "1". Because class 3 is in the 3–9 range, it
                    // replaces User_Green.gif.
                    if (int.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ClaseHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) == 3 &&
                        VentanaDetallesHistorial.dgGridViewDetallado["TaxiHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "1")
                    {
                        // This icon value is passed to AddPushpin without a file extension, unlike
                        // the .gif names chosen above.
                        IconoUnidad = "taxi";
                    }
                    // A heading is passed to the map only when arrow icons are enabled or the unit
                    // is a taxi. Otherwise an empty string is sent.
                    if (GlobalClass.IconosFlechas || VentanaDetallesHistorial.dgGridViewDetallado["TaxiHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "1")
                    {
                        // The heading is read here without the null check used for street view. A
                        // null HeadingHistorial cell in this case throws, and the rest of the
                        // update is skipped before the pin is added.
                        HeadingAnimacion = VentanaDetallesHistorial.dgGridViewDetallado["HeadingHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString();
                    }
                    else
                    {
                        HeadingAnimacion = "";
                    }
                    // strEstatus is sent with the pushpin. In the cement view it is the raw
                    // EstatusHistorial value; otherwise it is one of the codes below.
                    strEstatus = "";
                    if (GlobalClass.VistaServiciosCementos)
                    {
                        strEstatus = VentanaDetallesHistorial.dgGridViewDetallado["EstatusHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString();
                    }
                    else
                    {
                        // Uses the same priority as the icon: sensor input gives "10"; ignition on
                        // and stopped gives "8"; moving gives "7"; off gives "9".
                        if (VentanaDetallesHistorial.dgGridViewDetallado["Global_Input", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "0" || VentanaDetallesHistorial.dgGridViewDetallado["ReasonCode", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "65")
                        {
                            // Example: Global_Input "0" with Ignition "1" and Speed "30" still
                            // yields "10", because the sensor test runs before ignition and speed.
                            strEstatus = "10";
                        }
                        else
                        {
                            if (int.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ClaseHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) != 20 &&
                                int.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ClaseHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) != 2 &&
                                int.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ClaseHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) != 47 &&
                                int.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ClaseHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) != 51 &&
                                int.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ClaseHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) != 58)
                            {
                                if (VentanaDetallesHistorial.dgGridViewDetallado["Ignition", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "1")
                                {
                                    if (VentanaDetallesHistorial.dgGridViewDetallado["Speed", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "0")
                                    {
                                        strEstatus = "8";
                                    }
                                    else
                                    {
                                        strEstatus = "7";
                                    }
                                }
                                else
                                {
                                    // Example: class 1 with Ignition "0" gives "9" whatever the
                                    // speed, matching the VehicleOff.gif icon.
                                    strEstatus = "9";
                                }
                            }
                            else
                            {
                                // Unlike the icon logic for these classes, this compares speed
                                // exactly to "0", so a speed of "0.0" yields "7" here while the
                                // icon shows VehicleOff.gif.
                                if (VentanaDetallesHistorial.dgGridViewDetallado["Speed", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "0")
                                {
                                    // For these five classes the pin status is never "8". A
                                    // stopped unit gives "9" and any other speed text gives "7".
                                    strEstatus = "9";
                                }
                                else
                                {
                                    strEstatus = "7";
                                }
                            }
                        }
                    }
                    // Builds the HTML popup for the pin from the record's identifiers, speed,
                    // date, time and coordinates.
                    DescripcionUnidad = "<b>" + VentanaDetallesHistorial.dgGridViewDetallado["NumeroEconomicoHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() + "   [" + VentanaDetallesHistorial.dgGridViewDetallado["Vehicle", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() + "]</b><br><br>" +
                              "Velocidad: " + VentanaDetallesHistorial.dgGridViewDetallado["Speed", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() + "<br>" +
                              "Fecha: " + VentanaDetallesHistorial.dgGridViewDetallado["Date", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() + "<br>" +
                              "Hora: " + VentanaDetallesHistorial.dgGridViewDetallado["Time", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() + "<br>" +
                              "Lat: " + VentanaDetallesHistorial.dgGridViewDetallado["Latitude", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() + ", " +
                              "Lon: " + VentanaDetallesHistorial.dgGridViewDetallado["Longitude", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString();
                    // Order number, ticket number and trip badge are optional. If one of these
                    // cells is missing or null, the exception is swallowed here and the pin is
                    // still drawn, just without the extra section.
                    try
                    {
                        // Each extra item starts empty, so a blank cell adds nothing to the popup.
                        var numPedido = "";
                        // A DBNull cell, which a data-bound grid uses for a database null, turns
                        // into an empty string and is skipped. Only a true null reference throws,
                        // and the surrounding catch then drops all three extras, not just this
                        // one.
                        if (!string.IsNullOrEmpty(VentanaDetallesHistorial.dgGridViewDetallado["NoPedidoCommand", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()))
                        {
                            // Each item is wrapped in its own div, so the order and ticket numbers
                            // sit on separate lines in the popup.
                            numPedido = "<div><b>No. Pedido:</b> " + VentanaDetallesHistorial.dgGridViewDetallado["NoPedidoCommand", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() + "</div>";
                        }

                        var numTicket = "";
                        if (!string.IsNullOrEmpty(VentanaDetallesHistorial.dgGridViewDetallado["NoTicketCommand", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()))
                        {
                            numTicket = "<div><b>No. Ticket:</b> " + VentanaDetallesHistorial.dgGridViewDetallado["NoTicketCommand", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() + "</div>";
                        }

                        var estatusViaje = string.Empty;
                        // The trip-status badge is added only when strIcono_Nuevo is "5" or "10".
                        if (strIcono_Nuevo == "5" || strIcono_Nuevo == "10")
                        {
                            // The helper's result is used as the div's class attribute, and the
                            // same Estatus2Desc text forms the badge body. strIcono_Nuevo is not
                            // set in this handler, so it carries whatever value it held before the
                            // selection changed.
                            estatusViaje = "<br>" +
                                "<div class='" + SyraRen.NET.Clases.Function.GetConcreteStatusBadgeColor(VentanaDetallesHistorial.dgGridViewDetallado["Estatus2Desc", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) + "'>" + VentanaDetallesHistorial.dgGridViewDetallado["Estatus2Desc", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() + "</div>";
                        }

                        // Example: order "123" and an empty ticket give only the order div, and
                        // with no badge that div alone follows the rule.
                        var messageAdicional = numPedido + numTicket + estatusViaje;
                        // The horizontal rule is added only when at least one extra item exists,
                        // so records without order data show no empty section.
                        if (!string.IsNullOrEmpty(messageAdicional))
                        {
                            // The rule separates these optional extras from the fixed identifier,
                            // speed, date and coordinate lines above it.
                            DescripcionUnidad += "<hr>" + messageAdicional;
                        }
                    }
                    catch { }
                    // Adds the single pin for the selected record. Its icon, popup, heading and
                    // status all come from the values computed above.
                    executeScript("AddPushpin", "", double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Latitude", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()), double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Longitude", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()), IconoUnidad, DescripcionUnidad, VentanaDetallesHistorial.dgGridViewDetallado["Vehicle", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString(), "", HeadingAnimacion, "", strIcono_Nuevo, strEstatus);
                    // Resets the alerts panel to a neutral state. Each alert check further down
                    // overwrites it, so when several flags are set, the last one checked is the
                    // one shown.
                    if (GlobalClass.Idioma == "Spanish")
                    {
                        lblAlertas_Panel.Text = "Alertas";
                    }
                    else
                    {
                        lblAlertas_Panel.Text = "Alerts";
                    }
                    // Grey on white is the neutral look. The No_Move check and the alert checks
                    // further down replace it with danger or success colours.
                    lblAlertas_Panel.ForeColor = System.Drawing.Color.Gray;
                    panelAlertas_Panel.BackColor = System.Drawing.Color.White;
                    // Centres the map again after the pin has been added.
                    executeScript("setCenterAndZoom", double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Latitude", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()), double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Longitude", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()), 0);
                    // When the "show line" box is in its third (indeterminate) state, the whole
                    // history track is cleared and redrawn on each selection.
                    if (VentanaDetallesHistorial.chkMostrarLinea.CheckState == CheckState.Indeterminate)
                    {
                        // The checked and unchecked states skip this step entirely. Only the
                        // indeterminate state repeats the full delete and redraw on every row
                        // change.
                        executeScript("deleteAllHistory");
                        executeScript("deleteAllHistoryGrupo");
                        GraficarHistorial();
                    }
                    // Syncs street view and the simulator a second time, after the pin and the
                    // history redraw, using the same rules as above.
                    if (VentanaStreetView != null && !VentanaStreetView.IsDisposed)
                    {
                        // Street view receives EstablecerUbicacion twice per selection, both times
                        // built from the same grid cells.
                        if (VentanaStreetView.chkHeadingAutomatico.Checked) // Heading automatico
                        {
                            GlobalClass.LatStreetView = VentanaDetallesHistorial.dgGridViewDetallado["Latitude", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString();
                            GlobalClass.LonStreetView = VentanaDetallesHistorial.dgGridViewDetallado["Longitude", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString();
                            if (VentanaDetallesHistorial.dgGridViewDetallado["HeadingHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value != null)
                            {
                                // With the window and checkbox unchanged, a heading that int.Parse
                                // rejects would already have thrown in the first sync. This second
                                // parse therefore only runs for headings that parsed once.
                                GlobalClass.YAWStreetView = int.Parse(VentanaDetallesHistorial.dgGridViewDetallado["HeadingHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString());
                            }
                            else
                            {
                                GlobalClass.YAWStreetView = -1;
                            }
                            VentanaStreetView.executeScript("EstablecerUbicacion", GlobalClass.LatStreetView, GlobalClass.LonStreetView, GlobalClass.YAWStreetView);
                        }
                        else // Sin Heading
                        {
                            GlobalClass.LatStreetView = VentanaDetallesHistorial.dgGridViewDetallado["Latitude", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString();
                            GlobalClass.LonStreetView = VentanaDetallesHistorial.dgGridViewDetallado["Longitude", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString();
                            GlobalClass.YAWStreetView = -1;
                            VentanaStreetView.executeScript("EstablecerUbicacion", GlobalClass.LatStreetView, GlobalClass.LonStreetView, GlobalClass.YAWStreetView);
                        }
                    }
                    // The simulator is synced a second time, after street view, with the same
                    // checkbox rule and -1 default.
                    if (VentanaSimuladorCarro != null && !VentanaSimuladorCarro.IsDisposed)
                    {
                        if (VentanaSimuladorCarro.chkHeadingAutomatico.Checked) // Heading automatico
                        {
                            GlobalClass.LatSimuladorCarro = VentanaDetallesHistorial.dgGridViewDetallado["Latitude", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString();
                            GlobalClass.LonSimuladorCarro = VentanaDetallesHistorial.dgGridViewDetallado["Longitude", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString();
                            if (VentanaDetallesHistorial.dgGridViewDetallado["HeadingHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value != null)
                            {
                                GlobalClass.YAWSimuladorCarro = int.Parse(VentanaDetallesHistorial.dgGridViewDetallado["HeadingHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString());
                            }
                            else
                            {
                                GlobalClass.YAWSimuladorCarro = -1;
                            }
                            VentanaSimuladorCarro.executeScript("EstablecerUbicacionSimulador", GlobalClass.LatSimuladorCarro, GlobalClass.LonSimuladorCarro, GlobalClass.YAWSimuladorCarro);
                        }
                        else // Sin Heading
                        {
                            GlobalClass.LatSimuladorCarro = VentanaDetallesHistorial.dgGridViewDetallado["Latitude", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString();
                            GlobalClass.LonSimuladorCarro = VentanaDetallesHistorial.dgGridViewDetallado["Longitude", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString();
                            GlobalClass.YAWSimuladorCarro = -1;
                            VentanaSimuladorCarro.executeScript("EstablecerUbicacionSimulador", GlobalClass.LatSimuladorCarro, GlobalClass.LonSimuladorCarro, GlobalClass.YAWSimuladorCarro);
                        }
                    }
                    // The date and time are shown both in the header label and in the panel.
                    lblDate.Text = VentanaDetallesHistorial.dgGridViewDetallado["Date", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() + " " + VentanaDetallesHistorial.dgGridViewDetallado["Time", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString();
                    // Both labels get the grid's Date and Time text joined by one space, with no
                    // reformatting.
                    lblFecha_Panel.Text = VentanaDetallesHistorial.dgGridViewDetallado["Date", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() + " " + VentanaDetallesHistorial.dgGridViewDetallado["Time", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString();
                    lblTranscurrido2.ForeColor = Colores.text_muted;
                    lblTranscurrido_Panel.ForeColor = System.Drawing.Color.Black;
                    // Elapsed-since-last-transmission and coordinates do not apply to a history
                    // record, so they are blanked.
                    lblTranscurrido2.Text = "";
                    lblTranscurrido_Panel.Text = "";
                    cmdCoordenadasUltimaTransmision.Text = "";
                    // The odometer is stored in km and converted for English. For example,
                    // 160.9344 km shows as "100 mi"; in any other language it shows as "161 kms"
                    // after rounding.
                    if (GlobalClass.Idioma == "English")
                    {
                        // Every double.Parse in this handler uses the current culture's number
                        // format, so stored numbers must match it. In English the km value is
                        // divided by 1.609344 before rounding.
                        lblOdometro_Panel.Text = Math.Round((double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Odometer", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) / 1.609344), 0).ToString() + " mi";
                    }
                    else
                    {
                        // Math.Round rounds halves to even, so an odometer of 2.5 shows "2 kms"
                        // and 3.5 shows "4 kms".
                        lblOdometro_Panel.Text = Math.Round(double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Odometer", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()), 0).ToString() + " kms";
                    }
                    // Speed is stored in km/h. For example, 100 km/h shows "100\nkm/h" and
                    // "62\nmph".
                    lblVelocidad_Panel.Text = Math.Round(double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Speed", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()), 0).ToString() + "\nkm/h";
                    // The mph label is filled in every language, next to the km/h label.
                    lblVelocidadMPH_Panel.Text = Math.Round((double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Speed", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) / 1.609344), 0).ToString() + "\nmph";
                    // Chooses which panel slot 1 shows from its analog-input type. The checks run
                    // in order and the last match wins: "2" and fuel sensors show fuel,
                    // temperature sensors show temperature, and "3" shows battery. A type that
                    // matches none leaves the visibility from the previous record.
                    if (VentanaDetallesHistorial.dgGridViewDetallado["AnalogInputHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "2")
                    {
                        // Type "2" shows the fuel panel, yet further down its text becomes "N/A"
                        // and its gauge is set to 0.
                        panelCombustible1_Panel.Visible = true;
                        panelBateria1_Panel.Visible = false;
                        panelTemperatura1_Panel.Visible = false;
                    }
                    if (Function.IsFuelSensor(VentanaDetallesHistorial.dgGridViewDetallado["AnalogInputHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()))
                    {
                        panelCombustible1_Panel.Visible = true;
                        panelBateria1_Panel.Visible = false;
                        panelTemperatura1_Panel.Visible = false;
                    }
                    // A type that both helpers accepted would end with temperature visible,
                    // because this test follows the fuel test.
                    if (Function.IsTemperatureSensor(VentanaDetallesHistorial.dgGridViewDetallado["AnalogInputHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()))
                    {
                        panelCombustible1_Panel.Visible = false;
                        panelBateria1_Panel.Visible = false;
                        panelTemperatura1_Panel.Visible = true;
                    }
                    if (VentanaDetallesHistorial.dgGridViewDetallado["AnalogInputHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "3")
                    {
                        panelCombustible1_Panel.Visible = false;
                        panelBateria1_Panel.Visible = true;
                        panelTemperatura1_Panel.Visible = false;
                    }
                    // The same ActualGasHistorial value feeds the fuel, temperature and battery
                    // gauges whatever the sensor type, because only the visible panel matters. A
                    // parse failure here is swallowed and leaves the label as it was before this
                    // block.
                    try
                    {
                        // The fuel text starts as whole litres. For example, 45.6 gives "46 lts",
                        // before the N/A, gallon or percentage steps change it.
                        lblCombustible1_Panel.Text = Math.Round(double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ActualGasHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()), 0).ToString() + " lts";
                        // dblTempValor is a shared field reused for several values in turn. Here
                        // it holds the reading to two decimals for the temperature and battery
                        // gauges.
                        dblTempValor = Math.Round(double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ActualGasHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()), 2);
                        GaugeTemperatura1(dblTempValor);
                        GaugeBateriaTemperatura(lblBateriaTemperatura1_Panel, picBateriaTemperatura1_Panel, "");
                        // Convert.ToInt32 also rounds halves to even, so 45.5 reaches the gauge as
                        // 46 and 44.5 as 44. A value too large for an int throws, and the inner
                        // catch swallows it.
                        GaugeBateria(lblBateria1_Panel, lblGauge1Bateria_Panel, picBateria1_Panel, Convert.ToInt32(dblTempValor));
                        // The battery icon is picked from the two-decimal value, not from the
                        // integer passed to GaugeBateria.
                        picBateria1_Panel.Image = Function.GetBatteryIcon(dblTempValor);
                        // Type "2" sets the text to "N/A". The percentage step after this block
                        // keys off that exact text, so it is skipped.
                        if (VentanaDetallesHistorial.dgGridViewDetallado["AnalogInputHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "2")
                        {
                            // Example: type "2" with 80 litres ends as "N/A" with the gauge at 0,
                            // and the percentage step below is skipped.
                            lblCombustible1_Panel.Text = "N/A";
                            GaugeCombustible(lblGauge1Combustible_Panel, panelGauge1Combustible_Panel, 0);
                        }
                        if (Function.IsFuelSensor(VentanaDetallesHistorial.dgGridViewDetallado["AnalogInputHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()))
                        {
                            // Only English converts to gallons. Every other language keeps the
                            // "lts" text set above.
                            if (GlobalClass.Idioma == "English")
                            {
                                // Litres are converted to gallons in English. For example, 37.85 L
                                // shows as "10 gal". Here the value is rounded to two decimals
                                // before the conversion.
                                lblCombustible1_Panel.Text = Math.Round((dblTempValor / 3.78541178), 2).ToString() + " gal";
                            }
                        }
                    }
                    catch
                    {

                    }
                    // The percentage is actual × 100 ÷ max, rounded. For example, 50 of 200 gives
                    // " [25%]". This sits outside the inner try: a bad max value or a result that
                    // does not fit Convert.ToInt32 ends the whole update through the outer catch.
                    if (lblCombustible1_Panel.Text != "N/A" && double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["MaxGasHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) != 0)
                    {
                        // Example: ActualGasHistorial 37.5 and MaxGasHistorial 50 give 75, so "38
                        // lts" becomes "38 lts [75%]". The 37.5 litres round to 38 because halves
                        // go to even.
                        dblTempValor = Math.Round((double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ActualGasHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) * 100 / double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["MaxGasHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString())), 0);
                        // In English, a fuel sensor reading of 37.5 litres with a max of 50 reads
                        // "9.91 gal [75%]", because 37.5 ÷ 3.78541178 rounds to 9.91.
                        lblCombustible1_Panel.Text = lblCombustible1_Panel.Text + " [" + dblTempValor.ToString() + "%]";
                        // The fuel gauge receives the percentage, not the litres.
                        GaugeCombustible(lblGauge1Combustible_Panel, panelGauge1Combustible_Panel, Convert.ToInt32(dblTempValor));
                    }
                    // The dashboard window starts from defaults (three fuel tanks and sensors
                    // visible, no thermometers). Each slot is then switched to temperature, or
                    // hidden for type "2".
                    if (VentanaDashboardHistorial != null && !VentanaDashboardHistorial.IsDisposed)
                    {
                        // These texts are reset on every selection. A slot labelled Temperatura by
                        // a previous record returns to Combustible unless this record's type says
                        // temperature.
                        VentanaDashboardHistorial.chkTanque1.Text = "Combustible 1";
                        VentanaDashboardHistorial.chkTanque2.Text = "Combustible 2";
                        VentanaDashboardHistorial.chkTanque3.Text = "Combustible 3";
                        VentanaDashboardHistorial.chkTanque1.Visible = true;
                        VentanaDashboardHistorial.chkTanque2.Visible = true;
                        VentanaDashboardHistorial.chkTanque3.Visible = true;
                        VentanaDashboardHistorial.panelTemperatura1.Visible = false;
                        VentanaDashboardHistorial.panelTemperatura2.Visible = false;
                        VentanaDashboardHistorial.panelTemperatura3.Visible = false;
                        VentanaDashboardHistorial.panelSensor1.Visible = true;
                        VentanaDashboardHistorial.panelSensor2.Visible = true;
                        VentanaDashboardHistorial.panelSensor3.Visible = true;

                        // The dashboard reads each slot's own type column. Slots 2 and 3 use
                        // AnalogInputHistorial2 and AnalogInputHistorial3.
                        if (Function.IsTemperatureSensor(VentanaDetallesHistorial.dgGridViewDetallado["AnalogInputHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()))
                        {
                            VentanaDashboardHistorial.panelTemperatura1.Visible = true;
                            VentanaDashboardHistorial.panelSensor1.Visible = false;
                            VentanaDashboardHistorial.chkTanque1.Text = "Temperatura 1";
                        }
                        // Type "2" hides the checkbox and the sensor panel, and the thermometer
                        // stays hidden from the defaults, so none of slot 1's switchable controls
                        // is visible.
                        if (VentanaDetallesHistorial.dgGridViewDetallado["AnalogInputHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "2")
                        {
                            VentanaDashboardHistorial.chkTanque1.Visible = false;
                            VentanaDashboardHistorial.panelSensor1.Visible = false;
                        }
                        if (Function.IsTemperatureSensor(VentanaDetallesHistorial.dgGridViewDetallado["AnalogInputHistorial2", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()))
                        {
                            VentanaDashboardHistorial.panelTemperatura2.Visible = true;
                            VentanaDashboardHistorial.panelSensor2.Visible = false;
                            VentanaDashboardHistorial.chkTanque2.Text = "Temperatura 2";
                        }
                        if (VentanaDetallesHistorial.dgGridViewDetallado["AnalogInputHistorial2", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "2")
                        {
                            VentanaDashboardHistorial.chkTanque2.Visible = false;
                            VentanaDashboardHistorial.panelSensor2.Visible = false;
                        }
                        if (Function.IsTemperatureSensor(VentanaDetallesHistorial.dgGridViewDetallado["AnalogInputHistorial3", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()))
                        {
                            VentanaDashboardHistorial.panelTemperatura3.Visible = true;
                            VentanaDashboardHistorial.panelSensor3.Visible = false;
                            VentanaDashboardHistorial.chkTanque3.Text = "Temperatura 3";
                        }
                        if (VentanaDetallesHistorial.dgGridViewDetallado["AnalogInputHistorial3", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "2")
                        {
                            VentanaDashboardHistorial.chkTanque3.Visible = false;
                            VentanaDashboardHistorial.panelSensor3.Visible = false;
                        }
                        // The dashboard date uses the same Date and Time join as the main labels.
                        VentanaDashboardHistorial.lblFecha.Text = VentanaDetallesHistorial.dgGridViewDetallado["Date", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() + " " + VentanaDetallesHistorial.dgGridViewDetallado["Time", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString();
                        // Litres are shown unrounded, with default double formatting. For example,
                        // 37.5 shows "37.5 Lts".
                        VentanaDashboardHistorial.lblLitrosTanque1.Text = double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ActualGasHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()).ToString() + " Lts";
                        VentanaDashboardHistorial.lblLitrosTanque2.Text = double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ActualGasHistorial2", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()).ToString() + " Lts";
                        VentanaDashboardHistorial.lblLitrosTanque3.Text = double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ActualGasHistorial3", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()).ToString() + " Lts";
                        ((LinearPointer)VentanaDashboardHistorial.gaugeContainerTermometro1.LinearGauges["Default"].Pointers["Default"]).Value = double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ActualGasHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString());
                        ((LinearPointer)VentanaDashboardHistorial.gaugeContainerTermometro2.LinearGauges["Default"].Pointers["Default"]).Value = double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ActualGasHistorial2", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString());
                        ((LinearPointer)VentanaDashboardHistorial.gaugeContainerTermometro3.LinearGauges["Default"].Pointers["Default"]).Value = double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ActualGasHistorial3", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString());
                        // All three thermometer pointers were set from the unrounded values above.
                        // The labels below use the two-decimal rounding instead.
                        dblTempValor = Math.Round(double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ActualGasHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()), 2);
                        // Celsius is converted to Fahrenheit as 1.8 × C + 32. For example, 25
                        // gives "25 C / 77 F". This runs for all three slots whatever the sensor
                        // type.
                        VentanaDashboardHistorial.lblTemperatura1.Text = dblTempValor.ToString() + " C / " + ((1.8 * dblTempValor) + 32).ToString() + " F";
                        dblTempValor = Math.Round(double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ActualGasHistorial2", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()), 2);
                        // Example: -40 gives "-40 C / -40 F", the point where both scales meet.
                        VentanaDashboardHistorial.lblTemperatura2.Text = dblTempValor.ToString() + " C / " + ((1.8 * dblTempValor) + 32).ToString() + " F";
                        dblTempValor = Math.Round(double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ActualGasHistorial3", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()), 2);
                        VentanaDashboardHistorial.lblTemperatura3.Text = dblTempValor.ToString() + " C / " + ((1.8 * dblTempValor) + 32).ToString() + " F";
                        // The capacity is parsed back from the dashboard label text with "Lts."
                        // removed. The percentage is kept to two decimals, and a capacity of 0
                        // (no tank configured) gives 0%.
                        VentanaDashboardHistorial.lblPorcentajeTanque1.Text = (double.Parse(VentanaDashboardHistorial.lblCapacidadTanque1.Text.Replace("Lts.", "")) == 0 ? 0 : Math.Round((double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ActualGasHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) * 100 / double.Parse(VentanaDashboardHistorial.lblCapacidadTanque1.Text.Replace("Lts.", ""))), 2)).ToString() + "%";
                        // The bar height in pixels equals the rounded percentage, capped at 100.
                        // The bar is placed at y = 100 − height so it grows from the bottom of a
                        // 100-pixel area. For example, 45% gives height 45 at y 55.
                        VentanaDashboardHistorial.lblCombustible01.Height = int.Parse(Math.Round(double.Parse(VentanaDashboardHistorial.lblPorcentajeTanque1.Text.Replace("%", "")), 0).ToString());
                        // Example: 120 litres in a 100-litre tank gives "120%" as text but a bar
                        // of height 100 at y 0.
                        if (VentanaDashboardHistorial.lblCombustible01.Height > 100)
                        {
                            VentanaDashboardHistorial.lblCombustible01.Height = 100;
                        }
                        // Because the height is capped at 100, y stays at 0 or above.
                        VentanaDashboardHistorial.lblCombustible01.Location = new System.Drawing.Point(0, 100 - VentanaDashboardHistorial.lblCombustible01.Height);
                        // The bar's text keeps the full percentage with decimals, such as
                        // "45.67%", even though its height is the rounded 46.
                        VentanaDashboardHistorial.lblCombustible01.Text = VentanaDashboardHistorial.lblPorcentajeTanque1.Text;
                        // Colour bands: above 60 is green, 21 to 60 is orange, below 21 is red.
                        // The checks overlap, so the later, lower band overrides. Below 15 pixels
                        // the percentage text is hidden because it would not fit.
                        if (VentanaDashboardHistorial.lblCombustible01.Height > 60)
                        {
                            VentanaDashboardHistorial.lblCombustible01.BackColor = System.Drawing.Color.Green;
                        }
                        if (VentanaDashboardHistorial.lblCombustible01.Height < 61)
                        {
                            // Example: height 61 stays green because the test for below 61 fails,
                            // while height 60 turns orange.
                            VentanaDashboardHistorial.lblCombustible01.BackColor = System.Drawing.Color.DarkOrange;
                        }
                        if (VentanaDashboardHistorial.lblCombustible01.Height < 21)
                        {
                            // Height 20 is red and still shows its text. Height 14 is red with no
                            // text.
                            VentanaDashboardHistorial.lblCombustible01.BackColor = System.Drawing.Color.Red;
                        }
                        if (VentanaDashboardHistorial.lblCombustible01.Height < 15)
                        {
                            VentanaDashboardHistorial.lblCombustible01.Text = "";
                        }
                        // Tank 2 uses the same capacity, bar and colour rules as tank 1.
                        VentanaDashboardHistorial.lblPorcentajeTanque2.Text = (double.Parse(VentanaDashboardHistorial.lblCapacidadTanque2.Text.Replace("Lts.", "")) == 0 ? 0 : Math.Round((double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ActualGasHistorial2", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) * 100 / double.Parse(VentanaDashboardHistorial.lblCapacidadTanque2.Text.Replace("Lts.", ""))), 2)).ToString() + "%";
                        // The percentage text is parsed back, rounded and parsed as an int. For
                        // example, "45.67%" becomes height 46. A tank with capacity 0 gets "0%",
                        // so its bar is height 0, red, with no text.
                        VentanaDashboardHistorial.lblCombustible02.Height = int.Parse(Math.Round(double.Parse(VentanaDashboardHistorial.lblPorcentajeTanque2.Text.Replace("%", "")), 0).ToString());
                        if (VentanaDashboardHistorial.lblCombustible02.Height > 100)
                        {
                            VentanaDashboardHistorial.lblCombustible02.Height = 100;
                        }
                        VentanaDashboardHistorial.lblCombustible02.Location = new System.Drawing.Point(0, 100 - VentanaDashboardHistorial.lblCombustible02.Height);
                        VentanaDashboardHistorial.lblCombustible02.Text = VentanaDashboardHistorial.lblPorcentajeTanque2.Text;
                        if (VentanaDashboardHistorial.lblCombustible02.Height > 60)
                        {
                            VentanaDashboardHistorial.lblCombustible02.BackColor = System.Drawing.Color.Green;
                        }
                        if (VentanaDashboardHistorial.lblCombustible02.Height < 61)
                        {
                            VentanaDashboardHistorial.lblCombustible02.BackColor = System.Drawing.Color.DarkOrange;
                        }
                        if (VentanaDashboardHistorial.lblCombustible02.Height < 21)
                        {
                            VentanaDashboardHistorial.lblCombustible02.BackColor = System.Drawing.Color.Red;
                        }
                        if (VentanaDashboardHistorial.lblCombustible02.Height < 15)
                        {
                            VentanaDashboardHistorial.lblCombustible02.Text = "";
                        }
                        // Tank 3 uses the same capacity, bar and colour rules as tank 1.
                        VentanaDashboardHistorial.lblPorcentajeTanque3.Text = (double.Parse(VentanaDashboardHistorial.lblCapacidadTanque3.Text.Replace("Lts.", "")) == 0 ? 0 : Math.Round((double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ActualGasHistorial3", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) * 100 / double.Parse(VentanaDashboardHistorial.lblCapacidadTanque3.Text.Replace("Lts.", ""))), 2)).ToString() + "%";
                        // The capacity label must parse as a number once "Lts." is removed. If it
                        // holds any other text, double.Parse throws and the outer catch ends the
                        // update here.
                        VentanaDashboardHistorial.lblCombustible03.Height = int.Parse(Math.Round(double.Parse(VentanaDashboardHistorial.lblPorcentajeTanque3.Text.Replace("%", "")), 0).ToString());
                        if (VentanaDashboardHistorial.lblCombustible03.Height > 100)
                        {
                            VentanaDashboardHistorial.lblCombustible03.Height = 100;
                        }
                        VentanaDashboardHistorial.lblCombustible03.Location = new System.Drawing.Point(0, 100 - VentanaDashboardHistorial.lblCombustible03.Height);
                        VentanaDashboardHistorial.lblCombustible03.Text = VentanaDashboardHistorial.lblPorcentajeTanque3.Text;
                        if (VentanaDashboardHistorial.lblCombustible03.Height > 60)
                        {
                            VentanaDashboardHistorial.lblCombustible03.BackColor = System.Drawing.Color.Green;
                        }
                        if (VentanaDashboardHistorial.lblCombustible03.Height < 61)
                        {
                            VentanaDashboardHistorial.lblCombustible03.BackColor = System.Drawing.Color.DarkOrange;
                        }
                        if (VentanaDashboardHistorial.lblCombustible03.Height < 21)
                        {
                            VentanaDashboardHistorial.lblCombustible03.BackColor = System.Drawing.Color.Red;
                        }
                        if (VentanaDashboardHistorial.lblCombustible03.Height < 15)
                        {
                            VentanaDashboardHistorial.lblCombustible03.Text = "";
                        }

                        // The dashboard odometer is shown raw in km whatever the language, unlike
                        // the main panel.
                        VentanaDashboardHistorial.lblOdometroActual.Text = VentanaDetallesHistorial.dgGridViewDetallado["Odometer", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() + " Km";
                        if (GlobalClass.Idioma == "English")
                        {
                            // English shows mph to two decimals. For example, 100 km/h gives
                            // "62.14 MPH", while other languages show the stored speed text
                            // unchanged.
                            VentanaDashboardHistorial.lblVelocidadActual.Text = Math.Round((double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Speed", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) / 1.609344), 2).ToString() + " MPH";
                        }
                        else
                        {
                            VentanaDashboardHistorial.lblVelocidadActual.Text = VentanaDetallesHistorial.dgGridViewDetallado["Speed", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() + " Km/h";
                        }
                        // Replaces all graph objects with one dashed red vertical line at x =
                        // selected row index + 1, spanning the current y-axis range. A chart
                        // failure is swallowed so the rest of the panels still update.
                        try
                        {
                            // myPane and LineaValorActual are form fields, and both are reassigned
                            // on each selection.
                            myPane = VentanaDashboardHistorial.objGraficaGeneral.GraphPane;
                            // Clearing the list removes every graph object on the pane, including
                            // the previous record's marker line, so only one marker line remains
                            // after this step.
                            myPane.GraphObjList.Clear();
                            // Example: the row at index 4 gets its line at x = 5, from the y-axis
                            // minimum to the maximum currently set on the scale.
                            LineaValorActual = new LineObj(System.Drawing.Color.Red, VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index + 1, myPane.YAxis.Scale.Min, VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index + 1, myPane.YAxis.Scale.Max);
                            LineaValorActual.Line.Style = System.Drawing.Drawing2D.DashStyle.Dash;
                            LineaValorActual.Line.Width = 1;
                            myPane.GraphObjList.Add(LineaValorActual);
                            // Refresh repaints the chart so the new line shows at once.
                            VentanaDashboardHistorial.objGraficaGeneral.Refresh();
                        }
                        catch { }
                    }
                    // The hour meter is stored in minutes and shown as whole hours. For example,
                    // 150 shows as "2 Hrs.".
                    HorometroHoras = double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Horometer", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) / 60;
                    HorometroHoras = Math.Truncate(HorometroHoras);
                    // Example: 59 minutes shows "0 Hrs." because the hours are truncated, not
                    // rounded.
                    lblHorometro_Panel.Text = HorometroHoras.ToString() + " Hrs.";
                    // Slot 2 uses the same type-to-panel rules as slot 1, with the last match
                    // winning.
                    if (VentanaDetallesHistorial.dgGridViewDetallado["AnalogInputHistorial2", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "2")
                    {
                        panelCombustible2_Panel.Visible = true;
                        panelBateria2_Panel.Visible = false;
                        panelTemperatura2_Panel.Visible = false;
                    }
                    if (Function.IsFuelSensor(VentanaDetallesHistorial.dgGridViewDetallado["AnalogInputHistorial2", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()))
                    {
                        panelCombustible2_Panel.Visible = true;
                        panelBateria2_Panel.Visible = false;
                        panelTemperatura2_Panel.Visible = false;
                    }
                    if (Function.IsTemperatureSensor(VentanaDetallesHistorial.dgGridViewDetallado["AnalogInputHistorial2", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()))
                    {
                        panelCombustible2_Panel.Visible = false;
                        panelBateria2_Panel.Visible = false;
                        panelTemperatura2_Panel.Visible = true;
                    }
                    if (VentanaDetallesHistorial.dgGridViewDetallado["AnalogInputHistorial2", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "3")
                    {
                        panelCombustible2_Panel.Visible = false;
                        panelBateria2_Panel.Visible = true;
                        panelTemperatura2_Panel.Visible = false;
                    }
                    try
                    {
                        // Slot 2 reads ActualGasHistorial2 throughout. The only state it shares
                        // with slot 1 is the dblTempValor field, which it overwrites.
                        lblCombustible2_Panel.Text = Math.Round(double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ActualGasHistorial2", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()), 0).ToString() + " lts";
                        dblTempValor = Math.Round(double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ActualGasHistorial2", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()), 2);
                        GaugeTemperatura2(dblTempValor);
                        GaugeBateriaTemperatura(lblBateriaTemperatura2_Panel, picBateriaTemperatura2_Panel, "");
                        // Unlike slot 1, slot 2 rounds to whole units before the battery gauge and
                        // gallon conversion, and also writes the battery label itself with "%".
                        dblTempValor = Math.Round(double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ActualGasHistorial2", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()), 0);
                        // Example: 57.5 rounds to 58, since halves go to even, so the label reads
                        // "58 %" before GaugeBateria receives that same label.
                        lblBateria2_Panel.Text = dblTempValor.ToString() + " %";
                        GaugeBateria(lblBateria2_Panel, lblGauge2Bateria_Panel, picBateria2_Panel, Convert.ToInt32(dblTempValor));
                        if (VentanaDetallesHistorial.dgGridViewDetallado["AnalogInputHistorial2", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "2")
                        {
                            lblCombustible2_Panel.Text = "N/A";
                            GaugeCombustible(lblGauge2Combustible_Panel, panelGauge2Combustible_Panel, 0);
                        }
                        if (Function.IsFuelSensor(VentanaDetallesHistorial.dgGridViewDetallado["AnalogInputHistorial2", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()))
                        {
                            if (GlobalClass.Idioma == "English")
                            {
                                // Because dblTempValor was rounded to whole litres first, 37.5
                                // litres becomes 38 and shows "10.04 gal".
                                lblCombustible2_Panel.Text = Math.Round((dblTempValor / 3.78541178), 2).ToString() + " gal";
                            }
                        }
                    }
                    catch
                    {

                    }
                    // A max of 0 skips the percentage, and the text stays as litres or gallons.
                    if (lblCombustible2_Panel.Text != "N/A" && double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["MaxGasHistorial2", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) != 0)
                    {
                        // Example: 30 of 120 gives 25, appended as " [25%]".
                        dblTempValor = Math.Round((double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ActualGasHistorial2", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) * 100 / double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["MaxGasHistorial2", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString())), 0);
                        lblCombustible2_Panel.Text = lblCombustible2_Panel.Text + " [" + dblTempValor.ToString() + "%]";
                        GaugeCombustible(lblGauge2Combustible_Panel, panelGauge2Combustible_Panel, Convert.ToInt32(dblTempValor));
                    }
                    // Slot 3 uses the same type-to-panel rules, and its value is likewise rounded
                    // to whole units before the battery gauge and gallon conversion.
                    if (VentanaDetallesHistorial.dgGridViewDetallado["AnalogInputHistorial3", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "2")
                    {
                        panelCombustible3_Panel.Visible = true;
                        panelBateria3_Panel.Visible = false;
                        panelTemperatura3_Panel.Visible = false;
                    }
                    if (Function.IsFuelSensor(VentanaDetallesHistorial.dgGridViewDetallado["AnalogInputHistorial3", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()))
                    {
                        panelCombustible3_Panel.Visible = true;
                        panelBateria3_Panel.Visible = false;
                        panelTemperatura3_Panel.Visible = false;
                    }
                    if (Function.IsTemperatureSensor(VentanaDetallesHistorial.dgGridViewDetallado["AnalogInputHistorial3", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()))
                    {
                        panelCombustible3_Panel.Visible = false;
                        panelBateria3_Panel.Visible = false;
                        panelTemperatura3_Panel.Visible = true;
                    }
                    if (VentanaDetallesHistorial.dgGridViewDetallado["AnalogInputHistorial3", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "3")
                    {
                        panelCombustible3_Panel.Visible = false;
                        panelBateria3_Panel.Visible = true;
                        panelTemperatura3_Panel.Visible = false;
                    }
                    try
                    {
                        lblCombustible3_Panel.Text = Math.Round(double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ActualGasHistorial3", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()), 0).ToString() + " lts";
                        dblTempValor = Math.Round(double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ActualGasHistorial3", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()), 2);
                        GaugeTemperatura3(dblTempValor);
                        GaugeBateriaTemperatura(lblBateriaTemperatura3_Panel, picBateriaTemperatura3_Panel, "");
                        dblTempValor = Math.Round(double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ActualGasHistorial3", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()), 0);
                        // Unlike slot 2, slot 3 does not write its battery label here. Only
                        // GaugeBateria receives it.
                        GaugeBateria(lblBateria3_Panel, lblGauge3Bateria_Panel, picBateria3_Panel, Convert.ToInt32(dblTempValor));
                        if (VentanaDetallesHistorial.dgGridViewDetallado["AnalogInputHistorial3", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "2")
                        {
                            lblCombustible3_Panel.Text = "N/A";
                            GaugeCombustible(lblGauge3Combustible_Panel, panelGauge3Combustible_Panel, 0);
                        }
                        if (Function.IsFuelSensor(VentanaDetallesHistorial.dgGridViewDetallado["AnalogInputHistorial3", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()))
                        {
                            if (GlobalClass.Idioma == "English")
                            {
                                lblCombustible3_Panel.Text = Math.Round((dblTempValor / 3.78541178), 2).ToString() + " gal";
                            }
                        }
                    }
                    catch
                    {

                    }
                    // Slot 3's percentage reads MaxGasHistorial3. A max that is not numeric throws
                    // and ends the update, so the ignition, door, alert and later panels keep the
                    // previous record's state.
                    if (lblCombustible3_Panel.Text != "N/A" && double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["MaxGasHistorial3", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) != 0)
                    {
                        dblTempValor = Math.Round((double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ActualGasHistorial3", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) * 100 / double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["MaxGasHistorial3", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString())), 0);
                        lblCombustible3_Panel.Text = lblCombustible3_Panel.Text + " [" + dblTempValor.ToString() + "%]";
                        GaugeCombustible(lblGauge3Combustible_Panel, panelGauge3Combustible_Panel, Convert.ToInt32(dblTempValor));
                    }
                    // With ignition on, sensor D0 is shown in danger colours. strSensorD0Cerrado
                    // inverts which switch image means active, and the branch for ignition off
                    // uses the opposite pair.
                    if (VentanaDetallesHistorial.dgGridViewDetallado["Ignition", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "1")
                    {
                        // Ignition decides both the ignition panel and the D0 sensor panel, so in
                        // this view D0 always follows the ignition value.
                        panelSensorD0_Panel.BackColor = Colores.bg_danger;
                        lblSensorD0_Panel.ForeColor = Colores.text_danger;
                        // Example: with strSensorD0Cerrado "1" and ignition on, the open-switch
                        // image shows. With any other value, the closed-switch image shows.
                        if (strSensorD0Cerrado == "1")
                        {
                            objResourceImage = Properties.Resources.ResourceManager.GetObject("electric-switch_24x24");
                        }
                        else
                        {
                            objResourceImage = Properties.Resources.ResourceManager.GetObject("electric-switch-closed_24x24");
                        }
                        // GetObject returns an object, so the cast is needed. An unknown resource
                        // name gives null, which clears the picture.
                        picSensorD0_Panel.Image = (System.Drawing.Image)objResourceImage;
                        if (GlobalClass.Idioma == "Spanish")
                        {
                            lblIgnicion_Panel.Text = "Encendido";
                        }
                        else
                        {
                            lblIgnicion_Panel.Text = "Engine ON";
                        }
                        // Any speed text that begins with "0" counts as idling. The elapsed-time
                        // label then shows the NoMoveTimeEngineON text exactly as stored.
                        if (VentanaDetallesHistorial.dgGridViewDetallado["Speed", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString().StartsWith("0"))
                        {
                            // Example: Ignition "1" and Speed "0.0" give the warning colours with
                            // the idle-time text.
                            panelIgnicion_Panel.BackColor = Colores.bg_warning;
                            lblIgnicion_Panel.ForeColor = Colores.text_warning;
                            lblElapsedTime_Panel.ForeColor = System.Drawing.Color.Orange;
                            // The idle time is copied as stored text, not converted from minutes
                            // like Move_Time and Stop_Time.
                            lblElapsedTime_Panel.Text = VentanaDetallesHistorial.dgGridViewDetallado["NoMoveTimeEngineONHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString();
                        }
                        else
                        {
                            panelIgnicion_Panel.BackColor = Colores.bg_success;
                            lblIgnicion_Panel.ForeColor = Colores.text_success;
                            lblElapsedTime_Panel.ForeColor = System.Drawing.Color.Green;
                            // Move_Time is in minutes and shown as whole hours. If it is not
                            // numeric, the label keeps its previous text.
                            if (Function.IsNumeric(VentanaDetallesHistorial.dgGridViewDetallado["Move_Time", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()))
                            {
                                // Example: Move_Time 150 gives "2 hrs". The remaining minutes are
                                // dropped, unlike Stop_Time below.
                                Horas = Math.Truncate(double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Move_Time", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) / 60);
                                lblElapsedTime_Panel.Text = Horas.ToString() + " hrs";
                            }
                        }
                    }
                    else
                    {
                        // Ignition off paints the ignition panel in danger colours but resets D0
                        // to grey on white.
                        panelIgnicion_Panel.BackColor = Colores.bg_danger;
                        lblIgnicion_Panel.ForeColor = Colores.text_danger;
                        panelSensorD0_Panel.BackColor = System.Drawing.Color.White;
                        lblSensorD0_Panel.ForeColor = System.Drawing.Color.Gray;
                        if (strSensorD0Cerrado == "1")
                        {
                            objResourceImage = Properties.Resources.ResourceManager.GetObject("electric-switch-closed_24x24");
                        }
                        else
                        {
                            objResourceImage = Properties.Resources.ResourceManager.GetObject("electric-switch_24x24");
                        }
                        picSensorD0_Panel.Image = (System.Drawing.Image)objResourceImage;
                        // While the engine is off, the elapsed-time text uses the danger text
                        // colour.
                        lblElapsedTime_Panel.ForeColor = Colores.text_danger;
                        if (GlobalClass.Idioma == "Spanish")
                        {
                            lblIgnicion_Panel.Text = "Apagado";
                        }
                        else
                        {
                            lblIgnicion_Panel.Text = "Engine OFF";
                        }
                        // Stop_Time is in minutes. For example, 135 shows "2 hrs 15 min". Once the
                        // hours exceed 999, only hours are shown. A non-numeric value leaves the
                        // label unchanged.
                        if (Function.IsNumeric(VentanaDetallesHistorial.dgGridViewDetallado["Stop_Time", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()))
                        {
                            // Horas and Minutos are shared fields. The driving-time step further
                            // down overwrites them.
                            Horas = Math.Truncate(double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Stop_Time", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) / 60);
                            Minutos = double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Stop_Time", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) % 60;
                            // Example: 60000 minutes gives 1000 hours, which is above 999, so only
                            // "1000 hrs" shows.
                            if (Horas > 999)
                            {
                                lblElapsedTime_Panel.Text = Horas.ToString() + " hrs";
                            }
                            else
                            {
                                // This shows "0 hrs 45 min" for 45 minutes, keeping the hours
                                // part. Minutos keeps any fraction, so 90.5 minutes shows "1 hrs
                                // 30.5 min".
                                lblElapsedTime_Panel.Text = Horas.ToString() + " hrs " + Minutos.ToString() + " min";
                            }
                        }
                    }
                    // A Door value of "0" is shown as the alarm state. D1's image follows the same
                    // inverted strSensorD1Cerrado rule as D0.
                    if (VentanaDetallesHistorial.dgGridViewDetallado["Door", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "0")
                    {
                        // Door "0" paints both the door panel and the D1 sensor panel in danger
                        // colours, so D1 follows the door value.
                        lblDoorOpen_Panel.ForeColor = Colores.text_danger;
                        panelDoorOpen_Panel.BackColor = Colores.bg_danger;
                        lblSensorD1_Panel.ForeColor = Colores.text_danger;
                        panelSensorD1_Panel.BackColor = Colores.bg_danger;
                        if (strSensorD1Cerrado == "1")
                        {
                            objResourceImage = Properties.Resources.ResourceManager.GetObject("electric-switch_24x24");
                        }
                        else
                        {
                            objResourceImage = Properties.Resources.ResourceManager.GetObject("electric-switch-closed_24x24");
                        }
                        picSensorD1_Panel.Image = (System.Drawing.Image)objResourceImage;
                    }
                    else
                    {
                        // Any other Door text, including "1" or an empty string, shows the normal
                        // grey state.
                        lblDoorOpen_Panel.ForeColor = System.Drawing.Color.Gray;
                        panelDoorOpen_Panel.BackColor = System.Drawing.Color.White;
                        lblSensorD1_Panel.ForeColor = System.Drawing.Color.Gray;
                        panelSensorD1_Panel.BackColor = System.Drawing.Color.White;
                        if (strSensorD1Cerrado == "1")
                        {
                            objResourceImage = Properties.Resources.ResourceManager.GetObject("electric-switch-closed_24x24");
                        }
                        else
                        {
                            objResourceImage = Properties.Resources.ResourceManager.GetObject("electric-switch_24x24");
                        }
                        picSensorD1_Panel.Image = (System.Drawing.Image)objResourceImage;
                    }
                    // This sets the alerts panel early, so any later alert check that matches
                    // replaces it.
                    if (VentanaDetallesHistorial.dgGridViewDetallado["No_Move", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "1")
                    {
                        // Example: No_Move "1" together with SinReportarseHistorial "1" ends
                        // showing "No Reporting", because that check comes later.
                        lblAlertas_Panel.ForeColor = Colores.text_danger;
                        panelAlertas_Panel.BackColor = Colores.bg_danger;
                        if (GlobalClass.Idioma == "Spanish")
                        {
                            lblAlertas_Panel.Text = "Excedido Sin Movimiento OFF";
                        }
                        else
                        {
                            lblAlertas_Panel.Text = "Exceeded No Movement OFF";
                        }
                    }
                    // Overspeed has its own panel, separate from the alerts panel, so it never
                    // competes with the alert text.
                    if (VentanaDetallesHistorial.dgGridViewDetallado["OverSpeed", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "1")
                    {
                        lblOverSpeed_Panel.ForeColor = Colores.text_danger;
                        panelOverSpeed_Panel.BackColor = Colores.bg_danger;
                    }
                    else
                    {
                        lblOverSpeed_Panel.ForeColor = System.Drawing.Color.Gray;
                        panelOverSpeed_Panel.BackColor = System.Drawing.Color.White;
                    }
                    // Jamming also has its own panel. It is reset to grey on white for every
                    // record whose value is not "1".
                    if (VentanaDetallesHistorial.dgGridViewDetallado["JammingHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "1")
                    {
                        panelJamming_Panel.BackColor = Colores.bg_danger;
                        lblJamming_Panel.ForeColor = Colores.text_danger;
                    }
                    else
                    {
                        panelJamming_Panel.BackColor = System.Drawing.Color.White;
                        lblJamming_Panel.ForeColor = System.Drawing.Color.Gray;
                    }
                    if (VentanaDetallesHistorial.dgGridViewDetallado["Inmovilizer", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "1")
                    {
                        panelImmovilizer_Panel.BackColor = Colores.bg_danger;
                        lblImmovilizer_Panel.ForeColor = Colores.text_danger;
                    }
                    else
                    {
                        panelImmovilizer_Panel.BackColor = System.Drawing.Color.White;
                        lblImmovilizer_Panel.ForeColor = System.Drawing.Color.Gray;
                    }
                    // Trim removes surrounding spaces here. The popup badge built earlier used the
                    // untrimmed text.
                    lblEstatusViaje_Panel.Text = VentanaDetallesHistorial.dgGridViewDetallado["Estatus2Desc", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString().Trim();
                    // In the cement view, panic comes from AInp3, and the trip status is mapped to
                    // a description and colours. Otherwise panic comes from PanicButton or
                    // ReasonCode "70". In both, panic takes precedence over the open-tank flag.
                    if (GlobalClass.VistaServiciosCementos)
                    {
                        // The cement view hides the D3 and panic panels, yet still sets their
                        // colours and text below, so the hidden controls hold this record's state.
                        // Nothing in this handler makes them visible again.
                        panelSensorD3_Panel.Visible = false;
                        panelPanicAlarm_Panel.Visible = false;
                        // The description comes from the trimmed status. Both colour helpers then
                        // take the description, not the raw status.
                        lblEstatusViajeCementera_Panel.Text = Function.GetConcreteStatusDescription(VentanaDetallesHistorial.dgGridViewDetallado["Estatus2Desc", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString().Trim());
                        lblEstatusViajeCementera_Panel.ForeColor = Function.GetConcreteTripForeColor(lblEstatusViajeCementera_Panel.Text);
                        lblEstatusViajeCementera_Panel.BackColor = Function.GetConcreteTripBackColor(lblEstatusViajeCementera_Panel.Text);

                        // In this branch, AInp3 "1" counts as panic, and PanicButton and
                        // ReasonCode are not read.
                        if (VentanaDetallesHistorial.dgGridViewDetallado["AInp3", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "1")
                        {
                            lblPanicAlarm_Panel.Text = "PANIC!";
                            lblPanicAlarm_Panel.ForeColor = Colores.text_danger;
                            panelPanicAlarm_Panel.BackColor = Colores.bg_danger;
                            lblSensorD3_Panel.ForeColor = Colores.text_danger;
                            panelSensorD3_Panel.BackColor = Colores.bg_danger;
                        }
                        else if (VentanaDetallesHistorial.dgGridViewDetallado["TaponHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "1")
                        { // Tapon Abierto
                            lblPanicAlarm_Panel.Text = "Tank Open";
                            lblPanicAlarm_Panel.ForeColor = Colores.text_danger;
                            panelPanicAlarm_Panel.BackColor = Colores.bg_danger;
                            lblSensorD3_Panel.ForeColor = Colores.text_danger;
                            panelSensorD3_Panel.BackColor = Colores.bg_danger;
                        }
                        else
                        {
                            // The panic label's text is not reset here, so a previous record's
                            // "PANIC!" or "Tank Open" stays, only in grey.
                            lblPanicAlarm_Panel.ForeColor = System.Drawing.Color.Gray;
                            panelPanicAlarm_Panel.BackColor = System.Drawing.Color.White;
                            lblSensorD3_Panel.ForeColor = System.Drawing.Color.Gray;
                            panelSensorD3_Panel.BackColor = System.Drawing.Color.White;
                        }
                    }
                    else
                    {
                        // Example: PanicButton "0" with ReasonCode "70" still shows "PANIC!".
                        if (VentanaDetallesHistorial.dgGridViewDetallado["PanicButton", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "1" || VentanaDetallesHistorial.dgGridViewDetallado["ReasonCode", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "70")
                        {
                            lblPanicAlarm_Panel.Text = "PANIC!";
                            lblPanicAlarm_Panel.ForeColor = Colores.text_danger;
                            panelPanicAlarm_Panel.BackColor = Colores.bg_danger;
                            lblSensorD3_Panel.ForeColor = Colores.text_danger;
                            panelSensorD3_Panel.BackColor = Colores.bg_danger;
                        }
                        else if (VentanaDetallesHistorial.dgGridViewDetallado["TaponHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "1")
                        { // Tapon Abierto
                            lblPanicAlarm_Panel.Text = "Tank Open";
                            lblPanicAlarm_Panel.ForeColor = Colores.text_danger;
                            panelPanicAlarm_Panel.BackColor = Colores.bg_danger;
                            lblSensorD3_Panel.ForeColor = Colores.text_danger;
                            panelSensorD3_Panel.BackColor = Colores.bg_danger;
                        }
                        else
                        {
                            lblPanicAlarm_Panel.ForeColor = System.Drawing.Color.Gray;
                            panelPanicAlarm_Panel.BackColor = System.Drawing.Color.White;
                            lblSensorD3_Panel.ForeColor = System.Drawing.Color.Gray;
                            panelSensorD3_Panel.BackColor = System.Drawing.Color.White;
                        }
                    }
                    // The global input uses the same trigger as the sensor icon ("0" or reason
                    // "65"). The same image is shared by the global-input and D2 panels.
                    if (VentanaDetallesHistorial.dgGridViewDetallado["Global_Input", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "0" || VentanaDetallesHistorial.dgGridViewDetallado["ReasonCode", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "65")
                    {
                        // Purple marks the global input, while D2 uses danger colours for the same
                        // trigger.
                        lblGlobalInput_Panel.ForeColor = Colores.text_purple;
                        panelGlobalInput_Panel.BackColor = Colores.bg_purple;
                        // strSensorD2Cerrado chooses the image the same way strSensorD0Cerrado
                        // does for D0, with the same inversion.
                        if (strSensorD2Cerrado == "1")
                        {
                            objResourceImage = Properties.Resources.ResourceManager.GetObject("electric-switch_24x24");
                        }
                        else
                        {
                            objResourceImage = Properties.Resources.ResourceManager.GetObject("electric-switch-closed_24x24");
                        }
                        picGlobalInput_Panel.Image = (System.Drawing.Image)objResourceImage;
                        lblSensorD2_Panel.ForeColor = Colores.text_danger;
                        panelSensorD2_Panel.BackColor = Colores.bg_danger;
                        // The D2 picture gets the same Image object as the global-input picture.
                        picSensorD2_Panel.Image = (System.Drawing.Image)objResourceImage;
                    }
                    else
                    {
                        lblGlobalInput_Panel.ForeColor = System.Drawing.Color.Gray;
                        panelGlobalInput_Panel.BackColor = System.Drawing.Color.White;
                        if (strSensorD2Cerrado == "1")
                        {
                            objResourceImage = Properties.Resources.ResourceManager.GetObject("electric-switch-closed_24x24");
                        }
                        else
                        {
                            objResourceImage = Properties.Resources.ResourceManager.GetObject("electric-switch_24x24");
                        }
                        picGlobalInput_Panel.Image = (System.Drawing.Image)objResourceImage;
                        lblSensorD2_Panel.ForeColor = System.Drawing.Color.Gray;
                        panelSensorD2_Panel.BackColor = System.Drawing.Color.White;
                        picSensorD2_Panel.Image = (System.Drawing.Image)objResourceImage;
                    }
                    // The alert checks run in a fixed order: movement limit, no-movement-on, fuel
                    // out, fuel in, max temp, min temp, no reporting, external power, towed. The
                    // last one that matches decides the text and colours shown.
                    if (VentanaDetallesHistorial.dgGridViewDetallado["MoveLimitHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "1")
                    {
                        if (GlobalClass.Idioma == "Spanish")
                        {
                            lblAlertas_Panel.Text = "Excedido en Movimiento";
                        }
                        else
                        {
                            lblAlertas_Panel.Text = "Exceeded With Movemen";
                        }
                        lblAlertas_Panel.ForeColor = Colores.text_danger;
                        panelAlertas_Panel.BackColor = Colores.bg_danger;
                    }
                    // Example: MoveLimitHistorial and NoMoveEngineONHistorial both "1" show the
                    // no-movement-on text, because this check comes second.
                    if (VentanaDetallesHistorial.dgGridViewDetallado["NoMoveEngineONHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "1")
                    {
                        if (GlobalClass.Idioma == "Spanish")
                        {
                            lblAlertas_Panel.Text = "Excedido Sin Movimiento ON";
                        }
                        else
                        {
                            lblAlertas_Panel.Text = "Exceeded No Movement ON";
                        }
                        lblAlertas_Panel.ForeColor = Colores.text_danger;
                        panelAlertas_Panel.BackColor = Colores.bg_danger;
                    }
                    // Fuel-in and fuel-out alerts are considered only when slot 1 is a fuel
                    // sensor, and temperature alerts only when it is a temperature sensor.
                    if (Function.IsFuelSensor(VentanaDetallesHistorial.dgGridViewDetallado["AnalogInputHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()))
                    {
                        // When slot 1 is not a fuel sensor, GasOUTHistorial and GasINHistorial are
                        // never read, so a null in those cells cannot throw.
                        if (VentanaDetallesHistorial.dgGridViewDetallado["GasOUTHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "1")
                        {
                            if (GlobalClass.Idioma == "Spanish")
                            {
                                lblAlertas_Panel.Text = "Extraccion de Combustible";
                            }
                            else
                            {
                                lblAlertas_Panel.Text = "Fuel OUT";
                            }
                            lblAlertas_Panel.ForeColor = Colores.text_danger;
                            panelAlertas_Panel.BackColor = Colores.bg_danger;
                        }
                        // Fuel IN is the only alert shown in success colours. If GasOUTHistorial
                        // is also "1", Fuel IN decides both the text and the colours unless a
                        // later alert matches.
                        if (VentanaDetallesHistorial.dgGridViewDetallado["GasINHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "1")
                        {
                            if (GlobalClass.Idioma == "Spanish")
                            {
                                lblAlertas_Panel.Text = "Carga de Combustible";
                            }
                            else
                            {
                                lblAlertas_Panel.Text = "Fuel IN";
                            }
                            lblAlertas_Panel.ForeColor = Colores.text_success;
                            panelAlertas_Panel.BackColor = Colores.bg_success;
                        }
                    }
                    // The temperature alerts likewise read their columns only when slot 1 is a
                    // temperature sensor.
                    if (Function.IsTemperatureSensor(VentanaDetallesHistorial.dgGridViewDetallado["AnalogInputHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()))
                    {
                        if (VentanaDetallesHistorial.dgGridViewDetallado["MaxTempHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "1")
                        {
                            if (GlobalClass.Idioma == "Spanish")
                            {
                                lblAlertas_Panel.Text = "Temperatura Maxima";
                            }
                            else
                            {
                                lblAlertas_Panel.Text = "Maximum Temperature";
                            }
                            lblAlertas_Panel.ForeColor = Colores.text_danger;
                            panelAlertas_Panel.BackColor = Colores.bg_danger;
                        }
                        // When both temperature flags are "1", the minimum alert wins because it
                        // is checked second.
                        if (VentanaDetallesHistorial.dgGridViewDetallado["MinTempHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "1")
                        {
                            if (GlobalClass.Idioma == "Spanish")
                            {
                                lblAlertas_Panel.Text = "Temperatura Minima";
                            }
                            else
                            {
                                lblAlertas_Panel.Text = "Minimum Temperature";
                            }
                            lblAlertas_Panel.ForeColor = Colores.text_danger;
                            panelAlertas_Panel.BackColor = Colores.bg_danger;
                        }
                    }
                    // No-reporting, external-power and towed alerts are checked whatever the
                    // sensor type.
                    if (VentanaDetallesHistorial.dgGridViewDetallado["SinReportarseHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "1")
                    {
                        if (GlobalClass.Idioma == "Spanish")
                        {
                            lblAlertas_Panel.Text = "Sin Reportarse";
                        }
                        else
                        {
                            lblAlertas_Panel.Text = "No Reporting";
                        }
                        lblAlertas_Panel.ForeColor = Colores.text_danger;
                        panelAlertas_Panel.BackColor = Colores.bg_danger;
                    }
                    if (VentanaDetallesHistorial.dgGridViewDetallado["ExternalPowerOffHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "1")
                    {
                        if (GlobalClass.Idioma == "Spanish")
                        {
                            lblAlertas_Panel.Text = "Alimentacion Externa";
                        }
                        else
                        {
                            lblAlertas_Panel.Text = "External Power OFF";
                        }
                        lblAlertas_Panel.ForeColor = Colores.text_danger;
                        panelAlertas_Panel.BackColor = Colores.bg_danger;
                    }
                    // Towed is also raised by ReasonCode "36", even when RemolcadoHistorial is not
                    // "1".
                    if (VentanaDetallesHistorial.dgGridViewDetallado["RemolcadoHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "1" || VentanaDetallesHistorial.dgGridViewDetallado["ReasonCode", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "36")
                    {
                        // Example: ReasonCode "36" with RemolcadoHistorial "0" shows "Towed",
                        // replacing every earlier alert text and colour.
                        if (GlobalClass.Idioma == "Spanish")
                        {
                            lblAlertas_Panel.Text = "Remolcado";
                        }
                        else
                        {
                            lblAlertas_Panel.Text = "Towed";
                        }
                        lblAlertas_Panel.ForeColor = Colores.text_danger;
                        panelAlertas_Panel.BackColor = Colores.bg_danger;
                    }
                    // strEstatus is recomputed from ignition and exact speed only, ignoring class
                    // and sensor input. This value picks the heading icon colour; the pin has
                    // already been sent with the earlier value.
                    if (VentanaDetallesHistorial.dgGridViewDetallado["Ignition", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "1")
                    {
                        // Example: Ignition "1" and Speed "0.0" give "7" here, because only the
                        // exact text "0" counts as stopped.
                        if (VentanaDetallesHistorial.dgGridViewDetallado["Speed", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "0")
                        {
                            strEstatus = "8";
                        }
                        else
                        {
                            strEstatus = "7";
                        }
                    }
                    else
                    {
                        strEstatus = "9";
                    }
                    // The heading icon is loaded from a path relative to the working directory. A
                    // missing file throws and ends the update through the outer catch.
                    AsignarImagenHeadingPanel(@"iconos_unidades\2_off_0.png");
                    // A null HeadingHistorial cell leaves this N/A and the default icon loaded
                    // just above.
                    lblHeading_Panel.Text = "N/A";
                    if (VentanaDetallesHistorial.dgGridViewDetallado["HeadingHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value != null)
                    {
                        // Both branches below replace this interim text. If int.Parse throws, this
                        // text is what remains, because the outer catch ends the update.
                        lblHeading_Panel.Text = VentanaDetallesHistorial.dgGridViewDetallado["HeadingHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() + " N/A";
                        int intHeading = int.Parse(VentanaDetallesHistorial.dgGridViewDetallado["HeadingHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString());
                        // A heading of -1 means "no heading". The label shows N/A and the icon is
                        // drawn for 0 degrees in the current status.
                        if (intHeading == -1)
                        {
                            lblHeading_Panel.Text = "N/A";
                            // The default icon is loaded again and then replaced at once by the
                            // status icon for 0 degrees. Each load disposes the image before it.
                            AsignarImagenHeadingPanel(@"iconos_unidades\2_off_0.png");
                            AsignarImagenHeadingPanel(@"iconos_unidades\" + ObtenerIconoHeading(0, strEstatus));
                        }
                        else
                        {
                            // The label shows the degrees followed by the direction text. The icon
                            // is chosen from the same angle and status.
                            lblHeading_Panel.Text = ConvertirDireccion(intHeading);
                            // Example: a HeadingHistorial of "90" shows "90 " followed by whatever
                            // ConvertirDireccion returns for 90.
                            lblHeading_Panel.Text = VentanaDetallesHistorial.dgGridViewDetallado["HeadingHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() + " " + lblHeading_Panel.Text;
                            // The file name from ObtenerIconoHeading uses the recomputed
                            // strEstatus and is joined to the iconos_unidades folder.
                            AsignarImagenHeadingPanel(@"iconos_unidades\" + ObtenerIconoHeading(float.Parse(VentanaDetallesHistorial.dgGridViewDetallado["HeadingHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()), strEstatus));
                        }
                    }
                    // Each toggle below first resets to grey on white with its OFF text. It
                    // switches only when its cell is the exact text "1".
                    lblAntiRobo_Panel.ForeColor = System.Drawing.Color.Gray;
                    panelAntiRobo_Panel.BackColor = System.Drawing.Color.White;
                    lblAntiRobo_Panel.Text = "Anti-Theft OFF";
                    if (VentanaDetallesHistorial.dgGridViewDetallado["AntiRobo", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "1")
                    {
                        lblAntiRobo_Panel.ForeColor = Colores.text_success;
                        panelAntiRobo_Panel.BackColor = Colores.bg_success;
                        lblAntiRobo_Panel.Text = "Anti-Theft ON";
                    }
                    lblAntiJammer_Panel.ForeColor = System.Drawing.Color.Gray;
                    panelAntiJammer_Panel.BackColor = System.Drawing.Color.White;
                    lblAntiJammer_Panel.Text = "Anti-Jammer OFF";
                    if (VentanaDetallesHistorial.dgGridViewDetallado["AntiJammer", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "1")
                    {
                        lblAntiJammer_Panel.ForeColor = Colores.text_success;
                        panelAntiJammer_Panel.BackColor = Colores.bg_success;
                        lblAntiJammer_Panel.Text = "Anti-Jammer ON";
                    }
                    lblMonitoreoFatiga_Panel.ForeColor = System.Drawing.Color.Gray;
                    panelMonitoreoFatiga_Panel.BackColor = System.Drawing.Color.White;
                    // Both states use the same text, so only the colours show whether fatigue
                    // monitoring is on.
                    lblMonitoreoFatiga_Panel.Text = "Monitoreo Fatiga";
                    // MonitoreoFatiga is the only flag here that is null-checked before ToString,
                    // so a null cell just leaves the panel grey.
                    if (VentanaDetallesHistorial.dgGridViewDetallado["MonitoreoFatiga", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value != null && VentanaDetallesHistorial.dgGridViewDetallado["MonitoreoFatiga", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "1")
                    {
                        lblMonitoreoFatiga_Panel.ForeColor = Colores.text_success;
                        panelMonitoreoFatiga_Panel.BackColor = Colores.bg_success;
                        lblMonitoreoFatiga_Panel.Text = "Monitoreo Fatiga";
                    }
                    lblApagadoAutomatico_Panel.ForeColor = System.Drawing.Color.Gray;
                    panelApagadoAutomatico_Panel.BackColor = System.Drawing.Color.White;
                    // This panel changes colour only. Its text is never set here.
                    if (VentanaDetallesHistorial.dgGridViewDetallado["ApagadoAutomatico", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "1")
                    {
                        lblApagadoAutomatico_Panel.ForeColor = Colores.text_success;
                        panelApagadoAutomatico_Panel.BackColor = Colores.bg_success;
                    }
                    lblOutput2_Panel.ForeColor = System.Drawing.Color.Gray;
                    panelOutput2_Panel.BackColor = System.Drawing.Color.White;
                    // Outputs 2 and 3 default to grey with an open switch, and switch to danger
                    // colours with a closed switch when their value is "1".
                    objResourceImage = Properties.Resources.ResourceManager.GetObject("electric-switch_24x24");
                    // Example: Output2 "1" shows the closed switch in danger colours, and "0"
                    // shows the open switch in grey.
                    if (VentanaDetallesHistorial.dgGridViewDetallado["Output2", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "1")
                    {
                        lblOutput2_Panel.ForeColor = Colores.text_danger;
                        panelOutput2_Panel.BackColor = Colores.bg_danger;
                        objResourceImage = Properties.Resources.ResourceManager.GetObject("electric-switch-closed_24x24");
                    }
                    picOutput2_Panel.Image = (System.Drawing.Image)objResourceImage;
                    // Daily consumption does not apply to a history record and is always N/A here.
                    lblConsumoDia_Panel.Text = "N/A";
                    lblConsumoDia_Panel.ForeColor = System.Drawing.Color.Gray;
                    lblConsumoDiaTitulo_Panel.ForeColor = System.Drawing.Color.Gray;
                    lblOutput3_Panel.ForeColor = System.Drawing.Color.Gray;
                    panelOutput3_Panel.BackColor = System.Drawing.Color.White;
                    objResourceImage = Properties.Resources.ResourceManager.GetObject("electric-switch_24x24");
                    if (VentanaDetallesHistorial.dgGridViewDetallado["Output3", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "1")
                    {
                        lblOutput3_Panel.ForeColor = Colores.text_danger;
                        panelOutput3_Panel.BackColor = Colores.bg_danger;
                        objResourceImage = Properties.Resources.ResourceManager.GetObject("electric-switch-closed_24x24");
                    }
                    picOutput3_Panel.Image = (System.Drawing.Image)objResourceImage;
                    lblHumedad_Panel.Text = "";
                    // Humidity values of "-999" and "0" count as no reading. Valid values are
                    // joined with commas; for example, sensors 1 and 3 give "45%, 50%". If none is
                    // valid, the label shows a grey "N/A".
                    if (EsNumerico(VentanaDetallesHistorial.dgGridViewDetallado["Humedad1", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString())
                        && VentanaDetallesHistorial.dgGridViewDetallado["Humedad1", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() != "-999"
                        && VentanaDetallesHistorial.dgGridViewDetallado["Humedad1", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() != "0")
                    {
                        // Example: Humedad1 "45" shows "45%" in black. Later sensors append to it.
                        lblHumedad_Panel.Text = VentanaDetallesHistorial.dgGridViewDetallado["Humedad1", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() + "%";
                        lblHumedad_Panel.ForeColor = System.Drawing.Color.Black;
                    }
                    if (EsNumerico(VentanaDetallesHistorial.dgGridViewDetallado["Humedad2", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString())
                        && VentanaDetallesHistorial.dgGridViewDetallado["Humedad2", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() != "-999"
                        && VentanaDetallesHistorial.dgGridViewDetallado["Humedad2", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() != "0")
                    {
                        // The empty-text test tells whether an earlier sensor already wrote a
                        // value, so a comma appears only between two values.
                        if (lblHumedad_Panel.Text == "")
                        {
                            lblHumedad_Panel.Text = VentanaDetallesHistorial.dgGridViewDetallado["Humedad2", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() + "%";
                        }
                        else
                        {
                            lblHumedad_Panel.Text = lblHumedad_Panel.Text + ", " + VentanaDetallesHistorial.dgGridViewDetallado["Humedad2", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() + "%";
                        }
                        lblHumedad_Panel.ForeColor = System.Drawing.Color.Black;
                    }
                    if (EsNumerico(VentanaDetallesHistorial.dgGridViewDetallado["Humedad3", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString())
                        && VentanaDetallesHistorial.dgGridViewDetallado["Humedad3", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() != "-999"
                        && VentanaDetallesHistorial.dgGridViewDetallado["Humedad3", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() != "0")
                    {
                        if (lblHumedad_Panel.Text == "")
                        {
                            lblHumedad_Panel.Text = VentanaDetallesHistorial.dgGridViewDetallado["Humedad3", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() + "%";
                        }
                        else
                        {
                            lblHumedad_Panel.Text = lblHumedad_Panel.Text + ", " + VentanaDetallesHistorial.dgGridViewDetallado["Humedad3", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() + "%";
                        }
                        lblHumedad_Panel.ForeColor = System.Drawing.Color.Black;
                    }
                    if (lblHumedad_Panel.Text == "")
                    {
                        lblHumedad_Panel.Text = "N/A";
                        lblHumedad_Panel.ForeColor = System.Drawing.Color.Gray;
                    }
                    // The LED is shown in green only for "1"; any other value hides it.
                    if (VentanaDetallesHistorial.dgGridViewDetallado["IgnicionHabilitada", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "1")
                    {
                        lblLEDIgnicionHabilitada.Visible = true;
                        lblLEDIgnicionHabilitada.ForeColor = System.Drawing.Color.Green;
                    }
                    else if (VentanaDetallesHistorial.dgGridViewDetallado["IgnicionHabilitada", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "1")
                    {
                        lblLEDIgnicionHabilitada.Visible = true;
                        lblLEDIgnicionHabilitada.ForeColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lblLEDIgnicionHabilitada.Visible = false;
                    }
                    // PanelSenalGSM receives the raw SenalGSM text along with the label and
                    // picture it fills.
                    PanelSenalGSM(VentanaDetallesHistorial.dgGridViewDetallado["SenalGSM", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString(), lblGSM_Panel, picGSM_Panel);
                    lblPresionBajaLlantas_Panel.ForeColor = System.Drawing.Color.Gray;
                    panelPresionBajaLlantas_Panel.BackColor = System.Drawing.Color.White;
                    // Low tyre pressure "1" uses success colours, like the other on-flags in this
                    // group.
                    if (VentanaDetallesHistorial.dgGridViewDetallado["PresionBajaLlantas", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "1")
                    {
                        lblPresionBajaLlantas_Panel.ForeColor = Colores.text_success;
                        panelPresionBajaLlantas_Panel.BackColor = Colores.bg_success;
                    }
                    // TiempoConduccion is in minutes. For example, 275 shows "4 hrs 35 min" in
                    // warning colours (over 270), and 305 is in danger colours (over 300). Under
                    // 60 shows minutes only. Past 999 hours only hours are shown and no colour is
                    // applied.
                    lblTiempoConduccion_Panel.ForeColor = System.Drawing.Color.Gray;
                    panelTiempoConduccion_Panel.BackColor = System.Drawing.Color.White;
                    // Horas and Minutos are overwritten here, replacing the Stop_Time values
                    // computed above.
                    Horas = Math.Truncate(double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["TiempoConduccion", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) / 60);
                    Minutos = double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["TiempoConduccion", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) % 60;
                    lblTiempoConduccion_Panel.Text = Horas.ToString() + " hrs " + Minutos.ToString() + " min";
                    if (Horas > 999)
                    {
                        lblTiempoConduccion_Panel.Text = Horas.ToString() + " hrs";
                    }
                    else
                    {
                        if (Horas > 0)
                        {
                            lblTiempoConduccion_Panel.Text = Horas.ToString() + " hrs " + Minutos.ToString() + " min";
                        }
                        else
                        {
                            lblTiempoConduccion_Panel.Text = Minutos.ToString() + " min";
                        }
                        // Example: 270 stays grey, 271 and 300 are warning, and 301 is danger.
                        // Above 999 hours neither colour test runs.
                        if (double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["TiempoConduccion", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) > 270)
                        {
                            lblTiempoConduccion_Panel.ForeColor = Colores.text_warning;
                            panelTiempoConduccion_Panel.BackColor = Colores.bg_warning;
                        }
                        if (double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["TiempoConduccion", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) > 300)
                        {
                            lblTiempoConduccion_Panel.ForeColor = Colores.text_danger;
                            panelTiempoConduccion_Panel.BackColor = Colores.bg_danger;
                        }
                    }
                    // The CANbus dashboard is fed in "HISTORIAL" mode with the record's
                    // identifiers, timestamp, ignition, speed and raw CANbus values, only while
                    // that window is open.
                    if (VentanaCANbusDashboard2 != null && !VentanaCANbusDashboard2.IsDisposed)
                    {
                        // ClaseHistorial here may be the "1" written into a null cell near the
                        // start of the handler.
                        ActualizarDashboardCANbus2("HISTORIAL",
                                                    VentanaDetallesHistorial.dgGridViewDetallado["Vehicle", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString(),
                                                    VentanaDetallesHistorial.dgGridViewDetallado["NumeroEconomicoHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString(),
                                                    VentanaDetallesHistorial.dgGridViewDetallado["ClaseHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString(),
                                                    VentanaDetallesHistorial.dgGridViewDetallado["Date", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() + " " + VentanaDetallesHistorial.dgGridViewDetallado["Time", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString(),
                                                    VentanaDetallesHistorial.dgGridViewDetallado["Ignition", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString(),
                                                    VentanaDetallesHistorial.dgGridViewDetallado["Speed", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString(),
                                                    VentanaDetallesHistorial.dgGridViewDetallado["ValoresCANbusHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString());
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Loads the picture at ruta, which is resolved against the working directory, into the
        /// heading box, then disposes the picture it replaced. If FromFile throws, the old image
        /// stays assigned and is not disposed, and the exception goes back to the caller.
        /// </summary>
        private void AsignarImagenHeadingPanel(string ruta)
        {
            // Keeps a reference so the old image can be freed once it is replaced. On first use it
            // is null, which the null-conditional call handles.
            System.Drawing.Image imagenAnterior = picHeading_Panel.Image;
            // Image.FromFile keeps the file open until the image is disposed, and the next call to
            // this method does that.
            picHeading_Panel.Image = System.Drawing.Image.FromFile(ruta);
            // Disposing only after the new image is assigned means the picture box never points at
            // a disposed image.
            imagenAnterior?.Dispose();
        }
    }
}
