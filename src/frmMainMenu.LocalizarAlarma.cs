/*
 * Runs the alarm follow-up on the main form. Each tick of timerLocalizarAlarma_Tick moves
 * NivelZoom one step, zooming the map toward either an emergency call location or the selected
 * patrol vehicle. At step 3 it also fills the nearby vehicles, nearby placemarks and nearby base
 * zones windows. Picking a row in the nearby vehicles grid runs
 * dgGridViewUnidadesCercanasLlamada_SelectionChanged, which clears the old route, asks the map for
 * a new one through executeScript and logs the request in the commands grid. Closing these windows
 * wipes lines, routes, panic labels and locations from the map. Vehicle positions come from the
 * Datos cell of dgGridViewVehicles, split on Separador into the shared strDatosArray field, where
 * element 1 is used as latitude and element 0 as longitude.
 */
using AxMSWinsockLib;
using SyraRen.NET;
using SyraRen.NET.Clases;
using SyraRen.NET.Recursos;
using Microsoft.Win32;
using Microsoft.Web.WebView2.Core;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Json;
using System.Security.Cryptography;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using System.Xml.Serialization;
using Image = System.Drawing.Image;
using Timer = System.Timers.Timer;

namespace SyraRen.NET
{
    public partial class frmMainMenu : Form
    {
        private bool EjecutandoPasoAlarma;

        /// <summary>
        /// Runs one step of the zoom sequence on each tick for the alarm kind in TipoAlarma,
        /// "Llamada" or "Patrulla". Steps 1, 2, 4 and 5 only recenter and zoom, to levels 7, 11, 14
        /// and 17. Step 3 zooms to 13 and also rebuilds the nearby lists. NivelZoom is incremented
        /// after every step, so from 6 on no case matches and a tick only bumps the counter.
        /// Example: NivelZoom 3 gives zoom 13, fills the windows, then becomes 4. Any other
        /// TipoAlarma value does nothing.
        /// </summary>
        private async void timerLocalizarAlarma_Tick(object sender, EventArgs e)
        {
            // Returning here also skips the NivelZoom increment, so a paused sequence resumes at
            // the same step once PausarSolicitudes is false again.
            if (GlobalClass.PausarSolicitudes == true || EjecutandoPasoAlarma) { return; }

            // For a call, the map center is the latitude and longitude label text of the calls
            // window, passed to the map script unchanged.
            if (TipoAlarma == "Llamada")
            {
                switch (NivelZoom)
                {
                    case 1:
                        executeScript("setCenterAndZoom", [VentanaLlamadasServicios.lblLatitud.Text, VentanaLlamadasServicios.lblLongitud.Text, 7]);
                        break;

                    case 2:
                        executeScript("setCenterAndZoom", [VentanaLlamadasServicios.lblLatitud.Text, VentanaLlamadasServicios.lblLongitud.Text, 11]);
                        break;

                    case 3:
                        executeScript("setCenterAndZoom", [VentanaLlamadasServicios.lblLatitud.Text, VentanaLlamadasServicios.lblLongitud.Text, 13]);
                        // The nearby vehicles list is built only while MostrarUnidadesCercanas is
                        // on. The zoom for this step has already been sent either way.
                        if (GlobalClass.MostrarUnidadesCercanas == true)
                        {
                            // A missing or closed (disposed) window is rebuilt and its events are
                            // wired. A live window is reused as is, so handlers are attached once
                            // per instance and never doubled.
                            if (VentanaDetallesLlamada == null || VentanaDetallesLlamada.IsDisposed == true)
                            {
                                VentanaDetallesLlamada = new frmDetallesLlamada();
                                // Places the window 345 pixels left of the main form's right edge,
                                // 120 pixels down.
                                VentanaDetallesLlamada.Location = new Point(this.Width - 345, 120);
                                VentanaDetallesLlamada.dgGridViewUnidadesCercanas.SelectionChanged += dgGridViewUnidadesCercanasLlamada_SelectionChanged;
                                VentanaDetallesLlamada.FormClosing += VentanaDetallesLlamada_FormClosing;
                                VentanaDetallesLlamada.cmdCentrarUbicacionEmergencia.Click += cmdCentrarUbicacionEmergencia_Click;
                                VentanaDetallesLlamada.cmdCentrarUnidadCercanaEmergencia.Click += cmdCentrarUnidadCercanaEmergencia_Click;
                                VentanaDetallesLlamada.Show();
                            }

                            // "Zonas" makes the selection handler route from the origin
                            // coordinates in lblLatitud and lblLongitud, not from a principal
                            // vehicle looked up by lblUnitID.
                            VentanaDetallesLlamada.lblTipo.Text = "Zonas";
                            VentanaDetallesLlamada.lblOrigenLlamada.Text = VentanaLlamadasServicios.lblUbicacion.Text;
                            // The selection handler returns early unless a selected row has a
                            // UnitID value. That keeps rows being cleared or only partly filled
                            // here from starting a route.
                            VentanaDetallesLlamada.dgGridViewUnidadesCercanas.Rows.Clear();
                            // Shows the identity column that IDUtilizado names and hides the
                            // other. Any other IDUtilizado value leaves column visibility as it
                            // was.
                            if (GlobalClass.IDUtilizado == "Vehicle_ID")
                            {
                                VentanaDetallesLlamada.dgGridViewUnidadesCercanas.Columns["UnitID"].Visible = true;
                                VentanaDetallesLlamada.dgGridViewUnidadesCercanas.Columns["NoEconomico"].Visible = false;
                            }
                            if (GlobalClass.IDUtilizado == "NumeroEconomico")
                            {
                                VentanaDetallesLlamada.dgGridViewUnidadesCercanas.Columns["UnitID"].Visible = false;
                                VentanaDetallesLlamada.dgGridViewUnidadesCercanas.Columns["NoEconomico"].Visible = true;
                            }

                            VentanaDetallesLlamada.lblLatitud.Text = VentanaLlamadasServicios.lblLatitud.Text;
                            VentanaDetallesLlamada.lblLongitud.Text = VentanaLlamadasServicios.lblLongitud.Text;
                            // The address label is blanked before the await, so the previous
                            // address is not shown while reverse geocoding is pending. The rest of
                            // this step runs only after the address comes back.
                            VentanaDetallesLlamada.lblUbicacion.Text = "";
                            string ubicacion;
                            EjecutandoPasoAlarma = true;
                            try
                            {
                                ubicacion = await objGeocoding.ReverseGeocoding(httpClient, VentanaDetallesLlamada.lblLatitud.Text, VentanaDetallesLlamada.lblLongitud.Text);
                            }
                            finally
                            {
                                EjecutandoPasoAlarma = false;
                            }
                            VentanaDetallesLlamada.lblUbicacion.Text = ubicacion;

                            // Every row of dgGridViewVehicles becomes a row here with its
                            // Vehicle_ID, its NumeroEconomico when that cell is not null, and its
                            // distance in kilometers from the call point. Each Datos cell must
                            // split into at least two parts that parse as doubles, or this step
                            // throws.
                            for (int x = 0; x <= (dgGridViewVehicles.RowCount - 1); x++)
                            {
                                VentanaDetallesLlamada.dgGridViewUnidadesCercanas.Rows.Add();
                                VentanaDetallesLlamada.dgGridViewUnidadesCercanas["UnitID", VentanaDetallesLlamada.dgGridViewUnidadesCercanas.RowCount - 1].Value = dgGridViewVehicles["Vehicle_ID", x].Value.ToString();
                                if (dgGridViewVehicles["NumeroEconomico", x].Value != null)
                                {
                                    VentanaDetallesLlamada.dgGridViewUnidadesCercanas["NoEconomico", VentanaDetallesLlamada.dgGridViewUnidadesCercanas.RowCount - 1].Value = dgGridViewVehicles["NumeroEconomico", x].Value.ToString();
                                }

                                // Overwrites the shared strDatosArray field with this vehicle's
                                // parts, one vehicle per pass.
                                strDatosArray = dgGridViewVehicles["Datos", x].Value.ToString().Split(Separador);

                                VentanaDetallesLlamada.dgGridViewUnidadesCercanas["Distancia", VentanaDetallesLlamada.dgGridViewUnidadesCercanas.RowCount - 1].Value = CalcularDistancia(double.Parse(VentanaDetallesLlamada.lblLatitud.Text), double.Parse(VentanaDetallesLlamada.lblLongitud.Text), double.Parse(strDatosArray[1]), double.Parse(strDatosArray[0]), DistanceUnits.Kilometers);
                            }
                            // An ascending sort on Distancia puts the closest vehicle in row 0,
                            // and selecting it makes it the default pick.
                            VentanaDetallesLlamada.dgGridViewUnidadesCercanas.Sort(VentanaDetallesLlamada.dgGridViewUnidadesCercanas.Columns["Distancia"], ListSortDirection.Ascending);
                            if (VentanaDetallesLlamada.dgGridViewUnidadesCercanas.RowCount > 0)
                            {
                                VentanaDetallesLlamada.dgGridViewUnidadesCercanas.Rows[0].Selected = true;
                            }
                            // The handler ignores its arguments, so calling it with nulls requests
                            // the route for whichever row is selected after the sort. This happens
                            // even when selecting did not raise SelectionChanged.
                            dgGridViewUnidadesCercanasLlamada_SelectionChanged(null, null);
                        }

                        // The placemark window is built for every call, whatever the flags. A new
                        // one stays hidden until the Show below, which runs only when it has rows.
                        // Its FormClosing shares the call window's handler, so closing it clears
                        // the map the same way.
                        if (VentanaPlacemarkCercanos == null || VentanaPlacemarkCercanos.IsDisposed == true)
                        {
                            VentanaPlacemarkCercanos = new frmPlacemarkCercanos();
                            VentanaPlacemarkCercanos.Location = new Point(5, 70);
                            VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos.SelectionChanged += dgGridViewPlacemarkCercanos_SelectionChanged;
                            VentanaPlacemarkCercanos.FormClosing += VentanaDetallesLlamada_FormClosing;
                            VentanaPlacemarkCercanos.chkDibujarLinea.CheckedChanged += VentanaPlacemarkCercanos_chkDibujarLinea_CheckedChanged;
                            VentanaPlacemarkCercanos.chkCentrarPlacemark.CheckedChanged += VentanaPlacemarkCercanos_chkCentrarPlacemark_CheckedChanged;
                        }

                        // For a call, the unit label holds the call's location text rather than a
                        // vehicle ID.
                        VentanaPlacemarkCercanos.lblUnidad.Text = VentanaLlamadasServicios.lblUbicacion.Text;
                        VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos.Rows.Clear();
                        VentanaPlacemarkCercanos.lblLatitud.Text = VentanaLlamadasServicios.lblLatitud.Text;
                        VentanaPlacemarkCercanos.lblLongitud.Text = VentanaLlamadasServicios.lblLongitud.Text;

                        // Only KML files marked PlacemarkCercano contribute placemarks. A
                        // placemark belongs to a file when its trimmed ParentPlacemark equals that
                        // file's NombreKML exactly. The PlacemarkCercano text must parse with
                        // bool.Parse ("True" or "False", any case), or it throws. The nested loops
                        // compare every flagged file with every placemark row.
                        for (int x = 0; x <= (dgGridViewArchivosKML.RowCount - 1); x++)
                        {
                            if (bool.Parse(dgGridViewArchivosKML["PlacemarkCercano", x].Value.ToString()) == true)
                            {
                                for (int y = 0; y <= (dgGridViewPlacemark.RowCount - 1); y++)
                                {
                                    if (dgGridViewPlacemark["ParentPlacemark", y].Value.ToString().Trim() == dgGridViewArchivosKML["NombreKML", x].Value.ToString())
                                    {
                                        VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos.Rows.Add();
                                        VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos["NombrePlacemark", VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos.RowCount - 1].Value = dgGridViewPlacemark["NamePlacemark", y].Value.ToString().Trim();
                                        // Stores the distance in kilometers from the call point,
                                        // and next to it the placemark's trimmed latitude and
                                        // longitude text, so the placemark can be located from the
                                        // row later.
                                        VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos["Distancia", VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos.RowCount - 1].Value = CalcularDistancia(double.Parse(VentanaPlacemarkCercanos.lblLatitud.Text), double.Parse(VentanaPlacemarkCercanos.lblLongitud.Text), double.Parse(dgGridViewPlacemark["LatPlacemark", y].Value.ToString()), double.Parse(dgGridViewPlacemark["LonPlacemark", y].Value.ToString()), DistanceUnits.Kilometers);
                                        VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos["Latitud", VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos.RowCount - 1].Value = dgGridViewPlacemark["LatPlacemark", y].Value.ToString().Trim();
                                        VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos["Longitud", VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos.RowCount - 1].Value = dgGridViewPlacemark["LonPlacemark", y].Value.ToString().Trim();
                                    }
                                }
                            }
                        }

                        // Sorts and shows the window only when at least one placemark matched. If
                        // the window was already on screen, it stays open with an empty grid.
                        if (VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos.RowCount > 0)
                        {
                            VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos.Sort(VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos.Columns["Distancia"], ListSortDirection.Ascending);
                            VentanaPlacemarkCercanos.Show();
                        }

                        // Base zones are listed only while MostrarGeoCercasCercanas is on. The
                        // window is reused or rebuilt by the same rule as the vehicles window.
                        if (GlobalClass.MostrarGeoCercasCercanas == true)
                        {
                            if (VentanaGeocercasCercanas == null || VentanaGeocercasCercanas.IsDisposed == true)
                            {
                                VentanaGeocercasCercanas = new frmGeocercasCercanas();
                                VentanaGeocercasCercanas.Location = new Point(this.Width - 365, 130);
                                VentanaGeocercasCercanas.FormClosing += VentanaGeocercasCercanas_FormClosing;
                                VentanaGeocercasCercanas.cmdCentrarUbicacionEncontrada.Click += cmdCentrarUbicacionEncontrada_Click;
                                VentanaGeocercasCercanas.cmdCentrarGeocercaCercana.Click += cmdCentrarGeocercaCercana_Click;
                                VentanaGeocercasCercanas.Show();
                            }

                            VentanaGeocercasCercanas.lblOrigenLlamada.Text = VentanaLlamadasServicios.lblUbicacion.Text;
                            VentanaGeocercasCercanas.dgGridViewGeocercasCercanas.Rows.Clear();
                            VentanaGeocercasCercanas.lblLatitud.Text = VentanaLlamadasServicios.lblLatitud.Text;
                            VentanaGeocercasCercanas.lblLongitud.Text = VentanaLlamadasServicios.lblLongitud.Text;
                            VentanaGeocercasCercanas.lblUbicacion.Text = "";
                            // Blanks the address first, as above, then fills it after a second
                            // reverse geocoding request for the same point.
                            string ubicacionVentana;
                            EjecutandoPasoAlarma = true;
                            try
                            {
                                ubicacionVentana = await objGeocoding.ReverseGeocoding(httpClient, VentanaGeocercasCercanas.lblLatitud.Text, VentanaGeocercasCercanas.lblLongitud.Text);
                            }
                            finally
                            {
                                EjecutandoPasoAlarma = false;
                            }
                            VentanaGeocercasCercanas.lblUbicacion.Text = ubicacionVentana;

                            // Only zones whose TipoZona is exactly "BAS" are listed, each placed
                            // by its Latitud1 and Longitud1 pair. Rows keep the order of
                            // dgGridViewZonas, since no sort is applied to this grid.
                            for (int x = 0; x <= (dgGridViewZonas.RowCount - 1); x++)
                            {
                                if (dgGridViewZonas["TipoZona", x].Value.ToString() == "BAS")
                                {
                                    VentanaGeocercasCercanas.dgGridViewGeocercasCercanas.Rows.Add();
                                    VentanaGeocercasCercanas.dgGridViewGeocercasCercanas["Geocerca", VentanaGeocercasCercanas.dgGridViewGeocercasCercanas.RowCount - 1].Value = dgGridViewZonas["Zona", x].Value.ToString();
                                    VentanaGeocercasCercanas.dgGridViewGeocercasCercanas["Latitud", VentanaGeocercasCercanas.dgGridViewGeocercasCercanas.RowCount - 1].Value = dgGridViewZonas["Latitud1", x].Value.ToString();
                                    VentanaGeocercasCercanas.dgGridViewGeocercasCercanas["Longitud", VentanaGeocercasCercanas.dgGridViewGeocercasCercanas.RowCount - 1].Value = dgGridViewZonas["Longitud1", x].Value.ToString();
                                    VentanaGeocercasCercanas.dgGridViewGeocercasCercanas["Distancia", VentanaGeocercasCercanas.dgGridViewGeocercasCercanas.RowCount - 1].Value = CalcularDistancia(double.Parse(VentanaGeocercasCercanas.lblLatitud.Text), double.Parse(VentanaGeocercasCercanas.lblLongitud.Text), double.Parse(dgGridViewZonas["Latitud1", x].Value.ToString()), double.Parse(dgGridViewZonas["Longitud1", x].Value.ToString()), DistanceUnits.Kilometers);
                                }
                            }
                        }
                        break;

                    case 4:
                        executeScript("setCenterAndZoom", [VentanaLlamadasServicios.lblLatitud.Text, VentanaLlamadasServicios.lblLongitud.Text, 14]);
                        break;

                    case 5:
                        executeScript("setCenterAndZoom", [VentanaLlamadasServicios.lblLatitud.Text, VentanaLlamadasServicios.lblLongitud.Text, 17]);
                        break;
                }

                // The step counter advances once per tick whichever case ran, including when no
                // case matched.
                NivelZoom = NivelZoom + 1;
            }

            // For a patrol alert, the center is the vehicle selected in dgGridViewVehicles, so a
            // row must be selected on every tick or SelectedRows[0] throws. Each step reads Datos
            // again, so the map follows the vehicle if its position changed between ticks.
            if (TipoAlarma == "Patrulla")
            {
                switch (NivelZoom)
                {
                    case 1:
                        strDatosArray = dgGridViewVehicles["Datos", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString().Split(Separador);
                        executeScript("setCenterAndZoom", [double.Parse(strDatosArray[1]), double.Parse(strDatosArray[0]), 7]);
                        break;

                    case 2:
                        strDatosArray = dgGridViewVehicles["Datos", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString().Split(Separador);
                        executeScript("setCenterAndZoom", [double.Parse(strDatosArray[1]), double.Parse(strDatosArray[0]), 11]);
                        break;

                    case 3:
                        strDatosArray = dgGridViewVehicles["Datos", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString().Split(Separador);
                        executeScript("setCenterAndZoom", [double.Parse(strDatosArray[1]), double.Parse(strDatosArray[0]), 13]);
                        // At patrol step 3 the nearby vehicle list is always built, regardless of
                        // MostrarUnidadesCercanas, and base zones are never listed.
                        if (VentanaDetallesLlamada == null || VentanaDetallesLlamada.IsDisposed == true)
                        {
                            VentanaDetallesLlamada = new frmDetallesLlamada();
                            VentanaDetallesLlamada.Location = new Point(this.Width - 345, 120);
                            VentanaDetallesLlamada.dgGridViewUnidadesCercanas.SelectionChanged += dgGridViewUnidadesCercanasLlamada_SelectionChanged;
                            VentanaDetallesLlamada.FormClosing += VentanaDetallesLlamada_FormClosing;
                            VentanaDetallesLlamada.cmdCentrarUbicacionEmergencia.Click += cmdCentrarUbicacionEmergencia_Click;
                            VentanaDetallesLlamada.cmdCentrarUnidadCercanaEmergencia.Click += cmdCentrarUnidadCercanaEmergencia_Click;
                            VentanaDetallesLlamada.Show();
                        }

                        VentanaDetallesLlamada.lblTipo.Text = "Zonas";
                        // The origin shows the vehicle as "NumeroEconomico [Vehicle_ID]", for
                        // example "P-12 [4471]". lblUnitID keeps the bare Vehicle_ID.
                        VentanaDetallesLlamada.lblOrigenLlamada.Text = dgGridViewVehicles["NumeroEconomico", dgGridViewVehicles.SelectedRows[0].Index].Value?.ToString() + " [" + dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() + "]";
                        VentanaDetallesLlamada.dgGridViewUnidadesCercanas.Rows.Clear();
                        VentanaDetallesLlamada.lblUnitID.Text = dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                        if (GlobalClass.IDUtilizado == "Vehicle_ID")
                        {
                            VentanaDetallesLlamada.dgGridViewUnidadesCercanas.Columns["UnitID"].Visible = true;
                            VentanaDetallesLlamada.dgGridViewUnidadesCercanas.Columns["NoEconomico"].Visible = false;
                        }
                        if (GlobalClass.IDUtilizado == "NumeroEconomico")
                        {
                            VentanaDetallesLlamada.dgGridViewUnidadesCercanas.Columns["UnitID"].Visible = false;
                            VentanaDetallesLlamada.dgGridViewUnidadesCercanas.Columns["NoEconomico"].Visible = true;
                        }

                        // These labels take the selected vehicle's position from strDatosArray as
                        // split at the start of this case. The loop below overwrites that field.
                        VentanaDetallesLlamada.lblLatitud.Text = strDatosArray[1];
                        VentanaDetallesLlamada.lblLongitud.Text = strDatosArray[0];
                        VentanaDetallesLlamada.lblUbicacion.Text = "";
                        string ubicacion;
                        EjecutandoPasoAlarma = true;
                        try
                        {
                            ubicacion = await objGeocoding.ReverseGeocoding(httpClient, VentanaDetallesLlamada.lblLatitud.Text, VentanaDetallesLlamada.lblLongitud.Text);
                        }
                        finally
                        {
                            EjecutandoPasoAlarma = false;
                        }
                        VentanaDetallesLlamada.lblUbicacion.Text = ubicacion;

                        for (int x = 0; x <= (dgGridViewVehicles.RowCount - 1); x++)
                        {
                            // Skips the alerting vehicle itself, so it is not listed as its own
                            // nearest unit. Every other vehicle gets a row measured from the
                            // patrol vehicle's position.
                            if (x != dgGridViewVehicles.SelectedRows[0].Index)
                            {
                                VentanaDetallesLlamada.dgGridViewUnidadesCercanas.Rows.Add();
                                VentanaDetallesLlamada.dgGridViewUnidadesCercanas["UnitID", VentanaDetallesLlamada.dgGridViewUnidadesCercanas.RowCount - 1].Value = dgGridViewVehicles["Vehicle_ID", x].Value.ToString();
                                if (dgGridViewVehicles["NumeroEconomico", x].Value != null)
                                {
                                    VentanaDetallesLlamada.dgGridViewUnidadesCercanas["NoEconomico", VentanaDetallesLlamada.dgGridViewUnidadesCercanas.RowCount - 1].Value = dgGridViewVehicles["NumeroEconomico", x].Value.ToString();
                                }

                                strDatosArray = dgGridViewVehicles["Datos", x].Value.ToString().Split(Separador);

                                VentanaDetallesLlamada.dgGridViewUnidadesCercanas["Distancia", VentanaDetallesLlamada.dgGridViewUnidadesCercanas.RowCount - 1].Value = CalcularDistancia(double.Parse(VentanaDetallesLlamada.lblLatitud.Text), double.Parse(VentanaDetallesLlamada.lblLongitud.Text), double.Parse(strDatosArray[1]), double.Parse(strDatosArray[0]), DistanceUnits.Kilometers);
                            }
                        }
                        VentanaDetallesLlamada.dgGridViewUnidadesCercanas.Sort(VentanaDetallesLlamada.dgGridViewUnidadesCercanas.Columns["Distancia"], ListSortDirection.Ascending);
                        if (VentanaDetallesLlamada.dgGridViewUnidadesCercanas.RowCount > 0)
                        {
                            VentanaDetallesLlamada.dgGridViewUnidadesCercanas.Rows[0].Selected = true;
                        }
                        // Called directly for the same reason as in the call path: it requests the
                        // route from the patrol vehicle to the closest remaining vehicle.
                        dgGridViewUnidadesCercanasLlamada_SelectionChanged(null, null);

                        // Same reuse-or-rebuild rule as for calls. Again the window is shown only
                        // after it gets at least one placemark.
                        if (VentanaPlacemarkCercanos == null || VentanaPlacemarkCercanos.IsDisposed == true)
                        {
                            VentanaPlacemarkCercanos = new frmPlacemarkCercanos();
                            VentanaPlacemarkCercanos.Location = new Point(5, 70);
                            VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos.SelectionChanged += dgGridViewPlacemarkCercanos_SelectionChanged;
                            VentanaPlacemarkCercanos.FormClosing += VentanaDetallesLlamada_FormClosing;
                            VentanaPlacemarkCercanos.chkDibujarLinea.CheckedChanged += VentanaPlacemarkCercanos_chkDibujarLinea_CheckedChanged;
                            VentanaPlacemarkCercanos.chkCentrarPlacemark.CheckedChanged += VentanaPlacemarkCercanos_chkCentrarPlacemark_CheckedChanged;
                        }

                        // For a patrol, the unit label holds the Vehicle_ID of the alerting
                        // vehicle.
                        VentanaPlacemarkCercanos.lblUnidad.Text = dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                        VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos.Rows.Clear();

                        // Splits the selected row again because the vehicle loop left
                        // strDatosArray holding the last vehicle's data, not the alerting
                        // vehicle's.
                        strDatosArray = dgGridViewVehicles["Datos", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString().Split(Separador);
                        VentanaPlacemarkCercanos.lblLatitud.Text = strDatosArray[1];
                        VentanaPlacemarkCercanos.lblLongitud.Text = strDatosArray[0];

                        for (int x = 0; x <= (dgGridViewArchivosKML.RowCount - 1); x++)
                        {
                            if (bool.Parse(dgGridViewArchivosKML["PlacemarkCercano", x].Value.ToString()) == true)
                            {
                                for (int y = 0; y <= (dgGridViewPlacemark.RowCount - 1); y++)
                                {
                                    if (dgGridViewPlacemark["ParentPlacemark", y].Value.ToString().Trim() == dgGridViewArchivosKML["NombreKML", x].Value.ToString())
                                    {
                                        VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos.Rows.Add();
                                        VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos["NombrePlacemark", VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos.RowCount - 1].Value = dgGridViewPlacemark["NamePlacemark", y].Value.ToString().Trim();
                                        // Distances here are measured from
                                        // VentanaDetallesLlamada's labels. Those were set from the
                                        // same selected vehicle position, so they match the
                                        // placemark window's own labels.
                                        VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos["Distancia", VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos.RowCount - 1].Value = CalcularDistancia(double.Parse(VentanaDetallesLlamada.lblLatitud.Text), double.Parse(VentanaDetallesLlamada.lblLongitud.Text), double.Parse(dgGridViewPlacemark["LatPlacemark", y].Value.ToString()), double.Parse(dgGridViewPlacemark["LonPlacemark", y].Value.ToString()), DistanceUnits.Kilometers);
                                        VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos["Latitud", VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos.RowCount - 1].Value = dgGridViewPlacemark["LatPlacemark", y].Value.ToString().Trim();
                                        VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos["Longitud", VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos.RowCount - 1].Value = dgGridViewPlacemark["LonPlacemark", y].Value.ToString().Trim();
                                    }
                                }
                            }
                        }

                        if (VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos.RowCount > 0)
                        {
                            VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos.Sort(VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos.Columns["Distancia"], ListSortDirection.Ascending);
                            VentanaPlacemarkCercanos.Show();
                        }
                        break;

                    case 4:
                        strDatosArray = dgGridViewVehicles["Datos", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString().Split(Separador);
                        executeScript("setCenterAndZoom", [double.Parse(strDatosArray[1]), double.Parse(strDatosArray[0]), 14]);
                        break;

                    case 5:
                        strDatosArray = dgGridViewVehicles["Datos", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString().Split(Separador);
                        executeScript("setCenterAndZoom", [double.Parse(strDatosArray[1]), double.Parse(strDatosArray[0]), 17]);
                        break;
                }

                NivelZoom = NivelZoom + 1;
            }
        }

        /// <summary>
        /// Removes lines, the route, panic labels and locations from the map by calling those
        /// script functions by name with no arguments.
        /// </summary>
        private void VentanaGeocercasCercanas_FormClosing(object sender, FormClosingEventArgs e)
        {
            executeScript("deleteAllLineas", []);
            executeScript("DeleteRoute", []);
            executeScript("deleteAllPanicLabels", []);
            executeScript("DeleteAllUbicaciones", []);
        }

        /// <summary>
        /// Shared by the nearby vehicles and nearby placemarks windows, so closing either one
        /// clears everything drawn, including items drawn for the other window.
        /// </summary>
        private void VentanaDetallesLlamada_FormClosing(object sender, FormClosingEventArgs e)
        {
            executeScript("deleteAllLineas", []);
            executeScript("DeleteRoute", []);
            executeScript("deleteAllPanicLabels", []);
            executeScript("DeleteAllUbicaciones", []);
        }

        /// <summary>
        /// Centres the map on the call location shown in the call details window.
        /// </summary>
        private void cmdCentrarUbicacionEmergencia_Click(object sender, EventArgs e)
        {
            chkCenterVehicle.Checked = false;
            executeScript("setCenterAndZoom", [VentanaDetallesLlamada.lblLatitud.Text, VentanaDetallesLlamada.lblLongitud.Text, 17]);
        }

        /// <summary>
        /// Centres the map on the unit selected in the nearby-units list of the call window, at
        /// its last reported position (Datos: longitude in field 0, latitude in field 1).
        /// </summary>
        private void cmdCentrarUnidadCercanaEmergencia_Click(object sender, EventArgs e)
        {
            if (VentanaDetallesLlamada.dgGridViewUnidadesCercanas.SelectedRows.Count == 0 || VentanaDetallesLlamada.dgGridViewUnidadesCercanas["UnitID", VentanaDetallesLlamada.dgGridViewUnidadesCercanas.SelectedRows[0].Index].Value == null)
                return;

            string unidad = VentanaDetallesLlamada.dgGridViewUnidadesCercanas["UnitID", VentanaDetallesLlamada.dgGridViewUnidadesCercanas.SelectedRows[0].Index].Value.ToString();
            for (int x = 0; x <= dgGridViewVehicles.RowCount - 1; x++)
            {
                if (dgGridViewVehicles["Vehicle_ID", x].Value.ToString() == unidad)
                {
                    chkCenterVehicle.Checked = false;
                    strDatosArray = dgGridViewVehicles["Datos", x].Value.ToString().Split(Separador);
                    executeScript("setCenterAndZoom", [double.Parse(strDatosArray[1]), double.Parse(strDatosArray[0]), 17]);
                    break;
                }
            }
        }

        /// <summary>
        /// Centres the map on the location the nearby-geofences window was built for.
        /// </summary>
        private void cmdCentrarUbicacionEncontrada_Click(object sender, EventArgs e)
        {
            chkCenterVehicle.Checked = false;
            chkCentrarZona.Checked = false;
            executeScript("setCenterAndZoom", [VentanaGeocercasCercanas.lblLatitud.Text, VentanaGeocercasCercanas.lblLongitud.Text, 17]);
        }

        /// <summary>
        /// Centres the map on the geofence selected in the nearby-geofences window.
        /// </summary>
        private void cmdCentrarGeocercaCercana_Click(object sender, EventArgs e)
        {
            if (VentanaGeocercasCercanas.dgGridViewGeocercasCercanas.SelectedRows.Count == 0)
                return;

            int fila = VentanaGeocercasCercanas.dgGridViewGeocercasCercanas.SelectedRows[0].Index;
            chkCenterVehicle.Checked = false;
            chkCentrarZona.Checked = false;
            executeScript("setCenterAndZoom", [VentanaGeocercasCercanas.dgGridViewGeocercasCercanas["Latitud", fila].Value.ToString(), VentanaGeocercasCercanas.dgGridViewGeocercasCercanas["Longitud", fila].Value.ToString(), 17]);
        }

        /// <summary>
        /// Turns a pick in the nearby vehicles grid into map drawing. In "Unidades" mode it links
        /// two vehicles. In "Zonas" mode it links the window's origin point to the chosen vehicle.
        /// Either mode deletes the old route and, when the map type allows, requests a new one and
        /// logs it. Reads VentanaDetallesLlamada directly, so it must only run while that window
        /// exists.
        /// </summary>
        private void dgGridViewUnidadesCercanasLlamada_SelectionChanged(object sender, EventArgs e)
        {
            // These resets run on every call, before any check, so even an empty or ID-less
            // selection zeroes the second coordinate labels and unchecks both centering boxes.
            VentanaDetallesLlamada.lblLatitud2.Text = "0";
            VentanaDetallesLlamada.lblLongitud2.Text = "0";
            chkCenterVehicle.Checked = false;
            chkCentrarZona.Checked = false;

            // Continues only with a selected row whose UnitID cell has a value, which also covers
            // the direct calls made with null arguments.
            if (VentanaDetallesLlamada.dgGridViewUnidadesCercanas.SelectedRows.Count > 0 && VentanaDetallesLlamada.dgGridViewUnidadesCercanas["UnitID", VentanaDetallesLlamada.dgGridViewUnidadesCercanas.SelectedRows[0].Index].Value != null)
            {
                // UnidadCercana is a field shared with the rest of the form and is reset to -1
                // before the search. Setting x to the last index ends the loop after the first
                // match, so duplicate Vehicle_IDs resolve to the first row.
                UnidadCercana = -1;
                int UnidadPrincipal = -1;

                for (int x = 0; x <= (dgGridViewVehicles.RowCount - 1); x++)
                {
                    if (dgGridViewVehicles["Vehicle_ID", x].Value.ToString() == VentanaDetallesLlamada.dgGridViewUnidadesCercanas["UnitID", VentanaDetallesLlamada.dgGridViewUnidadesCercanas.SelectedRows[0].Index].Value.ToString())
                    {
                        UnidadCercana = x;
                        x = dgGridViewVehicles.RowCount - 1;
                    }
                }

                // "Unidades" mode finds the principal vehicle by lblUnitID with the same
                // first-match search. The tick in this file always sets "Zonas", so this branch
                // runs only when other code sets lblTipo.
                if (VentanaDetallesLlamada.lblTipo.Text == "Unidades")
                {
                    for (int x = 0; x <= (dgGridViewVehicles.RowCount - 1); x++)
                    {
                        if (dgGridViewVehicles["Vehicle_ID", x].Value.ToString() == VentanaDetallesLlamada.lblUnitID.Text)
                        {
                            UnidadPrincipal = x;
                            x = dgGridViewVehicles.RowCount - 1;
                        }
                    }

                    strDatosArray = dgGridViewVehicles["Datos", UnidadPrincipal].Value.ToString().Split(Separador);

                    strDatosArray2 = dgGridViewVehicles["Datos", UnidadCercana].Value.ToString().Split(Separador);
                    // Draws a straight line between the principal and the chosen vehicle, labeled
                    // with the selected row's Distancia text. Coordinates go to the script as
                    // doubles here but as text in GetRoute.
                    executeScript("AddPolylineLinea", [double.Parse(strDatosArray[1]), double.Parse(strDatosArray[0]), double.Parse(strDatosArray2[1]), double.Parse(strDatosArray2[0]), VentanaDetallesLlamada.dgGridViewUnidadesCercanas["Distancia", VentanaDetallesLlamada.dgGridViewUnidadesCercanas.SelectedRows[0].Index].Value.ToString()]);

                    // Deletes the previous route before the numeric checks, so invalid coordinates
                    // leave the map with no route rather than a stale one.
                    executeScript("DeleteRoute", []);

                    // A route is requested only when all four coordinate strings pass
                    // Function.IsNumeric and TipoMapa is "VirtualEarth" or "GoogleMaps". Other map
                    // types get the line but no route and no log entry.
                    if (Function.IsNumeric(strDatosArray[1]) && Function.IsNumeric(strDatosArray[0]) && Function.IsNumeric(strDatosArray2[1]) && Function.IsNumeric(strDatosArray2[0]))
                    {
                        if (TipoMapa == "VirtualEarth" || TipoMapa == "GoogleMaps")
                        {
                            chkCenterVehicle.Checked = false;
                            chkCentrarZona.Checked = false;
                            // GetRoute gets origin latitude and longitude, then destination
                            // latitude and longitude, then "M" when Idioma is "English" and "K"
                            // for any other language.
                            if (GlobalClass.Idioma == "English")
                            {
                                executeScript("GetRoute", [strDatosArray[1], strDatosArray[0], strDatosArray2[1], strDatosArray2[0], "M"]);
                            }
                            else
                            {
                                executeScript("GetRoute", [strDatosArray[1], strDatosArray[0], strDatosArray2[1], strDatosArray2[0], "K"]);
                            }
                            // Logs the route request in the commands grid with the local long time
                            // string and the localized waiting text.
                            dgGridViewCommands.Rows.Add();
                            dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
                            dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = TextosApp.Get("CMD_GETTING_ROUTE_PLEASE_WAIT");
                            // Scrolls the log to the newest row. Any exception from setting the
                            // scroll index is swallowed, so the handler still completes after the
                            // route request.
                            try
                            {
                                dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
                            }
                            catch { }

                        }
                    }
                }

                // "Zonas" mode: the origin is the window's lblLatitud and lblLongitud (the call
                // spot, or the patrol vehicle's position), and the destination is the chosen
                // vehicle. No straight line is drawn, only the route.
                if (VentanaDetallesLlamada.lblTipo.Text == "Zonas")
                {
                    strDatosArray = dgGridViewVehicles["Datos", UnidadCercana].Value.ToString().Split(Separador);

                    // As in the other branch, the old route is removed before validation, so a
                    // failed check leaves no route on the map.
                    executeScript("DeleteRoute", []);

                    // The origin labels are checked as well, because they hold text copied from
                    // another window or split from Datos.
                    if (Function.IsNumeric(VentanaDetallesLlamada.lblLatitud.Text) && Function.IsNumeric(VentanaDetallesLlamada.lblLongitud.Text) && Function.IsNumeric(strDatosArray[1]) && Function.IsNumeric(strDatosArray[0]))
                    {
                        if (TipoMapa == "VirtualEarth" || TipoMapa == "GoogleMaps")
                        {
                            chkCenterVehicle.Checked = false;
                            chkCentrarZona.Checked = false;
                            if (GlobalClass.Idioma == "English")
                            {
                                executeScript("GetRoute", [VentanaDetallesLlamada.lblLatitud.Text, VentanaDetallesLlamada.lblLongitud.Text, strDatosArray[1], strDatosArray[0], "M"]);
                            }
                            else
                            {
                                executeScript("GetRoute", [VentanaDetallesLlamada.lblLatitud.Text, VentanaDetallesLlamada.lblLongitud.Text, strDatosArray[1], strDatosArray[0], "K"]);
                            }
                            dgGridViewCommands.Rows.Add();
                            dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
                            dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = TextosApp.Get("CMD_GETTING_ROUTE_PLEASE_WAIT");
                            try
                            {
                                dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
                            }
                            catch { }

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Splits on single spaces, raises the first character of each non-empty word, leaves the
        /// rest of each word unchanged and joins the words with one space. Example: "san  juan"
        /// splits into "san", "" and "juan", giving "San Juan", so runs of spaces collapse. A null
        /// argument throws at Split, and an empty string comes back empty.
        /// </summary>
        private static string UppercaseFirst(string Texto)
        {
            string Resultado = "";
            string[] PalabrasArreglo = Texto.Split(' ');
            for (int x = 0; x <= (PalabrasArreglo.Length - 1); x++)
            {
                // The first word starts the result, and later words are appended after a
                // space. If the first word is empty, the next non-empty word starts the result.
                if (x == 0)
                {
                    if (!string.IsNullOrEmpty(PalabrasArreglo[x]))
                    {
                        char[] Letras = PalabrasArreglo[x].ToCharArray();
                        Letras[0] = char.ToUpper(Letras[0]);
                        Resultado = new string(Letras);
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(PalabrasArreglo[x]))
                    {
                        char[] Letras = PalabrasArreglo[x].ToCharArray();
                        Letras[0] = char.ToUpper(Letras[0]);
                        Resultado = Resultado.Length == 0 ? new string(Letras) : Resultado + " " + new string(Letras);
                    }
                }
            }
            return Resultado;
        }

        /// <summary>
        /// Returns true only when decimal.Parse accepts the text under the current culture. An empty
        /// string, null or an out-of-range value returns false.
        /// </summary>
        private bool EsNumerico(string Cadena)
        {
            try
            {
                decimal.Parse(Cadena);
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
