/*
 * Takes the first selected vehicle row in the grid and passes its ID, NumeroEconomico and start
 * coordinates, all as strings, to AislarUnidad along with a final "0".
 */
using System;
using System.Windows.Forms;

namespace SyraRen.NET
{
    public partial class frmMainMenu : Form
    {
        private void cmdAislarUnidad_Click(object sender, EventArgs e)
        {
            // With no row selected, the click does nothing.
            if (dgGridViewVehicles.SelectedRows.Count > 0)
            {
                // Only SelectedRows[0] is read, even when several rows are selected.
                AislarUnidad(dgGridViewVehicles["Vehicle_ID", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString(), dgGridViewVehicles["NumeroEconomico", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString(), dgGridViewVehicles["LatitudeInicio", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString(), dgGridViewVehicles["LongitudeInicio", dgGridViewVehicles.SelectedRows[0].Index].Value.ToString(), "0");
            }
        }
    }
}
