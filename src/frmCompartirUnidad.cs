/*
 * Modal window that shows a tracking link for a unit so it can be copied and shared. The caller
 * builds the link (trip monitor or ticket list) and puts it in txtLink before showing the window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SyraRen.NET.Recursos;

namespace SyraRen.NET
{
    public partial class frmCompartirUnidad : Form
    {
        public frmCompartirUnidad()
        {
            InitializeComponent();
        }

        private void frmCompartirUnidad_Load(object sender, EventArgs e)
        {
            Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));

            Text = TextosApp.Get("COMPARTIRUNIDAD_SHARE_UNIT");
            label1.Text = TextosApp.Get("COMPARTIRUNIDAD_LINK");
            cmdCopiar.Text = TextosApp.Get("ADMINISTRARUSUARIOS_COPY");
            cmdCerrar.Text = TextosApp.Get("ADMINISTRARGRUPOS_CLOSE");
        }

        private void cmdCopiar_Click(object sender, EventArgs e)
        {
            if (txtLink.Text != "")
            {
                Clipboard.SetText(txtLink.Text);
            }
        }

        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
