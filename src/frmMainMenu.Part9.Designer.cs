namespace SyraRen.NET
{
#pragma warning disable CA1416
    partial class frmMainMenu
    {
        private void InitializeComponentPart9()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMainMenu));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            toolTip1.SetToolTip(panelSensorD0_Panel, "Sensor");
            panelSensorD0_Panel.Visible = false;
            picSensorD0_Panel.Image = global::SyraRen.NET.Properties.Resources.electric_switch_24x24;
            picSensorD0_Panel.Location = new System.Drawing.Point(-1, 1);
            picSensorD0_Panel.Name = "picSensorD0_Panel";
            picSensorD0_Panel.Size = new System.Drawing.Size(24, 24);
            picSensorD0_Panel.TabIndex = 21;
            picSensorD0_Panel.TabStop = false;
            // 
            // lblSensorD0_Panel
            // 
            lblSensorD0_Panel.AutoSize = true;
            lblSensorD0_Panel.Location = new System.Drawing.Point(30, 7);
            lblSensorD0_Panel.Name = "lblSensorD0_Panel";
            lblSensorD0_Panel.Size = new System.Drawing.Size(27, 13);
            lblSensorD0_Panel.TabIndex = 23;
            lblSensorD0_Panel.Text = "N/A";
            toolTip1.SetToolTip(lblSensorD0_Panel, "Sensor");
            // 
            // panelCombustible1_Panel
            // 
            panelCombustible1_Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panelCombustible1_Panel.Controls.Add(panel18);
            panelCombustible1_Panel.Controls.Add(pictureBox4);
            panelCombustible1_Panel.Controls.Add(panelGauge1Combustible_Panel);
            panelCombustible1_Panel.Controls.Add(lblCombustible1_Panel);
            panelCombustible1_Panel.Controls.Add(label10);
            panelCombustible1_Panel.Controls.Add(label11);
            panelCombustible1_Panel.Controls.Add(label13);
            panelCombustible1_Panel.Controls.Add(label18);
            panelCombustible1_Panel.Controls.Add(label19);
            panelCombustible1_Panel.Controls.Add(label29);
            panelCombustible1_Panel.Controls.Add(label33);
            panelCombustible1_Panel.Controls.Add(label37);
            panelCombustible1_Panel.Controls.Add(label71);
            panelCombustible1_Panel.Controls.Add(label38);
            panelCombustible1_Panel.Controls.Add(label70);
            panelCombustible1_Panel.Controls.Add(label39);
            panelCombustible1_Panel.Controls.Add(label69);
            panelCombustible1_Panel.Controls.Add(label44);
            panelCombustible1_Panel.Controls.Add(label68);
            panelCombustible1_Panel.Controls.Add(label40);
            panelCombustible1_Panel.Controls.Add(label67);
            panelCombustible1_Panel.Controls.Add(label43);
            panelCombustible1_Panel.Controls.Add(label63);
            panelCombustible1_Panel.Controls.Add(label41);
            panelCombustible1_Panel.Controls.Add(label60);
            panelCombustible1_Panel.Controls.Add(label42);
            panelCombustible1_Panel.Controls.Add(label58);
            panelCombustible1_Panel.Controls.Add(label48);
            panelCombustible1_Panel.Controls.Add(label57);
            panelCombustible1_Panel.Controls.Add(label49);
            panelCombustible1_Panel.Controls.Add(label56);
            panelCombustible1_Panel.Controls.Add(label50);
            panelCombustible1_Panel.Controls.Add(label55);
            panelCombustible1_Panel.Controls.Add(label51);
            panelCombustible1_Panel.Controls.Add(label53);
            panelCombustible1_Panel.Controls.Add(label52);
            panelCombustible1_Panel.Location = new System.Drawing.Point(304, 0);
            panelCombustible1_Panel.Name = "panelCombustible1_Panel";
            panelCombustible1_Panel.Size = new System.Drawing.Size(118, 28);
            panelCombustible1_Panel.TabIndex = 309;
            toolTip1.SetToolTip(panelCombustible1_Panel, "Combustible");
            // 
            // panel18
            // 
            panel18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel18.Controls.Add(pictureBox12);
            panel18.Controls.Add(label45);
            panel18.Controls.Add(label47);
            panel18.Location = new System.Drawing.Point(311, 76);
            panel18.Name = "panel18";
            panel18.Size = new System.Drawing.Size(110, 28);
            panel18.TabIndex = 374;
            panel18.Visible = false;
            // 
            // pictureBox12
            // 
            pictureBox12.Image = global::SyraRen.NET.Properties.Resources.engine_outline_24x24;
            pictureBox12.Location = new System.Drawing.Point(-1, 1);
            pictureBox12.Name = "pictureBox12";
            pictureBox12.Size = new System.Drawing.Size(24, 24);
            pictureBox12.TabIndex = 21;
            pictureBox12.TabStop = false;
            // 
            // label45
            // 
            label45.AutoSize = true;
            label45.Location = new System.Drawing.Point(30, 7);
            label45.Name = "label45";
            label45.Size = new System.Drawing.Size(27, 13);
            label45.TabIndex = 23;
            label45.Text = "N/A";
            label45.Visible = false;
            // 
            // label47
            // 
            label47.AutoSize = true;
            label47.Location = new System.Drawing.Point(30, 7);
            label47.Name = "label47";
            label47.Size = new System.Drawing.Size(40, 13);
            label47.TabIndex = 22;
            label47.Text = "Engine";
            // 
            // pictureBox4
            // 
            pictureBox4.Image = global::SyraRen.NET.Properties.Resources.gas_station_24x24;
            pictureBox4.Location = new System.Drawing.Point(-1, 1);
            pictureBox4.Name = "pictureBox4";
            pictureBox4.Size = new System.Drawing.Size(24, 24);
            pictureBox4.TabIndex = 21;
            pictureBox4.TabStop = false;
            // 
            // panelGauge1Combustible_Panel
            // 
            panelGauge1Combustible_Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panelGauge1Combustible_Panel.Controls.Add(lblGauge1Combustible_Panel);
            panelGauge1Combustible_Panel.Location = new System.Drawing.Point(33, 17);
            panelGauge1Combustible_Panel.Name = "panelGauge1Combustible_Panel";
            panelGauge1Combustible_Panel.Size = new System.Drawing.Size(79, 8);
            panelGauge1Combustible_Panel.TabIndex = 317;
            // 
            // lblGauge1Combustible_Panel
            // 
            lblGauge1Combustible_Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            lblGauge1Combustible_Panel.BackColor = System.Drawing.Color.FromArgb(0, 192, 0);
            lblGauge1Combustible_Panel.Location = new System.Drawing.Point(0, 0);
            lblGauge1Combustible_Panel.Name = "lblGauge1Combustible_Panel";
            lblGauge1Combustible_Panel.Size = new System.Drawing.Size(79, 6);
            lblGauge1Combustible_Panel.TabIndex = 0;
            // 
            // lblCombustible1_Panel
            // 
            lblCombustible1_Panel.AutoSize = true;
            lblCombustible1_Panel.Location = new System.Drawing.Point(30, 2);
            lblCombustible1_Panel.Name = "lblCombustible1_Panel";
            lblCombustible1_Panel.Size = new System.Drawing.Size(52, 13);
            lblCombustible1_Panel.TabIndex = 22;
            lblCombustible1_Panel.Text = "0 lts [0 %]";
            toolTip1.SetToolTip(lblCombustible1_Panel, "Combustible");
            // 
            // label10
            // 
            label10.BackColor = System.Drawing.Color.Gray;
            label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label10.ForeColor = System.Drawing.Color.White;
            label10.Location = new System.Drawing.Point(347, 152);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(145, 14);
            label10.TabIndex = 358;
            label10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            label10.Visible = false;
            // 
            // label11
            // 
            label11.BackColor = System.Drawing.Color.Gray;
            label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label11.ForeColor = System.Drawing.Color.White;
            label11.Location = new System.Drawing.Point(347, 152);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(145, 14);
            label11.TabIndex = 354;
            label11.Text = "Door Open";
            label11.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label13
            // 
            label13.BackColor = System.Drawing.Color.Gray;
            label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label13.ForeColor = System.Drawing.Color.White;
            label13.Location = new System.Drawing.Point(420, 77);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(72, 14);
            label13.TabIndex = 345;
            label13.Text = "Immobilizer";
            label13.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label18
            // 
            label18.BackColor = System.Drawing.Color.Gray;
            label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label18.ForeColor = System.Drawing.Color.White;
            label18.Location = new System.Drawing.Point(420, 92);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(72, 14);
            label18.TabIndex = 348;
            label18.Text = "Jamming";
            label18.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label19
            // 
            label19.BackColor = System.Drawing.Color.Gray;
            label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label19.ForeColor = System.Drawing.Color.White;
            label19.Location = new System.Drawing.Point(347, 92);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(72, 14);
            label19.TabIndex = 349;
            label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label29
            // 
            label29.BackColor = System.Drawing.Color.Black;
            label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label29.ForeColor = System.Drawing.Color.White;
            label29.Location = new System.Drawing.Point(347, 107);
            label29.Name = "label29";
            label29.Size = new System.Drawing.Size(72, 14);
            label29.TabIndex = 350;
            label29.Text = "0 Hrs.";
            label29.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label33
            // 
            label33.BackColor = System.Drawing.Color.Gray;
            label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label33.ForeColor = System.Drawing.Color.White;
            label33.Location = new System.Drawing.Point(420, 107);
            label33.Name = "label33";
            label33.Size = new System.Drawing.Size(72, 14);
            label33.TabIndex = 351;
            label33.Text = "Message !!";
            label33.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label37
            // 
            label37.BackColor = System.Drawing.Color.Gray;
            label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label37.ForeColor = System.Drawing.Color.White;
            label37.Location = new System.Drawing.Point(347, 137);
            label37.Name = "label37";
            label37.Size = new System.Drawing.Size(145, 14);
            label37.TabIndex = 352;
            label37.Text = "Over Speed";
            label37.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label71
            // 
            label71.BackColor = System.Drawing.Color.Gray;
            label71.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label71.ForeColor = System.Drawing.Color.White;
            label71.Location = new System.Drawing.Point(121, 120);
            label71.Name = "label71";
            label71.Size = new System.Drawing.Size(72, 14);
            label71.TabIndex = 362;
            label71.Text = "Anti-Theft OFF";
            label71.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label38
            // 
            label38.BackColor = System.Drawing.Color.Gray;
            label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label38.ForeColor = System.Drawing.Color.White;
            label38.Location = new System.Drawing.Point(347, 122);
            label38.Name = "label38";
            label38.Size = new System.Drawing.Size(145, 14);
            label38.TabIndex = 353;
            label38.Text = "Zona Segura / Riesgo";
            label38.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label70
            // 
            label70.BackColor = System.Drawing.Color.Gray;
            label70.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label70.ForeColor = System.Drawing.Color.White;
            label70.Location = new System.Drawing.Point(150, 75);
            label70.Name = "label70";
            label70.Size = new System.Drawing.Size(145, 44);
            label70.TabIndex = 361;
            label70.Text = "Estatus";
            label70.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            label70.Visible = false;
            // 
            // label39
            // 
            label39.BackColor = System.Drawing.Color.Gray;
            label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label39.ForeColor = System.Drawing.Color.White;
            label39.Location = new System.Drawing.Point(347, 182);
            label39.Name = "label39";
            label39.Size = new System.Drawing.Size(145, 14);
            label39.TabIndex = 359;
            label39.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            label39.Visible = false;
            // 
            // label69
            // 
            label69.BackColor = System.Drawing.Color.Gray;
            label69.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label69.ForeColor = System.Drawing.Color.White;
            label69.Location = new System.Drawing.Point(150, 105);
            label69.Name = "label69";
            label69.Size = new System.Drawing.Size(145, 14);
            label69.TabIndex = 356;
            label69.Text = "PANIC!";
            label69.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label44
            // 
            label44.BackColor = System.Drawing.Color.Gray;
            label44.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label44.ForeColor = System.Drawing.Color.White;
            label44.Location = new System.Drawing.Point(347, 152);
            label44.Name = "label44";
            label44.Size = new System.Drawing.Size(145, 44);
            label44.TabIndex = 361;
            label44.Text = "Estatus";
            label44.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            label44.Visible = false;
            // 
            // label68
            // 
            label68.BackColor = System.Drawing.Color.Gray;
            label68.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label68.ForeColor = System.Drawing.Color.White;
            label68.Location = new System.Drawing.Point(150, 90);
            label68.Name = "label68";
            label68.Size = new System.Drawing.Size(145, 14);
            label68.TabIndex = 355;
            label68.Text = "External Sensor";
            label68.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label40
            // 
            label40.BackColor = System.Drawing.Color.Gray;
            label40.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label40.ForeColor = System.Drawing.Color.White;
            label40.Location = new System.Drawing.Point(347, 197);
            label40.Name = "label40";
            label40.Size = new System.Drawing.Size(145, 14);
            label40.TabIndex = 357;
            label40.Text = "Alerts";
            label40.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label67
            // 
            label67.BackColor = System.Drawing.Color.Gray;
            label67.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label67.ForeColor = System.Drawing.Color.White;
            label67.Location = new System.Drawing.Point(150, 90);
            label67.Name = "label67";
            label67.Size = new System.Drawing.Size(145, 14);
            label67.TabIndex = 360;
            label67.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            label67.Visible = false;
            // 
            // label43
            // 
            label43.BackColor = System.Drawing.Color.Gray;
            label43.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label43.ForeColor = System.Drawing.Color.White;
            label43.Location = new System.Drawing.Point(347, 182);
            label43.Name = "label43";
            label43.Size = new System.Drawing.Size(145, 14);
            label43.TabIndex = 356;
            label43.Text = "PANIC!";
            label43.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label63
            // 
            label63.BackColor = System.Drawing.Color.Gray;
            label63.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label63.ForeColor = System.Drawing.Color.White;
            label63.Location = new System.Drawing.Point(150, 120);
            label63.Name = "label63";
            label63.Size = new System.Drawing.Size(145, 14);
            label63.TabIndex = 357;
            label63.Text = "Alerts";
            label63.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label41
            // 
            label41.BackColor = System.Drawing.Color.Gray;
            label41.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label41.ForeColor = System.Drawing.Color.White;
            label41.Location = new System.Drawing.Point(347, 167);
            label41.Name = "label41";
            label41.Size = new System.Drawing.Size(145, 14);
            label41.TabIndex = 360;
            label41.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            label41.Visible = false;
            // 
            // label60
            // 
            label60.BackColor = System.Drawing.Color.Gray;
            label60.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label60.ForeColor = System.Drawing.Color.White;
            label60.Location = new System.Drawing.Point(150, 105);
            label60.Name = "label60";
            label60.Size = new System.Drawing.Size(145, 14);
            label60.TabIndex = 359;
            label60.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            label60.Visible = false;
            // 
            // label42
            // 
            label42.BackColor = System.Drawing.Color.Gray;
            label42.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label42.ForeColor = System.Drawing.Color.White;
            label42.Location = new System.Drawing.Point(347, 167);
            label42.Name = "label42";
            label42.Size = new System.Drawing.Size(145, 14);
            label42.TabIndex = 355;
            label42.Text = "External Sensor";
            label42.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label58
            // 
            label58.BackColor = System.Drawing.Color.Gray;
            label58.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label58.ForeColor = System.Drawing.Color.White;
            label58.Location = new System.Drawing.Point(150, 45);
            label58.Name = "label58";
            label58.Size = new System.Drawing.Size(145, 14);
            label58.TabIndex = 353;
            label58.Text = "Zona Segura / Riesgo";
            label58.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label48
            // 
            label48.BackColor = System.Drawing.Color.Gray;
            label48.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label48.ForeColor = System.Drawing.Color.White;
            label48.Location = new System.Drawing.Point(150, 75);
            label48.Name = "label48";
            label48.Size = new System.Drawing.Size(145, 14);
            label48.TabIndex = 358;
            label48.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            label48.Visible = false;
            // 
            // label57
            // 
            label57.BackColor = System.Drawing.Color.Gray;
            label57.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label57.ForeColor = System.Drawing.Color.White;
            label57.Location = new System.Drawing.Point(150, 60);
            label57.Name = "label57";
            label57.Size = new System.Drawing.Size(145, 14);
            label57.TabIndex = 352;
            label57.Text = "Over Speed";
            label57.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label49
            // 
            label49.BackColor = System.Drawing.Color.Gray;
            label49.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label49.ForeColor = System.Drawing.Color.White;
            label49.Location = new System.Drawing.Point(150, 75);
            label49.Name = "label49";
            label49.Size = new System.Drawing.Size(145, 14);
            label49.TabIndex = 354;
            label49.Text = "Door Open";
            label49.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label56
            // 
            label56.BackColor = System.Drawing.Color.Gray;
            label56.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label56.ForeColor = System.Drawing.Color.White;
            label56.Location = new System.Drawing.Point(223, 30);
            label56.Name = "label56";
            label56.Size = new System.Drawing.Size(72, 14);
            label56.TabIndex = 351;
            label56.Text = "Message !!";
            label56.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label50
            // 
            label50.BackColor = System.Drawing.Color.Gray;
            label50.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label50.ForeColor = System.Drawing.Color.White;
            label50.Location = new System.Drawing.Point(223, 0);
            label50.Name = "label50";
            label50.Size = new System.Drawing.Size(72, 14);
            label50.TabIndex = 345;
            label50.Text = "Immobilizer";
            label50.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label55
            // 
            label55.BackColor = System.Drawing.Color.Black;
            label55.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label55.ForeColor = System.Drawing.Color.White;
            label55.Location = new System.Drawing.Point(150, 30);
            label55.Name = "label55";
            label55.Size = new System.Drawing.Size(72, 14);
            label55.TabIndex = 350;
            label55.Text = "0 Hrs.";
            label55.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label51
            // 
            label51.BackColor = System.Drawing.Color.Gray;
            label51.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label51.ForeColor = System.Drawing.Color.White;
            label51.Location = new System.Drawing.Point(121, 105);
            label51.Name = "label51";
            label51.Size = new System.Drawing.Size(72, 14);
            label51.TabIndex = 346;
            label51.Text = "Liberado";
            label51.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label53
            // 
            label53.BackColor = System.Drawing.Color.Gray;
            label53.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label53.ForeColor = System.Drawing.Color.White;
            label53.Location = new System.Drawing.Point(150, 15);
            label53.Name = "label53";
            label53.Size = new System.Drawing.Size(72, 14);
            label53.TabIndex = 349;
            label53.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label52
            // 
            label52.BackColor = System.Drawing.Color.Gray;
            label52.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label52.ForeColor = System.Drawing.Color.White;
            label52.Location = new System.Drawing.Point(223, 15);
            label52.Name = "label52";
            label52.Size = new System.Drawing.Size(72, 14);
            label52.TabIndex = 348;
            label52.Text = "Jamming";
            label52.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // panelBateria1_Panel
            // 
            panelBateria1_Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panelBateria1_Panel.Controls.Add(panelGauge1Bateria_Panel);
            panelBateria1_Panel.Controls.Add(picBateria1_Panel);
            panelBateria1_Panel.Controls.Add(lblBateria1_Panel);
            panelBateria1_Panel.Location = new System.Drawing.Point(304, 0);
            panelBateria1_Panel.Name = "panelBateria1_Panel";
            panelBateria1_Panel.Size = new System.Drawing.Size(118, 28);
            panelBateria1_Panel.TabIndex = 315;
            toolTip1.SetToolTip(panelBateria1_Panel, "Bateria");
            panelBateria1_Panel.Visible = false;
            // 
            // panelGauge1Bateria_Panel
            // 
            panelGauge1Bateria_Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panelGauge1Bateria_Panel.Controls.Add(lblGauge1Bateria_Panel);
            panelGauge1Bateria_Panel.Location = new System.Drawing.Point(33, 17);
            panelGauge1Bateria_Panel.Name = "panelGauge1Bateria_Panel";
            panelGauge1Bateria_Panel.Size = new System.Drawing.Size(79, 8);
            panelGauge1Bateria_Panel.TabIndex = 318;
            // 
            // lblGauge1Bateria_Panel
            // 
            lblGauge1Bateria_Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            lblGauge1Bateria_Panel.BackColor = System.Drawing.Color.FromArgb(0, 192, 0);
            lblGauge1Bateria_Panel.Location = new System.Drawing.Point(0, 0);
            lblGauge1Bateria_Panel.Name = "lblGauge1Bateria_Panel";
            lblGauge1Bateria_Panel.Size = new System.Drawing.Size(79, 6);
            lblGauge1Bateria_Panel.TabIndex = 0;
            // 
            // picBateria1_Panel
            // 
            picBateria1_Panel.Image = global::SyraRen.NET.Properties.Resources.battery_outline_24x24;
            picBateria1_Panel.Location = new System.Drawing.Point(-1, 1);
            picBateria1_Panel.Name = "picBateria1_Panel";
            picBateria1_Panel.Size = new System.Drawing.Size(24, 24);
            picBateria1_Panel.TabIndex = 21;
            picBateria1_Panel.TabStop = false;
            // 
            // lblBateria1_Panel
            // 
            lblBateria1_Panel.AutoSize = true;
            lblBateria1_Panel.Location = new System.Drawing.Point(30, 2);
            lblBateria1_Panel.Name = "lblBateria1_Panel";
            lblBateria1_Panel.Size = new System.Drawing.Size(24, 13);
            lblBateria1_Panel.TabIndex = 22;
            lblBateria1_Panel.Text = "0 %";
            toolTip1.SetToolTip(lblBateria1_Panel, "Bateria");
            // 
            // panelTemperatura3_Panel
            // 
            panelTemperatura3_Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panelTemperatura3_Panel.Controls.Add(lblBateriaTemperatura3_Panel);
            panelTemperatura3_Panel.Controls.Add(picBateriaTemperatura3_Panel);
            panelTemperatura3_Panel.Controls.Add(lblTemperatura3_Panel);
            panelTemperatura3_Panel.Controls.Add(pictureBox8);
            panelTemperatura3_Panel.Location = new System.Drawing.Point(304, 54);
            panelTemperatura3_Panel.Name = "panelTemperatura3_Panel";
            panelTemperatura3_Panel.Size = new System.Drawing.Size(118, 28);
            panelTemperatura3_Panel.TabIndex = 314;
            toolTip1.SetToolTip(panelTemperatura3_Panel, "Temperatura");
            panelTemperatura3_Panel.Visible = false;
            // 
            // lblBateriaTemperatura3_Panel
            // 
            lblBateriaTemperatura3_Panel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            lblBateriaTemperatura3_Panel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblBateriaTemperatura3_Panel.Location = new System.Drawing.Point(93, 12);
            lblBateriaTemperatura3_Panel.Name = "lblBateriaTemperatura3_Panel";
            lblBateriaTemperatura3_Panel.Size = new System.Drawing.Size(28, 13);
            lblBateriaTemperatura3_Panel.TabIndex = 25;
            lblBateriaTemperatura3_Panel.Text = "100%";
            lblBateriaTemperatura3_Panel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            toolTip1.SetToolTip(lblBateriaTemperatura3_Panel, "Nivel de bateria del sensor de temperatura");
            // 
            // picBateriaTemperatura3_Panel
            // 
            picBateriaTemperatura3_Panel.Image = global::SyraRen.NET.Properties.Resources.battery_90_24x24;
            picBateriaTemperatura3_Panel.Location = new System.Drawing.Point(98, -1);
            picBateriaTemperatura3_Panel.Name = "picBateriaTemperatura3_Panel";
            picBateriaTemperatura3_Panel.Size = new System.Drawing.Size(14, 14);
            picBateriaTemperatura3_Panel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            picBateriaTemperatura3_Panel.TabIndex = 26;
            picBateriaTemperatura3_Panel.TabStop = false;
            toolTip1.SetToolTip(picBateriaTemperatura3_Panel, "Nivel de bateria del sensor de temperatura");
            // 
            // lblTemperatura3_Panel
            // 
            lblTemperatura3_Panel.AutoSize = true;
            lblTemperatura3_Panel.Location = new System.Drawing.Point(19, 7);
            lblTemperatura3_Panel.Name = "lblTemperatura3_Panel";
            lblTemperatura3_Panel.Size = new System.Drawing.Size(27, 13);
            lblTemperatura3_Panel.TabIndex = 22;
            lblTemperatura3_Panel.Text = "N/A";
            toolTip1.SetToolTip(lblTemperatura3_Panel, "Temperatura");
            // 
            // pictureBox8
            // 
            pictureBox8.Image = global::SyraRen.NET.Properties.Resources.thermometer_24x24;
            pictureBox8.Location = new System.Drawing.Point(-1, 1);
            pictureBox8.Name = "pictureBox8";
            pictureBox8.Size = new System.Drawing.Size(24, 24);
            pictureBox8.TabIndex = 21;
            pictureBox8.TabStop = false;
            // 
            // panelCombustible3_Panel
            // 
            panelCombustible3_Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panelCombustible3_Panel.Controls.Add(panelGauge3Combustible_Panel);
            panelCombustible3_Panel.Controls.Add(pictureBox6);
            panelCombustible3_Panel.Controls.Add(lblCombustible3_Panel);
            panelCombustible3_Panel.Location = new System.Drawing.Point(304, 54);
            panelCombustible3_Panel.Name = "panelCombustible3_Panel";
            panelCombustible3_Panel.Size = new System.Drawing.Size(118, 28);
            panelCombustible3_Panel.TabIndex = 311;
            toolTip1.SetToolTip(panelCombustible3_Panel, "Combustible");
            // 
            // panelGauge3Combustible_Panel
            // 
            panelGauge3Combustible_Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panelGauge3Combustible_Panel.Controls.Add(lblGauge3Combustible_Panel);
            panelGauge3Combustible_Panel.Location = new System.Drawing.Point(33, 17);
            panelGauge3Combustible_Panel.Name = "panelGauge3Combustible_Panel";
            panelGauge3Combustible_Panel.Size = new System.Drawing.Size(79, 8);
            panelGauge3Combustible_Panel.TabIndex = 320;
            // 
            // lblGauge3Combustible_Panel
            // 
            lblGauge3Combustible_Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            lblGauge3Combustible_Panel.BackColor = System.Drawing.Color.FromArgb(0, 192, 0);
            lblGauge3Combustible_Panel.Location = new System.Drawing.Point(0, 0);
            lblGauge3Combustible_Panel.Name = "lblGauge3Combustible_Panel";
            lblGauge3Combustible_Panel.Size = new System.Drawing.Size(79, 6);
            lblGauge3Combustible_Panel.TabIndex = 0;
            // 
            // pictureBox6
            // 
            pictureBox6.Image = global::SyraRen.NET.Properties.Resources.gas_station_24x24;
            pictureBox6.Location = new System.Drawing.Point(-1, 1);
            pictureBox6.Name = "pictureBox6";
            pictureBox6.Size = new System.Drawing.Size(24, 24);
            pictureBox6.TabIndex = 21;
            pictureBox6.TabStop = false;
            // 
            // lblCombustible3_Panel
            // 
            lblCombustible3_Panel.AutoSize = true;
            lblCombustible3_Panel.Location = new System.Drawing.Point(30, 2);
            lblCombustible3_Panel.Name = "lblCombustible3_Panel";
            lblCombustible3_Panel.Size = new System.Drawing.Size(52, 13);
            lblCombustible3_Panel.TabIndex = 22;
            lblCombustible3_Panel.Text = "0 lts [0 %]";
            toolTip1.SetToolTip(lblCombustible3_Panel, "Combustible");
            // 
            // panelBateria3_Panel
            // 
            panelBateria3_Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panelBateria3_Panel.Controls.Add(panelGauge3Bateria_Panel);
            panelBateria3_Panel.Controls.Add(picBateria3_Panel);
            panelBateria3_Panel.Controls.Add(lblBateria3_Panel);
            panelBateria3_Panel.Location = new System.Drawing.Point(304, 54);
            panelBateria3_Panel.Name = "panelBateria3_Panel";
            panelBateria3_Panel.Size = new System.Drawing.Size(118, 28);
            panelBateria3_Panel.TabIndex = 317;
            toolTip1.SetToolTip(panelBateria3_Panel, "Bateria");
            panelBateria3_Panel.Visible = false;
            // 
            // panelGauge3Bateria_Panel
            // 
            panelGauge3Bateria_Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panelGauge3Bateria_Panel.Controls.Add(lblGauge3Bateria_Panel);
            panelGauge3Bateria_Panel.Location = new System.Drawing.Point(33, 17);
            panelGauge3Bateria_Panel.Name = "panelGauge3Bateria_Panel";
            panelGauge3Bateria_Panel.Size = new System.Drawing.Size(79, 8);
            panelGauge3Bateria_Panel.TabIndex = 319;
            // 
            // lblGauge3Bateria_Panel
            // 
            lblGauge3Bateria_Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            lblGauge3Bateria_Panel.BackColor = System.Drawing.Color.FromArgb(0, 192, 0);
            lblGauge3Bateria_Panel.Location = new System.Drawing.Point(0, 0);
            lblGauge3Bateria_Panel.Name = "lblGauge3Bateria_Panel";
            lblGauge3Bateria_Panel.Size = new System.Drawing.Size(79, 6);
            lblGauge3Bateria_Panel.TabIndex = 0;
            // 
            // picBateria3_Panel
            // 
            picBateria3_Panel.Image = global::SyraRen.NET.Properties.Resources.battery_outline_24x24;
            picBateria3_Panel.Location = new System.Drawing.Point(-1, 1);
            picBateria3_Panel.Name = "picBateria3_Panel";
            picBateria3_Panel.Size = new System.Drawing.Size(24, 24);
            picBateria3_Panel.TabIndex = 21;
            picBateria3_Panel.TabStop = false;
            // 
            // lblBateria3_Panel
            // 
            lblBateria3_Panel.AutoSize = true;
            lblBateria3_Panel.Location = new System.Drawing.Point(30, 2);
            lblBateria3_Panel.Name = "lblBateria3_Panel";
            lblBateria3_Panel.Size = new System.Drawing.Size(24, 13);
            lblBateria3_Panel.TabIndex = 22;
            lblBateria3_Panel.Text = "0 %";
            toolTip1.SetToolTip(lblBateria3_Panel, "Bateria");
            // 
            // tabDatos
            // 
            tabDatos.BackColor = System.Drawing.Color.White;
            tabDatos.Controls.Add(dgGridViewStatus);
            tabDatos.Controls.Add(panel5);
            tabDatos.Location = new System.Drawing.Point(4, 4);
            tabDatos.Margin = new System.Windows.Forms.Padding(0);
            tabDatos.Name = "tabDatos";
            tabDatos.Size = new System.Drawing.Size(788, 195);
            tabDatos.TabIndex = 0;
            tabDatos.Text = "Datos";
            tabDatos.UseVisualStyleBackColor = true;
            // 
            // dgGridViewStatus
            // 
            dgGridViewStatus.AllowUserToAddRows = false;
            dgGridViewStatus.AllowUserToDeleteRows = false;
            dgGridViewStatus.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(221, 235, 247);
            dgGridViewStatus.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgGridViewStatus.BackgroundColor = System.Drawing.Color.White;
            dgGridViewStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgGridViewStatus.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            dgGridViewStatus.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgGridViewStatus.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { Vehicle, NumeroEconomicoStatus, Longitude, Latitude, AltitudRDR, Speed, Odometer, HorometroRDR, Date, Time, Volts1_Status, Volts2_Status, Volts3_Status, EstatusGPS_Status, NoSatelites_Status, SenalGSM_Status, VoltajePrincipal_Status, VoltajeBateria_Status, Protocolo_Status, FechaInsert_Status });
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgGridViewStatus.DefaultCellStyle = dataGridViewCellStyle5;
            dgGridViewStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            dgGridViewStatus.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;

            dgGridViewStatus.Location = new System.Drawing.Point(0, 24);

            dgGridViewStatus.MultiSelect = false;
            dgGridViewStatus.Name = "dgGridViewStatus";
            dgGridViewStatus.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgGridViewStatus.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            dgGridViewStatus.RowHeadersVisible = false;
            dgGridViewStatus.RowTemplate.Height = 15;
            dgGridViewStatus.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;

            dgGridViewStatus.Size = new System.Drawing.Size(788, 171);
            dgGridViewStatus.TabIndex = 267;
            // 
            // Vehicle
            // 
            Vehicle.HeaderText = "ID";
            Vehicle.Name = "Vehicle";
            Vehicle.ReadOnly = true;
            Vehicle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            Vehicle.Width = 45;
            // 
            // NumeroEconomicoStatus
            // 
            NumeroEconomicoStatus.HeaderText = "Eco";
            NumeroEconomicoStatus.Name = "NumeroEconomicoStatus";
            NumeroEconomicoStatus.ReadOnly = true;
            NumeroEconomicoStatus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            NumeroEconomicoStatus.Width = 80;
            // 
            // Longitude
            // 
            dataGridViewCellStyle3.NullValue = "0";
            Longitude.DefaultCellStyle = dataGridViewCellStyle3;
            Longitude.HeaderText = "Longitude";
            Longitude.Name = "Longitude";
            Longitude.ReadOnly = true;
            Longitude.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            Longitude.Width = 80;
            // 
            // Latitude
            // 
            dataGridViewCellStyle4.NullValue = "0";
            Latitude.DefaultCellStyle = dataGridViewCellStyle4;
            Latitude.HeaderText = "Latitude";
            Latitude.Name = "Latitude";
            Latitude.ReadOnly = true;
            Latitude.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            Latitude.Width = 70;
            // 
            // AltitudRDR
            // 
            AltitudRDR.HeaderText = "Altitud";
            AltitudRDR.Name = "AltitudRDR";
            AltitudRDR.ReadOnly = true;
            AltitudRDR.Width = 50;
            // 
            // Speed
            // 
            Speed.HeaderText = "Speed";
            Speed.Name = "Speed";
            Speed.ReadOnly = true;
            Speed.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            Speed.Width = 60;
            // 
            // Odometer
            // 
            Odometer.HeaderText = "Odometer";
            Odometer.Name = "Odometer";
            Odometer.ReadOnly = true;
            Odometer.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            Odometer.Width = 65;
            // 
            // HorometroRDR
            // 
            HorometroRDR.HeaderText = "Horometro";
            HorometroRDR.Name = "HorometroRDR";
            HorometroRDR.ReadOnly = true;
            HorometroRDR.Width = 70;
            // 
            // Date
            // 
            Date.HeaderText = "Date";
            Date.Name = "Date";
            Date.ReadOnly = true;
            Date.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            Date.Width = 75;
            // 
            // Time
            // 
            Time.HeaderText = "Time";
            Time.Name = "Time";
            Time.ReadOnly = true;
            Time.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            Time.Width = 60;
            // 
            // Volts1_Status
            // 
            Volts1_Status.HeaderText = "AD1";
            Volts1_Status.Name = "Volts1_Status";
            Volts1_Status.ReadOnly = true;
            Volts1_Status.Width = 40;
            // 
            // Volts2_Status
            // 
            Volts2_Status.HeaderText = "AD2";
            Volts2_Status.Name = "Volts2_Status";
            Volts2_Status.ReadOnly = true;
            Volts2_Status.Width = 40;
            // 
            // Volts3_Status
            // 
            Volts3_Status.HeaderText = "AD3";
            Volts3_Status.Name = "Volts3_Status";
            Volts3_Status.ReadOnly = true;
            Volts3_Status.Width = 40;
            // 
            // EstatusGPS_Status
            // 
            EstatusGPS_Status.HeaderText = "GPS";
            EstatusGPS_Status.Name = "EstatusGPS_Status";
            EstatusGPS_Status.ReadOnly = true;
            EstatusGPS_Status.Width = 90;
            // 
            // NoSatelites_Status
            // 
            NoSatelites_Status.HeaderText = "Satelites";
            NoSatelites_Status.Name = "NoSatelites_Status";
            NoSatelites_Status.ReadOnly = true;
            NoSatelites_Status.Width = 50;
            // 
            // SenalGSM_Status
            // 
            SenalGSM_Status.HeaderText = "GSM (%)";
            SenalGSM_Status.Name = "SenalGSM_Status";
            SenalGSM_Status.ReadOnly = true;
            SenalGSM_Status.Width = 80;
            // 
            // VoltajePrincipal_Status
            // 
            VoltajePrincipal_Status.HeaderText = "Voltaje Principal";
            VoltajePrincipal_Status.Name = "VoltajePrincipal_Status";
            VoltajePrincipal_Status.ReadOnly = true;
            VoltajePrincipal_Status.Width = 105;
            // 
            // VoltajeBateria_Status
            // 
            VoltajeBateria_Status.HeaderText = "Voltaje Bateria";
            VoltajeBateria_Status.Name = "VoltajeBateria_Status";
            VoltajeBateria_Status.ReadOnly = true;
            VoltajeBateria_Status.Width = 105;
            // 
            // Protocolo_Status
            // 
            Protocolo_Status.HeaderText = "Protocolo";
            Protocolo_Status.Name = "Protocolo_Status";
            Protocolo_Status.ReadOnly = true;
            Protocolo_Status.Width = 60;
            // 
            // FechaInsert_Status
            // 
            FechaInsert_Status.HeaderText = "Recibido";
            FechaInsert_Status.Name = "FechaInsert_Status";
            FechaInsert_Status.ReadOnly = true;
            FechaInsert_Status.Width = 130;
            // 
            // panel5
            // 
            panel5.BackColor = System.Drawing.Color.White;
            panel5.Controls.Add(cmdCopiarRegistrosStatus);
            panel5.Controls.Add(chkScrollStatus);
            panel5.Controls.Add(cmdLimpiarRegistrosStatus);
            panel5.Controls.Add(label15);
            panel5.Controls.Add(txtUnitIDStatus);
            panel5.Dock = System.Windows.Forms.DockStyle.Top;
            panel5.Location = new System.Drawing.Point(0, 0);
            panel5.Name = "panel5";
            panel5.Size = new System.Drawing.Size(788, 24);
            panel5.TabIndex = 266;
            // 
            // cmdCopiarRegistrosStatus
            // 
            cmdCopiarRegistrosStatus.BackColor = System.Drawing.Color.White;
            cmdCopiarRegistrosStatus.FlatAppearance.BorderSize = 0;
            cmdCopiarRegistrosStatus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmdCopiarRegistrosStatus.Image = (System.Drawing.Image)resources.GetObject("cmdCopiarRegistrosStatus.Image");
            cmdCopiarRegistrosStatus.Location = new System.Drawing.Point(182, 0);
            cmdCopiarRegistrosStatus.Name = "cmdCopiarRegistrosStatus";
            cmdCopiarRegistrosStatus.Size = new System.Drawing.Size(23, 23);
            cmdCopiarRegistrosStatus.TabIndex = 271;
            toolTip1.SetToolTip(cmdCopiarRegistrosStatus, "Clear event viewer");
            cmdCopiarRegistrosStatus.UseVisualStyleBackColor = false;

            cmdCopiarRegistrosStatus.Click += new System.EventHandler(this.cmdCopiarRegistrosStatus_Click);
            // 
            // chkScrollStatus
            // 
            chkScrollStatus.AutoSize = true;
            chkScrollStatus.Checked = true;
            chkScrollStatus.CheckState = System.Windows.Forms.CheckState.Checked;
            chkScrollStatus.Location = new System.Drawing.Point(217, 4);
            chkScrollStatus.Name = "chkScrollStatus";
            chkScrollStatus.Size = new System.Drawing.Size(89, 17);
            chkScrollStatus.TabIndex = 270;
            chkScrollStatus.Text = "Scroll Listado";
            chkScrollStatus.UseVisualStyleBackColor = true;
            // 
            // cmdLimpiarRegistrosStatus
            // 
            cmdLimpiarRegistrosStatus.BackColor = System.Drawing.Color.White;
            cmdLimpiarRegistrosStatus.FlatAppearance.BorderSize = 0;
            cmdLimpiarRegistrosStatus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmdLimpiarRegistrosStatus.Image = global::SyraRen.NET.Properties.Resources.notification_clear_all_16x16;
            cmdLimpiarRegistrosStatus.Location = new System.Drawing.Point(159, 0);
            cmdLimpiarRegistrosStatus.Name = "cmdLimpiarRegistrosStatus";
            cmdLimpiarRegistrosStatus.Size = new System.Drawing.Size(23, 23);
            cmdLimpiarRegistrosStatus.TabIndex = 269;
            toolTip1.SetToolTip(cmdLimpiarRegistrosStatus, "Clear event viewer");
            cmdLimpiarRegistrosStatus.UseVisualStyleBackColor = false;
            cmdLimpiarRegistrosStatus.Click += new System.EventHandler(cmdLimpiarRegistrosStatus_Click);
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new System.Drawing.Point(3, 5);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(44, 13);
            label15.TabIndex = 268;
            label15.Text = "Unidad:";
            // 
            // txtUnitIDStatus
            // 
            txtUnitIDStatus.Location = new System.Drawing.Point(53, 2);
            txtUnitIDStatus.Name = "txtUnitIDStatus";
            txtUnitIDStatus.Size = new System.Drawing.Size(100, 20);
            txtUnitIDStatus.TabIndex = 267;
            // 
            // tabAlarmas
            // 
            tabAlarmas.BackColor = System.Drawing.Color.White;
            tabAlarmas.Controls.Add(dgGridViewAlarmas);
            tabAlarmas.Controls.Add(panel24);
            tabAlarmas.ForeColor = System.Drawing.SystemColors.ControlText;
            tabAlarmas.Location = new System.Drawing.Point(4, 4);
            tabAlarmas.Name = "tabAlarmas";
            tabAlarmas.Size = new System.Drawing.Size(788, 195);
            tabAlarmas.TabIndex = 3;
            tabAlarmas.Text = "Alarmas";
            tabAlarmas.UseVisualStyleBackColor = true;
            // 
            // dgGridViewAlarmas
            // 
            dgGridViewAlarmas.AllowUserToAddRows = false;
            dgGridViewAlarmas.AllowUserToDeleteRows = false;
            dgGridViewAlarmas.AllowUserToResizeRows = false;
            dgGridViewAlarmas.BackgroundColor = System.Drawing.Color.White;
            dgGridViewAlarmas.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dgGridViewAlarmas.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dgGridViewAlarmas.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgGridViewAlarmas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            dgGridViewAlarmas.ColumnHeadersHeight = 35;
            dgGridViewAlarmas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgGridViewAlarmas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { FechaAlarma, HoraAlarma, UnitIDAlarma, NoEconomicoAlarma, DescripcionAlarma, NivelRiesgoAlarma, LatitudAlarma, LongitudAlarma });
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgGridViewAlarmas.DefaultCellStyle = dataGridViewCellStyle8;
            dgGridViewAlarmas.Dock = System.Windows.Forms.DockStyle.Fill;
            dgGridViewAlarmas.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            dgGridViewAlarmas.EnableHeadersVisualStyles = false;

            dgGridViewAlarmas.Location = new System.Drawing.Point(0, 24);

            dgGridViewAlarmas.MultiSelect = false;
            dgGridViewAlarmas.Name = "dgGridViewAlarmas";
            dgGridViewAlarmas.ReadOnly = true;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgGridViewAlarmas.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            dgGridViewAlarmas.RowHeadersVisible = false;
            dgGridViewAlarmas.RowTemplate.Height = 30;
            dgGridViewAlarmas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;

            dgGridViewAlarmas.Size = new System.Drawing.Size(788, 171);
            dgGridViewAlarmas.TabIndex = 267;
            // 
            // FechaAlarma
            // 
            FechaAlarma.HeaderText = "FECHA";
            FechaAlarma.Name = "FechaAlarma";
            FechaAlarma.ReadOnly = true;
            FechaAlarma.Width = 65;
            // 
            // HoraAlarma
            // 
            HoraAlarma.HeaderText = "HORA";
            HoraAlarma.Name = "HoraAlarma";
            HoraAlarma.ReadOnly = true;
            HoraAlarma.Width = 70;
            // 
            // UnitIDAlarma
            // 
            UnitIDAlarma.HeaderText = "UNIDAD";
            UnitIDAlarma.Name = "UnitIDAlarma";
            UnitIDAlarma.ReadOnly = true;
            UnitIDAlarma.Width = 55;
            // 
            // NoEconomicoAlarma
            // 
            NoEconomicoAlarma.HeaderText = "ECONOMICO";
            NoEconomicoAlarma.Name = "NoEconomicoAlarma";
            NoEconomicoAlarma.ReadOnly = true;
            NoEconomicoAlarma.Width = 80;
            // 
            // DescripcionAlarma
            // 
            DescripcionAlarma.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            DescripcionAlarma.HeaderText = "DESCRIPCION";
            DescripcionAlarma.Name = "DescripcionAlarma";
            DescripcionAlarma.ReadOnly = true;
            // 
            // NivelRiesgoAlarma
            // 
            NivelRiesgoAlarma.HeaderText = "RIESGO";
            NivelRiesgoAlarma.Name = "NivelRiesgoAlarma";
            NivelRiesgoAlarma.ReadOnly = true;
            NivelRiesgoAlarma.Width = 55;
            // 
            // LatitudAlarma
            // 
            LatitudAlarma.HeaderText = "LATITUD";
            LatitudAlarma.Name = "LatitudAlarma";
            LatitudAlarma.ReadOnly = true;
            LatitudAlarma.Width = 70;
            // 
            // LongitudAlarma
            // 
            LongitudAlarma.HeaderText = "LONGITUD";
            LongitudAlarma.Name = "LongitudAlarma";
            LongitudAlarma.ReadOnly = true;
            LongitudAlarma.Width = 75;
            // 
            // panel24
            // 
            panel24.BackColor = System.Drawing.Color.WhiteSmoke;
            panel24.Controls.Add(cmdCopiarAlarmas);
            panel24.Controls.Add(cmdAlarmasHTML);
            panel24.Controls.Add(cmdLipiarAlarmas);
            panel24.Dock = System.Windows.Forms.DockStyle.Top;
            panel24.Location = new System.Drawing.Point(0, 0);
            panel24.Name = "panel24";
            panel24.Size = new System.Drawing.Size(788, 24);
            panel24.TabIndex = 266;
            // 
            // cmdCopiarAlarmas
            // 
            cmdCopiarAlarmas.BackColor = System.Drawing.Color.White;
            cmdCopiarAlarmas.FlatAppearance.BorderSize = 0;
            cmdCopiarAlarmas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmdCopiarAlarmas.Image = (System.Drawing.Image)resources.GetObject("cmdCopiarAlarmas.Image");
            cmdCopiarAlarmas.Location = new System.Drawing.Point(46, 0);
            cmdCopiarAlarmas.Name = "cmdCopiarAlarmas";
            cmdCopiarAlarmas.Size = new System.Drawing.Size(23, 23);
            cmdCopiarAlarmas.TabIndex = 272;
            toolTip1.SetToolTip(cmdCopiarAlarmas, "Copy event viewer");
            cmdCopiarAlarmas.UseVisualStyleBackColor = false;

            cmdCopiarAlarmas.Click += new System.EventHandler(this.cmdCopiarAlarmas_Click);
            // 
            // cmdAlarmasHTML
            // 
            cmdAlarmasHTML.BackColor = System.Drawing.Color.White;
            cmdAlarmasHTML.FlatAppearance.BorderSize = 0;
            cmdAlarmasHTML.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmdAlarmasHTML.Image = global::SyraRen.NET.Properties.Resources.export_variant_16x16;
            cmdAlarmasHTML.Location = new System.Drawing.Point(23, 0);
            cmdAlarmasHTML.Name = "cmdAlarmasHTML";
            cmdAlarmasHTML.Size = new System.Drawing.Size(23, 23);
            cmdAlarmasHTML.TabIndex = 266;
            toolTip1.SetToolTip(cmdAlarmasHTML, "Export events");
            cmdAlarmasHTML.UseVisualStyleBackColor = false;
            cmdAlarmasHTML.Click += new System.EventHandler(cmdAlarmasHTML_Click);
            // 
            // cmdLipiarAlarmas
            // 
            cmdLipiarAlarmas.BackColor = System.Drawing.Color.White;
            cmdLipiarAlarmas.FlatAppearance.BorderSize = 0;
            cmdLipiarAlarmas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmdLipiarAlarmas.Image = global::SyraRen.NET.Properties.Resources.notification_clear_all_16x16;
            cmdLipiarAlarmas.Location = new System.Drawing.Point(0, 0);
            cmdLipiarAlarmas.Name = "cmdLipiarAlarmas";
            cmdLipiarAlarmas.Size = new System.Drawing.Size(23, 23);
            cmdLipiarAlarmas.TabIndex = 264;
            toolTip1.SetToolTip(cmdLipiarAlarmas, "Clear event viewer");
            cmdLipiarAlarmas.UseVisualStyleBackColor = false;
        }
    }
#pragma warning restore CA1416
}
