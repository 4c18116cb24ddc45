/*
 * Modal dialog that edits one geofence: its name, speed and time limits, risk level and road type.
 * cmdEditarGeoCerca_Click fills every control from the selected zone row, hides the two limits
 * (with their captions label2 and label4) when GlobalClass.EditarGeocerca is off, and on
 * DialogResult.OK reads the controls back to build the RZM| command. The form itself only
 * localizes its captions; OK and Cancel close it through their DialogResult.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SyraRen.NET.Recursos;

namespace SyraRen.NET
{
    public partial class frmEditarGeoCerca : Form
    {
        public frmEditarGeoCerca()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The caption is the zone name, set by the caller before ShowDialog, so it is not
        /// touched here.
        /// </summary>
        private void frmEditarGeoCerca_Load(object sender, EventArgs e)
        {
            Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));

            label1.Text = TextosApp.Get("MAINMENU_NAME");
            label2.Text = TextosApp.Get("EDITARGEOCERCA_SPEED_LIMIT_KMH");
            label4.Text = TextosApp.Get("EDITARGEOCERCA_TIME_LIMIT_MIN");
            label6.Text = TextosApp.Get("EDITARGEOCERCA_RISK_LEVEL");
            optNinguno.Text = TextosApp.Get("EDITARGEOCERCA_NONE");
            optSeguro.Text = TextosApp.Get("EDITARGEOCERCA_SAFE");
            optAlto.Text = TextosApp.Get("EDITARGEOCERCA_HIGH");
            label7.Text = TextosApp.Get("EDITARGEOCERCA_ROAD_TYPE");
            cmdAceptar.Text = TextosApp.Get("AGREGARUSUARIO_OK");
            cmdCancelar.Text = TextosApp.Get("AGREGARGRUPO_CANCEL");
        }

        private void txtLimiteVelocidad_Enter(object sender, EventArgs e)
        {
            // Selecting the whole value lets typed digits replace it, as in frmOpcionesCreacionGeoCerca.
            txtLimiteVelocidad.Select(0, 10);
        }

        private void txtTiempoLimite_Enter(object sender, EventArgs e)
        {
            txtTiempoLimite.Select(0, 10);
        }
    }
}
