/*
 * Modal dialog that asks why a taxi request is cancelled. The caller puts the request id in the
 * caption and clears GlobalClass.GlobalVariable2 first; OK leaves the comment in GlobalVariable1
 * and "OK" in GlobalVariable2, which the caller sends as CTR|<id>|<comment>|.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SyraRen.NET.Recursos;

namespace SyraRen.NET
{
    public partial class frmComentariosSolicitudTaxi : Form
    {
        public frmComentariosSolicitudTaxi()
        {
            InitializeComponent();
        }

        private void frmComentariosSolicitudTaxi_Load(object sender, EventArgs e)
        {
            Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));

            label1.Text = TextosApp.Get("COMENTARIOSVIAJES_COMMENTS");
            cmdOK.Text = TextosApp.Get("AGREGARUSUARIO_OK");
            cmdCancel.Text = TextosApp.Get("AGREGARGRUPO_CANCEL");

            ActiveControl = txtComentarios;
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            // The comment is one field of the pipe-separated CTR command.
            GlobalClass.GlobalVariable1 = txtComentarios.Text.Replace('|', ' ').Replace('\'', ' ').Replace('"', ' ').Trim();
            GlobalClass.GlobalVariable2 = "OK";
            Close();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
