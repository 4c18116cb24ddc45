/*
 * Handles the vehicle grid selection, a full-screen toggle and the history playback buttons of the
 * main form. Selecting a grid row clears the vehicles through a script call and creates a
 * selection for that row, while a thread-pool task fetches the vehicle's details from the API.
 * That task adds the details to the shared GlobalClass.VehicleDatos list under a lock and hands
 * them back to the grid on the UI thread. The history buttons stop the animation timer and move
 * the selection in the history window's grid to a visible row, and play restarts the timer from
 * the selected row.
 */
using AxMSWinsockLib;
using DundasWinGauge;
using SyraRen.NET.Properties;
using Microsoft.Web.WebView2.Core;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Json;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZedGraph;

namespace SyraRen.NET
{
    [ComVisible(true)]
    public class frmMainMenu : Form
    {
        private MT_API objMT_API;
        private bool Encontrado;
        /// <summary>
        /// Guards the check-then-add on GlobalClass.VehicleDatos, because fetches run on
        /// thread-pool threads and can overlap when the selection changes quickly.
        /// </summary>
        private static readonly object bloqueoVehicleDatos = new object();

        /// <summary>
        /// Index of the history row that playback starts from, set when play is pressed.
        /// </summary>
        int RowHistorial = new int();

        private frmDetallesHistorial VentanaDetallesHistorial;

        private ToolStrip toolbarPrincipal;
        private SplitContainer splitMainContainer;
        private SplitContainer splitContainerBody;
        private System.Windows.Forms.Timer timerAnimation;
        public DataGridView dgGridViewVehicles;
        private ToolStripButton cmdFullScreen;
        private DataGridViewTextBoxColumn Vehicle_ID;

        private async void WebAPI_GetVehicleInformation()
        {
            try
            {
                // Controls are read through Invoke because this method runs on a thread-pool
                // thread; if no row is selected the indexer throws and the catch below reports it.
                int indiceSeleccionado = (int)this.Invoke((Func<int>)(() => dgGridViewVehicles.SelectedRows[0].Index));
                string idSeleccionado = (string)this.Invoke((Func<string>)(() => dgGridViewVehicles["Vehicle_ID", indiceSeleccionado].Value.ToString()));
                // The last argument is the server name with "SERVERCCVC" removed, followed by the
                // database number, so "SERVERCCVC01" with DBUtilizada 2 gives "012".
                VehicleDatos objVehicle = await objMT_API.GetVehicleInformation(Usuario.UserID, Usuario.Password, int.Parse(idSeleccionado), GlobalClass.NombreServidor.Replace("SERVERCCVC", "") + GlobalClass.DBUtilizada.ToString());
                lock (bloqueoVehicleDatos)
                {
                Encontrado = false;
                // UnitID is compared as text against the grid's string value, so matching depends
                // on both formatting the same way.
                foreach (VehicleDatos item in GlobalClass.VehicleDatos)
                {
                    if (item.UnitID.ToString() == idSeleccionado)
                    {
                        Encontrado = true;
                        break;
                    }
                }
                // A new entry is added and the list re-sorted by UnitID, keeping it ordered; an
                // existing entry is left unchanged, though the freshly fetched object still goes
                // to the grid.
                if (!Encontrado)
                {
                    GlobalClass.VehicleDatos.Add(objVehicle);
                    GlobalClass.VehicleDatos.Sort(delegate (VehicleDatos x, VehicleDatos y)
                    {
                        return x.UnitID.CompareTo(y.UnitID);
                    });
                }
                }

                this.Invoke((MethodInvoker)(() =>
                {
                    // The row index captured before the request is used, so the data goes to the
                    // row it was fetched for.
                    ActualizarGridUnidades(objVehicle, indiceSeleccionado);
                }));
            }
            catch (Exception ex)
            {
                // The message is only posted while the form still has a live handle, and
                // BeginInvoke keeps the worker thread from waiting on the dialog.
                if (!this.IsDisposed && this.IsHandleCreated)
                    this.BeginInvoke((MethodInvoker)(() => MessageBox.Show(ex.Message)));
            }
        }
        /// <summary>
        /// Runs only when the selection change did not come from outside
        /// (EdicionSeleccionexternal), and keeps EdicionSelecciongrilla true across the awaited
        /// script calls so other code can tell the change came from the grid.
        /// </summary>
        private async void dgGridViewVehicles_SelectionChanged(object sender, EventArgs e)
        {
            if (!GlobalClass.EdicionSeleccionexternal)
            {
                GlobalClass.EdicionSelecciongrilla = true;
                if (dgGridViewVehicles.SelectedRows.Count > 0)
                {
                    await executeScript("deleteAllVehicles");
                    // The fetch is not awaited, so the selection script runs without waiting for
                    // the API reply.
                    _ = (Task)Task.Run(async () => WebAPI_GetVehicleInformation());
                    await executeScript("crearSeleccion", dgGridViewVehicles.SelectedRows[0].Index);
                }
                GlobalClass.EdicionSelecciongrilla = false;
            }
        }

        /// <summary>
        /// The button's Checked state decides the direction: entering hides the side panel, command
        /// panel and toolbar; leaving restores them.
        /// </summary>
        private void cmdFullScreen_Click(object sender, EventArgs e)
        {
            if (!cmdFullScreen.Checked)
            {
                cmdFullScreen.Checked = true;

                splitMainContainer.Panel1Collapsed = true;
                splitContainerBody.Panel2Collapsed = true;
                toolbarPrincipal.Visible = false;
            }
            else
            {
                cmdFullScreen.Checked = false;

                splitMainContainer.Panel1Collapsed = false;
                toolbarPrincipal.Visible = true;
                // On leaving full screen the command panel comes back only if
                // GlobalClass.MostrarPanelComandos allows it.
                if (GlobalClass.MostrarPanelComandos)
                {
                    splitContainerBody.Panel2Collapsed = false;
                }
                else
                {
                    splitContainerBody.Panel2Collapsed = true;
                }
            }
        }

        private void cmdStopHistory_Click(object sender, EventArgs e)
        {
            timerAnimation.Stop();
        }

        /// <summary>
        /// Searches forward from the selected row for the next visible row, skipping hidden rows;
        /// any exception is swallowed.
        /// </summary>
        private void cmdNextHistory_Click(object sender, EventArgs e)
        {
            try
            {
                if (VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows.Count > 0)
                {
                    for (int iii = VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index + 1; iii <= VentanaDetallesHistorial.dgGridViewDetallado.RowCount - 1; iii++)
                    {
                        if (VentanaDetallesHistorial.dgGridViewDetallado.Rows[iii].Visible)
                        {
                            timerAnimation.Stop();
                            if (VentanaDetallesHistorial.dgGridViewDetallado.RowCount > VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index + 1)
                            {
                                executeScript("deleteAllVehicles");
                                VentanaDetallesHistorial.dgGridViewDetallado.Rows[iii].Selected = true;
                                // Scrolls the history grid so the newly selected row is the first
                                // one displayed.
                                VentanaDetallesHistorial.dgGridViewDetallado.FirstDisplayedScrollingRowIndex = VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index;
                                break;
                            }
                        }
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Scans backward from the final row and selects the last visible one; any exception is
        /// swallowed.
        /// </summary>
        private void cmdLastHistory_Click(object sender, EventArgs e)
        {
            try
            {
                for (int iii = VentanaDetallesHistorial.dgGridViewDetallado.RowCount - 1; iii >= 0; iii--)
                {
                    if (VentanaDetallesHistorial.dgGridViewDetallado.Rows[iii].Visible)
                    {
                        executeScript("deleteAllVehicles");
                        timerAnimation.Stop();
                        VentanaDetallesHistorial.dgGridViewDetallado.Rows[iii].Selected = true;
                        VentanaDetallesHistorial.dgGridViewDetallado.FirstDisplayedScrollingRowIndex = VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index;
                        break;
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Searches backward from the selected row for the nearest visible row; unlike the forward
        /// and last buttons, this handler has no try/catch.
        /// </summary>
        private void cmdPreviousHistory_Click(object sender, EventArgs e)
        {
            if (VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows.Count > 0)
            {
                for (int iii = VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index - 1; iii >= 0; iii--)
                {
                    if (VentanaDetallesHistorial.dgGridViewDetallado.Rows[iii].Visible)
                    {
                        timerAnimation.Stop();
                        // Checks that the current selection is not already the top row before
                        // stepping back.
                        if (VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index > 0)
                        {
                            executeScript("deleteAllVehicles");
                            VentanaDetallesHistorial.dgGridViewDetallado.Rows[iii].Selected = true;
                            VentanaDetallesHistorial.dgGridViewDetallado.FirstDisplayedScrollingRowIndex = VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Selects the first visible row, scanning from the top.
        /// </summary>
        private void cmdFirstHistory_Click(object sender, EventArgs e)
        {
            for (int iii = 0; iii <= VentanaDetallesHistorial.dgGridViewDetallado.RowCount - 1; iii++)
            {
                if (VentanaDetallesHistorial.dgGridViewDetallado.Rows[iii].Visible)
                {
                    executeScript("deleteAllVehicles");
                    timerAnimation.Stop();
                    VentanaDetallesHistorial.dgGridViewDetallado.Rows[iii].Selected = true;
                    VentanaDetallesHistorial.dgGridViewDetallado.FirstDisplayedScrollingRowIndex = VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index;
                    break;
                }
            }
        }

        private void cmdPlayHistory_Click(object sender, EventArgs e)
        {
            this.timerAnimation.Start();
            // Calling the speed handler with null arguments applies the current trackbar value to
            // the timer that was just started.
            trackBarSpeedHistory_ValueChanged(null, null);

            // With an empty history grid the timer is stopped again, so playback only runs when
            // there are rows to step through.
            if (VentanaDetallesHistorial.dgGridViewDetallado.RowCount > 0)
                RowHistorial = VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index;
            else
                timerAnimation.Stop();
        }
    }
}
