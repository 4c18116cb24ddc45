/*
 * Winsock.cs: a small working replacement for the Microsoft WinSock ActiveX control
 * (MSWINSCK.OCX as wrapped by aximp: AxMSWinsockLib.AxWinsock, its DMSWinsockControlEvents_*
 * event types and MSWinsockLib.StateConstants). The real one is a registered COM control that
 * this machine cannot load; this one is a TCP client over System.Net.Sockets with the members
 * the program uses:
 * - Connect(host, port) connects in the background (CtlState 6); ConnectEvent (CtlState 7) or
 *   Error (CtlState 9) follows.
 * - SendData writes the text one byte per character (ISO-8859-1, so plain ASCII goes as is, as
 *   the real control sends ANSI text); SendComplete follows.
 * - DataArrival is raised when bytes arrive; GetData hands over everything received so far as a
 *   string and empties the buffer.
 * - CloseEvent (CtlState 8) when the peer closes; Error (CtlState 9) when the connection fails.
 * - Close() closes (CtlState 0) and drops events of that connection still on their way.
 * All events are raised on the UI thread through the message loop (see HiloInterfaz), never on
 * socket threads. It keeps no saved state (no OcxState) and, like the real control at run time,
 * is not visible.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using MSWinsockLib;
using SyraRen.Stubs;

namespace AxMSWinsockLib
{
    public class AxWinsock : Control, ISupportInitialize
    {
        private static readonly Encoding Texto = Encoding.GetEncoding("iso-8859-1");

        private readonly HiloInterfaz hilo;
        private readonly List<byte> recibido = new List<byte>();
        private StateConstants estado = StateConstants.sckClosed;
        private TcpClient cliente;
        private NetworkStream flujo;
        private int conexion; // bumped by Connect and Close; events of an older connection are dropped

        public AxWinsock()
        {
            hilo = new HiloInterfaz(this);
            Visible = false;
        }

        public event EventHandler ConnectEvent;
        public event EventHandler CloseEvent;
        public event EventHandler SendComplete;
        public event DMSWinsockControlEvents_DataArrivalEventHandler DataArrival;
        public event DMSWinsockControlEvents_ErrorEventHandler Error;

        public short CtlState
        {
            get { return (short)estado; }
        }

        public void Connect(object remoteHost, object remotePort)
        {
            if (estado != StateConstants.sckClosed)
            {
                throw new InvalidOperationException("Wrong protocol or connection state for the requested transaction or request");
            }
            int esta = ++conexion;
            var nuevo = new TcpClient();
            cliente = nuevo;
            estado = StateConstants.sckConnecting;
            Conectar(nuevo, esta, Convert.ToString(remoteHost), Convert.ToInt32(remotePort));
        }

        private async void Conectar(TcpClient nuevo, int esta, string host, int puerto)
        {
            NetworkStream nuevoFlujo;
            try
            {
                await nuevo.ConnectAsync(host, puerto).ConfigureAwait(false);
                nuevoFlujo = nuevo.GetStream();
            }
            catch (Exception ex)
            {
                PublicarError(esta, ex);
                return;
            }
            hilo.Publicar(() =>
            {
                if (esta != conexion) return;
                flujo = nuevoFlujo;
                estado = StateConstants.sckConnected;
                ConnectEvent?.Invoke(this, EventArgs.Empty);
            });
            await Leer(nuevoFlujo, esta).ConfigureAwait(false);
        }

        private async Task Leer(NetworkStream origen, int esta)
        {
            var buffer = new byte[8192];
            while (true)
            {
                int leidos;
                try
                {
                    leidos = await origen.ReadAsync(buffer, 0, buffer.Length).ConfigureAwait(false);
                }
                catch (Exception ex)
                {
                    PublicarError(esta, ex);
                    return;
                }
                if (leidos == 0)
                {
                    hilo.Publicar(() =>
                    {
                        if (esta != conexion) return;
                        estado = StateConstants.sckClosing;
                        CloseEvent?.Invoke(this, EventArgs.Empty);
                    });
                    return;
                }
                lock (recibido)
                {
                    if (esta != conexion) return;
                    for (int i = 0; i < leidos; i++) recibido.Add(buffer[i]);
                }
                hilo.Publicar(() =>
                {
                    if (esta != conexion) return;
                    int total;
                    lock (recibido) total = recibido.Count;
                    if (total > 0)
                    {
                        DataArrival?.Invoke(this, new DMSWinsockControlEvents_DataArrivalEvent(total));
                    }
                });
            }
        }

        private void PublicarError(int esta, Exception ex)
        {
            var socket = ex as SocketException ?? ex.InnerException as SocketException;
            short numero = (short)(socket != null ? socket.ErrorCode : 10053);
            hilo.Publicar(() =>
            {
                if (esta != conexion) return;
                estado = StateConstants.sckError;
                Error?.Invoke(this, new DMSWinsockControlEvents_ErrorEvent(numero, ex.Message));
            });
        }

        public void SendData(object data)
        {
            if (estado != StateConstants.sckConnected)
            {
                throw new InvalidOperationException("Wrong protocol or connection state for the requested transaction or request");
            }
            byte[] bytes = Texto.GetBytes(Convert.ToString(data));
            int esta = conexion;
            try
            {
                flujo.Write(bytes, 0, bytes.Length);
            }
            catch (IOException ex)
            {
                PublicarError(esta, ex);
                return;
            }
            hilo.Publicar(() =>
            {
                if (esta != conexion) return;
                SendComplete?.Invoke(this, EventArgs.Empty);
            });
        }

        /// <summary>Hands over all the bytes received so far as a string and empties the buffer.</summary>
        public void GetData(ref object data)
        {
            byte[] bytes;
            lock (recibido)
            {
                bytes = recibido.ToArray();
                recibido.Clear();
            }
            data = Texto.GetString(bytes);
        }

        public void Close()
        {
            lock (recibido)
            {
                conexion++;
                recibido.Clear();
            }
            if (cliente != null)
            {
                cliente.Close();
                cliente = null;
                flujo = null;
            }
            estado = StateConstants.sckClosed;
        }

        /// <summary>The control's connection ends with its form, as the ActiveX control's did.</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing) Close();
            base.Dispose(disposing);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public delegate void DMSWinsockControlEvents_DataArrivalEventHandler(object sender, DMSWinsockControlEvents_DataArrivalEvent e);

    public delegate void DMSWinsockControlEvents_ErrorEventHandler(object sender, DMSWinsockControlEvents_ErrorEvent e);

    public class DMSWinsockControlEvents_DataArrivalEvent
    {
        public int bytesTotal;

        public DMSWinsockControlEvents_DataArrivalEvent(int bytesTotal)
        {
            this.bytesTotal = bytesTotal;
        }
    }

    public class DMSWinsockControlEvents_ErrorEvent
    {
        public short number;
        public string description;

        public DMSWinsockControlEvents_ErrorEvent(short number, string description)
        {
            this.number = number;
            this.description = description;
        }
    }
}

namespace MSWinsockLib
{
    /// <summary>The values of the real StateConstants that the replacement takes.</summary>
    public enum StateConstants
    {
        sckClosed = 0,
        sckConnecting = 6,
        sckConnected = 7,
        sckClosing = 8,
        sckError = 9
    }
}
