/*
 * Modal dialog that updates which geofences belong to a geofence group; the same task as
 * frmAgregarGrupoGeoCerca, for an existing group. frmAdministrarGruposGeoCercas lists every
 * geofence with the group's ticked and marked "Asignada". On OK it leaves in
 * GlobalClass.ArrayGlobal1 one AGG per change, in frmAgregarGrupoGeoCerca's layout: the group for
 * a newly ticked geofence, "SOLVOVIA" for an unticked one that was in the group. Cancel leaves
 * ArrayGlobal1 null.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SyraRen.NET.Recursos;

namespace SyraRen.NET
{
    public partial class frmAsignarGeoCercasGrupos : Form
    {
        private string strComando = "";

        public frmAsignarGeoCercasGrupos()
        {
            InitializeComponent();
        }

        private void frmAsignarGeoCercasGrupos_Load(object sender, EventArgs e)
        {
            Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");

            Text = TextosApp.Get("ADMINISTRARRUTASREPARTO_UPDATE_ASSIGNED_GEO_FENCE");
            label1.Text = TextosApp.Get("AGREGARGRUPO_GROUP_NAME");
            GeoCerca.HeaderText = TextosApp.Get("ASIGNARGEOCERCASRUTASREPARTO_GEO_FENCE");
            Grupo.HeaderText = TextosApp.Get("AGREGARGRUPO_GROUP");
            Estatus.HeaderText = TextosApp.Get("DETALLESSOLICITUDCHOFER_STATUS");
            cmdAceptar.Text = TextosApp.Get("AGREGARUSUARIO_OK");
            cmdCancelar.Text = TextosApp.Get("AGREGARGRUPO_CANCEL");
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            dgGridViewGeoCercas.EndEdit();
            List<string> comandos = new List<string>();

            for (int x = 0; x <= dgGridViewGeoCercas.RowCount - 1; x++)
            {
                string grupoNuevo = null;
                if (Marcado(dgGridViewGeoCercas["Asignado", x].Value))
                {
                    //ADD
                    if (dgGridViewGeoCercas["Estatus", x].Value.ToString() == "")
                    {
                        grupoNuevo = txtNombreGrupo.Text.Trim();
                    }
                }
                else
                {
                    //DELETE
                    if (dgGridViewGeoCercas["Estatus", x].Value.ToString() == "Asignada")
                    {
                        grupoNuevo = "SOLVOVIA";
                    }
                }

                if (grupoNuevo != null)
                {
                    // AGG + user 10 + password 10 + geofence 50 + new group 50 + current group 50.
                    strComando = "AGG";
                    strComando += Usuario.UserID.PadLeft(10, ' ');
                    strComando += Usuario.Password.PadLeft(10, ' ');
                    strComando += dgGridViewGeoCercas["GeoCerca", x].Value.ToString().PadLeft(50, ' ');
                    strComando += grupoNuevo.PadLeft(50, ' ');
                    strComando += dgGridViewGeoCercas["Grupo", x].Value.ToString().PadLeft(50, ' ');
                    comandos.Add(strComando);
                }
            }

            GlobalClass.ArrayGlobal1 = comandos.ToArray();
            Close();
        }

        /// <summary>
        /// A check cell the user never touched holds null, so it counts as unticked.
        /// </summary>
        private bool Marcado(object valor)
        {
            return valor != null && bool.Parse(valor.ToString());
        }
    }
}
