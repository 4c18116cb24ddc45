/*
 * Runs the trip-creation dialog. On load it reads zone rows from the invisible dgGridViewZonas
 * grid into the origin, destination and checkpoint lists and the route list, translates captions,
 * and starts loading temperature alarm ranges from the web API. Choosing a destination looks up
 * both zones' coordinates, asks the geocoding object for distance and travel seconds, and writes
 * the estimated arrival into the arrival pickers. Their ValueChanged events then recompute the
 * shown duration. The create buttons start disabled and only that destination step enables them,
 * while selection handlers keep the unit, driver and phone fields in step using the global unit
 * and driver lists.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Forms;
using System.Linq;
using System.Runtime.InteropServices;
using Newtonsoft.Json;
using SyraRen.NET.CLONES;
using SyraRen.NET.Models;

namespace SyraRen.NET
{
    [ComVisible(true)]
    public partial class frmCreacionViajes : Form
    {
        /// <summary>
        /// Taken from MT_API.Instance in Load and used only to fetch the alarm ranges, so it is
        /// null until Load runs.
        /// </summary>
        MT_API objMT_API;
        /// <summary>
        /// Created in Load and passed into every DistanciaTiempo call made by the destination
        /// handler.
        /// </summary>
        private HttpClient httpClient;
        public frmCreacionViajes()
        {
            InitializeComponent();
        }
		
        private void comNumeroEconomico_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The unit-ID list and the economic-number list are kept index-aligned, so both must
            // hold the same units in the same order. Each handler copies its index to the other,
            // and the exchange stops once the index no longer changes.
            comVehicle.SelectedIndex = comNumeroEconomico.SelectedIndex;
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            // Clears the shared GlobalVariable2 before closing. Close then raises FormClosed,
            // which disposes the form.
            GlobalClass.GlobalVariable2 = "";
            Close();
        }

        private void frmCreacionViajes_Load(object sender, EventArgs e)
        {
            try
            {
                // Turns off cross-thread checks for every control in the process, not just this
                // form.
                Control.CheckForIllegalCrossThreadCalls = false;
                Icon = new Icon("App.ico");
                objMT_API = MT_API.Instance;
                httpClient = new HttpClient();
                // Both create buttons stay disabled until comDestino_SelectedIndexChanged produces
                // a distance or falls back to its defaults.
                cmdOK.Enabled = false;
                cmdCrearContinuar.Enabled = false;

                // Only the exact value "Spanish" switches captions; any other language keeps the
                // English captions set in the designer.
                if (GlobalClass.Idioma == "Spanish")
                {
                    Text = "Viajes";
                    label5.Text = "Unidad:";
                    label1.Text = "Descripcion:";
                    label6.Text = "Salida:";
                    label10.Text = "Destino:";
                    label17.Text = "Llegada:";
                    label14.Text = "Llegada:";
                    chkCheckPoint.Text = "Habilitar CheckPoint";

                    cmdCancel.Text = "Cancelar";
                    cmdOK.Text = "Crear";
                    cmdCrearContinuar.Text = "Crear y Continuar Viaje";
                    chkSeguirRuta.Text = "Seguir ruta:";
                    label3.Text = "Distancia Total:";
                    label4.Text = "Tiempo:";
                    label26.Text = "*Para mas de un e-mail separelos por punto y coma ( ; )";
                    label31.Text = "Remolque 1:";
                    label7.Text = "Remolque 2:";
                    label32.Text = "Remision:";
                    label8.Text = "Kms Facturados:";
                    chkSalidaRuta.Text = "Salida de Ruta";
                    chkApagadoMotor.Text = "Apagado de Motor";
                    chkApagadoMotorFueraGeoCerca.Text = "Apagado Fuera de Geo-Cerca";
                    chkActivacionSensor.Text = "Activacion de Sensor";
                    chkActivacionSensorFueraGeoCerca.Text = "Activacion de Sensor Fuera de Geo-Cerca";
                    chkEntradasSalidasCiudadesCasetas.Text = "Entradas y Salidas de Ciudades y Casetas";
                    chkEntradasSalidasCheckPoints.Text = "Entradas y Salidas de Check Points";
                    chkEnviarEstatus.Text = "Enviar Estatus Cada:";
                    chkLimiteEncendidoSinMoverse.Text = "Encendido Sin Moverse Fuera de Geo-Cerca:";
                    cmdVistaGrupo.Text = "Grupos";
                    cmdEliminarCheckPointProgramado.Text = "Eliminar";
                }

                // Picks which of the two overlapping unit lists is visible. An unknown IDUtilizado
                // value falls back to the unit-ID list, the same as "Vehicle_ID".
                switch (GlobalClass.IDUtilizado)
                {
                    case "Vehicle_ID":
                        comNumeroEconomico.Visible = false;
                        comVehicle.Visible = true;
                        break;
                    case "NumeroEconomico":
                        comNumeroEconomico.Visible = true;
                        comVehicle.Visible = false;
                        break;
                    default:
                        comNumeroEconomico.Visible = false;
                        comVehicle.Visible = true;
                        break;
                }
                // dgGridViewZonas must already hold its rows when the form loads, since every list
                // here is built from it. "ROU" rows become routes and all other types go into the
                // four zone lists.
                comRuta.Items.Clear();
                for (int fila = 0; fila <= dgGridViewZonas.RowCount - 1; fila++)
                {
                    if (dgGridViewZonas["TipoZonaRutas", fila].Value.ToString().Trim() == "ROU")
                        comRuta.Items.Add(dgGridViewZonas["ZonaRutas", fila].Value.ToString());
                    else
                    {
                        comOrigen.Items.Add(dgGridViewZonas["ZonaRutas", fila].Value.ToString());
                        comCheckPoint.Items.Add(dgGridViewZonas["ZonaRutas", fila].Value.ToString());
                        comDestino.Items.Add(dgGridViewZonas["ZonaRutas", fila].Value.ToString());
                        comCheckPointAdd.Items.Add(dgGridViewZonas["ZonaRutas", fila].Value.ToString());
                    }
                }
                // comOrigen only holds non-ROU rows at this point, so a grid that contains only
                // routes also closes the form.
                if (comOrigen.Items.Count == 0)
                {
                    if (GlobalClass.Idioma == "Spanish")
                        MessageBox.Show("No se a definido ninguna zona, no se pueden crear viajes.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else
                        MessageBox.Show("No zone has been defined, cannot create trips.", "Stop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Close();
                    return;
                }
				// FiltrarOrigen below clears comOrigen again, which drops this selection, so the
				// origin list is rebuilt after this point.
				comOrigen.SelectedIndex = 0;
                comCheckPoint.SelectedIndex = 0;
				txtFechaSalidaOrigen.Value = DateTime.Today;
				txtFechaLlegadaCheckPoint.Value = DateTime.Today;
				txtFechaSalidaCheckPoint.Value = DateTime.Today;
				txtFechaLlegadaDestino.Value = DateTime.Today;
                txtFechaLlegadaCheckPointAdd.Value = DateTime.Today;
                // Declared async void, so Load continues without waiting. Errors are reported
                // inside that method, not in this catch.
                WebAPI_CargarRangoAlarmas();
                FiltrarOrigen();
                FiltrarDestino();
                FiltrarCheckPointAdd();
                // Setting index 0 fires comEnvio_SelectedIndexChanged, which disables the
                // periodic-status controls for manual sending.
                comEnvio.SelectedIndex = 0;
                // The destination handler calls this object, so it must be set before a
                // destination is chosen.
                objGeocoding = Clases.Geocoding.Instance;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void chkCheckPoint_CheckedChanged(object sender, EventArgs e)
        {
            // The group and this checkbox are invisible in the designer layout, so this toggle has
            // no effect unless they are shown elsewhere.
            if (chkCheckPoint.Checked)
                groupBoxCheckPoint.Enabled = true;
            else
                groupBoxCheckPoint.Enabled = false;
        }

        Clases.Geocoding objGeocoding;
        private void comDestino_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
               // Needs an origin first. Changing only the origin triggers no recalculation,
               // because only a destination change runs this.
               if (comOrigen.Text != "")
               {
                    int IndexOrigin = -1;
                    int IndexDestiny = -1;
                    // Scans the zone grid until both the origin name and the destination name have
                    // been seen. Each index keeps the row where its name last matched up to that
                    // point, and the loop breaks at the first row where both are set.
                    for (int fila = 0; fila <= dgGridViewZonas.RowCount - 1; fila++)
                    {
                        if (comOrigen.Text == dgGridViewZonas["ZonaRutas", fila].Value.ToString())
                            IndexOrigin = fila;
                        if (comDestino.Text == dgGridViewZonas["ZonaRutas", fila].Value.ToString())
                            IndexDestiny = fila;
                        if (IndexOrigin != -1 && IndexDestiny != -1)
                        {
                            // Only the first latitude and longitude columns of each zone are used.
                            // The reply is split on '|', with meters at index 0 and seconds at
                            // index 1.
                            var resultado = objGeocoding.DistanciaTiempo(httpClient, double.Parse(dgGridViewZonas["Latitud1Rutas", IndexOrigin].Value.ToString()), double.Parse(dgGridViewZonas["Longitud1Rutas", IndexOrigin].Value.ToString()), double.Parse(dgGridViewZonas["Latitud1Rutas", IndexDestiny].Value.ToString()), double.Parse(dgGridViewZonas["Longitud1Rutas", IndexDestiny].Value.ToString())).Split('|');
                            // A distance of "0" is taken as a failed lookup: the global distance
                            // key is replaced and the same request is sent once more.
                            if (resultado[0] == "0")
                            {
                                GlobalClass.LocationIQ_Distancia_Key = "YOUR_LOCATIONIQ_KEY";
                                resultado = objGeocoding.DistanciaTiempo(httpClient, double.Parse(dgGridViewZonas["Latitud1Rutas", IndexOrigin].Value.ToString()), double.Parse(dgGridViewZonas["Longitud1Rutas", IndexOrigin].Value.ToString()), double.Parse(dgGridViewZonas["Latitud1Rutas", IndexDestiny].Value.ToString()), double.Parse(dgGridViewZonas["Longitud1Rutas", IndexDestiny].Value.ToString())).Split('|');
                            }
                            try
                            {
                                // Converts meters to kilometers and rounds. For example,
                                // "12345|3600" gives 12.345, which rounds to 12, and 3600 seconds
                                // of travel. A result that rounds to 0, such as 400 m, is forced
                                // to 10 km.
                                var resultado1 = (double.Parse(resultado[0]) / 1000).ToString();
                                var resultado2 = int.Parse(resultado[1]);
                                if (Math.Round(double.Parse(resultado1), 0) == 0)
                                    resultado1 = "10";
                                // This invisible box always keeps the kilometer figure, whatever
                                // language the displayed text uses.
                                txtDistanciaAproximadaTotal.Text = Math.Round(double.Parse(resultado1), 0).ToString();
                                if (GlobalClass.Idioma == "Spanish")
                                {
                                    txtDistanciaTotal.Text = Math.Round(double.Parse(resultado1), 0).ToString();
                                    txtDistanciaTotal.Text = txtDistanciaTotal.Text + " Km";
                                }
                                else
                                {
                                    // Non-Spanish users see miles: 12 km / 1.609344 = 7.46, which
                                    // rounds to "7 Miles".
                                    txtDistanciaTotal.Text = Math.Round(double.Parse(resultado1) / 1.609344, 0).ToString();
                                    txtDistanciaTotal.Text = txtDistanciaTotal.Text + " Miles";
                                }
                                TimeSpan FechaTotal = new TimeSpan(0, 0, 0, resultado2, 0);

                                // Joins the date part of one picker with the time part of the
                                // other, then parses the text with the current culture.
                                var FechaHoraSalida = DateTime.Parse(txtFechaSalidaOrigen.Value.ToShortDateString() + " " + txtHoraSalidaOrigen.Value.ToLongTimeString());
                                var FechaLlegada = FechaHoraSalida.Add(FechaTotal);

                                // Setting these pickers fires their ValueChanged handlers, so
                                // CalcularTiempoViaje refreshes the displayed duration from the
                                // new arrival.
                                txtFechaLlegadaDestino.Value = FechaLlegada.Date;
                                txtHoraLlegadaDestino.Value = DateTime.Parse(FechaLlegada.ToShortTimeString());

                                // The seconds value converted to whole minutes, so 3600 s gives
                                // "60".
                                txtTiempoAproximadoMinutos.Text = Math.Round(FechaTotal.TotalMinutes, 0).ToString();

                                cmdOK.Enabled = true;
                                cmdCrearContinuar.Enabled = true;
                            }
                            catch
                            {
                                // Any parse or conversion failure, such as a reply with fewer than
                                // two parts, falls back to a 10-minute, 10 km trip and still
                                // enables creation.
                                TimeSpan FechaTotal = new TimeSpan(0, 0, 10, 0, 0);
                                var FechaHoraSalida = DateTime.Parse(txtFechaSalidaOrigen.Value.ToShortDateString() + " " + txtHoraSalidaOrigen.Value.ToLongTimeString());
                                var FechaLlegada = FechaHoraSalida.Add(FechaTotal);
                                txtFechaLlegadaDestino.Value = FechaLlegada.Date;
                                txtHoraLlegadaDestino.Value = DateTime.Parse(FechaLlegada.ToShortTimeString());
                                txtTiempoAproximadoMinutos.Text = Math.Round(FechaTotal.TotalMinutes, 0).ToString();
                                txtDistanciaTotal.Text = "10 Km";
                                txtDistanciaAproximadaTotal.Text = "10";
                                cmdOK.Enabled = true;
                                cmdCrearContinuar.Enabled = true;
                            }
                            // Stops scanning once both zones were found and processed, so later
                            // rows with the same names are ignored.
                            break;
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// These three fields are written and read only inside CalcularTiempoViaje.
        /// </summary>
        private DateTime FechaSalida;
        private DateTime FechaLlegada;
        private TimeSpan TiempoTotal;
        private void CalcularTiempoViaje()
        {
            try
            {
                // Removes the seconds from the time picker before joining it to the date picker.
                // For example, 08:15:40 becomes 08:15:00, so the duration is in whole minutes.
                FechaSalida = DateTime.Parse(txtFechaSalidaOrigen.Value.ToShortDateString() + " " + txtHoraSalidaOrigen.Value.AddSeconds(-txtHoraSalidaOrigen.Value.Second).ToLongTimeString());
                FechaLlegada = DateTime.Parse(txtFechaLlegadaDestino.Value.ToShortDateString() + " " + txtHoraLlegadaDestino.Value.AddSeconds(-txtHoraLlegadaDestino.Value.Second).ToLongTimeString());

                // If arrival is before departure the span is negative. Days and Hours are then not
                // above zero, so only the Minutes branch is shown.
                TiempoTotal = FechaLlegada.Subtract(FechaSalida);
                if (TiempoTotal.Seconds > 30)
                    TiempoTotal.Add(new TimeSpan(0, 1, 0));
                if (GlobalClass.Idioma == "Spanish")
                {
                    // Shows the largest non-zero unit and below. For example, one day, 2 hours and
                    // 15 minutes shows as "1 dias 2 horas 15 minutos". Parse errors are swallowed
                    // and leave the previous text.
                    if (TiempoTotal.Days > 0)
                        txtTiempoAproximado.Text = TiempoTotal.Days.ToString() + " dias " + TiempoTotal.Hours.ToString() + " horas " + TiempoTotal.Minutes.ToString() + " minutos";
                    else if (TiempoTotal.Hours > 0)
                        txtTiempoAproximado.Text = TiempoTotal.Hours.ToString() + " horas " + TiempoTotal.Minutes.ToString() + " minutos";
                    else
                        txtTiempoAproximado.Text = TiempoTotal.Minutes.ToString() + " minutos";
                }
                else
                {
                    if (TiempoTotal.Days > 0)
                        txtTiempoAproximado.Text = TiempoTotal.Days.ToString() + " days " + TiempoTotal.Hours.ToString() + " hours " + TiempoTotal.Minutes.ToString() + " minutes";
                    else if (TiempoTotal.Hours > 0)
                        txtTiempoAproximado.Text = TiempoTotal.Hours.ToString() + " hours " + TiempoTotal.Minutes.ToString() + " minutes";
                    else
                        txtTiempoAproximado.Text = TiempoTotal.Minutes.ToString() + " minutes";
                }
            }
            catch
            {
            }
        }

        private void txtHoraLlegadaDestino_ValueChanged(object sender, EventArgs e)
        {
            // All four departure and arrival pickers route to the same recalculation, so editing
            // any of them updates the duration text.
            CalcularTiempoViaje();
        }

        private void txtHoraSalidaOrigen_ValueChanged(object sender, EventArgs e)
        {
            CalcularTiempoViaje();
        }

        private void txtFechaSalidaOrigen_ValueChanged(object sender, EventArgs e)
        {
            CalcularTiempoViaje();
        }

        private void txtFechaLlegadaDestino_ValueChanged(object sender, EventArgs e)
        {
            CalcularTiempoViaje();
        }

        private void FiltrarOrigen()
        {
            try
            {
                // Rebuilds the list from the grid each time. With show-all checked every row is
                // added, including route rows. Otherwise only "BAS" and "CLI" zones are added.
                comOrigen.Items.Clear();
                for (int fila = 0; fila <= dgGridViewZonas.RowCount - 1; fila++)
                {
                    if (chkMostrarTodosOrigen.Checked)
                        comOrigen.Items.Add(dgGridViewZonas["ZonaRutas", fila].Value.ToString());
                    else if (dgGridViewZonas["TipoZonaRutas", fila].Value.ToString().Trim() == "BAS" || dgGridViewZonas["TipoZonaRutas", fila].Value.ToString().Trim() == "CLI")
                        comOrigen.Items.Add(dgGridViewZonas["ZonaRutas", fila].Value.ToString());
                }
            }
            catch
            {
            }
        }

        private void FiltrarDestino()
        {
            try
            {
                // Same filter as FiltrarOrigen, applied to the destination list and its own
                // show-all toggle.
                comDestino.Items.Clear();
                for (int fila = 0; fila <= dgGridViewZonas.RowCount - 1; fila++)
                {
                    if (chkMostrarTodosDestinos.Checked)
                        comDestino.Items.Add(dgGridViewZonas["ZonaRutas", fila].Value.ToString());
                    else if (dgGridViewZonas["TipoZonaRutas", fila].Value.ToString().Trim() == "BAS" || dgGridViewZonas["TipoZonaRutas", fila].Value.ToString().Trim() == "CLI")
                        comDestino.Items.Add(dgGridViewZonas["ZonaRutas", fila].Value.ToString());
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// The route list can only be enabled when at least one "ROU" zone was loaded.
        /// </summary>
        private void chkSeguirRuta_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSeguirRuta.Checked)
            {
                if (comRuta.Items.Count > 0)
                    comRuta.Enabled = true;
                else
                {
                    MessageBox.Show("No se a definido ninguna ruta", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Unchecking here re-enters this handler with Checked false, which also
                    // disables comRuta.
                    chkSeguirRuta.Checked = false;
                    comRuta.Enabled = false;
                }
            }
            else
                comRuta.Enabled = false;
        }
        private void comVehicle_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Mirrors the index into the economic-number list, then looks the unit up by matching
            // its UnitID text against the selected entry.
            comNumeroEconomico.SelectedIndex = comVehicle.SelectedIndex;
            // Cleared first so a unit with no matching driver leaves the phone blank.
            txtTelefonoChofer.Text = "";
            foreach (Unidad objUnidad in GlobalClass.Unidades)
            {
                if (objUnidad.UnitID.ToString() == comVehicle.Text)
                {
                    // Setting Text on a drop-down list selects a matching driver entry if one
                    // exists, which also runs comChofer_SelectedIndexChanged.
                    comChofer.Text = objUnidad.Chofer;
                    foreach (Chofer objChofer in GlobalClass.Choferes)
                        if (objChofer.Nombre == objUnidad.Chofer)
                        {
                            txtTelefonoChofer.Text = objChofer.Telefono;
                            break;
                        }
                    break;
                }
            }
        }

        private void frmCreacionViajes_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Disposes the form as soon as it closes, so a closed instance cannot be shown again.
            Dispose();
        }

        private void comEnvio_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is manual sending, which disables the periodic-status checkbox, interval box
            // and minutes label. Any other index enables them.
            if (comEnvio.SelectedIndex == 0)
            {
                chkEnviarEstatus.Enabled = false;
                txtEnviarEstatus.Enabled = false;
                label29.Enabled = false;
            }
            else
            {
                chkEnviarEstatus.Enabled = true;
                txtEnviarEstatus.Enabled = true;
                label29.Enabled = true;
            }
        }
        private void cmdVistaGrupo_Click(object sender, EventArgs e)
        {
            // The button caption doubles as the view state. Either language's unit-view caption
            // means "switch to groups", and any other caption switches back to units.
            if (cmdVistaGrupo.Text == "Grupos" || cmdVistaGrupo.Text == "Group View")
            {
                if (GlobalClass.Idioma == "Spanish")
                {
                    cmdVistaGrupo.Text = "Unidades";
                    label5.Text = "Grupo:";
                }
                else
                {
                    cmdVistaGrupo.Text = "Units";
                    label5.Text = "Group:";
                }
                comGrupo.Visible = true;
                comNumeroEconomico.Visible = false;
                comVehicle.Visible = false;
            }
            else
            {
                if (GlobalClass.Idioma == "Spanish")
                {
                    cmdVistaGrupo.Text = "Grupos";
                    label5.Text = "Unidad:";
                }
                else
                {
                    cmdVistaGrupo.Text = "Group View";
                    label5.Text = "Unit:";
                }
                comGrupo.Visible = false;
				// Restores the same unit-list choice that Load makes from IDUtilizado.
				switch (GlobalClass.IDUtilizado)
				{
					case "Vehicle_ID":
						comNumeroEconomico.Visible = false;
						comVehicle.Visible = true;
						break;
					case "NumeroEconomico":
						comNumeroEconomico.Visible = true;
						comVehicle.Visible = false;
						break;
					default:
						comNumeroEconomico.Visible = false;
						comVehicle.Visible = true;
						break;
				}
            }
        }

        private void chkMostrarTodosOrigen_CheckedChanged(object sender, EventArgs e)
        {
            FiltrarOrigen();
        }

        private void chkMostrarTodosDestinos_CheckedChanged(object sender, EventArgs e)
        {
            FiltrarDestino();
        }

        private void comChofer_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Cleared first so a driver name with no entry in GlobalClass.Choferes leaves the
            // phone empty. The first matching name wins.
            txtTelefonoChofer.Text = "";
            foreach (Chofer objChofer in GlobalClass.Choferes)
                if (objChofer.Nombre == comChofer.Text)
                {
                    txtTelefonoChofer.Text = objChofer.Telefono;
                    break;
                }
        }

        private void chkMostrarTodosCheckPointAdd_CheckedChanged(object sender, EventArgs e)
        {
            FiltrarCheckPointAdd();
        }

        private void FiltrarCheckPointAdd()
        {
            try
            {
                // Without show-all, only "CHP" zones are offered as scheduled checkpoints.
                comCheckPointAdd.Items.Clear();
                for (int fila = 0; fila <= dgGridViewZonas.RowCount - 1; fila++)
                {
                    if (chkMostrarTodosCheckPointAdd.Checked)
                        comCheckPointAdd.Items.Add(dgGridViewZonas["ZonaRutas", fila].Value.ToString());
                    else if (dgGridViewZonas["TipoZonaRutas", fila].Value.ToString().Trim() == "CHP")
                        comCheckPointAdd.Items.Add(dgGridViewZonas["ZonaRutas", fila].Value.ToString());
                }
            }
            catch
            {
            }
        }

        private void cmdEliminarCheckPointProgramado_Click(object sender, EventArgs e)
        {
            // MultiSelect is off, so at most one row is selected and removed.
            if (dgGridViewCheckPoints.SelectedRows.Count > 0)
                dgGridViewCheckPoints.Rows.RemoveAt(dgGridViewCheckPoints.SelectedRows[0].Index);
        }

        private void cmdAgregarCheckPointProgramado_Click(object sender, EventArgs e)
        {
            // Appends a row and fills it from the add controls. If nothing is selected in
            // comCheckPointAdd, the name cell is empty.
            dgGridViewCheckPoints.Rows.Add();
            dgGridViewCheckPoints["NombreCheckPoint", dgGridViewCheckPoints.RowCount - 1].Value = comCheckPointAdd.Text;
            // Builds a zero-padded month/day/year string. For example, month 3 and day 5 become
            // "03/05/" followed by the four-digit year.
            dgGridViewCheckPoints["FechaLlegadaCheckPoint", dgGridViewCheckPoints.RowCount - 1].Value = txtFechaLlegadaCheckPointAdd.Value.Month.ToString().PadLeft(2, '0') + "/" + txtFechaLlegadaCheckPointAdd.Value.Day.ToString().PadLeft(2, '0') + "/" + txtFechaLlegadaCheckPointAdd.Value.Year.ToString().PadLeft(4, '0');
            // Stores the time as 24-hour HH:mm:ss, so 7:05:09 becomes "07:05:09".
            dgGridViewCheckPoints["HoraLlegadaCheckPoint", dgGridViewCheckPoints.RowCount - 1].Value = txtHoraLlegadaCheckPointAdd.Value.Hour.ToString().PadLeft(2, '0') + ":" + txtHoraLlegadaCheckPointAdd.Value.Minute.ToString().PadLeft(2, '0') + ":" + txtHoraLlegadaCheckPointAdd.Value.Second.ToString().PadLeft(2, '0');
        }

        private async void WebAPI_CargarRangoAlarmas()
        {
            try
            {
                // Fetches the alarm ranges with the current user's credentials. A failed call
                // lands in the catch and shows its message.
                List<Models.RangoAlarma> lstAlarmas = await objMT_API.GetRangoAlarmas(Usuario.UserID, Usuario.Password, Usuario.scs);
                comRangoTemperatura.Items.Clear();
                // The blank first entry allows choosing no range. The list is sorted, so the blank
                // entry stays at the top and ranges appear alphabetically rather than in API
                // order.
                comRangoTemperatura.Items.Add("");
                foreach (Models.RangoAlarma registro in lstAlarmas)
                {
                    // Each range is added through Invoke as "Name [min a max]" with bounds
                    // rounded. For example, Minimo 2.4 and Maximo 7.6 give "[2 a 8]".
                    this.Invoke((MethodInvoker)(() =>
                     comRangoTemperatura.Items.Add(registro.Nombre + " [" + Math.Round(registro.Minimo, 0) + " a " + Math.Round(registro.Maximo, 0) + "]")
                    ));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
