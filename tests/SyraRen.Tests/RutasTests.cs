/*
 * Tests of the route and trip jobs through the program's own code, against the fleet server
 * stand-in: allowed routes of a unit (frmAsignarRuta over the main window's socket), delivery
 * routes and their zones (frmAdministrarRutasReparto, its own connection), delivery routes of a
 * unit (frmAsignarRutaReparto), editing a route line on the map (NUEVARUTA) and the route details
 * the map page reports (DETALLESRUTA), and the trip monitor (frmMonitoreoViajes, its own
 * connection) with its dialogs: list, start, end, delete, status, monitoring type, edit,
 * expense, filters, share, temperature page, column layout, create and import. Each job starts
 * from the handler its control runs; the modal dialogs are filled through their own controls
 * from a timer, as a user would.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AxMSWinsockLib;
using Microsoft.Web.WebView2.WinForms;
using ServidorFlota;
using SyraRen.NET;
using SyraRen.NET.Recursos;
using Xunit;

namespace SyraRen.Tests
{
    /// <summary>
    /// Drives the route and trip windows through their own click and tick handlers and checks two
    /// sides of each job: the text commands the server received (ComandosRecibidos) and what the
    /// windows show afterwards. Helpers that seed or read the server's Datos, such as CargarZonas,
    /// AgregarZonaRuta, AgregarViaje and ViajeEnDatos, take Datos.Bloqueo first. Most trip tests
    /// open the monitor through AbrirMonitor, which turns live monitoring on and loads the zones
    /// before the two toolbar clicks. They close it in a finally through CerrarVentanas, so its own
    /// socket goes with it. Waits poll through MenuDePrueba.Esperar on grid counts, labels or
    /// received commands. The class sits in the xUnit collection Servidor, whose tests never run in
    /// parallel with one another.
    /// </summary>
    [Collection("Servidor")]
    public class RutasTests : PruebaDeDialogos
    {
        /// <summary>
        /// Trip ID of the one trip the monitor lists for the test day in most trip tests; its row
        /// belongs to unit 101. The TSR, TER, TDR, UTM, ETM and AGV asserts expect this ID verbatim
        /// inside their commands.
        /// </summary>
        private const string ViajeDemo = "101050220240700001";

        #region Helpers

        /// <summary>Live monitoring on, as the toolbar button turns it on: the three units.</summary>
        private static void Monitorear(MenuDePrueba prueba)
        {
            // The map page's ready message is simulated before the live button is clicked, so the
            // click finds a loaded map. The message carries its own quotes, as every page message
            // simulated in this class does.
            prueba.Campo<WebView2>("webViewMap").SimularMensajePagina("\"MAPACARGADO\"");
            prueba.Click("cmdLive_Click");
            // Three rows mean the reply for all three units has reached the units grid. Later
            // steps pick unit rows by index, with row 0 as unit 101 and row 1 as unit 102, so they
            // need all rows present.
            MenuDePrueba.Esperar(() => prueba.Menu.dgGridViewVehicles.RowCount == 3);
        }

        /// <summary>The zone list, requested as the window's connect handler requests it.</summary>
        private static DataGridView CargarZonas(MenuDePrueba prueba)
        {
            int esperadas;
            // The expected count is read from the server's own data under its lock. The wait below
            // then compares against the zones the server will send back, which includes any route
            // zone a test added with AgregarZonaRuta.
            lock (prueba.Servidor.Servidor.Datos.Bloqueo) esperadas = prueba.Servidor.Servidor.Datos.Zonas.Count;
            // Sent on the main window's socket as a fixed-width RGF request, with user ID and
            // password each left-padded with spaces to 10 characters. A user ID of "demo" goes out
            // as six spaces followed by "demo", the same padding the RRR and RTI asserts expect.
            prueba.Campo<AxWinsock>("objWinsock").SendData("RGF" + Usuario.UserID.PadLeft(10, ' ') + Usuario.Password.PadLeft(10, ' '));
            DataGridView zonas = prueba.Campo<DataGridView>("dgGridViewZonas");
            // Waiting for the exact count, not just for some rows, means the whole reply is in the
            // zone grid before callers look rows up by name, as the map-edit test does with the
            // route zone.
            MenuDePrueba.Esperar(() => zonas.RowCount == esperadas);
            return zonas;
        }

        /// <summary>A route zone (type ROU, two route segments) in the stand-in's data.</summary>
        private static void AgregarZonaRuta(MenuDePrueba prueba)
        {
            // The two segments share the point (-100.6000, 25.5500), so they form one line through
            // three points. The map-edit test depends on that to get three points back. Without a
            // ROU zone, the assign-routes menu shows only a message, as the second test shows.
            DatosFlota datos = prueba.Servidor.Servidor.Datos;
            lock (datos.Bloqueo)
            {
                datos.Zonas.Add(new ZonaFlota
                {
                    Nombre = "Ruta Saltillo",
                    Tipo = "ROU",
                    Segmentos = new List<SegmentoZona>
                    {
                        new SegmentoZona { SegmentoID = "10", Longitud1 = "-100.3161", Latitud1 = "25.6866", Longitud2 = "-100.6000", Latitud2 = "25.5500", Forma = "04", UltimaLinea = "0", LimiteVelocidad = "90", LimiteTiempo = "0", Rango = "0.1", NivelRiesgo = "0", TipoCarretera = "" },
                        new SegmentoZona { SegmentoID = "11", Longitud1 = "-100.6000", Latitud1 = "25.5500", Longitud2 = "-101.0000", Latitud2 = "25.4200", Forma = "04", UltimaLinea = "0", LimiteVelocidad = "90", LimiteTiempo = "0", Rango = "0.1", NivelRiesgo = "0", TipoCarretera = "" }
                    }
                });
            }
        }

        /// <summary>
        /// Opens the trip monitor from the toolbar's Trips button, with the units and zones the
        /// main window has: the first click asks for the units' base zones (ZBD), the second
        /// opens the window. The monitor asks for the trips of the given day when its own socket
        /// connects; with fin, the days from dia to fin.
        /// </summary>
        private static frmMonitoreoViajes AbrirMonitor(MenuDePrueba prueba, DateTime dia, int viajes, DateTime? fin = null)
        {
            // Monitoring and the zone grid come first because the toolbar handler works from the
            // units and zones the main window already holds.
            Monitorear(prueba);
            CargarZonas(prueba);
            prueba.Click("cmdViajes_Click");
            DataGridView unidades = prueba.Menu.dgGridViewVehicles;
            // The second click waits until every unit row has a ZonaBase value, which marks the
            // ZBD reply from the first click as applied.
            MenuDePrueba.Esperar(() => Enumerable.Range(0, unidades.RowCount).All(i => unidades["ZonaBase", i].Value != null));
            prueba.Click("cmdViajes_Click");
            // The main window keeps the opened monitor in its VentanaMonitoreoViajes field. The
            // layout test reads that field again to prove that a new instance was made.
            frmMonitoreoViajes monitor = prueba.Campo<frmMonitoreoViajes>("VentanaMonitoreoViajes");
            // Without fin both pickers get the same day, so the request covers a single day. The
            // RTI assert in the listing test shows both days written into the command.
            Control<DateTimePicker>(monitor, "txtFechaMonitoreo").Value = dia;
            Control<DateTimePicker>(monitor, "txtFechaFin").Value = fin ?? dia;
            // Waits for the exact trip count, so tests that add trips know every trip is listed
            // before they look one up. With 0, as in the create and import tests, the wait holds
            // at once and proves nothing about the listing.
            MenuDePrueba.Esperar(() => monitor.dgGridViewViajes.RowCount == viajes);
            return monitor;
        }

        /// <summary>The monitor's trip request, as its timer makes it; waits for the batch.</summary>
        private static void Refrescar(MenuDePrueba prueba, frmMonitoreoViajes monitor, Func<bool> hasta)
        {
            // Calls the tick handler by reflection, with null sender and arguments, instead of
            // waiting out the timer's interval. This lets a test decide when the monitor asks for
            // its trips again.
            Llamar(monitor, "timerViajes_Tick", null, null);
            // hasta is the test's own sign that the new batch was applied, such as a filled cell,
            // a status text or a second RTI among the received commands.
            MenuDePrueba.Esperar(hasta);
        }

        /// <summary>
        /// Keeps the UI message loop running for the given time, in 10 ms steps, so late socket
        /// replies get processed. It is used where a test must show that nothing changes, which a
        /// condition wait cannot prove.
        /// </summary>
        private static void Bombear(int milisegundos)
        {
            DateTime limite = DateTime.Now.AddMilliseconds(milisegundos);
            while (DateTime.Now < limite)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        private static int Fila(DataGridView viajes, string viajeID)
        {
            // Looks a trip row up by its ViajeID. Single fails the test when the ID is absent or
            // listed twice, and a row whose ViajeID cell is null throws on ToString.
            return Enumerable.Range(0, viajes.RowCount).Single(i => viajes["ViajeID", i].Value.ToString() == viajeID);
        }

        private static void Seleccionar(DataGridView grid, int fila)
        {
            // WinForms will not make a cell in a hidden column current, so the first visible
            // column of the row is used. The row is also marked selected, so a handler reading
            // either the current row or the selected rows sees the same one.
            grid.CurrentCell = grid[grid.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index, fila];
            grid.Rows[fila].Selected = true;
        }

        private static ViajeMonitoreado ViajeEnDatos(MenuDePrueba prueba, string viajeID)
        {
            // Returns null once the server has removed the trip, which the delete test waits for.
            // The object returned is the server's own, so later reads such as Gastos see what the
            // server stored.
            lock (prueba.Servidor.Servidor.Datos.Bloqueo) return prueba.Servidor.Servidor.Datos.Viajes.FirstOrDefault(v => v.ViajeID == viajeID);
        }

        /// <summary>A trip of the unit in the stand-in's data, scheduled as given.</summary>
        private static ViajeMonitoreado AgregarViaje(MenuDePrueba prueba, string viajeID, int unidad, DateTime salida, DateTime llegada)
        {
            // Minutes comes from the scheduled times, so 08:00 to 10:00 gives 120. The start
            // odometer and start fuel are copied from the unit's current data, looked up by the
            // unit ID as text.
            DatosFlota datos = prueba.Servidor.Servidor.Datos;
            lock (datos.Bloqueo)
            {
                ViajeMonitoreado viaje = new ViajeMonitoreado
                {
                    UnitID = unidad, Usuario = "demo", ViajeID = viajeID, Descripcion = "Viaje " + viajeID, Origen = "Planta Norte",
                    SalidaProgramada = salida, Destino = "Cliente Centro", LlegadaProgramada = llegada, Kilometros = 35,
                    Minutos = (int)(llegada - salida).TotalMinutes, OdometroInicio = datos.Unidad(unidad.ToString()).Odometro,
                    CombustibleInicio = datos.Unidad(unidad.ToString()).Posicion.Combustible1
                };
                // The trip is returned so the caller can set Cancelado, SalidaReal, LlegadaReal or
                // Detenido on it before AbrirMonitor asks for the listing.
                datos.Viajes.Add(viaje);
                return viaje;
            }
        }

        /// <summary>
        /// Closes the windows the test opened. A window's own socket is closed first, as
        /// MenuDePrueba does with the main window's: the WinSock stand-in stays connected after
        /// its window is disposed, and the monitor would reconnect to the next test's server.
        /// </summary>
        private static void CerrarVentanas(MenuDePrueba prueba)
        {
            // ToList copies the open forms first, because closing a form removes it from
            // Application.OpenForms and would break enumerating the live collection. The main
            // window is excluded and left to MenuDePrueba.
            foreach (Form ventana in Application.OpenForms.Cast<Form>().Where(f => f != prueba.Menu).ToList())
            {
                foreach (AxWinsock socket in Sockets(ventana))
                {
                    socket.Close();
                }
                ventana.Close();
                ventana.Dispose();
            }
        }

        private static IEnumerable<AxWinsock> Sockets(Control control)
        {
            // Walks the control tree depth-first, so sockets inside panels, tabs or other
            // containers are found, as well as those placed directly on the form.
            foreach (Control hijo in control.Controls)
            {
                if (hijo is AxWinsock socket) yield return socket;
                foreach (AxWinsock interno in Sockets(hijo)) yield return interno;
            }
        }

        #endregion

        #region Routes

        [Fact]
        public void Rutas_permitidas_se_asignan_por_fecha_y_por_dia_se_listan_y_se_borran()
        {
            // Assigns the route zone to unit 101 twice, once for a date and once for a weekday. It
            // then reloads the list from the server, deletes the weekly entry, and checks both the
            // commands sent and what the server keeps.
            using (MenuDePrueba prueba = new MenuDePrueba())
            {
                AgregarZonaRuta(prueba);
                Monitorear(prueba);
                CargarZonas(prueba);
                List<string> fechas = null;
                // The lambda fills frmAsignarRuta once the menu click inside the using block below
                // opens it. Everything later asserted is copied into locals, because the asserts
                // run after the dialog has closed.
                using (AlAbrir<frmAsignarRuta>(d =>
                {
                    // Row 0 of the dialog's unit grid is unit 101, as the ARU asserts show.
                    Seleccionar(d.dgGridViewUnidades, 0);
                    d.comRutas.SelectedItem = "Ruta Saltillo";
                    d.txtFecha.Value = new DateTime(2024, 5, 2);
                    d.txtHoraInicio.Value = new DateTime(2024, 5, 2, 7, 0, 0);
                    d.txtHoraTermino.Value = new DateTime(2024, 5, 2, 9, 30, 0);
                    // The first OK, sent before any weekday is chosen, produces the dated ARU
                    // ending in 0 that the first assert expects.
                    d.cmdOK.PerformClick();
                    d.chkEspecificarDia.Checked = true;
                    d.comDia.SelectedIndex = 1;
                    // With chkEspecificarDia on and index 1 of comDia, the second OK sends the
                    // date the second assert expects and day 2 as its last field. The reloaded
                    // list shows that day 2 as the DIA_LUNES text.
                    d.cmdOK.PerformClick();
                    // Reloaded from the server: the two assignments come back as RAR records.
                    d.cmdCargarRutas.PerformClick();
                    // Two rows mean the RAR reply listing both assignments has been applied.
                    MenuDePrueba.Esperar(() => d.dgGridViewRutas.RowCount == 2);
                    // Each entry is laid out as "Fecha HoraInicio-HoraTermino Ruta". The hours
                    // come back without seconds, as 07:00 and 09:30, although the commands send
                    // 07:00:00 and 09:30:00.
                    fechas = Enumerable.Range(0, 2).Select(i => d.dgGridViewRutas["Fecha", i].Value + " " + d.dgGridViewRutas["HoraInicio", i].Value + "-" + d.dgGridViewRutas["HoraTermino", i].Value + " " + d.dgGridViewRutas["Ruta", i].Value).ToList();
                    // The weekly one is deleted (its day name turns back into day 2).
                    Seleccionar(d.dgGridViewRutas, 1);
                    // Responder answers the delete confirmation with Yes, so the delete goes
                    // ahead.
                    using (Responder(DialogResult.Yes))
                    {
                        d.cmdEliminar.PerformClick();
                    }
                    // The dialog closes only once ARD has reached the server, so the delete is not
                    // lost with the window.
                    MenuDePrueba.Esperar(() => prueba.Servidor.Servidor.ComandosRecibidos.Any(c => c.StartsWith("ARD")));
                    d.Close();
                }))
                {
                    prueba.Click("mnuAsignarRutas_Click");
                }

                // The ARD for the weekly row repeats every field of its ARU, so the server deletes
                // by the full record. Afterwards the server's data keeps only the dated
                // assignment.
                string[] comandos = prueba.Servidor.Servidor.ComandosRecibidos;
                Assert.Contains("ARU" + "101".PadLeft(6) + "05/02/2024" + "07:00:00" + "09:30:00" + "Ruta Saltillo".PadLeft(50) + "0", comandos);
                Assert.Contains("ARU" + "101".PadLeft(6) + "01/01/1900" + "07:00:00" + "09:30:00" + "Ruta Saltillo".PadLeft(50) + "2", comandos);
                Assert.Contains("RAR" + "101".PadLeft(6), comandos);
                Assert.Contains("ARD" + "101".PadLeft(6) + "01/01/1900" + "07:00:00" + "09:30:00" + "Ruta Saltillo".PadLeft(50) + "2", comandos);
                Assert.Equal(new[] { "05/02/2024 07:00-09:30 Ruta Saltillo", TextosApp.Get("DIA_LUNES") + " 07:00-09:30 Ruta Saltillo" }, fechas);
                lock (prueba.Servidor.Servidor.Datos.Bloqueo)
                {
                    Assert.Equal("05/02/2024", prueba.Servidor.Servidor.Datos.AsignacionesRutas.Single().Fecha);
                }
            }
        }

        [Fact]
        public void Asignar_rutas_sin_zonas_de_ruta_avisa_y_reanuda_el_monitoreo()
        {
            // Without AgregarZonaRuta there is no ROU zone, so the menu handler shows a message
            // instead of the dialog and then returns.
            using (MenuDePrueba prueba = new MenuDePrueba())
            {
                Monitorear(prueba);
                CargarZonas(prueba);
                List<string> titulos = new List<string>();
                // Responder answers the message box with OK and records its title in titulos.
                // Assert.Single then proves that exactly one message appeared.
                using (Responder(DialogResult.OK, titulos))
                {
                    prueba.Click("mnuAsignarRutas_Click");
                }

                Assert.Single(titulos);
                // Both main-window timers are running again, so the early return does not leave
                // live monitoring stopped.
                Assert.True(prueba.Campo<Timer>("timerRequestData").Enabled);
                Assert.True(prueba.Campo<Timer>("timerAnimation").Enabled);
            }
        }

        [Fact]
        public void Rutas_de_reparto_se_listan_se_crean_y_se_borran_por_su_propia_conexion()
        {
            // No Monitorear or CargarZonas is called here: this window talks to the server over
            // its own connection.
            using (MenuDePrueba prueba = new MenuDePrueba())
            {
                List<string> rutas = null;
                List<string> creadas = null;
                using (AlAbrir<frmAdministrarRutasReparto>(d =>
                {
                    Button cargar = Control<Button>(d, "cmdCargarRutasReparto");
                    // The load button being enabled is taken as the sign that the window's
                    // connection is ready, so the click is not made before it.
                    MenuDePrueba.Esperar(() => cargar.Enabled);
                    cargar.PerformClick();
                    // The server's data starts with one delivery route, Reparto Centro, with ID 1.
                    MenuDePrueba.Esperar(() => d.dgGridViewRutasReparto.RowCount == 1);
                    rutas = new List<string> { d.dgGridViewRutasReparto["NombreRuta", 0].Value.ToString() };
                    // A nested AlAbrir: the add dialog opens from the add button while the outer
                    // dialog's lambda is still running, and its OK sends RRC.
                    using (AlAbrir<frmAgregarRutaReparto>(a =>
                    {
                        Control<TextBox>(a, "txtNombreRuta").Text = "Reparto Norte";
                        Control<Button>(a, "cmdOK").PerformClick();
                    }))
                    {
                        Control<Button>(d, "cmdAgregarRutaReparto").PerformClick();
                    }
                    // The new route is listed with ID 2, after the existing ID 1, which is why the
                    // list shows two rows.
                    MenuDePrueba.Esperar(() => d.dgGridViewRutasReparto.RowCount == 2);
                    creadas = Enumerable.Range(0, 2).Select(i => d.dgGridViewRutasReparto["IdRuta", i].Value + " " + d.dgGridViewRutasReparto["NombreRuta", i].Value).ToList();
                    // Row 0 is Reparto Centro with ID 1, so the delete sends RRD|1 and the server
                    // keeps only Reparto Norte.
                    Seleccionar(d.dgGridViewRutasReparto, 0);
                    using (Responder(DialogResult.Yes))
                    {
                        Control<Button>(d, "cmdEliminarRutaReparto").PerformClick();
                    }
                    MenuDePrueba.Esperar(() => prueba.Servidor.Servidor.ComandosRecibidos.Contains("RRD|1"));
                    d.Close();
                }))
                {
                    prueba.Click("mnuAdministrarRutasReparto_Click");
                }

                Assert.Equal(new[] { "Reparto Centro" }, rutas);
                Assert.Equal(new[] { "1 Reparto Centro", "2 Reparto Norte" }, creadas);
                string[] comandos = prueba.Servidor.Servidor.ComandosRecibidos;
                // RRR is fixed width, with user, password and route type each padded to 10
                // characters, while RRC is pipe separated and ends with a pipe.
                Assert.Contains("RRR" + "demo".PadLeft(10) + "demo2024".PadLeft(10) + "Reparto".PadLeft(10), comandos);
                Assert.Contains("RRC|demo|demo2024|Reparto Norte|Reparto|", comandos);
                lock (prueba.Servidor.Servidor.Datos.Bloqueo)
                {
                    Assert.Equal(new[] { "Reparto Norte" }, prueba.Servidor.Servidor.Datos.RutasReparto.Select(r => r.Nombre));
                }
            }
        }

        [Fact]
        public void Geocercas_de_una_ruta_de_reparto_se_listan_se_asignan_y_se_quitan()
        {
            using (MenuDePrueba prueba = new MenuDePrueba())
            {
                // CargarZonas fills the main window's zone grid, and the geofence dialog lists
                // those zones as the available ones. Live monitoring is not needed for this.
                CargarZonas(prueba);
                List<string> asignadas = null;
                List<string> despues = null;
                using (AlAbrir<frmAdministrarRutasReparto>(d =>
                {
                    Button cargar = Control<Button>(d, "cmdCargarRutasReparto");
                    MenuDePrueba.Esperar(() => cargar.Enabled);
                    cargar.PerformClick();
                    MenuDePrueba.Esperar(() => d.dgGridViewRutasReparto.RowCount == 1);
                    Seleccionar(d.dgGridViewRutasReparto, 0);
                    using (AlAbrir<frmAsignarGeoCercasRutasReparto>(g =>
                    {
                        // RGR| brings the route's zone; the available ones are the main window's.
                        MenuDePrueba.Esperar(() => g.dgGridViewGeoCercasAsignadas.RowCount == 1 && g.cmdAsignarGeoCerca.Enabled);
                        // Planta Norte is looked up by name, since the test does not rely on the
                        // order of the available zones.
                        int planta = Enumerable.Range(0, g.dgGridViewGeoCercas.RowCount).Single(i => g.dgGridViewGeoCercas["GeoCerca", i].Value.ToString() == "Planta Norte");
                        Seleccionar(g.dgGridViewGeoCercas, planta);
                        g.txtHoraLlegada.Value = new DateTime(2024, 5, 2, 11, 15, 0);
                        // Assigning sends GRC with route 1, the zone name, 0 and the arrival hour.
                        // The new zone is then listed with order 2, after the zone already
                        // assigned.
                        g.cmdAsignarGeoCerca.PerformClick();
                        MenuDePrueba.Esperar(() => g.dgGridViewGeoCercasAsignadas.RowCount == 2 && g.cmdRemoverGeoCerca.Enabled);
                        asignadas = Enumerable.Range(0, 2).Select(i => g.dgGridViewGeoCercasAsignadas["GeoCercaAsignada", i].Value + " " + g.dgGridViewGeoCercasAsignadas["Orden", i].Value + " " + g.dgGridViewGeoCercasAsignadas["HoraLlegada", i].Value).ToList();
                        Seleccionar(g.dgGridViewGeoCercasAsignadas, 0);
                        // Removing row 0, the zone with order 1, sends GRD|1|. After the reload,
                        // Planta Norte moves up to order 1.
                        g.cmdRemoverGeoCerca.PerformClick();
                        // The reload button being enabled again is the sign that the remove's
                        // reply has been handled.
                        MenuDePrueba.Esperar(() => g.cmdCargarGeoCercasAsignadas.Enabled);
                        g.cmdCargarGeoCercasAsignadas.PerformClick();
                        MenuDePrueba.Esperar(() => g.dgGridViewGeoCercasAsignadas.RowCount == 1 && g.cmdAsignarGeoCerca.Enabled);
                        despues = new List<string> { g.dgGridViewGeoCercasAsignadas["GeoCercaAsignada", 0].Value + " " + g.dgGridViewGeoCercasAsignadas["Orden", 0].Value };
                        g.Close();
                    }))
                    {
                        Control<Button>(d, "cmdAsignarGeoCercas").PerformClick();
                    }
                    d.Close();
                }))
                {
                    prueba.Click("mnuAdministrarRutasReparto_Click");
                }

                // Only the first 16 characters are compared. "Cliente Centro 1" is the
                // 14-character name, a space and the order, so the existing zone's arrival hour is
                // not checked.
                Assert.Equal("Cliente Centro 1", asignadas[0].Substring(0, 16));
                Assert.Equal("Planta Norte 2 11:15:00", asignadas[1]);
                Assert.Equal(new[] { "Planta Norte 1" }, despues);
                string[] comandos = prueba.Servidor.Servidor.ComandosRecibidos;
                Assert.Contains("RGR|1", comandos);
                Assert.Contains("GRC|1|Planta Norte|0|11:15:00|Reparto|", comandos);
                Assert.Contains("GRD|1|", comandos);
            }
        }

        [Fact]
        public void Horarios_de_rutas_urbanas_usan_el_tipo_Urbanos()
        {
            // This is the same window as for delivery routes, opened from the urban schedules menu
            // item. The route type it sends changes from Reparto to Urbanos.
            using (MenuDePrueba prueba = new MenuDePrueba())
            {
                int listadas = -1;
                using (AlAbrir<frmAdministrarRutasReparto>(d =>
                {
                    Button cargar = Control<Button>(d, "cmdCargarRutasReparto");
                    MenuDePrueba.Esperar(() => cargar.Enabled);
                    cargar.PerformClick();
                    // The list starts empty for this type, so the wait is on the RRR command
                    // rather than on a row count.
                    MenuDePrueba.Esperar(() => prueba.Servidor.Servidor.ComandosRecibidos.Any(c => c.StartsWith("RRR")));
                    using (AlAbrir<frmAgregarRutaReparto>(a =>
                    {
                        Control<TextBox>(a, "txtNombreRuta").Text = "Ruta 5";
                        Control<Button>(a, "cmdOK").PerformClick();
                    }))
                    {
                        Control<Button>(d, "cmdAgregarRutaReparto").PerformClick();
                    }
                    MenuDePrueba.Esperar(() => d.dgGridViewRutasReparto.RowCount == 1);
                    cargar.PerformClick();
                    // The reload must show a second RRR and still one row. That proves the server
                    // filtered by type Urbanos and left out the Reparto route.
                    MenuDePrueba.Esperar(() => prueba.Servidor.Servidor.ComandosRecibidos.Count(c => c.StartsWith("RRR")) == 2 && d.dgGridViewRutasReparto.RowCount == 1);
                    listadas = d.dgGridViewRutasReparto.RowCount;
                    d.Close();
                }))
                {
                    prueba.Click("mnuAdministrarHorariosRutasUrbanos_Click");
                }

                // Only the urban route: the delivery route "Reparto Centro" is not listed.
                Assert.Equal(1, listadas);
                Assert.Contains("RRR" + "demo".PadLeft(10) + "demo2024".PadLeft(10) + "Urbanos".PadLeft(10), prueba.Servidor.Servidor.ComandosRecibidos);
                Assert.Contains("RRC|demo|demo2024|Ruta 5|Urbanos|", prueba.Servidor.Servidor.ComandosRecibidos);
            }
        }

        [Fact]
        public void Rutas_de_reparto_de_una_unidad_se_asignan_listan_y_borran()
        {
            using (MenuDePrueba prueba = new MenuDePrueba())
            {
                // Monitorear fills the units grid, which this dialog takes its units from. The
                // zone list is not needed here.
                Monitorear(prueba);
                List<string> rutasAsignadas = null;
                int despues = -1;
                using (AlAbrir<frmAsignarRutaReparto>(d =>
                {
                    // The main window asked for the delivery routes (RRR) as it opened the window.
                    MenuDePrueba.Esperar(() => d.dgGridViewRutasReparto.RowCount == 1);
                    // Unit row 1 is unit 102, as the RRU|102 and CRU asserts show. Route row 0 is
                    // Reparto Centro, with ID 1.
                    Seleccionar(d.dgGridViewUnidades, 1);
                    Seleccionar(d.dgGridViewRutasReparto, 0);
                    // Day index 1 is sent as Lunes and listed back as Lunes.
                    d.comDia.SelectedIndex = 1;
                    d.cmdGuardarRutaRepartoUnidad.PerformClick();
                    // Save sends CRU|1|102|Lunes|, and the reload lists the assignment as "Reparto
                    // Centro Lunes".
                    d.cmdCargarRutasAsignadas.PerformClick();
                    MenuDePrueba.Esperar(() => d.dgGridViewRutas.RowCount == 1);
                    rutasAsignadas = new List<string> { d.dgGridViewRutas["Ruta", 0].Value + " " + d.dgGridViewRutas["Dia", 0].Value };
                    Seleccionar(d.dgGridViewRutas, 0);
                    using (Responder(DialogResult.Yes))
                    {
                        d.cmdEliminarAsignacionRutaReparto.PerformClick();
                    }
                    MenuDePrueba.Esperar(() => prueba.Servidor.Servidor.ComandosRecibidos.Any(c => c.StartsWith("RUE|")));
                    d.cmdCargarRutasAsignadas.PerformClick();
                    // The test expects exactly two RRU|102 requests, one for each click on the
                    // reload button. The row count read next therefore comes from the reload after
                    // the delete.
                    MenuDePrueba.Esperar(() => prueba.Servidor.Servidor.ComandosRecibidos.Count(c => c == "RRU|102") == 2);
                    despues = d.dgGridViewRutas.RowCount;
                    d.Close();
                }))
                {
                    prueba.Click("mnuAsignarRutasReparto_Click");
                }

                string[] comandos = prueba.Servidor.Servidor.ComandosRecibidos;
                Assert.Contains("RRR" + "demo".PadLeft(10) + "demo2024".PadLeft(10), comandos);
                Assert.Contains("CRU|1|102|Lunes|", comandos);
                Assert.Contains("RUE|1|", comandos);
                Assert.Equal(new[] { "Reparto Centro Lunes" }, rutasAsignadas);
                Assert.Equal(0, despues);
            }
        }

        [Fact]
        public void La_linea_de_una_ruta_se_edita_en_el_mapa_y_vuelve_como_zona_nueva()
        {
            using (MenuDePrueba prueba = new MenuDePrueba())
            {
                AgregarZonaRuta(prueba);
                // Only the map's ready message is simulated, not live monitoring, so the page
                // scripts run by the route buttons are recorded in ScriptsEjecutados.
                prueba.Campo<WebView2>("webViewMap").SimularMensajePagina("\"MAPACARGADO\"");
                DataGridView zonas = CargarZonas(prueba);
                // The route zone is selected in the main window's zone grid, because the modify
                // and save handlers act on that selected zone.
                Seleccionar(zonas, Enumerable.Range(0, zonas.RowCount).Single(i => zonas["Zona", i].Value.ToString() == "Ruta Saltillo"));
                List<string> scripts = prueba.Campo<WebView2>("webViewMap").ScriptsEjecutados;

                prueba.Click("cmdModificarRuta_Click");
                prueba.Click("cmdGuardarRuta_Click");
                // The simulated reply has NUEVARUTA, then all latitudes, then all longitudes, each
                // comma separated. The middle point has been moved from -100.6000 to -100.7000.
                prueba.Campo<WebView2>("webViewMap").SimularMensajePagina("\"NUEVARUTA|25.6866,25.5500,25.4200|-100.3161,-100.7000,-101.0000\"");

                Assert.Contains(scripts, s => s.StartsWith("ModificarRuta(") && s.Contains("Ruta Saltillo"));
                Assert.Contains(scripts, s => s.StartsWith("ObtenerNuevaRuta(") && s.Contains("Ruta Saltillo"));
                DataGridView nueva = prueba.Campo<DataGridView>("dgGridViewNuevaZona");
                // Three points give two rows, with row i running from point i to point i+1. So row
                // 0 ends at latitude 25.55, and row 1 starts at the moved longitude -100.7.
                MenuDePrueba.Esperar(() => nueva.RowCount == 2);
                // The name and the ROU type are copied from the selected zone, and the segments
                // keep their shape 04.
                Assert.Equal("Ruta Saltillo", prueba.Campo<TextBox>("txtZoneName").Text);
                Assert.Equal("ROU", prueba.Campo<ComboBox>("comTipo").Text);
                Assert.Equal(25.55, (double)nueva["Latitude2", 0].Value, 4);
                Assert.Equal(-100.7, (double)nueva["Longitude1", 1].Value, 4);
                Assert.Equal("04", nueva["Shape", 1].Value);
            }
        }

        [Fact]
        public void Los_detalles_de_una_ruta_del_mapa_se_muestran_y_se_imprimen_en_Route_html()
        {
            using (MenuDePrueba prueba = new MenuDePrueba())
            {
                // After DETALLESRUTA the fields are, in order: distance, start latitude, start
                // longitude, end latitude, end longitude, start place, end place and time.
                prueba.Campo<WebView2>("webViewMap").SimularMensajePagina("\"DETALLESRUTA|85 km|25.6866|-100.3161|25.4200|-101.0000|Monterrey|Saltillo|1 hrs 15 min\"");

                frmDetallesRuta detalles = null;
                // The main window opens the details window from the message and keeps it in
                // VentanaDetallesRuta. The wait covers both that field being set and the window
                // being shown.
                MenuDePrueba.Esperar(() => (detalles = prueba.Campo<frmDetallesRuta>("VentanaDetallesRuta")) != null && detalles.Visible);
                Assert.Equal("85 km", Control<TextBox>(detalles, "txtDistanciaTotal").Text);
                Assert.Equal("1 hrs 15 min", Control<TextBox>(detalles, "txtTiempoAproximado").Text);
                // The start label joins latitude and longitude with " , ", giving "25.6866 ,
                // -100.3161".
                Assert.Equal("25.6866 , -100.3161", Control<Label>(detalles, "lblRutaInicio").Text);
                Assert.Equal("Saltillo", Control<Label>(detalles, "lblLugarFin").Text);

                string pagina = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Route.html");
                // Deleting the page first means the file read below can only have been written by
                // this print.
                File.Delete(pagina);
                try
                {
                    // Llamar invokes the handler by reflection, so an exception thrown inside the
                    // handler arrives wrapped in TargetInvocationException. Catching it still lets
                    // the written page be checked.
                    Llamar(detalles, "cmdImprimir_Click", null, EventArgs.Empty);
                }
                catch (TargetInvocationException)
                {
                    // The page is handed to the desktop's browser last; this machine has none.
                }
                string html = File.ReadAllText(pagina);
                Assert.Contains("<TD Width='640'><font size='2'>Monterrey</font></TD>", html);
                // The distance line is built from the DETALLESRUTA_TOTAL_DISTANCE text, so this
                // check follows the active language.
                Assert.Contains(TextosApp.Format("DETALLESRUTA_TOTAL_DISTANCE", "85 km"), html);
                detalles.Close();
            }
        }

        #endregion

        #region Trips

        [Fact]
        public void El_monitor_de_viajes_lista_los_viajes_del_dia_con_RTI()
        {
            using (MenuDePrueba prueba = new MenuDePrueba())
            {
                // The try/finally with CerrarVentanas, repeated in the trip tests, closes the
                // monitor and its socket even when an assert fails.
                try
                {
                    frmMonitoreoViajes monitor = AbrirMonitor(prueba, new DateTime(2024, 5, 2), 1);
                    DataGridView viajes = monitor.dgGridViewViajes;

                    // RTI is fixed width: user and password padded to 10, then the from and to
                    // days as MM/dd/yyyy. Both days are the same here because fin was not given.
                    Assert.Contains("RTI" + "demo".PadLeft(10) + "demo2024".PadLeft(10) + "05/02/2024" + "05/02/2024", prueba.Servidor.Servidor.ComandosRecibidos);
                    Assert.Equal(ViajeDemo, viajes["ViajeID", 0].Value);
                    Assert.Equal("ECO-101", viajes["NumeroEconomico", 0].Value);
                    Assert.Equal("NL-101-A", viajes["Placas", 0].Value);
                    Assert.Equal("Planta Norte", viajes["Origen", 0].Value);
                    Assert.Equal("05/02/2024 07:00:00", viajes["SalidaProgramadaOrigen", 0].Value);
                    Assert.Equal(TextosApp.Get("VIAJE_SIN_INICIAR"), viajes["Status", 0].Value);
                    // DistanciaTotal shows travelled km out of the trip's 35 km. The estimate
                    // shows the 150 minutes from 07:00 to 09:30 as "2 hrs 30 min".
                    Assert.Equal("0 Kms de 35 Kms", viajes["DistanciaTotal", 0].Value);
                    Assert.Equal("2 hrs 30 min", viajes["TiempoEstimadoViaje", 0].Value);
                    Assert.Equal("R-11", viajes["NoRemolque", 0].Value);
                    Assert.Equal("V-77", viajes["NoViaje", 0].Value);
                    Assert.Equal("Juan Perez", viajes["ChoferViaje", 0].Value);
                    Assert.Equal("Norte", viajes["GrupoUnidad", 0].Value);
                    // The count label counts trip rows, here the single trip of the day.
                    Assert.Equal("1 viajes", Control<Label>(monitor, "lblNoRegistros").Text);
                }
                finally
                {
                    CerrarVentanas(prueba);
                }
            }
        }

        [Fact]
        public void Un_viaje_se_inicia_y_se_termina_con_comentarios()
        {
            using (MenuDePrueba prueba = new MenuDePrueba())
            {
                try
                {
                    // Start and end each go through frmComentariosViajes. After each, lblAcciones
                    // confirms the reply, and then a timer refresh brings back the times the
                    // server stored.
                    frmMonitoreoViajes monitor = AbrirMonitor(prueba, new DateTime(2024, 5, 2), 1);
                    DataGridView viajes = monitor.dgGridViewViajes;
                    Seleccionar(viajes, 0);
                    using (AlAbrir<frmComentariosViajes>(d =>
                    {
                        Control<TextBox>(d, "txtComentarios").Text = "Salida de planta";
                        Control<Button>(d, "cmdOK").PerformClick();
                    }))
                    {
                        // The handler is called directly while AlAbrir fills the comments dialog
                        // it opens. The dialog's OK makes the monitor send TSR with the trip ID
                        // and the comment.
                        Llamar(monitor, "cmdIniciarViaje_Click", null, EventArgs.Empty);
                    }
                    MenuDePrueba.Esperar(() => Control<Label>(monitor, "lblAcciones").Text.Contains("started"));
                    // Only the refresh brings SalidaRealOrigen from the server, so the wait is on
                    // that cell becoming non-blank.
                    Refrescar(prueba, monitor, () => viajes["SalidaRealOrigen", 0].Value.ToString().Trim() != "");
                    string iniciado = viajes["Status", 0].Value.ToString();

                    Seleccionar(viajes, 0);
                    using (AlAbrir<frmComentariosViajes>(d =>
                    {
                        Control<TextBox>(d, "txtComentarios").Text = "Entregado";
                        Control<Button>(d, "cmdOK").PerformClick();
                    }))
                    {
                        // The same path for the end: TER carries the trip ID and the comment, and
                        // the refresh waits for LlegadaRealDestino.
                        Llamar(monitor, "cmdTerminarViaje_Click", null, EventArgs.Empty);
                    }
                    MenuDePrueba.Esperar(() => Control<Label>(monitor, "lblAcciones").Text.Contains("ended"));
                    Refrescar(prueba, monitor, () => viajes["LlegadaRealDestino", 0].Value.ToString().Trim() != "");

                    Assert.Contains("TSR|" + ViajeDemo + "|Salida de planta|", prueba.Servidor.Servidor.ComandosRecibidos);
                    Assert.Contains("TER|" + ViajeDemo + "|Entregado|", prueba.Servidor.Servidor.ComandosRecibidos);
                    // Started long after its scheduled arrival: late.
                    Assert.Equal(TextosApp.Get("VIAJE_RETRASADO"), iniciado);
                    Assert.Equal(TextosApp.Get("VIAJE_COMPLETADO"), viajes["Status", 0].Value);
                    // Once ended, progress is 100 and the end comment shows in RazonAtraso.
                    Assert.Equal("100", viajes["Avance", 0].Value);
                    Assert.Equal("Entregado", viajes["RazonAtraso", 0].Value);
                }
                finally
                {
                    CerrarVentanas(prueba);
                }
            }
        }

        [Fact]
        public void Un_viaje_se_borra_tras_confirmar()
        {
            using (MenuDePrueba prueba = new MenuDePrueba())
            {
                try
                {
                    frmMonitoreoViajes monitor = AbrirMonitor(prueba, new DateTime(2024, 5, 2), 1);
                    Seleccionar(monitor.dgGridViewViajes, 0);
                    using (Responder(DialogResult.Yes))
                    {
                        // Responder's Yes confirms the delete. The row leaves the grid within the
                        // click, before any server reply, as the assert right after shows.
                        Llamar(monitor, "cmdEliminarViaje_Click", null, EventArgs.Empty);
                    }

                    Assert.Equal(0, monitor.dgGridViewViajes.RowCount);
                    // The server removing the trip from its data is awaited separately. The TDR
                    // command also carries user, password and GlobalClass.NombrePC.
                    MenuDePrueba.Esperar(() => ViajeEnDatos(prueba, ViajeDemo) == null);
                    Assert.Contains("TDR|" + ViajeDemo + "|demo|demo2024|" + GlobalClass.NombrePC + "|", prueba.Servidor.Servidor.ComandosRecibidos);
                    Refrescar(prueba, monitor, () => prueba.Servidor.Servidor.ComandosRecibidos.Count(c => c.StartsWith("RTI")) == 2);
                    // After a fresh RTI, half a second of message pumping lets its reply be
                    // applied. The grid staying empty shows that the server no longer lists the
                    // trip.
                    Bombear(500);
                    Assert.Equal(0, monitor.dgGridViewViajes.RowCount);
                }
                finally
                {
                    CerrarVentanas(prueba);
                }
            }
        }

        [Fact]
        public void El_estatus_de_un_viaje_se_actualiza_con_un_evento()
        {
            using (MenuDePrueba prueba = new MenuDePrueba())
            {
                try
                {
                    frmMonitoreoViajes monitor = AbrirMonitor(prueba, new DateTime(2024, 5, 2), 1);
                    DataGridView viajes = monitor.dgGridViewViajes;
                    Seleccionar(viajes, 0);
                    int eventoPropuesto = -1;
                    using (AlAbrir<frmActualizarViajeMonitoreado>(d =>
                    {
                        // The proposed event is read before it is changed, and for a trip not yet
                        // started it is index 0.
                        eventoPropuesto = d.comTipoEvento.SelectedIndex;
                        // Choosing the end event for a trip never started gives the canceled
                        // status, which the refresh waits for.
                        d.comTipoEvento.SelectedItem = "Termino de Viaje";
                        Control<TextBox>(d, "txtComentarios").Text = "Cliente cancelo";
                        Control<Button>(d, "cmdOK").PerformClick();
                    }))
                    {
                        Llamar(monitor, "cmdActualizarEstatusViaje_Click", null, EventArgs.Empty);
                    }
                    MenuDePrueba.Esperar(() => Control<Label>(monitor, "lblAcciones").Text.Contains("updated"));
                    Refrescar(prueba, monitor, () => EstatusEs(viajes, 0, "VIAJE_CANCELADO"));

                    // A trip not started proposes the start event.
                    Assert.Equal(0, eventoPropuesto);
                    // UTM carries trip, unit, comment and event, then empty and -1 fields for
                    // values this update leaves alone. The edit test fills the same positions.
                    Assert.Contains("UTM|" + ViajeDemo + "|101|Cliente cancelo|Termino de Viaje|||-1|-1|-1|-1|-1|-1|-1|", prueba.Servidor.Servidor.ComandosRecibidos);
                    Assert.Equal("Cliente cancelo", viajes["RazonAtraso", 0].Value);
                    Assert.Equal("NO", viajes["BanderaAlarma", 0].Value);
                }
                finally
                {
                    CerrarVentanas(prueba);
                }
            }
        }

        private static bool EstatusEs(DataGridView viajes, int fila, string llave)
        {
            // Compares with the text of the key in the active language. Convert.ToString turns a
            // null cell into an empty string instead of throwing, so Refrescar can poll this
            // safely at any moment.
            return Convert.ToString(viajes["Status", fila].Value) == TextosApp.Get(llave);
        }

        [Fact]
        public void El_tipo_de_monitoreo_cambia_entre_manual_y_automatico()
        {
            using (MenuDePrueba prueba = new MenuDePrueba())
            {
                try
                {
                    frmMonitoreoViajes monitor = AbrirMonitor(prueba, new DateTime(2024, 5, 2), 1);
                    DataGridView viajes = monitor.dgGridViewViajes;
                    Button boton = Control<Button>(monitor, "cmdCambiarTipoMonitoreo");
                    Seleccionar(viajes, 0);
                    // The trip starts with M in EnvioNotificaciones. The handler switches it to
                    // automatic, as the lblAcciones text awaited below says.
                    string antes = viajes["EnvioNotificaciones", 0].Value.ToString();

                    Llamar(monitor, "cmdCambiarTipoMonitoreo_Click", null, EventArgs.Empty);
                    MenuDePrueba.Esperar(() => Control<Label>(monitor, "lblAcciones").Text.Contains("automatically"));
                    Refrescar(prueba, monitor, () => prueba.Servidor.Servidor.ComandosRecibidos.Count(c => c.StartsWith("RTI")) == 2);

                    Assert.Equal("M", antes);
                    // ETM sends the trip ID, 1, and forty '1' characters. The server then stores 1
                    // as EnvioNotificaciones, which the refreshed grid shows as A.
                    Assert.Contains("ETM|" + ViajeDemo + "|1|" + new string('1', 40) + "|", prueba.Servidor.Servidor.ComandosRecibidos);
                    MenuDePrueba.Esperar(() => viajes["EnvioNotificaciones", 0].Value.ToString() == "A");
                    // After the switch, the button offers the other mode.
                    Assert.Equal("Monitoreo Manual", boton.Text);
                    Assert.Equal("1", ViajeEnDatos(prueba, ViajeDemo).EnvioNotificaciones);
                }
                finally
                {
                    CerrarVentanas(prueba);
                }
            }
        }

        [Fact]
        public void Un_viaje_se_edita_y_el_servidor_guarda_los_cambios()
        {
            using (MenuDePrueba prueba = new MenuDePrueba())
            {
                try
                {
                    frmMonitoreoViajes monitor = AbrirMonitor(prueba, new DateTime(2024, 5, 2), 1);
                    DataGridView viajes = monitor.dgGridViewViajes;
                    Seleccionar(viajes, 0);
                    using (AlAbrir<frmEditarViaje>(d =>
                    {
                        d.comNuevoDestino.SelectedItem = "Norte";
                        d.txtDescripcionViaje.Text = "Entrega urgente";
                        d.txtNoRemolque2.Text = "R-12";
                        // The dialog sets destination zone Norte, a new description, a second
                        // trailer and 40 billed km. Values left untouched are sent with what the
                        // trip already had.
                        d.txtKmFacturados.Value = 40;
                        Control<Button>(d, "cmdOK").PerformClick();
                    }))
                    {
                        Llamar(monitor, "cmdEditarViaje_Click", null, EventArgs.Empty);
                    }
                    // The description changes in the grid as soon as the dialog closes, before any
                    // refresh from the server.
                    Assert.Equal("Entrega urgente", viajes["Descripcion", 0].Value);
                    MenuDePrueba.Esperar(() => Control<Label>(monitor, "lblAcciones").Text.Contains("updated"));
                    Refrescar(prueba, monitor, () => prueba.Servidor.Servidor.ComandosRecibidos.Count(c => c.StartsWith("RTI")) == 2);

                    // The unchanged R-11, RM-2001 and V-77 from the trip go out beside the edited
                    // Norte, description, R-12 and 40. The comment field stays empty, and the
                    // event is Edicion de Viaje.
                    Assert.Contains("UTM|" + ViajeDemo + "|101||Edicion de Viaje||Norte|Entrega urgente|R-11|R-12|RM-2001|40|-1|V-77|", prueba.Servidor.Servidor.ComandosRecibidos);
                    // Destino is awaited because it changes only once the refresh brings back the
                    // trip as the server stored it.
                    MenuDePrueba.Esperar(() => viajes["Destino", 0].Value.ToString() == "Norte");
                    Assert.Equal("Entrega urgente", viajes["Descripcion", 0].Value);
                    Assert.Equal("R-12", viajes["NoRemolque2", 0].Value);
                    Assert.Equal("40", viajes["KmsFacturados", 0].Value);
                }
                finally
                {
                    CerrarVentanas(prueba);
                }
            }
        }

        [Fact]
        public void Un_gasto_de_viaje_se_registra()
        {
            using (MenuDePrueba prueba = new MenuDePrueba())
            {
                try
                {
                    frmMonitoreoViajes monitor = AbrirMonitor(prueba, new DateTime(2024, 5, 2), 1);
                    Seleccionar(monitor.dgGridViewViajes, 0);
                    string unidad = null;
                    using (AlAbrir<frmAgregarGastoViaje>(d =>
                    {
                        // The unit label is read before filling in the dialog. It shows the
                        // economic number, two spaces, then the unit ID in brackets.
                        unidad = d.lblUnidad.Text;
                        Control<TextBox>(d, "txtConcepto").Text = "Caseta";
                        Control<NumericUpDown>(d, "txtMonto").Value = 350;
                        Control<Button>(d, "cmdOK").PerformClick();
                    }))
                    {
                        Llamar(monitor, "cmdAgregarGasto_Click", null, EventArgs.Empty);
                    }
                    MenuDePrueba.Esperar(() => Control<Label>(monitor, "lblAcciones").Text.Contains("Expense"));

                    Assert.Equal("ECO-101  [101]", unidad);
                    // Only the start and the end of AGV are compared; the fields between them are
                    // not checked.
                    Assert.Contains(prueba.Servidor.Servidor.ComandosRecibidos, c => c.StartsWith("AGV|" + ViajeDemo + "|101|-1|Juan Perez|") && c.EndsWith("|Caseta|350||demo|demo2024|"));
                    // The server keeps the amount as text, "350".
                    GastoViaje gasto = ViajeEnDatos(prueba, ViajeDemo).Gastos.Single();
                    Assert.Equal("Caseta", gasto.Concepto);
                    Assert.Equal("350", gasto.Monto);
                }
                finally
                {
                    CerrarVentanas(prueba);
                }
            }
        }

        [Fact]
        public void Los_viajes_se_filtran_por_unidad_estatus_y_busqueda()
        {
            using (MenuDePrueba prueba = new MenuDePrueba())
            {
                try
                {
                    // The test adds a canceled trip of unit 102. The filters then have two trips
                    // to tell apart: ViajeDemo of unit 101, not started, and 102-A, canceled.
                    AgregarViaje(prueba, "102-A", 102, new DateTime(2024, 5, 2, 8, 0, 0), new DateTime(2024, 5, 2, 10, 0, 0)).Cancelado = true;
                    frmMonitoreoViajes monitor = AbrirMonitor(prueba, new DateTime(2024, 5, 2), 2);
                    DataGridView viajes = monitor.dgGridViewViajes;
                    Func<string[]> visibles = () => Enumerable.Range(0, viajes.RowCount).Where(i => viajes.Rows[i].Visible).Select(i => viajes["ViajeID", i].Value.ToString()).ToArray();

                    using (AlAbrir<frmFiltrarViajesMonitoreados>(d =>
                    {
                        DataGridView unidades = Control<DataGridView>(d, "dgGridViewUnidades");
                        // Ticking unit 102 in the filter dialog's Seleccionado column leaves only
                        // 102-A visible.
                        unidades["Seleccionado", Enumerable.Range(0, unidades.RowCount).Single(i => unidades["UnitID", i].Value.ToString() == "102")].Value = true;
                        Control<Button>(d, "cmdOK").PerformClick();
                    }))
                    {
                        Llamar(monitor, "cmdFiltrarViajes_Click", null, EventArgs.Empty);
                    }
                    string[] porUnidad = visibles();
                    string etiqueta = Control<Label>(monitor, "lblNoRegistros").Text;
                    // The trip of unit 101 is also not started: hidden by both filters, counted once.
                    Control<CheckBox>(monitor, "chkSinIniciar").Checked = false;
                    string etiquetaDosFiltros = Control<Label>(monitor, "lblNoRegistros").Text;
                    Control<CheckBox>(monitor, "chkSinIniciar").Checked = true;
                    // The unit filter lives in the static GlobalClass.UnidadesFiltradas, and
                    // clearing it drops that filter for the next steps. The finally clears it
                    // again so it cannot reach later tests.
                    GlobalClass.UnidadesFiltradas.Clear();

                    // Unchecking Cancelado hides 102-A. The box is checked again before the
                    // search, so that the search alone decides what is left.
                    Control<CheckBox>(monitor, "chkCancelado").Checked = false;
                    string[] sinCancelados = visibles();
                    Control<CheckBox>(monitor, "chkCancelado").Checked = true;

                    Control<ComboBox>(monitor, "comCampoFiltro").SelectedItem = "No. de Viaje";
                    Control<TextBox>(monitor, "txtValorFiltro").Text = "v-77";
                    // The search value is lower case "v-77", yet it finds the trip numbered V-77,
                    // so matching ignores case. 102-A does not match and is hidden.
                    Llamar(monitor, "cmdBuscarViaje_Click", null, EventArgs.Empty);

                    Assert.Equal(new[] { "102-A" }, porUnidad);
                    Assert.Equal("1 viajes", etiqueta);
                    Assert.Equal("1 viajes", etiquetaDosFiltros);
                    Assert.Equal(new[] { ViajeDemo }, sinCancelados);
                    Assert.Equal(new[] { ViajeDemo }, visibles());
                }
                finally
                {
                    GlobalClass.UnidadesFiltradas?.Clear();
                    CerrarVentanas(prueba);
                }
            }
        }

        [Fact]
        public void Compartir_un_viaje_da_el_enlace_de_seguimiento()
        {
            using (MenuDePrueba prueba = new MenuDePrueba())
            {
                try
                {
                    frmMonitoreoViajes monitor = AbrirMonitor(prueba, new DateTime(2024, 5, 2), 1);
                    Seleccionar(monitor.dgGridViewViajes, 0);
                    string enlace = null;
                    using (AlAbrir<frmCompartirUnidad>(d =>
                    {
                        // The dialog is closed from the lambda once the link is read, since the
                        // test needs nothing else from it.
                        enlace = d.txtLink.Text;
                        d.Close();
                    }))
                    {
                        Llamar(monitor, "cmdCompartir_Click", null, EventArgs.Empty);
                    }

                    // The link is Tickets_URL, port 5400 and the tracking path, with the unit,
                    // src=tm, the trip ID as value and Usuario.scs. The next assert shows the
                    // tickets host is the local machine in these tests.
                    Assert.Equal(GlobalClass.Tickets_URL + ":5400/gpsdashboard/tracking?unitid=101&src=tm&value=" + ViajeDemo + "&scs=" + Usuario.scs, enlace);
                    Assert.StartsWith("http://127.0.0.1", enlace);
                }
                finally
                {
                    CerrarVentanas(prueba);
                }
            }
        }

        [Fact]
        public void La_temperatura_del_viaje_abre_su_pagina_con_las_horas_del_viaje()
        {
            using (MenuDePrueba prueba = new MenuDePrueba())
            {
                try
                {
                    frmMonitoreoViajes monitor = AbrirMonitor(prueba, new DateTime(2024, 5, 2), 1);
                    Seleccionar(monitor.dgGridViewViajes, 0);
                    // The handler opens a frmWebView2 page rather than a modal dialog. So no
                    // AlAbrir is used, and the page is found among the open forms.
                    Llamar(monitor, "cmdTemperatura_Click", null, EventArgs.Empty);

                    frmWebView2 pagina = Application.OpenForms.OfType<frmWebView2>().Single();
                    Assert.Equal("Temperatura - ECO-101 [101]", pagina.Text);
                    Assert.StartsWith(GlobalClass.MT_Dashboard_URL + "gpsdesktop/temperatura/", pagina.url);
                    // The URL ends with the unit, the from and to days as MM-dd-yyyy, then the
                    // hour and minute of the scheduled departure and arrival. 07:00 gives 7/0 and
                    // 09:30 gives 9/30, with no leading zeros.
                    Assert.EndsWith("/101/05-02-2024/05-02-2024/7/0/9/30", pagina.url);
                }
                finally
                {
                    CerrarVentanas(prueba);
                }
            }
        }

        [Fact]
        public void Crear_un_viaje_envia_RTC_y_sus_checkpoints_y_el_viaje_aparece()
        {
            using (MenuDePrueba prueba = new MenuDePrueba())
            {
                try
                {
                    // Today, with no trips listed, so the created trip becomes row 0.
                    frmMonitoreoViajes monitor = AbrirMonitor(prueba, DateTime.Today, 0);
                    // What the login leaves when settings.json's servidorWeb names the stand-in's web server.
                    SyraRen.NET.Clases.Geocoding.Servidor = "127.0.0.1:" + prueba.Servidor.Servidor.PuertoHttp;
                    using (AlAbrir<frmCreacionViajes>(d =>
                    {
                        // The unit is picked by its ID as text. The created trip's ID begins with
                        // that ID followed by today's date as MMddyyyy, per the assert below.
                        d.comVehicle.SelectedItem = "102";
                        d.txtDescripcionViaje.Text = "Viaje de prueba";
                        d.txtHoraSalidaOrigen.Value = DateTime.Today.AddHours(8);
                        // With an origin (any zone, not only bases and clients), the destination
                        // asks the stand-in's driving matrix for the estimate: 6.3 km, 571 s at
                        // its 40 km/h.
                        Control<CheckBox>(d, "chkMostrarTodosOrigen").Checked = true;
                        d.comOrigen.SelectedItem = "Planta Norte";
                        d.comDestino.SelectedItem = "Cliente Centro";
                        d.txtNoRemolque.Text = "R-20";
                        d.txtNoViaje.Text = "V-90";
                        // The checkpoint controls are on the second tab, which is selected before
                        // they are used.
                        Control<TabControl>(d, "tabControl1").SelectedIndex = 1;
                        // Every zone, not only the checkpoint zones (CHP).
                        Control<CheckBox>(d, "chkMostrarTodosCheckPointAdd").Checked = true;
                        d.comCheckPointAdd.SelectedItem = "Norte";
                        d.txtFechaLlegadaCheckPointAdd.Value = DateTime.Today;
                        d.txtHoraLlegadaCheckPointAdd.Value = DateTime.Today.AddHours(8).AddMinutes(5);
                        // One checkpoint, Norte, due today at 08:05. It reaches the server as its
                        // own ACV command carrying the trip ID that RTC gave.
                        Control<Button>(d, "cmdAgregarCheckPointProgramado").PerformClick();
                        d.cmdOK.PerformClick();
                    }))
                    {
                        Llamar(monitor, "cmdCrearViaje_Click", null, EventArgs.Empty);
                    }
                    // The monitor lists the new trip once the server has stored it.
                    MenuDePrueba.Esperar(() => monitor.dgGridViewViajes.RowCount == 1);

                    string rtc = prueba.Servidor.Servidor.ComandosRecibidos.Single(c => c.StartsWith("RTC"));
                    // RTC is fixed width up to its first pipe, at 1366. The trip ID takes 25
                    // characters from 29, description and places take 50 each, and each date-time
                    // takes 18: a 10-character MM/dd/yyyy date, then an 8-character time.
                    string viajeID = rtc.Substring(29, 25).Trim();
                    string hoy = DateTime.Today.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
                    // The fixed-width head, as CrearViaje lays it out.
                    Assert.Equal("   102", rtc.Substring(3, 6));
                    Assert.StartsWith("102" + DateTime.Today.ToString("MMddyyyy"), viajeID);
                    Assert.Equal("Viaje de prueba", rtc.Substring(54, 50).Trim());
                    Assert.Equal("Planta Norte", rtc.Substring(104, 50).Trim());
                    Assert.Equal(hoy + "08:00:00", rtc.Substring(154, 18));
                    Assert.Equal("Cliente Centro", rtc.Substring(312, 50).Trim());
                    Assert.Equal(hoy + "08:09:00", rtc.Substring(362, 18));
                    // From the estimate above, 571 s is 9 min 31 s, and the arrival asserted above
                    // is 08:09:00 without the seconds. The two six-wide fields hold 6 km and 10
                    // minutes.
                    Assert.Equal("     6    10", rtc.Substring(398, 12));
                    Assert.Equal(1366, rtc.IndexOf('|'));
                    // The tail after the pipe is pipe separated. The product version and beta mark
                    // are cut out because they change with the build, leaving R-20, 0 and V-90
                    // among empty fields.
                    Assert.Equal("|R-20|||0||||||V-90||", rtc.Substring(1366).Replace("MT_" + Application.ProductVersion + GlobalClass.strBeta, ""));
                    Assert.Contains("ACV|102|" + viajeID + "|Norte|" + hoy + "|08:05:00|", prueba.Servidor.Servidor.ComandosRecibidos);
                    // What the monitor shows of it, as the stand-in stored it.
                    DataGridView viajes = monitor.dgGridViewViajes;
                    Assert.Equal(viajeID, viajes["ViajeID", 0].Value);
                    Assert.Equal("ECO-102", viajes["NumeroEconomico", 0].Value);
                    // DistanciaTotal shows the 6 km that RTC carried.
                    Assert.Equal("0 Kms de 6 Kms", viajes["DistanciaTotal", 0].Value);
                    Assert.Equal("V-90", viajes["NoViaje", 0].Value);
                    Assert.Equal("Norte", ViajeEnDatos(prueba, viajeID).CheckPoints.Single().Nombre);
                }
                finally
                {
                    CerrarVentanas(prueba);
                }
            }
        }

        [Fact]
        public void Importar_viajes_pegados_los_envia_uno_por_respuesta()
        {
            using (MenuDePrueba prueba = new MenuDePrueba())
            {
                try
                {
                    // A day with no trips, so the only rows afterwards are the imported ones.
                    frmMonitoreoViajes monitor = AbrirMonitor(prueba, new DateTime(2024, 5, 3), 0);
                    List<string> estados = null;
                    using (AlAbrir<frmImportarViajes>(d =>
                    {
                        MenuDePrueba.Esperar(() => d.cmdLeerListadoViajes.Enabled);
                        // Tab-separated rows under a header line. The columns are economic number,
                        // description, origin, departure, destination, distance, minutes, two
                        // trailers, remision, km, driver and phone. X-999 matches no unit.
                        Control<TextBox>(d, "txtListadoViajes").Text = string.Join(Environment.NewLine, new[]
                        {
                            "No. Economico\tDescripcion Viaje\tOrigen\tFecha\tDestino\tDistancia Aproximada\tTiempo\tRemolque 1\tRemolque 2\tRemision\tKms\tChofer\tTelefono",
                            "ECO-101\tCemento\tPlanta Norte\t05/03/2024 08:00\tCliente Centro\t35\t95\tR-1\t\tRM-1\t35\tJuan Perez\t8180000010",
                            "ECO-103\tGrava\tPlanta Norte\t05/03/2024 09:00\tNorte\t20\t60\tR-3\t\t\t\tPedro Ruiz\t",
                            "X-999\tArena\tPlanta Norte\t05/03/2024 10:00\tNorte\t20\t60\t\t\t\t\t\t"
                        });
                        d.cmdLeerListadoViajes.PerformClick();
                        // Read fills the dialog's grid from the text, and save starts sending its
                        // rows.
                        d.cmdGuardarViajes.PerformClick();
                        DataGridView filas = d.dgGridViewViajes;
                        // A longer wait limit, 20000, because the two valid rows go out one after
                        // the other, each after the reply to the one before.
                        MenuDePrueba.Esperar(() => filas["EstatusRegistro", 0].Value.ToString() == "AGREGADO" && filas["EstatusRegistro", 1].Value.ToString() == "AGREGADO", 20000);
                        estados = Enumerable.Range(0, filas.RowCount).Select(i => filas["EstatusRegistro", i].Value.ToString()).ToList();
                        d.Close();
                    }))
                    {
                        Llamar(monitor, "cmdImportarViajes_Click", null, EventArgs.Empty);
                    }
                    MenuDePrueba.Esperar(() => monitor.dgGridViewViajes.RowCount == 2);

                    // X-999 is never sent: its row is marked Unidad no existe, and the server
                    // receives exactly two RTC commands.
                    Assert.Equal(new[] { "AGREGADO", "AGREGADO", "Unidad no existe" }, estados);
                    string[] rtc = prueba.Servidor.Servidor.ComandosRecibidos.Where(c => c.StartsWith("RTC")).ToArray();
                    Assert.Equal(2, rtc.Length);
                    // rtc[0] is ECO-101, which is unit 101. With departure 08:00 and 95 minutes,
                    // the arrival at offset 362 is 09:35:00.
                    Assert.Equal("   101", rtc[0].Substring(3, 6));
                    // Arrival = departure + the minutes of the row.
                    Assert.Equal("05/03/202409:35:00", rtc[0].Substring(362, 18));
                    Assert.EndsWith("|R-1|RM-1||35|Juan Perez|8180000010|", rtc[0]);
                    Assert.Equal("   103", rtc[1].Substring(3, 6));
                    // The descriptions are sorted before comparing, since the test does not rely
                    // on the order of the two rows in the monitor.
                    Assert.Equal(new[] { "Cemento", "Grava" }, Enumerable.Range(0, 2).Select(i => monitor.dgGridViewViajes["Descripcion", i].Value.ToString()).OrderBy(s => s));
                }
                finally
                {
                    CerrarVentanas(prueba);
                }
            }
        }

        [Fact]
        public void Importar_viajes_lee_una_linea_corta_sin_columnas_de_chofer_junto_con_las_demas()
        {
            using (MenuDePrueba prueba = new MenuDePrueba())
            {
                try
                {
                    frmMonitoreoViajes monitor = AbrirMonitor(prueba, new DateTime(2024, 5, 3), 0);
                    List<string> filasLeidas = null;
                    bool guardar = false;
                    using (AlAbrir<frmImportarViajes>(d =>
                    {
                        MenuDePrueba.Esperar(() => d.cmdLeerListadoViajes.Enabled);
                        Control<TextBox>(d, "txtListadoViajes").Text = string.Join(Environment.NewLine, new[]
                        {
                            "ECO-103\tGrava\tPlanta Norte\t05/03/2024 09:00\tNorte",
                            "ECO-101\tCemento\tPlanta Norte\t05/03/2024 08:00\tCliente Centro\t35\t95\tR-1\t\tRM-1\t35\tJuan Perez\t8180000010"
                        });
                        // The first line has only five columns. Reading still gives it a row with
                        // an empty driver and two errors joined by ", ", while the full line reads
                        // with no error.
                        d.cmdLeerListadoViajes.PerformClick();
                        DataGridView filas = d.dgGridViewViajes;
                        filasLeidas = Enumerable.Range(0, filas.RowCount).Select(i => filas["NoEconomico", i].Value + "|" + filas["Chofer", i].Value + "|" + filas["EstatusRegistro", i].Value).ToList();
                        // Save stays enabled even with an invalid row read, as the assert shows.
                        guardar = d.cmdGuardarViajes.Enabled;
                        d.Close();
                    }))
                    {
                        Llamar(monitor, "cmdImportarViajes_Click", null, EventArgs.Empty);
                    }

                    Assert.Equal(new[] { "ECO-103||Distancia aproximada invalida, Tiempo aproximado invalido", "ECO-101|Juan Perez|" }, filasLeidas);
                    Assert.True(guardar);
                }
                finally
                {
                    CerrarVentanas(prueba);
                }
            }
        }

        #endregion

        #region Rules of the trip monitor

        [Fact]
        public void Cada_codigo_de_estatus_del_viaje_se_muestra_con_su_texto()
        {
            using (MenuDePrueba prueba = new MenuDePrueba())
            {
                try
                {
                    // Times are relative to the real clock, because status is judged against the
                    // current time. ATIEMPO started and is due in 60 minutes; RETRASADO is 10
                    // minutes past arrival and not ended; COMPLETADO has an actual arrival;
                    // SININICIAR departs in 30 minutes.
                    DateTime ahora = DateTime.Now;
                    AgregarViaje(prueba, "ATIEMPO", 102, ahora.AddMinutes(-30), ahora.AddMinutes(60)).SalidaReal = ahora.AddMinutes(-20);
                    AgregarViaje(prueba, "RETRASADO", 102, ahora.AddMinutes(-120), ahora.AddMinutes(-10)).SalidaReal = ahora.AddMinutes(-110);
                    ViajeMonitoreado completado = AgregarViaje(prueba, "COMPLETADO", 103, ahora.AddMinutes(-120), ahora.AddMinutes(-10));
                    completado.SalidaReal = ahora.AddMinutes(-115);
                    completado.LlegadaReal = ahora.AddMinutes(-20);
                    ViajeMonitoreado detenido = AgregarViaje(prueba, "DETENIDO", 103, ahora.AddMinutes(-30), ahora.AddMinutes(60));
                    detenido.SalidaReal = ahora.AddMinutes(-25);
                    detenido.Detenido = true;
                    AgregarViaje(prueba, "CANCELADO", 101, ahora.AddMinutes(-30), ahora.AddMinutes(60)).Cancelado = true;
                    AgregarViaje(prueba, "SININICIAR", 101, ahora.AddMinutes(30), ahora.AddMinutes(90));
                    // The trips span from two hours before to an hour and a half after now, which
                    // may be on three days.
                    frmMonitoreoViajes monitor = AbrirMonitor(prueba, ahora.AddMinutes(-120).Date, 6, ahora.AddMinutes(90).Date);
                    DataGridView viajes = monitor.dgGridViewViajes;
                    Func<string, string> estatus = id => viajes["Status", Fila(viajes, id)].Value.ToString();

                    Assert.Equal(TextosApp.Get("VIAJE_SIN_INICIAR"), estatus("SININICIAR"));
                    Assert.Equal(TextosApp.Get("VIAJE_A_TIEMPO"), estatus("ATIEMPO"));
                    Assert.Equal(TextosApp.Get("VIAJE_RETRASADO"), estatus("RETRASADO"));
                    Assert.Equal(TextosApp.Get("VIAJE_COMPLETADO"), estatus("COMPLETADO"));
                    Assert.Equal(TextosApp.Get("VIAJE_DETENIDO"), estatus("DETENIDO"));
                    Assert.Equal(TextosApp.Get("VIAJE_CANCELADO"), estatus("CANCELADO"));
                    // A canceled trip shows progress 0, and a completed one shows 100.
                    Assert.Equal("0", viajes["Avance", Fila(viajes, "CANCELADO")].Value);
                    Assert.Equal("100", viajes["Avance", Fila(viajes, "COMPLETADO")].Value);
                    // 10 minutes late: the lesser delay.
                    Assert.Equal("10 min" + TextosApp.Get("VIAJE_RETRASO_MENOR"), viajes["DiferenciaTiempo", Fila(viajes, "RETRASADO")].Value);
                }
                finally
                {
                    CerrarVentanas(prueba);
                }
            }
        }

        [Fact]
        public void Los_retrasos_se_filtran_por_su_gravedad_en_cualquier_idioma()
        {
            // The language is a static setting, so it is saved before the test and restored in the
            // finally for later tests.
            string idioma = GlobalClass.Idioma;
            using (MenuDePrueba prueba = new MenuDePrueba())
            {
                try
                {
                    // In English: the delay texts are " late!" and " late.", not the Spanish ones.
                    GlobalClass.Idioma = "English";
                    DateTime ahora = DateTime.Now;
                    // MENOR is 10 minutes past its arrival and MAYOR is 90 minutes past. Both have
                    // started, and neither has ended.
                    AgregarViaje(prueba, "MENOR", 102, ahora.AddMinutes(-120), ahora.AddMinutes(-10)).SalidaReal = ahora.AddMinutes(-110);
                    AgregarViaje(prueba, "MAYOR", 103, ahora.AddMinutes(-200), ahora.AddMinutes(-90)).SalidaReal = ahora.AddMinutes(-190);
                    frmMonitoreoViajes monitor = AbrirMonitor(prueba, ahora.AddMinutes(-200).Date, 2, ahora.Date);
                    DataGridView viajes = monitor.dgGridViewViajes;
                    Func<string[]> visibles = () => Enumerable.Range(0, viajes.RowCount).Where(i => viajes.Rows[i].Visible).Select(i => viajes["ViajeID", i].Value.ToString()).OrderBy(s => s).ToArray();

                    // Unchecking chkRetrasados hides MAYOR, the greater delay, and leaves MENOR
                    // visible.
                    Control<CheckBox>(monitor, "chkRetrasados").Checked = false;
                    string[] sinRetrasados = visibles();
                    Control<CheckBox>(monitor, "chkRetrasados").Checked = true;
                    // With chkRetrasados back on, unchecking chkRetrasados25 hides MENOR instead,
                    // so each box covers one delay grade.
                    Control<CheckBox>(monitor, "chkRetrasados25").Checked = false;
                    string[] sinRetrasados25 = visibles();

                    Assert.Equal(new[] { "MENOR" }, sinRetrasados);
                    Assert.Equal(new[] { "MAYOR" }, sinRetrasados25);
                    // MAYOR's time difference text ends with the VIAJE_RETRASO_MAYOR text of the
                    // active language.
                    Assert.EndsWith(TextosApp.Get("VIAJE_RETRASO_MAYOR"), viajes["DiferenciaTiempo", Fila(viajes, "MAYOR")].Value.ToString());
                }
                finally
                {
                    GlobalClass.Idioma = idioma;
                    CerrarVentanas(prueba);
                }
            }
        }

        [Fact]
        public void El_acomodo_de_columnas_del_monitor_se_guarda_al_cerrar_y_se_restaura_al_abrir()
        {
            // The configured path uses backslashes, which are turned into the platform's separator
            // so the file is found on any system.
            string archivo = GlobalClass.ArchivoConfiguracionMonitoreoViajes.Replace('\\', Path.DirectorySeparatorChar);
            // Deleted first, so the monitor opens with no saved layout and writes a new one.
            File.Delete(archivo);
            try
            {
                using (MenuDePrueba prueba = new MenuDePrueba())
                {
                    frmMonitoreoViajes monitor = AbrirMonitor(prueba, new DateTime(2024, 5, 2), 1);
                    // Opening without a file writes the current layout.
                    Assert.True(File.Exists(archivo));
                    monitor.dgGridViewViajes.Columns["Placas"].Visible = false;
                    monitor.dgGridViewViajes.Columns["Descripcion"].Width = 321;
                    // The socket is closed before the window, and closing the window saves the
                    // changed layout to the file.
                    monitor.objWinsock.Close();
                    monitor.Close();
                    // A layout saved by another version may name a column this grid lacks.
                    List<ConfiguracionListado> guardado = Newtonsoft.Json.JsonConvert.DeserializeObject<List<ConfiguracionListado>>(File.ReadAllText(archivo));
                    // The extra entry goes in first, with Orden 0. Reopening must skip a column
                    // name the grid lacks while still applying the other entries.
                    guardado.Insert(0, new ConfiguracionListado { Nombre = "ColumnaRetirada", Encabezado = "", Ancho = 80, Visible = true, Orden = 0 });
                    File.WriteAllText(archivo, Newtonsoft.Json.JsonConvert.SerializeObject(guardado, Newtonsoft.Json.Formatting.Indented));

                    // One click is enough this time, because the units' base zones were already
                    // loaded by AbrirMonitor's first click.
                    prueba.Click("cmdViajes_Click");
                    frmMonitoreoViajes otro = prueba.Campo<frmMonitoreoViajes>("VentanaMonitoreoViajes");
                    Assert.NotSame(monitor, otro);
                    Assert.False(otro.dgGridViewViajes.Columns["Placas"].Visible);
                    Assert.Equal(321, otro.dgGridViewViajes.Columns["Descripcion"].Width);
                    // Reopening writes the file again, and it still holds the Descripcion entry.
                    Assert.Contains("\"Nombre\": \"Descripcion\"", File.ReadAllText(archivo));
                    CerrarVentanas(prueba);
                }
            }
            finally
            {
                // The file is removed even when an assert fails, so no later test opens the
                // monitor with this layout.
                File.Delete(archivo);
            }
        }

        #endregion
    }
}
