/*
 * The cement trips window. frmMainMenu declares a VentanaViajesCementera field of this type,
 * which nothing creates or reads, so the window has no controls.
 */
using System.Windows.Forms;

namespace SyraRen.NET
{
    public partial class frmViajesCementera : Form
    {
        public frmViajesCementera()
        {
            InitializeComponent();
        }
    }
}
