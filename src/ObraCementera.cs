/*
 * Describes a work site with its number, name, client, quadrant and centre coordinates; being
 * internal, it is usable only within its assembly.
 */
namespace SyraRen.NET
{
  class ObraCementera
  {
    public string NoObra { get; set; }
    public string NombreObra { get; set; }
    public string NoCliente { get; set; }
    public string NombreCliente { get; set; }
    public string Cuadrante { get; set; }
    public double LatitudCentro { get; set; }
    public double LongitudCentro { get; set; }
  }
}
