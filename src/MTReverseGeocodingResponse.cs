/*
 * The reply of the in-house reverse-geocoding service (api/v1/reversegeocoding) that
 * Geocoding.ReverseGeocodingMT reads.
 */
namespace SyraRen.NET
{
  /// <summary>
  /// Name is the address text.
  /// </summary>
  public class MTReverseGeocodingResponse
  {
    public string Name { get; set; }
    public string Estado { get; set; }
    public string Pais { get; set; }
  }
}
