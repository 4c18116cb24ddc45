/*
 * Modal dialog that creates a user group from a name, the units that take the group as their
 * base zone and the users that get the group. On OK it leaves in GlobalClass.ArrayGlobal1 the
 * commands frmAdministrarGrupos sends one by one: RZC creating the group as a base zone (BAS) with
 * a new segment id, RGC giving each ticked user the group and UZB setting each ticked unit's base
 * zone to the group. GlobalVariable1 gets the group name and GlobalVariable2 the segment id, which
 * the group list keeps to delete the group later with RZE. Cancel leaves ArrayGlobal1 null.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SyraRen.NET.Recursos;

namespace SyraRen.NET
{
    public partial class frmAgregarGrupo : Form
    {
        private string strComando = "";

        public frmAgregarGrupo()
        {
            InitializeComponent();
        }

        private void frmAgregarGrupo_Load(object sender, EventArgs e)
        {
            Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");

            Text = TextosApp.Get("AGREGARGRUPO_ADD_GROUP");
            label1.Text = TextosApp.Get("AGREGARGRUPO_GROUP_NAME");
            label2.Text = TextosApp.Get("AGREGARGRUPO_EXISTING_GROUPS");
            label3.Text = TextosApp.Get("AGREGARGRUPO_UNITS");
            label4.Text = TextosApp.Get("AGREGARGRUPO_USERS");
            NombreGrupo.HeaderText = TextosApp.Get("AGREGARGRUPO_GROUP");
            UnitID.HeaderText = TextosApp.Get("FILTRARVIAJESMONITOREADOS_UNIT");
            NoEconomico.HeaderText = TextosApp.Get("FILTRARVIAJESMONITOREADOS_ECONOMIC_NO");
            ZonaBase.HeaderText = TextosApp.Get("AGREGARGRUPO_BASE_ZONE");
            UserID.HeaderText = TextosApp.Get("AGREGARGRUPO_USER");
            TipoUsuario.HeaderText = TextosApp.Get("AGREGARGRUPO_TYPE");
            cmdAceptar.Text = TextosApp.Get("AGREGARUSUARIO_OK");
            cmdCancelar.Text = TextosApp.Get("AGREGARGRUPO_CANCEL");
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            txtNombreGrupo.BackColor = Color.Empty;
            txtNombreGrupo.Text = txtNombreGrupo.Text.Replace('\'', ' ').Replace('"', ' ').Trim();
            if (txtNombreGrupo.Text == "")
            {
                txtNombreGrupo.BackColor = Color.Yellow;
                Mensajes.Mostrar("AGREGARGRUPO_FILL_THE_NAME_OF_THE_GROUP", MessageBoxIcon.Error);
                ActiveControl = txtNombreGrupo;
                return;
            }
            for (int j = 0; j <= dgGridViewGrupos.RowCount - 1; j++)
            {
                // Names are compared without case, so "Norte" clashes with an existing "NORTE".
                if (dgGridViewGrupos["NombreGrupo", j].Value.ToString().ToUpper() == txtNombreGrupo.Text.ToUpper())
                {
                    Mensajes.Mostrar("AGREGARGRUPO_A_GROUP_WITH_THIS_NAME_ALREADY_EXISTS", MessageBoxIcon.Error);
                    ActiveControl = txtNombreGrupo;
                    txtNombreGrupo.SelectAll();
                    return;
                }
            }

            dgGridViewUnidades.EndEdit();
            dgGridViewUsuarios.EndEdit();
            List<string> comandos = new List<string>();

            // Segment id as the main form makes it for a new zone: a space and yyyyMMddHHmmss.
            string strSegmentoID = " " + DateTime.Now.ToString("yyyyMMddHHmmss");

            // Zone creation in the main form's RZC layout, for a base zone with no area: name 50,
            // four coordinates of 25, type, shape, last line, segment id 15, speed 10, "SOLVOVIA"
            // 50, time 10, range 5, risk 2 and road type 20.
            strComando = "RZC" + Usuario.UserID.PadLeft(10, ' ');
            strComando += Usuario.Password.PadLeft(10, ' ');
            strComando += txtNombreGrupo.Text.PadLeft(50, ' ');
            strComando += "0".PadLeft(25, ' ') + "0".PadLeft(25, ' ') + "0".PadLeft(25, ' ') + "0".PadLeft(25, ' ');
            strComando += "BAS" + "00" + "0";
            strComando += strSegmentoID.Trim().PadLeft(15, ' ');
            strComando += "110".PadLeft(10, ' ');
            strComando += "SOLVOVIA".PadLeft(50, ' ');
            strComando += "0".PadLeft(10, ' ');
            strComando += "0".PadLeft(5, ' ');
            strComando += "0".PadLeft(2, ' ');
            strComando += "".PadLeft(20, ' ');
            comandos.Add(strComando);

            for (int x = 0; x <= dgGridViewUsuarios.RowCount - 1; x++)
            {
                if (Marcado(dgGridViewUsuarios["Seleccionado", x].Value))
                {
                    strComando = "RGC";
                    strComando += dgGridViewUsuarios["UserID", x].Value.ToString().PadLeft(10, ' ');
                    strComando += dgGridViewUsuarios["Password", x].Value.ToString().PadLeft(10, ' ');
                    strComando += txtNombreGrupo.Text.PadLeft(50, ' ');
                    comandos.Add(strComando);
                }
            }

            for (int x = 0; x <= dgGridViewUnidades.RowCount - 1; x++)
            {
                if (Marcado(dgGridViewUnidades["Asignado", x].Value))
                {
                    strComando = "UZB";
                    strComando += dgGridViewUnidades["UnitID", x].Value.ToString().PadLeft(6, ' ');
                    strComando += txtNombreGrupo.Text.PadLeft(50, ' ');
                    comandos.Add(strComando);
                }
            }

            GlobalClass.ArrayGlobal1 = comandos.ToArray();
            GlobalClass.GlobalVariable1 = txtNombreGrupo.Text;
            GlobalClass.GlobalVariable2 = strSegmentoID;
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
