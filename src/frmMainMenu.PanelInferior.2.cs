/*
 * Sends remote commands to the vehicle picked in comVehiculosComandos, and also handles the
 * accident-units grid and clearing of the alarm list. Each command handler follows the same order:
 * stop live monitoring, add a timestamped row to dgGridViewCommands and scroll to it, build the
 * message in the shared strComando field, send it over objWinsock, then restart monitoring. Lock
 * and unlock use a fixed-width message starting with ON1 or ON2. Auto-off uses a pipe-delimited
 * message starting with MDG. Every message carries the user ID, password and PC name.
 */
using System;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using System.Net.Mail;
using System.IO;
using Microsoft.Web.WebView2.WinForms;
using Microsoft.Web.WebView2.Core;
using ZedGraph;
using System.Text.Json;
using System.Net.Http;
using System.Text.Json.Serialization;
using System.Net.Http.Json;
using Newtonsoft.Json.Linq;
using AxMSWinsockLib;
using SyraRen.NET.Clases;

namespace SyraRen.NET
{
    public partial class frmMainMenu : System.Windows.Forms.Form
    {
        // Desbloquea Chapa
        private void cmdAbrirChapa_Click(object sender, System.EventArgs e)
        {
            // Desconecta loc servicios de monitoreo en vivo
            DetenerMonitoreoVivo();
            // Registra el comando en la tabla de comandos
            dgGridViewCommands.Rows.Add();
            dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
            dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = comVehiculosComandos.Text + ": Abriendo chapa...";
            try
            {
                // Scrolling to the new row can throw, and the empty catch keeps that from stopping
                // the command.
                dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
            }
            catch { }
            // Fixed-width layout: the three-letter code, then the vehicle right-aligned in 6
            // characters, user ID in 10, password in 10 and PC name in 20. For example, vehicle
            // "123" gives "ON1   123". PadLeft never shortens a value, so a longer value widens
            // its field and shifts the fields after it.
            strComando = "ON1" + comVehiculosComandos.Text.PadLeft(6, ' ');
            strComando += Usuario.UserID.PadLeft(10, ' ');
            strComando += Usuario.Password.PadLeft(10, ' ');
            strComando += GlobalClass.NombrePC.PadLeft(20, ' ');
            // The message is sent only while CtlState is 7. In any other state the log row is
            // still added, but nothing is sent and no message is shown.
            if (objWinsock.CtlState == 7)
            {
                objWinsock.SendData(strComando);
            }
            // Reactiva los servicios de monitoreo en vivo
            IniciarMonitoreoVivo();
        }
        // Bloquea Chapa
        private void cmdCerrarChapa_Click(object sender, System.EventArgs e)
        {
            // Desconecta loc servicios de monitoreo en vivo
            DetenerMonitoreoVivo();
            // Envía el comando
            dgGridViewCommands.Rows.Add();
            dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
            dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = comVehiculosComandos.Text + ": Cerrando chapa...";
            try
            {
                dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
            }
            catch { }
            // Same layout as the ON1 unlock command, with only the code changed.
            strComando = "ON2" + comVehiculosComandos.Text.PadLeft(6, ' ');
            strComando += Usuario.UserID.PadLeft(10, ' ');
            strComando += Usuario.Password.PadLeft(10, ' ');
            strComando += GlobalClass.NombrePC.PadLeft(20, ' ');
            if (objWinsock.CtlState == 7)
            {
                objWinsock.SendData(strComando);
            }
            // Reactiva los servicios de monitoreo en vivo
            IniciarMonitoreoVivo();
        }
        // Guarda la preferencia de mostrar las unidades accidentadas
        private void cmdUnidadesAccidente_CheckedChanged(object sender, System.EventArgs e)
        {
            // The preference is saved to the configuration on every toggle, not only when the form
            // closes.
            if (cmdUnidadesAccidente.Checked) { Configuracion.MostrarUnidadesAccidente = true; }
            else { Configuracion.MostrarUnidadesAccidente = false; }
            GuardarConfiguracion();
        }
        // Evento que selecciona una unidad al hacer doble click en el Grid de Unidades Accidentadas
        private void dgGridViewUnidadesAccidente_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // RowIndex -1 is the header row, so double-clicks on the header are ignored.
            if (dgGridViewUnidadesAccidente.RowCount > 0 && e.RowIndex != -1)
            {
                if (dgGridViewUnidadesAccidente["UnitID_Accidente", e.RowIndex].Value != null)
                {
                    // Selecciona la unidad de la tabla principal de unidades
                    for (int i = 0; i <= dgGridViewVehicles.RowCount - 1; i++)
                    {
                        // IDs are compared as strings against every row of the main vehicle grid,
                        // and the loop stops at the first match.
                        if (dgGridViewUnidadesAccidente["UnitID_Accidente", e.RowIndex].Value.ToString() == dgGridViewVehicles["Vehicle_ID", i].Value.ToString())
                        {
                            // The row is made visible even if a filter had hidden it, and only
                            // then is it selected and scrolled to.
                            dgGridViewVehicles.Rows[i].Visible = true;
                            dgGridViewVehicles.Rows[i].Selected = true;
                            dgGridViewVehicles.FirstDisplayedScrollingRowIndex = i;
                            break;
                        }
                    }
                }
            }
        }
        // Activa el auto-apagado
        private void cmdActivarAutoApagado_Click(object sender, EventArgs e)
        {
            // Desconecta los servicios de monitoreo en vivo
            DetenerMonitoreoVivo();
            // Registra el comando en la tabla de comandos
            dgGridViewCommands.Rows.Add();
            dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
            // Only the exact value "Spanish" gets Spanish text, and any other language falls back
            // to English.
            if (GlobalClass.Idioma == "Spanish")
            {
                dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = comVehiculosComandos.Text + ": Activando auto-apagado...";
            }
            else
            {
                dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = comVehiculosComandos.Text + ": Activating Auto-Off...";
            }
            try
            {
                dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
            }
            catch { }
            // Pipe-delimited layout: MDG, the vehicle, the device command >SSSU011<, user,
            // password and PC name, each followed by '|'. Unlike ON1 and ON2, no field is padded.
            strComando = "MDG|";
            strComando = strComando + comVehiculosComandos.Text + "|";
            strComando += ">SSSU011<|";
            strComando = strComando + Usuario.UserID + "|";
            strComando = strComando + Usuario.Password + "|";
            strComando = strComando + GlobalClass.NombrePC + "|";
            if (objWinsock.CtlState == 7)
            {
                objWinsock.SendData(strComando);
            }
            // Reactiva el monitoreo en tiempo real
            IniciarMonitoreoVivo();
        }
        /// <summary>
        /// Builds the same MDG message as the activation handler except for the device command
        /// &gt;SSSU010&lt;. The log text this handler writes uses the fatigue-monitoring wording.
        /// </summary>
        private void cmdDesactivarAutoApagado_Click(object sender, EventArgs e)
        {
            // Desconecta los servicios de monitoreo en vivo
            DetenerMonitoreoVivo();
            // Registra el comando en la tabla de comandos
            dgGridViewCommands.Rows.Add();
            dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
            if (GlobalClass.Idioma == "Spanish")
            {
                dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = comVehiculosComandos.Text + ": Activando monitoreo de fatiga...";
            }
            else
            {
                dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = comVehiculosComandos.Text + ": Activating Fatigue monitoring...";
            }
            try
            {
                dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
            }
            catch { }
            strComando = "MDG|";
            strComando = strComando + comVehiculosComandos.Text + "|";
            // Only this device command differs from the auto-off activation message.
            strComando += ">SSSU010<|";
            strComando = strComando + Usuario.UserID + "|";
            strComando = strComando + Usuario.Password + "|";
            strComando = strComando + GlobalClass.NombrePC + "|";
            if (objWinsock.CtlState == 7)
            {
                objWinsock.SendData(strComando);
            }
            // Reactiva el monitoreo en tiempo real
            IniciarMonitoreoVivo();
        }
        // Evento de click sobre el botón de borrar mensajes
        private void cmdLipiarAlarmas_Click(object sender, EventArgs e)
        {
            // The button text must be reset to exactly "Alarmas", because ActivarPanelInferior
            // keeps the danger colors on the alarm button whenever its text differs from
            // "Alarmas".
            dgGridViewAlarmas.Rows.Clear();
            tabControlPanel.TabPages["tabAlarmas"].Text = "Alarmas";
            tabControlPanel.TabPages["tabAlarmas"].BackColor = System.Drawing.Color.Empty;
            cmdTabAlarmas.Text = "Alarmas";
            cmdTabAlarmas.ForeColor = System.Drawing.Color.White;
        }
    }
}
