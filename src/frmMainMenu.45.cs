using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using SyraRen.NET.Clases;

namespace SyraRen.NET;

public partial class frmMainMenu : Form
{
	public delegate void myDelegate();

	private enum DistanceUnits
	{
		StatuteMiles,
		NauticalMiles,
		Kilometers
	}

	/// <summary>
	/// Reloads everything shown for the selected grid row. Any exception anywhere is swallowed by
	/// the outer catch, so a failure partway leaves the panels and the selected-vehicle fields half
	/// updated.
	/// </summary>
	private async void ActualizarVehiculoSeleccionado()
	{
		try
		{
			lblSIMUnidad.Text = "";
			lblSIMSeleccionado.Text = "";
			// SelectedRows[0] is read before SelectedRows.Count is checked, so a grid with rows
			// but no selection throws here and lands in the outer catch.
			if (dgGridViewVehicles.RowCount > 0 && dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value != null)
			{
				if (dgGridViewVehicles.SelectedRows.Count > 0)
				{
					if (dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value != null)
					{
						// Appending fifteen pipes guarantees the split yields at least ten fields,
						// so array[9] below exists even when FVI is empty or short. This writes
						// the padded text back into the cell, so each new selection of the same
						// row grows it further.
						dgGridViewVehicles["FVI", dgGridViewVehicles.SelectedRows[0].Index].Value = dgGridViewVehicles["FVI", dgGridViewVehicles.SelectedRows[0].Index].Value?.ToString() + "|||||||||||||||";
						// Separador is assumed to split on the same character as the padding;
						// otherwise array may have fewer than ten entries and the indexing below
						// throws.
						string[] array = dgGridViewVehicles["FVI", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString().Split(Separador);
						// int.Parse throws on a non-numeric Vehicle_ID, which aborts the whole
						// update through the outer catch.
						GlobalClass.VehiculoSeleccionado.UnitID = int.Parse(dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString());
						GlobalClass.VehiculoSeleccionado.NumEco = dgGridViewVehicles["NumeroEconomico", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
						GlobalClass.VehiculoSeleccionado.NoEconomico = dgGridViewVehicles["NumeroEconomico", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
						GlobalClass.VehiculoSeleccionado.Tipo = array[0];
						GlobalClass.VehiculoSeleccionado.Marca = array[1];
						GlobalClass.VehiculoSeleccionado.Modelo = array[2];
						GlobalClass.VehiculoSeleccionado.Color = array[3];
						GlobalClass.VehiculoSeleccionado.Placas = array[4];
						GlobalClass.VehiculoSeleccionado.Chofer = array[5];
						GlobalClass.VehiculoSeleccionado.Adicional = array[9];
						GlobalClass.VehiculoSeleccionado.NoCaja = dgGridViewVehicles["NoCaja", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
						GlobalClass.VehiculoSeleccionado.EstatusUnidad = dgGridViewVehicles["EstatusUnidad", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
						GlobalClass.VehiculoSeleccionado.CarrierID = dgGridViewVehicles["CarrierID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
						GlobalClass.VehiculoSeleccionado.SCAC = dgGridViewVehicles["SCAC", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
						GlobalClass.VehiculoSeleccionado.LoadNumber = dgGridViewVehicles["LoadNumber", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
						GlobalClass.VehiculoSeleccionado.ReferenciaEnvio = dgGridViewVehicles["ReferenciaEnvio", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
						GlobalClass.VehiculoSeleccionado.Clase = dgGridViewVehicles["Clase", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
						// Odometer and fuel values fall back to 0.0 when the cell is null or not
						// parseable, so one bad value does not stop the selection.
						try
						{
							GlobalClass.VehiculoSeleccionado.OdometroIgnicionON = double.Parse(dgGridViewVehicles["OdometroIgnicionON", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString());
						}
						catch
						{
							GlobalClass.VehiculoSeleccionado.OdometroIgnicionON = 0.0;
						}
						try
						{
							GlobalClass.VehiculoSeleccionado.LitrosConsumidosIgnicionON = double.Parse(dgGridViewVehicles["LitrosConsumidosIgnicionON", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString());
						}
						catch
						{
							GlobalClass.VehiculoSeleccionado.LitrosConsumidosIgnicionON = 0.0;
						}
						GlobalClass.UnidadSeleccionada = dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
						lblSIMUnidad.Text = dgGridViewVehicles["PIN", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
						lblSIMSeleccionado.Text = dgGridViewVehicles["PIN", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
					}
					// These run before the labels are cleared and refilled, so they see the new
					// VehiculoSeleccionado but not the refreshed label texts.
					cmdDatosViajeConcretera_Click(null, null);
					ActualizarPanelControl();
					ActualizarPanelSimuladorCarro();
					lblTipoUnidad.Text = "";
					lblMarcaUnidad.Text = "";
					lblModeloUnidad.Text = "";
					lblColorUnidad.Text = "";
					lblPlacasUnidad.Text = "";
					cmdChofer_Panel.Text = "Sin Chofer";
					lblNoEconomicoUnidad.Text = "";
					lblUnitIDSeleccionado.Text = "";
					lblEstatusConexionTCP.Text = "";
					lblAdicionalUnidad.Text = "";
					lblSensorD0_Panel.Text = "";
					lblSensorD1_Panel.Text = "";
					lblSensorD2_Panel.Text = "";
					lblSensorD3_Panel.Text = "";
					panelSensorD0_Panel.Visible = false;
					panelSensorD1_Panel.Visible = false;
					panelSensorD2_Panel.Visible = false;
					panelSensorD3_Panel.Visible = false;
					lblClaseGPS.Text = dgGridViewVehicles["Clase", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
					// Both checks use the same flag: default panels are shown first, and each
					// configured SensorD0–D3 then hides the matching default panel (ignition,
					// door, global input, panic) in favour of its own label.
					if (!GlobalClass.VistaServiciosCementos)
					{
						panelDoorOpen_Panel.Visible = true;
						panelGlobalInput_Panel.Visible = true;
						panelPanicAlarm_Panel.Visible = true;
					}
					if (!GlobalClass.VistaServiciosCementos)
					{
						if (dgGridViewVehicles["SensorD0", dgGridViewVehicles.SelectedRows[0].Index].Value != null && dgGridViewVehicles["SensorD0", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() != "")
						{
							lblSensorD0_Panel.Text = dgGridViewVehicles["SensorD0", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
							panelSensorD0_Panel.Visible = true;
							panelIgnicion_Panel.Visible = false;
						}
						if (dgGridViewVehicles["SensorD1", dgGridViewVehicles.SelectedRows[0].Index].Value != null && dgGridViewVehicles["SensorD1", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() != "")
						{
							lblSensorD1_Panel.Text = dgGridViewVehicles["SensorD1", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
							panelSensorD1_Panel.Visible = true;
							panelDoorOpen_Panel.Visible = false;
						}
						if (dgGridViewVehicles["SensorD2", dgGridViewVehicles.SelectedRows[0].Index].Value != null && dgGridViewVehicles["SensorD2", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() != "")
						{
							lblSensorD2_Panel.Text = dgGridViewVehicles["SensorD2", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
							panelSensorD2_Panel.Visible = true;
							panelGlobalInput_Panel.Visible = false;
						}
						if (dgGridViewVehicles["SensorD3", dgGridViewVehicles.SelectedRows[0].Index].Value != null && dgGridViewVehicles["SensorD3", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() != "")
						{
							lblSensorD3_Panel.Text = dgGridViewVehicles["SensorD3", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
							panelSensorD3_Panel.Visible = true;
							panelPanicAlarm_Panel.Visible = false;
						}
					}
					// The photo is loaded on a separate thread that reads SelectedRows itself when
					// it runs, so it can pick up a different row if the selection changes first.
					// MyThread is reassigned at the second load below and only the last thread
					// stays referenced.
					MyThread = new Thread(delegate
					{
						LoadUnitPicture(dgGridViewVehicles.SelectedRows[0].Index, disableLinkLabel: false);
					});
					MyThread.Start();
					// An empty FVI means no cached details, so they are fetched from the web API;
					// otherwise the panel is filled from the FVI fields. The padding at the top
					// makes FVI non-empty for any row that has a Vehicle_ID, so the API branch is
					// reached only when that padding was skipped.
					if (dgGridViewVehicles["FVI", dgGridViewVehicles.SelectedRows[0].Index].Value == null || dgGridViewVehicles["FVI", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "")
					{
						if (dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value != null)
						{
							WebAPI_GetVehicleInformation();
						}
					}
					else
					{
						lblTipoUnidad.Text = "";
						lblMarcaUnidad.Text = "";
						lblModeloUnidad.Text = "";
						lblColorUnidad.Text = "";
						lblPlacasUnidad.Text = "";
						cmdChofer_Panel.Text = dgGridViewVehicles["NombreChofer", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
						if (cmdChofer_Panel.Text == "")
						{
							cmdChofer_Panel.Text = "Sin chofer";
						}
						lblNoEconomicoUnidad.Text = "";
						lblUnitIDSeleccionado.Text = "";
						lblEstatusConexionTCP.Text = "";
						// Any failure while filling labels from FVI is ignored, leaving the labels
						// partly filled.
						try
						{
							if (dgGridViewVehicles["FVI", dgGridViewVehicles.SelectedRows[0].Index].Value != null)
							{
								string[] array2 = dgGridViewVehicles["FVI", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString().Split(Separador);
								lblTipoUnidad.Text = array2[0];
								lblMarcaUnidad.Text = array2[1];
								lblModeloUnidad.Text = array2[2];
								lblColorUnidad.Text = array2[3];
								lblPlacasUnidad.Text = array2[4];
								cmdChofer_Panel.Text = array2[5];
								// array2[6] comes from FVI, while the stored NumEco comes from the
								// NumeroEconomico column; the two can differ.
								lblNoEconomicoUnidad.Text = array2[6].Trim() + "  [ " + dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() + " ]";
								lblUnitIDSeleccionado.Text = dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
								lblEstatusConexionTCP.Text = Function.GetTCPConnectionStatusDescription(dgGridViewVehicles["TCPEstatus", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString());
								lblAdicionalUnidad.Text = array2[9];
								if (cmdChofer_Panel.Text == "")
								{
									cmdChofer_Panel.Text = "Sin chofer";
								}
							}
						}
						catch
						{
						}
					}
					MyThread = new Thread(delegate
					{
						LoadDriverPicture(dgGridViewVehicles.SelectedRows[0].Index, disableLinkLabel: false);
					});
					MyThread.Start();
					// With a single row and no match flagged by Encontrado, the command controls,
					// TCP colouring and open child windows are left untouched, and the map trail
					// is not cleared either.
					if (!Encontrado && dgGridViewVehicles.RowCount == 1)
					{
						return;
					}
					comNoEconomicosComandos.Text = dgGridViewVehicles["NumeroEconomico", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
					comVehiculosComandos.Text = dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
					cmdResetTrip.Enabled = true;
					cmdActivarPistonSMS.Enabled = false;
					lblEstatusConexionTCP.Text = Function.GetTCPConnectionStatusDescription(dgGridViewVehicles["TCPEstatus", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString());
					// Only status "7" turns the piston button green and the unit number to the
					// success colour; every other status uses the neutral colours.
					if (dgGridViewVehicles["TCPEstatus", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == "7")
					{
						cmdActivarPistonTCP.ForeColor = Color.Green;
						lblNoEconomicoUnidad.ForeColor = Colores.text_success;
					}
					else
					{
						cmdActivarPistonTCP.ForeColor = Color.Black;
						lblNoEconomicoUnidad.ForeColor = Colores.text_secondary;
					}
					// Open detail and CANbus dashboard windows are refreshed by invoking their
					// button handlers with null arguments, so those handlers must not use sender
					// or e.
					if (VentanaDetallesVehiculo != null && !VentanaDetallesVehiculo.IsDisposed)
					{
						cmdEditarUnidad_Click(null, null);
					}
					if (VentanaCANbusDashboard != null && !VentanaCANbusDashboard.IsDisposed)
					{
						cmdDashboardOperacion_Click(null, null);
					}
					if (VentanaCANbusDashboard2 != null && !VentanaCANbusDashboard2.IsDisposed)
					{
						cmdCANbus_Click(null, null);
					}
				}
				// Clears the live trail and its points on the map so the previous vehicle's path
				// is not shown alongside the new one.
				executeScript("deleteAllHistoryLive");
				executeScript("deleteAllHistoryLivePuntos");
			}
		}
		catch
		{
		}
	}
}
