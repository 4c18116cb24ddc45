/*
 * Declares one field holding a reference to a frmCANbusDashboard2 window, which stays null until a
 * window is assigned.
 */
using Dundas.Gauges.WinControl;
using SyraRen.NET.Properties;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Windows.Forms;

namespace SyraRen.NET
{
    [ComVisible(true)]
    public partial class frmMainMenu : Form
    {
        private frmCANbusDashboard2 VentanaCANbusDashboard2;
    }
}
