/*
 * The vehicle details window. frmMainMenu keeps it in VentanaDetallesVehiculo and, when that
 * field holds an open window, refreshes it by re-running cmdEditarUnidad_Click. Nothing in the
 * program creates it, so the field stays null and the window has no controls.
 */
using System.Windows.Forms;

namespace SyraRen.NET
{
    public partial class frmDetallesVehiculo : Form
    {
        public frmDetallesVehiculo()
        {
            InitializeComponent();
        }
    }
}
