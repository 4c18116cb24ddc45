/*
 * One zone in the list that the addgeofence call of MT_API sends.
 */
namespace SyraRen.NET
{
  /// <summary>
  /// Zone sent to the service. No caller sets a field of it, so it carries none.
  /// </summary>
  public class TZona
  {
  }
}
