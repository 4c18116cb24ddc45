/*
 * Reply of the Google Geocoding API as Geocoding.ForwardGeocoding_Google_NEW returns it.
 */
namespace SyraRen.NET
{
  /// <summary>
  /// No caller reads a field of it, so it carries none.
  /// </summary>
  public class GeocodeResponse
  {
  }
}
