/*
 * Wraps a remote JSON HTTP service behind one lazily created instance. Each public method builds a
 * request object from its arguments, sends it to GlobalClass.MT_API_URL plus a fixed route, and
 * decodes the reply. The Get methods and AgregarGeoCerca use POST with a body, the Actualizar
 * methods and AgregarRangoAlarma use PUT, and EliminarRangoAlarma uses DELETE with its values in
 * the path. Calls share no state beyond the instance itself, and each call creates its own
 * HttpClient whose Accept header is application/json. Most methods turn failures into return
 * values, not exceptions: list methods return an empty list, string methods return the exception
 * message, and object methods return a new instance, with EliminarRangoAlarma as the one method
 * that lets exceptions through.
 */
using SyraRen.NET.Models;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Json;
using System.Threading.Tasks;

namespace SyraRen.NET
{
    /// <summary>
    /// The private constructor leaves Instance as the only way to reach an object, so every
    /// endpoint call goes through that one reference.
    /// </summary>
    public class MT_API
    {
        /// <summary>
        /// Starts null and is set on the first read of Instance, then kept for the life of the
        /// process.
        /// </summary>
        private static MT_API instance;

        private MT_API() { }

        public static MT_API Instance
        {
            get
            {
                // The first access constructs the object, and later accesses return the same
                // reference.
                if (instance == null)
                {
                    instance = new MT_API();
                }
                return instance;
            }
        }

        /// <summary>
        /// Posts UserID, Password and SCS to getalarmasgeocercas and returns the decoded list. Any
        /// exception, including a non-success status, gives an empty list, so an empty result can
        /// mean either no alarms or a failed call. Unlike most list methods here, a JSON null body
        /// is returned as null instead of an empty list.
        /// </summary>
        public async Task<List<AlarmaGeoCerca>> GetAlarmasGeoCercas(string userid, string password, string scs)
        {
            try
            {
                // A fresh client for each call, so no headers or settings carry over from another
                // request.
                var httpClient = new HttpClient();
                httpClient.DefaultRequestHeaders.Accept.Clear();
                httpClient.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));

                var usuario = new UsuarioAPI
                {
                    UserID = userid,
                    Password = password,
                    SCS = scs
                };

                // The route is appended directly to GlobalClass.MT_API_URL, so that value has to
                // end in whatever separator these route names need.
                var response = await httpClient.PostAsJsonAsync(GlobalClass.MT_API_URL + "getalarmasgeocercas", usuario);
                // Turns any non-2xx status into an HttpRequestException, which the catch converts
                // to the empty-list result without trying to read an error body.
                response.EnsureSuccessStatusCode();

                // Uses the System.Net.Http.Json web defaults, which match JSON property names
                // case-insensitively.
                var alarmasGeoCerca = await response.Content.ReadFromJsonAsync<List<AlarmaGeoCerca>>();

                return alarmasGeoCerca;
            }
            catch
            {
                // An empty list, not null, lets callers iterate the result without a null check.
                return new List<AlarmaGeoCerca>();
            }
        }

        /// <summary>
        /// Sends one decimal per month, enero through diciembre, for the given year as a PUT to
        /// actualizarcostocombustible. On success it returns the JSON string the server replies
        /// with, and on failure the exception message, so callers can tell the two apart only by
        /// content. The request object carries the user ID in its Usuario property, not UserID.
        /// </summary>
        public async Task<string> ActualizarCostoCombustible(string userid, string password, int year, decimal enero, decimal febrero, decimal marzo, decimal abril, decimal mayo, decimal junio, decimal julio, decimal agosto, decimal septiembre, decimal octubre, decimal noviembre, decimal diciembre, string scs)
        {
            try
            {
                var httpClient = new HttpClient();
                httpClient.DefaultRequestHeaders.Accept.Clear();
                httpClient.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));

                var costoCombustible = new ActualizarCostoCombustible
                {
                    Usuario = userid,
                    Password = password,
                    Year = year,
                    Enero = enero,
                    Febrero = febrero,
                    Marzo = marzo,
                    Abril = abril,
                    Mayo = mayo,
                    Junio = junio,
                    Julio = julio,
                    Agosto = agosto,
                    Septiembre = septiembre,
                    Octubre = octubre,
                    Noviembre = noviembre,
                    Diciembre = diciembre,
                    SCS = scs
                };

                var response = await httpClient.PutAsJsonAsync(GlobalClass.MT_API_URL + "actualizarcostocombustible", costoCombustible);
                response.EnsureSuccessStatusCode();

                // Expects the reply body to be a JSON string literal. A reply that is an object or
                // an array fails to deserialize, and the JsonException message is returned
                // instead.
                return await response.Content.ReadFromJsonAsync<string>();
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// Takes the year as text and converts it with int.Parse before sending. A non-numeric
        /// value such as "abc" throws FormatException, which is caught and returned in ErrorMsg
        /// before any request goes out.
        /// </summary>
        public async Task<CostoCombustible> GetCostoCombustible(string userid, string password, string year, string scs)
        {
            try
            {
                var httpClient = new HttpClient();
                httpClient.DefaultRequestHeaders.Accept.Clear();
                httpClient.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));

                var usuarioDotacionCombustible = new UsuarioDotacionCombustible
                {
                    UserID = userid,
                    Password = password,
                    Year = int.Parse(year),
                    SCS = scs
                };

                var response = await httpClient.PostAsJsonAsync(GlobalClass.MT_API_URL + "getcostocombustible", usuarioDotacionCombustible);
                response.EnsureSuccessStatusCode();

                var costoCombustible = await response.Content.ReadFromJsonAsync<CostoCombustible>();

                // A JSON null reply becomes an object with a fixed ErrorMsg, so callers check
                // ErrorMsg and never get null from this method.
                if (costoCombustible == null)
                {
                    return new CostoCombustible { ErrorMsg = "No se encontro informacion" };
                }

                return costoCombustible;
            }
            catch (Exception ex)
            {
                // Every failure ends here as ErrorMsg, whether it comes from parsing the year,
                // from the HTTP status or from deserialization.
                return new CostoCombustible { ErrorMsg = ex.Message };
            }
        }

        /// <summary>
        /// Has the same shape as ActualizarCostoCombustible but is scoped to one unit by unitid and
        /// sent to actualizardotacioncombustible, with the year already an int. Returns the
        /// server's JSON string on success or the exception message on failure.
        /// </summary>
        public async Task<string> ActualizarDotacionCombustible(string userid, string password, int unitid, int year, decimal enero, decimal febrero, decimal marzo, decimal abril, decimal mayo, decimal junio, decimal julio, decimal agosto, decimal septiembre, decimal octubre, decimal noviembre, decimal diciembre, string scs)
        {
            try
            {
                var httpClient = new HttpClient();
                httpClient.DefaultRequestHeaders.Accept.Clear();
                httpClient.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));

                var dotacionCombustible = new ActualizarDotacionCombustible
                {
                    UserID = userid,
                    Password = password,
                    UnitID = unitid,
                    Year = year,
                    Enero = enero,
                    Febrero = febrero,
                    Marzo = marzo,
                    Abril = abril,
                    Mayo = mayo,
                    Junio = junio,
                    Julio = julio,
                    Agosto = agosto,
                    Septiembre = septiembre,
                    Octubre = octubre,
                    Noviembre = noviembre,
                    Diciembre = diciembre,
                    SCS = scs
                };

                var response = await httpClient.PutAsJsonAsync(GlobalClass.MT_API_URL + "actualizardotacioncombustible", dotacionCombustible);
                response.EnsureSuccessStatusCode();

                return await response.Content.ReadFromJsonAsync<string>();
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// Reuses UsuarioDotacionCombustible, this time with UnitID set, and posts it to
        /// getdotacioncombustible. Errors and a JSON null reply both come back as a
        /// DotacionCombustible with ErrorMsg filled in, never as null or an exception.
        /// </summary>
        public async Task<DotacionCombustible> GetDotacionCombustible(string userid, string password, int unitid, int year, string scs)
        {
            try
            {
                var httpClient = new HttpClient();
                httpClient.DefaultRequestHeaders.Accept.Clear();
                httpClient.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));

                var usuarioDotacionCombustible = new UsuarioDotacionCombustible
                {
                    UserID = userid,
                    Password = password,
                    UnitID = unitid,
                    Year = year,
                    SCS = scs
                };

                var response = await httpClient.PostAsJsonAsync(GlobalClass.MT_API_URL + "getdotacioncombustible", usuarioDotacionCombustible);
                response.EnsureSuccessStatusCode();

                var dotaciones_combustible = await response.Content.ReadFromJsonAsync<DotacionCombustible>();

                if (dotaciones_combustible == null)
                {
                    return new DotacionCombustible { ErrorMsg = "No se encontro informacion" };
                }

                return dotaciones_combustible;
            }
            catch (Exception ex)
            {
                return new DotacionCombustible { ErrorMsg = ex.Message };
            }
        }

        /// <summary>
        /// Posts credentials with the Geocoding flag to getlastpositions, and this method only
        /// forwards the flag. A JSON null reply and any failure both return an empty list.
        /// </summary>
        public async Task<List<PosicionesUnicas>> GetLastPositions(string userid, string password, bool geocoding, string scs)
        {
            try
            {
                var httpClient = new HttpClient();
                httpClient.DefaultRequestHeaders.Accept.Clear();
                httpClient.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));

                var usuario = new UsuarioPosicionesUnicas
                {
                    UserID = userid,
                    Password = password,
                    Geocoding = geocoding,
                    SCS = scs
                };

                var response = await httpClient.PostAsJsonAsync(GlobalClass.MT_API_URL + "getlastpositions", usuario);
                response.EnsureSuccessStatusCode();

                var posiciones = await response.Content.ReadFromJsonAsync<List<PosicionesUnicas>>();

                if (posiciones == null)
                {
                    return new List<PosicionesUnicas>();
                }

                return posiciones;
            }
            catch
            {
                return new List<PosicionesUnicas>();
            }
        }

        /// <summary>
        /// Fetches one unit's data from getvehicleinformation. A failure returns a freshly
        /// constructed VehicleDatos, while a JSON null reply is passed through as null, so callers
        /// may receive either.
        /// </summary>
        public async Task<VehicleDatos> GetVehicleInformation(string userid, string password, int unitid, string scs)
        {
            try
            {
                var httpClient = new HttpClient();
                httpClient.DefaultRequestHeaders.Accept.Clear();
                httpClient.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));

                var usuario = new UsuarioUnidad
                {
                    UserID = userid,
                    Password = password,
                    UnitID = unitid,
                    SCS = scs
                };

                var response = await httpClient.PostAsJsonAsync(GlobalClass.MT_API_URL + "getvehicleinformation", usuario);
                response.EnsureSuccessStatusCode();

                return await response.Content.ReadFromJsonAsync<VehicleDatos>();
            }
            catch
            {
                return new VehicleDatos();
            }
        }

        /// <summary>
        /// Posts the same UsuarioAPI body as GetAlarmasGeoCercas to getvehiclesinformation.
        /// Failures give an empty list, but a JSON null reply is returned as null because nothing
        /// here checks for it.
        /// </summary>
        public async Task<List<VehicleDatos>> GetVehiclesInformation(string userid, string password, string scs)
        {
            try
            {
                var httpClient = new HttpClient();
                httpClient.DefaultRequestHeaders.Accept.Clear();
                httpClient.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));

                var usuario = new UsuarioAPI
                {
                    UserID = userid,
                    Password = password,
                    SCS = scs
                };

                var response = await httpClient.PostAsJsonAsync(GlobalClass.MT_API_URL + "getvehiclesinformation", usuario);
                response.EnsureSuccessStatusCode();

                return await response.Content.ReadFromJsonAsync<List<VehicleDatos>>();
            }
            catch
            {
                return new List<VehicleDatos>();
            }
        }

        /// <summary>
        /// Forwards fecha exactly as received, without parsing or formatting it. A null reply and
        /// any failure both become an empty list.
        /// </summary>
        public async Task<List<HistorialCANbus>> GetCANbusHistory(string userid, string password, int unitid, string fecha, string scs)
        {
            try
            {
                var httpClient = new HttpClient();
                httpClient.DefaultRequestHeaders.Accept.Clear();
                httpClient.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));

                var usuarioHistorialCANbus = new UsuarioHistorialCANbus
                {
                    UserID = userid,
                    Password = password,
                    UnitID = unitid,
                    Fecha = fecha,
                    SCS = scs
                };

                var response = await httpClient.PostAsJsonAsync(GlobalClass.MT_API_URL + "getcanbushistory", usuarioHistorialCANbus);
                response.EnsureSuccessStatusCode();

                var canbusHistory = await response.Content.ReadFromJsonAsync<List<HistorialCANbus>>();

                if (canbusHistory == null)
                {
                    return new List<HistorialCANbus>();
                }

                return canbusHistory;
            }
            catch
            {
                return new List<HistorialCANbus>();
            }
        }

        /// <summary>
        /// Writes CANbus values for one unit at fecha and hora. valoresCANbus is a single string
        /// forwarded unchanged in the PUT body to actualizarvalorescanbus. Returns the server's
        /// JSON string or the exception message.
        /// </summary>
        public async Task<string> ActualizarValoresCANbus(string userid, string password, int unitid, string fecha, string hora, string valoresCANbus, string scs)
        {
            try
            {
                var httpClient = new HttpClient();
                httpClient.DefaultRequestHeaders.Accept.Clear();
                httpClient.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));

                var usuarioValoresCANbus = new UsuarioValoresCANbus
                {
                    UserID = userid,
                    Password = password,
                    UnitID = unitid,
                    Fecha = fecha,
                    Hora = hora,
                    ValoresCANbus = valoresCANbus,
                    SCS = scs
                };

                var response = await httpClient.PutAsJsonAsync(GlobalClass.MT_API_URL + "actualizarvalorescanbus", usuarioValoresCANbus);
                response.EnsureSuccessStatusCode();

                return await response.Content.ReadFromJsonAsync<string>();
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// Posts a unit and a date range to getestadisticasunidad, with both ends of the range
        /// forwarded as strings. Returns an empty list on a null reply or any failure.
        /// </summary>
        public async Task<List<EstadisticasUnidad>> GetEstadisticasUnidad(string userid, string password, int unitid, string fechaInicio, string fechaTermino, string scs)
        {
            try
            {
                var httpClient = new HttpClient();
                httpClient.DefaultRequestHeaders.Accept.Clear();
                httpClient.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));

                var usuarioEstadisticaUnidad = new UsuarioEstadisticasUnidad
                {
                    UserID = userid,
                    Password = password,
                    UnitID = unitid,
                    FechaInicio = fechaInicio,
                    FechaTermino = fechaTermino,
                    SCS = scs
                };

                var response = await httpClient.PostAsJsonAsync(GlobalClass.MT_API_URL + "getestadisticasunidad", usuarioEstadisticaUnidad);
                response.EnsureSuccessStatusCode();

                var estadisticasUnidad = await response.Content.ReadFromJsonAsync<List<EstadisticasUnidad>>();

                if(estadisticasUnidad == null)
                {
                    return new List<EstadisticasUnidad>();
                }

                return estadisticasUnidad;
            }
            catch
            {
                return new List<EstadisticasUnidad>();
            }
        }

        /// <summary>
        /// Updates the record given by idRegistro, which is sent as ID, with start and end odometer
        /// and fuel readings. The short parameter names map to longer request properties, for
        /// example odometroInicio to OdometroInicioDia and consumoTermino to
        /// LitrosConsumidosTerminoDia. Returns the server's JSON string or the exception message.
        /// </summary>
        public async Task<string> ActualizarEstadisticasUnidad(string userid, string password, int unitid, int idRegistro, decimal odometroInicio, decimal odometroTermino, decimal consumoInicio, decimal consumoTermino, string scs)
        {
            try
            {
                var httpClient = new HttpClient();
                httpClient.DefaultRequestHeaders.Accept.Clear();
                httpClient.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));

                var usuarioActualizarEstadisticaUnidad = new UsuarioActualizarEstadisticasUnidad
                {
                    UserID = userid,
                    Password = password,
                    UnitID = unitid,
                    ID = idRegistro,
                    OdometroInicioDia = odometroInicio,
                    OdometroTerminoDia = odometroTermino,
                    LitrosConsumidosInicioDia = consumoInicio,
                    LitrosConsumidosTerminoDia = consumoTermino,
                    SCS = scs
                };

                var response = await httpClient.PutAsJsonAsync(GlobalClass.MT_API_URL + "actualizarestadisticasunidad", usuarioActualizarEstadisticaUnidad);
                response.EnsureSuccessStatusCode();

                return await response.Content.ReadFromJsonAsync<string>();
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// Posts credentials and a date range, with no unit, to getservicetriplocations. Returns an
        /// empty list on a null reply or any failure.
        /// </summary>
        public async Task<List<ViajesLocations>> GetServiceTripLocations(string userid, string password, string fechaInicio, string fechaTermino, string scs)
        {
            try
            {
                var httpClient = new HttpClient();
                httpClient.DefaultRequestHeaders.Accept.Clear();
                httpClient.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));

                var usuarioServiceLocation = new UsuarioViajesServicio
                {
                    UserID = userid,
                    Password = password,
                    FechaInicio = fechaInicio,
                    FechaTermino = fechaTermino,
                    SCS = scs
                };

                var response = await httpClient.PostAsJsonAsync(GlobalClass.MT_API_URL + "getservicetriplocations", usuarioServiceLocation);
                response.EnsureSuccessStatusCode();

                var travelLocations = await response.Content.ReadFromJsonAsync<List<ViajesLocations>>();

                if (travelLocations == null)
                {
                    return new List<ViajesLocations>();
                }

                return travelLocations;
            }
            catch
            {
                return new List<ViajesLocations>();
            }
        }

        /// <summary>
        /// No credentials are added here: the list of TZona is posted as the whole JSON array body
        /// to addgeofence. Failures and a null reply return a RespuestaAPI whose Value is "Error",
        /// which callers can test instead of catching exceptions.
        /// </summary>
        public async Task<RespuestaAPI> AgregarGeoCerca(List<TZona> geocerca)
        {
            try
            {
                var httpClient = new HttpClient();
                httpClient.DefaultRequestHeaders.Accept.Clear();
                httpClient.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));

                var response = await httpClient.PostAsJsonAsync(GlobalClass.MT_API_URL + "addgeofence", geocerca);
                response.EnsureSuccessStatusCode();

                var respuesta = await response.Content.ReadFromJsonAsync<RespuestaAPI>();

                if (respuesta == null)
                {
                    // Used only when the body decodes to null. Exceptions take the catch path and
                    // carry their own message.
                    return new RespuestaAPI { Message = "Error al procesar la solicitud", Value = "Error" };
                }

                return respuesta;
            }
            catch (Exception ex)
            {
                return new RespuestaAPI { Message = ex.Message, Value = "Error" };
            }
        }

        /// <summary>
        /// Posts credentials to getcentrocuadrantes and returns the decoded list, or an empty list
        /// on a null reply or any failure.
        /// </summary>
        public async Task<List<GeocercaCentro>> GetCentroCuadrantes(string userid, string password, string scs)
        {
            try
            {
                var httpClient = new HttpClient();
                httpClient.DefaultRequestHeaders.Accept.Clear();
                httpClient.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));

                var usuario = new UsuarioAPI
                {
                    UserID = userid,
                    Password = password,
                    SCS = scs
                };

                var response = await httpClient.PostAsJsonAsync(GlobalClass.MT_API_URL + "getcentrocuadrantes", usuario);
                response.EnsureSuccessStatusCode();

                var centro_cuadrantes = await response.Content.ReadFromJsonAsync<List<GeocercaCentro>>();

                if (centro_cuadrantes == null)
                {
                    return new List<GeocercaCentro>();
                }

                return centro_cuadrantes;
            }
            catch
            {
                return new List<GeocercaCentro>();
            }
        }

        /// <summary>
        /// Sends a DELETE with all three values as path segments, no body and no credentials. For
        /// example, id "7", nombre "zona" and scs "s1" give eliminarrangoalarma/7/zona/s1 after the
        /// base URL. There is no try block, so a network error or a reply body that is not valid
        /// JSON reaches the caller as an exception.
        /// </summary>
        public async Task<RespuestaAPI> EliminarRangoAlarma(string id, string nombre, string scs)
        {
            var httpClient = new HttpClient();

            httpClient.DefaultRequestHeaders.Accept.Clear();
            httpClient.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));

            var response = await httpClient.DeleteAsync(GlobalClass.MT_API_URL + "eliminarrangoalarma/" + id + "/" + nombre + "/" + scs);

            // A non-success status is not thrown here; it falls through to the fixed error reply.
            if (response.IsSuccessStatusCode)
            {
                // A JSON null body is returned as null here and is not replaced with the error
                // reply.
                return await response.Content.ReadFromJsonAsync<RespuestaAPI>();
            }

            return new RespuestaAPI { Message = "Error al procesar la solicitud", Value = "Error" };
        }

        public async Task<RespuestaAPI> AgregarRangoAlarma(RangoAlarma rangoAlarma)
        {
            try
            {
                var httpClient = new HttpClient();
                httpClient.DefaultRequestHeaders.Accept.Clear();
                httpClient.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));
                
                // The RangoAlarma object is the entire PUT body, so its fields are all the server
                // receives from this call. Failures and a null reply give a RespuestaAPI with
                // Value "Error".
                var response = await httpClient.PutAsJsonAsync(GlobalClass.MT_API_URL + "agregarrangoalarma", rangoAlarma);
                response.EnsureSuccessStatusCode();

                var respuesta = await response.Content.ReadFromJsonAsync<RespuestaAPI>();

                if (respuesta == null)
                {
                    return new RespuestaAPI { Message = "Error al procesar la solicitud", Value = "Error" };
                }

                return respuesta;
            }
            catch (Exception ex)
            {
                return new RespuestaAPI { Message = ex.Message, Value = "Error" };
            }
        }

        /// <summary>
        /// Posts credentials to getrangoalarmas and returns items of the same RangoAlarma type that
        /// AgregarRangoAlarma sends. A null reply or any failure gives an empty list.
        /// </summary>
        public async Task<List<RangoAlarma>> GetRangoAlarmas(string userid, string password, string scs)
        {
            try
            {
                var httpClient = new HttpClient();
                httpClient.DefaultRequestHeaders.Accept.Clear();
                httpClient.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));

                var usuario = new UsuarioAPI
                {
                    UserID = userid,
                    Password = password,
                    SCS = scs
                };

                var response = await httpClient.PostAsJsonAsync(GlobalClass.MT_API_URL + "getrangoalarmas", usuario);
                response.EnsureSuccessStatusCode();

                var rangoAlarmas = await response.Content.ReadFromJsonAsync<List<RangoAlarma>>();

                if (rangoAlarmas == null)
                {
                    return new List<RangoAlarma>();
                }

                return rangoAlarmas;
            }
            catch
            {
                return new List<RangoAlarma>();
            }
        }

        /// <summary>
        /// Forwards noEvento as a string alongside the date range, without checking it here. Null
        /// replies and failures both give an empty list.
        /// </summary>
        public async Task<List<EventLocation>> GetEventLocations(string userid, string password, string fechaInicio, string fechaTermino, string noEvento, string scs)
        {
            try
            {
                var httpClient = new HttpClient();
                httpClient.DefaultRequestHeaders.Accept.Clear();
                httpClient.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));

                var usuarioEventLocation = new UsuarioEventLocation
                {
                    UserID = userid,
                    Password = password,
                    FechaInicio = fechaInicio,
                    FechaTermino = fechaTermino,
                    NoEvento = noEvento,
                    SCS = scs
                };

                var response = await httpClient.PostAsJsonAsync(GlobalClass.MT_API_URL + "geteventlocations", usuarioEventLocation);
                response.EnsureSuccessStatusCode();

                var eventLocations = await response.Content.ReadFromJsonAsync<List<EventLocation>>();

                if (eventLocations == null)
                {
                    return new List<EventLocation>();
                }

                return eventLocations;
            }
            catch
            {
                return new List<EventLocation>();
            }
        }
    }
}
