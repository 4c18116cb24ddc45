/*
 * Lays out part of the main form: the vehicle command tab (buttons, output timers of 0 to 60
 * seconds, odometer fields), the map split panes and four alert grids.
 */
using SyraRen.NET.Database;
using SyraRen.NET.Forms;
using SyraRen.NET.Models;
using SyraRen.NET.Utils;
using Microsoft.Web.WebView2.Core;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace SyraRen.NET
{
    public partial class frmMainMenu : Form
    {
        #region InitializeComponent
        /// <summary>
        /// Builds no controls; it only sets properties and wires handlers on existing fields, so
        /// those fields must already be constructed when this runs.
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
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
            // 
            // cmdActualizarHorometro
            // 
            this.cmdActualizarHorometro.Location = new System.Drawing.Point(146, 505);
            this.cmdActualizarHorometro.Name = "cmdActualizarHorometro";
            this.cmdActualizarHorometro.Size = new System.Drawing.Size(142, 23);
            this.cmdActualizarHorometro.TabIndex = 288;
            this.cmdActualizarHorometro.Text = "Update Odometer";
            this.cmdActualizarHorometro.UseVisualStyleBackColor = true;
            this.cmdActualizarHorometro.Click += new System.EventHandler(this.cmdActualizarHorometro_Click);
            // 
            // lblUpdateHorometer
            // 
            this.lblUpdateHorometer.AutoSize = true;
            this.lblUpdateHorometer.BackColor = System.Drawing.Color.Transparent;
            this.lblUpdateHorometer.Location = new System.Drawing.Point(5, 490);
            this.lblUpdateHorometer.Name = "lblUpdateHorometer";
            this.lblUpdateHorometer.Size = new System.Drawing.Size(122, 13);
            this.lblUpdateHorometer.TabIndex = 282;
            this.lblUpdateHorometer.Text = "Update Horometer (Hrs):";
            // 
            // cmdActualizarOdometro
            // 
            this.cmdActualizarOdometro.Location = new System.Drawing.Point(146, 449);
            this.cmdActualizarOdometro.Name = "cmdActualizarOdometro";
            this.cmdActualizarOdometro.Size = new System.Drawing.Size(142, 23);
            this.cmdActualizarOdometro.TabIndex = 285;
            this.cmdActualizarOdometro.Text = "Update Odometer";
            this.cmdActualizarOdometro.UseVisualStyleBackColor = true;
            this.cmdActualizarOdometro.Click += new System.EventHandler(this.cmdActualizarOdometro_Click);
            // 
            // lblUpdateOdometer
            // 
            this.lblUpdateOdometer.AutoSize = true;
            this.lblUpdateOdometer.BackColor = System.Drawing.Color.Transparent;
            this.lblUpdateOdometer.Location = new System.Drawing.Point(5, 434);
            this.lblUpdateOdometer.Name = "lblUpdateOdometer";
            this.lblUpdateOdometer.Size = new System.Drawing.Size(118, 13);
            this.lblUpdateOdometer.TabIndex = 280;
            this.lblUpdateOdometer.Text = "Update Odometer (Km):";
            // 
            // cmdResetTrip
            // 
            this.cmdResetTrip.Location = new System.Drawing.Point(2, 401);
            this.cmdResetTrip.Name = "cmdResetTrip";
            this.cmdResetTrip.Size = new System.Drawing.Size(142, 23);
            this.cmdResetTrip.TabIndex = 289;
            this.cmdResetTrip.Text = "Reset Trip";
            this.cmdResetTrip.UseVisualStyleBackColor = true;
            this.cmdResetTrip.Click += new System.EventHandler(this.cmdResetTrip_Click);
            // 
            // cmdActiveOperation
            // 
            this.cmdActiveOperation.Location = new System.Drawing.Point(146, 227);
            this.cmdActiveOperation.Name = "cmdActiveOperation";
            this.cmdActiveOperation.Size = new System.Drawing.Size(142, 23);
            this.cmdActiveOperation.TabIndex = 280;
            this.cmdActiveOperation.Text = "Active Operation";
            this.cmdActiveOperation.UseVisualStyleBackColor = true;
            this.cmdActiveOperation.Click += new System.EventHandler(this.cmdActiveOperation_Click);
            // 
            // cmdOutOperation
            // 
            this.cmdOutOperation.Location = new System.Drawing.Point(2, 227);
            this.cmdOutOperation.Name = "cmdOutOperation";
            this.cmdOutOperation.Size = new System.Drawing.Size(142, 23);
            this.cmdOutOperation.TabIndex = 279;
            this.cmdOutOperation.Text = "Out Operation";
            this.cmdOutOperation.UseVisualStyleBackColor = true;
            this.cmdOutOperation.Click += new System.EventHandler(this.cmdOutOperation_Click);
            // 
            // cmdInput3OFF
            // 
            this.cmdInput3OFF.Location = new System.Drawing.Point(146, 139);
            this.cmdInput3OFF.Name = "cmdInput3OFF";
            this.cmdInput3OFF.Size = new System.Drawing.Size(142, 23);
            this.cmdInput3OFF.TabIndex = 278;
            this.cmdInput3OFF.Text = "Output 3 OFF";
            this.cmdInput3OFF.UseVisualStyleBackColor = true;
            this.cmdInput3OFF.Click += new System.EventHandler(this.cmdInput3OFF_Click);
            // 
            // cmdInput3ON
            // 
            this.cmdInput3ON.Location = new System.Drawing.Point(40, 139);
            this.cmdInput3ON.Name = "cmdInput3ON";
            this.cmdInput3ON.Size = new System.Drawing.Size(104, 23);
            this.cmdInput3ON.TabIndex = 277;
            this.cmdInput3ON.Text = "Output 3 ON";
            this.cmdInput3ON.UseVisualStyleBackColor = true;
            this.cmdInput3ON.Click += new System.EventHandler(this.cmdInput3ON_Click);
            // 
            // cmdInput2OFF
            // 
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
            this.splitContainerBody.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainerBody.Panel1.Controls.Add(this.splitContainerMapa);
            this.splitContainerBody.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainerBody.Panel2.Controls.Add(this.splitContainerAbajo);
            this.splitContainerBody.Size = new System.Drawing.Size(1093, 701);
            this.splitContainerBody.SplitterDistance = 477;
            this.splitContainerBody.TabIndex = 1;
            // 
            // splitContainerMapa
            // 
            this.splitContainerMapa.BorderStyle = BorderStyle.FixedSingle;
            this.splitContainerMapa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMapa.Location = new System.Drawing.Point(0, 0);
            this.splitContainerMapa.Name = "splitContainerMapa";
            // 
            // splitContainerMapa.Panel1
            // 
            this.splitContainerMapa.Panel1.Controls.Add(this.splitContainer1);
            this.splitContainerMapa.Panel1.Controls.Add(this.splitContainerTop);
            // 
            // splitContainerMapa.Panel2
            // 
            this.splitContainerMapa.Panel2Collapsed = true;
            this.splitContainerMapa.Size = new System.Drawing.Size(1093, 477);
            this.splitContainerMapa.SplitterDistance = 485;
            this.splitContainerMapa.TabIndex = 4;
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = BorderStyle.FixedSingle;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 60);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tableLayoutAlertas);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.panelEstatusCementera_Panel);
            this.splitContainer1.Panel2.Controls.Add(this.panelRutaHistorial);
            this.splitContainer1.Panel2.Controls.Add(this.panelMensajeEspera);
            this.splitContainer1.Panel2.Controls.Add(this.lblAccion2);
            this.splitContainer1.Panel2.Controls.Add(this.panelPanico);
            this.splitContainer1.Panel2.Controls.Add(this.webViewMap);
            this.splitContainer1.Size = new System.Drawing.Size(1093, 417);
            this.splitContainer1.SplitterDistance = 550;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 317;
            // 
            // tableLayoutAlertas
            // 
            this.tableLayoutAlertas.BackColor = Color.FromArgb(248, 215, 218);
            this.tableLayoutAlertas.ColumnCount = 4;
            this.tableLayoutAlertas.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutAlertas.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutAlertas.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutAlertas.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutAlertas.Controls.Add(this.dgGridViewUnidadesAccidente, 3, 1);
            this.tableLayoutAlertas.Controls.Add(this.panel22, 2, 0);
            this.tableLayoutAlertas.Controls.Add(this.panel19, 1, 0);
            this.tableLayoutAlertas.Controls.Add(this.dgGridViewUnidadesDentroZonaRiesgo, 1, 1);
            this.tableLayoutAlertas.Controls.Add(this.dgGridViewUnidadesRetrasadas, 0, 1);
            this.tableLayoutAlertas.Controls.Add(this.dgGridViewUnidadesLlantas, 2, 1);
            this.tableLayoutAlertas.Controls.Add(this.panel17, 0, 0);
            this.tableLayoutAlertas.Controls.Add(this.panel23, 3, 0);
            this.tableLayoutAlertas.Dock = DockStyle.Fill;
            this.tableLayoutAlertas.Location = new Point(0, 0);
            this.tableLayoutAlertas.Name = "tableLayoutAlertas";
            this.tableLayoutAlertas.RowCount = 2;
            this.tableLayoutAlertas.RowStyles.Add(new RowStyle(SizeType.Absolute, 44F));
            this.tableLayoutAlertas.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutAlertas.Size = new Size(548, 415);
            this.tableLayoutAlertas.TabIndex = 10;
            // 
            // dgGridViewUnidadesAccidente
            // 
            this.dgGridViewUnidadesAccidente.AllowUserToAddRows = false;
            this.dgGridViewUnidadesAccidente.AllowUserToDeleteRows = false;
            this.dgGridViewUnidadesAccidente.AllowUserToOrderColumns = true;
            this.dgGridViewUnidadesAccidente.AllowUserToResizeColumns = false;
            this.dgGridViewUnidadesAccidente.AllowUserToResizeRows = false;
            this.dgGridViewUnidadesAccidente.BackgroundColor = Color.FromArgb(217, 83, 79);
            this.dgGridViewUnidadesAccidente.BorderStyle = BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.Desktop;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgGridViewUnidadesAccidente.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgGridViewUnidadesAccidente.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgGridViewUnidadesAccidente.ColumnHeadersVisible = false;
            this.dgGridViewUnidadesAccidente.Columns.AddRange(new DataGridViewColumn[] {
            this.UnitID_Accidente,
            this.Decripcion_Accidente,
            this.cmdDescartar_Accidente});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(217, 83, 79);
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = Color.White;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgGridViewUnidadesAccidente.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgGridViewUnidadesAccidente.Dock = DockStyle.Fill;
            this.dgGridViewUnidadesAccidente.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgGridViewUnidadesAccidente.Location = new Point(413, 47);
            this.dgGridViewUnidadesAccidente.MultiSelect = false;
            this.dgGridViewUnidadesAccidente.Name = "dgGridViewUnidadesAccidente";
            this.dgGridViewUnidadesAccidente.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dgGridViewUnidadesAccidente.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgGridViewUnidadesAccidente.RowHeadersVisible = false;
            this.dgGridViewUnidadesAccidente.RowHeadersWidth = 20;
            this.dgGridViewUnidadesAccidente.RowTemplate.Height = 40;
            this.dgGridViewUnidadesAccidente.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dgGridViewUnidadesAccidente.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgGridViewUnidadesAccidente.Size = new Size(132, 365);
            this.dgGridViewUnidadesAccidente.TabIndex = 16;
            this.dgGridViewUnidadesAccidente.CellContentClick += dgGridViewUnidadesAccidente_CellContentClick;
            this.dgGridViewUnidadesAccidente.CellMouseDoubleClick += dgGridViewUnidadesAccidente_CellMouseDoubleClick;
            // 
            // UnitID_Accidente
            // 
            this.UnitID_Accidente.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.UnitID_Accidente.HeaderText = "Unit ID";
            this.UnitID_Accidente.Name = "UnitID_Accidente";
            this.UnitID_Accidente.ReadOnly = true;
            this.UnitID_Accidente.Visible = false;
            // 
            // Decripcion_Accidente
            // 
            this.Decripcion_Accidente.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.Decripcion_Accidente.DefaultCellStyle = dataGridViewCellStyle4;
            this.Decripcion_Accidente.HeaderText = "Descripcion_Accidente";
            this.Decripcion_Accidente.Name = "Decripcion_Accidente";
            this.Decripcion_Accidente.ReadOnly = true;
            // 
            // cmdDescartar_Accidente
            // 
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cmdDescartar_Accidente.DefaultCellStyle = dataGridViewCellStyle5;
            this.cmdDescartar_Accidente.HeaderText = "cmdDescartar_Accidente";
            this.cmdDescartar_Accidente.Name = "cmdDescartar_Accidente";
            this.cmdDescartar_Accidente.ReadOnly = true;
            this.cmdDescartar_Accidente.Text = "Descartar";
            this.cmdDescartar_Accidente.UseColumnTextForButtonValue = true;
            this.cmdDescartar_Accidente.Width = 60;
            // 
            // panel22
            // 
            this.panel22.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.panel22.BackColor = Color.FromArgb(248, 215, 218);
            this.panel22.Controls.Add(this.lblUnidadesLlantas);
            this.panel22.Controls.Add(this.pictureBox33);
            this.panel22.Location = new Point(276, 3);
            this.panel22.Name = "panel22";
            this.panel22.Size = new Size(131, 38);
            this.panel22.TabIndex = 14;
            // 
            // lblUnidadesLlantas
            // 
            this.lblUnidadesLlantas.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.lblUnidadesLlantas.BackColor = Color.Transparent;
            this.lblUnidadesLlantas.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblUnidadesLlantas.ForeColor = Color.FromArgb(132, 32, 41);
            this.lblUnidadesLlantas.Location = new Point(33, 0);
            this.lblUnidadesLlantas.Name = "lblUnidadesLlantas";
            this.lblUnidadesLlantas.Size = new Size(100, 38);
            this.lblUnidadesLlantas.TabIndex = 4;
            this.lblUnidadesLlantas.Text = "0 Neumaticos Bajos";
            this.lblUnidadesLlantas.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pictureBox33
            // 
            this.pictureBox33.BackColor = Color.Transparent;
            this.pictureBox33.Image = global::SyraRen.NET.Properties.Resources.car_tire_alert_red_36x36;
            this.pictureBox33.Location = new Point(-2, 0);
            this.pictureBox33.Name = "pictureBox33";
            this.pictureBox33.Size = new Size(36, 38);
            this.pictureBox33.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox33.TabIndex = 3;
            this.pictureBox33.TabStop = false;
            // 
            // panel19
            // 
            this.panel19.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.panel19.BackColor = Color.FromArgb(248, 215, 218);
            this.panel19.Controls.Add(this.lblUnidadesDentroZonaRiesgo);
            this.panel19.Controls.Add(this.pictureBox32);
            this.panel19.Location = new Point(141, 3);
            this.panel19.Name = "panel19";
            this.panel19.Size = new Size(129, 38);
            this.panel19.TabIndex = 13;
            // 
            // lblUnidadesDentroZonaRiesgo
            // 
            this.lblUnidadesDentroZonaRiesgo.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.lblUnidadesDentroZonaRiesgo.BackColor = Color.Transparent;
            this.lblUnidadesDentroZonaRiesgo.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblUnidadesDentroZonaRiesgo.ForeColor = Color.FromArgb(132, 32, 41);
            this.lblUnidadesDentroZonaRiesgo.Location = new Point(33, 0);
            this.lblUnidadesDentroZonaRiesgo.Name = "lblUnidadesDentroZonaRiesgo";
            this.lblUnidadesDentroZonaRiesgo.Size = new Size(98, 38);
            this.lblUnidadesDentroZonaRiesgo.TabIndex = 4;
            this.lblUnidadesDentroZonaRiesgo.Text = "0 En Zona de riesgo";
            this.lblUnidadesDentroZonaRiesgo.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pictureBox32
            // 
            this.pictureBox32.BackColor = Color.Transparent;
            this.pictureBox32.Image = global::SyraRen.NET.Properties.Resources.map_marker_alert_outline_red_36x36;
            this.pictureBox32.Location = new Point(-2, 0);
            this.pictureBox32.Name = "pictureBox32";
            this.pictureBox32.Size = new Size(36, 38);
            this.pictureBox32.SizeMode = PictureBoxSizeMode.CenterImage;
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
            this.dgGridViewUnidadesDentroZonaRiesgo.BackgroundColor = Color.FromArgb(217, 83, 79);
            this.dgGridViewUnidadesDentroZonaRiesgo.BorderStyle = BorderStyle.Fixed3D;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = SystemColors.Control;
            dataGridViewCellStyle6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle6.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = SystemColors.Desktop;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
            this.dgGridViewUnidadesDentroZonaRiesgo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgGridViewUnidadesDentroZonaRiesgo.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgGridViewUnidadesDentroZonaRiesgo.ColumnHeadersVisible = false;
            this.dgGridViewUnidadesDentroZonaRiesgo.Columns.AddRange(new DataGridViewColumn[] {
            this.UnitID_DentroZonaRiesgo,
            this.Decripcion_DentroZonaRiesgo,
            this.cmdAislar_DentroZonaRiesgo});
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = Color.FromArgb(217, 83, 79);
            dataGridViewCellStyle7.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            dataGridViewCellStyle7.ForeColor = Color.White;
            dataGridViewCellStyle7.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.False;
            this.dgGridViewUnidadesDentroZonaRiesgo.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgGridViewUnidadesDentroZonaRiesgo.Dock = DockStyle.Fill;
            this.dgGridViewUnidadesDentroZonaRiesgo.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgGridViewUnidadesDentroZonaRiesgo.Location = new Point(141, 47);
            this.dgGridViewUnidadesDentroZonaRiesgo.MultiSelect = false;
            this.dgGridViewUnidadesDentroZonaRiesgo.Name = "dgGridViewUnidadesDentroZonaRiesgo";
            this.dgGridViewUnidadesDentroZonaRiesgo.ReadOnly = true;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = SystemColors.Control;
            dataGridViewCellStyle8.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle8.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = DataGridViewTriState.True;
            this.dgGridViewUnidadesDentroZonaRiesgo.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgGridViewUnidadesDentroZonaRiesgo.RowHeadersVisible = false;
            this.dgGridViewUnidadesDentroZonaRiesgo.RowHeadersWidth = 20;
            this.dgGridViewUnidadesDentroZonaRiesgo.RowTemplate.Height = 40;
            this.dgGridViewUnidadesDentroZonaRiesgo.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dgGridViewUnidadesDentroZonaRiesgo.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgGridViewUnidadesDentroZonaRiesgo.Size = new Size(129, 365);
            this.dgGridViewUnidadesDentroZonaRiesgo.TabIndex = 10;
            this.dgGridViewUnidadesDentroZonaRiesgo.CellMouseClick += dgGridViewUnidadesDentroZonaRiesgo_CellMouseClick;
            // 
            // UnitID_DentroZonaRiesgo
            // 
            this.UnitID_DentroZonaRiesgo.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.UnitID_DentroZonaRiesgo.HeaderText = "Unit ID";
            this.UnitID_DentroZonaRiesgo.Name = "UnitID_DentroZonaRiesgo";
            this.UnitID_DentroZonaRiesgo.ReadOnly = true;
            this.UnitID_DentroZonaRiesgo.Visible = false;
            // 
            // Decripcion_DentroZonaRiesgo
            // 
            this.Decripcion_DentroZonaRiesgo.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle9.WrapMode = DataGridViewTriState.True;
            this.Decripcion_DentroZonaRiesgo.DefaultCellStyle = dataGridViewCellStyle9;
            this.Decripcion_DentroZonaRiesgo.HeaderText = "Descripcion_DentroZonaRiesgo";
            this.Decripcion_DentroZonaRiesgo.Name = "Decripcion_DentroZonaRiesgo";
            this.Decripcion_DentroZonaRiesgo.ReadOnly = true;
            // 
            // cmdAislar_DentroZonaRiesgo
            // 
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cmdAislar_DentroZonaRiesgo.DefaultCellStyle = dataGridViewCellStyle10;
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
            this.dgGridViewUnidadesRetrasadas.BackgroundColor = Color.FromArgb(217, 83, 79);
            this.dgGridViewUnidadesRetrasadas.BorderStyle = BorderStyle.Fixed3D;
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = SystemColors.Control;
            dataGridViewCellStyle11.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle11.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = DataGridViewTriState.True;
            this.dgGridViewUnidadesRetrasadas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.dgGridViewUnidadesRetrasadas.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgGridViewUnidadesRetrasadas.ColumnHeadersVisible = false;
            this.dgGridViewUnidadesRetrasadas.Columns.AddRange(new DataGridViewColumn[] {
            this.Color_Retrasada,
            this.UnitID_Retrasada,
            this.Transcurrido_Retrasada,
            this.TranscurridoSegundos_Retrasada});
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = Color.FromArgb(217, 83, 79);
            dataGridViewCellStyle12.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            dataGridViewCellStyle12.ForeColor = Color.White;
            dataGridViewCellStyle12.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = DataGridViewTriState.False;
            this.dgGridViewUnidadesRetrasadas.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgGridViewUnidadesRetrasadas.Dock = DockStyle.Fill;
            this.dgGridViewUnidadesRetrasadas.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgGridViewUnidadesRetrasadas.Location = new Point(3, 47);
            this.dgGridViewUnidadesRetrasadas.MultiSelect = false;
            this.dgGridViewUnidadesRetrasadas.Name = "dgGridViewUnidadesRetrasadas";
            this.dgGridViewUnidadesRetrasadas.ReadOnly = true;
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = SystemColors.Control;
            dataGridViewCellStyle13.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle13.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = DataGridViewTriState.True;
            this.dgGridViewUnidadesRetrasadas.RowHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.dgGridViewUnidadesRetrasadas.RowHeadersVisible = false;
            this.dgGridViewUnidadesRetrasadas.RowHeadersWidth = 20;
            this.dgGridViewUnidadesRetrasadas.RowTemplate.Height = 40;
            this.dgGridViewUnidadesRetrasadas.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dgGridViewUnidadesRetrasadas.Size = new Size(132, 365);
            this.dgGridViewUnidadesRetrasadas.TabIndex = 9;
            this.dgGridViewUnidadesRetrasadas.CellMouseDoubleClick += dgGridViewUnidadesRetrasadas_CellMouseDoubleClick;
            // 
            // Color_Retrasada
            // 
            dataGridViewCellStyle14.SelectionBackColor = Color.Transparent;
            dataGridViewCellStyle14.SelectionForeColor = Color.Transparent;
            this.Color_Retrasada.DefaultCellStyle = dataGridViewCellStyle14;
            this.Color_Retrasada.HeaderText = "";
            this.Color_Retrasada.Name = "Color_Retrasada";
            this.Color_Retrasada.ReadOnly = true;
            this.Color_Retrasada.Width = 15;
            // 
            // UnitID_Retrasada
            // 
            dataGridViewCellStyle15.BackColor = Color.FromArgb(224, 224, 224);
            this.UnitID_Retrasada.DefaultCellStyle = dataGridViewCellStyle15;
            this.UnitID_Retrasada.HeaderText = "Unit ID";
            this.UnitID_Retrasada.Name = "UnitID_Retrasada";
            this.UnitID_Retrasada.ReadOnly = true;
            this.UnitID_Retrasada.Visible = false;
            this.UnitID_Retrasada.Width = 80;
            // 
            // Transcurrido_Retrasada
            // 
            this.Transcurrido_Retrasada.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle16.WrapMode = DataGridViewTriState.True;
            this.Transcurrido_Retrasada.DefaultCellStyle = dataGridViewCellStyle16;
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
            this.dgGridViewUnidadesLlantas.BackgroundColor = Color.FromArgb(217, 83, 79);
            this.dgGridViewUnidadesLlantas.BorderStyle = BorderStyle.Fixed3D;
            dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.BackColor = SystemColors.Control;
            dataGridViewCellStyle17.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle17.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle17.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = DataGridViewTriState.True;
            this.dgGridViewUnidadesLlantas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.dgGridViewUnidadesLlantas.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgGridViewUnidadesLlantas.ColumnHeadersVisible = false;
            this.dgGridViewUnidadesLlantas.Columns.AddRange(new DataGridViewColumn[] {
            this.UnitID_Llantas,
            this.Decripcion_Llantas});
            dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = Color.FromArgb(217, 83, 79);
            dataGridViewCellStyle18.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            dataGridViewCellStyle18.ForeColor = Color.White;
            dataGridViewCellStyle18.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = DataGridViewTriState.False;
            this.dgGridViewUnidadesLlantas.DefaultCellStyle = dataGridViewCellStyle18;
            this.dgGridViewUnidadesLlantas.Dock = DockStyle.Fill;
            this.dgGridViewUnidadesLlantas.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgGridViewUnidadesLlantas.Location = new Point(276, 47);
            this.dgGridViewUnidadesLlantas.MultiSelect = false;
            this.dgGridViewUnidadesLlantas.Name = "dgGridViewUnidadesLlantas";
            this.dgGridViewUnidadesLlantas.ReadOnly = true;
            dataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = SystemColors.Control;
            dataGridViewCellStyle19.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle19.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle19.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = DataGridViewTriState.True;
            this.dgGridViewUnidadesLlantas.RowHeadersDefaultCellStyle = dataGridViewCellStyle19;
            this.dgGridViewUnidadesLlantas.RowHeadersVisible = false;
            this.dgGridViewUnidadesLlantas.RowHeadersWidth = 20;
            this.dgGridViewUnidadesLlantas.RowTemplate.Height = 40;
            this.dgGridViewUnidadesLlantas.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dgGridViewUnidadesLlantas.Size = new Size(131, 365);
            this.dgGridViewUnidadesLlantas.TabIndex = 10;
            this.dgGridViewUnidadesLlantas.CellMouseDoubleClick += dgGridViewUnidadesLlantas_CellMouseDoubleClick;
            // 
            // UnitID_Llantas
            // 
            dataGridViewCellStyle20.BackColor = Color.FromArgb(224, 224, 224);
            this.UnitID_Llantas.DefaultCellStyle = dataGridViewCellStyle20;
            this.UnitID_Llantas.HeaderText = "Unit ID";
            this.UnitID_Llantas.Name = "UnitID_Llantas";
            this.UnitID_Llantas.ReadOnly = true;
            this.UnitID_Llantas.Visible = false;
            this.UnitID_Llantas.Width = 80;
            // 
            // Decripcion_Llantas
            // 
            this.Decripcion_Llantas.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Decripcion_Llantas.HeaderText = "Decripcion_Llantas";
            this.Decripcion_Llantas.Name = "Decripcion_Llantas";
            this.Decripcion_Llantas.ReadOnly = true;
            // 
            // panel17
            // 
            this.panel17.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.panel17.BackColor = Color.FromArgb(248, 215, 218);
            this.panel17.Controls.Add(this.lblUnidadesRetraso);
            this.panel17.Controls.Add(this.pictureBox31);
            this.panel17.Location = new Point(3, 3);
            this.panel17.Name = "panel17";
            this.panel17.Size = new Size(132, 38);
            this.panel17.TabIndex = 12;
            // 
            // lblUnidadesRetraso
            // 
            this.lblUnidadesRetraso.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.lblUnidadesRetraso.BackColor = Color.Transparent;
            this.lblUnidadesRetraso.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblUnidadesRetraso.ForeColor = Color.FromArgb(132, 32, 41);
            this.lblUnidadesRetraso.Location = new Point(33, 0);
            this.lblUnidadesRetraso.Name = "lblUnidadesRetraso";
            this.lblUnidadesRetraso.Size = new Size(101, 38);
            this.lblUnidadesRetraso.TabIndex = 4;
            this.lblUnidadesRetraso.Text = "0 Con Retraso";
            this.lblUnidadesRetraso.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pictureBox31
            // 
            this.pictureBox31.BackColor = Color.Transparent;
            this.pictureBox31.Image = global::SyraRen.NET.Properties.Resources.timelapse_red_36x36;
            this.pictureBox31.Location = new Point(-2, 0);
            this.pictureBox31.Name = "pictureBox31";
            this.pictureBox31.Size = new Size(36, 38);
            this.pictureBox31.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox31.TabIndex = 3;
            this.pictureBox31.TabStop = false;
            // 
            // panel23
            // 
            this.panel23.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.panel23.BackColor = Color.FromArgb(248, 215, 218);
            this.panel23.Controls.Add(this.lblUnidadesAccidente);
            this.panel23.Controls.Add(this.pictureBox35);
            this.panel23.Location = new Point(413, 3);
            this.panel23.Name = "panel23";
            this.panel23.Size = new Size(132, 38);
            this.panel23.TabIndex = 15;
            // 
            // lblUnidadesAccidente
            // 
            this.lblUnidadesAccidente.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.lblUnidadesAccidente.BackColor = Color.Transparent;
            this.lblUnidadesAccidente.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblUnidadesAccidente.ForeColor = Color.FromArgb(132, 32, 41);
        }
        #endregion
    }
}
