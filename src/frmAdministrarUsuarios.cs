/*
 * Modal user administration (Manage > Users). mnuUsuarios_Click fills dgGridViewUnidades
 * (UnitID, NoEconomico, ZonaBase) with the active units and opens the window. Like
 * frmAdministrarGrupos it talks to the command server through its own objWinsock: on connect it
 * sends RUH+Usr10+Pwd10 and lists each user the server returns (RUH+user10+password10+type7
 * [+expiry10], '$'-separated records), except the logged-in user. "Update assigned units" opens
 * frmAsignarUnidadesUsuarios for the selected user with these units and GlobalClass.Grupos;
 * while it is open the users of each group are asked for with RUG+group50, one group at a time as
 * frmAdministrarGrupos asks for one, and the groups the user already has are marked "Asignada"
 * with their units, so that unticking them sends RGD and RUD;
 * the commands it leaves in GlobalClass.ArrayGlobal1 (RGC, RGD, RUC, RUD, UZB) and ArrayGlobal2
 * (GAR) are sent on a worker thread 3.7 s apart, after which the user list is requested again.
 * Server replies without a list row are logged in the event viewer grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using SyraRen.NET.Recursos;

namespace SyraRen.NET
{
    public partial class frmAdministrarUsuarios : Form
    {
        private string strComando;
        private char[] Separator = { '$' };
        /// <summary>
        /// Unfinished record at the end of the last data read, completed by the next read.
        /// </summary>
        private string RestoCadena = "";
        private Thread MyThread;
        private frmAsignarUnidadesUsuarios VentanaAsignarUnidades;
        /// <summary>
        /// Groups whose users are still to be asked for while the assignment dialog is open; the
        /// first one is the one asked for.
        /// </summary>
        private Queue<string> GruposPorConsultar = new Queue<string>();

        public frmAdministrarUsuarios()
        {
            InitializeComponent();
        }

        private void frmAdministrarUsuarios_Load(object sender, EventArgs e)
        {
            Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));
            Control.CheckForIllegalCrossThreadCalls = false;

            Text = TextosApp.Get("ADMINISTRARUSUARIOS_MANAGE_USERS");
            UserID.HeaderText = TextosApp.Get("ADMINISTRARUSUARIOS_USER");
            TipoUsuario.HeaderText = TextosApp.Get("ADMINISTRARUSUARIOS_USER_TYPE");
            FechaExpiracion.HeaderText = TextosApp.Get("ADMINISTRARUSUARIOS_EXPIRATION_DATE");
            UnitID.HeaderText = TextosApp.Get("MAINMENU_VEHICLE_ID");
            NoEconomico.HeaderText = TextosApp.Get("CONFIGURACION_ECONOMIC_NUMBER");
            ZonaBase.HeaderText = TextosApp.Get("ZONABASE_BASE_ZONE");
            label3.Text = TextosApp.Get("ADMINISTRARUSUARIOS_EVENT_VIEWER");
            cmdAsignarUnidades.Text = TextosApp.Get("ADMINISTRARUSUARIOS_UPDATE_ASSIGNED_UNITS");
            cmdCancelar.Text = TextosApp.Get("ADMINISTRARGRUPOS_CLOSE");
            lblMensajeEspera.Text = TextosApp.Get("ADMINISTRARGRUPOS_PLEASE_WAIT_2");

            AgregarEvento(TextosApp.Get("ADMINISTRARGRUPOS_CONECTING_PLEASE_WAIT"));
            objWinsock.Connect(GlobalClass.IPServidor, GlobalClass.PuertoTCP);
        }

        private void AgregarEvento(string strTexto)
        {
            if (dgGridViewCommands.RowCount > 200)
            {
                dgGridViewCommands.Rows.Clear();
            }
            dgGridViewCommands.Rows.Add();
            dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
            dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = strTexto;
            dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1;
        }

        private void SolicitarUsuarios()
        {
            strComando = "RUH";
            strComando += Usuario.UserID.PadLeft(10, ' ');
            strComando += Usuario.Password.PadLeft(10, ' ');
            if (objWinsock.CtlState == 7)
            {
                objWinsock.SendData(strComando);
            }
        }

        private void objWinsock_ConnectEvent(object sender, EventArgs e)
        {
            AgregarEvento(TextosApp.Get("ADMINISTRARGRUPOS_CONNECTED"));
            SolicitarUsuarios();
            cmdAsignarUnidades.Enabled = true;
        }

        private void objWinsock_DataArrival(object sender, AxMSWinsockLib.DMSWinsockControlEvents_DataArrivalEvent e)
        {
            object Data = "";
            objWinsock.GetData(ref Data);
            string[] strRegistros = (RestoCadena + Data).Split(Separator);
            if (strRegistros[0].StartsWith("@"))
            {
                strRegistros[0] = strRegistros[0].Remove(0, 1);
            }
            // The last piece is either the end mark "@" or the start of a record that the next
            // read completes.
            if (strRegistros[strRegistros.Length - 1] != "@")
            {
                RestoCadena = strRegistros[strRegistros.Length - 1];
            }
            for (int i = 0; i <= strRegistros.Length - 2; i++)
            {
                ProcesarCadena(strRegistros[i]);
            }
            // The end of a batch answers the group asked for: the next one is asked for.
            if (Data.ToString().Contains("@") && GruposPorConsultar.Count > 0)
            {
                GruposPorConsultar.Dequeue();
                ConsultarSiguienteGrupo();
            }
            if (strRegistros[strRegistros.Length - 1] == "@")
            {
                RestoCadena = "";
            }
        }

        private void ProcesarCadena(string strCadena)
        {
            if (strCadena.StartsWith("@"))
            {
                strCadena = strCadena.Remove(0, 1);
            }
            if (strCadena.Length < 3)
            {
                return;
            }
            switch (strCadena.Substring(0, 3))
            {
                case "RUH":
                    if (strCadena.Length < 30)
                    {
                        break;
                    }
                    string strUsuario = strCadena.Substring(3, 10).Trim();
                    string strPassword = strCadena.Substring(13, 10).Trim();
                    if (strUsuario == Usuario.UserID && strPassword == Usuario.Password)
                    {
                        break;
                    }
                    for (int i = 0; i <= dgGridViewUsuarios.RowCount - 1; i++)
                    {
                        if (dgGridViewUsuarios["UserID", i].Value.ToString() == strUsuario && dgGridViewUsuarios["Password", i].Value.ToString() == strPassword)
                        {
                            return;
                        }
                    }
                    dgGridViewUsuarios.Rows.Add();
                    dgGridViewUsuarios["UserID", dgGridViewUsuarios.RowCount - 1].Value = strUsuario;
                    dgGridViewUsuarios["Password", dgGridViewUsuarios.RowCount - 1].Value = strPassword;
                    dgGridViewUsuarios["TipoUsuario", dgGridViewUsuarios.RowCount - 1].Value = strCadena.Substring(23, 7).Trim();
                    if (strCadena.Length > 30)
                    {
                        dgGridViewUsuarios["FechaExpiracion", dgGridViewUsuarios.RowCount - 1].Value = strCadena.Substring(30, Math.Min(10, strCadena.Length - 30)).Trim();
                    }
                    else
                    {
                        dgGridViewUsuarios["FechaExpiracion", dgGridViewUsuarios.RowCount - 1].Value = "01/01/1900";
                    }
                    dgGridViewUsuarios.Sort(dgGridViewUsuarios.Columns["UserID"], ListSortDirection.Ascending);
                    break;
                case "RUG":
                    // A user of the group asked for; the selected user's own groups are marked.
                    if (VentanaAsignarUnidades != null && GruposPorConsultar.Count > 0
                        && strCadena.Substring(3, 10).Trim() == VentanaAsignarUnidades.lblUsuario.Text
                        && strCadena.Substring(13, 10).Trim() == VentanaAsignarUnidades.lblPassword.Text)
                    {
                        for (int i = 0; i <= VentanaAsignarUnidades.dgGridViewGrupos.RowCount - 1; i++)
                        {
                            if (VentanaAsignarUnidades.dgGridViewGrupos["Grupo", i].Value.ToString() == GruposPorConsultar.Peek())
                            {
                                VentanaAsignarUnidades.dgGridViewGrupos["Seleccionado", i].Value = true;
                                VentanaAsignarUnidades.dgGridViewGrupos["EstatusGrupo", i].Value = "Asignada";
                            }
                        }
                        VentanaAsignarUnidades.SeleccionarUnidadesGrupos();
                    }
                    break;
                case "FWD":
                    // A group nobody has.
                    if (strCadena.Contains("FWDUsers Not Found"))
                    {
                        break;
                    }
                    AgregarEvento(strCadena.Substring(3));
                    break;
                // Acknowledgements of the commands sent below; the progress is shown already.
                case "RGC":
                case "RGD":
                case "RUC":
                case "RUD":
                case "UZB":
                case "GAR":
                    break;
                default:
                    AgregarEvento(strCadena);
                    break;
            }
        }

        private void cmdAsignarUnidades_Click(object sender, EventArgs e)
        {
            if (dgGridViewUsuarios.SelectedRows.Count == 0)
            {
                return;
            }
            int fila = dgGridViewUsuarios.SelectedRows[0].Index;

            GlobalClass.ArrayGlobal1 = null;
            GlobalClass.ArrayGlobal2 = null;
            VentanaAsignarUnidades = new frmAsignarUnidadesUsuarios();
            VentanaAsignarUnidades.lblUsuario.Text = dgGridViewUsuarios["UserID", fila].Value.ToString();
            VentanaAsignarUnidades.lblPassword.Text = dgGridViewUsuarios["Password", fila].Value.ToString();
            VentanaAsignarUnidades.lblTipoUsuario.Text = dgGridViewUsuarios["TipoUsuario", fila].Value.ToString();
            VentanaAsignarUnidades.lblFechaExpiracion.Text = dgGridViewUsuarios["FechaExpiracion", fila].Value.ToString();
            // The user list carries only the expiry date; the time is the start of that day.
            VentanaAsignarUnidades.lblHoraExpiracion.Text = "00:00:00";
            for (int i = 0; i <= dgGridViewUnidades.RowCount - 1; i++)
            {
                VentanaAsignarUnidades.dgGridViewUnidades.Rows.Add();
                int j = VentanaAsignarUnidades.dgGridViewUnidades.RowCount - 1;
                VentanaAsignarUnidades.dgGridViewUnidades["Asignado", j].Value = false;
                VentanaAsignarUnidades.dgGridViewUnidades["UnitID", j].Value = dgGridViewUnidades["UnitID", i].Value.ToString();
                VentanaAsignarUnidades.dgGridViewUnidades["NoEconomico", j].Value = dgGridViewUnidades["NoEconomico", i].Value.ToString();
                VentanaAsignarUnidades.dgGridViewUnidades["ZonaBase", j].Value = dgGridViewUnidades["ZonaBase", i].Value.ToString();
                VentanaAsignarUnidades.dgGridViewUnidades["Estatus", j].Value = "";
            }
            foreach (Grupo objGrupo in GlobalClass.Grupos)
            {
                VentanaAsignarUnidades.dgGridViewGrupos.Rows.Add();
                int j = VentanaAsignarUnidades.dgGridViewGrupos.RowCount - 1;
                VentanaAsignarUnidades.dgGridViewGrupos["Seleccionado", j].Value = false;
                VentanaAsignarUnidades.dgGridViewGrupos["Grupo", j].Value = objGrupo.Nombre;
                VentanaAsignarUnidades.dgGridViewGrupos["Tipo", j].Value = "";
                VentanaAsignarUnidades.dgGridViewGrupos["EstatusGrupo", j].Value = "";
            }
            GruposPorConsultar = new Queue<string>();
            foreach (Grupo objGrupo in GlobalClass.Grupos)
            {
                GruposPorConsultar.Enqueue(objGrupo.Nombre);
            }
            ConsultarSiguienteGrupo();
            VentanaAsignarUnidades.ShowDialog();
            GruposPorConsultar.Clear();
            VentanaAsignarUnidades = null;

            // The dialog leaves both arrays null when it is cancelled.
            if (GlobalClass.ArrayGlobal1 != null)
            {
                Deshabilitar();
                MyThread = new Thread(AsignarUnidades);
                MyThread.Start();
            }
        }

        /// <summary>
        /// Asks for the users of the first group still to be asked for: RUG + group(50).
        /// </summary>
        private void ConsultarSiguienteGrupo()
        {
            if (GruposPorConsultar.Count == 0)
            {
                return;
            }
            strComando = "RUG" + GruposPorConsultar.Peek().PadLeft(50, ' ');
            if (objWinsock.CtlState == 7)
            {
                objWinsock.SendData(strComando);
            }
        }

        private void AsignarUnidades()
        {
            int total = GlobalClass.ArrayGlobal1.Length + GlobalClass.ArrayGlobal2.Length;
            string[] comandos = new string[total];
            GlobalClass.ArrayGlobal1.CopyTo(comandos, 0);
            GlobalClass.ArrayGlobal2.CopyTo(comandos, GlobalClass.ArrayGlobal1.Length);
            for (int i = 0; i <= comandos.Length - 1; i++)
            {
                strComando = comandos[i];
                if (objWinsock.CtlState == 7)
                {
                    objWinsock.SendData(strComando);
                }
                lblMensajeEspera.Text = TextosApp.Get("ADMINISTRARGRUPOS_PLEASE_WAIT_2") + " " + (i * 100 / total).ToString() + "%";
                Thread.Sleep(3700);
            }
            dgGridViewUsuarios.Rows.Clear();
            SolicitarUsuarios();
            Thread.Sleep(3700);
            AgregarEvento(TextosApp.Get("ADMINISTRARUSUARIOS_UNITS_ASSIGNED"));
            Habilitar();
        }

        private void Deshabilitar()
        {
            panelMensajeEspera.Visible = true;
            panelMensajeEspera.BringToFront();
            cmdAsignarUnidades.Enabled = false;
        }

        private void Habilitar()
        {
            panelMensajeEspera.Visible = false;
            cmdAsignarUnidades.Enabled = true;
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            if (MyThread != null && MyThread.IsAlive)
            {
                MyThread.Abort();
            }
            Close();
        }
    }
}
