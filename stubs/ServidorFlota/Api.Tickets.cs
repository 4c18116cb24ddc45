/*
 * Stand-in of the fleet server (a server that commands GPS devices), for running and testing the
 * client on this machine: the API's tickets (frmTickets, frmAgregarTicket). A ticket is a number
 * given to a unit over a time span, so the unit can be followed through a shared link.
 */
using System.Collections.Generic;
using System.Linq;

namespace ServidorFlota
{
    public partial class DatosFlota
    {
        public List<TicketFlota> Tickets { get; set; } = new List<TicketFlota>();
    }

    public class TicketFlota
    {
        public string NoTicket { get; set; }
        public string UnitID { get; set; }
        public string FechaInicio { get; set; }
        public string FechaTermino { get; set; }
        public string Usuario { get; set; }
    }

    public partial class ServidorHttp
    {
        /// <summary>
        /// A ticket number is taken once per unit.
        /// </summary>
        [Ruta("POST", "addticket")]
        private object AgregarTicket(Peticion p)
        {
            UsuarioFlota usuario = Autenticar(p);
            UnidadFlota unidad = UnidadDe(usuario, p.Texto("unitID"));
            string numero = p.Texto("noTicket");
            if (datos.Tickets.Any(t => t.NoTicket == numero && t.UnitID == unidad.UnitID.ToString()))
            {
                return Respuesta("El ticket " + numero + " ya existe para la unidad " + unidad.UnitID, "Error");
            }
            datos.Tickets.Add(new TicketFlota
            {
                NoTicket = numero,
                UnitID = unidad.UnitID.ToString(),
                FechaInicio = p.Texto("fechaInicio"),
                FechaTermino = p.Texto("fechaTermino"),
                Usuario = usuario.UserID
            });
            datos.Guardar();
            return Respuesta("Ticket " + numero + " agregado", "OK");
        }

        /// <summary>
        /// The tickets of the user's units.
        /// </summary>
        [Ruta("POST", "gettickets")]
        private object Tickets(Peticion p)
        {
            UsuarioFlota usuario = Autenticar(p);
            List<UnidadFlota> unidades = datos.UnidadesDe(usuario);
            return datos.Tickets
                .Select(t => new { Ticket = t, Unidad = unidades.FirstOrDefault(u => u.UnitID.ToString() == t.UnitID) })
                .Where(x => x.Unidad != null)
                .Select(x => new
                {
                    x.Ticket.NoTicket,
                    x.Ticket.UnitID,
                    x.Unidad.NoEconomico,
                    x.Ticket.FechaInicio,
                    x.Ticket.FechaTermino,
                    scs = p.Texto("scs")
                }).ToList();
        }

        /// <summary>
        /// DELETE deleteticket/{ticket}/{unit}/{scs}.
        /// </summary>
        [Ruta("DELETE", "deleteticket")]
        private object EliminarTicket(Peticion p)
        {
            string numero = p.Segmentos.ElementAtOrDefault(0);
            string unidad = p.Segmentos.ElementAtOrDefault(1);
            if (datos.Tickets.RemoveAll(t => t.NoTicket == numero && t.UnitID == unidad) == 0)
            {
                return Respuesta("El ticket " + numero + " no existe", "Error");
            }
            datos.Guardar();
            return Respuesta("Ticket " + numero + " eliminado", "OK");
        }
    }
}
