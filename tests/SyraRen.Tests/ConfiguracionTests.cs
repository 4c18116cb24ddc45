/*
 * Tests of the settings, password, language, about, log and exit jobs of the main window through
 * the program's own code, against the fleet server stand-in (MenuDePrueba): the settings dialog
 * and what the window applies after it, the event viewer settings, the two password dialogs (CUP,
 * UPO), the about box and its help text from the server, the log folder and the log zip, the
 * settings saved on closing and read on the next start, the exit (ELS, then the program closes
 * once the command is sent) and the window switching itself off after the server's closing text.
 * The settings files the jobs write beside the program (the test output folder, which other test
 * classes read) and the window layout are put back as they were after each test. The program's
 * own final close ends the process (Process.Kill); the tests stop short of it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using AxMSWinsockLib;
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SyraRen.NET;
using SyraRen.NET.Clases;
using SyraRen.NET.Recursos;
using Xunit;

namespace SyraRen.Tests
{
    [Collection("Servidor")]
    public class ConfiguracionTests : PruebaDeDialogos
    {
        #region Helpers

        private static readonly string CarpetaExe = Path.GetDirectoryName(Application.ExecutablePath);

        private static string Archivo(string nombre)
        {
            return Path.Combine(CarpetaExe, nombre);
        }

        /// <summary>
        /// Keeps files the program writes during a test and puts them back as they were, with
        /// their time (so a later build still sees which copy is newer); a file that was not there
        /// is deleted.
        /// </summary>
        private sealed class Respaldo : IDisposable
        {
            private readonly List<Tuple<string, byte[], DateTime>> archivos = new List<Tuple<string, byte[], DateTime>>();

            public Respaldo(params string[] rutas)
            {
                foreach (string ruta in rutas)
                {
                    bool existe = File.Exists(ruta);
                    archivos.Add(Tuple.Create(ruta, existe ? File.ReadAllBytes(ruta) : null, existe ? File.GetLastWriteTimeUtc(ruta) : DateTime.MinValue));
                }
            }

            public void Dispose()
            {
                foreach (Tuple<string, byte[], DateTime> archivo in archivos)
                {
                    if (archivo.Item2 == null)
                    {
                        File.Delete(archivo.Item1);
                        continue;
                    }
                    File.WriteAllBytes(archivo.Item1, archivo.Item2);
                    File.SetLastWriteTimeUtc(archivo.Item1, archivo.Item3);
                }
            }
        }

        /// <summary>The settings files beside the program and the user's window layout.</summary>
        private static Respaldo RespaldoConfiguracion()
        {
            return new Respaldo(Archivo("settings.cfg"), Archivo("settings.json"), Archivo("mapsettings.cfg"), Archivo("eventviewer.cfg"),
                Path.Combine(DistribucionVentanas.Carpeta, "distribucion-demo.json"));
        }

        /// <summary>The settings dialog from the toolbar's Settings, filled by the action and closed with OK.</summary>
        private static void Configurar(MenuDePrueba prueba, Action<frmConfiguracion> opciones)
        {
            using (AlAbrir<frmConfiguracion>(d =>
            {
                opciones(d);
                Control<Button>(d, "cmdOK").PerformClick();
            }))
            {
                prueba.Click("cmdConfiguracion_Click");
            }
        }

        private static string[] Recibidos(MenuDePrueba prueba, string prefijo)
        {
            return prueba.Servidor.Servidor.ComandosRecibidos.Where(c => c.StartsWith(prefijo)).ToArray();
        }

        private static List<string> Eventos(MenuDePrueba prueba)
        {
            DataGridView eventos = prueba.Campo<DataGridView>("dgGridViewCommands");
            return Enumerable.Range(0, eventos.RowCount).Select(i => Convert.ToString(eventos["Command_", i].Value)).ToList();
        }

        /// <summary>
        /// The program's exit (SendComplete of ELS) closes every window; the window's own closing
        /// handler then ends the process. This one takes its place: it notes the reason and keeps
        /// the window open.
        /// </summary>
        private static List<CloseReason> SinCierreFinal(MenuDePrueba prueba)
        {
            List<CloseReason> cierres = new List<CloseReason>();
            prueba.Menu.FormClosing -= (FormClosingEventHandler)Delegate.CreateDelegate(typeof(FormClosingEventHandler), prueba.Menu, "frmMainMenu_FormClosing");
            prueba.Menu.FormClosing += (s, e) =>
            {
                cierres.Add(e.CloseReason);
                e.Cancel = true;
            };
            return cierres;
        }

        /// <summary>
        /// The closing text the window counts in objWinsock_DataArrival, taken from that method's
        /// own code (the real server's text names the maker's product, which the tests do not
        /// write).
        /// </summary>
        private static string TextoDeCierre()
        {
            MethodInfo metodo = typeof(frmMainMenu).GetMethod("objWinsock_DataArrival", BindingFlags.Instance | BindingFlags.NonPublic);
            byte[] il = metodo.GetMethodBody().GetILAsByteArray();
            for (int i = 0; i + 4 < il.Length; i++)
            {
                // ldstr (0x72) with a user-string token (0x70......).
                if (il[i] != System.Reflection.Emit.OpCodes.Ldstr.Value || il[i + 4] != 0x70) continue;
                string texto = metodo.Module.ResolveString(BitConverter.ToInt32(il, i + 1));
                if (texto.StartsWith("Closing connection")) return texto;
            }
            throw new InvalidOperationException("closing text not found");
        }

        private static IEnumerable<Control> Controles(Control padre)
        {
            foreach (Control hijo in padre.Controls)
            {
                yield return hijo;
                foreach (Control nieto in Controles(hijo)) yield return nieto;
            }
        }

        #endregion

        // ---------------------------------------------------------------- jobs

        [Fact]
        public void La_configuracion_elegida_se_aplica_a_la_ventana_y_cambia_su_idioma()
        {
            using (RespaldoConfiguracion())
            using (MenuDePrueba prueba = new MenuDePrueba())
            {
                DataGridView unidades = prueba.Menu.dgGridViewVehicles;
                // The default settings.cfg: units by Vehicle_ID, Spanish.
                Assert.True(unidades.Columns["Vehicle_ID"].Visible);
                Assert.Equal("Salir", prueba.Campo<ToolStripButton>("cmdExit").Text);

                Configurar(prueba, d =>
                {
                    Control<RadioButton>(d, "optNumeroEconomico").Checked = true;
                    Control<RadioButton>(d, "optIngles").Checked = true;
                    Control<CheckBox>(d, "chkColumnaChofer").Checked = true;
                });

                Assert.False(unidades.Columns["Vehicle_ID"].Visible);
                Assert.True(unidades.Columns["NumeroEconomico"].Visible);
                Assert.True(unidades.Columns["NombreChofer"].Visible);
                Assert.Equal("Exit", prueba.Campo<ToolStripButton>("cmdExit").Text);
                Assert.Equal("Settings", prueba.Campo<ToolStripButton>("cmdConfiguracion").Text);
            }
        }

        [Fact]
        public void La_configuracion_se_guarda_al_cerrar_y_el_siguiente_inicio_la_lee()
        {
            using (RespaldoConfiguracion())
            {
                // A second server in the settings file the main window reads (line 13).
                string[] lineas = File.ReadAllLines(Archivo("settings.cfg"));
                lineas[12] = "127.0.0.2";
                File.WriteAllLines(Archivo("settings.cfg"), lineas);
                using (MenuDePrueba prueba = new MenuDePrueba())
                {
                    Configurar(prueba, d =>
                    {
                        Control<RadioButton>(d, "optNumeroEconomico").Checked = true;
                        Control<RadioButton>(d, "optIngles").Checked = true;
                        Control<CheckBox>(d, "chkColumnaChofer").Checked = true;
                    });
                    // The user closes the window: the settings are saved and the close becomes an
                    // exit (ELS), whose end is not let run here.
                    prueba.Campo<AxWinsock>("objWinsock").SendComplete -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), prueba.Menu, "objWinsock_SendComplete");
                    FormClosingEventArgs cierre = new FormClosingEventArgs(CloseReason.UserClosing, false);
                    prueba.Llamar("frmMainMenu_FormClosing", prueba.Menu, cierre);
                    Assert.True(cierre.Cancel);
                }
                Assert.StartsWith("NumeroEconomico|", File.ReadLines(Archivo("settings.cfg")).First());
                JObject json = JObject.Parse(File.ReadAllText(Archivo("settings.json")));
                Assert.Equal("English", (string)json["idioma"]);
                Assert.Equal("127.0.0.1:5400", (string)json["servidorWeb"]);
                Assert.Equal("ZONES_PASSWORD_PLACEHOLDER", (string)json["passwordZonas"]);

                // The next start (its login lists the servers of the settings) reads them back.
                using (MenuDePrueba prueba = new MenuDePrueba())
                {
                    using (frmLogin login = new frmLogin())
                    {
                        login.Show();
                        Assert.Equal(new[] { "127.0.0.1", "127.0.0.2" }, Control<ComboBox>(login, "comServidor").Items.Cast<string>());
                    }
                    Assert.Equal("127.0.0.1", GlobalClass.IPServidor);
                    Assert.Equal("NumeroEconomico", GlobalClass.IDUtilizado);
                    Assert.Equal("English", GlobalClass.Idioma);
                    Assert.True(GlobalClass.ColumnaChofer);
                    Assert.True(prueba.Menu.dgGridViewVehicles.Columns["NumeroEconomico"].Visible);
                    Assert.False(prueba.Menu.dgGridViewVehicles.Columns["Vehicle_ID"].Visible);
                    Assert.Equal("Exit", prueba.Campo<ToolStripButton>("cmdExit").Text);
                }
            }
            // The restored settings.cfg is read by the next window; these are what it says.
            GlobalClass.IDUtilizado = "Vehicle_ID";
            GlobalClass.Idioma = "Spanish";
            GlobalClass.ColumnaChofer = false;
        }

        [Fact]
        public void Sin_solicitudes_en_el_visor_de_eventos_la_opcion_se_guarda_y_se_lee_al_iniciar()
        {
            using (RespaldoConfiguracion())
            {
                try
                {
                    using (MenuDePrueba prueba = new MenuDePrueba())
                    {
                        using (AlAbrir<frmConfigurarVisorEventos>(d =>
                        {
                            Control<CheckBox>(d, "chkVisorEventos001").Checked = false;
                            Control<Button>(d, "cmdOK").PerformClick();
                        }))
                        {
                            prueba.Click("cmdConfigurarVisorEventos_Click");
                        }
                        Assert.Equal(new[] { "False", "True", "True" }, File.ReadAllLines(Archivo("eventviewer.cfg")));

                        // The live-data request no longer writes its row in the event viewer.
                        prueba.Click("timerRequestData_Tick");
                        MenuDePrueba.Esperar(() => Recibidos(prueba, "RDR").Length > 0);
                        Assert.DoesNotContain(TextosApp.Get("CMD_REQUESTING_LIVE_DATA_PLEASE_WAIT"), Eventos(prueba));
                    }
                    GlobalClass.VisorEventos001 = true;
                    using (MenuDePrueba prueba = new MenuDePrueba())
                    {
                        Assert.False(GlobalClass.VisorEventos001);
                    }
                }
                finally
                {
                    GlobalClass.VisorEventos001 = true;
                }
            }
        }

        [Fact]
        public void Cambiar_la_contrasena_envia_CUP_y_la_sesion_sigue_con_la_nueva()
        {
            using (RespaldoConfiguracion())
            using (MenuDePrueba prueba = new MenuDePrueba())
            {
                using (AlAbrir<frmCambiarPassword>(d =>
                {
                    Assert.Equal("demo", d.txtUsuario.Text);
                    Control<TextBox>(d, "txtPasswordActual").Text = "demo2024";
                    Control<TextBox>(d, "txtNuevoPassword").Text = "nueva77";
                    Control<TextBox>(d, "txtConfirmarPassword").Text = "nueva77";
                    using (Responder(DialogResult.Yes))
                    {
                        Control<Button>(d, "cmdOK").PerformClick();
                    }
                }))
                using (AlAbrir<frmConfiguracion>(d => Control<Button>(d, "cmdCambiarPassword").PerformClick()))
                {
                    prueba.Click("cmdConfiguracion_Click");
                }

                MenuDePrueba.Esperar(() => Recibidos(prueba, "CUP").Length == 1);
                Assert.Equal("CUP" + "demo".PadLeft(10) + "demo2024".PadLeft(10) + "nueva77".PadLeft(10), Recibidos(prueba, "CUP")[0]);
                MenuDePrueba.Esperar(() => Eventos(prueba).Contains("Password changed for user demo"));
                Assert.Contains(TextosApp.Get("CMD_CHANGING_PASSWORD"), Eventos(prueba));
                Assert.Equal("nueva77", Usuario.Password);
                lock (prueba.Servidor.Servidor.Datos.Bloqueo)
                {
                    Assert.Equal("nueva77", prueba.Servidor.Servidor.Datos.Usuario("demo").Password);
                }
                // Live monitoring goes on with the new password.
                prueba.Llamar("EnviarRDR");
                MenuDePrueba.Esperar(() => Recibidos(prueba, "RDR").Any(c => c.Contains("nueva77")));
            }
        }

        [Fact]
        public void Cambiar_la_contrasena_de_comandos_envia_UPO()
        {
            using (RespaldoConfiguracion())
            using (MenuDePrueba prueba = new MenuDePrueba())
            {
                using (AlAbrir<frmCambiarPasswordComandosRemotos>(d =>
                {
                    Control<TextBox>(d, "txtNuevoPassword").Text = "4321";
                    Control<TextBox>(d, "txtConfirmarPassword").Text = "4321";
                    using (Responder(DialogResult.Yes))
                    {
                        Control<Button>(d, "cmdOK").PerformClick();
                    }
                }))
                using (AlAbrir<frmConfiguracion>(d => Control<Button>(d, "cmdCambiarPasswordComandos").PerformClick()))
                {
                    prueba.Click("cmdConfiguracion_Click");
                }

                MenuDePrueba.Esperar(() => Recibidos(prueba, "UPO").Length == 1);
                Assert.Equal("UPO" + "demo".PadLeft(10) + "demo2024".PadLeft(10) + "4321".PadLeft(10) + "xyz".PadLeft(10) + GlobalClass.PasswordComando.PadLeft(10),
                    Recibidos(prueba, "UPO")[0]);
                MenuDePrueba.Esperar(() => Eventos(prueba).Contains("Remote command password changed for user demo"));
                Assert.Contains(TextosApp.Get("CMD_CHANGING_COMMAND_PASSWORD"), Eventos(prueba));
                lock (prueba.Servidor.Servidor.Datos.Bloqueo)
                {
                    Assert.Equal("4321", prueba.Servidor.Servidor.Datos.PasswordsComandos.Single(p => p.UserID == "demo").Password);
                }
            }
        }

        [Fact]
        public void Acerca_de_muestra_el_texto_de_ayuda_del_servidor_y_el_logo()
        {
            using (MenuDePrueba prueba = new MenuDePrueba())
            {
                // The login points the help texts at the web server of settings.json; the
                // stand-in's is on its own port here.
                GlobalClass.Ayuda_URL = "http://127.0.0.1:" + prueba.Servidor.Servidor.PuertoHttp + "/help/";
                string texto = null;
                PictureBox logo = null;
                using (AlAbrir<frmAcercaDe>(d =>
                {
                    texto = Control<TextBox>(d, "txtAcercaDe").Text;
                    logo = Control<PictureBox>(d, "picLogo");
                    MenuDePrueba.Esperar(() => logo.Image != null);
                    Control<Button>(d, "cmdOK").PerformClick();
                }))
                {
                    prueba.Click("mnuAcercaDe_Click");
                }

                lock (prueba.Servidor.Servidor.Datos.Bloqueo)
                {
                    Assert.Equal(prueba.Servidor.Servidor.Datos.TextosAyuda.Single(t => t.Archivo == "About-ES.txt").Texto, texto);
                }
            }
        }

        [Fact]
        public void Abrir_la_carpeta_de_la_bitacora_la_crea_y_sin_explorador_avisa_el_error()
        {
            using (MenuDePrueba prueba = new MenuDePrueba())
            {
                List<string> titulos = new List<string>();
                using (Responder(DialogResult.OK, titulos))
                {
                    prueba.Click("mnuAbrirBitacora_Click");
                }

                Assert.True(Directory.Exists(Bitacora.Carpeta));
                Assert.Equal(new[] { TextosApp.Get("TITULO_ERROR") }, titulos);
                string hoy = Path.Combine(Bitacora.Carpeta, "bitacora-" + DateTime.Now.ToString("yyyy-MM-dd") + ".log");
                using (StreamReader lector = new StreamReader(File.Open(hoy, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                {
                    Assert.Contains("ERROR mnuAbrirBitacora_Click", lector.ReadToEnd());
                }
            }
        }

        [Fact]
        public void Guardar_la_bitacora_deja_un_zip_en_el_escritorio_y_lo_avisa()
        {
            string escritorio = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            string[] antes = Directory.Exists(escritorio) ? Directory.GetFiles(escritorio, "Bitacora-*.zip") : new string[0];
            using (MenuDePrueba prueba = new MenuDePrueba())
            {
                Bitacora.Info("ConfiguracionTests", "antes de guardar la bitacora");
                prueba.Click("mnuComprimirBitacora_Click");

                string zip = Directory.GetFiles(escritorio, "Bitacora-*.zip").Except(antes).Single();
                try
                {
                    using (ZipArchive archivo = ZipFile.OpenRead(zip))
                    {
                        Assert.Contains(archivo.Entries, e => e.Name == "bitacora-" + DateTime.Now.ToString("yyyy-MM-dd") + ".log");
                    }
                    // Explorer, which would show the zip, is not here; the notice comes all the same.
                    FieldInfo texto = typeof(ToastNotificacion).GetField("texto", BindingFlags.Instance | BindingFlags.NonPublic);
                    Assert.Contains(Controles(prueba.Menu).OfType<ToastNotificacion>(),
                        t => (string)texto.GetValue(t) == TextosApp.Format("BITACORA_ZIP_CREADO", Path.GetFileName(zip)));
                }
                finally
                {
                    File.Delete(zip);
                }
            }
        }

        [Fact]
        public void Salir_envia_ELS_y_al_completarse_el_envio_cierra_el_programa()
        {
            using (MenuDePrueba prueba = new MenuDePrueba())
            {
                // The exit closes every open window: another main window would end the process.
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is frmMainMenu && f != prueba.Menu);
                List<CloseReason> cierres = SinCierreFinal(prueba);

                prueba.Click("cmdExit_Click");

                MenuDePrueba.Esperar(() => cierres.Count > 0);
                Assert.Equal(CloseReason.ApplicationExitCall, cierres[0]);
                Assert.Equal("ELS|demo|demo2024|" + Application.ProductVersion + " |" + Usuario.TipoUsuario + "|" + GlobalClass.NombrePC + "|",
                    Recibidos(prueba, "ELS|").Single());
                Assert.NotEqual(7, prueba.Campo<AxWinsock>("objWinsock").CtlState);
            }
        }

        [Fact]
        public void Tras_el_cuarto_texto_de_cierre_del_servidor_la_ventana_se_desactiva()
        {
            string cierre = TextoDeCierre();
            TcpListener escucha = new TcpListener(IPAddress.Loopback, 0);
            escucha.Start();
            try
            {
                using (MenuDePrueba prueba = new MenuDePrueba())
                {
                    // The window's connection goes to a server that answers with the closing text.
                    AxWinsock socket = prueba.Campo<AxWinsock>("objWinsock");
                    socket.Close();
                    socket.Connect("127.0.0.1", ((IPEndPoint)escucha.LocalEndpoint).Port);
                    var aceptado = escucha.AcceptTcpClientAsync();
                    MenuDePrueba.Esperar(() => aceptado.IsCompleted && socket.CtlState == 7);
                    NetworkStream servidor = aceptado.Result.GetStream();
                    TabControl pestanas = prueba.Campo<TabControl>("tabControlPrincipal");

                    for (int veces = 1; veces <= 4; veces++)
                    {
                        Assert.True(pestanas.TabPages.ContainsKey("tabPageVehiculos"));
                        byte[] texto = Encoding.ASCII.GetBytes(cierre);
                        servidor.Write(texto, 0, texto.Length);
                        int vistas = veces;
                        MenuDePrueba.Esperar(() => prueba.Campo<int>("CantidadUsuarioInvalido") == vistas);
                    }

                    Assert.False(pestanas.TabPages.ContainsKey("tabPageVehiculos"));
                    Assert.False(pestanas.TabPages.ContainsKey("tabPageComandos"));
                    Assert.False(GlobalClass.PermisoComandos);
                    Assert.EndsWith("/unlicensed.htm", prueba.Campo<WebView2>("webViewMap").Source.ToString());
                    aceptado.Result.Close();
                }
            }
            finally
            {
                escucha.Stop();
                // What the switched-off window took away; the defaults of the next window.
                GlobalClass.PermisoZonas = true;
                GlobalClass.PermisoPlacemarks = true;
            }
        }

        // ---------------------------------------------------------------- rules

        /// <summary>
        /// The two settings files shipped beside the program say the same: the login reads the
        /// servers of settings.json (or migrates settings.cfg when it is missing), the main window
        /// reads settings.cfg.
        /// </summary>
        [Fact]
        public void El_settings_cfg_de_fabrica_dice_lo_mismo_que_settings_json()
        {
            JObject json = JObject.Parse(File.ReadAllText(ArchivoConfiguracion.RutaJson));
            json.Remove("servidorWeb");
            json.Remove("passwordZonas");
            JObject cfg = JObject.Parse(JsonConvert.SerializeObject(ArchivoConfiguracion.LeerCfg(ArchivoConfiguracion.RutaCfg), new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }));
            Assert.True(JToken.DeepEquals(json, cfg), cfg.ToString());
        }

        [Fact]
        public void Una_contrasena_que_no_se_confirma_o_lleva_separadores_no_se_envia()
        {
            Usuario.UserID = "demo";
            Usuario.Password = "demo2024";
            foreach (string[] caso in new[]
            {
                new[] { "otra", "nueva77", "nueva77" },     // wrong current password
                new[] { "demo2024", "nueva77", "nueva78" }, // not confirmed
                new[] { "demo2024", "nue$a77", "nue$a77" }, // '$' ends a record on the wire
            })
            {
                GlobalClass.GlobalVariable1 = "";
                frmCambiarPassword dialogo = new frmCambiarPassword();
                dialogo.txtUsuario.Text = Usuario.UserID;
                dialogo.txtPassword.Text = Usuario.Password;
                dialogo.Show();
                Control<TextBox>(dialogo, "txtPasswordActual").Text = caso[0];
                Control<TextBox>(dialogo, "txtNuevoPassword").Text = caso[1];
                Control<TextBox>(dialogo, "txtConfirmarPassword").Text = caso[2];
                List<string> titulos = new List<string>();
                using (Responder(DialogResult.OK, titulos))
                {
                    Control<Button>(dialogo, "cmdOK").PerformClick();
                }
                Assert.Equal(new[] { "Error" }, titulos);
                Assert.Equal("", GlobalClass.GlobalVariable1);
                Assert.Equal("demo2024", Usuario.Password);
                Assert.True(dialogo.Visible);
                dialogo.Close();
            }
        }
    }
}
