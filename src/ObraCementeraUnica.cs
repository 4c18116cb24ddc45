/*
 * Has the same members as ObraCementera plus Descripcion. The two classes are not related by
 * inheritance, so moving values between them means copying each member.
 */
namespace SyraRen.NET
{
  class ObraCementeraUnica
  {
    public string NoObra { get; set; }
    public string NombreObra { get; set; }
    public string NoCliente { get; set; }
    public string NombreCliente { get; set; }
    public string Cuadrante { get; set; }
    public double LatitudCentro { get; set; }
    public double LongitudCentro { get; set; }
    public string Descripcion { get; set; }
  }
}
