/*
 * The taxi type window. frmMainMenu declares a VentanaEstablecerTipoTaxi field of this type,
 * which nothing creates or reads, so the window has no controls.
 */
using System.Windows.Forms;

namespace SyraRen.NET
{
    public partial class frmEstablecerTipoTaxi : Form
    {
        public frmEstablecerTipoTaxi()
        {
            InitializeComponent();
        }
    }
}
