/*
 * Runs the session side of the main window: a modal login, then per-server settings, then the TCP
 * connection. After a successful login it copies the user into labels and picks map, photo, API,
 * dashboard and ticket addresses into GlobalClass by comparing the server string. It then opens
 * the socket. It also starts two parallel history geocoding downloads and switches the history
 * window between a detailed, playable grid and a grouped grid. When that window closes, it saves
 * its settings, aborts the download threads and puts the main form back into live monitoring. The
 * two thread fields are the state shared between starting the downloads and closing the history
 * window.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using System.Net.Http;
using Newtonsoft.Json;

namespace SyraRen.NET
{
    public partial class frmMainMenu : Form
    {
        /// <summary>
        /// Holds the second history download thread apart from MyThread so the history window's
        /// closing handler can reach it, check IsAlive and abort it. It stays null until the load
        /// button is first clicked, and the closing handler checks for that null before touching
        /// it.
        /// </summary>
        private Thread MyThreadHistorial2;

        /// <summary>
        /// Shows the login dialog and, on success, fills the per-server fields of GlobalClass
        /// before connecting. On failure it only writes a disconnected status. Every URL and photo
        /// path is assigned before the socket connect at the end, so those values are already in
        /// place when the connection is opened.
        /// </summary>
        private void ValidateUser()
        {
            // ShowDialog is modal and blocks until the login window closes, so
            // GlobalClass.LoginSuccess is read only after the user has finished with it.
            frmLogin VentanaLogin = new frmLogin();
            VentanaLogin.ShowDialog();
            if (GlobalClass.LoginSuccess)
            {
                lblUserID.Text = Usuario.UserID;
                lblTipoUsuario.Text = Usuario.TipoUsuario;
                // NombreServidor is derived from the address once here and reused further down for
                // the server label and for ServidorEncriptado.
                GlobalClass.NombreServidor = Function.GetServerIdentifier(GlobalClass.IPServidor);

                // The blocks below are independent if statements, not an else-if chain, so every
                // block whose condition holds runs, and a later match overwrites what an earlier
                // one set. A server that matches no block leaves every field with whatever value
                // GlobalClass already held. This first block assigns only LocationIQ_Key and
                // touches none of the URLs.
                if (GlobalClass.IPServidor == "203.0.113.1")
                {
                    GlobalClass.LocationIQ_Key = "YOUR_LOCATIONIQ_KEY"; 
                }

                // This block and the next two also set the two map page URLs, which later blocks
                // never assign. They do not set RutaChoferesFTP or RutaChoferesHTTP, so for these
                // servers the driver photo paths keep their earlier values.
                if (GlobalClass.IPServidor == "203.0.113.2")
                {
                    GlobalClass.GOOGLE_MAPS_URL = "http://203.0.113.2:5400/mtdesktop/google-maps-v3.htm";
                    GlobalClass.GOOGLE_MAPS_STREET_VIEW_URL = "http://203.0.113.2:5400/mtdesktop/google-maps-street-view-v3.htm";
                    // The FTP path places the current value of GlobalClass.UsuarioFTP before the
                    // "@" as the URL user part. The string is built once here, so changing
                    // UsuarioFTP afterwards does not update this path.
                    GlobalClass.RutaFotosFTP = "ftp://" + GlobalClass.UsuarioFTP + "@media-files.example/media/vehicles/010/";
                    GlobalClass.RutaFotosHTTP = "http://media-files.example:5400/media/vehicles/010/";
                    GlobalClass.MT_API_URL = "http://203.0.113.2:5400/api/v1/";
                    GlobalClass.MT_Dashboard_URL = "http://203.0.113.2:5400/";
                    GlobalClass.Tickets_URL = "http://203.0.113.2";
                }

                if (GlobalClass.IPServidor == "203.0.113.3")
                {
                    GlobalClass.GOOGLE_MAPS_URL = "http://203.0.113.3:5400/mtdesktop/google-maps-v3.htm";
                    GlobalClass.GOOGLE_MAPS_STREET_VIEW_URL = "http://203.0.113.3:5400/mtdesktop/google-maps-street-view-v3.htm";
                    GlobalClass.RutaFotosFTP = "ftp://" + GlobalClass.UsuarioFTP + "@media-files.example/media/vehicles/018/";
                    GlobalClass.RutaFotosHTTP = "http://media-files.example:5400/media/vehicles/018/";
                    GlobalClass.MT_API_URL = "http://203.0.113.3:5400/api/v1/";
                    GlobalClass.MT_Dashboard_URL = "http://203.0.113.3:5400/";
                    GlobalClass.Tickets_URL = "http://203.0.113.3"; 
                }

                if (GlobalClass.IPServidor == "203.0.113.4")
                {
                    GlobalClass.GOOGLE_MAPS_URL = "http://203.0.113.4:5400/mtdesktop/google-maps-v3.htm";
                    GlobalClass.GOOGLE_MAPS_STREET_VIEW_URL = "http://203.0.113.4:5400/mtdesktop/google-maps-street-view-v3.htm";
                    GlobalClass.RutaFotosFTP = "ftp://" + GlobalClass.UsuarioFTP + "@media-files.example/media/vehicles/008/";
                    GlobalClass.RutaFotosHTTP = "http://media-files.example:5400/media/vehicles/008/";
                    GlobalClass.MT_API_URL = "http://203.0.113.4:5400/api/v1/";
                    GlobalClass.MT_Dashboard_URL = "http://203.0.113.4:5400/";
                    GlobalClass.Tickets_URL = "http://203.0.113.4";
                }

                // From here on, most blocks set both the driver and vehicle photo paths as FTP and
                // HTTP pairs on one photo site. The pair for a given server shares the same
                // numbered folder suffix, and the API, dashboard and ticket URLs follow the server
                // string.
                if (GlobalClass.IPServidor == "203.0.113.5")
                {
                    GlobalClass.RutaChoferesFTP = "ftp://" + GlobalClass.UsuarioFTP + "@www.vendor-site.example/FotosChoferes002/";
                    GlobalClass.RutaChoferesHTTP = "http://www.vendor-site.example/FotosChoferes002/";
                    GlobalClass.RutaFotosFTP = "ftp://" + GlobalClass.UsuarioFTP + "@www.vendor-site.example/Fotos002/";
                    GlobalClass.RutaFotosHTTP = "http://www.vendor-site.example/Fotos002/";
                    GlobalClass.MT_API_URL = "http://203.0.113.5:5400/api/v1/";
                    GlobalClass.MT_Dashboard_URL = "http://203.0.113.5:5400/";
                    GlobalClass.Tickets_URL = "http://203.0.113.5";
                }

                // Same folders as the block above, but the URLs are built on this block's own
                // address, so two servers can share photo storage while talking to different APIs.
                if (GlobalClass.IPServidor == "172.21.1.226")
                {
                    GlobalClass.RutaChoferesFTP = "ftp://" + GlobalClass.UsuarioFTP + "@www.vendor-site.example/FotosChoferes002/";
                    GlobalClass.RutaChoferesHTTP = "http://www.vendor-site.example/FotosChoferes002/";
                    GlobalClass.RutaFotosFTP = "ftp://" + GlobalClass.UsuarioFTP + "@www.vendor-site.example/Fotos002/";
                    GlobalClass.RutaFotosHTTP = "http://www.vendor-site.example/Fotos002/";
                    GlobalClass.MT_API_URL = "http://172.21.1.226:5400/api/v1/";
                    GlobalClass.MT_Dashboard_URL = "http://172.21.1.226:5400/";
                    GlobalClass.Tickets_URL = "http://172.21.1.226";
                }

                // Lower-casing makes this suffix test and the inner one case-insensitive. Any
                // server string containing the suffix enters this block, whatever else matched
                // before it.
                if (GlobalClass.IPServidor.ToLower().Contains("dyndns.org"))
                {
                    // The inner test only picks the photo storage: one host name keeps the
                    // numbered shared-site folders, and every other host under the suffix uses the
                    // unnumbered drivers and vehicles folders.
                    if (GlobalClass.IPServidor.ToLower().Contains("transit-client.example"))
                    {
                        GlobalClass.RutaChoferesFTP = "ftp://" + GlobalClass.UsuarioFTP + "@www.vendor-site.example/FotosChoferes002/";
                        GlobalClass.RutaChoferesHTTP = "http://www.vendor-site.example/FotosChoferes002/";
                        GlobalClass.RutaFotosFTP = "ftp://" + GlobalClass.UsuarioFTP + "@www.vendor-site.example/Fotos002/";
                        GlobalClass.RutaFotosHTTP = "http://www.vendor-site.example/Fotos002/";
                    }
                    else
                    {
                        GlobalClass.RutaChoferesFTP = "ftp://" + GlobalClass.UsuarioFTP + "@media-files.example/media/drivers/";
                        GlobalClass.RutaChoferesHTTP = "http://media-files.example:5400/media/drivers/";
                        GlobalClass.RutaFotosFTP = "ftp://" + GlobalClass.UsuarioFTP + "@media-files.example/media/vehicles/"; 
                        GlobalClass.RutaFotosHTTP = "http://media-files.example:5400/media/vehicles/"; 
                    }

                    // This is an exact, case-sensitive comparison, unlike the Contains checks
                    // around it. On a match only MT_API_URL is set, so MT_Dashboard_URL and
                    // Tickets_URL keep whatever value they had before this method ran.
                    if (GlobalClass.IPServidor == "gps17.vendor-host.example")
                    {
                        GlobalClass.MT_API_URL = "http://gps17.vendor-host.example:5400/api/v1/";
                    }
                    else
                    {
                        // For every other host under the suffix, the URLs are built from the
                        // server string itself: port 5400 and the api/v1 path are appended for the
                        // API, port 5400 alone for the dashboard, and the bare host for tickets.
                        GlobalClass.MT_API_URL = "http://" + GlobalClass.IPServidor + ":5400/api/v1/";
                        GlobalClass.MT_Dashboard_URL = "http://" + GlobalClass.IPServidor + ":5400/";
                        GlobalClass.Tickets_URL = "http://" + GlobalClass.IPServidor;
                    }
                }

                if (GlobalClass.IPServidor == "203.0.113.6")
                {
                    GlobalClass.RutaChoferesFTP = "ftp://" + GlobalClass.UsuarioFTP + "@www.vendor-site.example/FotosChoferes009/";
                    GlobalClass.RutaChoferesHTTP = "http://www.vendor-site.example/FotosChoferes009/";
                    GlobalClass.RutaFotosFTP = "ftp://" + GlobalClass.UsuarioFTP + "@www.vendor-site.example/Fotos009/";
                    GlobalClass.RutaFotosHTTP = "http://www.vendor-site.example/Fotos009/";
                    GlobalClass.MT_API_URL = "http://203.0.113.6:5400/api/v1/";
                    GlobalClass.MT_Dashboard_URL = "http://203.0.113.6:5400/";
                    GlobalClass.Tickets_URL = "http://203.0.113.6";
                }

                if (GlobalClass.IPServidor == "203.0.113.7")
                {
                    GlobalClass.RutaChoferesFTP = "ftp://" + GlobalClass.UsuarioFTP + "@www.vendor-site.example/FotosChoferes010/";
                    GlobalClass.RutaChoferesHTTP = "http://www.vendor-site.example/FotosChoferes010/";
                    GlobalClass.RutaFotosFTP = "ftp://" + GlobalClass.UsuarioFTP + "@www.vendor-site.example/Fotos010/";
                    GlobalClass.RutaFotosHTTP = "http://www.vendor-site.example/Fotos010/";
                    GlobalClass.MT_API_URL = "http://203.0.113.7:5400/api/v1/";
                    GlobalClass.MT_Dashboard_URL = "http://203.0.113.7:5400/";
                    GlobalClass.Tickets_URL = "http://203.0.113.7";
                }

                if (GlobalClass.IPServidor == "203.0.113.8")
                {
                    GlobalClass.RutaChoferesFTP = "ftp://" + GlobalClass.UsuarioFTP + "@www.vendor-site.example/FotosChoferes006/";
                    GlobalClass.RutaChoferesHTTP = "http://www.vendor-site.example/FotosChoferes006/";
                    GlobalClass.RutaFotosFTP = "ftp://" + GlobalClass.UsuarioFTP + "@www.vendor-site.example/Fotos006/";
                    GlobalClass.RutaFotosHTTP = "http://www.vendor-site.example/Fotos006/";
                    // The API, dashboard and ticket URLs here use a different address from the one
                    // matched in the condition, so this server's photos stay on the shared site
                    // while its calls go elsewhere.
                    GlobalClass.MT_API_URL = "http://203.0.113.9:5400/api/v1/";
                    GlobalClass.MT_Dashboard_URL = "http://203.0.113.9:5400/";
                    GlobalClass.Tickets_URL = "http://203.0.113.9";
                }

                // The condition is also true on a machine whose NombrePC equals the listed name,
                // whatever server was chosen. On that machine this block overrides any earlier
                // block, though later blocks can still override it. API and dashboard use a host
                // name while tickets use a numeric address.
                if (GlobalClass.IPServidor == "mastertrack-app" || GlobalClass.IPServidor == "10.1.1.22" || GlobalClass.NombrePC == "CTX-APP41")
                {
                    GlobalClass.RutaChoferesFTP = "ftp://" + GlobalClass.UsuarioFTP + "@www.vendor-site.example/FotosChoferes006/";
                    GlobalClass.RutaChoferesHTTP = "http://www.vendor-site.example/FotosChoferes006/";
                    GlobalClass.RutaFotosFTP = "ftp://" + GlobalClass.UsuarioFTP + "@www.vendor-site.example/Fotos006/";
                    GlobalClass.RutaFotosHTTP = "http://www.vendor-site.example/Fotos006/";
                    GlobalClass.MT_API_URL = "http://mastertrack-rep:5400/api/v1/";
                    GlobalClass.MT_Dashboard_URL = "http://mastertrack-rep:5400/";
                    GlobalClass.Tickets_URL = "http://203.0.113.9";
                }

                // Photo folder suffix 011 is shared by this block and the next three, which differ
                // only in the API, dashboard and ticket targets.
                if (GlobalClass.IPServidor == "203.0.113.10")
                {
                    GlobalClass.RutaChoferesFTP = "ftp://" + GlobalClass.UsuarioFTP + "@www.vendor-site.example/FotosChoferes011/";
                    GlobalClass.RutaChoferesHTTP = "http://www.vendor-site.example/FotosChoferes011/";
                    GlobalClass.RutaFotosFTP = "ftp://" + GlobalClass.UsuarioFTP + "@www.vendor-site.example/Fotos011/";
                    GlobalClass.RutaFotosHTTP = "http://www.vendor-site.example/Fotos011/";
                    GlobalClass.MT_API_URL = "http://203.0.113.10:5400/api/v1/";
                    GlobalClass.MT_Dashboard_URL = "http://203.0.113.10:5400/";
                    GlobalClass.Tickets_URL = "http://203.0.113.10";
                }

                // Either the host name or the numeric address selects this block. The API and
                // dashboard are reached by host name, while tickets go to the address of the block
                // above.
                if (GlobalClass.IPServidor == "GPSSERVER" || GlobalClass.IPServidor == "192.168.4.120")
                {
                    GlobalClass.RutaChoferesFTP = "ftp://" + GlobalClass.UsuarioFTP + "@www.vendor-site.example/FotosChoferes011/";
                    GlobalClass.RutaChoferesHTTP = "http://www.vendor-site.example/FotosChoferes011/";
                    GlobalClass.RutaFotosFTP = "ftp://" + GlobalClass.UsuarioFTP + "@www.vendor-site.example/Fotos011/";
                    GlobalClass.RutaFotosHTTP = "http://www.vendor-site.example/Fotos011/";
                    GlobalClass.MT_API_URL = "http://GPSSERVER:5400/api/v1/";
                    GlobalClass.MT_Dashboard_URL = "http://GPSSERVER:5400/";
                    GlobalClass.Tickets_URL = "http://203.0.113.10";
                }

                // Matched by exact host name. The name is compared as typed, so a differently
                // cased entry falls through every block here.
                if (GlobalClass.IPServidor == "client-b.example")
                {
                    GlobalClass.RutaChoferesFTP = "ftp://" + GlobalClass.UsuarioFTP + "@www.vendor-site.example/FotosChoferes011/";
                    GlobalClass.RutaChoferesHTTP = "http://www.vendor-site.example/FotosChoferes011/";
                    GlobalClass.RutaFotosFTP = "ftp://" + GlobalClass.UsuarioFTP + "@www.vendor-site.example/Fotos011/";
                    GlobalClass.RutaFotosHTTP = "http://www.vendor-site.example/Fotos011/";
                    GlobalClass.MT_API_URL = "http://client-b.example:5400/api/v1/";
                    GlobalClass.MT_Dashboard_URL = "http://client-b.example:5400/";
                    GlobalClass.Tickets_URL = "http://client-b.example";
                }

                if (GlobalClass.IPServidor == "203.0.113.11")
                {
                    GlobalClass.RutaChoferesFTP = "ftp://" + GlobalClass.UsuarioFTP + "@www.vendor-site.example/FotosChoferes011/";
                    GlobalClass.RutaChoferesHTTP = "http://www.vendor-site.example/FotosChoferes011/";
                    GlobalClass.RutaFotosFTP = "ftp://" + GlobalClass.UsuarioFTP + "@www.vendor-site.example/Fotos011/";
                    GlobalClass.RutaFotosHTTP = "http://www.vendor-site.example/Fotos011/";
                    GlobalClass.MT_API_URL = "http://203.0.113.11:5400/api/v1/";
                    GlobalClass.MT_Dashboard_URL = "http://203.0.113.11:5400/";
                    GlobalClass.Tickets_URL = "http://203.0.113.11";
                }


                // This block has the same folder suffix as the earlier 002 blocks but its own API,
                // dashboard and ticket address.
                if (GlobalClass.IPServidor == "203.0.113.12")
                {
                    GlobalClass.RutaChoferesFTP = "ftp://" + GlobalClass.UsuarioFTP + "@www.vendor-site.example/FotosChoferes002/";
                    GlobalClass.RutaChoferesHTTP = "http://www.vendor-site.example/FotosChoferes002/";
                    GlobalClass.RutaFotosFTP = "ftp://" + GlobalClass.UsuarioFTP + "@www.vendor-site.example/Fotos002/";
                    GlobalClass.RutaFotosHTTP = "http://www.vendor-site.example/Fotos002/";
                    GlobalClass.MT_API_URL = "http://203.0.113.12:5400/api/v1/";
                    GlobalClass.MT_Dashboard_URL = "http://203.0.113.12:5400/";
                    GlobalClass.Tickets_URL = "http://203.0.113.12";
                }
                // As with the neighbouring blocks, all seven fields are set, so nothing from an
                // earlier match survives for this server.
                if (GlobalClass.IPServidor == "203.0.113.13")
                {
                    GlobalClass.RutaChoferesFTP = "ftp://" + GlobalClass.UsuarioFTP + "@www.vendor-site.example/FotosChoferes004/";
                    GlobalClass.RutaChoferesHTTP = "http://www.vendor-site.example/FotosChoferes004/";
                    GlobalClass.RutaFotosFTP = "ftp://" + GlobalClass.UsuarioFTP + "@www.vendor-site.example/Fotos004/";
                    GlobalClass.RutaFotosHTTP = "http://www.vendor-site.example/Fotos004/";
                    GlobalClass.MT_API_URL = "http://203.0.113.13:5400/api/v1/";
                    GlobalClass.MT_Dashboard_URL = "http://203.0.113.13:5400/";
                    GlobalClass.Tickets_URL = "http://203.0.113.13";
                }

                if (GlobalClass.IPServidor == "203.0.113.14")
                {
                    GlobalClass.RutaChoferesFTP = "ftp://" + GlobalClass.UsuarioFTP + "@www.vendor-site.example/FotosChoferes013/";
                    GlobalClass.RutaChoferesHTTP = "http://www.vendor-site.example/FotosChoferes013/";
                    GlobalClass.RutaFotosFTP = "ftp://" + GlobalClass.UsuarioFTP + "@www.vendor-site.example/Fotos013/";
                    GlobalClass.RutaFotosHTTP = "http://www.vendor-site.example/Fotos013/";
                    GlobalClass.MT_API_URL = "http://203.0.113.14:5400/api/v1/";
                    GlobalClass.MT_Dashboard_URL = "http://203.0.113.14:5400/";
                    GlobalClass.Tickets_URL = "http://203.0.113.14";
                }

                if (GlobalClass.IPServidor == "203.0.113.15")
                {
                    GlobalClass.RutaChoferesFTP = "ftp://" + GlobalClass.UsuarioFTP + "@www.vendor-site.example/FotosChoferes012/";
                    GlobalClass.RutaChoferesHTTP = "http://www.vendor-site.example/FotosChoferes012/";
                    GlobalClass.RutaFotosFTP = "ftp://" + GlobalClass.UsuarioFTP + "@www.vendor-site.example/Fotos012/";
                    GlobalClass.RutaFotosHTTP = "http://www.vendor-site.example/Fotos012/";
                    GlobalClass.MT_API_URL = "http://203.0.113.15:5400/api/v1/";
                    GlobalClass.MT_Dashboard_URL = "http://203.0.113.15:5400/";
                    GlobalClass.Tickets_URL = "http://203.0.113.15";
                }

                if (GlobalClass.IPServidor == "203.0.113.16")
                {
                    GlobalClass.RutaChoferesFTP = "ftp://" + GlobalClass.UsuarioFTP + "@www.vendor-site.example/FotosChoferes016/";
                    GlobalClass.RutaChoferesHTTP = "http://www.vendor-site.example/FotosChoferes016/";
                    GlobalClass.RutaFotosFTP = "ftp://" + GlobalClass.UsuarioFTP + "@www.vendor-site.example/Fotos016/";
                    GlobalClass.RutaFotosHTTP = "http://www.vendor-site.example/Fotos016/";
                    GlobalClass.MT_API_URL = "http://203.0.113.16:5400/api/v1/";
                    GlobalClass.MT_Dashboard_URL = "http://203.0.113.16:5400/";
                    GlobalClass.Tickets_URL = "http://203.0.113.16";
                }

                if (GlobalClass.IPServidor == "203.0.113.17")
                {
                    GlobalClass.RutaChoferesFTP = "ftp://" + GlobalClass.UsuarioFTP + "@www.vendor-site.example/FotosChoferes015/";
                    GlobalClass.RutaChoferesHTTP = "http://www.vendor-site.example/FotosChoferes015/";
                    GlobalClass.RutaFotosFTP = "ftp://" + GlobalClass.UsuarioFTP + "@www.vendor-site.example/Fotos015/";
                    GlobalClass.RutaFotosHTTP = "http://www.vendor-site.example/Fotos015/";
                    GlobalClass.MT_API_URL = "http://203.0.113.17:5400/api/v1/";
                    GlobalClass.MT_Dashboard_URL = "http://203.0.113.17:5400/";
                    GlobalClass.Tickets_URL = "http://203.0.113.17";
                }

                // Two addresses share this block, and both end up with URLs built on the second
                // address.
                if (GlobalClass.IPServidor == "203.0.113.18" || GlobalClass.IPServidor == "203.0.113.19")
                {
                    GlobalClass.RutaChoferesFTP = "ftp://" + GlobalClass.UsuarioFTP + "@www.vendor-site.example/FotosChoferes017/";
                    GlobalClass.RutaChoferesHTTP = "http://www.vendor-site.example/FotosChoferes017/";
                    GlobalClass.RutaFotosFTP = "ftp://" + GlobalClass.UsuarioFTP + "@www.vendor-site.example/Fotos017/";
                    GlobalClass.RutaFotosHTTP = "http://www.vendor-site.example/Fotos017/";
                    GlobalClass.MT_API_URL = "http://203.0.113.19:5400/api/v1/";
                    GlobalClass.MT_Dashboard_URL = "http://203.0.113.19:5400/";
                    GlobalClass.Tickets_URL = "http://203.0.113.19";
                }

                if (GlobalClass.IPServidor == "203.0.113.20")
                {
                    GlobalClass.RutaChoferesFTP = "ftp://" + GlobalClass.UsuarioFTP + "@www.vendor-site.example/FotosChoferes019/";
                    GlobalClass.RutaChoferesHTTP = "http://www.vendor-site.example/FotosChoferes019/";
                    GlobalClass.RutaFotosFTP = "ftp://" + GlobalClass.UsuarioFTP + "@www.vendor-site.example/Fotos019/";
                    GlobalClass.RutaFotosHTTP = "http://www.vendor-site.example/Fotos019/";
                    GlobalClass.MT_API_URL = "http://203.0.113.20:5400/api/v1/";
                    GlobalClass.MT_Dashboard_URL = "http://203.0.113.20:5400/";
                    GlobalClass.Tickets_URL = "http://203.0.113.20";
                }

                // Matched by exact host name; the URLs reuse that host name rather than an
                // address.
                if (GlobalClass.IPServidor == "client-a.example")
                {
                    GlobalClass.RutaChoferesFTP = "ftp://" + GlobalClass.UsuarioFTP + "@www.vendor-site.example/FotosChoferes007/";
                    GlobalClass.RutaChoferesHTTP = "http://www.vendor-site.example/FotosChoferes007/";
                    GlobalClass.RutaFotosFTP = "ftp://" + GlobalClass.UsuarioFTP + "@www.vendor-site.example/Fotos007/";
                    GlobalClass.RutaFotosHTTP = "http://www.vendor-site.example/Fotos007/";
                    GlobalClass.MT_API_URL = "http://client-a.example:5400/api/v1/";
                    GlobalClass.MT_Dashboard_URL = "http://client-a.example:5400/";
                    GlobalClass.Tickets_URL = "http://client-a.example";
                }

                // This is the last block of the chain. Anything it sets is final, because no later
                // condition can overwrite it before the connection is opened.
                if (GlobalClass.IPServidor == "203.0.113.21")
                {
                    GlobalClass.RutaChoferesFTP = "ftp://" + GlobalClass.UsuarioFTP + "@www.vendor-site.example/FotosChoferes020/";
                    GlobalClass.RutaChoferesHTTP = "http://www.vendor-site.example/FotosChoferes020/";
                    GlobalClass.RutaFotosFTP = "ftp://" + GlobalClass.UsuarioFTP + "@www.vendor-site.example/Fotos020/";
                    GlobalClass.RutaFotosHTTP = "http://www.vendor-site.example/Fotos020/";
                    GlobalClass.MT_API_URL = "http://203.0.113.21:5400/api/v1/";
                    GlobalClass.MT_Dashboard_URL = "http://203.0.113.21:5400/";
                    GlobalClass.Tickets_URL = "http://203.0.113.21";
                }

                // The label shows the resolved server name and the TCP port joined by a slash. For
                // example, a name of SRV and port 7000 display as SRV/7000.
                lblNoServer.Text = GlobalClass.NombreServidor + "/" + GlobalClass.PuertoTCP;
                // The encrypted server name is computed from NombreServidor after it was resolved
                // above and is stored in GlobalClass for use elsewhere. It runs just before the
                // socket connect.
                GlobalClass.ServidorEncriptado = Function.EncryptV1(GlobalClass.NombreServidor);
                //Conectar
                objWinsock.Connect(GlobalClass.IPServidor, GlobalClass.PuertoTCP);
            }
            else
            {
                // Failed or cancelled login: only the exact value "Spanish" gives Spanish text,
                // and any other language setting shows English. No server field, server label or
                // connection is touched on this path.
                if (GlobalClass.Idioma == "Spanish") {
                    lblUserID.Text = "Desconectado...";
                    lblActualActions.Text = "Desconectado...";
                    lblActualActions.ForeColor = Color.Red;
                } else {
                    lblUserID.Text = "Not connected...";
                    lblActualActions.Text = "Not connected...";
                    lblActualActions.ForeColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// Starts the history geocoding downloads on two threads that run at the same time. The
        /// field references let the history window's closing handler abort them.
        /// </summary>
        private void cmdCargarUbicaciones_Click(object sender, EventArgs e)
        {
            // The shared counter is reset before either thread starts, so neither thread can see
            // the count left over from the previous load.
            CantidadHistorialGeocoding = 0;
            // MyThread is reassigned on each click, so only the threads from the most recent click
            // are reachable for the abort on closing.
            MyThread = new Thread(new ThreadStart(DescargarGeoCodingHistorialLocal));
            MyThread.Start();

            // The second thread is kept in its own field, so the abort on closing reaches both
            // threads.
            MyThreadHistorial2 = new Thread(new ThreadStart(DescargarGeoCodingHistorialLocal2));
            MyThreadHistorial2.Start();
        }

        /// <summary>
        /// Toggles the history window between the detailed grid, where playback works, and the
        /// grouped grid, where playback is stopped and disabled. The button's own text is both its
        /// label and the view state.
        /// </summary>
        private void cmdGrupoDetalles_Click(object sender, EventArgs e)
        {
            // Both history layers are cleared before any case is chosen, so the map is wiped even
            // when the button text matches none of the four cases.
            executeScript("deleteAllHistory");
            executeScript("deleteAllHistoryGrupo");

            // The text names the view the button will switch to, and each case replaces it with
            // the opposite label. Two cases hold the English labels and two the Spanish ones. For
            // example, "Agrupar" becomes "Detalles" and brings the grouped grid to the front.
            switch (VentanaDetallesHistorial.cmdGrupoDetalles.Text)
            {
                // Switching to the detailed view shows the detailed grid and its filter, disables
                // the group filter, and enables every playback control and the speed bar before
                // redrawing.
                case "Detailed View":
                    VentanaDetallesHistorial.cmdGrupoDetalles.Text = "Group View";
                    VentanaDetallesHistorial.dgGridViewDetallado.BringToFront();
                    VentanaDetallesHistorial.comFiltroHistorial.Enabled = true;
                    VentanaDetallesHistorial.comFiltroHistorial.BringToFront();
                    VentanaDetallesHistorial.comFiltroGrupo.Enabled = false;
                    VentanaDetallesHistorial.cmdFirstHistory.Enabled = true;
                    VentanaDetallesHistorial.cmdPreviousHistory.Enabled = true;
                    VentanaDetallesHistorial.cmdPlayHistory.Enabled = true;
                    VentanaDetallesHistorial.cmdStopHistory.Enabled = true;
                    VentanaDetallesHistorial.cmdNextHistory.Enabled = true;
                    VentanaDetallesHistorial.cmdJumpHistory.Enabled = true;
                    VentanaDetallesHistorial.trackBarSpeedHistory.Enabled = true;
                    GraficarHistorial();
                    break;
                // Switching to the grouped view shows the group grid and filter and stops playback
                // before disabling the playback controls, so no running playback is left without a
                // usable stop button.
                case "Group View":
                    VentanaDetallesHistorial.cmdGrupoDetalles.Text = "Detailed View";
                    VentanaDetallesHistorial.dgGridViewHistorial.BringToFront();
                    VentanaDetallesHistorial.comFiltroGrupo.Enabled = true;
                    VentanaDetallesHistorial.comFiltroGrupo.BringToFront();
                    VentanaDetallesHistorial.comFiltroHistorial.Enabled = false;
                    cmdStopHistory_Click(null, null);
                    VentanaDetallesHistorial.cmdFirstHistory.Enabled = false;
                    VentanaDetallesHistorial.cmdPreviousHistory.Enabled = false;
                    VentanaDetallesHistorial.cmdPlayHistory.Enabled = false;
                    VentanaDetallesHistorial.cmdStopHistory.Enabled = false;
                    VentanaDetallesHistorial.cmdNextHistory.Enabled = false;
                    VentanaDetallesHistorial.cmdJumpHistory.Enabled = false;
                    VentanaDetallesHistorial.trackBarSpeedHistory.Enabled = false;
                    GraficarHistorial();
                    // The selection handler is called by hand after the redraw so the map follows
                    // the row already selected in the group grid without waiting for the user to
                    // click. The two detailed cases do not make this call.
                    dgGridViewHistorial_SelectionChanged(null, null);
                    break;
                // Spanish counterpart of the grouped case, with the same steps in the same order.
                case "Agrupar":
                    VentanaDetallesHistorial.cmdGrupoDetalles.Text = "Detalles";
                    VentanaDetallesHistorial.dgGridViewHistorial.BringToFront();
                    VentanaDetallesHistorial.comFiltroGrupo.Enabled = true;
                    VentanaDetallesHistorial.comFiltroGrupo.BringToFront();
                    VentanaDetallesHistorial.comFiltroHistorial.Enabled = false;
                    cmdStopHistory_Click(null, null);
                    VentanaDetallesHistorial.cmdFirstHistory.Enabled = false;
                    VentanaDetallesHistorial.cmdPreviousHistory.Enabled = false;
                    VentanaDetallesHistorial.cmdPlayHistory.Enabled = false;
                    VentanaDetallesHistorial.cmdStopHistory.Enabled = false;
                    VentanaDetallesHistorial.cmdNextHistory.Enabled = false;
                    VentanaDetallesHistorial.cmdJumpHistory.Enabled = false;
                    VentanaDetallesHistorial.trackBarSpeedHistory.Enabled = false;
                    GraficarHistorial();
                    dgGridViewHistorial_SelectionChanged(null, null);
                    break;
                // Spanish counterpart of the detailed case: playback controls are enabled again
                // and the history is redrawn, with no selection call.
                case "Detalles":
                    VentanaDetallesHistorial.cmdGrupoDetalles.Text = "Agrupar";
                    VentanaDetallesHistorial.dgGridViewDetallado.BringToFront();
                    VentanaDetallesHistorial.comFiltroHistorial.Enabled = true;
                    VentanaDetallesHistorial.comFiltroHistorial.BringToFront();
                    VentanaDetallesHistorial.comFiltroGrupo.Enabled = false;
                    VentanaDetallesHistorial.cmdFirstHistory.Enabled = true;
                    VentanaDetallesHistorial.cmdPreviousHistory.Enabled = true;
                    VentanaDetallesHistorial.cmdPlayHistory.Enabled = true;
                    VentanaDetallesHistorial.cmdStopHistory.Enabled = true;
                    VentanaDetallesHistorial.cmdNextHistory.Enabled = true;
                    VentanaDetallesHistorial.cmdJumpHistory.Enabled = true;
                    VentanaDetallesHistorial.trackBarSpeedHistory.Enabled = true;
                    GraficarHistorial();
                    break;
            }
        }

        /// <summary>
        /// Runs when the history window closes, in a fixed order: save its settings, stop both
        /// download threads, then restore live mode.
        /// </summary>
        private void VentanaDetallesHistorial_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Exceptions from saving the settings are swallowed so that a failed save cannot block
            // the thread aborts or the switch back to live mode.
            try { GuardarConfiguracionHistorial(); } catch { }

            // Each thread is aborted only if it exists and is still running. Any exception from
            // Abort, including on runtimes that do not support it, is swallowed so the second
            // thread and CambiarModoLive are still reached.
            if (MyThread != null && MyThread.IsAlive)
            {
                try { MyThread.Abort(); } catch { }
            }
            if (MyThreadHistorial2 != null && MyThreadHistorial2.IsAlive)
            {
                try { MyThreadHistorial2.Abort(); } catch { }
            }
            // Live mode is restored last, after the history threads are stopped, so those threads
            // are halted before the history map is cleared.
            CambiarModoLive();
        }

        /// <summary>
        /// Puts the main form back into live monitoring. It re-enables the vehicle grid, sets a
        /// green status, clears the history map and restores the panels. It then logs the switch in
        /// the command grid, re-enables the live-only buttons and restarts the live monitor and its
        /// animation timer.
        /// </summary>
        private void CambiarModoLive()
        {
            dgGridViewVehicles.Enabled = true;
            if (GlobalClass.Idioma == "Spanish")
            {
                lblActualActions.Text = "Monitoreando en Vivo";
                lblActualActions.ForeColor = Color.Green;
            }
            else
            {
                lblActualActions.Text = "Live Monitoring";
                lblActualActions.ForeColor = Color.Green;
            }

            // Clears the history drawing before live monitoring restarts, so history traces are
            // not left on the live map.
            LimpiarMapaHistorial();

            // The CANbus dashboard is restarted only when its window was created and has not been
            // disposed. A window that was never opened, or was closed, is skipped.
            if (VentanaCANbusDashboard2 != null && !VentanaCANbusDashboard2.IsDisposed)
            {
                IniciarDashboardCANbus2();
            }

            // Panel1 of the main split container is expanded again. Whether the command panel is
            // shown depends only on GlobalClass.MostrarPanelComandos.
            splitMainContainer.Panel1Collapsed = false;

            if (!GlobalClass.MostrarPanelComandos)
            {
                splitContainerBody.Panel2Collapsed = true;
            }
            else
            {
                splitContainerBody.Panel2Collapsed = false;
            }

            // After EnviarRDR, a new row is appended to the command grid. The index RowCount - 1
            // addresses that newly added row for both the time cell and the message cell.
            EnviarRDR();
            dgGridViewCommands.Rows.Add();
            dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
            
            if (GlobalClass.Idioma == "Spanish")
            {
                dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Cambiando a modo en vivo...";
            }
            else
            {
                dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = "Switching to live mode...";
            }

            // Scrolling to the last row is wrapped so that a failed scroll does not stop the rest
            // of the switch to live mode.
            try { dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1; } catch { }

            // Checking the live button and enabling the geofence and placemark buttons restores
            // the live-mode controls.
            cmdLive.Checked = true;
            cmdAgregarGeoCerca.Enabled = true;
            cmdAgregarPlacemark.Enabled = true;

            // With animation turned off, the timer interval is raised to 86,400,000 ms, which is
            // 24 hours, so in practice the timer no longer ticks during a session.
            if (!GlobalClass.UsarAnimacion)
            {
                timerAnimation.Interval = 86400000;
            }

            // Live monitoring starts first, and then the tick handler is called once directly.
            // This draws the first frame right away instead of waiting a full timer interval, or a
            // full day when animation is off.
            IniciarMonitoreoVivo();
            timerAnimation_Tick(null, null);
        }
    }
}
