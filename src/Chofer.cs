/*
 * A driver as GlobalClass.Choferes holds it for the trip, chat and driver-photo windows.
 */
namespace SyraRen.NET
{
  /// <summary>
  /// Driver record; Foto is the picture's file name under GlobalClass.RutaChoferesHTTP.
  /// </summary>
  public class Chofer
  {
    public string Nombre { get; set; }
    public string Telefono { get; set; }
    public string EmailChofer { get; set; }
    public string Foto { get; set; }
  }
}
