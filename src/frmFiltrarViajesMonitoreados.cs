/*
 * Modal dialog that picks the units whose trips the trip monitor shows. It lists
 * GlobalClass.Unidades with the units already in GlobalClass.UnidadesFiltradas ticked; OK replaces
 * UnidadesFiltradas with the ticked units and closes with DialogResult.OK, after which the monitor
 * runs FiltrarViajes. Leaving every unit unticked turns the unit filter off.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SyraRen.NET.Recursos;

namespace SyraRen.NET
{
    public partial class frmFiltrarViajesMonitoreados : Form
    {
        public frmFiltrarViajesMonitoreados()
        {
            InitializeComponent();
        }

        private void frmFiltrarViajesMonitoreados_Load(object sender, EventArgs e)
        {
            Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));

            Text = TextosApp.Get("FILTRARVIAJESMONITOREADOS_FILTER_TRIPS_BY_UNIT");
            UnitID.HeaderText = TextosApp.Get("FILTRARVIAJESMONITOREADOS_UNIT");
            NoEconomico.HeaderText = TextosApp.Get("FILTRARVIAJESMONITOREADOS_ECONOMIC_NO");
            cmdOK.Text = TextosApp.Get("AGREGARUSUARIO_OK");
            cmdCancel.Text = TextosApp.Get("AGREGARGRUPO_CANCEL");

            // Units whose Expiro is set are not listed, so OK drops any of them from
            // UnidadesFiltradas even if they were filtered before.
            foreach (Unidad objUnidad in GlobalClass.Unidades)
            {
                if (objUnidad.Expiro)
                {
                    continue;
                }
                // Each row is written right after it is added, hence RowCount - 1. The tick
                // matches filtered units by UnitID, not by object.
                dgGridViewUnidades.Rows.Add();
                dgGridViewUnidades["UnitID", dgGridViewUnidades.RowCount - 1].Value = objUnidad.UnitID;
                dgGridViewUnidades["NoEconomico", dgGridViewUnidades.RowCount - 1].Value = objUnidad.NoEconomico;
                dgGridViewUnidades["Seleccionado", dgGridViewUnidades.RowCount - 1].Value = GlobalClass.UnidadesFiltradas.Exists(u => u.UnitID == objUnidad.UnitID);
            }
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            // Commits a checkbox the user has just clicked; otherwise the current cell's new state
            // may not be in Value yet.
            dgGridViewUnidades.EndEdit();
            List<Unidad> objUnidadesFiltradas = new List<Unidad>();
            for (int i = 0; i <= dgGridViewUnidades.RowCount - 1; i++)
            {
                // Load stored a bool in every row, so the cast holds. The unit object is then
                // looked up again in GlobalClass.Unidades by the ID shown.
                if ((bool)dgGridViewUnidades["Seleccionado", i].Value)
                {
                    int unitID = (int)dgGridViewUnidades["UnitID", i].Value;
                    objUnidadesFiltradas.Add(GlobalClass.Unidades.Find(u => u.UnitID == unitID));
                }
            }
            // The old list is replaced, not merged.
            GlobalClass.UnidadesFiltradas = objUnidadesFiltradas;

            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Closing here leaves DialogResult as Cancel and UnidadesFiltradas untouched.
        /// </summary>
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
