/*
 * Modal program settings (toolbar "Configuracion"). It shows the current options of GlobalClass
 * and Configuracion; OK writes them back, and cmdConfiguracion_Click then applies them to the main
 * window (unit id column, command panel, grid columns, labels, animation, alert panels, language);
 * the main window saves them to settings.cfg when it closes. The start view of the map is saved
 * here to mapsettings.cfg, which is read at start-up: "1" (start at the position below) or "0",
 * the map name, longitude, latitude, zoom and base-map provider, one per line. The caller puts the
 * current map type and zoom in GlobalClass.TipoMapa and GlobalClass.Zoom before opening the
 * dialog; the current centre is GlobalClass.LatCentro/LonCentro. The two password buttons close
 * the dialog with "ChangePassword" or "ChangeCommandPassword" in GlobalClass.GlobalVariable1, and
 * the caller opens the matching password dialog instead of applying the options.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using SyraRen.NET.Recursos;

namespace SyraRen.NET
{
    public partial class frmConfiguracion : Form
    {
        public frmConfiguracion()
        {
            InitializeComponent();
        }

        private void frmConfiguracion_Load(object sender, EventArgs e)
        {
            Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));

            Text = TextosApp.Get("MAINMENU_SETTINGS");
            grpIdentificador.Text = TextosApp.Get("CONFIGURACION_IDENTIFY_UNITS_BY");
            optVehicleID.Text = TextosApp.Get("MAINMENU_VEHICLE_ID");
            optNumeroEconomico.Text = TextosApp.Get("CONFIGURACION_ECONOMIC_NUMBER");
            grpIdioma.Text = TextosApp.Get("CONFIGURACION_LANGUAGE");
            grpMapa.Text = TextosApp.Get("CONFIGURACION_MAP");
            optVistaDefault.Text = TextosApp.Get("CONFIGURACION_DEFAULT_START_VIEW");
            optVistaPersonalizada.Text = TextosApp.Get("CONFIGURACION_START_AT_CURRENT_POSITION");
            label1.Text = TextosApp.Get("CONFIGURACION_BASE_MAP");
            cmdCambiarPassword.Text = TextosApp.Get("CONFIGURACION_CHANGE_PASSWORD");
            cmdCambiarPasswordComandos.Text = TextosApp.Get("CONFIGURACION_CHANGE_COMMAND_PASSWORD");
            grpVista.Text = TextosApp.Get("CONFIGURACION_DISPLAY");
            chkMostrarPanelComandos.Text = TextosApp.Get("CONFIGURACION_SHOW_COMMAND_PANEL");
            chkVistaServicios.Text = TextosApp.Get("CONFIGURACION_SHOW_SERVICE_COLUMN");
            chkColumnaGrupo.Text = TextosApp.Get("CONFIGURACION_SHOW_GROUP_COLUMN");
            chkColumnaBase.Text = TextosApp.Get("CONFIGURACION_SHOW_BASE_COLUMN");
            chkColumnaCliente.Text = TextosApp.Get("CONFIGURACION_SHOW_CLIENT_COLUMN");
            chkColumnaEstatus.Text = TextosApp.Get("CONFIGURACION_SHOW_STATUS_COLUMN");
            chkColumnaChofer.Text = TextosApp.Get("CONFIGURACION_SHOW_DRIVER_COLUMN");
            chkMostrarEtiquetas.Text = TextosApp.Get("CONFIGURACION_SHOW_UNIT_LABELS");
            chkMasInfoEtiquetasUnidades.Text = TextosApp.Get("CONFIGURACION_MORE_INFO_ON_UNIT_LABELS");
            chkChoferEtiquetasUnidades.Text = TextosApp.Get("CONFIGURACION_DRIVER_ON_UNIT_LABELS");
            chkUsarEtiquetasGrises.Text = TextosApp.Get("CONFIGURACION_GREY_UNIT_LABELS");
            chkIconosFlechas.Text = TextosApp.Get("CONFIGURACION_SHOW_UNITS_AS_ARROWS");
            chkUsarAnimacion.Text = TextosApp.Get("CONFIGURACION_ANIMATE_UNIT_MOVEMENT");
            chkRellenoGeocercas.Text = TextosApp.Get("CONFIGURACION_FILL_GEO_FENCES");
            chkMostrarAlertasMapa.Text = TextosApp.Get("CONFIGURACION_SHOW_ALERTS_ON_MAP");
            chkMostrarStreetView.Text = TextosApp.Get("CONFIGURACION_STREET_VIEW_IN_MAP_MENU");
            chkMostrarUnidadesRetrasadas.Text = TextosApp.Get("CONFIGURACION_PANEL_DELAYED_UNITS");
            chkMostrarUnidadesDentroZonaRiesgo.Text = TextosApp.Get("CONFIGURACION_PANEL_UNITS_IN_RISK_ZONES");
            chkMostrarUnidadesLlantas.Text = TextosApp.Get("CONFIGURACION_PANEL_TYRE_ALERTS");
            chkMostrarUnidadesAccidente.Text = TextosApp.Get("CONFIGURACION_PANEL_ACCIDENTS");
            cmdOK.Text = TextosApp.Get("AGREGARUSUARIO_OK");
            cmdCancel.Text = TextosApp.Get("AGREGARGRUPO_CANCEL");

            // Any value other than NumeroEconomico / Spanish shows the first choice, as the
            // settings readers treat such values.
            optNumeroEconomico.Checked = GlobalClass.IDUtilizado == "NumeroEconomico";
            optVehicleID.Checked = !optNumeroEconomico.Checked;
            optEspanol.Checked = GlobalClass.Idioma == "Spanish";
            optIngles.Checked = !optEspanol.Checked;
            optVistaPersonalizada.Checked = GlobalClass.VistaPersonalizada;
            optVistaDefault.Checked = !optVistaPersonalizada.Checked;
            comProveedorMapa.SelectedIndex = GlobalClass.ProveedorMapa == GlobalClass.PROVEEDOR_MAPA_LEAFLET ? 1 : 0;

            chkMostrarPanelComandos.Checked = GlobalClass.MostrarPanelComandos;
            chkVistaServicios.Checked = GlobalClass.VistaServicios;
            chkColumnaGrupo.Checked = GlobalClass.ColumnaGrupo;
            chkColumnaBase.Checked = GlobalClass.ColumnaBase;
            chkColumnaCliente.Checked = Configuracion.ColumnaCliente;
            chkColumnaEstatus.Checked = Configuracion.ColumnaEstatus;
            chkColumnaChofer.Checked = GlobalClass.ColumnaChofer;
            chkMostrarEtiquetas.Checked = GlobalClass.MostrarEtiquetas;
            chkMasInfoEtiquetasUnidades.Checked = GlobalClass.MasInfoEtiquetasUnidades;
            chkChoferEtiquetasUnidades.Checked = Configuracion.ChoferEtiquetasUnidades;
            chkUsarEtiquetasGrises.Checked = Configuracion.UsarEtiquetasGrises;
            chkIconosFlechas.Checked = GlobalClass.IconosFlechas;
            chkUsarAnimacion.Checked = GlobalClass.UsarAnimacion;
            chkRellenoGeocercas.Checked = Configuracion.RellenoGeocercas;
            chkMostrarAlertasMapa.Checked = GlobalClass.MostrarAlertasMapa;
            chkMostrarStreetView.Checked = GlobalClass.MostrarStreetView;
            chkMostrarUnidadesRetrasadas.Checked = Configuracion.MostrarUnidadesRetrasadas;
            chkMostrarUnidadesDentroZonaRiesgo.Checked = Configuracion.MostrarUnidadesDentroZonaRiesgo;
            chkMostrarUnidadesLlantas.Checked = Configuracion.MostrarUnidadesLlantas;
            chkMostrarUnidadesAccidente.Checked = Configuracion.MostrarUnidadesAccidente;
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            GlobalClass.IDUtilizado = optNumeroEconomico.Checked ? "NumeroEconomico" : "Vehicle_ID";
            GlobalClass.Idioma = optEspanol.Checked ? "Spanish" : "English";

            GlobalClass.MostrarPanelComandos = chkMostrarPanelComandos.Checked;
            GlobalClass.VistaServicios = chkVistaServicios.Checked;
            GlobalClass.ColumnaGrupo = chkColumnaGrupo.Checked;
            GlobalClass.ColumnaBase = chkColumnaBase.Checked;
            Configuracion.ColumnaCliente = chkColumnaCliente.Checked;
            Configuracion.ColumnaEstatus = chkColumnaEstatus.Checked;
            GlobalClass.ColumnaChofer = chkColumnaChofer.Checked;
            GlobalClass.MostrarEtiquetas = chkMostrarEtiquetas.Checked;
            GlobalClass.MasInfoEtiquetasUnidades = chkMasInfoEtiquetasUnidades.Checked;
            Configuracion.ChoferEtiquetasUnidades = chkChoferEtiquetasUnidades.Checked;
            Configuracion.UsarEtiquetasGrises = chkUsarEtiquetasGrises.Checked;
            GlobalClass.IconosFlechas = chkIconosFlechas.Checked;
            GlobalClass.UsarAnimacion = chkUsarAnimacion.Checked;
            Configuracion.RellenoGeocercas = chkRellenoGeocercas.Checked;
            GlobalClass.MostrarAlertasMapa = chkMostrarAlertasMapa.Checked;
            GlobalClass.MostrarStreetView = chkMostrarStreetView.Checked;
            Configuracion.MostrarUnidadesRetrasadas = chkMostrarUnidadesRetrasadas.Checked;
            Configuracion.MostrarUnidadesDentroZonaRiesgo = chkMostrarUnidadesDentroZonaRiesgo.Checked;
            Configuracion.MostrarUnidadesLlantas = chkMostrarUnidadesLlantas.Checked;
            Configuracion.MostrarUnidadesAccidente = chkMostrarUnidadesAccidente.Checked;

            GuardarConfiguracionMapa();

            Close();
        }

        /// <summary>
        /// Takes the start view and provider and writes mapsettings.cfg. The current centre and
        /// zoom become the start position only with the custom view and only once the map has
        /// reported a centre; otherwise the previous start position is kept. Write errors are
        /// ignored, like the other configuration files of the main window.
        /// </summary>
        private void GuardarConfiguracionMapa()
        {
            GlobalClass.VistaPersonalizada = optVistaPersonalizada.Checked;
            GlobalClass.VistaDefault = !optVistaPersonalizada.Checked;
            if (GlobalClass.VistaPersonalizada && !string.IsNullOrEmpty(GlobalClass.LatCentro) && !string.IsNullOrEmpty(GlobalClass.LonCentro))
            {
                GlobalClass.LatStart = GlobalClass.LatCentro;
                GlobalClass.LonStart = GlobalClass.LonCentro;
                GlobalClass.ZoomStart = GlobalClass.Zoom;
            }
            GlobalClass.ProveedorMapa = comProveedorMapa.SelectedIndex == 1 ? GlobalClass.PROVEEDOR_MAPA_LEAFLET : GlobalClass.PROVEEDOR_MAPA_GOOGLE;

            try
            {
                StreamWriter SW = new StreamWriter(Path.GetDirectoryName(Application.ExecutablePath.ToString()) + @"\mapsettings.cfg");
                SW.WriteLine(GlobalClass.VistaPersonalizada ? "1" : "0");
                SW.WriteLine(GlobalClass.TipoMapa == "VirtualEarth" ? "Bing Maps" : "Google Maps");
                SW.WriteLine(GlobalClass.LonStart);
                SW.WriteLine(GlobalClass.LatStart);
                SW.WriteLine(GlobalClass.ZoomStart);
                SW.WriteLine(GlobalClass.ProveedorMapa);
                SW.Close();
            }
            catch
            {
            }
        }

        private void cmdCambiarPassword_Click(object sender, EventArgs e)
        {
            GlobalClass.GlobalVariable1 = "ChangePassword";
            Close();
        }

        private void cmdCambiarPasswordComandos_Click(object sender, EventArgs e)
        {
            GlobalClass.GlobalVariable1 = "ChangeCommandPassword";
            Close();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
