/*
 * Stand-in of the fleet server (a server that commands GPS devices), for running and testing the
 * client on this machine: session commands.
 * VUS (validate user) is what the login window (frmLogin) sends through ClienteSocket, a one-shot
 * connection that reads one reply of up to 256 bytes:
 *   request  "VUS" + UserID(10) + Password(10)                        (fields right-aligned)
 *   accepted "VUS" + UserID(10) + Password(10) + TipoUsuario(7) + FechaExpiracion(10)
 *                  + DBUtilizada(5) + scs(15) + NombreAplicacion(50) + RutaLogo   then "$@"
 *   refused  a closing text (ServidorTcp.Expulsion) then "$@".
 * The accepted record begins like the RUH user record (FrmAdministrarGrupos.cs) and goes on with
 * what the client keeps of the session (Usuario, GlobalClass.DBUtilizada).
 * RUH lists the requesting user and the users it created, one RUH record each.
 */
using System.Linq;

namespace ServidorFlota
{
    public partial class ServidorTcp
    {
        [Comando("VUS", 23)]
        private string ValidarUsuario(Sesion sesion, string comando)
        {
            UsuarioFlota usuario = Credenciales(comando, 3);
            if (usuario == null) return Expulsar();
            return Lote("VUS" + Fijo(usuario.UserID, 10) + Fijo(usuario.Password, 10) + Fijo(usuario.TipoUsuario, 7)
                + Fijo(usuario.FechaExpiracion, 10) + Fijo(usuario.DB, 5) + Fijo(usuario.Scs, 15)
                + Fijo(usuario.NombreAplicacion, 50) + (usuario.RutaLogo ?? ""));
        }

        /// <summary>
        /// "RUH" + UserID(10) + Password(10) + TipoUsuario(7) + FechaExpiracion(10) per user.
        /// </summary>
        [Comando("RUH", 23)]
        private string UsuariosJerarquia(Sesion sesion, string comando)
        {
            UsuarioFlota usuario = Credenciales(comando, 3);
            if (usuario == null) return Expulsar();
            return Lote(datos.Usuarios
                .Where(u => u == usuario || u.Padre == usuario.UserID)
                .Select(RegistroUsuario));
        }

        private static string RegistroUsuario(UsuarioFlota u)
        {
            return "RUH" + Fijo(u.UserID, 10) + Fijo(u.Password, 10) + Fijo(u.TipoUsuario, 7) + Fijo(u.FechaExpiracion, 10);
        }
    }
}
