/*
 * Modal dialog that updates which users see a geofence group. frmAdministrarGruposGeoCercas lists
 * the users; the ones that already have the group are ticked and marked "Asignada" as its UGG
 * replies arrive. On OK it leaves in GlobalClass.ArrayGlobal1 one command per change, in the
 * layout of the user-group commands (RGC/RGD): GGC for a newly ticked user, GGD for an unticked
 * user that had the group. Cancel leaves ArrayGlobal1 null.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SyraRen.NET.Recursos;

namespace SyraRen.NET
{
    public partial class frmAsignarUsuariosGruposGeoCercas : Form
    {
        private string strComando = "";

        public frmAsignarUsuariosGruposGeoCercas()
        {
            InitializeComponent();
        }

        private void frmAsignarUsuariosGruposGeoCercas_Load(object sender, EventArgs e)
        {
            Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");

            Text = TextosApp.Get("ASIGNARUSUARIOSGRUPOS_UPDATE_ASSIGNED_USERS");
            label1.Text = TextosApp.Get("AGREGARGRUPO_GROUP_NAME");
            UserID.HeaderText = TextosApp.Get("AGREGARGRUPO_USER");
            EstatusUsuario.HeaderText = TextosApp.Get("DETALLESSOLICITUDCHOFER_STATUS");
            cmdAceptar.Text = TextosApp.Get("AGREGARUSUARIO_OK");
            cmdCancelar.Text = TextosApp.Get("AGREGARGRUPO_CANCEL");
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            dgGridViewUsuarios.EndEdit();
            List<string> comandos = new List<string>();

            for (int x = 0; x <= dgGridViewUsuarios.RowCount - 1; x++)
            {
                string estatus = dgGridViewUsuarios["EstatusUsuario", x].Value.ToString();
                strComando = "";
                if (Marcado(dgGridViewUsuarios["Seleccionado", x].Value))
                {
                    //ADD
                    if (estatus == "")
                    {
                        strComando = "GGC";
                    }
                }
                else
                {
                    //DELETE
                    if (estatus == "Asignada")
                    {
                        strComando = "GGD";
                    }
                }

                if (strComando != "")
                {
                    strComando += dgGridViewUsuarios["UserID", x].Value.ToString().PadLeft(10, ' ');
                    strComando += dgGridViewUsuarios["Password", x].Value.ToString().PadLeft(10, ' ');
                    strComando += txtNombreGrupo.Text.Trim().PadLeft(50, ' ');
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
