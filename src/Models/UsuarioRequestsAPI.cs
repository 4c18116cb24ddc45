/*
 * Request bodies for API calls, built by inheritance: UsuarioAPI carries the credential fields
 * every request shares, UsuarioUnidad adds a numeric unit, and the other classes add date ranges,
 * identifiers or values for each call. Dates and times are plain strings, so their format is set
 * by whoever fills them in.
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
        /// UnitID is a string here, unlike the int in UsuarioUnidad, because this class derives
        /// directly from UsuarioAPI.
        /// </summary>
        public string UnitID { get; set; }
        public string NoTicket { get; set; }
        public string FechaInicio { get; set; }
        public string FechaTermino { get; set; }
    }
    public class UsuarioPosicionesUnicas : UsuarioAPI
    {
        public bool Geocoding { get; set; }
    }
    public class UsuarioHistorialCANbus : UsuarioUnidad
    {
        public string Fecha { get; set; }
    }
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
        /// Along with the inherited unit, carries the record ID and decimal odometer and fuel
        /// readings for the start and end of the day.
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
