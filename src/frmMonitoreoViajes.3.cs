using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

namespace SyraRen.NET
{
	public partial class frmMonitoreoViajes : System.Windows.Forms.Form
	{
        private void EnviarRTI()
        {
            CantidadViajesVisibles = 0;
            lblNoRegistros.Text = "";
            strComando = "RTI";
            strComando += Usuario.UserID.PadLeft(10, ' ');
            strComando += Usuario.Password.PadLeft(10, ' ');
            strComando = strComando + txtFechaMonitoreo.Value.Month.ToString().PadLeft(2, '0') + "/" + (txtFechaMonitoreo.Value.Day.ToString().PadLeft(2, '0')) + "/" + txtFechaMonitoreo.Value.Year.ToString();     // Fecha de Programacion
            strComando = strComando + txtFechaFin.Value.Month.ToString().PadLeft(2, '0') + "/" + (txtFechaFin.Value.Day.ToString().PadLeft(2, '0')) + "/" + txtFechaFin.Value.Year.ToString();                 // Fecha de Fin Programacion

            if (this.objWinsock.CtlState == 7)
            {
                SinIniciar = 0;
                ATiempo = 0;
                Retrasados = 0;
                Retrasados25 = 0;
                Completados = 0;
                Cancelados = 0;

                this.objWinsock.SendData(strComando);
                Alertas = false;
            }

        }

		private void cmdEliminarViaje_Click(object sender, System.EventArgs e)
		{
			if (MessageBox.Show("Esta seguro que desea Eliminar el viaje seleccionado, esta operacion no se puede deshacer?","Advertencia",MessageBoxButtons.YesNo,MessageBoxIcon.Warning)==DialogResult.No)
			{
				return;
			}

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
			
			lblAcciones.Text = DateTime.Now.ToString() + ": " + SyraRen.NET.Recursos.TextosApp.Get("MONITOREOVIAJES_REQUESTING_TRIP_DELETE");
			
			strComando = "TDR|";
			strComando = strComando + dgGridViewViajes["ViajeID", (dgGridViewViajes.SelectedCells[0]).RowIndex].Value.ToString().Trim() + "|";
			strComando = strComando + Usuario.UserID + "|";
			strComando = strComando + Usuario.Password + "|";
			strComando = strComando + GlobalClass.NombrePC + "|";
			if(objWinsock.CtlState == 7)
			{
				objWinsock.SendData(strComando);
				dgGridViewViajes.Rows.RemoveAt(dgGridViewViajes.SelectedCells[0].RowIndex);
			}

			Cursor.Current = Cursors.Default;

		}

		private void cmdRefrescar_Click(object sender, System.EventArgs e)
		{
			if ((DateTime.Now - ultimoRefresh).TotalSeconds > 6)
			{
				timerViajes_Tick(null, null);
			}
		}

		private void cmdFiltrarViajes_Click(object sender, System.EventArgs e)
		{
			frmFiltrarViajesMonitoreados frmNueva = new frmFiltrarViajesMonitoreados();
			frmNueva.ShowDialog();
			if(frmNueva.DialogResult==DialogResult.OK)
			{
				FiltrarViajes();
			}
		}

		private void chkSinIniciar_CheckedChanged(object sender, System.EventArgs e)
		{
			FiltrarViajes();
		}

		private void chkATiempo_CheckedChanged(object sender, System.EventArgs e)
		{
			FiltrarViajes();
		}

		private void chkRetrasados25_CheckedChanged(object sender, System.EventArgs e)
		{
			FiltrarViajes();
		}

		private void chkRetrasados_CheckedChanged(object sender, System.EventArgs e)
		{
			FiltrarViajes();
		}

		private void chkCancelado_CheckedChanged(object sender, System.EventArgs e)
		{
			FiltrarViajes();
		}

		private void chkCompletado_CheckedChanged(object sender, System.EventArgs e)
		{
			FiltrarViajes();
		}

		private void CargarLayoutColumnas()
		{
			if(File.Exists(GlobalClass.ArchivoConfiguracionMonitoreoViajes))
			{
                GlobalClass.ConfiguracionListadoMonitoreoViajes = System.Text.Json.JsonSerializer.Deserialize<List<ConfiguracionListado>>(File.ReadAllText(GlobalClass.ArchivoConfiguracionMonitoreoViajes));

				foreach (var objConfiguracionListado in GlobalClass.ConfiguracionListadoMonitoreoViajes)
				{
	                if (!string.IsNullOrEmpty(objConfiguracionListado.Nombre))
	                {
	                    dgGridViewViajes.Columns[objConfiguracionListado.Nombre].Width = objConfiguracionListado.Ancho;
	                    dgGridViewViajes.Columns[objConfiguracionListado.Nombre].Visible = objConfiguracionListado.Visible;
	                    dgGridViewViajes.Columns[objConfiguracionListado.Nombre].DisplayIndex = objConfiguracionListado.Orden;
	                }
	            }
            }
			else
			{
                GuardarLayoutColumnas();
            }

		}

		private void GuardarLayoutColumnas()
		{
			GlobalClass.ConfiguracionListadoMonitoreoViajes = new List<ConfiguracionListado>();

			for(int intContador = 0; intContador <= (dgGridViewViajes.Columns.Count - 1); intContador++)
			{
				ConfiguracionListado objConfiguracionListado = new ConfiguracionListado
				{
					Nombre = dgGridViewViajes.Columns[intContador].Name,
					Encabezado = dgGridViewViajes.Columns[intContador].HeaderText,
					Ancho = dgGridViewViajes.Columns[intContador].Width,
					Visible = dgGridViewViajes.Columns[intContador].Visible,
					Orden = dgGridViewViajes.Columns[intContador].DisplayIndex
				};
				
				GlobalClass.ConfiguracionListadoMonitoreoViajes.Add(objConfiguracionListado);
			}

			GlobalClass.ConfiguracionListadoMonitoreoViajes.Sort((x, y) => x.Orden.CompareTo(y.Orden));

			if(File.Exists(GlobalClass.ArchivoConfiguracionMonitoreoViajes))
			{
				File.Delete(GlobalClass.ArchivoConfiguracionMonitoreoViajes);
			}

            string strObjConfiguracionListado = System.Text.Json.JsonSerializer.Serialize(GlobalClass.ConfiguracionListadoMonitoreoViajes, new System.Text.Json.JsonSerializerOptions
            {
                WriteIndented = true
            });
            using (StreamWriter objStreamWriter = new StreamWriter(GlobalClass.ArchivoConfiguracionMonitoreoViajes))
            {
                objStreamWriter.WriteLine(strObjConfiguracionListado);
            }

        }

        private void frmMonitoreoViajes_FormClosing(object sender, FormClosingEventArgs e)
        {
            GuardarLayoutColumnas();
        }

        private void dgGridViewViajes_ColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
        {
            GuardarLayoutColumnas();
        }
        
        private void dgGridViewViajes_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (guardarConfiguracionGrid)
            {   // ### ◁⚒️▷ Validación previa para evitar escrituras en IO innecesarias ###
                GuardarLayoutColumnas();
            }
        }
        private void comCampoFiltro_SelectedIndexChanged(object sender, EventArgs e)
		{
			Configuracion.CampoFiltroViajes = comCampoFiltro.Text;
		}

		private void cmdBuscarViaje_Click(object sender, EventArgs e)
		{
			FiltrarViajes();
		}

		private void txtValorFiltro_Leave(object sender, EventArgs e)
		{
			if (txtValorFiltro.Text == "")
			{
                FiltrarViajes();
			}
		}

        private void EstablecerEstatusViaje(int fila, EstatusViaje estatus)
        {
            dgGridViewViajes["Status", fila].Tag = estatus;
            dgGridViewViajes["Status", fila].Value = SyraRen.NET.Recursos.TextosApp.Get(LlavesEstatusViaje[estatus]);
        }

        private EstatusViaje EstatusViajeFila(int fila)
        {
            object valor = dgGridViewViajes["Status", fila].Tag;
            return (valor is EstatusViaje) ? (EstatusViaje)valor : EstatusViaje.Desconocido;
        }

        private RetrasoViaje RetrasoViajeFila(int fila)
        {
            object valor = dgGridViewViajes["DiferenciaTiempo", fila].Tag;
            return (valor is RetrasoViaje) ? (RetrasoViaje)valor : RetrasoViaje.Ninguno;
        }

        private bool ExisteViajeActivo(string unitId)
        {
            for (int intContador = 0; intContador <= (dgGridViewViajes.RowCount - 1); intContador++)
            {
                if (dgGridViewViajes["UnitID", intContador].Value.ToString() == unitId)
                {
                    EstatusViaje st = EstatusViajeFila(intContador);
                    if (st == EstatusViaje.SinIniciar || st == EstatusViaje.ATiempo || st == EstatusViaje.Retrasado || st == EstatusViaje.Detenido)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        
        private void cmdTemperatura_Click(object sender, System.EventArgs e)
		{
            if (dgGridViewViajes.SelectedCells.Count > 0)
            {
                var popErrorMessage = new frmWebView2();
                popErrorMessage.Text = "Temperatura - " + dgGridViewViajes["NumeroEconomico", (dgGridViewViajes.SelectedCells[0]).RowIndex].Value.ToString() + " [" + dgGridViewViajes["UnitID", (dgGridViewViajes.SelectedCells[0]).RowIndex].Value.ToString() + "]";
                #region URL Endpoints
                DateTime salida = new DateTime(2000, 1, 1);
                if (string.IsNullOrEmpty(dgGridViewViajes["SalidaRealOrigen", (dgGridViewViajes.SelectedCells[0]).RowIndex].Value.ToString().Trim()))
                {
                    salida = DateTime.Parse(dgGridViewViajes["SalidaProgramadaOrigen", (dgGridViewViajes.SelectedCells[0]).RowIndex].Value.ToString());
                }
                else
                {
                    salida = DateTime.Parse(dgGridViewViajes["SalidaRealOrigen", (dgGridViewViajes.SelectedCells[0]).RowIndex].Value.ToString());
                }
                    DateTime llegada = new DateTime(2000, 1, 1);
                if (string.IsNullOrEmpty(dgGridViewViajes["LlegadaRealDestino", (dgGridViewViajes.SelectedCells[0]).RowIndex].Value.ToString().Trim()))
                {
                    llegada = DateTime.Parse(dgGridViewViajes["LlegadaProgramadaDestino", (dgGridViewViajes.SelectedCells[0]).RowIndex].Value.ToString());
                }
                else
                {
                    llegada = DateTime.Parse(dgGridViewViajes["LlegadaRealDestino", (dgGridViewViajes.SelectedCells[0]).RowIndex].Value.ToString());
                }

                // mes-día-año
                string newSalida = salida.Month.ToString().PadLeft(2, '0')  + "-" + salida.Day.ToString().PadLeft(2, '0') + "-" + salida.Year.ToString().PadLeft(4, '0');
                string newLlegada = llegada.Month.ToString().PadLeft(2, '0') + "-" + llegada.Day.ToString().PadLeft(2, '0') + "-" + llegada.Year.ToString().PadLeft(4, '0');
                // hora-minuto
                string newSalidaHora = salida.Hour.ToString();
                string newSalidaMinuto = salida.Minute.ToString();
                // hora-minuto
                string newLlegadaHora = llegada.Hour.ToString();
                string newLlegadaMinuto = llegada.Minute.ToString();

                popErrorMessage.url = GlobalClass.MT_Dashboard_URL + "gpsdesktop/temperatura/" + Function.EncryptV1Hex("v1") + "/" + Function.EncryptV1Hex(Usuario.UserID) + "/" + Function.EncryptV1Hex(Usuario.Password) + "/" + Function.EncryptV1Hex(Usuario.scs) + "/" + dgGridViewViajes["UnitID", (dgGridViewViajes.SelectedCells[0]).RowIndex].Value.ToString() + "/" + newSalida + "/" + newLlegada + "/" + newSalidaHora + "/" + newSalidaMinuto + "/" + newLlegadaHora + "/" + newLlegadaMinuto;
                popErrorMessage.Show();
                #endregion
            }
		}


        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion

	}
}
