/*
 * Modal settings of the urban fares of taxi units. cmdConfiguracionPreciosUrbanos_Click fills the
 * two index-aligned unit combos, shows the one GlobalClass.IDUtilizado names, clears and locks the
 * fare boxes and wires cmdBuscarPrecio (sends OPU, the fares of the unit) and cmdGuardar (sends
 * APU with both fares, for the unit or, with chkTodasUnidades, for every unit) to the main
 * window, which also shows the server's answers in lblMensajes and the fare boxes. The form
 * itself only keeps the two unit combos in step.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SyraRen.NET.Recursos;

namespace SyraRen.NET
{
    public partial class frmConfigurarPreciosUrbanos : Form
    {
        public frmConfigurarPreciosUrbanos()
        {
            InitializeComponent();
        }

        private void frmConfigurarPreciosUrbanos_Load(object sender, EventArgs e)
        {
            Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));

            Text = TextosApp.Get("CONFIGURARPRECIOSURBANOS_URBAN_FARES");
            label1.Text = TextosApp.Get("RPT_UNIT_2");
            chkTodasUnidades.Text = TextosApp.Get("CONFIGURARPRECIOSURBANOS_ALL_UNITS");
            label2.Text = TextosApp.Get("CONFIGURARPRECIOSURBANOS_FARE");
            label3.Text = TextosApp.Get("CONFIGURARPRECIOSURBANOS_DISCOUNT_FARE");
            cmdBuscarPrecio.Text = TextosApp.Get("CONFIGURARPRECIOSURBANOS_SEARCH");
            cmdGuardar.Text = TextosApp.Get("CONFIGURARPRECIOSURBANOS_SAVE");
            cmdCerrar.Text = TextosApp.Get("ADMINISTRARGRUPOS_CLOSE");
        }

        private void comNoEconomicosPrecioUrbano_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both combos hold the same units in the same order.
            comUnitIDPrecioUrbano.SelectedIndex = comNoEconomicosPrecioUrbano.SelectedIndex;
        }

        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
