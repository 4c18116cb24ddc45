/*
 * Modal list of the geofence and route alarms of the user's units, read from the fleet HTTP API
 * (MT_API.GetAlarmasGeoCercas) when the window opens. mnuAdministrarAlarmasGeoCercas_Click wires
 * cmdAgregarAlarmaGeoCerca to the add dialog (frmAddGeoFenceAlarm), cmdEliminarAlarmaGeoCerca to
 * the RAD deletion of the ticked rows (or of the selected row when none is ticked) and
 * FormClosing; it shows panelMensajeEspera while it sends. The Seleccionado column is ticked and
 * unticked here.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SyraRen.NET.Recursos;

namespace SyraRen.NET
{
    public partial class frmAdministrarAlarmasGeoCercas : Form
    {
        public frmAdministrarAlarmasGeoCercas()
        {
            InitializeComponent();
        }

        private async void frmAdministrarAlarmasGeoCercas_Load(object sender, EventArgs e)
        {
            Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));

            Text = TextosApp.Get("MAINMENU_GEO_FENCE_ROUTES_ALARMS");
            UnitID.HeaderText = TextosApp.Get("RPT_UNIT");
            GeoCerca.HeaderText = TextosApp.Get("MAINMENU_GEO_FENCE");
            Evento.HeaderText = TextosApp.Get("ADMINISTRARALARMASGEOCERCAS_EVENT");
            Celular.HeaderText = TextosApp.Get("ADMINISTRARALARMASGEOCERCAS_PHONE");
            cmdAgregarAlarmaGeoCerca.Text = TextosApp.Get("ADMINISTRARALARMASGEOCERCAS_ADD_ALARM");
            cmdEliminarAlarmaGeoCerca.Text = TextosApp.Get("ADMINISTRARALARMASGEOCERCAS_DELETE_ALARM");
            cmdCerrar.Text = TextosApp.Get("ADMINISTRARGRUPOS_CLOSE");
            lblMensajeEspera.Text = TextosApp.Get("ADMINISTRARALARMASGEOCERCAS_PLEASE_WAIT");

            // The list is read once; GetAlarmasGeoCercas gives an empty list on any failure.
            panelMensajeEspera.Visible = true;
            List<AlarmaGeoCerca> alarmas = await MT_API.Instance.GetAlarmasGeoCercas(Usuario.UserID, Usuario.Password, Usuario.scs);
            foreach (AlarmaGeoCerca alarma in alarmas)
            {
                dgGridViewAlarmas.Rows.Add(false, alarma.UnitID, alarma.GeoCerca, alarma.Evento, alarma.Celular, alarma.Email);
            }
            panelMensajeEspera.Visible = false;
        }

        private void dgGridViewAlarmas_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // The grid is edited only from code, so a click on the tick box flips it here.
            if (e.RowIndex >= 0 && e.ColumnIndex == Seleccionado.Index)
            {
                dgGridViewAlarmas["Seleccionado", e.RowIndex].Value = !(dgGridViewAlarmas["Seleccionado", e.RowIndex].Value is true);
            }
        }

        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
