/*
 * Modal list of the units behind one row of the cement dashboard statistics. The double-click
 * handler on that grid fills dgGridViewUnidades (UnitID, NoEconomico, Estatus2 = the unit's
 * status text) with the units of the chosen base, shows the id column that
 * GlobalClass.IDUtilizado names and opens the window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SyraRen.NET.Recursos;

namespace SyraRen.NET
{
    public partial class frmUnidadesFiltradas : Form
    {
        public frmUnidadesFiltradas()
        {
            InitializeComponent();
        }

        private void frmUnidadesFiltradas_Load(object sender, EventArgs e)
        {
            Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));

            Text = TextosApp.Get("UNIDADESFILTRADAS_UNITS");
            UnitID.HeaderText = TextosApp.Get("MAINMENU_VEHICLE_ID");
            NoEconomico.HeaderText = TextosApp.Get("CONFIGURACION_ECONOMIC_NUMBER");
            Estatus2.HeaderText = TextosApp.Get("UNIDADESFILTRADAS_STATUS");
            cmdCerrar.Text = TextosApp.Get("ADMINISTRARGRUPOS_CLOSE");
        }

        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
