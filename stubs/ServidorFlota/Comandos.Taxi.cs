/*
 * Stand-in of the fleet server (a server that commands GPS devices), for running and testing the
 * client on this machine: taxi requests (frmSolicitudesTaxi). STR creates a request, GTR lists
 * the user's requests, CTR cancels one, ETR ends its trip. Status codes as the window shows them:
 * 0 pending, 1 sent, 2 taxi assigned, 3 taxi arriving, 4 trip completed, 5 trip in progress,
 * 8 cancelled by the taxi, 9 cancelled. Taxis take requests from their own application, so a
 * request made here stays pending until the data says otherwise.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace ServidorFlota
{
    public partial class DatosFlota
    {
        public List<SolicitudTaxi> SolicitudesTaxi { get; set; } = new List<SolicitudTaxi>();
    }

    public class SolicitudTaxi
    {
        public string IdSolicitud { get; set; }
        public string Usuario { get; set; }
        public string TipoAplicacion { get; set; }
        public string UnitID { get; set; } = "";
        public string Chofer { get; set; } = "";
        public DateTime Fecha { get; set; }
        public string Telefono { get; set; }
        public string Direccion { get; set; }
        public string Latitud { get; set; }
        public string Longitud { get; set; }
        public int Estatus { get; set; }
        public string Distancia { get; set; } = "0";
        public string TipoTaxi { get; set; }
        public string NombreCliente { get; set; }
        public string TiempoSinMovimiento { get; set; } = "0";
        public string Banderazo { get; set; } = "0";
        public string TarifaMin { get; set; } = "0";
        public string TarifaKm { get; set; } = "0";
        public string Dinamico { get; set; } = "0";
        public string LatitudDestino { get; set; } = "";
        public string LongitudDestino { get; set; } = "";
        public string DireccionDestino { get; set; } = "";
        public string Total { get; set; } = "0";
        public string FechaTermino { get; set; } = "";
        public string Comentarios { get; set; } = "";
    }

    public partial class ServidorTcp
    {
        /// <summary>
        /// "STR|phone|lat|lon|address||request id|application|taxi type|user|password|client|".
        /// </summary>
        [Comando("STR|")]
        private string SolicitarTaxi(Sesion sesion, string comando)
        {
            UsuarioFlota usuario = datos.Validar(Parte(comando, 9), Parte(comando, 10));
            if (usuario == null) return Expulsar();
            datos.SolicitudesTaxi.Add(new SolicitudTaxi
            {
                IdSolicitud = Parte(comando, 6),
                Usuario = usuario.UserID,
                TipoAplicacion = Parte(comando, 7),
                Fecha = DateTime.Now,
                Telefono = Parte(comando, 1),
                Latitud = Parte(comando, 2),
                Longitud = Parte(comando, 3),
                Direccion = Parte(comando, 4),
                Estatus = 0,
                TipoTaxi = Parte(comando, 8),
                NombreCliente = Parte(comando, 11)
            });
            datos.Guardar();
            return Lote("STR|OK");
        }

        /// <summary>
        /// "GTR||application|user|password|": one GTR record per request of the user, fields
        /// 1 id, 2 unit, 3 unit number, 4 driver, 5 date, 6 time, 7 address, 8 phone, 9 status,
        /// 10 lat, 11 lon, 12 distance, 13 application, 14 user, 15 taxi type, 16 client,
        /// 17 minutes without moving, 18 flag fare, 19 fare per minute, 20 fare per km,
        /// 21 dynamic, 22-24 destination lat, lon, address, 25 total, 26 end date; "GTR|NO"
        /// when there is none.
        /// </summary>
        [Comando("GTR|")]
        private string SolicitudesTaxi(Sesion sesion, string comando)
        {
            UsuarioFlota usuario = datos.Validar(Parte(comando, 3), Parte(comando, 4));
            if (usuario == null) return Expulsar();
            List<SolicitudTaxi> solicitudes = datos.SolicitudesTaxi.Where(s => s.Usuario == usuario.UserID).ToList();
            if (solicitudes.Count == 0) return Lote("GTR|NO");
            return Lote(solicitudes.Select(s => string.Join("|", new[]
            {
                "GTR", s.IdSolicitud, s.UnitID, NumeroEconomico(s.UnitID), s.Chofer,
                s.Fecha.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture), s.Fecha.ToString("HH:mm:ss", CultureInfo.InvariantCulture),
                s.Direccion, s.Telefono, s.Estatus.ToString(), s.Latitud, s.Longitud, s.Distancia, s.TipoAplicacion, s.Usuario,
                s.TipoTaxi, s.NombreCliente, s.TiempoSinMovimiento, s.Banderazo, s.TarifaMin, s.TarifaKm, s.Dinamico,
                s.LatitudDestino, s.LongitudDestino, s.DireccionDestino, s.Total, s.FechaTermino
            })));
        }

        /// <summary>
        /// "CTR|request id|comments|": cancels the request; "CTR|OK|id".
        /// </summary>
        [Comando("CTR|")]
        private string CancelarTaxi(Sesion sesion, string comando)
        {
            SolicitudTaxi solicitud = datos.SolicitudesTaxi.FirstOrDefault(s => s.IdSolicitud == Parte(comando, 1));
            if (solicitud == null) return Lote("CTR|NO|" + Parte(comando, 1));
            solicitud.Estatus = 9;
            solicitud.Comentarios = Parte(comando, 2);
            datos.Guardar();
            return Lote("CTR|OK|" + solicitud.IdSolicitud);
        }

        /// <summary>
        /// "ETR|request id|": ends the trip of a request whose taxi is assigned, arriving or on
        /// the way ("ETR|OK|id"); otherwise "ETR|NO|status" ("ETR|NO|" when there is no such
        /// request).
        /// </summary>
        [Comando("ETR|")]
        private string FinalizarViajeTaxi(Sesion sesion, string comando)
        {
            SolicitudTaxi solicitud = datos.SolicitudesTaxi.FirstOrDefault(s => s.IdSolicitud == Parte(comando, 1));
            if (solicitud == null) return Lote("ETR|NO|");
            if (solicitud.Estatus != 2 && solicitud.Estatus != 3 && solicitud.Estatus != 5)
            {
                return Lote("ETR|NO|" + solicitud.Estatus);
            }
            solicitud.Estatus = 4;
            solicitud.FechaTermino = DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture);
            datos.Guardar();
            return Lote("ETR|OK|" + solicitud.IdSolicitud);
        }

        private string NumeroEconomico(string unitID)
        {
            UnidadFlota unidad = datos.Unidad(unitID);
            return unidad == null ? "" : unidad.NoEconomico;
        }
    }
}
