using System.Windows.Forms;
namespace SyraRen.NET
{
    public partial class frmMainMenu : Form
    {
        private void InitializeComponentPart9()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolTip1.SetToolTip(this.lblBateriaTemperatura2_Panel, "Nivel de bateria del sensor de temperatura");
            this.picBateriaTemperatura2_Panel.Image = global::SyraRen.NET.Properties.Resources.battery_90_24x24;
            this.picBateriaTemperatura2_Panel.Location = new System.Drawing.Point(98, -1);
            this.picBateriaTemperatura2_Panel.Name = "picBateriaTemperatura2_Panel";
            this.picBateriaTemperatura2_Panel.Size = new System.Drawing.Size(14, 14);
            this.picBateriaTemperatura2_Panel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBateriaTemperatura2_Panel.TabIndex = 24;
            this.picBateriaTemperatura2_Panel.TabStop = false;
            this.toolTip1.SetToolTip(this.picBateriaTemperatura2_Panel, "Nivel de bateria del sensor de temperatura");
            // lblTemperatura2_Panel
            this.lblTemperatura2_Panel.AutoSize = true;
            this.lblTemperatura2_Panel.Location = new System.Drawing.Point(19, 7);
            this.lblTemperatura2_Panel.Name = "lblTemperatura2_Panel";
            this.lblTemperatura2_Panel.Size = new System.Drawing.Size(27, 13);
            this.lblTemperatura2_Panel.TabIndex = 22;
            this.lblTemperatura2_Panel.Text = "N/A";
            this.toolTip1.SetToolTip(this.lblTemperatura2_Panel, "Temperatura");
            // pictureBox7
            this.pictureBox7.Image = global::SyraRen.NET.Properties.Resources.thermometer_24x24;
            this.pictureBox7.Location = new System.Drawing.Point(-1, 1);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(24, 24);
            this.pictureBox7.TabIndex = 21;
            this.pictureBox7.TabStop = false;
            // panelCombustible2_Panel
            this.panelCombustible2_Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelCombustible2_Panel.Controls.Add(this.pictureBox5);
            this.panelCombustible2_Panel.Controls.Add(this.panelGauge2Combustible_Panel);
            this.panelCombustible2_Panel.Controls.Add(this.lblCombustible2_Panel);
            this.panelCombustible2_Panel.Location = new System.Drawing.Point(304, 27);
            this.panelCombustible2_Panel.Name = "panelCombustible2_Panel";
            this.panelCombustible2_Panel.Size = new System.Drawing.Size(118, 28);
            this.panelCombustible2_Panel.TabIndex = 310;
            this.toolTip1.SetToolTip(this.panelCombustible2_Panel, "Combustible");
            // pictureBox5
            this.pictureBox5.Image = global::SyraRen.NET.Properties.Resources.gas_station_24x24;
            this.pictureBox5.Location = new System.Drawing.Point(-1, 1);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(24, 24);
            this.pictureBox5.TabIndex = 21;
            this.pictureBox5.TabStop = false;
            // panelGauge2Combustible_Panel
            this.panelGauge2Combustible_Panel.AccessibleDescription = "";
            this.panelGauge2Combustible_Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelGauge2Combustible_Panel.Controls.Add(this.lblGauge2Combustible_Panel);
            this.panelGauge2Combustible_Panel.Location = new System.Drawing.Point(33, 17);
            this.panelGauge2Combustible_Panel.Name = "panelGauge2Combustible_Panel";
            this.panelGauge2Combustible_Panel.Size = new System.Drawing.Size(79, 8);
            this.panelGauge2Combustible_Panel.TabIndex = 319;
            // lblGauge2Combustible_Panel
            this.lblGauge2Combustible_Panel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGauge2Combustible_Panel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lblGauge2Combustible_Panel.Location = new System.Drawing.Point(0, 0);
            this.lblGauge2Combustible_Panel.Name = "lblGauge2Combustible_Panel";
            this.lblGauge2Combustible_Panel.Size = new System.Drawing.Size(79, 6);
            this.lblGauge2Combustible_Panel.TabIndex = 0;
            // lblCombustible2_Panel
            this.lblCombustible2_Panel.AutoSize = true;
            this.lblCombustible2_Panel.Location = new System.Drawing.Point(30, 2);
            this.lblCombustible2_Panel.Name = "lblCombustible2_Panel";
            this.lblCombustible2_Panel.Size = new System.Drawing.Size(52, 13);
            this.lblCombustible2_Panel.TabIndex = 22;
            this.lblCombustible2_Panel.Text = "0 lts [0 %]";
            this.toolTip1.SetToolTip(this.lblCombustible2_Panel, "Combustible");
            // panelTemperatura1_Panel
            this.panelTemperatura1_Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelTemperatura1_Panel.Controls.Add(this.lblBateriaTemperatura1_Panel);
            this.panelTemperatura1_Panel.Controls.Add(this.picBateriaTemperatura1_Panel);
            this.panelTemperatura1_Panel.Controls.Add(this.lblTemperatura1_Panel);
            this.panelTemperatura1_Panel.Controls.Add(this.pictureBox16);
            this.panelTemperatura1_Panel.Location = new System.Drawing.Point(304, 0);
            this.panelTemperatura1_Panel.Name = "panelTemperatura1_Panel";
            this.panelTemperatura1_Panel.Size = new System.Drawing.Size(118, 28);
            this.panelTemperatura1_Panel.TabIndex = 312;
            this.toolTip1.SetToolTip(this.panelTemperatura1_Panel, "Temperatura");
            this.panelTemperatura1_Panel.Visible = false;
            // lblBateriaTemperatura1_Panel
            this.lblBateriaTemperatura1_Panel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBateriaTemperatura1_Panel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBateriaTemperatura1_Panel.Location = new System.Drawing.Point(93, 12);
            this.lblBateriaTemperatura1_Panel.Name = "lblBateriaTemperatura1_Panel";
            this.lblBateriaTemperatura1_Panel.Size = new System.Drawing.Size(28, 13);
            this.lblBateriaTemperatura1_Panel.TabIndex = 24;
            this.lblBateriaTemperatura1_Panel.Text = "100%";
            this.lblBateriaTemperatura1_Panel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.lblBateriaTemperatura1_Panel, "Nivel de bateria del sensor de temperatura");
            // picBateriaTemperatura1_Panel
            this.picBateriaTemperatura1_Panel.Image = global::SyraRen.NET.Properties.Resources.battery_90_24x24;
            this.picBateriaTemperatura1_Panel.Location = new System.Drawing.Point(98, -1);
            this.picBateriaTemperatura1_Panel.Name = "picBateriaTemperatura1_Panel";
            this.picBateriaTemperatura1_Panel.Size = new System.Drawing.Size(14, 14);
            this.picBateriaTemperatura1_Panel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBateriaTemperatura1_Panel.TabIndex = 25;
            this.picBateriaTemperatura1_Panel.TabStop = false;
            this.toolTip1.SetToolTip(this.picBateriaTemperatura1_Panel, "Nivel de bateria del sensor de temperatura");
            // lblTemperatura1_Panel
            this.lblTemperatura1_Panel.AutoSize = true;
            this.lblTemperatura1_Panel.Location = new System.Drawing.Point(19, 7);
            this.lblTemperatura1_Panel.Name = "lblTemperatura1_Panel";
            this.lblTemperatura1_Panel.Size = new System.Drawing.Size(27, 13);
            this.lblTemperatura1_Panel.TabIndex = 22;
            this.lblTemperatura1_Panel.Text = "N/A";
            this.toolTip1.SetToolTip(this.lblTemperatura1_Panel, "Temperatura");
            // pictureBox16
            this.pictureBox16.Image = global::SyraRen.NET.Properties.Resources.thermometer_24x24;
            this.pictureBox16.Location = new System.Drawing.Point(-1, 1);
            this.pictureBox16.Name = "pictureBox16";
            this.pictureBox16.Size = new System.Drawing.Size(24, 24);
            this.pictureBox16.TabIndex = 21;
            this.pictureBox16.TabStop = false;
            // panelBateria2_Panel
            this.panelBateria2_Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelBateria2_Panel.Controls.Add(this.panelGauge2Bateria_Panel);
            this.panelBateria2_Panel.Controls.Add(this.picBateria2_Panel);
            this.panelBateria2_Panel.Controls.Add(this.lblBateria2_Panel);
            this.panelBateria2_Panel.Location = new System.Drawing.Point(304, 27);
            this.panelBateria2_Panel.Name = "panelBateria2_Panel";
            this.panelBateria2_Panel.Size = new System.Drawing.Size(118, 28);
            this.panelBateria2_Panel.TabIndex = 316;
            this.toolTip1.SetToolTip(this.panelBateria2_Panel, "Bateria");
            this.panelBateria2_Panel.Visible = false;
            // panelGauge2Bateria_Panel
            this.panelGauge2Bateria_Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelGauge2Bateria_Panel.Controls.Add(this.lblGauge2Bateria_Panel);
            this.panelGauge2Bateria_Panel.Location = new System.Drawing.Point(33, 17);
            this.panelGauge2Bateria_Panel.Name = "panelGauge2Bateria_Panel";
            this.panelGauge2Bateria_Panel.Size = new System.Drawing.Size(79, 8);
            this.panelGauge2Bateria_Panel.TabIndex = 319;
            // lblGauge2Bateria_Panel
            this.lblGauge2Bateria_Panel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGauge2Bateria_Panel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lblGauge2Bateria_Panel.Location = new System.Drawing.Point(0, 0);
            this.lblGauge2Bateria_Panel.Name = "lblGauge2Bateria_Panel";
            this.lblGauge2Bateria_Panel.Size = new System.Drawing.Size(79, 6);
            this.lblGauge2Bateria_Panel.TabIndex = 0;
            // picBateria2_Panel
            this.picBateria2_Panel.Image = global::SyraRen.NET.Properties.Resources.battery_outline_24x24;
            this.picBateria2_Panel.Location = new System.Drawing.Point(-1, 1);
            this.picBateria2_Panel.Name = "picBateria2_Panel";
            this.picBateria2_Panel.Size = new System.Drawing.Size(24, 24);
            this.picBateria2_Panel.TabIndex = 21;
            this.picBateria2_Panel.TabStop = false;
            // lblBateria2_Panel
            this.lblBateria2_Panel.AutoSize = true;
            this.lblBateria2_Panel.Location = new System.Drawing.Point(30, 2);
            this.lblBateria2_Panel.Name = "lblBateria2_Panel";
            this.lblBateria2_Panel.Size = new System.Drawing.Size(24, 13);
            this.lblBateria2_Panel.TabIndex = 22;
            this.lblBateria2_Panel.Text = "0 %";
            this.toolTip1.SetToolTip(this.lblBateria2_Panel, "Bateria");
            // panelIgnicion_Panel
            this.panelIgnicion_Panel.BackColor = System.Drawing.Color.Transparent;
            this.panelIgnicion_Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelIgnicion_Panel.Controls.Add(this.picIgnicion_Panel);
            this.panelIgnicion_Panel.Controls.Add(this.lblIgnicion_Panel);
            this.panelIgnicion_Panel.Location = new System.Drawing.Point(189, 0);
            this.panelIgnicion_Panel.Name = "panelIgnicion_Panel";
            this.panelIgnicion_Panel.Size = new System.Drawing.Size(116, 28);
            this.panelIgnicion_Panel.TabIndex = 374;
            this.toolTip1.SetToolTip(this.panelIgnicion_Panel, "Motor");
            // picIgnicion_Panel
            this.picIgnicion_Panel.Image = global::SyraRen.NET.Properties.Resources.engine_outline_24x24;
            this.picIgnicion_Panel.Location = new System.Drawing.Point(-1, 1);
            this.picIgnicion_Panel.Name = "picIgnicion_Panel";
            this.picIgnicion_Panel.Size = new System.Drawing.Size(24, 24);
            this.picIgnicion_Panel.TabIndex = 21;
            this.picIgnicion_Panel.TabStop = false;
            this.toolTip1.SetToolTip(this.picIgnicion_Panel, "Motor");
            // lblIgnicion_Panel
            this.lblIgnicion_Panel.AutoSize = true;
            this.lblIgnicion_Panel.Location = new System.Drawing.Point(30, 7);
            this.lblIgnicion_Panel.Name = "lblIgnicion_Panel";
            this.lblIgnicion_Panel.Size = new System.Drawing.Size(40, 13);
            this.lblIgnicion_Panel.TabIndex = 22;
            this.lblIgnicion_Panel.Text = "Engine";
            this.toolTip1.SetToolTip(this.lblIgnicion_Panel, "Motor");
            // panelSensorD0_Panel
            this.panelSensorD0_Panel.BackColor = System.Drawing.Color.Transparent;
            this.panelSensorD0_Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelSensorD0_Panel.Controls.Add(this.picSensorD0_Panel);
            this.panelSensorD0_Panel.Controls.Add(this.lblSensorD0_Panel);
            this.panelSensorD0_Panel.Location = new System.Drawing.Point(189, 0);
            this.panelSensorD0_Panel.Name = "panelSensorD0_Panel";
            this.panelSensorD0_Panel.Size = new System.Drawing.Size(116, 28);
            this.panelSensorD0_Panel.TabIndex = 378;
            this.toolTip1.SetToolTip(this.panelSensorD0_Panel, "Sensor");
            this.panelSensorD0_Panel.Visible = false;
            // picSensorD0_Panel
            this.picSensorD0_Panel.Image = global::SyraRen.NET.Properties.Resources.electric_switch_24x24;
            this.picSensorD0_Panel.Location = new System.Drawing.Point(-1, 1);
            this.picSensorD0_Panel.Name = "picSensorD0_Panel";
            this.picSensorD0_Panel.Size = new System.Drawing.Size(24, 24);
            this.picSensorD0_Panel.TabIndex = 21;
            this.picSensorD0_Panel.TabStop = false;
            // lblSensorD0_Panel
            this.lblSensorD0_Panel.AutoSize = true;
            this.lblSensorD0_Panel.Location = new System.Drawing.Point(30, 7);
            this.lblSensorD0_Panel.Name = "lblSensorD0_Panel";
            this.lblSensorD0_Panel.Size = new System.Drawing.Size(27, 13);
            this.lblSensorD0_Panel.TabIndex = 23;
            this.lblSensorD0_Panel.Text = "N/A";
            this.toolTip1.SetToolTip(this.lblSensorD0_Panel, "Sensor");
            // panelCombustible1_Panel
            this.panelCombustible1_Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelCombustible1_Panel.Controls.Add(this.panel18);
            this.panelCombustible1_Panel.Controls.Add(this.pictureBox4);
            this.panelCombustible1_Panel.Controls.Add(this.panelGauge1Combustible_Panel);
            this.panelCombustible1_Panel.Controls.Add(this.lblCombustible1_Panel);
            this.panelCombustible1_Panel.Controls.Add(this.label10);
            this.panelCombustible1_Panel.Controls.Add(this.label11);
            this.panelCombustible1_Panel.Controls.Add(this.label13);
            this.panelCombustible1_Panel.Controls.Add(this.label18);
            this.panelCombustible1_Panel.Controls.Add(this.label19);
            this.panelCombustible1_Panel.Controls.Add(this.label29);
            this.panelCombustible1_Panel.Controls.Add(this.label33);
            this.panelCombustible1_Panel.Controls.Add(this.label37);
            this.panelCombustible1_Panel.Controls.Add(this.label71);
            this.panelCombustible1_Panel.Controls.Add(this.label38);
            this.panelCombustible1_Panel.Controls.Add(this.label70);
            this.panelCombustible1_Panel.Controls.Add(this.label39);
            this.panelCombustible1_Panel.Controls.Add(this.label69);
            this.panelCombustible1_Panel.Controls.Add(this.label44);
            this.panelCombustible1_Panel.Controls.Add(this.label68);
            this.panelCombustible1_Panel.Controls.Add(this.label40);
            this.panelCombustible1_Panel.Controls.Add(this.label67);
            this.panelCombustible1_Panel.Controls.Add(this.label43);
            this.panelCombustible1_Panel.Controls.Add(this.label63);
            this.panelCombustible1_Panel.Controls.Add(this.label41);
            this.panelCombustible1_Panel.Controls.Add(this.label60);
            this.panelCombustible1_Panel.Controls.Add(this.label42);
            this.panelCombustible1_Panel.Controls.Add(this.label58);
            this.panelCombustible1_Panel.Controls.Add(this.label48);
            this.panelCombustible1_Panel.Controls.Add(this.label57);
            this.panelCombustible1_Panel.Controls.Add(this.label49);
            this.panelCombustible1_Panel.Controls.Add(this.label56);
            this.panelCombustible1_Panel.Controls.Add(this.label50);
            this.panelCombustible1_Panel.Controls.Add(this.label55);
            this.panelCombustible1_Panel.Controls.Add(this.label51);
            this.panelCombustible1_Panel.Controls.Add(this.label53);
            this.panelCombustible1_Panel.Controls.Add(this.label52);
            this.panelCombustible1_Panel.Location = new System.Drawing.Point(304, 0);
            this.panelCombustible1_Panel.Name = "panelCombustible1_Panel";
            this.panelCombustible1_Panel.Size = new System.Drawing.Size(118, 28);
            this.panelCombustible1_Panel.TabIndex = 309;
            this.toolTip1.SetToolTip(this.panelCombustible1_Panel, "Combustible");
            // panel18
            this.panel18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel18.Controls.Add(this.pictureBox12);
            this.panel18.Controls.Add(this.label45);
            this.panel18.Controls.Add(this.label47);
            this.panel18.Location = new System.Drawing.Point(311, 76);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(110, 28);
            this.panel18.TabIndex = 374;
            this.panel18.Visible = false;
            // pictureBox12
            this.pictureBox12.Image = global::SyraRen.NET.Properties.Resources.engine_outline_24x24;
            this.pictureBox12.Location = new System.Drawing.Point(-1, 1);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new System.Drawing.Size(24, 24);
            this.pictureBox12.TabIndex = 21;
            this.pictureBox12.TabStop = false;
            // label45
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(30, 7);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(27, 13);
            this.label45.TabIndex = 23;
            this.label45.Text = "N/A";
            this.label45.Visible = false;
            // label47
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(30, 7);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(40, 13);
            this.label47.TabIndex = 22;
            this.label47.Text = "Engine";
            // pictureBox4
            this.pictureBox4.Image = global::SyraRen.NET.Properties.Resources.gas_station_24x24;
            this.pictureBox4.Location = new System.Drawing.Point(-1, 1);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(24, 24);
            this.pictureBox4.TabIndex = 21;
            this.pictureBox4.TabStop = false;
            // panelGauge1Combustible_Panel
            this.panelGauge1Combustible_Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelGauge1Combustible_Panel.Controls.Add(this.lblGauge1Combustible_Panel);
            this.panelGauge1Combustible_Panel.Location = new System.Drawing.Point(33, 17);
            this.panelGauge1Combustible_Panel.Name = "panelGauge1Combustible_Panel";
            this.panelGauge1Combustible_Panel.Size = new System.Drawing.Size(79, 8);
            this.panelGauge1Combustible_Panel.TabIndex = 317;
            // lblGauge1Combustible_Panel
            this.lblGauge1Combustible_Panel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGauge1Combustible_Panel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lblGauge1Combustible_Panel.Location = new System.Drawing.Point(0, 0);
            this.lblGauge1Combustible_Panel.Name = "lblGauge1Combustible_Panel";
            this.lblGauge1Combustible_Panel.Size = new System.Drawing.Size(79, 6);
            this.lblGauge1Combustible_Panel.TabIndex = 0;
            // lblCombustible1_Panel
            this.lblCombustible1_Panel.AutoSize = true;
            this.lblCombustible1_Panel.Location = new System.Drawing.Point(30, 2);
            this.lblCombustible1_Panel.Name = "lblCombustible1_Panel";
            this.lblCombustible1_Panel.Size = new System.Drawing.Size(52, 13);
            this.lblCombustible1_Panel.TabIndex = 22;
            this.lblCombustible1_Panel.Text = "0 lts [0 %]";
            this.toolTip1.SetToolTip(this.lblCombustible1_Panel, "Combustible");
            // label10
            this.label10.BackColor = System.Drawing.Color.Gray;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(347, 152);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(145, 14);
            this.label10.TabIndex = 358;
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label10.Visible = false;
            // label11
            this.label11.BackColor = System.Drawing.Color.Gray;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(347, 152);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(145, 14);
            this.label11.TabIndex = 354;
            this.label11.Text = "Door Open";
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // label13
            this.label13.BackColor = System.Drawing.Color.Gray;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.White;
            this.label13.Location = new System.Drawing.Point(420, 77);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(72, 14);
            this.label13.TabIndex = 345;
            this.label13.Text = "Immobilizer";
            this.label13.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // label18
            this.label18.BackColor = System.Drawing.Color.Gray;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.White;
            this.label18.Location = new System.Drawing.Point(420, 92);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(72, 14);
            this.label18.TabIndex = 348;
            this.label18.Text = "Jamming";
            this.label18.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // label19
            this.label19.BackColor = System.Drawing.Color.Gray;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.White;
            this.label19.Location = new System.Drawing.Point(347, 92);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(72, 14);
            this.label19.TabIndex = 349;
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // label29
            this.label29.BackColor = System.Drawing.Color.Black;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.ForeColor = System.Drawing.Color.White;
            this.label29.Location = new System.Drawing.Point(347, 107);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(72, 14);
            this.label29.TabIndex = 350;
            this.label29.Text = "0 Hrs.";
            this.label29.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // label33
            this.label33.BackColor = System.Drawing.Color.Gray;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.ForeColor = System.Drawing.Color.White;
            this.label33.Location = new System.Drawing.Point(420, 107);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(72, 14);
            this.label33.TabIndex = 351;
            this.label33.Text = "Message !!";
            this.label33.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // label37
            this.label37.BackColor = System.Drawing.Color.Gray;
            this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.ForeColor = System.Drawing.Color.White;
            this.label37.Location = new System.Drawing.Point(347, 137);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(145, 14);
            this.label37.TabIndex = 352;
            this.label37.Text = "Over Speed";
            this.label37.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // label71
            this.label71.BackColor = System.Drawing.Color.Gray;
            this.label71.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label71.ForeColor = System.Drawing.Color.White;
            this.label71.Location = new System.Drawing.Point(121, 120);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(72, 14);
            this.label71.TabIndex = 362;
            this.label71.Text = "Anti-Theft OFF";
            this.label71.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // label38
            this.label38.BackColor = System.Drawing.Color.Gray;
            this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.ForeColor = System.Drawing.Color.White;
            this.label38.Location = new System.Drawing.Point(347, 122);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(145, 14);
            this.label38.TabIndex = 353;
            this.label38.Text = "Zona Segura / Riesgo";
            this.label38.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // label70
            this.label70.BackColor = System.Drawing.Color.Gray;
            this.label70.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label70.ForeColor = System.Drawing.Color.White;
            this.label70.Location = new System.Drawing.Point(150, 75);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(145, 44);
            this.label70.TabIndex = 361;
            this.label70.Text = "Estatus";
            this.label70.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label70.Visible = false;
            // label39
            this.label39.BackColor = System.Drawing.Color.Gray;
            this.label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.ForeColor = System.Drawing.Color.White;
            this.label39.Location = new System.Drawing.Point(347, 182);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(145, 14);
            this.label39.TabIndex = 359;
            this.label39.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label39.Visible = false;
            // label69
            this.label69.BackColor = System.Drawing.Color.Gray;
            this.label69.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label69.ForeColor = System.Drawing.Color.White;
            this.label69.Location = new System.Drawing.Point(150, 105);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(145, 14);
            this.label69.TabIndex = 356;
            this.label69.Text = "PANIC!";
            this.label69.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // label44
            this.label44.BackColor = System.Drawing.Color.Gray;
            this.label44.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.ForeColor = System.Drawing.Color.White;
            this.label44.Location = new System.Drawing.Point(347, 152);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(145, 44);
            this.label44.TabIndex = 361;
            this.label44.Text = "Estatus";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label44.Visible = false;
            // label68
            this.label68.BackColor = System.Drawing.Color.Gray;
            this.label68.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label68.ForeColor = System.Drawing.Color.White;
            this.label68.Location = new System.Drawing.Point(150, 90);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(145, 14);
            this.label68.TabIndex = 355;
            this.label68.Text = "External Sensor";
            this.label68.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // label40
            this.label40.BackColor = System.Drawing.Color.Gray;
            this.label40.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.ForeColor = System.Drawing.Color.White;
            this.label40.Location = new System.Drawing.Point(347, 197);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(145, 14);
            this.label40.TabIndex = 357;
            this.label40.Text = "Alerts";
            this.label40.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // label67
            this.label67.BackColor = System.Drawing.Color.Gray;
            this.label67.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label67.ForeColor = System.Drawing.Color.White;
            this.label67.Location = new System.Drawing.Point(150, 90);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(145, 14);
            this.label67.TabIndex = 360;
            this.label67.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label67.Visible = false;
            // label43
            this.label43.BackColor = System.Drawing.Color.Gray;
            this.label43.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label43.ForeColor = System.Drawing.Color.White;
            this.label43.Location = new System.Drawing.Point(347, 182);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(145, 14);
            this.label43.TabIndex = 356;
            this.label43.Text = "PANIC!";
            this.label43.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // label63
            this.label63.BackColor = System.Drawing.Color.Gray;
            this.label63.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label63.ForeColor = System.Drawing.Color.White;
            this.label63.Location = new System.Drawing.Point(150, 120);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(145, 14);
            this.label63.TabIndex = 357;
            this.label63.Text = "Alerts";
            this.label63.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // label41
            this.label41.BackColor = System.Drawing.Color.Gray;
            this.label41.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label41.ForeColor = System.Drawing.Color.White;
            this.label41.Location = new System.Drawing.Point(347, 167);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(145, 14);
            this.label41.TabIndex = 360;
            this.label41.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label41.Visible = false;
            // label60
            this.label60.BackColor = System.Drawing.Color.Gray;
            this.label60.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label60.ForeColor = System.Drawing.Color.White;
            this.label60.Location = new System.Drawing.Point(150, 105);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(145, 14);
            this.label60.TabIndex = 359;
            this.label60.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label60.Visible = false;
            // label42
            this.label42.BackColor = System.Drawing.Color.Gray;
            this.label42.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label42.ForeColor = System.Drawing.Color.White;
            this.label42.Location = new System.Drawing.Point(347, 167);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(145, 14);
            this.label42.TabIndex = 355;
            this.label42.Text = "External Sensor";
            this.label42.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // label58
            this.label58.BackColor = System.Drawing.Color.Gray;
            this.label58.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label58.ForeColor = System.Drawing.Color.White;
            this.label58.Location = new System.Drawing.Point(150, 45);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(145, 14);
            this.label58.TabIndex = 353;
            this.label58.Text = "Zona Segura / Riesgo";
            this.label58.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // label48
            this.label48.BackColor = System.Drawing.Color.Gray;
            this.label48.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label48.ForeColor = System.Drawing.Color.White;
            this.label48.Location = new System.Drawing.Point(150, 75);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(145, 14);
            this.label48.TabIndex = 358;
            this.label48.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label48.Visible = false;
            // label57
            this.label57.BackColor = System.Drawing.Color.Gray;
            this.label57.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label57.ForeColor = System.Drawing.Color.White;
            this.label57.Location = new System.Drawing.Point(150, 60);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(145, 14);
            this.label57.TabIndex = 352;
            this.label57.Text = "Over Speed";
            this.label57.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // label49
            this.label49.BackColor = System.Drawing.Color.Gray;
            this.label49.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label49.ForeColor = System.Drawing.Color.White;
            this.label49.Location = new System.Drawing.Point(150, 75);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(145, 14);
            this.label49.TabIndex = 354;
            this.label49.Text = "Door Open";
            this.label49.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // label56
            this.label56.BackColor = System.Drawing.Color.Gray;
            this.label56.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label56.ForeColor = System.Drawing.Color.White;
            this.label56.Location = new System.Drawing.Point(223, 30);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(72, 14);
            this.label56.TabIndex = 351;
            this.label56.Text = "Message !!";
            this.label56.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // label50
            this.label50.BackColor = System.Drawing.Color.Gray;
            this.label50.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label50.ForeColor = System.Drawing.Color.White;
            this.label50.Location = new System.Drawing.Point(223, 0);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(72, 14);
            this.label50.TabIndex = 345;
            this.label50.Text = "Immobilizer";
            this.label50.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // label55
            this.label55.BackColor = System.Drawing.Color.Black;
            this.label55.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label55.ForeColor = System.Drawing.Color.White;
            this.label55.Location = new System.Drawing.Point(150, 30);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(72, 14);
            this.label55.TabIndex = 350;
            this.label55.Text = "0 Hrs.";
            this.label55.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // label51
            this.label51.BackColor = System.Drawing.Color.Gray;
            this.label51.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label51.ForeColor = System.Drawing.Color.White;
            this.label51.Location = new System.Drawing.Point(121, 105);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(72, 14);
            this.label51.TabIndex = 346;
            this.label51.Text = "Liberado";
            this.label51.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // label53
            this.label53.BackColor = System.Drawing.Color.Gray;
            this.label53.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label53.ForeColor = System.Drawing.Color.White;
            this.label53.Location = new System.Drawing.Point(150, 15);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(72, 14);
            this.label53.TabIndex = 349;
            this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // label52
            this.label52.BackColor = System.Drawing.Color.Gray;
            this.label52.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label52.ForeColor = System.Drawing.Color.White;
            this.label52.Location = new System.Drawing.Point(223, 15);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(72, 14);
            this.label52.TabIndex = 348;
            this.label52.Text = "Jamming";
            this.label52.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // panelBateria1_Panel
            this.panelBateria1_Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelBateria1_Panel.Controls.Add(this.panelGauge1Bateria_Panel);
            this.panelBateria1_Panel.Controls.Add(this.picBateria1_Panel);
            this.panelBateria1_Panel.Controls.Add(this.lblBateria1_Panel);
            this.panelBateria1_Panel.Location = new System.Drawing.Point(304, 0);
            this.panelBateria1_Panel.Name = "panelBateria1_Panel";
            this.panelBateria1_Panel.Size = new System.Drawing.Size(118, 28);
            this.panelBateria1_Panel.TabIndex = 315;
            this.toolTip1.SetToolTip(this.panelBateria1_Panel, "Bateria");
            this.panelBateria1_Panel.Visible = false;
            // panelGauge1Bateria_Panel
            this.panelGauge1Bateria_Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelGauge1Bateria_Panel.Controls.Add(this.lblGauge1Bateria_Panel);
            this.panelGauge1Bateria_Panel.Location = new System.Drawing.Point(33, 17);
            this.panelGauge1Bateria_Panel.Name = "panelGauge1Bateria_Panel";
            this.panelGauge1Bateria_Panel.Size = new System.Drawing.Size(79, 8);
            this.panelGauge1Bateria_Panel.TabIndex = 318;
            // lblGauge1Bateria_Panel
            this.lblGauge1Bateria_Panel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGauge1Bateria_Panel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lblGauge1Bateria_Panel.Location = new System.Drawing.Point(0, 0);
            this.lblGauge1Bateria_Panel.Name = "lblGauge1Bateria_Panel";
            this.lblGauge1Bateria_Panel.Size = new System.Drawing.Size(79, 6);
            this.lblGauge1Bateria_Panel.TabIndex = 0;
            // picBateria1_Panel
            this.picBateria1_Panel.Image = global::SyraRen.NET.Properties.Resources.battery_outline_24x24;
            this.picBateria1_Panel.Location = new System.Drawing.Point(-1, 1);
            this.picBateria1_Panel.Name = "picBateria1_Panel";
            this.picBateria1_Panel.Size = new System.Drawing.Size(24, 24);
            this.picBateria1_Panel.TabIndex = 21;
            this.picBateria1_Panel.TabStop = false;
            // lblBateria1_Panel
            this.lblBateria1_Panel.AutoSize = true;
            this.lblBateria1_Panel.Location = new System.Drawing.Point(30, 2);
            this.lblBateria1_Panel.Name = "lblBateria1_Panel";
            this.lblBateria1_Panel.Size = new System.Drawing.Size(24, 13);
            this.lblBateria1_Panel.TabIndex = 22;
            this.lblBateria1_Panel.Text = "0 %";
            this.toolTip1.SetToolTip(this.lblBateria1_Panel, "Bateria");
            // panelTemperatura3_Panel
            this.panelTemperatura3_Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelTemperatura3_Panel.Controls.Add(this.lblBateriaTemperatura3_Panel);
            this.panelTemperatura3_Panel.Controls.Add(this.picBateriaTemperatura3_Panel);
            this.panelTemperatura3_Panel.Controls.Add(this.lblTemperatura3_Panel);
            this.panelTemperatura3_Panel.Controls.Add(this.pictureBox8);
            this.panelTemperatura3_Panel.Location = new System.Drawing.Point(304, 54);
            this.panelTemperatura3_Panel.Name = "panelTemperatura3_Panel";
            this.panelTemperatura3_Panel.Size = new System.Drawing.Size(118, 28);
            this.panelTemperatura3_Panel.TabIndex = 314;
            this.toolTip1.SetToolTip(this.panelTemperatura3_Panel, "Temperatura");
            this.panelTemperatura3_Panel.Visible = false;
            // lblBateriaTemperatura3_Panel
            this.lblBateriaTemperatura3_Panel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBateriaTemperatura3_Panel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBateriaTemperatura3_Panel.Location = new System.Drawing.Point(93, 12);
            this.lblBateriaTemperatura3_Panel.Name = "lblBateriaTemperatura3_Panel";
            this.lblBateriaTemperatura3_Panel.Size = new System.Drawing.Size(28, 13);
            this.lblBateriaTemperatura3_Panel.TabIndex = 25;
            this.lblBateriaTemperatura3_Panel.Text = "100%";
            this.lblBateriaTemperatura3_Panel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.lblBateriaTemperatura3_Panel, "Nivel de bateria del sensor de temperatura");
            // picBateriaTemperatura3_Panel
            this.picBateriaTemperatura3_Panel.Image = global::SyraRen.NET.Properties.Resources.battery_90_24x24;
            this.picBateriaTemperatura3_Panel.Location = new System.Drawing.Point(98, -1);
            this.picBateriaTemperatura3_Panel.Name = "picBateriaTemperatura3_Panel";
            this.picBateriaTemperatura3_Panel.Size = new System.Drawing.Size(14, 14);
            this.picBateriaTemperatura3_Panel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBateriaTemperatura3_Panel.TabIndex = 26;
            this.picBateriaTemperatura3_Panel.TabStop = false;
            this.toolTip1.SetToolTip(this.picBateriaTemperatura3_Panel, "Nivel de bateria del sensor de temperatura");
            // lblTemperatura3_Panel
            this.lblTemperatura3_Panel.AutoSize = true;
            this.lblTemperatura3_Panel.Location = new System.Drawing.Point(19, 7);
            this.lblTemperatura3_Panel.Name = "lblTemperatura3_Panel";
            this.lblTemperatura3_Panel.Size = new System.Drawing.Size(27, 13);
            this.lblTemperatura3_Panel.TabIndex = 22;
            this.lblTemperatura3_Panel.Text = "N/A";
            this.toolTip1.SetToolTip(this.lblTemperatura3_Panel, "Temperatura");
            // pictureBox8
            this.pictureBox8.Image = global::SyraRen.NET.Properties.Resources.thermometer_24x24;
            this.pictureBox8.Location = new System.Drawing.Point(-1, 1);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(24, 24);
            this.pictureBox8.TabIndex = 21;
            this.pictureBox8.TabStop = false;
            // panelCombustible3_Panel
            this.panelCombustible3_Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelCombustible3_Panel.Controls.Add(this.panelGauge3Combustible_Panel);
            this.panelCombustible3_Panel.Controls.Add(this.pictureBox6);
            this.panelCombustible3_Panel.Controls.Add(this.lblCombustible3_Panel);
            this.panelCombustible3_Panel.Location = new System.Drawing.Point(304, 54);
            this.panelCombustible3_Panel.Name = "panelCombustible3_Panel";
            this.panelCombustible3_Panel.Size = new System.Drawing.Size(118, 28);
            this.panelCombustible3_Panel.TabIndex = 311;
            this.toolTip1.SetToolTip(this.panelCombustible3_Panel, "Combustible");
            // panelGauge3Combustible_Panel
            this.panelGauge3Combustible_Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelGauge3Combustible_Panel.Controls.Add(this.lblGauge3Combustible_Panel);
            this.panelGauge3Combustible_Panel.Location = new System.Drawing.Point(33, 17);
            this.panelGauge3Combustible_Panel.Name = "panelGauge3Combustible_Panel";
            this.panelGauge3Combustible_Panel.Size = new System.Drawing.Size(79, 8);
            this.panelGauge3Combustible_Panel.TabIndex = 320;
            // lblGauge3Combustible_Panel
            this.lblGauge3Combustible_Panel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGauge3Combustible_Panel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lblGauge3Combustible_Panel.Location = new System.Drawing.Point(0, 0);
            this.lblGauge3Combustible_Panel.Name = "lblGauge3Combustible_Panel";
            this.lblGauge3Combustible_Panel.Size = new System.Drawing.Size(79, 6);
            this.lblGauge3Combustible_Panel.TabIndex = 0;
            // pictureBox6
            this.pictureBox6.Image = global::SyraRen.NET.Properties.Resources.gas_station_24x24;
            this.pictureBox6.Location = new System.Drawing.Point(-1, 1);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(24, 24);
            this.pictureBox6.TabIndex = 21;
            this.pictureBox6.TabStop = false;
            // lblCombustible3_Panel
            this.lblCombustible3_Panel.AutoSize = true;
            this.lblCombustible3_Panel.Location = new System.Drawing.Point(30, 2);
            this.lblCombustible3_Panel.Name = "lblCombustible3_Panel";
            this.lblCombustible3_Panel.Size = new System.Drawing.Size(52, 13);
            this.lblCombustible3_Panel.TabIndex = 22;
            this.lblCombustible3_Panel.Text = "0 lts [0 %]";
            this.toolTip1.SetToolTip(this.lblCombustible3_Panel, "Combustible");
            // panelBateria3_Panel
            this.panelBateria3_Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelBateria3_Panel.Controls.Add(this.panelGauge3Bateria_Panel);
            this.panelBateria3_Panel.Controls.Add(this.picBateria3_Panel);
            this.panelBateria3_Panel.Controls.Add(this.lblBateria3_Panel);
            this.panelBateria3_Panel.Location = new System.Drawing.Point(304, 54);
            this.panelBateria3_Panel.Name = "panelBateria3_Panel";
            this.panelBateria3_Panel.Size = new System.Drawing.Size(118, 28);
            this.panelBateria3_Panel.TabIndex = 317;
            this.toolTip1.SetToolTip(this.panelBateria3_Panel, "Bateria");
            this.panelBateria3_Panel.Visible = false;
            // panelGauge3Bateria_Panel
            this.panelGauge3Bateria_Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelGauge3Bateria_Panel.Controls.Add(this.lblGauge3Bateria_Panel);
            this.panelGauge3Bateria_Panel.Location = new System.Drawing.Point(33, 17);
            this.panelGauge3Bateria_Panel.Name = "panelGauge3Bateria_Panel";
            this.panelGauge3Bateria_Panel.Size = new System.Drawing.Size(79, 8);
            this.panelGauge3Bateria_Panel.TabIndex = 319;
            // lblGauge3Bateria_Panel
            this.lblGauge3Bateria_Panel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGauge3Bateria_Panel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lblGauge3Bateria_Panel.Location = new System.Drawing.Point(0, 0);
            this.lblGauge3Bateria_Panel.Name = "lblGauge3Bateria_Panel";
            this.lblGauge3Bateria_Panel.Size = new System.Drawing.Size(79, 6);
            this.lblGauge3Bateria_Panel.TabIndex = 0;
            // picBateria3_Panel
            this.picBateria3_Panel.Image = global::SyraRen.NET.Properties.Resources.battery_outline_24x24;
            this.picBateria3_Panel.Location = new System.Drawing.Point(-1, 1);
            this.picBateria3_Panel.Name = "picBateria3_Panel";
            this.picBateria3_Panel.Size = new System.Drawing.Size(24, 24);
            this.picBateria3_Panel.TabIndex = 21;
            this.picBateria3_Panel.TabStop = false;
            // lblBateria3_Panel
            this.lblBateria3_Panel.AutoSize = true;
            this.lblBateria3_Panel.Location = new System.Drawing.Point(30, 2);
            this.lblBateria3_Panel.Name = "lblBateria3_Panel";
            this.lblBateria3_Panel.Size = new System.Drawing.Size(24, 13);
            this.lblBateria3_Panel.TabIndex = 22;
            this.lblBateria3_Panel.Text = "0 %";
            this.toolTip1.SetToolTip(this.lblBateria3_Panel, "Bateria");
            // tabDatos
            this.tabDatos.BackColor = System.Drawing.Color.White;
            this.tabDatos.Controls.Add(this.dgGridViewStatus);
            this.tabDatos.Controls.Add(this.panel5);
            this.tabDatos.Location = new System.Drawing.Point(4, 4);
            this.tabDatos.Margin = new System.Windows.Forms.Padding(0);
            this.tabDatos.Name = "tabDatos";
            this.tabDatos.Size = new System.Drawing.Size(788, 195);
            this.tabDatos.TabIndex = 0;
            this.tabDatos.Text = "Datos";
            this.tabDatos.UseVisualStyleBackColor = true;
            // dgGridViewStatus
            this.dgGridViewStatus.AllowUserToAddRows = false;
            this.dgGridViewStatus.AllowUserToDeleteRows = false;
            this.dgGridViewStatus.AllowUserToResizeRows = false;
            dataGridViewCellStyle24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(247)))));
            this.dgGridViewStatus.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle24;
            this.dgGridViewStatus.BackgroundColor = System.Drawing.Color.White;
            this.dgGridViewStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle25.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle25.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle25.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle25.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgGridViewStatus.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle25;
            this.dgGridViewStatus.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgGridViewStatus.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Vehicle,
            this.NumeroEconomicoStatus,
            this.Longitude,
            this.Latitude,
            this.AltitudRDR,
            this.Speed,
            this.Odometer,
            this.HorometroRDR,
            this.Date,
            this.Time,
            this.Volts1_Status,
            this.Volts2_Status,
            this.Volts3_Status,
            this.EstatusGPS_Status,
            this.NoSatelites_Status,
            this.SenalGSM_Status,
            this.VoltajePrincipal_Status,
            this.VoltajeBateria_Status,
            this.Protocolo_Status,
            this.FechaInsert_Status});
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle26.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle26.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle26.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle26.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle26.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgGridViewStatus.DefaultCellStyle = dataGridViewCellStyle26;
            this.dgGridViewStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgGridViewStatus.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgGridViewStatus.Location = new System.Drawing.Point(0, 24);
            this.dgGridViewStatus.MultiSelect = false;
            this.dgGridViewStatus.Name = "dgGridViewStatus";
            this.dgGridViewStatus.ReadOnly = true;
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle27.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle27.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle27.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle27.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle27.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgGridViewStatus.RowHeadersDefaultCellStyle = dataGridViewCellStyle27;
            this.dgGridViewStatus.RowHeadersVisible = false;
            this.dgGridViewStatus.RowTemplate.Height = 15;
            this.dgGridViewStatus.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgGridViewStatus.Size = new System.Drawing.Size(788, 171);
            this.dgGridViewStatus.TabIndex = 267;
            // Vehicle
            this.Vehicle.HeaderText = "ID";
            this.Vehicle.Name = "Vehicle";
            this.Vehicle.ReadOnly = true;
            this.Vehicle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Vehicle.Width = 45;
            // NumeroEconomicoStatus
            this.NumeroEconomicoStatus.HeaderText = "Eco";
            this.NumeroEconomicoStatus.Name = "NumeroEconomicoStatus";
            this.NumeroEconomicoStatus.ReadOnly = true;
            this.NumeroEconomicoStatus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NumeroEconomicoStatus.Width = 80;
            // Longitude
            dataGridViewCellStyle28.NullValue = "0";
            this.Longitude.DefaultCellStyle = dataGridViewCellStyle28;
            this.Longitude.HeaderText = "Longitude";
            this.Longitude.Name = "Longitude";
            this.Longitude.ReadOnly = true;
            this.Longitude.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Longitude.Width = 80;
            // Latitude
            dataGridViewCellStyle29.NullValue = "0";
            this.Latitude.DefaultCellStyle = dataGridViewCellStyle29;
            this.Latitude.HeaderText = "Latitude";
            this.Latitude.Name = "Latitude";
            this.Latitude.ReadOnly = true;
            this.Latitude.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Latitude.Width = 70;
            // AltitudRDR
            this.AltitudRDR.HeaderText = "Altitud";
            this.AltitudRDR.Name = "AltitudRDR";
            this.AltitudRDR.ReadOnly = true;
            this.AltitudRDR.Width = 50;
            // Speed
            this.Speed.HeaderText = "Speed";
            this.Speed.Name = "Speed";
            this.Speed.ReadOnly = true;
            this.Speed.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Speed.Width = 60;
            // Odometer
            this.Odometer.HeaderText = "Odometer";
            this.Odometer.Name = "Odometer";
            this.Odometer.ReadOnly = true;
            this.Odometer.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Odometer.Width = 65;
            // HorometroRDR
            this.HorometroRDR.HeaderText = "Horometro";
            this.HorometroRDR.Name = "HorometroRDR";
            this.HorometroRDR.ReadOnly = true;
            this.HorometroRDR.Width = 70;
            // Date
            this.Date.HeaderText = "Date";
            this.Date.Name = "Date";
            this.Date.ReadOnly = true;
            this.Date.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Date.Width = 75;
            // Time
            this.Time.HeaderText = "Time";
            this.Time.Name = "Time";
            this.Time.ReadOnly = true;
            this.Time.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Time.Width = 60;
            // Volts1_Status
            this.Volts1_Status.HeaderText = "AD1";
            this.Volts1_Status.Name = "Volts1_Status";
            this.Volts1_Status.ReadOnly = true;
            this.Volts1_Status.Width = 40;
            // Volts2_Status
            this.Volts2_Status.HeaderText = "AD2";
            this.Volts2_Status.Name = "Volts2_Status";
            this.Volts2_Status.ReadOnly = true;
            this.Volts2_Status.Width = 40;
            // Volts3_Status
            this.Volts3_Status.HeaderText = "AD3";
            this.Volts3_Status.Name = "Volts3_Status";
            this.Volts3_Status.ReadOnly = true;
            this.Volts3_Status.Width = 40;
            // EstatusGPS_Status
            this.EstatusGPS_Status.HeaderText = "GPS";
            this.EstatusGPS_Status.Name = "EstatusGPS_Status";
            this.EstatusGPS_Status.ReadOnly = true;
            this.EstatusGPS_Status.Width = 90;
            // NoSatelites_Status
            this.NoSatelites_Status.HeaderText = "Satelites";
            this.NoSatelites_Status.Name = "NoSatelites_Status";
            this.NoSatelites_Status.ReadOnly = true;
            this.NoSatelites_Status.Width = 50;
            // SenalGSM_Status
            this.SenalGSM_Status.HeaderText = "GSM (%)";
            this.SenalGSM_Status.Name = "SenalGSM_Status";
            this.SenalGSM_Status.ReadOnly = true;
            this.SenalGSM_Status.Width = 80;
            // VoltajePrincipal_Status
            this.VoltajePrincipal_Status.HeaderText = "Voltaje Principal";
            this.VoltajePrincipal_Status.Name = "VoltajePrincipal_Status";
            this.VoltajePrincipal_Status.ReadOnly = true;
            this.VoltajePrincipal_Status.Width = 105;
            // VoltajeBateria_Status
            this.VoltajeBateria_Status.HeaderText = "Voltaje Bateria";
            this.VoltajeBateria_Status.Name = "VoltajeBateria_Status";
            this.VoltajeBateria_Status.ReadOnly = true;
            this.VoltajeBateria_Status.Width = 105;
            // Protocolo_Status
            this.Protocolo_Status.HeaderText = "Protocolo";
            this.Protocolo_Status.Name = "Protocolo_Status";
            this.Protocolo_Status.ReadOnly = true;
            this.Protocolo_Status.Width = 60;
            // FechaInsert_Status
            this.FechaInsert_Status.HeaderText = "Recibido";
            this.FechaInsert_Status.Name = "FechaInsert_Status";
            this.FechaInsert_Status.ReadOnly = true;
            this.FechaInsert_Status.Width = 130;
            // panel5
            this.panel5.BackColor = System.Drawing.Color.White;
            this.panel5.Controls.Add(this.cmdCopiarRegistrosStatus);
            this.panel5.Controls.Add(this.chkScrollStatus);
            this.panel5.Controls.Add(this.cmdLimpiarRegistrosStatus);
            this.panel5.Controls.Add(this.label15);
        }
    }
}
