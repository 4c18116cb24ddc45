/*
 * Pairs a trip count with the customer arrival latitude and longitude, both kept as text.
 */
namespace SyraRen.NET
{
  public class ViajesLocations
  {
    public int CantidadViajes { get; set; }
    public string LatLlegadaCliente { get; set; }
    public string LonLlegadaCliente { get; set; }
  }
}
