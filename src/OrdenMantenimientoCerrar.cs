/*
 * Carries the data for closing a maintenance order, with all-lowercase member names, credentials
 * and an scs text. It differs from OrdenMantenimiento in its types: the readings are decimal,
 * fecha is a string, and it adds a current horometro.
 */
namespace SyraRen.NET
{
  class OrdenMantenimientoCerrar
  {
    public string userid { get; set; }
    public string password { get; set; }
    public string scs { get; set; }
    public string noordenmantenimiento { get; set; }
    public int unitid { get; set; }
    public string noeconomico { get; set; }
    public string descripcionunidad { get; set; }
    public decimal odometro { get; set; }
    public decimal odometroproximomantenimiento { get; set; }
    public string comentarios { get; set; }
    public int diasvencido { get; set; }
    public double kmsexcedidos { get; set; }
    public string fecha { get; set; }
    public decimal horometroproximomantenimiento { get; set; }
    public decimal horometro { get; set; }

  }
}
