/*
 * Non-modal detailed view of one alarm from the alarm list. cmdDetallesAlarma_Click creates it
 * once, copies the selected alarm row into the text boxes and the coordinate labels, and then
 * calls ActualizarInformacion, which refreshes what the window derives from those values: the
 * caption and the address of the alarm position.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SyraRen.NET.Clases;
using SyraRen.NET.Recursos;

namespace SyraRen.NET
{
    public partial class frmMensajesAlarma : Form
    {
        public frmMensajesAlarma()
        {
            InitializeComponent();
        }

        private void frmMensajesAlarma_Load(object sender, EventArgs e)
        {
            Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));

            Text = TextosApp.Get("LISTADOMENSAJESALARMAS_ALARM");
            label1.Text = TextosApp.Get("RPT_UNIT_2");
            label2.Text = TextosApp.Get("LISTADOMENSAJESALARMAS_ECONOMIC") + ":";
            label3.Text = TextosApp.Get("LISTADOMENSAJESALARMAS_UNIT_DESCRIPTION") + ":";
            label4.Text = TextosApp.Get("LISTADOMENSAJESALARMAS_LICENSE_PLATES") + ":";
            label5.Text = TextosApp.Get("RPT_DRIVER") + ":";
            label6.Text = TextosApp.Get("LISTADOMENSAJESALARMAS_ALARM") + ":";
            label7.Text = TextosApp.Get("RPT_LATITUDE") + ":";
            label8.Text = TextosApp.Get("RPT_LONGITUDE") + ":";
            label9.Text = TextosApp.Get("CONFIGURARUBICACION_LOCATION") + ":";
        }

        /// <summary>
        /// Called by the main form after it has copied an alarm in. The caption names the unit
        /// (economic number, or UnitID when there is none) and the address of lblLatitud and
        /// lblLongitud is looked up; an answer that arrives after another alarm was copied in is
        /// dropped.
        /// </summary>
        public async void ActualizarInformacion()
        {
            Text = TextosApp.Get("LISTADOMENSAJESALARMAS_ALARM") + ": " + (txtNoEconomico.Text.Trim() != "" ? txtNoEconomico.Text.Trim() : txtUnitID.Text.Trim());

            string latitud = lblLatitud.Text;
            string longitud = lblLongitud.Text;
            lblUbicacion.Text = "";

            string ubicacion = await Geocoding.Instance.ReverseGeocoding(ClienteHttp.Compartido, latitud, longitud);

            if (latitud == lblLatitud.Text && longitud == lblLongitud.Text)
            {
                lblUbicacion.Text = ubicacion;
            }
        }
    }
}
