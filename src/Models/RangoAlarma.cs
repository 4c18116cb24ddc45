/*
 * Holds one named alarm range, a decimal minimum and maximum, together with user credentials and
 * the scs value.
 */
namespace SyraRen.NET.Models
{
    public class RangoAlarma
    {
        public int ID { get; set; }
        public string Usuario { get; set; }
        public string Password { get; set; }
        public string Nombre { get; set; }
        public decimal Minimo { get; set; }
        public decimal Maximo { get; set; }
        public string scs { get; set; }
    }
}
