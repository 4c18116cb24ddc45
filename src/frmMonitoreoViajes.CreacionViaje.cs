/*
 * Builds trip commands, sends them to a server over objWinsock, and filters the trips grid.
 * CrearViaje reads the creation window VentanaCreacionViajes. For each selected unit it sends one
 * RTC command with fixed-width fields, then one ACV command per checkpoint row, and
 * GenerarMascaraAlarma turns the alarm checkboxes into a character mask for it.
 * cmdActualizarEstatusViaje_Click opens an update dialog for the selected row and sends a UTM
 * command only if the dialog leaves "OK" in GlobalClass.GlobalVariable2. FiltrarViajes hides rows
 * and keeps CantidadViajesVisibles equal to the number still shown. Sends are skipped unless
 * objWinsock.CtlState is 7, and the update and toggle handlers change the grid only after a send.
 */
namespace SyraRen.NET
{
	using System;
	using System.Windows.Forms;

	public partial class frmMonitoreoViajes : System.Windows.Forms.Form
	{
		/// <summary>
		/// Sends one trip per target unit, pausing one second after every message, so 3 units with
		/// 2 checkpoint rows each take at least 3 × (1 + 2) = 9 seconds. timerViajes is stopped for
		/// the whole run and restarted at the end.
		/// </summary>
		private void CrearViaje()
		{
			// Stopping and starting the timer go through Invoke, so they run on the form's thread.
			this.Invoke(new MethodInvoker(timerViajes.Stop));
			if (GlobalClass.Idioma == "Spanish")
			{
				lblAcciones.Text = DateTime.Now.ToString() + ": Solicitando creacion de viaje...";
			}
			else
			{
				lblAcciones.Text = DateTime.Now.ToString() + ": Requesting Trip creation...";
			}
			
			MascaraAlarma = "0000000000000000000000000000000000000000";
			MascaraAlarma = GenerarMascaraAlarma();
			
			// Counts non-expired units whose Grupo equals the trimmed group text, then fills an
			// array of exactly that size in a second pass with the same test. An empty group
			// therefore gives an empty array and no messages.
			short v = 0;
			foreach (Unidad i in GlobalClass.Unidades)
			{
				if (! i.Expiro && VentanaCreacionViajes.comGrupo.Text.Trim() == i.Grupo)
				{
					v = Convert.ToInt16(v + 1);
				}
			}
			string[] strUnidades = new string[v];
			v = 0;
			foreach (Unidad i in GlobalClass.Unidades)
			{
				if (! i.Expiro && VentanaCreacionViajes.comGrupo.Text.Trim() == i.Grupo)
				{
					strUnidades[v] = i.UnitID.ToString();
					v = Convert.ToInt16(v + 1);
				}
			}
			// The group list is replaced by the single vehicle in comVehicle when the view
			// button's caption reads "Grupos" or "Group View". The choice depends on that caption
			// text, in either language.
			if (VentanaCreacionViajes.cmdVistaGrupo.Text == "Grupos" || VentanaCreacionViajes.cmdVistaGrupo.Text == "Group View")
			{
				strUnidades = new string[] {VentanaCreacionViajes.comVehicle.Text.Trim()};
			}
			
			double dblPercentage = 0;
			panelMensajeEspera.Visible = true;
			
			// The bar's maximum is the unit count. With zero units the loop never runs, so the
			// percentage division by Maximum is never reached.
			progressBarProgreso.Minimum = 0;
			progressBarProgreso.Maximum = strUnidades.Length;
			lblPorcentaje.Text = "0 %";
			panelMensajeEspera.Update();
			string strRangoTemp1 = "";
			string strRangoTemp2 = "";
			string strRangoCarcazaTemp = "";
			int i_inside = 0;
			// Splits text such as "Box [2 a 8]" into the casing name "Box" and the bounds "2" and
			// "8". Text without '[', or with '[' as its first character, leaves all three values
			// empty.
			i_inside = VentanaCreacionViajes.comRangoTemperatura.Text.LastIndexOf('[');
			if (i_inside > 0)
			{
				strRangoCarcazaTemp = VentanaCreacionViajes.comRangoTemperatura.Text.Substring(0, i_inside).Trim();
				// The bracketed part is split on the letter 'a' and must yield at least two
				// pieces, or reading strRangoTemp[1] throws.
				string[] strRangoTemp = VentanaCreacionViajes.comRangoTemperatura.Text.Substring(i_inside)
                    .Split(new char[] { 'a' });
				strRangoTemp1 = strRangoTemp[0].Replace("[", "").Replace("]", "").Trim();
				strRangoTemp2 = strRangoTemp[1].Replace("[", "").Replace("]", "").Trim();
            }
			for (int r = 0; r <= strUnidades.Length - 1; r++)
			{
				progressBarProgreso.Value = r;
				// The product is divided as an int before it becomes a double. With 3 units the
				// bar shows 0, 33 and 66 %, because Value is set to r before that unit is sent.
				dblPercentage = (progressBarProgreso.Value * 100) / progressBarProgreso.Maximum;
				lblPorcentaje.Text = dblPercentage.ToString() + " %";
				panelMensajeEspera.Update();
				picProgreso.Refresh();
				// The trip ID is the unit ID plus MMddyyyy, HHmmss and unpadded milliseconds, so
				// it is unique per unit only down to the millisecond. A 6-digit unit gives 21 to
				// 23 characters.
				strTripID = strUnidades[r].Trim() + 
                    DateTime.Today.Month.ToString().PadLeft(2, '0') + 
                    DateTime.Today.Day.ToString().PadLeft(2, '0') +
                    DateTime.Today.Year.ToString() + 
                    DateTime.Now.Hour.ToString().PadLeft(2, '0') + 
                    DateTime.Now.Minute.ToString().PadLeft(2, '0') + 
                    DateTime.Now.Second.ToString().PadLeft(2, '0') + 
                    DateTime.Now.Millisecond.ToString();

				// IDs are capped at 25 characters, the width of the ViajeIDMonitoreo field below,
				// so a long unit ID loses the trailing time digits.
				if (strTripID.Length > 25)
				{
					strTripID = strTripID.Substring(0, 25);
				}

				// The RTC command is positional: each field is left-padded with spaces to its
				// width. PadLeft never shortens, so text longer than its width pushes every later
				// field along.
				strComando = "RTC";
				strComando = strComando + strUnidades[r].PadLeft(6, ' '); //Unidad
				strComando += Usuario.UserID.PadLeft(10, ' '); //UsuarioId
				strComando += Usuario.Password.PadLeft(10, ' '); //Password
				strComando += strTripID.PadLeft(25, ' '); //ViajeIDMonitoreo
				// Quotes in the description are turned into spaces before padding to 50.
				strComando += VentanaCreacionViajes.txtDescripcionViaje.Text.Replace('\'', ' ').Replace('"', ' ').Trim().PadLeft(50, ' '); //DescripcionViaje
				strComando += VentanaCreacionViajes.comOrigen.Text.Trim().PadLeft(50, ' '); // Origen
				// Dates are written MM/dd/yyyy (10 characters) and times HH:mm:ss (8 characters),
				// whatever the machine's culture settings.
				strComando += (VentanaCreacionViajes.txtFechaSalidaOrigen.Value.Month.ToString().PadLeft(2, '0') + "/" +
                               VentanaCreacionViajes.txtFechaSalidaOrigen.Value.Day.ToString().PadLeft(2, '0') + "/" +
                               VentanaCreacionViajes.txtFechaSalidaOrigen.Value.Year.ToString().PadLeft(4, '0')).PadLeft(10, ' ');
				//FechaSalidaOrigen
				strComando += (VentanaCreacionViajes.txtHoraSalidaOrigen.Value.Hour.ToString().PadLeft(2, '0') + ":" + VentanaCreacionViajes.txtHoraSalidaOrigen.Value.Minute.ToString().PadLeft(2, '0') + ":" + VentanaCreacionViajes.txtHoraSalidaOrigen.Value.Second.ToString().PadLeft(2, '0')).PadLeft(8, ' '); //HoraSalidaOrigen
				strComando += "          "; //FechaLlegadaDestino
				strComando += "        "; //HoraLlegadaDestino

				// Both branches append the same 104 characters, 50 for the checkpoint name plus
				// three date/time pairs of 18, so the fields after this block keep their positions
				// either way.
				if (VentanaCreacionViajes.chkCheckPoint.Checked)
				{
					strComando += VentanaCreacionViajes.comCheckPoint.Text.Trim().PadLeft(50, ' '); //CheckPoint
					strComando += (VentanaCreacionViajes.txtFechaSalidaCheckPoint.Value.Month.ToString().PadLeft(2, '0') + "/" + VentanaCreacionViajes.txtFechaSalidaCheckPoint.Value.Day.ToString().PadLeft(2, '0') + "/" + VentanaCreacionViajes.txtFechaSalidaCheckPoint.Value.Year.ToString().PadLeft(4, '0')).PadLeft(10, ' '); //FechaSalidaCheckPoint
				strComando += (VentanaCreacionViajes.txtHoraSalidaCheckPoint.Value.Hour.ToString().PadLeft(2, '0') + ":" + VentanaCreacionViajes.txtHoraSalidaCheckPoint.Value.Minute.ToString().PadLeft(2, '0') + ":" + VentanaCreacionViajes.txtHoraSalidaCheckPoint.Value.Second.ToString().PadLeft(2, '0')).PadLeft(8, ' '); //HoraSalidaCheckPoint
					strComando += "          "; //FechaLlegadaCheckPoint
					strComando += "        "; //HoraLlegadaCheckPoint
					strComando += (VentanaCreacionViajes.txtFechaLlegadaCheckPoint.Value.Month.ToString().PadLeft(2, '0') + "/" + VentanaCreacionViajes.txtFechaLlegadaCheckPoint.Value.Day.ToString().PadLeft(2, '0') + "/" + VentanaCreacionViajes.txtFechaLlegadaCheckPoint.Value.Year.ToString().PadLeft(4, '0')).PadLeft(10, ' '); //FechaLlegadaCheckPoint
				strComando += (VentanaCreacionViajes.txtHoraLlegadaCheckPoint.Value.Hour.ToString().PadLeft(2, '0') + ":" + VentanaCreacionViajes.txtHoraLlegadaCheckPoint.Value.Minute.ToString().PadLeft(2, '0') + ":" + VentanaCreacionViajes.txtHoraLlegadaCheckPoint.Value.Second.ToString().PadLeft(2, '0')).PadLeft(8, ' '); //HoraLlegadaCheckPoint
				}
				else
				{
					// With no checkpoint, every checkpoint field is sent as blanks of the same
					// width.
					strComando += "".PadLeft(50, ' '); //CheckPoint
					strComando += "          "; //FechaSalidaCheckPoint
					strComando += "        "; //HoraSalidaCheckPoint
					strComando += "          "; //FechaLlegadaCheckPoint
					strComando += "        "; //HoraLlegadaCheckPoint
					strComando += "          "; //FechaLlegadaCheckPoint
					strComando += "        "; //HoraLlegadaCheckPoint
				}
				
				// A further blank date/time pair of 18 characters sits between the checkpoint
				// block and Destino.
				strComando += "          ";
				strComando += "        ";
				
				strComando += VentanaCreacionViajes.comDestino.Text.Trim().PadLeft(50, ' '); //Destino
				strComando += (VentanaCreacionViajes.txtFechaLlegadaDestino.Value.Month.ToString().PadLeft(2, '0') + "/" + VentanaCreacionViajes.txtFechaLlegadaDestino.Value.Day.ToString().PadLeft(2, '0') + "/" + VentanaCreacionViajes.txtFechaLlegadaDestino.Value.Year.ToString().PadLeft(4, '0')).PadLeft(10, ' '); //FechaLlegadaDestino
				strComando += (VentanaCreacionViajes.txtHoraLlegadaDestino.Value.Hour.ToString().PadLeft(2, '0') + ":" + VentanaCreacionViajes.txtHoraLlegadaDestino.Value.Minute.ToString().PadLeft(2, '0') + ":" + VentanaCreacionViajes.txtHoraLlegadaDestino.Value.Second.ToString().PadLeft(2, '0')).PadLeft(8, ' '); //HoraLlegadaDestino
				strComando += "          "; //FechaSalidaDestino
				strComando += "        "; //HoraSalidaDestino
				// The unit suffix "Km" or "Miles" is blanked out and trimmed, so only the number
				// fills the 6-character field.
				strComando += VentanaCreacionViajes.txtDistanciaAproximadaTotal.Text.Replace("Km", " ").Replace("Miles", " ").Trim().PadLeft(6, ' '); //KmAproximado
				strComando += VentanaCreacionViajes.txtTiempoAproximadoMinutos.Text.Trim().PadLeft(6, ' '); //TiempoAproximado

				if (VentanaCreacionViajes.chkSeguirRuta.Checked)
				{
					strComando += VentanaCreacionViajes.comRuta.Text.Trim().PadLeft(50, ' ');
				}
				else
				{
					strComando += "".PadLeft(50, ' ');
				}



				// Emails are cut to 150 characters or padded up to 150, so this field always has
				// exactly that width. The full list is sent again later in a 700-wide field.
				if (VentanaCreacionViajes.txtEmailNotificaciones.Text.Trim().Length > 150)
				{
					strComando += VentanaCreacionViajes.txtEmailNotificaciones.Text.Trim().Substring(0, 150);
				}
				else
				{
					strComando += VentanaCreacionViajes.txtEmailNotificaciones.Text.Trim().PadLeft(150, ' ');
				}
				
				// The first comEnvio entry sends "0", and any other selection, including none
				// (-1), sends "1".
				if (VentanaCreacionViajes.comEnvio.SelectedIndex == 0)
				{
					strComando += "0";
				}
				else
				{
					strComando += "1";
				}
				// The mask from GenerarMascaraAlarma has one character per strMascara entry, 0
				// through 39.
				strComando += MascaraAlarma;



				// Se manda a 0 por que el envio se monitoreab desde el servidor
				strComando += "0".PadLeft(5, ' ');
				// NumericUpDown values are written with ToString and padded to 5 characters each.
				strComando += VentanaCreacionViajes.txtEnviarEstatus.Value.ToString().PadLeft(5, ' '); //TiempoAproximadoReporteViaje
				strComando += VentanaCreacionViajes.txtMinutosLimiteEncendidoSinMoverse.Value.ToString().PadLeft(5, ' '); //TiempoMaximoApagado
				strComando += VentanaCreacionViajes.txtEmailNotificaciones.Text.Trim().PadLeft(700, ' '); //EmailNotificaciones
				// From here on, fields are variable-length and separated by '|', with a trailing
				// '|' after the last one, instead of fixed widths.
				strComando += "|";
				strComando = strComando + VentanaCreacionViajes.txtNoRemolque.Text.Trim() + "|";
				strComando = strComando + VentanaCreacionViajes.txtNoRemision.Text.Trim() + "|";
				strComando = strComando + VentanaCreacionViajes.txtNoRemolque2.Text.Trim() + "|";
				strComando = strComando + VentanaCreacionViajes.txtKmFacturados.Value.ToString() + "|";
				strComando = strComando + VentanaCreacionViajes.comChofer.Text + "|";
				strComando = strComando + VentanaCreacionViajes.txtTelefonoChofer.Text + "|";
				strComando = strComando + "MT_" + Application.ProductVersion + GlobalClass.strBeta + "|";
				strComando = strComando + strRangoTemp1 + "|";
				strComando = strComando + strRangoTemp2 + "|";
				strComando = strComando + VentanaCreacionViajes.txtNoViaje.Text.Trim() + "|";
				strComando = strComando + strRangoCarcazaTemp + "|";
				
				// If the socket is not in state 7, the command is built but dropped; the pause and
				// the checkpoint loop still run.
				if (objWinsock.CtlState == 7)
				{
					objWinsock.SendData(strComando);
				}
				
				// Para evitar que el server gatee con los mensajes muy seguidos
				System.Threading.Thread.Sleep(1000);

				//AGREGAMOS LOS CHECK POINTS
				for (int y = 0; y <= VentanaCreacionViajes.dgGridViewCheckPoints.RowCount - 1; y++)
				{
					// One ACV message per checkpoint grid row links the row to this unit and trip
					// ID. Each of the three cells must hold a value, or ToString on null throws.
					strComando = "ACV|";
					strComando = strComando + strUnidades[r] + "|";
					strComando = strComando + strTripID + "|";
					strComando = strComando + VentanaCreacionViajes.dgGridViewCheckPoints["NombreCheckPoint", y].Value.ToString() + "|";
					strComando = strComando + VentanaCreacionViajes.dgGridViewCheckPoints["FechaLlegadaCheckPoint", y].Value.ToString() + "|";
					strComando = strComando + VentanaCreacionViajes.dgGridViewCheckPoints["HoraLlegadaCheckPoint", y].Value.ToString() + "|";
					if (objWinsock.CtlState == 7)
					{
						objWinsock.SendData(strComando);
					}

					// Each checkpoint message is also followed by a one-second pause.
					System.Threading.Thread.Sleep(1000);
				}
			}
			
			panelMensajeEspera.Visible = false;
			// Both create buttons are disabled after a run, whether or not any command was
			// actually sent.
			VentanaCreacionViajes.cmdOK.Enabled = false;
			VentanaCreacionViajes.cmdCrearContinuar.Enabled = false;
			this.Invoke(new MethodInvoker(timerViajes.Start));
		}

		/// <summary>
		/// Writes '1' or '0' into strMascara[0] to [10] from eleven checkboxes, in the order of the
		/// index comments. It then joins entries 0 through 39, so entries 11 to 39 keep whatever
		/// strMascara already held.
		/// </summary>
		private string GenerarMascaraAlarma()
		{
			if (VentanaCreacionViajes.chkSalidaRuta.Checked) //0
			{
				strMascara[0] = "1";
			}
			else
			{
				strMascara[0] = "0";
			}


			if (VentanaCreacionViajes.chkApagadoMotor.Checked) //1
			{
				strMascara[1] = "1";
			}
			else
			{
				strMascara[1] = "0";
			}
			

			if (VentanaCreacionViajes.chkApagadoMotorFueraGeoCerca.Checked) //2
			{
				strMascara[2] = "1";
			}
			else
			{
				strMascara[2] = "0";
			}
			
			
			if (VentanaCreacionViajes.chkEntradasSalidasCiudadesCasetas.Checked) //3
			{
				strMascara[3] = "1";
			}
			else
			{
				strMascara[3] = "0";
			}
			
			
			if (VentanaCreacionViajes.chkActivacionSensor.Checked) //4
			{
				strMascara[4] = "1";
			}
			else
			{
				strMascara[4] = "0";
			}
			
			
			if (VentanaCreacionViajes.chkActivacionSensorFueraGeoCerca.Checked) //5
			{
				strMascara[5] = "1";
			}
			else
			{
				strMascara[5] = "0";
			}

			if (VentanaCreacionViajes.chkEntradasSalidasCheckPoints.Checked) //6
			{
				strMascara[6] = "1";
			}
			else
			{
				strMascara[6] = "0";
			}

			if (VentanaCreacionViajes.chkEnviarEstatus.Checked) //7
			{
				strMascara[7] = "1";
			}
			else
			{
				strMascara[7] = "0";
			}
			
			
			if (VentanaCreacionViajes.chkLimiteEncendidoSinMoverse.Checked) //8
			{
				strMascara[8] = "1";
			}
			else
			{
				strMascara[8] = "0";
			}
			
			if (VentanaCreacionViajes.chkActivarAntiAsaltoViaje.Checked) //9
			{
				strMascara[9] = "1";
			}
			else
			{
				strMascara[9] = "0";
			}

			
			if (VentanaCreacionViajes.chkViajeRetrasado.Checked) //10
			{
				strMascara[10] = "1";
			}
			else
			{
				strMascara[10] = "0";
			}
			
			
			
			

			return strMascara[0] + strMascara[1] + strMascara[2] + strMascara[3] + strMascara[4] + strMascara[5] + strMascara[6] + strMascara[7] + strMascara[8] + strMascara[9] + strMascara[10] + strMascara[11] + strMascara[12] + strMascara[13] + strMascara[14] + strMascara[15] + strMascara[16] + strMascara[17] + strMascara[18] + strMascara[19] + strMascara[20] + strMascara[21] + strMascara[22] + strMascara[23] + strMascara[24] + strMascara[25] + strMascara[26] + strMascara[27] + strMascara[28] + strMascara[29] + strMascara[30] + strMascara[31] + strMascara[32] + strMascara[33] + strMascara[34] + strMascara[35] + strMascara[36] + strMascara[37] + strMascara[38] + strMascara[39]; //MascaraAlarma
		}		

		/// <summary>
		/// Works on the row of the first selected cell, exits early when the grid is empty or
		/// nothing is selected, and resets the wait cursor on every path.
		/// </summary>
		private void cmdActualizarEstatusViaje_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			Cursor.Current = Cursors.WaitCursor;

			if (dgGridViewViajes.RowCount == 0)
			{
				Cursor.Current = Cursors.Default;
				return;
			}
			if (dgGridViewViajes.SelectedCells.Count == 0)
			{
				Cursor.Current = Cursors.Default;
				return;
			}


			// GlobalVariable2 is cleared before the modal dialog opens. An "OK" after ShowDialog
			// can therefore only come from this dialog session.
			GlobalClass.GlobalVariable2 = "";
			VentanaActualizarViajes = new frmActualizarViajeMonitoreado();
			VentanaActualizarViajes.Text = dgGridViewViajes["ViajeID", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString().Trim() + " - " + dgGridViewViajes["Descripcion", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString().Trim();
			VentanaActualizarViajes.txtDescripcion.Text = dgGridViewViajes["Descripcion", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString().Trim();
			VentanaActualizarViajes.txtOrigen.Text = dgGridViewViajes["Origen", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString().Trim();
			VentanaActualizarViajes.txtDestino.Text = dgGridViewViajes["Destino", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString().Trim();
			VentanaActualizarViajes.txtCheckpoint.Text = dgGridViewViajes["CheckPoint", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString().Trim();
			VentanaActualizarViajes.txtEmail.Text = dgGridViewViajes["Email", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString().Trim();
			VentanaActualizarViajes.comTipoEvento.SelectedIndex = 0;
			// Maps both the Spanish and the English status text to the same event index: not
			// started 0, on time or delayed 1, stopped 2, completed or cancelled 3. An unlisted
			// status keeps index 0 from the line above.
			switch (dgGridViewViajes["Status", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString())
			{
				case "0": 
					VentanaActualizarViajes.comTipoEvento.SelectedIndex = 0; 
					break;
				case "Sin Iniciar": 
					VentanaActualizarViajes.comTipoEvento.SelectedIndex = 0; 
					break;
				case "A Tiempo": 
					VentanaActualizarViajes.comTipoEvento.SelectedIndex = 1; 
					break;
				case "Retrasado": 
					VentanaActualizarViajes.comTipoEvento.SelectedIndex = 1; 
					break;
				case "Completado": 
					VentanaActualizarViajes.comTipoEvento.SelectedIndex = 3; 
					break;
				case "Detenido": 
					VentanaActualizarViajes.comTipoEvento.SelectedIndex = 2; 
					break;
				case "Cancelado": 
					VentanaActualizarViajes.comTipoEvento.SelectedIndex = 3; 
					break;
				case "Active": 
					VentanaActualizarViajes.comTipoEvento.SelectedIndex = 0; 
					break;
				case "On Going": 
					VentanaActualizarViajes.comTipoEvento.SelectedIndex = 1; 
					break;
				case "Delayed": 
					VentanaActualizarViajes.comTipoEvento.SelectedIndex = 1; 
					break;
				case "Completed": 
					VentanaActualizarViajes.comTipoEvento.SelectedIndex = 3; 
					break;
				case "Stopped": 
					VentanaActualizarViajes.comTipoEvento.SelectedIndex = 2; 
					break;
				case "Canceled": 
					VentanaActualizarViajes.comTipoEvento.SelectedIndex = 3; 
					break;
			}

			VentanaActualizarViajes.ShowDialog();
			// No command is sent unless the dialog reports "OK". The dialog's values come back
			// through GlobalVariable1, 3 and 4.
			if (GlobalClass.GlobalVariable2 == "OK")
			{
				if (GlobalClass.Idioma == "Spanish")
				{
					lblAcciones.Text = DateTime.Now.ToString() + ": Solicitando actualizacion de viaje...";
				}
				else
				{
					lblAcciones.Text = DateTime.Now.ToString() + ": Requesting Trip update...";
				}

				// The UTM fields are trip ID, unit ID, the three dialog values, one empty field
				// and seven "-1" fields, each followed by '|'.
				strComando = "UTM|";
				strComando = strComando + dgGridViewViajes["ViajeID", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString().Trim() + "|";
				strComando = strComando + dgGridViewViajes["UnitID", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString().Trim() + "|";
				strComando = strComando + GlobalClass.GlobalVariable1 + "|";
				strComando = strComando + GlobalClass.GlobalVariable3 + "|";
				strComando = strComando + GlobalClass.GlobalVariable4 + "|";
				// This adds the empty field that follows GlobalVariable4.
				strComando += "|";
				strComando += "-1|";
				strComando += "-1|";
				strComando += "-1|";
				strComando += "-1|";
				strComando += "-1|";
				strComando += "-1|";
				strComando += "-1|";
				if (objWinsock.CtlState == 7)
				{
					objWinsock.SendData(strComando);

					dgGridViewViajes["Alarmas", dgGridViewViajes.SelectedCells[0].RowIndex].Style.BackColor = Clases.Colores.bg_success;
					dgGridViewViajes["Alarmas", dgGridViewViajes.SelectedCells[0].RowIndex].Value = "";
					dgGridViewViajes["BanderaAlarma", dgGridViewViajes.SelectedCells[0].RowIndex].Style.BackColor = Clases.Colores.bg_success;
					dgGridViewViajes["BanderaAlarma", dgGridViewViajes.SelectedCells[0].RowIndex].Value = "NO"; 
					dgGridViewViajes["Icono", dgGridViewViajes.SelectedCells[0].RowIndex].Value = "";
					dgGridViewViajes["Icono", dgGridViewViajes.SelectedCells[0].RowIndex].Style.BackColor = Clases.Colores.bg_success; 

					// After the selected row's alarm cells are cleared, every row is checked
					// again. The alert panel stays visible only while some row still has
					// BanderaAlarma "1".
					Alertas = false;
					for (short x = 0; x <= dgGridViewViajes.RowCount - 1; x++)
					{
						if (dgGridViewViajes["BanderaAlarma", x].Value.ToString() == "1")
						{
							Alertas = true;
							break;
						}
					}
					if (Alertas)
					{
						panelAlertas.Visible = true;
					}
					else
					{
						panelAlertas.Visible = false;
					}
				}
			}

			Cursor.Current = Cursors.Default;
		}	

		/// <summary>
		/// Only a double click in column 0 opens the update dialog, through the same handler as the
		/// button, and only when the grid has rows.
		/// </summary>
		private void dgGridViewViajes_CellContentDoubleClick(System.Object eventSender, System.Windows.Forms.DataGridViewCellEventArgs eventArgs)
		{
			if (dgGridViewViajes.RowCount > 0)
			{
				if (eventArgs.ColumnIndex == 0)
				{
					cmdActualizarEstatusViaje_Click(null, null);
				}
			}
		}

		/// <summary>
		/// Every row is made visible first, so each call filters from scratch. A non-empty text
		/// filter takes precedence: it returns before the group, status and unit filters are
		/// applied.
		/// </summary>
		private void FiltrarViajes()
		{
			// The count starts at RowCount and drops by one per hidden row, so the label shows how
			// many rows are still visible.
			CantidadViajesVisibles = dgGridViewViajes.RowCount;
			for (int x = 0; x <= dgGridViewViajes.RowCount - 1; x++)
			{
				dgGridViewViajes.Rows[x].Visible = true;
			}


			if (txtValorFiltro.Text != "")
			{
				string strCampo = "";
				switch (comCampoFiltro.Text)
				{
					case "ID Viaje": 
						strCampo = "ViajeID"; 
						break;
					case "No. de Viaje": 
						strCampo = "NoViaje"; 
						break;
					case "Descripcion del Viaje": 
						strCampo = "Descripcion"; 
						break;
					case "No. Economico": 
						strCampo = "NumeroEconomico"; 
						break;
					case "Origen": 
						strCampo = "Origen"; 
						break;
					case "Destino": 
						strCampo = "Destino"; 
						break;
				}
				if (strCampo != "")
				{
					for (short x = 0; x <= dgGridViewViajes.RowCount - 1; x++)
					{
						// The match is a case-insensitive substring test: the cell is trimmed and
						// upper-cased and the filter is upper-cased but not trimmed. A filter of
						// "abc" keeps a row whose field is " XABCY ".
						if (! dgGridViewViajes[strCampo, x].Value.ToString().Trim().ToUpper().Contains(txtValorFiltro.Text.ToUpper()))
						{
							dgGridViewViajes.Rows[x].Visible = false;
							CantidadViajesVisibles--;
						}
					}
				}
				// If the selected field label is not in the switch, no row is hidden and the label
				// shows the full count.
				lblNoRegistros.Text = CantidadViajesVisibles.ToString() + " viajes";
				return;
			}
			else
			{
				// With every status box ticked, the first group selected and no filtered units,
				// nothing would be hidden, so the full count is shown without scanning the rows.
				if (chkSinIniciar.Checked && chkATiempo.Checked && chkCompletado.Checked && chkCancelado.Checked && chkRetrasados.Checked && chkRetrasados25.Checked && comGrupo.SelectedIndex == 0)
				{
					if (GlobalClass.UnidadesFiltradas == null || GlobalClass.UnidadesFiltradas.Count == 0)
					{
						lblNoRegistros.Text = CantidadViajesVisibles.ToString() + " viajes";
						return;
					}
				}
				// Because all rows were just made visible, each group mismatch hides a row and
				// lowers the count exactly once.
				for (int x = 0; x <= dgGridViewViajes.RowCount - 1; x++)
				{
					if (comGrupo.SelectedIndex != -1 && comGrupo.SelectedIndex != 0)
					{
						if (dgGridViewViajes["GrupoUnidad", x].Value.ToString().Trim() != comGrupo.Text.Trim())
						{
							dgGridViewViajes.Rows[x].Visible = false;
							CantidadViajesVisibles--;
						}
					}
				}
				// Statuses not listed in the switch are never hidden by this pass.
				for (int x = 0; x <= dgGridViewViajes.RowCount - 1; x++)
				{
					bool blnQuitar = false;
					switch (dgGridViewViajes["Status", x].Value.ToString())
					{
						case "Sin Iniciar": 
							if (!chkSinIniciar.Checked)
							{ 
								blnQuitar = true;
							} 
							break;
						case "A Tiempo": 
							if (! chkATiempo.Checked)
							{
								blnQuitar = true;
							} 
							break;
						case "Retrasado": 
							// A delayed trip is hidden by chkRetrasados when RetrasoViajeFila
							// reports Mayor, and by chkRetrasados25 when it reports Menor.
							if (! chkRetrasados.Checked && RetrasoViajeFila(x) == RetrasoViaje.Mayor)
							{
								blnQuitar = true;
							}
							if (! chkRetrasados25.Checked && RetrasoViajeFila(x) == RetrasoViaje.Menor)
							{
								blnQuitar = true;
							} 
							break;
						case "Completado": 
							if (! chkCompletado.Checked)
							{
								blnQuitar = true;
							} 
							break;
						case "Cancelado": 
							if (! chkCancelado.Checked)
							{
								blnQuitar = true;
							} 
							break;
						case "Active": 
							if (! chkSinIniciar.Checked)
							{ 
								blnQuitar = true;
							} 
							break;
						case "On Going": 
							if (! chkATiempo.Checked)
							{
								blnQuitar = true;
							} 
							break;
						case "Delayed": 
							if (! chkRetrasados.Checked && RetrasoViajeFila(x) == RetrasoViaje.Mayor)
							{
								blnQuitar = true;
							}
							if (! chkRetrasados25.Checked && RetrasoViajeFila(x) == RetrasoViaje.Menor)
							{
								blnQuitar = true;
							} 
							break;
						case "Completed": 
							if (! chkCompletado.Checked)
							{
								blnQuitar = true;
							} 
							break;
						case "Canceled": 
							if (! chkCancelado.Checked)
							{
								blnQuitar = true;
							} 
							break;
					}
					// The Visible test stops a row already hidden by the group filter from being
					// counted twice.
					if (blnQuitar && dgGridViewViajes.Rows[x].Visible)
					{
						dgGridViewViajes.Rows[x].Visible = false;
						CantidadViajesVisibles--;
					}
				}

				// When units were filtered, each visible row whose UnitID, parsed as an int,
				// matches no unit in the list is hidden. The UnitID cell must hold an integer, or
				// int.Parse throws.
				if (GlobalClass.UnidadesFiltradas != null && GlobalClass.UnidadesFiltradas.Count > 0)
				{
					bool encontroUnidad = false;

					for (int j = 0; j <= dgGridViewViajes.RowCount - 1; j++)
					{
						foreach (Unidad unidad in GlobalClass.UnidadesFiltradas)
						{
							// The flag is reset for each unit and the loop breaks on the first
							// match, so after the loop it tells whether any unit matched.
							encontroUnidad = false;
							if (int.Parse(dgGridViewViajes["UnitID", j].Value.ToString()) == unidad.UnitID)
							{
								encontroUnidad = true;
								break;
							}
						}
						if (!encontroUnidad && dgGridViewViajes.Rows[j].Visible)
						{
							dgGridViewViajes.Rows[j].Visible = false;
							CantidadViajesVisibles--;
						}
					}
				}
			}
			lblNoRegistros.Text = CantidadViajesVisibles.ToString() + " viajes";
		}

		private void comGrupo_SelectedIndexChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			FiltrarViajes();
		}

		/// <summary>
		/// Toggles the selected trip between "A" and "M" in EnvioNotificaciones. The ETM command
		/// carries "0" when leaving "A" and "1" otherwise. The cell and the button text change only
		/// if the command was sent.
		/// </summary>
		private void cmdCambiarTipoMonitoreo_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (dgGridViewViajes.SelectedCells.Count == 0)
			{
				return;
			}
			if (dgGridViewViajes["EnvioNotificaciones", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString().Trim() == "A")
			{
				strComando = "ETM|"; //envio tipo monitoreo
				strComando = strComando + dgGridViewViajes["ViajeID", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString().Trim() + "|";
				strComando += "0|";
				// The mask sent here is fixed at 40 '1' characters, whatever the trip's own mask
				// holds.
				strComando += "1111111111111111111111111111111111111111|";
				if (objWinsock.CtlState == 7)
				{
					objWinsock.SendData(strComando);

					dgGridViewViajes["EnvioNotificaciones", dgGridViewViajes.SelectedCells[0].RowIndex].Value = "M";
					cmdCambiarTipoMonitoreo.Text = "Monitoreo Automatico";
				}
			}
			else
			{
				//mandamos al server que el tipo de monitoreo es automatico
				strComando = "ETM|"; //envio tipo monitoreo
				strComando = strComando + dgGridViewViajes["ViajeID", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString().Trim() + "|";
				strComando += "1|";
				strComando += "1111111111111111111111111111111111111111|";
				if (objWinsock.CtlState == 7)
				{
					objWinsock.SendData(strComando);

					dgGridViewViajes["EnvioNotificaciones", dgGridViewViajes.SelectedCells[0].RowIndex].Value = "A";
					cmdCambiarTipoMonitoreo.Text = "Monitoreo Manual";
				}
			}
		}

		/// <summary>
		/// The button caption names the mode it would switch to: "Monitoreo Manual" for a trip in
		/// "A", "Monitoreo Automatico" for any other value.
		/// </summary>
		private void dgGridViewViajes_SelectionChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (dgGridViewViajes.SelectedCells.Count > 0)
			{
				// A null EnvioNotificaciones cell leaves the button caption unchanged.
				if (dgGridViewViajes["EnvioNotificaciones", dgGridViewViajes.SelectedCells[0].RowIndex].Value != null)
				{
					if (dgGridViewViajes["EnvioNotificaciones", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString() == "A")
					{
						cmdCambiarTipoMonitoreo.Text = "Monitoreo Manual";
					}
					else
					{
						cmdCambiarTipoMonitoreo.Text = "Monitoreo Automatico";
					}
				}
			}
		}
	}
}
