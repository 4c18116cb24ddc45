/*
 * Splits one CANbus record into fields and finds the tracker brand of the selected vehicle. It
 * then writes each reading into the matching label, panel and gauge of VentanaCANbusDashboard2,
 * colouring them by fixed limits or by the alert values typed into that window. Live and history
 * records differ only in their separator and in which date labels appear. After the brand panels,
 * the same split fields fill a raw measurement table named from a per-brand list in GlobalClass,
 * and the window is shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Dundas.Gauges.WinControl;

namespace SyraRen.NET
{
    public partial class frmMainMenu
    {
        /// <summary>
        /// Fills the CANbus dashboard window for one vehicle from a single delimited CANbus record,
        /// then shows it. The field positions inside strCANbus depend on the tracker brand returned
        /// by Function.GetCANbusBrand, so the same index means different readings per brand. Any
        /// exception anywhere aborts the rest of the update silently, leaving the window partly
        /// filled and not shown.
        /// </summary>
        private void ActualizarDashboardCANbus2(
        string strOrigen,        // Origen de la Información ("VIVO" ó "HISTORIAL")
        string strUnitID,        // UnitID del Dispositivo con Información CANbus
        string strNoEconomico,   // # Económico del Dispositivo con Información CANbus
        string strClase,         // Clase del Dispositivo con Información CANbus
        string strFecha_Hora,    // Ultima Fecha/Hora del DRCI
        string strIgnicion,      // Dispositivo con Ignición encendida o apagada con Información CANbus
        string strVelocidad,     // Velocidad de Desplazamiento (Viene en Km/h)
        string strCANbus)        // Medición CANbus

        {
            // Every double.Parse below reads either a raw field or an alert threshold typed by the
            // user; a non-numeric threshold text throws, which jumps to the empty catch and skips
            // every later panel and the raw value table.
            try
            {
                //===== Título Ventana de Dashboard donde se Agrega el # Económico =====//
                if (GlobalClass.IDUtilizado == "Vehicle_ID")
                {
                    // The window title uses the UnitID only when the global ID setting is exactly
                    // "Vehicle_ID"; any other setting, including an empty one, falls back to the
                    // economic number.
                    VentanaCANbusDashboard2.Text = "Dashboard - " + strUnitID;
                }
                else
                {
                    VentanaCANbusDashboard2.Text = "Dashboard - " + strNoEconomico;
                }
                //======================================================================//
                VentanaCANbusDashboard2.lblUnitID.Text = strUnitID;
                // The class and last-report labels show the caller's values as given; brand
                // detection below does not use strClase.
                VentanaCANbusDashboard2.lblClase.Text = strClase;
                VentanaCANbusDashboard2.lblFechaUltimoRCI.Text = strFecha_Hora;

                // Must run before any panel is colored, because each reading below only ever sets
                // its own panel when its field has data; panels for absent fields keep whatever
                // state this reset leaves them in.
                IniciarDashboardCANbus2();
                // Holds the measurement names for the raw value table; it stays as forty empty
                // strings unless one of the brands below replaces it, and an empty first entry
                // makes the table stay cleared.
                string[] MedicionCANbus =
                {
                    "","","","","","","","","","",
                    "","","","","","","","","","",
                    "","","","","","","","","","",
                    "","","","","","","","","","",
                };
                // This placeholder is always replaced by the Split result below, so its forty
                // entries never reach the screen.
                string[] Valor =
                {
                    "","","","","","","","","","",
                    "","","","","","","","","","",
                    "","","","","","","","","","",
                    "","","","","","","","","","",
                };
                // Defaults to '|'; if strOrigen is neither "VIVO" nor "HISTORIAL", strCANbus is
                // split on '|' without padding, so a short record can make a fixed index below
                // throw.
                char[] Separador = { '|' };
                // The live branch sets the same '|' separator as the default and adds the padding.
                if (strOrigen == "VIVO")
                {
                    Separador = new char[] { '|' };
                    // Thirty extra separators guarantee at least thirty-one elements after Split,
                    // so Valor[0] through Valor[30] exist even when the device sent fewer fields.
                    // Example: "12|3400" becomes 32 elements, with Valor[2] through Valor[31]
                    // empty.
                    strCANbus = strCANbus + "||||||||||||||||||||||||||||||";
                }
                if (strOrigen == "HISTORIAL")
                {
                    // History records use ';' instead of '|'; the padding is the same thirty
                    // separators for the same reason.
                    Separador = new char[] { ';' };
                    strCANbus = strCANbus + ";;;;;;;;;;;;;;;;;;;;;;;;;;;;;;";
                }
                // String.Split keeps empty entries, so missing fields come back as "" and the
                // checks below rely on that to skip them.
                Valor = strCANbus.Split(Separador);
                //====================== Ignición del Dispositivo ======================//
                if (strIgnicion == "1")
                {
                    // With ignition on, the last report date is visible for both origins; the
                    // label and remaining-time field only make sense while watching live data.
                    VentanaCANbusDashboard2.lblFechaUltimoRCI.Visible = true;
                    if (strOrigen == "VIVO")
                    {
                        VentanaCANbusDashboard2.lblLabelFechaUltimoRCI.Visible = true;
                        VentanaCANbusDashboard2.lblTiempoRestante.Visible = true;
                    }
                    if (strOrigen == "HISTORIAL")
                    {
                        VentanaCANbusDashboard2.lblLabelFechaUltimoRCI.Visible = false;
                        VentanaCANbusDashboard2.lblTiempoRestante.Visible = false;
                    }

                    // Ignition counts as on only when strIgnicion is exactly "1". Any other text,
                    // such as "01" or "true", takes the engine-off branch.
                    VentanaCANbusDashboard2.lblIgnicion.Text = "Engine ON";
                    // A speed starting with "0" counts as stopped with the engine running (idling)
                    // and is shown orange; this is a text test, so "0.5" also counts as stopped.
                    if (strVelocidad.StartsWith("0"))
                    {
                        // Example: "10" is green and "05" is orange. A null speed throws here and
                        // ends the update through the catch.
                        VentanaCANbusDashboard2.lblIgnicion.BackColor = Color.Orange;
                    }
                    else
                    {
                        VentanaCANbusDashboard2.lblIgnicion.BackColor = Color.Green;
                    }
                }
                else
                {
                    // With ignition off, a live view hides the report date entirely, while a
                    // history view still shows which record is displayed.
                    if (strOrigen == "VIVO")
                    {
                        VentanaCANbusDashboard2.lblFechaUltimoRCI.Visible = false;
                        VentanaCANbusDashboard2.lblLabelFechaUltimoRCI.Visible = false;
                        VentanaCANbusDashboard2.lblTiempoRestante.Visible = false;
                    }
                    if (strOrigen == "HISTORIAL")
                    {
                        VentanaCANbusDashboard2.lblFechaUltimoRCI.Visible = true;
                        VentanaCANbusDashboard2.lblLabelFechaUltimoRCI.Visible = false;
                        VentanaCANbusDashboard2.lblTiempoRestante.Visible = false;
                    }
                    VentanaCANbusDashboard2.lblIgnicion.BackColor = Color.Red;
                    VentanaCANbusDashboard2.lblIgnicion.Text = "Engine OFF";
                }
                //============================= Velocidad ==============================//
                if (EsNumerico(strVelocidad))
                {
                    // Speed text is shown as received; the color steps below only ever escalate:
                    // green up to 100, orange above 100, white on red above 120 Km/h.
                    VentanaCANbusDashboard2.lblVelocidad.Text = strVelocidad + " Km/h";
                    // Example: 95 stays green, 110 turns the text orange, and 130 gives white text
                    // on a red panel.
                    VentanaCANbusDashboard2.lblVelocidad.ForeColor = Color.FromArgb(0, 192, 0);
                    VentanaCANbusDashboard2.panelVelocidad.BackColor = Color.Black;

                    (VentanaCANbusDashboard2.gaugeVelocidad.CircularGauges["Speedometer"].Pointers["Default"] as PointerBase).Value = double.Parse(strVelocidad);
                    // This check and the next are not exclusive; above 120 the second overwrites
                    // the orange set here.
                    if (double.Parse(strVelocidad) > 100)
                    {
                        VentanaCANbusDashboard2.lblVelocidad.ForeColor = Color.FromArgb(255, 128, 0);
                    }
                    if (double.Parse(strVelocidad) > 120)
                    {
                        VentanaCANbusDashboard2.lblVelocidad.ForeColor = Color.White;
                        VentanaCANbusDashboard2.panelVelocidad.BackColor = Color.FromArgb(192, 0, 0);
                    }
                }
                else
                {
                    // A non-numeric or empty speed is shown as zero with a gray label rather than
                    // left blank.
                    VentanaCANbusDashboard2.lblVelocidad.Text = "0 Km/h";
                    // The gauge pointer is set to 0 too, so it does not keep the value from the
                    // previous record.
                    VentanaCANbusDashboard2.lblVelocidad.ForeColor = Color.Gray;
                    VentanaCANbusDashboard2.panelVelocidad.BackColor = Color.Black;
                    (VentanaCANbusDashboard2.gaugeVelocidad.CircularGauges["Speedometer"].Pointers["Default"] as PointerBase).Value = 0;
                }

                // Ninguno matches none of the brand blocks below, so an unrecognised device leaves
                // every panel in its reset state and the raw table empty.
                MarcaGPS GpsSeleccionado = MarcaGPS.Ninguno;
                // GetCANbusBrand receives the record after padding, together with the matching
                // separator, so it also sees the trailing empty fields.
                if (strOrigen == "VIVO")
                {
                    // The class is read from the currently selected row of the vehicle grid, not
                    // from strClase; with no row selected SelectedRows[0] throws and the whole
                    // update is abandoned.
                    GpsSeleccionado = Function.GetCANbusBrand(
                        dgGridViewVehicles["Clase", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString(),
                        strCANbus, '|');
                }
                if (strOrigen == "HISTORIAL")
                {
                    // History records read the class from the same selected grid row, with ';' as
                    // the separator.
                    GpsSeleccionado = Function.GetCANbusBrand(
                    dgGridViewVehicles["Clase", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString(),
                    strCANbus, ';');
                }
                // These four brands share one field layout, so one block serves all of them: 0
                // fault codes, 1 odometer, 2 RPM, 4 and 5 fuel totals, 6 hour meter, 7 idle time,
                // 8 coolant level, 9 coolant temperature, and so on up to 30.
                if (GpsSeleccionado == MarcaGPS.Syrus ||
                    GpsSeleccionado == MarcaGPS.Teltonika ||
                    GpsSeleccionado == MarcaGPS.Ruptela2 ||
                    GpsSeleccionado == MarcaGPS.Atrack_AT1)
                {
                    // From here on, the raw table uses the Syrus name list for all four brands.
                    MedicionCANbus = GlobalClass.MedicionCANbusSyrus;

                    //===== Códigos de falla (OBD-II) =====//
                    VentanaCANbusDashboard2.lblTroubleCodes.Text = Valor[0];
                    // Only the first comma-separated code decides the alarm color; an empty first
                    // code or "0" means no fault, even if later codes exist.
                    string[] strFalla = VentanaCANbusDashboard2.lblTroubleCodes.Text.Split(',');
                    // Split always returns at least one element, so strFalla[0] exists even for an
                    // empty field. Example: "P0300,P0171" raises the alarm; ",P0171" does not.
                    if (strFalla[0] != "" && strFalla[0] != "0")
                    {
                        VentanaCANbusDashboard2.lblTroubleCodes.ForeColor = Color.White;
                        VentanaCANbusDashboard2.panelTroubleCodes.BackColor = Color.FromArgb(192, 0, 0);
                        // The fault description label is emptied whenever a fault is flagged; with
                        // no fault it is left as it was.
                        VentanaCANbusDashboard2.lblDescripcionFalla.Text = "";
                    }

                    // ======= Odómetro cuando Pertenece a una Marca CANbus Especial ======= //
                    if (EsNumerico(Valor[1]))
                    {
                        // The odometer, like every numeric reading below, starts green on black
                        // and is only recolored upward by the threshold checks that follow.
                        VentanaCANbusDashboard2.lblOdometro.Text = Valor[1] + " Kms";
                        VentanaCANbusDashboard2.lblOdometro.ForeColor = Color.FromArgb(0, 192, 0);
                        VentanaCANbusDashboard2.panelOdometro.BackColor = Color.Black;

                        // Progress through the current service interval, as a percentage. Example:
                        // 12,345 km with an alert every 5,000 km gives 2,345 / 5,000 × 100 =
                        // 46.9%. An interval of 0 gives NaN, which matches none of the color steps
                        // below.
                        double dPorcentaje = (double.Parse(Valor[1]) %
                         double.Parse(VentanaCANbusDashboard2.txtAlertaOdometro.Text)) * 100 / double.Parse(VentanaCANbusDashboard2.txtAlertaOdometro.Text);
                        // The three steps escalate in order and each overrides the previous:
                        // orange above 84%, red above 94%, white on red above 99%.
                        if (dPorcentaje > 84)
                        {
                            // Example with a 5,000 km interval: 14,300 km is 86 % (orange), 14,750
                            // km is 95 % (red), and 14,960 km is 99.2 % (white on red).
                            VentanaCANbusDashboard2.lblOdometro.ForeColor = Color.FromArgb(255, 128, 0);
                        }
                        if (dPorcentaje > 94)
                        {
                            VentanaCANbusDashboard2.lblOdometro.ForeColor = Color.Red;
                        }
                        if (dPorcentaje > 99)
                        {
                            VentanaCANbusDashboard2.lblOdometro.ForeColor = Color.White;
                            VentanaCANbusDashboard2.panelOdometro.BackColor = Color.FromArgb(192, 0, 0);
                        }
                        (VentanaCANbusDashboard2.gaugeOdometro.LinearGauges[0].Pointers[0] as PointerBase).Value =
                                            dPorcentaje;
                    }

                    // =========================== RPM's del Motor ========================= //
                    if (EsNumerico(Valor[2]))
                    {
                        // The RPM gauge is in thousands: 2,300 RPM puts the pointer at 2.3. The
                        // label keeps the raw text.
                        VentanaCANbusDashboard2.lblRPM.Text = Valor[2] + " RPM";
                        VentanaCANbusDashboard2.lblRPM.ForeColor = Color.FromArgb(0, 192, 0);
                        VentanaCANbusDashboard2.panelRPM.BackColor = Color.Black;

                        (VentanaCANbusDashboard2.gaugeRPM.CircularGauges[0].Pointers[0] as PointerBase).Value = double.Parse(Valor[2]) / 1000;
                        // Warns orange within 500 RPM below the alert limit. Example: with a 2,200
                        // limit, 1,800 RPM turns orange and 2,300 RPM turns red.
                        if (double.Parse(Valor[2]) + 500 > double.Parse(VentanaCANbusDashboard2.txtAlertaRPM.Text))
                        {
                            VentanaCANbusDashboard2.lblRPM.ForeColor = Color.FromArgb(255, 128, 0);
                        }
                        if (double.Parse(Valor[2]) > double.Parse(VentanaCANbusDashboard2.txtAlertaRPM.Text))
                        {
                            VentanaCANbusDashboard2.lblRPM.ForeColor = Color.White;
                            VentanaCANbusDashboard2.panelRPM.BackColor = Color.FromArgb(192, 0, 0);
                        }
                    }

                    //===== Consumo de Combustible Total =====//
                    if (Valor[4].Trim() != "")
                    {
                        // Total fuel is only checked for non-blank text, never parsed. Any text is
                        // shown with the LTS unit and no alert colour.
                        VentanaCANbusDashboard2.lblTotalFuelConsumption.Text = Valor[4] + " LTS";
                        VentanaCANbusDashboard2.lblTotalFuelConsumption.ForeColor = Color.FromArgb(0, 192, 0);
                        VentanaCANbusDashboard2.panelTotalFuelConsumption.BackColor = Color.Black;
                    }

                    //===== Consumo de Combustible en Ralenti =====//
                    if (Valor[5].Trim() != "")
                    {
                        // Idle fuel follows the same text-only rule, read from field 5.
                        VentanaCANbusDashboard2.lblTotalFuelConsumptionIDLE.Text = Valor[5] + " LTS";
                        VentanaCANbusDashboard2.lblTotalFuelConsumptionIDLE.ForeColor = Color.FromArgb(0, 192, 0);
                        VentanaCANbusDashboard2.panelTotalFuelConsumptionIDLE.BackColor = Color.Black;
                    }

                    //===== Horómetro (Horas Totales de Motor Encendido) =====//
                    if (EsNumerico(Valor[6]))
                    {
                        // The hour meter uses the odometer's interval percentage with
                        // txtAlertaHorometro as the interval. Example: 990 h with a 500 h interval
                        // is 490 / 500 × 100 = 98 %, shown red.
                        VentanaCANbusDashboard2.lblHorometro.Text = Valor[6] + " Hrs";
                        VentanaCANbusDashboard2.lblHorometro.ForeColor = Color.FromArgb(0, 192, 0);
                        VentanaCANbusDashboard2.panelHorometro.BackColor = Color.Black;

                        //====== Horómetro Gauge =======//
                        double dPorcentaje = (double.Parse(Valor[6]) %
                         double.Parse(VentanaCANbusDashboard2.txtAlertaHorometro.Text)) * 100 / double.Parse(VentanaCANbusDashboard2.txtAlertaHorometro.Text);
                        if (dPorcentaje > 84)
                        {
                            VentanaCANbusDashboard2.lblHorometro.ForeColor = Color.FromArgb(255, 128, 0);
                        }
                        if (dPorcentaje > 94)
                        {
                            VentanaCANbusDashboard2.lblHorometro.ForeColor = Color.Red;
                        }
                        if (dPorcentaje > 99)
                        {
                            VentanaCANbusDashboard2.lblHorometro.ForeColor = Color.White;
                            VentanaCANbusDashboard2.panelHorometro.BackColor = Color.FromArgb(192, 0, 0);
                        }
                        (VentanaCANbusDashboard2.gaugeHorometro.LinearGauges[0].Pointers[0] as PointerBase).Value =
                                            dPorcentaje;
                    }

                    //===== Tiempo Total en Ralenti =====//
                    if (Valor[7].Trim() != "")
                    {
                        // Idle time is shown in hours for these brands; the Suntech block shows
                        // its idle field in seconds.
                        VentanaCANbusDashboard2.lblTotalTimeIDLE.Text = Valor[7] + " Hrs";
                        VentanaCANbusDashboard2.lblTotalTimeIDLE.ForeColor = Color.FromArgb(0, 192, 0);
                        VentanaCANbusDashboard2.panelTotalTimeIDLE.BackColor = Color.Black;
                    }

                    // =========================== Coolant Level ============================ //
                    if (EsNumerico(Valor[8]))
                    {
                        // The gauge gets the raw value plus a rounded integer and its percent
                        // text. Example: "72.6" gives 72.6, 73 and "73%". Convert.ToInt32 rounds
                        // halves to even, so 72.5 gives 72.
                        GaugeCoolantLevel(double.Parse(Valor[8]),
                         Convert.ToInt32(double.Parse(Valor[8])),
                         Convert.ToInt32(double.Parse(Valor[8])).ToString() + "%");
                        // The label keeps the raw text followed by " %", while the gauge caption
                        // uses the rounded whole number.
                        VentanaCANbusDashboard2.lblCoolantLevel.Text = Valor[8] + " %";
                        VentanaCANbusDashboard2.lblCoolantLevel.ForeColor = Color.FromArgb(0, 192, 0);
                        VentanaCANbusDashboard2.panelCoolantLevel.BackColor = Color.Black;
                        // Level readings warn from below: orange within 10 points above the alert
                        // level, white on red once under it. Example: with an alert at 30, a level
                        // of 35 is orange and 25 is red.
                        if (double.Parse(Valor[8]) - 10 < double.Parse(VentanaCANbusDashboard2.txtAlertaNivelAnticongelante.Text))
                        {
                            VentanaCANbusDashboard2.lblCoolantLevel.ForeColor = Color.FromArgb(255, 128, 0);
                        }
                        if (double.Parse(Valor[8]) < double.Parse(VentanaCANbusDashboard2.txtAlertaNivelAnticongelante.Text))
                        {
                            VentanaCANbusDashboard2.lblCoolantLevel.ForeColor = Color.White;
                            VentanaCANbusDashboard2.panelCoolantLevel.BackColor = Color.FromArgb(192, 0, 0);
                        }
                    }

                    // ======================= Coolant Temperature ========================== //
                    if (EsNumerico(Valor[9]))
                    {
                        // The temperature gauge pointer takes the raw value without scaling.
                        // Example: 104 C turns the panel red, while exactly 100 C stays green.
                        VentanaCANbusDashboard2.lblCoolantTemperature.Text = Valor[9] + " C";
                        VentanaCANbusDashboard2.lblCoolantTemperature.ForeColor = Color.FromArgb(0, 192, 0);
                        VentanaCANbusDashboard2.panelCoolantTemperature.BackColor = Color.Black;
                        (VentanaCANbusDashboard2.gaugeCoolantTemperature.LinearGauges[0].Pointers[0] as PointerBase).Value = double.Parse(Valor[9]);
                        // Coolant temperature uses a fixed 100 C limit, not a user threshold.
                        if (double.Parse(Valor[9]) > 100)
                        {
                            VentanaCANbusDashboard2.lblCoolantTemperature.ForeColor = Color.White;
                            VentanaCANbusDashboard2.panelCoolantTemperature.BackColor = Color.FromArgb(192, 0, 0);
                        }
                    }

                    //======================== Transmission Liquid Level ===========================//
                    if (EsNumerico(Valor[10]))
                    {
                        // Transmission level drives its own gauge and label but has no alert
                        // value, so its colour never changes from green.
                        GaugeTransmissionLiquidLevel(double.Parse(Valor[10]),
                        Convert.ToInt32(double.Parse(Valor[10])),
                        Convert.ToInt32(double.Parse(Valor[10])).ToString() + "%");
                        VentanaCANbusDashboard2.lblTransmissionLiquidLevel.Text = Valor[10] + " %";
                        VentanaCANbusDashboard2.lblTransmissionLiquidLevel.ForeColor = Color.FromArgb(0, 192, 0);
                        VentanaCANbusDashboard2.panelTransmissionLiquidLevel.BackColor = Color.Black;
                    }

                    // ========================== Engine Oil Level ========================== //
                    if (EsNumerico(Valor[11]))
                    {
                        // Engine oil level uses the coolant level's warn-from-below rule with
                        // txtAlertaNivelAceite. Example: with an alert at 20, 28 turns orange and
                        // 15 gives white on red.
                        GaugeEngineOilLevel(double.Parse(Valor[11]),
                         Convert.ToInt32(double.Parse(Valor[11])),
                         Convert.ToInt32(double.Parse(Valor[11])).ToString() + "%");
                        VentanaCANbusDashboard2.lblNivelAceite.Text = Valor[11] + " %";
                        VentanaCANbusDashboard2.lblNivelAceite.ForeColor = Color.FromArgb(0, 192, 0);
                        VentanaCANbusDashboard2.panelNivelAceite.BackColor = Color.Black;
                        if (double.Parse(Valor[11]) - 10 < double.Parse(VentanaCANbusDashboard2.txtAlertaNivelAceite.Text))
                        {
                            VentanaCANbusDashboard2.lblNivelAceite.ForeColor = Color.FromArgb(255, 128, 0);
                        }
                        if (double.Parse(Valor[11]) < double.Parse(VentanaCANbusDashboard2.txtAlertaNivelAceite.Text))
                        {
                            VentanaCANbusDashboard2.lblNivelAceite.ForeColor = Color.White;
                            VentanaCANbusDashboard2.panelNivelAceite.BackColor = Color.FromArgb(192, 0, 0);
                        }
                    }

                    //======================= Engine Battery Voltage ============================//
                    if (Valor[12].Trim() != "")
                    {
                        // Battery voltage is text-only, like the fuel totals: no parsing and no
                        // limit.
                        VentanaCANbusDashboard2.lblVehicleBatteryVoltage.Text = Valor[12] + " V";
                        VentanaCANbusDashboard2.lblVehicleBatteryVoltage.ForeColor = Color.FromArgb(0, 192, 0);
                        VentanaCANbusDashboard2.panelVehicleBatteryVoltage.BackColor = Color.Black;
                    }

                    // =========================== Engine Torque ============================ //
                    if (EsNumerico(Valor[13]))
                    {
                        // Example with a torque alert of 80: 65 stays green, 75 turns orange
                        // because 75 + 10 > 80, and 85 gives white on red.
                        VentanaCANbusDashboard2.lblEngineTorque.Text = Valor[13] + " %";
                        VentanaCANbusDashboard2.lblEngineTorque.ForeColor = Color.FromArgb(0, 192, 0);
                        VentanaCANbusDashboard2.panelEngineTorque.BackColor = Color.Black;
                        // Torque, throttle and coolant pressure warn from above: orange within 10
                        // points below the alert value, white on red once past it.
                        if (double.Parse(Valor[13]) + 10 > double.Parse(VentanaCANbusDashboard2.txtAlertaTorqueMotor.Text))
                        {
                            VentanaCANbusDashboard2.lblEngineTorque.ForeColor = Color.FromArgb(255, 128, 0);
                        }
                        if (double.Parse(Valor[13]) > double.Parse(VentanaCANbusDashboard2.txtAlertaTorqueMotor.Text))
                        {
                            VentanaCANbusDashboard2.lblEngineTorque.ForeColor = Color.White;
                            VentanaCANbusDashboard2.panelEngineTorque.BackColor = Color.FromArgb(192, 0, 0);
                        }
                    }

                    // ============================ Fuel Level ======================================//
                    if (EsNumerico(Valor[14]))
                    {
                        // Fuel level gets a gauge and a green label only; no low-fuel alert is
                        // applied.
                        GaugeComputerFuelLevel(double.Parse(Valor[14]),
                            Convert.ToInt32(double.Parse(Valor[14])),
                            Convert.ToInt32(double.Parse(Valor[14])).ToString() + "%");
                        VentanaCANbusDashboard2.lblComputerFuelLevel.Text = Valor[14] + " %";
                        VentanaCANbusDashboard2.lblComputerFuelLevel.ForeColor = Color.FromArgb(0, 192, 0);
                        VentanaCANbusDashboard2.panelComputerFuelLevel.BackColor = Color.Black;

                    }

                    //========================== Throttle position ========================//
                    if (EsNumerico(Valor[15]))
                    {
                        // Throttle uses the torque's 10-point rule against
                        // txtAlertaPosicionAcelerador. Example: with an alert of 70, 62 is orange
                        // and 71 is red.
                        VentanaCANbusDashboard2.lblVehiclesThrottlePosition.Text = Valor[15] + " %";
                        VentanaCANbusDashboard2.lblVehiclesThrottlePosition.ForeColor = Color.FromArgb(0, 192, 0);
                        VentanaCANbusDashboard2.panelVehiclesThrottlePosition.BackColor = Color.Black;
                        if (double.Parse(Valor[15]) + 10 > double.Parse(VentanaCANbusDashboard2.txtAlertaPosicionAcelerador.Text))
                        {
                            VentanaCANbusDashboard2.lblVehiclesThrottlePosition.ForeColor = Color.FromArgb(255, 128, 0);
                        }
                        if (double.Parse(Valor[15]) > double.Parse(VentanaCANbusDashboard2.txtAlertaPosicionAcelerador.Text))
                        {
                            VentanaCANbusDashboard2.lblVehiclesThrottlePosition.ForeColor = Color.White;
                            VentanaCANbusDashboard2.panelVehiclesThrottlePosition.BackColor = Color.FromArgb(192, 0, 0);
                        }
                    }

                    //======================= Transmission Liquid Temperature ============================//
                    if (Valor[16].Trim() != "")
                    {
                        // Transmission temperature is text-only and is not compared with any
                        // limit.
                        VentanaCANbusDashboard2.lblTransmissionLiquidTemperature.Text = Valor[16] + " C";
                        VentanaCANbusDashboard2.lblTransmissionLiquidTemperature.ForeColor = Color.FromArgb(0, 192, 0);
                        VentanaCANbusDashboard2.panelTransmissionLiquidTemperature.BackColor = Color.Black;
                    }

                    //========================= Engine Oil Pressure ===========================//
                    if (EsNumerico(Valor[17]))
                    {
                        // Example with an oil pressure alert of 30: 38 PSI turns orange because 38
                        // − 10 < 30, and 25 PSI gives white on red.
                        VentanaCANbusDashboard2.lblEngineOilPressure.Text = Valor[17] + " PSI";
                        VentanaCANbusDashboard2.lblEngineOilPressure.ForeColor = Color.FromArgb(0, 192, 0);
                        VentanaCANbusDashboard2.panelEngineOilPressure.BackColor = Color.Black;
                        // Oil and transmission pressures warn from below, like the levels: orange
                        // within 10 PSI above the alert value, red once under it.
                        if (double.Parse(Valor[17]) - 10 < double.Parse(VentanaCANbusDashboard2.txtAlertaPresionAceiteMotor.Text))
                        {
                            VentanaCANbusDashboard2.lblEngineOilPressure.ForeColor = Color.FromArgb(255, 128, 0);
                        }
                        if (double.Parse(Valor[17]) < double.Parse(VentanaCANbusDashboard2.txtAlertaPresionAceiteMotor.Text))
                        {
                            VentanaCANbusDashboard2.lblEngineOilPressure.ForeColor = Color.White;
                            VentanaCANbusDashboard2.panelEngineOilPressure.BackColor = Color.FromArgb(192, 0, 0);
                        }
                    }

                    //======================= Coolant Pressure ==============================//
                    if (EsNumerico(Valor[18]))
                    {
                        // Coolant pressure warns from above against
                        // txtAlertaPresionAnticongelante. Example with an alert of 15: 4 stays
                        // green, 12 turns orange, 16 gives white on red.
                        VentanaCANbusDashboard2.lblCoolantPressure.Text = Valor[18] + " PSI";
                        VentanaCANbusDashboard2.lblCoolantPressure.ForeColor = Color.FromArgb(0, 192, 0);
                        VentanaCANbusDashboard2.panelCoolantPressure.BackColor = Color.Black;
                        if (double.Parse(Valor[18]) + 10 > double.Parse(VentanaCANbusDashboard2.txtAlertaPresionAnticongelante.Text))
                        {
                            VentanaCANbusDashboard2.lblCoolantPressure.ForeColor = Color.FromArgb(255, 128, 0);
                        }
                        if (double.Parse(Valor[18]) > double.Parse(VentanaCANbusDashboard2.txtAlertaPresionAnticongelante.Text))
                        {
                            VentanaCANbusDashboard2.lblCoolantPressure.ForeColor = Color.White;
                            VentanaCANbusDashboard2.panelCoolantPressure.BackColor = Color.FromArgb(192, 0, 0);
                        }
                    }

                    //======================= Transmission Liquid Pressure ============================//
                    if (EsNumerico(Valor[19]))
                    {
                        // Transmission pressure follows the oil pressure rule against
                        // txtAlertaPresionAceiteTransmision.
                        VentanaCANbusDashboard2.lblTransmissionLiquidPressure.Text = Valor[19] + " PSI";
                        VentanaCANbusDashboard2.lblTransmissionLiquidPressure.ForeColor = Color.FromArgb(0, 192, 0);
                        VentanaCANbusDashboard2.panelTransmissionLiquidPressure.BackColor = Color.Black;
                        if (double.Parse(Valor[19]) - 10 < double.Parse(VentanaCANbusDashboard2.txtAlertaPresionAceiteTransmision.Text))
                        {
                            VentanaCANbusDashboard2.lblTransmissionLiquidPressure.ForeColor = Color.FromArgb(255, 128, 0);
                        }
                        if (double.Parse(Valor[19]) < double.Parse(VentanaCANbusDashboard2.txtAlertaPresionAceiteTransmision.Text))
                        {
                            VentanaCANbusDashboard2.lblTransmissionLiquidPressure.ForeColor = Color.White;
                            VentanaCANbusDashboard2.panelTransmissionLiquidPressure.BackColor = Color.FromArgb(192, 0, 0);
                        }
                    }

                    //=============================== Instant Fuel Consumption ==================================//
                    if (Valor[20].Trim() != "")
                    {
                        // Instant consumption is text-only, shown with its unit and no limit.
                        VentanaCANbusDashboard2.lblInstantFuelConsumption.Text = Valor[20] + " Lts/Hra";
                        VentanaCANbusDashboard2.lblInstantFuelConsumption.ForeColor = Color.FromArgb(0, 192, 0);
                        VentanaCANbusDashboard2.panelInstantFuelConsumption.BackColor = Color.Black;
                    }

                    // =============================== Fan State ==================================//
                    if (Valor[21].Trim() != "")
                    {
                        // Example: "Off" or "N/A" shows grey on black; "On" or "Engaged" shows
                        // white on blue.
                        VentanaCANbusDashboard2.lblFanState.Text = Valor[21];
                        // Fan state is free text; any value containing OFF or N/A in any case is
                        // shown as inactive, and anything else as active blue.
                        if (Valor[21].ToUpper().Contains("OFF") || Valor[21].ToUpper().Contains("N/A"))
                        {
                            VentanaCANbusDashboard2.panelFanState.BackColor = Color.Black;
                            VentanaCANbusDashboard2.lblFanState.ForeColor = Color.Gray;
                        }
                        else
                        {
                            VentanaCANbusDashboard2.panelFanState.BackColor = Color.FromArgb(51, 153, 255);
                            VentanaCANbusDashboard2.lblFanState.ForeColor = Color.White;
                        }
                    }

                    // ============================ Intake Manifold Temperature ====================================//
                    if (Valor[22].Trim() != "")
                    {
                        // Intake manifold temperature is text-only.
                        VentanaCANbusDashboard2.lblIntakeManifoldTemperature.Text = Valor[22] + " C";
                        VentanaCANbusDashboard2.lblIntakeManifoldTemperature.ForeColor = Color.FromArgb(0, 192, 0);
                        VentanaCANbusDashboard2.panelIntakeManifoldTemperature.BackColor = Color.Black;
                    }

                    // ================================== PTO State ========================================//
                    if (Valor[23].Trim() != "")
                    {
                        // PTO only tests for OFF, so text such as "N/A" shows as active here,
                        // unlike the fan state.
                        VentanaCANbusDashboard2.lblPTOState.Text = Valor[23];
                        if (Valor[23].ToUpper().Contains("OFF"))
                        {
                            VentanaCANbusDashboard2.panelPTOState.BackColor = Color.Black;
                            VentanaCANbusDashboard2.lblPTOState.ForeColor = Color.Gray;
                        }
                        else
                        {
                            VentanaCANbusDashboard2.panelPTOState.BackColor = Color.FromArgb(51, 153, 255);
                            VentanaCANbusDashboard2.lblPTOState.ForeColor = Color.White;
                        }
                    }

                    //================================= Cruise Control State =================================//
                    if (Valor[24].Trim() != "")
                    {
                        // Strips the "/Disabled" suffix before the OFF test, so only the remaining
                        // text decides the color.
                        Valor[24] = Valor[24].Replace("/Disabled", "");
                        // Example: "Off/Disabled" becomes "Off" and shows grey, while
                        // "On/Disabled" becomes "On" and shows blue. Replace is case-sensitive, so
                        // "/disabled" is left in the text.
                        VentanaCANbusDashboard2.lblCruiseControlStatus.Text = Valor[24];
                        if (Valor[24].ToUpper().Contains("OFF"))
                        {
                            VentanaCANbusDashboard2.panelCruiseControlStatus.BackColor = Color.Black;
                            VentanaCANbusDashboard2.lblCruiseControlStatus.ForeColor = Color.Gray;
                        }
                        else
                        {
                            VentanaCANbusDashboard2.panelCruiseControlStatus.BackColor = Color.FromArgb(51, 153, 255);
                            VentanaCANbusDashboard2.lblCruiseControlStatus.ForeColor = Color.White;
                        }
                    }

                    //================================= Vehicle Service Distance =============================//
                    if (Valor[25].Trim() != "")
                    {
                        // Service distance is text-only; the odometer interval check does not read
                        // it.
                        VentanaCANbusDashboard2.lblVehicleServiceDistance.Text = Valor[25] + " Kms";
                        VentanaCANbusDashboard2.lblVehicleServiceDistance.ForeColor = Color.FromArgb(0, 192, 0);
                        VentanaCANbusDashboard2.panelVehicleServiceDistance.BackColor = Color.Black;
                    }

                    //================================= Ambient Air Temperature ==========================//
                    if (EsNumerico(Valor[26]))
                    {
                        // Fixed ambient bands: red above 38, orange 20 to 38, yellow 9 up to 20, blue
                        // under 9. Every reading falls in exactly one band. Non-numeric text is
                        // skipped before parsing.
                        if (double.Parse(Valor[26]) > 38)
                        {
                            // Example: 40 is red, 38 orange, 19.5 yellow and 8.9 blue. Exactly 20
                            // and exactly 9 fall in the upper of their two bands.
                            VentanaCANbusDashboard2.panelAmbientAirTemperature.BackColor = Color.FromArgb(192, 0, 0);
                            VentanaCANbusDashboard2.lblLabelAmbientAirTemperature.ForeColor = Color.White;
                            VentanaCANbusDashboard2.lblAmbientAirTemperature.ForeColor = Color.White;
                        }
                        if (double.Parse(Valor[26]) >= 20 && double.Parse(Valor[26]) <= 38)
                        {
                            VentanaCANbusDashboard2.panelAmbientAirTemperature.BackColor = Color.FromArgb(255, 128, 0);
                            VentanaCANbusDashboard2.lblLabelAmbientAirTemperature.ForeColor = Color.White;
                            VentanaCANbusDashboard2.lblAmbientAirTemperature.ForeColor = Color.White;
                        }
                        if (double.Parse(Valor[26]) >= 9 && double.Parse(Valor[26]) < 20)
                        {
                            VentanaCANbusDashboard2.panelAmbientAirTemperature.BackColor = Color.FromArgb(255, 255, 51);
                            VentanaCANbusDashboard2.lblLabelAmbientAirTemperature.ForeColor = Color.Black;
                            VentanaCANbusDashboard2.lblAmbientAirTemperature.ForeColor = Color.Black;
                        }
                        if (double.Parse(Valor[26]) < 9)
                        {
                            VentanaCANbusDashboard2.panelAmbientAirTemperature.BackColor = Color.FromArgb(51, 153, 255);
                            VentanaCANbusDashboard2.lblLabelAmbientAirTemperature.ForeColor = Color.White;
                            VentanaCANbusDashboard2.lblAmbientAirTemperature.ForeColor = Color.White;
                        }
                        // The text is written after the colours, so every numeric reading gets it
                        // whatever its band.
                        VentanaCANbusDashboard2.lblAmbientAirTemperature.Text = Valor[26] + " C";
                    }

                    //======================================================================================//
                    if (Valor[27].Trim() != "")
                    {
                        // The brake label keeps the raw text with a % suffix, whichever colour
                        // follows.
                        VentanaCANbusDashboard2.lblBrakePedalPosition.Text = Valor[27] + " %";
                        // Any brake position text other than exactly "0" counts as pressed,
                        // including "0.0".
                        if (Valor[27].Trim() != "0")
                        {
                            VentanaCANbusDashboard2.panelBrakePedalPosition.BackColor = Color.FromArgb(51, 153, 255);
                            VentanaCANbusDashboard2.lblBrakePedalPosition.ForeColor = Color.White;
                        }
                        else
                        {
                            VentanaCANbusDashboard2.lblBrakePedalPosition.ForeColor = Color.FromArgb(0, 192, 0);
                            VentanaCANbusDashboard2.panelBrakePedalPosition.BackColor = Color.Black;
                        }
                    }

                    if (Valor[28].Trim() != "")
                    {
                        // Example: "Released" shows grey on black; "Pressed" shows white on blue.
                        VentanaCANbusDashboard2.lblClutchSwitch.Text = Valor[28];
                        // The clutch shows as engaged for any text that does not contain RELEASED.
                        if (Valor[28].ToUpper().Contains("RELEASED"))
                        {
                            VentanaCANbusDashboard2.panelClutchSwitch.BackColor = Color.Black;
                            VentanaCANbusDashboard2.lblClutchSwitch.ForeColor = Color.Gray;
                        }
                        else
                        {
                            VentanaCANbusDashboard2.panelClutchSwitch.BackColor = Color.FromArgb(51, 153, 255);
                            VentanaCANbusDashboard2.lblClutchSwitch.ForeColor = Color.White;
                        }
                    }

                    if (Valor[29].Trim() != "")
                    {
                        // Driver demand torque is text-only, without the engine torque alert
                        // check.
                        VentanaCANbusDashboard2.lblDriverDemandEnginePercentTorque.Text = Valor[29] + " %";
                        VentanaCANbusDashboard2.lblDriverDemandEnginePercentTorque.ForeColor = Color.FromArgb(0, 192, 0);
                        VentanaCANbusDashboard2.panelDriverDemandEnginePercentTorque.BackColor = Color.Black;
                    }

                    //== Multiple Trouble Codes ==//
                    if (Valor[30].Trim() != "")
                    {
                        // Only the text colour changes here; the panel background is not set by
                        // this step.
                        VentanaCANbusDashboard2.lblMultipleTroubleCodes.Text = Valor[30];
                        VentanaCANbusDashboard2.lblMultipleTroubleCodes.ForeColor = Color.White;
                    }
                }

                // Ruptela uses a different layout from the shared block: fuel level at 0, RPM at
                // 2, coolant temperature at 3, instant consumption at 6, torque at 7, odometer at
                // 10, throttle at 11 and total fuel at 14.
                if (GpsSeleccionado == MarcaGPS.Ruptela)
                {
                    // This block writes no fault codes, hour meter, levels, pressures or state
                    // panels; those are not touched for this brand.
                    MedicionCANbus = GlobalClass.MedicionCANbusRuptela;
                    //===== Odómetro =====//
                    if (EsNumerico(Valor[10]))
                    {
                        // The odometer interval rule is the same as in the shared block, read from
                        // field 10.
                        VentanaCANbusDashboard2.lblOdometro.Text = Valor[10] + " Kms";
                        VentanaCANbusDashboard2.lblOdometro.ForeColor = Color.FromArgb(0, 192, 0);
                        VentanaCANbusDashboard2.panelOdometro.BackColor = Color.Black;

                        double dPorcentaje = (double.Parse(Valor[10]) %
                         double.Parse(VentanaCANbusDashboard2.txtAlertaOdometro.Text)) * 100 / double.Parse(VentanaCANbusDashboard2.txtAlertaOdometro.Text);
                        if (dPorcentaje > 84)
                        {
                            VentanaCANbusDashboard2.lblOdometro.ForeColor = Color.FromArgb(255, 128, 0);
                        }
                        if (dPorcentaje > 94)
                        {
                            VentanaCANbusDashboard2.lblOdometro.ForeColor = Color.Red;
                        }
                        if (dPorcentaje > 99)
                        {
                            VentanaCANbusDashboard2.lblOdometro.ForeColor = Color.White;
                            VentanaCANbusDashboard2.panelOdometro.BackColor = Color.FromArgb(192, 0, 0);
                        }
                        (VentanaCANbusDashboard2.gaugeOdometro.LinearGauges[0].Pointers[0] as PointerBase).Value =
                                            dPorcentaje;
                    }

                    // =========================== RPM's del Motor ========================= //
                    if (EsNumerico(Valor[2]))
                    {
                        // RPM comes from field 2, with the same thousands scaling and limits as
                        // the shared block.
                        VentanaCANbusDashboard2.lblRPM.Text = Valor[2] + " RPM";
                        VentanaCANbusDashboard2.lblRPM.ForeColor = Color.FromArgb(0, 192, 0);
                        VentanaCANbusDashboard2.panelRPM.BackColor = Color.Black;

                        (VentanaCANbusDashboard2.gaugeRPM.CircularGauges[0].Pointers[0] as PointerBase).Value = double.Parse(Valor[2]) / 1000;
                        if (double.Parse(Valor[2]) + 500 > double.Parse(VentanaCANbusDashboard2.txtAlertaRPM.Text))
                        {
                            VentanaCANbusDashboard2.lblRPM.ForeColor = Color.FromArgb(255, 128, 0);
                        }
                        if (double.Parse(Valor[2]) > double.Parse(VentanaCANbusDashboard2.txtAlertaRPM.Text))
                        {
                            VentanaCANbusDashboard2.lblRPM.ForeColor = Color.White;
                            VentanaCANbusDashboard2.panelRPM.BackColor = Color.FromArgb(192, 0, 0);
                        }
                    }

                    // ======================= Total Fuel Consumption ========================== //
                    if (Valor[14].Trim() != "")
                    {
                        // Total fuel comes from field 14 and is text-only.
                        VentanaCANbusDashboard2.lblTotalFuelConsumption.Text = Valor[14] + " LTS";
                        VentanaCANbusDashboard2.lblTotalFuelConsumption.ForeColor = Color.FromArgb(0, 192, 0);
                        VentanaCANbusDashboard2.panelTotalFuelConsumption.BackColor = Color.Black;
                    }

                    // ======================= Coolant Temperature ========================== //
                    if (EsNumerico(Valor[3]))
                    {
                        // Coolant temperature comes from field 3, with the same fixed 100 C limit.
                        VentanaCANbusDashboard2.lblCoolantTemperature.Text = Valor[3] + " C";
                        VentanaCANbusDashboard2.lblCoolantTemperature.ForeColor = Color.FromArgb(0, 192, 0);
                        VentanaCANbusDashboard2.panelCoolantTemperature.BackColor = Color.Black;
                        (VentanaCANbusDashboard2.gaugeCoolantTemperature.LinearGauges[0].Pointers[0] as PointerBase).Value = double.Parse(Valor[3]);
                        if (double.Parse(Valor[3]) > 100)
                        {
                            VentanaCANbusDashboard2.lblCoolantTemperature.ForeColor = Color.White;
                            VentanaCANbusDashboard2.panelCoolantTemperature.BackColor = Color.FromArgb(192, 0, 0);
                        }
                    }

                    // =========================== Engine Torque ============================ //
                    if (EsNumerico(Valor[7]))
                    {
                        VentanaCANbusDashboard2.lblEngineTorque.Text = Valor[7] + " %";
                        VentanaCANbusDashboard2.lblEngineTorque.ForeColor = Color.FromArgb(0, 192, 0);
                        VentanaCANbusDashboard2.panelEngineTorque.BackColor = Color.Black;
                        if (double.Parse(Valor[7]) + 10 > double.Parse(VentanaCANbusDashboard2.txtAlertaTorqueMotor.Text))
                        {
                            VentanaCANbusDashboard2.lblEngineTorque.ForeColor = Color.FromArgb(255, 128, 0);
                        }
                        if (double.Parse(Valor[7]) > double.Parse(VentanaCANbusDashboard2.txtAlertaTorqueMotor.Text))
                        {
                            VentanaCANbusDashboard2.lblEngineTorque.ForeColor = Color.White;
                            VentanaCANbusDashboard2.panelEngineTorque.BackColor = Color.FromArgb(192, 0, 0);
                        }
                    }

                    // ============================ Fuel Level ======================================//
                    if (EsNumerico(Valor[0]))
                    {
                        GaugeComputerFuelLevel(double.Parse(Valor[0]),
                            Convert.ToInt32(double.Parse(Valor[0])),
                            Convert.ToInt32(double.Parse(Valor[0])).ToString() + "%");
                        VentanaCANbusDashboard2.lblComputerFuelLevel.Text = Valor[0] + " %";
                        VentanaCANbusDashboard2.lblComputerFuelLevel.ForeColor = Color.FromArgb(0, 192, 0);
                        VentanaCANbusDashboard2.panelComputerFuelLevel.BackColor = Color.Black;
                    }

                    //========================== Throttle position ========================//
                    if (EsNumerico(Valor[11]))
                    {
                        VentanaCANbusDashboard2.lblVehiclesThrottlePosition.Text = Valor[11] + " %";
                        VentanaCANbusDashboard2.lblVehiclesThrottlePosition.ForeColor = Color.FromArgb(0, 192, 0);
                        VentanaCANbusDashboard2.panelVehiclesThrottlePosition.BackColor = Color.Black;
                        if (double.Parse(Valor[11]) + 10 > double.Parse(VentanaCANbusDashboard2.txtAlertaPosicionAcelerador.Text))
                        {
                            VentanaCANbusDashboard2.lblVehiclesThrottlePosition.ForeColor = Color.FromArgb(255, 128, 0);
                        }
                        if (double.Parse(Valor[11]) > double.Parse(VentanaCANbusDashboard2.txtAlertaPosicionAcelerador.Text))
                        {
                            VentanaCANbusDashboard2.lblVehiclesThrottlePosition.ForeColor = Color.White;
                            VentanaCANbusDashboard2.panelVehiclesThrottlePosition.BackColor = Color.FromArgb(192, 0, 0);
                        }
                    }

                    // =========================== Instant Fuel Consumption ============================ //
                    if (Valor[6].Trim() != "")
                    {
                        VentanaCANbusDashboard2.lblInstantFuelConsumption.Text = Valor[6] + " Lts/Hra";
                        VentanaCANbusDashboard2.lblInstantFuelConsumption.ForeColor = Color.FromArgb(0, 192, 0);
                        VentanaCANbusDashboard2.panelInstantFuelConsumption.BackColor = Color.Black;
                    }
                }


                // Suntech Universal layout: fault count at 0, odometer at 1, RPM at 3, fuel level
                // at 4, total fuel at 7, hours at 9, idle time at 10 in seconds, torque at 11,
                // coolant temperature at 12, battery at 13 and oil pressure at 15.
                if (GpsSeleccionado == MarcaGPS.Suntech_Universal)
                {
                    // Suntech fills the raw table from its own name list.
                    MedicionCANbus = GlobalClass.MedicionCANbusSuntechUniversal;
                    //===== Códigos de falla (OBD-II) =====//
                    VentanaCANbusDashboard2.lblTroubleCodes.Text = Valor[0];
                    // Here the fault field is treated as a count: only a numeric non-zero value
                    // raises the alarm colors, and text codes are shown without them.
                    if (EsNumerico(Valor[0]) && double.Parse(Valor[0]) != 0)
                    {
                        VentanaCANbusDashboard2.lblTroubleCodes.ForeColor = Color.White;
                        VentanaCANbusDashboard2.panelTroubleCodes.BackColor = Color.FromArgb(192, 0, 0);
                        VentanaCANbusDashboard2.lblDescripcionFalla.Text = "";
                    }

                    // ======================= Odómetro ========================== //
                    if (EsNumerico(Valor[1]))
                    {
                        VentanaCANbusDashboard2.lblOdometro.Text = Valor[1] + " Kms";
                        VentanaCANbusDashboard2.lblOdometro.ForeColor = Color.FromArgb(0, 192, 0);
                        VentanaCANbusDashboard2.panelOdometro.BackColor = Color.Black;

                        double dPorcentaje = (double.Parse(Valor[1]) %
                         double.Parse(VentanaCANbusDashboard2.txtAlertaOdometro.Text)) * 100 / double.Parse(VentanaCANbusDashboard2.txtAlertaOdometro.Text);
                        if (dPorcentaje > 84)
                        {
                            VentanaCANbusDashboard2.lblOdometro.ForeColor = Color.FromArgb(255, 128, 0);
                        }
                        if (dPorcentaje > 94)
                        {
                            VentanaCANbusDashboard2.lblOdometro.ForeColor = Color.Red;
                        }
                        if (dPorcentaje > 99)
                        {
                            VentanaCANbusDashboard2.lblOdometro.ForeColor = Color.White;
                            VentanaCANbusDashboard2.panelOdometro.BackColor = Color.FromArgb(192, 0, 0);
                        }
                        (VentanaCANbusDashboard2.gaugeOdometro.LinearGauges[0].Pointers[0] as PointerBase).Value =
                                            dPorcentaje;
                    }

                    // =========================== RPM's del Motor ========================= //
                    if (EsNumerico(Valor[3]))
                    {
                        // RPM is at field 3 for this brand, with the usual scaling and limits.
                        VentanaCANbusDashboard2.lblRPM.Text = Valor[3] + " RPM";
                        VentanaCANbusDashboard2.lblRPM.ForeColor = Color.FromArgb(0, 192, 0);
                        VentanaCANbusDashboard2.panelRPM.BackColor = Color.Black;

                        (VentanaCANbusDashboard2.gaugeRPM.CircularGauges[0].Pointers[0] as PointerBase).Value = double.Parse(Valor[3]) / 1000;
                        if (double.Parse(Valor[3]) + 500 > double.Parse(VentanaCANbusDashboard2.txtAlertaRPM.Text))
                        {
                            VentanaCANbusDashboard2.lblRPM.ForeColor = Color.FromArgb(255, 128, 0);
                        }
                        if (double.Parse(Valor[3]) > double.Parse(VentanaCANbusDashboard2.txtAlertaRPM.Text))
                        {
                            VentanaCANbusDashboard2.lblRPM.ForeColor = Color.White;
                            VentanaCANbusDashboard2.panelRPM.BackColor = Color.FromArgb(192, 0, 0);
                        }
                    }

                    //===== Consumo de Combustible Total =====//
                    if (Valor[7].Trim() != "")
                    {
                        // Total fuel is at field 7 and is text-only.
                        VentanaCANbusDashboard2.lblTotalFuelConsumption.Text = Valor[7] + " LTS";
                        VentanaCANbusDashboard2.lblTotalFuelConsumption.ForeColor = Color.FromArgb(0, 192, 0);
                        VentanaCANbusDashboard2.panelTotalFuelConsumption.BackColor = Color.Black;
                    }

                    //===== Horómetro (Horas Totales de Motor Encendido) =====//
                    if (EsNumerico(Valor[9]))
                    {
                        // The hour meter is at field 9 and uses the same interval percentage.
                        VentanaCANbusDashboard2.lblHorometro.Text = Valor[9] + " Hrs";
                        VentanaCANbusDashboard2.lblHorometro.ForeColor = Color.FromArgb(0, 192, 0);
                        VentanaCANbusDashboard2.panelHorometro.BackColor = Color.Black;

                        double dPorcentaje = (double.Parse(Valor[9]) %
                         double.Parse(VentanaCANbusDashboard2.txtAlertaHorometro.Text)) * 100 / double.Parse(VentanaCANbusDashboard2.txtAlertaHorometro.Text);
                        if (dPorcentaje > 84)
                        {
                            VentanaCANbusDashboard2.lblHorometro.ForeColor = Color.FromArgb(255, 128, 0);
                        }
                        if (dPorcentaje > 94)
                        {
                            VentanaCANbusDashboard2.lblHorometro.ForeColor = Color.Red;
                        }
                        if (dPorcentaje > 99)
                        {
                            VentanaCANbusDashboard2.lblHorometro.ForeColor = Color.White;
                            VentanaCANbusDashboard2.panelHorometro.BackColor = Color.FromArgb(192, 0, 0);
                        }
                        (VentanaCANbusDashboard2.gaugeHorometro.LinearGauges[0].Pointers[0] as PointerBase).Value =
                                            dPorcentaje;
                    }

                    //===== Tiempo Total en Ralenti =====//
                    if (Valor[10].Trim() != "")
                    {
                        // Idle time is shown in seconds as received, with no conversion.
                        VentanaCANbusDashboard2.lblTotalTimeIDLE.Text = Valor[10] + " Sec";
                        VentanaCANbusDashboard2.lblTotalTimeIDLE.ForeColor = Color.FromArgb(0, 192, 0);
                        VentanaCANbusDashboard2.panelTotalTimeIDLE.BackColor = Color.Black;
                    }

                    // ======================= Coolant Temperature ========================== //
                    if (EsNumerico(Valor[12]))
                    {
                        // Coolant temperature is at field 12, with the fixed 100 C limit.
                        VentanaCANbusDashboard2.lblCoolantTemperature.Text = Valor[12] + " C";
                        VentanaCANbusDashboard2.lblCoolantTemperature.ForeColor = Color.FromArgb(0, 192, 0);
                        VentanaCANbusDashboard2.panelCoolantTemperature.BackColor = Color.Black;
                        (VentanaCANbusDashboard2.gaugeCoolantTemperature.LinearGauges[0].Pointers[0] as PointerBase).Value = double.Parse(Valor[12]);
                        if (double.Parse(Valor[12]) > 100)
                        {
                            VentanaCANbusDashboard2.lblCoolantTemperature.ForeColor = Color.White;
                            VentanaCANbusDashboard2.panelCoolantTemperature.BackColor = Color.FromArgb(192, 0, 0);
                        }
                    }

                    //======================= Engine Battery Voltage ============================//
                    if (Valor[13].Trim() != "")
                    {
                        VentanaCANbusDashboard2.lblVehicleBatteryVoltage.Text = Valor[13] + " V";
                        VentanaCANbusDashboard2.lblVehicleBatteryVoltage.ForeColor = Color.FromArgb(0, 192, 0);
                        VentanaCANbusDashboard2.panelVehicleBatteryVoltage.BackColor = Color.Black;
                    }

                    // =========================== Engine Torque ============================ //
                    if (EsNumerico(Valor[11]))
                    {
                        VentanaCANbusDashboard2.lblEngineTorque.Text = Valor[11] + " %";
                        VentanaCANbusDashboard2.lblEngineTorque.ForeColor = Color.FromArgb(0, 192, 0);
                        VentanaCANbusDashboard2.panelEngineTorque.BackColor = Color.Black;
                        if (double.Parse(Valor[11]) + 10 > double.Parse(VentanaCANbusDashboard2.txtAlertaTorqueMotor.Text))
                        {
                            VentanaCANbusDashboard2.lblEngineTorque.ForeColor = Color.FromArgb(255, 128, 0);
                        }
                        if (double.Parse(Valor[11]) > double.Parse(VentanaCANbusDashboard2.txtAlertaTorqueMotor.Text))
                        {
                            VentanaCANbusDashboard2.lblEngineTorque.ForeColor = Color.White;
                            VentanaCANbusDashboard2.panelEngineTorque.BackColor = Color.FromArgb(192, 0, 0);
                        }
                    }

                    // ============================ Fuel Level ======================================//
                    if (EsNumerico(Valor[4]))
                    {
                        GaugeComputerFuelLevel(double.Parse(Valor[4]),
                            Convert.ToInt32(double.Parse(Valor[4])),
                            Convert.ToInt32(double.Parse(Valor[4])).ToString() + "%");
                        VentanaCANbusDashboard2.lblComputerFuelLevel.Text = Valor[4] + " %";
                        VentanaCANbusDashboard2.lblComputerFuelLevel.ForeColor = Color.FromArgb(0, 192, 0);
                        VentanaCANbusDashboard2.panelComputerFuelLevel.BackColor = Color.Black;

                    }

                    //========================= Engine Oil Pressure ===========================//
                    if (EsNumerico(Valor[15]))
                    {
                        // This brand shows oil pressure in kPa; it is converted to PSI before being
                        // compared with the alert value used by other brands.
                        VentanaCANbusDashboard2.lblEngineOilPressure.Text = Valor[15] + " kPa";
                        // Example: 276 kPa ÷ 6.894757 ≈ 40.0 PSI. With an alert of 35, 40 − 10 =
                        // 30 < 35 gives orange but not red. The label keeps the kPa figure.
                        VentanaCANbusDashboard2.lblEngineOilPressure.ForeColor = Color.FromArgb(0, 192, 0);
                        VentanaCANbusDashboard2.panelEngineOilPressure.BackColor = Color.Black;
                        if (double.Parse(Valor[15]) / 6.894757 - 10 < double.Parse(VentanaCANbusDashboard2.txtAlertaPresionAceiteMotor.Text))
                        {
                            VentanaCANbusDashboard2.lblEngineOilPressure.ForeColor = Color.FromArgb(255, 128, 0);
                        }
                        if (double.Parse(Valor[15]) / 6.894757 < double.Parse(VentanaCANbusDashboard2.txtAlertaPresionAceiteMotor.Text))
                        {
                            VentanaCANbusDashboard2.lblEngineOilPressure.ForeColor = Color.White;
                            VentanaCANbusDashboard2.panelEngineOilPressure.BackColor = Color.FromArgb(192, 0, 0);
                        }
                    }
                }

                // This brand fills only the raw value table; no panel is colored from its fields.
                if (GpsSeleccionado == MarcaGPS.Meitrack_TC68L)
                {
                    MedicionCANbus = GlobalClass.MedicionCANbusMeitrackTC68L;
                }

                // No measurement names are assigned for this brand, so MedicionCANbus stays empty
                // and the raw table below stays cleared.
                if (GpsSeleccionado == MarcaGPS.ST650_OBD)
                {
                    // ST650 treats the fault field as a numeric count, as Suntech does, and writes
                    // no odometer or hour meter.
                    VentanaCANbusDashboard2.lblTroubleCodes.Text = Valor[0];
                    if (EsNumerico(Valor[0]) && double.Parse(Valor[0]) != 0)
                    {
                        VentanaCANbusDashboard2.lblTroubleCodes.ForeColor = Color.White;
                        VentanaCANbusDashboard2.panelTroubleCodes.BackColor = Color.FromArgb(192, 0, 0);
                        VentanaCANbusDashboard2.lblDescripcionFalla.Text = "";
                    }

                    // =========================== RPM's del Motor ========================= //
                    if (EsNumerico(Valor[2]))
                    {
                        // RPM is at field 2, with the usual scaling and limits.
                        VentanaCANbusDashboard2.lblRPM.Text = Valor[2] + " RPM";
                        VentanaCANbusDashboard2.lblRPM.ForeColor = Color.FromArgb(0, 192, 0);
                        VentanaCANbusDashboard2.panelRPM.BackColor = Color.Black;

                        (VentanaCANbusDashboard2.gaugeRPM.CircularGauges[0].Pointers[0] as PointerBase).Value = double.Parse(Valor[2]) / 1000;
                        if (double.Parse(Valor[2]) + 500 > double.Parse(VentanaCANbusDashboard2.txtAlertaRPM.Text))
                        {
                            VentanaCANbusDashboard2.lblRPM.ForeColor = Color.FromArgb(255, 128, 0);
                        }
                        if (double.Parse(Valor[2]) > double.Parse(VentanaCANbusDashboard2.txtAlertaRPM.Text))
                        {
                            VentanaCANbusDashboard2.lblRPM.ForeColor = Color.White;
                            VentanaCANbusDashboard2.panelRPM.BackColor = Color.FromArgb(192, 0, 0);
                        }
                    }

                    // ============================ Fuel Level ======================================//
                    if (EsNumerico(Valor[3]))
                    {
                        // Fuel level is at field 3 for this brand, gauge and label only.
                        GaugeComputerFuelLevel(double.Parse(Valor[3]),
                            Convert.ToInt32(double.Parse(Valor[3])),
                            Convert.ToInt32(double.Parse(Valor[3])).ToString() + "%");
                        VentanaCANbusDashboard2.lblComputerFuelLevel.Text = Valor[3] + " %";
                        VentanaCANbusDashboard2.lblComputerFuelLevel.ForeColor = Color.FromArgb(0, 192, 0);
                        VentanaCANbusDashboard2.panelComputerFuelLevel.BackColor = Color.Black;
                    }

                    //=============================== Instant Fuel Consumption ==================================//
                    if (Valor[4].Trim() != "")
                    {
                        // Instant consumption is at field 4 and is text-only.
                        VentanaCANbusDashboard2.lblInstantFuelConsumption.Text = Valor[4] + " Lts/Hra";
                        VentanaCANbusDashboard2.lblInstantFuelConsumption.ForeColor = Color.FromArgb(0, 192, 0);
                        VentanaCANbusDashboard2.panelInstantFuelConsumption.BackColor = Color.Black;
                    }

                    // =========================== Engine Torque ============================ //
                    if (EsNumerico(Valor[7]))
                    {
                        // Torque is at field 7 with the usual 10-point rule.
                        VentanaCANbusDashboard2.lblEngineTorque.Text = Valor[7] + " %";
                        VentanaCANbusDashboard2.lblEngineTorque.ForeColor = Color.FromArgb(0, 192, 0);
                        VentanaCANbusDashboard2.panelEngineTorque.BackColor = Color.Black;
                        if (double.Parse(Valor[7]) + 10 > double.Parse(VentanaCANbusDashboard2.txtAlertaTorqueMotor.Text))
                        {
                            VentanaCANbusDashboard2.lblEngineTorque.ForeColor = Color.FromArgb(255, 128, 0);
                        }
                        if (double.Parse(Valor[7]) > double.Parse(VentanaCANbusDashboard2.txtAlertaTorqueMotor.Text))
                        {
                            VentanaCANbusDashboard2.lblEngineTorque.ForeColor = Color.White;
                            VentanaCANbusDashboard2.panelEngineTorque.BackColor = Color.FromArgb(192, 0, 0);
                        }
                    }

                    //========================== Throttle position ========================//
                    if (EsNumerico(Valor[9]))
                    {
                        // The throttle is rounded to a whole percent before display, so the
                        // thresholds compare the rounded value. Example: "37.6" shows as 38 %.
                        Valor[9] = Math.Round(double.Parse(Valor[9]), 0).ToString();
                        // Because the rounded text replaced Valor[9], the label and both limits
                        // use it. Math.Round with no mode rounds halves to even, so 36.5 becomes
                        // 36 and 37.5 becomes 38.
                        VentanaCANbusDashboard2.lblVehiclesThrottlePosition.Text = Valor[9] + " %";
                        VentanaCANbusDashboard2.lblVehiclesThrottlePosition.ForeColor = Color.FromArgb(0, 192, 0);
                        VentanaCANbusDashboard2.panelVehiclesThrottlePosition.BackColor = Color.Black;
                        if (double.Parse(Valor[9]) + 10 > double.Parse(VentanaCANbusDashboard2.txtAlertaPosicionAcelerador.Text))
                        {
                            VentanaCANbusDashboard2.lblVehiclesThrottlePosition.ForeColor = Color.FromArgb(255, 128, 0);
                        }
                        if (double.Parse(Valor[9]) > double.Parse(VentanaCANbusDashboard2.txtAlertaPosicionAcelerador.Text))
                        {
                            VentanaCANbusDashboard2.lblVehiclesThrottlePosition.ForeColor = Color.White;
                            VentanaCANbusDashboard2.panelVehiclesThrottlePosition.BackColor = Color.FromArgb(192, 0, 0);
                        }
                    }

                    // ======================= Coolant Temperature ========================== //
                    if (EsNumerico(Valor[10]))
                    {
                        // Coolant temperature is at field 10, with the fixed 100 C limit.
                        VentanaCANbusDashboard2.lblCoolantTemperature.Text = Valor[10] + " C";
                        VentanaCANbusDashboard2.lblCoolantTemperature.ForeColor = Color.FromArgb(0, 192, 0);
                        VentanaCANbusDashboard2.panelCoolantTemperature.BackColor = Color.Black;
                        (VentanaCANbusDashboard2.gaugeCoolantTemperature.LinearGauges[0].Pointers[0] as PointerBase).Value = double.Parse(Valor[10]);
                        if (double.Parse(Valor[10]) > 100)
                        {
                            VentanaCANbusDashboard2.lblCoolantTemperature.ForeColor = Color.White;
                            VentanaCANbusDashboard2.panelCoolantTemperature.BackColor = Color.FromArgb(192, 0, 0);
                        }
                    }

                    //=============================== Ambient Air Temperature ==================================//
                    if (EsNumerico(Valor[11]))
                    {
                        // Ambient temperature is at field 11 and uses the shared block's four
                        // bands.
                        if (double.Parse(Valor[11]) > 38)
                        {
                            VentanaCANbusDashboard2.panelAmbientAirTemperature.BackColor = Color.FromArgb(192, 0, 0);
                            VentanaCANbusDashboard2.lblLabelAmbientAirTemperature.ForeColor = Color.White;
                            VentanaCANbusDashboard2.lblAmbientAirTemperature.ForeColor = Color.White;
                        }
                        if (double.Parse(Valor[11]) >= 20 && double.Parse(Valor[11]) <= 38)
                        {
                            VentanaCANbusDashboard2.panelAmbientAirTemperature.BackColor = Color.FromArgb(255, 128, 0);
                            VentanaCANbusDashboard2.lblLabelAmbientAirTemperature.ForeColor = Color.White;
                            VentanaCANbusDashboard2.lblAmbientAirTemperature.ForeColor = Color.White;
                        }
                        if (double.Parse(Valor[11]) >= 9 && double.Parse(Valor[11]) < 20)
                        {
                            VentanaCANbusDashboard2.panelAmbientAirTemperature.BackColor = Color.FromArgb(255, 255, 51);
                            VentanaCANbusDashboard2.lblLabelAmbientAirTemperature.ForeColor = Color.Black;
                            VentanaCANbusDashboard2.lblAmbientAirTemperature.ForeColor = Color.Black;
                        }
                        if (double.Parse(Valor[11]) < 9)
                        {
                            VentanaCANbusDashboard2.panelAmbientAirTemperature.BackColor = Color.FromArgb(51, 153, 255);
                            VentanaCANbusDashboard2.lblLabelAmbientAirTemperature.ForeColor = Color.White;
                            VentanaCANbusDashboard2.lblAmbientAirTemperature.ForeColor = Color.White;
                        }
                        VentanaCANbusDashboard2.lblAmbientAirTemperature.Text = Valor[11] + " C";
                    }
                }
                //================================================================================================//
                VentanaCANbusDashboard2.dgGridViewCANbus.Rows.Clear();
                // Relies on an unchosen brand leaving the forty empty strings in place; a brand
                // list with an empty first name would also hide the table.
                if (MedicionCANbus[0] != "")
                {
                    // One row per measurement name is created first, so row i always matches field
                    // i of the split record.
                    for (int i = 0; i <= MedicionCANbus.Length - 1; i++)
                    {
                        // The table is emptied on every call, just above, so stale rows never
                        // remain and each added row's index equals i.
                        VentanaCANbusDashboard2.dgGridViewCANbus.Rows.Add();
                        VentanaCANbusDashboard2.dgGridViewCANbus["MedicionCANbus", i].Value = MedicionCANbus[i];
                    }
                    // Empty fields are skipped. When a value lies past the named rows, rows are
                    // added until its index exists and that row is labelled "Unknown", so a
                    // non-empty value after an empty unnamed slot still lands on its own row.
                    for (int i = 0; i <= Valor.Length - 1; i++)
                    {
                        // The trailing padding fields are empty and skipped, so the padding never
                        // creates rows.
                        if (Valor[i] != "")
                        {
                            // A value whose index already has a named row fills only that row's
                            // value cell.
                            if (i < VentanaCANbusDashboard2.dgGridViewCANbus.RowCount)
                            {
                                VentanaCANbusDashboard2.dgGridViewCANbus["ValorCANbus", i].Value = Valor[i];
                            }
                            else
                            {
                                // Example with 31 names and only field 33 non-empty past them:
                                // rows 31, 32 and 33 are added, and only row 33 is labelled
                                // Unknown and given the value.
                                while (VentanaCANbusDashboard2.dgGridViewCANbus.RowCount <= i)
                                {
                                    VentanaCANbusDashboard2.dgGridViewCANbus.Rows.Add();
                                }
                                VentanaCANbusDashboard2.dgGridViewCANbus["MedicionCANbus", i].Value = "Unknown";
                                VentanaCANbusDashboard2.dgGridViewCANbus["ValorCANbus", i].Value = Valor[i];
                            }
                        }
                    }
                }
                //================================================================================================//
                VentanaCANbusDashboard2.Show();
            }
            catch
            {
                // No Realizar nada;
            }
        }
    }
}
