/*
 * Starts and stops the main window's live loop. EnviarRDR asks the server for the live data of
 * the user's units; the answer arrives through objWinsock_DataArrival and ProcesarCadena. The
 * polling timer (timerRequestData) sends it again on every tick, and the animation timer draws
 * what came back. IniciarMonitoreoVivo restarts both timers only while the "Live Monitoring"
 * button is on, so the dialogs that pause monitoring around a command (DetenerMonitoreoVivo
 * before, IniciarMonitoreoVivo after) never restart it after the user stopped it or while a
 * history is shown.
 */
using System;
using System.Windows.Forms;

namespace SyraRen.NET
{
    public partial class frmMainMenu : Form
    {
        /// <summary>
        /// Sends the live-data request: "RDR" followed by UserID and Password, each right-aligned
        /// in 10 characters, the layout of RGF and RDO. It goes out only while the socket is
        /// connected (CtlState 7); in any other state nothing is sent or queued.
        /// </summary>
        private void EnviarRDR()
        {
            string Comando = "RDR";
            Comando += Usuario.UserID.PadLeft(10, ' ');
            Comando += Usuario.Password.PadLeft(10, ' ');

            if (objWinsock.CtlState == 7)
            {
                objWinsock.SendData(Comando);
            }
        }

        /// <summary>
        /// Resumes live monitoring: the vehicle grid is enabled, the window enters
        /// ModoApp.MonitoreoVivo and the polling and animation timers start. Nothing happens while
        /// cmdLive is off, because then the user stopped monitoring or a history is on screen.
        /// </summary>
        private void IniciarMonitoreoVivo()
        {
            if (!cmdLive.Checked)
            {
                return;
            }

            dgGridViewVehicles.Enabled = true;
            CambiarModo(ModoApp.MonitoreoVivo);
            timerRequestData.Start();
            timerAnimation.Start();
        }

        /// <summary>
        /// Pauses live monitoring: no more RDR or RDO requests go out until IniciarMonitoreoVivo.
        /// The animation timer is left alone in history mode, where it plays the history. When
        /// the user turned cmdLive off, the window also enters ModoApp.MonitoreoDetenido.
        /// </summary>
        private void DetenerMonitoreoVivo()
        {
            timerRequestData.Stop();
            timerChecarMensajes.Stop();
            timerChecarMensajesChofer.Stop();

            if (ModoActual != ModoApp.Historial)
            {
                timerAnimation.Stop();
            }

            if (!cmdLive.Checked && ModoActual == ModoApp.MonitoreoVivo)
            {
                CambiarModo(ModoApp.MonitoreoDetenido);
            }
        }
    }
}
