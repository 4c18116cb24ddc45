/*
 * Modal dialog with the service-call search settings that frmMainMenu reads from busqueda.cfg at
 * start-up: default city, default state, and whether the nearby units and nearby geofences are
 * listed for a call. OK copies them to GlobalClass and writes busqueda.cfg in the same
 * one-value-per-line order the reader expects; frmLlamadasServicios.cmdConfiguracion_Click then
 * shows GlobalClass.Ciudad and GlobalClass.Estado.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using SyraRen.NET.Recursos;

namespace SyraRen.NET
{
    public partial class frmConfigurarUbicacion : Form
    {
        public frmConfigurarUbicacion()
        {
            InitializeComponent();
        }

        private void frmConfigurarUbicacion_Load(object sender, EventArgs e)
        {
            Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));

            Text = TextosApp.Get("CONFIGURARUBICACION_LOCATION");
            label1.Text = TextosApp.Get("CONFIGURARUBICACION_CITY");
            label2.Text = TextosApp.Get("CONFIGURARUBICACION_STATE");
            chkUnidadesCercanas.Text = TextosApp.Get("CONFIGURARUBICACION_SHOW_NEARBY_UNITS");
            chkGeoCercasCercanas.Text = TextosApp.Get("CONFIGURARUBICACION_SHOW_NEARBY_GEO_FENCES");
            cmdAceptar.Text = TextosApp.Get("AGREGARUSUARIO_OK");
            cmdCancelar.Text = TextosApp.Get("AGREGARGRUPO_CANCEL");

            txtCiudad.Text = GlobalClass.Ciudad;
            txtEstado.Text = GlobalClass.Estado;
            chkUnidadesCercanas.Checked = GlobalClass.MostrarUnidadesCercanas;
            chkGeoCercasCercanas.Checked = GlobalClass.MostrarGeoCercasCercanas;
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            GlobalClass.Ciudad = txtCiudad.Text.Trim();
            GlobalClass.Estado = txtEstado.Text.Trim();
            GlobalClass.MostrarUnidadesCercanas = chkUnidadesCercanas.Checked;
            GlobalClass.MostrarGeoCercasCercanas = chkGeoCercasCercanas.Checked;

            // bool.ToString gives "True"/"False"; the reader turns on a flag only for "True".
            using (StreamWriter archivo = new StreamWriter(Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + @"\busqueda.cfg"))
            {
                archivo.WriteLine(GlobalClass.Ciudad);
                archivo.WriteLine(GlobalClass.Estado);
                archivo.WriteLine(GlobalClass.MostrarUnidadesCercanas.ToString());
                archivo.WriteLine(GlobalClass.MostrarGeoCercasCercanas.ToString());
            }

            Close();
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
