/*
 * Non-modal list of the units that are inside a geofence. cmdUnidadesDentroGeoCerca_Click
 * places the window, shows the UnitID or the NoEconomico column, puts the zone name in
 * lblGeoCerca, clears the grid, sets a waiting caption and sends UDG|; the reply fills
 * dgGridViewUnidades. The form itself only localizes its captions.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SyraRen.NET.Recursos;

namespace SyraRen.NET
{
    public partial class frmUnidadesDentroGeoCerca : Form
    {
        public frmUnidadesDentroGeoCerca()
        {
            InitializeComponent();
        }

        private void frmUnidadesDentroGeoCerca_Load(object sender, EventArgs e)
        {
            Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));

            label1.Text = TextosApp.Get("PROGRAMARHORARIO_GEO_FENCE");
            UnitID.HeaderText = TextosApp.Get("RPT_UNIT");
            NoEconomico.HeaderText = TextosApp.Get("LISTADOMENSAJESALARMAS_ECONOMIC");
        }
    }
}
