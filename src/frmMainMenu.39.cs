using System;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using System.Net.Mail;
using System.IO;
using Microsoft.Web.WebView2.WinForms;
using Microsoft.Web.WebView2.Core;
using ZedGraph;
using System.Text.Json;
using System.Net.Http;
using System.Text.Json.Serialization;
using System.Net.Http.Json;
using Newtonsoft.Json.Linq;
using AxMSWinsockLib;
using SyraRen.NET.Clases;

namespace SyraRen.NET
{
    public partial class frmMainMenu : System.Windows.Forms.Form
    {
        // Configuración de la pantalla
        // Funciones propias
        // Lee el archivo de configuración y asigna las variables a su valor correspondiente
        private void LeerConfiguracion()
        {
            try
            {
                if (System.IO.File.Exists(System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath.ToString()).ToString() + "\\settings.cfg"))
                {
                    // Leer los datos de la configuración
                    stReader = new StreamReader(System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath.ToString()).ToString() + "\\settings.cfg");
                    strLinea = stReader.ReadLine();
                    strConfiguracion = strLinea.Split(Separador);
                    // Línea 1: Preferencias ID
                    switch (strConfiguracion[0])
                    {
                        case "Vehicle_ID":
                            GlobalClass.IDUtilizado = "Vehicle_ID";
                            dgGridViewVehicles.Columns["Vehicle_ID"].Visible = true;
                            dgGridViewVehicles.Columns["NumeroEconomico"].Visible = false;
                            dgGridViewPanico.Columns["UnitIDPanico"].Visible = true;
                            dgGridViewPanico.Columns["NoEconomicoPanico"].Visible = false;
                            comNoEconomicosComandos.Visible = false;
                            comVehiculosComandos.Visible = true;
                            break;
                        case "NumeroEconomico":
                            GlobalClass.IDUtilizado = "NumeroEconomico";
                            dgGridViewVehicles.Columns["Vehicle_ID"].Visible = false;
                            dgGridViewVehicles.Columns["NumeroEconomico"].Visible = true;
                            dgGridViewPanico.Columns["UnitIDPanico"].Visible = false;
                            dgGridViewPanico.Columns["NoEconomicoPanico"].Visible = true;
                            comNoEconomicosComandos.Visible = true;
                            comVehiculosComandos.Visible = false;
                            break;
                        default:
                            GlobalClass.IDUtilizado = "Vehicle_ID";
                            dgGridViewVehicles.Columns["Vehicle_ID"].Visible = true;
                            dgGridViewVehicles.Columns["NumeroEconomico"].Visible = false;
                            dgGridViewPanico.Columns["UnitIDPanico"].Visible = true;
                            dgGridViewPanico.Columns["NoEconomicoPanico"].Visible = false;
                            comNoEconomicosComandos.Visible = false;
                            comVehiculosComandos.Visible = true;
                            break;
                    }
                    // Línea 2: Socket IPAddress
                    strLinea = stReader.ReadLine();
                    if (strLinea == null) { strLinea = "0"; }
                    GlobalClass.IPServer1 = strLinea;
                    // Línea 3: Puerto
                    strLinea = stReader.ReadLine();
                    if (strLinea == null) { strLinea = "0"; }
                    GlobalClass.Puerto = strLinea;
                    // Línea 4: Reproducir sonido de alarmas
                    strLinea = stReader.ReadLine();
                    GlobalClass.AudioAlarmas = true;
                    // Línea 5: Ruta de visualización de reportes
                    strLinea = stReader.ReadLine();
                    if (strLinea == null) { strLinea = "http://"; }
                    GlobalClass.RutaReportesServidor1 = strLinea;
                    // Línea 6: Idioma del sistema
                    strLinea = stReader.ReadLine();
                    strConfiguracion = strLinea.Split(Separador);
                    switch (strConfiguracion[0])
                    {
                        case "Spanish":
                            GlobalClass.Idioma = "Spanish";
                            break;
                        case "English":
                            GlobalClass.Idioma = "English";
                            break;
                        default:
                            GlobalClass.Idioma = "English";
                            break;
                    }
                    // Línea 7: Mostrar Etiquetas
                    strLinea = stReader.ReadLine();
                    if (strLinea == null)
                    {
                        GlobalClass.MostrarEtiquetas = false;
                    }
                    else if (strLinea == "True")
                    {
                        GlobalClass.MostrarEtiquetas = true;
                    }
                    else
                    {
                        GlobalClass.MostrarEtiquetas = false;
                    }
                    // Línea 8: Mensajes en pantalla
                    strLinea = stReader.ReadLine();
                    if (strLinea == null)
                    {
                        GlobalClass.MensajesPantalla = false;
                    }
                    else if (strLinea == "True")
                    {
                        GlobalClass.MensajesPantalla = true;
                    }
                    else
                    {
                        GlobalClass.MensajesPantalla = false;
                    }
                    // Línea 9: Mensajes con Audio
                    strLinea = stReader.ReadLine();
                    if (strLinea == null)
                    {
                        GlobalClass.AudioMensajes = false;
                    }
                    else if (strLinea == "True")
                    {
                        GlobalClass.AudioMensajes = true;
                    }
                    else
                    {
                        GlobalClass.AudioMensajes = false;
                    }
                    // Línea 10: Mostrar Etiquetas de las Geocercas
                    strLinea = stReader.ReadLine();
                    if (strLinea == null)
                    {
                        GlobalClass.MostrarEtiquetasZona = false;
                    }
                    else if (strLinea == "True")
                    {
                        GlobalClass.MostrarEtiquetasZona = true;
                        cmdEtiquetasGeoCercas.Checked = true;
                    }
                    else
                    {
                        GlobalClass.MostrarEtiquetasZona = false;
                        cmdEtiquetasGeoCercas.Checked = false;
                    }
                    // Línea 11: Mostrar Panel de comandos
                    strLinea = stReader.ReadLine();
                    if (strLinea == null)
                    {
                        GlobalClass.MostrarPanelComandos = true;
                    }
                    else if (strLinea == "True")
                    {
                        GlobalClass.MostrarPanelComandos = true;
                    }
                    else
                    {
                        GlobalClass.MostrarPanelComandos = false;
                        splitContainerBody.Panel2Collapsed = true;
                    }
                    // Línea 12: Velocidad para monitoreo de ubicaciones
                    GlobalClass.IntervaloRDR = 64000;
                    strLinea = stReader.ReadLine();
                    if (strLinea == null)
                    {
                        GlobalClass.IntervaloRDR = 64000;
                    }
                    else
                    {
                        try
                        {
                            GlobalClass.IntervaloRDR = int.Parse(strLinea);
                        }
                        catch
                        {
                            GlobalClass.IntervaloRDR = 64000;
                        }
                    }
                    // Línea 13: IP de Servidor de Reportes 2
                    strLinea = stReader.ReadLine();
                    if (strLinea == null) { strLinea = "0"; }
                    GlobalClass.IPServer2 = strLinea;
                    // Línea 14: Ruta de visualización de reportes 2
                    strLinea = stReader.ReadLine();
                    if (strLinea == null) { strLinea = "http://"; }
                    GlobalClass.RutaReportesServidor2 = strLinea;
                    // Línea 15: Servicio de Maps
                    strLinea = stReader.ReadLine();
                    // Línea 16: IP de Servidor de Reportes 3
                    strLinea = stReader.ReadLine();
                    if (strLinea == null) { strLinea = "0"; }
                    GlobalClass.IPServer3 = strLinea;
                    // Línea 17: Ruta de visualización de reportes 3
                    strLinea = stReader.ReadLine();
                    if (strLinea == null) { strLinea = "http://"; }
                    GlobalClass.RutaReportesServidor3 = strLinea;
                    // Línea 18: Ruta de visualización de reportes 1 (.NET)
                    strLinea = stReader.ReadLine();
                    if (strLinea == null) { strLinea = "http://"; }
                    GlobalClass.RutaReportesNET1 = strLinea;
                    // Línea 19: Ruta de visualización de reportes 2 (.NET)
                    strLinea = stReader.ReadLine();
                    if (strLinea == null) { strLinea = "http://"; }
                    GlobalClass.RutaReportesNET2 = strLinea;
                    // Línea 20: Ruta de visualización de reportes 3 (.NET)
                    strLinea = stReader.ReadLine();
                    if (strLinea == null) { strLinea = "http://"; }
                    GlobalClass.RutaReportesNET3 = strLinea;
                    // Línea 21: IP de Servidor de Reportes 4                    
                    strLinea = stReader.ReadLine();
                    if (strLinea == null) { strLinea = "0"; }
                    GlobalClass.IPServer4 = strLinea;
                    // Línea 22: Ruta de visualización de reportes 4
                    strLinea = stReader.ReadLine();
                    if (strLinea == null) { strLinea = "http://"; }
                    GlobalClass.RutaReportesServidor4 = strLinea;
                    // Línea 23: Ruta de visualización de reportes 4 (.NET)
                    strLinea = stReader.ReadLine();
                    if (strLinea == null) { strLinea = "http://"; }
                    GlobalClass.RutaReportesNET4 = strLinea;
                    // Línea 24: IP de Servidor de Reportes 5
                    strLinea = stReader.ReadLine();
                    if (strLinea == null) { strLinea = "0"; }
                    GlobalClass.IPServer5 = strLinea;
                    // Línea 25: Ruta de visualización de reportes 5
                    strLinea = stReader.ReadLine();
                    if (strLinea == null) { strLinea = "http://"; }
                    GlobalClass.RutaReportesServidor5 = strLinea;
                    // Línea 26: Ruta de visualización de reportes 5 (.NET)
                    strLinea = stReader.ReadLine();
                    if (strLinea == null) { strLinea = "http://"; }
                    GlobalClass.RutaReportesNET5 = strLinea;
                    // Línea 27: IP de Servidor de Reportes 6
                    strLinea = stReader.ReadLine();
                    if (strLinea == null) { strLinea = "0"; }
                    GlobalClass.IPServer6 = strLinea;
                    // Línea 28: Ruta de visualización de reportes 6
                    strLinea = stReader.ReadLine();
                    if (strLinea == null) { strLinea = "http://"; }
                    GlobalClass.RutaReportesServidor6 = strLinea;
                    // Línea 29: Ruta de visualización de reportes 6 (.NET)
                    strLinea = stReader.ReadLine();
                    if (strLinea == null) { strLinea = "http://"; }
                    GlobalClass.RutaReportesNET6 = strLinea;
                    // Línea 30: Puerto 2
                    strLinea = stReader.ReadLine();
                    if (strLinea == null) { strLinea = "0"; }
                    GlobalClass.Puerto2 = strLinea;
                    // Línea 31: Información detallada de transmisión
                    strLinea = stReader.ReadLine();
                    // Línea 32: Puerto 3
                    strLinea = stReader.ReadLine();
                    if (strLinea == null) { strLinea = "0"; }
                    GlobalClass.Puerto3 = strLinea;
                    // Línea 33: Puerto 4
                    strLinea = stReader.ReadLine();
                    if (strLinea == null) { strLinea = "0"; }
                    GlobalClass.Puerto4 = strLinea;
                    // Línea 34: IP de Servidor de Reportes 7                    
                    strLinea = stReader.ReadLine();
                    if (strLinea == null) { strLinea = "0"; }
                    GlobalClass.IPServer7 = strLinea;
                    // Línea 35: Ruta de visualización de reportes 7
                    strLinea = stReader.ReadLine();
                    if (strLinea == null) { strLinea = "http://"; }
                    GlobalClass.RutaReportesServidor7 = strLinea;
                    // Línea 36: Ruta de visualización de reportes 7 (.NET)
                    strLinea = stReader.ReadLine();
                    if (strLinea == null) { strLinea = "http://"; }
                    GlobalClass.RutaReportesNET7 = strLinea;
                    // Línea 37: Mostrar Columna de Servicios
                    strLinea = stReader.ReadLine();
                    if (strLinea == null)
                    {
                        GlobalClass.VistaServicios = false;
                    }
                    else if (strLinea == "True")
                    {
                        GlobalClass.VistaServicios = true;
                        dgGridViewVehicles.Columns["cmdEstatus"].Visible = true;
                    }
                    else
                    {
                        GlobalClass.VistaServicios = false;
                        dgGridViewVehicles.Columns["cmdEstatus"].Visible = false;
                    }
                    // Línea 38: Utilizar controlador para transmisiones en vivo
                    strLinea = stReader.ReadLine();
                    // Línea 39: Puerto 5
                    strLinea = stReader.ReadLine();
                    if (strLinea == null) { strLinea = "0"; }
                    GlobalClass.Puerto5 = strLinea;
                    // Línea 40: Mostrar Street View con menú contextual del Mapa
                    strLinea = stReader.ReadLine();
                    if (strLinea == null)
                    {
                        GlobalClass.MostrarStreetView = true;
                    }
                    else if (strLinea == "True")
                    {
                        GlobalClass.MostrarStreetView = true;
                    }
                    else
                    {
                        GlobalClass.MostrarStreetView = false;
                    }
                    // Línea 41: Mostrar Más Información en Etiquetas de Unidades
                    strLinea = stReader.ReadLine();
                    if (strLinea == null)
                    {
                        GlobalClass.MasInfoEtiquetasUnidades = false;
                    }
                    else if (strLinea == "True")
                    {
                        GlobalClass.MasInfoEtiquetasUnidades = true;
                    }
                    else
                    {
                        GlobalClass.MasInfoEtiquetasUnidades = false;
                    }
                    // Línea 42: Mostrar Iconos como Flecha
                    strLinea = stReader.ReadLine();
                    if (strLinea == null)
                    {
                        GlobalClass.IconosFlechas = false;
                    }
                    else if (strLinea == "True")
                    {
                        GlobalClass.IconosFlechas = true;
                    }
                    else
                    {
                        GlobalClass.IconosFlechas = false;
                    }
                    // Línea 43: Mostrar Unidades con Alarma Habilitada
                    dgGridViewVehicles.Columns["ZonaBase"].Visible = false;
                    strLinea = stReader.ReadLine();
                    if (strLinea == null)
                    {
                        GlobalClass.ColumnaGrupo = false;
                    }
                    else if (strLinea == "True")
                    {
                        GlobalClass.ColumnaGrupo = true;
                        dgGridViewVehicles.Columns["ZonaBase"].Visible = true;
                    }
                    else
                    {
                        GlobalClass.ColumnaGrupo = false;
                    }
                    // Línea 44: Unidades cercanas de la de pánico
                    strLinea = stReader.ReadLine();
                    if (strLinea == null)
                    {
                        GlobalClass.UnidadesCercanasPanico = true;
                    }
                    else if (strLinea == "True")
                    {
                        GlobalClass.UnidadesCercanasPanico = true;
                    }
                    else
                    {
                        GlobalClass.UnidadesCercanasPanico = false;
                    }
                    // Línea 45: Usar imagen de carga como animación del vehiculo
                    strLinea = stReader.ReadLine();
                    if (strLinea == null)
                    {
                        GlobalClass.UsarAnimacion = true;
                    }
                    else if (strLinea == "True")
                    {
                        GlobalClass.UsarAnimacion = true;
                    }
                    else
                    {
                        GlobalClass.UsarAnimacion = false;
                        timerAnimation.Interval = 86400000;
                    }
                    // Línea 46: IP de Servidor de Reportes 8                    
                    strLinea = stReader.ReadLine();
                    if (strLinea == null) { strLinea = "0"; }
                    GlobalClass.IPServer8 = strLinea;
                    // Línea 47: Ruta de visualización de reportes 8
                    strLinea = stReader.ReadLine();
                    if (strLinea == null) { strLinea = "http://"; }
                    GlobalClass.RutaReportesServidor8 = strLinea;
                    // Línea 48: Ruta de visualización de reportes 8 (.NET)
                    strLinea = stReader.ReadLine();
                    if (strLinea == null) { strLinea = "http://"; }
                    GlobalClass.RutaReportesNET8 = strLinea;
                    // Línea 49: Mostrar Alertas en el mapa
                    strLinea = stReader.ReadLine();
                    if (strLinea == null)
                    {
                        GlobalClass.MostrarAlertasMapa = false;
                    }
                    else if (strLinea == "True")
                    {
                        GlobalClass.MostrarAlertasMapa = true;
                    }
                    else
                    {
                        GlobalClass.MostrarAlertasMapa = false;
                    }
                    // Línea 50: Columna de Bases
                    dgGridViewVehicles.Columns["Base"].Visible = false;
                    strLinea = stReader.ReadLine();
                    if (strLinea == null)
                    {
                        GlobalClass.ColumnaBase = false;
                    }
                    else if (strLinea == "True")
                    {
                        GlobalClass.ColumnaBase = true;
                        dgGridViewVehicles.Columns["Base"].Visible = true;
                    }
                    else
                    {
                        GlobalClass.ColumnaBase = false;
                    }
                    // Línea 51: Desplegar chofer en etiquetas de unidades
                    strLinea = stReader.ReadLine();
                    if (strLinea == null)
                    {
                        Configuracion.ChoferEtiquetasUnidades = false;
                    }
                    else if (strLinea == "True")
                    {
                        Configuracion.ChoferEtiquetasUnidades = true;
                    }
                    else
                    {
                        Configuracion.ChoferEtiquetasUnidades = false;
                    }
                    // Línea 52: Utilizar Etiquetas Color Gris
                    strLinea = stReader.ReadLine();
                    if (strLinea == null)
                    {
                        Configuracion.UsarEtiquetasGrises = false;
                    }
                    else if (strLinea == "True")
                    {
                        Configuracion.UsarEtiquetasGrises = true;
                    }
                    else
                    {
                        Configuracion.UsarEtiquetasGrises = false;
                    }
                    // Línea 53: Mostrar Unidades Retrasadas en tiempo real
                    strLinea = stReader.ReadLine();
                    if (strLinea == null)
                    {
                        Configuracion.MostrarUnidadesRetrasadas = true;
                    }
                    else if (strLinea == "True")
                    {
                        Configuracion.MostrarUnidadesRetrasadas = true;
                        cmdUnidadesRetraso.Checked = true;
                    }
                    else
                    {
                        Configuracion.MostrarUnidadesRetrasadas = false;
                        cmdUnidadesRetraso.Checked = false;
                    }
                    // Línea 54: Mostrar Unidades en Zona de Riesgo
                    strLinea = stReader.ReadLine();
                    if (strLinea == null)
                    {
                        Configuracion.MostrarUnidadesDentroZonaRiesgo = true;
                    }
                    else if (strLinea == "True")
                    {
                        Configuracion.MostrarUnidadesDentroZonaRiesgo = true;
                        cmdUnidadesRiesgo.Checked = true;
                    }
                    else
                    {
                        Configuracion.MostrarUnidadesDentroZonaRiesgo = false;
                        cmdUnidadesRiesgo.Checked = false;
                    }
                    // Línea 55: Mostrar columna Cliente
                    strLinea = stReader.ReadLine();
                    if (strLinea == null)
                    {
                        Configuracion.ColumnaCliente = false;
                    }
                    else if (strLinea == "True")
                    {
                        Configuracion.ColumnaCliente = true;
                    }
                    else
                    {
                        Configuracion.ColumnaCliente = false;
                    }
                    // Línea 56: Mostrar columna Estatus
                    strLinea = stReader.ReadLine();
                    if (strLinea == null)
                    {
                        Configuracion.ColumnaEstatus = false;
                    }
                    else if (strLinea == "True")
                    {
                        Configuracion.ColumnaEstatus = true;
                    }
                    else
                    {
                        Configuracion.ColumnaEstatus = false;
                    }
                    // Línea 57: Mostrar geocercas con relleno
                    strLinea = stReader.ReadLine();
                    if (strLinea == null)
                    {
                        Configuracion.RellenoGeocercas = false;
                    }
                    else if (strLinea == "True")
                    {
                        Configuracion.RellenoGeocercas = true;
                    }
                    else
                    {
                        Configuracion.RellenoGeocercas = false;
                    }
                    // Línea 58: Mostrar columnas chofer vehículos
                    strLinea = stReader.ReadLine();
                    if (strLinea == null)
                    {
                        GlobalClass.ColumnaChofer = false;
                    }
                    else if (strLinea == "True")
                    {
                        GlobalClass.ColumnaChofer = true;
                    }
                    else
                    {
                        GlobalClass.ColumnaChofer = false;
                    }
                    // Línea 59: Mostrar vehículos con alerta llantas
                    strLinea = stReader.ReadLine();
                    if (strLinea == null)
                    {
                        Configuracion.MostrarUnidadesLlantas = false;
                    }
                    else if (strLinea == "True")
                    {
                        Configuracion.MostrarUnidadesLlantas = true;
                        cmdUnidadesLlantas.Checked = true;
                    }
                    else
                    {
                        Configuracion.MostrarUnidadesLlantas = false;
                        cmdUnidadesLlantas.Checked = false;
                    }
                    // Línea 60: Mostrar vehículos con accidente
                    strLinea = stReader.ReadLine();
                    if (strLinea == null)
                    {
                        Configuracion.MostrarUnidadesAccidente = false;
                    }
                    else if (strLinea == "True")
                    {
                        Configuracion.MostrarUnidadesAccidente = true;
                        cmdUnidadesAccidente.Checked = true;
                    }
                    else
                    {
                        Configuracion.MostrarUnidadesAccidente = false;
                        cmdUnidadesAccidente.Checked = false;
                    }
                    // Línea 61: Columna de Identificación para Viajes
                    strLinea = stReader.ReadLine();
                    if (strLinea == null)
                    {
                        Configuracion.CampoFiltroViajes = "ViajeID";
                    }
                    else
                    {
                        Configuracion.CampoFiltroViajes = strLinea;
                    }

                    stReader.Close();
                }
            }
            catch
            {
            }
        }
        // Guarda el archivo de configuración
        private void GuardarConfiguracion()
        {
            try
            {
                StreamWriter stwConfig = new StreamWriter(System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath.ToString()).ToString() + "\\settings.cfg");
                stwConfig.WriteLine(GlobalClass.IDUtilizado + "|Opciones disponibles: Vehicle_ID, NumeroEconomico");
                stwConfig.WriteLine(GlobalClass.IPServer1);
                stwConfig.WriteLine(GlobalClass.Puerto);
                stwConfig.WriteLine(GlobalClass.AudioAlarmas.ToString());
                stwConfig.WriteLine(GlobalClass.RutaReportesServidor1);
                stwConfig.WriteLine(GlobalClass.Idioma);
                stwConfig.WriteLine(GlobalClass.MostrarEtiquetas.ToString());
                stwConfig.WriteLine(GlobalClass.MensajesPantalla.ToString());
                stwConfig.WriteLine(GlobalClass.AudioMensajes.ToString());
                stwConfig.WriteLine(GlobalClass.MostrarEtiquetasZona.ToString());
                stwConfig.WriteLine(GlobalClass.MostrarPanelComandos.ToString());
                stwConfig.WriteLine("64000");
                stwConfig.WriteLine(GlobalClass.IPServer2);
                stwConfig.WriteLine(GlobalClass.RutaReportesServidor2);
                stwConfig.WriteLine("LocationIQ");
                stwConfig.WriteLine(GlobalClass.IPServer3);
                stwConfig.WriteLine(GlobalClass.RutaReportesServidor3);
                stwConfig.WriteLine(GlobalClass.RutaReportesNET1);
                stwConfig.WriteLine(GlobalClass.RutaReportesNET2);
                stwConfig.WriteLine(GlobalClass.RutaReportesNET3);
                stwConfig.WriteLine(GlobalClass.IPServer4);
                stwConfig.WriteLine(GlobalClass.RutaReportesServidor4);
                stwConfig.WriteLine(GlobalClass.RutaReportesNET4);
                stwConfig.WriteLine(GlobalClass.IPServer5);
                stwConfig.WriteLine(GlobalClass.RutaReportesServidor5);
                stwConfig.WriteLine(GlobalClass.RutaReportesNET5);
                stwConfig.WriteLine(GlobalClass.IPServer6);
                stwConfig.WriteLine(GlobalClass.RutaReportesServidor6);
                stwConfig.WriteLine(GlobalClass.RutaReportesNET6);
                stwConfig.WriteLine(GlobalClass.Puerto2);
                stwConfig.WriteLine(GlobalClass.InformacionDetalladaTransmision.ToString());
                stwConfig.WriteLine(GlobalClass.Puerto3);
                stwConfig.WriteLine(GlobalClass.Puerto4);
                stwConfig.WriteLine(GlobalClass.IPServer7);
                stwConfig.WriteLine(GlobalClass.RutaReportesServidor7);
                stwConfig.WriteLine(GlobalClass.RutaReportesNET7);
                stwConfig.WriteLine(GlobalClass.VistaServicios);
                stwConfig.WriteLine("False");
                stwConfig.WriteLine(GlobalClass.Puerto5);
                stwConfig.WriteLine(GlobalClass.MostrarStreetView);
                stwConfig.WriteLine(GlobalClass.MasInfoEtiquetasUnidades);
                stwConfig.WriteLine(GlobalClass.IconosFlechas.ToString());
                stwConfig.WriteLine(GlobalClass.ColumnaGrupo.ToString());
                stwConfig.WriteLine(GlobalClass.UnidadesCercanasPanico.ToString());
                stwConfig.WriteLine(GlobalClass.UsarAnimacion.ToString());
                stwConfig.WriteLine(GlobalClass.IPServer8);
                stwConfig.WriteLine(GlobalClass.RutaReportesServidor8);
                stwConfig.WriteLine(GlobalClass.RutaReportesNET8);
                stwConfig.WriteLine(GlobalClass.MostrarAlertasMapa.ToString());
                stwConfig.WriteLine(GlobalClass.ColumnaBase.ToString());
                stwConfig.WriteLine(Configuracion.ChoferEtiquetasUnidades.ToString());
                stwConfig.WriteLine(Configuracion.UsarEtiquetasGrises.ToString());
                stwConfig.WriteLine(Configuracion.MostrarUnidadesRetrasadas.ToString());
                stwConfig.WriteLine(Configuracion.MostrarUnidadesDentroZonaRiesgo.ToString());
                stwConfig.WriteLine(Configuracion.ColumnaCliente.ToString());
                stwConfig.WriteLine(Configuracion.ColumnaEstatus.ToString());
                stwConfig.WriteLine(Configuracion.RellenoGeocercas.ToString());
                stwConfig.WriteLine(GlobalClass.ColumnaChofer.ToString());
                stwConfig.WriteLine(Configuracion.MostrarUnidadesLlantas.ToString());
                stwConfig.WriteLine(Configuracion.MostrarUnidadesAccidente.ToString());
                stwConfig.WriteLine(Configuracion.CampoFiltroViajes);
                stwConfig.Close();
            }
            catch
            {
            }
        }

        // Funciones de eventos de los controles
        private void chkCUA_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkCUA.Checked)
            {
                // Checa en la tabla de geocercas
                for (int i = 0; i <= dgGridViewZonas.RowCount - 1; i++)
                {
                    if (dgGridViewZonas["TipoZona", i].Value.ToString() == "CUA")
                    {
                        dgGridViewZonas["GeoCercaVisible", i].Value = true;
                    }
                }
                // Checa las geocercas cargadas
                for (int i = 0; i <= GlobalClass.GeocercasComplemento.Count - 1; i++)
                {
                    if (GlobalClass.GeocercasComplemento[i].Tipo == "CUA")
                    {
                        GlobalClass.GeocercasComplemento[i].Visible = true;
                    }
                }
            }
            else
            {
                // Desmarca en la tabla de geocercas
                for (int i = 0; i <= dgGridViewZonas.RowCount - 1; i++)
                {
                    if (dgGridViewZonas["TipoZona", i].Value.ToString() == "CUA")
                    {
                        dgGridViewZonas["GeoCercaVisible", i].Value = false;
                    }
                }
                // Desmarca las geocercas cargadas
                for (int i = 0; i <= GlobalClass.GeocercasComplemento.Count - 1; i++)
                {
                    if (GlobalClass.GeocercasComplemento[i].Tipo == "CUA")
                    {
                        GlobalClass.GeocercasComplemento[i].Visible = false;
                    }
                }
            }
            if (e != null) { GraficarZonasEnMapa(true); }
        }
        // Desbloquea Chapa
        private void cmdAbrirChapa_Click(object sender, System.EventArgs e)
        {
            // Desconecta loc servicios de monitoreo en vivo
            DetenerMonitoreoVivo();
            // Registra el comando en la tabla de comandos
            dgGridViewCommands.Rows.Add();
            dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
            dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = comVehiculosComandos.Text + ": Abriendo chapa...";
            try
            {
                dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
            }
            catch { }
            strComando = "ON1" + comVehiculosComandos.Text.PadLeft(6, ' ');
            strComando += Usuario.UserID.PadLeft(10, ' ');
            strComando += Usuario.Password.PadLeft(10, ' ');
            strComando += GlobalClass.NombrePC.PadLeft(20, ' ');
            if (objWinsock.CtlState == 7)
            {
                objWinsock.SendData(strComando);
            }
            // Reactiva los servicios de monitoreo en vivo
            IniciarMonitoreoVivo();
        }
        // Bloquea Chapa
        private void cmdCerrarChapa_Click(object sender, System.EventArgs e)
        {
            // Desconecta loc servicios de monitoreo en vivo
            DetenerMonitoreoVivo();
            // Envía el comando
            dgGridViewCommands.Rows.Add();
            dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
            dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = comVehiculosComandos.Text + ": Cerrando chapa...";
            try
            {
                dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
            }
            catch { }
            strComando = "ON2" + comVehiculosComandos.Text.PadLeft(6, ' ');
            strComando += Usuario.UserID.PadLeft(10, ' ');
            strComando += Usuario.Password.PadLeft(10, ' ');
            strComando += GlobalClass.NombrePC.PadLeft(20, ' ');
            if (objWinsock.CtlState == 7)
            {
                objWinsock.SendData(strComando);
            }
            // Reactiva los servicios de monitoreo en vivo
            IniciarMonitoreoVivo();
        }
        // Guarda la preferencia de mostrar las unidades accidentadas
        private void cmdUnidadesAccidente_CheckedChanged(object sender, System.EventArgs e)
        {
            if (cmdUnidadesAccidente.Checked) { Configuracion.MostrarUnidadesAccidente = true; }
            else { Configuracion.MostrarUnidadesAccidente = false; }
            GuardarConfiguracion();
        }
        // Evento que selecciona una unidad al hacer doble click en el Grid de Unidades Accidentadas
        private void dgGridViewUnidadesAccidente_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (dgGridViewUnidadesAccidente.RowCount > 0 && e.RowIndex != -1)
            {
                if (dgGridViewUnidadesAccidente["UnitID_Accidente", e.RowIndex].Value != null)
                {
                    // Selecciona la unidad de la tabla principal de unidades
                    for (int i = 0; i <= dgGridViewVehicles.RowCount - 1; i++)
                    {
                        if (dgGridViewUnidadesAccidente["UnitID_Accidente", e.RowIndex].Value.ToString() == dgGridViewVehicles["Vehicle_ID", i].Value.ToString())
                        {
                            dgGridViewVehicles.Rows[i].Visible = true;
                            dgGridViewVehicles.Rows[i].Selected = true;
                            dgGridViewVehicles.FirstDisplayedScrollingRowIndex = i;
                            break;
                        }
                    }
                }
            }
        }
        // Activa el auto-apagado
        private void cmdActivarAutoApagado_Click(object sender, EventArgs e)
        {
            // Desconecta los servicios de monitoreo en vivo
            DetenerMonitoreoVivo();
            // Registra el comando en la tabla de comandos
            dgGridViewCommands.Rows.Add();
            dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
            if (GlobalClass.Idioma == "Spanish")
            {
                dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = comVehiculosComandos.Text + ": Activando auto-apagado...";
            }
            else
            {
                dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = comVehiculosComandos.Text + ": Activating Auto-Off...";
            }
            try
            {
                dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
            }
            catch { }
            strComando = "MDG|";
            strComando = strComando + comVehiculosComandos.Text + "|";
            strComando += ">SSSU011<|";
            strComando = strComando + Usuario.UserID + "|";
            strComando = strComando + Usuario.Password + "|";
            strComando = strComando + GlobalClass.NombrePC + "|";
            if (objWinsock.CtlState == 7)
            {
                objWinsock.SendData(strComando);
            }
            // Reactiva el monitoreo en tiempo real
            IniciarMonitoreoVivo();
        }
        private void cmdDesactivarAutoApagado_Click(object sender, EventArgs e)
        {
            // Desconecta los servicios de monitoreo en vivo
            DetenerMonitoreoVivo();
            // Registra el comando en la tabla de comandos
            dgGridViewCommands.Rows.Add();
            dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
            if (GlobalClass.Idioma == "Spanish")
            {
                dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = comVehiculosComandos.Text + ": Activando monitoreo de fatiga...";
            }
            else
            {
                dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = comVehiculosComandos.Text + ": Activating Fatigue monitoring...";
            }
            try
            {
                dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
            }
            catch { }
            strComando = "MDG|";
            strComando = strComando + comVehiculosComandos.Text + "|";
            strComando += ">SSSU010<|";
            strComando = strComando + Usuario.UserID + "|";
            strComando = strComando + Usuario.Password + "|";
            strComando = strComando + GlobalClass.NombrePC + "|";
            if (objWinsock.CtlState == 7)
            {
                objWinsock.SendData(strComando);
            }
            // Reactiva el monitoreo en tiempo real
            IniciarMonitoreoVivo();
        }
        // Evento de click sobre el botón de borrar mensajes
        private void cmdLipiarAlarmas_Click(object sender, EventArgs e)
        {
            dgGridViewAlarmas.Rows.Clear();
            tabControlPanel.TabPages["tabAlarmas"].Text = "Alarmas";
            tabControlPanel.TabPages["tabAlarmas"].BackColor = System.Drawing.Color.Empty;
            cmdTabAlarmas.Text = "Alarmas";
            cmdTabAlarmas.ForeColor = System.Drawing.Color.White;
        }
    }
}
