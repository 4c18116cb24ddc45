/*
 * Stand-in of the fleet server (a server that commands GPS devices), for running and testing the
 * client on this machine: the API's alarm ranges (named minimum and maximum values,
 * frmRangoAlarmas) and the zone alarms of the user's units (frmAdministrarAlarmasGeoCercas).
 */
using System.Collections.Generic;
using System.Linq;

namespace ServidorFlota
{
    public partial class DatosFlota
    {
        public List<RangoAlarmaFlota> RangosAlarmas { get; set; } = new List<RangoAlarmaFlota>();
        public List<AlarmaGeoCercaFlota> AlarmasGeoCercas { get; set; } = new List<AlarmaGeoCercaFlota>();
    }

    public class RangoAlarmaFlota
    {
        public int ID { get; set; }
        public string Nombre { get; set; }
        public decimal Minimo { get; set; }
        public decimal Maximo { get; set; }
    }

    /// <summary>
    /// An alarm of a unit on entering or leaving a zone, sent to a phone and an e-mail.
    /// </summary>
    public class AlarmaGeoCercaFlota
    {
        public string UnitID { get; set; }
        public string GeoCerca { get; set; }
        public string Evento { get; set; }
        public string Celular { get; set; }
        public string Email { get; set; }
    }

    public partial class ServidorHttp
    {
        [Ruta("POST", "getrangoalarmas")]
        private object RangosAlarmas(Peticion p)
        {
            Autenticar(p);
            return datos.RangosAlarmas.OrderBy(r => r.Nombre).Select(r => new { r.ID, r.Nombre, r.Minimo, r.Maximo, scs = p.Texto("scs") }).ToList();
        }

        /// <summary>
        /// A name is taken once; the minimum may not exceed the maximum.
        /// </summary>
        [Ruta("PUT", "agregarrangoalarma")]
        private object AgregarRangoAlarma(Peticion p)
        {
            Autenticar(p, "usuario", "password");
            string nombre = p.Texto("nombre").Trim();
            if (datos.RangosAlarmas.Any(r => r.Nombre == nombre)) return Respuesta("El rango " + nombre + " ya existe", "Error");
            if (p.Decimal("minimo") > p.Decimal("maximo")) return Respuesta("El minimo es mayor que el maximo", "Error");
            RangoAlarmaFlota rango = new RangoAlarmaFlota
            {
                ID = datos.RangosAlarmas.Select(r => r.ID).DefaultIfEmpty(0).Max() + 1,
                Nombre = nombre,
                Minimo = p.Decimal("minimo"),
                Maximo = p.Decimal("maximo")
            };
            datos.RangosAlarmas.Add(rango);
            datos.Guardar();
            return Respuesta("Rango " + nombre + " agregado", rango.ID.ToString());
        }

        /// <summary>
        /// DELETE eliminarrangoalarma/{id}/{name}/{scs}.
        /// </summary>
        [Ruta("DELETE", "eliminarrangoalarma")]
        private object EliminarRangoAlarma(Peticion p)
        {
            string id = p.Segmentos.ElementAtOrDefault(0);
            string nombre = p.Segmentos.ElementAtOrDefault(1);
            if (datos.RangosAlarmas.RemoveAll(r => r.ID.ToString() == id && r.Nombre == nombre) == 0)
            {
                return Respuesta("El rango " + nombre + " no existe", "Error");
            }
            datos.Guardar();
            return Respuesta("Rango " + nombre + " eliminado", "OK");
        }

        [Ruta("POST", "getalarmasgeocercas")]
        private object AlarmasGeoCercas(Peticion p)
        {
            List<string> unidades = datos.UnidadesDe(Autenticar(p)).Select(u => u.UnitID.ToString()).ToList();
            return datos.AlarmasGeoCercas.Where(a => unidades.Contains(a.UnitID)).ToList();
        }
    }
}
