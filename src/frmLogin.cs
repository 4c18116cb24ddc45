/*
 * Login dialog, shown by ValidateUser (frmMainMenu.Sesion.cs) before the session starts. It offers the
 * servers and ports that settings.json lists (Clases/ArchivoConfiguracion, which migrates the
 * older settings.cfg) and asks the chosen server to validate the user over a one-shot connection
 * (Clases/ClienteSocket): "VUS" + user(10) + password(10), right-aligned like the other
 * fixed-width commands. The server answers the user's record, "VUS" + user(10) + password(10) +
 * user type(7) + expiry date(10) + database(5) + scs(15) + application name(50) + logo URL, or
 * the text it sends a user it does not know. On success it fills GlobalClass (LoginSuccess,
 * IPServidor, PuertoTCP, RutaReportes, DBUtilizada) and Usuario from that record and closes; a
 * wrong user or password is refused and said so, and the dialog stays open.
 * ValidateUser's address table only knows the fleet's own servers; for any other server the
 * service addresses keep their GlobalClass defaults. The "servidorWeb" value of settings.json
 * (host:port) points those defaults at the web server of the servers listed there.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using SyraRen.NET.Clases;
using SyraRen.NET.Recursos;

namespace SyraRen.NET
{
    public partial class frmLogin : Form
    {
        private ArchivoConfiguracion configuracion;

        public frmLogin()
        {
            InitializeComponent();
        }

        private void frmLogin_Load(object sender, EventArgs e)
        {
            Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));
            Text = TextosApp.Get("LOGIN_TITLE");
            lblServidor.Text = TextosApp.Get("LOGIN_SERVER");
            lblPuerto.Text = TextosApp.Get("LOGIN_PORT");
            lblUsuario.Text = TextosApp.Get("LOGIN_USER");
            lblPassword.Text = TextosApp.Get("LOGIN_PASSWORD");
            cmdAceptar.Text = TextosApp.Get("LOGIN_OK");
            cmdCancelar.Text = TextosApp.Get("LOGIN_CANCEL");

            GlobalClass.LoginSuccess = false;
            configuracion = ArchivoConfiguracion.Cargar();
            // Unused server slots hold "0" and unused ports 0.
            foreach (ServidorConfiguracion servidor in configuracion.Servidores)
            {
                if (servidor.IP != "0" && servidor.IP != "" && !comServidor.Items.Contains(servidor.IP))
                {
                    comServidor.Items.Add(servidor.IP);
                }
            }
            foreach (int puerto in configuracion.Puertos)
            {
                if (puerto != 0)
                {
                    comPuerto.Items.Add(puerto.ToString());
                }
            }
            if (comServidor.Items.Count > 0) comServidor.SelectedIndex = 0;
            if (comPuerto.Items.Count > 0) comPuerto.SelectedIndex = 0;

            string servidorWeb = (string)JObject.Parse(File.ReadAllText(ArchivoConfiguracion.RutaJson))["servidorWeb"];
            if (!string.IsNullOrEmpty(servidorWeb))
            {
                GlobalClass.MT_API_URL = CambiarServidor(GlobalClass.MT_API_URL, servidorWeb);
                GlobalClass.MT_Dashboard_URL = CambiarServidor(GlobalClass.MT_Dashboard_URL, servidorWeb);
                GlobalClass.GOOGLE_MAPS_URL = CambiarServidor(GlobalClass.GOOGLE_MAPS_URL, servidorWeb);
                GlobalClass.GOOGLE_MAPS_STREET_VIEW_URL = CambiarServidor(GlobalClass.GOOGLE_MAPS_STREET_VIEW_URL, servidorWeb);
                GlobalClass.RutaFotosHTTP = CambiarServidor(GlobalClass.RutaFotosHTTP, servidorWeb);
                GlobalClass.RutaChoferesHTTP = CambiarServidor(GlobalClass.RutaChoferesHTTP, servidorWeb);
                GlobalClass.Ayuda_URL = CambiarServidor(GlobalClass.Ayuda_URL, servidorWeb);
                // The ticket pages add their own port to this address.
                GlobalClass.Tickets_URL = "http://" + servidorWeb.Split(':')[0];
                Geocoding.Servidor = servidorWeb;
            }
        }

        /// <summary>
        /// The same address on another host and port: ("http://a.example:5400/api/v1/",
        /// "127.0.0.1:5400") gives "http://127.0.0.1:5400/api/v1/".
        /// </summary>
        private static string CambiarServidor(string url, string servidorWeb)
        {
            return "http://" + servidorWeb + new Uri(url).PathAndQuery;
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            lblMensaje.Text = "";
            string usuario = txtUsuario.Text.Trim();
            string password = txtPassword.Text.Trim();
            string respuesta = new ClienteSocket().EnviarComando(comServidor.Text, int.Parse(comPuerto.Text),
                "VUS" + usuario.PadLeft(10, ' ') + password.PadLeft(10, ' '));

            // ClienteSocket answers "SocketException: " (or "ArgumentNullException: ") when it
            // could not reach the server.
            if (respuesta.EndsWith("Exception: "))
            {
                lblMensaje.Text = TextosApp.Format("LOGIN_CANNOT_CONNECT", comServidor.Text + "/" + comPuerto.Text);
                return;
            }
            string registro = respuesta.TrimStart('@').Split('$')[0];
            if (!registro.StartsWith("VUS") || registro.Length < 110
                || registro.Substring(3, 10).Trim() != usuario || registro.Substring(13, 10).Trim() != password)
            {
                lblMensaje.Text = TextosApp.Get("LOGIN_WRONG_USER_OR_PASSWORD");
                txtPassword.Text = "";
                txtPassword.Focus();
                return;
            }

            GlobalClass.IPServidor = comServidor.Text;
            GlobalClass.PuertoTCP = comPuerto.Text;
            GlobalClass.RutaReportes = configuracion.Servidores.First(s => s.IP == comServidor.Text).Reportes;
            GlobalClass.DBUtilizada = int.Parse(registro.Substring(40, 5).Trim());
            Usuario.UserID = usuario;
            Usuario.Password = password;
            Usuario.PasswordEncriptado = Function.EncryptV1(password);
            Usuario.TipoUsuario = registro.Substring(23, 7).Trim();
            Usuario.scs = registro.Substring(45, 15).Trim();
            Usuario.NombreAplicacion = registro.Substring(60, 50).Trim();
            Usuario.RutaLogo = registro.Substring(110);
            GlobalClass.LoginSuccess = true;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
