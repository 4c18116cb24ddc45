/*
 * Handles main-menu actions for the vehicle chosen in dgGridViewVehicles: map links, embedded web
 * windows for trip details, RPM and dashboard pages, the history dialog, the last-ignition panel,
 * and the simulator, street view, templates and frmHorario windows. Most handlers read cells of
 * the selected row by column name. Web pages open in a modeless frmWebView2 sized 1600x900, which
 * is maximized when the screen's working area is smaller. The history handler pauses live
 * monitoring and lists rows whose ExpiroUnidad is "1" in a modal dialog. On OK it loads history
 * from files into a reused details window or sends an RHD request over objWinsock; on cancel it
 * resumes live monitoring.
 */
using System;
using System.Windows.Forms;
using SyraRen.NET.Properties;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Http;
using ZedGraph;
using SyraRen.NET.Clases;
using SyraRen.NET.Funciones;
using System.Diagnostics;
using System.Net.Http.Json;
using System.Text.Json;
using Newtonsoft.Json;


namespace SyraRen.NET
{
    public partial class frmMainMenu : Form
    {
        /// <summary>
        /// Opens the last-ignition coordinates shown in cmdCoordenadasUltimaIgnicion as a Google
        /// Maps place search.
        /// </summary>
        private void cmdUbicacionLastIgnition_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Expects text like "20.5, -100.25": Split on the comma gives two parts and Trim drops
            // the space, so the URL ends in place/20.5+-100.25. Text without a comma leaves Campo
            // with one element, and Campo[1] then throws.
            Campo = cmdCoordenadasUltimaIgnicion.Text.Split(',');
            System.Diagnostics.Process.Start("https://www.google.com/maps/place/" + Campo[0].Trim() + "+" + Campo[1].Trim());
        }
        private void cmdLastLocation_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Same as the last-ignition link, but reads the last-transmission coordinates. Campo
            // is a shared field that each click overwrites.
            Campo = cmdCoordenadasUltimaTransmision.Text.Split(',');
            System.Diagnostics.Process.Start("https://www.google.com/maps/place/" + Campo[0].Trim() + "+" + Campo[1].Trim());
        }
        private void cmdDetallesViaje_Click(object sender, EventArgs e)
        {
            // Caption suffix taken from the FVI record. It stays empty when the row has no FVI
            // value, so the caption is just "<NumeroEconomico> - ".
            string strUnidad = "";

            if (dgGridViewVehicles.SelectedCells.Count > 0) //Alguna fila esta seleccionada
            {
                if (dgGridViewVehicles["FVI", dgGridViewVehicles.SelectedRows[0].Index].Value != null)
                {
                    //Hay registro FVI
                    string[] strFVI = dgGridViewVehicles["FVI", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString().Split(Separador);
                    // Joins the first four Separador-separated FVI fields with spaces, so the FVI
                    // value must hold at least four fields. For example, fields a, b, c, d give "a
                    // b c d".
                    strUnidad = strFVI[0] + " " + strFVI[1] + " " + strFVI[2] + " " + strFVI[3];
                }

                // Prefixes the trimmed NumeroEconomico. A row with "T12" and the fields above
                // gives "T12 - a b c d".
                strUnidad = Convert.ToString(dgGridViewVehicles["NumeroEconomico", dgGridViewVehicles.SelectedCells[0].RowIndex].Value).Trim() + " - " + strUnidad;

                var frmInternetExplorer = new frmWebView2();
                frmInternetExplorer.Text = "Detalles de Viaje - " + strUnidad;
                // Removing "indexreports.asp" from RutaReportes leaves its folder, and
                // uik_detallesviaje.aspx is appended there. The query carries TripID, DBUtilizada,
                // the caption and Vehicle_ID. Only the caption goes through Uri.EscapeDataString,
                // since it contains spaces and " - ".
                frmInternetExplorer.url = GlobalClass.RutaReportes.Replace("indexreports.asp", "") +
                                               "uik_detallesviaje.aspx?id=" +
                                               dgGridViewVehicles["TripID", dgGridViewVehicles.SelectedCells[0].RowIndex].Value.ToString().Trim() +
                                               "&db=" + GlobalClass.DBUtilizada.ToString() + "&unit=" + Uri.EscapeDataString(strUnidad) + "&unitid=" + dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedCells[0].RowIndex].Value.ToString().Trim();

                // The window starts at 1600x900 in normal state. The check below maximizes it when
                // the working area of the screen hosting it is narrower or shorter; for example, a
                // 1366x768 working area maximizes.
                frmInternetExplorer.Size = new System.Drawing.Size(1600, 900);
                frmInternetExplorer.WindowState = System.Windows.Forms.FormWindowState.Normal;

                //Maximized
                System.Drawing.Rectangle screen = Screen.FromControl(frmInternetExplorer).WorkingArea;
                if (screen.Width < 1600 || screen.Height < 900)
                {
                    frmInternetExplorer.WindowState = FormWindowState.Maximized;
                }
                else
                {
                    frmInternetExplorer.WindowState = System.Windows.Forms.FormWindowState.Normal;
                }

                // Show is modeless, so this handler returns at once and several detail windows can
                // stay open together.
                frmInternetExplorer.Show();
            }
        }
        private void cmdSurfsight_Click(object sender, EventArgs e)
        {
            // Needs no selected row: it opens the MDVR login page with the same 1600x900 sizing
            // rule.
            var frmInternetExplorer = new frmWebView2();
            frmInternetExplorer.Text = "MasterTrack MDVR";
            frmInternetExplorer.url = "https://app.surfsight.net/#/login";

            frmInternetExplorer.Size = new System.Drawing.Size(1600, 900);
            frmInternetExplorer.WindowState = System.Windows.Forms.FormWindowState.Normal;

            //Maximized
            System.Drawing.Rectangle screen = Screen.FromControl(frmInternetExplorer).WorkingArea;
            if (screen.Width < 1600 || screen.Height < 900)
            {
                frmInternetExplorer.WindowState = FormWindowState.Maximized;
            }
            else
            {
                frmInternetExplorer.WindowState = System.Windows.Forms.FormWindowState.Normal;
            }

            frmInternetExplorer.Show();
        }
        private void cmdHistorial_Click(object sender, EventArgs e)
        {
            // The wait cursor is set back to Default on every exit path below, including both
            // early returns.
            Cursor.Current = Cursors.WaitCursor;

            //Reset values
            strExcesoVelocidadAnterior = "";
            OdometroInicialRDH = "";
            MotorAnteriorRDH = "";
            FechaInicioRDH = "";
            PrimerRDH = true;
            IndexInicioRDH = 0;
            FechaTerminoRDH = "";
            OdometroTerminoRDH = "";
            TiempoMovimientoRDH = TimeSpan.Zero;
            TiempoMotorApagadoRDH = TimeSpan.Zero;
            DistanciaTotalRDH = 0;
            CombustibleTotalRDH = 0;

            if (dgGridViewVehicles.SelectedRows.Count == 0)
            {
                Cursor.Current = Cursors.Default;
                return; //No hay unidades seleccionadas
            }

            //Validar que haya unidades disponibles
            int LocalInt = 0;
            // Counts rows whose ExpiroUnidad cell is "1". Only those rows are listed in the
            // dialog, and the SelectedIndex = 0 assignments below need at least one listed item.
            for (int i = 0; i <= dgGridViewVehicles.RowCount - 1; i++)
            {
                if (dgGridViewVehicles["ExpiroUnidad", i].Value.ToString() == "1")
                {
                    LocalInt = LocalInt + 1;
                }
            }

            if (LocalInt == 0)
            {
                Cursor.Current = Cursors.Default;
                return; //No hay unidades activas
            }

            // Reset before the dialog opens. After OK, its value picks the file branch or the RHD
            // request, so only a value set during this dialog takes effect.
            GlobalClass.TipoHistorial = "";
            strTaxiHistorial = "0";

            var frmInternetExplorer = new frmHistoryReview();

            // Live monitoring is paused while the modal dialog is open. The cancel branch restarts
            // it; the OK branch leaves it stopped and unchecks cmdLive.
            DetenerMonitoreoVivo();
            try
            {
                // Any exception from Abort is swallowed so the history flow continues.
                ThreadFVI.Abort();
            }
            catch
            {
            }

            // Fills both combo boxes in step, one item per listed row, so the same index in
            // comVehicle and comNumeroEconomico means the same vehicle. A null NumeroEconomico
            // adds an empty string to keep the two lists aligned.
            for (int i = 0; i <= dgGridViewVehicles.RowCount - 1; i++)
            {
                if (dgGridViewVehicles["ExpiroUnidad", i].Value.ToString() == "1")
                {
                    frmInternetExplorer.comVehicle.Items.Add(dgGridViewVehicles["Vehicle_ID", i].Value.ToString());
                    if (dgGridViewVehicles["NumeroEconomico", i].Value == null)
                    {
                        frmInternetExplorer.comNumeroEconomico.Items.Add("");
                    }
                    else
                    {
                        frmInternetExplorer.comNumeroEconomico.Items.Add(dgGridViewVehicles["NumeroEconomico", i].Value.ToString());
                    }
                }
            }

            if (dgGridViewVehicles.SelectedRows.Count == 0)
            {
                frmInternetExplorer.comNumeroEconomico.SelectedIndex = 0;
                frmInternetExplorer.comVehicle.SelectedIndex = 0;
            }
            else
            {
                // Preselects the selected row's vehicle by text when that row is one of the listed
                // ones; otherwise the first listed vehicle is chosen.
                if (dgGridViewVehicles["ExpiroUnidad", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
                {
                    frmInternetExplorer.comNumeroEconomico.Text = dgGridViewVehicles["NumeroEconomico", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                    frmInternetExplorer.comVehicle.Text = dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                }
                else
                {
                    frmInternetExplorer.comNumeroEconomico.SelectedIndex = 0;
                    frmInternetExplorer.comVehicle.SelectedIndex = 0;
                }
            }

            // Blocks until the dialog closes. Its DialogResult decides between loading history and
            // resuming live monitoring.
            frmInternetExplorer.ShowDialog();

            if (frmInternetExplorer.DialogResult == DialogResult.OK)
            {
                //Revisar si es taxi
                for (int i = 0; i <= dgGridViewVehicles.RowCount - 1; i++)
                {
                    // Finds the grid row whose Vehicle_ID equals GlobalClass.Vehicle, the vehicle
                    // chosen in the dialog. Only the first match is used, because of the break
                    // below.
                    if (GlobalClass.Vehicle == dgGridViewVehicles["Vehicle_ID", i].Value.ToString())
                    {
                        if (dgGridViewVehicles["Taxi", i].Value.ToString() == "1")
                        {
                            // A Taxi cell of "1" marks the history as taxi; any other value gives
                            // "0".
                            strTaxiHistorial = "1";
                        }
                        else
                        {
                            strTaxiHistorial = "0";
                        }

                        // Icono_Nuevo is copied only when it is not "0", so a "0" keeps whatever
                        // strIcono_Nuevo already held.
                        if (dgGridViewVehicles["Icono_Nuevo", i].Value.ToString() != "0")
                        {
                            strIcono_Nuevo = dgGridViewVehicles["Icono_Nuevo", i].Value.ToString();
                        }

                        // Only the D0 cell is null-checked. When D0 has a value, the D1 to D3
                        // cells are read too and each must be non-null.
                        if (dgGridViewVehicles["SensorD0Cerrado", i].Value == null)
                        {
                            strSensorD0Cerrado = "0";
                            strSensorD1Cerrado = "0";
                            strSensorD2Cerrado = "0";
                            strSensorD3Cerrado = "0";
                        }
                        else
                        {
                            strSensorD0Cerrado = dgGridViewVehicles["SensorD0Cerrado", i].Value.ToString();
                            strSensorD1Cerrado = dgGridViewVehicles["SensorD1Cerrado", i].Value.ToString();
                            strSensorD2Cerrado = dgGridViewVehicles["SensorD2Cerrado", i].Value.ToString();
                            strSensorD3Cerrado = dgGridViewVehicles["SensorD3Cerrado", i].Value.ToString();
                        }
                        break;
                    }
                }

                // Empties both grids of an existing details window so rows from the previous query
                // do not mix with new ones.
                if (VentanaDetallesHistorial != null)
                {
                    VentanaDetallesHistorial.dgGridViewDetallado.Rows.Clear();
                    VentanaDetallesHistorial.dgGridViewHistorial.Rows.Clear();
                }

                //DETENER CUALQUIER OTRO ANALISIS:

                //Detener Tour
                if (VentanaTourUnidades != null && VentanaTourUnidades.IsDisposed == false)
                {
                    // Status is compared against both the English and the Spanish text, since the
                    // label shows whichever language is active.
                    if (VentanaTourUnidades.lblTourStatus.Text == "Playing" || VentanaTourUnidades.lblTourStatus.Text == "Ejecutando")
                    {
                        // Stop handlers are called with null sender and args, so they must not
                        // rely on those parameters.
                        cmdStopTour_Click(null, null);
                    }
                }

                //Detener GeoCercas Tour
                if (lblTourZonasStatus.Text == "Playing" || lblTourZonasStatus.Text == "Ejecutando")
                {
                    cmdStopTourGeoCercas_Click(null, null);
                }

                // Disabling the grid keeps the chosen vehicle from changing while history is
                // loaded, and RowHistorial restarts at zero.
                dgGridViewVehicles.Enabled = false;
                RowHistorial = 0;

                if (GlobalClass.Idioma == "Spanish")
                {
                    lblActualActions.Text = "Cargando...";
                    lblActualActions.ForeColor = System.Drawing.Color.Orange;
                }
                else
                {
                    lblActualActions.Text = "Loading...";
                    lblActualActions.ForeColor = System.Drawing.Color.Orange;
                }

                //Delete Route and Markers Map
                LimpiarMapaHistorial();

                //Show Bottom Panel
                splitContainerBody.Panel2Collapsed = false;

                if (GlobalClass.Idioma == "Spanish")
                {
                    lblActualActions.Text = "Consultando el Historial";
                    lblActualActions.ForeColor = System.Drawing.Color.Blue;
                }
                else
                {
                    lblActualActions.Text = "History Review";
                    lblActualActions.ForeColor = System.Drawing.Color.Blue;
                }

                FirstHistory = true;

                // "File" loads history from files into the details window. Any other value,
                // including the empty reset above, requests it from the server.
                if (GlobalClass.TipoHistorial == "File")
                {
                    // The details window is created once and reused while it stays open. Handlers
                    // are attached only on creation, so a reused window never receives duplicate
                    // subscriptions.
                    if (VentanaDetallesHistorial == null || VentanaDetallesHistorial.IsDisposed)
                    {
                        VentanaDetallesHistorial = new frmDetallesHistorial();
                        // Places the window near the right edge at X = Width - 585, Y = 20; for
                        // example, a 1920-wide form gives X = 1335. A form narrower than 400 puts
                        // it at the origin instead.
                        if ((this.Width - 400) < 0)
                        {
                            VentanaDetallesHistorial.Location = new Point(0, 0);
                        }
                        else
                        {
                            VentanaDetallesHistorial.Location = new Point(this.Width - 585, 20);
                        }
                        // Height is the form height minus 70, for example 1040 for a 1110-high
                        // form. When the result would be negative, a fixed 610 is used.
                        if ((this.Height - 70) < 0)
                        {
                            VentanaDetallesHistorial.Size = new Size(557, 610);
                        }
                        else
                        {
                            VentanaDetallesHistorial.Size = new Size(557, this.Height - 70);
                        }

                        VentanaDetallesHistorial.dgGridViewHistorial.SelectionChanged += dgGridViewHistorial_SelectionChanged;
                        VentanaDetallesHistorial.dgGridViewDetallado.SelectionChanged += dgGridViewDetallado_SelectionChanged;
                        VentanaDetallesHistorial.dgGridViewDetallado.CellClick += dgGridViewDetallado_CellClick;
                        VentanaDetallesHistorial.FormClosing += VentanaDetallesHistorial_FormClosing;
                        VentanaDetallesHistorial.cmdEtiquetas.Click += cmdEtiquetas_Click;
                        VentanaDetallesHistorial.cmdHistorialHTML.Click += cmdHistorialHTML_Click;
                        VentanaDetallesHistorial.cmdGrupoDetalles.Click += cmdGrupoDetalles_Click;
                        VentanaDetallesHistorial.cmdStopHistory.Click += cmdStopHistory_Click;
                        VentanaDetallesHistorial.cmdNextHistory.Click += cmdNextHistory_Click;
                        VentanaDetallesHistorial.cmdLastHistory.Click += cmdLastHistory_Click;
                        VentanaDetallesHistorial.cmdPreviousHistory.Click += cmdPreviousHistory_Click;
                        VentanaDetallesHistorial.cmdFirstHistory.Click += cmdFirstHistory_Click;
                        VentanaDetallesHistorial.cmdPlayHistory.Click += cmdPlayHistory_Click;
                        VentanaDetallesHistorial.cmdCrearRutaHistorial.Click += cmdCrearRutaHistorial_Click;
                        VentanaDetallesHistorial.cmdDashboardHistorial.Enabled = false; //No estaba siendo utilizado
                        VentanaDetallesHistorial.trackBarSpeedHistory.ValueChanged += trackBarSpeedHistory_ValueChanged;
                        VentanaDetallesHistorial.cmdCargarUbicaciones.Click += cmdCargarUbicaciones_Click;

                        LeerConfiguracionHistorial();

                        VentanaDetallesHistorial.Show();

                        // Switches the bottom panel to the first tab and updates its buttons to
                        // match that tab.
                        tabControlPanel.SelectedIndex = 0; //Show History
                        ActivarBotonPanelInferior(tabControlPanel.SelectedIndex);
                    }

                    // After loading, the detail selection handler is run once directly, with null
                    // arguments, instead of waiting for a SelectionChanged event.
                    HistorialArchivos();
                    dgGridViewDetallado_SelectionChanged(null, null);
                }
                else
                {
                    //Request History Data by TCP/IP Comm
                    strComandoHistorial = "RHD";
                    // Builds a fixed-width request: "RHD", then Vehicle right-aligned in 6
                    // characters, then UserID and Password right-aligned in 10 each, then the
                    // dates, hours and minutes from GlobalClass. For Vehicle "1234" it starts "RHD
                    // 1234". PadLeft never truncates, so a longer value shifts every later field.
                    strComandoHistorial += GlobalClass.Vehicle.PadLeft(6, ' ');
                    strComandoHistorial += Usuario.UserID.PadLeft(10, ' ');
                    strComandoHistorial += Usuario.Password.PadLeft(10, ' ');
                    strComandoHistorial += GlobalClass.DateHistory;
                    strComandoHistorial += GlobalClass.TimeFromHistory;
                    strComandoHistorial += GlobalClass.TimeToHistory;
                    strComandoHistorial += GlobalClass.DateHistoryTo;
                    strComandoHistorial += GlobalClass.MinutosInicio; //Minutos Inicio
                    strComandoHistorial += GlobalClass.MinutosFin; //Minutos Termino

                    // The request is sent only while connected, but the log row below is added
                    // either way.
                    if (objWinsock.CtlState == 7) //Connected to Server
                    {
                        objWinsock.SendData(strComandoHistorial);
                    }

                    //Save action in Messages tab
                    dgGridViewCommands.Rows.Add();
                    // The new log row is the last one, at index RowCount - 1.
                    dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
                    if (GlobalClass.Idioma == "Spanish")
                    {
                        dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = GlobalClass.Vehicle.Trim() + ": Solicitando datos del historial del " + GlobalClass.DateHistory + " " + GlobalClass.TimeFromHistory + ":" + GlobalClass.MinutosInicio + " al " + GlobalClass.DateHistoryTo + " " + GlobalClass.TimeToHistory + ":" + GlobalClass.MinutosFin + "...";
                    }
                    else
                    {
                        dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = GlobalClass.Vehicle.Trim() + ": Requesting history data from " + GlobalClass.DateHistory + " " + GlobalClass.TimeFromHistory + ":" + GlobalClass.MinutosInicio + " to " + GlobalClass.DateHistoryTo + " " + GlobalClass.TimeToHistory + ":" + GlobalClass.MinutosFin + "...";
                    }
                    try
                    {
                        // Scrolls the log to the new row. Any exception from setting the scroll
                        // index is ignored.
                        dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
                    }
                    catch
                    {
                    }
                }

                cmdLive.Checked = false;
                // GlobalClass.VehicleIndex must be a valid row index. The row is selected and
                // scrolled into view only when it is visible, and the location, address and
                // geofence labels are reset then.
                if (dgGridViewVehicles.Rows[GlobalClass.VehicleIndex].Visible)
                {
                    dgGridViewVehicles.Rows[GlobalClass.VehicleIndex].Visible = true;
                    dgGridViewVehicles.Rows[GlobalClass.VehicleIndex].Selected = true;
                    dgGridViewVehicles.FirstDisplayedScrollingRowIndex = GlobalClass.VehicleIndex;
                    cmdLastLocation.Text = "";
                    lblUbicacion_Panel.Text = "";
                    cmdDentroGeocercas_Panel.Text = "Geocercas";
                }
                // Collapses the vehicle list panel on both the file path and the server path.
                splitMainContainer.Panel1Collapsed = true; //Hide left panel vehicles
            }
            else
            {
                // The dialog was cancelled, so the live monitoring paused before it opened is
                // restored.
                IniciarMonitoreoVivo();
            }

            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // once its result has been used.
            frmInternetExplorer.Dispose();

            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Being async void, the code before the first await runs synchronously for the caller; the
        /// rest resumes after ReverseGeocoding, and the caller cannot await it or catch its
        /// exceptions. indice is the grid row, and odometroActual is the current odometer, shown in
        /// Km.
        /// </summary>
        private async void InformacionUltimaIgnicion(int indice, double odometroActual)
        {
            string ignicionUltimaIgnicion = ""; //1 = Encendida, 0 = Apagada
            string fechaUltimaIgnicion = "";
            string horaUltimaIgnicion = "";
            string latitudUltimaIgnicion = "";
            string longitudUltimaIgnicion = "";
            double odometroUltimaIgnicion = 0;
            double consumoCombustibleUltimaIgnicion = 0;
            double consumoCombustibleTerminoDia = 0;

            //Terminar Dia - Modulo 2 Litros
            if (EsNumerico(dgGridViewVehicles["LitrosConsumidosTerminoDia", indice].Value.ToString()) == true)
            {
                // A non-numeric LitrosConsumidosTerminoDia value falls back to 0.
                consumoCombustibleTerminoDia = double.Parse(dgGridViewVehicles["LitrosConsumidosTerminoDia", indice].Value.ToString());
            }
            else
            {
                consumoCombustibleTerminoDia = 0;
            }

            //último inicio de motor - RLI
            if (dgGridViewVehicles["RLI", indice].Value == null) //No hay registro RLI cargado en la tabla
            {
                // With no RLI value, the panel is cleared and an RLI request is sent for this
                // vehicle. Nothing else in this method runs in that case.
                LimpiarDatosUltimaIgnicion();

                //Request RLI command
                if (objWinsock.CtlState == 7) //Connected to Server
                {
                    objWinsock.SendData(ComandosTCP.GetRLI(dgGridViewVehicles["Vehicle_ID", indice].Value.ToString()));
                }
            }
            else
            {
                //Existe registro RLI en la tabla
                strRLI = dgGridViewVehicles["RLI", indice].Value.ToString().Split('¦');
                // RLI is split on '¦'. Fields 2 to 6 hold the ignition flag, longitude, latitude,
                // date and time, so the value needs at least seven fields.
                ignicionUltimaIgnicion = strRLI[2];
                longitudUltimaIgnicion = strRLI[3];
                latitudUltimaIgnicion = strRLI[4];
                fechaUltimaIgnicion = strRLI[5];
                // Strips a fixed date prefix that can come with the time field, keeping only the
                // time text.
                horaUltimaIgnicion = strRLI[6].Replace("12/31/1899", "").Trim();

                //Extraer Odometro y Consumo Combustible Ultima Ignicion
                try
                {
                    // An unparseable or zero OdometroIgnicionON falls back to the current
                    // odometer. Distance since ignition then comes out as 0 instead of the whole
                    // odometer reading.
                    odometroUltimaIgnicion = double.Parse(dgGridViewVehicles["OdometroIgnicionON", indice].Value.ToString());
                }
                catch
                {
                    odometroUltimaIgnicion = odometroActual;
                }

                if (odometroUltimaIgnicion == 0)
                    odometroUltimaIgnicion = odometroActual;

                try
                {
                    // Fuel uses the same fallback: a missing or zero value takes
                    // consumoCombustibleTerminoDia, which gives 0 litres consumed.
                    consumoCombustibleUltimaIgnicion = double.Parse(dgGridViewVehicles["LitrosConsumidosIgnicionON", indice].Value.ToString());
                }
                catch
                {
                    consumoCombustibleUltimaIgnicion = consumoCombustibleTerminoDia;
                }

                if (consumoCombustibleUltimaIgnicion == 0)
                    consumoCombustibleUltimaIgnicion = consumoCombustibleTerminoDia;

                //Ignicion
                if (ignicionUltimaIgnicion == "1")
                {
                    lblLastIgnition.Text = "Encendido:";
                    lblLastIgnition.ForeColor = Colores.text_success;
                    lblDistanciaLastIgnition.ForeColor = Colores.text_info;
                    lblConsumoCombustible.ForeColor = Colores.text_info;
                    lblRendimientoKmL.ForeColor = Colores.text_info;
                }
                else
                {
                    lblLastIgnition.Text = "Apagado:";
                    lblLastIgnition.ForeColor = Colores.text_danger;
                    lblDistanciaLastIgnition.ForeColor = Colores.text_orange;
                    lblConsumoCombustible.ForeColor = Colores.text_orange;
                    lblRendimientoKmL.ForeColor = Colores.text_orange;
                }

                //Fecha
                lblFechaLastIgnition.Text = fechaUltimaIgnicion + " " + horaUltimaIgnicion;

                //Ubicacion
                if (cmdCoordenadasUltimaIgnicion.Text != latitudUltimaIgnicion + ", " + longitudUltimaIgnicion)
                {
                    cmdUbicacionLastIgnition.Text = "";
                    if (GenerandoReporteLocalizacion == false)
                    {
                        cmdUbicacionLastIgnition.Text = await objGeocoding.ReverseGeocoding(httpClient, latitudUltimaIgnicion, longitudUltimaIgnicion);
                    }
                }
                cmdCoordenadasUltimaIgnicion.Text = latitudUltimaIgnicion + ", " + longitudUltimaIgnicion;

                //Tiempo
                try
                {
                    // Elapsed time runs from the ignition timestamp to the time in lblDate. If
                    // either label fails to parse, span is zero.
                    startTime = DateTime.Parse(lblFechaLastIgnition.Text);
                    endTime = DateTime.Parse(lblDate.Text);
                    span = endTime.Subtract(startTime);
                }
                catch
                {
                    span = TimeSpan.Zero;
                }
                    lblTiempoLastIgnition.Text = Function.MinutesToString(span.TotalMinutes);

                //Distancia
                double locDistancia = 0;
                try
                {
                    // Distance since ignition in km; for example, 12540.5 - 12450.5 = 90.
                    locDistancia = odometroActual - odometroUltimaIgnicion;
                }
                catch
                {
                    locDistancia = 0;
                }

                if (GlobalClass.Idioma == "Spanish")
                {
                    lblDistanciaLastIgnition.Text = locDistancia.ToString() + " Km";
                }
                else
                {
                    // English shows miles, for example 90 / 1.609344 ≈ 55.92 miles.
                    lblDistanciaLastIgnition.Text = (locDistancia / 1.609344).ToString() + " miles";
                }

                //Velocidad Promedio - Millas o Kilometros
                if (ignicionUltimaIgnicion == "1")
                {
                    if (GlobalClass.Idioma == "Spanish")
                    {
                        // Distances under 1 km report 0. Otherwise speed = distance / span hours;
                        // for example, 90 km over 1.5 h gives 60 km/h.
                        if (locDistancia < 1) //Kilometros
                        {
                            lblVelocidadPromedio.Text = "0 Km/h";
                        }
                        else
                        {
                            lblVelocidadPromedio.Text = Math.Round((locDistancia / span.TotalHours), 2).ToString() + " Km/h";
                        }
                    }
                    else //Ingles - Millas
                    {
                        if (locDistancia < 1)
                        {
                            lblVelocidadPromedio.Text = "0 mph";
                        }
                        else
                        {
                            lblVelocidadPromedio.Text = Math.Round(((locDistancia / 1.609344) / span.TotalHours), 2).ToString() + " mph";
                        }
                    }
                    // Any "NaN" text produced by the division is shown as 0.
                    lblVelocidadPromedio.Text = lblVelocidadPromedio.Text.Replace("NaN", "0");
                }
                else
                {
                    // With the engine off, average speed is fixed at 0 in either unit.
                    if (GlobalClass.Idioma == "Spanish")
                    {
                        lblVelocidadPromedio.Text = "0 Km/h";
                    }
                    else
                    {
                        lblVelocidadPromedio.Text = "0 mph";
                    }
                }

                //Consumo Combustible
                double locLitros = 0;
                double locKML = 0;

                // Litres since ignition are rounded to 2 decimals. Yield is computed only when
                // both distance and litres are positive; for example, 90 km / 30.25 L = 2.98 km/l.
                // Otherwise it stays 0.
                locLitros = consumoCombustibleTerminoDia - consumoCombustibleUltimaIgnicion;
                locLitros = Math.Round(locLitros, 2);
                if ((locDistancia > 0) && (locLitros > 0))
                {
                    locKML = Math.Round(locDistancia / locLitros, 2);
                }

                // Fuel labels always use litres and km/l, even when distance above is shown in
                // miles.
                lblConsumoCombustible.Text = locLitros.ToString() + " Lts";
                lblRendimientoKmL.Text = locKML.ToString() + " km/l";
            }
        }
        private void cmdRPMUnidad_Click(object sender, EventArgs e)
        {
            if (dgGridViewVehicles.SelectedCells.Count > 0) //Alguna fila esta seleccionada
            {
                var frmInternetExplorer = new frmWebView2();
                // The caption shows NumeroEconomico with the Vehicle_ID in brackets, both read
                // from the first selected row.
                frmInternetExplorer.Text = "Ahorro Energetico en la Conduccion - " + dgGridViewVehicles["NumeroEconomico", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() + " [" + dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() + "]";
                // Builds the RPM page URL in the reports folder. It carries user, type,
                // IDUtilizado, language, the encrypted password, the logo, the database, the
                // encrypted server and the selected Vehicle_ID.
                frmInternetExplorer.url = GlobalClass.RutaReportes.Replace("indexreports.asp", "") +
                                               "uik_rpmunidad.aspx?user=" + Usuario.UserID + "&type=" + Usuario.TipoUsuario +
                                               "&unitid=" + GlobalClass.IDUtilizado + "&lang=" + GlobalClass.Idioma + "&p=" +
                                               Usuario.PasswordEncriptado + "&logo=" + Usuario.RutaLogo + "&db=" + GlobalClass.DBUtilizada.ToString() +
                                                "&server=" + GlobalClass.ServidorEncriptado + "&uid=" + dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();

                frmInternetExplorer.Size = new System.Drawing.Size(1600, 900);
                frmInternetExplorer.WindowState = System.Windows.Forms.FormWindowState.Normal;

                //Maximized
                System.Drawing.Rectangle screen = Screen.FromControl((Form)frmInternetExplorer).WorkingArea;
                if (screen.Width < 1600 || screen.Height < 900)
                {
                    frmInternetExplorer.WindowState = FormWindowState.Maximized;
                }
                else
                {
                    frmInternetExplorer.WindowState = System.Windows.Forms.FormWindowState.Normal;
                }

                frmInternetExplorer.Show();
            }
        }
        private void cmdSimuladorCarro_Click(object sender, EventArgs e)
        {
            if (dgGridViewVehicles.SelectedRows.Count > 0) //Alguna fila esta seleccionada
            {                
                // Datos holds longitude first and latitude second, split by Separador.
                strDatosArray = dgGridViewVehicles["Datos", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString().Split(Separador);
                GlobalClass.LatSimuladorCarro = strDatosArray[1];
                GlobalClass.LonSimuladorCarro = strDatosArray[0];
            }

            // With chkCenterVehicle unchecked, the map center replaces the row's position. With it
            // checked and no row selected, the previous coordinates remain.
            if (chkCenterVehicle.Checked == false)
            {
                GlobalClass.LatSimuladorCarro = GlobalClass.LatCentro;
                GlobalClass.LonSimuladorCarro = GlobalClass.LonCentro;
            }

            // Only one simulator window is kept. While one is open, this handler neither shows a
            // new one nor calls ActualizarPanelSimuladorCarro.
            if (VentanaSimuladorCarro == null || VentanaSimuladorCarro.IsDisposed)
            {
                VentanaSimuladorCarro = new frmSimuladorCarro();
                VentanaSimuladorCarro.Show();
                ActualizarPanelSimuladorCarro();
            }
        }
        private void cmdGoogleStreetView_Click(object sender, EventArgs e)
        {
            if (dgGridViewVehicles.SelectedRows.Count > 0) //Alguna fila esta seleccionada
            {
                // Same Datos layout as the simulator: index 1 is latitude and index 0 is
                // longitude.
                strDatosArray = dgGridViewVehicles["Datos", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString().Split(Separador);
                GlobalClass.LatStreetView = strDatosArray[1];
                GlobalClass.LonStreetView = strDatosArray[0];
            }

            if (chkCenterVehicle.Checked == false)
            {
                GlobalClass.LatStreetView = GlobalClass.LatCentro;
                GlobalClass.LonStreetView = GlobalClass.LonCentro;
            }

            if (VentanaStreetView == null || VentanaStreetView.IsDisposed)
            {
                VentanaStreetView = new frmGoogleMapsStreetView();
                // Places the window at X = Width - 425 and Y = Location.Y + 100. It falls back to
                // the origin when either value would be negative.
                if ((this.Width - 425) < 0 || (this.Location.Y + 100) < 0)
                {
                    VentanaStreetView.Location = new Point(0, 0);
                }
                else
                {
                    VentanaStreetView.Location = new Point(this.Width - 425, this.Location.Y + 100);
                }
                VentanaStreetView.Show();
            }
        }
        private void mnuPlantillasChoferes_Click(object sender, EventArgs e)
        {
            // Live monitoring stays stopped while the modal templates dialog is open and restarts
            // after it closes.
            DetenerMonitoreoVivo();

            // A new templates window is created each time, so its handlers attach to a fresh
            // instance and never stack.
            VentanaPlantillas = new frmPlantillas();
            VentanaPlantillas.cmdNuevaPlantilla.Click += cmdNuevaPlantilla_Click;
            VentanaPlantillas.cmdGuardarPlantilla.Click += cmdGuardarPlantilla_Click;
            VentanaPlantillas.cmdAbrirPlantilla.Click += cmdAbrirPlantilla_Click;
            VentanaPlantillas.cmdActualizarDB.Click += cmdActualizarDB_Click;
            VentanaPlantillas.cmdAgregarUnidades.Click += cmdAgregarUnidadesPlantilla_Click;

            VentanaPlantillas.cmdGuardarPlantilla.Enabled = false;
            VentanaPlantillas.lblAccion.Text = "";

            VentanaPlantillas.ShowDialog();

            IniciarMonitoreoVivo();
        }
        private void cmdDashboardCementeras_Click(object sender, EventArgs e)
        {
            var frmInternetExplorer = new frmWebView2();
            frmInternetExplorer.Text = "Dashboard";
            // The URL ends in four path segments, each passed through EncryptV1Hex: the literal
            // "v1", UserID, Password and scs.
            frmInternetExplorer.url = GlobalClass.MT_Dashboard_URL + "gpsdesktop/viajesactualescementerasv3/" + Function.EncryptV1Hex("v1") + "/" + Function.EncryptV1Hex(Usuario.UserID) + "/" + Function.EncryptV1Hex(Usuario.Password) + "/" + Function.EncryptV1Hex(Usuario.scs);

            frmInternetExplorer.Size = new System.Drawing.Size(1600, 900);
            frmInternetExplorer.WindowState = System.Windows.Forms.FormWindowState.Normal;

            //Maximized
            System.Drawing.Rectangle screen = Screen.FromControl((Form)frmInternetExplorer).WorkingArea;
            if (screen.Width < 1600 || screen.Height < 900)
            {
                frmInternetExplorer.WindowState = FormWindowState.Maximized;
            }
            else
            {
                frmInternetExplorer.WindowState = System.Windows.Forms.FormWindowState.Normal;
            }

            frmInternetExplorer.Show();
        }
        private void cmdHorarioPermitido_Click(object sender, EventArgs e)
        {
            // Uses the same validation and combo filling as cmdHistorial_Click, but for
            // frmHorario, and reads nothing back after the dialog closes.
            Cursor.Current = Cursors.WaitCursor;

            if (dgGridViewVehicles.SelectedRows.Count == 0)
            {
                Cursor.Current = Cursors.Default;
                return; //No hay unidades seleccionadas
            }

            //Validar que haya unidades disponibles
            int LocalInt = 0;
            for (int i = 0; i <= dgGridViewVehicles.RowCount - 1; i++)
            {
                if (dgGridViewVehicles["ExpiroUnidad", i].Value.ToString() == "1")
                {
                    LocalInt = LocalInt + 1;
                }
            }

            if (LocalInt == 0)
            {
                Cursor.Current = Cursors.Default;
                return; //No hay unidades activas
            }

            GlobalClass.GlobalVariable2 = "";

            // The global:: qualifier names the type from the root namespace, so the local variable
            // named frmHorario does not hide the class name.
            var frmHorario = new global::SyraRen.NET.frmHorario();

            // Fills both combo boxes in step, with empty strings standing in for null
            // NumeroEconomico values, as in the history dialog.
            for (int i = 0; i <= dgGridViewVehicles.RowCount - 1; i++)
            {
                if (dgGridViewVehicles["ExpiroUnidad", i].Value.ToString() == "1")
                {
                    frmHorario.comUnitID.Items.Add(dgGridViewVehicles["Vehicle_ID", i].Value.ToString());
                    if (dgGridViewVehicles["NumeroEconomico", i].Value == null)
                    {
                        frmHorario.comNoEconomico.Items.Add("");
                    }
                    else
                    {
                        frmHorario.comNoEconomico.Items.Add(dgGridViewVehicles["NumeroEconomico", i].Value.ToString());
                    }
                }
            }

            if (dgGridViewVehicles.SelectedRows.Count == 0)
            {
                frmHorario.comNoEconomico.SelectedIndex = 0;
                frmHorario.comUnitID.SelectedIndex = 0;
            }
            else
            {
                // Preselects the selected row's vehicle when it is listed; otherwise the first
                // item is selected.
                if (dgGridViewVehicles["ExpiroUnidad", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
                {
                    frmHorario.comNoEconomico.Text = dgGridViewVehicles["NumeroEconomico", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                    frmHorario.comUnitID.Text = dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
                }
                else
                {
                    frmHorario.comNoEconomico.SelectedIndex = 0;
                    frmHorario.comUnitID.SelectedIndex = 0;
                }
            }

            // Blocks until frmHorario closes; its DialogResult is not checked.
            frmHorario.ShowDialog();

            Cursor.Current = Cursors.Default;
        }
    }
}
