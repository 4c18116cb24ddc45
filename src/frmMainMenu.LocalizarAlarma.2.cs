/*
 * Steps the embedded map in toward an alarm location and, at the third step, fills companion
 * windows with the nearest units, placemarks and base zones, each with its distance from the alarm
 * point. A timer drives it: each tick recenters the map one zoom level closer, using NivelZoom as
 * a step counter shared across ticks. TipoAlarma chooses the center, either the call coordinates
 * in VentanaLlamadasServicios or the vehicle selected in dgGridViewVehicles. When a nearby unit is
 * selected, the selection handler asks the map scripts for a line and/or route to it and logs the
 * request in dgGridViewCommands. The closing handlers of the companion windows clear what those
 * scripts drew.
 */
using AxMSWinsockLib;
using DundasWinGauge;
using SyraRen.NET.Clases;
using SyraRen.NET.Controles;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO.Ports;
using System.Linq;
using System.Management;
using System.Net.Http;
using System.Net.Http.Json;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices.ComTypes;
using System.Security.Cryptography;
using System.Text.Json;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace SyraRen.NET
{
	public partial class frmMainMenu : Form
	{
		/// <summary>
		/// True only while a ReverseGeocoding call is being awaited, and every tick returns at once
		/// while it is set. Because the tick handler is async void, the timer keeps firing during
		/// the await. Without this flag, a second tick would still see NivelZoom at 3 and rebuild
		/// the same windows and grids while the first tick is suspended.
		/// </summary>
		private bool blnEsperandoUbicacion;

		/// <summary>
		/// Runs one zoom step per tick: NivelZoom 1, 2, 3, 4, 5 gives zoom 7, 11, 13, 14, 17.
		/// NivelZoom is then incremented, so consecutive ticks move closer. Any other value matches
		/// no case, and the tick only increments the counter. At step 3 the increment runs only
		/// after both awaits have finished, because it follows the switch in the same invocation.
		/// </summary>
		private async void timerLocalizarAlarma_Tick(object sender, EventArgs e)
		{
			// A paused tick returns before the increment, so NivelZoom does not advance and the
			// next allowed tick repeats the same step.
			if (GlobalClass.PausarSolicitudes || this.blnEsperandoUbicacion)
			{
				return;
			}
			// A TipoAlarma other than "Llamada" or "Patrulla" does nothing, and NivelZoom is left
			// unchanged.
			switch (TipoAlarma)
			{
				// For a call, the center is the latitude and longitude text of the
				// VentanaLlamadasServicios labels, passed to the script as strings.
				case "Llamada":
					switch (NivelZoom)
					{
						case 1:
							this.executeScript("setCenterAndZoom", [this.VentanaLlamadasServicios.lblLatitud.Text, this.VentanaLlamadasServicios.lblLongitud.Text, 7]);
							break;
						case 2:
							this.executeScript("setCenterAndZoom", [this.VentanaLlamadasServicios.lblLatitud.Text, this.VentanaLlamadasServicios.lblLongitud.Text, 11]);
							break;
						// Step 3 also builds the nearby lists. The units list is built only when
						// MostrarUnidadesCercanas is set, but the placemark list is built in any
						// case.
						case 3:
							this.executeScript("setCenterAndZoom", [this.VentanaLlamadasServicios.lblLatitud.Text, this.VentanaLlamadasServicios.lblLongitud.Text, 13]);
							if (GlobalClass.MostrarUnidadesCercanas)
							{
								// An open window is reused. A new one is created, placed relative
								// to this form's width and wired to handlers only when the field
								// is null or disposed, so each instance gets its handlers exactly
								// once.
								if (this.VentanaDetallesLlamada == null || this.VentanaDetallesLlamada.IsDisposed == true)
								{
									this.VentanaDetallesLlamada = new frmDetallesLlamada();
									this.VentanaDetallesLlamada.Location = new Point(this.Width - 345, 120);
									this.VentanaDetallesLlamada.dgGridViewUnidadesCercanas.SelectionChanged += new EventHandler(this.dgGridViewUnidadesCercanasLlamada_SelectionChanged);
									this.VentanaDetallesLlamada.FormClosing += new FormClosingEventHandler(this.VentanaDetallesLlamada_FormClosing);
									this.VentanaDetallesLlamada.cmdCentrarUbicacionEmergencia.Click += new EventHandler(this.cmdCentrarUbicacionEmergencia_Click);
									this.VentanaDetallesLlamada.cmdCentrarUnidadCercanaEmergencia.Click += new EventHandler(this.cmdCentrarUnidadCercanaEmergencia_Click);
									this.VentanaDetallesLlamada.Show();
								}
								// "Zonas" sends dgGridViewUnidadesCercanasLlamada_SelectionChanged
								// into its branch that routes from the coordinates in
								// lblLatitud/lblLongitud to the selected unit.
								this.VentanaDetallesLlamada.lblTipo.Text = "Zonas";
								this.VentanaDetallesLlamada.lblOrigenLlamada.Text = this.VentanaLlamadasServicios.lblUbicacion.Text;
								this.VentanaDetallesLlamada.dgGridViewUnidadesCercanas.Rows.Clear();
								// Only one of the two ID columns is shown, depending on
								// IDUtilizado. Any other value leaves the column visibility as it
								// was.
								if (GlobalClass.IDUtilizado == "Vehicle_ID")
								{
									this.VentanaDetallesLlamada.dgGridViewUnidadesCercanas.Columns["UnitID"].Visible = true;
									this.VentanaDetallesLlamada.dgGridViewUnidadesCercanas.Columns["NoEconomico"].Visible = false;
								}
								if (GlobalClass.IDUtilizado == "NumeroEconomico")
								{
									this.VentanaDetallesLlamada.dgGridViewUnidadesCercanas.Columns["UnitID"].Visible = false;
									this.VentanaDetallesLlamada.dgGridViewUnidadesCercanas.Columns["NoEconomico"].Visible = true;
								}
								// These labels store the origin coordinates as text. The distance
								// calls below and the selection handler read them back with
								// double.Parse, so the text must parse under the current culture.
								this.VentanaDetallesLlamada.lblLatitud.Text = this.VentanaLlamadasServicios.lblLatitud.Text;
								this.VentanaDetallesLlamada.lblLongitud.Text = this.VentanaLlamadasServicios.lblLongitud.Text;
								// The old address is cleared so it does not show while the new
								// lookup is pending.
								this.VentanaDetallesLlamada.lblUbicacion.Text = "";
								this.blnEsperandoUbicacion = true;
								string strUbicacionLlamada = await objGeocoding.ReverseGeocoding(httpClient, VentanaDetallesLlamada.lblLatitud.Text, VentanaDetallesLlamada.lblLongitud.Text);
								this.blnEsperandoUbicacion = false;
								this.VentanaDetallesLlamada.lblUbicacion.Text = strUbicacionLlamada;
								// Every vehicle row is listed, with no filter or limit. Datos is
								// split by Separador; element 1 goes in the latitude position and
								// element 0 in the longitude position. For example, parts
								// ["-99.1", "19.4"] put the unit at latitude 19.4, longitude
								// -99.1.
								for (int intFilaUnidad = 0; intFilaUnidad <= this.dgGridViewVehicles.RowCount - 1; intFilaUnidad++)
								{
									this.VentanaDetallesLlamada.dgGridViewUnidadesCercanas.Rows.Add();
									this.VentanaDetallesLlamada.dgGridViewUnidadesCercanas["UnitID", this.VentanaDetallesLlamada.dgGridViewUnidadesCercanas.RowCount - 1].Value = this.dgGridViewVehicles["Vehicle_ID", intFilaUnidad].Value.ToString();
									// When the vehicle has no economic number, the NoEconomico
									// cell stays empty.
									if (this.dgGridViewVehicles["NumeroEconomico", intFilaUnidad].Value != null)
									{
										this.VentanaDetallesLlamada.dgGridViewUnidadesCercanas["NoEconomico", this.VentanaDetallesLlamada.dgGridViewUnidadesCercanas.RowCount - 1].Value = this.dgGridViewVehicles["NumeroEconomico", intFilaUnidad].Value.ToString();
									}
									{
										// strDatosArray is a shared field that this loop
										// overwrites on each row, so afterwards it holds the last
										// vehicle's data, not the origin's.
										this.strDatosArray = this.dgGridViewVehicles["Datos", intFilaUnidad].Value.ToString().Split(this.Separador);
										this.VentanaDetallesLlamada.dgGridViewUnidadesCercanas["Distancia", this.VentanaDetallesLlamada.dgGridViewUnidadesCercanas.RowCount - 1].Value = this.CalcularDistancia(double.Parse(this.VentanaDetallesLlamada.lblLatitud.Text), double.Parse(this.VentanaDetallesLlamada.lblLongitud.Text), double.Parse(this.strDatosArray[1]), double.Parse(this.strDatosArray[0]), frmMainMenu.DistanceUnits.Kilometers);
									}
								}
								// The list is sorted ascending by Distancia, so row 0 is the
								// nearest unit and is the one preselected below.
								this.VentanaDetallesLlamada.dgGridViewUnidadesCercanas.Sort(this.VentanaDetallesLlamada.dgGridViewUnidadesCercanas.Columns["Distancia"], ListSortDirection.Ascending);
								if (this.VentanaDetallesLlamada.dgGridViewUnidadesCercanas.RowCount > 0)
								{
									this.VentanaDetallesLlamada.dgGridViewUnidadesCercanas.Rows[0].Selected = true;
								}
								// The handler is called directly so the route to the nearest unit
								// is requested during this tick. It ignores sender and e, so
								// passing nulls works. With an empty list it only resets its
								// labels and checkboxes.
								this.dgGridViewUnidadesCercanasLlamada_SelectionChanged(null, null);
							}
							// The placemark window's FormClosing is wired to the same cleanup as
							// VentanaDetallesLlamada. A new window is created here but shown only
							// further down, when it gets rows.
							if (this.VentanaPlacemarkCercanos == null || this.VentanaPlacemarkCercanos.IsDisposed == true)
							{
								this.VentanaPlacemarkCercanos = new frmPlacemarkCercanos();
								this.VentanaPlacemarkCercanos.Location = new Point(5, 70);
								this.VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos.SelectionChanged += new EventHandler(this.dgGridViewPlacemarkCercanos_SelectionChanged);
								this.VentanaPlacemarkCercanos.FormClosing += new FormClosingEventHandler(this.VentanaDetallesLlamada_FormClosing);
								this.VentanaPlacemarkCercanos.chkDibujarLinea.CheckedChanged += new EventHandler(this.VentanaPlacemarkCercanos_chkDibujarLinea_CheckedChanged);
								this.VentanaPlacemarkCercanos.chkCentrarPlacemark.CheckedChanged += new EventHandler(this.VentanaPlacemarkCercanos_chkCentrarPlacemark_CheckedChanged);
							}
							this.VentanaPlacemarkCercanos.lblUnidad.Text = VentanaLlamadasServicios.lblUbicacion.Text;
							this.VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos.Rows.Clear();
							this.VentanaPlacemarkCercanos.lblLatitud.Text = this.VentanaLlamadasServicios.lblLatitud.Text;
							this.VentanaPlacemarkCercanos.lblLongitud.Text = this.VentanaLlamadasServicios.lblLongitud.Text;
							// Each KML row whose PlacemarkCercano cell parses as true contributes
							// every placemark whose trimmed ParentPlacemark equals its NombreKML.
							// The scan therefore costs KML rows times placemark rows.
							for (int intFilaKML = 0; intFilaKML <= this.dgGridViewArchivosKML.RowCount - 1; intFilaKML++)
							{
								if (bool.Parse(this.dgGridViewArchivosKML["PlacemarkCercano", intFilaKML].Value.ToString()))
								{
									for (int intFilaPlacemark = 0; intFilaPlacemark <= this.dgGridViewPlacemark.RowCount - 1; intFilaPlacemark++)
									{
										if (this.dgGridViewPlacemark["ParentPlacemark", intFilaPlacemark].Value.ToString().Trim() == this.dgGridViewArchivosKML["NombreKML", intFilaKML].Value.ToString())
										{
											this.VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos.Rows.Add();
											this.VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos["NombrePlacemark", this.VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos.RowCount - 1].Value = this.dgGridViewPlacemark["NamePlacemark", intFilaPlacemark].Value.ToString().Trim();
											{
												this.VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos["Distancia", this.VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos.RowCount - 1].Value = this.CalcularDistancia(double.Parse(this.VentanaPlacemarkCercanos.lblLatitud.Text), double.Parse(this.VentanaPlacemarkCercanos.lblLongitud.Text), double.Parse(this.dgGridViewPlacemark["LatPlacemark", intFilaPlacemark].Value.ToString()), double.Parse(this.dgGridViewPlacemark["LonPlacemark", intFilaPlacemark].Value.ToString()), frmMainMenu.DistanceUnits.Kilometers);
											}
											this.VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos["Latitud", this.VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos.RowCount - 1].Value = this.dgGridViewPlacemark["LatPlacemark", intFilaPlacemark].Value.ToString().Trim();
											this.VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos["Longitud", this.VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos.RowCount - 1].Value = this.dgGridViewPlacemark["LonPlacemark", intFilaPlacemark].Value.ToString().Trim();
										}
									}
								}
							}
							// The window is shown only when at least one placemark matched. A
							// window left open from an earlier alarm stays on screen with its grid
							// emptied.
							if (this.VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos.RowCount > 0)
							{
								this.VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos.Sort(this.VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos.Columns["Distancia"], ListSortDirection.Ascending);
								this.VentanaPlacemarkCercanos.Show();
							}
							// Lists only zones whose TipoZona is "BAS". Each zone's position and
							// distance come from its Latitud1/Longitud1 cells.
							if (GlobalClass.MostrarGeoCercasCercanas)
							{
								if (this.VentanaGeocercasCercanas == null || this.VentanaGeocercasCercanas.IsDisposed == true)
								{
									this.VentanaGeocercasCercanas = new frmGeocercasCercanas();
									this.VentanaGeocercasCercanas.Location = new Point(this.Width - 365, 130);
									this.VentanaGeocercasCercanas.FormClosing += new FormClosingEventHandler(this.VentanaGeocercasCercanas_FormClosing);
									this.VentanaGeocercasCercanas.cmdCentrarUbicacionEncontrada.Click += new EventHandler(this.cmdCentrarUbicacionEncontrada_Click);
									this.VentanaGeocercasCercanas.cmdCentrarGeocercaCercana.Click += new EventHandler(this.cmdCentrarGeocercaCercana_Click);
									this.VentanaGeocercasCercanas.Show();
								}
								this.VentanaGeocercasCercanas.lblOrigenLlamada.Text = VentanaLlamadasServicios.lblUbicacion.Text;
								this.VentanaGeocercasCercanas.dgGridViewGeocercasCercanas.Rows.Clear();
								this.VentanaGeocercasCercanas.lblLatitud.Text = this.VentanaLlamadasServicios.lblLatitud.Text;
								this.VentanaGeocercasCercanas.lblLongitud.Text = this.VentanaLlamadasServicios.lblLongitud.Text;
								this.VentanaGeocercasCercanas.lblUbicacion.Text = "";
								// The same reentry guard is applied around the second address
								// lookup.
								this.blnEsperandoUbicacion = true;
								string strUbicacionLlamada = await objGeocoding.ReverseGeocoding(httpClient, VentanaGeocercasCercanas.lblLatitud.Text, VentanaGeocercasCercanas.lblLongitud.Text);
								this.blnEsperandoUbicacion = false;

								this.VentanaGeocercasCercanas.lblUbicacion.Text = strUbicacionLlamada;
								for (int intFilaZona = 0; intFilaZona <= this.dgGridViewZonas.RowCount - 1; intFilaZona++)
								{
									if (this.dgGridViewZonas["TipoZona", intFilaZona].Value.ToString() == "BAS")
									{
										this.VentanaGeocercasCercanas.dgGridViewGeocercasCercanas.Rows.Add();
										this.VentanaGeocercasCercanas.dgGridViewGeocercasCercanas["Geocerca", this.VentanaGeocercasCercanas.dgGridViewGeocercasCercanas.RowCount - 1].Value = this.dgGridViewZonas["Zona", intFilaZona].Value.ToString();
										this.VentanaGeocercasCercanas.dgGridViewGeocercasCercanas["Latitud", this.VentanaGeocercasCercanas.dgGridViewGeocercasCercanas.RowCount - 1].Value = this.dgGridViewZonas["Latitud1", intFilaZona].Value.ToString();
										this.VentanaGeocercasCercanas.dgGridViewGeocercasCercanas["Longitud", this.VentanaGeocercasCercanas.dgGridViewGeocercasCercanas.RowCount - 1].Value = this.dgGridViewZonas["Longitud1", intFilaZona].Value.ToString();
										this.VentanaGeocercasCercanas.dgGridViewGeocercasCercanas["Distancia", this.VentanaGeocercasCercanas.dgGridViewGeocercasCercanas.RowCount - 1].Value = this.CalcularDistancia(double.Parse(this.VentanaGeocercasCercanas.lblLatitud.Text), double.Parse(this.VentanaGeocercasCercanas.lblLongitud.Text), double.Parse(this.dgGridViewZonas["Latitud1", intFilaZona].Value.ToString()), double.Parse(this.dgGridViewZonas["Longitud1", intFilaZona].Value.ToString()), frmMainMenu.DistanceUnits.Kilometers);
									}
								}
							}
							break;
						// Steps 4 and 5 only recenter the map; the lists built at step 3 stay as
						// they are.
						case 4:
							this.executeScript("setCenterAndZoom", [this.VentanaLlamadasServicios.lblLatitud.Text, this.VentanaLlamadasServicios.lblLongitud.Text, 14]);
							break;
						case 5:
							this.executeScript("setCenterAndZoom", [this.VentanaLlamadasServicios.lblLatitud.Text, this.VentanaLlamadasServicios.lblLongitud.Text, 17]);
							break;
					}
					this.NivelZoom++;
					break;
				// For a patrol, the center is the selected vehicle. Every step reads
				// SelectedRows[0], so dgGridViewVehicles must have a selected row.
				case "Patrulla":
					switch (NivelZoom)
					{
						case 1:
							// Datos is split again at each step, so the center follows the row's
							// current value.
							this.strDatosArray = this.dgGridViewVehicles["Datos", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString().Split(this.Separador);
							this.executeScript("setCenterAndZoom", [double.Parse(this.strDatosArray[1]), double.Parse(this.strDatosArray[0]), 7]);
							break;
						case 2:
							this.strDatosArray = this.dgGridViewVehicles["Datos", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString().Split(this.Separador);
							this.executeScript("setCenterAndZoom", [double.Parse(this.strDatosArray[1]), double.Parse(this.strDatosArray[0]), 11]);
							break;
						case 3:
							this.strDatosArray = this.dgGridViewVehicles["Datos", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString().Split(this.Separador);
							this.executeScript("setCenterAndZoom", [double.Parse(this.strDatosArray[1]), double.Parse(this.strDatosArray[0]), 13]);
							// Unlike the call branch, the units window here is built
							// unconditionally.
							if (this.VentanaDetallesLlamada == null || this.VentanaDetallesLlamada.IsDisposed == true)
							{
								this.VentanaDetallesLlamada = new frmDetallesLlamada();
								this.VentanaDetallesLlamada.Location = new Point(this.Width - 345, 120);
								this.VentanaDetallesLlamada.dgGridViewUnidadesCercanas.SelectionChanged += new EventHandler(this.dgGridViewUnidadesCercanasLlamada_SelectionChanged);
								this.VentanaDetallesLlamada.FormClosing += new FormClosingEventHandler(this.VentanaDetallesLlamada_FormClosing);
								this.VentanaDetallesLlamada.cmdCentrarUbicacionEmergencia.Click += new EventHandler(this.cmdCentrarUbicacionEmergencia_Click);
								this.VentanaDetallesLlamada.cmdCentrarUnidadCercanaEmergencia.Click += new EventHandler(this.cmdCentrarUnidadCercanaEmergencia_Click);
								this.VentanaDetallesLlamada.Show();
							}
							this.VentanaDetallesLlamada.lblTipo.Text = "Zonas";
							// Shows "NumeroEconomico [Vehicle_ID]", for example "12 [345]".
							// Because of ?., a null economic number gives " [345]".
							this.VentanaDetallesLlamada.lblOrigenLlamada.Text = this.dgGridViewVehicles["NumeroEconomico", dgGridViewVehicles.SelectedRows[0].Index].Value?.ToString() + " [" + this.dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() + "]";
							this.VentanaDetallesLlamada.dgGridViewUnidadesCercanas.Rows.Clear();
							// lblUnitID keeps the patrol's Vehicle_ID. The "Unidades" branch of
							// the selection handler looks up the origin vehicle by this text.
							this.VentanaDetallesLlamada.lblUnitID.Text = this.dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
							if (GlobalClass.IDUtilizado == "Vehicle_ID")
							{
								this.VentanaDetallesLlamada.dgGridViewUnidadesCercanas.Columns["UnitID"].Visible = true;
								this.VentanaDetallesLlamada.dgGridViewUnidadesCercanas.Columns["NoEconomico"].Visible = false;
							}
							if (GlobalClass.IDUtilizado == "NumeroEconomico")
							{
								this.VentanaDetallesLlamada.dgGridViewUnidadesCercanas.Columns["UnitID"].Visible = false;
								this.VentanaDetallesLlamada.dgGridViewUnidadesCercanas.Columns["NoEconomico"].Visible = true;
							}
							// The origin coordinates come from the selected vehicle's Datos, with
							// the same element order (1 is latitude, 0 is longitude).
							this.VentanaDetallesLlamada.lblLatitud.Text = this.strDatosArray[1];
							this.VentanaDetallesLlamada.lblLongitud.Text = this.strDatosArray[0];
							this.VentanaDetallesLlamada.lblUbicacion.Text = "";

							this.blnEsperandoUbicacion = true;
							string strUbicacionLlamada = await objGeocoding.ReverseGeocoding(httpClient, this.VentanaDetallesLlamada.lblLatitud.Text, this.VentanaDetallesLlamada.lblLongitud.Text);
							this.blnEsperandoUbicacion = false;

							this.VentanaDetallesLlamada.lblUbicacion.Text = strUbicacionLlamada;
							for (int intFilaUnidad = 0; intFilaUnidad <= dgGridViewVehicles.RowCount - 1; intFilaUnidad++)
							{
								// The selected vehicle is skipped so it is not listed as its own
								// nearest unit.
								if (intFilaUnidad != this.dgGridViewVehicles.SelectedRows[0].Index)
								{
									this.VentanaDetallesLlamada.dgGridViewUnidadesCercanas.Rows.Add();
									this.VentanaDetallesLlamada.dgGridViewUnidadesCercanas["UnitID", this.VentanaDetallesLlamada.dgGridViewUnidadesCercanas.RowCount - 1].Value = this.dgGridViewVehicles["Vehicle_ID", intFilaUnidad].Value.ToString();
									if (this.dgGridViewVehicles["NumeroEconomico", intFilaUnidad].Value != null)
									{
										this.VentanaDetallesLlamada.dgGridViewUnidadesCercanas["NoEconomico", this.VentanaDetallesLlamada.dgGridViewUnidadesCercanas.RowCount - 1].Value = this.dgGridViewVehicles["NumeroEconomico", intFilaUnidad].Value.ToString();
									}
									{
										this.strDatosArray = this.dgGridViewVehicles["Datos", intFilaUnidad].Value.ToString().Split(this.Separador);
										this.VentanaDetallesLlamada.dgGridViewUnidadesCercanas["Distancia", this.VentanaDetallesLlamada.dgGridViewUnidadesCercanas.RowCount - 1].Value = this.CalcularDistancia(double.Parse(this.VentanaDetallesLlamada.lblLatitud.Text), double.Parse(this.VentanaDetallesLlamada.lblLongitud.Text), double.Parse(this.strDatosArray[1]), double.Parse(this.strDatosArray[0]), frmMainMenu.DistanceUnits.Kilometers);
									}
								}
							}
							this.VentanaDetallesLlamada.dgGridViewUnidadesCercanas.Sort(this.VentanaDetallesLlamada.dgGridViewUnidadesCercanas.Columns["Distancia"], ListSortDirection.Ascending);
							if (this.VentanaDetallesLlamada.dgGridViewUnidadesCercanas.RowCount > 0)
							{
								this.VentanaDetallesLlamada.dgGridViewUnidadesCercanas.Rows[0].Selected = true;
							}
							this.dgGridViewUnidadesCercanasLlamada_SelectionChanged(null, null);
							if (this.VentanaPlacemarkCercanos == null || this.VentanaPlacemarkCercanos.IsDisposed == true)
							{
								this.VentanaPlacemarkCercanos = new frmPlacemarkCercanos();
								this.VentanaPlacemarkCercanos.Location = new Point(5, 70);
								this.VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos.SelectionChanged += new EventHandler(this.dgGridViewPlacemarkCercanos_SelectionChanged);
								this.VentanaPlacemarkCercanos.FormClosing += new FormClosingEventHandler(this.VentanaDetallesLlamada_FormClosing);
								this.VentanaPlacemarkCercanos.chkDibujarLinea.CheckedChanged += new EventHandler(this.VentanaPlacemarkCercanos_chkDibujarLinea_CheckedChanged);
								this.VentanaPlacemarkCercanos.chkCentrarPlacemark.CheckedChanged += new EventHandler(this.VentanaPlacemarkCercanos_chkCentrarPlacemark_CheckedChanged);
							}
							this.VentanaPlacemarkCercanos.lblUnidad.Text = this.dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
							this.VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos.Rows.Clear();
							// The split is repeated because the loop above left strDatosArray
							// holding the last listed vehicle's data. Without it, the placemark
							// window labels would get that vehicle's coordinates.
							this.strDatosArray = this.dgGridViewVehicles["Datos", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString().Split(this.Separador);
							this.VentanaPlacemarkCercanos.lblLatitud.Text = this.strDatosArray[1];
							this.VentanaPlacemarkCercanos.lblLongitud.Text = this.strDatosArray[0];
							for (int intFilaKML = 0; intFilaKML <= this.dgGridViewArchivosKML.RowCount - 1; intFilaKML++)
							{
								if (bool.Parse(this.dgGridViewArchivosKML["PlacemarkCercano", intFilaKML].Value.ToString()))
								{
									for (int intFilaPlacemark = 0; intFilaPlacemark <= this.dgGridViewPlacemark.RowCount - 1; intFilaPlacemark++)
									{
										if (this.dgGridViewPlacemark["ParentPlacemark", intFilaPlacemark].Value.ToString().Trim() == this.dgGridViewArchivosKML["NombreKML", intFilaKML].Value.ToString())
										{
											this.VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos.Rows.Add();
											this.VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos["NombrePlacemark", this.VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos.RowCount - 1].Value = this.dgGridViewPlacemark["NamePlacemark", intFilaPlacemark].Value.ToString().Trim();
											{
												// The distance uses the VentanaDetallesLlamada
												// labels, which hold the selected vehicle's
												// coordinates, so it matches the placemark window's
												// own labels.
												this.VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos["Distancia", this.VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos.RowCount - 1].Value = this.CalcularDistancia(double.Parse(this.VentanaDetallesLlamada.lblLatitud.Text), double.Parse(this.VentanaDetallesLlamada.lblLongitud.Text), double.Parse(this.dgGridViewPlacemark["LatPlacemark", intFilaPlacemark].Value.ToString()), double.Parse(this.dgGridViewPlacemark["LonPlacemark", intFilaPlacemark].Value.ToString()), frmMainMenu.DistanceUnits.Kilometers);
											}
											this.VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos["Latitud", this.VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos.RowCount - 1].Value = this.dgGridViewPlacemark["LatPlacemark", intFilaPlacemark].Value.ToString().Trim();
											this.VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos["Longitud", this.VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos.RowCount - 1].Value = this.dgGridViewPlacemark["LonPlacemark", intFilaPlacemark].Value.ToString().Trim();
										}
									}
								}
							}
							if (this.VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos.RowCount > 0)
							{
								this.VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos.Sort(this.VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos.Columns["Distancia"], ListSortDirection.Ascending);
								this.VentanaPlacemarkCercanos.Show();
							}
							break;
						case 4:
							this.strDatosArray = this.dgGridViewVehicles["Datos", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString().Split(this.Separador);
							this.executeScript("setCenterAndZoom", [double.Parse(this.strDatosArray[1]), double.Parse(this.strDatosArray[0]), 14]);
							break;
						case 5:
							this.strDatosArray = this.dgGridViewVehicles["Datos", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString().Split(this.Separador);
							this.executeScript("setCenterAndZoom", [double.Parse(this.strDatosArray[1]), double.Parse(this.strDatosArray[0]), 17]);
							break;
					}
					this.NivelZoom++;
					break;
			}
		}

		/// <summary>
		/// Closing the geofence window removes four kinds of map overlays: lines, the route, panic
		/// labels and ubicaciones.
		/// </summary>
		private void VentanaGeocercasCercanas_FormClosing(object sender, FormClosingEventArgs e)
		{
			this.executeScript("deleteAllLineas", Array.Empty<object>());
			this.executeScript("DeleteRoute", Array.Empty<object>());
			this.executeScript("deleteAllPanicLabels", Array.Empty<object>());
			this.executeScript("DeleteAllUbicaciones", Array.Empty<object>());
		}

		/// <summary>
		/// Both VentanaDetallesLlamada and VentanaPlacemarkCercanos use this handler. Closing
		/// either one clears all four overlay kinds, including those drawn for the other window.
		/// </summary>
		private void VentanaDetallesLlamada_FormClosing(object sender, FormClosingEventArgs e)
		{
			this.executeScript("deleteAllLineas", Array.Empty<object>());
			this.executeScript("DeleteRoute", Array.Empty<object>());
			this.executeScript("deleteAllPanicLabels", Array.Empty<object>());
			this.executeScript("DeleteAllUbicaciones", Array.Empty<object>());
		}

		/// <summary>
		/// Draws the link between an origin and the nearby unit selected in VentanaDetallesLlamada.
		/// lblTipo chooses the origin: "Unidades" uses the vehicle named in lblUnitID, and "Zonas"
		/// uses the coordinates in the window's labels.
		/// </summary>
		private void dgGridViewUnidadesCercanasLlamada_SelectionChanged(object sender, EventArgs e)
		{
			// These resets run on every selection change, even when no row is selected.
			this.VentanaDetallesLlamada.lblLatitud2.Text = "0";
			this.VentanaDetallesLlamada.lblLongitud2.Text = "0";
			this.chkCenterVehicle.Checked = false;
			this.chkCentrarZona.Checked = false;
			if (this.VentanaDetallesLlamada.dgGridViewUnidadesCercanas.SelectedRows.Count > 0 && this.VentanaDetallesLlamada.dgGridViewUnidadesCercanas["UnitID", this.VentanaDetallesLlamada.dgGridViewUnidadesCercanas.SelectedRows[0].Index].Value != null)
			{
				// UnidadCercana becomes the row index in dgGridViewVehicles whose Vehicle_ID
				// string equals the selected UnitID. It is -1 before the search, and the first
				// match wins.
				this.UnidadCercana = -1;
				int intPosUnidadEmergencia = -1;
				for (int intFilaUnidad = 0; intFilaUnidad <= dgGridViewVehicles.RowCount - 1; intFilaUnidad++)
				{
					if (this.dgGridViewVehicles["Vehicle_ID", intFilaUnidad].Value.ToString() == this.VentanaDetallesLlamada.dgGridViewUnidadesCercanas["UnitID", this.VentanaDetallesLlamada.dgGridViewUnidadesCercanas.SelectedRows[0].Index].Value.ToString())
					{
						this.UnidadCercana = intFilaUnidad;
						break;
					}
				}
				// The origin vehicle is found the same way, by matching lblUnitID against
				// Vehicle_ID.
				if (this.VentanaDetallesLlamada.lblTipo.Text == "Unidades")
				{
					for (int intFilaUnidad = 0; intFilaUnidad <= dgGridViewVehicles.RowCount - 1; intFilaUnidad++)
					{
						if (this.dgGridViewVehicles["Vehicle_ID", intFilaUnidad].Value.ToString() == this.VentanaDetallesLlamada.lblUnitID.Text)
						{
							intPosUnidadEmergencia = intFilaUnidad;
							break;
						}
					}
					this.strDatosArray = this.dgGridViewVehicles["Datos", intPosUnidadEmergencia].Value.ToString().Split(this.Separador);
					this.strDatosArray2 = this.dgGridViewVehicles["Datos", this.UnidadCercana].Value.ToString().Split(this.Separador);
					// The straight line is labeled with the selected row's Distancia text. It is
					// drawn before the numeric check, so the line is added even when no route is
					// requested.
					this.executeScript("AddPolylineLinea", [double.Parse(this.strDatosArray[1]), double.Parse(this.strDatosArray[0]), double.Parse(this.strDatosArray2[1]), double.Parse(this.strDatosArray2[0]), this.VentanaDetallesLlamada.dgGridViewUnidadesCercanas["Distancia", this.VentanaDetallesLlamada.dgGridViewUnidadesCercanas.SelectedRows[0].Index].Value.ToString()]);
					// The previous route is deleted before a new one is requested, so at most one
					// route is drawn by this path.
					this.executeScript("DeleteRoute", Array.Empty<object>());
					// A route is requested only when all four coordinate parts are numeric and the
					// map type is VirtualEarth or GoogleMaps.
					if (Function.IsNumeric(this.strDatosArray[1]) && Function.IsNumeric(this.strDatosArray[0]) && Function.IsNumeric(this.strDatosArray2[1]) && Function.IsNumeric(this.strDatosArray2[0]))
					{
						if (this.TipoMapa == "VirtualEarth" || this.TipoMapa == "GoogleMaps")
						{
							this.chkCenterVehicle.Checked = false;
							this.chkCentrarZona.Checked = false;
							// Idioma "English" sends "M" and any other value sends "K". The log
							// text below is Spanish only for "Spanish", so any third value gets
							// "K" with the English message.
							if (GlobalClass.Idioma == "English")
							{
								this.executeScript("GetRoute", [this.strDatosArray[1], this.strDatosArray[0], this.strDatosArray2[1], this.strDatosArray2[0], "M"]);
							}
							else
							{
								this.executeScript("GetRoute", [this.strDatosArray[1], this.strDatosArray[0], this.strDatosArray2[1], this.strDatosArray2[0], "K"]);
							}
							// Adds a log row stamped with the local long time string, recording
							// that a route was requested.
							this.dgGridViewCommands.Rows.Add();
							this.dgGridViewCommands["Time_", this.dgGridViewCommands.RowCount - 1].Value = System.DateTime.Now.ToLongTimeString();
							if (GlobalClass.Idioma == "Spanish")
							{
								this.dgGridViewCommands["Command_", this.dgGridViewCommands.RowCount - 1].Value = "Obteniendo ruta, por favor espere...";
							}
							else
							{
								this.dgGridViewCommands["Command_", this.dgGridViewCommands.RowCount - 1].Value = "Getting route, please wait...";
							}
							// Scrolls the log to its newest row. Any exception from setting
							// FirstDisplayedScrollingRowIndex is swallowed, so the scroll cannot
							// abort the handler.
							try
							{
								this.dgGridViewCommands.FirstDisplayedScrollingRowIndex = this.dgGridViewCommands.Rows.Count - 1;
							}
							catch
							{
							}
						}
					}
				}
				// Here the origin is the coordinate text in VentanaDetallesLlamada. No straight
				// line is drawn, only a route, under the same numeric and map-type conditions.
				if (this.VentanaDetallesLlamada.lblTipo.Text == "Zonas")
				{
					this.strDatosArray = this.dgGridViewVehicles["Datos", this.UnidadCercana].Value.ToString().Split(this.Separador);
					this.executeScript("DeleteRoute", Array.Empty<object>());
					if (Function.IsNumeric(this.VentanaDetallesLlamada.lblLatitud.Text) && Function.IsNumeric(this.VentanaDetallesLlamada.lblLongitud.Text) && Function.IsNumeric(this.strDatosArray[1]) && Function.IsNumeric(this.strDatosArray[0]))
					{
						if (this.TipoMapa == "VirtualEarth" || this.TipoMapa == "GoogleMaps")
						{
							this.chkCenterVehicle.Checked = false;
							this.chkCentrarZona.Checked = false;
							if (GlobalClass.Idioma == "English")
							{
								this.executeScript("GetRoute", [this.VentanaDetallesLlamada.lblLatitud.Text, this.VentanaDetallesLlamada.lblLongitud.Text, this.strDatosArray[1], this.strDatosArray[0], "M"]);
							}
							else
							{
								this.executeScript("GetRoute", [this.VentanaDetallesLlamada.lblLatitud.Text, this.VentanaDetallesLlamada.lblLongitud.Text, this.strDatosArray[1], this.strDatosArray[0], "K"]);
							}
							this.dgGridViewCommands.Rows.Add();
							this.dgGridViewCommands["Time_", this.dgGridViewCommands.RowCount - 1].Value = System.DateTime.Now.ToLongTimeString();
							if (GlobalClass.Idioma == "Spanish")
							{
								this.dgGridViewCommands["Command_", this.dgGridViewCommands.RowCount - 1].Value = "Obteniendo ruta, por favor espere...";
							}
							else
							{
								this.dgGridViewCommands["Command_", this.dgGridViewCommands.RowCount - 1].Value = "Getting route, please wait...";
							}
							try
							{
								this.dgGridViewCommands.FirstDisplayedScrollingRowIndex = this.dgGridViewCommands.Rows.Count - 1;
							}
							catch
							{
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Capitalizes the first character of each space-separated word and leaves the other
		/// characters as they are. It joins the words with single spaces, which drops leading,
		/// trailing and repeated spaces. For example, "hola  mUNDO " splits into ["hola", "",
		/// "mUNDO", ""]; the empty pieces are skipped, giving "Hola MUNDO". An empty string returns
		/// "". char.ToUpper uses the current culture.
		/// </summary>
		private static string UppercaseFirst(string Texto)
		{
			string strPalabra = "";
			char[] tmpLetra;
			string[] tmpStrings = Texto.Split(' ');
			for (int j = 0; j <= tmpStrings.Length - 1; j++)
			{
				// The first piece is assigned without a leading space. If it is empty, strPalabra
				// stays "", and the Length check below adds the next word without a space.
				if (j == 0)
				{
					if (string.IsNullOrEmpty(tmpStrings[j]) == false)
					{
						var tmpaaa = tmpStrings[j];
						tmpLetra = tmpaaa.ToCharArray();
						tmpLetra[0] = char.ToUpper(tmpLetra[0]);
						strPalabra = new string(tmpLetra);
					}
				}
				else if (string.IsNullOrEmpty(tmpStrings[j]) == false)
				{
					var tmpaaa = tmpStrings[j];
					tmpLetra = tmpaaa.ToCharArray();
					tmpLetra[0] = char.ToUpper(tmpLetra[0]);
					strPalabra = (strPalabra.Length > 0 ? strPalabra + " " : "") + new string(tmpLetra);
				}
			}
			return strPalabra;
		}
	}
}
