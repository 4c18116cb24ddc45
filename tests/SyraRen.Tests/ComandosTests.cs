/*
 * Tests of the remote commands to units through the main window's own code, logged in to the
 * fleet server stand-in (MenuDePrueba): the command panel (outputs 1 to 5, lock, vehicle off and
 * on, auto-off, anti-theft, anti-jammer, fatigue, odometer and hour meter, reset trip, out of and
 * in operation, the statistics flag), the unit panel's queries (anti-jammer, anti-assault,
 * jamming), the door piston, the unit context menu (door by ignition pulse, reset, operation,
 * next sub-cycle), the operation dashboard's resets and the isolated unit windows. Each test
 * checks the exact line the stand-in received and the command log (dgGridViewCommands), where the
 * stand-in's answer (FWD) is written too. Modal dialogs (confirmations, the command password) are
 * worked from a timer that finds them open, as MenuDePrueba does with the login.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using AxMSWinsockLib;
using SyraRen.NET;
using Xunit;

namespace SyraRen.Tests
{
    /// <summary>
    /// Tests of one xUnit collection never run in parallel with each other, which these need
    /// because they change static settings such as GlobalClass.NombrePC, GlobalClass.Idioma and
    /// GlobalClass.PermisoComandos.
    /// </summary>
    [Collection("Servidor")]
    public class ComandosTests
    {
        /// <summary>User and password of the session, each right-aligned in 10.</summary>
        private const string Cuenta = "      demo  demo2024";

        /// <summary>The PC name the tests set, right-aligned in 20.</summary>
        private const string PC = "           PC-PRUEBA";

        /// <summary>
        /// The main window with the user's units listed (the first live-data answer) and the unit
        /// picked in the command panel's combo.
        /// </summary>
        private static MenuDePrueba Abrir(string unidad = "101")
        {
            MenuDePrueba prueba = new MenuDePrueba();
            // The PC name is set before the first request so every line built afterwards ends with
            // the field that PC expects.
            GlobalClass.NombrePC = "PC-PRUEBA";
            // EnviarRDR is called by name; the wait for three rows is the first live-data answer,
            // which lists the user's units (101, 102 and 103 are used below).
            prueba.Llamar("EnviarRDR");
            MenuDePrueba.Esperar(() => prueba.Menu.dgGridViewVehicles.RowCount == 3);
            // The unit picked in this combo is the one the command panel's buttons address.
            prueba.Campo<ComboBox>("comVehiculosComandos").SelectedItem = unidad;
            return prueba;
        }

        /// <summary>A right click on the unit's number, which opens its context menu.</summary>
        private static void MenuDeLaUnidad(MenuDePrueba prueba, string unidad)
        {
            DataGridView grid = prueba.Menu.dgGridViewVehicles;
            // Single throws when the unit is listed twice or not at all, so a wrong listing fails
            // here rather than later.
            int fila = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Vehicle_ID"].Value.ToString() == unidad).Index;
            // The event arguments name the Vehicle_ID column and the unit's row with the right
            // button; the assertion then checks that the handler attached the unit context menu to
            // the grid.
            prueba.Llamar("dgGridViewVehicles_CellMouseDown", grid, new DataGridViewCellMouseEventArgs(grid.Columns["Vehicle_ID"].Index, fila, 0, 0, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0)));
            Assert.Same(prueba.Campo<ContextMenuStrip>("ContextMenuStrip1"), grid.ContextMenuStrip);
        }

        /// <summary>The prefixes of the commands to units.</summary>
        private static readonly string[] Prefijos =
        {
            "ON", "OF", "ION", "IOF", "RST", "ROO", "RAO", "RTO", "RTB", "RTM", "UCL", "MDG|", "RJM|", "DON|", "DOF|",
            "AR", "AJ", "MF", "AOD", "AHO", "SSC"
        };

        /// <summary>
        /// The commands to units the stand-in received after its first desde commands (the polls
        /// and requests the window sends meanwhile left out).
        /// </summary>
        private static string[] Recibidos(MenuDePrueba prueba, int desde)
        {
            // desde is a count of every received line, polls included (see Cuantos), so skipping
            // comes before the prefix filter; "ON" and "OF" also match the numbered outputs such
            // as ON4, and the pipe-separated commands keep their bar in the prefix.
            return prueba.Servidor.Servidor.ComandosRecibidos.Skip(desde).Where(c => Prefijos.Any(p => c.StartsWith(p))).ToArray();
        }

        private static int Cuantos(MenuDePrueba prueba)
        {
            // This is the length of the whole list, not only of commands to units, so it pairs
            // with Skip in Recibidos.
            return prueba.Servidor.Servidor.ComandosRecibidos.Length;
        }

        /// <summary>Waits until n commands to units arrived after desde and returns them.</summary>
        private static string[] EsperarRecibidos(MenuDePrueba prueba, int desde, int n, int milisegundos = 5000)
        {
            // The wait is for at least n lines, and the whole filtered list is returned, so an
            // equality check also catches extra commands that arrived by then.
            MenuDePrueba.Esperar(() => Recibidos(prueba, desde).Length >= n, milisegundos);
            return Recibidos(prueba, desde);
        }

        /// <summary>The lines of the command log.</summary>
        private static string[] Bitacora(MenuDePrueba prueba)
        {
            // An empty cell reads as an empty string, so the Contains checks never meet null.
            return prueba.Campo<DataGridView>("dgGridViewCommands").Rows.Cast<DataGridViewRow>()
                .Select(r => (r.Cells["Command_"].Value ?? "").ToString()).ToArray();
        }

        /// <summary>Waits for the stand-in's answer to reach the command log.</summary>
        private static void EsperarRespuesta(MenuDePrueba prueba, string respuesta)
        {
            MenuDePrueba.Esperar(() => Bitacora(prueba).Contains(respuesta));
        }

        /// <summary>
        /// Runs accion on the next shown window that cual picks, on that window's own thread (a
        /// modal dialog runs its own message loop).
        /// </summary>
        private static void AlAbrir(Func<Form, bool> cual, Action<Form> accion)
        {
            // A Windows Forms timer ticks from the message loop of its thread, and a modal
            // dialog's own loop keeps pumping those messages, so the tick can find a dialog while
            // the click that opened it is still blocked inside it; callers therefore arm AlAbrir
            // before the click.
            Timer reloj = new Timer { Interval = 50 };
            reloj.Tick += (s, e) =>
            {
                // Only visible forms count, so a matching form that is not shown yet is passed
                // over until a later tick.
                Form ventana = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && cual(f));
                if (ventana == null) return;
                // Stopping and disposing at the first match makes each call act on one window
                // only; a second dialog needs a second call.
                reloj.Stop();
                reloj.Dispose();
                // BeginInvoke queues the action to run after this tick returns, on the thread that
                // owns the window.
                ventana.BeginInvoke(new Action(() => accion(ventana)));
            };
            reloj.Start();
        }

        /// <summary>Answers the next message box (Mensajes.Confirmar) with Yes or No.</summary>
        private static void Confirmar(bool si = true)
        {
            // The form is matched by its type name; setting DialogResult on a modal form closes it
            // with that result, which the confirmation then reads as the answer.
            AlAbrir(f => f.GetType().Name == "MessageBoxForm", f => f.DialogResult = si ? DialogResult.Yes : DialogResult.No);
        }

        /// <summary>The thread the last password dialog ran on.</summary>
        private static System.Threading.Thread hiloDeLaClave;

        /// <summary>
        /// Types the command password in the next frmPasswordComandoRemoto and presses OK, with
        /// the cut-off speed ticked when one is given; a null password presses Cancel.
        /// </summary>
        private static void Password(string clave, int velocidad = 0)
        {
            AlAbrir(f => f is frmPasswordComandoRemoto, f =>
            {
                // Recorded so that a test can check which thread showed the password dialog.
                hiloDeLaClave = System.Threading.Thread.CurrentThread;
                if (clave == null)
                {
                    ((Button)f.Controls.Find("cmdCancel", true)[0]).PerformClick();
                    return;
                }
                ((TextBox)f.Controls.Find("txtPassword", true)[0]).Text = clave;
                if (velocidad > 0)
                {
                    ((frmPasswordComandoRemoto)f).chkVelocidadApagado.Checked = true;
                    ((frmPasswordComandoRemoto)f).txtVelocidadApagado.Value = velocidad;
                }
                ((Button)f.Controls.Find("cmdOK", true)[0]).PerformClick();
            });
        }

        #region The command panel

        [Fact]
        public void Salida_4_se_enciende_y_se_apaga_sola_a_los_segundos_indicados()
        {
            using (MenuDePrueba prueba = Abrir())
            {
                int antes = Cuantos(prueba);
                // One second makes the handler send the off by itself after the on.
                prueba.Campo<NumericUpDown>("txtSegundosSalida4").Value = 1;

                prueba.Click("cmdInput4ON_Click");

                // Worked layout: the three-letter command, the unit right-aligned in six ("
                // 101"), the account and then the PC name.
                Assert.Equal(new[] { "ON4   101" + Cuenta + PC }, EsperarRecibidos(prueba, antes, 1));
                DateTime encendida = DateTime.Now;
                Assert.Equal(new[] { "ON4   101" + Cuenta + PC, "OF4   101" + Cuenta + PC }, EsperarRecibidos(prueba, antes, 2));
                // The 800 ms floor leaves slack below the one second set above, for timer
                // resolution.
                Assert.True(DateTime.Now - encendida > TimeSpan.FromMilliseconds(800));
                // The test server's answer comes after the sending, so waiting for it also lets
                // the log lines checked next be written.
                EsperarRespuesta(prueba, "101: Command OF4 Sent");
                Assert.Contains("101: Activando salida 4...", Bitacora(prueba));
                Assert.Contains("101: Desactivando salida 4...", Bitacora(prueba));
            }
        }

        [Fact]
        public void Salida_5_se_enciende_y_su_boton_la_apaga()
        {
            using (MenuDePrueba prueba = Abrir("102"))
            {
                int antes = Cuantos(prueba);

                prueba.Click("cmdInput5ON_Click");
                // Waiting for the on before pressing the off keeps the order of the two lines
                // fixed.
                EsperarRecibidos(prueba, antes, 1);
                prueba.Click("cmdInput5OFF_Click");

                // Without seconds no off follows the on; the off button carries no PC name.
                Assert.Equal(new[] { "ON5   102" + Cuenta + PC, "OF5   102" + Cuenta }, EsperarRecibidos(prueba, antes, 2));
                EsperarRespuesta(prueba, "102: Command OF5 Sent");
            }
        }

        [Fact]
        public void Salidas_1_a_3_se_encienden_y_se_apagan()
        {
            using (MenuDePrueba prueba = Abrir())
            {
                int antes = Cuantos(prueba);

                foreach (string boton in new[] { "cmdActivarSirena", "cmdApagarSirena", "cmdInput2ON", "cmdInput2OFF", "cmdInput3ON", "cmdInput3OFF" })
                {
                    // Counting before each click and waiting for one more line keeps the six lines
                    // in button order.
                    int n = Recibidos(prueba, antes).Length;
                    prueba.Click(boton + "_Click");
                    EsperarRecibidos(prueba, antes, n + 1);
                }

                Assert.Equal(new[]
                {
                    "ON1   101" + Cuenta + PC, "OF1   101" + Cuenta,
                    "ON2   101" + Cuenta + PC, "OF2   101" + Cuenta,
                    "ON3   101" + Cuenta + PC, "OF3   101" + Cuenta
                }, Recibidos(prueba, antes));
                EsperarRespuesta(prueba, "101: Command OF3 Sent");
                Assert.Contains("101: Activando salida 1...", Bitacora(prueba));
            }
        }

        [Fact]
        public void La_chapa_se_abre_y_se_cierra()
        {
            using (MenuDePrueba prueba = Abrir())
            {
                int antes = Cuantos(prueba);

                prueba.Click("cmdAbrirChapa_Click");
                EsperarRecibidos(prueba, antes, 1);
                prueba.Click("cmdCerrarChapa_Click");

                // Opening and closing the lock are both expected as "on" lines, on outputs 1 and
                // 2.
                Assert.Equal(new[] { "ON1   101" + Cuenta + PC, "ON2   101" + Cuenta + PC }, EsperarRecibidos(prueba, antes, 2));
                EsperarRespuesta(prueba, "101: Command ON2 Sent");
            }
        }

        [Fact]
        public void El_vehiculo_se_apaga_con_clave_y_velocidad_y_se_vuelve_a_encender()
        {
            using (MenuDePrueba prueba = Abrir())
            {
                int antes = Cuantos(prueba);

                // Both answers are armed before the click, since the click does not return until
                // the dialogs close; the confirmation is answered first, then the password dialog,
                // each timer waiting for its own window.
                Confirmar();
                Password("clave1", 20);
                prueba.Click("cmdApagarUnidad_Click");
                EsperarRecibidos(prueba, antes, 1);
                // The second press asks for the password again but no confirmation, and sets no
                // cut-off speed, so its line has no speed field; the first carries 20
                // right-aligned in five, "   20".
                Password("clave1");
                prueba.Click("cmdEncenderUnidad_Click");

                // The command password goes as EncryptV1 gives it, right-aligned in 10.
                Assert.Equal(new[]
                {
                    "ION   101" + Cuenta + "    clave1" + "   20" + PC,
                    "IOF   101" + Cuenta + "    clave1" + PC
                }, EsperarRecibidos(prueba, antes, 2));
                EsperarRespuesta(prueba, "101: Command IOF Sent");
                Assert.Contains("101: Solicitud de APAGADO de vehiculo...", Bitacora(prueba));
            }
        }

        [Fact]
        public void El_apagado_automatico_se_activa_y_se_desactiva_con_un_comando_del_equipo()
        {
            using (MenuDePrueba prueba = Abrir())
            {
                int antes = Cuantos(prueba);

                // These go as a pipe-separated MDG line carrying the unit's own command instead of
                // the fixed-width layout; the payloads differ only in their last digit, 1 for on
                // and 0 for off.
                prueba.Click("cmdActivarAutoApagado_Click");
                EsperarRecibidos(prueba, antes, 1);
                prueba.Click("cmdDesactivarAutoApagado_Click");

                Assert.Equal(new[]
                {
                    "MDG|101|>SSSU011<|demo|demo2024|PC-PRUEBA|",
                    "MDG|101|>SSSU010<|demo|demo2024|PC-PRUEBA|"
                }, EsperarRecibidos(prueba, antes, 2));
                EsperarRespuesta(prueba, "101: Command MDG >SSSU010< Sent");
                Assert.Contains("101: Activando auto-apagado...", Bitacora(prueba));
                Assert.Contains("101: Desactivando auto-apagado...", Bitacora(prueba));

                // After the language switch the next press writes its log line from the English
                // table.
                GlobalClass.Idioma = "English";
                prueba.Click("cmdDesactivarAutoApagado_Click");
                Assert.Contains("101: Deactivating Auto-Off...", Bitacora(prueba));
            }
        }

        [Fact]
        public void Anti_robo_anti_jammer_y_fatiga_se_encienden_y_se_apagan()
        {
            using (MenuDePrueba prueba = Abrir())
            {
                int antes = Cuantos(prueba);
                string[] botones = { "cmdActivarAntiRobo", "cmdDesactivarAntiRobo", "cmdActivarAntiJammer", "cmdDesactivarAntiJammer", "cmdActivarMonitoreoFatiga", "cmdDesactivarMonitoreoFatiga" };

                foreach (string boton in botones)
                {
                    // The same count-then-wait pattern as above keeps the six lines in button
                    // order; each feature's switch-on ends in 1 and switch-off in 0.
                    int n = Recibidos(prueba, antes).Length;
                    prueba.Click(boton + "_Click");
                    EsperarRecibidos(prueba, antes, n + 1);
                }

                Assert.Equal(new[] { "AR1", "AR0", "AJ1", "AJ0", "MF1", "MF0" }.Select(p => p + "   101" + Cuenta + PC), Recibidos(prueba, antes));
                EsperarRespuesta(prueba, "101: Command MF0 Sent");
            }
        }

        [Fact]
        public void Odometro_y_horometro_se_actualizan_con_el_valor_escrito()
        {
            using (MenuDePrueba prueba = Abrir())
            {
                int antes = Cuantos(prueba);

                prueba.Campo<TextBox>("txtActualizarOdometro").Text = "152400";
                prueba.Click("cmdActualizarOdometro_Click");
                EsperarRecibidos(prueba, antes, 1);
                // The spaces around the hour meter value are expected to be trimmed before it is
                // right-aligned in ten: " 3400 " becomes six spaces and 3400, as the odometer's
                // six digits take four spaces.
                prueba.Campo<TextBox>("txtActualizarHorometro").Text = " 3400 ";
                prueba.Click("cmdActualizarHorometro_Click");

                Assert.Equal(new[]
                {
                    "AOD   101" + Cuenta + "    152400" + PC,
                    "AHO   101" + Cuenta + "      3400" + PC
                }, EsperarRecibidos(prueba, antes, 2));
                EsperarRespuesta(prueba, "101: Command AHO Sent");
            }
        }

        [Fact]
        public void Reset_trip_del_panel_pide_confirmacion_y_envia_RTO()
        {
            using (MenuDePrueba prueba = Abrir())
            {
                int antes = Cuantos(prueba);

                // RTO carries the account but no PC name.
                Confirmar();
                prueba.Click("cmdResetTrip_Click");

                Assert.Equal(new[] { "RTO   101" + Cuenta }, EsperarRecibidos(prueba, antes, 1));
                EsperarRespuesta(prueba, "101: Command RTO Sent");
            }
        }

        [Fact]
        public void Fuera_y_en_operacion_desde_el_panel()
        {
            using (MenuDePrueba prueba = Abrir("103"))
            {
                int antes = Cuantos(prueba);

                // Both operation commands are confirmed first and carry only the unit, with no
                // account or PC name.
                Confirmar();
                prueba.Click("cmdOutOperation_Click");
                EsperarRecibidos(prueba, antes, 1);
                Confirmar();
                prueba.Click("cmdActiveOperation_Click");

                Assert.Equal(new[] { "ROO   103", "RAO   103" }, EsperarRecibidos(prueba, antes, 2));
                EsperarRespuesta(prueba, "103: Command RAO Sent");
            }
        }

        [Fact]
        public void Enviar_comando_manda_el_calculo_de_estadisticas_elegido()
        {
            using (MenuDePrueba prueba = Abrir())
            {
                int antes = Cuantos(prueba);

                // The chosen radio button decides the last two characters of the line, "01" with
                // statistics and "00" without.
                prueba.Campo<RadioButton>("optIncludeStadisticCalculations").Checked = true;
                prueba.Click("cmdEnviarComandoRemoto_Click");
                EsperarRecibidos(prueba, antes, 1);
                prueba.Campo<RadioButton>("optNotIncludeStadisticCalculations").Checked = true;
                prueba.Click("cmdEnviarComandoRemoto_Click");

                Assert.Equal(new[] { "UCL   101" + Cuenta + "01", "UCL   101" + Cuenta + "00" }, EsperarRecibidos(prueba, antes, 2));
                EsperarRespuesta(prueba, "101: Command UCL Sent");
            }
        }

        #endregion

        #region The unit panel, the door piston and the context menu

        [Fact]
        public void Las_consultas_de_anti_jammer_y_anti_asalto_van_al_equipo()
        {
            using (MenuDePrueba prueba = Abrir())
            {
                int antes = Cuantos(prueba);
                // The device type the queries need; nothing in the program sets it.
                prueba.Campo<Button>("cmdActivarAntiRobo").AccessibleDescription = "SYRUS";

                // Each double-click sends one MDG query; the two payloads differ only in their
                // query number.
                prueba.Click("lblEquipadoAntiJammer_Panel_DoubleClick");
                EsperarRecibidos(prueba, antes, 1);
                prueba.Click("lblEquipadoAntiAsalto_Panel_DoubleClick");

                Assert.Equal(new[]
                {
                    "MDG|101|>QED31?<|demo|demo2024|PC-PRUEBA|",
                    "MDG|101|>QED75?<|demo|demo2024|PC-PRUEBA|"
                }, EsperarRecibidos(prueba, antes, 2));
                EsperarRespuesta(prueba, "101: Command MDG >QED75?< Sent");
            }
        }

        [Fact]
        public void Doble_clic_en_jamming_lo_restablece_en_una_unidad_de_clase_84()
        {
            // The unit's class has to change before the first live-data request, so the window is
            // opened here without Abrir and its steps are repeated after the change.
            using (MenuDePrueba prueba = new MenuDePrueba())
            {
                // The change is made under the data's own Bloqueo, the same lock that other users
                // of that data can take.
                lock (prueba.Servidor.Servidor.Datos.Bloqueo) prueba.Servidor.Servidor.Datos.Unidad("102").Clase = "84";
                GlobalClass.NombrePC = "PC-PRUEBA";
                prueba.Llamar("EnviarRDR");
                MenuDePrueba.Esperar(() => prueba.Menu.dgGridViewVehicles.RowCount == 3);
                int antes = Cuantos(prueba);

                // Both units are tried in turn; only 102, now of class 84, is expected to produce
                // an RJM line, and that line carries the class.
                foreach (string unidad in new[] { "101", "102" })
                {
                    prueba.Menu.dgGridViewVehicles.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Vehicle_ID"].Value.ToString() == unidad).Selected = true;
                    prueba.Click("lblJamming_Panel_DoubleClick");
                }

                Assert.Equal(new[] { "RJM|102|84|demo|demo2024|PC-PRUEBA|" }, EsperarRecibidos(prueba, antes, 1));
                EsperarRespuesta(prueba, "102: Command RJM Sent");
                Assert.Contains("102: Reseteando jamming", Bitacora(prueba));
            }
        }

        [Fact]
        public void El_piston_por_SMS_pide_la_clave_y_se_suelta_a_los_5_segundos()
        {
            using (MenuDePrueba prueba = Abrir())
            {
                int antes = Cuantos(prueba);

                Confirmar();
                Password("clave1");
                // DOF is expected about five seconds after DON, hence the longer eight-second
                // wait.
                prueba.Click("cmdActivarPistonSMS_Click");

                Assert.Equal(new[]
                {
                    "DON|101|demo|demo2024|clave1|0|PC-PRUEBA|",
                    "DOF|101|demo|demo2024|clave1|0|PC-PRUEBA|"
                }, EsperarRecibidos(prueba, antes, 2, 8000));
                EsperarRespuesta(prueba, "101: Command DOF (SMS) Sent");

                // Saying no the next time sends nothing, although the last password is still known.
                Confirmar(false);
                prueba.Click("cmdActivarPistonSMS_Click");
                // A fixed second gives a line sent by mistake time to arrive before the count is
                // checked.
                System.Threading.Thread.Sleep(1000);
                Assert.Equal(2, Recibidos(prueba, antes).Length);
            }
        }

        [Fact]
        public void El_piston_por_TCP_no_se_repite_antes_de_10_segundos()
        {
            using (MenuDePrueba prueba = Abrir())
            {
                int antes = Cuantos(prueba);

                prueba.Click("cmdActivarPistonTCP_Click");
                EsperarRecibidos(prueba, antes, 1);
                prueba.Click("cmdActivarPistonTCP_Click");
                // The OF5 press comes after the second piston press, so once OF5 has arrived
                // anything that press sent would already be in the list ahead of it.
                prueba.Click("cmdInput5OFF_Click");

                // The second press is dropped; the piston's release (DOF|) follows five seconds
                // later, as in the SMS test.
                Assert.Equal(new[] { "DON|101|demo|demo2024||1|PC-PRUEBA|", "OF5   101" + Cuenta }, EsperarRecibidos(prueba, antes, 2));
                EsperarRespuesta(prueba, "101: Command DON (TCP) Sent");
                // Assert.Single with a value counts equal entries, so the door request must be
                // logged exactly once despite the two presses.
                Assert.Single(Bitacora(prueba), "Solicitando apertura de puerta...");
            }
        }

        [Fact]
        public void Abrir_puerta_da_un_pulso_de_ignicion_con_la_clave()
        {
            using (MenuDePrueba prueba = Abrir())
            {
                int antes = Cuantos(prueba);
                MenuDeLaUnidad(prueba, "101");
                // What an earlier command left; the pulse carries the password typed for it.
                GlobalClass.PasswordComandoRemotoEncriptado = "anterior";

                Password("clave1");
                // This menu item asks only for the password; no confirmation is armed.
                prueba.Click("mnuAbrirPuerta_Click");

                string[] pulso = EsperarRecibidos(prueba, antes, 2);
                // Both lines carry the newly typed password, not the older "anterior", and the ION
                // line keeps five blank characters where a cut-off speed would go.
                Assert.Equal(new[] { "ION   101" + Cuenta + "    clave1" + "     " + PC, "IOF   101" + Cuenta + "    clave1" + PC }, pulso);
                // The unit is turned back off four seconds later.
                Assert.Equal("ION   101" + Cuenta + "    clave1" + "     " + PC, EsperarRecibidos(prueba, antes, 3, 8000)[2]);
                Assert.Contains("101: Solicitando apertura de puerta...", Bitacora(prueba));
                // Its dialog ran on the window's thread (under Mono a dialog on the pulse's own
                // thread corrupted the native heap).
                Assert.Same(System.Threading.Thread.CurrentThread, hiloDeLaClave);
            }
        }

        [Fact]
        public void Reset_fuera_y_en_operacion_y_sub_ciclo_desde_el_menu_de_la_unidad()
        {
            using (MenuDePrueba prueba = Abrir())
            {
                int antes = Cuantos(prueba);
                // On unit 102's menu the reset and both operation items each need a confirmation,
                // while the next sub-cycle item sends without one.
                MenuDeLaUnidad(prueba, "102");

                Confirmar();
                prueba.Click("mnuEnviarReset_Click");
                EsperarRecibidos(prueba, antes, 1);
                Confirmar();
                prueba.Click("mnuFueraOperacion_Click");
                EsperarRecibidos(prueba, antes, 2);
                Confirmar();
                prueba.Click("mnuEnOperacion_Click");
                EsperarRecibidos(prueba, antes, 3);
                prueba.Click("mnuSiguienteSubCiclo_Click");

                // Of these four lines only SSC carries the account.
                Assert.Equal(new[] { "RST   102", "ROO   102", "RAO   102", "SSC   102" + Cuenta }, EsperarRecibidos(prueba, antes, 4));
                EsperarRespuesta(prueba, "102: Command SSC Sent");
                Assert.Contains("102: Esperando confirmacion para comando Reset...", Bitacora(prueba));
            }
        }

        [Fact]
        public void El_tablero_de_operacion_resetea_viaje_A_viaje_B_y_mantenimiento()
        {
            using (MenuDePrueba prueba = Abrir())
            {
                // Live mode leaves a unit row selected, which the next lines edit before the
                // dashboard is opened.
                prueba.Click("cmdLive_Click");
                // The stand-in's live record carries no ignition times; "00:00:00" is the
                // dashboard's "none".
                DataGridViewRow fila = prueba.Menu.dgGridViewVehicles.SelectedRows[0];
                fila.Cells["PrimerIgnitionON"].Value = "00:00:00";
                fila.Cells["UltimoIgnitionOFF"].Value = "00:00:00";
                // The dashboards open before the click are recorded so the new one can be picked
                // out with Except.
                frmCANbusDashboard[] previos = Application.OpenForms.OfType<frmCANbusDashboard>().ToArray();
                prueba.Click("cmdDashboardOperacion_Click");
                frmCANbusDashboard tablero = Application.OpenForms.OfType<frmCANbusDashboard>().Except(previos).Single();
                int antes = Cuantos(prueba);

                foreach (Button boton in new[] { tablero.cmdResetTripA, tablero.cmdResetTripB, tablero.cmdResetManto })
                {
                    int n = Recibidos(prueba, antes).Length;
                    Confirmar();
                    boton.PerformClick();
                    EsperarRecibidos(prueba, antes, n + 1);
                }

                // Trip A's reset goes as RTO with the account, while trip B and maintenance send
                // only the unit; afterwards the dashboard shows 0 for the trip A and maintenance
                // odometers.
                Assert.Equal(new[] { "RTO   101" + Cuenta, "RTB   101", "RTM   101" }, Recibidos(prueba, antes));
                Assert.Equal("0", tablero.txtOdometroViajeA.Text);
                Assert.Equal("0", tablero.txtOdometroManto.Text);
                EsperarRespuesta(prueba, "101: Command RTM Sent");

                // Without the connection nothing goes out, and no new notice says it was sent: the
                // same buttons, the unit menu's operation items and the command panel's reset.
                MenuDeLaUnidad(prueba, "101");
                antes = Cuantos(prueba);
                // Earlier commands may already have left notices on this panel, so only the ones
                // added after this point are checked.
                Control.ControlCollection avisos = prueba.Campo<SplitContainer>("splitContainer1").Panel2.Controls;
                SyraRen.NET.Clases.ToastNotificacion[] previas = avisos.OfType<SyraRen.NET.Clases.ToastNotificacion>().ToArray();
                // Closing the window's Winsock control cuts the connection; every press that
                // follows is expected to send nothing.
                prueba.Campo<AxWinsock>("objWinsock").Close();
                foreach (Button boton in new[] { tablero.cmdResetTripA, tablero.cmdResetTripB, tablero.cmdResetManto })
                {
                    Confirmar();
                    boton.PerformClick();
                }
                foreach (string manejador in new[] { "mnuFueraOperacion_Click", "mnuEnOperacion_Click", "cmdResetTrip_Click" })
                {
                    Confirmar();
                    prueba.Click(manejador);
                }

                Assert.Empty(Recibidos(prueba, antes));
                // The notice's text sits in a private field named texto, so it is read through
                // reflection and compared with the COMANDO_ENVIADO_ESPERAR_5_MIN text of the
                // current language.
                System.Reflection.FieldInfo texto = typeof(SyraRen.NET.Clases.ToastNotificacion).GetField("texto", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                Assert.DoesNotContain(avisos.OfType<SyraRen.NET.Clases.ToastNotificacion>().Except(previas),
                    t => (string)texto.GetValue(t) == SyraRen.NET.Recursos.TextosApp.Get("COMANDO_ENVIADO_ESPERAR_5_MIN"));
            }
        }

        #endregion

        #region Isolated unit windows

        [Fact]
        public void Aislar_abre_la_ventana_de_la_unidad_con_sus_datos_y_su_boton_la_apaga()
        {
            // PermisoComandos is static and shared with other tests, so its value is saved here
            // and restored in finally.
            bool permiso = GlobalClass.PermisoComandos;
            GlobalClass.PermisoComandos = true;
            try
            {
                using (MenuDePrueba prueba = Abrir())
                {
                    prueba.Menu.dgGridViewVehicles.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Vehicle_ID"].Value.ToString() == "101").Selected = true;
                    frmMapa[] previos = Application.OpenForms.OfType<frmMapa>().ToArray();

                    prueba.Click("cmdAislarUnidad_Click");

                    frmMapa mapa = Application.OpenForms.OfType<frmMapa>().Except(previos).Single();
                    // The title, the map script, the gauges and the driver button are all expected
                    // to be filled from the test server's record for unit 101.
                    Assert.Equal("(20) 101 / ECO-101", mapa.Text);
                    Assert.True(mapa.cmdApagarUnidad.Visible);
                    Assert.Equal("setCenterAndZoom(\"25.6866\", \"-100.3161\", 14);", mapa.webViewMap.ScriptsEjecutados.Last());
                    Assert.Equal(45, mapa.gaugeTableroVehiculo.CircularGauges["Speedometer"].Pointers["Default"].Value);
                    Assert.Equal(152340.5, mapa.gaugeTableroVehiculo.NumericIndicators["Odometer"].Value);
                    Assert.Equal(310.5, mapa.gaugeTableroVehiculo.NumericIndicators["Gas"].Value);
                    Assert.Equal("Juan Perez", mapa.cmdChofer_Panel.Text);

                    int antes = Cuantos(prueba);
                    Confirmar();
                    Password("clave1");
                    mapa.cmdApagarUnidad.PerformClick();

                    // The isolated window's off button goes through the confirmation and the
                    // password and sends ION with the speed field left blank.
                    Assert.Equal(new[] { "ION   101" + Cuenta + "    clave1" + "     " + PC }, EsperarRecibidos(prueba, antes, 1));
                    EsperarRespuesta(prueba, "101: Command ION Sent");
                    // Disposed here so the window does not remain among Application.OpenForms for
                    // later tests.
                    mapa.Dispose();
                }
            }
            finally
            {
                GlobalClass.PermisoComandos = permiso;
            }
        }

        [Fact]
        public void Aislar_una_unidad_sin_numero_economico_abre_su_ventana()
        {
            using (MenuDePrueba prueba = Abrir())
            {
                DataGridViewRow fila = prueba.Menu.dgGridViewVehicles.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Vehicle_ID"].Value.ToString() == "101");
                // A null economic number is expected to leave the title ending after "/ " rather
                // than to fail.
                fila.Cells["NumeroEconomico"].Value = null;
                fila.Selected = true;
                frmMapa[] previos = Application.OpenForms.OfType<frmMapa>().ToArray();

                prueba.Click("cmdAislarUnidad_Click");

                frmMapa mapa = Application.OpenForms.OfType<frmMapa>().Except(previos).Single();
                Assert.Equal("(20) 101 / ", mapa.Text);
                mapa.Dispose();
            }
        }

        [Fact]
        public void Aislar_de_nuevo_la_misma_unidad_la_recentra_y_hay_a_lo_mas_20_ventanas()
        {
            using (MenuDePrueba prueba = Abrir())
            {
                frmMapa[] previos = Application.OpenForms.OfType<frmMapa>().ToArray();
                for (int i = 0; i < 20; i++)
                {
                    // AislarUnidad is called by name with the unit, an economic number, the two
                    // coordinates later seen in setCenterAndZoom and a last "0"; twenty distinct
                    // units reach the limit.
                    prueba.Llamar("AislarUnidad", (1000 + i).ToString(), "ECO", "25.6", "-100.3", "0");
                }
                // Isolating 1005 again with other coordinates reuses its window and recenters it,
                // while 2000, a twenty-first unit, is expected to get no window.
                prueba.Llamar("AislarUnidad", "1005", "ECO", "25.7", "-100.4", "0");
                prueba.Llamar("AislarUnidad", "2000", "ECO", "25.6", "-100.3", "0");

                frmMapa[] mapas = Application.OpenForms.OfType<frmMapa>().Except(previos).ToArray();
                Assert.Equal(20, mapas.Length);
                Assert.DoesNotContain(mapas, m => m.lblUnitID.Text == "2000");
                Assert.Equal("setCenterAndZoom(\"25.7\", \"-100.4\", 14);", mapas.Single(m => m.lblUnitID.Text == "1005").webViewMap.ScriptsEjecutados.Last());
                foreach (frmMapa mapa in mapas) mapa.Dispose();
            }
        }

        #endregion

        #region Rules the commands rest on

        [Fact]
        public void Sin_conexion_no_se_envia_nada_pero_el_comando_queda_en_la_bitacora()
        {
            using (MenuDePrueba prueba = Abrir())
            {
                int antes = Cuantos(prueba);
                prueba.Campo<AxWinsock>("objWinsock").Close();
                // One second on output 4 means an automatic off would be due during the 1.5 s
                // sleep below.
                prueba.Campo<NumericUpDown>("txtSegundosSalida4").Value = 1;

                prueba.Click("cmdInput4ON_Click");
                prueba.Click("cmdActivarSirena_Click");
                prueba.Click("cmdAbrirChapa_Click");
                prueba.Click("cmdActivarAutoApagado_Click");

                // The sleep outlasts that second and DoEvents lets any due timer tick, so the
                // missing "Desactivando salida 4" line shows the off never ran.
                System.Threading.Thread.Sleep(1500);
                Application.DoEvents();
                Assert.Empty(Recibidos(prueba, antes));
                // The log lines show each press still ran as far as the send.
                Assert.Contains("101: Activando salida 4...", Bitacora(prueba));
                Assert.Contains("101: Activando salida 1...", Bitacora(prueba));
                Assert.DoesNotContain("101: Desactivando salida 4...", Bitacora(prueba));
            }
        }

        [Fact]
        public void Sin_clave_o_sin_confirmar_no_se_apaga_ni_se_enciende_el_vehiculo()
        {
            using (MenuDePrueba prueba = Abrir())
            {
                int antes = Cuantos(prueba);

                // Three refusals: No to the confirmation, Cancel on the password after a Yes, and
                // Cancel on the password for switching on, which asks no confirmation.
                Confirmar(false);
                prueba.Click("cmdApagarUnidad_Click");
                Confirmar();
                Password(null);
                prueba.Click("cmdApagarUnidad_Click");
                Password(null);
                prueba.Click("cmdEncenderUnidad_Click");
                prueba.Click("cmdInput5ON_Click");

                // Only the last command, sent to see that nothing was left behind it.
                Assert.Equal(new[] { "ON5   101" + Cuenta + PC }, EsperarRecibidos(prueba, antes, 1));
            }
        }

        [Fact]
        public void Un_segundo_reset_antes_de_30_minutos_no_se_envia_y_se_pasa_a_SMS()
        {
            using (MenuDePrueba prueba = Abrir())
            {
                int antes = Cuantos(prueba);
                MenuDeLaUnidad(prueba, "101");

                Confirmar();
                // The first reset goes out as RST; the second, confirmed within 30 minutes, is not
                // sent over the connection and the log reports it passed to the SMS subsystem,
                // while the OF5 line shows nothing else went out in between.
                prueba.Click("mnuEnviarReset_Click");
                EsperarRecibidos(prueba, antes, 1);
                Confirmar();
                prueba.Click("mnuEnviarReset_Click");
                prueba.Click("cmdInput5OFF_Click");

                Assert.Equal(new[] { "RST   101", "OF5   101" + Cuenta }, EsperarRecibidos(prueba, antes, 2));
                Assert.Contains("101: Comando reenviado al subsistema SMS...", Bitacora(prueba));
            }
        }

        #endregion
    }
}
