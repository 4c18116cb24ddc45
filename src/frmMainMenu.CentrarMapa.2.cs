/*
 * A timer tick keeps the maps centred on the selected vehicle. Unless requests are paused, it
 * first asks the main map for its zoom level. It then centres the main map on the selected history
 * row when the status label shows history review, or on the selected vehicle row otherwise. After
 * that, it passes each open map window to CentrarVentanaMapas. That method looks up the window's
 * unit in the shared vehicle grid and moves both its map and its street view to that row's start
 * position.
 */
#region

using Dundas.Gauges.WinForm;
using SyraRen.NET.Clases;
using Microsoft.Web.WebView2.Core;
using Microsoft.Win32;
using System;
using System.Net.Http;
using System.Net.Http.Json;
using System.Security.Cryptography;
using System.Text.Json;
using System.Windows.Forms;

#endregion

#nullable disable

namespace SyraRen.NET
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public partial class frmMainMenu : Form
    {
        #region Variables Globales Mapas
        
        /// <summary>
        /// Twenty fixed slots for map windows. The tick treats a slot that is null or already
        /// disposed as having no window.
        /// </summary>
        private frmMapa VentanaMapa1;
        private frmMapa VentanaMapa2;
        private frmMapa VentanaMapa3;
        private frmMapa VentanaMapa4;
        private frmMapa VentanaMapa5;
        private frmMapa VentanaMapa6;
        private frmMapa VentanaMapa7;
        private frmMapa VentanaMapa8;
        private frmMapa VentanaMapa9;
        private frmMapa VentanaMapa10;
        private frmMapa VentanaMapa11;
        private frmMapa VentanaMapa12;
        private frmMapa VentanaMapa13;
        private frmMapa VentanaMapa14;
        private frmMapa VentanaMapa15;
        private frmMapa VentanaMapa16;
        private frmMapa VentanaMapa17;
        private frmMapa VentanaMapa18;
        private frmMapa VentanaMapa19;
        private frmMapa VentanaMapa20;

        #endregion

        #region Variables Globales el resto de Formularios
        
        /// <summary>
        /// In history mode, the tick reads Latitude and Longitude from the selected row of this
        /// window's grid.
        /// </summary>
        private frmDetallesHistorial VentanaDetallesHistorial;

        #endregion

        /// <summary>
        /// The tick and CentrarVentanaMapas read cells by the column names Vehicle_ID,
        /// LatitudeInicio, LongitudeInicio and Heading, so those names must stay in step with the
        /// grid.
        /// </summary>
        public DataGridView dgGridViewVehicles;

        /// <summary>
        /// Controls only the main map's follow mode; the map windows are centred whether or not it
        /// is checked.
        /// </summary>
        private InterruptorCheckBox chkCenterVehicle;

        /// <summary>
        /// The label's text picks the centring source, and it is compared against both the English
        /// and the Spanish history captions.
        /// </summary>
        private ToolStripStatusLabel lblActualActions;

        private DataGridViewTextBoxColumn Longitude;
        private DataGridViewTextBoxColumn Latitude;
        private DataGridViewTextBoxColumn Vehicle_ID;
        private DataGridViewTextBoxColumn LatitudeInicio;
        private DataGridViewTextBoxColumn LongitudeInicio;
        private DataGridViewTextBoxColumn Heading;
        
        private void timerCenterVehicle_Tick(object sender, EventArgs e)
        {
            // A pause skips the whole tick, including the map windows, not just the main map.
            if (GlobalClass.PausarSolicitudes == true)
            {
                return;
            }
            // Any exception here, such as a null history window in history mode, ends the tick
            // silently, so any window slots not yet reached are not centred on that tick.
            try
            {
                if (chkCenterVehicle.Checked == true)
                {
                    // The zoom level query is sent before the centring call on every tick that
                    // follows the vehicle.
                    executeScript("GetZoomLevel");

                    if (lblActualActions.Text == "History Review" || lblActualActions.Text == "Consultando el Historial")
                    {
                        // With no selected history row the main map is left where it is.
                        if (VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows.Count > 0)
                        {
                            // History coordinates are parsed to doubles with the current culture,
                            // while the vehicle branch passes the cell text as strings; the
                            // trailing 0 is the same zoom argument in both branches.
                            executeScript("setCenterAndZoom", double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Latitude", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()), double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Longitude", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()), 0);
                        }
                    }
                    else
                    {
                        // Only the first selected row is used when several are selected.
                        if (dgGridViewVehicles.SelectedRows.Count > 0)
                        {
                            executeScript("setCenterAndZoom", dgGridViewVehicles["LatitudeInicio", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString(), dgGridViewVehicles["LongitudeInicio", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString(), 0);
                        }
                    }
                }

                // Slots are checked in order 1 to 20, and each one is centred independently of the
                // main map's checkbox.
                if (VentanaMapa1 != null && VentanaMapa1.IsDisposed == false)
                {
                    CentrarVentanaMapas(VentanaMapa1);
                }

                if (VentanaMapa2 != null && VentanaMapa2.IsDisposed == false)
                {
                    CentrarVentanaMapas(VentanaMapa2);
                }

                if (VentanaMapa3 != null && VentanaMapa3.IsDisposed == false)
                {
                    CentrarVentanaMapas(VentanaMapa3);
                }

                if (VentanaMapa4 != null && VentanaMapa4.IsDisposed == false)
                {
                    CentrarVentanaMapas(VentanaMapa4);
                }

                if (VentanaMapa5 != null && VentanaMapa5.IsDisposed == false)
                {
                    CentrarVentanaMapas(VentanaMapa5);
                }

                if (VentanaMapa6 != null && VentanaMapa6.IsDisposed == false)
                {
                    CentrarVentanaMapas(VentanaMapa6);
                }

                if (VentanaMapa7 != null && VentanaMapa7.IsDisposed == false)
                {
                    CentrarVentanaMapas(VentanaMapa7);
                }

                if (VentanaMapa8 != null && VentanaMapa8.IsDisposed == false)
                {
                    CentrarVentanaMapas(VentanaMapa8);
                }

                if (VentanaMapa9 != null && VentanaMapa9.IsDisposed == false)
                {
                    CentrarVentanaMapas(VentanaMapa9);
                }

                if (VentanaMapa10 != null && VentanaMapa10.IsDisposed == false)
                {
                    CentrarVentanaMapas(VentanaMapa10);
                }

                if (VentanaMapa11 != null && VentanaMapa11.IsDisposed == false)
                {
                    CentrarVentanaMapas(VentanaMapa11);
                }

                if (VentanaMapa12 != null && VentanaMapa12.IsDisposed == false)
                {
                    CentrarVentanaMapas(VentanaMapa12);
                }

                if (VentanaMapa13 != null && VentanaMapa13.IsDisposed == false)
                {
                    CentrarVentanaMapas(VentanaMapa13);
                }

                if (VentanaMapa14 != null && VentanaMapa14.IsDisposed == false)
                {
                    CentrarVentanaMapas(VentanaMapa14);
                }

                if (VentanaMapa15 != null && VentanaMapa15.IsDisposed == false)
                {
                    CentrarVentanaMapas(VentanaMapa15);
                }

                if (VentanaMapa16 != null && VentanaMapa16.IsDisposed == false)
                {
                    CentrarVentanaMapas(VentanaMapa16);
                }

                if (VentanaMapa17 != null && VentanaMapa17.IsDisposed == false)
                {
                    CentrarVentanaMapas(VentanaMapa17);
                }

                if (VentanaMapa18 != null && VentanaMapa18.IsDisposed == false)
                {
                    CentrarVentanaMapas(VentanaMapa18);
                }

                if (VentanaMapa19 != null && VentanaMapa19.IsDisposed == false)
                {
                    CentrarVentanaMapas(VentanaMapa19);
                }

                if (VentanaMapa20 != null && VentanaMapa20.IsDisposed == false)
                {
                    CentrarVentanaMapas(VentanaMapa20);
                }
            }
            catch { }
        }
        
        /// <summary>
        /// Scans the vehicle grid for the first row whose Vehicle_ID text equals the window's
        /// lblUnitID text. For example, a label "17" matches the row whose Vehicle_ID is "17", and
        /// that row's LatitudeInicio and LongitudeInicio centre both the map and the street view.
        /// </summary>
        private void CentrarVentanaMapas(frmMapa VentanaMapaTemp)
        {
            try
            {
                // An empty grid runs no iterations, so the window is left unchanged.
                for (int i = 0; i <= dgGridViewVehicles.RowCount - 1; i++)
                {
                    // A null Vehicle_ID cell makes ToString throw. The exception is caught and
                    // traced below, and the tick goes on with the next window.
                    if (VentanaMapaTemp.lblUnitID.Text == dgGridViewVehicles["Vehicle_ID", i].Value.ToString())
                    {
                        VentanaMapaTemp.executeScript("setCenterAndZoom", dgGridViewVehicles["LatitudeInicio", i].Value.ToString(), dgGridViewVehicles["LongitudeInicio", i].Value.ToString(), 0);
                        // Street view gets the same start position plus the heading parsed as an int.
                        // A heading cell with a fraction, such as "90.5", makes int.Parse throw, and
                        // the catch below traces it.
                        VentanaMapaTemp.executeScriptStreet("EstablecerUbicacion", dgGridViewVehicles["LatitudeInicio", i].Value.ToString(), dgGridViewVehicles["LongitudeInicio", i].Value.ToString(), int.Parse(dgGridViewVehicles["Heading", i].Value.ToString()));
                        // Stopping at the first match means a later row with the same Vehicle_ID
                        // is never used.
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are traced and swallowed here, so one failing window does not stop the
                // tick from centring the remaining slots.
                System.Diagnostics.Trace.WriteLine(ex);
            }
        }
    }
}
