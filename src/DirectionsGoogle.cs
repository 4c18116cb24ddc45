/*
 * The part of a Google Directions reply that frmOptimizarRuta reads: the status, the visiting
 * order of the stops and, per leg, distance, duration and both ends. The whole object is also
 * handed to the map page's DibujarRuta.
 */
using System.Collections.Generic;

namespace SyraRen.NET.Directions
{
  /// <summary>
  /// Property names are Google's own, so the reply binds as it is. A failed request gives an empty
  /// status and no routes.
  /// </summary>
  public class DirectionsGoogle
  {
    public string status { get; set; } = "";
    public List<Route> routes { get; set; } = new List<Route>();
  }

  public class Route
  {
    /// <summary>
    /// Original index of each stop, in visiting order.
    /// </summary>
    public List<int> waypoint_order { get; set; } = new List<int>();
    public List<Leg> legs { get; set; } = new List<Leg>();
  }

  /// <summary>
  /// One stretch of the route, from one stop to the next.
  /// </summary>
  public class Leg
  {
    public TextoLeg distance { get; set; }
    public TextoLeg duration { get; set; }
    public string start_address { get; set; }
    public string end_address { get; set; }
    public Coordenada start_location { get; set; }
    public Coordenada end_location { get; set; }
  }

  public class TextoLeg
  {
    public string text { get; set; }
  }

  public class Coordenada
  {
    public double lat { get; set; }
    public double lng { get; set; }
  }
}
