/*
 * Runs a trip-creation dialog in which every list is built from the rows of the hidden zone grid
 * dgGridViewZonas, which Load reads and nothing in this class fills. Load localizes the labels and
 * shows one combo from each unit pair according to GlobalClass.IDUtilizado. It then splits zones
 * by type into origin, destination, checkpoint and route lists and starts the temperature-range
 * request. Choosing a destination asks Geocoding.DistanciaTiempo for distance and duration and
 * writes an estimated arrival into the destination pickers. Those pickers' ValueChanged events
 * then drive CalcularTiempoViaje. The create buttons stay disabled until that estimate, or its
 * 10-minute fallback, has run once.
 */
using SyraRen.NET.Clases;
using SyraRen.NET.Models;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Windows.Forms;
using SyraRen.NET.Recursos;
using Microsoft.Web.WebView2.Core;



namespace SyraRen.NET
{
    [ComVisible(true)]
    public partial class frmCreacionViajes : Form

    {

        /// <summary>
        /// Taken from MT_API.Instance in Load; WebAPI_CargarRangoAlarmas uses it to read the alarm
        /// ranges.
        /// </summary>
        MT_API objMT_API;


        /// <summary>
        /// Shared client from ClienteHttp.Compartido, passed to every DistanciaTiempo call.
        /// </summary>
        System.Net.Http.HttpClient httpClient = null;

        /// <summary>
        /// Assigned as the last step of Load, so a destination change before then hits null and the
        /// handler's catch swallows it.
        /// </summary>
        Clases.Geocoding objGeocoding;

        /// <summary>
        /// Written only by CalcularTiempoViaje, with seconds stripped from both picker times.
        /// </summary>
        DateTime FechaSalida;
        DateTime FechaLlegada;
        TimeSpan TiempoTotal;


        /// <summary>
        /// Builds the controls only; all data and text setup waits for the Load event.
        /// </summary>
        public frmCreacionViajes()
        {
            InitializeComponent();
        }

        private void comNumeroEconomico_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps the two unit combos on the same index; ComboBox raises SelectedIndexChanged
            // only when the index really changes, so the two handlers stop after one round.
            comVehicle.SelectedIndex = comNumeroEconomico.SelectedIndex;
        }

        /// <summary>
        /// The button is also the form's CancelButton, so pressing Escape runs this handler too.
        /// </summary>
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            GlobalClass.GlobalVariable2 = "";
            this.Close();
        }

        private void frmCreacionViajes_Load(object sender, EventArgs e)
        {
            try
            {
                // Any exception from here to the end of Load is caught, shown and closes the form,
                // so a missing App.ico in the program's folder skips every later setup step.
                CheckForIllegalCrossThreadCalls = false;
                Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));

                objMT_API = MT_API.Instance;
                httpClient = ClienteHttp.Compartido;

                // Both create buttons stay off until comDestino_SelectedIndexChanged has produced
                // a distance and time estimate.
                cmdOK.Enabled = false;
                cmdCrearContinuar.Enabled = false;

                //==============Textos Generales=================

                Text = TextosApp.Get("CREACIONVIAJES_TRIPS");

                label5.Text = TextosApp.Get("RPT_UNIT_2");
                label6.Text = TextosApp.Get("CREACIONVIAJES_DEPARTURE");
                label10.Text = TextosApp.Get("ACTUALIZARVIAJEMONITOREADO_TARGET");
                label17.Text = TextosApp.Get("CREACIONVIAJES_ARRIVAL");
                label14.Text = TextosApp.Get("CREACIONVIAJES_ARRIVAL");
                chkCheckPoint.Text = TextosApp.Get("CREACIONVIAJES_ENABLE_CHECKPOINT");
                cmdCancel.Text = TextosApp.Get("AGREGARGRUPO_CANCEL");
                cmdOK.Text = TextosApp.Get("ADDGEOFENCEALARM_CREATE");
                cmdCrearContinuar.Text = TextosApp.Get("CREACIONVIAJES_CREATE_AND_CONTINUE_TRIP");
                chkSeguirRuta.Text = TextosApp.Get("CREACIONVIAJES_FOLLOW_PATH");

                label3.Text = TextosApp.Get("DETALLESRUTA_TOTAL_DISTANCE_2");
                label4.Text = TextosApp.Get("CREACIONVIAJES_TIME");
                label26.Text = TextosApp.Get("CREACIONVIAJES_FOR_MORE_THAN_ONE_EMAIL_SEPARATE");
                label31.Text = TextosApp.Get("CREACIONVIAJES_TRAILER_NO_1");
                label7.Text = TextosApp.Get("CREACIONVIAJES_TRAILER_NO_2");
                label32.Text = TextosApp.Get("CREACIONVIAJES_REMISSION");
                label8.Text = TextosApp.Get("CREACIONVIAJES_BILLED_KMS");

                chkApagadoMotor.Text = TextosApp.Get("CREACIONVIAJES_ENGINE_OFF");
                chkApagadoMotorFueraGeoCerca.Text = TextosApp.Get("ALARMAS_ENGINE_OFF_OUT_OF_FENCE");
                chkActivacionSensor.Text = TextosApp.Get("CREACIONVIAJES_SENSOR_ACTIVATION");
                chkActivacionSensorFueraGeoCerca.Text = TextosApp.Get("CREACIONVIAJES_SENSOR_ACTIVATION_OUT_OF_FENCE");
                chkEnviarEstatus.Text = TextosApp.Get("CREACIONVIAJES_ENVIAR_ESTATUS_DEL_VIAJE_CADA");
                cmdVistaGrupo.Text = TextosApp.Get("CREACIONVIAJES_GROUP_VIEW"); ;

                cmdEliminarCheckPointProgramado.Text = TextosApp.Get("ASIGNARRUTAREPARTO_DELETE");

                // Only label1 gets a hard-coded Spanish override; the others come from TextosApp.
                if (GlobalClass.Idioma == "Spanish")
                {
                    label1.Text = "Descripcion:";
                }

                // Set Vehicle or UnitNo

                switch (GlobalClass.IDUtilizado)
                {
                    // Each pair of combos shares one screen position, so only one of each is
                    // shown; any value other than the two named cases behaves like Vehicle_ID.
                    case "Vehicle_ID":
                        comNumeroEconomico.Visible = false;
                        comVehicle.Visible = true;
                        //-------------------
                        comNoEconomicoSecundario.Visible = false;
                        comUnitIDSecundario.Visible = true;
                        break;
                    case "NumeroEconomico":
                        comNumeroEconomico.Visible = true;
                        comVehicle.Visible = false;
                        //------------------------------
                        comNoEconomicoSecundario.Visible = true;
                        comUnitIDSecundario.Visible = false;
                        break;
                    default:
                        comNumeroEconomico.Visible = false;
                        comVehicle.Visible = true;
                        //-------------------
                        comNoEconomicoSecundario.Visible = false;
                        comUnitIDSecundario.Visible = true;
                        break;
                }




                // Set Origins and Destinations


                comRuta.Items.Clear();

                // Reads the hidden grid as the zone source; a null cell makes Value.ToString()
                // throw, and the outer catch then ends Load.
                for (int i = 0; i <= dgGridViewZonas.RowCount - 1; i++)
                {
                    // Route zones (type ROU) go only to comRuta; every other type is offered as
                    // origin, destination and checkpoint.
                    if (dgGridViewZonas["TipoZonaRutas", i].Value.ToString().Trim() == "ROU")

                    {
                        comRuta.Items.Add(dgGridViewZonas["ZonaRutas", i].Value.ToString());

                    }
                    else
                    {
                        comOrigen.Items.Add(dgGridViewZonas["ZonaRutas", i].Value.ToString());
                        comCheckPoint.Items.Add(dgGridViewZonas["ZonaRutas", i].Value.ToString());
                        comDestino.Items.Add(dgGridViewZonas["ZonaRutas", i].Value.ToString());

                        comCheckPointAdd.Items.Add(dgGridViewZonas["ZonaRutas", i].Value.ToString());

                    }

                }

                // Si no Existen Ubicaciones Revisar
                if (comOrigen.Items.Count == 0)
                {
                    // With no non-route zone there is nothing to pick as origin, so the form shows
                    // the error and closes right away.
                    Mensajes.Mostrar("CREACIONVIAJES_NO_ZONE_HAS_BEEN_DEFINED_CANNOT_CREATE", MessageBoxIcon.Error);
                    Close();
                    return;
                }


                comOrigen.SelectedIndex = 0;
                comCheckPoint.SelectedIndex = 0;

                // All date pickers start at midnight today; the hour pickers keep their own
                // values.
                txtFechaSalidaOrigen.Value = DateTime.Today;
                txtFechaLlegadaCheckPoint.Value = DateTime.Today;
                txtFechaSalidaCheckPoint.Value = DateTime.Today;
                txtFechaLlegadaDestino.Value = DateTime.Today;

                txtFechaLlegadaCheckPointAdd.Value = DateTime.Today;

                //Temperatura
                WebAPI_CargarRangoAlarmas();

                //Origenes y Destinos
                FiltrarOrigen();
                // FiltrarOrigen, FiltrarDestino and FiltrarCheckPointAdd clear and refill their
                // lists with the type filters, replacing what the loop above put there. The
                // unawaited async alarm-range load started just before continues while this runs.
                FiltrarDestino();
                FiltrarCheckPointAdd();

                //Envio
                comEnvio.SelectedIndex = 0;

                // Geocoding
                objGeocoding = Geocoding.Instance;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
            }

        }

        /// <summary>
        /// The checkbox and group box are hidden in the designer; this handler only mirrors the
        /// check state into the group's Enabled flag.
        /// </summary>
        private void chkCheckPoint_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCheckPoint.Checked)
            {
                groupBoxCheckPoint.Enabled = true;
            }
            else
            {
                groupBoxCheckPoint.Enabled = false;
            }
        }

        /// <summary>
        /// Looks up the rows whose ZonaRutas text matches the chosen origin and destination, then
        /// estimates the route from the first latitude and longitude of each zone. Nothing happens
        /// while no origin is selected.
        /// </summary>
        private void comDestino_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (comOrigen.Text != "")
                {
                    int intIndiceOrigen = -1;
                    int intIndiceDestino = -1;

                    // Scans rows in order and fires once both indices are set. For example, origin
                    // on row 2 and destination on row 5 triggers the call at row 5, and the break
                    // below ends the scan, so later duplicate names are never used.
                    for (int Registros = 0; Registros <= dgGridViewZonas.RowCount - 1; Registros++)
                    {
                        if (comOrigen.Text == dgGridViewZonas["ZonaRutas", Registros].Value.ToString())
                        {
                            intIndiceOrigen = Registros;
                        }

                        if (comDestino.Text == dgGridViewZonas["ZonaRutas", Registros].Value.ToString())
                        {
                            intIndiceDestino = Registros;
                        }

                        if (intIndiceOrigen != -1 && intIndiceDestino != -1)
                        {
                            string[] vParametrosResultados = null;

                            // DistanciaTiempo returns a pipe-separated string; field 0 is treated
                            // as metres (divided by 1000 and shown as Km) and field 1 as seconds.
                            vParametrosResultados = objGeocoding.DistanciaTiempo(
                                httpClient,
                                double.Parse(dgGridViewZonas["Latitud1Rutas", intIndiceOrigen].Value.ToString()),
                                double.Parse(dgGridViewZonas["Longitud1Rutas", intIndiceOrigen].Value.ToString()),
                                double.Parse(dgGridViewZonas["Latitud1Rutas", intIndiceDestino].Value.ToString()),
                                double.Parse(dgGridViewZonas["Longitud1Rutas", intIndiceDestino].Value.ToString())).Split('|');

                            // A distance field of exactly "0" is taken as a failed lookup: the key
                            // setting is changed and the same request is repeated once with the
                            // same coordinates.
                            if (vParametrosResultados[0] == "0")
                            {
                                GlobalClass.LocationIQ_Distancia_Key = "YOUR_LOCATIONIQ_API_KEY";

                                vParametrosResultados = objGeocoding.DistanciaTiempo(
                                    httpClient,
                                    double.Parse(dgGridViewZonas["Latitud1Rutas", intIndiceOrigen].Value.ToString()),
                                    double.Parse(dgGridViewZonas["Longitud1Rutas", intIndiceOrigen].Value.ToString()),
                                    double.Parse(dgGridViewZonas["Latitud1Rutas", intIndiceDestino].Value.ToString()),
                                    double.Parse(dgGridViewZonas["Longitud1Rutas", intIndiceDestino].Value.ToString())).Split('|');

                            }

                            string vDistancia;
                            int vTiempoEnSegundos;
                            TimeSpan timeSpan;
                            DateTime Fecha;
                            DateTime vTiempoEstimadoLlegada;

                            try
                            {
                                vDistancia = (Convert.ToDouble(vParametrosResultados[0]) / 1000).ToString();
                                vTiempoEnSegundos = Convert.ToInt32(vParametrosResultados[1]);

                                // Distances that round to 0 km are replaced by 10. For example,
                                // 0.3 km rounds to 0 and 10 is shown.
                                if (Math.Round(Convert.ToDouble(vDistancia), 0) == 0)
                                {
                                    vDistancia = "10";
                                }

                                // The hidden total is always kilometres, whatever the display
                                // language.
                                txtDistanciaAproximadaTotal.Text = Math.Round(Convert.ToDouble(vDistancia), 0).ToString();
                                if (GlobalClass.Idioma == "Spanish")
                                {
                                    txtDistanciaTotal.Text = Math.Round(Convert.ToDouble(vDistancia), 0).ToString();
                                    txtDistanciaTotal.Text = txtDistanciaTotal.Text + " Km";
                                }
                                else
                                {
                                    // Non-Spanish display converts kilometres to miles. For
                                    // example, 161 km / 1.609344 is about 100.04, shown as "100
                                    // Miles".
                                    txtDistanciaTotal.Text = Math.Round(Convert.ToDouble(vDistancia) / UnidadesMedida.KmPorMilla, 0).ToString();
                                    txtDistanciaTotal.Text = txtDistanciaTotal.Text + " Miles";
                                }

                                // For example, 5400 seconds gives 1 h 30 min, which is also
                                // written as 90 in the hidden minutes box below.
                                timeSpan = new TimeSpan(0, 0, 0, vTiempoEnSegundos, 0);

                                // Joins the departure date and time as text and parses them back,
                                // so the result depends on the current culture reading its own
                                // short-date and long-time formats.
                                Fecha = DateTime.Parse(txtFechaSalidaOrigen.Value.ToShortDateString() + " " + txtHoraSalidaOrigen.Value.ToLongTimeString());
                                vTiempoEstimadoLlegada = Fecha.Add(timeSpan);

                                // Setting the arrival pickers raises their ValueChanged events,
                                // which call CalcularTiempoViaje and refresh the readable
                                // duration.
                                txtFechaLlegadaDestino.Value = vTiempoEstimadoLlegada.Date;
                                txtHoraLlegadaDestino.Value = DateTime.Parse(vTiempoEstimadoLlegada.ToShortTimeString());

                                txtTiempoAproximadoMinutos.Text = Math.Round(timeSpan.TotalMinutes, 0).ToString();
                                cmdOK.Enabled = true;
                                cmdCrearContinuar.Enabled = true;
                                // Leaves the row scan once an estimate has been written.
                                break;
                            }
                            catch
                            {
                                // Any parse or conversion failure in the block above falls back to
                                // a fixed 10-minute, 10 km estimate, and the create buttons are
                                // still enabled.
                                TimeSpan Prueba = new TimeSpan(0, 0, 10, 0, 0);

                                DateTime Date1 = DateTime.Parse(txtFechaSalidaOrigen.Value.ToShortDateString() + " " + txtHoraSalidaOrigen.Value.ToLongTimeString());
                                DateTime Date2 = Date1.Add(Prueba);

                                txtFechaLlegadaDestino.Value = Date2.Date;
                                txtHoraLlegadaDestino.Value = DateTime.Parse(Date2.ToShortTimeString());

                                txtTiempoAproximadoMinutos.Text = Math.Round(Prueba.TotalMinutes, 0).ToString();
                                txtDistanciaTotal.Text = "10 Km";
                                txtDistanciaAproximadaTotal.Text = "10";

                                cmdOK.Enabled = true;
                                cmdCrearContinuar.Enabled = true;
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
        /// Turns the departure and arrival pickers into a readable duration in txtTiempoAproximado.
        /// Seconds are removed from both times before subtracting.
        /// </summary>
        private void CalcularTiempoViaje()
        {
            try
            {
                FechaSalida = DateTime.Parse(txtFechaSalidaOrigen.Value.ToShortDateString() + " " + txtHoraSalidaOrigen.Value.AddSeconds(-txtHoraSalidaOrigen.Value.Second).ToLongTimeString());
                FechaLlegada = DateTime.Parse(txtFechaLlegadaDestino.Value.ToShortDateString() + " " + txtHoraLlegadaDestino.Value.AddSeconds(-txtHoraLlegadaDestino.Value.Second).ToLongTimeString());

                // An arrival before departure gives a negative span; Days and Hours are then not
                // above 0, so the minutes branch shows a negative count.
                TiempoTotal = FechaLlegada.Subtract(FechaSalida);

                if(TiempoTotal.Seconds > 30)
                {
                    TiempoTotal.Add(new TimeSpan(0, 1, 0));
                }


                // For example, 26 h 15 min has Days = 1 and is shown as "1 " plus the
                // day/hour/minute text built from Hours = 2 and Minutes = 15.
                if (TiempoTotal.Days > 0)
                {
                    txtTiempoAproximado.Text = TiempoTotal.Days.ToString() + " " + TextosApp.Format("CREACIONVIAJES_DAYS_HOURS_MINUTES", TiempoTotal.Hours, TiempoTotal.Minutes);
                }
                else
                {
                    if (TiempoTotal.Hours > 0)
                    {
                        txtTiempoAproximado.Text = TiempoTotal.Hours.ToString() + " " + TextosApp.Format("CREACIONVIAJES_HOURS_MINUTES", TiempoTotal.Minutes);
                    }
                    else
                    {
                        txtTiempoAproximado.Text = TiempoTotal.Minutes.ToString() + " " + TextosApp.Get("CREACIONVIAJES_MINUTES");
                    }
                }


            }
            catch
            {

            }

        }

        /// <summary>
        /// The four departure and arrival pickers all recompute the duration, whether the user
        /// changes them or the distance estimate does.
        /// </summary>
        private void txtHoraLlegadaDestino_ValueChanged(object sender, EventArgs e)
        {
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

        /// <summary>
        /// Rebuilds the origin list: every zone when the show-all toggle is pressed, otherwise only
        /// zones of type BAS or CLI. Clearing the items also drops the current selection.
        /// </summary>
        private void FiltrarOrigen()
        {
            try
            {


                comOrigen.Items.Clear();

                for (int i = 0; i <= dgGridViewZonas.RowCount - 1; i++)
                {
                    if (chkMostrarTodosOrigen.Checked)
                    {
                        comOrigen.Items.Add(dgGridViewZonas["ZonaRutas", i].Value.ToString());
                    }
                    else
                    {

                        if (dgGridViewZonas["TipoZonaRutas", i].Value.ToString().Trim() == "BAS" || dgGridViewZonas["TipoZonaRutas", i].Value.ToString().Trim() == "CLI")

                        {
                            comOrigen.Items.Add(dgGridViewZonas["ZonaRutas", i].Value.ToString());
                        }
                    }

                }



            }
            catch
            {


            }







        }

        /// <summary>
        /// Same rule as FiltrarOrigen, applied to the destination list and its own show-all toggle.
        /// </summary>
        private void FiltrarDestino()
        {
            try
            {
                comDestino.Items.Clear();
                for (int i = 0; i <= dgGridViewZonas.RowCount - 1; i++)
                {
                    if (chkMostrarTodosDestinos.Checked)
                    {
                        comDestino.Items.Add(dgGridViewZonas["ZonaRutas", i].Value.ToString());
                    }
                    else
                    {

                        if (dgGridViewZonas["TipoZonaRutas", i].Value.ToString().Trim() == "BAS" || dgGridViewZonas["TipoZonaRutas", i].Value.ToString().Trim() == "CLI")

                        {
                            comDestino.Items.Add(dgGridViewZonas["ZonaRutas", i].Value.ToString());
                        }

                    }

                }

            }
            catch
            {


            }


        }

        /// <summary>
        /// The route combo is enabled only when Load found ROU zones. Otherwise the box is
        /// unchecked again, which re-enters this handler on the disabling branch.
        /// </summary>
        private void chkSeguirRuta_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSeguirRuta.Checked)
            {
                if (comRuta.Items.Count > 0)
                {
                    comRuta.Enabled = true;
                }
                else
                {
                    MessageBox.Show("No se a definido ninguna ruta", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    chkSeguirRuta.Checked = false;
                    comRuta.Enabled = false;
                }
            }
            else
            {
                comRuta.Enabled = false;
            }

        }

        /// <summary>
        /// Mirrors the index to the other unit combo, then takes the driver stored on the Unidad
        /// whose UnitID text equals the shown unit. The phone is taken from the first Chofer with
        /// that exact name and is left empty when none matches.
        /// </summary>
        private void comVehicle_SelectedIndexChanged(object sender, EventArgs e)
        {
            comNumeroEconomico.SelectedIndex = comVehicle.SelectedIndex;

            // Se agrega la informacion de Chofer
            txtTelefonoChofer.Text = "";
            foreach (Unidad registroUnidadEnKt in GlobalClass.Unidades)
            {
                if (registroUnidadEnKt.UnitID.ToString() == comVehicle.Text)
                {
                    comChofer.Text = registroUnidadEnKt.Chofer;
                    foreach (Chofer registroChofer in GlobalClass.Choferes)
                    {
                        if (registroChofer.Nombre == registroUnidadEnKt.Chofer)
                        {
                            txtTelefonoChofer.Text = registroChofer.Telefono;
                            break;
                        }
                    }
                    break;
                }
            }

        }

        /// <summary>
        /// Releases the form and its designer components as soon as it has closed.
        /// </summary>
        private void frmCreacionViajes_FormClosed(object sender, FormClosedEventArgs e)
        {
            Dispose();


        }

        /// <summary>
        /// Index 0 of comEnvio, the first of its two designer items, disables the periodic status
        /// interval controls; any other index enables them. Load selects index 0.
        /// </summary>
        private void comEnvio_SelectedIndexChanged(object sender, EventArgs e)
        {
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

        /// <summary>
        /// Switches between unit view and group view by comparing the button caption with the
        /// localized group-view text, so the caption itself holds the current mode. In group view
        /// both main unit combos are hidden and comGrupo takes their place. The
        /// associated-equipment pair still follows IDUtilizado.
        /// </summary>
        private void cmdVistaGrupo_Click(object sender, EventArgs e)
        {
            if (TextosApp.EsTexto(cmdVistaGrupo.Text, "CREACIONVIAJES_GROUP_VIEW"))
            {
                cmdVistaGrupo.Text = TextosApp.Get("CREACIONVIAJES_UNITS");
                label5.Text = TextosApp.Get("CONFIGURACIONAPAGADOAUTOMATICO_GROUP");
                comGrupo.Visible = true;
                comNumeroEconomico.Visible = false;
                comVehicle.Visible = false;

                switch (GlobalClass.IDUtilizado)
                {
                    case "Vehicle_ID":
                        comNoEconomicoSecundario.Visible = false;
                        comUnitIDSecundario.Visible = true;
                        break;
                    case "NumeroEconomico":
                        comNoEconomicoSecundario.Visible = true;
                        comUnitIDSecundario.Visible = false;
                        break;
                    default:
                        comNoEconomicoSecundario.Visible = false;
                        comUnitIDSecundario.Visible = true;
                        break;
                }
            }

            else
            {
                cmdVistaGrupo.Text = TextosApp.Get("CREACIONVIAJES_GROUP_VIEW");
                label5.Text = TextosApp.Get("RPT_UNIT_2");
                comGrupo.Visible = false;
                switch (GlobalClass.IDUtilizado)
                {
                    case "Vehicle_ID":
                        comNumeroEconomico.Visible = false;
                        comVehicle.Visible = true;
                        comNoEconomicoSecundario.Visible = false;
                        comUnitIDSecundario.Visible = true;
                        break;
                    case "NumeroEconomico":
                        comNumeroEconomico.Visible = true;
                        comVehicle.Visible = false;
                        comNoEconomicoSecundario.Visible = true;
                        comUnitIDSecundario.Visible = false;
                        break;
                    default:
                        comNumeroEconomico.Visible = false;
                        comVehicle.Visible = true;
                        comNoEconomicoSecundario.Visible = false;
                        comUnitIDSecundario.Visible = true;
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

        /// <summary>
        /// Finds the phone by exact name match against GlobalClass.Choferes, stopping at the first
        /// hit; no match leaves the box empty.
        /// </summary>
        private void comChofer_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtTelefonoChofer.Text = "";
            foreach (Chofer registroChofer in GlobalClass.Choferes)
            {
                if (registroChofer.Nombre == comChofer.Text)
                {
                    txtTelefonoChofer.Text = registroChofer.Telefono;
                    break;
                }
            }
        }

        private void chkMostrarTodosCheckPointAdd_CheckedChanged(object sender, EventArgs e)
        {
            FiltrarCheckPointAdd();
        }

        /// <summary>
        /// Fills the scheduled-checkpoint picker with every zone when show-all is pressed,
        /// otherwise only zones of type CHP.
        /// </summary>
        private void FiltrarCheckPointAdd()
        {
            try
            {
                comCheckPointAdd.Items.Clear();

                for (int i = 0; i <= dgGridViewZonas.RowCount - 1; i++)
                {
                    if (chkMostrarTodosCheckPointAdd.Checked)
                    {
                        comCheckPointAdd.Items.Add(dgGridViewZonas["ZonaRutas", i].Value.ToString());
                    }
                    else
                    {

                        if (dgGridViewZonas["TipoZonaRutas", i].Value.ToString().Trim() == "CHP")

                        {
                            comCheckPointAdd.Items.Add(dgGridViewZonas["ZonaRutas", i].Value.ToString());
                        }
                    }

                }



            }
            catch
            {


            }







        }

        /// <summary>
        /// The grid allows single selection only, so at most one row is removed; nothing happens
        /// when no row is selected.
        /// </summary>
        private void cmdEliminarCheckPointProgramado_Click(object sender, EventArgs e)
        {
            if (dgGridViewCheckPoints.SelectedRows.Count > 0)
            {
                dgGridViewCheckPoints.Rows.RemoveAt(dgGridViewCheckPoints.SelectedRows[0].Index);
            }
        }

        /// <summary>
        /// Appends a row with the chosen checkpoint name, the date written as month/day/year with
        /// zero padding, and the time as 24-hour HH:mm:ss. For example, 2:05:09 PM becomes
        /// "14:05:09", and month 3, day 7 start the date as "03/07/". No check is made that a
        /// checkpoint was chosen.
        /// </summary>
        private void cmdAgregarCheckPointProgramado_Click(object sender, EventArgs e)
        {
            dgGridViewCheckPoints.Rows.Add();
            dgGridViewCheckPoints["NombreCheckPoint", dgGridViewCheckPoints.RowCount - 1].Value = comCheckPointAdd.Text;
            dgGridViewCheckPoints["FechaLlegadaCheckPoint", dgGridViewCheckPoints.RowCount - 1].Value = txtFechaLlegadaCheckPointAdd.Value.Month.ToString().PadLeft(2, '0') + "/" + txtFechaLlegadaCheckPointAdd.Value.Day.ToString().PadLeft(2, '0') + "/" + txtFechaLlegadaCheckPointAdd.Value.Year.ToString().PadLeft(4, '0');
            dgGridViewCheckPoints["HoraLlegadaCheckPoint", dgGridViewCheckPoints.RowCount - 1].Value = txtHoraLlegadaCheckPointAdd.Value.Hour.ToString().PadLeft(2, '0') + ":" + txtHoraLlegadaCheckPointAdd.Value.Minute.ToString().PadLeft(2, '0') + ":" + txtHoraLlegadaCheckPointAdd.Value.Second.ToString().PadLeft(2, '0');

        }

        /// <summary>
        /// Declared async void and not awaited by Load, so the form opens before the ranges arrive,
        /// and any failure is swallowed, leaving the list as it was. The user credentials come from
        /// Usuario.
        /// </summary>
        private async void WebAPI_CargarRangoAlarmas()
        {
            try
            {
                List<RangoAlarma> Registros = await objMT_API.GetRangoAlarmas(Usuario.UserID, Usuario.Password, Usuario.scs);

                comRangoTemperatura.Items.Clear();
                // A leading empty entry lets the user choose no temperature range; the combo is
                // sorted, so the empty string stays first.
                comRangoTemperatura.Items.Add("");

                foreach (RangoAlarma registro in Registros)
                {
                    this.Invoke((MethodInvoker)delegate ()
                    {
                        // Each entry reads "Name [min a max]" with whole-number bounds. For
                        // example, minimum 2.4 and maximum 7.6 give "[2 a 8]".
                        comRangoTemperatura.Items.Add(registro.Nombre + " [" + Math.Round(registro.Minimo, 0).ToString() + " a " + Math.Round(registro.Maximo, 0).ToString() + "]");
                    });
                }
            }
            catch { }

        }

        /// <summary>
        /// The associated-equipment pair is kept on the same index, as with the main unit combos.
        /// </summary>
        private void comUnitIDSecundario_SelectedIndexChanged(object sender, EventArgs e)
        {
            comNoEconomicoSecundario.SelectedIndex = comUnitIDSecundario.SelectedIndex;
        }

        private void comNoEconomicoSecundario_SelectedIndexChanged(object sender, EventArgs e)
        {
            comUnitIDSecundario.SelectedIndex = comNoEconomicoSecundario.SelectedIndex;
        }
    }
}
