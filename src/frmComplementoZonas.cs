/*
 * Non-modal window behind the zone password box that lists every stored zone segment
 * (GlobalClass.GeocercasComplemento) with its raw coordinates and identifiers. txtPasswordZonas_KeyUp
 * fills dgGridViewZonasComplemento and wires its SelectionChanged, which highlights the selected
 * segment on the map, and chkAislarZona's CheckedChanged, which redraws the zones; the zone drawing
 * reads chkAislarZona.Checked. The form itself only localizes its captions.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SyraRen.NET.Recursos;

namespace SyraRen.NET
{
    public partial class frmComplementoZonas : Form
    {
        public frmComplementoZonas()
        {
            InitializeComponent();
        }

        private void frmComplementoZonas_Load(object sender, EventArgs e)
        {
            Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));

            Text = TextosApp.Get("COMPLEMENTOZONAS_ZONE_SEGMENTS");
            chkAislarZona.Text = TextosApp.Get("COMPLEMENTOZONAS_ISOLATE_ZONE");
            ZonaComplemento.HeaderText = TextosApp.Get("MAINMENU_GEO_FENCE");
        }
    }
}
