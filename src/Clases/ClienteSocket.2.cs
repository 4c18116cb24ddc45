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
                TcpClient client = new TcpClient(server, puerto);
                Byte[] data = System.Text.Encoding.ASCII.GetBytes(message);
                NetworkStream stream = client.GetStream();
                stream.Write(data, 0, data.Length);
                data = new Byte[256];
                Int32 bytes = stream.Read(data, 0, data.Length);
                String respuesta = Encoding.ASCII.GetString(data, 0, bytes);
                stream.Close();
                client.Close();
                return respuesta;
            }
            catch (ArgumentNullException)
            {
                return "ArgumentNullException: " + "";
            }
            catch (SocketException)
            {
                return "SocketException: " + "";
            }

        }
    }
}
