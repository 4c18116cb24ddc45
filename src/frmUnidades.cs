/*
 * Shows fleet units in a grid and manages its column layout. The user's layout is kept in
 * ListadoUnidades.xml in the application directory, with ListadoUnidadesDefault.xml as the
 * fallback, and both files are parsed the same way. Columns 0 and 1 are always left out of the
 * layout. Load translates the headers, applies the layout, then forces the diagnostic columns
 * (and, for some application names, PIN) hidden. Photos are fetched per row over HTTP on a
 * separate thread, and a 30-second timer plus a checkbox re-run a row filter on the Elapsed
 * column.
 */
using System;
using System.Drawing;
using System.Net;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics;
using System.Xml;

using SyraRen.NET.Clases;
using SyraRen.NET.Recursos;

namespace SyraRen.NET
{
	public partial class frmUnidades : System.Windows.Forms.Form
	{
		#region "Variables globales"
		/// <summary>
		/// Name of the column being applied while a layout file is parsed; both loaders write it.
		/// </summary>
		string strNombreColumna;
		/// <summary>
		/// Recreated for every photo download in CargarFotos; only the latest instance is
		/// referenced here.
		/// </summary>
		WebClient objwebClient;
		/// <summary>
		/// Stream behind the most recently downloaded photo; overwritten on each row.
		/// </summary>
		MemoryStream objImage;
		/// <summary>
		/// Worker started by cmdMostrarFotos_Click to run CargarFotos; a new thread is created on
		/// every "show" click.
		/// </summary>
		Thread MyThread;
		/// <summary>
		/// Double-click counter for lblNoUnidades. Any mouse move over the grid resets it to 0, so
		/// the hidden columns only appear after two label double-clicks with no grid movement in
		/// between.
		/// </summary>
		int intDoubleClick;
		#endregion

		#region "Constructor"
		/*************************************************************
		* Proposito : Constructor
		*************************************************************/
		public frmUnidades()
		{
			//
			// Necesario para admitir el Diseñador de Windows Forms.
			//
			InitializeComponent();
			// Runs after InitializeComponent, because dgGridViewVehicles does not exist before
			// that call.
			GridUtil.ActivarDobleBuffer(dgGridViewVehicles);
		}
		#endregion

		#region "Cargar configuracion de Grid"
		/*************************************************************
		* Proposito : Carga la configuracion Guardada del Grid
		*************************************************************/
		private void CargarConfiguracionGrid()
		{
			// Without a saved user layout, the else branch applies the default file and the reset
			// rules instead.
			if (File.Exists(GlobalClass.strDirectorioAplicacion + "\\ListadoUnidades.xml"))
			{
				// Stays open through the read loop and is closed after the catch; closing an
				// already closed reader again does nothing.
				XmlTextReader MyReader = new XmlTextReader(GlobalClass.strDirectorioAplicacion + "\\ListadoUnidades.xml");
				MyReader.XmlResolver = null;
				try
				{
					// Display positions start at 2 because Vehicle_ID and NumeroEconomico (columns
					// 0 and 1, both frozen) are never stored in the layout.
					int intIndice = 2;
					int intAncho = 0;
					// Only colheader elements matter. The root element and any other element names
					// fall through the switch untouched.
					while (MyReader.Read())
					{
						if (MyReader.NodeType == XmlNodeType.Element)
						{
							switch (MyReader.Name)
							{
								// Each colheader takes the next display slot in file order. For
								// example, a file listing Fecha then Elapsed gives Fecha
								// DisplayIndex 2 and Elapsed 3. Later assignments shift earlier
								// ones, so the file order is what ends up on screen.
								case "colheader":
									MyReader.MoveToAttribute("text");
									strNombreColumna = MyReader.Value;
									// An unknown column name makes Columns[name] return null, and
									// the null reference lands in the catch below.
									this.dgGridViewVehicles.Columns[strNombreColumna].DisplayIndex = intIndice;
									intIndice++;
									MyReader.MoveToAttribute("width");
									// A missing or non-numeric width throws here and also goes to
									// the catch.
									intAncho = int.Parse(MyReader.Value);
									this.dgGridViewVehicles.Columns[strNombreColumna].Width = intAncho;
									MyReader.MoveToAttribute("visible");
									this.dgGridViewVehicles.Columns[strNombreColumna].Visible = bool.Parse(MyReader.Value);
									// A file without an autosize attribute (as the default file)
									// makes MoveToAttribute return false, and the reader
									// stays on "visible", whose True/False value never equals
									// "Fill", so those columns get NotSet.
									MyReader.MoveToAttribute("autosize");
									if (MyReader.Value == "Fill")
									{
										this.dgGridViewVehicles.Columns[strNombreColumna].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
									}
									else
									{
										this.dgGridViewVehicles.Columns[strNombreColumna].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
									}												
									// Width is written again after AutoSizeMode so that the saved
									// width is the last value applied to the column.
									this.dgGridViewVehicles.Columns[strNombreColumna].Width = intAncho;
									break;
							}
						}
					}
				}
				catch
				{
					// Recovery for an unreadable user layout: close the reader so the file can be
					// deleted, delete it, then apply the default file and the reset rules. Any
					// error raised during recovery is swallowed.
					try
					{
						MyReader.Close();
						if (File.Exists(GlobalClass.strDirectorioAplicacion + "\\ListadoUnidades.xml"))
						{
							System.IO.File.Delete(GlobalClass.strDirectorioAplicacion + "\\ListadoUnidades.xml");
						}
						CargarConfiguracionGridDefault();
						// Reset deletes the same file again (File.Delete on a missing file does
						// not throw) and reloads the defaults before hiding its fixed columns.
						cmdResetearVista_Click(null, null);
					}
					catch { }
				}
				MyReader.Close();

			}
			else
			{
				CargarConfiguracionGridDefault();
				cmdResetearVista_Click(null, null);
			}
			// Runs on every path, including after recovery, so Cliente and EstatusUnidad stay
			// hidden whatever the layout file says.
			if (!GlobalClass.GuardarDatosVehiculo)
			{
				dgGridViewVehicles.Columns["Cliente"].Visible = false;
				dgGridViewVehicles.Columns["EstatusUnidad"].Visible = false;
			}
		}
		#endregion		

		#region "Cargar configuracion default de Grid"
		/*************************************************************
		* Proposito : Carga la configuracion Default del archivo ListadoUnidadesDefault.xml
		*************************************************************/
		private void CargarConfiguracionGridDefault()
		{
			// When the default file is missing, only the Cliente/EstatusUnidad rule below is
			// applied and the grid keeps its designer layout.
			if (File.Exists(GlobalClass.strDirectorioAplicacion + "\\ListadoUnidadesDefault.xml"))
			{
				XmlTextReader MyReader = new XmlTextReader(GlobalClass.strDirectorioAplicacion + "\\ListadoUnidadesDefault.xml");
				MyReader.XmlResolver = null;
				try
				{
					// Same parsing as CargarConfiguracionGrid: display slots start at 2, and each
					// colheader sets order, width, visibility and auto-size.
					int intIndice = 2;
					int intAncho = 0;
					while (MyReader.Read())
					{
						if (MyReader.NodeType == XmlNodeType.Element)
						{
							switch (MyReader.Name)
							{
								case "colheader":
									MyReader.MoveToAttribute("text");
									strNombreColumna = MyReader.Value;
									this.dgGridViewVehicles.Columns[strNombreColumna].DisplayIndex = intIndice;
									intIndice++;
									MyReader.MoveToAttribute("width");
									intAncho = int.Parse(MyReader.Value);
									this.dgGridViewVehicles.Columns[strNombreColumna].Width = intAncho;
									MyReader.MoveToAttribute("visible");
									this.dgGridViewVehicles.Columns[strNombreColumna].Visible = bool.Parse(MyReader.Value);
									MyReader.MoveToAttribute("autosize");
									if (MyReader.Value == "Fill")
									{
										this.dgGridViewVehicles.Columns[strNombreColumna].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
									}
									else
									{
										this.dgGridViewVehicles.Columns[strNombreColumna].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
									}	
									this.dgGridViewVehicles.Columns[strNombreColumna].Width = intAncho;
									break;
							}
						}
					}
				}
				catch (Exception Ex)
				{
					// On failure this removes the user layout (ListadoUnidades.xml), not the
					// default file, so the next load falls back to defaults again. The error text
					// is then shown to the user.
					MyReader.Close();
					if (File.Exists(GlobalClass.strDirectorioAplicacion + "\\ListadoUnidades.xml"))
					{
						System.IO.File.Delete(GlobalClass.strDirectorioAplicacion + "\\ListadoUnidades.xml");
					}
					System.Windows.Forms.MessageBox.Show(Ex.Message + "\nPor favor intente de nuevo", "Error Inesperado", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
				}
				MyReader.Close();

			}
			// Same rule as in CargarConfiguracionGrid, applied after the default layout.
			if (!GlobalClass.GuardarDatosVehiculo)
			{
				dgGridViewVehicles.Columns["Cliente"].Visible = false;
				dgGridViewVehicles.Columns["EstatusUnidad"].Visible = false;
			}
		}
		#endregion
		
		#region "Guardado de configuracion del Grid"
		/*************************************************************
		* Proposito : Guarda la configuracion del Grid en un archivo XML con el nombre ListadoUnidades.xml
		*************************************************************/
		private void cmdGuardarVista_Click(object sender, System.EventArgs e)
		{
			// A null encoding makes XmlTextWriter write UTF-8. The file is overwritten on each
			// save.
			XmlTextWriter MyWriter = new XmlTextWriter(GlobalClass.strDirectorioAplicacion + "\\ListadoUnidades.xml", null);

			MyWriter.Formatting = Formatting.Indented;
			MyWriter.Namespaces = false;
			MyWriter.Indentation = 4;
			// Writes the XML declaration with standalone="no".
			MyWriter.WriteStartDocument(false);
			MyWriter.WriteStartElement("ListadoUnidades");

			// The outer loop walks display positions 2..ColumnCount-1 and the inner loop finds the
			// column at that position, so entries are written in on-screen order. Reloading that
			// order reproduces the same DisplayIndex values. A column from index 2 upward whose
			// DisplayIndex is 0 or 1 is not written.
			for (int intIndice = 2; intIndice <= dgGridViewVehicles.ColumnCount - 1; intIndice++)
			{
				for (int intIndice2 = 2; intIndice2 <= dgGridViewVehicles.ColumnCount - 1; intIndice2++)
				{
					if (dgGridViewVehicles.Columns[intIndice2].DisplayIndex == intIndice)
					{
						MyWriter.WriteStartElement("colheader", null);
						MyWriter.WriteAttributeString("text", dgGridViewVehicles.Columns[intIndice2].Name);
						MyWriter.WriteAttributeString("width", dgGridViewVehicles.Columns[intIndice2].Width.ToString());
						// The auto-size mode is saved as well, so a Fill column is Fill again when
						// the layout is loaded.
						MyWriter.WriteAttributeString("visible", dgGridViewVehicles.Columns[intIndice2].Visible.ToString());
						MyWriter.WriteAttributeString("autosize", dgGridViewVehicles.Columns[intIndice2].AutoSizeMode.ToString());
						MyWriter.WriteEndElement();
					}
				}
			}
			
			MyWriter.WriteEndElement();
			MyWriter.Flush();
			MyWriter.Close();
		}
		#endregion

		#region "Configurar Vista"
		/*************************************************************
		* Proposito : Abre la ventana frmConfiguracionListadoUnidades.cs donde el cliente configura las vistas del DataGrid
		*************************************************************/
		private void cmdConfigurarVista_Click(object sender, System.EventArgs e)
		{
			// Shared arrays handed to frmConfiguracionListadoUnidades. Each has one entry per
			// column from index 2 upward, at array position index - 2.
			GlobalClass.strNombreColumnas = new string[dgGridViewVehicles.Columns.Count - 2];
			GlobalClass.strEncabezadoColumnas = new string[dgGridViewVehicles.Columns.Count - 2];
			GlobalClass.strColumnasVisibles = new string[dgGridViewVehicles.Columns.Count - 2];
			GlobalClass.intAnchoColumnas = new int[dgGridViewVehicles.Columns.Count - 2];
			GlobalClass.intOrdenColumnas = new int[dgGridViewVehicles.Columns.Count - 2];

			for (int intIndice = 2; intIndice <= dgGridViewVehicles.Columns.Count - 1; intIndice++)
			{
				GlobalClass.strNombreColumnas[intIndice - 2] = dgGridViewVehicles.Columns[intIndice].Name;
				GlobalClass.strEncabezadoColumnas[intIndice - 2] = dgGridViewVehicles.Columns[intIndice].HeaderText;
				GlobalClass.strColumnasVisibles[intIndice - 2] = dgGridViewVehicles.Columns[intIndice].Visible.ToString();
				GlobalClass.intAnchoColumnas[intIndice - 2] = dgGridViewVehicles.Columns[intIndice].Width;
				// Display order is shifted to start at 0. For example, a column at DisplayIndex 5
				// is stored as 4.
				GlobalClass.intOrdenColumnas[intIndice - 2] = dgGridViewVehicles.Columns[intIndice].DisplayIndex - 2;
			}

			frmConfiguracionListadoUnidades objfrmConfiguracionListadoUnidades = new frmConfiguracionListadoUnidades();
			// Modal, so the layout is reloaded only after the dialog closes.
			objfrmConfiguracionListadoUnidades.ShowDialog();
			// Reloads the layout from ListadoUnidades.xml, which may set the columns below
			// visible; the lines that follow hide them again.
			CargarConfiguracionGrid();
			dgGridViewVehicles.Columns["Volts1"].Visible = false;
			dgGridViewVehicles.Columns["Volts2"].Visible = false;
			dgGridViewVehicles.Columns["Volts3"].Visible = false;
			dgGridViewVehicles.Columns["EstatusGPS"].Visible = false;
			dgGridViewVehicles.Columns["NoSatelites"].Visible = false;
			dgGridViewVehicles.Columns["SenalGSM"].Visible = false;
			dgGridViewVehicles.Columns["FechaInsert"].Visible = false;
			dgGridViewVehicles.Columns["Protocolo"].Visible = false;
			// PIN is hidden for these application names, checked both in full form and as short
			// forms (below), after upper-casing and trimming.
			if (Usuario.NombreAplicacion.ToUpper().Trim() == "SISTEMAS ELECTRONICOS DE SEGURIDAD" || Usuario.NombreAplicacion.ToUpper().Trim() == "TECNOLOGIA ELECTRICA SUSTENTABLE")
			{
				dgGridViewVehicles.Columns["PIN"].Visible = false;
			}
			if (Usuario.NombreAplicacion.ToUpper().Trim() == "SES" || Usuario.NombreAplicacion.ToUpper().Trim() == "TES")
			{
				dgGridViewVehicles.Columns["PIN"].Visible = false;
			}
		}
		#endregion

		#region "metodo frmUnidades_Load"
		/*************************************************************
		* Proposito : Aplica Lenguaje y carga la configuracion del Grid
		*************************************************************/
		private void frmUnidades_Load(object sender, System.EventArgs e)
		{
			// Loaded from App.ico in the program's folder; a missing file throws from Load.
			this.Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));
			// Hidden both before and after CargarConfiguracionGrid, because a layout file can mark
			// these columns visible.
			dgGridViewVehicles.Columns["Volts1"].Visible = false;
			dgGridViewVehicles.Columns["Volts2"].Visible = false;
			dgGridViewVehicles.Columns["Volts3"].Visible = false;
			dgGridViewVehicles.Columns["EstatusGPS"].Visible = false;
			dgGridViewVehicles.Columns["NoSatelites"].Visible = false;
			dgGridViewVehicles.Columns["SenalGSM"].Visible = false;
			dgGridViewVehicles.Columns["FechaInsert"].Visible = false;
			dgGridViewVehicles.Columns["Protocolo"].Visible = false;

			#region "Lenguaje"
			// Every caption and header comes from TextosApp keys, which replace the designer's
			// English defaults.
			this.Text = TextosApp.Get("UNIDADES_AVAILABLE_UNITS");
			cmdGuardarVista.Text = TextosApp.Get("UNIDADES_SAVE_VIEW");
			cmdConfigurarVista.Text = TextosApp.Get("UNIDADES_CUSTOMIZE");
			cmdCerrar.Text = TextosApp.Get("ADMINISTRARGRUPOS_CLOSE");
			cmdResetearVista.Text = TextosApp.Get("UNIDADES_RESET_VIEW");
			cmdCopiar.Text = TextosApp.Get("ADMINISTRARUSUARIOS_COPY");
			cmdMostrarFotos.Text = TextosApp.Get("UNIDADES_SHOW_PICTURES");
			cmdActualizarUbicaciones.Text = TextosApp.Get("UNIDADES_REFRESH_LOCATIONS");
			dgGridViewVehicles.Columns["NumeroEconomico"].HeaderText = TextosApp.Get("CONFIGURACION_ECONOMIC_NUMBER");
			dgGridViewVehicles.Columns["Fecha"].HeaderText = TextosApp.Get("RPT_LAST_TRANSMISSION");
			dgGridViewVehicles.Columns["Elapsed"].HeaderText = TextosApp.Get("UNIDADES_ELAPSED_MINUTES");
			dgGridViewVehicles.Columns["Velocidad"].HeaderText = TextosApp.Get("RPT_SPEED");
			dgGridViewVehicles.Columns["Odometro"].HeaderText = TextosApp.Get("RPT_ODOMETER");
			dgGridViewVehicles.Columns["Horometro"].HeaderText = TextosApp.Get("UNIDADES_HOROMETER");
			dgGridViewVehicles.Columns["Motor"].HeaderText = TextosApp.Get("UNIDADES_ENGINE");
			dgGridViewVehicles.Columns["Puerta"].HeaderText = TextosApp.Get("UNIDADES_DOOR");
			dgGridViewVehicles.Columns["ExcesoVelocidad"].HeaderText = TextosApp.Get("UNIDADES_OVER_SPEED");
			dgGridViewVehicles.Columns["Inmovilizador"].HeaderText = TextosApp.Get("RPT_IMMOBILIZER");
			dgGridViewVehicles.Columns["BotonPanico"].HeaderText = TextosApp.Get("UNIDADES_PANIC");
			dgGridViewVehicles.Columns["GlobalInput"].HeaderText = TextosApp.Get("MAPA_EXTERNAL_SENSOR");
			dgGridViewVehicles.Columns["GasOUT"].HeaderText = TextosApp.Get("PANEL_FUEL_OUT");
			dgGridViewVehicles.Columns["GasIN"].HeaderText = TextosApp.Get("PANEL_FUEL_IN");
			dgGridViewVehicles.Columns["MaxTemp"].HeaderText = TextosApp.Get("UNIDADES_MAXIMUM_TEMPERATURE");
			dgGridViewVehicles.Columns["MinTemp"].HeaderText = TextosApp.Get("UNIDADES_MINIMUM_TEMPERATURE");
			dgGridViewVehicles.Columns["Tapon"].HeaderText = TextosApp.Get("UNIDADES_FUEL_TANK");
			dgGridViewVehicles.Columns["NoMove"].HeaderText = TextosApp.Get("UNIDADES_LIMIT_WITHOUT_MOVEMENT");
			dgGridViewVehicles.Columns["StopTime"].HeaderText = TextosApp.Get("UNIDADES_TIME_WITHOUT_MOVEMENT");
			dgGridViewVehicles.Columns["MoveLimit"].HeaderText = TextosApp.Get("UNIDADES_MOVEMENT_LIMIT");
			dgGridViewVehicles.Columns["MoveTime"].HeaderText = TextosApp.Get("UNIDADES_TIME_IN_MOVEMENT");
			dgGridViewVehicles.Columns["ActualGas"].HeaderText = TextosApp.Get("PANEL_FUEL");
			dgGridViewVehicles.Columns["ActualGas2"].HeaderText = TextosApp.Get("UNIDADES_FUEL_2");
		    dgGridViewVehicles.Columns["ActualGas3"].HeaderText = TextosApp.Get("UNIDADES_FUEL_3");
			dgGridViewVehicles.Columns["NoMoveEngineON"].HeaderText = TextosApp.Get("UNIDADES_LIMIT_WITHOUT_MOVEMENT_WITH_ENGINE_ON");
			dgGridViewVehicles.Columns["NoMoveTimeEngineON"].HeaderText = TextosApp.Get("UNIDADES_TIME_WITHOUT_MOVEMENT_WITH_ENGINE_ON");
			dgGridViewVehicles.Columns["SinReportarse"].HeaderText = TextosApp.Get("UNIDADES_NON_REPORTING");
			dgGridViewVehicles.Columns["RalentiBaseDia"].HeaderText = TextosApp.Get("UNIDADES_RALENTIBASEDIA");
			#endregion

			// Applies the saved or default layout after the headers are translated.
			CargarConfiguracionGrid();
			dgGridViewVehicles.Columns["Volts1"].Visible = false;
			dgGridViewVehicles.Columns["Volts2"].Visible = false;
			dgGridViewVehicles.Columns["Volts3"].Visible = false;
			dgGridViewVehicles.Columns["EstatusGPS"].Visible = false;
			dgGridViewVehicles.Columns["NoSatelites"].Visible = false;
			dgGridViewVehicles.Columns["SenalGSM"].Visible = false;
			dgGridViewVehicles.Columns["FechaInsert"].Visible = false;
			dgGridViewVehicles.Columns["Protocolo"].Visible = false;
			if (Usuario.NombreAplicacion.ToUpper().Trim() == "SISTEMAS ELECTRONICOS DE SEGURIDAD" || Usuario.NombreAplicacion.ToUpper().Trim() == "TECNOLOGIA ELECTRICA SUSTENTABLE")
			{
				dgGridViewVehicles.Columns["PIN"].Visible = false;
			}
			if (Usuario.NombreAplicacion.ToUpper().Trim() == "SES" || Usuario.NombreAplicacion.ToUpper().Trim() == "TES")
			{
				dgGridViewVehicles.Columns["PIN"].Visible = false;
			}
		}

		/// <summary>
		/// Hides every column from position 2 on, then shows a fixed set at display positions 3 to
		/// 9. A missing column name throws and is silently ignored, leaving the columns set so far
		/// as they are.
		/// </summary>
		private void CargarVistaCementara()
		{
			try
			{
				for (int i = 2; i <= this.dgGridViewVehicles.ColumnCount - 1; i++)
				{
					this.dgGridViewVehicles.Columns[i].Visible = false;
				}
				this.dgGridViewVehicles.Columns["Fecha"].DisplayIndex = 3;
				this.dgGridViewVehicles.Columns["Fecha"].Visible = true;
				this.dgGridViewVehicles.Columns["Elapsed"].DisplayIndex = 4;
				this.dgGridViewVehicles.Columns["Elapsed"].Visible = true;
				this.dgGridViewVehicles.Columns["Estatus2"].DisplayIndex = 5;
				this.dgGridViewVehicles.Columns["Estatus2"].Visible = true;
				this.dgGridViewVehicles.Columns["TiempoSubCiclo"].DisplayIndex = 6;
				this.dgGridViewVehicles.Columns["TiempoSubCiclo"].Visible = true;
				this.dgGridViewVehicles.Columns["NoMoveTimeEngineON"].DisplayIndex = 7;
				this.dgGridViewVehicles.Columns["NoMoveTimeEngineON"].Visible = true;
				// NoMoveTimeEngineON is relabelled here, and this text is not translated.
				this.dgGridViewVehicles.Columns["NoMoveTimeEngineON"].HeaderText = "Ralenti Actual";
				this.dgGridViewVehicles.Columns["Motor"].DisplayIndex = 8;
				this.dgGridViewVehicles.Columns["Motor"].Visible = true;
				this.dgGridViewVehicles.Columns["RalentiBaseDia"].DisplayIndex = 9;
				this.dgGridViewVehicles.Columns["RalentiBaseDia"].Visible = true;
			}
			catch
			{
			}

		}
		#endregion

		#region "controles var"
		/*************************************************************
		* Proposito : Código para cerrar la ventana
		*************************************************************/
		private void cmdCerrar_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/*************************************************************
		* Proposito : Método para resetear la vista del DataGrid
		*************************************************************/
		private void cmdResetearVista_Click(object sender, System.EventArgs e)
		{
			// Deleting the user layout makes later loads fall back to the default file until the
			// view is saved again.
			System.IO.File.Delete(GlobalClass.strDirectorioAplicacion + "\\ListadoUnidades.xml");
			CargarConfiguracionGridDefault();
			dgGridViewVehicles.Columns["Volts1"].Visible = false;
			dgGridViewVehicles.Columns["Volts2"].Visible = false;
			dgGridViewVehicles.Columns["Volts3"].Visible = false;
			dgGridViewVehicles.Columns["EstatusGPS"].Visible = false;
			dgGridViewVehicles.Columns["NoSatelites"].Visible = false;
			dgGridViewVehicles.Columns["SenalGSM"].Visible = false;
			dgGridViewVehicles.Columns["FechaInsert"].Visible = false;
			dgGridViewVehicles.Columns["Protocolo"].Visible = false;
			// Estatus2, TiempoSubCiclo and RalentiBaseDia are hidden by default and shown only
			// when VistaServiciosCementos is set.
			dgGridViewVehicles.Columns["Estatus2"].Visible = false;
			dgGridViewVehicles.Columns["TiempoSubCiclo"].Visible = false;
			dgGridViewVehicles.Columns["RalentiBaseDia"].Visible = false;
			if (GlobalClass.VistaServiciosCementos)
			{
				dgGridViewVehicles.Columns["Estatus2"].Visible = true;
				dgGridViewVehicles.Columns["TiempoSubCiclo"].Visible = true;
				dgGridViewVehicles.Columns["RalentiBaseDia"].Visible = true;
				// Moves NoMoveTimeEngineON to display slot 7, shows it and relabels it "Ralenti
				// Actual" for that view.
				dgGridViewVehicles.Columns["NoMoveTimeEngineON"].DisplayIndex = 7;
				dgGridViewVehicles.Columns["NoMoveTimeEngineON"].Visible = true;
				dgGridViewVehicles.Columns["NoMoveTimeEngineON"].HeaderText = "Ralenti Actual";
			}
			if (Usuario.NombreAplicacion.ToUpper().Trim() == "SISTEMAS ELECTRONICOS DE SEGURIDAD" || Usuario.NombreAplicacion.ToUpper().Trim() == "TECNOLOGIA ELECTRICA SUSTENTABLE")
			{
				dgGridViewVehicles.Columns["PIN"].Visible = false;
			}

			if (Usuario.NombreAplicacion.ToUpper().Trim() == "SES" || Usuario.NombreAplicacion.ToUpper().Trim() == "TES")
			{
				dgGridViewVehicles.Columns["PIN"].Visible = false;
			}
		}

		/*************************************************************
		* Proposito : Método para copiar la información del data grid
		*************************************************************/
		private void cmdCopiar_Click(object sender, System.EventArgs e)
		{
			// Selects every cell so GetClipboardContent covers the whole grid, including column
			// headers per the grid's copy settings.
			dgGridViewVehicles.SelectAll();
			// Passing true keeps the copied data on the clipboard after the application exits.
			DataObject objContenido = dgGridViewVehicles.GetClipboardContent();
			if (objContenido != null)
			{
				Clipboard.SetDataObject(objContenido, true);
			}
			// Clears the temporary selection once the grid has been copied.
			dgGridViewVehicles.ClearSelection();
		}

		/*************************************************************
		* Proposito : Método para cargar las fotos obtenidas por HTTP
		*************************************************************/
		public void CargarFotos()
		{
			// Run on a worker thread started by cmdMostrarFotos_Click. Grid access is marshalled
			// to the UI thread with Invoke.
			int intFilas = 0;
			this.Invoke((MethodInvoker)delegate { intFilas = dgGridViewVehicles.RowCount; });
			for (int i = 0; i <= intFilas - 1; i++)
			{
				try
				{
					// Only rows without an image are fetched, so showing photos a second time does
					// not download them again.
					object objValorFoto = null;
					this.Invoke((MethodInvoker)delegate { objValorFoto = dgGridViewVehicles["Foto", i].Value; });
					if (objValorFoto == null)
					{
						string strVehiculo = null;
						this.Invoke((MethodInvoker)delegate { strVehiculo = dgGridViewVehicles["Vehicle_ID", i].Value.ToString().Trim(); });
						using (objwebClient = new WebClient())
						{
							objwebClient.Headers.Add("user-agent", " Mozilla/5.0 (Windows NT 6.1; WOW64; rv:25.0) Gecko/20100101 Firefox/25.0");
							// URL = RutaFotosHTTP + trimmed Vehicle_ID + ".jpg". For example, ID " 123
							// " gives RutaFotosHTTP + "123.jpg".
							objImage = new System.IO.MemoryStream(objwebClient.DownloadData(GlobalClass.RutaFotosHTTP + strVehiculo + ".jpg"));
						}
						Image imgFoto = Image.FromStream(objImage);
						this.Invoke((MethodInvoker)delegate { dgGridViewVehicles["Foto", i].Value = imgFoto; });
					}
				}
				catch
				{
					try
					{
						// Any download or decode failure falls back to sinfoto.jpg from the
						// working directory. If that also fails, the cell is left empty.
						Image imgSinFoto = Image.FromFile("sinfoto.jpg");
						this.Invoke((MethodInvoker)delegate { dgGridViewVehicles["Foto", i].Value = imgSinFoto; });
					}
					catch { }
				}
			}
		}

		/*************************************************************
		* Proposito : Método para cargar las fotos en un Thread aparte de el de la aplicación
		*************************************************************/
		private void cmdMostrarFotos_Click(object sender, System.EventArgs e)
		{
			// The button caption doubles as the toggle state: the "show" text means photos are
			// currently hidden.
			if (TextosApp.EsTexto(cmdMostrarFotos.Text, "UNIDADES_SHOW_PICTURES"))
			{
				// Starts the download on a new thread so the click handler returns before every
				// photo has arrived.
				if (MyThread == null || !MyThread.IsAlive)
				{
					MyThread = new Thread(CargarFotos);
					MyThread.Start();
				}
				cmdMostrarFotos.Text = TextosApp.Get("UNIDADES_HIDE_PICTURES");
				dgGridViewVehicles.Columns["Foto"].Visible = true;
				foreach (DataGridViewRow objRow in dgGridViewVehicles.Rows)
				{
					// Rows grow to 80 pixels so the stretched photos are readable, and drop to 20
					// when photos are hidden.
					objRow.Height = 80;
				}
			}
			else
			{
				cmdMostrarFotos.Text = TextosApp.Get("UNIDADES_SHOW_PICTURES");
				dgGridViewVehicles.Columns["Foto"].Visible = false;
				foreach (DataGridViewRow objRow in dgGridViewVehicles.Rows)
				{
					objRow.Height = 20;
				}
			}
		}
		#endregion

		#region "Grid dgGridViewVehicles"
		/*************************************************************
		* Proposito : Código para cambiar el cursor del mouse en el DataGrid
		*************************************************************/
		private void dgGridViewVehicles_CellMouseMove(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
		{
			// Any mouse movement over the grid resets the double-click counter used by
			// lblNoUnidades_DoubleClick.
			intDoubleClick = 0;
			// A hand cursor marks data cells in the Foto column as clickable, leaving headers out.
			if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && e.ColumnIndex == dgGridViewVehicles.Columns["Foto"].Index)
			{
				Cursor = Cursors.Hand;
			}
			else
			{
				Cursor = Cursors.Default;
			}
		}

		/*************************************************************
		* Proposito : Código para ver la foto en un url
		*************************************************************/
		private void dgGridViewVehicles_CellContentClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			// A click on the column header comes with row -1 and opens nothing.
			if (e.RowIndex >= 0 && e.ColumnIndex == dgGridViewVehicles.Columns["Foto"].Index)
			{
				// Opens the same photo URL CargarFotos uses, with the system's default handler.
				Process.Start(GlobalClass.RutaFotosHTTP + dgGridViewVehicles["Vehicle_ID", e.RowIndex].Value.ToString().Trim() + ".jpg");
			}
		}
		#endregion

		#region "Permite ver otras columnas"
		/*************************************************************
		* Proposito : Código para ver otras columnas haciendo dobleclick en un control
		*************************************************************/
		private void lblNoUnidades_DoubleClick(object sender, System.EventArgs e)
		{
			intDoubleClick++;
			// Exactly 2, so only the second counted double-click shows the columns. The columns
			// stay visible until Load, Configure or Reset hides them again.
			if (intDoubleClick == 2)
			{
				dgGridViewVehicles.Columns["Volts1"].Visible = true;
				dgGridViewVehicles.Columns["Volts2"].Visible = true;
				dgGridViewVehicles.Columns["Volts3"].Visible = true;
				dgGridViewVehicles.Columns["EstatusGPS"].Visible = true;
				dgGridViewVehicles.Columns["NoSatelites"].Visible = true;
				dgGridViewVehicles.Columns["SenalGSM"].Visible = true;
				dgGridViewVehicles.Columns["FechaInsert"].Visible = true;
				dgGridViewVehicles.Columns["Protocolo"].Visible = true;
			}
		}
		#endregion

		#region "Filtrar vehiculos"
		/*************************************************************
		* Proposito : Mètodo para filtrar los vehiculos
		*************************************************************/
		public void FiltrarVehiculos()
		{
			// Starts from the full row count and is decremented for each row that gets hidden.
			int totRows = dgGridViewVehicles.RowCount;

			lblNoUnidades.Text = dgGridViewVehicles.RowCount.ToString() + " unidades";

			// Every row is made visible first, so unchecking the box restores all rows.
			for (int i = 0; i <= dgGridViewVehicles.RowCount - 1; i++)
			{
				dgGridViewVehicles.Rows[i].Visible = true;
			}

			if (chkUnidadesRetraso.Checked)
			{
				bool OK;
				for (int i = 0; i <= dgGridViewVehicles.RowCount - 1; i++)
				{
					OK = true;
					// Rows whose Elapsed is 3 or more keep OK false and stay visible; rows under 3
					// are hidden. For example, with 10 rows of which 4 have Elapsed below 3, the
					// label shows "6 unidades". A null or non-integer Elapsed throws here.
					if (int.Parse(dgGridViewVehicles["Elapsed", i].Value.ToString()) >= 3)
					{
						OK = false;
					}
					if (OK)
					{
						dgGridViewVehicles.Rows[i].Visible = false;
						totRows--;
					}
				}
				// Overwrites the total written above with the count of rows left visible.
				lblNoUnidades.Text = totRows.ToString() + " unidades";
			}
		}
		#endregion

		#region "Timer de Filtro"
		/*************************************************************
		* Proposito : Timer para filtrar los vehiculos
		*************************************************************/
		private void timerFiltro_Tick(object sender, System.EventArgs e)
		{
			// Re-applies the filter every 30 seconds (timerFiltro.Interval) so new Elapsed values
			// are taken into account.
			FiltrarVehiculos();
		}
		#endregion

		#region "Checkboxes"
		private void chkUnidadesRetraso_CheckedChanged(object sender, System.EventArgs e)
		{
			// Re-runs the filter as soon as the checkbox changes, without waiting for the timer.
			FiltrarVehiculos();
		}
		#endregion
	}
}
