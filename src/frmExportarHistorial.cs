/*
 * Modal choice of the HTML history report that cmdHistorialHTML_Click writes for the loaded
 * history. OK leaves the kind in GlobalClass.GlobalVariable2: "Basico" for HistoryReport.html or
 * "Detallado" for DetailedHistoryReport.html, whose rows are reverse-geocoded first. Cancel leaves
 * it empty (the caller clears it before opening the dialog), and no report is written.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SyraRen.NET.Recursos;

namespace SyraRen.NET
{
    public partial class frmExportarHistorial : Form
    {
        public frmExportarHistorial()
        {
            InitializeComponent();
        }

        private void frmExportarHistorial_Load(object sender, EventArgs e)
        {
            Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));

            Text = TextosApp.Get("EXPORTARHISTORIAL_EXPORT_HISTORY");
            optBasico.Text = TextosApp.Get("EXPORTARHISTORIAL_BASIC_REPORT");
            optDetallado.Text = TextosApp.Get("EXPORTARHISTORIAL_DETAILED_REPORT");
            cmdOK.Text = TextosApp.Get("AGREGARUSUARIO_OK");
            cmdCancel.Text = TextosApp.Get("AGREGARGRUPO_CANCEL");
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            if (optDetallado.Checked)
            {
                GlobalClass.GlobalVariable2 = "Detallado";
            }
            else
            {
                GlobalClass.GlobalVariable2 = "Basico";
            }
            Close();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
