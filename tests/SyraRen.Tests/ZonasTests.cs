/*
 * Tests of the geofence and placemark jobs of the main window (the Geo-Cercas and Placemarks
 * tabs, the zone menus and the unit menu's base zone) through frmMainMenu's own code, against
 * the fleet server stand-in: each job from its control to the command the stand-in received, the
 * change in its data, and what the window shows (grids, dialogs, the map page's scripts, the
 * files beside the program); then the rules they rest on: the fixed-width RZC and RZE layouts,
 * the KML written and read back, Placemarks.cfg and the zone-type filter of layout.cfg read at
 * start (both files are written only on closing, which ends the process, so that half is not run
 * here). The zone list is asked for with the RGF line the connect handler sends past the licence
 * check. CrearZonas waits 4.2 s after each line it sends and the zone-group window 3.7 s after
 * each command, the pace the program keeps with the server, so those tests take that long.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AxMSWinsockLib;
using Microsoft.Web.WebView2.WinForms;
using ServidorFlota;
using SyraRen.NET;
using Xunit;

namespace SyraRen.Tests
{
    [Collection("Servidor")]
    public class ZonasTests : IDisposable
    {
        /// <summary>Dialogs the test answered, disposed with the test.</summary>
        private static readonly List<Form> Dialogos = new List<Form>();

        /// <summary>
        /// Disposes the dialogs the jobs opened (the program keeps a closed modal dialog
        /// undisposed, and Mono cannot finalize a form once the test run ends) and the windows
        /// they left open.
        /// </summary>
        public void Dispose()
        {
            // ToList takes a copy first, because disposing a form removes it from
            // Application.OpenForms while the loop would still be walking it. Each control's own
            // event list is then emptied through the nonpublic Events property, so no handler runs
            // during the dispose.
            foreach (Form ventana in Dialogos.Concat(Application.OpenForms.Cast<Form>()).ToList())
            {
                // Their handlers read the main window, already gone (Mono's dispose clears the
                // grids' selection), so they are unhooked first.
                foreach (Control control in Todos(ventana))
                {
                    ((System.ComponentModel.EventHandlerList)typeof(System.ComponentModel.Component)
                        .GetProperty("Events", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .GetValue(control)).Dispose();
                }
                // The form is disposed only after the handlers of all its controls are gone, so
                // the grids' selection changes raised by Mono's dispose reach no handler.
                ventana.Dispose();
            }
            // Dialogos is static and so outlives the test instance; clearing it keeps the next
            // test from disposing forms that are already gone.
            Dialogos.Clear();
        }

        /// <summary>
        /// Depth-first list of every descendant of padre, each parent before its children, without
        /// padre itself. For a form holding a panel that holds a button, the result is [panel,
        /// button].
        /// </summary>
        private static List<Control> Todos(Control padre)
        {
            List<Control> controles = new List<Control>();
            // Recursion through Controls reaches controls nested in panels, tabs and group boxes,
            // which ElegirArchivo needs to find the file dialog's name box and buttons.
            foreach (Control hijo in padre.Controls)
            {
                controles.Add(hijo);
                controles.AddRange(Todos(hijo));
            }
            return controles;
        }

        /// <summary>
        /// Every script the map control has run so far. Tests clear this list before a step so that
        /// their checks see only what that step drew.
        /// </summary>
        private static List<string> Scripts(MenuDePrueba prueba)
        {
            return prueba.Campo<WebView2>("webViewMap").ScriptsEjecutados;
        }

        private static DataGridView Zonas(MenuDePrueba prueba)
        {
            return prueba.Campo<DataGridView>("dgGridViewZonas");
        }

        /// <summary>
        /// Index of the first row whose cell in that column, as text, equals valor, or -1 when none
        /// does. Convert.ToString turns a null cell into "", so asking for "" also matches empty
        /// cells.
        /// </summary>
        private static int Fila(DataGridView grid, string columna, string valor)
        {
            for (int i = 0; i < grid.RowCount; i++)
            {
                // Rows are compared by text, so a number kept in the grid as an int still matches
                // its digits.
                if (Convert.ToString(grid[columna, i].Value) == valor) return i;
            }
            return -1;
        }

        /// <summary>
        /// The main window in live monitoring with the zone list of the data file (plus the
        /// zones the test adds there first), asked for as the connect handler asks for it.
        /// </summary>
        private static MenuDePrueba Abrir(params ZonaFlota[] zonasExtra)
        {
            // Each call builds a new window with its own connection to the server.
            MenuDePrueba prueba = new MenuDePrueba();
            // The extra zones go into the server's data under its lock, before connecting, so the
            // zone list answer carries them along with the data file's three zones.
            lock (prueba.Servidor.Servidor.Datos.Bloqueo) prueba.Servidor.Servidor.Datos.Zonas.AddRange(zonasExtra);
            // The page message is a JSON string literal, hence the inner quotes; it tells the
            // window the map page has loaded, so the zone list that follows is drawn.
            prueba.Campo<WebView2>("webViewMap").SimularMensajePagina("\"MAPACARGADO\"");
            prueba.Click("cmdLive_Click");
            // Live mode is up once the three units of the data file are in the grid; the RGF
            // request is sent only after that.
            MenuDePrueba.Esperar(() => prueba.Menu.dgGridViewVehicles.RowCount == 3);
            // User and password are each right-aligned in 10 characters, as the connect handler
            // sends them: "demo" becomes six spaces followed by "demo".
            prueba.Campo<AxWinsock>("objWinsock").SendData("RGF" + "demo".PadLeft(10) + "demo2024".PadLeft(10));
            // The list is complete at three rows plus one for each extra zone; for example, Abrir
            // with two extra zones waits for five rows.
            MenuDePrueba.Esperar(() => Zonas(prueba).RowCount == 3 + zonasExtra.Length);
            return prueba;
        }

        /// <summary>
        /// A one-segment circle (shape "01"). The radius goes in both second-point fields, which is
        /// where the window reads it from, as the AddCircle check with 0.5 shows.
        /// </summary>
        private static ZonaFlota Circulo(string nombre, string tipo, string lat, string lon, string radioKm)
        {
            return new ZonaFlota { Nombre = nombre, Tipo = tipo, Segmentos = { new SegmentoZona { SegmentoID = "11", Latitud1 = lat, Longitud1 = lon, Latitud2 = radioKm, Longitud2 = radioKm, Forma = "01", UltimaLinea = "0", LimiteVelocidad = "40", LimiteTiempo = "0", Rango = "0", NivelRiesgo = "0", TipoCarretera = "" } } };
        }

        /// <summary>A closed polygon: one segment per side, the last one marked.</summary>
        private static ZonaFlota Poligono(string nombre, string tipo, params string[] puntos)
        {
            // The points are "lat,lon" strings; each one is joined to the next, and the last one
            // to the first, which closes the polygon.
            ZonaFlota zona = new ZonaFlota { Nombre = nombre, Tipo = tipo };
            for (int i = 0; i < puntos.Length; i++)
            {
                // The modulo wraps the last point back to the first: with three points the sides
                // are 0→1, 1→2 and 2→0, and only the side with i = 2 gets UltimaLinea "1".
                string[] a = puntos[i].Split(','), b = puntos[(i + 1) % puntos.Length].Split(',');
                // Every side has shape "03" and the same segment id "20", so the server holds them
                // as one zone; the grid shows the first side and keeps the others in
                // GlobalClass.GeocercasComplemento.
                zona.Segmentos.Add(new SegmentoZona { SegmentoID = "20", Latitud1 = a[0], Longitud1 = a[1], Latitud2 = b[0], Longitud2 = b[1], Forma = "03", UltimaLinea = i == puntos.Length - 1 ? "1" : "0", LimiteVelocidad = "50", LimiteTiempo = "0", Rango = "0", NivelRiesgo = "0", TipoCarretera = "" });
            }
            return zona;
        }

        /// <summary>Selects only that row, as a click on it does.</summary>
        private static void Seleccionar(DataGridView grid, int fila)
        {
            // Setting Selected alone adds the row to the current selection in a multi-select grid,
            // so the selection is cleared first; that leaves exactly one selected row for handlers
            // that read the selection.
            grid.ClearSelection();
            grid.Rows[fila].Selected = true;
        }

        private static T Control<T>(Form f, string nombre) where T : Control
        {
            // Searches every nesting level by name. It throws if no control has that name or if
            // the first match is of another type, so a renamed control fails the test right away.
            return (T)f.Controls.Find(nombre, true)[0];
        }

        /// <summary>Runs the action when a form of type T opens (inside a modal loop).</summary>
        private static Timer AlAbrir<T>(Action<T> accion) where T : Form
        {
            // A WinForms Timer ticks through the message loop of the UI thread, and that loop
            // keeps running inside ShowDialog's modal loop. The action therefore runs while the
            // Click that opened the dialog is still blocked.
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                // Only a form that is visible counts, so a form that is still being built is not
                // answered too early.
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                if (f == null) return;
                // The timer stops before the action runs. An action that waits with Esperar keeps
                // pumping messages, and a timer still running would call the action again on the
                // same dialog.
                t.Stop();
                Dialogos.Add(f);
                accion(f);
            };
            t.Start();
            // The caller disposes the returned timer with using, which stops it even if no dialog
            // of that type ever opened.
            return t;
        }

        /// <summary>Answers every message box (Mensajes.Confirmar, Mostrar) that opens while it lives.</summary>
        private static Timer Responder(DialogResult respuesta)
        {
            // Unlike AlAbrir, this timer does not stop after one box: every message box that opens
            // while it lives gets the same answer, for example both the confirmation and the
            // password prompt of a delete.
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                // The message box's form type is matched by its name, "MessageBoxForm", because
                // the code cannot reference that type directly.
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().Name == "MessageBoxForm" && x.Visible);
                // Setting DialogResult on a modal form closes it and makes ShowDialog return that
                // value.
                if (f != null) f.DialogResult = respuesta;
            };
            t.Start();
            return t;
        }

        /// <summary>Runs the action when a message box opens, then closes it.</summary>
        private static Timer AlAbrirMensaje(Action accion)
        {
            // Handles a single message box: the action runs while the box is still open, and the
            // box is then closed with OK.
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().Name == "MessageBoxForm" && x.Visible);
                if (f == null) return;
                t.Stop();
                accion();
                f.DialogResult = DialogResult.OK;
            };
            t.Start();
            return t;
        }

        /// <summary>A zone of two boxes made one after the other (two segment ids).</summary>
        private static ZonaFlota DosCuadros(string nombre, string segmento1, string segmento2)
        {
            // Two shape "00" boxes with different segment ids, so the window treats the zone as
            // having several segments and edits or deletes them one at a time. The second box's
            // first corner (25.61, -100.31) is where its map label is placed.
            return new ZonaFlota
            {
                Nombre = nombre, Tipo = "STD", Segmentos =
                {
                    new SegmentoZona { SegmentoID = segmento1, Latitud1 = "25.60", Longitud1 = "-100.30", Latitud2 = "25.59", Longitud2 = "-100.29", Forma = "00", UltimaLinea = "0", LimiteVelocidad = "50", LimiteTiempo = "0", Rango = "0", NivelRiesgo = "0", TipoCarretera = "" },
                    new SegmentoZona { SegmentoID = segmento2, Latitud1 = "25.61", Longitud1 = "-100.31", Latitud2 = "25.60", Longitud2 = "-100.30", Forma = "00", UltimaLinea = "0", LimiteVelocidad = "50", LimiteTiempo = "0", Rango = "0", NivelRiesgo = "0", TipoCarretera = "" }
                }
            };
        }

        /// <summary>Names of the boxes and circles drawn (AddZone / AddCircle) since the scripts were cleared.</summary>
        private static List<string> ZonasDibujadas(MenuDePrueba prueba)
        {
            // The drawn name is the text between the first pair of double quotes. For
            // AddZone(25.69, -100.32, 25.68, -100.31, "Cliente Centro", ...) that is "Cliente
            // Centro", and for AddCircle("Caseta", ...) it is "Caseta". Polygon sides
            // (AddPolylineZona) are not counted.
            return Scripts(prueba).Where(s => s.StartsWith("AddZone(") || s.StartsWith("AddCircle("))
                .Select(s => s.Split('"')[1]).ToList();
        }

        [Fact]
        public void Lista_de_zonas_llega_y_se_dibuja_cada_forma()
        {
            // The window gets the data file's three zones plus a circle and a three-sided GAS
            // polygon, five rows in all.
            using (MenuDePrueba prueba = Abrir(Circulo("Caseta", "STD", "25.6866", "-100.3161", "0.5"), Poligono("Patio", "GAS", "25.70,-100.30", "25.70,-100.28", "25.68,-100.29")))
            {
                DataGridView zonas = Zonas(prueba);
                // TipoZona holds the three-letter type code sent by the server.
                Assert.Equal("CLI", zonas["TipoZona", Fila(zonas, "Zona", "Cliente Centro")].Value);
                // ZonaShape keeps the shape code of the zone's row: "01" for the circle.
                Assert.Equal("01", zonas["ZonaShape", Fila(zonas, "Zona", "Caseta")].Value);
                // The polygon's first side is its row; the other two are its hidden complement.
                Assert.Equal(2, GlobalClass.GeocercasComplemento.Count(g => g.Nombre == "Patio"));
                // The polygon sides are drawn after the list arrives, so the test waits until all
                // three AddPolylineZona scripts are there.
                MenuDePrueba.Esperar(() => Scripts(prueba).Count(s => s.StartsWith("AddPolylineZona(")) == 3);
                // The data file's box is drawn from its two corners, followed by its name and
                // type.
                Assert.Contains("AddZone(25.69, -100.32, 25.68, -100.31, \"Cliente Centro\", \"CLI\", false);", Scripts(prueba));
                Assert.Contains("AddCircle(\"Caseta\", 25.6866, -100.3161, 0.5, \"STD\", \"False\", false);", Scripts(prueba));
                // The second side runs from the second point (25.70, -100.28) to the third (25.68,
                // -100.29); the script lists the two latitudes, then the two longitudes, each
                // joined by '|', and then the type.
                Assert.Contains("AddPolylineZona(\"25.70|25.68\", \"-100.28|-100.29\", \"GAS\");", Scripts(prueba));
            }
        }

        [Fact]
        public void Seleccionar_una_zona_con_centrar_y_el_boton_centrar_mueven_el_mapa()
        {
            using (MenuDePrueba prueba = Abrir(Circulo("Caseta", "STD", "25.6866", "-100.3161", "0.5")))
            {
                DataGridView zonas = Zonas(prueba);
                // With this box checked, selecting a row alone is enough to centre the map.
                prueba.Campo<CheckBox>("chkCentrarZona").Checked = true;
                // Drawing the list left scripts behind, so the list is cleared and only the
                // centring scripts are checked.
                Scripts(prueba).Clear();

                // Corners 25.69/25.68 and -100.32/-100.31 give the centre (25.685, -100.315). Only
                // the start of the latitude is checked, because floating-point arithmetic may add
                // digits after 25.68500.
                zonas.Rows[Fila(zonas, "Zona", "Cliente Centro")].Selected = true;
                // A box is centred on the middle of its corners.
                Assert.Contains(Scripts(prueba), s => s.StartsWith("setCenterAndZoom(25.68500") && s.Contains(", -100.315, 0);"));

                zonas.Rows[Fila(zonas, "Zona", "Caseta")].Selected = true;
                prueba.Click("cmdCentrarGeoCerca_Click");
                // A circle is centred on its own centre point, with no averaging.
                Assert.Equal("setCenterAndZoom(25.6866, -100.3161, 0);", Scripts(prueba).Last());
                // The centre button unchecks the box, so later selections no longer move the map.
                Assert.False(prueba.Campo<CheckBox>("chkCentrarZona").Checked);
            }
        }

        [Fact]
        public void Quitar_un_tipo_oculta_sus_zonas_y_las_vuelve_a_dibujar_sin_ellas()
        {
            using (MenuDePrueba prueba = Abrir())
            {
                DataGridView zonas = Zonas(prueba);
                Scripts(prueba).Clear();

                // Unchecking the CLI type box hides zones of that type in the grid and redraws the
                // map with the remaining zones only.
                prueba.Campo<CheckBox>("chkCLI").Checked = false;

                Assert.Equal(false, zonas["GeoCercaVisible", Fila(zonas, "Zona", "Cliente Centro")].Value);
                // The base zone "Norte" is redrawn as part of that redraw.
                Assert.Contains(Scripts(prueba), s => s.StartsWith("AddZone(") && s.Contains("\"Norte\""));
                Assert.DoesNotContain(Scripts(prueba), s => s.Contains("Cliente Centro"));

                // Checking the box again brings the CLI box back into the redraw.
                prueba.Campo<CheckBox>("chkCLI").Checked = true;
                Assert.Contains(Scripts(prueba), s => s.StartsWith("AddZone(") && s.Contains("Cliente Centro"));
            }
        }

        [Fact]
        public void Aislar_una_zona_dibuja_solo_la_seleccionada()
        {
            using (MenuDePrueba prueba = Abrir())
            {
                DataGridView zonas = Zonas(prueba);
                // The row is selected first, because isolating draws whichever zone is selected at
                // that moment.
                zonas.Rows[Fila(zonas, "Zona", "Cliente Centro")].Selected = true;
                Scripts(prueba).Clear();

                prueba.Campo<CheckBox>("chkAislarGeoCerca").Checked = true;
                // Exactly one box or circle is drawn, so every other zone was left out.
                Assert.Equal(new[] { "Cliente Centro" }, ZonasDibujadas(prueba));

                Scripts(prueba).Clear();
                // While isolating, a change of selection redraws only the zone just selected.
                zonas.Rows[Fila(zonas, "Zona", "Norte")].Selected = true;
                Assert.Equal(new[] { "Norte" }, ZonasDibujadas(prueba));

                Scripts(prueba).Clear();
                // Turning isolation off draws every visible zone again.
                prueba.Campo<CheckBox>("chkAislarGeoCerca").Checked = false;
                Assert.Contains("Cliente Centro", ZonasDibujadas(prueba));
                Assert.Contains("Norte", ZonasDibujadas(prueba));
            }
        }

        [Fact]
        public void Unidades_dentro_de_la_zona_pide_UDG_y_las_muestra()
        {
            using (MenuDePrueba prueba = Abrir())
            {
                DataGridView zonas = Zonas(prueba);
                // The zone is taken from the selected row of the zone grid.
                zonas.Rows[Fila(zonas, "Zona", "Cliente Centro")].Selected = true;

                prueba.Click("cmdUnidadesDentroGeoCerca_Click");

                // The window keeps the dialog it opened in this field, which is how the test
                // reaches it.
                frmUnidadesDentroGeoCerca ventana = prueba.Campo<frmUnidadesDentroGeoCerca>("VentanaUnidadesDentroGeoCerca");
                // The unit rows come from the server's answer, so the test waits for them.
                MenuDePrueba.Esperar(() => ventana.dgGridViewUnidades.RowCount == 1);
                // The pipe-separated command carries the zone name followed by two empty fields.
                Assert.Contains("UDG|Cliente Centro||", prueba.Servidor.Servidor.ComandosRecibidos);
                Assert.Equal("101", ventana.dgGridViewUnidades["UnitID", 0].Value);
                Assert.Equal("Cliente Centro", ventana.lblGeoCerca.Text);
            }
        }

        [Fact]
        public void Unidades_cercanas_a_una_unidad_y_a_una_zona_en_orden_de_distancia()
        {
            using (MenuDePrueba prueba = Abrir())
            {
                DataGridView unidades = prueba.Menu.dgGridViewVehicles;
                // The distances are measured from the selected unit.
                unidades.Rows[Fila(unidades, "Vehicle_ID", "103")].Selected = true;
                prueba.Click("cmdUnidadesCercanas_Click");
                frmUnidadesCercanas ventana = prueba.Campo<frmUnidadesCercanas>("VentanaUnidadesCercanas");
                DataGridView cercanas = ventana.dgGridViewUnidadesCercanas;
                // 103 (25.6500,-100.2900) is nearer to 101 (25.6866,-100.3161) than to 102 (25.7210,-100.2650).
                Assert.Equal(new[] { "101", "102" }, Enumerable.Range(0, 2).Select(i => cercanas["UnitID", i].Value.ToString()));

                DataGridView zonas = Zonas(prueba);
                // The same window is reused for a zone, and its label switches to "Zonas".
                zonas.Rows[Fila(zonas, "Zona", "Planta Norte")].Selected = true;
                prueba.Click("cmdUnidadesCercanasZona_Click");
                Assert.Equal("Zonas", ventana.lblTipo.Text);
                Assert.Equal(new[] { "102", "101", "103" }, Enumerable.Range(0, 3).Select(i => cercanas["UnitID", i].Value.ToString()));

                // With "draw" on, the selected unit is joined to the zone by a line.
                Scripts(prueba).Clear();
                ventana.chkDibujarLinea.Checked = true;
                // Only the start of the script is checked; its first coordinates are those of unit
                // 102 (25.7210, -100.2650), printed without trailing zeros.
                Assert.Contains(Scripts(prueba), s => s.StartsWith("AddPolylineLinea(25.721, -100.265, 25.721, -100.265"));
            }
        }

        [Fact]
        public void Copiar_pone_la_lista_de_zonas_en_el_portapapeles()
        {
            using (MenuDePrueba prueba = Abrir())
            {
                // The copy takes the whole list, whichever rows were selected.
                prueba.Click("cmdCopiarGeocercas_Click");

                string copia = Clipboard.GetText();
                Assert.Contains("Cliente Centro", copia);
                Assert.Contains("Planta Norte", copia);
                // No row is left selected after copying.
                Assert.Equal(0, Zonas(prueba).SelectedRows.Count);
            }
        }

        [Fact]
        public void El_tour_de_zonas_recorre_la_lista_centrando_cada_una()
        {
            using (MenuDePrueba prueba = Abrir())
            {
                DataGridView zonas = Zonas(prueba);
                prueba.Click("cmdIniciarTourGeoCercas_Click");
                // Starting the tour enables the timer, which steps every 15 seconds.
                Assert.True(prueba.Campo<Timer>("timerTourZonas").Enabled);
                Assert.Equal(15000, prueba.Campo<Timer>("timerTourZonas").Interval);

                // The tick handler is called directly twice, so the test does not have to wait 30
                // seconds; the sender is not used.
                prueba.Llamar("timerTourZonas_Tick", null, EventArgs.Empty);
                prueba.Llamar("timerTourZonas_Tick", null, EventArgs.Empty);

                // After two ticks the tour stands on row 1. It selects that row and turns centring
                // on, so the map is centred on that zone's box, whose centre latitude starts with
                // 25.68500.
                Assert.Equal(1, zonas.SelectedRows[0].Index);
                Assert.True(prueba.Campo<CheckBox>("chkCentrarZona").Checked);
                Assert.StartsWith("setCenterAndZoom(25.68500", Scripts(prueba).Last());
                // Stopping the tour disables the same timer.
                prueba.Click("cmdStopTourGeoCercas_Click");
                Assert.False(prueba.Campo<Timer>("timerTourZonas").Enabled);
            }
        }

        [Fact]
        public void La_clave_de_zonas_abre_los_segmentos_ocultos_y_marca_el_elegido()
        {
            using (MenuDePrueba prueba = Abrir(Poligono("Patio", "GAS", "25.70,-100.30", "25.70,-100.28", "25.68,-100.29")))
            {
                TextBox clave = prueba.Campo<TextBox>("txtPasswordZonas");
                clave.Text = "ZONES_PASSWORD_PLACEHOLDER";
                // The key is checked when Return is released in the password box, so the test
                // calls the KeyUp handler with Keys.Return.
                prueba.Llamar("txtPasswordZonas_KeyUp", clave, new KeyEventArgs(Keys.Return));

                frmComplementoZonas ventana = prueba.Campo<frmComplementoZonas>("VentanaComplementoZonas");
                // The triangle has three sides; the first is its row in the zone grid, so the
                // window lists the other two.
                Assert.Equal(2, ventana.dgGridViewZonasComplemento.RowCount);
                Scripts(prueba).Clear();
                ventana.dgGridViewZonasComplemento.Rows[1].Selected = true;
                // Row 1 is the closing side, from (25.68, -100.29) back to (25.70, -100.30). The
                // numbers are written without trailing zeros, so 25.70 becomes 25.7.
                Assert.Equal("SeleccionarSegmentoZona(25.68, -100.29, 25.7, -100.3);", Scripts(prueba).Last());

                // Its isolate box draws only the zone selected in the main list.
                DataGridView zonas = Zonas(prueba);
                // The zone to isolate is the one selected in the main grid, not the one selected
                // in this window.
                zonas.Rows[Fila(zonas, "Zona", "Patio")].Selected = true;
                Scripts(prueba).Clear();
                ventana.chkAislarZona.Checked = true;
                // Only the polygon's three sides are drawn and no boxes or circles, so every other
                // zone was left out.
                Assert.Equal(3, Scripts(prueba).Count(s => s.StartsWith("AddPolylineZona(")));
                Assert.Empty(ZonasDibujadas(prueba));

                // Closing it clears its selection, which shows no error.
                ventana.Close();
                // MenuDePrueba.Errores holds the errors the window reported; it must stay empty
                // after the close.
                Assert.Empty(MenuDePrueba.Errores);
            }
        }

        [Fact]
        public void Borrar_una_zona_manda_RZE_tras_confirmar_y_la_base_pide_la_contrasena()
        {
            using (MenuDePrueba prueba = Abrir())
            {
                DataGridView zonas = Zonas(prueba);
                zonas.Rows[Fila(zonas, "Zona", "Cliente Centro")].Selected = true;
                Scripts(prueba).Clear();

                // Responder answers Yes to the confirmation box that opens inside the click.
                using (Responder(DialogResult.Yes))
                {
                    prueba.Click("cmdEliminarZona_Click");
                }

                // The row leaves the grid only after the server's answer arrives.
                MenuDePrueba.Esperar(() => zonas.RowCount == 2);
                // RZE layout: user and password 10 wide each, zone name 50 and segment id 15, all
                // right-aligned. "2" is the segment id of Cliente Centro, the same id its RZM line
                // carries.
                Assert.Contains("RZE" + "demo".PadLeft(10) + "demo2024".PadLeft(10) + "Cliente Centro".PadLeft(50) + "2".PadLeft(15), prueba.Servidor.Servidor.ComandosRecibidos);
                Assert.Null(prueba.Servidor.Servidor.Datos.Zona("Cliente Centro"));
                // The map is redrawn after the delete, without the deleted zone.
                Assert.DoesNotContain("Cliente Centro", ZonasDibujadas(prueba));
                Assert.Contains("Norte", ZonasDibujadas(prueba));

                // A base zone also asks for the user's password; a wrong one sends nothing.
                Seleccionar(zonas, Fila(zonas, "Zona", "Norte"));
                using (Responder(DialogResult.Yes))
                using (AlAbrir<frmPasswordComandoRemoto>(d => { Control<TextBox>(d, "txtPassword").Text = "otra"; Control<Button>(d, "cmdOK").PerformClick(); }))
                {
                    prueba.Click("cmdEliminarZona_Click");
                }
                // The count of RZE commands is still one, the earlier delete, so the wrong
                // password sent nothing.
                Assert.Equal(1, prueba.Servidor.Servidor.ComandosRecibidos.Count(c => c.StartsWith("RZE")));

                // The same steps with the right password let the RZE through.
                using (Responder(DialogResult.Yes))
                using (AlAbrir<frmPasswordComandoRemoto>(d => { Control<TextBox>(d, "txtPassword").Text = "demo2024"; Control<Button>(d, "cmdOK").PerformClick(); }))
                {
                    prueba.Click("cmdEliminarZona_Click");
                }
                // The grid loses the Norte row once the server has answered.
                MenuDePrueba.Esperar(() => Fila(zonas, "Zona", "Norte") == -1);
                Assert.Null(prueba.Servidor.Servidor.Datos.Zona("Norte"));
            }
        }

        [Fact]
        public void Una_zona_de_varios_segmentos_se_edita_y_se_borra_por_segmento()
        {
            // The zone's row is segment 31; segment 32 is held as its complement.
            using (MenuDePrueba prueba = Abrir(DosCuadros("Patios", "31", "32")))
            {
                DataGridView zonas = Zonas(prueba);
                zonas.Rows[Fila(zonas, "Zona", "Patios")].Selected = true;

                // Editing asks which segment: only that one changes.
                using (AlAbrir<frmEditarSegmento>(d =>
                {
                    // Row 0 of the segment dialog is segment 32, as the RZM line shows.
                    d.dgGridViewSegmentosZonas.Rows[0].Selected = true;
                    d.txtLimiteVelocidad.Value = 25;
                    Control<Button>(d, "cmdAceptar").PerformClick();
                }))
                {
                    prueba.Click("cmdEditarGeoCerca_Click");
                }
                // The edit reaches the complement entry, which is why the test waits on that
                // entry's speed rather than on the grid.
                MenuDePrueba.Esperar(() => GlobalClass.GeocercasComplemento.Single(g => g.Nombre == "Patios").LimiteVelocidad == "25");
                // RZM fields, separated by '|': user, password, current name, segment, new name,
                // speed, time, risk, type, road, with a trailing '|'. The name is unchanged here.
                Assert.Contains("RZM|demo|demo2024|Patios|32|Patios|25|0|0|STD||", prueba.Servidor.Servidor.ComandosRecibidos);
                // The row still shows segment 31's speed of 50, so only segment 32 changed.
                Assert.Equal("50", zonas["VeloLimi", Fila(zonas, "Zona", "Patios")].Value);

                // Deleting opens the segment window, labelled on the map; only that segment goes.
                prueba.Click("cmdEliminarZona_Click");
                frmSegmentosZonas ventana = prueba.Campo<frmSegmentosZonas>("VentanaSegmentoZonas");
                // The segment window lists the complement segment, 32.
                Assert.Equal("32", ventana.dgGridViewSegmentosZonas["SegmentoID", 0].Value);
                // Each listed segment is labelled on the map, numbered from 1, at its first point.
                Assert.Contains("AddSegmentLabel(\"1\", 25.61, -100.31);", Scripts(prueba));
                ventana.dgGridViewSegmentosZonas.Rows[0].Selected = true;
                Scripts(prueba).Clear();
                // Responder confirms the segment delete.
                using (Responder(DialogResult.Yes))
                {
                    ventana.cmdAceptar.PerformClick();
                }
                MenuDePrueba.Esperar(() => !GlobalClass.GeocercasComplemento.Any(g => g.Nombre == "Patios"));
                // Same RZE layout as for a whole zone, with "32" in the 15-wide segment field.
                Assert.Contains("RZE" + "demo".PadLeft(10) + "demo2024".PadLeft(10) + "Patios".PadLeft(50) + "32".PadLeft(15), prueba.Servidor.Servidor.ComandosRecibidos);
                // The server keeps segment 31 of Patios, so the zone still exists.
                Assert.Equal(new[] { "31" }, prueba.Servidor.Servidor.Datos.Zona("Patios").Segmentos.Select(z => z.SegmentoID));
                Assert.NotEqual(-1, Fila(zonas, "Zona", "Patios"));
                // The remaining box is drawn once, under the zone's name.
                Assert.Equal(1, ZonasDibujadas(prueba).Count(z => z == "Patios"));
            }
        }

        [Fact]
        public void Editar_una_zona_manda_RZM_y_la_respuesta_cambia_la_fila()
        {
            using (MenuDePrueba prueba = Abrir())
            {
                DataGridView zonas = Zonas(prueba);
                zonas.Rows[Fila(zonas, "Zona", "Cliente Centro")].Selected = true;

                using (AlAbrir<frmEditarGeoCerca>(d =>
                {
                    // The dialog opens with the zone's current speed limit, 60.
                    Assert.Equal(60, d.txtLimiteVelocidad.Value);
                    d.txtNombre.Text = "Cliente Sur";
                    d.txtLimiteVelocidad.Value = 40;
                    // The high risk option is sent and shown as risk level "3".
                    d.optAlto.Checked = true;
                    d.txtTipoCarretera.Text = "Urbana";
                    Control<Button>(d, "cmdAceptar").PerformClick();
                }))
                {
                    prueba.Click("cmdEditarGeoCerca_Click");
                }

                int fila = Fila(zonas, "Zona", "Cliente Centro");
                MenuDePrueba.Esperar(() => Fila(zonas, "Zona", "Cliente Sur") != -1);
                // Old name first and then the new one, followed by speed 40, time 30, risk 3, the
                // unchanged type CLI and the road.
                Assert.Contains("RZM|demo|demo2024|Cliente Centro|2|Cliente Sur|40|30|3|CLI|Urbana|", prueba.Servidor.Servidor.ComandosRecibidos);
                fila = Fila(zonas, "Zona", "Cliente Sur");
                // The grid takes the server's answer, so the renamed row shows the new speed, risk
                // and road.
                Assert.Equal("40", zonas["VeloLimi", fila].Value);
                Assert.Equal("3", zonas["NivelRiesgo", fila].Value);
                Assert.Equal("Urbana", zonas["TipoCarretera", fila].Value);
                Assert.Equal("40", prueba.Servidor.Servidor.Datos.Zona("Cliente Sur").Segmentos[0].LimiteVelocidad);
                // The map is redrawn under the new name.
                Assert.Contains("Cliente Sur", ZonasDibujadas(prueba));
            }
        }

        /// <summary>Clicks on the map page at the point.</summary>
        private static void ClicMapa(MenuDePrueba prueba, string lat, string lon)
        {
            // Simulates the page's message for a click on the map, a JSON string of the form
            // "MAPCLICKED|lat|lon".
            prueba.Campo<WebView2>("webViewMap").SimularMensajePagina("\"MAPCLICKED|" + lat + "|" + lon + "\"");
        }

        /// <summary>
        /// Sends the zone being drawn as the Save button does, answering the options dialog, and
        /// waits until CrearZonas has sent every line (one each 4.2 s) and closed the wait panel;
        /// live tracking then polls again.
        /// </summary>
        private static void EnviarZona(MenuDePrueba prueba, int lineas)
        {
            // Commands already sent are counted first, so the check after sending looks only at
            // the new RZC lines.
            int antes = prueba.Servidor.Servidor.ComandosRecibidos.Count(c => c.StartsWith("RZC"));
            using (AlAbrir<frmOpcionesCreacionGeoCerca>(d =>
            {
                // The options dialog sets speed 80, time 15, high risk and the road "Autopista",
                // all of which appear in the RZC layout.
                Control<NumericUpDown>(d, "txtLimiteVelocidad").Value = 80;
                Control<NumericUpDown>(d, "txtLimiteTiempoDentro").Value = 15;
                d.optAlto.Checked = true;
                Control<TextBox>(d, "txtTipoCarretera").Text = "Autopista";
                Control<Button>(d, "cmdAceptar").PerformClick();
            }))
            {
                prueba.Click("cmdEnviarCreacionGeoCerca_Click");
            }
            // The wait allows 6 s for each line, above the 4.2 s CrearZonas takes per line: 18 s
            // for a three-sided polygon.
            MenuDePrueba.Esperar(() => !prueba.Campo<Panel>("panelMensajeEspera").Visible, 6000 * lineas);
            Assert.Equal(antes + lineas, prueba.Servidor.Servidor.ComandosRecibidos.Count(c => c.StartsWith("RZC")));
            // Sending pauses the live polling; here it has to be running again.
            Assert.True(prueba.Campo<Timer>("timerRequestData").Enabled);
        }

        [Fact]
        public void Crear_una_zona_circular_con_un_clic_manda_RZC_y_queda_en_la_lista()
        {
            using (MenuDePrueba prueba = Abrir())
            {
                // The tabs as the connect handler leaves them past the licence check, on the Geo-Cercas tab.
                prueba.Campo<TabControl>("tabControlPrincipal").Enabled = true;
                prueba.Campo<TabControl>("tabControlPrincipal").SelectedTab = prueba.Campo<TabPage>("tabPageGeocercas");
                prueba.Click("cmdAgregarGeoCerca_Click");
                // Index 1 of the shape list is the circle; its shape code is "01".
                prueba.Campo<ComboBox>("comShapeZona").SelectedIndex = 1;
                prueba.Campo<ComboBox>("comTipo").SelectedItem = "STD";
                prueba.Campo<TextBox>("txtZoneName").Text = "Caseta Sur";
                // The radius in kilometres, later sent as "0.3".
                prueba.Campo<NumericUpDown>("txtRadioRuta").Value = 0.3m;

                ClicMapa(prueba, "25.66", "-100.3");
                // The new circle is drawn as soon as the map is clicked, with its radius as a
                // quoted string.
                Assert.Contains("AddCircleNew(\"\", 25.66, -100.3, \"0.3\", \"STD\", \"True\");", Scripts(prueba));
                // The segment id is read before sending, because the RZC line carries it as it
                // stands, with no padding.
                string segmento = prueba.Campo<string>("strSegmentoID");
                // A circle is a single RZC line. In that line the centre is written longitude
                // first, and the radius fills both fields of the second point.
                EnviarZona(prueba, 1);

                // The fixed-width layout: zone 50, the two points 25 each, type 3, shape 2, last
                // line 1, segment 15, speed 10, "SOLVOVIA" 50, time 10, range 5, risk 2, road 20.
                Assert.Contains("RZC" + "demo".PadLeft(10) + "demo2024".PadLeft(10) + "Caseta Sur".PadLeft(50)
                    + "-100.3".PadLeft(25) + "25.66".PadLeft(25) + "0.3".PadLeft(25) + "0.3".PadLeft(25)
                    + "STD" + "01" + "0" + segmento + "80".PadLeft(10) + "SOLVOVIA".PadLeft(50) + "15".PadLeft(10)
                    + "0".PadLeft(5) + " 3" + "Autopista".PadLeft(20), prueba.Servidor.Servidor.ComandosRecibidos);
                ZonaFlota zona = prueba.Servidor.Servidor.Datos.Zona("Caseta Sur");
                // The server keeps the circle's shape code and, as with Circulo, the radius in
                // Longitud2.
                Assert.Equal("01", zona.Segmentos[0].Forma);
                Assert.Equal("0.3", zona.Segmentos[0].Longitud2);
                DataGridView zonas = Zonas(prueba);
                int fila = Fila(zonas, "Zona", "Caseta Sur");
                // The row shows the speed from the options dialog, and risk "3" for high.
                Assert.Equal("80", zonas["VeloLimi", fila].Value);
                Assert.Equal("3", zonas["NivelRiesgo", fila].Value);
                Assert.Contains("AddCircle(\"Caseta Sur\", 25.66, -100.3, 0.3, \"STD\", \"False\", false);", Scripts(prueba));
                // The new-zone panel is closed once the zone has been sent.
                Assert.False(prueba.Campo<Panel>("panelNuevaZona").Visible);
            }
        }

        [Fact]
        public void Crear_un_poligono_por_clics_y_cerrarlo_manda_un_RZC_por_lado_y_se_borra_como_zona()
        {
            using (MenuDePrueba prueba = Abrir())
            {
                prueba.Campo<TabControl>("tabControlPrincipal").Enabled = true;
                prueba.Campo<TabControl>("tabControlPrincipal").SelectedTab = prueba.Campo<TabPage>("tabPageGeocercas");
                prueba.Click("cmdAgregarGeoCerca_Click");
                // Index 2 of the shape list is the polygon, shape code "03".
                prueba.Campo<ComboBox>("comShapeZona").SelectedIndex = 2;
                prueba.Campo<TextBox>("txtZoneName").Text = "Triangulo";

                ClicMapa(prueba, "25.60", "-100.40");
                ClicMapa(prueba, "25.60", "-100.38");
                ClicMapa(prueba, "25.58", "-100.39");
                // Closing adds the side from the last click back to the first one.
                prueba.Click("cmdCerrarZonaPoligono_Click");

                DataGridView nueva = prueba.Campo<DataGridView>("dgGridViewNuevaZona");
                // Three clicks and the closing give three sides.
                Assert.Equal(3, nueva.RowCount);
                Assert.Equal("1", nueva["UltimaLineaPoligono", 2].Value);
                // No type was chosen, so the sides are drawn with "CLI". The coordinates are
                // written without trailing zeros (25.60 becomes 25.6), one side per script, in
                // click order.
                Assert.Equal(new[] { "AddPolylineZona(\"25.6|25.6\", \"-100.4|-100.38\", \"CLI\");", "AddPolylineZona(\"25.6|25.58\", \"-100.38|-100.39\", \"CLI\");", "AddPolylineZona(\"25.58|25.6\", \"-100.39|-100.4\", \"CLI\");" },
                    Scripts(prueba).Where(s => s.StartsWith("AddPolylineZona(")).ToArray());
                // One RZC line per side.
                EnviarZona(prueba, 3);

                ZonaFlota zona = prueba.Servidor.Servidor.Datos.Zona("Triangulo");
                Assert.Equal(new[] { "0", "0", "1" }, zona.Segmentos.Select(s => s.UltimaLinea));
                // Every side has the polygon's shape and one shared segment id, and only the last
                // side has UltimaLinea "1".
                Assert.True(zona.Segmentos.All(s => s.Forma == "03" && s.SegmentoID == zona.Segmentos[0].SegmentoID));
                // As with a polygon from the list, the first side is the row and the other two are
                // complement entries.
                Assert.Equal(2, GlobalClass.GeocercasComplemento.Count(g => g.Nombre == "Triangulo"));
                DataGridView zonas = Zonas(prueba);
                Assert.NotEqual(-1, Fila(zonas, "Zona", "Triangulo"));

                // One segment id for all its sides: it is deleted as a whole zone, after confirming.
                Seleccionar(zonas, Fila(zonas, "Zona", "Triangulo"));
                // A polygon is not a base zone, so confirming is enough and no password is asked.
                using (Responder(DialogResult.Yes))
                {
                    prueba.Click("cmdEliminarZona_Click");
                }
                // The whole zone goes: the row, the server's zone and its complement entries.
                MenuDePrueba.Esperar(() => Fila(zonas, "Zona", "Triangulo") == -1);
                Assert.Null(prueba.Servidor.Servidor.Datos.Zona("Triangulo"));
                Assert.DoesNotContain(GlobalClass.GeocercasComplemento, g => g.Nombre == "Triangulo");
            }
        }

        [Fact]
        public void Al_dibujar_la_ruta_lleva_su_rango_la_pausa_ignora_clics_solo_se_borra_el_ultimo_tramo_y_cancelar_limpia()
        {
            using (MenuDePrueba prueba = Abrir())
            {
                prueba.Campo<TabControl>("tabControlPrincipal").Enabled = true;
                prueba.Campo<TabControl>("tabControlPrincipal").SelectedTab = prueba.Campo<TabPage>("tabPageGeocercas");
                prueba.Click("cmdAgregarGeoCerca_Click");
                // The type is set first, because the shape list depends on it.
                prueba.Campo<ComboBox>("comTipo").SelectedItem = "ROU";
                // Only a route offers the line shape.
                Assert.Equal(4, prueba.Campo<ComboBox>("comShapeZona").Items.Count);
                // Index 3 is the line shape, code "04".
                prueba.Campo<ComboBox>("comShapeZona").SelectedIndex = 3;
                // The route's range, in metres.
                prueba.Campo<NumericUpDown>("txtRadioRuta").Value = 50;
                prueba.Campo<TextBox>("txtZoneName").Text = "Libramiento";

                // Every click after the first adds a stretch from the previous point, so three
                // clicks make two rows.
                ClicMapa(prueba, "25.70", "-100.40");
                ClicMapa(prueba, "25.72", "-100.35");
                ClicMapa(prueba, "25.75", "-100.30");
                DataGridView nueva = prueba.Campo<DataGridView>("dgGridViewNuevaZona");
                Assert.Contains("AddPolylineRuta(\"25.7|25.72\", \"-100.4|-100.35\", \"Libramiento\");", Scripts(prueba));
                Assert.Equal(2, nueva.RowCount);
                // The range in metres goes to the RZC range field in kilometres.
                Assert.True(nueva.Rows.Cast<DataGridViewRow>().All(r => r.Cells["Shape"].Value.ToString() == "04" && r.Cells["Rango"].Value.ToString() == "0.05"));
                // While paused, clicks add nothing.
                prueba.Click("cmdPauseCreacionGeoCerca_Click");
                ClicMapa(prueba, "25.76", "-100.29");
                Assert.Equal(2, nueva.RowCount);
                prueba.Click("cmdPlayCreacionGeoCerca_Click");

                // Deleting a stretch that is not the last opens a message box; the empty action
                // leaves it to be closed, and nothing is deleted.
                using (Timer aviso = AlAbrirMensaje(() => { }))
                {
                    Seleccionar(nueva, 0);
                    prueba.Click("cmdDeleteZone_Click");
                }
                Assert.Equal(2, nueva.RowCount);
                // The last stretch can be deleted.
                Seleccionar(nueva, 1);
                prueba.Click("cmdDeleteZone_Click");
                Assert.Equal(1, nueva.RowCount);
                // Drawing goes on from the end of the stretch that is left, so two more clicks
                // give three rows.
                ClicMapa(prueba, "25.76", "-100.29");
                ClicMapa(prueba, "25.78", "-100.27");
                Assert.Equal(3, nueva.RowCount);

                // Cancelling asks for confirmation, then clears the stretches and closes the
                // panel.
                using (Responder(DialogResult.Yes))
                {
                    prueba.Click("cmdCancelZone_Click");
                }
                Assert.Equal(0, nueva.RowCount);
                Assert.False(prueba.Campo<Panel>("panelNuevaZona").Visible);
                Assert.False(prueba.Campo<bool>("boolCreateZone"));
                // Nothing drawn so far was sent to the server.
                Assert.Empty(prueba.Servidor.Servidor.ComandosRecibidos.Where(c => c.StartsWith("RZC")));
            }
        }

        [Fact]
        public void Horario_de_zona_agrega_borra_copia_y_borra_todo_con_PHG_EHG_CHG_EHC()
        {
            using (MenuDePrueba prueba = Abrir())
            {
                DatosFlota datos = prueba.Servidor.Servidor.Datos;
                // The dialog starts with the unit selected in the main grid.
                prueba.Menu.dgGridViewVehicles.Rows[Fila(prueba.Menu.dgGridViewVehicles, "Vehicle_ID", "101")].Selected = true;
                // Every step runs inside the dialog's action, because the dialog is modal;
                // Responder confirms each prompt it raises.
                using (Responder(DialogResult.Yes))
                using (AlAbrir<frmProgramarHorarioGeoCerca>(d =>
                {
                    Assert.Equal("101", d.comUnitID.Text);
                    d.comZonas.SelectedItem = "Cliente Centro";
                    // Only the time of day matters: it is sent as 08:15:00.
                    d.txtHora.Value = new DateTime(2024, 5, 2, 8, 15, 0);
                    d.cmdAceptar.PerformClick();
                    // The data file already holds one schedule for 101 (07:30), so two means the
                    // new one was added.
                    MenuDePrueba.Esperar(() => datos.HorariosGeoCercas.Count(h => h.UnitID == 101) == 2);

                    d.comUnitID2.SelectedItem = "102";
                    // Copying sends CHG with both units, and 102 then has both schedules.
                    d.cmdCopiar.PerformClick();
                    MenuDePrueba.Esperar(() => datos.HorariosGeoCercas.Count(h => h.UnitID == 102) == 2);

                    d.txtHora.Value = new DateTime(2024, 5, 2, 7, 30, 0);
                    // The 07:30 schedule of 101 is deleted with EHG.
                    d.cmdEliminar.PerformClick();
                    MenuDePrueba.Esperar(() => datos.HorariosGeoCercas.Count(h => h.UnitID == 101) == 1);

                    d.comUnitID.SelectedItem = "102";
                    // With 102 selected, delete-all sends EHC and removes both of its schedules.
                    d.cmdEliminarHorario.PerformClick();
                    MenuDePrueba.Esperar(() => datos.HorariosGeoCercas.Count(h => h.UnitID == 102) == 0);
                    Control<Button>(d, "cmdCerrar").PerformClick();
                }))
                {
                    prueba.Click("mnuHorariosGeoCercas_Click");
                }

                string[] comandos = prueba.Servidor.Servidor.ComandosRecibidos;
                // PHG layout: unit 6 wide, zone 50 wide, time as HH:mm:ss.
                Assert.Contains("PHG" + "101".PadLeft(6) + "Cliente Centro".PadLeft(50) + "08:15:00", comandos);
                Assert.Contains("CHG" + "101".PadLeft(6) + "102".PadLeft(6), comandos);
                Assert.Contains("EHG" + "101".PadLeft(6) + "Cliente Centro".PadLeft(50) + "07:30:00", comandos);
                Assert.Contains("EHC" + "102".PadLeft(6), comandos);
                // Only the schedule added here is left for 101.
                Assert.Equal("08:15:00", datos.HorariosGeoCercas.Single(h => h.UnitID == 101).Hora);
                // The server's answers are shown in the event log.
                DataGridView eventos = prueba.Campo<DataGridView>("dgGridViewCommands");
                // The log row is added when the server's answer arrives, so the test waits for it.
                MenuDePrueba.Esperar(() => eventos.Rows.Cast<DataGridViewRow>().Any(r => Convert.ToString(r.Cells["Command_"].Value).StartsWith("Schedule of unit 102 deleted")));
            }
        }

        [Fact]
        public void Horario_permitido_muestra_el_guardado_y_guarda_el_nuevo()
        {
            using (MenuDePrueba prueba = Abrir())
            {
                prueba.Menu.dgGridViewVehicles.Rows[Fila(prueba.Menu.dgGridViewVehicles, "Vehicle_ID", "102")].Selected = true;
                using (AlAbrir<frmHorario>(d =>
                {
                    Button guardar = Control<Button>(d, "cmdGuardar");
                    // Save is enabled only once the OHP answer has filled the dialog.
                    MenuDePrueba.Esperar(() => guardar.Enabled);
                    Assert.True(Control<CheckBox>(d, "chkHorarioActivo").Checked);
                    // The saved 06:00–20:00 schedule of unit 102 is shown.
                    Assert.Equal("06:00", Control<DateTimePicker>(d, "txtHoraInicio").Value.ToString("HH:mm"));
                    Assert.Equal("20:00", Control<DateTimePicker>(d, "txtHoraTermino").Value.ToString("HH:mm"));

                    // Only the time of day of the value is used, so today's date is enough to set
                    // 22:00.
                    Control<DateTimePicker>(d, "txtHoraTermino").Value = DateTime.Today.AddHours(22);
                    guardar.PerformClick();
                    // The label shows the text of the GUARDO_OK resource once the server has
                    // answered.
                    MenuDePrueba.Esperar(() => Control<Label>(d, "lblMensajes").Text == NET.Recursos.TextosApp.Get("GUARDO_OK"));
                    Control<Button>(d, "cmdCerrar").PerformClick();
                }))
                {
                    prueba.Click("cmdHorarioPermitido_Click");
                }

                Assert.Contains("OHP|demo|demo2024|102|", prueba.Servidor.Servidor.ComandosRecibidos);
                // AHP fields: unit, active flag 1, start, end.
                Assert.Contains("AHP|demo|demo2024|102|1|06:00|22:00|", prueba.Servidor.Servidor.ComandosRecibidos);
                Assert.Equal("22:00", prueba.Servidor.Servidor.Datos.HorariosPermitidos.Single(h => h.UnitID == 102).Termino);
            }
        }

        [Fact]
        public void Zona_base_se_asigna_y_se_quita_con_AZB()
        {
            using (MenuDePrueba prueba = Abrir())
            {
                DataGridView unidades = prueba.Menu.dgGridViewVehicles;
                int fila = Fila(unidades, "Vehicle_ID", "103");
                unidades.Rows[fila].Selected = true;
                using (AlAbrir<frmZonaBase>(d =>
                {
                    // Only the base (BAS) zones are offered.
                    Assert.Equal(1, d.dgGridViewZonas.RowCount);
                    d.dgGridViewZonas.Rows[0].Selected = true;
                    d.cmdOK.PerformClick();
                }))
                {
                    prueba.Click("mnuAsignarZonaBase_Click");
                }
                // The server's unit record changes once AZB is handled.
                MenuDePrueba.Esperar(() => prueba.Servidor.Servidor.Datos.Unidad("103").Base == "Norte");
                // AZB fields: unit, zone, user, password.
                Assert.Contains("AZB|103|Norte|demo|demo2024", prueba.Servidor.Servidor.ComandosRecibidos);
                Assert.Equal("Norte", unidades["Base", fila].Value);

                // Assign with no zone row selected does nothing: the dialog stays open and the
                // unit keeps its base.
                bool abierta = false;
                using (AlAbrir<frmZonaBase>(d =>
                {
                    // The dialog is closed in finally, so the blocked Click returns even if a step
                    // fails.
                    try
                    {
                        d.dgGridViewZonas.ClearSelection();
                        d.cmdOK.PerformClick();
                        // Visible is read before the close, and it shows the dialog ignored the
                        // click.
                        abierta = d.Visible;
                    }
                    finally
                    {
                        d.Close();
                    }
                }))
                {
                    prueba.Click("mnuAsignarZonaBase_Click");
                }
                Assert.True(abierta);
                Assert.Equal("Norte", unidades["Base", fila].Value);

                // Removing sends AZB with an empty zone.
                prueba.Click("mnuRemoverDeZonaBase_Click");
                MenuDePrueba.Esperar(() => prueba.Servidor.Servidor.Datos.Unidad("103").Base == "");
                Assert.Contains("AZB|103||demo|demo2024", prueba.Servidor.Servidor.ComandosRecibidos);
                Assert.Equal("", unidades["Base", fila].Value);
            }
        }

        [Fact]
        public void El_filtro_de_tipos_guardado_en_layout_cfg_se_restaura_y_se_aplica_a_la_lista()
        {
            // The window reads layout.cfg from beside the program when it starts, so the file is
            // written before Abrir.
            string layout = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "layout.cfg");
            // The lines as frmMainMenu_FormClosing writes them: two heights, the nine types, two tabs.
            File.WriteAllLines(layout, new[] { "200 #Alto del listado de unidades", "142 #Alto del listado de Geo-Cercas", "True #Geo-Cercas Base",
                "True #Geo-Cercas Estandar", "False #Geo-Cercas Cliente", "True #Geo-Cercas Gasolinera", "False #Geo-Cercas Ruta",
                "True #Geo-Cercas Dosificadores", "True #Geo-Cercas Mantenimiento", "True #Geo-Cercas Check Point",
                "True #Geo-Cercas Apagado Automatico", "0 #Vista del panel inferior", "0 #Vista detalles del vehiculo" });
            try
            {
                using (MenuDePrueba prueba = Abrir())
                {
                    // The third type line is False, so the CLI box starts unchecked.
                    Assert.False(prueba.Campo<CheckBox>("chkCLI").Checked);
                    Assert.True(prueba.Campo<CheckBox>("chkDOS").Checked);
                    DataGridView zonas = Zonas(prueba);
                    Assert.Equal(false, zonas["GeoCercaVisible", Fila(zonas, "Zona", "Cliente Centro")].Value);
                    // With the DOS box on, Planta Norte is visible; without layout.cfg it starts
                    // hidden.
                    Assert.Equal(true, zonas["GeoCercaVisible", Fila(zonas, "Zona", "Planta Norte")].Value);
                    // The wait lets the redraw happen; Cliente Centro is left out of it.
                    MenuDePrueba.Esperar(() => ZonasDibujadas(prueba).Contains("Planta Norte"));
                    Assert.DoesNotContain("Cliente Centro", ZonasDibujadas(prueba));
                }
            }
            finally
            {
                // The file is deleted even if the test fails, because other tests expect no
                // layout.cfg.
                File.Delete(layout);
            }
        }

        [Fact]
        public void Sin_layout_cfg_las_rutas_y_dosificadores_llegan_ocultos()
        {
            // Without layout.cfg, routes (ROU) start hidden, including the polygon route added
            // here.
            using (MenuDePrueba prueba = Abrir(Poligono("Ruta Sur", "ROU", "25.60,-100.40", "25.62,-100.40", "25.61,-100.41")))
            {
                DataGridView zonas = Zonas(prueba);
                Assert.Equal(false, zonas["GeoCercaVisible", Fila(zonas, "Zona", "Ruta Sur")].Value);
                // Its complement entries are hidden too.
                Assert.False(GlobalClass.GeocercasComplemento.Any(g => g.Visible));
                Assert.Equal(false, zonas["GeoCercaVisible", Fila(zonas, "Zona", "Planta Norte")].Value);
                Assert.Equal(true, zonas["GeoCercaVisible", Fila(zonas, "Zona", "Norte")].Value);
                // No polygon side is drawn, because the only polygon is the hidden route.
                Assert.DoesNotContain(Scripts(prueba), s => s.StartsWith("AddPolylineZona("));
            }
        }

        [Fact]
        public void Grupos_de_zonas_se_crean_asignan_a_usuarios_y_borran_con_su_propia_conexion()
        {
            // A 39-character name, which exercises the 50-wide zone field of AGG.
            const string largo = "Centro de Distribucion Apodaca Poniente";
            using (MenuDePrueba prueba = Abrir(Circulo(largo, "CLI", "25.75", "-100.20", "0.4")))
            {
                DatosFlota datos = prueba.Servidor.Servidor.Datos;
                // The grids whose rows changed off the window's thread (the worker runs beside the server's answers).
                List<string> fueraDelHilo = new List<string>();
                // Responder confirms every prompt, and the three dialog timers wait for their own
                // window types.
                using (Responder(DialogResult.Yes))
                using (AlAbrir<frmAgregarGrupoGeoCerca>(d =>
                {
                    Control<TextBox>(d, "txtNombreGrupo").Text = "Rutas del Norte";
                    DataGridView geocercas = Control<DataGridView>(d, "dgGridViewGeoCercas");
                    // The new group gets only the long-named zone.
                    geocercas["Asignado", Fila(geocercas, "GeoCerca", largo)].Value = true;
                    Control<Button>(d, "cmdAceptar").PerformClick();
                }))
                using (AlAbrir<frmAsignarUsuariosGruposGeoCercas>(d =>
                {
                    // The first user row's status is cleared once the users have loaded; the test
                    // waits for that before ticking a user.
                    MenuDePrueba.Esperar(() => Convert.ToString(d.dgGridViewUsuarios["EstatusUsuario", 0].Value) == "" );
                    d.dgGridViewUsuarios["Seleccionado", Fila(d.dgGridViewUsuarios, "UserID", "operador")].Value = true;
                    Control<Button>(d, "cmdAceptar").PerformClick();
                }))
                using (AlAbrir<frmAdministrarGruposGeoCercas>(d =>
                {
                    DataGridView grupos = d.dgGridViewGrupos;
                    // The group window is loaded once its user grid has its one row.
                    MenuDePrueba.Esperar(() => d.dgGridViewUsuarios.RowCount == 1);
                    foreach (DataGridView lista in new[] { grupos, Control<DataGridView>(d, "dgGridViewCommands") })
                    {
                        // The handlers are hooked after loading, so only changes made by the later
                        // commands are recorded.
                        lista.RowsAdded += (s, e) => { if (d.InvokeRequired) lock (fueraDelHilo) fueraDelHilo.Add(lista.Name); };
                        lista.RowsRemoved += (s, e) => { if (d.InvokeRequired) lock (fueraDelHilo) fueraDelHilo.Add(lista.Name); };
                    }
                    // In the data, Cliente Centro already belongs to the Clientes group.
                    Assert.Equal("Clientes", d.dgGridViewGeoCercas["Grupo", Fila(d.dgGridViewGeoCercas, "GeoCerca", "Cliente Centro")].Value);

                    // The add button opens the add-group dialog, which the first timer answers.
                    Control<Button>(d, "cmdAgregarGrupo").PerformClick();
                    // The row is added before the buttons are enabled again; a click on a disabled button does nothing.
                    MenuDePrueba.Esperar(() => Fila(grupos, "NombreGrupo", "Rutas del Norte") != -1 && Control<Button>(d, "cmdAsignarUsuarios").Enabled, 20000);
                    // The window reads the zone and group back out of the AGG it sent.
                    Assert.Equal("Rutas del Norte", d.dgGridViewGeoCercas["Grupo", Fila(d.dgGridViewGeoCercas, "GeoCerca", largo)].Value);
                    // The server's zone record gets the group too.
                    Assert.Equal("Rutas del Norte", datos.Zona(largo).GrupoGeoCercas);

                    grupos.ClearSelection();
                    // The user-assignment dialog works on the selected group.
                    grupos.Rows[Fila(grupos, "NombreGrupo", "Rutas del Norte")].Selected = true;
                    Control<Button>(d, "cmdAsignarUsuarios").PerformClick();
                    // The server's user record lists the group once GGC is handled.
                    MenuDePrueba.Esperar(() => datos.Usuario("operador").GruposGeoCercas.Contains("Rutas del Norte"), 20000);
                    // The buttons are enabled again only when the worker has finished.
                    MenuDePrueba.Esperar(() => Control<Button>(d, "cmdEliminarGrupo").Enabled, 20000);

                    grupos.ClearSelection();
                    grupos.Rows[Fila(grupos, "NombreGrupo", "Clientes")].Selected = true;
                    Control<Button>(d, "cmdEliminarGrupo").PerformClick();
                    // Deleting the group clears it from its zone on the server.
                    MenuDePrueba.Esperar(() => datos.Zona("Cliente Centro").GrupoGeoCercas == "", 20000);
                    // The server's answers to AGG and GGE reach the log as no raw record.
                    DateTime respuestas = DateTime.Now.AddMilliseconds(500);
                    MenuDePrueba.Esperar(() => DateTime.Now > respuestas);
                    DataGridView bitacora = Control<DataGridView>(d, "dgGridViewCommands");
                    // The log holds the connection messages and the three answers, with no raw
                    // server record.
                    Assert.Equal(new[] { "Conectando, por favor espere...", "Conectado!!!", "Grupo agregado", "Grupo editado", "Grupo eliminado" },
                        Enumerable.Range(0, bitacora.RowCount).Select(i => bitacora["Command_", i].Value.ToString()));
                    // Cancel closes the window, which hands the groups back to the main list.
                    Control<Button>(d, "cmdCancelar").PerformClick();
                }))
                {
                    prueba.Click("mnuGruposGeoCercas_Click");
                }

                // No grid row was added or removed from another thread.
                Assert.Empty(fueraDelHilo);
                string[] comandos = prueba.Servidor.Servidor.ComandosRecibidos;
                // AGG layout: user 10, password 10, zone 50, group 50, and a third 50-wide field,
                // empty here.
                Assert.Contains("AGG" + "demo".PadLeft(10) + "demo2024".PadLeft(10) + largo.PadLeft(50) + "Rutas del Norte".PadLeft(50) + "".PadLeft(50), comandos);
                // UGG puts the group first, then the user and password.
                Assert.Contains("UGG" + "Rutas del Norte".PadLeft(50) + "demo".PadLeft(10) + "demo2024".PadLeft(10), comandos);
                // GGC carries the assigned user's own name and password, then the group.
                Assert.Contains("GGC" + "operador".PadLeft(10) + "op2024".PadLeft(10) + "Rutas del Norte".PadLeft(50), comandos);
                Assert.Contains("GGE" + "demo".PadLeft(10) + "demo2024".PadLeft(10) + "Clientes".PadLeft(50), comandos);
                // Closing the window hands the groups back to the zone list.
                DataGridView zonas = Zonas(prueba);
                Assert.Equal("Rutas del Norte", zonas["Grupo", Fila(zonas, "Zona", largo)].Value);
                Assert.Equal("", zonas["Grupo", Fila(zonas, "Zona", "Cliente Centro")].Value);
            }
        }

        /// <summary>
        /// The Placemark folder and Placemarks.cfg beside the program, as they were before the
        /// test: what the test adds there is removed afterwards.
        /// </summary>
        private sealed class CarpetaPlacemarks : IDisposable
        {
            /// <summary>
            /// The folder is beside the program, where the window reads and writes placemarks.
            /// </summary>
            public static readonly string Programa = Path.GetDirectoryName(Application.ExecutablePath);
            public readonly string Ruta = Path.Combine(Programa, "Placemark");
            public readonly string Configuracion = Path.Combine(Programa, "Placemarks.cfg");
            /// <summary>
            /// Full paths of the files present before the test; only files not in this list are
            /// removed afterwards.
            /// </summary>
            private readonly string[] antes;
            /// <summary>
            /// Null when there was no Placemarks.cfg; Dispose then deletes any that the test wrote.
            /// </summary>
            private readonly string configuracionAntes;

            public CarpetaPlacemarks()
            {
                // Creates the folder if it is missing; if it exists, nothing changes.
                Directory.CreateDirectory(Ruta);
                antes = Directory.GetFiles(Ruta);
                configuracionAntes = File.Exists(Configuracion) ? File.ReadAllText(Configuracion) : null;
            }

            public string Escribir(string nombre, string contenido)
            {
                File.WriteAllText(Path.Combine(Ruta, nombre), contenido);
                return Path.Combine(Ruta, nombre);
            }

            public void Dispose()
            {
                // Except compares full paths, so files that were there before are kept and only
                // the new ones are deleted.
                foreach (string archivo in Directory.GetFiles(Ruta).Except(antes)) File.Delete(archivo);
                if (configuracionAntes == null) File.Delete(Configuracion);
                else File.WriteAllText(Configuracion, configuracionAntes);
            }
        }

        /// <summary>
        /// One folder with a point and a polygon. The description contains a backslash followed by
        /// 'n', which the window turns into &lt;br&gt;, and the coordinates are
        /// longitude,latitude,altitude.
        /// </summary>
        private const string KmlClientes = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<kml xmlns=\"http://www.opengis.net/kml/2.2\"><Document><name>prueba_clientes.kml</name><Folder><name>Clientes</name>\n"
            + "<Placemark><name>Ferreteria Lopez</name><visibility>1</visibility><description>Entrada por\\nla calle 5</description><Point><coordinates>-100.3161,25.6866,0</coordinates></Point></Placemark>\n"
            + "<Placemark><name>Patio</name><Polygon><outerBoundaryIs><LinearRing><coordinates>-100.1,25.1,0 -100.2,25.2,0</coordinates></LinearRing></outerBoundaryIs></Polygon></Placemark>\n"
            + "</Folder></Document></kml>";

        /// <summary>
        /// A single point at Document level, with no folder.
        /// </summary>
        private const string KmlObras = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<kml xmlns=\"http://www.opengis.net/kml/2.2\"><Document><Placemark><name>Obra 7</name><Point><coordinates>-100.25,25.72,0</coordinates></Point></Placemark></Document></kml>";

        /// <summary>
        /// The main window with its map page loaded; the page gives each placemark it draws an
        /// id (GETPLACEMARKID), which the placemark grids keep.
        /// </summary>
        private static MenuDePrueba AbrirMapa()
        {
            // Unlike Abrir, this opens the window without live mode or the zone list.
            MenuDePrueba prueba = new MenuDePrueba();
            prueba.Campo<WebView2>("webViewMap").SimularMensajePagina("\"MAPACARGADO\"");
            // The page answers GETPLACEMARKID with id 7, and the placemark grid keeps that id for
            // the points it lists.
            prueba.Campo<WebView2>("webViewMap").SimularMensajePagina("\"GETPLACEMARKID|7\"");
            return prueba;
        }

        /// <summary>Answers the next open or save dialog with the file name.</summary>
        private static Timer ElegirArchivo(string ruta)
        {
            // Answers one open or save dialog: the type name "DialogForm" identifies it, the path
            // goes into its editable combo box, and its Open or Save button is clicked, with the
            // '&' of the mnemonic stripped from the text.
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().Name == "DialogForm" && x.Visible);
                if (f == null) return;
                t.Stop();
                List<Control> controles = Todos(f);
                // The editable (DropDown) combo box is the file-name box of the dialog.
                controles.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = ruta;
                controles.OfType<Button>().First(b => b.Text.Replace("&", "") == "Open" || b.Text.Replace("&", "") == "Save").PerformClick();
            };
            t.Start();
            return t;
        }

        private static DataGridView Archivos(MenuDePrueba prueba)
        {
            return prueba.Campo<DataGridView>("dgGridViewArchivosKML");
        }

        private static DataGridView Placemarks(MenuDePrueba prueba)
        {
            return prueba.Campo<DataGridView>("dgGridViewPlacemark");
        }

        [Fact]
        public void Crear_un_placemark_por_clic_escribe_su_kml_y_lo_muestra()
        {
            using (CarpetaPlacemarks carpeta = new CarpetaPlacemarks())
            using (MenuDePrueba prueba = AbrirMapa())
            {
                // The add button starts add mode, in which a map click opens the placemark dialog.
                prueba.Click("cmdAgregarPlacemark_Click");
                using (AlAbrir<frmAgregarPlacemark>(d =>
                {
                    Control<TextBox>(d, "txtNombre").Text = "Bodega 3";
                    Control<TextBox>(d, "txtDescripcion").Text = "Anden norte";
                    Control<Button>(d, "cmdAceptar").PerformClick();
                }))
                {
                    // The click opens frmAgregarPlacemark, which the timer answers.
                    ClicMapa(prueba, "25.66", "-100.3");
                }
                // The new point is drawn at once with the default green circle icon.
                Assert.Contains("AddPlacemark(\"Bodega 3\", 25.66, -100.3, \"Placemark/Green_Circle.gif\", \"Anden norte\");", Scripts(prueba));
                // A second click adds another; its '&' is written escaped, so the file stays XML.
                using (AlAbrir<frmAgregarPlacemark>(d =>
                {
                    Control<TextBox>(d, "txtNombre").Text = "Patio 5 & 6";
                    Control<Button>(d, "cmdAceptar").PerformClick();
                }))
                {
                    ClicMapa(prueba, "25.67", "-100.31");
                }
                // The name is given without an extension; ".kml" is added when the file is
                // written.
                prueba.Campo<TextBox>("txtPlacemarkName").Text = "prueba_bodegas";

                prueba.Click("cmdEnviarPlacemark_Click");

                string kml = File.ReadAllText(Path.Combine(carpeta.Ruta, "prueba_bodegas.kml"));
                Assert.Contains("<name>Bodega 3</name>", kml);
                Assert.Contains("<description>Anden norte</description>", kml);
                // KML coordinates are longitude first: -100.3,25.66,0.
                Assert.Contains("<coordinates>-100.3,25.66,0</coordinates>", kml);
                DataGridView archivos = Archivos(prueba);
                // The new file is added as the last row of the file grid.
                Assert.Equal("prueba_bodegas.kml", archivos["NombreKML", archivos.RowCount - 1].Value);
                Assert.False(prueba.Campo<Panel>("panelNuevoPlacemark").Visible);
                // The file just written is read back into the placemark list.
                DataGridView placemarks = Placemarks(prueba);
                int fila = Fila(placemarks, "NamePlacemark", "Bodega 3");
                Assert.Equal("25.66", placemarks["LatPlacemark", fila].Value);
                Assert.Equal("-100.3", placemarks["LonPlacemark", fila].Value);
                Assert.Equal("prueba_bodegas.kml", placemarks["ParentPlacemark", fila].Value);
                // The '&' in the name is written as &amp; in the file.
                Assert.Contains("<name>Patio 5 &amp; 6</name>", kml);
                // The escaped name is read back as "Patio 5 & 6".
                Assert.Equal("25.67", placemarks["LatPlacemark", Fila(placemarks, "NamePlacemark", "Patio 5 & 6")].Value);
            }
        }

        [Fact]
        public void Mostrar_lee_los_kml_con_su_configuracion_de_placemarks_cfg()
        {
            using (CarpetaPlacemarks carpeta = new CarpetaPlacemarks())
            using (MenuDePrueba prueba = AbrirMapa())
            {
                carpeta.Escribir("prueba_clientes.kml", KmlClientes);
                carpeta.Escribir("prueba_obras.kml", KmlObras);
                // A .joa file is listed but not read as KML.
                carpeta.Escribir("prueba_cifrado.joa", "no legible");
                // name|visible|icon|nearby, as frmMainMenu_FormClosing writes it.
                File.WriteAllLines(carpeta.Configuracion, new[] { "prueba_clientes.kml|True|Icono|True", "prueba_obras.kml|False|Icono|False", "prueba_cifrado.joa|False|Icono" });

                // GraficarPlacemark is called directly to read the folder and the configuration
                // again.
                prueba.Llamar("GraficarPlacemark");

                DataGridView archivos = Archivos(prueba);
                int clientes = Fila(archivos, "NombreKML", "prueba_clientes.kml");
                Assert.Equal(true, archivos["PlacemarkCercano", clientes].Value);
                // prueba_obras.kml is marked not visible, so its point is neither listed nor
                // drawn.
                Assert.Equal(false, archivos["VisibleKML", Fila(archivos, "NombreKML", "prueba_obras.kml")].Value);
                Assert.Equal(false, archivos["PlacemarkCercano", Fila(archivos, "NombreKML", "prueba_cifrado.joa")].Value);
                // Only the points of visible files are listed and drawn; a name without a point
                // (document, folder, polygon) is not kept.
                DataGridView placemarks = Placemarks(prueba);
                // The polygon and the document and folder names have no point, so only Ferreteria
                // Lopez is listed.
                Assert.Equal(new[] { "Ferreteria Lopez" }, placemarks.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["NamePlacemark"].Value).ToArray());
                int fila = Fila(placemarks, "NamePlacemark", "Ferreteria Lopez");
                Assert.Equal("Entrada por<br>la calle 5", placemarks["DescriptionPlacemark", fila].Value);
                Assert.Equal("25.6866", placemarks["LatPlacemark", fila].Value);
                // The id comes from the page's GETPLACEMARKID answer.
                Assert.Equal("7", placemarks["IDPlacemark", fila].Value);
                // When a file is read back, the coordinates are quoted strings in the script,
                // unlike the numbers used when a placemark is added by a click.
                Assert.Contains("AddPlacemark(\"Ferreteria Lopez\", \"25.6866\", \"-100.3161\", \"Placemark/Green_Circle.gif\", \"Entrada por<br>la calle 5\");", Scripts(prueba));
                Assert.DoesNotContain(Scripts(prueba), s => s.Contains("Obra 7"));
            }
        }

        [Fact]
        public void Importar_copia_el_kml_elegido_a_la_carpeta_y_lo_muestra()
        {
            // The temporary file has the same name the copy will get in the folder.
            string origen = Path.Combine(Path.GetTempPath(), "prueba_obras.kml");
            File.WriteAllText(origen, KmlObras);
            try
            {
                using (CarpetaPlacemarks carpeta = new CarpetaPlacemarks())
                using (MenuDePrueba prueba = AbrirMapa())
                {
                    using (ElegirArchivo(origen))
                    {
                        prueba.Click("cmdImportatPlacemark_Click");
                    }

                    // The copy is identical to the chosen file.
                    Assert.Equal(KmlObras, File.ReadAllText(Path.Combine(carpeta.Ruta, "prueba_obras.kml")));
                    DataGridView archivos = Archivos(prueba);
                    // A new file gets "Icono" in its icon column.
                    Assert.Equal("Icono", archivos["KMLIcon", Fila(archivos, "NombreKML", "prueba_obras.kml")].Value);
                    Assert.NotEqual(-1, Fila(Placemarks(prueba), "NamePlacemark", "Obra 7"));
                    Assert.Contains(Scripts(prueba), s => s.StartsWith("AddPlacemark(\"Obra 7\", \"25.72\", \"-100.25\""));
                }
            }
            finally
            {
                File.Delete(origen);
            }
        }

        [Fact]
        public void Exportar_copia_el_kml_y_rechaza_los_joa()
        {
            // The path is given without an extension; the window adds ".kml" to it.
            string destino = Path.Combine(Path.GetTempPath(), "prueba_exportado");
            try
            {
                using (CarpetaPlacemarks carpeta = new CarpetaPlacemarks())
                using (MenuDePrueba prueba = AbrirMapa())
                {
                    carpeta.Escribir("prueba_obras.kml", KmlObras);
                    carpeta.Escribir("prueba_cifrado.joa", "no legible");
                    // The configuration lists only the .joa file; prueba_obras.kml has no line in
                    // it.
                    File.WriteAllLines(carpeta.Configuracion, new[] { "prueba_cifrado.joa|False|Icono|False" });
                    prueba.Llamar("GraficarPlacemark");
                    DataGridView archivos = Archivos(prueba);

                    Seleccionar(archivos, Fila(archivos, "NombreKML", "prueba_obras.kml"));
                    using (ElegirArchivo(destino))
                    {
                        prueba.Click("cmdExportarPlacemark_Click");
                    }
                    // The copy goes to the name the dialog gives, plus ".kml".
                    destino = prueba.Campo<SaveFileDialog>("dlgGuardarArchivo").FileName;
                    Assert.StartsWith(Path.Combine(Path.GetTempPath(), "prueba_exportado"), destino);
                    Assert.Equal(KmlObras, File.ReadAllText(destino + ".kml"));

                    Seleccionar(archivos, Fila(archivos, "NombreKML", "prueba_cifrado.joa"));
                    bool avisado = false;
                    // Exporting a .joa file only shows a message box; the action records that it
                    // opened.
                    using (Timer aviso = AlAbrirMensaje(() => avisado = true))
                    {
                        prueba.Click("cmdExportarPlacemark_Click");
                    }
                    Assert.True(avisado);
                }
            }
            finally
            {
                // File.Delete does nothing when the file does not exist, so this also runs if the
                // export never wrote it.
                File.Delete(destino + ".kml");
            }
        }

        [Fact]
        public void Borrar_quita_el_archivo_y_sus_puntos()
        {
            using (CarpetaPlacemarks carpeta = new CarpetaPlacemarks())
            using (MenuDePrueba prueba = AbrirMapa())
            {
                string archivo = carpeta.Escribir("prueba_obras.kml", KmlObras);
                prueba.Llamar("GraficarPlacemark");
                DataGridView archivos = Archivos(prueba);
                Seleccionar(archivos, Fila(archivos, "NombreKML", "prueba_obras.kml"));
                Scripts(prueba).Clear();

                // Responder confirms the delete.
                using (Responder(DialogResult.Yes))
                {
                    prueba.Click("cmdEliminarPlacemark_Click");
                }

                Assert.False(File.Exists(archivo));
                Assert.Equal(-1, Fila(archivos, "NombreKML", "prueba_obras.kml"));
                Assert.Equal(-1, Fila(Placemarks(prueba), "NamePlacemark", "Obra 7"));
                // All placemarks are removed from the map and the rest are drawn again, without
                // Obra 7.
                Assert.Contains("deleteAllPlacemark();", Scripts(prueba));
                Assert.DoesNotContain(Scripts(prueba), s => s.Contains("Obra 7"));
            }
        }

        [Fact]
        public void Elegir_icono_lo_guarda_en_la_fila_y_redibuja_con_el()
        {
            using (CarpetaPlacemarks carpeta = new CarpetaPlacemarks())
            using (MenuDePrueba prueba = AbrirMapa())
            {
                carpeta.Escribir("prueba_obras.kml", KmlObras);
                prueba.Llamar("GraficarPlacemark");
                DataGridView archivos = Archivos(prueba);
                int fila = Fila(archivos, "NombreKML", "prueba_obras.kml");
                Seleccionar(archivos, fila);
                Scripts(prueba).Clear();

                using (AlAbrir<frmIconosPlacemark>(d =>
                {
                    ListView iconos = Control<ListView>(d, "lstIconos");
                    // The icon list fills after the dialog opens, so the test waits for its items.
                    MenuDePrueba.Esperar(() => iconos.Items.Count > 0);
                    iconos.Items.Cast<ListViewItem>().First(i => i.Name.EndsWith("Green_Circle.gif")).Selected = true;
                    Control<Button>(d, "cmdAceptar").PerformClick();
                }))
                {
                    prueba.Click("cmdSeleccionarIconoPlacemark_Click");
                }

                // The row keeps only the file name of the icon.
                Assert.Equal("Green_Circle.gif", archivos["KMLIcon", fila].Value);
                Assert.IsType<System.Drawing.Bitmap>(archivos["IconKML", fila].Value);
                // The redraw uses the icon under Images/, not the default icon under Placemark/.
                Assert.Contains(Scripts(prueba), s => s.StartsWith("AddPlacemark(\"Obra 7\"") && s.Contains("\"Images/Green_Circle.gif\""));
                // Choosing an icon leaves PlacemarksCFGCreado false.
                Assert.False(prueba.Campo<bool>("PlacemarksCFGCreado"));
            }
        }

        [Fact]
        public void La_casilla_visible_de_un_archivo_oculta_y_vuelve_a_mostrar_sus_puntos()
        {
            using (CarpetaPlacemarks carpeta = new CarpetaPlacemarks())
            using (MenuDePrueba prueba = AbrirMapa())
            {
                carpeta.Escribir("prueba_obras.kml", KmlObras);
                carpeta.Escribir("prueba_clientes.kml", KmlClientes);
                prueba.Llamar("GraficarPlacemark");
                DataGridView archivos = Archivos(prueba);
                int fila = Fila(archivos, "NombreKML", "prueba_obras.kml");

                // Column 0 is the visible box; each call to the handler toggles it for that row.
                prueba.Llamar("dgGridViewArchivosKML_CellContentClick", archivos, new DataGridViewCellEventArgs(0, fila));
                Assert.Equal(false, archivos["VisibleKML", fila].Value);
                Assert.Equal(-1, Fila(Placemarks(prueba), "NamePlacemark", "Obra 7"));
                // The other file's points are still listed.
                Assert.NotEqual(-1, Fila(Placemarks(prueba), "NamePlacemark", "Ferreteria Lopez"));

                // The second call shows the file's points again.
                prueba.Llamar("dgGridViewArchivosKML_CellContentClick", archivos, new DataGridViewCellEventArgs(0, fila));
                Assert.NotEqual(-1, Fila(Placemarks(prueba), "NamePlacemark", "Obra 7"));
                Assert.False(prueba.Campo<bool>("PlacemarksCFGCreado"));
            }
        }

        [Fact]
        public void Ir_a_un_placemark_centra_el_mapa_en_el()
        {
            using (CarpetaPlacemarks carpeta = new CarpetaPlacemarks())
            using (MenuDePrueba prueba = AbrirMapa())
            {
                carpeta.Escribir("prueba_obras.kml", KmlObras);
                prueba.Llamar("GraficarPlacemark");
                DataGridView placemarks = Placemarks(prueba);
                placemarks.Rows[Fila(placemarks, "NamePlacemark", "Obra 7")].Selected = true;
                // The tabs as the connect handler leaves them past the licence check, on the placemarks tab.
                prueba.Campo<TabControl>("tabControlPrincipal").Enabled = true;
                // The tab control is enabled and the placemarks tab selected, so the Go button is
                // visible and enabled when it is clicked.
                prueba.Campo<TabControl>("tabControlPrincipal").SelectedTab = prueba.Campo<TabPage>("tabPagePlacemarks");

                prueba.Campo<Button>("cmdGoToPlacemark").PerformClick();

                // The map is centred on the selected placemark, latitude first.
                Assert.Equal("setCenterAndZoom(25.72, -100.25, 0);", Scripts(prueba).Last());
            }
        }

        [Fact]
        public void Marcar_un_archivo_como_cercano_queda_en_su_fila()
        {
            using (CarpetaPlacemarks carpeta = new CarpetaPlacemarks())
            using (MenuDePrueba prueba = AbrirMapa())
            {
                carpeta.Escribir("prueba_obras.kml", KmlObras);
                carpeta.Escribir("prueba_clientes.kml", KmlClientes);
                prueba.Llamar("GraficarPlacemark");
                DataGridView archivos = Archivos(prueba);
                CheckBox cercanos = prueba.Campo<CheckBox>("chkPlacemarkCercanos");
                int obras = Fila(archivos, "NombreKML", "prueba_obras.kml"), clientes = Fila(archivos, "NombreKML", "prueba_clientes.kml");
                Seleccionar(archivos, obras);

                // Setting Checked does not raise Click, so the handler is then called directly.
                cercanos.Checked = true;
                prueba.Llamar("chkPlacemarkCercanos_Click", cercanos, EventArgs.Empty);

                // The mark is stored in the selected file's row.
                Assert.Equal(true, archivos["PlacemarkCercano", obras].Value);
                Assert.False(prueba.Campo<bool>("PlacemarksCFGCreado"));
                // The box follows the selected file.
                Seleccionar(archivos, clientes);
                // The box reads the mark of the newly selected file: unchecked for
                // prueba_clientes.kml, checked again for prueba_obras.kml.
                Assert.False(cercanos.Checked);
                Seleccionar(archivos, obras);
                Assert.True(cercanos.Checked);
            }
        }
    }
}
