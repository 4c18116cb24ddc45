/*
 * Controls of frmConfiguracion.
 */
namespace SyraRen.NET
{
    partial class frmConfiguracion
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.grpIdentificador = new System.Windows.Forms.GroupBox();
            this.optVehicleID = new System.Windows.Forms.RadioButton();
            this.optNumeroEconomico = new System.Windows.Forms.RadioButton();
            this.grpIdioma = new System.Windows.Forms.GroupBox();
            this.optIngles = new System.Windows.Forms.RadioButton();
            this.optEspanol = new System.Windows.Forms.RadioButton();
            this.grpMapa = new System.Windows.Forms.GroupBox();
            this.optVistaDefault = new System.Windows.Forms.RadioButton();
            this.optVistaPersonalizada = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.comProveedorMapa = new System.Windows.Forms.ComboBox();
            this.cmdCambiarPassword = new System.Windows.Forms.Button();
            this.cmdCambiarPasswordComandos = new System.Windows.Forms.Button();
            this.grpVista = new System.Windows.Forms.GroupBox();
            this.chkMostrarPanelComandos = new System.Windows.Forms.CheckBox();
            this.chkVistaServicios = new System.Windows.Forms.CheckBox();
            this.chkColumnaGrupo = new System.Windows.Forms.CheckBox();
            this.chkColumnaBase = new System.Windows.Forms.CheckBox();
            this.chkColumnaCliente = new System.Windows.Forms.CheckBox();
            this.chkColumnaEstatus = new System.Windows.Forms.CheckBox();
            this.chkColumnaChofer = new System.Windows.Forms.CheckBox();
            this.chkMostrarEtiquetas = new System.Windows.Forms.CheckBox();
            this.chkMasInfoEtiquetasUnidades = new System.Windows.Forms.CheckBox();
            this.chkChoferEtiquetasUnidades = new System.Windows.Forms.CheckBox();
            this.chkUsarEtiquetasGrises = new System.Windows.Forms.CheckBox();
            this.chkIconosFlechas = new System.Windows.Forms.CheckBox();
            this.chkUsarAnimacion = new System.Windows.Forms.CheckBox();
            this.chkRellenoGeocercas = new System.Windows.Forms.CheckBox();
            this.chkMostrarAlertasMapa = new System.Windows.Forms.CheckBox();
            this.chkMostrarStreetView = new System.Windows.Forms.CheckBox();
            this.chkMostrarUnidadesRetrasadas = new System.Windows.Forms.CheckBox();
            this.chkMostrarUnidadesDentroZonaRiesgo = new System.Windows.Forms.CheckBox();
            this.chkMostrarUnidadesLlantas = new System.Windows.Forms.CheckBox();
            this.chkMostrarUnidadesAccidente = new System.Windows.Forms.CheckBox();
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.grpIdentificador.SuspendLayout();
            this.grpIdioma.SuspendLayout();
            this.grpMapa.SuspendLayout();
            this.grpVista.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpIdentificador
            // 
            this.grpIdentificador.Controls.Add(this.optVehicleID);
            this.grpIdentificador.Controls.Add(this.optNumeroEconomico);
            this.grpIdentificador.Location = new System.Drawing.Point(12, 12);
            this.grpIdentificador.Name = "grpIdentificador";
            this.grpIdentificador.Size = new System.Drawing.Size(260, 70);
            this.grpIdentificador.TabIndex = 0;
            this.grpIdentificador.TabStop = false;
            this.grpIdentificador.Text = "Identify units by";
            // 
            // optVehicleID
            // 
            this.optVehicleID.AutoSize = true;
            this.optVehicleID.Checked = true;
            this.optVehicleID.Location = new System.Drawing.Point(10, 20);
            this.optVehicleID.Name = "optVehicleID";
            this.optVehicleID.Size = new System.Drawing.Size(240, 17);
            this.optVehicleID.TabIndex = 1;
            this.optVehicleID.TabStop = true;
            this.optVehicleID.Text = "Unit ID";
            this.optVehicleID.UseVisualStyleBackColor = true;
            // 
            // optNumeroEconomico
            // 
            this.optNumeroEconomico.AutoSize = true;
            this.optNumeroEconomico.Location = new System.Drawing.Point(10, 43);
            this.optNumeroEconomico.Name = "optNumeroEconomico";
            this.optNumeroEconomico.Size = new System.Drawing.Size(240, 17);
            this.optNumeroEconomico.TabIndex = 2;
            this.optNumeroEconomico.Text = "Economic number";
            this.optNumeroEconomico.UseVisualStyleBackColor = true;
            // 
            // grpIdioma
            // 
            this.grpIdioma.Controls.Add(this.optIngles);
            this.grpIdioma.Controls.Add(this.optEspanol);
            this.grpIdioma.Location = new System.Drawing.Point(12, 88);
            this.grpIdioma.Name = "grpIdioma";
            this.grpIdioma.Size = new System.Drawing.Size(260, 70);
            this.grpIdioma.TabIndex = 3;
            this.grpIdioma.TabStop = false;
            this.grpIdioma.Text = "Language";
            // 
            // optIngles
            // 
            this.optIngles.AutoSize = true;
            this.optIngles.Checked = true;
            this.optIngles.Location = new System.Drawing.Point(10, 20);
            this.optIngles.Name = "optIngles";
            this.optIngles.Size = new System.Drawing.Size(240, 17);
            this.optIngles.TabIndex = 4;
            this.optIngles.TabStop = true;
            this.optIngles.Text = "English";
            this.optIngles.UseVisualStyleBackColor = true;
            // 
            // optEspanol
            // 
            this.optEspanol.AutoSize = true;
            this.optEspanol.Location = new System.Drawing.Point(10, 43);
            this.optEspanol.Name = "optEspanol";
            this.optEspanol.Size = new System.Drawing.Size(240, 17);
            this.optEspanol.TabIndex = 5;
            this.optEspanol.Text = "Español";
            this.optEspanol.UseVisualStyleBackColor = true;
            // 
            // grpMapa
            // 
            this.grpMapa.Controls.Add(this.optVistaDefault);
            this.grpMapa.Controls.Add(this.optVistaPersonalizada);
            this.grpMapa.Controls.Add(this.label1);
            this.grpMapa.Controls.Add(this.comProveedorMapa);
            this.grpMapa.Location = new System.Drawing.Point(12, 164);
            this.grpMapa.Name = "grpMapa";
            this.grpMapa.Size = new System.Drawing.Size(260, 110);
            this.grpMapa.TabIndex = 6;
            this.grpMapa.TabStop = false;
            this.grpMapa.Text = "Map";
            // 
            // optVistaDefault
            // 
            this.optVistaDefault.AutoSize = true;
            this.optVistaDefault.Checked = true;
            this.optVistaDefault.Location = new System.Drawing.Point(10, 20);
            this.optVistaDefault.Name = "optVistaDefault";
            this.optVistaDefault.Size = new System.Drawing.Size(240, 17);
            this.optVistaDefault.TabIndex = 7;
            this.optVistaDefault.TabStop = true;
            this.optVistaDefault.Text = "Default start view";
            this.optVistaDefault.UseVisualStyleBackColor = true;
            // 
            // optVistaPersonalizada
            // 
            this.optVistaPersonalizada.AutoSize = true;
            this.optVistaPersonalizada.Location = new System.Drawing.Point(10, 43);
            this.optVistaPersonalizada.Name = "optVistaPersonalizada";
            this.optVistaPersonalizada.Size = new System.Drawing.Size(240, 17);
            this.optVistaPersonalizada.TabIndex = 8;
            this.optVistaPersonalizada.Text = "Start at the current map position";
            this.optVistaPersonalizada.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 75);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "Base map:";
            // 
            // comProveedorMapa
            // 
            this.comProveedorMapa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comProveedorMapa.FormattingEnabled = true;
            this.comProveedorMapa.Items.AddRange(new object[] {
            "Google",
            "Leaflet"});
            this.comProveedorMapa.Location = new System.Drawing.Point(110, 72);
            this.comProveedorMapa.Name = "comProveedorMapa";
            this.comProveedorMapa.Size = new System.Drawing.Size(140, 21);
            this.comProveedorMapa.TabIndex = 10;
            // 
            // cmdCambiarPassword
            // 
            this.cmdCambiarPassword.Location = new System.Drawing.Point(12, 284);
            this.cmdCambiarPassword.Name = "cmdCambiarPassword";
            this.cmdCambiarPassword.Size = new System.Drawing.Size(260, 23);
            this.cmdCambiarPassword.TabIndex = 11;
            this.cmdCambiarPassword.Text = "Change password...";
            this.cmdCambiarPassword.UseVisualStyleBackColor = true;
            this.cmdCambiarPassword.Click += new System.EventHandler(this.cmdCambiarPassword_Click);
            // 
            // cmdCambiarPasswordComandos
            // 
            this.cmdCambiarPasswordComandos.Location = new System.Drawing.Point(12, 313);
            this.cmdCambiarPasswordComandos.Name = "cmdCambiarPasswordComandos";
            this.cmdCambiarPasswordComandos.Size = new System.Drawing.Size(260, 23);
            this.cmdCambiarPasswordComandos.TabIndex = 12;
            this.cmdCambiarPasswordComandos.Text = "Change command password...";
            this.cmdCambiarPasswordComandos.UseVisualStyleBackColor = true;
            this.cmdCambiarPasswordComandos.Click += new System.EventHandler(this.cmdCambiarPasswordComandos_Click);
            // 
            // grpVista
            // 
            this.grpVista.Controls.Add(this.chkMostrarPanelComandos);
            this.grpVista.Controls.Add(this.chkVistaServicios);
            this.grpVista.Controls.Add(this.chkColumnaGrupo);
            this.grpVista.Controls.Add(this.chkColumnaBase);
            this.grpVista.Controls.Add(this.chkColumnaCliente);
            this.grpVista.Controls.Add(this.chkColumnaEstatus);
            this.grpVista.Controls.Add(this.chkColumnaChofer);
            this.grpVista.Controls.Add(this.chkMostrarEtiquetas);
            this.grpVista.Controls.Add(this.chkMasInfoEtiquetasUnidades);
            this.grpVista.Controls.Add(this.chkChoferEtiquetasUnidades);
            this.grpVista.Controls.Add(this.chkUsarEtiquetasGrises);
            this.grpVista.Controls.Add(this.chkIconosFlechas);
            this.grpVista.Controls.Add(this.chkUsarAnimacion);
            this.grpVista.Controls.Add(this.chkRellenoGeocercas);
            this.grpVista.Controls.Add(this.chkMostrarAlertasMapa);
            this.grpVista.Controls.Add(this.chkMostrarStreetView);
            this.grpVista.Controls.Add(this.chkMostrarUnidadesRetrasadas);
            this.grpVista.Controls.Add(this.chkMostrarUnidadesDentroZonaRiesgo);
            this.grpVista.Controls.Add(this.chkMostrarUnidadesLlantas);
            this.grpVista.Controls.Add(this.chkMostrarUnidadesAccidente);
            this.grpVista.Location = new System.Drawing.Point(280, 12);
            this.grpVista.Name = "grpVista";
            this.grpVista.Size = new System.Drawing.Size(270, 450);
            this.grpVista.TabIndex = 13;
            this.grpVista.TabStop = false;
            this.grpVista.Text = "Display";
            // 
            // chkMostrarPanelComandos
            // 
            this.chkMostrarPanelComandos.AutoSize = true;
            this.chkMostrarPanelComandos.Location = new System.Drawing.Point(10, 20);
            this.chkMostrarPanelComandos.Name = "chkMostrarPanelComandos";
            this.chkMostrarPanelComandos.Size = new System.Drawing.Size(250, 17);
            this.chkMostrarPanelComandos.TabIndex = 14;
            this.chkMostrarPanelComandos.Text = "Show command panel";
            this.chkMostrarPanelComandos.UseVisualStyleBackColor = true;
            // 
            // chkVistaServicios
            // 
            this.chkVistaServicios.AutoSize = true;
            this.chkVistaServicios.Location = new System.Drawing.Point(10, 41);
            this.chkVistaServicios.Name = "chkVistaServicios";
            this.chkVistaServicios.Size = new System.Drawing.Size(250, 17);
            this.chkVistaServicios.TabIndex = 15;
            this.chkVistaServicios.Text = "Show service column";
            this.chkVistaServicios.UseVisualStyleBackColor = true;
            // 
            // chkColumnaGrupo
            // 
            this.chkColumnaGrupo.AutoSize = true;
            this.chkColumnaGrupo.Location = new System.Drawing.Point(10, 62);
            this.chkColumnaGrupo.Name = "chkColumnaGrupo";
            this.chkColumnaGrupo.Size = new System.Drawing.Size(250, 17);
            this.chkColumnaGrupo.TabIndex = 16;
            this.chkColumnaGrupo.Text = "Show group column";
            this.chkColumnaGrupo.UseVisualStyleBackColor = true;
            // 
            // chkColumnaBase
            // 
            this.chkColumnaBase.AutoSize = true;
            this.chkColumnaBase.Location = new System.Drawing.Point(10, 83);
            this.chkColumnaBase.Name = "chkColumnaBase";
            this.chkColumnaBase.Size = new System.Drawing.Size(250, 17);
            this.chkColumnaBase.TabIndex = 17;
            this.chkColumnaBase.Text = "Show base column";
            this.chkColumnaBase.UseVisualStyleBackColor = true;
            // 
            // chkColumnaCliente
            // 
            this.chkColumnaCliente.AutoSize = true;
            this.chkColumnaCliente.Location = new System.Drawing.Point(10, 104);
            this.chkColumnaCliente.Name = "chkColumnaCliente";
            this.chkColumnaCliente.Size = new System.Drawing.Size(250, 17);
            this.chkColumnaCliente.TabIndex = 18;
            this.chkColumnaCliente.Text = "Show client column";
            this.chkColumnaCliente.UseVisualStyleBackColor = true;
            // 
            // chkColumnaEstatus
            // 
            this.chkColumnaEstatus.AutoSize = true;
            this.chkColumnaEstatus.Location = new System.Drawing.Point(10, 125);
            this.chkColumnaEstatus.Name = "chkColumnaEstatus";
            this.chkColumnaEstatus.Size = new System.Drawing.Size(250, 17);
            this.chkColumnaEstatus.TabIndex = 19;
            this.chkColumnaEstatus.Text = "Show status column";
            this.chkColumnaEstatus.UseVisualStyleBackColor = true;
            // 
            // chkColumnaChofer
            // 
            this.chkColumnaChofer.AutoSize = true;
            this.chkColumnaChofer.Location = new System.Drawing.Point(10, 146);
            this.chkColumnaChofer.Name = "chkColumnaChofer";
            this.chkColumnaChofer.Size = new System.Drawing.Size(250, 17);
            this.chkColumnaChofer.TabIndex = 20;
            this.chkColumnaChofer.Text = "Show driver column";
            this.chkColumnaChofer.UseVisualStyleBackColor = true;
            // 
            // chkMostrarEtiquetas
            // 
            this.chkMostrarEtiquetas.AutoSize = true;
            this.chkMostrarEtiquetas.Location = new System.Drawing.Point(10, 167);
            this.chkMostrarEtiquetas.Name = "chkMostrarEtiquetas";
            this.chkMostrarEtiquetas.Size = new System.Drawing.Size(250, 17);
            this.chkMostrarEtiquetas.TabIndex = 21;
            this.chkMostrarEtiquetas.Text = "Show unit labels";
            this.chkMostrarEtiquetas.UseVisualStyleBackColor = true;
            // 
            // chkMasInfoEtiquetasUnidades
            // 
            this.chkMasInfoEtiquetasUnidades.AutoSize = true;
            this.chkMasInfoEtiquetasUnidades.Location = new System.Drawing.Point(10, 188);
            this.chkMasInfoEtiquetasUnidades.Name = "chkMasInfoEtiquetasUnidades";
            this.chkMasInfoEtiquetasUnidades.Size = new System.Drawing.Size(250, 17);
            this.chkMasInfoEtiquetasUnidades.TabIndex = 22;
            this.chkMasInfoEtiquetasUnidades.Text = "More information on unit labels";
            this.chkMasInfoEtiquetasUnidades.UseVisualStyleBackColor = true;
            // 
            // chkChoferEtiquetasUnidades
            // 
            this.chkChoferEtiquetasUnidades.AutoSize = true;
            this.chkChoferEtiquetasUnidades.Location = new System.Drawing.Point(10, 209);
            this.chkChoferEtiquetasUnidades.Name = "chkChoferEtiquetasUnidades";
            this.chkChoferEtiquetasUnidades.Size = new System.Drawing.Size(250, 17);
            this.chkChoferEtiquetasUnidades.TabIndex = 23;
            this.chkChoferEtiquetasUnidades.Text = "Show driver on unit labels";
            this.chkChoferEtiquetasUnidades.UseVisualStyleBackColor = true;
            // 
            // chkUsarEtiquetasGrises
            // 
            this.chkUsarEtiquetasGrises.AutoSize = true;
            this.chkUsarEtiquetasGrises.Location = new System.Drawing.Point(10, 230);
            this.chkUsarEtiquetasGrises.Name = "chkUsarEtiquetasGrises";
            this.chkUsarEtiquetasGrises.Size = new System.Drawing.Size(250, 17);
            this.chkUsarEtiquetasGrises.TabIndex = 24;
            this.chkUsarEtiquetasGrises.Text = "Grey unit labels";
            this.chkUsarEtiquetasGrises.UseVisualStyleBackColor = true;
            // 
            // chkIconosFlechas
            // 
            this.chkIconosFlechas.AutoSize = true;
            this.chkIconosFlechas.Location = new System.Drawing.Point(10, 251);
            this.chkIconosFlechas.Name = "chkIconosFlechas";
            this.chkIconosFlechas.Size = new System.Drawing.Size(250, 17);
            this.chkIconosFlechas.TabIndex = 25;
            this.chkIconosFlechas.Text = "Show units as arrows";
            this.chkIconosFlechas.UseVisualStyleBackColor = true;
            // 
            // chkUsarAnimacion
            // 
            this.chkUsarAnimacion.AutoSize = true;
            this.chkUsarAnimacion.Location = new System.Drawing.Point(10, 272);
            this.chkUsarAnimacion.Name = "chkUsarAnimacion";
            this.chkUsarAnimacion.Size = new System.Drawing.Size(250, 17);
            this.chkUsarAnimacion.TabIndex = 26;
            this.chkUsarAnimacion.Text = "Animate unit movement";
            this.chkUsarAnimacion.UseVisualStyleBackColor = true;
            // 
            // chkRellenoGeocercas
            // 
            this.chkRellenoGeocercas.AutoSize = true;
            this.chkRellenoGeocercas.Location = new System.Drawing.Point(10, 293);
            this.chkRellenoGeocercas.Name = "chkRellenoGeocercas";
            this.chkRellenoGeocercas.Size = new System.Drawing.Size(250, 17);
            this.chkRellenoGeocercas.TabIndex = 27;
            this.chkRellenoGeocercas.Text = "Fill geo-fences";
            this.chkRellenoGeocercas.UseVisualStyleBackColor = true;
            // 
            // chkMostrarAlertasMapa
            // 
            this.chkMostrarAlertasMapa.AutoSize = true;
            this.chkMostrarAlertasMapa.Location = new System.Drawing.Point(10, 314);
            this.chkMostrarAlertasMapa.Name = "chkMostrarAlertasMapa";
            this.chkMostrarAlertasMapa.Size = new System.Drawing.Size(250, 17);
            this.chkMostrarAlertasMapa.TabIndex = 28;
            this.chkMostrarAlertasMapa.Text = "Show alerts on the map";
            this.chkMostrarAlertasMapa.UseVisualStyleBackColor = true;
            // 
            // chkMostrarStreetView
            // 
            this.chkMostrarStreetView.AutoSize = true;
            this.chkMostrarStreetView.Location = new System.Drawing.Point(10, 335);
            this.chkMostrarStreetView.Name = "chkMostrarStreetView";
            this.chkMostrarStreetView.Size = new System.Drawing.Size(250, 17);
            this.chkMostrarStreetView.TabIndex = 29;
            this.chkMostrarStreetView.Text = "Street View in the map menu";
            this.chkMostrarStreetView.UseVisualStyleBackColor = true;
            // 
            // chkMostrarUnidadesRetrasadas
            // 
            this.chkMostrarUnidadesRetrasadas.AutoSize = true;
            this.chkMostrarUnidadesRetrasadas.Location = new System.Drawing.Point(10, 356);
            this.chkMostrarUnidadesRetrasadas.Name = "chkMostrarUnidadesRetrasadas";
            this.chkMostrarUnidadesRetrasadas.Size = new System.Drawing.Size(250, 17);
            this.chkMostrarUnidadesRetrasadas.TabIndex = 30;
            this.chkMostrarUnidadesRetrasadas.Text = "Alert panel: delayed units";
            this.chkMostrarUnidadesRetrasadas.UseVisualStyleBackColor = true;
            // 
            // chkMostrarUnidadesDentroZonaRiesgo
            // 
            this.chkMostrarUnidadesDentroZonaRiesgo.AutoSize = true;
            this.chkMostrarUnidadesDentroZonaRiesgo.Location = new System.Drawing.Point(10, 377);
            this.chkMostrarUnidadesDentroZonaRiesgo.Name = "chkMostrarUnidadesDentroZonaRiesgo";
            this.chkMostrarUnidadesDentroZonaRiesgo.Size = new System.Drawing.Size(250, 17);
            this.chkMostrarUnidadesDentroZonaRiesgo.TabIndex = 31;
            this.chkMostrarUnidadesDentroZonaRiesgo.Text = "Alert panel: units in risk zones";
            this.chkMostrarUnidadesDentroZonaRiesgo.UseVisualStyleBackColor = true;
            // 
            // chkMostrarUnidadesLlantas
            // 
            this.chkMostrarUnidadesLlantas.AutoSize = true;
            this.chkMostrarUnidadesLlantas.Location = new System.Drawing.Point(10, 398);
            this.chkMostrarUnidadesLlantas.Name = "chkMostrarUnidadesLlantas";
            this.chkMostrarUnidadesLlantas.Size = new System.Drawing.Size(250, 17);
            this.chkMostrarUnidadesLlantas.TabIndex = 32;
            this.chkMostrarUnidadesLlantas.Text = "Alert panel: tyre alerts";
            this.chkMostrarUnidadesLlantas.UseVisualStyleBackColor = true;
            // 
            // chkMostrarUnidadesAccidente
            // 
            this.chkMostrarUnidadesAccidente.AutoSize = true;
            this.chkMostrarUnidadesAccidente.Location = new System.Drawing.Point(10, 419);
            this.chkMostrarUnidadesAccidente.Name = "chkMostrarUnidadesAccidente";
            this.chkMostrarUnidadesAccidente.Size = new System.Drawing.Size(250, 17);
            this.chkMostrarUnidadesAccidente.TabIndex = 33;
            this.chkMostrarUnidadesAccidente.Text = "Alert panel: accidents";
            this.chkMostrarUnidadesAccidente.UseVisualStyleBackColor = true;
            // 
            // cmdOK
            // 
            this.cmdOK.Location = new System.Drawing.Point(394, 472);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(75, 23);
            this.cmdOK.TabIndex = 34;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(475, 472);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 23);
            this.cmdCancel.TabIndex = 35;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // frmConfiguracion
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(562, 507);
            this.Controls.Add(this.grpIdentificador);
            this.Controls.Add(this.grpIdioma);
            this.Controls.Add(this.grpMapa);
            this.Controls.Add(this.cmdCambiarPassword);
            this.Controls.Add(this.cmdCambiarPasswordComandos);
            this.Controls.Add(this.grpVista);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConfiguracion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Settings";
            this.Load += new System.EventHandler(this.frmConfiguracion_Load);
            this.grpIdentificador.ResumeLayout(false);
            this.grpIdentificador.PerformLayout();
            this.grpIdioma.ResumeLayout(false);
            this.grpIdioma.PerformLayout();
            this.grpMapa.ResumeLayout(false);
            this.grpMapa.PerformLayout();
            this.grpVista.ResumeLayout(false);
            this.grpVista.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox grpIdentificador;
        private System.Windows.Forms.RadioButton optVehicleID;
        private System.Windows.Forms.RadioButton optNumeroEconomico;
        private System.Windows.Forms.GroupBox grpIdioma;
        private System.Windows.Forms.RadioButton optIngles;
        private System.Windows.Forms.RadioButton optEspanol;
        private System.Windows.Forms.GroupBox grpMapa;
        private System.Windows.Forms.RadioButton optVistaDefault;
        private System.Windows.Forms.RadioButton optVistaPersonalizada;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comProveedorMapa;
        private System.Windows.Forms.Button cmdCambiarPassword;
        private System.Windows.Forms.Button cmdCambiarPasswordComandos;
        private System.Windows.Forms.GroupBox grpVista;
        private System.Windows.Forms.CheckBox chkMostrarPanelComandos;
        private System.Windows.Forms.CheckBox chkVistaServicios;
        private System.Windows.Forms.CheckBox chkColumnaGrupo;
        private System.Windows.Forms.CheckBox chkColumnaBase;
        private System.Windows.Forms.CheckBox chkColumnaCliente;
        private System.Windows.Forms.CheckBox chkColumnaEstatus;
        private System.Windows.Forms.CheckBox chkColumnaChofer;
        private System.Windows.Forms.CheckBox chkMostrarEtiquetas;
        private System.Windows.Forms.CheckBox chkMasInfoEtiquetasUnidades;
        private System.Windows.Forms.CheckBox chkChoferEtiquetasUnidades;
        private System.Windows.Forms.CheckBox chkUsarEtiquetasGrises;
        private System.Windows.Forms.CheckBox chkIconosFlechas;
        private System.Windows.Forms.CheckBox chkUsarAnimacion;
        private System.Windows.Forms.CheckBox chkRellenoGeocercas;
        private System.Windows.Forms.CheckBox chkMostrarAlertasMapa;
        private System.Windows.Forms.CheckBox chkMostrarStreetView;
        private System.Windows.Forms.CheckBox chkMostrarUnidadesRetrasadas;
        private System.Windows.Forms.CheckBox chkMostrarUnidadesDentroZonaRiesgo;
        private System.Windows.Forms.CheckBox chkMostrarUnidadesLlantas;
        private System.Windows.Forms.CheckBox chkMostrarUnidadesAccidente;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Button cmdCancel;
    }
}
