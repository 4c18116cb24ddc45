/*
 * The main window as Program creates it, logged in to the fleet server stand-in through frmLogin's
 * own dialog, for the tests of the jobs. The licence check stays in force: the stand-in's users
 * carry no map licence, so the tests begin behind it: the window's handler of the socket's connect
 * event (objWinsock_ConnectEvent, where the licence is checked) is detached before the window
 * loads, and each test then calls the job's own code with the socket connected to the stand-in.
 * When the test ends, the windows it opened are closed and the program's static state is put
 * back, so that the next test starts as the program does.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AxMSWinsockLib;
using SyraRen.NET;
using Xunit;

namespace SyraRen.Tests
{
    public sealed class MenuDePrueba : IDisposable
    {
        public readonly frmMainMenu Menu;

        /// <summary>Exceptions of the handlers, which Program.Main's ThreadException handler would show.</summary>
        public static readonly System.Collections.Generic.List<Exception> Errores = new System.Collections.Generic.List<Exception>();
        private readonly Form[] abiertas = Application.OpenForms.Cast<Form>().ToArray();
        /// <summary>The program's static state (GlobalClass, Usuario, ...), put back after the test.</summary>
        private readonly System.Collections.Generic.Dictionary<FieldInfo, object> estado = typeof(frmMainMenu).Assembly.GetTypes()
            .Where(t => !t.ContainsGenericParameters)
            .SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
            .Where(f => !f.IsLiteral && !f.IsInitOnly)
            .ToDictionary(f => f, f => f.GetValue(null));
        public readonly ServidorDePrueba Servidor = new ServidorDePrueba();

        static MenuDePrueba()
        {
            Application.ThreadException += (s, e) => Errores.Add(e.Exception);
        }

        public MenuDePrueba()
        {
            Menu = new frmMainMenu();
            AxWinsock socket = Campo<AxWinsock>("objWinsock");
            socket.ConnectEvent -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), Menu, "objWinsock_ConnectEvent");

            // frmMainMenu_Load shows the login dialog modally; this timer ticks inside its message
            // loop and logs in through the dialog's own controls.
            Timer login = new Timer { Interval = 100 };
            login.Tick += (s, e) =>
            {
                Form dialogo = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is frmLogin);
                if (dialogo == null) return;
                login.Stop();
                ServidorDePrueba.Login(dialogo, "demo", "demo2024", Servidor.Servidor.PuertoTcp);
            };
            login.Start();
            Menu.Show();
            login.Dispose();
            Esperar(() => socket.CtlState == 7);
        }

        /// <summary>Pumps the message loop until the condition holds; fails after the time.</summary>
        public static void Esperar(Func<bool> condicion, int milisegundos = 10000, [System.Runtime.CompilerServices.CallerFilePath] string archivo = "", [System.Runtime.CompilerServices.CallerLineNumber] int linea = 0)
        {
            DateTime limite = DateTime.Now.AddMilliseconds(milisegundos);
            while (!condicion())
            {
                Assert.True(DateTime.Now < limite, "timed out at " + System.IO.Path.GetFileName(archivo) + ":" + linea);
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>A field of the main window, private ones included.</summary>
        public T Campo<T>(string nombre)
        {
            return (T)typeof(frmMainMenu).GetField(nombre, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).GetValue(Menu);
        }

        /// <summary>Calls a method of the main window (a handler, private ones included).</summary>
        public object Llamar(string metodo, params object[] argumentos)
        {
            return typeof(frmMainMenu).GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .First(m => m.Name == metodo && m.GetParameters().Length == argumentos.Length)
                .Invoke(Menu, argumentos);
        }

        /// <summary>Calls a click-style handler with (this, EventArgs.Empty).</summary>
        public void Click(string manejador)
        {
            Llamar(manejador, Menu, EventArgs.Empty);
        }

        /// <summary>
        /// Closes the windows the test opened while the main window and the server are still there
        /// (their closing handlers call the main window), so none is left for the next test.
        /// </summary>
        public void Dispose()
        {
            foreach (Form ventana in Application.OpenForms.Cast<Form>().Except(abiertas).Where(f => f != Menu).Reverse().ToList())
            {
                ventana.Close();
                Liberar(ventana);
            }
            foreach (Exception error in Errores) Console.WriteLine("ThreadException: " + error);
            Errores.Clear();
            Campo<AxWinsock>("objWinsock").Close();
            Menu.Hide();
            // The dialogs the main window keeps in its fields (Ventana...), shown or not.
            foreach (FieldInfo campo in typeof(frmMainMenu).GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Where(f => typeof(Form).IsAssignableFrom(f.FieldType)))
            {
                Form ventana = (Form)campo.GetValue(Menu);
                if (ventana != null && !ventana.IsDisposed) Liberar(ventana);
            }
            Liberar(Menu);
            // Under Mono every window that got a handle stays in NativeWindow's table until it is
            // disposed: the dialogs the program closed but kept are disposed here too.
            System.Collections.Hashtable ventanas = (System.Collections.Hashtable)typeof(NativeWindow).GetField("window_collection", BindingFlags.Static | BindingFlags.NonPublic)?.GetValue(null);
            if (ventanas != null)
            {
                foreach (Form ventana in ventanas.Keys.Cast<IntPtr>().Select(Control.FromHandle).OfType<Form>().Where(f => !f.IsDisposed).ToList()) Liberar(ventana);
            }
            Servidor.Dispose();
            foreach (var campo in estado) campo.Key.SetValue(null, campo.Value);
            // The fonts and images the test's windows left are freed here, while this thread
            // waits: libgdiplus frees them on the finalizer thread, and one freed while the next
            // test made fonts crashed the process (double free in GdipDeleteFont).
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// Disposes a window after the dialogs it owns (closed dialogs are hidden, not disposed):
        /// under Mono a window left to its finalizer detaches from its disposed owner and throws.
        /// </summary>
        private static void Liberar(Form ventana)
        {
            foreach (Form propia in ventana.OwnedForms) Liberar(propia);
            ventana.Dispose();
        }
    }

    /// <summary>The dialog helpers of the job tests: find a control, act inside a modal loop, answer a message box.</summary>
    public abstract class PruebaDeDialogos
    {
        protected static T Control<T>(Form forma, string nombre) where T : Control
        {
            return (T)forma.Controls.Find(nombre, true)[0];
        }

        /// <summary>A private method of a form, called as the form calls it.</summary>
        protected static object Llamar(object forma, string metodo, params object[] argumentos)
        {
            return forma.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(forma, argumentos);
        }

        /// <summary>Runs the action when a form of type T opens (inside a modal loop).</summary>
        protected static Timer AlAbrir<T>(Action<T> accion) where T : Form
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T forma = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (forma == null) return;
                timer.Stop();
                try
                {
                    accion(forma);
                }
                catch
                {
                    // The dialog must not stay open for the next test.
                    forma.Close();
                    throw;
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>Answers the next message box with the given button and keeps its caption.</summary>
        protected static Timer Responder(DialogResult respuesta, System.Collections.Generic.List<string> titulos = null)
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form caja = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible);
                if (caja == null) return;
                timer.Stop();
                if (titulos != null) titulos.Add(caja.Text);
                caja.DialogResult = respuesta;
            };
            timer.Start();
            return timer;
        }
    }

    [Collection("Servidor")]
    public class MenuPrincipalTests
    {
        [Fact]
        public void La_ventana_principal_abre_con_su_barra_sus_pestanas_y_conectada()
        {
            using (MenuDePrueba prueba = new MenuDePrueba())
            {
                Assert.True(prueba.Campo<ToolStrip>("toolbarPrincipal").Items.Count > 10);
                Assert.True(prueba.Campo<TabControl>("tabControlPrincipal").TabPages.Count >= 2);
                Assert.Equal("127.0.0.1", GlobalClass.IPServidor);
                Assert.Equal(7, prueba.Campo<AxWinsock>("objWinsock").CtlState);
            }
        }
    }
}
