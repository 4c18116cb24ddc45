/*
 * Keeps session settings in static fields shared across the program. Only NombreAplicacion and
 * RutaLogo start with a value; the other strings start null and SonidoAlarmas starts false.
 */
namespace SyraRen.NET
{
  class Usuario
  {
    public static string UserID;
    public static string Password;
    public static string PasswordEncriptado;
    public static string NombreAplicacion = "MasterTrack GPS";
    public static string TipoUsuario;
    public static string UsuarioPadre;
    public static string PasswordPadre;
    public static string RutaLogo = "http://www.fleet-vendor.example/images/logo.png";
    public static string scs;
    public static bool SonidoAlarmas;
  }
}
