/*
 * Holds application-wide state as static fields that any form reads and writes directly: loaded
 * fleet data lists, service base addresses and keys, file transfer paths, user permission flags,
 * display and backup preferences, and scratch fields that forms use to pass results back. Fields
 * with initializers get their values once, in textual order, the first time the class is touched.
 * The rest stay at their defaults (null, 0 or false) until other code sets them. frmVisorFWD reads
 * the language and screen size from here. frmZonaBase leaves its assignment result in
 * GlobalVariable1 and GlobalVariable2.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

namespace SyraRen.NET
{
    /// <summary>
    /// No instance members exist; static initializers run once in textual order on first use, so
    /// fields built from earlier ones (the FTP paths, the monitoring settings file) rely on that
    /// order.
    /// </summary>
    class GlobalClass
    {
        public static string strBeta = "";
        /// <summary>
        /// VehiculoSeleccionado and the lists through ConfiguracionListadoMonitoreoViajes have no
        /// initializer, so each is null until some other code assigns it; a list may also be
        /// assigned yet empty.
        /// </summary>
        public static VehicleDatos VehiculoSeleccionado;
        public static List<VehicleDatos> VehicleDatos;
        public static List<PosicionesUnicas> PosicionesUnicas;
        public static List<Unidad> Unidades;
        public static List<Unidad> UnidadesFiltradas;
        public static List<Chofer> Choferes;
        public static List<Grupo> Grupos;
        public static List<Grupo> GruposEliminados;
        public static List<Geocerca> GeocercasComplemento;
        public static List<GeocercaCentro> GeocercasCentro;
        public static List<ObraCementera> ObrasCementera;
        public static List<ObraCementeraUnica> ObrasCementeraUnicas;
        public static List<Placemark> Placemarks;
        public static List<ConfiguracionListado> ConfiguracionListadoMonitoreoViajes;
        public static HeatMap HeatMap;
        public static ConfiguracionEtiquetas configuracionEtiquetas;
        public static Boolean LoginSuccess;

        /// <summary>
        /// The API base ends with a slash, so relative resource paths are appended to it directly;
        /// the map page addresses below use the same host and port as the dashboard.
        /// </summary>
        public static string MT_API_URL = "http://api.fleet.example:5400/api/v1/";
        public static string MT_Dashboard_URL = "http://203.0.113.10:5400/";
        public static string Tickets_URL = "https://web.fleet.example";

        public static string GOOGLE_MAPS_URL = "http://203.0.113.10:5400/mtdesktop/google-maps-v3.htm";
        public static string GOOGLE_MAPS_STREET_VIEW_URL = "http://203.0.113.10:5400/mtdesktop/google-maps-street-view-v3.htm";
        /// <summary>
        /// One key per purpose, distance matrix and forward geocoding, so each can be replaced
        /// without touching the other.
        /// </summary>
        public static string GOOGLE_MAPS_DISTANCE_MATRIX_API_KEY = "<GOOGLE_MAPS_DISTANCE_MATRIX_API_KEY>";
        public static string GOOGLE_MAPS_FORWARD_GEOCODING_API_KEY = "<GOOGLE_MAPS_FORWARD_GEOCODING_API_KEY>";

        public static string LocationIQ_Key = "<LOCATIONIQ_KEY>";
        public static string LocationIQ_Distancia_Key = "<LOCATIONIQ_KEY>";

        public static string UsuarioFTP = "fleetuser";
        public static string PasswordFTP = "<FTP_PASSWORD>";
        /// <summary>
        /// Built once from UsuarioFTP at type initialization, so reassigning UsuarioFTP later does
        /// not change this path. Moving this line above UsuarioFTP would leave an empty user part,
        /// because null concatenates as an empty string.
        /// </summary>
        public static string RutaChoferesFTP = "ftp://" + UsuarioFTP + "@media.fleet.example/media/drivers/";
        /// <summary>
        /// Each FTP path has an HTTP partner ending in the same folder, drivers or vehicles, so
        /// renaming a folder means editing both.
        /// </summary>
        public static string RutaChoferesHTTP = "http://media.fleet.example:5400/media/drivers/";
        public static string RutaFotosFTP = "ftp://" + UsuarioFTP + "@media.fleet.example/media/vehicles/";
        public static string RutaFotosHTTP = "http://media.fleet.example:5400/media/vehicles/";

        /// <summary>
        /// Scratch slots shared between forms; frmZonaBase, for one, writes its pipe-separated
        /// assignment command into GlobalVariable1 and the chosen zone name into GlobalVariable2
        /// just before closing.
        /// </summary>
        public static string GlobalVariable1;
        public static string GlobalVariable2;
        public static string GlobalVariable3;
        public static string GlobalVariable4;
        public static string GlobalVariable5;
        public static string ComentariosViaje;
        public static string ComentariosViajeResultado;
        public static string PasswordComandoRemoto;
        public static string PasswordComandoRemotoEncriptado;
        public static string PasswordEliminarZonaBase;
        public static string PasswordCargarKML;
        public static string ZoneID;
        public static string PushpinID;
        public static string Comando;
        public static string Vehicle;
        public static string NumeroEconomicoHistorial;
        public static int VehicleIndex;
        public static string DateHistory;
        public static string DateHistoryTo;
        public static string TimeFromHistory;
        public static string TimeToHistory;
        public static string Telefono;
        public static string EMail;
        public static string Zona;
        public static string EventoAlarma;
        /// <summary>
        /// These arrays, like every reference field here without an initializer, are null until
        /// assigned, so readers must check before indexing.
        /// </summary>
        public static string[] ArrayGlobal1;
        public static string[] ArrayGlobal2;
        public static double[] dblArrayGlobal0;
        public static double[] dblArrayGlobal1;
        public static double[] dblArrayGlobal2;
        public static double[] dblArrayGlobal3;
        public static double[] dblArrayGlobal4;
        public static double[] dblArrayGlobal5;
        public static double[] dblArrayGlobal6;
        public static string[,] DetallesRuta;
        public static string LatCentro;
        public static string LonCentro;
        /// <summary>
        /// Numeric values kept as text start at "0", so parsing them before they are set meets a
        /// number rather than null.
        /// </summary>
        public static string LineaError = "0";
        public static string IDUtilizado;
        public static string RadioRuta = "0";
        public static string RadioLonLat = "0";
        /// <summary>
        /// Folder of the running executable, without a trailing separator, taken at type
        /// initialization.
        /// </summary>
        public static string strDirectorioAplicacion = System.IO.Path.GetDirectoryName(Application.ExecutablePath).ToString();
        /// <summary>
        /// Depends on the line above running first; if reordered, the folder would still be null
        /// and the path would become a bare backslash-rooted name on the current drive.
        /// </summary>
        public static string ArchivoConfiguracionMonitoreoViajes = strDirectorioAplicacion + "\\configuracion-monitoreo-viajes.json";
        /// <summary>
        /// The eight IPServer fields share their numbering with the eight RutaReportesServidor and
        /// RutaReportesNET fields below.
        /// </summary>
        public static string IPServer1;
        public static string IPServer2;
        public static string IPServer3;
        public static string IPServer4;
        public static string IPServer5;
        public static string IPServer6;
        public static string IPServer7;
        public static string IPServer8;
        public static string PuertoTCP;
        public static string IPServidor;
        public static string NombreServidor;
        public static string RutaReportes;
        public static string RutaReportesNET;

        public static Boolean ReportesProgramados = false;
        /// <summary>
        /// Report path defaults hold only the scheme, so a host and path must be appended before
        /// they form a usable address.
        /// </summary>
        public static string RutaReportesServidor1 = "http://";
        public static string RutaReportesServidor2 = "http://";
        public static string RutaReportesServidor3 = "http://";
        public static string RutaReportesServidor4 = "http://";
        public static string RutaReportesServidor5 = "http://";
        public static string RutaReportesServidor6 = "http://";
        public static string RutaReportesServidor7 = "http://";
        public static string RutaReportesServidor8 = "http://";
        public static string RutaReportesNET1 = "http://";
        public static string RutaReportesNET2 = "http://";
        public static string RutaReportesNET3 = "http://";
        public static string RutaReportesNET4 = "http://";
        public static string RutaReportesNET5 = "http://";
        public static string RutaReportesNET6 = "http://";
        public static string RutaReportesNET7 = "http://";
        public static string RutaReportesNET8 = "http://";
        public static string ServidorEncriptado;
        public static string Puerto;
        public static string Puerto2;
        public static string Puerto3;
        public static string Puerto4;
        public static string Puerto5;
        public static string LatStreetView = "0";
        public static string LonStreetView = "0";
        public static int YAWStreetView = -1;
        public static string LatSimuladorCarro = "0";
        public static string LonSimuladorCarro = "0";
        public static int YAWSimuladorCarro = -1;
        public static int DBUtilizada;
        public static string EstiloMapa;
        public static string UnitID = "";
        /// <summary>
        /// Permission defaults until reassigned: commands, reports, monitored trips, user
        /// administration and password change start off; zones, placemarks, unit details and
        /// detailed transmission info start on.
        /// </summary>
        public static Boolean PermisoComandos = false;
        public static Boolean PermisoZonas = true;
        public static Boolean PermisoPlacemarks = true;
        public static Boolean PermisoReportes = false;
        public static Boolean PermisoViajesMonitoreados = false;
        public static Boolean DetallesUnidad = true;
        public static Boolean AdministrarUsuarios = false;
        public static Boolean InformacionDetalladaTransmision = true;
        public static Boolean CambiarPassword = false;
        public static string PasswordComando = "<COMMAND_PASSWORD>";
        public static string RutaRespaldo = "";
        public static string TipoRespaldo = "";
        /// <summary>
        /// Backup time defaults to 12:00:00, while its day, type and folder start empty.
        /// </summary>
        public static DateTime HoraRespaldo = new DateTime(2012, 1, 1, 12, 0, 0, 0);
        public static string DiaRespaldo = "";
        /// <summary>
        /// Kept as text, not Boolean, so checks must compare strings such as "False" rather than
        /// test a flag.
        /// </summary>
        public static string RespaldoHabilitado = "False";
        public static Boolean SonandoAlarma = false;
        public static Boolean HabilitarRDO = true;
        public static string FechaConexion = "";
        /// <summary>
        /// Connection attempt and FWA/FWD counters start at zero.
        /// </summary>
        public static int IntentosConexionTCP = 0;
        public static int CantidadFWA = 0;
        public static int CantidadFWD = 0;
        public static string ProcesoEjecutando = "";
        public static Boolean AudioAlarmas;
        public static Boolean MensajesPantalla;
        public static Boolean AudioMensajes;
        public static Boolean MostrarEtiquetas;
        public static Boolean MasInfoEtiquetasUnidades;
        public static Boolean MostrarEtiquetasZona;
        public static Boolean MostrarAlertasMapa;
        public static string NombrePlacemark;
        public static string DescripcionPlacemark;
        public static string PlacemarkID;
        public static string TipoHistorial;
        /// <summary>
        /// The shown forms compare this with exactly "Spanish"; any other value, including null,
        /// keeps their English captions.
        /// </summary>
        public static string Idioma;
        public static Boolean GoogleMaps;
        public static string Ciudad = "";
        public static string Estado = "";
        public static string Zoom = "";
        public static string TipoMapa = "";
        public static Boolean VistaPersonalizada = false;
        public static Boolean VistaDefault = true;
        public static string LonStart = "";
        public static string LatStart = "";
        public static string ZoomStart = "";
        public static string MapaStart = "";
        public static Boolean MostrarPanelComandos;
        public static Boolean TodasUnidades;
        public static int IntervaloRDR;
        public static Boolean VistaServicios = false;
        public static Boolean MostrarStreetView = true;
        public static Boolean IconosFlechas = false;
        public static Boolean ColumnaGrupo = false;
        public static Boolean ColumnaBase = false;
        public static Boolean ColumnaChofer = false;
        public static string UnidadSeleccionada = "";
        /// <summary>
        /// Panel heights start at 0 until some other code stores them.
        /// </summary>
        public static int AltoPanelUnidades = 0;
        public static int AltoPanelGeoCercas = 0;
        public static Boolean VistaServiciosCementos = false;
        public static Boolean UtilizarChoferes = false;
        public static Boolean UnidadesCercanasPanico = true;
        /// <summary>
        /// Start at 0; they must hold the screen size before frmVisorFWD loads an image, because it
        /// clamps and centers its window against them.
        /// </summary>
        public static int AltoPantalla = 0;
        public static int AnchoPantalla = 0;
        public static Boolean EditarGeocerca = false;
        public static Boolean EditarNombreGeocerca = true;
        public static Boolean VisorEventos001 = true;
        public static Boolean VisorEventos002 = true;
        public static Boolean VisorEventos003 = true;
        public static Boolean GuardarDatosVehiculo = false;
        public static Boolean UsarAnimacion = true;
        public static Boolean MostrarGeoCercasCercanas = false;
        public static Boolean MostrarUnidadesCercanas = true;
        public static Boolean DashboardViajesVivo = true;
        public static string NombrePC = "";
        public static string UltimaUbicacionInsertada = "";
        public static string VelocidadApagado = "";
        public static Boolean PausarSolicitudes = false;

        // PSI
        public static int PSI_Excedido_Camion = 105;
        /// <summary>
        /// The Camion thresholds and the Vehiculo ones below keep the same descending order,
        /// Excedido above OK above Advertencia: 105 &gt; 95 &gt; 84 and 40 &gt; 30 &gt; 25.
        /// </summary>
        public static int PSI_OK_Camion = 95;
        public static int PSI_Advertencia_Camion = 84;
        public static int PSI_Excedido_Vehiculo = 40;
        public static int PSI_OK_Vehiculo = 30;
        public static int PSI_Advertencia_Vehiculo = 25;

        // Layout Columnas Grids
        public static string[] strNombreColumnas;
        public static string[] strEncabezadoColumnas;
        public static string[] strColumnasVisibles;
        public static int[] intAnchoColumnas;
        public static int[] intOrdenColumnas;

        public static string MinutosInicio;
        public static string MinutosFin;

        public static List<ViajesLocations> objViajesLocations;
        public static List<EventLocation> objEventLocations;

        public static string[] MedicionCANbusSyrus = { "Trouble Codes","Odometer (Km)","RPM","Fuel Level (%)","Total Fuel Consumption (Lts)","Total Fuel Consumption IDLE (Lts)",
            "Horometer (Hrs)","Total Time IDLE (Hrs)","Coolant Level (%)","Coolant Temperature (C)","Transmission Liquid Level (%)","Engine Oil Level (%)","Vehicle Battery Voltage (V)",
            "Engine Torque (%)","Computer Fuel Level (%)","Vehicles Throttle Position (%)","Transmission Liquid Temperature (C)","Engine Oil Pressure (PSI)","Coolant Pressure (PSI)",
            "Transmission Liquid Pressure (PSI)","Instant Fuel Consumption (Lts/hra)","Fan State","Intake Manifold Temperature (C)","PTO State","Cruise Control Status","Vehicle Service Distance (Kms)",
            "Ambient Air Temperature (C)","Brake Pedal Position (%)","Clutch Switch","Driver Demand Engine Percent Torque (%)","J1939 Multiple Trouble Codes"};
        /// <summary>
        /// These label lists differ per device family in length and order (31, 8, 15, 18 and 20
        /// entries across the five arrays), so an index into one does not name the same reading in
        /// another.
        /// </summary>
        public static string[] MedicionCANbusCellocator = { "Odometer (Km)","Speed (Km)","Coolant Temperature (C)","RPM","Fuel Level (%)","Fuel Consumption (Km/Lt)",
            "Horometer (Hrs)","Engine Oil Level (%)"};
        public static string[] MedicionCANbusRuptela = { "Fuel Level (%)","Speed (km/h)","RPM","Coolant Temperature (C)","Ambient Air Temperature (C)","Fuel Type","Fuel Rate (lts/hra)",
            "Engine Torque (%)","Distance Traveled MIL Activated (kms)","Time Since Engine Start (Min)","Odometer (Km)","Accelerator Pedal Position","Fuel Used (Lts)","Fuel Level (Lts)","Total Fuel Used (Lts)"};
        public static string[] MedicionCANbusSuntechUniversal = { "DTC Code","Odometer","Speed (km/h)","RPM","Fuel Level (%)","Fuel Economy (km/l)","Idle Fuel (Hrs)",
            "Total Fuel Used (Lts)","Fuel Used In This Trip (Lts)","Total Engine Time (Hrs)","Engine Idle Time (Sec)","Engine Load (%)",
            "Engine Coolant Temperature (C)","Main Power (V)","Backup Battery (V)","Oil Pressure (kPa)","Temperature Sensor 1","Vehicle Prototype"};

        /// <summary>
        /// Units sit inside the label text and vary between lists; for example, Odometer carries
        /// (Km) in some lists and no unit here.
        /// </summary>
        public static string[] MedicionCANbusMeitrackTC68L = { "Odometer","Speed (km/h)","RPM","Fuel Level (%)","Fuel Economy (km/l)","Total Fuel Used (Lts)","Fuel Rate (lts/hra)",
            "Fuel Rate (lts/100 km)","Total Engine Run Time (Hrs)","Total Engine Time (Hrs)","Engine Torque (%)","Accelerator Pedal Position","Coolant Temperature (C)",
            "Main Power (V)","Backup Battery (V)","Cruise Control Status","Clutch Switch","Ambient Air Temperature (C)","Axle Weight (Kg)","Service Distance (Km)"};

    }
}
