/*
 * Stand-in of the fleet server (a server that commands GPS devices), for running and testing the
 * client on this machine: the pages of the web dashboards, /gpsdesktop/<page>/<version>/<user>/
 * <password>/<scs>, each segment after the page as Function.EncryptV1Hex gives it (the UTF-8
 * bytes in hex). Of these it serves the event logs of the Tools menu (frmMainMenu.PaginasWeb.cs),
 * registroskyangel and registrowidetech: the events of the user's units sent to that outside
 * service, newest first, as an HTML table. Any other page is answered 404.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;

namespace ServidorFlota
{
    public partial class DatosFlota
    {
        public List<RegistroServicio> RegistrosServicios { get; set; } = new List<RegistroServicio>();
    }

    /// <summary>
    /// An event of a unit sent to an outside service (SkyAngel, Widetech).
    /// </summary>
    public class RegistroServicio
    {
        public string Servicio { get; set; }
        public int UnitID { get; set; }
        public DateTime Fecha { get; set; }
        public string Evento { get; set; }
    }

    public partial class ServidorHttp
    {
        [Ruta("GET", "/gpsdesktop")]
        private object PaginaTablero(Peticion p)
        {
            if (p.Segmentos.Length < 5 || !p.Segmentos[0].StartsWith("registro")) return null;
            UsuarioFlota usuario = datos.Validar(DeHex(p.Segmentos[2]), DeHex(p.Segmentos[3]));
            if (usuario == null) throw new NoAutorizado();
            string servicio = p.Segmentos[0].Substring("registro".Length);
            List<UnidadFlota> unidades = datos.UnidadesDe(usuario);

            StringBuilder html = new StringBuilder("<html><body><table>\n<tr><th>Fecha</th><th>Unidad</th><th>Evento</th></tr>\n");
            foreach (RegistroServicio registro in datos.RegistrosServicios
                .Where(r => string.Equals(r.Servicio, servicio, StringComparison.OrdinalIgnoreCase))
                .OrderByDescending(r => r.Fecha))
            {
                UnidadFlota unidad = unidades.FirstOrDefault(u => u.UnitID == registro.UnitID);
                if (unidad == null) continue;
                html.Append("<tr><td>" + registro.Fecha.ToString("yyyy-MM-dd HH:mm:ss") + "</td><td>" + WebUtility.HtmlEncode(unidad.NoEconomico) + " [" + unidad.UnitID
                    + "]</td><td>" + WebUtility.HtmlEncode(registro.Evento) + "</td></tr>\n");
            }
            return html.Append("</table></body></html>\n").ToString();
        }

        /// <summary>
        /// The text of a segment that Function.EncryptV1Hex wrote.
        /// </summary>
        private static string DeHex(string hex)
        {
            return Encoding.UTF8.GetString(Enumerable.Range(0, hex.Length / 2).Select(i => Convert.ToByte(hex.Substring(i * 2, 2), 16)).ToArray());
        }
    }
}
