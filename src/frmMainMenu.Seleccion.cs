/*
 * Predicates match geocercas pending deletion, and loaders show unit or driver pictures for the
 * first selected vehicle row.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace SyraRen.NET
{
    public partial class frmMainMenu : Form
    {
        bool MatchesSegmentToDelete(Geocerca g) { return g.SegmentoID == IDSegmentoEliminar; }
        /// <summary>
        /// Reads the name from the Zona cell at row ZonaEliminar, so that row index must be valid.
        /// </summary>
        bool MatchesZoneToDelete(Geocerca g) { return g.Nombre == dgGridViewZonas["Zona", ZonaEliminar].Value.ToString(); }
        private void LoadSelectedUnitPicture()
        {
            #region Imagen Unidad
            LoadUnitPicture(dgGridViewVehicles.SelectedRows[0].Index, false);
            #endregion
        }
        /// <summary>
        /// Driver lookup also uses the vehicle grid's row index; a selection is required.
        /// </summary>
        private void LoadSelectedDriverPicture()
        {
            #region Imagen Operador
            LoadDriverPicture(dgGridViewVehicles.SelectedRows[0].Index, false);
            #endregion
        }
    }
}
