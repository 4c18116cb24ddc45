/*
 * Stand-in of the fleet server (a server that commands GPS devices), for running and testing the
 * client on this machine. Command line:
 *   mono ServidorFlota.exe [--datos flota.json] [--tcp 5232] [--http 5400] [--udp 6995]
 * The data file defaults to flota.json beside the exe (the build copies it there), the ports to
 * those of the default settings (src/Archivos/settings.json). It runs until stopped (Ctrl+C or
 * kill) and prints each command and request it receives.
 */
using System;
using System.IO;
using System.Threading;

namespace ServidorFlota
{
    static class Program
    {
        static void Main(string[] args)
        {
            string datos = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "flota.json");
            int tcp = 5232, http = 5400, udp = 6995;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--datos": datos = args[i + 1]; break;
                    case "--tcp": tcp = int.Parse(args[i + 1]); break;
                    case "--http": http = int.Parse(args[i + 1]); break;
                    case "--udp": udp = int.Parse(args[i + 1]); break;
                    default: throw new ArgumentException("unknown option " + args[i]);
                }
            }
            using (Servidor servidor = Servidor.Iniciar(datos, tcp, http, udp))
            {
                Console.WriteLine("Fleet server stand-in: data " + datos + ", TCP 127.0.0.1:" + servidor.PuertoTcp
                    + ", HTTP http://127.0.0.1:" + servidor.PuertoHttp + "/api/v1/, UDP " + udp);
                ManualResetEvent fin = new ManualResetEvent(false);
                Console.CancelKeyPress += (s, e) => { e.Cancel = true; fin.Set(); };
                fin.WaitOne();
            }
        }
    }
}
