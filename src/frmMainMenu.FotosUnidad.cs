/*
 * Drives the unit detail side of the main window: a heat map overlay, a jamming reset command, the
 * signal and GPS labels, the unit and driver photos, and the extra windows opened for the selected
 * vehicle. Most handlers read the selected row of dgGridViewVehicles by column name, so they need
 * a selected row. cmdRefrescarFotos_Click runs LoadUnitPicture and LoadDriverPicture on new
 * threads. Those methods touch the grid and picture boxes only inside HiloUI.EnUI callbacks and
 * cache downloaded images in the FotoJPG and FotoJPG_Chofer cells. The CAN bus, tour, tire and
 * location windows are held in fields and created again only after they have been disposed.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Windows.Forms;
using SyraRen.NET;
using SyraRen.NET.Recursos;
using SyraRen.NET.Clases;
using Timer = System.Windows.Forms.Timer;
using SyraRen.NET.Properties;
using System.Text.Json;
using System.Diagnostics;
using System.Security.Policy;
using Application = System.Windows.Forms.Application;
using SyraRen.NET.Models;
using ZedGraph;
using DataTable = System.Data.DataTable;
using Color = System.Drawing.Color;
using Label = System.Windows.Forms.Label;
using Control = System.Windows.Forms.Control;
using System.Security.Cryptography;
using Button = System.Windows.Forms.Button;

namespace SyraRen.NET
{
    public partial class frmMainMenu : Form
    {
        private void mnuRangoAlarmas_Click(object sender, EventArgs e)
        {
            // A new dialog is built on every click and shown modally, so this handler returns only
            // after the user closes it.
            frmRangoAlarmas frmRangoAlarmas = new frmRangoAlarmas();
            frmRangoAlarmas.ShowDialog();
        }

        private async void cmdMapaCalor_CheckedChanged(object sender, EventArgs e)
        {
            if (cmdMapaCalor.Checked)
            {
                // The settings object is created once and kept in GlobalClass, so the dialog below
                // opens with the values from the previous run.
                if (GlobalClass.HeatMap == null)
                {
                    GlobalClass.HeatMap = new HeatMap();
                }

                frmHeatMap frmHeatMap = new frmHeatMap();
                // Only an OK result builds a heat map. The type, dates and event number read below
                // are taken from GlobalClass.HeatMap after the dialog closes.
                DialogResult resultadoHeatMap = frmHeatMap.ShowDialog();
                frmHeatMap.Dispose();
                // Each point adds "|" plus a value, so the strings always start with a separator.
                // For example, two points give "|19.4|20.1" and no points give "". If Tipo matches
                // none of the three cases, both strings stay empty.
                if (resultadoHeatMap == DialogResult.OK)
                {

                    objMT_API = MT_API.Instance;
                    string strHeatMapLat = "";
                    string strHeatMapLon = "";

                    if (GlobalClass.HeatMap.Tipo == "ViajesServicios")
                    {
                        // The database name sent to the API is NombreServidor with "SERVERCCVC"
                        // removed, followed by DBUtilizada.
                        GlobalClass.objViajesLocations = await objMT_API.GetServiceTripLocations(Usuario.UserID, Usuario.Password, GlobalClass.HeatMap.FechaInicio, GlobalClass.HeatMap.FechaTermino, GlobalClass.NombreServidor.Replace("SERVERCCVC", "") + GlobalClass.DBUtilizada.ToString());

                        foreach (ViajesLocations objViajesLocations in GlobalClass.objViajesLocations)
                        {
                            // Only the latitude is checked for emptiness. A trip with no arrival
                            // latitude adds no point at all, so the two strings keep the same
                            // number of entries.
                            if (objViajesLocations.LatLlegadaCliente != "")
                            {
                                strHeatMapLat = strHeatMapLat + "|" + objViajesLocations.LatLlegadaCliente;
                                strHeatMapLon = strHeatMapLon + "|" + objViajesLocations.LonLlegadaCliente;
                            }
                        }
                    }

                    if (GlobalClass.HeatMap.Tipo == "Eventos")
                    {
                        //Obtener las localizaciones de los eventos en un intervalo de tiempo, por tipo de evento seleccionado.
                        GlobalClass.objEventLocations = await objMT_API.GetEventLocations(Usuario.UserID, Usuario.Password, GlobalClass.HeatMap.FechaInicio, GlobalClass.HeatMap.FechaTermino, GlobalClass.HeatMap.NoEvento.ToString(), GlobalClass.NombreServidor.Replace("SERVERCCVC", "") + GlobalClass.DBUtilizada.ToString());

                        foreach (EventLocation objEventLocations in GlobalClass.objEventLocations)
                        {
                            strHeatMapLat = strHeatMapLat + "|" + objEventLocations.Latitud;
                            strHeatMapLon = strHeatMapLon + "|" + objEventLocations.Longitud;
                        }
                    }

                    if (GlobalClass.HeatMap.Tipo == "DemandaPedidosCementeras")
                    {
                        // The cement demand points come from GlobalClass.ObrasCementera rather
                        // than from an API call. When that list is null, no points are added, but
                        // the HeatMap script still runs with empty strings.
                        if (GlobalClass.ObrasCementera != null)
                        {
                            foreach (ObraCementera objObraCementera in GlobalClass.ObrasCementera)
                            {
                                strHeatMapLat = strHeatMapLat + "|" + objObraCementera.LatitudCentro.ToString();
                                strHeatMapLon = strHeatMapLon + "|" + objObraCementera.LongitudCentro.ToString();
                            }
                            // Each unique site is also drawn as a separate history marker, with
                            // its quadrant, centre and description, and a final argument of 1.
                            foreach (ObraCementeraUnica objObraCementeraUnica in GlobalClass.ObrasCementeraUnicas)
                            {
                                executeScript("AddPuntoHistorial", new object[] { objObraCementeraUnica.Cuadrante, objObraCementeraUnica.LatitudCentro, objObraCementeraUnica.LongitudCentro, objObraCementeraUnica.Descripcion, 1 });
                            }
                        }
                    }

                    //Generar el mapa de color con las localizaciones obtenidas
                    executeScript("HeatMap", new object[] { strHeatMapLat, strHeatMapLon });
                }
                else
                {
                    // Unchecking the box here raises CheckedChanged again with Checked false, so a
                    // cancelled dialog also runs the clear branch below.
                    cmdMapaCalor.Checked = false;
                }
            }
            else
            {
                // Turning the heat map off removes both the heat layer and the history markers
                // that the cement demand case added.
                executeScript("ClearHeatMap", new object[] { });
                executeScript("deleteAllHistory", new object[] { });
            }
        }
        private void lblJamming_Panel_DoubleClick(object sender, EventArgs e)
        {
            // The jamming reset is only sent for units whose Clase cell is "84". Other classes
            // ignore the double click.
            if (dgGridViewVehicles["Clase", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "84")
            {
                // The command is pipe-delimited with a trailing pipe, for example
                // "RJM|<Vehicle_ID>|84|<user>|<password>|<PC name>|".
                strComando = "RJM|";

                strComando += dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() + "|";
                strComando += dgGridViewVehicles["Clase", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() + "|";
                strComando += Usuario.UserID + "|";
                strComando += Usuario.Password + "|";
                strComando += GlobalClass.NombrePC + "|";

                // The command is only logged and sent while the Winsock control is connected.
                // Otherwise nothing is queued and no row is added to the command log.
                if (objWinsock.CtlState == ((int)(MSWinsockLib.StateConstants.sckConnected)))
                {
                    dgGridViewCommands.Rows.Add();
                    dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
                    dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = TextosApp.Format("CMD_RESETTING_JAMMING", dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString());

                    // Scrolling to the new log row may throw, for example when the grid cannot
                    // show it. That failure is ignored so that the command is still sent.
                    try
                    {
                        dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
                    }
                    catch { }
                    objWinsock.SendData(strComando);
                }
            }
        }
        void PanelSenalGSM(string valor, Label label, PictureBox pictureBox)
        {
            try
            {
                // Defaults are set first, so an empty value, "-1" or a value that does not parse
                // leaves "N/A" in gray with the zero-bar icon.
                label.Text = "N/A";
                label.ForeColor = System.Drawing.Color.Gray;
                objResourceImage = Resources.ResourceManager.GetObject("signal_cellular_0_24x24");
                pictureBox.Image = (Image)objResourceImage;

                if (valor != "" && valor != "-1")
                {
                    // int.Parse throws on non-numeric text, and the outer catch then leaves the
                    // defaults in place. The parsed value is also kept in the intSenalGSM field.
                    intSenalGSM = int.Parse(valor);
                    label.Text = intSenalGSM.ToString() + "%";
                    label.ForeColor = System.Drawing.Color.Black;
                    // The bands are 11–40 for one bar, 41–70 for two and 71–100 for three. For
                    // example, 55 shows "55%" with two bars. Values from 0 to 10, above 100 or
                    // below 0 other than -1 show their number with the zero-bar icon.
                    if (intSenalGSM > 10 && intSenalGSM < 41)
                    {
                        objResourceImage = Resources.ResourceManager.GetObject("signal_cellular_1_24x24");
                        pictureBox.Image = (Image)objResourceImage;
                    }
                    if (intSenalGSM > 40 && intSenalGSM < 71)
                    {
                        objResourceImage = Resources.ResourceManager.GetObject("signal_cellular_2_24x24");
                        pictureBox.Image = (Image)objResourceImage;
                    }
                    if (intSenalGSM > 70 && intSenalGSM < 101)
                    {
                        objResourceImage = Resources.ResourceManager.GetObject("signal_cellular_3_24x24");
                        pictureBox.Image = (Image)objResourceImage;
                    }
                }
            }
            catch { }
        }

        void PanelCantidadSatelites(string cantidadSatelites, string estatusGPS, Label label)
        {
            try
            {
                label.Text = "N/A";
                label.ForeColor = System.Drawing.Color.Gray;

                // "-1" and an empty string both mean the satellite count is unknown.
                if (cantidadSatelites != "-1" && cantidadSatelites != "")
                {
                    label.Text = cantidadSatelites + " satelites";
                    label.ForeColor = System.Drawing.Color.Black;
                }
                if (estatusGPS != null && estatusGPS != "")
                {
                    // Without a satellite count, the status alone becomes the label. "VALIDO" is
                    // also a substring of "INVALIDO", so for an invalid status both tests match
                    // and the second one overwrites the text with "Invalido".
                    if (label.Text == "N/A")
                    {
                        if (estatusGPS.ToUpper().Contains("VALIDO"))
                        {
                            label.Text = "Valido";
                            label.ForeColor = System.Drawing.Color.Black;
                        }
                        if (estatusGPS.ToUpper().Contains("INVALIDO"))
                        {
                            label.Text = "Invalido";
                            label.ForeColor = System.Drawing.Color.Black;
                        }

                    }
                    else
                    {
                        // When a count is shown, the status goes on a second line. Here the first
                        // test excludes "INVALIDO" so that only one status is appended. For
                        // example, "8" with "GPS INVALIDO" gives "8 satelites\nInvalido".
                        if (estatusGPS.ToUpper().Contains("VALIDO") && !estatusGPS.ToUpper().Contains("INVALIDO"))
                        {
                            label.Text += "\nValido";
                            label.ForeColor = System.Drawing.Color.Black;
                        }
                        if (estatusGPS.ToUpper().Contains("INVALIDO"))
                        {
                            label.Text += "\nInvalido";
                            label.ForeColor = System.Drawing.Color.Black;
                        }
                    }
                }
            }
            catch { }
        }

        void cmdDentroGeocercas_Panel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (dgGridViewVehicles.SelectedRows.Count > 0)
            {
                // The detail window is only shown when it is created. An existing window is reused
                // and updated where it is, without Show being called again.
                if (VentanaUbicacionDetallada == null || VentanaUbicacionDetallada.IsDisposed)
                {
                    VentanaUbicacionDetallada = new frmUbicacionDetallada();
                    VentanaUbicacionDetallada.Show();
                }
                VentanaUbicacionDetallada.lblUnidad.Text = dgGridViewVehicles["NumeroEconomico", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() + " [" + dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() + "]";
                // Both text boxes are cleared before the background thread starts.
                // ReverseGeocodePoints then runs on a new thread, and MyThread is overwritten with
                // that thread.
                VentanaUbicacionDetallada.txtUbicacionDetallada.Text = "";
                VentanaUbicacionDetallada.txtGeocercas.Text = "";
                MyThread = new Thread(ReverseGeocodePoints);
                MyThread.Start();
            }
        }
        private void picFotoUnidad_Click(object sender, EventArgs e)
        {
            // The opened URL uses the same photo base path and ".jpg" name as the download, with
            // the Vehicle_ID trimmed.
            if (picFotoUnidad.Image != null)
                Process.Start(GlobalClass.RutaFotosHTTP + dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString().Trim() + ".jpg");
        }

        private void picFotoChoferNew_Click(object sender, EventArgs e)
        {
            // The URL is built again from the driver caption through ObtenerFotoChofer, not from
            // the stored image. A picture box marked with "sinfoto.jpg" is not opened.
            if (picFotoChoferNew.Image != null && picFotoChoferNew.AccessibleDescription != "sinfoto.jpg")
                Process.Start(GlobalClass.RutaChoferesHTTP + ObtenerFotoChofer(cmdChofer_Panel.Text));
        }

        void LoadDriverPicture(int index, bool refresh)
        {
            try
            {
                String unidad = null;
                // The first step clears and disposes the current driver photo and records the
                // row's Vehicle_ID. It then decides whether to wait: a refresh empties the cache
                // and skips the wait, and otherwise the wait happens only when the cell has no
                // cached image.
                var currentRow = HiloUI.EnUI<bool?>(this, () =>
                {
                    var imagenAnterior = picFotoChoferNew.Image;
                    picFotoChoferNew.Image = null;
                    if (imagenAnterior != null)
                        imagenAnterior.Dispose();

                    unidad = dgGridViewVehicles["Vehicle_ID", index].Value.ToString();
                    if (refresh)
                    {
                        dgGridViewVehicles["FotoJPG_Chofer", index].Value = null;
                        return false;
                    }
                    return dgGridViewVehicles["FotoJPG_Chofer", index].Value == null;
                });
                // The lambda itself never returns null, so only a null result from HiloUI.EnUI
                // ends the load here.
                if(currentRow == null)
                    return;
                // The three-second sleep happens outside the callback, on the calling thread. If
                // the user moves to another row during the wait, the check below abandons the
                // load.
                if (currentRow == true)
                    Thread.Sleep(3000);

                // The second step returns a photo name to download, or null when nothing is to be
                // downloaded.
                var data = HiloUI.EnUI(this, () =>
                {

                    // The Vehicle_ID check catches the case where the grid has been reloaded or
                    // re-sorted during the wait, so that index now points at another unit.
                    if (index != dgGridViewVehicles.SelectedRows[0].Index || dgGridViewVehicles["Vehicle_ID", index].Value.ToString() != unidad)
                        return null;
                    if (dgGridViewVehicles["FotoJPG_Chofer", index].Value == null)
                    {
                        string thumbData = "";

                        // "Sin chofer" and an empty caption mean there is no driver. In that case
                        // an empty name is returned, so no download happens and the box stays
                        // cleared.
                        if (cmdChofer_Panel.Text != "Sin chofer" && cmdChofer_Panel.Text != "")
                        {
                            thumbData = ObtenerFotoChofer(cmdChofer_Panel.Text);
                        }
                        return thumbData;
                    }

                    // A cached image is copied through a GDI HBITMAP, so the picture box never
                    // holds the Image object stored in the cell. DeleteObject releases the handle
                    // because FromHbitmap copies the pixels.
                    Bitmap bmp = new Bitmap((Image)dgGridViewVehicles["FotoJPG_Chofer", index].Value);
                    IntPtr hBitmap = bmp.GetHbitmap();
                    picFotoChoferNew.Image = Image.FromHbitmap(hBitmap);
                    DeleteObject(hBitmap);
                    bmp.Dispose();
                    return null;
                });
                if (!string.IsNullOrEmpty(data))
                {
                    // The download runs outside any HiloUI.EnUI callback, so the grid is not
                    // touched while it is in progress.
                    var foto = Function.DownloadImage(GlobalClass.RutaChoferesHTTP + data);
                    HiloUI.EnUI(this, () =>
                    {
                        // Before anything is stored, the row must still exist and still hold the
                        // same unit. If the grid shrank or changed, the downloaded image is
                        // dropped.
                        if (index > dgGridViewVehicles.RowCount - 1 || dgGridViewVehicles["Vehicle_ID", index].Value.ToString() != unidad)
                            return;

                        // The image is cached even when the row is no longer selected, so the next
                        // selection of this row takes the copy path instead of downloading again.
                        dgGridViewVehicles["FotoJPG_Chofer", index].Value = foto;

                        if (index == dgGridViewVehicles.SelectedRows[0].Index)
                        {
                            // The picture box gets its own Bitmap copy, and the cell keeps the
                            // downloaded object.
                            picFotoChoferNew.Image = foto == null ? null : new Bitmap(foto);
                        }
                    });
                }
            }
            catch { }
        }

        /// <summary>
        /// This follows the same three-step pattern as LoadDriverPicture. The unit photo URL is
        /// built from the Vehicle_ID captured in the first step.
        /// </summary>
        void LoadUnitPicture(int index, bool refresh)
        {
            try
            {
                String unidad = null;
                var currentRow = HiloUI.EnUI<bool?>(this, () =>
                {
                    // Unlike the driver photo, the previous unit image is not disposed here.
                    picFotoUnidad.Image = null;

                    unidad = dgGridViewVehicles["Vehicle_ID", index].Value.ToString();
                    if (refresh)
                    {
                        dgGridViewVehicles["FotoJPG", index].Value = null;
                        return false;
                    }
                    return dgGridViewVehicles["FotoJPG", index].Value == null;
                });

                if(currentRow == null)
                    return;
                if (currentRow == true)
                    Thread.Sleep(3000);

                // The second step returns true only when the row is still selected, still holds
                // the same unit and has no cached image. A cached image is copied into the box and
                // false is returned, so nothing is downloaded.
                if (HiloUI.EnUI(this, () =>
                    {

                        if (index != dgGridViewVehicles.SelectedRows[0].Index || dgGridViewVehicles["Vehicle_ID", index].Value.ToString() != unidad)
                            return false;
                        if (dgGridViewVehicles["FotoJPG", index].Value == null)
                            return true;

                        Bitmap bmpPhoto = new Bitmap((Image)dgGridViewVehicles["FotoJPG", index].Value);
                        IntPtr hBitmapPhoto = bmpPhoto.GetHbitmap();
                        picFotoUnidad.Image = Image.FromHbitmap(hBitmapPhoto);
                        DeleteObject(hBitmapPhoto);
                        bmpPhoto.Dispose();
                        return false;
                    }))

                {
                    // For a unit whose Vehicle_ID is 1234, the URL is RutaFotosHTTP + "1234.jpg".
                    var foto = Function.DownloadImage(GlobalClass.RutaFotosHTTP + unidad + ".jpg");
                    HiloUI.EnUI(this, () =>
                    {
                        if (index > dgGridViewVehicles.RowCount - 1 || dgGridViewVehicles["Vehicle_ID", index].Value.ToString() != unidad)
                            return;

                        // The cell and the picture box receive the same Image object here, whereas
                        // the driver load gives the box a copy.
                        dgGridViewVehicles["FotoJPG", index].Value = foto;

                        if (index == dgGridViewVehicles.SelectedRows[0].Index)
                        {
                            picFotoUnidad.Image = foto;
                        }
                    });
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }

        void cmdTabDatosVehiculo_Click(object sender, EventArgs e)
        {
            cmdTabDatosVehiculo.ForeColor = System.Drawing.Color.White;
            // This font supplies the family and size of cmdTabPanel2Vehiculo, and the bold font
            // below is built from it. Both lines are needed for the final look.
            cmdTabDatosVehiculo.Font = new System.Drawing.Font(cmdTabPanel2Vehiculo.Font, System.Drawing.FontStyle.Regular);
     
            cmdTabDatosVehiculo.BackColor = Colores.bg_primary_boton_hover;
            cmdTabDatosVehiculo.ForeColor = System.Drawing.Color.White;
            cmdTabDatosVehiculo.Font = new System.Drawing.Font(cmdTabDatosVehiculo.Font, System.Drawing.FontStyle.Bold);

            // The other tab button goes back to the normal colour with a regular font based on
            // cmdTabDatosGPS. Any new tab button must be reset in both handlers.
            cmdTabDetallesIgnicion.BackColor = Colores.bg_primary_boton;
            cmdTabDetallesIgnicion.ForeColor = System.Drawing.Color.White;
            cmdTabDetallesIgnicion.Font = new System.Drawing.Font(cmdTabDatosGPS.Font, System.Drawing.FontStyle.Regular);

            tabControlVehiculo.SelectedTab = tabControlVehiculo.TabPages["tabPageDatosVehiculo"];
        }

        void cmdTabDetallesIgnicion_Click(object sender, EventArgs e)
        {
            cmdTabDetallesIgnicion.ForeColor = System.Drawing.Color.White;
            cmdTabDetallesIgnicion.Font = new System.Drawing.Font(cmdTabPanel2Vehiculo.Font, System.Drawing.FontStyle.Regular);

            cmdTabDetallesIgnicion.BackColor = Colores.bg_primary_boton_hover;
            cmdTabDetallesIgnicion.ForeColor = System.Drawing.Color.White;
            cmdTabDetallesIgnicion.Font = new System.Drawing.Font(cmdTabDatosVehiculo.Font, System.Drawing.FontStyle.Bold);

            cmdTabDatosVehiculo.BackColor = Colores.bg_primary_boton;
            cmdTabDatosVehiculo.ForeColor = System.Drawing.Color.White;
            cmdTabDatosVehiculo.Font = new System.Drawing.Font(cmdTabDatosGPS.Font, System.Drawing.FontStyle.Regular);

            tabControlVehiculo.SelectedTab = tabControlVehiculo.TabPages["tabPageDatosIgnicion"];
        }

        private void cmdCoordenadasUltimaIgnicion_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The link text must be "lat,lon". With fewer than two parts, Campo[1] throws. For
            // example, "19.43, -99.13" opens ".../place/19.43+-99.13". The split result is stored
            // in the shared Campo field.
            Campo = cmdCoordenadasUltimaIgnicion.Text.Split(',');
            Process.Start("https://www.google.com/maps/place/" + Campo[0].Trim() + "+" + Campo[1].Trim());
        }

        private void cmdCoordenadasUltimaTransmision_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Campo = cmdCoordenadasUltimaTransmision.Text.Split(',');
            Process.Start("https://www.google.com/maps/place/" + Campo[0].Trim() + "+" + Campo[1].Trim());
        }

        private void cmdEventosUnidad_Click(object sender, EventArgs e)
        {
            if (dgGridViewVehicles.SelectedCells.Count > 0)
            {
                frmWebView2 frmReportes = new frmWebView2();
                frmReportes.Text = "Eventos - " + dgGridViewVehicles["NumeroEconomico", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() + " [" + dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() + "]";

                // The dates are month-day-year with padding, so 7 March 2025 becomes "03-07-2025".
                // Start and end are both today, so the report covers only the current day.
                var sDate = string.Format("{0:00}-{1:00}-{2:0000}", DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Year);
                var eDate = string.Format("{0:00}-{1:00}-{2:0000}", DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Year);

                // The version tag and the three credential values are each passed through
                // EncryptV1Hex. The vehicle ID and the dates are sent as plain path segments.
                frmReportes.url = GlobalClass.MT_Dashboard_URL + "gpsdesktop/eventosgenerales/" + Function.EncryptV1Hex("v1") + "/" + Function.EncryptV1Hex(Usuario.UserID) + "/" + Function.EncryptV1Hex(Usuario.Password) + "/" + Function.EncryptV1Hex(Usuario.scs) + "/" +dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() + "/" + sDate + "/" + eDate;

                frmReportes.Size = new Size(1600, 900);
                frmReportes.WindowState = FormWindowState.Normal;

                // The window opens at 1600x900. If the screen's working area is smaller in either
                // dimension, the window is maximised instead.
                var ventanaExterna = Screen.FromControl(frmReportes).WorkingArea;
                if (ventanaExterna.Width < 1600 || ventanaExterna.Height < 900)
                    frmReportes.WindowState = FormWindowState.Maximized;
                else
                    frmReportes.WindowState = FormWindowState.Normal;

                frmReportes.Show();
            }
        }

        private void cmdPatronManejoUnidad_Click(object sender, EventArgs e)
        {
            if (dgGridViewVehicles.SelectedCells.Count > 0)
            {
                frmWebView2 frmReportes = new frmWebView2();
                frmReportes.Text = "Patron de Manejo - " + dgGridViewVehicles["NumeroEconomico", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() + " [" + dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() + "]";

                string unidadExtra;
                // The unit label starts from whichever identifier GlobalClass.IDUtilizado names.
                if (GlobalClass.IDUtilizado == "NumeroEconomico")
                    unidadExtra = dgGridViewVehicles["NumeroEconomico", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                else
                    unidadExtra = dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();

                string[] Campo = (dgGridViewVehicles["FVI", dgGridViewVehicles.SelectedRows[0].Index].Value?.ToString() ?? "").Split(Separador);
                // The first four FVI fields are appended only when the record has at least ten
                // fields. A shorter or empty record leaves the label as just the identifier.
                if (Campo.Length > 9)
                {
                    unidadExtra += " " + Campo[0];
                    unidadExtra += " " + Campo[1];
                    unidadExtra += " " + Campo[2];
                    unidadExtra += " " + Campo[3];
                }

                // The report page sits beside indexreports.asp on the same path. The logo path and
                // unit label are URL-escaped. ToShortDateString follows the machine's culture, so
                // the date text changes with locale settings.
                frmReportes.url = GlobalClass.RutaReportes.Replace("indexreports.asp", "") + "uik_detallesincidentesmanejo.aspx?user=" + Usuario.UserID + "&type=" + Usuario.TipoUsuario + "&unitid=" + GlobalClass.IDUtilizado + "&p=" + Usuario.PasswordEncriptado + "&logo=" + Uri.EscapeDataString(Usuario.RutaLogo ?? "") + "&db=" + GlobalClass.DBUtilizada.ToString() + "&lang=" + GlobalClass.Idioma + "&uid=" + dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() + "&ude=" + Uri.EscapeDataString(unidadExtra) + "&sdt=" + DateTime.Today.ToShortDateString() + "&edt=" + DateTime.Today.ToShortDateString();

                frmReportes.Size = new Size(1600, 900);
                frmReportes.WindowState = FormWindowState.Normal;

                var ventanaExterna = Screen.FromControl(frmReportes).WorkingArea;
                if (ventanaExterna.Width < 1600 || ventanaExterna.Height < 900)
                    frmReportes.WindowState = FormWindowState.Maximized;
                else
                    frmReportes.WindowState = FormWindowState.Normal;

                frmReportes.Show();
            }
        }
        
        private void cmdRefrescarFotos_Click(object sender, EventArgs e)
        {
            if (dgGridViewVehicles.SelectedRows.Count == 0)
                return;
            // The index is taken before either thread starts, so both loads refer to the row
            // selected at the click. With refresh set to true, both skip the three-second wait.
            var indiceFotoUnidad = dgGridViewVehicles.SelectedRows[0].Index;
            MyThread = new Thread(() =>
            {
                LoadUnitPicture(indiceFotoUnidad, true);
            });
            MyThread.Start();

            var indiceFotoChofer = dgGridViewVehicles.SelectedRows[0].Index;
            // The two loads run at the same time on separate threads, and MyThread ends up holding
            // only the driver thread.
            MyThread = new Thread(() =>
            {
                LoadDriverPicture(indiceFotoChofer, true);
            });
            MyThread.Start();
        }

        private void cmdCANbus_Click(object sender, EventArgs e)
        {
            if (VentanaCANbusDashboard2 == null || VentanaCANbusDashboard2.IsDisposed)
            {
                VentanaCANbusDashboard2 = new frmCANbusDashboard2();
            }

            // The "Datos" record must have at least four fields, because field 3 is passed to the
            // dashboard.
            strDatosArray = dgGridViewVehicles["Datos", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString().Split(Separador);
            // An empty CAN bus cell is passed as an empty string, so ToString is never called on
            // null.
            string txtValoresCANbus = "";
            if (dgGridViewVehicles["ValoresCANbus", dgGridViewVehicles.SelectedRows[0].Index].Value != null)
            {
                txtValoresCANbus = dgGridViewVehicles["ValoresCANbus", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
            }
            ActualizarDashboardCANbus2(
                "VIVO",
                dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString(),
                dgGridViewVehicles["NumeroEconomico", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString(),
                dgGridViewVehicles["Clase", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString(),
                dgGridViewVehicles["Fecha", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() + " " + dgGridViewVehicles["Hora", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString(),
                dgGridViewVehicles["Motor", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString(),
                strDatosArray[3],
                txtValoresCANbus
            );
        }

        private void mnuTourUnidades_Click(object sender, EventArgs e)
        {
            // Event handlers are wired only when the window is created. Wiring them on every click
            // would make each event fire more than once. The start position is also set only at
            // creation, so a moved window keeps its place.
            if (VentanaTourUnidades == null || VentanaTourUnidades.IsDisposed)
            {
                VentanaTourUnidades = new frmTourUnidades();
                VentanaTourUnidades.cmdPlayTour.Click += new System.EventHandler(this.cmdPlayTour_Click);
                VentanaTourUnidades.cmdStopTour.Click += new System.EventHandler(this.cmdStopTour_Click);
                VentanaTourUnidades.trackBarTourSpeed.ValueChanged += new System.EventHandler(this.trackBarTourSpeed_ValueChanged);
                VentanaTourUnidades.FormClosing += new FormClosingEventHandler(this.frmHerramientasUnidades_FormClosing);
                VentanaTourUnidades.Location = new System.Drawing.Point(250, 80);
            }
            VentanaTourUnidades.Show();
        }

        /// <summary>
        /// Closing the units tour window stops the tour that may be running.
        /// </summary>
        private void frmHerramientasUnidades_FormClosing(object sender, FormClosingEventArgs e)
        {
            timerTour.Stop();
        }

        private void cmdNeumaticos_Click(object sender, EventArgs e) {
            try {
                if (VentanaDashboardLlantas == null || VentanaDashboardLlantas.IsDisposed) {
                    VentanaDashboardLlantas = new frmDashboardLlantas();
                }
                // The window is shown before its labels are filled. A failure such as no selected
                // row or a null tire cell is swallowed, and the window keeps whatever it showed
                // before.
                VentanaDashboardLlantas.Show();
                VentanaDashboardLlantas.BringToFront();

                VentanaDashboardLlantas.lblUnitID.Text = dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                VentanaDashboardLlantas.lblTipoVehiculo.Text = dgGridViewVehicles["Icono_Nuevo", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                VentanaDashboardLlantas.lblUnidad.Text = dgGridViewVehicles["NumeroEconomico", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() + "  [ " + dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() + " ]";

                VentanaDashboardLlantas.ActualizarDashboardLlantas(
                    dgGridViewVehicles["InformacionLlantas", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString(),
                    dgGridViewVehicles["LlantasConfiguradas", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()
                );
            }
            catch { }
        }

    }
}
