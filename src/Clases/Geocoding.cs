/*
 * Wraps the app's geographic lookups behind one lazily created instance. These are reverse
 * geocoding (the in-house server first, then LocationIQ as fallback), forward geocoding through
 * Google's Geocoding API, driving distance and time, and optimized routes from the in-house
 * server. Failures are swallowed and become neutral results such as "0|0|", "" or a new empty
 * object, so callers test the value instead of catching exceptions. Addresses found by LocationIQ
 * are pushed over UDP to the in-house server through InsertarGeocodingUDP. Calls share static
 * counters, the static Servidor, LocationIQ keys in GlobalClass that rotate on each call, and
 * instance fields that each request overwrites.
 */
namespace SyraRen.NET.Clases
{
    using System;
    using System.Globalization;
    using System.IO;
    using System.Net;
    using System.Net.Http;
    using System.Net.Http.Json;
    using System.Net.Sockets;
    using System.Text;
    using System.Text.Json;
    using System.Windows.Forms;
    using System.Threading.Tasks;


    public class Geocoding
    {
        private static Geocoding instance;
        /// <summary>
        /// Scratch fields of the single instance, overwritten by each call: the last URL and
        /// response text of the synchronous methods, and the last UDP message and its socket.
        /// </summary>
        private UdpClient udpClient;
        private string Comando, strURL = "", strLinea = "";
        private byte[] sendBytes;
        // Contadores globales de cuantas veces se ha llamado a cada servicio.
        /// <summary>
        /// Host and port of the in-house reverse geocoder and directions service ("host:port"); its
        /// host is the UDP geocode sink's (port 6995). frmLogin moves it with the "servidorWeb" setting.
        /// </summary>
        public static string Servidor = "203.0.113.10:5400";
        /// <summary>
        /// The counters raised in this class go up before their request is sent, so they count
        /// attempts, failures included; CantidadInsertarGeocoding rises only after a datagram has
        /// been sent.
        /// </summary>
        public static int CantidadGeocodingGoogle, CantidadDistanceMatrixGoogle, CantidadDistanceMatrixLocationIQ, CantidadGeocodingLocationIQ, CantidadGeocodingBing, CantidadGeocodingPritaRio, CantidadInsertarGeocoding, CantidadDirectionsGoogle, CantidadForwardGeocodingGoogle;

        private Geocoding()
        {
        }

        /// <summary>
        /// Created on the first read and returned unchanged afterwards; the private constructor
        /// makes this the only way to get an instance.
        /// </summary>
        public static Geocoding Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new Geocoding();
                }
                return instance;
            }
        }

        /// <summary>
        /// Returns "distance|time|" from the in-house driving matrix, with both values rounded to
        /// whole numbers, or "0|0|" when the request or the parsing fails.
        /// </summary>
        public string DistanciaTiempo_LocationIQ(double LatOrigen, double LonOrigen, double LatDestino, double LonDestino)
        {
            try
            {
                CantidadDistanceMatrixLocationIQ = CantidadDistanceMatrixLocationIQ + 1;

                #region Key
                // Each call moves LocationIQ_Distancia_Key one step through nine keys and wraps
                // from the ninth back to the first. Any other value, null or empty included, lands
                // on the first key.
                switch (GlobalClass.LocationIQ_Distancia_Key)
                {
                    case "LOCATIONIQ_KEY_1":
                        GlobalClass.LocationIQ_Distancia_Key = "LOCATIONIQ_KEY_2";
                        break;
                    case "LOCATIONIQ_KEY_2":
                        GlobalClass.LocationIQ_Distancia_Key = "LOCATIONIQ_KEY_3";
                        break;
                    case "LOCATIONIQ_KEY_3":
                        GlobalClass.LocationIQ_Distancia_Key = "LOCATIONIQ_KEY_4";
                        break;
                    case "LOCATIONIQ_KEY_4":
                        GlobalClass.LocationIQ_Distancia_Key = "LOCATIONIQ_KEY_5";
                        break;
                    case "LOCATIONIQ_KEY_5":
                        GlobalClass.LocationIQ_Distancia_Key = "LOCATIONIQ_KEY_6";
                        break;
                    case "LOCATIONIQ_KEY_6":
                        GlobalClass.LocationIQ_Distancia_Key = "LOCATIONIQ_KEY_7";
                        break;
                    case "LOCATIONIQ_KEY_7":
                        GlobalClass.LocationIQ_Distancia_Key = "LOCATIONIQ_KEY_8";
                        break;
                    case "LOCATIONIQ_KEY_8":
                        GlobalClass.LocationIQ_Distancia_Key = "LOCATIONIQ_KEY_9";
                        break;
                    case "LOCATIONIQ_KEY_9":
                        GlobalClass.LocationIQ_Distancia_Key = "LOCATIONIQ_KEY_1";
                        break;
                    default:
                        GlobalClass.LocationIQ_Distancia_Key = "LOCATIONIQ_KEY_1";
                        break;
                }
                #endregion Key

                StreamReader reader;
                new GlobalClass();
                strURL = "http://" + Servidor + "/api/v1/matrix/driving/";
                // The in-house matrix, in LocationIQ's layout, expects lon,lat order, with the
                // origin first and the destination second.
                strURL = strURL + LonOrigen.ToString(CultureInfo.InvariantCulture) + "," + LatOrigen.ToString(CultureInfo.InvariantCulture) + ";";
                strURL = strURL + LonDestino.ToString(CultureInfo.InvariantCulture) + "," + LatDestino.ToString(CultureInfo.InvariantCulture) + "?";
                strURL = strURL + "annotations=distance,duration&";
                strURL = strURL + "key=" + GlobalClass.LocationIQ_Distancia_Key;

                // Synchronous request; an error status makes GetResponse throw a WebException,
                // which the outer catch turns into "0|0|".
                reader = new StreamReader(WebRequest.Create(strURL).GetResponse().GetResponseStream());

                string Distancia = "";
                string Tiempo = "";
                string Respuesta = "";
                try
                {
                    strLinea = reader.ReadToEnd();
                    // Text search, not JSON parsing: from "distances" it skips to the first comma
                    // and reads up to the next ']', which is the second number of the first row.
                    // For "distances":[[0,1234.6],[1180.2,0]] this gives "1234.6", rounded to
                    // "1235".
                    int i = strLinea.IndexOf("distances");
                    i = strLinea.IndexOf(",", i) + 1;

                    int y = strLinea.IndexOf("]", i);

                    Distancia = strLinea.Substring(i, y - i).Trim();

                    // A non-numeric value becomes "0" instead of failing the whole result.
                    if (Function.IsNumeric(Distancia))
                        Distancia = Math.Round(double.Parse(Distancia), 0).ToString();
                    else
                        Distancia = "0";

                    i = strLinea.IndexOf("durations");
                    i = strLinea.IndexOf(",", i) + 1;
                    y = strLinea.IndexOf("]", i);

                    Tiempo = strLinea.Substring(i, y - i).Trim();

                    if (Function.IsNumeric(Tiempo))
                        Tiempo = Math.Round(double.Parse(Tiempo), 0).ToString();
                    else
                        Tiempo = "0";

                    Respuesta = Distancia + "|" + Tiempo + "|";
                }
                catch
                {
                    // If either key word is missing, IndexOf returns -1, and the next IndexOf with
                    // start index -1 throws ArgumentOutOfRangeException, so the result falls back
                    // to "0|0|".
                    Respuesta = "0|0|";
                }
                finally
                {
                    reader.Close();
                }

                return Respuesta;
            }
            catch
            {
                return "0|0|";
            }
        }

        /// <summary>
        /// Google Distance Matrix lookup that reads the first element of the first row, with
        /// coordinates in lat,lon order. The result ends in "| " with a trailing space. A
        /// non-success status, an empty row list or a missing element all end as "0|0|".
        /// </summary>
        public async Task<string> DistanciaTiempo_Google_OLD(HttpClient httpClient, double LatOrigen, double LonOrigen, double LatDestino, double LonDestino)
        {
            try
            {
                #region URL
                string strURL = "https://maps.googleapis.com/maps/api/distancematrix/json?";
                strURL = strURL + "origins=" + LatOrigen.ToString(CultureInfo.InvariantCulture) + "," + LonOrigen.ToString(CultureInfo.InvariantCulture) + "&";
                strURL = strURL + "destinations=" + LatDestino.ToString(CultureInfo.InvariantCulture) + "," + LonDestino.ToString(CultureInfo.InvariantCulture) + "&";
                strURL = strURL + "mode=driving&";
                strURL = strURL + "key=" + GlobalClass.GOOGLE_MAPS_DISTANCE_MATRIX_API_KEY;
                #endregion URL

                var response = await httpClient.GetAsync(strURL);
                response.EnsureSuccessStatusCode();

                var raiz = await response.Content.ReadFromJsonAsync<DistanceMatrixResponse>();
                if (raiz == null)
                    return "0|0|";
                return raiz.Rows[0].Elements[0].Distance.Value.ToString() + "|" + raiz.Rows[0].Elements[0].Duration.Value.ToString() + "| ";
            }
            catch
            {
                return "0|0|";
            }

        }

        /// <summary>
        /// Same request and result format as DistanciaTiempo_Google_OLD, sent as an explicit
        /// HttpRequestMessage that is disposed together with the response.
        /// </summary>
        public async Task<string> DistanciaTiempo_Google(HttpClient httpClient, double LatOrigen, double LonOrigen, double LatDestino, double LonDestino)
        {
            try
            {
                #region URL
                string strURL = "https://maps.googleapis.com/maps/api/distancematrix/json?";
                strURL = strURL + "origins=" + LatOrigen.ToString(CultureInfo.InvariantCulture) + "," + LonOrigen.ToString(CultureInfo.InvariantCulture) + "&";
                strURL = strURL + "destinations=" + LatDestino.ToString(CultureInfo.InvariantCulture) + "," + LonDestino.ToString(CultureInfo.InvariantCulture) + "&";
                strURL = strURL + "mode=driving&";
                strURL = strURL + "key=" + GlobalClass.GOOGLE_MAPS_DISTANCE_MATRIX_API_KEY;
                #endregion URL
                HttpClient HT = httpClient;
                using HttpRequestMessage Req = new HttpRequestMessage(HttpMethod.Get, strURL);

                using var response = await HT.SendAsync(Req);
                response.EnsureSuccessStatusCode();

                // JsonSerializer.Deserialize with default options matches property names
                // case-sensitively, whereas ReadFromJsonAsync uses the web defaults, which ignore
                // case.
                DistanceMatrixResponse raiz = JsonSerializer.Deserialize<DistanceMatrixResponse>(await response.Content.ReadAsStringAsync());
                if (raiz == null)
                    return "0|0|";
                return raiz.Rows[0].Elements[0].Distance.Value.ToString() + "|" + raiz.Rows[0].Elements[0].Duration.Value.ToString() + "| ";
            }
            catch
            {
                return "0|0|";
            }

        }

        /// <summary>
        /// Sends one pipe-separated datagram describing a geocoded address to the in-house server's
        /// host; no reply is awaited, and send errors are ignored.
        /// </summary>
        public void InsertarGeocodingUDP(string lat, string lon, string direccion, string geocoder, string estado, string pais)
        {
            // Skips the send when the address equals GlobalClass.UltimaUbicacionInsertada; this
            // method only reads that value.
            if(GlobalClass.UltimaUbicacionInsertada == direccion) return;

            // Opens a new socket on each call to the host part of Servidor (the text before ':')
            // and closes it in finally. It is created outside the try, so a failure here reaches
            // the caller.
            udpClient = new UdpClient(Servidor.Split(':')[0], 6995);
            try
            {
                // Encoding.ASCII turns every non-ASCII character into '?', so lower-case accented
                // vowels are mapped first: "Mérida" is sent as "Merida", while 'ñ' or 'É' still
                // become '?'.
                direccion = direccion.Replace("á", "a");
                direccion = direccion.Replace("é", "e");
                direccion = direccion.Replace("í", "i");
                direccion = direccion.Replace("ó", "o");
                direccion = direccion.Replace("ú", "u");

                // Field order: IGC, latitude, longitude, address, geocoder name, application name
                // and version, state and country, each followed by '|'.
                Comando = "IGC|";
                Comando += lat + "|";
                Comando += lon + "|";
                Comando += direccion + "|";
                Comando += geocoder + "|";
                Comando += Usuario.NombreAplicacion.Trim() + " Ver. " + Application.ProductVersion + " " + GlobalClass.strBeta + "|";
                Comando += estado + "|";
                Comando += pais + "|";
                sendBytes = Encoding.ASCII.GetBytes(Comando);

                // A UdpClient built with a host and port sends without an endpoint argument; the
                // counter is raised only if Send does not throw.
                udpClient.Send(sendBytes, sendBytes.Length);

                CantidadInsertarGeocoding = CantidadInsertarGeocoding + 1;
            }
            catch
            {
            }
            finally
            {
                udpClient.Close();
            }
        }

        /// <summary>
        /// Reverse geocodes through LocationIQ, reports the address found to the in-house server
        /// over UDP, and returns it; any failure gives a new Ubicacion with no fields set.
        /// </summary>
        public async Task<Ubicacion> ReverseGeocodingLIQ(HttpClient httpClient, string Lat, string Lon)
        {
            #region Key
            // Rotates GlobalClass.LocationIQ_Key the same way as the distance key but separately
            // from it. This happens before the try, so the key advances even when the request
            // fails.
            switch (GlobalClass.LocationIQ_Key)
            {
                case "LOCATIONIQ_KEY_1":
                    GlobalClass.LocationIQ_Key = "LOCATIONIQ_KEY_2";
                    break;
                case "LOCATIONIQ_KEY_2":
                    GlobalClass.LocationIQ_Key = "LOCATIONIQ_KEY_3";
                    break;
                case "LOCATIONIQ_KEY_3":
                    GlobalClass.LocationIQ_Key = "LOCATIONIQ_KEY_4";
                    break;
                case "LOCATIONIQ_KEY_4":
                    GlobalClass.LocationIQ_Key = "LOCATIONIQ_KEY_5";
                    break;
                case "LOCATIONIQ_KEY_5":
                    GlobalClass.LocationIQ_Key = "LOCATIONIQ_KEY_6";
                    break;
                case "LOCATIONIQ_KEY_6":
                    GlobalClass.LocationIQ_Key = "LOCATIONIQ_KEY_7";
                    break;
                case "LOCATIONIQ_KEY_7":
                    GlobalClass.LocationIQ_Key = "LOCATIONIQ_KEY_8";
                    break;
                case "LOCATIONIQ_KEY_8":
                    GlobalClass.LocationIQ_Key = "LOCATIONIQ_KEY_9";
                    break;
                case "LOCATIONIQ_KEY_9":
                    GlobalClass.LocationIQ_Key = "LOCATIONIQ_KEY_1";
                    break;
                default:
                    GlobalClass.LocationIQ_Key = "LOCATIONIQ_KEY_1";
                    break;
            }
            #endregion Key
            try
            {
                CantidadGeocodingLocationIQ++;

                // Lat and Lon are inserted as given, without escaping, so they must already be in
                // a text form the service accepts.
                string strURL = "https://us1.locationiq.com/v1/reverse.php?key=" + GlobalClass.LocationIQ_Key + "&lat=" + Lat + "&lon=" + Lon + "&format=json";
                HttpResponseMessage response = await httpClient.GetAsync(strURL);

                if (response.IsSuccessStatusCode)
                {
                    var raiz = await response.Content.ReadFromJsonAsync<LIQReverseGeocodingResponse>();

                    // If the body deserializes to null, reading Display_Name throws and the catch
                    // returns an empty Ubicacion; an exception from the UdpClient constructor in
                    // InsertarGeocodingUDP ends the same way.
                    InsertarGeocodingUDP(Lat, Lon, raiz.Display_Name, "LocationIQ", raiz.Address.State, raiz.Address.Country);
                    return new Ubicacion
                    {
                        Direccion = raiz.Display_Name,
                        Latitud = Lat,
                        Longitud = Lon,
                        Estado = raiz.Address.State,
                        Pais = raiz.Address.Country
                    };
                }
                else
                {
                    return new Ubicacion();
                }
            }
            catch
            {
                return new Ubicacion();
            }
        }

        /// <summary>
        /// Reverse geocodes through the in-house server, echoing Lat and Lon from the arguments.
        /// Unlike the LocationIQ path, it does not report the result over UDP. An error status or
        /// any exception gives a new Ubicacion with no fields set.
        /// </summary>
        public async Task<Ubicacion> ReverseGeocodingMT(HttpClient httpClient, string Lat, string Lon)
        {
            try
            {
                CantidadGeocodingPritaRio = CantidadGeocodingPritaRio + 1;
                string strURL = "http://" + Servidor + "/api/v1/reversegeocoding?lat=" + Lat + "&lon=" + Lon;

                HttpResponseMessage response = await httpClient.GetAsync(strURL);
                if (response.IsSuccessStatusCode)
                {

                    var raiz = await response.Content.ReadFromJsonAsync<MTReverseGeocodingResponse>();
                    return new Ubicacion
                    {
                        Direccion = raiz.Name,
                        Latitud = Lat,
                        Longitud = Lon,
                        Estado = raiz.Estado,
                        Pais = raiz.Pais
                    };
                }
                else
                {
                    return new Ubicacion();
                }
            }
            catch
            {
                return new Ubicacion();
            }
        }

        /// <summary>
        /// Forward geocodes free text with Google's Geocoding API and returns the whole
        /// deserialized reply, or a new GeocodeResponse on an error status or an exception.
        /// </summary>
        public async Task<GeocodeResponse> ForwardGeocoding_Google_NEW(HttpClient httpClient, string Busqueda)
        {

            try
            {
                CantidadForwardGeocodingGoogle = CantidadForwardGeocodingGoogle + 1;

                #region BusquedaEspacios
                // Words are escaped one by one and joined with '+': "Av Juárez 10" becomes
                // "Av+Ju%C3%A1rez+10", and consecutive spaces leave empty words, so "a  b" becomes
                // "a++b".
                string[] arrayColonia = Busqueda.Split(' ');
                Busqueda = "";
                for (int i = 0; i <= arrayColonia.Length - 1; i++)
                {
                    if (i == 0)
                        Busqueda = Uri.EscapeDataString(arrayColonia[i]);
                    else
                        Busqueda = Busqueda + "+" + Uri.EscapeDataString(arrayColonia[i]);
                } 
                #endregion BusquedaEspacios



                var response = await httpClient.GetAsync("https://maps.googleapis.com/maps/api/geocode/json?address=" + Busqueda + "&key=" + GlobalClass.GOOGLE_MAPS_FORWARD_GEOCODING_API_KEY);

                if (response.IsSuccessStatusCode)
                {
                    // ReadFromJsonAsync returns null when the body is the JSON literal null, so
                    // callers can receive null here.
                    return await response.Content.ReadFromJsonAsync<GeocodeResponse>();
                }
                else
                {
                    return new GeocodeResponse();
                }
            }
            catch
            {
                return new GeocodeResponse();
            }

        }

        public string ForwardGeocoding_Google(string Busqueda)
        {

            try
            {
                StreamReader reader;

                #region BusquedaEspacios
                string[] arrayColonia = Busqueda.Split(' ');
                Busqueda = "";
                for (int i = 0; i <= arrayColonia.Length - 1; i++)
                {
                    if (i == 0)
                        Busqueda = Uri.EscapeDataString(arrayColonia[i]);
                    else
                        Busqueda = Busqueda + "+" + Uri.EscapeDataString(arrayColonia[i]);
                }

                reader = new StreamReader(WebRequest.Create("https://maps.googleapis.com/maps/api/geocode/json?address=" + Busqueda + "&key=" + GlobalClass.GOOGLE_MAPS_FORWARD_GEOCODING_API_KEY).GetResponse().GetResponseStream());
                #endregion BusquedaEspacios

                try
                {
                    strLinea = reader.ReadToEnd();

                    #region Parsing
                    // Line-based parsing that needs the reply pretty-printed with one field per
                    // line. After splitting the text from "location" onward, entry 0 is the
                    // "location" : { line, and entries 1 and 2 hold lat and lng.
                    int i = strLinea.IndexOf("location");
                    string[] Datos = strLinea.Substring(i).Split(new string[] { "\n", "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                    // Each line loses the words lat and lng, colons, commas and double quotes and
                    // is then trimmed, so the line "lat" : 19.4326, gives "19.4326" and the result
                    // reads like "19.4326|-99.1332".
                    return Datos[1].Replace("lat", "").Replace("lng", "").Replace(":", "").Replace(",", "").Replace('\u0022', ' ').Trim() + "|" + Datos[2].Replace("lat", "").Replace("lng", "").Replace(":", "").Replace(",", "").Replace('\u0022', ' ').Trim();
                    #endregion Parsing
                }
                catch
                {
                    // A reply without "location" makes Substring(-1) throw, and a reply that is
                    // too short makes Datos[1] or Datos[2] throw; both cases end here as "".
                    return "";
                }
                finally
                {
                    reader.Close();
                }

            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Asks the directions service of the in-house server (Servidor: host and port, like the
        /// reverse geocoder) for a driving route from the start point to the end point through
        /// every stop, letting it choose the order of the stops (optimize:true); the reply, in
        /// Google Directions' layout, gives that order in waypoint_order. Any failure gives an
        /// empty DirectionsGoogle, whose status is "".
        /// </summary>
        public Directions.DirectionsGoogle GetDirectionsGoogle(string LatInicio, string LonInicio, string LatDestino, string LonDestino, string[] Lats, string[] Lons)
        {
            try
            {
                CantidadDirectionsGoogle = CantidadDirectionsGoogle + 1;

                StreamReader reader;

                #region URL
                // The Directions API takes lat,lon pairs; the stops go in one waypoints parameter,
                // separated by '|'. The distance matrix key is the Maps key this class has for
                // routing.
                string strURL = "http://" + Servidor + "/api/v1/directions?";
                strURL = strURL + "origin=" + LatInicio + "," + LonInicio + "&";
                strURL = strURL + "destination=" + LatDestino + "," + LonDestino + "&";
                // Waypoints are added only when there are stops, so an empty Lats gives a plain
                // origin-to-destination route; a null Lats throws, which yields an empty
                // DirectionsGoogle.
                if (Lats.Length > 0)
                {
                    strURL = strURL + "waypoints=optimize:true";
                    // Lats and Lons are paired by index, so Lons needs at least as many entries as
                    // Lats, or the index error yields an empty result. Two stops give
                    // waypoints=optimize:true|19.4,-99.1|19.5,-99.2&.
                    for (int i = 0; i <= Lats.Length - 1; i++)
                    {
                        strURL = strURL + "|" + Lats[i] + "," + Lons[i];
                    }
                    strURL = strURL + "&";
                }
                strURL = strURL + "mode=driving&";
                strURL = strURL + "key=" + GlobalClass.GOOGLE_MAPS_DISTANCE_MATRIX_API_KEY;
                #endregion URL

                reader = new StreamReader(WebRequest.Create(strURL).GetResponse().GetResponseStream());
                try
                {
                    strLinea = reader.ReadToEnd();
                    // Deserialize returns null for a body that is the JSON literal null, and that
                    // case also maps to an empty DirectionsGoogle.
                    return JsonSerializer.Deserialize<Directions.DirectionsGoogle>(strLinea) ?? new Directions.DirectionsGoogle();
                }
                finally
                {
                    reader.Close();
                }
            }
            catch
            {
                return new Directions.DirectionsGoogle();
            }
        }

        /// <summary>
        /// Returns only the address text. Both lookups turn their own failures into an empty
        /// Ubicacion, so nothing is caught here.
        /// </summary>
        public async Task<string> ReverseGeocoding(HttpClient httpClient,string lat, string lon)
        {
            // Primero se busca en el servicio propio para reducir los costos por uso de APIs pagadas.
            string respuesta = (await ReverseGeocodingMT(httpClient, lat, lon)).Direccion;
            if (string.IsNullOrEmpty(respuesta))
                respuesta = (await ReverseGeocodingLIQ(httpClient, lat, lon)).Direccion; // Si no se encuentra llamamos a LocationIQ.

            // This is null or empty when both services fail; a LocationIQ hit has already been
            // reported over UDP by this point.
            return respuesta; 
        }
        /// <summary>
        /// Always asks the in-house driving matrix (on Servidor, like the directions service)
        /// through DistanciaTiempo_LocationIQ; httpClient is not used.
        /// </summary>
        public string DistanciaTiempo(HttpClient httpClient, double LatOrigen, double LonOrigen, double LatDestino, double LonDestino)
        {
            return DistanciaTiempo_LocationIQ(LatOrigen, LonOrigen, LatDestino, LonDestino);
        }
    }
}
