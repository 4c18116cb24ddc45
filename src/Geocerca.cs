/*
 * Describes one geofence with its name, group, type, speed and time limits, risk level and road
 * type.
 */
namespace SyraRen.NET
{
  /// <summary>
  /// Has no access modifier, so it is internal and usable only within its own assembly.
  /// </summary>
  class Geocerca
  {
    public string Nombre { get; set; }
    public string Grupo { get; set; }
    public string Latitud1 { get; set; }
    public string Longitud1 { get; set; }
    public string Latitud2 { get; set; }
    public string Longitud2 { get; set; }
    /// <summary>
    /// Coordinates, Shape and the limits are all kept as strings; nothing here parses or checks
    /// them.
    /// </summary>
    public string Tipo { get; set; }
    public string DescripcionTipo { get; set; }
    public string Shape { get; set; }
    public string UltimaLineaPoligono { get; set; }
    public string SegmentoID { get; set; }
    public string IdGoogle { get; set; }
    public bool Visible { get; set; }
    public string LimiteVelocidad { get; set; }
    public string LimiteTiempoDentro { get; set; }
    public string NivelRiesgo { get; set; }
    public string TipoCarretera { get; set; }
  }
}
