/*
 * Managed TCP connection to the command server, in place of the WinSock ActiveX control for the
 * windows that open their own connection (frmImportarViajes, frmAdministrarRutasReparto). It keeps
 * the control's shape: Connect(host, port) connects in the background and raises ConnectEvent;
 * received text arrives through DataArrival (DatosRecibidosEventArgs.Datos); CloseEvent when the
 * server closes; Error when the connection fails. CtlState follows the control's state numbers
 * (0 closed, 6 connecting, 7 connected, 8 closing, 9 error). Text goes one byte per character
 * (ISO-8859-1), as the control sends it.
 * Every event is raised on the thread that created the object, the window's UI thread, because the
 * handlers touch controls. It is posted through a hidden control made on that thread (what
 * WindowsFormsSynchronizationContext does on .NET; Mono's context posts to the first UI thread of
 * the process only). Close() drops the events of that connection still on their way.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace SyraRen.NET.Clases
{
    /// <summary>
    /// Conexion TCP con el servidor de comandos. Crearla en el hilo de la ventana que la usa.
    /// </summary>
    public class ConexionServidor
    {
        private const int Cerrada = 0;
        private const int Conectando = 6;
        private const int Conectada = 7;
        private const int Cerrando = 8;
        private const int ConError = 9;

        private static readonly Encoding Texto = Encoding.GetEncoding("iso-8859-1");

        [ThreadStatic]
        private static Control marshalDelHilo;

        private readonly Control marshal;
        private readonly object bloqueo = new object();
        private TcpClient cliente;
        private NetworkStream flujo;
        private int conexion; // sube con cada Connect y Close; los eventos de una conexion anterior se descartan
        private volatile int estado = Cerrada;

        public event EventHandler ConnectEvent;
        public event EventHandler CloseEvent;
        public event EventHandler<DatosRecibidosEventArgs> DataArrival;
        public event EventHandler<ErrorConexionEventArgs> Error;

        public ConexionServidor()
        {
            if (marshalDelHilo == null)
            {
                marshalDelHilo = new Control { Visible = false };
                IntPtr ventana = marshalDelHilo.Handle; // the window is made now, on this thread
            }
            marshal = marshalDelHilo;
        }

        /// <summary>
        /// State number as the WinSock control gives it: 7 means connected.
        /// </summary>
        public int CtlState
        {
            get { return estado; }
        }

        /// <summary>
        /// Starts connecting and returns at once (CtlState 6). ConnectEvent follows on success,
        /// Error on failure (a port that is not a number included). Any earlier connection is
        /// closed first.
        /// </summary>
        public void Connect(string host, string port)
        {
            Close();
            TcpClient nuevo = new TcpClient();
            int esta;
            lock (bloqueo)
            {
                esta = ++conexion;
                cliente = nuevo;
                estado = Conectando;
            }
            Thread hilo = new Thread(() => Atender(nuevo, esta, host, port));
            hilo.IsBackground = true;
            hilo.Name = "ConexionServidor " + host + ":" + port;
            hilo.Start();
        }

        /// <summary>
        /// Sends the text. Only valid while connected (CtlState 7), as with the control; a write
        /// that fails raises Error.
        /// </summary>
        public void SendData(string datos)
        {
            NetworkStream destino;
            int esta;
            lock (bloqueo)
            {
                if (estado != Conectada || flujo == null)
                {
                    throw new InvalidOperationException("ConexionServidor.SendData: no hay conexion (CtlState " + estado + ")");
                }
                destino = flujo;
                esta = conexion;
            }
            try
            {
                byte[] bytes = Texto.GetBytes(datos);
                destino.Write(bytes, 0, bytes.Length);
            }
            catch (Exception ex) when (ex is IOException || ex is ObjectDisposedException)
            {
                Fallo(esta, ex, "SendData");
            }
        }

        /// <summary>
        /// Closes the connection (CtlState 0) without raising CloseEvent; events of this connection
        /// not yet delivered are dropped.
        /// </summary>
        public void Close()
        {
            TcpClient anterior;
            lock (bloqueo)
            {
                conexion++;
                anterior = cliente;
                cliente = null;
                flujo = null;
                estado = Cerrada;
            }
            if (anterior != null)
            {
                anterior.Close();
            }
        }

        /// <summary>
        /// Background thread of one connection: connects, then reads until the server closes or
        /// the connection fails.
        /// </summary>
        private void Atender(TcpClient nuevo, int esta, string host, string port)
        {
            NetworkStream origen;
            try
            {
                nuevo.Connect(host, int.Parse(port));
                origen = nuevo.GetStream();
            }
            catch (Exception ex)
            {
                Fallo(esta, ex, "Connect " + host + ":" + port);
                return;
            }

            lock (bloqueo)
            {
                if (esta != conexion)
                {
                    return;
                }
                flujo = origen;
                estado = Conectada;
            }
            Publicar(esta, () => ConnectEvent?.Invoke(this, EventArgs.Empty));

            byte[] buffer = new byte[8192];
            while (true)
            {
                int leidos;
                try
                {
                    leidos = origen.Read(buffer, 0, buffer.Length);
                }
                catch (Exception ex)
                {
                    Fallo(esta, ex, "Read " + host + ":" + port);
                    return;
                }

                if (leidos == 0)
                {
                    // The server closed its side.
                    lock (bloqueo)
                    {
                        if (esta != conexion)
                        {
                            return;
                        }
                        estado = Cerrando;
                    }
                    Publicar(esta, () => CloseEvent?.Invoke(this, EventArgs.Empty));
                    return;
                }

                string datos = Texto.GetString(buffer, 0, leidos);
                Publicar(esta, () => DataArrival?.Invoke(this, new DatosRecibidosEventArgs(datos)));
            }
        }

        /// <summary>
        /// CtlState 9, a log entry and the Error event, unless the connection was closed meanwhile
        /// (a read interrupted by Close is not an error).
        /// </summary>
        private void Fallo(int esta, Exception ex, string detalle)
        {
            lock (bloqueo)
            {
                if (esta != conexion)
                {
                    return;
                }
                estado = ConError;
            }
            Bitacora.Error(ex, "ConexionServidor", detalle);
            Publicar(esta, () => Error?.Invoke(this, new ErrorConexionEventArgs(ex)));
        }

        /// <summary>
        /// Runs the event later on the creating thread, and only while the connection it belongs to
        /// is still the current one.
        /// </summary>
        private void Publicar(int esta, Action evento)
        {
            try
            {
                marshal.BeginInvoke((Action)(() =>
                {
                    if (esta == conexion)
                    {
                        evento();
                    }
                }));
            }
            catch (InvalidOperationException)
            {
                // The creating thread has no window any more; nobody is left to tell.
            }
        }

        /// <summary>
        /// Text received in one read; a server record may come split over several of them.
        /// </summary>
        public class DatosRecibidosEventArgs : EventArgs
        {
            public DatosRecibidosEventArgs(string datos)
            {
                Datos = datos;
            }

            public string Datos { get; }
        }

        public class ErrorConexionEventArgs : EventArgs
        {
            public ErrorConexionEventArgs(Exception excepcion)
            {
                Excepcion = excepcion;
            }

            public Exception Excepcion { get; }
        }
    }
}
