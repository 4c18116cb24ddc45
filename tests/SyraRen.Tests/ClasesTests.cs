/*
 * Tests of the program's own helper classes, through the real classes: the code conversions and
 * look-ups of Function, the server connection of the trip-import and route windows
 * (ConexionServidor) against a local listener, the log (Bitacora) and the map capability probe
 * (CapacidadesMapa), and the two text tables (TextosApp).
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using SyraRen.NET;
using SyraRen.NET.Clases;
using SyraRen.NET.Recursos;
using Xunit;

namespace SyraRen.Tests
{
    /// <summary>
    /// Each test calls Function's static members with literal codes and compares the exact text or
    /// flag returned, so no window or connection is needed.
    /// </summary>
    public class FunctionTests
    {
        /// <summary>
        /// Worked cases: 5.7 drops its fraction to "5m"; 135 is 2 hours and 15 minutes; 3000 is two
        /// days of 1440 minutes plus 120, so "2d 2h 0m" keeps a zero minute part; -90 puts the sign
        /// on the first part only, giving "-1h 30m".
        /// </summary>
        [Theory]
        [InlineData(5.7, "5m")]
        [InlineData(135, "2h 15m")]
        [InlineData(3000, "2d 2h 0m")]
        [InlineData(-90, "-1h 30m")]
        public void MinutesToString_da_dias_horas_y_minutos(double minutos, string esperado)
        {
            Assert.Equal(esperado, Function.MinutesToString(minutos));
        }

        [Fact]
        public void IsNumeric_acepta_lo_que_double_Parse_acepta()
        {
            // The thread's culture decides which decimal and group separators double.Parse
            // accepts, and later tests may run on this same thread, so the culture is saved here
            // and put back in the finally block.
            CultureInfo anterior = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US"); // as frmMainMenu_Load sets it
            try
            {
                Assert.True(Function.IsNumeric("12.5"));
                Assert.True(Function.IsNumeric("-3"));
                // Under en-US the comma is a group separator, so "1,234.5" counts as a number;
                // empty text and null are both expected to give false rather than throw.
                Assert.True(Function.IsNumeric("1,234.5"));
                Assert.False(Function.IsNumeric("12a"));
                Assert.False(Function.IsNumeric(""));
                Assert.False(Function.IsNumeric(null));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = anterior;
            }
        }

        /// <summary>
        /// Every code is checked against all three predicates, so a code that matched two sensor
        /// kinds would fail; "C" is expected to match none of them.
        /// </summary>
        [Fact]
        public void Cada_codigo_de_entrada_analogica_es_de_un_solo_tipo()
        {
            Assert.True(Function.IsFuelSensor("0"));
            Assert.False(Function.IsTemperatureSensor("0") || Function.IsBatterySensor("0"));
            foreach (string temperatura in new[] { "1", "2", "7" })
            {
                Assert.True(Function.IsTemperatureSensor(temperatura));
                Assert.False(Function.IsFuelSensor(temperatura) || Function.IsBatterySensor(temperatura));
            }
            Assert.True(Function.IsBatterySensor("3"));
            Assert.False(Function.IsFuelSensor("3") || Function.IsTemperatureSensor("3"));
            Assert.False(Function.IsFuelSensor("C") || Function.IsTemperatureSensor("C") || Function.IsBatterySensor("C"));
        }

        [Fact]
        public void GetCANbusBrand_por_clase_y_si_no_por_numero_de_campos()
        {
            Assert.True(Function.IsCANbusGPS("70"));
            Assert.False(Function.IsCANbusGPS("1"));
            // The unit's class decides first: class 18 and class 49 give a brand even with an
            // empty field string, while class 1 falls back to counting fields.
            Assert.Equal(MarcaGPS.Syrus, Function.GetCANbusBrand("18", "", '|'));
            Assert.Equal(MarcaGPS.Ruptela, Function.GetCANbusBrand("49", "", '|'));
            // Eight fields, as many as the Cellocator labels, split on the caller's separator.
            Assert.Equal(MarcaGPS.Cellocator, Function.GetCANbusBrand("1", "1;2;3;4;5;6;7;8", ';'));
            // The same text split on '|' is a single field, so no brand is found; null field text
            // also gives Ninguno instead of throwing.
            Assert.Equal(MarcaGPS.Ninguno, Function.GetCANbusBrand("1", "1;2;3;4;5;6;7;8", '|'));
            Assert.Equal(MarcaGPS.Ninguno, Function.GetCANbusBrand("1", null, '|'));
        }

        [Fact]
        public void EncryptV1_lleva_el_valor_tal_cual_o_en_hexadecimal()
        {
            // EncryptV1 is expected to return its input unchanged, and EncryptV1Hex to write each
            // character as two hex digits ("v" as 76, "1" as 31) and to turn null into an empty
            // string.
            Assert.Equal("SERVERCCVC13", Function.EncryptV1("SERVERCCVC13"));
            Assert.Equal("7631", Function.EncryptV1Hex("v1"));
            Assert.Equal("", Function.EncryptV1Hex(null));
        }

        [Fact]
        public void Estado_TCP_de_la_unidad()
        {
            // The expected texts are taken from TextosApp, so the checks follow the current
            // language: code 7 gives the connected text alone, code 9 the lost text after the
            // given prefix and a space, and any other code "N/A".
            Assert.Equal(TextosApp.Get("UI_CONEXION_CONECTADO"), Function.GetTCPConnectionStatusDescription("7"));
            Assert.Equal("TCP " + TextosApp.Get("UI_CONEXION_PERDIDA"), Function.GetTCPConnectionStatusDescription("9", "TCP"));
            Assert.Equal("N/A", Function.GetTCPConnectionStatusDescription("x"));
        }

        [Fact]
        public void Eventos_del_historial()
        {
            // An unknown event number such as 9999 is expected to give an empty description and an
            // empty script name rather than an error.
            Assert.Equal("Ignicion ON", Function.GetEventDescription(69));
            Assert.Equal("", Function.GetEventDescription(9999));
            Assert.Equal("", Function.GetScriptName(9999));

            // Event 65 gives the sensor icon over a previous OFF icon, and event 69 keeps a
            // previous sensor icon; otherwise event 69 picks the stop icon when the fourth
            // argument is "0" and the ON icon when it is "40".
            Assert.Equal("Punto_Sensor_ON.png", Function.GetEventIcon(65, "Punto_OFF.png", "0", "0"));
            Assert.Equal("Punto_Sensor_ON.png", Function.GetEventIcon(69, "Punto_Sensor_ON.png", "1", "40"));
            Assert.Equal("Punto_ON_Stop.png", Function.GetEventIcon(69, "Punto_OFF.png", "1", "0"));
            Assert.Equal("Punto_ON.png", Function.GetEventIcon(69, "Punto_OFF.png", "1", "40"));
            Assert.Equal("Punto_OFF.png", Function.GetEventIcon(53, "Punto_ON.png", "0", "0"));
        }
    }

    /// <summary>
    /// ConexionServidor is driven against a real TcpListener on the loopback address while this
    /// thread's Form pumps messages, so the checks cover the socket, the CtlState number and the
    /// thread each event runs on.
    /// </summary>
    public class ConexionServidorTests
    {
        [Fact]
        public void Conecta_envia_recibe_y_cierra_con_eventos_en_el_hilo_de_la_ventana()
        {
            // Port 0 lets the system choose a free port, which is then read back from
            // LocalEndpoint.
            TcpListener servidor = new TcpListener(IPAddress.Loopback, 0);
            servidor.Start();
            int puerto = ((IPEndPoint)servidor.LocalEndpoint).Port;
            try
            {
                using (Form ventana = new Form())
                {
                    // Reading Handle creates the native window before connecting; the value is not
                    // used again, and the handlers below record whether any event arrives off this
                    // thread while Esperar pumps messages.
                    IntPtr manija = ventana.Handle;
                    int hiloVentana = Thread.CurrentThread.ManagedThreadId;
                    bool enOtroHilo = false;
                    List<string> eventos = new List<string>();
                    StringBuilder recibido = new StringBuilder();

                    ConexionServidor conexion = new ConexionServidor();
                    // Each handler ORs in its own thread check, so a single event raised on
                    // another thread is enough to fail the final assertion.
                    conexion.ConnectEvent += (s, e) => { eventos.Add("conectado"); enOtroHilo |= Thread.CurrentThread.ManagedThreadId != hiloVentana; };
                    conexion.DataArrival += (s, e) => { recibido.Append(e.Datos); enOtroHilo |= Thread.CurrentThread.ManagedThreadId != hiloVentana; };
                    conexion.CloseEvent += (s, e) => { eventos.Add("cerrado"); enOtroHilo |= Thread.CurrentThread.ManagedThreadId != hiloVentana; };
                    conexion.Error += (s, e) => eventos.Add("error");

                    conexion.Connect("127.0.0.1", puerto.ToString());
                    using (TcpClient lado = servidor.AcceptTcpClient())
                    {
                        Esperar(() => eventos.Contains("conectado"));
                        Assert.Equal(7, conexion.CtlState);

                        NetworkStream flujo = lado.GetStream();
                        conexion.SendData("RTC|12|");
                        byte[] bufer = new byte[64];
                        int leidos = 0;
                        // TCP can deliver the seven bytes of "RTC|12|" across several reads, so
                        // reading goes on until all seven are in the buffer.
                        while (leidos < 7)
                        {
                            leidos += flujo.Read(bufer, leidos, bufer.Length - leidos);
                        }
                        Assert.Equal("RTC|12|", Encoding.ASCII.GetString(bufer, 0, leidos));

                        byte[] respuesta = Encoding.ASCII.GetBytes("RTCOK|12|$@");
                        flujo.Write(respuesta, 0, respuesta.Length);
                        // DataArrival may fire more than once for one write, so the handler
                        // appends and the wait compares the whole accumulated text.
                        Esperar(() => recibido.ToString() == "RTCOK|12|$@");
                    }

                    // Disposing the accepted client closes the server side, which is what raises
                    // CloseEvent; the state then reads 8 until Close brings it to 0.
                    Esperar(() => eventos.Contains("cerrado"));
                    Assert.Equal(8, conexion.CtlState);
                    conexion.Close();
                    Assert.Equal(0, conexion.CtlState);
                    Assert.DoesNotContain("error", eventos);
                    Assert.False(enOtroHilo);
                }
            }
            finally
            {
                servidor.Stop();
            }
        }

        [Fact]
        public void Sin_servidor_avisa_Error_y_no_deja_enviar()
        {
            // Starting and then stopping a listener yields a port that was free a moment ago and
            // now has no one listening, so the connection attempt is refused.
            TcpListener libre = new TcpListener(IPAddress.Loopback, 0);
            libre.Start();
            int puerto = ((IPEndPoint)libre.LocalEndpoint).Port;
            libre.Stop(); // nothing listens there any more

            using (Form ventana = new Form())
            {
                IntPtr manija = ventana.Handle;
                ConexionServidor conexion = new ConexionServidor();
                bool error = false;
                conexion.Error += (s, e) => error = e.Excepcion != null;

                conexion.Connect("127.0.0.1", puerto.ToString());
                Esperar(() => error);
                Assert.Equal(9, conexion.CtlState);
                // After the failed connection, state 9 is expected and SendData throws
                // InvalidOperationException instead of writing.
                Assert.Throws<InvalidOperationException>(() => conexion.SendData("RGF"));
            }
        }

        /// <summary>
        /// Pumps the window's messages until the condition holds, for at most ten seconds.
        /// </summary>
        private static void Esperar(Func<bool> condicion)
        {
            // The final Assert.True re-checks the condition, so running out of time fails the test
            // instead of letting it pass silently.
            DateTime limite = DateTime.Now.AddSeconds(10);
            while (!condicion() && DateTime.Now < limite)
            {
                // DoEvents runs the messages queued for this thread, which is how events delivered
                // on the window's thread reach the handlers while the test waits; the short sleep
                // keeps the loop from spinning.
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.True(condicion());
        }
    }

    public class BitacoraTests
    {
        [Fact]
        public void Escribe_en_su_carpeta_y_la_comprime_en_el_escritorio()
        {
            // A fresh GUID in each message keeps these lines apart from anything earlier runs
            // wrote to the same day's log.
            string marca = Guid.NewGuid().ToString("N");
            Bitacora.Info("ClasesTests", "info " + marca);
            Bitacora.Error(new InvalidOperationException("falla " + marca), "ClasesTests", "detalle " + marca);

            // One log file per day is expected inside Bitacora.Carpeta, named after today's date.
            string hoy = Path.Combine(Bitacora.Carpeta, "bitacora-" + DateTime.Now.ToString("yyyy-MM-dd") + ".log");
            // FileShare.ReadWrite lets this read open the file even while another handle still has
            // it open for writing.
            string texto = Leer(File.Open(hoy, FileMode.Open, FileAccess.Read, FileShare.ReadWrite));
            Assert.Contains("INFO ClasesTests: info " + marca, texto);
            Assert.Contains("ERROR ClasesTests: detalle " + marca, texto);
            // An error entry is expected to carry both the caller's detail line and the
            // exception's type and message.
            Assert.Contains("InvalidOperationException: falla " + marca, texto);

            // The returned path is expected on the desktop, with today's log stored in the zip
            // under its plain file name; the zip is deleted in finally so a failed check does not
            // leave it behind.
            string zip = Bitacora.ComprimirEnEscritorio();
            try
            {
                Assert.Equal(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory), Path.GetDirectoryName(zip));
                using (ZipArchive archivo = ZipFile.OpenRead(zip))
                {
                    ZipArchiveEntry entrada = archivo.GetEntry(Path.GetFileName(hoy));
                    Assert.NotNull(entrada);
                    Assert.Contains("info " + marca, Leer(entrada.Open()));
                }
            }
            finally
            {
                File.Delete(zip);
            }
        }

        /// <summary>
        /// Disposing the StreamReader also closes the stream it wraps, which releases the log file
        /// or the zip entry.
        /// </summary>
        private static string Leer(Stream flujo)
        {
            using (StreamReader lector = new StreamReader(flujo))
            {
                return lector.ReadToEnd();
            }
        }
    }

    public class CapacidadesMapaTests
    {
        /// <summary>
        /// Only a JSON true turns a flag on: false, the string "si" and a missing key all leave it
        /// off, and ToString lists the version and then the names of the flags that are on.
        /// </summary>
        [Fact]
        public void Leer_toma_solo_las_banderas_verdaderas()
        {
            CapacidadesMapa capacidades = CapacidadesMapa.Leer(
                "{\"version\":2,\"unidadesPersistentes\":true,\"animacion\":false,\"seguirUnidad\":true,\"actualizarUnidades\":\"si\"}");

            Assert.True(capacidades.UnidadesPersistentes);
            Assert.False(capacidades.Animacion);
            Assert.True(capacidades.SeguirUnidad);
            Assert.False(capacidades.ActualizarUnidades);
            Assert.False(capacidades.Clima);
            Assert.Equal("version 2: UnidadesPersistentes, SeguirUnidad", capacidades.ToString());
        }

        [Fact]
        public void Leer_sin_objeto_da_Ninguna_y_texto_invalido_falla()
        {
            // Both "null" and empty text give the shared Ninguna instance itself (checked with
            // Assert.Same), while malformed JSON lets Newtonsoft's reader exception reach the
            // caller.
            Assert.Same(CapacidadesMapa.Ninguna, CapacidadesMapa.Leer("null"));
            Assert.Same(CapacidadesMapa.Ninguna, CapacidadesMapa.Leer(""));
            Assert.Throws<Newtonsoft.Json.JsonReaderException>(() => CapacidadesMapa.Leer("{no es json"));
        }
    }

    public class TextosTests
    {
        /// <summary>
        /// Every key that a built file of src/ names (TextosApp.Get/Format, Mensajes) has its text,
        /// and the two tables hold the same keys, the Texto enumeration's included.
        /// </summary>
        [Fact]
        public void Cada_llave_que_usa_el_codigo_tiene_texto_en_los_dos_idiomas()
        {
            Assert.Empty(TextosApp.ValidarLlaves());
            // The repository root is taken as five folders above the test's output folder, so the
            // test depends on that build layout.
            string raiz = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", ".."));
            // Files that the project removes with Compile Remove are not built, so the keys named
            // only in them are skipped.
            HashSet<string> fuera = new HashSet<string>(Regex.Matches(File.ReadAllText(Path.Combine(raiz, "SyraRen.NET.csproj")), "Compile Remove=\"([^\"]+)\"")
                .Cast<Match>().Select(m => m.Groups[1].Value));
            List<string> faltan = new List<string>();
            foreach (string archivo in Directory.GetFiles(Path.Combine(raiz, "src"), "*.cs", SearchOption.AllDirectories))
            {
                // The path is made relative to the root with forward slashes so it matches the
                // form used in the project file.
                if (fuera.Contains(archivo.Substring(raiz.Length + 1).Replace('\\', '/'))) continue;
                // Only a literal key of capitals, digits and underscores given as the first
                // argument is matched; keys built at run time are not seen by this check.
                foreach (Match llave in Regex.Matches(File.ReadAllText(archivo), "(?:TextosApp\\.(?:Get|Format)|Mensajes\\.\\w+)\\(\\s*\"([A-Z0-9_]+)\"\\s*[,)]"))
                {
                    // Get with false is expected to return the key itself when there is no text
                    // for it, so an answer equal to the key marks a missing text.
                    if (TextosApp.Get(llave.Groups[1].Value, false) == llave.Groups[1].Value) faltan.Add(Path.GetFileName(archivo) + ": " + llave.Groups[1].Value);
                }
            }
            Assert.Empty(faltan);
        }
    }
}
