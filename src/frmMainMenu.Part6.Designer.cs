/*
 * Lays out vehicle command buttons, meter inputs, four alert grids and the map split, wiring their
 * event handlers.
 */
namespace SyraRen.NET;

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;

public partial class frmMainMenu : Form
{
    /// <summary>
    /// Creates no controls itself, so every field it touches must already be instantiated before
    /// this runs.
    /// </summary>
    private void InitializeComponentPart6(){
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMainMenu));
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();

        this.cmdActualizarHorometro.Click += new System.EventHandler(this.cmdActualizarHorometro_Click);
        this.lblUpdateHorometer.AutoSize = true;
        this.lblUpdateHorometer.BackColor = System.Drawing.Color.Transparent;
        this.lblUpdateHorometer.Location = new System.Drawing.Point(5, 490);
        this.lblUpdateHorometer.Name = "lblUpdateHorometer";
        this.lblUpdateHorometer.Size = new System.Drawing.Size(122, 13);
        this.lblUpdateHorometer.TabIndex = 282;
        this.lblUpdateHorometer.Text = "Update Horometer (Hrs):";
        this.cmdActualizarOdometro.Location = new System.Drawing.Point(146, 449);
        this.cmdActualizarOdometro.Name = "cmdActualizarOdometro";
        this.cmdActualizarOdometro.Size = new System.Drawing.Size(142, 23);
        this.cmdActualizarOdometro.TabIndex = 285;
        this.cmdActualizarOdometro.Text = "Update Odometer";
        this.cmdActualizarOdometro.UseVisualStyleBackColor = true;
        this.cmdActualizarOdometro.Click += new System.EventHandler(this.cmdActualizarOdometro_Click);
        this.lblUpdateOdometer.AutoSize = true;
        this.lblUpdateOdometer.BackColor = System.Drawing.Color.Transparent;
        this.lblUpdateOdometer.Location = new System.Drawing.Point(5, 434);
        this.lblUpdateOdometer.Name = "lblUpdateOdometer";
        this.lblUpdateOdometer.Size = new System.Drawing.Size(118, 13);
        this.lblUpdateOdometer.TabIndex = 280;
        this.lblUpdateOdometer.Text = "Update Odometer (Km):";
        this.cmdResetTrip.Location = new System.Drawing.Point(2, 401);
        this.cmdResetTrip.Name = "cmdResetTrip";
        this.cmdResetTrip.Size = new System.Drawing.Size(142, 23);
        this.cmdResetTrip.TabIndex = 289;
        this.cmdResetTrip.Text = "Reset Trip";
        this.cmdResetTrip.UseVisualStyleBackColor = true;
        this.cmdResetTrip.Click += new System.EventHandler(this.cmdResetTrip_Click);
        this.cmdActiveOperation.Location = new System.Drawing.Point(146, 227);
        this.cmdActiveOperation.Name = "cmdActiveOperation";
        this.cmdActiveOperation.Size = new System.Drawing.Size(142, 23);
        this.cmdActiveOperation.TabIndex = 280;
        this.cmdActiveOperation.Text = "Active Operation";
        this.cmdActiveOperation.UseVisualStyleBackColor = true;
        this.cmdActiveOperation.Click += new System.EventHandler(this.cmdActiveOperation_Click);
        this.cmdOutOperation.Location = new System.Drawing.Point(2, 227);
        this.cmdOutOperation.Name = "cmdOutOperation";
        this.cmdOutOperation.Size = new System.Drawing.Size(142, 23);
        this.cmdOutOperation.TabIndex = 279;
        this.cmdOutOperation.Text = "Out Operation";
        this.cmdOutOperation.UseVisualStyleBackColor = true;
        this.cmdOutOperation.Click += new System.EventHandler(this.cmdOutOperation_Click);
        this.cmdInput3OFF.Location = new System.Drawing.Point(146, 139);
        this.cmdInput3OFF.Name = "cmdInput3OFF";
        this.cmdInput3OFF.Size = new System.Drawing.Size(142, 23);
        this.cmdInput3OFF.TabIndex = 278;
        this.cmdInput3OFF.Text = "Output 3 OFF";
        this.cmdInput3OFF.UseVisualStyleBackColor = true;
        this.cmdInput3OFF.Click += new System.EventHandler(this.cmdInput3OFF_Click);
        this.cmdInput3ON.Location = new System.Drawing.Point(40, 139);
        this.cmdInput3ON.Name = "cmdInput3ON";
        this.cmdInput3ON.Size = new System.Drawing.Size(104, 23);
        this.cmdInput3ON.TabIndex = 277;
        this.cmdInput3ON.Text = "Output 3 ON";
        this.cmdInput3ON.UseVisualStyleBackColor = true;
        this.cmdInput3ON.Click += new System.EventHandler(this.cmdInput3ON_Click);
        this.cmdInput2OFF.Location = new System.Drawing.Point(146, 110);
        this.cmdInput2OFF.Name = "cmdInput2OFF";
        this.cmdInput2OFF.Size = new System.Drawing.Size(142, 23);
        this.cmdInput2OFF.TabIndex = 276;
        this.cmdInput2OFF.Text = "Output 2 OFF";
        this.cmdInput2OFF.UseVisualStyleBackColor = true;
        this.cmdInput2OFF.Click += new System.EventHandler(this.cmdInput2OFF_Click);

        // 
        // cmdEncenderUnidad
        // 
        this.cmdEncenderUnidad.Location = new System.Drawing.Point(146, 52);
        this.cmdEncenderUnidad.Name = "cmdEncenderUnidad";
        this.cmdEncenderUnidad.Size = new System.Drawing.Size(142, 23);
        this.cmdEncenderUnidad.TabIndex = 270;
        this.cmdEncenderUnidad.Text = "Turn ON Vehicle";
        this.cmdEncenderUnidad.UseVisualStyleBackColor = true;
        this.cmdEncenderUnidad.Click += new System.EventHandler(this.cmdEncenderUnidad_Click);
        // 
        // cmdApagarUnidad
        // 
        this.cmdApagarUnidad.ForeColor = System.Drawing.Color.Red;
        this.cmdApagarUnidad.Location = new System.Drawing.Point(2, 52);
        this.cmdApagarUnidad.Name = "cmdApagarUnidad";
        this.cmdApagarUnidad.Size = new System.Drawing.Size(142, 23);
        this.cmdApagarUnidad.TabIndex = 269;
        this.cmdApagarUnidad.Text = "Turn OFF Vehicle";
        this.cmdApagarUnidad.UseVisualStyleBackColor = true;
        this.cmdApagarUnidad.Click += new System.EventHandler(this.cmdApagarUnidad_Click);
        // 
        // label32
        // 
        this.label32.AutoSize = true;
        this.label32.BackColor = System.Drawing.Color.Transparent;
        this.label32.ForeColor = System.Drawing.Color.Red;
        this.label32.Location = new System.Drawing.Point(10, 587);
        this.label32.Name = "label32";
        this.label32.Size = new System.Drawing.Size(158, 13);
        this.label32.TabIndex = 266;
        this.label32.Text = "*Aplica costo adicional por SMS";
        // 
        // cmdActivarPistonSMS
        // 
        this.cmdActivarPistonSMS.Location = new System.Drawing.Point(146, 256);
        this.cmdActivarPistonSMS.Name = "cmdActivarPistonSMS";
        this.cmdActivarPistonSMS.Size = new System.Drawing.Size(142, 23);
        this.cmdActivarPistonSMS.TabIndex = 282;
        this.cmdActivarPistonSMS.Text = "*Abrir Puerta (SMS)";
        this.cmdActivarPistonSMS.UseVisualStyleBackColor = true;
        this.cmdActivarPistonSMS.Click += new System.EventHandler(this.cmdActivarPistonSMS_Click);
        // 
        // cmdActivarPistonTCP
        // 
        this.cmdActivarPistonTCP.Location = new System.Drawing.Point(2, 256);
        this.cmdActivarPistonTCP.Name = "cmdActivarPistonTCP";
        this.cmdActivarPistonTCP.Size = new System.Drawing.Size(142, 23);
        this.cmdActivarPistonTCP.TabIndex = 281;
        this.cmdActivarPistonTCP.Text = "Abrir Puerta";
        this.cmdActivarPistonTCP.UseVisualStyleBackColor = true;
        this.cmdActivarPistonTCP.Click += new System.EventHandler(this.cmdActivarPistonTCP_Click);
        // 
        // label73
        // 
        this.label73.AutoSize = true;
        this.label73.BackColor = System.Drawing.Color.Transparent;
        this.label73.Location = new System.Drawing.Point(7, 8);
        this.label73.Name = "label73";
        this.label73.Size = new System.Drawing.Size(59, 13);
        this.label73.TabIndex = 53;
        this.label73.Text = "Vehicle ID:";
        // 
        // lblIncludeStadisticCalculations
        // 
        this.lblIncludeStadisticCalculations.AutoSize = true;
        this.lblIncludeStadisticCalculations.BackColor = System.Drawing.Color.Transparent;
        this.lblIncludeStadisticCalculations.ForeColor = System.Drawing.Color.Blue;
        this.lblIncludeStadisticCalculations.Location = new System.Drawing.Point(2, 536);
        this.lblIncludeStadisticCalculations.Name = "lblIncludeStadisticCalculations";
        this.lblIncludeStadisticCalculations.Size = new System.Drawing.Size(165, 13);
        this.lblIncludeStadisticCalculations.TabIndex = 19;
        this.lblIncludeStadisticCalculations.Text = "Include On Stadistic Calculations:";
        this.lblIncludeStadisticCalculations.Visible = false;
        // 
        // lblLineaIncludeStadiscticCalculations
        // 
        this.lblLineaIncludeStadiscticCalculations.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.lblLineaIncludeStadiscticCalculations.Location = new System.Drawing.Point(32, 543);
        this.lblLineaIncludeStadiscticCalculations.Name = "lblLineaIncludeStadiscticCalculations";
        this.lblLineaIncludeStadiscticCalculations.Size = new System.Drawing.Size(310, 2);
        this.lblLineaIncludeStadiscticCalculations.TabIndex = 20;
        this.lblLineaIncludeStadiscticCalculations.Visible = false;
        // 
        // cmdEnviarComandoRemoto
        // 
        this.cmdEnviarComandoRemoto.Enabled = false;
        this.cmdEnviarComandoRemoto.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.cmdEnviarComandoRemoto.ImageKey = "(none)";
        this.cmdEnviarComandoRemoto.Location = new System.Drawing.Point(146, 552);
        this.cmdEnviarComandoRemoto.Name = "cmdEnviarComandoRemoto";
        this.cmdEnviarComandoRemoto.Size = new System.Drawing.Size(142, 23);
        this.cmdEnviarComandoRemoto.TabIndex = 291;
        this.cmdEnviarComandoRemoto.Text = "Send Command";
        this.cmdEnviarComandoRemoto.UseVisualStyleBackColor = true;
        this.cmdEnviarComandoRemoto.Visible = false;
        this.cmdEnviarComandoRemoto.Click += new System.EventHandler(this.cmdEnviarComandoRemoto_Click);
        // 
        // label74
        // 
        this.label74.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.label74.Location = new System.Drawing.Point(3, 46);
        this.label74.Name = "label74";
        this.label74.Size = new System.Drawing.Size(289, 2);
        this.label74.TabIndex = 52;
        // 
        // optIncludeStadisticCalculations
        // 
        this.optIncludeStadisticCalculations.AutoSize = true;
        this.optIncludeStadisticCalculations.BackColor = System.Drawing.Color.White;
        this.optIncludeStadisticCalculations.Location = new System.Drawing.Point(10, 551);
        this.optIncludeStadisticCalculations.Name = "optIncludeStadisticCalculations";
        this.optIncludeStadisticCalculations.Size = new System.Drawing.Size(43, 17);
        this.optIncludeStadisticCalculations.TabIndex = 289;
        this.optIncludeStadisticCalculations.Text = "Yes";
        this.optIncludeStadisticCalculations.UseVisualStyleBackColor = false;
        this.optIncludeStadisticCalculations.Visible = false;
        this.optIncludeStadisticCalculations.CheckedChanged += new System.EventHandler(this.optIncludeStadisticCalculations_CheckedChanged);
        // 
        // label75
        // 
        this.label75.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.label75.Location = new System.Drawing.Point(2, 577);
        this.label75.Name = "label75";
        this.label75.Size = new System.Drawing.Size(310, 2);
        this.label75.TabIndex = 23;
        // 
        // optNotIncludeStadisticCalculations
        // 
        this.optNotIncludeStadisticCalculations.AutoSize = true;
        this.optNotIncludeStadisticCalculations.BackColor = System.Drawing.Color.White;
        this.optNotIncludeStadisticCalculations.Location = new System.Drawing.Point(59, 555);
        this.optNotIncludeStadisticCalculations.Name = "optNotIncludeStadisticCalculations";
        this.optNotIncludeStadisticCalculations.Size = new System.Drawing.Size(39, 17);
        this.optNotIncludeStadisticCalculations.TabIndex = 290;
        this.optNotIncludeStadisticCalculations.Text = "No";
        this.optNotIncludeStadisticCalculations.UseVisualStyleBackColor = false;
        this.optNotIncludeStadisticCalculations.Visible = false;
        this.optNotIncludeStadisticCalculations.CheckedChanged += new System.EventHandler(this.optNotIncludeStadisticCalculations_CheckedChanged);
        // 
        // txtActualizarOdometro
        // 
        this.txtActualizarOdometro.Location = new System.Drawing.Point(5, 451);
        this.txtActualizarOdometro.MaxLength = 10;
        this.txtActualizarOdometro.Name = "txtActualizarOdometro";
        this.txtActualizarOdometro.Size = new System.Drawing.Size(135, 20);
        this.txtActualizarOdometro.TabIndex = 284;
        // 
        // txtActualizarHorometro
        // 
        this.txtActualizarHorometro.Location = new System.Drawing.Point(5, 507);
        this.txtActualizarHorometro.MaxLength = 10;
        this.txtActualizarHorometro.Name = "txtActualizarHorometro";
        this.txtActualizarHorometro.Size = new System.Drawing.Size(135, 20);
        this.txtActualizarHorometro.TabIndex = 287;
        // 
        // label86
        // 
        this.label86.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.label86.Location = new System.Drawing.Point(2, 428);
        this.label86.Name = "label86";
        this.label86.Size = new System.Drawing.Size(310, 2);
        this.label86.TabIndex = 8;
        // 
        // cmdAbrirChapa
        // 
        this.cmdAbrirChapa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cmdAbrirChapa.Location = new System.Drawing.Point(2, 81);
        this.cmdAbrirChapa.Name = "cmdAbrirChapa";
        this.cmdAbrirChapa.Size = new System.Drawing.Size(142, 23);
        this.cmdAbrirChapa.TabIndex = 303;
        this.cmdAbrirChapa.Text = "Abrir Chapa";
        this.cmdAbrirChapa.UseVisualStyleBackColor = true;
        this.cmdAbrirChapa.Click += new System.EventHandler(this.cmdAbrirChapa_Click);
        // 
        // cmdCerrarChapa
        // 
        this.cmdCerrarChapa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cmdCerrarChapa.Location = new System.Drawing.Point(146, 81);
        this.cmdCerrarChapa.Name = "cmdCerrarChapa";
        this.cmdCerrarChapa.Size = new System.Drawing.Size(142, 23);
        this.cmdCerrarChapa.TabIndex = 304;
        this.cmdCerrarChapa.Text = "Cerrar Chapa";
        this.cmdCerrarChapa.UseVisualStyleBackColor = true;
        this.cmdCerrarChapa.Click += new System.EventHandler(this.cmdCerrarChapa_Click);
        // 
        // cmdActivarSirena
        // 
        this.cmdActivarSirena.Location = new System.Drawing.Point(2, 81);
        this.cmdActivarSirena.Name = "cmdActivarSirena";
        this.cmdActivarSirena.Size = new System.Drawing.Size(142, 23);
        this.cmdActivarSirena.TabIndex = 273;
        this.cmdActivarSirena.Text = "Output 1 ON";
        this.cmdActivarSirena.UseVisualStyleBackColor = true;
        this.cmdActivarSirena.Click += new System.EventHandler(this.cmdActivarSirena_Click);
        // 
        // cmdApagarSirena
        // 
        this.cmdApagarSirena.Location = new System.Drawing.Point(146, 81);
        this.cmdApagarSirena.Name = "cmdApagarSirena";
        this.cmdApagarSirena.Size = new System.Drawing.Size(142, 23);
        this.cmdApagarSirena.TabIndex = 274;
        this.cmdApagarSirena.Text = "Output 1 OFF";
        this.cmdApagarSirena.UseVisualStyleBackColor = true;
        this.cmdApagarSirena.Click += new System.EventHandler(this.cmdApagarSirena_Click);
        // 
        // comNoEconomicosComandos
        // 
        this.comNoEconomicosComandos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comNoEconomicosComandos.FormattingEnabled = true;
        this.comNoEconomicosComandos.Location = new System.Drawing.Point(72, 5);
        this.comNoEconomicosComandos.Name = "comNoEconomicosComandos";
        this.comNoEconomicosComandos.Size = new System.Drawing.Size(213, 21);
        this.comNoEconomicosComandos.TabIndex = 0;
        this.comNoEconomicosComandos.SelectedIndexChanged += new System.EventHandler(this.comNoEconomicosComandos_SelectedIndexChanged);
        // 
        // comVehiculosComandos
        // 
        this.comVehiculosComandos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comVehiculosComandos.FormattingEnabled = true;
        this.comVehiculosComandos.Location = new System.Drawing.Point(72, 5);
        this.comVehiculosComandos.Name = "comVehiculosComandos";
        this.comVehiculosComandos.Size = new System.Drawing.Size(213, 21);
        this.comVehiculosComandos.TabIndex = 0;
        this.comVehiculosComandos.Visible = false;
        this.comVehiculosComandos.SelectedIndexChanged += new System.EventHandler(this.comVehiculosComandos_SelectedIndexChanged);
        // 
        // splitContainerBody
        // 
        this.splitContainerBody.BackColor = System.Drawing.Color.White;
        this.splitContainerBody.Dock = System.Windows.Forms.DockStyle.Fill;
        this.splitContainerBody.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
        this.splitContainerBody.Location = new System.Drawing.Point(0, 0);
        this.splitContainerBody.Name = "splitContainerBody";
        this.splitContainerBody.Orientation = Orientation.Horizontal;
        // 
        // splitContainerBody.Panel1
        // 
        this.splitContainerBody.Panel1.Controls.Add(this.splitContainerMapa);
        // 
        // splitContainerBody.Panel2
        // 
        this.splitContainerBody.Panel2.BackColor = System.Drawing.SystemColors.Control;
        this.splitContainerBody.Panel2.Controls.Add(this.splitContainerAbajo);
        this.splitContainerBody.Size = new System.Drawing.Size(1093, 698);
        this.splitContainerBody.SplitterDistance = 474;
        this.splitContainerBody.TabIndex = 1;
        // 
        // splitContainerMapa
        // 
        this.splitContainerMapa.BorderStyle = BorderStyle.FixedSingle;
        this.splitContainerMapa.Dock = System.Windows.Forms.DockStyle.Fill;
        this.splitContainerMapa.Location = new Point(0, 0);
        this.splitContainerMapa.Name = "splitContainerMapa";
        this.splitContainerMapa.Panel1.Controls.Add(this.splitContainer1);
        this.splitContainerMapa.Panel1.Controls.Add(this.splitContainerTop);
        this.splitContainerMapa.Panel2Collapsed = true;
        this.splitContainerMapa.Size = new Size(1093, 474);
        this.splitContainerMapa.SplitterDistance = 485;
        this.splitContainerMapa.TabIndex = 4;

        //
        // splitContainer1
        //
        this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
        this.splitContainer1.IsSplitterFixed = true;
        this.splitContainer1.Location = new System.Drawing.Point(0, 60);
        this.splitContainer1.Name = "splitContainer1";
        this.splitContainer1.Panel1.Controls.Add(this.tableLayoutAlertas);
        this.splitContainer1.Panel2.Controls.Add(this.panelMensajeEspera);
        this.splitContainer1.Panel2.Controls.Add(this.lblAccion2);
        this.splitContainer1.Panel2.Controls.Add(this.panelPanico);
        this.splitContainer1.Panel2.Controls.Add(this.webViewMap);
        this.splitContainer1.Size = new System.Drawing.Size(1093, 414);
        this.splitContainer1.SplitterDistance = 550;
        this.splitContainer1.SplitterWidth = 1;
        this.splitContainer1.TabIndex = 317;
        //
        // tableLayoutAlertas
        //
        this.tableLayoutAlertas.BackColor = System.Drawing.Color.FromArgb(248, 215, 218);
        this.tableLayoutAlertas.ColumnCount = 4;
        this.tableLayoutAlertas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableLayoutAlertas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableLayoutAlertas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableLayoutAlertas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableLayoutAlertas.Controls.Add(this.dgGridViewUnidadesAccidente, 3, 1);
        this.tableLayoutAlertas.Controls.Add(this.panel22, 2, 0);
        this.tableLayoutAlertas.Controls.Add(this.panel19, 1, 0);
        this.tableLayoutAlertas.Controls.Add(this.dgGridViewUnidadesDentroZonaRiesgo, 1, 1);
        this.tableLayoutAlertas.Controls.Add(this.dgGridViewUnidadesRetrasadas, 0, 1);
        this.tableLayoutAlertas.Controls.Add(this.dgGridViewUnidadesLlantas, 2, 1);
        this.tableLayoutAlertas.Controls.Add(this.panel17, 0, 0);
        this.tableLayoutAlertas.Controls.Add(this.panel23, 3, 0);
        this.tableLayoutAlertas.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tableLayoutAlertas.Location = new System.Drawing.Point(0, 0);
        this.tableLayoutAlertas.Name = "tableLayoutAlertas";
        this.tableLayoutAlertas.RowCount = 2;
        this.tableLayoutAlertas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
        this.tableLayoutAlertas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tableLayoutAlertas.Size = new System.Drawing.Size(548, 412);
        this.tableLayoutAlertas.TabIndex = 10;
        //
        // dgGridViewUnidadesAccidente
        //
        this.dgGridViewUnidadesAccidente.AllowUserToAddRows = false;
        this.dgGridViewUnidadesAccidente.AllowUserToDeleteRows = false;
        this.dgGridViewUnidadesAccidente.AllowUserToOrderColumns = true;
        this.dgGridViewUnidadesAccidente.AllowUserToResizeColumns = false;
        this.dgGridViewUnidadesAccidente.AllowUserToResizeRows = false;
        this.dgGridViewUnidadesAccidente.BackgroundColor = System.Drawing.Color.FromArgb(217, 83, 79);
        this.dgGridViewUnidadesAccidente.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
        dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
        dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.Desktop;
        dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.dgGridViewUnidadesAccidente.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
        this.dgGridViewUnidadesAccidente.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dgGridViewUnidadesAccidente.ColumnHeadersVisible = false;
        this.dgGridViewUnidadesAccidente.Columns.AddRange(new DataGridViewColumn[] { this.UnitID_Accidente, this.Decripcion_Accidente, this.cmdDescartar_Accidente });
        dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(217, 83, 79);
        dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        dataGridViewCellStyle10.ForeColor = System.Drawing.Color.White;
        dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        this.dgGridViewUnidadesAccidente.DefaultCellStyle = dataGridViewCellStyle10;
        this.dgGridViewUnidadesAccidente.Dock = System.Windows.Forms.DockStyle.Fill;
        this.dgGridViewUnidadesAccidente.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
        this.dgGridViewUnidadesAccidente.Location = new System.Drawing.Point(413, 47);
        this.dgGridViewUnidadesAccidente.MultiSelect = false;
        this.dgGridViewUnidadesAccidente.Name = "dgGridViewUnidadesAccidente";
        this.dgGridViewUnidadesAccidente.ReadOnly = true;
        dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
        dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
        dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.dgGridViewUnidadesAccidente.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
        this.dgGridViewUnidadesAccidente.RowHeadersVisible = false;
        this.dgGridViewUnidadesAccidente.RowHeadersWidth = 20;
        this.dgGridViewUnidadesAccidente.RowTemplate.Height = 40;
        this.dgGridViewUnidadesAccidente.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        this.dgGridViewUnidadesAccidente.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.dgGridViewUnidadesAccidente.Size = new System.Drawing.Size(132, 362);
        this.dgGridViewUnidadesAccidente.TabIndex = 16;
        this.dgGridViewUnidadesAccidente.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgGridViewUnidadesAccidente_CellContentClick);
        this.dgGridViewUnidadesAccidente.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgGridViewUnidadesAccidente_CellMouseDoubleClick);
        //
        // UnitID_Accidente
        //
        this.UnitID_Accidente.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.UnitID_Accidente.HeaderText = "Unit ID";
        this.UnitID_Accidente.Name = "UnitID_Accidente";
        this.UnitID_Accidente.ReadOnly = true;
        this.UnitID_Accidente.Visible = false;
        //
        // Decripcion_Accidente
        //
        this.Decripcion_Accidente.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.Decripcion_Accidente.DefaultCellStyle = dataGridViewCellStyle12;
        this.Decripcion_Accidente.HeaderText = "Descripcion_Accidente";
        this.Decripcion_Accidente.Name = "Decripcion_Accidente";
        this.Decripcion_Accidente.ReadOnly = true;
        //
        // cmdDescartar_Accidente
        //
        dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cmdDescartar_Accidente.DefaultCellStyle = dataGridViewCellStyle13;
        this.cmdDescartar_Accidente.HeaderText = "cmdDescartar_Accidente";
        this.cmdDescartar_Accidente.Name = "cmdDescartar_Accidente";
        this.cmdDescartar_Accidente.ReadOnly = true;
        this.cmdDescartar_Accidente.Text = "Descartar";
        this.cmdDescartar_Accidente.UseColumnTextForButtonValue = true;
        this.cmdDescartar_Accidente.Width = 60;
        //
        // panel22
        //
        this.panel22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
        this.panel22.BackColor = System.Drawing.Color.FromArgb(248, 215, 218);
        this.panel22.Controls.Add(this.lblUnidadesLlantas);
        this.panel22.Controls.Add(this.pictureBox33);
        this.panel22.Location = new System.Drawing.Point(276, 3);
        this.panel22.Name = "panel22";
        this.panel22.Size = new System.Drawing.Size(131, 38);
        this.panel22.TabIndex = 14;
        //
        // lblUnidadesLlantas
        //
        this.lblUnidadesLlantas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
        this.lblUnidadesLlantas.BackColor = System.Drawing.Color.Transparent;
        this.lblUnidadesLlantas.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblUnidadesLlantas.ForeColor = System.Drawing.Color.FromArgb(132, 32, 41);
        this.lblUnidadesLlantas.Location = new System.Drawing.Point(33, 0);
        this.lblUnidadesLlantas.Name = "lblUnidadesLlantas";
        this.lblUnidadesLlantas.Size = new System.Drawing.Size(100, 38);
        this.lblUnidadesLlantas.TabIndex = 4;
        this.lblUnidadesLlantas.Text = "0 Neumaticos Bajos";
        this.lblUnidadesLlantas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        //
        // pictureBox33
        //
        this.pictureBox33.BackColor = System.Drawing.Color.Transparent;
        this.pictureBox33.Image = global::SyraRen.NET.Properties.Resources.car_tire_alert_red_36x36;
        this.pictureBox33.Location = new System.Drawing.Point(-2, 0);
        this.pictureBox33.Name = "pictureBox33";
        this.pictureBox33.Size = new System.Drawing.Size(36, 38);
        this.pictureBox33.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.pictureBox33.TabIndex = 3;
        this.pictureBox33.TabStop = false;
        //
        // panel19
        //
        this.panel19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
        this.panel19.BackColor = System.Drawing.Color.FromArgb(248, 215, 218);
        this.panel19.Controls.Add(this.lblUnidadesDentroZonaRiesgo);
        this.panel19.Controls.Add(this.pictureBox32);
        this.panel19.Location = new System.Drawing.Point(141, 3);
        this.panel19.Name = "panel19";
        this.panel19.Size = new System.Drawing.Size(129, 38);
        this.panel19.TabIndex = 13;
        //
        // lblUnidadesDentroZonaRiesgo
        //
        this.lblUnidadesDentroZonaRiesgo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
        this.lblUnidadesDentroZonaRiesgo.BackColor = System.Drawing.Color.Transparent;
        this.lblUnidadesDentroZonaRiesgo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblUnidadesDentroZonaRiesgo.ForeColor = System.Drawing.Color.FromArgb(132, 32, 41);
        this.lblUnidadesDentroZonaRiesgo.Location = new System.Drawing.Point(33, 0);
        this.lblUnidadesDentroZonaRiesgo.Name = "lblUnidadesDentroZonaRiesgo";
        this.lblUnidadesDentroZonaRiesgo.Size = new System.Drawing.Size(98, 38);
        this.lblUnidadesDentroZonaRiesgo.TabIndex = 4;
        this.lblUnidadesDentroZonaRiesgo.Text = "0 En Zona de riesgo";
        this.lblUnidadesDentroZonaRiesgo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        //
        // pictureBox32
        //
        this.pictureBox32.BackColor = System.Drawing.Color.Transparent;
        this.pictureBox32.Image = global::SyraRen.NET.Properties.Resources.map_marker_alert_outline_red_36x36;
        this.pictureBox32.Location = new System.Drawing.Point(-2, 0);
        this.pictureBox32.Name = "pictureBox32";
        this.pictureBox32.Size = new System.Drawing.Size(36, 38);
        this.pictureBox32.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.pictureBox32.TabIndex = 3;
        this.pictureBox32.TabStop = false;
        //
        // dgGridViewUnidadesDentroZonaRiesgo
        //
        this.dgGridViewUnidadesDentroZonaRiesgo.AllowUserToAddRows = false;
        this.dgGridViewUnidadesDentroZonaRiesgo.AllowUserToDeleteRows = false;
        this.dgGridViewUnidadesDentroZonaRiesgo.AllowUserToOrderColumns = true;
        this.dgGridViewUnidadesDentroZonaRiesgo.AllowUserToResizeColumns = false;
        this.dgGridViewUnidadesDentroZonaRiesgo.AllowUserToResizeRows = false;
        this.dgGridViewUnidadesDentroZonaRiesgo.BackgroundColor = System.Drawing.Color.FromArgb(217, 83, 79);
        this.dgGridViewUnidadesDentroZonaRiesgo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Control;
        dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
        dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.Desktop;
        dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.dgGridViewUnidadesDentroZonaRiesgo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle14;
        this.dgGridViewUnidadesDentroZonaRiesgo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dgGridViewUnidadesDentroZonaRiesgo.ColumnHeadersVisible = false;
        this.dgGridViewUnidadesDentroZonaRiesgo.Columns.AddRange(new DataGridViewColumn[] { this.UnitID_DentroZonaRiesgo, this.Decripcion_DentroZonaRiesgo, this.cmdAislar_DentroZonaRiesgo });
        dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle15.BackColor = System.Drawing.Color.FromArgb(217, 83, 79);
        dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        dataGridViewCellStyle15.ForeColor = System.Drawing.Color.White;
        dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        this.dgGridViewUnidadesDentroZonaRiesgo.DefaultCellStyle = dataGridViewCellStyle15;
        this.dgGridViewUnidadesDentroZonaRiesgo.Dock = System.Windows.Forms.DockStyle.Fill;
        this.dgGridViewUnidadesDentroZonaRiesgo.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
        this.dgGridViewUnidadesDentroZonaRiesgo.Location = new System.Drawing.Point(141, 47);
        this.dgGridViewUnidadesDentroZonaRiesgo.MultiSelect = false;
        this.dgGridViewUnidadesDentroZonaRiesgo.Name = "dgGridViewUnidadesDentroZonaRiesgo";
        this.dgGridViewUnidadesDentroZonaRiesgo.ReadOnly = true;
        dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Control;
        dataGridViewCellStyle16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
        dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.dgGridViewUnidadesDentroZonaRiesgo.RowHeadersDefaultCellStyle = dataGridViewCellStyle16;
        this.dgGridViewUnidadesDentroZonaRiesgo.RowHeadersVisible = false;
        this.dgGridViewUnidadesDentroZonaRiesgo.RowHeadersWidth = 20;
        this.dgGridViewUnidadesDentroZonaRiesgo.RowTemplate.Height = 40;
        this.dgGridViewUnidadesDentroZonaRiesgo.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        this.dgGridViewUnidadesDentroZonaRiesgo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.dgGridViewUnidadesDentroZonaRiesgo.Size = new System.Drawing.Size(129, 362);
        this.dgGridViewUnidadesDentroZonaRiesgo.TabIndex = 10;
        this.dgGridViewUnidadesDentroZonaRiesgo.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgGridViewUnidadesDentroZonaRiesgo_CellMouseClick);
        //
        // UnitID_DentroZonaRiesgo
        //
        this.UnitID_DentroZonaRiesgo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.UnitID_DentroZonaRiesgo.HeaderText = "Unit ID";
        this.UnitID_DentroZonaRiesgo.Name = "UnitID_DentroZonaRiesgo";
        this.UnitID_DentroZonaRiesgo.ReadOnly = true;
        this.UnitID_DentroZonaRiesgo.Visible = false;
        //
        // Decripcion_DentroZonaRiesgo
        //
        this.Decripcion_DentroZonaRiesgo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.Decripcion_DentroZonaRiesgo.DefaultCellStyle = dataGridViewCellStyle17;
        this.Decripcion_DentroZonaRiesgo.HeaderText = "Descripcion_DentroZonaRiesgo";
        this.Decripcion_DentroZonaRiesgo.Name = "Decripcion_DentroZonaRiesgo";
        this.Decripcion_DentroZonaRiesgo.ReadOnly = true;
        //
        // cmdAislar_DentroZonaRiesgo
        //
        dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        dataGridViewCellStyle18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cmdAislar_DentroZonaRiesgo.DefaultCellStyle = dataGridViewCellStyle18;
        this.cmdAislar_DentroZonaRiesgo.HeaderText = "cmdAislar_DentroZonaRiesgo";
        this.cmdAislar_DentroZonaRiesgo.Name = "cmdAislar_DentroZonaRiesgo";
        this.cmdAislar_DentroZonaRiesgo.ReadOnly = true;
        this.cmdAislar_DentroZonaRiesgo.Text = "Aislar";
        this.cmdAislar_DentroZonaRiesgo.UseColumnTextForButtonValue = true;
        this.cmdAislar_DentroZonaRiesgo.Width = 55;
        //
        // dgGridViewUnidadesRetrasadas
        //
        this.dgGridViewUnidadesRetrasadas.AllowUserToAddRows = false;
        this.dgGridViewUnidadesRetrasadas.AllowUserToDeleteRows = false;
        this.dgGridViewUnidadesRetrasadas.AllowUserToOrderColumns = true;
        this.dgGridViewUnidadesRetrasadas.AllowUserToResizeColumns = false;
        this.dgGridViewUnidadesRetrasadas.AllowUserToResizeRows = false;
        this.dgGridViewUnidadesRetrasadas.BackgroundColor = System.Drawing.Color.FromArgb(217, 83, 79);
        this.dgGridViewUnidadesRetrasadas.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Control;
        dataGridViewCellStyle19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.WindowText;
        dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.dgGridViewUnidadesRetrasadas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle19;
        this.dgGridViewUnidadesRetrasadas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dgGridViewUnidadesRetrasadas.ColumnHeadersVisible = false;
        this.dgGridViewUnidadesRetrasadas.Columns.AddRange(new DataGridViewColumn[] { this.Color_Retrasada, this.UnitID_Retrasada, this.Transcurrido_Retrasada, this.TranscurridoSegundos_Retrasada });
        dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle20.BackColor = System.Drawing.Color.FromArgb(217, 83, 79);
        dataGridViewCellStyle20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        dataGridViewCellStyle20.ForeColor = System.Drawing.Color.White;
        dataGridViewCellStyle20.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        this.dgGridViewUnidadesRetrasadas.DefaultCellStyle = dataGridViewCellStyle20;
        this.dgGridViewUnidadesRetrasadas.Dock = System.Windows.Forms.DockStyle.Fill;
        this.dgGridViewUnidadesRetrasadas.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
        this.dgGridViewUnidadesRetrasadas.Location = new System.Drawing.Point(3, 47);
        this.dgGridViewUnidadesRetrasadas.MultiSelect = false;
        this.dgGridViewUnidadesRetrasadas.Name = "dgGridViewUnidadesRetrasadas";
        this.dgGridViewUnidadesRetrasadas.ReadOnly = true;
        dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle21.BackColor = System.Drawing.SystemColors.Control;
        dataGridViewCellStyle21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        dataGridViewCellStyle21.ForeColor = System.Drawing.SystemColors.WindowText;
        dataGridViewCellStyle21.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.dgGridViewUnidadesRetrasadas.RowHeadersDefaultCellStyle = dataGridViewCellStyle21;
        this.dgGridViewUnidadesRetrasadas.RowHeadersVisible = false;
        this.dgGridViewUnidadesRetrasadas.RowHeadersWidth = 20;
        this.dgGridViewUnidadesRetrasadas.RowTemplate.Height = 40;
        this.dgGridViewUnidadesRetrasadas.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        this.dgGridViewUnidadesRetrasadas.Size = new System.Drawing.Size(132, 362);
        this.dgGridViewUnidadesRetrasadas.TabIndex = 9;
        this.dgGridViewUnidadesRetrasadas.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgGridViewUnidadesRetrasadas_CellMouseDoubleClick);
        //
        // Color_Retrasada
        //
        dataGridViewCellStyle22.SelectionBackColor = System.Drawing.Color.Transparent;
        dataGridViewCellStyle22.SelectionForeColor = System.Drawing.Color.Transparent;
        this.Color_Retrasada.DefaultCellStyle = dataGridViewCellStyle22;
        this.Color_Retrasada.HeaderText = "";
        this.Color_Retrasada.Name = "Color_Retrasada";
        this.Color_Retrasada.ReadOnly = true;
        this.Color_Retrasada.Width = 15;
        //
        // UnitID_Retrasada
        //
        dataGridViewCellStyle23.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
        this.UnitID_Retrasada.DefaultCellStyle = dataGridViewCellStyle23;
        this.UnitID_Retrasada.HeaderText = "Unit ID";
        this.UnitID_Retrasada.Name = "UnitID_Retrasada";
        this.UnitID_Retrasada.ReadOnly = true;
        this.UnitID_Retrasada.Visible = false;
        this.UnitID_Retrasada.Width = 80;
        //
        // Transcurrido_Retrasada
        //
        this.Transcurrido_Retrasada.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.Transcurrido_Retrasada.DefaultCellStyle = dataGridViewCellStyle24;
        this.Transcurrido_Retrasada.HeaderText = "Elapsed (Minutes)";
        this.Transcurrido_Retrasada.Name = "Transcurrido_Retrasada";
        this.Transcurrido_Retrasada.ReadOnly = true;
        //
        // TranscurridoSegundos_Retrasada
        //
        this.TranscurridoSegundos_Retrasada.HeaderText = "TranscurridoSegundos_Retrasada";
        this.TranscurridoSegundos_Retrasada.Name = "TranscurridoSegundos_Retrasada";
        this.TranscurridoSegundos_Retrasada.ReadOnly = true;
        this.TranscurridoSegundos_Retrasada.Visible = false;
        //
        // dgGridViewUnidadesLlantas
        //
        this.dgGridViewUnidadesLlantas.AllowUserToAddRows = false;
        this.dgGridViewUnidadesLlantas.AllowUserToDeleteRows = false;
        this.dgGridViewUnidadesLlantas.AllowUserToOrderColumns = true;
        this.dgGridViewUnidadesLlantas.AllowUserToResizeColumns = false;
        this.dgGridViewUnidadesLlantas.AllowUserToResizeRows = false;
        this.dgGridViewUnidadesLlantas.BackgroundColor = System.Drawing.Color.FromArgb(217, 83, 79);
        this.dgGridViewUnidadesLlantas.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        dataGridViewCellStyle25.BackColor = System.Drawing.SystemColors.Control;
        dataGridViewCellStyle25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        dataGridViewCellStyle25.ForeColor = System.Drawing.SystemColors.WindowText;
        dataGridViewCellStyle25.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle25.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.dgGridViewUnidadesLlantas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle25;
        this.dgGridViewUnidadesLlantas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dgGridViewUnidadesLlantas.ColumnHeadersVisible = false;
        this.dgGridViewUnidadesLlantas.Columns.AddRange(new DataGridViewColumn[] { this.UnitID_Llantas, this.Decripcion_Llantas });
        dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle26.BackColor = System.Drawing.Color.FromArgb(217, 83, 79);
        dataGridViewCellStyle26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        dataGridViewCellStyle26.ForeColor = System.Drawing.Color.White;
        dataGridViewCellStyle26.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle26.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle26.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        this.dgGridViewUnidadesLlantas.DefaultCellStyle = dataGridViewCellStyle26;
        this.dgGridViewUnidadesLlantas.Dock = System.Windows.Forms.DockStyle.Fill;
        this.dgGridViewUnidadesLlantas.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
        this.dgGridViewUnidadesLlantas.Location = new System.Drawing.Point(276, 47);
        this.dgGridViewUnidadesLlantas.MultiSelect = false;
        this.dgGridViewUnidadesLlantas.Name = "dgGridViewUnidadesLlantas";
        this.dgGridViewUnidadesLlantas.ReadOnly = true;
        dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle27.BackColor = System.Drawing.SystemColors.Control;
        dataGridViewCellStyle27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        dataGridViewCellStyle27.ForeColor = System.Drawing.SystemColors.WindowText;
        dataGridViewCellStyle27.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle27.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle27.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.dgGridViewUnidadesLlantas.RowHeadersDefaultCellStyle = dataGridViewCellStyle27;
        this.dgGridViewUnidadesLlantas.RowHeadersVisible = false;
        this.dgGridViewUnidadesLlantas.RowHeadersWidth = 20;
        this.dgGridViewUnidadesLlantas.RowTemplate.Height = 40;
        this.dgGridViewUnidadesLlantas.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        this.dgGridViewUnidadesLlantas.Size = new System.Drawing.Size(131, 362);
        this.dgGridViewUnidadesLlantas.TabIndex = 10;
        this.dgGridViewUnidadesLlantas.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgGridViewUnidadesLlantas_CellMouseDoubleClick);
        //
        // UnitID_Llantas
        //
        dataGridViewCellStyle28.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
        this.UnitID_Llantas.DefaultCellStyle = dataGridViewCellStyle28;
        this.UnitID_Llantas.HeaderText = "Unit ID";
        this.UnitID_Llantas.Name = "UnitID_Llantas";
        this.UnitID_Llantas.ReadOnly = true;
        this.UnitID_Llantas.Visible = false;
        this.UnitID_Llantas.Width = 80;
        //
        // Decripcion_Llantas
        //
        this.Decripcion_Llantas.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.Decripcion_Llantas.HeaderText = "Decripcion_Llantas";
        this.Decripcion_Llantas.Name = "Decripcion_Llantas";
        this.Decripcion_Llantas.ReadOnly = true;
        //
        // panel17
        //
        this.panel17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
        this.panel17.BackColor = System.Drawing.Color.FromArgb(248, 215, 218);
        this.panel17.Controls.Add(this.lblUnidadesRetraso);
        this.panel17.Controls.Add(this.pictureBox31);
        this.panel17.Location = new System.Drawing.Point(3, 3);
        this.panel17.Name = "panel17";
        this.panel17.Size = new System.Drawing.Size(132, 38);
        this.panel17.TabIndex = 12;
        //
        // lblUnidadesRetraso
        //
        this.lblUnidadesRetraso.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
        this.lblUnidadesRetraso.BackColor = System.Drawing.Color.Transparent;
        this.lblUnidadesRetraso.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblUnidadesRetraso.ForeColor = System.Drawing.Color.FromArgb(132, 32, 41);
        this.lblUnidadesRetraso.Location = new System.Drawing.Point(33, 0);
        this.lblUnidadesRetraso.Name = "lblUnidadesRetraso";
        this.lblUnidadesRetraso.Size = new System.Drawing.Size(101, 38);
        this.lblUnidadesRetraso.TabIndex = 4;
        this.lblUnidadesRetraso.Text = "0 Con Retraso";
        this.lblUnidadesRetraso.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        //
        // pictureBox31
        //
        this.pictureBox31.BackColor = System.Drawing.Color.Transparent;
        this.pictureBox31.Image = global::SyraRen.NET.Properties.Resources.timelapse_red_36x36;
        this.pictureBox31.Location = new System.Drawing.Point(-2, 0);
        this.pictureBox31.Name = "pictureBox31";
        this.pictureBox31.Size = new System.Drawing.Size(36, 38);
        this.pictureBox31.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.pictureBox31.TabIndex = 3;
        this.pictureBox31.TabStop = false;
        //
        // panel23
        //
        this.panel23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
        this.panel23.BackColor = System.Drawing.Color.FromArgb(248, 215, 218);
        this.panel23.Controls.Add(this.lblUnidadesAccidente);
        this.panel23.Controls.Add(this.pictureBox35);
        this.panel23.Location = new System.Drawing.Point(413, 3);
        this.panel23.Name = "panel23";
        this.panel23.Size = new System.Drawing.Size(132, 38);
        this.panel23.TabIndex = 15;
        //
        // lblUnidadesAccidente
        //
        this.lblUnidadesAccidente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
        this.lblUnidadesAccidente.BackColor = System.Drawing.Color.Transparent;
        this.lblUnidadesAccidente.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblUnidadesAccidente.ForeColor = System.Drawing.Color.FromArgb(132, 32, 41);
        this.lblUnidadesAccidente.Location = new System.Drawing.Point(33, 0);
        this.lblUnidadesAccidente.Name = "lblUnidadesAccidente";
        this.lblUnidadesAccidente.Size = new System.Drawing.Size(101, 38);
        this.lblUnidadesAccidente.TabIndex = 4;
        this.lblUnidadesAccidente.Text = "0 Accidente";
        this.lblUnidadesAccidente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        //
        // pictureBox35
        //
        this.pictureBox35.BackColor = System.Drawing.Color.Transparent;
        this.pictureBox35.Image = global::SyraRen.NET.Properties.Resources.alert_outline_red_36x36;
        this.pictureBox35.Location = new System.Drawing.Point(-2, 0);
        this.pictureBox35.Name = "pictureBox35";
        this.pictureBox35.Size = new System.Drawing.Size(36, 38);
        this.pictureBox35.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.pictureBox35.TabIndex = 3;
        this.pictureBox35.TabStop = false;
        //
        // panelMensajeEspera
        //
        this.panelMensajeEspera.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.panelMensajeEspera.BackColor = System.Drawing.Color.White;
        this.panelMensajeEspera.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.panelMensajeEspera.Controls.Add(this.picProgreso);
        this.panelMensajeEspera.Controls.Add(this.lblPorcentajeCreandoZonas);
        this.panelMensajeEspera.Controls.Add(this.cmdCancelarEspera);
        this.panelMensajeEspera.Controls.Add(this.progressBarCreandoZonas);
        this.panelMensajeEspera.Controls.Add(this.lblMensajeEspera);
        this.panelMensajeEspera.Location = new System.Drawing.Point(222, 173);
        this.panelMensajeEspera.Name = "panelMensajeEspera";
        this.panelMensajeEspera.Size = new System.Drawing.Size(325, 66);
        this.panelMensajeEspera.TabIndex = 8;
        this.panelMensajeEspera.Visible = false;
        //
        // picProgreso
        //
        this.picProgreso.Image = ((System.Drawing.Image)(resources.GetObject("picProgreso.Image")));
        this.picProgreso.Location = new System.Drawing.Point(9, 13);
        this.picProgreso.Name = "picProgreso";
        this.picProgreso.Size = new System.Drawing.Size(32, 32);
        this.picProgreso.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
        this.picProgreso.TabIndex = 220;
        this.picProgreso.TabStop = false;
        //
        // lblPorcentajeCreandoZonas
        //
        this.lblPorcentajeCreandoZonas.AutoSize = true;
        this.lblPorcentajeCreandoZonas.Location = new System.Drawing.Point(14, 47);
        this.lblPorcentajeCreandoZonas.Name = "lblPorcentajeCreandoZonas";
        this.lblPorcentajeCreandoZonas.Size = new System.Drawing.Size(24, 13);
        this.lblPorcentajeCreandoZonas.TabIndex = 221;
        this.lblPorcentajeCreandoZonas.Text = "0 %";
        this.lblPorcentajeCreandoZonas.Visible = false;
        //
        // cmdCancelarEspera
        //
        this.cmdCancelarEspera.Location = new System.Drawing.Point(259, 40);
        this.cmdCancelarEspera.Name = "cmdCancelarEspera";
        this.cmdCancelarEspera.Size = new System.Drawing.Size(63, 23);
        this.cmdCancelarEspera.TabIndex = 223;
        this.cmdCancelarEspera.Text = "Cancelar";
        this.cmdCancelarEspera.UseVisualStyleBackColor = true;
        this.cmdCancelarEspera.Click += new System.EventHandler(this.cmdCancelarEspera_Click);
        //
        // progressBarCreandoZonas
        //
        this.progressBarCreandoZonas.Location = new System.Drawing.Point(49, 43);
        this.progressBarCreandoZonas.Name = "progressBarCreandoZonas";
        this.progressBarCreandoZonas.Size = new System.Drawing.Size(207, 18);
        this.progressBarCreandoZonas.TabIndex = 222;
        this.progressBarCreandoZonas.Visible = false;
        //
        // lblMensajeEspera
        //
        this.lblMensajeEspera.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.lblMensajeEspera.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblMensajeEspera.Location = new System.Drawing.Point(47, 16);
        this.lblMensajeEspera.Name = "lblMensajeEspera";
        this.lblMensajeEspera.Size = new System.Drawing.Size(268, 24);
        this.lblMensajeEspera.TabIndex = 3;
        this.lblMensajeEspera.Text = "Please wait...";
        this.lblMensajeEspera.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        //
        // lblAccion2
        //
        this.lblAccion2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.lblAccion2.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
        this.lblAccion2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblAccion2.Location = new System.Drawing.Point(6, 393);
        this.lblAccion2.Name = "lblAccion2";
        this.lblAccion2.Size = new System.Drawing.Size(1502, 18);
        this.lblAccion2.TabIndex = 9;
        this.lblAccion2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.lblAccion2.Visible = false;
        //
        // panelPanico
        //
        this.panelPanico.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left)));
        this.panelPanico.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.panelPanico.Controls.Add(this.cmdApagarSonidoPanico);
        this.panelPanico.Controls.Add(this.cmdCentrarUnidadPanico);
        this.panelPanico.Controls.Add(this.cmdDismissPanic);
        this.panelPanico.Controls.Add(this.dgGridViewPanico);
        this.panelPanico.Controls.Add(this.panel3);
        this.panelPanico.Location = new System.Drawing.Point(4, 104);
        this.panelPanico.Name = "panelPanico";
        this.panelPanico.Size = new System.Drawing.Size(221, 288);
        this.panelPanico.TabIndex = 5;
        this.panelPanico.Visible = false;
        //
        // cmdApagarSonidoPanico
        //
        this.cmdApagarSonidoPanico.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.cmdApagarSonidoPanico.Location = new System.Drawing.Point(62, 262);
        this.cmdApagarSonidoPanico.Name = "cmdApagarSonidoPanico";
        this.cmdApagarSonidoPanico.Size = new System.Drawing.Size(156, 23);
        this.cmdApagarSonidoPanico.TabIndex = 18;
        this.cmdApagarSonidoPanico.Text = "Turn OFF Sound";
        this.cmdApagarSonidoPanico.UseVisualStyleBackColor = true;
        this.cmdApagarSonidoPanico.Click += new System.EventHandler(this.cmdApagarSonidoPanico_Click);
        //
        // cmdCentrarUnidadPanico
        //
        this.cmdCentrarUnidadPanico.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.cmdCentrarUnidadPanico.Location = new System.Drawing.Point(143, 237);
        this.cmdCentrarUnidadPanico.Name = "cmdCentrarUnidadPanico";
        this.cmdCentrarUnidadPanico.Size = new System.Drawing.Size(75, 23);
        this.cmdCentrarUnidadPanico.TabIndex = 17;
        this.cmdCentrarUnidadPanico.Text = "Go-->";
        this.cmdCentrarUnidadPanico.UseVisualStyleBackColor = true;
        this.cmdCentrarUnidadPanico.Click += new System.EventHandler(this.cmdCentrarUnidadPanico_Click);
        //
        // cmdDismissPanic
        //
        this.cmdDismissPanic.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.cmdDismissPanic.Location = new System.Drawing.Point(62, 237);
        this.cmdDismissPanic.Name = "cmdDismissPanic";
        this.cmdDismissPanic.Size = new System.Drawing.Size(75, 23);
        this.cmdDismissPanic.TabIndex = 16;
        this.cmdDismissPanic.Text = "Dismiss";
        this.cmdDismissPanic.UseVisualStyleBackColor = true;
        this.cmdDismissPanic.Click += new System.EventHandler(this.cmdDismissPanic_Click);
        //
        // dgGridViewPanico
        //
        this.dgGridViewPanico.AllowUserToAddRows = false;
        this.dgGridViewPanico.AllowUserToDeleteRows = false;
        this.dgGridViewPanico.AllowUserToResizeRows = false;
        this.dgGridViewPanico.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left)));
        this.dgGridViewPanico.BackgroundColor = System.Drawing.Color.White;
        this.dgGridViewPanico.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.dgGridViewPanico.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
        dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle29.BackColor = System.Drawing.SystemColors.Control;
        dataGridViewCellStyle29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        dataGridViewCellStyle29.ForeColor = System.Drawing.SystemColors.WindowText;
        dataGridViewCellStyle29.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle29.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle29.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.dgGridViewPanico.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle29;
        this.dgGridViewPanico.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dgGridViewPanico.Columns.AddRange(new DataGridViewColumn[] { this.UnitIDPanico, this.NoEconomicoPanico });
        dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle30.BackColor = System.Drawing.SystemColors.Window;
        dataGridViewCellStyle30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        dataGridViewCellStyle30.ForeColor = System.Drawing.SystemColors.ControlText;
        dataGridViewCellStyle30.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle30.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle30.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        this.dgGridViewPanico.DefaultCellStyle = dataGridViewCellStyle30;
        this.dgGridViewPanico.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
        this.dgGridViewPanico.Location = new System.Drawing.Point(0, 18);
        this.dgGridViewPanico.MultiSelect = false;
    }
}
