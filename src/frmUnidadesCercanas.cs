/*
 * Non-modal list of the units nearest to a unit or to a zone, with their distance in kilometres.
 * The opener (cmdUnidadesCercanas_Click or cmdUnidadesCercanasZona_Click) places the window,
 * wires the grid's SelectionChanged, chkDibujarLinea's CheckedChanged and FormClosing, and fills
 * everything: lblTipo ("Unidades" or "Zonas") and lblUnitID are hidden values that tell the
 * selection handler what the reference point is, lblUnidad names it and lblLatitud/lblLongitud
 * hold its coordinates. Like frmPlacemarkCercanos, the form itself only localizes its captions.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SyraRen.NET.Recursos;

namespace SyraRen.NET
{
    public partial class frmUnidadesCercanas : Form
    {
        public frmUnidadesCercanas()
        {
            InitializeComponent();
        }

        private void frmUnidadesCercanas_Load(object sender, EventArgs e)
        {
            Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));

            Text = TextosApp.Get("UNIDADESCERCANAS_NEARBY_UNITS");
            label2.Text = TextosApp.Get("RPT_LATITUDE") + ":";
            label3.Text = TextosApp.Get("RPT_LONGITUDE") + ":";
            chkDibujarLinea.Text = TextosApp.Get("PLACEMARKCERCANOS_DRAW_ROUTE");
            UnitID.HeaderText = TextosApp.Get("RPT_UNIT");
            NoEconomico.HeaderText = TextosApp.Get("LISTADOMENSAJESALARMAS_ECONOMIC");
            Distancia.HeaderText = TextosApp.Get("UNIDADESCERCANAS_DISTANCE_KM");
        }
    }
}
