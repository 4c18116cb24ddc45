/*
 * Shows one stored position record from the history detail grid on the map and in the status
 * panel, and runs only while the app is in history mode. Each value is read by column name from
 * the selected row as text and parsed where a number is needed. The map is driven through
 * executeScript calls in a fixed order: remove all vehicles, centre the map, add one pushpin,
 * centre again, then redraw the route if asked. The position and heading are written to
 * GlobalClass and sent to the street-view and simulator windows, and the history dashboard and
 * CAN-bus windows are refreshed when they are open. Form fields such as IconoUnidad, strEstatus,
 * HeadingAnimacion, dblTempValor, Horas and Minutos are overwritten step by step, so each later
 * step depends on what the steps before it left behind.
 */
using Dundas.Gauges.WinControl;
using SyraRen;
using SyraRen.NET;
using SyraRen.NET.Clases;
using SyraRen.NET.Recursos;
using Microsoft.Web.WebView2.Core;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using ZedGraph;

namespace SyraRen.NET
{
	public partial class frmMainMenu : Form
	{
		/// <summary>
		/// Runs on every selection change in the detail grid and does nothing unless a row is
		/// selected, the grid has at least two rows and ModoActual is Historial. Every read uses
		/// SelectedRows[0].Index, so all values come from the same record. The body sits in one try
		/// with an empty catch, so the first exception stops the update where it is. Controls
		/// updated before that point show the new record; the rest still show the previous one.
		/// </summary>
		private void dgGridViewDetallado_SelectionChanged(object sender, EventArgs e)
		{
			try
			{
				// SelectedRows[0] is used on almost every line below, so a selection change that
				// leaves no row selected must return here, before anything touches the map or the
				// panel.
				if (VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows.Count == 0)
				{
					return;
				}
				// A grid with zero or one row is ignored, so a single stored record never moves
				// the map or the panel through this handler.
				if (VentanaDetallesHistorial.dgGridViewDetallado.RowCount < 2)
				{
					return;
				}
				if (ModoActual == ModoApp.Historial)
				{
					// Removes every vehicle marker first, so the map ends up holding only the
					// pushpin that AddPushpin draws for this record further down.
					executeScript("deleteAllVehicles");
					// Sets Selected on the row at the current selection index. That index is the
					// same one every following read uses, so the selection set stays on this
					// record.
					VentanaDetallesHistorial.dgGridViewDetallado.Rows[VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Selected = true;
					// Centres the map on the record before any marker is drawn. double.Parse uses
					// the current culture, so Latitude and Longitude must use that culture's
					// decimal separator; otherwise the exception ends the handler before anything
					// else changes. The trailing 0 is passed to the script as given.
					executeScript("setCenterAndZoom", double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Latitude", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()), double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Longitude", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()), 0);
					// The street-view window is touched only while it exists and is not disposed.
					// A closed window keeps nothing from this record, and its GlobalClass fields
					// are not written here.
					if (VentanaStreetView != null && !VentanaStreetView.IsDisposed)
					{
						// With automatic heading checked, the camera yaw follows the record's
						// HeadingHistorial. A null cell gives -1, the same value the heading
						// display further down treats as no heading.
						if (VentanaStreetView.chkHeadingAutomatico.Checked)
						{
							GlobalClass.LatStreetView = VentanaDetallesHistorial.dgGridViewDetallado["Latitude", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString();
							GlobalClass.LonStreetView = VentanaDetallesHistorial.dgGridViewDetallado["Longitude", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString();
							if (VentanaDetallesHistorial.dgGridViewDetallado["HeadingHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value != null)
							{
								// int.Parse accepts only whole numbers, so a heading stored as
								// "90.5" throws and ends the whole handler at this point.
								GlobalClass.YAWStreetView = int.Parse(VentanaDetallesHistorial.dgGridViewDetallado["HeadingHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString());
							}
							else
							{
								GlobalClass.YAWStreetView = -1;
							}
							// The GlobalClass fields are written before the script call, so any
							// other code that reads LatStreetView, LonStreetView or YAWStreetView
							// sees the same values the window was sent.
							VentanaStreetView.executeScript("EstablecerUbicacion", GlobalClass.LatStreetView, GlobalClass.LonStreetView, GlobalClass.YAWStreetView);
						}
						else
						{
							// With automatic heading unchecked, the yaw is always -1, whatever
							// heading the record holds. The coordinates are still the record's.
							GlobalClass.LatStreetView = VentanaDetallesHistorial.dgGridViewDetallado["Latitude", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString();
							GlobalClass.LonStreetView = VentanaDetallesHistorial.dgGridViewDetallado["Longitude", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString();
							GlobalClass.YAWStreetView = -1;
							VentanaStreetView.executeScript("EstablecerUbicacion", GlobalClass.LatStreetView, GlobalClass.LonStreetView, GlobalClass.YAWStreetView);
						}
					}
					// Mirrors the street-view sync for the simulator window. It uses its own
					// GlobalClass fields and the EstablecerUbicacionSimulador script, with the
					// same rules for null heading (-1) and unchecked automatic heading (-1).
					if (VentanaSimuladorCarro != null && !VentanaSimuladorCarro.IsDisposed)
					{
						if (VentanaSimuladorCarro.chkHeadingAutomatico.Checked)
						{
							GlobalClass.LatSimuladorCarro = VentanaDetallesHistorial.dgGridViewDetallado["Latitude", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString();
							GlobalClass.LonSimuladorCarro = VentanaDetallesHistorial.dgGridViewDetallado["Longitude", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString();
							if (VentanaDetallesHistorial.dgGridViewDetallado["HeadingHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value != null)
							{
								// Same whole-number requirement as the street-view heading: a
								// decimal heading throws here and stops everything after it.
								GlobalClass.YAWSimuladorCarro = int.Parse(VentanaDetallesHistorial.dgGridViewDetallado["HeadingHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString());
							}
							else
							{
								GlobalClass.YAWSimuladorCarro = -1;
							}
							VentanaSimuladorCarro.executeScript("EstablecerUbicacionSimulador", GlobalClass.LatSimuladorCarro, GlobalClass.LonSimuladorCarro, GlobalClass.YAWSimuladorCarro);
						}
						else
						{
							GlobalClass.LatSimuladorCarro = VentanaDetallesHistorial.dgGridViewDetallado["Latitude", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString();
							GlobalClass.LonSimuladorCarro = VentanaDetallesHistorial.dgGridViewDetallado["Longitude", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString();
							GlobalClass.YAWSimuladorCarro = -1;
							VentanaSimuladorCarro.executeScript("EstablecerUbicacionSimulador", GlobalClass.LatSimuladorCarro, GlobalClass.LonSimuladorCarro, GlobalClass.YAWSimuladorCarro);
						}
					}
					// A missing class is written back into the grid cell as 1. This keeps every
					// later int.Parse of ClaseHistorial from failing on null, and the 1 stays in
					// the grid for later selections of this row.
					if (VentanaDetallesHistorial.dgGridViewDetallado["ClaseHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value == null)
					{
						VentanaDetallesHistorial.dgGridViewDetallado["ClaseHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value = 1;
					}
					// Classes 3 through 9 inclusive take the grey elapsed-time path with
					// User_Green.gif and skip all the vehicle icon rules. Any other class,
					// including the default 1 set above, goes to the vehicle branch. For example,
					// class 5 gives User_Green.gif and class 20 goes to the else.
					if (int.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ClaseHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) > 2 && int.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ClaseHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) < 10)
					{
						lblElapsedTime_Panel.ForeColor = Color.Gray;
						IconoUnidad = "User_Green.gif";
					}
					else
					{
						// In the vehicle branch the ignition panel and elapsed-time label are made
						// visible with black text. The User_Green path leaves their visibility
						// unchanged.
						panelIgnicion_Panel.Visible = true;
						lblElapsedTime_Panel.Visible = true;
						lblElapsedTime_Panel.ForeColor = Color.Black;
						// Icon precedence: Global_Input "0" or ReasonCode "65" gives
						// VehicleSensorOn.gif first. Then classes outside 2, 20, 47, 51 and 58
						// choose by ignition and then speed; those listed classes choose by speed
						// alone. For example, class 1 with Ignition "1" and Speed "0" gives
						// VehicleOnStop.gif.
						if (VentanaDetallesHistorial.dgGridViewDetallado["Global_Input", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "0" || VentanaDetallesHistorial.dgGridViewDetallado["ReasonCode", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "65")
						{
							IconoUnidad = "VehicleSensorOn.gif";
						}
						else if (int.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ClaseHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) != 20 && int.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ClaseHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) != 2 && int.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ClaseHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) != 47 && int.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ClaseHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) != 51 && int.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ClaseHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) != 58)
						{
							if (VentanaDetallesHistorial.dgGridViewDetallado["Ignition", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "1")
							{
								// Speed is compared as exact text, so only "0" counts as stopped
								// here. "0.0" would pick VehicleOn.gif.
								if (VentanaDetallesHistorial.dgGridViewDetallado["Speed", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "0")
								{
									IconoUnidad = "VehicleOnStop.gif";
								}
								else
								{
									// Ignition on and any speed text other than "0" gives the
									// moving icon. For example, class 1 with Ignition "1" and
									// Speed "42" gives VehicleOn.gif.
									IconoUnidad = "VehicleOn.gif";
								}
							}
							else
							{
								IconoUnidad = "VehicleOff.gif";
							}
						}
						else if (VentanaDetallesHistorial.dgGridViewDetallado["Speed", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString().StartsWith("0"))
						{
							// For the listed classes, any speed text that starts with "0", such as
							// "0" or "0.4", counts as stopped and gives VehicleOff.gif, whatever
							// the ignition says.
							IconoUnidad = "VehicleOff.gif";
						}
						else
						{
							IconoUnidad = "VehicleOn.gif";
						}
						// EstatusHistorial "9" replaces whichever vehicle icon was chosen above
						// with OutOperation.gif, even VehicleSensorOn.gif. It is checked only
						// inside the vehicle branch, so classes 3 to 9 keep User_Green.gif.
						if (VentanaDetallesHistorial.dgGridViewDetallado["EstatusHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "9")
						{
							IconoUnidad = "OutOperation.gif";
						}
					}
					// Class 3 with TaxiHistorial "1" replaces User_Green.gif with "taxi". This
					// check runs after every other icon rule, so it always wins for such rows.
					if (int.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ClaseHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) == 3 && VentanaDetallesHistorial.dgGridViewDetallado["TaxiHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "1")
					{
						IconoUnidad = "taxi";
					}
					// The heading goes to the pushpin only when GlobalClass.IconosFlechas is on or
					// the row is a taxi. Otherwise an empty string is sent, and TaxiHistorial must
					// not be null or the ToString call throws.
					if (GlobalClass.IconosFlechas || VentanaDetallesHistorial.dgGridViewDetallado["TaxiHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "1")
					{
						HeadingAnimacion = VentanaDetallesHistorial.dgGridViewDetallado["HeadingHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString();
					}
					else
					{
						HeadingAnimacion = "";
					}
					// strEstatus is cleared and rebuilt with the same branching as the icon, but
					// as codes. VistaServiciosCementos copies EstatusHistorial as it is; otherwise
					// the sensor input gives "10", ignition on gives "8" when stopped and "7" when
					// moving, and ignition off gives "9". For example, class 1, Ignition "1",
					// Speed "25" gives "7".
					strEstatus = "";
					if (GlobalClass.VistaServiciosCementos)
					{
						strEstatus = VentanaDetallesHistorial.dgGridViewDetallado["EstatusHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString();
					}
					else if (VentanaDetallesHistorial.dgGridViewDetallado["Global_Input", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "0" || VentanaDetallesHistorial.dgGridViewDetallado["ReasonCode", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "65")
					{
						strEstatus = "10";
					}
					else if (int.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ClaseHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) != 20 && int.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ClaseHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) != 2 && int.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ClaseHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) != 47 && int.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ClaseHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) != 51 && int.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ClaseHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) != 58)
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
							strEstatus = "9";
						}
					}
					else if (VentanaDetallesHistorial.dgGridViewDetallado["Speed", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "0")
					{
						// For the listed classes this test is exact "0", unlike the icon branch's
						// StartsWith("0"). A speed of "0.4" therefore gets VehicleOff.gif as its
						// icon but "7" as its status.
						strEstatus = "9";
					}
					else
					{
						strEstatus = "7";
					}
					// Builds the pushpin popup as HTML: the unit number and Vehicle in bold, then
					// speed, date, time and coordinates separated by <br>. The labels are fixed
					// Spanish text, whatever the language setting.
					DescripcionUnidad = "<b>" + VentanaDetallesHistorial.dgGridViewDetallado["NumeroEconomicoHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() + "   [" + VentanaDetallesHistorial.dgGridViewDetallado["Vehicle", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() + "]</b><br><br>Velocidad: " + VentanaDetallesHistorial.dgGridViewDetallado["Speed", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() + "<br>Fecha: " + VentanaDetallesHistorial.dgGridViewDetallado["Date", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() + "<br>Hora: " + VentanaDetallesHistorial.dgGridViewDetallado["Time", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() + "<br>Lat: " + VentanaDetallesHistorial.dgGridViewDetallado["Latitude", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() + ", Lon: " + VentanaDetallesHistorial.dgGridViewDetallado["Longitude", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString();
					// The order, ticket and badge extras have their own empty catch. A missing or
					// null column here drops only the extras, not the rest of the update.
					try
					{
						// The extras are collected in this local. The popup gains an <hr> followed
						// by the extras only when at least one piece was added, so records without
						// order, ticket or badge keep the plain popup.
						string strExtrasPopup = string.Empty;
						if (!string.IsNullOrEmpty(VentanaDetallesHistorial.dgGridViewDetallado["NoPedidoCommand", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()))
						{
							strExtrasPopup = "<div><b>No. Pedido:</b> " + VentanaDetallesHistorial.dgGridViewDetallado["NoPedidoCommand", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() + "</div>";
						}
						if (!string.IsNullOrEmpty(VentanaDetallesHistorial.dgGridViewDetallado["NoTicketCommand", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()))
						{
							strExtrasPopup = strExtrasPopup + "<div><b>No. Ticket:</b> " + VentanaDetallesHistorial.dgGridViewDetallado["NoTicketCommand", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() + "</div>";
						}
						// strIcono_Nuevo is a form field that this handler never assigns. The
						// status badge is added only while it holds "5" or "10"; its CSS class
						// comes from Function.GetConcreteStatusBadgeColor applied to the
						// Estatus2Desc text.
						if (strIcono_Nuevo == "5" || strIcono_Nuevo == "10")
						{
							strExtrasPopup = strExtrasPopup + "<br><div class='" + Function.GetConcreteStatusBadgeColor(VentanaDetallesHistorial.dgGridViewDetallado["Estatus2Desc", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) + "'>" + VentanaDetallesHistorial.dgGridViewDetallado["Estatus2Desc", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() + "</div>";
						}
						if (strExtrasPopup != "")
						{
							DescripcionUnidad = DescripcionUnidad + "<hr>" + strExtrasPopup;
						}
					}
					catch
					{
					}
					// Draws the single marker for this record. It passes the coordinates, the
					// icon, the popup and the Vehicle id, then HeadingAnimacion and strEstatus
					// from the steps above; no new icon set is sent with replayed points. The other positions are sent as empty
					// strings.
					executeScript("AddPushpin", "", double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Latitude", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()), double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Longitude", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()), IconoUnidad, DescripcionUnidad, VentanaDetallesHistorial.dgGridViewDetallado["Vehicle", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString(), "", HeadingAnimacion, "", "", strEstatus);
					// Puts the alerts panel back to its neutral text and colours before the alert
					// checks further down. Each later check assigns again, so when several flags
					// are set, the last matching check decides what is shown.
					lblAlertas_Panel.Text = TextosApp.Get("PANEL_ALERTS");
					lblAlertas_Panel.ForeColor = Color.Gray;
					panelAlertas_Panel.BackColor = Color.White;
					// Centres the map again on the same coordinates, after the pushpin has been
					// added.
					executeScript("setCenterAndZoom", double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Latitude", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()), double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Longitude", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()), 0);
					// The route is redrawn only when chkMostrarLinea is in the indeterminate
					// state. Both history layers are cleared first, so GraficarHistorial starts
					// from an empty map layer.
					if (VentanaDetallesHistorial.chkMostrarLinea.CheckState == CheckState.Indeterminate)
					{
						executeScript("deleteAllHistory");
						executeScript("deleteAllHistoryGrupo");
						GraficarHistorial();
					}
					// The street-view and simulator windows receive the same position and yaw a
					// second time, now after the pushpin and route steps. The rules are identical
					// to the earlier sync.
					if (VentanaStreetView != null && !VentanaStreetView.IsDisposed)
					{
						if (VentanaStreetView.chkHeadingAutomatico.Checked)
						{
							GlobalClass.LatStreetView = VentanaDetallesHistorial.dgGridViewDetallado["Latitude", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString();
							GlobalClass.LonStreetView = VentanaDetallesHistorial.dgGridViewDetallado["Longitude", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString();
							if (VentanaDetallesHistorial.dgGridViewDetallado["HeadingHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value != null)
							{
								// A decimal heading throws here just as in the first sync. Because
								// that sync already parsed the same cell, this point is reached
								// only with a whole-number or null heading.
								GlobalClass.YAWStreetView = int.Parse(VentanaDetallesHistorial.dgGridViewDetallado["HeadingHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString());
							}
							else
							{
								GlobalClass.YAWStreetView = -1;
							}
							VentanaStreetView.executeScript("EstablecerUbicacion", GlobalClass.LatStreetView, GlobalClass.LonStreetView, GlobalClass.YAWStreetView);
						}
						else
						{
							GlobalClass.LatStreetView = VentanaDetallesHistorial.dgGridViewDetallado["Latitude", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString();
							GlobalClass.LonStreetView = VentanaDetallesHistorial.dgGridViewDetallado["Longitude", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString();
							GlobalClass.YAWStreetView = -1;
							VentanaStreetView.executeScript("EstablecerUbicacion", GlobalClass.LatStreetView, GlobalClass.LonStreetView, GlobalClass.YAWStreetView);
						}
					}
					if (VentanaSimuladorCarro != null && !VentanaSimuladorCarro.IsDisposed)
					{
						if (VentanaSimuladorCarro.chkHeadingAutomatico.Checked)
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
						else
						{
							GlobalClass.LatSimuladorCarro = VentanaDetallesHistorial.dgGridViewDetallado["Latitude", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString();
							GlobalClass.LonSimuladorCarro = VentanaDetallesHistorial.dgGridViewDetallado["Longitude", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString();
							GlobalClass.YAWSimuladorCarro = -1;
							VentanaSimuladorCarro.executeScript("EstablecerUbicacionSimulador", GlobalClass.LatSimuladorCarro, GlobalClass.LonSimuladorCarro, GlobalClass.YAWSimuladorCarro);
						}
					}
					// The record's date and time are joined with a space and shown in both date
					// labels, exactly as stored in the grid.
					lblDate.Text = VentanaDetallesHistorial.dgGridViewDetallado["Date", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() + " " + VentanaDetallesHistorial.dgGridViewDetallado["Time", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString();
					lblFecha_Panel.Text = VentanaDetallesHistorial.dgGridViewDetallado["Date", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() + " " + VentanaDetallesHistorial.dgGridViewDetallado["Time", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString();
					// The elapsed-time labels and the last-transmission coordinates button are
					// emptied, so none of them shows a value left over from another record.
					lblTranscurrido2.ForeColor = Colores.text_muted;
					lblTranscurrido_Panel.ForeColor = Color.Black;
					lblTranscurrido2.Text = "";
					lblTranscurrido_Panel.Text = "";
					cmdCoordenadasUltimaTransmision.Text = "";
					// The odometer is shown in miles only when Idioma is exactly "English"; the
					// kilometre value is divided by 1.609344 and rounded to a whole number. For
					// example, 160.9344 gives "100 mi". Math.Round rounds halves to even, so 2.5
					// shows as 2.
					if (GlobalClass.Idioma == "English")
					{
						lblOdometro_Panel.Text = Math.Round(double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Odometer", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) / UnidadesMedida.KmPorMilla, 0).ToString() + " mi";
					}
					else
					{
						lblOdometro_Panel.Text = Math.Round(double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Odometer", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()), 0).ToString() + " kms";
					}
					// Speed always appears both in km/h and in mph, each rounded to whole units.
					// For example, 80 gives "80\nkm/h" and "50\nmph", since 80 / 1.609344 ≈ 49.71.
					lblVelocidad_Panel.Text = Math.Round(double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Speed", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()), 0).ToString() + "\nkm/h";
					lblVelocidadMPH_Panel.Text = Math.Round(double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Speed", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) / UnidadesMedida.KmPorMilla, 0).ToString() + "\nmph";
					// Chooses which sensor-1 panel is visible from AnalogInputHistorial: "2" or a
					// fuel-sensor value shows fuel, a temperature-sensor value shows temperature,
					// and "3" shows battery. The checks run one after another, so the last match
					// wins, and a value that matches none leaves the panels as the previous record
					// set them.
					if (VentanaDetallesHistorial.dgGridViewDetallado["AnalogInputHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "2")
					{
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
					// All three gauge routines are fed the ActualGasHistorial reading whatever the
					// sensor type; the visibility set above decides which one the user sees. A
					// non-numeric reading makes the inner catch skip the rest of this block.
					try
					{
						lblCombustible1_Panel.Text = Math.Round(double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ActualGasHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()), 0).ToString() + " lts";
						dblTempValor = Math.Round(double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ActualGasHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()), 2);
						GaugeTemperatura1(dblTempValor);
						// The battery-temperature gauge is always given an empty string here, so
						// it never receives a value from this record.
						GaugeBateriaTemperatura(lblBateriaTemperatura1_Panel, picBateriaTemperatura1_Panel, "");
						// Convert.ToInt32 rounds halves to even, so a reading of 12.5 reaches the
						// battery gauge as 12 and 13.5 as 14.
						GaugeBateria(lblBateria1_Panel, lblGauge1Bateria_Panel, picBateria1_Panel, Convert.ToInt32(dblTempValor));
						picBateria1_Panel.Image = Function.GetBatteryIcon(dblTempValor);
						// For input "2" the label becomes "N/A" and the fuel gauge is set to 0.
						// The "N/A" also makes the percentage step below skip this sensor.
						if (VentanaDetallesHistorial.dgGridViewDetallado["AnalogInputHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "2")
						{
							lblCombustible1_Panel.Text = "N/A";
							GaugeCombustible(lblGauge1Combustible_Panel, panelGauge1Combustible_Panel, 0);
						}
						// Litres become US gallons only for fuel sensors in English. For example,
						// 37.85 / 3.78541178 gives 10 gal, rounded to two decimals.
						if (Function.IsFuelSensor(VentanaDetallesHistorial.dgGridViewDetallado["AnalogInputHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) && GlobalClass.Idioma == "English")
						{
							lblCombustible1_Panel.Text = Math.Round(dblTempValor / 3.78541178, 2).ToString() + " gal";
						}
					}
					catch
					{
					}
					// The fill percentage is actual × 100 / MaxGasHistorial, rounded to a whole
					// number. For example, 45 of 60 gives "45 lts [75%]". A MaxGasHistorial of 0
					// skips the percentage.
					if (lblCombustible1_Panel.Text != "N/A" && double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["MaxGasHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) != 0)
					{
						dblTempValor = Math.Round(double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ActualGasHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) * 100.0 / double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["MaxGasHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()), 0);
						lblCombustible1_Panel.Text = lblCombustible1_Panel.Text + " [" + dblTempValor.ToString() + "%]";
						GaugeCombustible(lblGauge1Combustible_Panel, panelGauge1Combustible_Panel, Convert.ToInt32(dblTempValor));
					}
					// The dashboard window is updated only while it is open. Every tank first goes
					// back to the fuel layout: fuel captions, checkboxes shown, sensor panels
					// shown, thermometers hidden. Then the per-input rules run, so a temperature
					// layout from the previous record never carries over.
					if (VentanaDashboardHistorial != null && !VentanaDashboardHistorial.IsDisposed)
					{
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
						// A temperature sensor on input n swaps that tank's sensor panel for its
						// thermometer and renames its checkbox to "Temperatura n". Input "2" hides
						// both the checkbox and the sensor panel. Tanks 2 and 3 follow the same
						// rules with their own input columns.
						if (Function.IsTemperatureSensor(VentanaDetallesHistorial.dgGridViewDetallado["AnalogInputHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()))
						{
							VentanaDashboardHistorial.panelTemperatura1.Visible = true;
							VentanaDashboardHistorial.panelSensor1.Visible = false;
							VentanaDashboardHistorial.chkTanque1.Text = "Temperatura 1";
						}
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
						// The dashboard's date label gets the same joined date and time text as
						// the main panel.
						VentanaDashboardHistorial.lblFecha.Text = VentanaDetallesHistorial.dgGridViewDetallado["Date", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() + " " + VentanaDetallesHistorial.dgGridViewDetallado["Time", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString();
						// Litres are shown using the parsed double's default text, not rounded, so
						// "45.50" appears as "45.5 Lts". A non-numeric reading in any of the three
						// tanks throws and ends the handler.
						VentanaDashboardHistorial.lblLitrosTanque1.Text = double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ActualGasHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()).ToString() + " Lts";
						VentanaDashboardHistorial.lblLitrosTanque2.Text = double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ActualGasHistorial2", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()).ToString() + " Lts";
						VentanaDashboardHistorial.lblLitrosTanque3.Text = double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ActualGasHistorial3", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()).ToString() + " Lts";
						VentanaDashboardHistorial.gaugeContainerTermometro1.LinearGauges["Default"].Pointers["Default"].Value = double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ActualGasHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString());
						VentanaDashboardHistorial.gaugeContainerTermometro2.LinearGauges["Default"].Pointers["Default"].Value = double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ActualGasHistorial2", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString());
						VentanaDashboardHistorial.gaugeContainerTermometro3.LinearGauges["Default"].Pointers["Default"].Value = double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ActualGasHistorial3", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString());
						// The thermometer pointers above receive the raw readings. The labels here
						// round to two decimals and add Fahrenheit as 1.8 × C + 32, and the
						// Fahrenheit value is not rounded. For example, 25 gives "25 C / 77 F" and
						// 25.33 gives "25.33 C / 77.594 F".
						dblTempValor = Math.Round(double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ActualGasHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()), 2);
						VentanaDashboardHistorial.lblTemperatura1.Text = dblTempValor.ToString() + " C / " + (1.8 * dblTempValor + 32.0).ToString() + " F";
						dblTempValor = Math.Round(double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ActualGasHistorial2", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()), 2);
						VentanaDashboardHistorial.lblTemperatura2.Text = dblTempValor.ToString() + " C / " + (1.8 * dblTempValor + 32.0).ToString() + " F";
						dblTempValor = Math.Round(double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ActualGasHistorial3", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()), 2);
						VentanaDashboardHistorial.lblTemperatura3.Text = dblTempValor.ToString() + " C / " + (1.8 * dblTempValor + 32.0).ToString() + " F";
						// The tank percentage divides by the capacity parsed from
						// lblCapacidadTanque1 after "Lts." is removed, so that label must already
						// hold a plain number; the result is rounded to two decimals. For example,
						// 45 litres in a 60-litre tank gives "75%". A capacity of 0 (no tank
						// configured) gives "0%", so the bar below still gets a whole number.
						VentanaDashboardHistorial.lblPorcentajeTanque1.Text = (double.Parse(VentanaDashboardHistorial.lblCapacidadTanque1.Text.Replace("Lts.", "")) == 0 ? 0 : Math.Round(double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ActualGasHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) * 100.0 / double.Parse(VentanaDashboardHistorial.lblCapacidadTanque1.Text.Replace("Lts.", "")), 2)).ToString() + "%";
						// The bar's height in pixels is the percentage rounded to a whole number
						// and capped at 100. Its top is placed at 100 − height, so the bar grows
						// upward from the bottom of a 100-pixel area. For example, 75% gives
						// height 75 at y = 25.
						VentanaDashboardHistorial.lblCombustible01.Height = int.Parse(Math.Round(double.Parse(VentanaDashboardHistorial.lblPorcentajeTanque1.Text.Replace("%", "")), 0).ToString());
						if (VentanaDashboardHistorial.lblCombustible01.Height > 100)
						{
							VentanaDashboardHistorial.lblCombustible01.Height = 100;
						}
						VentanaDashboardHistorial.lblCombustible01.Location = new Point(0, 100 - VentanaDashboardHistorial.lblCombustible01.Height);
						VentanaDashboardHistorial.lblCombustible01.Text = VentanaDashboardHistorial.lblPorcentajeTanque1.Text;
						// Colour thresholds run in order and later ones overwrite earlier ones:
						// above 60 green, 60 and below dark orange, below 21 red, and below 15 the
						// text is also cleared. For example, 75 is green, 40 orange, 18 red with
						// text, and 10 red with no text.
						if (VentanaDashboardHistorial.lblCombustible01.Height > 60)
						{
							VentanaDashboardHistorial.lblCombustible01.BackColor = Color.Green;
						}
						if (VentanaDashboardHistorial.lblCombustible01.Height < 61)
						{
							VentanaDashboardHistorial.lblCombustible01.BackColor = Color.DarkOrange;
						}
						if (VentanaDashboardHistorial.lblCombustible01.Height < 21)
						{
							VentanaDashboardHistorial.lblCombustible01.BackColor = Color.Red;
						}
						if (VentanaDashboardHistorial.lblCombustible01.Height < 15)
						{
							VentanaDashboardHistorial.lblCombustible01.Text = "";
						}
						// Tank 2 uses the same percentage, height, position and colour rules, with
						// ActualGasHistorial2 and lblCapacidadTanque2.
						VentanaDashboardHistorial.lblPorcentajeTanque2.Text = (double.Parse(VentanaDashboardHistorial.lblCapacidadTanque2.Text.Replace("Lts.", "")) == 0 ? 0 : Math.Round(double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ActualGasHistorial2", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) * 100.0 / double.Parse(VentanaDashboardHistorial.lblCapacidadTanque2.Text.Replace("Lts.", "")), 2)).ToString() + "%";
						VentanaDashboardHistorial.lblCombustible02.Height = int.Parse(Math.Round(double.Parse(VentanaDashboardHistorial.lblPorcentajeTanque2.Text.Replace("%", "")), 0).ToString());
						if (VentanaDashboardHistorial.lblCombustible02.Height > 100)
						{
							VentanaDashboardHistorial.lblCombustible02.Height = 100;
						}
						VentanaDashboardHistorial.lblCombustible02.Location = new Point(0, 100 - VentanaDashboardHistorial.lblCombustible02.Height);
						VentanaDashboardHistorial.lblCombustible02.Text = VentanaDashboardHistorial.lblPorcentajeTanque2.Text;
						if (VentanaDashboardHistorial.lblCombustible02.Height > 60)
						{
							VentanaDashboardHistorial.lblCombustible02.BackColor = Color.Green;
						}
						if (VentanaDashboardHistorial.lblCombustible02.Height < 61)
						{
							VentanaDashboardHistorial.lblCombustible02.BackColor = Color.DarkOrange;
						}
						if (VentanaDashboardHistorial.lblCombustible02.Height < 21)
						{
							VentanaDashboardHistorial.lblCombustible02.BackColor = Color.Red;
						}
						if (VentanaDashboardHistorial.lblCombustible02.Height < 15)
						{
							VentanaDashboardHistorial.lblCombustible02.Text = "";
						}
						// Tank 3 uses the same rules, with ActualGasHistorial3 and
						// lblCapacidadTanque3.
						VentanaDashboardHistorial.lblPorcentajeTanque3.Text = (double.Parse(VentanaDashboardHistorial.lblCapacidadTanque3.Text.Replace("Lts.", "")) == 0 ? 0 : Math.Round(double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ActualGasHistorial3", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) * 100.0 / double.Parse(VentanaDashboardHistorial.lblCapacidadTanque3.Text.Replace("Lts.", "")), 2)).ToString() + "%";
						VentanaDashboardHistorial.lblCombustible03.Height = int.Parse(Math.Round(double.Parse(VentanaDashboardHistorial.lblPorcentajeTanque3.Text.Replace("%", "")), 0).ToString());
						if (VentanaDashboardHistorial.lblCombustible03.Height > 100)
						{
							VentanaDashboardHistorial.lblCombustible03.Height = 100;
						}
						VentanaDashboardHistorial.lblCombustible03.Location = new Point(0, 100 - VentanaDashboardHistorial.lblCombustible03.Height);
						VentanaDashboardHistorial.lblCombustible03.Text = VentanaDashboardHistorial.lblPorcentajeTanque3.Text;
						if (VentanaDashboardHistorial.lblCombustible03.Height > 60)
						{
							VentanaDashboardHistorial.lblCombustible03.BackColor = Color.Green;
						}
						if (VentanaDashboardHistorial.lblCombustible03.Height < 61)
						{
							VentanaDashboardHistorial.lblCombustible03.BackColor = Color.DarkOrange;
						}
						if (VentanaDashboardHistorial.lblCombustible03.Height < 21)
						{
							VentanaDashboardHistorial.lblCombustible03.BackColor = Color.Red;
						}
						if (VentanaDashboardHistorial.lblCombustible03.Height < 15)
						{
							VentanaDashboardHistorial.lblCombustible03.Text = "";
						}
						// The dashboard odometer always shows the stored kilometre text
						// unconverted, unlike the main panel, which switches to miles in English.
						VentanaDashboardHistorial.lblOdometroActual.Text = VentanaDetallesHistorial.dgGridViewDetallado["Odometer", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() + " Km";
						// English shows mph with two decimals and other languages the raw speed
						// text. For example, 80 km/h gives "49.71 MPH" or "80 Km/h".
						if (GlobalClass.Idioma == "English")
						{
							VentanaDashboardHistorial.lblVelocidadActual.Text = Math.Round(double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Speed", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) / UnidadesMedida.KmPorMilla, 2).ToString() + " MPH";
						}
						else
						{
							VentanaDashboardHistorial.lblVelocidadActual.Text = VentanaDetallesHistorial.dgGridViewDetallado["Speed", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() + " Km/h";
						}
						// Marks the selected record on the dashboard chart with a red dashed
						// vertical line at x = row index + 1, spanning the current Y scale. For
						// example, the fifth row (index 4) gets a line at x = 5. All chart objects
						// are cleared first, so only one marker exists, and its own try keeps a
						// chart failure from stopping the panel.
						try
						{
							myPane = VentanaDashboardHistorial.objGraficaGeneral.GraphPane;
							myPane.GraphObjList.Clear();
							LineaValorActual = new LineObj(Color.Red, VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index + 1, myPane.YAxis.Scale.Min, VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index + 1, myPane.YAxis.Scale.Max);
							LineaValorActual.Line.Style = DashStyle.Dash;
							LineaValorActual.Line.Width = 1f;
							myPane.GraphObjList.Add(LineaValorActual);
							VentanaDashboardHistorial.objGraficaGeneral.Refresh();
						}
						catch
						{
						}
					}
					// The horometer is stored in minutes and shown as whole hours, truncated. For
					// example, 150 minutes gives 2.5 and then "2 Hrs.".
					HorometroHoras = double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Horometer", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) / 60.0;
					HorometroHoras = Math.Truncate(HorometroHoras);
					lblHorometro_Panel.Text = HorometroHoras.ToString() + " Hrs.";
					// Sensor 2 chooses its fuel, temperature or battery panel with the same
					// ordered checks on AnalogInputHistorial2, and the last match wins.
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
						lblCombustible2_Panel.Text = Math.Round(double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ActualGasHistorial2", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()), 0).ToString() + " lts";
						dblTempValor = Math.Round(double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ActualGasHistorial2", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()), 2);
						GaugeTemperatura2(dblTempValor);
						GaugeBateriaTemperatura(lblBateriaTemperatura2_Panel, picBateriaTemperatura2_Panel, "");
						// Sensor 2 re-rounds the reading to a whole number before the battery
						// label and the gallons conversion. Gallons are therefore computed from
						// rounded litres: 37.85 becomes 38, then 10.04 gal. The battery label
						// shows, for example, "38 %".
						dblTempValor = Math.Round(double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ActualGasHistorial2", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()), 0);
						lblBateria2_Panel.Text = dblTempValor.ToString() + " %";
						GaugeBateria(lblBateria2_Panel, lblGauge2Bateria_Panel, picBateria2_Panel, Convert.ToInt32(dblTempValor));
						if (VentanaDetallesHistorial.dgGridViewDetallado["AnalogInputHistorial2", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "2")
						{
							lblCombustible2_Panel.Text = "N/A";
							GaugeCombustible(lblGauge2Combustible_Panel, panelGauge2Combustible_Panel, 0);
						}
						if (Function.IsFuelSensor(VentanaDetallesHistorial.dgGridViewDetallado["AnalogInputHistorial2", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) && GlobalClass.Idioma == "English")
						{
							lblCombustible2_Panel.Text = Math.Round(dblTempValor / 3.78541178, 2).ToString() + " gal";
						}
					}
					catch
					{
					}
					if (lblCombustible2_Panel.Text != "N/A" && double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["MaxGasHistorial2", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) != 0)
					{
						// Sensor 2's fill percentage uses MaxGasHistorial2 and the same formula,
						// and a zero maximum skips it too.
						dblTempValor = Math.Round(double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ActualGasHistorial2", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) * 100.0 / double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["MaxGasHistorial2", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()), 0);
						lblCombustible2_Panel.Text = lblCombustible2_Panel.Text + " [" + dblTempValor.ToString() + "%]";
						GaugeCombustible(lblGauge2Combustible_Panel, panelGauge2Combustible_Panel, Convert.ToInt32(dblTempValor));
					}
					// Sensor 3 chooses its panels from AnalogInputHistorial3 with the same ordered
					// checks.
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
						// Sensor 3 also re-rounds to a whole number, so its battery gauge and
						// gallons use rounded litres, but its battery label text is not set in
						// this handler.
						dblTempValor = Math.Round(double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ActualGasHistorial3", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()), 0);
						GaugeBateria(lblBateria3_Panel, lblGauge3Bateria_Panel, picBateria3_Panel, Convert.ToInt32(dblTempValor));
						if (VentanaDetallesHistorial.dgGridViewDetallado["AnalogInputHistorial3", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "2")
						{
							lblCombustible3_Panel.Text = "N/A";
							GaugeCombustible(lblGauge3Combustible_Panel, panelGauge3Combustible_Panel, 0);
						}
						if (Function.IsFuelSensor(VentanaDetallesHistorial.dgGridViewDetallado["AnalogInputHistorial3", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) && GlobalClass.Idioma == "English")
						{
							lblCombustible3_Panel.Text = Math.Round(dblTempValor / 3.78541178, 2).ToString() + " gal";
						}
					}
					catch
					{
					}
					if (lblCombustible3_Panel.Text != "N/A" && double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["MaxGasHistorial3", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) != 0)
					{
						// Sensor 3's fill percentage uses MaxGasHistorial3 and the same formula.
						dblTempValor = Math.Round(double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ActualGasHistorial3", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) * 100.0 / double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["MaxGasHistorial3", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()), 0);
						lblCombustible3_Panel.Text = lblCombustible3_Panel.Text + " [" + dblTempValor.ToString() + "%]";
						GaugeCombustible(lblGauge3Combustible_Panel, panelGauge3Combustible_Panel, Convert.ToInt32(dblTempValor));
					}
					// Ignition "1" colours the D0 sensor panel with danger colours. The switch
					// picture depends on strSensorD0Cerrado: with "1" the open switch is shown
					// when ignition is on, and the engine-off branch swaps the two images. The
					// picture therefore flips with both the ignition and that field.
					if (VentanaDetallesHistorial.dgGridViewDetallado["Ignition", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "1")
					{
						panelSensorD0_Panel.BackColor = Colores.bg_danger;
						lblSensorD0_Panel.ForeColor = Colores.text_danger;
						if (strSensorD0Cerrado == "1")
						{
							objResourceImage = Properties.Resources.ResourceManager.GetObject("electric-switch_24x24");
						}
						else
						{
							objResourceImage = Properties.Resources.ResourceManager.GetObject("electric-switch-closed_24x24");
						}
						picSensorD0_Panel.Image = (Image)objResourceImage;
						lblIgnicion_Panel.Text = TextosApp.Get("PANEL_ENGINE_ON");
						// Engine on with a speed starting with "0" shows warning colours and the
						// NoMoveTimeEngineONHistorial text as it is. Otherwise, success colours
						// and Move_Time minutes shown as truncated hours, for example 135 gives "2
						// hrs". A non-numeric Move_Time leaves the elapsed text unchanged.
						if (VentanaDetallesHistorial.dgGridViewDetallado["Speed", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString().StartsWith("0"))
						{
							panelIgnicion_Panel.BackColor = Colores.bg_warning;
							lblIgnicion_Panel.ForeColor = Colores.text_warning;
							lblElapsedTime_Panel.ForeColor = Color.Orange;
							lblElapsedTime_Panel.Text = VentanaDetallesHistorial.dgGridViewDetallado["NoMoveTimeEngineONHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString();
						}
						else
						{
							panelIgnicion_Panel.BackColor = Colores.bg_success;
							lblIgnicion_Panel.ForeColor = Colores.text_success;
							lblElapsedTime_Panel.ForeColor = Color.Green;
							if (Function.IsNumeric(VentanaDetallesHistorial.dgGridViewDetallado["Move_Time", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()))
							{
								Horas = Math.Truncate(double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Move_Time", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) / 60.0);
								lblElapsedTime_Panel.Text = Horas.ToString() + " hrs";
							}
						}
					}
					else
					{
						// Engine off shows danger colours, and Stop_Time minutes are split into
						// hours and minutes. For example, 135 gives "2 hrs 15 min". The modulo
						// keeps fractions, so 135.5 gives 15.5 min.
						panelIgnicion_Panel.BackColor = Colores.bg_danger;
						lblIgnicion_Panel.ForeColor = Colores.text_danger;
						panelSensorD0_Panel.BackColor = Color.White;
						lblSensorD0_Panel.ForeColor = Color.Gray;
						if (strSensorD0Cerrado == "1")
						{
							objResourceImage = Properties.Resources.ResourceManager.GetObject("electric-switch-closed_24x24");
						}
						else
						{
							objResourceImage = Properties.Resources.ResourceManager.GetObject("electric-switch_24x24");
						}
						picSensorD0_Panel.Image = (Image)objResourceImage;
						lblElapsedTime_Panel.ForeColor = Colores.text_danger;
						lblIgnicion_Panel.Text = TextosApp.Get("PANEL_ENGINE_OFF");
						if (Function.IsNumeric(VentanaDetallesHistorial.dgGridViewDetallado["Stop_Time", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()))
						{
							Horas = Math.Truncate(double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Stop_Time", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) / 60.0);
							Minutos = double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Stop_Time", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) % 60.0;
							// Above 999 hours the minutes are dropped. For example, 60000 minutes
							// gives "1000 hrs".
							if (Horas > 999.0)
							{
								lblElapsedTime_Panel.Text = Horas.ToString() + " hrs";
							}
							else
							{
								lblElapsedTime_Panel.Text = Horas.ToString() + " hrs " + Minutos.ToString() + " min";
							}
						}
					}
					// Door "0" colours the door-open and D1 panels with danger colours. Door "0"
					// is the only value treated as open; any other text counts as closed.
					// strSensorD1Cerrado swaps the two switch images, as for D0.
					if (VentanaDetallesHistorial.dgGridViewDetallado["Door", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "0")
					{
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
						picSensorD1_Panel.Image = (Image)objResourceImage;
					}
					else
					{
						lblDoorOpen_Panel.ForeColor = Color.Gray;
						panelDoorOpen_Panel.BackColor = Color.White;
						lblSensorD1_Panel.ForeColor = Color.Gray;
						panelSensorD1_Panel.BackColor = Color.White;
						if (strSensorD1Cerrado == "1")
						{
							objResourceImage = Properties.Resources.ResourceManager.GetObject("electric-switch-closed_24x24");
						}
						else
						{
							objResourceImage = Properties.Resources.ResourceManager.GetObject("electric-switch_24x24");
						}
						picSensorD1_Panel.Image = (Image)objResourceImage;
					}
					// No_Move sets the first alert text. The later checks overwrite it in this
					// order: move limit, no movement with engine on, fuel out, fuel in, maximum
					// temperature, minimum temperature, no reporting, external power off, towed.
					// The latest match is the one shown.
					if (VentanaDetallesHistorial.dgGridViewDetallado["No_Move", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "1")
					{
						lblAlertas_Panel.ForeColor = Colores.text_danger;
						panelAlertas_Panel.BackColor = Colores.bg_danger;
						lblAlertas_Panel.Text = TextosApp.Get("PANEL_EXCEEDED_NO_MOVEMENT_OFF");
					}
					// Overspeed, jamming and the immobilizer each switch between danger colours
					// for "1" and grey on white otherwise, independently of one another.
					if (VentanaDetallesHistorial.dgGridViewDetallado["OverSpeed", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "1")
					{
						lblOverSpeed_Panel.ForeColor = Colores.text_danger;
						panelOverSpeed_Panel.BackColor = Colores.bg_danger;
					}
					else
					{
						lblOverSpeed_Panel.ForeColor = Color.Gray;
						panelOverSpeed_Panel.BackColor = Color.White;
					}
					if (VentanaDetallesHistorial.dgGridViewDetallado["JammingHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "1")
					{
						panelJamming_Panel.BackColor = Colores.bg_danger;
						lblJamming_Panel.ForeColor = Colores.text_danger;
					}
					else
					{
						panelJamming_Panel.BackColor = Color.White;
						lblJamming_Panel.ForeColor = Color.Gray;
					}
					if (VentanaDetallesHistorial.dgGridViewDetallado["Inmovilizer", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "1")
					{
						panelImmovilizer_Panel.BackColor = Colores.bg_danger;
						lblImmovilizer_Panel.ForeColor = Colores.text_danger;
					}
					else
					{
						panelImmovilizer_Panel.BackColor = Color.White;
						lblImmovilizer_Panel.ForeColor = Color.Gray;
					}
					// The trip status label shows Estatus2Desc with surrounding spaces trimmed.
					lblEstatusViaje_Panel.Text = VentanaDetallesHistorial.dgGridViewDetallado["Estatus2Desc", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString().Trim();
					// The cement-services view hides the panic and D3 panels but still colours
					// them: AInp3 "1" means panic, otherwise TaponHistorial "1" means tank open.
					// When no flag is set, only the colours go back to grey; the panic label keeps
					// whatever text it last had.
					if (GlobalClass.VistaServiciosCementos)
					{
						panelSensorD3_Panel.Visible = false;
						panelPanicAlarm_Panel.Visible = false;
						if (VentanaDetallesHistorial.dgGridViewDetallado["AInp3", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "1")
						{
							lblPanicAlarm_Panel.Text = "PANIC!";
							lblPanicAlarm_Panel.ForeColor = Colores.text_danger;
							panelPanicAlarm_Panel.BackColor = Colores.bg_danger;
							lblSensorD3_Panel.ForeColor = Colores.text_danger;
							panelSensorD3_Panel.BackColor = Colores.bg_danger;
						}
						else if (VentanaDetallesHistorial.dgGridViewDetallado["TaponHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "1")
						{
							lblPanicAlarm_Panel.Text = "Tank Open";
							lblPanicAlarm_Panel.ForeColor = Colores.text_danger;
							panelPanicAlarm_Panel.BackColor = Colores.bg_danger;
							lblSensorD3_Panel.ForeColor = Colores.text_danger;
							panelSensorD3_Panel.BackColor = Colores.bg_danger;
						}
						else
						{
							lblPanicAlarm_Panel.ForeColor = Color.Gray;
							panelPanicAlarm_Panel.BackColor = Color.White;
							lblSensorD3_Panel.ForeColor = Color.Gray;
							panelSensorD3_Panel.BackColor = Color.White;
						}
					}
					else if (VentanaDetallesHistorial.dgGridViewDetallado["PanicButton", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "1" || VentanaDetallesHistorial.dgGridViewDetallado["ReasonCode", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "70")
					{
						lblPanicAlarm_Panel.Text = "PANIC!";
						lblPanicAlarm_Panel.ForeColor = Colores.text_danger;
						panelPanicAlarm_Panel.BackColor = Colores.bg_danger;
						lblSensorD3_Panel.ForeColor = Colores.text_danger;
						panelSensorD3_Panel.BackColor = Colores.bg_danger;
					}
					else if (VentanaDetallesHistorial.dgGridViewDetallado["TaponHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "1")
					{
						lblPanicAlarm_Panel.Text = "Tank Open";
						lblPanicAlarm_Panel.ForeColor = Colores.text_danger;
						panelPanicAlarm_Panel.BackColor = Colores.bg_danger;
						lblSensorD3_Panel.ForeColor = Colores.text_danger;
						panelSensorD3_Panel.BackColor = Colores.bg_danger;
					}
					else
					{
						lblPanicAlarm_Panel.ForeColor = Color.Gray;
						panelPanicAlarm_Panel.BackColor = Color.White;
						lblSensorD3_Panel.ForeColor = Color.Gray;
						panelSensorD3_Panel.BackColor = Color.White;
					}
					// Uses the same test as the VehicleSensorOn icon: Global_Input "0" or
					// ReasonCode "65". It shows purple on the global-input panel and danger
					// colours on D2, with the same switch picture on both. strSensorD2Cerrado
					// swaps which picture means active.
					if (VentanaDetallesHistorial.dgGridViewDetallado["Global_Input", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "0" || VentanaDetallesHistorial.dgGridViewDetallado["ReasonCode", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "65")
					{
						lblGlobalInput_Panel.ForeColor = Colores.text_purple;
						panelGlobalInput_Panel.BackColor = Colores.bg_purple;
						if (strSensorD2Cerrado == "1")
						{
							objResourceImage = Properties.Resources.ResourceManager.GetObject("electric-switch_24x24");
						}
						else
						{
							objResourceImage = Properties.Resources.ResourceManager.GetObject("electric-switch-closed_24x24");
						}
						picGlobalInput_Panel.Image = (Image)objResourceImage;
						lblSensorD2_Panel.ForeColor = Colores.text_danger;
						panelSensorD2_Panel.BackColor = Colores.bg_danger;
						picSensorD2_Panel.Image = (Image)objResourceImage;
					}
					else
					{
						lblGlobalInput_Panel.ForeColor = Color.Gray;
						panelGlobalInput_Panel.BackColor = Color.White;
						if (strSensorD2Cerrado == "1")
						{
							objResourceImage = Properties.Resources.ResourceManager.GetObject("electric-switch-closed_24x24");
						}
						else
						{
							objResourceImage = Properties.Resources.ResourceManager.GetObject("electric-switch_24x24");
						}
						picGlobalInput_Panel.Image = (Image)objResourceImage;
						lblSensorD2_Panel.ForeColor = Color.Gray;
						panelSensorD2_Panel.BackColor = Color.White;
						picSensorD2_Panel.Image = (Image)objResourceImage;
					}
					// Move-limit and no-movement-with-engine-on alerts overwrite the No_Move text.
					// Since engine-on is checked second, it wins when both are set.
					if (VentanaDetallesHistorial.dgGridViewDetallado["MoveLimitHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "1")
					{
						lblAlertas_Panel.Text = TextosApp.Get("PANEL_EXCEEDED_WITH_MOVEMENT");
						lblAlertas_Panel.ForeColor = Colores.text_danger;
						panelAlertas_Panel.BackColor = Colores.bg_danger;
					}
					if (VentanaDetallesHistorial.dgGridViewDetallado["NoMoveEngineONHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "1")
					{
						lblAlertas_Panel.Text = TextosApp.Get("PANEL_EXCEEDED_NO_MOVEMENT_ON");
						lblAlertas_Panel.ForeColor = Colores.text_danger;
						panelAlertas_Panel.BackColor = Colores.bg_danger;
					}
					// Fuel alerts are checked only when sensor 1 is a fuel sensor. Fuel-in is
					// checked after fuel-out, so a record with both flags shows fuel-in in success
					// colours.
					if (Function.IsFuelSensor(VentanaDetallesHistorial.dgGridViewDetallado["AnalogInputHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()))
					{
						if (VentanaDetallesHistorial.dgGridViewDetallado["GasOUTHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "1")
						{
							lblAlertas_Panel.Text = TextosApp.Get("PANEL_FUEL_OUT");
							lblAlertas_Panel.ForeColor = Colores.text_danger;
							panelAlertas_Panel.BackColor = Colores.bg_danger;
						}
						if (VentanaDetallesHistorial.dgGridViewDetallado["GasINHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "1")
						{
							lblAlertas_Panel.Text = TextosApp.Get("PANEL_FUEL_IN");
							lblAlertas_Panel.ForeColor = Colores.text_success;
							panelAlertas_Panel.BackColor = Colores.bg_success;
						}
					}
					// Temperature alerts are checked only when sensor 1 is a temperature sensor.
					// Minimum is checked after maximum and wins when both are set.
					if (Function.IsTemperatureSensor(VentanaDetallesHistorial.dgGridViewDetallado["AnalogInputHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()))
					{
						if (VentanaDetallesHistorial.dgGridViewDetallado["MaxTempHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "1")
						{
							lblAlertas_Panel.Text = TextosApp.Get("PANEL_MAXIMUM_TEMPERATURE");
							lblAlertas_Panel.ForeColor = Colores.text_danger;
							panelAlertas_Panel.BackColor = Colores.bg_danger;
						}
						if (VentanaDetallesHistorial.dgGridViewDetallado["MinTempHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "1")
						{
							lblAlertas_Panel.Text = TextosApp.Get("PANEL_MINIMUM_TEMPERATURE");
							lblAlertas_Panel.ForeColor = Colores.text_danger;
							panelAlertas_Panel.BackColor = Colores.bg_danger;
						}
					}
					if (VentanaDetallesHistorial.dgGridViewDetallado["SinReportarseHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "1")
					{
						lblAlertas_Panel.Text = TextosApp.Get("PANEL_NO_REPORTING");
						lblAlertas_Panel.ForeColor = Colores.text_danger;
						panelAlertas_Panel.BackColor = Colores.bg_danger;
					}
					if (VentanaDetallesHistorial.dgGridViewDetallado["ExternalPowerOffHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "1")
					{
						lblAlertas_Panel.Text = TextosApp.Get("PANEL_EXTERNAL_POWER_OFF");
						lblAlertas_Panel.ForeColor = Colores.text_danger;
						panelAlertas_Panel.BackColor = Colores.bg_danger;
					}
					// Towed is the last alert check and also fires on ReasonCode "36", so it
					// overrides every other alert on the same record.
					if (VentanaDetallesHistorial.dgGridViewDetallado["RemolcadoHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "1" || VentanaDetallesHistorial.dgGridViewDetallado["ReasonCode", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "36")
					{
						lblAlertas_Panel.Text = TextosApp.Get("PANEL_TOWED");
						lblAlertas_Panel.ForeColor = Colores.text_danger;
						panelAlertas_Panel.BackColor = Colores.bg_danger;
					}
					// strEstatus is recomputed from ignition and exact speed alone, whatever the
					// class or view, and is used only for the heading icon below. The value
					// already sent to the pushpin is not affected.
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
						strEstatus = "9";
					}
					// Image.FromFile resolves the relative path against the process's working
					// directory; a missing file throws and ends the handler. When the heading is
					// null, the panel keeps "N/A" and this default picture.
					AsignarImagenHeadingPanel("iconos_unidades/2_off_0.png");
					lblHeading_Panel.Text = "N/A";
					if (VentanaDetallesHistorial.dgGridViewDetallado["HeadingHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value != null)
					{
						lblHeading_Panel.Text = VentanaDetallesHistorial.dgGridViewDetallado["HeadingHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() + " N/A";
						// A heading of -1 means none: the label shows "N/A" and the picture comes
						// from ObtenerIconoHeading with angle 0 and the current strEstatus.
						int intHeading = int.Parse(VentanaDetallesHistorial.dgGridViewDetallado["HeadingHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString());
						if (intHeading == -1)
						{
							lblHeading_Panel.Text = "N/A";
							AsignarImagenHeadingPanel("iconos_unidades/2_off_0.png");
							AsignarImagenHeadingPanel("iconos_unidades/" + ObtenerIconoHeading(0f, strEstatus));
						}
						else
						{
							// For a real heading, the label shows the degrees followed by
							// ConvertirDireccion's text, and the picture comes from
							// ObtenerIconoHeading with the angle as a float and strEstatus.
							lblHeading_Panel.Text = ConvertirDireccion(intHeading);
							lblHeading_Panel.Text = VentanaDetallesHistorial.dgGridViewDetallado["HeadingHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() + " " + lblHeading_Panel.Text;
							AsignarImagenHeadingPanel("iconos_unidades/" + ObtenerIconoHeading(float.Parse(VentanaDetallesHistorial.dgGridViewDetallado["HeadingHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()), strEstatus));
						}
					}
					// Anti-theft and anti-jammer each start as grey "OFF" and switch to success
					// colours with "ON" only for "1". A null cell in either throws and ends the
					// handler.
					lblAntiRobo_Panel.ForeColor = Color.Gray;
					panelAntiRobo_Panel.BackColor = Color.White;
					lblAntiRobo_Panel.Text = "Anti-Theft OFF";
					if (VentanaDetallesHistorial.dgGridViewDetallado["AntiRobo", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "1")
					{
						lblAntiRobo_Panel.ForeColor = Colores.text_success;
						panelAntiRobo_Panel.BackColor = Colores.bg_success;
						lblAntiRobo_Panel.Text = "Anti-Theft ON";
					}
					lblAntiJammer_Panel.ForeColor = Color.Gray;
					panelAntiJammer_Panel.BackColor = Color.White;
					lblAntiJammer_Panel.Text = "Anti-Jammer OFF";
					if (VentanaDetallesHistorial.dgGridViewDetallado["AntiJammer", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "1")
					{
						lblAntiJammer_Panel.ForeColor = Colores.text_success;
						panelAntiJammer_Panel.BackColor = Colores.bg_success;
						lblAntiJammer_Panel.Text = "Anti-Jammer ON";
					}
					lblMonitoreoFatiga_Panel.ForeColor = Color.Gray;
					panelMonitoreoFatiga_Panel.BackColor = Color.White;
					lblMonitoreoFatiga_Panel.Text = "Monitoreo Fatiga";
					// MonitoreoFatiga is null-checked, so a missing value simply leaves the panel
					// grey. Its text is the same in both states, so only the colours show the
					// flag.
					if (VentanaDetallesHistorial.dgGridViewDetallado["MonitoreoFatiga", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value != null && VentanaDetallesHistorial.dgGridViewDetallado["MonitoreoFatiga", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "1")
					{
						lblMonitoreoFatiga_Panel.ForeColor = Colores.text_success;
						panelMonitoreoFatiga_Panel.BackColor = Colores.bg_success;
						lblMonitoreoFatiga_Panel.Text = "Monitoreo Fatiga";
					}
					lblApagadoAutomatico_Panel.ForeColor = Color.Gray;
					panelApagadoAutomatico_Panel.BackColor = Color.White;
					// Automatic shutdown changes only colours: success for "1", grey on white
					// otherwise.
					if (VentanaDetallesHistorial.dgGridViewDetallado["ApagadoAutomatico", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "1")
					{
						lblApagadoAutomatico_Panel.ForeColor = Colores.text_success;
						panelApagadoAutomatico_Panel.BackColor = Colores.bg_success;
					}
					// Output 2 starts with the open switch image and switches to the closed image
					// with danger colours only for "1". Output 3 below follows the same rule.
					lblOutput2_Panel.ForeColor = Color.Gray;
					panelOutput2_Panel.BackColor = Color.White;
					objResourceImage = Properties.Resources.ResourceManager.GetObject("electric-switch_24x24");
					if (VentanaDetallesHistorial.dgGridViewDetallado["Output2", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "1")
					{
						lblOutput2_Panel.ForeColor = Colores.text_danger;
						panelOutput2_Panel.BackColor = Colores.bg_danger;
						objResourceImage = Properties.Resources.ResourceManager.GetObject("electric-switch-closed_24x24");
					}
					picOutput2_Panel.Image = (Image)objResourceImage;
					// Daily consumption is always shown as a grey "N/A" for stored records.
					lblConsumoDia_Panel.Text = "N/A";
					lblConsumoDia_Panel.ForeColor = Color.Gray;
					lblConsumoDiaTitulo_Panel.ForeColor = Color.Gray;
					lblOutput3_Panel.ForeColor = Color.Gray;
					panelOutput3_Panel.BackColor = Color.White;
					objResourceImage = Properties.Resources.ResourceManager.GetObject("electric-switch_24x24");
					if (VentanaDetallesHistorial.dgGridViewDetallado["Output3", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "1")
					{
						lblOutput3_Panel.ForeColor = Colores.text_danger;
						panelOutput3_Panel.BackColor = Colores.bg_danger;
						objResourceImage = Properties.Resources.ResourceManager.GetObject("electric-switch-closed_24x24");
					}
					picOutput3_Panel.Image = (Image)objResourceImage;
					// Humidity joins up to three readings with ", ", skipping non-numeric values
					// and the exact texts "-999" and "0". For example, "45", "-999" and "50" give
					// "45%, 50%". When none qualify, the label shows "N/A" in grey.
					lblHumedad_Panel.Text = "";
					if (EsNumerico(VentanaDetallesHistorial.dgGridViewDetallado["Humedad1", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) && VentanaDetallesHistorial.dgGridViewDetallado["Humedad1", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() != "-999" && VentanaDetallesHistorial.dgGridViewDetallado["Humedad1", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() != "0")
					{
						lblHumedad_Panel.Text = VentanaDetallesHistorial.dgGridViewDetallado["Humedad1", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() + "%";
						lblHumedad_Panel.ForeColor = Color.Black;
					}
					if (EsNumerico(VentanaDetallesHistorial.dgGridViewDetallado["Humedad2", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) && VentanaDetallesHistorial.dgGridViewDetallado["Humedad2", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() != "-999" && VentanaDetallesHistorial.dgGridViewDetallado["Humedad2", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() != "0")
					{
						if (lblHumedad_Panel.Text == "")
						{
							lblHumedad_Panel.Text = VentanaDetallesHistorial.dgGridViewDetallado["Humedad2", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() + "%";
						}
						else
						{
							lblHumedad_Panel.Text = lblHumedad_Panel.Text + ", " + VentanaDetallesHistorial.dgGridViewDetallado["Humedad2", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() + "%";
						}
						lblHumedad_Panel.ForeColor = Color.Black;
					}
					if (EsNumerico(VentanaDetallesHistorial.dgGridViewDetallado["Humedad3", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) && VentanaDetallesHistorial.dgGridViewDetallado["Humedad3", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() != "-999" && VentanaDetallesHistorial.dgGridViewDetallado["Humedad3", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() != "0")
					{
						if (lblHumedad_Panel.Text == "")
						{
							lblHumedad_Panel.Text = VentanaDetallesHistorial.dgGridViewDetallado["Humedad3", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() + "%";
						}
						else
						{
							lblHumedad_Panel.Text = lblHumedad_Panel.Text + ", " + VentanaDetallesHistorial.dgGridViewDetallado["Humedad3", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() + "%";
						}
						lblHumedad_Panel.ForeColor = Color.Black;
					}
					if (lblHumedad_Panel.Text == "")
					{
						lblHumedad_Panel.Text = "N/A";
						lblHumedad_Panel.ForeColor = Color.Gray;
					}
					// The ignition-enabled LED is shown in green only for "1" and hidden for any
					// other value.
					if (VentanaDetallesHistorial.dgGridViewDetallado["IgnicionHabilitada", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "1")
					{
						lblLEDIgnicionHabilitada.Visible = true;
						lblLEDIgnicionHabilitada.ForeColor = Color.Green;
					}
					else
					{
						lblLEDIgnicionHabilitada.Visible = false;
					}
					// The GSM signal text is handed to PanelSenalGSM together with the label and
					// picture it updates.
					PanelSenalGSM(VentanaDetallesHistorial.dgGridViewDetallado["SenalGSM", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString(), lblGSM_Panel, picGSM_Panel);
					// Low tyre pressure "1" shows success colours, and any other value shows grey
					// on white.
					lblPresionBajaLlantas_Panel.ForeColor = Color.Gray;
					panelPresionBajaLlantas_Panel.BackColor = Color.White;
					if (VentanaDetallesHistorial.dgGridViewDetallado["PresionBajaLlantas", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "1")
					{
						lblPresionBajaLlantas_Panel.ForeColor = Colores.text_success;
						panelPresionBajaLlantas_Panel.BackColor = Colores.bg_success;
					}
					lblTiempoConduccion_Panel.ForeColor = Color.Gray;
					panelTiempoConduccion_Panel.BackColor = Color.White;
					// Driving time is stored in minutes and split into truncated hours plus the
					// remainder. For example, 280 gives "4 hrs 40 min", and 45 gives "45 min"
					// because zero hours are left out. The parse has no inner try, so a
					// non-numeric value ends the handler before the CAN-bus step.
					Horas = Math.Truncate(double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["TiempoConduccion", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) / 60.0);
					Minutos = double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["TiempoConduccion", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) % 60.0;
					lblTiempoConduccion_Panel.Text = Horas.ToString() + " hrs " + Minutos.ToString() + " min";
					if (Horas > 999.0)
					{
						lblTiempoConduccion_Panel.Text = Horas.ToString() + " hrs";
					}
					else
					{
						if (Horas > 0.0)
						{
							lblTiempoConduccion_Panel.Text = Horas.ToString() + " hrs " + Minutos.ToString() + " min";
						}
						else
						{
							lblTiempoConduccion_Panel.Text = Minutos.ToString() + " min";
						}
						// Colour thresholds apply only up to 999 hours. Above 270 minutes shows
						// warning colours; above 300 overrides them with danger colours. For
						// example, 280 is warning, 310 (5 hrs 10 min) is danger, and exactly 270
						// stays grey.
						if (double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["TiempoConduccion", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) > 270.0)
						{
							lblTiempoConduccion_Panel.ForeColor = Colores.text_warning;
							panelTiempoConduccion_Panel.BackColor = Colores.bg_warning;
						}
						if (double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["TiempoConduccion", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) > 300.0)
						{
							lblTiempoConduccion_Panel.ForeColor = Colores.text_danger;
							panelTiempoConduccion_Panel.BackColor = Colores.bg_danger;
						}
					}
					// The CAN-bus window is updated last and only while it is open. It receives
					// "HISTORIAL", the vehicle, unit number, class, joined date and time,
					// ignition, speed and the raw CAN value string. Any exception earlier in the
					// handler means this window keeps the previous record.
					if (VentanaCANbusDashboard2 != null && !VentanaCANbusDashboard2.IsDisposed)
					{
						ActualizarDashboardCANbus2("HISTORIAL", VentanaDetallesHistorial.dgGridViewDetallado["Vehicle", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString(), VentanaDetallesHistorial.dgGridViewDetallado["NumeroEconomicoHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString(), VentanaDetallesHistorial.dgGridViewDetallado["ClaseHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString(), VentanaDetallesHistorial.dgGridViewDetallado["Date", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() + " " + VentanaDetallesHistorial.dgGridViewDetallado["Time", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString(), VentanaDetallesHistorial.dgGridViewDetallado["Ignition", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString(), VentanaDetallesHistorial.dgGridViewDetallado["Speed", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString(), VentanaDetallesHistorial.dgGridViewDetallado["ValoresCANbusHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString());
					}
				}
			}
			catch
			{
			}
		}

		private void AsignarImagenHeadingPanel(string ruta)
		{
			Image imagenAnterior = picHeading_Panel.Image;
			picHeading_Panel.Image = Image.FromFile(ruta);
			imagenAnterior?.Dispose();
		}
	}
}
