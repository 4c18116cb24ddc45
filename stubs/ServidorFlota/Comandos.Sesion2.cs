/*
 * Stand-in of the fleet server (a server that commands GPS devices), for running and testing the
 * client on this machine: the session commands of the main window's settings and exit.
 *   CUP + UserID(10) + Password(10) + NewPassword(10)                    change the user's password
 *       (frmCambiarPassword); answered with an FWD text, which the event viewer shows.
 *   UPO + UserID(10) + Password(10) + NewPassword(10) + "xyz"(10) + the client's command password
 *       change the password of the remote commands (frmCambiarPasswordComandosRemotos); an FWD text.
 *   ELS|user|password|version|user type|PC|                              the user leaves (cmdExit_Click);
 *       no answer: the client closes its connection as soon as the command is sent.
 * Fields are right-aligned as the client pads them; a wrong user or password gets the closing
 * text (ServidorTcp.Expulsion).
 */
using System.Collections.Generic;

namespace ServidorFlota
{
    public partial class DatosFlota
    {
        public List<PasswordComandos> PasswordsComandos { get; set; } = new List<PasswordComandos>();
    }

    /// <summary>
    /// The password a user gives to send remote commands.
    /// </summary>
    public class PasswordComandos
    {
        public string UserID { get; set; }
        public string Password { get; set; }
    }

    public partial class ServidorTcp
    {
        [Comando("CUP", 33)]
        private string CambiarPassword(Sesion sesion, string comando)
        {
            UsuarioFlota usuario = Credenciales(comando, 3);
            if (usuario == null) return Expulsar();
            usuario.Password = Campo(comando, 23, 10);
            datos.Guardar();
            return Lote("FWDPassword changed for user " + usuario.UserID);
        }

        [Comando("UPO")]
        private string CambiarPasswordComandos(Sesion sesion, string comando)
        {
            UsuarioFlota usuario = Credenciales(comando, 3);
            if (usuario == null) return Expulsar();
            datos.PasswordsComandos.RemoveAll(p => p.UserID == usuario.UserID);
            datos.PasswordsComandos.Add(new PasswordComandos { UserID = usuario.UserID, Password = Campo(comando, 23, 10) });
            datos.Guardar();
            return Lote("FWDRemote command password changed for user " + usuario.UserID);
        }

        [Comando("ELS|")]
        private string Salir(Sesion sesion, string comando)
        {
            return null;
        }
    }
}
