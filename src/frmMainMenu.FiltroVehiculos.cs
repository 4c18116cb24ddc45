/*
 * Event handlers on the main console form drive the map and the fleet grids. Zone-type checkboxes
 * set visibility flags both in the zone grid and in GlobalClass.GeocercasComplemento, then redraw
 * the zones. FiltrarVehiculos turns the filter window's group, base, status and engine selections
 * into one visibility flag per vehicle row; it runs on demand and on a timer while the filter is
 * enabled. Panic handlers stop the alarm sound, then centre the map on a unit or dismiss its
 * alert. GraficarPlacemark rebuilds the named-point grids and map marks from the Placemark folder,
 * using the settings in Placemarks.cfg.
 */
using Microsoft.Web.WebView2.Core;
using Newtonsoft.Json.Linq;
using System;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Json;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Windows.Forms;
using System.Xml;
using Newtonsoft.Json;
using SyraRen.NET.Clases;
using SyraRen.NET.Recursos;
using System.Diagnostics;
using System.Security.Cryptography;
using System.Text;

namespace SyraRen.NET
{
	public partial class frmMainMenu : Form
	{
		#region Events

		/// <summary>
		/// Sets every "STD" zone visible or hidden, keeping the zone grid and
		/// GlobalClass.GeocercasComplemento in step so both sources agree. A caller that passes a
		/// null EventArgs gets the flag changes without a redraw, so it can batch several changes
		/// and redraw once.
		/// </summary>
		private void chkSTD_CheckedChanged(object sender, EventArgs e)
		{
			if (this.chkSTD.Checked)
			{
				for (int fila = 0; fila <= this.dgGridViewZonas.RowCount - 1; fila++)
				{
					if (this.dgGridViewZonas["TipoZona", fila].Value.ToString() == "STD")
					{
						this.dgGridViewZonas["GeoCercaVisible", fila].Value = true;
					}
				}
				for (int i = 0; i <= GlobalClass.GeocercasComplemento.Count - 1; i++)
				{
					if (GlobalClass.GeocercasComplemento[i].Tipo == "STD")
					{
						GlobalClass.GeocercasComplemento[i].Visible = true;
					}
				}
			}
			else
			{
				for (int fila = 0; fila <= dgGridViewZonas.RowCount - 1; fila++)
				{
					if (this.dgGridViewZonas["TipoZona", fila].Value.ToString() == "STD")
					{
						this.dgGridViewZonas["GeoCercaVisible", fila].Value = false;
					}
				}
				for (int i = 0; i <= GlobalClass.GeocercasComplemento.Count - 1; i++)
				{
					if (GlobalClass.GeocercasComplemento[i].Tipo == "STD")
					{
						GlobalClass.GeocercasComplemento[i].Visible = false;
					}
				}
			}
			// Redraws only on a real UI event; calls made with null arguments leave the map
			// untouched.
			if (e != null)
			{
				this.GraficarZonasEnMapa(true);
			}
		}
		/// <summary>
		/// Same as the STD handler but for "GAS" zones: it updates the grid cells and the shared
		/// list, and redraws only when e is not null.
		/// </summary>
		private void chkGAS_CheckedChanged(object sender, EventArgs e)
		{
			if (this.chkGAS.Checked)
			{
				for (int fila = 0; fila <= this.dgGridViewZonas.RowCount - 1; fila++)
				{
					if (this.dgGridViewZonas["TipoZona", fila].Value.ToString() == "GAS")
					{
						this.dgGridViewZonas["GeoCercaVisible", fila].Value = true;
                    }
				}
                for (int i = 0; i <= GlobalClass.GeocercasComplemento.Count - 1; i++)
                {
                    if (GlobalClass.GeocercasComplemento[i].Tipo == "GAS")
                    {
                        GlobalClass.GeocercasComplemento[i].Visible = true;
                    }
                }
            }
			else
			{
				for (int fila = 0; fila <= dgGridViewZonas.RowCount - 1; fila++)
				{
					if (this.dgGridViewZonas["TipoZona", fila].Value.ToString() == "GAS")
					{
						this.dgGridViewZonas["GeoCercaVisible", fila].Value = false;
                    }
				}
                for (int i = 0; i <= GlobalClass.GeocercasComplemento.Count - 1; i++)
                {
                    if (GlobalClass.GeocercasComplemento[i].Tipo == "GAS")
                    {
                        GlobalClass.GeocercasComplemento[i].Visible = false;
                    }
                }
            }
			if (e != null)
			{
				this.GraficarZonasEnMapa(true);
			}
		}
		/// <summary>
		/// Runs when the draft zone's type changes. It offers the line shape only for the "ROU"
		/// type, then rebuilds every draft shape on the map so the shapes carry the new type.
		/// </summary>
		private void comTipo_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.Encontrado = false;
			// Encontrado ends true if any entry in the shape list is the localized line text,
			// whatever its position.
			for (int i = 0; i <= this.comShapeZona.Items.Count - 1; i++)
			{
				if (TextosApp.EsTexto(this.comShapeZona.Items[i].ToString(), "UI_LINE"))
				{
					this.Encontrado = true;
				}
			}
			// For "ROU" the shape resets to polygon, and the line entry is appended only if it is
			// missing, so repeated selections never add it twice.
			if (this.comTipo.Text == "ROU")
			{
				this.comShapeZona.Text = TextosApp.Get("UI_POLYGON");
				if (!this.Encontrado)
				{
					this.comShapeZona.Items.Add(TextosApp.Get("UI_LINE"));
				}
			}
			else if (this.Encontrado)
			{
				// For any other type the entry at index 3 is removed and the first shape is
				// selected.
				this.comShapeZona.Items.RemoveAt(3);
				this.comShapeZona.SelectedIndex = 0;
			}
			// Each draft row's old shape is deleted by its stored ZoneID before it is redrawn with
			// the current type and fill setting.
			for (int fila = 0; fila <= this.dgGridViewNuevaZona.RowCount - 1; fila++)
			{
				this.executeScript("DeleteShape", new object[]
				{
					this.dgGridViewNuevaZona["ZoneID", fila].Value.ToString()
				});
				// Shape code "00" passes both corner pairs (Latitude1/Longitude1 and
				// Latitude2/Longitude2) to AddZone, along with the zone name typed in the box.
				if (this.dgGridViewNuevaZona["Shape", fila].Value.ToString() == "00")
				{
					this.executeScript("AddZone", new object[]
					{
						double.Parse(this.dgGridViewNuevaZona["Latitude1", fila].Value.ToString()),
						double.Parse(this.dgGridViewNuevaZona["Longitude1", fila].Value.ToString()),
						double.Parse(this.dgGridViewNuevaZona["Latitude2", fila].Value.ToString()),
						double.Parse(this.dgGridViewNuevaZona["Longitude2", fila].Value.ToString()),
						this.txtZoneName.Text,
						this.comTipo.Text,
						Configuracion.RellenoGeocercas
					});
				}
				// Shape code "01" passes Latitude1 and Longitude1, then the Longitude2 column as
				// its third number, to AddCircle.
				if (this.dgGridViewNuevaZona["Shape", fila].Value.ToString() == "01")
				{
					this.executeScript("AddCircle", new object[]
					{
						"",
						double.Parse(this.dgGridViewNuevaZona["Latitude1", fila].Value.ToString()),
						double.Parse(this.dgGridViewNuevaZona["Longitude1", fila].Value.ToString()),
						double.Parse(this.dgGridViewNuevaZona["Longitude2", fila].Value.ToString()),
						this.comTipo.Text,
						"False",
						Configuracion.RellenoGeocercas
					});
				}
				// Shape code "03" joins the two stored points into pipe-separated strings, e.g.
				// lat "19.4|19.5" and lon "-99.1|-99.2", for AddPolylineZona.
				if (this.dgGridViewNuevaZona["Shape", fila].Value.ToString() == "03")
				{
					this.strPoligonoLat = this.dgGridViewNuevaZona["Latitude1", fila].Value.ToString() + "|" + this.dgGridViewNuevaZona["Latitude2", fila].Value.ToString();
					this.strPoligonoLon = this.dgGridViewNuevaZona["Longitude1", fila].Value.ToString() + "|" + this.dgGridViewNuevaZona["Longitude2", fila].Value.ToString();
					this.executeScript("AddPolylineZona", new object[]
					{
						this.strPoligonoLat,
						this.strPoligonoLon,
						this.comTipo.Text
					});
				}
				// The row takes the value GlobalClass.ZoneID holds after the script calls, so the
				// next rebuild deletes by this ID; a row whose shape code matches none of the
				// three still gets it.
				this.dgGridViewNuevaZona["ZoneID", fila].Value = GlobalClass.ZoneID;
			}
		}

		/// <summary>
		/// Turns the vehicle filter on or off. It refuses to stay checked when there are no
		/// vehicles, or when there are neither zones nor groups to filter by.
		/// </summary>
		private void chkHabilitarFiltroVehiculos_CheckedChanged(object sender, EventArgs e)
		{
			if (this.dgGridViewVehicles.RowCount == 0)
			{
				VentanaFiltroUnidades.chkHabilitarFiltroVehiculos.Checked = false;
				return;
			}
			if (this.dgGridViewZonas.RowCount == 0 && GlobalClass.Grupos.Count == 0)
			{
				VentanaFiltroUnidades.chkHabilitarFiltroVehiculos.Checked = false;
				return;
			}
			// Enabling filters at once and starts the periodic refilter; the yellow button shows
			// that a filter is active.
			if (VentanaFiltroUnidades.chkHabilitarFiltroVehiculos.Checked)
			{
				this.FiltrarVehiculos();
				this.timerFiltroVehiculos.Start();
				this.cmdFiltroUnidades.BackColor = Color.Yellow;
				return;
			}
			// Disabling still calls FiltrarVehiculos; with the checkbox off every flag stays true,
			// so all vehicle rows become visible again before the timer stops.
			this.FiltrarVehiculos();
			this.timerFiltroVehiculos.Stop();
			this.cmdFiltroUnidades.BackColor = Color.White;
			this.cmdFiltroUnidades.UseVisualStyleBackColor = true;
		}

		/// <summary>
		/// Picking a base switches the filter to base mode, refilters, and resets VehiculoTour to 0
		/// so a running tour restarts over the new set of vehicles.
		/// </summary>
		private void comFiltroBase_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (VentanaFiltroUnidades.chkHabilitarFiltroVehiculos.Checked)
			{
				VentanaFiltroUnidades.optBase.Checked = true;
				this.FiltrarVehiculos();
				this.VehiculoTour = 0;
			}
		}

		/// <summary>
		/// Picking a status switches the filter to status mode, refilters, and resets VehiculoTour
		/// to 0.
		/// </summary>
		private void comFiltroEstatusVehiculos_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (VentanaFiltroUnidades.chkHabilitarFiltroVehiculos.Checked)
			{
				VentanaFiltroUnidades.optEstatus.Checked = true;
				this.FiltrarVehiculos();
				this.VehiculoTour = 0;
			}
		}
		/// <summary>
		/// Builds one visibility flag per vehicle row, starting from true. Each active rule can
		/// only clear a flag, so a row stays shown only if it passes every rule.
		/// GridUtil.AplicarVisibilidad then applies the flags.
		/// </summary>
		private void FiltrarVehiculos()
		{
			// Logs a "please wait" line with the current time in the command grid, in orange-red.
			this.dgGridViewCommands.Rows.Add();
			this.dgGridViewCommands["Time_", this.dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
			this.dgGridViewCommands["Command_", this.dgGridViewCommands.RowCount - 1].Value = TextosApp.Get("CMD_FILTERING_VEHICLES_PLEASE_WAIT");
			this.dgGridViewCommands["Command_", this.dgGridViewCommands.RowCount - 1].Style.ForeColor = Color.OrangeRed;
			try
			{
				// Scrolls to the newest log line; setting this property can throw, and a failed
				// scroll is ignored.
				this.dgGridViewCommands.FirstDisplayedScrollingRowIndex = this.dgGridViewCommands.Rows.Count - 1;
			}
			catch
			{
			}
			// "Out Operation" maps to status code 9; any other choice uses its list index, e.g.
			// the third entry (index 2) keeps rows whose Estatus parses to 2.
			if (VentanaFiltroUnidades.comFiltroEstatusVehiculos.Text == "Out Operation")
			{
				this.FiltroEstatusVehiculos = 9;
			}
			else
			{
				this.FiltroEstatusVehiculos = VentanaFiltroUnidades.comFiltroEstatusVehiculos.SelectedIndex;
			}
			bool[] visibles = new bool[this.dgGridViewVehicles.RowCount];
			for (int i = 0; i <= visibles.Length - 1; i++)
			{
				visibles[i] = true;
			}
			// The label first shows the full row count; it is replaced by the visible count only
			// when filtering is on.
			this.lblNoVehiculos.Text = this.dgGridViewVehicles.RowCount.ToString();
			if (VentanaFiltroUnidades.chkHabilitarFiltroVehiculos.Checked)
			{
				bool boolOcultarFila = true;
				// Group rule: boolOcultarFila starts true and is cleared when any selected group
				// matches the row's ZonaBase. A row that matches no selected group is hidden, so it
				// is also hidden when no group is selected.
				for (int j = 0; j <= this.dgGridViewVehicles.RowCount - 1; j++)
				{
					boolOcultarFila = true;
					for (int k = 0; k <= VentanaFiltroUnidades.dgGridViewGrupos.RowCount - 1; k++)
					{
						if (bool.Parse(VentanaFiltroUnidades.dgGridViewGrupos["SeleccionadoGrupo", k].Value.ToString()))
						{
							// The "Sin Asignar" group matches rows whose ZonaBase is null, blank,
							// or equal to the fixed code tested here (trimmed, upper-cased).
							if (VentanaFiltroUnidades.dgGridViewGrupos["Grupo", k].Value.ToString() == "Sin Asignar" && (this.dgGridViewVehicles["ZonaBase", j].Value == null || this.dgGridViewVehicles["ZonaBase", j].Value.ToString().Trim().ToUpper() == "SOLVOVIA" || this.dgGridViewVehicles["ZonaBase", j].Value.ToString().Trim() == ""))
							{
								boolOcultarFila = false;
							}
							if (VentanaFiltroUnidades.dgGridViewGrupos["Grupo", k].Value.ToString() == this.dgGridViewVehicles["ZonaBase", j].Value?.ToString().Trim())
							{
								boolOcultarFila = false;
							}
						}
					}
					if (boolOcultarFila)
					{
						visibles[j] = false;
					}
					// Status rule, used only in status mode and not for "All Units": a blank
					// Estatus hides the row, and a numeric one must equal FiltroEstatusVehiculos.
					if (VentanaFiltroUnidades.optEstatus.Checked && VentanaFiltroUnidades.comFiltroEstatusVehiculos.Text != "All Units")
					{
						if (this.dgGridViewVehicles["Estatus", j].Value.ToString().Trim() != "")
						{
							if (int.Parse(this.dgGridViewVehicles["Estatus", j].Value.ToString().Trim()) != this.FiltroEstatusVehiculos)
							{
								visibles[j] = false;
							}
						}
						else
						{
							visibles[j] = false;
						}
					}
					// Base rule, used only in base mode and not for "All": a null or blank Base
					// hides the row; otherwise the trimmed text must equal the chosen base
					// exactly.
					if (VentanaFiltroUnidades.optBase.Checked && VentanaFiltroUnidades.comFiltroBase.Text != "All")
					{
						if (this.dgGridViewVehicles["Base", j].Value != null && this.dgGridViewVehicles["Base", j].Value.ToString().Trim() != "")
						{
							if (this.dgGridViewVehicles["Base", j].Value.ToString().Trim() != VentanaFiltroUnidades.comFiltroBase.Text.Trim())
							{
								visibles[j] = false;
							}
						}
						else
						{
							visibles[j] = false;
						}
					}
					// Engine-state rule, used only when the status grid has at least four rows.
					// With all four options ticked nothing is hidden. Otherwise the row is kept if
					// any ticked option matches: 0 with Motor "1"; 1 with Motor "1" and Datos
					// field 3 starting with "0"; 2 with Motor "0"; 3 with GlobalInput "0".
					if (VentanaFiltroUnidades.dgGridViewEstatus.RowCount > 3)
					{
						boolOcultarFila = true;
						if (bool.Parse(VentanaFiltroUnidades.dgGridViewEstatus["Seleccionado", 0].Value.ToString()) && bool.Parse(VentanaFiltroUnidades.dgGridViewEstatus["Seleccionado", 1].Value.ToString()) && bool.Parse(VentanaFiltroUnidades.dgGridViewEstatus["Seleccionado", 2].Value.ToString()) && bool.Parse(VentanaFiltroUnidades.dgGridViewEstatus["Seleccionado", 3].Value.ToString()))
						{
							boolOcultarFila = false;
						}
						else
						{
							if (bool.Parse(VentanaFiltroUnidades.dgGridViewEstatus["Seleccionado", 0].Value.ToString()) && this.dgGridViewVehicles["Motor", j].Value.ToString() == "1")
							{
								boolOcultarFila = false;
							}
							// Datos is split with the form's Separador; the engine-state test
							// reads field 3 of it.
							this.strDatosArray = this.dgGridViewVehicles["Datos", j].Value.ToString().Split(this.Separador);
							if (bool.Parse(VentanaFiltroUnidades.dgGridViewEstatus["Seleccionado", 1].Value.ToString()) && this.dgGridViewVehicles["Motor", j].Value.ToString() == "1" && this.strDatosArray[3].StartsWith("0"))
							{
								boolOcultarFila = false;
							}
							if (bool.Parse(VentanaFiltroUnidades.dgGridViewEstatus["Seleccionado", 2].Value.ToString()) && this.dgGridViewVehicles["Motor", j].Value.ToString() == "0")
							{
								boolOcultarFila = false;
							}
							if (bool.Parse(VentanaFiltroUnidades.dgGridViewEstatus["Seleccionado", 3].Value.ToString()) && this.dgGridViewVehicles["GlobalInput", j].Value.ToString() == "0")
							{
								boolOcultarFila = false;
							}
						}
						if (boolOcultarFila)
						{
							visibles[j] = false;
						}
					}
				}
			}
			// The count returned here is shown as the number of vehicles when filtering is on.
			int cantidadVisibles = GridUtil.AplicarVisibilidad(this.dgGridViewVehicles, visibles);
			if (VentanaFiltroUnidades.chkHabilitarFiltroVehiculos.Checked)
			{
				this.lblNoVehiculos.Text = cantidadVisibles.ToString();
			}
			// When the animation interval is above 9, one animation tick runs at once so the
			// display follows the new visibility without waiting for the timer.
			if (this.timerAnimation.Interval > 9)
			{
				this.timerAnimation_Tick(null, null);
			}
		}
		/// <summary>
		/// Refilters on each tick unless GlobalClass.PausarSolicitudes is set, in which case the
		/// tick does nothing.
		/// </summary>
		private void timerFiltroVehiculos_Tick(object sender, EventArgs e)
		{
			if (GlobalClass.PausarSolicitudes)
			{
				return;
			}
			this.FiltrarVehiculos();
		}
		/// <summary>
		/// Closes the panic panel. The alarm sound is always stopped first, even when the close is
		/// refused.
		/// </summary>
		private void cmdCerrarPanico_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Clearing SonandoAlarma and stopping the player is wrapped so that an error from the
			// player does not stop the rest of the handler.
			try
			{
				GlobalClass.SonandoAlarma = false;
				if (this.objSoundPlayer != null)
				{
					this.objSoundPlayer.Stop();
				}
			}
			catch
			{
			}
			// While any panic row remains, the panel stays open and a warning is shown; it can
			// close only after every alert is dismissed.
			if (this.dgGridViewPanico.RowCount > 0)
			{
				Mensajes.MostrarConTitulo("PANICO_UNIDADES_PENDIENTES", "TITULO_ADVERTENCIA", MessageBoxIcon.Hand, Array.Empty<object>());
				return;
			}
			this.panelPanico.Visible = false;
			this.executeScript("deleteAllPanicLabels", Array.Empty<object>());
		}
		/// <summary>
		/// Stops the alarm, finds the vehicle whose Vehicle_ID matches the selected panic row, and
		/// centres the map on it at zoom 14. It also arms the alarm-locate timer and stops both
		/// tours.
		/// </summary>
		private void cmdCentrarUnidadPanico_Click(object sender, EventArgs e)
		{
			try
			{
				GlobalClass.SonandoAlarma = false;
				if (this.objSoundPlayer != null)
				{
					this.objSoundPlayer.Stop();
				}
			}
			catch
			{
			}
			if (this.dgGridViewPanico.SelectedRows.Count > 0)
			{
				for (int fila = 0; fila <= this.dgGridViewVehicles.RowCount - 1; fila++)
				{
					if (this.dgGridViewVehicles["Vehicle_ID", fila].Value.ToString() == this.dgGridViewPanico["UnitIDPanico", this.dgGridViewPanico.SelectedRows[0].Index].Value.ToString())
					{
						// The grid scrolls only to a visible row, because scrolling to a hidden
						// row throws; the row is selected either way.
						if (this.dgGridViewVehicles.Rows[fila].Visible)
						{
							this.dgGridViewVehicles.FirstDisplayedScrollingRowIndex = fila;
						}
						this.dgGridViewVehicles.Rows[fila].Selected = true;
						this.strDatosArray = this.dgGridViewVehicles["Datos", fila].Value.ToString().Split(this.Separador);
						// Datos field 1 is passed as the first coordinate and field 0 as the
						// second, with zoom level 14.
						executeScript("setCenterAndZoom", new object[]
						{
							double.Parse(this.strDatosArray[1]),
							double.Parse(this.strDatosArray[0]),
							14
						});
						// The center-vehicle checkbox is set and then cleared, which raises its
						// change event twice. TipoAlarma and NivelZoom 1 prepare the state
						// timerLocalizarAlarma starts from.
						this.chkCenterVehicle.Checked = true;
						this.TipoAlarma = "Patrulla";
						this.chkCenterVehicle.Checked = false;
						this.NivelZoom = 1;
						this.timerLocalizarAlarma.Enabled = true;
						this.timerLocalizarAlarma.Start();
						// Setting fila to RowCount ends the loop after the first matching vehicle.
						fila = this.dgGridViewVehicles.RowCount;
					}
				}
				// Both tours are stopped so they do not move the map away from the panic unit.
				this.cmdStopTour_Click(null, null);
				this.cmdStopTourGeoCercas_Click(null, null);
			}
		}
		/// <summary>
		/// Stops the alarm and removes the selected panic row. All panic labels are cleared from
		/// the map, not only the label for that unit.
		/// </summary>
		private void cmdDismissPanic_Click(object sender, EventArgs e)
		{
			try
			{
				GlobalClass.SonandoAlarma = false;
				if (this.objSoundPlayer != null)
				{
					this.objSoundPlayer.Stop();
				}
			}
			catch
			{
			}
			if (this.dgGridViewPanico.SelectedRows.Count > 0)
			{
				this.dgGridViewPanico.Rows.RemoveAt(this.dgGridViewPanico.SelectedRows[0].Index);
				this.executeScript("deleteAllPanicLabels", Array.Empty<object>());
			}
		}
		/// <summary>
		/// Acts only when this option becomes checked, so the unchecked event of the paired option
		/// changes nothing. It queues "UCL" with statistics flag "01".
		/// </summary>
		private void optIncludeStadisticCalculations_CheckedChanged(object sender, EventArgs e)
		{
			if (this.optIncludeStadisticCalculations.Checked)
			{
				this.ComandoRemoto = "UCL";
				this.CalculoEstadisticas = "01";
			}
		}
		/// <summary>
		/// The paired option: it queues "UCL" with statistics flag "00" when it becomes checked.
		/// </summary>
		private void optNotIncludeStadisticCalculations_CheckedChanged(object sender, EventArgs e)
		{
			if (this.optNotIncludeStadisticCalculations.Checked)
			{
				this.ComandoRemoto = "UCL";
				this.CalculoEstadisticas = "00";
			}
		}
		/// <summary>
		/// Abandons placemark creation. It deselects the last chosen mark, removes every draft
		/// placemark from the map and the grid, and restores the buttons.
		/// </summary>
		private void cmdCancelPlacemark_Click(object sender, EventArgs e)
		{
			this.executeScript("DeselectPlacemark", new object[]
			{
				this.PlacemarkAnterior
			});
			this.CrearPlacemark = false;
			this.EstatusZona = "Cancelar";
			this.PlacemarkAnterior = "";
			// The count is taken before the loop because each pass removes row 0 and shrinks
			// RowCount; for 3 rows it runs 3 times, always on row 0.
			int ultimaFila = this.dgGridViewNuevoPlacemark.RowCount - 1;
			for (int i = 0; i <= ultimaFila; i++)
			{
				this.executeScript("DeletePlacemark", new object[]
				{
					this.dgGridViewNuevoPlacemark["PlacemarkID", 0].Value.ToString()
				});
				this.dgGridViewNuevoPlacemark.Rows.Remove(this.dgGridViewNuevoPlacemark.Rows[0]);
			}
			this.boolCreateZone = false;
			this.lblAccion2.Text = "";
			this.lblAccion2.Visible = false;
			this.cmdAgregarGeoCerca.Enabled = true;
			this.cmdAgregarPlacemark.Enabled = true;
			this.panelNuevoPlacemark.Visible = false;
			// The Google Maps button returns only when GlobalClass.GoogleMaps is set.
			if (GlobalClass.GoogleMaps)
			{
				this.cmdGoogleMaps.Visible = true;
			}
		}
		/// <summary>
		/// Deletes the selected draft placemark from the map and the grid. The ID is read before
		/// the row is removed, since removal changes the selection.
		/// </summary>
		private void cmdDeletePlacemark_Click(object sender, EventArgs e)
		{
			if (this.dgGridViewNuevoPlacemark.SelectedRows.Count > 0)
			{
				// Clearing PlacemarkAnterior when that mark is deleted means a later cancel
				// deselects an empty ID rather than a removed mark.
				if (this.PlacemarkAnterior == this.dgGridViewNuevoPlacemark["PlacemarkID", this.dgGridViewNuevoPlacemark.SelectedRows[0].Index].Value.ToString())
				{
					this.PlacemarkAnterior = "";
				}
				this.executeScript("DeletePlacemark", new object[]
				{
					this.dgGridViewNuevoPlacemark["PlacemarkID", this.dgGridViewNuevoPlacemark.SelectedRows[0].Index].Value.ToString()
				});
				this.dgGridViewNuevoPlacemark.Rows.RemoveAt(this.dgGridViewNuevoPlacemark.SelectedRows[0].Index);
			}
		}
		/// <summary>
		/// Rebuilds all named points. It clears both grids and the map layers, then lists the .kml
		/// and .joa files in the Placemark folder beside the executable. Each file is merged with
		/// its Placemarks.cfg settings, and each visible file is parsed for points to draw. Any
		/// exception ends the load silently, leaving whatever rows and marks were already added.
		/// </summary>
		public void GraficarPlacemark()
		{
			try
			{
				this.dgGridViewPlacemark.Rows.Clear();
				this.dgGridViewArchivosKML.Rows.Clear();
				this.executeScript("deleteAllPlacemark", Array.Empty<object>());
				this.executeScript("deleteAllKMLLocal", Array.Empty<object>());
				string[] strArchivosKml = Directory.GetFiles(Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + "\\Placemark", "*.kml");
				string[] strArchivosJoa = Directory.GetFiles(Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + "\\Placemark", "*.joa");
				// The combined list holds the .kml files first, then the .joa files, in the order
				// Directory.GetFiles returned them.
				string[] strArchivos = new string[strArchivosKml.Length + strArchivosJoa.Length];
				string[] strPlacemarksArray;
				for (int i = 0; i <= strArchivosKml.Length - 1; i++)
				{
					strArchivos[i] = strArchivosKml[i];
				}
				for (int i = 0; i <= strArchivosJoa.Length - 1; i++)
				{
					strArchivos[strArchivosKml.Length + i] = strArchivosJoa[i];
				}
				string[,] strConfigArchivos = new string[0, 3];
				int numLineas = 0;
				// First pass over Placemarks.cfg only counts lines, so the settings table can be
				// sized before it is filled.
				if (File.Exists(Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + "\\Placemarks.cfg"))
				{
					this.stReader = new StreamReader(Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + "\\Placemarks.cfg");
					while ((this.strLinea = this.stReader.ReadLine()) != null)
					{
						numLineas++;
					}
					this.stReader.Close();
					strConfigArchivos = new string[numLineas, 4];
				}
				// Second pass fills one row per line: file name, visible flag, icon file,
				// nearest-placemark flag. A line with only three fields gets "False" for the
				// fourth; a line with fewer than three throws and ends the load.
				if (numLineas > 0 && File.Exists(Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + "\\Placemarks.cfg"))
				{
					this.stReader = new StreamReader(Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + "\\Placemarks.cfg");
					strConfigArchivos = new string[numLineas, 4];
					numLineas = 0;
					while ((this.strLinea = this.stReader.ReadLine()) != null)
					{
						strPlacemarksArray = this.strLinea.Split(this.Separador);
						strConfigArchivos[numLineas, 0] = strPlacemarksArray[0];
						strConfigArchivos[numLineas, 1] = strPlacemarksArray[1];
						strConfigArchivos[numLineas, 2] = strPlacemarksArray[2];
						if (strPlacemarksArray.Length > 3)
						{
							strConfigArchivos[numLineas, 3] = strPlacemarksArray[3];
						}
						else
						{
							strConfigArchivos[numLineas, 3] = "False";
						}
						numLineas++;
					}
					this.stReader.Close();
				}
				// One grid row is added per file, so row j of the file grid always belongs to
				// strArchivos[j]. The defaults are visible, the "Icono" icon and not-nearest.
				for (int j = 0; j <= strArchivos.Length - 1; j++)
				{
					this.dgGridViewArchivosKML.Rows.Add();
					if (strArchivos[j].ToUpper().EndsWith(".KML"))
					{
						this.dgGridViewArchivosKML["NombreKML", this.dgGridViewArchivosKML.RowCount - 1].Value = Path.GetFileNameWithoutExtension(strArchivos[j]) + ".kml";
					}
					if (strArchivos[j].ToUpper().EndsWith(".JOA"))
					{
						this.dgGridViewArchivosKML["NombreKML", this.dgGridViewArchivosKML.RowCount - 1].Value = Path.GetFileNameWithoutExtension(strArchivos[j]) + ".joa";
					}
					this.dgGridViewArchivosKML["VisibleKML", this.dgGridViewArchivosKML.RowCount - 1].Value = true;
					this.dgGridViewArchivosKML["KMLIcon", this.dgGridViewArchivosKML.RowCount - 1].Value = "Icono";
					this.dgGridViewArchivosKML["PlacemarkCercano", this.dgGridViewArchivosKML.RowCount - 1].Value = false;
					if (strConfigArchivos.Length > 0)
					{
						// strConfigArchivos.Length divided by 4 is the number of settings rows, e.g. 12 cells
						// give 3 rows. A row whose name equals the file's name overrides the
						// defaults, and an icon other than "Icono" is loaded from Images and
						// scaled to 24x24.
						for (int k = 0; k <= strConfigArchivos.Length / 4 - 1; k++)
						{
							if (strConfigArchivos[k, 0] == Path.GetFileNameWithoutExtension(strArchivos[j]) + ".kml")
							{
								if (strConfigArchivos[k, 2] != "Icono")
								{
									this.objImagen = Image.FromFile(Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + "/Images/" + strConfigArchivos[k, 2]);
									this.objBitmap = new Bitmap(objImagen, new Size(24, 24));
									this.objImagen.Dispose();
									this.dgGridViewArchivosKML["IconKML", this.dgGridViewArchivosKML.RowCount - 1].Value = this.objBitmap;
								}
								this.dgGridViewArchivosKML["VisibleKML", this.dgGridViewArchivosKML.RowCount - 1].Value = bool.Parse(strConfigArchivos[k, 1]);
								this.dgGridViewArchivosKML["KMLIcon", this.dgGridViewArchivosKML.RowCount - 1].Value = strConfigArchivos[k, 2];
								this.dgGridViewArchivosKML["PlacemarkCercano", this.dgGridViewArchivosKML.RowCount - 1].Value = bool.Parse(strConfigArchivos[k, 3]);
							}
							if (strConfigArchivos[k, 0] == Path.GetFileNameWithoutExtension(strArchivos[j]) + ".joa")
							{
								if (strConfigArchivos[k, 2] != "Icono")
								{
									this.objImagen = Image.FromFile(Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + "/Images/" + strConfigArchivos[k, 2]);
									this.objBitmap = new Bitmap(objImagen, new Size(24, 24));
									this.objImagen.Dispose();
									this.dgGridViewArchivosKML["IconKML", this.dgGridViewArchivosKML.RowCount - 1].Value = this.objBitmap;
								}
								this.dgGridViewArchivosKML["VisibleKML", this.dgGridViewArchivosKML.RowCount - 1].Value = bool.Parse(strConfigArchivos[k, 1]);
								this.dgGridViewArchivosKML["KMLIcon", this.dgGridViewArchivosKML.RowCount - 1].Value = strConfigArchivos[k, 2];
								this.dgGridViewArchivosKML["PlacemarkCercano", this.dgGridViewArchivosKML.RowCount - 1].Value = bool.Parse(strConfigArchivos[k, 3]);
							}
						}
					}
					// Only files marked visible are parsed. A .joa file is first written out as a
					// .kml through DesEncriptarArchivo, read, and then deleted after parsing.
					if (bool.Parse(this.dgGridViewArchivosKML["VisibleKML", this.dgGridViewArchivosKML.RowCount - 1].Value.ToString()))
					{
						XmlTextReader xmlTextReader;
						if (this.dgGridViewArchivosKML["NombreKML", j].Value.ToString().ToUpper().EndsWith(".JOA"))
						{
							this.DesEncriptarArchivo(this.dgGridViewArchivosKML["NombreKML", j].Value.ToString().ToUpper().Replace(".JOA", ""));
							xmlTextReader = new XmlTextReader(Path.GetDirectoryName(Application.ExecutablePath.ToString()) + "\\Placemark\\" + this.dgGridViewArchivosKML["NombreKML", j].Value.ToString().ToUpper().Replace(".JOA", ".kml"));
						}
						else
						{
							xmlTextReader = new XmlTextReader(Path.GetDirectoryName(Application.ExecutablePath.ToString()) + "\\Placemark\\" + this.dgGridViewArchivosKML["NombreKML", j].Value.ToString());
						}
						// A null XmlResolver stops the reader from fetching any external resource
						// the file refers to.
						xmlTextReader.XmlResolver = null;
						// strElemento holds the last element name, so text nodes are read by their
						// enclosing tag. boolEnPoint marks a Point, boolEnLinearRing marks a
						// LinearRing, and boolPlacemarkAbierto means a placemark row is already open
						// for the coming coordinates.
						string strElemento = "";
						bool boolEnPoint = false;
						bool boolPlacemarkAbierto = false;
						bool boolEnLinearRing = false;
						char[] separator = new char[]
						{
							','
						};
						while (xmlTextReader.Read())
						{
							switch (xmlTextReader.NodeType)
							{
							case XmlNodeType.Element:
								strElemento = xmlTextReader.Name;
								if (strElemento.ToUpper() == "POINT")
								{
									boolEnPoint = true;
									boolEnLinearRing = false;
								}
								if (strElemento.ToUpper() == "LINEARRING")
								{
									boolEnPoint = false;
									boolEnLinearRing = true;
								}
								break;
							case XmlNodeType.Text:
								// A name opens a new placemark row. Its parent is stored with a
								// ".kml" suffix even when the source file is .joa.
								if (strElemento.ToUpper() == "NAME")
								{
									this.dgGridViewPlacemark.Rows.Add();
									this.dgGridViewPlacemark["ParentPlacemark", this.dgGridViewPlacemark.RowCount - 1].Value = Path.GetFileNameWithoutExtension(strArchivos[j]) + ".kml";
									this.dgGridViewPlacemark["NamePlacemark", this.dgGridViewPlacemark.RowCount - 1].Value = xmlTextReader.Value;
									boolPlacemarkAbierto = true;
								}
								if (strElemento.ToUpper() == "VISIBILITY")
								{
									this.dgGridViewPlacemark["VisiblePlacemark", this.dgGridViewPlacemark.RowCount - 1].Value = xmlTextReader.Value;
								}
								// A description opens a row only if no name did; literal "\n"
								// sequences become HTML line breaks for the map popup.
								if (strElemento.ToUpper() == "DESCRIPTION")
								{
									if (!boolPlacemarkAbierto)
									{
										boolPlacemarkAbierto = true;
										this.dgGridViewPlacemark.Rows.Add();
										this.dgGridViewPlacemark["ParentPlacemark", this.dgGridViewPlacemark.RowCount - 1].Value = Path.GetFileNameWithoutExtension(strArchivos[j]) + ".kml";
										this.dgGridViewPlacemark["NamePlacemark", this.dgGridViewPlacemark.RowCount - 1].Value = "";
									}
									this.dgGridViewPlacemark["DescriptionPlacemark", this.dgGridViewPlacemark.RowCount - 1].Value = xmlTextReader.Value.Replace("\\n", "<br>");
								}
								// Point coordinates fill the open row, or a new unnamed one, then
								// draw the mark; the row is closed by clearing boolPlacemarkAbierto.
								if (strElemento.ToUpper() == "COORDINATES")
								{
									if (boolEnPoint)
									{
										if (!boolPlacemarkAbierto)
										{
											this.dgGridViewPlacemark.Rows.Add();
											this.dgGridViewPlacemark["ParentPlacemark", this.dgGridViewPlacemark.RowCount - 1].Value = Path.GetFileNameWithoutExtension(strArchivos[j]) + ".kml";
											this.dgGridViewPlacemark["NamePlacemark", this.dgGridViewPlacemark.RowCount - 1].Value = "";
										}
										boolEnPoint = false;
										// Removing every "0 " before splitting on commas keeps
										// longitude first and latitude second, e.g.
										// "-99.13,19.43,0 -99.14,19.44,0" gives -99.13 and 19.43.
										strPlacemarksArray = xmlTextReader.Value.Replace("0 ", "").Split(separator);
										this.dgGridViewPlacemark["LonPlacemark", this.dgGridViewPlacemark.RowCount - 1].Value = strPlacemarksArray[0];
										this.dgGridViewPlacemark["LatPlacemark", this.dgGridViewPlacemark.RowCount - 1].Value = strPlacemarksArray[1];
										if (this.dgGridViewPlacemark["DescriptionPlacemark", this.dgGridViewPlacemark.RowCount - 1].Value == null)
										{
											this.dgGridViewPlacemark["DescriptionPlacemark", this.dgGridViewPlacemark.RowCount - 1].Value = "";
										}
										// The icon is the default green circle for "Icono" or for
										// an icon file missing from Images; otherwise the image
										// path in Images is used.
										if (this.dgGridViewArchivosKML["KMLIcon", this.dgGridViewArchivosKML.RowCount - 1].Value.ToString() == "Icono")
										{
											this.executeScript("AddPlacemark", new object[]
											{
												this.dgGridViewPlacemark["NamePlacemark", this.dgGridViewPlacemark.RowCount - 1].Value.ToString(),
												this.dgGridViewPlacemark["LatPlacemark", this.dgGridViewPlacemark.RowCount - 1].Value.ToString(),
												this.dgGridViewPlacemark["LonPlacemark", this.dgGridViewPlacemark.RowCount - 1].Value.ToString(),
												"Placemark/Green_Circle.gif",
												this.dgGridViewPlacemark["DescriptionPlacemark", this.dgGridViewPlacemark.RowCount - 1].Value.ToString()
											});
										}
										else if (File.Exists(Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + "\\Images\\" + this.dgGridViewArchivosKML["KMLIcon", this.dgGridViewArchivosKML.RowCount - 1].Value.ToString()))
										{
											this.executeScript("AddPlacemark", new object[]
											{
												this.dgGridViewPlacemark["NamePlacemark", this.dgGridViewPlacemark.RowCount - 1].Value.ToString(),
												this.dgGridViewPlacemark["LatPlacemark", this.dgGridViewPlacemark.RowCount - 1].Value.ToString(),
												this.dgGridViewPlacemark["LonPlacemark", this.dgGridViewPlacemark.RowCount - 1].Value.ToString(),
												"Images/" + this.dgGridViewArchivosKML["KMLIcon", this.dgGridViewArchivosKML.RowCount - 1].Value.ToString(),
												this.dgGridViewPlacemark["DescriptionPlacemark", this.dgGridViewPlacemark.RowCount - 1].Value.ToString()
											});
										}
										else
										{
											this.executeScript("AddPlacemark", new object[]
											{
												this.dgGridViewPlacemark["NamePlacemark", this.dgGridViewPlacemark.RowCount - 1].Value.ToString(),
												this.dgGridViewPlacemark["LatPlacemark", this.dgGridViewPlacemark.RowCount - 1].Value.ToString(),
												this.dgGridViewPlacemark["LonPlacemark", this.dgGridViewPlacemark.RowCount - 1].Value.ToString(),
												"Placemark/Green_Circle.gif",
												this.dgGridViewPlacemark["DescriptionPlacemark", this.dgGridViewPlacemark.RowCount - 1].Value.ToString()
											});
										}
										// The row takes GlobalClass.PlacemarkID after
										// AddPlacemark; only rows that reached this point carry an
										// ID.
										this.dgGridViewPlacemark["IDPlacemark", this.dgGridViewPlacemark.RowCount - 1].Value = GlobalClass.PlacemarkID;
										boolPlacemarkAbierto = false;
									}
									// LinearRing coordinates are split here, but no row or map
									// mark is created from them.
									if (boolEnLinearRing)
									{
										boolEnLinearRing = false;
										strPlacemarksArray = xmlTextReader.Value.Replace("0 ", "").Split(separator);
									}
								}
								break;
							}
						}
						xmlTextReader.Close();
						if (this.dgGridViewArchivosKML["NombreKML", j].Value.ToString().ToUpper().EndsWith(".JOA"))
						{
							File.Delete(Path.GetDirectoryName(Application.ExecutablePath.ToString()) + "\\Placemark\\" + this.dgGridViewArchivosKML["NombreKML", j].Value.ToString().ToUpper().Replace(".JOA", ".kml"));
						}
					}
				}
				// Rows without an ID, such as names that never got point coordinates, are removed;
				// l is stepped back so the row that shifts into the gap is checked too.
				for (int l = 0; l <= this.dgGridViewPlacemark.RowCount - 1; l++)
				{
					if (this.dgGridViewPlacemark["IDPlacemark", l].Value == null)
					{
						this.dgGridViewPlacemark.Rows.RemoveAt(l);
						l--;
					}
				}
			}
			catch
			{
			}
		}

		private void DesEncriptarArchivo(string strArchivo)
		{
			try
			{
				FileStream archivo_entrada_encriptado = File.OpenRead(Path.GetDirectoryName(Application.ExecutablePath.ToString()) + "\\Placemark\\" + strArchivo + ".joa");
				FileStream archivo_salida_desencriptado = File.Create(Path.GetDirectoryName(Application.ExecutablePath.ToString()) + "\\Placemark\\" + strArchivo + ".kml");

				ASCIIEncoding encoding = new ASCIIEncoding();
				byte[] key = encoding.GetBytes("TRIPLEDES_KEY_PLACEHOLDR");
				byte[] iv = encoding.GetBytes("IV_PLCHD");

				TripleDESCryptoServiceProvider RCSP = new TripleDESCryptoServiceProvider();
				CryptoStream desencriptar = new CryptoStream(archivo_entrada_encriptado, RCSP.CreateDecryptor(key, iv), CryptoStreamMode.Read);

				StreamReader sread = new StreamReader(desencriptar);
				StreamWriter swrite = new StreamWriter(archivo_salida_desencriptado);
				swrite.Write(sread.ReadToEnd());
				swrite.Close();
				archivo_salida_desencriptado.Close();
				sread.Close();
			}
			catch
			{
			}
		}

		public void GraficarPlacemarkGrid()
		{
			XmlTextReader XmlKmlDoc;

			string TCaption;
			bool LeerPoint;
			bool LeerPolygon;
			bool Description;
			string[] strCoordenadas;
			char[] Separador = { ',' };

			try
			{
				dgGridViewPlacemark.Rows.Clear();
				executeScript("deleteAllPlacemark");
				executeScript("deleteAllKMLLocal");

				for (int Con = 0; Con <= dgGridViewArchivosKML.RowCount - 1; Con++)
				{
					if (dgGridViewArchivosKML["VisibleKML", Con].Value != null)
					{
						if (bool.Parse(dgGridViewArchivosKML["VisibleKML", Con].Value.ToString()))
						{
							if (((dgGridViewArchivosKML["NombreKML", Con].Value.ToString()).ToUpper().EndsWith(".JOA")))
							{
								DesEncriptarArchivo((dgGridViewArchivosKML["NombreKML", Con].Value.ToString()).ToUpper().Replace(".JOA", ""));
								XmlKmlDoc = new XmlTextReader(Path.GetDirectoryName(Application.ExecutablePath.ToString()) + "\\Placemark\\" + (dgGridViewArchivosKML["NombreKML", Con].Value.ToString()).ToUpper().Replace(".JOA", ".kml"));
							}
							else
							{
								XmlKmlDoc = new XmlTextReader(Path.GetDirectoryName(Application.ExecutablePath.ToString()) + "\\Placemark\\" + dgGridViewArchivosKML["NombreKML", Con].Value.ToString());
							}

							TCaption = "";
							LeerPoint = false;
							LeerPolygon = false;
							Description = false;

							while (XmlKmlDoc.Read())
							{
								switch (XmlKmlDoc.NodeType)
								{
									case XmlNodeType.Element:
										TCaption = XmlKmlDoc.Name;
										if ((TCaption.ToUpper() == "POINT"))
										{
											LeerPoint = true;
											LeerPolygon = false;
										}

										if ((TCaption.ToUpper() == "LINEARRING"))
										{
											LeerPoint = false;
											LeerPolygon = true;
										}

										break;
									case XmlNodeType.Text:
										if ((TCaption.ToUpper() == "NAME"))
										{
											dgGridViewPlacemark.Rows.Add();
											dgGridViewPlacemark["ParentPlacemark", dgGridViewPlacemark.RowCount - 1].Value = (Path.GetFileNameWithoutExtension(Path.GetDirectoryName(Application.ExecutablePath.ToString()) + "\\Placemark\\" + dgGridViewArchivosKML["NombreKML", Con].Value.ToString()) + ".kml");
											dgGridViewPlacemark["NamePlacemark", dgGridViewPlacemark.RowCount - 1].Value = XmlKmlDoc.Value;
											Description = true;
										}

										if ((TCaption.ToUpper() == "VISIBILITY"))
										{
											dgGridViewPlacemark["VisiblePlacemark", dgGridViewPlacemark.RowCount - 1].Value = XmlKmlDoc.Value;
										}

										if ((TCaption.ToUpper() == "DESCRIPTION"))
										{
											if (Description == false)
											{
												Description = true;
												dgGridViewPlacemark.Rows.Add();
												dgGridViewPlacemark["ParentPlacemark", dgGridViewPlacemark.RowCount - 1].Value = (Path.GetFileNameWithoutExtension(Path.GetDirectoryName(Application.ExecutablePath.ToString()) + "\\Placemark\\" + dgGridViewArchivosKML["NombreKML", Con].Value.ToString()) + ".kml");
												dgGridViewPlacemark["NamePlacemark", dgGridViewPlacemark.RowCount - 1].Value = "";
											}

											dgGridViewPlacemark["DescriptionPlacemark", dgGridViewPlacemark.RowCount - 1].Value = (XmlKmlDoc.Value).Replace("\\n", "<br>");
										}

										if ((TCaption.ToUpper() == "COORDINATES"))
										{
											if (LeerPoint)
											{
												if (Description == false)
												{
													dgGridViewPlacemark.Rows.Add();
													dgGridViewPlacemark["ParentPlacemark", dgGridViewPlacemark.RowCount - 1].Value = (Path.GetFileNameWithoutExtension(Path.GetDirectoryName(Application.ExecutablePath.ToString()) + "\\Placemark\\" + dgGridViewArchivosKML["NombreKML", Con].Value.ToString()) + ".kml");
													dgGridViewPlacemark["NamePlacemark", dgGridViewPlacemark.RowCount - 1].Value = "";
												}
												LeerPoint = false;
												strCoordenadas = XmlKmlDoc.Value.Replace("0 ", "").Split(Separador);
												dgGridViewPlacemark["LonPlacemark", dgGridViewPlacemark.RowCount - 1].Value = strCoordenadas[0];
												dgGridViewPlacemark["LatPlacemark", dgGridViewPlacemark.RowCount - 1].Value = strCoordenadas[1];

												if (dgGridViewPlacemark["DescriptionPlacemark", dgGridViewPlacemark.RowCount - 1].Value == null)
												{
													dgGridViewPlacemark["DescriptionPlacemark", dgGridViewPlacemark.RowCount - 1].Value = "";
												}

												if (dgGridViewArchivosKML["KMLIcon", Con].Value.ToString() == "Icono")
												{
													executeScript("AddPlacemark", new object[] { dgGridViewPlacemark["NamePlacemark", dgGridViewPlacemark.RowCount - 1].Value.ToString(), dgGridViewPlacemark["LatPlacemark", dgGridViewPlacemark.RowCount - 1].Value.ToString(), dgGridViewPlacemark["LonPlacemark", dgGridViewPlacemark.RowCount - 1].Value.ToString(), "Placemark/Green_Circle.gif", dgGridViewPlacemark["DescriptionPlacemark", dgGridViewPlacemark.RowCount - 1].Value.ToString() });
												}
												else
												{
													if (File.Exists(Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + "\\Images\\" + dgGridViewArchivosKML["KMLIcon", Con].Value.ToString()))
														executeScript("AddPlacemark", new object[] { dgGridViewPlacemark["NamePlacemark", dgGridViewPlacemark.RowCount - 1].Value.ToString(), dgGridViewPlacemark["LatPlacemark", dgGridViewPlacemark.RowCount - 1].Value.ToString(), dgGridViewPlacemark["LonPlacemark", dgGridViewPlacemark.RowCount - 1].Value.ToString(), "Images/" + dgGridViewArchivosKML["KMLIcon", Con].Value.ToString(), dgGridViewPlacemark["DescriptionPlacemark", dgGridViewPlacemark.RowCount - 1].Value.ToString() });
													else
														executeScript("AddPlacemark", new object[] { dgGridViewPlacemark["NamePlacemark", dgGridViewPlacemark.RowCount - 1].Value.ToString(), dgGridViewPlacemark["LatPlacemark", dgGridViewPlacemark.RowCount - 1].Value.ToString(), dgGridViewPlacemark["LonPlacemark", dgGridViewPlacemark.RowCount - 1].Value.ToString(), "Placemark/Green_Circle.gif", dgGridViewPlacemark["DescriptionPlacemark", dgGridViewPlacemark.RowCount - 1].Value.ToString() });
												}
												dgGridViewPlacemark["IDPlacemark", dgGridViewPlacemark.RowCount - 1].Value = GlobalClass.PlacemarkID;

												Description = false;
											}


											if (LeerPolygon)
											{
												LeerPolygon = false;
												strCoordenadas = XmlKmlDoc.Value.Replace("0 ", "").Split(Separador);
											}
										}
										break;
								}
							}
							XmlKmlDoc.Close();

							if ((dgGridViewArchivosKML["NombreKML", Con].Value.ToString()).ToUpper().EndsWith(".JOA"))
							{
								File.Delete(Path.GetDirectoryName(Application.ExecutablePath.ToString()) + "\\Placemark\\" + (dgGridViewArchivosKML["NombreKML", Con].Value.ToString()).ToUpper().Replace(".JOA", ".kml"));
							}
						}
					}
				}

				for (int Con = 0; Con < dgGridViewPlacemark.RowCount; Con++)
				{
					if (dgGridViewPlacemark["IDPlacemark", Con].Value == null)
					{
						dgGridViewPlacemark.Rows.RemoveAt(Con);
						Con--;
					}
				}
			}
			catch
			{
			}
		}

		private void dgGridViewNuevoPlacemark_SelectionChanged(object sender, EventArgs e)
		{
			if (PlacemarkAnterior != "")
			{
				executeScript("DeselectPlacemark", new object[] { PlacemarkAnterior });
			}

			if (EstatusZona != "Cancelar" & dgGridViewNuevoPlacemark.RowCount > 1)
			{
				executeScript("SelectPlacemark", new object[] { dgGridViewNuevoPlacemark["PlacemarkID", dgGridViewNuevoPlacemark.SelectedRows[0].Index].Value.ToString() });
				PlacemarkAnterior = dgGridViewNuevoPlacemark["PlacemarkID", dgGridViewNuevoPlacemark.SelectedRows[0].Index].Value.ToString();
			}
		}

		private void cmdGoToPlacemark_Click(object sender, EventArgs e)
		{
		    if (dgGridViewPlacemark.RowCount > 0)
		    {
		        chkCenterVehicle.Checked = false;                
		        chkCentrarZona.Checked = false;               

		        executeScript("setCenterAndZoom", double.Parse(dgGridViewPlacemark["LatPlacemark", dgGridViewPlacemark.SelectedRows[0].Index].Value.ToString()), double.Parse(dgGridViewPlacemark["LonPlacemark", dgGridViewPlacemark.SelectedRows[0].Index].Value.ToString()), 0);
		    }
		}

		private void cmdEliminarPlacemark_Click(object sender, EventArgs e)
		{
			if (dgGridViewArchivosKML.SelectedRows.Count > 0)
			{
				if (Mensajes.Confirmar("CONFIRMAR_ELIMINAR_PLACEMARKS_ARCHIVO", dgGridViewArchivosKML["NombreKML", dgGridViewArchivosKML.SelectedRows[0].Index].Value.ToString()))
				{
					if (File.Exists(Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + "\\Placemark\\" + dgGridViewArchivosKML["NombreKML", dgGridViewArchivosKML.SelectedRows[0].Index].Value.ToString()))
					{
						File.Delete(Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + "\\Placemark\\" + dgGridViewArchivosKML["NombreKML", dgGridViewArchivosKML.SelectedRows[0].Index].Value.ToString());
						dgGridViewArchivosKML.Rows.RemoveAt(dgGridViewArchivosKML.SelectedRows[0].Index);
						GraficarPlacemarkGrid();
					}
				}
			}
		}

		private void cmdExportarPlacemark_Click(object sender, EventArgs e)
		{
			if (dgGridViewArchivosKML.SelectedRows.Count > 0)
			{
				if (dgGridViewArchivosKML["NombreKML", dgGridViewArchivosKML.SelectedRows[0].Index].Value.ToString().ToUpper().EndsWith(".JOA"))
				{
					Mensajes.Mostrar("PLACEMARK_NO_EXPORTAR_JOE", MessageBoxIcon.Error);
					return;
				}
				else
				{
					if (dlgGuardarArchivo.ShowDialog() == DialogResult.OK)
					{
						try
						{
							File.Copy(Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + "\\Placemark\\" + dgGridViewArchivosKML["NombreKML", dgGridViewArchivosKML.SelectedRows[0].Index].Value.ToString(), dlgGuardarArchivo.FileName + ".kml");
						}
						catch (Exception ex)
						{
							MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						}
					}
				}
			}
		}

		private void cmdImportatPlacemark_Click(object sender, EventArgs e)
		{
			if (dlgAbrirArchivo.ShowDialog() == DialogResult.OK)
			{
				if (File.Exists(Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + "\\Placemark\\" + Path.GetFileName(dlgAbrirArchivo.FileName)))
				{
					Mensajes.MostrarConTitulo("PLACEMARK_ARCHIVO_YA_EXISTE", "TITULO_ARCHIVO_PLACEMARK", MessageBoxIcon.Hand, Path.GetFileName(dlgAbrirArchivo.FileName));
					return;
				}

				File.Copy(dlgAbrirArchivo.FileName, Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + "\\Placemark\\" + Path.GetFileName(dlgAbrirArchivo.FileName));
				dgGridViewArchivosKML.Rows.Add();
				dgGridViewArchivosKML["NombreKML", dgGridViewArchivosKML.RowCount - 1].Value = Path.GetFileName(dlgAbrirArchivo.FileName);
				dgGridViewArchivosKML["VisibleKML", dgGridViewArchivosKML.RowCount - 1].Value = true;
				dgGridViewArchivosKML["KMLIcon", dgGridViewArchivosKML.RowCount - 1].Value = "Icono";
				dgGridViewArchivosKML["PlacemarkCercano", dgGridViewArchivosKML.RowCount - 1].Value = false;

				try
				{
					GraficarPlacemarkGrid();
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
		}

		private void cmdWebReports_Click(object sender, EventArgs e)
		{
			Process.Start(GlobalClass.RutaReportes + "?user=" + Usuario.UserID + "&type=" + Usuario.TipoUsuario + "&unitid=" + GlobalClass.IDUtilizado + "&lang=" + GlobalClass.Idioma + "&p=" + Usuario.PasswordEncriptado + "&logo=" + Usuario.RutaLogo + "&server=" + GlobalClass.ServidorEncriptado + "&db=" + GlobalClass.DBUtilizada.ToString());            
		}

		private void cmdGoogleEarth_Click(object sender, EventArgs e)
		{            
			// The network link file and the data must be written before the .kml is opened. The
			// shell opens TemporaryLNK.kml from the application folder with its associated
			// program.
			CreaNetworkLink();
			SendToGoogle();
			System.Diagnostics.Process.Start(System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath.ToString()).ToString() + "\\TemporaryLNK.kml");
		}
		#endregion
	}
}
