/*
 * Runs the main form's startup: it builds shared global state and an HTTP client, puts many
 * controls into a disabled or hidden starting state, then reads a series of plain-text files from
 * the executable's folder. Those files are busqueda.cfg, mapsettings.cfg, eventviewer.cfg,
 * layout.cfg and salidas.cfg, read in that order. Each file is read line by line by position, and
 * every missing file or missing line falls back to a hard-coded default. The fields stReader,
 * strLinea and strLineaConfiguracion are reused from one file to the next, so each block
 * overwrites what the previous one left there. CargarURL only points the map web view at an
 * address, and Load uses it to show a splash page before the user is validated.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Web;
using UnitGetter;
using CardComputer;
using AxMSWinsockLib;
using System.Drawing;
using System.Media;
using System.Threading;
using System.Resources;
using System.IO.Ports;
using DataTransformations;
using System.Globalization;
using System.Drawing.Drawing2D;
using System.Security.AccessControl;
using System.Security.Cryptography;
using System.Timers;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using ZedGraph;
using DundasWinGauge;
using System.Xml.Serialization;
using SyraRen.NET.Clases.Plataforma;
using SyraRen.NET.Clases.Comunicaciones;
using SyraRen.NET.Clases.Comunicaciones.Modelos;
using Clases.Clientes.API.Modelos;
using System.Net.Http;
using System.Text.Json;
using SyraRen.NET.Clases.Modelos;
using System.Security.Policy;
using System.Runtime.CompilerServices;
using Clases.Clientes.API.Comun;
using Clases.Clientes.API.Modelos.Chofer;
using System.Net.Http.Headers;
using SyraRen.NET.PanelAdministracionConfiguracion;
using System.Net.Http.Json;
using SyraRen.NET.Clases;
using Newtonsoft.Json;
using System.Security.Cryptography.X509Certificates;
using SyraRen.NET.Clases.Neumaticos;
using static ValdeRen.EDU;
using static ValdeRen.RZB;
using ValdeRen.Clases.PanelImportarArchivos;
using SyraRen.NET.Clases.PanelTurnos;

namespace SyraRen.NET
{
    public partial class frmMainMenu : System.Windows.Forms.Form
    {

        #region "Manejo de eventos frmPrincipal"
        /// <summary>
        /// Load handler for the form. Steps run strictly in sequence. Later steps depend on earlier
        /// ones: the grid header checkbox needs dgGridViewVehicles built, the size globals are read
        /// after maximizing, and the layout values overwrite the default panel heights set just
        /// before them.
        /// </summary>
        private void frmMainMenu_Load(object sender, EventArgs e)
        {
            
            // Collapses the left panel of splitContainer1, so the form starts with only its second
            // panel shown.
            this.splitContainer1.Panel1Collapsed = true;

            // Inicializa la variable global cuando sea necesario
            objGlobal = new GlobalClass();
            objMT_API = MT_API.Instance;

            // A fresh client per form load. Clearing Accept and then adding application/json means
            // every request sent through this client advertises JSON as the only accepted type,
            // unless a request overrides it.
            httpClient = new HttpClient();
            httpClient.DefaultRequestHeaders.Accept.Clear();
            httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

            // The shared lists start empty rather than null, so code that enumerates or adds to
            // them before any data arrives does not need null checks.
            GlobalClass.VehiculoSeleccionado = new VehicleDatos();
            GlobalClass.VehicleDatos = new List<VehicleDatos>();
            GlobalClass.Choferes = new List<Chofer>();
            GlobalClass.Grupos = new List<Grupo>();
            GlobalClass.GeocercasComplemento = new List<Geocerca>();
            // Every label flag starts enabled, so all event types are labelled until some other
            // code turns individual flags off.
            GlobalClass.configuracionEtiquetas = new ConfiguracionEtiquetas
            {
                IgnicionON = true,
                IgnicionOFF = true,
                PuertaAbierta = true,
                Panico = true,
                SensorExternoON = true,
                ExtraccionCombustible = true,
                CargaCombustible = true,
                TemperaturaMaxima = true,
                TemperaturaMinima = true,
                AperturaTanque = true,
                LimiteSinMovimiento = true,
                LimiteSinMovimientoIgnicionON = true,
                LimiteIgnicionON = true,
                PuertaCerrada = true,
                SensorExternoOFF = true,
                Aceleron = true,
                FrenadoBrusco = true,
                ConduccionAgresivaCurva = true,
                ExcesoVelocidad = true,
                CambioAgresivoCarril = true,
                Distraccion = true,
                Fatiga = true,
                UsoCelular = true,
                Colision = true,
                ConduccionLluvia = true,
                NoDetectaConductor = true,
                ApagadoPorJamming = true,
                ApagadoPorAntiRobo = true,
                ViolacionNOM87 = true,
                SinCinturonSeguridad = true,
                Salida2ON = true,
                Salida2OFF = true,
                Salida3ON = true,
                Salida3OFF = true,
                FumandoCigarro = true,
                InmovilizadorON = true
            };

            // Cerrar sección IGF/IGX por default
            this.splitContainerTop.Panel2Collapsed = true;
            // The top container is given a fixed 25-pixel height with its second panel collapsed,
            // leaving only the first panel visible.
            this.splitContainerTop.Height = 25;
                        
            // Inicialización del array con un solo carácter
            SeparadorLlantas = new char[] { ';' };
            // Two separators, ';' and ',', kept as char arrays, the form string.Split accepts
            // directly.
            SeparadorLlantas2 = new char[] { ',' };
            this.chkCUA.Visible = false;
            this.chkCUA.Checked = false;

            // Environment.MachineName can throw when the name cannot be obtained; in that case
            // NombrePC becomes an empty string instead of stopping the load.
            try
            {
                GlobalClass.NombrePC = System.Environment.MachineName;
            }
            catch
            {
                GlobalClass.NombrePC = "";
            }

            // All of these start disabled or hidden at load, and AdministradorTaxis starts false,
            // so any feature that needs them must be switched on after this point.
            tabControlPrincipal.Enabled = false;
            cmdUnidadesDentroGeoCerca.Enabled = false;
            cmdCopiarGeocercas.Enabled = false;
            cmdAgregarGeoCerca.Enabled = false;
            cmdAgregarPlacemark.Enabled = false;
            cmdImportatPlacemark.Enabled = false;
            cmdExportarPlacemark.Enabled = false;
            cmdSeleccionarIconoPlacemark.Enabled = false;
            cmdEliminarPlacemark.Enabled = false;
            cmdModuloChat.Enabled = false;
            this.cmdTaxis.Visible = false;
            this.mnuConfiguracionTaxis.Visible = false;
            GlobalClass.AdministradorTaxis = false;

            // Agrega el control para seleccionar todas las unidades.
            Rectangle rectangle = dgGridViewVehicles.GetCellDisplayRectangle(0, -1, true);
            // Row index -1 asks GetCellDisplayRectangle for the header cell of column 0. The top
            // is then pinned at 3 pixels so the checkbox sits inside the header band.
            rectangle.Y = 3;
            // Shifts the box a quarter of the header cell's width to the right. For example, a
            // cell at X 0 with width 40 gives X = 0 + 40 / 4 = 10.
            rectangle.X = rectangle.Location.X + (rectangle.Width / 4);

            chkTodasUnidades.Name = "chkTodasUnidades";
            chkTodasUnidades.Size = new Size(16, 16);
            chkTodasUnidades.Location = rectangle.Location;
            // Checked is set to true before the handler is attached on the next line, so this
            // initial value does not raise chkTodasUnidades_CheckedChanged during load.
            chkTodasUnidades.Checked = true;
            chkTodasUnidades.CheckedChanged += chkTodasUnidades_CheckedChanged;
            // Adding the checkbox to the grid's own Controls collection makes its Location
            // relative to the grid, which is why the header cell rectangle can be used as its
            // position.
            dgGridViewVehicles.Controls.Add(chkTodasUnidades);
            
            // All four timestamps start at the load time, so any elapsed-time comparison against
            // them begins from zero.
            UltimoSIM = DateTime.Now;
            UltimoEDU = DateTime.Now;
            UltimoRZB = DateTime.Now;
            UltimoZBC = DateTime.Now;

            this.mnuAsignarRutas.Enabled = false;
            this.mnuAdministrarRutasReparto.Enabled = false;
            this.mnuAsignarRutasReparto.Enabled = false;
            this.mnuAdministrarHorariosRutasUrbanos.Enabled = false;
            this.mnuHorariosGeoCercas.Enabled = false;
            this.cmdEditarUnidad.Enabled = false;
            this.cmdNeumaticos.Enabled = false;
            this.cmdDashboardOperacion.Enabled = false;
            this.mnuPlantillasChoferes.Enabled = false;
            this.cmdHorarioPermitido.Enabled = false;
            this.mnuAlarmas.Visible = false;
            this.mnuAdministrarAlarmasGeoCercas.Enabled = false;
            this.mnuGrupos.Enabled = false;
            this.mnuUsuarios.Enabled = false;
            this.mnuGruposGeoCercas.Enabled = false;
            this.cmdViajes.Visible = false;
            this.cmdDetallesViaje.Enabled = false;
            this.cmdDetallesViaje.BackColor = Clases.Colores.bg_secondary;
            this.cmdDetallesViaje.ForeColor = Clases.Colores.text_secondary;


            //Evento para refrescar las unidades en memoria.
            RefrescoMemoria = DateTime.Now;

            try
            {
                // The icon path is relative to the current working directory. If the file is
                // missing or invalid, the exception is swallowed and the form keeps whatever icon
                // it already had.
                this.Icon = new Icon("App.ico");
            }
            catch
            {

            }

            // Sets the UI thread's culture to en-US, so number and date formatting and parsing on
            // this thread use '.' as the decimal separator. The coordinate defaults below, such as
            // "-101.00", are written in that form.
            System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");

            //Crea carpeta de iconos para unidades si no esxiste.
            try
            {
                // Creates the iconos folder under the current working directory; CreateDirectory
                // does nothing if the folder already exists, and any failure is ignored.
                Directory.CreateDirectory("iconos");
            }
            catch
            {

            }
            
            // ZoneID is held as the string "0", not a number.
            GlobalClass.ZoneID = "0";

            // '|' is stored in Separador as a one-element array; Separator, set further down,
            // holds '$' instead.
            this.Separador = new char[1];
            this.Separador[0] = '|';            

            // LeerConfiguracion runs before the settings.cfg check, so when that file is absent
            // the assignments below take effect after whatever it set.
            LeerConfiguracion();
            
            // The file path is built from the executable's folder, not the working directory, so
            // these files are found wherever the program is started from. When settings.cfg is
            // absent, the unit grids show the unit ID column instead of the economic-number
            // column, and most optional columns and features are turned off.
            if (!File.Exists(Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + "\\settings.cfg"))
            {
                GlobalClass.IDUtilizado = "Vehicle_ID";
                this.dgGridViewVehicles.Columns["Vehicle_ID"].Visible = true;
                this.dgGridViewVehicles.Columns["NumeroEconomico"].Visible = false;
                this.dgGridViewPanico.Columns["UnitIDPanico"].Visible = true;
                this.dgGridViewPanico.Columns["NoEconomicoPanico"].Visible = false;
                this.comNoEconomicosComandos.Visible = false;
                this.comVehiculosComandos.Visible = true;                
                GlobalClass.VistaServicios = false;                
                this.dgGridViewVehicles.Columns["cmdEstatus"].Visible = false;
                GlobalClass.MostrarStreetView = false;
                GlobalClass.MasInfoEtiquetasUnidades = false;
                GlobalClass.IconosFlechas = false;
                GlobalClass.ColumnaGrupo = false;
                GlobalClass.ColumnaBase = false;
                // The one feature in this default block that is turned on; the other flags set
                // here are false.
                GlobalClass.UnidadesCercanasPanico = true;
                this.dgGridViewVehicles.Columns["ZonaBase"].Visible = false;
                this.dgGridViewVehicles.Columns["Base"].Visible = false;
                Configuracion.ChoferEtiquetasUnidades = false;
                Configuracion.UsarEtiquetasGrises = false;
                Configuracion.MostrarUnidadesRetrasadas = false;
                Configuracion.MostrarUnidadesDentroZonaRiesgo = false;
                Configuracion.ColumnaCliente = false;
                Configuracion.ColumnaEstatus = false;
                Configuracion.RellenoGeocercas = false;
                GlobalClass.ColumnaChofer = false;
                Configuracion.MostrarUnidadesLlantas = false;
                Configuracion.MostrarUnidadesAccidente = false;
                this.cmdUnidadesLlantas.Checked = false;
            }

            //###################
            //Cargar filtros de búsqueda.
            //###################
            if (File.Exists(Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + "\\busqueda.cfg"))
            {
                // busqueda.cfg is read by line position: city, state, show-nearby-units flag,
                // show-nearby-geofences flag. Extra lines are ignored.
                stReader = new StreamReader(Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + "\\busqueda.cfg");
                strLinea = stReader.ReadLine();
                // ReadLine returns null past the end of the file, so a short file gives defaults
                // for its missing lines instead of failing.
                if (strLinea == null)
                {
                    strLinea = "";
                }

                GlobalClass.Ciudad = strLinea;

                strLinea = stReader.ReadLine();
                if (strLinea == null)
                {
                    // A missing state line inside an existing file yields "0", while a missing
                    // busqueda.cfg leaves Estado as an empty string.
                    strLinea = "0";
                }
                GlobalClass.Estado = strLinea;

                strLinea = stReader.ReadLine();
                if (strLinea == null)
                {
                    GlobalClass.MostrarUnidadesCercanas = true;
                }
                else
                {
                    // The comparison is exact and case-sensitive: only "True" turns the flag on,
                    // so "true" or "TRUE" turns it off. This differs from eventviewer.cfg, which
                    // compares case-insensitively.
                    if (strLinea == "True")
                    {
                        GlobalClass.MostrarUnidadesCercanas = true;
                    }
                    else
                    {
                        GlobalClass.MostrarUnidadesCercanas = false;
                    }
                }

                strLinea = stReader.ReadLine();
                if (strLinea == null)
                {
                    // Unlike the line before it, a missing fourth line leaves nearby geofences
                    // off.
                    GlobalClass.MostrarGeoCercasCercanas = false;
                }
                else
                {
                    if (strLinea == "True")
                    {
                        GlobalClass.MostrarGeoCercasCercanas = true;
                    }
                    else
                    {
                        GlobalClass.MostrarGeoCercasCercanas = false;
                    }
                }
                // Close is not reached if a ReadLine throws, because this block has no try/catch.
                stReader.Close();
            }
            else
            {
                // Defaults used when busqueda.cfg does not exist: no city or state filter, nearby
                // units on, nearby geofences off.
                GlobalClass.Ciudad = "";
                GlobalClass.Estado = "";
                GlobalClass.MostrarUnidadesCercanas = true;
                GlobalClass.MostrarGeoCercasCercanas = false;
            }

            //###################
            //Cargar tipo de mapa del usuario.
            //###################
            if (File.Exists(Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + "\\mapsettings.cfg"))
            {
                // mapsettings.cfg holds by position: view mode, map name, start longitude, start
                // latitude, start zoom. The coordinates and zoom are kept as strings.
                stReader = new StreamReader(Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + "\\mapsettings.cfg");
                strLinea = stReader.ReadLine();
                if (strLinea == null)
                {
                    strLinea = "0";
                }

                // Only the exact value "1" selects the custom view; anything else, including a
                // missing line (read as "0"), selects the default view. The two flags are always
                // set as opposites.
                if (strLinea == "1")
                {
                    GlobalClass.VistaPersonalizada = true;
                    GlobalClass.VistaDefault = false;
                }
                else
                {
                    GlobalClass.VistaDefault = true;
                    GlobalClass.VistaPersonalizada = false;
                }

                strLinea = stReader.ReadLine();
                if (strLinea == null)
                {
                    // With a missing second line, MapaStart becomes "Google Maps". strLinea is
                    // only replaced when the custom view is on; otherwise it stays null and falls
                    // through to the else branch below.
                    if (GlobalClass.VistaPersonalizada)
                    {
                        strLinea = "Google Maps";
                    }

                    GlobalClass.MapaStart = "Google Maps";
                }

                // Trace: lines "1" and "Bing Maps" give TipoMapa "VirtualEarth" and MapaStart
                // "Bing Maps". Lines "0" and "Bing Maps" set MapaStart but leave TipoMapa
                // unchanged. Any other map name sets TipoMapa to "GoogleMaps" and leaves MapaStart
                // as it was.
                if (strLinea == "Bing Maps")
                {
                    if (GlobalClass.VistaPersonalizada)
                    {
                        TipoMapa = "VirtualEarth";
                    }

                    GlobalClass.MapaStart = "Bing Maps";
                }
                else
                {
                    TipoMapa = "GoogleMaps";
                }

                strLinea = stReader.ReadLine();
                if (strLinea == null)
                {
                    // The coordinate and zoom defaults here match the values used when the whole
                    // file is missing.
                    strLinea = "-101.00";
                }
                GlobalClass.LonStart = strLinea;

                strLinea = stReader.ReadLine();
                if (strLinea == null)
                {
                    strLinea = "37.00";
                }
                GlobalClass.LatStart = strLinea;

                strLinea = stReader.ReadLine();
                if (strLinea == null)
                {
                    strLinea = "5";
                }
                GlobalClass.ZoomStart = strLinea;
                // As with busqueda.cfg, the reader is closed only when all five reads succeed.
                stReader.Close();
            }
            else
            {
                // Without mapsettings.cfg, TipoMapa and MapaStart are not assigned here; only the
                // view flags and the start position are given defaults.
                GlobalClass.VistaDefault = true;
                GlobalClass.VistaPersonalizada = false;
                GlobalClass.LonStart = "-101.00";
                GlobalClass.LatStart = "37.00";
                GlobalClass.ZoomStart = "5";
            }

            //###################
            //Cargar la configuración del visor de eventos.
            //###################
            if (File.Exists(Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + "\\eventviewer.cfg"))
            {
                // eventviewer.cfg holds three booleans, one per line, for VisorEventos001, 002 and
                // 003 in that order.
                stReader = new StreamReader(Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + "\\eventviewer.cfg");
                strLinea = stReader.ReadLine();
                if (strLinea == null)
                {
                    GlobalClass.VisorEventos001 = true;
                }
                else
                {
                    // ToUpper makes the check case-insensitive, so "true", "True" and "TRUE" all
                    // enable it; any other text disables it, and a missing line enables it.
                    if (strLinea.ToUpper() == "TRUE")
                    {
                        GlobalClass.VisorEventos001 = true;
                    }
                    else
                    {
                        GlobalClass.VisorEventos001 = false;
                    }
                }

                strLinea = stReader.ReadLine();
                if (strLinea == null)
                {
                    GlobalClass.VisorEventos002 = true;
                }
                else
                {
                    if (strLinea.ToUpper() == "TRUE")
                    {
                        GlobalClass.VisorEventos002 = true;
                    }
                    else
                    {
                        GlobalClass.VisorEventos002 = false;
                    }
                }

                strLinea = stReader.ReadLine();
                if (strLinea == null)
                {
                    GlobalClass.VisorEventos003 = true;
                }
                else
                {
                    if (strLinea.ToUpper() == "TRUE")
                    {
                        GlobalClass.VisorEventos003 = true;
                    }
                    else
                    {
                        GlobalClass.VisorEventos003 = false;
                    }
                }

                stReader.Close();
            }
            else
            {
                // Without eventviewer.cfg, all three event viewer flags are on.
                GlobalClass.VisorEventos001 = true;
                GlobalClass.VisorEventos002 = true;
                GlobalClass.VisorEventos003 = true;
            }
            

            // The tab is looked up by its key name; if no page has that key, the indexer returns
            // null and SelectedTab is set to null.
            this.tabControlPrincipal.SelectedTab = this.tabControlPrincipal.TabPages["tabPageVehiculos"];

            this.comTipoZona.SelectedIndex = 0;

            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;

            // '$' is stored separately from the '|' separator set earlier.
            this.Separator = new char[1];
            this.Separator[0] = '$';

            // A splash page is shown in the map view while startup continues; CargarURL sets the
            // web view's Source to this address.
            CargarURL("http://203.0.113.10:5400/mtdesktop/mt-desktop-splash.htm");

            // The size globals are read after the state change to maximized, not before it.
            this.WindowState = FormWindowState.Maximized;

            GlobalClass.AltoPantalla = this.Height;
            GlobalClass.AnchoPantalla = this.Width;

            // Language is applied before ValidateUser runs, so any text that validation shows
            // comes after the language change.
            CambiarIdioma();
            ValidateUser();

            // Panel heights default to 158 and 142; layout.cfg may replace these values further
            // down.
            GlobalClass.AltoPanelUnidades = 158;
            GlobalClass.AltoPanelGeoCercas = 142;

            // SplitterDistance throws when the value does not fit the container's current size, so
            // each assignment is wrapped and a failure leaves the control as it was. The grid
            // heights are 26 and 40 pixels less than their splitter distances.
            try
            {
                //Se inicializa el panel de altura de unidades en 158.
                this.splitContainerUnidades.SplitterDistance = 158;
                this.dgGridViewVehicles.Height = 132;
            }
            catch
            {

            }

            try
            {
                //Se inicializa el panel de altura de geocercas en 142.
                this.splitContainerGeocercas.SplitterDistance = 142;
                this.dgGridViewZonas.Height = 102;
            }
            catch
            {

            }

            // layout.cfg is read by line position: units panel height, geofence panel height, nine
            // filter checkboxes (BAS, STD, CLI, GAS, ROU, DOS, MTO, CHP, OFF), one more numeric
            // line, and finally the detail tab choice.
            if (File.Exists(Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + "\\layout.cfg"))
            {
                //-------------------
                //INTENTAR CARGAR EL LAYOUT DE ALTURAS DE PANELES Y FILTROS DEL USUARIO.
                //-------------------
                try
                {
                    // Everything inside this try shares one catch. Any failure that the inner try
                    // blocks do not absorb, including a line missing before the last one, jumps
                    // straight to the defaults below.
                    stReader = new StreamReader(Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + "\\layout.cfg");
                    // Split on '#' treats anything after the first '#' as a trailing note. For
                    // example, "200#alto unidades" gives element [0] = "200". If the line is
                    // missing, ReadLine returns null, Split throws, and the outer catch runs.
                    strLineaConfiguracion = stReader.ReadLine().Split(new char[] { '#' });
                    // An empty or whitespace-only value skips the assignment, keeping the default
                    // set earlier.
                    if (strLineaConfiguracion[0] != null && strLineaConfiguracion[0].Trim() != "" && !strLineaConfiguracion[0].Trim().StartsWith("#"))
                    {
                        //Asigna altura del panel de Unidades bajo demanda.
                        GlobalClass.AltoPanelUnidades = int.Parse(strLineaConfiguracion[0]);

                        try
                        {
                            // If the stored height does not fit the container, the splitter keeps
                            // the 158 set earlier, while AltoPanelUnidades holds the file's value.
                            this.splitContainerUnidades.SplitterDistance = GlobalClass.AltoPanelUnidades;
                        }
                        catch
                        {
                            //error altura de panel se toman los valores de default.    
                        }
                    }

                    strLineaConfiguracion = stReader.ReadLine().Split(new char[] { '#' });
                    if (strLineaConfiguracion[0] != null && strLineaConfiguracion[0].Trim() != "" && !strLineaConfiguracion[0].Trim().StartsWith("#"))
                    {
                        //Asigna altura del panel de Geocercas bajo demanda.
                        GlobalClass.AltoPanelGeoCercas = int.Parse(strLineaConfiguracion[0]);

                        try
                        {
                            this.splitContainerGeocercas.SplitterDistance = GlobalClass.AltoPanelGeoCercas;
                        }
                        catch
                        {
                            //error altura de panel se toman los valores de default.    
                        }
                    }

                    // Third line: the BAS filter. bool.Parse accepts "true" or "false" in any case
                    // with surrounding spaces, and anything else leaves the checkbox unchanged.
                    strLineaConfiguracion = stReader.ReadLine().Split(new char[] { '#' });
                    if (strLineaConfiguracion[0] != null && strLineaConfiguracion[0].Trim() != "" && !strLineaConfiguracion[0].Trim().StartsWith("#"))
                    {
                        try
                        {
                            //Filtro de unidades "ADMINISTRADOR".
                            this.chkBAS.Checked = bool.Parse(strLineaConfiguracion[0]);
                        }
                        catch
                        {
                            //error tomar valor de default.    
                        }
                    }

                    // Fourth line: the STD filter. Note the order of this line and the next: STD
                    // comes before CLI in the file.
                    strLineaConfiguracion = stReader.ReadLine().Split(new char[] { '#' });
                    if (strLineaConfiguracion[0] != null && strLineaConfiguracion[0].Trim() != "" && !strLineaConfiguracion[0].Trim().StartsWith("#"))
                    {
                        try
                        {
                            //Filtro de unidades "STANDARD".
                            this.chkSTD.Checked = bool.Parse(strLineaConfiguracion[0]);
                        }
                        catch
                        {
                            //error tomar valor de default.    
                        }
                    }

                    // Fifth line: the CLI filter.
                    strLineaConfiguracion = stReader.ReadLine().Split(new char[] { '#' });
                    if (strLineaConfiguracion[0] != null && strLineaConfiguracion[0].Trim() != "" && !strLineaConfiguracion[0].Trim().StartsWith("#"))
                    {
                        try
                        {
                            //Filtro de unidades de Clientes.
                            this.chkCLI.Checked = bool.Parse(strLineaConfiguracion[0]);
                        }
                        catch
                        {
                            //error tomar valor de default.    
                        }
                    }

                    // Sixth line: the GAS filter.
                    strLineaConfiguracion = stReader.ReadLine().Split(new char[] { '#' });
                    if (strLineaConfiguracion[0] != null && strLineaConfiguracion[0].Trim() != "" && !strLineaConfiguracion[0].Trim().StartsWith("#"))
                    {
                        try
                        {
                            //Filtro de unidades "GASOLINA".
                            this.chkGAS.Checked = bool.Parse(strLineaConfiguracion[0]);
                        }
                        catch
                        {
                            //error tomar valor de default.    
                        }
                    }

                    // Seventh line: the ROU filter.
                    strLineaConfiguracion = stReader.ReadLine().Split(new char[] { '#' });
                    if (strLineaConfiguracion[0] != null && strLineaConfiguracion[0].Trim() != "" && !strLineaConfiguracion[0].Trim().StartsWith("#"))
                    {
                        try
                        {
                            //Filtro de unidades "RUTAS".
                            this.chkROU.Checked = bool.Parse(strLineaConfiguracion[0]);
                        }
                        catch
                        {
                            //error tomar valor de default.    
                        }
                    }

                    // Eighth line: the DOS filter.
                    strLineaConfiguracion = stReader.ReadLine().Split(new char[] { '#' });
                    if (strLineaConfiguracion[0] != null && strLineaConfiguracion[0].Trim() != "" && !strLineaConfiguracion[0].Trim().StartsWith("#"))
                    {
                        try
                        {
                            //Filtro de unidades "DOSIFICADORAS".
                            this.chkDOS.Checked = bool.Parse(strLineaConfiguracion[0]);
                        }
                        catch
                        {
                            //error tomar valor de default.    
                        }
                    }

                    // Ninth line: the MTO filter.
                    strLineaConfiguracion = stReader.ReadLine().Split(new char[] { '#' });
                    if (strLineaConfiguracion[0] != null && strLineaConfiguracion[0].Trim() != "" && !strLineaConfiguracion[0].Trim().StartsWith("#"))
                    {
                        try
                        {
                            //Filtro de unidades "MAQUINARIA".
                            this.chkMTO.Checked = bool.Parse(strLineaConfiguracion[0]);
                        }
                        catch
                        {
                            //error tomar valor de default.    
                        }
                    }

                    // Tenth line: the CHP filter.
                    strLineaConfiguracion = stReader.ReadLine().Split(new char[] { '#' });
                    if (strLineaConfiguracion[0] != null && strLineaConfiguracion[0].Trim() != "" && !strLineaConfiguracion[0].Trim().StartsWith("#"))
                    {
                        try
                        {
                            //Filtro de unidades "CHIPS DEBUG".
                            this.chkCHP.Checked = bool.Parse(strLineaConfiguracion[0]);
                        }
                        catch
                        {
                            //error tomar valor de default.    
                        }
                    }

                    // Eleventh line: the OFF filter.
                    strLineaConfiguracion = stReader.ReadLine().Split(new char[] { '#' });
                    if (strLineaConfiguracion[0] != null && strLineaConfiguracion[0].Trim() != "" && !strLineaConfiguracion[0].Trim().StartsWith("#"))
                    {
                        try
                        {
                            //Filtro de unidades OFFLINE.
                            this.chkOFF.Checked = bool.Parse(strLineaConfiguracion[0]);
                        }
                        catch
                        {
                            //error tomar valor de default.    
                        }
                    }

                    // Twelfth line: parsed as an integer, but it changes only the local array
                    // element. Reading it still advances the reader, so the tab choice on the next
                    // line is read from the right position.
                    strLineaConfiguracion = stReader.ReadLine().Split(new char[] { '#' });
                    if (strLineaConfiguracion[0] != null && strLineaConfiguracion[0].Trim() != "" && !strLineaConfiguracion[0].Trim().StartsWith("#"))
                    {
                        try
                        {
                            if (int.Parse(strLineaConfiguracion[0]) == 1)
                            {
                                strLineaConfiguracion[0] = "0";
                            }
                        }
                        catch
                        {
                            //error tomar valor de default.    
                        }
                    }

                    // Unlike the lines above, the last line is checked for null, so a file ending
                    // after the twelfth line keeps everything already applied instead of falling
                    // into the catch.
                    String strLinea = stReader.ReadLine();
                    if (strLinea != null)
                    {
                        strLineaConfiguracion = strLinea.Split(new char[] { '#' });
                        if (strLineaConfiguracion[0] != null && strLineaConfiguracion[0].Trim() != "" && !strLineaConfiguracion[0].Trim().StartsWith("#"))
                        {
                            try
                            {
                                // The value 1 shows the vehicle data tab; any other integer shows
                                // the ignition details tab. Non-numeric text does neither. Both
                                // handlers are called directly with null sender and event
                                // arguments.
                                if (int.Parse(strLineaConfiguracion[0]) == 1)
                                {
                                    //Mostrar datos del vehiculo
                                    strLineaConfiguracion[0] = "0";
                                    cmdTabDatosVehiculo_Click(null, null);
                                }
                                else
                                {
                                    //Mostrar detalles de ignición
                                    cmdTabDetallesIgnicion_Click(null, null);
                                }
                            }
                            catch
                            {
                                //error tomar valor de default.    
                            }
                        }
                    }

                    // The reader is closed here on success. After an exception it is closed in the
                    // catch below.
                    stReader.Close();
                }
                catch
                {
                    // If the StreamReader constructor itself threw, stReader still refers to an
                    // earlier, already closed reader, and closing it again has no effect.
                    stReader?.Close();
                    //Toma los valores de default.
                    this.chkBAS.Checked = true;
                    // These defaults override any filter values applied before the failure, while
                    // panel heights already applied keep their values.
                    this.chkCLI.Checked = true;
                    this.chkSTD.Checked = true;
                    this.chkGAS.Checked = true;
                    this.chkMTO.Checked = true;
                    this.chkCHP.Checked = true;
                    this.chkOFF.Checked = true;
                }

            }
            else
            {
                //Toma los valores de default.
                this.chkBAS.Checked = true;
                // With no layout.cfg, the same seven filters start checked, and the panel heights
                // stay at 158 and 142.
                this.chkCLI.Checked = true;
                this.chkSTD.Checked = true;
                this.chkGAS.Checked = true;
                this.chkMTO.Checked = true;
                this.chkCHP.Checked = true;
                this.chkOFF.Checked = true;
            }

            //#################################################
            //ESTABLECER TIEMPO EN SEGUNDOS PARA AVISO DE SALIDAS 2-5.
            //#################################################
            if (File.Exists(Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + "\\salidas.cfg"))
            {
                //-------------------
                //INTENTAR SEGUNDOS SALIDAS 2 - 5 DEL USUARIO.
                //-------------------
                try
                {
                    // salidas.cfg supplies the warning time in seconds for outputs 2 to 5. The
                    // first line is read and discarded, and lines two to five map to outputs 2 to
                    // 5. For example, "30#segundos" on line two sets output 2 to 30.
                    stReader = new StreamReader(Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + "\\salidas.cfg");
                    // Only advances past the first line; its content is overwritten by the next
                    // read without being used.
                    strLineaConfiguracion = stReader.ReadLine().Split(new char[] { '#' });

                    // A value that is not an integer, or that the control rejects, sets that
                    // output to 0 instead of aborting the remaining lines. A blank value leaves
                    // the control as it was.
                    strLineaConfiguracion = stReader.ReadLine().Split(new char[] { '#' });
                    if (strLineaConfiguracion[0] != null && strLineaConfiguracion[0].Trim() != "" && !strLineaConfiguracion[0].Trim().StartsWith("#"))
                    {
                        try
                        {
                            //Asigna el tiempo en segundos al TextBox de la Salida#2.
                            txtSegundosSalida2.Value = int.Parse(strLineaConfiguracion[0]);
                        }
                        catch
                        {
                            //error
                            txtSegundosSalida2.Value = 0;
                        }
                    }

                    strLineaConfiguracion = stReader.ReadLine().Split(new char[] { '#' });
                    if (strLineaConfiguracion[0] != null && strLineaConfiguracion[0].Trim() != "" && !strLineaConfiguracion[0].Trim().StartsWith("#"))
                    {
                        try
                        {
                            //Asigna el tiempo en segundos al TextBox de la Salida#3.
                            txtSegundosSalida3.Value = int.Parse(strLineaConfiguracion[0]);
                        }
                        catch
                        {
                            //error
                            txtSegundosSalida3.Value = 0;
                        }
                    }

                    strLineaConfiguracion = stReader.ReadLine().Split(new char[] { '#' });
                    if (strLineaConfiguracion[0] != null && strLineaConfiguracion[0].Trim() != "" && !strLineaConfiguracion[0].Trim().StartsWith("#"))
                    {
                        try
                        {
                            //Asigna el tiempo en segundos al TextBox de la Salida#4.
                            txtSegundosSalida4.Value = int.Parse(strLineaConfiguracion[0]);
                        }
                        catch
                        {
                            //error
                            txtSegundosSalida4.Value = 0;
                        }
                    }

                    strLineaConfiguracion = stReader.ReadLine().Split(new char[] { '#' });
                    if (strLineaConfiguracion[0] != null && strLineaConfiguracion[0].Trim() != "" && !strLineaConfiguracion[0].Trim().StartsWith("#"))
                    {
                        try
                        {
                            //Asigna el tiempo en segundos al TextBox de la Salida#5.
                            txtSegundosSalida5.Value = int.Parse(strLineaConfiguracion[0]);
                        }
                        catch
                        {
                            //error
                            txtSegundosSalida5.Value = 0;
                        }
                    }

                    // Reached only when lines two to five all exist; a missing one makes Split
                    // throw on null and sends control to the catch.
                    stReader.Close();
                }
                catch
                {
                    // Any failure in the file resets all four outputs to 0, including those
                    // already read correctly.
                    stReader?.Close();
                    //Toma los valores de default.
                    txtSegundosSalida2.Value = 0;
                    txtSegundosSalida3.Value = 0;
                    txtSegundosSalida4.Value = 0;
                    txtSegundosSalida5.Value = 0;
                }
                
            }
            else
            {
                //Toma los valores de default.
                txtSegundosSalida2.Value = 0;
                // Without salidas.cfg, every output warning time is 0.
                txtSegundosSalida3.Value = 0;
                txtSegundosSalida4.Value = 0;
                txtSegundosSalida5.Value = 0;
            }
        }

        /// <summary>
        /// Used by Load to show the splash page.
        /// </summary>
        private void CargarURL(string browserURL)
        {
            // Setting Source starts navigation in the WebView2 control. The Uri constructor throws
            // UriFormatException for a malformed address, and nothing here catches it.
            webViewMap.Source = new Uri(browserURL);
        }

        #endregion
    }
}
