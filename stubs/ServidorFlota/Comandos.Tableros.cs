/*
 * Stand-in of the fleet server (a server that commands GPS devices), for running and testing the
 * client on this machine: what the main window's dashboards read. EDU| gives each unit's speed
 * figures of the asked days (the units tab of the cement dashboard, frmDashboardCementera), from
 * the daily figures kept per unit; SIM| (sent when the operation dashboard, frmCANbusDashboard,
 * opens) answers with the units' live records, whose daily figures that dashboard shows. Those
 * daily figures of the live record (first ignition on, last ignition off, minutes idle and
 * moving) come from the unit's history of the day of its last report, and its tyres (pressure per
 * position, "position:psi;position:psi", how many are fitted and the device's low-pressure alert)
 * from the tyres kept per unit; DatosTableros gives them to the RDR record (Comandos.Vivo.cs).
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace ServidorFlota
{
    public partial class DatosFlota
    {
        public List<VelocidadesDia> VelocidadesDia { get; set; } = new List<VelocidadesDia>();
        public List<LlantasUnidad> LlantasUnidades { get; set; } = new List<LlantasUnidad>();
    }

    /// <summary>
    /// A unit's speeds of one day: the highest and when it was reached, the average and how many
    /// times it went over the limit.
    /// </summary>
    public class VelocidadesDia
    {
        public int UnitID { get; set; }
        public DateTime Fecha { get; set; }
        public double VelocidadMaxima { get; set; }
        public DateTime FechaVelocidadMaxima { get; set; }
        public double VelocidadPromedio { get; set; }
        public int ExcesosVelocidad { get; set; }
    }

    /// <summary>
    /// The tyres of a unit: how many are fitted, the last pressure (PSI) reported per position and
    /// whether the device reports low pressure.
    /// </summary>
    public class LlantasUnidad
    {
        public int UnitID { get; set; }
        public int LlantasConfiguradas { get; set; }
        public Dictionary<int, double> Presiones { get; set; } = new Dictionary<int, double>();
        public bool PresionBaja { get; set; }
    }

    public partial class ServidorTcp
    {
        /// <summary>
        /// "EDU|user|password|MM/dd/yyyy|MM/dd/yyyy|": for each unit of the user with figures in
        /// those days, "EDU|unit|economic number|highest speed|MM/dd/yyyy HH:mm:ss of it|average
        /// speed|times over the limit|" (the average is the mean of the days').
        /// </summary>
        [Comando("EDU|")]
        private string EstadisticasVelocidad(Sesion sesion, string comando)
        {
            UsuarioFlota usuario = datos.Validar(Parte(comando, 1), Parte(comando, 2));
            if (usuario == null) return Expulsar();
            DateTime inicio = DateTime.ParseExact(Parte(comando, 3), "MM/dd/yyyy", CultureInfo.InvariantCulture);
            DateTime termino = DateTime.ParseExact(Parte(comando, 4), "MM/dd/yyyy", CultureInfo.InvariantCulture);
            List<string> registros = new List<string>();
            foreach (UnidadFlota unidad in datos.UnidadesDe(usuario))
            {
                List<VelocidadesDia> dias = datos.VelocidadesDia
                    .Where(v => v.UnitID == unidad.UnitID && v.Fecha.Date >= inicio && v.Fecha.Date <= termino).ToList();
                if (dias.Count == 0) continue;
                VelocidadesDia maxima = dias.OrderByDescending(v => v.VelocidadMaxima).First();
                registros.Add("EDU|" + unidad.UnitID + "|" + unidad.NoEconomico + "|"
                    + maxima.VelocidadMaxima.ToString(CultureInfo.InvariantCulture) + "|"
                    + maxima.FechaVelocidadMaxima.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "|"
                    + Math.Round(dias.Average(v => v.VelocidadPromedio), 2).ToString(CultureInfo.InvariantCulture) + "|"
                    + dias.Sum(v => v.ExcesosVelocidad) + "|");
            }
            return Lote(registros);
        }

        /// <summary>
        /// "SIM|user|password|": the user's units' live records, as RDR gives them.
        /// </summary>
        [Comando("SIM|")]
        private string EstadisticasOperacion(Sesion sesion, string comando)
        {
            return DatosVivo(sesion, "RDR" + Parte(comando, 1).PadLeft(10) + Parte(comando, 2).PadLeft(10));
        }

        /// <summary>
        /// The fields of a unit's live record that the dashboards show: the first ignition on and
        /// the ignition off that ended the day's work (HH:mm:ss; "00:00:00" when none, or while
        /// the engine is on again) and the minutes with the engine on stopped and moving, over the
        /// history of the day of its last report (each span counted in the state of the point
        /// that opens it); its tyres when it has them.
        /// </summary>
        private Dictionary<string, string> DatosTableros(UnidadFlota unidad)
        {
            List<PuntoHistorial> dia = datos.Historial
                .Where(h => h.UnitID == unidad.UnitID && h.Fecha.Date == unidad.Posicion.Fecha.Date)
                .OrderBy(h => h.Fecha).ToList();
            string primerEncendido = "00:00:00", ultimoApagado = "00:00:00";
            double minutosParado = 0, minutosMovimiento = 0;
            for (int i = 0; i < dia.Count; i++)
            {
                bool antes = i > 0 && dia[i - 1].Ignicion;
                if (dia[i].Ignicion && !antes && primerEncendido == "00:00:00") primerEncendido = dia[i].Fecha.ToString("HH:mm:ss", CultureInfo.InvariantCulture);
                if (!dia[i].Ignicion && antes) ultimoApagado = dia[i].Fecha.ToString("HH:mm:ss", CultureInfo.InvariantCulture);
                if (i + 1 < dia.Count && dia[i].Ignicion)
                {
                    double minutos = (dia[i + 1].Fecha - dia[i].Fecha).TotalMinutes;
                    if (dia[i].Velocidad > 0) minutosMovimiento += minutos; else minutosParado += minutos;
                }
            }
            if (dia.Count > 0 && dia[dia.Count - 1].Ignicion) ultimoApagado = "00:00:00";
            Dictionary<string, string> valores = new Dictionary<string, string>
            {
                { "PrimerIgnitionON", primerEncendido },
                { "UltimoIgnitionOFF", ultimoApagado },
                { "TiempoON_Stop", ((int)minutosParado).ToString(CultureInfo.InvariantCulture) },
                { "TiempoON_Speed", ((int)minutosMovimiento).ToString(CultureInfo.InvariantCulture) }
            };
            LlantasUnidad llantas = datos.LlantasUnidades.FirstOrDefault(l => l.UnitID == unidad.UnitID);
            if (llantas != null)
            {
                valores.Add("InformacionLlantas", string.Join(";", llantas.Presiones.OrderBy(p => p.Key)
                    .Select(p => p.Key + ":" + p.Value.ToString(CultureInfo.InvariantCulture))));
                valores.Add("LlantasConfiguradas", llantas.LlantasConfiguradas.ToString(CultureInfo.InvariantCulture));
                valores.Add("PresionBajaLlantas", llantas.PresionBaja ? "1" : "0");
            }
            return valores;
        }
    }
}
