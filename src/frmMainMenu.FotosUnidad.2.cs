/*
 * Drives the vehicle detail panel. It loads the unit and driver photos into picture boxes, using
 * the grid row's FotoJPG and FotoJPG_Chofer cells as a cache. It also switches between the
 * vehicle-data and ignition tabs and opens map links for coordinate labels. For the selected row
 * it launches the events, driving-pattern, CAN bus, tour and tire windows. The photo loaders run
 * on the UI thread through Invoke from worker threads that the refresh button starts, and the
 * photo loaders and most window handlers read the row through SelectedRows[0].
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using System.Linq;
using SyraRen.NET.Pantallas;
using SyraRen.NET.Clases;
using System.Threading;
using SyraRen.NET.Utilidades;
using System.Net.NetworkInformation;
using System.Timers;
using System.Drawing.Imaging;
using System.Text.Json;
using Timer = System.Windows.Forms.Timer;
using Microsoft.Web.WebView2;
using System.Net.Http;
using System.Net.Http.Json;
using System.Collections.Concurrent;
using JsonException = Newtonsoft.Json.JsonException;
using System.Net.Http.Headers;

namespace SyraRen.NET
{
    public partial class frmMainMenu : Form
    {
        /// <summary>
        /// Shows the selected row's driver photo. It takes the photo from the FotoJPG_Chofer cell
        /// when cached; otherwise it downloads the file name that ObtenerFotoChofer returns for the
        /// driver text in cmdChofer_Panel. Passing refresh as true empties the cache cell first so
        /// a new download happens. Any exception is swallowed, leaving the picture box as it was at
        /// that point.
        /// </summary>
        private void LoadDriverPicture(int index, bool refresh)
        {
            try
            {
                // The old image is detached from the picture box before it is disposed, so the
                // control is never left holding a disposed Image.
                Image oldImage = this.picFotoChoferNew.Image;
                this.picFotoChoferNew.Image = null;
                if (oldImage != null)
                {
                    oldImage.Dispose();
                }

                // With refresh the cache cell is cleared to force a download; without it, an empty
                // cell leads to a three second pause before the row check.
                if (refresh)
                {
                    this.dgGridViewVehicles["FotoJPG_Chofer", index].Value = null;
                }
                else if (this.dgGridViewVehicles["FotoJPG_Chofer", index].Value == null)
                {
                    Thread.Sleep(3000);
                }

                // Only a row that is still the first selected row gets painted; for any other row
                // the picture box stays empty, since it was cleared above.
                if (index == this.dgGridViewVehicles.SelectedRows[0].Index)
                {
                    if (this.dgGridViewVehicles["FotoJPG_Chofer", index].Value == null)
                    {
                        String foto = "";

                        // With the text "Sin chofer" or an empty text no lookup runs, foto stays
                        // empty, nothing is downloaded and the cache cell remains null.
                        if (this.cmdChofer_Panel.Text != "Sin chofer" && this.cmdChofer_Panel.Text != "")
                        {
                            foto = ObtenerFotoChofer(cmdChofer_Panel.Text);
                        }

                        if (foto != "")
                        {
                            // The downloaded image becomes the cache in the grid cell, while the
                            // picture box gets a separate Bitmap copy, so disposing the shown
                            // image on the next call leaves the cached one usable.
                            Image img = Function.DownloadImage(GlobalClass.RutaChoferesHTTP + foto);
                            this.dgGridViewVehicles["FotoJPG_Chofer", index].Value = img;
                            this.picFotoChoferNew.Image = img == null ? null : new Bitmap(img);
                        }
                    }
                    else
                    {
                        // The cached image is copied, turned into a GDI bitmap handle and rebuilt
                        // with Image.FromHbitmap, giving the picture box its own image;
                        // DeleteObject then frees the handle, which FromHbitmap does not take
                        // over.
                        Bitmap bmp = new Bitmap((Image)this.dgGridViewVehicles["FotoJPG_Chofer", index].Value);
                        IntPtr HBmp = bmp.GetHbitmap();
                        this.picFotoChoferNew.Image = Image.FromHbitmap(HBmp);
                        DeleteObject(HBmp);
                        bmp.Dispose();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same cache-or-download flow as LoadDriverPicture, for the unit photo in the FotoJPG
        /// cell. Here the previous picture-box image is only detached, not disposed, and a fresh
        /// download is shown as the same Image object that is stored in the cell.
        /// </summary>
        private void LoadUnitPicture(int index, bool refresh)
        {
            try
            {
                this.picFotoUnidad.Image = null;

                if (refresh)
                {
                    this.dgGridViewVehicles["FotoJPG", index].Value = null;
                }
                else if (this.dgGridViewVehicles["FotoJPG", index].Value == null)
                {
                    Thread.Sleep(3000);
                }


                if (index == this.dgGridViewVehicles.SelectedRows[0].Index)
                {
                    if (this.dgGridViewVehicles["FotoJPG", index].Value == null)
                    {
                        // The URL is RutaFotosHTTP followed by the row's Vehicle_ID and ".jpg", so
                        // Vehicle_ID 1234 requests RutaFotosHTTP + "1234.jpg".
                        Image img = Function.DownloadImage(GlobalClass.RutaFotosHTTP + this.dgGridViewVehicles["Vehicle_ID", index].Value.ToString() + ".jpg");
                        this.dgGridViewVehicles["FotoJPG", index].Value = img;
                        this.picFotoUnidad.Image = img;
                    }
                    else
                    {
                        Bitmap bmp = new Bitmap((Image)this.dgGridViewVehicles["FotoJPG", index].Value);
                        IntPtr HBmp = bmp.GetHbitmap();
                        this.picFotoUnidad.Image = Image.FromHbitmap(HBmp);
                        DeleteObject(HBmp);
                        bmp.Dispose();
                    }
                }



            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Gives the vehicle-data button the hover colour and a bold font and resets the ignition
        /// button to the normal colour and a regular font. It then selects tabPageDatosVehiculo;
        /// cmdTabDetallesIgnicion_Click does the mirror image.
        /// </summary>
        private void cmdTabDatosVehiculo_Click(object sender, EventArgs e)
        {
            this.cmdTabDatosVehiculo.ForeColor = System.Drawing.Color.White;
            this.cmdTabDatosVehiculo.Font = new System.Drawing.Font(cmdTabPanel2Vehiculo.Font, FontStyle.Regular);


            this.cmdTabDatosVehiculo.BackColor = SyraRen.NET.Clases.Colores.bg_primary_boton_hover;
            this.cmdTabDatosVehiculo.ForeColor = System.Drawing.Color.White;
            this.cmdTabDatosVehiculo.Font = new System.Drawing.Font(cmdTabDatosVehiculo.Font, FontStyle.Bold);

            this.cmdTabDetallesIgnicion.BackColor = SyraRen.NET.Clases.Colores.bg_primary_boton;
            this.cmdTabDetallesIgnicion.ForeColor = System.Drawing.Color.White;
            this.cmdTabDetallesIgnicion.Font = new System.Drawing.Font(cmdTabDatosGPS.Font, FontStyle.Regular);



            this.tabControlVehiculo.SelectedTab = this.tabControlVehiculo.TabPages["tabPageDatosVehiculo"];
        }

        /// <summary>
        /// Mirror of cmdTabDatosVehiculo_Click: highlights the ignition button, resets the
        /// vehicle-data button and selects tabPageDatosIgnicion.
        /// </summary>
        private void cmdTabDetallesIgnicion_Click(object sender, EventArgs e)
        {
            this.cmdTabDetallesIgnicion.ForeColor = System.Drawing.Color.White;
            this.cmdTabDetallesIgnicion.Font = new System.Drawing.Font(cmdTabPanel2Vehiculo.Font, FontStyle.Regular);


            this.cmdTabDetallesIgnicion.BackColor = SyraRen.NET.Clases.Colores.bg_primary_boton_hover;
            this.cmdTabDetallesIgnicion.ForeColor = System.Drawing.Color.White;
            this.cmdTabDetallesIgnicion.Font = new System.Drawing.Font(cmdTabDatosVehiculo.Font, FontStyle.Bold);

            this.cmdTabDatosVehiculo.BackColor = SyraRen.NET.Clases.Colores.bg_primary_boton;
            this.cmdTabDatosVehiculo.ForeColor = System.Drawing.Color.White;
            this.cmdTabDatosVehiculo.Font = new System.Drawing.Font(cmdTabDatosGPS.Font, FontStyle.Regular);



            this.tabControlVehiculo.SelectedTab = this.tabControlVehiculo.TabPages["tabPageDatosIgnicion"];
        }


        private void cmdCoordenadasUltimaIgnicion_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The link text must read "latitude, longitude" so that the comma split into the
            // shared Campo field yields two parts. Both are trimmed and joined with "+", so
            // "19.43, -99.13" opens the maps place page for "19.43+-99.13".
            Campo = cmdCoordenadasUltimaIgnicion.Text.Split(',');
            System.Diagnostics.Process.Start("https://www.google.com/maps/place/" + Campo[0].Trim() + "+" + Campo[1].Trim());
        }

        private void cmdCoordenadasUltimaTransmision_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Same comma split into Campo and maps link as the last-ignition label, here for the
            // last-transmission coordinates.
            Campo = cmdCoordenadasUltimaTransmision.Text.Split(',');
            System.Diagnostics.Process.Start("https://www.google.com/maps/place/" + Campo[0].Trim() + "+" + Campo[1].Trim());
        }

        /// <summary>
        /// Opens a web view on the dashboard's general-events page for the selected unit. The path
        /// carries a hex-encrypted "v1" tag, the user ID, the password and scs from Usuario, the
        /// plain Vehicle_ID, and a start and end date.
        /// </summary>
        private void cmdEventosUnidad_Click(object sender, EventArgs e)
        {
            if (dgGridViewVehicles.SelectedCells.Count > 0)
            {
                frmWebView2 winForm = new frmWebView2();

                winForm.Text = "Eventos - " + this.dgGridViewVehicles["NumeroEconomico", this.dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() + " [" + this.dgGridViewVehicles["Vehicle_ID", this.dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() + "]";
                // Start and end are both today as zero-padded month-day-year, so month 3 and day 5
                // give "03-05-" followed by the four-digit year; the page therefore covers the
                // current day only.
                String startDate = DateTime.Now.Month.ToString().PadLeft(2, '0') + "-" + DateTime.Now.Day.ToString().PadLeft(2, '0') + "-" + DateTime.Now.Year.ToString().PadLeft(4, '0');
                String endDate = DateTime.Now.Month.ToString().PadLeft(2, '0') + "-" + DateTime.Now.Day.ToString().PadLeft(2, '0') + "-" + DateTime.Now.Year.ToString().PadLeft(4, '0');

                winForm.url = GlobalClass.MT_Dashboard_URL + "gpsdesktop/eventosgenerales/" + Function.EncryptV1Hex("v1") + "/" +
                                       Function.EncryptV1Hex(Usuario.UserID) + "/" +
                                       Function.EncryptV1Hex(Usuario.Password) + "/" +
                                       Function.EncryptV1Hex(Usuario.scs) + "/" +
                                       dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() + "/" +
                                       startDate + "/" +
                                       endDate;
                winForm.Size = new Size(1600, 900);
                winForm.WindowState = FormWindowState.Normal;

                // The window keeps 1600 by 900 when the screen's working area fits it, and opens
                // maximized when either dimension is smaller.
                Rectangle workingArea = Screen.FromControl(winForm).WorkingArea;
                if (workingArea.Width < 1600 || workingArea.Height < 900)
                {
                    winForm.WindowState = FormWindowState.Maximized;
                }
                else
                {
                    winForm.WindowState = FormWindowState.Normal;
                }

                winForm.Show();

            }
        }

        /// <summary>
        /// Opens the driving-pattern report page uik_detallesincidentesmanejo.aspx for the selected
        /// unit and today. The page address is formed by removing "indexreports.asp" from
        /// RutaReportes, followed by query values taken from Usuario and GlobalClass.
        /// </summary>
        private void cmdPatronManejoUnidad_Click(object sender, EventArgs e)
        {
            if (dgGridViewVehicles.SelectedCells.Count > 0)
            {
                frmWebView2 winForm = new frmWebView2();

                winForm.Text = "Patron de Manejo - " + this.dgGridViewVehicles["NumeroEconomico", this.dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() + " [" + this.dgGridViewVehicles["Vehicle_ID", this.dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() + "]";

                var Campo_1 = default(string);
                // The unit description starts from NumeroEconomico or Vehicle_ID, depending on
                // which identifier GlobalClass.IDUtilizado names.
                if (GlobalClass.IDUtilizado == "NumeroEconomico")
                {
                    Campo_1 = dgGridViewVehicles["NumeroEconomico", this.dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                }
                else
                {
                    Campo_1 = dgGridViewVehicles["Vehicle_ID", this.dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                }
                // This local Campo hides the shared field. A null FVI cell becomes an empty
                // string, and only when the split on Separador gives more than nine fields are the
                // first four appended, for example "ABC12 f0 f1 f2 f3".
                String[] Campo = (dgGridViewVehicles["FVI", this.dgGridViewVehicles.SelectedRows[0].Index].Value?.ToString() ?? "").Split(Separador);
                if (Campo.Length > 9)
                {
                    Campo_1 = Campo_1 + " " + Campo[0];
                    Campo_1 = Campo_1 + " " + Campo[1];
                    Campo_1 = Campo_1 + " " + Campo[2];
                    Campo_1 = Campo_1 + " " + Campo[3];
                }

                // Only the logo path, with null treated as empty, and the ude description pass
                // through Uri.EscapeDataString. The sdt and edt values both use today's date in
                // the current culture's short date format.
                winForm.url = GlobalClass.RutaReportes.Replace("indexreports.asp", "") + "uik_detallesincidentesmanejo.aspx?user=" + Usuario.UserID + "&type=" + Usuario.TipoUsuario + "&unitid=" + GlobalClass.IDUtilizado + "&p=" + Usuario.PasswordEncriptado + "&logo=" + Uri.EscapeDataString(Usuario.RutaLogo ?? "") + "&db=" + GlobalClass.DBUtilizada.ToString() + "&lang=" + GlobalClass.Idioma + "&uid=" + this.dgGridViewVehicles["Vehicle_ID", this.dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() + "&ude=" + Uri.EscapeDataString(Campo_1) + "&sdt=" + System.DateTime.Today.ToShortDateString() + "&edt=" + System.DateTime.Today.ToShortDateString();
                winForm.Size = new Size(1600, 900);
                winForm.WindowState = FormWindowState.Normal;

                Rectangle workingArea = Screen.FromControl(winForm).WorkingArea;
                if (workingArea.Width < 1600 || workingArea.Height < 900)
                {
                    winForm.WindowState = FormWindowState.Maximized;
                }
                else
                {
                    winForm.WindowState = FormWindowState.Normal;
                }

                winForm.Show();

            }
        }



        private void cmdRefrescarFotos_Click(object sender, EventArgs e)
        {
            // Both photo loads are started from background threads and run on the UI thread
            // through Invoke. MyThread ends up holding only the second thread.
            if (dgGridViewVehicles.SelectedRows.Count == 0)
            {
                return;
            }
            // The row index is captured on the UI thread before the workers start, so both loads
            // aim at the row selected at click time.
            int index = dgGridViewVehicles.SelectedRows[0].Index;

            MyThread = new System.Threading.Thread(() =>
            {
                // Invoke blocks this worker until LoadUnitPicture finishes on the UI thread, so
                // the thread only hands the call over.
                this.Invoke((MethodInvoker)(() => LoadUnitPicture(index, true)));
            });
            MyThread.Start();

            MyThread = new System.Threading.Thread(() =>
            {
                this.Invoke((MethodInvoker)(() => LoadDriverPicture(index, true)));
            });
            MyThread.Start();

        }


        //CANBUS WINDOW
        private void cmdCANbus_Click(object sender, EventArgs e)
        {
            // The CAN bus window is reused unless it was never created or has been closed and
            // disposed.
            if (VentanaCANbusDashboard2 == null || VentanaCANbusDashboard2.IsDisposed)
            {
                VentanaCANbusDashboard2 = new frmCANbusDashboard2();
            }
            // The Datos cell is split on Separador into the shared strDatosArray; the call below
            // passes field 3, so the cell needs at least four fields.
            strDatosArray = this.dgGridViewVehicles["Datos", this.dgGridViewVehicles.SelectedRows[0].Index].Value.ToString().Split(Separador);

            string valoresCAN;

            // A null ValoresCANbus cell is passed on as an empty string instead of calling
            // ToString on null.
            if (dgGridViewVehicles["ValoresCANbus", this.dgGridViewVehicles.SelectedRows[0].Index].Value == null)
            {
                valoresCAN = "";
            }
            else
            {
                valoresCAN = dgGridViewVehicles["ValoresCANbus", this.dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
            }
            
            
            // Passes "VIVO", Vehicle_ID, NumeroEconomico, Clase, Fecha and Hora joined by a space,
            // Motor, Datos field 3 and the CAN values to ActualizarDashboardCANbus2.
            ActualizarDashboardCANbus2("VIVO", this.dgGridViewVehicles["Vehicle_ID", this.dgGridViewVehicles.SelectedRows[0].Index].Value.ToString(), this.dgGridViewVehicles["NumeroEconomico", this.dgGridViewVehicles.SelectedRows[0].Index].Value.ToString(), this.dgGridViewVehicles["Clase", this.dgGridViewVehicles.SelectedRows[0].Index].Value.ToString(), this.dgGridViewVehicles["Fecha", this.dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() + " " + this.dgGridViewVehicles["Hora", this.dgGridViewVehicles.SelectedRows[0].Index].Value.ToString(), this.dgGridViewVehicles["Motor", this.dgGridViewVehicles.SelectedRows[0].Index].Value.ToString(), strDatosArray[3], valoresCAN);
        }

        //DASHBOARD TOUR UNIDADES
        private void mnuTourUnidades_Click(object sender, EventArgs e)
        {
            // Event handlers and the starting position at 250,80 are attached only when a window
            // is created. Showing an existing window again adds no second subscription, and a
            // disposed window is replaced by one with fresh handlers.
            if (VentanaTourUnidades == null || VentanaTourUnidades.IsDisposed)
            {
                VentanaTourUnidades = new frmTourUnidades();
                VentanaTourUnidades.cmdPlayTour.Click += new System.EventHandler(this.cmdPlayTour_Click);
                VentanaTourUnidades.cmdStopTour.Click += new System.EventHandler(this.cmdStopTour_Click);
                VentanaTourUnidades.trackBarTourSpeed.ValueChanged += new System.EventHandler(this.trackBarTourSpeed_ValueChanged);
                // Closing the tour window is routed to frmHerramientasUnidades_FormClosing.
                VentanaTourUnidades.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmHerramientasUnidades_FormClosing);
                VentanaTourUnidades.Location = new System.Drawing.Point(250, 80);
            }
            VentanaTourUnidades.Show();
        }
        //CIERRE - DASHBOARD TOUR UNIDADES

        //VENTANA DASHBOARD LLANTAS
        private void cmdNeumaticos_Click(object sender, EventArgs e)
        {
            try
            {
                // The tire window is reused like the CAN bus window, and it is shown and brought
                // to the front before its labels are filled.
                if (VentanaDashboardLlantas == null || VentanaDashboardLlantas.IsDisposed)
                {
                    VentanaDashboardLlantas = new frmDashboardLlantas();
                }
                VentanaDashboardLlantas.Show();
                VentanaDashboardLlantas.BringToFront();

                VentanaDashboardLlantas.lblUnitID.Text = this.dgGridViewVehicles["Vehicle_ID", this.dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                VentanaDashboardLlantas.lblTipoVehiculo.Text = this.dgGridViewVehicles["Icono_Nuevo", this.dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                // The unit label reads as NumeroEconomico, two spaces, then the Vehicle_ID in
                // brackets, for example "ABC12  [ 1234 ]".
                VentanaDashboardLlantas.lblUnidad.Text = this.dgGridViewVehicles["NumeroEconomico", this.dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() + "  [ " + this.dgGridViewVehicles["Vehicle_ID", this.dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() + " ]";
                // InformacionLlantas and LlantasConfiguradas go to ActualizarDashboardLlantas as
                // text. A missing selection or a null cell ends in the empty catch, and the window
                // stays shown with whatever it held before.
                VentanaDashboardLlantas.ActualizarDashboardLlantas(this.dgGridViewVehicles["InformacionLlantas", this.dgGridViewVehicles.SelectedRows[0].Index].Value.ToString(), this.dgGridViewVehicles["LlantasConfiguradas", this.dgGridViewVehicles.SelectedRows[0].Index].Value.ToString());
            }
            catch
            {

            }
        }

        //CIERRE VENTANA DASHBOARD LLANTAS
    }
}
