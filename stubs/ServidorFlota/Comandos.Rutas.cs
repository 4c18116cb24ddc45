/*
 * Stand-in of the fleet server (a server that commands GPS devices), for running and testing the
 * client on this machine: delivery routes and the zones of each route, with their order and
 * arrival time (frmAdministrarRutasReparto, over ConexionServidor). Replies in the layouts its
 * ProcesarCadena reads: "RRR|id|name", "RRCOK<id>", "RRDOK", "RGR|record|zone|order|time",
 * "GRCOK|record|zone|order|time", "GRDOK".
 */
using System.Collections.Generic;
using System.Linq;

namespace ServidorFlota
{
    public partial class DatosFlota
    {
        public List<RutaReparto> RutasReparto { get; set; } = new List<RutaReparto>();
    }

    public class RutaReparto
    {
        public int IdRuta { get; set; }
        public string Nombre { get; set; }
        public string Tipo { get; set; }
        public List<GeoCercaRuta> GeoCercas { get; set; } = new List<GeoCercaRuta>();
    }

    public class GeoCercaRuta
    {
        public int IdRegistro { get; set; }
        public string GeoCerca { get; set; }
        public int Orden { get; set; }
        public string HoraLlegada { get; set; }
    }

    public partial class ServidorTcp
    {
        /// <summary>
        /// "RRR" + user(10) + password(10) + route type(10): the routes of that type. Without the
        /// type (the request frmAsignarRutaReparto opens with) the delivery routes, "Reparto".
        /// </summary>
        [Comando("RRR", 33)]
        private string ListarRutas(Sesion sesion, string comando)
        {
            if (Credenciales(comando, 3) == null) return Expulsar();
            string tipo = comando.Length > 23 ? Campo(comando, 23, 10) : "Reparto";
            return Lote(datos.RutasReparto.Where(r => r.Tipo == tipo).Select(r => "RRR|" + r.IdRuta + "|" + r.Nombre));
        }

        /// <summary>
        /// "RRC|user|password|name|type|": creates the route and answers its id.
        /// </summary>
        [Comando("RRC|")]
        private string CrearRuta(Sesion sesion, string comando)
        {
            if (datos.Validar(Parte(comando, 1), Parte(comando, 2)) == null) return Expulsar();
            RutaReparto ruta = new RutaReparto
            {
                IdRuta = datos.RutasReparto.Select(r => r.IdRuta).DefaultIfEmpty(0).Max() + 1,
                Nombre = Parte(comando, 3).Trim(),
                Tipo = Parte(comando, 4).Trim()
            };
            datos.RutasReparto.Add(ruta);
            datos.Guardar();
            return Lote("RRCOK" + ruta.IdRuta);
        }

        /// <summary>
        /// "RRD|id": deletes the route.
        /// </summary>
        [Comando("RRD|")]
        private string EliminarRuta(Sesion sesion, string comando)
        {
            int id;
            int.TryParse(Parte(comando, 1), out id);
            if (datos.RutasReparto.RemoveAll(r => r.IdRuta == id) == 0) return Lote("FWDRoute Not Found");
            datos.Guardar();
            return Lote("RRDOK");
        }

        /// <summary>
        /// "RGR|id": the zones of the route in their order. A route without zones gets a message,
        /// which also enables the dialog's buttons again.
        /// </summary>
        [Comando("RGR|")]
        private string GeoCercasRuta(Sesion sesion, string comando)
        {
            RutaReparto ruta = Ruta(Parte(comando, 1));
            if (ruta == null) return Lote("FWDRoute Not Found");
            if (ruta.GeoCercas.Count == 0) return Lote("FWDGeofences Not Found");
            return Lote(ruta.GeoCercas.OrderBy(g => g.Orden).Select(g => "RGR|" + g.IdRegistro + "|" + g.GeoCerca + "|" + g.Orden + "|" + g.HoraLlegada));
        }

        /// <summary>
        /// "GRC|route id|zone|0|HH:mm:00|type|": adds the zone at the end of the route.
        /// </summary>
        [Comando("GRC|")]
        private string AgregarGeoCercaRuta(Sesion sesion, string comando)
        {
            RutaReparto ruta = Ruta(Parte(comando, 1));
            if (ruta == null) return Lote("FWDRoute Not Found");
            GeoCercaRuta geoCerca = new GeoCercaRuta
            {
                IdRegistro = datos.RutasReparto.SelectMany(r => r.GeoCercas).Select(g => g.IdRegistro).DefaultIfEmpty(0).Max() + 1,
                GeoCerca = Parte(comando, 2),
                Orden = ruta.GeoCercas.Count + 1,
                HoraLlegada = Parte(comando, 4)
            };
            ruta.GeoCercas.Add(geoCerca);
            datos.Guardar();
            return Lote("GRCOK|" + geoCerca.IdRegistro + "|" + geoCerca.GeoCerca + "|" + geoCerca.Orden + "|" + geoCerca.HoraLlegada);
        }

        /// <summary>
        /// "GRD|record|": takes that zone out of its route; the zones after it move up.
        /// </summary>
        [Comando("GRD|")]
        private string QuitarGeoCercaRuta(Sesion sesion, string comando)
        {
            int id;
            int.TryParse(Parte(comando, 1), out id);
            RutaReparto ruta = datos.RutasReparto.FirstOrDefault(r => r.GeoCercas.Any(g => g.IdRegistro == id));
            if (ruta == null) return Lote("FWDGeofence Not Found");
            ruta.GeoCercas.RemoveAll(g => g.IdRegistro == id);
            int orden = 1;
            foreach (GeoCercaRuta geoCerca in ruta.GeoCercas.OrderBy(g => g.Orden)) geoCerca.Orden = orden++;
            datos.Guardar();
            return Lote("GRDOK");
        }

        private RutaReparto Ruta(string id)
        {
            int numero;
            int.TryParse((id ?? "").Trim(), out numero);
            return datos.RutasReparto.FirstOrDefault(r => r.IdRuta == numero);
        }
    }
}
