/*
 * Stand-in of the fleet server (a server that commands GPS devices), for running and testing the
 * client on this machine: the CAN bus readings of the units over time (frmCANbusDashboard2, and
 * the API's getcanbushistory / actualizarvalorescanbus). A reading is the device's '|'-separated
 * list of values at one moment.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace ServidorFlota
{
    public partial class DatosFlota
    {
        public List<LecturaCANbus> HistorialCANbus { get; set; } = new List<LecturaCANbus>();
    }

    public class LecturaCANbus
    {
        public int UnitID { get; set; }
        public DateTime Fecha { get; set; }
        public string ValoresCANbus { get; set; }
    }

    public partial class ServidorTcp
    {
        /// <summary>
        /// "RCH|unit|MM/dd/yyyy|MM/dd/yyyy|HH|mm|HH|mm|": the unit's readings from the first day
        /// and time to the last, each "RCH;unit;MM/dd/yyyy;HH:mm:ss;values", in time order. An
        /// empty answer is "$@", so the window still redraws.
        /// </summary>
        [Comando("RCH|")]
        private string HistorialCANbus(Sesion sesion, string comando)
        {
            int unidad;
            int.TryParse(Parte(comando, 1), out unidad);
            DateTime inicio = DateTime.ParseExact(Parte(comando, 2) + " " + Parte(comando, 4) + ":" + Parte(comando, 5), "MM/dd/yyyy HH:mm", CultureInfo.InvariantCulture);
            DateTime termino = DateTime.ParseExact(Parte(comando, 3) + " " + Parte(comando, 6) + ":" + Parte(comando, 7), "MM/dd/yyyy HH:mm", CultureInfo.InvariantCulture).AddMinutes(1);
            List<string> registros = datos.HistorialCANbus
                .Where(l => l.UnitID == unidad && l.Fecha >= inicio && l.Fecha < termino)
                .OrderBy(l => l.Fecha)
                .Select(l => "RCH;" + l.UnitID + ";" + l.Fecha.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + ";"
                    + l.Fecha.ToString("HH:mm:ss", CultureInfo.InvariantCulture) + ";" + l.ValoresCANbus)
                .ToList();
            return registros.Count == 0 ? "$@" : Lote(registros);
        }
    }
}
