/*
 * Modal dialog (Tools > temperature alarm ranges) that lists, adds and deletes the named
 * temperature ranges trips can be given (frmCreacionViajes offers them in comRangoTemperatura).
 * The ranges live in the fleet HTTP API: MT_API.GetRangoAlarmas reads them for the user,
 * AgregarRangoAlarma adds one and EliminarRangoAlarma deletes one by ID and name; after each
 * change the list is read again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SyraRen.NET.Models;
using SyraRen.NET.Recursos;

namespace SyraRen.NET
{
    public partial class frmRangoAlarmas : Form
    {
        public frmRangoAlarmas()
        {
            InitializeComponent();
        }

        private void frmRangoAlarmas_Load(object sender, EventArgs e)
        {
            Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));

            Text = TextosApp.Get("RANGOALARMAS_TEMPERATURE_ALARM_RANGES");
            Nombre.HeaderText = TextosApp.Get("RANGOALARMAS_NAME");
            Minimo.HeaderText = TextosApp.Get("RANGOALARMAS_MINIMUM");
            Maximo.HeaderText = TextosApp.Get("RANGOALARMAS_MAXIMUM");
            label1.Text = TextosApp.Get("MAINMENU_NAME");
            label2.Text = TextosApp.Get("RANGOALARMAS_MINIMUM") + ":";
            label3.Text = TextosApp.Get("RANGOALARMAS_MAXIMUM") + ":";
            cmdAgregar.Text = TextosApp.Get("RANGOALARMAS_ADD");
            cmdEliminar.Text = TextosApp.Get("RANGOALARMAS_DELETE");
            cmdCerrar.Text = TextosApp.Get("ADMINISTRARGRUPOS_CLOSE");

            CargarRangos();
        }

        /// <summary>
        /// Refills the grid from the API. A failed read gives an empty list, as GetRangoAlarmas
        /// returns one on any error.
        /// </summary>
        private async void CargarRangos()
        {
            Cursor = Cursors.WaitCursor;
            List<RangoAlarma> rangos = await MT_API.Instance.GetRangoAlarmas(Usuario.UserID, Usuario.Password, Usuario.scs);

            dgGridViewRangos.Rows.Clear();
            foreach (RangoAlarma rango in rangos)
            {
                dgGridViewRangos.Rows.Add(rango.ID, rango.Nombre, rango.Minimo, rango.Maximo);
            }
            Cursor = Cursors.Default;
        }

        private async void cmdAgregar_Click(object sender, EventArgs e)
        {
            txtNombre.BackColor = Color.Empty;
            if (txtNombre.Text.Trim() == "")
            {
                txtNombre.BackColor = Color.Yellow;
                ActiveControl = txtNombre;
                return;
            }

            RangoAlarma rango = new RangoAlarma
            {
                Usuario = Usuario.UserID,
                Password = Usuario.Password,
                Nombre = txtNombre.Text.Trim(),
                Minimo = txtMinimo.Value,
                Maximo = txtMaximo.Value,
                scs = Usuario.scs
            };

            cmdAgregar.Enabled = false;
            RespuestaAPI respuesta = await MT_API.Instance.AgregarRangoAlarma(rango);
            cmdAgregar.Enabled = true;

            if (respuesta.Value == "Error")
            {
                Mensajes.Mostrar("RANGOALARMAS_REQUEST_ERROR", MessageBoxIcon.Error, respuesta.Message);
                return;
            }

            txtNombre.Text = "";
            CargarRangos();
        }

        private async void cmdEliminar_Click(object sender, EventArgs e)
        {
            if (dgGridViewRangos.SelectedRows.Count == 0)
            {
                return;
            }

            if (!Mensajes.Confirmar("CONFIRMAR_ELIMINAR_REGISTRO"))
            {
                return;
            }

            int renglon = dgGridViewRangos.SelectedRows[0].Index;
            cmdEliminar.Enabled = false;
            try
            {
                // EliminarRangoAlarma has no try of its own, so transport errors arrive here.
                RespuestaAPI respuesta = await MT_API.Instance.EliminarRangoAlarma(dgGridViewRangos["IdRango", renglon].Value.ToString(), dgGridViewRangos["Nombre", renglon].Value.ToString(), Usuario.scs);
                if (respuesta == null || respuesta.Value == "Error")
                {
                    Mensajes.Mostrar("RANGOALARMAS_REQUEST_ERROR", MessageBoxIcon.Error, respuesta == null ? "" : respuesta.Message);
                }
            }
            catch (Exception error)
            {
                Mensajes.Mostrar("RANGOALARMAS_REQUEST_ERROR", MessageBoxIcon.Error, error.Message);
            }
            cmdEliminar.Enabled = true;

            CargarRangos();
        }

        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
