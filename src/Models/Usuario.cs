/*
 * Request payload types for the tracking service, built by inheritance: every request carries
 * UserID, Password and SCS from UsuarioAPI, unit-bound requests add an integer UnitID through
 * UsuarioUnidad, and each subclass adds only the fields of its own request. Dates and times are
 * plain strings, so their format is set by whoever fills them.
 */
namespace SyraRen.NET.Models
{
    public class UsuarioAPI
    {
        public string UserID { get; set; }
        public string Password { get; set; }
        public string SCS { get; set; }
    }

    public class UsuarioUnidad : UsuarioAPI
    {
        public int UnitID { get; set; }
    }

    public class UsuarioDotacionCombustible : UsuarioUnidad
    {
        public int Year { get; set; }
    }

    public class UsuarioCrearTicket : UsuarioAPI
    {
        /// <summary>
        /// Here the unit is a string, so this type does not derive from UsuarioUnidad and cannot be
        /// passed where a UsuarioUnidad is expected.
        /// </summary>
        public string UnitID { get; set; }
        public string NoTicket { get; set; }
        public string FechaInicio { get; set; }
        public string FechaTermino { get; set; }
    }

    public class UsuarioPosicionesUnicas : UsuarioAPI { public bool Geocoding { get; set; } }

    public class UsuarioHistorialCANbus : UsuarioUnidad { public string Fecha { get; set; } }

    public class UsuarioEstadisticasUnidad : UsuarioUnidad
    {
        public string FechaInicio { get; set; }
        public string FechaTermino { get; set; }
    }

    public class UsuarioViajesServicio : UsuarioAPI
    {
        public string FechaInicio { get; set; }
        public string FechaTermino { get; set; }
    }

    public class UsuarioEventLocation : UsuarioAPI
    {
        public string FechaInicio { get; set; }
        public string FechaTermino { get; set; }
        public string NoEvento { get; set; }
    }

    public class UsuarioValoresCANbus : UsuarioUnidad
    {
        public string Fecha { get; set; }
        public string Hora { get; set; }
        public string ValoresCANbus { get; set; }
    }
    
    public class UsuarioActualizarEstadisticasUnidad : UsuarioUnidad
    {
        /// <summary>
        /// This ID is separate from the inherited UnitID; both travel on the same request.
        /// </summary>
        public int ID { get; set; }
        public decimal OdometroInicioDia { get; set; }
        public decimal OdometroTerminoDia { get; set; }
        public decimal LitrosConsumidosInicioDia { get; set; }
        public decimal LitrosConsumidosTerminoDia { get; set; }
    }

    public class UsuarioOrdenMantenimiento : UsuarioUnidad
    {
        public string NoOrdenMantenimiento { get; set; }
    }
}
