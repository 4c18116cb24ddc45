/*
 * Lets the user pick a start point, an end point and a list of stops, each chosen through a search
 * dialog that hands its choice back in the shared GlobalClass.GeocercaSeleccionada, then requests
 * directions through all stops from objGeocoding. The stop coordinates go from the grid into
 * string arrays. The reply's waypoint_order numbers the rows, the grid is sorted by that number,
 * and each leg's distance, duration, addresses and coordinates are written into the row at the
 * same position. The whole reply is then passed as JSON to a DibujarRuta function in the HTML page
 * the WebView2 control loads when the form loads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SyraRen.NET.Clases;
using SyraRen.NET.Directions;
using Microsoft.Web.WebView2.WinForms;
using Microsoft.Web.WebView2;
using Microsoft.Web.WebView2.Core;
using System.IO;
using Newtonsoft.Json;
using System.Net.Http;
using System.Threading.Tasks;
using System.Net.Http.Json;
using System.Text.Json;


namespace SyraRen.NET {
    public class frmOptimizarRuta : Form {
        #region "Declaraciones"

        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.DataGridView dgGridViewUbicaciones;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblNombreInicio;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label lblNombreDestino;
        private System.Windows.Forms.Button cmdOrigen;
        private System.Windows.Forms.Button cmdDestino;
        private System.Windows.Forms.Label lblLatitudInicio;
        private System.Windows.Forms.Label lblLongitudInicio;
        private System.Windows.Forms.Label lblLongitudDestino;
        private System.Windows.Forms.Label lblLatitudDestino;
        private System.Windows.Forms.Label lblCoordenadasInicio;
        private System.Windows.Forms.Label lblCoordenadasDestino;
        private System.Windows.Forms.Button cmdUbicacion;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button cmdBuscarRutaOptima;
        private System.Windows.Forms.PictureBox picUnidades;
        private System.Windows.Forms.DataGridViewTextBoxColumn Orden;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ubicacion;
        private System.Windows.Forms.DataGridViewTextBoxColumn Latitud;
        private System.Windows.Forms.DataGridViewTextBoxColumn Longitud;
        private System.Windows.Forms.DataGridViewTextBoxColumn Distancia;
        private System.Windows.Forms.DataGridViewTextBoxColumn Duracion;
        private System.Windows.Forms.DataGridViewTextBoxColumn LatitudInicio;
        private System.Windows.Forms.DataGridViewTextBoxColumn LongitudInicio;
        private System.Windows.Forms.DataGridViewTextBoxColumn LatitudTermino;
        private System.Windows.Forms.DataGridViewTextBoxColumn LongitudTermino;
        private System.Windows.Forms.DataGridViewLinkColumn DireccionInicio;
        private System.Windows.Forms.DataGridViewLinkColumn DireccionTermino;
        private System.Windows.Forms.DataGridViewButtonColumn cmdEliminarUbicacion;
        private Microsoft.Web.WebView2.WinForms.WebView2 webViewMap;

        /// <summary>
        /// Shared singleton instance, used only by cmdBuscarRutaOptima_Click to request directions.
        /// </summary>
        private Clases.Geocoding objGeocoding = Clases.Geocoding.Instance;

        #endregion

        #region "Constructores"

        public frmOptimizarRuta() {
            //Inicializar componentes
            InitializeComponent();
        }

        #endregion

        #region "Eventos del Formulario"

        private void frmOptimizarRuta_Load(object sender, EventArgs e) {
            //Cargar iconos de formulario
            this.Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));


            // obtener la ruta de la carpeta del ejecutable
            string path = System.Windows.Forms.Application.ExecutablePath;
            // Cuts the executable path at its last backslash to keep only its folder, so
            // C:\App\SyraRen.exe becomes C:\App and the map page is looked for beside the
            // executable.
            path = path.Substring(0, path.LastIndexOf("\\"));
            path = System.IO.Path.Combine(path, "GoogleMapsV3.html");


            // Replaces the Source set in InitializeComponent; the loaded page has to define
            // DibujarRuta for the later executeScript call to do anything.
            webViewMap.Source = new Uri(path);
        }

        #endregion

        #region "Metodos"


        /// <summary>
        /// Being async void, callers cannot await it: it returns at the first await, and any script
        /// error is shown later as a warning box owned by this form.
        /// </summary>
        public async void executeScript(string scriptName, params object[] parameters) {
            try {
                // The script task is awaited, so any failure reaches the catch.
                await ExecuteScriptFunctionAsync(webViewMap, scriptName, parameters);
            }
            catch (Exception ex) {
                MessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Builds the call text by serializing each parameter to JSON with Newtonsoft and joining
        /// them with ", ", e.g. ("f", 1, "a") gives f(1, "a");. functionName is inserted as is, and
        /// the returned string is the JSON-encoded result of the script.
        /// </summary>
        public async Task<string> ExecuteScriptFunctionAsync(WebView2 webView2, string functionName, params object[] parameters) {

            string script = functionName + "(";
            for (int i = 0; i < parameters.Length; i++) {
                script += Newtonsoft.Json.JsonConvert.SerializeObject(parameters[i]);
                if (i < parameters.Length - 1) {
                    script += ", ";
                }
            }
            script += ");";
            return await webView2.ExecuteScriptAsync(script);
        }



        #endregion

        #region "Eventos de Controles"

        private void dgGridViewUbicaciones_CellContentClick(object sender, DataGridViewCellEventArgs e) {
            // Header clicks arrive with RowIndex -1 and are ignored.
            if (e.RowIndex != -1) {
                // Columns are counted from the end: last is cmdEliminarUbicacion, then
                // DireccionTermino, then DireccionInicio, following the order added in
                // InitializeComponent, so adding or moving a column shifts these tests.
                if (e.ColumnIndex == dgGridViewUbicaciones.ColumnCount - 1) { //Eliminar
                    dgGridViewUbicaciones.Rows.RemoveAt(e.RowIndex);
                }

                if (e.ColumnIndex == dgGridViewUbicaciones.ColumnCount - 2) { //ubicacion termino
                    // The hidden LatitudTermino/LongitudTermino cells are only written by
                    // cmdBuscarRutaOptima_Click, so they hold values only after a route search.
                    System.Diagnostics.Process.Start("https://www.google.com/maps/place/" + dgGridViewUbicaciones["LatitudTermino", e.RowIndex].Value.ToString() + "+" + dgGridViewUbicaciones["LongitudTermino", e.RowIndex].Value.ToString());
                }

                if (e.ColumnIndex == dgGridViewUbicaciones.ColumnCount - 3) { //ubicacion inicio
                    System.Diagnostics.Process.Start("https://www.google.com/maps/place/" + dgGridViewUbicaciones["LatitudInicio", e.RowIndex].Value.ToString() + "+" + dgGridViewUbicaciones["LongitudInicio", e.RowIndex].Value.ToString());
                }
            }
        }

        #endregion

        #region "Eventos de Botones"

        /// <summary>
        /// The shared selection is reset before the modal dialog opens so a choice left from an
        /// earlier dialog is not reused. The null check skips the update only when the dialog sets
        /// the field to null.
        /// </summary>
        private void cmdOrigen_Click(object sender, EventArgs e) {
            //Inicializar y limpiar datos de geocercas
            GlobalClass.GeocercaSeleccionada = new Geocerca();

            frmBuscarGeoCerca frmGeocercaBuscar = new frmBuscarGeoCerca();
            frmGeocercaBuscar.ShowDialog();
            if (GlobalClass.GeocercaSeleccionada != null) {
                lblNombreInicio.Text = GlobalClass.GeocercaSeleccionada.Nombre;
                // The hidden latitude and longitude labels are what cmdBuscarRutaOptima_Click
                // reads as the route origin; lblCoordenadasInicio is only for display.
                lblLatitudInicio.Text = GlobalClass.GeocercaSeleccionada.Latitud1;
                lblLongitudInicio.Text = GlobalClass.GeocercaSeleccionada.Longitud1;
                lblCoordenadasInicio.Text = GlobalClass.GeocercaSeleccionada.Latitud1 + ", " + GlobalClass.GeocercaSeleccionada.Longitud1;
            }
        }

        /// <summary>
        /// Same flow as cmdOrigen_Click, filling the destination labels instead.
        /// </summary>
        private void cmdDestino_Click(object sender, EventArgs e) {
            //Inicializar y limpiar datos de geocercas
            GlobalClass.GeocercaSeleccionada = new Geocerca();

            frmBuscarGeoCerca frmGeocercaBuscar = new frmBuscarGeoCerca();
            frmGeocercaBuscar.ShowDialog();
            if (GlobalClass.GeocercaSeleccionada != null) {
                lblNombreDestino.Text = GlobalClass.GeocercaSeleccionada.Nombre;
                lblLatitudDestino.Text = GlobalClass.GeocercaSeleccionada.Latitud1;
                lblLongitudDestino.Text = GlobalClass.GeocercaSeleccionada.Longitud1;
                lblCoordenadasDestino.Text = GlobalClass.GeocercaSeleccionada.Latitud1 + ", " + GlobalClass.GeocercaSeleccionada.Longitud1;
            }
        }

        /// <summary>
        /// Same dialog flow as cmdOrigen_Click, but each chosen place becomes a new grid row.
        /// </summary>
        private void cmdUbicacion_Click(object sender, EventArgs e) {
            //Inicializar y limpiar datos de geocercas
            GlobalClass.GeocercaSeleccionada = new Geocerca();

            frmBuscarGeoCerca frmGeocercaBuscar = new frmBuscarGeoCerca();
            frmGeocercaBuscar.ShowDialog();
            if (GlobalClass.GeocercaSeleccionada != null) {
                dgGridViewUbicaciones.Rows.Add();
                // Rows.Count - 1 is the row just added, because AllowUserToAddRows is false and
                // there is no blank new-row at the end.
                dgGridViewUbicaciones["Ubicacion", dgGridViewUbicaciones.Rows.Count - 1].Value = GlobalClass.GeocercaSeleccionada.Nombre;
                dgGridViewUbicaciones["Latitud", dgGridViewUbicaciones.Rows.Count - 1].Value = GlobalClass.GeocercaSeleccionada.Latitud1;
                dgGridViewUbicaciones["Longitud", dgGridViewUbicaciones.Rows.Count - 1].Value = GlobalClass.GeocercaSeleccionada.Longitud1;
                dgGridViewUbicaciones["cmdEliminarUbicacion", dgGridViewUbicaciones.Rows.Count - 1].Value = "Eliminar";
            }
        }

        private void cmdBuscarRutaOptima_Click(object sender, EventArgs e) {
            picUnidades.Visible = true;

            // Index i in both arrays is grid row i, which lets waypoint_order values from the
            // reply index grid rows directly further down.
            string[] arrLats = new string[dgGridViewUbicaciones.RowCount];
            string[] arrLons = new string[dgGridViewUbicaciones.RowCount];

            for (int i = 0; i <= dgGridViewUbicaciones.RowCount - 1; i++) {
                arrLats[i] = dgGridViewUbicaciones["Latitud", i].Value.ToString();
                arrLons[i] = dgGridViewUbicaciones["Longitud", i].Value.ToString();
            }

            DirectionsGoogle _objDirectionsGoogle;
            // Origin and destination come from the hidden labels; if none was chosen they still
            // hold their designer text "[Latitud]" and "[Longitud]".
            _objDirectionsGoogle = objGeocoding.GetDirectionsGoogle(lblLatitudInicio.Text, lblLongitudInicio.Text, lblLatitudDestino.Text, lblLongitudDestino.Text, arrLats, arrLons);

            // Status is compared case-insensitively; any other status skips the grid updates and
            // the map without a message.
            if (_objDirectionsGoogle.status.ToUpper() == "OK") {
                if (_objDirectionsGoogle.routes.Count > 0) {
                    int _intOrden = 0;
                    //Llenar columna con orden
                    foreach (int orden in _objDirectionsGoogle.routes[0].waypoint_order) {
                        // Orden is written before sorting because the waypoint_order indices refer
                        // to the rows as they were sent. With waypoint_order [2, 0, 1], row 2 gets
                        // 0, row 0 gets 1 and row 1 gets 2, and the sort then puts the rows in
                        // visiting order.
                        dgGridViewUbicaciones["Orden", orden].Value = _intOrden;
                        _intOrden = _intOrden + 1;
                    }

                    //Ordenar por orden
                    dgGridViewUbicaciones.Sort(dgGridViewUbicaciones.Columns["Orden"], ListSortDirection.Ascending);
                    _intOrden = 0;

                    // The reply has one more leg than there are stops: leg 0 runs from the origin
                    // to the first stop and goes into row 0. The final leg, ending at the
                    // destination, finds no row and is skipped by the RowCount check.
                    foreach (Leg item in _objDirectionsGoogle.routes[0].legs) {
                        if (dgGridViewUbicaciones.RowCount > _intOrden) { //Actualizar el grid
                            dgGridViewUbicaciones["Distancia", _intOrden].Value = item.distance.text;
                            dgGridViewUbicaciones["Duracion", _intOrden].Value = item.duration.text;
                            dgGridViewUbicaciones["DireccionInicio", _intOrden].Value = item.start_address;
                            dgGridViewUbicaciones["LatitudInicio", _intOrden].Value = item.start_location.lat;
                            dgGridViewUbicaciones["LongitudInicio", _intOrden].Value = item.start_location.lng;
                            dgGridViewUbicaciones["DireccionTermino", _intOrden].Value = item.end_address;
                            dgGridViewUbicaciones["LatitudTermino", _intOrden].Value = item.end_location.lat;
                            dgGridViewUbicaciones["LongitudTermino", _intOrden].Value = item.end_location.lng;
                        }
                        _intOrden = _intOrden + 1;
                    }
                    // The whole reply object is serialized as the single argument of DibujarRuta.
                    executeScript("DibujarRuta", _objDirectionsGoogle);
                }
            }



            // Reached after both a drawn route and a non-OK reply, since no early return precedes
            // it.
            picUnidades.Visible = false;
        }

        #endregion

        #region "Componentes"

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The column order added here fixes the count-from-end indices used in
        /// dgGridViewUbicaciones_CellContentClick. The Orden, coordinate and hidden label controls
        /// carry the data read by the route search, and webViewMap starts hidden with a Source that
        /// the Load handler replaces.
        /// </summary>
        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgGridViewUbicaciones = new System.Windows.Forms.DataGridView();
            this.Orden = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ubicacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Latitud = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Longitud = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Distancia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Duracion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LatitudInicio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LongitudInicio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LatitudTermino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LongitudTermino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DireccionInicio = new System.Windows.Forms.DataGridViewLinkColumn();
            this.DireccionTermino = new System.Windows.Forms.DataGridViewLinkColumn();
            this.cmdEliminarUbicacion = new System.Windows.Forms.DataGridViewButtonColumn();
            this.label4 = new System.Windows.Forms.Label();
            this.lblNombreInicio = new System.Windows.Forms.Label();
            this.lblNombreDestino = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.cmdOrigen = new System.Windows.Forms.Button();
            this.cmdDestino = new System.Windows.Forms.Button();
            this.lblLatitudInicio = new System.Windows.Forms.Label();
            this.lblLongitudInicio = new System.Windows.Forms.Label();
            this.lblLongitudDestino = new System.Windows.Forms.Label();
            this.lblLatitudDestino = new System.Windows.Forms.Label();
            this.lblCoordenadasInicio = new System.Windows.Forms.Label();
            this.lblCoordenadasDestino = new System.Windows.Forms.Label();
            this.cmdUbicacion = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cmdBuscarRutaOptima = new System.Windows.Forms.Button();
            this.picUnidades = new System.Windows.Forms.PictureBox();
            this.webViewMap = new Microsoft.Web.WebView2.WinForms.WebView2();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewUbicaciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUnidades)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.webViewMap)).BeginInit();
            this.SuspendLayout();
            // 
            // dgGridViewUbicaciones
            // 
            this.dgGridViewUbicaciones.AllowUserToAddRows = false;
            this.dgGridViewUbicaciones.AllowUserToDeleteRows = false;
            this.dgGridViewUbicaciones.AllowUserToResizeRows = false;
            this.dgGridViewUbicaciones.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgGridViewUbicaciones.BackgroundColor = System.Drawing.Color.White;
            this.dgGridViewUbicaciones.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgGridViewUbicaciones.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgGridViewUbicaciones.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgGridViewUbicaciones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgGridViewUbicaciones.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Orden,
            this.Ubicacion,
            this.Latitud,
            this.Longitud,
            this.Distancia,
            this.Duracion,
            this.LatitudInicio,
            this.LongitudInicio,
            this.LatitudTermino,
            this.LongitudTermino,
            this.DireccionInicio,
            this.DireccionTermino,
            this.cmdEliminarUbicacion});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgGridViewUbicaciones.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgGridViewUbicaciones.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgGridViewUbicaciones.Location = new System.Drawing.Point(10, 193);
            this.dgGridViewUbicaciones.MultiSelect = false;
            this.dgGridViewUbicaciones.Name = "dgGridViewUbicaciones";
            this.dgGridViewUbicaciones.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgGridViewUbicaciones.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgGridViewUbicaciones.RowHeadersVisible = false;
            this.dgGridViewUbicaciones.RowHeadersWidth = 20;
            this.dgGridViewUbicaciones.RowTemplate.Height = 27;
            this.dgGridViewUbicaciones.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgGridViewUbicaciones.Size = new System.Drawing.Size(887, 264);
            this.dgGridViewUbicaciones.TabIndex = 43;
            this.dgGridViewUbicaciones.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgGridViewUbicaciones_CellContentClick);
            // 
            // Orden
            // 
            this.Orden.HeaderText = "Orden";
            this.Orden.Name = "Orden";
            this.Orden.ReadOnly = true;
            this.Orden.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Orden.Visible = false;
            this.Orden.Width = 50;
            // 
            // Ubicacion
            // 
            this.Ubicacion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Ubicacion.HeaderText = "Ubicacion";
            this.Ubicacion.Name = "Ubicacion";
            this.Ubicacion.ReadOnly = true;
            this.Ubicacion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Latitud
            // 
            this.Latitud.HeaderText = "Latitud";
            this.Latitud.Name = "Latitud";
            this.Latitud.ReadOnly = true;
            this.Latitud.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Latitud.Visible = false;
            this.Latitud.Width = 110;
            // 
            // Longitud
            // 
            this.Longitud.HeaderText = "Longitud";
            this.Longitud.Name = "Longitud";
            this.Longitud.ReadOnly = true;
            this.Longitud.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Longitud.Visible = false;
            this.Longitud.Width = 110;
            // 
            // Distancia
            // 
            this.Distancia.HeaderText = "Distancia";
            this.Distancia.Name = "Distancia";
            this.Distancia.ReadOnly = true;
            this.Distancia.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Duracion
            // 
            this.Duracion.HeaderText = "Duracion";
            this.Duracion.Name = "Duracion";
            this.Duracion.ReadOnly = true;
            this.Duracion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // LatitudInicio
            // 
            this.LatitudInicio.HeaderText = "lat Inicio";
            this.LatitudInicio.Name = "LatitudInicio";
            this.LatitudInicio.ReadOnly = true;
            this.LatitudInicio.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.LatitudInicio.Visible = false;
            // 
            // LongitudInicio
            // 
            this.LongitudInicio.HeaderText = "Lon Inicio";
            this.LongitudInicio.Name = "LongitudInicio";
            this.LongitudInicio.ReadOnly = true;
            this.LongitudInicio.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.LongitudInicio.Visible = false;
            // 
            // LatitudTermino
            // 
            this.LatitudTermino.HeaderText = "Lat Termino";
            this.LatitudTermino.Name = "LatitudTermino";
            this.LatitudTermino.ReadOnly = true;
            this.LatitudTermino.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.LatitudTermino.Visible = false;
            // 
            // LongitudTermino
            // 
            this.LongitudTermino.HeaderText = "Lon Termino";
            this.LongitudTermino.Name = "LongitudTermino";
            this.LongitudTermino.ReadOnly = true;
            this.LongitudTermino.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.LongitudTermino.Visible = false;
            // 
            // DireccionInicio
            // 
            this.DireccionInicio.HeaderText = "Inicio";
            this.DireccionInicio.LinkColor = System.Drawing.Color.DodgerBlue;
            this.DireccionInicio.Name = "DireccionInicio";
            this.DireccionInicio.ReadOnly = true;
            this.DireccionInicio.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.DireccionInicio.VisitedLinkColor = System.Drawing.Color.DodgerBlue;
            this.DireccionInicio.Width = 180;
            // 
            // DireccionTermino
            // 
            this.DireccionTermino.HeaderText = "Termino";
            this.DireccionTermino.LinkColor = System.Drawing.Color.DodgerBlue;
            this.DireccionTermino.Name = "DireccionTermino";
            this.DireccionTermino.ReadOnly = true;
            this.DireccionTermino.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.DireccionTermino.VisitedLinkColor = System.Drawing.Color.DodgerBlue;
            this.DireccionTermino.Width = 180;
            // 
            // cmdEliminarUbicacion
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.cmdEliminarUbicacion.DefaultCellStyle = dataGridViewCellStyle4;
            this.cmdEliminarUbicacion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdEliminarUbicacion.HeaderText = "";
            this.cmdEliminarUbicacion.Name = "cmdEliminarUbicacion";
            this.cmdEliminarUbicacion.ReadOnly = true;
            this.cmdEliminarUbicacion.Text = "Eliminar";
            this.cmdEliminarUbicacion.Width = 80;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.label4.Location = new System.Drawing.Point(6, 154);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(244, 20);
            this.label4.TabIndex = 325;
            this.label4.Text = "Ubicaciones que debe visitar:";
            // 
            // lblNombreInicio
            // 
            this.lblNombreInicio.AutoSize = true;
            this.lblNombreInicio.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNombreInicio.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblNombreInicio.Location = new System.Drawing.Point(39, 14);
            this.lblNombreInicio.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblNombreInicio.Name = "lblNombreInicio";
            this.lblNombreInicio.Size = new System.Drawing.Size(264, 18);
            this.lblNombreInicio.TabIndex = 326;
            this.lblNombreInicio.Text = "[Seleccione la ubicacion de inicio]";
            // 
            // lblNombreDestino
            // 
            this.lblNombreDestino.AutoSize = true;
            this.lblNombreDestino.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNombreDestino.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblNombreDestino.Location = new System.Drawing.Point(39, 83);
            this.lblNombreDestino.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblNombreDestino.Name = "lblNombreDestino";
            this.lblNombreDestino.Size = new System.Drawing.Size(281, 18);
            this.lblNombreDestino.TabIndex = 329;
            this.lblNombreDestino.Text = "[Seleccione la ubicacion de termino]";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = SyraRen.NET.Properties.Resources.endroute;
            this.pictureBox2.Location = new System.Drawing.Point(10, 81);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(24, 24);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabIndex = 328;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = SyraRen.NET.Properties.Resources.startroute;
            this.pictureBox1.Location = new System.Drawing.Point(10, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(24, 24);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 327;
            this.pictureBox1.TabStop = false;
            // 
            // cmdOrigen
            // 
            this.cmdOrigen.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cmdOrigen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdOrigen.ForeColor = System.Drawing.Color.Green;
            this.cmdOrigen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdOrigen.Location = new System.Drawing.Point(762, 14);
            this.cmdOrigen.Name = "cmdOrigen";
            this.cmdOrigen.Size = new System.Drawing.Size(135, 36);
            this.cmdOrigen.TabIndex = 330;
            this.cmdOrigen.Text = "Seleccionar Origen";
            this.cmdOrigen.UseVisualStyleBackColor = false;
            this.cmdOrigen.Click += new System.EventHandler(this.cmdOrigen_Click);
            // 
            // cmdDestino
            // 
            this.cmdDestino.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cmdDestino.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdDestino.ForeColor = System.Drawing.Color.Green;
            this.cmdDestino.Location = new System.Drawing.Point(762, 83);
            this.cmdDestino.Name = "cmdDestino";
            this.cmdDestino.Size = new System.Drawing.Size(135, 36);
            this.cmdDestino.TabIndex = 331;
            this.cmdDestino.Text = "Seleccionar Destino";
            this.cmdDestino.UseVisualStyleBackColor = false;
            this.cmdDestino.Click += new System.EventHandler(this.cmdDestino_Click);
            // 
            // lblLatitudInicio
            // 
            this.lblLatitudInicio.AutoSize = true;
            this.lblLatitudInicio.ForeColor = System.Drawing.Color.Gray;
            this.lblLatitudInicio.Location = new System.Drawing.Point(39, 50);
            this.lblLatitudInicio.Name = "lblLatitudInicio";
            this.lblLatitudInicio.Size = new System.Drawing.Size(45, 13);
            this.lblLatitudInicio.TabIndex = 332;
            this.lblLatitudInicio.Text = "[Latitud]";
            this.lblLatitudInicio.Visible = false;
            // 
            // lblLongitudInicio
            // 
            this.lblLongitudInicio.AutoSize = true;
            this.lblLongitudInicio.ForeColor = System.Drawing.Color.Gray;
            this.lblLongitudInicio.Location = new System.Drawing.Point(90, 50);
            this.lblLongitudInicio.Name = "lblLongitudInicio";
            this.lblLongitudInicio.Size = new System.Drawing.Size(54, 13);
            this.lblLongitudInicio.TabIndex = 333;
            this.lblLongitudInicio.Text = "[Longitud]";
            this.lblLongitudInicio.Visible = false;
            // 
            // lblLongitudDestino
            // 
            this.lblLongitudDestino.AutoSize = true;
            this.lblLongitudDestino.ForeColor = System.Drawing.Color.Gray;
            this.lblLongitudDestino.Location = new System.Drawing.Point(90, 119);
            this.lblLongitudDestino.Name = "lblLongitudDestino";
            this.lblLongitudDestino.Size = new System.Drawing.Size(54, 13);
            this.lblLongitudDestino.TabIndex = 335;
            this.lblLongitudDestino.Text = "[Longitud]";
            this.lblLongitudDestino.Visible = false;
            // 
            // lblLatitudDestino
            // 
            this.lblLatitudDestino.AutoSize = true;
            this.lblLatitudDestino.ForeColor = System.Drawing.Color.Gray;
            this.lblLatitudDestino.Location = new System.Drawing.Point(39, 119);
            this.lblLatitudDestino.Name = "lblLatitudDestino";
            this.lblLatitudDestino.Size = new System.Drawing.Size(45, 13);
            this.lblLatitudDestino.TabIndex = 334;
            this.lblLatitudDestino.Text = "[Latitud]";
            this.lblLatitudDestino.Visible = false;
            // 
            // lblCoordenadasInicio
            // 
            this.lblCoordenadasInicio.AutoSize = true;
            this.lblCoordenadasInicio.ForeColor = System.Drawing.Color.Gray;
            this.lblCoordenadasInicio.Location = new System.Drawing.Point(39, 37);
            this.lblCoordenadasInicio.Name = "lblCoordenadasInicio";
            this.lblCoordenadasInicio.Size = new System.Drawing.Size(121, 13);
            this.lblCoordenadasInicio.TabIndex = 336;
            this.lblCoordenadasInicio.Text = "[Sin inicio seleccionado]";
            // 
            // lblCoordenadasDestino
            // 
            this.lblCoordenadasDestino.AutoSize = true;
            this.lblCoordenadasDestino.ForeColor = System.Drawing.Color.Gray;
            this.lblCoordenadasDestino.Location = new System.Drawing.Point(39, 106);
            this.lblCoordenadasDestino.Name = "lblCoordenadasDestino";
            this.lblCoordenadasDestino.Size = new System.Drawing.Size(131, 13);
            this.lblCoordenadasDestino.TabIndex = 337;
            this.lblCoordenadasDestino.Text = "[Sin destino seleccionado]";
            // 
            // cmdUbicacion
            // 
            this.cmdUbicacion.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cmdUbicacion.BackColor = System.Drawing.Color.White;
            this.cmdUbicacion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdUbicacion.ForeColor = System.Drawing.Color.DodgerBlue;
            this.cmdUbicacion.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdUbicacion.Location = new System.Drawing.Point(762, 151);
            this.cmdUbicacion.Name = "cmdUbicacion";
            this.cmdUbicacion.Size = new System.Drawing.Size(135, 36);
            this.cmdUbicacion.TabIndex = 338;
            this.cmdUbicacion.Text = "Agregar Ubicacion";
            this.cmdUbicacion.UseVisualStyleBackColor = false;
            this.cmdUbicacion.Click += new System.EventHandler(this.cmdUbicacion_Click);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Location = new System.Drawing.Point(-2, 142);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(911, 2);
            this.label1.TabIndex = 339;
            // 
            // cmdBuscarRutaOptima
            // 
            this.cmdBuscarRutaOptima.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.cmdBuscarRutaOptima.BackColor = System.Drawing.Color.Green;
            this.cmdBuscarRutaOptima.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdBuscarRutaOptima.ForeColor = System.Drawing.Color.White;
            this.cmdBuscarRutaOptima.Location = new System.Drawing.Point(762, 463);
            this.cmdBuscarRutaOptima.Name = "cmdBuscarRutaOptima";
            this.cmdBuscarRutaOptima.Size = new System.Drawing.Size(135, 36);
            this.cmdBuscarRutaOptima.TabIndex = 340;
            this.cmdBuscarRutaOptima.Text = "Buscar Ruta Optima";
            this.cmdBuscarRutaOptima.UseVisualStyleBackColor = false;
            this.cmdBuscarRutaOptima.Click += new System.EventHandler(this.cmdBuscarRutaOptima_Click);
            // 
            // picUnidades
            // 
            this.picUnidades.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.picUnidades.Image = SyraRen.NET.Properties.Resources.loading2;
            this.picUnidades.Location = new System.Drawing.Point(292, 193);
            this.picUnidades.Name = "picUnidades";
            this.picUnidades.Size = new System.Drawing.Size(322, 322);
            this.picUnidades.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picUnidades.TabIndex = 351;
            this.picUnidades.TabStop = false;
            this.picUnidades.Visible = false;
            // 
            // webViewMap
            // 
            this.webViewMap.AllowExternalDrop = true;
            this.webViewMap.CreationProperties = null;
            this.webViewMap.DefaultBackgroundColor = System.Drawing.Color.White;
            this.webViewMap.Location = new System.Drawing.Point(10, 221);
            this.webViewMap.Name = "webViewMap";
            this.webViewMap.Size = new System.Drawing.Size(887, 217);
            this.webViewMap.Source = new System.Uri("http://www.renvirix.example/help/mt_desktop_splash.htm", System.UriKind.Absolute);
            this.webViewMap.TabIndex = 352;
            this.webViewMap.Visible = false;
            this.webViewMap.ZoomFactor = 1D;
            // 
            // frmOptimizarRuta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(904, 511);
            this.Controls.Add(this.webViewMap);
            this.Controls.Add(this.picUnidades);
            this.Controls.Add(this.cmdBuscarRutaOptima);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmdUbicacion);
            this.Controls.Add(this.lblCoordenadasDestino);
            this.Controls.Add(this.lblCoordenadasInicio);
            this.Controls.Add(this.lblLongitudDestino);
            this.Controls.Add(this.lblLatitudDestino);
            this.Controls.Add(this.lblLongitudInicio);
            this.Controls.Add(this.lblLatitudInicio);
            this.Controls.Add(this.cmdDestino);
            this.Controls.Add(this.cmdOrigen);
            this.Controls.Add(this.lblNombreDestino);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblNombreInicio);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.dgGridViewUbicaciones);
            this.Name = "frmOptimizarRuta";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Rutas";
            this.Load += new System.EventHandler(this.frmOptimizarRuta_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewUbicaciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUnidades)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.webViewMap)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
