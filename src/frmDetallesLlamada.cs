/*
 * Non-modal detail of a service call or panic alarm: where it came from, its coordinates and
 * address, and the units nearest to it. The main form (mapClicked for a service call,
 * timerLocalizarAlarma_Tick for a panic alarm) places the window, wires the grid's
 * SelectionChanged, the two centring buttons and FormClosing, and fills every label and
 * dgGridViewUnidadesCercanas. lblTipo and lblUnitID are hidden values for the selection handler,
 * and lblLatitud2/lblLongitud2 hold the coordinates of the chosen nearby unit. Like
 * frmGeocercasCercanas, the form itself only localizes its captions.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SyraRen.NET.Recursos;

namespace SyraRen.NET
{
    public partial class frmDetallesLlamada : Form
    {
        public frmDetallesLlamada()
        {
            InitializeComponent();
        }

        private void frmDetallesLlamada_Load(object sender, EventArgs e)
        {
            Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));

            Text = TextosApp.Get("DETALLESLLAMADA_CALL_DETAILS");
            label2.Text = TextosApp.Get("RPT_LATITUDE") + ":";
            label3.Text = TextosApp.Get("RPT_LONGITUDE") + ":";
            cmdCentrarUbicacionEmergencia.Text = TextosApp.Get("DETALLESLLAMADA_CENTER_ON_LOCATION");
            cmdCentrarUnidadCercanaEmergencia.Text = TextosApp.Get("DETALLESLLAMADA_CENTER_ON_SELECTED_UNIT");
            label1.Text = TextosApp.Get("UNIDADESCERCANAS_NEARBY_UNITS") + ":";
            UnitID.HeaderText = TextosApp.Get("RPT_UNIT");
            NoEconomico.HeaderText = TextosApp.Get("LISTADOMENSAJESALARMAS_ECONOMIC");
            Distancia.HeaderText = TextosApp.Get("UNIDADESCERCANAS_DISTANCE_KM");
        }
    }
}
