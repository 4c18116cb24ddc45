/*
 * Responds to a click on the map by running, in a fixed order, every mode whose flag is set:
 * street-view and simulator repositioning, distance measuring, zone, route and placemark drawing,
 * picking direction endpoints, and placing a service call. Form fields hold the shared state.
 * Flags such as boolMedir, boolCreateZone, boolGetRoute1/2 and UbicacionLlamada choose the modes,
 * while NoClick, Lat1/Lon1 and the rows of dgGridViewNuevaZona carry a shape from one click to the
 * next. Shapes are drawn by executeScript calls into the map page, and the same geometry is copied
 * into grid rows. Reverse geocoding is awaited, so the handler gives the UI thread back partway
 * through a click. Two checkbox handlers on the nearby-placemark window recenter the map or redraw
 * and clear its overlays.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Compression;

using System.Net.Http;
using System.Net.Http.Json;
using System.Text.Json;

using Microsoft.Web.WebView2.WinForms;
using Microsoft.Web.WebView2.Core;

using ZedGraph;
using Dundas.Gauges.WinControl;
using Newtonsoft.Json.Linq;

namespace SyraRen.NET
{
    public partial class frmMainMenu : System.Windows.Forms.Form
    {



        /// <summary>
        /// Entry point for one map click. Each mode below is its own if-block rather than an
        /// else-chain, so one click can feed several modes at once. The exception is the polygon
        /// and route branches, which return early and skip every later block. Because the method is
        /// async void and awaits geocoding, a second click can arrive while an await is pending, so
        /// each mode flag is cleared before its await.
        /// </summary>
        public async void mapClicked(double lat, double lon)
        {

            // Street-view and simulator positions follow the click only while chkCenterVehicle is
            // unchecked; when it is checked this whole block is skipped.
            if (!chkCenterVehicle.Checked)
            {
                // The globals are written even when the street-view window is closed or disposed;
                // only the script call below needs a live window.
                GlobalClass.LatStreetView = lat.ToString();
                GlobalClass.LonStreetView = lon.ToString();
                GlobalClass.YAWStreetView = -1;

                if (VentanaStreetView != null)
                {
                    if (!VentanaStreetView.IsDisposed)
                    {
                        // The stored strings and the yaw of -1 are sent together as the three
                        // arguments of the page's EstablecerUbicacion function.
                        VentanaStreetView.executeScript("EstablecerUbicacion", new object[] { GlobalClass.LatStreetView, GlobalClass.LonStreetView, GlobalClass.YAWStreetView });
                    }
                }

                // Same pattern for the car simulator: the globals are always updated and the
                // script is called only for a live window.
                GlobalClass.LatSimuladorCarro = lat.ToString();
                GlobalClass.LonSimuladorCarro = lon.ToString();
                GlobalClass.YAWSimuladorCarro = -1;

                if (VentanaSimuladorCarro != null)
                {
                    if (!VentanaSimuladorCarro.IsDisposed)
                    {
                        VentanaSimuladorCarro.executeScript("EstablecerUbicacionSimulador", new object[] { GlobalClass.LatSimuladorCarro, GlobalClass.LonSimuladorCarro, GlobalClass.YAWSimuladorCarro });
                    }
                }
            }

            // Measuring mode builds up the whole path across clicks, and the page gets the full
            // path on every click, not just the new point.
            if (boolMedir)
            {
                // Each click appends "|" plus the value to the running strings. After clicks at
                // 19.4 and 19.5, strMedirLat ends with "|19.4|19.5", and strMedirLon grows in
                // step, so the two lists stay aligned index by index.
                strMedirLat = strMedirLat + "|" + lat.ToString();
                strMedirLon = strMedirLon + "|" + lon.ToString();

                // The unit is taken from the menu check state. If both items are checked, the
                // polyline is sent twice, once in "Km" and once in "Miles"; if neither is checked,
                // nothing is drawn, although the point is still stored.
                if (mnuMedirKilometros.Checked)
                {
                    executeScript("AddPolylineMedir", new object[] { strMedirLat, strMedirLon, "Km", DistanciaMedir });
                }
                if (mnuMedirMillas.Checked)
                {
                    executeScript("AddPolylineMedir", new object[] { strMedirLat, strMedirLon, "Miles", DistanciaMedir });
                }
            }

            // Zone mode covers placemarks as well as the shape types picked by ShapeZona. The wait
            // cursor set here is reset at the end of this block, or just before the early returns
            // of the polygon and route branches.
            if (boolCreateZone)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                // Placemark creation needs only one click, so NoClick is neither read nor changed
                // here.
                if (CrearPlacemark)
                {
                    // Both globals are cleared before the modal dialog opens. If the name is still
                    // empty when the dialog closes, no name was entered, and the placemark is
                    // neither drawn nor recorded.
                    GlobalClass.NombrePlacemark = "";
                    GlobalClass.DescripcionPlacemark = "";
                    using frmAgregarPlacemark VentanaAgregarPlacemark = new frmAgregarPlacemark();
                    VentanaAgregarPlacemark.ShowDialog();

                    if (GlobalClass.NombrePlacemark != "")
                    {
                        // The clicked coordinates are passed as doubles, together with a fixed
                        // icon path and the description from the dialog.
                        executeScript("AddPlacemark", new object[5] { GlobalClass.NombrePlacemark, lat, lon, "Placemark/Green_Circle.gif", GlobalClass.DescripcionPlacemark });

                        // The new row is added first and then filled through RowCount - 1, so
                        // every column write goes to the row just appended.
                        dgGridViewNuevoPlacemark.Rows.Add();
                        dgGridViewNuevoPlacemark["PlacemarkID", dgGridViewNuevoPlacemark.RowCount - 1].Value = GlobalClass.PlacemarkID;
                        dgGridViewNuevoPlacemark["NombrePlacemark", dgGridViewNuevoPlacemark.RowCount - 1].Value = GlobalClass.NombrePlacemark;
                        dgGridViewNuevoPlacemark["DescripcionPlacemark", dgGridViewNuevoPlacemark.RowCount - 1].Value = GlobalClass.DescripcionPlacemark;
                        dgGridViewNuevoPlacemark["PlacemarkLat", dgGridViewNuevoPlacemark.RowCount - 1].Value = lat;
                        dgGridViewNuevoPlacemark["PlacemarkLon", dgGridViewNuevoPlacemark.RowCount - 1].Value = lon;
                    }
                }
                else
                {
                    // NoClick works as a small state machine: 1 means the next click is a first
                    // point and 2 means it continues a shape. For any other value this branch does
                    // nothing.
                    if (NoClick == 1)
                    {
                        // Si fue click en el 1er punto
                        Lat1 = lat;
                        Lon1 = lon;
                        // The state moves to 2 by default. The circle and the non-interactive
                        // polygon cases below set it straight back to 1, because they finish or
                        // refuse on this same click.
                        NoClick = 2;

                        if (ShapeZona == "00") // Si fue Rectangulo
                            lblAccion2.Text = SyraRen.NET.Recursos.TextosApp.Get("GEO_CREATING_ZONE_CLICK_THE_SECOND_POINT");

                        // A circle is complete after one click. The clicked point is the center,
                        // and txtRadioRuta supplies the radius.
                        if (ShapeZona == "01") // Si fue Circulo
                        {
                            NoClick = 1;

                            // The zone ID is advanced only for the GoogleMaps map type. For any
                            // other type, GlobalClass.ZoneID is written to the row unchanged.
                            // int.Parse throws if the stored ID is not an integer string.
                            if (TipoMapa == "GoogleMaps")
                                GlobalClass.ZoneID = (int.Parse(GlobalClass.ZoneID) + 1).ToString();

                            // The circle is sent with an empty first argument, the center, the
                            // radius text, the type chosen in comTipo and the literal "True".
                            executeScript("AddCircleNew", new object[6] { "", Lat1, Lon1, txtRadioRuta.Value.ToString(), comTipo.Text, "True" });

                            dgGridViewNuevaZona.Rows.Add();
                            dgGridViewNuevaZona["ZoneID", dgGridViewNuevaZona.RowCount - 1].Value = GlobalClass.ZoneID;
                            dgGridViewNuevaZona["Latitude1", dgGridViewNuevaZona.RowCount - 1].Value = Lat1;
                            dgGridViewNuevaZona["Longitude1", dgGridViewNuevaZona.RowCount - 1].Value = Lon1;
                            // Circle rows reuse the rectangle layout: the radius text goes into
                            // both Latitude2 and Longitude2, since a circle has no second corner.
                            dgGridViewNuevaZona["Latitude2", dgGridViewNuevaZona.RowCount - 1].Value = txtRadioRuta.Value.ToString();
                            dgGridViewNuevaZona["Longitude2", dgGridViewNuevaZona.RowCount - 1].Value = txtRadioRuta.Value.ToString();
                            dgGridViewNuevaZona["Shape", dgGridViewNuevaZona.RowCount - 1].Value = ShapeZona;
                            dgGridViewNuevaZona["UltimaLineaPoligono", dgGridViewNuevaZona.RowCount - 1].Value = "0";
                            dgGridViewNuevaZona["SegmentoIDNuevaZona", dgGridViewNuevaZona.RowCount - 1].Value = strSegmentoID;
                            dgGridViewNuevaZona["Rango", dgGridViewNuevaZona.RowCount - 1].Value = "0";

                            lblAccion2.Text = SyraRen.NET.Recursos.TextosApp.Get("GEO_CREATING_ZONE_CIRCLE");
                        }

                        // For "03", the first click only anchors the polygon. If
                        // CrearZonaPoligonal is false, the click is refused: the state returns to
                        // 1 and the label asks the user to save the zone.
                        if (ShapeZona == "03") // Si fue ruta poligonal
                        {
                            if (CrearZonaPoligonal)
                            {
                                lblAccion2.Text = SyraRen.NET.Recursos.TextosApp.Get("GEO_CREATING_ZONE_POLYGON");
                            }
                            else
                            {
                                NoClick = 1;
                                lblAccion2.Text = SyraRen.NET.Recursos.TextosApp.Get("GEO_CREATING_ZONE_YOU_MUST_SAVE_YOUR_ZONE");
                            }

                        }

                        // For a route, the first click only stores Lat1/Lon1. The first segment is
                        // drawn on the next click in the NoClick == 2 branch.
                        if (ShapeZona == "04") // Si fue ruta
                        {
                            lblAccion2.Text = SyraRen.NET.Recursos.TextosApp.Get("GEO_CREATING_ROUTE_CLICK_ON_THE_NEXT_POINT");
                        }
                    }
                    else if (NoClick == 2)
                    {
                        // Si fue click en el 2do punto
                        if (ShapeZona == "00") // Si fue Rectangulo
                        {
                            // A rectangle is complete on the second click. The two opposite
                            // corners are (Lat1, Lon1) from the first click and (lat, lon) from
                            // this one.
                            if (TipoMapa == "GoogleMaps")
                                GlobalClass.ZoneID = (int.Parse(GlobalClass.ZoneID) + 1).ToString();

                            // The fill setting comes from Configuracion.RellenoGeocercas, and the
                            // type comes from comTipo.
                            executeScript("AddZone", new object[7] { Lat1, Lon1, lat, lon, "", comTipo.Text, SyraRen.NET.Configuracion.RellenoGeocercas });

                            dgGridViewNuevaZona.Rows.Add();
                            dgGridViewNuevaZona["ZoneID", dgGridViewNuevaZona.RowCount - 1].Value = GlobalClass.ZoneID;
                            dgGridViewNuevaZona["Latitude1", dgGridViewNuevaZona.RowCount - 1].Value = Lat1;
                            dgGridViewNuevaZona["Longitude1", dgGridViewNuevaZona.RowCount - 1].Value = Lon1;
                            dgGridViewNuevaZona["Latitude2", dgGridViewNuevaZona.RowCount - 1].Value = lat;
                            dgGridViewNuevaZona["Longitude2", dgGridViewNuevaZona.RowCount - 1].Value = lon;
                            dgGridViewNuevaZona["Shape", dgGridViewNuevaZona.RowCount - 1].Value = ShapeZona;
                            dgGridViewNuevaZona["UltimaLineaPoligono", dgGridViewNuevaZona.RowCount - 1].Value = "0";
                            dgGridViewNuevaZona["SegmentoIDNuevaZona", dgGridViewNuevaZona.RowCount - 1].Value = strSegmentoID;
                            dgGridViewNuevaZona["Rango", dgGridViewNuevaZona.RowCount - 1].Value = "0";
                        }
                        // Polygon segments are added one per click. The state stays at 2, and the
                        // method returns early so the reset to 1 at the end of this branch never
                        // runs and the chain stays open.
                        if (ShapeZona == "03") // Si fue poligono de ruta
                        {
                            NoClick = 2;

                            // With no rows yet, the segment runs from the anchor click to this
                            // click. Otherwise it starts at the end point of the last row, so
                            // segments join even if Lat1/Lon1 were changed elsewhere.
                            if (dgGridViewNuevaZona.RowCount == 0)
                            {
                                strPoligonoLat = Lat1.ToString() + "|" + lat.ToString();
                                strPoligonoLon = Lon1.ToString() + "|" + lon.ToString();
                            }
                            else
                            {
                                // Lat1/Lon1 are rebuilt from the previous row's end point so that
                                // the new row's start matches it. For clicks A, B and C, the rows
                                // become (A,B) and then (B,C).
                                Lat1 = double.Parse(dgGridViewNuevaZona["Latitude2", dgGridViewNuevaZona.RowCount - 1].Value.ToString());
                                Lon1 = double.Parse(dgGridViewNuevaZona["Longitude2", dgGridViewNuevaZona.RowCount - 1].Value.ToString());

                                // The previous end point is parsed to a double and formatted back
                                // to text, so the "|" joined pair uses the same number format as
                                // lat.ToString().
                                strPoligonoLat = double.Parse(dgGridViewNuevaZona["Latitude2", dgGridViewNuevaZona.RowCount - 1].Value.ToString()).ToString() + "|" + lat.ToString();
                                strPoligonoLon = double.Parse(dgGridViewNuevaZona["Longitude2", dgGridViewNuevaZona.RowCount - 1].Value.ToString()).ToString() + "|" + lon.ToString();
                            }

                            if (TipoMapa == "GoogleMaps")
                                GlobalClass.ZoneID = (int.Parse(GlobalClass.ZoneID) + 1).ToString();

                            // Only the two-point segment is sent. The page receives each piece
                            // separately, not the whole polygon so far.
                            executeScript("AddPolylineZona_", new object[3] { strPoligonoLat, strPoligonoLon, comTipo.Text });

                            dgGridViewNuevaZona.Rows.Add();
                            dgGridViewNuevaZona["ZoneID", dgGridViewNuevaZona.RowCount - 1].Value = GlobalClass.ZoneID;
                            dgGridViewNuevaZona["Latitude1", dgGridViewNuevaZona.RowCount - 1].Value = Lat1;
                            dgGridViewNuevaZona["Longitude1", dgGridViewNuevaZona.RowCount - 1].Value = Lon1;
                            dgGridViewNuevaZona["Latitude2", dgGridViewNuevaZona.RowCount - 1].Value = lat;
                            dgGridViewNuevaZona["Longitude2", dgGridViewNuevaZona.RowCount - 1].Value = lon;
                            dgGridViewNuevaZona["Shape", dgGridViewNuevaZona.RowCount - 1].Value = ShapeZona;
                            dgGridViewNuevaZona["UltimaLineaPoligono", dgGridViewNuevaZona.RowCount - 1].Value = "0";
                            dgGridViewNuevaZona["SegmentoIDNuevaZona", dgGridViewNuevaZona.RowCount - 1].Value = strSegmentoID;
                            dgGridViewNuevaZona["Rango", dgGridViewNuevaZona.RowCount - 1].Value = "0";

                            // The polygon is marked as not closed after every added segment. The
                            // end point is also kept in Lat1/Lon1 for the next click.
                            ZonaPoligonoCerrada = false;
                            Lat1 = lat;
                            Lon1 = lon;
                            // The cursor is reset here because the return skips the reset at the
                            // end of the zone block. The return also skips the directions and
                            // service-call blocks for this click.
                            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                            return;
                        }
                        // Routes follow the same one-segment-per-click chaining as the polygon
                        // branch above, but draw with AddPolylineRuta and pass txtZoneName instead
                        // of the type.
                        if (ShapeZona == "04") // Si fue ruta mas detallada
                        {
                            NoClick = 2;

                            if (dgGridViewNuevaZona.RowCount == 0)
                            {
                                strPoligonoLat = Lat1.ToString() + "|" + lat.ToString();
                                strPoligonoLon = Lon1.ToString() + "|" + lon.ToString();
                            }
                            else
                            {
                                Lat1 = double.Parse(dgGridViewNuevaZona["Latitude2", dgGridViewNuevaZona.RowCount - 1].Value.ToString());
                                Lon1 = double.Parse(dgGridViewNuevaZona["Longitude2", dgGridViewNuevaZona.RowCount - 1].Value.ToString());

                                strPoligonoLat = double.Parse(dgGridViewNuevaZona["Latitude2", dgGridViewNuevaZona.RowCount - 1].Value.ToString()).ToString() + "|" + lat.ToString();
                                strPoligonoLon = double.Parse(dgGridViewNuevaZona["Longitude2", dgGridViewNuevaZona.RowCount - 1].Value.ToString()).ToString() + "|" + lon.ToString();
                            }

                            if (TipoMapa == "GoogleMaps")
                                GlobalClass.ZoneID = (int.Parse(GlobalClass.ZoneID) + 1).ToString();

                            // The zone name text is the third argument here, where the polygon
                            // branch passes the type chosen in comTipo.
                            executeScript("AddPolylineRuta", new object[3] { strPoligonoLat, strPoligonoLon, txtZoneName.Text });

                            dgGridViewNuevaZona.Rows.Add();
                            dgGridViewNuevaZona["ZoneID", dgGridViewNuevaZona.RowCount - 1].Value = GlobalClass.ZoneID;
                            dgGridViewNuevaZona["Latitude1", dgGridViewNuevaZona.RowCount - 1].Value = Lat1;
                            dgGridViewNuevaZona["Longitude1", dgGridViewNuevaZona.RowCount - 1].Value = Lon1;
                            dgGridViewNuevaZona["Latitude2", dgGridViewNuevaZona.RowCount - 1].Value = lat;
                            dgGridViewNuevaZona["Longitude2", dgGridViewNuevaZona.RowCount - 1].Value = lon;
                            dgGridViewNuevaZona["Shape", dgGridViewNuevaZona.RowCount - 1].Value = ShapeZona;
                            dgGridViewNuevaZona["UltimaLineaPoligono", dgGridViewNuevaZona.RowCount - 1].Value = "0";
                            dgGridViewNuevaZona["SegmentoIDNuevaZona", dgGridViewNuevaZona.RowCount - 1].Value = strSegmentoID;
                            // Unlike the other shapes, a route row stores a range in Rango, taken
                            // as txtRadioRuta's value divided by 1000.
                            dgGridViewNuevaZona["Rango", dgGridViewNuevaZona.RowCount - 1].Value = (txtRadioRuta.Value / 1000).ToString();

                            ZonaPoligonoCerrada = false;
                            Lat1 = lat;
                            Lon1 = lon;
                            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                            return;
                        }

                        // This is reached only by shapes that finish on their second click (the
                        // rectangle) or by unknown shape codes. The state returns to 1 so the next
                        // click starts a new shape.
                        NoClick = 1;
                        lblAccion2.Text = SyraRen.NET.Recursos.TextosApp.Get("GEO_CREATING_ZONE_CLICK_THE_FIRST_POINT");
                    }
                }

                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }


            // Directions endpoint picking works only while the directions window exists and is not
            // disposed. Either pending flag then fills in that endpoint from this click.
            if (VentanaGetDirections != null)
            {
                if (VentanaGetDirections != null && !VentanaGetDirections.IsDisposed)
                {
                    // boolGetRoute1 fills the start point. If both flags are set, this click
                    // becomes both the start and the end.
                    if (boolGetRoute1)
                    {
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                        panelMensajeEspera.Visible = true;
                        cmdCancelarEspera.Visible = false;
                        // The wait panel is shown with a fixed progress bar width and no cancel
                        // button, because the geocoding call cannot be cancelled from here.
                        progressBarCreandoZonas.Width = 271;
                        // Update forces the label to paint at once, so the wait panel is visible
                        // before the await gives control back.
                        lblMensajeEspera.Update();


                        VentanaGetDirections.txtLat1Ruta.Text = lat.ToString();
                        VentanaGetDirections.txtLon1Ruta.Text = lon.ToString();
                        // The flag is cleared before the await, so a click that arrives while
                        // geocoding is pending does not overwrite the start point again.
                        boolGetRoute1 = false;
                        // The start place text is filled with whatever text the reverse-geocoding
                        // call returns for the clicked point.
                        VentanaGetDirections.txtLugarInicio.Text = await objGeocoding.ReverseGeocoding(httpClient, lat.ToString(), lon.ToString());


                        panelMensajeEspera.Visible = false;
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    }

                    // The end point follows the same steps as the start, writing to the second set
                    // of text boxes and to txtLugarFin.
                    if (boolGetRoute2)
                    {
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                        panelMensajeEspera.Visible = true;
                        cmdCancelarEspera.Visible = false;
                        progressBarCreandoZonas.Width = 271;
                        lblMensajeEspera.Update();

                        VentanaGetDirections.txtLat2Ruta.Text = lat.ToString();
                        VentanaGetDirections.txtLon2Ruta.Text = lon.ToString();
                        boolGetRoute2 = false;
                        VentanaGetDirections.txtLugarFin.Text = await objGeocoding.ReverseGeocoding(httpClient, lat.ToString(), lon.ToString());

                        panelMensajeEspera.Visible = false;
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    }
                }
            }


            // Service-call placement is a one-shot mode, and the flag is cleared before any await.
            // Existing lines, routes and location markers are removed first, so the map shows only
            // this call and what it leads to.
            if (UbicacionLlamada)
            {
                executeScript("deleteAllLineas");
                executeScript("DeleteRoute");
                executeScript("DeleteAllUbicaciones");

                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                panelMensajeEspera.Visible = true;
                cmdCancelarEspera.Visible = false;
                progressBarCreandoZonas.Width = 271;
                lblMensajeEspera.Update();

                UbicacionLlamada = false;
                // The whole call workflow sits in one try. If any step throws, for example a parse
                // of grid data, the remaining steps are skipped and control goes to the wait-panel
                // reset after the catch.
                try
                {
                    VentanaLlamadasServicios.lblLatitud.Text = lat.ToString();
                    VentanaLlamadasServicios.lblLongitud.Text = lon.ToString();
                    VentanaLlamadasServicios.txtUbicacion.Text = "";
                    // The geocoded address becomes the call's location text. It is then reused as
                    // the marker label and as the origin text in the nearby-unit, placemark and
                    // zone windows.
                    VentanaLlamadasServicios.lblUbicacion.Text = await objGeocoding.ReverseGeocoding(httpClient, lat.ToString(), lon.ToString());
                    VentanaLlamadasServicios.cmdCoordenadas.Text = lat.ToString() + ", " + lon.ToString();
                    // Both centering checkboxes are cleared before the map is centered on the call
                    // at zoom 17.
                    chkCenterVehicle.Checked = false;
                    chkCentrarZona.Checked = false;
                    executeScript("AddUbicacion", new object[]{
                    VentanaLlamadasServicios.lblUbicacion.Text,
                    lat,
                    lon});

                    VentanaLlamadasServicios.lblMensaje.Visible = true;
                    VentanaLlamadasServicios.lblMensaje.Text = "Ubicacion Encontrada";
                    VentanaLlamadasServicios.lblMensaje.BackColor = Color.Green;

                    executeScript("setCenterAndZoom", new object[3]{
                    VentanaLlamadasServicios.lblLatitud.Text,
                    VentanaLlamadasServicios.lblLongitud.Text,
                    17});


                    // The nearby-units list is built only when GlobalClass.MostrarUnidadesCercanas
                    // is set. The placemark list after it is built in every case.
                    if (GlobalClass.MostrarUnidadesCercanas)
                    {
                        TipoAlarma = "Llamada";

                        // The details window is reused if it is still open. Handlers are attached
                        // only when a new instance is created, so they are never attached twice to
                        // the same window.
                        if (VentanaDetallesLlamada == null || VentanaDetallesLlamada.IsDisposed)
                        {
                            VentanaDetallesLlamada = new frmDetallesLlamada();
                            // The window is placed 345 pixels in from the right edge of the main
                            // form, 120 pixels from the top.
                            VentanaDetallesLlamada.Location = new Point(this.Width - 345, 120);
                            VentanaDetallesLlamada.dgGridViewUnidadesCercanas.SelectionChanged += new System.EventHandler(this.dgGridViewUnidadesCercanasLlamada_SelectionChanged);
                            VentanaDetallesLlamada.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.VentanaDetallesLlamada_FormClosing);
                            VentanaDetallesLlamada.cmdCentrarUbicacionEmergencia.Click += new EventHandler(this.cmdCentrarUbicacionEmergencia_Click);
                            VentanaDetallesLlamada.cmdCentrarUnidadCercanaEmergencia.Click += new EventHandler(this.cmdCentrarUnidadCercanaEmergencia_Click);
                            VentanaDetallesLlamada.Show();
                        }

                        VentanaDetallesLlamada.lblTipo.Text = "Zonas";

                        VentanaDetallesLlamada.lblOrigenLlamada.Text = VentanaLlamadasServicios.lblUbicacion.Text;
                        VentanaDetallesLlamada.dgGridViewUnidadesCercanas.Rows.Clear();

                        // IDUtilizado decides which identifier column is shown. For any other
                        // value, column visibility is left as it was.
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
                        VentanaDetallesLlamada.lblUbicacion.Text = VentanaLlamadasServicios.lblUbicacion.Text;

                        // Every row of dgGridViewVehicles is added, with no distance cutoff. The
                        // list becomes "nearest" only through the sort that follows.
                        for (int i = 0; i <= dgGridViewVehicles.RowCount - 1; i++)
                        {
                            VentanaDetallesLlamada.dgGridViewUnidadesCercanas.Rows.Add();
                            VentanaDetallesLlamada.dgGridViewUnidadesCercanas["UnitID", VentanaDetallesLlamada.dgGridViewUnidadesCercanas.RowCount - 1].Value = dgGridViewVehicles["Vehicle_ID", i].Value.ToString();
                            // NumeroEconomico may be null and is checked first. Vehicle_ID and
                            // Datos are read with ToString directly.
                            if (dgGridViewVehicles["NumeroEconomico", i].Value != null)
                            {
                                VentanaDetallesLlamada.dgGridViewUnidadesCercanas["NoEconomico", VentanaDetallesLlamada.dgGridViewUnidadesCercanas.RowCount - 1].Value = dgGridViewVehicles["NumeroEconomico", i].Value.ToString();
                            }
                            strDatosArray = dgGridViewVehicles["Datos", i].Value.ToString().Split(Separador);
                            // Datos is split on Separador. Index 1 goes where latitude goes and
                            // index 0 where longitude goes, matching the order of the label
                            // coordinates before them, and the distance is asked for in
                            // kilometers.
                            VentanaDetallesLlamada.dgGridViewUnidadesCercanas["Distancia", VentanaDetallesLlamada.dgGridViewUnidadesCercanas.RowCount - 1].Value = (CalcularDistancia(double.Parse(VentanaDetallesLlamada.lblLatitud.Text), double.Parse(VentanaDetallesLlamada.lblLongitud.Text), double.Parse(strDatosArray[1]), double.Parse(strDatosArray[0]), frmMainMenu.DistanceUnits.Kilometers));
                        }

                        // An ascending sort puts the nearest vehicle in row 0.
                        VentanaDetallesLlamada.dgGridViewUnidadesCercanas.Sort(VentanaDetallesLlamada.dgGridViewUnidadesCercanas.Columns["Distancia"], ListSortDirection.Ascending);

                        if (VentanaDetallesLlamada.dgGridViewUnidadesCercanas.RowCount > 0)
                        {
                            // The nearest unit is selected. The selection handler is then called
                            // directly with null arguments so that it acts on that row.
                            VentanaDetallesLlamada.dgGridViewUnidadesCercanas.Rows[0].Selected = true;
                            dgGridViewUnidadesCercanasLlamada_SelectionChanged(null, null);
                        }

                        // The map is centered on the call again after the selection handler, so
                        // the last centering on this path is always the call location at zoom 17.
                        executeScript(
                        "setCenterAndZoom",
                        new object[3]
                        {
                        VentanaLlamadasServicios.lblLatitud.Text,
                        VentanaLlamadasServicios.lblLongitud.Text,
                        17
                        });
                    }

                    // The nearby-placemark window is created once and reused while it is open. Its
                    // FormClosing event is wired to the same handler as the call details window.
                    if (VentanaPlacemarkCercanos == null || VentanaPlacemarkCercanos.IsDisposed)
                    {
                        VentanaPlacemarkCercanos = new frmPlacemarkCercanos();
                        VentanaPlacemarkCercanos.Location = new Point(5, 70);
                        VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos.SelectionChanged += new System.EventHandler(this.dgGridViewPlacemarkCercanos_SelectionChanged);
                        VentanaPlacemarkCercanos.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.VentanaDetallesLlamada_FormClosing);
                        VentanaPlacemarkCercanos.chkDibujarLinea.CheckedChanged += new System.EventHandler(this.VentanaPlacemarkCercanos_chkDibujarLinea_CheckedChanged);
                        VentanaPlacemarkCercanos.chkCentrarPlacemark.CheckedChanged += new System.EventHandler(this.VentanaPlacemarkCercanos_chkCentrarPlacemark_CheckedChanged);
                    }

                    VentanaPlacemarkCercanos.lblUnidad.Text = VentanaLlamadasServicios.lblUbicacion.Text;
                    VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos.Rows.Clear();

                    VentanaPlacemarkCercanos.lblLatitud.Text = VentanaLlamadasServicios.lblLatitud.Text;
                    VentanaPlacemarkCercanos.lblLongitud.Text = VentanaLlamadasServicios.lblLongitud.Text;

                    // Only KML files whose PlacemarkCercano cell parses to true take part.
                    // bool.Parse throws on any other text, and the catch below ends the workflow.
                    for (int i = 0; i <= dgGridViewArchivosKML.RowCount - 1; i++)
                    {
                        if (bool.Parse(dgGridViewArchivosKML["PlacemarkCercano", i].Value.ToString()) == true)
                        {
                            for (int r = 0; r <= dgGridViewPlacemark.RowCount - 1; r++)
                            {
                                // A placemark belongs to a file when its trimmed ParentPlacemark
                                // equals the file's NombreKML. The loop runs once for every pair
                                // of file row and placemark row.
                                if (dgGridViewPlacemark["ParentPlacemark", r].Value.ToString().Trim() == dgGridViewArchivosKML["NombreKML", i].Value.ToString())
                                {
                                    VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos.Rows.Add();
                                    VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos["NombrePlacemark", VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos.RowCount - 1].Value = dgGridViewPlacemark["NamePlacemark", r].Value.ToString().Trim();
                                    VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos["Distancia", VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos.RowCount - 1].Value = CalcularDistancia(double.Parse(VentanaPlacemarkCercanos.lblLatitud.Text), double.Parse(VentanaPlacemarkCercanos.lblLongitud.Text), double.Parse(dgGridViewPlacemark["LatPlacemark", r].Value.ToString()), double.Parse(dgGridViewPlacemark["LonPlacemark", r].Value.ToString()), frmMainMenu.DistanceUnits.Kilometers);
                                    VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos["Latitud", VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos.RowCount - 1].Value = dgGridViewPlacemark["LatPlacemark", r].Value.ToString().Trim();
                                    VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos["Longitud", VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos.RowCount - 1].Value = dgGridViewPlacemark["LonPlacemark", r].Value.ToString().Trim();

                                }

                            }
                        }

                    }

                    // The window is filled even when there are no matches, but it is sorted and
                    // shown only when at least one placemark was found.
                    if (VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos.RowCount > 0)
                    {
                        VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos.Sort(VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos.Columns["Distancia"], ListSortDirection.Ascending);

                        VentanaPlacemarkCercanos.Show();
                    }

                    // The base-zone list is built only when GlobalClass.MostrarGeoCercasCercanas
                    // is set, and it does its own reverse-geocoding call.
                    if (GlobalClass.MostrarGeoCercasCercanas)
                    {
                        if (VentanaGeocercasCercanas == null || VentanaGeocercasCercanas.IsDisposed)
                        {
                            VentanaGeocercasCercanas = new frmGeocercasCercanas();
                            VentanaGeocercasCercanas.Location = new Point(this.Width - 365, 130);
                            VentanaGeocercasCercanas.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.VentanaGeocercasCercanas_FormClosing);
                            VentanaGeocercasCercanas.cmdCentrarUbicacionEncontrada.Click += new EventHandler(this.cmdCentrarUbicacionEncontrada_Click);
                            VentanaGeocercasCercanas.cmdCentrarGeocercaCercana.Click += new EventHandler(this.cmdCentrarGeocercaCercana_Click);
                            VentanaGeocercasCercanas.Show();
                        }

                        VentanaGeocercasCercanas.lblOrigenLlamada.Text = VentanaLlamadasServicios.lblUbicacion.Text;
                        VentanaGeocercasCercanas.dgGridViewGeocercasCercanas.Rows.Clear();

                        VentanaGeocercasCercanas.lblLatitud.Text = VentanaLlamadasServicios.lblLatitud.Text;
                        VentanaGeocercasCercanas.lblLongitud.Text = VentanaLlamadasServicios.lblLongitud.Text;
                        // The location label is cleared before the await, so the old address is
                        // not shown while the new lookup is pending.
                        VentanaGeocercasCercanas.lblUbicacion.Text = "";
                        VentanaGeocercasCercanas.lblUbicacion.Text = await objGeocoding.ReverseGeocoding(httpClient, VentanaGeocercasCercanas.lblLatitud.Text, VentanaGeocercasCercanas.lblLongitud.Text);


                        // Only rows whose TipoZona equals "BAS" are listed. Distance is measured
                        // to each row's Latitud1/Longitud1, and rows are added in dgGridViewZonas
                        // order.
                        for (int i = 0; i <= dgGridViewZonas.RowCount - 1; i++)
                        {
                            if (dgGridViewZonas["TipoZona", i].Value.ToString() == "BAS")
                            {
                                VentanaGeocercasCercanas.dgGridViewGeocercasCercanas.Rows.Add();
                                VentanaGeocercasCercanas.dgGridViewGeocercasCercanas["Geocerca", VentanaGeocercasCercanas.dgGridViewGeocercasCercanas.RowCount - 1].Value = dgGridViewZonas["Zona", i].Value.ToString();
                                VentanaGeocercasCercanas.dgGridViewGeocercasCercanas["Latitud", VentanaGeocercasCercanas.dgGridViewGeocercasCercanas.RowCount - 1].Value = dgGridViewZonas["Latitud1", i].Value.ToString();
                                VentanaGeocercasCercanas.dgGridViewGeocercasCercanas["Longitud", VentanaGeocercasCercanas.dgGridViewGeocercasCercanas.RowCount - 1].Value = dgGridViewZonas["Longitud1", i].Value.ToString();
                                VentanaGeocercasCercanas.dgGridViewGeocercasCercanas["Distancia", VentanaGeocercasCercanas.dgGridViewGeocercasCercanas.RowCount - 1].Value = CalcularDistancia(double.Parse(VentanaGeocercasCercanas.lblLatitud.Text), double.Parse(VentanaGeocercasCercanas.lblLongitud.Text), double.Parse(dgGridViewZonas["Latitud1", i].Value.ToString()), double.Parse(dgGridViewZonas["Longitud1", i].Value.ToString()), frmMainMenu.DistanceUnits.Kilometers);
                            }
                        }
                    }

                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                }

                // The wait panel and cursor are reset after the try, whether the workflow finished
                // or an exception ended it early.
                panelMensajeEspera.Visible = false;
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }

        }

        /// <summary>
        /// Checking the box centers the map on the selected nearby placemark, passing 0 as the zoom
        /// argument. At least one row must be selected, because SelectedRows[0] is read. Unchecking
        /// does nothing.
        /// </summary>
        private void VentanaPlacemarkCercanos_chkCentrarPlacemark_CheckedChanged(object sender, System.EventArgs e)
        {
            if (VentanaPlacemarkCercanos.chkCentrarPlacemark.Checked == true)
            {
                executeScript(
                "setCenterAndZoom",
                new object[3]{
                    double.Parse(VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos["Latitud", VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos.SelectedRows[0].Index].Value.ToString()),
                    double.Parse(VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos["Longitud", VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos.SelectedRows[0].Index].Value.ToString()),
                    0});
            }
        }

        /// <summary>
        /// Checking the box runs the selection handler again to draw the line for the current
        /// selection. Unchecking removes all lines, routes, panic labels and location markers,
        /// including the service-call marker placed by mapClicked.
        /// </summary>
        private void VentanaPlacemarkCercanos_chkDibujarLinea_CheckedChanged(object sender, System.EventArgs e)
        {
            if (VentanaPlacemarkCercanos.chkDibujarLinea.Checked == true)
            {
                dgGridViewPlacemarkCercanos_SelectionChanged(null, null);
            }
            else
            {
                executeScript("deleteAllLineas");
                executeScript("DeleteRoute");
                executeScript("deleteAllPanicLabels");
                executeScript("DeleteAllUbicaciones");
            }
        }

    }
}
