/*
 * Modal dialog that records an expense of a monitored trip. The trip monitor fills the labels
 * from the selected row (date and time of the expense, unit, trip, driver, origin and
 * destination) and clears GlobalClass.GlobalVariable1/2 first. OK builds the expense command in
 * GlobalVariable1 and sets GlobalVariable2 to "OK"; the monitor sends it as it stands.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SyraRen.NET.Recursos;

namespace SyraRen.NET
{
    public partial class frmAgregarGastoViaje : Form
    {
        public frmAgregarGastoViaje()
        {
            InitializeComponent();
        }

        private void frmAgregarGastoViaje_Load(object sender, EventArgs e)
        {
            Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));

            Text = TextosApp.Get("AGREGARGASTOVIAJE_ADD_TRIP_EXPENSE");
            label1.Text = TextosApp.Get("AGREGARGASTOVIAJE_DATE");
            label2.Text = TextosApp.Get("AGREGARGASTOVIAJE_TIME");
            label3.Text = TextosApp.Get("EDITARVIAJE_UNIT");
            label4.Text = TextosApp.Get("AGREGARGASTOVIAJE_DRIVER");
            label5.Text = TextosApp.Get("AGREGARGASTOVIAJE_TRIP");
            label6.Text = TextosApp.Get("EDITARVIAJE_START");
            label7.Text = TextosApp.Get("ACTUALIZARVIAJEMONITOREADO_TARGET");
            label8.Text = TextosApp.Get("AGREGARGASTOVIAJE_CONCEPT");
            label9.Text = TextosApp.Get("AGREGARGASTOVIAJE_AMOUNT");
            label10.Text = TextosApp.Get("COMENTARIOSVIAJES_COMMENTS");
            cmdOK.Text = TextosApp.Get("AGREGARUSUARIO_OK");
            cmdCancel.Text = TextosApp.Get("AGREGARGRUPO_CANCEL");

            ActiveControl = txtConcepto;
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            txtConcepto.BackColor = Color.Empty;
            txtConcepto.Text = Campo(txtConcepto.Text);
            if (txtConcepto.Text == "")
            {
                txtConcepto.BackColor = Color.Yellow;
                ActiveControl = txtConcepto;
                return;
            }

            // Pipe-separated like the other trip commands: AGV|trip|unit|driver id|driver|
            // MM/dd/yyyy|HH:mm:ss|concept|amount|comments|user|password|.
            GlobalClass.GlobalVariable1 = "AGV|";
            GlobalClass.GlobalVariable1 += lblTripID.Text + "|";
            GlobalClass.GlobalVariable1 += lblUnitID.Text + "|";
            GlobalClass.GlobalVariable1 += lblIdChofer.Text + "|";
            GlobalClass.GlobalVariable1 += lblNombreChofer.Text + "|";
            GlobalClass.GlobalVariable1 += lblFecha.Text + "|";
            GlobalClass.GlobalVariable1 += lblHora.Text + "|";
            GlobalClass.GlobalVariable1 += txtConcepto.Text + "|";
            GlobalClass.GlobalVariable1 += txtMonto.Value.ToString() + "|";
            GlobalClass.GlobalVariable1 += Campo(txtComentarios.Text) + "|";
            GlobalClass.GlobalVariable1 += Usuario.UserID + "|";
            GlobalClass.GlobalVariable1 += Usuario.Password + "|";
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
