/*
 * Modal dialog that creates a ticket (a unit shared for tracking between two dates) through the
 * fleet API. OK sends the ticket with MT_API.AgregarTicket and, when the API accepts it, closes
 * with DialogResult.OK so frmTickets reloads its list; an API error is shown and the dialog stays.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SyraRen.NET.Recursos;

namespace SyraRen.NET
{
    public partial class frmAgregarTicket : Form
    {
        public frmAgregarTicket()
        {
            InitializeComponent();
        }

        private void frmAgregarTicket_Load(object sender, EventArgs e)
        {
            Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));

            Text = TextosApp.Get("AGREGARTICKET_NEW_TICKET");
            label1.Text = TextosApp.Get("EDITARVIAJE_UNIT");
            label2.Text = TextosApp.Get("AGREGARTICKET_TICKET_NO");
            label3.Text = TextosApp.Get("AGREGARTICKET_START");
            label4.Text = TextosApp.Get("AGREGARTICKET_END");
            cmdOK.Text = TextosApp.Get("AGREGARUSUARIO_OK");
            cmdCancel.Text = TextosApp.Get("AGREGARGRUPO_CANCEL");

            // The unit list is the one the main form keeps in GlobalClass.Unidades; a unit id can
            // also be typed.
            if (GlobalClass.Unidades != null)
            {
                foreach (Unidad objUnidad in GlobalClass.Unidades)
                {
                    if (!objUnidad.Expiro)
                    {
                        comUnidad.Items.Add(objUnidad.UnitID.ToString());
                    }
                }
            }
            txtFechaTermino.Value = txtFechaInicio.Value.AddDays(1);
        }

        private async void cmdOK_Click(object sender, EventArgs e)
        {
            comUnidad.BackColor = Color.Empty;
            txtNoTicket.BackColor = Color.Empty;
            if (comUnidad.Text.Trim() == "")
            {
                comUnidad.BackColor = Color.Yellow;
                return;
            }
            if (txtNoTicket.Text.Trim() == "")
            {
                txtNoTicket.BackColor = Color.Yellow;
                return;
            }

            Ticket objTicket = new Ticket
            {
                UserID = Usuario.UserID,
                Password = Usuario.Password,
                UnitID = comUnidad.Text.Trim(),
                NoTicket = txtNoTicket.Text.Trim(),
                FechaInicio = txtFechaInicio.Value.ToString("MM/dd/yyyy HH:mm:00", System.Globalization.CultureInfo.InvariantCulture),
                FechaTermino = txtFechaTermino.Value.ToString("MM/dd/yyyy HH:mm:00", System.Globalization.CultureInfo.InvariantCulture),
                scs = Usuario.scs
            };

            cmdOK.Enabled = false;
            RespuestaAPI ParametrosRespuesta = await MT_API.Instance.AgregarTicket(objTicket);
            cmdOK.Enabled = true;

            // A Value of "Error" marks failure, as in frmTickets.
            if (ParametrosRespuesta.Value == "Error")
            {
                MessageBox.Show(ParametrosRespuesta.Message, ParametrosRespuesta.Value, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            DialogResult = DialogResult.OK;
            Close();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
