/*
 * Small always-on-top tool window with a speed slider running from 2000 to 15000 (starting at
 * 10000) and Start/Stop buttons; on load it sets the icon and translates captions for Spanish.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SyraRen.NET
{
    public partial class frmTourUnidades : System.Windows.Forms.Form
    {
        public frmTourUnidades()
        {
            InitializeComponent();
        }

        private void frmTourUnidades_Load(object sender, EventArgs e)
        {
            Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));

            // Other languages keep the English captions set in the designer.
            if (GlobalClass.Idioma == "Spanish")
            {
                label11.Text = "-                     Velocidad                     +";
                lblTourStatus.Text = "Detenido";
                cmdStopTour.Text = "Detener";
                cmdPlayTour.Text = "Iniciar";
            }
        }

        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
