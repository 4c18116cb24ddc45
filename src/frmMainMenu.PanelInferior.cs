/*
 * Handles the lower panel of the main window and the map view. Command buttons write a timestamped
 * row to the commands grid and send a text command for the unit in comVehiculosComandos over
 * objWinsock, but only while its CtlState is 7; most of them stop live monitoring before the send
 * and restart it after. The tab buttons all go through ActivarPanelInferior, which restyles the
 * five panel buttons and selects the matching tab page. Messages posted by the map page arrive as
 * "|"-separated text and are routed to handler methods, while page console errors and uncaught
 * exceptions are logged to Bitacora, trimmed by RecortarBitacora.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Net;
using System.Windows.Forms;
using SyraRen.NET.Clases;
using SyraRen.NET.Recursos;

namespace SyraRen.NET {
  public partial class frmMainMenu : Form {
    //cmdAbrirChapa: Comando para liberar el seguro de la unidad
    private void cmdAbrirChapa_Click(object sender, EventArgs e) {
      // Live monitoring is stopped for the whole handler and restarted at the end, so the send
      // happens while it is paused.
      DetenerMonitoreoVivo();
      //Escribir texto al GridView
      dgGridViewCommands.Rows.Add();
      // Rows.Add appends at the end, so RowCount - 1 addresses the row just added.
      dgGridViewCommands["Time_", (dgGridViewCommands.RowCount - 1)].Value = DateTime.Now.ToLongTimeString();
      dgGridViewCommands["Command_", (dgGridViewCommands.RowCount - 1)].Value = TextosApp.Format("CMD_OPENING_LOCK", comVehiculosComandos.Text);

      try {
        // Scrolls to the new row; any failure to scroll is ignored so the command is still built
        // and sent.
        dgGridViewCommands.FirstDisplayedScrollingRowIndex = (dgGridViewCommands.Rows.Count - 1);
      } catch { }

      //Enviar comando
      strComando = "ON1" + comVehiculosComandos.Text.PadLeft(6, ' ');
      // Fixed-width command: "ON1", then unit padded to 6, user to 10, password to 10 and PC name
      // to 20, for 49 characters in all. For unit "123" it begins "ON1   123". PadLeft never
      // truncates, so a longer value shifts every later field.
      strComando += Usuario.UserID.PadLeft(10, ' ');
      strComando += Usuario.Password.PadLeft(10, ' ');
      strComando += GlobalClass.NombrePC.PadLeft(20, ' ');

      // The log row is added either way; the command is only sent while CtlState is 7.
      if (objWinsock.CtlState == 7) {
        objWinsock.SendData(strComando);
      }

      // Resumes the monitoring paused at the start of the handler.
      IniciarMonitoreoVivo();
    }

    //cmdCerrarChapa: Comando para cerrar el seguro de la unidad
    private void cmdCerrarChapa_Click(object sender, EventArgs e) {
      DetenerMonitoreoVivo();
      //Escribir texto al GridView
      dgGridViewCommands.Rows.Add();
      dgGridViewCommands["Time_", (dgGridViewCommands.RowCount - 1)].Value = DateTime.Now.ToLongTimeString();
      dgGridViewCommands["Command_", (dgGridViewCommands.RowCount - 1)].Value = TextosApp.Format("CMD_CLOSING_LOCK", comVehiculosComandos.Text);

      try {
        dgGridViewCommands.FirstDisplayedScrollingRowIndex = (dgGridViewCommands.Rows.Count - 1);
      } catch { }

      //Enviar comando
      strComando = "ON2" + comVehiculosComandos.Text.PadLeft(6, ' ');
      strComando += Usuario.UserID.PadLeft(10, ' ');
      strComando += Usuario.Password.PadLeft(10, ' ');
      strComando += GlobalClass.NombrePC.PadLeft(20, ' ');

      if (objWinsock.CtlState == 7) {
        objWinsock.SendData(strComando);
      }

      IniciarMonitoreoVivo();
    }

    private void cmdUnidadesAccidente_CheckedChanged(object sender, EventArgs e) {
      // Stores the checkbox state in the configuration and saves it straight away, so the choice
      // persists on each toggle.
      if (cmdUnidadesAccidente.Checked) {
        Configuracion.MostrarUnidadesAccidente = true;
      } else {
        Configuracion.MostrarUnidadesAccidente = false;
      }

      GuardarConfiguracion();
    }

    private void dgGridViewUnidadesAccidente_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e) {
      // RowIndex -1 is the header row. The check on the accident unit cell avoids calling ToString
      // on an empty cell.
      if (dgGridViewUnidadesAccidente.RowCount > 0 && e.RowIndex != -1 && dgGridViewUnidadesAccidente["UnitID_Accidente", e.RowIndex].Value != null) {
        for (int i = 0; i <= (dgGridViewVehicles.RowCount - 1); i++) {
          // Units are matched by comparing the accident grid's unit ID text with each vehicle
          // row's Vehicle_ID text; the first match wins.
          if (dgGridViewUnidadesAccidente["UnitID_Accidente", e.RowIndex].Value.ToString() == dgGridViewVehicles["Vehicle_ID", i].Value.ToString()) {
            // The row is made visible before it is selected and scrolled to, because a row hidden
            // by a filter can't be scrolled to.
            dgGridViewVehicles.Rows[i].Visible = true;
            dgGridViewVehicles.Rows[i].Selected = true;
            dgGridViewVehicles.FirstDisplayedScrollingRowIndex = i;
            break;
          }
        }
      }
    }

    //cmdActivarAutoApagado: Activa el auto-apagado
    private void cmdActivarAutoApagado_Click(object sender, EventArgs e) {
      DetenerMonitoreoVivo();
      //Escribir texto al GridView
      dgGridViewCommands.Rows.Add();
      dgGridViewCommands["Time_", (dgGridViewCommands.RowCount - 1)].Value = DateTime.Now.ToLongTimeString();
      dgGridViewCommands["Command_", (dgGridViewCommands.RowCount - 1)].Value = TextosApp.Format("CMD_ACTIVATING_AUTO_OFF", comVehiculosComandos.Text);

      try {
        dgGridViewCommands.FirstDisplayedScrollingRowIndex = (dgGridViewCommands.Rows.Count - 1);
      } catch { }

      //Enviar comando
      strComando = "MDG|";
      // Pipe-delimited command: "MDG|unit|>SSSU011<|user|password|PC|", with a trailing pipe.
      // Unlike the ON commands, fields are not padded.
      strComando += comVehiculosComandos.Text + "|";
      strComando += ">SSSU011<|";
      strComando += Usuario.UserID + "|";
      strComando += Usuario.Password + "|";
      strComando += GlobalClass.NombrePC + "|";

      if (objWinsock.CtlState == 7) {
        objWinsock.SendData(strComando);
      }

      IniciarMonitoreoVivo();
    }

    //cmdDesactivarAutoApagado: Desactiva el auto-apagado
    private void cmdDesactivarAutoApagado_Click(object sender, EventArgs e) {
      DetenerMonitoreoVivo();
      //Escribir texto al GridView
      dgGridViewCommands.Rows.Add();
      dgGridViewCommands["Time_", (dgGridViewCommands.RowCount - 1)].Value = DateTime.Now.ToLongTimeString();
      dgGridViewCommands["Command_", (dgGridViewCommands.RowCount - 1)].Value = TextosApp.Format("CMD_DEACTIVATING_AUTO_OFF", comVehiculosComandos.Text);

      try {
        dgGridViewCommands.FirstDisplayedScrollingRowIndex = (dgGridViewCommands.Rows.Count - 1);
      } catch { }

      //Enviar comando
      strComando = "MDG|";
      // Same "MDG|" layout as the activation command, with the device text ">SSSU010<" in the
      // third field instead.
      strComando += comVehiculosComandos.Text + "|";
      strComando += ">SSSU010<|";
      strComando += Usuario.UserID + "|";
      strComando += Usuario.Password + "|";
      strComando += GlobalClass.NombrePC + "|";

      if (objWinsock.CtlState == 7) {
        objWinsock.SendData(strComando);
      }

      IniciarMonitoreoVivo();
    }

    //cmdLipiarAlarmas: Limpia/borra el listado de alarmas
    private void cmdLipiarAlarmas_Click(object sender, EventArgs e) {
      // Clearing the rows also resets the alarm tab and its button text to "Alarmas".
      // ActivarPanelInferior reads that text as the state with no pending alarms, so the danger
      // colors go away.
      dgGridViewAlarmas.Rows.Clear();

      //Volver al encabezado predeterminado de las pestañas
      tabControlPanel.TabPages["tabAlarmas"].Text = "Alarmas";
      tabControlPanel.TabPages["tabAlarmas"].BackColor = Color.Empty;
      cmdTabAlarmas.Text = "Alarmas";
      cmdTabAlarmas.ForeColor = Color.White;
    }

    //cmdAlarmasHTML: Genera el HTML del listado y lo abre en el navegador web que tenga como predeterminado el cliente
    private void cmdAlarmasHTML_Click(object sender, EventArgs e) {
      // Any failure while writing or opening the file is caught and shown through Notificacion.
      // This includes an alarm cell whose Value is null, which makes ToString throw.
      try {
        //Generar el HTML
        using (StreamWriter objStream = new StreamWriter(Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + @"\visoralarmas.html")) {
        // The report is written as visoralarmas.html next to the executable. Each run overwrites
        // the previous one.
        objStream.WriteLine("<!DOCTYPE html PUBLIC '-//W3C//DTD XHTML 1.0 Transitional//EN' 'http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd'>");
        objStream.WriteLine("<html xmlns='http://www.w3.org/1999/xhtml'>");
        objStream.WriteLine("<head>");
        objStream.WriteLine("<title>" + TextosApp.Get("RPT_ALERTS") + "</title>");
        objStream.WriteLine("<style type='text/css'>");
        objStream.WriteLine("<!--");
        objStream.WriteLine("body,td,th {");
        objStream.WriteLine("font-family: Arial, Helvetica, sans-serif;");
        objStream.WriteLine("font-size: 8pt;}");
        objStream.WriteLine("-->");
        objStream.WriteLine("</style>");
        objStream.WriteLine("</head>");

        objStream.WriteLine("<body>");

        objStream.WriteLine("<table width='483' border='0'>");
        objStream.WriteLine("<tr>");
        objStream.WriteLine("<td width='94%'>");
        // The logo path goes into the img tag as it is, so the browser loads it from wherever
        // Usuario.RutaLogo points.
        objStream.WriteLine("<img src='" + Usuario.RutaLogo + "'></td>");
        objStream.WriteLine("<td width='6%'>&nbsp;</td>");
        objStream.WriteLine("</tr>");
        objStream.WriteLine("</table>");

        objStream.WriteLine("<HR>");

        objStream.WriteLine("<H3>" + TextosApp.Get("RPT_ALERTS") + "</H3>");

        objStream.WriteLine("<table border='0' bordercolor='#FFFFFF'>");
        objStream.WriteLine("<TR>");
        objStream.WriteLine("<TD Width='70'><b>Fecha</b></TD>");
        objStream.WriteLine("<TD Width='75'><b>Hora</b></TD>");
        objStream.WriteLine("<TD><b>Evento</b></TD>");
        objStream.WriteLine("</TR>");

        for (int i = 0; i <= (dgGridViewAlarmas.RowCount - 1); i++) {
          objStream.WriteLine("<TR>");
          // Cell text is HTML-encoded, so characters such as "<" or "&" in an alarm description
          // show as text instead of markup.
          objStream.WriteLine("<TD Width='70'>" + WebUtility.HtmlEncode(dgGridViewAlarmas["FechaAlarma", i].Value.ToString()) + "</TD>");
          objStream.WriteLine("<TD Width='75'>" + WebUtility.HtmlEncode(dgGridViewAlarmas["HoraAlarma", i].Value.ToString()) + "</TD>");
          objStream.WriteLine("<TD>" + WebUtility.HtmlEncode(dgGridViewAlarmas["DescripcionAlarma", i].Value.ToString()) + "</TD>");
          objStream.WriteLine("</TR>");
        }

        objStream.WriteLine("</table>");

        objStream.WriteLine("<hr>");
        // The total shown is the grid's RowCount, which is the number of rows written above.
        objStream.WriteLine(TextosApp.Format("RPT_TOTAL_RECORDS_FOUND", dgGridViewAlarmas.RowCount.ToString()));

        objStream.WriteLine("<br><br>" + DateTime.Now.ToShortDateString() + "    " + DateTime.Now.ToShortTimeString());

        objStream.WriteLine("</body>");
        objStream.WriteLine("</html>");
        objStream.Close();
        }

        //Abrir
        Process.Start(Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + @"\visoralarmas.html");
      } catch (Exception ex) {
        Clases.Notificacion.MostrarError(this, "cmdAlarmasHTML_Click", ex);
      }
    }

    //cmdCopiarAlarmas: Copia el contenido de la tabla de alarmas
    private void cmdCopiarAlarmas_Click(object sender, EventArgs e) {
      // Nothing is copied when the grid is empty, so the clipboard keeps its previous content.
      if (dgGridViewAlarmas.RowCount > 0) {
        // SelectAll only selects every cell when MultiSelect is on. It is turned on just for the
        // copy and switched off again afterwards.
        dgGridViewAlarmas.MultiSelect = true;
        dgGridViewAlarmas.SelectAll();
        // Passing true keeps the copied data on the clipboard after the application exits.
        Clipboard.SetDataObject(dgGridViewAlarmas.GetClipboardContent(), true);
        dgGridViewAlarmas.ClearSelection();
        dgGridViewAlarmas.MultiSelect = false;
      }
    }

    private void cmdTabPanel2Vehiculo_Click(object sender, EventArgs e) {
      ActivarPanelInferior("tabDetalles2", cmdTabPanel2Vehiculo);
    }

    private void cmdTabDatosGPS_Click(object sender, EventArgs e) {
      ActivarPanelInferior("tabDatos", cmdTabDatosGPS);
    }

    private void cmdTabAlarmas_Click(object sender, EventArgs e) {
      ActivarPanelInferior("tabAlarmas", cmdTabAlarmas);
    }

    /// <summary>
    /// Resets all five panel buttons to the normal background and regular font, selects the tab
    /// page by key, then highlights cmdBoton in bold. The alarm button is handled apart so pending
    /// alarms stay visible.
    /// </summary>
    private void ActivarPanelInferior(string panelActivo, Button cmdBoton) {
      cmdTabPanel2Vehiculo.BackColor = Colores.bg_primary_boton;
      cmdTabDatosGPS.BackColor = Colores.bg_primary_boton;
      cmdTabAlarmas.BackColor = Colores.bg_primary_boton;
      cmdTabCANbus.BackColor = Colores.bg_primary_boton;
      cmdTabConcretos.BackColor = Colores.bg_primary_boton;

      cmdTabPanel2Vehiculo.ForeColor = Color.White;
      cmdTabDatosGPS.ForeColor = Color.White;
      cmdTabCANbus.ForeColor = Color.White;
      cmdTabConcretos.ForeColor = Color.White;

      // Any text other than exactly "Alarmas" (for example a count put before it) keeps the alarm
      // button in danger colors even while another tab is active.
      if (cmdTabAlarmas.Text != "Alarmas") {
        cmdTabAlarmas.BackColor = Colores.bg_danger;
        cmdTabAlarmas.ForeColor = Colores.text_danger;
      } else {
        cmdTabAlarmas.ForeColor = Color.White;
      }

      // Each font is rebuilt from the button's current font, so only the style changes and family
      // and size are kept.
      cmdTabPanel2Vehiculo.Font = new Font(cmdTabPanel2Vehiculo.Font, FontStyle.Regular);
      cmdTabDatosGPS.Font = new Font(cmdTabDatosGPS.Font, FontStyle.Regular);
      cmdTabAlarmas.Font = new Font(cmdTabAlarmas.Font, FontStyle.Regular);
      cmdTabCANbus.Font = new Font(cmdTabCANbus.Font, FontStyle.Regular);
      cmdTabConcretos.Font = new Font(cmdTabConcretos.Font, FontStyle.Regular);

      tabControlPanel.SelectedTab = tabControlPanel.TabPages[panelActivo];

      // The leading space matters. Plain "Alarmas" does not contain " Alarmas", so the alarm
      // button gets the hover color, while a text such as "3 Alarmas" keeps the danger colors even
      // when selected.
      if (cmdBoton.Text.Contains(" Alarmas")) {
        cmdTabAlarmas.BackColor = Colores.bg_danger;
        cmdTabAlarmas.ForeColor = Colores.text_danger;
      } else {
        cmdBoton.BackColor = Colores.bg_primary_boton_hover;
        cmdBoton.ForeColor = Color.White;
      }

      cmdBoton.Font = new Font(cmdBoton.Font, FontStyle.Bold);
    }

    /// <summary>
    /// Maps a tab index to a panel button. Indexes 0 and 1 both open vehicle details, 2 opens GPS
    /// data and 4 opens alarms. Any other index leaves the panel unchanged.
    /// </summary>
    private void ActivarBotonPanelInferior(int index) {
      switch (index) {
        case 0:
          ActivarPanelInferior("tabDetalles2", cmdTabPanel2Vehiculo);
          break;
        case 1:
          ActivarPanelInferior("tabDetalles2", cmdTabPanel2Vehiculo);
          break;
        case 2:
          ActivarPanelInferior("tabDatos", cmdTabDatosGPS);
          break;
        case 4:
          ActivarPanelInferior("tabAlarmas", cmdTabAlarmas);
          break;
      }
    }

    private void dgGridViewUnidadesAccidente_CellContentClick(object sender, DataGridViewCellEventArgs e) {
    }

    /// <summary>
    /// Disables licensed features. It loads a notice page in the map, disables or hides menus and
    /// buttons, clears the GlobalClass permission flags, removes the command, placemark, vehicle
    /// and geofence tabs, and closes the socket. An exception stops the sequence at that step
    /// without any message.
    /// </summary>
    void DesactivarMT() {

      try {
        CargarURL("https://licencias.example:5401/mtdesktop/unlicensed.htm");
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
        cmdHorarioPermitido.Enabled = false;
        mnuAlarmas.Visible = false;
        mnuAdministrarAlarmasGeoCercas.Enabled = false;
        cmdModuloChat.Visible = false;

        GlobalClass.PermisoComandos = false;
        GlobalClass.PermisoReportes = false;
        // RemoveByKey does nothing when no tab has that key, so calling this method again does not
        // fail here.
        this.tabControlPrincipal.TabPages.RemoveByKey("tabPageComandos");
        GlobalClass.PermisoPlacemarks = false;
        this.tabControlPrincipal.TabPages.RemoveByKey("tabPagePlacemarks");
        this.tabControlPrincipal.TabPages.RemoveByKey("tabPageVehiculos");
        cmdViajes.Visible = false;
        cmdDetallesViaje.Enabled = false;
        cmdDetallesViaje.BackColor = Colores.bg_secondary;
        cmdDetallesViaje.ForeColor = Colores.text_secondary;
        GlobalClass.PermisoZonas = false;
        this.tabControlPrincipal.TabPages.RemoveByKey("tabPageGeocercas");
        mnuGeoCercas.Enabled = false;
        mnuAsignarRutas.Enabled = false;
        mnuAdministrarRutasReparto.Enabled = false;
        mnuAsignarRutasReparto.Enabled = false;
        mnuHorariosGeoCercas.Enabled = false;
        mnuAdministrarHorariosRutasUrbanos.Enabled = false;
        GlobalClass.CambiarPassword = false;
        objWinsock.Close();
      } catch { }

    }

    private void lblActualActions_DoubleClick(object sender, EventArgs e) {
      // The debug checkbox appears on the third double-click. The counter is never reset here, so
      // later double-clicks leave it visible.
      ContadorDebug++;
      if (ContadorDebug > 2) {
        chkDebug.Visible = true;
      }

    }

    private async void webViewMap_WebMessageReceived(object sender, Microsoft.Web.WebView2.Core.CoreWebView2WebMessageReceivedEventArgs e) {

      // WebMessageAsJson holds a posted string as a JSON string literal. Stripping quotes turns
      // "\"MAPCLICKED|19.4|-99.1\"" into MAPCLICKED|19.4|-99.1, which then splits into its parts.
      // Every "/" is also removed, including any inside the values.
      Separador = new[] { '|' };
      string[] mensaje = e.WebMessageAsJson.Replace("\"", "").Replace("/", "").Split(Separador);
      // The command name is compared in upper case, so the page may send it in any letter case.
      switch (mensaje[0].ToUpper()) {

        case "MAPANOCARGADO":
          MapaNoCargado();
          break;

        case "MAPZOOMCHANGE":
          // Coordinates and radii are parsed with InvariantCulture, so "19.43" reads correctly
          // whatever the Windows locale. int.Parse uses the current culture.
          mapZoomChange(int.Parse(mensaje[1]));
          break;

        case "MAPPOSITIONCHANGE":
          mapPositionChange(double.Parse(mensaje[1], CultureInfo.InvariantCulture), double.Parse(mensaje[2], CultureInfo.InvariantCulture), int.Parse(mensaje[3]), mensaje[4], mensaje[5]);
          break;

        case "MAPCLICKED":
          mapClicked(double.Parse(mensaje[1], CultureInfo.InvariantCulture), double.Parse(mensaje[2], CultureInfo.InvariantCulture));
          break;

        case "MAPACARGADO":
          mapaCargado();
          break;

        case "GETVEHICLENUMBER":
          GetVehicleNumber(mensaje[1]);
          break;

        case "GETPLACEMARKID":
          GetPlacemarkID(mensaje[1]);
          break;

        case "GETZONEID":
          GetZoneID(mensaje[1]);
          break;

        case "NUEVORADIOZONACIRCULO":
          NuevoRadioZonaCirculo(int.Parse(mensaje[1]), double.Parse(mensaje[2], CultureInfo.InvariantCulture));
          break;

        case "NUEVOCENTROZONACIRCULO":
          NuevoCentroZonaCirculo(int.Parse(mensaje[1]), double.Parse(mensaje[2], CultureInfo.InvariantCulture), double.Parse(mensaje[3], CultureInfo.InvariantCulture));
          break;

        // Marker moves are accepted but not acted on.
        case "MARKERPOSITIONCHANGE":
          break;

        case "OBTENERDISTANCIA":
          ObtenerDistancia(double.Parse(mensaje[1], CultureInfo.InvariantCulture), mensaje[2]);
          break;

        case "DETALLESRUTA":
          DetallesRuta(mensaje[1], mensaje[2], mensaje[3], mensaje[4], mensaje[5], mensaje[6], mensaje[7], mensaje[8]);
          break;

        case "NUEVARUTA":
          NuevaRuta(mensaje[1], mensaje[2]);
          break;

        case "CARGAR_CHOFERES":
          // Drivers must be loaded before the reply, because CargarChoferesPadre serializes
          // GlobalClass.Choferes.
          await CargarChoferes();
          CargarChoferesPadre();
          break;

      }

    }

    /// <summary>
    /// The page reports a route it calculated (DETALLESRUTA): total distance, start latitude and
    /// longitude, end latitude and longitude, start place, end place and approximate time. They
    /// go to GlobalClass.ArrayGlobal1 in that order, which frmDetallesRuta reads, and the route
    /// details window is shown; GlobalClass.DetallesRuta keeps the step list, empty when the page
    /// sent none.
    /// </summary>
    private void DetallesRuta(string DistanciaTotal, string LatitudInicio, string LongitudInicio, string LatitudFin, string LongitudFin, string LugarInicio, string LugarFin, string TiempoAproximado) {
      GlobalClass.ArrayGlobal1 = new string[] { DistanciaTotal, LatitudInicio, LongitudInicio, LatitudFin, LongitudFin, LugarInicio, LugarFin, TiempoAproximado };
      // Leaves an empty 0x6 array instead of null when no step list was received.
      if (GlobalClass.DetallesRuta == null) {
        GlobalClass.DetallesRuta = new string[0, 6];
      }

      // Any earlier route window still open is closed, so only one is shown at a time.
      if (VentanaDetallesRuta != null && !VentanaDetallesRuta.IsDisposed) {
        VentanaDetallesRuta.Close();
      }
      VentanaDetallesRuta = new frmDetallesRuta();
      VentanaDetallesRuta.Show();
    }

    /// <summary>
    /// The page returns the edited route of the selected route geofence (NUEVARUTA, answer to
    /// ObtenerNuevaRuta from cmdGuardarRuta_Click) as "NUEVARUTA|latitudes|longitudes": "|" parts
    /// the message, so each list is ","-separated, as a page's array turns into text. The route
    /// is loaded as a new geofence under the same name, ready to be sent.
    /// </summary>
    private void NuevaRuta(string Latitudes, string Longitudes) {
      // With no zone row selected, the route is loaded with an empty name.
      string nombre = dgGridViewZonas.SelectedRows.Count > 0 ? dgGridViewZonas["Zona", dgGridViewZonas.SelectedRows[0].Index].Value.ToString() : "";
      CargarRutaEnZonaNueva(nombre, Latitudes.Split(','), Longitudes.Split(','));
    }

    /// <summary>
    /// The page asks for the drivers (CARGAR_CHOFERES): the fleet server's drivers (MT_API
    /// GetChoferes, with their ids, phones, e-mails and photos) become GlobalClass.Choferes, the
    /// list the chat, drivers and trip windows read.
    /// </summary>
    private async System.Threading.Tasks.Task CargarChoferes() {
      GlobalClass.Choferes = await objMT_API.GetChoferes(Usuario.UserID, Usuario.Password, Usuario.scs);
    }

    /// <summary>
    /// Hands the driver names of GlobalClass.Choferes back to the page that asked for them, as a
    /// JSON list, through its CargarChoferes function.
    /// </summary>
    private void CargarChoferesPadre() {
      // Only the names are sent, in the order of GlobalClass.Choferes, serialized as a JSON string
      // array.
      executeScript("CargarChoferes", Newtonsoft.Json.JsonConvert.SerializeObject(GlobalClass.Choferes.ConvertAll(c => c.Nombre)));
    }

    private void webViewMap_CoreWebView2InitializationCompleted(object sender, Microsoft.Web.WebView2.Core.CoreWebView2InitializationCompletedEventArgs e) {
      // When initialization fails, CoreWebView2 is not available, so the error is logged and no
      // settings are applied.
      if (!e.IsSuccess) {
        Clases.Bitacora.Error(e.InitializationException, "webViewMap (no se pudo inicializar WebView2)");
        return;
      }

      // Starts hooking the page console without awaiting it. Its own errors are logged inside
      // RegistrarConsolaMapa.
      RegistrarConsolaMapa();
      webViewMap.CoreWebView2.Settings.IsStatusBarEnabled = false;
      webViewMap.CoreWebView2.Settings.AreBrowserAcceleratorKeysEnabled = true;

    }

    /// <summary>
    /// Activa el DevTools Protocol y registra los eventos de salida de consola/excepciones del mapa,
    /// para enviarlos a la bitacora como errores.
    /// </summary>
    private async void RegistrarConsolaMapa() {
      try {
        var core = webViewMap.CoreWebView2;
        // Both handlers are attached before Runtime.enable is called, so events raised once the
        // domain is enabled already have a receiver.
        core.GetDevToolsProtocolEventReceiver("Runtime.consoleAPICalled").DevToolsProtocolEventReceived += ConsolaMapa_ConsoleAPICalled;
        core.GetDevToolsProtocolEventReceiver("Runtime.exceptionThrown").DevToolsProtocolEventReceived += ConsolaMapa_ExceptionThrown;
        await core.CallDevToolsProtocolMethodAsync("Runtime.enable", "{}");
      } catch (Exception ex) {
        Clases.Bitacora.Error(ex, "RegistrarConsolaMapa");
      }
    }

    void ConsolaMapa_ConsoleAPICalled(object sender, Microsoft.Web.WebView2.Core.CoreWebView2DevToolsProtocolEventReceivedEventArgs e) {
      try {
        Newtonsoft.Json.Linq.JObject evento = Newtonsoft.Json.Linq.JObject.Parse(e.ParameterObjectAsJson);
        string tipo = (string)evento["type"];
        // Only console.error and console.assert calls are logged; log, info, warn and the rest are
        // ignored.
        if (tipo != "error" && tipo != "assert") {
          return;
        }

        var mensaje = new System.Text.StringBuilder();
        Newtonsoft.Json.Linq.JArray args = evento["args"] as Newtonsoft.Json.Linq.JArray;
        if (args != null) {
          foreach (Newtonsoft.Json.Linq.JToken arg in args) {
            // A primitive argument carries "value"; an object carries only "description".
            // Non-empty texts are joined with single spaces.
            string texto = arg["value"] != null ? arg["value"].ToString() : (string)arg["description"];
            if (!string.IsNullOrEmpty(texto)) {
              if (mensaje.Length > 0) { mensaje.Append(" "); }
              mensaje.Append(texto);
            }
          }
        }

        // The joined text is cut to 500 characters before logging. Any parse failure drops the
        // event silently.
        Clases.Bitacora.Error("Mapa JS (console." + tipo + ")", RecortarBitacora(mensaje.ToString(), 500));
      } catch { }
    }

    void ConsolaMapa_ExceptionThrown(object sender, Microsoft.Web.WebView2.Core.CoreWebView2DevToolsProtocolEventReceivedEventArgs e) {
      try {
        Newtonsoft.Json.Linq.JToken detalle = Newtonsoft.Json.Linq.JObject.Parse(e.ParameterObjectAsJson)["exceptionDetails"];
        string mensaje = "";
        if (detalle != null) {
          Newtonsoft.Json.Linq.JToken ex = detalle["exception"];
          // Uses the exception object's description when present, otherwise the detail text. The
          // line number and script URL are then appended. Either may be blank when the event lacks
          // them.
          mensaje = ex != null && ex["description"] != null ? (string)ex["description"] : (string)detalle["text"];
          mensaje = mensaje + " (linea " + detalle["lineNumber"]?.ToString() + ", " + detalle["url"]?.ToString() + ")";
        }

        Clases.Bitacora.Error("Mapa JS (excepcion no controlada)", RecortarBitacora(mensaje, 800));
      } catch { }
    }

    /// <summary>
    /// Caps log text at maximo characters, adding "..." when cut. A 505-character text with maximo
    /// 500 becomes its first 500 characters plus "...", 503 in all. Null or empty input gives "".
    /// </summary>
    static string RecortarBitacora(string texto, int maximo) {
      if (string.IsNullOrEmpty(texto)) {
        return "";
      }
      if (texto.Length <= maximo) {
        return texto;
      }
      return texto.Substring(0, maximo) + "...";
    }

    private void lblEquipadoAntiJammer_Panel_DoubleClick(object sender, EventArgs e) {
      // The device type is read from the anti-theft button's AccessibleDescription. It picks the
      // query text placed in the third field of the MDG command.
      if (cmdActivarAntiRobo.AccessibleDescription == "SYRUS4G" || cmdActivarAntiRobo.AccessibleDescription == "SYRUS") {
        strComando = "MDG|";
        strComando += comVehiculosComandos.Text + "|";
        if (cmdActivarAntiRobo.AccessibleDescription == "SYRUS4G") {
          strComando += ">>QED31?<|";
        }
        if (cmdActivarAntiRobo.AccessibleDescription == "SYRUS") {
          strComando += ">QED31?<|";
        }
        strComando += Usuario.UserID + "|";
        strComando += Usuario.Password + "|";
        strComando += GlobalClass.NombrePC + "|";

        if (objWinsock.CtlState == 7) {
          objWinsock.SendData(strComando);
        }
      }
    }

    private void lblEquipadoAntiAsalto_Panel_DoubleClick(object sender, EventArgs e) {
      // Same MDG layout as the anti-jammer query, with the query text chosen per device type.
      if (cmdActivarAntiRobo.AccessibleDescription == "SYRUS4G" || cmdActivarAntiRobo.AccessibleDescription == "SYRUS" || cmdActivarAntiRobo.AccessibleDescription == "SUNTECH") {
        strComando = "MDG|";
        strComando += comVehiculosComandos.Text + "|";
        if (cmdActivarAntiRobo.AccessibleDescription == "SYRUS4G") {
          strComando += ">SSLget value $variables.user07<|";
        }
        if (cmdActivarAntiRobo.AccessibleDescription == "SYRUS") {
          strComando += ">QED75?<|";
        }
        strComando += Usuario.UserID + "|";
        strComando += Usuario.Password + "|";
        strComando += GlobalClass.NombrePC + "|";

        if (objWinsock.CtlState == 7) {
          objWinsock.SendData(strComando);
        }
      }
    }

    private void picBuscarUnidad_DoubleClick(object sender, EventArgs e) {
      if (dgGridViewVehicles.SelectedRows.Count == 0) {
        return;
      }
      // Asks for confirmation with the trimmed ID of the selected vehicle. Nothing happens without
      // a selected row.
      if (Mensajes.Confirmar("CONFIRMAR_RESET_EQUIPO", dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString().Trim())) {
        if (objWinsock.CtlState == 7) {
          strComando = "RST" + dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString().PadLeft(6, ' ');
          DateTime ultimoReset;
          // An empty or unparseable RST cell counts as TimeSpan.MaxValue, so a unit never reset
          // before always qualifies for the send.
          TimeSpan diferencia = DateTime.TryParse(Convert.ToString(dgGridViewVehicles["RST", dgGridViewVehicles.SelectedRows[0].Index].Value), out ultimoReset) ? DateTime.Now.Subtract(ultimoReset) : TimeSpan.MaxValue;

          // A reset is sent at most once per 30 minutes per unit. If the RST cell shows 10 minutes
          // ago, the difference is 10, nothing is sent and two notice rows are logged, the second
          // in orange-red.
          if (diferencia.TotalMinutes > 30.0) {
            objWinsock.SendData(strComando);
            // Stamps the send time in the row's RST cell, which the 30-minute check reads on the
            // next attempt.
            dgGridViewVehicles["RST", dgGridViewVehicles.SelectedRows[0].Index].Value = DateTime.Now.ToString();

            dgGridViewCommands.Rows.Add();
            dgGridViewCommands["Time_", (dgGridViewCommands.RowCount - 1)].Value = DateTime.Now.ToLongTimeString();
            dgGridViewCommands["Command_", (dgGridViewCommands.RowCount - 1)].Value = TextosApp.Format("CMD_WAITING_RESET_CONFIRMATION", dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString());
          } else {
            dgGridViewCommands.Rows.Add();
            dgGridViewCommands["Time_", (dgGridViewCommands.RowCount - 1)].Value = DateTime.Now.ToLongTimeString();
            dgGridViewCommands["Command_", (dgGridViewCommands.RowCount - 1)].Value = TextosApp.Format("CMD_WAITING_RESET_CONFIRMATION_2", dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString());

            dgGridViewCommands.Rows.Add();
            dgGridViewCommands["Time_", (dgGridViewCommands.RowCount - 1)].Value = DateTime.Now.ToLongTimeString();
            dgGridViewCommands["Command_", (dgGridViewCommands.RowCount - 1)].Value = TextosApp.Format("CMD_COMMAND_FORWARDED_TO_SMS", dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString());
            dgGridViewCommands["Command_", (dgGridViewCommands.RowCount - 1)].Style.ForeColor = Color.OrangeRed;
          }

          try {
            dgGridViewCommands.FirstDisplayedScrollingRowIndex = (dgGridViewCommands.Rows.Count - 1);
          } catch { }

          // The notification is shown after both branches, whether or not the command was sent.
          Mensajes.Notificar("COMANDO_ENVIADO_ESPERAR_5_MIN", "NOTIF_COMANDO_ENVIADO", NivelNotificacion.Exito);
        }
      }
    }

    private void txtBuscarUnidad_KeyPress(object sender, KeyPressEventArgs e) {
      try {
        // Enter runs a search that resumes where the last match stopped. With matches at rows 3
        // and 7, Enter selects 3 (next start 4), then 7 (next start 8). The next Enter finds
        // nothing and goes back to 0, so the one after selects 3 again.
        if (e.KeyChar == (char)Keys.Enter) {
          Encontrado = false;
          // A start past the end, for example after rows were removed, wraps to the first row.
          if (IndiceBusquedaUnidad > (dgGridViewVehicles.RowCount - 1))
            IndiceBusquedaUnidad = 0;

          for (int i = IndiceBusquedaUnidad; i <= (dgGridViewVehicles.RowCount - 1); i++) {
            // Hidden rows are skipped. A row matches when the ID column chosen by
            // GlobalClass.IDUtilizado or the driver name contains the search text, ignoring case
            // and surrounding spaces.
            if (dgGridViewVehicles.Rows[i].Visible == true) {
              if (dgGridViewVehicles[GlobalClass.IDUtilizado, i].Value.ToString().ToUpper().Contains(txtBuscarUnidad.Text.ToUpper().Trim()) || dgGridViewVehicles["NombreChofer", i].Value.ToString().ToUpper().Contains(txtBuscarUnidad.Text.ToUpper().Trim())) {
                Encontrado = true;
                IndiceBusquedaUnidad = i + 1;
                dgGridViewVehicles.FirstDisplayedScrollingRowIndex = i;
                dgGridViewVehicles.Rows[i].Selected = true;
                break;
              }
            }
          }

          if (!Encontrado) {
            IndiceBusquedaUnidad = 0;
            return;
          }
        } else {
          // Any key other than Enter restarts the next search from the top.
          IndiceBusquedaUnidad = 0;
          return;
        }
      } catch {
        // An exception during the search, such as a null cell value, restarts the next search from
        // the top.
        IndiceBusquedaUnidad = 0;
        return;
      }
    }

    //cmdTabCANbus_Click: Abre el panel de información de sensores de CANbus
    private void cmdTabCANbus_Click(object sender, EventArgs e) {
      // CANbus uses the same tabDatos page as GPS data. Only the highlighted button differs.
      ActivarPanelInferior("tabDatos", cmdTabCANbus);
    }

    private void mnuReportes_Click(object sender, EventArgs e) {
      // Opens the reports address with the shell's default handler. User, user type, ID column,
      // language, encrypted password, logo path, encrypted server and database are passed as query
      // parameters.
      Process.Start(GlobalClass.RutaReportes +
        "?user=" + Usuario.UserID + "&type=" + Usuario.TipoUsuario +
        "&unitid=" + GlobalClass.IDUtilizado + "&lang=" + GlobalClass.Idioma +
        "&p=" + Usuario.PasswordEncriptado + "&logo=" + Usuario.RutaLogo +
        "&server=" + GlobalClass.ServidorEncriptado + "&db=" + GlobalClass.DBUtilizada);
    }


  }


}
