/*
 * Stand-in of the fleet server (a server that commands GPS devices), for running and testing the
 * client on this machine: what the trip monitor (frmMonitoreoViajes) changes on a trip besides
 * starting, ending and deleting it (Comandos.Viajes.cs). UTM| records an event of the trip
 * (frmActualizarViajeMonitoreado) or its edited fields (frmEditarViaje, event "Edicion de Viaje");
 * ETM| switches between automatic and manual monitoring; AGV| records an expense of the trip
 * (frmAgregarGastoViaje). The monitor updates its own row when it sends these, so each is
 * answered with a message, which it shows in lblAcciones.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ServidorFlota
{
    public partial class ViajeMonitoreado
    {
        /// <summary>
        /// Stopped by a "Paro de Viaje" event until a "Reanudacion de Viaje" (status 05).
        /// </summary>
        public bool Detenido { get; set; }

        /// <summary>
        /// Ended by a "Termino de Viaje" event before it started (status 06).
        /// </summary>
        public bool Cancelado { get; set; }

        public List<GastoViaje> Gastos { get; set; } = new List<GastoViaje>();
    }

    public class GastoViaje
    {
        public string Fecha { get; set; }
        public string Hora { get; set; }
        public string IdChofer { get; set; }
        public string Chofer { get; set; }
        public string Concepto { get; set; }
        public string Monto { get; set; }
        public string Comentarios { get; set; }
        public string Usuario { get; set; }
    }

    public partial class ServidorTcp
    {
        /// <summary>
        /// "UTM|trip id|unit|comments|event|e-mail|destination|description|trailer|trailer 2|
        /// remission|billed km|-1|trip number|": fields 6 to 13 carry "-1" (or nothing) when they
        /// do not change. The events of frmActualizarViajeMonitoreado start, stop, resume or end
        /// the trip (ending one that never started cancels it); the others only leave their
        /// comment as the trip's delay reason.
        /// </summary>
        [Comando("UTM|")]
        private string ActualizarViaje(Sesion sesion, string comando)
        {
            ViajeMonitoreado viaje = datos.Viajes.FirstOrDefault(v => v.ViajeID == Parte(comando, 1));
            if (viaje == null) return Lote("FWDTrip Not Found");
            UnidadFlota unidad = datos.Unidad(viaje.UnitID.ToString());
            switch (Parte(comando, 4))
            {
                case "Inicio de Viaje":
                    viaje.SalidaReal = DateTime.Now;
                    viaje.LlegadaReal = null;
                    viaje.Detenido = false;
                    viaje.Cancelado = false;
                    viaje.OdometroInicio = unidad.Odometro;
                    viaje.CombustibleInicio = unidad.Posicion.Combustible1;
                    break;
                case "Paro de Viaje":
                    viaje.Detenido = viaje.SalidaReal != null && viaje.LlegadaReal == null;
                    break;
                case "Reanudacion de Viaje":
                    viaje.Detenido = false;
                    break;
                case "Termino de Viaje":
                    viaje.Detenido = false;
                    if (viaje.SalidaReal == null)
                    {
                        viaje.Cancelado = true;
                    }
                    else if (viaje.LlegadaReal == null)
                    {
                        viaje.LlegadaReal = DateTime.Now;
                        viaje.OdometroFin = unidad.Odometro;
                        viaje.CombustibleFin = unidad.Posicion.Combustible1;
                    }
                    break;
            }
            if (Parte(comando, 3) != "") viaje.Comentarios = Parte(comando, 3);
            Cambiar(comando, 5, valor => viaje.Email = valor);
            Cambiar(comando, 6, valor => viaje.Destino = valor);
            Cambiar(comando, 7, valor => viaje.Descripcion = valor);
            Cambiar(comando, 8, valor => viaje.NoRemolque = valor);
            Cambiar(comando, 9, valor => viaje.NoRemolque2 = valor);
            Cambiar(comando, 10, valor => viaje.NoRemision = valor);
            Cambiar(comando, 11, valor => viaje.KmsFacturados = valor);
            Cambiar(comando, 13, valor => viaje.NoViaje = valor);
            datos.Guardar();
            return Lote("FWDTrip " + viaje.ViajeID + " updated");
        }

        /// <summary>
        /// "ETM|trip id|1 automatic, 0 manual|alarm mask|".
        /// </summary>
        [Comando("ETM|")]
        private string TipoMonitoreoViaje(Sesion sesion, string comando)
        {
            ViajeMonitoreado viaje = datos.Viajes.FirstOrDefault(v => v.ViajeID == Parte(comando, 1));
            if (viaje == null) return Lote("FWDTrip Not Found");
            viaje.EnvioNotificaciones = Parte(comando, 2);
            viaje.MascaraAlarma = Parte(comando, 3);
            datos.Guardar();
            return Lote("FWDTrip " + viaje.ViajeID + (viaje.EnvioNotificaciones == "1" ? " monitored automatically" : " monitored manually"));
        }

        /// <summary>
        /// "AGV|trip id|unit|driver id|driver|MM/dd/yyyy|HH:mm:ss|concept|amount|comments|user|
        /// password|".
        /// </summary>
        [Comando("AGV|")]
        private string AgregarGastoViaje(Sesion sesion, string comando)
        {
            UsuarioFlota usuario = datos.Validar(Parte(comando, 10), Parte(comando, 11));
            if (usuario == null) return Expulsar();
            ViajeMonitoreado viaje = datos.Viajes.FirstOrDefault(v => v.ViajeID == Parte(comando, 1));
            if (viaje == null) return Lote("FWDTrip Not Found");
            viaje.Gastos.Add(new GastoViaje
            {
                IdChofer = Parte(comando, 3),
                Chofer = Parte(comando, 4),
                Fecha = Parte(comando, 5),
                Hora = Parte(comando, 6),
                Concepto = Parte(comando, 7),
                Monto = Parte(comando, 8),
                Comentarios = Parte(comando, 9),
                Usuario = usuario.UserID
            });
            datos.Guardar();
            return Lote("FWDExpense of trip " + viaje.ViajeID + " saved");
        }

        /// <summary>
        /// Field n of a UTM command, when it carries a value ("-1" and nothing leave the trip's).
        /// </summary>
        private static void Cambiar(string comando, int n, Action<string> asignar)
        {
            string valor = Parte(comando, n);
            if (valor != "" && valor != "-1") asignar(valor);
        }
    }
}
