/*
 * Modal dialog that asks for a comment before a trip is started or ended. The caller sets the
 * caption and lblAccion ("Iniciar" or "Terminar") and clears the two GlobalClass fields first;
 * OK leaves the comment in GlobalClass.ComentariosViaje and "OK" in
 * GlobalClass.ComentariosViajeResultado, Cancel leaves both empty.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SyraRen.NET.Recursos;

namespace SyraRen.NET
{
    public partial class frmComentariosViajes : Form
    {
        public frmComentariosViajes()
        {
            InitializeComponent();
        }

        private void frmComentariosViajes_Load(object sender, EventArgs e)
        {
            Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));

            label1.Text = TextosApp.Get("COMENTARIOSVIAJES_COMMENTS");
            cmdOK.Text = TextosApp.Get("AGREGARUSUARIO_OK");
            cmdCancel.Text = TextosApp.Get("AGREGARGRUPO_CANCEL");

            ActiveControl = txtComentarios;
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            // The comment travels between pipes in TSR/TER, so pipes and quotes become spaces.
            GlobalClass.ComentariosViaje = txtComentarios.Text.Replace('|', ' ').Replace('\'', ' ').Replace('"', ' ').Trim();
            GlobalClass.ComentariosViajeResultado = "OK";
            Close();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
