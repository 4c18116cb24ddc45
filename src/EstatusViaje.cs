/*
 * State of a monitored trip, kept in the Tag of the trip's Status cell.
 */
namespace SyraRen.NET
{
  /// <summary>
  /// Desconocido is what a cell without a state reads as.
  /// </summary>
  public enum EstatusViaje
  {
    SinIniciar,
    ATiempo,
    Retrasado,
    Completado,
    Detenido,
    Cancelado,
    Desconocido
  }
}
