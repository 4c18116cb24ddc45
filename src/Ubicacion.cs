/*
 * An address found by reverse geocoding, with the point it was asked for.
 */
namespace SyraRen.NET
{
  /// <summary>
  /// A failed lookup gives an Ubicacion whose fields are all null.
  /// </summary>
  public class Ubicacion
  {
    public string Direccion { get; set; }
    public string Latitud { get; set; }
    public string Longitud { get; set; }
    public string Estado { get; set; }
    public string Pais { get; set; }
  }
}
