/*
 * Modal settings of the automatic power-off of units (switch off at one time of day, back on at
 * another). mnuApagadoAutomatico_Click fills the two index-aligned unit combos and comGrupos,
 * shows the unit combo GlobalClass.IDUtilizado names, hides comGrupos, resets and locks the
 * settings and wires cmdBuscarConfiguracion (sends OAA) and cmdGuardar (sends AAA with the flag
 * and the HH:mm times) to the main window, which fills the settings from the server's answer and
 * unlocks them. A visible comGrupos means the settings are for a group instead of a unit; the
 * form switches between the two, keeps the unit combos in step and enables the times only while
 * the power-off is on.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SyraRen.NET.Recursos;

namespace SyraRen.NET
{
    public partial class frmConfiguracionApagadoAutomatico : Form
    {
        public frmConfiguracionApagadoAutomatico()
        {
            InitializeComponent();
        }

        private void frmConfiguracionApagadoAutomatico_Load(object sender, EventArgs e)
        {
            Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));

            Text = TextosApp.Get("CONFIGURACIONAPAGADOAUTOMATICO_AUTOMATIC_POWER_OFF");
            cmdUnidadGrupo.Text = TextosApp.Get("CONFIGURACIONAPAGADOAUTOMATICO_UNIT_GROUP");
            cmdBuscarConfiguracion.Text = TextosApp.Get("CONFIGURARPRECIOSURBANOS_SEARCH");
            chkApagadoAutomatico.Text = TextosApp.Get("CONFIGURACIONAPAGADOAUTOMATICO_AUTOMATIC_POWER_OFF");
            label2.Text = TextosApp.Get("CONFIGURACIONAPAGADOAUTOMATICO_POWER_OFF_AT");
            label3.Text = TextosApp.Get("CONFIGURACIONAPAGADOAUTOMATICO_POWER_ON_AT");
            cmdGuardar.Text = TextosApp.Get("CONFIGURARPRECIOSURBANOS_SAVE");
            cmdCerrar.Text = TextosApp.Get("ADMINISTRARGRUPOS_CLOSE");
        }

        private void frmConfiguracionApagadoAutomatico_VisibleChanged(object sender, EventArgs e)
        {
            // The caller hides comGrupos before each showing, so the caption follows it here.
            MostrarTituloUnidadGrupo();
        }

        private void MostrarTituloUnidadGrupo()
        {
            if (comGrupos.Visible)
            {
                label1.Text = TextosApp.Get("CONFIGURACIONAPAGADOAUTOMATICO_GROUP");
            }
            else
            {
                label1.Text = TextosApp.Get("RPT_UNIT_2");
            }
        }

        private void cmdUnidadGrupo_Click(object sender, EventArgs e)
        {
            comGrupos.Visible = !comGrupos.Visible;
            if (comGrupos.Visible)
            {
                comUnitIDApagadoAutomatico.Visible = false;
                comNoEconomicosApagadoAutomatico.Visible = false;
            }
            else
            {
                // Back to the unit combo that GlobalClass.IDUtilizado names, as the caller shows it.
                comNoEconomicosApagadoAutomatico.Visible = GlobalClass.IDUtilizado == "NumeroEconomico";
                comUnitIDApagadoAutomatico.Visible = !comNoEconomicosApagadoAutomatico.Visible;
            }
            MostrarTituloUnidadGrupo();
        }

        private void comNoEconomicosApagadoAutomatico_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both combos hold the same units in the same order.
            comUnitIDApagadoAutomatico.SelectedIndex = comNoEconomicosApagadoAutomatico.SelectedIndex;
        }

        private void chkApagadoAutomatico_CheckedChanged(object sender, EventArgs e)
        {
            comHoraApagado.Enabled = chkApagadoAutomatico.Checked;
            comMinutosApagado.Enabled = chkApagadoAutomatico.Checked;
            comHoraEncendido.Enabled = chkApagadoAutomatico.Checked;
            comMinutosEncendido.Enabled = chkApagadoAutomatico.Checked;
        }

        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
