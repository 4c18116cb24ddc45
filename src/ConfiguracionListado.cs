/*
 * Saved layout of one column of the monitored-trips list (configuracion-monitoreo-viajes.json).
 */
namespace SyraRen.NET
{
  /// <summary>
  /// Nombre is the grid column's name; Orden is its DisplayIndex.
  /// </summary>
  public class ConfiguracionListado
  {
    public string Nombre { get; set; }
    public string Encabezado { get; set; }
    public int Ancho { get; set; }
    public bool Visible { get; set; }
    public int Orden { get; set; }
  }
}
