/*
 * Stand-in of the fleet server (a server that commands GPS devices), for running and testing the
 * client on this machine: the API's unit endpoints. The vehicle record (VehicleDatos) and last
 * position (PosicionesUnicas) of the user's units, and their maintenance orders: a unit's open
 * order is its NoOrdenMantenimiento; closing it files an OrdenMantenimiento and sets the next
 * service.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace ServidorFlota
{
    public partial class DatosFlota
    {
        public List<OrdenMantenimientoFlota> OrdenesMantenimiento { get; set; } = new List<OrdenMantenimientoFlota>();
    }

    public class OrdenMantenimientoFlota
    {
        public int IdRegistro { get; set; }
        public string NoOrden { get; set; }
        public int UnitID { get; set; }
        public string NoEconomico { get; set; }
        public string DescripcionUnidad { get; set; }
        public double Odometro { get; set; }
        public double OdometroProximoMantenimiento { get; set; }
        public double Horometro { get; set; }
        public double HorometroProximoMantenimiento { get; set; }
        public string Comentarios { get; set; }
        public DateTime Fecha { get; set; }
        public int DiasVencido { get; set; }
        public double KmsExcedidos { get; set; }
    }

    public partial class ServidorHttp
    {
        [Ruta("POST", "getvehiclesinformation")]
        private object VehiculosInformacion(Peticion p)
        {
            return datos.UnidadesDe(Autenticar(p)).Select(Vehiculo).ToList();
        }

        [Ruta("POST", "getvehicleinformation")]
        private object VehiculoInformacion(Peticion p)
        {
            return Vehiculo(UnidadDe(Autenticar(p), p.Texto("unitID")));
        }

        [Ruta("POST", "getvehiclesmaintenance")]
        private object VehiculosMantenimiento(Peticion p)
        {
            return datos.UnidadesDe(Autenticar(p)).Select(Vehiculo).ToList();
        }

        /// <summary>
        /// The units with an open maintenance order.
        /// </summary>
        [Ruta("POST", "getvehiclesmaintenanceorders")]
        private object VehiculosOrdenesMantenimiento(Peticion p)
        {
            return datos.UnidadesDe(Autenticar(p)).Where(u => !string.IsNullOrEmpty(u.NoOrdenMantenimiento)).Select(Vehiculo).ToList();
        }

        /// <summary>
        /// Last position of each unit; with geocoding the place nearest to it as Ubicacion.
        /// </summary>
        [Ruta("POST", "getlastpositions")]
        private object UltimasPosiciones(Peticion p)
        {
            bool geocoding = p.Texto("geocoding").ToLowerInvariant() == "true";
            return datos.UnidadesDe(Autenticar(p)).Select(u => new
            {
                u.UnitID,
                u.NoEconomico,
                Fecha = u.Posicion.Fecha.Date,
                Hora = u.Posicion.Fecha,
                FechaUTC = u.Posicion.Fecha.ToUniversalTime().Date,
                HoraUTC = u.Posicion.Fecha.ToUniversalTime(),
                FechaCreacion = u.Posicion.Fecha,
                u.Posicion.Latitud,
                u.Posicion.Longitud,
                u.Posicion.Altitud,
                u.Posicion.Heading,
                u.Posicion.Velocidad,
                Odometro = (double)u.Odometro,
                Trip = 0.0,
                Horometro = (double)u.Horometro,
                Ubicacion = geocoding ? LugarCercano(u.Posicion.Latitud, u.Posicion.Longitud).Nombre : u.Posicion.Ubicacion,
                u.Posicion.CodigoEvento,
                u.Chofer,
                u.Posicion.Ignicion,
                Panico = false,
                SensorExterno = false,
                Puerta = false,
                Inmovilizador = false,
                u.Posicion.Combustible1,
                u.Posicion.Temperatura1,
                u.Placas,
                Clase = int.Parse(string.IsNullOrEmpty(u.Clase) ? "0" : u.Clase),
                u.Posicion.Bateria1
            }).ToList();
        }

        /// <summary>
        /// Opens an order on the unit.
        /// </summary>
        [Ruta("PUT", "crearordenmantenimiento")]
        private object CrearOrdenMantenimiento(Peticion p)
        {
            UnidadFlota unidad = UnidadDe(Autenticar(p), p.Texto("unitID"));
            unidad.NoOrdenMantenimiento = p.Texto("noOrdenMantenimiento");
            datos.Guardar();
            return "OK";
        }

        /// <summary>
        /// Closes the unit's order: files it and sets the date of the last service and the
        /// odometer and hour meter of the next.
        /// </summary>
        [Ruta("PUT", "cerrarordenmantenimiento")]
        private object CerrarOrdenMantenimiento(Peticion p)
        {
            UnidadFlota unidad = UnidadDe(Autenticar(p, "userid", "password"), p.Texto("unitid"));
            OrdenMantenimientoFlota orden = new OrdenMantenimientoFlota
            {
                IdRegistro = datos.OrdenesMantenimiento.Select(o => o.IdRegistro).DefaultIfEmpty(0).Max() + 1,
                NoOrden = p.Texto("noordenmantenimiento"),
                UnitID = unidad.UnitID,
                NoEconomico = p.Texto("noeconomico"),
                DescripcionUnidad = p.Texto("descripcionunidad"),
                Odometro = (double)p.Decimal("odometro"),
                OdometroProximoMantenimiento = (double)p.Decimal("odometroproximomantenimiento"),
                Horometro = (double)p.Decimal("horometro"),
                HorometroProximoMantenimiento = (double)p.Decimal("horometroproximomantenimiento"),
                Comentarios = p.Texto("comentarios"),
                Fecha = DateTime.Today,
                DiasVencido = p.Entero("diasvencido"),
                KmsExcedidos = (double)p.Decimal("kmsexcedidos")
            };
            datos.OrdenesMantenimiento.Add(orden);
            unidad.NoOrdenMantenimiento = "";
            unidad.FechaUltimoMantenimiento = DateTime.Today;
            unidad.OdometroProximoMantenimiento = p.Decimal("odometroproximomantenimiento");
            unidad.HorometroProximoMantenimiento = p.Decimal("horometroproximomantenimiento");
            datos.Guardar();
            return "OK";
        }

        /// <summary>
        /// GET getordenesmantenimiento/{unit}/{scs}: the unit's closed orders.
        /// </summary>
        [Ruta("GET", "getordenesmantenimiento")]
        private object OrdenesMantenimiento(Peticion p)
        {
            int unidad;
            int.TryParse(p.Segmentos.FirstOrDefault(), out unidad);
            return datos.OrdenesMantenimiento.Where(o => o.UnitID == unidad).OrderBy(o => o.Fecha).ToList();
        }

        private static object Vehiculo(UnidadFlota u)
        {
            return new
            {
                u.UnitID,
                NumEco = u.NoEconomico,
                u.NoEconomico,
                u.Tipo,
                u.Marca,
                u.Modelo,
                u.Color,
                u.Placas,
                u.IMEI,
                u.Chofer,
                u.NoPoliza,
                u.FechaExpiracionPoliza,
                u.SensorD0,
                u.SensorD1,
                u.SensorD2,
                u.SensorD3,
                u.SensorD0Cerrado,
                u.SensorD1Cerrado,
                u.SensorD2Cerrado,
                u.SensorD3Cerrado,
                u.Adicional,
                u.Kms_Lt,
                u.Icono,
                u.NoCliente,
                u.Cliente,
                u.EstatusUnidad,
                u.Enabled,
                u.Odometro,
                u.Horometro,
                u.FechaUltimoMantenimiento,
                u.OdometroProximoMantenimiento,
                u.FechaVencimientoMantenimiento,
                u.NoOrdenMantenimiento,
                u.HorometroProximoMantenimiento,
                u.EquipadoAntiJammer,
                u.EquipadoAntiAsalto,
                u.Clase
            };
        }
    }
}
