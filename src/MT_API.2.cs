using SyraRen.NET.Models;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Json;
using System.Threading.Tasks;

namespace SyraRen.NET
{
    public class MT_API
    {
        /// <summary>
        /// Shared instance behind the Instance property. The constructor is private, so this is the
        /// only way to reach the methods.
        /// </summary>
        private static MT_API instance;

        private MT_API() { }

        /// <summary>
        /// Creates the instance on first read and returns that same object on every later read. The
        /// null check and the assignment are not locked.
        /// </summary>
        public static MT_API Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new MT_API();
                }
                return instance;
            }
        }

        public async Task<List<AlarmaGeoCerca>> GetAlarmasGeoCercas(string userid, string password, string scs)
        {
            try
            {
                // Each call builds its own HttpClient, so the Accept header set below applies only
                // to this request. Nothing shared between calls carries headers or state.
                var httpClient = new HttpClient();
                httpClient.DefaultRequestHeaders.Accept.Clear();
                httpClient.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));

                var usuario = new UsuarioAPI
                {
                    UserID = userid,
                    Password = password,
                    SCS = scs
                };

                // The credentials and SCS travel in the JSON body of a POST, not in the URL.
                // GlobalClass.MT_API_URL must end with a separator, because the route name is
                // appended directly.
                var response = await httpClient.PostAsJsonAsync(GlobalClass.MT_API_URL + "getalarmasgeocercas", usuario);
                // A non-2xx status throws here, and the catch turns it into an empty list. An
                // empty result therefore means either "no alarms" or "the call failed".
                response.EnsureSuccessStatusCode();

                var alarmasGeoCerca = await response.Content.ReadFromJsonAsync<List<AlarmaGeoCerca>>();

                // This method has no null check, unlike the other list readers. A JSON body of
                // null reaches the caller as null rather than as an empty list.
                return alarmasGeoCerca;
            }
            catch
            {
                return new List<AlarmaGeoCerca>();
            }
        }

        /// <summary>
        /// Sends twelve monthly fuel costs for one year. The months map one-to-one by position, so
        /// swapping two arguments silently stores values under the wrong month.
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

                // The update uses PUT, while the readers use POST with credentials in the body.
                var response = await httpClient.PutAsJsonAsync(GlobalClass.MT_API_URL + "actualizarcostocombustible", costoCombustible);
                response.EnsureSuccessStatusCode();

                // The body must be a JSON string literal, in quotes. A plain-text body makes
                // ReadFromJsonAsync throw, and the catch then returns that parse error instead of
                // the server's text.
                return await response.Content.ReadFromJsonAsync<string>();
            }
            catch (Exception ex)
            {
                // The string result carries either the server's reply or an exception message.
                // Callers cannot tell success from failure by type, only by content.
                return ex.Message;
            }
        }

        /// <summary>
        /// Takes the year as a string, unlike GetDotacionCombustible, which takes an int.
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

                // A JSON null body becomes an object with only ErrorMsg set, so callers can test
                // ErrorMsg instead of testing for null.
                if (costoCombustible == null)
                {
                    return new CostoCombustible { ErrorMsg = "No se encontro informacion" };
                }

                return costoCombustible;
            }
            catch (Exception ex)
            {
                // On any failure the returned object has default values in every field except
                // ErrorMsg.
                return new CostoCombustible { ErrorMsg = ex.Message };
            }
        }

        /// <summary>
        /// Same shape as ActualizarCostoCombustible, but scoped to one unit through unitid. The
        /// twelve monthly amounts are positional in the same way.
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
        /// Returns a DotacionCombustible in every case. Check ErrorMsg to tell a failed lookup or
        /// empty result from real data.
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
        /// There is no try/catch here. Network and JSON errors propagate to the caller as
        /// exceptions, and only a non-success status returns the error RespuestaAPI.
        /// </summary>
        public async Task<RespuestaAPI> EliminarTicket(string noTicket, string unitID, string scs)
        {
            var httpClient = new HttpClient();

            httpClient.DefaultRequestHeaders.Accept.Clear();
            httpClient.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));

            // The three values are concatenated into the path without escaping. A value containing
            // '/', '?' or '#' changes the route or the query. An empty value produces an empty
            // segment.
            var response = await httpClient.DeleteAsync(GlobalClass.MT_API_URL + "deleteticket/" + noTicket + "/" + unitID + "/" + scs);

            if (response.IsSuccessStatusCode)
            {
                // A 2xx reply with a JSON null body returns null here. Only AgregarTicket-style
                // methods map null to an error object.
                return await response.Content.ReadFromJsonAsync<RespuestaAPI>();
            }

            // Value = "Error" is the marker callers use to detect failure. Message holds text for
            // display.
            return new RespuestaAPI { Message = "Error al procesar la solicitud", Value = "Error" };
        }

        /// <summary>
        /// Only the fields copied into UsuarioCrearTicket are sent. Any other property on Ticket is
        /// ignored by this request.
        /// </summary>
        public async Task<RespuestaAPI> AgregarTicket(Ticket ticket)
        {
            try
            {
                var httpClient = new HttpClient();
                httpClient.DefaultRequestHeaders.Accept.Clear();
                httpClient.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));

                // Credentials are taken from the ticket itself, not passed separately. The ticket
                // must already carry UserID, Password and scs.
                var usuarioCrearTicket = new UsuarioCrearTicket
                {
                    UserID = ticket.UserID,
                    Password = ticket.Password,
                    UnitID = ticket.UnitID,
                    NoTicket = ticket.NoTicket,
                    FechaInicio = ticket.FechaInicio,
                    FechaTermino = ticket.FechaTermino,
                    SCS = ticket.scs
                };

                var response = await httpClient.PostAsJsonAsync(GlobalClass.MT_API_URL + "addticket", usuarioCrearTicket);
                response.EnsureSuccessStatusCode();

                var respuesta = await response.Content.ReadFromJsonAsync<RespuestaAPI>();

                // Maps a JSON null body to the same error object that a non-success status
                // produces elsewhere. Callers can always rely on Value being set.
                if (respuesta == null)
                {
                    return new RespuestaAPI { Message = "Error al procesar la solicitud", Value = "Error" };
                }

                return respuesta;
            }
            catch (Exception ex)
            {
                // Failures keep the exception text in Message and use "Error" in Value, matching
                // the shape of a server-side error.
                return new RespuestaAPI { Message = ex.Message, Value = "Error" };
            }
        }

        public async Task<List<Ticket>> GetTickets(string userid, string password, string scs)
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

                var response = await httpClient.PostAsJsonAsync(GlobalClass.MT_API_URL + "gettickets", usuario);
                response.EnsureSuccessStatusCode();

                var tickets = await response.Content.ReadFromJsonAsync<List<Ticket>>();

                if (tickets == null)
                {
                    return new List<Ticket>();
                }

                return tickets;
            }
            catch
            {
                return new List<Ticket>();
            }
        }

        /// <summary>
        /// geocoding is passed through to the server as-is. Whether addresses are resolved depends
        /// entirely on the server.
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
        /// Returns a default VehicleDatos on failure, which looks like a record with empty fields
        /// rather than an error. A JSON null body is returned as null with no check.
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
        /// A JSON null body is returned as null. Failures return an empty list.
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
        /// fecha goes to the server as text with no parsing or format check here. Its format must
        /// match what the API expects.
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
        /// valoresCANbus is forwarded as an opaque string. Fecha and hora identify the reading to
        /// update and are not validated on this side.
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
        /// The date range is sent as strings, without any check that the start is not after the
        /// end.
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
        /// idRegistro selects which daily record the server updates. The four decimals replace the
        /// start-of-day and end-of-day odometer and fuel readings.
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
        /// Same request shape as GetVehiclesInformation but a different route. Both deserialize
        /// into VehicleDatos, so which fields are filled depends on the route.
        /// </summary>
        public async Task<List<VehicleDatos>> GetVehiclesMaintenance(string userid, string password, string scs)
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

                var response = await httpClient.PostAsJsonAsync(GlobalClass.MT_API_URL + "getvehiclesmaintenance", usuario);
                response.EnsureSuccessStatusCode();

                var unitMaintenance = await response.Content.ReadFromJsonAsync<List<VehicleDatos>>();

                if (unitMaintenance == null)
                {
                    return new List<VehicleDatos>();
                }

                return unitMaintenance;
            }
            catch
            {
                return new List<VehicleDatos>();
            }
        }

        public async Task<List<VehicleDatos>> GetVehiclesMaintenanceOrders(string userid, string password, string scs)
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

                var response = await httpClient.PostAsJsonAsync(GlobalClass.MT_API_URL + "getvehiclesmaintenanceorders", usuario);
                response.EnsureSuccessStatusCode();

                var unitMaintenance = await response.Content.ReadFromJsonAsync<List<VehicleDatos>>();

                if (unitMaintenance == null)
                {
                    return new List<VehicleDatos>();
                }

                return unitMaintenance;
            }
            catch
            {
                return new List<VehicleDatos>();
            }
        }

        /// <summary>
        /// unitid arrives as text and is parsed to int before the request. Non-numeric input
        /// returns the FormatException message, and nothing is sent.
        /// </summary>
        public async Task<string> CrearOrdenMantenimiento(string userid, string password, string scs, string unitid, string noordenmantenimiento)
        {
            try
            {
                var httpClient = new HttpClient();
                httpClient.DefaultRequestHeaders.Accept.Clear();
                httpClient.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));

                var usuarioCrearOrdenMantenimiento = new UsuarioOrdenMantenimiento
                {
                    UserID = userid,
                    Password = password,
                    UnitID = int.Parse(unitid),
                    NoOrdenMantenimiento = noordenmantenimiento,
                    SCS = scs
                };

                var response = await httpClient.PutAsJsonAsync(GlobalClass.MT_API_URL + "crearordenmantenimiento", usuarioCrearOrdenMantenimiento);
                response.EnsureSuccessStatusCode();

                return await response.Content.ReadFromJsonAsync<string>();

            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// All numeric arguments arrive as text and are parsed inside the try. The first value that
        /// fails to parse ends the call with that exception's message, and no request is made.
        /// </summary>
        public async Task<string> CerrarOrdenMantenimiento(string userid, string password, string scs, string noordenmantenimiento, string unitid, string noeconomico, string descripcionunidad, string odometro, string odometroproximomantenimiento, string comentarios, string diasVencido, string kmsExcedidos, string horometroproximomantenimiento, string horometro)
        {
            try
            {
                var httpClient = new HttpClient();
                httpClient.DefaultRequestHeaders.Accept.Clear();
                httpClient.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));

                // decimal.Parse, int.Parse and double.Parse use the current Windows culture. For
                // example, "1,5" means 1.5 under a comma-decimal locale but fails or reads
                // differently under a dot-decimal one.
                var ordenMantenimientoCerrar = new OrdenMantenimientoCerrar
                {
                    userid = userid,
                    password = password,
                    scs = scs,
                    noordenmantenimiento = noordenmantenimiento,
                    unitid = int.Parse(unitid),
                    noeconomico = noeconomico,
                    descripcionunidad = descripcionunidad,
                    odometro = decimal.Parse(odometro),
                    odometroproximomantenimiento = decimal.Parse(odometroproximomantenimiento),
                    comentarios = comentarios,
                    diasvencido = int.Parse(diasVencido),
                    kmsexcedidos = double.Parse(kmsExcedidos),
                    fecha = DateTime.Today.Date.ToShortDateString(),
                    horometro = decimal.Parse(horometro),
                    horometroproximomantenimiento = decimal.Parse(horometroproximomantenimiento)
                };

                var response = await httpClient.PutAsJsonAsync(GlobalClass.MT_API_URL + "cerrarordenmantenimiento", ordenMantenimientoCerrar);
                response.EnsureSuccessStatusCode();

                return await response.Content.ReadFromJsonAsync<string>();
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// There is no try/catch here. Network and JSON errors reach the caller as exceptions,
        /// while a non-success status returns an empty list.
        /// </summary>
        public async Task<List<OrdenMantenimiento>> GetOrdenesMantenimiento(string unitid, string scs)
        {
            var httpClient = new HttpClient();

            httpClient.DefaultRequestHeaders.Accept.Clear();
            httpClient.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));

            // unitid and scs are placed in the path unescaped, so reserved URL characters in them
            // change the route.
            var response = await httpClient.GetAsync(GlobalClass.MT_API_URL + "getordenesmantenimiento/" + unitid + "/" + scs);

            if (response.IsSuccessStatusCode)
            {
                // A 2xx reply whose body is JSON null returns null, not an empty list.
                return await response.Content.ReadFromJsonAsync<List<OrdenMantenimiento>>();
            }

            return new List<OrdenMantenimiento>();
        }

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
        /// The list of zones is posted as the whole body, with no wrapper and no credentials. An
        /// empty list is still sent.
        /// </summary>
        public async Task<RespuestaAPI> AgregarGeoCerca(List<TZona> geocerca)
        {
            try
            {
                var httpClient = new HttpClient();
                httpClient.DefaultRequestHeaders.Accept.Clear();
                httpClient.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));

                // The API's reply decides success. A 2xx with a RespuestaAPI whose Value is
                // "Error" is returned unchanged.
                var response = await httpClient.PostAsJsonAsync(GlobalClass.MT_API_URL + "addgeofence", geocerca);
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
        /// The SolicitudChofer object is serialized as the request body exactly as given, so it
        /// must already hold any credentials the API requires.
        /// </summary>
        public async Task<string> GuardarSolicitudChofer(SolicitudChofer solicitudChofer)
        {
            try
            {
                var httpClient = new HttpClient();
                httpClient.DefaultRequestHeaders.Accept.Clear();
                httpClient.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));

                var response = await httpClient.PostAsJsonAsync(GlobalClass.MT_API_URL + "guardarsolicitudchofer", solicitudChofer);
                response.EnsureSuccessStatusCode();

                return await response.Content.ReadFromJsonAsync<string>();
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// Same body as GuardarSolicitudChofer but sent with PUT to a different route. The server
        /// decides which existing request is updated, based on the object's fields.
        /// </summary>
        public async Task<string> ActualizarSolicitudChofer(SolicitudChofer solicitudChofer)
        {
            try
            {
                var httpClient = new HttpClient();
                httpClient.DefaultRequestHeaders.Accept.Clear();
                httpClient.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));

                var response = await httpClient.PutAsJsonAsync(GlobalClass.MT_API_URL + "actualizarsolicitudchofer", solicitudChofer);
                response.EnsureSuccessStatusCode();

                return await response.Content.ReadFromJsonAsync<string>();
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        public async Task<List<SolicitudChofer>> GetSolicitudesChofer(string userid, string password, string scs)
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

                var response = await httpClient.PostAsJsonAsync(GlobalClass.MT_API_URL + "getsolicitudeschofer", usuario);
                response.EnsureSuccessStatusCode();

                var rangoAlarmas = await response.Content.ReadFromJsonAsync<List<SolicitudChofer>>();

                if (rangoAlarmas == null)
                {
                    return new List<SolicitudChofer>();
                }

                return rangoAlarmas;
            }
            catch
            {
                return new List<SolicitudChofer>();
            }
        }

        /// <summary>
        /// There is no try/catch, so transport and JSON errors propagate. nombre is placed
        /// unescaped in the path, so spaces or '/' in a name alter the URL.
        /// </summary>
        public async Task<RespuestaAPI> EliminarRangoAlarma(string id, string nombre, string scs)
        {
            var httpClient = new HttpClient();

            httpClient.DefaultRequestHeaders.Accept.Clear();
            httpClient.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));

            var response = await httpClient.DeleteAsync(GlobalClass.MT_API_URL + "eliminarrangoalarma/" + id + "/" + nombre + "/" + scs);

            if (response.IsSuccessStatusCode)
            {
                return await response.Content.ReadFromJsonAsync<RespuestaAPI>();
            }

            return new RespuestaAPI { Message = "Error al procesar la solicitud", Value = "Error" };
        }

        /// <summary>
        /// Adding a range uses PUT, and the RangoAlarma object is sent as the whole body.
        /// </summary>
        public async Task<RespuestaAPI> AgregarRangoAlarma(RangoAlarma rangoAlarma)
        {
            try
            {
                var httpClient = new HttpClient();
                httpClient.DefaultRequestHeaders.Accept.Clear();
                httpClient.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));
                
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
        /// noEvento is sent as text. Filtering by event number and date range happens on the
        /// server.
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
