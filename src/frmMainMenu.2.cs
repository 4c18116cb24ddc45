using System;
using System.Drawing;
using System.Windows.Forms;
using System.Timers;
using System.Resources;
using System.Runtime.InteropServices;
using DundasWinGauge;
using System.Net.Http;
using System.Text.Json;
using System.Linq;
using Microsoft.Web.WebView2.Core;
using Label = System.Windows.Forms.Label;
using SyraRen.NET.Clases;
using static System.Net.Mime.MediaTypeNames;
using System.Drawing.Printing;
using SyraRen.NET;

namespace SyraRen.NET
{
    [ComVisible(true)]
    public partial class frmMainMenu : System.Windows.Forms.Form
    {
        readonly SyraRen.NET.Clases.Geocoding objGeocoding = SyraRen.NET.Clases.Geocoding.Instance;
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
        private string ShapeZona = "00";
        private bool PrimerRDR = true;
        private string strDescripcion = "";
        private string strSegmentoID = "";
        private string IDSegmentoEliminar = "";
        private string IDSegmentoEditar = "";
        private string NombreZonaComplementoEliminar = "";
        private string NombreZonaComplementoEditar = "";
        private string SegmentoIDDiferente = "";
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
        private string strHeading = "";
        private string Valor = "";
        private string ColorIcono = "";
        private int NivelZoom = 1;
        private string TipoAlarma = "";
        private string strUnidadSeleccionada = "";
        private bool ImprimirComandos = true;
        private bool MapaCargado = true;
        private string strPlacemarkCercano = "0";
        private string HeadingAnimacion = "";
        private string VelocidadAnimacion = "";
        private string TiempoTranscurridoAnimacion = "";
        private string strEstatus2 = "";
        private readonly CheckBox chkTodasUnidades = new CheckBox();
        private string Temp1 = "";
        private string Temp2 = "";
        private string strNivelRiesgoAislado = "0";
        private string AlertaEtiqueta = "";
        private string ChoferEtiqueta = "";
        private string strTaxiHistorial = "0";
        private bool Procesar = true;
        private string strIcono_Nuevo = "";
        private string strSensorD0Cerrado = "";
        private string strSensorD1Cerrado = "";
        private string strSensorD2Cerrado = "";
        private string strEstatus = "";
        private bool UsarCluster = true;
        private string strColumnaResumen = "";
        private string strExcesoVelocidadAnterior = "";
        private bool CargarInformacionVehiculos = true;
        private string nombreRutaHistorial = "";

        public frmMainMenu()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the checkbox column (column 0) of every grid row to match the "all units" checkbox.
        /// Rows added later are not affected.
        /// </summary>
        void chkTodasUnidades_CheckedChanged(object sender, EventArgs e)
        {
            if (chkTodasUnidades.Checked)
            {
                for (int iCont = 0; iCont <= dgGridViewVehicles.RowCount - 1; iCont++)
                {
                    dgGridViewVehicles[0, iCont].Value = true;
                }
            }
            else
            {
                for (int iCont = 0; iCont <= dgGridViewVehicles.RowCount - 1; iCont++)
                {
                    dgGridViewVehicles[0, iCont].Value = false;
                }
            }
        }

        /// <summary>
        /// Copies one vehicle's details into the grid row at Indice and into the open unit windows.
        /// When that vehicle is the selected row, it also refreshes the detail panel. Any exception
        /// stops the remaining steps and is discarded, for example when a cell holds null.
        /// </summary>
        private void ActualizarGridUnidades(VehicleDatos vehiculo, int Indice)
        {
            try
            {
                // The panel is refreshed only when a row is selected. The row and window updates
                // further down run either way.
                if (dgGridViewVehicles.SelectedRows.Count > 0 && dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == vehiculo.UnitID.ToString())
                {
                    GlobalClass.UnitID = vehiculo.UnitID.ToString();
                    label27.Visible = true;
                    lblTipoUnidad.Text = vehiculo.Tipo;
                    lblMarcaUnidad.Text = vehiculo.Marca;
                    lblModeloUnidad.Text = vehiculo.Modelo;
                    lblColorUnidad.Text = vehiculo.Color;
                    lblPlacasUnidad.Text = vehiculo.Placas;
                    cmdChofer_Panel.Text = vehiculo.Chofer;
                    // An empty driver name shows "Sin chofer" in the panel, but the grid's
                    // NombreChofer cell still receives the empty value.
                    if (cmdChofer_Panel.Text == "")
                    {
                        cmdChofer_Panel.Text = "Sin chofer";
                    }
                    lblNoEconomicoUnidad.Text = vehiculo.NoEconomico + "  [ " + vehiculo.UnitID + " ]";
                    lblUnitIDSeleccionado.Text = vehiculo.UnitID.ToString();
                    lblAdicionalUnidad.Text = vehiculo.Adicional;
                    if (!GlobalClass.VistaServiciosCementos)
                    {
                        // A sensor panel replaces its default indicator only when that sensor has
                        // a label. Panels left visible for a previously selected unit are not
                        // hidden when the new unit's label is empty.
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
                    // The vehicle detail window is refreshed only while it is open and not
                    // disposed. It is driven through the edit button handler with null arguments.
                    if (VentanaDetallesVehiculo != null)
                    {
                        if (!VentanaDetallesVehiculo.IsDisposed)
                        {
                            cmdEditarUnidad_Click(null, null);
                        }
                    }
                }

                // This check guards against the row at Indice belonging to another unit. In that
                // case the row is left untouched.
                if (dgGridViewVehicles["Vehicle_ID", Indice].Value.ToString() == vehiculo.UnitID.ToString())
                {
                    // FVI packs twelve fields in a fixed order, each followed by "|", and ends
                    // with a trailing separator. For example, Tipo "Auto", Marca "Ford", and the
                    // rest empty gives "Auto|Ford||||||||||". Any reader splits by position, so
                    // the order must not change.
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

                if (VentanaUnidades != null)
                {
                    if (!VentanaUnidades.IsDisposed)
                    {
                        // In the unit window, only the first row with a matching Vehicle_ID gets
                        // the driver name, and then the loop stops.
                        for (int i = 0; i <= VentanaUnidades.dgGridViewVehicles.RowCount - 1; i++)
                        {
                            if (vehiculo.UnitID.ToString() == VentanaUnidades.dgGridViewVehicles["Vehicle_ID", i].Value.ToString())
                            {
                                VentanaUnidades.dgGridViewVehicles["Chofer", i].Value = vehiculo.Chofer;
                                break;
                            }
                        }
                    }
                }
                

            }
            catch
            { }
        }

        private void ActualizarGridUnidadesAll()
        {
            // For each loaded vehicle, the grid is scanned for the row with the same UnitID and
            // only that first match is updated. Rows with a null Vehicle_ID are skipped so that
            // ToString never runs on a null value.
            foreach (VehicleDatos vehiculo in GlobalClass.VehicleDatos)
            {
                for (int i = 0; i <= dgGridViewVehicles.RowCount - 1; i++)
                {
                    if (dgGridViewVehicles["Vehicle_ID", i].Value != null)
                    {
                        // The grid value is trimmed before comparing because IDs stored in cells
                        // may carry padding. The vehicle's UnitID is compared as it stands.
                        if (dgGridViewVehicles["Vehicle_ID", i].Value.ToString().Trim() == vehiculo.UnitID.ToString())
                        {
                            // The row index comes from this scan, so ActualizarGridUnidades writes
                            // into the row whose Vehicle_ID matched.
                            ActualizarGridUnidades(vehiculo, i);
                            break;
                        }
                    }
                }
            }
            // Order GlobalClass.VehicleDatos by UnitID
            GlobalClass.VehicleDatos.Sort(delegate (VehicleDatos x, VehicleDatos y)
            {
                return x.UnitID.CompareTo(y.UnitID);
            });
        }

        private async void WebAPI_CargarInformacionVehiculos()
        {
            try
            {
                // Fetch only when the list is missing or empty, or when the grid has more than two
                // rows but fewer than two vehicles were loaded. A partial earlier load is retried,
                // but a full list is not fetched again on later calls.
                if (GlobalClass.VehicleDatos == null || GlobalClass.VehicleDatos.Count == 0 || (dgGridViewVehicles.RowCount > 2 && GlobalClass.VehicleDatos.Count < 2))
                {
                    // The server name with the "SERVERCCVC" text removed, followed by the
                    // DBUtilizada value, identifies the data source for the request. The await
                    // resumes off the UI thread when no synchronization context is captured, so
                    // the grid update below goes through Invoke.
                    GlobalClass.VehicleDatos = await objMT_API.GetVehiclesInformation(Usuario.UserID, Usuario.Password, GlobalClass.NombreServidor.Replace("SERVERCCVC", "") + GlobalClass.DBUtilizada.ToString());
                    // Grid cells and child windows must be touched on the UI thread, and Invoke
                    // marshals ActualizarGridUnidadesAll there and blocks until it finishes. Any
                    // failure, including a failed fetch, is swallowed by the empty catch, and the
                    // grid keeps its old details.
                    this.Invoke(new myDelegate(ActualizarGridUnidadesAll));
                }
            }
            catch
            { }
        }

    }
}
