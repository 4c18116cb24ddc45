/*
 * Builds an HTML report of every vehicle in the grid and translates the main window's texts into
 * Spanish. GenerarReporteLocalizacionDetalladoHTML writes DetailedLocationReport.html in a fixed
 * order: title, logo, date and time, then a header table and a data table, then one row per grid
 * row and a total. Each row takes a status line built from the flag columns, the location and
 * towns sections cut out of UbicacionDetallada, the geofences and the coordinates taken from
 * Datos. The report also changes the grid as it runs: it rewrites UbicacionDetallada without some
 * accents and leaves the last row's parts in strDatosArray. CambiarIdioma changes texts only when
 * GlobalClass.Idioma is "Spanish" and does nothing for any other value.
 */
using AxMSWinsockLib;
using DundasWinGaugeNet45Port;
using Microsoft.Web.WebView2.WinForms;
using System;
using System.Diagnostics.Eventing.Reader;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ZedGraph;
using Point = System.Drawing.Point;
using SystemType = System.Type;

namespace SyraRen.NET
{
    public partial class frmMainMenu : Form
    {
        // Generar el reporte de Localizacion en HTML
        public void GenerarReporteLocalizacionDetalladoHTML()
        {
            // Crear el reporte
            System.IO.StreamWriter local_StreamWriter = new System.IO.StreamWriter(Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + @"\DetailedLocationReport.html");
            // The detailed report is written to DetailedLocationReport.html beside the executable,
            // overwriting it. The same rule applies as for the summary: the file is complete only
            // after Close.
            local_StreamWriter.WriteLine("<!DOCTYPE html PUBLIC '-//W3C//DTD XHTML 1.0 Transitional//EN' 'http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd'>");
            local_StreamWriter.WriteLine("<html xmlns='http://www.w3.org/1999/xhtml'>");
            local_StreamWriter.WriteLine("<head>");

            // Only the exact value "Spanish" picks Spanish text. Any other value, including null,
            // gives English. The same test is repeated for the heading, the date rows, the column
            // headers and the total.
            if (GlobalClass.Idioma == "Spanish")
            {
                local_StreamWriter.WriteLine("<title>Reporte Detallado de Ubicaciones</title>");
            }
            else
            {
                local_StreamWriter.WriteLine("<title>Detailed Location Report</title>");
            }

            // The style block sets 8pt Arial for body and table cells. The HTML comment markers
            // around its rules keep browsers that do not read style elements from showing them as
            // text.
            local_StreamWriter.WriteLine("<style type='text/css'>");
            local_StreamWriter.WriteLine("<!--");
            local_StreamWriter.WriteLine("body,td,th {");
            local_StreamWriter.WriteLine("font-family: Arial, Helvetica, sans-serif;");
            local_StreamWriter.WriteLine("font-size: 8pt;}");
            local_StreamWriter.WriteLine("-->");
            local_StreamWriter.WriteLine("</style>");
            local_StreamWriter.WriteLine("</head>");

            local_StreamWriter.WriteLine("<body>");
            // The logo cell puts Usuario.RutaLogo into the src attribute as given. A relative path
            // is resolved from wherever the HTML file is opened, so the image shows only if that
            // path reaches it from there.
            local_StreamWriter.WriteLine("<table width='483' border='0'>");
            local_StreamWriter.WriteLine("<tr>");
            local_StreamWriter.WriteLine("<td width='94%'>");
            local_StreamWriter.WriteLine("<img src='" + Usuario.RutaLogo + "'></td>");
            local_StreamWriter.WriteLine("<td width='6%'>&nbsp;</td>");
            local_StreamWriter.WriteLine("</tr>");
            local_StreamWriter.WriteLine("</table>");

            local_StreamWriter.WriteLine("<HR>");

            if (GlobalClass.Idioma == "Spanish")
            {
                local_StreamWriter.WriteLine("<H3>Reporte Detallado de Ubicaciones</H3>");
            }
            else
            {
                local_StreamWriter.WriteLine("<H3>Detailed Location Report</H3>");
            }

            // Date and time are read from the clock as they are written, and they are formatted by
            // the current culture's short patterns, not by Idioma.
            local_StreamWriter.WriteLine("<table border='0' bordercolor='#FFFFFF' width='750'>");

            if (GlobalClass.Idioma == "Spanish")
            {
                local_StreamWriter.WriteLine("<TR>");
                local_StreamWriter.WriteLine("<TD width='10'></TD>");
                local_StreamWriter.WriteLine("<TD Width='100'><font size='2'>Fecha: </font></TD>");
                local_StreamWriter.WriteLine("<TD Width='640'><font size='2'>" + System.DateTime.Now.ToShortDateString() + "</font></TD>");
                local_StreamWriter.WriteLine("</TR>");
                local_StreamWriter.WriteLine("<TR>");
                local_StreamWriter.WriteLine("<TD width='10'></TD>");
                local_StreamWriter.WriteLine("<TD Width='100'><font size='2'>Generado a las: </font></TD>");
                local_StreamWriter.WriteLine("<TD Width='640'><font size='2'>" + System.DateTime.Now.ToShortTimeString() + "</font></TD>");
                local_StreamWriter.WriteLine("</TR>");
            }
            else
            {
                local_StreamWriter.WriteLine("<TR>");
                local_StreamWriter.WriteLine("<TD width='10'></TD>");
                local_StreamWriter.WriteLine("<TD Width='100'><font size='2'>Date: </font></TD>");
                local_StreamWriter.WriteLine("<TD Width='640'><font size='2'>" + System.DateTime.Now.ToShortDateString() + "</font></TD>");
                local_StreamWriter.WriteLine("</TR>");
                local_StreamWriter.WriteLine("<TR>");
                local_StreamWriter.WriteLine("<TD width='10'></TD>");
                local_StreamWriter.WriteLine("<TD Width='100'><font size='2'>Generated at: </font></TD>");
                local_StreamWriter.WriteLine("<TD Width='640'><font size='2'>" + System.DateTime.Now.ToShortTimeString() + "</font></TD>");
                local_StreamWriter.WriteLine("</TR>");
            }

            local_StreamWriter.WriteLine("</table>");

            // The column headers are in their own table, closed at line 406, and the data goes in
            // a separate table at line 408. The two tables line up only because they share the
            // 1160 width and the per-cell widths below. The English unit header is 90 wide while
            // the data cell is 100.
            local_StreamWriter.WriteLine("<table border='1' bordercolor='#FFFFFF' width='1160'>");
            // The header row is the only row with a grey background. Data rows are separated only
            // by their bottom borders.
            local_StreamWriter.WriteLine("<tr bgcolor='#999999' bordercolor='#333333'>");

            if (GlobalClass.Idioma == "Spanish")
            {
                local_StreamWriter.WriteLine("<td Width='100'>Unidad</td>");
                local_StreamWriter.WriteLine("<td Width='180'>Localizacion</td>");
                local_StreamWriter.WriteLine("<td Width='250'>Pueblos y Ciudades</td>");
                local_StreamWriter.WriteLine("<td Width='340'>Geo-Cercas</td>");
                local_StreamWriter.WriteLine("<td Width='80'>Latitud</td>");
                local_StreamWriter.WriteLine("<td Width='80'>Longitud</td>");
                local_StreamWriter.WriteLine("<td Width='130'>Estatus</td>");
            }
            else
            {
                local_StreamWriter.WriteLine("<td Width='90'>Unit</td>");
                local_StreamWriter.WriteLine("<td Width='180'>Location</td>");
                local_StreamWriter.WriteLine("<td Width='250'>Towns and Cities</td>");
                local_StreamWriter.WriteLine("<td Width='340'>Geo-Fences</td>");
                local_StreamWriter.WriteLine("<td Width='80'>Latitude</td>");
                local_StreamWriter.WriteLine("<td Width='80'>Longitude</td>");
                local_StreamWriter.WriteLine("<td Width='130'>Status</td>");
            }

            local_StreamWriter.WriteLine("</tr>");
            local_StreamWriter.WriteLine("</table>");

            local_StreamWriter.WriteLine("<table border='0' bordercolor='#FFFFFF' width='1160'>");

            // Alarmas is declared once but reassigned at the top of each row, so no text carries
            // over from the previous vehicle.
            string Alarmas = "";
            // Unlike the summary, this loop writes every row, including those hidden by a filter,
            // and the final count uses RowCount to match.
            for (int Cont = 0; Cont <= dgGridViewVehicles.RowCount - 1; Cont++)
            {
                // The status cell always starts with the ignition state, so Alarmas is never empty
                // here and needs no leading-separator trim.
                if (dgGridViewVehicles["Motor", Cont].Value.ToString() == "1")
                {
                    Alarmas = "Ignition ON";
                }
                else
                {
                    Alarmas = "Ignition OFF";
                }

                // Door and external sensor use inverted values: Puerta "0" means the door is open
                // and GlobalInput "0" means the sensor is on. The other flags report their state
                // when the value is "1".
                if (dgGridViewVehicles["Puerta", Cont].Value.ToString() == "0")
                {
                    Alarmas = Alarmas + ", Door Open";
                }

                if (dgGridViewVehicles["NoMove", Cont].Value.ToString() == "1")
                {
                    Alarmas = Alarmas + ", No Move";
                }

                if (dgGridViewVehicles["ExcesoVelocidad", Cont].Value.ToString() == "1")
                {
                    Alarmas = Alarmas + ", Over Speed";
                }

                if (dgGridViewVehicles["Inmovilizador", Cont].Value.ToString() == "1")
                {
                    Alarmas = Alarmas + ", Inmovilizer";
                }

                // Panic and tank are exclusive: Tank Open is added only when BotonPanico is not
                // "1". For example, Motor "1", Puerta "0" and BotonPanico "1" give "Ignition ON,
                // Door Open, PANIC ALARM!!", and no tank text even if Tapon is "1".
                if (dgGridViewVehicles["BotonPanico", Cont].Value.ToString() == "1")
                {
                    Alarmas = Alarmas + ", PANIC ALARM!!";
                }
                else if (dgGridViewVehicles["Tapon", Cont].Value.ToString() == "1")
                {
                    Alarmas = Alarmas + ", Tank Open";
                }

                if (dgGridViewVehicles["GlobalInput", Cont].Value.ToString() == "0")
                {
                    Alarmas = Alarmas + ", Sensor ON";
                }

                local_StreamWriter.WriteLine("<TR>");
                // The identifier column is chosen at run time by GlobalClass.IDUtilizado, so the
                // unit shown can come from either ID column. Its date and hour go under it in the
                // same cell, all HTML-encoded.
                local_StreamWriter.WriteLine("<TD Width='100' valign='top' valign='top' style='border-bottom: gray thin solid'><Strong>" + WebUtility.HtmlEncode(dgGridViewVehicles[GlobalClass.IDUtilizado, Cont].Value.ToString()) + "</Strong>");
                local_StreamWriter.WriteLine("<BR>Fecha: " + WebUtility.HtmlEncode(dgGridViewVehicles["Fecha", Cont].Value.ToString()));
                local_StreamWriter.WriteLine("<BR>Hora: " + WebUtility.HtmlEncode(dgGridViewVehicles["Hora", Cont].Value.ToString()) + "</TD>");

                // Eliminar al porder enviar el reporte por correo, siguen en HTML
                dgGridViewVehicles["UbicacionDetallada", Cont].Value = dgGridViewVehicles["UbicacionDetallada", Cont].Value.ToString().Replace('á', 'a');
                // Each replacement is stored back into the grid cell, so the accents stay removed
                // after the report. Only lower-case á, é, í, ó and ú change. Capitals and other
                // accented letters are kept.
                dgGridViewVehicles["UbicacionDetallada", Cont].Value = dgGridViewVehicles["UbicacionDetallada", Cont].Value.ToString().Replace('é', 'e');
                dgGridViewVehicles["UbicacionDetallada", Cont].Value = dgGridViewVehicles["UbicacionDetallada", Cont].Value.ToString().Replace('í', 'i');
                dgGridViewVehicles["UbicacionDetallada", Cont].Value = dgGridViewVehicles["UbicacionDetallada", Cont].Value.ToString().Replace('ó', 'o');
                dgGridViewVehicles["UbicacionDetallada", Cont].Value = dgGridViewVehicles["UbicacionDetallada", Cont].Value.ToString().Replace('ú', 'u');

                // UbicacionDetallada is split into labelled sections. The text between the
                // "Ubicacion:" or "Location:" marker and the "Pueblos y Ciudades:" or "Towns and
                // Cities:" marker goes in the location column. The text between the towns marker
                // and the "Caminos y Carreteras:" or "Roads and Highways:" marker goes in the
                // towns column. Roads are not written.
                string[] MyStringArray = dgGridViewVehicles["UbicacionDetallada", Cont].Value.ToString().Split(Separador);
                // ApagadorContador is the collecting flag. It is off until an opening marker is
                // seen and is switched off again by the closing marker.
                bool ApagadorContador = false;
                local_StreamWriter.WriteLine("<TD Width='180' valign='top' style='border-bottom: gray thin solid'>");

                for (int J = 0; J <= MyStringArray.Length - 1; J++)
                {
                    // The print test runs before the marker tests, so the starting marker itself
                    // is never printed: the flag turns on only after it has been seen. The
                    // explicit exclusion of the end marker keeps that marker out as well.
                    if (ApagadorContador == true && MyStringArray[J].Trim() != "Pueblos y Ciudades:" && MyStringArray[J].Trim() != "Towns and Cities:")
                    {
                        // Tracing the list "Ubicacion:", "A", "Pueblos y Ciudades:", "B", "C",
                        // "Caminos y Carreteras:", "D": this pass writes only "A". Markers are
                        // matched after Trim, but parts are written untrimmed, each followed by a
                        // line break.
                        local_StreamWriter.WriteLine(WebUtility.HtmlEncode(MyStringArray[J]) + "<BR>");
                    }

                    if (MyStringArray[J].Trim() == "Ubicacion:" || MyStringArray[J].Trim() == "Location:")
                    {
                        ApagadorContador = true;
                    }

                    if (MyStringArray[J].Trim() == "Pueblos y Ciudades:" || MyStringArray[J].Trim() == "Towns and Cities:")
                    {
                        ApagadorContador = false;
                    }
                }

                local_StreamWriter.WriteLine("</TD>");
                // The flag is reset between the two passes so the second pass starts collecting
                // only at its own opening marker. If a marker is missing, its column is left empty
                // or runs to the end of the list.
                ApagadorContador = false;
                local_StreamWriter.WriteLine("<TD Width='250' valign='top' style='border-bottom: gray thin solid'>");

                for (int J = 0; J <= MyStringArray.Length - 1; J++)
                {
                    // The second pass over the same list writes "B" and "C" for the example above.
                    // "D" after the roads marker is never written, because no pass collects after
                    // that marker.
                    if (ApagadorContador == true && MyStringArray[J].Trim() != "Caminos y Carreteras:" && MyStringArray[J].Trim() != "Roads and Highways:")
                    {
                        local_StreamWriter.WriteLine(WebUtility.HtmlEncode(MyStringArray[J]) + "<BR>");
                    }

                    if (MyStringArray[J].Trim() == "Pueblos y Ciudades:" || MyStringArray[J].Trim() == "Towns and Cities:")
                    {
                        ApagadorContador = true;
                    }

                    if (MyStringArray[J].Trim() == "Caminos y Carreteras:" || MyStringArray[J].Trim() == "Roads and Highways:")
                    {
                        ApagadorContador = false;
                    }
                }

                local_StreamWriter.WriteLine("</TD>");

                local_StreamWriter.WriteLine("<TD Width='340' valign='top' style='border-bottom: gray thin solid'>");

                // A null GeoCercas cell writes an empty cell here, while the summary report calls
                // ToString on it directly.
                if (dgGridViewVehicles["GeoCercas", Cont].Value == null)
                {
                    // An empty line keeps the cell present, so the geofence column still lines up
                    // with the header.
                    local_StreamWriter.WriteLine("");
                }
                else
                {
                    local_StreamWriter.WriteLine(WebUtility.HtmlEncode(dgGridViewVehicles["GeoCercas", Cont].Value.ToString()));
                }

                local_StreamWriter.WriteLine("</TD>");
                // strDatosArray is a member of the form, not a local, so after the loop it still
                // holds the parts of the last row. Datos must split into at least two parts, or
                // reading index 1 throws and the report stops.
                strDatosArray = dgGridViewVehicles["Datos", Cont].Value.ToString().Split(Separador);
                // Latitude is Datos index 1 and longitude index 0, the same order as in the
                // summary report.
                local_StreamWriter.WriteLine("<TD Width='80' valign='top' valign='top' style='border-bottom: gray thin solid'>" + WebUtility.HtmlEncode(strDatosArray[1]) + "</TD>");
                local_StreamWriter.WriteLine("<TD Width='80' valign='top' valign='top' style='border-bottom: gray thin solid'>" + WebUtility.HtmlEncode(strDatosArray[0]) + "</TD>");

                // A row with a panic alarm gets a red status cell. The test looks for "PANIC" in
                // the text, which only the panic branch above adds.
                if (Alarmas.Contains("PANIC"))
                {
                    // Alarmas is written without HTML encoding. It is made only of the fixed
                    // phrases added above.
                    local_StreamWriter.WriteLine("<TD Width='130' valign='top' style='border-bottom: gray thin solid; background-color: red'>" + Alarmas + "</TD>");
                }
                else
                {
                    local_StreamWriter.WriteLine("<TD Width='130' valign='top' style='border-bottom: gray thin solid'>" + Alarmas + "</TD>");
                }

                local_StreamWriter.WriteLine("</TR>");
            }

            // The data table closes after the last row, and a rule and the record total follow it.
            local_StreamWriter.WriteLine("</table>");
            local_StreamWriter.WriteLine("<hr>");
            if (GlobalClass.Idioma == "Spanish")
            {
                // The count includes hidden rows because every grid row is written above.
                local_StreamWriter.WriteLine("Registros Encontrados: " + dgGridViewVehicles.RowCount.ToString());
            }
            else
            {
                local_StreamWriter.WriteLine("Total Records Found: " + dgGridViewVehicles.RowCount.ToString());
            }

            local_StreamWriter.WriteLine("</body>");
            local_StreamWriter.WriteLine("</html>");

            // Cerrar el archivo
            local_StreamWriter.Close();
        }

        // Para Cambiar el Idioma
        private void CambiarIdioma()
        {
            // Si el cliente esta configurado en Espanol, entonces ejecutar la funcion de cambiar idioma
            if (GlobalClass.Idioma == "Spanish")
            {
                // Both ID columns get the same header, since either one can be the identifier
                // column shown.
                dgGridViewVehicles.Columns["Vehicle_ID"].HeaderText = "Unidad";
                dgGridViewVehicles.Columns["NumeroEconomico"].HeaderText = "Unidad";
                // Zones and new-zone grids share the Geo-Cerca header. Columns are looked up by
                // name, so each named column must exist on its grid or the lookup gives null and
                // setting HeaderText throws.
                dgGridViewZonas.Columns["Zona"].HeaderText = "Geo-Cerca";
                dgGridViewNuevaZona.Columns["ZoneID"].HeaderText = "Geo-Cerca";
                // The status grid's coordinate, speed, odometer, date and time headers are renamed
                // here. Its other columns keep their designer text.
                dgGridViewStatus.Columns["Longitude"].HeaderText = "Longitud";
                dgGridViewStatus.Columns["Latitude"].HeaderText = "Latitud";
                dgGridViewStatus.Columns["Speed"].HeaderText = "Velocidad";
                dgGridViewStatus.Columns["Odometer"].HeaderText = "Odometro";
                dgGridViewStatus.Columns["Date"].HeaderText = "Fecha";
                dgGridViewStatus.Columns["Time"].HeaderText = "Hora";
                // Toolbar buttons get both Text and ToolTipText where they show a tooltip. Buttons
                // set only through Text keep their designer tooltip.
                cmdLive.Text = "Monitoreo";
                cmdLive.ToolTipText = "Monitore en Vivo";
                cmdHistorial.Text = "Historial";
                cmdPrintMap.Text = "Imprimir";
                cmdListadoUnidades.Text = "Listado";
                cmdPrintMap.ToolTipText = "Imprimir Mapa";
                mnuReportes.Text = "Reportes";
                mnuReportes.ToolTipText = "Reportes";
                cmdUsuariosGrupos.Text = "Administrar";
                mnuUsuarios.Text = "Usuarios";
                mnuAdministrarChoferes.Text = "Choferes";
                mnuHerramientas.Text = "Herramientas";
                mnuGrupos.Text = "Grupos";
                cmdAdministrarGeoCercas.Text = "Geo-Cercas / Rutas";
                mnuGeoCercas.Text = "Geo-Cercas y Rutas de Circulacion";
                mnuGruposGeoCercas.Text = "Grupos de Geo-Cercas y Rutas de Circulacion";
                mnuAdministrarAlarmasGeoCercas.Text = "Alarmas de Geo-Cercas y Rutas de Circulacion";
                mnuAsignarRutas.Text = "Asignar Rutas de Circulacion a Unidades";
                mnuHorariosGeoCercas.Text = "Programar Horarios de Salida de Geo-Cercas (Transporte Urbano)";
                mnuAdministrarRutasReparto.Text = "Administrar Rutas de Reparto";
                mnuAsignarRutasReparto.Text = "Asignar Rutas a Unidades";
                mnuAdministrarHorariosRutasUrbanos.Text = "Administrar Horarios de Rutas";
                cmdConfiguracion.Text = "Configuracion";
                cmdConfiguracion.ToolTipText = "Configuracion";
                cmdAgregarTicket.Text = "Tickets";
                cmdAgregarTicket.ToolTipText = "Administrar Ticket";
                mnuAdministrarChoferes.Text = "Choferes";
                cmdMantenimiento.Text = "Mantenimiento";
                cmdMantenimiento.ToolTipText = "Adminstrar Mantenimientos";
                mnuAlarmas.Text = "Alarmas";
                mnuAlarmas.ToolTipText = "Agregar o modificar alarmas";
                cmdTelefonosEmergencia.ToolTipText = "Telefonos de emergencia";
                // The Ecuador phone menus keep "Ecuador" in both languages. Only the directory
                // entry gains Spanish words.
                mnuTelefonosEcuador.Text = "Ecuador";
                mnuDirectorioEcuador.Text = "Ecuador - Directorio Telefonico";
                cmdViajes.Text = "Viajes";
                cmdLocatePosition.Text = "Ubicar Posicion";
                cmdLocatePosition.ToolTipText = "Ubicar Posicion";
                cmdFullScreen.Text = "Pantalla Completa";
                cmdFullScreen.ToolTipText = "Pantalla Completa";
                mnuAyuda.Text = "Ayuda en linea";
                cmdAyuda.Text = "Ayuda";
                mnuAcercaDe.Text = "Acerca de...";
                cmdExit.Text = "Salir";
                cmdExit.ToolTipText = "Salir";
                chkCenterVehicle.Text = "Centrar mapa en el vehiculo seleccionado";
                // The labels below cover the vehicle panel, the wait message and the panic panel
                // with its dismiss, mute and go-to buttons.
                label27.Text = "Hace:";
                chkMostrarUnidadSeleccionada.Text = "Mostrar solo la unidad seleccionada";
                cmdResetTrip.Text = "Resetear Viaje";
                lblMensajeEspera.Text = "Por favor espere...";
                label80.Text = "Unidades en PANICO!!!";
                cmdDismissPanic.Text = "Descartar";
                cmdApagarSonidoPanico.Text = "Apagar Sonido";
                cmdCentrarUnidadPanico.Text = "Ir-->";

                // Tabs
                try
                {
                    // A tab missing from TabPages gives null, and setting Text on it throws. The
                    // catch swallows that, but any tab after the missing one in this block keeps
                    // its old text.
                    tabControlPrincipal.TabPages["tabPageVehiculos"].Text = "Vehiculos";
                    tabControlPrincipal.TabPages["tabPageGeocercas"].Text = "Geo-Cercas";
                    tabControlPrincipal.TabPages["tabPageComandos"].Text = "Comandos";
                }
                catch
                {
                }

                // Geocercas
                mnuAlarmas.Text = "Alarmas";
                // Texts for the geofence tab: centring and isolating options, the show/hide and
                // zone type labels, and the new geofence form.
                chkCentrarZona.Text = "Centrar en Geo-Cerca";
                chkAislarGeoCerca.Text = "Mostrar solo la Geo-Cerca seleccionada";
                label88.Text = "Mostrar / Ocultar Geo-Cercas";
                label81.Text = "Tipo de Zona:";
                // The speed label is padded with spaces to spread the minus and plus signs apart,
                // so its look depends on the label's font and width.
                label82.Text = "-                  Velocidad                 +";
                label12.Text = "Crear Nueva Geo-Cerca";
                label3.Text = "Nombre:";
                label84.Text = "Tipo:";
                cmdEnviarCreacionGeoCerca.Text = "Enviar";

                // Comandos
                mnuChoferes.Text = "Choferes";
                // Texts for the commands tab: engine cut-off and restore, output 1, odometer and
                // hour-meter updates, operation state, fatigue and auto shut-off, and the
                // placemark tools.
                label73.Text = "Vehiculo:";
                cmdApagarUnidad.Text = "Apagar Vehiculo";
                cmdEncenderUnidad.Text = "Encender Vehiculo";
                // The siren buttons are labelled as output 1. Outputs 2 to 5 are labelled further
                // down on the cmdInput buttons.
                cmdActivarSirena.Text = "Activa Salida 1";
                cmdApagarSirena.Text = "Desactivar Salida 1";
                cmdActualizarOdometro.Text = "Actualiza Odometro";
                lblUpdateOdometer.Text = "Actualizar Odometro (Km):";
                cmdActualizarHorometro.Text = "Actualiza Horometro";
                lblUpdateHorometer.Text = "Actualizar Horometro (Hrs):";
                cmdOutOperation.Text = "Fuera de Operacion";
                cmdActiveOperation.Text = "En Operacion";
                cmdActivarMonitoreoFatiga.Text = "Monitorear Fatiga";
                cmdDesactivarMonitoreoFatiga.Text = "Deshabilitar Fatiga";
                cmdActivarAutoApagado.Text = "Activar Auto Apagado";
                cmdDesactivarAutoApagado.Text = "Desactivar Auto Apagado";
                lblIncludeStadisticCalculations.Text = "Incluir en Calculo de Estadisticas";
                optIncludeStadisticCalculations.Text = "Si";
                cmdEnviarComandoRemoto.Text = "Enviar Comando";
                label59.Text = "Placemark Disponibles";
                cmdExportarPlacemark.Text = "Exportar";
                cmdImportatPlacemark.Text = "Importar";
                chkPlacemarkCercanos.Text = "Listar como punto cercano";
                label64.Text = "Crear Nuevo Placemark";
                label66.Text = "Nombre Archivo:";
                cmdEnviarPlacemark.Text = "Enviar";

                // Estatus
                lblIgnicion_Panel.Text = "Motor";
                lblOverSpeed_Panel.Text = "Exc. Velocidad";
                lblJamming_Panel.Text = "Jamming";
                lblDoorOpen_Panel.Text = "Puerta Abierta";
                lblGlobalInput_Panel.Text = "Sensor Externo";
                lblImmovilizer_Panel.Text = "Inmovilizador";
                lblMensaje_Panel.Text = "Mensaje!!";
                lblPanicAlarm_Panel.Text = "PANICO!";
                lblAlertas_Panel.Text = "Alertas";
                toolStripStatusLabel5.Text = "Vehiculos:";
                lblTourZonasStatus.Text = "Detenido";
                cmdUnidadesCercanas.Text = "Cercas";
                cmdAislarUnidad.Text = "   Aislar";

                // Medir
                mnuIniciarMedir.Text = "Iniciar a Medir";
                mnuDetenerMedida.Text = "Detener la Medicion";
                mnuLimpiarMedidas.Text = "Limpiar Mediciones";
                mnuMedirKilometros.Text = "Establecer Medidas en Kilometros";
                mnuMedirMillas.Text = "Establecer Medidas en Millas";

                // Rebuilding the shape list resets the selection to the first entry. Item order is
                // positional, so any code that reads SelectedIndex depends on the order square,
                // circle, polygon, line.
                comShapeZona.Items.Clear();
                comShapeZona.Items.Add("Cuadro");
                comShapeZona.Items.Add("Circulo");
                comShapeZona.Items.Add("Poligono");
                comShapeZona.Items.Add("Linea");
                comShapeZona.SelectedIndex = 0;
                cmdCerrarZonaPoligono.Text = "Cerrar Poligono";
                // Trip panel labels (distance, duration, average speed, fuel) and further menu
                // items follow the shape list.
                lblUltimaTransmision.Text = "Ultima:";
                cmdEditarUnidad.Text = "Detalles";
                cmdFiltroUnidades.Text = "   Filtrar";
                label21.Text = "Distancia recorrida:";
                label22.Text = "Duracion:";
                label23.Text = "Velocidad promedio:";
                label1.Text = "Consumo Lts:";
                mnuInformacionSistema.Text = "Informacion del Sistema";
                mnuPlantillasChoferes.Text = "Plantillas de Chofer";
                mnuAsistencia.Text = "Asistencia";
                mnuApagadoAutomatico.Text = "Apagados Automaticos";
                // Outputs 2 to 5 each have an activate and a deactivate button, labelled in the
                // same pattern as output 1.
                cmdInput2ON.Text = "Activa Salida 2";
                cmdInput2OFF.Text = "Desactivar Salida 2";
                cmdInput3ON.Text = "Activa Salida 3";
                cmdInput3OFF.Text = "Desactivar Salida 3";
                cmdInput4ON.Text = "Activa Salida 4";
                cmdInput4OFF.Text = "Desactivar Salida 4";
                cmdInput5ON.Text = "Activa Salida 5";
                cmdInput5OFF.Text = "Desactivar Salida 5";
                label17.Text = "Buscar:";
            }
        }
    }
}
