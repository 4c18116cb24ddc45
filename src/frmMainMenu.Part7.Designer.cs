/*
 * Designer part 7 of the main window (InitializeComponent calls Part2 to Part10 in order):
 * the map area above and the vehicle panel below it. The last-column tiles follow the same
 * controls in the older designer copy.
 */
namespace SyraRen.NET
{
    public partial class frmMainMenu : System.Windows.Forms.Form
    {
        /// <summary>
        /// Lays out what sits between the panic panel of Part6 and the vehicle tiles of Part8: the
        /// map and its toolbar with the quick-history buttons, the lower panel with its tab buttons,
        /// tabs and event log, and the vehicle tiles of the last row and column.
        /// </summary>
        private void InitializeComponentPart7()
        {
            // 
            // UnitIDPanico
            // 
            this.UnitIDPanico.HeaderText = "Unit ID";
            this.UnitIDPanico.Name = "UnitIDPanico";
            // 
            // NoEconomicoPanico
            // 
            this.NoEconomicoPanico.HeaderText = "Economic No.";
            this.NoEconomicoPanico.Name = "NoEconomicoPanico";
            this.NoEconomicoPanico.Visible = false;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(217, 83, 79);
            this.panel3.Controls.Add(this.label80);
            this.panel3.Controls.Add(this.cmdCerrarPanico);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(221, 18);
            this.panel3.TabIndex = 0;
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label80.ForeColor = System.Drawing.Color.White;
            this.label80.Location = new System.Drawing.Point(3, 2);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(89, 13);
            this.label80.TabIndex = 0;
            this.label80.Text = "Units in Panic";
            // 
            // cmdCerrarPanico
            // 
            this.cmdCerrarPanico.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cmdCerrarPanico.AutoSize = true;
            this.cmdCerrarPanico.LinkColor = System.Drawing.Color.White;
            this.cmdCerrarPanico.Location = new System.Drawing.Point(203, 2);
            this.cmdCerrarPanico.Name = "cmdCerrarPanico";
            this.cmdCerrarPanico.Size = new System.Drawing.Size(14, 13);
            this.cmdCerrarPanico.TabIndex = 1;
            this.cmdCerrarPanico.TabStop = true;
            this.cmdCerrarPanico.Text = "X";
            this.cmdCerrarPanico.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.cmdCerrarPanico_LinkClicked);
            // 
            // webViewMap
            // 
            this.webViewMap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webViewMap.Location = new System.Drawing.Point(0, 0);
            this.webViewMap.Name = "webViewMap";
            this.webViewMap.Size = new System.Drawing.Size(540, 412);
            this.webViewMap.TabIndex = 0;
            this.webViewMap.CoreWebView2InitializationCompleted += new System.EventHandler<Microsoft.Web.WebView2.Core.CoreWebView2InitializationCompletedEventArgs>(this.webViewMap_CoreWebView2InitializationCompleted);
            this.webViewMap.WebMessageReceived += new System.EventHandler<Microsoft.Web.WebView2.Core.CoreWebView2WebMessageReceivedEventArgs>(this.webViewMap_WebMessageReceived);
            // 
            // splitContainerTop
            // 
            this.splitContainerTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitContainerTop.IsSplitterFixed = true;
            this.splitContainerTop.Location = new System.Drawing.Point(0, 0);
            this.splitContainerTop.Name = "splitContainerTop";
            // 
            // splitContainerTop.Panel1
            // 
            this.splitContainerTop.Panel1.Controls.Add(this.panel25);
            this.splitContainerTop.Panel1.Controls.Add(this.toolMapaToolBar);
            this.splitContainerTop.Panel2Collapsed = true;
            this.splitContainerTop.Size = new System.Drawing.Size(1093, 60);
            this.splitContainerTop.SplitterDistance = 1000;
            this.splitContainerTop.TabIndex = 5;
            // 
            // panel25
            // 
            this.panel25.BackColor = System.Drawing.Color.White;
            this.panel25.Controls.Add(this.cmdHistorialHoy);
            this.panel25.Controls.Add(this.cmdHistorial2);
            this.panel25.Controls.Add(this.cmdHistorial3);
            this.panel25.Controls.Add(this.cmdHistorial4);
            this.panel25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel25.Location = new System.Drawing.Point(0, 31);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(1093, 29);
            this.panel25.TabIndex = 1;
            // 
            // cmdHistorialHoy
            // 
            this.cmdHistorialHoy.Image = global::SyraRen.NET.Properties.Resources.history_green_16x16;
            this.cmdHistorialHoy.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdHistorialHoy.Location = new System.Drawing.Point(3, 3);
            this.cmdHistorialHoy.Name = "cmdHistorialHoy";
            this.cmdHistorialHoy.Size = new System.Drawing.Size(80, 23);
            this.cmdHistorialHoy.TabIndex = 0;
            this.cmdHistorialHoy.Text = "Hoy";
            this.cmdHistorialHoy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdHistorialHoy.UseVisualStyleBackColor = true;
            this.cmdHistorialHoy.Visible = false;
            this.cmdHistorialHoy.Click += new System.EventHandler(this.cmdHistorialHoy_Click);
            // 
            // cmdHistorial2
            // 
            this.cmdHistorial2.Image = global::SyraRen.NET.Properties.Resources.history_green_16x16;
            this.cmdHistorial2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdHistorial2.Location = new System.Drawing.Point(86, 3);
            this.cmdHistorial2.Name = "cmdHistorial2";
            this.cmdHistorial2.Size = new System.Drawing.Size(80, 23);
            this.cmdHistorial2.TabIndex = 1;
            this.cmdHistorial2.Text = "Ayer";
            this.cmdHistorial2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdHistorial2.UseVisualStyleBackColor = true;
            this.cmdHistorial2.Visible = false;
            this.cmdHistorial2.Click += new System.EventHandler(this.cmdHistorial2_Click);
            // 
            // cmdHistorial3
            // 
            this.cmdHistorial3.Image = global::SyraRen.NET.Properties.Resources.history_green_16x16;
            this.cmdHistorial3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdHistorial3.Location = new System.Drawing.Point(169, 3);
            this.cmdHistorial3.Name = "cmdHistorial3";
            this.cmdHistorial3.Size = new System.Drawing.Size(80, 23);
            this.cmdHistorial3.TabIndex = 2;
            this.cmdHistorial3.Text = "-2";
            this.cmdHistorial3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdHistorial3.UseVisualStyleBackColor = true;
            this.cmdHistorial3.Visible = false;
            this.cmdHistorial3.Click += new System.EventHandler(this.cmdHistorial3_Click);
            // 
            // cmdHistorial4
            // 
            this.cmdHistorial4.Image = global::SyraRen.NET.Properties.Resources.history_green_16x16;
            this.cmdHistorial4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdHistorial4.Location = new System.Drawing.Point(252, 3);
            this.cmdHistorial4.Name = "cmdHistorial4";
            this.cmdHistorial4.Size = new System.Drawing.Size(80, 23);
            this.cmdHistorial4.TabIndex = 3;
            this.cmdHistorial4.Text = "-3";
            this.cmdHistorial4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdHistorial4.UseVisualStyleBackColor = true;
            this.cmdHistorial4.Visible = false;
            this.cmdHistorial4.Click += new System.EventHandler(this.cmdHistorial4_Click);
            // 
            // toolMapaToolBar
            // 
            this.toolMapaToolBar.BackColor = System.Drawing.Color.White;
            this.toolMapaToolBar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolMapaToolBar.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolMapaToolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.cmdUnidadesRetraso, this.cmdUnidadesRiesgo, this.cmdUnidadesLlantas, this.cmdUnidadesAccidente, this.cmdEtiquetasUnidades, this.cmdEtiquetasGeoCercas, this.cmdCluster, this.cmdMapaCalor, this.toolStripSeparator8, this.cmdGetDirections, this.cmdSCT, this.cmdMedir, this.cmdLocatePosition, this.cmdFullScreen, this.toolStripSeparator1, this.cmdGoogleMaps, this.cmdTrafico, this.cmdCapaClima });
            this.toolMapaToolBar.Location = new System.Drawing.Point(0, 0);
            this.toolMapaToolBar.Name = "toolMapaToolBar";
            this.toolMapaToolBar.Size = new System.Drawing.Size(1093, 31);
            this.toolMapaToolBar.TabIndex = 0;
            // 
            // cmdUnidadesRetraso
            // 
            this.cmdUnidadesRetraso.CheckOnClick = true;
            this.cmdUnidadesRetraso.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cmdUnidadesRetraso.Image = global::SyraRen.NET.Properties.Resources.clock_alert_outline_24x24;
            this.cmdUnidadesRetraso.Name = "cmdUnidadesRetraso";
            this.cmdUnidadesRetraso.Size = new System.Drawing.Size(28, 28);
            this.cmdUnidadesRetraso.ToolTipText = "Delayed Units";
            this.cmdUnidadesRetraso.CheckedChanged += new System.EventHandler(this.cmdUnidadesRetraso_CheckedChanged);
            // 
            // cmdUnidadesRiesgo
            // 
            this.cmdUnidadesRiesgo.CheckOnClick = true;
            this.cmdUnidadesRiesgo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cmdUnidadesRiesgo.Image = global::SyraRen.NET.Properties.Resources.map_marker_alert_outline_24x24;
            this.cmdUnidadesRiesgo.Name = "cmdUnidadesRiesgo";
            this.cmdUnidadesRiesgo.Size = new System.Drawing.Size(28, 28);
            this.cmdUnidadesRiesgo.ToolTipText = "Units in High Risk Zones";
            this.cmdUnidadesRiesgo.CheckedChanged += new System.EventHandler(this.cmdUnidadesRiesgo_CheckedChanged);
            // 
            // cmdUnidadesLlantas
            // 
            this.cmdUnidadesLlantas.CheckOnClick = true;
            this.cmdUnidadesLlantas.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cmdUnidadesLlantas.Image = global::SyraRen.NET.Properties.Resources.car_tire_alert_24x24;
            this.cmdUnidadesLlantas.Name = "cmdUnidadesLlantas";
            this.cmdUnidadesLlantas.Size = new System.Drawing.Size(28, 28);
            this.cmdUnidadesLlantas.ToolTipText = "Tyre Alerts";
            this.cmdUnidadesLlantas.CheckedChanged += new System.EventHandler(this.cmdUnidadesLlantas_CheckedChanged);
            // 
            // cmdUnidadesAccidente
            // 
            this.cmdUnidadesAccidente.CheckOnClick = true;
            this.cmdUnidadesAccidente.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cmdUnidadesAccidente.Image = global::SyraRen.NET.Properties.Resources.alert_24x24;
            this.cmdUnidadesAccidente.Name = "cmdUnidadesAccidente";
            this.cmdUnidadesAccidente.Size = new System.Drawing.Size(28, 28);
            this.cmdUnidadesAccidente.ToolTipText = "Accidents";
            this.cmdUnidadesAccidente.CheckedChanged += new System.EventHandler(this.cmdUnidadesAccidente_CheckedChanged);
            // 
            // cmdEtiquetasUnidades
            // 
            this.cmdEtiquetasUnidades.CheckOnClick = true;
            this.cmdEtiquetasUnidades.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cmdEtiquetasUnidades.Image = global::SyraRen.NET.Properties.Resources.label_variant_24x24;
            this.cmdEtiquetasUnidades.Name = "cmdEtiquetasUnidades";
            this.cmdEtiquetasUnidades.Size = new System.Drawing.Size(28, 28);
            this.cmdEtiquetasUnidades.ToolTipText = "Unit Labels";
            this.cmdEtiquetasUnidades.CheckedChanged += new System.EventHandler(this.cmdEtiquetasUnidades_CheckedChanged);
            // 
            // cmdEtiquetasGeoCercas
            // 
            this.cmdEtiquetasGeoCercas.CheckOnClick = true;
            this.cmdEtiquetasGeoCercas.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cmdEtiquetasGeoCercas.Image = global::SyraRen.NET.Properties.Resources.map_marker_check_24x24;
            this.cmdEtiquetasGeoCercas.Name = "cmdEtiquetasGeoCercas";
            this.cmdEtiquetasGeoCercas.Size = new System.Drawing.Size(28, 28);
            this.cmdEtiquetasGeoCercas.ToolTipText = "Geo-Fence Labels";
            this.cmdEtiquetasGeoCercas.CheckedChanged += new System.EventHandler(this.cmdEtiquetasGeoCercas_CheckedChanged);
            // 
            // cmdCluster
            // 
            this.cmdCluster.CheckOnClick = true;
            this.cmdCluster.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cmdCluster.Image = global::SyraRen.NET.Properties.Resources.map_marker_multiple_16x16;
            this.cmdCluster.Name = "cmdCluster";
            this.cmdCluster.Size = new System.Drawing.Size(28, 28);
            this.cmdCluster.ToolTipText = "Group Nearby Units";
            this.cmdCluster.CheckedChanged += new System.EventHandler(this.cmdCluster_CheckedChanged);
            // 
            // cmdMapaCalor
            // 
            this.cmdMapaCalor.CheckOnClick = true;
            this.cmdMapaCalor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cmdMapaCalor.Image = global::SyraRen.NET.Properties.Resources.chart_pie_16x16;
            this.cmdMapaCalor.Name = "cmdMapaCalor";
            this.cmdMapaCalor.Size = new System.Drawing.Size(28, 28);
            this.cmdMapaCalor.ToolTipText = "Heat Map";
            this.cmdMapaCalor.CheckedChanged += new System.EventHandler(this.cmdMapaCalor_CheckedChanged);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 31);
            // 
            // cmdGetDirections
            // 
            this.cmdGetDirections.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cmdGetDirections.Image = global::SyraRen.NET.Properties.Resources.directions_16x16;
            this.cmdGetDirections.Name = "cmdGetDirections";
            this.cmdGetDirections.Size = new System.Drawing.Size(28, 28);
            this.cmdGetDirections.ToolTipText = "Get Directions";
            this.cmdGetDirections.Click += new System.EventHandler(this.cmdGetDirections_Click);
            // 
            // cmdSCT
            // 
            this.cmdSCT.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cmdSCT.Image = global::SyraRen.NET.Properties.Resources.routes_24x24;
            this.cmdSCT.Name = "cmdSCT";
            this.cmdSCT.Size = new System.Drawing.Size(28, 28);
            this.cmdSCT.ToolTipText = "Routes";
            this.cmdSCT.Click += new System.EventHandler(this.cmdSCT_Click);
            // 
            // cmdMedir
            // 
            this.cmdMedir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cmdMedir.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mnuIniciarMedir, this.mnuDetenerMedida, this.mnuLimpiarMedidas, this.mnuMedirKilometros, this.mnuMedirMillas });
            this.cmdMedir.Image = global::SyraRen.NET.Properties.Resources.ruler_16x16;
            this.cmdMedir.Name = "cmdMedir";
            this.cmdMedir.Size = new System.Drawing.Size(37, 28);
            this.cmdMedir.ToolTipText = "Measure";
            // 
            // mnuIniciarMedir
            // 
            this.mnuIniciarMedir.Name = "mnuIniciarMedir";
            this.mnuIniciarMedir.Size = new System.Drawing.Size(220, 22);
            this.mnuIniciarMedir.Text = "Start Measurement";
            this.mnuIniciarMedir.Click += new System.EventHandler(this.mnuIniciarMedir_Click);
            // 
            // mnuDetenerMedida
            // 
            this.mnuDetenerMedida.Name = "mnuDetenerMedida";
            this.mnuDetenerMedida.Size = new System.Drawing.Size(220, 22);
            this.mnuDetenerMedida.Text = "Stop Measurement";
            this.mnuDetenerMedida.Click += new System.EventHandler(this.mnuDetenerMedida_Click);
            // 
            // mnuLimpiarMedidas
            // 
            this.mnuLimpiarMedidas.Name = "mnuLimpiarMedidas";
            this.mnuLimpiarMedidas.Size = new System.Drawing.Size(220, 22);
            this.mnuLimpiarMedidas.Text = "Clear Lines";
            this.mnuLimpiarMedidas.Click += new System.EventHandler(this.mnuLimpiarMedidas_Click);
            // 
            // mnuMedirKilometros
            // 
            this.mnuMedirKilometros.Checked = true;
            this.mnuMedirKilometros.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuMedirKilometros.Name = "mnuMedirKilometros";
            this.mnuMedirKilometros.Size = new System.Drawing.Size(220, 22);
            this.mnuMedirKilometros.Text = "Set Units in Kilometers";
            this.mnuMedirKilometros.Click += new System.EventHandler(this.mnuMedirKilometros_Click);
            // 
            // mnuMedirMillas
            // 
            this.mnuMedirMillas.Name = "mnuMedirMillas";
            this.mnuMedirMillas.Size = new System.Drawing.Size(220, 22);
            this.mnuMedirMillas.Text = "Set Units in Miles";
            this.mnuMedirMillas.Click += new System.EventHandler(this.mnuMedirMillas_Click);
            // 
            // cmdLocatePosition
            // 
            this.cmdLocatePosition.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cmdLocatePosition.Image = global::SyraRen.NET.Properties.Resources.map_marker_16x16;
            this.cmdLocatePosition.Name = "cmdLocatePosition";
            this.cmdLocatePosition.Size = new System.Drawing.Size(28, 28);
            this.cmdLocatePosition.ToolTipText = "Locate Position";
            this.cmdLocatePosition.Click += new System.EventHandler(this.cmdLocatePosition_Click);
            // 
            // cmdFullScreen
            // 
            this.cmdFullScreen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cmdFullScreen.Image = global::SyraRen.NET.Properties.Resources.fullscreen_16x16;
            this.cmdFullScreen.Name = "cmdFullScreen";
            this.cmdFullScreen.Size = new System.Drawing.Size(28, 28);
            this.cmdFullScreen.ToolTipText = "Full Screen";
            this.cmdFullScreen.Click += new System.EventHandler(this.cmdFullScreen_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 31);
            // 
            // cmdGoogleMaps
            // 
            this.cmdGoogleMaps.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cmdGoogleMaps.Image = global::SyraRen.NET.Properties.Resources.google_maps_16x16;
            this.cmdGoogleMaps.Name = "cmdGoogleMaps";
            this.cmdGoogleMaps.Size = new System.Drawing.Size(28, 28);
            this.cmdGoogleMaps.ToolTipText = "Google Maps";
            this.cmdGoogleMaps.Click += new System.EventHandler(this.cmdGoogleMaps_Click);
            // 
            // cmdTrafico
            // 
            this.cmdTrafico.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cmdTrafico.Image = global::SyraRen.NET.Properties.Resources.traffic_light_16x16;
            this.cmdTrafico.Name = "cmdTrafico";
            this.cmdTrafico.Size = new System.Drawing.Size(28, 28);
            this.cmdTrafico.ToolTipText = "Traffic";
            this.cmdTrafico.Click += new System.EventHandler(this.cmdTrafico_Click);
            // 
            // cmdCapaClima
            // 
            this.cmdCapaClima.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cmdCapaClima.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mnuSinClima, this.mnuClimaLLuvia, this.mnuClimaNubes, this.mnuClimaTemperatura, this.mnuClimaViento, this.mnuClimaPresionAtmosferica });
            this.cmdCapaClima.Image = global::SyraRen.NET.Properties.Resources.thermometer_24x24;
            this.cmdCapaClima.Name = "cmdCapaClima";
            this.cmdCapaClima.Size = new System.Drawing.Size(37, 28);
            this.cmdCapaClima.ToolTipText = "Weather";
            // 
            // mnuSinClima
            // 
            this.mnuSinClima.Name = "mnuSinClima";
            this.mnuSinClima.Size = new System.Drawing.Size(220, 22);
            this.mnuSinClima.Text = "No Weather";
            this.mnuSinClima.Click += new System.EventHandler(this.mnuSinClima_Click);
            // 
            // mnuClimaLLuvia
            // 
            this.mnuClimaLLuvia.Name = "mnuClimaLLuvia";
            this.mnuClimaLLuvia.Size = new System.Drawing.Size(220, 22);
            this.mnuClimaLLuvia.Text = "Rain";
            this.mnuClimaLLuvia.Click += new System.EventHandler(this.mnuClimaLLuvia_Click);
            // 
            // mnuClimaNubes
            // 
            this.mnuClimaNubes.Name = "mnuClimaNubes";
            this.mnuClimaNubes.Size = new System.Drawing.Size(220, 22);
            this.mnuClimaNubes.Text = "Clouds";
            this.mnuClimaNubes.Click += new System.EventHandler(this.mnuClimaNubes_Click);
            // 
            // mnuClimaTemperatura
            // 
            this.mnuClimaTemperatura.Name = "mnuClimaTemperatura";
            this.mnuClimaTemperatura.Size = new System.Drawing.Size(220, 22);
            this.mnuClimaTemperatura.Text = "Temperature";
            this.mnuClimaTemperatura.Click += new System.EventHandler(this.mnuClimaTemperatura_Click);
            // 
            // mnuClimaViento
            // 
            this.mnuClimaViento.Name = "mnuClimaViento";
            this.mnuClimaViento.Size = new System.Drawing.Size(220, 22);
            this.mnuClimaViento.Text = "Wind";
            this.mnuClimaViento.Click += new System.EventHandler(this.mnuClimaViento_Click);
            // 
            // mnuClimaPresionAtmosferica
            // 
            this.mnuClimaPresionAtmosferica.Name = "mnuClimaPresionAtmosferica";
            this.mnuClimaPresionAtmosferica.Size = new System.Drawing.Size(220, 22);
            this.mnuClimaPresionAtmosferica.Text = "Pressure";
            this.mnuClimaPresionAtmosferica.Click += new System.EventHandler(this.mnuClimaPresionAtmosferica_Click);
            // 
            // splitContainerAbajo
            // 
            this.splitContainerAbajo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerAbajo.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainerAbajo.Location = new System.Drawing.Point(0, 0);
            this.splitContainerAbajo.Name = "splitContainerAbajo";
            // 
            // splitContainerAbajo.Panel1
            // 
            this.splitContainerAbajo.Panel1.Controls.Add(this.tabControlPanel);
            this.splitContainerAbajo.Panel1.Controls.Add(this.panelTabPanel);
            // 
            // splitContainerAbajo.Panel2
            // 
            this.splitContainerAbajo.Panel2.Controls.Add(this.dgGridViewCommands);
            this.splitContainerAbajo.Panel2.Controls.Add(this.panel4);
            this.splitContainerAbajo.Size = new System.Drawing.Size(1093, 220);
            this.splitContainerAbajo.SplitterDistance = 789;
            this.splitContainerAbajo.TabIndex = 0;
            // 
            // panelTabPanel
            // 
            this.panelTabPanel.BackColor = System.Drawing.Color.FromArgb(51, 122, 183);
            this.panelTabPanel.Controls.Add(this.cmdTabPanel2Vehiculo);
            this.panelTabPanel.Controls.Add(this.cmdTabDatosGPS);
            this.panelTabPanel.Controls.Add(this.cmdTabAlarmas);
            this.panelTabPanel.Controls.Add(this.cmdTabCANbus);
            this.panelTabPanel.Controls.Add(this.cmdTabConcretos);
            this.panelTabPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTabPanel.Location = new System.Drawing.Point(0, 0);
            this.panelTabPanel.Name = "panelTabPanel";
            this.panelTabPanel.Size = new System.Drawing.Size(789, 25);
            this.panelTabPanel.TabIndex = 1;
            // 
            // cmdTabPanel2Vehiculo
            // 
            this.cmdTabPanel2Vehiculo.BackColor = System.Drawing.Color.FromArgb(51, 122, 183);
            this.cmdTabPanel2Vehiculo.ForeColor = System.Drawing.Color.White;
            this.cmdTabPanel2Vehiculo.Location = new System.Drawing.Point(0, 0);
            this.cmdTabPanel2Vehiculo.Name = "cmdTabPanel2Vehiculo";
            this.cmdTabPanel2Vehiculo.Size = new System.Drawing.Size(110, 25);
            this.cmdTabPanel2Vehiculo.TabIndex = 0;
            this.cmdTabPanel2Vehiculo.Text = "Vehiculo";
            this.cmdTabPanel2Vehiculo.UseVisualStyleBackColor = false;
            this.cmdTabPanel2Vehiculo.Click += new System.EventHandler(this.cmdTabPanel2Vehiculo_Click);
            // 
            // cmdTabDatosGPS
            // 
            this.cmdTabDatosGPS.BackColor = System.Drawing.Color.FromArgb(51, 122, 183);
            this.cmdTabDatosGPS.ForeColor = System.Drawing.Color.White;
            this.cmdTabDatosGPS.Location = new System.Drawing.Point(110, 0);
            this.cmdTabDatosGPS.Name = "cmdTabDatosGPS";
            this.cmdTabDatosGPS.Size = new System.Drawing.Size(110, 25);
            this.cmdTabDatosGPS.TabIndex = 1;
            this.cmdTabDatosGPS.Text = "Datos GPS";
            this.cmdTabDatosGPS.UseVisualStyleBackColor = false;
            this.cmdTabDatosGPS.Click += new System.EventHandler(this.cmdTabDatosGPS_Click);
            // 
            // cmdTabAlarmas
            // 
            this.cmdTabAlarmas.BackColor = System.Drawing.Color.FromArgb(51, 122, 183);
            this.cmdTabAlarmas.ForeColor = System.Drawing.Color.White;
            this.cmdTabAlarmas.Location = new System.Drawing.Point(220, 0);
            this.cmdTabAlarmas.Name = "cmdTabAlarmas";
            this.cmdTabAlarmas.Size = new System.Drawing.Size(110, 25);
            this.cmdTabAlarmas.TabIndex = 2;
            this.cmdTabAlarmas.Text = "Alarmas";
            this.cmdTabAlarmas.UseVisualStyleBackColor = false;
            this.cmdTabAlarmas.Click += new System.EventHandler(this.cmdTabAlarmas_Click);
            // 
            // cmdTabCANbus
            // 
            this.cmdTabCANbus.BackColor = System.Drawing.Color.FromArgb(51, 122, 183);
            this.cmdTabCANbus.ForeColor = System.Drawing.Color.White;
            this.cmdTabCANbus.Location = new System.Drawing.Point(330, 0);
            this.cmdTabCANbus.Name = "cmdTabCANbus";
            this.cmdTabCANbus.Size = new System.Drawing.Size(110, 25);
            this.cmdTabCANbus.TabIndex = 3;
            this.cmdTabCANbus.Text = "CANbus";
            this.cmdTabCANbus.UseVisualStyleBackColor = false;
            this.cmdTabCANbus.Click += new System.EventHandler(this.cmdTabCANbus_Click);
            // 
            // cmdTabConcretos
            // 
            this.cmdTabConcretos.BackColor = System.Drawing.Color.FromArgb(51, 122, 183);
            this.cmdTabConcretos.ForeColor = System.Drawing.Color.White;
            this.cmdTabConcretos.Location = new System.Drawing.Point(440, 0);
            this.cmdTabConcretos.Name = "cmdTabConcretos";
            this.cmdTabConcretos.Size = new System.Drawing.Size(110, 25);
            this.cmdTabConcretos.TabIndex = 4;
            this.cmdTabConcretos.Text = "Concreto";
            this.cmdTabConcretos.UseVisualStyleBackColor = false;
            this.cmdTabConcretos.Click += new System.EventHandler(this.cmdTabConcretos_Click);
            // 
            // tabControlPanel
            // 
            this.tabControlPanel.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControlPanel.Controls.Add(this.tabDetalles2);
            this.tabControlPanel.Controls.Add(this.tabDatos);
            this.tabControlPanel.Controls.Add(this.tabAlarmas);
            this.tabControlPanel.Controls.Add(this.tabConcretos);
            this.tabControlPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel.ItemSize = new System.Drawing.Size(0, 1);
            this.tabControlPanel.Location = new System.Drawing.Point(0, 25);
            this.tabControlPanel.Name = "tabControlPanel";
            this.tabControlPanel.SelectedIndex = 0;
            this.tabControlPanel.Size = new System.Drawing.Size(789, 195);
            this.tabControlPanel.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControlPanel.TabIndex = 0;
            // 
            // tabDetalles2
            // 
            this.tabDetalles2.BackColor = System.Drawing.Color.White;
            this.tabDetalles2.Controls.Add(this.panel6);
            this.tabDetalles2.Controls.Add(this.panelTranscurrido_Panel);
            this.tabDetalles2.Controls.Add(this.panel8);
            this.tabDetalles2.Controls.Add(this.panel9);
            this.tabDetalles2.Controls.Add(this.panelDentroGeocerca_Panel);
            this.tabDetalles2.Controls.Add(this.panelIgnicion_Panel);
            this.tabDetalles2.Controls.Add(this.panelSensorD0_Panel);
            this.tabDetalles2.Controls.Add(this.panel20);
            this.tabDetalles2.Controls.Add(this.panel21);
            this.tabDetalles2.Controls.Add(this.panel10);
            this.tabDetalles2.Controls.Add(this.panel11);
            this.tabDetalles2.Controls.Add(this.panel12);
            this.tabDetalles2.Controls.Add(this.panelCombustible1_Panel);
            this.tabDetalles2.Controls.Add(this.panelBateria1_Panel);
            this.tabDetalles2.Controls.Add(this.panelTemperatura1_Panel);
            this.tabDetalles2.Controls.Add(this.panelCombustible2_Panel);
            this.tabDetalles2.Controls.Add(this.panelBateria2_Panel);
            this.tabDetalles2.Controls.Add(this.panelTemperatura2_Panel);
            this.tabDetalles2.Controls.Add(this.panelCombustible3_Panel);
            this.tabDetalles2.Controls.Add(this.panelBateria3_Panel);
            this.tabDetalles2.Controls.Add(this.panelTemperatura3_Panel);
            this.tabDetalles2.Controls.Add(this.panelOverSpeed_Panel);
            this.tabDetalles2.Controls.Add(this.panelImmovilizer_Panel);
            this.tabDetalles2.Controls.Add(this.panelJamming_Panel);
            this.tabDetalles2.Controls.Add(this.panelDoorOpen_Panel);
            this.tabDetalles2.Controls.Add(this.panelSensorD1_Panel);
            this.tabDetalles2.Controls.Add(this.panelGlobalInput_Panel);
            this.tabDetalles2.Controls.Add(this.panelSensorD2_Panel);
            this.tabDetalles2.Controls.Add(this.panelPanicAlarm_Panel);
            this.tabDetalles2.Controls.Add(this.panelSensorD3_Panel);
            this.tabDetalles2.Controls.Add(this.panelEstatusUnidad_Panel);
            this.tabDetalles2.Controls.Add(this.panelAntiRobo_Panel);
            this.tabDetalles2.Controls.Add(this.panelDentroGeoCercaRiesgoAlto_Panel);
            this.tabDetalles2.Controls.Add(this.panelMensaje_Panel);
            this.tabDetalles2.Controls.Add(this.panel13);
            this.tabDetalles2.Controls.Add(this.panel16);
            this.tabDetalles2.Controls.Add(this.panel14);
            this.tabDetalles2.Controls.Add(this.panel15);
            this.tabDetalles2.Controls.Add(this.panelEstatusViaje_Panel);
            this.tabDetalles2.Controls.Add(this.panelMonitoreoFatiga_Panel);
            this.tabDetalles2.Controls.Add(this.panelApagadoAutomatico_Panel);
            this.tabDetalles2.Controls.Add(this.panelPresionBajaLlantas_Panel);
            this.tabDetalles2.Controls.Add(this.panelTiempoConduccion_Panel);
            this.tabDetalles2.Controls.Add(this.panelOutput2_Panel);
            this.tabDetalles2.Controls.Add(this.panelOutput3_Panel);
            this.tabDetalles2.Controls.Add(this.panelAlertas_Panel);
            this.tabDetalles2.Controls.Add(this.panelAntiJammer_Panel);
            this.tabDetalles2.Controls.Add(this.panelHumedad_Panel);
            this.tabDetalles2.Controls.Add(this.panel28);
            this.tabDetalles2.Controls.Add(this.panel26);
            this.tabDetalles2.Controls.Add(this.panelConsumoDia_Panel);
            this.tabDetalles2.Location = new System.Drawing.Point(4, 4);
            this.tabDetalles2.Name = "tabDetalles2";
            this.tabDetalles2.Size = new System.Drawing.Size(781, 169);
            this.tabDetalles2.TabIndex = 1;
            this.tabDetalles2.Text = "Vehiculo";
            this.tabDetalles2.UseVisualStyleBackColor = true;
            // 
            // panelAntiJammer_Panel
            // 
            this.panelAntiJammer_Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelAntiJammer_Panel.Controls.Add(this.pictureBox37);
            this.panelAntiJammer_Panel.Controls.Add(this.lblAntiJammer_Panel);
            this.panelAntiJammer_Panel.Location = new System.Drawing.Point(189, 162);
            this.panelAntiJammer_Panel.Name = "panelAntiJammer_Panel";
            this.panelAntiJammer_Panel.Size = new System.Drawing.Size(116, 28);
            this.panelAntiJammer_Panel.TabIndex = 400;
            // 
            // pictureBox37
            // 
            this.pictureBox37.Image = global::SyraRen.NET.Properties.Resources.signal_off_24x24;
            this.pictureBox37.Location = new System.Drawing.Point(-1, 1);
            this.pictureBox37.Name = "pictureBox37";
            this.pictureBox37.Size = new System.Drawing.Size(24, 24);
            this.pictureBox37.TabIndex = 0;
            this.pictureBox37.TabStop = false;
            // 
            // lblAntiJammer_Panel
            // 
            this.lblAntiJammer_Panel.AutoSize = true;
            this.lblAntiJammer_Panel.ForeColor = System.Drawing.Color.Gray;
            this.lblAntiJammer_Panel.Location = new System.Drawing.Point(29, 7);
            this.lblAntiJammer_Panel.Name = "lblAntiJammer_Panel";
            this.lblAntiJammer_Panel.Size = new System.Drawing.Size(27, 13);
            this.lblAntiJammer_Panel.TabIndex = 1;
            this.lblAntiJammer_Panel.Text = "Anti-Jammer OFF";
            // 
            // panelHumedad_Panel
            // 
            this.panelHumedad_Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelHumedad_Panel.Controls.Add(this.pictureBox36);
            this.panelHumedad_Panel.Controls.Add(this.lblHumedad_Panel);
            this.panelHumedad_Panel.Location = new System.Drawing.Point(304, 162);
            this.panelHumedad_Panel.Name = "panelHumedad_Panel";
            this.panelHumedad_Panel.Size = new System.Drawing.Size(118, 28);
            this.panelHumedad_Panel.TabIndex = 400;
            // 
            // pictureBox36
            // 
            this.pictureBox36.Image = global::SyraRen.NET.Properties.Resources.water_percent_custom;
            this.pictureBox36.Location = new System.Drawing.Point(-1, 1);
            this.pictureBox36.Name = "pictureBox36";
            this.pictureBox36.Size = new System.Drawing.Size(24, 24);
            this.pictureBox36.TabIndex = 0;
            this.pictureBox36.TabStop = false;
            // 
            // lblHumedad_Panel
            // 
            this.lblHumedad_Panel.AutoSize = true;
            this.lblHumedad_Panel.ForeColor = System.Drawing.Color.Gray;
            this.lblHumedad_Panel.Location = new System.Drawing.Point(29, 7);
            this.lblHumedad_Panel.Name = "lblHumedad_Panel";
            this.lblHumedad_Panel.Size = new System.Drawing.Size(27, 13);
            this.lblHumedad_Panel.TabIndex = 1;
            this.lblHumedad_Panel.Text = "N/A";
            // 
            // panel28
            // 
            this.panel28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel28.Controls.Add(this.lblEquipadoAntiJammer_Panel);
            this.panel28.Controls.Add(this.lblEquipadoAntiAsalto_Panel);
            this.panel28.Location = new System.Drawing.Point(421, 162);
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(125, 28);
            this.panel28.TabIndex = 402;
            // 
            // lblEquipadoAntiJammer_Panel
            // 
            this.lblEquipadoAntiJammer_Panel.Location = new System.Drawing.Point(3, 5);
            this.lblEquipadoAntiJammer_Panel.Name = "lblEquipadoAntiJammer_Panel";
            this.lblEquipadoAntiJammer_Panel.Size = new System.Drawing.Size(55, 17);
            this.lblEquipadoAntiJammer_Panel.TabIndex = 0;
            this.lblEquipadoAntiJammer_Panel.Text = "A-Jammer";
            this.lblEquipadoAntiJammer_Panel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.lblEquipadoAntiJammer_Panel, "Anti-Jammer equipado");
            this.lblEquipadoAntiJammer_Panel.DoubleClick += new System.EventHandler(this.lblEquipadoAntiJammer_Panel_DoubleClick);
            // 
            // lblEquipadoAntiAsalto_Panel
            // 
            this.lblEquipadoAntiAsalto_Panel.Location = new System.Drawing.Point(63, 5);
            this.lblEquipadoAntiAsalto_Panel.Name = "lblEquipadoAntiAsalto_Panel";
            this.lblEquipadoAntiAsalto_Panel.Size = new System.Drawing.Size(55, 17);
            this.lblEquipadoAntiAsalto_Panel.TabIndex = 1;
            this.lblEquipadoAntiAsalto_Panel.Text = "A-Asalto";
            this.lblEquipadoAntiAsalto_Panel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.lblEquipadoAntiAsalto_Panel, "Anti-Asalto equipado");
            this.lblEquipadoAntiAsalto_Panel.DoubleClick += new System.EventHandler(this.lblEquipadoAntiAsalto_Panel_DoubleClick);
            // 
            // panelAlertas_Panel
            // 
            this.panelAlertas_Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelAlertas_Panel.Controls.Add(this.pictureBox26);
            this.panelAlertas_Panel.Controls.Add(this.lblAlertas_Panel);
            this.panelAlertas_Panel.Location = new System.Drawing.Point(0, 162);
            this.panelAlertas_Panel.Name = "panelAlertas_Panel";
            this.panelAlertas_Panel.Size = new System.Drawing.Size(190, 28);
            this.panelAlertas_Panel.TabIndex = 400;
            // 
            // pictureBox26
            // 
            this.pictureBox26.Image = global::SyraRen.NET.Properties.Resources.alert_24x24;
            this.pictureBox26.Location = new System.Drawing.Point(-1, 1);
            this.pictureBox26.Name = "pictureBox26";
            this.pictureBox26.Size = new System.Drawing.Size(24, 24);
            this.pictureBox26.TabIndex = 0;
            this.pictureBox26.TabStop = false;
            // 
            // lblAlertas_Panel
            // 
            this.lblAlertas_Panel.AutoSize = true;
            this.lblAlertas_Panel.ForeColor = System.Drawing.Color.Gray;
            this.lblAlertas_Panel.Location = new System.Drawing.Point(29, 7);
            this.lblAlertas_Panel.Name = "lblAlertas_Panel";
            this.lblAlertas_Panel.Size = new System.Drawing.Size(27, 13);
            this.lblAlertas_Panel.TabIndex = 1;
            this.lblAlertas_Panel.Text = "Alerts";
            // 
            // panel26
            // 
            this.panel26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel26.Controls.Add(this.picOdometroDia_Panel);
            this.panel26.Controls.Add(this.lblOdometroDiaTitulo_Panel);
            this.panel26.Controls.Add(this.lblOdometroDia_Panel);
            this.panel26.Location = new System.Drawing.Point(545, 162);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(122, 28);
            this.panel26.TabIndex = 404;
            this.toolTip1.SetToolTip(this.panel26, "Odometro del dia");
            // 
            // picOdometroDia_Panel
            // 
            this.picOdometroDia_Panel.Image = global::SyraRen.NET.Properties.Resources.counter_24x24;
            this.picOdometroDia_Panel.Location = new System.Drawing.Point(-1, 1);
            this.picOdometroDia_Panel.Name = "picOdometroDia_Panel";
            this.picOdometroDia_Panel.Size = new System.Drawing.Size(24, 24);
            this.picOdometroDia_Panel.TabIndex = 0;
            this.picOdometroDia_Panel.TabStop = false;
            // 
            // lblOdometroDiaTitulo_Panel
            // 
            this.lblOdometroDiaTitulo_Panel.AutoSize = true;
            this.lblOdometroDiaTitulo_Panel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.lblOdometroDiaTitulo_Panel.ForeColor = System.Drawing.Color.Gray;
            this.lblOdometroDiaTitulo_Panel.Location = new System.Drawing.Point(27, 1);
            this.lblOdometroDiaTitulo_Panel.Name = "lblOdometroDiaTitulo_Panel";
            this.lblOdometroDiaTitulo_Panel.Size = new System.Drawing.Size(60, 12);
            this.lblOdometroDiaTitulo_Panel.TabIndex = 1;
            this.lblOdometroDiaTitulo_Panel.Text = "Odometro dia";
            // 
            // lblOdometroDia_Panel
            // 
            this.lblOdometroDia_Panel.AutoSize = true;
            this.lblOdometroDia_Panel.ForeColor = System.Drawing.Color.Gray;
            this.lblOdometroDia_Panel.Location = new System.Drawing.Point(27, 13);
            this.lblOdometroDia_Panel.Name = "lblOdometroDia_Panel";
            this.lblOdometroDia_Panel.Size = new System.Drawing.Size(27, 13);
            this.lblOdometroDia_Panel.TabIndex = 2;
            this.lblOdometroDia_Panel.Text = "N/A";
            // 
            // panelConsumoDia_Panel
            // 
            this.panelConsumoDia_Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelConsumoDia_Panel.Controls.Add(this.lblConsumoDiaTitulo_Panel);
            this.panelConsumoDia_Panel.Controls.Add(this.lblConsumoDia_Panel);
            this.panelConsumoDia_Panel.Controls.Add(this.picConsumoDia_Panel);
            this.panelConsumoDia_Panel.Location = new System.Drawing.Point(666, 162);
            this.panelConsumoDia_Panel.Name = "panelConsumoDia_Panel";
            this.panelConsumoDia_Panel.Size = new System.Drawing.Size(122, 28);
            this.panelConsumoDia_Panel.TabIndex = 405;
            this.toolTip1.SetToolTip(this.panelConsumoDia_Panel, "Consumo de combustible del dia");
            // 
            // lblConsumoDiaTitulo_Panel
            // 
            this.lblConsumoDiaTitulo_Panel.AutoSize = true;
            this.lblConsumoDiaTitulo_Panel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.lblConsumoDiaTitulo_Panel.ForeColor = System.Drawing.Color.Gray;
            this.lblConsumoDiaTitulo_Panel.Location = new System.Drawing.Point(27, 1);
            this.lblConsumoDiaTitulo_Panel.Name = "lblConsumoDiaTitulo_Panel";
            this.lblConsumoDiaTitulo_Panel.Size = new System.Drawing.Size(61, 12);
            this.lblConsumoDiaTitulo_Panel.TabIndex = 0;
            this.lblConsumoDiaTitulo_Panel.Text = "Consumo dia";
            // 
            // lblConsumoDia_Panel
            // 
            this.lblConsumoDia_Panel.ForeColor = System.Drawing.Color.Gray;
            this.lblConsumoDia_Panel.Location = new System.Drawing.Point(27, 13);
            this.lblConsumoDia_Panel.Name = "lblConsumoDia_Panel";
            this.lblConsumoDia_Panel.Size = new System.Drawing.Size(90, 13);
            this.lblConsumoDia_Panel.TabIndex = 1;
            this.lblConsumoDia_Panel.Text = "N/A";

            this.lblConsumoDia_Panel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolTip1.SetToolTip(this.lblConsumoDia_Panel, "Consumo de combustible del dia");
            // 
            // picConsumoDia_Panel
            // 
            this.picConsumoDia_Panel.Image = global::SyraRen.NET.Properties.Resources.gas_station_outline_24x24;
            this.picConsumoDia_Panel.Location = new System.Drawing.Point(-1, 1);
            this.picConsumoDia_Panel.Name = "picConsumoDia_Panel";
            this.picConsumoDia_Panel.Size = new System.Drawing.Size(24, 24);
            this.picConsumoDia_Panel.TabIndex = 15;
            this.picConsumoDia_Panel.TabStop = false;
            this.toolTip1.SetToolTip(this.picConsumoDia_Panel, "Consumo de combustible del dia");
            // 
            // panelOutput3_Panel
            // 
            this.panelOutput3_Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelOutput3_Panel.Controls.Add(this.picOutput3_Panel);
            this.panelOutput3_Panel.Controls.Add(this.lblOutput3_Panel);
            this.panelOutput3_Panel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panelOutput3_Panel.Location = new System.Drawing.Point(666, 135);
            this.panelOutput3_Panel.Name = "panelOutput3_Panel";
            this.panelOutput3_Panel.Size = new System.Drawing.Size(122, 28);
            this.panelOutput3_Panel.TabIndex = 399;
            this.toolTip1.SetToolTip(this.panelOutput3_Panel, "Tiempo de conduccion");
            // 
            // picOutput3_Panel
            // 
            this.picOutput3_Panel.Image = global::SyraRen.NET.Properties.Resources.electric_switch_24x24;
            this.picOutput3_Panel.Location = new System.Drawing.Point(-1, 1);
            this.picOutput3_Panel.Name = "picOutput3_Panel";
            this.picOutput3_Panel.Size = new System.Drawing.Size(24, 24);
            this.picOutput3_Panel.TabIndex = 26;
            this.picOutput3_Panel.TabStop = false;
            this.toolTip1.SetToolTip(this.picOutput3_Panel, "Salida 3");
            // 
            // lblOutput3_Panel
            // 
            this.lblOutput3_Panel.AutoSize = true;
            this.lblOutput3_Panel.Location = new System.Drawing.Point(27, 7);
            this.lblOutput3_Panel.Name = "lblOutput3_Panel";
            this.lblOutput3_Panel.Size = new System.Drawing.Size(45, 13);
            this.lblOutput3_Panel.TabIndex = 27;
            this.lblOutput3_Panel.Text = "Salida 3";
            this.toolTip1.SetToolTip(this.lblOutput3_Panel, "Salida 3");
            // 
            // panelOutput2_Panel
            // 
            this.panelOutput2_Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelOutput2_Panel.Controls.Add(this.picOutput2_Panel);
            this.panelOutput2_Panel.Controls.Add(this.lblOutput2_Panel);
            this.panelOutput2_Panel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panelOutput2_Panel.Location = new System.Drawing.Point(666, 108);
            this.panelOutput2_Panel.Name = "panelOutput2_Panel";
            this.panelOutput2_Panel.Size = new System.Drawing.Size(122, 28);
            this.panelOutput2_Panel.TabIndex = 398;
            this.toolTip1.SetToolTip(this.panelOutput2_Panel, "Tiempo de conduccion");
            // 
            // picOutput2_Panel
            // 
            this.picOutput2_Panel.Image = global::SyraRen.NET.Properties.Resources.electric_switch_24x24;
            this.picOutput2_Panel.Location = new System.Drawing.Point(-1, 1);
            this.picOutput2_Panel.Name = "picOutput2_Panel";
            this.picOutput2_Panel.Size = new System.Drawing.Size(24, 24);
            this.picOutput2_Panel.TabIndex = 24;
            this.picOutput2_Panel.TabStop = false;
            this.toolTip1.SetToolTip(this.picOutput2_Panel, "Salida 2");
            // 
            // lblOutput2_Panel
            // 
            this.lblOutput2_Panel.AutoSize = true;
            this.lblOutput2_Panel.Location = new System.Drawing.Point(27, 7);
            this.lblOutput2_Panel.Name = "lblOutput2_Panel";
            this.lblOutput2_Panel.Size = new System.Drawing.Size(45, 13);
            this.lblOutput2_Panel.TabIndex = 25;
            this.lblOutput2_Panel.Text = "Salida 2";
            this.toolTip1.SetToolTip(this.lblOutput2_Panel, "Salida 2");
            // 
            // panelApagadoAutomatico_Panel
            // 
            this.panelApagadoAutomatico_Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelApagadoAutomatico_Panel.Controls.Add(this.picApagadoAutomatico_Panel);
            this.panelApagadoAutomatico_Panel.Controls.Add(this.lblApagadoAutomatico_Panel);
            this.panelApagadoAutomatico_Panel.Location = new System.Drawing.Point(666, 27);
            this.panelApagadoAutomatico_Panel.Name = "panelApagadoAutomatico_Panel";
            this.panelApagadoAutomatico_Panel.Size = new System.Drawing.Size(122, 28);
            this.panelApagadoAutomatico_Panel.TabIndex = 397;
            this.toolTip1.SetToolTip(this.panelApagadoAutomatico_Panel, "Monitoreando Fatiga");
            // 
            // picApagadoAutomatico_Panel
            // 
            this.picApagadoAutomatico_Panel.Image = global::SyraRen.NET.Properties.Resources.engine_off_outline_24x24;
            this.picApagadoAutomatico_Panel.Location = new System.Drawing.Point(-1, 1);
            this.picApagadoAutomatico_Panel.Name = "picApagadoAutomatico_Panel";
            this.picApagadoAutomatico_Panel.Size = new System.Drawing.Size(24, 24);
            this.picApagadoAutomatico_Panel.TabIndex = 41;
            this.picApagadoAutomatico_Panel.TabStop = false;
            this.toolTip1.SetToolTip(this.picApagadoAutomatico_Panel, "Auto Apagado");
            // 
            // lblApagadoAutomatico_Panel
            // 
            this.lblApagadoAutomatico_Panel.AutoSize = true;
            this.lblApagadoAutomatico_Panel.Location = new System.Drawing.Point(27, 7);
            this.lblApagadoAutomatico_Panel.Name = "lblApagadoAutomatico_Panel";
            this.lblApagadoAutomatico_Panel.Size = new System.Drawing.Size(75, 13);
            this.lblApagadoAutomatico_Panel.TabIndex = 42;
            this.lblApagadoAutomatico_Panel.Text = "Auto Apagado";
            this.toolTip1.SetToolTip(this.lblApagadoAutomatico_Panel, "Apagado Automatico Activo/Desactivo");
            // 
            // panelTiempoConduccion_Panel
            // 
            this.panelTiempoConduccion_Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelTiempoConduccion_Panel.Controls.Add(this.pictureBox34);
            this.panelTiempoConduccion_Panel.Controls.Add(this.lblTiempoConduccion_Panel);
            this.panelTiempoConduccion_Panel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panelTiempoConduccion_Panel.Location = new System.Drawing.Point(666, 81);
            this.panelTiempoConduccion_Panel.Name = "panelTiempoConduccion_Panel";
            this.panelTiempoConduccion_Panel.Size = new System.Drawing.Size(122, 28);
            this.panelTiempoConduccion_Panel.TabIndex = 396;
            this.toolTip1.SetToolTip(this.panelTiempoConduccion_Panel, "Tiempo de conduccion");
            // 
            // pictureBox34
            // 
            this.pictureBox34.Image = global::SyraRen.NET.Properties.Resources.gauge_24x24;
            this.pictureBox34.Location = new System.Drawing.Point(-1, 1);
            this.pictureBox34.Name = "pictureBox34";
            this.pictureBox34.Size = new System.Drawing.Size(24, 24);
            this.pictureBox34.TabIndex = 41;
            this.pictureBox34.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox34, "Tiempo de conduccion");
            // 
            // lblTiempoConduccion_Panel
            // 
            this.lblTiempoConduccion_Panel.AutoSize = true;
            this.lblTiempoConduccion_Panel.Location = new System.Drawing.Point(27, 7);
            this.lblTiempoConduccion_Panel.Name = "lblTiempoConduccion_Panel";
            this.lblTiempoConduccion_Panel.Size = new System.Drawing.Size(27, 13);
            this.lblTiempoConduccion_Panel.TabIndex = 42;
            this.lblTiempoConduccion_Panel.Text = "N/A";
            this.toolTip1.SetToolTip(this.lblTiempoConduccion_Panel, "Tiempo de conduccion");
            // 
            // panelPresionBajaLlantas_Panel
            // 
            this.panelPresionBajaLlantas_Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelPresionBajaLlantas_Panel.Controls.Add(this.picPresionBajaLlantas_Panel);
            this.panelPresionBajaLlantas_Panel.Controls.Add(this.lblPresionBajaLlantas_Panel);
            this.panelPresionBajaLlantas_Panel.Location = new System.Drawing.Point(666, 54);
            this.panelPresionBajaLlantas_Panel.Name = "panelPresionBajaLlantas_Panel";
            this.panelPresionBajaLlantas_Panel.Size = new System.Drawing.Size(122, 28);
            this.panelPresionBajaLlantas_Panel.TabIndex = 395;
            this.toolTip1.SetToolTip(this.panelPresionBajaLlantas_Panel, "Monitoreando Fatiga");
            // 
            // picPresionBajaLlantas_Panel
            // 
            this.picPresionBajaLlantas_Panel.Image = global::SyraRen.NET.Properties.Resources.car_tire_alert_24x24;
            this.picPresionBajaLlantas_Panel.Location = new System.Drawing.Point(-1, 1);
            this.picPresionBajaLlantas_Panel.Name = "picPresionBajaLlantas_Panel";
            this.picPresionBajaLlantas_Panel.Size = new System.Drawing.Size(24, 24);
            this.picPresionBajaLlantas_Panel.TabIndex = 41;
            this.picPresionBajaLlantas_Panel.TabStop = false;
            this.toolTip1.SetToolTip(this.picPresionBajaLlantas_Panel, "Presion de llantas");
            // 
            // lblPresionBajaLlantas_Panel
            // 
            this.lblPresionBajaLlantas_Panel.AutoSize = true;
            this.lblPresionBajaLlantas_Panel.Location = new System.Drawing.Point(27, 7);
            this.lblPresionBajaLlantas_Panel.Name = "lblPresionBajaLlantas_Panel";
            this.lblPresionBajaLlantas_Panel.Size = new System.Drawing.Size(75, 13);
            this.lblPresionBajaLlantas_Panel.TabIndex = 42;
            this.lblPresionBajaLlantas_Panel.Text = "Presion llantas";
            this.toolTip1.SetToolTip(this.lblPresionBajaLlantas_Panel, "Presion de llantas baja");
            // 
            // panelMonitoreoFatiga_Panel
            // 
            this.panelMonitoreoFatiga_Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMonitoreoFatiga_Panel.Controls.Add(this.picMonitoreoFatiga_Panel);
            this.panelMonitoreoFatiga_Panel.Controls.Add(this.lblMonitoreoFatiga_Panel);
            this.panelMonitoreoFatiga_Panel.Location = new System.Drawing.Point(666, 0);
            this.panelMonitoreoFatiga_Panel.Name = "panelMonitoreoFatiga_Panel";
            this.panelMonitoreoFatiga_Panel.Size = new System.Drawing.Size(122, 28);
            this.panelMonitoreoFatiga_Panel.TabIndex = 394;
            this.toolTip1.SetToolTip(this.panelMonitoreoFatiga_Panel, "Monitoreando Fatiga");
            // 
            // picMonitoreoFatiga_Panel
            // 
            this.picMonitoreoFatiga_Panel.Image = global::SyraRen.NET.Properties.Resources.chat_sleep;
            this.picMonitoreoFatiga_Panel.Location = new System.Drawing.Point(-1, 1);
            this.picMonitoreoFatiga_Panel.Name = "picMonitoreoFatiga_Panel";
            this.picMonitoreoFatiga_Panel.Size = new System.Drawing.Size(24, 24);
            this.picMonitoreoFatiga_Panel.TabIndex = 41;
            this.picMonitoreoFatiga_Panel.TabStop = false;
            this.toolTip1.SetToolTip(this.picMonitoreoFatiga_Panel, "Monitoreando Fatiga");
            // 
            // lblMonitoreoFatiga_Panel
            // 
            this.lblMonitoreoFatiga_Panel.AutoSize = true;
            this.lblMonitoreoFatiga_Panel.Location = new System.Drawing.Point(27, 7);
            this.lblMonitoreoFatiga_Panel.Name = "lblMonitoreoFatiga_Panel";
            this.lblMonitoreoFatiga_Panel.Size = new System.Drawing.Size(86, 13);
            this.lblMonitoreoFatiga_Panel.TabIndex = 42;
            this.lblMonitoreoFatiga_Panel.Text = "Monitoreo Fatiga";
            this.toolTip1.SetToolTip(this.lblMonitoreoFatiga_Panel, "Monitoreando Fatiga");
            // 
            // panelEstatusViaje_Panel
            // 
            this.panelEstatusViaje_Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEstatusViaje_Panel.Controls.Add(this.pictureBox17);
            this.panelEstatusViaje_Panel.Controls.Add(this.lblEstatusViaje_Panel);
            this.panelEstatusViaje_Panel.Location = new System.Drawing.Point(545, 135);
            this.panelEstatusViaje_Panel.Name = "panelEstatusViaje_Panel";
            this.panelEstatusViaje_Panel.Size = new System.Drawing.Size(122, 28);
            this.panelEstatusViaje_Panel.TabIndex = 393;
            // 
            // pictureBox17
            // 
            this.pictureBox17.Image = global::SyraRen.NET.Properties.Resources.map_marker_path_24x24;
            this.pictureBox17.Location = new System.Drawing.Point(-1, 1);
            this.pictureBox17.Name = "pictureBox17";
            this.pictureBox17.Size = new System.Drawing.Size(24, 24);
            this.pictureBox17.TabIndex = 43;
            this.pictureBox17.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox17, "Estatus");
            // 
            // lblEstatusViaje_Panel
            // 
            this.lblEstatusViaje_Panel.AutoSize = true;
            this.lblEstatusViaje_Panel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblEstatusViaje_Panel.Location = new System.Drawing.Point(28, 7);
            this.lblEstatusViaje_Panel.Name = "lblEstatusViaje_Panel";
            this.lblEstatusViaje_Panel.Size = new System.Drawing.Size(83, 13);
            this.lblEstatusViaje_Panel.TabIndex = 44;
            this.lblEstatusViaje_Panel.Text = "Estatus de Viaje";
            this.toolTip1.SetToolTip(this.lblEstatusViaje_Panel, "Estatus");
            // 
            // panelMensaje_Panel
            // 
            this.panelMensaje_Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMensaje_Panel.Controls.Add(this.pictureBox25);
            this.panelMensaje_Panel.Controls.Add(this.lblMensaje_Panel);
            this.panelMensaje_Panel.Location = new System.Drawing.Point(545, 0);
            this.panelMensaje_Panel.Name = "panelMensaje_Panel";
            this.panelMensaje_Panel.Size = new System.Drawing.Size(122, 28);
            this.panelMensaje_Panel.TabIndex = 384;
            this.toolTip1.SetToolTip(this.panelMensaje_Panel, "Mensaje");
            // 
            // pictureBox25
            // 
            this.pictureBox25.Image = global::SyraRen.NET.Properties.Resources.message_outline_24x24;
            this.pictureBox25.Location = new System.Drawing.Point(-1, 1);
            this.pictureBox25.Name = "pictureBox25";
            // 
            // dlgAbrirArchivo
            // 
            this.dlgAbrirArchivo.Filter = "KML File|*kml";
            this.dlgAbrirArchivo.Title = "Import File";
        }
    }
}
