/*
 * Stand-in of the fleet server (a server that commands GPS devices), for running and testing the
 * client on this machine: the concrete plants' trip figures (frmDashboardCementera). Each
 * delivered load is one ViajeCementera of a plant (the unit's base); EVC sums them per plant over
 * the asked days.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace ServidorFlota
{
    public partial class DatosFlota
    {
        public List<ViajeCementera> ViajesCementera { get; set; } = new List<ViajeCementera>();
    }

    /// <summary>
    /// One load: the plant, the unit, when it left, the kilometres and the minutes of the cycle
    /// and of its stages (waiting at the plant, transit, on site, return).
    /// </summary>
    public class ViajeCementera
    {
        public string Base { get; set; }
        public int UnitID { get; set; }
        public DateTime Fecha { get; set; }
        public double Kilometros { get; set; }
        public double MinutosCiclo { get; set; }
        public double MinutosEsperaPlanta { get; set; }
        public double MinutosTranslado { get; set; }
        public double MinutosEnObra { get; set; }
        public double MinutosRegresoPlanta { get; set; }
    }

    public partial class ServidorTcp
    {
        /// <summary>
        /// "EVC|user|MM/dd/yyyy|MM/dd/yyyy|": per plant with loads in those days,
        /// "EVC|plant|trips|km|units with trips|cycle|waiting at plant|transit|on site|return|
        /// units of the plant". An empty answer is "$@", so the window still redraws.
        /// </summary>
        [Comando("EVC|")]
        private string EstadisticasCementera(Sesion sesion, string comando)
        {
            if (datos.Usuario(Parte(comando, 1)) == null) return Expulsar();
            DateTime inicio = DateTime.ParseExact(Parte(comando, 2), "MM/dd/yyyy", CultureInfo.InvariantCulture);
            DateTime termino = DateTime.ParseExact(Parte(comando, 3), "MM/dd/yyyy", CultureInfo.InvariantCulture);
            List<string> registros = datos.ViajesCementera
                .Where(v => v.Fecha.Date >= inicio && v.Fecha.Date <= termino)
                .GroupBy(v => v.Base)
                .OrderBy(g => g.Key)
                .Select(g => string.Join("|", new object[]
                {
                    "EVC", g.Key, g.Count(), g.Sum(v => v.Kilometros), g.Select(v => v.UnitID).Distinct().Count(),
                    g.Sum(v => v.MinutosCiclo), g.Sum(v => v.MinutosEsperaPlanta), g.Sum(v => v.MinutosTranslado),
                    g.Sum(v => v.MinutosEnObra), g.Sum(v => v.MinutosRegresoPlanta), datos.Unidades.Count(u => u.Base == g.Key)
                }.Select(x => Convert.ToString(x, CultureInfo.InvariantCulture))))
                .ToList();
            return registros.Count == 0 ? "$@" : Lote(registros);
        }
    }
}
