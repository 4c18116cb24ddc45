/*
 * The heat map the user asked for in frmHeatMap: what to draw and for which dates.
 */
namespace SyraRen.NET
{
  /// <summary>
  /// Tipo is "ViajesServicios", "Eventos" or "DemandaPedidosCementeras"; NoEvento is the event
  /// number for "Eventos" and 0 otherwise. The dates are MM/dd/yyyy text.
  /// </summary>
  public class HeatMap
  {
    public string Tipo { get; set; }
    public string FechaInicio { get; set; }
    public string FechaTermino { get; set; }
    public int NoEvento { get; set; }
  }
}
