/*
 * Filters the detailed history grid by event type, finds a trip's vehicle on the map, and builds
 * and sends remote door, piston and shutdown commands over the Winsock connection. The command
 * paths share the form fields strComando, MyThread and objWinsock, and the GlobalClass password
 * fields. The password-protected commands first clear PasswordComandoRemoto and show
 * frmPasswordComandoRemoto modally. They go on only if the dialog left a non-empty password, which
 * is then passed through Function.EncryptV1. Sends are guarded by checks that objWinsock.CtlState
 * equals 7. The command log grid dgGridViewCommands gets a time-stamped row and is scrolled to its
 * last row.
 */
using AxMSWinsockLib;
using SyraRen.NET;
using SyraRen.NET.Clases;
using System;
using System.Resources;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZedGraph;

namespace SyraRen.NET
{
	public partial class frmMainMenu : Form
	{
		private void VentanaDetallesHistorial_comFiltroHistorial_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Every row is made visible again first, so a filter chosen earlier does not keep
			// hiding rows once the selection changes.
			Cursor.Current = Cursors.WaitCursor;
			DataGridView grid = VentanaDetallesHistorial.dgGridViewDetallado;
			for (int c = 0; c <= grid.RowCount - 1; c++)
			{
				grid.Rows[c].Visible = true;
			}

			string filtro = VentanaDetallesHistorial.comFiltroHistorial.Text;
			string columna = null;
			string valor = null;
			bool porBandera = false;

			// Each label sets either a column plus an exact value to match, or a flag column where
			// any value other than "0" counts as a hit. A label not listed here leaves columna
			// null, so every row stays visible.
			switch (filtro)
			{
				case "In Yard":
				case "Loading Started":
				case "Loading Complete":
				case "To Job":
				case "Arrive to Job":
				case "Pouring":
				case "Washing":
				case "To Plant":
				case "Out of Service":
					columna = "Estatus2Desc";
					valor = filtro;
					break;
				case "Ignicion ON": columna = "ReasonCode"; valor = "69"; break;
				case "Ignicion OFF": columna = "ReasonCode"; valor = "53"; break;
				case "Apertura de Puerta": columna = "ReasonCode"; valor = "64"; break;
				case "Cerrado de Puerta": columna = "ReasonCode"; valor = "48"; break;
				case "Exceso de Velocidad": columna = "OverSpeed"; porBandera = true; break;
				case "Inmovilizador": columna = "Inmovilizer"; porBandera = true; break;
				case "Boton de Panico": columna = "PanicButton"; porBandera = true; break;
				case "Activacion de Sensor": columna = "ReasonCode"; valor = "65"; break;
				case "Desactivacion de Sensor": columna = "ReasonCode"; valor = "49"; break;
				case "Extraccion de Combustible": columna = "GasOUTHistorial"; porBandera = true; break;
				case "Carga de Combustible": columna = "GasINHistorial"; porBandera = true; break;
				case "Temperatura Maxima": columna = "MaxTempHistorial"; porBandera = true; break;
				case "Temperatura Minima": columna = "MinTempHistorial"; porBandera = true; break;
				case "Apertura de Tanque": columna = "TaponHistorial"; porBandera = true; break;
				case "Fatiga": columna = "ReasonCode"; valor = "117"; break;
				case "Violacion NOM-087": columna = "ReasonCode"; valor = "128"; break;
				case "Fumando Cigarro": columna = "ReasonCode"; valor = "135"; break;
				case "Uso Celular": columna = "ReasonCode"; valor = "133"; break;
				case "Obstruccion Sensor / Camara": columna = "ReasonCode"; valor = "119"; break;
				case "Frenado Brusco": columna = "ReasonCode"; valor = "81"; break;
				case "Aceleron": columna = "ReasonCode"; valor = "80"; break;
				case "Conduccion Agresiva Curva": columna = "ReasonCode"; valor = "84"; break;
				case "Advertencia de Colision": columna = "ReasonCode"; valor = "101"; break;
				case "Abandono de Carril": columna = "ReasonCode"; valor = "83"; break;
				case "Deteccion de Distraccion": columna = "ReasonCode"; valor = "118"; break;
				case "Ignicion Habilitada": columna = "ReasonCode"; valor = "159"; break;
				case "Ignicion Deshabilitada": columna = "ReasonCode"; valor = "160"; break;
				case "Cobertura GSM Baja": columna = "ReasonCode"; valor = "161"; break;
			}

			if (columna != null)
			{
				// Each row in the chosen column must hold a non-null value, because
				// Value.ToString() is called on it directly.
				for (int i = 0; i <= grid.RowCount - 1; i++)
				{
					if (porBandera)
					{
						// Flag values are compared untrimmed, so only the exact string "0" hides a
						// row; " 0" would stay visible.
						if (grid[columna, i].Value.ToString() == "0")
						{
							grid.Rows[i].Visible = false;
						}
					}
					else if (grid[columna, i].Value.ToString().Trim() != valor)
					{
						grid.Rows[i].Visible = false;
					}

					// For the panic filter, a row whose ReasonCode is "70" is forced visible even
					// when its PanicButton flag is "0" and the check above hid it.
					if (filtro == "Boton de Panico" && grid["ReasonCode", i].Value.ToString() == "70")
					{
						grid.Rows[i].Visible = true;
					}
				}
			}

			// Both deletion scripts run before GraficarHistorial, in this order, once the row
			// visibility is final.
			executeScript("deleteAllHistory", new object[] { });
			executeScript("deleteAllHistoryGrupo", new object[] { });
			GraficarHistorial();
			Cursor.Current = Cursors.Default;
		}

		private async void AbrirPuertaLanlatix()
		{
			// The state is checked before the password dialog, so nothing is asked for or logged
			// while the control is not in state 7.
			if (objWinsock.CtlState == 7)
			{
				// Clearing the shared password first means an unchanged empty value after the
				// dialog is read as a cancel.
				GlobalClass.PasswordComandoRemoto = "";
				frmPasswordComandoRemoto ventanaPassword = new frmPasswordComandoRemoto();
				ventanaPassword.ShowDialog();
				if (GlobalClass.PasswordComandoRemoto != "")
				{
					dgGridViewCommands.Rows.Add();
					dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
					dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = strUnidadSeleccionada + ": Solicitando apertura de puerta...";
					try
					{
						dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
					}
					catch
					{
					}

					// The fixed-width layout is "ION", unit padded to 6, user ID to 10, password
					// to 10, encrypted password to 10, five spaces, then PC name to 20. For
					// example, unit "123" becomes "   123". PadLeft never cuts a longer value, so
					// an overlong field shifts every later field.
					GlobalClass.PasswordComandoRemotoEncriptado = Function.EncryptV1(GlobalClass.PasswordComandoRemoto);
					strComando = "ION" + strUnidadSeleccionada.PadLeft(6, ' ');
					strComando += Usuario.UserID.PadLeft(10, ' ');
					strComando += Usuario.Password.PadLeft(10, ' ');
					strComando += GlobalClass.PasswordComandoRemotoEncriptado.PadLeft(10, ' ');
					strComando += "     ";
					strComando += GlobalClass.NombrePC.PadLeft(20, ' ');
					if (objWinsock.CtlState == 7)
					{
						objWinsock.SendData(strComando);
					}

					// The IOF frame has the same fields as ION but no five-space block between the
					// encrypted password and the PC name.
					GlobalClass.PasswordComandoRemotoEncriptado = Function.EncryptV1(GlobalClass.PasswordComandoRemoto);
					strComando = "IOF";
					strComando += strUnidadSeleccionada.PadLeft(6, ' ');
					strComando += Usuario.UserID.PadLeft(10, ' ');
					strComando += Usuario.Password.PadLeft(10, ' ');
					strComando += GlobalClass.PasswordComandoRemotoEncriptado.PadLeft(10, ' ');
					strComando += GlobalClass.NombrePC.PadLeft(20, ' ');
					objWinsock.SendData(strComando);

					// The await resumes on the UI thread, which the method runs on, so the form
					// stays responsive for these 4000 ms before the second ION is sent.
					await Task.Delay(4000);

					strComando = "ION";
					strComando += strUnidadSeleccionada.PadLeft(6, ' ');
					strComando += Usuario.UserID.PadLeft(10, ' ');
					strComando += Usuario.Password.PadLeft(10, ' ');
					strComando += GlobalClass.PasswordComandoRemotoEncriptado.PadLeft(10, ' ');
					strComando += "     ";
					strComando += GlobalClass.NombrePC.PadLeft(20, ' ');
					objWinsock.SendData(strComando);
				}
			}
		}

		private void mnuAbrirPuerta_Click(object sender, EventArgs e)
		{
			// The new thread only marshals AbrirPuertaLanlatix back onto the UI thread through
			// Invoke. The dialog and grid work therefore run on the UI thread, while this handler
			// returns at once.
			MyThread = new Thread(new ThreadStart(() => Invoke(new MethodInvoker(AbrirPuertaLanlatix))));
			MyThread.Start();
		}

		private void cmdMapa_Click(object sender, EventArgs e)
		{
			DataGridView viajes = VentanaMonitoreoViajes.dgGridViewViajes;
			// The guard requires a selected cell and a non-null UnitID in that row before any
			// vehicle row is read.
			if (viajes.RowCount > 0 && viajes.SelectedCells.Count > 0 && viajes["UnitID", viajes.SelectedCells[0].RowIndex].Value != null)
			{
				for (int c = 0; c <= dgGridViewVehicles.RowCount - 1; c++)
				{
					// The search compares string forms of the IDs and stops at the first matching
					// vehicle row. It makes that row visible, selects it and scrolls to it, sets
					// chkCenterVehicle, then passes the row's ID, number and start coordinates to
					// AislarUnidad with "0".
					if (viajes["UnitID", viajes.SelectedCells[0].RowIndex].Value.ToString() == dgGridViewVehicles["Vehicle_ID", c].Value.ToString())
					{
						dgGridViewVehicles.Rows[c].Visible = true;
						dgGridViewVehicles.Rows[c].Selected = true;
						dgGridViewVehicles.FirstDisplayedScrollingRowIndex = c;
						chkCenterVehicle.Checked = true;
						AislarUnidad(dgGridViewVehicles["Vehicle_ID", c].Value.ToString(), dgGridViewVehicles["NumeroEconomico", c].Value.ToString(), dgGridViewVehicles["LatitudeInicio", c].Value.ToString(), dgGridViewVehicles["LongitudeInicio", c].Value.ToString(), "0");
						return;
					}
				}
			}
		}

		private void cmdActivarPistonSMS_Click(object sender, EventArgs e)
		{
			strMsg = "An SMS will be sent applying an additional cost.\nThis option will open the door for the cargo sendindg a SMS.\nARE YOU SURE YOU WANT TO CONTINUE ?";
			// The request timer is stopped before the confirmation and password dialogs and is not
			// restarted in this handler.
			timerRequestData.Stop();
			if (GlobalClass.Idioma == "Spanish")
			{
				strMsg = "Se enviara un SMS que aplica un costo adicional.\nEsta opcion abrira la puerta de la carga enviando un SMS.\nESTA SEGURO QUE DESEA CONTINUAR ?";
			}

			GlobalClass.PasswordComandoRemoto = "";
			if (MessageBox.Show(strMsg, "Warning!!", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
			{
				frmPasswordComandoRemoto ventanaPassword = new frmPasswordComandoRemoto();
				ventanaPassword.ShowDialog();
			}
			else
			{
				return;
			}

			// Both a cancelled confirmation and an empty or null password end the handler here, so
			// the button stays enabled on those paths.
			if (GlobalClass.PasswordComandoRemoto == null || GlobalClass.PasswordComandoRemoto == "")
			{
				return;
			}

			GlobalClass.PasswordComandoRemotoEncriptado = Function.EncryptV1(GlobalClass.PasswordComandoRemoto);
			// Unlike the ION frames, DON is pipe-delimited: unit, user ID, password, encrypted
			// password, the flag "0", then PC name, each followed by "|".
			strComando = "DON|";
			strComando = strComando + comVehiculosComandos.Text + "|";
			strComando = strComando + Usuario.UserID + "|";
			strComando = strComando + Usuario.Password + "|";
			strComando = strComando + GlobalClass.PasswordComandoRemotoEncriptado + "|";
			strComando += "0|";
			strComando = strComando + GlobalClass.NombrePC + "|";
			if (objWinsock.CtlState == 7)
			{
				objWinsock.SendData(strComando);
				try
				{
					dgGridViewCommands.Rows.Add();
					dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
					dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Solicitando apertura de puerta...";
				}
				catch
				{
				}

				// The unit text is copied before the thread starts, so EnviarDOF gets the value
				// shown when the command was sent, even if the combo box changes later.
				string unidadDOF = comVehiculosComandos.Text;
				MyThread = new Thread(new ThreadStart(() =>
				{
					EnviarDOF(unidadDOF, "0");
				}));
				MyThread.Start();
				try
				{
					dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
				}
				catch
				{
				}
			}

			// The button is disabled whenever a password was given, even if the socket was not in
			// state 7 and nothing was sent.
			cmdActivarPistonSMS.Enabled = false;
		}

		private void cmdActivarPistonTCP_Click(object sender, EventArgs e)
		{
			// The TCP variant leaves the encrypted-password field empty and sends the flag "1" in
			// place of the SMS variant's "0". It uses no password dialog.
			strComando = "DON|";
			strComando = strComando + comVehiculosComandos.Text + "|";
			strComando = strComando + Usuario.UserID + "|";
			strComando = strComando + Usuario.Password + "|";
			strComando += "|";
			strComando += "1|";
			strComando = strComando + GlobalClass.NombrePC + "|";
			if (objWinsock.CtlState == 7)
			{
				// Encontrado serves as a send/no-send switch. It becomes true only when the
				// matching vehicle has no UltimoDON stamp yet, or when its stamp is more than 10
				// seconds old. In both cases the stamp is reset to now.
				Encontrado = false;
				MinutosUltimaLocalizacion = 0.0;
				for (int c = 0; c <= dgGridViewVehicles.RowCount - 1; c++)
				{
					if (dgGridViewVehicles["Vehicle_ID", c].Value.ToString() == comVehiculosComandos.Text)
					{
						if (dgGridViewVehicles["UltimoDON", c].Value != null)
						{
							// The stamp is parsed from its string form. MinutosUltimaLocalizacion
							// actually holds elapsed seconds: a stamp 5 seconds old gives 5, which
							// is not above 10, so nothing is sent.
							DiferenciaHoras = DateTime.Now.Subtract(DateTime.Parse(dgGridViewVehicles["UltimoDON", c].Value.ToString()));
							MinutosUltimaLocalizacion = DiferenciaHoras.TotalSeconds;
						}
						else
						{
							Encontrado = true;
							dgGridViewVehicles["UltimoDON", c].Value = DateTime.Now;
						}

						if (MinutosUltimaLocalizacion > 10.0)
						{
							Encontrado = true;
							dgGridViewVehicles["UltimoDON", c].Value = DateTime.Now;
						}
						break;
					}
				}

				// A unit that is missing from dgGridViewVehicles leaves Encontrado false, so no
				// command is sent for it.
				if (Encontrado)
				{
					objWinsock.SendData(strComando);
					dgGridViewCommands.Rows.Add();
					dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
					dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Solicitando apertura de puerta...";
					string unidadDOF = comVehiculosComandos.Text;
					MyThread = new Thread(new ThreadStart(() =>
					{
						EnviarDOF(unidadDOF, "1");
					}));
					MyThread.Start();
					try
					{
						dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
					}
					catch
					{
					}
				}
			}
		}

		private void cmdApagarUnidadAislada_Click(object sender, EventArgs e)
		{
			// The unit comes from the clicked item's Tag with "ID:" removed and whitespace
			// trimmed; a Tag of "ID: 1042" gives "1042".
			string unidad = ((ToolStripItem)sender).Tag.ToString().Replace("ID:", "").Trim();
			strMsg = "This option will turn the vehicle OFF, this is extremaly dangerous\nespecialy if the vehicle is on move. It is recommended you first ensure\nthe vehicle is not moving before procced with this command!!.\nARE YOU SURE YOU WANT TO CONTINUE ?";
			// Live monitoring is stopped before the warning and restarted at the end on every
			// path, including a "No" answer or an empty password.
			DetenerMonitoreoVivo();
			if (GlobalClass.Idioma == "Spanish")
			{
				strMsg = "Esta opcion apagara el vehiculo, esto es extremadamente peligroso\nespecialmente si el vehiculo esta en movimiento. Es recomendable que primero se asegure\nque el vehiculo no este en movimiento antes de proceder con este comando!!.\nESTA SEGURO QUE DESEA CONTINUAR ?";
			}

			if (MessageBox.Show(strMsg, "Warning!!", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
			{
				GlobalClass.PasswordComandoRemoto = "";
				frmPasswordComandoRemoto ventanaPassword = new frmPasswordComandoRemoto();
				// These controls are shown only for this command, so the dialog can also collect
				// the speed that is read from GlobalClass.VelocidadApagado below.
				ventanaPassword.chkVelocidadApagado.Visible = true;
				ventanaPassword.label1.Visible = true;
				ventanaPassword.txtVelocidadApagado.Visible = true;
				ventanaPassword.ShowDialog();
				if (GlobalClass.PasswordComandoRemoto != "")
				{
					dgGridViewCommands.Rows.Add();
					dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
					if (GlobalClass.Idioma == "Spanish")
					{
						dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = unidad + ": Solicitud de APAGADO de vehiculo...";
					}
					else
					{
						dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = unidad + ": TURN OFF !! Vehicle Requested...";
					}

					try
					{
						dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
					}
					catch
					{
					}

					GlobalClass.PasswordComandoRemotoEncriptado = Function.EncryptV1(GlobalClass.PasswordComandoRemoto);
					strComando = "ION" + unidad.PadLeft(6, ' ');
					strComando += Usuario.UserID.PadLeft(10, ' ');
					strComando += Usuario.Password.PadLeft(10, ' ');
					strComando += GlobalClass.PasswordComandoRemotoEncriptado.PadLeft(10, ' ');
					// The five-character slot that holds spaces in the door-opening ION frame
					// carries the shutdown speed here, padded to width 5.
					strComando += GlobalClass.VelocidadApagado.PadLeft(5, ' ');
					strComando += GlobalClass.NombrePC.PadLeft(20, ' ');
					if (objWinsock.CtlState == 7)
					{
						objWinsock.SendData(strComando);
					}
				}
			}

			IniciarMonitoreoVivo();
		}
	}
}
