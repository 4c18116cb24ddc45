/*
 * Geofence filter window. The main form only declares a VentanaFiltroGeoCercas field of this type
 * and never creates it, so the form has no controls of its own.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SyraRen.NET
{
    public partial class frmFiltrarGeoCercas : Form
    {
        public frmFiltrarGeoCercas()
        {
            InitializeComponent();
        }

        private void frmFiltrarGeoCercas_Load(object sender, EventArgs e)
        {
            Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));
        }
    }
}
