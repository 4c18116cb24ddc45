/*
 * Plain data classes that give the JSON request and response bodies exchanged with the fleet
 * service their shape; none holds logic. When MT_API reads a response, System.Text.Json matches
 * names without regard to case, so both the camelCase and PascalCase classes bind. Several read
 * models have an ErrorMsg or errorMsg property, which MT_API fills for some calls when they fail
 * instead of throwing.
 */
using System;

namespace SyraRen.NET
{
    /// <summary>
    /// Properties are all lowercase, and the types differ from OrdenMantenimiento: odometers and
    /// hour meters are decimal here but double there, and fecha is a string rather than a DateTime.
    /// Moving values between the two classes therefore needs conversion.
    /// </summary>
    class OrdenMantenimientoCerrar
    {
        public string userid {get;set; }

        public string password { get; set; }

        public string scs { get; set; }
        public string noordenmantenimiento { get; set; }
        public int unitid { get; set; }
        public string noeconomico { get; set; }
        public string descripcionunidad { get; set; }
        public decimal odometro { get; set; }
        public decimal odometroproximomantenimiento { get; set; }
        public string comentarios { get; set; }
        public int diasvencido { get; set; }
        public double kmsexcedidos { get; set; }
        public string fecha { get; set; }
        public decimal horometroproximomantenimiento { get; set; }
        public decimal horometro { get; set; }
    }

    /// <summary>
    /// Serves both as the result of MT_API.GetCostoCombustible and, through
    /// ActualizarCostoCombustible, as the update body. ErrorMsg is null when data arrived; when it
    /// holds failure text, every month reads zero.
    /// </summary>
    public class CostoCombustible
    {
        public int IdRegistro { get; set; }
        public string Usuario { get; set; }
        public string Password { get; set; }
        public int Year { get; set; }
        public decimal Enero { get; set; }
        public decimal Febrero { get; set; }
        public decimal Marzo { get; set; }
        public decimal Abril { get; set; }
        public decimal Mayo { get; set; }
        public decimal Junio { get; set; }
        public decimal Julio { get; set; }
        public decimal Agosto { get; set; }
        public decimal Septiembre { get; set; }
        public decimal Octubre { get; set; }
        public decimal Noviembre { get; set; }
        public decimal Diciembre { get; set; }
        public string ErrorMsg { get; set; }
    }

    /// <summary>
    /// Adds only SCS, so an update body carries the user in Usuario and sends IdRegistro and
    /// ErrorMsg at their defaults.
    /// </summary>
    public class ActualizarCostoCombustible : CostoCombustible
    {
        public string SCS { get; set; }
    }

    /// <summary>
    /// Reuses the monthly layout of CostoCombustible and adds UserID and UnitID, so it has both
    /// Usuario and UserID; MT_API fills only UserID.
    /// </summary>
    public class ActualizarDotacionCombustible : CostoCombustible
    {
        public string UserID { get; set; }
        public int UnitID { get; set; }
        public string SCS { get; set; }
    }



    /// <summary>
    /// Read shape for one unit's monthly allowance. Unlike the update body, it carries no
    /// credentials, and ErrorMsg is set by MT_API on failure.
    /// </summary>
    public class DotacionCombustible
    {
        public int IdRegistro { get; set; }
        public int UnitID { get; set; }
        public int Year { get; set; }
        public decimal Enero { get; set; }
        public decimal Febrero { get; set; }
        public decimal Marzo { get; set; }
        public decimal Abril { get; set; }
        public decimal Mayo { get; set; }
        public decimal Junio { get; set; }
        public decimal Julio { get; set; }
        public decimal Agosto { get; set; }
        public decimal Septiembre { get; set; }
        public decimal Octubre { get; set; }
        public decimal Noviembre { get; set; }
        public decimal Diciembre { get; set; }
        public string ErrorMsg { get; set; }
    }



    /// <summary>
    /// Values are doubles, while the update call takes decimals. idRegistro is the key that
    /// ActualizarEstadisticasUnidad needs. Because errorMsg is typed object, System.Text.Json reads
    /// it as a JsonElement, not a string.
    /// </summary>
    public class EstadisticasUnidad
    {
        public string unitID { get; set; }
        public DateTime fecha { get; set; }
        public double odometroInicioDia { get; set; }
        public double odometroTerminoDia { get; set; }
        public double horometroInicioDia { get; set; }
        public double horometroTerminoDia { get; set; }
        public double litrosConsumidosInicioDia { get; set; }
        public double litrosConsumidosTerminoDia { get; set; }
        public double litrosConsumidosIDLEInicioDia { get; set; }
        public double litrosConsumidosIDLETerminoDia { get; set; }
        public int idRegistro { get; set; }
        public object errorMsg { get; set; }
    }

    class Geocerca
    {
        public string Nombre { get; set; }
        public string Grupo { get; set; }
        public string Latitud1 { get; set; }
        public string Longitud1 { get; set; }
        public string Latitud2 { get; set; }
        public string Longitud2 { get; set; }
        public string Tipo { get; set; }
        public string DescripcionTipo { get; set; }
        public string Shape { get; set; }
        public string UltimaLineaPoligono { get; set; }
        public string SegmentoID { get; set; }
        public string IdGoogle { get; set; }
        public bool Visible { get; set; }
        public string LimiteVelocidad { get; set; }
        public string LimiteTiempoDentro { get; set; }
        public string NivelRiesgo { get; set; }
        public string TipoCarretera { get; set; }
    }

    /// <summary>
    /// Holds a single centre point with coordinates as doubles, whereas Geocerca stores its corner
    /// coordinates as strings.
    /// </summary>
    public class GeocercaCentro
    {
        public string Nombre { get; set; }
        public double LatitudCentro { get; set; }
        public double LongitudCentro { get; set; }
    }

    /// <summary>
    /// fecha and hora are separate DateTime values, but ActualizarValoresCANbus sends them back as
    /// strings, so the caller chooses their format. errorMsg is read as a JsonElement.
    /// </summary>
    public class HistorialCANbus
    {
        public int unitID { get; set; }
        public string noEconomico { get; set; }
        public DateTime fecha { get; set; }
        public DateTime hora { get; set; }
        public string valoresCANbus { get; set; }
        public object errorMsg { get; set; }
    }

    class ObraCementera
    {
        public string NoObra { get; set; }
        public string NombreObra { get; set; }
        public string NoCliente { get; set; }
        public string NombreCliente { get; set; }
        public string Cuadrante { get; set; }
        public double LatitudCentro { get; set; }
        public double LongitudCentro { get; set; }
    }

    /// <summary>
    /// Repeats every property of ObraCementera and adds Descripcion instead of inheriting from it,
    /// so a new shared field must be added to both classes.
    /// </summary>
    class ObraCementeraUnica
    {
        public string NoObra { get; set; }
        public string NombreObra { get; set; }
        public string NoCliente { get; set; }
        public string NombreCliente { get; set; }
        public string Cuadrante { get; set; }
        public double LatitudCentro { get; set; }
        public double LongitudCentro { get; set; }
        public string Descripcion { get; set; }
    }

    /// <summary>
    /// Uses double for odometer values where OrdenMantenimientoCerrar uses decimal, and DateTime
    /// for fecha where it uses a string. errorMsg is typed object and is read as a JsonElement.
    /// </summary>
    public class OrdenMantenimiento
    {
        public int idRegistro { get; set; }
        public string noOrden { get; set; }
        public int unitID { get; set; }
        public string noEconomico { get; set; }
        public string descripcionUnidad { get; set; }
        public double odometro { get; set; }
        public double odometroProximoMantenimiento { get; set; }
        public string comentarios { get; set; }
        public DateTime fecha { get; set; }
        public int diasVencido { get; set; }
        public double kmsExcedidos { get; set; }
        public object errorMsg { get; set; }
        public double horometroProximoMantenimiento { get; set; }
    }
}
