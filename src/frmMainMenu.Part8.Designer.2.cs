#pragma warning disable 8981
#nullable disable
namespace SyraRen.NET
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    
    
    public partial class frmMainMenu
    {
        private void InitializeComponentPart8()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmMainMenu));
            //
            //lblConsumoDia_Panel
            //
            this.lblConsumoDia_Panel.TextAlign = ContentAlignment.TopCenter;
            this.toolTip1.SetToolTip(this.lblConsumoDia_Panel, "Consumo de combustible del dia");
            //
            //picConsumoDia_Panel
            //
            this.picConsumoDia_Panel.Image = Properties.Resources.gas_station_outline_24x24;
            this.picConsumoDia_Panel.Location = new Point(-1, 1);
            this.picConsumoDia_Panel.Name = "picConsumoDia_Panel";
            this.picConsumoDia_Panel.Size = new Size(24, 24);
            this.picConsumoDia_Panel.TabIndex = 15;
            this.picConsumoDia_Panel.TabStop = false;
            this.toolTip1.SetToolTip(this.picConsumoDia_Panel, "Consumo de combustible del dia");
            //
            //panelOutput3_Panel
            //
            this.panelOutput3_Panel.BorderStyle = BorderStyle.FixedSingle;
            this.panelOutput3_Panel.Controls.Add(this.picOutput3_Panel);
            this.panelOutput3_Panel.Controls.Add(this.lblOutput3_Panel);
            this.panelOutput3_Panel.ForeColor = SystemColors.ControlText;
            this.panelOutput3_Panel.Location = new Point(666, 135);
            this.panelOutput3_Panel.Name = "panelOutput3_Panel";
            this.panelOutput3_Panel.Size = new Size(122, 28);
            this.panelOutput3_Panel.TabIndex = 399;
            this.toolTip1.SetToolTip(this.panelOutput3_Panel, "Tiempo de conduccion");
            //
            //picOutput3_Panel
            //
            this.picOutput3_Panel.Image = Properties.Resources.electric_switch_24x24;
            this.picOutput3_Panel.Location = new Point(-1, 1);
            this.picOutput3_Panel.Name = "picOutput3_Panel";
            this.picOutput3_Panel.Size = new Size(24, 24);
            this.picOutput3_Panel.TabIndex = 26;
            this.picOutput3_Panel.TabStop = false;
            this.toolTip1.SetToolTip(this.picOutput3_Panel, "Salida 3");
            //
            //lblOutput3_Panel
            //
            this.lblOutput3_Panel.AutoSize = true;
            this.lblOutput3_Panel.Location = new Point(27, 7);
            this.lblOutput3_Panel.Name = "lblOutput3_Panel";
            this.lblOutput3_Panel.Size = new Size(45, 13);
            this.lblOutput3_Panel.TabIndex = 27;
            this.lblOutput3_Panel.Text = "Salida 3";
            this.toolTip1.SetToolTip(this.lblOutput3_Panel, "Salida 3");
            //
            //panelOutput2_Panel
            //
            this.panelOutput2_Panel.BorderStyle = BorderStyle.FixedSingle;
            this.panelOutput2_Panel.Controls.Add(this.picOutput2_Panel);
            this.panelOutput2_Panel.Controls.Add(this.lblOutput2_Panel);
            this.panelOutput2_Panel.ForeColor = SystemColors.ControlText;
            this.panelOutput2_Panel.Location = new Point(666, 108);
            this.panelOutput2_Panel.Name = "panelOutput2_Panel";
            this.panelOutput2_Panel.Size = new Size(122, 28);
            this.panelOutput2_Panel.TabIndex = 398;
            this.toolTip1.SetToolTip(this.panelOutput2_Panel, "Tiempo de conduccion");
            //
            //picOutput2_Panel
            //
            this.picOutput2_Panel.Image = Properties.Resources.electric_switch_24x24;
            this.picOutput2_Panel.Location = new Point(-1, 1);
            this.picOutput2_Panel.Name = "picOutput2_Panel";
            this.picOutput2_Panel.Size = new Size(24, 24);
            this.picOutput2_Panel.TabIndex = 24;
            this.picOutput2_Panel.TabStop = false;
            this.toolTip1.SetToolTip(this.picOutput2_Panel, "Salida 2");
            //
            //lblOutput2_Panel
            //
            this.lblOutput2_Panel.AutoSize = true;
            this.lblOutput2_Panel.Location = new Point(27, 7);
            this.lblOutput2_Panel.Name = "lblOutput2_Panel";
            this.lblOutput2_Panel.Size = new Size(45, 13);
            this.lblOutput2_Panel.TabIndex = 25;
            this.lblOutput2_Panel.Text = "Salida 2";
            this.toolTip1.SetToolTip(this.lblOutput2_Panel, "Salida 2");
            //
            //panelApagadoAutomatico_Panel
            //
            this.panelApagadoAutomatico_Panel.BorderStyle = BorderStyle.FixedSingle;
            this.panelApagadoAutomatico_Panel.Controls.Add(this.picApagadoAutomatico_Panel);
            this.panelApagadoAutomatico_Panel.Controls.Add(this.lblApagadoAutomatico_Panel);
            this.panelApagadoAutomatico_Panel.Location = new Point(666, 27);
            this.panelApagadoAutomatico_Panel.Name = "panelApagadoAutomatico_Panel";
            this.panelApagadoAutomatico_Panel.Size = new Size(122, 28);
            this.panelApagadoAutomatico_Panel.TabIndex = 397;
            this.toolTip1.SetToolTip(this.panelApagadoAutomatico_Panel, "Monitoreando Fatiga");
            //
            //picApagadoAutomatico_Panel
            //
            this.picApagadoAutomatico_Panel.Image = Properties.Resources.engine_off_outline_24x24;
            this.picApagadoAutomatico_Panel.Location = new Point(-1, 1);
            this.picApagadoAutomatico_Panel.Name = "picApagadoAutomatico_Panel";
            this.picApagadoAutomatico_Panel.Size = new Size(24, 24);
            this.picApagadoAutomatico_Panel.TabIndex = 41;
            this.picApagadoAutomatico_Panel.TabStop = false;
            this.toolTip1.SetToolTip(this.picApagadoAutomatico_Panel, "Auto Apagado");
            //
            //lblApagadoAutomatico_Panel
            //
            this.lblApagadoAutomatico_Panel.AutoSize = true;
            this.lblApagadoAutomatico_Panel.Location = new Point(27, 7);
            this.lblApagadoAutomatico_Panel.Name = "lblApagadoAutomatico_Panel";
            this.lblApagadoAutomatico_Panel.Size = new Size(75, 13);
            this.lblApagadoAutomatico_Panel.TabIndex = 42;
            this.lblApagadoAutomatico_Panel.Text = "Auto Apagado";
            this.toolTip1.SetToolTip(this.lblApagadoAutomatico_Panel, "Apagado Automatico Activo/Desactivo");
            //
            //panelTiempoConduccion_Panel
            //
            this.panelTiempoConduccion_Panel.BorderStyle = BorderStyle.FixedSingle;
            this.panelTiempoConduccion_Panel.Controls.Add(this.pictureBox34);
            this.panelTiempoConduccion_Panel.Controls.Add(this.lblTiempoConduccion_Panel);
            this.panelTiempoConduccion_Panel.ForeColor = SystemColors.ControlText;
            this.panelTiempoConduccion_Panel.Location = new Point(666, 81);
            this.panelTiempoConduccion_Panel.Name = "panelTiempoConduccion_Panel";
            this.panelTiempoConduccion_Panel.Size = new Size(122, 28);
            this.panelTiempoConduccion_Panel.TabIndex = 396;
            this.toolTip1.SetToolTip(this.panelTiempoConduccion_Panel, "Tiempo de conduccion");
            //
            //pictureBox34
            //
            this.pictureBox34.Image = Properties.Resources.gauge_24x24;
            this.pictureBox34.Location = new Point(-1, 1);
            this.pictureBox34.Name = "pictureBox34";
            this.pictureBox34.Size = new Size(24, 24);
            this.pictureBox34.TabIndex = 41;
            this.pictureBox34.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox34, "Tiempo de conduccion");
            //
            //lblTiempoConduccion_Panel
            //
            this.lblTiempoConduccion_Panel.AutoSize = true;
            this.lblTiempoConduccion_Panel.Location = new Point(27, 7);
            this.lblTiempoConduccion_Panel.Name = "lblTiempoConduccion_Panel";
            this.lblTiempoConduccion_Panel.Size = new Size(27, 13);
            this.lblTiempoConduccion_Panel.TabIndex = 42;
            this.lblTiempoConduccion_Panel.Text = "N/A";
            this.toolTip1.SetToolTip(this.lblTiempoConduccion_Panel, "Tiempo de conduccion");
            //
            //panelPresionBajaLlantas_Panel
            //
            this.panelPresionBajaLlantas_Panel.BorderStyle = BorderStyle.FixedSingle;
            this.panelPresionBajaLlantas_Panel.Controls.Add(this.picPresionBajaLlantas_Panel);
            this.panelPresionBajaLlantas_Panel.Controls.Add(this.lblPresionBajaLlantas_Panel);
            this.panelPresionBajaLlantas_Panel.Location = new Point(666, 54);
            this.panelPresionBajaLlantas_Panel.Name = "panelPresionBajaLlantas_Panel";
            this.panelPresionBajaLlantas_Panel.Size = new Size(122, 28);
            this.panelPresionBajaLlantas_Panel.TabIndex = 395;
            this.toolTip1.SetToolTip(this.panelPresionBajaLlantas_Panel, "Monitoreando Fatiga");
            //
            //picPresionBajaLlantas_Panel
            //
            this.picPresionBajaLlantas_Panel.Image = Properties.Resources.car_tire_alert_24x24;
            this.picPresionBajaLlantas_Panel.Location = new Point(-1, 1);
            this.picPresionBajaLlantas_Panel.Name = "picPresionBajaLlantas_Panel";
            this.picPresionBajaLlantas_Panel.Size = new Size(24, 24);
            this.picPresionBajaLlantas_Panel.TabIndex = 41;
            this.picPresionBajaLlantas_Panel.TabStop = false;
            this.toolTip1.SetToolTip(this.picPresionBajaLlantas_Panel, "Presion de llantas");
            //
            //lblPresionBajaLlantas_Panel
            //
            this.lblPresionBajaLlantas_Panel.AutoSize = true;
            this.lblPresionBajaLlantas_Panel.Location = new Point(27, 7);
            this.lblPresionBajaLlantas_Panel.Name = "lblPresionBajaLlantas_Panel";
            this.lblPresionBajaLlantas_Panel.Size = new Size(75, 13);
            this.lblPresionBajaLlantas_Panel.TabIndex = 42;
            this.lblPresionBajaLlantas_Panel.Text = "Presion llantas";
            this.toolTip1.SetToolTip(this.lblPresionBajaLlantas_Panel, "Presion de llantas baja");
            //
            //panelMonitoreoFatiga_Panel
            //
            this.panelMonitoreoFatiga_Panel.BorderStyle = BorderStyle.FixedSingle;
            this.panelMonitoreoFatiga_Panel.Controls.Add(this.picMonitoreoFatiga_Panel);
            this.panelMonitoreoFatiga_Panel.Controls.Add(this.lblMonitoreoFatiga_Panel);
            this.panelMonitoreoFatiga_Panel.Location = new Point(666, 0);
            this.panelMonitoreoFatiga_Panel.Name = "panelMonitoreoFatiga_Panel";
            this.panelMonitoreoFatiga_Panel.Size = new Size(122, 28);
            this.panelMonitoreoFatiga_Panel.TabIndex = 394;
            this.toolTip1.SetToolTip(this.panelMonitoreoFatiga_Panel, "Monitoreando Fatiga");
            //
            //picMonitoreoFatiga_Panel
            //
            this.picMonitoreoFatiga_Panel.Image = Properties.Resources.chat_sleep;
            this.picMonitoreoFatiga_Panel.Location = new Point(-1, 1);
            this.picMonitoreoFatiga_Panel.Name = "picMonitoreoFatiga_Panel";
            this.picMonitoreoFatiga_Panel.Size = new Size(24, 24);
            this.picMonitoreoFatiga_Panel.TabIndex = 41;
            this.picMonitoreoFatiga_Panel.TabStop = false;
            this.toolTip1.SetToolTip(this.picMonitoreoFatiga_Panel, "Monitoreando Fatiga");
            //
            //lblMonitoreoFatiga_Panel
            //
            this.lblMonitoreoFatiga_Panel.AutoSize = true;
            this.lblMonitoreoFatiga_Panel.Location = new Point(27, 7);
            this.lblMonitoreoFatiga_Panel.Name = "lblMonitoreoFatiga_Panel";
            this.lblMonitoreoFatiga_Panel.Size = new Size(86, 13);
            this.lblMonitoreoFatiga_Panel.TabIndex = 42;
            this.lblMonitoreoFatiga_Panel.Text = "Monitoreo Fatiga";
            this.toolTip1.SetToolTip(this.lblMonitoreoFatiga_Panel, "Monitoreando Fatiga");
            //
            //panelEstatusViaje_Panel
            //
            this.panelEstatusViaje_Panel.BorderStyle = BorderStyle.FixedSingle;
            this.panelEstatusViaje_Panel.Controls.Add(this.pictureBox17);
            this.panelEstatusViaje_Panel.Controls.Add(this.lblEstatusViaje_Panel);
            this.panelEstatusViaje_Panel.Location = new Point(545, 135);
            this.panelEstatusViaje_Panel.Name = "panelEstatusViaje_Panel";
            this.panelEstatusViaje_Panel.Size = new Size(122, 28);
            this.panelEstatusViaje_Panel.TabIndex = 393;
            //
            //pictureBox17
            //
            this.pictureBox17.Image = Properties.Resources.map_marker_path_24x24;
            this.pictureBox17.Location = new Point(-1, 1);
            this.pictureBox17.Name = "pictureBox17";
            this.pictureBox17.Size = new Size(24, 24);
            this.pictureBox17.TabIndex = 43;
            this.pictureBox17.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox17, "Estatus");
            //
            //lblEstatusViaje_Panel
            //
            this.lblEstatusViaje_Panel.AutoSize = true;
            this.lblEstatusViaje_Panel.ForeColor = SystemColors.ControlText;
            this.lblEstatusViaje_Panel.Location = new Point(28, 7);
            this.lblEstatusViaje_Panel.Name = "lblEstatusViaje_Panel";
            this.lblEstatusViaje_Panel.Size = new Size(83, 13);
            this.lblEstatusViaje_Panel.TabIndex = 44;
            this.lblEstatusViaje_Panel.Text = "Estatus de Viaje";
            this.toolTip1.SetToolTip(this.lblEstatusViaje_Panel, "Estatus");
            //
            //panelMensaje_Panel
            //
            this.panelMensaje_Panel.BorderStyle = BorderStyle.FixedSingle;
            this.panelMensaje_Panel.Controls.Add(this.pictureBox25);
            this.panelMensaje_Panel.Controls.Add(this.lblMensaje_Panel);
            this.panelMensaje_Panel.Location = new Point(545, 0);
            this.panelMensaje_Panel.Name = "panelMensaje_Panel";
            this.panelMensaje_Panel.Size = new Size(122, 28);
            this.panelMensaje_Panel.TabIndex = 384;
            this.toolTip1.SetToolTip(this.panelMensaje_Panel, "Mensaje");
            //
            //pictureBox25
            //
            this.pictureBox25.Image = Properties.Resources.message_outline_24x24;
            this.pictureBox25.Location = new Point(-1, 1);
            this.pictureBox25.Name = "pictureBox25";
            this.pictureBox25.Size = new Size(24, 24);
            this.pictureBox25.TabIndex = 41;
            this.pictureBox25.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox25, "Mensaje");
            //
            //lblMensaje_Panel
            //
            this.lblMensaje_Panel.AutoSize = true;
            this.lblMensaje_Panel.ForeColor = Color.Gray;
            this.lblMensaje_Panel.Location = new Point(29, 7);
            this.lblMensaje_Panel.Name = "lblMensaje_Panel";
            this.lblMensaje_Panel.Size = new Size(56, 13);
            this.lblMensaje_Panel.TabIndex = 42;
            this.lblMensaje_Panel.Text = "Message!!";
            this.toolTip1.SetToolTip(this.lblMensaje_Panel, "Mensaje");
            //
            //panel16
            //
            this.panel16.BorderStyle = BorderStyle.FixedSingle;
            this.panel16.Controls.Add(this.pictureBox9);
            this.panel16.Controls.Add(this.lblAltitud_Panel);
            this.panel16.Location = new Point(545, 54);
            this.panel16.Name = "panel16";
            this.panel16.Size = new Size(122, 28);
            this.panel16.TabIndex = 373;
            this.toolTip1.SetToolTip(this.panel16, "Altitud");
            //
            //pictureBox9
            //
            this.pictureBox9.Image = Properties.Resources.image_filter_hdr_24x24;
            this.pictureBox9.Location = new Point(-1, 1);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new Size(24, 24);
            this.pictureBox9.TabIndex = 19;
            this.pictureBox9.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox9, "Altitud");
            //
            //lblAltitud_Panel
            //
            this.lblAltitud_Panel.AutoSize = true;
            this.lblAltitud_Panel.Location = new Point(29, 7);
            this.lblAltitud_Panel.Name = "lblAltitud_Panel";
            this.lblAltitud_Panel.Size = new Size(32, 13);
            this.lblAltitud_Panel.TabIndex = 20;
            this.lblAltitud_Panel.Text = "0 mts";
            this.toolTip1.SetToolTip(this.lblAltitud_Panel, "Altitud");
            //
            //panel15
            //
            this.panel15.BorderStyle = BorderStyle.FixedSingle;
            this.panel15.Controls.Add(this.picGSM_Panel);
            this.panel15.Controls.Add(this.lblGSM_Panel);
            this.panel15.Location = new Point(545, 108);
            this.panel15.Name = "panel15";
            this.panel15.Size = new Size(122, 28);
            this.panel15.TabIndex = 372;
            this.toolTip1.SetToolTip(this.panel15, "Señal de la red celular");
            //
            //picGSM_Panel
            //
            this.picGSM_Panel.Image = Properties.Resources.signal_cellular_outline_24x24;
            this.picGSM_Panel.Location = new Point(-1, 1);
            this.picGSM_Panel.Name = "picGSM_Panel";
            this.picGSM_Panel.Size = new Size(24, 24);
            this.picGSM_Panel.TabIndex = 41;
            this.picGSM_Panel.TabStop = false;
            this.toolTip1.SetToolTip(this.picGSM_Panel, "Señal de la red celular");
            //
            //lblGSM_Panel
            //
            this.lblGSM_Panel.AutoSize = true;
            this.lblGSM_Panel.ForeColor = Color.Gray;
            this.lblGSM_Panel.Location = new Point(29, 7);
            this.lblGSM_Panel.Name = "lblGSM_Panel";
            this.lblGSM_Panel.Size = new Size(27, 13);
            this.lblGSM_Panel.TabIndex = 42;
            this.lblGSM_Panel.Text = "N/A";
            this.toolTip1.SetToolTip(this.lblGSM_Panel, "Señal de la red celular");
            //
            //panel14
            //
            this.panel14.BorderStyle = BorderStyle.FixedSingle;
            this.panel14.Controls.Add(this.pictureBox10);
            this.panel14.Controls.Add(this.lblGPS_Panel);
            this.panel14.Location = new Point(545, 81);
            this.panel14.Name = "panel14";
            this.panel14.Size = new Size(122, 28);
            this.panel14.TabIndex = 371;
            this.toolTip1.SetToolTip(this.panel14, "Cantidad de satelites");
            //
            //pictureBox10
            //
            this.pictureBox10.Image = Properties.Resources.satellite_variant_24x24;
            this.pictureBox10.Location = new Point(-1, 1);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new Size(24, 24);
            this.pictureBox10.TabIndex = 39;
            this.pictureBox10.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox10, "Cantidad de satelites");
            //
            //lblGPS_Panel
            //
            this.lblGPS_Panel.ForeColor = Color.Gray;
            this.lblGPS_Panel.Location = new Point(29, 1);
            this.lblGPS_Panel.Name = "lblGPS_Panel";
            this.lblGPS_Panel.Size = new Size(79, 26);
            this.lblGPS_Panel.TabIndex = 40;
            this.lblGPS_Panel.Text = "N/A";
            this.lblGPS_Panel.TextAlign = ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.lblGPS_Panel, "Cantidad de satelites");
            //
            //panel13
            //
            this.panel13.BorderStyle = BorderStyle.FixedSingle;
            this.panel13.Controls.Add(this.picHeading_Panel);
            this.panel13.Controls.Add(this.lblHeading_Panel);
            this.panel13.Location = new Point(545, 27);
            this.panel13.Name = "panel13";
            this.panel13.Size = new Size(122, 28);
            this.panel13.TabIndex = 370;
            this.toolTip1.SetToolTip(this.panel13, "Orientacion");
            //
            //picHeading_Panel
            //
            this.picHeading_Panel.Image = ((Image)(resources.GetObject("picHeading_Panel.Image")));
            this.picHeading_Panel.Location = new Point(-1, 1);
            this.picHeading_Panel.Name = "picHeading_Panel";
            this.picHeading_Panel.Size = new Size(24, 24);
            this.picHeading_Panel.SizeMode = PictureBoxSizeMode.CenterImage;
            this.picHeading_Panel.TabIndex = 318;
            this.picHeading_Panel.TabStop = false;
            this.toolTip1.SetToolTip(this.picHeading_Panel, "Orientacion");
            //
            //lblHeading_Panel
            //
            this.lblHeading_Panel.AutoSize = true;
            this.lblHeading_Panel.Location = new Point(29, 7);
            this.lblHeading_Panel.Name = "lblHeading_Panel";
            this.lblHeading_Panel.Size = new Size(27, 13);
            this.lblHeading_Panel.TabIndex = 46;
            this.lblHeading_Panel.Text = "N/A";
            this.toolTip1.SetToolTip(this.lblHeading_Panel, "Orientacion");
            //
            //panelDentroGeocerca_Panel
            //
            this.panelDentroGeocerca_Panel.BorderStyle = BorderStyle.FixedSingle;
            this.panelDentroGeocerca_Panel.Controls.Add(this.cmdDentroGeocercas_Panel);
            this.panelDentroGeocerca_Panel.Controls.Add(this.pictureBox30);
            this.panelDentroGeocerca_Panel.Location = new Point(0, 135);
            this.panelDentroGeocerca_Panel.Name = "panelDentroGeocerca_Panel";
            this.panelDentroGeocerca_Panel.Size = new Size(190, 28);
            this.panelDentroGeocerca_Panel.TabIndex = 385;
            this.toolTip1.SetToolTip(this.panelDentroGeocerca_Panel, "Geocercas");
            //
            //cmdDentroGeocercas_Panel
            //
            this.cmdDentroGeocercas_Panel.BackColor = Color.Transparent;
            this.cmdDentroGeocercas_Panel.ForeColor = Color.SteelBlue;
            this.cmdDentroGeocercas_Panel.LinkBehavior = LinkBehavior.HoverUnderline;
            this.cmdDentroGeocercas_Panel.LinkColor = Color.SteelBlue;
            this.cmdDentroGeocercas_Panel.Location = new Point(30, 0);
            this.cmdDentroGeocercas_Panel.Name = "cmdDentroGeocercas_Panel";
            this.cmdDentroGeocercas_Panel.Size = new Size(159, 26);
            this.cmdDentroGeocercas_Panel.TabIndex = 309;
            this.cmdDentroGeocercas_Panel.TextAlign = ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.cmdDentroGeocercas_Panel, "Geocercas");
            this.cmdDentroGeocercas_Panel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.cmdDentroGeocercas_Panel_LinkClicked);
            //
            //pictureBox30
            //
            this.pictureBox30.Image = Properties.Resources.baseline_rounded_corner_black_24dp;
            this.pictureBox30.Location = new Point(-1, 1);
            this.pictureBox30.Name = "pictureBox30";
            this.pictureBox30.Size = new Size(24, 24);
            this.pictureBox30.TabIndex = 44;
            this.pictureBox30.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox30, "Geocercas");
            //
            //panelOverSpeed_Panel
            //
            this.panelOverSpeed_Panel.BorderStyle = BorderStyle.FixedSingle;
            this.panelOverSpeed_Panel.Controls.Add(this.pictureBox24);
            this.panelOverSpeed_Panel.Controls.Add(this.lblOverSpeed_Panel);
            this.panelOverSpeed_Panel.Location = new Point(304, 81);
            this.panelOverSpeed_Panel.Name = "panelOverSpeed_Panel";
            this.panelOverSpeed_Panel.Size = new Size(118, 28);
            this.panelOverSpeed_Panel.TabIndex = 383;
            this.toolTip1.SetToolTip(this.panelOverSpeed_Panel, "Exceso de velocidad");
            //
            //pictureBox24
            //
            this.pictureBox24.Image = Properties.Resources.truck_fast_outline_24x24;
            this.pictureBox24.Location = new Point(-1, 1);
            this.pictureBox24.Name = "pictureBox24";
            this.pictureBox24.Size = new Size(24, 24);
            this.pictureBox24.TabIndex = 41;
            this.pictureBox24.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox24, "Exceso de velocidad");
            //
            //lblOverSpeed_Panel
            //
            this.lblOverSpeed_Panel.AutoSize = true;
            this.lblOverSpeed_Panel.ForeColor = Color.Gray;
            this.lblOverSpeed_Panel.Location = new Point(30, 7);
            this.lblOverSpeed_Panel.Name = "lblOverSpeed_Panel";
            this.lblOverSpeed_Panel.Size = new Size(64, 13);
            this.lblOverSpeed_Panel.TabIndex = 42;
            this.lblOverSpeed_Panel.Text = "Over Speed";
            this.toolTip1.SetToolTip(this.lblOverSpeed_Panel, "Exceso de velocidad");
            //
            //panelDentroGeoCercaRiesgoAlto_Panel
            //
            this.panelDentroGeoCercaRiesgoAlto_Panel.BorderStyle = BorderStyle.FixedSingle;
            this.panelDentroGeoCercaRiesgoAlto_Panel.Controls.Add(this.picDentroGeoCercaRiesgoAlto_Panel);
            this.panelDentroGeoCercaRiesgoAlto_Panel.Controls.Add(this.lblDentroGeoCercaRiesgoAlto_Panel);
            this.panelDentroGeoCercaRiesgoAlto_Panel.Location = new Point(421, 135);
            this.panelDentroGeoCercaRiesgoAlto_Panel.Name = "panelDentroGeoCercaRiesgoAlto_Panel";
            this.panelDentroGeoCercaRiesgoAlto_Panel.Size = new Size(125, 28);
            this.panelDentroGeoCercaRiesgoAlto_Panel.TabIndex = 382;
            this.toolTip1.SetToolTip(this.panelDentroGeoCercaRiesgoAlto_Panel, "Zona segura o de riesgo");
            //
            //picDentroGeoCercaRiesgoAlto_Panel
            //
            this.picDentroGeoCercaRiesgoAlto_Panel.Image = Properties.Resources.map_marker_check_outline_24x24;
            this.picDentroGeoCercaRiesgoAlto_Panel.Location = new Point(-1, 1);
            this.picDentroGeoCercaRiesgoAlto_Panel.Name = "picDentroGeoCercaRiesgoAlto_Panel";
            this.picDentroGeoCercaRiesgoAlto_Panel.Size = new Size(24, 24);
            this.picDentroGeoCercaRiesgoAlto_Panel.TabIndex = 41;
            this.picDentroGeoCercaRiesgoAlto_Panel.TabStop = false;
            this.toolTip1.SetToolTip(this.picDentroGeoCercaRiesgoAlto_Panel, "Zona segura o de riesgo");
            //
            //lblDentroGeoCercaRiesgoAlto_Panel
            //
            this.lblDentroGeoCercaRiesgoAlto_Panel.AutoSize = true;
            this.lblDentroGeoCercaRiesgoAlto_Panel.ForeColor = Color.Gray;
            this.lblDentroGeoCercaRiesgoAlto_Panel.Location = new Point(30, 7);
            this.lblDentroGeoCercaRiesgoAlto_Panel.Name = "lblDentroGeoCercaRiesgoAlto_Panel";
            this.lblDentroGeoCercaRiesgoAlto_Panel.Size = new Size(32, 13);
            this.lblDentroGeoCercaRiesgoAlto_Panel.TabIndex = 42;
            this.lblDentroGeoCercaRiesgoAlto_Panel.Text = "Zona";
            this.toolTip1.SetToolTip(this.lblDentroGeoCercaRiesgoAlto_Panel, "Zona segura o de riesgo");
            //
            //panelAntiRobo_Panel
            //
            this.panelAntiRobo_Panel.BorderStyle = BorderStyle.FixedSingle;
            this.panelAntiRobo_Panel.Controls.Add(this.lblLEDIgnicionHabilitada);
            this.panelAntiRobo_Panel.Controls.Add(this.pictureBox23);
            this.panelAntiRobo_Panel.Controls.Add(this.lblAntiRobo_Panel);
            this.panelAntiRobo_Panel.Location = new Point(421, 108);
            this.panelAntiRobo_Panel.Name = "panelAntiRobo_Panel";
            this.panelAntiRobo_Panel.Size = new Size(125, 28);
            this.panelAntiRobo_Panel.TabIndex = 381;
            this.toolTip1.SetToolTip(this.panelAntiRobo_Panel, "Anti-Robo");
            //
            //lblLEDIgnicionHabilitada
            //
            this.lblLEDIgnicionHabilitada.BackColor = Color.FromArgb(192, 0, 0);
            this.lblLEDIgnicionHabilitada.Location = new Point(112, 1);
            this.lblLEDIgnicionHabilitada.Name = "lblLEDIgnicionHabilitada";
            this.lblLEDIgnicionHabilitada.Size = new Size(10, 10);
            this.lblLEDIgnicionHabilitada.TabIndex = 43;
            this.lblLEDIgnicionHabilitada.Visible = false;
            //
            //pictureBox23
            //
            this.pictureBox23.Image = Properties.Resources.shield_lock_24x24;
            this.pictureBox23.Location = new Point(-1, 1);
            this.pictureBox23.Name = "pictureBox23";
            this.pictureBox23.Size = new Size(24, 24);
            this.pictureBox23.TabIndex = 41;
            this.pictureBox23.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox23, "Anti-Robo");
            //
            //lblAntiRobo_Panel
            //
            this.lblAntiRobo_Panel.AutoSize = true;
            this.lblAntiRobo_Panel.ForeColor = Color.Gray;
            this.lblAntiRobo_Panel.Location = new Point(30, 7);
            this.lblAntiRobo_Panel.Name = "lblAntiRobo_Panel";
            this.lblAntiRobo_Panel.Size = new Size(76, 13);
            this.lblAntiRobo_Panel.TabIndex = 42;
            this.lblAntiRobo_Panel.Text = "Anti-Theft OFF";
            this.toolTip1.SetToolTip(this.lblAntiRobo_Panel, "Anti-Robo");
            //
            //panelEstatusUnidad_Panel
            //
            this.panelEstatusUnidad_Panel.BorderStyle = BorderStyle.FixedSingle;
            this.panelEstatusUnidad_Panel.Controls.Add(this.lblEstatusUnidad_Panel);
            this.panelEstatusUnidad_Panel.Controls.Add(this.pictureBox22);
            this.panelEstatusUnidad_Panel.Controls.Add(this.lblEstatusUnidadUPS_Panel);
            this.panelEstatusUnidad_Panel.Location = new Point(421, 81);
            this.panelEstatusUnidad_Panel.Name = "panelEstatusUnidad_Panel";
            this.panelEstatusUnidad_Panel.Size = new Size(125, 28);
            this.panelEstatusUnidad_Panel.TabIndex = 380;
            this.toolTip1.SetToolTip(this.panelEstatusUnidad_Panel, "Estatus");
            //
            //lblEstatusUnidad_Panel
            //
            this.lblEstatusUnidad_Panel.AutoSize = true;
            this.lblEstatusUnidad_Panel.ForeColor = Color.Gray;
            this.lblEstatusUnidad_Panel.Location = new Point(30, 7);
            this.lblEstatusUnidad_Panel.Name = "lblEstatusUnidad_Panel";
            this.lblEstatusUnidad_Panel.Size = new Size(42, 13);
            this.lblEstatusUnidad_Panel.TabIndex = 43;
            this.lblEstatusUnidad_Panel.Text = "Estatus";
            this.toolTip1.SetToolTip(this.lblEstatusUnidad_Panel, "Estatus");
            //
            //pictureBox22
            //
            this.pictureBox22.Cursor = Cursors.Hand;
            this.pictureBox22.Image = Properties.Resources.flag_checkered_24x24;
            this.pictureBox22.Location = new Point(-1, 1);
            this.pictureBox22.Name = "pictureBox22";
            this.pictureBox22.Size = new Size(24, 24);
            this.pictureBox22.TabIndex = 41;
            this.pictureBox22.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox22, "Estatus");
            this.pictureBox22.Click += new EventHandler(this.pictureBox22_Click);
            //
            //lblEstatusUnidadUPS_Panel
            //
            this.lblEstatusUnidadUPS_Panel.ForeColor = Color.Gray;
            this.lblEstatusUnidadUPS_Panel.Location = new Point(22, 0);
            this.lblEstatusUnidadUPS_Panel.Name = "lblEstatusUnidadUPS_Panel";
            this.lblEstatusUnidadUPS_Panel.Size = new Size(110, 26);
            this.lblEstatusUnidadUPS_Panel.TabIndex = 42;
            this.lblEstatusUnidadUPS_Panel.Text = "Estatus";
            this.lblEstatusUnidadUPS_Panel.TextAlign = ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.lblEstatusUnidadUPS_Panel, "Estatus");
            this.lblEstatusUnidadUPS_Panel.Visible = false;
            //
            //panelJamming_Panel
            //
            this.panelJamming_Panel.BorderStyle = BorderStyle.FixedSingle;
            this.panelJamming_Panel.Controls.Add(this.pictureBox21);
            this.panelJamming_Panel.Controls.Add(this.lblJamming_Panel);
            this.panelJamming_Panel.Location = new Point(304, 135);
            this.panelJamming_Panel.Name = "panelJamming_Panel";
            this.panelJamming_Panel.Size = new Size(118, 28);
            this.panelJamming_Panel.TabIndex = 379;
            this.toolTip1.SetToolTip(this.panelJamming_Panel, "Jamming");
            //
            //pictureBox21
            //
            this.pictureBox21.Image = Properties.Resources.signal_off_24x24;
            this.pictureBox21.Location = new Point(-1, 1);
            this.pictureBox21.Name = "pictureBox21";
            this.pictureBox21.Size = new Size(24, 24);
            this.pictureBox21.TabIndex = 41;
            this.pictureBox21.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox21, "Jamming");
            //
            //lblJamming_Panel
            //
            this.lblJamming_Panel.AutoSize = true;
            this.lblJamming_Panel.Location = new Point(30, 7);
            this.lblJamming_Panel.Name = "lblJamming_Panel";
            this.lblJamming_Panel.Size = new Size(27, 13);
            this.lblJamming_Panel.TabIndex = 42;
            this.lblJamming_Panel.Text = "N/A";
            this.toolTip1.SetToolTip(this.lblJamming_Panel, "Jamming");
            this.lblJamming_Panel.DoubleClick += new EventHandler(this.lblJamming_Panel_DoubleClick);
            //
            //panelImmovilizer_Panel
            //
            this.panelImmovilizer_Panel.BorderStyle = BorderStyle.FixedSingle;
            this.panelImmovilizer_Panel.Controls.Add(this.pictureBox20);
            this.panelImmovilizer_Panel.Controls.Add(this.lblImmovilizer_Panel);
            this.panelImmovilizer_Panel.Location = new Point(304, 108);
            this.panelImmovilizer_Panel.Name = "panelImmovilizer_Panel";
            this.panelImmovilizer_Panel.Size = new Size(118, 28);
            this.panelImmovilizer_Panel.TabIndex = 377;
            this.toolTip1.SetToolTip(this.panelImmovilizer_Panel, "Inmovilizador");
            //
            //pictureBox20
            //
            this.pictureBox20.Image = Properties.Resources.engine_off_outline_24x24;
            this.pictureBox20.Location = new Point(-1, 1);
            this.pictureBox20.Name = "pictureBox20";
            this.pictureBox20.Size = new Size(24, 24);
            this.pictureBox20.TabIndex = 41;
            this.pictureBox20.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox20, "Inmovilizador");
            //
            //lblImmovilizer_Panel
            //
            this.lblImmovilizer_Panel.AutoSize = true;
            this.lblImmovilizer_Panel.Location = new Point(30, 7);
            this.lblImmovilizer_Panel.Name = "lblImmovilizer_Panel";
            this.lblImmovilizer_Panel.Size = new Size(27, 13);
            this.lblImmovilizer_Panel.TabIndex = 42;
            this.lblImmovilizer_Panel.Text = "N/A";
            this.toolTip1.SetToolTip(this.lblImmovilizer_Panel, "Inmovilizador");
            //
            //panel21
            //
            this.panel21.BorderStyle = BorderStyle.FixedSingle;
            this.panel21.Controls.Add(this.pictureBox19);
            this.panel21.Controls.Add(this.lblHorometro_Panel);
            this.panel21.Location = new Point(189, 54);
            this.panel21.Name = "panel21";
            this.panel21.Size = new Size(116, 28);
            this.panel21.TabIndex = 376;
            this.toolTip1.SetToolTip(this.panel21, "Horometro");
            //
            //pictureBox19
            //
            this.pictureBox19.Image = Properties.Resources.av_timer_24x24;
            this.pictureBox19.Location = new Point(-1, 1);
            this.pictureBox19.Name = "pictureBox19";
            this.pictureBox19.Size = new Size(24, 24);
            this.pictureBox19.TabIndex = 41;
            this.pictureBox19.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox19, "Horometro");
            //
            //lblHorometro_Panel
            //
            this.lblHorometro_Panel.Location = new Point(30, 0);
            this.lblHorometro_Panel.Name = "lblHorometro_Panel";
            this.lblHorometro_Panel.Size = new Size(79, 26);
            this.lblHorometro_Panel.TabIndex = 42;
            this.lblHorometro_Panel.Text = "N/A";
            this.lblHorometro_Panel.TextAlign = ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.lblHorometro_Panel, "Horometro");
            //
            //panel20
            //
            this.panel20.BorderStyle = BorderStyle.FixedSingle;
            this.panel20.Controls.Add(this.pictureBox18);
            this.panel20.Controls.Add(this.lblElapsedTime_Panel);
            this.panel20.Location = new Point(189, 27);
            this.panel20.Name = "panel20";
            this.panel20.Size = new Size(116, 28);
            this.panel20.TabIndex = 375;
            this.toolTip1.SetToolTip(this.panel20, "Tiempo con motor encendido o apagado");
            //
            //pictureBox18
            //
            this.pictureBox18.Image = Properties.Resources.av_timer_24x24;
            this.pictureBox18.Location = new Point(-1, 1);
            this.pictureBox18.Name = "pictureBox18";
            this.pictureBox18.Size = new Size(24, 24);
            this.pictureBox18.TabIndex = 41;
            this.pictureBox18.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox18, "Tiempo con motor encendido o apagado");
            //
            //lblElapsedTime_Panel
            //
            this.lblElapsedTime_Panel.Location = new Point(30, 0);
            this.lblElapsedTime_Panel.Name = "lblElapsedTime_Panel";
            this.lblElapsedTime_Panel.Size = new Size(80, 26);
            this.lblElapsedTime_Panel.TabIndex = 42;
            this.lblElapsedTime_Panel.Text = "N/A";
            this.lblElapsedTime_Panel.TextAlign = ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.lblElapsedTime_Panel, "Tiempo con motor encendido o apagado");
            //
            //panel12
            //
            this.panel12.BorderStyle = BorderStyle.FixedSingle;
            this.panel12.Controls.Add(this.pictureBox3);
            this.panel12.Controls.Add(this.lblTrip_Panel);
            this.panel12.Location = new Point(189, 135);
            this.panel12.Name = "panel12";
            this.panel12.Size = new Size(116, 28);
            this.panel12.TabIndex = 369;
            this.toolTip1.SetToolTip(this.panel12, "Trip");
            //
            //pictureBox3
            //
            this.pictureBox3.Image = Properties.Resources.alpha_t_circle_outline_24x24;
            this.pictureBox3.Location = new Point(-1, 1);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new Size(24, 24);
            this.pictureBox3.TabIndex = 19;
            this.pictureBox3.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox3, "Trip");
            //
            //lblTrip_Panel
            //
            this.lblTrip_Panel.AutoSize = true;
            this.lblTrip_Panel.Location = new Point(30, 7);
            this.lblTrip_Panel.Name = "lblTrip_Panel";
            this.lblTrip_Panel.Size = new Size(30, 13);
            this.lblTrip_Panel.TabIndex = 20;
            this.lblTrip_Panel.Text = "0 km";
            this.toolTip1.SetToolTip(this.lblTrip_Panel, "Trip");
            //
            //panel11
            //
            this.panel11.BorderStyle = BorderStyle.FixedSingle;
            this.panel11.Controls.Add(this.pictureBox2);
            this.panel11.Controls.Add(this.lblOdometro_Panel);
            this.panel11.Location = new Point(189, 108);
            this.panel11.Name = "panel11";
            this.panel11.Size = new Size(116, 28);
            this.panel11.TabIndex = 368;
            this.toolTip1.SetToolTip(this.panel11, "Odometro");
            //
            //pictureBox2
            //
            this.pictureBox2.Image = Properties.Resources.counter_24x24;
            this.pictureBox2.Location = new Point(-1, 1);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(24, 24);
            this.pictureBox2.TabIndex = 17;
            this.pictureBox2.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox2, "Odometro");
            //
            //lblOdometro_Panel
            //
            this.lblOdometro_Panel.AutoSize = true;
            this.lblOdometro_Panel.Location = new Point(30, 7);
            this.lblOdometro_Panel.Name = "lblOdometro_Panel";
            this.lblOdometro_Panel.Size = new Size(30, 13);
            this.lblOdometro_Panel.TabIndex = 18;
            this.lblOdometro_Panel.Text = "0 km";
            this.toolTip1.SetToolTip(this.lblOdometro_Panel, "Odometro");
            //
            //panel10
            //
            this.panel10.BorderStyle = BorderStyle.FixedSingle;
            this.panel10.Controls.Add(this.lblSeparadorVelocidad);
            this.panel10.Controls.Add(this.lblVelocidadMPH_Panel);
            this.panel10.Controls.Add(this.pictureBox1);
            this.panel10.Controls.Add(this.lblVelocidad_Panel);
            this.panel10.Location = new Point(189, 81);
            this.panel10.Name = "panel10";
            this.panel10.Size = new Size(116, 28);
            this.panel10.TabIndex = 367;
            this.toolTip1.SetToolTip(this.panel10, "Velocidad");
            //
            //lblSeparadorVelocidad
            //
            this.lblSeparadorVelocidad.BorderStyle = BorderStyle.FixedSingle;
            this.lblSeparadorVelocidad.Location = new Point(68, 0);
            this.lblSeparadorVelocidad.Name = "lblSeparadorVelocidad";
            this.lblSeparadorVelocidad.Size = new Size(1, 26);
            this.lblSeparadorVelocidad.TabIndex = 18;
            this.lblSeparadorVelocidad.TextAlign = ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.lblSeparadorVelocidad, "Velocidad");
            //
            //lblVelocidadMPH_Panel
            //
            this.lblVelocidadMPH_Panel.Location = new Point(71, 1);
            this.lblVelocidadMPH_Panel.Name = "lblVelocidadMPH_Panel";
            this.lblVelocidadMPH_Panel.Size = new Size(41, 26);
            this.lblVelocidadMPH_Panel.TabIndex = 17;
            this.lblVelocidadMPH_Panel.Text = "0   mph";
            this.lblVelocidadMPH_Panel.TextAlign = ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.lblVelocidadMPH_Panel, "Velocidad");
            //
            //pictureBox1
            //
            this.pictureBox1.Image = Properties.Resources.speedometer_24x24;
            this.pictureBox1.Location = new Point(-1, 1);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(24, 24);
            this.pictureBox1.TabIndex = 15;
            this.pictureBox1.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox1, "Velocidad");
            //
            //lblVelocidad_Panel
            //
            this.lblVelocidad_Panel.Location = new Point(25, 1);
            this.lblVelocidad_Panel.Name = "lblVelocidad_Panel";
            this.lblVelocidad_Panel.Size = new Size(41, 26);
            this.lblVelocidad_Panel.TabIndex = 16;
            this.lblVelocidad_Panel.Text = "0   km/h";
            this.lblVelocidad_Panel.TextAlign = ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.lblVelocidad_Panel, "Velocidad");
            //
            //panel9
            //
            this.panel9.BorderStyle = BorderStyle.FixedSingle;
            this.panel9.Controls.Add(this.pictureBox11);
            this.panel9.Controls.Add(this.lblUbicacion_Panel);
            this.panel9.Location = new Point(0, 81);
            this.panel9.Name = "panel9";
            this.panel9.Size = new Size(190, 55);
            this.panel9.TabIndex = 366;
            this.toolTip1.SetToolTip(this.panel9, "Ubicacion");
            //
            //pictureBox11
            //
            this.pictureBox11.Image = Properties.Resources.map_marker_24x24;
            this.pictureBox11.Location = new Point(-1, 14);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new Size(24, 24);
            this.pictureBox11.TabIndex = 43;
            this.pictureBox11.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox11, "Ubicacion");
            //
            //lblUbicacion_Panel
            //
            this.lblUbicacion_Panel.Location = new Point(30, 2);
            this.lblUbicacion_Panel.Name = "lblUbicacion_Panel";
            this.lblUbicacion_Panel.Size = new Size(158, 50);
            this.lblUbicacion_Panel.TabIndex = 44;
            this.lblUbicacion_Panel.TextAlign = ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.lblUbicacion_Panel, "Ubicacion");
            //
            //panel8
            //
            this.panel8.BorderStyle = BorderStyle.FixedSingle;
            this.panel8.Controls.Add(this.pictureBox15);
            this.panel8.Controls.Add(this.cmdChofer_Panel);
            this.panel8.Location = new Point(0, 54);
            this.panel8.Name = "panel8";
            this.panel8.Size = new Size(190, 28);
            this.panel8.TabIndex = 365;
            this.toolTip1.SetToolTip(this.panel8, "Chofer");
            //
            //pictureBox15
            //
            this.pictureBox15.Image = Properties.Resources.account_tie_24x24;
            this.pictureBox15.Location = new Point(-1, 1);
            this.pictureBox15.Name = "pictureBox15";
            this.pictureBox15.Size = new Size(24, 24);
            this.pictureBox15.TabIndex = 51;
            this.pictureBox15.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox15, "Chofer");
            //
            //cmdChofer_Panel
            //
            this.cmdChofer_Panel.BackColor = Color.Transparent;
            this.cmdChofer_Panel.ForeColor = Color.SteelBlue;
            this.cmdChofer_Panel.LinkColor = Color.SteelBlue;
            this.cmdChofer_Panel.Location = new Point(29, 7);
            this.cmdChofer_Panel.Name = "cmdChofer_Panel";
            this.cmdChofer_Panel.Size = new Size(160, 13);
            this.cmdChofer_Panel.TabIndex = 308;
            this.cmdChofer_Panel.TextAlign = ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.cmdChofer_Panel, "Chofer");
            this.cmdChofer_Panel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.cmdChofer_Panel_LinkClicked);
            //
            //panelTranscurrido_Panel
            //
            this.panelTranscurrido_Panel.BorderStyle = BorderStyle.FixedSingle;
            this.panelTranscurrido_Panel.Controls.Add(this.pictureBox13);
            this.panelTranscurrido_Panel.Controls.Add(this.lblTranscurrido_Panel);
            this.panelTranscurrido_Panel.Location = new Point(0, 27);
            this.panelTranscurrido_Panel.Name = "panelTranscurrido_Panel";
            this.panelTranscurrido_Panel.Size = new Size(190, 28);
            this.panelTranscurrido_Panel.TabIndex = 364;
            this.toolTip1.SetToolTip(this.panelTranscurrido_Panel, "Transcurrido");
            //
            //pictureBox13
            //
            this.pictureBox13.Image = Properties.Resources.timelapse_24x24;
            this.pictureBox13.Location = new Point(-1, 1);
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.Size = new Size(24, 24);
            this.pictureBox13.TabIndex = 47;
            this.pictureBox13.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox13, "Transcurrido");
            //
            //lblTranscurrido_Panel
            //
            this.lblTranscurrido_Panel.AutoSize = true;
            this.lblTranscurrido_Panel.Location = new Point(30, 7);
            this.lblTranscurrido_Panel.Name = "lblTranscurrido_Panel";
            this.lblTranscurrido_Panel.Size = new Size(27, 13);
            this.lblTranscurrido_Panel.TabIndex = 48;
            this.lblTranscurrido_Panel.Text = "N/A";
            this.toolTip1.SetToolTip(this.lblTranscurrido_Panel, "Transcurrido");
            //
            //panel6
            //
            this.panel6.BorderStyle = BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.pictureBox14);
            this.panel6.Controls.Add(this.lblFecha_Panel);
            this.panel6.Location = new Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(190, 28);
            this.panel6.TabIndex = 363;
            this.toolTip1.SetToolTip(this.panel6, "Ultimo reporte");
            //
            //pictureBox14
            //
            this.pictureBox14.Image = Properties.Resources.clock_outline_24x24;
            this.pictureBox14.Location = new Point(-1, 1);
            this.pictureBox14.Name = "pictureBox14";
            this.pictureBox14.Size = new Size(24, 24);
            this.pictureBox14.TabIndex = 49;
            this.pictureBox14.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox14, "Ultimo reporte");
            //
            //lblFecha_Panel
            //
            this.lblFecha_Panel.AutoSize = true;
            this.lblFecha_Panel.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblFecha_Panel.Location = new Point(30, 7);
            this.lblFecha_Panel.Name = "lblFecha_Panel";
            this.lblFecha_Panel.Size = new Size(30, 13);
            this.lblFecha_Panel.TabIndex = 50;
            this.lblFecha_Panel.Text = "N/A";
            this.toolTip1.SetToolTip(this.lblFecha_Panel, "Ultimo reporte");
            //
            //panelDoorOpen_Panel
            //
            this.panelDoorOpen_Panel.BackColor = Color.Transparent;
            this.panelDoorOpen_Panel.BorderStyle = BorderStyle.FixedSingle;
            this.panelDoorOpen_Panel.Controls.Add(this.pictureBox27);
            this.panelDoorOpen_Panel.Controls.Add(this.lblDoorOpen_Panel);
            this.panelDoorOpen_Panel.Location = new Point(421, 0);
            this.panelDoorOpen_Panel.Name = "panelDoorOpen_Panel";
            this.panelDoorOpen_Panel.Size = new Size(125, 28);
            this.panelDoorOpen_Panel.TabIndex = 386;
            this.toolTip1.SetToolTip(this.panelDoorOpen_Panel, "Puerta");
            this.panelDoorOpen_Panel.Visible = false;
            //
            //pictureBox27
            //
            this.pictureBox27.Image = Properties.Resources.car_door_24x24;
            this.pictureBox27.Location = new Point(-1, 1);
            this.pictureBox27.Name = "pictureBox27";
            this.pictureBox27.Size = new Size(24, 24);
            this.pictureBox27.TabIndex = 21;
            this.pictureBox27.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox27, "Puerta");
            //
            //lblDoorOpen_Panel
            //
            this.lblDoorOpen_Panel.AutoSize = true;
            this.lblDoorOpen_Panel.ForeColor = Color.Gray;
            this.lblDoorOpen_Panel.Location = new Point(30, 7);
            this.lblDoorOpen_Panel.Name = "lblDoorOpen_Panel";
            this.lblDoorOpen_Panel.Size = new Size(59, 13);
            this.lblDoorOpen_Panel.TabIndex = 23;
            this.lblDoorOpen_Panel.Text = "Door Open";
            this.toolTip1.SetToolTip(this.lblDoorOpen_Panel, "Puerta");
            //
            //panelGlobalInput_Panel
            //
            this.panelGlobalInput_Panel.BackColor = Color.Transparent;
            this.panelGlobalInput_Panel.BorderStyle = BorderStyle.FixedSingle;
            this.panelGlobalInput_Panel.Controls.Add(this.picGlobalInput_Panel);
            this.panelGlobalInput_Panel.Controls.Add(this.lblGlobalInput_Panel);
            this.panelGlobalInput_Panel.Location = new Point(421, 27);
            this.panelGlobalInput_Panel.Name = "panelGlobalInput_Panel";
            this.panelGlobalInput_Panel.Size = new Size(125, 28);
            this.panelGlobalInput_Panel.TabIndex = 388;
            this.toolTip1.SetToolTip(this.panelGlobalInput_Panel, "Sensor");
            this.panelGlobalInput_Panel.Visible = false;
            //
            //picGlobalInput_Panel
            //
            this.picGlobalInput_Panel.Image = Properties.Resources.electric_switch_24x24;
            this.picGlobalInput_Panel.Location = new Point(-1, 1);
            this.picGlobalInput_Panel.Name = "picGlobalInput_Panel";
            this.picGlobalInput_Panel.Size = new Size(24, 24);
            this.picGlobalInput_Panel.TabIndex = 21;
            this.picGlobalInput_Panel.TabStop = false;
            this.toolTip1.SetToolTip(this.picGlobalInput_Panel, "External Sensor");
            //
            //lblGlobalInput_Panel
            //
            this.lblGlobalInput_Panel.AutoSize = true;
            this.lblGlobalInput_Panel.ForeColor = Color.Gray;
            this.lblGlobalInput_Panel.Location = new Point(30, 7);
            this.lblGlobalInput_Panel.Name = "lblGlobalInput_Panel";
            this.lblGlobalInput_Panel.Size = new Size(81, 13);
            this.lblGlobalInput_Panel.TabIndex = 23;
            this.lblGlobalInput_Panel.Text = "External Sensor";
            this.toolTip1.SetToolTip(this.lblGlobalInput_Panel, "Sensor");
            //
            //panelPanicAlarm_Panel
            //
            this.panelPanicAlarm_Panel.BackColor = Color.Transparent;
            this.panelPanicAlarm_Panel.BorderStyle = BorderStyle.FixedSingle;
            this.panelPanicAlarm_Panel.Controls.Add(this.pictureBox28);
            this.panelPanicAlarm_Panel.Controls.Add(this.lblPanicAlarm_Panel);
            this.panelPanicAlarm_Panel.Location = new Point(421, 54);
            this.panelPanicAlarm_Panel.Name = "panelPanicAlarm_Panel";
            this.panelPanicAlarm_Panel.Size = new Size(125, 28);
            this.panelPanicAlarm_Panel.TabIndex = 390;
            this.toolTip1.SetToolTip(this.panelPanicAlarm_Panel, "Panico");
            this.panelPanicAlarm_Panel.Visible = false;
            //
            //pictureBox28
            //
            this.pictureBox28.Image = Properties.Resources.alert_circle_24x24;
            this.pictureBox28.Location = new Point(-1, 1);
            this.pictureBox28.Name = "pictureBox28";
            this.pictureBox28.Size = new Size(24, 24);
            this.pictureBox28.TabIndex = 21;
            this.pictureBox28.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox28, "Panico");
            //
            //lblPanicAlarm_Panel
            //
            this.lblPanicAlarm_Panel.AutoSize = true;
            this.lblPanicAlarm_Panel.ForeColor = Color.Gray;
            this.lblPanicAlarm_Panel.Location = new Point(30, 7);
            this.lblPanicAlarm_Panel.Name = "lblPanicAlarm_Panel";
            this.lblPanicAlarm_Panel.Size = new Size(42, 13);
            this.lblPanicAlarm_Panel.TabIndex = 23;
            this.lblPanicAlarm_Panel.Text = "PANIC!";
            this.toolTip1.SetToolTip(this.lblPanicAlarm_Panel, "Panico");
            //
            //panelSensorD1_Panel
            //
            this.panelSensorD1_Panel.BackColor = Color.Transparent;
            this.panelSensorD1_Panel.BorderStyle = BorderStyle.FixedSingle;
            this.panelSensorD1_Panel.Controls.Add(this.picSensorD1_Panel);
            this.panelSensorD1_Panel.Controls.Add(this.lblSensorD1_Panel);
            this.panelSensorD1_Panel.Location = new Point(421, 0);
            this.panelSensorD1_Panel.Name = "panelSensorD1_Panel";
            this.panelSensorD1_Panel.Size = new Size(125, 28);
            this.panelSensorD1_Panel.TabIndex = 387;
            this.toolTip1.SetToolTip(this.panelSensorD1_Panel, "Sensor");
            this.panelSensorD1_Panel.Visible = false;
            //
            //picSensorD1_Panel
            //
            this.picSensorD1_Panel.Image = Properties.Resources.electric_switch_24x24;
            this.picSensorD1_Panel.Location = new Point(-1, 1);
            this.picSensorD1_Panel.Name = "picSensorD1_Panel";
            this.picSensorD1_Panel.Size = new Size(24, 24);
            this.picSensorD1_Panel.TabIndex = 21;
            this.picSensorD1_Panel.TabStop = false;
            //
            //lblSensorD1_Panel
            //
            this.lblSensorD1_Panel.AutoSize = true;
            this.lblSensorD1_Panel.Location = new Point(30, 7);
            this.lblSensorD1_Panel.Name = "lblSensorD1_Panel";
            this.lblSensorD1_Panel.Size = new Size(27, 13);
            this.lblSensorD1_Panel.TabIndex = 23;
            this.lblSensorD1_Panel.Text = "N/A";
            this.toolTip1.SetToolTip(this.lblSensorD1_Panel, "Sensor");
            //
            //panelSensorD2_Panel
            //
            this.panelSensorD2_Panel.BackColor = Color.Transparent;
            this.panelSensorD2_Panel.BorderStyle = BorderStyle.FixedSingle;
            this.panelSensorD2_Panel.Controls.Add(this.picSensorD2_Panel);
            this.panelSensorD2_Panel.Controls.Add(this.lblSensorD2_Panel);
            this.panelSensorD2_Panel.Location = new Point(421, 27);
            this.panelSensorD2_Panel.Name = "panelSensorD2_Panel";
            this.panelSensorD2_Panel.Size = new Size(125, 28);
            this.panelSensorD2_Panel.TabIndex = 389;
            this.toolTip1.SetToolTip(this.panelSensorD2_Panel, "Sensor");
            this.panelSensorD2_Panel.Visible = false;
            //
            //picSensorD2_Panel
            //
            this.picSensorD2_Panel.Image = Properties.Resources.electric_switch_24x24;
            this.picSensorD2_Panel.Location = new Point(-1, 1);
            this.picSensorD2_Panel.Name = "picSensorD2_Panel";
            this.picSensorD2_Panel.Size = new Size(24, 24);
            this.picSensorD2_Panel.TabIndex = 21;
            this.picSensorD2_Panel.TabStop = false;
            //
            //lblSensorD2_Panel
            //
            this.lblSensorD2_Panel.AutoSize = true;
            this.lblSensorD2_Panel.Location = new Point(30, 7);
            this.lblSensorD2_Panel.Name = "lblSensorD2_Panel";
            this.lblSensorD2_Panel.Size = new Size(27, 13);
            this.lblSensorD2_Panel.TabIndex = 23;
            this.lblSensorD2_Panel.Text = "N/A";
            this.toolTip1.SetToolTip(this.lblSensorD2_Panel, "Sensor");
            //
            //panelSensorD3_Panel
            //
            this.panelSensorD3_Panel.BackColor = Color.Transparent;
            this.panelSensorD3_Panel.BorderStyle = BorderStyle.FixedSingle;
            this.panelSensorD3_Panel.Controls.Add(this.picSensorD3_Panel);
            this.panelSensorD3_Panel.Controls.Add(this.lblSensorD3_Panel);
            this.panelSensorD3_Panel.Location = new Point(421, 54);
            this.panelSensorD3_Panel.Name = "panelSensorD3_Panel";
            this.panelSensorD3_Panel.Size = new Size(125, 28);
            this.panelSensorD3_Panel.TabIndex = 391;
            this.toolTip1.SetToolTip(this.panelSensorD3_Panel, "Sensor");
            this.panelSensorD3_Panel.Visible = false;
            //
            //picSensorD3_Panel
            //
            this.picSensorD3_Panel.Image = Properties.Resources.electric_switch_24x24;
            this.picSensorD3_Panel.Location = new Point(-1, 1);
            this.picSensorD3_Panel.Name = "picSensorD3_Panel";
            this.picSensorD3_Panel.Size = new Size(24, 24);
            this.picSensorD3_Panel.TabIndex = 21;
            this.picSensorD3_Panel.TabStop = false;
            //
            //lblSensorD3_Panel
            //
            this.lblSensorD3_Panel.AutoSize = true;
            this.lblSensorD3_Panel.ForeColor = Color.Gray;
            this.lblSensorD3_Panel.Location = new Point(30, 7);
            this.lblSensorD3_Panel.Name = "lblSensorD3_Panel";
            this.lblSensorD3_Panel.Size = new Size(27, 13);
            this.lblSensorD3_Panel.TabIndex = 23;
            this.lblSensorD3_Panel.Text = "N/A";
            this.toolTip1.SetToolTip(this.lblSensorD3_Panel, "Sensor");
            //
            //panelTemperatura2_Panel
            //
            this.panelTemperatura2_Panel.BorderStyle = BorderStyle.FixedSingle;
            this.panelTemperatura2_Panel.Controls.Add(this.lblBateriaTemperatura2_Panel);
            this.panelTemperatura2_Panel.Controls.Add(this.picBateriaTemperatura2_Panel);
            this.panelTemperatura2_Panel.Controls.Add(this.lblTemperatura2_Panel);
            this.panelTemperatura2_Panel.Controls.Add(this.pictureBox7);
            this.panelTemperatura2_Panel.Location = new Point(304, 27);
            this.panelTemperatura2_Panel.Name = "panelTemperatura2_Panel";
            this.panelTemperatura2_Panel.Size = new Size(118, 28);
            this.panelTemperatura2_Panel.TabIndex = 313;
            this.toolTip1.SetToolTip(this.panelTemperatura2_Panel, "Temperatura");
            this.panelTemperatura2_Panel.Visible = false;
            //
            //lblBateriaTemperatura2_Panel
            //
            this.lblBateriaTemperatura2_Panel.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.lblBateriaTemperatura2_Panel.Font = new Font("Microsoft Sans Serif", 6f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblBateriaTemperatura2_Panel.Location = new Point(93, 12);
            this.lblBateriaTemperatura2_Panel.Name = "lblBateriaTemperatura2_Panel";
            this.lblBateriaTemperatura2_Panel.Size = new Size(28, 13);
            this.lblBateriaTemperatura2_Panel.TabIndex = 23;
            this.lblBateriaTemperatura2_Panel.Text = "100%";
            this.lblBateriaTemperatura2_Panel.TextAlign = ContentAlignment.MiddleCenter;
        }
    }
}
