/*
 * Runs once per animation timer tick and renders the current state onto the WebView map through
 * named script calls. In live monitoring it walks every visible row of the vehicle grid. For each
 * row it picks an icon and a status code, builds popup HTML and label text, and sends them either
 * one call at a time or in a single batch. It also refreshes matching single-vehicle windows and
 * throttles the street-view and simulator updates. In history mode it advances a shared row cursor
 * through the detail grid, drawing one recorded point per tick, and it reports process memory
 * whenever the handler reaches the end of its path.
 */
using System;
using Microsoft.Web.WebView2.WinForms;
using System.Windows;
using System.Windows.Forms;
using System.Data.SqlClient;
using SyraRen.NET.Clases;
using SyraRen.NET.Models;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Threading;
using System.Xml.Serialization;
using System.Net.Http.Json;
using ZedGraph;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Linq;
using System.Drawing.Imaging;
using System.Diagnostics;
using Microsoft.Web.WebView2.Core;

namespace SyraRen.NET
{
	public partial class frmMainMenu : System.Windows.Forms.Form
	{

		/// <summary>
		/// Timer handler that drives both map modes; a null sender marks a direct call, which the
		/// stability check below never treats as stable, so such a call always forces a full live
		/// redraw.
		/// </summary>
		private void timerAnimation_Tick(System.Object sender, System.EventArgs e)
		{
			// While requests are paused the tick does nothing at all, not even the memory readout,
			// and the timer keeps firing.
			if (GlobalClass.PausarSolicitudes)
			{
				return;
			}

			// The grid holds coordinates and speeds as strings with a dot decimal separator, so
			// every double.Parse below depends on the thread culture being en-US; the setting
			// stays on the UI thread after the handler returns.
			Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");


			try
			{
				// The connection indicator is refreshed on every unpaused tick, before any map
				// work and whatever the mode.
				ActualizarIndicadorConexion();

				bool MonitoreoVivoActivo = ModoActual == ModoApp.MonitoreoVivo;
				// Persistent mode keeps markers between ticks and updates them in place; it
				// applies only to live monitoring, so history replay always falls to the
				// delete-and-redraw branch.
				bool MapaUnidadesPersistentes = MonitoreoVivoActivo && UsarUnidadesPersistentesMapa();
				// In persistent mode the same per-row calls target update scripts instead of the
				// add scripts, which only work because the map is cleared once when persistent
				// mode begins.
				string ScriptAgregarUnidad = MapaUnidadesPersistentes ? "ActualizarUnidad" : "AddPushpin";
				string ScriptAgregarEtiqueta = MapaUnidadesPersistentes ? "ActualizarEtiquetaUnidad" : "AddUnitIDLabel";
				// The map animates markers itself only when it supports that, animation is on, and
				// no open window still relies on C#-side stepping; otherwise C# interpolates
				// positions in the grid below.
				bool MapaUnidadesAnimado = MapaUnidadesPersistentes && MapaSoportaAnimacionUnidades && GlobalClass.UsarAnimacion && !HayVentanasConAnimacionCSharp();
				// The options signature is computed only for the self-animating map, because the
				// stability check is the only thing that reads it.
				string FirmaMapa = MapaUnidadesAnimado ? FirmaOpcionesUnidadesMapa() : "";
				// A tick is skipped as stable only when all of these hold: the map animates
				// itself, the call came from the timer, the previous tick was already persistent,
				// nothing flagged a change, and the options signature is unchanged. The last
				// redraw must also be under 30 seconds old. Example: a redraw at 10:00:00 and an
				// idle tick at 10:00:25 skip the redraw; a tick at 10:00:31 redraws anyway.
				bool MapaEstable = MapaUnidadesAnimado && sender != null && UltimoTickUnidadesPersistentes && !HayCambiosUnidadesMapa && FirmaMapa == FirmaOpcionesUltimoRedibujo && DateTime.Now.Subtract(UltimoRedibujoUnidadesMapa).TotalSeconds < 30;

				// Bookkeeping for a live redraw: the change flag is cleared, and the redraw time
				// and signature are recorded, so the next 30-second window and signature
				// comparison start from this tick.
				if (MonitoreoVivoActivo && !MapaEstable)
				{
					HayCambiosUnidadesMapa = false;
					UltimoRedibujoUnidadesMapa = DateTime.Now;
					FirmaOpcionesUltimoRedibujo = FirmaMapa;
				}

				// A batch object is created only when the map script can take all units in one
				// call. When it stays null, every unit becomes its own script call, bracketed by
				// the begin and end calls.
				LoteUnidadesMapa LoteUnidadesActual = MapaUnidadesPersistentes && MapaSoportaActualizarUnidades ? new LoteUnidadesMapa() : null;

				if (!MapaEstable)
				{
					if (MapaUnidadesPersistentes)
					{
						// Entering persistent mode from the redraw-every-tick mode wipes the old
						// pushpins and labels once, so update calls do not run alongside leftover
						// markers.
						if (!UltimoTickUnidadesPersistentes)
						{
							executeScript("deleteAllVehicles");
							executeScript("deleteAllUnitIDLabels");
						}
						UltimoTickUnidadesPersistentes = true;
						// Without a batch, the per-unit update calls are opened here and closed by
						// FinalizarActualizacionUnidades after the loop; the two calls must stay
						// paired.
						if (LoteUnidadesActual == null)
						{
							executeScript("IniciarActualizacionUnidades");
						}
						// Animation settings are resent on every redraw, so toggling animation or
						// changing the interval reaches the map on the next non-stable tick.
						if (MapaSoportaAnimacionUnidades)
						{
							if (LoteUnidadesActual != null)
							{
								LoteUnidadesActual.ConfigurarAnimacion(GlobalClass.UsarAnimacion, GlobalClass.IntervaloRDR);
							}
							else
							{
								// The script call carries the boolean as its string form, not as a
								// bool.
								executeScript("ConfigurarAnimacionUnidades", new object[] { GlobalClass.UsarAnimacion.ToString(), GlobalClass.IntervaloRDR });
							}
						}
					}
					else
					{
						// Outside persistent mode, including history replay, the map is cleared on
						// every tick before anything is added. In replay this is why only the
						// current recorded point is visible.
						executeScript("deleteAllVehicles");
						executeScript("deleteAllUnitIDLabels");
						// If the previous tick used persistent markers, those are removed as well,
						// because the plain deletes above may not reach them.
						if (UltimoTickUnidadesPersistentes)
						{
							QuitarUnidadesPersistentesMapa();
						}
					}
				}

				if (MonitoreoVivoActivo && !MapaEstable)
				{
					// The zoom level is requested only from the VirtualEarth map type, and only on
					// live redraws.
					if (TipoMapa == "VirtualEarth")
					{
						executeScript("GetZoomLevel");
					}


					// Live redraws rewind the history cursor, so a later switch to history replay
					// starts from the first detail row.
					RowHistorial = 0;
					for (int i = 0; i <= dgGridViewVehicles.RowCount - 1; i++)
					{

						// These shared fields carry per-row state, so they are cleared before each
						// row; otherwise a previous row's alert would leak into this one.
						AlertaEtiqueta = "";
						ColorIcono = "";
						// A row is drawn only if it has a Vehicle_ID, is visible, and
						// UnidadVisible parses as true. This check sits outside the per-row try,
						// so a UnidadVisible value that Boolean.Parse rejects lands in the outer
						// catch and ends the tick.
						if (dgGridViewVehicles["Vehicle_ID", i].Value != null && dgGridViewVehicles.Rows[i].Visible && dgGridViewVehicles["UnidadVisible", i].Value != null && Boolean.Parse(dgGridViewVehicles["UnidadVisible", i].Value.ToString()) == true)
						{
							try
							{
								// The speeding alert text is produced only when map alerts are
								// enabled and ExcesoVelocidad is exactly "1"; any other value
								// leaves it empty.
								if (GlobalClass.MostrarAlertasMapa)
								{
									if (dgGridViewVehicles["ExcesoVelocidad", i].Value.ToString() == "1")
									{
										AlertaEtiqueta = "Exceso de Velocidad";
									}
									else
									{
										AlertaEtiqueta = "";
									}
								}
								else
								{
									AlertaEtiqueta = "";
								}

								// A null driver name is written back into the grid as an empty
								// string, so later reads of the cell do not fail.
								if (Configuracion.ChoferEtiquetasUnidades)
								{
									if (dgGridViewVehicles["NombreChofer", i].Value == null)
									{
										dgGridViewVehicles["NombreChofer", i].Value = "";
									}
									ChoferEtiqueta = dgGridViewVehicles["NombreChofer", i].Value.ToString();
									if (dgGridViewVehicles["FVI", i].Value != null)
									{
										// When FVI splits into more than five fields, field 5 on
										// its own line replaces the driver name taken from
										// NombreChofer.
										strFVI = dgGridViewVehicles["FVI", i].Value.ToString().Split(Separador);
										if (strFVI.Length > 5)
										{
											ChoferEtiqueta = "<br>" + strFVI[5];
										}
									}
								}

								// Datos holds longitude at index 0, latitude at index 1 and speed
								// at index 3, as the code below reads them.
								strDatosArray = dgGridViewVehicles["Datos", i].Value.ToString().Split(Separador);

								//Se le añade a la posicion inicial de la unidad para la animacion continua
								if (GlobalClass.UsarAnimacion && !MapaUnidadesAnimado)
								{
									//Verificar que realmente entro a una nueva posicion y no son iguales
									if (Math.Round(double.Parse(dgGridViewVehicles["LatitudeInicio", i].Value.ToString()), 4) != Math.Round(Double.Parse(strDatosArray[1]), 4)
										|| Math.Round(double.Parse(dgGridViewVehicles["LongitudeInicio", i].Value.ToString()), 4) != Math.Round(Double.Parse(strDatosArray[0]), 4))
									{
										// C#-side interpolation: while the start position, rounded to 4
										// decimals, differs from the reported one, each start coordinate advances by
										// one FAnimacion step per redraw while the remaining
										// distance on that axis is larger than the step; otherwise
										// it is set to the reported value. Example: start 19.4300,
										// reported 19.4330, step 0.0006 gives 19.4306, and the
										// coordinate reaches 19.4330 without passing it.
										double LatInicioActual = double.Parse(dgGridViewVehicles["LatitudeInicio", i].Value.ToString());
										double LonInicioActual = double.Parse(dgGridViewVehicles["LongitudeInicio", i].Value.ToString());
										double PasoLat = double.Parse(dgGridViewVehicles["FAnimacionLat", i].Value.ToString());
										double PasoLon = double.Parse(dgGridViewVehicles["FAnimacionLon", i].Value.ToString());
										double LatDestino = Double.Parse(strDatosArray[1]);
										double LonDestino = Double.Parse(strDatosArray[0]);
										dgGridViewVehicles["LatitudeInicio", i].Value = (PasoLat != 0 && Math.Abs(LatDestino - LatInicioActual) > Math.Abs(PasoLat)) ? LatInicioActual + PasoLat : LatDestino;
										dgGridViewVehicles["LongitudeInicio", i].Value = (PasoLon != 0 && Math.Abs(LonDestino - LonInicioActual) > Math.Abs(PasoLon)) ? LonInicioActual + PasoLon : LonDestino;
									}

								}
								else
								{
									// With the map animating itself, or with animation off, the
									// start position snaps straight to the reported point and no
									// stepping happens in C#.
									dgGridViewVehicles["LatitudeInicio", i].Value = strDatosArray[1];
									dgGridViewVehicles["LongitudeInicio", i].Value = strDatosArray[0];
								}

								if (dgGridViewVehicles["LocalizacionVehiculo", i].Value != null)
								{
									// The location text is HTML-encoded because it is inserted
									// into popup markup.
									strUbicacion = "<br><br><div class='mt-ubicacion'>" + System.Net.WebUtility.HtmlEncode(dgGridViewVehicles["LocalizacionVehiculo", i].Value.ToString()) + "</div>";
								}
								else
								{
									strUbicacion = "";
								}

								strLatitudPopup = strDatosArray[1];
								strLongitudPopup = strDatosArray[0];
								// The raw coordinate strings are cut to 12 characters for the
								// popup, so "19.432607812345" shows as "19.432607812".
								if (strLatitudPopup.Length > 12)
								{
									strLatitudPopup = strLatitudPopup.Substring(0, 12);
								}

								if (strLongitudPopup.Length > 12)
								{
									strLongitudPopup = strLongitudPopup.Substring(0, 12);
								}

								strDatosArray = dgGridViewVehicles["Datos", i].Value.ToString().Split(Separador);

								// The false variant of the popup is used first; the cement view
								// rebuilds it with true further down.
								DescripcionUnidad = ConstruirInfoUnidad(i, strDatosArray, strUbicacion, strLatitudPopup, strLongitudPopup, false);

								// ExpiroUnidad "0" marks an expired unit. Classes 3 through 9 get
								// the expired user icon and all others the expired vehicle icon,
								// and no other icon logic runs for that row.
								if (dgGridViewVehicles["ExpiroUnidad", i].Value.ToString() == "0")
								{
									if (Int32.Parse(dgGridViewVehicles["Clase", i].Value.ToString()) > 2 && Int32.Parse(dgGridViewVehicles["Clase", i].Value.ToString()) < 10)
									{
										IconoUnidad = "User_Expired.gif";
									}
									else
									{
										IconoUnidad = "VehicleExpired.gif";
									}

									strIcono_Nuevo = "";

								}
								else
								{
									// Services view: status 1, 2 and 3 select their icons, and
									// anything else, including a failure reading Estatus, keeps
									// the unknown icon.
									if (GlobalClass.VistaServicios)
									{
										IconoUnidad = "Desconocido.gif";

										try
										{
											switch (dgGridViewVehicles["Estatus", i].Value.ToString())
											{
												case "1":
													IconoUnidad = "Disponible.gif";
													break;

												case "2":
													IconoUnidad = "Asignado.gif";
													break;

												case "3":
													IconoUnidad = "Completado.gif";
													break;
											};
										}
										catch
										{ }

									}
									else
									{
										// Classes 3 through 9 use the green user icon and skip all
										// ignition logic.
										if (Int32.Parse(dgGridViewVehicles["Clase", i].Value.ToString()) > 2 && Int32.Parse(dgGridViewVehicles["Clase", i].Value.ToString()) < 10)
										{
											IconoUnidad = "User_Green.gif";
										}
										else
										{
											if (GlobalClass.VistaServiciosCementos)
											{
												// In the cement view the popup is rebuilt with the
												// true flag, and the Estatus code alone picks the
												// icon.
												DescripcionUnidad = ConstruirInfoUnidad(i, strDatosArray, strUbicacion, strLatitudPopup, strLongitudPopup, true);
												switch (dgGridViewVehicles["Estatus", i].Value.ToString())
												{
													case "0":
														IconoUnidad = "NoValido.gif";
														break;

													case "1":
														IconoUnidad = "EnPlanta.gif";
														break;

													case "2":
														IconoUnidad = "RumboCliente.gif";
														break;

													case "3":
														IconoUnidad = "EsperaObra.gif";
														break;

													case "4":
														IconoUnidad = "Descarga.gif";
														break;

													case "5":
														IconoUnidad = "Regreso.gif";
														break;

													case "9":
														IconoUnidad = "OutOperation.gif";
														break;
												}
											}

											// Ignition-based icons apply only when TipoUsuario
											// does not start with "S" and the cement view is off.
											// An empty TipoUsuario makes Substring throw, and the
											// per-row catch logs it and skips the row.
											if (Usuario.TipoUsuario.Substring(0, 1) != "S" && GlobalClass.VistaServiciosCementos == false)
											{
												// GlobalInput "0" wins over every ignition and speed
												// rule and shows the sensor icon.
												if (dgGridViewVehicles["GlobalInput", i].Value.ToString() == "0")
												{
													IconoUnidad = "VehicleSensorOn.gif";
												}
												else
												{

													// Classes outside this list are judged by the Motor
													// flag plus speed; the listed classes are judged by
													// speed alone in the else branch.
													if (Int32.Parse(dgGridViewVehicles["Clase", i].Value.ToString()) != 58
														&& Int32.Parse(dgGridViewVehicles["Clase", i].Value.ToString()) != 20
														&& Int32.Parse(dgGridViewVehicles["Clase", i].Value.ToString()) != 2
														&& Int32.Parse(dgGridViewVehicles["Clase", i].Value.ToString()) != 47
														&& Int32.Parse(dgGridViewVehicles["Clase", i].Value.ToString()) != 51
														)
													{

														if (dgGridViewVehicles["Motor", i].Value.ToString() == "1")
														{
															// Any speed string starting with "0" counts as
															// stopped. The stopped icon appears only if the
															// previous speed was also zero, so one zero reading
															// after movement still shows moving. Example:
															// previous "35", current "0" gives VehicleOn; the
															// next tick, with previous "0", gives VehicleOnStop.
															if (strDatosArray[3].StartsWith("0"))
															{
																if (dgGridViewVehicles["VelocidadAnterior", i].Value.ToString().StartsWith("0"))
																{
																	IconoUnidad = "VehicleOnStop.gif";
																}
																else
																{
																	IconoUnidad = "VehicleOn.gif";
																}
															}
															else
															{
																IconoUnidad = "VehicleOn.gif";
															}
														}
														else
														{
															// After the engine goes off, one more report keeps
															// the moving icon while MotorAnterior is still "1";
															// only then does the off icon appear.
															if (dgGridViewVehicles["MotorAnterior", i].Value.ToString() == "1")
															{
																IconoUnidad = "VehicleOn.gif";
															}
															else
															{
																IconoUnidad = "VehicleOff.gif";
															}
														}
													}
													else
													{
														if (strDatosArray[3].StartsWith("0"))
														{
															IconoUnidad = "VehicleOff.gif";
														}
														else
														{
															IconoUnidad = "VehicleOn.gif";
														}
													}
												}
											}

											// Estatus "9" overrides every icon chosen above for
											// non-user classes.
											if (dgGridViewVehicles["Estatus", i].Value.ToString() == "9")
											{
												IconoUnidad = "OutOperation.gif";
											}
										}

									}

									// Class 3 with Taxi "1" replaces whatever icon was chosen,
									// including User_Green, with "taxi". Unlike the other icons,
									// this name has no file extension.
									if (Int32.Parse(dgGridViewVehicles["Clase", i].Value.ToString()) == 3 && dgGridViewVehicles["Taxi", i].Value.ToString() == "1")
									{
										IconoUnidad = "taxi";
									}
								}

								// A heading is sent only for arrow icons or taxis; an empty string
								// tells the map script to draw without rotation.
								if (GlobalClass.IconosFlechas || dgGridViewVehicles["Taxi", i].Value.ToString() == "1")
								{
									HeadingAnimacion = dgGridViewVehicles["Heading", i].Value.ToString();
								}
								else
								{
									HeadingAnimacion = "";
								}


								strIcono_Nuevo = "";
								strEstatus = "";
								// When Icono_Nuevo is not "0", a status code travels with the new
								// icon set. In the cement view it is the raw Estatus; otherwise
								// the branches mirror the icon rules above: 10 with the sensor
								// icon, 8 with on-and-stopped, 7 with on, 9 with off.
								if (dgGridViewVehicles["Icono_Nuevo", i].Value.ToString() != "0")
								{
									strIcono_Nuevo = dgGridViewVehicles["Icono_Nuevo", i].Value.ToString();
									if (GlobalClass.VistaServiciosCementos)
									{
										strEstatus = dgGridViewVehicles["Estatus", i].Value.ToString();
									}
									else
									{
										if (dgGridViewVehicles["GlobalInput", i].Value.ToString() == "0")
										{
											strEstatus = "10";
										}
										else
										{
											if (Int32.Parse(dgGridViewVehicles["Clase", i].Value.ToString()) != 58
												&& Int32.Parse(dgGridViewVehicles["Clase", i].Value.ToString()) != 20
												&& Int32.Parse(dgGridViewVehicles["Clase", i].Value.ToString()) != 2
												&& Int32.Parse(dgGridViewVehicles["Clase", i].Value.ToString()) != 47
												&& Int32.Parse(dgGridViewVehicles["Clase", i].Value.ToString()) != 51
												)
											{

												if (dgGridViewVehicles["Motor", i].Value.ToString() == "1")
												{
													if (strDatosArray[3].StartsWith("0"))
													{
														if (dgGridViewVehicles["VelocidadAnterior", i].Value.ToString().StartsWith("0"))
														{
															strEstatus = "8";
														}
														else
														{
															strEstatus = "7";
														}
													}
													else
													{
														strEstatus = "7";
													}
												}
												else
												{
													if (dgGridViewVehicles["MotorAnterior", i].Value.ToString() == "1")
													{
														strEstatus = "7";
													}
													else
													{
														strEstatus = "9";
													}
												}
											}
											else
											{
												if (strDatosArray[3].StartsWith("0"))
												{
													strEstatus = "9";
												}
												else
												{
													strEstatus = "7";
												}
											}
										}
									}
								}

								// These fields feed the pushpin call; they start empty so a row
								// without labels sends an empty title and subtitle.
								MostrarLabel = false;
								strLabelTitulo = "";
								strLabelSubTitulo = "";
								if (GlobalClass.MostrarEtiquetas)
								{
									MostrarLabel = true;

									// Grey labels on Google Maps turn off the pushpin's own label.
									// The label script below still runs and receives the
									// grey-label setting.
									if (Configuracion.UsarEtiquetasGrises == true && TipoMapa == "GoogleMaps")
									{
										MostrarLabel = false;
									}

									// Spaces in the displayed ID become underscores, so "ABC 123"
									// is labelled "ABC_123".
									string strNombreNuevo = (dgGridViewVehicles[GlobalClass.IDUtilizado, i].Value.ToString().Replace(' ', '_'));

									if (GlobalClass.VistaServicios)
									{
										strFVI = dgGridViewVehicles["FVI", i].Value.ToString().Split(Separador);
										// Field 9 of FVI is appended only when FVI splits into
										// more than nine fields.
										if (strFVI.Length > 9)
										{
											ScriptUnidadMapa(LoteUnidadesActual, ScriptAgregarEtiqueta, dgGridViewVehicles["Vehicle_ID", i].Value.ToString(), double.Parse(dgGridViewVehicles["LatitudeInicio", i].Value.ToString()), double.Parse(dgGridViewVehicles["LongitudeInicio", i].Value.ToString()), strNombreNuevo + "<br>" + strFVI[9] + ChoferEtiqueta, AlertaEtiqueta, Configuracion.UsarEtiquetasGrises.ToString());
											strLabelTitulo = (strNombreNuevo) + "\n" + strFVI[9] + ChoferEtiqueta;
											strLabelSubTitulo = AlertaEtiqueta;
										}
										else
										{
											ScriptUnidadMapa(LoteUnidadesActual, ScriptAgregarEtiqueta, dgGridViewVehicles["Vehicle_ID", i].Value.ToString(), double.Parse(dgGridViewVehicles["LatitudeInicio", i].Value.ToString()), double.Parse(dgGridViewVehicles["LongitudeInicio", i].Value.ToString()), strNombreNuevo + ChoferEtiqueta, AlertaEtiqueta, Configuracion.UsarEtiquetasGrises.ToString());
											strLabelTitulo = ((strNombreNuevo) + ChoferEtiqueta);
											strLabelSubTitulo = AlertaEtiqueta;
										}
									}
									else
									{
										strEstatusDescripcion = "";
										if (GlobalClass.VistaServiciosCementos)
										{
											strEstatusDescripcion = "";
											// Cement view: the Estatus2 code is turned into
											// readable text. An unlisted code leaves only the
											// "<br>" prefix, and an order number, when present, is
											// added on its own line.
											switch (dgGridViewVehicles["Estatus2", i].Value.ToString())
											{
												case "ISV":
													strEstatusDescripcion = "In Service";
													break;

												case "TYP":
													strEstatusDescripcion = "Ticket Typed";
													break;

												case "LDS":
													strEstatusDescripcion = "Loading Started";
													break;

												case "LDC":
													strEstatusDescripcion = "Loading Complete";
													break;

												case "TJB":
													strEstatusDescripcion = "To Job";
													break;

												case "AJB":
													strEstatusDescripcion = "Arrive to Job";
													break;

												case "POU":
													strEstatusDescripcion = "Pouring";
													break;

												case "WSH":
													strEstatusDescripcion = "Washing";
													break;

												case "TPL":
													strEstatusDescripcion = "To Plant";
													break;

												case "IYD":
													strEstatusDescripcion = "In Yard";
													break;

												case "OSV":
													strEstatusDescripcion = "Out of Service";
													break;
											}

											strEstatusDescripcion = "<br>" + strEstatusDescripcion;

											if (dgGridViewVehicles["NoPedido", i].Value.ToString() != "")
											{
												strEstatusDescripcion += "<br>Pedido: " + dgGridViewVehicles["NoPedido", i].Value.ToString();
											}
										}


										if (GlobalClass.MasInfoEtiquetasUnidades)
										{
											// The culture is set again before parsing the speed,
											// matching the setting at the top of the tick.
											Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
											VelocidadAnimacion = UnidadesMedida.Velocidad(double.Parse(strDatosArray[3]));
											// Fecha and Hora must join into exactly "MM/dd/yyyy
											// HH:mm:ss". Any other shape makes ParseExact throw,
											// and the per-row catch skips the row.
											startTime = DateTime.ParseExact(dgGridViewVehicles["Fecha", i].Value.ToString() + " " + dgGridViewVehicles["Hora", i].Value.ToString(), "MM/dd/yyyy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
											endTime = System.DateTime.Now;
											span = endTime.Subtract(startTime);

											TiempoTranscurridoAnimacion = Function.MinutesToString(span.TotalMinutes);

											// Elapsed time is hidden for reports under 3 minutes
											// old. Example: a report at 10:00:00 read at 10:02:30
											// is 2.5 minutes old and shows nothing; at 10:05:00 it
											// shows the formatted 5 minutes.
											if (span.TotalMinutes < 3)
											{
												TiempoTranscurridoAnimacion = "";
											}

											ScriptUnidadMapa(LoteUnidadesActual, ScriptAgregarEtiqueta, dgGridViewVehicles["Vehicle_ID", i].Value.ToString(), double.Parse(dgGridViewVehicles["LatitudeInicio", i].Value.ToString()), double.Parse(dgGridViewVehicles["LongitudeInicio", i].Value.ToString()), strNombreNuevo + " " + VelocidadAnimacion + " " + TiempoTranscurridoAnimacion + ChoferEtiqueta + strEstatusDescripcion, AlertaEtiqueta, Configuracion.UsarEtiquetasGrises.ToString());
											strLabelTitulo = (strNombreNuevo + " " + VelocidadAnimacion + " " + TiempoTranscurridoAnimacion + ChoferEtiqueta + strEstatusDescripcion);
											strLabelSubTitulo = AlertaEtiqueta;
										}
										else
										{
											ScriptUnidadMapa(LoteUnidadesActual, ScriptAgregarEtiqueta, dgGridViewVehicles["Vehicle_ID", i].Value.ToString(), double.Parse(dgGridViewVehicles["LatitudeInicio", i].Value.ToString()), double.Parse(dgGridViewVehicles["LongitudeInicio", i].Value.ToString()), strNombreNuevo + ChoferEtiqueta + strEstatusDescripcion, AlertaEtiqueta, Configuracion.UsarEtiquetasGrises.ToString());
											strLabelTitulo = ((strNombreNuevo) + ChoferEtiqueta + strEstatusDescripcion);
											strLabelSubTitulo = AlertaEtiqueta;
										}
									}
								}
								else
								{
									// With labels off, a unit with an active alert still gets a
									// label, so the alert is never hidden.
									if (AlertaEtiqueta != "")
									{
										string strNombreNuevo = (dgGridViewVehicles[GlobalClass.IDUtilizado, i].Value.ToString().Replace(' ', '_'));
										ScriptUnidadMapa(LoteUnidadesActual, ScriptAgregarEtiqueta, dgGridViewVehicles["Vehicle_ID", i].Value.ToString(), double.Parse(dgGridViewVehicles["LatitudeInicio", i].Value.ToString()), double.Parse(dgGridViewVehicles["LongitudeInicio", i].Value.ToString()), strNombreNuevo + ChoferEtiqueta, AlertaEtiqueta, Configuracion.UsarEtiquetasGrises.ToString());
										strLabelTitulo = (strNombreNuevo + ChoferEtiqueta);
										strLabelSubTitulo = AlertaEtiqueta;
									}
								}

								// The label text sent to the script keeps its "<br>" markup, while
								// the copies passed with the pushpin are converted to plain
								// newlines.
								strLabelTitulo = strLabelTitulo.Replace("<br>", "\n");
								strLabelSubTitulo = strLabelSubTitulo.Replace("<br>", "\n");


								// The expired check is repeated because the Icono_Nuevo block
								// above may have refilled strIcono_Nuevo; expired units must reach
								// the map without the new icon set.
								if (dgGridViewVehicles["ExpiroUnidad", i].Value.ToString() == "0")
								{
									if (Int32.Parse(dgGridViewVehicles["Clase", i].Value.ToString()) > 2 && Int32.Parse(dgGridViewVehicles["Clase", i].Value.ToString()) < 10)
									{
										IconoUnidad = "User_Expired.gif";
									}
									else
									{
										IconoUnidad = "VehicleExpired.gif";
									}

									strIcono_Nuevo = "";

								}

								// Order and client details are optional. Any failure here, such as
								// a null NoPedido while NoTicketCommand is set, drops the whole
								// section and keeps the popup built so far.
								try
								{
									string ObtenerInfoCliente = "";
									if (dgGridViewVehicles["NoTicketCommand", i].Value != null)
									{
										if (!string.IsNullOrEmpty(dgGridViewVehicles["NoTicketCommand", i].Value.ToString()) || !string.IsNullOrEmpty(dgGridViewVehicles["NoPedido", i].Value.ToString()))
										{
											ObtenerInfoCliente = "<div><b>No. Ticket:</b> " + System.Net.WebUtility.HtmlEncode(dgGridViewVehicles["NoTicketCommand", i].Value.ToString()) + "  |  <b>No. Pedido:</b> " + System.Net.WebUtility.HtmlEncode(dgGridViewVehicles["NoPedido", i].Value.ToString()) + "</div>";
										}
									}

									if (dgGridViewVehicles["NoCliente", i].Value != null)
									{
										if (!string.IsNullOrEmpty(dgGridViewVehicles["NoCliente", i].Value.ToString()))
										{
											ObtenerInfoCliente += "<div><b>Cliente:</b> " + System.Net.WebUtility.HtmlEncode(dgGridViewVehicles["NoCliente", i].Value.ToString()) + "</div>";
										}
									}

									if (dgGridViewVehicles["Cliente", i].Value != null)
									{
										if (!string.IsNullOrEmpty(dgGridViewVehicles["Cliente", i].Value.ToString()))
										{
											ObtenerInfoCliente += "<div>" + System.Net.WebUtility.HtmlEncode(dgGridViewVehicles["Cliente", i].Value.ToString()) + "</div>";
										}
									}

									// Only Icono_Nuevo values "5" and "10" add the coloured status
									// badge, whose CSS class comes from the status description.
									if (dgGridViewVehicles["Icono_Nuevo", i].Value.ToString() == "5" || dgGridViewVehicles["Icono_Nuevo", i].Value.ToString() == "10")
									{
										ObtenerInfoCliente += "<br><div class='" + Function.GetConcreteStatusBadgeColor(dgGridViewVehicles["Estatus2Desc", i].Value.ToString()) + "'>" + System.Net.WebUtility.HtmlEncode(dgGridViewVehicles["Estatus2Desc", i].Value.ToString()) + "</div>";
									}


									// The horizontal rule is added only when there is client
									// content to separate.
									if (ObtenerInfoCliente != "")
									{
										DescripcionUnidad = DescripcionUnidad + "<hr>" + ObtenerInfoCliente;
									}

								}
								catch
								{ }


								// When the map animates persistent markers itself, the real
								// reported position is sent instead of the grid's interpolated
								// start, and the script moves the marker there.
								if (MapaUnidadesPersistentes && MapaSoportaAnimacionUnidades)
								{
									ObtenerPosicionRealUnidad(i, out double CalcularPosReal_Latitude, out double CalcularPosReal_Longitude);
									ScriptUnidadMapa(LoteUnidadesActual, ScriptAgregarUnidad, dgGridViewVehicles[GlobalClass.IDUtilizado, i].Value.ToString(), CalcularPosReal_Latitude, CalcularPosReal_Longitude, IconoUnidad, DescripcionUnidad, dgGridViewVehicles["Vehicle_ID", i].Value.ToString(), ColorIcono, HeadingAnimacion, dgGridViewVehicles["NumeroEconomico", i].Value.ToString(), strIcono_Nuevo, strEstatus, MostrarLabel.ToString(), strLabelTitulo, strLabelSubTitulo, UsarCluster.ToString());
								}
								else
								{
									// Pushpins are keyed by the configured ID column, while
									// Vehicle_ID is passed separately, the same value the
									// single-vehicle windows match on.
									ScriptUnidadMapa(LoteUnidadesActual, ScriptAgregarUnidad, dgGridViewVehicles[GlobalClass.IDUtilizado, i].Value.ToString(), double.Parse(dgGridViewVehicles["LatitudeInicio", i].Value.ToString()), double.Parse(dgGridViewVehicles["LongitudeInicio", i].Value.ToString()), IconoUnidad, DescripcionUnidad, dgGridViewVehicles["Vehicle_ID", i].Value.ToString(), ColorIcono, HeadingAnimacion, dgGridViewVehicles["NumeroEconomico", i].Value.ToString(), strIcono_Nuevo, strEstatus, MostrarLabel.ToString(), strLabelTitulo, strLabelSubTitulo, UsarCluster.ToString());
								}

								// Each of the twenty single-vehicle windows that is open and
								// showing this Vehicle_ID is cleared and given one fresh pushpin.
								// These calls use the add script without label or cluster
								// arguments, so those windows always redraw from scratch.
								if (VentanaMapa1 != null && !VentanaMapa1.IsDisposed && VentanaMapa1.lblUnitID.Text == dgGridViewVehicles["Vehicle_ID", i].Value.ToString())
								{
									VentanaMapa1.executeScript("deleteAllVehicles");
									VentanaMapa1.executeScript("AddPushpin", dgGridViewVehicles[GlobalClass.IDUtilizado, i].Value.ToString(), double.Parse(dgGridViewVehicles["LatitudeInicio", i].Value.ToString()), double.Parse(dgGridViewVehicles["LongitudeInicio", i].Value.ToString()), IconoUnidad, DescripcionUnidad, dgGridViewVehicles["Vehicle_ID", i].Value.ToString(), ColorIcono, HeadingAnimacion, dgGridViewVehicles["NumeroEconomico", i].Value.ToString(), strIcono_Nuevo, strEstatus);
								}

								if (VentanaMapa2 != null && !VentanaMapa2.IsDisposed && VentanaMapa2.lblUnitID.Text == dgGridViewVehicles["Vehicle_ID", i].Value.ToString())
								{
									VentanaMapa2.executeScript("deleteAllVehicles");
									VentanaMapa2.executeScript("AddPushpin", dgGridViewVehicles[GlobalClass.IDUtilizado, i].Value.ToString(), double.Parse(dgGridViewVehicles["LatitudeInicio", i].Value.ToString()), double.Parse(dgGridViewVehicles["LongitudeInicio", i].Value.ToString()), IconoUnidad, DescripcionUnidad, dgGridViewVehicles["Vehicle_ID", i].Value.ToString(), ColorIcono, HeadingAnimacion, dgGridViewVehicles["NumeroEconomico", i].Value.ToString(), strIcono_Nuevo, strEstatus);
								}

								if (VentanaMapa3 != null && !VentanaMapa3.IsDisposed && VentanaMapa3.lblUnitID.Text == dgGridViewVehicles["Vehicle_ID", i].Value.ToString())
								{
									VentanaMapa3.executeScript("deleteAllVehicles");
									VentanaMapa3.executeScript("AddPushpin", dgGridViewVehicles[GlobalClass.IDUtilizado, i].Value.ToString(), double.Parse(dgGridViewVehicles["LatitudeInicio", i].Value.ToString()), double.Parse(dgGridViewVehicles["LongitudeInicio", i].Value.ToString()), IconoUnidad, DescripcionUnidad, dgGridViewVehicles["Vehicle_ID", i].Value.ToString(), ColorIcono, HeadingAnimacion, dgGridViewVehicles["NumeroEconomico", i].Value.ToString(), strIcono_Nuevo, strEstatus);
								}

								if (VentanaMapa4 != null && !VentanaMapa4.IsDisposed && VentanaMapa4.lblUnitID.Text == dgGridViewVehicles["Vehicle_ID", i].Value.ToString())
								{
									VentanaMapa4.executeScript("deleteAllVehicles");
									VentanaMapa4.executeScript("AddPushpin", dgGridViewVehicles[GlobalClass.IDUtilizado, i].Value.ToString(), double.Parse(dgGridViewVehicles["LatitudeInicio", i].Value.ToString()), double.Parse(dgGridViewVehicles["LongitudeInicio", i].Value.ToString()), IconoUnidad, DescripcionUnidad, dgGridViewVehicles["Vehicle_ID", i].Value.ToString(), ColorIcono, HeadingAnimacion, dgGridViewVehicles["NumeroEconomico", i].Value.ToString(), strIcono_Nuevo, strEstatus);
								}

								if (VentanaMapa5 != null && !VentanaMapa5.IsDisposed && VentanaMapa5.lblUnitID.Text == dgGridViewVehicles["Vehicle_ID", i].Value.ToString())
								{
									VentanaMapa5.executeScript("deleteAllVehicles");
									VentanaMapa5.executeScript("AddPushpin", dgGridViewVehicles[GlobalClass.IDUtilizado, i].Value.ToString(), double.Parse(dgGridViewVehicles["LatitudeInicio", i].Value.ToString()), double.Parse(dgGridViewVehicles["LongitudeInicio", i].Value.ToString()), IconoUnidad, DescripcionUnidad, dgGridViewVehicles["Vehicle_ID", i].Value.ToString(), ColorIcono, HeadingAnimacion, dgGridViewVehicles["NumeroEconomico", i].Value.ToString(), strIcono_Nuevo, strEstatus);
								}

								if (VentanaMapa6 != null && !VentanaMapa6.IsDisposed && VentanaMapa6.lblUnitID.Text == dgGridViewVehicles["Vehicle_ID", i].Value.ToString())
								{
									VentanaMapa6.executeScript("deleteAllVehicles");
									VentanaMapa6.executeScript("AddPushpin", dgGridViewVehicles[GlobalClass.IDUtilizado, i].Value.ToString(), double.Parse(dgGridViewVehicles["LatitudeInicio", i].Value.ToString()), double.Parse(dgGridViewVehicles["LongitudeInicio", i].Value.ToString()), IconoUnidad, DescripcionUnidad, dgGridViewVehicles["Vehicle_ID", i].Value.ToString(), ColorIcono, HeadingAnimacion, dgGridViewVehicles["NumeroEconomico", i].Value.ToString(), strIcono_Nuevo, strEstatus);
								}

								if (VentanaMapa7 != null && !VentanaMapa7.IsDisposed && VentanaMapa7.lblUnitID.Text == dgGridViewVehicles["Vehicle_ID", i].Value.ToString())
								{
									VentanaMapa7.executeScript("deleteAllVehicles");
									VentanaMapa7.executeScript("AddPushpin", dgGridViewVehicles[GlobalClass.IDUtilizado, i].Value.ToString(), double.Parse(dgGridViewVehicles["LatitudeInicio", i].Value.ToString()), double.Parse(dgGridViewVehicles["LongitudeInicio", i].Value.ToString()), IconoUnidad, DescripcionUnidad, dgGridViewVehicles["Vehicle_ID", i].Value.ToString(), ColorIcono, HeadingAnimacion, dgGridViewVehicles["NumeroEconomico", i].Value.ToString(), strIcono_Nuevo, strEstatus);
								}

								if (VentanaMapa8 != null && !VentanaMapa8.IsDisposed && VentanaMapa8.lblUnitID.Text == dgGridViewVehicles["Vehicle_ID", i].Value.ToString())
								{
									VentanaMapa8.executeScript("deleteAllVehicles");
									VentanaMapa8.executeScript("AddPushpin", dgGridViewVehicles[GlobalClass.IDUtilizado, i].Value.ToString(), double.Parse(dgGridViewVehicles["LatitudeInicio", i].Value.ToString()), double.Parse(dgGridViewVehicles["LongitudeInicio", i].Value.ToString()), IconoUnidad, DescripcionUnidad, dgGridViewVehicles["Vehicle_ID", i].Value.ToString(), ColorIcono, HeadingAnimacion, dgGridViewVehicles["NumeroEconomico", i].Value.ToString(), strIcono_Nuevo, strEstatus);
								}

								if (VentanaMapa9 != null && !VentanaMapa9.IsDisposed && VentanaMapa9.lblUnitID.Text == dgGridViewVehicles["Vehicle_ID", i].Value.ToString())
								{
									VentanaMapa9.executeScript("deleteAllVehicles");
									VentanaMapa9.executeScript("AddPushpin", dgGridViewVehicles[GlobalClass.IDUtilizado, i].Value.ToString(), double.Parse(dgGridViewVehicles["LatitudeInicio", i].Value.ToString()), double.Parse(dgGridViewVehicles["LongitudeInicio", i].Value.ToString()), IconoUnidad, DescripcionUnidad, dgGridViewVehicles["Vehicle_ID", i].Value.ToString(), ColorIcono, HeadingAnimacion, dgGridViewVehicles["NumeroEconomico", i].Value.ToString(), strIcono_Nuevo, strEstatus);
								}

								if (VentanaMapa10 != null && !VentanaMapa10.IsDisposed && VentanaMapa10.lblUnitID.Text == dgGridViewVehicles["Vehicle_ID", i].Value.ToString())
								{
									VentanaMapa10.executeScript("deleteAllVehicles");
									VentanaMapa10.executeScript("AddPushpin", dgGridViewVehicles[GlobalClass.IDUtilizado, i].Value.ToString(), double.Parse(dgGridViewVehicles["LatitudeInicio", i].Value.ToString()), double.Parse(dgGridViewVehicles["LongitudeInicio", i].Value.ToString()), IconoUnidad, DescripcionUnidad, dgGridViewVehicles["Vehicle_ID", i].Value.ToString(), ColorIcono, HeadingAnimacion, dgGridViewVehicles["NumeroEconomico", i].Value.ToString(), strIcono_Nuevo, strEstatus);
								}

								if (VentanaMapa11 != null && !VentanaMapa11.IsDisposed && VentanaMapa11.lblUnitID.Text == dgGridViewVehicles["Vehicle_ID", i].Value.ToString())
								{
									VentanaMapa11.executeScript("deleteAllVehicles");
									VentanaMapa11.executeScript("AddPushpin", dgGridViewVehicles[GlobalClass.IDUtilizado, i].Value.ToString(), double.Parse(dgGridViewVehicles["LatitudeInicio", i].Value.ToString()), double.Parse(dgGridViewVehicles["LongitudeInicio", i].Value.ToString()), IconoUnidad, DescripcionUnidad, dgGridViewVehicles["Vehicle_ID", i].Value.ToString(), ColorIcono, HeadingAnimacion, dgGridViewVehicles["NumeroEconomico", i].Value.ToString(), strIcono_Nuevo, strEstatus);
								}

								if (VentanaMapa12 != null && !VentanaMapa12.IsDisposed && VentanaMapa12.lblUnitID.Text == dgGridViewVehicles["Vehicle_ID", i].Value.ToString())
								{
									VentanaMapa12.executeScript("deleteAllVehicles");
									VentanaMapa12.executeScript("AddPushpin", dgGridViewVehicles[GlobalClass.IDUtilizado, i].Value.ToString(), double.Parse(dgGridViewVehicles["LatitudeInicio", i].Value.ToString()), double.Parse(dgGridViewVehicles["LongitudeInicio", i].Value.ToString()), IconoUnidad, DescripcionUnidad, dgGridViewVehicles["Vehicle_ID", i].Value.ToString(), ColorIcono, HeadingAnimacion, dgGridViewVehicles["NumeroEconomico", i].Value.ToString(), strIcono_Nuevo, strEstatus);
								}

								if (VentanaMapa13 != null && !VentanaMapa13.IsDisposed && VentanaMapa13.lblUnitID.Text == dgGridViewVehicles["Vehicle_ID", i].Value.ToString())
								{
									VentanaMapa13.executeScript("deleteAllVehicles");
									VentanaMapa13.executeScript("AddPushpin", dgGridViewVehicles[GlobalClass.IDUtilizado, i].Value.ToString(), double.Parse(dgGridViewVehicles["LatitudeInicio", i].Value.ToString()), double.Parse(dgGridViewVehicles["LongitudeInicio", i].Value.ToString()), IconoUnidad, DescripcionUnidad, dgGridViewVehicles["Vehicle_ID", i].Value.ToString(), ColorIcono, HeadingAnimacion, dgGridViewVehicles["NumeroEconomico", i].Value.ToString(), strIcono_Nuevo, strEstatus);
								}

								if (VentanaMapa14 != null && !VentanaMapa14.IsDisposed && VentanaMapa14.lblUnitID.Text == dgGridViewVehicles["Vehicle_ID", i].Value.ToString())
								{
									VentanaMapa14.executeScript("deleteAllVehicles");
									VentanaMapa14.executeScript("AddPushpin", dgGridViewVehicles[GlobalClass.IDUtilizado, i].Value.ToString(), double.Parse(dgGridViewVehicles["LatitudeInicio", i].Value.ToString()), double.Parse(dgGridViewVehicles["LongitudeInicio", i].Value.ToString()), IconoUnidad, DescripcionUnidad, dgGridViewVehicles["Vehicle_ID", i].Value.ToString(), ColorIcono, HeadingAnimacion, dgGridViewVehicles["NumeroEconomico", i].Value.ToString(), strIcono_Nuevo, strEstatus);
								}

								if (VentanaMapa15 != null && !VentanaMapa15.IsDisposed && VentanaMapa15.lblUnitID.Text == dgGridViewVehicles["Vehicle_ID", i].Value.ToString())
								{
									VentanaMapa15.executeScript("deleteAllVehicles");
									VentanaMapa15.executeScript("AddPushpin", dgGridViewVehicles[GlobalClass.IDUtilizado, i].Value.ToString(), double.Parse(dgGridViewVehicles["LatitudeInicio", i].Value.ToString()), double.Parse(dgGridViewVehicles["LongitudeInicio", i].Value.ToString()), IconoUnidad, DescripcionUnidad, dgGridViewVehicles["Vehicle_ID", i].Value.ToString(), ColorIcono, HeadingAnimacion, dgGridViewVehicles["NumeroEconomico", i].Value.ToString(), strIcono_Nuevo, strEstatus);
								}

								if (VentanaMapa16 != null && !VentanaMapa16.IsDisposed && VentanaMapa16.lblUnitID.Text == dgGridViewVehicles["Vehicle_ID", i].Value.ToString())
								{
									VentanaMapa16.executeScript("deleteAllVehicles");
									VentanaMapa16.executeScript("AddPushpin", dgGridViewVehicles[GlobalClass.IDUtilizado, i].Value.ToString(), double.Parse(dgGridViewVehicles["LatitudeInicio", i].Value.ToString()), double.Parse(dgGridViewVehicles["LongitudeInicio", i].Value.ToString()), IconoUnidad, DescripcionUnidad, dgGridViewVehicles["Vehicle_ID", i].Value.ToString(), ColorIcono, HeadingAnimacion, dgGridViewVehicles["NumeroEconomico", i].Value.ToString(), strIcono_Nuevo, strEstatus);
								}

								if (VentanaMapa17 != null && !VentanaMapa17.IsDisposed && VentanaMapa17.lblUnitID.Text == dgGridViewVehicles["Vehicle_ID", i].Value.ToString())
								{
									VentanaMapa17.executeScript("deleteAllVehicles");
									VentanaMapa17.executeScript("AddPushpin", dgGridViewVehicles[GlobalClass.IDUtilizado, i].Value.ToString(), double.Parse(dgGridViewVehicles["LatitudeInicio", i].Value.ToString()), double.Parse(dgGridViewVehicles["LongitudeInicio", i].Value.ToString()), IconoUnidad, DescripcionUnidad, dgGridViewVehicles["Vehicle_ID", i].Value.ToString(), ColorIcono, HeadingAnimacion, dgGridViewVehicles["NumeroEconomico", i].Value.ToString(), strIcono_Nuevo, strEstatus);
								}

								if (VentanaMapa18 != null && !VentanaMapa18.IsDisposed && VentanaMapa18.lblUnitID.Text == dgGridViewVehicles["Vehicle_ID", i].Value.ToString())
								{
									VentanaMapa18.executeScript("deleteAllVehicles");
									VentanaMapa18.executeScript("AddPushpin", dgGridViewVehicles[GlobalClass.IDUtilizado, i].Value.ToString(), double.Parse(dgGridViewVehicles["LatitudeInicio", i].Value.ToString()), double.Parse(dgGridViewVehicles["LongitudeInicio", i].Value.ToString()), IconoUnidad, DescripcionUnidad, dgGridViewVehicles["Vehicle_ID", i].Value.ToString(), ColorIcono, HeadingAnimacion, dgGridViewVehicles["NumeroEconomico", i].Value.ToString(), strIcono_Nuevo, strEstatus);
								}

								if (VentanaMapa19 != null && !VentanaMapa19.IsDisposed && VentanaMapa19.lblUnitID.Text == dgGridViewVehicles["Vehicle_ID", i].Value.ToString())
								{
									VentanaMapa19.executeScript("deleteAllVehicles");
									VentanaMapa19.executeScript("AddPushpin", dgGridViewVehicles[GlobalClass.IDUtilizado, i].Value.ToString(), double.Parse(dgGridViewVehicles["LatitudeInicio", i].Value.ToString()), double.Parse(dgGridViewVehicles["LongitudeInicio", i].Value.ToString()), IconoUnidad, DescripcionUnidad, dgGridViewVehicles["Vehicle_ID", i].Value.ToString(), ColorIcono, HeadingAnimacion, dgGridViewVehicles["NumeroEconomico", i].Value.ToString(), strIcono_Nuevo, strEstatus);
								}

								if (VentanaMapa20 != null && !VentanaMapa20.IsDisposed && VentanaMapa20.lblUnitID.Text == dgGridViewVehicles["Vehicle_ID", i].Value.ToString())
								{
									VentanaMapa20.executeScript("deleteAllVehicles");
									VentanaMapa20.executeScript("AddPushpin", dgGridViewVehicles[GlobalClass.IDUtilizado, i].Value.ToString(), double.Parse(dgGridViewVehicles["LatitudeInicio", i].Value.ToString()), double.Parse(dgGridViewVehicles["LongitudeInicio", i].Value.ToString()), IconoUnidad, DescripcionUnidad, dgGridViewVehicles["Vehicle_ID", i].Value.ToString(), ColorIcono, HeadingAnimacion, dgGridViewVehicles["NumeroEconomico", i].Value.ToString(), strIcono_Nuevo, strEstatus);
								}

								//Animation in Street View
								if (VentanaStreetView != null && !VentanaStreetView.IsDisposed && VentanaStreetView.chkAnimacionContinua.Checked == true && dgGridViewVehicles.SelectedRows.Count > 0 && chkCenterVehicle.Checked == true && dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == dgGridViewVehicles["Vehicle_ID", i].Value.ToString())
								{
									// The counter persists across ticks and rises once per redraw
									// of the selected unit. Example: counts 1, 2 and 3 do nothing,
									// and count 4 sends the position and resets to 0, so street
									// view moves every fourth redraw.
									AnimacionContinua = AnimacionContinua + 1;
									if (AnimacionContinua == 4)
									{
										if (VentanaStreetView.chkHeadingAutomatico.Checked == true)
										{
											GlobalClass.LatStreetView = dgGridViewVehicles["LatitudeInicio", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
											GlobalClass.LonStreetView = dgGridViewVehicles["LongitudeInicio", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
											// With automatic heading the vehicle's Heading is
											// passed as an integer; otherwise -1 is sent in its
											// place.
											GlobalClass.YAWStreetView = Int32.Parse(dgGridViewVehicles["Heading", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString());
											VentanaStreetView.executeScript("EstablecerUbicacion", GlobalClass.LatStreetView, GlobalClass.LonStreetView, GlobalClass.YAWStreetView);
										}
										else
										{
											GlobalClass.LatStreetView = dgGridViewVehicles["LatitudeInicio", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
											GlobalClass.LonStreetView = dgGridViewVehicles["LongitudeInicio", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
											GlobalClass.YAWStreetView = -1;
											VentanaStreetView.executeScript("EstablecerUbicacion", GlobalClass.LatStreetView, GlobalClass.LonStreetView, GlobalClass.YAWStreetView);
										}
										AnimacionContinua = 0;
									}
								}

								//Animation in Simulador de Carro
								if (VentanaSimuladorCarro != null && !VentanaSimuladorCarro.IsDisposed && VentanaSimuladorCarro.chkAnimacionContinua.Checked == true && dgGridViewVehicles.SelectedRows.Count > 0 && dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString() == dgGridViewVehicles["Vehicle_ID", i].Value.ToString())
								{
									AnimacionContinuaSimuladorCarro = AnimacionContinuaSimuladorCarro + 1;
									if (AnimacionContinuaSimuladorCarro == 4)
									{
										if (VentanaSimuladorCarro.chkHeadingAutomatico.Checked == true)
										{
											GlobalClass.LatSimuladorCarro = dgGridViewVehicles["LatitudeInicio", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
											GlobalClass.LonSimuladorCarro = dgGridViewVehicles["LongitudeInicio", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
											GlobalClass.YAWSimuladorCarro = Int32.Parse(dgGridViewVehicles["Heading", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString());
											VentanaSimuladorCarro.executeScript("EstablecerUbicacionSimulador", GlobalClass.LatSimuladorCarro, GlobalClass.LonSimuladorCarro, GlobalClass.YAWSimuladorCarro);
										}
										else
										{
											GlobalClass.LatSimuladorCarro = dgGridViewVehicles["LatitudeInicio", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
											GlobalClass.LonSimuladorCarro = dgGridViewVehicles["LongitudeInicio", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString();
											GlobalClass.YAWSimuladorCarro = -1;
											VentanaSimuladorCarro.executeScript("EstablecerUbicacionSimulador", GlobalClass.LatSimuladorCarro, GlobalClass.LonSimuladorCarro, GlobalClass.YAWSimuladorCarro);
										}
										AnimacionContinuaSimuladorCarro = 0;
									}
								}

							}
							catch (System.Exception excep)
							{
								// A failing row is logged with its Vehicle_ID and the loop
								// continues. Reading the ID is wrapped separately so that a broken
								// row still gets logged.
								string InfoExtraBitacora = "";
								try
								{
									InfoExtraBitacora = "Vehicle_ID=" + dgGridViewVehicles["Vehicle_ID", i].Value?.ToString();
								}
								catch { }
								Bitacora.Error(excep, "timerAnimation_Tick (unidad en vivo)", InfoExtraBitacora);
							}
						}

					}

					// The batch is sent in one script call after all rows. Without a batch,
					// persistent mode closes the bracket opened before the loop.
					if (LoteUnidadesActual != null)
					{
						executeScript("ActualizarUnidades", LoteUnidadesActual);
					}
					else if (MapaUnidadesPersistentes)
					{
						executeScript("FinalizarActualizacionUnidades");
					}

					// The map control panel is refreshed only after a full live redraw, not on
					// stable ticks.
					ActualizarPanelControlMapas(0);
				}



				// History replay draws one recorded point per tick, starting at RowHistorial and
				// skipping hidden rows.
				if (ModoActual == ModoApp.Historial)
				{

					// Without an open detail window the handler returns here, so the memory
					// readout below is not updated during replay.
					if (VentanaDetallesHistorial == null || VentanaDetallesHistorial.IsDisposed)
					{
						return;
					}

					if (VentanaDetallesHistorial.dgGridViewDetallado.RowCount == 0)
					{
						VentanaDetallesHistorial.dgGridViewDetallado.Rows.Clear();
						// An empty detail grid stops the timer, and replay must be restarted
						// elsewhere.
						timerAnimation.Stop();
					}
					else
					{

						// The first visible row at or after the cursor is selected and scrolled
						// into view, and the cursor jumps to it. If none is visible, the earlier
						// selection stays.
						for (int i = RowHistorial; i <= VentanaDetallesHistorial.dgGridViewDetallado.RowCount - 1; i++)
						{

							if (VentanaDetallesHistorial.dgGridViewDetallado.Rows[i].Visible)
							{
								VentanaDetallesHistorial.dgGridViewDetallado.Rows[i].Selected = true;
								VentanaDetallesHistorial.dgGridViewDetallado.FirstDisplayedScrollingRowIndex = i;
								RowHistorial = i;
								break;
							}
						}

						DescripcionUnidad = ConstruirInfoHistorial(VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index, false);

						// Replay icons follow the live rules with these differences: ReasonCode
						// "65" also triggers the sensor icon, ignition comes from the Ignition
						// column, and stopped means Speed equals "0" exactly. There is no
						// previous-value grace period.
						if (Int32.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ClaseHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) > 2
							&& Int32.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ClaseHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) < 10)
						{
							IconoUnidad = "User_Green.gif";
						}
						else
						{
							if (GlobalClass.VistaServiciosCementos)
							{
								DescripcionUnidad = ConstruirInfoHistorial(VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index, true);
								switch (VentanaDetallesHistorial.dgGridViewDetallado["EstatusHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString())
								{
									case "0":
										IconoUnidad = "NoValido.gif";
										break;

									case "1":
										IconoUnidad = "EnPlanta.gif";
										break;

									case "2":
										IconoUnidad = "RumboCliente.gif";
										break;

									case "3":
										IconoUnidad = "EsperaObra.gif";
										break;

									case "4":
										IconoUnidad = "Descarga.gif";
										break;

									case "5":
										IconoUnidad = "Regreso.gif";
										break;

									case "9":
										IconoUnidad = "OutOperation.gif";
										break;
								}
							}

							if (Usuario.TipoUsuario.Substring(0, 1) != "S" && GlobalClass.VistaServiciosCementos == false)
							{
								if (VentanaDetallesHistorial.dgGridViewDetallado["Global_Input", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "0"
									|| VentanaDetallesHistorial.dgGridViewDetallado["ReasonCode", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "65")
								{
									IconoUnidad = "VehicleSensorOn.gif";
								}
								else
								{
									if (Int32.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ClaseHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) != 20
									   && Int32.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ClaseHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) != 2
									   && Int32.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ClaseHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) != 47
									   && Int32.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ClaseHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) != 51
									   && Int32.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ClaseHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) != 58
									   )
									{

										if (VentanaDetallesHistorial.dgGridViewDetallado["Ignition", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "1")
										{
											if (VentanaDetallesHistorial.dgGridViewDetallado["Speed", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "0")
											{
												IconoUnidad = "VehicleOnStop.gif";
											}
											else
											{
												IconoUnidad = "VehicleOn.gif";
											}
										}
										else
										{
											IconoUnidad = "VehicleOff.gif";
										}
									}
									else
									{
										if (VentanaDetallesHistorial.dgGridViewDetallado["Speed", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString().StartsWith("0"))
										{
											IconoUnidad = "VehicleOff.gif";
										}
										else
										{
											IconoUnidad = "VehicleOn.gif";

										}
									}
								}
							}

							if (VentanaDetallesHistorial.dgGridViewDetallado["EstatusHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "9")
							{
								IconoUnidad = "OutOperation.gif";
							}
						}

						// The taxi override applies in replay too, after all other icon choices.
						if (Int32.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ClaseHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) == 3 && VentanaDetallesHistorial.dgGridViewDetallado["TaxiHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "1")
						{
							IconoUnidad = "taxi";
						}

						if (GlobalClass.IconosFlechas || VentanaDetallesHistorial.dgGridViewDetallado["TaxiHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "1")
						{
							HeadingAnimacion = VentanaDetallesHistorial.dgGridViewDetallado["HeadingHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString();
						}
						else
						{
							HeadingAnimacion = "";
						}

						// Replay status codes follow the same pairing as live: 10 with sensor, 8
						// with on-and-stopped, 7 with on, 9 with off, or the raw status in the
						// cement view.
						strEstatus = "";

						if (GlobalClass.VistaServiciosCementos)
						{
							strEstatus = VentanaDetallesHistorial.dgGridViewDetallado["EstatusHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString();
						}
						else
						{
							if (VentanaDetallesHistorial.dgGridViewDetallado["Global_Input", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "0"
								|| VentanaDetallesHistorial.dgGridViewDetallado["ReasonCode", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "65")
							{
								strEstatus = "10";
							}
							else
							{
								if (Int32.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ClaseHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) != 20
						   && Int32.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ClaseHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) != 2
						   && Int32.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ClaseHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) != 47
						   && Int32.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ClaseHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) != 51
						   && Int32.Parse(VentanaDetallesHistorial.dgGridViewDetallado["ClaseHistorial", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()) != 58
						   )
								{

									if (VentanaDetallesHistorial.dgGridViewDetallado["Ignition", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "1")
									{
										if (VentanaDetallesHistorial.dgGridViewDetallado["Speed", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "0")
										{
											strEstatus = "8";
										}
										else
										{
											strEstatus = "7";
										}
									}
									else
									{
										strEstatus = "9";
									}
								}
								else
								{
									if (VentanaDetallesHistorial.dgGridViewDetallado["Speed", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString() == "0")
									{
										strEstatus = "9";
									}
									else
									{
										strEstatus = "7";
									}
								}
							}
						}

						// The point is added without an ID. Because the map was cleared at the top
						// of the tick, only this point is visible. No new icon set is sent with
						// replayed points.
						executeScript("AddPushpin", "", Double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Latitude", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()), Double.Parse(VentanaDetallesHistorial.dgGridViewDetallado["Longitude", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString()), IconoUnidad, DescripcionUnidad, VentanaDetallesHistorial.dgGridViewDetallado["Vehicle", VentanaDetallesHistorial.dgGridViewDetallado.SelectedRows[0].Index].Value.ToString(), "", HeadingAnimacion, "", "", strEstatus);
						// Example with three rows and row 1 hidden: tick 1 draws row 0 and sets
						// the cursor to 1. Tick 2 skips to row 2, draws it, and sets the cursor to
						// 3, which equals RowCount and stops the timer.
						RowHistorial++;
						if (RowHistorial == VentanaDetallesHistorial.dgGridViewDetallado.RowCount)
						{
							timerAnimation.Stop();

						}
					}



				}


				try
				{
					// Private memory in bytes is divided by 1048576 to get megabytes, so 734003200
					// bytes shows as 700MB.
					objProceso = System.Diagnostics.Process.GetCurrentProcess();
					Memoria = objProceso.PrivateMemorySize64;
					Memoria = Memoria / 1048576;
					lblMemoria.Text = Memoria + "MB";

					// The automatic resource release runs only for this one configured server name
					// and never during history replay.
					if (GlobalClass.NombreServidor == "SERVERCCVC21") //Refrescar Memoria Cliente
					{
						if (ModoActual != ModoApp.Historial && Memoria > 600)
						{
							// Above 600 MB, the release runs at most once every 120 minutes.
							// Example: at 650 MB with the last release three hours ago, it runs
							// now; then nothing runs for two hours, however high memory climbs.
							if (DateTime.Now.Subtract(RefrescoMemoria).TotalMinutes > 120)
							{
								// The timestamp is set before calling the handler, so a failing
								// release is not retried on the next tick.
								RefrescoMemoria = DateTime.Now;
								mnuLiberarRecursos_Click(null, null);
							}
						}
					}

				}
				catch (System.Exception ex)
				{
					Bitacora.Error(ex, "timerAnimation_Tick (memoria)");
					// A failure here turns off command printing and, outside replay, slows the
					// timers: animation to 15 seconds when enabled and vehicle centering to 10
					// seconds. These intervals stay in place until something else changes them.
					ImprimirComandos = false;
					if (ModoActual != ModoApp.Historial)
					{
						if (GlobalClass.UsarAnimacion)
						{
							timerAnimation.Interval = 15000;
						}
						timerCenterVehicle.Interval = 10000;
					}
				}
			}
			catch (System.Exception ex)
			{
				// Any failure outside the per-row handling is logged and the rest of this tick is
				// skipped; the timer keeps running, so the next tick tries again from the top.
				Bitacora.Error(ex, "timerAnimation_Tick");
			}
		}

		private static string TextoHtml(string texto)
		{
			// Null becomes an empty string, and the text is HTML-encoded so that grid data cannot
			// inject markup into popups and labels. After encoding, the literal "<br>" sequence is
			// turned back into a real line break. That lets callers join fields with "<br>" and
			// still pass the whole string through here. Any other tag stays escaped.
			return System.Net.WebUtility.HtmlEncode(texto ?? "").Replace("&lt;br&gt;", "<br>");
		}
	}
}
