/*
 * Keeps the vehicle grid and the selected-vehicle detail panel in step with the vehicle records
 * held in GlobalClass.VehicleDatos. When those records are missing or look incomplete,
 * WebAPI_CargarInformacionVehiculos fetches them from the web service and then runs
 * ActualizarGridUnidadesAll on the form's thread through Invoke. That method finds each record's
 * grid row by Vehicle_ID and passes both to ActualizarGridUnidades. ActualizarGridUnidades fills
 * the row's data columns and, when that vehicle is the selected one, the labels, driver button and
 * sensor panels. Afterwards the shared list is sorted by UnitID. A separate handler ticks or
 * unticks the first column of every row at once.
 */
using System;
using System.Windows.Forms;
using Microsoft.Web.WebView2.WinForms;
using Microsoft.Web.WebView2.Core;
using static System.Collections.Specialized.BitVector32;
using System.Collections;
using System.Drawing.Imaging;
using AxMSWinsockLib;
using ZedGraph;
using System.Runtime.InteropServices;
using Newtonsoft.Json;
using SyraRen.NET.Clases;
using System.Net.Http;
using System.IO.Compression;
using Hashtable = System.Collections.Hashtable;

#pragma warning disable CS8765 // Nullability of parameter doesn't match overridden member (possibly because of nullability attributes).
#pragma warning disable CS8625 // us literal as null for argument type

namespace SyraRen.NET
{
    [ComVisible(true)]
    public partial class frmMainMenu : Form
    {
        /// <summary>
        /// Taken from Geocoding.Instance once, when the form is created, and never reassigned,
        /// because the field is readonly.
        /// </summary>
        private readonly SyraRen.NET.Clases.Geocoding objGeocoding = SyraRen.NET.Clases.Geocoding.Instance;
        private string TipoMapa = "GoogleMaps";
        private string strComando = "";
        private string strHistorialNormalLat = "";
        private string strHistorialNormalLon = "";
        private string strHistorialOverSpeedLat = "";
        private string strHistorialOverSpeedLon = "";
        private string strPoligonoLat = "";
        private string strPoligonoLon = "";
        private string strMedirLat = "";
        private string strMedirLon = "";
        private int NoClick = 1;
        private string ComandoRemoto = "IOF";
        private string RestoCadena = "";
        private string ZonaAnterior = "";
        private string PlacemarkAnterior = "";
        private string EstatusZona = "";
        private string strFiltroTourZonas = "All";
        private string strLinea = "";
        private int ZonaEliminar = -1;
        private int ZonaEditar = -1;
        private string NuevoNombreZona = "";
        private string NuevoVeloLimi = "";
        private string NuevoLimiTimeIN = "";
        private string NuevoNivelRiesgo = "0";
        private string NuevoTipoCarretera = "";
        private int FiltroEstatusVehiculos = -1;
        private string CalculoEstadisticas = "00";
        private string strMsg = "";
        private string ShapeZona = "00";
        private bool PrimerRDR = true;
        private string strDescripcion = "";
        private string strSegmentoID = "";
        private string IDSegmentoEliminar = "";
        private string IDSegmentoEditar = "";
        private string NombreZonaComplementoEliminar = "";
        private string NombreZonaComplementoEditar = "";
        private string SegmentoIDDiferente = "";
        private string Lat1SegmentoDiferente = "";
        private string Lon1SegmentoDiferente = "";
        private string Lat2SegmentoDiferente = "";
        private string Lon2SegmentoDiferente = "";
        private bool BuscarPrimerUnidadVelocidad = true;
        private int NivelZoomContinuo = 7;
        private string OdometroInicialRDH = "";
        private string MotorAnteriorRDH = "";
        private string FechaInicioRDH = "";
        private string FechaTerminoRDH = "";
        private string OdometroTerminoRDH = "";
        private bool PrimerRDH = true;
        private string strUbicacionAnterior = "";
        private string strLatLonAnterior = "";
        private string strLatitud = "";
        private string strLongitud = "";
        private string strUbicacionAnteriorBasica = "";
        private bool UsuarioExpress = true;
        private string DiaRuta = "";
        private int UnidadCercana = -1;
        private string strLugarCercano = "";
        private string strCiudad = "";
        private string strEstado = "";
        private string strPais = "";
        private string strDistanciaKM = "";
        private string strDistanciaMillas = "";
        private string strHeading = "";
        private string Valor = "";
        private string ColorIcono = "";
        private int NivelZoom = 1;
        private string TipoAlarma = "";
        private string DescripcionDentroZonaAltoRiesgo = "";
        private string strUnidadSeleccionada = "";
        private bool ImprimirComandos = true;
        private bool MapaCargado = true;
        /// <summary>
        /// The four MapaSoporta properties below only read flags from this value, so replacing it
        /// is the one way to change what they report.
        /// </summary>
        private CapacidadesMapa CapacidadesMapaActual = CapacidadesMapa.Ninguna;
        private bool MapaSoportaUnidadesPersistentes
            => CapacidadesMapaActual.UnidadesPersistentes;
        private bool MapaSoportaAnimacionUnidades
            => CapacidadesMapaActual.Animacion;
        private bool MapaSoportaSeguirUnidad
            => CapacidadesMapaActual.SeguirUnidad;
        private bool MapaSoportaActualizarUnidades
            => CapacidadesMapaActual.ActualizarUnidades;
        private bool HayCambiosUnidadesMapa = true;
        private DateTime UltimoRedibujoUnidadesMapa = DateTime.MinValue;
        private string FirmaOpcionesUltimoRedibujo = "";
        /// <summary>
        /// True while the last animation tick left the units drawn as persistent markers on the
        /// page, so the next tick may move them instead of redrawing. Cleared whenever the page
        /// reloads or the persistent markers are removed.
        /// </summary>
        private bool UltimoTickUnidadesPersistentes = false;
        /// <summary>
        /// True while the page itself follows the selected unit (set when centring starts, cleared
        /// when it stops or the page reloads).
        /// </summary>
        private bool SiguiendoUnidadMapa = false;
        private string strPlacemarkCercano = "0";
        private string HeadingAnimacion = "";
        private string VelocidadAnimacion = "";
        private string TiempoTranscurridoAnimacion = "";
        private string strEstatusDescripcion = "";
        /// <summary>
        /// Created by a field initializer, so the box already exists before the constructor body
        /// runs InitializeComponent.
        /// </summary>
        private readonly System.Windows.Forms.CheckBox chkTodasUnidades = new System.Windows.Forms.CheckBox();
        private string strLatitudPopup = "";
        private string strLongitudPopup = "";
        private string strNivelRiesgoAislado = "0";
        private string AlertaEtiqueta = "";
        private string ChoferEtiqueta = "";
        private string strTaxiHistorial = "0";
        private bool Procesar = true;
        private string strIcono_Nuevo = "";
        private string strSensorD0Cerrado = "";
        private string strSensorD1Cerrado = "";
        private string strSensorD2Cerrado = "";
        private string strSensorD3Cerrado = "";
        private string strEstatus = "";
        private bool UsarCluster = true;
        private string strColumnaResumen = "";
        private string strExcesoVelocidadAnterior = "";
        private bool CargarInformacionVehiculos = true;
        private string nombreRutaHistorial = "";
        private string CapaClimaActual = "";
        private DateTime UltimoRDRRecibido = DateTime.MinValue;
        private DateTime InicioMonitoreoVivo = DateTime.MinValue;
        /// <summary>
        /// What the window is doing now; only CambiarModo changes it.
        /// </summary>
        private ModoApp ModoActual = ModoApp.Normal;
        /// <summary>
        /// Map position under the pointer, as the page last reported it to mapPositionChange.
        /// </summary>
        private double LatitudCursor = 0.0;
        private double LongitudCursor = 0.0;
        /// <summary>
        /// InitializeComponent must run first, because every later step uses controls it creates:
        /// the three grids that get double buffering, the connection indicator, the status bar
        /// tooltips, Panel2 of splitContainer1 that hosts notifications, and the weather-layer menu
        /// that opens below and to the left.
        /// </summary>
        public frmMainMenu()
        {
            InitializeComponent();
            GridUtil.ActivarDobleBuffer(dgGridViewVehicles);
            GridUtil.ActivarDobleBuffer(dgGridViewCommands);
            GridUtil.ActivarDobleBuffer(dgGridViewZonas);
            InicializarIndicadorConexion();
            InicializarTooltipsBarraEstado();
            Notificacion.Inicializar(splitContainer1.Panel2);
            cmdCapaClima.DropDownDirection = ToolStripDropDownDirection.BelowLeft;
        }

        /// <summary>
        /// Writes the box's state as a bool into column 0 of every row. The loop runs from 0 to
        /// RowCount - 1, so a grid with 3 rows updates rows 0, 1 and 2, and an empty grid is left
        /// untouched.
        /// </summary>
        private void chkTodasUnidades_CheckedChanged(object? sender, EventArgs e)
        {
            if (chkTodasUnidades.Checked)
            {
                for (int Cont = 0; Cont <= (dgGridViewVehicles.RowCount - 1); Cont++)
                {
                    dgGridViewVehicles[0, Cont].Value = true;
                }
            }
            else
            {
                for (int Cont = 0; Cont <= (dgGridViewVehicles.RowCount - 1); Cont++)
                {
                    dgGridViewVehicles[0, Cont].Value = false;
                }
            }
        }

        /// <summary>
        /// Applies one vehicle record in up to three places: the detail panel, if the grid's
        /// selected row has the same Vehicle_ID; grid row Indice, if its Vehicle_ID matches; and
        /// the Chofer cell of the matching row in VentanaUnidades. Any exception, such as a null
        /// cell, lands in the empty catch, and the remaining steps are skipped without notice.
        /// </summary>
        private void ActualizarGridUnidades(VehicleDatos vehiculo, int Indice)
        {
            try
            {
                // IDs are compared as strings, so a cell holding "12" matches UnitID 12. With no
                // selected row the panel is skipped, and the row and window updates still run.
                if (dgGridViewVehicles.SelectedRows.Count > 0 && dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString().Trim() == vehiculo.UnitID.ToString())
                {
                    // The global UnitID changes only for the selected vehicle, so it always names
                    // the vehicle the panel shows.
                    GlobalClass.UnitID = vehiculo.UnitID.ToString();

                    label27.Visible = true;
                    lblTipoUnidad.Text = vehiculo.Tipo;
                    lblMarcaUnidad.Text = vehiculo.Marca;
                    lblModeloUnidad.Text = vehiculo.Modelo;
                    lblColorUnidad.Text = vehiculo.Color;
                    lblPlacasUnidad.Text = vehiculo.Placas;
                    cmdChofer_Panel.Text = vehiculo.Chofer;
                    // Only the button shows "Sin chofer". The NombreChofer grid column below still
                    // receives the empty name.
                    if (cmdChofer_Panel.Text == "")
                    {
                        cmdChofer_Panel.Text = "Sin chofer";
                    }
                    // Example: NoEconomico "A-7", UnitID 12 and Clase "X" produce "A-7  [ 12 / X
                    // ]".
                    lblNoEconomicoUnidad.Text = vehiculo.NoEconomico + "  [ " + vehiculo.UnitID + " / " + vehiculo.Clase + " ]";
                    lblAdicionalUnidad.Text = vehiculo.Adicional;

                    // Sensor names are applied only when VistaServiciosCementos is false. A
                    // non-empty name shows its sensor panel and hides the paired default panel
                    // (ignition, door open, global input or panic alarm). An empty name changes
                    // neither panel.
                    if (GlobalClass.VistaServiciosCementos == false)
                    {
                        if (vehiculo.SensorD0 != "")
                        {
                            lblSensorD0_Panel.Text = vehiculo.SensorD0;
                            panelSensorD0_Panel.Visible = true;
                            panelIgnicion_Panel.Visible = false;
                        }
                        if (vehiculo.SensorD1 != "")
                        {
                            lblSensorD1_Panel.Text = vehiculo.SensorD1;
                            panelSensorD1_Panel.Visible = true;
                            panelDoorOpen_Panel.Visible = false;
                        }
                        if (vehiculo.SensorD2 != "")
                        {
                            lblSensorD2_Panel.Text = vehiculo.SensorD2;
                            panelSensorD2_Panel.Visible = true;
                            panelGlobalInput_Panel.Visible = false;
                        }
                        if (vehiculo.SensorD3 != "")
                        {
                            lblSensorD3_Panel.Text = vehiculo.SensorD3;
                            panelSensorD3_Panel.Visible = true;
                            panelPanicAlarm_Panel.Visible = false;
                        }
                    }
                    // Calls the edit handler with a null sender and null event args whenever the
                    // detail window is open, so that handler must work without either argument.
                    if (VentanaDetallesVehiculo != null && !VentanaDetallesVehiculo.IsDisposed)
                    {
                        cmdEditarUnidad_Click(null, null);
                    }
                }

                // This check is separate from the selection check above: row Indice is written
                // whether or not it is selected, but only if its Vehicle_ID still matches the
                // record.
                if (dgGridViewVehicles["Vehicle_ID", Indice].Value.ToString().Trim() == vehiculo.UnitID.ToString())
                {
                    // FVI packs twelve fields in this fixed order, each followed by "|", so the
                    // string ends with a separator. Anything that splits it relies on this order
                    // and on that final separator.
                    dgGridViewVehicles["FVI", Indice].Value = vehiculo.Tipo + "|" + vehiculo.Marca + "|" + vehiculo.Modelo + "|" + vehiculo.Color + "|" + vehiculo.Placas + "|" + vehiculo.Chofer + "|" + vehiculo.NoEconomico + "|" + vehiculo.NoPoliza + "|" + vehiculo.FechaExpiracionPoliza + "|" + vehiculo.Adicional + "|" + vehiculo.Kms_Lt + "|" + vehiculo.Icono + "|";
                    dgGridViewVehicles["NombreChofer", Indice].Value = vehiculo.Chofer;
                    dgGridViewVehicles["SensorD0", Indice].Value = vehiculo.SensorD0;
                    dgGridViewVehicles["SensorD1", Indice].Value = vehiculo.SensorD1;
                    dgGridViewVehicles["SensorD2", Indice].Value = vehiculo.SensorD2;
                    dgGridViewVehicles["SensorD3", Indice].Value = vehiculo.SensorD3;
                    dgGridViewVehicles["SensorD0Cerrado", Indice].Value = vehiculo.SensorD0Cerrado;
                    dgGridViewVehicles["SensorD1Cerrado", Indice].Value = vehiculo.SensorD1Cerrado;
                    dgGridViewVehicles["SensorD2Cerrado", Indice].Value = vehiculo.SensorD2Cerrado;
                    dgGridViewVehicles["SensorD3Cerrado", Indice].Value = vehiculo.SensorD3Cerrado;
                    dgGridViewVehicles["EquipadoAntiJammer", Indice].Value = vehiculo.EquipadoAntiJammer;
                    dgGridViewVehicles["EquipadoAntiAsalto", Indice].Value = vehiculo.EquipadoAntiAsalto;
                    dgGridViewVehicles["IMEI", Indice].Value = vehiculo.IMEI;
                }

                // In VentanaUnidades only the Chofer column changes, and only in the first
                // matching row, because the break ends the scan.
                if (VentanaUnidades != null && !VentanaUnidades.IsDisposed)
                {
                    for (int Cont = 0; Cont <= VentanaUnidades.dgGridViewVehicles.RowCount - 1; Cont++)
                    {
                        if (vehiculo.UnitID.ToString() == VentanaUnidades.dgGridViewVehicles["Vehicle_ID", Cont].Value.ToString())
                        {
                            VentanaUnidades.dgGridViewVehicles["Chofer", Cont].Value = vehiculo.Chofer;
                            break;
                        }
                    }
                }

            }
            catch
            { }
        }

        /// <summary>
        /// For each record, scans the grid from the top and updates the first row whose trimmed
        /// Vehicle_ID matches. Rows with a null Vehicle_ID are skipped, and records with no
        /// matching row are ignored. The work grows with the number of records times the number of
        /// rows.
        /// </summary>
        private void ActualizarGridUnidadesAll()
        {
            foreach (VehicleDatos vehiculo in GlobalClass.VehicleDatos)
            {
                for (int Cont = 0; Cont <= (dgGridViewVehicles.RowCount - 1); Cont++)
                {
                    if (dgGridViewVehicles["Vehicle_ID", Cont].Value != null)
                    {
                        // Only the grid value is trimmed, so an ID stored as " 12 " still matches
                        // UnitID 12.
                        if (dgGridViewVehicles["Vehicle_ID", Cont].Value.ToString().Trim() == vehiculo.UnitID.ToString())
                        {
                            ActualizarGridUnidades(vehiculo, Cont);
                            break;
                        }
                    }
                }
            }
            // Sorts the shared list in place after all rows are updated, so every other reader of
            // GlobalClass.VehicleDatos sees it in UnitID order from then on.
            GlobalClass.VehicleDatos.Sort(delegate (VehicleDatos x, VehicleDatos y)
            {
                return x.UnitID.CompareTo(y.UnitID);
            });
        }

        /// <summary>
        /// Resets the row at Indice for a unit position. It sets the ID, marks the unit as found
        /// and visible, and clears the driver, the D0 label and all four sensor "closed" values.
        /// The Agregar parameter is not read.
        /// </summary>
        private void ActualizarGridPosicionesUnidades(PosicionesUnicas objPosicionUnica, int Indice, bool Agregar)
        {

            dgGridViewVehicles["Vehicle_ID", Indice].Value = objPosicionUnica.UnitID;
            dgGridViewVehicles["NoEncontrado", Indice].Value = "0";
            dgGridViewVehicles["UnidadVisible", Indice].Value = true;
            // The flag is stored inverted: 0 when UnidadExpiro is true and 1 when it is false.
            dgGridViewVehicles["ExpiroUnidad", Indice].Value = UnidadExpiro ? 0 : 1;
            dgGridViewVehicles["SensorD0Cerrado", Indice].Value = "";
            dgGridViewVehicles["SensorD1Cerrado", Indice].Value = "";
            dgGridViewVehicles["SensorD2Cerrado", Indice].Value = "";
            dgGridViewVehicles["SensorD3Cerrado", Indice].Value = "";
            dgGridViewVehicles["NombreChofer", Indice].Value = "";
            dgGridViewVehicles["SensorD0", Indice].Value = "";

        }

        /// <summary>
        /// Because the method is async void, callers cannot await it and get no signal when it
        /// finishes. Any failure, including from the web call, ends in the empty catch.
        /// </summary>
        private async void WebAPI_CargarInformacionVehiculos()
        {
	        try
	        {
                // A fetch happens only when the list is null, when it is empty, or when it holds
                // fewer than two records while the grid has more than two rows. For example, 5
                // rows with 1 record triggers a reload, but 2 rows with 1 record does not.
                if (
                    GlobalClass.VehicleDatos == null
                    || GlobalClass.VehicleDatos.Count == 0
                    || (dgGridViewVehicles.RowCount > 2 && GlobalClass.VehicleDatos.Count < 2)
                )
                {
                    // The last argument is NombreServidor with every "SERVERCCVC" removed,
                    // followed directly by DBUtilizada. The returned list replaces the shared list
                    // outright rather than merging with it.
                    GlobalClass.VehicleDatos = await objMT_API.GetVehiclesInformation(Usuario.UserID, Usuario.Password, GlobalClass.NombreServidor.Replace("SERVERCCVC", "") + GlobalClass.DBUtilizada);
                    // Invoke runs the grid update on the form's thread, which the grid controls
                    // require, and waits until ActualizarGridUnidadesAll has finished.
                    Invoke(new myDelegate(ActualizarGridUnidadesAll));
                }
	        }
	        catch
	        { }
        }
    }
}
