/*
 * Handles the rest of the main window's command panel: outputs 1 to 3 on and off, anti-theft,
 * anti-jammer and fatigue monitoring on and off, turning the vehicle off and on, odometer and
 * hour-meter updates, reset trip, out of and back in operation, the hidden "Send Command" button
 * and the hidden unit-ID combo. They follow the output 4 and 5 handlers: each logs a line to
 * dgGridViewCommands, builds a fixed-width text command for the unit shown in
 * comVehiculosComandos and sends it through objWinsock only while that socket is connected.
 * Outputs 1 to 3 use the output 4 layout with ON1..ON3 and OF1..OF3; outputs 2 and 3 also have a
 * seconds box, so their off command can follow on MyThread like outputs 4 and 5.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using SyraRen.NET.Clases;
using SyraRen.NET.Recursos;

namespace SyraRen.NET
{
    public partial class frmMainMenu : Form
    {
        /// <summary>
        /// Logs texto, then sends prefijo, unit in 6, user in 10, password in 10, then datos, plus
        /// the PC name in 20 when conNombrePC, for the unit shown in comVehiculosComandos, with live
        /// monitoring paused meanwhile as the output 4 and 5 buttons do. For example, output 1 on
        /// for unit 123 sends "ON1   123" followed by the user, password and PC name.
        /// </summary>
        private void EnviarComandoUnidad(string prefijo, string texto, string datos, bool conNombrePC)
        {
            DetenerMonitoreoVivo();

            EscribeEvento(dgGridViewCommands, Texto.NONE, texto, Color.Black);

            strComando = prefijo;
            strComando += comVehiculosComandos.Text.PadLeft(6, ' ');
            strComando += Usuario.UserID.PadLeft(10, ' ');
            strComando += Usuario.Password.PadLeft(10, ' ');
            strComando += datos;
            if (conNombrePC)
            {
                strComando += GlobalClass.NombrePC.PadLeft(20, ' ');
            }

            if (objWinsock.CtlState == 7)
            {
                objWinsock.SendData(strComando);
            }

            IniciarMonitoreoVivo();
        }

        /// <summary>
        /// Output 1 has no seconds box, so its on button schedules no off command. Like the other
        /// off buttons, OF1 carries no PC name.
        /// </summary>
        private void cmdActivarSirena_Click(object sender, EventArgs e)
        {
            EnviarComandoUnidad("ON1", TextosApp.Format("CMD_ACTIVATING_OUTPUT_1", comVehiculosComandos.Text), "", true);
        }

        private void cmdApagarSirena_Click(object sender, EventArgs e)
        {
            EnviarComandoUnidad("OF1", TextosApp.Format("CMD_DEACTIVATING_OUTPUT_1", comVehiculosComandos.Text), "", false);
        }

        /// <summary>
        /// Repeats the output 4 sequence for output 2: log, send ON2, and when txtSegundosSalida2
        /// is above zero, send OF2 that many seconds later from MyThread.
        /// </summary>
        private void cmdInput2ON_Click(object sender, EventArgs e)
        {
            DetenerMonitoreoVivo();

            EscribeEvento(dgGridViewCommands, Texto.NONE, TextosApp.Format("CMD_ACTIVATING_OUTPUT_2", comVehiculosComandos.Text), Color.Black);

            strComando = "ON2";
            strComando += comVehiculosComandos.Text.PadLeft(6, ' ');
            strComando += Usuario.UserID.PadLeft(10, ' ');
            strComando += Usuario.Password.PadLeft(10, ' ');
            strComando += GlobalClass.NombrePC.PadLeft(20, ' ');

            if (objWinsock.CtlState == 7)
            {
                objWinsock.SendData(strComando);

                if (txtSegundosSalida2.Value > 0)
                {
                    strComando = "OF2";
                    strComando += comVehiculosComandos.Text.PadLeft(6, ' ');
                    strComando += Usuario.UserID.PadLeft(10, ' ');
                    strComando += Usuario.Password.PadLeft(10, ' ');
                    strComando += GlobalClass.NombrePC.PadLeft(20, ' ');

                    MyThread = new Thread(new ThreadStart(delegate
                    {
                        EnviarOF2(strComando, int.Parse(txtSegundosSalida2.Value.ToString()) * 1000);
                    }));

                    MyThread.Start();
                }
            }

            IniciarMonitoreoVivo();
        }

        /// <summary>
        /// Output 2 counterpart of EnviarOF4: waits, logs against the unit selected at that
        /// moment and sends only if the socket is connected.
        /// </summary>
        private void EnviarOF2(string Comando, int Milisegundos)
        {
            Thread.Sleep(Milisegundos);

            if (InvokeRequired)
            {
                Invoke(new Action(() => EnviarOF2(Comando, 0)));
                return;
            }

            EscribeEvento(dgGridViewCommands, Texto.NONE, TextosApp.Format("CMD_DEACTIVATING_OUTPUT_2", comVehiculosComandos.Text), Color.Black);

            if (objWinsock.CtlState == 7)
            {
                objWinsock.SendData(Comando);
            }
        }

        private void cmdInput2OFF_Click(object sender, EventArgs e)
        {
            DetenerMonitoreoVivo();

            strComando = "OF2";
            strComando += comVehiculosComandos.Text.PadLeft(6, ' ');
            strComando += Usuario.UserID.PadLeft(10, ' ');
            strComando += Usuario.Password.PadLeft(10, ' ');

            EnviarOF2(strComando, 0);

            IniciarMonitoreoVivo();
        }

        /// <summary>
        /// Repeats the output 4 sequence for output 3: log, send ON3, and when txtSegundosSalida3
        /// is above zero, send OF3 that many seconds later from MyThread.
        /// </summary>
        private void cmdInput3ON_Click(object sender, EventArgs e)
        {
            DetenerMonitoreoVivo();

            EscribeEvento(dgGridViewCommands, Texto.NONE, TextosApp.Format("CMD_ACTIVATING_OUTPUT_3", comVehiculosComandos.Text), Color.Black);

            strComando = "ON3";
            strComando += comVehiculosComandos.Text.PadLeft(6, ' ');
            strComando += Usuario.UserID.PadLeft(10, ' ');
            strComando += Usuario.Password.PadLeft(10, ' ');
            strComando += GlobalClass.NombrePC.PadLeft(20, ' ');

            if (objWinsock.CtlState == 7)
            {
                objWinsock.SendData(strComando);

                if (txtSegundosSalida3.Value > 0)
                {
                    strComando = "OF3";
                    strComando += comVehiculosComandos.Text.PadLeft(6, ' ');
                    strComando += Usuario.UserID.PadLeft(10, ' ');
                    strComando += Usuario.Password.PadLeft(10, ' ');
                    strComando += GlobalClass.NombrePC.PadLeft(20, ' ');

                    MyThread = new Thread(new ThreadStart(delegate
                    {
                        EnviarOF3(strComando, int.Parse(txtSegundosSalida3.Value.ToString()) * 1000);
                    }));

                    MyThread.Start();
                }
            }

            IniciarMonitoreoVivo();
        }

        /// <summary>
        /// Output 3 counterpart of EnviarOF4.
        /// </summary>
        private void EnviarOF3(string Comando, int Milisegundos)
        {
            Thread.Sleep(Milisegundos);

            if (InvokeRequired)
            {
                Invoke(new Action(() => EnviarOF3(Comando, 0)));
                return;
            }

            EscribeEvento(dgGridViewCommands, Texto.NONE, TextosApp.Format("CMD_DEACTIVATING_OUTPUT_3", comVehiculosComandos.Text), Color.Black);

            if (objWinsock.CtlState == 7)
            {
                objWinsock.SendData(Comando);
            }
        }

        private void cmdInput3OFF_Click(object sender, EventArgs e)
        {
            DetenerMonitoreoVivo();

            strComando = "OF3";
            strComando += comVehiculosComandos.Text.PadLeft(6, ' ');
            strComando += Usuario.UserID.PadLeft(10, ' ');
            strComando += Usuario.Password.PadLeft(10, ' ');

            EnviarOF3(strComando, 0);

            IniciarMonitoreoVivo();
        }

        /// <summary>
        /// Anti-theft, anti-jammer and fatigue monitoring are switched like the outputs, with a
        /// prefix of two letters and 1 for on or 0 for off (AR anti-theft, AJ anti-jammer, MF
        /// fatigue), the same on/off digit the auto-off command ends in.
        /// </summary>
        private void cmdActivarAntiRobo_Click(object sender, EventArgs e)
        {
            EnviarComandoUnidad("AR1", TextosApp.Format("CMD_ACTIVATING_ANTI_THEFT", comVehiculosComandos.Text), "", true);
        }

        private void cmdDesactivarAntiRobo_Click(object sender, EventArgs e)
        {
            EnviarComandoUnidad("AR0", TextosApp.Format("CMD_DEACTIVATING_ANTI_THEFT", comVehiculosComandos.Text), "", true);
        }

        private void cmdActivarAntiJammer_Click(object sender, EventArgs e)
        {
            EnviarComandoUnidad("AJ1", TextosApp.Format("CMD_ACTIVATING_ANTI_JAMMER", comVehiculosComandos.Text), "", true);
        }

        private void cmdDesactivarAntiJammer_Click(object sender, EventArgs e)
        {
            EnviarComandoUnidad("AJ0", TextosApp.Format("CMD_DEACTIVATING_ANTI_JAMMER", comVehiculosComandos.Text), "", true);
        }

        private void cmdActivarMonitoreoFatiga_Click(object sender, EventArgs e)
        {
            EnviarComandoUnidad("MF1", TextosApp.Format("CMD_ACTIVATING_FATIGUE_MONITORING", comVehiculosComandos.Text), "", true);
        }

        private void cmdDesactivarMonitoreoFatiga_Click(object sender, EventArgs e)
        {
            EnviarComandoUnidad("MF0", TextosApp.Format("CMD_DEACTIVATING_FATIGUE_MONITORING", comVehiculosComandos.Text), "", true);
        }

        /// <summary>
        /// Turns the vehicle off through the isolated-window handler, which asks for the command
        /// password and cut-off speed and sends ION. That handler reads the unit from its menu
        /// item's Tag as "ID:&lt;unit&gt;", so the unit of the command panel is passed the same way.
        /// </summary>
        private void cmdApagarUnidad_Click(object sender, EventArgs e)
        {
            cmdApagarUnidadAislada_Click(new ToolStripMenuItem() { Tag = "ID:" + comVehiculosComandos.Text }, e);
        }

        /// <summary>
        /// Turns the vehicle back on: after the command password it sends IOF, unit in 6, user in
        /// 10, password in 10, encrypted command password in 10 and PC name in 20, the layout the
        /// door-opening sequence uses.
        /// </summary>
        private void cmdEncenderUnidad_Click(object sender, EventArgs e)
        {
            DetenerMonitoreoVivo();

            GlobalClass.PasswordComandoRemoto = "";
            frmPasswordComandoRemoto formulario = new frmPasswordComandoRemoto();
            formulario.ShowDialog();

            if (GlobalClass.PasswordComandoRemoto != "")
            {
                EscribeEvento(dgGridViewCommands, Texto.NONE, TextosApp.Format("CMD_TURN_ON_VEHICLE_REQUESTED", comVehiculosComandos.Text), Color.Black);

                GlobalClass.PasswordComandoRemotoEncriptado = Function.EncryptV1(GlobalClass.PasswordComandoRemoto);

                strComando = "IOF";
                strComando += comVehiculosComandos.Text.PadLeft(6, ' ');
                strComando += Usuario.UserID.PadLeft(10, ' ');
                strComando += Usuario.Password.PadLeft(10, ' ');
                strComando += GlobalClass.PasswordComandoRemotoEncriptado.PadLeft(10, ' ');
                strComando += GlobalClass.NombrePC.PadLeft(20, ' ');

                if (objWinsock.CtlState == 7)
                {
                    objWinsock.SendData(strComando);
                }
            }

            IniciarMonitoreoVivo();
        }

        /// <summary>
        /// Sends the kilometres typed in txtActualizarOdometro as the unit's new odometer: AOD,
        /// unit in 6, user in 10, password in 10, value in 10 (the box's MaxLength) and PC name
        /// in 20. An empty box sends nothing.
        /// </summary>
        private void cmdActualizarOdometro_Click(object sender, EventArgs e)
        {
            if (txtActualizarOdometro.Text.Trim() == "")
            {
                return;
            }

            EnviarComandoUnidad("AOD", TextosApp.Format("CMD_UPDATING_ODOMETER", comVehiculosComandos.Text, txtActualizarOdometro.Text.Trim()), txtActualizarOdometro.Text.Trim().PadLeft(10, ' '), true);
        }

        /// <summary>
        /// The hour-meter twin of cmdActualizarOdometro_Click, with prefix AHO and the hours typed
        /// in txtActualizarHorometro.
        /// </summary>
        private void cmdActualizarHorometro_Click(object sender, EventArgs e)
        {
            if (txtActualizarHorometro.Text.Trim() == "")
            {
                return;
            }

            EnviarComandoUnidad("AHO", TextosApp.Format("CMD_UPDATING_HOROMETER", comVehiculosComandos.Text, txtActualizarHorometro.Text.Trim()), txtActualizarHorometro.Text.Trim().PadLeft(10, ' '), true);
        }

        /// <summary>
        /// Resets trip A of the unit in the command panel after confirmation, with the command of
        /// the operation dashboard's reset button: RTO, unit in 6, user in 10 and password in 10.
        /// </summary>
        private void cmdResetTrip_Click(object sender, EventArgs e)
        {
            if (Mensajes.Confirmar("CONFIRMAR_RESET_TRIP", comVehiculosComandos.Text))
            {
                EnviarComandoUnidad("RTO", TextosApp.Format("CMD_RESETING_TRIP_A", comVehiculosComandos.Text), "", false);
                if (objWinsock.CtlState == 7)
                {
                    Mensajes.Notificar("COMANDO_ENVIADO_ESPERAR_5_MIN", "NOTIF_COMANDO_ENVIADO", NivelNotificacion.Exito);
                }
            }
        }

        /// <summary>
        /// The context-menu items "Fuera de Operacion" and "En Operacion" act on
        /// strUnidadSeleccionada; these two buttons point it at the unit of the command panel
        /// and run them.
        /// </summary>
        private void cmdOutOperation_Click(object sender, EventArgs e)
        {
            strUnidadSeleccionada = comVehiculosComandos.Text;
            mnuFueraOperacion_Click(sender, e);
        }

        private void cmdActiveOperation_Click(object sender, EventArgs e)
        {
            strUnidadSeleccionada = comVehiculosComandos.Text;
            mnuEnOperacion_Click(sender, e);
        }

        /// <summary>
        /// Sends the command queued in ComandoRemoto (set to UCL by the statistics options) for
        /// the unit in the command panel, with the statistics flag after the password. The
        /// button is never shown.
        /// </summary>
        private void cmdEnviarComandoRemoto_Click(object sender, EventArgs e)
        {
            strComando = ComandoRemoto;
            strComando += comVehiculosComandos.Text.PadLeft(6, ' ');
            strComando += Usuario.UserID.PadLeft(10, ' ');
            strComando += Usuario.Password.PadLeft(10, ' ');
            strComando += CalculoEstadisticas;

            if (objWinsock.CtlState == 7)
            {
                objWinsock.SendData(strComando);
            }
        }

        /// <summary>
        /// Mirror of comNoEconomicosComandos_SelectedIndexChanged for when units are shown by ID:
        /// keeps the two combos on the same index and resets the door buttons.
        /// </summary>
        private void comVehiculosComandos_SelectedIndexChanged(object sender, EventArgs e)
        {
            comNoEconomicosComandos.SelectedIndex = comVehiculosComandos.SelectedIndex;
            cmdActivarPistonSMS.Enabled = false;
            cmdActivarPistonTCP.ForeColor = Color.Black;
            cmdResetTrip.Enabled = true;
        }
    }
}
