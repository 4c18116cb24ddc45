/*
 * Modal dialog that updates which users have a user group. frmAdministrarGrupos lists the users
 * and, for reference, every unit with the group's units ticked; the users that already have the
 * group are ticked and marked "Asignada" as its RUG replies arrive. On OK it leaves the commands it
 * sends one by one, built as frmAsignarUnidadesUsuarios builds them: in GlobalClass.ArrayGlobal1,
 * for each newly ticked user RGC plus one RUC per unit of the group, and for each unticked user
 * that had the group RGD plus one RUD per unit; in ArrayGlobal2, one GAR for the group when a user
 * was added. Cancel leaves ArrayGlobal1 null.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SyraRen.NET.Recursos;

namespace SyraRen.NET
{
    public partial class frmAsignarUsuariosGrupos : Form
    {
        private string strComando = "";

        public frmAsignarUsuariosGrupos()
        {
            InitializeComponent();
        }

        private void frmAsignarUsuariosGrupos_Load(object sender, EventArgs e)
        {
            Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");

            Text = TextosApp.Get("ASIGNARUSUARIOSGRUPOS_UPDATE_ASSIGNED_USERS");
            label1.Text = TextosApp.Get("AGREGARGRUPO_GROUP_NAME");
            label2.Text = TextosApp.Get("AGREGARGRUPO_USERS");
            label3.Text = TextosApp.Get("ASIGNARUSUARIOSGRUPOS_UNITS_OF_THE_GROUP");
            UserID.HeaderText = TextosApp.Get("AGREGARGRUPO_USER");
            TipoUsuario.HeaderText = TextosApp.Get("AGREGARGRUPO_TYPE");
            FechaExpiracion.HeaderText = TextosApp.Get("ASIGNARUSUARIOSGRUPOS_EXPIRES");
            EstatusUsuario.HeaderText = TextosApp.Get("DETALLESSOLICITUDCHOFER_STATUS");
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
            dgGridViewUsuarios.EndEdit();
            List<string> comandos = new List<string>();
            List<string> comandos2 = new List<string>();

            for (int x = 0; x <= dgGridViewUsuarios.RowCount - 1; x++)
            {
                string usuario = dgGridViewUsuarios["UserID", x].Value.ToString();
                string password = dgGridViewUsuarios["Password", x].Value.ToString();
                string estatus = dgGridViewUsuarios["EstatusUsuario", x].Value.ToString();

                if (Marcado(dgGridViewUsuarios["Seleccionado", x].Value))
                {
                    //ADD
                    if (estatus == "")
                    {
                        strComando = "RGC";
                        strComando += usuario.PadLeft(10, ' ');
                        strComando += password.PadLeft(10, ' ');
                        strComando += txtNombreGrupo.Text.Trim().PadLeft(50, ' ');
                        comandos.Add(strComando);

                        for (int y = 0; y <= dgGridViewUnidades.RowCount - 1; y++)
                        {
                            if (Marcado(dgGridViewUnidades["Asignado", y].Value))
                            {
                                comandos.Add(ComandoRUC(usuario, password, x, y));
                            }
                        }
                    }
                }
                else
                {
                    //DELETE
                    if (estatus == "Asignada")
                    {
                        strComando = "RGD";
                        strComando += usuario.PadLeft(10, ' ');
                        strComando += password.PadLeft(10, ' ');
                        strComando += txtNombreGrupo.Text.Trim().PadLeft(50, ' ');
                        comandos.Add(strComando);

                        for (int y = 0; y <= dgGridViewUnidades.RowCount - 1; y++)
                        {
                            if (Marcado(dgGridViewUnidades["Asignado", y].Value))
                            {
                                // In RUD the unit ID comes before the user fields, unlike RUC.
                                strComando = "RUD";
                                strComando += dgGridViewUnidades["UnitID", y].Value.ToString().Trim().PadLeft(6, ' ');
                                strComando += usuario.PadLeft(10, ' ');
                                strComando += password.PadLeft(10, ' ');
                                strComando += "          ";
                                strComando += GlobalClass.PasswordComando.PadLeft(10, ' ');
                                strComando += "          ";
                                comandos.Add(strComando);
                            }
                        }
                    }
                }
            }

            if (comandos.Exists(c => c.StartsWith("RGC")))
            {
                strComando = "GAR";
                strComando += Usuario.UserID.PadLeft(10, ' ');
                strComando += Usuario.Password.PadLeft(10, ' ');
                strComando += txtNombreGrupo.Text.Trim().PadLeft(50, ' ');
                comandos2.Add(strComando);
            }

            GlobalClass.ArrayGlobal1 = comandos.ToArray();
            GlobalClass.ArrayGlobal2 = comandos2.ToArray();
            Close();
        }

        /// <summary>
        /// Gives a user one unit, in the fixed-width layout of frmAsignarUnidadesUsuarios, with the
        /// user's type and expiry date from the user row.
        /// </summary>
        private string ComandoRUC(string usuario, string password, int filaUsuario, int filaUnidad)
        {
            strComando = "RUC";
            strComando += usuario.PadLeft(10, ' ');
            strComando += password.PadLeft(10, ' ');
            strComando += dgGridViewUnidades["UnitID", filaUnidad].Value.ToString().Trim().PadLeft(6, ' ');
            strComando += "       110";                                 //InmarsatPhoneVoice          10
            strComando += "     5550100199";                          //SatelitalPhoneVoice         15
            strComando += dgGridViewUnidades["NoEconomico", filaUnidad].Value.ToString().Trim().PadLeft(10, ' ');
            strComando += "   ";                                        //UnitTypeID                  3
            strComando += "               ";                            //Observaciones               15
            strComando += Usuario.UserID.PadLeft(10, ' ');
            strComando += Usuario.Password.PadLeft(10, ' ');
            strComando += dgGridViewUsuarios["TipoUsuario", filaUsuario].Value.ToString().PadRight(7, '0');
            strComando += GlobalClass.PasswordComando.PadLeft(10, ' ');
            strComando += dgGridViewUsuarios["FechaExpiracion", filaUsuario].Value.ToString();
            strComando += "          ";
            return strComando;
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
