/*
 * Pairs a name with a centre point given as double latitude and longitude.
 */
namespace SyraRen.NET
{
  public class GeocercaCentro
  {
    public string Nombre { get; set; }
    public double LatitudCentro { get; set; }
    public double LongitudCentro { get; set; }
  }
}
