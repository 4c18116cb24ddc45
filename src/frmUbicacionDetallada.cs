/*
 * Non-modal detail of where the selected unit is: its last date, address and coordinates, the
 * towns near it and the geofences it is inside. cmdDentroGeocercas_Panel_LinkClicked opens it,
 * names the unit and clears both lists; ReverseGeocodePoints fills the date, the address, the
 * coordinates (as the text of cmdCoordenadas) and txtUbicacionDetallada, and the reply to its
 * RGI| request fills txtGeocercas. Clicking the coordinates opens them in Google Maps, as the
 * coordinate links of the main form and frmLlamadasServicios do.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SyraRen.NET.Recursos;

namespace SyraRen.NET
{
    public partial class frmUbicacionDetallada : Form
    {
        public frmUbicacionDetallada()
        {
            InitializeComponent();
        }

        private void frmUbicacionDetallada_Load(object sender, EventArgs e)
        {
            Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));

            Text = TextosApp.Get("UBICACIONDETALLADA_DETAILED_LOCATION");
            label1.Text = TextosApp.Get("RPT_UNIT_2");
            label2.Text = TextosApp.Get("RPT_DATE");
            label3.Text = TextosApp.Get("CONFIGURARUBICACION_LOCATION") + ":";
            label4.Text = TextosApp.Get("RPT_TOWNS_AND_CITIES") + ":";
            label5.Text = TextosApp.Get("RPT_GEO_FENCES") + ":";
        }

        private void cmdCoordenadas_Click(object sender, EventArgs e)
        {
            // The text reads "lat, lon"; before the first lookup it is empty and nothing opens.
            String[] coordenadas = cmdCoordenadas.Text.Split(new[] { ',' });
            if (coordenadas.Length == 2)
            {
                System.Diagnostics.Process.Start("https://www.google.com/maps/place/" + coordenadas[0].Trim() + "+" + coordenadas[1].Trim());
            }
        }
    }
}
