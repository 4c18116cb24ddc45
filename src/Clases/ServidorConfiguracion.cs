using Newtonsoft.Json;

namespace SyraRen.NET.Clases
{
    // Registro de un servidor. El campo IP guarda la dirección de la conexión
    // principal o "0" por defecto.
    public class ServidorConfiguracion
    {
        [JsonProperty("ip")]
        public string IP { get; set; } = "0";

        [JsonProperty("reportes")]
        public string Reportes { get; set; } = "http://";

        [JsonProperty("reportesNET")]
        public string ReportesNET { get; set; } = "http://";

        public ServidorConfiguracion()
        {
        }

        /// <summary>
        /// Runs Normalizar, so passing null for any argument stores the default instead.
        /// </summary>
        public ServidorConfiguracion(string ip, string reportes, string reportesNET)
        {
            IP = ip;
            Reportes = reportes;
            ReportesNET = reportesNET;
            Normalizar();
        }

        /// <summary>
        /// Only null is replaced; empty strings are kept. ArchivoConfiguracion.Normalizar calls
        /// this for every list entry.
        /// </summary>
        internal void Normalizar()
        {
            if (IP == null)
            {
                IP = "0";
            }
            if (Reportes == null)
            {
                Reportes = "http://";
            }
            if (ReportesNET == null)
            {
                ReportesNET = "http://";
            }
        }
    }
}
