/*
 * Process-wide static state shared by the forms: loaded collections of units, drivers, groups and
 * geofences, user settings and permission flags, server addresses and report paths, the map
 * provider choice, pressure thresholds and per-device CAN bus label lists. The fields are plain
 * statics with no locking, so a value written by one form is what the next reader sees. Several
 * string slots carry values between forms, as frmZonaBase does with GlobalVariable1 and
 * GlobalVariable2. Static initialisers run once, on first use of the class, and the ones that
 * reference other fields depend on declaration order.
 */
using SyraRen.NET.Clases;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using ZedGraph;

namespace SyraRen.NET
{
    /// <summary>
    /// Every member is static, so an instance would carry no state and all forms share one copy per
    /// process.
    /// </summary>
    class GlobalClass
    {
        /// <summary>
        /// Null until a form assigns the selected vehicle; readers must check before dereferencing.
        /// </summary>
        public static VehicleDatos VehiculoSeleccionado;
        /// <summary>
        /// Shares its name with its element type: in expressions inside this class the name means
        /// this list, while in type positions, such as the field above, it still means the type.
        /// </summary>
        public static List<VehicleDatos> VehicleDatos;
        public static List<PosicionesUnicas> PosicionesUnicas;
        /// <summary>
        /// Like the other collections here, starts null rather than empty, so a reader that runs
        /// before anything assigns it gets null, not an empty list.
        /// </summary>
        public static List<Unidad> Unidades;
        public static List<Unidad> UnidadesFiltradas;
        public static List<Chofer> Choferes;
        public static List<Grupo> Grupos;
        public static List<Grupo> GruposEliminados;
        public static List<Geocerca> GeocercasComplemento;
        public static List<Geocerca> Geocercas;
        public static Geocerca GeocercaSeleccionada;
        public static List<GeocercaCentro> GeocercasCentro;
        public static List<ObraCementera> ObrasCementera;
        public static List<ObraCementeraUnica> ObrasCementeraUnicas;
        public static List<Placemark> Placemarks;
        public static List<ConfiguracionListado> ConfiguracionListadoMonitoreoViajes;

        public static HeatMap HeatMap;
        public static ConfiguracionEtiquetas configuracionEtiquetas;

        /// <summary>
        /// False until set, the default of a static bool.
        /// </summary>
        public static bool LoginSuccess;

        /// <summary>
        /// Untyped hand-off slots with no fixed meaning: frmZonaBase, for one, writes a
        /// pipe-separated command into GlobalVariable1 and the zone name into GlobalVariable2, so a
        /// value means something only to whichever form reads it right after the writer.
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
        /// <summary>
        /// Defaults to 0, which is also a valid first index, so it cannot signal that nothing was
        /// chosen.
        /// </summary>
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
        /// All these arrays start null; DetallesRuta is two-dimensional, so it takes two subscripts
        /// and its bounds come from GetLength.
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
        public static string IDUtilizado;

        /// <summary>
        /// Eight address slots, paralleled by RutaReportesServidor1 to 8 and RutaReportesNET1 to 8
        /// below, while the port fields run only from Puerto to Puerto5.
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

        public static string ServidorEncriptado;
        public static string Puerto;
        public static string Puerto2;
        public static string Puerto3;
        public static string Puerto4;
        public static string Puerto5;

        public static int DBUtilizada;
        public static string EstiloMapa;
        public static bool AudioAlarmas;
        public static bool MensajesPantalla;
        public static bool AudioMensajes;
        public static bool MostrarEtiquetas;
        public static bool MasInfoEtiquetasUnidades;
        public static bool MostrarEtiquetasZona;
        public static bool MostrarAlertasMapa;
        public static string NombrePlacemark;
        public static string DescripcionPlacemark;
        public static string PlacemarkID;
        public static string Silo;
        public static string DescripcionSilo;
        public static string TipoHistorial;
        public static string Idioma;
        public static bool GoogleMaps;

        public static bool MostrarPanelComandos;
        public static bool TodasUnidades;

        public static int IntervaloRDR;

        /// <summary>
        /// Five column-setting arrays, null until assigned; nothing here keeps their lengths in
        /// step.
        /// </summary>
        static public string[] strNombreColumnas;
        static public string[] strEncabezadoColumnas;
        static public string[] strColumnasVisibles;
        static public int[] intAnchoColumnas;
        static public int[] intOrdenColumnas;

        /// <summary>
        /// URLMapa compares ProveedorMapa against these; being const, their text is copied into any
        /// assembly that uses them.
        /// </summary>
        public const string PROVEEDOR_MAPA_GOOGLE = "Google";
        public const string PROVEEDOR_MAPA_LEAFLET = "Leaflet";

        public static string MinutosInicio;
        public static string MinutosFin;

        public static List<ViajesLocations> objViajesLocations;
        public static List<EventLocation> objEventLocations;

        public static string strBeta = "";
        public static string MT_API_URL = "http://api.vendor.example:5400/api/v1/";
        public static string MT_Dashboard_URL = "http://203.0.113.10:5400/";
        public static string Tickets_URL = "https://web.vendor.example";
        /// <summary>
        /// Folder of the help texts on the web server; frmAcercaDe reads About-*.txt from it.
        /// </summary>
        public static string Ayuda_URL = "https://web.vendor.example:5401/help/";

        public static string GOOGLE_MAPS_URL = "http://203.0.113.10:5400/desktop/google-maps-v3.htm";
        /// <summary>
        /// Recomputed on every read from GOOGLE_MAPS_URL: when ProveedorMapa equals
        /// PROVEEDOR_MAPA_LEAFLET, every occurrence of google-maps-v3 is replaced, so a URL ending
        /// in google-maps-v3.htm comes back ending in leaflet-maps-v3.htm; any other value, null
        /// included, returns GOOGLE_MAPS_URL as is. Assigning GOOGLE_MAPS_URL at run time therefore
        /// moves both pages together.
        /// </summary>
        public static string URLMapa
        {
            get
            {
                // String equality is ordinal and case-sensitive, so "leaflet" in lower case gets
                // the Google page.
                if (ProveedorMapa == PROVEEDOR_MAPA_LEAFLET)
                    return GOOGLE_MAPS_URL.Replace("google-maps-v3", "leaflet-maps-v3");

                return GOOGLE_MAPS_URL;
            }
        }

        public static string GOOGLE_MAPS_STREET_VIEW_URL = "http://203.0.113.10:5400/desktop/google-maps-street-view-v3.htm";
        public static string GOOGLE_MAPS_DISTANCE_MATRIX_API_KEY = "YOUR_GOOGLE_MAPS_DISTANCE_MATRIX_API_KEY";
        public static string GOOGLE_MAPS_FORWARD_GEOCODING_API_KEY = "YOUR_GOOGLE_MAPS_GEOCODING_API_KEY";

        public static string LocationIQ_Key = "YOUR_LOCATIONIQ_KEY";
        public static string LocationIQ_Distancia_Key = "YOUR_LOCATIONIQ_KEY";

        public static string UsuarioFTP = "ftpuser";
        public static string PasswordFTP = "YOUR_FTP_PASSWORD";
        /// <summary>
        /// Both FTP paths are concatenated from UsuarioFTP when the type initialises, so assigning
        /// UsuarioFTP later leaves them unchanged; UsuarioFTP must stay declared above them, since
        /// static initialisers run in textual order.
        /// </summary>
        public static string RutaChoferesFTP = "ftp://" + UsuarioFTP + "@media.vendor.example/media/drivers/";
        public static string RutaChoferesHTTP = "http://media.vendor.example:5400/media/drivers/";
        public static string RutaFotosFTP = "ftp://" + UsuarioFTP + "@media.vendor.example/media/vehicles/";
        public static string RutaFotosHTTP = "http://media.vendor.example:5400/media/vehicles/";


        public static string LineaError = "0";
        /// <summary>
        /// Directory of the running executable, fixed once when the type initialises.
        /// ArchivoConfiguracionMonitoreoViajes is built from it, and static initialisers run in
        /// textual order, so moving this line below that one would leave it null there and produce
        /// just \configuracion-monitoreo-viajes.json.
        /// </summary>
        public static string strDirectorioAplicacion = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath.ToString()).ToString();
        public static string ArchivoConfiguracionMonitoreoViajes = strDirectorioAplicacion + "\\configuracion-monitoreo-viajes.json";
        public static string RadioRuta = "0";
        public static string RadioLonLat = "0";
        public static bool ReportesProgramados = false;

        /// <summary>
        /// Each of these starts as the bare scheme prefix with no host.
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

        public static string LatStreetView = "0";
        public static string LonStreetView = "0";
        public static int YAWStreetView = -1;

        public static string LatSimuladorCarro = "0";
        public static string LonSimuladorCarro = "0";
        public static int YAWSimuladorCarro = -1;

        public static string UnitID = "";
        /// <summary>
        /// Initial permission values: zones, placemarks, unit details and detailed transmission
        /// info start allowed, while commands, reports, monitored trips, user administration and
        /// password change start denied.
        /// </summary>
        public static bool PermisoComandos = false;

        public static bool PermisoZonas = true;
        public static bool PermisoPlacemarks = true;
        public static bool PermisoReportes = false;        
        public static bool PermisoViajesMonitoreados = false;        
        public static bool DetallesUnidad = true;
        public static bool AdministrarUsuarios = false;
        public static bool InformacionDetalladaTransmision = true;        
        public static bool CambiarPassword = false;
        public static string PasswordComando = "YOUR_COMMAND_PASSWORD";
        public static string RutaRespaldo = "";
        public static string TipoRespaldo = "";
        public static DateTime HoraRespaldo = new DateTime(2012, 1, 1, 12, 0, 0, 0);
        public static string DiaRespaldo = "";
        /// <summary>
        /// Stored as the text "False", so it is compared as a string, not tested as a bool.
        /// </summary>
        public static string RespaldoHabilitado = "False";

        /// <summary>
        /// Runtime status values start idle: no alarm sounding, zero connection attempts and
        /// counters, and an empty process name.
        /// </summary>
        public static bool SonandoAlarma = false;
        public static bool HabilitarRDO = true;
        public static string FechaConexion = "";
        public static int IntentosConexionTCP = 0;
        public static int CantidadFWA = 0;
        public static int CantidadFWD = 0;
        public static string ProcesoEjecutando = "";

        public static string Ciudad = "";
        public static string Estado = "";
        public static string Zoom = "";
        public static string TipoMapa = "";

        /// <summary>
        /// Two separate flags, one false and one true; nothing here keeps them mutually exclusive.
        /// </summary>
        public static bool VistaPersonalizada = false;
        public static bool VistaDefault = true;
        public static string LonStart = "";
        public static string LatStart = "";
        public static string ZoomStart = "";
        public static string MapaStart = "";

        public static bool VistaServicios = false;
        public static bool MostrarStreetView = true;
        public static bool IconosFlechas = false;
        public static bool ColumnaGrupo = false;
        public static bool ColumnaBase = false;
        public static bool ColumnaChofer = false;
        public static string UnidadSeleccionada = "";
        public static int AltoPanelUnidades = 0;
        public static int AltoPanelGeoCercas = 0;
        public static bool VistaServiciosCementos = false;
        public static bool UtilizarChoferes = false;
        public static bool UnidadesCercanasPanico = true;


        public static int AltoPantalla = 0;
        public static int AnchoPantalla = 0;

        public static bool EditarGeocerca = false;
        public static bool EditarNombreGeocerca = true;

        public static bool VisorEventos001 = true;
        public static bool VisorEventos002 = true;
        public static bool VisorEventos003 = true;

        public static bool GuardarDatosVehiculo = false;

        public static bool UsarAnimacion = true;
        /// <summary>
        /// Defaults to the Google constant, which makes URLMapa return GOOGLE_MAPS_URL unchanged.
        /// </summary>
        public static string ProveedorMapa = PROVEEDOR_MAPA_GOOGLE;
        public static bool UsarUnidadesPersistentes = true;
        public static bool MostrarGeoCercasCercanas = false;
        public static bool MostrarUnidadesCercanas = true;
        public static Boolean AdministradorTaxis = false;
        public static Boolean TieneTaxis = false;

        //Dashboard Viajes en Vivo
        public static bool DashboardViajesVivo = true;

        public static string NombrePC = "";

        //Ultima Ubicacion Insertada
        public static string UltimaUbicacionInsertada = "";

        //Velocidad Apagado Vehiculo
        public static string VelocidadApagado = "";

        //Pausar todo tipo de solicitudes
        public static bool PausarSolicitudes = false;

        /// <summary>
        /// Pressure limits in PSI, in two sets: within each, the values descend from Excedido
        /// through OK to Advertencia, 105 &gt; 95 &gt; 84 for Camion and 40 &gt; 30 &gt; 25 for
        /// Vehiculo. They are mutable statics, so any form can change them for the rest of the
        /// process.
        /// </summary>
        public static int PSI_Excedido_Camion = 105;
        public static int PSI_OK_Camion = 95;
        public static int PSI_Advertencia_Camion = 84;

        public static int PSI_Excedido_Vehiculo = 40;
        public static int PSI_OK_Vehiculo = 30;
        public static int PSI_Advertencia_Vehiculo = 25;

        /// <summary>
        /// Labels for one device family's CAN bus readings, 31 entries whose text carries the unit
        /// in parentheses; as with the other MedicionCANbus arrays, a label is found only by its
        /// index, so inserting or reordering an entry changes what every later index returns.
        /// </summary>
        public static string[] MedicionCANbusSyrus = new string[]
        {
              "Trouble Codes"
            , "Odometer (Km)"
            , "RPM"
            , "Fuel Level (%)"
            , "Total Fuel Consumption (Lts)"
            , "Total Fuel Consumption IDLE (Lts)"
            , "Horometer (Hrs)"
            , "Total Time IDLE (Hrs)"
            , "Coolant Level (%)"
            , "Coolant Temperature (C)"
            , "Transmission Liquid Level (%)"
            , "Engine Oil Level (%)"
            , "Vehicle Battery Voltage (V)"
            , "Engine Torque (%)"
            , "Computer Fuel Level (%)"
            , "Vehicles Throttle Position (%)"
            , "Transmission Liquid Temperature (C)"
            , "Engine Oil Pressure (PSI)"
            , "Coolant Pressure (PSI)"
            , "Transmission Liquid Pressure (PSI)"
            , "Instant Fuel Consumption (Lts/hra)"
            , "Fan State"
            , "Intake Manifold Temperature (C)"
            , "PTO State"
            , "Cruise Control Status"
            , "Vehicle Service Distance (Kms)"
            , "Ambient Air Temperature (C)"
            , "Brake Pedal Position (%)"
            , "Clutch Switch"
            , "Driver Demand Engine Percent Torque (%)"
            , "J1939 Multiple Trouble Codes"
        };

        /// <summary>
        /// Eight entries; index 3 is RPM here, but RPM sits at index 2 in the list above, so
        /// indexes are not interchangeable between device families.
        /// </summary>
        public static string[] MedicionCANbusCellocator = new string[]
        {
              "Odometer (Km)"
            , "Speed (Km)"
            , "Coolant Temperature (C)"
            , "RPM"
            , "Fuel Level (%)"
            , "Fuel Consumption (Km/Lt)"
            , "Horometer (Hrs)"
            , "Engine Oil Level (%)"
        };

        /// <summary>
        /// Fifteen entries; fuel level appears twice, in percent at index 0 and in litres at index
        /// 13.
        /// </summary>
        public static string[] MedicionCANbusRuptela = new string[]
        {
              "Fuel Level (%)"
            , "Speed (km/h)"
            , "RPM"
            , "Coolant Temperature (C)"
            , "Ambient Air Temperature (C)"
            , "Fuel Type"
            , "Fuel Rate (lts/hra)"
            , "Engine Torque (%)"
            , "Distance Traveled MIL Activated (kms)"
            , "Time Since Engine Start (Min)"
            , "Odometer (Km)"
            , "Accelerator Pedal Position"
            , "Fuel Used (Lts)"
            , "Fuel Level (Lts)"
            , "Total Fuel Used (Lts)"
        };

        /// <summary>
        /// Eighteen entries, starting with the DTC code at index 0, with oil pressure in kPa rather
        /// than PSI at index 15.
        /// </summary>
        public static string[] MedicionCANbusSuntechUniversal = new string[]
        {
              "DTC Code"
            , "Odometer"
            , "Speed (km/h)"
            , "RPM"
            , "Fuel Level (%)"
            , "Fuel Economy (km/l)"
            , "Idle Fuel (Hrs)"
            , "Total Fuel Used (Lts)"
            , "Fuel Used In This Trip (Lts)"
            , "Total Engine Time (Hrs)"
            , "Engine Idle Time (Sec)"
            , "Engine Load (%)"
            , "Engine Coolant Temperature (C)"
            , "Main Power (V)"
            , "Backup Battery (V)"
            , "Oil Pressure (kPa)"
            , "Temperature Sensor 1"
            , "Vehicle Prototype"
        };

        /// <summary>
        /// Twenty entries; fuel rate appears twice, per hour at index 6 and per 100 km at index 7.
        /// </summary>
        public static string[] MedicionCANbusMeitrackTC68L = new string[]
        {
              "Odometer"
            , "Speed (km/h)"
            , "RPM"
            , "Fuel Level (%)"
            , "Fuel Economy (km/l)"
            , "Total Fuel Used (Lts)"
            , "Fuel Rate (lts/hra)"
            , "Fuel Rate (lts/100 km)"
            , "Total Engine Run Time (Hrs)"
            , "Total Engine Time (Hrs)"
            , "Engine Torque (%)"
            , "Accelerator Pedal Position"
            , "Coolant Temperature (C)"
            , "Main Power (V)"
            , "Backup Battery (V)"
            , "Cruise Control Status"
            , "Clutch Switch"
            , "Ambient Air Temperature (C)"
            , "Axle Weight (Kg)"
            , "Service Distance (Km)"
        };
    }
}
