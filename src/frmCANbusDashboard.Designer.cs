/*
 * Controls of frmCANbusDashboard.
 */
namespace SyraRen.NET
{
    partial class frmCANbusDashboard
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
            this.grpUnidad = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtUnitID = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtNoEconomico = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtMarca = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtModelo = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtPlacas = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtNoPoliza = new System.Windows.Forms.TextBox();
            this.grpRendimiento = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtHorometroAcumulado = new System.Windows.Forms.TextBox();
            this.txtHorometroViajeA = new System.Windows.Forms.TextBox();
            this.txtHorometroViajeB = new System.Windows.Forms.TextBox();
            this.txtHorometroManto = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtOdometroAcumulado = new System.Windows.Forms.TextBox();
            this.txtOdometroViajeA = new System.Windows.Forms.TextBox();
            this.txtOdometroViajeB = new System.Windows.Forms.TextBox();
            this.txtOdometroManto = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtConsumoAcumulado = new System.Windows.Forms.TextBox();
            this.txtConsumoViajeA = new System.Windows.Forms.TextBox();
            this.txtConsumoViajeB = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtRendimientoAcumuladoLtsHr = new System.Windows.Forms.TextBox();
            this.txtRendimientoViajeALtsHr = new System.Windows.Forms.TextBox();
            this.txtRendimientoViajeBLtsHr = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtRendimientoAcumuladoKmLts = new System.Windows.Forms.TextBox();
            this.txtRendimientoViajeAKmLts = new System.Windows.Forms.TextBox();
            this.txtRendimientoViajeBKmLts = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtMaxSpeedA = new System.Windows.Forms.TextBox();
            this.txtMaxSpeedB = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtMaxRPMA = new System.Windows.Forms.TextBox();
            this.txtMaxRPMB = new System.Windows.Forms.TextBox();
            this.cmdResetTripA = new System.Windows.Forms.Button();
            this.cmdResetTripB = new System.Windows.Forms.Button();
            this.cmdResetManto = new System.Windows.Forms.Button();
            this.grpTiempos = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtTiempoRalenti = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtTiempoRalentiBase = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtTiempoOperacion = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtTiempoMuerto = new System.Windows.Forms.TextBox();
            this.objGraficaTiempos = new ZedGraph.ZedGraphControl();
            this.grpDia = new System.Windows.Forms.GroupBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtPrimerIgnitionON = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtUltimoIgnitionOFF = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtTurno = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtTiempoRalentiDia = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtTiempoRalentiDiaBase = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtTiempoOperacionDia = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txtTiempoMuertoDia = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtUtilizacionDia = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.txtDisponibilidadDia = new System.Windows.Forms.TextBox();
            this.objGraficaTiempos2 = new ZedGraph.ZedGraphControl();
            this.grpCombustible = new System.Windows.Forms.GroupBox();
            this.panelCombustible = new System.Windows.Forms.Panel();
            this.lblCombustible01 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.txtCapacidadTanque = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.txtCombustibleLts = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.txtComputerFuelLevel = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.txtFechaLastGASOut = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.txtGeoCercaLastGASOut = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.txtPorcentajeLastGASOut = new System.Windows.Forms.TextBox();
            this.grpCANbus = new System.Windows.Forms.GroupBox();
            this.label37 = new System.Windows.Forms.Label();
            this.txtCodigoFalla = new System.Windows.Forms.TextBox();
            this.dgGridViewCANbus = new System.Windows.Forms.DataGridView();
            this.MedicionCANbus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorCANbus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label38 = new System.Windows.Forms.Label();
            this.lblFechaActualizacion = new System.Windows.Forms.Label();
            this.grpUnidad.SuspendLayout();
            this.grpRendimiento.SuspendLayout();
            this.grpTiempos.SuspendLayout();
            this.grpDia.SuspendLayout();
            this.grpCombustible.SuspendLayout();
            this.panelCombustible.SuspendLayout();
            this.grpCANbus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewCANbus)).BeginInit();
            this.SuspendLayout();
            // 
            // grpUnidad
            // 
            this.grpUnidad.Controls.Add(this.label1);
            this.grpUnidad.Controls.Add(this.txtUnitID);
            this.grpUnidad.Controls.Add(this.label2);
            this.grpUnidad.Controls.Add(this.txtNoEconomico);
            this.grpUnidad.Controls.Add(this.label3);
            this.grpUnidad.Controls.Add(this.txtMarca);
            this.grpUnidad.Controls.Add(this.label4);
            this.grpUnidad.Controls.Add(this.txtModelo);
            this.grpUnidad.Controls.Add(this.label5);
            this.grpUnidad.Controls.Add(this.txtPlacas);
            this.grpUnidad.Controls.Add(this.label6);
            this.grpUnidad.Controls.Add(this.txtNoPoliza);
            this.grpUnidad.Location = new System.Drawing.Point(12, 12);
            this.grpUnidad.Name = "grpUnidad";
            this.grpUnidad.Size = new System.Drawing.Size(300, 205);
            this.grpUnidad.TabIndex = 0;
            this.grpUnidad.TabStop = false;
            this.grpUnidad.Text = "Unit";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Unit ID:";
            // 
            // txtUnitID
            // 
            this.txtUnitID.Location = new System.Drawing.Point(135, 22);
            this.txtUnitID.Name = "txtUnitID";
            this.txtUnitID.ReadOnly = true;
            this.txtUnitID.Size = new System.Drawing.Size(150, 20);
            this.txtUnitID.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(10, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(120, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Economic No.:";
            // 
            // txtNoEconomico
            // 
            this.txtNoEconomico.Location = new System.Drawing.Point(135, 46);
            this.txtNoEconomico.Name = "txtNoEconomico";
            this.txtNoEconomico.ReadOnly = true;
            this.txtNoEconomico.Size = new System.Drawing.Size(150, 20);
            this.txtNoEconomico.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(10, 73);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Brand:";
            // 
            // txtMarca
            // 
            this.txtMarca.Location = new System.Drawing.Point(135, 70);
            this.txtMarca.Name = "txtMarca";
            this.txtMarca.ReadOnly = true;
            this.txtMarca.Size = new System.Drawing.Size(150, 20);
            this.txtMarca.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(10, 97);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(120, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Model:";
            // 
            // txtModelo
            // 
            this.txtModelo.Location = new System.Drawing.Point(135, 94);
            this.txtModelo.Name = "txtModelo";
            this.txtModelo.ReadOnly = true;
            this.txtModelo.Size = new System.Drawing.Size(150, 20);
            this.txtModelo.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(10, 121);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(120, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Plates:";
            // 
            // txtPlacas
            // 
            this.txtPlacas.Location = new System.Drawing.Point(135, 118);
            this.txtPlacas.Name = "txtPlacas";
            this.txtPlacas.ReadOnly = true;
            this.txtPlacas.Size = new System.Drawing.Size(150, 20);
            this.txtPlacas.TabIndex = 10;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(10, 145);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(120, 13);
            this.label6.TabIndex = 11;
            this.label6.Text = "Policy No.:";
            // 
            // txtNoPoliza
            // 
            this.txtNoPoliza.Location = new System.Drawing.Point(135, 142);
            this.txtNoPoliza.Name = "txtNoPoliza";
            this.txtNoPoliza.ReadOnly = true;
            this.txtNoPoliza.Size = new System.Drawing.Size(150, 20);
            this.txtNoPoliza.TabIndex = 12;
            // 
            // grpRendimiento
            // 
            this.grpRendimiento.Controls.Add(this.label7);
            this.grpRendimiento.Controls.Add(this.label8);
            this.grpRendimiento.Controls.Add(this.label9);
            this.grpRendimiento.Controls.Add(this.label10);
            this.grpRendimiento.Controls.Add(this.label11);
            this.grpRendimiento.Controls.Add(this.txtHorometroAcumulado);
            this.grpRendimiento.Controls.Add(this.txtHorometroViajeA);
            this.grpRendimiento.Controls.Add(this.txtHorometroViajeB);
            this.grpRendimiento.Controls.Add(this.txtHorometroManto);
            this.grpRendimiento.Controls.Add(this.label12);
            this.grpRendimiento.Controls.Add(this.txtOdometroAcumulado);
            this.grpRendimiento.Controls.Add(this.txtOdometroViajeA);
            this.grpRendimiento.Controls.Add(this.txtOdometroViajeB);
            this.grpRendimiento.Controls.Add(this.txtOdometroManto);
            this.grpRendimiento.Controls.Add(this.label13);
            this.grpRendimiento.Controls.Add(this.txtConsumoAcumulado);
            this.grpRendimiento.Controls.Add(this.txtConsumoViajeA);
            this.grpRendimiento.Controls.Add(this.txtConsumoViajeB);
            this.grpRendimiento.Controls.Add(this.label14);
            this.grpRendimiento.Controls.Add(this.txtRendimientoAcumuladoLtsHr);
            this.grpRendimiento.Controls.Add(this.txtRendimientoViajeALtsHr);
            this.grpRendimiento.Controls.Add(this.txtRendimientoViajeBLtsHr);
            this.grpRendimiento.Controls.Add(this.label15);
            this.grpRendimiento.Controls.Add(this.txtRendimientoAcumuladoKmLts);
            this.grpRendimiento.Controls.Add(this.txtRendimientoViajeAKmLts);
            this.grpRendimiento.Controls.Add(this.txtRendimientoViajeBKmLts);
            this.grpRendimiento.Controls.Add(this.label16);
            this.grpRendimiento.Controls.Add(this.txtMaxSpeedA);
            this.grpRendimiento.Controls.Add(this.txtMaxSpeedB);
            this.grpRendimiento.Controls.Add(this.label17);
            this.grpRendimiento.Controls.Add(this.txtMaxRPMA);
            this.grpRendimiento.Controls.Add(this.txtMaxRPMB);
            this.grpRendimiento.Controls.Add(this.cmdResetTripA);
            this.grpRendimiento.Controls.Add(this.cmdResetTripB);
            this.grpRendimiento.Controls.Add(this.cmdResetManto);
            this.grpRendimiento.Location = new System.Drawing.Point(320, 12);
            this.grpRendimiento.Name = "grpRendimiento";
            this.grpRendimiento.Size = new System.Drawing.Size(650, 235);
            this.grpRendimiento.TabIndex = 13;
            this.grpRendimiento.TabStop = false;
            this.grpRendimiento.Text = "Performance";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(160, 19);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(110, 13);
            this.label7.TabIndex = 14;
            this.label7.Text = "Accumulated";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(280, 19);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(110, 13);
            this.label8.TabIndex = 15;
            this.label8.Text = "Trip A";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(400, 19);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(110, 13);
            this.label9.TabIndex = 16;
            this.label9.Text = "Trip B";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(520, 19);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(110, 13);
            this.label10.TabIndex = 17;
            this.label10.Text = "Maintenance";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(10, 37);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(145, 13);
            this.label11.TabIndex = 18;
            this.label11.Text = "Hour meter (Hrs):";
            // 
            // txtHorometroAcumulado
            // 
            this.txtHorometroAcumulado.Location = new System.Drawing.Point(160, 34);
            this.txtHorometroAcumulado.Name = "txtHorometroAcumulado";
            this.txtHorometroAcumulado.ReadOnly = true;
            this.txtHorometroAcumulado.Size = new System.Drawing.Size(110, 20);
            this.txtHorometroAcumulado.TabIndex = 19;
            // 
            // txtHorometroViajeA
            // 
            this.txtHorometroViajeA.Location = new System.Drawing.Point(280, 34);
            this.txtHorometroViajeA.Name = "txtHorometroViajeA";
            this.txtHorometroViajeA.ReadOnly = true;
            this.txtHorometroViajeA.Size = new System.Drawing.Size(110, 20);
            this.txtHorometroViajeA.TabIndex = 20;
            // 
            // txtHorometroViajeB
            // 
            this.txtHorometroViajeB.Location = new System.Drawing.Point(400, 34);
            this.txtHorometroViajeB.Name = "txtHorometroViajeB";
            this.txtHorometroViajeB.ReadOnly = true;
            this.txtHorometroViajeB.Size = new System.Drawing.Size(110, 20);
            this.txtHorometroViajeB.TabIndex = 21;
            // 
            // txtHorometroManto
            // 
            this.txtHorometroManto.Location = new System.Drawing.Point(520, 34);
            this.txtHorometroManto.Name = "txtHorometroManto";
            this.txtHorometroManto.ReadOnly = true;
            this.txtHorometroManto.Size = new System.Drawing.Size(110, 20);
            this.txtHorometroManto.TabIndex = 22;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(10, 61);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(145, 13);
            this.label12.TabIndex = 23;
            this.label12.Text = "Odometer (Km):";
            // 
            // txtOdometroAcumulado
            // 
            this.txtOdometroAcumulado.Location = new System.Drawing.Point(160, 58);
            this.txtOdometroAcumulado.Name = "txtOdometroAcumulado";
            this.txtOdometroAcumulado.ReadOnly = true;
            this.txtOdometroAcumulado.Size = new System.Drawing.Size(110, 20);
            this.txtOdometroAcumulado.TabIndex = 24;
            // 
            // txtOdometroViajeA
            // 
            this.txtOdometroViajeA.Location = new System.Drawing.Point(280, 58);
            this.txtOdometroViajeA.Name = "txtOdometroViajeA";
            this.txtOdometroViajeA.ReadOnly = true;
            this.txtOdometroViajeA.Size = new System.Drawing.Size(110, 20);
            this.txtOdometroViajeA.TabIndex = 25;
            // 
            // txtOdometroViajeB
            // 
            this.txtOdometroViajeB.Location = new System.Drawing.Point(400, 58);
            this.txtOdometroViajeB.Name = "txtOdometroViajeB";
            this.txtOdometroViajeB.ReadOnly = true;
            this.txtOdometroViajeB.Size = new System.Drawing.Size(110, 20);
            this.txtOdometroViajeB.TabIndex = 26;
            // 
            // txtOdometroManto
            // 
            this.txtOdometroManto.Location = new System.Drawing.Point(520, 58);
            this.txtOdometroManto.Name = "txtOdometroManto";
            this.txtOdometroManto.ReadOnly = true;
            this.txtOdometroManto.Size = new System.Drawing.Size(110, 20);
            this.txtOdometroManto.TabIndex = 27;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(10, 85);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(145, 13);
            this.label13.TabIndex = 28;
            this.label13.Text = "Fuel used (Lts):";
            // 
            // txtConsumoAcumulado
            // 
            this.txtConsumoAcumulado.Location = new System.Drawing.Point(160, 82);
            this.txtConsumoAcumulado.Name = "txtConsumoAcumulado";
            this.txtConsumoAcumulado.ReadOnly = true;
            this.txtConsumoAcumulado.Size = new System.Drawing.Size(110, 20);
            this.txtConsumoAcumulado.TabIndex = 29;
            // 
            // txtConsumoViajeA
            // 
            this.txtConsumoViajeA.Location = new System.Drawing.Point(280, 82);
            this.txtConsumoViajeA.Name = "txtConsumoViajeA";
            this.txtConsumoViajeA.ReadOnly = true;
            this.txtConsumoViajeA.Size = new System.Drawing.Size(110, 20);
            this.txtConsumoViajeA.TabIndex = 30;
            // 
            // txtConsumoViajeB
            // 
            this.txtConsumoViajeB.Location = new System.Drawing.Point(400, 82);
            this.txtConsumoViajeB.Name = "txtConsumoViajeB";
            this.txtConsumoViajeB.ReadOnly = true;
            this.txtConsumoViajeB.Size = new System.Drawing.Size(110, 20);
            this.txtConsumoViajeB.TabIndex = 31;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(10, 109);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(145, 13);
            this.label14.TabIndex = 32;
            this.label14.Text = "Consumption (Lts/Hr):";
            // 
            // txtRendimientoAcumuladoLtsHr
            // 
            this.txtRendimientoAcumuladoLtsHr.Location = new System.Drawing.Point(160, 106);
            this.txtRendimientoAcumuladoLtsHr.Name = "txtRendimientoAcumuladoLtsHr";
            this.txtRendimientoAcumuladoLtsHr.ReadOnly = true;
            this.txtRendimientoAcumuladoLtsHr.Size = new System.Drawing.Size(110, 20);
            this.txtRendimientoAcumuladoLtsHr.TabIndex = 33;
            // 
            // txtRendimientoViajeALtsHr
            // 
            this.txtRendimientoViajeALtsHr.Location = new System.Drawing.Point(280, 106);
            this.txtRendimientoViajeALtsHr.Name = "txtRendimientoViajeALtsHr";
            this.txtRendimientoViajeALtsHr.ReadOnly = true;
            this.txtRendimientoViajeALtsHr.Size = new System.Drawing.Size(110, 20);
            this.txtRendimientoViajeALtsHr.TabIndex = 34;
            // 
            // txtRendimientoViajeBLtsHr
            // 
            this.txtRendimientoViajeBLtsHr.Location = new System.Drawing.Point(400, 106);
            this.txtRendimientoViajeBLtsHr.Name = "txtRendimientoViajeBLtsHr";
            this.txtRendimientoViajeBLtsHr.ReadOnly = true;
            this.txtRendimientoViajeBLtsHr.Size = new System.Drawing.Size(110, 20);
            this.txtRendimientoViajeBLtsHr.TabIndex = 35;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(10, 133);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(145, 13);
            this.label15.TabIndex = 36;
            this.label15.Text = "Efficiency (Km/Lt):";
            // 
            // txtRendimientoAcumuladoKmLts
            // 
            this.txtRendimientoAcumuladoKmLts.Location = new System.Drawing.Point(160, 130);
            this.txtRendimientoAcumuladoKmLts.Name = "txtRendimientoAcumuladoKmLts";
            this.txtRendimientoAcumuladoKmLts.ReadOnly = true;
            this.txtRendimientoAcumuladoKmLts.Size = new System.Drawing.Size(110, 20);
            this.txtRendimientoAcumuladoKmLts.TabIndex = 37;
            // 
            // txtRendimientoViajeAKmLts
            // 
            this.txtRendimientoViajeAKmLts.Location = new System.Drawing.Point(280, 130);
            this.txtRendimientoViajeAKmLts.Name = "txtRendimientoViajeAKmLts";
            this.txtRendimientoViajeAKmLts.ReadOnly = true;
            this.txtRendimientoViajeAKmLts.Size = new System.Drawing.Size(110, 20);
            this.txtRendimientoViajeAKmLts.TabIndex = 38;
            // 
            // txtRendimientoViajeBKmLts
            // 
            this.txtRendimientoViajeBKmLts.Location = new System.Drawing.Point(400, 130);
            this.txtRendimientoViajeBKmLts.Name = "txtRendimientoViajeBKmLts";
            this.txtRendimientoViajeBKmLts.ReadOnly = true;
            this.txtRendimientoViajeBKmLts.Size = new System.Drawing.Size(110, 20);
            this.txtRendimientoViajeBKmLts.TabIndex = 39;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(10, 157);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(145, 13);
            this.label16.TabIndex = 40;
            this.label16.Text = "Max. speed:";
            // 
            // txtMaxSpeedA
            // 
            this.txtMaxSpeedA.Location = new System.Drawing.Point(280, 154);
            this.txtMaxSpeedA.Name = "txtMaxSpeedA";
            this.txtMaxSpeedA.ReadOnly = true;
            this.txtMaxSpeedA.Size = new System.Drawing.Size(110, 20);
            this.txtMaxSpeedA.TabIndex = 41;
            // 
            // txtMaxSpeedB
            // 
            this.txtMaxSpeedB.Location = new System.Drawing.Point(400, 154);
            this.txtMaxSpeedB.Name = "txtMaxSpeedB";
            this.txtMaxSpeedB.ReadOnly = true;
            this.txtMaxSpeedB.Size = new System.Drawing.Size(110, 20);
            this.txtMaxSpeedB.TabIndex = 42;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(10, 181);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(145, 13);
            this.label17.TabIndex = 43;
            this.label17.Text = "Max. RPM:";
            // 
            // txtMaxRPMA
            // 
            this.txtMaxRPMA.Location = new System.Drawing.Point(280, 178);
            this.txtMaxRPMA.Name = "txtMaxRPMA";
            this.txtMaxRPMA.ReadOnly = true;
            this.txtMaxRPMA.Size = new System.Drawing.Size(110, 20);
            this.txtMaxRPMA.TabIndex = 44;
            // 
            // txtMaxRPMB
            // 
            this.txtMaxRPMB.Location = new System.Drawing.Point(400, 178);
            this.txtMaxRPMB.Name = "txtMaxRPMB";
            this.txtMaxRPMB.ReadOnly = true;
            this.txtMaxRPMB.Size = new System.Drawing.Size(110, 20);
            this.txtMaxRPMB.TabIndex = 45;
            // 
            // cmdResetTripA
            // 
            this.cmdResetTripA.Location = new System.Drawing.Point(280, 202);
            this.cmdResetTripA.Name = "cmdResetTripA";
            this.cmdResetTripA.Size = new System.Drawing.Size(110, 23);
            this.cmdResetTripA.TabIndex = 46;
            this.cmdResetTripA.Text = "Reset";
            this.cmdResetTripA.UseVisualStyleBackColor = true;
            // 
            // cmdResetTripB
            // 
            this.cmdResetTripB.Location = new System.Drawing.Point(400, 202);
            this.cmdResetTripB.Name = "cmdResetTripB";
            this.cmdResetTripB.Size = new System.Drawing.Size(110, 23);
            this.cmdResetTripB.TabIndex = 47;
            this.cmdResetTripB.Text = "Reset";
            this.cmdResetTripB.UseVisualStyleBackColor = true;
            // 
            // cmdResetManto
            // 
            this.cmdResetManto.Location = new System.Drawing.Point(520, 202);
            this.cmdResetManto.Name = "cmdResetManto";
            this.cmdResetManto.Size = new System.Drawing.Size(110, 23);
            this.cmdResetManto.TabIndex = 48;
            this.cmdResetManto.Text = "Reset";
            this.cmdResetManto.UseVisualStyleBackColor = true;
            // 
            // grpTiempos
            // 
            this.grpTiempos.Controls.Add(this.label18);
            this.grpTiempos.Controls.Add(this.txtTiempoRalenti);
            this.grpTiempos.Controls.Add(this.label19);
            this.grpTiempos.Controls.Add(this.txtTiempoRalentiBase);
            this.grpTiempos.Controls.Add(this.label20);
            this.grpTiempos.Controls.Add(this.txtTiempoOperacion);
            this.grpTiempos.Controls.Add(this.label21);
            this.grpTiempos.Controls.Add(this.txtTiempoMuerto);
            this.grpTiempos.Controls.Add(this.objGraficaTiempos);
            this.grpTiempos.Location = new System.Drawing.Point(12, 255);
            this.grpTiempos.Name = "grpTiempos";
            this.grpTiempos.Size = new System.Drawing.Size(470, 235);
            this.grpTiempos.TabIndex = 49;
            this.grpTiempos.TabStop = false;
            this.grpTiempos.Text = "Times";
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(10, 25);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(110, 13);
            this.label18.TabIndex = 50;
            this.label18.Text = "Idle:";
            // 
            // txtTiempoRalenti
            // 
            this.txtTiempoRalenti.Location = new System.Drawing.Point(125, 22);
            this.txtTiempoRalenti.Name = "txtTiempoRalenti";
            this.txtTiempoRalenti.ReadOnly = true;
            this.txtTiempoRalenti.Size = new System.Drawing.Size(110, 20);
            this.txtTiempoRalenti.TabIndex = 51;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(10, 49);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(110, 13);
            this.label19.TabIndex = 52;
            this.label19.Text = "Idle at base:";
            // 
            // txtTiempoRalentiBase
            // 
            this.txtTiempoRalentiBase.Location = new System.Drawing.Point(125, 46);
            this.txtTiempoRalentiBase.Name = "txtTiempoRalentiBase";
            this.txtTiempoRalentiBase.ReadOnly = true;
            this.txtTiempoRalentiBase.Size = new System.Drawing.Size(110, 20);
            this.txtTiempoRalentiBase.TabIndex = 53;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(10, 73);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(110, 13);
            this.label20.TabIndex = 54;
            this.label20.Text = "Operating:";
            // 
            // txtTiempoOperacion
            // 
            this.txtTiempoOperacion.Location = new System.Drawing.Point(125, 70);
            this.txtTiempoOperacion.Name = "txtTiempoOperacion";
            this.txtTiempoOperacion.ReadOnly = true;
            this.txtTiempoOperacion.Size = new System.Drawing.Size(110, 20);
            this.txtTiempoOperacion.TabIndex = 55;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(10, 97);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(110, 13);
            this.label21.TabIndex = 56;
            this.label21.Text = "Dead time:";
            // 
            // txtTiempoMuerto
            // 
            this.txtTiempoMuerto.Location = new System.Drawing.Point(125, 94);
            this.txtTiempoMuerto.Name = "txtTiempoMuerto";
            this.txtTiempoMuerto.ReadOnly = true;
            this.txtTiempoMuerto.Size = new System.Drawing.Size(110, 20);
            this.txtTiempoMuerto.TabIndex = 57;
            // 
            // objGraficaTiempos
            // 
            this.objGraficaTiempos.Location = new System.Drawing.Point(250, 19);
            this.objGraficaTiempos.Name = "objGraficaTiempos";
            this.objGraficaTiempos.ScrollGrace = 0D;
            this.objGraficaTiempos.ScrollMaxX = 0D;
            this.objGraficaTiempos.ScrollMaxY = 0D;
            this.objGraficaTiempos.ScrollMaxY2 = 0D;
            this.objGraficaTiempos.ScrollMinX = 0D;
            this.objGraficaTiempos.ScrollMinY = 0D;
            this.objGraficaTiempos.ScrollMinY2 = 0D;
            this.objGraficaTiempos.Size = new System.Drawing.Size(210, 205);
            this.objGraficaTiempos.TabIndex = 58;
            // 
            // grpDia
            // 
            this.grpDia.Controls.Add(this.label22);
            this.grpDia.Controls.Add(this.txtPrimerIgnitionON);
            this.grpDia.Controls.Add(this.label23);
            this.grpDia.Controls.Add(this.txtUltimoIgnitionOFF);
            this.grpDia.Controls.Add(this.label24);
            this.grpDia.Controls.Add(this.txtTurno);
            this.grpDia.Controls.Add(this.label25);
            this.grpDia.Controls.Add(this.txtTiempoRalentiDia);
            this.grpDia.Controls.Add(this.label26);
            this.grpDia.Controls.Add(this.txtTiempoRalentiDiaBase);
            this.grpDia.Controls.Add(this.label27);
            this.grpDia.Controls.Add(this.txtTiempoOperacionDia);
            this.grpDia.Controls.Add(this.label28);
            this.grpDia.Controls.Add(this.txtTiempoMuertoDia);
            this.grpDia.Controls.Add(this.label29);
            this.grpDia.Controls.Add(this.txtUtilizacionDia);
            this.grpDia.Controls.Add(this.label30);
            this.grpDia.Controls.Add(this.txtDisponibilidadDia);
            this.grpDia.Controls.Add(this.objGraficaTiempos2);
            this.grpDia.Location = new System.Drawing.Point(490, 255);
            this.grpDia.Name = "grpDia";
            this.grpDia.Size = new System.Drawing.Size(480, 235);
            this.grpDia.TabIndex = 59;
            this.grpDia.TabStop = false;
            this.grpDia.Text = "Today";
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(10, 21);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(115, 13);
            this.label22.TabIndex = 60;
            this.label22.Text = "First ignition on:";
            // 
            // txtPrimerIgnitionON
            // 
            this.txtPrimerIgnitionON.Location = new System.Drawing.Point(130, 18);
            this.txtPrimerIgnitionON.Name = "txtPrimerIgnitionON";
            this.txtPrimerIgnitionON.ReadOnly = true;
            this.txtPrimerIgnitionON.Size = new System.Drawing.Size(120, 20);
            this.txtPrimerIgnitionON.TabIndex = 61;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(10, 45);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(115, 13);
            this.label23.TabIndex = 62;
            this.label23.Text = "Last ignition off:";
            // 
            // txtUltimoIgnitionOFF
            // 
            this.txtUltimoIgnitionOFF.Location = new System.Drawing.Point(130, 42);
            this.txtUltimoIgnitionOFF.Name = "txtUltimoIgnitionOFF";
            this.txtUltimoIgnitionOFF.ReadOnly = true;
            this.txtUltimoIgnitionOFF.Size = new System.Drawing.Size(120, 20);
            this.txtUltimoIgnitionOFF.TabIndex = 63;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(10, 69);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(115, 13);
            this.label24.TabIndex = 64;
            this.label24.Text = "Shift:";
            // 
            // txtTurno
            // 
            this.txtTurno.Location = new System.Drawing.Point(130, 66);
            this.txtTurno.Name = "txtTurno";
            this.txtTurno.ReadOnly = true;
            this.txtTurno.Size = new System.Drawing.Size(120, 20);
            this.txtTurno.TabIndex = 65;
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(10, 93);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(115, 13);
            this.label25.TabIndex = 66;
            this.label25.Text = "Idle:";
            // 
            // txtTiempoRalentiDia
            // 
            this.txtTiempoRalentiDia.Location = new System.Drawing.Point(130, 90);
            this.txtTiempoRalentiDia.Name = "txtTiempoRalentiDia";
            this.txtTiempoRalentiDia.ReadOnly = true;
            this.txtTiempoRalentiDia.Size = new System.Drawing.Size(120, 20);
            this.txtTiempoRalentiDia.TabIndex = 67;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(10, 117);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(115, 13);
            this.label26.TabIndex = 68;
            this.label26.Text = "Idle at base:";
            // 
            // txtTiempoRalentiDiaBase
            // 
            this.txtTiempoRalentiDiaBase.Location = new System.Drawing.Point(130, 114);
            this.txtTiempoRalentiDiaBase.Name = "txtTiempoRalentiDiaBase";
            this.txtTiempoRalentiDiaBase.ReadOnly = true;
            this.txtTiempoRalentiDiaBase.Size = new System.Drawing.Size(120, 20);
            this.txtTiempoRalentiDiaBase.TabIndex = 69;
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(10, 141);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(115, 13);
            this.label27.TabIndex = 70;
            this.label27.Text = "Operating:";
            // 
            // txtTiempoOperacionDia
            // 
            this.txtTiempoOperacionDia.Location = new System.Drawing.Point(130, 138);
            this.txtTiempoOperacionDia.Name = "txtTiempoOperacionDia";
            this.txtTiempoOperacionDia.ReadOnly = true;
            this.txtTiempoOperacionDia.Size = new System.Drawing.Size(120, 20);
            this.txtTiempoOperacionDia.TabIndex = 71;
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(10, 165);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(115, 13);
            this.label28.TabIndex = 72;
            this.label28.Text = "Dead time:";
            // 
            // txtTiempoMuertoDia
            // 
            this.txtTiempoMuertoDia.Location = new System.Drawing.Point(130, 162);
            this.txtTiempoMuertoDia.Name = "txtTiempoMuertoDia";
            this.txtTiempoMuertoDia.ReadOnly = true;
            this.txtTiempoMuertoDia.Size = new System.Drawing.Size(120, 20);
            this.txtTiempoMuertoDia.TabIndex = 73;
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(10, 189);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(115, 13);
            this.label29.TabIndex = 74;
            this.label29.Text = "Utilization (%):";
            // 
            // txtUtilizacionDia
            // 
            this.txtUtilizacionDia.Location = new System.Drawing.Point(130, 186);
            this.txtUtilizacionDia.Name = "txtUtilizacionDia";
            this.txtUtilizacionDia.ReadOnly = true;
            this.txtUtilizacionDia.Size = new System.Drawing.Size(120, 20);
            this.txtUtilizacionDia.TabIndex = 75;
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(10, 213);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(115, 13);
            this.label30.TabIndex = 76;
            this.label30.Text = "Availability (%):";
            // 
            // txtDisponibilidadDia
            // 
            this.txtDisponibilidadDia.Location = new System.Drawing.Point(130, 210);
            this.txtDisponibilidadDia.Name = "txtDisponibilidadDia";
            this.txtDisponibilidadDia.ReadOnly = true;
            this.txtDisponibilidadDia.Size = new System.Drawing.Size(120, 20);
            this.txtDisponibilidadDia.TabIndex = 77;
            // 
            // objGraficaTiempos2
            // 
            this.objGraficaTiempos2.Location = new System.Drawing.Point(260, 19);
            this.objGraficaTiempos2.Name = "objGraficaTiempos2";
            this.objGraficaTiempos2.ScrollGrace = 0D;
            this.objGraficaTiempos2.ScrollMaxX = 0D;
            this.objGraficaTiempos2.ScrollMaxY = 0D;
            this.objGraficaTiempos2.ScrollMaxY2 = 0D;
            this.objGraficaTiempos2.ScrollMinX = 0D;
            this.objGraficaTiempos2.ScrollMinY = 0D;
            this.objGraficaTiempos2.ScrollMinY2 = 0D;
            this.objGraficaTiempos2.Size = new System.Drawing.Size(205, 205);
            this.objGraficaTiempos2.TabIndex = 78;
            // 
            // grpCombustible
            // 
            this.grpCombustible.Controls.Add(this.panelCombustible);
            this.grpCombustible.Controls.Add(this.label31);
            this.grpCombustible.Controls.Add(this.txtCapacidadTanque);
            this.grpCombustible.Controls.Add(this.label32);
            this.grpCombustible.Controls.Add(this.txtCombustibleLts);
            this.grpCombustible.Controls.Add(this.label33);
            this.grpCombustible.Controls.Add(this.txtComputerFuelLevel);
            this.grpCombustible.Controls.Add(this.label34);
            this.grpCombustible.Controls.Add(this.txtFechaLastGASOut);
            this.grpCombustible.Controls.Add(this.label35);
            this.grpCombustible.Controls.Add(this.txtGeoCercaLastGASOut);
            this.grpCombustible.Controls.Add(this.label36);
            this.grpCombustible.Controls.Add(this.txtPorcentajeLastGASOut);
            this.grpCombustible.Location = new System.Drawing.Point(12, 498);
            this.grpCombustible.Name = "grpCombustible";
            this.grpCombustible.Size = new System.Drawing.Size(470, 170);
            this.grpCombustible.TabIndex = 79;
            this.grpCombustible.TabStop = false;
            this.grpCombustible.Text = "Fuel";
            // 
            // panelCombustible
            // 
            this.panelCombustible.Controls.Add(this.lblCombustible01);
            this.panelCombustible.BackColor = System.Drawing.Color.White;
            this.panelCombustible.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelCombustible.Location = new System.Drawing.Point(10, 22);
            this.panelCombustible.Name = "panelCombustible";
            this.panelCombustible.Size = new System.Drawing.Size(40, 102);
            this.panelCombustible.TabIndex = 80;
            // 
            // lblCombustible01
            // 
            this.lblCombustible01.BackColor = System.Drawing.Color.Green;
            this.lblCombustible01.ForeColor = System.Drawing.Color.White;
            this.lblCombustible01.Location = new System.Drawing.Point(0, 100);
            this.lblCombustible01.Name = "lblCombustible01";
            this.lblCombustible01.Size = new System.Drawing.Size(38, 0);
            this.lblCombustible01.TabIndex = 81;
            this.lblCombustible01.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(60, 25);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(150, 13);
            this.label31.TabIndex = 82;
            this.label31.Text = "Tank capacity (Lts):";
            // 
            // txtCapacidadTanque
            // 
            this.txtCapacidadTanque.Location = new System.Drawing.Point(215, 22);
            this.txtCapacidadTanque.Name = "txtCapacidadTanque";
            this.txtCapacidadTanque.ReadOnly = true;
            this.txtCapacidadTanque.Size = new System.Drawing.Size(240, 20);
            this.txtCapacidadTanque.TabIndex = 83;
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(60, 49);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(150, 13);
            this.label32.TabIndex = 84;
            this.label32.Text = "Fuel (Lts):";
            // 
            // txtCombustibleLts
            // 
            this.txtCombustibleLts.Location = new System.Drawing.Point(215, 46);
            this.txtCombustibleLts.Name = "txtCombustibleLts";
            this.txtCombustibleLts.ReadOnly = true;
            this.txtCombustibleLts.Size = new System.Drawing.Size(240, 20);
            this.txtCombustibleLts.TabIndex = 85;
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(60, 73);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(150, 13);
            this.label33.TabIndex = 86;
            this.label33.Text = "Computer fuel level (%):";
            // 
            // txtComputerFuelLevel
            // 
            this.txtComputerFuelLevel.Location = new System.Drawing.Point(215, 70);
            this.txtComputerFuelLevel.Name = "txtComputerFuelLevel";
            this.txtComputerFuelLevel.ReadOnly = true;
            this.txtComputerFuelLevel.Size = new System.Drawing.Size(240, 20);
            this.txtComputerFuelLevel.TabIndex = 87;
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(60, 97);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(150, 13);
            this.label34.TabIndex = 88;
            this.label34.Text = "Last fuel out:";
            // 
            // txtFechaLastGASOut
            // 
            this.txtFechaLastGASOut.Location = new System.Drawing.Point(215, 94);
            this.txtFechaLastGASOut.Name = "txtFechaLastGASOut";
            this.txtFechaLastGASOut.ReadOnly = true;
            this.txtFechaLastGASOut.Size = new System.Drawing.Size(240, 20);
            this.txtFechaLastGASOut.TabIndex = 89;
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(60, 121);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(150, 13);
            this.label35.TabIndex = 90;
            this.label35.Text = "Geo-fence:";
            // 
            // txtGeoCercaLastGASOut
            // 
            this.txtGeoCercaLastGASOut.Location = new System.Drawing.Point(215, 118);
            this.txtGeoCercaLastGASOut.Name = "txtGeoCercaLastGASOut";
            this.txtGeoCercaLastGASOut.ReadOnly = true;
            this.txtGeoCercaLastGASOut.Size = new System.Drawing.Size(240, 20);
            this.txtGeoCercaLastGASOut.TabIndex = 91;
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(60, 145);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(150, 13);
            this.label36.TabIndex = 92;
            this.label36.Text = "Percent (%):";
            // 
            // txtPorcentajeLastGASOut
            // 
            this.txtPorcentajeLastGASOut.Location = new System.Drawing.Point(215, 142);
            this.txtPorcentajeLastGASOut.Name = "txtPorcentajeLastGASOut";
            this.txtPorcentajeLastGASOut.ReadOnly = true;
            this.txtPorcentajeLastGASOut.Size = new System.Drawing.Size(240, 20);
            this.txtPorcentajeLastGASOut.TabIndex = 93;
            // 
            // grpCANbus
            // 
            this.grpCANbus.Controls.Add(this.label37);
            this.grpCANbus.Controls.Add(this.txtCodigoFalla);
            this.grpCANbus.Controls.Add(this.dgGridViewCANbus);
            this.grpCANbus.Location = new System.Drawing.Point(490, 498);
            this.grpCANbus.Name = "grpCANbus";
            this.grpCANbus.Size = new System.Drawing.Size(480, 170);
            this.grpCANbus.TabIndex = 94;
            this.grpCANbus.TabStop = false;
            this.grpCANbus.Text = "CAN bus";
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(10, 23);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(100, 13);
            this.label37.TabIndex = 95;
            this.label37.Text = "Trouble codes:";
            // 
            // txtCodigoFalla
            // 
            this.txtCodigoFalla.Location = new System.Drawing.Point(115, 20);
            this.txtCodigoFalla.Name = "txtCodigoFalla";
            this.txtCodigoFalla.ReadOnly = true;
            this.txtCodigoFalla.Size = new System.Drawing.Size(350, 20);
            this.txtCodigoFalla.TabIndex = 96;
            // 
            // dgGridViewCANbus
            // 
            this.dgGridViewCANbus.AllowUserToAddRows = false;
            this.dgGridViewCANbus.AllowUserToDeleteRows = false;
            this.dgGridViewCANbus.AllowUserToResizeRows = false;
            this.dgGridViewCANbus.BackgroundColor = System.Drawing.Color.White;
            this.dgGridViewCANbus.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgGridViewCANbus.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.MedicionCANbus,
            this.ValorCANbus});
            this.dgGridViewCANbus.Location = new System.Drawing.Point(10, 46);
            this.dgGridViewCANbus.MultiSelect = false;
            this.dgGridViewCANbus.Name = "dgGridViewCANbus";
            this.dgGridViewCANbus.ReadOnly = true;
            this.dgGridViewCANbus.RowHeadersVisible = false;
            this.dgGridViewCANbus.RowTemplate.Height = 18;
            this.dgGridViewCANbus.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgGridViewCANbus.Size = new System.Drawing.Size(455, 114);
            this.dgGridViewCANbus.TabIndex = 97;
            // 
            // MedicionCANbus
            // 
            this.MedicionCANbus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.MedicionCANbus.HeaderText = "Measurement";
            this.MedicionCANbus.Name = "MedicionCANbus";
            this.MedicionCANbus.ReadOnly = true;
            // 
            // ValorCANbus
            // 
            this.ValorCANbus.HeaderText = "Value";
            this.ValorCANbus.Name = "ValorCANbus";
            this.ValorCANbus.ReadOnly = true;
            this.ValorCANbus.Width = 150;
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(12, 677);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(110, 13);
            this.label38.TabIndex = 98;
            this.label38.Text = "Last update:";
            // 
            // lblFechaActualizacion
            // 
            this.lblFechaActualizacion.AutoSize = true;
            this.lblFechaActualizacion.Location = new System.Drawing.Point(127, 677);
            this.lblFechaActualizacion.Name = "lblFechaActualizacion";
            this.lblFechaActualizacion.Size = new System.Drawing.Size(0, 13);
            this.lblFechaActualizacion.TabIndex = 99;
            // 
            // frmCANbusDashboard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(982, 700);
            this.Controls.Add(this.grpUnidad);
            this.Controls.Add(this.grpRendimiento);
            this.Controls.Add(this.grpTiempos);
            this.Controls.Add(this.grpDia);
            this.Controls.Add(this.grpCombustible);
            this.Controls.Add(this.grpCANbus);
            this.Controls.Add(this.label38);
            this.Controls.Add(this.lblFechaActualizacion);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmCANbusDashboard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Operation Dashboard";
            this.Load += new System.EventHandler(this.frmCANbusDashboard_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgGridViewCANbus)).EndInit();
            this.grpUnidad.ResumeLayout(false);
            this.grpUnidad.PerformLayout();
            this.grpRendimiento.ResumeLayout(false);
            this.grpRendimiento.PerformLayout();
            this.grpTiempos.ResumeLayout(false);
            this.grpTiempos.PerformLayout();
            this.grpDia.ResumeLayout(false);
            this.grpDia.PerformLayout();
            this.grpCombustible.ResumeLayout(false);
            this.grpCombustible.PerformLayout();
            this.panelCombustible.ResumeLayout(false);
            this.grpCANbus.ResumeLayout(false);
            this.grpCANbus.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox grpUnidad;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtUnitID;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox txtNoEconomico;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox txtMarca;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox txtModelo;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox txtPlacas;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.TextBox txtNoPoliza;
        private System.Windows.Forms.GroupBox grpRendimiento;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        public System.Windows.Forms.TextBox txtHorometroAcumulado;
        public System.Windows.Forms.TextBox txtHorometroViajeA;
        public System.Windows.Forms.TextBox txtHorometroViajeB;
        public System.Windows.Forms.TextBox txtHorometroManto;
        private System.Windows.Forms.Label label12;
        public System.Windows.Forms.TextBox txtOdometroAcumulado;
        public System.Windows.Forms.TextBox txtOdometroViajeA;
        public System.Windows.Forms.TextBox txtOdometroViajeB;
        public System.Windows.Forms.TextBox txtOdometroManto;
        private System.Windows.Forms.Label label13;
        public System.Windows.Forms.TextBox txtConsumoAcumulado;
        public System.Windows.Forms.TextBox txtConsumoViajeA;
        public System.Windows.Forms.TextBox txtConsumoViajeB;
        private System.Windows.Forms.Label label14;
        public System.Windows.Forms.TextBox txtRendimientoAcumuladoLtsHr;
        public System.Windows.Forms.TextBox txtRendimientoViajeALtsHr;
        public System.Windows.Forms.TextBox txtRendimientoViajeBLtsHr;
        private System.Windows.Forms.Label label15;
        public System.Windows.Forms.TextBox txtRendimientoAcumuladoKmLts;
        public System.Windows.Forms.TextBox txtRendimientoViajeAKmLts;
        public System.Windows.Forms.TextBox txtRendimientoViajeBKmLts;
        private System.Windows.Forms.Label label16;
        public System.Windows.Forms.TextBox txtMaxSpeedA;
        public System.Windows.Forms.TextBox txtMaxSpeedB;
        private System.Windows.Forms.Label label17;
        public System.Windows.Forms.TextBox txtMaxRPMA;
        public System.Windows.Forms.TextBox txtMaxRPMB;
        public System.Windows.Forms.Button cmdResetTripA;
        public System.Windows.Forms.Button cmdResetTripB;
        public System.Windows.Forms.Button cmdResetManto;
        private System.Windows.Forms.GroupBox grpTiempos;
        private System.Windows.Forms.Label label18;
        public System.Windows.Forms.TextBox txtTiempoRalenti;
        private System.Windows.Forms.Label label19;
        public System.Windows.Forms.TextBox txtTiempoRalentiBase;
        private System.Windows.Forms.Label label20;
        public System.Windows.Forms.TextBox txtTiempoOperacion;
        private System.Windows.Forms.Label label21;
        public System.Windows.Forms.TextBox txtTiempoMuerto;
        public ZedGraph.ZedGraphControl objGraficaTiempos;
        private System.Windows.Forms.GroupBox grpDia;
        private System.Windows.Forms.Label label22;
        public System.Windows.Forms.TextBox txtPrimerIgnitionON;
        private System.Windows.Forms.Label label23;
        public System.Windows.Forms.TextBox txtUltimoIgnitionOFF;
        private System.Windows.Forms.Label label24;
        public System.Windows.Forms.TextBox txtTurno;
        private System.Windows.Forms.Label label25;
        public System.Windows.Forms.TextBox txtTiempoRalentiDia;
        private System.Windows.Forms.Label label26;
        public System.Windows.Forms.TextBox txtTiempoRalentiDiaBase;
        private System.Windows.Forms.Label label27;
        public System.Windows.Forms.TextBox txtTiempoOperacionDia;
        private System.Windows.Forms.Label label28;
        public System.Windows.Forms.TextBox txtTiempoMuertoDia;
        private System.Windows.Forms.Label label29;
        public System.Windows.Forms.TextBox txtUtilizacionDia;
        private System.Windows.Forms.Label label30;
        public System.Windows.Forms.TextBox txtDisponibilidadDia;
        public ZedGraph.ZedGraphControl objGraficaTiempos2;
        private System.Windows.Forms.GroupBox grpCombustible;
        private System.Windows.Forms.Panel panelCombustible;
        public System.Windows.Forms.Label lblCombustible01;
        private System.Windows.Forms.Label label31;
        public System.Windows.Forms.TextBox txtCapacidadTanque;
        private System.Windows.Forms.Label label32;
        public System.Windows.Forms.TextBox txtCombustibleLts;
        private System.Windows.Forms.Label label33;
        public System.Windows.Forms.TextBox txtComputerFuelLevel;
        private System.Windows.Forms.Label label34;
        public System.Windows.Forms.TextBox txtFechaLastGASOut;
        private System.Windows.Forms.Label label35;
        public System.Windows.Forms.TextBox txtGeoCercaLastGASOut;
        private System.Windows.Forms.Label label36;
        public System.Windows.Forms.TextBox txtPorcentajeLastGASOut;
        private System.Windows.Forms.GroupBox grpCANbus;
        private System.Windows.Forms.Label label37;
        public System.Windows.Forms.TextBox txtCodigoFalla;
        public System.Windows.Forms.DataGridView dgGridViewCANbus;
        private System.Windows.Forms.DataGridViewTextBoxColumn MedicionCANbus;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValorCANbus;
        private System.Windows.Forms.Label label38;
        public System.Windows.Forms.Label lblFechaActualizacion;
    }
}
