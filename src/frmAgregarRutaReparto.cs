/*
 * Modal dialog that asks for the name of a new route. OK leaves the name in
 * GlobalClass.GlobalVariable1 and closes with DialogResult.OK; frmAdministrarRutasReparto then
 * sends RRC|user|password|<name>|<route type>|.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SyraRen.NET.Recursos;

namespace SyraRen.NET
{
    public partial class frmAgregarRutaReparto : Form
    {
        public frmAgregarRutaReparto()
        {
            InitializeComponent();
        }

        private void frmAgregarRutaReparto_Load(object sender, EventArgs e)
        {
            Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));

            Text = TextosApp.Get("ADMINISTRARRUTASREPARTO_ADD_ROUTE");
            label1.Text = TextosApp.Get("AGREGARRUTAREPARTO_ROUTE_NAME");
            cmdOK.Text = TextosApp.Get("AGREGARUSUARIO_OK");
            cmdCancel.Text = TextosApp.Get("AGREGARGRUPO_CANCEL");
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            // The name is one field of the pipe-separated RRC command.
            txtNombreRuta.Text = txtNombreRuta.Text.Replace('|', ' ').Replace('\'', ' ').Replace('"', ' ').Trim();
            if (txtNombreRuta.Text == "")
            {
                txtNombreRuta.BackColor = Color.Yellow;
                ActiveControl = txtNombreRuta;
                return;
            }

            GlobalClass.GlobalVariable1 = txtNombreRuta.Text;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
