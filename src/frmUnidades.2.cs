/*
 * Shows a read-only grid of vehicle units and manages its column layout, which is saved as
 * colheader elements in ListadoUnidades.xml under GlobalClass.strDirectorioAplicacion, with
 * ListadoUnidadesDefault.xml as the fallback. On load the form sets Spanish texts when needed,
 * applies the saved layout through CargarConfiguracionGrid and hides a set of diagnostic columns.
 * The save, customize and reset buttons write, rebuild or discard that layout, and each hides
 * those columns again afterwards because the XML may mark them visible. Grid columns 0 and 1 are
 * left out of every layout read, write and reorder, so display indexes in the file start at 2.
 * Photos are downloaded on a separate thread that reaches the grid only through Invoke, and
 * FiltrarVehiculos, run by a 30-second timer and by the checkbox, recounts the rows and can hide
 * some of them by their Elapsed value.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using System.Xml;

namespace SyraRen.NET
{
    public class frmUnidades : Form
    {
        /// <summary>
        /// Name of the column being applied from the XML at the moment; both loaders write it, and
        /// it has meaning only during a load.
        /// </summary>
        private string strNombreColumna;

        private WebClient objwebClient;

        private System.IO.MemoryStream objImage;

        /// <summary>
        /// Holds the most recent photo thread; each click that shows photos starts a new thread and
        /// overwrites this reference without waiting for the earlier one.
        /// </summary>
        private System.Threading.Thread MyThread;

        /// <summary>
        /// Counts double-clicks on the status label; any mouse movement over a grid cell resets it
        /// to 0, so the diagnostic columns appear only after two double-clicks with no grid
        /// movement between them.
        /// </summary>
        private int intDoubleClick;

        private System.ComponentModel.IContainer components;

        private ToolStrip toolStrip1;

        private ToolStripButton cmdGuardarVista;

        private StatusStrip statusStrip1;

        public DataGridView dgGridViewVehicles;

        private ToolStripSeparator toolStripSeparator1;

        private ToolStripButton cmdCerrar;

        private ToolStripButton cmdConfigurarVista;

        private ToolStripButton cmdResetearVista;

        private ToolStripButton cmdCopiar;

        private ToolStripButton cmdMostrarFotos;

        public ToolStripStatusLabel lblNoUnidades;

        public ContextMenuStrip contextMenuStrip1;

        public ToolStripMenuItem mnuEnviarReset;

        private System.Windows.Forms.Timer timerFiltro;
        private DataGridViewTextBoxColumn Vehicle_ID;
        private Panel panelFiltros;
        private CheckBox chkUnidadesRetraso;
        private DataGridViewTextBoxColumn NumeroEconomico;
        private DataGridViewImageColumn Foto;
        private DataGridViewTextBoxColumn Fecha;
        private DataGridViewTextBoxColumn Elapsed;
        private DataGridViewTextBoxColumn Ubicacion;
        private DataGridViewTextBoxColumn Velocidad;
        private DataGridViewTextBoxColumn Estatus2;
        private DataGridViewTextBoxColumn TiempoSubCiclo;
        private DataGridViewTextBoxColumn Odometro;
        private DataGridViewTextBoxColumn Trip;
        private DataGridViewTextBoxColumn Horometro;
        private DataGridViewTextBoxColumn Motor;
        private DataGridViewTextBoxColumn Puerta;
        private DataGridViewTextBoxColumn ExcesoVelocidad;
        private DataGridViewTextBoxColumn Inmovilizador;
        private DataGridViewTextBoxColumn Salida2;
        private DataGridViewTextBoxColumn BotonPanico;
        private DataGridViewTextBoxColumn GlobalInput;
        private DataGridViewTextBoxColumn ExtSensorTime;
        private DataGridViewTextBoxColumn OdometroDia;
        private DataGridViewTextBoxColumn ConsumoCombustibleDia;
        private DataGridViewTextBoxColumn GasOUT;
        private DataGridViewTextBoxColumn GasIN;
        private DataGridViewTextBoxColumn ActualGas;
        private DataGridViewTextBoxColumn ActualGas2;
        private DataGridViewTextBoxColumn ActualGas3;
        private DataGridViewTextBoxColumn MaxTemp;
        private DataGridViewTextBoxColumn MinTemp;
        private DataGridViewTextBoxColumn Tapon;
        private DataGridViewTextBoxColumn NoMove;
        private DataGridViewTextBoxColumn StopTime;
        private DataGridViewTextBoxColumn MoveLimit;
        private DataGridViewTextBoxColumn MoveTime;
        private DataGridViewTextBoxColumn NoMoveEngineON;
        private DataGridViewTextBoxColumn NoMoveTimeEngineON;
        private DataGridViewTextBoxColumn SinReportarse;
        private DataGridViewTextBoxColumn DesconexionBateria;
        private DataGridViewTextBoxColumn Jamming;
        private DataGridViewTextBoxColumn AntiRobo;
        private DataGridViewTextBoxColumn Latitud;
        private DataGridViewTextBoxColumn Longitud;
        private DataGridViewTextBoxColumn Cliente;
        private DataGridViewTextBoxColumn NoPedido;
        private DataGridViewTextBoxColumn FechaCompromisoLlegadaCliente;
        private DataGridViewTextBoxColumn EstatusUnidad;
        public ToolStripButton cmdActualizarUbicaciones;
        private DataGridViewTextBoxColumn RalentiBaseDia;
        private DataGridViewTextBoxColumn Chofer;
        private DataGridViewTextBoxColumn Grupo;
        private DataGridViewTextBoxColumn Volts1;
        private DataGridViewTextBoxColumn Volts2;
        private DataGridViewTextBoxColumn Volts3;
        private DataGridViewTextBoxColumn EstatusGPS;
        private DataGridViewTextBoxColumn NoSatelites;
        private DataGridViewTextBoxColumn SenalGSM;
        private DataGridViewTextBoxColumn Protocolo;
        private DataGridViewTextBoxColumn FechaInsert;
        private DataGridViewTextBoxColumn PIN;
        private DataGridViewTextBoxColumn PrimerIgnitionON;
        private DataGridViewTextBoxColumn AntiJammer;

        public frmUnidades()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// If ListadoUnidades.xml is missing, the method falls back to the default file plus the
        /// reset handler; any exception while parsing is treated as a corrupted file.
        /// </summary>
        private void CargarConfiguracionGrid()
        {
            System.Xml.XmlTextReader xmlTextReader;
            if (System.IO.File.Exists(GlobalClass.strDirectorioAplicacion + "\\ListadoUnidades.xml"))
            {
                xmlTextReader = new System.Xml.XmlTextReader(GlobalClass.strDirectorioAplicacion + "\\ListadoUnidades.xml");
                xmlTextReader.DtdProcessing = System.Xml.DtdProcessing.Prohibit;
                try
                {
                    // Display indexes start at 2 so columns 0 and 1 keep their places; the nth
                    // colheader gets index n+1, so the third element lands at 4.
                    int num = 2;
                    int intAncho = 0;

                    while (xmlTextReader.Read())
                    {
                        if (xmlTextReader.NodeType == System.Xml.XmlNodeType.Element && xmlTextReader.Name == "colheader")
                        {
                            // Each colheader needs text, width, visible and autosize attributes,
                            // and text must match a column Name. An unknown name makes the string
                            // indexer yield null, and a malformed number or boolean makes Parse
                            // throw; either way control goes to the catch block.
                            xmlTextReader.MoveToAttribute("text");
                            this.strNombreColumna = xmlTextReader.Value;
                            // Assigning a DisplayIndex shifts the other columns, so applying the
                            // elements in ascending order 2, 3, 4 leaves the final order as listed
                            // in the file; columns the file omits keep whatever place they end up
                            // in.
                            this.dgGridViewVehicles.Columns[this.strNombreColumna].DisplayIndex = num;
                            num++;
                            xmlTextReader.MoveToAttribute("width");
                            intAncho = int.Parse(xmlTextReader.Value);
                            this.dgGridViewVehicles.Columns[this.strNombreColumna].Width = intAncho;
                            xmlTextReader.MoveToAttribute("visible");
                            this.dgGridViewVehicles.Columns[this.strNombreColumna].Visible = bool.Parse(xmlTextReader.Value);
                            xmlTextReader.MoveToAttribute("autosize");
                            // Only the exact string "Fill", which is what AutoSizeMode.ToString
                            // produces on save, turns on fill sizing; every other value, such as
                            // "NotSet" or "None", becomes NotSet.
                            if (xmlTextReader.Value == "Fill")
                            {
                                this.dgGridViewVehicles.Columns[this.strNombreColumna].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                            }
                            else
                            {
                                this.dgGridViewVehicles.Columns[this.strNombreColumna].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                            }
                            // The width is applied again after the autosize mode changes, so a
                            // column returned to NotSet ends up with the stored width.
                            this.dgGridViewVehicles.Columns[this.strNombreColumna].Width = intAncho;
                        }
                    }

                }
                catch
                {
                    // Recovery path: close the reader, remove the saved layout, load the defaults
                    // and run the reset handler; any error during recovery is swallowed.
                    try
                    {
                        // The reader is closed first because the open file would block
                        // File.Delete.
                        xmlTextReader.Close();
                        // file is corrupted, restore to default      
                        if (System.IO.File.Exists(GlobalClass.strDirectorioAplicacion + "\\ListadoUnidades.xml"))
                        {
                            System.IO.File.Delete(GlobalClass.strDirectorioAplicacion + "\\ListadoUnidades.xml");
                        }
                        this.CargarConfiguracionGridDefault();
                        this.cmdResetearVista_Click(null, null);
                    }
                    catch
                    {
                    }
                }
                // Runs after both the success path and the catch path; in the catch path the
                // reader is already closed.
                xmlTextReader.Close();
            }
            else
            {
                this.CargarConfiguracionGridDefault();
                this.cmdResetearVista_Click(null, null);
            }
            // When GlobalClass.GuardarDatosVehiculo is false, Cliente and EstatusUnidad are hidden
            // whatever the file said; this runs after the layout, so it has the last word.
            if (!GlobalClass.GuardarDatosVehiculo)
            {
                this.dgGridViewVehicles.Columns["Cliente"].Visible = false;
                this.dgGridViewVehicles.Columns["EstatusUnidad"].Visible = false;
            }
        }
        /// <summary>
        /// Parses the same way as CargarConfiguracionGrid but reads ListadoUnidadesDefault.xml; if
        /// that file is absent, the grid keeps its current layout apart from the
        /// Cliente/EstatusUnidad rule at the end.
        /// </summary>
        private void CargarConfiguracionGridDefault()
        {
            System.Xml.XmlTextReader xmlTextReader;
            if (System.IO.File.Exists(GlobalClass.strDirectorioAplicacion + "\\ListadoUnidadesDefault.xml"))
            {
                xmlTextReader = new System.Xml.XmlTextReader(GlobalClass.strDirectorioAplicacion + "\\ListadoUnidadesDefault.xml");
                xmlTextReader.DtdProcessing = System.Xml.DtdProcessing.Prohibit;
                try
                {
                    int num = 2;
                    int intAncho = 0;
                    while (xmlTextReader.Read())
                    {
                        if (xmlTextReader.NodeType == System.Xml.XmlNodeType.Element && xmlTextReader.Name == "colheader")
                        {
                            xmlTextReader.MoveToAttribute("text");
                            this.strNombreColumna = xmlTextReader.Value;
                            this.dgGridViewVehicles.Columns[this.strNombreColumna].DisplayIndex = num;
                            num++;
                            xmlTextReader.MoveToAttribute("width");
                            intAncho = int.Parse(xmlTextReader.Value);
                            this.dgGridViewVehicles.Columns[this.strNombreColumna].Width = intAncho;
                            xmlTextReader.MoveToAttribute("visible");
                            this.dgGridViewVehicles.Columns[this.strNombreColumna].Visible = bool.Parse(xmlTextReader.Value);
                            xmlTextReader.MoveToAttribute("autosize");
                            if (xmlTextReader.Value == "Fill")
                            {
                                this.dgGridViewVehicles.Columns[this.strNombreColumna].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                            }
                            else
                            {
                                this.dgGridViewVehicles.Columns[this.strNombreColumna].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                            }
                            this.dgGridViewVehicles.Columns[this.strNombreColumna].Width = intAncho;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // On a parse error the method closes the reader, deletes ListadoUnidades.xml
                    // and shows the message; columns already processed keep their new settings.
                    xmlTextReader.Close();
                    // file is corrupted, restore to default      
                    if (System.IO.File.Exists(GlobalClass.strDirectorioAplicacion + "\\ListadoUnidades.xml"))
                    {
                        System.IO.File.Delete(GlobalClass.strDirectorioAplicacion + "\\ListadoUnidades.xml");
                    }
                    MessageBox.Show(ex.Message + "\nPor favor intente de nuevo", "Error Inesperado", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                xmlTextReader.Close();
            }
            if (!GlobalClass.GuardarDatosVehiculo)
            {
                this.dgGridViewVehicles.Columns["Cliente"].Visible = false;
                this.dgGridViewVehicles.Columns["EstatusUnidad"].Visible = false;
            }
        }      
        /// <summary>
        /// Overwrites ListadoUnidades.xml with the current layout, one colheader per column from
        /// display index 2 upward.
        /// </summary>
        private void cmdGuardarVista_Click(object sender, EventArgs e)
        {
            System.Xml.XmlTextWriter xmlTextWriter = new System.Xml.XmlTextWriter(GlobalClass.strDirectorioAplicacion + "\\ListadoUnidades.xml", null);
            xmlTextWriter.Formatting = System.Xml.Formatting.Indented;
            xmlTextWriter.Namespaces = false;
            xmlTextWriter.Indentation = 4;
            xmlTextWriter.WriteStartDocument(false);
            xmlTextWriter.WriteStartElement("ListadoUnidades");
            // The outer loop walks the display positions and the inner loop finds the column
            // sitting at each one, so the file lists columns left to right; a column dragged to
            // display index 2 is written first. With 60 columns this makes 58 by 58 comparisons.
            for (int i = 2; i <= this.dgGridViewVehicles.ColumnCount - 1; i++)
            {
                for (int j = 2; j <= this.dgGridViewVehicles.ColumnCount - 1; j++)
                {
                    if (this.dgGridViewVehicles.Columns[j].DisplayIndex == i)
                    {
                        xmlTextWriter.WriteStartElement("colheader");
                        // The Name is stored rather than the HeaderText, so the file is the same
                        // in both languages and matches the name lookup on load.
                        xmlTextWriter.WriteAttributeString("text", this.dgGridViewVehicles.Columns[j].Name);
                        xmlTextWriter.WriteAttributeString("width", this.dgGridViewVehicles.Columns[j].Width.ToString());
                        xmlTextWriter.WriteAttributeString("visible", this.dgGridViewVehicles.Columns[j].Visible.ToString());
                        xmlTextWriter.WriteAttributeString("autosize", this.dgGridViewVehicles.Columns[j].AutoSizeMode.ToString());
                        xmlTextWriter.WriteEndElement();
                    }
                }
            }
            xmlTextWriter.WriteEndElement();
            xmlTextWriter.Flush();
            xmlTextWriter.Close();
        }

        /// <summary>
        /// Copies the configurable columns into the GlobalClass arrays for the customization
        /// dialog, shows that dialog modally, then reloads the layout from XML.
        /// </summary>
        private void cmdConfigurarVista_Click(object sender, EventArgs e)
        {
            // The arrays are sized Count-2 and indexed i-2 so slot 0 is grid column 2; with the 60
            // columns built in InitializeComponent, each array holds 58 entries.
            GlobalClass.strNombreColumnas = new string[this.dgGridViewVehicles.Columns.Count - 2];
            GlobalClass.strEncabezadoColumnas = new string[this.dgGridViewVehicles.Columns.Count - 2];
            GlobalClass.strColumnasVisibles = new string[this.dgGridViewVehicles.Columns.Count - 2];
            GlobalClass.intAnchoColumnas = new int[this.dgGridViewVehicles.Columns.Count - 2];
            GlobalClass.intOrdenColumnas = new int[this.dgGridViewVehicles.Columns.Count - 2];
            for (int i = 2; i <= this.dgGridViewVehicles.Columns.Count - 1; i++)
            {
                GlobalClass.strNombreColumnas[i - 2] = this.dgGridViewVehicles.Columns[i].Name;
                GlobalClass.strEncabezadoColumnas[i - 2] = this.dgGridViewVehicles.Columns[i].HeaderText;
                GlobalClass.strColumnasVisibles[i - 2] = this.dgGridViewVehicles.Columns[i].Visible.ToString();
                GlobalClass.intAnchoColumnas[i - 2] = this.dgGridViewVehicles.Columns[i].Width;
                // The display order is stored zero-based relative to the configurable columns, so
                // DisplayIndex 2 is passed as 0.
                GlobalClass.intOrdenColumnas[i - 2] = this.dgGridViewVehicles.Columns[i].DisplayIndex - 2;
            }
            frmConfiguracionListadoUnidades frmConfiguracionListadoUnidades = new frmConfiguracionListadoUnidades();
            // ShowDialog blocks until the dialog closes, so the reload below sees whatever state
            // the dialog left.
            frmConfiguracionListadoUnidades.ShowDialog();
            this.CargarConfiguracionGrid();
            // The diagnostic columns are hidden again after the reload because the file may mark
            // them visible; in this form only the status-label double-click reveals them.
            this.dgGridViewVehicles.Columns["Volts1"].Visible = false;
            this.dgGridViewVehicles.Columns["Volts2"].Visible = false;
            this.dgGridViewVehicles.Columns["Volts3"].Visible = false;
            this.dgGridViewVehicles.Columns["EstatusGPS"].Visible = false;
            this.dgGridViewVehicles.Columns["NoSatelites"].Visible = false;
            this.dgGridViewVehicles.Columns["SenalGSM"].Visible = false;
            this.dgGridViewVehicles.Columns["FechaInsert"].Visible = false;
            this.dgGridViewVehicles.Columns["Protocolo"].Visible = false;
            // For certain application names from Usuario.NombreAplicacion, compared upper-cased
            // and trimmed, the PIN column (header "SIM") is hidden; the next check does the same
            // for a second pair of names.
            if (Usuario.NombreAplicacion.ToUpper().Trim() == "GRUPO ALFA VIGIA" || Usuario.NombreAplicacion.ToUpper().Trim() == "ENERGIA VERDE INTEGRAL")
            {
                this.dgGridViewVehicles.Columns["PIN"].Visible = false;
            }
            if (Usuario.NombreAplicacion.ToUpper().Trim() == "GAV" || Usuario.NombreAplicacion.ToUpper().Trim() == "EVI")
            {
                this.dgGridViewVehicles.Columns["PIN"].Visible = false;
            }
        }


        /// <summary>
        /// Load order: set the icon, hide the diagnostic columns, set Spanish texts when Idioma is
        /// "Spanish" (otherwise the designer's English texts stay), apply the saved layout, then
        /// hide the diagnostic and PIN columns again because the layout may have shown them.
        /// </summary>
        private void frmUnidades_Load(object sender, EventArgs e)
        {
            // App.ico is resolved against the working directory; if it is missing, the Icon
            // constructor throws and the rest of Load does not run.
            this.Icon = new Icon("App.ico");
            dgGridViewVehicles.Columns["Volts1"].Visible = false;
            dgGridViewVehicles.Columns["Volts2"].Visible = false;
            dgGridViewVehicles.Columns["Volts3"].Visible = false;
            dgGridViewVehicles.Columns["EstatusGPS"].Visible = false;
            dgGridViewVehicles.Columns["NoSatelites"].Visible = false;
            dgGridViewVehicles.Columns["SenalGSM"].Visible = false;
            dgGridViewVehicles.Columns["FechaInsert"].Visible = false;
            dgGridViewVehicles.Columns["Protocolo"].Visible = false;
            if (GlobalClass.Idioma == "Spanish")
            {
                this.Text = "Unidades Disponibles";
                this.cmdGuardarVista.Text = "Guardar Vista";
                this.cmdConfigurarVista.Text = "Personalizar";
                this.cmdCerrar.Text = "Cerrar";
                this.cmdResetearVista.Text = "Resetear Vista";
                this.cmdCopiar.Text = "Copiar";
                // This caption must match exactly what cmdMostrarFotos_Click checks, because that
                // handler decides show or hide from the button text.
                this.cmdMostrarFotos.Text = "Mostrar Fotos";
                this.cmdActualizarUbicaciones.Text = "Actualizar Ubicacion";
                dgGridViewVehicles.Columns["NumeroEconomico"].HeaderText = "Numero Economico";
                dgGridViewVehicles.Columns["Fecha"].HeaderText = "Ultima Transmision";
                dgGridViewVehicles.Columns["Elapsed"].HeaderText = "Transcurrido (Minutos)";
                dgGridViewVehicles.Columns["Velocidad"].HeaderText = "Velocidad";
                dgGridViewVehicles.Columns["Odometro"].HeaderText = "Odometro";
                dgGridViewVehicles.Columns["Trip"].HeaderText = "Trip";
                dgGridViewVehicles.Columns["Horometro"].HeaderText = "Horometro";
                dgGridViewVehicles.Columns["Motor"].HeaderText = "Motor";
                dgGridViewVehicles.Columns["Puerta"].HeaderText = "Puerta";
                dgGridViewVehicles.Columns["ExcesoVelocidad"].HeaderText = "Exceso de Volocidad";
                dgGridViewVehicles.Columns["Inmovilizador"].HeaderText = "Inmovilizador";
                dgGridViewVehicles.Columns["BotonPanico"].HeaderText = "PANICO!!";
                dgGridViewVehicles.Columns["GlobalInput"].HeaderText = "Sensor Externo";
                dgGridViewVehicles.Columns["GasOUT"].HeaderText = "Extraccion de Combustible";
                dgGridViewVehicles.Columns["GasIN"].HeaderText = "Carga de Combustible";
                dgGridViewVehicles.Columns["MaxTemp"].HeaderText = "Maxima Temperatura";
                dgGridViewVehicles.Columns["MinTemp"].HeaderText = "Minima Temperatura";
                dgGridViewVehicles.Columns["Tapon"].HeaderText = "Tapon Combustible";
                dgGridViewVehicles.Columns["NoMove"].HeaderText = "Limite Sin Movimiento Con Motor Apagado";
                dgGridViewVehicles.Columns["StopTime"].HeaderText = "Tiempo Sin Moverse Con Motor Apagado";
                dgGridViewVehicles.Columns["MoveLimit"].HeaderText = "Limite de Movimiento";
                dgGridViewVehicles.Columns["MoveTime"].HeaderText = "Tiempo en Movimiento";
                dgGridViewVehicles.Columns["ActualGas"].HeaderText = "Combustible";
                dgGridViewVehicles.Columns["ActualGas2"].HeaderText = "Combustible 2";
                dgGridViewVehicles.Columns["ActualGas3"].HeaderText = "Combustible 3";
                dgGridViewVehicles.Columns["NoMoveEngineON"].HeaderText = "Limite Sin Movimiento Con Motor Encendido";
                dgGridViewVehicles.Columns["NoMoveTimeEngineON"].HeaderText = "Tiempo Sin Movimiento Con Motor Encendido";
                dgGridViewVehicles.Columns["SinReportarse"].HeaderText = "Sin Reportarse";
                dgGridViewVehicles.Columns["RalentiBaseDia"].HeaderText = "Ralenti Dentro de Base del Dia";
                this.Chofer.HeaderText = "Chofer";
                this.Grupo.HeaderText = "Grupo";
            }
            this.CargarConfiguracionGrid();
            this.dgGridViewVehicles.Columns["Volts1"].Visible = false;
            this.dgGridViewVehicles.Columns["Volts2"].Visible = false;
            this.dgGridViewVehicles.Columns["Volts3"].Visible = false;
            this.dgGridViewVehicles.Columns["EstatusGPS"].Visible = false;
            this.dgGridViewVehicles.Columns["NoSatelites"].Visible = false;
            this.dgGridViewVehicles.Columns["SenalGSM"].Visible = false;
            this.dgGridViewVehicles.Columns["FechaInsert"].Visible = false;
            this.dgGridViewVehicles.Columns["Protocolo"].Visible = false;
            if (Usuario.NombreAplicacion.ToUpper().Trim() == "GRUPO ALFA VIGIA" || Usuario.NombreAplicacion.ToUpper().Trim() == "ENERGIA VERDE INTEGRAL")
            {
                this.dgGridViewVehicles.Columns["PIN"].Visible = false;
            }
            if (Usuario.NombreAplicacion.ToUpper().Trim() == "GAV" || Usuario.NombreAplicacion.ToUpper().Trim() == "EVI")
            {
                this.dgGridViewVehicles.Columns["PIN"].Visible = false;
            }
        }
        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Discards the saved layout, loads the defaults, then applies fixed visibility rules on
        /// top of them.
        /// </summary>
        private void cmdResetearVista_Click(object sender, EventArgs e)
        {

            // File.Delete does not throw when the file is absent, so reset also works with no
            // saved layout; no new file is written until Guardar Vista.
            System.IO.File.Delete(GlobalClass.strDirectorioAplicacion + "\\ListadoUnidades.xml");
            this.CargarConfiguracionGridDefault();
            this.dgGridViewVehicles.Columns["Volts1"].Visible = false;
            this.dgGridViewVehicles.Columns["Volts2"].Visible = false;
            this.dgGridViewVehicles.Columns["Volts3"].Visible = false;
            this.dgGridViewVehicles.Columns["EstatusGPS"].Visible = false;
            this.dgGridViewVehicles.Columns["NoSatelites"].Visible = false;
            this.dgGridViewVehicles.Columns["SenalGSM"].Visible = false;
            this.dgGridViewVehicles.Columns["FechaInsert"].Visible = false;
            this.dgGridViewVehicles.Columns["Protocolo"].Visible = false;
            this.dgGridViewVehicles.Columns["Estatus2"].Visible = false;
            this.dgGridViewVehicles.Columns["TiempoSubCiclo"].Visible = false;
            this.dgGridViewVehicles.Columns["RalentiBaseDia"].Visible = false;
            // With GlobalClass.VistaServiciosCementos set, the three trip columns are shown and
            // NoMoveTimeEngineON moves to display position 7 with the header "Ralenti Actual";
            // nothing in this form changes that header back.
            if (GlobalClass.VistaServiciosCementos)
            {
                this.dgGridViewVehicles.Columns["Estatus2"].Visible = true;
                this.dgGridViewVehicles.Columns["TiempoSubCiclo"].Visible = true;
                this.dgGridViewVehicles.Columns["RalentiBaseDia"].Visible = true;
                this.dgGridViewVehicles.Columns["NoMoveTimeEngineON"].DisplayIndex = 7;
                this.dgGridViewVehicles.Columns["NoMoveTimeEngineON"].Visible = true;
                this.dgGridViewVehicles.Columns["NoMoveTimeEngineON"].HeaderText = "Ralenti Actual";
            }
            if (Usuario.NombreAplicacion.ToUpper().Trim() == "GRUPO ALFA VIGIA" || Usuario.NombreAplicacion.ToUpper().Trim() == "ENERGIA VERDE INTEGRAL")
            {
                this.dgGridViewVehicles.Columns["PIN"].Visible = false;
            }
            if (Usuario.NombreAplicacion.ToUpper().Trim() == "GAV" || Usuario.NombreAplicacion.ToUpper().Trim() == "EVI")
            {
                this.dgGridViewVehicles.Columns["PIN"].Visible = false;
            }
        }

        /// <summary>
        /// Selecting every cell makes GetClipboardContent cover the whole grid; passing true keeps
        /// the data on the clipboard after the application exits, and the selection is cleared
        /// again afterwards.
        /// </summary>
        private void cmdCopiar_Click(object sender, EventArgs e)
        {
            this.dgGridViewVehicles.SelectAll();
            Clipboard.SetDataObject(this.dgGridViewVehicles.GetClipboardContent(), true);
            this.dgGridViewVehicles.ClearSelection();
        }
        /// <summary>
        /// Runs on a worker thread and touches the grid only through Invoke, which runs each
        /// delegate on the UI thread and waits for it to finish.
        /// </summary>
        public void CargarFotos()
        {
            // The row count is read once, so rows added while the loop runs are not visited.
            int intFilas = (int)this.Invoke(new Func<int>(() => this.dgGridViewVehicles.RowCount));
            for (int i = 0; i <= intFilas - 1; i++)
            {
                // Each iteration gets its own copy of the index for the lambdas to capture.
                int fila = i;
                try
                {
                    // Returns the trimmed Vehicle_ID only when the Foto cell is empty, and null
                    // otherwise, so a later run fills only the gaps. For example, an id of " 123 "
                    // gives the URL RutaFotosHTTP + "123.jpg".
                    string strVehicleId = (string)this.Invoke(new Func<string>(() => this.dgGridViewVehicles["Foto", fila].Value == null ? this.dgGridViewVehicles["Vehicle_ID", fila].Value.ToString().Trim() : null));
                    if (strVehicleId != null)
                    {
                        WebClient objwebClient = new WebClient();

                        objwebClient.Headers.Add("user-agent", " Mozilla/5.0 (Windows NT 6.1; WOW64; rv:25.0) Gecko/20100101 Firefox/25.0");
                        System.IO.MemoryStream objImage = new System.IO.MemoryStream(objwebClient.DownloadData(GlobalClass.RutaFotosHTTP + strVehicleId + ".jpg"));
                        // The MemoryStream is left open, which Image.FromStream needs for as long
                        // as the image is in use.
                        Image imgFoto = Image.FromStream(objImage);
                        this.Invoke(new Action(() => this.dgGridViewVehicles["Foto", fila].Value = imgFoto));
                    }
                }
                catch
                {
                    // Any failure, whether in the download, the image decode or a null Vehicle_ID,
                    // puts the local sinfoto.jpg in the cell; if that also fails, the cell stays
                    // null and the next run tries that row again.
                    try
                    {
                        this.Invoke(new Action(() => this.dgGridViewVehicles["Foto", fila].Value = (Image)Bitmap.FromFile("sinfoto.jpg")));
                    }
                    catch
                    {
                    }
                }
            }
        }
        /// <summary>
        /// Decides between show and hide by the button caption in either language, so the captions
        /// set in Load and here must stay in sync.
        /// </summary>
        private void cmdMostrarFotos_Click(object sender, EventArgs e)
        {
            if (this.cmdMostrarFotos.Text == "Mostrar Fotos" || this.cmdMostrarFotos.Text == "Show Pictures")
            {
                // A new thread starts on every show; its IsBackground is left at false, so it
                // keeps the process alive until all its downloads finish.
                this.MyThread = new System.Threading.Thread(new System.Threading.ThreadStart(CargarFotos));
                this.MyThread.Start();
                if (GlobalClass.Idioma == "Spanish")
                {
                    this.cmdMostrarFotos.Text = "Ocultar Fotos";
                }
                else
                {
                    this.cmdMostrarFotos.Text = "Hide Pictures";
                }
                this.dgGridViewVehicles.Columns["Foto"].Visible = true;
                foreach (DataGridViewRow dataGridViewRow in this.dgGridViewVehicles.Rows)
                {
                    // Rows are set to 80 px so the stretched picture is visible; hiding resets
                    // them to 20, not to the RowTemplate height of 30.
                    dataGridViewRow.Height = 80;
                }
            }
            else
            {
                if (GlobalClass.Idioma == "Spanish")
                {
                    this.cmdMostrarFotos.Text = "Mostrar Fotos";
                }
                else
                {
                    this.cmdMostrarFotos.Text = "Show Pictures";
                }
                this.dgGridViewVehicles.Columns["Foto"].Visible = false;
                foreach (DataGridViewRow dataGridViewRow2 in this.dgGridViewVehicles.Rows)
                {
                    dataGridViewRow2.Height = 20;
                }
            }
        }

        /// <summary>
        /// Shows the hand cursor only over data cells of Foto; header cells (row -1) and all other
        /// columns get the default cursor.
        /// </summary>
        private void dgGridViewVehicles_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            this.intDoubleClick = 0;
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && e.ColumnIndex == this.dgGridViewVehicles.Columns["Foto"].Index)
            {
                this.Cursor = Cursors.Hand;
                return;
            }
            this.Cursor = Cursors.Default;
        }

        private void dgGridViewVehicles_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Opens the same photo URL through Process.Start, so the shell's default handler for
            // that URL shows it.
            if (e.RowIndex >= 0 && e.ColumnIndex == this.dgGridViewVehicles.Columns["Foto"].Index)
            {
                Process.Start(GlobalClass.RutaFotosHTTP + this.dgGridViewVehicles["Vehicle_ID", e.RowIndex].Value.ToString().Trim() + ".jpg");
            }
        }

        private void lblNoUnidades_DoubleClick(object sender, EventArgs e)
        {
            this.intDoubleClick++;
            // The check is for exactly 2, so further double-clicks do nothing until mouse movement
            // over the grid resets the counter.
            if (this.intDoubleClick == 2)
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

        /// <summary>
        /// Every row is made visible first and the label gets the full count, so unchecking the box
        /// restores all rows on the next call.
        /// </summary>
        public void FiltrarVehiculos()
        {
            int intTotalUnidades = dgGridViewVehicles.RowCount;
            lblNoUnidades.Text = dgGridViewVehicles.RowCount.ToString() + " unidades";
            for (int i = 0; i <= this.dgGridViewVehicles.RowCount - 1; i++)
            {
                dgGridViewVehicles.Rows[i].Visible = true;
            }
            if (chkUnidadesRetraso.Checked)
            {


                bool bnlMostrarEquipo = true;
                for (int i = 0; i <= this.dgGridViewVehicles.RowCount - 1; i++)
                {
                    bnlMostrarEquipo = true;
                    // Every Elapsed cell must hold an integer string, or a null or non-numeric
                    // value makes this line throw. Rows with 3 or more stay and rows below 3 are
                    // hidden: values 0, 2, 3 and 7 hide two rows and show "2 unidades".
                    if (int.Parse(this.dgGridViewVehicles["Elapsed", i].Value.ToString()) >= 3)
                    {
                        bnlMostrarEquipo = false;
                    }
                    if (bnlMostrarEquipo == true)
                    {
                        this.dgGridViewVehicles.Rows[i].Visible = false;
                        intTotalUnidades -= 1;
                    }
                }
                lblNoUnidades.Text = intTotalUnidades.ToString() + " unidades";
            }
        }
        /// <summary>
        /// Fires every 30000 ms, which is 30 seconds; the designer enables the timer, so ticks
        /// begin once the form is created.
        /// </summary>
        private void timerFiltro_Tick(object sender, System.EventArgs e)
        {
            FiltrarVehiculos();
        }

        private void chkUnidadesRetraso_CheckedChanged(object sender, System.EventArgs e)
        {
            FiltrarVehiculos();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns the timer and the context menu created with it, so disposing it
            // stops the timer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the controls with English texts that Load may replace. The order of the AddRange
        /// call fixes the column indexes the layout code depends on, with 0 and 1 skipped. Users
        /// may reorder columns, which Guardar Vista then saves, but cannot edit cells.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUnidades));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle21 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle22 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle23 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle24 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle25 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle26 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle27 = new DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.cmdGuardarVista = new System.Windows.Forms.ToolStripButton();
            this.cmdConfigurarVista = new System.Windows.Forms.ToolStripButton();
            this.cmdResetearVista = new System.Windows.Forms.ToolStripButton();
            this.cmdMostrarFotos = new System.Windows.Forms.ToolStripButton();
            this.cmdCopiar = new System.Windows.Forms.ToolStripButton();
            this.cmdActualizarUbicaciones = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdCerrar = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblNoUnidades = new System.Windows.Forms.ToolStripStatusLabel();
            this.dgGridViewVehicles = new System.Windows.Forms.DataGridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuEnviarReset = new System.Windows.Forms.ToolStripMenuItem();
            this.timerFiltro = new System.Windows.Forms.Timer(this.components);
            this.panelFiltros = new System.Windows.Forms.Panel();
            this.chkUnidadesRetraso = new System.Windows.Forms.CheckBox();
            this.Vehicle_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumeroEconomico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Foto = new System.Windows.Forms.DataGridViewImageColumn();
            this.Fecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Elapsed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ubicacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Velocidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Estatus2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TiempoSubCiclo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Odometro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Trip = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Horometro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Motor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Puerta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExcesoVelocidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Inmovilizador = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Salida2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BotonPanico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GlobalInput = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExtSensorTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OdometroDia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ConsumoCombustibleDia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GasOUT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GasIN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ActualGas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ActualGas2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ActualGas3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaxTemp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MinTemp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tapon = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NoMove = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StopTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MoveLimit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MoveTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NoMoveEngineON = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NoMoveTimeEngineON = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SinReportarse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DesconexionBateria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Jamming = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AntiRobo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Latitud = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Longitud = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NoPedido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FechaCompromisoLlegadaCliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EstatusUnidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RalentiBaseDia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Chofer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Grupo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Volts1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Volts2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Volts3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EstatusGPS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NoSatelites = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SenalGSM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Protocolo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FechaInsert = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PIN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PrimerIgnitionON = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AntiJammer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewVehicles)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.panelFiltros.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.toolStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmdGuardarVista,
            this.cmdConfigurarVista,
            this.cmdResetearVista,
            this.cmdMostrarFotos,
            this.cmdCopiar,
            this.cmdActualizarUbicaciones,
            this.toolStripSeparator1,
            this.cmdCerrar});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(984, 38);
            this.toolStrip1.TabIndex = 2;
            // 
            // cmdGuardarVista
            // 
            this.cmdGuardarVista.ForeColor = System.Drawing.Color.Black;
            this.cmdGuardarVista.Image = global::SyraRen.NET.Properties.Resources.content_save_16x16;
            this.cmdGuardarVista.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdGuardarVista.Name = "cmdGuardarVista";
            this.cmdGuardarVista.Size = new System.Drawing.Size(63, 35);
            this.cmdGuardarVista.Text = "Save View";
            this.cmdGuardarVista.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdGuardarVista.Click += new System.EventHandler(this.cmdGuardarVista_Click);
            // 
            // cmdConfigurarVista
            // 
            this.cmdConfigurarVista.ForeColor = System.Drawing.Color.Black;
            this.cmdConfigurarVista.Image = global::SyraRen.NET.Properties.Resources.grid_16x16;
            this.cmdConfigurarVista.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdConfigurarVista.Name = "cmdConfigurarVista";
            this.cmdConfigurarVista.Size = new System.Drawing.Size(67, 35);
            this.cmdConfigurarVista.Text = "Customize";
            this.cmdConfigurarVista.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdConfigurarVista.Click += new System.EventHandler(this.cmdConfigurarVista_Click);
            // 
            // cmdResetearVista
            // 
            this.cmdResetearVista.ForeColor = System.Drawing.Color.Black;
            this.cmdResetearVista.Image = global::SyraRen.NET.Properties.Resources.undo_16x16;
            this.cmdResetearVista.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdResetearVista.Name = "cmdResetearVista";
            this.cmdResetearVista.Size = new System.Drawing.Size(67, 35);
            this.cmdResetearVista.Text = "Reset View";
            this.cmdResetearVista.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdResetearVista.Click += new System.EventHandler(this.cmdResetearVista_Click);
            // 
            // cmdMostrarFotos
            // 
            this.cmdMostrarFotos.ForeColor = System.Drawing.Color.Black;
            this.cmdMostrarFotos.Image = global::SyraRen.NET.Properties.Resources.image_16x16;
            this.cmdMostrarFotos.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdMostrarFotos.Name = "cmdMostrarFotos";
            this.cmdMostrarFotos.Size = new System.Drawing.Size(85, 35);
            this.cmdMostrarFotos.Text = "Show Pictures";
            this.cmdMostrarFotos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdMostrarFotos.Click += new System.EventHandler(this.cmdMostrarFotos_Click);
            // 
            // cmdCopiar
            // 
            this.cmdCopiar.ForeColor = System.Drawing.Color.Black;
            this.cmdCopiar.Image = ((System.Drawing.Image)(resources.GetObject("cmdCopiar.Image")));
            this.cmdCopiar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdCopiar.Name = "cmdCopiar";
            this.cmdCopiar.Size = new System.Drawing.Size(39, 35);
            this.cmdCopiar.Text = "Copy";
            this.cmdCopiar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdCopiar.Click += new System.EventHandler(this.cmdCopiar_Click);
            // 
            // cmdActualizarUbicaciones
            // 
            this.cmdActualizarUbicaciones.ForeColor = System.Drawing.Color.Black;
            this.cmdActualizarUbicaciones.Image = global::SyraRen.NET.Properties.Resources.refresh_16x16;
            this.cmdActualizarUbicaciones.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdActualizarUbicaciones.Name = "cmdActualizarUbicaciones";
            this.cmdActualizarUbicaciones.Size = new System.Drawing.Size(104, 35);
            this.cmdActualizarUbicaciones.Text = "Refresh Locations";
            this.cmdActualizarUbicaciones.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 38);
            // 
            // cmdCerrar
            // 
            this.cmdCerrar.ForeColor = System.Drawing.Color.Black;
            this.cmdCerrar.Image = global::SyraRen.NET.Properties.Resources.power_16x16;
            this.cmdCerrar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(40, 35);
            this.cmdCerrar.Text = "Close";
            this.cmdCerrar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblNoUnidades});
            this.statusStrip1.Location = new System.Drawing.Point(0, 439);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(984, 22);
            this.statusStrip1.TabIndex = 4;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lblNoUnidades
            // 
            this.lblNoUnidades.BackColor = System.Drawing.Color.Transparent;
            this.lblNoUnidades.DoubleClickEnabled = true;
            this.lblNoUnidades.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblNoUnidades.Name = "lblNoUnidades";
            this.lblNoUnidades.Size = new System.Drawing.Size(42, 17);
            this.lblNoUnidades.Text = "0 units";
            this.lblNoUnidades.DoubleClick += new System.EventHandler(this.lblNoUnidades_DoubleClick);
            // 
            // dgGridViewVehicles
            // 
            this.dgGridViewVehicles.AllowUserToAddRows = false;
            this.dgGridViewVehicles.AllowUserToDeleteRows = false;
            this.dgGridViewVehicles.AllowUserToOrderColumns = true;
            this.dgGridViewVehicles.AllowUserToResizeRows = false;
            this.dgGridViewVehicles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgGridViewVehicles.BackgroundColor = System.Drawing.Color.White;
            this.dgGridViewVehicles.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgGridViewVehicles.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgGridViewVehicles.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgGridViewVehicles.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgGridViewVehicles.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Vehicle_ID,
            this.NumeroEconomico,
            this.Foto,
            this.Fecha,
            this.Elapsed,
            this.Ubicacion,
            this.Velocidad,
            this.Estatus2,
            this.TiempoSubCiclo,
            this.Odometro,
            this.Trip,
            this.Horometro,
            this.Motor,
            this.Puerta,
            this.ExcesoVelocidad,
            this.Inmovilizador,
            this.Salida2,
            this.BotonPanico,
            this.GlobalInput,
            this.ExtSensorTime,
            this.OdometroDia,
            this.ConsumoCombustibleDia,
            this.GasOUT,
            this.GasIN,
            this.ActualGas,
            this.ActualGas2,
            this.ActualGas3,
            this.MaxTemp,
            this.MinTemp,
            this.Tapon,
            this.NoMove,
            this.StopTime,
            this.MoveLimit,
            this.MoveTime,
            this.NoMoveEngineON,
            this.NoMoveTimeEngineON,
            this.SinReportarse,
            this.DesconexionBateria,
            this.Jamming,
            this.AntiRobo,
            this.Latitud,
            this.Longitud,
            this.Cliente,
            this.NoPedido,
            this.FechaCompromisoLlegadaCliente,
            this.EstatusUnidad,
            this.RalentiBaseDia,
            this.Chofer,
            this.Grupo,
            this.Volts1,
            this.Volts2,
            this.Volts3,
            this.EstatusGPS,
            this.NoSatelites,
            this.SenalGSM,
            this.Protocolo,
            this.FechaInsert,
            this.PIN,
            this.PrimerIgnitionON,
            this.AntiJammer});
            this.dgGridViewVehicles.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgGridViewVehicles.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgGridViewVehicles.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgGridViewVehicles.EnableHeadersVisualStyles = false;
            this.dgGridViewVehicles.Location = new System.Drawing.Point(0, 70);
            this.dgGridViewVehicles.Name = "dgGridViewVehicles";
            this.dgGridViewVehicles.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgGridViewVehicles.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgGridViewVehicles.RowHeadersVisible = false;
            this.dgGridViewVehicles.RowHeadersWidth = 20;
            this.dgGridViewVehicles.RowTemplate.Height = 30;
            this.dgGridViewVehicles.Size = new System.Drawing.Size(984, 369);
            this.dgGridViewVehicles.TabIndex = 5;
            this.dgGridViewVehicles.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgGridViewVehicles_CellContentClick);
            this.dgGridViewVehicles.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgGridViewVehicles_CellMouseMove);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuEnviarReset});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(132, 26);
            // 
            // mnuEnviarReset
            // 
            this.mnuEnviarReset.Name = "mnuEnviarReset";
            this.mnuEnviarReset.Size = new System.Drawing.Size(131, 22);
            this.mnuEnviarReset.Text = "Send Reset";
            // 
            // timerFiltro
            // 
            this.timerFiltro.Enabled = true;
            this.timerFiltro.Interval = 30000;
            this.timerFiltro.Tick += new System.EventHandler(this.timerFiltro_Tick);
            // 
            // panelFiltros
            // 
            this.panelFiltros.Controls.Add(this.chkUnidadesRetraso);
            this.panelFiltros.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFiltros.Location = new System.Drawing.Point(0, 38);
            this.panelFiltros.Name = "panelFiltros";
            this.panelFiltros.Size = new System.Drawing.Size(984, 33);
            this.panelFiltros.TabIndex = 14;
            // 
            // chkUnidadesRetraso
            // 
            this.chkUnidadesRetraso.AutoSize = true;
            this.chkUnidadesRetraso.Location = new System.Drawing.Point(12, 9);
            this.chkUnidadesRetraso.Name = "chkUnidadesRetraso";
            this.chkUnidadesRetraso.Size = new System.Drawing.Size(132, 17);
            this.chkUnidadesRetraso.TabIndex = 0;
            this.chkUnidadesRetraso.Text = "Unidades con Retraso";
            this.chkUnidadesRetraso.UseVisualStyleBackColor = true;
            this.chkUnidadesRetraso.CheckedChanged += new System.EventHandler(this.chkUnidadesRetraso_CheckedChanged);
            // 
            // Vehicle_ID
            // 
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Vehicle_ID.DefaultCellStyle = dataGridViewCellStyle4;
            this.Vehicle_ID.Frozen = true;
            this.Vehicle_ID.HeaderText = "Unit ID";
            this.Vehicle_ID.Name = "Vehicle_ID";
            this.Vehicle_ID.ReadOnly = true;
            this.Vehicle_ID.Width = 80;
            // 
            // NumeroEconomico
            // 
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.NumeroEconomico.DefaultCellStyle = dataGridViewCellStyle5;
            this.NumeroEconomico.Frozen = true;
            this.NumeroEconomico.HeaderText = "Economic Number";
            this.NumeroEconomico.Name = "NumeroEconomico";
            this.NumeroEconomico.ReadOnly = true;
            // 
            // Foto
            // 
            this.Foto.Frozen = true;
            this.Foto.HeaderText = "Foto";
            this.Foto.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Stretch;
            this.Foto.Name = "Foto";
            this.Foto.ReadOnly = true;
            this.Foto.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Foto.ToolTipText = "Click to open";
            this.Foto.Visible = false;
            this.Foto.Width = 80;
            // 
            // Fecha
            // 
            this.Fecha.HeaderText = "Last Transmission";
            this.Fecha.Name = "Fecha";
            this.Fecha.ReadOnly = true;
            this.Fecha.Width = 150;
            // 
            // Elapsed
            // 
            this.Elapsed.HeaderText = "Elapsed (Minutes)";
            this.Elapsed.Name = "Elapsed";
            this.Elapsed.ReadOnly = true;
            this.Elapsed.Width = 80;
            // 
            // Ubicacion
            // 
            this.Ubicacion.HeaderText = "Ubicacion";
            this.Ubicacion.Name = "Ubicacion";
            this.Ubicacion.ReadOnly = true;
            this.Ubicacion.Width = 210;
            // 
            // Velocidad
            // 
            dataGridViewCellStyle6.Format = "N0";
            dataGridViewCellStyle6.NullValue = "0";
            this.Velocidad.DefaultCellStyle = dataGridViewCellStyle6;
            this.Velocidad.HeaderText = "Speed";
            this.Velocidad.Name = "Velocidad";
            this.Velocidad.ReadOnly = true;
            this.Velocidad.Width = 80;
            // 
            // Estatus2
            // 
            this.Estatus2.HeaderText = "Estatus Viaje";
            this.Estatus2.Name = "Estatus2";
            this.Estatus2.ReadOnly = true;
            this.Estatus2.Visible = false;
            this.Estatus2.Width = 80;
            // 
            // TiempoSubCiclo
            // 
            this.TiempoSubCiclo.HeaderText = "Tiempo Sub-Ciclo";
            this.TiempoSubCiclo.Name = "TiempoSubCiclo";
            this.TiempoSubCiclo.ReadOnly = true;
            this.TiempoSubCiclo.Visible = false;
            this.TiempoSubCiclo.Width = 70;
            // 
            // Odometro
            // 
            dataGridViewCellStyle7.Format = "N0";
            dataGridViewCellStyle7.NullValue = "0";
            this.Odometro.DefaultCellStyle = dataGridViewCellStyle7;
            this.Odometro.HeaderText = "Odometer";
            this.Odometro.Name = "Odometro";
            this.Odometro.ReadOnly = true;
            this.Odometro.Width = 80;
            // 
            // Trip
            // 
            this.Trip.HeaderText = "Trip";
            this.Trip.Name = "Trip";
            this.Trip.ReadOnly = true;
            this.Trip.Width = 80;
            // 
            // Horometro
            // 
            dataGridViewCellStyle8.Format = "N0";
            dataGridViewCellStyle8.NullValue = "0";
            this.Horometro.DefaultCellStyle = dataGridViewCellStyle8;
            this.Horometro.HeaderText = "Horometer";
            this.Horometro.Name = "Horometro";
            this.Horometro.ReadOnly = true;
            // 
            // Motor
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.White;
            this.Motor.DefaultCellStyle = dataGridViewCellStyle9;
            this.Motor.HeaderText = "Engine";
            this.Motor.Name = "Motor";
            this.Motor.ReadOnly = true;
            this.Motor.Width = 50;
            // 
            // Puerta
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.White;
            this.Puerta.DefaultCellStyle = dataGridViewCellStyle10;
            this.Puerta.HeaderText = "Door";
            this.Puerta.Name = "Puerta";
            this.Puerta.ReadOnly = true;
            this.Puerta.Width = 50;
            // 
            // ExcesoVelocidad
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.White;
            this.ExcesoVelocidad.DefaultCellStyle = dataGridViewCellStyle11;
            this.ExcesoVelocidad.HeaderText = "Over Speed";
            this.ExcesoVelocidad.Name = "ExcesoVelocidad";
            this.ExcesoVelocidad.ReadOnly = true;
            this.ExcesoVelocidad.Width = 70;
            // 
            // Inmovilizador
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.White;
            this.Inmovilizador.DefaultCellStyle = dataGridViewCellStyle12;
            this.Inmovilizador.HeaderText = "Immobilizer";
            this.Inmovilizador.Name = "Inmovilizador";
            this.Inmovilizador.ReadOnly = true;
            this.Inmovilizador.Width = 80;
            // 
            // Salida2
            // 
            this.Salida2.HeaderText = "Salida 2";
            this.Salida2.Name = "Salida2";
            this.Salida2.ReadOnly = true;
            this.Salida2.Width = 80;
            // 
            // BotonPanico
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.ForeColor = System.Drawing.Color.White;
            this.BotonPanico.DefaultCellStyle = dataGridViewCellStyle13;
            this.BotonPanico.HeaderText = "PANIC!!";
            this.BotonPanico.Name = "BotonPanico";
            this.BotonPanico.ReadOnly = true;
            this.BotonPanico.Width = 60;
            // 
            // GlobalInput
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.ForeColor = System.Drawing.Color.White;
            this.GlobalInput.DefaultCellStyle = dataGridViewCellStyle14;
            this.GlobalInput.HeaderText = "External Sensor";
            this.GlobalInput.Name = "GlobalInput";
            this.GlobalInput.ReadOnly = true;
            this.GlobalInput.Width = 70;
            // 
            // ExtSensorTime
            // 
            this.ExtSensorTime.HeaderText = "Ext. Sensor (Minutos)";
            this.ExtSensorTime.Name = "ExtSensorTime";
            this.ExtSensorTime.ReadOnly = true;
            this.ExtSensorTime.Width = 80;
            // 
            // OdometroDia
            // 
            this.OdometroDia.HeaderText = "Odometro Dia";
            this.OdometroDia.Name = "OdometroDia";
            this.OdometroDia.ReadOnly = true;
            // 
            // ConsumoCombustibleDia
            // 
            this.ConsumoCombustibleDia.HeaderText = "Consumo Dia";
            this.ConsumoCombustibleDia.Name = "ConsumoCombustibleDia";
            this.ConsumoCombustibleDia.ReadOnly = true;
            // 
            // GasOUT
            // 
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle15.Format = "N0";
            dataGridViewCellStyle15.NullValue = "0";
            this.GasOUT.DefaultCellStyle = dataGridViewCellStyle15;
            this.GasOUT.HeaderText = "Fuel OUT";
            this.GasOUT.Name = "GasOUT";
            this.GasOUT.ReadOnly = true;
            this.GasOUT.Width = 80;
            // 
            // GasIN
            // 
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle16.Format = "N0";
            dataGridViewCellStyle16.NullValue = "0";
            this.GasIN.DefaultCellStyle = dataGridViewCellStyle16;
            this.GasIN.HeaderText = "Fuel IN";
            this.GasIN.Name = "GasIN";
            this.GasIN.ReadOnly = true;
            this.GasIN.Width = 80;
            // 
            // ActualGas
            // 
            dataGridViewCellStyle17.Format = "N0";
            dataGridViewCellStyle17.NullValue = "0";
            this.ActualGas.DefaultCellStyle = dataGridViewCellStyle17;
            this.ActualGas.HeaderText = "Fuel";
            this.ActualGas.Name = "ActualGas";
            this.ActualGas.ReadOnly = true;
            // 
            // ActualGas2
            // 
            this.ActualGas2.HeaderText = "Fuel 2";
            this.ActualGas2.Name = "ActualGas2";
            this.ActualGas2.ReadOnly = true;
            // 
            // ActualGas3
            // 
            this.ActualGas3.HeaderText = "Fuel 3";
            this.ActualGas3.Name = "ActualGas3";
            this.ActualGas3.ReadOnly = true;
            // 
            // MaxTemp
            // 
            dataGridViewCellStyle18.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle18.Format = "N0";
            dataGridViewCellStyle18.NullValue = "0";
            this.MaxTemp.DefaultCellStyle = dataGridViewCellStyle18;
            this.MaxTemp.HeaderText = "Maximum Temperature";
            this.MaxTemp.Name = "MaxTemp";
            this.MaxTemp.ReadOnly = true;
            this.MaxTemp.Width = 80;
            // 
            // MinTemp
            // 
            dataGridViewCellStyle19.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle19.Format = "N0";
            dataGridViewCellStyle19.NullValue = "0";
            this.MinTemp.DefaultCellStyle = dataGridViewCellStyle19;
            this.MinTemp.HeaderText = "Minimum Temperature";
            this.MinTemp.Name = "MinTemp";
            this.MinTemp.ReadOnly = true;
            this.MinTemp.Width = 80;
            // 
            // Tapon
            // 
            dataGridViewCellStyle20.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle20.Format = "N0";
            dataGridViewCellStyle20.NullValue = "0";
            this.Tapon.DefaultCellStyle = dataGridViewCellStyle20;
            this.Tapon.HeaderText = "Fuel Tank";
            this.Tapon.Name = "Tapon";
            this.Tapon.ReadOnly = true;
            this.Tapon.Width = 80;
            // 
            // NoMove
            // 
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle21.ForeColor = System.Drawing.Color.White;
            this.NoMove.DefaultCellStyle = dataGridViewCellStyle21;
            this.NoMove.HeaderText = "Limit Without Movement";
            this.NoMove.Name = "NoMove";
            this.NoMove.ReadOnly = true;
            this.NoMove.Width = 85;
            // 
            // StopTime
            // 
            dataGridViewCellStyle22.Format = "N0";
            dataGridViewCellStyle22.NullValue = "0";
            this.StopTime.DefaultCellStyle = dataGridViewCellStyle22;
            this.StopTime.HeaderText = "Time Without Movement";
            this.StopTime.Name = "StopTime";
            this.StopTime.ReadOnly = true;
            this.StopTime.Width = 90;
            // 
            // MoveLimit
            // 
            dataGridViewCellStyle23.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle23.Format = "N0";
            dataGridViewCellStyle23.NullValue = "0";
            this.MoveLimit.DefaultCellStyle = dataGridViewCellStyle23;
            this.MoveLimit.HeaderText = "Movement Limit";
            this.MoveLimit.Name = "MoveLimit";
            this.MoveLimit.ReadOnly = true;
            this.MoveLimit.Width = 85;
            // 
            // MoveTime
            // 
            dataGridViewCellStyle24.Format = "N0";
            dataGridViewCellStyle24.NullValue = "0";
            this.MoveTime.DefaultCellStyle = dataGridViewCellStyle24;
            this.MoveTime.HeaderText = "Time in Movement";
            this.MoveTime.Name = "MoveTime";
            this.MoveTime.ReadOnly = true;
            this.MoveTime.Width = 90;
            // 
            // NoMoveEngineON
            // 
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle25.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle25.Format = "N0";
            dataGridViewCellStyle25.NullValue = "0";
            this.NoMoveEngineON.DefaultCellStyle = dataGridViewCellStyle25;
            this.NoMoveEngineON.HeaderText = "Limit Without Movement With Engine ON";
            this.NoMoveEngineON.Name = "NoMoveEngineON";
            this.NoMoveEngineON.ReadOnly = true;
            this.NoMoveEngineON.Width = 115;
            // 
            // NoMoveTimeEngineON
            // 
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle26.Format = "N0";
            dataGridViewCellStyle26.NullValue = "0";
            this.NoMoveTimeEngineON.DefaultCellStyle = dataGridViewCellStyle26;
            this.NoMoveTimeEngineON.HeaderText = "Time Without Movement With Engine ON";
            this.NoMoveTimeEngineON.Name = "NoMoveTimeEngineON";
            this.NoMoveTimeEngineON.ReadOnly = true;
            this.NoMoveTimeEngineON.Width = 115;
            // 
            // SinReportarse
            // 
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle27.ForeColor = System.Drawing.Color.White;
            this.SinReportarse.DefaultCellStyle = dataGridViewCellStyle27;
            this.SinReportarse.HeaderText = "Non Reporting";
            this.SinReportarse.Name = "SinReportarse";
            this.SinReportarse.ReadOnly = true;
            this.SinReportarse.Width = 95;
            // 
            // DesconexionBateria
            // 
            this.DesconexionBateria.HeaderText = "Desconexion de Bateria";
            this.DesconexionBateria.Name = "DesconexionBateria";
            this.DesconexionBateria.ReadOnly = true;
            this.DesconexionBateria.Visible = false;
            // 
            // Jamming
            // 
            this.Jamming.HeaderText = "Jamming";
            this.Jamming.Name = "Jamming";
            this.Jamming.ReadOnly = true;
            this.Jamming.Visible = false;
            // 
            // AntiRobo
            // 
            this.AntiRobo.HeaderText = "Anti-Theft";
            this.AntiRobo.Name = "AntiRobo";
            this.AntiRobo.ReadOnly = true;
            // 
            // Latitud
            // 
            this.Latitud.HeaderText = "Latitud";
            this.Latitud.Name = "Latitud";
            this.Latitud.ReadOnly = true;
            // 
            // Longitud
            // 
            this.Longitud.HeaderText = "Longitud";
            this.Longitud.Name = "Longitud";
            this.Longitud.ReadOnly = true;
            // 
            // Cliente
            // 
            this.Cliente.HeaderText = "Cliente";
            this.Cliente.Name = "Cliente";
            this.Cliente.ReadOnly = true;
            this.Cliente.Width = 130;
            // 
            // NoPedido
            // 
            this.NoPedido.HeaderText = "No. Pedido Command";
            this.NoPedido.Name = "NoPedido";
            this.NoPedido.ReadOnly = true;
            // 
            // FechaCompromisoLlegadaCliente
            // 
            this.FechaCompromisoLlegadaCliente.HeaderText = "Compromiso Llegada Cliente";
            this.FechaCompromisoLlegadaCliente.Name = "FechaCompromisoLlegadaCliente";
            this.FechaCompromisoLlegadaCliente.ReadOnly = true;
            // 
            // EstatusUnidad
            // 
            this.EstatusUnidad.HeaderText = "Estatus Unidad";
            this.EstatusUnidad.Name = "EstatusUnidad";
            this.EstatusUnidad.ReadOnly = true;
            // 
            // RalentiBaseDia
            // 
            this.RalentiBaseDia.HeaderText = "RalentiBaseDia";
            this.RalentiBaseDia.Name = "RalentiBaseDia";
            this.RalentiBaseDia.ReadOnly = true;
            // 
            // Chofer
            // 
            this.Chofer.HeaderText = "Chofer";
            this.Chofer.Name = "Chofer";
            this.Chofer.ReadOnly = true;
            // 
            // Grupo
            // 
            this.Grupo.HeaderText = "Grupo";
            this.Grupo.Name = "Grupo";
            this.Grupo.ReadOnly = true;
            // 
            // Volts1
            // 
            this.Volts1.HeaderText = "Volts1";
            this.Volts1.Name = "Volts1";
            this.Volts1.ReadOnly = true;
            this.Volts1.Visible = false;
            // 
            // Volts2
            // 
            this.Volts2.HeaderText = "Volts2";
            this.Volts2.Name = "Volts2";
            this.Volts2.ReadOnly = true;
            this.Volts2.Visible = false;
            // 
            // Volts3
            // 
            this.Volts3.HeaderText = "Volts3";
            this.Volts3.Name = "Volts3";
            this.Volts3.ReadOnly = true;
            this.Volts3.Visible = false;
            // 
            // EstatusGPS
            // 
            this.EstatusGPS.HeaderText = "EstatusGPS";
            this.EstatusGPS.Name = "EstatusGPS";
            this.EstatusGPS.ReadOnly = true;
            this.EstatusGPS.Visible = false;
            // 
            // NoSatelites
            // 
            this.NoSatelites.HeaderText = "NoSatelites";
            this.NoSatelites.Name = "NoSatelites";
            this.NoSatelites.ReadOnly = true;
            this.NoSatelites.Visible = false;
            // 
            // SenalGSM
            // 
            this.SenalGSM.HeaderText = "SenalGSM";
            this.SenalGSM.Name = "SenalGSM";
            this.SenalGSM.ReadOnly = true;
            this.SenalGSM.Visible = false;
            // 
            // Protocolo
            // 
            this.Protocolo.HeaderText = "Protocolo";
            this.Protocolo.Name = "Protocolo";
            this.Protocolo.ReadOnly = true;
            this.Protocolo.Visible = false;
            this.Protocolo.Width = 60;
            // 
            // FechaInsert
            // 
            this.FechaInsert.HeaderText = "Fecha Transmision";
            this.FechaInsert.Name = "FechaInsert";
            this.FechaInsert.ReadOnly = true;
            this.FechaInsert.Visible = false;
            this.FechaInsert.Width = 130;
            // 
            // PIN
            // 
            this.PIN.HeaderText = "SIM";
            this.PIN.Name = "PIN";
            this.PIN.ReadOnly = true;
            // 
            // PrimerIgnitionON
            // 
            this.PrimerIgnitionON.HeaderText = "Inicio Operacion";
            this.PrimerIgnitionON.Name = "PrimerIgnitionON";
            this.PrimerIgnitionON.ReadOnly = true;
            this.PrimerIgnitionON.Width = 80;
            // 
            // AntiJammer
            // 
            this.AntiJammer.HeaderText = "Anti-Jammer";
            this.AntiJammer.Name = "AntiJammer";
            this.AntiJammer.ReadOnly = true;
            // 
            // frmUnidades
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(984, 461);
            this.Controls.Add(this.panelFiltros);
            this.Controls.Add(this.dgGridViewVehicles);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmUnidades";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Available Units";
            this.Load += new System.EventHandler(this.frmUnidades_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewVehicles)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panelFiltros.ResumeLayout(false);
            this.panelFiltros.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
