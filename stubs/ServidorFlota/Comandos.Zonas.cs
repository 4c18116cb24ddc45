/*
 * Stand-in of the fleet server (a server that commands GPS devices), for running and testing the
 * client on this machine: the zone commands of the main window that the other files do not
 * answer. RZM| edits a zone segment (cmdEditarGeoCerca_Click); PHG, EHG, EHC and CHG keep the
 * departure schedule of units at zones (frmProgramarHorarioGeoCerca); OHP| and AHP| read and
 * save a unit's allowed driving hours (frmHorario, through its own one-shot connection); AZB|
 * sets or clears a unit's base zone (frmZonaBase, "Remover de Zona Base"). Like RZC and RZE,
 * an edit is acknowledged with a record that begins with its command ("RZMOK"), which is what
 * the main window waits for before it changes its lists; the schedule commands answer with a
 * FWD text for the event log.
 */
using System.Collections.Generic;
using System.Linq;

namespace ServidorFlota
{
    public partial class DatosFlota
    {
        /// <summary>
        /// Departure times of units at zones (PHG adds, EHG/EHC delete, CHG copies).
        /// </summary>
        public List<HorarioGeoCerca> HorariosGeoCercas { get; set; } = new List<HorarioGeoCerca>();

        /// <summary>
        /// Allowed driving hours of units (AHP saves, OHP| reads).
        /// </summary>
        public List<HorarioPermitido> HorariosPermitidos { get; set; } = new List<HorarioPermitido>();
    }

    public class HorarioGeoCerca
    {
        public int UnitID { get; set; }
        public string Zona { get; set; }
        public string Hora { get; set; }
    }

    public class HorarioPermitido
    {
        public int UnitID { get; set; }
        public bool Activo { get; set; }
        public string Inicio { get; set; }
        public string Termino { get; set; }
    }

    public partial class ServidorTcp
    {
        /// <summary>
        /// "RZM|user|password|zone|segment id|new name|speed limit|time limit|risk level|type|road
        /// type|": the segments of the zone with that id take the new values; with a new name
        /// they move to the zone of that name (made when missing).
        /// </summary>
        [Comando("RZM|")]
        private string EditarZona(Sesion sesion, string comando)
        {
            if (datos.Validar(Parte(comando, 1), Parte(comando, 2)) == null) return Expulsar();
            ZonaFlota zona = datos.Zona(Parte(comando, 3));
            string segmento = Parte(comando, 4).Trim();
            if (zona == null || zona.Segmentos.All(s => s.SegmentoID != segmento)) return Lote("FWDZone Not Found");
            List<SegmentoZona> editados = zona.Segmentos.Where(s => s.SegmentoID == segmento).ToList();
            foreach (SegmentoZona s in editados)
            {
                s.LimiteVelocidad = Parte(comando, 6);
                s.LimiteTiempo = Parte(comando, 7);
                s.NivelRiesgo = Parte(comando, 8);
                s.TipoCarretera = Parte(comando, 10);
            }
            string nombre = Parte(comando, 5).Trim();
            if (nombre != "" && nombre != zona.Nombre)
            {
                ZonaFlota destino = datos.Zona(nombre);
                if (destino == null)
                {
                    destino = new ZonaFlota { Nombre = nombre, Tipo = zona.Tipo, GrupoGeoCercas = zona.GrupoGeoCercas, Segmentos = new List<SegmentoZona>() };
                    datos.Zonas.Add(destino);
                }
                zona.Segmentos.RemoveAll(editados.Contains);
                destino.Segmentos.AddRange(editados);
                if (zona.Segmentos.Count == 0) datos.Zonas.Remove(zona);
            }
            datos.Guardar();
            return Lote("RZMOK");
        }

        /// <summary>
        /// "PHG" / "EHG" + unit(6) + zone(50) + time "HH:mm:ss"(8): adds or deletes that departure
        /// time.
        /// </summary>
        [Comando("PHG", 67)]
        [Comando("EHG", 67)]
        private string HorarioGeoCercaUnidad(Sesion sesion, string comando)
        {
            UnidadFlota unidad = datos.Unidad(Campo(comando, 3, 6));
            if (unidad == null) return Lote("FWDVehicle Not Found");
            string zona = Campo(comando, 9, 50);
            string hora = Campo(comando, 59, 8);
            if (datos.Zona(zona) == null) return Lote("FWDZone Not Found");
            datos.HorariosGeoCercas.RemoveAll(h => h.UnitID == unidad.UnitID && h.Zona == zona && h.Hora == hora);
            if (comando.StartsWith("PHG"))
            {
                datos.HorariosGeoCercas.Add(new HorarioGeoCerca { UnitID = unidad.UnitID, Zona = zona, Hora = hora });
            }
            datos.Guardar();
            return Lote(comando.StartsWith("PHG")
                ? "FWDSchedule added: unit " + unidad.UnitID + ", " + zona + " " + hora
                : "FWDSchedule deleted: unit " + unidad.UnitID + ", " + zona + " " + hora);
        }

        /// <summary>
        /// "EHC" + unit(6): deletes every departure time of the unit.
        /// </summary>
        [Comando("EHC", 9)]
        private string EliminarHorariosUnidad(Sesion sesion, string comando)
        {
            UnidadFlota unidad = datos.Unidad(Campo(comando, 3, 6));
            if (unidad == null) return Lote("FWDVehicle Not Found");
            int eliminados = datos.HorariosGeoCercas.RemoveAll(h => h.UnitID == unidad.UnitID);
            datos.Guardar();
            return Lote("FWDSchedule of unit " + unidad.UnitID + " deleted (" + eliminados + ")");
        }

        /// <summary>
        /// "CHG" + unit(6) + unit(6): the second unit's departure times become a copy of the
        /// first one's.
        /// </summary>
        [Comando("CHG", 15)]
        private string CopiarHorariosUnidad(Sesion sesion, string comando)
        {
            UnidadFlota origen = datos.Unidad(Campo(comando, 3, 6));
            UnidadFlota destino = datos.Unidad(Campo(comando, 9, 6));
            if (origen == null || destino == null) return Lote("FWDVehicle Not Found");
            datos.HorariosGeoCercas.RemoveAll(h => h.UnitID == destino.UnitID);
            datos.HorariosGeoCercas.AddRange(datos.HorariosGeoCercas.Where(h => h.UnitID == origen.UnitID).ToList()
                .Select(h => new HorarioGeoCerca { UnitID = destino.UnitID, Zona = h.Zona, Hora = h.Hora }));
            datos.Guardar();
            return Lote("FWDSchedule of unit " + origen.UnitID + " copied to unit " + destino.UnitID);
        }

        /// <summary>
        /// "OHP|user|password|unit|": "OHP|unit|active 1/0|HH:mm|HH:mm|", the unit's allowed hours
        /// (none kept: not restricted, 00:00 to 23:59).
        /// </summary>
        [Comando("OHP|")]
        private string HorarioPermitidoUnidad(Sesion sesion, string comando)
        {
            if (datos.Validar(Parte(comando, 1), Parte(comando, 2)) == null) return Expulsar();
            UnidadFlota unidad = datos.Unidad(Parte(comando, 3));
            if (unidad == null) return Lote("FWDVehicle Not Found");
            HorarioPermitido horario = datos.HorariosPermitidos.FirstOrDefault(h => h.UnitID == unidad.UnitID)
                ?? new HorarioPermitido { UnitID = unidad.UnitID, Activo = false, Inicio = "00:00", Termino = "23:59" };
            return Lote("OHP|" + unidad.UnitID + "|" + (horario.Activo ? "1" : "0") + "|" + horario.Inicio + "|" + horario.Termino + "|");
        }

        /// <summary>
        /// "AHP|user|password|unit|active 1/0|HH:mm|HH:mm|": saves the unit's allowed hours,
        /// "AHP|OK|".
        /// </summary>
        [Comando("AHP|")]
        private string GuardarHorarioPermitido(Sesion sesion, string comando)
        {
            if (datos.Validar(Parte(comando, 1), Parte(comando, 2)) == null) return Expulsar();
            UnidadFlota unidad = datos.Unidad(Parte(comando, 3));
            if (unidad == null) return Lote("FWDVehicle Not Found");
            datos.HorariosPermitidos.RemoveAll(h => h.UnitID == unidad.UnitID);
            datos.HorariosPermitidos.Add(new HorarioPermitido { UnitID = unidad.UnitID, Activo = Parte(comando, 4) == "1", Inicio = Parte(comando, 5), Termino = Parte(comando, 6) });
            datos.Guardar();
            return Lote("AHP|OK|");
        }

        /// <summary>
        /// "AZB|unit|zone|user|password": the unit's base zone; an empty zone takes it away.
        /// </summary>
        [Comando("AZB|")]
        private string AsignarZonaBase(Sesion sesion, string comando)
        {
            if (datos.Validar(Parte(comando, 3), Parte(comando, 4)) == null) return Expulsar();
            UnidadFlota unidad = datos.Unidad(Parte(comando, 1));
            if (unidad == null) return Lote("FWDVehicle Not Found");
            string zona = Parte(comando, 2).Trim();
            if (zona != "" && datos.Zona(zona) == null) return Lote("FWDZone Not Found");
            unidad.Base = zona;
            datos.Guardar();
            return Lote("AZBOK");
        }
    }
}
