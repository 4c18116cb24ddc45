/*
 * Takes a coordinate clicked in the map page's script and passes it through several independent
 * modes in a fixed order: street view and car simulator positioning, distance measuring, placemark
 * and zone drawing, route endpoint capture and service call location. Each mode is switched on by
 * form fields that other code sets, such as boolMedir, boolCreateZone, NoClick, boolGetRoute1,
 * boolGetRoute2 and UbicacionLlamada, and the one-shot flags are cleared here once a click uses
 * them. Zone drawing is a click counter keyed by NoClick and ShapeZona that draws through
 * executeScript and logs each shape as rows of dgGridViewNuevaZona. Locating a call
 * reverse-geocodes the point and fills the nearby units, placemarks and geofences windows with
 * distances from CalcularDistancia. The two handlers at the end react to the checkboxes of the
 * nearby placemarks window by re-centring the map or by redrawing or clearing lines.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Drawing;
using System.Runtime;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Net.Mail;
using System.Media;
using System.Text.Json;
using Microsoft.Web.WebView2.Core;
using System.Net.Http;
using System.Text.Json.Serialization;
using System.Net.Http.Json;

namespace SyraRen.NET
{
	public partial class frmMainMenu : Form
	{
        //Funcion mapClicked llamada desde HTML/javascript.
        //****************************************************************************
        //**********       NO REMOVER ESTA FUNCION    ********************************
        //****************************************************************************
        public async void mapClicked(double lat, double lon)
        {
            // While the vehicle-centring checkbox is cleared, every click becomes the new position
            // for both the street view and the car simulator. With it checked only this block is
            // skipped and the modes below still run. The coordinates are kept as text in
            // GlobalClass, so a window opened later can read the last clicked point.
            if (!chkCenterVehicle.Checked)
            {
                // lat.ToString() formats with the current culture, so the stored text and the text
                // sent to the scripts use that culture's decimal separator.
                GlobalClass.LatStreetView = lat.ToString();
                GlobalClass.LonStreetView = lon.ToString();
                // -1 is passed along as the heading together with the new position; what it means
                // is up to the receiving script.
                GlobalClass.YAWStreetView = -1;
                // The window is scripted only while it exists and is not disposed; otherwise only
                // the globals change.
                if (VentanaStreetView != null && VentanaStreetView.IsDisposed == false)
                {
                    VentanaStreetView.executeScript("EstablecerUbicacion", GlobalClass.LatStreetView, GlobalClass.LonStreetView, GlobalClass.YAWStreetView);
                }
                // The simulator receives the same point and the same -1 heading, held in its own
                // globals apart from the street view ones.
                GlobalClass.LatSimuladorCarro = lat.ToString();
                GlobalClass.LonSimuladorCarro = lon.ToString();
                GlobalClass.YAWSimuladorCarro = -1;
                if (VentanaSimuladorCarro != null && VentanaSimuladorCarro.IsDisposed == false)
                {
                    VentanaSimuladorCarro.executeScript("EstablecerUbicacionSimulador", GlobalClass.LatSimuladorCarro, GlobalClass.LonSimuladorCarro, GlobalClass.YAWSimuladorCarro);
                }

            }
            // In measuring mode each click appends a separator plus the value to the running
            // latitude and longitude strings, so the path grows by one point per click. For
            // example, clicks at 19.43 and then 19.44 append "|19.43" and then "|19.44". The whole
            // accumulated path is sent on every click, not only the new point.
            if (boolMedir)
            {
                strMedirLat += "|" + lat.ToString();
                strMedirLon += "|" + lon.ToString();
                // The two unit menu items are tested separately: if both are checked the path is
                // sent once per unit, and if neither is checked the point is stored but nothing is
                // drawn.
                if (mnuMedirKilometros.Checked)//Tipo Medicion en KM
                {
                    executeScript("AddPolylineMedir", strMedirLat, strMedirLon, "Km", DistanciaMedir);
                }

                if (mnuMedirMillas.Checked)//Tipo medicion en Millas
                {
                    executeScript("AddPolylineMedir", strMedirLat, strMedirLon, "Miles", DistanciaMedir);
                }
            }
            
            // Zone mode shows the wait cursor while a click is handled. Every way out of this
            // block restores the default cursor, either at the end of the block or just before the
            // early returns in the polygon and route cases.
            if (boolCreateZone)
            {
                Cursor.Current = Cursors.WaitCursor;
                
                // Creating a placemark takes a single click and does not touch NoClick, so a zone
                // drawing in progress keeps its counter.
                if (CrearPlacemark == true)
                {
                    // The name and description globals are cleared before the dialog, so a value
                    // left over from an earlier placemark cannot be taken for a new entry.
                    GlobalClass.NombrePlacemark = "";
                    GlobalClass.DescripcionPlacemark = "";

                    frmAgregarPlacemark VentanaAgregarPlacemark = new frmAgregarPlacemark();
                    // ShowDialog blocks this handler until the dialog closes; the GlobalClass
                    // fields read next hold whatever the dialog left in them.
                    VentanaAgregarPlacemark.ShowDialog();

                    // An empty name after the dialog closes means nothing is added, neither to the
                    // map nor to the grid.
                    if (GlobalClass.NombrePlacemark != "")
                    {
                        executeScript("AddPlacemark", GlobalClass.NombrePlacemark, (object)lat, (object)lon, "Placemark/Green_Circle.gif", GlobalClass.DescripcionPlacemark);
                        // Each new placemark becomes the last row of dgGridViewNuevoPlacemark, and
                        // every cell write reaches that row through RowCount - 1.
                        // GlobalClass.PlacemarkID is read as it stands once the dialog has closed.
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
                    // NoClick is the zone counter: 1 waits for a first point and 2 for a second or
                    // following point. A circle finishes on click 1 and a rectangle on click 2.
                    // Polygon and route shapes stay on 2 once started, so each later click adds
                    // one more segment.
                    switch (NoClick)
                    {
                        // The first point is held in Lat1 and Lon1 until the next click uses it.
                        // The counter moves to 2 before the shape checks, and some of them set it
                        // back to 1. Labels use Spanish only when GlobalClass.Idioma is "Spanish";
                        // any other value gets English.
                        case 1:
                            //Clic en el primer punto o obtener Ubicacion                        
                            Lat1 = lat;
                            Lon1 = lon;
                            NoClick = 2;

                            // ShapeZona selects the shape: "00" rectangle, "01" circle, "03"
                            // polygon and "04" route. Any other code only records the point and
                            // advances the counter.
                            if (ShapeZona == "00")
                            {
                                //Zonas Rectangulares
                                if (GlobalClass.Idioma == "Spanish")
                                {
                                    lblAccion2.Text = "Creando Zona: Click en el segundo punto.";
                                }
                                else
                                {
                                    lblAccion2.Text = "Creating Zone: Click the second point.";
                                }
                            }
                            if (ShapeZona == "01")
                            {
                                //Zona Circular
                                NoClick = 1;
                                // A circle needs only its centre, so it is created on this click
                                // and the counter is already back at 1 for the next zone.
                                if (TipoMapa == "GoogleMaps")
                                {
                                    // Only with GoogleMaps does this code increase the zone id,
                                    // which needs GlobalClass.ZoneID to hold an integer string;
                                    // for example "41" becomes "42" and that id goes into the new
                                    // row. With any other map type the row gets the id unchanged.
                                    GlobalClass.ZoneID = (Int32.Parse(GlobalClass.ZoneID) + 1).ToString();
                                }
                                // The circle is drawn from the centre, the value of txtRadioRuta
                                // as radius and the zone type in comTipo, with an empty string as
                                // first argument.
                                executeScript("AddCircleNew", "", Lat1, Lon1, txtRadioRuta.Value.ToString(), comTipo.Text, "True"); //Agregar el Circulo para edicion
                                dgGridViewNuevaZona.Rows.Add();
                                dgGridViewNuevaZona["ZoneID", dgGridViewNuevaZona.RowCount - 1].Value = GlobalClass.ZoneID;
                                dgGridViewNuevaZona["Latitude1", dgGridViewNuevaZona.RowCount - 1].Value = Lat1;
                                dgGridViewNuevaZona["Longitude1", dgGridViewNuevaZona.RowCount - 1].Value = Lon1;
                                // For a circle the second-corner columns hold no coordinate:
                                // Latitude2 and Longitude2 both carry the radius text, so what
                                // these columns mean depends on the Shape column.
                                dgGridViewNuevaZona["Latitude2", dgGridViewNuevaZona.RowCount - 1].Value = txtRadioRuta.Value.ToString();
                                dgGridViewNuevaZona["Longitude2", dgGridViewNuevaZona.RowCount - 1].Value = txtRadioRuta.Value.ToString();
                                dgGridViewNuevaZona["Shape", dgGridViewNuevaZona.RowCount - 1].Value = ShapeZona;
                                // UltimaLineaPoligono and Rango are written as "0" for this shape,
                                // and SegmentoIDNuevaZona takes strSegmentoID as it is set at this
                                // moment.
                                dgGridViewNuevaZona["UltimaLineaPoligono", dgGridViewNuevaZona.RowCount - 1].Value = "0";
                                dgGridViewNuevaZona["SegmentoIDNuevaZona", dgGridViewNuevaZona.RowCount - 1].Value = strSegmentoID;
                                dgGridViewNuevaZona["Rango", dgGridViewNuevaZona.RowCount - 1].Value = "0";

                                if (GlobalClass.Idioma=="Spanish")
                                {
                                    lblAccion2.Text = "Creando Zona: Circular";
                                }
                                else
                                {
                                    lblAccion2.Text = "Creating Zone: Circle";
                                }
                            }
                            // A polygon is started only while CrearZonaPoligonal is set. When it
                            // is cleared, the counter returns to 1 and the user is asked to save;
                            // the point stays in Lat1 and Lon1, but nothing is drawn.
                            if (ShapeZona == "03")
                            {
                                //Zona Poligonal                        
                                if (CrearZonaPoligonal)
                                {
                                    if (GlobalClass.Idioma=="Spanish")
                                    {
                                        lblAccion2.Text = "Creando Zona: Poligono.";
                                    }
                                    else
                                    {
                                        lblAccion2.Text = "Creating Zone: Polygon.";
                                    }
                                }
                                else
                                {
                                    NoClick = 1;
                                    if (GlobalClass.Idioma=="Spanish")
                                    {
                                        lblAccion2.Text = "Creando Zona: Debe salvar su zona.";
                                    }
                                    else
                                    {
                                        lblAccion2.Text = "Creating Zone: You must save your zone.";
                                    }
                                }
                            }
                            // Starting a route only records the point and asks for the next one;
                            // segments are drawn from the second click onward.
                            if (ShapeZona == "04")
                            {
                                //Zona Poligonal de Ruta Especial                        
                                if (GlobalClass.Idioma=="Spanish")
                                {
                                    lblAccion2.Text = "Creando Ruta: Click en el siguiente punto.";
                                }
                                else
                                {
                                    lblAccion2.Text = "Creating Route: Click on the next point.";
                                }
                            }
                            break;
                        // Here the click is the second corner or the next vertex, joined to the
                        // point held in Lat1 and Lon1.
                        case 2:
                            //Clic en el segundo punto o obtener Destino
                            if (ShapeZona == "00")
                            {
                                //Zonas Rectangulares
                                if (TipoMapa == "GoogleMaps")
                                {
                                    GlobalClass.ZoneID = (Int32.Parse(GlobalClass.ZoneID) + 1).ToString();
                                }
                                // The rectangle is sent as its two corners with the zone type and
                                // the fill setting Configuracion.RellenoGeocercas, then logged as
                                // one grid row holding both corners. Afterwards control reaches
                                // the else below, because "00" is not "04", and that resets the
                                // counter for the next zone.
                                executeScript("AddZone", Lat1, Lon1, lat, lon, "", comTipo.Text, Configuracion.RellenoGeocercas);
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
                            if (ShapeZona == "03")
                            {
                                //Zona Poligonal
                                NoClick = 2;

                                // Where a segment starts depends on the grid. With no rows yet it
                                // is the first clicked point; otherwise it is read back from
                                // Latitude2 and Longitude2 of the last row, the end of the segment
                                // saved before. Example: a last row ending at 19.40, -99.10 and a
                                // click at 19.41, -99.12 give the strings "19.4|19.41" and
                                // "-99.1|-99.12".
                                if (dgGridViewNuevaZona.RowCount == 0)
                                {
                                    strPoligonoLat = Lat1.ToString() + "|" + lat.ToString();
                                    strPoligonoLon = Lon1.ToString() + "|" + lon.ToString();
                                }
                                else
                                {
                                    // Lat1 and Lon1 take that stored end point, so the new row's
                                    // first columns match the drawn segment. The cell text is
                                    // written and parsed back in the same current culture.
                                    Lat1 = Double.Parse(dgGridViewNuevaZona["Latitude2", dgGridViewNuevaZona.RowCount - 1].Value.ToString());
                                    Lon1 = Double.Parse(dgGridViewNuevaZona["Longitude2", dgGridViewNuevaZona.RowCount - 1].Value.ToString());

                                    strPoligonoLat = Double.Parse(dgGridViewNuevaZona["Latitude2", dgGridViewNuevaZona.RowCount - 1].Value.ToString()).ToString() + "|" + lat.ToString();
                                    strPoligonoLon = Double.Parse(dgGridViewNuevaZona["Longitude2", dgGridViewNuevaZona.RowCount - 1].Value.ToString()).ToString() + "|" + lon.ToString();
                                }
                                if (TipoMapa == "GoogleMaps")
                                {
                                    GlobalClass.ZoneID = (Int32.Parse(GlobalClass.ZoneID) + 1).ToString();
                                }
                                // Each segment is drawn as its own two-point polyline and stored
                                // as its own row, with a new ZoneID when the map type is
                                // GoogleMaps, so one polygon spans several consecutive rows.
                                executeScript("AddPolylineZona_", strPoligonoLat, strPoligonoLon, comTipo.Text);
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
                                // ZonaPoligonoCerrada is cleared because a segment was just added,
                                // and the clicked point becomes the start of the next segment.
                                ZonaPoligonoCerrada = false;
                                //Dejar el Destino para la proxima linea
                                Lat1 = lat;
                                Lon1 = lon;                                
                                Cursor.Current = Cursors.Default;
                                // Returning here keeps NoClick at 2 for the next vertex but also
                                // skips the rest of the handler, so the route capture and call
                                // location blocks do not run for this click.
                                return;
                            }

                            // A route is built the same way as a polygon, segment by segment from
                            // the last row's end point, but it is drawn with AddPolylineRuta under
                            // the name in txtZoneName.
                            if (ShapeZona == "04")
                            {
                                //Zona Poligonal de Ruta Especial
                                NoClick = 2;

                                if (dgGridViewNuevaZona.RowCount == 0)
                                {
                                    strPoligonoLat = Lat1.ToString() + "|" + lat.ToString();
                                    strPoligonoLon = Lon1.ToString() + "|" + lon.ToString();
                                }
                                else
                                {
                                    Lat1 = Double.Parse(dgGridViewNuevaZona["Latitude2", dgGridViewNuevaZona.RowCount - 1].Value.ToString());
                                    Lon1 = Double.Parse(dgGridViewNuevaZona["Longitude2", dgGridViewNuevaZona.RowCount - 1].Value.ToString());

                                    strPoligonoLat = Double.Parse(dgGridViewNuevaZona["Latitude2", dgGridViewNuevaZona.RowCount - 1].Value.ToString()).ToString() + "|" + lat.ToString();
                                    strPoligonoLon = Double.Parse(dgGridViewNuevaZona["Longitude2", dgGridViewNuevaZona.RowCount - 1].Value.ToString()).ToString() + "|" + lon.ToString();
                                }
                                if (TipoMapa == "GoogleMaps")
                                {
                                    GlobalClass.ZoneID = (Int32.Parse(GlobalClass.ZoneID) + 1).ToString();
                                }
                                executeScript("AddPolylineRuta", strPoligonoLat, strPoligonoLon, txtZoneName.Text);
                                dgGridViewNuevaZona.Rows.Add();
                                dgGridViewNuevaZona["ZoneID", dgGridViewNuevaZona.RowCount - 1].Value = GlobalClass.ZoneID;
                                dgGridViewNuevaZona["Latitude1", dgGridViewNuevaZona.RowCount - 1].Value = Lat1;
                                dgGridViewNuevaZona["Longitude1", dgGridViewNuevaZona.RowCount - 1].Value = Lon1;
                                dgGridViewNuevaZona["Latitude2", dgGridViewNuevaZona.RowCount - 1].Value = lat;
                                dgGridViewNuevaZona["Longitude2", dgGridViewNuevaZona.RowCount - 1].Value = lon;
                                dgGridViewNuevaZona["Shape", dgGridViewNuevaZona.RowCount - 1].Value = ShapeZona;
                                dgGridViewNuevaZona["UltimaLineaPoligono", dgGridViewNuevaZona.RowCount - 1].Value = "0";
                                dgGridViewNuevaZona["SegmentoIDNuevaZona", dgGridViewNuevaZona.RowCount - 1].Value = strSegmentoID;
                                // For a route, Rango holds the radius value divided by 1000, where
                                // the other shapes store "0"; with a decimal value of 500 the text
                                // is "0.5".
                                dgGridViewNuevaZona["Rango", dgGridViewNuevaZona.RowCount - 1].Value = (txtRadioRuta.Value / 1000).ToString();
                                ZonaPoligonoCerrada = false;
                                //Dejar el Destino para la proxima linea
                                Lat1 = lat;
                                Lon1 = lon;
                                Cursor.Current = Cursors.Default;
                                // The same early return as the polygon case: the counter stays at
                                // 2, and the later blocks of the handler are skipped for this
                                // click.
                                return;
                            }
                            else
                            {
                                //Preparar para dibujar otra zona
                                NoClick = 1;
                                // Reached for rectangles and for any code without its own case
                                // here. The counter returns to 1, so the next click starts a new
                                // zone.
                                if (GlobalClass.Idioma=="Spanish")
                                {
                                    lblAccion2.Text = "Creando Zona: Click en el primer punto.";
                                }
                                else
                                {
                                    lblAccion2.Text = "Creating Zone: Click the firts point.";
                                }
                            }
                            break;
                    }
                }
                // Restores the cursor after a placemark and after every zone click that did not
                // return early.
                Cursor.Current = Cursors.Default;
            }
            //Capturar ubicacion para Obtener rutas de GoogleAPI
            if (VentanaGetDirections!=null)
            {
                // Route capture runs only while the directions window exists and is not disposed;
                // the two flags decide which end of the route the click fills.
                if (VentanaGetDirections != null && VentanaGetDirections.IsDisposed == false)
                {
                    if (boolGetRoute1)
                    {
                        // The wait panel is shown before the lookup, so the pending state is
                        // visible while the address is fetched.
                        Cursor.Current = Cursors.WaitCursor;
                        //Mostrar PanelEspera                        
                        panelMensajeEspera.Visible = true;
                        cmdCancelarEspera.Visible = false;

                        progressBarCreandoZonas.Width = 271;
                        lblMensajeEspera.Update(); //Para que se actualice el formulario y se vea el cambio
                        VentanaGetDirections.txtLat1Ruta.Text = lat.ToString();
                        VentanaGetDirections.txtLon1Ruta.Text = lon.ToString();
                        // The flag is cleared before the await, so the click is used once; a click
                        // that arrives while the lookup is still pending does not fill the start
                        // point again.
                        boolGetRoute1 = false;
                        // The coordinates are already written before the lookup starts; the place
                        // text is filled in when the reverse geocoding completes.
                        VentanaGetDirections.txtLugarInicio.Text = await objGeocoding.ReverseGeocoding(httpClient, lat.ToString(), lon.ToString());
                        panelMensajeEspera.Visible = false;
                        Cursor.Current = Cursors.Default;
                    }
                    // Checked after the start block, so when both flags are set one click fills
                    // the start and the end with the same point.
                    if (boolGetRoute2)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        //Mostrar PanelEspera                        
                        panelMensajeEspera.Visible = true;
                        cmdCancelarEspera.Visible = false;

                        progressBarCreandoZonas.Width = 271;
                        lblMensajeEspera.Update(); //Para que se actualice el formulario y se vea el cambio
                        VentanaGetDirections.txtLat2Ruta.Text = lat.ToString();
                        VentanaGetDirections.txtLon2Ruta.Text = lon.ToString();
                        // Cleared before the await for the same reason as the start flag.
                        boolGetRoute2 = false;
                        VentanaGetDirections.txtLugarFin.Text = await objGeocoding.ReverseGeocoding(httpClient, lat.ToString(), lon.ToString());
                        panelMensajeEspera.Visible = false;
                        Cursor.Current = Cursors.Default;
                    }
                }
            }
            
            // Locating a service call first clears earlier lines, routes and location markers. It
            // then fills the call window and, depending on the settings, the nearby units,
            // placemarks and geofences windows with distances from the clicked point.
            if (UbicacionLlamada)
            {
                executeScript("deleteAllLineas");
                executeScript("DeleteRoute");
                executeScript("DeleteAllUbicaciones");
                Cursor.Current = Cursors.WaitCursor;
                //Mostrar PanelEspera                        
                panelMensajeEspera.Visible = true;
                cmdCancelarEspera.Visible = false;

                progressBarCreandoZonas.Width = 271;
                lblMensajeEspera.Update(); //Para que se actualice el formulario y se vea el cambio

                // The flag is used up before any await, so only one click is taken per request.
                UbicacionLlamada = false;
                // Everything below that can throw, including the Double.Parse and bool.Parse calls
                // on grid cells, is caught by the single handler at the end. The first failure
                // stops the rest of this block.
                try
                {
                    VentanaLlamadasServicios.lblLatitud.Text = lat.ToString();
                    VentanaLlamadasServicios.lblLongitud.Text = lon.ToString();
                    // The typed address is cleared, and the looked-up one goes into the label once
                    // the reverse geocoding completes.
                    VentanaLlamadasServicios.txtUbicacion.Text = "";
                    VentanaLlamadasServicios.lblUbicacion.Text = await objGeocoding.ReverseGeocoding(httpClient, lat.ToString(), lon.ToString());
                    VentanaLlamadasServicios.cmdCoordenadas.Text = lat.ToString() + ", " + lon.ToString();
                    chkCenterVehicle.Checked = false;
                    chkCentrarZona.Checked = false;
                    // The marker is labelled with the geocoded address, so it is placed only after
                    // the await above has finished.
                    executeScript("AddUbicacion", VentanaLlamadasServicios.lblUbicacion.Text, (object)lat, (object)lon);
                    VentanaLlamadasServicios.lblMensaje.Visible = true;
                    VentanaLlamadasServicios.lblMensaje.Text = "Ubicacion Encontrada";
                    VentanaLlamadasServicios.lblMensaje.BackColor = Color.Green;
                    // The latitude and longitude are passed as the label text just written, with a
                    // literal zoom of 17.
                    executeScript("setCenterAndZoom", VentanaLlamadasServicios.lblLatitud.Text, VentanaLlamadasServicios.lblLongitud.Text, 17);

                    //Mostrar ventana de llamada de servicio
                    if (GlobalClass.MostrarUnidadesCercanas)
                    {
                        // TipoAlarma is set to "Llamada" before the list of units is built.
                        TipoAlarma = "Llamada";
                        //Ventana Lista de vehiculos cercanos Llamada
                        if (VentanaDetallesLlamada == null || VentanaDetallesLlamada.IsDisposed)
                        {
                            // The window is created and its events are wired only when none is
                            // open, so an open window keeps its single set of handlers, and a new
                            // instance is wired after the old one was disposed.
                            VentanaDetallesLlamada = new frmDetallesLlamada();
                            // Placed 345 pixels in from this form's right edge and 120 pixels
                            // down; with a form 1280 wide that is x 935.
                            VentanaDetallesLlamada.Location = new Point(this.Width - 345, 120);
                            VentanaDetallesLlamada.dgGridViewUnidadesCercanas.SelectionChanged += new EventHandler(dgGridViewUnidadesCercanasLlamada_SelectionChanged);
                            VentanaDetallesLlamada.FormClosing += new FormClosingEventHandler(VentanaDetallesLlamada_FormClosing);
                            VentanaDetallesLlamada.cmdCentrarUbicacionEmergencia.Click += new EventHandler(cmdCentrarUbicacionEmergencia_Click);
                            VentanaDetallesLlamada.cmdCentrarUnidadCercanaEmergencia.Click += new EventHandler(cmdCentrarUnidadCercanaEmergencia_Click);
                            VentanaDetallesLlamada.Show();
                        }
                        VentanaDetallesLlamada.lblTipo.Text = "Zonas";
                        VentanaDetallesLlamada.lblOrigenLlamada.Text = VentanaLlamadasServicios.lblUbicacion.Text;
                        // The list is rebuilt from scratch on every call.
                        VentanaDetallesLlamada.dgGridViewUnidadesCercanas.Rows.Clear();
                        // GlobalClass.IDUtilizado decides which identifier column shows; any other
                        // value leaves the column visibility as it was.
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

                        // Every row of dgGridViewVehicles is added with no distance limit; which
                        // units are nearest comes only from the sort below.
                        for (int i = 0; i <= dgGridViewVehicles.RowCount - 1; i++)
                        {
                            VentanaDetallesLlamada.dgGridViewUnidadesCercanas.Rows.Add();
                            VentanaDetallesLlamada.dgGridViewUnidadesCercanas["UnitID", VentanaDetallesLlamada.dgGridViewUnidadesCercanas.RowCount - 1].Value = dgGridViewVehicles["Vehicle_ID", i].Value.ToString();
                            // NumeroEconomico may be empty, and then the NoEconomico cell stays
                            // unset; Vehicle_ID and Datos are read without a null check.
                            if (dgGridViewVehicles["NumeroEconomico", i].Value != null)
                            {
                                VentanaDetallesLlamada.dgGridViewUnidadesCercanas["NoEconomico", VentanaDetallesLlamada.dgGridViewUnidadesCercanas.RowCount - 1].Value = dgGridViewVehicles["NumeroEconomico", i].Value.ToString();
                            }
                            // Datos holds the vehicle's fields joined by Separador. Element 1 goes
                            // in the third argument of CalcularDistancia and element 0 in the
                            // fourth, the slots that follow the clicked latitude and longitude.
                            strDatosArray = dgGridViewVehicles["Datos", i].Value.ToString().Split(Separador);
                            // The clicked point is parsed back from the window's label text rather
                            // than taken from lat and lon, so it goes through the current
                            // culture's format in both directions.
                            VentanaDetallesLlamada.dgGridViewUnidadesCercanas["Distancia", VentanaDetallesLlamada.dgGridViewUnidadesCercanas.RowCount - 1].Value = CalcularDistancia(Double.Parse(VentanaDetallesLlamada.lblLatitud.Text), Double.Parse(VentanaDetallesLlamada.lblLongitud.Text), Double.Parse(strDatosArray[1].ToString()), Double.Parse(strDatosArray[0].ToString()), DistanceUnits.Kilometers);
                        }
                        // Sorting ascending by Distancia puts the closest unit in row 0.
                        VentanaDetallesLlamada.dgGridViewUnidadesCercanas.Sort(VentanaDetallesLlamada.dgGridViewUnidadesCercanas.Columns["Distancia"], System.ComponentModel.ListSortDirection.Ascending);
                        if (VentanaDetallesLlamada.dgGridViewUnidadesCercanas.RowCount > 0)
                        {
                            // The nearest unit is selected, and the selection handler is then
                            // called directly with a null sender and null event arguments, so it
                            // runs even if the selection did not change.
                            VentanaDetallesLlamada.dgGridViewUnidadesCercanas.Rows[0].Selected = true;
                            dgGridViewUnidadesCercanasLlamada_SelectionChanged(null, null);
                        }

                        // The map is centred on the call location again after the nearest unit's
                        // selection has been handled.
                        executeScript("setCenterAndZoom", VentanaLlamadasServicios.lblLatitud.Text, VentanaLlamadasServicios.lblLongitud.Text, 17);
                    }

                    //Mostrar ventana con Placemark Cercanos
                    if (VentanaPlacemarkCercanos == null || VentanaPlacemarkCercanos.IsDisposed)
                    {
                        // Unlike the other windows, this one is not shown when it is created; Show
                        // is called only when at least one placemark matches.
                        VentanaPlacemarkCercanos = new frmPlacemarkCercanos();
                        VentanaPlacemarkCercanos.Location = new Point(5, 70);
                        VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos.SelectionChanged += new EventHandler(dgGridViewPlacemarkCercanos_SelectionChanged);
                        // The closing event uses the same handler as the call details window.
                        VentanaPlacemarkCercanos.FormClosing += new FormClosingEventHandler(VentanaDetallesLlamada_FormClosing);
                        VentanaPlacemarkCercanos.chkDibujarLinea.CheckedChanged += new EventHandler(VentanaPlacemarkCercanos_chkDibujarLinea_CheckedChanged);
                        VentanaPlacemarkCercanos.chkCentrarPlacemark.CheckedChanged += new EventHandler(VentanaPlacemarkCercanos_chkCentrarPlacemark_CheckedChanged);
                    }
                    VentanaPlacemarkCercanos.lblUnidad.Text = VentanaLlamadasServicios.lblUbicacion.Text;
                    // Cleared on every call before the placemarks are collected again.
                    VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos.Rows.Clear();
                    VentanaPlacemarkCercanos.lblLatitud.Text = VentanaLlamadasServicios.lblLatitud.Text;
                    VentanaPlacemarkCercanos.lblLongitud.Text = VentanaLlamadasServicios.lblLongitud.Text;

                    // Only KML files whose PlacemarkCercano cell parses as true take part;
                    // bool.Parse accepts "True" or "False" in any letter case, and any other text
                    // throws into the catch below.
                    for (int i = 0; i <= dgGridViewArchivosKML.RowCount - 1; i++)
                    {
                        if (bool.Parse(dgGridViewArchivosKML["PlacemarkCercano", i].Value.ToString()))
                        {
                            for (int j = 0; j <= dgGridViewPlacemark.RowCount - 1; j++)
                            {
                                // A placemark belongs to the file when its trimmed ParentPlacemark
                                // equals NombreKML exactly; the file name is compared as stored,
                                // without trimming.
                                if (dgGridViewPlacemark["ParentPlacemark", j].Value.ToString().Trim() == dgGridViewArchivosKML["NombreKML", i].Value.ToString())
                                {
                                    VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos.Rows.Add();
                                    VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos["NombrePlacemark", VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos.RowCount - 1].Value = dgGridViewPlacemark["NamePlacemark", j].Value.ToString().Trim();
                                    // The distance is in kilometres, from the clicked point parsed
                                    // from the label text to the placemark's own coordinates.
                                    VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos["Distancia", VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos.RowCount - 1].Value = CalcularDistancia(Double.Parse(VentanaPlacemarkCercanos.lblLatitud.Text), Double.Parse(VentanaPlacemarkCercanos.lblLongitud.Text), Double.Parse(dgGridViewPlacemark["LatPlacemark", j].Value.ToString()), Double.Parse(dgGridViewPlacemark["LonPlacemark", j].Value.ToString()), DistanceUnits.Kilometers);
                                    VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos["Latitud", VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos.RowCount - 1].Value = dgGridViewPlacemark["LatPlacemark", j].Value.ToString().Trim();
                                    VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos["Longitud", VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos.RowCount - 1].Value = dgGridViewPlacemark["LonPlacemark", j].Value.ToString().Trim();
                                }
                            }
                        }
                    }
                    // With no matching placemark nothing is sorted or shown, and a window already
                    // open stays up with its cleared grid.
                    if (VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos.RowCount > 0)
                    {
                        VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos.Sort(VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos.Columns["Distancia"], System.ComponentModel.ListSortDirection.Ascending);
                        VentanaPlacemarkCercanos.Show();
                    }

                    //Geocercas Cercanas
                    if (GlobalClass.MostrarGeoCercasCercanas)
                    {
                        // Geofences are listed only when GlobalClass.MostrarGeoCercasCercanas is
                        // set, in a window that is created and wired once and reused while open.
                        if (VentanaGeocercasCercanas == null || VentanaGeocercasCercanas.IsDisposed)
                        {
                            VentanaGeocercasCercanas = new frmGeocercasCercanas();
                            VentanaGeocercasCercanas.Location = new Point(this.Width - 365, 130);
                            VentanaGeocercasCercanas.FormClosing += new FormClosingEventHandler(VentanaGeocercasCercanas_FormClosing);
                            VentanaGeocercasCercanas.cmdCentrarUbicacionEncontrada.Click += new EventHandler(cmdCentrarUbicacionEncontrada_Click);
                            VentanaGeocercasCercanas.cmdCentrarGeocercaCercana.Click += new EventHandler(cmdCentrarGeocercaCercana_Click);
                            VentanaGeocercasCercanas.Show();
                        }
                        VentanaGeocercasCercanas.lblOrigenLlamada.Text = VentanaLlamadasServicios.lblUbicacion.Text;
                        VentanaGeocercasCercanas.dgGridViewGeocercasCercanas.Rows.Clear();
                        VentanaGeocercasCercanas.lblLatitud.Text = VentanaLlamadasServicios.lblLatitud.Text;
                        VentanaGeocercasCercanas.lblLongitud.Text = VentanaLlamadasServicios.lblLongitud.Text;
                        VentanaGeocercasCercanas.lblUbicacion.Text = "";
                        // A second reverse geocoding of the same point fills this window's
                        // address. The label is blanked first, so no earlier address shows while
                        // the lookup is pending.
                        VentanaGeocercasCercanas.lblUbicacion.Text = await objGeocoding.ReverseGeocoding(httpClient, VentanaGeocercasCercanas.lblLatitud.Text, VentanaGeocercasCercanas.lblLongitud.Text);
                        for (int i = 0; i <= dgGridViewZonas.RowCount - 1; i++)
                        {
                            // Only zones with TipoZona "BAS" are listed. Each distance is measured
                            // to the zone's Latitud1 and Longitud1 point, and rows keep the order
                            // of dgGridViewZonas.
                            if (dgGridViewZonas["TipoZona", i].Value.ToString() == "BAS")
                            {
                                VentanaGeocercasCercanas.dgGridViewGeocercasCercanas.Rows.Add();
                                VentanaGeocercasCercanas.dgGridViewGeocercasCercanas["Geocerca", VentanaGeocercasCercanas.dgGridViewGeocercasCercanas.RowCount - 1].Value = dgGridViewZonas["Zona", i].Value.ToString();
                                VentanaGeocercasCercanas.dgGridViewGeocercasCercanas["Latitud", VentanaGeocercasCercanas.dgGridViewGeocercasCercanas.RowCount - 1].Value = dgGridViewZonas["Latitud1", i].Value.ToString();
                                VentanaGeocercasCercanas.dgGridViewGeocercasCercanas["Longitud", VentanaGeocercasCercanas.dgGridViewGeocercasCercanas.RowCount - 1].Value = dgGridViewZonas["Longitud1", i].Value.ToString();
                                VentanaGeocercasCercanas.dgGridViewGeocercasCercanas["Distancia", VentanaGeocercasCercanas.dgGridViewGeocercasCercanas.RowCount - 1].Value = CalcularDistancia(Double.Parse(VentanaGeocercasCercanas.lblLatitud.Text), Double.Parse(VentanaGeocercasCercanas.lblLongitud.Text), Double.Parse(dgGridViewZonas["Latitud1", i].Value.ToString()), Double.Parse(dgGridViewZonas["Longitud1", i].Value.ToString()), DistanceUnits.Kilometers);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A failure shows its message in an error box titled with this form's caption;
                    // the steps done before it stay in effect.
                    MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // The wait panel is hidden even after a failure, because the catch above handles
                // every exception.
                panelMensajeEspera.Visible = false;
                Cursor.Current = Cursors.Default;
            }
		}

        /// <summary>
        /// Centres the map on the nearby placemark selected in the grid when the checkbox becomes
        /// checked; unchecking does nothing. It reads SelectedRows[0], so a row must be selected,
        /// and it passes 0 as the zoom argument.
        /// </summary>
        private void VentanaPlacemarkCercanos_chkCentrarPlacemark_CheckedChanged(object sender, EventArgs e)
        {
            if (VentanaPlacemarkCercanos.chkCentrarPlacemark.Checked)
            {
                executeScript("setCenterAndZoom", Double.Parse(VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos["Latitud", VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos.SelectedRows[0].Index].Value.ToString()), Double.Parse(VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos["Longitud", VentanaPlacemarkCercanos.dgGridViewPlacemarkCercanos.SelectedRows[0].Index].Value.ToString()), 0);
            }
        }

        /// <summary>
        /// Checking redraws by running the placemark selection handler directly with null
        /// arguments. Unchecking clears lines, routes, panic labels and location markers from the
        /// map, including the marker placed for the call location.
        /// </summary>
        private void VentanaPlacemarkCercanos_chkDibujarLinea_CheckedChanged(object sender, EventArgs e)
        {
            if (VentanaPlacemarkCercanos.chkDibujarLinea.Checked)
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
