/*
 * Wraps the fleet service's HTTP API behind one shared instance. Each method builds a request
 * object from its arguments and sends it as JSON, using POST for reads, PUT for updates and DELETE
 * for removing an alarm range. It then requires a success status and reads the JSON body back into
 * a model. Almost every method turns failures into return values instead of throwing: list reads
 * give an empty list, record reads give a model with its error text set, and update calls return
 * the exception message as their string result. The class keeps no state besides its own instance,
 * so the calls may be made in any order.
 */
using System;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text.Json;
using System.Threading.Tasks;
using SyraRen.NET.Models;
using SyraRen.NET.Clases;
using System.Collections.Generic;
using System.IO.Compression;
using System.Web;
using Microsoft.Web.WebView2.Core;
using Newtonsoft.Json;
using Task = System.Threading.Tasks.Task;

namespace SyraRen.NET
{
    public class MT_API
    {
        /// <summary>
        /// Created on the first read of Instance and reused afterwards; the private constructor
        /// makes Instance the only way to obtain an object.
        /// </summary>
        private static MT_API instance;//singleton

        private MT_API()
        {

        }
        /// <summary>
        /// Re-evaluated on every access, so each request asks ClienteHttp.Para for a client for the
        /// base URL. Every call below still passes an absolute address built from that same base
        /// plus an endpoint name, for example MT_API_URL + "getlastpositions".
        /// </summary>
        static HttpClient Cliente => ClienteHttp.Para(GlobalClass.MT_API_URL);

        public static MT_API Instance
        {
            get
            {
                if(instance == null)
                {
                    instance = new MT_API();
                }
                return instance;
            }
        }
        
        /// <summary>
        /// Posts the credentials as a UsuarioAPI body. A transport error, a non-success status or a
        /// body that is not a JSON array of AlarmaGeoCerca all end in the bare catch, which returns
        /// an empty list. Callers therefore cannot tell "no alarms" apart from a failed call.
        /// </summary>
        public async Task<List<AlarmaGeoCerca>> GetAlarmasGeoCercas(string userid, string password, string scs)
        {
            try
            {
                // PostAsJsonAsync serializes with the System.Text.Json web defaults, so property
                // names go out camelCased: UserID is written as userID and SCS as scs.
                var response = await Cliente.PostAsJsonAsync(GlobalClass.MT_API_URL + "getalarmasgeocercas", new UsuarioAPI() { UserID = userid, Password = password, SCS = scs });

                // Throwing here on any 4xx or 5xx status is what routes server rejections into the
                // catch below.
                response.EnsureSuccessStatusCode();

                return await response.Content.ReadFromJsonAsync<List<AlarmaGeoCerca>>();
            }
            catch
            {
                return new List<AlarmaGeoCerca>();
            }
        }

        /// <summary>
        /// Sends the twelve monthly fuel prices for one year with PUT. The body type inherits
        /// CostoCombustible, so the user goes in Usuario rather than UserID, and IdRegistro and
        /// ErrorMsg are sent at their default values. The string result is either the server's
        /// reply or an exception message, so callers must inspect the text to tell success from
        /// failure.
        /// </summary>
        public async Task<string> ActualizarCostoCombustible(
            string userid,
            string password,
            int year,
            decimal enero,
            decimal febrero,
            decimal marzo,
            decimal abril,
            decimal mayo,
            decimal junio,
            decimal julio,
            decimal agosto,
            decimal septiembre,
            decimal octubre,
            decimal noviembre,
            decimal diciembre,
            string scs)
        {
            try
            {
                var response = await Cliente.PutAsJsonAsync(GlobalClass.MT_API_URL + "actualizarcostocombustible", new ActualizarCostoCombustible() {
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
                });

                response.EnsureSuccessStatusCode();

                // The body must be a JSON string literal in quotes; any body that is not valid
                // JSON makes ReadFromJsonAsync throw, and that exception's message is returned
                // instead.
                return await response.Content.ReadFromJsonAsync<string>();
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// Unlike the other methods, year arrives as text and is parsed inside the try. A value
        /// such as "abc" throws FormatException and yields a CostoCombustible whose ErrorMsg holds
        /// that message and whose months are all zero. The request reuses
        /// UsuarioDotacionCombustible and does not set UnitID.
        /// </summary>
        public async Task<CostoCombustible> GetCostoCombustible(string userid, string password, string year, string scs)
        {
            try
            {
                var response = await Cliente.PostAsJsonAsync(GlobalClass.MT_API_URL + "getcostocombustible", new UsuarioDotacionCombustible() { UserID = userid, Password = password, Year = int.Parse(year), SCS = scs });

                response.EnsureSuccessStatusCode();

                var costo = await response.Content.ReadFromJsonAsync<CostoCombustible>();

                // A body of JSON null deserializes to null; mapping it to an ErrorMsg lets callers
                // check only ErrorMsg instead of also testing for null.
                if(costo == null)
                {
                    return new CostoCombustible() { ErrorMsg = "No se encontro informacion" };
                }

                return costo;
            }
            catch (Exception ex)
            {
                return new CostoCombustible() { ErrorMsg = ex.Message };
            }
        }

        /// <summary>
        /// Same PUT pattern as ActualizarCostoCombustible, but scoped to one unit. The body type
        /// carries both UserID and the inherited Usuario, and only UserID is filled here, so
        /// Usuario is sent as null.
        /// </summary>
        public async Task<string> ActualizarDotacionCombustible(
            string userid,
            string password,
            int unitid,
            int year,
            decimal enero,
            decimal febrero,
            decimal marzo,
            decimal abril,
            decimal mayo,
            decimal junio,
            decimal julio,
            decimal agosto,
            decimal septiembre,
            decimal octubre,
            decimal noviembre,
            decimal diciembre,
            string scs)
        {
            try
            {
                var response = await Cliente.PutAsJsonAsync(GlobalClass.MT_API_URL + "actualizardotacioncombustible", new ActualizarDotacionCombustible()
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
                });

                response.EnsureSuccessStatusCode();

                return await response.Content.ReadFromJsonAsync<string>();
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// Reads one unit's monthly allowance for a year. Failures and null bodies both come back
        /// as a DotacionCombustible with ErrorMsg set, so a null ErrorMsg marks data that really
        /// came from the server.
        /// </summary>
        public async Task<DotacionCombustible> GetDotacionCombustible(string userid, string password, int unitid, int year, string scs)
        {
            try
            {
                var response = await Cliente.PostAsJsonAsync(GlobalClass.MT_API_URL + "getdotacioncombustible", new UsuarioDotacionCombustible() { UserID = userid, Password = password, UnitID = unitid, Year = year, SCS = scs});

                response.EnsureSuccessStatusCode();

                var dotacion = await response.Content.ReadFromJsonAsync<DotacionCombustible>();

                if (dotacion == null)
                {
                    return new DotacionCombustible() { ErrorMsg = "No se encontro informacion" };
                }

                return dotacion;
            }
            catch (Exception ex)
            {
                return new DotacionCombustible() { ErrorMsg = ex.Message };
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
        /// The geocoding flag is passed through to the server unchanged. Both the null check and
        /// the catch yield an empty list, so this method never returns null.
        /// </summary>
        public async Task<List<PosicionesUnicas>> GetLastPositions(string userid, string password,bool geocoding, string scs)
        {
            try
            {
                var response = await Cliente.PostAsJsonAsync(GlobalClass.MT_API_URL + "getlastpositions", new UsuarioPosicionesUnicas() { UserID = userid, Password = password, Geocoding = geocoding, SCS = scs });

                response.EnsureSuccessStatusCode();

                var posiciones = await response.Content.ReadFromJsonAsync<List<PosicionesUnicas>>();

                if(posiciones == null)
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
        /// On failure returns a newly constructed VehicleDatos rather than null; no error text is
        /// kept, so a failed lookup looks like a record holding that type's defaults.
        /// </summary>
        public async Task<VehicleDatos> GetVehicleInformation(string userid, string password, int unitid, string scs)
        {
            try
            {
                var response = await Cliente.PostAsJsonAsync(GlobalClass.MT_API_URL + "getvehicleinformation", new UsuarioUnidad() { UserID = userid, Password = password, UnitID = unitid, SCS = scs });

                response.EnsureSuccessStatusCode();

                return await response.Content.ReadFromJsonAsync<VehicleDatos>();
            }
            catch
            {
                return new VehicleDatos();
            }
        }

        /// <summary>
        /// Follows the GetAlarmasGeoCercas pattern: the credentials alone select the vehicles, and
        /// any failure gives an empty list.
        /// </summary>
        public async Task<List<VehicleDatos>> GetVehiclesInformation(string userid, string password, string scs)
        {
            try
            {
                var response = await Cliente.PostAsJsonAsync(GlobalClass.MT_API_URL + "getvehiclesinformation", new UsuarioAPI() { UserID = userid, Password = password, SCS = scs });

                response.EnsureSuccessStatusCode();

                return await response.Content.ReadFromJsonAsync<List<VehicleDatos>>();
            }
            catch
            {
                return new List<VehicleDatos>();
            }
        }

        /// <summary>
        /// fecha is forwarded as the caller's string without parsing, so its format must be one the
        /// server accepts. Null bodies and failures both give an empty list.
        /// </summary>
        public async Task<List<HistorialCANbus>> GetCANbusHistory(string userid, string password, int unitid, string fecha, string scs)
        {
            try
            {
                var response = await Cliente.PostAsJsonAsync(GlobalClass.MT_API_URL + "getcanbushistory", new UsuarioHistorialCANbus() { UserID = userid, Password = password, UnitID = unitid, Fecha = fecha, SCS = scs});

                response.EnsureSuccessStatusCode();

                var historial = await response.Content.ReadFromJsonAsync<List<HistorialCANbus>>();

                if (historial == null)
                {
                    return new List<HistorialCANbus>();
                }

                return historial;
            }
            catch
            {
                return new List<HistorialCANbus>();
            }
        }

        /// <summary>
        /// Writes one CAN-bus record identified by unit, fecha and hora. All three are sent as
        /// strings, although HistorialCANbus reads fecha and hora back as DateTime, so the caller
        /// must format them. Returns the server's JSON string or the exception message.
        /// </summary>
        public async Task<string> ActualizarValoresCANbus(
            string userid,
            string password,
            int unitid,
            string fecha,
            string hora,
            string valoresCANbus,
            string scs)
        {
            try
            {
                var response = await Cliente.PutAsJsonAsync(GlobalClass.MT_API_URL + "actualizarvalorescanbus", new UsuarioValoresCANbus()
                {
                    UserID = userid,
                    Password = password,
                    UnitID = unitid,
                    Fecha = fecha,
                    Hora = hora,
                    ValoresCANbus = valoresCANbus,
                    SCS = scs
                });

                response.EnsureSuccessStatusCode();

                return await response.Content.ReadFromJsonAsync<string>();
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// Requests daily statistics for one unit between fechaInicio and fechaTermino, both sent
        /// unchanged as strings. Each returned row carries an idRegistro, which
        /// ActualizarEstadisticasUnidad needs to target that row.
        /// </summary>
        public async Task<List<EstadisticasUnidad>> GetEstadisticasUnidad(string userid, string password, int unitid, string fechaInicio, string fechaTermino, string scs)
        {
            try
            {
                var response = await Cliente.PostAsJsonAsync(GlobalClass.MT_API_URL + "getestadisticasunidad", new UsuarioEstadisticasUnidad()
                {
                    UserID = userid,
                    Password = password,
                    UnitID = unitid,
                    FechaInicio = fechaInicio,
                    FechaTermino = fechaTermino,
                    SCS = scs
                });

                response.EnsureSuccessStatusCode();

                var estadisticas = await response.Content.ReadFromJsonAsync<List<EstadisticasUnidad>>();

                if(estadisticas == null)
                {
                    return new List<EstadisticasUnidad>();
                }
                return estadisticas;


            }
            catch
            {
                return new List<EstadisticasUnidad>();
            }
        }

        /// <summary>
        /// Overwrites the start and end odometer and fuel-consumed values of the row whose ID
        /// equals idRegistro. The arguments are decimals while EstadisticasUnidad holds doubles, so
        /// values taken from a read must be converted before this call.
        /// </summary>
        public async Task<string> ActualizarEstadisticasUnidad(
            string userid,
            string password,
            int unitid,
            int idRegistro,
            decimal odometroInicio,
            decimal odometroTermino,
            decimal consumoInicio,
            decimal consumoTermino,
            string scs)
        {
            try
            {
                var response = await Cliente.PutAsJsonAsync(GlobalClass.MT_API_URL + "actualizarestadisticasunidad", new UsuarioActualizarEstadisticasUnidad()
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
                });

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

        /// <summary>
        /// Takes no unit: the credentials and date window alone select the trips. A null body and
        /// any failure both give an empty list.
        /// </summary>
        public async Task<List<ViajesLocations>> GetServiceTripLocations(string userid, string password, string fechaInicio, string fechaTermino, string scs)
        {
            try
            {
                var response = await Cliente.PostAsJsonAsync(GlobalClass.MT_API_URL + "getservicetriplocations", new UsuarioViajesServicio() { UserID = userid, Password = password, FechaInicio = fechaInicio, FechaTermino = fechaTermino, SCS = scs });

                response.EnsureSuccessStatusCode();

                var viajes = await response.Content.ReadFromJsonAsync<List<ViajesLocations>>();

                if (viajes == null)
                {
                    viajes = new List<ViajesLocations>();
                }

                return viajes;
            }
            catch
            {
                return new List<ViajesLocations>();
            }
        }

        /// <summary>
        /// Unlike most calls, sends no credentials and posts the list of TZona directly as a JSON
        /// array. Every failure path returns a RespuestaAPI whose Value is "Error", with either the
        /// exception text or a fixed message in Message, so callers can test Value.
        /// </summary>
        public async Task<RespuestaAPI> AgregarGeoCerca(List<TZona> geocerca)
        {
            try
            {
                var response = await Cliente.PostAsJsonAsync(GlobalClass.MT_API_URL + "addgeofence", geocerca);

                response.EnsureSuccessStatusCode();

                var  respuesta = await response.Content.ReadFromJsonAsync<RespuestaAPI>();

                if (respuesta == null)
                {
                    return new RespuestaAPI() { Message="Error al procesar la solicitud", Value="Error" };
                }
                return respuesta;
            }
            catch (Exception ex)
            {
                return new RespuestaAPI() { Message=ex.Message, Value="Error"};
            }
        }

        /// <summary>
        /// Returns only each named zone's centre point; failures and null bodies give an empty
        /// list.
        /// </summary>
        public async Task<List<GeocercaCentro>> GetCentroCuadrantes(string userid, string password, string scs)
        {
            try
            {
                var response = await Cliente.PostAsJsonAsync(GlobalClass.MT_API_URL + "getcentrocuadrantes", new UsuarioAPI() { UserID = userid, Password = password, SCS = scs});

                response.EnsureSuccessStatusCode();

                var geocercas = await response.Content.ReadFromJsonAsync<List<GeocercaCentro>>();

                if (geocercas == null)
                {
                    return new List<GeocercaCentro>();
                }

                return geocercas;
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
        /// The drivers of the account with their ids, phones, e-mails and photos; failures and
        /// null bodies give an empty list.
        /// </summary>
        public async Task<List<Chofer>> GetChoferes(string userid, string password, string scs)
        {
            try
            {
                var response = await Cliente.PostAsJsonAsync(GlobalClass.MT_API_URL + "getchoferes", new UsuarioAPI() { UserID = userid, Password = password, SCS = scs });

                response.EnsureSuccessStatusCode();

                var choferes = await response.Content.ReadFromJsonAsync<List<Chofer>>();

                if (choferes == null)
                {
                    return new List<Chofer>();
                }

                return choferes;
            }
            catch
            {
                return new List<Chofer>();
            }
        }

        /// <summary>
        /// Places id, nombre and scs into the URL path, each escaped, separated by slashes, and sends
        /// DELETE. A non-success status gives the same Value "Error" reply as AgregarRangoAlarma.
        /// This method has no try, so transport or JSON errors reach the caller as exceptions, and
        /// a JSON null body is returned as null.
        /// </summary>
        public async Task<RespuestaAPI> EliminarRangoAlarma(string id, string nombre, string scs)
        {
            var response = await Cliente.DeleteAsync(GlobalClass.MT_API_URL + "eliminarrangoalarma" + "/"+ Uri.EscapeDataString(id) + "/" + Uri.EscapeDataString(nombre) + "/" + Uri.EscapeDataString(scs) );

            if (response.IsSuccessStatusCode)
            {
                return await response.Content.ReadFromJsonAsync<RespuestaAPI>();
            }
            else
            {
                return new RespuestaAPI() { Message="Error al procesar la solicitud", Value="Error"};
            }
        }

        /// <summary>
        /// Sends the whole RangoAlarma as the PUT body. The result follows the AgregarGeoCerca
        /// pattern, with Value "Error" on any failure.
        /// </summary>
        public async Task<RespuestaAPI> AgregarRangoAlarma(RangoAlarma rangoAlarma)
        {
            try
            {
                var response = await Cliente.PutAsJsonAsync(GlobalClass.MT_API_URL + "agregarrangoalarma", rangoAlarma);

                response.EnsureSuccessStatusCode();

                var respuesta = await response.Content.ReadFromJsonAsync<RespuestaAPI>();

                if (respuesta == null)
                {
                    return new RespuestaAPI() { Message = "Error al procesar la solicitud", Value = "Error" };
                }
                return respuesta;
            }
            catch (Exception ex)
            {
                return new RespuestaAPI() { Message = ex.Message, Value = "Error" };
            }
        }

        /// <summary>
        /// Lists the ranges that AgregarRangoAlarma and EliminarRangoAlarma change; failures give
        /// an empty list.
        /// </summary>
        public async Task<List<RangoAlarma>> GetRangoAlarmas(string userid, string password, string scs)
        {
            try
            {
                var response = await Cliente.PostAsJsonAsync(GlobalClass.MT_API_URL + "getrangoalarmas", new UsuarioAPI() { UserID = userid, Password = password, SCS = scs });

                response.EnsureSuccessStatusCode();

                var rangos = await response.Content.ReadFromJsonAsync<List<RangoAlarma>>();

                if (rangos == null)
                {
                    return new List<RangoAlarma>();
                }

                return rangos;
            }
            catch
            {
                return new List<RangoAlarma>();
            }
        }

        /// <summary>
        /// noEvento is forwarded as a string alongside the date window. A null body and any failure
        /// both give an empty list.
        /// </summary>
        public async Task<List<EventLocation>> GetEventLocations(string userid, string password, string fechaInicio, string fechaTermino, string noEvento, string scs)
        {
            try
            {
                var response = await Cliente.PostAsJsonAsync(GlobalClass.MT_API_URL + "geteventlocations", new UsuarioEventLocation() { UserID = userid, Password = password, FechaInicio = fechaInicio, FechaTermino = fechaTermino, NoEvento = noEvento, SCS = scs });

                response.EnsureSuccessStatusCode();

                var eventos = await response.Content.ReadFromJsonAsync<List<EventLocation>>();

                if(eventos == null)
                {
                    return new List<EventLocation>();
                }

                return eventos;
            }
            catch
            {
                return new List<EventLocation>();
            }
        }
    }
}
