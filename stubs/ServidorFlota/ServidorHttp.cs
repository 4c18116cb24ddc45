/*
 * Stand-in of the fleet server (a server that commands GPS devices), for running and testing the
 * client on this machine: the HTTP API at GlobalClass.MT_API_URL (http://host:port/api/v1/),
 * as src/MT_API.cs calls it: POST and PUT with a JSON body (camelCase names, the System.Text.Json
 * web defaults), DELETE and GET with the values in the path, and JSON answers (camelCase; the
 * client reads names without regard to case). Handlers are the methods marked
 * [Ruta("METHOD", "name")] in any part of this partial class (the Api.*.cs files, one per area);
 * they run under the data lock and return the object to send, or throw NoAutorizado (401) when
 * the credentials are wrong. Text files of the same web server (/<folder>/<file>, such as the help
 * texts) come from a route named "/<folder>" that returns the text, and so do its pages
 * (/gpsdesktop/<page>/..., sent as HTML). Uses System.Net.HttpListener on 127.0.0.1.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;

namespace ServidorFlota
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public sealed class RutaAttribute : Attribute
    {
        public string Metodo { get; }
        public string Nombre { get; }

        public RutaAttribute(string metodo, string nombre)
        {
            Metodo = metodo;
            Nombre = nombre;
        }
    }

    /// <summary>
    /// One request: the JSON body (POST, PUT), the path segments after the endpoint name
    /// (DELETE, GET) and the query string.
    /// </summary>
    public sealed class Peticion
    {
        public JToken Cuerpo { get; internal set; }
        public string[] Segmentos { get; internal set; }
        public System.Collections.Specialized.NameValueCollection Consulta { get; internal set; }

        /// <summary>
        /// A property of the body, found without regard to case ("" when missing).
        /// </summary>
        public string Texto(string nombre)
        {
            JObject objeto = Cuerpo as JObject;
            JToken valor = objeto == null ? null : objeto.GetValue(nombre, StringComparison.OrdinalIgnoreCase);
            if (valor == null || valor.Type == JTokenType.Null) return "";
            JValue simple = valor as JValue;
            return simple != null ? Convert.ToString(simple.Value, System.Globalization.CultureInfo.InvariantCulture) : valor.ToString();
        }

        public int Entero(string nombre)
        {
            int valor;
            int.TryParse(Texto(nombre), out valor);
            return valor;
        }

        public decimal Decimal(string nombre)
        {
            decimal valor;
            decimal.TryParse(Texto(nombre), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out valor);
            return valor;
        }
    }

    /// <summary>
    /// Wrong user or password: answered with status 401.
    /// </summary>
    public sealed class NoAutorizado : Exception
    {
    }

    public partial class ServidorHttp : IDisposable
    {
        private readonly DatosFlota datos;
        private readonly Action<string> registrar;
        private readonly HttpListener escucha = new HttpListener();
        private readonly Dictionary<string, Func<Peticion, object>> rutas = new Dictionary<string, Func<Peticion, object>>();

        private static readonly JsonSerializerSettings opciones = new JsonSerializerSettings
        {
            ContractResolver = new CamelCasePropertyNamesContractResolver(),
            DateFormatString = "yyyy-MM-ddTHH:mm:ss"
        };

        private static readonly JsonSerializerSettings lectura = new JsonSerializerSettings
        {
            DateParseHandling = DateParseHandling.None,
            FloatParseHandling = FloatParseHandling.Decimal
        };

        public int Puerto { get; private set; }

        public ServidorHttp(DatosFlota datos, int puerto, Action<string> registrar)
        {
            this.datos = datos;
            this.registrar = registrar;
            foreach (MethodInfo metodo in GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                foreach (RutaAttribute ruta in metodo.GetCustomAttributes<RutaAttribute>())
                {
                    rutas.Add(ruta.Metodo + " " + ruta.Nombre, (Func<Peticion, object>)Delegate.CreateDelegate(typeof(Func<Peticion, object>), this, metodo));
                }
            }
            if (puerto == 0)
            {
                // HttpListener takes no port 0: a free port is borrowed from a TcpListener.
                TcpListener libre = new TcpListener(IPAddress.Loopback, 0);
                libre.Start();
                puerto = ((IPEndPoint)libre.LocalEndpoint).Port;
                libre.Stop();
            }
            Puerto = puerto;
            escucha.Prefixes.Add("http://127.0.0.1:" + puerto + "/");
            escucha.Start();
            new Thread(Aceptar) { IsBackground = true }.Start();
        }

        private void Aceptar()
        {
            while (escucha.IsListening)
            {
                HttpListenerContext contexto;
                try
                {
                    contexto = escucha.GetContext();
                }
                catch
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(_ => Atender(contexto));
            }
        }

        private void Atender(HttpListenerContext contexto)
        {
            HttpListenerRequest solicitud = contexto.Request;
            string cuerpo;
            using (StreamReader lector = new StreamReader(solicitud.InputStream, Encoding.UTF8))
            {
                cuerpo = lector.ReadToEnd();
            }
            string ruta = solicitud.Url.AbsolutePath;
            registrar(solicitud.HttpMethod + " " + solicitud.Url.PathAndQuery + (cuerpo == "" ? "" : " " + cuerpo));

            int codigo = 200;
            object respuesta;
            string[] partes = ruta.Trim('/').Split('/').Select(Uri.UnescapeDataString).ToArray();
            Func<Peticion, object> manejador = null;
            bool archivo = false;
            // The path is /api/v1/<name>[/segment...].
            if (partes.Length >= 3 && partes[0] == "api" && partes[1] == "v1")
            {
                rutas.TryGetValue(solicitud.HttpMethod + " " + partes[2].ToLowerInvariant(), out manejador);
            }
            // Any other path /<folder>/<file>[/segment...] is a text file or page of the web
            // server, answered by the route named "/<folder>" with its text (null: no such file).
            else if (partes.Length >= 2)
            {
                archivo = rutas.TryGetValue(solicitud.HttpMethod + " /" + partes[0], out manejador);
            }
            if (manejador == null)
            {
                codigo = 404;
                respuesta = new { message = "Not found", value = "Error" };
            }
            else
            {
                Peticion peticion = new Peticion
                {
                    // Dates stay the text the client sent.
                    Cuerpo = cuerpo == "" ? null : JsonConvert.DeserializeObject<JToken>(cuerpo, lectura),
                    Segmentos = partes.Skip(archivo ? 1 : 3).ToArray(),
                    Consulta = solicitud.QueryString
                };
                try
                {
                    lock (datos.Bloqueo)
                    {
                        respuesta = manejador(peticion);
                    }
                }
                catch (NoAutorizado)
                {
                    codigo = 401;
                    respuesta = new { message = "Invalid user or password", value = "Error" };
                }
                catch (Exception ex)
                {
                    codigo = 500;
                    respuesta = new { message = ex.Message, value = "Error" };
                }
            }

            if (archivo && respuesta == null) codigo = 404;
            byte[] bytes = Encoding.UTF8.GetBytes(archivo ? respuesta as string ?? "" : JsonConvert.SerializeObject(respuesta, opciones));
            contexto.Response.StatusCode = codigo;
            contexto.Response.ContentType = archivo ? (partes[0] == "gpsdesktop" ? "text/html; charset=utf-8" : "text/plain; charset=utf-8") : "application/json; charset=utf-8";
            contexto.Response.ContentLength64 = bytes.Length;
            contexto.Response.OutputStream.Write(bytes, 0, bytes.Length);
            contexto.Response.Close();
        }

        public void Dispose()
        {
            escucha.Stop();
            escucha.Close();
        }

        /// <summary>
        /// The user of the request's credentials (userID/password, or the names given), or
        /// NoAutorizado.
        /// </summary>
        protected UsuarioFlota Autenticar(Peticion peticion, string campoUsuario = "userID", string campoPassword = "password")
        {
            UsuarioFlota usuario = datos.Validar(peticion.Texto(campoUsuario), peticion.Texto(campoPassword));
            if (usuario == null) throw new NoAutorizado();
            return usuario;
        }

        /// <summary>
        /// The unit of the request's unitID when the user sees it, or NoAutorizado.
        /// </summary>
        protected UnidadFlota UnidadDe(UsuarioFlota usuario, string unitID)
        {
            UnidadFlota unidad = datos.UnidadesDe(usuario).FirstOrDefault(u => u.UnitID.ToString() == (unitID ?? "").Trim());
            if (unidad == null) throw new NoAutorizado();
            return unidad;
        }

        protected static object Respuesta(string mensaje, string valor)
        {
            return new { message = mensaje, value = valor };
        }
    }
}
