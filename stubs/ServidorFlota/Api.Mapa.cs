/*
 * Stand-in of the fleet server (a server that commands GPS devices), for running and testing the
 * client on this machine: the API's map figures: the centre of each zone (frmDemandaPedidosCementeras),
 * where completed taxi trips ended and where units raised an event (the heat map), and the
 * reverse geocoder the client asks for an address (Geocoding.ReverseGeocodingMT), which answers
 * the nearest of the known places.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace ServidorFlota
{
    public partial class DatosFlota
    {
        public List<Lugar> Lugares { get; set; } = new List<Lugar>();
        public List<EventoUnidad> Eventos { get; set; } = new List<EventoUnidad>();
    }

    public class Lugar
    {
        public string Nombre { get; set; }
        public string Estado { get; set; }
        public string Pais { get; set; }
        public double Latitud { get; set; }
        public double Longitud { get; set; }
    }

    /// <summary>
    /// A report of a unit with an event code (the client's GetEventDescription numbers).
    /// </summary>
    public class EventoUnidad
    {
        public int UnitID { get; set; }
        public DateTime Fecha { get; set; }
        public int NoEvento { get; set; }
        public string Latitud { get; set; }
        public string Longitud { get; set; }
    }

    public partial class ServidorHttp
    {
        /// <summary>
        /// The centre of each zone (not of the unit groups, type BAS): the mean of its segments'
        /// points.
        /// </summary>
        [Ruta("POST", "getcentrocuadrantes")]
        private object CentroCuadrantes(Peticion p)
        {
            Autenticar(p);
            return datos.Zonas.Where(z => z.Tipo != "BAS" && z.Segmentos.Count > 0).Select(z => new
            {
                z.Nombre,
                LatitudCentro = z.Segmentos.SelectMany(s => new[] { s.Latitud1, s.Latitud2 }).Select(Numero).Average(),
                LongitudCentro = z.Segmentos.SelectMany(s => new[] { s.Longitud1, s.Longitud2 }).Select(Numero).Average()
            }).ToList();
        }

        /// <summary>
        /// Where the user's completed taxi trips in the dates ended, with how many ended at each
        /// point.
        /// </summary>
        [Ruta("POST", "getservicetriplocations")]
        private object ViajesServicio(Peticion p)
        {
            UsuarioFlota usuario = Autenticar(p);
            DateTime inicio = Fecha(p.Texto("fechaInicio")).Date;
            DateTime termino = Fecha(p.Texto("fechaTermino")).Date;
            return datos.SolicitudesTaxi
                .Where(s => s.Usuario == usuario.UserID && s.Estatus == 4 && s.Fecha.Date >= inicio && s.Fecha.Date <= termino && s.LatitudDestino != "")
                .GroupBy(s => new { s.LatitudDestino, s.LongitudDestino })
                .Select(g => new { CantidadViajes = g.Count(), LatLlegadaCliente = g.Key.LatitudDestino, LonLlegadaCliente = g.Key.LongitudDestino })
                .ToList();
        }

        /// <summary>
        /// Where the user's units raised the event in the dates.
        /// </summary>
        [Ruta("POST", "geteventlocations")]
        private object UbicacionesEventos(Peticion p)
        {
            List<int> unidades = datos.UnidadesDe(Autenticar(p)).Select(u => u.UnitID).ToList();
            DateTime inicio = Fecha(p.Texto("fechaInicio")).Date;
            DateTime termino = Fecha(p.Texto("fechaTermino")).Date;
            return datos.Eventos
                .Where(e => unidades.Contains(e.UnitID) && e.NoEvento == p.Entero("noEvento") && e.Fecha.Date >= inicio && e.Fecha.Date <= termino)
                .Select(e => new { e.Latitud, e.Longitud })
                .ToList();
        }

        /// <summary>
        /// GET reversegeocoding?lat=&amp;lon=: {name, estado, pais} of the nearest place.
        /// </summary>
        [Ruta("GET", "reversegeocoding")]
        private object GeocodificacionInversa(Peticion p)
        {
            Lugar lugar = LugarCercano(p.Consulta["lat"], p.Consulta["lon"]);
            return new { name = lugar.Nombre, estado = lugar.Estado, pais = lugar.Pais };
        }

        private Lugar LugarCercano(string latitud, string longitud)
        {
            double lat = Numero(latitud), lon = Numero(longitud);
            return datos.Lugares.OrderBy(l => Math.Pow(l.Latitud - lat, 2) + Math.Pow(l.Longitud - lon, 2)).FirstOrDefault() ?? new Lugar();
        }

        private static double Numero(string texto)
        {
            double valor;
            double.TryParse(texto, NumberStyles.Float, CultureInfo.InvariantCulture, out valor);
            return valor;
        }
    }
}
