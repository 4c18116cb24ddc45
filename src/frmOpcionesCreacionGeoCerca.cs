/*
 * Collects the options for a new geofence and returns them through shared GlobalClass fields, not
 * properties. Load seeds the defaults, the OK button overwrites them from the controls, and
 * FormClosing restores the defaults when the dialog closes any other way. After the dialog closes,
 * GlobalVariable1 holds the speed limit, GlobalVariable2 the time limit, GlobalVariable3 the risk
 * code and GlobalVariable4 the road type.
 */
namespace SyraRen.NET
{
    using System;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Drawing;

    public class frmOpcionesCreacionGeoCerca : Form
    {
        /// <summary>
        /// Set only by the OK button just before Close, so FormClosing can tell an accepted dialog
        /// from any other close.
        /// </summary>
        private bool OK;

        private IContainer components;

        private Label label55;

        private Label label29;

        private Label label1;

        private Label label2;

        private NumericUpDown txtLimiteVelocidad;

        private NumericUpDown txtLimiteTiempoDentro;

        private Label label3;

        private Button cmdAceptar;

        public RadioButton optNinguno;

        public RadioButton optAlto;

        private Label label6;

        private Label label4;

        private TextBox txtTipoCarretera;

        public RadioButton optSeguro;

        public frmOpcionesCreacionGeoCerca()
        {
            this.InitializeComponent();
        }

        private void frmOpcionesCreacionGeoCerca_Load(object sender, EventArgs e)
        {
            this.Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));
            this.label29.Text = Recursos.TextosApp.Get("OPCIONESCREACIONGEOCERCA_SPEED_LIMIT");
            this.label6.Text = Recursos.TextosApp.Get("EDITARGEOCERCA_RISK_LEVEL");
            this.optNinguno.Text = Recursos.TextosApp.Get("EDITARGEOCERCA_NONE");
            this.optSeguro.Text = Recursos.TextosApp.Get("EDITARGEOCERCA_SAFE");
            this.optAlto.Text = Recursos.TextosApp.Get("EDITARGEOCERCA_HIGH");
            this.label4.Text = Recursos.TextosApp.Get("EDITARGEOCERCA_ROAD_TYPE");
            // The time-limit caption is set in code for Spanish only; other languages keep the
            // designer text.
            if (GlobalClass.Idioma == "Spanish")
            {
                this.label1.Text = "Limite de Tiempo:";
            }


            // Valores por defecto
            GlobalClass.GlobalVariable1 = "110";
            GlobalClass.GlobalVariable2 = "0";
            GlobalClass.GlobalVariable3 = "0";
            GlobalClass.GlobalVariable4 = "";
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            GlobalClass.GlobalVariable1 = this.txtLimiteVelocidad.Value.ToString();
            GlobalClass.GlobalVariable2 = this.txtLimiteTiempoDentro.Value.ToString();
            // Starts from risk code "0" so the value is defined even if no radio button is
            // checked; None maps to "0", Safe to "9" and High to "3".
            GlobalClass.GlobalVariable3 = "0";
            if (this.optNinguno.Checked)
            {
                GlobalClass.GlobalVariable3 = "0";
            }
            if (this.optSeguro.Checked)
            {
                GlobalClass.GlobalVariable3 = "9";
            }
            if (this.optAlto.Checked)
            {
                GlobalClass.GlobalVariable3 = "3";
            }
            GlobalClass.GlobalVariable4 = this.txtTipoCarretera.Text;
            this.OK = true;
            this.Close();
        }

        private void frmOpcionesCreacionGeoCerca_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only fields 1 to 3 are reset here; GlobalVariable4 keeps whatever Load or OK last
            // wrote.
            if (!this.OK)
            {
                GlobalClass.GlobalVariable1 = "110";
                GlobalClass.GlobalVariable2 = "0";
                GlobalClass.GlobalVariable3 = "0";
            }
        }

        private void txtLimiteVelocidad_Enter(object sender, EventArgs e)
        {
            // Selecting from the start on entry lets typed digits replace the current value; 10
            // characters covers the largest allowed time limit, 1000000.
            this.txtLimiteVelocidad.Select(0, 10);
        }

        private void txtLimiteTiempoDentro_Enter(object sender, EventArgs e)
        {
            this.txtLimiteTiempoDentro.Select(0, 10);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label55 = new Label();
            this.label29 = new Label();
            this.label1 = new Label();
            this.label2 = new Label();
            this.txtLimiteVelocidad = new NumericUpDown();
            this.txtLimiteTiempoDentro = new NumericUpDown();
            this.label3 = new Label();
            this.cmdAceptar = new Button();
            this.optNinguno = new RadioButton();
            this.optAlto = new RadioButton();
            this.label6 = new Label();
            this.label4 = new Label();
            this.txtTipoCarretera = new TextBox();
            this.optSeguro = new RadioButton();
            ((ISupportInitialize)this.txtLimiteVelocidad).BeginInit();
            ((ISupportInitialize)this.txtLimiteTiempoDentro).BeginInit();
            this.SuspendLayout();
            this.label55.AutoSize = true;
            this.label55.Location = new Point(228, 15);
            this.label55.Name = "label55";
            this.label55.Size = new Size(33, 13);
            this.label55.TabIndex = 28;
            this.label55.Text = "Km/h";
            this.label29.AutoSize = true;
            this.label29.Location = new Point(12, 15);
            this.label29.Name = "label29";
            this.label29.Size = new Size(65, 13);
            this.label29.TabIndex = 26;
            this.label29.Text = "Speed Limit:";
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 41);
            this.label1.Name = "label1";
            this.label1.Size = new Size(57, 13);
            this.label1.TabIndex = 29;
            this.label1.Text = "Limit Time:";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(228, 41);
            this.label2.Name = "label2";
            this.label2.Size = new Size(23, 13);
            this.label2.TabIndex = 31;
            this.label2.Text = "min";
            this.txtLimiteVelocidad.Location = new Point(125, 13);
            this.txtLimiteVelocidad.Maximum = new decimal(new int[]
            {
                1000,
                0,
                0,
                0
            });
            this.txtLimiteVelocidad.Name = "txtLimiteVelocidad";
            this.txtLimiteVelocidad.Size = new Size(97, 20);
            this.txtLimiteVelocidad.TabIndex = 0;
            this.txtLimiteVelocidad.Enter += new EventHandler(txtLimiteVelocidad_Enter);
            this.txtLimiteTiempoDentro.Location = new Point(125, 39);
            this.txtLimiteTiempoDentro.Maximum = new decimal(new int[]
            {
                1000000,
                0,
                0,
                0
            });
            this.txtLimiteTiempoDentro.Name = "txtLimiteTiempoDentro";
            this.txtLimiteTiempoDentro.Size = new Size(97, 20);
            this.txtLimiteTiempoDentro.TabIndex = 1;
            this.txtLimiteTiempoDentro.Enter += new EventHandler(txtLimiteTiempoDentro_Enter);
            this.label3.BorderStyle = BorderStyle.Fixed3D;
            this.label3.Location = new Point(-5, 123);
            this.label3.Name = "label3";
            this.label3.Size = new Size(438, 2);
            this.label3.TabIndex = 182;
            this.cmdAceptar.Location = new Point(312, 128);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new Size(100, 23);
            this.cmdAceptar.TabIndex = 8;
            this.cmdAceptar.Text = "OK";
            this.cmdAceptar.UseVisualStyleBackColor = true;
            this.cmdAceptar.Click += new EventHandler(cmdAceptar_Click);
            this.optNinguno.AutoSize = true;
            this.optNinguno.Checked = true;
            this.optNinguno.Location = new Point(125, 92);
            this.optNinguno.Name = "optNinguno";
            this.optNinguno.Size = new Size(51, 17);
            this.optNinguno.TabIndex = 3;
            this.optNinguno.TabStop = true;
            this.optNinguno.Text = "None";
            this.optNinguno.UseVisualStyleBackColor = true;
            this.optAlto.AutoSize = true;
            this.optAlto.ForeColor = Color.Red;
            this.optAlto.Location = new Point(279, 92);
            this.optAlto.Name = "optAlto";
            this.optAlto.Size = new Size(47, 17);
            this.optAlto.TabIndex = 7;
            this.optAlto.Text = "High";
            this.optAlto.UseVisualStyleBackColor = true;
            this.label6.AutoSize = true;
            this.label6.Location = new Point(12, 94);
            this.label6.Name = "label6";
            this.label6.Size = new Size(60, 13);
            this.label6.TabIndex = 281;
            this.label6.Text = "Risk Level:";
            this.label4.AutoSize = true;
            this.label4.Location = new Point(12, 68);
            this.label4.Name = "label4";
            this.label4.Size = new Size(63, 13);
            this.label4.TabIndex = 282;
            this.label4.Text = "Road Type:";
            this.txtTipoCarretera.Location = new Point(125, 65);
            this.txtTipoCarretera.MaxLength = 20;
            this.txtTipoCarretera.Name = "txtTipoCarretera";
            this.txtTipoCarretera.Size = new Size(287, 20);
            this.txtTipoCarretera.TabIndex = 2;
            this.optSeguro.AutoSize = true;
            this.optSeguro.ForeColor = Color.FromArgb(0, 192, 0);
            this.optSeguro.Location = new Point(202, 92);
            this.optSeguro.Name = "optSeguro";
            this.optSeguro.Size = new Size(47, 17);
            this.optSeguro.TabIndex = 4;
            this.optSeguro.Text = "Safe";
            this.optSeguro.UseVisualStyleBackColor = true;
            this.AcceptButton = this.cmdAceptar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(424, 161);
            this.ControlBox = false;
            this.Controls.Add(this.optSeguro);
            this.Controls.Add(this.txtTipoCarretera);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.optNinguno);
            this.Controls.Add(this.optAlto);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtLimiteTiempoDentro);
            this.Controls.Add(this.txtLimiteVelocidad);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label55);
            this.Controls.Add(this.label29);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "frmOpcionesCreacionGeoCerca";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Geo-Fence Options";
            this.Load += new EventHandler(frmOpcionesCreacionGeoCerca_Load);
            this.FormClosing += new FormClosingEventHandler(frmOpcionesCreacionGeoCerca_FormClosing);
            ((ISupportInitialize)this.txtLimiteVelocidad).EndInit();
            ((ISupportInitialize)this.txtLimiteTiempoDentro).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
