/*
 * Fills the second CAN-bus dashboard window from one engine report for the selected vehicle. The
 * report arrives as a single delimited string, either live or from history, and is split into
 * positional fields. A brand detected from the vehicle's class and the raw string decides which
 * field index feeds which dashboard reading. Each reading is drawn in a neutral green-on-black
 * style, then recoloured orange or red against fixed limits or the alert thresholds typed into the
 * dashboard's own text boxes. Finally every raw field is listed in a grid beside its measurement
 * name, and the window is shown.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;

namespace SyraRen.NET
{
    public partial class frmMainMenu : Form
    {
        /// <summary>
        /// strOrigen selects the format: "VIVO" is pipe-delimited and "HISTORIAL" is
        /// semicolon-delimited. strIgnicion is "1" when the engine is on. strVelocidad is the speed
        /// as text, and strCANbus is the raw field string. Any other strOrigen leaves the delimiter
        /// as '|', adds no padding, and detects no brand, so only the header, ignition and speed
        /// are filled.
        /// </summary>
        private void ActualizarDashboardCANbus2(string strOrigen, string strUnitID, string strNoEconomico, string strClase, string strFecha_Hora, string strIgnicion, string strVelocidad, string strCANbus)
        {
            // Every step runs inside one try with an empty catch. The first exception anywhere (a
            // parse failure, a missing grid row, a bad index) silently ends the update at that
            // point, so the Show call at the end is skipped too.
            try
            {
                // The title names the vehicle by the identifier chosen in GlobalClass.IDUtilizado:
                // the unit ID when it is "Vehicle_ID", the economic number otherwise.
                if (GlobalClass.IDUtilizado == "Vehicle_ID")
                {
                    this.VentanaCANbusDashboard2.Text = "Dashboard - " + strUnitID;
                }
                else
                {
                    this.VentanaCANbusDashboard2.Text = "Dashboard - " + strNoEconomico;
                }
                // Header labels are written before the reset call below, so
                // IniciarDashboardCANbus2 must leave these three labels alone or they would appear
                // blank.
                this.VentanaCANbusDashboard2.lblUnitID.Text = strUnitID;
                this.VentanaCANbusDashboard2.lblClase.Text = strClase;
                this.VentanaCANbusDashboard2.lblFechaUltimoRCI.Text = strFecha_Hora;

                // Runs before any reading is written. Each reading below is touched only when its
                // field has data, so a reading without data keeps whatever text and colour this
                // call leaves.
                IniciarDashboardCANbus2();

                // Forty empty names act as a sentinel. If no brand case replaces this array, the
                // first entry stays "" and the grid step near the end adds no rows at all.
                string[] strMedicionCANbus = { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
                // This starting array is always replaced by the Split result below, so its length
                // of forty does not limit how many fields can be read.
                string[] strValor = { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };

                MarcaGPS marca;

                // Pipe is the default, and the two origin checks below override it.
                char[] delimiterChars = { '|' };

                // Padding with 30 extra delimiters guarantees at least 31 split elements, so fixed
                // indexes up to 30 never run past the array even when the device sent fewer
                // fields. For example, "12|345" becomes 32 elements: "12", "345" and thirty empty
                // strings. The padded string is also what the brand detector receives.
                if (strOrigen == "VIVO") { delimiterChars = new char[] { '|' }; strCANbus = strCANbus + "||||||||||||||||||||||||||||||"; }
                // History records use ';' instead of '|', so the padding must use the same
                // character or the extra slots would not appear after splitting.
                if (strOrigen == "HISTORIAL") { delimiterChars = new char[] { ';' }; strCANbus = strCANbus + ";;;;;;;;;;;;;;;;;;;;;;;;;;;;;;"; }

                // Split keeps empty entries, so positions stay aligned. An empty field at index 5
                // still occupies strValor[5], and the readings that follow keep their indexes.
                strValor = strCANbus.Split(delimiterChars);

                // Ignition is on only for the exact text "1". Any other value, including null or
                // "01", takes the Engine OFF branch.
                if (strIgnicion == "1")
                {
                    this.VentanaCANbusDashboard2.lblFechaUltimoRCI.Visible = true;
                    // For live data with the engine on, the timestamp, its caption and the
                    // remaining-time label are all shown.
                    if (strOrigen == "VIVO")
                    {
                        this.VentanaCANbusDashboard2.lblLabelFechaUltimoRCI.Visible = true;
                        this.VentanaCANbusDashboard2.lblTiempoRestante.Visible = true;
                    }

                    // In history mode the caption and remaining-time label are always hidden,
                    // whatever the ignition state. Only the record's own timestamp stays visible.
                    if (strOrigen == "HISTORIAL")
                    {
                        this.VentanaCANbusDashboard2.lblLabelFechaUltimoRCI.Visible = false;
                        this.VentanaCANbusDashboard2.lblTiempoRestante.Visible = false;
                    }

                    this.VentanaCANbusDashboard2.lblIgnicion.Text = "Engine ON";
                    // Speed text beginning with '0' marks the engine as idling in orange. "0",
                    // "0.4" and "05" all match, while "" or "10" show green. A null speed here
                    // throws and ends the update through the catch.
                    if (strVelocidad.StartsWith("0"))
                    {
                        this.VentanaCANbusDashboard2.lblIgnicion.BackColor = System.Drawing.Color.Orange;
                    }
                    else
                    {
                        this.VentanaCANbusDashboard2.lblIgnicion.BackColor = System.Drawing.Color.Green;
                    }
                }
                else
                {
                    // For live data with the engine off, the whole timestamp block is hidden.
                    if (strOrigen == "VIVO")
                    {
                        this.VentanaCANbusDashboard2.lblFechaUltimoRCI.Visible = false;
                        this.VentanaCANbusDashboard2.lblLabelFechaUltimoRCI.Visible = false;
                        this.VentanaCANbusDashboard2.lblTiempoRestante.Visible = false;
                    }

                    // Historical records with the engine off still show their timestamp, so the
                    // user can see when that record was taken.
                    if (strOrigen == "HISTORIAL")
                    {
                        this.VentanaCANbusDashboard2.lblFechaUltimoRCI.Visible = true;
                        this.VentanaCANbusDashboard2.lblLabelFechaUltimoRCI.Visible = false;
                        this.VentanaCANbusDashboard2.lblTiempoRestante.Visible = false;
                    }

                    this.VentanaCANbusDashboard2.lblIgnicion.BackColor = System.Drawing.Color.Red;
                    this.VentanaCANbusDashboard2.lblIgnicion.Text = "Engine OFF";
                }

                // Only a value EsNumerico accepts drives the needle. Anything else falls to the
                // grey "0 Km/h" branch, so double.Parse below is never reached with rejected text.
                if (EsNumerico(strVelocidad))
                {
                    this.VentanaCANbusDashboard2.lblVelocidad.Text = strVelocidad + " Km/h";
                    this.VentanaCANbusDashboard2.lblVelocidad.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0); ;
                    this.VentanaCANbusDashboard2.panelVelocidad.BackColor = System.Drawing.Color.Black;
                    // The needle takes the raw km/h figure with no scaling, unlike RPM, which is
                    // divided by 1000.
                    this.VentanaCANbusDashboard2.gaugeVelocidad.CircularGauges["Speedometer"].Pointers["Default"].Value = double.Parse(strVelocidad);

                    // The speed bands are fixed, not user thresholds. For example, 110 turns the
                    // text orange, 121 turns it white on a dark-red panel, and exactly 120 is
                    // still orange.
                    if ((double.Parse(strVelocidad) > 100) && (double.Parse(strVelocidad) <= 120))
                    {
                        this.VentanaCANbusDashboard2.lblVelocidad.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
                    }

                    // Above 120 the panel also turns dark red. The green-on-black set just above
                    // stays the base for 100 and below.
                    if (double.Parse(strVelocidad) > 120)
                    {
                        this.VentanaCANbusDashboard2.lblVelocidad.ForeColor = System.Drawing.Color.White;
                        this.VentanaCANbusDashboard2.panelVelocidad.BackColor = System.Drawing.Color.FromArgb(192, 0, 0);
                    }
                }
                else
                {
                    // Non-numeric or missing speed resets both the label and the needle to zero,
                    // in grey. This prevents a stale needle from an earlier report being left on
                    // screen.
                    this.VentanaCANbusDashboard2.lblVelocidad.Text = "0 Km/h";
                    this.VentanaCANbusDashboard2.lblVelocidad.ForeColor = System.Drawing.Color.Gray;
                    this.VentanaCANbusDashboard2.panelVelocidad.BackColor = System.Drawing.Color.Black;
                    this.VentanaCANbusDashboard2.gaugeVelocidad.CircularGauges["Speedometer"].Pointers["Default"].Value = 0;
                }

                // Ninguno stays in place when neither origin matches, and the switch then has no
                // case for it.
                marca = MarcaGPS.Ninguno;

                // The brand comes from the "Clase" cell of the first selected row in the vehicle
                // grid, not from the strClase parameter. With no row selected, SelectedRows[0]
                // throws and the catch ends the update before the window is shown.
                if (strOrigen == "VIVO") { marca = Function.GetCANbusBrand(this.dgGridViewVehicles["Clase", this.dgGridViewVehicles.SelectedRows[0].Index].Value.ToString(), strCANbus, '|'); }
                if (strOrigen == "HISTORIAL") { marca = Function.GetCANbusBrand(this.dgGridViewVehicles["Clase", this.dgGridViewVehicles.SelectedRows[0].Index].Value.ToString(), strCANbus, ';'); }

                // Each case maps field positions to readings for one device family. A brand with
                // no case here gets no readings and no measurement names, so the grid stays empty.
                // Every case ends in break, so no layout mixes with another.
                switch (marca)
                {
                    // These four brands share one field layout. A change to any index in this
                    // block affects all four.
                    case MarcaGPS.Syrus:
                    case MarcaGPS.Ruptela2:
                    case MarcaGPS.Atrack_AT1:
                    case MarcaGPS.Teltonika:
                        // The names come from a shared global array, and the grid step later pairs
                        // names[i] with strValor[i]. The order of that array must therefore match
                        // the index use in this block.
                        strMedicionCANbus = GlobalClass.MedicionCANbusSyrus;

                        // Field 0 holds a comma-separated list of fault codes. The full text is
                        // shown, but only the first code decides the alarm colour.
                        this.VentanaCANbusDashboard2.lblTroubleCodes.Text = strValor[0];
                        string[] strTroubleCodes = this.VentanaCANbusDashboard2.lblTroubleCodes.Text.Split(new char[] { ',' });
                        // A first code that is empty or exactly "0" means no fault. With "0,P0300"
                        // the panel stays neutral, because only position 0 is checked. Any other
                        // first value turns the panel dark red and clears the fault description.
                        if ((strTroubleCodes[0] != "") && (strTroubleCodes[0] != "0"))
                        {
                            this.VentanaCANbusDashboard2.lblTroubleCodes.ForeColor = System.Drawing.Color.White;
                            this.VentanaCANbusDashboard2.panelTroubleCodes.BackColor = System.Drawing.Color.FromArgb(192, 0, 0);
                            this.VentanaCANbusDashboard2.lblDescripcionFalla.Text = "";
                        }

                        // Field 1 is the odometer in km. The service-interval percentage below is
                        // computed only when the value is numeric.
                        if (EsNumerico(strValor[1]))
                        {
                            this.VentanaCANbusDashboard2.lblOdometro.Text = strValor[1] + " Kms";
                            this.VentanaCANbusDashboard2.lblOdometro.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
                            this.VentanaCANbusDashboard2.panelOdometro.BackColor = System.Drawing.Color.Black;

                            // This is the position inside the service interval, as a percentage:
                            // (odometer mod interval) × 100 ÷ interval, evaluated left to right.
                            // With interval 5000, 12,900 km gives 2900 × 100 ÷ 5000 = 58%, and
                            // 14,800 km gives 96%. The threshold box is parsed on every call, so
                            // non-numeric text throws and ends the update. If the interval is 0,
                            // the result is NaN and none of the bands below match.
                            double dblPorcentajeIntervalo = double.Parse(strValor[1]) % double.Parse(this.VentanaCANbusDashboard2.txtAlertaOdometro.Text) * 100 / double.Parse(this.VentanaCANbusDashboard2.txtAlertaOdometro.Text);

                            // The bands are 84–94 orange, 94–99 red text, and above 99 white on a
                            // dark-red panel. The 96% example lands in the red-text band, just
                            // before the interval rolls over.
                            if ((dblPorcentajeIntervalo > 84) && (dblPorcentajeIntervalo <= 94))
                            {
                                this.VentanaCANbusDashboard2.lblOdometro.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
                            }

                            if ((dblPorcentajeIntervalo > 94) && (dblPorcentajeIntervalo <= 99))
                            {
                                this.VentanaCANbusDashboard2.lblOdometro.ForeColor = System.Drawing.Color.Red;
                            }

                            // Because the result is a remainder, it is always below 100. Values
                            // between 99 and 100 reach this band only just before the mileage
                            // crosses a multiple of the interval, after which the percentage drops
                            // back near 0.
                            if (dblPorcentajeIntervalo > 99)
                            {
                                this.VentanaCANbusDashboard2.lblOdometro.ForeColor = System.Drawing.Color.White;
                                this.VentanaCANbusDashboard2.panelOdometro.BackColor = System.Drawing.Color.FromArgb(192, 0, 0);
                            }

                            // The linear gauge receives the same 0–100 percentage, not the raw
                            // kilometres.
                            this.VentanaCANbusDashboard2.gaugeOdometro.LinearGauges[0].Pointers[0].Value = dblPorcentajeIntervalo;
                        }

                        // Field 2 is engine RPM.
                        if (EsNumerico(strValor[2]))
                        {
                            this.VentanaCANbusDashboard2.lblRPM.Text = strValor[2] + " RPM";
                            this.VentanaCANbusDashboard2.lblRPM.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
                            this.VentanaCANbusDashboard2.panelRPM.BackColor = System.Drawing.Color.Black;
                            // The gauge is scaled in thousands, so 2500 RPM moves the needle to
                            // 2.5.
                            this.VentanaCANbusDashboard2.gaugeRPM.CircularGauges[0].Pointers[0].Value = double.Parse(strValor[2]) / 1000;

                            // The orange warning band covers the 500 RPM just below the user's
                            // limit. With a limit of 2200, 1800 RPM gives 1800 + 500 = 2300 > 2200
                            // and 1800 ≤ 2200, so it shows orange. 1700 RPM stays green.
                            if ((double.Parse(strValor[2]) + 500 > double.Parse(this.VentanaCANbusDashboard2.txtAlertaRPM.Text)) && (double.Parse(strValor[2]) <= double.Parse(this.VentanaCANbusDashboard2.txtAlertaRPM.Text)))
                            {
                                this.VentanaCANbusDashboard2.lblRPM.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
                            }

                            // Exceeding the limit, for example 2300 against 2200, gives white text
                            // on a dark-red panel. The two conditions cannot both hold, so the
                            // order of these checks does not matter.
                            if (double.Parse(strValor[2]) > double.Parse(this.VentanaCANbusDashboard2.txtAlertaRPM.Text))
                            {
                                this.VentanaCANbusDashboard2.lblRPM.ForeColor = System.Drawing.Color.White;
                                this.VentanaCANbusDashboard2.panelRPM.BackColor = System.Drawing.Color.FromArgb(192, 0, 0);
                            }
                        }

                        // Fields 4 and 5 are only displayed. A non-blank check is enough here
                        // because they are never parsed, so non-numeric text is shown as it
                        // arrives.
                        if (strValor[4].Trim() != "")
                        {
                            this.VentanaCANbusDashboard2.lblTotalFuelConsumption.Text = strValor[4] + " LTS";
                            this.VentanaCANbusDashboard2.lblTotalFuelConsumption.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
                            this.VentanaCANbusDashboard2.panelTotalFuelConsumption.BackColor = System.Drawing.Color.Black;
                        }

                        if (strValor[5].Trim() != "")
                        {
                            this.VentanaCANbusDashboard2.lblTotalFuelConsumptionIDLE.Text = strValor[5] + " LTS";
                            this.VentanaCANbusDashboard2.lblTotalFuelConsumptionIDLE.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
                            this.VentanaCANbusDashboard2.panelTotalFuelConsumptionIDLE.BackColor = System.Drawing.Color.Black;
                        }

                        // Field 6 is the hour meter. It uses the same interval-percentage rule as
                        // the odometer, with the hour-meter threshold box as the interval. For
                        // example, 1,470 h against 500 gives 470 × 100 ÷ 500 = 94%, which is
                        // orange because 94 is within the upper edge of the 84–94 band.
                        if (EsNumerico(strValor[6]))
                        {
                            this.VentanaCANbusDashboard2.lblHorometro.Text = strValor[6] + " Hrs";
                            this.VentanaCANbusDashboard2.lblHorometro.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
                            this.VentanaCANbusDashboard2.panelHorometro.BackColor = System.Drawing.Color.Black;

                            double dblPorcentajeIntervalo = double.Parse(strValor[6]) % double.Parse(this.VentanaCANbusDashboard2.txtAlertaHorometro.Text) * 100 / double.Parse(this.VentanaCANbusDashboard2.txtAlertaHorometro.Text);

                            if ((dblPorcentajeIntervalo > 84) && (dblPorcentajeIntervalo <= 94))
                            {
                                this.VentanaCANbusDashboard2.lblHorometro.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
                            }

                            if ((dblPorcentajeIntervalo > 94) && (dblPorcentajeIntervalo <= 99))
                            {
                                this.VentanaCANbusDashboard2.lblHorometro.ForeColor = System.Drawing.Color.Red;
                            }

                            if (dblPorcentajeIntervalo > 99)
                            {
                                this.VentanaCANbusDashboard2.lblHorometro.ForeColor = System.Drawing.Color.White;
                                this.VentanaCANbusDashboard2.panelHorometro.BackColor = System.Drawing.Color.FromArgb(192, 0, 0);
                            }

                            this.VentanaCANbusDashboard2.gaugeHorometro.LinearGauges[0].Pointers[0].Value = dblPorcentajeIntervalo;
                        }

                        // Idle time for this layout is shown in hours, while the Suntech layout
                        // labels the same reading in seconds.
                        if (strValor[7].Trim() != "")
                        {
                            this.VentanaCANbusDashboard2.lblTotalTimeIDLE.Text = strValor[7] + " Hrs";
                            this.VentanaCANbusDashboard2.lblTotalTimeIDLE.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
                            this.VentanaCANbusDashboard2.panelTotalTimeIDLE.BackColor = System.Drawing.Color.Black;
                        }

                        // Field 8 is coolant level in percent. It is a low-side reading, so the
                        // colours warn when the level falls towards the threshold rather than
                        // rises past it.
                        if (EsNumerico(strValor[8]))
                        {
                            // The gauge helper receives the raw value, a whole-number copy and a
                            // caption. Convert.ToInt32 rounds halves to even, so 62.5 becomes 62
                            // and the caption reads "62%".
                            GaugeCoolantLevel(double.Parse(strValor[8]), Convert.ToInt32(double.Parse(strValor[8])), Convert.ToInt32(double.Parse(strValor[8])).ToString() + "%");
                            this.VentanaCANbusDashboard2.lblCoolantLevel.Text = strValor[8] + " %";
                            this.VentanaCANbusDashboard2.lblCoolantLevel.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
                            this.VentanaCANbusDashboard2.panelCoolantLevel.BackColor = System.Drawing.Color.Black;

                            // Orange covers the 10 points at or just above the minimum. With a
                            // minimum of 30, a level of 35 gives 35 − 10 = 25 < 30 and 35 ≥ 30, so
                            // it shows orange. A level of 41 stays green.
                            if ((double.Parse(strValor[8]) - 10 < double.Parse(this.VentanaCANbusDashboard2.txtAlertaNivelAnticongelante.Text)) && (double.Parse(strValor[8]) >= double.Parse(this.VentanaCANbusDashboard2.txtAlertaNivelAnticongelante.Text)))
                            {
                                this.VentanaCANbusDashboard2.lblCoolantLevel.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
                            }

                            // Below the minimum, for example 25 against 30, the text turns white
                            // on a dark-red panel.
                            if (double.Parse(strValor[8]) < double.Parse(this.VentanaCANbusDashboard2.txtAlertaNivelAnticongelante.Text))
                            {
                                this.VentanaCANbusDashboard2.lblCoolantLevel.ForeColor = System.Drawing.Color.White;
                                this.VentanaCANbusDashboard2.panelCoolantLevel.BackColor = System.Drawing.Color.FromArgb(192, 0, 0);
                            }
                        }

                        // Field 9 is coolant temperature in °C. Its alarm is a fixed 100, not a
                        // user threshold, so 101 is red while 100 stays green.
                        if (EsNumerico(strValor[9]))
                        {
                            this.VentanaCANbusDashboard2.lblCoolantTemperature.Text = strValor[9] + " C";
                            this.VentanaCANbusDashboard2.lblCoolantTemperature.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
                            this.VentanaCANbusDashboard2.panelCoolantTemperature.BackColor = System.Drawing.Color.Black;
                            this.VentanaCANbusDashboard2.gaugeCoolantTemperature.LinearGauges[0].Pointers[0].Value = double.Parse(strValor[9]);

                            if (double.Parse(strValor[9]) > 100)
                            {
                                this.VentanaCANbusDashboard2.lblCoolantTemperature.ForeColor = System.Drawing.Color.White;
                                this.VentanaCANbusDashboard2.panelCoolantTemperature.BackColor = System.Drawing.Color.FromArgb(192, 0, 0);
                            }
                        }

                        // This field is read only when EsNumerico accepts it, so non-numeric
                        // content leaves the reading untouched and later readings still fill.
                        if (EsNumerico(strValor[10]))
                        {
                            GaugeTransmissionLiquidLevel(double.Parse(strValor[10]), Convert.ToInt32(double.Parse(strValor[10])), Convert.ToInt32(double.Parse(strValor[10])).ToString() + "%");
                            this.VentanaCANbusDashboard2.lblTransmissionLiquidLevel.Text = strValor[10] + " %";
                            this.VentanaCANbusDashboard2.lblTransmissionLiquidLevel.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
                            this.VentanaCANbusDashboard2.panelTransmissionLiquidLevel.BackColor = System.Drawing.Color.Black;
                        }

                        // Field 11 is engine oil level. It follows the same low-side rule as
                        // coolant level: orange within 10 points above the oil threshold, red
                        // below it.
                        if (EsNumerico(strValor[11]))
                        {
                            GaugeEngineOilLevel(double.Parse(strValor[11]), Convert.ToInt32(double.Parse(strValor[11])), Convert.ToInt32(double.Parse(strValor[11])).ToString() + "%");
                            this.VentanaCANbusDashboard2.lblNivelAceite.Text = strValor[11] + " %";
                            this.VentanaCANbusDashboard2.lblNivelAceite.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
                            this.VentanaCANbusDashboard2.panelNivelAceite.BackColor = System.Drawing.Color.Black;

                            // The threshold box is parsed twice per test. Its text must stay
                            // numeric, or this line throws and stops the update.
                            if ((double.Parse(strValor[11]) - 10 < double.Parse(this.VentanaCANbusDashboard2.txtAlertaNivelAceite.Text)) && (double.Parse(strValor[11]) >= double.Parse(this.VentanaCANbusDashboard2.txtAlertaNivelAceite.Text)))
                            {
                                this.VentanaCANbusDashboard2.lblNivelAceite.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
                            }

                            if (double.Parse(strValor[11]) < double.Parse(this.VentanaCANbusDashboard2.txtAlertaNivelAceite.Text))
                            {
                                this.VentanaCANbusDashboard2.lblNivelAceite.ForeColor = System.Drawing.Color.White;
                                this.VentanaCANbusDashboard2.panelNivelAceite.BackColor = System.Drawing.Color.FromArgb(192, 0, 0);
                            }
                        }

                        // Battery voltage is shown as text only, with no colour rule.
                        if (strValor[12].Trim() != "")
                        {
                            this.VentanaCANbusDashboard2.lblVehicleBatteryVoltage.Text = strValor[12] + " V";
                            this.VentanaCANbusDashboard2.lblVehicleBatteryVoltage.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
                            this.VentanaCANbusDashboard2.panelVehicleBatteryVoltage.BackColor = System.Drawing.Color.Black;
                        }

                        // Field 13 is engine torque in percent. It is a high-side reading: orange
                        // within 10 points below the torque threshold, red above it.
                        if (EsNumerico(strValor[13]))
                        {
                            this.VentanaCANbusDashboard2.lblEngineTorque.Text = strValor[13] + " %";
                            this.VentanaCANbusDashboard2.lblEngineTorque.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
                            this.VentanaCANbusDashboard2.panelEngineTorque.BackColor = System.Drawing.Color.Black;

                            // With a threshold of 80, a torque of 75 gives 85 > 80 and 75 ≤ 80, so
                            // it shows orange. 81 is red, and 70 stays green.
                            if ((double.Parse(strValor[13]) + 10 > double.Parse(this.VentanaCANbusDashboard2.txtAlertaTorqueMotor.Text)) && (double.Parse(strValor[13]) <= double.Parse(this.VentanaCANbusDashboard2.txtAlertaTorqueMotor.Text)))
                            {
                                this.VentanaCANbusDashboard2.lblEngineTorque.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
                            }

                            if (double.Parse(strValor[13]) > double.Parse(this.VentanaCANbusDashboard2.txtAlertaTorqueMotor.Text))
                            {
                                this.VentanaCANbusDashboard2.lblEngineTorque.ForeColor = System.Drawing.Color.White;
                                this.VentanaCANbusDashboard2.panelEngineTorque.BackColor = System.Drawing.Color.FromArgb(192, 0, 0);
                            }
                        }

                        // Field 14 is the fuel level reported by the engine computer. It drives
                        // its gauge through the same value, rounded-integer and caption pattern as
                        // coolant level, with no alert colours.
                        if (EsNumerico(strValor[14]))
                        {
                            GaugeComputerFuelLevel(double.Parse(strValor[14]), Convert.ToInt32(double.Parse(strValor[14])), Convert.ToInt32(double.Parse(strValor[14])).ToString() + "%");
                            this.VentanaCANbusDashboard2.lblComputerFuelLevel.Text = strValor[14] + " %";
                            this.VentanaCANbusDashboard2.lblComputerFuelLevel.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
                            this.VentanaCANbusDashboard2.panelComputerFuelLevel.BackColor = System.Drawing.Color.Black;
                        }

                        // Field 15 is throttle position. It uses the same high-side, 10-point
                        // warning band as torque, against the accelerator threshold box.
                        if (EsNumerico(strValor[15]))
                        {
                            this.VentanaCANbusDashboard2.lblVehiclesThrottlePosition.Text = strValor[15] + " %";
                            this.VentanaCANbusDashboard2.lblVehiclesThrottlePosition.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
                            this.VentanaCANbusDashboard2.panelVehiclesThrottlePosition.BackColor = System.Drawing.Color.Black;

                            if ((double.Parse(strValor[15]) + 10 > double.Parse(this.VentanaCANbusDashboard2.txtAlertaPosicionAcelerador.Text)) && (double.Parse(strValor[15]) <= double.Parse(this.VentanaCANbusDashboard2.txtAlertaPosicionAcelerador.Text)))
                            {
                                this.VentanaCANbusDashboard2.lblVehiclesThrottlePosition.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
                            }

                            if (double.Parse(strValor[15]) > double.Parse(this.VentanaCANbusDashboard2.txtAlertaPosicionAcelerador.Text))
                            {
                                this.VentanaCANbusDashboard2.lblVehiclesThrottlePosition.ForeColor = System.Drawing.Color.White;
                                this.VentanaCANbusDashboard2.panelVehiclesThrottlePosition.BackColor = System.Drawing.Color.FromArgb(192, 0, 0);
                            }
                        }

                        // Transmission fluid temperature is display-only, unlike coolant
                        // temperature, which has a fixed limit.
                        if (strValor[16].Trim() != "")
                        {
                            this.VentanaCANbusDashboard2.lblTransmissionLiquidTemperature.Text = strValor[16] + " C";
                            this.VentanaCANbusDashboard2.lblTransmissionLiquidTemperature.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
                            this.VentanaCANbusDashboard2.panelTransmissionLiquidTemperature.BackColor = System.Drawing.Color.Black;
                        }

                        // Field 17 is oil pressure in PSI. It is low-side: orange within 10 PSI
                        // above the pressure threshold, red below it. With a threshold of 20, a
                        // reading of 25 is orange and 15 is red.
                        if (EsNumerico(strValor[17]))
                        {
                            this.VentanaCANbusDashboard2.lblEngineOilPressure.Text = strValor[17] + " PSI";
                            this.VentanaCANbusDashboard2.lblEngineOilPressure.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
                            this.VentanaCANbusDashboard2.panelEngineOilPressure.BackColor = System.Drawing.Color.Black;

                            if ((double.Parse(strValor[17]) - 10 < double.Parse(this.VentanaCANbusDashboard2.txtAlertaPresionAceiteMotor.Text)) && (double.Parse(strValor[17]) >= double.Parse(this.VentanaCANbusDashboard2.txtAlertaPresionAceiteMotor.Text)))
                            {
                                this.VentanaCANbusDashboard2.lblEngineOilPressure.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
                            }

                            if (double.Parse(strValor[17]) < double.Parse(this.VentanaCANbusDashboard2.txtAlertaPresionAceiteMotor.Text))
                            {
                                this.VentanaCANbusDashboard2.lblEngineOilPressure.ForeColor = System.Drawing.Color.White;
                                this.VentanaCANbusDashboard2.panelEngineOilPressure.BackColor = System.Drawing.Color.FromArgb(192, 0, 0);
                            }
                        }

                        // Coolant pressure is high-side, the opposite of oil pressure. It turns
                        // orange within 10 below the threshold and red above it. With a threshold
                        // of 20, a reading of 12 is orange and 21 is red.
                        if (EsNumerico(strValor[18]))
                        {
                            this.VentanaCANbusDashboard2.lblCoolantPressure.Text = strValor[18] + " PSI";
                            this.VentanaCANbusDashboard2.lblCoolantPressure.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
                            this.VentanaCANbusDashboard2.panelCoolantPressure.BackColor = System.Drawing.Color.Black;

                            if ((double.Parse(strValor[18]) + 10 > double.Parse(this.VentanaCANbusDashboard2.txtAlertaPresionAnticongelante.Text)) && (double.Parse(strValor[18]) <= double.Parse(this.VentanaCANbusDashboard2.txtAlertaPresionAnticongelante.Text)))
                            {
                                this.VentanaCANbusDashboard2.lblCoolantPressure.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
                            }

                            if (double.Parse(strValor[18]) > double.Parse(this.VentanaCANbusDashboard2.txtAlertaPresionAnticongelante.Text))
                            {
                                this.VentanaCANbusDashboard2.lblCoolantPressure.ForeColor = System.Drawing.Color.White;
                                this.VentanaCANbusDashboard2.panelCoolantPressure.BackColor = System.Drawing.Color.FromArgb(192, 0, 0);
                            }
                        }

                        // Transmission pressure is low-side like oil pressure. Its threshold box
                        // is the transmission oil pressure alert.
                        if (EsNumerico(strValor[19]))
                        {
                            this.VentanaCANbusDashboard2.lblTransmissionLiquidPressure.Text = strValor[19] + " PSI";
                            this.VentanaCANbusDashboard2.lblTransmissionLiquidPressure.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
                            this.VentanaCANbusDashboard2.panelTransmissionLiquidPressure.BackColor = System.Drawing.Color.Black;

                            if ((double.Parse(strValor[19]) - 10 < double.Parse(this.VentanaCANbusDashboard2.txtAlertaPresionAceiteTransmision.Text)) && (double.Parse(strValor[19]) >= double.Parse(this.VentanaCANbusDashboard2.txtAlertaPresionAceiteTransmision.Text)))
                            {
                                this.VentanaCANbusDashboard2.lblTransmissionLiquidPressure.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
                            }

                            if (double.Parse(strValor[19]) < double.Parse(this.VentanaCANbusDashboard2.txtAlertaPresionAceiteTransmision.Text))
                            {
                                this.VentanaCANbusDashboard2.lblTransmissionLiquidPressure.ForeColor = System.Drawing.Color.White;
                                this.VentanaCANbusDashboard2.panelTransmissionLiquidPressure.BackColor = System.Drawing.Color.FromArgb(192, 0, 0);
                            }
                        }

                        // Instantaneous consumption is displayed unparsed, in litres per hour.
                        if (strValor[20].Trim() != "")
                        {
                            this.VentanaCANbusDashboard2.lblInstantFuelConsumption.Text = strValor[20] + " Lts/Hra";
                            this.VentanaCANbusDashboard2.lblInstantFuelConsumption.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
                            this.VentanaCANbusDashboard2.panelInstantFuelConsumption.BackColor = System.Drawing.Color.Black;
                        }

                        // Field 21 is a text state, not a number. The display depends only on
                        // substrings of its upper-cased form.
                        if (strValor[21].Trim() != "")
                        {
                            this.VentanaCANbusDashboard2.lblFanState.Text = strValor[21];
                            // Text containing "OFF" or "N/A" in any case shows as grey on black.
                            // Any other non-blank state, such as "On", lights the panel blue.
                            if ((strValor[21].ToUpper().Contains("OFF")) || (strValor[21].ToUpper().Contains("N/A")))
                            {
                                this.VentanaCANbusDashboard2.panelFanState.BackColor = System.Drawing.Color.Black;
                                this.VentanaCANbusDashboard2.lblFanState.ForeColor = System.Drawing.Color.Gray;
                            }
                            else
                            {
                                this.VentanaCANbusDashboard2.panelFanState.BackColor = System.Drawing.Color.FromArgb(51, 153, 255);
                                this.VentanaCANbusDashboard2.lblFanState.ForeColor = System.Drawing.Color.White;
                            }
                        }

                        // Intake manifold temperature is display-only.
                        if (strValor[22].Trim() != "")
                        {
                            this.VentanaCANbusDashboard2.lblIntakeManifoldTemperature.Text = strValor[22] + " C";
                            this.VentanaCANbusDashboard2.lblIntakeManifoldTemperature.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
                            this.VentanaCANbusDashboard2.panelIntakeManifoldTemperature.BackColor = System.Drawing.Color.Black;
                        }

                        // The PTO state is blue unless its text contains "OFF". Unlike the fan,
                        // "N/A" here counts as active.
                        if (strValor[23].Trim() != "")
                        {
                            this.VentanaCANbusDashboard2.lblPTOState.Text = strValor[23];
                            if (strValor[23].ToUpper().Contains("OFF"))
                            {
                                this.VentanaCANbusDashboard2.panelPTOState.BackColor = System.Drawing.Color.Black;
                                this.VentanaCANbusDashboard2.lblPTOState.ForeColor = System.Drawing.Color.Gray;
                            }
                            else
                            {
                                this.VentanaCANbusDashboard2.panelPTOState.BackColor = System.Drawing.Color.FromArgb(51, 153, 255);
                                this.VentanaCANbusDashboard2.lblPTOState.ForeColor = System.Drawing.Color.White;
                            }
                        }

                        if (strValor[24].Trim() != "")
                        {
                            // The "/Disabled" suffix is removed before both display and the OFF
                            // test, so the label and its colour are judged on the remaining text.
                            // The replacement is case-sensitive.
                            strValor[24] = strValor[24].Replace("/Disabled", "");
                            this.VentanaCANbusDashboard2.lblCruiseControlStatus.Text = strValor[24];
                            if (strValor[24].ToUpper().Contains("OFF"))
                            {
                                this.VentanaCANbusDashboard2.panelCruiseControlStatus.BackColor = System.Drawing.Color.Black;
                                this.VentanaCANbusDashboard2.lblCruiseControlStatus.ForeColor = System.Drawing.Color.Gray;
                            }
                            else
                            {
                                this.VentanaCANbusDashboard2.panelCruiseControlStatus.BackColor = System.Drawing.Color.FromArgb(51, 153, 255);
                                this.VentanaCANbusDashboard2.lblCruiseControlStatus.ForeColor = System.Drawing.Color.White;
                            }
                        }

                        // Service distance is shown as reported, without the interval arithmetic
                        // used for the odometer.
                        if (strValor[25].Trim() != "")
                        {
                            this.VentanaCANbusDashboard2.lblVehicleServiceDistance.Text = strValor[25] + " Kms";
                            this.VentanaCANbusDashboard2.lblVehicleServiceDistance.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
                            this.VentanaCANbusDashboard2.panelVehicleServiceDistance.BackColor = System.Drawing.Color.Black;
                        }

                        // Field 26 is ambient air temperature, read only when EsNumerico accepts
                        // it. A non-numeric value leaves the reading untouched.
                        if (EsNumerico(strValor[26]))
                        {
                            // The four bands are fixed and cover the whole range with no gaps or
                            // overlaps: 38 °C and above dark red, 20 to below 38 orange, 9 to
                            // below 20 yellow with black text, and below 9 blue. For example, 25
                            // °C gives an orange panel with white text.
                            if (double.Parse(strValor[26]) >= 38)
                            {
                                this.VentanaCANbusDashboard2.panelAmbientAirTemperature.BackColor = System.Drawing.Color.FromArgb(192, 0, 0);
                                this.VentanaCANbusDashboard2.lblLabelAmbientAirTemperature.ForeColor = System.Drawing.Color.White;
                                this.VentanaCANbusDashboard2.lblAmbientAirTemperature.ForeColor = System.Drawing.Color.White;
                            }
                            if ((double.Parse(strValor[26]) >= 20) && (double.Parse(strValor[26]) < 38))
                            {
                                this.VentanaCANbusDashboard2.panelAmbientAirTemperature.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
                                this.VentanaCANbusDashboard2.lblLabelAmbientAirTemperature.ForeColor = System.Drawing.Color.White;
                                this.VentanaCANbusDashboard2.lblAmbientAirTemperature.ForeColor = System.Drawing.Color.White;
                            }
                            // Yellow is the only band that switches both labels to black text, to
                            // keep them readable on the light panel.
                            if ((double.Parse(strValor[26]) >= 9) && (double.Parse(strValor[26]) < 20))
                            {
                                this.VentanaCANbusDashboard2.panelAmbientAirTemperature.BackColor = System.Drawing.Color.FromArgb(255, 255, 51);
                                this.VentanaCANbusDashboard2.lblLabelAmbientAirTemperature.ForeColor = System.Drawing.Color.Black;
                                this.VentanaCANbusDashboard2.lblAmbientAirTemperature.ForeColor = System.Drawing.Color.Black;
                            }
                            if (double.Parse(strValor[26]) < 9)
                            {
                                this.VentanaCANbusDashboard2.panelAmbientAirTemperature.BackColor = System.Drawing.Color.FromArgb(51, 153, 255);
                                this.VentanaCANbusDashboard2.lblLabelAmbientAirTemperature.ForeColor = System.Drawing.Color.White;
                                this.VentanaCANbusDashboard2.lblAmbientAirTemperature.ForeColor = System.Drawing.Color.White;
                            }

                            // The label text is written after the colours, so the reading shows
                            // even if no band matched. That happens only for NaN.
                            this.VentanaCANbusDashboard2.lblAmbientAirTemperature.Text = strValor[26] + " C";
                        }

                        // Brake pedal position uses an exact string test: only "0" shows as
                        // released in green. "0.0" or " 0" would light the panel blue as pressed,
                        // although " 0" passes because it is trimmed first.
                        if (strValor[27].Trim() != "")
                        {
                            this.VentanaCANbusDashboard2.lblBrakePedalPosition.Text = strValor[27] + " %";
                            if (strValor[27].Trim() != "0")
                            {
                                this.VentanaCANbusDashboard2.panelBrakePedalPosition.BackColor = System.Drawing.Color.FromArgb(51, 153, 255);
                                this.VentanaCANbusDashboard2.lblBrakePedalPosition.ForeColor = System.Drawing.Color.White;
                            }
                            else
                            {
                                this.VentanaCANbusDashboard2.lblBrakePedalPosition.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
                                this.VentanaCANbusDashboard2.panelBrakePedalPosition.BackColor = System.Drawing.Color.Black;
                            }
                        }

                        // The clutch shows grey when its text contains "RELEASED" in any case.
                        // Every other non-blank text lights the panel blue.
                        if (strValor[28].Trim() != "")
                        {
                            this.VentanaCANbusDashboard2.lblClutchSwitch.Text = strValor[28];
                            if (strValor[28].ToUpper().Contains("RELEASED"))
                            {
                                this.VentanaCANbusDashboard2.panelClutchSwitch.BackColor = System.Drawing.Color.Black;
                                this.VentanaCANbusDashboard2.lblClutchSwitch.ForeColor = System.Drawing.Color.Gray;
                            }
                            else
                            {
                                this.VentanaCANbusDashboard2.panelClutchSwitch.BackColor = System.Drawing.Color.FromArgb(51, 153, 255);
                                this.VentanaCANbusDashboard2.lblClutchSwitch.ForeColor = System.Drawing.Color.White;
                            }
                        }

                        // Driver-demand torque is display-only, in percent.
                        if (strValor[29].Trim() != "")
                        {
                            this.VentanaCANbusDashboard2.lblDriverDemandEnginePercentTorque.Text = strValor[29] + " %";
                            this.VentanaCANbusDashboard2.lblDriverDemandEnginePercentTorque.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
                            this.VentanaCANbusDashboard2.panelDriverDemandEnginePercentTorque.BackColor = System.Drawing.Color.Black;
                        }

                        // Field 30 is the last index this layout reads, which the 30-delimiter
                        // padding keeps in range. Only the text colour changes here, and the
                        // trouble-code panel colour is left as set above.
                        if (strValor[30].Trim() != "")
                        {
                            this.VentanaCANbusDashboard2.lblMultipleTroubleCodes.Text = strValor[30];
                            this.VentanaCANbusDashboard2.lblMultipleTroubleCodes.ForeColor = System.Drawing.Color.White;
                        }
                        break;

                    // In the Ruptela layout the same readings sit at different positions: fuel
                    // level 0, RPM 2, coolant temperature 3, instant consumption 6, torque 7,
                    // odometer 10, throttle 11, total fuel 14. Fault codes, hour meter and the
                    // status fields are not read.
                    case MarcaGPS.Ruptela:
                        strMedicionCANbus = GlobalClass.MedicionCANbusRuptela;

                        // The odometer comes from field 10 here, with the same interval-percentage
                        // colouring as the Syrus layout.
                        if (EsNumerico(strValor[10]))
                        {
                            this.VentanaCANbusDashboard2.lblOdometro.Text = strValor[10] + " Kms";
                            this.VentanaCANbusDashboard2.lblOdometro.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
                            this.VentanaCANbusDashboard2.panelOdometro.BackColor = System.Drawing.Color.Black;

                            double dblPorcentajeIntervalo = double.Parse(strValor[10]) % double.Parse(this.VentanaCANbusDashboard2.txtAlertaOdometro.Text) * 100 / double.Parse(this.VentanaCANbusDashboard2.txtAlertaOdometro.Text);

                            if ((dblPorcentajeIntervalo > 84) && (dblPorcentajeIntervalo <= 94))
                            {
                                this.VentanaCANbusDashboard2.lblOdometro.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
                            }

                            if ((dblPorcentajeIntervalo > 94) && (dblPorcentajeIntervalo <= 99))
                            {
                                this.VentanaCANbusDashboard2.lblOdometro.ForeColor = System.Drawing.Color.Red;
                            }

                            if (dblPorcentajeIntervalo > 99)
                            {
                                this.VentanaCANbusDashboard2.lblOdometro.ForeColor = System.Drawing.Color.White;
                                this.VentanaCANbusDashboard2.panelOdometro.BackColor = System.Drawing.Color.FromArgb(192, 0, 0);
                            }

                            this.VentanaCANbusDashboard2.gaugeOdometro.LinearGauges[0].Pointers[0].Value = dblPorcentajeIntervalo;
                        }

                        // RPM is at index 2 in this layout as well, so it gets the same
                        // thousand-scaled gauge and 500 RPM warning band.
                        if (EsNumerico(strValor[2]))
                        {
                            this.VentanaCANbusDashboard2.lblRPM.Text = strValor[2] + " RPM";
                            this.VentanaCANbusDashboard2.lblRPM.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
                            this.VentanaCANbusDashboard2.panelRPM.BackColor = System.Drawing.Color.Black;
                            this.VentanaCANbusDashboard2.gaugeRPM.CircularGauges[0].Pointers[0].Value = double.Parse(strValor[2]) / 1000;

                            if ((double.Parse(strValor[2]) + 500 > double.Parse(this.VentanaCANbusDashboard2.txtAlertaRPM.Text)) && (double.Parse(strValor[2]) <= double.Parse(this.VentanaCANbusDashboard2.txtAlertaRPM.Text)))
                            {
                                this.VentanaCANbusDashboard2.lblRPM.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
                            }

                            if (double.Parse(strValor[2]) > double.Parse(this.VentanaCANbusDashboard2.txtAlertaRPM.Text))
                            {
                                this.VentanaCANbusDashboard2.lblRPM.ForeColor = System.Drawing.Color.White;
                                this.VentanaCANbusDashboard2.panelRPM.BackColor = System.Drawing.Color.FromArgb(192, 0, 0);
                            }
                        }

                        if (strValor[14].Trim() != "")
                        {
                            this.VentanaCANbusDashboard2.lblTotalFuelConsumption.Text = strValor[14] + " LTS";
                            this.VentanaCANbusDashboard2.lblTotalFuelConsumption.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
                            this.VentanaCANbusDashboard2.panelTotalFuelConsumption.BackColor = System.Drawing.Color.Black;
                        }

                        // In this layout coolant temperature is at index 3, with the same fixed
                        // 100 °C alarm.
                        if (EsNumerico(strValor[3]))
                        {
                            this.VentanaCANbusDashboard2.lblCoolantTemperature.Text = strValor[3] + " C";
                            this.VentanaCANbusDashboard2.lblCoolantTemperature.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
                            this.VentanaCANbusDashboard2.panelCoolantTemperature.BackColor = System.Drawing.Color.Black;
                            this.VentanaCANbusDashboard2.gaugeCoolantTemperature.LinearGauges[0].Pointers[0].Value = double.Parse(strValor[3]);

                            if (double.Parse(strValor[3]) > 100)
                            {
                                this.VentanaCANbusDashboard2.lblCoolantTemperature.ForeColor = System.Drawing.Color.White;
                                this.VentanaCANbusDashboard2.panelCoolantTemperature.BackColor = System.Drawing.Color.FromArgb(192, 0, 0);
                            }
                        }

                        // Torque is at index 7, with the high-side 10-point band.
                        if (EsNumerico(strValor[7]))
                        {
                            this.VentanaCANbusDashboard2.lblEngineTorque.Text = strValor[7] + " %";
                            this.VentanaCANbusDashboard2.lblEngineTorque.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
                            this.VentanaCANbusDashboard2.panelEngineTorque.BackColor = System.Drawing.Color.Black;

                            if ((double.Parse(strValor[7]) + 10 > double.Parse(this.VentanaCANbusDashboard2.txtAlertaTorqueMotor.Text)) && (double.Parse(strValor[7]) <= double.Parse(this.VentanaCANbusDashboard2.txtAlertaTorqueMotor.Text)))
                            {
                                this.VentanaCANbusDashboard2.lblEngineTorque.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
                            }

                            if (double.Parse(strValor[7]) > double.Parse(this.VentanaCANbusDashboard2.txtAlertaTorqueMotor.Text))
                            {
                                this.VentanaCANbusDashboard2.lblEngineTorque.ForeColor = System.Drawing.Color.White;
                                this.VentanaCANbusDashboard2.panelEngineTorque.BackColor = System.Drawing.Color.FromArgb(192, 0, 0);
                            }
                        }

                        // Fuel level comes first in this layout, at index 0, and drives the fuel
                        // gauge helper.
                        if (EsNumerico(strValor[0]))
                        {
                            GaugeComputerFuelLevel(double.Parse(strValor[0]), Convert.ToInt32(double.Parse(strValor[0])), Convert.ToInt32(double.Parse(strValor[0])).ToString() + "%");
                            this.VentanaCANbusDashboard2.lblComputerFuelLevel.Text = strValor[0] + " %";
                            this.VentanaCANbusDashboard2.lblComputerFuelLevel.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
                            this.VentanaCANbusDashboard2.panelComputerFuelLevel.BackColor = System.Drawing.Color.Black;
                        }

                        // Throttle is at index 11, with the high-side 10-point band against the
                        // accelerator threshold.
                        if (EsNumerico(strValor[11]))
                        {
                            this.VentanaCANbusDashboard2.lblVehiclesThrottlePosition.Text = strValor[11] + " %";
                            this.VentanaCANbusDashboard2.lblVehiclesThrottlePosition.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
                            this.VentanaCANbusDashboard2.panelVehiclesThrottlePosition.BackColor = System.Drawing.Color.Black;

                            if ((double.Parse(strValor[11]) + 10 > double.Parse(this.VentanaCANbusDashboard2.txtAlertaPosicionAcelerador.Text)) && (double.Parse(strValor[11]) <= double.Parse(this.VentanaCANbusDashboard2.txtAlertaPosicionAcelerador.Text)))
                            {
                                this.VentanaCANbusDashboard2.lblVehiclesThrottlePosition.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
                            }

                            if (double.Parse(strValor[11]) > double.Parse(this.VentanaCANbusDashboard2.txtAlertaPosicionAcelerador.Text))
                            {
                                this.VentanaCANbusDashboard2.lblVehiclesThrottlePosition.ForeColor = System.Drawing.Color.White;
                                this.VentanaCANbusDashboard2.panelVehiclesThrottlePosition.BackColor = System.Drawing.Color.FromArgb(192, 0, 0);
                            }
                        }

                        // Instant consumption is at index 6 and is display-only.
                        if (strValor[6].Trim() != "")
                        {
                            this.VentanaCANbusDashboard2.lblInstantFuelConsumption.Text = strValor[6] + " Lts/Hra";
                            this.VentanaCANbusDashboard2.lblInstantFuelConsumption.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
                            this.VentanaCANbusDashboard2.panelInstantFuelConsumption.BackColor = System.Drawing.Color.Black;
                        }
                        break;

                    // The Suntech layout puts fault codes at 0, odometer at 1, RPM at 3, fuel
                    // level at 4, total fuel at 7, hour meter at 9, idle time at 10, torque at 11,
                    // coolant temperature at 12, battery at 13 and oil pressure at 15.
                    case MarcaGPS.Suntech_Universal:
                        strMedicionCANbus = GlobalClass.MedicionCANbusSuntechUniversal;

                        this.VentanaCANbusDashboard2.lblTroubleCodes.Text = strValor[0];
                        // Fault codes are treated as a single number here, not a comma list. The
                        // alarm fires only for numeric text that parses to non-zero, so "0" and
                        // "0.0" stay neutral and non-numeric text never raises it.
                        if (EsNumerico(strValor[0]) && double.Parse(strValor[0]) != 0)
                        {
                            this.VentanaCANbusDashboard2.lblTroubleCodes.ForeColor = System.Drawing.Color.White;
                            this.VentanaCANbusDashboard2.panelTroubleCodes.BackColor = System.Drawing.Color.FromArgb(192, 0, 0);
                            this.VentanaCANbusDashboard2.lblDescripcionFalla.Text = "";
                        }

                        if (EsNumerico(strValor[1]))
                        {
                            this.VentanaCANbusDashboard2.lblOdometro.Text = strValor[1] + " Kms";
                            this.VentanaCANbusDashboard2.lblOdometro.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
                            this.VentanaCANbusDashboard2.panelOdometro.BackColor = System.Drawing.Color.Black;

                            // This is the same odometer interval-percentage calculation as in the
                            // other layouts, applied to field 1.
                            double dblPorcentajeIntervalo = double.Parse(strValor[1]) % double.Parse(this.VentanaCANbusDashboard2.txtAlertaOdometro.Text) * 100 / double.Parse(this.VentanaCANbusDashboard2.txtAlertaOdometro.Text);

                            if ((dblPorcentajeIntervalo > 84) && (dblPorcentajeIntervalo <= 94))
                            {
                                this.VentanaCANbusDashboard2.lblOdometro.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
                            }

                            if ((dblPorcentajeIntervalo > 94) && (dblPorcentajeIntervalo <= 99))
                            {
                                this.VentanaCANbusDashboard2.lblOdometro.ForeColor = System.Drawing.Color.Red;
                            }

                            if (dblPorcentajeIntervalo > 99)
                            {
                                this.VentanaCANbusDashboard2.lblOdometro.ForeColor = System.Drawing.Color.White;
                                this.VentanaCANbusDashboard2.panelOdometro.BackColor = System.Drawing.Color.FromArgb(192, 0, 0);
                            }

                            this.VentanaCANbusDashboard2.gaugeOdometro.LinearGauges[0].Pointers[0].Value = dblPorcentajeIntervalo;
                        }

                        // RPM at index 3 uses the thousand-scaled gauge and the 500 RPM band below
                        // the user's limit.
                        if (EsNumerico(strValor[3]))
                        {
                            this.VentanaCANbusDashboard2.lblRPM.Text = strValor[3] + " RPM";
                            this.VentanaCANbusDashboard2.lblRPM.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
                            this.VentanaCANbusDashboard2.panelRPM.BackColor = System.Drawing.Color.Black;
                            this.VentanaCANbusDashboard2.gaugeRPM.CircularGauges[0].Pointers[0].Value = double.Parse(strValor[3]) / 1000;

                            if ((double.Parse(strValor[3]) + 500 > double.Parse(this.VentanaCANbusDashboard2.txtAlertaRPM.Text)) && (double.Parse(strValor[3]) <= double.Parse(this.VentanaCANbusDashboard2.txtAlertaRPM.Text)))
                            {
                                this.VentanaCANbusDashboard2.lblRPM.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
                            }

                            if (double.Parse(strValor[3]) > double.Parse(this.VentanaCANbusDashboard2.txtAlertaRPM.Text))
                            {
                                this.VentanaCANbusDashboard2.lblRPM.ForeColor = System.Drawing.Color.White;
                                this.VentanaCANbusDashboard2.panelRPM.BackColor = System.Drawing.Color.FromArgb(192, 0, 0);
                            }
                        }

                        if (strValor[7].Trim() != "")
                        {
                            this.VentanaCANbusDashboard2.lblTotalFuelConsumption.Text = strValor[7] + " LTS";
                            this.VentanaCANbusDashboard2.lblTotalFuelConsumption.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
                            this.VentanaCANbusDashboard2.panelTotalFuelConsumption.BackColor = System.Drawing.Color.Black;
                        }

                        // The hour meter at index 9 uses the interval-percentage rule against the
                        // hour-meter threshold.
                        if (EsNumerico(strValor[9]))
                        {
                            this.VentanaCANbusDashboard2.lblHorometro.Text = strValor[9] + " Hrs";
                            this.VentanaCANbusDashboard2.lblHorometro.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
                            this.VentanaCANbusDashboard2.panelHorometro.BackColor = System.Drawing.Color.Black;

                            double dblPorcentajeIntervalo = double.Parse(strValor[9]) % double.Parse(this.VentanaCANbusDashboard2.txtAlertaHorometro.Text) * 100 / double.Parse(this.VentanaCANbusDashboard2.txtAlertaHorometro.Text);

                            if ((dblPorcentajeIntervalo > 84) && (dblPorcentajeIntervalo <= 94))
                            {
                                this.VentanaCANbusDashboard2.lblHorometro.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
                            }

                            if ((dblPorcentajeIntervalo > 94) && (dblPorcentajeIntervalo <= 99))
                            {
                                this.VentanaCANbusDashboard2.lblHorometro.ForeColor = System.Drawing.Color.Red;
                            }

                            if (dblPorcentajeIntervalo > 99)
                            {
                                this.VentanaCANbusDashboard2.lblHorometro.ForeColor = System.Drawing.Color.White;
                                this.VentanaCANbusDashboard2.panelHorometro.BackColor = System.Drawing.Color.FromArgb(192, 0, 0);
                            }

                            this.VentanaCANbusDashboard2.gaugeHorometro.LinearGauges[0].Pointers[0].Value = dblPorcentajeIntervalo;
                        }

                        // In this layout idle time is labelled in seconds rather than hours.
                        if (strValor[10].Trim() != "")
                        {
                            this.VentanaCANbusDashboard2.lblTotalTimeIDLE.Text = strValor[10] + " Sec";
                            this.VentanaCANbusDashboard2.lblTotalTimeIDLE.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
                            this.VentanaCANbusDashboard2.panelTotalTimeIDLE.BackColor = System.Drawing.Color.Black;
                        }

                        // Coolant temperature at index 12 keeps the fixed 100 °C limit.
                        if (EsNumerico(strValor[12]))
                        {
                            this.VentanaCANbusDashboard2.lblCoolantTemperature.Text = strValor[12] + " C";
                            this.VentanaCANbusDashboard2.lblCoolantTemperature.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
                            this.VentanaCANbusDashboard2.panelCoolantTemperature.BackColor = System.Drawing.Color.Black;
                            this.VentanaCANbusDashboard2.gaugeCoolantTemperature.LinearGauges[0].Pointers[0].Value = double.Parse(strValor[12]);

                            if (double.Parse(strValor[12]) > 100)
                            {
                                this.VentanaCANbusDashboard2.lblCoolantTemperature.ForeColor = System.Drawing.Color.White;
                                this.VentanaCANbusDashboard2.panelCoolantTemperature.BackColor = System.Drawing.Color.FromArgb(192, 0, 0);
                            }
                        }

                        if (strValor[13].Trim() != "")
                        {
                            this.VentanaCANbusDashboard2.lblVehicleBatteryVoltage.Text = strValor[13] + " V";
                            this.VentanaCANbusDashboard2.lblVehicleBatteryVoltage.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
                            this.VentanaCANbusDashboard2.panelVehicleBatteryVoltage.BackColor = System.Drawing.Color.Black;
                        }

                        // Torque at index 11 is coloured by the high-side 10-point band.
                        if (EsNumerico(strValor[11]))
                        {
                            this.VentanaCANbusDashboard2.lblEngineTorque.Text = strValor[11] + " %";
                            this.VentanaCANbusDashboard2.lblEngineTorque.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
                            this.VentanaCANbusDashboard2.panelEngineTorque.BackColor = System.Drawing.Color.Black;

                            if ((double.Parse(strValor[11]) + 10 > double.Parse(this.VentanaCANbusDashboard2.txtAlertaTorqueMotor.Text)) && (double.Parse(strValor[11]) <= double.Parse(this.VentanaCANbusDashboard2.txtAlertaTorqueMotor.Text)))
                            {
                                this.VentanaCANbusDashboard2.lblEngineTorque.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
                            }

                            if (double.Parse(strValor[11]) > double.Parse(this.VentanaCANbusDashboard2.txtAlertaTorqueMotor.Text))
                            {
                                this.VentanaCANbusDashboard2.lblEngineTorque.ForeColor = System.Drawing.Color.White;
                                this.VentanaCANbusDashboard2.panelEngineTorque.BackColor = System.Drawing.Color.FromArgb(192, 0, 0);
                            }
                        }

                        // Fuel level at index 4 drives the fuel gauge helper.
                        if (EsNumerico(strValor[4]))
                        {
                            GaugeComputerFuelLevel(double.Parse(strValor[4]), Convert.ToInt32(double.Parse(strValor[4])), Convert.ToInt32(double.Parse(strValor[4])).ToString() + "%");
                            this.VentanaCANbusDashboard2.lblComputerFuelLevel.Text = strValor[4] + " %";
                            this.VentanaCANbusDashboard2.lblComputerFuelLevel.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
                            this.VentanaCANbusDashboard2.panelComputerFuelLevel.BackColor = System.Drawing.Color.Black;
                        }

                        // Oil pressure is labelled in kPa here. The same threshold box and
                        // low-side 10-unit band as the PSI layout are applied after converting
                        // the reading to PSI.
                        if (EsNumerico(strValor[15]))
                        {
                            this.VentanaCANbusDashboard2.lblEngineOilPressure.Text = strValor[15] + " kPa";
                            this.VentanaCANbusDashboard2.lblEngineOilPressure.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
                            this.VentanaCANbusDashboard2.panelEngineOilPressure.BackColor = System.Drawing.Color.Black;

                            if ((double.Parse(strValor[15]) / 6.894757 - 10 < double.Parse(this.VentanaCANbusDashboard2.txtAlertaPresionAceiteMotor.Text)) && (double.Parse(strValor[15]) / 6.894757 >= double.Parse(this.VentanaCANbusDashboard2.txtAlertaPresionAceiteMotor.Text)))
                            {
                                this.VentanaCANbusDashboard2.lblEngineOilPressure.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
                            }

                            if (double.Parse(strValor[15]) / 6.894757 < double.Parse(this.VentanaCANbusDashboard2.txtAlertaPresionAceiteMotor.Text))
                            {
                                this.VentanaCANbusDashboard2.lblEngineOilPressure.ForeColor = System.Drawing.Color.White;
                                this.VentanaCANbusDashboard2.panelEngineOilPressure.BackColor = System.Drawing.Color.FromArgb(192, 0, 0);
                            }
                        }
                        break;

                    // Only the measurement names are set for this brand. No dashboard reading is
                    // filled, so the raw values appear just in the grid.
                    case MarcaGPS.Meitrack_TC68L:
                        strMedicionCANbus = GlobalClass.MedicionCANbusMeitrackTC68L;
                        break;

                    // This case never assigns strMedicionCANbus, so the name array stays at its
                    // empty sentinel and the grid stays empty. Only the dashboard readings below
                    // are filled.
                    case MarcaGPS.ST650_OBD:
                        // Fault codes follow the Suntech rule: shown as text, and alarmed only
                        // when numeric and non-zero.
                        this.VentanaCANbusDashboard2.lblTroubleCodes.Text = strValor[0];
                        if (EsNumerico(strValor[0]) && double.Parse(strValor[0]) != 0)
                        {
                            this.VentanaCANbusDashboard2.lblTroubleCodes.ForeColor = System.Drawing.Color.White;
                            this.VentanaCANbusDashboard2.panelTroubleCodes.BackColor = System.Drawing.Color.FromArgb(192, 0, 0);
                            this.VentanaCANbusDashboard2.lblDescripcionFalla.Text = "";
                        }

                        // In this layout RPM is at 2, fuel level at 3, instant consumption at 4,
                        // torque at 7, throttle at 9, coolant temperature at 10 and ambient air at
                        // 11.
                        if (EsNumerico(strValor[2]))
                        {
                            this.VentanaCANbusDashboard2.lblRPM.Text = strValor[2] + " RPM";
                            this.VentanaCANbusDashboard2.lblRPM.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
                            this.VentanaCANbusDashboard2.panelRPM.BackColor = System.Drawing.Color.Black;
                            this.VentanaCANbusDashboard2.gaugeRPM.CircularGauges[0].Pointers[0].Value = double.Parse(strValor[2]) / 1000;

                            if ((double.Parse(strValor[2]) + 500 > double.Parse(this.VentanaCANbusDashboard2.txtAlertaRPM.Text)) && (double.Parse(strValor[2]) <= double.Parse(this.VentanaCANbusDashboard2.txtAlertaRPM.Text)))
                            {
                                this.VentanaCANbusDashboard2.lblRPM.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
                            }

                            if (double.Parse(strValor[2]) > double.Parse(this.VentanaCANbusDashboard2.txtAlertaRPM.Text))
                            {
                                this.VentanaCANbusDashboard2.lblRPM.ForeColor = System.Drawing.Color.White;
                                this.VentanaCANbusDashboard2.panelRPM.BackColor = System.Drawing.Color.FromArgb(192, 0, 0);
                            }
                        }

                        if (EsNumerico(strValor[3]))
                        {
                            GaugeComputerFuelLevel(double.Parse(strValor[3]), Convert.ToInt32(double.Parse(strValor[3])), Convert.ToInt32(double.Parse(strValor[3])).ToString() + "%");
                            this.VentanaCANbusDashboard2.lblComputerFuelLevel.Text = strValor[3] + " %";
                            this.VentanaCANbusDashboard2.lblComputerFuelLevel.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
                            this.VentanaCANbusDashboard2.panelComputerFuelLevel.BackColor = System.Drawing.Color.Black;
                        }

                        if (strValor[4].Trim() != "")
                        {
                            this.VentanaCANbusDashboard2.lblInstantFuelConsumption.Text = strValor[4] + " Lts/Hra";
                            this.VentanaCANbusDashboard2.lblInstantFuelConsumption.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
                            this.VentanaCANbusDashboard2.panelInstantFuelConsumption.BackColor = System.Drawing.Color.Black;
                        }

                        if (EsNumerico(strValor[7]))
                        {
                            this.VentanaCANbusDashboard2.lblEngineTorque.Text = strValor[7] + " %";
                            this.VentanaCANbusDashboard2.lblEngineTorque.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
                            this.VentanaCANbusDashboard2.panelEngineTorque.BackColor = System.Drawing.Color.Black;

                            if ((double.Parse(strValor[7]) + 10 > double.Parse(this.VentanaCANbusDashboard2.txtAlertaTorqueMotor.Text)) && (double.Parse(strValor[7]) <= double.Parse(this.VentanaCANbusDashboard2.txtAlertaTorqueMotor.Text)))
                            {
                                this.VentanaCANbusDashboard2.lblEngineTorque.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
                            }

                            if (double.Parse(strValor[7]) > double.Parse(this.VentanaCANbusDashboard2.txtAlertaTorqueMotor.Text))
                            {
                                this.VentanaCANbusDashboard2.lblEngineTorque.ForeColor = System.Drawing.Color.White;
                                this.VentanaCANbusDashboard2.panelEngineTorque.BackColor = System.Drawing.Color.FromArgb(192, 0, 0);
                            }
                        }

                        if (EsNumerico(strValor[9]))
                        {
                            // Throttle is rounded to a whole percent before display and
                            // comparison. Math.Round with no mode rounds halves to even, so 12.5
                            // becomes "12" and 13.5 becomes "14".
                            strValor[9] = Math.Round(double.Parse(strValor[9]), 0).ToString();
                            this.VentanaCANbusDashboard2.lblVehiclesThrottlePosition.Text = strValor[9] + " %";
                            this.VentanaCANbusDashboard2.lblVehiclesThrottlePosition.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
                            this.VentanaCANbusDashboard2.panelVehiclesThrottlePosition.BackColor = System.Drawing.Color.Black;

                            if ((double.Parse(strValor[9]) + 10 > double.Parse(this.VentanaCANbusDashboard2.txtAlertaPosicionAcelerador.Text)) && (double.Parse(strValor[9]) <= double.Parse(this.VentanaCANbusDashboard2.txtAlertaPosicionAcelerador.Text)))
                            {
                                this.VentanaCANbusDashboard2.lblVehiclesThrottlePosition.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
                            }

                            if (double.Parse(strValor[9]) > double.Parse(this.VentanaCANbusDashboard2.txtAlertaPosicionAcelerador.Text))
                            {
                                this.VentanaCANbusDashboard2.lblVehiclesThrottlePosition.ForeColor = System.Drawing.Color.White;
                                this.VentanaCANbusDashboard2.panelVehiclesThrottlePosition.BackColor = System.Drawing.Color.FromArgb(192, 0, 0);
                            }
                        }

                        // Coolant temperature at index 10 keeps the fixed 100 °C alarm.
                        if (EsNumerico(strValor[10]))
                        {
                            this.VentanaCANbusDashboard2.lblCoolantTemperature.Text = strValor[10] + " C";
                            this.VentanaCANbusDashboard2.lblCoolantTemperature.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
                            this.VentanaCANbusDashboard2.panelCoolantTemperature.BackColor = System.Drawing.Color.Black;
                            this.VentanaCANbusDashboard2.gaugeCoolantTemperature.LinearGauges[0].Pointers[0].Value = double.Parse(strValor[10]);

                            if (double.Parse(strValor[10]) > 100)
                            {
                                this.VentanaCANbusDashboard2.lblCoolantTemperature.ForeColor = System.Drawing.Color.White;
                                this.VentanaCANbusDashboard2.panelCoolantTemperature.BackColor = System.Drawing.Color.FromArgb(192, 0, 0);
                            }
                        }

                        // Ambient air temperature at index 11 uses the same four fixed bands as
                        // the Syrus layout. It is read only when EsNumerico accepts it, so a
                        // non-numeric value leaves the reading untouched.
                        if (EsNumerico(strValor[11]))
                        {
                            if (double.Parse(strValor[11]) >= 38)
                            {
                                this.VentanaCANbusDashboard2.panelAmbientAirTemperature.BackColor = System.Drawing.Color.FromArgb(192, 0, 0);
                                this.VentanaCANbusDashboard2.lblLabelAmbientAirTemperature.ForeColor = System.Drawing.Color.White;
                                this.VentanaCANbusDashboard2.lblAmbientAirTemperature.ForeColor = System.Drawing.Color.White;
                            }
                            if ((double.Parse(strValor[11]) >= 20) && (double.Parse(strValor[11]) < 38))
                            {
                                this.VentanaCANbusDashboard2.panelAmbientAirTemperature.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
                                this.VentanaCANbusDashboard2.lblLabelAmbientAirTemperature.ForeColor = System.Drawing.Color.White;
                                this.VentanaCANbusDashboard2.lblAmbientAirTemperature.ForeColor = System.Drawing.Color.White;
                            }
                            if ((double.Parse(strValor[11]) >= 9) && (double.Parse(strValor[11]) < 20))
                            {
                                this.VentanaCANbusDashboard2.panelAmbientAirTemperature.BackColor = System.Drawing.Color.FromArgb(255, 255, 51);
                                this.VentanaCANbusDashboard2.lblLabelAmbientAirTemperature.ForeColor = System.Drawing.Color.Black;
                                this.VentanaCANbusDashboard2.lblAmbientAirTemperature.ForeColor = System.Drawing.Color.Black;
                            }
                            if (double.Parse(strValor[11]) < 9)
                            {
                                this.VentanaCANbusDashboard2.panelAmbientAirTemperature.BackColor = System.Drawing.Color.FromArgb(51, 153, 255);
                                this.VentanaCANbusDashboard2.lblLabelAmbientAirTemperature.ForeColor = System.Drawing.Color.White;
                                this.VentanaCANbusDashboard2.lblAmbientAirTemperature.ForeColor = System.Drawing.Color.White;
                            }

                            this.VentanaCANbusDashboard2.lblAmbientAirTemperature.Text = strValor[11] + " C";
                        }
                        break;
                }

                // The grid is rebuilt from scratch on every call, so rows from an earlier vehicle
                // or brand never linger.
                this.VentanaCANbusDashboard2.dgGridViewCANbus.Rows.Clear();

                // An empty first name means no brand supplied names, which skips both the name
                // rows and the value rows.
                if (strMedicionCANbus[0] != "")
                {
                    // One row is added per measurement name, so row i is labelled with names[i]
                    // before any value is placed.
                    for (int i = 0; i <= strMedicionCANbus.Length - 1; i++)
                    {
                        this.VentanaCANbusDashboard2.dgGridViewCANbus.Rows.Add();
                        this.VentanaCANbusDashboard2.dgGridViewCANbus["MedicionCANbus", i].Value = strMedicionCANbus[i];
                    }

                    // Values go into the row with the same index as their field. Empty fields,
                    // including the 30 padding slots, are skipped and leave that row's value
                    // blank.
                    for (int i = 0; i <= strValor.Length - 1; i++)
                    {
                        if (strValor[i] != "")
                        {
                            // Fields beyond the known names still appear: a new row is added with
                            // the name "Unknown" and the raw value.
                            if (i < this.VentanaCANbusDashboard2.dgGridViewCANbus.RowCount)
                            {
                                this.VentanaCANbusDashboard2.dgGridViewCANbus["ValorCANbus", i].Value = strValor[i];
                            }
                            else
                            {
                                while (this.VentanaCANbusDashboard2.dgGridViewCANbus.RowCount <= i)
                                {
                                    this.VentanaCANbusDashboard2.dgGridViewCANbus.Rows.Add();
                                }
                                this.VentanaCANbusDashboard2.dgGridViewCANbus["MedicionCANbus", i].Value = "Unknown";
                                this.VentanaCANbusDashboard2.dgGridViewCANbus["ValorCANbus", i].Value = strValor[i];
                            }
                        }
                    }
                }

                // Show is reached only when nothing above threw. Calling it on every update keeps
                // an already open window visible and refreshed.
                this.VentanaCANbusDashboard2.Show();
            }
            catch { }
        }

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
            GaugeCoolantLevel(100.0, 100, "N/A");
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
            GaugeTransmissionLiquidLevel(100.0, 100, "N/A");
            VentanaCANbusDashboard2.lblTransmissionLiquidLevel.Text = "N/A";
            VentanaCANbusDashboard2.lblTransmissionLiquidLevel.ForeColor = Color.Gray;
            VentanaCANbusDashboard2.panelTransmissionLiquidLevel.BackColor = Color.FromArgb(64, 64, 64);
            // EngineOilLevel
            GaugeEngineOilLevel(100.0, 100, "N/A");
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
            GaugeComputerFuelLevel(100.0, 100, "N/A");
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

        /// <summary>
        /// Level gauges of the CANbus dashboard (coolant, transmission fluid, engine oil and fuel
        /// from the computer). Each takes the reading, its whole-number percentage and the caption
        /// to show; the reset passes 100, 100 and "N/A".
        /// </summary>
        private void GaugeCoolantLevel(double Valor, int Porcentaje, string Texto)
        {
            GaugeNivelCANbus(VentanaCANbusDashboard2.panelGaugeCoolantLevel, VentanaCANbusDashboard2.lblGaugeCoolantLevel, Valor, Porcentaje, Texto);
        }

        private void GaugeTransmissionLiquidLevel(double Valor, int Porcentaje, string Texto)
        {
            GaugeNivelCANbus(VentanaCANbusDashboard2.panelGaugeTransmissionLiquidLevel, VentanaCANbusDashboard2.lblGaugeTransmissionLiquidLevel, Valor, Porcentaje, Texto);
        }

        private void GaugeEngineOilLevel(double Valor, int Porcentaje, string Texto)
        {
            GaugeNivelCANbus(VentanaCANbusDashboard2.panelGaugeEngineOilLevel, VentanaCANbusDashboard2.lblGaugeEngineOilLevel, Valor, Porcentaje, Texto);
        }

        private void GaugeComputerFuelLevel(double Valor, int Porcentaje, string Texto)
        {
            GaugeNivelCANbus(VentanaCANbusDashboard2.panelGaugeComputerFuelLevel, VentanaCANbusDashboard2.lblGaugeComputerFuelLevel, Valor, Porcentaje, Texto);
        }

        /// <summary>
        /// Fills a vertical level gauge from the bottom: the bar label takes the percentage (0 to
        /// 100) of its panel's height and shows the caption; green above 60, orange above 20 and
        /// red at 20 or below, as on the first CANbus dashboard.
        /// </summary>
        private void GaugeNivelCANbus(Panel panelGauge, Label lblBarra, double Valor, int Porcentaje, string Texto)
        {
            int nivel = Math.Max(0, Math.Min(100, Porcentaje));
            lblBarra.Height = panelGauge.ClientSize.Height * nivel / 100;
            lblBarra.Location = new System.Drawing.Point(lblBarra.Left, panelGauge.ClientSize.Height - lblBarra.Height);
            lblBarra.Text = Texto;
            if (Valor > 60)
                lblBarra.BackColor = Color.Green;
            else if (Valor > 20)
                lblBarra.BackColor = Color.DarkOrange;
            else
                lblBarra.BackColor = Color.Red;
        }
    }
}
