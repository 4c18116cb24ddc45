/*
 * Keeps the main map and any open per-vehicle map windows centred on a tick, taking the centre
 * from the selected history detail row or the selected vehicle row depending on the app mode. Grid
 * events raise a dirty flag for a later marker refresh, and a pipe-joined string of the display
 * settings can be compared between refreshes to spot option changes. Map script calls can go into
 * a caller-supplied batch or run at once. The tick reads the same `dgGridViewVehicles` rows that
 * the flag handlers watch.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Json;
using System.Security.Policy;
using System.Text.Json;
using System.Windows.Forms;
using SyraRen.NET.Clases;
using Microsoft.Web.WebView2.Core;


using SyraRen.NET;

using System.Runtime.CompilerServices;
using System.Linq.Expressions;

namespace SyraRen.NET
{
    /// <summary>
    /// What the main window is doing; CambiarModo shows it in the status bar. It also picks which
    /// grid supplies the centre point: Historial uses the selected row of the history detail
    /// window and every other mode the selected vehicle row.
    /// </summary>
    enum ModoApp { Normal, Historial, Cargando, Desconectado, MonitoreoVivo, MonitoreoDetenido};

    public partial class frmMainMenu : Form
    {
        private void timerCenterVehicle_Tick(object sender, EventArgs e)
        {
            // A paused state skips the whole tick, including the recentring of the sub-windows.
            if (GlobalClass.PausarSolicitudes)
                return;

            try
            {
                if (chkCenterVehicle.Checked)
                {
                    // This call runs on every tick while the centre checkbox is on, in either
                    // mode, before any centring.
                    executeScript("GetZoomLevel");

                    // In history mode map-side following always stops, and the centre comes only
                    // from the selected detail row. With no selected row the map stays where it
                    // is.
                    if (ModoActual == ModoApp.Historial)
                    {
                        DejarDeSeguirUnidadMapa();

                        if (VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows.Count > 0)
                        {
                            // The coordinates are parsed as doubles with the current culture. A
                            // value that fails to parse throws into the empty catch below, which
                            // also skips the sub-window recentring for that tick.
                            executeScript("setCenterAndZoom",
                                double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Latitude", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()),
                                double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Longitude", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()),
                                0);
                        }
                    }
                    else
                    {
                        if (dgGridViewVehicles.SelectedRows.Count > 0)
                        {
                            // When map-side following applies, the map gets only the Vehicle_ID,
                            // and `SiguiendoUnidadMapa` records that following is active.
                            if (UsarSeguirUnidadMapa())
                            {
                                executeScript("SeguirUnidad", dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString());
                                SiguiendoUnidadMapa = true;
                            }
                            else
                            {
                                DejarDeSeguirUnidadMapa();
                                // With animation on, no centring call is made from here. The map
                                // is left to position itself.
                                if (!GlobalClass.UsarAnimacion)
                                {
                                    executeScript("setCenterAndZoom",
                                        dgGridViewVehicles["LatitudeInicio", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString(),
                                        dgGridViewVehicles["LongitudeInicio", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString(),
                                        0);
                                }
                            }                            
                        }
                        else
                        {
                            // A selected grid row is required, so clearing the selection also
                            // stops following.
                            DejarDeSeguirUnidadMapa();
                        }
                    }
                }
                else
                {
                    DejarDeSeguirUnidadMapa();
                }


                // The sub-windows are recentred whether or not the main centre checkbox is ticked.
                // Each closed or never-opened window is skipped.
                if (VentanaMapa1 != null && !VentanaMapa1.IsDisposed)
                    CentrarVentanaMapas(VentanaMapa1);

                if (VentanaMapa2 != null && !VentanaMapa2.IsDisposed)
                    CentrarVentanaMapas(VentanaMapa2);

                if (VentanaMapa3 != null && !VentanaMapa3.IsDisposed)
                    CentrarVentanaMapas(VentanaMapa3);

                if (VentanaMapa4 != null && !VentanaMapa4.IsDisposed)
                    CentrarVentanaMapas(VentanaMapa4);

                if (VentanaMapa5 != null && !VentanaMapa5.IsDisposed)
                    CentrarVentanaMapas(VentanaMapa5);

                if (VentanaMapa6 != null && !VentanaMapa6.IsDisposed)
                    CentrarVentanaMapas(VentanaMapa6);

                if (VentanaMapa7 != null && !VentanaMapa7.IsDisposed)
                    CentrarVentanaMapas(VentanaMapa7);

                if (VentanaMapa8 != null && !VentanaMapa8.IsDisposed)
                    CentrarVentanaMapas(VentanaMapa8);

                if (VentanaMapa9 != null && !VentanaMapa9.IsDisposed)
                    CentrarVentanaMapas(VentanaMapa9);

                if (VentanaMapa10 != null && !VentanaMapa10.IsDisposed)
                    CentrarVentanaMapas(VentanaMapa10);

                if (VentanaMapa11 != null && !VentanaMapa11.IsDisposed)
                    CentrarVentanaMapas(VentanaMapa11);

                if (VentanaMapa12 != null && !VentanaMapa12.IsDisposed)
                    CentrarVentanaMapas(VentanaMapa12);

                if (VentanaMapa13 != null && !VentanaMapa13.IsDisposed)
                    CentrarVentanaMapas(VentanaMapa13);

                if (VentanaMapa14 != null && !VentanaMapa14.IsDisposed)
                    CentrarVentanaMapas(VentanaMapa14);

                if (VentanaMapa15 != null && !VentanaMapa15.IsDisposed)
                    CentrarVentanaMapas(VentanaMapa15);

                if (VentanaMapa16 != null && !VentanaMapa16.IsDisposed)
                    CentrarVentanaMapas(VentanaMapa16);

                if (VentanaMapa17 != null && !VentanaMapa17.IsDisposed)
                    CentrarVentanaMapas(VentanaMapa17);

                if (VentanaMapa18 != null && !VentanaMapa18.IsDisposed)
                    CentrarVentanaMapas(VentanaMapa18);

                if (VentanaMapa19 != null && !VentanaMapa19.IsDisposed)
                    CentrarVentanaMapas(VentanaMapa19);

                if (VentanaMapa20 != null && !VentanaMapa20.IsDisposed)
                    CentrarVentanaMapas(VentanaMapa20);
            }
            catch
            {

            }
                        
        }

        /// <summary>
        /// Scans the vehicle grid top-down for the first row whose Vehicle_ID text equals the
        /// window's unit label, for example label "105" matching row 3. It then centres that
        /// window's map and positions its street view with the row's heading, and stops. With no
        /// match the window is left unchanged.
        /// </summary>
        private void CentrarVentanaMapas(frmMapa VentanaMapaTemp)
        {
            try
            {
                for (int i = 0; i <= dgGridViewVehicles.RowCount - 1; i++)
                {
                    if (VentanaMapaTemp.lblUnitID.Text == dgGridViewVehicles["Vehicle_ID", i].Value.ToString())
                    {
                        VentanaMapaTemp.executeScript("setCenterAndZoom", dgGridViewVehicles["LatitudeInicio", i].Value.ToString(), dgGridViewVehicles["LongitudeInicio", i].Value.ToString(), 0);
                        // The heading cell must hold an integer string, because `int.Parse` throws
                        // otherwise; the exception is traced below and the tick goes on with the
                        // next window.
                        VentanaMapaTemp.executeScriptStreet("EstablecerUbicacion", dgGridViewVehicles["LatitudeInicio", i].Value.ToString(), dgGridViewVehicles["LongitudeInicio", i].Value.ToString(), int.Parse(dgGridViewVehicles["Heading", i].Value.ToString()));
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex);
            }
        }

        /// <summary>
        /// Each call attaches a new set of handlers, so calling it more than once makes every event
        /// set the flag again. The flag is only ever set to true here.
        /// </summary>
        private void InicializarCambiosUnidadesMapa()
        {
            dgGridViewVehicles.CellValueChanged += (s, e) =>
            {
                // Header-cell events have a negative column index, skip the name check and still
                // set the flag.
                if (e.ColumnIndex >= 0 && e.ColumnIndex < dgGridViewVehicles.Columns.Count)
                {
                    string ColumnName = dgGridViewVehicles.Columns[e.ColumnIndex].Name;
                    // Changes to the two coordinate columns alone never mark the grid as changed.
                    if (ColumnName == "LatitudeInicio" || ColumnName == "LongitudeInicio")
                        return;
                }
                HayCambiosUnidadesMapa = true;
            };

            dgGridViewVehicles.RowStateChanged += (s, e) =>
            {
                // Only visibility changes count. Selection and other row state changes are
                // ignored.
                if (e.StateChanged == DataGridViewElementStates.Visible)
                    HayCambiosUnidadesMapa = true;
            };

            dgGridViewVehicles.RowsAdded += (s, e) => HayCambiosUnidadesMapa = true;
            dgGridViewVehicles.RowsRemoved += (s, e) => HayCambiosUnidadesMapa = true;
            dgGridViewVehicles.Sorted += (s, e) => HayCambiosUnidadesMapa = true;
        }

        /// <summary>
        /// Joins the values in a fixed order, each converted with its own `ToString`, so a change
        /// to any one of them gives a different string. For example, two booleans followed by a
        /// number give "True|False|5"; toggling the first gives "False|False|5".
        /// </summary>
        private string FirmaOpcionesUnidadesMapa()
        {
            return String.Join("|",
                GlobalClass.MostrarEtiquetas,
                Configuracion.UsarEtiquetasGrises,
                Configuracion.ChoferEtiquetasUnidades,
                GlobalClass.MasInfoEtiquetasUnidades,
                GlobalClass.MostrarAlertasMapa,
                GlobalClass.IconosFlechas,
                UsarCluster,
                GlobalClass.VistaServicios,
                GlobalClass.VistaServiciosCementos,
                GlobalClass.IDUtilizado,
                GlobalClass.Idioma,
                GlobalClass.IntervaloRDR,
                TipoMapa,
                Configuracion.MinutosUnidadSinReportar);
        }

        /// <summary>
        /// Any open map window counts, whatever its own animation setting. The street view and
        /// simulator windows count only while their continuous-animation box is checked.
        /// </summary>
        private bool HayVentanasConAnimacionCSharp()
        {
            frmMapa[] Mapas =
            {
                VentanaMapa1, VentanaMapa2, VentanaMapa3, VentanaMapa4, VentanaMapa5,
                VentanaMapa6, VentanaMapa7, VentanaMapa8, VentanaMapa9, VentanaMapa10,
                VentanaMapa11, VentanaMapa12, VentanaMapa13, VentanaMapa14, VentanaMapa15,
                VentanaMapa16, VentanaMapa17, VentanaMapa18, VentanaMapa19, VentanaMapa20
            };

            // The loop returns on the first open window, so the later checks run only when all
            // twenty are closed or null.
            foreach (frmMapa VentanaMapaTemp in Mapas)
                if (VentanaMapaTemp != null && !VentanaMapaTemp.IsDisposed)
                    return true;

            if (VentanaStreetView != null && !VentanaStreetView.IsDisposed
                && VentanaStreetView.chkAnimacionContinua.Checked)
                return true;

            if (VentanaSimuladorCarro != null && !VentanaSimuladorCarro.IsDisposed
                && VentanaSimuladorCarro.chkAnimacionContinua.Checked)
                return true;

            return false;
        }

        /// <summary>
        /// The call is queued when a batch is given and `Agregar` accepts it. A null batch or a
        /// false result from `Agregar` sends the script straight to the main map with the same
        /// arguments.
        /// </summary>
        private void ScriptUnidadMapa(LoteUnidadesMapa Lote, string Funcion, params object[] Params)
        {
            if (Lote != null && Lote.Agregar(Funcion, Params))
                return;

            executeScript(Funcion, Params);
        }
    }
}
