/*
 * Stand-in of the fleet server (a server that commands GPS devices), for running and testing the
 * client on this machine: the directions service the client asks for an optimised route
 * (Geocoding.GetDirectionsGoogle, frmOptimizarRuta), answered in the layout of Google Directions
 * that the client reads, and the driving matrix it asks for a new trip's distance and time
 * (Geocoding.DistanciaTiempo, frmCreacionViajes), in LocationIQ's layout. The route is worked out
 * plainly from the points: the stops are visited nearest first from the start, each leg is the
 * straight-line (haversine) distance between its ends, driven at 40 km/h, and each end is named
 * after the nearest known place.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace ServidorFlota
{
    public partial class ServidorHttp
    {
        private const double VelocidadRuta = 40;

        /// <summary>
        /// GET directions?origin=lat,lon&amp;destination=lat,lon[&amp;waypoints=optimize:true|lat,lon|...]:
        /// {status, routes: [{waypoint_order, legs: [{distance {text}, duration {text},
        /// start_address, end_address, start_location {lat, lng}, end_location}]}]}; a missing end
        /// gives status INVALID_REQUEST and no routes.
        /// </summary>
        [Ruta("GET", "directions")]
        private object Direcciones(Peticion p)
        {
            double[] origen = Punto(p.Consulta["origin"]);
            double[] destino = Punto(p.Consulta["destination"]);
            if (origen == null || destino == null)
            {
                return new { status = "INVALID_REQUEST", routes = new object[0] };
            }
            List<string> partes = (p.Consulta["waypoints"] ?? "").Split('|').ToList();
            bool optimizar = partes.Count > 0 && partes[0] == "optimize:true";
            List<double[]> paradas = partes.Skip(optimizar ? 1 : 0).Select(Punto).Where(x => x != null).ToList();

            List<int> orden = new List<int>();
            double[] actual = origen;
            while (orden.Count < paradas.Count)
            {
                int siguiente = Enumerable.Range(0, paradas.Count).Where(i => !orden.Contains(i))
                    .OrderBy(i => optimizar ? Kilometros(actual, paradas[i]) : i).First();
                orden.Add(siguiente);
                actual = paradas[siguiente];
            }

            List<double[]> puntos = new List<double[]> { origen };
            puntos.AddRange(orden.Select(i => paradas[i]));
            puntos.Add(destino);
            var tramos = Enumerable.Range(0, puntos.Count - 1).Select(i =>
            {
                double km = Kilometros(puntos[i], puntos[i + 1]);
                return new
                {
                    distance = new { text = km.ToString("0.0", CultureInfo.InvariantCulture) + " km" },
                    duration = new { text = Math.Round(km / VelocidadRuta * 60) + " mins" },
                    start_address = LugarCercano(puntos[i]).Nombre,
                    end_address = LugarCercano(puntos[i + 1]).Nombre,
                    start_location = new { lat = puntos[i][0], lng = puntos[i][1] },
                    end_location = new { lat = puntos[i + 1][0], lng = puntos[i + 1][1] }
                };
            }).ToList();
            return new { status = "OK", routes = new[] { new { waypoint_order = orden, legs = tramos } } };
        }

        /// <summary>
        /// GET matrix/driving/lon,lat;lon,lat;...: {code, distances, durations}, row i column j
        /// from point i to point j in metres and seconds, worked out as a leg of the route; fewer
        /// than two points, or one that is not "lon,lat", give code InvalidQuery.
        /// </summary>
        [Ruta("GET", "matrix")]
        private object Matriz(Peticion p)
        {
            List<double[]> puntos = (p.Segmentos.Length > 1 ? p.Segmentos[1] : "").Split(';')
                .Select(x => x.Split(',')).Select(c => c.Length == 2 ? Punto(c[1] + "," + c[0]) : null).ToList();
            if (puntos.Count < 2 || puntos.Contains(null))
            {
                return new { code = "InvalidQuery" };
            }
            return new
            {
                code = "Ok",
                distances = puntos.Select(a => puntos.Select(b => Math.Round(Kilometros(a, b) * 1000, 1))),
                durations = puntos.Select(a => puntos.Select(b => Math.Round(Kilometros(a, b) / VelocidadRuta * 3600)))
            };
        }

        /// <summary>
        /// "lat,lon" as two numbers, or null.
        /// </summary>
        private static double[] Punto(string texto)
        {
            string[] partes = (texto ?? "").Split(',');
            double lat, lon;
            if (partes.Length != 2
                || !double.TryParse(partes[0], NumberStyles.Float, CultureInfo.InvariantCulture, out lat)
                || !double.TryParse(partes[1], NumberStyles.Float, CultureInfo.InvariantCulture, out lon))
            {
                return null;
            }
            return new[] { lat, lon };
        }

        private Lugar LugarCercano(double[] punto)
        {
            return datos.Lugares.OrderBy(l => Kilometros(punto, new[] { l.Latitud, l.Longitud })).FirstOrDefault() ?? new Lugar();
        }

        /// <summary>
        /// Great-circle distance in km (haversine, earth radius 6371 km).
        /// </summary>
        private static double Kilometros(double[] a, double[] b)
        {
            double radianes = Math.PI / 180;
            double dLat = (b[0] - a[0]) * radianes, dLon = (b[1] - a[1]) * radianes;
            double h = Math.Sin(dLat / 2) * Math.Sin(dLat / 2)
                + Math.Cos(a[0] * radianes) * Math.Cos(b[0] * radianes) * Math.Sin(dLon / 2) * Math.Sin(dLon / 2);
            return 6371 * 2 * Math.Atan2(Math.Sqrt(h), Math.Sqrt(1 - h));
        }
    }
}
