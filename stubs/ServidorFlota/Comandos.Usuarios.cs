/*
 * Stand-in of the fleet server (a server that commands GPS devices), for running and testing the
 * client on this machine: the taxi commands of the main window that Comandos.Taxi.cs (the taxi
 * request window's own connection) does not answer. ATS| sends a request to the taxi the user
 * picked (cmdAsignarTaxi_Click), GTC| reads the fares of a sector by taxi type
 * (cmdCargarPreciosSector_Click), and MarcaTaxi gives the RDR record of a unit its taxi flag and
 * service status, which the taxi search window (frmBuscarUnidades) lists. Taxis names the units
 * that are taxis.
 */
using System.Collections.Generic;
using System.Linq;

namespace ServidorFlota
{
    public partial class DatosFlota
    {
        /// <summary>
        /// The units that are taxis.
        /// </summary>
        public List<int> Taxis { get; set; } = new List<int>();

        public List<TarifaTaxi> TarifasTaxi { get; set; } = new List<TarifaTaxi>();
    }

    /// <summary>
    /// The fares of one taxi type (1 to 6) in a sector ("" outside any sector): flag fare, fare per
    /// minute at low speed, fare per kilometre, dynamic surcharge in % and minimum price.
    /// </summary>
    public class TarifaTaxi
    {
        public string Sector { get; set; } = "";
        public int Tipo { get; set; }
        public string Banderazo { get; set; } = "0";
        public string TarifaMin { get; set; } = "0";
        public string TarifaKm { get; set; } = "0";
        public string Dinamico { get; set; } = "0";
        public string PrecioMinimo { get; set; } = "0";
    }

    public partial class ServidorTcp
    {
        /// <summary>
        /// "ATS|request id|unit|": the request goes to that taxi, which answers from its own
        /// application; until then it is "sent" (1) with the unit and its driver. "ATS|OK|id", or
        /// "ATS|NO|id" when the request or the unit does not exist.
        /// </summary>
        [Comando("ATS|")]
        private string AsignarTaxi(Sesion sesion, string comando)
        {
            SolicitudTaxi solicitud = datos.SolicitudesTaxi.FirstOrDefault(s => s.IdSolicitud == Parte(comando, 1));
            UnidadFlota unidad = datos.Unidad(Parte(comando, 2));
            if (solicitud == null || unidad == null) return Lote("ATS|NO|" + Parte(comando, 1));
            solicitud.UnitID = unidad.UnitID.ToString();
            solicitud.Chofer = unidad.Chofer;
            solicitud.Estatus = 1;
            datos.Guardar();
            return Lote("ATS|OK|" + solicitud.IdSolicitud);
        }

        /// <summary>
        /// "GTC|user|password|sector|" (an empty sector for the fares outside any sector):
        /// "GTC|sector|type|flag fare|per minute|per km|dynamic %|minimum price|" for each taxi
        /// type that has fares there.
        /// </summary>
        [Comando("GTC|")]
        private string TarifasSector(Sesion sesion, string comando)
        {
            if (datos.Validar(Parte(comando, 1), Parte(comando, 2)) == null) return Expulsar();
            string sector = Parte(comando, 3).Trim();
            return Lote(datos.TarifasTaxi.Where(t => t.Sector == sector).OrderBy(t => t.Tipo).Select(t =>
                "GTC|" + t.Sector + "|" + t.Tipo + "|" + t.Banderazo + "|" + t.TarifaMin + "|" + t.TarifaKm + "|" + t.Dinamico + "|" + t.PrecioMinimo + "|"));
        }

        /// <summary>
        /// What an RDR record carries at 125 (1 character) and 126 (2): "1" for a unit of Taxis and
        /// its service status: busy (2) while a request of it has the taxi assigned, arriving or on
        /// the trip, sent (1) while one waits for the taxi's answer, else available (0). Other
        /// units: "0" and 0.
        /// </summary>
        private string MarcaTaxi(UnidadFlota unidad)
        {
            if (!datos.Taxis.Contains(unidad.UnitID)) return "0" + Fijo(0, 2);
            List<int> estatus = datos.SolicitudesTaxi.Where(s => s.UnitID == unidad.UnitID.ToString()).Select(s => s.Estatus).ToList();
            int servicio = estatus.Any(e => e == 2 || e == 3 || e == 5) ? 2 : estatus.Contains(1) ? 1 : 0;
            return "1" + Fijo(servicio, 2);
        }
    }
}
