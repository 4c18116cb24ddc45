/*
 * Modal dialog for the departure schedule of a unit at a geofence (urban transport). The main
 * form fills the unit combos (two index-aligned pairs: Vehicle_ID and economic number) and the
 * zone combo, shows one combo of each pair according to GlobalClass.IDUtilizado, and wires the
 * four buttons: cmdAceptar adds a time (PHG), cmdEliminar removes it (EHG), cmdEliminarHorario
 * removes the unit's whole schedule (EHC) and cmdCopiar copies it to the second unit (CHG). The
 * commands always read comUnitID/comUnitID2, so picking an economic number here selects the
 * unit at the same position.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SyraRen.NET.Recursos;

namespace SyraRen.NET
{
    public partial class frmProgramarHorarioGeoCerca : Form
    {
        public frmProgramarHorarioGeoCerca()
        {
            InitializeComponent();
        }

        private void frmProgramarHorarioGeoCerca_Load(object sender, EventArgs e)
        {
            Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));

            Text = TextosApp.Get("MAINMENU_GEO_FENCE_SCHEDULE");
            label1.Text = TextosApp.Get("RPT_UNIT_2");
            label2.Text = TextosApp.Get("PROGRAMARHORARIO_GEO_FENCE");
            label3.Text = TextosApp.Get("PROGRAMARHORARIO_DEPARTURE_TIME");
            cmdAceptar.Text = TextosApp.Get("PROGRAMARHORARIO_ADD_TIME");
            cmdEliminar.Text = TextosApp.Get("PROGRAMARHORARIO_DELETE_TIME");
            cmdEliminarHorario.Text = TextosApp.Get("PROGRAMARHORARIO_DELETE_SCHEDULE");
            label4.Text = TextosApp.Get("PROGRAMARHORARIO_COPY_TO_UNIT");
            cmdCopiar.Text = TextosApp.Get("PROGRAMARHORARIO_COPY");
            cmdCerrar.Text = TextosApp.Get("ADMINISTRARGRUPOS_CLOSE");
        }

        private void comNoEconomicos_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both combos of a pair hold the same units in the same order.
            comUnitID.SelectedIndex = comNoEconomicos.SelectedIndex;
        }

        private void comNoEconomicos2_SelectedIndexChanged(object sender, EventArgs e)
        {
            comUnitID2.SelectedIndex = comNoEconomicos2.SelectedIndex;
        }

        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
