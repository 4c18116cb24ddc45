/*
 * Holds the main form's state: helper objects, map interaction flags, coordinates, counters,
 * accumulated durations and totals, delimiter arrays, chart series, child window references and
 * the designer-created controls. Event handlers, timers and worker threads share this state
 * through the fields, so whatever one handler writes is what the next one reads. Most fields have
 * no initializer and start at the C# default of 0, false or null. A few strings start empty, and
 * the HttpClient, SoundPlayer, GlobalClass instance and several TimeSpans are created along with
 * the form. DeleteObject is imported from gdi32.dll for releasing GDI handles.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq.Expressions;
using System.Net.Http;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using AxMSWinsockLib;
using Microsoft.Web.WebView2.Core;
using System.Net.Http.Json;
using ZedGraph;
using Newtonsoft.Json;
using System.Diagnostics;
using System.Media;
using SyraRen.NET.Clases;

namespace SyraRen.NET
{
    public partial class frmMainMenu : System.Windows.Forms.Form
    {
        #region Variables Globales

        /// <summary>
        /// Shared helper instance for this form. Every method in the form that uses objGlobal works
        /// on this same object, so any state it keeps persists for the form's lifetime.
        /// </summary>
        GlobalClass objGlobal = new GlobalClass();
        /// <summary>
        /// objMT_API reads MT_API.Instance once, while the form's fields are initialized, and keeps
        /// that reference. If the property later returns a different object, this field does not
        /// follow it.
        /// </summary>
        MT_API objMT_API = MT_API.Instance;
        /// <summary>
        /// One HttpClient is kept for the life of the form and reused for every request. Creating
        /// one per call and disposing it can exhaust sockets under frequent polling. Per-request
        /// settings belong on the request message, because changing the client's default headers or
        /// timeout after the first request throws.
        /// </summary>
        private HttpClient httpClient = new HttpClient();

        /// <summary>
        /// Map interaction mode flags. Each one changes how map clicks are interpreted, so code
        /// that sets one mode should clear the others before the next click is handled.
        /// </summary>
        private bool boolCreateZone = false;
        private bool boolMedir = false;
        private bool boolGetRoute1 = false;
        private bool boolGetRoute2 = false;
        /// <summary>
        /// The C# default for bool is already false. The explicit initializers only make the
        /// starting state visible.
        /// </summary>
        private bool Encontrado = false;
        /// <summary>
        /// FirstHistory and UbicacionLlamada start false, so any branch guarded by them is skipped
        /// until some handler sets them to true.
        /// </summary>
        private bool FirstHistory = false;
        private bool UbicacionLlamada = false;
        /// <summary>
        /// Per-step latitude and longitude increments used by the animation. They start at zero, so
        /// an animation tick that runs before a step is computed leaves the marker where it is.
        /// </summary>
        double FactorAnimacionLat = 0.0;
        double FactorAnimacionLon = 0.0;
        /// <summary>
        /// These coordinates default to 0.0, which is a real point on the map. Code that reads them
        /// before they are assigned draws at that point rather than failing.
        /// </summary>
        private double Lat1;
        private double Lon1;
        /// <summary>
        /// Horas, Minutos and HorometroHoras are doubles, so they can hold fractions such as 1.5.
        /// Nothing in these declarations keeps Minutos below 60 or ties it to Horas, so 90 minutes
        /// is not normalized to 1 hour 30 by the type.
        /// </summary>
        private double Horas;
        private double Minutos;
        private double HorometroHoras;
        /// <summary>
        /// RowHistorial defaults to 0, which is a valid row index in any non-empty grid. Reading it
        /// before it is set therefore selects the first row instead of failing, while on an empty
        /// grid index 0 is out of range and throws.
        /// </summary>
        private int RowHistorial;
        /// <summary>
        /// Tour positions for the vehicle list and the geofence list, starting at the first row.
        /// They should be kept within the current row count, because the grids can shrink while a
        /// tour is running.
        /// </summary>
        private int VehiculoTour = 0;
        private int ZonaTour = 0;
        /// <summary>
        /// Last zoom level the map page reported through mapZoomChange or mapPositionChange. It stays
        /// 0 until the page reports one, and mapaCargado restores the view only when it is not 0.
        /// </summary>
        private int ZoomMapa = 0;
        /// <summary>
        /// Comma delimiter array for String.Split. It is built once here instead of on every split
        /// call.
        /// </summary>
        char[] Separator = new char[1] { ',' };
        /// <summary>
        /// Y-value series for the chart. They stay null until assigned, so chart code must not
        /// index them before data has been loaded. All of them are expected to match Categorias in
        /// length, one value per category label.
        /// </summary>
        double[] ValoresY;
        double[] ValoresY2;
        double[] ValoresY3;
        double[] ValoresY4;
        string[] Categorias;
        /// <summary>
        /// The reader is held in a field, so it stays open until it is explicitly closed or
        /// disposed. Leaving it open keeps the underlying file handle locked.
        /// </summary>
        private StreamReader stReader;
        /// <summary>
        /// strLineaConfiguracion and strConfiguracion are string arrays with no initializer. They
        /// stay null until a split or a read fills them, and indexing either one first throws
        /// NullReferenceException.
        /// </summary>
        private string[] strLineaConfiguracion;
        /// <summary>
        /// Boolean is the same type as bool, so Graficar starts false.
        /// </summary>
        private Boolean Graficar;
        /// <summary>
        /// Number of zones already loaded. Int32 is the same type as int, and the field starts at
        /// zero.
        /// </summary>
        private Int32 NoZonasCargadas;
        /// <summary>
        /// RDREnviado starts false, so a check made before anything is sent treats the request as
        /// not yet sent.
        /// </summary>
        private Boolean RDREnviado = false;
        private string[] strConfiguracion;
        /// <summary>
        /// Pipe delimiter array for String.Split. It is kept separate from Separator, so records
        /// split on '|' can carry comma-separated subfields that are later split with Separator.
        /// </summary>
        char[] Separador = new char[1] { '|' };
        /// <summary>
        /// strHistorialArchivo starts null, so its Length and elements must not be read before it
        /// is assigned.
        /// </summary>
        string[] strHistorialArchivo;
        /// <summary>
        /// C0 through C6 pair up by suffix with strCadenaBin0 through strCadenaBin6. The ints start
        /// at 0 and the strings start at null, not an empty string.
        /// </summary>
        int C0;
        int C1;
        int C2;
        int C3;
        int C4;
        int C5;
        int C6;
        private string strCadenaBin0;
        private string strCadenaBin1;
        private string strCadenaBin2;
        private string strCadenaBin3;
        private string strCadenaBin4;
        private string strCadenaBin5;
        private string strCadenaBin6;

        /// <summary>
        /// A single SoundPlayer is shared by the whole form. Starting a new sound on it replaces
        /// whatever is currently playing instead of layering sounds, and stopping it silences
        /// everything it plays.
        /// </summary>
        System.Media.SoundPlayer objSoundPlayer = new System.Media.SoundPlayer();

        /// <summary>
        /// Percentage progress for zone creation, kept as a double. It needs conversion and
        /// clamping to the progress bar's Minimum and Maximum before it is assigned to Value,
        /// because an out-of-range value throws.
        /// </summary>
        private double PorcentajeCreacionZonas = 0;
        /// <summary>
        /// CrearPlacemark starts false, so placemark creation is off when the form opens.
        /// </summary>
        private bool CrearPlacemark = false;
        private double MinutosUltimaLocalizacion = 0;
        /// <summary>
        /// DiferenciaHoras is a TimeSpan. Its TotalMinutes returns a double that keeps the
        /// fraction, so 90 seconds gives 1.5, while its Minutes property gives only the
        /// whole-minute component, 1. MinutosUltimaLocalizacion is a double, so it can hold a
        /// TotalMinutes value unchanged.
        /// </summary>
        TimeSpan DiferenciaHoras;
        /// <summary>
        /// This is the only timestamp here given an initial value, and that value is UTC. The
        /// siblings below start at DateTime.MinValue, so the first elapsed time computed against
        /// them is very large. Any comparison should also use the same DateTimeKind on both sides.
        /// </summary>
        DateTime UltimoSIM = DateTime.UtcNow;
        DateTime UltimoEDU;
        DateTime UltimoRZB;
        DateTime UltimoZBC;
        /// <summary>
        /// Guard flag for location report generation. It is true while a report is being built, so
        /// a second request can be refused instead of overlapping the first.
        /// </summary>
        bool GenerandoReporteLocalizacion = false;
        /// <summary>
        /// Position in the geocoding sequence, starting at the first item.
        /// </summary>
        int IndiceGeocoding = 0;
        /// <summary>
        /// Polygon drawing state. ZonaPoligonoCerrada should only become true while
        /// CrearZonaPoligonal is active, and both should be reset together when a zone is saved or
        /// cancelled.
        /// </summary>
        private bool ZonaPoligonoCerrada = false;
        private bool CrearZonaPoligonal = false;
        /// <summary>
        /// IconoUnidad starts as an empty string rather than null, so it can be compared or
        /// concatenated before an icon is chosen.
        /// </summary>
        private string IconoUnidad = "";
        /// <summary>
        /// Two slots are pre-filled with empty strings, so reading index 0 or 1 never throws before
        /// real messages are stored. Index 2 or higher is still out of range.
        /// </summary>
        private string[] MensajesFWA = { "", "" };

        /// <summary>
        /// Each child window is held in a single field. That lets the form reuse an open instance
        /// instead of opening duplicates. After a window closes, its reference remains non-null but
        /// disposed, so reuse code should check IsDisposed before calling Show.
        /// </summary>
        private frmUbicacionDetallada VentanaUbicacionDetallada;
        private frmDetallesVehiculo VentanaDetallesVehiculo;
        private frmUnidades VentanaUnidades;
        private frmGoogleMapsStreetView VentanaStreetView;
        private frmSimuladorCarro VentanaSimuladorCarro;
        private frmUnidadesCercanas VentanaUnidadesCercanas;
        private frmMonitoreoViajes VentanaMonitoreoViajes;
        private frmSolicitudesTaxi VentanaSolicitudesTaxi;
        private frmSegmentosZonas VentanaSegmentoZonas;
        private frmEditarSegmento VentanaEditarSegmento;
        private frmTickets VentanaTickets;
        /// <summary>
        /// Twenty separate map window slots. Each one follows the same single-reference rule as the
        /// other child windows, and there is no array, so adding a slot means adding a field and
        /// updating each place that checks them.
        /// </summary>
        private frmMapa VentanaMapa1;
        private frmMapa VentanaMapa2;
        private frmMapa VentanaMapa3;
        private frmMapa VentanaMapa4;
        private frmMapa VentanaMapa5;
        private frmMapa VentanaMapa6;
        private frmMapa VentanaMapa7;
        private frmMapa VentanaMapa8;
        private frmMapa VentanaMapa9;
        private frmMapa VentanaMapa10;
        private frmMapa VentanaMapa11;
        private frmMapa VentanaMapa12;
        private frmMapa VentanaMapa13;
        private frmMapa VentanaMapa14;
        private frmMapa VentanaMapa15;
        private frmMapa VentanaMapa16;
        private frmMapa VentanaMapa17;
        private frmMapa VentanaMapa18;
        private frmMapa VentanaMapa19;
        private frmMapa VentanaMapa20;
        /// <summary>
        /// Each of these windows likewise holds at most one instance. A field that has never been
        /// assigned is null, so reuse code has to check for null as well as IsDisposed before
        /// calling Show or Activate.
        /// </summary>
        private frmAlarmas VentanaAlarmas;
        private frmAddGeoFenceAlarm VentanaAlarmasGeoCerca;
        private frmComplementoZonas VentanaComplementoZonas;
        private frmMensajesAlarma VentanaMensajesAlarma;
        private frmAdministrarGrupos VentanaAdministrarGrupos;
        private frmAdministrarGruposGeoCercas VentanaAdministrarGruposGeoCercas;
        private frmListadoMensajesAlarmas VentanaListadoMensajesAlarmas;
        private frmAsignarRuta VentanaAsignarRuta;
        private frmProgramarHorarioGeoCerca VentanaProgramarHorarioGeoCercas;
        private frmRutas VentanaGetDirections;
        private frmDetallesRuta VentanaDetallesRuta;
        private frmTourUnidades VentanaTourUnidades;
        private frmFiltrarUnidades VentanaFiltroUnidades;
        private frmFiltrarGeoCercas VentanaFiltroGeoCercas;
        private frmLlamadasServicios VentanaLlamadasServicios;
        private frmDetallesLlamada VentanaDetallesLlamada;
        private frmGeocercasCercanas VentanaGeocercasCercanas;
        private frmPlantillas VentanaPlantillas;
        private frmPlacemarkCercanos VentanaPlacemarkCercanos;
        private frmDashboard VentanaDashboardHistorial;
        private frmAdministrarAlarmasGeoCercas VentanaAdministrarAlarmasGeoCercas;
        private frmAsignarRutaReparto VentanaAsignarRutaReparto;
        private frmCANbusDashboard VentanaCANbusDashboard;
        private frmCANbusDashboard2 VentanaCANbusDashboard2;
        private frmChat VentanaChat;
        private frmDashboardCementera VentanaDashboardCementera;
        private frmEstablecerTipoTaxi VentanaEstablecerTipoTaxi;
        private frmConfiguracionTaxis VentanaConfiguracionTaxis;
        private frmConfigurarPreciosUrbanos VentanaConfigurarPreciosUrbanos;
        private frmConfiguracionApagadoAutomatico VentanaConfigurarApagadoAutomatico;
        private frmUnidadesDentroGeoCerca VentanaUnidadesDentroGeoCerca;
        private frmCostoPromedioCombustible VentanaCostoPromedioCombustible;
        private frmDashboardLlantas VentanaDashboardLlantas;
        private frmViajesCementera VentanaViajesCementera;
        private frmPlacemarks VentanaPlacemarks;

        /// <summary>
        /// DescripcionUnidad starts empty, while BrowserURL has no initializer and starts null.
        /// Concatenating either one works, because concatenating null yields an empty string, but
        /// calling a method on BrowserURL before assignment throws NullReferenceException.
        /// </summary>
        private string DescripcionUnidad = "";
        private string BrowserURL;
        /// <summary>
        /// DistanciaMedir is a double starting at 0.0. Running sums in a double collect small
        /// rounding errors, so a total built by repeated addition should be compared with a
        /// tolerance, not with ==.
        /// </summary>
        private double DistanciaMedir;
        /// <summary>
        /// Worker threads. Controls on this form may only be touched from the UI thread, so code
        /// running on these threads has to marshal through Invoke or BeginInvoke.
        /// </summary>
        private Thread MyThread;
        private Thread ThreadFVI;
        /// <summary>
        /// Fields of the current record after a split. It is null until the first split, and a
        /// short record leaves high indexes missing.
        /// </summary>
        private string[] Campo;
        /// <summary>
        /// Reconnect guard that prevents a second reconnect attempt from starting while one is
        /// already in progress.
        /// </summary>
        private bool Reconectandose = false;
        /// <summary>
        /// PlacemarksCFGCreado starts false, so anything guarded by it runs as though that
        /// configuration had not yet been created.
        /// </summary>
        private bool PlacemarksCFGCreado = false;
        /// <summary>
        /// Both unit strings start empty, so comparing one with the other gives true ("" == "")
        /// until either one is assigned.
        /// </summary>
        private string strUnidadFWA = "";
        private string strUnidadFWATemp = "";
        /// <summary>
        /// EliminarSegmentoID, EditarSegmentoID and SegmentoIgual start false. They are separate
        /// fields, so nothing in their declarations makes delete and edit exclusive.
        /// </summary>
        private bool EliminarSegmentoID = false;
        private bool EditarSegmentoID = false;
        private bool SegmentoIgual = false;
        /// <summary>
        /// Start and end markers whose difference gives span. endTime should be set after
        /// startTime, otherwise span comes out negative.
        /// </summary>
        private DateTime startTime;
        private DateTime endTime;
        private TimeSpan span;
        /// <summary>
        /// UnidadExpiro has no initializer, so it starts false like the other bools.
        /// </summary>
        private bool UnidadExpiro;
        /// <summary>
        /// Animation repetition counters. Both start at zero.
        /// </summary>
        private int AnimacionContinua = 0;
        private int AnimacionContinuaSimuladorCarro = 0;
        /// <summary>
        /// strComandoHistorial starts empty rather than null. VentanaDetallesHistorial below
        /// follows the same single-instance window rule as the other child window fields.
        /// </summary>
        private string strComandoHistorial = "";
        private frmDetallesHistorial VentanaDetallesHistorial;
        /// <summary>
        /// Index of the row where the current RDH accumulation started. The RDH totals below are
        /// accumulated from that point.
        /// </summary>
        private int IndexInicioRDH;
        /// <summary>
        /// The RDH durations start at zero and are built up by addition. They must be reset to
        /// TimeSpan.Zero before a new range is processed, or the previous totals carry over.
        /// </summary>
        private TimeSpan TiempoRDH = new TimeSpan(0, 0, 0);
        private TimeSpan TiempoMovimientoRDH = new TimeSpan(0, 0, 0);
        private TimeSpan TiempoMotorApagadoRDH = new TimeSpan(0, 0, 0);
        /// <summary>
        /// Running distance and fuel totals for RDH. Both start at 0.0 and follow the same reset
        /// rule as the durations.
        /// </summary>
        private double DistanciaTotalRDH;
        private double CombustibleTotalRDH;
        /// <summary>
        /// These GDI-backed objects hold native resources. A replaced Image or Bitmap should be
        /// disposed before the field is reassigned, or handles accumulate until finalization.
        /// </summary>
        private Image objImagen;
        private Bitmap objBitmap;
        /// <summary>
        /// strFVI and strRLI start null and must be assigned before their Length or any index is
        /// read.
        /// </summary>
        private string[] strFVI;
        private string[] strRLI;
        /// <summary>
        /// Process implements IDisposable and holds an operating-system handle, so an instance kept
        /// here should be disposed when it is replaced or when the form closes. Memory figures read
        /// from a Process object are snapshots, and Refresh must be called before reading them
        /// again, or the old values come back.
        /// </summary>
        private Process objProceso;
        /// <summary>
        /// Memory reading stored as a long, because process byte counts can exceed the int range.
        /// </summary>
        private long Memoria;
        /// <summary>
        /// General counter that starts at zero.
        /// </summary>
        private int contador;
        /// <summary>
        /// strUbicacion and strUbicacionDesdeElFinal have no initializer, so they start null.
        /// </summary>
        private string strUbicacion;
        private string strUbicacionDesdeElFinal;
        /// <summary>
        /// Connection attempt count that starts at zero. Reconnect logic can compare it against a
        /// limit and reset it after a successful connection.
        /// </summary>
        private int IntentosConexion = 0;
        /// <summary>
        /// Average speed is the sum of readings divided by NoRegistrosVelocidad, for example 300 /
        /// 5 = 60. With zero records the division is 0.0 / 0.0, which gives NaN for a double
        /// instead of throwing, so the count needs checking first.
        /// </summary>
        private double VelocidadPromedioRDH;
        /// <summary>
        /// NoRegistrosVelocidad is a double used as a record count. Adding 1 to it stays exact up
        /// to 2^53, far above any realistic number of records.
        /// </summary>
        private double NoRegistrosVelocidad;
        /// <summary>
        /// Highest speed seen in the RDH range. Starting at 0 means any positive reading replaces
        /// it.
        /// </summary>
        private double VelocidadAltaRDH = 0;
        /// <summary>
        /// Starts as true, so the first RCI check goes ahead without waiting for a prior event.
        /// </summary>
        private bool EnviarRCI = true;
        /// <summary>
        /// Inicio and ValorProgreso start at 0. ValorProgreso is an int, so a percentage such as
        /// 37.6 must be converted before it is stored: a cast truncates it to 37, while Math.Round
        /// gives 38.
        /// </summary>
        private int Inicio;
        private int ValorProgreso;
        /// <summary>
        /// The three data arrays are reference types. Assigning one to another makes both names
        /// share the same array, so a change through one shows through the other, and a separate
        /// copy needs Clone or Array.Copy.
        /// </summary>
        private string[] strDatosArray;
        private string[] strDatosArray2;
        private string[] strDatosArray_Temp;
        /// <summary>
        /// UnidadPanico is an int starting at 0, and DentroZonaAltoRiesgo starts false, so no panic
        /// unit and no high-risk state are recorded when the form opens.
        /// </summary>
        private int UnidadPanico;
        private bool DentroZonaAltoRiesgo = false;
        /// <summary>
        /// Defaults to DateTime.MinValue, so the first interval check against it is always due.
        /// </summary>
        private DateTime RefrescoMemoria;
        /// <summary>
        /// CelularesAlarma starts null. A foreach over it before assignment throws
        /// NullReferenceException, so loops over it need a null check first.
        /// </summary>
        string[] CelularesAlarma;
        /// <summary>
        /// strPorcentajeFuel holds text, so arithmetic needs a parse first. double.Parse uses the
        /// current culture, so "12.5" and "12,5" can read differently, or fail, depending on the
        /// machine's regional settings.
        /// </summary>
        private string strPorcentajeFuel;

        /// <summary>
        /// ZedGraph objects reused between redraws. The pane and curves must be cleared or replaced
        /// before data is plotted again, or the new series are added next to the old ones.
        /// </summary>
        private ZedGraph.GraphPane myPane;
        private ZedGraph.LineObj LineaValorActual;
        private ZedGraph.BarItem myCurve;
        private ZedGraph.BarItem myCurve2;
        /// <summary>
        /// BasesDescargadas starts false, and strResultado starts null until it is assigned.
        /// </summary>
        private bool BasesDescargadas;
        private string[] strResultado;
        /// <summary>
        /// Idle, operation, dead-time and shift durations, all accumulated from zero.
        /// TimeSpan(0,0,0) is the same value as TimeSpan.Zero.
        /// </summary>
        private TimeSpan TiempoRalenti = new TimeSpan(0,0,0);
        private TimeSpan TiempoRalentiDia = new TimeSpan(0,0,0);
        private TimeSpan TiempoOperacion = new TimeSpan(0,0,0);
        private TimeSpan TiempoMuerto = new TimeSpan(0,0,0);
        private TimeSpan Turno = new TimeSpan(0,0,0);
        private TimeSpan TiempoRalentiBase = new TimeSpan(0, 0, 0);
        private TimeSpan TiempoRalentiBaseDia = new TimeSpan(0, 0, 0);
        /// <summary>
        /// GraficarUnidades starts false. CantidadHistorialGeocoding and CantidadRDR are ints
        /// starting at 0.
        /// </summary>
        private bool GraficarUnidades;
        private int CantidadHistorialGeocoding;
        private int CantidadRDR;
        /// <summary>
        /// The label title and subtitle start as empty strings, so they can be concatenated or
        /// displayed without a null check.
        /// </summary>
        private bool MostrarLabel = false;
        private string strLabelTitulo = "";
        private string strLabelSubTitulo = "";
        /// <summary>
        /// Search positions for the geofence grid and the unit grid. Each search continues from the
        /// stored index, which gives "find next" behaviour, and should wrap or reset to 0 when it
        /// reaches the end.
        /// </summary>
        private int IndiceBusquedaGeoCerca = 0;
        private int IndiceBusquedaUnidad = 0;
        /// <summary>
        /// keyCombo and valueCombo start null. Calling a string method on either one before
        /// assignment throws NullReferenceException, while a comparison with == simply returns
        /// false.
        /// </summary>
        private string keyCombo;
        private string valueCombo;
        /// <summary>
        /// Stored as an int. The value should be bounded before it is used to pick a display level.
        /// </summary>
        int intSenalGSM;
        /// <summary>
        /// intRCIReloj is an int starting at 0. In the default unchecked context, incrementing it
        /// past int.MaxValue wraps to int.MinValue instead of throwing.
        /// </summary>
        private int intRCIReloj;
        /// <summary>
        /// Typed as object, so using it as an Image needs a cast. A direct cast throws
        /// InvalidCastException on a value of another type, while "as Image" returns null instead.
        /// </summary>
        object objResourceImage;
        /// <summary>
        /// Scratch value for parsing, starting at 0.
        /// </summary>
        private double dblTempValor = 0;
        /// <summary>
        /// Per-code counters declared together. All start at zero.
        /// </summary>
        private int countTJB, countAJB, countPOU, countWSH, countTPL, countIYD, countOSV;
        /// <summary>
        /// Visibility flags for the delay, risk, tire and accident alert panels. All start false.
        /// </summary>
        private bool panelRetraso, panelRiesgo, panelLlantas, panelAccidente;
        /// <summary>
        /// Tire data delimiters. One separates the parts of an entry and the other separates
        /// entries, and they must match the format of the incoming tire string.
        /// </summary>
        char[] SeparadorLlantas = { ':' };
        char[] SeparadorLlantas2 = { ';' };
        /// <summary>
        /// LlantaBaja starts false.
        /// </summary>
        bool LlantaBaja;
        /// <summary>
        /// dtFechaAlarma starts at DateTime.MinValue. Subtracting it from the current time gives a
        /// span of roughly two thousand years, which passes any elapsed-time threshold it is
        /// compared with.
        /// </summary>
        private DateTime dtFechaAlarma;
        /// <summary>
        /// Count of invalid-user responses, starting at zero. It can be compared against a limit
        /// before further action is taken.
        /// </summary>
        private int CantidadUsuarioInvalido;
        /// <summary>
        /// Debug counter that starts at zero.
        /// </summary>
        private int ContadorDebug = 0;
        #endregion

        #region Controles
        /// <summary>
        /// Designer-managed container. Components added to it are disposed along with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip toolbarPrincipal;
        private System.Windows.Forms.ToolStripButton cmdExit;
        /// <summary>
        /// The status labels on this strip belong to the StatusStrip, which is a control. Text
        /// changes made from a worker thread therefore have to go through Invoke or BeginInvoke,
        /// the same as other control updates.
        /// </summary>
        private System.Windows.Forms.StatusStrip statusPrincipal;
        private System.Windows.Forms.ToolStripStatusLabel lblLatitude;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel lblLongitude;
        private System.Windows.Forms.ToolStripStatusLabel lblZoom;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripButton cmdLive;
        private System.Windows.Forms.ToolStripStatusLabel lblUserID;
        /// <summary>
        /// SplitterDistance has to fit inside the container's size and the panels' minimum sizes,
        /// and assigning a value outside that range throws. This applies to each SplitContainer on
        /// the form.
        /// </summary>
        private System.Windows.Forms.SplitContainer splitMainContainer;
        private System.Windows.Forms.SplitContainer splitContainerBody;
        /// <summary>
        /// Each WinForms Timer raises Tick on the UI thread, so handlers can touch controls
        /// directly. Ticks never overlap, but a slow handler blocks the form and delays the
        /// following ticks.
        /// </summary>
        private System.Windows.Forms.Timer timerRequestData;
        /// <summary>
        /// A timer keeps firing until it is stopped, including while the form is minimized, so work
        /// it drives keeps running unless Stop is called or Enabled is set to false.
        /// </summary>
        private System.Windows.Forms.Timer timerCenterVehicle;
        /// <summary>
        /// Interval is in milliseconds. A value of 50 asks for about 20 ticks per second, and the
        /// real rate is often lower, because WinForms timer ticks are coarse and wait for the
        /// message loop.
        /// </summary>
        private System.Windows.Forms.Timer timerAnimation;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        /// <summary>
        /// One ToolTip component serves many controls. Each control's text is set with
        /// SetToolTip(control, text), and a later call for the same control replaces the earlier
        /// text.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.SplitContainer splitContainerAbajo;
        /// <summary>
        /// Stop or Enabled = false prevents further ticks but does not interrupt a Tick handler
        /// that is already running.
        /// </summary>
        private System.Windows.Forms.Timer timerTour;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton cmdAgregarTicket;
        private System.Windows.Forms.ToolStripDropDownButton cmdTelefonosEmergencia;
        private System.Windows.Forms.ToolStripMenuItem mnuTelefonosUSA;
        private System.Windows.Forms.ToolStripMenuItem mnuTelefonosMexico;
        private System.Windows.Forms.Label lblMensajeEspera;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel5;
        private System.Windows.Forms.ToolStripStatusLabel lblNoVehiculos;
        private System.Windows.Forms.SplitContainer splitContainerMapa;
        /// <summary>
        /// A WinForms Timer Interval must be at least 1. Assigning 0 or a negative value throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private System.Windows.Forms.Timer timerTourZonas;
        private System.Windows.Forms.ToolStripButton cmdConfiguracion;
        /// <summary>
        /// Calling Stop and then Start restarts the countdown. If both are called on each
        /// keystroke, for example, the tick fires only once typing has paused for one full
        /// Interval.
        /// </summary>
        private System.Windows.Forms.Timer timerFiltroVehiculos;
        private System.Windows.Forms.Panel panelPanico;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.LinkLabel cmdCerrarPanico;
        private System.Windows.Forms.Label label80;
        /// <summary>
        /// With AllowUserToAddRows on, Rows.Count includes the blank new row, whose cells hold
        /// null, so a loop over every row meets that row last.
        /// </summary>
        private System.Windows.Forms.DataGridView dgGridViewPanico;
        private System.Windows.Forms.Button cmdDismissPanic;
        private System.Windows.Forms.Button cmdCentrarUnidadPanico;
        /// <summary>
        /// Cell values in text box columns are stored as object. Convert.ToString returns an empty
        /// string for a null value, while calling ToString on that null throws.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitIDPanico;
        private System.Windows.Forms.DataGridViewTextBoxColumn NoEconomicoPanico;
        private System.Windows.Forms.Label label99;
        /// <summary>
        /// ShowDialog returns DialogResult.OK only when the user confirms. On Cancel, FileName
        /// keeps its previous value, so code must check the result before it uses the path.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog dlgGuardarArchivo;
        private System.Windows.Forms.OpenFileDialog dlgAbrirArchivo;
        private System.Windows.Forms.Timer timerChecarMensajes;
        private System.Windows.Forms.PictureBox picProgreso;
        private System.Windows.Forms.Panel panelMensajeEspera;
        private System.Windows.Forms.ProgressBar progressBarCreandoZonas;
        private System.Windows.Forms.Label lblPorcentajeCreandoZonas;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel7;
        private System.Windows.Forms.ToolStripStatusLabel lblNoServer;
        private System.Windows.Forms.Label lblAccion2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton cmdListadoUnidades;
        private System.Windows.Forms.ToolStripStatusLabel lblTipoUsuario;
        private System.Windows.Forms.ToolStripButton mnuAlarmas;
        private System.Windows.Forms.ToolStripDropDownButton cmdAyuda;
        private System.Windows.Forms.ToolStripMenuItem mnuAyuda;
        private System.Windows.Forms.ToolStripMenuItem mnuAcercaDe;
        private System.Windows.Forms.ToolStripSeparator mnuSeparadorBitacora;
        private System.Windows.Forms.ToolStripMenuItem mnuAbrirBitacora;
        private System.Windows.Forms.ToolStripMenuItem mnuComprimirBitacora;
        private System.Windows.Forms.Timer timerZoom;
        private System.Windows.Forms.Timer timerEntrada;
        private System.Windows.Forms.ToolStripMenuItem mnuTelefonosArgentina;
        private System.Windows.Forms.ToolStripMenuItem mnuTelefonosBrazil;
        private System.Windows.Forms.ToolStripMenuItem mnuTelefonosEcuador;
        private System.Windows.Forms.ToolStripMenuItem mnuTelefonosCanada;
        private System.Windows.Forms.ToolStripMenuItem mnuDirectorioEcuador;
        /// <summary>
        /// Removing a TabPage from TabPages hides it without disposing it, and adding it back
        /// restores it. SelectedTab is null when the control has no pages.
        /// </summary>
        private System.Windows.Forms.TabControl tabControlPanel;
        private System.Windows.Forms.TabPage tabDatos;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel8;
        private System.Windows.Forms.ToolStripStatusLabel lblMemoria;
        /// <summary>
        /// FlowLayoutPanel places its children in the order of its Controls collection, so the
        /// order in which children are added, or their child index, decides where they appear.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.ToolStripButton cmdViajes;
        private System.Windows.Forms.Timer timerRCI;
        private System.Windows.Forms.ToolStripStatusLabel lblRecargas;
        private System.Windows.Forms.ToolStripMenuItem mnuInformacionSistema;
        private System.Windows.Forms.Timer timerLocalizarAlarma;
        private System.Windows.Forms.Button cmdCancelarEspera;
        private System.Windows.Forms.Button cmdApagarSonidoPanico;
        /// <summary>
        /// A ContextMenuStrip appears when it is assigned to a control's ContextMenuStrip property
        /// or shown with Show. Its Opening event can enable or disable items before display, or
        /// cancel the menu.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip ContextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mnuSiguienteSubCiclo;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel14;
        private System.Windows.Forms.ToolStripStatusLabel lblIntervaloAnimacion;
        private System.Windows.Forms.ToolStripStatusLabel lblFechaConexion;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel15;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel6;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel17;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel16;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel18;
        private System.Windows.Forms.ToolStripStatusLabel lblClaseGPS;
        private System.Windows.Forms.ToolStripDropDownButton cmdUsuariosGrupos;
        private System.Windows.Forms.ToolStripMenuItem mnuUsuarios;
        private System.Windows.Forms.ToolStripMenuItem mnuGrupos;
        private System.Windows.Forms.ToolStripDropDownButton cmdAdministrarGeoCercas;
        private System.Windows.Forms.ToolStripMenuItem mnuGeoCercas;
        private System.Windows.Forms.ToolStripMenuItem mnuGruposGeoCercas;
        private System.Windows.Forms.ToolStripMenuItem mnuHorariosGeoCercas;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem mnuAsignarRutas;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem mnuAdministrarRutasReparto;
        private System.Windows.Forms.ToolStripMenuItem mnuAsignarRutasReparto;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem mnuAdministrarAlarmasGeoCercas;
        private System.Windows.Forms.ToolStripStatusLabel lblEstatusConexion;
        private System.Windows.Forms.ToolStripMenuItem mnuAsignarZonaBase;
        private System.Windows.Forms.ToolStripMenuItem mnuRemoverDeZonaBase;
        private System.Windows.Forms.Button cmdLipiarVisorEventos;
        /// <summary>
        /// Rows.Clear removes every row and keeps the columns. On a grid bound to a data source it
        /// throws InvalidOperationException, so it applies only when rows are added directly.
        /// </summary>
        private System.Windows.Forms.DataGridView dgGridViewCommands;
        private System.Windows.Forms.DataGridViewTextBoxColumn Time_;
        private System.Windows.Forms.DataGridViewTextBoxColumn Command_;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button cmdConfigurarVisorEventos;
        private System.Windows.Forms.Button cmdVisorEventosHTML;
        private System.Windows.Forms.ToolStripMenuItem mnuFueraOperacion;
        private System.Windows.Forms.ToolStripMenuItem mnuEnOperacion;
        private System.Windows.Forms.ToolStripMenuItem mnuAbrirPuerta;
        /// <summary>
        /// A ToolStripSplitButton raises ButtonClick for its main face and separate item clicks for
        /// its drop-down, so clicking the face does not open the menu.
        /// </summary>
        private System.Windows.Forms.ToolStripSplitButton cmdTaxis;
        private System.Windows.Forms.ToolStripMenuItem mnuSolicitudesTaxis;
        private System.Windows.Forms.ToolStripMenuItem mnuConfiguracionTaxis;
        private System.Windows.Forms.ToolStripMenuItem mnuEstablecerTipoTaxi;
        private System.Windows.Forms.DataGridView dgGridViewStatus;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtUnitIDStatus;
        private System.Windows.Forms.Button cmdLimpiarRegistrosStatus;
        private System.Windows.Forms.CheckBox chkScrollStatus;
        private System.Windows.Forms.Button cmdCopiarRegistrosStatus;
        private System.Windows.Forms.Button cmdCopiarVisorEventos;
        private System.Windows.Forms.ToolStripSplitButton cmdUrbanos;
        private System.Windows.Forms.ToolStripMenuItem cmdConfiguracionPreciosUrbanos;
        private System.Windows.Forms.ToolStripDropDownButton mnuHerramientas;
        private System.Windows.Forms.ToolStripMenuItem mnuAsistencia;
        private System.Windows.Forms.ToolStripMenuItem mnuApagadoAutomatico;
        /// <summary>
        /// An image column displays Image and Icon values, and byte arrays through a converter.
        /// Values of other types raise the grid's DataError event instead of displaying.
        /// </summary>
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.ToolStripMenuItem mnuPrecioMensualCombustible;
        private System.Windows.Forms.ToolStripMenuItem mnuAdministrarHorariosRutasUrbanos;
        private System.Windows.Forms.TabControl tabControlPrincipal;
        private System.Windows.Forms.TabPage tabPageVehiculos;
        private System.Windows.Forms.TabPage tabPageGeocercas;
        private System.Windows.Forms.TabPage tabPagePlacemarks;
        private System.Windows.Forms.TabPage tabPageComandos;
        private System.Windows.Forms.SplitContainer splitContainerUnidades;
        /// <summary>
        /// Public so that other forms can read the vehicle grid directly. Renaming or making it
        /// private breaks those callers.
        /// </summary>
        public System.Windows.Forms.DataGridView dgGridViewVehicles;
        private System.Windows.Forms.Label lblTranscurrido2;
        private System.Windows.Forms.Label label27;
        /// <summary>
        /// ActiveX socket control. It is used from the UI thread, and the form cannot create it
        /// unless the MSWinsock control is registered on the machine.
        /// </summary>
        public AxMSWinsockLib.AxWinsock objWinsock;
        private System.Windows.Forms.Button cmdAislarUnidad;
        private System.Windows.Forms.Button cmdUnidadesCercanas;
        private System.Windows.Forms.Label lblLastIgnition;
        private System.Windows.Forms.Button cmdFiltroUnidades;
        private System.Windows.Forms.Button cmdEditarUnidad;
        private SyraRen.NET.Clases.InterruptorCheckBox chkMostrarUnidadSeleccionada;
        private SyraRen.NET.Clases.InterruptorCheckBox chkCenterVehicle;
        private System.Windows.Forms.Label lblDistanciaLastIgnition;
        private System.Windows.Forms.Label lblTiempoLastIgnition;
        private System.Windows.Forms.Label lblVelocidadPromedio;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label lblUltimaTransmision;
        private System.Windows.Forms.Label lblFechaLastIgnition;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.SplitContainer splitContainerGeocercas;
        /// <summary>
        /// Rows are reached through Rows[index], and an index outside 0 to Rows.Count - 1 throws
        /// ArgumentOutOfRangeException. This matters when a stored index outlives a refresh that
        /// removes rows.
        /// </summary>
        private System.Windows.Forms.DataGridView dgGridViewZonas;
        private System.Windows.Forms.TextBox txtPasswordZonas;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button cmdUnidadesDentroGeoCerca;
        private System.Windows.Forms.Button cmdIniciarTourGeoCercas;
        private System.Windows.Forms.Button cmdStopTourGeoCercas;
        private System.Windows.Forms.Button cmdAgregarGeoCerca;
        private System.Windows.Forms.Button cmdCentrarGeoCerca;
        /// <summary>
        /// CheckedChanged fires both for user clicks and for code that sets Checked, so these check
        /// boxes' handlers also run when the form changes them itself.
        /// </summary>
        private System.Windows.Forms.CheckBox chkOFF;
        private System.Windows.Forms.Button cmdCopiarGeocercas;
        private System.Windows.Forms.CheckBox chkCHP;
        private System.Windows.Forms.CheckBox chkMTO;
        private System.Windows.Forms.Panel panelNuevaZona;
        private System.Windows.Forms.Button cmdEnviarCreacionGeoCerca;
        private System.Windows.Forms.Button cmdPauseCreacionGeoCerca;
        private System.Windows.Forms.Button cmdPlayCreacionGeoCerca;
        private System.Windows.Forms.Panel panelShapeZona;
        /// <summary>
        /// NumericUpDown.Value is a decimal, so it needs an explicit conversion before it is used
        /// in double map calculations, for example (double)txtRadioRuta.Value.
        /// </summary>
        private System.Windows.Forms.NumericUpDown txtRadioRuta;
        private System.Windows.Forms.Label label62;
        /// <summary>
        /// SelectedIndex is -1 and SelectedItem is null when nothing is chosen, so code that reads
        /// the selected shape or type must handle that case before it uses the value.
        /// </summary>
        private System.Windows.Forms.ComboBox comShapeZona;
        private System.Windows.Forms.Button cmdCerrarZonaPoligono;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label lblEstatusCreacionZonas;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.ComboBox comTipo;
        private System.Windows.Forms.Button cmdDeleteZone;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button cmdCancelZone;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.DataGridView dgGridViewNuevaZona;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtZoneName;
        private System.Windows.Forms.Label lblTourZonas;
        private System.Windows.Forms.Button cmdEditarGeoCerca;
        private System.Windows.Forms.CheckBox chkCentrarZona;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Button cmdEliminarZona;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.CheckBox chkDOS;
        /// <summary>
        /// Public so that other windows can toggle geofence isolation on this form.
        /// </summary>
        public System.Windows.Forms.CheckBox chkAislarGeoCerca;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.Button cmdUnidadesCercanasZona;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.Label lblTourZonasStatus;
        private System.Windows.Forms.CheckBox chkBAS;
        private System.Windows.Forms.CheckBox chkCLI;
        /// <summary>
        /// TrackBar.Value is an int kept between Minimum and Maximum. Assigning a value outside
        /// that range throws ArgumentOutOfRangeException.
        /// </summary>
        private System.Windows.Forms.TrackBar trackBarTourZonasSpeed;
        private System.Windows.Forms.CheckBox chkGAS;
        private System.Windows.Forms.ComboBox comTipoZona;
        private System.Windows.Forms.CheckBox chkSTD;
        private System.Windows.Forms.CheckBox chkROU;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Button cmdSeleccionarIconoPlacemark;
        private System.Windows.Forms.Button cmdAgregarPlacemark;
        private System.Windows.Forms.CheckBox chkPlacemarkCercanos;
        private System.Windows.Forms.Button cmdGoToPlacemark;
        private System.Windows.Forms.DataGridView dgGridViewPlacemark;
        private System.Windows.Forms.DataGridViewTextBoxColumn IDPlacemark;
        private System.Windows.Forms.DataGridViewTextBoxColumn VisiblePlacemark;
        private System.Windows.Forms.DataGridViewTextBoxColumn ParentPlacemark;
        private System.Windows.Forms.DataGridViewTextBoxColumn NamePlacemark;
        private System.Windows.Forms.DataGridViewTextBoxColumn DescriptionPlacemark;
        private System.Windows.Forms.DataGridViewTextBoxColumn LatPlacemark;
        private System.Windows.Forms.DataGridViewTextBoxColumn LonPlacemark;
        private System.Windows.Forms.DataGridViewTextBoxColumn IconoPlacemark;
        private System.Windows.Forms.Button cmdImportatPlacemark;
        private System.Windows.Forms.Button cmdEliminarPlacemark;
        private System.Windows.Forms.Button cmdExportarPlacemark;
        private System.Windows.Forms.Panel panelNuevoPlacemark;
        private System.Windows.Forms.Button cmdEnviarPlacemark;
        private System.Windows.Forms.Button cmdPauseCreacionPlacemark;
        private System.Windows.Forms.Button cmdPlayCreacionPlacemark;
        private System.Windows.Forms.Label lblEstatusCreacionPlacemark;
        private System.Windows.Forms.Button cmdDeletePlacemark;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Button cmdCancelPlacemark;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.DataGridView dgGridViewNuevoPlacemark;
        private System.Windows.Forms.DataGridViewTextBoxColumn PlacemarkID;
        private System.Windows.Forms.DataGridViewTextBoxColumn NombrePlacemark;
        private System.Windows.Forms.DataGridViewTextBoxColumn DescripcionPlacemark;
        private System.Windows.Forms.DataGridViewTextBoxColumn PlacemarkLat;
        private System.Windows.Forms.DataGridViewTextBoxColumn PlacemarkLon;
        private System.Windows.Forms.TextBox txtPlacemarkName;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.DataGridView dgGridViewArchivosKML;
        /// <summary>
        /// A check box cell's new value is not committed until editing ends. A handler that reacts
        /// to a click reads the old value unless it calls CommitEdit, usually from
        /// CurrentCellDirtyStateChanged.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn VisibleKML;
        private System.Windows.Forms.DataGridViewImageColumn IconKML;
        private System.Windows.Forms.DataGridViewTextBoxColumn NombreKML;
        private System.Windows.Forms.DataGridViewTextBoxColumn KMLIcon;
        private System.Windows.Forms.DataGridViewCheckBoxColumn PlacemarkCercano;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Button cmdInput5OFF;
        private System.Windows.Forms.Button cmdInput5ON;
        private System.Windows.Forms.Button cmdInput4OFF;
        private System.Windows.Forms.Button cmdInput4ON;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Button cmdActualizarHorometro;
        private System.Windows.Forms.Label lblUpdateHorometer;
        private System.Windows.Forms.Button cmdActualizarOdometro;
        private System.Windows.Forms.Label lblUpdateOdometer;
        private System.Windows.Forms.Button cmdResetTrip;
        private System.Windows.Forms.Button cmdActiveOperation;
        private System.Windows.Forms.Button cmdOutOperation;
        private System.Windows.Forms.Button cmdInput3OFF;
        private System.Windows.Forms.Button cmdInput3ON;
        private System.Windows.Forms.Button cmdInput2OFF;
        private System.Windows.Forms.Button cmdInput2ON;
        private System.Windows.Forms.Button cmdApagarSirena;
        private System.Windows.Forms.Button cmdActivarSirena;
        private System.Windows.Forms.Button cmdEncenderUnidad;
        private System.Windows.Forms.Button cmdApagarUnidad;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Button cmdActivarPistonSMS;
        private System.Windows.Forms.Button cmdActivarPistonTCP;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label lblIncludeStadisticCalculations;
        private System.Windows.Forms.Label lblLineaIncludeStadiscticCalculations;
        private System.Windows.Forms.Button cmdEnviarComandoRemoto;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.RadioButton optIncludeStadisticCalculations;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.RadioButton optNotIncludeStadisticCalculations;
        private System.Windows.Forms.TextBox txtActualizarOdometro;
        private System.Windows.Forms.TextBox txtActualizarHorometro;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.ComboBox comNoEconomicosComandos;
        private System.Windows.Forms.ComboBox comVehiculosComandos;
        /// <summary>
        /// Public output-duration inputs. Other forms may read or set these seconds values, and
        /// values must stay within each control's Minimum and Maximum or assigning them throws.
        /// </summary>
        public System.Windows.Forms.NumericUpDown txtSegundosSalida2;
        public System.Windows.Forms.NumericUpDown txtSegundosSalida5;
        public System.Windows.Forms.NumericUpDown txtSegundosSalida4;
        public System.Windows.Forms.NumericUpDown txtSegundosSalida3;
        private System.Windows.Forms.TabPage tabDetalles2;
        private System.Windows.Forms.ToolStripMenuItem mnuLiberarRecursos;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel10;
        private System.Windows.Forms.ToolStripStatusLabel lnlRegistrosGeocercas;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtBuscarGeocerca;
        private System.Windows.Forms.Timer timerChecarMensajesChofer;
        /// <summary>
        /// A check box cell can hold true, false or null for a row that was never set. A cast such
        /// as (bool)cell.Value throws on null, so comparing with true is the safe read.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn GeoCercaVisible;
        private System.Windows.Forms.DataGridViewTextBoxColumn Zona;
        private System.Windows.Forms.DataGridViewTextBoxColumn ZonaShape;
        private System.Windows.Forms.DataGridViewTextBoxColumn Latitud1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Longitud1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Latitud2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Longitud2;
        private System.Windows.Forms.DataGridViewTextBoxColumn TipoZona;
        private System.Windows.Forms.DataGridViewTextBoxColumn IDGoogle;
        private System.Windows.Forms.DataGridViewTextBoxColumn UltimaLineaPoligonoZonas;
        private System.Windows.Forms.DataGridViewTextBoxColumn SegmentoIDZona;
        private System.Windows.Forms.DataGridViewTextBoxColumn Grupo;
        private System.Windows.Forms.DataGridViewTextBoxColumn VeloLimi;
        private System.Windows.Forms.DataGridViewTextBoxColumn LimiTimeIN;
        private System.Windows.Forms.DataGridViewTextBoxColumn NivelRiesgo;
        private System.Windows.Forms.DataGridViewTextBoxColumn TipoCarretera;
        private System.Windows.Forms.SplitContainer splitContainerTop;
        private System.Windows.Forms.ToolStrip toolMapaToolBar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton cmdGetDirections;
        private System.Windows.Forms.ToolStripButton cmdSCT;
        private System.Windows.Forms.ToolStripDropDownButton cmdMedir;
        private System.Windows.Forms.ToolStripMenuItem mnuIniciarMedir;
        private System.Windows.Forms.ToolStripMenuItem mnuDetenerMedida;
        private System.Windows.Forms.ToolStripMenuItem mnuLimpiarMedidas;
        /// <summary>
        /// ToolStripMenuItem has no built-in radio grouping. When kilometres or miles is checked,
        /// the other item must be unchecked by code, because CheckOnClick toggles only the clicked
        /// item.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mnuMedirKilometros;
        private System.Windows.Forms.ToolStripMenuItem mnuMedirMillas;
        private System.Windows.Forms.ToolStripButton cmdLocatePosition;
        private System.Windows.Forms.ToolStripButton cmdFullScreen;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton cmdGoogleMaps;
        private System.Windows.Forms.ToolStripDropDownButton cmdCapaClima;
        /// <summary>
        /// These weather layer items have no automatic exclusivity either, so code that treats them
        /// as one choice has to clear the Checked state of the others.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mnuSinClima;
        private System.Windows.Forms.ToolStripMenuItem mnuClimaLLuvia;
        private System.Windows.Forms.ToolStripMenuItem mnuClimaNubes;
        private System.Windows.Forms.ToolStripMenuItem mnuClimaTemperatura;
        private System.Windows.Forms.ToolStripMenuItem mnuClimaViento;
        private System.Windows.Forms.ToolStripMenuItem mnuClimaPresionAtmosferica;
        private System.Windows.Forms.ToolStripButton cmdTrafico;
        private System.Windows.Forms.SplitContainer splitContainer1;
        /// <summary>
        /// Alert grids and their count labels are public, so other forms can fill them and update
        /// the counts shown in the alert table.
        /// </summary>
        public System.Windows.Forms.DataGridView dgGridViewUnidadesRetrasadas;
        public System.Windows.Forms.DataGridView dgGridViewUnidadesDentroZonaRiesgo;
        private System.Windows.Forms.Button cmdFiltrarGeoCercas;
        private System.Windows.Forms.ToolStripMenuItem mnuEnviarReset;
        private System.Windows.Forms.ToolStripStatusLabel lblGeocodingInsertados;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel12;
        private System.Windows.Forms.ToolStripStatusLabel lblGeocodingMT;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel20;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel21;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel22;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitID_DentroZonaRiesgo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Decripcion_DentroZonaRiesgo;
        /// <summary>
        /// Clicks in a button column raise the grid's CellContentClick event, not a Button.Click.
        /// Handlers must check ColumnIndex and make sure RowIndex is not -1, the header row.
        /// </summary>
        private System.Windows.Forms.DataGridViewButtonColumn cmdAislar_DentroZonaRiesgo;
        private System.Windows.Forms.Button cmdDesactivarAntiRobo;
        private System.Windows.Forms.Button cmdActivarAntiRobo;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel23;
        private System.Windows.Forms.ToolStripStatusLabel lblGeocodingLocationIQ;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel24;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel26;
        private System.Windows.Forms.Timer timerRCIReloj;
        private System.Windows.Forms.Label lblVelocidad_Panel;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblTrip_Panel;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label lblOdometro_Panel;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label lblCombustible1_Panel;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Label lblGPS_Panel;
        private System.Windows.Forms.PictureBox pictureBox10;
        private System.Windows.Forms.Label lblGSM_Panel;
        private System.Windows.Forms.PictureBox picGSM_Panel;
        private System.Windows.Forms.Label lblUbicacion_Panel;
        private System.Windows.Forms.PictureBox pictureBox11;
        private System.Windows.Forms.Label lblHeading_Panel;
        private System.Windows.Forms.Label lblTranscurrido_Panel;
        private System.Windows.Forms.PictureBox pictureBox13;
        private System.Windows.Forms.Label lblFecha_Panel;
        private System.Windows.Forms.PictureBox pictureBox14;
        private System.Windows.Forms.PictureBox pictureBox15;
        /// <summary>
        /// LinkLabel raises LinkClicked when its link area is clicked. LinkVisited changes only
        /// when code sets it.
        /// </summary>
        private System.Windows.Forms.LinkLabel cmdChofer_Panel;
        private System.Windows.Forms.Panel panelCombustible3_Panel;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.Label lblCombustible3_Panel;
        private System.Windows.Forms.Panel panelCombustible2_Panel;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.Label lblCombustible2_Panel;
        private System.Windows.Forms.Panel panelCombustible1_Panel;
        private System.Windows.Forms.Panel panelTemperatura1_Panel;
        private System.Windows.Forms.PictureBox pictureBox16;
        private System.Windows.Forms.Label lblTemperatura1_Panel;
        private System.Windows.Forms.Panel panelTemperatura3_Panel;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.Label lblTemperatura3_Panel;
        private System.Windows.Forms.Panel panelTemperatura2_Panel;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.Label lblTemperatura2_Panel;
        private System.Windows.Forms.Panel panelBateria1_Panel;
        private System.Windows.Forms.PictureBox picBateria1_Panel;
        private System.Windows.Forms.Label lblBateria1_Panel;
        private System.Windows.Forms.Panel panelBateria2_Panel;
        private System.Windows.Forms.PictureBox picBateria2_Panel;
        private System.Windows.Forms.Label lblBateria2_Panel;
        private System.Windows.Forms.Panel panelBateria3_Panel;
        private System.Windows.Forms.PictureBox picBateria3_Panel;
        private System.Windows.Forms.Label lblBateria3_Panel;
        private System.Windows.Forms.PictureBox picHeading_Panel;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panelTranscurrido_Panel;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.Label lblAltitud_Panel;
        private System.Windows.Forms.Panel panelIgnicion_Panel;
        private System.Windows.Forms.PictureBox picIgnicion_Panel;
        private System.Windows.Forms.Label lblIgnicion_Panel;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.PictureBox pictureBox12;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.PictureBox pictureBox18;
        private System.Windows.Forms.Label lblElapsedTime_Panel;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.PictureBox pictureBox19;
        private System.Windows.Forms.Label lblHorometro_Panel;
        private System.Windows.Forms.Panel panelImmovilizer_Panel;
        private System.Windows.Forms.PictureBox pictureBox20;
        private System.Windows.Forms.Label lblImmovilizer_Panel;
        private System.Windows.Forms.Panel panelSensorD0_Panel;
        private System.Windows.Forms.PictureBox picSensorD0_Panel;
        private System.Windows.Forms.Label lblSensorD0_Panel;
        private System.Windows.Forms.Panel panelJamming_Panel;
        private System.Windows.Forms.PictureBox pictureBox21;
        private System.Windows.Forms.Label lblJamming_Panel;
        private System.Windows.Forms.Panel panelEstatusUnidad_Panel;
        private System.Windows.Forms.PictureBox pictureBox22;
        private System.Windows.Forms.Label lblEstatusUnidadUPS_Panel;
        private System.Windows.Forms.Panel panelAntiRobo_Panel;
        private System.Windows.Forms.PictureBox pictureBox23;
        private System.Windows.Forms.Label lblAntiRobo_Panel;
        private System.Windows.Forms.Panel panelDentroGeoCercaRiesgoAlto_Panel;
        private System.Windows.Forms.PictureBox picDentroGeoCercaRiesgoAlto_Panel;
        private System.Windows.Forms.Label lblDentroGeoCercaRiesgoAlto_Panel;
        private System.Windows.Forms.Panel panelOverSpeed_Panel;
        private System.Windows.Forms.PictureBox pictureBox24;
        private System.Windows.Forms.Label lblOverSpeed_Panel;
        private System.Windows.Forms.Panel panelMensaje_Panel;
        private System.Windows.Forms.PictureBox pictureBox25;
        private System.Windows.Forms.Label lblMensaje_Panel;
        private System.Windows.Forms.Panel panelDentroGeocerca_Panel;
        private System.Windows.Forms.PictureBox pictureBox26;
        private System.Windows.Forms.Label lblAlertas_Panel;
        private System.Windows.Forms.Panel panelSensorD1_Panel;
        private System.Windows.Forms.PictureBox picSensorD1_Panel;
        private System.Windows.Forms.Label lblSensorD1_Panel;
        private System.Windows.Forms.Panel panelDoorOpen_Panel;
        private System.Windows.Forms.PictureBox pictureBox27;
        private System.Windows.Forms.Label lblDoorOpen_Panel;
        private System.Windows.Forms.Panel panelGlobalInput_Panel;
        private System.Windows.Forms.PictureBox picGlobalInput_Panel;
        private System.Windows.Forms.Label lblGlobalInput_Panel;
        private System.Windows.Forms.Panel panelSensorD2_Panel;
        private System.Windows.Forms.PictureBox picSensorD2_Panel;
        private System.Windows.Forms.Label lblSensorD2_Panel;
        private System.Windows.Forms.Panel panelPanicAlarm_Panel;
        private System.Windows.Forms.PictureBox pictureBox28;
        private System.Windows.Forms.Label lblPanicAlarm_Panel;
        private System.Windows.Forms.Panel panelSensorD3_Panel;
        private System.Windows.Forms.PictureBox picSensorD3_Panel;
        private System.Windows.Forms.Label lblSensorD3_Panel;
        private System.Windows.Forms.Panel panelEstatusCementera_Panel;
        private System.Windows.Forms.Label lblEstatusCementera_Panel;
        private System.Windows.Forms.ToolStripStatusLabel lblPanelIzquierdo;
        private System.Windows.Forms.ToolStripStatusLabel lblPanelInferior;
        private System.Windows.Forms.Panel panelEstatusViaje_Panel;
        private System.Windows.Forms.ToolStripButton cmdCluster;
        private System.Windows.Forms.ToolStripButton cmdEtiquetasUnidades;
        private System.Windows.Forms.Panel panelVistaDetallada;
        private System.Windows.Forms.PictureBox pictureBox17;
        private System.Windows.Forms.Label lblEstatusViaje_Panel;
        private System.Windows.Forms.ToolStripButton cmdEtiquetasGeoCercas;
        private System.Windows.Forms.Panel panelGauge1Combustible_Panel;
        private System.Windows.Forms.Label lblGauge1Combustible_Panel;
        private System.Windows.Forms.Panel panelGauge3Combustible_Panel;
        private System.Windows.Forms.Label lblGauge3Combustible_Panel;
        private System.Windows.Forms.Panel panelGauge2Combustible_Panel;
        private System.Windows.Forms.Label lblGauge2Combustible_Panel;
        private System.Windows.Forms.Panel panelGauge2Bateria_Panel;
        private System.Windows.Forms.Label lblGauge2Bateria_Panel;
        private System.Windows.Forms.Panel panelGauge1Bateria_Panel;
        private System.Windows.Forms.Label lblGauge1Bateria_Panel;
        private System.Windows.Forms.Panel panelGauge3Bateria_Panel;
        private System.Windows.Forms.Label lblGauge3Bateria_Panel;
        private System.Windows.Forms.Button cmdDesactivarMonitoreoFatiga;
        private System.Windows.Forms.Button cmdActivarMonitoreoFatiga;
        private System.Windows.Forms.Panel panelMonitoreoFatiga_Panel;
        private System.Windows.Forms.PictureBox picMonitoreoFatiga_Panel;
        private System.Windows.Forms.Label lblMonitoreoFatiga_Panel;
        private System.Windows.Forms.ToolStripButton cmdViajesCementera;
        private System.Windows.Forms.Button cmdHistorialHoy;
        private System.Windows.Forms.Button cmdHistorial2;
        private System.Windows.Forms.Button cmdHistorial4;
        private System.Windows.Forms.Button cmdHistorial3;
        private System.Windows.Forms.ToolStripStatusLabel lblActualActions;
        private System.Windows.Forms.ToolStripButton cmdMantenimiento;
        /// <summary>
        /// TableLayoutPanel puts each child in a cell. Hiding a child does not collapse a row or
        /// column with an absolute size, so that space stays empty.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutAlertas;
        private System.Windows.Forms.Panel panel17;
        public System.Windows.Forms.Label lblUnidadesRetraso;
        private System.Windows.Forms.PictureBox pictureBox31;
        private System.Windows.Forms.Panel panel19;
        public System.Windows.Forms.Label lblUnidadesDentroZonaRiesgo;
        private System.Windows.Forms.PictureBox pictureBox32;
        private System.Windows.Forms.Panel panel22;
        public System.Windows.Forms.Label lblUnidadesLlantas;
        private System.Windows.Forms.PictureBox pictureBox33;
        private System.Windows.Forms.ToolStripButton cmdUnidadesRetraso;
        private System.Windows.Forms.ToolStripButton cmdUnidadesRiesgo;
        private System.Windows.Forms.ToolStripButton cmdUnidadesLlantas;
        private System.Windows.Forms.Panel panelPresionBajaLlantas_Panel;
        private System.Windows.Forms.PictureBox picPresionBajaLlantas_Panel;
        private System.Windows.Forms.Label lblPresionBajaLlantas_Panel;
        private System.Windows.Forms.Label lblVelocidadMPH_Panel;
        private System.Windows.Forms.Label lblSeparadorVelocidad;
        private System.Windows.Forms.Panel panelTiempoConduccion_Panel;
        private System.Windows.Forms.PictureBox pictureBox34;
        private System.Windows.Forms.Label lblTiempoConduccion_Panel;
        private System.Windows.Forms.CheckBox chkCUA;
        private System.Windows.Forms.Button cmdCerrarChapa;
        private System.Windows.Forms.Button cmdAbrirChapa;
        private System.Windows.Forms.Panel panel23;
        public System.Windows.Forms.Label lblUnidadesAccidente;
        private System.Windows.Forms.PictureBox pictureBox35;
        public System.Windows.Forms.DataGridView dgGridViewUnidadesAccidente;
        public System.Windows.Forms.DataGridView dgGridViewUnidadesLlantas;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitID_Llantas;
        private System.Windows.Forms.DataGridViewTextBoxColumn Decripcion_Llantas;
        private System.Windows.Forms.ToolStripButton cmdUnidadesAccidente;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitID_Accidente;
        private System.Windows.Forms.DataGridViewTextBoxColumn Decripcion_Accidente;
        private System.Windows.Forms.DataGridViewButtonColumn cmdDescartar_Accidente;
        private System.Windows.Forms.Button cmdDesactivarAutoApagado;
        private System.Windows.Forms.Button cmdActivarAutoApagado;
        private System.Windows.Forms.Panel panelApagadoAutomatico_Panel;
        private System.Windows.Forms.PictureBox picApagadoAutomatico_Panel;
        private System.Windows.Forms.Label lblApagadoAutomatico_Panel;
        private System.Windows.Forms.DataGridViewTextBoxColumn Color_Retrasada;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitID_Retrasada;
        private System.Windows.Forms.DataGridViewTextBoxColumn Transcurrido_Retrasada;
        private System.Windows.Forms.DataGridViewTextBoxColumn TranscurridoSegundos_Retrasada;
        private System.Windows.Forms.TabPage tabAlarmas;
        private System.Windows.Forms.DataGridView dgGridViewAlarmas;
        private System.Windows.Forms.Panel panel24;
        private System.Windows.Forms.Button cmdCopiarAlarmas;
        private System.Windows.Forms.Button cmdAlarmasHTML;
        private System.Windows.Forms.Button cmdLipiarAlarmas;
        private System.Windows.Forms.ToolStripButton cmdPrintMap;
        private System.Windows.Forms.Panel panel25;
        private System.Windows.Forms.Panel panelTabPanel;
        private SyraRen.NET.Clases.BotonPestana cmdTabAlarmas;
        private SyraRen.NET.Clases.BotonPestana cmdTabDatosGPS;
        private SyraRen.NET.Clases.BotonPestana cmdTabPanel2Vehiculo;
        private System.Windows.Forms.Panel panelOutput3_Panel;
        private System.Windows.Forms.Panel panelOutput2_Panel;
        private System.Windows.Forms.PictureBox picOutput2_Panel;
        private System.Windows.Forms.Label lblOutput2_Panel;
        private System.Windows.Forms.PictureBox picOutput3_Panel;
        private System.Windows.Forms.Label lblOutput3_Panel;
        private System.Windows.Forms.Panel panelConsumoDia_Panel;
        private System.Windows.Forms.Label lblConsumoDiaTitulo_Panel;
        private System.Windows.Forms.Label lblConsumoDia_Panel;
        private System.Windows.Forms.Panel panel26;
        private System.Windows.Forms.Panel panelAntiJammer_Panel;
        private System.Windows.Forms.Panel panelHumedad_Panel;
        private System.Windows.Forms.Panel panel28;
        private System.Windows.Forms.Panel panelAlertas_Panel;
        private System.Windows.Forms.Label lblOdometroDiaTitulo_Panel;
        private System.Windows.Forms.Label lblOdometroDia_Panel;
        private System.Windows.Forms.PictureBox picOdometroDia_Panel;
        private System.Windows.Forms.CheckBox chkDebug;
        /// <summary>
        /// Map host. Its CoreWebView2 is null until initialization finishes, so script calls made
        /// before that point fail.
        /// </summary>
        private Microsoft.Web.WebView2.WinForms.WebView2 webViewMap;
        private System.Windows.Forms.PictureBox picConsumoDia_Panel;
        private System.Windows.Forms.Label lblEquipadoAntiAsalto_Panel;
        private System.Windows.Forms.Label lblEquipadoAntiJammer_Panel;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.DataGridViewTextBoxColumn FechaAlarma;
        private System.Windows.Forms.DataGridViewTextBoxColumn HoraAlarma;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitIDAlarma;
        private System.Windows.Forms.DataGridViewTextBoxColumn NoEconomicoAlarma;
        private System.Windows.Forms.DataGridViewTextBoxColumn DescripcionAlarma;
        private System.Windows.Forms.DataGridViewTextBoxColumn NivelRiesgoAlarma;
        private System.Windows.Forms.DataGridViewTextBoxColumn LatitudAlarma;
        private System.Windows.Forms.DataGridViewTextBoxColumn LongitudAlarma;
        private System.Windows.Forms.Panel panelBuscarUnidad;
        private System.Windows.Forms.PictureBox picBuscarUnidad;
        /// <summary>
        /// Public so that other forms can drive the unit search text.
        /// </summary>
        public System.Windows.Forms.TextBox txtBuscarUnidad;
        private SyraRen.NET.Clases.BotonPestana cmdTabCANbus;
        private System.Windows.Forms.ToolStripButton mnuReportes;
        private System.Windows.Forms.ToolStripMenuItem mnuRangoAlarmas;
        private System.Windows.Forms.PictureBox pictureBox36;
        private System.Windows.Forms.Label lblHumedad_Panel;
        private System.Windows.Forms.ToolStripButton cmdMapaCalor;
        private System.Windows.Forms.ToolStripButton mnuDashboardWeb;
        private System.Windows.Forms.Label lblLEDIgnicionHabilitada;
        private System.Windows.Forms.PictureBox pictureBox30;
        private System.Windows.Forms.LinkLabel cmdDentroGeocercas_Panel;
        private System.Windows.Forms.LinkLabel cmdCoordenadasUltimaIgnicion;
        private System.Windows.Forms.LinkLabel cmdCoordenadasUltimaTransmision;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// These picture boxes are public, so other forms can replace their Image. PictureBox does
        /// not dispose the image it replaces, so whoever assigns a new one has to dispose the old
        /// one.
        /// </summary>
        public System.Windows.Forms.PictureBox picFotoChoferNew;
        private System.Windows.Forms.Label lblAdicionalUnidad;
        public System.Windows.Forms.PictureBox picFotoUnidad;
        private System.Windows.Forms.Label lblSIMUnidad;
        private System.Windows.Forms.Label lblPlacasUnidad;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblColorUnidad;
        private System.Windows.Forms.Label lblModeloUnidad;
        private System.Windows.Forms.Label lblMarcaUnidad;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label lblTipoUnidad;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label lblNoEconomicoUnidad;
        private System.Windows.Forms.TabControl tabControlVehiculo;
        private System.Windows.Forms.TabPage tabPageDatosVehiculo;
        private System.Windows.Forms.TabPage tabPageDatosIgnicion;
        private SyraRen.NET.Clases.BotonPestana cmdTabDetallesIgnicion;
        private SyraRen.NET.Clases.BotonPestana cmdTabDatosVehiculo;
        private System.Windows.Forms.Button cmdEventosUnidad;
        private System.Windows.Forms.Button cmdPatronManejoUnidad;
        private System.Windows.Forms.Button cmdRefrescarFotos;
        private System.Windows.Forms.Button cmdCANbus;
        private System.Windows.Forms.ToolStripMenuItem mnuTourUnidades;
        private System.Windows.Forms.Button cmdNeumaticos;
        private System.Windows.Forms.Button cmdDashboardOperacion;
        private System.Windows.Forms.ToolStripButton cmdDashboardViajesServicio;
        private System.Windows.Forms.LinkLabel cmdUbicacionLastIgnition;
        private System.Windows.Forms.LinkLabel cmdLastLocation;
        private System.Windows.Forms.Button cmdDetallesViaje;
        private System.Windows.Forms.ToolStripButton cmdSurfsight;
        private System.Windows.Forms.Button cmdHistorial;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblConsumoCombustible;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblRendimientoKmL;
        /// <summary>
        /// Column fields let code read a cell through Cells[column.Index] instead of a string name,
        /// which stays correct if columns are reordered. Cells["name"] throws ArgumentException
        /// when no column has that name.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Vehicle;
        private System.Windows.Forms.DataGridViewTextBoxColumn NumeroEconomicoStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn Longitude;
        private System.Windows.Forms.DataGridViewTextBoxColumn Latitude;
        private System.Windows.Forms.DataGridViewTextBoxColumn AltitudRDR;
        private System.Windows.Forms.DataGridViewTextBoxColumn Speed;
        private System.Windows.Forms.DataGridViewTextBoxColumn Odometer;
        private System.Windows.Forms.DataGridViewTextBoxColumn HorometroRDR;
        private System.Windows.Forms.DataGridViewTextBoxColumn Date;
        private System.Windows.Forms.DataGridViewTextBoxColumn Time;
        private System.Windows.Forms.DataGridViewTextBoxColumn Volts1_Status;
        private System.Windows.Forms.DataGridViewTextBoxColumn Volts2_Status;
        private System.Windows.Forms.DataGridViewTextBoxColumn Volts3_Status;
        private System.Windows.Forms.DataGridViewTextBoxColumn EstatusGPS_Status;
        private System.Windows.Forms.DataGridViewTextBoxColumn NoSatelites_Status;
        private System.Windows.Forms.DataGridViewTextBoxColumn SenalGSM_Status;
        private System.Windows.Forms.DataGridViewTextBoxColumn VoltajePrincipal_Status;
        private System.Windows.Forms.DataGridViewTextBoxColumn VoltajeBateria_Status;
        private System.Windows.Forms.DataGridViewTextBoxColumn Protocolo_Status;
        private System.Windows.Forms.DataGridViewTextBoxColumn FechaInsert_Status;
        private System.Windows.Forms.Button cmdRPMUnidad;
        private System.Windows.Forms.Button cmdSimuladorCarro;
        private System.Windows.Forms.Button cmdGoogleStreetView;
        private System.Windows.Forms.ToolStripDropDownButton mnuAdministrarChoferes;
        private System.Windows.Forms.ToolStripMenuItem mnuChoferes;
        private System.Windows.Forms.ToolStripMenuItem mnuPlantillasChoferes;
        private System.Windows.Forms.ToolStripButton cmdDashboardCementeras;
        private System.Windows.Forms.Button cmdHorarioPermitido;
        private System.Windows.Forms.Button cmdModuloChat;
        private System.Windows.Forms.ToolStripMenuItem mnuPlacemarks;
        private System.Windows.Forms.Button cmdModificarRuta;
        private System.Windows.Forms.Button cmdGuardarRuta;
        private System.Windows.Forms.DataGridViewTextBoxColumn ZoneID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Latitude1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Longitude1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Latitude2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Longitude2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Shape;
        private System.Windows.Forms.DataGridViewTextBoxColumn UltimaLineaPoligono;
        private System.Windows.Forms.DataGridViewTextBoxColumn SegmentoIDNuevaZona;
        private System.Windows.Forms.DataGridViewTextBoxColumn Rango;
        private System.Windows.Forms.DataGridViewTextBoxColumn VeloLimiNuevaGeocerca;
        private System.Windows.Forms.DataGridViewTextBoxColumn LimiTimeINNuevaGeoCerca;
        private System.Windows.Forms.DataGridViewTextBoxColumn NivelRiesgoNuevaGeoCerca;
        private System.Windows.Forms.DataGridViewTextBoxColumn TipoCarreteraNuevaGeoCerca;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.ToolStripStatusLabel lblUnitIDSeleccionado;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel9;
        private System.Windows.Forms.ToolStripStatusLabel lblSIMSeleccionado;
        private System.Windows.Forms.Panel panelRutaHistorial;
        private System.Windows.Forms.Button cmdGuardarRutaHistorial;
        private System.Windows.Forms.Button cmdCancelarRutaHistorial;
        private System.Windows.Forms.TextBox txtNombreRutaHistorial;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblPuntosRutaHistorial;
        private System.Windows.Forms.Label lblEstatusUnidad_Panel;
        private System.Windows.Forms.ToolStripMenuItem mnuRegistroSkyAngel;
        private System.Windows.Forms.Label lblBateriaTemperatura2_Panel;
        private System.Windows.Forms.Label lblBateriaTemperatura1_Panel;
        private System.Windows.Forms.Label lblBateriaTemperatura3_Panel;
        private System.Windows.Forms.PictureBox picBateriaTemperatura2_Panel;
        private System.Windows.Forms.PictureBox picBateriaTemperatura3_Panel;
        private System.Windows.Forms.PictureBox picBateriaTemperatura1_Panel;
        /// <summary>
        /// These buttons are public, so other forms can enable, hide or trigger them. PerformClick
        /// runs the Click handler only while the button is visible and enabled.
        /// </summary>
        public System.Windows.Forms.Button cmdDashboardLive;
        public System.Windows.Forms.Button cmdTemperaturaUnidad;
        private System.Windows.Forms.ToolStripMenuItem mnuRegistroWidetech;
        private System.Windows.Forms.ToolStripButton cmdLiveDashboardMultiple;
        private System.Windows.Forms.Button cmdDesactivarAntiJammer;
        private System.Windows.Forms.Button cmdActivarAntiJammer;
        private System.Windows.Forms.PictureBox pictureBox37;
        private System.Windows.Forms.Label lblAntiJammer_Panel;
        private System.Windows.Forms.ToolStripButton cmdCartaPorte;
        private System.Windows.Forms.Label lblEstatusViajeCementera_Panel;
        private System.Windows.Forms.DataGridViewCheckBoxColumn UnidadVisible;
        private System.Windows.Forms.DataGridViewTextBoxColumn Resumen;
        private System.Windows.Forms.DataGridViewTextBoxColumn Vehicle_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn NumeroEconomico;
        private System.Windows.Forms.DataGridViewTextBoxColumn NombreChofer;
        private System.Windows.Forms.DataGridViewTextBoxColumn Estatus2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Estatus2Desc;
        private System.Windows.Forms.DataGridViewTextBoxColumn ZonaBase;
        private System.Windows.Forms.DataGridViewButtonColumn cmdEstatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn Datos;
        private System.Windows.Forms.DataGridViewTextBoxColumn VelocidadAnterior;
        private System.Windows.Forms.DataGridViewTextBoxColumn Fecha;
        private System.Windows.Forms.DataGridViewTextBoxColumn Hora;
        private System.Windows.Forms.DataGridViewTextBoxColumn UltimoOdometro;
        private System.Windows.Forms.DataGridViewTextBoxColumn Motor;
        private System.Windows.Forms.DataGridViewTextBoxColumn MotorAnterior;
        private System.Windows.Forms.DataGridViewTextBoxColumn Puerta;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExcesoVelocidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn Inmovilizador;
        private System.Windows.Forms.DataGridViewTextBoxColumn BotonPanico;
        private System.Windows.Forms.DataGridViewTextBoxColumn GlobalInput;
        private System.Windows.Forms.DataGridViewTextBoxColumn NoMove;
        private System.Windows.Forms.DataGridViewTextBoxColumn Horometro;
        private System.Windows.Forms.DataGridViewTextBoxColumn LatitudeInicio;
        private System.Windows.Forms.DataGridViewTextBoxColumn LongitudeInicio;
        private System.Windows.Forms.DataGridViewTextBoxColumn LatitudeFin;
        private System.Windows.Forms.DataGridViewTextBoxColumn LongitudeFin;
        private System.Windows.Forms.DataGridViewTextBoxColumn FAnimacionLat;
        private System.Windows.Forms.DataGridViewTextBoxColumn FAnimacionLon;
        private System.Windows.Forms.DataGridViewTextBoxColumn StopTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn MoveTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn TiempoSubCiclo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Estatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn GasOUT;
        private System.Windows.Forms.DataGridViewTextBoxColumn GasIN;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaxGas;
        private System.Windows.Forms.DataGridViewTextBoxColumn ActualGas;
        private System.Windows.Forms.DataGridViewTextBoxColumn AnalogInput;
        private System.Windows.Forms.DataGridViewTextBoxColumn AnalogInput2;
        private System.Windows.Forms.DataGridViewTextBoxColumn AnalogInput3;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaxTemp;
        private System.Windows.Forms.DataGridViewTextBoxColumn MinTemp;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tapon;
        private System.Windows.Forms.DataGridViewTextBoxColumn TaponOOF;
        private System.Windows.Forms.DataGridViewTextBoxColumn Clase;
        private System.Windows.Forms.DataGridViewTextBoxColumn LocalizacionVehiculo;
        private System.Windows.Forms.DataGridViewTextBoxColumn UltimaLocVehiculo;
        private System.Windows.Forms.DataGridViewTextBoxColumn UbicacionDetallada;
        private System.Windows.Forms.DataGridViewTextBoxColumn UbicacionBasica;
        private System.Windows.Forms.DataGridViewTextBoxColumn MoveLimit;
        private System.Windows.Forms.DataGridViewTextBoxColumn NoMoveEngineON;
        private System.Windows.Forms.DataGridViewTextBoxColumn NoMoveTimeEngineON;
        private System.Windows.Forms.DataGridViewTextBoxColumn EventPeriod;
        private System.Windows.Forms.DataGridViewTextBoxColumn SinReportarse;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExpiroUnidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn Heading;
        private System.Windows.Forms.DataGridViewTextBoxColumn FVI;
        private System.Windows.Forms.DataGridViewTextBoxColumn RLI;
        /// <summary>
        /// The grid does not dispose Image values held in its cells when rows are removed or values
        /// are replaced, so images placed here follow the same disposal rule as objImagen.
        /// </summary>
        private System.Windows.Forms.DataGridViewImageColumn FotoJPG;
        private System.Windows.Forms.DataGridViewTextBoxColumn Foto;
        private System.Windows.Forms.DataGridViewImageColumn FotoJPG_Chofer;
        private System.Windows.Forms.DataGridViewTextBoxColumn Foto_Chofer;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExcedioTiempoGeoCerca;
        private System.Windows.Forms.DataGridViewTextBoxColumn OdometroMantenimiento;
        private System.Windows.Forms.DataGridViewTextBoxColumn SensorD0;
        private System.Windows.Forms.DataGridViewTextBoxColumn SensorD1;
        private System.Windows.Forms.DataGridViewTextBoxColumn SensorD2;
        private System.Windows.Forms.DataGridViewTextBoxColumn SensorD3;
        private System.Windows.Forms.DataGridViewTextBoxColumn MedicionesCANbus;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValoresCANbus;
        private System.Windows.Forms.DataGridViewTextBoxColumn Asistencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExternalPowerOFF;
        private System.Windows.Forms.DataGridViewTextBoxColumn NoEncontrado;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaxGas2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ActualGas2;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaxGas3;
        private System.Windows.Forms.DataGridViewTextBoxColumn ActualGas3;
        private System.Windows.Forms.DataGridViewTextBoxColumn GeoCercas;
        private System.Windows.Forms.DataGridViewTextBoxColumn AInp3;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExtSensorTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn Base;
        private System.Windows.Forms.DataGridViewTextBoxColumn FuelConsumption;
        private System.Windows.Forms.DataGridViewTextBoxColumn LastFuelConsumptionA;
        private System.Windows.Forms.DataGridViewTextBoxColumn LastFuelConsumptionB;
        private System.Windows.Forms.DataGridViewTextBoxColumn UltimoOdometroB;
        private System.Windows.Forms.DataGridViewTextBoxColumn UltimoHorometroA;
        private System.Windows.Forms.DataGridViewTextBoxColumn UltimoHorometroB;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaxSpeedA;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaxSpeedB;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaxRPMA;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaxRPMB;
        private System.Windows.Forms.DataGridViewTextBoxColumn TiempoON_Stop;
        private System.Windows.Forms.DataGridViewTextBoxColumn TiempoON_Speed;
        private System.Windows.Forms.DataGridViewTextBoxColumn LastOdoManto;
        private System.Windows.Forms.DataGridViewTextBoxColumn LastHoroManto;
        private System.Windows.Forms.DataGridViewTextBoxColumn TiempoFueraOperacion;
        private System.Windows.Forms.DataGridViewTextBoxColumn LastTiempoFueraOperacion;
        private System.Windows.Forms.DataGridViewTextBoxColumn LastTiempoON_Stop;
        private System.Windows.Forms.DataGridViewTextBoxColumn LastTiempoON_Speed;
        private System.Windows.Forms.DataGridViewTextBoxColumn PrimerIgnitionON;
        private System.Windows.Forms.DataGridViewTextBoxColumn UltimoIgnitionOFF;
        private System.Windows.Forms.DataGridViewTextBoxColumn LastGASOut;
        private System.Windows.Forms.DataGridViewTextBoxColumn TCPEstatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn Protocolo;
        private System.Windows.Forms.DataGridViewTextBoxColumn EDU;
        private System.Windows.Forms.DataGridViewTextBoxColumn TiempoIDLEBase;
        private System.Windows.Forms.DataGridViewTextBoxColumn LastTiempoIDLEBase;
        private System.Windows.Forms.DataGridViewTextBoxColumn Taxi;
        private System.Windows.Forms.DataGridViewTextBoxColumn Jamming;
        private System.Windows.Forms.DataGridViewTextBoxColumn UltimoDON;
        private System.Windows.Forms.DataGridViewTextBoxColumn TipoTaxi;
        private System.Windows.Forms.DataGridViewTextBoxColumn Remolcado;
        private System.Windows.Forms.DataGridViewTextBoxColumn RST;
        private System.Windows.Forms.DataGridViewTextBoxColumn Icono_Nuevo;
        private System.Windows.Forms.DataGridViewTextBoxColumn PIN;
        private System.Windows.Forms.DataGridViewTextBoxColumn Geocoding;
        private System.Windows.Forms.DataGridViewTextBoxColumn NoCliente;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cliente;
        private System.Windows.Forms.DataGridViewTextBoxColumn EstatusUnidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn EstatusUnidadDesc;
        private System.Windows.Forms.DataGridViewTextBoxColumn AntiRobo;
        private System.Windows.Forms.DataGridViewTextBoxColumn NoPedido;
        private System.Windows.Forms.DataGridViewTextBoxColumn FechaCompromisoLlegadaCliente;
        private System.Windows.Forms.DataGridViewTextBoxColumn InformacionLlantas;
        private System.Windows.Forms.DataGridViewTextBoxColumn EstatusGPS;
        private System.Windows.Forms.DataGridViewTextBoxColumn VolumenPedido;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cuadrante;
        private System.Windows.Forms.DataGridViewTextBoxColumn MonitoreoFatiga;
        private System.Windows.Forms.DataGridViewTextBoxColumn PresionBajaLlantas;
        private System.Windows.Forms.DataGridViewTextBoxColumn LlantasConfiguradas;
        private System.Windows.Forms.DataGridViewTextBoxColumn TiempoConduccion;
        private System.Windows.Forms.DataGridViewTextBoxColumn SensorD0Cerrado;
        private System.Windows.Forms.DataGridViewTextBoxColumn SensorD1Cerrado;
        private System.Windows.Forms.DataGridViewTextBoxColumn SensorD2Cerrado;
        private System.Windows.Forms.DataGridViewTextBoxColumn SensorD3Cerrado;
        private System.Windows.Forms.DataGridViewTextBoxColumn ApagadoAutomatico;
        private System.Windows.Forms.DataGridViewTextBoxColumn CarrierID;
        private System.Windows.Forms.DataGridViewTextBoxColumn SCAC;
        private System.Windows.Forms.DataGridViewTextBoxColumn LoadNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReferenciaEnvio;
        private System.Windows.Forms.DataGridViewTextBoxColumn NoCaja;
        private System.Windows.Forms.DataGridViewTextBoxColumn Output2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Output3;
        private System.Windows.Forms.DataGridViewTextBoxColumn ConsumoCombustibleDia;
        private System.Windows.Forms.DataGridViewTextBoxColumn OdometroDia;
        private System.Windows.Forms.DataGridViewTextBoxColumn EquipadoAntiAsalto;
        private System.Windows.Forms.DataGridViewTextBoxColumn EquipadoAntiJammer;
        private System.Windows.Forms.DataGridViewTextBoxColumn IMEI;
        private System.Windows.Forms.DataGridViewTextBoxColumn Humedad1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Humedad2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Humedad3;
        private System.Windows.Forms.DataGridViewTextBoxColumn IgnicionHabilitada;
        private System.Windows.Forms.DataGridViewTextBoxColumn TripID;
        private System.Windows.Forms.DataGridViewTextBoxColumn LitrosConsumidosTerminoDia;
        private System.Windows.Forms.DataGridViewTextBoxColumn OdometroIgnicionON;
        private System.Windows.Forms.DataGridViewTextBoxColumn LitrosConsumidosIgnicionON;
        private System.Windows.Forms.DataGridViewTextBoxColumn BateriaTemperatura1;
        private System.Windows.Forms.DataGridViewTextBoxColumn BateriaTemperatura2;
        private System.Windows.Forms.DataGridViewTextBoxColumn BateriaTemperatura3;
        private System.Windows.Forms.DataGridViewTextBoxColumn BateriaSensorExterno;
        private System.Windows.Forms.DataGridViewTextBoxColumn BateriaPuerta;
        private System.Windows.Forms.DataGridViewTextBoxColumn AntiJammer;
        private System.Windows.Forms.DataGridViewTextBoxColumn NoTicketCommand;
        private System.Windows.Forms.TabPage tabConcretos;
        private SyraRen.NET.Clases.BotonPestana cmdTabConcretos;
        /// <summary>
        /// Second WebView2 instance. It needs its own initialization before it can be used,
        /// separate from webViewMap.
        /// </summary>
        private Microsoft.Web.WebView2.WinForms.WebView2 webViewConcretos;
        private System.Windows.Forms.Button cmdDatosViajeConcretera;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel11;
        private System.Windows.Forms.Label lblEstatusConexionTCP;
        /// <summary>
        /// Being public, these buttons can also be shown, hidden or clicked through PerformClick by
        /// other forms, and the same visible-and-enabled condition applies.
        /// </summary>
        public System.Windows.Forms.Button cmdVideoSurfsight;
        public System.Windows.Forms.Button cmdEventosFaultCode;
        #endregion

        /// <summary>
        /// Frees a GDI handle such as the HBITMAP returned by Bitmap.GetHbitmap. The garbage
        /// collector never releases those handles, so each one must be passed here once. The call
        /// returns false if the handle is not valid.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);
    }
}
