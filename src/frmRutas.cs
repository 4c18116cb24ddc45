/*
 * Directions window: the start and end points of a route, each with its coordinates and the
 * address found for them. The main form keeps it in VentanaGetDirections and, while the window
 * is open, mapClicked writes the clicked point and its reverse-geocoded address into the start or
 * end boxes. The form itself only localizes its captions.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SyraRen.NET.Recursos;

namespace SyraRen.NET
{
    public partial class frmRutas : Form
    {
        public frmRutas()
        {
            InitializeComponent();
        }

        private void frmRutas_Load(object sender, EventArgs e)
        {
            Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));

            Text = TextosApp.Get("RUTAS_GET_DIRECTIONS");
            label1.Text = TextosApp.Get("DETALLESRUTA_START_LOCATION") + ":";
            label2.Text = TextosApp.Get("RPT_LATITUDE") + ":";
            label3.Text = TextosApp.Get("RPT_LONGITUDE") + ":";
            label4.Text = TextosApp.Get("DETALLESRUTA_END_LOCATION") + ":";
            label5.Text = TextosApp.Get("RPT_LATITUDE") + ":";
            label6.Text = TextosApp.Get("RPT_LONGITUDE") + ":";
        }
    }
}
