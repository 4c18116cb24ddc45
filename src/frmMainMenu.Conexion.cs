/*
 * Handles the socket's connect event for the main form. It records the first connection time and
 * sets the window title. Unless the connect is a reconnection, it then locks the
 * permission-dependent controls and unlocks features from the hex digits of Usuario.TipoUsuario.
 * Digits 0 to 2 drive administration, map, trips, maintenance, commands and reports, and digits 3
 * to 6 drive user administration, geofences, the cement-services view, sector-only zones and
 * history. A cleared map-licence bit closes the socket and ends the handler. Otherwise it sizes
 * the vehicle grid, sends a group request through objWinsock, sets up the timers and enters live
 * monitoring.
 */
using System;
using System.Windows.Forms;
using SyraRen.NET.Clases;
using System.Net.Sockets;
using System.Text.Json;
using ZedGraph;
using SyraRen.NET.Recursos;
using System.Net.Http;
using System.Linq;
namespace SyraRen.NET {
	public partial class frmMainMenu : Form {
		/// <summary>
		/// Runs on every connect, reconnects included; the Reconectandose flag decides whether only
		/// the title and date work at the top runs or the whole permission setup.
		/// </summary>
		private void objWinsock_ConnectEvent(object sender, EventArgs e) {
			
			// Quitar el watermark de "Conectando..."
			ActualizarIndicadorConexion();

			// The connection date is written only while FechaConexion is still empty, so later
			// connects keep showing the time of the first one.
			if (GlobalClass.FechaConexion == "") {
				GlobalClass.FechaConexion = DateTime.Now.ToString();
				lblFechaConexion.Text = GlobalClass.FechaConexion;
			}

			// The application name is upper-cased and trimmed before each comparison, so case and
			// surrounding spaces do not affect the match.
			if (Usuario.NombreAplicacion.ToUpper().Trim() == "CLIENTE UNO" ||
				Usuario.NombreAplicacion.ToUpper().Trim() == "CLIENTE DOS") {
				lblSIMUnidad.Visible = false;
				label8.Visible = false;
				mnuAyuda.Visible = false;
			}
			if (Usuario.NombreAplicacion.ToUpper().Trim() == "CU" || 
				Usuario.NombreAplicacion.ToUpper().Trim() == "CD") {
				lblSIMUnidad.Visible = false;
				label8.Visible = false;
				mnuAyuda.Visible = false;
			}

			// A blank application name is replaced by the default name before the title is built;
			// the Express title check further down compares against that same default.
			if (Usuario.NombreAplicacion.Trim() == "") {
				Usuario.NombreAplicacion = "PritaRio solvovia";
			}
			this.Text = Usuario.NombreAplicacion.Trim() + " Ver. " + Application.ProductVersion + " " + GlobalClass.strBeta;

// The geocoding key is chosen here from the application name; the cement-services bit further down
// can overwrite it.
if (!Usuario.NombreAplicacion.ToUpper().Contains("MASTER") && !Usuario.NombreAplicacion.ToUpper().Contains("TRACK")) {
    GlobalClass.LocationIQ_Key = "LOCATIONIQ_KEY_PLACEHOLDER_1";
}

					
			// The retry counter is cleared before the reconnect check, so both first connects and
			// reconnects reset it.
			IntentosConexion = 0; 
                                 
			// On a reconnection the flag is cleared and the handler stops here; permissions,
			// timers and grid layout from the earlier full connect stay as they were, and no group
			// request is sent.
			if (Reconectandose) {
				Reconectandose = false;
				return;
			}

			// Setting Enabled and then calling Stop leaves the timer stopped; most timers in this
			// handler are set up the same way.
			timerZoom.Enabled = true;
			timerZoom.Stop();

			//LIVE
			timerLocalizarAlarma.Enabled = true;
			timerLocalizarAlarma.Stop();

			// From here to the TipoUsuario check, the permission-dependent flags and controls are
			// put in their locked state. Later assignments override earlier ones, so
			// DetallesUnidad, cmdEditarUnidad, mnuPlantillasChoferes, the route menus and the
			// alarm menus all end up off even though they are first turned on.
			GlobalClass.GoogleMaps = false;
			GlobalClass.AdministrarUsuarios = false;
			chkDOS.Visible = false;
			GlobalClass.DetallesUnidad = true;

			//MENU USUARIOS
			mnuUsuarios.Enabled = false;
			mnuGrupos.Enabled = false;
			mnuGruposGeoCercas.Enabled = false;
			GlobalClass.CambiarPassword = false;

			//Menu Rutas
			mnuAsignarRutas.Enabled = true;
			mnuAdministrarRutasReparto.Enabled = true;
			mnuAsignarRutasReparto.Enabled = true;
			mnuHorariosGeoCercas.Enabled = true;
			mnuAdministrarHorariosRutasUrbanos.Enabled = true;

			//Menu unidades
			cmdEditarUnidad.Enabled = true;

			//Plantillas
			mnuPlantillasChoferes.Enabled = true;

			//MANTENIMIENTO
			mnuAlarmas.Visible = true;
			mnuAdministrarAlarmasGeoCercas.Enabled = true;
			// Only when NombrePC equals this literal does the carta porte button appear, and
			// nothing later in the handler hides it again.
			if (GlobalClass.NombrePC == "MTDEV03") {
				cmdCartaPorte.Visible = true;
				cmdCartaPorte.Enabled = true;
			}

			//VARIOS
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

			// NoMap is the starting map type; the map section may switch it to GoogleMaps, and the
			// last check of the permission block loads the location-only page when it is still
			// NoMap.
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


			//Menu Rutas
			mnuAsignarRutas.Enabled = false;
			mnuAdministrarRutasReparto.Enabled = false;
			mnuAsignarRutasReparto.Enabled = false;
			mnuHorariosGeoCercas.Enabled = false;
			mnuAdministrarHorariosRutasUrbanos.Enabled = false;

			GlobalClass.PermisoComandos = false;
			GlobalClass.PermisoReportes = false;
			mnuReportes.Visible = false;
			//HISTORIAL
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

			// Each character of TipoUsuario is one hex field, turned into a 4-character binary
			// string. Substring(0,1) is the 8 bit and Substring(3,1) the 1 bit: digit 'A' is 10,
			// giving "1010", which sets positions 0 and 2. With two characters or fewer this block
			// is skipped and the locked defaults remain. A non-hex character in positions 1 or 2
			// makes Convert.ToInt32 throw.
			if (Usuario.TipoUsuario.Length > 2) {

				//Campo1
				C1 = Convert.ToInt32(Usuario.TipoUsuario.Substring(1, 1), 16);
				//Campo2
				C2 = Convert.ToInt32(Usuario.TipoUsuario.Substring(2, 1), 16);

				strCadenaBin1 = Convert.ToString(C1, 2);
				strCadenaBin2 = Convert.ToString(C2, 2);

				// Padding to four characters keeps the bit positions fixed: digit 3 converts to
				// "11" and becomes "0011".
				strCadenaBin1 = strCadenaBin1.PadLeft(4, '0');
				strCadenaBin2 = strCadenaBin2.PadLeft(4, '0');

				//VARIOS
				cmdMapaCalor.Visible = true;

				//ADMINISTRACION
				if (Usuario.TipoUsuario.Substring(0, 1) != "S" && Usuario.TipoUsuario.Substring(0, 1) != "N") 
				{
                    // When the first character is S or N, field 0 is not decoded and none of the
                    // four administration bits is applied.
                    C0 = Convert.ToInt32(Usuario.TipoUsuario.Substring(0, 1), 16);
                    strCadenaBin0 = Convert.ToString(C0, 2);
                    strCadenaBin0 = strCadenaBin0.PadLeft(4, '0');

                    //VARIOS Adm
                    if (strCadenaBin0.Substring(0, 1) == "1")
					{
						cmdListadoUnidades.Visible = true;
						cmdGoogleStreetView.Enabled = true;
						cmdSimuladorCarro.Enabled = true;
						cmdTelefonosEmergencia.Visible = true;
						cmdMedir.Visible = true;
						cmdLocatePosition.Visible = true;
						// Each administration bit that is set clears UsuarioExpress, which later
						// decides whether the Express title is used.
						UsuarioExpress = false;
						GlobalClass.CambiarPassword = true;
					}

					if (strCadenaBin0.Substring(1, 1) == "1") {
						cmdModuloChat.Enabled = true;
						GlobalClass.PermisoPlacemarks = true;
						Configuracion.ChecarMensajesChofer = true;
						UsuarioExpress = false;
						GlobalClass.CambiarPassword = true;
					}
					else{
						// Without bit 1 the placemark tab is removed, and this handler never adds
						// it back.
						tabControlPrincipal.TabPages.RemoveByKey("tabPagePlacemarks");
					}
					if (strCadenaBin0.Substring(2, 1) == "1") {
						GlobalClass.DetallesUnidad = true;
						cmdUnidadesCercanas.Enabled = true;
						cmdAislarUnidad.Enabled = true;
						UsuarioExpress = false;
						GlobalClass.CambiarPassword = true;
					}

					//Editar vehiculo
					if (strCadenaBin0.Substring(3, 1) == "1") {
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
				}

				//MAPAS
				if (strCadenaBin1.Substring(0, 1) == "0") {
					//Licencia de Localizacion expirada
					CargarURL("https://web.gps-tracking.example:5401/mtdesktop/unlicensed.htm");
					// A cleared bit 0 in field 1 is treated as an expired licence. After the page
					// and message, this branch disables the map-related features and removes the
					// commands, placemark, vehicle and geofence tabs. It then closes the socket
					// and returns, so no group request is sent and timerRequestData is never
					// started.
					Recursos.Mensajes.MostrarConTitulo("LICENCIA_EXPIRADA", "TITULO_LICENCIA_EXPIRADA", MessageBoxIcon.Hand);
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
					objWinsock.Close();
					return;
				}

				// Bit 2 of field 1 allows Google Maps; the map switches at once only when the
				// personalized view is on and its start map is Google Maps.
				if (strCadenaBin1.Substring(2, 1) == "1") {
					//Google Maps
					cmdGoogleMaps.Visible = true;
					cmdGoogleMaps.Enabled = true;
					GlobalClass.GoogleMaps = true;

					//Si el el GPS Software en modo personalizado y el modo de mapa start tambien esta en Google Maps
					//entonces iniciar en modo google maps
					if (GlobalClass.VistaPersonalizada && GlobalClass.MapaStart == "Google Maps") {
						//Cambiar el mapa a Google Maps
						cmdGoogleMaps_Click(null, null);
						this.TipoMapa = "GoogleMaps";
					}
				}

				// When Google Maps is allowed but not yet active, the saved map setting decides.
				// If it is VirtualEarth and bit 1 of field 1 is set, the type stays NoMap. In any
				// other case TipoMapa is set to NoMap, cmdGoogleMaps_Click runs, and TipoMapa then
				// becomes GoogleMaps.
				if (TipoMapa == "NoMap" && GlobalClass.GoogleMaps) {
					//Leer configuracion
					LeerConfiguracionMapa();

					if (TipoMapa == "VirtualEarth" && strCadenaBin1.Substring(1, 1) == "1") {
						//ERROR
						TipoMapa = "NoMap";
					}
					else {
						TipoMapa = "NoMap";
						cmdGoogleMaps_Click(null, null);
						TipoMapa = "GoogleMaps";
					}
				}

				//VIAJES

				if (strCadenaBin1.Substring(3, 1) == "1") {
					// Bit 3 of field 1 shows the trip and ticket buttons; this handler never sets
					// PermisoViajesMonitoreados back to false.
					cmdViajes.Visible = true;
					cmdAgregarTicket.Visible = true;
					GlobalClass.PermisoViajesMonitoreados = true;
				}

				//MANTENIMIENTO
				if (strCadenaBin2.Substring(0, 1) == "1") {
					// Bit 0 of field 2 grants the schedule button and the alarm menus, and clears
					// UsuarioExpress.
					cmdHorarioPermitido.Enabled = true;
					mnuAlarmas.Visible = true;
					mnuAdministrarAlarmasGeoCercas.Enabled = true;
					mnuRangoAlarmas.Enabled = true;
					UsuarioExpress = false;

					GlobalClass.CambiarPassword = true;
				}

				//COMANDOS
				if (strCadenaBin2.Substring(1, 1) == "1") {
					// Bit 1 of field 2 allows remote commands, and when it is clear the commands
					// tab is removed. Bit 2 of this field is not tested here.
					GlobalClass.PermisoComandos = true;

					GlobalClass.CambiarPassword = true;
				}
				else { 
					tabControlPrincipal.TabPages.RemoveByKey("tabPageComandos");
				}

				//REPORTES

				if (strCadenaBin2.Substring(3, 1) == "1") {
					// Bit 3 of field 2 re-enables the history and dashboard buttons locked above;
					// cmdHistorial itself depends on field 4 instead.
					mnuReportes.Visible = true;
					GlobalClass.PermisoReportes = true;
					
					//HISTORIAL
					cmdEventosUnidad.Enabled = true;
					cmdTemperaturaUnidad.Enabled = true;
					cmdDashboardLive.Enabled = true;
					mnuDashboardWeb.Enabled = true;
					cmdLiveDashboardMultiple.Enabled = true;
					cmdPatronManejoUnidad.Enabled = true;
					cmdRPMUnidad.Enabled = true;
					cmdSurfsight.Enabled = true;
					cmdDashboardCementeras.Enabled = true;
				}

				//Solo Localizacion
				if (this.TipoMapa == "NoMap") {
					// When neither the licence bits nor the saved configuration switched to Google
					// Maps, the location-only page is loaded.
					CargarURL("https://web.gps-tracking.example:5401/mtdesktop/mo-map.htm");
				}
			}

			// If no administration or maintenance bit cleared UsuarioExpress, the Express title
			// replaces the one built earlier, but only for the default application name.
			if (UsuarioExpress) {
				
				if (Usuario.NombreAplicacion.Trim() == "PritaRio solvovia" || Usuario.NombreAplicacion.Trim() == "") {
					this.Text = "PritaRio solvovia Express Edition Ver. " + Application.ProductVersion + " " + GlobalClass.strBeta;
				}
			}

			// Fields 3 to 6 need at least four characters. PadRight(7,'0') fills missing trailing
			// digits with zeros: "S3F5" becomes "S3F5000", so C4, C5 and C6 are 0 and all their
			// bits are clear. Field 3 needs no padding because the length check guarantees it
			// exists.
			if (Usuario.TipoUsuario.Length > 3) {
				//Campo3
				C3 = Convert.ToInt32(Usuario.TipoUsuario.Substring(3, 1), 16);
				//Campo4
				C4 = Convert.ToInt32(Usuario.TipoUsuario.PadRight(7, '0').Substring(4, 1), 16);
				//Campo5
				C5 = Convert.ToInt32(Usuario.TipoUsuario.PadRight(7, '0').Substring(5, 1), 16);
				//Campo6
				C6 = Convert.ToInt32(Usuario.TipoUsuario.PadRight(7, '0').Substring(6, 1), 16);

				strCadenaBin3 = Convert.ToString(C3, 2);
				strCadenaBin4 = Convert.ToString(C4, 2);
				strCadenaBin5 = Convert.ToString(C5, 2);
				strCadenaBin6 = Convert.ToString(C6, 2);


				strCadenaBin3 = strCadenaBin3.PadLeft(4, '0');
				strCadenaBin4 = strCadenaBin4.PadLeft(4, '0');
				strCadenaBin5 = strCadenaBin5.PadLeft(4, '0');
				strCadenaBin6 = strCadenaBin6.PadLeft(4, '0');

				//Administrar Usuarios
				if (strCadenaBin3.Substring(0, 1) == "1") {
					mnuUsuarios.Enabled = true;
					mnuGrupos.Enabled = true;
					mnuGruposGeoCercas.Enabled = true;
					GlobalClass.AdministrarUsuarios = true;
					GlobalClass.CambiarPassword = true;
					mnuApagadoAutomatico.Enabled = true;
					mnuRegistroSkyAngel.Visible = true;
					mnuRegistroWidetech.Visible = true;
					comTipo.Items.Add("OFF");
				}

				//Permiso de ver mensajes del RDO
				if (strCadenaBin3.Substring(1, 1) == "1") {
					// When bit 1 of field 3 is set, RDO message checking is switched off;
					// HabilitarRDO is read again near the end to set timerChecarMensajes.
					timerChecarMensajes.Enabled = false;
					GlobalClass.HabilitarRDO = false;

				}

				//Geocercas
				if (strCadenaBin3.Substring(2, 1) == "1") {
					// Bit 2 of field 3 sets PermisoZonas, which the sector-only rule needs; when
					// it is clear, the geofence tool buttons are hidden whatever the user ID
					// contains.
					GlobalClass.PermisoZonas = true;
					mnuGeoCercas.Enabled = true;
					mnuAsignarRutas.Enabled = true;
					mnuAdministrarRutasReparto.Enabled = true;
					mnuAsignarRutasReparto.Enabled = true;
					mnuHorariosGeoCercas.Enabled = true;
					mnuAdministrarHorariosRutasUrbanos.Enabled = true;
					cmdDentroGeocercas_Panel.Visible = true;

				}
				else {
					if (Usuario.UserID.ToUpper().Contains("CLIENTEX")) {
						cmdUnidadesCercanasZona.Visible = false;
						cmdFiltrarGeoCercas.Visible = false;
						cmdUnidadesDentroGeoCerca.Visible = false;
						cmdCopiarGeocercas.Visible = false;
						cmdEditarGeoCerca.Visible = false;
						cmdEliminarZona.Visible = false;
						cmdAgregarGeoCerca.Visible = false;
						cmdCentrarGeoCerca.Visible = false;
					}
					else {
						cmdUnidadesCercanasZona.Visible = false;
						cmdFiltrarGeoCercas.Visible = false;
						cmdUnidadesDentroGeoCerca.Visible = false;
						cmdCopiarGeocercas.Visible = false;
						cmdEditarGeoCerca.Visible = false;
						cmdEliminarZona.Visible = false;
						cmdAgregarGeoCerca.Visible = false;
						cmdCentrarGeoCerca.Visible = false;
					}
				}



				//Vista para Servicios para Cementos
				if (strCadenaBin3.Substring(3, 1) == "1") {
					// The cement-services bit sets VistaServiciosCementos, which the grid sizing
					// below reads. It also replaces the geocoding key and swaps the sensor panels
					// for the Estatus column and the dosing options.
					GlobalClass.LocationIQ_Key = "LOCATIONIQ_KEY_PLACEHOLDER_2";
					GlobalClass.VistaServiciosCementos = true;
					dgGridViewVehicles.Columns["Estatus2Desc"].Visible = true;
					dgGridViewVehicles.Columns["Estatus2Desc"].HeaderText = "Estatus";
					panelSensorD0_Panel.Visible = false;
					panelSensorD1_Panel.Visible = false;
					panelSensorD2_Panel.Visible = false;
					panelSensorD3_Panel.Visible = false;
					panelDoorOpen_Panel.Visible = false;
					panelGlobalInput_Panel.Visible = false;
					panelPanicAlarm_Panel.Visible = false;
					chkDOS.Visible = true;
					this.comTipoZona.Items.Add("Dosificadores");
					this.comTipo.Items.Add("DOS");
					cmdDashboardCementeras.Visible = true;
					cmdOutOperation.Visible = true;
					cmdActiveOperation.Visible = true;
				}

				//ZONAS SOLO SECTOR
				if (strCadenaBin4.Substring(0, 1) == "1" && GlobalClass.PermisoZonas) {
					// Sector-only takes effect only if PermisoZonas was granted above. It empties
					// both zone-type lists, dropping any OFF or DOS entries added earlier, and
					// leaves Sector and SEC as the only choices.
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

				if (strCadenaBin4.Substring(1, 1) == "1") {
					//Habilitar boton de Mantenimiento

					cmdMantenimiento.Enabled = true;
				}

				//HISTORIAL
				if (strCadenaBin4.Substring(2, 1) == "1") {
					// Bit 2 of field 4 unlocks history; cmdHistorial3 and cmdHistorial4 are
					// labelled by GetDateName with the dates two and three days before today.
					cmdHistorial.Enabled = true;
					cmdHistorialHoy.Visible = true;
					cmdHistorial2.Visible = true;
					cmdHistorial3.Visible = true;
					cmdHistorial4.Visible = true;

					cmdHistorial3.Text = GetDateName(DateTime.Today.AddDays(-2));
					cmdHistorial4.Text = GetDateName(DateTime.Today.AddDays(-3));
				}

			}

			//Configurar el grid de unidades
			if (GlobalClass.ColumnaGrupo) {
				if (GlobalClass.VistaServiciosCementos) {
					dgGridViewVehicles.Columns["Vehicle_ID"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
					dgGridViewVehicles.Columns["Vehicle_ID"].Width = 60;

					dgGridViewVehicles.Columns["NumeroEconomico"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
					dgGridViewVehicles.Columns["NumeroEconomico"].Width = 60;

					dgGridViewVehicles.Columns["Estatus2Desc"].Width = 70;

				}
				else {
					dgGridViewVehicles.Columns["Vehicle_ID"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
					dgGridViewVehicles.Columns["NumeroEconomico"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

					dgGridViewVehicles.Columns["Estatus2Desc"].Width = 130;
				}
			}
			else {
				dgGridViewVehicles.Columns["Vehicle_ID"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
				dgGridViewVehicles.Columns["NumeroEconomico"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

				dgGridViewVehicles.Columns["Estatus2Desc"].Width = 130;
			}

			if (GlobalClass.ColumnaBase && GlobalClass.VistaServiciosCementos) {
				dgGridViewVehicles.Columns["Vehicle_ID"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
				dgGridViewVehicles.Columns["Vehicle_ID"].Width = 60;

				dgGridViewVehicles.Columns["NumeroEconomico"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
				dgGridViewVehicles.Columns["NumeroEconomico"].Width = 60;

				dgGridViewVehicles.Columns["Estatus2Desc"].Width = 70;
			}

			// The client and status columns appear only when GuardarDatosVehiculo is set, which
			// this handler sets from administration bit 3.
			if (Configuracion.ColumnaCliente || Configuracion.ColumnaEstatus) {
				if (GlobalClass.GuardarDatosVehiculo) {
					dgGridViewVehicles.Columns["Vehicle_ID"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
					dgGridViewVehicles.Columns["Vehicle_ID"].Width = 70;

					dgGridViewVehicles.Columns["NumeroEconomico"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
					dgGridViewVehicles.Columns["NumeroEconomico"].Width = 70;


					if (Configuracion.ColumnaCliente) {
						dgGridViewVehicles.Columns["Cliente"].Visible = true;
					}
					if (Configuracion.ColumnaEstatus) {
						dgGridViewVehicles.Columns["EstatusUnidadDesc"].Visible = true;
					}
				}
			}

			if (GlobalClass.ColumnaChofer) {
				dgGridViewVehicles.Columns["Vehicle_ID"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
				dgGridViewVehicles.Columns["Vehicle_ID"].Width = 60;

				dgGridViewVehicles.Columns["NumeroEconomico"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
				dgGridViewVehicles.Columns["NumeroEconomico"].Width = 60;

				dgGridViewVehicles.Columns["NombreChofer"].Visible = true;
				dgGridViewVehicles.Columns["NombreChofer"].Width = 140;
			}

			//Restaurar Columnas guardadas
			DistribucionVentanas.RestaurarColumnas(dgGridViewVehicles, DISTRIBUCION_GRID_UNIDADES);

			//REQUEST GROUPS
			strComando = "RGF";
			// The request is RGF followed by the user ID and the password, each right-aligned in
			// 10 characters: user "ana" becomes seven spaces then ana. PadLeft does not shorten
			// longer values, so those shift the fields that follow.
			strComando += Usuario.UserID.PadLeft(10, ' ');
			strComando += Usuario.Password.PadLeft(10, ' ');
			// The request is sent only when CtlState equals 7; otherwise nothing is sent and
			// NoZonasCargadas keeps its value.
			if (objWinsock.CtlState == 7) {
				objWinsock.SendData(strComando);
				NoZonasCargadas = 0;
			}

			dgGridViewCommands.Rows.Add();
			dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
			dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = Recursos.TextosApp.Get("CMD_REQUESTING_ZONE_INFO");



			// Any exception from scrolling the log to its last row is ignored, so the rest of the
			// connect setup still runs.
			try {
				dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;

			}
			catch {

			}

			// HabilitarRDO, which bit 1 of field 3 may have cleared, decides the Enabled value;
			// both paths end with the timer stopped.
			if (GlobalClass.HabilitarRDO == false) {
				timerChecarMensajes.Enabled = false;
				timerChecarMensajes.Stop();
			}
			else {
				timerChecarMensajes.Enabled = true;
				timerChecarMensajes.Stop();
			}

			
			// ChecarMensajesChofer may have been set by administration bit 1; either way the timer
			// is left stopped.
			if (!Configuracion.ChecarMensajesChofer) {
				timerChecarMensajesChofer.Enabled = false;
				timerChecarMensajesChofer.Stop();
			}
			else {
				timerChecarMensajesChofer.Enabled = true;
				timerChecarMensajesChofer.Stop();
			}

			timerRequestData.Enabled = true;
			timerRequestData.Stop();

			// Of the timers set up in this block, only timerCenterVehicle is started;
			// timerRequestData is started after live mode is entered.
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

			//Iniciar en modo Live
			cmdLive.Checked = true;
			// cmdLive is checked before CambiarModo switches the form to live monitoring.
			CambiarModo(ModoApp.MonitoreoVivo);

			timerRequestData.Interval = GlobalClass.IntervaloRDR;
			// The message check runs at one and a half times the data interval, using integer
			// division: 4000 gives 4000 + 2000 = 6000, and 3001 gives 3001 + 1500 = 4501.
			timerChecarMensajes.Interval = timerRequestData.Interval + (timerRequestData.Interval / 2);
			timerRequestData.Start();

			dgGridViewCommands.Rows.Add();
			dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
			dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = Recursos.TextosApp.Get("CMD_REQUESTING_VEHICLE_INFO");

			try {
				dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;

			}
			catch {

			}

			// These Enabled flags are set for every user; for the geofence buttons, the permission
			// checks above restrict access through Visible instead.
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

			//Graficar Placemarks en el mapa actual
			GraficarPlacemark();
			tabControlPrincipal.Refresh();
		}
	}
}
