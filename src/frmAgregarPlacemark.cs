/*
 * Modal dialog that names a new placemark after a map click in placemark-creation mode.
 * mapClicked clears GlobalClass.NombrePlacemark and GlobalClass.DescripcionPlacemark before
 * showing it and draws and records the placemark only when the name is no longer empty, so OK
 * leaves both values there and Cancel leaves them empty.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SyraRen.NET.Recursos;

namespace SyraRen.NET
{
    public partial class frmAgregarPlacemark : Form
    {
        public frmAgregarPlacemark()
        {
            InitializeComponent();
        }

        private void frmAgregarPlacemark_Load(object sender, EventArgs e)
        {
            Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));

            Text = TextosApp.Get("MAINMENU_CREATE_NEW_PLACEMARK");
            label1.Text = TextosApp.Get("MAINMENU_NAME");
            label2.Text = TextosApp.Get("DETALLESRUTA_DESCRIPTION") + ":";
            cmdAceptar.Text = TextosApp.Get("AGREGARUSUARIO_OK");
            cmdCancelar.Text = TextosApp.Get("AGREGARGRUPO_CANCEL");
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            // An empty name leaves the caller's value empty, which it treats like Cancel.
            GlobalClass.NombrePlacemark = txtNombre.Text.Trim();
            GlobalClass.DescripcionPlacemark = txtDescripcion.Text.Trim();
            Close();
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
