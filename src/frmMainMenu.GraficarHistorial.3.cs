/*
 * Nests two small types in the main form's partial class: a private distance-unit enum and a
 * public delegate for no-argument void calls.
 */
using AxMSWinsockLib;
using Dundas.Gauges.WinControl;
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json.Linq;
using System.Drawing.Imaging;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Security.Authentication;
using System.Text.Json;
using System.Windows.Forms;
using ZedGraph;

namespace SyraRen.NET;

public partial class frmMainMenu : Form
{
    /// <summary>
    /// Members take implicit values 0, 1 and 2 in declaration order, so reordering them changes
    /// their numeric values.
    /// </summary>
    private enum DistanceUnits
    {
        StatuteMiles,
        NauticalMiles,
        Kilometers
    }
}
