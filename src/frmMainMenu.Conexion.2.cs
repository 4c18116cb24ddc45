/*
 * Sets up the main form when the command socket connects. It records the connection, titles the
 * window, then turns Usuario.TipoUsuario into permissions by reading each of its characters as one
 * hex digit and each of that digit's four bits as one grant. Most permission-bound controls are
 * first set off, and only the bits that are set turn them back on; the map choice and the grid
 * column widths then follow from those grants and from GlobalClass and Configuracion flags. An
 * expired-license bit closes the socket and stops there. Otherwise the handler requests zone data
 * with an RGF command, leaves most timers stopped, starts the data-request and centering timers,
 * and enables the main panels.
 */
using ADOFactory;
using SyraRen.NET;
using SyraRen.NET.Clases;
using SyraRen.NET.Components;
using SyraRen.NET.Dialogs;
using SyraRen.NET.Libs;
using Microsoft.Win32;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data.OleDb;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text.Json;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using Button = System.Windows.Forms.Button;
using Label = System.Windows.Forms.Label;
using JalrolinDesarrollo;

namespace SyraRen.NET
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public partial class frmMainMenu : System.Windows.Forms.Form
    {
        /// <summary>
        /// C0 to C6 and strCadenaBin0 to strCadenaBin6 are not declared here, so they are members
        /// of the form and keep the last decoded digits after the handler returns. A connect that
        /// is flagged as a reconnection leaves them unchanged, because it returns before any
        /// decoding.
        /// </summary>
        private void objWinsock_ConnectEvent(object sender, System.EventArgs e)
        {
            lblEstatusConexion.ForeColor = System.Drawing.Color.Green;

            // FechaConexion is only set while it is empty, so the label keeps the time of the
            // first connection across later reconnects.
            if (GlobalClass.FechaConexion == "")
            {
                GlobalClass.FechaConexion = System.DateTime.Now.ToString();
                lblFechaConexion.Text = GlobalClass.FechaConexion;
            }

            // Application names are trimmed and upper-cased before comparing, so case and
            // surrounding spaces in the stored name do not matter. A matching name hides the help
            // menu, and the next two checks also hide the SIM labels.
            if (Usuario.NombreAplicacion.ToUpper().Trim() == "DPS MONITOREO")
            {
                mnuAyuda.Visible = false;
            }

            if (Usuario.NombreAplicacion.ToUpper().Trim() == "SISTEMAS ELECTRONICOS DE SEGURIDAD" || Usuario.NombreAplicacion.ToUpper().Trim() == "TECNOLOGIA ELECTRICA SUSTENTABLE")
            {
                lblSIMSeleccionado.Visible = false;
                lblSIMUnidad.Visible = false;
                label8.Visible = false;
                mnuAyuda.Visible = false;
            }

            if (Usuario.NombreAplicacion.ToUpper().Trim() == "SES" || Usuario.NombreAplicacion.ToUpper().Trim() == "TES")
            {
                lblSIMUnidad.Visible = false;
                lblSIMSeleccionado.Visible = false;
                label8.Visible = false;
                mnuAyuda.Visible = false;
            }

            // An empty name gets a default before the title is built, so the title never starts
            // with a blank name.
            if (Usuario.NombreAplicacion.Trim() == "")
            {
                Usuario.NombreAplicacion = "PritaRio ccvc";
            }
            this.Text = Usuario.NombreAplicacion.Trim() + " Ver. " + System.Windows.Forms.Application.ProductVersion + " " + GlobalClass.strBeta;


            // This key is chosen only when the upper-cased name contains neither substring. The
            // custom-view bit decoded further down can replace it later in the same handler.
            if (!Usuario.NombreAplicacion.ToUpper().Contains("MASTER") && !Usuario.NombreAplicacion.ToUpper().Contains("TRACK"))
            {
                GlobalClass.LocationIQ_Key = "<LOCATIONIQ_API_KEY_1>";
            }

            // The attempt counter is cleared on every successful connect, whether or not it is a
            // reconnection.
            IntentosConexion = 0;
            // reconnection with active connection
            if (Reconectandose)
            {
                // A reconnection clears its flag and returns here. Permissions, timers and the
                // zone request are skipped, so the state from the earlier full connect stays in
                // force.
                Reconectandose = false;
                return;
            }


            //CARGA DE VALORES INICIALES POR DEFECTO //////////////////
            timerZoom.Enabled = true;
            // Setting Enabled and then calling Stop leaves the timer stopped. The same pair is
            // used for most timers below, and only the data-request and centering timers are
            // started later.
            timerZoom.Stop();

            timerLocalizarAlarma.Enabled = true;
            timerLocalizarAlarma.Stop();

            // Everything from here down to the decoding is the baseline: flags are false and most
            // permission-bound controls are disabled or hidden, so a user whose type string is too
            // short keeps only these values.
            GlobalClass.GoogleMaps = false;
            GlobalClass.AdministrarUsuarios = false;

            chkDOS.Visible = false;

            GlobalClass.DetallesUnidad = true;

            //PERMISOS DE MENU...
            mnuUsuarios.Enabled = false;
            mnuGrupos.Enabled = false;
            mnuGruposGeoCercas.Enabled = false;
            GlobalClass.CambiarPassword = false;

            //PERMISOS RUTAS Y HORARIOS
            mnuAsignarRutas.Enabled = true;
            mnuAdministrarRutasReparto.Enabled = true;
            mnuAsignarRutasReparto.Enabled = true;
            mnuHorariosGeoCercas.Enabled = true;
            mnuAdministrarHorariosRutasUrbanos.Enabled = true;

            //MODIFICAR UI
            cmdEditarUnidad.Enabled = true;
            mnuPlantillasChoferes.Enabled = true;

            //PERMISOS DE ALARMAS
            mnuAlarmas.Visible = true;
            mnuAdministrarAlarmasGeoCercas.Enabled = true;

            cmdFiltroUnidades.Enabled = true;

            cmdMapaCalor.Visible = false;
            cmdListadoUnidades.Visible = false;
            cmdGoogleStreetView.Enabled = false;
            cmdSimuladorCarro.Enabled = false;
            cmdTelefonosEmergencia.Visible = false;
            cmdMedir.Visible = false;
            cmdLocatePosition.Visible = false;
            cmdModuloChat.Enabled = false;
            GlobalClass.PermisoPlacemarks = false;

            // Some items switched on a few lines above are switched off again here. The values in
            // force when decoding starts are the ones from this block.
            GlobalClass.DetallesUnidad = false;
            cmdUnidadesCercanas.Enabled = false;
            cmdAislarUnidad.Enabled = false;
            cmdEventosUnidad.Enabled = false;
            cmdTemperaturaUnidad.Enabled = false;
            cmdDashboardLive.Enabled = false;
            mnuDashboardWeb.Enabled = false;
            cmdLiveDashboardMultiple.Enabled = false;
            cmdPatronManejoUnidad.Enabled = false;
            cmdRPMUnidad.Enabled = false;
            cmdSurfsight.Enabled = false;
            cmdDashboardCementeras.Enabled = false;
            cmdEditarUnidad.Enabled = false;
            cmdNeumaticos.Enabled = false;
            cmdDashboardOperacion.Enabled = false;
            mnuPlantillasChoferes.Enabled = false;

            // NoMap is the marker the map logic below tests. If no branch replaces it, the blank
            // map page is loaded.
            TipoMapa = "NoMap";
            cmdGoogleMaps.Visible = false;
            cmdGoogleMaps.Enabled = false;
            cmdViajes.Visible = false;
            cmdDetallesViaje.Enabled = false;
            cmdAgregarTicket.Visible = false;
            cmdMantenimiento.Enabled = false;
            cmdHorarioPermitido.Enabled = false;

            mnuAlarmas.Visible = false;
            mnuAdministrarAlarmasGeoCercas.Enabled = false;
            GlobalClass.PermisoZonas = false;
            mnuGeoCercas.Enabled = false;
            mnuAsignarRutas.Enabled = false;
            mnuAdministrarRutasReparto.Enabled = false;
            mnuAsignarRutasReparto.Enabled = false;
            mnuHorariosGeoCercas.Enabled = false;
            mnuAdministrarHorariosRutasUrbanos.Enabled = false;
            GlobalClass.PermisoComandos = false;
            GlobalClass.PermisoReportes = false;
            mnuReportes.Visible = false;
            cmdEventosUnidad.Enabled = false;
            cmdTemperaturaUnidad.Enabled = false;
            cmdDashboardLive.Enabled = false;
            mnuDashboardWeb.Enabled = false;
            cmdLiveDashboardMultiple.Enabled = false;
            cmdSurfsight.Enabled = false;
            cmdDashboardCementeras.Enabled = false;

            cmdHistorial.Enabled = false;
            cmdHistorialHoy.Visible = false;
            cmdHistorial2.Visible = false;
            cmdHistorial3.Visible = false;
            cmdHistorial4.Visible = false;
            cmdChofer_Panel.Enabled = false;

            // Characters 0 to 2 are decoded only when the string has at least three characters.
            // For example "FED" gives C0=15, C1=14 and C2=13, which become "1111", "1110" and
            // "1101".
            if (Usuario.TipoUsuario.Length > 2)
            {
                // Convert.ToInt32 with base 16 accepts one hex digit here. A character outside 0-9
                // and A-F throws FormatException.
                C1 = System.Convert.ToInt32(Usuario.TipoUsuario.Substring(1, 1), 16);
                C2 = System.Convert.ToInt32(Usuario.TipoUsuario.Substring(2, 1), 16);

                // Convert.ToString with base 2 drops leading zeros, for example 5 becomes "101".
                // PadLeft restores four characters ("0101") so Substring(0,1) to Substring(3,1)
                // always exist and stand for the 8, 4, 2 and 1 bits.
                strCadenaBin1 = System.Convert.ToString(C1, 2);
                strCadenaBin2 = System.Convert.ToString(C2, 2);

                strCadenaBin1 = strCadenaBin1.PadLeft(4, '0');
                strCadenaBin2 = strCadenaBin2.PadLeft(4, '0');
                //Mostrar Mapa de calor
                cmdMapaCalor.Visible = true;

                // Character 0 is decoded only when it is neither S nor N. The single & evaluates
                // both comparisons, which is harmless here because neither comparison has side
                // effects.
                if (Usuario.TipoUsuario.Substring(0, 1) != "S" & Usuario.TipoUsuario.Substring(0, 1) != "N")
                {
                    C0 = System.Convert.ToInt32(Usuario.TipoUsuario.Substring(0, 1), 16);
                    strCadenaBin0 = System.Convert.ToString(C0, 2);
                    // For a digit of C, strCadenaBin0 is "1100": operator view and chat are
                    // granted, while details and vehicle editing stay off.
                    strCadenaBin0 = strCadenaBin0.PadLeft(4, '0');

                    //Acceso a Vista Operador
                    if (strCadenaBin0.Substring(0, 1) == "1")
                    {
                        // The 8 bit of character 0 grants the operator-view tools. Like most
                        // grants, it also clears UsuarioExpress and allows password changes.
                        cmdListadoUnidades.Visible = true;
                        cmdGoogleStreetView.Enabled = true;
                        cmdSimuladorCarro.Enabled = true;
                        cmdTelefonosEmergencia.Visible = true;
                        cmdMedir.Visible = true;
                        cmdLocatePosition.Visible = true;
                        UsuarioExpress = false;
                        GlobalClass.CambiarPassword = true;
                    };

                    //Acceso a Chat
                    if (strCadenaBin0.Substring(1, 1) == "1")
                    {
                        cmdModuloChat.Enabled = true;
                        GlobalClass.PermisoPlacemarks = true;
                        Configuracion.ChecarMensajesChofer = true;
                        UsuarioExpress = false;
                        GlobalClass.CambiarPassword = true;
                    }
                    else
                    {
                        // Without the chat bit the placemarks tab is removed. RemoveByKey does
                        // nothing when no tab has that key.
                        tabControlPrincipal.TabPages.RemoveByKey("tabPagePlacemarks");
                    };

                    //Acceso a Detalles
                    if (strCadenaBin0.Substring(2, 1) == "1")
                    {
                        GlobalClass.DetallesUnidad = true;
                        cmdUnidadesCercanas.Enabled = true;
                        cmdAislarUnidad.Enabled = true;
                        UsuarioExpress = false;
                        GlobalClass.CambiarPassword = true;
                    }

                    //Modificar Vehiculo
                    if (strCadenaBin0.Substring(3, 1) == "1")
                    {
                        // The 1 bit of character 0 sets GuardarDatosVehiculo. The column block
                        // further down shows the client and status columns only when this flag is
                        // true.
                        cmdEditarUnidad.Enabled = true;
                        mnuPlantillasChoferes.Enabled = true;
                        mnuAdministrarChoferes.Enabled = true;
                        cmdChofer_Panel.Enabled = true;
                        GlobalClass.GuardarDatosVehiculo = true;
                        cmdOutOperation.Visible = true;
                        cmdActiveOperation.Visible = true;
                        mnuPrecioMensualCombustible.Enabled = true;
                        cmdNeumaticos.Enabled = true;
                        cmdDashboardOperacion.Enabled = true;
                        GlobalClass.CambiarPassword = true;
                    }
                };

                // A 0 in the 8 bit of character 1 means an expired license. For example character
                // 1 = 7 gives "0111" and takes this branch, while E gives "1110" and continues.
                if (strCadenaBin1.Substring(0, 1) == "0")
                {
                    // The map area shows the unlicensed page before the message box blocks, so the
                    // page is already loaded when the user reads the message.
                    CargarURL("http://web.tracking-host.example:5400/mtdesktop/unlicensed.htm");
                    if (GlobalClass.Idioma == "Spanish")
                    {
                        System.Windows.Forms.MessageBox.Show("La licencia del software a expirado...\nContacte al administrador del sistema", "Licencia Expiro", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Software license as expired...\nPlease contact your System Administrator", "License Expired", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    }
                    // The expired path disables or hides the same features that the grants below
                    // would turn on, and also turns off live monitoring and the reports menu,
                    // which the baseline leaves enabled.
                    cmdMapaCalor.Visible = false;
                    cmdLive.Enabled = false;
                    mnuReportes.Enabled = false;
                    cmdEventosUnidad.Enabled = false;
                    cmdTemperaturaUnidad.Enabled = false;
                    cmdDashboardLive.Enabled = false;
                    mnuDashboardWeb.Enabled = false;
                    cmdLiveDashboardMultiple.Enabled = false;
                    cmdSurfsight.Enabled = false;
                    cmdDashboardCementeras.Enabled = false;
                    cmdHistorial.Enabled = false;
                    cmdHistorialHoy.Visible = false;
                    cmdHistorial2.Visible = false;
                    cmdHistorial3.Visible = false;
                    cmdHistorial4.Visible = false;
                    mnuAlarmas.Visible = false;
                    mnuAdministrarAlarmasGeoCercas.Enabled = false;
                    cmdModuloChat.Enabled = false;
                    GlobalClass.PermisoComandos = false;
                    GlobalClass.PermisoReportes = false;
                    // Removing the commands, placemarks, vehicles and geofence tabs keeps those
                    // panels out of reach even though the tab control is not disabled here.
                    tabControlPrincipal.TabPages.RemoveByKey("tabPageComandos");
                    GlobalClass.PermisoPlacemarks = false;
                    tabControlPrincipal.TabPages.RemoveByKey("tabPagePlacemarks");
                    tabControlPrincipal.TabPages.RemoveByKey("tabPageVehiculos");
                    cmdViajes.Visible = false;
                    cmdDetallesViaje.Enabled = false;
                    cmdDetallesViaje.BackColor = Colores.bg_secondary;
                    cmdDetallesViaje.ForeColor = Colores.text_secondary;
                    GlobalClass.PermisoZonas = false;
                    tabControlPrincipal.TabPages.RemoveByKey("tabPageGeocercas");
                    mnuGeoCercas.Enabled = false;
                    mnuAsignarRutas.Enabled = false;
                    mnuAdministrarRutasReparto.Enabled = false;
                    mnuAsignarRutasReparto.Enabled = false;
                    mnuHorariosGeoCercas.Enabled = false;
                    mnuAdministrarHorariosRutasUrbanos.Enabled = false;
                    mnuPrecioMensualCombustible.Enabled = false;
                    mnuRangoAlarmas.Enabled = false;
                    GlobalClass.CambiarPassword = false;

                    // Desconectar el winsock (no hay licencia La licencia ha expirado)
                    objWinsock.Close();
                    // After the socket closes, the handler returns before the zone request, the
                    // timer setup and the control enabling, so none of them run without a license.
                    return;
                }

                // The 2 bit of character 1 grants the map. When the saved custom view starts on
                // the map, the button handler runs at once and TipoMapa records the choice.
                if (strCadenaBin1.Substring(2, 1) == "1")
                {
                    cmdGoogleMaps.Visible = true;
                    cmdGoogleMaps.Enabled = true;
                    GlobalClass.GoogleMaps = true;
                    if (GlobalClass.VistaPersonalizada == true & GlobalClass.MapaStart == "Google Maps")
                    {
                        cmdGoogleMaps_Click(null, null);
                        TipoMapa = "GoogleMaps";
                    };
                }

                // When the map is allowed but no view opened it, the saved map configuration
                // decides. Both branches reset TipoMapa to NoMap first, and only the second one
                // runs the map button and then sets GoogleMaps.
                if (TipoMapa == "NoMap" & GlobalClass.GoogleMaps == true)
                {
                    LeerConfiguracionMapa();
                    // A saved VirtualEarth choice combined with the 4 bit of character 1 leaves
                    // TipoMapa at NoMap, so the blank page further down is loaded instead of the
                    // map.
                    if (TipoMapa == "VirtualEarth" & strCadenaBin1.Substring(1, 1) == "1")
                    {
                        TipoMapa = "NoMap";
                    }
                    else
                    {
                        TipoMapa = "NoMap";
                        cmdGoogleMaps_Click(null, null);
                        TipoMapa = "GoogleMaps";
                    }
                }

                // The 1 bit of character 1 shows the trip tools and sets the monitored-trips
                // permission flag.
                if (strCadenaBin1.Substring(3, 1) == "1")
                {
                    cmdViajes.Visible = true;
                    cmdAgregarTicket.Visible = true;
                    GlobalClass.PermisoViajesMonitoreados = true;
                }

                // Character 2 carries the alarm (8 bit), command (4 bit) and report (1 bit)
                // grants. With "1101" from D, all three are granted.
                if (strCadenaBin2.Substring(0, 1) == "1")
                {
                    cmdHorarioPermitido.Enabled = true;
                    mnuAlarmas.Visible = true;
                    mnuAdministrarAlarmasGeoCercas.Enabled = true;
                    mnuRangoAlarmas.Enabled = true;
                    UsuarioExpress = false;
                    GlobalClass.CambiarPassword = true;
                };

                // Without the command bit the commands tab is removed, so command controls cannot
                // be reached from the main tabs.
                if (strCadenaBin2.Substring(1, 1) == "1")
                {
                    GlobalClass.PermisoComandos = true;
                    GlobalClass.CambiarPassword = true;
                }
                else
                {
                    tabControlPrincipal.TabPages.RemoveByKey("tabPageComandos");
                };

                // The report bit enables the reports menu and every dashboard and event button
                // that the baseline disabled.
                if (strCadenaBin2.Substring(3, 1) == "1")
                {
                    mnuReportes.Visible = true;
                    GlobalClass.PermisoReportes = true;
                    cmdEventosUnidad.Enabled = true;
                    cmdTemperaturaUnidad.Enabled = true;
                    cmdDashboardLive.Enabled = true;
                    mnuDashboardWeb.Enabled = true;
                    cmdLiveDashboardMultiple.Enabled = true;
                    cmdPatronManejoUnidad.Enabled = true;
                    cmdRPMUnidad.Enabled = true;
                    cmdSurfsight.Enabled = true;
                    cmdDashboardCementeras.Enabled = true;
                };

                // If no branch chose a map, the blank map page is loaded so the map area is not
                // left empty.
                if (TipoMapa == "NoMap")
                {
                    // iniciar con mapa en blanco
                    CargarURL("http://web.tracking-host.example:5400/mtdesktop/mo-map.htm");
                }
            }

            //Este codigo NO se puede mover de esta parte por que la conexion al server no esta regresando la descripcion correcta de la aplicacion
            if (UsuarioExpress)
            {
                // The Express title replaces the normal one only while UsuarioExpress is still
                // true, which means no grant above cleared it, and only when the name is the
                // default or empty.
                if (Usuario.NombreAplicacion.Trim() == "PritaRio ccvc" || Usuario.NombreAplicacion.Trim() == "")
                {
                    this.Text = "PritaRio ccvc Express Edition Ver. " + System.Windows.Forms.Application.ProductVersion + " " + GlobalClass.strBeta;
                }
            }

            // Characters 3 to 6 are decoded only when the string has at least seven characters. A
            // shorter string leaves user administration, zones, custom views, taxis, maintenance
            // and history at their baseline values.
            if (Usuario.TipoUsuario.Length > 6)
            {
                C3 = System.Convert.ToInt32(Usuario.TipoUsuario.Substring(3, 1), 16);
                C4 = System.Convert.ToInt32(Usuario.TipoUsuario.Substring(4, 1), 16);
                C5 = System.Convert.ToInt32(Usuario.TipoUsuario.Substring(5, 1), 16);
                C6 = System.Convert.ToInt32(Usuario.TipoUsuario.Substring(6, 1), 16);

                strCadenaBin3 = System.Convert.ToString(C3, 2);
                strCadenaBin4 = System.Convert.ToString(C4, 2);
                strCadenaBin5 = System.Convert.ToString(C5, 2);
                strCadenaBin6 = System.Convert.ToString(C6, 2);

                strCadenaBin3 = strCadenaBin3.PadLeft(4, '0');
                strCadenaBin4 = strCadenaBin4.PadLeft(4, '0');
                strCadenaBin5 = strCadenaBin5.PadLeft(4, '0');
                strCadenaBin6 = strCadenaBin6.PadLeft(4, '0');

                // The 8 bit of character 3 grants user and group administration and the automatic
                // shut-off menu, and adds OFF to the zone types in comTipo.
                if (strCadenaBin3.Substring(0, 1) == "1")
                {
                    //Mostrar Menus Administrar Usuarios
                    mnuUsuarios.Enabled = true;
                    mnuGrupos.Enabled = true;
                    mnuGruposGeoCercas.Enabled = true;
                    GlobalClass.AdministrarUsuarios = true;
                    GlobalClass.CambiarPassword = true;

                    //Acceso Apagado Automatico
                    mnuApagadoAutomatico.Enabled = true;

                    mnuRegistroSkyAngel.Visible = true;
                    mnuRegistroWidetech.Visible = true;

                    comTipo.Items.Add("OFF");
                };

                // The 4 bit of character 3 turns off message checking. Clearing HabilitarRDO also
                // keeps timerChecarMensajes disabled in the timer setup below.
                if (strCadenaBin3.Substring(1, 1) == "1")
                {
                    timerChecarMensajes.Enabled = false;
                    GlobalClass.HabilitarRDO = false;
                }

                // The 2 bit of character 3 grants zones. Without it, all geofence editing buttons
                // are hidden in both remaining branches.
                if (strCadenaBin3.Substring(2, 1) == "1")
                {
                    //Mostrar Zonas
                    GlobalClass.PermisoZonas = true;
                    mnuGeoCercas.Enabled = true;
                    mnuAsignarRutas.Enabled = true;
                    mnuAdministrarRutasReparto.Enabled = true;
                    mnuAsignarRutasReparto.Enabled = true;
                    mnuHorariosGeoCercas.Enabled = true;
                    mnuAdministrarHorariosRutasUrbanos.Enabled = true;

                    cmdDentroGeocercas_Panel.Visible = true;
                }
                else if (Usuario.UserID.ToUpper().Contains("DYNAMO"))
                {
                    cmdUnidadesCercanasZona.Visible = false;
                    cmdFiltrarGeoCercas.Visible = false;
                    cmdUnidadesDentroGeoCerca.Visible = false;
                    cmdCopiarGeocercas.Visible = false;
                    cmdEditarGeoCerca.Visible = false;
                    cmdEliminarZona.Visible = false;
                    cmdAgregarGeoCerca.Visible = false;
                    cmdCentrarGeoCerca.Visible = false;
                }
                else
                {
                    cmdUnidadesCercanasZona.Visible = false;
                    cmdFiltrarGeoCercas.Visible = false;
                    cmdUnidadesDentroGeoCerca.Visible = false;
                    cmdCopiarGeocercas.Visible = false;
                    cmdEditarGeoCerca.Visible = false;
                    cmdEliminarZona.Visible = false;
                    cmdAgregarGeoCerca.Visible = false;
                    cmdCentrarGeoCerca.Visible = false;
                };

                // The 1 bit of character 3 switches on the custom view: it shows the Estatus2Desc
                // column and the status panel, hides the sensor panels, and adds the dosing zone
                // type.
                if (strCadenaBin3.Substring(3, 1) == "1")
                {
                    // Mostrar vistas personalizadas
                    GlobalClass.LocationIQ_Key = "<LOCATIONIQ_API_KEY_2>";
                    GlobalClass.VistaServiciosCementos = true;
                    dgGridViewVehicles.Columns["Estatus2Desc"].Visible = true;
                    dgGridViewVehicles.Columns["Estatus2Desc"].HeaderText = "Estatus";
                    panelEstatusCementera_Panel.Visible = true;
                    panelEstatusCementera_Panel.BringToFront();
                    panelSensorD0_Panel.Visible = false;
                    panelSensorD1_Panel.Visible = false;
                    panelSensorD2_Panel.Visible = false;
                    panelSensorD3_Panel.Visible = false;
                    panelDoorOpen_Panel.Visible = false;
                    panelGlobalInput_Panel.Visible = false;
                    panelPanicAlarm_Panel.Visible = false;
                    chkDOS.Visible = true;
                    comTipoZona.Items.Add("Dosificadores");
                    comTipo.Items.Add("DOS");
                    cmdDashboardCementeras.Visible = true;
                    cmdOutOperation.Visible = true;
                    cmdActiveOperation.Visible = true;
                    cmdViajesCementera.Visible = true;
                };

                // The 8 bit of character 4 grants taxi configuration. Because the zone bit of
                // character 3 is read first, a user who has both ends with Sector and SEC as the
                // only zone types and with the zone-type check boxes hidden.
                if (strCadenaBin4.Substring(0, 1) == "1")
                {
                    //MOSTRAR CONFIGURACION DE TAXIS
                    mnuConfiguracionTaxis.Visible = true;
                    mnuEstablecerTipoTaxi.Visible = true;
                    GlobalClass.AdministradorTaxis = true;

                    if (GlobalClass.PermisoZonas)
                    {
                        comTipoZona.Items.Clear();
                        comTipoZona.Items.Add("Sector");
                        comTipo.Items.Clear();
                        comTipo.Items.Add("SEC");
                        label88.Visible = false;
                        label89.Visible = false;
                        chkBAS.Visible = false;
                        chkCLI.Visible = false;
                        chkROU.Visible = false;
                        chkMTO.Visible = false;
                        chkSTD.Visible = false;
                        chkGAS.Visible = false;
                        chkCHP.Visible = false;
                        chkDOS.Visible = false;
                        chkOFF.Visible = false;
                    }
                };

                // The 4 bit of character 4 enables maintenance.
                if (strCadenaBin4.Substring(1, 1) == "1")
                {
                    cmdMantenimiento.Enabled = true;
                };

                // The 2 bit of character 4 shows the history buttons. The third and fourth buttons
                // are labelled with the dates two and three days before today.
                if (strCadenaBin4.Substring(2, 1) == "1")
                {
                    //HISTORIAL DEL PERFIL
                    cmdHistorial.Enabled = true;
                    cmdHistorialHoy.Visible = true;
                    cmdHistorial2.Visible = true;
                    cmdHistorial3.Visible = true;
                    cmdHistorial4.Visible = true;
                    cmdHistorial3.Text = GetDateName(System.DateTime.Today.AddDays(-2));
                    cmdHistorial4.Text = GetDateName(System.DateTime.Today.AddDays(-3));
                };
            }

            // Column widths depend on the flags read above, and later blocks override earlier
            // ones. The custom view fixes the ID and number columns at 60, while a non-taxi layout
            // lets them fill the grid.
            if (GlobalClass.ColumnaGrupo)
            {
                if (GlobalClass.VistaServiciosCementos)
                {
                    dgGridViewVehicles.Columns["Vehicle_ID"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    dgGridViewVehicles.Columns["Vehicle_ID"].Width = 60;
                    dgGridViewVehicles.Columns["NumeroEconomico"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    dgGridViewVehicles.Columns["NumeroEconomico"].Width = 60;
                    dgGridViewVehicles.Columns["Estatus2Desc"].Width = 70;
                }
                else if (!GlobalClass.TieneTaxis)
                {
                    dgGridViewVehicles.Columns["Vehicle_ID"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    dgGridViewVehicles.Columns["NumeroEconomico"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    dgGridViewVehicles.Columns["Estatus2Desc"].Width = 130;
                }
            }
            else if (!GlobalClass.TieneTaxis)
            {
                dgGridViewVehicles.Columns["Vehicle_ID"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dgGridViewVehicles.Columns["NumeroEconomico"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dgGridViewVehicles.Columns["Estatus2Desc"].Width = 130;
            }

            // ColumnaBase combined with the custom view applies the same 60 and 70 widths as the
            // group layout.
            if (GlobalClass.ColumnaBase && GlobalClass.VistaServiciosCementos)
            {
                dgGridViewVehicles.Columns["Vehicle_ID"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                dgGridViewVehicles.Columns["Vehicle_ID"].Width = 60;
                dgGridViewVehicles.Columns["NumeroEconomico"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                dgGridViewVehicles.Columns["NumeroEconomico"].Width = 60;
                dgGridViewVehicles.Columns["Estatus2Desc"].Width = 70;
            }

            // The client and status columns appear only for users with the vehicle-editing grant.
            // Either setting fixes the ID and number columns at 70.
            if (Configuracion.ColumnaCliente | Configuracion.ColumnaEstatus)
            {
                if (GlobalClass.GuardarDatosVehiculo)
                {
                    dgGridViewVehicles.Columns["Vehicle_ID"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    dgGridViewVehicles.Columns["Vehicle_ID"].Width = 70;
                    dgGridViewVehicles.Columns["NumeroEconomico"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    dgGridViewVehicles.Columns["NumeroEconomico"].Width = 70;

                    if (Configuracion.ColumnaCliente)
                    {
                        dgGridViewVehicles.Columns["Cliente"].Visible = true;
                    }

                    if (Configuracion.ColumnaEstatus)
                    {
                        dgGridViewVehicles.Columns["EstatusUnidadDesc"].Visible = true;
                    }
                }
            }

            // This block runs last, so it wins. With both the client and driver columns on, the ID
            // and number columns end at 60 rather than 70.
            if (GlobalClass.ColumnaChofer)
            {
                dgGridViewVehicles.Columns["Vehicle_ID"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                dgGridViewVehicles.Columns["Vehicle_ID"].Width = 60;
                dgGridViewVehicles.Columns["NumeroEconomico"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                dgGridViewVehicles.Columns["NumeroEconomico"].Width = 60;
                dgGridViewVehicles.Columns["NombreChofer"].Visible = true;

                dgGridViewVehicles.Columns["NombreChofer"].Width = 140;
            }


            //Obtener informacion de las zonas
            strComando = "RGF";
            // The zone request is RGF followed by the user ID and password, each left-padded to
            // 10, for 23 characters in all. For example, user op1 is sent as seven spaces and then
            // op1.
            strComando += Usuario.UserID.PadLeft(10, ' ');
            strComando += Usuario.Password.PadLeft(10, ' ');
            if (objWinsock.CtlState == 7)
            {
                objWinsock.SendData(strComando);
                // The loaded-zone count is reset only when the request was actually sent, that is
                // while CtlState is 7.
                NoZonasCargadas = 0;
            }

            // The log row is appended even when the socket was not connected and nothing was sent.
            dgGridViewCommands.Rows.Add();
            dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = System.DateTime.Now.ToLongTimeString();
            if (GlobalClass.Idioma == "Spanish")
            {
                dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Solicitando informacion de zonas...";
            }
            else
            {
                dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Requesting zone info...";
            }
            // Any exception from scrolling the log is swallowed, so a grid that cannot scroll yet
            // does not stop the connection setup.
            try
            {
                dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
            }
            catch
            {
            }

            // Both branches leave the message timer stopped, and Enabled differs only in its
            // momentary value before Stop. The same applies to the driver-message timer below.
            if (GlobalClass.HabilitarRDO == false)
            {
                timerChecarMensajes.Enabled = false;
                timerChecarMensajes.Stop();
            }
            else
            {
                timerChecarMensajes.Enabled = true;
                timerChecarMensajes.Stop();
            }

            if (Configuracion.ChecarMensajesChofer == false)
            {
                timerChecarMensajesChofer.Enabled = false;
                timerChecarMensajesChofer.Stop();
            }
            else
            {
                timerChecarMensajesChofer.Enabled = true;
                timerChecarMensajesChofer.Stop();
            }


            timerRequestData.Enabled = true;
            timerRequestData.Stop();

            // The centering timer is the only timer started here without an interval being set in
            // this handler.
            timerCenterVehicle.Enabled = true;
            timerCenterVehicle.Start();

            timerFiltroVehiculos.Enabled = true;
            timerFiltroVehiculos.Stop();

            timerAnimation.Enabled = true;
            timerAnimation.Stop();

            timerTour.Enabled = true;
            timerTour.Stop();

            timerTourZonas.Enabled = true;
            timerTourZonas.Stop();

            timerEntrada.Enabled = true;
            timerEntrada.Stop();

            timerRCI.Enabled = true;
            timerRCI.Stop();

            timerRCIReloj.Enabled = true;
            timerRCIReloj.Stop();

            // Live mode is checked and labelled in green before polling starts, so the label
            // matches the running data-request timer.
            cmdLive.Checked = true;
            if (GlobalClass.Idioma == "Spanish")
            {
                lblActualActions.Text = "Monitoreando en Vivo";
                lblActualActions.ForeColor = System.Drawing.Color.Green;
            }
            else
            {
                lblActualActions.Text = "Live Monitoring";
                lblActualActions.ForeColor = System.Drawing.Color.Green;
            }

            // The message-check interval is one and a half times the data interval, using integer
            // division. An IntervaloRDR of 4000 gives 6000, and 4001 gives 6001.
            timerRequestData.Interval = GlobalClass.IntervaloRDR;
            timerChecarMensajes.Interval = timerRequestData.Interval + (timerRequestData.Interval / 2);
            // The data-request timer starts only after its interval is set, so its first tick
            // already uses IntervaloRDR.
            timerRequestData.Start();

            dgGridViewCommands.Rows.Add();
            dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = System.DateTime.Now.ToLongTimeString();
            if (GlobalClass.Idioma == "Spanish")
            {
                dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Solicitando informacion de vehiculos...";
            }
            else
            {
                dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Requesting vehicle info...";
            }
            try
            {
                dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
            }
            catch
            {
            }

            // The tab control and the placemark, geofence, report and tour controls are enabled
            // only here, at the end of a full non-expired connect.
            tabControlPrincipal.Enabled = true;
            cmdAgregarPlacemark.Enabled = true;
            cmdImportatPlacemark.Enabled = true;
            cmdExportarPlacemark.Enabled = true;
            cmdSeleccionarIconoPlacemark.Enabled = true;
            cmdEliminarPlacemark.Enabled = true;
            cmdLive.Enabled = true;
            cmdUnidadesDentroGeoCerca.Enabled = true;
            cmdCopiarGeocercas.Enabled = true;
            cmdAgregarGeoCerca.Enabled = true;
            cmdCentrarGeoCerca.Enabled = true;
            cmdEliminarZona.Enabled = true;
            cmdEditarGeoCerca.Enabled = true;
            cmdFiltrarGeoCercas.Enabled = true;
            cmdAgregarPlacemark.Enabled = true;
            cmdEliminarPlacemark.Enabled = true;
            mnuReportes.Enabled = true;
            cmdAgregarTicket.Enabled = true;
            cmdEnviarComandoRemoto.Enabled = true;
            mnuTourUnidades.Enabled = true;
            cmdListadoUnidades.Enabled = true;
            mnuAsistencia.Enabled = true;
            // Placemarks are drawn after the map choice above, so they go onto whichever page was
            // loaded.
            GraficarPlacemark();
            tabControlPrincipal.Refresh();
        }
    }
}
