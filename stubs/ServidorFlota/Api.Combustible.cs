/*
 * Stand-in of the fleet server (a server that commands GPS devices), for running and testing the
 * client on this machine: the API's fuel figures: the account's average fuel price per month of
 * a year (frmCostoPromedioCombustible) and each unit's monthly fuel allowance.
 */
using System.Collections.Generic;
using System.Linq;

namespace ServidorFlota
{
    public partial class DatosFlota
    {
        public List<CostoCombustibleFlota> CostosCombustible { get; set; } = new List<CostoCombustibleFlota>();
        public List<DotacionCombustibleFlota> DotacionesCombustible { get; set; } = new List<DotacionCombustibleFlota>();
    }

    /// <summary>
    /// Twelve monthly values of one year, January first.
    /// </summary>
    public class CostoCombustibleFlota
    {
        public int IdRegistro { get; set; }
        public int Year { get; set; }
        public List<decimal> Meses { get; set; } = new List<decimal>();
    }

    public class DotacionCombustibleFlota : CostoCombustibleFlota
    {
        public int UnitID { get; set; }
    }

    public partial class ServidorHttp
    {
        private static readonly string[] NombresMeses =
        {
            "enero", "febrero", "marzo", "abril", "mayo", "junio", "julio", "agosto", "septiembre", "octubre", "noviembre", "diciembre"
        };

        /// <summary>
        /// The prices of the year with an empty errorMsg (frmCostoPromedioCombustible takes "" as
        /// success), or JSON null when the year has none.
        /// </summary>
        [Ruta("POST", "getcostocombustible")]
        private object CostoCombustible(Peticion p)
        {
            Autenticar(p);
            CostoCombustibleFlota costo = datos.CostosCombustible.FirstOrDefault(c => c.Year == p.Entero("year"));
            return costo == null ? null : Meses(costo, new Dictionary<string, object> { { "idRegistro", costo.IdRegistro }, { "year", costo.Year }, { "errorMsg", "" } });
        }

        [Ruta("PUT", "actualizarcostocombustible")]
        private object ActualizarCostoCombustible(Peticion p)
        {
            Autenticar(p, "usuario", "password");
            CostoCombustibleFlota costo = datos.CostosCombustible.FirstOrDefault(c => c.Year == p.Entero("year"));
            if (costo == null)
            {
                costo = new CostoCombustibleFlota { IdRegistro = datos.CostosCombustible.Select(c => c.IdRegistro).DefaultIfEmpty(0).Max() + 1, Year = p.Entero("year") };
                datos.CostosCombustible.Add(costo);
            }
            costo.Meses = NombresMeses.Select(p.Decimal).ToList();
            datos.Guardar();
            return "OK";
        }

        [Ruta("POST", "getdotacioncombustible")]
        private object DotacionCombustible(Peticion p)
        {
            UnidadFlota unidad = UnidadDe(Autenticar(p), p.Texto("unitID"));
            DotacionCombustibleFlota dotacion = datos.DotacionesCombustible.FirstOrDefault(d => d.UnitID == unidad.UnitID && d.Year == p.Entero("year"));
            return dotacion == null ? null : Meses(dotacion, new Dictionary<string, object> { { "idRegistro", dotacion.IdRegistro }, { "unitID", dotacion.UnitID }, { "year", dotacion.Year } });
        }

        [Ruta("PUT", "actualizardotacioncombustible")]
        private object ActualizarDotacionCombustible(Peticion p)
        {
            UnidadFlota unidad = UnidadDe(Autenticar(p), p.Texto("unitID"));
            DotacionCombustibleFlota dotacion = datos.DotacionesCombustible.FirstOrDefault(d => d.UnitID == unidad.UnitID && d.Year == p.Entero("year"));
            if (dotacion == null)
            {
                dotacion = new DotacionCombustibleFlota { IdRegistro = datos.DotacionesCombustible.Select(d => d.IdRegistro).DefaultIfEmpty(0).Max() + 1, UnitID = unidad.UnitID, Year = p.Entero("year") };
                datos.DotacionesCombustible.Add(dotacion);
            }
            dotacion.Meses = NombresMeses.Select(p.Decimal).ToList();
            datos.Guardar();
            return "OK";
        }

        private static Dictionary<string, object> Meses(CostoCombustibleFlota valores, Dictionary<string, object> respuesta)
        {
            for (int mes = 0; mes < 12; mes++)
            {
                respuesta.Add(NombresMeses[mes], mes < valores.Meses.Count ? valores.Meses[mes] : 0m);
            }
            return respuesta;
        }
    }
}
