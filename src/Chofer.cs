/*
 * A driver as GlobalClass.Choferes holds it for the trip, chat and driver-photo windows.
 */
namespace SyraRen.NET
{
  /// <summary>
  /// Driver record as the fleet server keeps it (MT_API.GetChoferes); IdChofer is its number
  /// there, the one the driver requests carry; Foto is the picture's file name under
  /// GlobalClass.RutaChoferesHTTP.
  /// </summary>
  public class Chofer
  {
    public int IdChofer { get; set; }
    public string Nombre { get; set; }
    public string Telefono { get; set; }
    public string EmailChofer { get; set; }
    public string Foto { get; set; }
  }
}
