/*
 * Pushes vehicle data from the main form into its child windows: map windows picked by a number,
 * and a dashboard-style simulator window filled from the selected row of dgGridViewVehicles.
 * ActualizarPanelControlMapas only routes a window number to ActualizarVentanaMapas, which does
 * the actual refresh. ActualizarPanelSimuladorCarro reads one named column after another from the
 * selected grid row and writes labels, colours and a speed gauge, picking Spanish or English text
 * from GlobalClass.Idioma. It stores intermediate values in form fields (strDatosArray, startTime,
 * endTime, span, HorometroHoras, Horas, Minutos) that other partial parts of the form can also
 * see. The alert label is written by many checks in turn, so the order of those checks decides
 * which alert is finally shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SyraRen.NET
{
    public partial class frmMainMenu : System.Windows.Forms.Form
    {
		/// <summary>
		/// Refreshes one map window chosen by number, or every open one for 0, through
		/// ActualizarVentanaMapas. Numbers outside 0 to 20 match no case and do nothing, and any
		/// exception raised by a refresh is swallowed by the empty catch, so the caller never sees
		/// it.
		/// </summary>
		private void ActualizarPanelControlMapas(int NoVentana)
		{
            try
            {
                // Cases 1 to 20 each map to one fixed window field; the window is passed on as it
                // is, and any failure in the call ends up in the catch below.
                switch (NoVentana)
				{
					case 1:
						{
							ActualizarVentanaMapas(VentanaMapa1);
							break;
						}
					case 2:
						{
							ActualizarVentanaMapas(VentanaMapa2);
							break;
						}
					case 3:
						{
							ActualizarVentanaMapas(VentanaMapa3);
							break;
						}
					case 4:
						{
							ActualizarVentanaMapas(VentanaMapa4);
							break;
						}
					case 5:
						{
							ActualizarVentanaMapas(VentanaMapa5);
							break;
						}
					case 6:
						{
							ActualizarVentanaMapas(VentanaMapa6);
							break;
						}
					case 7:
						{
							ActualizarVentanaMapas(VentanaMapa7);
							break;
						}
					case 8:
						{
							ActualizarVentanaMapas(VentanaMapa8);
							break;
						}
					case 9:
						{
							ActualizarVentanaMapas(VentanaMapa9);
							break;
						}
					case 10:
						{
							ActualizarVentanaMapas(VentanaMapa10);
							break;
						}
					case 11:
						{
							ActualizarVentanaMapas(VentanaMapa11);
							break;
						}
					case 12:
						{
							ActualizarVentanaMapas(VentanaMapa12);
							break;
						}
					case 13:
						{
							ActualizarVentanaMapas(VentanaMapa13);
							break;
						}
					case 14:
						{
							ActualizarVentanaMapas(VentanaMapa14);
							break;
						}
					case 15:
						{
							ActualizarVentanaMapas(VentanaMapa15);
							break;
						}
					case 16:
						{
							ActualizarVentanaMapas(VentanaMapa16);
							break;
						}
					case 17:
						{
							ActualizarVentanaMapas(VentanaMapa17);
							break;
						}
					case 18:
						{
							ActualizarVentanaMapas(VentanaMapa18);
							break;
						}
					case 19:
						{
							ActualizarVentanaMapas(VentanaMapa19);
							break;
						}
					case 20:
						{
							ActualizarVentanaMapas(VentanaMapa20);
							break;
						}
					// Refreshes every window that exists and is not yet disposed, from 1 to 20 in
					// order. An exception in one of them jumps to the catch and skips the windows
					// after it.
					case 0:
						{
							// A field is null until its window is created, and it is still set
							// after the form closes, so both checks are needed before refreshing.
							if (VentanaMapa1 != null)
							{
								if (!VentanaMapa1.IsDisposed)
								{
									ActualizarVentanaMapas(VentanaMapa1);
								}
							}
							if (VentanaMapa2 != null)
							{
								if (!VentanaMapa2.IsDisposed)
								{
									ActualizarVentanaMapas(VentanaMapa2);
								}
							}
							if (VentanaMapa3 != null)
							{
								if (!VentanaMapa3.IsDisposed)
								{
									ActualizarVentanaMapas(VentanaMapa3);
								}
							}
							if (VentanaMapa4 != null)
							{
								if (!VentanaMapa4.IsDisposed)
								{
									ActualizarVentanaMapas(VentanaMapa4);
								}
							}
							if (VentanaMapa5 != null)
							{
								if (!VentanaMapa5.IsDisposed)
								{
									ActualizarVentanaMapas(VentanaMapa5);
								}
							}
							if (VentanaMapa6 != null)
							{
								if (!VentanaMapa6.IsDisposed)
								{
									ActualizarVentanaMapas(VentanaMapa6);
								}
							}
							if (VentanaMapa7 != null)
							{
								if (!VentanaMapa7.IsDisposed)
								{
									ActualizarVentanaMapas(VentanaMapa7);
								}
							}
							if (VentanaMapa8 != null)
							{
								if (!VentanaMapa8.IsDisposed)
								{
									ActualizarVentanaMapas(VentanaMapa8);
								}
							}
							if (VentanaMapa9 != null)
							{
								if (!VentanaMapa9.IsDisposed)
								{
									ActualizarVentanaMapas(VentanaMapa9);
								}
							}
							if (VentanaMapa10 != null)
							{
								if (!VentanaMapa10.IsDisposed)
								{
									ActualizarVentanaMapas(VentanaMapa10);
								}
							}
							if (VentanaMapa11 != null)
							{
								if (!VentanaMapa11.IsDisposed)
								{
									ActualizarVentanaMapas(VentanaMapa11);
								}
							}
							if (VentanaMapa12 != null)
							{
								if (!VentanaMapa12.IsDisposed)
								{
									ActualizarVentanaMapas(VentanaMapa12);
								}
							}
							if (VentanaMapa13 != null)
							{
								if (!VentanaMapa13.IsDisposed)
								{
									ActualizarVentanaMapas(VentanaMapa13);
								}
							}
							if (VentanaMapa14 != null)
							{
								if (!VentanaMapa14.IsDisposed)
								{
									ActualizarVentanaMapas(VentanaMapa14);
								}
							}
							if (VentanaMapa15 != null)
							{
								if (!VentanaMapa15.IsDisposed)
								{
									ActualizarVentanaMapas(VentanaMapa15);
								}
							}
							if (VentanaMapa16 != null)
							{
								if (!VentanaMapa16.IsDisposed)
								{
									ActualizarVentanaMapas(VentanaMapa16);
								}
							}
							if (VentanaMapa17 != null)
							{
								if (!VentanaMapa17.IsDisposed)
								{
									ActualizarVentanaMapas(VentanaMapa17);
								}
							}
							if (VentanaMapa18 != null)
							{
								if (!VentanaMapa18.IsDisposed)
								{
									ActualizarVentanaMapas(VentanaMapa18);
								}
							}
							if (VentanaMapa19 != null)
							{
								if (!VentanaMapa19.IsDisposed)
								{
									ActualizarVentanaMapas(VentanaMapa19);
								}
							}
							if (VentanaMapa20 != null)
							{
								if (!VentanaMapa20.IsDisposed)
								{
									ActualizarVentanaMapas(VentanaMapa20);
								}
							}
							break;
						}
				}
			}
			catch
			{

			}
		}


        /// <summary>
        /// Fills the simulator window from the first selected row of dgGridViewVehicles. It does
        /// nothing when no row is selected, when the window is null or disposed, or when Encontrado
        /// is false and the grid holds just one row. Cells are read by column name, so each column
        /// used here must exist in the grid.
        /// </summary>
        private void ActualizarPanelSimuladorCarro()
		{
			if (dgGridViewVehicles.SelectedRows.Count > 0)
			{
				// With Encontrado false and exactly one row, the method returns before any label
				// is touched, so the window keeps what it last showed.
				if (Encontrado == false && dgGridViewVehicles.RowCount == 1)
				{
					return;
				}
				if (dgGridViewVehicles.RowCount > 0)
				{
					if (VentanaSimuladorCarro != null)
					{
						if (!VentanaSimuladorCarro.IsDisposed)
						{
							// The alert label is reset to its neutral caption and colours at the
							// start of every refresh; the checks further down overwrite it only
							// when a flag is set.
							if (GlobalClass.Idioma == "Spanish")
							{
								VentanaSimuladorCarro.lblAlertas.Text = "Alertas";
							}
							else
							{
								VentanaSimuladorCarro.lblAlertas.Text = "Alerts";
							}
							VentanaSimuladorCarro.lblAlertas.ForeColor = Color.DimGray;
							VentanaSimuladorCarro.lblAlertas.BackColor = Color.Black;

							// A null Clase only hides the mobile-device label; the ignition and
							// elapsed-time labels keep the visibility they had from the previous
							// refresh.
							if (dgGridViewVehicles["Clase", dgGridViewVehicles.SelectedRows[0].Index].Value == null)
							{
								VentanaSimuladorCarro.lblMobileDevice.Visible = false;
							}
							else
							{
								// Clase is parsed as an integer each time it is compared. Values 2
								// and 20 hide the ignition and elapsed-time labels, and any other
								// value shows them.
								if ((int.Parse(dgGridViewVehicles["Clase", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()) == 20)
								|| (int.Parse(dgGridViewVehicles["Clase", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()) == 2))
								{
									VentanaSimuladorCarro.lblIgnition.Visible = false;
									VentanaSimuladorCarro.lblElapsedTime.Visible = false;
								}
								else
								{
									VentanaSimuladorCarro.lblIgnition.Visible = true;
									VentanaSimuladorCarro.lblElapsedTime.Visible = true;
								}
								// Values 3 to 9 show the mobile-device label on top of the others
								// and zero the odometer and trip text; both texts are written
								// again further down from the row data.
								if ((int.Parse(dgGridViewVehicles["Clase", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()) > 2) && (int.Parse(dgGridViewVehicles["Clase", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()) < 10))
								{
									VentanaSimuladorCarro.lblMobileDevice.Visible = true;
									VentanaSimuladorCarro.lblMobileDevice.BringToFront();
									VentanaSimuladorCarro.lblOdometro.Text = "0000000";
									VentanaSimuladorCarro.lblTrip.Text = "000000";
								}
								else
								{
									VentanaSimuladorCarro.lblMobileDevice.Visible = false;
								}

							}
							// Fuel-sensor units are set first; the temperature check below runs
							// after it, so when an AnalogInput value matches both, the temperature
							// captions remain.
							if (Function.IsFuelSensor(dgGridViewVehicles["AnalogInput", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()))
							{
								if (GlobalClass.Idioma == "Spanish")
								{
									VentanaSimuladorCarro.lblUnidadMedidaAnalogInput.Text = "Combustible";
									VentanaSimuladorCarro.lblUnidadMedidaAnalogInput2.Text = "(Lts)";
								}
								else
								{
									VentanaSimuladorCarro.lblUnidadMedidaAnalogInput.Text = "Fuel";
									VentanaSimuladorCarro.lblUnidadMedidaAnalogInput2.Text = "(Gal)";
								}
							}
							// AnalogInput values "1", "2" and "7" switch the unit captions to
							// degrees Celsius whatever the language.
							if ((dgGridViewVehicles["AnalogInput", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
							|| (dgGridViewVehicles["AnalogInput", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "2")
							|| (dgGridViewVehicles["AnalogInput", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "7"))
							{
								VentanaSimuladorCarro.lblUnidadMedidaAnalogInput.Text = "Temp";
								VentanaSimuladorCarro.lblUnidadMedidaAnalogInput2.Text = "(C)";
							}

							// The date label is built from Fecha and Hora and then parsed back
							// below, so the two cells together must form a date and time that
							// DateTime.Parse accepts in the current culture.
							VentanaSimuladorCarro.lblDate.Text = dgGridViewVehicles["Fecha", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() + " " + dgGridViewVehicles["Hora", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
							//Cronometro!
							strDatosArray = dgGridViewVehicles["Datos", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString().Split(Separador);

							// The elapsed time is now minus the report time. For example, a report
							// 90 minutes old gives span.TotalMinutes of 90, which MinutesToString
							// formats.
							startTime = DateTime.Parse(VentanaSimuladorCarro.lblDate.Text);
							endTime = DateTime.Now;
							span = endTime.Subtract(startTime);
							VentanaSimuladorCarro.lblTranscurrido.Text = Function.MinutesToString(span.TotalMinutes);

							// Only the exact value "English" converts distances; any other
							// language setting shows the stored odometer figures as they are.
							// Field 3 of the Datos split feeds the speedometer and field 6 the
							// odometer, so Datos needs at least seven fields.
							if (GlobalClass.Idioma == "English")
							{
								VentanaSimuladorCarro.gaugeVelocimetro.CircularGauges["Speedometer"].Pointers["Default"].Value = double.Parse(strDatosArray[3]);
								// Odometer divided by 1.609344, rounded to two decimals and padded
								// to seven characters: 16093.44 gives 10000 and then "0010000".
								VentanaSimuladorCarro.lblOdometro.Text = Math.Round((double.Parse(strDatosArray[6]) / 1.609344), 2).ToString();
								VentanaSimuladorCarro.lblOdometro.Text = VentanaSimuladorCarro.lblOdometro.Text.PadLeft(7, '0');
								// Trip is the current odometer minus UltimoOdometro, converted the
								// same way: 1000 minus 839.0656 is 160.9344, which gives 100 and
								// then "000100".
								VentanaSimuladorCarro.lblTrip.Text = Math.Round(((double.Parse(strDatosArray[6]) - double.Parse(dgGridViewVehicles["UltimoOdometro", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString())) / 1.609344), 2).ToString();
								VentanaSimuladorCarro.lblTrip.Text = VentanaSimuladorCarro.lblTrip.Text.PadLeft(6, '0');
							}
							else
							{
								VentanaSimuladorCarro.gaugeVelocimetro.CircularGauges["Speedometer"].Pointers["Default"].Value = double.Parse(strDatosArray[3]);
								// The raw odometer string is padded without parsing or rounding,
								// so any decimals in field 6 stay in the text.
								VentanaSimuladorCarro.lblOdometro.Text = strDatosArray[6];
								VentanaSimuladorCarro.lblOdometro.Text = VentanaSimuladorCarro.lblOdometro.Text.PadLeft(7, '0');
								VentanaSimuladorCarro.lblTrip.Text = (double.Parse(strDatosArray[6]) - double.Parse(dgGridViewVehicles["UltimoOdometro", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString())).ToString();
								VentanaSimuladorCarro.lblTrip.Text = VentanaSimuladorCarro.lblTrip.Text.PadLeft(6, '0');

							}
							// Dropping the minus sign shows a negative trip as its absolute value.
							// Padding ran first, so -5 becomes "0000-5" and then "00005", one
							// character shorter.
							VentanaSimuladorCarro.lblTrip.Text = VentanaSimuladorCarro.lblTrip.Text.Replace("-", "");

							// A failure while reading or parsing ActualGas is swallowed, and the
							// fuel label keeps its previous text.
							try
							{
								if (Function.IsFuelSensor(dgGridViewVehicles["AnalogInput", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()))
								{
									if (GlobalClass.Idioma == "English")
									{
										// Litres are converted to gallons by dividing by
										// 3.78541178 and rounding to two decimals: 37.8541178
										// gives 10, padded below to "00010".
										VentanaSimuladorCarro.lblCombustible01.Text = Math.Round((double.Parse(dgGridViewVehicles["ActualGas", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()) / 3.78541178), 2).ToString();
									}
									else
									{
										VentanaSimuladorCarro.lblCombustible01.Text = dgGridViewVehicles["ActualGas", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
									}
								}
								else
								{
									VentanaSimuladorCarro.lblCombustible01.Text = dgGridViewVehicles["ActualGas", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
								}
								VentanaSimuladorCarro.lblCombustible01.Text = VentanaSimuladorCarro.lblCombustible01.Text.PadLeft(5, '0');
							}
							catch
							{

							}

							// An empty or non-numeric MaxGas leaves MaxgasPanel at 0.
							double MaxgasPanel;
							double.TryParse(dgGridViewVehicles["MaxGas", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString(), out MaxgasPanel);

							// Horometro is divided by 60 and truncated to whole hours: 150 gives
							// 2.5, then 2, shown as "2 Hrs.". A value that fails to parse leaves
							// the label unchanged.
							try
							{
								HorometroHoras = double.Parse(dgGridViewVehicles["Horometro", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString());
								HorometroHoras = HorometroHoras / 60;
								HorometroHoras = Math.Truncate(HorometroHoras);
								VentanaSimuladorCarro.lblHorometro.Text = HorometroHoras.ToString() + " Hrs.";
							}
							catch
							{

							}
							// Motor "1" counts as engine on. Speed text that starts with "0" shows
							// the engine as idling in orange, with NoMoveTimeEngineON as the
							// elapsed time; a value such as "0.5" also starts with "0" and counts
							// as idling.
							if (dgGridViewVehicles["Motor", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
							{
								if (GlobalClass.Idioma == "Spanish")
								{
									VentanaSimuladorCarro.lblIgnition.Text = "Encendido";
								}
								else
								{
									VentanaSimuladorCarro.lblIgnition.Text = "Engine ON";
								}
								if (strDatosArray[3].StartsWith("0"))
								{
									VentanaSimuladorCarro.lblIgnition.ForeColor = Color.Orange;
									VentanaSimuladorCarro.lblElapsedTime.ForeColor = Color.Orange;
									VentanaSimuladorCarro.lblElapsedTime.Text = dgGridViewVehicles["NoMoveTimeEngineON", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
								}
								else
								{
									VentanaSimuladorCarro.lblIgnition.ForeColor = Color.Lime;
									VentanaSimuladorCarro.lblElapsedTime.ForeColor = Color.Lime;
									// MoveTime is split into whole hours and leftover minutes: 135
									// gives 2 and 15, shown as "2 hrs 15 min". A non-numeric
									// MoveTime leaves the elapsed text from the previous refresh.
									if (Function.IsNumeric(dgGridViewVehicles["MoveTime", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()))
                                    {
										Horas = Math.Truncate(double.Parse(dgGridViewVehicles["MoveTime", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString())/60);
										Minutos = (double.Parse(dgGridViewVehicles["MoveTime", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()) % 60);
										VentanaSimuladorCarro.lblElapsedTime.Text = Horas.ToString() + " hrs " + Minutos.ToString() + " min";
									}
								}
							}
							else
							{
								VentanaSimuladorCarro.lblIgnition.ForeColor = Color.Red;
								VentanaSimuladorCarro.lblElapsedTime.ForeColor = Color.Red;
								if (GlobalClass.Idioma == "Spanish")
								{
									VentanaSimuladorCarro.lblIgnition.Text = "Apagado";
								}
								else
								{
									VentanaSimuladorCarro.lblIgnition.Text = "Engine OFF";
								}
								// StopTime is formatted only when numeric; otherwise the elapsed
								// label keeps its old text while the ignition caption switches to
								// off.
								if (Function.IsNumeric(dgGridViewVehicles["StopTime", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()))
								{
									VentanaSimuladorCarro.lblElapsedTime.Text = Function.MinutesToString(double.Parse(dgGridViewVehicles["StopTime", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()));
								}
							}

							// By default the door label is shown. A non-empty SensorD1 value
							// replaces it with that text, and the Puerta colour below applies to
							// whichever of the two is visible.
							VentanaSimuladorCarro.lblDoorOpen.Visible = true;
							VentanaSimuladorCarro.lblSensorD1.Visible = false;

							if (dgGridViewVehicles["SensorD1", dgGridViewVehicles.SelectedRows[0].Index].Value != null)
                            {
								if (dgGridViewVehicles["SensorD1", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() != "")
								{
									VentanaSimuladorCarro.lblSensorD1.Text = dgGridViewVehicles["SensorD1", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
									VentanaSimuladorCarro.lblDoorOpen.Visible = false;
									VentanaSimuladorCarro.lblSensorD1.Visible = true;
								}
							}

							// Puerta "0" colours both door labels red; every other value dims
							// them.
							if (dgGridViewVehicles["Puerta", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "0")
							{
								VentanaSimuladorCarro.lblDoorOpen.ForeColor = Color.Red;
								VentanaSimuladorCarro.lblSensorD1.ForeColor = Color.Red;
							}
							else
							{
								VentanaSimuladorCarro.lblDoorOpen.ForeColor = Color.DimGray;
								VentanaSimuladorCarro.lblSensorD1.ForeColor = Color.DimGray;
							}
							// Alert text is written by these checks in this order: NoMove,
							// MoveLimit, NoMoveEngineON, GasOUT, GasIN, MaxTemp, MinTemp,
							// SinReportarse, Asistencia, ExternalPowerOFF and Remolcado. A later
							// flag that is set overwrites the text of an earlier one.
							if (dgGridViewVehicles["NoMove", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
							{
								VentanaSimuladorCarro.lblAlertas.ForeColor = Color.Red;
								if (GlobalClass.Idioma == "Spanish")
								{
									VentanaSimuladorCarro.lblAlertas.Text = "Limite Excedido";
								}
								else
								{
									VentanaSimuladorCarro.lblAlertas.Text = "Limit Reached";
								}
							}
							else
							{
								// Only the colour is dimmed here; the caption stays as set at the
								// start of the refresh.
								VentanaSimuladorCarro.lblAlertas.ForeColor = Color.DimGray;
							}
							if (dgGridViewVehicles["ExcesoVelocidad", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
							{
								VentanaSimuladorCarro.lblOverSpeed.ForeColor = Color.Red;
							}
							else
							{
								VentanaSimuladorCarro.lblOverSpeed.ForeColor = Color.DimGray;
							}
							if (dgGridViewVehicles["Inmovilizador", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
							{
								VentanaSimuladorCarro.lblImmovilizer.ForeColor = Color.Red;
							}
							else
							{
								VentanaSimuladorCarro.lblImmovilizer.ForeColor = Color.DimGray;
							}

							// Configurar botón pánico para servicios de cementos
							if (GlobalClass.VistaServiciosCementos)
							{
								// In the cement-services view the panic state comes from AInp3
								// instead of BotonPanico; the Tapon handling is the same in both
								// branches.
								if (dgGridViewVehicles["AInp3", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
								{
									VentanaSimuladorCarro.lblPanicAlarm.Text = "PANIC!";
									VentanaSimuladorCarro.lblPanicAlarm.ForeColor = Color.Red;
								}
								else
								{
									// A failure while reading Tapon is swallowed, and the panic
									// label keeps its previous text and colour.
									try
									{
										if (dgGridViewVehicles["Tapon", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
										{
											VentanaSimuladorCarro.lblPanicAlarm.Text = "Tank Open";
											VentanaSimuladorCarro.lblPanicAlarm.ForeColor = Color.Red;
										}
										else
										{
											// When no alarm is active the text returns to
											// "PANIC!" and the colour is dimmed.
											VentanaSimuladorCarro.lblPanicAlarm.Text = "PANIC!";
											VentanaSimuladorCarro.lblPanicAlarm.ForeColor = Color.DimGray;
										}
									}
									catch
									{

									}
								}
							}
							else
							{
								// Configurar botón pánico según configuración normal
								if (dgGridViewVehicles["BotonPanico", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
								{
									VentanaSimuladorCarro.lblPanicAlarm.Text = "PANIC!";
									VentanaSimuladorCarro.lblPanicAlarm.ForeColor = Color.Red;
								}
								else
								{
									try
									{
										if (dgGridViewVehicles["Tapon", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
										{
											VentanaSimuladorCarro.lblPanicAlarm.Text = "Tank Open";
											VentanaSimuladorCarro.lblPanicAlarm.ForeColor = Color.Red;
										}
										else
										{
											VentanaSimuladorCarro.lblPanicAlarm.Text = "PANIC!";
											VentanaSimuladorCarro.lblPanicAlarm.ForeColor = Color.DimGray;
										}
									}
									catch
									{

									}
								}
							}

							// GlobalInput "0" turns the label purple; every other value dims it.
							if (dgGridViewVehicles["GlobalInput", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "0")
							{
								VentanaSimuladorCarro.lblGlobalInput.ForeColor = Color.Purple;
							}
							else
							{
								VentanaSimuladorCarro.lblGlobalInput.ForeColor = Color.DimGray;
							}

							// MoveLimit and NoMoveEngineON both give the same "limit" alert. Any
							// failure reading them skips the rest of this block and leaves the
							// alert label as it was.
							try
							{
								if (dgGridViewVehicles["MoveLimit", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
								{
									if (GlobalClass.Idioma == "Spanish")
									{
										VentanaSimuladorCarro.lblAlertas.Text = "Limite Excedido";
									}
									else
									{
										VentanaSimuladorCarro.lblAlertas.Text = "Limit Reached";
									}
									VentanaSimuladorCarro.lblAlertas.ForeColor = Color.Red;
								}
								if (dgGridViewVehicles["NoMoveEngineON", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
								{
									if (GlobalClass.Idioma == "Spanish")
									{
										VentanaSimuladorCarro.lblAlertas.Text = "Limite Excedido";
									}
									else
									{
										VentanaSimuladorCarro.lblAlertas.Text = "Limit Reached";
									}
									VentanaSimuladorCarro.lblAlertas.ForeColor = Color.Red;
								}
							}
							catch
							{

							}

							if (Function.IsFuelSensor(dgGridViewVehicles["AnalogInput", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()))
							{
								// A null GasOUT cell is set to 0 in the grid itself, so the
								// ToString call below works and the row keeps 0 from then on.
								if (dgGridViewVehicles["GasOUT", dgGridViewVehicles.SelectedRows[0].Index].Value == null)
								{
									dgGridViewVehicles["GasOUT", dgGridViewVehicles.SelectedRows[0].Index].Value = 0;
								}

								if (dgGridViewVehicles["GasOUT", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
								{
									if (GlobalClass.Idioma == "Spanish")
									{
										VentanaSimuladorCarro.lblAlertas.Text = "Extraccion de Combustible";
									}
									else
									{
										VentanaSimuladorCarro.lblAlertas.Text = "Fuel OUT";
									}
									VentanaSimuladorCarro.lblAlertas.ForeColor = Color.Red;
								}
								// GasIN is checked after GasOUT, so when both are "1" the label
								// shows the fuel-in text in green.
								if (dgGridViewVehicles["GasIN", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
								{
									if (GlobalClass.Idioma == "Spanish")
									{
										VentanaSimuladorCarro.lblAlertas.Text = "Carga de Combustible";
									}
									else
									{
										VentanaSimuladorCarro.lblAlertas.Text = "Fuel IN";
									}
									VentanaSimuladorCarro.lblAlertas.ForeColor = Color.Green;
								}
							}
							//Temperatura
							if (Function.IsTemperatureSensor(dgGridViewVehicles["AnalogInput", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString()))
							{
								// MinTemp is checked after MaxTemp, so when both are "1" the
								// minimum-temperature text is the one shown.
								if (dgGridViewVehicles["MaxTemp", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
								{
									if (GlobalClass.Idioma == "Spanish")
									{
										VentanaSimuladorCarro.lblAlertas.Text = "Temperatura Maxima";
									}
									else
									{
										VentanaSimuladorCarro.lblAlertas.Text = "Maximum Temperature";
									}
									VentanaSimuladorCarro.lblAlertas.ForeColor = Color.Red;
								}
								if (dgGridViewVehicles["MinTemp", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
								{
									if (GlobalClass.Idioma == "Spanish")
									{
										VentanaSimuladorCarro.lblAlertas.Text = "Temperatura Minima";
									}
									else
									{
										VentanaSimuladorCarro.lblAlertas.Text = "Minimum Temperature";
									}
									VentanaSimuladorCarro.lblAlertas.ForeColor = Color.Red;
								}
							}
							// SinReportarse is checked after all the fuel and temperature alerts,
							// so its text takes their place.
							if (dgGridViewVehicles["SinReportarse", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
							{
								if (GlobalClass.Idioma == "Spanish")
								{
									VentanaSimuladorCarro.lblAlertas.Text = "Sin Reportarse";
								}
								else
								{
									VentanaSimuladorCarro.lblAlertas.Text = "No Reporting";
								}
								VentanaSimuladorCarro.lblAlertas.ForeColor = Color.Red;
							}
							if (dgGridViewVehicles["Asistencia", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
							{
								// From here on, alerts set the background to red. The start of
								// each refresh sets it back to the default colour.
								VentanaSimuladorCarro.lblAlertas.BackColor = Color.Red;
								if (GlobalClass.Idioma == "Spanish")
								{
									VentanaSimuladorCarro.lblAlertas.Text = "Solicitud de Asistencia";
								}
								else
								{
									VentanaSimuladorCarro.lblAlertas.Text = "Assistance Request";
								}
							}
							// With more than one of Asistencia, ExternalPowerOFF and Remolcado
							// set, the text of the last one checked is shown, on a red background.
							if (dgGridViewVehicles["ExternalPowerOFF", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
							{
								VentanaSimuladorCarro.lblAlertas.BackColor = Color.Red;
								if (GlobalClass.Idioma == "Spanish")
								{
									VentanaSimuladorCarro.lblAlertas.Text = "Alimentacion Externa";
								}
								else
								{
									VentanaSimuladorCarro.lblAlertas.Text = "External Power OFF";
								}
							}
							// Remolcado is the last check, so when it is set its text overrides
							// every other alert.
							if (dgGridViewVehicles["Remolcado", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "1")
							{
								VentanaSimuladorCarro.lblAlertas.BackColor = Color.Red;
								if (GlobalClass.Idioma == "Spanish")
								{
									VentanaSimuladorCarro.lblAlertas.Text = "Remolcado";
								}
								else
								{
									VentanaSimuladorCarro.lblAlertas.Text = "Towed";
								}
							}
						}
					}
				}
			}
		}
	}
}
