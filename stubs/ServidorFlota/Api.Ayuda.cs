/*
 * Stand-in of the fleet server (a server that commands GPS devices), for running and testing the
 * client on this machine: the help texts of the web server, /help/<file> (GlobalClass.Ayuda_URL),
 * which the about box (frmAcercaDe) shows: About-ES.txt, About-EN.txt and the -ALT variants. The
 * texts are in the data file; a file it does not hold is answered 404.
 */
using System.Collections.Generic;
using System.Linq;

namespace ServidorFlota
{
    public partial class DatosFlota
    {
        public List<TextoAyuda> TextosAyuda { get; set; } = new List<TextoAyuda>();
    }

    public class TextoAyuda
    {
        public string Archivo { get; set; }
        public string Texto { get; set; }
    }

    public partial class ServidorHttp
    {
        [Ruta("GET", "/help")]
        private object Ayuda(Peticion p)
        {
            TextoAyuda texto = datos.TextosAyuda.FirstOrDefault(t => t.Archivo == p.Segmentos[0]);
            return texto == null ? null : texto.Texto;
        }
    }
}
