/*
 * A fixed-size tool window shows a three-by-three grid of feature tiles, each made of a narrow
 * icon button and a wide text button that share one Click handler. Three of the handlers build a
 * web report address from global and user values and pass it to Process.Start, which opens it with
 * the system's default handler. The constructor builds all controls through InitializeComponent,
 * so the buttons exist only after it has run.
 */
namespace SyraRen.NET
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmMenuAhorroEnergetico : Form
    {
        private IContainer components;
        private Button cmdCombustible;
        private Button cmdCombustibleIcono;
        private Button cmdCursoConduccionIcono;
        private Button cmdCursoConduccion;
        private Button cmdAutoApagadoIcono;
        private Button cmdAutoApagado;
        private Button cmdPatronManejoIcono;
        private Button cmdPatronManejo;
        private Button cmdAnalisisCombustibleIcono;
        private Button cmdAnalisisCombustible;
        private Button cmdCheckListELDIcono;
        private Button cmdCheckListELD;
        public Button cmdMantenimientoIcono;
        public Button cmdMantenimiento;
        public Button cmdOptimizacionRutasIcono;
        public Button cmdOptimizacionRutas;
        public Button cmdLlantasIcono;
        public Button cmdLlantas;

        public frmMenuAhorroEnergetico()
        {
            this.InitializeComponent();
        }

        private void frmMenuAhorroEnergetico_Load(object sender, EventArgs e)
        {

        }

        private void cmdCursoConduccion_Click(object sender, EventArgs e)
        {

        }

        private void cmdCombustible_Click(object sender, EventArgs e)
        {
            // Cutting "indexreports.asp" out of RutaReportes leaves its folder, for example
            // ".../reports/indexreports.asp" becomes ".../reports/", and the page name and query
            // string are then appended to that.
            Process.Start(GlobalClass.RutaReportes.Replace("indexreports.asp", "") + "cargacombustible_03.aspx?user=" + Usuario.UserID + "&type=" + Usuario.TipoUsuario + "&unitid=" + GlobalClass.IDUtilizado + "&lang=" + GlobalClass.Idioma + "&p=" + Usuario.PasswordEncriptado + "&logo=" + Usuario.RutaLogo + "&server=" + GlobalClass.ServidorEncriptado + "&db=" + GlobalClass.DBUtilizada.ToString());
        }

        private void cmdAutoApagado_Click(object sender, EventArgs e)
        {

        }

        private void cmdPatronManejo_Click(object sender, EventArgs e)
        {
            // Builds the address the same way as cmdCombustible_Click, changing only the page
            // name.
            Process.Start(GlobalClass.RutaReportes.Replace("indexreports.asp", "") + "uik_incidentesmanejo.aspx?user=" + Usuario.UserID + "&type=" + Usuario.TipoUsuario + "&unitid=" + GlobalClass.IDUtilizado + "&lang=" + GlobalClass.Idioma + "&p=" + Usuario.PasswordEncriptado + "&logo=" + Usuario.RutaLogo + "&server=" + GlobalClass.ServidorEncriptado + "&db=" + GlobalClass.DBUtilizada.ToString());
        }

        private void cmdAnalisisCombustible_Click(object sender, EventArgs e)
        {
            // Builds the address the same way as cmdCombustible_Click, changing only the page
            // name.
            Process.Start(GlobalClass.RutaReportes.Replace("indexreports.asp", "") + "uik_usocombustiblemensual_canbus.aspx?user=" + Usuario.UserID + "&type=" + Usuario.TipoUsuario + "&unitid=" + GlobalClass.IDUtilizado + "&lang=" + GlobalClass.Idioma + "&p=" + Usuario.PasswordEncriptado + "&logo=" + Usuario.RutaLogo + "&server=" + GlobalClass.ServidorEncriptado + "&db=" + GlobalClass.DBUtilizada.ToString());
        }

        private void cmdLlantas_Click(object sender, EventArgs e)
        {

        }

        private void cmdOptimizacionRutas_Click(object sender, EventArgs e)
        {

        }

        private void cmdMantenimiento_Click(object sender, EventArgs e)
        {

        }

        private void cmdCheckListELD_Click(object sender, EventArgs e)
        {

        }
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so the null check keeps Dispose from
            // throwing.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each icon button is 70 wide at x and its text button is 200 wide at x + 70. Columns
        /// start at x 12, 287 and 562, and rows at y 12, 118 and 224, which is 100 high plus a 6
        /// gap. SuspendLayout and ResumeLayout bracket the setup so layout runs only once.
        /// </summary>
        private void InitializeComponent()
        {
            cmdCombustible = new Button();
            cmdCombustibleIcono = new Button();
            cmdMantenimientoIcono = new Button();
            cmdMantenimiento = new Button();
            cmdLlantasIcono = new Button();
            cmdLlantas = new Button();
            cmdCursoConduccionIcono = new Button();
            cmdCursoConduccion = new Button();
            cmdAutoApagadoIcono = new Button();
            cmdAutoApagado = new Button();
            cmdPatronManejoIcono = new Button();
            cmdPatronManejo = new Button();
            cmdAnalisisCombustibleIcono = new Button();
            cmdAnalisisCombustible = new Button();
            cmdOptimizacionRutasIcono = new Button();
            cmdOptimizacionRutas = new Button();
            cmdCheckListELDIcono = new Button();
            cmdCheckListELD = new Button();
            SuspendLayout();
            // 
            // cmdCombustible
            // 
            cmdCombustible.BackColor = Color.ForestGreen;
            cmdCombustible.FlatAppearance.BorderSize = 0;
            cmdCombustible.FlatStyle = FlatStyle.Flat;
            cmdCombustible.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmdCombustible.ForeColor = Color.WhiteSmoke;
            cmdCombustible.ImageAlign = ContentAlignment.MiddleLeft;
            cmdCombustible.Location = new Point(357, 12);
            cmdCombustible.Name = "cmdCombustible";
            cmdCombustible.Size = new Size(200, 100);
            cmdCombustible.TabIndex = 0;
            cmdCombustible.Text = "Deteccion Robo Combustible";
            cmdCombustible.UseVisualStyleBackColor = false;
            cmdCombustible.Click += cmdCombustible_Click;
            // 
            // cmdCombustibleIcono
            // 
            cmdCombustibleIcono.BackColor = Color.DarkGreen;
            cmdCombustibleIcono.FlatAppearance.BorderSize = 0;
            cmdCombustibleIcono.FlatStyle = FlatStyle.Flat;
            cmdCombustibleIcono.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmdCombustibleIcono.ForeColor = Color.WhiteSmoke;
            cmdCombustibleIcono.Image = Properties.Resources.gas_station48x48;
            cmdCombustibleIcono.Location = new Point(287, 12);
            cmdCombustibleIcono.Name = "cmdCombustibleIcono";
            cmdCombustibleIcono.Size = new Size(70, 100);
            cmdCombustibleIcono.TabIndex = 1;
            cmdCombustibleIcono.UseVisualStyleBackColor = false;
            cmdCombustibleIcono.Click += cmdCombustible_Click;
            // 
            // cmdMantenimientoIcono
            // 
            cmdMantenimientoIcono.BackColor = Color.DimGray;
            cmdMantenimientoIcono.FlatAppearance.BorderSize = 0;
            cmdMantenimientoIcono.FlatStyle = FlatStyle.Flat;
            cmdMantenimientoIcono.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmdMantenimientoIcono.ForeColor = Color.WhiteSmoke;
            cmdMantenimientoIcono.Image = Properties.Resources.wrench48x48;
            cmdMantenimientoIcono.Location = new Point(287, 224);
            cmdMantenimientoIcono.Name = "cmdMantenimientoIcono";
            cmdMantenimientoIcono.Size = new Size(70, 100);
            cmdMantenimientoIcono.TabIndex = 3;
            cmdMantenimientoIcono.UseVisualStyleBackColor = false;
            cmdMantenimientoIcono.Click += cmdMantenimiento_Click;
            // 
            // cmdMantenimiento
            // 
            cmdMantenimiento.BackColor = Color.DarkGray;
            cmdMantenimiento.FlatAppearance.BorderSize = 0;
            cmdMantenimiento.FlatStyle = FlatStyle.Flat;
            cmdMantenimiento.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmdMantenimiento.ForeColor = Color.WhiteSmoke;
            cmdMantenimiento.ImageAlign = ContentAlignment.MiddleLeft;
            cmdMantenimiento.Location = new Point(357, 224);
            cmdMantenimiento.Name = "cmdMantenimiento";
            cmdMantenimiento.Size = new Size(200, 100);
            cmdMantenimiento.TabIndex = 2;
            cmdMantenimiento.Text = "Modulo de Mantenimiento";
            cmdMantenimiento.UseVisualStyleBackColor = false;
            cmdMantenimiento.Click += cmdMantenimiento_Click;
            // 
            // cmdLlantasIcono
            // 
            cmdLlantasIcono.BackColor = Color.Black;
            cmdLlantasIcono.FlatAppearance.BorderSize = 0;
            cmdLlantasIcono.FlatStyle = FlatStyle.Flat;
            cmdLlantasIcono.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmdLlantasIcono.ForeColor = Color.WhiteSmoke;
            cmdLlantasIcono.Image = Properties.Resources.car_tire_alert48x48;
            cmdLlantasIcono.Location = new Point(562, 118);
            cmdLlantasIcono.Name = "cmdLlantasIcono";
            cmdLlantasIcono.Size = new Size(70, 100);
            cmdLlantasIcono.TabIndex = 5;
            cmdLlantasIcono.UseVisualStyleBackColor = false;
            cmdLlantasIcono.Click += cmdLlantas_Click;
            // 
            // cmdLlantas
            // 
            cmdLlantas.BackColor = Color.FromArgb(64, 64, 64);
            cmdLlantas.FlatAppearance.BorderSize = 0;
            cmdLlantas.FlatStyle = FlatStyle.Flat;
            cmdLlantas.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmdLlantas.ForeColor = Color.WhiteSmoke;
            cmdLlantas.ImageAlign = ContentAlignment.MiddleLeft;
            cmdLlantas.Location = new Point(632, 118);
            cmdLlantas.Name = "cmdLlantas";
            cmdLlantas.Size = new Size(200, 100);
            cmdLlantas.TabIndex = 4;
            cmdLlantas.Text = "TPMS Llantas";
            cmdLlantas.UseVisualStyleBackColor = false;
            cmdLlantas.Click += cmdLlantas_Click;
            // 
            // cmdCursoConduccionIcono
            // 
            cmdCursoConduccionIcono.BackColor = Color.DimGray;
            cmdCursoConduccionIcono.FlatAppearance.BorderSize = 0;
            cmdCursoConduccionIcono.FlatStyle = FlatStyle.Flat;
            cmdCursoConduccionIcono.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmdCursoConduccionIcono.ForeColor = Color.WhiteSmoke;
            cmdCursoConduccionIcono.Image = Properties.Resources.wrench48x48;
            cmdCursoConduccionIcono.Location = new Point(12, 12);
            cmdCursoConduccionIcono.Name = "cmdCursoConduccionIcono";
            cmdCursoConduccionIcono.Size = new Size(70, 100);
            cmdCursoConduccionIcono.TabIndex = 7;
            cmdCursoConduccionIcono.UseVisualStyleBackColor = false;
            cmdCursoConduccionIcono.Click += cmdCursoConduccion_Click;
            // 
            // cmdCursoConduccion
            // 
            cmdCursoConduccion.BackColor = Color.DarkGray;
            cmdCursoConduccion.FlatAppearance.BorderSize = 0;
            cmdCursoConduccion.FlatStyle = FlatStyle.Flat;
            cmdCursoConduccion.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmdCursoConduccion.ForeColor = Color.WhiteSmoke;
            cmdCursoConduccion.ImageAlign = ContentAlignment.MiddleLeft;
            cmdCursoConduccion.Location = new Point(82, 12);
            cmdCursoConduccion.Name = "cmdCursoConduccion";
            cmdCursoConduccion.Size = new Size(200, 100);
            cmdCursoConduccion.TabIndex = 6;
            cmdCursoConduccion.Text = "Curso de Conduccion Tecno-Economica";
            cmdCursoConduccion.UseVisualStyleBackColor = false;
            cmdCursoConduccion.Click += cmdCursoConduccion_Click;
            // 
            // cmdAutoApagadoIcono
            // 
            cmdAutoApagadoIcono.BackColor = Color.RoyalBlue;
            cmdAutoApagadoIcono.FlatAppearance.BorderSize = 0;
            cmdAutoApagadoIcono.FlatStyle = FlatStyle.Flat;
            cmdAutoApagadoIcono.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmdAutoApagadoIcono.ForeColor = Color.WhiteSmoke;
            cmdAutoApagadoIcono.Image = Properties.Resources.engine_outline48x48;
            cmdAutoApagadoIcono.Location = new Point(562, 12);
            cmdAutoApagadoIcono.Name = "cmdAutoApagadoIcono";
            cmdAutoApagadoIcono.Size = new Size(70, 100);
            cmdAutoApagadoIcono.TabIndex = 9;
            cmdAutoApagadoIcono.UseVisualStyleBackColor = false;
            cmdAutoApagadoIcono.Click += cmdAutoApagado_Click;
            // 
            // cmdAutoApagado
            // 
            cmdAutoApagado.BackColor = Color.CornflowerBlue;
            cmdAutoApagado.FlatAppearance.BorderSize = 0;
            cmdAutoApagado.FlatStyle = FlatStyle.Flat;
            cmdAutoApagado.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmdAutoApagado.ForeColor = Color.WhiteSmoke;
            cmdAutoApagado.ImageAlign = ContentAlignment.MiddleLeft;
            cmdAutoApagado.Location = new Point(632, 12);
            cmdAutoApagado.Name = "cmdAutoApagado";
            cmdAutoApagado.Size = new Size(200, 100);
            cmdAutoApagado.TabIndex = 8;
            cmdAutoApagado.Text = "Auto Apagado Relati";
            cmdAutoApagado.UseVisualStyleBackColor = false;
            cmdAutoApagado.Click += cmdAutoApagado_Click;
            // 
            // cmdPatronManejoIcono
            // 
            cmdPatronManejoIcono.BackColor = Color.Firebrick;
            cmdPatronManejoIcono.FlatAppearance.BorderSize = 0;
            cmdPatronManejoIcono.FlatStyle = FlatStyle.Flat;
            cmdPatronManejoIcono.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmdPatronManejoIcono.ForeColor = Color.WhiteSmoke;
            cmdPatronManejoIcono.Image = Properties.Resources.chat_sleep48x48;
            cmdPatronManejoIcono.Location = new Point(12, 118);
            cmdPatronManejoIcono.Name = "cmdPatronManejoIcono";
            cmdPatronManejoIcono.Size = new Size(70, 100);
            cmdPatronManejoIcono.TabIndex = 11;
            cmdPatronManejoIcono.UseVisualStyleBackColor = false;
            cmdPatronManejoIcono.Click += cmdPatronManejo_Click;
            // 
            // cmdPatronManejo
            // 
            cmdPatronManejo.BackColor = Color.IndianRed;
            cmdPatronManejo.FlatAppearance.BorderSize = 0;
            cmdPatronManejo.FlatStyle = FlatStyle.Flat;
            cmdPatronManejo.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmdPatronManejo.ForeColor = Color.WhiteSmoke;
            cmdPatronManejo.ImageAlign = ContentAlignment.MiddleLeft;
            cmdPatronManejo.Location = new Point(82, 118);
            cmdPatronManejo.Name = "cmdPatronManejo";
            cmdPatronManejo.Size = new Size(200, 100);
            cmdPatronManejo.TabIndex = 10;
            cmdPatronManejo.Text = "Analisis de Patron de Manejo";
            cmdPatronManejo.UseVisualStyleBackColor = false;
            cmdPatronManejo.Click += cmdPatronManejo_Click;
            // 
            // cmdAnalisisCombustibleIcono
            // 
            cmdAnalisisCombustibleIcono.BackColor = Color.DarkGreen;
            cmdAnalisisCombustibleIcono.FlatAppearance.BorderSize = 0;
            cmdAnalisisCombustibleIcono.FlatStyle = FlatStyle.Flat;
            cmdAnalisisCombustibleIcono.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmdAnalisisCombustibleIcono.ForeColor = Color.WhiteSmoke;
            cmdAnalisisCombustibleIcono.Image = Properties.Resources.gas_station48x48;
            cmdAnalisisCombustibleIcono.Location = new Point(287, 118);
            cmdAnalisisCombustibleIcono.Name = "cmdAnalisisCombustibleIcono";
            cmdAnalisisCombustibleIcono.Size = new Size(70, 100);
            cmdAnalisisCombustibleIcono.TabIndex = 13;
            cmdAnalisisCombustibleIcono.UseVisualStyleBackColor = false;
            cmdAnalisisCombustibleIcono.Click += cmdAnalisisCombustible_Click;
            // 
            // cmdAnalisisCombustible
            // 
            cmdAnalisisCombustible.BackColor = Color.ForestGreen;
            cmdAnalisisCombustible.FlatAppearance.BorderSize = 0;
            cmdAnalisisCombustible.FlatStyle = FlatStyle.Flat;
            cmdAnalisisCombustible.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmdAnalisisCombustible.ForeColor = Color.WhiteSmoke;
            cmdAnalisisCombustible.ImageAlign = ContentAlignment.MiddleLeft;
            cmdAnalisisCombustible.Location = new Point(357, 118);
            cmdAnalisisCombustible.Name = "cmdAnalisisCombustible";
            cmdAnalisisCombustible.Size = new Size(200, 100);
            cmdAnalisisCombustible.TabIndex = 12;
            cmdAnalisisCombustible.Text = "Analisis de Uso de Combustible";
            cmdAnalisisCombustible.UseVisualStyleBackColor = false;
            cmdAnalisisCombustible.Click += cmdAnalisisCombustible_Click;
            // 
            // cmdOptimizacionRutasIcono
            // 
            cmdOptimizacionRutasIcono.BackColor = Color.Indigo;
            cmdOptimizacionRutasIcono.FlatAppearance.BorderSize = 0;
            cmdOptimizacionRutasIcono.FlatStyle = FlatStyle.Flat;
            cmdOptimizacionRutasIcono.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmdOptimizacionRutasIcono.ForeColor = Color.WhiteSmoke;
            cmdOptimizacionRutasIcono.Image = Properties.Resources.map_marker_distance48x48;
            cmdOptimizacionRutasIcono.Location = new Point(12, 224);
            cmdOptimizacionRutasIcono.Name = "cmdOptimizacionRutasIcono";
            cmdOptimizacionRutasIcono.Size = new Size(70, 100);
            cmdOptimizacionRutasIcono.TabIndex = 15;
            cmdOptimizacionRutasIcono.UseVisualStyleBackColor = false;
            cmdOptimizacionRutasIcono.Click += cmdOptimizacionRutas_Click;
            // 
            // cmdOptimizacionRutas
            // 
            cmdOptimizacionRutas.BackColor = Color.BlueViolet;
            cmdOptimizacionRutas.FlatAppearance.BorderSize = 0;
            cmdOptimizacionRutas.FlatStyle = FlatStyle.Flat;
            cmdOptimizacionRutas.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmdOptimizacionRutas.ForeColor = Color.WhiteSmoke;
            cmdOptimizacionRutas.ImageAlign = ContentAlignment.MiddleLeft;
            cmdOptimizacionRutas.Location = new Point(82, 224);
            cmdOptimizacionRutas.Name = "cmdOptimizacionRutas";
            cmdOptimizacionRutas.Size = new Size(200, 100);
            cmdOptimizacionRutas.TabIndex = 14;
            cmdOptimizacionRutas.Text = "Optimizacion de Rutas";
            cmdOptimizacionRutas.UseVisualStyleBackColor = false;
            cmdOptimizacionRutas.Click += cmdOptimizacionRutas_Click;
            // 
            // cmdCheckListELDIcono
            // 
            cmdCheckListELDIcono.BackColor = Color.DarkGoldenrod;
            cmdCheckListELDIcono.FlatAppearance.BorderSize = 0;
            cmdCheckListELDIcono.FlatStyle = FlatStyle.Flat;
            cmdCheckListELDIcono.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmdCheckListELDIcono.ForeColor = Color.WhiteSmoke;
            cmdCheckListELDIcono.Image = Properties.Resources.account_clock48x48;
            cmdCheckListELDIcono.Location = new Point(562, 224);
            cmdCheckListELDIcono.Name = "cmdCheckListELDIcono";
            cmdCheckListELDIcono.Size = new Size(70, 97);
            cmdCheckListELDIcono.TabIndex = 17;
            cmdCheckListELDIcono.UseVisualStyleBackColor = false;
            cmdCheckListELDIcono.Click += cmdCheckListELD_Click;
            // 
            // cmdCheckListELD
            // 
            cmdCheckListELD.BackColor = Color.Goldenrod;
            cmdCheckListELD.FlatAppearance.BorderSize = 0;
            cmdCheckListELD.FlatStyle = FlatStyle.Flat;
            cmdCheckListELD.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmdCheckListELD.ForeColor = Color.WhiteSmoke;
            cmdCheckListELD.ImageAlign = ContentAlignment.MiddleLeft;
            cmdCheckListELD.Location = new Point(632, 224);
            cmdCheckListELD.Name = "cmdCheckListELD";
            cmdCheckListELD.Size = new Size(200, 97);
            cmdCheckListELD.TabIndex = 16;
            cmdCheckListELD.Text = "Check List (ELD)";
            cmdCheckListELD.UseVisualStyleBackColor = false;
            cmdCheckListELD.Click += cmdCheckListELD_Click;
            // 
            // frmMenuAhorroEnergetico
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(843, 332);
            Controls.Add(cmdCheckListELDIcono);
            Controls.Add(cmdCheckListELD);
            Controls.Add(cmdOptimizacionRutasIcono);
            Controls.Add(cmdOptimizacionRutas);
            Controls.Add(cmdAnalisisCombustibleIcono);
            Controls.Add(cmdAnalisisCombustible);
            Controls.Add(cmdPatronManejoIcono);
            Controls.Add(cmdPatronManejo);
            Controls.Add(cmdAutoApagadoIcono);
            Controls.Add(cmdAutoApagado);
            Controls.Add(cmdCursoConduccionIcono);
            Controls.Add(cmdCursoConduccion);
            Controls.Add(cmdLlantasIcono);
            Controls.Add(cmdLlantas);
            Controls.Add(cmdMantenimientoIcono);
            Controls.Add(cmdMantenimiento);
            Controls.Add(cmdCombustibleIcono);
            Controls.Add(cmdCombustible);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            MaximizeBox = false;
            Name = "frmMenuAhorroEnergetico";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Ahorro Energetico";
            Load += frmMenuAhorroEnergetico_Load;
            ResumeLayout(false);
        }
    }
}
