/*
 * Modal dialog that updates which units belong to a user group (the group is the units' base
 * zone). frmAdministrarGrupos lists every unit with the group's units ticked and marked "Asignada".
 * On OK it leaves the commands it sends one by one: in GlobalClass.ArrayGlobal1, UZB for each newly
 * ticked unit and DUG for each unticked unit of the group; in ArrayGlobal2, UZB with "SOLVOVIA" to
 * clear the base zone of those unticked units, the same pair that deleting a group sends. Cancel
 * leaves ArrayGlobal1 null.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SyraRen.NET.Recursos;

namespace SyraRen.NET
{
    public partial class frmAsignarUnidadesGrupos : Form
    {
        private string strComando = "";

        public frmAsignarUnidadesGrupos()
        {
            InitializeComponent();
        }

        private void frmAsignarUnidadesGrupos_Load(object sender, EventArgs e)
        {
            Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");

            Text = TextosApp.Get("ASIGNARUNIDADESGRUPOS_UPDATE_ASSIGNED_UNITS");
            label1.Text = TextosApp.Get("AGREGARGRUPO_GROUP_NAME");
            UnitID.HeaderText = TextosApp.Get("FILTRARVIAJESMONITOREADOS_UNIT");
            NoEconomico.HeaderText = TextosApp.Get("FILTRARVIAJESMONITOREADOS_ECONOMIC_NO");
            ZonaBase.HeaderText = TextosApp.Get("AGREGARGRUPO_BASE_ZONE");
            EstatusUnidad.HeaderText = TextosApp.Get("DETALLESSOLICITUDCHOFER_STATUS");
            cmdAceptar.Text = TextosApp.Get("AGREGARUSUARIO_OK");
            cmdCancelar.Text = TextosApp.Get("AGREGARGRUPO_CANCEL");
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            dgGridViewUnidades.EndEdit();
            List<string> comandos = new List<string>();
            List<string> comandos2 = new List<string>();

            for (int x = 0; x <= dgGridViewUnidades.RowCount - 1; x++)
            {
                if (Marcado(dgGridViewUnidades["Asignado", x].Value))
                {
                    //ADD
                    if (dgGridViewUnidades["EstatusUnidad", x].Value.ToString() == "")
                    {
                        strComando = "UZB";
                        strComando += dgGridViewUnidades["UnitID", x].Value.ToString().PadLeft(6, ' ');
                        strComando += txtNombreGrupo.Text.Trim().PadLeft(50, ' ');
                        comandos.Add(strComando);
                    }
                }
                else
                {
                    //DELETE
                    if (dgGridViewUnidades["EstatusUnidad", x].Value.ToString() == "Asignada")
                    {
                        strComando = "DUG";
                        strComando += dgGridViewUnidades["UnitID", x].Value.ToString().PadLeft(6, ' ');
                        strComando += txtNombreGrupo.Text.Trim().PadLeft(50, ' ');
                        comandos.Add(strComando);

                        strComando = "UZB";
                        strComando += dgGridViewUnidades["UnitID", x].Value.ToString().PadLeft(6, ' ');
                        strComando += "SOLVOVIA".PadLeft(50, ' ');
                        comandos2.Add(strComando);
                    }
                }
            }

            GlobalClass.ArrayGlobal1 = comandos.ToArray();
            GlobalClass.ArrayGlobal2 = comandos2.ToArray();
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
