/*
 * Stand-in of the fleet server (a server that commands GPS devices), for running and testing the
 * client on this machine: the settings the main window's dialogs save and read back over its own
 * connection. Alarm settings of a unit or a group (frmAlarmas: AAU|/AAG| save, RFA/FAG read),
 * route assignments of a unit (frmAsignarRuta: ARU adds, ARD removes, RAR lists), delivery routes
 * assigned to a unit (frmAsignarRutaReparto: CRU| adds, RUE| removes, RRU| lists), urban taxi
 * prices (APU| saves, OPU| reads) and the automatic power-off (AAA| saves, OAA| reads). Each read
 * answers in the layout of its save, as written where frmMainMenu.ProcesarCadena.cs decodes it; a
 * save is acknowledged with its prefix and "OK", which the main window skips.
 */
using System.Collections.Generic;
using System.Linq;

namespace ServidorFlota
{
    public partial class DatosFlota
    {
        public List<AlarmasConfiguradas> AlarmasConfiguradas { get; set; } = new List<AlarmasConfiguradas>();
        public List<AsignacionRuta> AsignacionesRutas { get; set; } = new List<AsignacionRuta>();
        public List<AsignacionRutaReparto> AsignacionesRutasReparto { get; set; } = new List<AsignacionRutaReparto>();
        public List<PrecioUrbano> PreciosUrbanos { get; set; } = new List<PrecioUrbano>();
        public List<ApagadoAutomatico> ApagadosAutomaticos { get; set; } = new List<ApagadoAutomatico>();
    }

    /// <summary>
    /// The alarms of a unit (Grupo false) or a group: the option mask and the values that follow
    /// it (18 boxes, the automatic-location minutes and the maximum RPM).
    /// </summary>
    public class AlarmasConfiguradas
    {
        public string Destino { get; set; }
        public bool Grupo { get; set; }
        public string ZonaBase { get; set; } = "";
        public string Mascara { get; set; }
        public List<string> Valores { get; set; } = new List<string>();
    }

    /// <summary>
    /// A route of a unit on a date, or weekly (Fecha 01/01/1900 and Dia 1 Sunday .. 7 Saturday).
    /// </summary>
    public class AsignacionRuta
    {
        public int UnitID { get; set; }
        public string Fecha { get; set; }
        public string HoraInicio { get; set; }
        public string HoraTermino { get; set; }
        public string Ruta { get; set; }
        public string Dia { get; set; }
    }

    public class AsignacionRutaReparto
    {
        public int IdRegistro { get; set; }
        public int IdRuta { get; set; }
        public int UnitID { get; set; }
        public string Dia { get; set; }
    }

    /// <summary>
    /// Prices of a unit; UnitID "" holds the prices for every unit.
    /// </summary>
    public class PrecioUrbano
    {
        public string UnitID { get; set; }
        public string Precio { get; set; }
        public string PrecioDescuento { get; set; }
    }

    /// <summary>
    /// Automatic power-off of a unit or a group; times hh:mm.
    /// </summary>
    public class ApagadoAutomatico
    {
        public string UnitID { get; set; } = "";
        public string Grupo { get; set; } = "";
        public string Activo { get; set; }
        public string HoraApagado { get; set; }
        public string HoraEncendido { get; set; }
    }

    public partial class ServidorTcp
    {
        /// <summary>
        /// "AAU|unit|user|password|base zone|mask|values...|" and "AAG|group|user|password||mask|values...|".
        /// </summary>
        [Comando("AAU|")]
        [Comando("AAG|")]
        private string GuardarAlarmas(Sesion sesion, string comando)
        {
            if (datos.Validar(Parte(comando, 2), Parte(comando, 3)) == null) return Expulsar();
            bool grupo = comando.StartsWith("AAG");
            string destino = Parte(comando, 1).Trim();
            datos.AlarmasConfiguradas.RemoveAll(a => a.Destino == destino && a.Grupo == grupo);
            string[] partes = comando.Split('|');
            datos.AlarmasConfiguradas.Add(new AlarmasConfiguradas
            {
                Destino = destino,
                Grupo = grupo,
                ZonaBase = Parte(comando, 4),
                Mascara = Parte(comando, 5),
                Valores = partes.Skip(6).Take(partes.Length - 7).ToList()
            });
            datos.Guardar();
            return Lote("FWDAlarm refresh Succesful");
        }

        /// <summary>
        /// "RFA" + unit(6) + user(10) + password(10) and "FAG" + user(10) + password(10) +
        /// group(50): "RFA|unit|mask|values...|" / "FAG|group|mask|values...|"; nothing saved yet
        /// gives every option off, empty values, 60 minutes and 0 RPM.
        /// </summary>
        [Comando("RFA", 29)]
        [Comando("FAG", 73)]
        private string LeerAlarmas(Sesion sesion, string comando)
        {
            bool grupo = comando.StartsWith("FAG");
            if (Credenciales(comando, grupo ? 3 : 9) == null) return Expulsar();
            string destino = grupo ? Campo(comando, 23, 50) : Campo(comando, 3, 6);
            AlarmasConfiguradas alarmas = datos.AlarmasConfiguradas.FirstOrDefault(a => a.Destino == destino && a.Grupo == grupo);
            string mascara = alarmas != null ? alarmas.Mascara : new string('0', 48);
            List<string> valores = alarmas != null ? alarmas.Valores : Enumerable.Repeat("", 18).Concat(new[] { "60", "0" }).ToList();
            return Lote((grupo ? "FAG|" : "RFA|") + destino + "|" + mascara + "|" + string.Join("|", valores) + "|");
        }

        /// <summary>
        /// "ARU" + unit(6) + date(10) + start(8) + end(8) + route(50) + day(1).
        /// </summary>
        [Comando("ARU", 86)]
        private string AsignarRuta(Sesion sesion, string comando)
        {
            int unidad;
            if (!int.TryParse(Campo(comando, 3, 6), out unidad)) return Lote("FWDVehicle Not Found");
            datos.AsignacionesRutas.Add(new AsignacionRuta
            {
                UnitID = unidad,
                Fecha = Campo(comando, 9, 10),
                HoraInicio = Campo(comando, 19, 8),
                HoraTermino = Campo(comando, 27, 8),
                Ruta = Campo(comando, 35, 50),
                Dia = Campo(comando, 85, 1)
            });
            datos.Guardar();
            return Lote("ARUOK");
        }

        /// <summary>
        /// "ARD" in the ARU layout: removes the assignment with that unit, date, times and route.
        /// </summary>
        [Comando("ARD", 86)]
        private string QuitarRuta(Sesion sesion, string comando)
        {
            int unidad;
            int.TryParse(Campo(comando, 3, 6), out unidad);
            datos.AsignacionesRutas.RemoveAll(a => a.UnitID == unidad && a.Fecha == Campo(comando, 9, 10) && a.HoraInicio == Campo(comando, 19, 8)
                && a.HoraTermino == Campo(comando, 27, 8) && a.Ruta == Campo(comando, 35, 50));
            datos.Guardar();
            return Lote("ARDOK");
        }

        /// <summary>
        /// "RAR" + unit(6): one record per assignment in the ARU layout.
        /// </summary>
        [Comando("RAR", 9)]
        private string RutasAsignadas(Sesion sesion, string comando)
        {
            int unidad;
            int.TryParse(Campo(comando, 3, 6), out unidad);
            return Lote(datos.AsignacionesRutas.Where(a => a.UnitID == unidad)
                .Select(a => "RAR" + Fijo(a.UnitID, 6) + Fijo(a.Fecha, 10) + Fijo(a.HoraInicio, 8) + Fijo(a.HoraTermino, 8) + Fijo(a.Ruta, 50) + a.Dia));
        }

        /// <summary>
        /// "CRU|route id|unit|day|": assigns the delivery route to the unit on that day.
        /// </summary>
        [Comando("CRU|")]
        private string AsignarRutaReparto(Sesion sesion, string comando)
        {
            int ruta, unidad;
            int.TryParse(Parte(comando, 1), out ruta);
            int.TryParse(Parte(comando, 2), out unidad);
            datos.AsignacionesRutasReparto.Add(new AsignacionRutaReparto
            {
                IdRegistro = datos.AsignacionesRutasReparto.Select(a => a.IdRegistro).DefaultIfEmpty(0).Max() + 1,
                IdRuta = ruta,
                UnitID = unidad,
                Dia = Parte(comando, 3)
            });
            datos.Guardar();
            return Lote("CRUOK");
        }

        /// <summary>
        /// "RUE|record id|": removes that assignment.
        /// </summary>
        [Comando("RUE|")]
        private string QuitarRutaReparto(Sesion sesion, string comando)
        {
            int registro;
            int.TryParse(Parte(comando, 1), out registro);
            datos.AsignacionesRutasReparto.RemoveAll(a => a.IdRegistro == registro);
            datos.Guardar();
            return Lote("RUEOK");
        }

        /// <summary>
        /// "RRU|unit": "RRU|record id|route name|day|" for each delivery route of the unit.
        /// </summary>
        [Comando("RRU|")]
        private string RutasRepartoUnidad(Sesion sesion, string comando)
        {
            int unidad;
            int.TryParse(Parte(comando, 1), out unidad);
            return Lote(datos.AsignacionesRutasReparto.Where(a => a.UnitID == unidad).Select(a =>
                "RRU|" + a.IdRegistro + "|" + (datos.RutasReparto.FirstOrDefault(r => r.IdRuta == a.IdRuta)?.Nombre ?? "") + "|" + a.Dia + "|"));
        }

        /// <summary>
        /// "APU|user|password|unit|price|discounted price|"; an empty unit sets every unit's price.
        /// </summary>
        [Comando("APU|")]
        private string GuardarPrecioUrbano(Sesion sesion, string comando)
        {
            if (datos.Validar(Parte(comando, 1), Parte(comando, 2)) == null) return Expulsar();
            string unidad = Parte(comando, 3).Trim();
            datos.PreciosUrbanos.RemoveAll(p => p.UnitID == unidad);
            datos.PreciosUrbanos.Add(new PrecioUrbano { UnitID = unidad, Precio = Parte(comando, 4), PrecioDescuento = Parte(comando, 5) });
            datos.Guardar();
            return Lote("APUOK");
        }

        /// <summary>
        /// "OPU|unit": "OPU|unit|price|discounted price|", the unit's own or else every unit's.
        /// </summary>
        [Comando("OPU|")]
        private string LeerPrecioUrbano(Sesion sesion, string comando)
        {
            string unidad = Parte(comando, 1).Trim();
            PrecioUrbano precio = datos.PreciosUrbanos.FirstOrDefault(p => p.UnitID == unidad) ?? datos.PreciosUrbanos.FirstOrDefault(p => p.UnitID == "");
            return Lote("OPU|" + unidad + "|" + (precio != null ? precio.Precio + "|" + precio.PrecioDescuento : "0|0") + "|");
        }

        /// <summary>
        /// "AAA|user|password|unit|on|group|off time|on time|", unit or group empty.
        /// </summary>
        [Comando("AAA|")]
        private string GuardarApagadoAutomatico(Sesion sesion, string comando)
        {
            if (datos.Validar(Parte(comando, 1), Parte(comando, 2)) == null) return Expulsar();
            string unidad = Parte(comando, 3).Trim(), grupo = Parte(comando, 5).Trim();
            datos.ApagadosAutomaticos.RemoveAll(a => a.UnitID == unidad && a.Grupo == grupo);
            datos.ApagadosAutomaticos.Add(new ApagadoAutomatico
            {
                UnitID = unidad,
                Grupo = grupo,
                Activo = Parte(comando, 4),
                HoraApagado = Parte(comando, 6),
                HoraEncendido = Parte(comando, 7)
            });
            datos.Guardar();
            return Lote("AAAOK");
        }

        /// <summary>
        /// "OAA|user|password|unit|group|": "OAA|unit|group|on|off time|on time|"; nothing saved
        /// gives it off with no times.
        /// </summary>
        [Comando("OAA|")]
        private string LeerApagadoAutomatico(Sesion sesion, string comando)
        {
            if (datos.Validar(Parte(comando, 1), Parte(comando, 2)) == null) return Expulsar();
            string unidad = Parte(comando, 3).Trim(), grupo = Parte(comando, 4).Trim();
            ApagadoAutomatico apagado = datos.ApagadosAutomaticos.FirstOrDefault(a => a.UnitID == unidad && a.Grupo == grupo);
            return Lote("OAA|" + unidad + "|" + grupo + "|" + (apagado != null ? apagado.Activo + "|" + apagado.HoraApagado + "|" + apagado.HoraEncendido : "0||") + "|");
        }
    }
}
