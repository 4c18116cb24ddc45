/*
 * Prepares the main tracking window when it loads, first clearing the shared session state held in
 * GlobalClass and disabling every function that needs a logged-in user. It then reads a series of
 * optional text files kept next to the executable, each line by line in a fixed order, with a
 * default for every missing line or missing file. Values go either into GlobalClass or straight
 * onto controls. After the map view is pointed at its start page and the user is validated, the
 * saved splitter positions and grid columns are restored through DistribucionVentanas, and
 * GuardarDistribucion writes the same splitters back under the same keys.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Media;
using System.Threading;
using System.IO.Ports;
using System.Globalization;
using ZedGraph;
using Newtonsoft.Json;
using SyraRen.NET.Clases;

namespace SyraRen.NET
{
    public partial class frmMainMenu : Form
    {
        /// <summary>
        /// Runs as the form's Load handler. The order of steps matters: defaults are set first,
        /// then LeerConfiguracion and the configuration files override them, then the splash page
        /// loads and ValidateUser runs, and only after that are panel sizes and the saved layout
        /// applied. Each value read from a file therefore lands after its matching default.
        /// </summary>
        private void frmMainMenu_Load(object sender, EventArgs e)
        {    
            // The left panel of the main split starts hidden.
            splitContainer1.Panel1Collapsed = true;
            objMT_API = MT_API.Instance;
            httpClient = SyraRen.NET.Clases.ClienteHttp.Compartido;

            // Every collection and the selected vehicle in GlobalClass is replaced with an empty
            // instance, so nothing from an earlier session survives and later code can add to
            // these lists without a null check.
            GlobalClass.VehiculoSeleccionado = new VehicleDatos();
            GlobalClass.VehicleDatos = new List<VehicleDatos>();
            GlobalClass.Choferes = new List<Chofer>();
            GlobalClass.Grupos = new List<Grupo>();
            GlobalClass.GeocercasComplemento = new List<Geocerca>();
            // Every label flag starts enabled, so all event types are labelled until something
            // later in the program turns individual flags off.
            GlobalClass.configuracionEtiquetas = new ConfiguracionEtiquetas {
                IgnicionON = true, IgnicionOFF = true, PuertaAbierta = true, Panico = true, SensorExternoON = true, ExtraccionCombustible = true,
                CargaCombustible = true, TemperaturaMaxima = true, TemperaturaMinima = true, AperturaTanque = true, LimiteSinMovimiento = true,
                LimiteSinMovimientoIgnicionON = true, LimiteIgnicionON = true, PuertaCerrada = true, SensorExternoOFF = true,
                Aceleron = true, FrenadoBrusco = true, ConduccionAgresivaCurva = true, ExcesoVelocidad = true, CambioAgresivoCarril = true, Distraccion = true,
                Fatiga = true, UsoCelular = true, Colision = true, ConduccionLluvia = true, NoDetectaConductor = true, 
                ApagadoPorJamming = true, ApagadoPorAntiRobo = true, ViolacionNOM87 = true, 
                SinCinturonSeguridad = true, Salida2ON = true, Salida2OFF = true, Salida3ON = true, Salida3OFF = true,
                FumandoCigarro = true, InmovilizadorON = true
            };

            // Collapsing the second panel leaves only the first, and the fixed height of 25 keeps
            // the top strip to a single row.
            splitContainerTop.Panel2Collapsed = true;
            splitContainerTop.Height = 25;
            this.chkCUA.Visible = false;
            this.chkCUA.Checked = false;


            // Environment.MachineName can throw when the name cannot be read; the fallback is an
            // empty string, so NombrePC is never null after this block.
            try
            {
                GlobalClass.NombrePC = System.Environment.MachineName;
            }
            catch
            {
                GlobalClass.NombrePC = "";
            }

            // These commands stay disabled or hidden until a successful login turns them on, so no
            // part of the user interface can be used before the session exists.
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

            // GetCellDisplayRectangle with row -1 returns the header cell of column 0 in grid
            // coordinates. The checkbox is placed 3 pixels from the top and a quarter of the way
            // across that cell; for a header at X 40 with width 60 the box lands at X 55. If the
            // column is not displayed, the rectangle is empty and the box sits at X 0.
            Rectangle _Rect = dgGridViewVehicles.GetCellDisplayRectangle(0, -1, true);
            _Rect.Y = 3;
            _Rect.X = _Rect.Location.X + (_Rect.Width / 4);
            chkTodasUnidades.Name = "chkTodasUnidades";
            chkTodasUnidades.Size = new Size(16, 16);
            chkTodasUnidades.Location = _Rect.Location;
            chkTodasUnidades.Checked = true;
            // The handler is attached after Checked is set to true, so the initial check does not
            // fire chkTodasUnidades_CheckedChanged during load.
            chkTodasUnidades.CheckedChanged += new EventHandler(chkTodasUnidades_CheckedChanged);
            // Adding the checkbox as a child of the grid makes its Location relative to the grid's
            // client area, which is why the header rectangle can be used as is.
            dgGridViewVehicles.Controls.Add(chkTodasUnidades);

            // Both timestamps start at load time rather than at their default minimum value.
            UltimoRZB = System.DateTime.Now;
            UltimoZBC = System.DateTime.Now;
            mnuAsignarRutas.Enabled = false;
            mnuAdministrarRutasReparto.Enabled = false;
            mnuAsignarRutasReparto.Enabled = false;
            mnuAdministrarHorariosRutasUrbanos.Enabled = false;
            mnuHorariosGeoCercas.Enabled = false;
            cmdEditarUnidad.Enabled = false;
            cmdNeumaticos.Enabled = false;
            cmdDashboardOperacion.Enabled = false;
            mnuPlantillasChoferes.Enabled = false;
            cmdHorarioPermitido.Enabled = false;
            mnuAlarmas.Visible = false;
            mnuAdministrarAlarmasGeoCercas.Enabled = false;
            mnuGrupos.Enabled = false;
            mnuUsuarios.Enabled = false;
            mnuGruposGeoCercas.Enabled = false;
            cmdViajes.Visible = false;
            cmdDetallesViaje.Enabled = false;
            // The disabled trip-detail button is also given the secondary colours, so it looks
            // inactive as well as being inactive.
            cmdDetallesViaje.BackColor = SyraRen.NET.Clases.Colores.bg_secondary;
            cmdDetallesViaje.ForeColor = SyraRen.NET.Clases.Colores.text_secondary;

            RefrescoMemoria = System.DateTime.Now;
            // The icon, like the configuration files below, is located through the executable's
            // folder.
            this.Icon = new Icon(Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + @"\App.ico");
            // From here on, number and date parsing and formatting on this thread use the en-US
            // culture, so values such as -101.00 or a plain integer read from the files below
            // parse with a dot separator whatever the machine's regional settings are.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            try
            {
                // CreateDirectory does nothing when the folder already exists, and any failure,
                // such as missing permissions, is ignored so the load continues.
                System.IO.Directory.CreateDirectory("iconos");
            }
            catch
            {
            }
            // The zone id is kept as text, and "0" is its starting value.
            GlobalClass.ZoneID = "0";
            // Two different separator fields are set in this method: this one holds a pipe, and
            // Separator, set later, holds a dollar sign.
            Separador = new char[1] { '|' };
            LeerConfiguracion();

            // busqueda.cfg is read positionally, one value per line: city, state, show nearby
            // units and show nearby geofences. A file with fewer lines keeps the defaults for the
            // missing ones, because ReadLine returns null at the end of the file.
            if (File.Exists(Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + @"\busqueda.cfg"))
            {
                stReader = new StreamReader(Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + @"\busqueda.cfg");

                strLinea = stReader.ReadLine();
                if (strLinea == null)
                {
                    strLinea = "";
                }
                GlobalClass.Ciudad = strLinea; // CIUDAD

                strLinea = stReader.ReadLine();
                if (strLinea == null)
                {
                    // A missing state line gives "0" here, while a missing file gives an empty
                    // string in the else branch, so the two cases leave different values.
                    strLinea = "0";
                }
                GlobalClass.Estado = strLinea; // ESTADO

                strLinea = stReader.ReadLine();
                if (strLinea == null)
                {
                    GlobalClass.MostrarUnidadesCercanas = true;
                }
                else
                {
                    // The comparison is exact and case-sensitive: only "True" enables the flag, so
                    // "true" or "TRUE" turns it off. Only a missing line keeps the default of
                    // true.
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
                    // Unlike the previous flag, a missing line here means off, and again only the
                    // exact text "True" turns it on.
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

                stReader.Close();

            }
            else
            {
                // Without the file, the search settings fall back to the same values used for
                // missing lines, except the state, which becomes empty rather than "0".
                GlobalClass.Ciudad = "";
                GlobalClass.Estado = "";
                GlobalClass.MostrarUnidadesCercanas = true;
                GlobalClass.MostrarGeoCercasCercanas = false;
            }

            // mapsettings.cfg holds, one per line: the view mode, the map name, the start
            // longitude, latitude and zoom, and an optional base-map provider. The coordinates and
            // zoom are kept as the raw text read, with no parsing here.
            if (File.Exists(Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + @"\mapsettings.cfg"))
            {
                stReader = new StreamReader(Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + @"\mapsettings.cfg");

                strLinea = stReader.ReadLine();
                if (strLinea == null)
                {
                    strLinea = "0";
                }
                // Only "1" selects the custom view; any other text, including a missing line,
                // selects the default view. The two flags are always set as opposites.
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
                    // With no map line, the custom view is treated as if "Google Maps" had been
                    // read, and MapaStart becomes "Google Maps" in either mode.
                    if (GlobalClass.VistaPersonalizada == true)
                    {
                        strLinea = "Google Maps";
                    }
                    GlobalClass.MapaStart = "Google Maps";
                }

                // Trace of the cases: "Bing Maps" with the custom view sets TipoMapa to
                // VirtualEarth and MapaStart to Bing Maps. "Bing Maps" with the default view sets
                // only MapaStart and leaves TipoMapa as it was. Any other text sets TipoMapa to
                // GoogleMaps and leaves MapaStart untouched, unless the line was missing.
                if (strLinea == "Bing Maps")
                {
                    if (GlobalClass.VistaPersonalizada == true)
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
                    // Missing coordinate and zoom lines fall back to the same text used when the
                    // whole file is absent.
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

                // Proveedor de mapa base ("Leaflet" o cualquier otro valor = Google Maps).
                // Campo 5 — opcional, las configuraciones antiguas lo omiten.
                strLinea = stReader.ReadLine();
                // Only the exact text "Leaflet" picks that provider; a missing sixth line, from a
                // file that predates it, or any other value gives "Google".
                GlobalClass.ProveedorMapa = (strLinea == "Leaflet") ? "Leaflet" : "Google";

                stReader.Close();
            }
            else
            {
                // When the file is absent, ProveedorMapa, MapaStart and TipoMapa are not assigned
                // here and keep whatever values they already hold.
                GlobalClass.VistaDefault = true;
                GlobalClass.VistaPersonalizada = false;
                GlobalClass.LonStart = "-101.00";
                GlobalClass.LatStart = "37.00";
                GlobalClass.ZoomStart = "5";
            }

            // eventviewer.cfg has one line per event viewer. Here the comparison ignores case, so
            // "true" and "TRUE" both count, and a missing line or a missing file leaves the viewer
            // on.
            if (File.Exists(Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + @"\eventviewer.cfg"))
            {
                stReader = new StreamReader(Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + @"\eventviewer.cfg");

                strLinea = stReader.ReadLine();
                if (strLinea == null)
                {
                    GlobalClass.VisorEventos001 = true;
                }
                else
                {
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
                GlobalClass.VisorEventos001 = true;
                GlobalClass.VisorEventos002 = true;
                GlobalClass.VisorEventos003 = true;
            }

            // TabPages looks the page up by its Name, so renaming the tab page breaks this
            // selection.
            tabControlPrincipal.SelectedTab = tabControlPrincipal.TabPages["tabPageVehiculos"];
            comTipoZona.SelectedIndex = 0;
            // This turns off the check that throws when a control is touched from a thread other
            // than the one that created it, for every control in the process.
            Control.CheckForIllegalCrossThreadCalls = false;
            Separator = new char[1] { '$' };
            // Starts the WebView2 navigation to the splash page before the user is validated, so
            // the map area has content while login runs.
            CargarURL("http://203.0.113.10:5400/mtdesktop/mt-desktop-splash.htm");

            // The screen size is read right after maximizing, so GlobalClass records the
            // dimensions the form reports at that moment.
            this.WindowState = FormWindowState.Maximized;
            GlobalClass.AltoPantalla = this.Height;
            GlobalClass.AnchoPantalla = this.Width;
            CambiarIdioma();
            // ValidateUser must stay ahead of RestaurarDistribucion, which returns without doing
            // anything unless GlobalClass.LoginSuccess is already true.
            ValidateUser();

            // Default panel heights are stored in GlobalClass before layout.cfg is read, so they
            // stand whenever the file is missing or its first lines are blank.
            GlobalClass.AltoPanelUnidades = 158;
            GlobalClass.AltoPanelGeoCercas = 142;


            // Setting SplitterDistance throws when the value does not fit the container's current
            // size and minimum panel sizes; the exception is swallowed and the splitter keeps its
            // designer position.
            try
            {
                splitContainerUnidades.SplitterDistance = 158;
                dgGridViewVehicles.Height = 132;
            }
            catch
            {

            }


            try
            {
                splitContainerGeocercas.SplitterDistance = 142;
                dgGridViewZonas.Height = 102;
            }
            catch
            {

            }


            // si existe el archivo con el layout configurado, cargarlo para ajustarlo a las preferencias del usuario
            if (File.Exists(Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + @"\layout.cfg"))
            {
                try
                {
                    // layout.cfg is positional. Each line is split at '#' and only the text before
                    // it is used, so "200 #units" yields "200 ", which int.Parse and bool.Parse
                    // accept because both ignore surrounding spaces. The lines are: two panel
                    // heights, nine filter checkboxes, a line that is read without being applied,
                    // and an optional tab choice.
                    stReader = new StreamReader(Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + @"\layout.cfg");

                    {
                        // ReadLine returns null once the file runs out, and calling Split on null
                        // throws. The outer catch then checks seven filters, so a short file keeps
                        // what was already applied and resets those filters.
                        strLineaConfiguracion = stReader.ReadLine().Split(new char[] { '#' });
                        if (strLineaConfiguracion[0] != null)
                        {
                            if (strLineaConfiguracion[0].Trim() != "")
                            {
                                if (strLineaConfiguracion[0].Trim().StartsWith("#") == false)
                                {
                                    // This parse has no inner try, so a non-numeric height goes to
                                    // the outer catch, which skips every remaining line of the
                                    // file. A number that the splitter rejects is stored in
                                    // GlobalClass anyway.
                                    GlobalClass.AltoPanelUnidades = int.Parse(strLineaConfiguracion[0]);
                                    try
                                    {
                                        splitContainerUnidades.SplitterDistance = GlobalClass.AltoPanelUnidades;
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                        }

                        strLineaConfiguracion = stReader.ReadLine().Split(new char[] { '#' });
                        if (strLineaConfiguracion[0] != null)
                        {
                            if (strLineaConfiguracion[0].Trim() != "")
                            {
                                if (strLineaConfiguracion[0].Trim().StartsWith("#") == false)
                                {
                                    GlobalClass.AltoPanelGeoCercas = int.Parse(strLineaConfiguracion[0]);
                                    try
                                    {
                                        splitContainerGeocercas.SplitterDistance = GlobalClass.AltoPanelGeoCercas;
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                        }

                        strLineaConfiguracion = stReader.ReadLine().Split(new char[] { '#' });
                        if (strLineaConfiguracion[0] != null)
                        {
                            if (strLineaConfiguracion[0].Trim() != "")
                            {
                                if (strLineaConfiguracion[0].Trim().StartsWith("#") == false)
                                {
                                    try
                                    {
                                        // Each filter line has its own try, so text that is not a
                                        // boolean leaves just that checkbox unchanged and reading
                                        // continues with the next line.
                                        chkBAS.Checked = bool.Parse(strLineaConfiguracion[0]);
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                        }

                        strLineaConfiguracion = stReader.ReadLine().Split(new char[] { '#' });
                        if (strLineaConfiguracion[0] != null)
                        {
                            if (strLineaConfiguracion[0].Trim() != "")
                            {
                                if (strLineaConfiguracion[0].Trim().StartsWith("#") == false)
                                {
                                    try
                                    {
                                        chkSTD.Checked = bool.Parse(strLineaConfiguracion[0]);
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                        }

                        strLineaConfiguracion = stReader.ReadLine().Split(new char[] { '#' });
                        if (strLineaConfiguracion[0] != null)
                        {
                            if (strLineaConfiguracion[0].Trim() != "")
                            {
                                if (strLineaConfiguracion[0].Trim().StartsWith("#") == false)
                                {
                                    try
                                    {
                                        chkCLI.Checked = bool.Parse(strLineaConfiguracion[0]);
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                        }

                        strLineaConfiguracion = stReader.ReadLine().Split(new char[] { '#' });
                        if (strLineaConfiguracion[0] != null)
                        {
                            if (strLineaConfiguracion[0].Trim() != "")
                            {
                                if (strLineaConfiguracion[0].Trim().StartsWith("#") == false)
                                {
                                    try
                                    {
                                        chkGAS.Checked = bool.Parse(strLineaConfiguracion[0]);
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                        }

                        strLineaConfiguracion = stReader.ReadLine().Split(new char[] { '#' });
                        if (strLineaConfiguracion[0] != null)
                        {
                            if (strLineaConfiguracion[0].Trim() != "")
                            {
                                if (strLineaConfiguracion[0].Trim().StartsWith("#") == false)
                                {
                                    try
                                    {
                                        chkROU.Checked = bool.Parse(strLineaConfiguracion[0]);
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                        }

                        strLineaConfiguracion = stReader.ReadLine().Split(new char[] { '#' });
                        if (strLineaConfiguracion[0] != null)
                        {
                            if (strLineaConfiguracion[0].Trim() != "")
                            {
                                if (strLineaConfiguracion[0].Trim().StartsWith("#") == false)
                                {
                                    try
                                    {
                                        chkDOS.Checked = bool.Parse(strLineaConfiguracion[0]);
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                        }

                        strLineaConfiguracion = stReader.ReadLine().Split(new char[] { '#' });
                        if (strLineaConfiguracion[0] != null)
                        {
                            if (strLineaConfiguracion[0].Trim() != "")
                            {
                                if (strLineaConfiguracion[0].Trim().StartsWith("#") == false)
                                {
                                    try
                                    {
                                        chkMTO.Checked = bool.Parse(strLineaConfiguracion[0]);
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                        }

                        strLineaConfiguracion = stReader.ReadLine().Split(new char[] { '#' });
                        if (strLineaConfiguracion[0] != null)
                        {
                            if (strLineaConfiguracion[0].Trim() != "")
                            {
                                if (strLineaConfiguracion[0].Trim().StartsWith("#") == false)
                                {
                                    try
                                    {
                                        chkCHP.Checked = bool.Parse(strLineaConfiguracion[0]);
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                        }

                        strLineaConfiguracion = stReader.ReadLine().Split(new char[] { '#' });
                        if (strLineaConfiguracion[0] != null)
                        {
                            if (strLineaConfiguracion[0].Trim() != "")
                            {
                                if (strLineaConfiguracion[0].Trim().StartsWith("#") == false)
                                {
                                    try
                                    {
                                        chkOFF.Checked = bool.Parse(strLineaConfiguracion[0]);
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                        }
                        // This line is parsed, but nothing outside the local array is changed, so
                        // its only effect is to advance the reader to the final line.
                        strLineaConfiguracion = stReader.ReadLine().Split(new char[] { '#' });
                        if (strLineaConfiguracion[0] != null)
                        {
                            if (strLineaConfiguracion[0].Trim() != "")
                            {
                                if (strLineaConfiguracion[0].Trim().StartsWith("#") == false)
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
                                    }
                                }
                            }
                        }

                        // The final line is optional and null-checked, unlike the earlier ones. A
                        // value of 1 opens the vehicle data tab and any other integer opens the
                        // ignition details tab. Non-numeric text throws in int.Parse and opens
                        // neither, and a blank line is skipped.
                        string ultimaLinea = stReader.ReadLine();
                        if (ultimaLinea != null)
                        {
                            strLineaConfiguracion = ultimaLinea.Split(new char[] { '#' });
                            if (strLineaConfiguracion[0] != null)
                            {
                                if (strLineaConfiguracion[0].Trim() != "")
                                {
                                    if (strLineaConfiguracion[0].Trim().StartsWith("#") == false)
                                    {
                                        try
                                        {
                                            if (int.Parse(strLineaConfiguracion[0]) == 1)
                                            {
                                                strLineaConfiguracion[0] = "0";
                                                try
                                                {
                                                    // The click handlers are called directly with null
                                                    // sender and arguments.
                                                    cmdTabDatosVehiculo_Click(null, null);
                                                }
                                                catch
                                                {
                                                }
                                            }
                                            else
                                            {
                                                cmdTabDetallesIgnicion_Click(null, null);
                                            }
                                        }
                                        catch
                                        {
                                        }
                                    }
                                }
                            }
                        }
                    }

                    stReader.Close();
                }
                catch
                {
                    if (stReader != null)
                    {
                        stReader.Close();
                    }
                    // The outer catch covers a missing line, an unparsable height and a read
                    // error. It checks seven filters, while chkROU and chkDOS keep whatever state
                    // they had when the exception happened.
                    chkBAS.Checked = true;
                    chkCLI.Checked = true;
                    chkSTD.Checked = true;
                    chkGAS.Checked = true;
                    chkMTO.Checked = true;
                    chkCHP.Checked = true;
                    chkOFF.Checked = true;
                }
            }
            else
            {
                // With no layout file, the same seven filters start checked, and the panel heights
                // keep the defaults set above.
                chkBAS.Checked = true;
                chkCLI.Checked = true;
                chkSTD.Checked = true;
                chkGAS.Checked = true;
                chkMTO.Checked = true;
                chkCHP.Checked = true;
                chkOFF.Checked = true;
            }

            if (File.Exists(Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + @"\salidas.cfg"))
            {
                try
                {
                    // In salidas.cfg the first line is consumed without applying any value, so the
                    // four output timers come from lines two to five, in the same before-'#'
                    // format as layout.cfg.
                    stReader = new StreamReader(Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + @"\salidas.cfg");

                    {
                        strLineaConfiguracion = stReader.ReadLine().Split(new char[] { '#' });
                        if (strLineaConfiguracion[0] != null)
                        {
                            if (strLineaConfiguracion[0].Trim() != "")
                            {
                                if (strLineaConfiguracion[0].Trim().StartsWith("#") == false)
                                {
                                }
                            }
                        }

                        strLineaConfiguracion = stReader.ReadLine().Split(new char[] { '#' });
                        if (strLineaConfiguracion[0] != null)
                        {
                            if (strLineaConfiguracion[0].Trim() != "")
                            {
                                if (strLineaConfiguracion[0].Trim().StartsWith("#") == false)
                                {
                                    try
                                    {
                                        // A value that fails to parse, or that the control
                                        // refuses, sets this timer to 0 and moves on to the next
                                        // line.
                                        txtSegundosSalida2.Value = int.Parse(strLineaConfiguracion[0]);
                                    }
                                    catch
                                    {
                                        txtSegundosSalida2.Value = 0;
                                    }
                                }
                            }
                        }

                        strLineaConfiguracion = stReader.ReadLine().Split(new char[] { '#' });
                        if (strLineaConfiguracion[0] != null)
                        {
                            if (strLineaConfiguracion[0].Trim() != "")
                            {
                                if (strLineaConfiguracion[0].Trim().StartsWith("#") == false)
                                {
                                    try
                                    {
                                        txtSegundosSalida3.Value = int.Parse(strLineaConfiguracion[0]);
                                    }
                                    catch
                                    {
                                        txtSegundosSalida3.Value = 0;
                                    }
                                }
                            }
                        }

                        strLineaConfiguracion = stReader.ReadLine().Split(new char[] { '#' });
                        if (strLineaConfiguracion[0] != null)
                        {
                            if (strLineaConfiguracion[0].Trim() != "")
                            {
                                if (strLineaConfiguracion[0].Trim().StartsWith("#") == false)
                                {
                                    try
                                    {
                                        txtSegundosSalida4.Value = int.Parse(strLineaConfiguracion[0]);
                                    }
                                    catch
                                    {
                                        txtSegundosSalida4.Value = 0;
                                    }
                                }
                            }
                        }

                        strLineaConfiguracion = stReader.ReadLine().Split(new char[] { '#' });
                        if (strLineaConfiguracion[0] != null)
                        {
                            if (strLineaConfiguracion[0].Trim() != "")
                            {
                                if (strLineaConfiguracion[0].Trim().StartsWith("#") == false)
                                {
                                    try
                                    {
                                        txtSegundosSalida5.Value = int.Parse(strLineaConfiguracion[0]);
                                    }
                                    catch
                                    {
                                        txtSegundosSalida5.Value = 0;
                                    }
                                }
                            }
                        }


                    }

                    stReader.Close();
                }
                catch
                {
                    if (stReader != null)
                    {
                        stReader.Close();
                    }
                    // Running out of lines ends in this catch, which zeroes all four timers,
                    // including any already read. A file with only three lines therefore still
                    // leaves every timer at 0.
                    txtSegundosSalida2.Value = 0;
                    txtSegundosSalida3.Value = 0;
                    txtSegundosSalida4.Value = 0;
                    txtSegundosSalida5.Value = 0;
                }
            }
            else
            {
                txtSegundosSalida2.Value = 0;
                txtSegundosSalida3.Value = 0;
                txtSegundosSalida4.Value = 0;
                txtSegundosSalida5.Value = 0;
            }

            // Runs last, after ValidateUser has set the login state and the grid and splitters
            // have their startup sizes.
            RestaurarDistribucion();
        }

        /// <summary>
        /// Keys of this window in the saved layout: the form name, and the vehicle grid's columns
        /// under "frmMainMenu.dgGridViewVehicles" (the splitters use "frmMainMenu." + their name).
        /// </summary>
        private const string DISTRIBUCION_VENTANA = "frmMainMenu";
        private const string DISTRIBUCION_GRID_UNIDADES = DISTRIBUCION_VENTANA + ".dgGridViewVehicles";

        /// <summary>
        /// The single list of splitters whose positions are remembered. Restore and save both walk
        /// it, so adding a container here covers both directions.
        /// </summary>
        private SplitContainer[] DivisionesRecordadas()
        {
            return new SplitContainer[] { splitMainContainer, splitContainerBody, splitContainerAbajo };
        }

        /// <summary>
        /// Aplica la distribución guardada de este usuario. Y se engancha al <c>Shown</c> de la
        /// ventana: los <see cref="SplitContainer"/> se ajustan contra su tamaño VIGENTE, y ese tamaño
        /// no es definitivo hasta que la ventana ya se dibujó. Aplicarla antes deja cada división a
        /// medio camino. <see cref="SyraRen.NET.Clases.DistribucionVentanas"/>
        /// </summary>
        private void RestaurarDistribucion()
        {
            // Layouts are stored per user, so without a successful login there is no UserID to
            // load; the grid and splitters then keep their startup positions.
            if (!GlobalClass.LoginSuccess) return;
            try
            {
                // Cargar loads this user's saved layout first, because RegistrarGrid and
                // RestaurarColumnas work against it under the DISTRIBUCION_GRID_UNIDADES key.
                // Column widths can be applied now because they do not depend on the final window
                // size.
                SyraRen.NET.Clases.DistribucionVentanas.Cargar(Usuario.UserID);
                SyraRen.NET.Clases.DistribucionVentanas.RegistrarGrid(dgGridViewVehicles, DISTRIBUCION_GRID_UNIDADES);
                SyraRen.NET.Clases.DistribucionVentanas.RestaurarColumnas(dgGridViewVehicles, DISTRIBUCION_GRID_UNIDADES);

                // The variable is declared before the lambda so the lambda can refer to itself and
                // unsubscribe, which makes the restore run once and drops the form's reference to
                // the closure.
                EventHandler alMostrar = null;
                alMostrar = (sender, e) =>
                {
                    Shown -= alMostrar;
                    foreach (SplitContainer div in DivisionesRecordadas())
                    {
                        // The key combines the form name and the container name, for example
                        // "frmMainMenu.splitContainerBody". GuardarDivision builds the same key,
                        // and both must match for a saved position to be found.
                        SyraRen.NET.Clases.DistribucionVentanas.RestaurarDivision(div, "frmMainMenu." + div.Name);
                    }
                };
                Shown += alMostrar;
            }
            catch (Exception ex)
            {
                // A failure is logged and the load goes on, leaving the default layout in place.
                SyraRen.NET.Clases.Bitacora.Error(ex, "RestaurarDistribucion");
            }
        }

        /// <summary>Toma la medida de todas las divisiones y las junta en el archivo del usuario.</summary>
        private void GuardarDistribucion()
        {
            // Returns when DistribucionVentanas.Actuales is null, so nothing is written unless a
            // layout is currently held.
            if (SyraRen.NET.Clases.DistribucionVentanas.Actuales == null) return;
            try
            {
                foreach (SplitContainer div in DivisionesRecordadas())
                {
                    // Each splitter is measured into memory first, and the file is written once by
                    // Guardar after all of them are recorded.
                    SyraRen.NET.Clases.DistribucionVentanas.GuardarDivision(div, "frmMainMenu." + div.Name);
                }
                SyraRen.NET.Clases.DistribucionVentanas.Guardar();
            }
            catch (Exception ex)
            {
                // Errors are logged instead of thrown, so a failed save does not interrupt
                // whatever called it.
                SyraRen.NET.Clases.Bitacora.Error(ex, "GuardarDistribucion");
            }
        }

        private void CargarURL(String browserURL)
        {
            // Assigning Source makes WebView2 navigate to the page. The Uri constructor throws
            // UriFormatException when the string is not an absolute address.
            webViewMap.Source = new Uri(browserURL);
        }
    }
}
