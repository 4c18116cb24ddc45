/*
 * Tests of the jobs of users, user groups, drivers, taxis, urban fares and tickets through the
 * program's own code, against the fleet server stand-in: the users and groups windows (their own
 * connections) with their dialogs, the drivers window and its requests (MT_API), the driver
 * templates, the taxi requests window (its own connection) with a new request, a cancellation, a
 * finished trip and a taxi sent from the main window, the taxi fares of a sector, the urban fares
 * of a unit and the tickets window. Each job starts from the handler its control runs; the modal
 * dialogs are filled through their own controls from a timer, as a user would. The users and
 * groups windows send their commands 3.7 s apart, so their tests take that long.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AxMSWinsockLib;
using ServidorFlota;
using SyraRen.NET;
using Xunit;

namespace SyraRen.Tests
{
    /// <summary>
    /// The Servidor collection keeps xUnit from running these tests in parallel with the others in
    /// it. They need that because they write static values such as GlobalClass.MT_API_URL,
    /// GlobalClass.NombreServidor, Usuario.UserID and the GlobalClass.ArrayGlobal lists.
    /// </summary>
    [Collection("Servidor")]
    public class UsuariosTests : PruebaDeDialogos
    {
        #region Helpers

        /// <summary>
        /// Reads a field of a form by name, public or private, so a test can reach controls the
        /// form does not expose. Type.GetField returns null for an unknown name, so a misspelt name
        /// fails the test with a NullReferenceException rather than returning a default.
        /// </summary>
        private static T Campo<T>(object forma, string nombre)
        {
            return (T)forma.GetType().GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(forma);
        }

        /// <summary>
        /// The main window signed in to the stand-in, with the fleet API pointed at it (the login
        /// points it at the server's web address).
        /// </summary>
        private static MenuDePrueba Abrir()
        {
            MenuDePrueba prueba = new MenuDePrueba();
            GlobalClass.MT_API_URL = "http://127.0.0.1:" + prueba.Servidor.Servidor.PuertoHttp + "/api/v1/";
            return prueba;
        }

        /// <summary>
        /// The units and their base zones, and the zones (the base zones are the unit groups), as
        /// the main window asks for them: RDR, the ZBD that the users and groups menus send while
        /// a unit has no base zone, and the RGF of the connect handler.
        /// </summary>
        private static void Cargar(MenuDePrueba prueba)
        {
            // The main window's own socket, so the ZBD and RGF below travel the same connection
            // and reach the same answer handlers as the window's own commands.
            AxWinsock socket = prueba.Campo<AxWinsock>("objWinsock");
            prueba.Llamar("EnviarRDR");
            MenuDePrueba.Esperar(() => prueba.Menu.dgGridViewVehicles.RowCount == 3);
            socket.SendData(SyraRen.NET.Clases.ComandosTCP.GetZBD());
            // Only after every one of the three rows has a base zone value is the ZBD answer known
            // to be in.
            MenuDePrueba.Esperar(() => Enumerable.Range(0, 3).All(i => prueba.Menu.dgGridViewVehicles["ZonaBase", i].Value != null));
            int zonas;
            // The count is read under the data lock because the server's threads change the same
            // lists. The grid below is then compared with this snapshot.
            lock (prueba.Servidor.Servidor.Datos.Bloqueo) zonas = prueba.Servidor.Servidor.Datos.Zonas.Count;
            // RGF carries the user and password right-aligned in ten characters each. For example,
            // "demo" becomes six spaces and then demo.
            socket.SendData("RGF" + Usuario.UserID.PadLeft(10, ' ') + Usuario.Password.PadLeft(10, ' '));
            MenuDePrueba.Esperar(() => prueba.Campo<DataGridView>("dgGridViewZonas").RowCount == zonas);
        }

        /// <summary>The texts of a window's event grid (column Command_).</summary>
        private static List<string> Eventos(Form forma)
        {
            DataGridView eventos = Control<DataGridView>(forma, "dgGridViewCommands");
            return Enumerable.Range(0, eventos.RowCount).Select(i => Convert.ToString(eventos["Command_", i].Value)).ToList();
        }

        /// <summary>The commands the stand-in received that begin with one of the prefixes.</summary>
        private static List<string> Comandos(MenuDePrueba prueba, params string[] prefijos)
        {
            return prueba.Servidor.Servidor.ComandosRecibidos.Where(c => prefijos.Any(c.StartsWith)).ToList();
        }

        /// <summary>The window's worker is done: it enables its buttons again last.</summary>
        private static bool Terminado(Form forma, string boton)
        {
            // A wait on this only holds once the worker has started and disabled the button. Each
            // caller therefore pairs it with an event text that appears only after the job.
            return Control<Button>(forma, boton).Enabled;
        }

        private static int Fila(DataGridView grid, string columna, string valor)
        {
            // The cell values are compared as strings, and an empty cell reads as "". First throws
            // InvalidOperationException when no row has the value, which fails the test at the
            // lookup.
            return Enumerable.Range(0, grid.RowCount).First(i => Convert.ToString(grid[columna, i].Value) == valor);
        }

        #endregion

        #region Users

        [Fact]
        public void Usuarios_dar_a_un_usuario_un_grupo_le_da_sus_unidades()
        {
            using (MenuDePrueba prueba = Abrir())
            {
                DatosFlota datos = prueba.Servidor.Servidor.Datos;
                // One unit in the group, so that the window sends few commands.
                lock (datos.Bloqueo) datos.Unidad("101").Base = "";
                Cargar(prueba);
                List<string> eventos = null;
                List<string> usuarios = null;

                AlAbrir<frmAdministrarUsuarios>(u =>
                {
                    DataGridView lista = Control<DataGridView>(u, "dgGridViewUsuarios");
                    // The signed-in user demo is not listed, so the single row is operador.
                    MenuDePrueba.Esperar(() => lista.RowCount == 1);
                    usuarios = Enumerable.Range(0, lista.RowCount).Select(i => lista["UserID", i].Value + " " + lista["TipoUsuario", i].Value).ToList();
                    lista.Rows[0].Selected = true;
                    AlAbrir<frmAsignarUnidadesUsuarios>(a =>
                    {
                        // The dialog's group grid is public. The Seleccionado checkbox is set
                        // directly on the Norte row, found by name so the row order does not
                        // matter.
                        a.dgGridViewGrupos["Seleccionado", Fila(a.dgGridViewGrupos, "Grupo", "Norte")].Value = true;
                        Control<Button>(a, "cmdAceptar").PerformClick();
                    });
                    Control<Button>(u, "cmdAsignarUnidades").PerformClick();
                    // The longer timeout covers five or six commands sent 3.7 s apart. The button
                    // check makes sure the worker has finished and is not merely past the event.
                    MenuDePrueba.Esperar(() => Eventos(u).Contains(SyraRen.NET.Recursos.TextosApp.Get("ADMINISTRARUSUARIOS_UNITS_ASSIGNED")) && Terminado(u, "cmdAsignarUnidades"), 30000);
                    // The closing RUH reloads the user list, and the test waits for that reload to
                    // settle before it reads the events.
                    MenuDePrueba.Esperar(() => lista.RowCount == 1);
                    eventos = Eventos(u);
                    Control<Button>(u, "cmdCancelar").PerformClick();
                });
                prueba.Click("mnuUsuarios_Click");

                Assert.Equal(new[] { "operador 8300000" }, usuarios);
                Assert.Equal(SyraRen.NET.Recursos.TextosApp.Get("ADMINISTRARUSUARIOS_UNITS_ASSIGNED"), eventos.Last());
                // Every prefix the assignment could send is included, so a stray RGD, RUD or extra
                // command breaks the count of six.
                List<string> comandos = Comandos(prueba, "RUH", "RGC", "RGD", "RUC", "RUD", "UZB", "GAR");
                Assert.Equal(6, comandos.Count);
                Assert.Equal("RUH      demo  demo2024", comandos[0]);
                // Layout of the command: RGC, then the user and the password in ten characters
                // each, then the group right-aligned in fifty.
                Assert.Equal("RGC  operador    op2024" + "Norte".PadLeft(50), comandos[1]);
                // The unit is padded to six characters ("   102"). Only the start is checked
                // because the rest of the RUC line is not asserted.
                Assert.StartsWith("RUC  operador    op2024   102", comandos[2]);
                Assert.Equal("UZB   102" + "Norte".PadLeft(50), comandos[3]);
                Assert.Equal("GAR      demo  demo2024" + "Norte".PadLeft(50), comandos[4]);
                Assert.Equal("RUH      demo  demo2024", comandos[5]);
                lock (datos.Bloqueo)
                {
                    // Unit 101 is kept and 102 is added on the server. The group is recorded on
                    // the user too.
                    Assert.Equal(new[] { 101, 102 }, datos.Usuario("operador").Unidades);
                    Assert.Equal(new[] { "Norte" }, datos.Usuario("operador").Grupos);
                }
            }
        }

        [Fact]
        public void Usuarios_los_grupos_del_usuario_llegan_marcados_y_quitarlos_quita_sus_unidades()
        {
            using (MenuDePrueba prueba = Abrir())
            {
                DatosFlota datos = prueba.Servidor.Servidor.Datos;
                // The user starts in Norte, so the dialog must show Norte as already assigned when
                // it opens.
                lock (datos.Bloqueo) datos.Usuario("operador").Grupos.Add("Norte");
                Cargar(prueba);
                string grupo = null, unidades = null;
                string[] comandos = null;

                AlAbrir<frmAdministrarUsuarios>(u =>
                {
                    DataGridView lista = Control<DataGridView>(u, "dgGridViewUsuarios");
                    MenuDePrueba.Esperar(() => lista.RowCount == 1);
                    lista.Rows[0].Selected = true;
                    AlAbrir<frmAsignarUnidadesUsuarios>(a =>
                    {
                        int norte = Fila(a.dgGridViewGrupos, "Grupo", "Norte");
                        // The Asignada status arrives with the server's answer after the dialog
                        // opens, so the test waits for it before reading the grids.
                        MenuDePrueba.Esperar(() => Convert.ToString(a.dgGridViewGrupos["EstatusGrupo", norte].Value) == "Asignada");
                        grupo = a.dgGridViewGrupos["Seleccionado", norte].Value + " " + a.dgGridViewGrupos["EstatusGrupo", norte].Value;
                        unidades = string.Join(",", Enumerable.Range(0, a.dgGridViewUnidades.RowCount)
                            .Select(i => a.dgGridViewUnidades["UnitID", i].Value + ":" + a.dgGridViewUnidades["Estatus", i].Value));
                        a.dgGridViewGrupos["Seleccionado", norte].Value = false;
                        Control<Button>(a, "cmdAceptar").PerformClick();
                    });
                    Control<Button>(u, "cmdAsignarUnidades").PerformClick();
                    // ArrayGlobal1 and ArrayGlobal2 hold the commands queued for sending. They are
                    // read right after the dialog closes, before any have gone out at 3.7 s apart.
                    comandos = GlobalClass.ArrayGlobal1.Concat(GlobalClass.ArrayGlobal2).ToArray();
                    // Closing stops the sending; the commands are what the window sends.
                    Control<Button>(u, "cmdCancelar").PerformClick();
                });
                prueba.Click("mnuUsuarios_Click");

                Assert.Equal("True Asignada", grupo);
                Assert.Equal("101:Asignada,102:Asignada,103:", unidades);
                // The dialog asks for Norte's records with exactly one RUG, padded to fifty like
                // the other group fields.
                Assert.Equal(new[] { "RUG" + "Norte".PadLeft(50) }, Comandos(prueba, "RUG"));
                Assert.Equal(3, comandos.Length);
                Assert.Equal("RGD  operador    op2024" + "Norte".PadLeft(50), comandos[0]);
                // Removing the group queues an RGD for the user and one RUD for each of the
                // group's units, 101 and 102. Unit 103 is not in the group and gets none.
                Assert.StartsWith("RUD   101  operador    op2024", comandos[1]);
                Assert.StartsWith("RUD   102  operador    op2024", comandos[2]);
            }
        }

        #endregion

        #region Groups

        /// <summary>A text of the windows that choose it by GlobalClass.Idioma themselves.</summary>
        private static string Idioma(string espanol, string ingles)
        {
            // Any value other than "Spanish" selects the English text.
            return GlobalClass.Idioma == "Spanish" ? espanol : ingles;
        }

        [Fact]
        public void Grupos_crear_un_grupo_con_una_unidad()
        {
            using (MenuDePrueba prueba = Abrir())
            {
                DatosFlota datos = prueba.Servidor.Servidor.Datos;
                Cargar(prueba);
                List<string> grupos = null;
                string usuarios = null;
                // The grids whose rows changed off the window's thread (the worker runs beside the server's answers).
                List<string> fueraDelHilo = new List<string>();

                AlAbrir<frmAdministrarGrupos>(g =>
                {
                    MenuDePrueba.Esperar(() => g.dgGridViewUsuarios.RowCount == 1);
                    usuarios = g.dgGridViewUsuarios["UserID", 0].Value.ToString();
                    foreach (DataGridView lista in new[] { g.dgGridViewGrupos, g.dgGridViewUsuarios, Control<DataGridView>(g, "dgGridViewCommands") })
                    {
                        // InvokeRequired is true only when the rows change from a thread other
                        // than the one that owns the form. Each such change is recorded by grid
                        // name.
                        lista.RowsAdded += (s, e) => { if (g.InvokeRequired) lock (fueraDelHilo) fueraDelHilo.Add(lista.Name); };
                        lista.RowsRemoved += (s, e) => { if (g.InvokeRequired) lock (fueraDelHilo) fueraDelHilo.Add(lista.Name); };
                    }
                    AlAbrir<frmAgregarGrupo>(a =>
                    {
                        Control<TextBox>(a, "txtNombreGrupo").Text = "Sur";
                        // Only unit 103 goes into the new group, so exactly one UZB is expected.
                        a.dgGridViewUnidades["Asignado", Fila(a.dgGridViewUnidades, "UnitID", "103")].Value = true;
                        Control<Button>(a, "cmdAceptar").PerformClick();
                    });
                    Control<Button>(g, "cmdAgregarGrupo").PerformClick();
                    // The group grid is read only after the closing RUH has been handled and the
                    // worker has re-enabled its button.
                    MenuDePrueba.Esperar(() => Eventos(g).Contains(Idioma("Grupo agregado", "Group added")) && Terminado(g, "cmdAgregarGrupo"), 20000);
                    grupos = Enumerable.Range(0, g.dgGridViewGrupos.RowCount).Select(i => g.dgGridViewGrupos["NombreGrupo", i].Value.ToString()).ToList();
                    Control<Button>(g, "cmdCancelar").PerformClick();
                });
                prueba.Click("mnuGrupos_Click");

                Assert.Equal("operador", usuarios);
                Assert.Equal(new[] { "Norte", "Sur" }, grupos);
                Assert.Empty(fueraDelHilo);
                // RGC is in the filter so that any group-to-user command breaks the count of four.
                // comandos[0] is the initial RUH.
                List<string> comandos = Comandos(prueba, "RUH", "RZC", "RGC", "UZB");
                Assert.Equal(4, comandos.Count);
                Assert.StartsWith("RZC      demo  demo2024" + "Sur".PadLeft(50), comandos[1]);
                // The full length is pinned so that a change in the width of any zone field in RZC
                // fails the test.
                Assert.Equal(291, comandos[1].Length);
                Assert.Equal("UZB   103" + "Sur".PadLeft(50), comandos[2]);
                Assert.Equal("RUH      demo  demo2024", comandos[3]);
                lock (datos.Bloqueo)
                {
                    // The group is stored on the server as a zone of type BAS, the type the window
                    // gives base zones.
                    Assert.Equal("BAS", datos.Zona("Sur").Tipo);
                    Assert.Equal("Sur", datos.Unidad("103").Base);
                }
                // Closing the window hands the new group and the unit's base zone to the main window.
                Assert.Equal(new[] { "Norte", "Sur" }, GlobalClass.Grupos.Select(x => x.Nombre));
                DataGridView vehiculos = prueba.Menu.dgGridViewVehicles;
                Assert.Equal("Sur", vehiculos["ZonaBase", Fila(vehiculos, "Vehicle_ID", "103")].Value);
            }
        }

        [Fact]
        public void Grupos_eliminar_un_grupo()
        {
            using (MenuDePrueba prueba = Abrir())
            {
                DatosFlota datos = prueba.Servidor.Servidor.Datos;
                lock (datos.Bloqueo)
                {
                    // Sur is added as a base zone with one segment, so the delete must send that
                    // segment's SegmentoID in its RZE.
                    datos.Zonas.Add(new ZonaFlota
                    {
                        Nombre = "Sur",
                        Tipo = "BAS",
                        Segmentos = new List<SegmentoZona> { new SegmentoZona { SegmentoID = "20240501", Longitud1 = "0", Latitud1 = "0", Longitud2 = "0", Latitud2 = "0", Forma = "00", UltimaLinea = "0", LimiteVelocidad = "110", LimiteTiempo = "0", Rango = "0", NivelRiesgo = "0", TipoCarretera = "" } }
                    });
                }
                Cargar(prueba);
                List<string> grupos = null, eventos = null;

                AlAbrir<frmAdministrarGrupos>(g =>
                {
                    MenuDePrueba.Esperar(() => g.dgGridViewUsuarios.RowCount == 1);
                    // The selection is cleared first so that only Sur is selected when the delete
                    // runs.
                    g.dgGridViewGrupos.ClearSelection();
                    g.dgGridViewGrupos.Rows[Fila(g.dgGridViewGrupos, "NombreGrupo", "Sur")].Selected = true;
                    // The answer is set before the click because the confirmation box blocks the
                    // click until it is answered.
                    Responder(DialogResult.Yes);
                    Control<Button>(g, "cmdEliminarGrupo").PerformClick();
                    MenuDePrueba.Esperar(() => Eventos(g).Contains(Idioma("Grupo eliminado", "Group deleted")) && Terminado(g, "cmdEliminarGrupo"), 20000);
                    grupos = Enumerable.Range(0, g.dgGridViewGrupos.RowCount).Select(i => g.dgGridViewGrupos["NombreGrupo", i].Value.ToString()).ToList();
                    eventos = Eventos(g);
                    Control<Button>(g, "cmdCancelar").PerformClick();
                });
                prueba.Click("mnuGrupos_Click");

                Assert.Equal(new[] { "Norte" }, grupos);
                // The server's answers are not shown as messages.
                Assert.Equal(new[] { Idioma("Conectando, por favor espere...", "Conecting, please wait..."), Idioma("Conectado!!!", "Connected!!!"),
                    Idioma("Grupo eliminado", "Group deleted") }, eventos);
                // RZE adds the SegmentoID right-aligned in fifteen characters after the group. RGD
                // removes the group from operador. DUG and UZB are filtered for but absent,
                // because no unit had Sur as its base.
                Assert.Equal(new[] { "RUH      demo  demo2024", "RZE      demo  demo2024" + "Sur".PadLeft(50) + "20240501".PadLeft(15),
                    "RGD  operador    op2024" + "Sur".PadLeft(50), "RUH      demo  demo2024" }, Comandos(prueba, "RUH", "RZE", "RGD", "DUG", "UZB"));
                lock (datos.Bloqueo) Assert.Null(datos.Zona("Sur"));
                Assert.Equal(new[] { "Norte" }, GlobalClass.Grupos.Select(x => x.Nombre));
            }
        }

        [Fact]
        public void Grupos_asignar_unidades_quita_y_agrega_unidades_al_grupo()
        {
            using (MenuDePrueba prueba = Abrir())
            {
                Cargar(prueba);
                string unidades = null;
                string[] comandos = null, comandos2 = null;

                AlAbrir<frmAdministrarGrupos>(g =>
                {
                    MenuDePrueba.Esperar(() => g.dgGridViewUsuarios.RowCount == 1);
                    AlAbrir<frmAsignarUnidadesGrupos>(a =>
                    {
                        unidades = string.Join(",", Enumerable.Range(0, a.dgGridViewUnidades.RowCount)
                            .Select(i => a.dgGridViewUnidades["UnitID", i].Value + ":" + a.dgGridViewUnidades["EstatusUnidad", i].Value));
                        // 101 is unchecked and 103 is checked, so one unit leaves and one joins.
                        a.dgGridViewUnidades["Asignado", Fila(a.dgGridViewUnidades, "UnitID", "101")].Value = false;
                        a.dgGridViewUnidades["Asignado", Fila(a.dgGridViewUnidades, "UnitID", "103")].Value = true;
                        Control<Button>(a, "cmdAceptar").PerformClick();
                    });
                    Control<Button>(g, "cmdAsignarUnidades").PerformClick();
                    comandos = GlobalClass.ArrayGlobal1;
                    comandos2 = GlobalClass.ArrayGlobal2;
                    // Waiting for the DUG ensures the first queued command has reached the server
                    // before the window is closed.
                    MenuDePrueba.Esperar(() => Comandos(prueba, "DUG").Count == 1);
                    // Closing stops the sending; the commands are what the window sends.
                    Control<Button>(g, "cmdCancelar").PerformClick();
                });
                prueba.Click("mnuGrupos_Click");

                Assert.Equal("101:Asignada,102:Asignada,103:", unidades);
                // The first list removes 101 from Norte and sets 103's base to Norte.
                Assert.Equal(new[] { "DUG   101" + "Norte".PadLeft(50), "UZB   103" + "Norte".PadLeft(50) }, comandos);
                // The second list puts the removed unit into the SOLVOVIA zone.
                Assert.Equal(new[] { "UZB   101" + "SOLVOVIA".PadLeft(50) }, comandos2);
                // On the server, 101's base is now empty, the effect of the DUG; the UZB that
                // follows in the second list has not changed it by the time this is checked.
                lock (prueba.Servidor.Servidor.Datos.Bloqueo) Assert.Equal("", prueba.Servidor.Servidor.Datos.Unidad("101").Base);
            }
        }

        [Fact]
        public void Grupos_asignar_usuarios_marca_los_que_ya_tienen_el_grupo()
        {
            using (MenuDePrueba prueba = Abrir())
            {
                DatosFlota datos = prueba.Servidor.Servidor.Datos;
                lock (datos.Bloqueo) datos.Usuario("operador").Grupos.Add("Norte");
                Cargar(prueba);
                string usuario = null, unidades = null;

                AlAbrir<frmAdministrarGrupos>(g =>
                {
                    MenuDePrueba.Esperar(() => g.dgGridViewUsuarios.RowCount == 1);
                    AlAbrir<frmAsignarUsuariosGrupos>(a =>
                    {
                        // The user's status comes from the RUG answer, so the test waits for
                        // Asignada before reading the checkbox.
                        MenuDePrueba.Esperar(() => Convert.ToString(a.dgGridViewUsuarios["EstatusUsuario", 0].Value) == "Asignada");
                        usuario = a.dgGridViewUsuarios["UserID", 0].Value + " " + a.dgGridViewUsuarios["Seleccionado", 0].Value;
                        unidades = string.Join(",", Enumerable.Range(0, a.dgGridViewUnidades.RowCount)
                            .Select(i => a.dgGridViewUnidades["UnitID", i].Value + ":" + a.dgGridViewUnidades["EstatusUnidad", i].Value));
                        Control<Button>(a, "cmdCancelar").PerformClick();
                    });
                    Control<Button>(g, "cmdAsignarUsuarios").PerformClick();
                    Control<Button>(g, "cmdCancelar").PerformClick();
                });
                prueba.Click("mnuGrupos_Click");

                Assert.Equal("operador True", usuario);
                Assert.Equal("101:Asignada,102:Asignada,103:", unidades);
                Assert.Equal(new[] { "RUG" + "Norte".PadLeft(50) }, Comandos(prueba, "RUG"));
                // Cancelling the dialog must send no group or unit change for users.
                Assert.Empty(Comandos(prueba, "RGC", "RGD", "RUC", "RUD"));
            }
        }

        /// <summary>
        /// The user records of RUH (user 10, password 10, type 7 and, when the server sends it,
        /// the expiry date 10) as both windows list them: the signed-in user is left out, a user
        /// already listed is not listed again, and a record without the date gets 01/01/1900.
        /// </summary>
        [Fact]
        public void Registro_RUH_en_las_ventanas_de_grupos_y_usuarios()
        {
            // ProcesarCadena compares records against these static values to leave out the
            // signed-in user.
            Usuario.UserID = "demo";
            Usuario.Password = "demo2024";
            // Worked layout: "RUH  operador    op20248300000" is RUH, then "  operador" (10), then
            // "    op2024" (10), then type "8300000" (7). It has no date field. The ventas record
            // is sent twice to exercise the duplicate rule.
            string[] registros =
            {
                "RUH      demo  demo2024F3FFF6012/31/2030",
                "RUH  operador    op20248300000",
                "RUH    ventas  ventas01830000006/30/2025",
                "RUH    ventas  ventas01830000006/30/2025"
            };
            using (frmAdministrarGrupos grupos = new frmAdministrarGrupos())
            using (frmAdministrarUsuarios usuarios = new frmAdministrarUsuarios())
            {
                DataGridView listaUsuarios = Control<DataGridView>(usuarios, "dgGridViewUsuarios");
                foreach (string registro in registros)
                {
                    // The same record goes to both windows, so the two handlers can be checked
                    // against one expected list.
                    Llamar(grupos, "ProcesarCadena", registro);
                    Llamar(usuarios, "ProcesarCadena", registro);
                }
                foreach (DataGridView lista in new[] { grupos.dgGridViewUsuarios, listaUsuarios })
                {
                    // Of the four records, demo is left out and the second ventas is dropped. That
                    // leaves two rows, with operador given the default date.
                    Assert.Equal(new[] { "operador|op2024|8300000|01/01/1900", "ventas|ventas01|8300000|06/30/2025" },
                        Enumerable.Range(0, lista.RowCount).Select(i => lista["UserID", i].Value + "|" + lista["Password", i].Value + "|"
                            + lista["TipoUsuario", i].Value + "|" + lista["FechaExpiracion", i].Value));
                }
            }
        }

        #endregion

        #region Drivers

        [Fact]
        public void Choferes_enviar_una_solicitud_a_un_chofer_y_ver_sus_detalles()
        {
            // The global is saved so that the finally block can restore it for the tests that run
            // afterwards.
            string servidor = GlobalClass.NombreServidor;
            using (MenuDePrueba prueba = Abrir())
            {
                // The requests are for the administrator of the server the window names.
                GlobalClass.NombreServidor = "GCC";
                List<string> choferes = null;
                string estatus = null, detalle = null, cuenta = null;

                try
                {
                    AlAbrir<frmAdministrarChoferes>(c =>
                    {
                        DataGridView lista = c.dgGridViewChoferes;
                        // The list is filled before the window opens, so no wait is needed here.
                        choferes = Enumerable.Range(0, lista.RowCount).Select(i => lista["IDChofer", i].Value + " " + lista["Nombre", i].Value + " "
                            + lista["Telefono", i].Value + " " + lista["EmailChofer", i].Value + " " + lista["FotoChofer", i].Value).ToList();
                        // The count label is checked against the localized text formatted with the
                        // two drivers.
                        cuenta = c.lblNoUsuarios.Text;
                        int maria = Fila(lista, "Nombre", "Maria Lopez");
                        lista.Rows[maria].Selected = true;
                        AlAbrir<frmAgregarSolicitudChofer>(a =>
                        {
                            Control<TextBox>(a, "txtMensaje").Text = "Entrega en planta";
                            Control<Button>(a, "cmdOK").PerformClick();
                        });
                        Control<Button>(c, "cmdEnviarSolicitud").PerformClick();
                        // The status appears once the server accepts the request, so the test
                        // waits for it before reading the row.
                        MenuDePrueba.Esperar(() => Convert.ToString(lista["EstatusSolicitud", maria].Value) == "Pendiente");
                        estatus = lista["cmdOperacion", maria].Value + " " + lista["EstatusSolicitud", maria].Value;

                        AlAbrir<frmDetallesSolicitudChofer>(d =>
                        {
                            DataGridView solicitudes = Control<DataGridView>(d, "dgGridViewSolicitudes");
                            detalle = solicitudes.RowCount + " " + solicitudes["Mensaje", 0].Value + " " + solicitudes["Estatus", 0].Value
                                + " [" + solicitudes["FechaAceptada", 0].Value + "]";
                            d.Close();
                        });
                        // The grid's button column is clicked by calling the window's cell handler
                        // with Maria's row and the cmdOperacion column. That handler is what opens
                        // the request details.
                        Llamar(c, "dgGridViewChoferes_CellContentClick", lista, new DataGridViewCellEventArgs(lista.Columns["cmdOperacion"].Index, maria));
                        c.Close();
                    });
                    prueba.Click("mnuChoferes_Click");
                    // The drivers come from the fleet server before the window opens.
                    MenuDePrueba.Esperar(() => detalle != null);
                }
                finally
                {
                    GlobalClass.NombreServidor = servidor;
                }

                Assert.Equal(new[] { "7 Juan Perez 8180000010 juan@example.com juan-perez.jpg", "12 Maria Lopez 8180000012 maria@example.com maria-lopez.jpg" }, choferes);
                Assert.Equal(SyraRen.NET.Recursos.TextosApp.Format("ADMINISTRARCHOFERES_DRIVERS", 2), cuenta);
                Assert.Equal("Solicitudes Pendiente", estatus);
                Assert.Equal("1 Entrega en planta Pendiente []", detalle);
                lock (prueba.Servidor.Servidor.Datos.Bloqueo)
                {
                    // Single also proves that exactly one request was stored for the driver.
                    Newtonsoft.Json.Linq.JObject solicitud = prueba.Servidor.Servidor.Datos.SolicitudesChofer.Single();
                    Assert.Equal(12, (int)solicitud["idChofer"]);
                    Assert.Equal("Maria Lopez", (string)solicitud["nombreChofer"]);
                    Assert.Equal("demo", (string)solicitud["usuarioSolicita"]);
                }
            }
        }

        /// <summary>
        /// Answers the next file dialog with the file, as a user types its name and accepts.
        /// </summary>
        private static Timer ElegirArchivo(string ruta)
        {
            // The timer is a Windows Forms timer, so its ticks run on the UI thread inside the
            // file dialog's modal loop. It polls every 50 ms until the dialog is visible, then
            // stops itself.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The common file dialog shows as a form of this internal type, found by its full
                // name because the type is not public.
                Form dialogo = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().FullName == "System.Windows.Forms.CommonDialog+DialogForm" && f.Visible);
                if (dialogo == null) return;
                timer.Stop();
                List<Control> controles = new List<Control>();
                Action<Control> recorrer = null;
                // The search is recursive because the dialog's controls are nested inside panels.
                recorrer = c => { foreach (Control hijo in c.Controls) { controles.Add(hijo); recorrer(hijo); } };
                recorrer(dialogo);
                // The file name box is the plain combo that starts empty; the other holds the filter.
                controles.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.Text == "").Text = ruta;
                // The caption is matched in English. The dialog is expected to show Save when
                // saving and Open when opening.
                controles.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
            };
            timer.Start();
            return timer;
        }

        [Fact]
        public void Plantillas_nueva_guardar_abrir_y_subir_cambia_el_chofer_de_la_unidad()
        {
            // A unique name in the temp folder keeps runs from colliding. The finally block
            // deletes the file even when a step fails.
            string archivo = Path.Combine(Path.GetTempPath(), "plantilla-" + Guid.NewGuid().ToString("N") + ".plt");
            using (MenuDePrueba prueba = Abrir())
            {
                // The template takes its units and drivers from the main grid, so the RDR answer
                // must be in first.
                prueba.Llamar("EnviarRDR");
                MenuDePrueba.Esperar(() => prueba.Menu.dgGridViewVehicles.RowCount == 3);
                List<string> plantilla = null, abierta = null;
                string[] guardada = null;
                bool habilitados = false;

                try
                {
                    AlAbrir<frmPlantillas>(p =>
                    {
                        DataGridView unidades = p.dgGridViewUnidades;
                        Func<List<string>> filas = () => Enumerable.Range(0, unidades.RowCount)
                            .Select(i => unidades["UnitID", i].Value + "|" + unidades["NoEconomico", i].Value + "|" + unidades["Chofer", i].Value).ToList();
                        p.cmdNuevaPlantilla.PerformClick();
                        plantilla = filas();
                        habilitados = p.cmdGuardarPlantilla.Enabled && p.cmdAgregarUnidades.Enabled && p.cmdActualizarDB.Enabled;
                        // Only 103 has no driver, so giving it one is the single change the
                        // template carries.
                        unidades["Chofer", Fila(unidades, "UnitID", "103")].Value = "Pedro Ruiz";

                        // The file dialog is armed before the click because the click blocks until
                        // the dialog closes.
                        ElegirArchivo(archivo);
                        p.cmdGuardarPlantilla.PerformClick();
                        guardada = File.ReadAllLines(archivo);
                        // The rows are cleared so that every row after opening comes from the file
                        // and not from the grid as it was.
                        unidades.Rows.Clear();
                        ElegirArchivo(archivo);
                        p.cmdAbrirPlantilla.PerformClick();
                        abierta = filas();

                        // Only the selected row is uploaded, so the other units keep their
                        // drivers.
                        unidades["Seleccionado", Fila(unidades, "UnitID", "103")].Value = true;
                        p.cmdActualizarDB.PerformClick();
                        p.Close();
                    });
                    prueba.Click("mnuPlantillasChoferes_Click");
                }
                finally
                {
                    File.Delete(archivo);
                }

                Assert.Equal(new[] { "101|ECO-101|Juan Perez", "102|ECO-102|Maria Lopez", "103|ECO-103|" }, plantilla);
                Assert.True(habilitados);
                // Each saved line is UnitID|NoEconomico|Chofer followed by a trailing separator.
                Assert.Equal(new[] { "101|ECO-101|Juan Perez|", "102|ECO-102|Maria Lopez|", "103|ECO-103|Pedro Ruiz|" }, guardada);
                Assert.Equal(new[] { "101|ECO-101|Juan Perez", "102|ECO-102|Maria Lopez", "103|ECO-103|Pedro Ruiz" }, abierta);
                DataGridView vehiculos = prueba.Menu.dgGridViewVehicles;
                Assert.Equal("Pedro Ruiz", vehiculos["NombreChofer", Fila(vehiculos, "Vehicle_ID", "103")].Value);
                Assert.Equal("Juan Perez", vehiculos["NombreChofer", Fila(vehiculos, "Vehicle_ID", "101")].Value);
                // The server keeps it, so the next refresh brings it back.
                DatosFlota datos = prueba.Servidor.Servidor.Datos;
                // The server's copy changes asynchronously after the upload, so the test polls it
                // under the lock.
                MenuDePrueba.Esperar(() => { lock (datos.Bloqueo) return datos.Unidad("103").Chofer == "Pedro Ruiz"; });
                lock (datos.Bloqueo) Assert.Equal("Juan Perez", datos.Unidad("101").Chofer);
            }
        }

        #endregion

        #region Taxis

        [Fact]
        public void Taxis_nueva_solicitud_asignar_taxi_cancelar_y_finalizar_viaje()
        {
            using (MenuDePrueba prueba = Abrir())
            {
                // The taxi windows need the units in the main grid, so the RDR answer must be in
                // first.
                prueba.Llamar("EnviarRDR");
                MenuDePrueba.Esperar(() => prueba.Menu.dgGridViewVehicles.RowCount == 3);
                ((ToolStripSplitButton)prueba.Campo<ToolStrip>("toolbarPrincipal").Items["cmdTaxis"]).DropDownItems["mnuSolicitudesTaxis"].PerformClick();
                // Single fails if the window did not open or opened twice.
                frmSolicitudesTaxi taxis = Application.OpenForms.OfType<frmSolicitudesTaxi>().Single();
                try
                {
                    DataGridView solicitudes = taxis.dgGridViewSolicitudes;
                    MenuDePrueba.Esperar(() => solicitudes.RowCount == 2);

                    // New request.
                    AlAbrir<frmNuevaSolicitudTaxi>(n =>
                    {
                        n.txtNoTelefono.Text = "8180000099";
                        n.txtNombreCliente.Text = "Rosa Diaz";
                        n.txtDireccion.Text = "Av. Juarez 300";
                        n.lblLatitud.Text = "25.6700";
                        n.lblLongitud.Text = "-100.3100";
                        // The second taxi type is chosen. It is stored on the server as TipoTaxi
                        // "2", as checked at the end.
                        n.comTipoTaxi.SelectedIndex = 1;
                        n.cmdAceptar.PerformClick();
                    });
                    taxis.cmdNuevaSolicitud.PerformClick();
                    MenuDePrueba.Esperar(() => solicitudes.RowCount == 3);
                    string str = Comandos(prueba, "STR|").Single();
                    // Worked split: "STR", phone, lat, lon, address, an empty field, id. Index 6
                    // is therefore the MT request id the window generated.
                    string id = str.Split('|')[6];
                    int nueva = Fila(solicitudes, "IdSolicitud", id);
                    Assert.Equal("Pendiente", solicitudes["Status", nueva].Value);

                    // A taxi is sent to it from the taxis near the pick-up point.
                    List<string> disponibles = null;
                    solicitudes.ClearSelection();
                    solicitudes.Rows[nueva].Selected = true;
                    AlAbrir<frmBuscarUnidades>(b =>
                    {
                        disponibles = Enumerable.Range(0, b.dgGridViewUnidades.RowCount)
                            .Select(i => b.dgGridViewUnidades["UnitID", i].Value + " " + b.dgGridViewUnidades["EstatusDescripcion", i].Value).ToList();
                        // The only unit offered, 103, is taken.
                        b.dgGridViewUnidades.Rows[0].Selected = true;
                        b.cmdAceptar.PerformClick();
                    });
                    taxis.cmdAsignarTaxi.PerformClick();
                    MenuDePrueba.Esperar(() => Comandos(prueba, "ATS|").Count == 1);
                    Assert.Equal(new[] { "103 Taxi Ocupado" }, disponibles);
                    Assert.Equal("ATS|" + id + "|103|", Comandos(prueba, "ATS|").Single());
                    // The refresh tick is called directly so the new status arrives without
                    // waiting for the timer's interval.
                    taxis.timerSolicitudes_Tick(null, null);
                    MenuDePrueba.Esperar(() => Convert.ToString(solicitudes["Status", nueva].Value) == "Solicitud Enviada");
                    Assert.Equal("103", solicitudes["UnitID", nueva].Value);

                    // It is cancelled with a comment.
                    AlAbrir<frmComentariosSolicitudTaxi>(c =>
                    {
                        Control<TextBox>(c, "txtComentarios").Text = "Cliente ya no requiere";
                        Control<Button>(c, "cmdOK").PerformClick();
                    });
                    taxis.cmdCancelarSolicitud.PerformClick();
                    MenuDePrueba.Esperar(() => Convert.ToString(solicitudes["Status", nueva].Value) == "Cancelada");
                    // CTR carries the request id and the typed comment, each followed by the
                    // separator.
                    Assert.Equal("CTR|" + id + "|Cliente ya no requiere|", Comandos(prueba, "CTR|").Single());

                    // The trip of the request whose taxi is assigned is finished.
                    int enCurso = Fila(solicitudes, "IdSolicitud", "MT638501000000000001");
                    solicitudes.ClearSelection();
                    solicitudes.Rows[enCurso].Selected = true;
                    // The answer is set before the handler because its confirmation box blocks
                    // until it is answered.
                    Responder(DialogResult.Yes);
                    Llamar(taxis, "cmdFinalizarViaje_Click", null, EventArgs.Empty);
                    MenuDePrueba.Esperar(() => Convert.ToString(solicitudes["Status", enCurso].Value) == "Viaje Completado");
                    Assert.Equal("ETR|MT638501000000000001|", Comandos(prueba, "ETR|").Single());

                    lock (prueba.Servidor.Servidor.Datos.Bloqueo)
                    {
                        SolicitudTaxi guardada = prueba.Servidor.Servidor.Datos.SolicitudesTaxi.Single(x => x.IdSolicitud == id);
                        Assert.Equal(9, guardada.Estatus);
                        Assert.Equal("2", guardada.TipoTaxi);
                        Assert.Equal("Rosa Diaz", guardada.NombreCliente);
                    }
                }
                finally
                {
                    taxis.Close();
                }
            }
        }

        /// <summary>
        /// STR|phone|lat|lon|address||MT + ticks|2|taxi type|user|password|client| ; a request
        /// without an address is not sent and the dialog stays open with the address marked.
        /// </summary>
        [Fact]
        public void Linea_STR_de_una_solicitud_y_sin_direccion_no_se_envia()
        {
            using (MenuDePrueba prueba = Abrir())
            {
                prueba.Click("mnuSolicitudesTaxis_Click");
                frmSolicitudesTaxi taxis = Application.OpenForms.OfType<frmSolicitudesTaxi>().Single();
                try
                {
                    MenuDePrueba.Esperar(() => taxis.dgGridViewSolicitudes.RowCount == 2);
                    bool marcada = false;
                    AlAbrir<frmNuevaSolicitudTaxi>(n =>
                    {
                        n.txtNoTelefono.Text = "8180000099";
                        n.cmdAceptar.PerformClick();
                        // The first accept, without an address, must leave the dialog open and
                        // mark the address box yellow.
                        marcada = n.Visible && n.txtDireccion.BackColor == System.Drawing.Color.Yellow;
                        n.txtDireccion.Text = "Av. Juarez 300";
                        // The second accept sends the request. The dialog is the same instance, so
                        // the phone typed before is kept.
                        n.cmdAceptar.PerformClick();
                    });
                    taxis.cmdNuevaSolicitud.PerformClick();
                    MenuDePrueba.Esperar(() => Comandos(prueba, "STR|").Count == 1);

                    Assert.True(marcada);
                    // With no point chosen, the latitude and longitude are sent as 0. The default
                    // taxi type goes as 1 here, while the second choice gave 2 in the test above.
                    // The client field is empty.
                    Assert.Matches(@"^STR\|8180000099\|0\|0\|Av\. Juarez 300\|\|MT\d+\|2\|1\|demo\|demo2024\|\|$", Comandos(prueba, "STR|").Single());
                }
                finally
                {
                    taxis.Close();
                }
            }
        }

        [Fact]
        public void Tarifas_de_taxi_del_sector()
        {
            using (MenuDePrueba prueba = Abrir())
            {
                ((ToolStripSplitButton)prueba.Campo<ToolStrip>("toolbarPrincipal").Items["cmdTaxis"]).DropDownItems["mnuConfiguracionTaxis"].PerformClick();
                frmConfiguracionTaxis tarifas = Application.OpenForms.OfType<frmConfiguracionTaxis>().Single();
                try
                {
                    // The window opens with this sector already chosen.
                    Assert.Equal("SIN___SECTOR", tarifas.comSector.Text);
                    // A value is planted in the third type before loading, to show that loading
                    // overwrites it.
                    tarifas.txtBanderazoTipo3.Text = "99";
                    tarifas.cmdCargarPreciosSector.PerformClick();
                    // The minimum price of the fourth type is awaited, since it is the value
                    // checked as the marker that the load finished.
                    MenuDePrueba.Esperar(() => tarifas.txtPrecioMinimoTipo4.Text == "60");

                    Assert.Equal("GTC|demo|demo2024||", Comandos(prueba, "GTC|").Single());
                    // The five fields of type 1 are, in order, banderazo, per-minute, per-km,
                    // dynamic and minimum price.
                    Assert.Equal(new[] { "10", "1.5", "8", "1", "35" },
                        new[] { tarifas.txtBanderazoTipo1.Text, tarifas.txtTarifaMinTipo1.Text, tarifas.txtTarifaKmTipo1.Text, tarifas.txtTaxiDinamicoTipo1.Text, tarifas.txtPrecioMinimoTipo1.Text });
                    Assert.Equal("20", tarifas.txtBanderazoTipo4.Text);
                    // A type without fares in the sector shows 0.
                    Assert.Equal("0", tarifas.txtBanderazoTipo3.Text);
                    Assert.Equal(SyraRen.NET.Recursos.TextosApp.Format("CONFIGURACIONTAXIS_SECTOR_FARES", "SIN___SECTOR"), tarifas.lblMensajes.Text);
                }
                finally
                {
                    tarifas.Close();
                }
            }
        }

        #endregion

        #region Urban fares

        [Fact]
        public void Precios_urbanos_buscar_los_de_una_unidad_y_guardarlos()
        {
            using (MenuDePrueba prueba = Abrir())
            {
                // The dialog's unit list comes from the main grid, so the RDR answer must be in
                // first.
                prueba.Llamar("EnviarRDR");
                MenuDePrueba.Esperar(() => prueba.Menu.dgGridViewVehicles.RowCount == 3);
                // No row is selected, so the unit can come only from the dialog's own combo.
                prueba.Menu.dgGridViewVehicles.ClearSelection();
                string antes = null, encontrados = null, despues = null;

                AlAbrir<frmConfigurarPreciosUrbanos>(f =>
                {
                    // Before a search, the price is read-only and saving is disabled.
                    antes = f.txtPrecioUrbano.ReadOnly + " " + f.cmdGuardar.Enabled;
                    f.comUnitIDPrecioUrbano.SelectedItem = "102";
                    f.cmdBuscarPrecio.PerformClick();
                    // Save is enabled only after the OPU answer arrives, so the test waits on it.
                    MenuDePrueba.Esperar(() => f.cmdGuardar.Enabled);
                    encontrados = f.txtPrecioUrbano.Text + " " + f.txtPrecioUrbanoDescuento.Text + " " + f.txtPrecioUrbano.ReadOnly + " " + f.lblMensajes.Text;
                    // The values are edited after the search, which made the price box editable.
                    f.txtPrecioUrbano.Text = "12.5";
                    f.txtPrecioUrbanoDescuento.Text = "9";
                    f.cmdGuardar.PerformClick();
                    MenuDePrueba.Esperar(() => Comandos(prueba, "APU|").Count == 1);
                    // A second search shows what the server kept. That is why two OPU commands are
                    // expected.
                    f.cmdBuscarPrecio.PerformClick();
                    MenuDePrueba.Esperar(() => f.txtPrecioUrbano.Text == "12.5");
                    despues = f.txtPrecioUrbano.Text + " " + f.txtPrecioUrbanoDescuento.Text;
                    f.Close();
                });
                prueba.Click("cmdConfiguracionPreciosUrbanos_Click");

                Assert.Equal("True False", antes);
                Assert.Equal("0 0 False " + SyraRen.NET.Recursos.TextosApp.Format("CONFIGURARPRECIOSURBANOS_UNIT_FARES", "102"), encontrados);
                Assert.Equal("APU|demo|demo2024|102|12.5|9|", Comandos(prueba, "APU|").Single());
                Assert.Equal(new[] { "OPU|102", "OPU|102" }, Comandos(prueba, "OPU|"));
                Assert.Equal("12.5 9", despues);

                // With no active unit and no selected row the dialog still opens, its lists empty.
                DatosFlota datos = prueba.Servidor.Servidor.Datos;
                lock (datos.Bloqueo)
                {
                    // Disabling every unit leaves the dialog with no active unit to list.
                    datos.Unidades.ForEach(u => u.Enabled = "0");
                }
                prueba.Llamar("EnviarRDR");
                // The test waits until every row has taken the new ExpiroUnidad value before it
                // opens the dialog.
                MenuDePrueba.Esperar(() => prueba.Menu.dgGridViewVehicles.Rows.Cast<DataGridViewRow>().All(r => Convert.ToString(r.Cells["ExpiroUnidad"].Value) == "0"));
                prueba.Menu.dgGridViewVehicles.ClearSelection();
                int? enLista = null;
                AlAbrir<frmConfigurarPreciosUrbanos>(f =>
                {
                    enLista = f.comUnitIDPrecioUrbano.Items.Count;
                    f.Close();
                });
                prueba.Click("cmdConfiguracionPreciosUrbanos_Click");
                Assert.Equal(0, enLista);
            }
        }

        #endregion

        #region Tickets

        [Fact]
        public void Tickets_listar_agregar_compartir_y_eliminar()
        {
            using (MenuDePrueba prueba = Abrir())
            {
                prueba.Llamar("EnviarRDR");
                MenuDePrueba.Esperar(() => prueba.Menu.dgGridViewVehicles.RowCount == 3);
                // The tickets window loads its list when it opens.
                prueba.Click("cmdAgregarTicket_Click");
                frmTickets tickets = Application.OpenForms.OfType<frmTickets>().Single();
                try
                {
                    DataGridView lista = tickets.dgGridViewTickets;
                    MenuDePrueba.Esperar(() => lista.RowCount == 1);
                    Assert.Equal("T-1001 101 ECO-101", lista["NoTicket", 0].Value + " " + lista["UnitID", 0].Value + " " + lista["NoEconomico", 0].Value);

                    // A second list click while the first list is loading shows each ticket once.
                    tickets.cmdListarTickets.PerformClick();
                    tickets.cmdListarTickets.PerformClick();
                    // The loading picture is hidden once the list has loaded.
                    MenuDePrueba.Esperar(() => !Campo<PictureBox>(tickets, "picTickets").Visible);
                    // The extra second gives a late second answer time to arrive before the row
                    // count is checked.
                    DateTime fin = DateTime.Now.AddSeconds(1);
                    MenuDePrueba.Esperar(() => DateTime.Now > fin);
                    Assert.Equal(1, lista.RowCount);

                    object[] unidades = null;
                    AlAbrir<frmAgregarTicket>(a =>
                    {
                        // The unit list is captured before the choice is made.
                        unidades = Control<ComboBox>(a, "comUnidad").Items.Cast<object>().ToArray();
                        Control<ComboBox>(a, "comUnidad").Text = "102";
                        Control<TextBox>(a, "txtNoTicket").Text = "T-2002";
                        Control<Button>(a, "cmdOK").PerformClick();
                    });
                    tickets.cmdNuevoTicket.PerformClick();
                    MenuDePrueba.Esperar(() => lista.RowCount == 2);
                    // The dialog lists the units of the main window, without opening the trips first.
                    Assert.Equal(new object[] { "101", "102", "103" }, unidades);
                    int nuevo = Fila(lista, "NoTicket", "T-2002");
                    Assert.Equal("102 ECO-102", lista["UnitID", nuevo].Value + " " + lista["NoEconomico", nuevo].Value);

                    string enlace = null;
                    lista.ClearSelection();
                    lista.Rows[nuevo].Selected = true;
                    AlAbrir<frmCompartirUnidad>(c =>
                    {
                        enlace = c.txtLink.Text;
                        c.Close();
                    });
                    Campo<ToolStripButton>(tickets, "cmdCompartir").PerformClick();
                    // Worked link: Tickets_URL, then port 5400, then tracking.html with the unit
                    // 102 and the ticket T-2002 in the query.
                    Assert.Equal(GlobalClass.Tickets_URL + ":5400/tickets/tracking.html?unitid=102&src=t&value=T-2002&scs=1", enlace);

                    // The confirmation, then the server's answer.
                    Responder(DialogResult.Yes);
                    Campo<ToolStripButton>(tickets, "cmdEliminarTicket").PerformClick();
                    Responder(DialogResult.OK);
                    // The test waits until only the older ticket remains in the grid. The server's
                    // list is then checked under its lock.
                    MenuDePrueba.Esperar(() => lista.RowCount == 1 && lista["NoTicket", 0].Value.ToString() == "T-1001");
                    lock (prueba.Servidor.Servidor.Datos.Bloqueo)
                    {
                        Assert.Equal(new[] { "T-1001" }, prueba.Servidor.Servidor.Datos.Tickets.Select(t => t.NoTicket));
                    }
                }
                finally
                {
                    // The window was opened by the main window, so closing it in finally keeps it
                    // from staying open for the next tests.
                    tickets.Close();
                }
            }
        }

        #endregion
    }
}
