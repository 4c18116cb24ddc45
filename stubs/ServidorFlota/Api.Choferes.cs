/*
 * Stand-in of the fleet server (a server that commands GPS devices), for running and testing the
 * client on this machine: the API's drivers (getchoferes, the list the main window's
 * CargarChoferes loads) and its requests to drivers (frmAdministrarChoferes,
 * frmAgregarSolicitudChofer): a user asks a driver for a service at a date and time; the driver
 * answers from its own application, which sets the status and dates through
 * actualizarsolicitudchofer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace ServidorFlota
{
    public partial class DatosFlota
    {
        public List<JObject> SolicitudesChofer { get; set; } = new List<JObject>();
        public List<ChoferFlota> Choferes { get; set; } = new List<ChoferFlota>();
    }

    /// <summary>
    /// A driver: its number (the IdChofer of its requests), phone, the e-mail of its chat and
    /// the file name of its photo.
    /// </summary>
    public class ChoferFlota
    {
        public int IdChofer { get; set; }
        public string Nombre { get; set; }
        public string Telefono { get; set; }
        public string EmailChofer { get; set; }
        public string Foto { get; set; }
    }

    public partial class ServidorHttp
    {
        [Ruta("POST", "getchoferes")]
        private object Choferes(Peticion p)
        {
            Autenticar(p);
            return datos.Choferes;
        }

        /// <summary>
        /// Files the request as it comes (a SolicitudChofer) with a new IdRegistro, status
        /// "Pendiente".
        /// </summary>
        [Ruta("POST", "guardarsolicitudchofer")]
        private object GuardarSolicitudChofer(Peticion p)
        {
            Autenticar(p, "usuarioSolicita", "passwordSolicita");
            JObject solicitud = (JObject)p.Cuerpo.DeepClone();
            int id = datos.SolicitudesChofer.Select(s => (int)s["idRegistro"]).DefaultIfEmpty(0).Max() + 1;
            solicitud.Remove("passwordSolicita");
            solicitud["idRegistro"] = id;
            solicitud["estatus"] = "Pendiente";
            datos.SolicitudesChofer.Add(solicitud);
            datos.Guardar();
            return "OK";
        }

        /// <summary>
        /// Replaces the status and dates of the request with the body's IdRegistro.
        /// </summary>
        [Ruta("PUT", "actualizarsolicitudchofer")]
        private object ActualizarSolicitudChofer(Peticion p)
        {
            Autenticar(p, "usuarioSolicita", "passwordSolicita");
            JObject solicitud = datos.SolicitudesChofer.FirstOrDefault(s => (int)s["idRegistro"] == p.Entero("idRegistro"));
            if (solicitud == null) return "No se encontro la solicitud " + p.Entero("idRegistro");
            foreach (string campo in new[] { "estatus", "fechaAceptada", "fechaInicio", "fechaCancelada" })
            {
                string valor = p.Texto(campo);
                if (valor != "") solicitud[campo] = valor;
            }
            datos.Guardar();
            return "OK";
        }

        /// <summary>
        /// The requests the user made.
        /// </summary>
        [Ruta("POST", "getsolicitudeschofer")]
        private object SolicitudesChofer(Peticion p)
        {
            UsuarioFlota usuario = Autenticar(p);
            return datos.SolicitudesChofer.Where(s => (string)s["usuarioSolicita"] == usuario.UserID).ToList();
        }
    }
}
