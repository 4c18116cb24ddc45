/*
 * Stand-in of the fleet server (a server that commands GPS devices), for running and testing the
 * client on this machine. Servidor starts its parts over one data file: the TCP command server
 * (ServidorTcp, the client's objWinsock and ConexionServidor connections), the HTTP API
 * (ServidorHttp, what the client's MT_API calls) and, when asked, the UDP sink of the client's
 * geocoding (Geocoding.InsertarGeocodingUDP). Program.Main starts it from the command line; the
 * tests start it in-process with Iniciar and read what it received from ComandosRecibidos.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace ServidorFlota
{
    public sealed class Servidor : IDisposable
    {
        private readonly List<string> comandos = new List<string>();
        private ServidorTcp tcp;
        private ServidorHttp http;
        private UdpClient udp;

        public DatosFlota Datos { get; private set; }
        public int PuertoTcp { get { return tcp.Puerto; } }
        public int PuertoHttp { get { return http.Puerto; } }

        /// <summary>
        /// Every command line received on TCP (and every UDP packet), in arrival order, exactly as
        /// the client sent it.
        /// </summary>
        public string[] ComandosRecibidos
        {
            get { lock (comandos) return comandos.ToArray(); }
        }

        private Servidor()
        {
        }

        /// <summary>
        /// Reads the data file and starts listening on 127.0.0.1. A port of 0 takes a free port
        /// (read it back from PuertoTcp/PuertoHttp); puertoUdp 0 starts no UDP sink. Dispose stops
        /// everything.
        /// </summary>
        public static Servidor Iniciar(string rutaDatos, int puertoTcp, int puertoHttp, int puertoUdp = 0)
        {
            Servidor servidor = new Servidor();
            servidor.Datos = DatosFlota.Cargar(rutaDatos);
            servidor.tcp = new ServidorTcp(servidor.Datos, puertoTcp, servidor.RegistrarComando);
            servidor.http = new ServidorHttp(servidor.Datos, puertoHttp, servidor.RegistrarPeticion);
            if (puertoUdp != 0)
            {
                servidor.udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, puertoUdp));
                new Thread(servidor.RecibirUdp) { IsBackground = true }.Start();
            }
            return servidor;
        }

        private void RegistrarComando(string comando)
        {
            lock (comandos) comandos.Add(comando);
            Console.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " TCP  " + comando);
        }

        private void RegistrarPeticion(string peticion)
        {
            Console.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " HTTP " + peticion);
        }

        /// <summary>
        /// The geocoding sink only records what it gets ("IGC|lat|lon|address|...").
        /// </summary>
        private void RecibirUdp()
        {
            IPEndPoint origen = new IPEndPoint(IPAddress.Any, 0);
            while (true)
            {
                byte[] paquete;
                try
                {
                    paquete = udp.Receive(ref origen);
                }
                catch
                {
                    return;
                }
                RegistrarComando(Encoding.ASCII.GetString(paquete));
            }
        }

        public void Dispose()
        {
            tcp.Dispose();
            http.Dispose();
            if (udp != null) udp.Close();
        }
    }
}
