/*
 * Records one driver request from its creation through acceptance, start or cancellation. It holds
 * the requester's credentials, the driver, the requested date and time, a message and a status
 * text. Any DateTime member that is never set holds DateTime.MinValue.
 */
using System;

namespace SyraRen.NET
{
  public class SolicitudChofer
  {
    public int IdRegistro { get; set; }
    public string UsuarioSolicita { get; set; }
    public string PasswordSolicita { get; set; }
    public DateTime FechaCreacion { get; set; }
    public DateTime FechaAceptada { get; set; }
    public DateTime FechaInicio { get; set; }
    public DateTime FechaCancelada { get; set; }
    public int IdChofer { get; set; }
    public string NombreChofer { get; set; }
    public string EMailChofer { get; set; }
    public DateTime FechaSolicitada { get; set; }
    public DateTime HoraSolicitada { get; set; }
    public string Mensaje { get; set; }
    public string Estatus { get; set; }
    public string scs { get; set; }
  }
}
