/*
 * Non-modal operation dashboard of the selected unit (toolbar "Operacion"). The main window owns
 * all of its content: cmdDashboardOperacion_Click creates it, wires the three reset buttons
 * (RTO, RTB and RTM commands for trip A, trip B and maintenance) and fills every box from the
 * unit's grid row and CAN bus values, the fuel gauge (lblCombustible01 inside a 100 px high
 * panel) through ActualizarGauge1_DashboardCANbus and the two time charts through GraficaTiempos
 * and GraficaTiempos2; it fills it again on each data update while the window is open. The
 * window itself only lays the values out and sets its captions.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SyraRen.NET.Recursos;

namespace SyraRen.NET
{
    public partial class frmCANbusDashboard : Form
    {
        public frmCANbusDashboard()
        {
            InitializeComponent();
        }

        private void frmCANbusDashboard_Load(object sender, EventArgs e)
        {
            Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));

            Text = TextosApp.Get("CANBUSDASHBOARD_OPERATION_DASHBOARD");
            grpUnidad.Text = TextosApp.Get("CANBUSDASHBOARD_UNIT");
            label1.Text = TextosApp.Get("CANBUSDASHBOARD_UNIT_ID");
            label2.Text = TextosApp.Get("CANBUSDASHBOARD_ECONOMIC_NO");
            label3.Text = TextosApp.Get("CANBUSDASHBOARD_BRAND");
            label4.Text = TextosApp.Get("CANBUSDASHBOARD_MODEL");
            label5.Text = TextosApp.Get("CANBUSDASHBOARD_PLATES");
            label6.Text = TextosApp.Get("CANBUSDASHBOARD_POLICY_NO");
            grpRendimiento.Text = TextosApp.Get("CANBUSDASHBOARD_PERFORMANCE");
            label7.Text = TextosApp.Get("CANBUSDASHBOARD_ACCUMULATED");
            label8.Text = TextosApp.Get("CANBUSDASHBOARD_TRIP_A");
            label9.Text = TextosApp.Get("CANBUSDASHBOARD_TRIP_B");
            label10.Text = TextosApp.Get("CANBUSDASHBOARD_MAINTENANCE");
            label11.Text = TextosApp.Get("CANBUSDASHBOARD_HOUR_METER");
            label12.Text = TextosApp.Get("CANBUSDASHBOARD_ODOMETER");
            label13.Text = TextosApp.Get("CANBUSDASHBOARD_FUEL_USED");
            label14.Text = TextosApp.Get("CANBUSDASHBOARD_LTS_HR");
            label15.Text = TextosApp.Get("CANBUSDASHBOARD_KM_LT");
            label16.Text = TextosApp.Get("CANBUSDASHBOARD_MAX_SPEED");
            label17.Text = TextosApp.Get("CANBUSDASHBOARD_MAX_RPM");
            cmdResetTripA.Text = TextosApp.Get("CANBUSDASHBOARD_RESET");
            cmdResetTripB.Text = TextosApp.Get("CANBUSDASHBOARD_RESET");
            cmdResetManto.Text = TextosApp.Get("CANBUSDASHBOARD_RESET");
            grpTiempos.Text = TextosApp.Get("CANBUSDASHBOARD_TIMES");
            label18.Text = TextosApp.Get("CANBUSDASHBOARD_IDLE");
            label19.Text = TextosApp.Get("CANBUSDASHBOARD_BASE_IDLE");
            label20.Text = TextosApp.Get("CANBUSDASHBOARD_OPERATING");
            label21.Text = TextosApp.Get("CANBUSDASHBOARD_DEAD_TIME");
            grpDia.Text = TextosApp.Get("CANBUSDASHBOARD_TODAY");
            label22.Text = TextosApp.Get("CANBUSDASHBOARD_FIRST_IGNITION_ON");
            label23.Text = TextosApp.Get("CANBUSDASHBOARD_LAST_IGNITION_OFF");
            label24.Text = TextosApp.Get("CANBUSDASHBOARD_SHIFT");
            label25.Text = TextosApp.Get("CANBUSDASHBOARD_IDLE");
            label26.Text = TextosApp.Get("CANBUSDASHBOARD_BASE_IDLE");
            label27.Text = TextosApp.Get("CANBUSDASHBOARD_OPERATING");
            label28.Text = TextosApp.Get("CANBUSDASHBOARD_DEAD_TIME");
            label29.Text = TextosApp.Get("CANBUSDASHBOARD_UTILIZATION");
            label30.Text = TextosApp.Get("CANBUSDASHBOARD_AVAILABILITY");
            grpCombustible.Text = TextosApp.Get("CANBUSDASHBOARD_FUEL");
            label31.Text = TextosApp.Get("CANBUSDASHBOARD_TANK_CAPACITY");
            label32.Text = TextosApp.Get("CANBUSDASHBOARD_FUEL_LTS");
            label33.Text = TextosApp.Get("CANBUSDASHBOARD_COMPUTER_FUEL_LEVEL");
            label34.Text = TextosApp.Get("CANBUSDASHBOARD_LAST_FUEL_OUT");
            label35.Text = TextosApp.Get("CANBUSDASHBOARD_GEO_FENCE");
            label36.Text = TextosApp.Get("CANBUSDASHBOARD_PERCENT");
            grpCANbus.Text = TextosApp.Get("CANBUSDASHBOARD_CANBUS");
            label37.Text = TextosApp.Get("CANBUSDASHBOARD_TROUBLE_CODES");
            MedicionCANbus.HeaderText = TextosApp.Get("CANBUSDASHBOARD_MEASUREMENT");
            ValorCANbus.HeaderText = TextosApp.Get("CANBUSDASHBOARD_VALUE");
            label38.Text = TextosApp.Get("CANBUSDASHBOARD_LAST_UPDATE");
        }
    }
}
