/*
 * The part of a Google Distance Matrix reply that Geocoding.DistanciaTiempo_Google reads: the
 * distance (metres) and duration (seconds) of the first element of the first row.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace SyraRen.NET
{
  /// <summary>
  /// One caller reads it with JsonSerializer.Deserialize, which matches names by case, so each
  /// property names Google's lower-case field.
  /// </summary>
  public class DistanceMatrixResponse
  {
    [JsonPropertyName("rows")]
    public List<Fila> Rows { get; set; }

    public class Fila
    {
      [JsonPropertyName("elements")]
      public List<Elemento> Elements { get; set; }
    }

    public class Elemento
    {
      [JsonPropertyName("distance")]
      public Valor Distance { get; set; }

      [JsonPropertyName("duration")]
      public Valor Duration { get; set; }
    }

    public class Valor
    {
      [JsonPropertyName("value")]
      public long Value { get; set; }
    }
  }
}
