/*
 * One geofence alarm as the getalarmasgeocercas call of MT_API returns it.
 */
namespace SyraRen.NET
{
  /// <summary>
  /// Alarm raised when a unit triggers Evento on a geofence, sent to the given phone and email.
  /// </summary>
  public class AlarmaGeoCerca
  {
    public string UnitID { get; set; }
    public string GeoCerca { get; set; }
    public string Evento { get; set; }
    public string Celular { get; set; }
    public string Email { get; set; }
  }
}
