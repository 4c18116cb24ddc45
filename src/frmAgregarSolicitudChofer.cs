/*
 * Modal dialog that sends a driver a request for approval. frmAdministrarChoferes fills the
 * driver's id, name and e-mail; OK saves the request with the requested date, time and message
 * through MT_API.GuardarSolicitudChofer and closes with DialogResult.OK, after which the driver
 * list reloads the requests.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SyraRen.NET.Recursos;

namespace SyraRen.NET
{
    public partial class frmAgregarSolicitudChofer : Form
    {
        public frmAgregarSolicitudChofer()
        {
            InitializeComponent();
        }

        private void frmAgregarSolicitudChofer_Load(object sender, EventArgs e)
        {
            Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));

            Text = TextosApp.Get("AGREGARSOLICITUDCHOFER_DRIVER_REQUEST");
            label1.Text = TextosApp.Get("AGREGARSOLICITUDCHOFER_DRIVER_ID");
            label2.Text = TextosApp.Get("AGREGARSOLICITUDCHOFER_NAME");
            label3.Text = TextosApp.Get("EDITARVIAJE_EMAIL");
            label4.Text = TextosApp.Get("AGREGARGASTOVIAJE_DATE");
            label5.Text = TextosApp.Get("AGREGARGASTOVIAJE_TIME");
            label6.Text = TextosApp.Get("AGREGARSOLICITUDCHOFER_MESSAGE");
            cmdOK.Text = TextosApp.Get("AGREGARUSUARIO_OK");
            cmdCancel.Text = TextosApp.Get("AGREGARGRUPO_CANCEL");
        }

        private async void cmdOK_Click(object sender, EventArgs e)
        {
            // The request carries the requesting user's own credentials, as SolicitudChofer
            // describes.
            SolicitudChofer objSolicitudChofer = new SolicitudChofer
            {
                UsuarioSolicita = Usuario.UserID,
                PasswordSolicita = Usuario.Password,
                FechaCreacion = DateTime.Now,
                IdChofer = int.Parse(txtIdChofer.Text),
                NombreChofer = txtNombreChofer.Text.Trim(),
                EMailChofer = txtEmailChofer.Text.Trim(),
                FechaSolicitada = txtFechaSolicitada.Value.Date,
                HoraSolicitada = txtHoraSolicitada.Value,
                Mensaje = txtMensaje.Text.Trim(),
                scs = Usuario.scs
            };

            cmdOK.Enabled = false;
            await MT_API.Instance.GuardarSolicitudChofer(objSolicitudChofer);

            DialogResult = DialogResult.OK;
            Close();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
