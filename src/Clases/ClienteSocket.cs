/*
 * Opens a new TCP connection for each call, sends the message as ASCII and returns the reply from
 * a single read, closing the connection before it returns. Null-argument and socket failures are
 * logged through Bitacora and come back as fixed marker strings instead of exceptions, so callers
 * must check the returned text.
 */
using System;
using System.Net.Sockets;
using System.Text;

namespace SyraRen.NET.Clases
{
    /// <summary>
    /// Cliente TCP: envia un comando al servidor y devuelve la respuesta recibida.
    /// </summary>
    public class ClienteSocket
    {
        public String EnviarComando(String server, int puerto, String message)
        {
            try
            {
                using (TcpClient client = new TcpClient(server, puerto))
                using (NetworkStream stream = client.GetStream())
                {
                    byte[] data = Encoding.ASCII.GetBytes(message);
                    stream.Write(data, 0, data.Length);

                    // Only one Read of up to 256 bytes is made, so the result is whatever that
                    // single call delivers; a zero-byte read yields an empty string.
                    data = new byte[256];
                    int bytes = stream.Read(data, 0, data.Length);
                    String recibido = Encoding.ASCII.GetString(data, 0, bytes);
                    stream.Close();
                    client.Close();
                    return recibido;
                }
            }
            catch (ArgumentNullException e)
            {
                Bitacora.Error(e, "ClienteSocket.EnviarComando",
                    "Servidor=" + server + ":" + puerto);
                return "ArgumentNullException: ";
            }
            catch (SocketException e)
            {
                Bitacora.Error(e, "ClienteSocket.EnviarComando",
                    "Servidor=" + server + ":" + puerto + " SocketErrorCode=" + e.SocketErrorCode);
                return "SocketException: ";
            }
        }
    }
}
