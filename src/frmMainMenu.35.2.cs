using Dundas.Gauges.WinControl;
using SyraRen.NET.Properties;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Windows.Forms;

namespace SyraRen.NET
{
    [ComVisible(true)]
    public partial class frmMainMenu : Form
    {
        private frmCANbusDashboard2 VentanaCANbusDashboard2;
        /// <summary>
        /// Puts every readout on VentanaCANbusDashboard2 back to its idle look: text "N/A" or zero,
        /// grey text, and default panel colours. The window must already exist, because every line
        /// dereferences it and none checks for null.
        /// </summary>
        private void IniciarDashboardCANbus2()
        {
            // Trouble codes
            VentanaCANbusDashboard2.lblTroubleCodes.Text = "N/A";
            VentanaCANbusDashboard2.lblTroubleCodes.ForeColor = Color.Gray;
            // Panels with a gauge (trouble codes, odometer, RPM, hours) reset to black. Text-only
            // panels use dark grey, FromArgb(64, 64, 64).
            VentanaCANbusDashboard2.panelTroubleCodes.BackColor = Color.Black;
            // The fault description is cleared to empty rather than "N/A", so no placeholder
            // appears next to the code label.
            VentanaCANbusDashboard2.lblDescripcionFalla.Text = "";
            // Odomemeter
            VentanaCANbusDashboard2.lblOdometro.Text = "0 Kms";
            VentanaCANbusDashboard2.lblOdometro.ForeColor = Color.Gray;
            VentanaCANbusDashboard2.panelOdometro.BackColor = Color.Black;
            // Only the first pointer of the first linear gauge is reset. A gauge with no linear
            // gauge or no pointer would throw here rather than skip.
            VentanaCANbusDashboard2.gaugeOdometro.LinearGauges[0].Pointers[0].Value = 0.0;
            // RPM
            VentanaCANbusDashboard2.lblRPM.Text = "0 RPM";
            VentanaCANbusDashboard2.lblRPM.ForeColor = Color.Gray;
            VentanaCANbusDashboard2.panelRPM.BackColor = Color.Black;
            // RPM uses a circular gauge, unlike the linear gauges for odometer, hours and coolant
            // temperature, so it is reached through CircularGauges.
            VentanaCANbusDashboard2.gaugeRPM.CircularGauges[0].Pointers[0].Value = 0.0;
            // TotalFuelConsumption
            VentanaCANbusDashboard2.lblTotalFuelConsumption.Text = "N/A";
            VentanaCANbusDashboard2.lblTotalFuelConsumption.ForeColor = Color.Gray;
            VentanaCANbusDashboard2.panelTotalFuelConsumption.BackColor = Color.FromArgb(64, 64, 64);
            // TotalFuelConsumptionIDLE
            VentanaCANbusDashboard2.lblTotalFuelConsumptionIDLE.Text = "N/A";
            VentanaCANbusDashboard2.lblTotalFuelConsumptionIDLE.ForeColor = Color.Gray;
            VentanaCANbusDashboard2.panelTotalFuelConsumptionIDLE.BackColor = Color.FromArgb(64, 64, 64);
            // Horometro
            VentanaCANbusDashboard2.lblHorometro.Text = "0 Hrs";
            VentanaCANbusDashboard2.lblHorometro.ForeColor = Color.Gray;
            VentanaCANbusDashboard2.panelHorometro.BackColor = Color.Black;
            VentanaCANbusDashboard2.gaugeHorometro.LinearGauges[0].Pointers[0].Value = 0.0;
            // TotalTimeIDLE
            VentanaCANbusDashboard2.lblTotalTimeIDLE.Text = "N/A";
            VentanaCANbusDashboard2.lblTotalTimeIDLE.ForeColor = Color.Gray;
            VentanaCANbusDashboard2.panelTotalTimeIDLE.BackColor = Color.FromArgb(64, 64, 64);
            // CoolantLevel
            GaugeCoolantLevel((double)100.0, 100, "N/A");
            VentanaCANbusDashboard2.lblCoolantLevel.Text = "N/A";
            VentanaCANbusDashboard2.lblCoolantLevel.ForeColor = Color.Gray;
            VentanaCANbusDashboard2.panelCoolantLevel.BackColor = Color.FromArgb(64, 64, 64);
            // Coolant Temperature
            VentanaCANbusDashboard2.lblCoolantTemperature.Text = "N/A";
            VentanaCANbusDashboard2.lblCoolantTemperature.ForeColor = Color.Gray;
            VentanaCANbusDashboard2.panelCoolantTemperature.BackColor = Color.FromArgb(64, 64, 64);
            // Coolant temperature resets its pointer to 0.0, while the coolant level gauge above
            // resets to full. The two gauges have different idle positions.
            VentanaCANbusDashboard2.gaugeCoolantTemperature.LinearGauges[0].Pointers[0].Value = 0.0;
            // TransmissionLiquidLevel
            GaugeTransmissionLiquidLevel((double)100.0, 100, "N/A");
            VentanaCANbusDashboard2.lblTransmissionLiquidLevel.Text = "N/A";
            VentanaCANbusDashboard2.lblTransmissionLiquidLevel.ForeColor = Color.Gray;
            VentanaCANbusDashboard2.panelTransmissionLiquidLevel.BackColor = Color.FromArgb(64, 64, 64);
            // EngineOilLevel
            GaugeEngineOilLevel((double)100.0, 100, "N/A");
            VentanaCANbusDashboard2.lblNivelAceite.Text = "N/A";
            VentanaCANbusDashboard2.lblNivelAceite.ForeColor = Color.Gray;
            VentanaCANbusDashboard2.panelNivelAceite.BackColor = Color.FromArgb(64, 64, 64);
            // VehicleBatteryVoltage
            VentanaCANbusDashboard2.lblVehicleBatteryVoltage.Text = "N/A";
            VentanaCANbusDashboard2.lblVehicleBatteryVoltage.ForeColor = Color.Gray;
            VentanaCANbusDashboard2.panelVehicleBatteryVoltage.BackColor = Color.FromArgb(64, 64, 64);
            // EngineTorque
            VentanaCANbusDashboard2.lblEngineTorque.Text = "N/A";
            VentanaCANbusDashboard2.lblEngineTorque.ForeColor = Color.Gray;
            VentanaCANbusDashboard2.panelEngineTorque.BackColor = Color.FromArgb(64, 64, 64);
            // ComputerFuelLevel
            GaugeComputerFuelLevel((double)100.0, 100, "N/A");
            VentanaCANbusDashboard2.lblComputerFuelLevel.Text = "N/A";
            VentanaCANbusDashboard2.lblComputerFuelLevel.ForeColor = Color.Gray;
            VentanaCANbusDashboard2.panelComputerFuelLevel.BackColor = Color.FromArgb(64, 64, 64);
            // Vehicles Throttle Position
            VentanaCANbusDashboard2.lblVehiclesThrottlePosition.Text = "N/A";
            VentanaCANbusDashboard2.lblVehiclesThrottlePosition.ForeColor = Color.Gray;
            VentanaCANbusDashboard2.panelVehiclesThrottlePosition.BackColor = Color.FromArgb(64, 64, 64);
            // Transmission Liquid Temperature
            VentanaCANbusDashboard2.lblTransmissionLiquidTemperature.Text = "N/A";
            VentanaCANbusDashboard2.lblTransmissionLiquidTemperature.ForeColor = Color.Gray;
            VentanaCANbusDashboard2.panelTransmissionLiquidTemperature.BackColor = Color.FromArgb(64, 64, 64);
            // Engine Oil Pressure
            VentanaCANbusDashboard2.lblEngineOilPressure.Text = "N/A";
            VentanaCANbusDashboard2.lblEngineOilPressure.ForeColor = Color.Gray;
            VentanaCANbusDashboard2.panelEngineOilPressure.BackColor = Color.FromArgb(64, 64, 64);
            // Coolant Pressure
            VentanaCANbusDashboard2.lblCoolantPressure.Text = "N/A";
            VentanaCANbusDashboard2.lblCoolantPressure.ForeColor = Color.Gray;
            VentanaCANbusDashboard2.panelCoolantPressure.BackColor = Color.FromArgb(64, 64, 64);
            // Transmission Liquid Pressure
            VentanaCANbusDashboard2.lblTransmissionLiquidPressure.Text = "N/A";
            VentanaCANbusDashboard2.lblTransmissionLiquidPressure.ForeColor = Color.Gray;
            VentanaCANbusDashboard2.panelTransmissionLiquidPressure.BackColor = Color.FromArgb(64, 64, 64);
            // Instant Fuel Consumption
            VentanaCANbusDashboard2.lblInstantFuelConsumption.Text = "N/A";
            VentanaCANbusDashboard2.lblInstantFuelConsumption.ForeColor = Color.Gray;
            VentanaCANbusDashboard2.panelInstantFuelConsumption.BackColor = Color.FromArgb(64, 64, 64);
            // Fan State
            VentanaCANbusDashboard2.lblFanState.Text = "N/A";
            VentanaCANbusDashboard2.lblFanState.ForeColor = Color.Gray;
            VentanaCANbusDashboard2.panelFanState.BackColor = Color.FromArgb(64, 64, 64);
            // Intake Manifold Temperature
            VentanaCANbusDashboard2.lblIntakeManifoldTemperature.Text = "N/A";
            VentanaCANbusDashboard2.lblIntakeManifoldTemperature.ForeColor = Color.Gray;
            VentanaCANbusDashboard2.panelIntakeManifoldTemperature.BackColor = Color.FromArgb(64, 64, 64);
            // PTO State
            VentanaCANbusDashboard2.lblPTOState.Text = "N/A";
            VentanaCANbusDashboard2.lblPTOState.ForeColor = Color.Gray;
            VentanaCANbusDashboard2.panelPTOState.BackColor = Color.FromArgb(64, 64, 64);
            // Cruise Control Status
            VentanaCANbusDashboard2.lblCruiseControlStatus.Text = "N/A";
            VentanaCANbusDashboard2.lblCruiseControlStatus.ForeColor = Color.Gray;
            VentanaCANbusDashboard2.panelCruiseControlStatus.BackColor = Color.FromArgb(64, 64, 64);
            // Vehicle Service Distance
            VentanaCANbusDashboard2.lblVehicleServiceDistance.Text = "N/A";
            VentanaCANbusDashboard2.lblVehicleServiceDistance.ForeColor = Color.Gray;
            VentanaCANbusDashboard2.panelVehicleServiceDistance.BackColor = Color.FromArgb(64, 64, 64);
            // Ambient Air Temperature
            VentanaCANbusDashboard2.lblAmbientAirTemperature.Text = "N/A";
            // This is the only caption label touched here. It is set back to white, apart from its
            // value label, which goes grey.
            VentanaCANbusDashboard2.lblLabelAmbientAirTemperature.ForeColor = Color.White;
            VentanaCANbusDashboard2.lblAmbientAirTemperature.ForeColor = Color.Gray;
            VentanaCANbusDashboard2.panelAmbientAirTemperature.BackColor = Color.FromArgb(64, 64, 64);
            // Brake Pedal Position
            VentanaCANbusDashboard2.lblBrakePedalPosition.Text = "N/A";
            VentanaCANbusDashboard2.lblBrakePedalPosition.ForeColor = Color.Gray;
            VentanaCANbusDashboard2.panelBrakePedalPosition.BackColor = Color.FromArgb(64, 64, 64);
            // Clutch Switch
            VentanaCANbusDashboard2.lblClutchSwitch.Text = "N/A";
            VentanaCANbusDashboard2.lblClutchSwitch.ForeColor = Color.Gray;
            VentanaCANbusDashboard2.panelClutchSwitch.BackColor = Color.FromArgb(64, 64, 64);
            // Driver Demand Engine Percent Torque
            VentanaCANbusDashboard2.lblDriverDemandEnginePercentTorque.Text = "N/A";
            VentanaCANbusDashboard2.lblDriverDemandEnginePercentTorque.ForeColor = Color.Gray;
            VentanaCANbusDashboard2.panelDriverDemandEnginePercentTorque.BackColor = Color.FromArgb(64, 64, 64);
            // Multiple Trouble Codes
            VentanaCANbusDashboard2.lblMultipleTroubleCodes.Text = "N/A";
            // Unlike the other readouts, multiple trouble codes have no panel colour reset here.
            // Their panel keeps whatever colour it had last.
            VentanaCANbusDashboard2.lblMultipleTroubleCodes.ForeColor = Color.Gray;

        }
    }
}
