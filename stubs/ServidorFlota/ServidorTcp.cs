/*
 * Stand-in of the fleet server (a server that commands GPS devices), for running and testing the
 * client on this machine: the TCP command server at GlobalClass.IPServidor:PuertoTCP.
 * Framing, as the client uses it: text one byte per character (ISO-8859-1, like the client's
 * WinSock stand-in), each command written with one SendData and no terminator; the answer is
 * records each followed by '$', and the batch ends with '@' (Lote). Commands written back to back
 * can arrive in one read, so a read is cut into commands by the fixed length a handler declares,
 * and a variable-length command ends where the next "XXX|" command of a known prefix begins, or
 * where a fixed-length one begins right after a '|'.
 * Handlers are the methods marked [Comando("PREFIX")] in any part of this partial class (the
 * Comandos.*.cs files, one per area); they run under the data lock, return the reply text (or null
 * for no reply) and call datos.Guardar() when they change something. Every command received is
 * logged, handled or not.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;

namespace ServidorFlota
{
    /// <summary>
    /// Marks a handler of the commands that begin with Prefijo. Longitud is the command's total
    /// length when it is fixed (0 when it varies).
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public sealed class ComandoAttribute : Attribute
    {
        public string Prefijo { get; }
        public int Longitud { get; }

        public ComandoAttribute(string prefijo, int longitud = 0)
        {
            Prefijo = prefijo;
            Longitud = longitud;
        }
    }

    /// <summary>
    /// One client connection. Enviar writes text to it (for answers outside a handler's reply).
    /// </summary>
    public sealed class Sesion
    {
        private readonly NetworkStream flujo;

        internal Sesion(NetworkStream flujo)
        {
            this.flujo = flujo;
        }

        public void Enviar(string texto)
        {
            byte[] bytes = ServidorTcp.Texto.GetBytes(texto);
            lock (flujo) flujo.Write(bytes, 0, bytes.Length);
        }
    }

    public partial class ServidorTcp : IDisposable
    {
        internal static readonly Encoding Texto = Encoding.GetEncoding("iso-8859-1");

        /// <summary>
        /// What the server answers a user it does not recognise. (The real server's closing text,
        /// which the client counts in frmMainMenu.ReportesHTML.cs, names the maker's product; this stand-in
        /// does not repeat it.)
        /// </summary>
        public const string Expulsion = "Closing connection ...Please restart the Client";

        private sealed class Manejador
        {
            public string Prefijo;
            public int Longitud;
            public Func<Sesion, string, string> Metodo;
        }

        private readonly DatosFlota datos;
        private readonly Action<string> registrar;
        private readonly List<Manejador> manejadores = new List<Manejador>();
        private readonly TcpListener escucha;
        private readonly List<TcpClient> clientes = new List<TcpClient>();

        public int Puerto { get { return ((IPEndPoint)escucha.LocalEndpoint).Port; } }

        public ServidorTcp(DatosFlota datos, int puerto, Action<string> registrar)
        {
            this.datos = datos;
            this.registrar = registrar;
            foreach (MethodInfo metodo in GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                foreach (ComandoAttribute comando in metodo.GetCustomAttributes<ComandoAttribute>())
                {
                    manejadores.Add(new Manejador
                    {
                        Prefijo = comando.Prefijo,
                        Longitud = comando.Longitud,
                        Metodo = (Func<Sesion, string, string>)Delegate.CreateDelegate(typeof(Func<Sesion, string, string>), this, metodo)
                    });
                }
            }
            // The longest prefix is tried first, so "RRC|" wins over "RRC".
            manejadores.Sort((a, b) => b.Prefijo.Length.CompareTo(a.Prefijo.Length));
            escucha = new TcpListener(IPAddress.Loopback, puerto);
            escucha.Start();
            new Thread(Aceptar) { IsBackground = true }.Start();
        }

        private void Aceptar()
        {
            while (true)
            {
                TcpClient cliente;
                try
                {
                    cliente = escucha.AcceptTcpClient();
                }
                catch
                {
                    return;
                }
                lock (clientes) clientes.Add(cliente);
                new Thread(() => Atender(cliente)) { IsBackground = true }.Start();
            }
        }

        private void Atender(TcpClient cliente)
        {
            try
            {
                NetworkStream flujo = cliente.GetStream();
                Sesion sesion = new Sesion(flujo);
                byte[] buffer = new byte[65536];
                while (true)
                {
                    int leidos = flujo.Read(buffer, 0, buffer.Length);
                    if (leidos <= 0) break;
                    StringBuilder texto = new StringBuilder(Texto.GetString(buffer, 0, leidos));
                    // The rest of a long command written at once may come a moment later.
                    while (cliente.Client.Poll(50000, SelectMode.SelectRead) && cliente.Available > 0)
                    {
                        leidos = flujo.Read(buffer, 0, buffer.Length);
                        texto.Append(Texto.GetString(buffer, 0, leidos));
                    }
                    foreach (string comando in Separar(texto.ToString()))
                    {
                        Procesar(sesion, comando);
                    }
                }
            }
            catch (Exception)
            {
                // The client went away or the server is stopping.
            }
            finally
            {
                lock (clientes) clientes.Remove(cliente);
                cliente.Close();
            }
        }

        private Manejador Buscar(string texto, int inicio)
        {
            return manejadores.FirstOrDefault(m => string.CompareOrdinal(texto, inicio, m.Prefijo, 0, m.Prefijo.Length) == 0);
        }

        private List<string> Separar(string texto)
        {
            List<string> comandos = new List<string>();
            int inicio = 0;
            while (inicio < texto.Length)
            {
                int fin = texto.Length;
                Manejador manejador = Buscar(texto, inicio);
                if (manejador != null && manejador.Longitud > 0 && inicio + manejador.Longitud < texto.Length)
                {
                    fin = inicio + manejador.Longitud;
                }
                else if (manejador == null || manejador.Longitud == 0)
                {
                    for (int p = inicio + 4; p + 4 <= texto.Length; p++)
                    {
                        if (texto[p + 3] == '|' && manejadores.Any(m => m.Prefijo.Length == 4 && string.CompareOrdinal(texto, p, m.Prefijo, 0, 4) == 0)
                            || texto[p - 1] == '|' && manejadores.Any(m => m.Longitud > 0 && p + m.Longitud <= texto.Length && string.CompareOrdinal(texto, p, m.Prefijo, 0, m.Prefijo.Length) == 0))
                        {
                            fin = p;
                            break;
                        }
                    }
                }
                comandos.Add(texto.Substring(inicio, fin - inicio));
                inicio = fin;
            }
            return comandos;
        }

        private void Procesar(Sesion sesion, string comando)
        {
            registrar(comando);
            Manejador manejador = Buscar(comando, 0);
            if (manejador == null) return;
            string respuesta;
            try
            {
                lock (datos.Bloqueo)
                {
                    respuesta = manejador.Metodo(sesion, comando);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("  error in " + manejador.Prefijo + ": " + ex.Message);
                return;
            }
            if (respuesta != null)
            {
                sesion.Enviar(respuesta);
            }
        }

        public void Dispose()
        {
            escucha.Stop();
            lock (clientes)
            {
                foreach (TcpClient cliente in clientes) cliente.Close();
            }
        }

        #region Helpers for the handlers

        /// <summary>
        /// The records, each followed by '$', then the end-of-batch '@'. No records give "@" alone,
        /// which every client window accepts as an empty batch.
        /// </summary>
        protected static string Lote(IEnumerable<string> registros)
        {
            StringBuilder lote = new StringBuilder();
            foreach (string registro in registros) lote.Append(registro).Append('$');
            return lote.Append('@').ToString();
        }

        protected static string Lote(params string[] registros)
        {
            return Lote((IEnumerable<string>)registros);
        }

        /// <summary>
        /// The fixed-width field at inicio, trimmed; "" when the command is shorter.
        /// </summary>
        protected static string Campo(string comando, int inicio, int largo)
        {
            if (inicio >= comando.Length) return "";
            return comando.Substring(inicio, Math.Min(largo, comando.Length - inicio)).Trim();
        }

        /// <summary>
        /// The '|'-separated field n ("" past the end).
        /// </summary>
        protected static string Parte(string comando, int n)
        {
            string[] partes = comando.Split('|');
            return n < partes.Length ? partes[n] : "";
        }

        /// <summary>
        /// A value in a fixed-width field: right-aligned like the client pads its own fields, cut
        /// when longer.
        /// </summary>
        protected static string Fijo(object valor, int largo)
        {
            string texto = Convert.ToString(valor, System.Globalization.CultureInfo.InvariantCulture) ?? "";
            return texto.Length > largo ? texto.Substring(0, largo) : texto.PadLeft(largo, ' ');
        }

        /// <summary>
        /// The user whose id and password (10 characters each) start at inicio, or null.
        /// </summary>
        protected UsuarioFlota Credenciales(string comando, int inicio)
        {
            return datos.Validar(Campo(comando, inicio, 10), Campo(comando, inicio + 10, 10));
        }

        protected static string Expulsar()
        {
            return Lote(Expulsion);
        }

        #endregion
    }
}
