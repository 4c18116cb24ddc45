using System;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace SyraRen.NET
{
	public partial class frmMonitoreoViajes : Form
	{
		private void cmdIniciarViaje_Click(object sender, EventArgs e)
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
			if (dgGridViewViajes["Status", dgGridViewViajes.SelectedCells[0].RowIndex].Value != null && Operators.CompareString(dgGridViewViajes["Status", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString(), "Sin Iniciar", TextCompare: false) != 0 && Operators.CompareString(dgGridViewViajes["Status", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString(), "Active", TextCompare: false) != 0 && Operators.CompareString(dgGridViewViajes["Status", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString(), "A Tiempo", TextCompare: false) != 0 && Operators.CompareString(dgGridViewViajes["Status", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString(), "On Going", TextCompare: false) != 0 && Operators.CompareString(dgGridViewViajes["Status", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString(), "Retrasado", TextCompare: false) != 0 && Operators.CompareString(dgGridViewViajes["Status", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString(), "Delayed", TextCompare: false) != 0)
			{
				if (Operators.CompareString(GlobalClass.Idioma, "Spanish", TextCompare: false) == 0)
				{
					MessageBox.Show("No se puede iniciar el viaje seleccionado con el estatus actual", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
				else
				{
					MessageBox.Show("Selected trip can't be started with the actual status", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
				return;
			}
			if (dgGridViewViajes["Status", dgGridViewViajes.SelectedCells[0].RowIndex].Value != null && (Operators.CompareString(dgGridViewViajes["Status", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString(), "A Tiempo", TextCompare: false) == 0 || Operators.CompareString(dgGridViewViajes["Status", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString(), "On Going", TextCompare: false) == 0 || Operators.CompareString(dgGridViewViajes["Status", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString(), "Retrasado", TextCompare: false) == 0 || Operators.CompareString(dgGridViewViajes["Status", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString(), "Delayed", TextCompare: false) == 0) && MessageBox.Show("Este viaje ya esta iniciado, si continua se ajustara la fecha y hora de inicio del viaje, desea continuar?", "Advertencia", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
			{
				return;
			}
			GlobalClass.ComentariosViajeResultado = "";
			GlobalClass.ComentariosViaje = "";
			using (frmComentariosViajes frmComentarios = new frmComentariosViajes
			{
				Text = dgGridViewViajes["ViajeID", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString().Trim() + " - " + dgGridViewViajes["Descripcion", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString().Trim(),
				lblAccion = 
				{
					Text = "Iniciar"
				}
			})
			{
				frmComentarios.ShowDialog();
			}
			if (Operators.CompareString(GlobalClass.ComentariosViajeResultado, "OK", TextCompare: false) == 0)
			{
				if (Operators.CompareString(GlobalClass.Idioma, "Spanish", TextCompare: false) == 0)
				{
					lblAcciones.Text = DateTime.Now.ToString() + ": Solicitando inicio de de viaje...";
				}
				else
				{
					lblAcciones.Text = DateTime.Now.ToString() + ": Requesting Trip start...";
				}
				strComando = "TSR|";
				strComando = strComando + dgGridViewViajes["ViajeID", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString().Trim() + "|";
				strComando = strComando + (GlobalClass.ComentariosViaje ?? "").Replace("|", " ") + "|";
				if (objWinsock.CtlState == 7)
				{
					objWinsock.SendData(strComando);
				}
				else
				{
					MessageBox.Show((Operators.CompareString(GlobalClass.Idioma, "Spanish", TextCompare: false) == 0) ? "No hay conexion con el servidor, intente de nuevo" : "No connection to server, try again", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
			Cursor.Current = Cursors.Default;
		}

		private void objWinsock_Error(object sender, AxMSWinsockLib.DMSWinsockControlEvents_ErrorEvent e)
		{
			if (objWinsock.CtlState != 7)
			{
				timerReconectar.Start();
				panelError.Visible = true;
				IntentosConexion = 4;
				if (Operators.CompareString(GlobalClass.Idioma, "Spanish", TextCompare: false) == 0)
				{
					lblEstatus.Text = "Desconectado";
				}
				else
				{
					lblEstatus.Text = "Disconnected";
				}
			}
		}

		private void timerReconectar_Tick(object sender, EventArgs e)
		{
			if (objWinsock.CtlState == 9 || objWinsock.CtlState == 8)
			{
				if (Operators.CompareString(GlobalClass.Idioma, "Spanish", TextCompare: false) == 0)
				{
					lblAcciones.Text = DateTime.Now.ToString() + ": Intentando conexion TCP...";
				}
				else
				{
					lblAcciones.Text = DateTime.Now.ToString() + ": Trying TCP connection...";
				}
				objWinsock.Close();
				objWinsock.Connect(GlobalClass.IPServidor, GlobalClass.PuertoTCP);
			}
			if (objWinsock.CtlState == 7)
			{
				timerReconectar.Stop();
				panelError.Visible = false;
			}
		}

		private void timerEstatusSocket_Tick(object sender, EventArgs e)
		{
			string text = "Desconocido";
			string text2 = "Desconocido";
			switch (objWinsock.CtlState)
			{
			case 0:
				text = "Closed";
				text2 = "cerrada...";
				break;
			case 1:
				text = "Open";
				text2 = "abierta...";
				break;
			case 2:
				text = "Listening";
				text2 = "en espera...";
				break;
			case 3:
				text = "Connection pending";
				text2 = "conexion pendiente...";
				break;
			case 4:
				text = "Resolving host";
				text2 = "resolviendo host...";
				break;
			case 5:
				text = "Host resolved";
				text2 = "host encontrado...";
				break;
			case 6:
				text = "Conectando...";
				text2 = "Conectando...";
				break;
			case 7:
				text = "Conectado";
				text2 = "conectado!!";
				break;
			case 8:
				text = "Peer is closing the connection";
				text2 = "cerrando la conexion...";
				break;
			case 9:
				text = "Error";
				text2 = "Error!!";
				break;
			}
			lblEstatus.Text = text;
			lblMensajeError.Text = "Problemas con la conexion, " + text2;
		}

		private void objWinsock_CloseEvent(object sender, EventArgs e)
		{
			timerReconectar.Start();
			panelError.Visible = true;
			IntentosConexion = 4;
			if (Operators.CompareString(GlobalClass.Idioma, "Spanish", TextCompare: false) == 0)
			{
				lblEstatus.Text = "Desconectado";
			}
			else
			{
				lblEstatus.Text = "Disconnected";
			}
		}

		private void cmdTerminarViaje_Click(object sender, EventArgs e)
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
			if (dgGridViewViajes["Status", dgGridViewViajes.SelectedCells[0].RowIndex].Value != null && (Operators.CompareString(dgGridViewViajes["Status", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString(), "Sin Iniciar", TextCompare: false) == 0 || Operators.CompareString(dgGridViewViajes["Status", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString(), "Active", TextCompare: false) == 0 || Operators.CompareString(dgGridViewViajes["Status", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString(), "Cancelado", TextCompare: false) == 0 || Operators.CompareString(dgGridViewViajes["Status", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString(), "Canceled", TextCompare: false) == 0 || Operators.CompareString(dgGridViewViajes["Status", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString(), "Completado", TextCompare: false) == 0 || Operators.CompareString(dgGridViewViajes["Status", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString(), "Completed", TextCompare: false) == 0))
			{
				if (Operators.CompareString(GlobalClass.Idioma, "Spanish", TextCompare: false) == 0)
				{
					MessageBox.Show("No se puede terminar el viaje seleccionado con el estatus actual", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
				else
				{
					MessageBox.Show("Selected trip can't be ended with the actual status", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
				return;
			}
			GlobalClass.ComentariosViajeResultado = "";
			GlobalClass.ComentariosViaje = "";
			using (frmComentariosViajes frmComentarios = new frmComentariosViajes
			{
				Text = dgGridViewViajes["ViajeID", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString().Trim() + " - " + dgGridViewViajes["Descripcion", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString().Trim(),
				lblAccion = 
				{
					Text = "Terminar"
				}
			})
			{
				frmComentarios.ShowDialog();
			}
			if (Operators.CompareString(GlobalClass.ComentariosViajeResultado, "OK", TextCompare: false) == 0)
			{
				if (Operators.CompareString(GlobalClass.Idioma, "Spanish", TextCompare: false) == 0)
				{
					lblAcciones.Text = DateTime.Now.ToString() + ": Solicitando termino de de viaje...";
				}
				else
				{
					lblAcciones.Text = DateTime.Now.ToString() + ": Requesting Trip end...";
				}
				strComando = "TER|";
				strComando = strComando + dgGridViewViajes["ViajeID", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString().Trim() + "|";
				strComando = strComando + (GlobalClass.ComentariosViaje ?? "").Replace("|", " ") + "|";
				if (objWinsock.CtlState == 7)
				{
					objWinsock.SendData(strComando);
				}
			}
			Cursor.Current = Cursors.Default;
		}

		private void cmdDetallesViaje_Click(object sender, EventArgs e)
		{
			string text = "";
			if (dgGridViewViajes.SelectedCells.Count > 0)
			{
				text = dgGridViewViajes["NumeroEconomico", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString().Trim();
				frmWebView2 frmWebView = new frmWebView2
				{
					Text = "Detalles de Viaje - " + text,
					url = GlobalClass.RutaReportes.Replace("indexreports.asp", "") + "uik_detallesviaje.aspx?id=" + dgGridViewViajes["ViajeID", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString().Trim() + "&db=" + GlobalClass.DBUtilizada.ToString() + "&unit=" + text + "&unitid=" + dgGridViewViajes["UnitID", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString().Trim()
				};
				frmWebView.Show();
			}
		}

		private void cmdAgregarGasto_Click(object sender, EventArgs e)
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
			GlobalClass.GlobalVariable1 = "";
			GlobalClass.GlobalVariable2 = "";
			VentanaAgregarGastoViaje = new frmAgregarGastoViaje();
			VentanaAgregarGastoViaje.lblFecha.Text = DateTime.Now.ToString("MM/dd/yyyy");
			VentanaAgregarGastoViaje.lblHora.Text = DateTime.Now.ToString("HH:mm:ss");
			VentanaAgregarGastoViaje.lblUnitID.Text = dgGridViewViajes["UnitID", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString().Trim();
			VentanaAgregarGastoViaje.lblTripID.Text = dgGridViewViajes["ViajeID", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString().Trim();
			VentanaAgregarGastoViaje.lblIdChofer.Text = "-1";
			VentanaAgregarGastoViaje.lblNombreChofer.Text = dgGridViewViajes["ChoferViaje", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString().Trim();
			VentanaAgregarGastoViaje.lblUnidad.Text = dgGridViewViajes["NumeroEconomico", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString().Trim() + "  [" + dgGridViewViajes["UnitID", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString().Trim() + "]";
			VentanaAgregarGastoViaje.lblViaje.Text = dgGridViewViajes["Descripcion", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString().Trim();
			VentanaAgregarGastoViaje.lblOrigen.Text = dgGridViewViajes["Origen", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString().Trim();
			VentanaAgregarGastoViaje.lblDestino.Text = dgGridViewViajes["Destino", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString().Trim();
			VentanaAgregarGastoViaje.ShowDialog();
			if (Operators.CompareString(GlobalClass.GlobalVariable2, "OK", TextCompare: false) == 0)
			{
				lblAcciones.Text = DateTime.Now.ToString() + ": Guardando gasto de viaje...";
				strComando = GlobalClass.GlobalVariable1;
				if (objWinsock.CtlState == 7)
				{
					objWinsock.SendData(strComando);
				}
				else
				{
					MessageBox.Show((Operators.CompareString(GlobalClass.Idioma, "Spanish", TextCompare: false) == 0) ? "No hay conexion con el servidor, el gasto no fue guardado" : "No connection to server, the expense was not saved", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
			Cursor.Current = Cursors.Default;
		}

		private void cmdEditarViaje_Click(object sender, EventArgs e)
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
			GlobalClass.GlobalVariable1 = "";
			GlobalClass.GlobalVariable2 = "";
			VentanaEditarViaje = new frmEditarViaje();
			VentanaEditarViaje.Text = "Editar Viaje: " + dgGridViewViajes["ViajeID", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString().Trim();
			VentanaEditarViaje.lblUnitID.Text = dgGridViewViajes["UnitID", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString().Trim();
			VentanaEditarViaje.lblTripID.Text = dgGridViewViajes["ViajeID", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString().Trim();
			VentanaEditarViaje.lblUnidad.Text = dgGridViewViajes["NumeroEconomico", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString().Trim() + "  [" + dgGridViewViajes["UnitID", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString().Trim() + "]";
			VentanaEditarViaje.lblOrigen.Text = dgGridViewViajes["Origen", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString().Trim();
			VentanaEditarViaje.txtDescripcionViaje.Text = dgGridViewViajes["Descripcion", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString().Trim();
			VentanaEditarViaje.lblDestino.Text = dgGridViewViajes["Destino", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString().Trim();
			VentanaEditarViaje.txtNoRemolque.Text = dgGridViewViajes["NoRemolque", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString().Trim();
			VentanaEditarViaje.txtNoRemolque2.Text = dgGridViewViajes["NoRemolque2", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString().Trim();
			VentanaEditarViaje.txtNoRemision.Text = dgGridViewViajes["NoRemision", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString().Trim();
			VentanaEditarViaje.txtKmFacturados.Value = decimal.Parse(dgGridViewViajes["KmsFacturados", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString());
			VentanaEditarViaje.txtEmail.Text = dgGridViewViajes["Email", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString().Trim();
			VentanaEditarViaje.txtNoViaje.Text = dgGridViewViajes["NoViaje", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString().Trim();
			VentanaEditarViaje.lblEvento.Text = "Edicion de Viaje";
			int num = dgGridViewZonas.RowCount - 1;
			for (int i = 0; i <= num; i++)
			{
				if (Operators.CompareString(dgGridViewZonas["TipoZona", i].Value.ToString().Trim(), "ROU", TextCompare: false) != 0)
				{
					VentanaEditarViaje.comNuevoDestino.Items.Add(dgGridViewZonas["Zona", i].Value.ToString());
					if (Operators.CompareString(dgGridViewZonas["Zona", i].Value.ToString(), VentanaEditarViaje.lblDestino.Text, TextCompare: false) == 0)
					{
						VentanaEditarViaje.comNuevoDestino.Text = dgGridViewZonas["Zona", i].Value.ToString();
					}
				}
			}
			VentanaEditarViaje.ShowDialog();
			if (Operators.CompareString(GlobalClass.GlobalVariable2, "OK", TextCompare: false) == 0)
			{
				lblAcciones.Text = DateTime.Now.ToString() + ": Guardando nueva informacion del viaje...";
				strComando = GlobalClass.GlobalVariable1;
				if (objWinsock.CtlState == 7)
				{
					objWinsock.SendData(strComando);
					dgGridViewViajes["Alarmas", dgGridViewViajes.SelectedCells[0].RowIndex].Style.BackColor = Clases.Colores.bg_success;
					dgGridViewViajes["Alarmas", dgGridViewViajes.SelectedCells[0].RowIndex].Value = "";
					dgGridViewViajes["BanderaAlarma", dgGridViewViajes.SelectedCells[0].RowIndex].Style.BackColor = Clases.Colores.bg_success;
					dgGridViewViajes["BanderaAlarma", dgGridViewViajes.SelectedCells[0].RowIndex].Value = "NO";
					dgGridViewViajes["Icono", dgGridViewViajes.SelectedCells[0].RowIndex].Value = "";
					dgGridViewViajes["Icono", dgGridViewViajes.SelectedCells[0].RowIndex].Style.BackColor = Clases.Colores.bg_success;
					strResultado = GlobalClass.GlobalVariable1.Split(Separador);
					dgGridViewViajes["Destino", dgGridViewViajes.SelectedCells[0].RowIndex].Value = strResultado[6];
					dgGridViewViajes["Descripcion", dgGridViewViajes.SelectedCells[0].RowIndex].Value = strResultado[7];
					dgGridViewViajes["NoRemolque", dgGridViewViajes.SelectedCells[0].RowIndex].Value = strResultado[8];
					dgGridViewViajes["NoRemolque2", dgGridViewViajes.SelectedCells[0].RowIndex].Value = strResultado[9];
					dgGridViewViajes["NoRemision", dgGridViewViajes.SelectedCells[0].RowIndex].Value = strResultado[10];
					dgGridViewViajes["KmsFacturados", dgGridViewViajes.SelectedCells[0].RowIndex].Value = strResultado[11];
					dgGridViewViajes["NoViaje", dgGridViewViajes.SelectedCells[0].RowIndex].Value = strResultado[13];
					Alertas = false;
					int num2 = dgGridViewViajes.RowCount - 1;
					for (int j = 0; j <= num2; j++)
					{
						if (Operators.CompareString(dgGridViewViajes["BanderaAlarma", j].Value.ToString(), "1", TextCompare: false) == 0)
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

		private void cmdImportarViajes_Click(object sender, EventArgs e)
		{
			GlobalClass.PausarSolicitudes = true;
			frmImportarViajes frmImportarViajes = new frmImportarViajes();
			frmImportarViajes.ShowDialog();
			frmImportarViajes.Dispose();
			GlobalClass.PausarSolicitudes = false;
			timerViajes_Tick(null, null);
		}

		private void cmdCompartir_Click(object sender, EventArgs e)
		{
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
			frmCompartirUnidad frmCompartirUnidad = new frmCompartirUnidad();
			string text = "5400";
			if (GlobalClass.Tickets_URL.Contains("https"))
			{
				text = "5401";
			}
			frmCompartirUnidad.txtLink.Text = GlobalClass.Tickets_URL + ":" + text + "/tickets/tracking.html?unitid=" + dgGridViewViajes["UnitID", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString().Trim() + "&src=tm&value=" + dgGridViewViajes["ViajeID", dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString().Trim() + "&scs=" + Usuario.scs;
			frmCompartirUnidad.ShowDialog();
			frmCompartirUnidad.Dispose();
		}
	}
}
