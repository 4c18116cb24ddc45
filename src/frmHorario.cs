/*
 * Modal dialog for a unit's allowed driving hours ("Horario permitido de circulacion", panel
 * button "Horario"). cmdHorarioPermitido_Click fills the two index-aligned unit combos
 * (Vehicle_ID and economic number) and preselects the unit; the form shows the combo that
 * GlobalClass.IDUtilizado names, asks the server for the unit's current hours and saves them.
 * The caller reads nothing back, so both exchanges go through their own one-shot connection to
 * the command server (Clases.ClienteSocket) instead of the main form's socket:
 *   query  OHP|user|password|unit|                     reply OHP|unit|active(0/1)|HH:mm|HH:mm|
 *   save   AHP|user|password|unit|active|HH:mm|HH:mm|  reply AHP|OK|, any other reply is an error text
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Threading.Tasks;
using System.Windows.Forms;
using SyraRen.NET.Clases;
using SyraRen.NET.Recursos;

namespace SyraRen.NET
{
    public partial class frmHorario : Form
    {
        public frmHorario()
        {
            InitializeComponent();
        }

        private void frmHorario_Load(object sender, EventArgs e)
        {
            Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));

            Text = TextosApp.Get("HORARIO_ALLOWED_HOURS");
            label1.Text = TextosApp.Get("RPT_UNIT_2");
            chkHorarioActivo.Text = TextosApp.Get("HORARIO_RESTRICT_DRIVING_HOURS");
            label2.Text = TextosApp.Get("HORARIO_FROM");
            label3.Text = TextosApp.Get("HORARIO_TO");
            cmdGuardar.Text = TextosApp.Get("HORARIO_SAVE");
            cmdCerrar.Text = TextosApp.Get("ADMINISTRARGRUPOS_CLOSE");

            // Both combos sit at the same place and only one is shown; any other setting shows
            // the Vehicle_ID list, as frmAddGeoFenceAlarm does.
            comNoEconomico.Visible = GlobalClass.IDUtilizado == "NumeroEconomico";
            comUnitID.Visible = !comNoEconomico.Visible;

            // The caller has already chosen the unit, so the handler is attached only now and
            // the first query is made here.
            comUnitID.SelectedIndexChanged += new EventHandler(comUnitID_SelectedIndexChanged);
            ConsultarHorario();
        }

        private void comNoEconomico_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both combos hold the same units in the same order.
            comUnitID.SelectedIndex = comNoEconomico.SelectedIndex;
        }

        private void comUnitID_SelectedIndexChanged(object sender, EventArgs e)
        {
            ConsultarHorario();
        }

        /// <summary>
        /// Shows the stored hours of the selected unit. Until a valid reply arrives the controls
        /// keep their previous values and Save stays disabled.
        /// </summary>
        private async void ConsultarHorario()
        {
            if (comUnitID.Text == "")
            {
                return;
            }

            string unidad = comUnitID.Text;
            cmdGuardar.Enabled = false;
            lblMensajes.ForeColor = Color.Blue;
            lblMensajes.Text = TextosApp.Get("HORARIO_SEARCHING");

            string[] campos = (await EnviarComando("OHP|" + Usuario.UserID + "|" + Usuario.Password + "|" + unidad + "|")).Split('|');

            // A reply for a unit that is no longer selected is ignored.
            if (unidad != comUnitID.Text)
            {
                return;
            }

            DateTime horaInicio, horaTermino;
            if (campos.Length > 4 && campos[0] == "OHP" && campos[1] == unidad
                && DateTime.TryParseExact(campos[3], "HH:mm", CultureInfo.InvariantCulture, DateTimeStyles.None, out horaInicio)
                && DateTime.TryParseExact(campos[4], "HH:mm", CultureInfo.InvariantCulture, DateTimeStyles.None, out horaTermino))
            {
                chkHorarioActivo.Checked = campos[2] == "1";
                txtHoraInicio.Value = DateTime.Today.Add(horaInicio.TimeOfDay);
                txtHoraTermino.Value = DateTime.Today.Add(horaTermino.TimeOfDay);
                lblMensajes.Text = "";
                cmdGuardar.Enabled = true;
            }
            else
            {
                lblMensajes.ForeColor = Color.Red;
                lblMensajes.Text = TextosApp.Get("HORARIO_NOT_AVAILABLE");
            }
        }

        private async void cmdGuardar_Click(object sender, EventArgs e)
        {
            string strComando = "AHP|" + Usuario.UserID + "|" + Usuario.Password + "|" + comUnitID.Text + "|";
            strComando += (chkHorarioActivo.Checked ? "1" : "0") + "|";
            strComando += txtHoraInicio.Value.ToString("HH:mm", CultureInfo.InvariantCulture) + "|";
            strComando += txtHoraTermino.Value.ToString("HH:mm", CultureInfo.InvariantCulture) + "|";

            cmdGuardar.Enabled = false;
            string respuesta = await EnviarComando(strComando);
            cmdGuardar.Enabled = true;

            if (respuesta.StartsWith("AHP|OK"))
            {
                lblMensajes.ForeColor = Color.Green;
                lblMensajes.Text = TextosApp.Get("GUARDO_OK");
            }
            else
            {
                lblMensajes.ForeColor = Color.Red;
                lblMensajes.Text = respuesta == "" ? TextosApp.Get("HORARIO_NOT_AVAILABLE") : respuesta;
            }
        }

        /// <summary>
        /// Sends one command on a connection of its own, off the UI thread, and returns the
        /// first reply record: a leading '@' and everything from the first '$' are dropped. A
        /// connection failure gives an empty string.
        /// </summary>
        private static async Task<string> EnviarComando(string strComando)
        {
            try
            {
                string respuesta = await Task.Run(() => new ClienteSocket().EnviarComando(GlobalClass.IPServidor, int.Parse(GlobalClass.PuertoTCP), strComando));
                respuesta = respuesta.TrimStart('@').Split('$')[0];
                return respuesta.EndsWith("Exception: ") ? "" : respuesta;
            }
            catch (Exception error)
            {
                Bitacora.Error(error, "frmHorario.EnviarComando");
                return "";
            }
        }

        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
