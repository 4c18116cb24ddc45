/*
 * Tests of the alarm jobs of the main window through the program's own code, logged in to the
 * fleet server stand-in (MenuDePrueba): the alarm settings of a unit (frmAlarmas, RFA/FAG and
 * AAU|/AAG|), the zone alarms (frmAdministrarAlarmasGeoCercas, frmAddGeoFenceAlarm,
 * RAC/RAD/AGC/AGD), the alarms a unit raises (RDO -> RAL| -> alarm list, details, centre,
 * isolate), the panic panel (RDR panic flag), the alarm viewer export, the temperature ranges
 * (frmRangoAlarmas, API), the drivers' messages (RMC|) and the chat (MCH|). Modal dialogs are
 * worked from a timer that finds them open, as MenuDePrueba does with the login.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Windows.Forms;
using AxMSWinsockLib;
using Microsoft.Web.WebView2.WinForms;
using ServidorFlota;
using SyraRen.NET;
using SyraRen.NET.Clases;
using Xunit;

namespace SyraRen.Tests
{
    /// <summary>
    /// xUnit runs the tests of one collection one after another. The tests here change process-wide
    /// state: GlobalClass and Configuracion flags, ClienteHttp's shared client, PATH and the
    /// working folder. They must not overlap with each other or with other tests in the "Servidor"
    /// collection.
    /// </summary>
    [Collection("Servidor")]
    public class AlarmasTests : IDisposable
    {
        /// <summary>
        /// Set only by Abrir. It stays null in a test that builds its own window, and then Dispose
        /// has nothing to undo.
        /// </summary>
        private MenuDePrueba prueba;

        /// <summary>AbrirSeAnota's folder and the PATH before it, put back by Dispose.</summary>
        private string carpeta, ruta;

        /// <summary>The program's shared HTTP client, put back by Dispose.</summary>
        private HttpClient compartido;

        /// <summary>
        /// The main window with the map page loaded and the units of the user listed, as after the
        /// first live-data answer.
        /// </summary>
        private MenuDePrueba Abrir()
        {
            // Each test builds a fresh main window and server, so no grids, timers or received
            // commands carry over between tests.
            prueba = new MenuDePrueba();
            // The login points the API at settings.json's web server; the stand-in's is on its own port.
            GlobalClass.MT_API_URL = "http://127.0.0.1:" + prueba.Servidor.Servidor.PuertoHttp + "/api/v1/";
            // The shared HTTP client sends outside addresses (the reverse geocoder's fallback) to a
            // closed local port instead of calling them; 127.0.0.1 is reached directly.
            HttpClient local = new HttpClient(new HttpClientHandler { Proxy = new WebProxy("http://127.0.0.1:9", true), UseProxy = true });
            // Kept before the swap so Dispose can put the program's own client back for later
            // tests.
            compartido = ClienteHttp.Compartido;
            // Both private fields are set by reflection. The window keeps its own httpClient field
            // besides the static one, and both must use the proxied client for the fallback calls
            // to stay local.
            typeof(ClienteHttp).GetField("compartido", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, local);
            typeof(frmMainMenu).GetField("httpClient", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(prueba.Menu, local);
            // The page message is a JSON string, hence the inner quotes. The window treats it as
            // the map page having finished loading.
            prueba.Campo<WebView2>("webViewMap").SimularMensajePagina("\"MAPACARGADO\"");
            // What the connect handler (detached with the licence check) asks first: the zones,
            // whose base zones (BAS) are the unit groups; then the live data.
            prueba.Campo<AxWinsock>("objWinsock").SendData("RGF" + "demo".PadLeft(10) + "demo2024".PadLeft(10));
            // Waiting for the three zone rows before sending the live-data request keeps the
            // connect handler's order, with the units' groups known first.
            MenuDePrueba.Esperar(() => prueba.Campo<DataGridView>("dgGridViewZonas").RowCount == 3);
            prueba.Llamar("EnviarRDR");
            MenuDePrueba.Esperar(() => prueba.Menu.dgGridViewVehicles.RowCount == 3);
            // The first batch starts the entry timer, which picks a unit for the panel on its own;
            // the alarm jobs pick their units themselves.
            prueba.Campo<Timer>("timerEntrada").Stop();
            return prueba;
        }

        /// <summary>
        /// Silences the alarm sounds a test left looping (a looping SoundPlayer keeps its thread,
        /// and the test domain, alive) and closes the windows the test opened besides the main one.
        /// </summary>
        public void Dispose()
        {
            // Nothing was opened through MenuDePrueba, so there are no sounds, windows, client or
            // PATH to restore.
            if (prueba == null) return;
            // Two tests set this static to true. A static outlives the test instance, so it is
            // reset here.
            GlobalClass.AdministrarUsuarios = false;
            // Each alarm list window has its own private player, which is reached by reflection
            // and stopped before the window is disposed.
            foreach (frmListadoMensajesAlarmas lista in Application.OpenForms.OfType<frmListadoMensajesAlarmas>().ToList())
            {
                ((System.Media.SoundPlayer)typeof(frmListadoMensajesAlarmas).GetField("objSoundPlayer", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(lista)).Stop();
            }
            // The panic sound belongs to the main window and is stopped through its own button
            // handler.
            prueba.Click("cmdApagarSonidoPanico_Click");
            // ToList takes a snapshot first, because disposing a form removes it from OpenForms
            // while the loop is still going.
            foreach (Form ventana in Application.OpenForms.Cast<Form>().Where(f => f != prueba.Menu).ToList())
            {
                ventana.Dispose();
            }
            // The main window and server go last, after every other window has been closed.
            prueba.Dispose();
            typeof(ClienteHttp).GetField("compartido", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, compartido);
            // carpeta is set only when a test called AbrirSeAnota. PATH is restored before the
            // folder holding the script is deleted with its contents.
            if (carpeta != null)
            {
                Environment.SetEnvironmentVariable("PATH", ruta);
                Directory.Delete(carpeta, true);
            }
        }

        /// <summary>
        /// Runs accion on the first visible window of type T once it is open (a modal dialog runs
        /// its own message loop, so the caller's code goes on only after it closes).
        /// </summary>
        private static void AlAbrir<T>(Action<T> accion) where T : Form
        {
            // A Windows Forms timer ticks on the UI thread. It keeps firing while ShowDialog's
            // modal loop runs, which is how the dialog gets worked from inside that loop. It
            // checks every 100 ms.
            Timer reloj = new Timer { Interval = 100 };
            reloj.Tick += (s, e) =>
            {
                // A form that exists but is not yet shown is skipped, so accion only runs on a
                // dialog the user could see.
                T ventana = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (ventana == null) return;
                // The timer is stopped and disposed before accion runs. accion usually waits while
                // the modal loop keeps dispatching messages, and a later tick must not run it a
                // second time on the same dialog.
                reloj.Stop();
                reloj.Dispose();
                accion(ventana);
            };
            reloj.Start();
        }

        /// <summary>Answers the next message box (Mensajes.*) with the given button.</summary>
        private static void Responder(DialogResult respuesta, Action alAparecer = null)
        {
            Timer reloj = new Timer { Interval = 100 };
            reloj.Tick += (s, e) =>
            {
                // The message box form is matched by its type name and must be visible. The first
                // such box that appears after the call is answered.
                Form caja = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible);
                if (caja == null) return;
                reloj.Stop();
                reloj.Dispose();
                // alAparecer runs before the box is closed. A flag it sets is therefore already
                // true when the code that showed the box goes on.
                alAparecer?.Invoke();
                // Setting DialogResult on a modal form closes it, and ShowDialog returns this
                // value to the code that asked.
                caja.DialogResult = respuesta;
            };
            reloj.Start();
        }

        /// <summary>
        /// Keeps the UI thread handling messages for the given time. A late answer then gets its
        /// chance to change the grids before a test asserts that nothing changed. The 10 ms sleep
        /// stops the loop from spinning.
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

        /// <summary>The notices (toasts) on the window.</summary>
        private static IEnumerable<Control> Avisos(Control contenedor)
        {
            // The search walks the control tree depth-first. It yields toasts at any depth, and
            // controls inside a toast are searched too.
            foreach (Control control in contenedor.Controls)
            {
                if (control.GetType().Name == "ToastNotificacion") yield return control;
                foreach (Control interior in Avisos(control)) yield return interior;
            }
        }

        /// <summary>
        /// Reads a private string field of the object's own type. If no such field exists, GetField
        /// returns null and the call throws.
        /// </summary>
        private static string Privado(object objeto, string campo)
        {
            return (string)objeto.GetType().GetField(campo, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(objeto);
        }

        /// <summary>
        /// Find searches all nested children and the first match is taken. A missing name throws,
        /// which fails the test at the step that needed the control.
        /// </summary>
        private static T Control<T>(Form ventana, string nombre) where T : Control
        {
            return (T)ventana.Controls.Find(nombre, true)[0];
        }

        /// <summary>What a unit raises, as the stand-in's data file tells it.</summary>
        private static void Levantar(MenuDePrueba prueba, AlarmaPendiente alarma)
        {
            // The pending alarm is added under the data's lock object, the same one the test takes
            // when it reads the server's lists.
            lock (prueba.Servidor.Servidor.Datos.Bloqueo)
            {
                prueba.Servidor.Servidor.Datos.AlarmasPendientes.Add(alarma);
            }
        }

        /// <summary>
        /// An alarm of unit 102 brought by the alarm poll (RDO) into the alarm list window.
        /// </summary>
        private static frmListadoMensajesAlarmas AlarmaRecibida(MenuDePrueba prueba)
        {
            // Unit 102 raises one alarm with risk level "3". The next poll should carry it to the
            // window.
            Levantar(prueba, new AlarmaPendiente { UnitID = 102, Descripcion = "Exceso de velocidad", NivelRiesgo = "3" });
            // The tick handler is called directly, so the test does not wait for the timer's
            // interval.
            prueba.Click("timerChecarMensajes_Tick");
            // The window field is null until the first alarm opens it. Both conditions are checked
            // so the wait cannot throw before the window exists.
            MenuDePrueba.Esperar(() => prueba.Campo<frmListadoMensajesAlarmas>("VentanaListadoMensajesAlarmas") != null
                && prueba.Campo<frmListadoMensajesAlarmas>("VentanaListadoMensajesAlarmas").dgGridViewAlarmas.RowCount == 1);
            return prueba.Campo<frmListadoMensajesAlarmas>("VentanaListadoMensajesAlarmas");
        }

        /// <summary>
        /// Mono, asked to open a web address, first runs a program of that relative name when one
        /// is on PATH: a script placed under the address's own path writes down that it was run,
        /// so the address is seen without opening anything. Returns the file it writes to.
        /// </summary>
        private string AbrirSeAnota(string direccion)
        {
            // A new folder each time, so runs never share a script or log.
            carpeta = Path.Combine(Path.GetTempPath(), "abrir-" + Guid.NewGuid().ToString("N"));
            // The PATH before the change, saved for Dispose.
            ruta = Environment.GetEnvironmentVariable("PATH");
            string registro = Path.Combine(carpeta, "abierto.txt");
            string programa = Path.Combine(carpeta, direccion.Replace("://", ":/"));
            Directory.CreateDirectory(Path.GetDirectoryName(programa));
            // The shell script writes its own name ($0) into the log. The log exists only once the
            // script has run.
            File.WriteAllText(programa, "#!/bin/sh\necho \"$0\" > '" + registro + "'\n");
            // The script is made executable, and the call waits so it can run before the test goes
            // on.
            System.Diagnostics.Process.Start("chmod", "+x \"" + programa + "\"").WaitForExit();
            // The folder goes first in PATH, using the ':' separator of Unix-like systems, so the
            // relative name is found there before anywhere else.
            Environment.SetEnvironmentVariable("PATH", carpeta + ":" + ruta);
            return registro;
        }

        /// <summary>
        /// The commands the server received, filtered by their prefix and kept in the order the
        /// list holds them.
        /// </summary>
        private static string[] Recibidos(MenuDePrueba prueba, string prefijo)
        {
            return prueba.Servidor.Servidor.ComandosRecibidos.Where(c => c.StartsWith(prefijo)).ToArray();
        }

        /// <summary>
        /// Saving and reading back a unit's alarm settings, checked on the commands the server
        /// receives and on the reloaded dialog.
        /// </summary>
        [Fact]
        public void Las_alarmas_de_una_unidad_se_guardan_y_se_leen_de_nuevo()
        {
            MenuDePrueba prueba = Abrir();
            // The first use asks for the units' base zones (ZBD) and opens nothing.
            prueba.Click("mnuAlarmas_Click");
            // Row 2's base zone being filled shows that the ZBD answer has arrived. The next menu
            // click then opens the dialog.
            MenuDePrueba.Esperar(() => prueba.Menu.dgGridViewVehicles["ZonaBase", 2].Value != null);

            // Registered before the click that shows the dialog, because that click only returns
            // once the dialog has closed.
            AlAbrir<frmAlarmas>(v =>
            {
                v.comVehiculosAlarmas.Text = "101";
                v.cmdBuscarAlarma.PerformClick();
                // The search sends RFA. The test then waits for the answer to fill the reporting
                // interval with 60 before it changes anything.
                MenuDePrueba.Esperar(() => Recibidos(prueba, "RFA").Length == 1);
                MenuDePrueba.Esperar(() => v.txtEnviarUbicacionAutomaticamente.Value == 60);
                v.chkOverSpeed.Checked = true;
                v.txtKilometros.Text = "90";
                v.txtEMail.Text = "trafico@example.com";
                Control<Button>(v, "cmdGuardar").PerformClick();
            });
            prueba.Click("mnuAlarmas_Click");
            // The Click returns after the dialog has closed, and the save's AAU may still be on
            // its way to the server.
            MenuDePrueba.Esperar(() => Recibidos(prueba, "AAU|").Length == 1);

            Assert.Equal("RFA" + "101".PadLeft(6) + "demo".PadLeft(10) + "demo2024".PadLeft(10), Recibidos(prueba, "RFA")[0]);
            // After the base zone "Norte" comes a run of 48 digits. Here the first digit is 1,
            // matching the only box ticked, overspeed. The entered speed, 90, and the e-mail
            // follow in their own fields.
            Assert.Equal("AAU|101|demo|demo2024|Norte|1" + new string('0', 47) + "|90||||||trafico@example.com|" + new string('|', 11) + "60|0|", Recibidos(prueba, "AAU|")[0]);

            // abierta keeps the dialog so it can be checked after it closes. A form closed from
            // ShowDialog is hidden, not disposed.
            frmAlarmas abierta = null;
            AlAbrir<frmAlarmas>(v =>
            {
                abierta = v;
                v.comVehiculosAlarmas.Text = "101";
                v.cmdBuscarAlarma.PerformClick();
                // The reloaded settings tick the box only once the RFA answer has been applied.
                // The dialog is closed after that.
                MenuDePrueba.Esperar(() => v.chkOverSpeed.Checked);
                v.Close();
            });
            prueba.Click("mnuAlarmas_Click");
            Assert.Equal("90", abierta.txtKilometros.Text);
            Assert.Equal("trafico@example.com", abierta.txtEMail.Text);
            // Panic was never ticked when saving, so the reloaded settings leave it clear.
            Assert.False(abierta.chkPanicButtom.Checked);
        }

        [Fact]
        public void Una_alarma_de_geocerca_se_agrega_a_la_unidad_y_se_elimina_de_la_lista()
        {
            MenuDePrueba prueba = Abrir();
            // Row 1 is unit 102, the unit the RAC below is expected to name.
            prueba.Menu.dgGridViewVehicles.Rows[1].Selected = true;
            AlAbrir<frmAdministrarAlarmasGeoCercas>(v =>
            {
                // The server already holds one zone alarm, so the list opens with one row.
                MenuDePrueba.Esperar(() => v.dgGridViewAlarmas.RowCount == 1);
                // The first Add asks for the base zones; the next one opens the dialog.
                v.cmdAgregarAlarmaGeoCerca.PerformClick();
                MenuDePrueba.Esperar(() => prueba.Menu.dgGridViewVehicles["ZonaBase", 2].Value != null);
                // The add dialog is also modal, so its handler is registered before the second Add
                // opens it.
                AlAbrir<frmAddGeoFenceAlarm>(a =>
                {
                    a.comZonas.Text = "Planta Norte";
                    ComboBox evento = Control<ComboBox>(a, "comEvento");
                    // The event list may show the code or a translated word. Either one must put
                    // "OUT" into the command.
                    evento.SelectedItem = evento.Items.Contains("OUT") ? "OUT" : "Salida";
                    Control<TextBox>(a, "txtTelefono").Text = "8180000030";
                    Control<TextBox>(a, "txtEMail").Text = "planta@example.com";
                    Control<Button>(a, "cmdOK").PerformClick();
                });
                v.cmdAgregarAlarmaGeoCerca.PerformClick();
                v.Close();
            });
            // Clicking the menu item opens the management window.
            prueba.Click("mnuAdministrarAlarmasGeoCercas_Click");

            MenuDePrueba.Esperar(() => Recibidos(prueba, "RAC").Length == 1);
            // RAC has the unit at width 6, the zone at 50, the 3-character event and the phone at
            // 15. Then comes the e-mail with ";##" added, padded on the right to 700.
            Assert.Equal("RAC" + "102".PadLeft(6) + "Planta Norte".PadLeft(50) + "OUT" + "8180000030".PadLeft(15) + "planta@example.com;##".PadRight(700), Recibidos(prueba, "RAC")[0]);

            // Opened again, the list has it; ticked and deleted, RAD goes out.
            AlAbrir<frmAdministrarAlarmasGeoCercas>(v =>
            {
                MenuDePrueba.Esperar(() => v.dgGridViewAlarmas.RowCount == 2);
                // The two rows' order is not fixed, so the row is found by unit.
                int fila = Enumerable.Range(0, 2).Single(i => v.dgGridViewAlarmas["UnitID", i].Value.ToString() == "102");
                Assert.Equal("planta@example.com", v.dgGridViewAlarmas["Email", fila].Value);
                v.dgGridViewAlarmas["Seleccionado", fila].Value = true;
                // Registered before the click so that the deletion's confirmation is answered Yes.
                Responder(DialogResult.Yes);
                v.cmdEliminarAlarmaGeoCerca.PerformClick();
                // The deletion runs on MyThread, which restarts the polling timers at its end.
                MenuDePrueba.Esperar(() => !prueba.Campo<System.Threading.Thread>("MyThread").IsAlive);
                // One row remains, the alarm that was already on the server.
                Assert.Equal(1, v.dgGridViewAlarmas.RowCount);
                v.Close();
            });
            prueba.Click("mnuAdministrarAlarmasGeoCercas_Click");

            MenuDePrueba.Esperar(() => Recibidos(prueba, "RAD").Length == 1);
            // RAD has the same leading fields as RAC, but here the e-mail comes with no ";##" and
            // is padded on the left to 700.
            Assert.Equal("RAD" + "102".PadLeft(6) + "Planta Norte".PadLeft(50) + "OUT" + "8180000030".PadLeft(15) + "planta@example.com".PadLeft(700), Recibidos(prueba, "RAD")[0]);
            // The server's list is read under its lock and must go back to the single starting
            // alarm.
            MenuDePrueba.Esperar(() => { lock (prueba.Servidor.Servidor.Datos.Bloqueo) return prueba.Servidor.Servidor.Datos.AlarmasGeoCercas.Count == 1; });
        }

        [Fact]
        public void Una_alarma_de_la_unidad_llega_con_el_sondeo_a_las_dos_listas_y_suena_hasta_darse_por_enterado()
        {
            MenuDePrueba prueba = Abrir();
            frmListadoMensajesAlarmas lista = AlarmaRecibida(prueba);

            // RDO carries only the two values, each padded to 10.
            Assert.Equal("RDO" + "demo".PadLeft(10) + "demo2024".PadLeft(10), Recibidos(prueba, "RDO")[0]);
            DataGridView alarmas = lista.dgGridViewAlarmas;
            Assert.Equal("102", alarmas["UnitID", 0].Value);
            Assert.Equal("ECO-102", alarmas["NoEconomico", 0].Value);
            // Only the end is checked, because the text comes with a prefix before the
            // description.
            Assert.EndsWith(" Exceso de velocidad", alarmas["Detalles", 0].Value.ToString());
            // Location, driver and coordinates come from the server's data for unit 102, not from
            // the raised alarm.
            Assert.Equal("Planta Norte", alarmas["Ubicacion", 0].Value);
            Assert.Equal("Maria Lopez", alarmas["Conductor", 0].Value);
            Assert.Equal("25.7210", alarmas["Latitud", 0].Value);
            Assert.Equal("-100.2650", alarmas["Longitud", 0].Value);
            Assert.Equal("3", alarmas["NivelRiesgo", 0].Value);
            // The same alarm also goes to the alarms tab of the main window, whose button shows
            // the count.
            DataGridView pestana = prueba.Campo<DataGridView>("dgGridViewAlarmas");
            Assert.Equal(1, pestana.RowCount);
            Assert.Equal("Exceso de velocidad", pestana["DescripcionAlarma", 0].Value);
            Assert.Equal("1 Alarmas", prueba.Campo<Button>("cmdTabAlarmas").Text);
            Assert.StartsWith("1 ", lista.lblNoAlarmas.Text);
            // A static flag, true while the alarm sound plays.
            Assert.True(GlobalClass.SonandoAlarma);

            // Acknowledging stops the sound, but the row stays in the list.
            Control<Button>(lista, "cmdEnterado").PerformClick();
            Assert.False(GlobalClass.SonandoAlarma);

            // Delivered once: the next poll brings nothing new.
            prueba.Click("timerChecarMensajes_Tick");
            // Waiting for the second RDO shows the poll went out. The pause after it lets any
            // answer be applied before the row count is checked.
            MenuDePrueba.Esperar(() => Recibidos(prueba, "RDO").Length == 2);
            Bombear(500);
            Assert.Equal(1, alarmas.RowCount);
        }

        [Fact]
        public void La_lista_de_alarmas_copia_abre_la_vista_de_calle_y_borra_la_alarma()
        {
            MenuDePrueba prueba = Abrir();
            frmListadoMensajesAlarmas lista = AlarmaRecibida(prueba);

            Control<Button>(lista, "cmdCopiar").PerformClick();
            // Copy puts the alarm's text on the clipboard.
            Assert.Contains("Exceso de velocidad", Clipboard.GetText());

            // The address holds the alarm's coordinates 25.7210,-100.2650 with an empty q. The
            // script is found only if the window opens exactly this address.
            string vistaDeCalle = AbrirSeAnota("http://maps.google.com/maps?q=&layer=c&cbll=25.7210,-100.2650");
            lista.dgGridViewAlarmas.Rows[0].Selected = true;
            Control<Button>(lista, "cmdSteetView").PerformClick();
            // The log file appears once the script has run, which shows that this address was
            // opened.
            MenuDePrueba.Esperar(() => File.Exists(vistaDeCalle));

            // Deleting the selected record empties the list and updates the count label.
            Control<Button>(lista, "cmdBorrarRegistro").PerformClick();
            Assert.Equal(0, lista.dgGridViewAlarmas.RowCount);
            Assert.StartsWith("0 ", lista.lblNoAlarmas.Text);
        }

        [Fact]
        public void La_lista_de_alarmas_abre_traducida_aunque_el_programa_arranque_desde_otra_carpeta()
        {
            // Started from a shortcut whose working folder is not the program's.
            string anterior = Environment.CurrentDirectory;
            // A fresh, empty folder that cannot hold the program's files.
            string otra = Path.Combine(Path.GetTempPath(), "inicio-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(otra);
            Environment.CurrentDirectory = otra;
            // Clears the errors collected so far, so only errors raised by showing this window
            // count.
            MenuDePrueba.Errores.Clear();
            frmListadoMensajesAlarmas lista = new frmListadoMensajesAlarmas();
            try
            {
                lista.Show();
                Assert.Empty(MenuDePrueba.Errores);
                // The title must come from the same text resource the program uses, not from a
                // fallback.
                Assert.Equal(SyraRen.NET.Recursos.TextosApp.Get("LISTADOMENSAJESALARMAS_ALARM_LIST"), lista.Text);
                // The player field must be set, which shows that the sound was prepared even from
                // another working folder.
                Assert.NotNull(typeof(frmListadoMensajesAlarmas).GetField("objSoundPlayer", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(lista));
            }
            finally
            {
                // Restored in finally, so a failed assertion does not leave later tests in the
                // temp folder.
                Environment.CurrentDirectory = anterior;
                lista.Dispose();
            }
        }

        [Fact]
        public void El_detalle_de_la_alarma_muestra_la_alarma_seleccionada()
        {
            MenuDePrueba prueba = Abrir();
            frmListadoMensajesAlarmas lista = AlarmaRecibida(prueba);
            lista.dgGridViewAlarmas.Rows[0].Selected = true;

            // The details open for the selected row.
            lista.cmdDetallesAlarma.PerformClick();

            frmMensajesAlarma detalle = prueba.Campo<frmMensajesAlarma>("VentanaMensajesAlarma");
            Assert.True(detalle.Visible);
            Assert.Equal("102", detalle.txtUnitID.Text);
            Assert.Equal("ECO-102", detalle.txtNoEconomico.Text);
            Assert.EndsWith(" Exceso de velocidad", detalle.txtDetalles.Text);
            Assert.Equal("Maria Lopez", detalle.txtConductor.Text);
            Assert.Equal("25.7210", detalle.lblLatitud.Text);
            Assert.Equal("-100.2650", detalle.lblLongitud.Text);
            // The window title ends with the unit's economic number after ": ".
            Assert.EndsWith(": ECO-102", detalle.Text);
        }

        [Fact]
        public void Centrar_la_alarma_lleva_el_mapa_a_ella_y_aislar_abre_el_mapa_de_la_unidad()
        {
            MenuDePrueba prueba = Abrir();
            frmListadoMensajesAlarmas lista = AlarmaRecibida(prueba);
            lista.dgGridViewAlarmas.Rows[0].Selected = true;
            // The list of scripts run on the map page. Its last entry is the latest script.
            List<string> scripts = prueba.Campo<WebView2>("webViewMap").ScriptsEjecutados;

            lista.cmdCentrar.PerformClick();
            // The grid's text "25.7210" reaches the script as the number 25.721. The zoom argument
            // is 0 here.
            Assert.Equal("setCenterAndZoom(25.721, -100.265, 0);", scripts.Last());
            // Centring also selects the alarm's unit in the main units grid.
            Assert.Equal("102", prueba.Menu.dgGridViewVehicles["Vehicle_ID", prueba.Menu.dgGridViewVehicles.SelectedRows[0].Index].Value);

            lista.cmdAislarUnidadAlarma.PerformClick();
            // Isolating opens a separate visible map window labelled with unit 102.
            Assert.Contains(Application.OpenForms.OfType<frmMapa>(), m => m.Visible && m.lblUnitID.Text == "102");
        }

        [Fact]
        public void El_panico_de_una_unidad_llega_al_panel_se_centra_con_lo_cercano_y_se_atiende()
        {
            MenuDePrueba prueba = Abrir();
            DataGridView panico = prueba.Campo<DataGridView>("dgGridViewPanico");
            Panel panel = prueba.Campo<Panel>("panelPanico");
            List<string> scripts = prueba.Campo<WebView2>("webViewMap").ScriptsEjecutados;
            // Unit 103 raises a panic. It is reported through the live-data answer (RDR), not the
            // alarm poll.
            Levantar(prueba, new AlarmaPendiente { UnitID = 103, Panico = true });

            prueba.Llamar("EnviarRDR");
            MenuDePrueba.Esperar(() => panico.RowCount == 1);
            Assert.Equal("103", panico["UnitIDPanico", 0].Value);
            Assert.True(panel.Visible);
            Assert.True(GlobalClass.SonandoAlarma);

            // Silencing leaves the unit pending in the panel.
            prueba.Click("cmdApagarSonidoPanico_Click");
            Assert.False(GlobalClass.SonandoAlarma);
            Assert.Equal(1, panico.RowCount);

            panico.Rows[0].Selected = true;
            prueba.Click("cmdCentrarUnidadPanico_Click");
            // 25.65, -100.29 is unit 103's position, centred at zoom 14.
            Assert.Contains("setCenterAndZoom(25.65, -100.29, 14);", scripts);
            // The follow-up zooms in step by step and lists the other units by distance.
            MenuDePrueba.Esperar(() => prueba.Campo<frmDetallesLlamada>("VentanaDetallesLlamada") != null
                && prueba.Campo<frmDetallesLlamada>("VentanaDetallesLlamada").dgGridViewUnidadesCercanas.RowCount == 2);
            frmDetallesLlamada cercanas = prueba.Campo<frmDetallesLlamada>("VentanaDetallesLlamada");
            Assert.Equal("ECO-103 [103]", cercanas.lblOrigenLlamada.Text);
            // Stopped so that the step-by-step zoom does not keep adding scripts that would change
            // the last entry checked below.
            prueba.Campo<Timer>("timerLocalizarAlarma").Stop();

            // Delivered once: the next poll does not list it again.
            prueba.Llamar("EnviarRDR");
            // Three RDRs: one from Abrir, one that brought the panic, and this one.
            MenuDePrueba.Esperar(() => Recibidos(prueba, "RDR").Length == 3);
            Bombear(500);
            Assert.Equal(1, panico.RowCount);

            // The panel cannot be closed while a unit is pending; dismissed, it can.
            bool aviso = false;
            // Closing while a unit is pending shows a message box. The flag shows it appeared.
            Responder(DialogResult.OK, () => aviso = true);
            // The handler takes a sender and event arguments, and it does not need them here.
            prueba.Llamar("cmdCerrarPanico_LinkClicked", null, null);
            Assert.True(aviso);
            Assert.True(panel.Visible);
            prueba.Click("cmdDismissPanic_Click");
            Assert.Equal(0, panico.RowCount);
            // Dismissing also removes the panic labels from the map.
            Assert.Equal("deleteAllPanicLabels();", scripts.Last());
            prueba.Llamar("cmdCerrarPanico_LinkClicked", null, null);
            Assert.False(panel.Visible);
        }

        [Fact]
        public void Las_alarmas_de_un_grupo_van_con_FAG_y_AAG_y_las_de_todas_las_unidades_en_lote()
        {
            MenuDePrueba prueba = Abrir();
            // Set for this test only. Dispose resets it.
            GlobalClass.AdministrarUsuarios = true;
            prueba.Click("mnuAlarmas_Click");
            MenuDePrueba.Esperar(() => prueba.Menu.dgGridViewVehicles["ZonaBase", 2].Value != null);
            AlAbrir<frmAlarmas>(v =>
            {
                // Switches the dialog to groups. The search then sends FAG for the group.
                Control<Button>(v, "cmdVistaGrupos").PerformClick();
                v.cmdBuscarAlarmaGrupo.PerformClick();
                MenuDePrueba.Esperar(() => Recibidos(prueba, "FAG").Length == 1);
                v.chkPanicButtom.Checked = true;
                v.txtTelefono1.Text = "8180000040";
                Control<Button>(v, "cmdGuardar").PerformClick();
            });
            prueba.Click("mnuAlarmas_Click");

            // FAG has the two values padded to 10 and the group name padded to 50.
            Assert.Equal("FAG" + "demo".PadLeft(10) + "demo2024".PadLeft(10) + "Norte".PadLeft(50), Recibidos(prueba, "FAG")[0]);
            MenuDePrueba.Esperar(() => Recibidos(prueba, "AAG|").Length == 1);
            // AAG keeps the group in the second field. In its 48 digits the sixth is 1, matching
            // the ticked panic box, and the entered phone follows.
            Assert.Equal("AAG|Norte|demo|demo2024||000001" + new string('0', 42) + "|||8180000040|" + new string('|', 15) + "60|0|", Recibidos(prueba, "AAG|")[0]);

            // "Save for all units": one AAU per unit with its own base zone, 3 s apart, behind
            // the wait panel.
            AlAbrir<frmAlarmas>(v =>
            {
                Control<CheckBox>(v, "chkTodasUnidades").Checked = true;
                Control<Button>(v, "cmdGuardar").PerformClick();
            });
            prueba.Click("mnuAlarmas_Click");
            // The wait panel is already visible when the dialog's Click returns, before all the
            // AAUs have gone out.
            Assert.True(prueba.Campo<Panel>("panelMensajeEspera").Visible);
            // Three sends 3 s apart take at least 6 s after the first, so the wait is longer than
            // usual.
            MenuDePrueba.Esperar(() => Recibidos(prueba, "AAU|").Length == 3, 15000);
            Assert.Equal(new[] { "AAU|101|demo|demo2024|Norte|", "AAU|102|demo|demo2024|Norte|", "AAU|103|demo|demo2024||" },
                Recibidos(prueba, "AAU|").Select(c => c.Substring(0, c.IndexOf('|', 22) + 1)));
            // The panel hides once the last unit has been sent.
            MenuDePrueba.Esperar(() => !prueba.Campo<Panel>("panelMensajeEspera").Visible);
        }

        [Fact]
        public void Una_alarma_de_geocerca_para_un_grupo_va_con_AGC_a_cada_unidad_del_grupo()
        {
            MenuDePrueba prueba = Abrir();
            GlobalClass.AdministrarUsuarios = true;
            // Row 0 selected, so the alarm menu's first use has a unit.
            prueba.Menu.dgGridViewVehicles.Rows[0].Selected = true;
            // As in the earlier test, the first use only asks for base zones. The wait below
            // covers that answer.
            prueba.Click("mnuAlarmas_Click");
            MenuDePrueba.Esperar(() => prueba.Menu.dgGridViewVehicles["ZonaBase", 2].Value != null);
            AlAbrir<frmAdministrarAlarmasGeoCercas>(v =>
            {
                // Registered before the Add click below, which opens the add dialog at once
                // because the base zones are already known.
                AlAbrir<frmAddGeoFenceAlarm>(a =>
                {
                    // Switches from a single unit to groups. The first group is then ticked.
                    a.cmdUnidadGrupo.PerformClick();
                    a.dgGridViewGrupos["Seleccionado", 0].Value = true;
                    a.comZonas.Text = "Cliente Centro";
                    ComboBox evento = Control<ComboBox>(a, "comEvento");
                    evento.SelectedItem = evento.Items.Contains("IN") ? "IN" : "Entrada";
                    Control<TextBox>(a, "txtEMail").Text = "grupo@example.com";
                    Control<Button>(a, "cmdOK").PerformClick();
                });
                v.cmdAgregarAlarmaGeoCerca.PerformClick();
                v.Close();
            });
            prueba.Click("mnuAdministrarAlarmasGeoCercas_Click");

            MenuDePrueba.Esperar(() => Recibidos(prueba, "AGC").Length == 1);
            // AGC has the group at 50, the zone at 50 and the event as " IN", so it keeps OUT's
            // width of 3. The empty phone is 15 spaces, then the e-mail with ";##" padded to 700.
            Assert.Equal("AGC" + "demo".PadLeft(10) + "demo2024".PadLeft(10) + "Norte".PadLeft(50) + "Cliente Centro".PadLeft(50) + " IN" + new string(' ', 15)
                + "grupo@example.com;##".PadRight(700), Recibidos(prueba, "AGC")[0]);
            DatosFlota datos = prueba.Servidor.Servidor.Datos;
            lock (datos.Bloqueo)
            {
                // The server turns the one group command into one alarm per unit of group Norte,
                // 101 and 102. Unit 103 has no base zone.
                Assert.Equal(new[] { "101", "102" }, datos.AlarmasGeoCercas.Where(a => a.Email == "grupo@example.com").Select(a => a.UnitID).OrderBy(u => u));
            }
            // The sending thread clears the list when it is done.
            MenuDePrueba.Esperar(() => GlobalClass.ArrayGlobal1 == null);
        }

        [Fact]
        public void El_visor_de_alarmas_se_exporta_a_html_se_copia_y_se_limpia()
        {
            MenuDePrueba prueba = Abrir();
            AlarmaRecibida(prueba);
            // The export is written next to the executable. It is deleted first so an old file
            // cannot pass the checks.
            string archivo = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "visoralarmas.html");
            File.Delete(archivo);

            prueba.Click("cmdAlarmasHTML_Click");
            string html = File.ReadAllText(archivo);
            Assert.Contains("<TD>Exceso de velocidad</TD>", html);
            // The date cell shows today's date as MM/dd/yyyy in a column 70 wide.
            Assert.Contains("<TD Width='70'>" + DateTime.Now.ToString("MM/dd/yyyy"), html);

            prueba.Click("cmdCopiarAlarmas_Click");
            Assert.Contains("Exceso de velocidad", Clipboard.GetText());

            prueba.Click("cmdLipiarAlarmas_Click");
            Assert.Equal(0, prueba.Campo<DataGridView>("dgGridViewAlarmas").RowCount);
            // After clearing, the tab button shows no count.
            Assert.Equal("Alarmas", prueba.Campo<Button>("cmdTabAlarmas").Text);
        }

        [Fact]
        public void Los_rangos_de_temperatura_se_agregan_y_eliminan_en_el_API_y_un_nombre_repetido_se_rechaza()
        {
            MenuDePrueba prueba = Abrir();
            bool aviso = false;
            AlAbrir<frmRangoAlarmas>(v =>
            {
                DataGridView rangos = Control<DataGridView>(v, "dgGridViewRangos");
                // The server starts with one range.
                MenuDePrueba.Esperar(() => rangos.RowCount == 1);
                Control<TextBox>(v, "txtNombre").Text = "Refrigerado";
                // Registered before the click, since a name that is already listed is refused with
                // a message box.
                Responder(DialogResult.OK, () => aviso = true);
                Control<Button>(v, "cmdAgregar").PerformClick();
                // Waiting for the box to be answered shows the refusal happened before the next
                // range is added.
                MenuDePrueba.Esperar(() => aviso);

                Control<TextBox>(v, "txtNombre").Text = "Congelado";
                Control<NumericUpDown>(v, "txtMinimo").Value = -20;
                Control<NumericUpDown>(v, "txtMaximo").Value = -10;
                Control<Button>(v, "cmdAgregar").PerformClick();
                MenuDePrueba.Esperar(() => rangos.RowCount == 2);
                int fila = Enumerable.Range(0, 2).Single(i => rangos["Nombre", i].Value.ToString() == "Congelado");
                // NumericUpDown values are decimal, so the grid holds -20m.
                Assert.Equal(-20m, rangos["Minimo", fila].Value);

                rangos.Rows[fila].Selected = true;
                // Registered before the click so that the deletion's confirmation is answered Yes.
                Responder(DialogResult.Yes);
                Control<Button>(v, "cmdEliminar").PerformClick();
                MenuDePrueba.Esperar(() => rangos.RowCount == 1);
                v.Close();
            });
            prueba.Click("mnuRangoAlarmas_Click");

            DatosFlota datos = prueba.Servidor.Servidor.Datos;
            lock (datos.Bloqueo)
            {
                // Only the starting range is left: the repeated name was never added, and
                // "Congelado" was added and then removed.
                Assert.Equal(new[] { "Refrigerado" }, datos.RangosAlarmas.Select(r => r.Nombre));
            }
        }

        [Fact]
        public void Lo_que_escribe_un_chofer_llega_con_RMC_como_aviso_solo_con_permiso_de_chat()
        {
            MenuDePrueba prueba = Abrir();
            lock (prueba.Servidor.Servidor.Datos.Bloqueo)
            {
                // A message marked as written by the driver, waiting on the server for the user.
                prueba.Servidor.Servidor.Datos.MensajesChofer.Add(new MensajeChofer { Usuario = "demo", Chofer = "Juan Perez", Email = "juan@example.com", Fecha = DateTime.Now, Texto = "Llego en 10 minutos", DelChofer = true });
            }
            // The static setting is saved and restored in finally, so other tests see its earlier
            // value.
            bool permiso = Configuracion.ChecarMensajesChofer;
            try
            {
                // Without the chat permission the timer stops itself and asks nothing.
                Configuracion.ChecarMensajesChofer = false;
                // Started first, so it can be seen turning itself off.
                prueba.Campo<Timer>("timerChecarMensajesChofer").Start();
                prueba.Click("timerChecarMensajesChofer_Tick");
                Assert.False(prueba.Campo<Timer>("timerChecarMensajesChofer").Enabled);

                Configuracion.ChecarMensajesChofer = true;
                prueba.Click("timerChecarMensajesChofer_Tick");
                // The second tick asks the server and shows a toast.
                MenuDePrueba.Esperar(() => Avisos(prueba.Menu).Any());
            }
            finally
            {
                Configuracion.ChecarMensajesChofer = permiso;
            }

            // Only one RMC went out, so the tick without permission sent nothing.
            Assert.Equal(new[] { "RMC|demo|demo2024|" }, Recibidos(prueba, "RMC|"));
            Control aviso = Avisos(prueba.Menu).Single();
            // The toast keeps its title and text in private fields. The title is the
            // driver's-message text formatted with the driver's name.
            Assert.Equal(SyraRen.NET.Recursos.TextosApp.Format("NOTIF_MENSAJE_CHOFER_DE", "Juan Perez"), Privado(aviso, "titulo"));
            Assert.Equal("Llego en 10 minutos", Privado(aviso, "texto"));
        }

        [Fact]
        public void El_chat_manda_el_mensaje_al_correo_del_chofer_elegido()
        {
            MenuDePrueba prueba = Abrir();
            // The drivers come from the fleet server, as the map page asks for them.
            System.Threading.Tasks.Task carga = (System.Threading.Tasks.Task)prueba.Llamar("CargarChoferes");
            MenuDePrueba.Esperar(() => carga.IsCompleted);
            prueba.Click("cmdModuloChat_Click");
            // Opened again, the lists are not repeated.
            prueba.Click("cmdModuloChat_Click");
            frmChat chat = prueba.Campo<frmChat>("VentanaChat");
            // The e-mails list has each driver once, in the order the server gave them.
            Assert.Equal(new object[] { "juan@example.com", "maria@example.com" }, chat.comEmailChoferChat.Items.Cast<object>());

            // The e-mail follows the chosen name.
            chat.comChoferChat.SelectedIndex = 1;
            chat.txtMensajeChofer.Text = "Hola Maria";
            chat.cmdSendMessageChofer.PerformClick();

            MenuDePrueba.Esperar(() => Recibidos(prueba, "MCH|").Length == 1);
            // MCH carries the two values, the driver's e-mail and the text, each followed by '|'.
            Assert.Equal("MCH|demo|demo2024|maria@example.com|Hola Maria|", Recibidos(prueba, "MCH|")[0]);
            // The text box is cleared once the message is sent.
            Assert.Equal("", chat.txtMensajeChofer.Text);
            DataGridView bitacora = prueba.Campo<DataGridView>("dgGridViewCommands");
            // The newest row of the command log names the driver and the message.
            Assert.Contains("Maria Lopez: Hola Maria", bitacora["Command_", bitacora.RowCount - 1].Value.ToString());
        }
    }
}
