/*
 * Designer part 5 of the main window (InitializeComponent calls Part2 to Part10 in order):
 * the unit panel tabs, the geofence and placemark tabs and the start of the commands tab.
 * The unit-panel and command-button blocks follow the same controls in the older designer copy.
 */
namespace SyraRen.NET
{
    public partial class frmMainMenu : System.Windows.Forms.Form
    {
        /// <summary>
        /// Lays out what sits between the zone panel of Part4 and the command buttons of Part6: the
        /// ignition and vehicle tabs of the unit panel, the rest of the new-zone panel and the geofence
        /// tab, the placemarks tab, and the commands tab with its first buttons.
        /// </summary>
        private void InitializeComponentPart5()
        {
            // 
            // Protocolo
            // 
            this.Protocolo.HeaderText = "Protocolo";
            this.Protocolo.Name = "Protocolo";
            this.Protocolo.ReadOnly = true;
            this.Protocolo.Visible = false;
            this.dgGridViewVehicles.Columns.Add(this.Protocolo);
            // 
            // cmdEventosUnidad
            // 
            this.cmdEventosUnidad.BackColor = System.Drawing.Color.White;
            this.cmdEventosUnidad.Enabled = false;
            this.cmdEventosUnidad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdEventosUnidad.Image = (System.Drawing.Image)global::SyraRen.NET.Properties.Resources.format_list_bulleted_type_blue_16x16;
            this.cmdEventosUnidad.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.cmdEventosUnidad.Location = new System.Drawing.Point(94, -1);
            this.cmdEventosUnidad.Name = "cmdEventosUnidad";
            this.cmdEventosUnidad.Size = new System.Drawing.Size(96, 24);
            this.cmdEventosUnidad.TabIndex = 1;
            this.cmdEventosUnidad.Text = "Eventos";
            this.toolTip1.SetToolTip(this.cmdEventosUnidad, "Eventos del dia");
            this.cmdEventosUnidad.UseVisualStyleBackColor = false;
            this.cmdEventosUnidad.Click += new System.EventHandler(this.cmdEventosUnidad_Click);
            // 
            // cmdTabDetallesIgnicion
            // 
            this.cmdTabDetallesIgnicion.BackColor = System.Drawing.Color.FromArgb(40,96,144);
            this.cmdTabDetallesIgnicion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdTabDetallesIgnicion.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(40,96,144);
            this.cmdTabDetallesIgnicion.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(40,96,144);
            this.cmdTabDetallesIgnicion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdTabDetallesIgnicion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.cmdTabDetallesIgnicion.ForeColor = System.Drawing.Color.White;
            this.cmdTabDetallesIgnicion.Image = (System.Drawing.Image)global::SyraRen.NET.Properties.Resources.baseline_timeline_white_24dp;
            this.cmdTabDetallesIgnicion.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdTabDetallesIgnicion.Location = new System.Drawing.Point(0, 212);
            this.cmdTabDetallesIgnicion.Name = "cmdTabDetallesIgnicion";
            this.cmdTabDetallesIgnicion.Size = new System.Drawing.Size(142, 32);
            this.cmdTabDetallesIgnicion.TabIndex = 404;
            this.cmdTabDetallesIgnicion.Text = "Ultima Ignicion";
            this.cmdTabDetallesIgnicion.UseVisualStyleBackColor = false;
            this.cmdTabDetallesIgnicion.Click += new System.EventHandler(this.cmdTabDetallesIgnicion_Click);
            // 
            // cmdTabDatosVehiculo
            // 
            this.cmdTabDatosVehiculo.BackColor = System.Drawing.Color.FromArgb(51,122,183);
            this.cmdTabDatosVehiculo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdTabDatosVehiculo.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(40,96,144);
            this.cmdTabDatosVehiculo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(40,96,144);
            this.cmdTabDatosVehiculo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdTabDatosVehiculo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cmdTabDatosVehiculo.ForeColor = System.Drawing.Color.White;
            this.cmdTabDatosVehiculo.Image = (System.Drawing.Image)global::SyraRen.NET.Properties.Resources.truck24x24;
            this.cmdTabDatosVehiculo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdTabDatosVehiculo.Location = new System.Drawing.Point(142, 212);
            this.cmdTabDatosVehiculo.Name = "cmdTabDatosVehiculo";
            this.cmdTabDatosVehiculo.Size = new System.Drawing.Size(143, 32);
            this.cmdTabDatosVehiculo.TabIndex = 403;
            this.cmdTabDatosVehiculo.Text = "Vehiculo";
            this.cmdTabDatosVehiculo.UseVisualStyleBackColor = false;
            this.cmdTabDatosVehiculo.Click += new System.EventHandler(this.cmdTabDatosVehiculo_Click);
            // 
            // tabControlVehiculo
            // 
            this.tabControlVehiculo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.tabControlVehiculo.Controls.Add(this.tabPageDatosIgnicion);
            this.tabControlVehiculo.Controls.Add(this.tabPageDatosVehiculo);
            this.tabControlVehiculo.Location = new System.Drawing.Point(-5, 223);
            this.tabControlVehiculo.Name = "tabControlVehiculo";
            this.tabControlVehiculo.SelectedIndex = 0;
            this.tabControlVehiculo.Size = new System.Drawing.Size(294, 326);
            this.tabControlVehiculo.TabIndex = 402;
            // 
            // tabPageDatosIgnicion
            // 
            this.tabPageDatosIgnicion.BackColor = System.Drawing.Color.White;
            this.tabPageDatosIgnicion.Controls.Add(this.panelVistaDetallada);
            this.tabPageDatosIgnicion.Location = new System.Drawing.Point(4, 22);
            this.tabPageDatosIgnicion.Name = "tabPageDatosIgnicion";
            this.tabPageDatosIgnicion.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDatosIgnicion.Size = new System.Drawing.Size(286, 300);
            this.tabPageDatosIgnicion.TabIndex = 1;
            this.tabPageDatosIgnicion.Text = "Ignicion";
            // 
            // panelVistaDetallada
            // 
            this.panelVistaDetallada.Controls.Add(this.label5);
            this.panelVistaDetallada.Controls.Add(this.lblRendimientoKmL);
            this.panelVistaDetallada.Controls.Add(this.label1);
            this.panelVistaDetallada.Controls.Add(this.lblConsumoCombustible);
            this.panelVistaDetallada.Controls.Add(this.cmdLastLocation);
            this.panelVistaDetallada.Controls.Add(this.cmdUbicacionLastIgnition);
            this.panelVistaDetallada.Controls.Add(this.cmdCoordenadasUltimaTransmision);
            this.panelVistaDetallada.Controls.Add(this.cmdCoordenadasUltimaIgnicion);
            this.panelVistaDetallada.Controls.Add(this.lblLastIgnition);
            this.panelVistaDetallada.Controls.Add(this.lblDate);
            this.panelVistaDetallada.Controls.Add(this.lblFechaLastIgnition);
            this.panelVistaDetallada.Controls.Add(this.lblTranscurrido2);
            this.panelVistaDetallada.Controls.Add(this.label27);
            this.panelVistaDetallada.Controls.Add(this.lblUltimaTransmision);
            this.panelVistaDetallada.Controls.Add(this.label21);
            this.panelVistaDetallada.Controls.Add(this.label22);
            this.panelVistaDetallada.Controls.Add(this.label23);
            this.panelVistaDetallada.Controls.Add(this.lblVelocidadPromedio);
            this.panelVistaDetallada.Controls.Add(this.lblTiempoLastIgnition);
            this.panelVistaDetallada.Controls.Add(this.lblDistanciaLastIgnition);
            this.panelVistaDetallada.Location = new System.Drawing.Point(0, 0);
            this.panelVistaDetallada.Name = "panelVistaDetallada";
            this.panelVistaDetallada.Size = new System.Drawing.Size(285, 272);
            this.panelVistaDetallada.TabIndex = 320;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.FromArgb(51,122,183);
            this.label5.Location = new System.Drawing.Point(4, 234);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(93, 13);
            this.label5.TabIndex = 323;
            this.label5.Text = "Rendimiento km/l:";
            // 
            // lblRendimientoKmL
            // 
            this.lblRendimientoKmL.BackColor = System.Drawing.Color.Transparent;
            this.lblRendimientoKmL.ForeColor = System.Drawing.Color.FromArgb(64,64,64);
            this.lblRendimientoKmL.Location = new System.Drawing.Point(113, 234);
            this.lblRendimientoKmL.Name = "lblRendimientoKmL";
            this.lblRendimientoKmL.Size = new System.Drawing.Size(167, 13);
            this.lblRendimientoKmL.TabIndex = 322;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.FromArgb(51,122,183);
            this.label1.Location = new System.Drawing.Point(4, 214);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 13);
            this.label1.TabIndex = 321;
            this.label1.Text = "Fuel consumption:";
            // 
            // lblConsumoCombustible
            // 
            this.lblConsumoCombustible.BackColor = System.Drawing.Color.Transparent;
            this.lblConsumoCombustible.ForeColor = System.Drawing.Color.FromArgb(64,64,64);
            this.lblConsumoCombustible.Location = new System.Drawing.Point(113, 214);
            this.lblConsumoCombustible.Name = "lblConsumoCombustible";
            this.lblConsumoCombustible.Size = new System.Drawing.Size(167, 13);
            this.lblConsumoCombustible.TabIndex = 320;
            // 
            // cmdLastLocation
            // 
            this.cmdLastLocation.BackColor = System.Drawing.Color.Transparent;
            this.cmdLastLocation.ForeColor = System.Drawing.Color.FromArgb(64,64,64);
            this.cmdLastLocation.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.cmdLastLocation.LinkColor = System.Drawing.Color.FromArgb(64,64,64);
            this.cmdLastLocation.Location = new System.Drawing.Point(4, 112);
            this.cmdLastLocation.Name = "cmdLastLocation";
            this.cmdLastLocation.Size = new System.Drawing.Size(278, 27);
            this.cmdLastLocation.TabIndex = 319;
            this.cmdLastLocation.TabStop = true;
            this.cmdLastLocation.Text = "Ubicacion";
            this.toolTip1.SetToolTip(this.cmdLastLocation, "Ubicacion");
            this.cmdLastLocation.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.cmdLastLocation_LinkClicked);
            // 
            // cmdUbicacionLastIgnition
            // 
            this.cmdUbicacionLastIgnition.BackColor = System.Drawing.Color.Transparent;
            this.cmdUbicacionLastIgnition.ForeColor = System.Drawing.Color.FromArgb(64,64,64);
            this.cmdUbicacionLastIgnition.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.cmdUbicacionLastIgnition.LinkColor = System.Drawing.Color.FromArgb(64,64,64);
            this.cmdUbicacionLastIgnition.Location = new System.Drawing.Point(4, 28);
            this.cmdUbicacionLastIgnition.Name = "cmdUbicacionLastIgnition";
            this.cmdUbicacionLastIgnition.Size = new System.Drawing.Size(278, 27);
            this.cmdUbicacionLastIgnition.TabIndex = 318;
            this.cmdUbicacionLastIgnition.TabStop = true;
            this.cmdUbicacionLastIgnition.Text = "Ubicacion";
            this.toolTip1.SetToolTip(this.cmdUbicacionLastIgnition, "Ubicacion");
            this.cmdUbicacionLastIgnition.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.cmdUbicacionLastIgnition_LinkClicked);
            this.dgGridViewNuevaZona.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgGridViewNuevaZona.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.ZoneID, this.Latitude1, this.Longitude1, this.Latitude2, this.Longitude2, this.Shape, this.UltimaLineaPoligono, this.SegmentoIDNuevaZona, this.Rango, this.VeloLimiNuevaGeocerca, this.LimiTimeINNuevaGeoCerca, this.NivelRiesgoNuevaGeoCerca, this.TipoCarreteraNuevaGeoCerca });
            this.dgGridViewNuevaZona.Location = new System.Drawing.Point(2, 128);
            this.dgGridViewNuevaZona.MultiSelect = false;
            this.dgGridViewNuevaZona.Name = "dgGridViewNuevaZona";
            this.dgGridViewNuevaZona.ReadOnly = true;
            this.dgGridViewNuevaZona.RowHeadersVisible = false;
            this.dgGridViewNuevaZona.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgGridViewNuevaZona.Size = new System.Drawing.Size(281, 60);
            this.dgGridViewNuevaZona.TabIndex = 4;
            // 
            // ZoneID
            // 
            this.ZoneID.HeaderText = "Zone ID";
            this.ZoneID.Name = "ZoneID";
            this.ZoneID.Visible = false;
            // 
            // Latitude1
            // 
            this.Latitude1.HeaderText = "Latitude 1";
            this.Latitude1.Name = "Latitude1";
            // 
            // Longitude1
            // 
            this.Longitude1.HeaderText = "Longitude 1";
            this.Longitude1.Name = "Longitude1";
            // 
            // Latitude2
            // 
            this.Latitude2.HeaderText = "Latitude 2";
            this.Latitude2.Name = "Latitude2";
            // 
            // Longitude2
            // 
            this.Longitude2.HeaderText = "Longitude 2";
            this.Longitude2.Name = "Longitude2";
            // 
            // Shape
            // 
            this.Shape.HeaderText = "Shape";
            this.Shape.Name = "Shape";
            // 
            // UltimaLineaPoligono
            // 
            this.UltimaLineaPoligono.HeaderText = "Last Line";
            this.UltimaLineaPoligono.Name = "UltimaLineaPoligono";
            this.UltimaLineaPoligono.Visible = false;
            // 
            // SegmentoIDNuevaZona
            // 
            this.SegmentoIDNuevaZona.HeaderText = "Segment ID";
            this.SegmentoIDNuevaZona.Name = "SegmentoIDNuevaZona";
            this.SegmentoIDNuevaZona.Visible = false;
            // 
            // Rango
            // 
            this.Rango.HeaderText = "Range";
            this.Rango.Name = "Rango";
            this.Rango.Visible = false;
            // 
            // VeloLimiNuevaGeocerca
            // 
            this.VeloLimiNuevaGeocerca.HeaderText = "Speed Limit";
            this.VeloLimiNuevaGeocerca.Name = "VeloLimiNuevaGeocerca";
            this.VeloLimiNuevaGeocerca.Visible = false;
            // 
            // LimiTimeINNuevaGeoCerca
            // 
            this.LimiTimeINNuevaGeoCerca.HeaderText = "Max Time IN";
            this.LimiTimeINNuevaGeoCerca.Name = "LimiTimeINNuevaGeoCerca";
            this.LimiTimeINNuevaGeoCerca.Visible = false;
            // 
            // NivelRiesgoNuevaGeoCerca
            // 
            this.NivelRiesgoNuevaGeoCerca.HeaderText = "Risk Level";
            this.NivelRiesgoNuevaGeoCerca.Name = "NivelRiesgoNuevaGeoCerca";
            this.NivelRiesgoNuevaGeoCerca.Visible = false;
            // 
            // TipoCarreteraNuevaGeoCerca
            // 
            this.TipoCarreteraNuevaGeoCerca.HeaderText = "Road Type";
            this.TipoCarreteraNuevaGeoCerca.Name = "TipoCarreteraNuevaGeoCerca";
            this.TipoCarreteraNuevaGeoCerca.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(2, 28);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Name:";
            // 
            // txtZoneName
            // 
            this.txtZoneName.Location = new System.Drawing.Point(70, 25);
            this.txtZoneName.MaxLength = 50;
            this.txtZoneName.Name = "txtZoneName";
            this.txtZoneName.Size = new System.Drawing.Size(211, 20);
            this.txtZoneName.TabIndex = 3;
            // 
            // lblTourZonas
            // 
            this.lblTourZonas.AutoSize = true;
            this.lblTourZonas.Location = new System.Drawing.Point(3, 169);
            this.lblTourZonas.Name = "lblTourZonas";
            this.lblTourZonas.Size = new System.Drawing.Size(29, 13);
            this.lblTourZonas.TabIndex = 280;
            this.lblTourZonas.Text = "Tour";
            // 
            // cmdEditarGeoCerca
            // 
            this.cmdEditarGeoCerca.Image = global::SyraRen.NET.Properties.Resources.pencil_16x16;
            this.cmdEditarGeoCerca.Location = new System.Drawing.Point(48, 1);
            this.cmdEditarGeoCerca.Name = "cmdEditarGeoCerca";
            this.cmdEditarGeoCerca.Size = new System.Drawing.Size(23, 23);
            this.cmdEditarGeoCerca.TabIndex = 281;
            this.toolTip1.SetToolTip(this.cmdEditarGeoCerca, "Edit Geo-Fence");
            this.cmdEditarGeoCerca.UseVisualStyleBackColor = true;
            this.cmdEditarGeoCerca.Click += new System.EventHandler(this.cmdEditarGeoCerca_Click);
            // 
            // chkCentrarZona
            // 
            this.chkCentrarZona.AutoSize = true;
            this.chkCentrarZona.BackColor = System.Drawing.Color.Transparent;
            this.chkCentrarZona.Location = new System.Drawing.Point(3, 27);
            this.chkCentrarZona.Name = "chkCentrarZona";
            this.chkCentrarZona.Size = new System.Drawing.Size(127, 17);
            this.chkCentrarZona.TabIndex = 282;
            this.chkCentrarZona.Text = "Center on Geo-Fence";
            this.chkCentrarZona.UseVisualStyleBackColor = false;
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(3, 192);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(41, 13);
            this.label82.TabIndex = 283;
            this.label82.Text = "Speed:";
            // 
            // cmdEliminarZona
            // 
            this.cmdEliminarZona.Image = global::SyraRen.NET.Properties.Resources.delete_16x16;
            this.cmdEliminarZona.Location = new System.Drawing.Point(71, 1);
            this.cmdEliminarZona.Name = "cmdEliminarZona";
            this.cmdEliminarZona.Size = new System.Drawing.Size(23, 23);
            this.cmdEliminarZona.TabIndex = 284;
            this.toolTip1.SetToolTip(this.cmdEliminarZona, "Delete Geo-Fence");
            this.cmdEliminarZona.UseVisualStyleBackColor = true;
            this.cmdEliminarZona.Click += new System.EventHandler(this.cmdEliminarZona_Click);
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(3, 66);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(123, 13);
            this.label88.TabIndex = 285;
            this.label88.Text = "Show / Hide Geo-Fences";
            // 
            // chkDOS
            // 
            this.chkDOS.AutoSize = true;
            this.chkDOS.BackColor = System.Drawing.Color.Transparent;
            this.chkDOS.Location = new System.Drawing.Point(194, 105);
            this.chkDOS.Name = "chkDOS";
            this.chkDOS.Size = new System.Drawing.Size(49, 17);
            this.chkDOS.TabIndex = 286;
            this.chkDOS.Text = "DOS";
            this.chkDOS.UseVisualStyleBackColor = false;
            this.chkDOS.Visible = false;
            this.chkDOS.CheckedChanged += new System.EventHandler(this.chkDOS_CheckedChanged);
            // 
            // chkAislarGeoCerca
            // 
            this.chkAislarGeoCerca.AutoSize = true;
            this.chkAislarGeoCerca.BackColor = System.Drawing.Color.Transparent;
            this.chkAislarGeoCerca.Location = new System.Drawing.Point(3, 45);
            this.chkAislarGeoCerca.Name = "chkAislarGeoCerca";
            this.chkAislarGeoCerca.Size = new System.Drawing.Size(170, 17);
            this.chkAislarGeoCerca.TabIndex = 287;
            this.chkAislarGeoCerca.Text = "Only show selected Geo-Fence";
            this.chkAislarGeoCerca.UseVisualStyleBackColor = false;
            this.chkAislarGeoCerca.CheckedChanged += new System.EventHandler(this.chkAislarGeoCerca_CheckedChanged);
            // 
            // label89
            // 
            this.label89.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label89.Location = new System.Drawing.Point(130, 72);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(150, 2);
            this.label89.TabIndex = 288;
            // 
            // cmdUnidadesCercanasZona
            // 
            this.cmdUnidadesCercanasZona.Image = global::SyraRen.NET.Properties.Resources.google_nearby_16x16;
            this.cmdUnidadesCercanasZona.Location = new System.Drawing.Point(94, 1);
            this.cmdUnidadesCercanasZona.Name = "cmdUnidadesCercanasZona";
            this.cmdUnidadesCercanasZona.Size = new System.Drawing.Size(23, 23);
            this.cmdUnidadesCercanasZona.TabIndex = 289;
            this.toolTip1.SetToolTip(this.cmdUnidadesCercanasZona, "Nearby Units");
            this.cmdUnidadesCercanasZona.UseVisualStyleBackColor = true;
            this.cmdUnidadesCercanasZona.Click += new System.EventHandler(this.cmdUnidadesCercanasZona_Click);
            // 
            // label83
            // 
            this.label83.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label83.Location = new System.Drawing.Point(3, 158);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(277, 2);
            this.label83.TabIndex = 290;
            // 
            // lblTourZonasStatus
            // 
            this.lblTourZonasStatus.AutoSize = true;
            this.lblTourZonasStatus.ForeColor = System.Drawing.Color.Red;
            this.lblTourZonasStatus.Location = new System.Drawing.Point(40, 169);
            this.lblTourZonasStatus.Name = "lblTourZonasStatus";
            this.lblTourZonasStatus.Size = new System.Drawing.Size(47, 13);
            this.lblTourZonasStatus.TabIndex = 291;
            this.lblTourZonasStatus.Text = "Stopped";
            // 
            // chkBAS
            // 
            this.chkBAS.AutoSize = true;
            this.chkBAS.BackColor = System.Drawing.Color.Transparent;
            this.chkBAS.Location = new System.Drawing.Point(98, 85);
            this.chkBAS.Name = "chkBAS";
            this.chkBAS.Size = new System.Drawing.Size(48, 17);
            this.chkBAS.TabIndex = 292;
            this.chkBAS.Text = "BAS";
            this.chkBAS.UseVisualStyleBackColor = false;
            this.chkBAS.CheckedChanged += new System.EventHandler(this.chkBAS_CheckedChanged);
            // 
            // chkCLI
            // 
            this.chkCLI.AutoSize = true;
            this.chkCLI.BackColor = System.Drawing.Color.Transparent;
            this.chkCLI.Location = new System.Drawing.Point(3, 105);
            this.chkCLI.Name = "chkCLI";
            this.chkCLI.Size = new System.Drawing.Size(48, 17);
            this.chkCLI.TabIndex = 293;
            this.chkCLI.Text = "CLI";
            this.chkCLI.UseVisualStyleBackColor = false;
            this.chkCLI.CheckedChanged += new System.EventHandler(this.chkCLI_CheckedChanged);
            // 
            // trackBarTourZonasSpeed
            // 
            this.trackBarTourZonasSpeed.AutoSize = false;
            this.trackBarTourZonasSpeed.Location = new System.Drawing.Point(70, 187);
            this.trackBarTourZonasSpeed.Maximum = 15000;
            this.trackBarTourZonasSpeed.Minimum = 2000;
            this.trackBarTourZonasSpeed.Name = "trackBarTourZonasSpeed";
            this.trackBarTourZonasSpeed.Size = new System.Drawing.Size(150, 20);
            this.trackBarTourZonasSpeed.TabIndex = 294;
            this.trackBarTourZonasSpeed.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarTourZonasSpeed.Value = 15000;
            this.trackBarTourZonasSpeed.ValueChanged += new System.EventHandler(this.trackBarTourZonasSpeed_ValueChanged);
            // 
            // chkGAS
            // 
            this.chkGAS.AutoSize = true;
            this.chkGAS.BackColor = System.Drawing.Color.Transparent;
            this.chkGAS.Location = new System.Drawing.Point(50, 85);
            this.chkGAS.Name = "chkGAS";
            this.chkGAS.Size = new System.Drawing.Size(48, 17);
            this.chkGAS.TabIndex = 295;
            this.chkGAS.Text = "GAS";
            this.chkGAS.UseVisualStyleBackColor = false;
            this.chkGAS.CheckedChanged += new System.EventHandler(this.chkGAS_CheckedChanged);
            // 
            // comTipoZona
            // 
            this.comTipoZona.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comTipoZona.FormattingEnabled = true;
            this.comTipoZona.Items.AddRange(new object[] { "All Zones", "Base", "Client", "Standard", "Gas", "Route", "Check Point", "Auto-Off" });
            this.comTipoZona.Location = new System.Drawing.Point(70, 129);
            this.comTipoZona.Name = "comTipoZona";
            this.comTipoZona.Size = new System.Drawing.Size(209, 21);
            this.comTipoZona.TabIndex = 296;
            // 
            // chkSTD
            // 
            this.chkSTD.AutoSize = true;
            this.chkSTD.BackColor = System.Drawing.Color.Transparent;
            this.chkSTD.Location = new System.Drawing.Point(3, 85);
            this.chkSTD.Name = "chkSTD";
            this.chkSTD.Size = new System.Drawing.Size(48, 17);
            this.chkSTD.TabIndex = 297;
            this.chkSTD.Text = "STD";
            this.chkSTD.UseVisualStyleBackColor = false;
            this.chkSTD.CheckedChanged += new System.EventHandler(this.chkSTD_CheckedChanged);
            // 
            // chkROU
            // 
            this.chkROU.AutoSize = true;
            this.chkROU.BackColor = System.Drawing.Color.Transparent;
            this.chkROU.Location = new System.Drawing.Point(50, 105);
            this.chkROU.Name = "chkROU";
            this.chkROU.Size = new System.Drawing.Size(48, 17);
            this.chkROU.TabIndex = 298;
            this.chkROU.Text = "ROU";
            this.chkROU.UseVisualStyleBackColor = false;
            this.chkROU.CheckedChanged += new System.EventHandler(this.chkROU_CheckedChanged);
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(3, 132);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(61, 13);
            this.label81.TabIndex = 299;
            this.label81.Text = "Zone Type:";

            // 
            // tabPagePlacemarks
            // 
            this.tabPagePlacemarks.Controls.Add(this.label59);
            this.tabPagePlacemarks.Controls.Add(this.dgGridViewArchivosKML);
            this.tabPagePlacemarks.Controls.Add(this.cmdImportatPlacemark);
            this.tabPagePlacemarks.Controls.Add(this.cmdExportarPlacemark);
            this.tabPagePlacemarks.Controls.Add(this.cmdEliminarPlacemark);
            this.tabPagePlacemarks.Controls.Add(this.cmdSeleccionarIconoPlacemark);
            this.tabPagePlacemarks.Controls.Add(this.cmdAgregarPlacemark);
            this.tabPagePlacemarks.Controls.Add(this.chkPlacemarkCercanos);
            this.tabPagePlacemarks.Controls.Add(this.cmdGoToPlacemark);
            this.tabPagePlacemarks.Controls.Add(this.dgGridViewPlacemark);
            this.tabPagePlacemarks.Controls.Add(this.panelNuevoPlacemark);
            this.tabPagePlacemarks.Location = new System.Drawing.Point(4, 4);
            this.tabPagePlacemarks.Name = "tabPagePlacemarks";
            this.tabPagePlacemarks.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePlacemarks.Size = new System.Drawing.Size(292, 668);
            this.tabPagePlacemarks.TabIndex = 2;
            this.tabPagePlacemarks.Text = "Placemarks";
            this.tabPagePlacemarks.UseVisualStyleBackColor = true;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(3, 6);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(113, 13);
            this.label59.TabIndex = 0;
            this.label59.Text = "Available Placemarks:";
            // 
            // dgGridViewArchivosKML
            // 
            this.dgGridViewArchivosKML.AllowUserToAddRows = false;
            this.dgGridViewArchivosKML.AllowUserToDeleteRows = false;
            this.dgGridViewArchivosKML.AllowUserToResizeRows = false;
            this.dgGridViewArchivosKML.BackgroundColor = System.Drawing.Color.White;
            this.dgGridViewArchivosKML.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgGridViewArchivosKML.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.VisibleKML, this.IconKML, this.NombreKML, this.KMLIcon, this.PlacemarkCercano });
            this.dgGridViewArchivosKML.Location = new System.Drawing.Point(3, 24);
            this.dgGridViewArchivosKML.MultiSelect = false;
            this.dgGridViewArchivosKML.Name = "dgGridViewArchivosKML";
            this.dgGridViewArchivosKML.RowHeadersVisible = false;
            this.dgGridViewArchivosKML.RowTemplate.Height = 26;
            this.dgGridViewArchivosKML.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgGridViewArchivosKML.Size = new System.Drawing.Size(286, 150);
            this.dgGridViewArchivosKML.TabIndex = 1;
            this.dgGridViewArchivosKML.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgGridViewArchivosKML_CellContentClick);
            this.dgGridViewArchivosKML.SelectionChanged += new System.EventHandler(this.dgGridViewArchivosKML_SelectionChanged);
            // 
            // VisibleKML
            // 
            this.VisibleKML.HeaderText = "";
            this.VisibleKML.Name = "VisibleKML";
            this.VisibleKML.Width = 25;
            // 
            // IconKML
            // 
            this.IconKML.HeaderText = "";
            this.IconKML.Name = "IconKML";
            this.IconKML.ReadOnly = true;
            this.IconKML.Width = 30;
            // 
            // NombreKML
            // 
            this.NombreKML.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NombreKML.HeaderText = "File";
            this.NombreKML.Name = "NombreKML";
            this.NombreKML.ReadOnly = true;
            // 
            // KMLIcon
            // 
            this.KMLIcon.HeaderText = "Icon";
            this.KMLIcon.Name = "KMLIcon";
            this.KMLIcon.Visible = false;
            // 
            // PlacemarkCercano
            // 
            this.PlacemarkCercano.HeaderText = "Nearby";
            this.PlacemarkCercano.Name = "PlacemarkCercano";
            this.PlacemarkCercano.ReadOnly = true;
            this.PlacemarkCercano.Width = 50;
            // 
            // cmdImportatPlacemark
            // 
            this.cmdImportatPlacemark.Image = global::SyraRen.NET.Properties.Resources.import_16x16;
            this.cmdImportatPlacemark.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdImportatPlacemark.Location = new System.Drawing.Point(3, 178);
            this.cmdImportatPlacemark.Name = "cmdImportatPlacemark";
            this.cmdImportatPlacemark.Size = new System.Drawing.Size(70, 23);
            this.cmdImportatPlacemark.TabIndex = 2;
            this.cmdImportatPlacemark.Text = "Import";
            this.cmdImportatPlacemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdImportatPlacemark.UseVisualStyleBackColor = true;
            this.cmdImportatPlacemark.Click += new System.EventHandler(this.cmdImportatPlacemark_Click);
            // 
            // cmdExportarPlacemark
            // 
            this.cmdExportarPlacemark.Image = global::SyraRen.NET.Properties.Resources.export_16x16;
            this.cmdExportarPlacemark.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdExportarPlacemark.Location = new System.Drawing.Point(76, 178);
            this.cmdExportarPlacemark.Name = "cmdExportarPlacemark";
            this.cmdExportarPlacemark.Size = new System.Drawing.Size(70, 23);
            this.cmdExportarPlacemark.TabIndex = 3;
            this.cmdExportarPlacemark.Text = "Export";
            this.cmdExportarPlacemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdExportarPlacemark.UseVisualStyleBackColor = true;
            this.cmdExportarPlacemark.Click += new System.EventHandler(this.cmdExportarPlacemark_Click);
            // 
            // cmdEliminarPlacemark
            // 
            this.cmdEliminarPlacemark.Image = global::SyraRen.NET.Properties.Resources.delete_16x16;
            this.cmdEliminarPlacemark.Location = new System.Drawing.Point(149, 178);
            this.cmdEliminarPlacemark.Name = "cmdEliminarPlacemark";
            this.cmdEliminarPlacemark.Size = new System.Drawing.Size(23, 23);
            this.cmdEliminarPlacemark.TabIndex = 4;
            this.toolTip1.SetToolTip(this.cmdEliminarPlacemark, "Delete Placemark File");
            this.cmdEliminarPlacemark.UseVisualStyleBackColor = true;
            this.cmdEliminarPlacemark.Click += new System.EventHandler(this.cmdEliminarPlacemark_Click);
            // 
            // cmdSeleccionarIconoPlacemark
            // 
            this.cmdSeleccionarIconoPlacemark.Image = global::SyraRen.NET.Properties.Resources.image_16x16;
            this.cmdSeleccionarIconoPlacemark.Location = new System.Drawing.Point(243, 178);
            this.cmdSeleccionarIconoPlacemark.Name = "cmdSeleccionarIconoPlacemark";
            this.cmdSeleccionarIconoPlacemark.Size = new System.Drawing.Size(23, 23);
            this.cmdSeleccionarIconoPlacemark.TabIndex = 5;
            this.toolTip1.SetToolTip(this.cmdSeleccionarIconoPlacemark, "Select Icon");
            this.cmdSeleccionarIconoPlacemark.UseVisualStyleBackColor = true;
            this.cmdSeleccionarIconoPlacemark.Click += new System.EventHandler(this.cmdSeleccionarIconoPlacemark_Click);
            // 
            // cmdAgregarPlacemark
            // 
            this.cmdAgregarPlacemark.Image = global::SyraRen.NET.Properties.Resources.plus_16x16;
            this.cmdAgregarPlacemark.Location = new System.Drawing.Point(266, 178);
            this.cmdAgregarPlacemark.Name = "cmdAgregarPlacemark";
            this.cmdAgregarPlacemark.Size = new System.Drawing.Size(23, 23);
            this.cmdAgregarPlacemark.TabIndex = 6;
            this.toolTip1.SetToolTip(this.cmdAgregarPlacemark, "New Placemark");
            this.cmdAgregarPlacemark.UseVisualStyleBackColor = true;
            this.cmdAgregarPlacemark.Click += new System.EventHandler(this.cmdAgregarPlacemark_Click);
            // 
            // chkPlacemarkCercanos
            // 
            this.chkPlacemarkCercanos.AutoSize = true;
            this.chkPlacemarkCercanos.Location = new System.Drawing.Point(3, 206);
            this.chkPlacemarkCercanos.Name = "chkPlacemarkCercanos";
            this.chkPlacemarkCercanos.Size = new System.Drawing.Size(122, 17);
            this.chkPlacemarkCercanos.TabIndex = 7;
            this.chkPlacemarkCercanos.Text = "List as nearby point";
            this.chkPlacemarkCercanos.UseVisualStyleBackColor = true;
            this.chkPlacemarkCercanos.Click += new System.EventHandler(this.chkPlacemarkCercanos_Click);
            // 
            // cmdGoToPlacemark
            // 
            this.cmdGoToPlacemark.Location = new System.Drawing.Point(196, 203);
            this.cmdGoToPlacemark.Name = "cmdGoToPlacemark";
            this.cmdGoToPlacemark.Size = new System.Drawing.Size(93, 23);
            this.cmdGoToPlacemark.TabIndex = 8;
            this.cmdGoToPlacemark.Text = "Go to";
            this.toolTip1.SetToolTip(this.cmdGoToPlacemark, "Go to Placemark");
            this.cmdGoToPlacemark.UseVisualStyleBackColor = true;
            this.cmdGoToPlacemark.Click += new System.EventHandler(this.cmdGoToPlacemark_Click);
            // 
            // dgGridViewPlacemark
            // 
            this.dgGridViewPlacemark.AllowUserToAddRows = false;
            this.dgGridViewPlacemark.AllowUserToDeleteRows = false;
            this.dgGridViewPlacemark.AllowUserToResizeRows = false;
            this.dgGridViewPlacemark.BackgroundColor = System.Drawing.Color.White;
            this.dgGridViewPlacemark.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgGridViewPlacemark.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.IDPlacemark, this.VisiblePlacemark, this.ParentPlacemark, this.NamePlacemark, this.DescriptionPlacemark, this.LatPlacemark, this.LonPlacemark });
            this.dgGridViewPlacemark.Location = new System.Drawing.Point(3, 228);
            this.dgGridViewPlacemark.MultiSelect = false;
            this.dgGridViewPlacemark.Name = "dgGridViewPlacemark";
            this.dgGridViewPlacemark.ReadOnly = true;
            this.dgGridViewPlacemark.RowHeadersVisible = false;
            this.dgGridViewPlacemark.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgGridViewPlacemark.Size = new System.Drawing.Size(286, 200);
            this.dgGridViewPlacemark.TabIndex = 8;
            // 
            // IDPlacemark
            // 
            this.IDPlacemark.HeaderText = "ID";
            this.IDPlacemark.Name = "IDPlacemark";
            this.IDPlacemark.Visible = false;
            // 
            // VisiblePlacemark
            // 
            this.VisiblePlacemark.HeaderText = "Visible";
            this.VisiblePlacemark.Name = "VisiblePlacemark";
            this.VisiblePlacemark.Visible = false;
            // 
            // ParentPlacemark
            // 
            this.ParentPlacemark.HeaderText = "File";
            this.ParentPlacemark.Name = "ParentPlacemark";
            this.ParentPlacemark.Visible = false;
            // 
            // NamePlacemark
            // 
            this.NamePlacemark.HeaderText = "Name";
            this.NamePlacemark.Name = "NamePlacemark";
            // 
            // DescriptionPlacemark
            // 
            this.DescriptionPlacemark.HeaderText = "Description";
            this.DescriptionPlacemark.Name = "DescriptionPlacemark";
            // 
            // LatPlacemark
            // 
            this.LatPlacemark.HeaderText = "Latitude";
            this.LatPlacemark.Name = "LatPlacemark";
            // 
            // LonPlacemark
            // 
            this.LonPlacemark.HeaderText = "Longitude";
            this.LonPlacemark.Name = "LonPlacemark";
            // 
            // panelNuevoPlacemark
            // 
            this.panelNuevoPlacemark.Controls.Add(this.label64);
            this.panelNuevoPlacemark.Controls.Add(this.label65);
            this.panelNuevoPlacemark.Controls.Add(this.label66);
            this.panelNuevoPlacemark.Controls.Add(this.txtPlacemarkName);
            this.panelNuevoPlacemark.Controls.Add(this.dgGridViewNuevoPlacemark);
            this.panelNuevoPlacemark.Controls.Add(this.lblEstatusCreacionPlacemark);
            this.panelNuevoPlacemark.Controls.Add(this.cmdPlayCreacionPlacemark);
            this.panelNuevoPlacemark.Controls.Add(this.cmdPauseCreacionPlacemark);
            this.panelNuevoPlacemark.Controls.Add(this.cmdDeletePlacemark);
            this.panelNuevoPlacemark.Controls.Add(this.cmdCancelPlacemark);
            this.panelNuevoPlacemark.Controls.Add(this.cmdEnviarPlacemark);
            this.panelNuevoPlacemark.Location = new System.Drawing.Point(3, 432);
            this.panelNuevoPlacemark.Name = "panelNuevoPlacemark";
            this.panelNuevoPlacemark.Size = new System.Drawing.Size(286, 190);
            this.panelNuevoPlacemark.TabIndex = 9;
            this.panelNuevoPlacemark.Visible = false;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(2, 3);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(118, 13);
            this.label64.TabIndex = 0;
            this.label64.Text = "Create New Placemark";
            // 
            // label65
            // 
            this.label65.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label65.Location = new System.Drawing.Point(124, 10);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(157, 2);
            this.label65.TabIndex = 1;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(2, 28);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(57, 13);
            this.label66.TabIndex = 2;
            this.label66.Text = "File Name:";
            // 
            // txtPlacemarkName
            // 
            this.txtPlacemarkName.Location = new System.Drawing.Point(70, 25);
            this.txtPlacemarkName.Name = "txtPlacemarkName";
            this.txtPlacemarkName.Size = new System.Drawing.Size(211, 20);
            this.txtPlacemarkName.TabIndex = 3;
            // 
            // dgGridViewNuevoPlacemark
            // 
            this.dgGridViewNuevoPlacemark.AllowUserToAddRows = false;
            this.dgGridViewNuevoPlacemark.AllowUserToDeleteRows = false;
            this.dgGridViewNuevoPlacemark.AllowUserToResizeRows = false;
            this.dgGridViewNuevoPlacemark.BackgroundColor = System.Drawing.Color.White;
            this.dgGridViewNuevoPlacemark.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgGridViewNuevoPlacemark.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.PlacemarkID, this.NombrePlacemark, this.DescripcionPlacemark, this.PlacemarkLat, this.PlacemarkLon, this.IconoPlacemark });
            this.dgGridViewNuevoPlacemark.Location = new System.Drawing.Point(2, 50);
            this.dgGridViewNuevoPlacemark.MultiSelect = false;
            this.dgGridViewNuevoPlacemark.Name = "dgGridViewNuevoPlacemark";
            this.dgGridViewNuevoPlacemark.ReadOnly = true;
            this.dgGridViewNuevoPlacemark.RowHeadersVisible = false;
            this.dgGridViewNuevoPlacemark.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgGridViewNuevoPlacemark.Size = new System.Drawing.Size(281, 105);
            this.dgGridViewNuevoPlacemark.TabIndex = 4;
            this.dgGridViewNuevoPlacemark.SelectionChanged += new System.EventHandler(this.dgGridViewNuevoPlacemark_SelectionChanged);
            // 
            // PlacemarkID
            // 
            this.PlacemarkID.HeaderText = "ID";
            this.PlacemarkID.Name = "PlacemarkID";
            this.PlacemarkID.Visible = false;
            // 
            // NombrePlacemark
            // 
            this.NombrePlacemark.HeaderText = "Name";
            this.NombrePlacemark.Name = "NombrePlacemark";
            // 
            // DescripcionPlacemark
            // 
            this.DescripcionPlacemark.HeaderText = "Description";
            this.DescripcionPlacemark.Name = "DescripcionPlacemark";
            // 
            // PlacemarkLat
            // 
            this.PlacemarkLat.HeaderText = "Latitude";
            this.PlacemarkLat.Name = "PlacemarkLat";
            // 
            // PlacemarkLon
            // 
            this.PlacemarkLon.HeaderText = "Longitude";
            this.PlacemarkLon.Name = "PlacemarkLon";
            // 
            // IconoPlacemark
            // 
            this.IconoPlacemark.HeaderText = "Icon";
            this.IconoPlacemark.Name = "IconoPlacemark";
            this.IconoPlacemark.Visible = false;
            // 
            // lblEstatusCreacionPlacemark
            // 
            this.lblEstatusCreacionPlacemark.AutoSize = true;
            this.lblEstatusCreacionPlacemark.ForeColor = System.Drawing.Color.Green;
            this.lblEstatusCreacionPlacemark.Location = new System.Drawing.Point(2, 165);
            this.lblEstatusCreacionPlacemark.Name = "lblEstatusCreacionPlacemark";
            this.lblEstatusCreacionPlacemark.Size = new System.Drawing.Size(43, 13);
            this.lblEstatusCreacionPlacemark.TabIndex = 5;
            this.lblEstatusCreacionPlacemark.Text = "Adding!";
            // 
            // cmdPlayCreacionPlacemark
            // 
            this.cmdPlayCreacionPlacemark.Image = global::SyraRen.NET.Properties.Resources.play_16x16;
            this.cmdPlayCreacionPlacemark.Location = new System.Drawing.Point(123, 160);
            this.cmdPlayCreacionPlacemark.Name = "cmdPlayCreacionPlacemark";
            this.cmdPlayCreacionPlacemark.Size = new System.Drawing.Size(23, 23);
            this.cmdPlayCreacionPlacemark.TabIndex = 6;
            this.cmdPlayCreacionPlacemark.UseVisualStyleBackColor = true;
            this.cmdPlayCreacionPlacemark.Click += new System.EventHandler(this.cmdPlayCreacionPlacemark_Click);
            // 
            // cmdPauseCreacionPlacemark
            // 
            this.cmdPauseCreacionPlacemark.Image = global::SyraRen.NET.Properties.Resources.pause_16x16;
            this.cmdPauseCreacionPlacemark.Location = new System.Drawing.Point(146, 160);
            this.cmdPauseCreacionPlacemark.Name = "cmdPauseCreacionPlacemark";
            this.cmdPauseCreacionPlacemark.Size = new System.Drawing.Size(23, 23);
            this.cmdPauseCreacionPlacemark.TabIndex = 7;
            this.cmdPauseCreacionPlacemark.UseVisualStyleBackColor = true;
            this.cmdPauseCreacionPlacemark.Click += new System.EventHandler(this.cmdPauseCreacionPlacemark_Click);
            // 
            // cmdDeletePlacemark
            // 
            this.cmdDeletePlacemark.Image = global::SyraRen.NET.Properties.Resources.undo_16x16;
            this.cmdDeletePlacemark.Location = new System.Drawing.Point(169, 160);
            this.cmdDeletePlacemark.Name = "cmdDeletePlacemark";
            this.cmdDeletePlacemark.Size = new System.Drawing.Size(23, 23);
            this.cmdDeletePlacemark.TabIndex = 8;
            this.cmdDeletePlacemark.UseVisualStyleBackColor = true;
            this.cmdDeletePlacemark.Click += new System.EventHandler(this.cmdDeletePlacemark_Click);
            // 
            // cmdCancelPlacemark
            // 
            this.cmdCancelPlacemark.Image = global::SyraRen.NET.Properties.Resources.stop_16x16;
            this.cmdCancelPlacemark.Location = new System.Drawing.Point(192, 160);
            this.cmdCancelPlacemark.Name = "cmdCancelPlacemark";
            this.cmdCancelPlacemark.Size = new System.Drawing.Size(23, 23);
            this.cmdCancelPlacemark.TabIndex = 9;
            this.cmdCancelPlacemark.UseVisualStyleBackColor = true;
            this.cmdCancelPlacemark.Click += new System.EventHandler(this.cmdCancelPlacemark_Click);
            // 
            // cmdEnviarPlacemark
            // 
            this.cmdEnviarPlacemark.Image = global::SyraRen.NET.Properties.Resources.send_16x16;
            this.cmdEnviarPlacemark.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdEnviarPlacemark.Location = new System.Drawing.Point(215, 160);
            this.cmdEnviarPlacemark.Name = "cmdEnviarPlacemark";
            this.cmdEnviarPlacemark.Size = new System.Drawing.Size(65, 23);
            this.cmdEnviarPlacemark.TabIndex = 10;
            this.cmdEnviarPlacemark.Text = "Submit";
            this.cmdEnviarPlacemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdEnviarPlacemark.UseVisualStyleBackColor = true;
            this.cmdEnviarPlacemark.Click += new System.EventHandler(this.cmdEnviarPlacemark_Click);

            // 
            // tabPageComandos
            // 
            this.tabPageComandos.Controls.Add(this.cmdDesactivarAntiJammer);
            this.tabPageComandos.Controls.Add(this.cmdActivarAntiJammer);
            this.tabPageComandos.Controls.Add(this.cmdInput2ON);
            this.tabPageComandos.Controls.Add(this.cmdDesactivarAutoApagado);
            this.tabPageComandos.Controls.Add(this.cmdActivarAutoApagado);
            this.tabPageComandos.Controls.Add(this.cmdDesactivarMonitoreoFatiga);
            this.tabPageComandos.Controls.Add(this.cmdActivarMonitoreoFatiga);
            this.tabPageComandos.Controls.Add(this.cmdDesactivarAntiRobo);
            this.tabPageComandos.Controls.Add(this.cmdActivarAntiRobo);
            this.tabPageComandos.Controls.Add(this.txtSegundosSalida5);
            this.tabPageComandos.Controls.Add(this.txtSegundosSalida4);
            this.tabPageComandos.Controls.Add(this.txtSegundosSalida3);
            this.tabPageComandos.Controls.Add(this.txtSegundosSalida2);
            this.tabPageComandos.Controls.Add(this.cmdInput5OFF);
            this.tabPageComandos.Controls.Add(this.cmdInput5ON);
            this.tabPageComandos.Controls.Add(this.cmdInput4OFF);
            this.tabPageComandos.Controls.Add(this.cmdInput4ON);
            this.tabPageComandos.Controls.Add(this.label25);
            this.tabPageComandos.Controls.Add(this.cmdActualizarHorometro);
            this.tabPageComandos.Controls.Add(this.lblUpdateHorometer);
            this.tabPageComandos.Controls.Add(this.cmdActualizarOdometro);
            this.tabPageComandos.Controls.Add(this.lblUpdateOdometer);
            this.tabPageComandos.Controls.Add(this.cmdResetTrip);
            this.tabPageComandos.Controls.Add(this.cmdActiveOperation);
            this.tabPageComandos.Controls.Add(this.cmdOutOperation);
            this.tabPageComandos.Controls.Add(this.cmdInput3OFF);
            this.tabPageComandos.Controls.Add(this.cmdInput3ON);
            this.tabPageComandos.Controls.Add(this.cmdInput2OFF);
            this.tabPageComandos.Controls.Add(this.cmdEncenderUnidad);
            this.tabPageComandos.Controls.Add(this.cmdApagarUnidad);
            this.tabPageComandos.Controls.Add(this.label32);
            this.tabPageComandos.Controls.Add(this.cmdActivarPistonSMS);
            this.tabPageComandos.Controls.Add(this.cmdActivarPistonTCP);
            this.tabPageComandos.Controls.Add(this.label73);
            this.tabPageComandos.Controls.Add(this.lblIncludeStadisticCalculations);
            this.tabPageComandos.Controls.Add(this.lblLineaIncludeStadiscticCalculations);
            this.tabPageComandos.Controls.Add(this.cmdEnviarComandoRemoto);
            this.tabPageComandos.Controls.Add(this.label74);
            this.tabPageComandos.Controls.Add(this.optIncludeStadisticCalculations);
            this.tabPageComandos.Controls.Add(this.label75);
            this.tabPageComandos.Controls.Add(this.optNotIncludeStadisticCalculations);
            this.tabPageComandos.Controls.Add(this.txtActualizarOdometro);
            this.tabPageComandos.Controls.Add(this.txtActualizarHorometro);
            this.tabPageComandos.Controls.Add(this.label86);
            this.tabPageComandos.Controls.Add(this.cmdAbrirChapa);
            this.tabPageComandos.Controls.Add(this.cmdCerrarChapa);
            this.tabPageComandos.Controls.Add(this.cmdActivarSirena);
            this.tabPageComandos.Controls.Add(this.cmdApagarSirena);
            this.tabPageComandos.Controls.Add(this.comNoEconomicosComandos);
            this.tabPageComandos.Controls.Add(this.comVehiculosComandos);
            this.tabPageComandos.Location = new System.Drawing.Point(4, 4);
            this.tabPageComandos.Name = "tabPageComandos";
            this.tabPageComandos.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageComandos.Size = new System.Drawing.Size(292, 668);
            this.tabPageComandos.TabIndex = 3;
            this.tabPageComandos.Text = "Comandos";
            this.tabPageComandos.UseVisualStyleBackColor = true;
            // 
            // cmdDesactivarAntiJammer
            // 
            this.cmdDesactivarAntiJammer.Enabled = false;
            this.cmdDesactivarAntiJammer.Location = new System.Drawing.Point(146, 314);
            this.cmdDesactivarAntiJammer.Name = "cmdDesactivarAntiJammer";
            this.cmdDesactivarAntiJammer.Size = new System.Drawing.Size(142, 23);
            this.cmdDesactivarAntiJammer.TabIndex = 285;
            this.cmdDesactivarAntiJammer.Text = "Anti-Jammer OFF";
            this.cmdDesactivarAntiJammer.UseVisualStyleBackColor = true;
            this.cmdDesactivarAntiJammer.Click += new System.EventHandler(this.cmdDesactivarAntiJammer_Click);
            // 
            // cmdActivarAntiJammer
            // 
            this.cmdActivarAntiJammer.Enabled = false;
            this.cmdActivarAntiJammer.Location = new System.Drawing.Point(2, 314);
            this.cmdActivarAntiJammer.Name = "cmdActivarAntiJammer";
            this.cmdActivarAntiJammer.Size = new System.Drawing.Size(142, 23);
            this.cmdActivarAntiJammer.TabIndex = 285;
            this.cmdActivarAntiJammer.Text = "Anti-Jammer ON";
            this.cmdActivarAntiJammer.UseVisualStyleBackColor = true;
            this.cmdActivarAntiJammer.Click += new System.EventHandler(this.cmdActivarAntiJammer_Click);
            // 
            // cmdInput2ON
            // 
            this.cmdInput2ON.Location = new System.Drawing.Point(40, 110);
            this.cmdInput2ON.Name = "cmdInput2ON";
            this.cmdInput2ON.Size = new System.Drawing.Size(104, 23);
            this.cmdInput2ON.TabIndex = 275;
            this.cmdInput2ON.Text = "Output 2 ON";
            this.cmdInput2ON.UseVisualStyleBackColor = true;
            this.cmdInput2ON.Click += new System.EventHandler(this.cmdInput2ON_Click);
            // 
            // cmdDesactivarAutoApagado
            // 
            this.cmdDesactivarAutoApagado.Enabled = false;
            this.cmdDesactivarAutoApagado.Location = new System.Drawing.Point(146, 372);
            this.cmdDesactivarAutoApagado.Name = "cmdDesactivarAutoApagado";
            this.cmdDesactivarAutoApagado.Size = new System.Drawing.Size(142, 23);
            this.cmdDesactivarAutoApagado.TabIndex = 288;
            this.cmdDesactivarAutoApagado.Text = "Disable Auto OFF";
            this.cmdDesactivarAutoApagado.UseVisualStyleBackColor = true;
            this.cmdDesactivarAutoApagado.Click += new System.EventHandler(this.cmdDesactivarAutoApagado_Click);
            // 
            // cmdActivarAutoApagado
            // 
            this.cmdActivarAutoApagado.Enabled = false;
            this.cmdActivarAutoApagado.Location = new System.Drawing.Point(2, 372);
            this.cmdActivarAutoApagado.Name = "cmdActivarAutoApagado";
            this.cmdActivarAutoApagado.Size = new System.Drawing.Size(142, 23);
            this.cmdActivarAutoApagado.TabIndex = 287;
            this.cmdActivarAutoApagado.Text = "Enable Auto OFF";
            this.cmdActivarAutoApagado.UseVisualStyleBackColor = true;
            this.cmdActivarAutoApagado.Click += new System.EventHandler(this.cmdActivarAutoApagado_Click);
            // 
            // cmdDesactivarMonitoreoFatiga
            // 
            this.cmdDesactivarMonitoreoFatiga.Enabled = false;
            this.cmdDesactivarMonitoreoFatiga.Location = new System.Drawing.Point(146, 343);
            this.cmdDesactivarMonitoreoFatiga.Name = "cmdDesactivarMonitoreoFatiga";
            this.cmdDesactivarMonitoreoFatiga.Size = new System.Drawing.Size(142, 23);
            this.cmdDesactivarMonitoreoFatiga.TabIndex = 286;
            this.cmdDesactivarMonitoreoFatiga.Text = "Fatigue OFF";
            this.cmdDesactivarMonitoreoFatiga.UseVisualStyleBackColor = true;
            this.cmdDesactivarMonitoreoFatiga.Click += new System.EventHandler(this.cmdDesactivarMonitoreoFatiga_Click);
            // 
            // cmdActivarMonitoreoFatiga
            // 
            this.cmdActivarMonitoreoFatiga.Enabled = false;
            this.cmdActivarMonitoreoFatiga.Location = new System.Drawing.Point(2, 343);
            this.cmdActivarMonitoreoFatiga.Name = "cmdActivarMonitoreoFatiga";
            this.cmdActivarMonitoreoFatiga.Size = new System.Drawing.Size(142, 23);
            this.cmdActivarMonitoreoFatiga.TabIndex = 285;
            this.cmdActivarMonitoreoFatiga.Text = "Fatigue ON";
            this.cmdActivarMonitoreoFatiga.UseVisualStyleBackColor = true;
            this.cmdActivarMonitoreoFatiga.Click += new System.EventHandler(this.cmdActivarMonitoreoFatiga_Click);
            // 
            // cmdDesactivarAntiRobo
            // 
            this.cmdDesactivarAntiRobo.Enabled = false;
            this.cmdDesactivarAntiRobo.Location = new System.Drawing.Point(146, 285);
            this.cmdDesactivarAntiRobo.Name = "cmdDesactivarAntiRobo";
            this.cmdDesactivarAntiRobo.Size = new System.Drawing.Size(142, 23);
            this.cmdDesactivarAntiRobo.TabIndex = 284;
            this.cmdDesactivarAntiRobo.Text = "Anti-Theft OFF";
            this.cmdDesactivarAntiRobo.UseVisualStyleBackColor = true;
            this.cmdDesactivarAntiRobo.Click += new System.EventHandler(this.cmdDesactivarAntiRobo_Click);
            // 
            // cmdActivarAntiRobo
            // 
            this.cmdActivarAntiRobo.Enabled = false;
            this.cmdActivarAntiRobo.Location = new System.Drawing.Point(2, 285);
            this.cmdActivarAntiRobo.Name = "cmdActivarAntiRobo";
            this.cmdActivarAntiRobo.Size = new System.Drawing.Size(142, 23);
            this.cmdActivarAntiRobo.TabIndex = 283;
            this.cmdActivarAntiRobo.Text = "Anti-Theft ON";
            this.cmdActivarAntiRobo.UseVisualStyleBackColor = true;
            this.cmdActivarAntiRobo.Click += new System.EventHandler(this.cmdActivarAntiRobo_Click);
            // 
            // txtSegundosSalida5
            // 
            this.txtSegundosSalida5.Location = new System.Drawing.Point(3, 198);
            this.txtSegundosSalida5.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.txtSegundosSalida5.Name = "txtSegundosSalida5";
            this.txtSegundosSalida5.Size = new System.Drawing.Size(35, 20);
            this.txtSegundosSalida5.TabIndex = 300;
            this.toolTip1.SetToolTip(this.txtSegundosSalida5, "Tiempo en segundos para desactivar automaticamente la Salida 5, 0 activacion perm" +
            "anente");
            // 
            // txtSegundosSalida4
            // 
            this.txtSegundosSalida4.Location = new System.Drawing.Point(3, 169);
            this.txtSegundosSalida4.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.txtSegundosSalida4.Name = "txtSegundosSalida4";
            this.txtSegundosSalida4.Size = new System.Drawing.Size(35, 20);
            this.txtSegundosSalida4.TabIndex = 299;
            this.toolTip1.SetToolTip(this.txtSegundosSalida4, "Tiempo en segundos para desactivar automaticamente la Salida 4, 0 activacion perm" +
            "anente");
            // 
            // txtSegundosSalida3
            // 
            this.txtSegundosSalida3.Location = new System.Drawing.Point(3, 140);
            this.txtSegundosSalida3.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.txtSegundosSalida3.Name = "txtSegundosSalida3";
            this.txtSegundosSalida3.Size = new System.Drawing.Size(35, 20);
            this.txtSegundosSalida3.TabIndex = 298;
            this.toolTip1.SetToolTip(this.txtSegundosSalida3, "Tiempo en segundos para desactivar automaticamente la Salida 3, 0 activacion perm" +
            "anente");
            // 
            // txtSegundosSalida2
            // 
            this.txtSegundosSalida2.Location = new System.Drawing.Point(3, 111);
            this.txtSegundosSalida2.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.txtSegundosSalida2.Name = "txtSegundosSalida2";
            this.txtSegundosSalida2.Size = new System.Drawing.Size(35, 20);
            this.txtSegundosSalida2.TabIndex = 297;
            this.toolTip1.SetToolTip(this.txtSegundosSalida2, "Tiempo en segundos para desactivar automaticamente la Salida 2, 0 activacion perm" +
            "anente");
            // 
            // cmdInput5OFF
            // 
            this.cmdInput5OFF.Location = new System.Drawing.Point(146, 197);
            this.cmdInput5OFF.Name = "cmdInput5OFF";
            this.cmdInput5OFF.Size = new System.Drawing.Size(142, 23);
            this.cmdInput5OFF.TabIndex = 295;
            this.cmdInput5OFF.Text = "Output 5 OFF";
            this.cmdInput5OFF.UseVisualStyleBackColor = true;
            this.cmdInput5OFF.Click += new System.EventHandler(this.cmdInput5OFF_Click);
            // 
            // cmdInput5ON
            // 
            this.cmdInput5ON.Location = new System.Drawing.Point(40, 197);
            this.cmdInput5ON.Name = "cmdInput5ON";
            this.cmdInput5ON.Size = new System.Drawing.Size(104, 23);
            this.cmdInput5ON.TabIndex = 294;
            this.cmdInput5ON.Text = "Output 5 ON";
            this.cmdInput5ON.UseVisualStyleBackColor = true;
            this.cmdInput5ON.Click += new System.EventHandler(this.cmdInput5ON_Click);
            // 
            // cmdInput4OFF
            // 
            this.cmdInput4OFF.Location = new System.Drawing.Point(146, 168);
            this.cmdInput4OFF.Name = "cmdInput4OFF";
            this.cmdInput4OFF.Size = new System.Drawing.Size(142, 23);
            this.cmdInput4OFF.TabIndex = 293;
            this.cmdInput4OFF.Text = "Output 4 OFF";
            this.cmdInput4OFF.UseVisualStyleBackColor = true;
            this.cmdInput4OFF.Click += new System.EventHandler(this.cmdInput4OFF_Click);
            // 
            // cmdInput4ON
            // 
            this.cmdInput4ON.Location = new System.Drawing.Point(40, 168);
            this.cmdInput4ON.Name = "cmdInput4ON";
            this.cmdInput4ON.Size = new System.Drawing.Size(104, 23);
            this.cmdInput4ON.TabIndex = 292;
            this.cmdInput4ON.Text = "Output 4 ON";
            this.cmdInput4ON.UseVisualStyleBackColor = true;
            this.cmdInput4ON.Click += new System.EventHandler(this.cmdInput4ON_Click);
            // 
            // label25
            // 
            this.label25.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label25.Location = new System.Drawing.Point(1, 479);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(310, 2);
            this.label25.TabIndex = 284;
        }
    }
}
