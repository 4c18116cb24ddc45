/*
 * Modal dialog for a new taxi request: customer phone and name, pick-up address with its
 * coordinates, and the taxi type. frmSolicitudesTaxi wires cmdAceptar, checks the address, builds
 * the STR command from these controls and closes the dialog. The coordinates come from geocoding
 * the typed address with the search button; until then they stay at 0.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SyraRen.NET.Clases;
using SyraRen.NET.Recursos;

namespace SyraRen.NET
{
    public partial class frmNuevaSolicitudTaxi : Form
    {
        public frmNuevaSolicitudTaxi()
        {
            InitializeComponent();
        }

        private void frmNuevaSolicitudTaxi_Load(object sender, EventArgs e)
        {
            Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));

            Text = TextosApp.Get("NUEVASOLICITUDTAXI_NEW_TAXI_REQUEST");
            label1.Text = TextosApp.Get("NUEVASOLICITUDTAXI_PHONE_NO");
            label2.Text = TextosApp.Get("NUEVASOLICITUDTAXI_CUSTOMER");
            label3.Text = TextosApp.Get("NUEVASOLICITUDTAXI_ADDRESS");
            label4.Text = TextosApp.Get("NUEVASOLICITUDTAXI_LATITUDE");
            label5.Text = TextosApp.Get("NUEVASOLICITUDTAXI_LONGITUDE");
            label6.Text = TextosApp.Get("NUEVASOLICITUDTAXI_TAXI_TYPE");
            cmdBuscarDireccion.Text = TextosApp.Get("NUEVASOLICITUDTAXI_SEARCH");
            cmdAceptar.Text = TextosApp.Get("AGREGARUSUARIO_OK");
            cmdCancelar.Text = TextosApp.Get("AGREGARGRUPO_CANCEL");

            lblLatitud.Text = "0";
            lblLongitud.Text = "0";
            // The caller sends SelectedIndex + 1 as the taxi type, so one must be selected.
            comTipoTaxi.SelectedIndex = 0;
        }

        private void cmdBuscarDireccion_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // ForwardGeocoding_Google answers "lat|lng", or "" when the address is not found.
            string strUbicacion = Geocoding.Instance.ForwardGeocoding_Google(txtDireccion.Text.Trim());
            if (strUbicacion != "")
            {
                lblLatitud.Text = strUbicacion.Split('|')[0];
                lblLongitud.Text = strUbicacion.Split('|')[1];
            }
            Cursor.Current = Cursors.Default;
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
