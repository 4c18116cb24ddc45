/*
 * Modal dialog that edits a monitored trip: destination, description, trailers, remission,
 * billed kilometres, e-mail and the customer's trip number. The trip monitor fills the controls
 * from the selected row and clears GlobalClass.GlobalVariable1/2 first. OK builds the trip update
 * command in GlobalVariable1 and sets GlobalVariable2 to "OK"; the monitor sends it and copies
 * fields 6 to 11 and 13 back into its grid.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SyraRen.NET.Recursos;

namespace SyraRen.NET
{
    public partial class frmEditarViaje : Form
    {
        public frmEditarViaje()
        {
            InitializeComponent();
        }

        private void frmEditarViaje_Load(object sender, EventArgs e)
        {
            Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));

            label1.Text = TextosApp.Get("EDITARVIAJE_UNIT");
            label2.Text = TextosApp.Get("EDITARVIAJE_START");
            label3.Text = TextosApp.Get("ACTUALIZARVIAJEMONITOREADO_TARGET");
            label4.Text = TextosApp.Get("EDITARVIAJE_NEW_TARGET");
            label5.Text = TextosApp.Get("EDITARVIAJE_DESCRIPTION");
            label6.Text = TextosApp.Get("CREACIONVIAJES_TRAILER_NO_1");
            label7.Text = TextosApp.Get("CREACIONVIAJES_TRAILER_NO_2");
            label8.Text = TextosApp.Get("CREACIONVIAJES_REMISSION");
            label9.Text = TextosApp.Get("CREACIONVIAJES_BILLED_KMS");
            label10.Text = TextosApp.Get("EDITARVIAJE_EMAIL");
            label11.Text = TextosApp.Get("EDITARVIAJE_TRIP_NO");
            cmdOK.Text = TextosApp.Get("AGREGARUSUARIO_OK");
            cmdCancel.Text = TextosApp.Get("AGREGARGRUPO_CANCEL");
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            // Same layout as the status update (UTM) the monitor sends from
            // frmActualizarViajeMonitoreado: UTM|trip|unit|comments|event|e-mail|, then destination,
            // description, trailer 1, trailer 2, remission, billed km, one field left unchanged
            // (-1) and the trip number. With no new destination picked the current one is kept.
            string destino = comNuevoDestino.Text.Trim();
            if (destino == "")
            {
                destino = lblDestino.Text;
            }

            GlobalClass.GlobalVariable1 = "UTM|";
            GlobalClass.GlobalVariable1 += lblTripID.Text + "|";
            GlobalClass.GlobalVariable1 += lblUnitID.Text + "|";
            GlobalClass.GlobalVariable1 += "|"; // sin comentarios
            GlobalClass.GlobalVariable1 += lblEvento.Text + "|";
            GlobalClass.GlobalVariable1 += Campo(txtEmail.Text) + "|";
            GlobalClass.GlobalVariable1 += destino + "|";
            GlobalClass.GlobalVariable1 += Campo(txtDescripcionViaje.Text) + "|";
            GlobalClass.GlobalVariable1 += Campo(txtNoRemolque.Text) + "|";
            GlobalClass.GlobalVariable1 += Campo(txtNoRemolque2.Text) + "|";
            GlobalClass.GlobalVariable1 += Campo(txtNoRemision.Text) + "|";
            GlobalClass.GlobalVariable1 += txtKmFacturados.Value.ToString() + "|";
            GlobalClass.GlobalVariable1 += "-1|";
            GlobalClass.GlobalVariable1 += Campo(txtNoViaje.Text) + "|";
            GlobalClass.GlobalVariable2 = "OK";
            Close();
        }

        /// <summary>
        /// A pipe would split a field of the command, so it becomes a space; quotes become spaces
        /// as the trip creation command does with the description.
        /// </summary>
        private string Campo(string texto)
        {
            return texto.Replace('|', ' ').Replace('\'', ' ').Replace('"', ' ').Trim();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
