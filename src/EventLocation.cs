/*
 * One point of the event heat map, as the geteventlocations call of MT_API returns it.
 */
namespace SyraRen.NET
{
  /// <summary>
  /// Position of one event, kept as text like ViajesLocations; the heat map joins the values with
  /// '|'.
  /// </summary>
  public class EventLocation
  {
    public string Latitud { get; set; }
    public string Longitud { get; set; }
  }
}
