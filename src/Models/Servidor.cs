/*
 * Holds a server's name and port plus two report string values.
 */
namespace SyraRen.NET.Models
{
    public class Servidor
    {
        public string Nombre { get; set; }
        public int Puerto { get; set; }
        public string Reportes { get; set; }
        public string ReportesNET { get; set; }
    }
}
