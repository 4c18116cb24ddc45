/*
 * Modal window that lists the geofences of a route and lets geofences be added to it or removed
 * from it. frmAdministrarRutasReparto fills the available geofences, the route id and name and
 * the route type, wires the three buttons to its own handlers (RGR to load, GRC to assign the
 * selected geofence with txtHoraLlegada, GRD to remove the selected assignment) and fills
 * dgGridViewGeoCercasAsignadas from the replies, addressing the columns by their Index.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SyraRen.NET.Recursos;

namespace SyraRen.NET
{
    public partial class frmAsignarGeoCercasRutasReparto : Form
    {
        public frmAsignarGeoCercasRutasReparto()
        {
            InitializeComponent();
        }

        private void frmAsignarGeoCercasRutasReparto_Load(object sender, EventArgs e)
        {
            Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));

            Text = TextosApp.Get("ASIGNARGEOCERCASRUTASREPARTO_ROUTE_GEO_FENCES");
            label1.Text = TextosApp.Get("ASIGNARRUTA_ROUTE");
            label2.Text = TextosApp.Get("ASIGNARGEOCERCASRUTASREPARTO_AVAILABLE_GEO_FENCES");
            label3.Text = TextosApp.Get("ASIGNARGEOCERCASRUTASREPARTO_ASSIGNED_GEO_FENCES");
            label4.Text = TextosApp.Get("ASIGNARGEOCERCASRUTASREPARTO_ARRIVAL_TIME");
            cmdCargarGeoCercasAsignadas.Text = TextosApp.Get("ASIGNARGEOCERCASRUTASREPARTO_REFRESH");
            cmdCerrar.Text = TextosApp.Get("ADMINISTRARGRUPOS_CLOSE");
            GeoCerca.HeaderText = TextosApp.Get("ASIGNARGEOCERCASRUTASREPARTO_GEO_FENCE");
            GeoCercaAsignada.HeaderText = TextosApp.Get("ASIGNARGEOCERCASRUTASREPARTO_GEO_FENCE");
            Orden.HeaderText = TextosApp.Get("ASIGNARGEOCERCASRUTASREPARTO_ORDER");
            HoraLlegada.HeaderText = TextosApp.Get("ASIGNARGEOCERCASRUTASREPARTO_ARRIVAL");
        }

        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
