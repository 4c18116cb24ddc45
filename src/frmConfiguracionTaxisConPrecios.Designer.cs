namespace SyraRen.NET
{
    partial class frmConfiguracionTaxis
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtTarifaKmTipo1 = new System.Windows.Forms.TextBox();
            this.txtTarifaKmTipo2 = new System.Windows.Forms.TextBox();
            this.txtTarifaKmTipo3 = new System.Windows.Forms.TextBox();
            this.txtTarifaKmTipo4 = new System.Windows.Forms.TextBox();
            this.txtTarifaKmTipo5 = new System.Windows.Forms.TextBox();
            this.txtTarifaKmTipo6 = new System.Windows.Forms.TextBox();
            this.txtTarifaMinTipo6 = new System.Windows.Forms.TextBox();
            this.txtTarifaMinTipo5 = new System.Windows.Forms.TextBox();
            this.txtTarifaMinTipo4 = new System.Windows.Forms.TextBox();
            this.txtTarifaMinTipo3 = new System.Windows.Forms.TextBox();
            this.txtTarifaMinTipo2 = new System.Windows.Forms.TextBox();
            this.txtTarifaMinTipo1 = new System.Windows.Forms.TextBox();
            this.cmdGuardar = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.cmdCerrar = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtBanderazoTipo1 = new System.Windows.Forms.TextBox();
            this.txtBanderazoTipo6 = new System.Windows.Forms.TextBox();
            this.txtBanderazoTipo5 = new System.Windows.Forms.TextBox();
            this.txtBanderazoTipo4 = new System.Windows.Forms.TextBox();
            this.txtBanderazoTipo3 = new System.Windows.Forms.TextBox();
            this.txtBanderazoTipo2 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtTaxiDinamicoTipo1 = new System.Windows.Forms.TextBox();
            this.txtTaxiDinamicoTipo6 = new System.Windows.Forms.TextBox();
            this.txtTaxiDinamicoTipo5 = new System.Windows.Forms.TextBox();
            this.txtTaxiDinamicoTipo4 = new System.Windows.Forms.TextBox();
            this.txtTaxiDinamicoTipo3 = new System.Windows.Forms.TextBox();
            this.txtTaxiDinamicoTipo2 = new System.Windows.Forms.TextBox();
            this.txtTipo1 = new System.Windows.Forms.TextBox();
            this.txtTipo2 = new System.Windows.Forms.TextBox();
            this.txtTipo3 = new System.Windows.Forms.TextBox();
            this.txtTipo4 = new System.Windows.Forms.TextBox();
            this.txtTipo5 = new System.Windows.Forms.TextBox();
            this.txtTipo6 = new System.Windows.Forms.TextBox();
            this.comSector = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmdCargarPreciosSector = new System.Windows.Forms.Button();
            this.lblMensajes = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtPrecioMinimoTipo1 = new System.Windows.Forms.TextBox();
            this.txtPrecioMinimoTipo6 = new System.Windows.Forms.TextBox();
            this.txtPrecioMinimoTipo5 = new System.Windows.Forms.TextBox();
            this.txtPrecioMinimoTipo4 = new System.Windows.Forms.TextBox();
            this.txtPrecioMinimoTipo3 = new System.Windows.Forms.TextBox();
            this.txtPrecioMinimoTipo2 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 78);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Tipo:";
            // 
            // txtTarifaKmTipo1
            // 
            this.txtTarifaKmTipo1.Location = new System.Drawing.Point(541, 101);
            this.txtTarifaKmTipo1.MaxLength = 10;
            this.txtTarifaKmTipo1.Name = "txtTarifaKmTipo1";
            this.txtTarifaKmTipo1.ReadOnly = true;
            this.txtTarifaKmTipo1.Size = new System.Drawing.Size(95, 20);
            this.txtTarifaKmTipo1.TabIndex = 5;
            this.txtTarifaKmTipo1.Text = "0";
            this.txtTarifaKmTipo1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTarifaKmTipo2
            // 
            this.txtTarifaKmTipo2.Location = new System.Drawing.Point(541, 127);
            this.txtTarifaKmTipo2.MaxLength = 10;
            this.txtTarifaKmTipo2.Name = "txtTarifaKmTipo2";
            this.txtTarifaKmTipo2.ReadOnly = true;
            this.txtTarifaKmTipo2.Size = new System.Drawing.Size(95, 20);
            this.txtTarifaKmTipo2.TabIndex = 10;
            this.txtTarifaKmTipo2.Text = "0";
            this.txtTarifaKmTipo2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTarifaKmTipo3
            // 
            this.txtTarifaKmTipo3.Location = new System.Drawing.Point(541, 153);
            this.txtTarifaKmTipo3.MaxLength = 10;
            this.txtTarifaKmTipo3.Name = "txtTarifaKmTipo3";
            this.txtTarifaKmTipo3.ReadOnly = true;
            this.txtTarifaKmTipo3.Size = new System.Drawing.Size(95, 20);
            this.txtTarifaKmTipo3.TabIndex = 15;
            this.txtTarifaKmTipo3.Text = "0";
            this.txtTarifaKmTipo3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTarifaKmTipo4
            // 
            this.txtTarifaKmTipo4.Location = new System.Drawing.Point(541, 179);
            this.txtTarifaKmTipo4.MaxLength = 10;
            this.txtTarifaKmTipo4.Name = "txtTarifaKmTipo4";
            this.txtTarifaKmTipo4.ReadOnly = true;
            this.txtTarifaKmTipo4.Size = new System.Drawing.Size(95, 20);
            this.txtTarifaKmTipo4.TabIndex = 20;
            this.txtTarifaKmTipo4.Text = "0";
            this.txtTarifaKmTipo4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTarifaKmTipo5
            // 
            this.txtTarifaKmTipo5.Location = new System.Drawing.Point(541, 205);
            this.txtTarifaKmTipo5.MaxLength = 10;
            this.txtTarifaKmTipo5.Name = "txtTarifaKmTipo5";
            this.txtTarifaKmTipo5.ReadOnly = true;
            this.txtTarifaKmTipo5.Size = new System.Drawing.Size(95, 20);
            this.txtTarifaKmTipo5.TabIndex = 25;
            this.txtTarifaKmTipo5.Text = "0";
            this.txtTarifaKmTipo5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTarifaKmTipo6
            // 
            this.txtTarifaKmTipo6.Location = new System.Drawing.Point(541, 231);
            this.txtTarifaKmTipo6.MaxLength = 10;
            this.txtTarifaKmTipo6.Name = "txtTarifaKmTipo6";
            this.txtTarifaKmTipo6.ReadOnly = true;
            this.txtTarifaKmTipo6.Size = new System.Drawing.Size(95, 20);
            this.txtTarifaKmTipo6.TabIndex = 30;
            this.txtTarifaKmTipo6.Text = "0";
            this.txtTarifaKmTipo6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTarifaMinTipo6
            // 
            this.txtTarifaMinTipo6.Location = new System.Drawing.Point(440, 231);
            this.txtTarifaMinTipo6.MaxLength = 10;
            this.txtTarifaMinTipo6.Name = "txtTarifaMinTipo6";
            this.txtTarifaMinTipo6.ReadOnly = true;
            this.txtTarifaMinTipo6.Size = new System.Drawing.Size(95, 20);
            this.txtTarifaMinTipo6.TabIndex = 29;
            this.txtTarifaMinTipo6.Text = "0";
            this.txtTarifaMinTipo6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTarifaMinTipo5
            // 
            this.txtTarifaMinTipo5.Location = new System.Drawing.Point(440, 205);
            this.txtTarifaMinTipo5.MaxLength = 10;
            this.txtTarifaMinTipo5.Name = "txtTarifaMinTipo5";
            this.txtTarifaMinTipo5.ReadOnly = true;
            this.txtTarifaMinTipo5.Size = new System.Drawing.Size(95, 20);
            this.txtTarifaMinTipo5.TabIndex = 24;
            this.txtTarifaMinTipo5.Text = "0";
            this.txtTarifaMinTipo5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTarifaMinTipo4
            // 
            this.txtTarifaMinTipo4.Location = new System.Drawing.Point(440, 179);
            this.txtTarifaMinTipo4.MaxLength = 10;
            this.txtTarifaMinTipo4.Name = "txtTarifaMinTipo4";
            this.txtTarifaMinTipo4.ReadOnly = true;
            this.txtTarifaMinTipo4.Size = new System.Drawing.Size(95, 20);
            this.txtTarifaMinTipo4.TabIndex = 19;
            this.txtTarifaMinTipo4.Text = "0";
            this.txtTarifaMinTipo4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTarifaMinTipo3
            // 
            this.txtTarifaMinTipo3.Location = new System.Drawing.Point(440, 153);
            this.txtTarifaMinTipo3.MaxLength = 10;
            this.txtTarifaMinTipo3.Name = "txtTarifaMinTipo3";
            this.txtTarifaMinTipo3.ReadOnly = true;
            this.txtTarifaMinTipo3.Size = new System.Drawing.Size(95, 20);
            this.txtTarifaMinTipo3.TabIndex = 14;
            this.txtTarifaMinTipo3.Text = "0";
            this.txtTarifaMinTipo3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTarifaMinTipo2
            // 
            this.txtTarifaMinTipo2.Location = new System.Drawing.Point(440, 127);
            this.txtTarifaMinTipo2.MaxLength = 10;
            this.txtTarifaMinTipo2.Name = "txtTarifaMinTipo2";
            this.txtTarifaMinTipo2.ReadOnly = true;
            this.txtTarifaMinTipo2.Size = new System.Drawing.Size(95, 20);
            this.txtTarifaMinTipo2.TabIndex = 9;
            this.txtTarifaMinTipo2.Text = "0";
            this.txtTarifaMinTipo2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTarifaMinTipo1
            // 
            this.txtTarifaMinTipo1.Location = new System.Drawing.Point(440, 101);
            this.txtTarifaMinTipo1.MaxLength = 10;
            this.txtTarifaMinTipo1.Name = "txtTarifaMinTipo1";
            this.txtTarifaMinTipo1.ReadOnly = true;
            this.txtTarifaMinTipo1.Size = new System.Drawing.Size(95, 20);
            this.txtTarifaMinTipo1.TabIndex = 4;
            this.txtTarifaMinTipo1.Text = "0";
            this.txtTarifaMinTipo1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cmdGuardar
            // 
            this.cmdGuardar.Enabled = false;
            this.cmdGuardar.Location = new System.Drawing.Point(581, 270);
            this.cmdGuardar.Name = "cmdGuardar";
            this.cmdGuardar.Size = new System.Drawing.Size(75, 23);
            this.cmdGuardar.TabIndex = 32;
            this.cmdGuardar.Text = "Guardar";
            this.cmdGuardar.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            this.label13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label13.Location = new System.Drawing.Point(-6, 263);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(802, 2);
            this.label13.TabIndex = 27;
            // 
            // cmdCerrar
            // 
            this.cmdCerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCerrar.Location = new System.Drawing.Point(662, 270);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(75, 23);
            this.cmdCerrar.TabIndex = 33;
            this.cmdCerrar.Text = "Cerrar";
            this.cmdCerrar.UseVisualStyleBackColor = true;
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(440, 72);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(120, 26);
            this.label7.TabIndex = 28;
            this.label7.Text = "Tarifa Minuto (Velocidad Baja)";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(538, 78);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(80, 13);
            this.label8.TabIndex = 29;
            this.label8.Text = "Tarifa Kilometro";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(336, 78);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(58, 13);
            this.label9.TabIndex = 36;
            this.label9.Text = "Banderazo";
            // 
            // txtBanderazoTipo1
            // 
            this.txtBanderazoTipo1.Location = new System.Drawing.Point(339, 101);
            this.txtBanderazoTipo1.MaxLength = 10;
            this.txtBanderazoTipo1.Name = "txtBanderazoTipo1";
            this.txtBanderazoTipo1.ReadOnly = true;
            this.txtBanderazoTipo1.Size = new System.Drawing.Size(95, 20);
            this.txtBanderazoTipo1.TabIndex = 3;
            this.txtBanderazoTipo1.Text = "0";
            this.txtBanderazoTipo1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtBanderazoTipo6
            // 
            this.txtBanderazoTipo6.Location = new System.Drawing.Point(339, 231);
            this.txtBanderazoTipo6.MaxLength = 10;
            this.txtBanderazoTipo6.Name = "txtBanderazoTipo6";
            this.txtBanderazoTipo6.ReadOnly = true;
            this.txtBanderazoTipo6.Size = new System.Drawing.Size(95, 20);
            this.txtBanderazoTipo6.TabIndex = 28;
            this.txtBanderazoTipo6.Text = "0";
            this.txtBanderazoTipo6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtBanderazoTipo5
            // 
            this.txtBanderazoTipo5.Location = new System.Drawing.Point(339, 205);
            this.txtBanderazoTipo5.MaxLength = 10;
            this.txtBanderazoTipo5.Name = "txtBanderazoTipo5";
            this.txtBanderazoTipo5.ReadOnly = true;
            this.txtBanderazoTipo5.Size = new System.Drawing.Size(95, 20);
            this.txtBanderazoTipo5.TabIndex = 23;
            this.txtBanderazoTipo5.Text = "0";
            this.txtBanderazoTipo5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtBanderazoTipo4
            // 
            this.txtBanderazoTipo4.Location = new System.Drawing.Point(339, 179);
            this.txtBanderazoTipo4.MaxLength = 10;
            this.txtBanderazoTipo4.Name = "txtBanderazoTipo4";
            this.txtBanderazoTipo4.ReadOnly = true;
            this.txtBanderazoTipo4.Size = new System.Drawing.Size(95, 20);
            this.txtBanderazoTipo4.TabIndex = 18;
            this.txtBanderazoTipo4.Text = "0";
            this.txtBanderazoTipo4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtBanderazoTipo3
            // 
            this.txtBanderazoTipo3.Location = new System.Drawing.Point(339, 153);
            this.txtBanderazoTipo3.MaxLength = 10;
            this.txtBanderazoTipo3.Name = "txtBanderazoTipo3";
            this.txtBanderazoTipo3.ReadOnly = true;
            this.txtBanderazoTipo3.Size = new System.Drawing.Size(95, 20);
            this.txtBanderazoTipo3.TabIndex = 13;
            this.txtBanderazoTipo3.Text = "0";
            this.txtBanderazoTipo3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtBanderazoTipo2
            // 
            this.txtBanderazoTipo2.Location = new System.Drawing.Point(339, 127);
            this.txtBanderazoTipo2.MaxLength = 10;
            this.txtBanderazoTipo2.Name = "txtBanderazoTipo2";
            this.txtBanderazoTipo2.ReadOnly = true;
            this.txtBanderazoTipo2.Size = new System.Drawing.Size(95, 20);
            this.txtBanderazoTipo2.TabIndex = 8;
            this.txtBanderazoTipo2.Text = "0";
            this.txtBanderazoTipo2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(639, 78);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(85, 13);
            this.label10.TabIndex = 43;
            this.label10.Text = "Taxi Dinamico %";
            // 
            // txtTaxiDinamicoTipo1
            // 
            this.txtTaxiDinamicoTipo1.Location = new System.Drawing.Point(642, 101);
            this.txtTaxiDinamicoTipo1.MaxLength = 10;
            this.txtTaxiDinamicoTipo1.Name = "txtTaxiDinamicoTipo1";
            this.txtTaxiDinamicoTipo1.ReadOnly = true;
            this.txtTaxiDinamicoTipo1.Size = new System.Drawing.Size(95, 20);
            this.txtTaxiDinamicoTipo1.TabIndex = 6;
            this.txtTaxiDinamicoTipo1.Text = "0";
            this.txtTaxiDinamicoTipo1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTaxiDinamicoTipo6
            // 
            this.txtTaxiDinamicoTipo6.Location = new System.Drawing.Point(642, 231);
            this.txtTaxiDinamicoTipo6.MaxLength = 10;
            this.txtTaxiDinamicoTipo6.Name = "txtTaxiDinamicoTipo6";
            this.txtTaxiDinamicoTipo6.ReadOnly = true;
            this.txtTaxiDinamicoTipo6.Size = new System.Drawing.Size(95, 20);
            this.txtTaxiDinamicoTipo6.TabIndex = 31;
            this.txtTaxiDinamicoTipo6.Text = "0";
            this.txtTaxiDinamicoTipo6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTaxiDinamicoTipo5
            // 
            this.txtTaxiDinamicoTipo5.Location = new System.Drawing.Point(642, 205);
            this.txtTaxiDinamicoTipo5.MaxLength = 10;
            this.txtTaxiDinamicoTipo5.Name = "txtTaxiDinamicoTipo5";
            this.txtTaxiDinamicoTipo5.ReadOnly = true;
            this.txtTaxiDinamicoTipo5.Size = new System.Drawing.Size(95, 20);
            this.txtTaxiDinamicoTipo5.TabIndex = 26;
            this.txtTaxiDinamicoTipo5.Text = "0";
            this.txtTaxiDinamicoTipo5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTaxiDinamicoTipo4
            // 
            this.txtTaxiDinamicoTipo4.Location = new System.Drawing.Point(642, 179);
            this.txtTaxiDinamicoTipo4.MaxLength = 10;
            this.txtTaxiDinamicoTipo4.Name = "txtTaxiDinamicoTipo4";
            this.txtTaxiDinamicoTipo4.ReadOnly = true;
            this.txtTaxiDinamicoTipo4.Size = new System.Drawing.Size(95, 20);
            this.txtTaxiDinamicoTipo4.TabIndex = 21;
            this.txtTaxiDinamicoTipo4.Text = "0";
            this.txtTaxiDinamicoTipo4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTaxiDinamicoTipo3
            // 
            this.txtTaxiDinamicoTipo3.Location = new System.Drawing.Point(642, 153);
            this.txtTaxiDinamicoTipo3.MaxLength = 10;
            this.txtTaxiDinamicoTipo3.Name = "txtTaxiDinamicoTipo3";
            this.txtTaxiDinamicoTipo3.ReadOnly = true;
            this.txtTaxiDinamicoTipo3.Size = new System.Drawing.Size(95, 20);
            this.txtTaxiDinamicoTipo3.TabIndex = 16;
            this.txtTaxiDinamicoTipo3.Text = "0";
            this.txtTaxiDinamicoTipo3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTaxiDinamicoTipo2
            // 
            this.txtTaxiDinamicoTipo2.Location = new System.Drawing.Point(642, 127);
            this.txtTaxiDinamicoTipo2.MaxLength = 10;
            this.txtTaxiDinamicoTipo2.Name = "txtTaxiDinamicoTipo2";
            this.txtTaxiDinamicoTipo2.ReadOnly = true;
            this.txtTaxiDinamicoTipo2.Size = new System.Drawing.Size(95, 20);
            this.txtTaxiDinamicoTipo2.TabIndex = 11;
            this.txtTaxiDinamicoTipo2.Text = "0";
            this.txtTaxiDinamicoTipo2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTipo1
            // 
            this.txtTipo1.Location = new System.Drawing.Point(9, 101);
            this.txtTipo1.MaxLength = 50;
            this.txtTipo1.Name = "txtTipo1";
            this.txtTipo1.ReadOnly = true;
            this.txtTipo1.Size = new System.Drawing.Size(223, 20);
            this.txtTipo1.TabIndex = 0;
            this.txtTipo1.Text = "Basico";
            // 
            // txtTipo2
            // 
            this.txtTipo2.Location = new System.Drawing.Point(9, 127);
            this.txtTipo2.MaxLength = 50;
            this.txtTipo2.Name = "txtTipo2";
            this.txtTipo2.ReadOnly = true;
            this.txtTipo2.Size = new System.Drawing.Size(223, 20);
            this.txtTipo2.TabIndex = 6;
            this.txtTipo2.Text = "Intermedio";
            // 
            // txtTipo3
            // 
            this.txtTipo3.Location = new System.Drawing.Point(9, 153);
            this.txtTipo3.MaxLength = 50;
            this.txtTipo3.Name = "txtTipo3";
            this.txtTipo3.ReadOnly = true;
            this.txtTipo3.Size = new System.Drawing.Size(223, 20);
            this.txtTipo3.TabIndex = 10;
            this.txtTipo3.Text = "Seminuevo";
            // 
            // txtTipo4
            // 
            this.txtTipo4.Location = new System.Drawing.Point(9, 179);
            this.txtTipo4.MaxLength = 50;
            this.txtTipo4.Name = "txtTipo4";
            this.txtTipo4.ReadOnly = true;
            this.txtTipo4.Size = new System.Drawing.Size(223, 20);
            this.txtTipo4.TabIndex = 15;
            this.txtTipo4.Text = "Van";
            // 
            // txtTipo5
            // 
            this.txtTipo5.Location = new System.Drawing.Point(9, 205);
            this.txtTipo5.MaxLength = 50;
            this.txtTipo5.Name = "txtTipo5";
            this.txtTipo5.ReadOnly = true;
            this.txtTipo5.Size = new System.Drawing.Size(223, 20);
            this.txtTipo5.TabIndex = 20;
            this.txtTipo5.Text = "Tipo 5";
            // 
            // txtTipo6
            // 
            this.txtTipo6.Location = new System.Drawing.Point(9, 231);
            this.txtTipo6.MaxLength = 50;
            this.txtTipo6.Name = "txtTipo6";
            this.txtTipo6.ReadOnly = true;
            this.txtTipo6.Size = new System.Drawing.Size(223, 20);
            this.txtTipo6.TabIndex = 25;
            this.txtTipo6.Text = "Tipo 6";
            // 
            // comSector
            // 
            this.comSector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comSector.FormattingEnabled = true;
            this.comSector.Location = new System.Drawing.Point(59, 12);
            this.comSector.Name = "comSector";
            this.comSector.Size = new System.Drawing.Size(341, 21);
            this.comSector.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 45;
            this.label2.Text = "Sector:";
            // 
            // cmdCargarPreciosSector
            // 
            this.cmdCargarPreciosSector.Location = new System.Drawing.Point(410, 12);
            this.cmdCargarPreciosSector.Name = "cmdCargarPreciosSector";
            this.cmdCargarPreciosSector.Size = new System.Drawing.Size(102, 23);
            this.cmdCargarPreciosSector.TabIndex = 1;
            this.cmdCargarPreciosSector.Text = "Cargar Precios";
            this.cmdCargarPreciosSector.UseVisualStyleBackColor = true;
            // 
            // lblMensajes
            // 
            this.lblMensajes.AutoSize = true;
            this.lblMensajes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMensajes.ForeColor = System.Drawing.Color.Green;
            this.lblMensajes.Location = new System.Drawing.Point(6, 275);
            this.lblMensajes.Name = "lblMensajes";
            this.lblMensajes.Size = new System.Drawing.Size(0, 13);
            this.lblMensajes.TabIndex = 47;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(235, 78);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(73, 13);
            this.label3.TabIndex = 54;
            this.label3.Text = "Precio Minimo";
            // 
            // txtPrecioMinimoTipo1
            // 
            this.txtPrecioMinimoTipo1.Location = new System.Drawing.Point(238, 101);
            this.txtPrecioMinimoTipo1.MaxLength = 10;
            this.txtPrecioMinimoTipo1.Name = "txtPrecioMinimoTipo1";
            this.txtPrecioMinimoTipo1.ReadOnly = true;
            this.txtPrecioMinimoTipo1.Size = new System.Drawing.Size(95, 20);
            this.txtPrecioMinimoTipo1.TabIndex = 2;
            this.txtPrecioMinimoTipo1.Text = "0";
            this.txtPrecioMinimoTipo1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPrecioMinimoTipo6
            // 
            this.txtPrecioMinimoTipo6.Location = new System.Drawing.Point(238, 231);
            this.txtPrecioMinimoTipo6.MaxLength = 10;
            this.txtPrecioMinimoTipo6.Name = "txtPrecioMinimoTipo6";
            this.txtPrecioMinimoTipo6.ReadOnly = true;
            this.txtPrecioMinimoTipo6.Size = new System.Drawing.Size(95, 20);
            this.txtPrecioMinimoTipo6.TabIndex = 27;
            this.txtPrecioMinimoTipo6.Text = "0";
            this.txtPrecioMinimoTipo6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPrecioMinimoTipo5
            // 
            this.txtPrecioMinimoTipo5.Location = new System.Drawing.Point(238, 205);
            this.txtPrecioMinimoTipo5.MaxLength = 10;
            this.txtPrecioMinimoTipo5.Name = "txtPrecioMinimoTipo5";
            this.txtPrecioMinimoTipo5.ReadOnly = true;
            this.txtPrecioMinimoTipo5.Size = new System.Drawing.Size(95, 20);
            this.txtPrecioMinimoTipo5.TabIndex = 22;
            this.txtPrecioMinimoTipo5.Text = "0";
            this.txtPrecioMinimoTipo5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPrecioMinimoTipo4
            // 
            this.txtPrecioMinimoTipo4.Location = new System.Drawing.Point(238, 179);
            this.txtPrecioMinimoTipo4.MaxLength = 10;
            this.txtPrecioMinimoTipo4.Name = "txtPrecioMinimoTipo4";
            this.txtPrecioMinimoTipo4.ReadOnly = true;
            this.txtPrecioMinimoTipo4.Size = new System.Drawing.Size(95, 20);
            this.txtPrecioMinimoTipo4.TabIndex = 17;
            this.txtPrecioMinimoTipo4.Text = "0";
            this.txtPrecioMinimoTipo4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPrecioMinimoTipo3
            // 
            this.txtPrecioMinimoTipo3.Location = new System.Drawing.Point(238, 153);
            this.txtPrecioMinimoTipo3.MaxLength = 10;
            this.txtPrecioMinimoTipo3.Name = "txtPrecioMinimoTipo3";
            this.txtPrecioMinimoTipo3.ReadOnly = true;
            this.txtPrecioMinimoTipo3.Size = new System.Drawing.Size(95, 20);
            this.txtPrecioMinimoTipo3.TabIndex = 12;
            this.txtPrecioMinimoTipo3.Text = "0";
            this.txtPrecioMinimoTipo3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPrecioMinimoTipo2
            // 
            this.txtPrecioMinimoTipo2.Location = new System.Drawing.Point(238, 127);
            this.txtPrecioMinimoTipo2.MaxLength = 10;
            this.txtPrecioMinimoTipo2.Name = "txtPrecioMinimoTipo2";
            this.txtPrecioMinimoTipo2.ReadOnly = true;
            this.txtPrecioMinimoTipo2.Size = new System.Drawing.Size(95, 20);
            this.txtPrecioMinimoTipo2.TabIndex = 7;
            this.txtPrecioMinimoTipo2.Text = "0";
            this.txtPrecioMinimoTipo2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // frmConfiguracionTaxis
            // 
            this.AcceptButton = this.cmdGuardar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCerrar;
            this.ClientSize = new System.Drawing.Size(749, 305);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtPrecioMinimoTipo1);
            this.Controls.Add(this.txtPrecioMinimoTipo6);
            this.Controls.Add(this.txtPrecioMinimoTipo5);
            this.Controls.Add(this.txtPrecioMinimoTipo4);
            this.Controls.Add(this.txtPrecioMinimoTipo3);
            this.Controls.Add(this.txtPrecioMinimoTipo2);
            this.Controls.Add(this.lblMensajes);
            this.Controls.Add(this.cmdCargarPreciosSector);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comSector);
            this.Controls.Add(this.txtTipo6);
            this.Controls.Add(this.txtTipo5);
            this.Controls.Add(this.txtTipo4);
            this.Controls.Add(this.txtTipo3);
            this.Controls.Add(this.txtTipo2);
            this.Controls.Add(this.txtTipo1);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtTaxiDinamicoTipo1);
            this.Controls.Add(this.txtTaxiDinamicoTipo6);
            this.Controls.Add(this.txtTaxiDinamicoTipo5);
            this.Controls.Add(this.txtTaxiDinamicoTipo4);
            this.Controls.Add(this.txtTaxiDinamicoTipo3);
            this.Controls.Add(this.txtTaxiDinamicoTipo2);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtBanderazoTipo1);
            this.Controls.Add(this.txtBanderazoTipo6);
            this.Controls.Add(this.txtBanderazoTipo5);
            this.Controls.Add(this.txtBanderazoTipo4);
            this.Controls.Add(this.txtBanderazoTipo3);
            this.Controls.Add(this.txtBanderazoTipo2);
            this.Controls.Add(this.txtTarifaKmTipo1);
            this.Controls.Add(this.txtTarifaKmTipo2);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtTarifaKmTipo3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtTarifaKmTipo4);
            this.Controls.Add(this.txtTarifaKmTipo5);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtTarifaKmTipo6);
            this.Controls.Add(this.txtTarifaMinTipo1);
            this.Controls.Add(this.txtTarifaMinTipo6);
            this.Controls.Add(this.cmdCerrar);
            this.Controls.Add(this.txtTarifaMinTipo5);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtTarifaMinTipo4);
            this.Controls.Add(this.cmdGuardar);
            this.Controls.Add(this.txtTarifaMinTipo3);
            this.Controls.Add(this.txtTarifaMinTipo2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmConfiguracionTaxis";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Configuracion";
            this.Load += new System.EventHandler(this.frmConfiguracionTaxis_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmConfiguracionTaxis_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label13;
        public System.Windows.Forms.TextBox txtTarifaKmTipo1;
        public System.Windows.Forms.TextBox txtTarifaKmTipo2;
        public System.Windows.Forms.TextBox txtTarifaKmTipo3;
        public System.Windows.Forms.TextBox txtTarifaKmTipo4;
        public System.Windows.Forms.TextBox txtTarifaKmTipo5;
        public System.Windows.Forms.TextBox txtTarifaKmTipo6;
        public System.Windows.Forms.TextBox txtTarifaMinTipo6;
        public System.Windows.Forms.TextBox txtTarifaMinTipo5;
        public System.Windows.Forms.TextBox txtTarifaMinTipo4;
        public System.Windows.Forms.TextBox txtTarifaMinTipo3;
        public System.Windows.Forms.TextBox txtTarifaMinTipo2;
        public System.Windows.Forms.TextBox txtTarifaMinTipo1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.TextBox txtBanderazoTipo1;
        public System.Windows.Forms.TextBox txtBanderazoTipo6;
        public System.Windows.Forms.TextBox txtBanderazoTipo5;
        public System.Windows.Forms.TextBox txtBanderazoTipo4;
        public System.Windows.Forms.TextBox txtBanderazoTipo3;
        public System.Windows.Forms.TextBox txtBanderazoTipo2;
        private System.Windows.Forms.Label label10;
        public System.Windows.Forms.TextBox txtTaxiDinamicoTipo1;
        public System.Windows.Forms.TextBox txtTaxiDinamicoTipo6;
        public System.Windows.Forms.TextBox txtTaxiDinamicoTipo5;
        public System.Windows.Forms.TextBox txtTaxiDinamicoTipo4;
        public System.Windows.Forms.TextBox txtTaxiDinamicoTipo3;
        public System.Windows.Forms.TextBox txtTaxiDinamicoTipo2;
        public System.Windows.Forms.Button cmdGuardar;
        public System.Windows.Forms.TextBox txtTipo1;
        public System.Windows.Forms.TextBox txtTipo2;
        public System.Windows.Forms.TextBox txtTipo3;
        public System.Windows.Forms.TextBox txtTipo4;
        public System.Windows.Forms.TextBox txtTipo5;
        public System.Windows.Forms.TextBox txtTipo6;
        public System.Windows.Forms.ComboBox comSector;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.Button cmdCargarPreciosSector;
        public System.Windows.Forms.Button cmdCerrar;
        public System.Windows.Forms.Label lblMensajes;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox txtPrecioMinimoTipo1;
        public System.Windows.Forms.TextBox txtPrecioMinimoTipo6;
        public System.Windows.Forms.TextBox txtPrecioMinimoTipo5;
        public System.Windows.Forms.TextBox txtPrecioMinimoTipo4;
        public System.Windows.Forms.TextBox txtPrecioMinimoTipo3;
        public System.Windows.Forms.TextBox txtPrecioMinimoTipo2;
    }
}
