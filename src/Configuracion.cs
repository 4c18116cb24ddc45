/*
 * Display and behaviour options that the main window and the trips monitor read while they run.
 * Clases/ArchivoConfiguracion.cs copies most of them to and from settings.json (AplicarAGlobales,
 * DesdeGlobales), and the legacy settings.cfg reader in the main window sets the same fields. The
 * defaults below are those of ArchivoConfiguracion, so a run without any settings file behaves the
 * same either way. ChecarMensajesChofer is granted at login by the user's permissions and
 * MinutosUnidadSinReportar is not stored in any file.
 */
namespace SyraRen.NET
{
    /// <summary>
    /// Plain statics with no locking, like GlobalClass.
    /// </summary>
    static class Configuracion
    {
        /// <summary>
        /// Adds the driver's name to the unit labels on the map.
        /// </summary>
        public static bool ChoferEtiquetasUnidades = false;
        /// <summary>
        /// Draws the unit labels in grey on Google Maps.
        /// </summary>
        public static bool UsarEtiquetasGrises = false;
        public static bool MostrarUnidadesRetrasadas = true;
        public static bool MostrarUnidadesDentroZonaRiesgo = true;
        public static bool MostrarUnidadesLlantas = false;
        public static bool MostrarUnidadesAccidente = false;
        public static bool ColumnaCliente = false;
        public static bool ColumnaEstatus = false;
        /// <summary>
        /// Fills the geofence shapes drawn on the map.
        /// </summary>
        public static bool RellenoGeocercas = false;
        /// <summary>
        /// Turned on at login when the user's permission digit allows chat; it enables the driver
        /// message timer.
        /// </summary>
        public static bool ChecarMensajesChofer = false;
        /// <summary>
        /// Grid column the monitored trips are filtered by.
        /// </summary>
        public static string CampoFiltroViajes = "ViajeID";
        /// <summary>
        /// A unit whose last report is at least this many minutes old is marked as not reporting;
        /// zero or less turns the mark off. The value is the one frmMainMenu.UnidadSinReportar
        /// gives as its example.
        /// </summary>
        public static int MinutosUnidadSinReportar = 15;
    }
}
