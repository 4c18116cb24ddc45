/*
 * Modal dialog that edits one segment of a geofence made of several segments. cmdEditarGeoCerca_Click
 * lists the zone's segments in dgGridViewSegmentosZonas (Numero, Zona, SegmentoID, TipoZona),
 * wires the grid's SelectionChanged to highlight the chosen segment on the map and FormClosing to
 * clear the segment labels, and fills the fields from the zone row. On DialogResult.OK it reads the
 * selected segment row and the fields back to build the RZM| command. The form itself only
 * localizes its captions.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SyraRen.NET.Recursos;

namespace SyraRen.NET
{
    public partial class frmEditarSegmento : Form
    {
        public frmEditarSegmento()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The caption is the zone name, set by the caller before ShowDialog.
        /// </summary>
        private void frmEditarSegmento_Load(object sender, EventArgs e)
        {
            Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));

            label1.Text = TextosApp.Get("EDITARSEGMENTO_SELECT_SEGMENT");
            Zona.HeaderText = TextosApp.Get("MAINMENU_GEO_FENCE");
            label2.Text = TextosApp.Get("MAINMENU_NAME");
            label5.Text = TextosApp.Get("EDITARGEOCERCA_SPEED_LIMIT_KMH");
            label4.Text = TextosApp.Get("EDITARGEOCERCA_TIME_LIMIT_MIN");
            label6.Text = TextosApp.Get("EDITARGEOCERCA_RISK_LEVEL");
            optNinguno.Text = TextosApp.Get("EDITARGEOCERCA_NONE");
            optSeguro.Text = TextosApp.Get("EDITARGEOCERCA_SAFE");
            optAlto.Text = TextosApp.Get("EDITARGEOCERCA_HIGH");
            label7.Text = TextosApp.Get("EDITARGEOCERCA_ROAD_TYPE");
            cmdAceptar.Text = TextosApp.Get("AGREGARUSUARIO_OK");
            cmdCancelar.Text = TextosApp.Get("AGREGARGRUPO_CANCEL");
        }

        private void txtLimiteVelocidad_Enter(object sender, EventArgs e)
        {
            txtLimiteVelocidad.Select(0, 10);
        }

        private void txtTiempoLimite_Enter(object sender, EventArgs e)
        {
            txtTiempoLimite.Select(0, 10);
        }
    }
}
