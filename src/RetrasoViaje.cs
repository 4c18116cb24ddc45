/*
 * How late a monitored trip is, kept in the Tag of the trip's DiferenciaTiempo cell.
 */
namespace SyraRen.NET
{
  /// <summary>
  /// Ninguno is also what a cell without a value reads as.
  /// </summary>
  public enum RetrasoViaje
  {
    Ninguno,
    Menor,
    Mayor
  }
}
