/*
 * Handles the main form's lower panel and several actions around it. It exports or copies the
 * alarm grid, switches the lower tabs and highlights their buttons, and routes messages posted by
 * the WebView2 map page to handlers. It also sends device commands over the Winsock control and
 * fills the GSM-signal and satellite labels. Device commands are built as pipe-separated text in
 * the shared strComando field and go out only when objWinsock.CtlState equals 7. Many handlers
 * read the vehicle grid through SelectedRows[0], so they expect a selected row. Heat-map toggling
 * fetches points through MT_API and passes pipe-joined coordinate strings to map scripts.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using Newtonsoft.Json;
using System.Text.Json;
using AxMSWinsockLib;
using Dundas.Gauges.WinControl;
using SyraRen.NET.Clases;
using SyraRen.NET.Load;
using SyraRen.NET.Properties;
using SyraRen.NET.API;
using Microsoft.Web.WebView2.Core;
using ZedGraph;

namespace SyraRen.NET
{
    public partial class frmMainMenu : Form
    {
        /// <summary>
        /// Builds an HTML report of the alarm grid: a logo header, one table row per grid row with
        /// date, time and description, then the record count and the current date and time. It then
        /// opens the file through Process.Start. Only an Idioma value of exactly "Spanish" selects
        /// Spanish title and headings; any other value gives English. The column headers are
        /// Spanish in both cases.
        /// </summary>
        private void cmdAlarmasHTML_Click(object sender, EventArgs e)
        {
            // Exportar alarmas
            StreamWriter sw = null;
            try
            {
                // The file is written next to the executable and overwritten on each export. If an
                // exception occurs before Close, the writer is released in the finally block.
                sw = new StreamWriter(Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + "\\visoralarmas.html");
                sw.WriteLine("<!DOCTYPE html PUBLIC '-//W3C//DTD XHTML 1.0 Transitional//EN' 'http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd'>");
                sw.WriteLine("<html xmlns='http://www.w3.org/1999/xhtml'>");
                sw.WriteLine("<head>");
                if (GlobalClass.Idioma == "Spanish") sw.WriteLine("<title>Alarmas</title>"); else sw.WriteLine("<title>Alerts</title>");
                sw.WriteLine("<style type='text/css'>");
                sw.WriteLine("<!--");
                sw.WriteLine("body,td,th {");
                sw.WriteLine("font-family: Arial, Helvetica, sans-serif;");
                sw.WriteLine("font-size: 8pt;}");
                sw.WriteLine("-->");
                sw.WriteLine("</style>");
                sw.WriteLine("</head>");
                sw.WriteLine("<body>");
                sw.WriteLine("<table width='483' border='0'>");
                sw.WriteLine("<tr>");
                sw.WriteLine("<td width='94%'>");
                // The logo path is inserted as it stands, so a relative RutaLogo resolves against
                // the folder of the HTML file.
                sw.WriteLine("<img src='" + Usuario.RutaLogo + "'></td>");
                sw.WriteLine("<td width='6%'>&nbsp;</td>");
                sw.WriteLine("</tr>");
                sw.WriteLine("</table>");
                sw.WriteLine("<HR>");
                if (GlobalClass.Idioma == "Spanish") sw.WriteLine("<H3>Alarmas</H3>"); else sw.WriteLine("<H3>Alerts</H3>");
                sw.WriteLine("<table border='0' bordercolor='#FFFFFF'>");
                sw.WriteLine("<TR>");
                sw.WriteLine("<TD Width='70'><b>Fecha</b></TD>");
                sw.WriteLine("<TD Width='75'><b>Hora</b></TD>");
                sw.WriteLine("<TD><b>Evento</b></TD>");
                sw.WriteLine("</TR>");
                // Each exported cell is HTML-encoded. A null Value throws, and the catch
                // then stops the export and shows the error message.
                for (int i = 0; i <= this.dgGridViewAlarmas.RowCount - 1; i++)
                {
                    sw.WriteLine("<TR>");
                    sw.WriteLine("<TD Width='70'>" + System.Net.WebUtility.HtmlEncode(this.dgGridViewAlarmas["FechaAlarma", i].Value.ToString()) + "</TD>");
                    sw.WriteLine("<TD Width='75'>" + System.Net.WebUtility.HtmlEncode(this.dgGridViewAlarmas["HoraAlarma", i].Value.ToString()) + "</TD>");
                    sw.WriteLine("<TD>" + System.Net.WebUtility.HtmlEncode(this.dgGridViewAlarmas["DescripcionAlarma", i].Value.ToString()) + "</TD>");
                    sw.WriteLine("</TR>");
                }
                sw.WriteLine("</table>");
                sw.WriteLine("<hr>");
                // The count printed is RowCount, the same bound the row loop above walks, so it
                // matches the number of exported rows.
                if (GlobalClass.Idioma == "Spanish") sw.WriteLine("Registros Encontrados: " + this.dgGridViewAlarmas.RowCount.ToString()); else sw.WriteLine("Total Records Found: " + this.dgGridViewAlarmas.RowCount.ToString());
                // Date and time use the short formats of the current culture.
                sw.WriteLine("<br><br>" + DateTime.Now.ToShortDateString() + "    " + DateTime.Now.ToShortTimeString());
                sw.WriteLine("</body>");
                sw.WriteLine("</html>");
                // Close flushes the text before the file is opened, so the viewer sees the
                // complete page. The later Dispose in finally then runs on an already closed
                // writer.
                sw.Close();
                System.Diagnostics.Process.Start(Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + "\\visoralarmas.html");
            }
            catch (Exception ex)
            {
                // Any failure, including a null cell or a locked file, is shown to the user
                // instead of being thrown. A page written up to that point stays on disk.
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (sw != null)
                    sw.Dispose();
            }
        }

        /// <summary>
        /// Copies every cell of the alarm grid to the clipboard. MultiSelect is switched on for the
        /// moment so that SelectAll can take all cells, and the grid is returned to a single, empty
        /// selection afterwards. An empty grid leaves the clipboard untouched.
        /// </summary>
        private void cmdCopiarAlarmas_Click(object sender, EventArgs e)
        {
            // Copiar al portapapeles
            if (this.dgGridViewAlarmas.RowCount > 0)
            {
                this.dgGridViewAlarmas.MultiSelect = true;
                this.dgGridViewAlarmas.SelectAll();
                // The second argument true asks Windows to keep the data on the clipboard after
                // the application exits.
                Clipboard.SetDataObject(this.dgGridViewAlarmas.GetClipboardContent(), true);
                this.dgGridViewAlarmas.ClearSelection();
                this.dgGridViewAlarmas.MultiSelect = false;
            }
        }

        private void cmdTabPanel2Vehiculo_Click(object sender, EventArgs e)
        {
            // Each lower-tab button passes the key of its tab page and itself, so that
            // ActivarPanelInferior can both switch the page and highlight the sender.
            ActivarPanelInferior("tabDetalles2", cmdTabPanel2Vehiculo);
        }

        private void cmdTabDatosGPS_Click(object sender, EventArgs e)
        {
            ActivarPanelInferior("tabDatos", cmdTabDatosGPS);
        }
        
        private void cmdTabAlarmas_Click(object sender, EventArgs e)
        {
            ActivarPanelInferior("tabAlarmas", cmdTabAlarmas);
        }

        /// <summary>
        /// Resets all five lower-tab buttons to the base colour and regular font, selects the tab
        /// page by its key and then highlights only the calling button in bold. Because every
        /// button is reset first, exactly one button ends up bold after each call.
        /// </summary>
        private void ActivarPanelInferior(string panelActivo, Button cmdBoton)
        {
            // Cambiar colores a los botones de panel inferior
            cmdTabPanel2Vehiculo.BackColor = Colores.bg_primary_boton;
            cmdTabDatosGPS.BackColor = Colores.bg_primary_boton;
            cmdTabAlarmas.BackColor = Colores.bg_primary_boton;
            cmdTabCANbus.BackColor = Colores.bg_primary_boton;
            cmdTabConcretos.BackColor = Colores.bg_primary_boton;
            
            // The alarms button's text colour is not reset here because it depends on its caption,
            // handled just below.
            cmdTabPanel2Vehiculo.ForeColor = Color.White;
            cmdTabDatosGPS.ForeColor = Color.White;            
            cmdTabCANbus.ForeColor = Color.White;
            cmdTabConcretos.ForeColor = Color.White;

            // Any caption other than exactly "Alarmas" keeps the alarms button in danger colours
            // even when another tab is active, so pending alarms stay visible.
            if (cmdTabAlarmas.Text != "Alarmas")
            {
                cmdTabAlarmas.BackColor = Colores.bg_danger;
                cmdTabAlarmas.ForeColor = Colores.text_danger;
            }
            else
            {
                cmdTabAlarmas.ForeColor = Color.White;
            }

            // Each font is rebuilt from the control's current font with only the style changed, so
            // family and size are kept.
            cmdTabPanel2Vehiculo.Font = new Font(cmdTabPanel2Vehiculo.Font, FontStyle.Regular);
            cmdTabDatosGPS.Font = new Font(cmdTabDatosGPS.Font, FontStyle.Regular);
            cmdTabAlarmas.Font = new Font(cmdTabAlarmas.Font, FontStyle.Regular);
            cmdTabCANbus.Font = new Font(cmdTabCANbus.Font, FontStyle.Regular);
            cmdTabConcretos.Font = new Font(cmdTabConcretos.Font, FontStyle.Regular);

            // Activar tab actual
            tabControlPanel.SelectedTab = tabControlPanel.TabPages[panelActivo];
            // The test looks for " Alarmas" with a leading space. A caption such as "3 Alarmas"
            // gets the danger colours, while a bare "Alarmas" has no leading space and gets the
            // ordinary hover colour like the other buttons.
            if(cmdBoton.Text.Contains(" Alarmas"))
            {
                cmdTabAlarmas.BackColor = Colores.bg_danger;
                cmdTabAlarmas.ForeColor = Colores.text_danger;
            }
            else
            {
                cmdBoton.BackColor = Colores.bg_primary_boton_hover;
                cmdBoton.ForeColor = Color.White;
            }            
            cmdBoton.Font = new Font(cmdBoton.Font, FontStyle.Bold);
        }

        /// <summary>
        /// Maps a numeric index to a lower tab. Indexes 0 and 1 both open the vehicle details, 2
        /// opens the GPS data and 4 opens alarms. Index 3 and any other value leave the panel as it
        /// is.
        /// </summary>
        private void ActivarBotonPanelInferior(int index)
        {
            switch (index)
            {
                case 0:
                    ActivarPanelInferior("tabDetalles2", cmdTabPanel2Vehiculo);
                    break;
                case 1:
                    ActivarPanelInferior("tabDetalles2", cmdTabPanel2Vehiculo);
                    break;
                case 2:
                    ActivarPanelInferior("tabDatos", cmdTabDatosGPS);
                    break;
                case 3:
                    break;
                case 4:
                    ActivarPanelInferior("tabAlarmas", cmdTabAlarmas);
                    break;
                default:
                    break;
            }
        }

        private void dgGridViewUnidadesAccidente_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Turns the form into a restricted mode. It loads a fixed page into the map view, disables
        /// or hides feature buttons and menus, clears the GlobalClass permission flags and removes
        /// the matching tabs from tabControlPrincipal. It then closes the socket. The empty catch
        /// ends the method at the first exception, so the steps run strictly in this order and
        /// later ones only take effect if earlier ones succeed.
        /// </summary>
        private void DesactivarMT()
        {
            // Si no accesa a PritaRio, deshabilitar opciones que se pueden elegir            
            try
            {
                CargarURL("http://web.vendor.example:5400/mtdesktop/unlicensed.htm");

                cmdMapaCalor.Visible = false;

                // Deshabilitar comandos de Live y Reporteador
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

                // Deshabilitar alarmas
                mnuAlarmas.Visible = false;
                mnuAdministrarAlarmasGeoCercas.Enabled = false;

                // Deshabilitar chat
                cmdModuloChat.Visible = false;

                // Deshabilitar ordenes SMS 
                GlobalClass.PermisoComandos = false;
                GlobalClass.PermisoReportes = false;
                // RemoveByKey does nothing when no tab has that key, so calling this method again
                // does not fail on tabs already removed.
                tabControlPrincipal.TabPages.RemoveByKey("tabPageComandos");

                // Deshabilitar placemarks
                GlobalClass.PermisoPlacemarks = false;
                tabControlPrincipal.TabPages.RemoveByKey("tabPagePlacemarks");

                // Deshabilitar vehiculos y viajes
                tabControlPrincipal.TabPages.RemoveByKey("tabPageVehiculos");
                cmdViajes.Visible = false;
                cmdDetallesViaje.Enabled = false;
                // The trip-details button is also recoloured with the secondary palette so it
                // looks disabled as well as being disabled.
                cmdDetallesViaje.BackColor = Colores.bg_secondary;
                cmdDetallesViaje.ForeColor = Colores.text_secondary;

                // Deshabilitar Geocercas            
                GlobalClass.PermisoZonas = false;
                tabControlPrincipal.TabPages.RemoveByKey("tabPageGeocercas");
                mnuGeoCercas.Enabled = false;
                mnuAsignarRutas.Enabled = false;
                mnuAdministrarRutasReparto.Enabled = false;
                mnuAsignarRutasReparto.Enabled = false;
                mnuHorariosGeoCercas.Enabled = false;
                mnuAdministrarHorariosRutasUrbanos.Enabled = false;

                // Deshabilitar usuarios
                GlobalClass.CambiarPassword = false;

                // The socket is closed last, after all permission flags and controls have been
                // changed.
                objWinsock.Close();
            }
            catch
            { }
        }

        /// <summary>
        /// Each double-click on the label raises ContadorDebug. Once it exceeds 2 the debug
        /// checkbox is shown, and because nothing here lowers the counter, it stays visible from
        /// then on.
        /// </summary>
        private void lblActualActions_DoubleClick(object sender, EventArgs e)
        {
            // Mostrar o esconder debug
            ContadorDebug++;
            if (ContadorDebug > 2)
            {
                chkDebug.Visible = true;
            }
        }

        /// <summary>
        /// Dispatches messages posted by the map page. A posted string arrives as a JSON string
        /// literal, so every quote is stripped, every forward slash is removed as well, and the
        /// remaining text is split on '|'. For example, a post of MAPZOOMCHANGE|12 becomes
        /// ["MAPZOOMCHANGE","12"] and calls mapZoomChange(12). A slash inside a field value is lost
        /// too, so "01/02" arrives as "0102".
        /// </summary>
        private void webViewMap_WebMessageReceived(object sender, CoreWebView2WebMessageReceivedEventArgs e)
        {
            Separador = new char[] { '|' };
            string[] strMensajeCmd = e.WebMessageAsJson.Replace("\"", "").Replace("/", "").Split(Separador);
            // The event name is upper-cased, so the page may send it in any letter case. Unknown
            // names fall to the default branch and are ignored.
            string strTipoEvento = strMensajeCmd[0].ToUpper();
            
            switch (strTipoEvento)
            {
                case "MAPANOCARGADO":
                    MapaNoCargado();
                    break;
                case "MAPZOOMCHANGE":
                    // Missing fields or non-numeric text throw here, and nothing in this handler
                    // catches it.
                    mapZoomChange(Int32.Parse(strMensajeCmd[1]));
                    break;
                case "MAPPOSITIONCHANGE":
                    // MAPPOSITIONCHANGE needs six fields: two doubles, an int and two strings. The
                    // doubles are parsed with the invariant culture, so the map's dot decimal
                    // separator is read the same on any machine locale.
                    mapPositionChange(double.Parse(strMensajeCmd[1], CultureInfo.InvariantCulture), double.Parse(strMensajeCmd[2], CultureInfo.InvariantCulture), Int32.Parse(strMensajeCmd[3]), strMensajeCmd[4], strMensajeCmd[5]);
                    break;
                case "MAPCLICKED":
                    // Latitude and longitude come as the first and second fields after the event
                    // name.
                    mapClicked(double.Parse(strMensajeCmd[1], CultureInfo.InvariantCulture), double.Parse(strMensajeCmd[2], CultureInfo.InvariantCulture));
                    break;
                case "MAPACARGADO":
                    mapaCargado();
                    break;
                case "GETVEHICLENUMBER":
                    GetVehicleNumber(strMensajeCmd[1]);
                    break;
                case "GETPLACEMARKID":
                    GetPlacemarkID(strMensajeCmd[1]);
                    break;
                case "GETZONEID":
                    GetZoneID(strMensajeCmd[1]);
                    break;
                case "NUEVORADIOZONACIRCULO":
                    // The first field is parsed as an integer and the second as an
                    // invariant-culture double, matching the circle-zone handler's parameters.
                    NuevoRadioZonaCirculo(Int32.Parse(strMensajeCmd[1]), double.Parse(strMensajeCmd[2], CultureInfo.InvariantCulture));
                    break;
                case "NUEVOCENTROZONACIRCULO":
                    NuevoCentroZonaCirculo(Int32.Parse(strMensajeCmd[1]), double.Parse(strMensajeCmd[2], CultureInfo.InvariantCulture), double.Parse(strMensajeCmd[3], CultureInfo.InvariantCulture));
                    break;
                case "OBTENERDISTANCIA":
                    ObtenerDistancia(double.Parse(strMensajeCmd[1], CultureInfo.InvariantCulture), strMensajeCmd[2]);
                    break;
                case "DETALLESRUTA":
                    // DETALLESRUTA needs eight fields after the event name, all passed through as
                    // strings.
                    DetallesRuta(strMensajeCmd[1], strMensajeCmd[2], strMensajeCmd[3], strMensajeCmd[4], strMensajeCmd[5], strMensajeCmd[6], strMensajeCmd[7], strMensajeCmd[8]);
                    break;
                case "NUEVARUTA":
                    NuevaRuta(strMensajeCmd[1], strMensajeCmd[2]);
                    break;
                case "CARGAR_CHOFERES":
                    // Driver data is reloaded in two steps, CargarChoferes and then
                    // CargarChoferesPadre, in that order.
                    CargarChoferes();
                    CargarChoferesPadre();
                    break;
                default:
                    break;
            }
        }

        private void webViewMap_CoreWebView2InitializationCompleted(object sender, CoreWebView2InitializationCompletedEventArgs e)
        {
            // Runs once the WebView2 core is ready; the settings can only be touched after
            // CoreWebView2 exists. The status bar is hidden and browser accelerator keys stay
            // enabled.
            webViewMap.CoreWebView2.Settings.IsStatusBarEnabled = false;
            webViewMap.CoreWebView2.Settings.AreBrowserAcceleratorKeysEnabled = true;
        }

        /// <summary>
        /// Sends a device query as "MDG|vehicle|device command|user|password|PC name|". The vehicle
        /// comes from comVehiculosComandos, and the command text is chosen by the device type
        /// stored in cmdActivarAntiRobo.AccessibleDescription. Other device types send nothing.
        /// </summary>
        private void lblEquipadoAntiJammer_Panel_DoubleClick(object sender, EventArgs e)
        {
            // Enviar el comando para preguntar si esta equipado con anti jammer
            if (cmdActivarAntiRobo.AccessibleDescription == "SYRUS4G" || cmdActivarAntiRobo.AccessibleDescription == "SYRUS")
            {
                strComando = "MDG|";
                strComando = strComando + comVehiculosComandos.Text + "|";
                if (cmdActivarAntiRobo.AccessibleDescription == "SYRUS4G")
                    strComando = strComando + ">>QED31?<|";
                if (cmdActivarAntiRobo.AccessibleDescription == "SYRUS")
                    strComando = strComando + ">QED31?<|";
                strComando = strComando + Usuario.UserID + "|";
                strComando = strComando + Usuario.Password + "|";
                strComando = strComando + GlobalClass.NombrePC + "|";
                // When the socket state is not 7 the message is dropped silently, with no log
                // entry and no message to the user.
                if (objWinsock.CtlState == 7)
                    objWinsock.SendData(strComando);
            }
        }

        /// <summary>
        /// Uses the same message layout as the anti-jammer query, with the command text again
        /// picked by the device type in AccessibleDescription.
        /// </summary>
        private void lblEquipadoAntiAsalto_Panel_DoubleClick(object sender, EventArgs e)
        {
            // Enviar el comando para preguntar si esta equipado antiasalto
            if (cmdActivarAntiRobo.AccessibleDescription == "SYRUS4G" || cmdActivarAntiRobo.AccessibleDescription == "SYRUS" || cmdActivarAntiRobo.AccessibleDescription == "SUNTECH")
            {
                strComando = "MDG|";
                strComando = strComando + comVehiculosComandos.Text + "|";
                if (cmdActivarAntiRobo.AccessibleDescription == "SYRUS4G")
                    strComando = strComando + ">SSLget value $variables.user07<|";
                if (cmdActivarAntiRobo.AccessibleDescription == "SYRUS")
                    strComando = strComando + ">QED75?<|";
                strComando = strComando + Usuario.UserID + "|";
                strComando = strComando + Usuario.Password + "|";
                strComando = strComando + GlobalClass.NombrePC + "|";
                if (objWinsock.CtlState == 7)
                    objWinsock.SendData(strComando);
            }
        }

        /// <summary>
        /// Sends a reset to the selected vehicle after a Yes/No confirmation. It expects a selected
        /// row in dgGridViewVehicles; SelectedRows[0] throws otherwise. The closing notice is shown
        /// whenever the socket state is 7, whichever branch ran.
        /// </summary>
        private void picBuscarUnidad_DoubleClick(object sender, EventArgs e)
        {
            // Enviar un reset al equipo seleccionado
            if (MessageBox.Show("Desea enviar un reset al equipo " + dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString().Trim() + "?", "Confirmacion", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                if (objWinsock.CtlState == 7)
                {
                    // The vehicle ID is right-aligned to six characters, so ID "123" yields "RST
                    // 123".
                    strComando = "RST" + dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString().PadLeft(6, ' ');

                    // Resets are throttled per vehicle through the RST column. If the last reset
                    // was stored at 10:00, a click at 10:45 (45 minutes) sends the command, while
                    // a click at 10:20 (20 minutes) only writes log lines. The cell is parsed with
                    // the current culture, the same culture used when the time is written back
                    // just below.
                    if (DateTime.Now.Subtract(DateTime.Parse(dgGridViewVehicles["RST", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString())).TotalMinutes > 30)
                    {
                        // Enviar comando RST
                        objWinsock.SendData(strComando);

                        // Guardar hora del reset
                        dgGridViewVehicles["RST", dgGridViewVehicles.SelectedRows[0].Index].Value = DateTime.Now.ToString();

                        // Agregar comando a log de comandos
                        dgGridViewCommands.Rows.Add();
                        dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
                        dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() + ": Esperando confirmacion para comando Reset...";
                    }
                    else
                    {
                        // Agregar comando a log de comandos
                        dgGridViewCommands.Rows.Add();
                        dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
                        dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() + ":: Esperando confirmacion para comando Reset...";
                        dgGridViewCommands.Rows.Add();
                        dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
                        dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() + ": Command forwarded to SMS subsystem...";
                        dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Style.ForeColor = Color.OrangeRed;
                    }

                    // Bajar el scroll hasta abajo                
                    try
                    {
                        dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
                    }
                    catch
                    { }            

                    MessageBox.Show("Comando enviado, favor de esperar 5 minutos para que los cambios tengan efecto.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }            
        }

        /// <summary>
        /// Finds the next visible vehicle whose ID column, named by GlobalClass.IDUtilizado, or
        /// whose NombreChofer contains the trimmed search text, ignoring case. Each Enter resumes
        /// after the last hit, and any other key resets the start to the first row. For example,
        /// with matches at rows 3 and 7, successive Enters select 3, then 7, then nothing (the
        /// index resets to 0), then 3 again.
        /// </summary>
        private void txtBuscarUnidad_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Esta funcion permite buscar la siguiente unidad que corresponda a la busqueda a realizar. Se incrementa el indice del datagrid conformen se buscan 
            // unidades que correspondan a los datos a buscar
            try
            {
                if (e.KeyChar == 13)
                {
                    Encontrado = false;

                    // Si se llego al final del grid, regresar la busqueda al principio
                    if (IndiceBusquedaUnidad > dgGridViewVehicles.RowCount - 1)
                        IndiceBusquedaUnidad = 0;

                    // Buscar la siguiente unidad de acuerdo a los datos proporcionados
                    for (int i = IndiceBusquedaUnidad; i <= dgGridViewVehicles.RowCount - 1; i++)
                    {
                        if (dgGridViewVehicles.Rows[i].Visible == true)
                        {
                            // Empty search text matches every row, because Contains("") is true,
                            // so Enter then selects the first visible row. A null cell value
                            // throws, and the catch restarts the search at the top.
                            if (dgGridViewVehicles[GlobalClass.IDUtilizado, i].Value.ToString().ToUpper().Contains(txtBuscarUnidad.Text.ToUpper().Trim()) || dgGridViewVehicles["NombreChofer", i].Value.ToString().ToUpper().Contains(txtBuscarUnidad.Text.ToUpper().Trim()))
                            {
                                Encontrado = true;
                                // Storing i + 1 makes the next Enter continue after this row
                                // instead of finding it again.
                                IndiceBusquedaUnidad = i + 1;
                                dgGridViewVehicles.FirstDisplayedScrollingRowIndex = i;
                                dgGridViewVehicles.Rows[i].Selected = true;
                                return;
                            }
                        }
                    }

                    // Si no se encontro nada, inicio la busqueda al principio
                    if (!Encontrado)
                        IndiceBusquedaUnidad = 0;
                }

                else
                    IndiceBusquedaUnidad = 0;
            }
            catch
            {
                IndiceBusquedaUnidad = 0;
            }
        }

        private void cmdTabCANbus_Click(object sender, EventArgs e)
        {
            // The CANbus button shows the same "tabDatos" page as the GPS button, but it
            // highlights itself.
            ActivarPanelInferior("tabDatos", cmdTabCANbus);
        }

        private void mnuReportes_Click(object sender, EventArgs e)
        {
            // Opens the reports site in the default handler. The query string is built by plain
            // concatenation from user, user type, the name of the ID column, language, encrypted
            // password, logo path, encrypted server and database number.
            System.Diagnostics.Process.Start(GlobalClass.RutaReportes + "?user=" + Usuario.UserID + "&type=" + Usuario.TipoUsuario + "&unitid=" + GlobalClass.IDUtilizado + "&lang=" + GlobalClass.Idioma + "&p=" + Usuario.PasswordEncriptado + "&logo=" + Usuario.RutaLogo + "&server=" + GlobalClass.ServidorEncriptado + "&db=" + GlobalClass.DBUtilizada.ToString());
        }

        private void mnuRangoAlarmas_Click(object sender, EventArgs e)
        {
            // Pedir rango para procesar alarmas
            frmRangoAlarmas objRangoAlarmas = new frmRangoAlarmas();
            // The dialog is modal, and its result is not read here.
            objRangoAlarmas.ShowDialog();
        }

        /// <summary>
        /// Turning the toggle on asks for heat-map settings and, on OK, collects points for the
        /// chosen type and draws them. Turning it off clears the heat map and the history points.
        /// Cancelling the dialog unchecks the box, which raises this handler again with Checked
        /// false, so the clear scripts run then as well.
        /// </summary>
        private async void cmdMapaCalor_CheckedChanged(object sender, EventArgs e)
        {
            if (cmdMapaCalor.Checked)
            {
                if (GlobalClass.HeatMap == null)
                {
                    // The settings object is created once and reused, so a later dialog can start
                    // from the previous choices.
                    GlobalClass.HeatMap = new HeatMap();
                }
                //Mostrar window para elegir tipo de mapa
                frmHeatMap objHeatMap = new frmHeatMap();
                objHeatMap.ShowDialog();
                if (objHeatMap.DialogResult == DialogResult.OK)
                {
                    objMT_API = MT_API.Instance;
                    string strHeatMapLat = "";
                    string strHeatMapLon = "";
                    if (GlobalClass.HeatMap.Tipo == "ViajesServicios")
                    {
                        // The API's last argument is NombreServidor with the literal "SERVERCCVC"
                        // removed, followed by the database number.
                        GlobalClass.objViajesLocations = await objMT_API.GetServiceTripLocations(Usuario.UserID, Usuario.Password, GlobalClass.HeatMap.FechaInicio, GlobalClass.HeatMap.FechaTermino, GlobalClass.NombreServidor.Replace("SERVERCCVC", "") + GlobalClass.DBUtilizada.ToString());
                        foreach (ViajesLocations objViajesLocation in GlobalClass.objViajesLocations)
                        {
                            // Trips with no arrival latitude are skipped. The longitude is taken
                            // from the same trip, so the two strings stay paired point by point.
                            if (objViajesLocation.LatLlegadaCliente != "")
                            {
                                // Each point is prefixed with '|', so both strings start with a
                                // separator. Two points give "|lat1|lat2", and no points give
                                // empty strings.
                                strHeatMapLat += "|" + objViajesLocation.LatLlegadaCliente;
                                strHeatMapLon += "|" + objViajesLocation.LonLlegadaCliente;
                            }
                        }
                    }
                    if (GlobalClass.HeatMap.Tipo == "Eventos")
                    {
                        GlobalClass.objEventLocations = await objMT_API.GetEventLocations(Usuario.UserID, Usuario.Password, GlobalClass.HeatMap.FechaInicio, GlobalClass.HeatMap.FechaTermino, GlobalClass.HeatMap.NoEvento.ToString(), GlobalClass.NombreServidor.Replace("SERVERCCVC", "") + GlobalClass.DBUtilizada.ToString());
                        foreach (EventLocation objEventLocation in GlobalClass.objEventLocations)
                        {
                            strHeatMapLat += "|" + objEventLocation.Latitud;
                            strHeatMapLon += "|" + objEventLocation.Longitud;
                        }
                    }
                    // This type uses site data already held in GlobalClass.ObrasCementera and
                    // calls no API. It also draws one history point for each unique site.
                    if (GlobalClass.HeatMap.Tipo == "DemandaPedidosCementeras" && GlobalClass.ObrasCementera != null)
                    {
                        foreach (ObraCementera objObraCementera in GlobalClass.ObrasCementera)
                        {
                            strHeatMapLat += "|" + objObraCementera.LatitudCentro.ToString();
                            strHeatMapLon += "|" + objObraCementera.LongitudCentro.ToString();
                        }

                        foreach (ObraCementeraUnica objObraCementera in GlobalClass.ObrasCementeraUnicas)
                        {
                            executeScript("AddPuntoHistorial", new object[] { objObraCementera.Cuadrante, objObraCementera.LatitudCentro, objObraCementera.LongitudCentro, objObraCementera.Descripcion, 1 });
                        }
                    }

                    // The script runs even when no points were collected or the type matched none
                    // of the branches, in which case both strings are empty.
                    executeScript("HeatMap", new object[] { strHeatMapLat, strHeatMapLon });
                }
                else
                {
                    cmdMapaCalor.Checked = false;
                }
            }
            else
            {
                // Both the heat layer and any history points added for the site mode are removed.
                executeScript("ClearHeatMap", Array.Empty<object>());
                executeScript("deleteAllHistory", Array.Empty<object>());
            }
        }

        /// <summary>
        /// Sends a jamming reset only when the selected vehicle's Clase cell is exactly "84". The
        /// message layout is "RJM|vehicle|class|user|password|PC name|".
        /// </summary>
        private void lblJamming_Panel_DoubleClick(object sender, EventArgs e)
        {
            // Enviar el comando para resetear el jamming
            if (dgGridViewVehicles["Clase", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "84")
            {
                strComando = "RJM|";
                strComando = strComando + dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() + "|";
                strComando = strComando + dgGridViewVehicles["Clase", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() + "|";
                strComando = strComando + Usuario.UserID + "|";
                strComando = strComando + Usuario.Password + "|";
                strComando = strComando + GlobalClass.NombrePC + "|";
                if (objWinsock.CtlState == 7)
                {
                    // Unlike the reset handler, the log line is written before the command is
                    // sent, and only when the socket state is 7.
                    dgGridViewCommands.Rows.Add();
                    dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
                    dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() + ": Reseteando jamming";

                    // Bajar el scroll hasta abajo                
                    try
                    {
                        dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
                    }
                    catch
                    { }

                    objWinsock.SendData(strComando);
                }
            }
        }

        /// <summary>
        /// Shows the GSM level as a percentage with a four-step icon. The label starts as grey
        /// "N/A" with the empty icon, and the icon and colour change only after a successful parse.
        /// For example, "55" shows "55%" with the level-2 icon, and "5" shows "5%" with the empty
        /// icon.
        /// </summary>
        private void PanelSenalGSM(string valor, System.Windows.Forms.Label label, PictureBox pictureBox)
        {
            //Colocar valor del nivel de senal GSM con icono
            try
            {
                label.Text = "N/A";
                label.ForeColor = Color.Gray;
                objResourceImage = Resources.ResourceManager.GetObject("signal_cellular_0_24x24");
                pictureBox.Image = (Image)objResourceImage;

                // An empty string and "-1" mean no reading. A null or non-numeric value makes
                // Parse throw, and the catch keeps the grey "N/A".
                if (valor != "" && valor != "-1")
                {
                    intSenalGSM = Int32.Parse(valor);
                    label.Text = intSenalGSM.ToString() + "%";
                    label.ForeColor = Color.Black;
                    // The ranges are 11–40 for level 1, 41–70 for level 2 and 71–100 for level 3.
                    // Values of 10 or less, or above 100, keep the empty icon but still show their
                    // percentage in black.
                    if (intSenalGSM > 10 && intSenalGSM < 41)
                    {
                        objResourceImage = Resources.ResourceManager.GetObject("signal_cellular_1_24x24");
                        pictureBox.Image = (Image)objResourceImage;
                    }
                    if (intSenalGSM > 40 && intSenalGSM < 71)
                    {
                        objResourceImage = Resources.ResourceManager.GetObject("signal_cellular_2_24x24");
                        pictureBox.Image = (Image)objResourceImage;
                    }
                    if (intSenalGSM > 70 && intSenalGSM < 101)
                    {
                        objResourceImage = Resources.ResourceManager.GetObject("signal_cellular_3_24x24");
                        pictureBox.Image = (Image)objResourceImage;
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Fills a label with the satellite count and the GPS fix status. It starts from grey
        /// "N/A", shows the count if one is present, then adds the status either in place of "N/A"
        /// or on a second line. For example, "8" with "GPS INVALIDO" gives "8 satelites" and then
        /// "Invalido" on the next line.
        /// </summary>
        private void PanelCantidadSatelites(string cantidadSatelites, string estatusGPS, System.Windows.Forms.Label label)
        {
            //Agregar numero de cantidad de satelites y estatus
            try
            {
                label.Text = "N/A";
                label.ForeColor = Color.Gray;

                if (cantidadSatelites != "-1" && cantidadSatelites != "")
                {
                    label.Text = cantidadSatelites + " satelites";
                    label.ForeColor = Color.Black;
                }
                if (estatusGPS != null && estatusGPS != "")
                {
                    if (label.Text == "N/A")
                    {
                        // "INVALIDO" contains "VALIDO", so an invalid status passes both tests.
                        // The second test runs last and overwrites the text, leaving "Invalido".
                        if (estatusGPS.ToUpper().Contains("VALIDO"))
                        {
                            label.Text = "Valido";
                            label.ForeColor = Color.Black;
                        }
                        if (estatusGPS.ToUpper().Contains("INVALIDO"))
                        {
                            label.Text = "Invalido";
                            label.ForeColor = Color.Black;
                        }
                    }
                    else
                    {
                        // The extra check keeps an invalid status from appending both words, so
                        // only one status line is ever added.
                        if (estatusGPS.ToUpper().Contains("VALIDO") && !estatusGPS.ToUpper().Contains("INVALIDO"))
                        {
                            label.Text = label.Text + "\n" + "Valido";
                            label.ForeColor = Color.Black;
                        }
                        if (estatusGPS.ToUpper().Contains("INVALIDO"))
                        {
                            label.Text = label.Text + "\n" + "Invalido";
                            label.ForeColor = Color.Black;
                        }
                    }
                }
            }
            catch
            { }
        }                

        /// <summary>
        /// Opens or refreshes the detailed-location window for the selected vehicle. The window is
        /// reused while open and rebuilt once closed, which the IsDisposed check detects. Its unit
        /// label is set to "number [ID]" and both text boxes are cleared before
        /// ReverseGeocodePoints starts on a new thread. Each click starts a new thread and replaces
        /// the reference in MyThread.
        /// </summary>
        private void cmdDentroGeocercas_Panel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (dgGridViewVehicles.SelectedRows.Count > 0)
            {
                if (VentanaUbicacionDetallada == null || VentanaUbicacionDetallada.IsDisposed)
                {
                    VentanaUbicacionDetallada = new frmUbicacionDetallada();
                    VentanaUbicacionDetallada.Show();
                }

                VentanaUbicacionDetallada.lblUnidad.Text = dgGridViewVehicles["NumeroEconomico", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() + " [" + dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() + "]";
                VentanaUbicacionDetallada.txtUbicacionDetallada.Text = "";
                VentanaUbicacionDetallada.txtGeocercas.Text = "";
                MyThread = new Thread(ReverseGeocodePoints);
                MyThread.Start();
            }
        }

        private void picFotoUnidad_Click(object sender, EventArgs e)
        {
            // Opens the vehicle photo URL, built as RutaFotosHTTP plus the trimmed vehicle ID plus
            // ".jpg", only when a picture is currently shown.
            if (picFotoUnidad.Image != null)
                System.Diagnostics.Process.Start(GlobalClass.RutaFotosHTTP + dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString().Trim() + ".jpg");
        }
        
        private void picFotoChoferNew_Click(object sender, EventArgs e)
        {
            // A driver photo whose AccessibleDescription is "sinfoto.jpg" is not opened. The file
            // name comes from ObtenerFotoChofer using the driver button's text.
            if (picFotoChoferNew.Image != null && picFotoChoferNew.AccessibleDescription != "sinfoto.jpg")
                System.Diagnostics.Process.Start(GlobalClass.RutaChoferesHTTP + ObtenerFotoChofer(cmdChofer_Panel.Text));
        }
    }
}
