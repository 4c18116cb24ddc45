/*
 * Switches the main window's visible texts to the current language and exports a vehicle's route
 * history as an HTML report. CambiarIdioma fills grid headers, buttons, menus, labels and tooltips
 * from the text resource lookup. Then, only when GlobalClass.Idioma is "Spanish", it overwrites a
 * few tooltips, the tab titles and the geofence shape list with fixed strings. The export handler
 * uses the history window's grouping button caption and the shared GlobalClass.GlobalVariable2 to
 * choose a grouped, basic or detailed report. Grouped and basic reports are written and opened at
 * once, while the detailed report starts two background threads and shows a wait panel and a
 * progress bar sized to the detailed grid's rows.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace SyraRen.NET
{
    public partial class frmMainMenu : System.Windows.Forms.Form
    {
        /// <summary>
        /// Writes control properties directly, so as with any Windows Forms control access it must
        /// run on the UI thread. Looking up a grid column by a name that does not exist returns
        /// null, so the HeaderText assignment would throw a NullReferenceException. The tab
        /// renaming further down is the only part wrapped in a try block.
        /// </summary>
        void CambiarIdioma()
        {
            // Actualizar textos del slidePanel
            dgGridViewVehicles.Columns["Vehicle_ID"].HeaderText = SyraRen.NET.Recursos.TextosApp.Get("RPT_UNIT");
            // The internal ID column and the economic-number column both use the RPT_UNIT key, so
            // the two headers show the same caption.
            dgGridViewVehicles.Columns["NumeroEconomico"].HeaderText = SyraRen.NET.Recursos.TextosApp.Get("RPT_UNIT");
            dgGridViewZonas.Columns["Zona"].HeaderText = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_GEO_FENCE");
            dgGridViewNuevaZona.Columns["ZoneID"].HeaderText = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_GEO_FENCE");

            // Status
            dgGridViewStatus.Columns["Longitude"].HeaderText = SyraRen.NET.Recursos.TextosApp.Get("RPT_LONGITUDE");
            dgGridViewStatus.Columns["Latitude"].HeaderText = SyraRen.NET.Recursos.TextosApp.Get("RPT_LATITUDE");
            dgGridViewStatus.Columns["Speed"].HeaderText = SyraRen.NET.Recursos.TextosApp.Get("RPT_SPEED");
            dgGridViewStatus.Columns["Odometer"].HeaderText = SyraRen.NET.Recursos.TextosApp.Get("RPT_ODOMETER");
            dgGridViewStatus.Columns["Date"].HeaderText = SyraRen.NET.Recursos.TextosApp.Get("RPT_DATE_2");
            dgGridViewStatus.Columns["Time"].HeaderText = SyraRen.NET.Recursos.TextosApp.Get("RPT_TIME_2");
            // Textos
            cmdLive.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_MONITORING");
            cmdPrintMap.Text = SyraRen.NET.Recursos.TextosApp.Get("DETALLESRUTA_PRINT");
            cmdListadoUnidades.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_LIST_VIEW");
            cmdPrintMap.ToolTipText = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_PRINT_MAP");
            mnuReportes.Text = SyraRen.NET.Recursos.TextosApp.Get("AGREGARUSUARIO_REPORTS");
            cmdUsuariosGrupos.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_MANAGE");
            mnuUsuarios.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_USERS");
            mnuAdministrarChoferes.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_DRIVERS");
            mnuHerramientas.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_TOOLS");
            mnuGrupos.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_GROUPS");
            cmdAdministrarGeoCercas.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_GEO_FENCE_ROUTES");
            mnuGeoCercas.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_GEO_FENCES");
            mnuGruposGeoCercas.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_GEO_FENCE_ROUTES_GROUPS");
            mnuAdministrarAlarmasGeoCercas.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_GEO_FENCE_ROUTES_ALARMS");
            mnuAsignarRutas.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_ASSIGN_ALLOWED_ROUTES");
            mnuHorariosGeoCercas.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_GEO_FENCE_SCHEDULE");
            mnuAdministrarRutasReparto.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_MANAGE_DELIVERY_ROUTES");
            mnuAsignarRutasReparto.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_ASSIGN_DELIVERY_ROUTES");
            cmdConfiguracion.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_SETTINGS");
            cmdAgregarTicket.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_TICKET");
            cmdAgregarTicket.ToolTipText = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_ADD_TICKET");
            mnuAdministrarChoferes.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_DRIVERS");
            mnuAlarmas.Text = SyraRen.NET.Recursos.TextosApp.Get("ALARMAS_ALARMS");
            cmdTelefonosEmergencia.ToolTipText = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_EMERGENCY_PHONE_LIST");
            mnuDirectorioEcuador.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_ECUADOR_PHONE_BOOK");
            cmdViajes.Text = SyraRen.NET.Recursos.TextosApp.Get("CREACIONVIAJES_TRIPS");
            cmdLocatePosition.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_LOCATE_POSITION");

            // Ayuda
            mnuAyuda.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_ONLINE_HELP");
            cmdAyuda.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_HELP");
            mnuAcercaDe.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_ABOUT");
            cmdExit.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_EXIT");

            // UI
            chkCenterVehicle.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_CENTER_MAP_ON_SELECTED_VEHICLE");
            label27.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_ELAPSED");
            chkMostrarUnidadSeleccionada.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_SHOW_ONLY_SELECTED_UNIT");
            cmdResetTrip.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_RESET_TRIP");
            lblMensajeEspera.Text = SyraRen.NET.Recursos.TextosApp.Get("ADMINISTRARGRUPOS_PLEASE_WAIT_2");

            // Vehicles
            label80.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_UNITS_IN_PANIC");
            cmdDismissPanic.Text = SyraRen.NET.Recursos.TextosApp.Get("VEHICULOSPANICO_DISMISS");
            cmdApagarSonidoPanico.Text = SyraRen.NET.Recursos.TextosApp.Get("LISTADOMENSAJESALARMAS_TURN_OFF_SOUND");
            cmdCentrarUnidadPanico.Text = SyraRen.NET.Recursos.TextosApp.Get("VEHICULOSPANICO_GO");
            mnuAlarmas.Text = SyraRen.NET.Recursos.TextosApp.Get("ALARMAS_ALARMS");

            // Geo-Fences
            chkCentrarZona.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_CENTER_ON_GEO_FENCE");
            chkAislarGeoCerca.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_ONLY_SHOW_SELECTED_GEO_FENCE");
            label88.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_SHOW_HIDE_GEO_FENCES");
            label81.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_ZONE_TYPE");
            label82.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_SPEED");
            label12.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_CREATE_NEW_GEO_FENCE");
            label3.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_NAME");
            label84.Text = SyraRen.NET.Recursos.TextosApp.Get("DETALLESVEHICULO_TYPE");
            cmdEnviarCreacionGeoCerca.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_SUBMIT");

            // Commands
            mnuChoferes.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_DRIVERS");
            label73.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_VEHICLE_ID");
            cmdApagarUnidad.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_TURN_OFF_VEHICLE");
            cmdEncenderUnidad.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_TURN_ON_VEHICLE");
            cmdActivarSirena.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_OUTPUT_1_ON");
            cmdApagarSirena.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_OUTPUT_1_OFF");
            cmdActualizarOdometro.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_UPDATE_ODOMETER");
            lblUpdateOdometer.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_UPDATE_ODOMETER_KM");
            cmdActualizarHorometro.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_UPDATE_ODOMETER_2");
            lblUpdateHorometer.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_UPDATE_HOROMETER_HRS");
            cmdOutOperation.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_OUT_OPERATION");
            cmdActiveOperation.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_ACTIVE_OPERATION");
            cmdActivarMonitoreoFatiga.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_FATIGUE_ON");
            cmdDesactivarMonitoreoFatiga.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_FATIGUE_OFF");
            cmdActivarAutoApagado.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_ENABLE_AUTO_OFF");
            cmdDesactivarAutoApagado.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_DISABLE_AUTO_OFF");
            lblIncludeStadisticCalculations.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_INCLUDE_ON_STADISTIC_CALCULATIONS");
            optIncludeStadisticCalculations.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_YES");
            cmdEnviarComandoRemoto.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_SEND_COMMAND");

            // Placemarks
            label59.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_AVAILABLE_PLACEMARKS");
            chkPlacemarkCercanos.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_LIST_AS_NEARBY_POINT");
            label64.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_CREATE_NEW_PLACEMARK");
            label66.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_FILE_NAME");
            cmdEnviarPlacemark.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_SUBMIT");

            // Panel
            lblIgnicion_Panel.Text = SyraRen.NET.Recursos.TextosApp.Get("UNIDADES_ENGINE");
            lblOverSpeed_Panel.Text = SyraRen.NET.Recursos.TextosApp.Get("MAPA_OVER_SPEED");
            lblJamming_Panel.Text = SyraRen.NET.Recursos.TextosApp.Get("MAPA_N_A");
            lblDoorOpen_Panel.Text = SyraRen.NET.Recursos.TextosApp.Get("RPT_DOOR_OPEN");
            lblGlobalInput_Panel.Text = SyraRen.NET.Recursos.TextosApp.Get("MAPA_EXTERNAL_SENSOR");
            lblImmovilizer_Panel.Text = SyraRen.NET.Recursos.TextosApp.Get("MAPA_N_A_2");
            lblMensaje_Panel.Text = SyraRen.NET.Recursos.TextosApp.Get("MAPA_MESSAGE");
            lblPanicAlarm_Panel.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_PANIC");
            lblAlertas_Panel.Text = SyraRen.NET.Recursos.TextosApp.Get("PANEL_ALERTS");
            toolStripStatusLabel5.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_VEHICLES");

            // UI
            lblNoServer.ToolTipText = SyraRen.NET.Recursos.TextosApp.Get("STATUS_TT_SERVIDOR");
            lblFechaConexion.ToolTipText = SyraRen.NET.Recursos.TextosApp.Get("STATUS_TT_CONECTADO_DESDE");
            lblMemoria.ToolTipText = SyraRen.NET.Recursos.TextosApp.Get("STATUS_TT_MEMORIA");
            lblUserID.ToolTipText = SyraRen.NET.Recursos.TextosApp.Get("STATUS_TT_USUARIO");
            lblTipoUsuario.ToolTipText = SyraRen.NET.Recursos.TextosApp.Get("STATUS_TT_USUARIO");
            toolStripStatusLabel1.ToolTipText = SyraRen.NET.Recursos.TextosApp.Get("STATUS_TT_CURSOR");
            lblLatitude.ToolTipText = SyraRen.NET.Recursos.TextosApp.Get("STATUS_TT_CURSOR");
            toolStripStatusLabel2.ToolTipText = SyraRen.NET.Recursos.TextosApp.Get("STATUS_TT_CURSOR");
            lblLongitude.ToolTipText = SyraRen.NET.Recursos.TextosApp.Get("STATUS_TT_CURSOR");
            lblPanelIzquierdo.ToolTipText = SyraRen.NET.Recursos.TextosApp.Get("STATUS_TT_PANEL_IZQ");
            lblPanelInferior.ToolTipText = SyraRen.NET.Recursos.TextosApp.Get("STATUS_TT_PANEL_INF");
            // The tour status label is set to the stopped text every time the language is applied.
            lblTourZonasStatus.Text = SyraRen.NET.Recursos.TextosApp.Get("TOUR_STOPPED");
            cmdUnidadesCercanas.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_NEARBY");
            cmdAislarUnidad.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_ISOLATE");

            // Menu measure
            mnuIniciarMedir.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_START_MEASUREMENT");
            mnuDetenerMedida.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_STOP_MEASUREMENT");
            mnuLimpiarMedidas.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_CLEAR_LINES");
            mnuMedirKilometros.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_SET_UNITS_IN_KILOMETERS");
            mnuMedirMillas.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_SET_UNITS_IN_MILES");
            cmdCerrarZonaPoligono.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_CLOSE_POLYGON");

            // Details
            lblUltimaTransmision.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_LAST");
            cmdEditarUnidad.Text = SyraRen.NET.Recursos.TextosApp.Get("CANBUSDASHBOARD_DETAILS");
            cmdFiltroUnidades.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_FILTER");
            label21.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_DISTANCE");
            label22.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_LENGTH");
            label23.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_AVERAGE_SPEED");
            label1.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_FUEL_CONSUMPTION");

            // Tools
            mnuInformacionSistema.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_SYSTEM_INFORMATION");
            mnuAbrirBitacora.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_OPEN_LOG_FOLDER");
            mnuComprimirBitacora.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_ZIP_LOG");
            mnuPlantillasChoferes.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_PLANTILLAS_CHOFER");
            mnuAsistencia.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_ASSISTANCE");

            cmdInput2ON.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_OUTPUT_2_ON");
            cmdInput2OFF.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_OUTPUT_2_OFF");
            cmdInput3ON.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_OUTPUT_3_ON");
            cmdInput3OFF.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_OUTPUT_3_OFF");
            cmdInput4ON.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_OUTPUT_4_ON");
            cmdInput4OFF.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_OUTPUT_4_OFF");
            cmdInput5ON.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_OUTPUT_5_ON");
            cmdInput5OFF.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_OUTPUT_5_OFF");

            label17.Text = SyraRen.NET.Recursos.TextosApp.Get("MAINMENU_SEARCH");

            // Menu clima
            mnuSinClima.Text = SyraRen.NET.Recursos.TextosApp.Get("UI_WEATHER_NONE");
            mnuClimaLLuvia.Text = SyraRen.NET.Recursos.TextosApp.Get("UI_WEATHER_RAIN");
            mnuClimaNubes.Text = SyraRen.NET.Recursos.TextosApp.Get("UI_WEATHER_CLOUDS");
            mnuClimaTemperatura.Text = SyraRen.NET.Recursos.TextosApp.Get("UI_WEATHER_TEMPERATURE");
            mnuClimaViento.Text = SyraRen.NET.Recursos.TextosApp.Get("UI_WEATHER_WIND");
            mnuClimaPresionAtmosferica.Text = SyraRen.NET.Recursos.TextosApp.Get("UI_WEATHER_PRESSURE");

            // Ajustes a secciones que no serán modificadas con el archivo de recursos.
            if (GlobalClass.Idioma == "Spanish")
            {
                // Menú principal
                cmdLive.ToolTipText = "Monitoreo en Vivo";
                // Inside the Spanish-only branch these tooltips and captions are fixed literals
                // rather than resource lookups. For any other language, these controls keep
                // whatever values they already had.
                cmdConfiguracion.ToolTipText = "Configuracion";
                cmdMantenimiento.ToolTipText = "Adminstrar Mantenimientos";
                mnuAlarmas.ToolTipText = "Agregar o modificar alarmas";
                cmdLocatePosition.ToolTipText = "Ubicar Posicion";
                cmdFullScreen.Text = "Pantalla Completa";
                cmdFullScreen.ToolTipText = "Pantalla Completa";
                cmdExit.ToolTipText = "Salir";

                // TabPages looked up by a missing key yields null, and the exception that follows
                // is swallowed here. In that case the tab renames after the failing one are
                // skipped.
                try
                {
                    tabControlPrincipal.TabPages["tabPageVehiculos"].Text = "Vehiculos";
                    tabControlPrincipal.TabPages["tabPageGeocercas"].Text = "Geo-Cercas";
                    tabControlPrincipal.TabPages["tabPageComandos"].Text = "Comandos";
                }
                catch
                {
                }

                // Placemarks
                cmdExportarPlacemark.Text = "Exportar";
                cmdImportatPlacemark.Text = "Importar";

                // Geofence
                comShapeZona.Items.Clear();
                // The list is cleared first so repeated calls do not add duplicate entries. It is
                // then refilled in a fixed order: index 0 is "Cuadro", 1 "Circulo", 2 "Poligono"
                // and 3 "Linea".
                comShapeZona.Items.Add("Cuadro");
                comShapeZona.Items.Add("Circulo");
                comShapeZona.Items.Add("Poligono");
                comShapeZona.Items.Add("Linea");
                // Setting index 0 resets the chosen shape to the first entry on every call. If the
                // index was different before, the combo box raises SelectedIndexChanged.
                comShapeZona.SelectedIndex = 0;
            }
        }



        /// <summary>
        /// Entry point of the HTML history export. GlobalClass.GlobalVariable2 carries the chosen
        /// report kind: it is cleared, possibly set to "Agrupado" here, and otherwise read back
        /// after the export dialog closes. Only "Agrupado", "Basico" and "Detallado" produce a
        /// report. Any other non-empty value only resets the wait UI and disables cmdLive.
        /// </summary>
        private void cmdHistorialHTML_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            GlobalClass.GlobalVariable2 = "";
            // The caption of the history window's grouping button decides the grouped path. The
            // English caption "Detailed View" and the Spanish "Detalles" both map to "Agrupado".
            // Any other caption leaves the variable empty and falls through to the dialog.
            switch (VentanaDetallesHistorial.cmdGrupoDetalles.Text)
            {
                case "Detailed View":
                    GlobalClass.GlobalVariable2 = "Agrupado";
                    break;
                case "Detalles":
                    GlobalClass.GlobalVariable2 = "Agrupado";
                    break;
            }
            if (GlobalClass.GlobalVariable2 == "Agrupado")
            {
                GenerarHistorialAgrupadoHTML();
                // The report path is the executable's folder plus the fixed file name.
                // Process.Start with a document path goes through the shell, so the file opens in
                // whatever program is registered for .html. The return skips the row-count check,
                // so the grouped report runs even when the detailed grid is empty.
                System.Diagnostics.Process.Start(Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + @"\HistoryGroupedReport.html");
                return;
            }
            // Basic and detailed exports both need at least one row in the detailed grid. With
            // zero rows the user gets the no-information message, and no flag, panel or button is
            // changed.
            if (VentanaDetallesHistorial.dgGridViewDetallado.RowCount > 0)
            {
                SyraRen.NET.frmExportarHistorial ventana = new SyraRen.NET.frmExportarHistorial();
                // ShowDialog blocks until the dialog closes, so GlobalVariable2 is read only after
                // the user's choice is final.
                ventana.ShowDialog();
                // The flag, the wait panel and the progress controls are reset before branching. A
                // basic export or an empty choice therefore leaves none of the progress UI from an
                // earlier detailed run visible.
                GenerandoReporteLocalizacion = false;
                panelMensajeEspera.Visible = false;
                progressBarCreandoZonas.Visible = false;
                lblPorcentajeCreandoZonas.Visible = false;
                if (GlobalClass.GlobalVariable2 != "")
                {
                    // The two checks compare against different literals, so at most one of the
                    // basic and detailed branches runs.
                    if (GlobalClass.GlobalVariable2 == "Basico")
                    {
                        GenerarHistorialHTML();
                        System.Diagnostics.Process.Start(Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + @"\HistoryReport.html");
                    }
                    if (GlobalClass.GlobalVariable2 == "Detallado")
                    {
                        // The flag and IndiceGeocoding are set before either thread starts, so
                        // both values are already in place when the threads run.
                        GenerandoReporteLocalizacion = true;
                        IndiceGeocoding = 0;
                        panelMensajeEspera.Visible = true;
                        cmdCancelarEspera.Visible = true;
                        progressBarCreandoZonas.Width = 207;
                        progressBarCreandoZonas.Visible = true;
                        lblPorcentajeCreandoZonas.Visible = true;
                        progressBarCreandoZonas.Minimum = 0;
                        progressBarCreandoZonas.Value = 0;
                        // Maximum equals the detailed grid's row count. For example, with 250 rows
                        // a Value of 125 fills half the bar and 250 fills it completely.
                        progressBarCreandoZonas.Maximum = VentanaDetallesHistorial.dgGridViewDetallado.RowCount;
                        lblPorcentajeCreandoZonas.Text = "0 %";
                        // Refresh repaints the percentage label immediately instead of waiting for
                        // the next paint message.
                        lblPorcentajeCreandoZonas.Refresh();
                        // Two threads start one after the other, running
                        // ActualizarUbicacionHistorialDetallado and
                        // ActualizarUbicacionHistorialDetalladoDesdeElFinal at the same time. Once
                        // both are started, MyThreadHistorial1 holds the first and MyThread the
                        // second, and the handler returns without waiting for either.
                        MyThread = new Thread(ActualizarUbicacionHistorialDetallado);
                        MyThread.Start();
                        MyThreadHistorial1 = MyThread;
                        MyThread = new Thread(ActualizarUbicacionHistorialDetalladoDesdeElFinal);
                        MyThread.Start();
                    }
                    // cmdLive is disabled for any non-empty choice, the basic report included.
                    // Nothing in this handler enables it again.
                    cmdLive.Enabled = false;
                }
            }
            else
            {
                SyraRen.NET.Recursos.Mensajes.Mostrar("SIN_INFORMACION_PARA_EXPORTAR", MessageBoxIcon.Hand);
            }
        }
    }
}
