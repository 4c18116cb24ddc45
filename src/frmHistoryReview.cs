/*
 * Modal history query dialog ("Historial"). cmdHistorial_Click fills the two index-aligned unit
 * combos (Vehicle_ID and economic number) with the active units and preselects one; the form
 * shows the combo that GlobalClass.IDUtilizado names. OK leaves the query in GlobalClass and
 * closes with DialogResult.OK:
 *   Vehicle, VehicleIndex, NumeroEconomicoHistorial  the chosen unit
 *   DateHistory, DateHistoryTo                       MM/dd/yyyy, the layout of the history rows
 *   TimeFromHistory, TimeToHistory                   hours "00" to "23"
 *   MinutosInicio, MinutosFin                        minutes "00" to "59"
 * With the server as source the caller sends these in an RHD command. With history files as
 * source TipoHistorial becomes "File" and ArrayGlobal1 holds the chosen backup files (.bak,
 * written by frmDetallesHistorial), which HistorialArchivos reads instead.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using SyraRen.NET.Recursos;

namespace SyraRen.NET
{
    public partial class frmHistoryReview : Form
    {
        public frmHistoryReview()
        {
            InitializeComponent();
        }

        private void frmHistoryReview_Load(object sender, EventArgs e)
        {
            Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));

            Text = TextosApp.Get("RPT_HISTORY_REVIEW");
            label1.Text = TextosApp.Get("RPT_UNIT_2");
            label2.Text = TextosApp.Get("HISTORYREVIEW_FROM");
            label3.Text = TextosApp.Get("HISTORYREVIEW_TO");
            grpOrigen.Text = TextosApp.Get("HISTORYREVIEW_SOURCE");
            optServidor.Text = TextosApp.Get("HISTORYREVIEW_SERVER");
            optArchivos.Text = TextosApp.Get("HISTORYREVIEW_HISTORY_FILES");
            cmdOK.Text = TextosApp.Get("AGREGARUSUARIO_OK");
            cmdCancel.Text = TextosApp.Get("AGREGARGRUPO_CANCEL");
            dlgAbrirArchivos.Filter = TextosApp.Get("HISTORYREVIEW_HISTORY_BACKUP") + " (*.bak)|*.bak";

            // Both combos sit at the same place and only one is shown; any other setting shows
            // the Vehicle_ID list, as frmAddGeoFenceAlarm does.
            comNumeroEconomico.Visible = GlobalClass.IDUtilizado == "NumeroEconomico";
            comVehicle.Visible = !comNumeroEconomico.Visible;

            // The whole current day is offered.
            txtFechaDe.Value = DateTime.Today;
            txtFechaA.Value = DateTime.Today;
            comHoraDe.SelectedIndex = 0;
            comMinutosDe.SelectedIndex = 0;
            comHoraA.SelectedIndex = comHoraA.Items.Count - 1;
            comMinutosA.SelectedIndex = comMinutosA.Items.Count - 1;
        }

        private void comNumeroEconomico_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both combos hold the same units in the same order.
            comVehicle.SelectedIndex = comNumeroEconomico.SelectedIndex;
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            if (comVehicle.Text == "")
            {
                return;
            }

            if (optArchivos.Checked)
            {
                // Cancelling the file choice leaves the dialog open.
                if (dlgAbrirArchivos.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                GlobalClass.ArrayGlobal1 = dlgAbrirArchivos.FileNames;
                GlobalClass.TipoHistorial = "File";
            }

            GlobalClass.Vehicle = comVehicle.Text.Trim();
            // The index comes from comVehicle even when comNumeroEconomico is shown, because the
            // two are kept in step.
            GlobalClass.VehicleIndex = comVehicle.SelectedIndex;
            GlobalClass.NumeroEconomicoHistorial = comNumeroEconomico.Text;

            GlobalClass.DateHistory = txtFechaDe.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
            GlobalClass.DateHistoryTo = txtFechaA.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
            GlobalClass.TimeFromHistory = comHoraDe.Text;
            GlobalClass.TimeToHistory = comHoraA.Text;
            GlobalClass.MinutosInicio = comMinutosDe.Text;
            GlobalClass.MinutosFin = comMinutosA.Text;

            DialogResult = DialogResult.OK;
            Close();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
