/*
 * The part of a LocationIQ reverse-geocoding reply (reverse.php, format=json) that
 * Geocoding.ReverseGeocodingLIQ reads.
 */
namespace SyraRen.NET
{
  /// <summary>
  /// Read with the web defaults of ReadFromJsonAsync, which ignore case, so Display_Name binds to
  /// "display_name".
  /// </summary>
  public class LIQReverseGeocodingResponse
  {
    public string Display_Name { get; set; }
    public LIQAddress Address { get; set; }

    public class LIQAddress
    {
      public string State { get; set; }
      public string Country { get; set; }
    }
  }
}
