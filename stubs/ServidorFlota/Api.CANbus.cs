/*
 * Stand-in of the fleet server (a server that commands GPS devices), for running and testing the
 * client on this machine: the API's CAN bus readings (the same history RCH lists, see
 * Comandos.CANbus.cs) and each unit's daily statistics (odometer, hour meter and fuel used at the
 * start and end of the day).
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace ServidorFlota
{
    public partial class DatosFlota
    {
        public List<EstadisticaUnidad> EstadisticasUnidad { get; set; } = new List<EstadisticaUnidad>();
    }

    public class EstadisticaUnidad
    {
        public int IdRegistro { get; set; }
        public int UnitID { get; set; }
        public DateTime Fecha { get; set; }
        public double OdometroInicioDia { get; set; }
        public double OdometroTerminoDia { get; set; }
        public double HorometroInicioDia { get; set; }
        public double HorometroTerminoDia { get; set; }
        public double LitrosConsumidosInicioDia { get; set; }
        public double LitrosConsumidosTerminoDia { get; set; }
        public double LitrosConsumidosIDLEInicioDia { get; set; }
        public double LitrosConsumidosIDLETerminoDia { get; set; }
    }

    public partial class ServidorHttp
    {
        /// <summary>
        /// The unit's readings of one day.
        /// </summary>
        [Ruta("POST", "getcanbushistory")]
        private object HistorialCANbus(Peticion p)
        {
            UnidadFlota unidad = UnidadDe(Autenticar(p), p.Texto("unitID"));
            DateTime dia = Fecha(p.Texto("fecha")).Date;
            return datos.HistorialCANbus
                .Where(l => l.UnitID == unidad.UnitID && l.Fecha.Date == dia)
                .OrderBy(l => l.Fecha)
                .Select(l => new { unitID = l.UnitID, noEconomico = unidad.NoEconomico, fecha = l.Fecha.Date, hora = l.Fecha, valoresCANbus = l.ValoresCANbus })
                .ToList();
        }

        /// <summary>
        /// Stores the unit's reading at that date and time (replacing one already there).
        /// </summary>
        [Ruta("PUT", "actualizarvalorescanbus")]
        private object ActualizarValoresCANbus(Peticion p)
        {
            UnidadFlota unidad = UnidadDe(Autenticar(p), p.Texto("unitID"));
            DateTime momento = Fecha(p.Texto("fecha")).Date + Fecha(p.Texto("hora")).TimeOfDay;
            datos.HistorialCANbus.RemoveAll(l => l.UnitID == unidad.UnitID && l.Fecha == momento);
            datos.HistorialCANbus.Add(new LecturaCANbus { UnitID = unidad.UnitID, Fecha = momento, ValoresCANbus = p.Texto("valoresCANbus") });
            datos.Guardar();
            return "OK";
        }

        [Ruta("POST", "getestadisticasunidad")]
        private object EstadisticasUnidad(Peticion p)
        {
            UnidadFlota unidad = UnidadDe(Autenticar(p), p.Texto("unitID"));
            DateTime inicio = Fecha(p.Texto("fechaInicio")).Date;
            DateTime termino = Fecha(p.Texto("fechaTermino")).Date;
            return datos.EstadisticasUnidad
                .Where(e => e.UnitID == unidad.UnitID && e.Fecha.Date >= inicio && e.Fecha.Date <= termino)
                .OrderBy(e => e.Fecha)
                .Select(e => new
                {
                    unitID = e.UnitID.ToString(), e.Fecha, e.OdometroInicioDia, e.OdometroTerminoDia, e.HorometroInicioDia, e.HorometroTerminoDia,
                    e.LitrosConsumidosInicioDia, e.LitrosConsumidosTerminoDia, e.LitrosConsumidosIDLEInicioDia, e.LitrosConsumidosIDLETerminoDia,
                    idRegistro = e.IdRegistro
                }).ToList();
        }

        /// <summary>
        /// Overwrites the start and end odometer and fuel of the row with that id.
        /// </summary>
        [Ruta("PUT", "actualizarestadisticasunidad")]
        private object ActualizarEstadisticasUnidad(Peticion p)
        {
            UnidadFlota unidad = UnidadDe(Autenticar(p), p.Texto("unitID"));
            EstadisticaUnidad estadistica = datos.EstadisticasUnidad.FirstOrDefault(e => e.IdRegistro == p.Entero("id") && e.UnitID == unidad.UnitID);
            if (estadistica == null) return "No se encontro el registro " + p.Entero("id");
            estadistica.OdometroInicioDia = (double)p.Decimal("odometroInicioDia");
            estadistica.OdometroTerminoDia = (double)p.Decimal("odometroTerminoDia");
            estadistica.LitrosConsumidosInicioDia = (double)p.Decimal("litrosConsumidosInicioDia");
            estadistica.LitrosConsumidosTerminoDia = (double)p.Decimal("litrosConsumidosTerminoDia");
            datos.Guardar();
            return "OK";
        }

        /// <summary>
        /// A date as the client sends it (MM/dd/yyyy, with or without a time, or ISO).
        /// </summary>
        private static DateTime Fecha(string texto)
        {
            return DateTime.Parse(texto, CultureInfo.InvariantCulture);
        }
    }
}
