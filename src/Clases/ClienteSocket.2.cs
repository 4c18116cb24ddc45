/*
 * Sends one ASCII command over a new TCP connection and returns the reply as ASCII text; each call
 * opens and closes its own connection.
 */
using System;
using System.Net.Sockets;
using System.Text;

namespace SyraRen.NET.Clases
{
    public class ClienteSocket
    {
        public string EnviarComando(string server, int puerto, string message)
        {
            try
            {
                using (TcpClient client = new TcpClient(server, puerto))
                {
                Byte[] data = System.Text.Encoding.ASCII.GetBytes(message);
                using (NetworkStream stream = client.GetStream())
                {
                stream.Write(data, 0, data.Length);
                data = new Byte[256];
                // A single Read of at most 256 bytes: the reply is whatever arrived in that read,
                // and a read of 0 bytes gives an empty string.
                Int32 bytes = stream.Read(data, 0, data.Length);
                String respuesta = Encoding.ASCII.GetString(data, 0, bytes);
                stream.Close();
                client.Close();
                return respuesta;
                }
                }
            }
            catch (ArgumentNullException ex)
            {
                // Argument and socket errors are logged and turned into a fixed prefixed text
                // instead of being thrown, so callers have to inspect the returned string; other
                // exception types still propagate.
                System.Diagnostics.Trace.TraceError(ex.ToString());
                return "ArgumentNullException: " + "";
            }
            catch (SocketException ex)
            {
                System.Diagnostics.Trace.TraceError(ex.ToString());
                return "SocketException: " + "";
            }

        }
    }
}
