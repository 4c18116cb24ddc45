/*
 * Modal dialog for a unit's (or a group's) alarm settings. mnuAlarmas_Click fills the two
 * index-aligned unit combos, the hidden dgGridViewUnidades (UnitID, NoEconomico and ZonaBase of
 * every unit offered), the group grid, and wires cmdBuscarAlarma and cmdBuscarAlarmaGrupo to
 * cmdBuscarAlarmaVentanaAlarmas_Click, which clears every option and asks the server for the
 * stored ones (RFA for the unit, FAG for the selected group when the group grid is visible).
 * Save leaves the command for the caller, which sends GlobalClass.GlobalVariable1 when it is not
 * empty and otherwise the batch in GlobalClass.ArrayGlobal1 (3 s apart):
 *   unit     AAU|unit|user|password|base zone|mask|values|
 *   group    AAG|group|user|password||mask|values|
 * The mask has one character per option of CasillasAlarma, "1" ticked and "0" not; the values
 * are the boxes of CamposAlarma followed by the automatic-location minutes and the maximum RPM,
 * each ended by "|". "Save for all units" puts one unit command per row of dgGridViewUnidades in
 * ArrayGlobal1, each with that unit's base zone.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SyraRen.NET.Recursos;

namespace SyraRen.NET
{
    public partial class frmAlarmas : Form
    {
        /// <summary>
        /// The options in the order of the mask, which is the order in which
        /// cmdBuscarAlarmaVentanaAlarmas_Click clears them; a reply to RFA/FAG can be shown by
        /// ticking CasillasAlarma[i] from mask character i.
        /// </summary>
        internal CheckBox[] CasillasAlarma;

        /// <summary>
        /// The text values in the order they follow the mask, which is the order in which
        /// cmdBuscarAlarmaVentanaAlarmas_Click clears them.
        /// </summary>
        internal TextBox[] CamposAlarma;

        public frmAlarmas()
        {
            InitializeComponent();

            CasillasAlarma = new CheckBox[] {
                chkOverSpeed, chkOverSpeedSostenido, chkEngineON, chkEngineOFF, chkTowingDetection, chkPanicButtom,
                chkDoorOpen, chkDoorClose, chkNoMove, chkExternalSensorON, chkFuelIN, chkFuelOUT, chkTempHigh,
                chkTempLow, chkTankOpen, chkExternalSensorONOutOfFence, chkTankOpenOutOfFence, chkMoveLimit,
                chkNoMoveEngineON, chkLimiteSinReportarse, chkEngineOFFOutOfFence, chkEntradasSalidasCiudadesCasetas,
                chkExcedioTiempoGeoCerca, chkOdometroMantenimiento, chkHorometroMantenimiento, chkOdometroLlantas,
                chkVencimientoPoliza, chkSolicitudAsistencia, chkExternalPowerOFF, chkErrorCanbus, chkCrashCollision,
                chkJamming, chkBateriaBaja, chkInmobilizadoJamming, chkExternalSensorOFF, chkInmobilizadoAntiRobo,
                chkActivarEnArmado, chkInstalado, chkDesinstalado, chkEnviarUbicacionAutomaticamente,
                chkActivarBaseCliente, chkFatiga, chkBajaPresionLlantas, chkNOM087, chkDistraccion,
                chkSenalCelularBaja, chkObstruccionSensor, chkRPMExcedido };

            CamposAlarma = new TextBox[] {
                txtKilometros, txtMinutosNoMoveApagado, txtTelefono1, txtTelefono2, txtTelefono3, txtTelefono4,
                txtEMail, txtPorcentajeFuelIN, txtPorcentajeFuelOUT, txtMaxTemp, txtMinTemp, txtCelularChofer,
                txtMinutosNoMoveEncendido, txtMinutosLimiteSinReportarse, txtMinutosMove, txtOdometroMantenimiento,
                txtHorometroMantenimiento, txtOdometroLlantas };
        }

        private void frmAlarmas_Load(object sender, EventArgs e)
        {
            Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));

            Text = TextosApp.Get("ALARMAS_ALARMS");
            label1.Text = TextosApp.Get("RPT_UNIT_2");
            cmdBuscarAlarma.Text = TextosApp.Get("ALARMAS_SEARCH");
            cmdBuscarAlarmaGrupo.Text = TextosApp.Get("ALARMAS_SEARCH");
            cmdVistaGrupos.Text = TextosApp.Get("CREACIONVIAJES_GROUP_VIEW");
            chkTodasUnidades.Text = TextosApp.Get("ALARMAS_SAVE_FOR_ALL_UNITS");
            Grupo.HeaderText = TextosApp.Get("ALARMAS_GROUP");
            chkOverSpeed.Text = TextosApp.Get("ALARMAS_OVER_SPEED_KMH");
            chkOverSpeedSostenido.Text = TextosApp.Get("ALARMAS_SUSTAINED_OVER_SPEED");
            chkNoMove.Text = TextosApp.Get("ALARMAS_NO_MOVE_ENGINE_OFF_MIN");
            chkNoMoveEngineON.Text = TextosApp.Get("ALARMAS_NO_MOVE_ENGINE_ON_MIN");
            chkMoveLimit.Text = TextosApp.Get("ALARMAS_MOVEMENT_LIMIT_MIN");
            chkLimiteSinReportarse.Text = TextosApp.Get("ALARMAS_NON_REPORTING_MIN");
            chkFuelIN.Text = TextosApp.Get("ALARMAS_FUEL_IN_PCT");
            chkFuelOUT.Text = TextosApp.Get("ALARMAS_FUEL_OUT_PCT");
            chkTempHigh.Text = TextosApp.Get("SHOWLABELS_MAX_TEMP");
            chkTempLow.Text = TextosApp.Get("SHOWLABELS_MIN_TEMP");
            chkOdometroMantenimiento.Text = TextosApp.Get("ALARMAS_MAINTENANCE_ODOMETER");
            chkHorometroMantenimiento.Text = TextosApp.Get("ALARMAS_MAINTENANCE_HOUR_METER");
            chkOdometroLlantas.Text = TextosApp.Get("ALARMAS_TIRES_ODOMETER");
            chkRPMExcedido.Text = TextosApp.Get("ALARMAS_RPM_EXCEEDED");
            chkEnviarUbicacionAutomaticamente.Text = TextosApp.Get("ALARMAS_SEND_LOCATION_EVERY_MIN");
            chkEngineON.Text = TextosApp.Get("RPT_ENGINE_ON");
            chkEngineOFF.Text = TextosApp.Get("RPT_ENGINE_OFF");
            chkEngineOFFOutOfFence.Text = TextosApp.Get("ALARMAS_ENGINE_OFF_OUT_OF_FENCE");
            chkTowingDetection.Text = TextosApp.Get("ALARMAS_TOWING_DETECTION");
            chkPanicButtom.Text = TextosApp.Get("SHOWLABELS_PANIC");
            chkDoorOpen.Text = TextosApp.Get("RPT_DOOR_OPEN");
            chkDoorClose.Text = TextosApp.Get("SHOWLABELS_DOOR_CLOSED");
            chkExternalSensorON.Text = TextosApp.Get("SHOWLABELS_EXTERNAL_SENSOR_ON");
            chkExternalSensorOFF.Text = TextosApp.Get("SHOWLABELS_EXTERNAL_SENSOR_OFF");
            chkExternalSensorONOutOfFence.Text = TextosApp.Get("ALARMAS_SENSOR_ON_OUT_OF_FENCE");
            chkTankOpen.Text = TextosApp.Get("ALARMAS_TANK_OPEN");
            chkTankOpenOutOfFence.Text = TextosApp.Get("ALARMAS_TANK_OPEN_OUT_OF_FENCE");
            chkEntradasSalidasCiudadesCasetas.Text = TextosApp.Get("ALARMAS_CITIES_AND_TOLLS");
            chkExcedioTiempoGeoCerca.Text = TextosApp.Get("ALARMAS_GEO_FENCE_TIME_EXCEEDED");
            chkActivarBaseCliente.Text = TextosApp.Get("ALARMAS_BASE_CUSTOMER_ZONE");
            chkVencimientoPoliza.Text = TextosApp.Get("ALARMAS_POLICY_EXPIRATION");
            chkSolicitudAsistencia.Text = TextosApp.Get("PANEL_ASSISTANCE_REQUEST");
            chkExternalPowerOFF.Text = TextosApp.Get("PANEL_EXTERNAL_POWER_OFF");
            chkErrorCanbus.Text = TextosApp.Get("ALARMAS_CANBUS_ERROR");
            chkCrashCollision.Text = TextosApp.Get("SHOWLABELS_COLLISION");
            chkJamming.Text = TextosApp.Get("ALARMAS_JAMMING");
            chkBateriaBaja.Text = TextosApp.Get("ALARMAS_LOW_BATTERY");
            chkInmobilizadoJamming.Text = TextosApp.Get("ALARMAS_IMMOBILIZED_JAMMING");
            chkInmobilizadoAntiRobo.Text = TextosApp.Get("ALARMAS_IMMOBILIZED_ANTI_THEFT");
            chkActivarEnArmado.Text = TextosApp.Get("ALARMAS_ACTIVATE_WHEN_ARMED");
            chkInstalado.Text = TextosApp.Get("ALARMAS_INSTALLED");
            chkDesinstalado.Text = TextosApp.Get("ALARMAS_UNINSTALLED");
            chkFatiga.Text = TextosApp.Get("SHOWLABELS_FATIGUE");
            chkDistraccion.Text = TextosApp.Get("SHOWLABELS_DISTRACTED");
            chkBajaPresionLlantas.Text = TextosApp.Get("ALARMAS_LOW_TIRE_PRESSURE");
            chkNOM087.Text = TextosApp.Get("ALARMAS_NOM087");
            chkSenalCelularBaja.Text = TextosApp.Get("ALARMAS_LOW_CELL_SIGNAL");
            chkObstruccionSensor.Text = TextosApp.Get("ALARMAS_SENSOR_OBSTRUCTION");
            label2.Text = TextosApp.Format("ALARMAS_PHONE_N", 1);
            label3.Text = TextosApp.Format("ALARMAS_PHONE_N", 2);
            label4.Text = TextosApp.Format("ALARMAS_PHONE_N", 3);
            label5.Text = TextosApp.Format("ALARMAS_PHONE_N", 4);
            label8.Text = TextosApp.Get("ALARMAS_EMAIL");
            label9.Text = TextosApp.Get("ALARMAS_DRIVER_MOBILE");
            cmdGuardar.Text = TextosApp.Get("ALARMAS_SAVE");
            cmdCerrar.Text = TextosApp.Get("ADMINISTRARGRUPOS_CLOSE");

            // Groups are offered under the same condition as in frmAddGeoFenceAlarm.
            cmdVistaGrupos.Visible = GlobalClass.AdministrarUsuarios;
        }

        private void comNoEconomicosAlarmas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both combos hold the same units in the same order; the commands use the Vehicle_ID one.
            comVehiculosAlarmas.SelectedIndex = comNoEconomicosAlarmas.SelectedIndex;
        }

        /// <summary>
        /// Switches between the unit and the group view. The search handler of the main form
        /// tells them apart by dgGridViewGrupos.Visible, and so does Save.
        /// </summary>
        private void cmdVistaGrupos_Click(object sender, EventArgs e)
        {
            bool vistaGrupos = !dgGridViewGrupos.Visible;

            dgGridViewGrupos.Visible = vistaGrupos;
            cmdBuscarAlarmaGrupo.Visible = vistaGrupos;
            comVehiculosAlarmas.Enabled = !vistaGrupos;
            comNoEconomicosAlarmas.Enabled = !vistaGrupos;
            cmdBuscarAlarma.Enabled = !vistaGrupos;
            chkTodasUnidades.Enabled = !vistaGrupos;
            chkTodasUnidades.Checked = false;
            cmdVistaGrupos.Text = TextosApp.Get(vistaGrupos ? "CREACIONVIAJES_UNITS" : "CREACIONVIAJES_GROUP_VIEW");
        }

        private void cmdGuardar_Click(object sender, EventArgs e)
        {
            if (dgGridViewGrupos.Visible)
            {
                if (dgGridViewGrupos.SelectedRows.Count == 0)
                {
                    return;
                }
                GlobalClass.GlobalVariable1 = ArmarComando("AAG", dgGridViewGrupos["Grupo", dgGridViewGrupos.SelectedRows[0].Index].Value.ToString().Trim(), "");
            }
            else if (chkTodasUnidades.Checked)
            {
                GlobalClass.ArrayGlobal1 = new string[dgGridViewUnidades.RowCount];
                for (int i = 0; i <= dgGridViewUnidades.RowCount - 1; i++)
                {
                    GlobalClass.ArrayGlobal1[i] = ArmarComando("AAU", dgGridViewUnidades["UnitID", i].Value.ToString(), dgGridViewUnidades["ZonaBase", i].Value.ToString());
                }
            }
            else
            {
                if (comVehiculosAlarmas.Text == "")
                {
                    return;
                }
                GlobalClass.GlobalVariable1 = ArmarComando("AAU", comVehiculosAlarmas.Text, ZonaBaseUnidad(comVehiculosAlarmas.Text));
            }

            Close();
        }

        /// <summary>
        /// Builds one save command for a unit or a group from the options on screen. Pipes in
        /// the typed values would shift the fields, so they become spaces.
        /// </summary>
        private string ArmarComando(string prefijo, string destino, string zonaBase)
        {
            string strComando = prefijo + "|" + destino + "|" + Usuario.UserID + "|" + Usuario.Password + "|" + zonaBase + "|";

            foreach (CheckBox casilla in CasillasAlarma)
            {
                strComando += casilla.Checked ? "1" : "0";
            }
            strComando += "|";

            foreach (TextBox campo in CamposAlarma)
            {
                strComando += campo.Text.Replace('|', ' ').Trim() + "|";
            }
            strComando += txtEnviarUbicacionAutomaticamente.Value.ToString() + "|";
            strComando += txtRPMMaximo.Value.ToString() + "|";

            return strComando;
        }

        /// <summary>
        /// Base zone the caller listed for the unit in dgGridViewUnidades, or empty.
        /// </summary>
        private string ZonaBaseUnidad(string unidad)
        {
            for (int i = 0; i <= dgGridViewUnidades.RowCount - 1; i++)
            {
                if (dgGridViewUnidades["UnitID", i].Value.ToString() == unidad)
                {
                    return dgGridViewUnidades["ZonaBase", i].Value.ToString();
                }
            }
            return "";
        }

        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
