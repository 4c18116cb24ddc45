/*
 * Stand-in of the fleet server (a server that commands GPS devices), for running and testing the
 * client on this machine: monitored trips (frmMonitoreoViajes, frmImportarViajes). RTC creates a
 * trip from its fixed-width record, ACV adds a checkpoint, RTI lists the trips of the asked days
 * in the fixed-width record ActualizarRegistroViaje (frmMonitoreoViajes.RegistroViaje.cs) reads, TSR starts a
 * trip, TER ends it, TDR deletes it. Status codes: 01 not started, 02 on time, 03 late, 04
 * arrived, 05 stopped and 06 cancelled (UTM| events, Comandos.MonitoreoViajes.cs). The
 * travelled distance and fuel are the unit's odometer and fuel now (or at arrival) less their
 * values at the start.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace ServidorFlota
{
    public partial class DatosFlota
    {
        public List<ViajeMonitoreado> Viajes { get; set; } = new List<ViajeMonitoreado>();
    }

    public partial class ViajeMonitoreado
    {
        public int UnitID { get; set; }
        public string Usuario { get; set; }
        public string ViajeID { get; set; }
        public string Descripcion { get; set; }
        public string Origen { get; set; }
        public DateTime SalidaProgramada { get; set; }
        public DateTime? SalidaReal { get; set; }
        public string CheckPoint { get; set; } = "";
        /// <summary>
        /// The checkpoint's scheduled and actual times as RTC sends them (72 characters).
        /// </summary>
        public string HorariosCheckPoint { get; set; } = "";
        public string Destino { get; set; }
        public DateTime LlegadaProgramada { get; set; }
        public DateTime? LlegadaReal { get; set; }
        public int Kilometros { get; set; }
        public int Minutos { get; set; }
        public string Ruta { get; set; } = "";
        public string Email { get; set; } = "";
        public string EnvioNotificaciones { get; set; } = "0";
        public string MascaraAlarma { get; set; } = "";
        public string NoRemolque { get; set; } = "";
        public string NoRemision { get; set; } = "";
        public string NoRemolque2 { get; set; } = "";
        public string KmsFacturados { get; set; } = "";
        public string Chofer { get; set; } = "";
        public string TelefonoChofer { get; set; } = "";
        public string NoViaje { get; set; } = "";
        public string Comentarios { get; set; } = "";
        public decimal OdometroInicio { get; set; }
        public decimal OdometroFin { get; set; }
        public double CombustibleInicio { get; set; }
        public double CombustibleFin { get; set; }
        public List<CheckPointViaje> CheckPoints { get; set; } = new List<CheckPointViaje>();
    }

    public class CheckPointViaje
    {
        public string Nombre { get; set; }
        public string Fecha { get; set; }
        public string Hora { get; set; }
    }

    public partial class ServidorTcp
    {
        private const string FormatoFecha = "MM/dd/yyyy";
        private const string FormatoHora = "HH:mm:ss";

        /// <summary>
        /// "RTC" + unit(6) + user(10) + password(10) + trip id(25) + description(50) + origin(50)
        /// + departure date(10) and time(8) + blanks(18) + checkpoint(50) + its times(72) +
        /// destination(50) + arrival date(10) and time(8) + blanks(18) + km(6) + minutes(6) +
        /// route(50) + e-mail(150) + notify flag(1) + alarm mask + three 5-wide numbers + e-mail
        /// (700), then "|trailer|remission|trailer 2|billed km|driver|driver phone|..." with the
        /// client's trip number tenth. Answers "RTCOK|trip id|".
        /// </summary>
        [Comando("RTC")]
        private string CrearViaje(Sesion sesion, string comando)
        {
            UsuarioFlota usuario = Credenciales(comando, 9);
            if (usuario == null) return Expulsar();
            UnidadFlota unidad = datos.Unidad(Campo(comando, 3, 6));
            if (unidad == null) return Lote("FWDVehicle Not Found");
            int barra = comando.IndexOf('|');
            string fijo = barra < 0 ? comando : comando.Substring(0, barra);
            string[] cola = (barra < 0 ? "" : comando.Substring(barra)).Split('|');
            Func<int, string> parteCola = n => n < cola.Length ? cola[n] : "";
            int kilometros, minutos;
            int.TryParse(Campo(fijo, 398, 6), out kilometros);
            int.TryParse(Campo(fijo, 404, 6), out minutos);
            ViajeMonitoreado viaje = new ViajeMonitoreado
            {
                UnitID = unidad.UnitID,
                Usuario = usuario.UserID,
                ViajeID = Campo(fijo, 29, 25),
                Descripcion = Campo(fijo, 54, 50),
                Origen = Campo(fijo, 104, 50),
                SalidaProgramada = FechaHora(Campo(fijo, 154, 10), Campo(fijo, 164, 8)),
                CheckPoint = Campo(fijo, 190, 50),
                HorariosCheckPoint = fijo.Length >= 312 ? fijo.Substring(240, 72) : "",
                Destino = Campo(fijo, 312, 50),
                LlegadaProgramada = FechaHora(Campo(fijo, 362, 10), Campo(fijo, 372, 8)),
                Kilometros = kilometros,
                Minutos = minutos,
                Ruta = Campo(fijo, 410, 50),
                Email = Campo(fijo, 460, 150),
                EnvioNotificaciones = Campo(fijo, 610, 1),
                MascaraAlarma = Campo(fijo, 611, 40),
                NoRemolque = parteCola(1),
                NoRemision = parteCola(2),
                NoRemolque2 = parteCola(3),
                KmsFacturados = parteCola(4),
                Chofer = parteCola(5),
                TelefonoChofer = parteCola(6),
                NoViaje = parteCola(10),
                OdometroInicio = unidad.Odometro,
                CombustibleInicio = unidad.Posicion.Combustible1
            };
            datos.Viajes.RemoveAll(v => v.ViajeID == viaje.ViajeID);
            datos.Viajes.Add(viaje);
            datos.Guardar();
            return Lote("RTCOK|" + viaje.ViajeID + "|");
        }

        /// <summary>
        /// "ACV|unit|trip id|checkpoint|arrival date|arrival time|": adds a checkpoint to the
        /// trip.
        /// </summary>
        [Comando("ACV|")]
        private string AgregarCheckPoint(Sesion sesion, string comando)
        {
            ViajeMonitoreado viaje = datos.Viajes.FirstOrDefault(v => v.ViajeID == Parte(comando, 2));
            if (viaje == null) return Lote("FWDTrip Not Found");
            viaje.CheckPoints.Add(new CheckPointViaje { Nombre = Parte(comando, 3), Fecha = Parte(comando, 4), Hora = Parte(comando, 5) });
            datos.Guardar();
            return Lote("ACVOK");
        }

        /// <summary>
        /// "RTI" + user(10) + password(10) + first and last day (MM/dd/yyyy): the trips of the
        /// user's units scheduled to leave in those days.
        /// </summary>
        [Comando("RTI", 43)]
        private string ListarViajes(Sesion sesion, string comando)
        {
            UsuarioFlota usuario = Credenciales(comando, 3);
            if (usuario == null) return Expulsar();
            DateTime inicio = DateTime.ParseExact(Campo(comando, 23, 10), FormatoFecha, CultureInfo.InvariantCulture);
            DateTime termino = DateTime.ParseExact(Campo(comando, 33, 10), FormatoFecha, CultureInfo.InvariantCulture);
            List<int> unidades = datos.UnidadesDe(usuario).Select(u => u.UnitID).ToList();
            return Lote(datos.Viajes
                .Where(v => unidades.Contains(v.UnitID) && v.SalidaProgramada.Date >= inicio && v.SalidaProgramada.Date <= termino)
                .OrderBy(v => v.SalidaProgramada)
                .Select(RegistroViaje));
        }

        /// <summary>
        /// "TSR|trip id|comments|": starts the trip now.
        /// </summary>
        [Comando("TSR|")]
        private string IniciarViaje(Sesion sesion, string comando)
        {
            ViajeMonitoreado viaje = datos.Viajes.FirstOrDefault(v => v.ViajeID == Parte(comando, 1));
            if (viaje == null) return Lote("FWDTrip Not Found");
            UnidadFlota unidad = datos.Unidad(viaje.UnitID.ToString());
            viaje.SalidaReal = DateTime.Now;
            viaje.LlegadaReal = null;
            viaje.OdometroInicio = unidad.Odometro;
            viaje.CombustibleInicio = unidad.Posicion.Combustible1;
            viaje.Comentarios = Parte(comando, 2);
            datos.Guardar();
            return Lote("FWDTrip " + viaje.ViajeID + " started");
        }

        /// <summary>
        /// "TER|trip id|comments|": the trip arrives now.
        /// </summary>
        [Comando("TER|")]
        private string TerminarViaje(Sesion sesion, string comando)
        {
            ViajeMonitoreado viaje = datos.Viajes.FirstOrDefault(v => v.ViajeID == Parte(comando, 1));
            if (viaje == null) return Lote("FWDTrip Not Found");
            if (viaje.SalidaReal == null) return Lote("FWDTrip " + viaje.ViajeID + " not started");
            UnidadFlota unidad = datos.Unidad(viaje.UnitID.ToString());
            viaje.LlegadaReal = DateTime.Now;
            viaje.OdometroFin = unidad.Odometro;
            viaje.CombustibleFin = unidad.Posicion.Combustible1;
            viaje.Comentarios = Parte(comando, 2);
            datos.Guardar();
            return Lote("FWDTrip " + viaje.ViajeID + " ended");
        }

        /// <summary>
        /// "TDR|trip id|user|password|computer|": deletes the trip.
        /// </summary>
        [Comando("TDR|")]
        private string EliminarViaje(Sesion sesion, string comando)
        {
            if (datos.Validar(Parte(comando, 2), Parte(comando, 3)) == null) return Expulsar();
            if (datos.Viajes.RemoveAll(v => v.ViajeID == Parte(comando, 1)) == 0) return Lote("FWDTrip Not Found");
            datos.Guardar();
            return Lote("FWDTrip " + Parte(comando, 1) + " deleted");
        }

        /// <summary>
        /// The RTI record: the RTC layout up to the destination's times, then at 398 the minutes
        /// early (+) or late (-), 406 status, 408 delay reason, 458 progress %, 462 km, 468
        /// minutes, 474 route, 524 alarm flag, 525 alarm code, 529 e-mail, 679 driver, 704 unit
        /// group, 754 notify flag, 755 e-mail (700), 1455 odometer at the start and 1461 now, and
        /// after that "|trailer|remission|trailer 2|billed km|driver|driver phone|fuel at the
        /// start|fuel now|trip number".
        /// </summary>
        private string RegistroViaje(ViajeMonitoreado v)
        {
            UnidadFlota unidad = datos.Unidad(v.UnitID.ToString());
            DateTime ahora = DateTime.Now;
            string estatus;
            double diferencia = 0;
            double avance = 0;
            if (v.Cancelado)
            {
                estatus = "06";
            }
            else if (v.SalidaReal == null)
            {
                estatus = "01";
            }
            else if (v.LlegadaReal != null)
            {
                estatus = "04";
                diferencia = (v.LlegadaProgramada - v.LlegadaReal.Value).TotalMinutes;
                avance = 100;
            }
            else
            {
                diferencia = Math.Min(0, (v.LlegadaProgramada - ahora).TotalMinutes);
                estatus = v.Detenido ? "05" : diferencia < 0 ? "03" : "02";
                avance = v.Minutos > 0 ? Math.Min(99, (ahora - v.SalidaReal.Value).TotalMinutes * 100 / v.Minutos) : 0;
            }
            decimal odometroActual = v.LlegadaReal != null ? v.OdometroFin : unidad.Odometro;
            double combustibleActual = v.LlegadaReal != null ? v.CombustibleFin : unidad.Posicion.Combustible1;

            StringBuilder r = new StringBuilder();
            r.Append("RTI").Append(Fijo(v.UnitID, 6)).Append(Fijo(v.Usuario, 10)).Append(Fijo("", 10));
            r.Append(Fijo(v.ViajeID, 25)).Append(Fijo(v.Descripcion, 50)).Append(Fijo(v.Origen, 50));
            r.Append(Fecha(v.SalidaProgramada)).Append(Hora(v.SalidaProgramada));
            r.Append(Fecha(v.SalidaReal)).Append(Hora(v.SalidaReal));
            r.Append(Fijo(v.CheckPoint, 50)).Append(v.HorariosCheckPoint.PadRight(72).Substring(0, 72));
            r.Append(Fijo(v.Destino, 50));
            r.Append(Fecha(v.LlegadaProgramada)).Append(Hora(v.LlegadaProgramada));
            r.Append(Fecha(v.LlegadaReal)).Append(Hora(v.LlegadaReal));
            r.Append(Fijo((int)Math.Round(diferencia), 8)).Append(estatus).Append(Fijo(v.Comentarios, 50));
            r.Append(Fijo((int)avance, 4)).Append(Fijo(v.Kilometros, 6)).Append(Fijo(v.Minutos, 6));
            r.Append(Fijo(v.Ruta, 50)).Append("0").Append(Fijo("", 4)).Append(Fijo(v.Email, 150));
            r.Append(Fijo(v.Chofer, 25)).Append(Fijo(unidad.Base, 50)).Append(Fijo(v.EnvioNotificaciones, 1));
            r.Append(Fijo(v.Email, 700));
            r.Append(Fijo((int)v.OdometroInicio, 6)).Append(Fijo((int)odometroActual, 6));
            r.Append("|").Append(string.Join("|", new[]
            {
                v.NoRemolque, v.NoRemision, v.NoRemolque2, v.KmsFacturados, v.Chofer, v.TelefonoChofer,
                v.CombustibleInicio.ToString(CultureInfo.InvariantCulture), combustibleActual.ToString(CultureInfo.InvariantCulture), v.NoViaje
            }));
            return r.ToString();
        }

        private static DateTime FechaHora(string fecha, string hora)
        {
            return DateTime.ParseExact(fecha + " " + hora, FormatoFecha + " " + FormatoHora, CultureInfo.InvariantCulture);
        }

        private static string Fecha(DateTime? valor)
        {
            return valor == null ? Fijo("", 10) : valor.Value.ToString(FormatoFecha, CultureInfo.InvariantCulture);
        }

        private static string Hora(DateTime? valor)
        {
            return valor == null ? Fijo("", 8) : valor.Value.ToString(FormatoHora, CultureInfo.InvariantCulture);
        }
    }
}
