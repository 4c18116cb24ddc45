/*
 * Part of the main form: it handles login and server selection, small helpers that summarise
 * protocol strings for a log, and the history window's handlers. ValidateUser shows the login
 * dialog and, on success, maps the chosen server to its photo, driver, API, dashboard and ticket
 * addresses in GlobalClass before opening the Winsock connection. The history handlers switch
 * VentanaDetallesHistorial between grouped and detailed grids, start geocoding threads through the
 * shared MyThread field, and on close hand control back to live monitoring through
 * CambiarModoLive. GlobalClass is the shared state that the login dialog fills and the rest of the
 * form reads.
 */
using AxMSWinsockLib;
using SyraRen.NET.Recursos;
using Microsoft.Win32;
using Microsoft.Web.WebView2.Core;
using System;
using System.Collections.Concurrent;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Net.WebSockets;
using System.Security.Cryptography;
using System.Text.Json;
using System.Threading;
using System.Windows.Forms;
using ZedGraph;

namespace SyraRen.NET
{
	public partial class frmMainMenu : Form
	{
		/// <summary>
		/// Runs the modal login and then sets up the session. Success is read from
		/// GlobalClass.LoginSuccess, not from the dialog's result, so frmLogin must set that flag
		/// and the server fields before it closes.
		/// </summary>
		private void ValidateUser()
		{
            frmLogin frmLogin2 = new frmLogin();
			// ShowDialog blocks until the login form closes, so every GlobalClass value read below
			// is already final.
			frmLogin2.ShowDialog();
			if (GlobalClass.LoginSuccess)
			{
				lblUserID.Text = Usuario.UserID;
				lblTipoUsuario.Text = Usuario.TipoUsuario;
				// NombreServidor is resolved before the address table because the status label and
				// the encrypted server value at the end both use it.
				GlobalClass.NombreServidor = Function.GetServerIdentifier(GlobalClass.IPServidor);
				// Only this server gets LocationIQ_Key assigned here; on every other server the
				// key keeps whatever value it already had.
				if (GlobalClass.IPServidor == "203.0.113.1")
				{
					GlobalClass.LocationIQ_Key = "YOUR_LOCATIONIQ_KEY";
				}
				// These blocks are separate ifs, not an else-if chain, and each one writes only
				// the fields it names. For a given server, any field a block leaves out, such as
				// the driver-photo paths here, keeps its earlier value.
				if (GlobalClass.IPServidor == "203.0.113.2")
				{
					GlobalClass.GOOGLE_MAPS_URL = "http://203.0.113.2:5400/mtdesktop/google-maps-v3.htm";
					GlobalClass.GOOGLE_MAPS_STREET_VIEW_URL = "http://203.0.113.2:5400/mtdesktop/google-maps-street-view-v3.htm";
					GlobalClass.RutaFotosFTP = "ftp://" + GlobalClass.UsuarioFTP + "@media.example/media/vehicles/010/";
					GlobalClass.RutaFotosHTTP = "http://media.example:5400/media/vehicles/010/";
					GlobalClass.MT_API_URL = "http://203.0.113.2:5400/api/v1/";
					GlobalClass.MT_Dashboard_URL = "http://203.0.113.2:5400/";
                    GlobalClass.Tickets_URL = "http://203.0.113.2";
                }
				if (GlobalClass.IPServidor == "203.0.113.3")
				{
					GlobalClass.GOOGLE_MAPS_URL = "http://203.0.113.3:5400/mtdesktop/google-maps-v3.htm";
					GlobalClass.GOOGLE_MAPS_STREET_VIEW_URL = "http://203.0.113.3:5400/mtdesktop/google-maps-street-view-v3.htm";
					GlobalClass.RutaFotosFTP = "ftp://" + GlobalClass.UsuarioFTP + "@media.example/media/vehicles/018/";
					GlobalClass.RutaFotosHTTP = "http://media.example:5400/media/vehicles/018/";
					GlobalClass.MT_API_URL = "http://203.0.113.3:5400/api/v1/";
					GlobalClass.MT_Dashboard_URL = "http://203.0.113.3:5400/";
                    GlobalClass.Tickets_URL = "http://203.0.113.3";
                }
				if (GlobalClass.IPServidor == "203.0.113.4")
				{
					GlobalClass.GOOGLE_MAPS_URL = "http://203.0.113.4:5400/mtdesktop/google-maps-v3.htm";
					GlobalClass.GOOGLE_MAPS_STREET_VIEW_URL = "http://203.0.113.4:5400/mtdesktop/google-maps-street-view-v3.htm";
					GlobalClass.RutaFotosFTP = "ftp://" + GlobalClass.UsuarioFTP + "@media.example/media/vehicles/008/";
					GlobalClass.RutaFotosHTTP = "http://media.example:5400/media/vehicles/008/";
					GlobalClass.MT_API_URL = "http://203.0.113.4:5400/api/v1/";
					GlobalClass.MT_Dashboard_URL = "http://203.0.113.4:5400/";
                    GlobalClass.Tickets_URL = "http://203.0.113.4";
                }
				// From this block on, each server also gets driver-photo paths (RutaChoferes*)
				// next to the vehicle-photo paths. The FTP forms embed GlobalClass.UsuarioFTP as
				// the user part of the URL.
				if (GlobalClass.IPServidor == "203.0.113.5")
				{
					GlobalClass.RutaChoferesFTP = "ftp://" + GlobalClass.UsuarioFTP + "@files.example/FotosChoferes002/";
					GlobalClass.RutaChoferesHTTP = "http://files.example/FotosChoferes002/";
					GlobalClass.RutaFotosFTP = "ftp://" + GlobalClass.UsuarioFTP + "@files.example/Fotos002/";
					GlobalClass.RutaFotosHTTP = "http://files.example/Fotos002/";
					GlobalClass.MT_API_URL = "http://203.0.113.5:5400/api/v1/";
					GlobalClass.MT_Dashboard_URL = "http://203.0.113.5:5400/";
					GlobalClass.Tickets_URL = "http://203.0.113.5";
                }
				if (GlobalClass.IPServidor == "172.21.1.226")
				{
					GlobalClass.RutaChoferesFTP = "ftp://" + GlobalClass.UsuarioFTP + "@files.example/FotosChoferes002/";
					GlobalClass.RutaChoferesHTTP = "http://files.example/FotosChoferes002/";
					GlobalClass.RutaFotosFTP = "ftp://" + GlobalClass.UsuarioFTP + "@files.example/Fotos002/";
					GlobalClass.RutaFotosHTTP = "http://files.example/Fotos002/";
					GlobalClass.MT_API_URL = "http://172.21.1.226:5400/api/v1/";
					GlobalClass.MT_Dashboard_URL = "http://172.21.1.226:5400/";
					GlobalClass.Tickets_URL = "http://172.21.1.226";
                }
				// The test is case-insensitive because both sides are lower-cased. Any host
				// containing that domain takes this branch, whatever other block also matches it.
				if (GlobalClass.IPServidor.ToLower().Contains("dyndns.org"))
				{
					// Inside that branch, hosts that also contain this name share the numbered
					// file-server folders. All other hosts fall back to the media server's drivers
					// and vehicles folders.
					if (GlobalClass.IPServidor.ToLower().Contains("fleet-b.example"))
					{
						GlobalClass.RutaChoferesFTP = "ftp://" + GlobalClass.UsuarioFTP + "@files.example/FotosChoferes002/";
						GlobalClass.RutaChoferesHTTP = "http://files.example/FotosChoferes002/";
						GlobalClass.RutaFotosFTP = "ftp://" + GlobalClass.UsuarioFTP + "@files.example/Fotos002/";
						GlobalClass.RutaFotosHTTP = "http://files.example/Fotos002/";
					}
					else
					{
						GlobalClass.RutaChoferesFTP = "ftp://" + GlobalClass.UsuarioFTP + "@media.example/media/drivers/";
						GlobalClass.RutaChoferesHTTP = "http://media.example:5400/media/drivers/";
						GlobalClass.RutaFotosFTP = "ftp://" + GlobalClass.UsuarioFTP + "@media.example/media/vehicles/";
						GlobalClass.RutaFotosHTTP = "http://media.example:5400/media/vehicles/";
					}
					if (GlobalClass.IPServidor == "gps17.example")
					{
						GlobalClass.MT_API_URL = "http://gps17.example:5400/api/v1/";
					}
					else
					{
						// The API, dashboard and ticket addresses are built from the host name
						// itself: port 5400 with the api/v1 path, port 5400 root, and the bare
						// host. A new host under that domain therefore needs no table entry.
						GlobalClass.MT_API_URL = "http://" + GlobalClass.IPServidor + ":5400/api/v1/";
						GlobalClass.MT_Dashboard_URL = "http://" + GlobalClass.IPServidor + ":5400/";
						GlobalClass.Tickets_URL = "http://" + GlobalClass.IPServidor;
                    }
				}
				if (GlobalClass.IPServidor == "203.0.113.6")
				{
					GlobalClass.RutaChoferesFTP = "ftp://" + GlobalClass.UsuarioFTP + "@files.example/FotosChoferes009/";
					GlobalClass.RutaChoferesHTTP = "http://files.example/FotosChoferes009/";
					GlobalClass.RutaFotosFTP = "ftp://" + GlobalClass.UsuarioFTP + "@files.example/Fotos009/";
					GlobalClass.RutaFotosHTTP = "http://files.example/Fotos009/";
					GlobalClass.MT_API_URL = "http://203.0.113.6:5400/api/v1/";
					GlobalClass.MT_Dashboard_URL = "http://203.0.113.6:5400/";
					GlobalClass.Tickets_URL = "http://203.0.113.6";
                }
				if (GlobalClass.IPServidor == "203.0.113.7")
				{
					GlobalClass.RutaChoferesFTP = "ftp://" + GlobalClass.UsuarioFTP + "@files.example/FotosChoferes010/";
					GlobalClass.RutaChoferesHTTP = "http://files.example/FotosChoferes010/";
					GlobalClass.RutaFotosFTP = "ftp://" + GlobalClass.UsuarioFTP + "@files.example/Fotos010/";
					GlobalClass.RutaFotosHTTP = "http://files.example/Fotos010/";
					GlobalClass.MT_API_URL = "http://203.0.113.7:5400/api/v1/";
					GlobalClass.MT_Dashboard_URL = "http://203.0.113.7:5400/";
					GlobalClass.Tickets_URL = "http://203.0.113.7";
                }
				if (GlobalClass.IPServidor == "203.0.113.8")
				{
					GlobalClass.RutaChoferesFTP = "ftp://" + GlobalClass.UsuarioFTP + "@files.example/FotosChoferes006/";
					GlobalClass.RutaChoferesHTTP = "http://files.example/FotosChoferes006/";
					GlobalClass.RutaFotosFTP = "ftp://" + GlobalClass.UsuarioFTP + "@files.example/Fotos006/";
					GlobalClass.RutaFotosHTTP = "http://files.example/Fotos006/";
					GlobalClass.MT_API_URL = "http://203.0.113.9:5400/api/v1/";
					GlobalClass.MT_Dashboard_URL = "http://203.0.113.9:5400/";
					GlobalClass.Tickets_URL = "http://203.0.113.9";
                }
				// This test also matches on the local machine name (NombrePC), not only on the
				// server. It can therefore fire together with another server's block, and any
				// block further down that also matches then overwrites these values.
				if (GlobalClass.IPServidor == "app-server.example" || GlobalClass.IPServidor == "10.1.1.22" || GlobalClass.NombrePC == "terminal-host.example")
				{
					GlobalClass.RutaChoferesFTP = "ftp://" + GlobalClass.UsuarioFTP + "@files.example/FotosChoferes006/";
					GlobalClass.RutaChoferesHTTP = "http://files.example/FotosChoferes006/";
					GlobalClass.RutaFotosFTP = "ftp://" + GlobalClass.UsuarioFTP + "@files.example/Fotos006/";
					GlobalClass.RutaFotosHTTP = "http://files.example/Fotos006/";
					GlobalClass.MT_API_URL = "http://report-server.example:5400/api/v1/";
					GlobalClass.MT_Dashboard_URL = "http://report-server.example:5400/";
					GlobalClass.Tickets_URL = "http://203.0.113.9";
                }
				if (GlobalClass.IPServidor == "203.0.113.10")
				{
					GlobalClass.RutaChoferesFTP = "ftp://" + GlobalClass.UsuarioFTP + "@files.example/FotosChoferes011/";
					GlobalClass.RutaChoferesHTTP = "http://files.example/FotosChoferes011/";
					GlobalClass.RutaFotosFTP = "ftp://" + GlobalClass.UsuarioFTP + "@files.example/Fotos011/";
					GlobalClass.RutaFotosHTTP = "http://files.example/Fotos011/";
					GlobalClass.MT_API_URL = "http://203.0.113.10:5400/api/v1/";
					GlobalClass.MT_Dashboard_URL = "http://203.0.113.10:5400/";
					GlobalClass.Tickets_URL = "http://203.0.113.10";
                }
				if (GlobalClass.IPServidor == "gps-server.example" || GlobalClass.IPServidor == "192.168.4.120")
				{
					GlobalClass.RutaChoferesFTP = "ftp://" + GlobalClass.UsuarioFTP + "@files.example/FotosChoferes011/";
					GlobalClass.RutaChoferesHTTP = "http://files.example/FotosChoferes011/";
					GlobalClass.RutaFotosFTP = "ftp://" + GlobalClass.UsuarioFTP + "@files.example/Fotos011/";
					GlobalClass.RutaFotosHTTP = "http://files.example/Fotos011/";
					GlobalClass.MT_API_URL = "http://gps-server.example:5400/api/v1/";
					GlobalClass.MT_Dashboard_URL = "http://gps-server.example:5400/";
					GlobalClass.Tickets_URL = "http://203.0.113.10";
                }
				if (GlobalClass.IPServidor == "fleet-c.example")
				{
					GlobalClass.RutaChoferesFTP = "ftp://" + GlobalClass.UsuarioFTP + "@files.example/FotosChoferes011/";
					GlobalClass.RutaChoferesHTTP = "http://files.example/FotosChoferes011/";
					GlobalClass.RutaFotosFTP = "ftp://" + GlobalClass.UsuarioFTP + "@files.example/Fotos011/";
					GlobalClass.RutaFotosHTTP = "http://files.example/Fotos011/";
					GlobalClass.MT_API_URL = "http://fleet-c.example:5400/api/v1/";
					GlobalClass.MT_Dashboard_URL = "http://fleet-c.example:5400/";
					GlobalClass.Tickets_URL = "http://fleet-c.example";
                }
				if (GlobalClass.IPServidor == "203.0.113.11")
				{
					GlobalClass.RutaChoferesFTP = "ftp://" + GlobalClass.UsuarioFTP + "@files.example/FotosChoferes011/";
					GlobalClass.RutaChoferesHTTP = "http://files.example/FotosChoferes011/";
					GlobalClass.RutaFotosFTP = "ftp://" + GlobalClass.UsuarioFTP + "@files.example/Fotos011/";
					GlobalClass.RutaFotosHTTP = "http://files.example/Fotos011/";
					GlobalClass.MT_API_URL = "http://203.0.113.11:5400/api/v1/";
					GlobalClass.MT_Dashboard_URL = "http://203.0.113.11:5400/";
					GlobalClass.Tickets_URL = "http://203.0.113.11";
                }
				if (GlobalClass.IPServidor == "203.0.113.12")
				{
					GlobalClass.RutaChoferesFTP = "ftp://" + GlobalClass.UsuarioFTP + "@files.example/FotosChoferes002/";
					GlobalClass.RutaChoferesHTTP = "http://files.example/FotosChoferes002/";
					GlobalClass.RutaFotosFTP = "ftp://" + GlobalClass.UsuarioFTP + "@files.example/Fotos002/";
					GlobalClass.RutaFotosHTTP = "http://files.example/Fotos002/";
					GlobalClass.MT_API_URL = "http://203.0.113.12:5400/api/v1/";
					GlobalClass.MT_Dashboard_URL = "http://203.0.113.12:5400/";
					GlobalClass.Tickets_URL = "http://203.0.113.12";
                }
				if (GlobalClass.IPServidor == "203.0.113.13")
				{
					GlobalClass.RutaChoferesFTP = "ftp://" + GlobalClass.UsuarioFTP + "@files.example/FotosChoferes004/";
					GlobalClass.RutaChoferesHTTP = "http://files.example/FotosChoferes004/";
					GlobalClass.RutaFotosFTP = "ftp://" + GlobalClass.UsuarioFTP + "@files.example/Fotos004/";
					GlobalClass.RutaFotosHTTP = "http://files.example/Fotos004/";
					GlobalClass.MT_API_URL = "http://203.0.113.13:5400/api/v1/";
					GlobalClass.MT_Dashboard_URL = "http://203.0.113.13:5400/";
					GlobalClass.Tickets_URL = "http://203.0.113.13";
                }
				if (GlobalClass.IPServidor == "203.0.113.14")
				{
					GlobalClass.RutaChoferesFTP = "ftp://" + GlobalClass.UsuarioFTP + "@files.example/FotosChoferes013/";
					GlobalClass.RutaChoferesHTTP = "http://files.example/FotosChoferes013/";
					GlobalClass.RutaFotosFTP = "ftp://" + GlobalClass.UsuarioFTP + "@files.example/Fotos013/";
					GlobalClass.RutaFotosHTTP = "http://files.example/Fotos013/";
					GlobalClass.MT_API_URL = "http://203.0.113.14:5400/api/v1/";
					GlobalClass.MT_Dashboard_URL = "http://203.0.113.14:5400/";
					GlobalClass.Tickets_URL = "http://203.0.113.14";
                }
				if (GlobalClass.IPServidor == "203.0.113.15")
				{
					GlobalClass.RutaChoferesFTP = "ftp://" + GlobalClass.UsuarioFTP + "@files.example/FotosChoferes012/";
					GlobalClass.RutaChoferesHTTP = "http://files.example/FotosChoferes012/";
					GlobalClass.RutaFotosFTP = "ftp://" + GlobalClass.UsuarioFTP + "@files.example/Fotos012/";
					GlobalClass.RutaFotosHTTP = "http://files.example/Fotos012/";
					GlobalClass.MT_API_URL = "http://203.0.113.15:5400/api/v1/";
					GlobalClass.MT_Dashboard_URL = "http://203.0.113.15:5400/";
					GlobalClass.Tickets_URL = "http://203.0.113.15";
                }
				if (GlobalClass.IPServidor == "203.0.113.16")
				{
					GlobalClass.RutaChoferesFTP = "ftp://" + GlobalClass.UsuarioFTP + "@files.example/FotosChoferes016/";
					GlobalClass.RutaChoferesHTTP = "http://files.example/FotosChoferes016/";
					GlobalClass.RutaFotosFTP = "ftp://" + GlobalClass.UsuarioFTP + "@files.example/Fotos016/";
					GlobalClass.RutaFotosHTTP = "http://files.example/Fotos016/";
					GlobalClass.MT_API_URL = "http://203.0.113.16:5400/api/v1/";
					GlobalClass.MT_Dashboard_URL = "http://203.0.113.16:5400/";
					GlobalClass.Tickets_URL = "http://203.0.113.16";
                }
				if (GlobalClass.IPServidor == "203.0.113.17")
				{
					GlobalClass.RutaChoferesFTP = "ftp://" + GlobalClass.UsuarioFTP + "@files.example/FotosChoferes015/";
					GlobalClass.RutaChoferesHTTP = "http://files.example/FotosChoferes015/";
					GlobalClass.RutaFotosFTP = "ftp://" + GlobalClass.UsuarioFTP + "@files.example/Fotos015/";
					GlobalClass.RutaFotosHTTP = "http://files.example/Fotos015/";
					GlobalClass.MT_API_URL = "http://203.0.113.17:5400/api/v1/";
					GlobalClass.MT_Dashboard_URL = "http://203.0.113.17:5400/";
					GlobalClass.Tickets_URL = "http://203.0.113.17";
                }
				// Both server addresses share one set of paths, and the API, dashboard and tickets
				// all point at the second address.
				if (GlobalClass.IPServidor == "203.0.113.18" || GlobalClass.IPServidor == "203.0.113.19")
				{
					GlobalClass.RutaChoferesFTP = "ftp://" + GlobalClass.UsuarioFTP + "@files.example/FotosChoferes017/";
					GlobalClass.RutaChoferesHTTP = "http://files.example/FotosChoferes017/";
					GlobalClass.RutaFotosFTP = "ftp://" + GlobalClass.UsuarioFTP + "@files.example/Fotos017/";
					GlobalClass.RutaFotosHTTP = "http://files.example/Fotos017/";
					GlobalClass.MT_API_URL = "http://203.0.113.19:5400/api/v1/";
					GlobalClass.MT_Dashboard_URL = "http://203.0.113.19:5400/";
					GlobalClass.Tickets_URL = "http://203.0.113.19";
                }
				if (GlobalClass.IPServidor == "203.0.113.20")
				{
					GlobalClass.RutaChoferesFTP = "ftp://" + GlobalClass.UsuarioFTP + "@files.example/FotosChoferes019/";
					GlobalClass.RutaChoferesHTTP = "http://files.example/FotosChoferes019/";
					GlobalClass.RutaFotosFTP = "ftp://" + GlobalClass.UsuarioFTP + "@files.example/Fotos019/";
					GlobalClass.RutaFotosHTTP = "http://files.example/Fotos019/";
					GlobalClass.MT_API_URL = "http://203.0.113.20:5400/api/v1/";
					GlobalClass.MT_Dashboard_URL = "http://203.0.113.20:5400/";
					GlobalClass.Tickets_URL = "http://203.0.113.20";
                }
				if (GlobalClass.IPServidor == "fleet-d.example")
				{
					GlobalClass.RutaChoferesFTP = "ftp://" + GlobalClass.UsuarioFTP + "@files.example/FotosChoferes007/";
					GlobalClass.RutaChoferesHTTP = "http://files.example/FotosChoferes007/";
					GlobalClass.RutaFotosFTP = "ftp://" + GlobalClass.UsuarioFTP + "@files.example/Fotos007/";
					GlobalClass.RutaFotosHTTP = "http://files.example/Fotos007/";
					GlobalClass.MT_API_URL = "http://fleet-d.example:5400/api/v1/";
					GlobalClass.MT_Dashboard_URL = "http://fleet-d.example:5400/";
					GlobalClass.Tickets_URL = "http://fleet-d.example";
                }
				if (GlobalClass.IPServidor == "203.0.113.21")
				{
					GlobalClass.RutaChoferesFTP = "ftp://" + GlobalClass.UsuarioFTP + "@files.example/FotosChoferes020/";
					GlobalClass.RutaChoferesHTTP = "http://files.example/FotosChoferes020/";
					GlobalClass.RutaFotosFTP = "ftp://" + GlobalClass.UsuarioFTP + "@files.example/Fotos020/";
					GlobalClass.RutaFotosHTTP = "http://files.example/Fotos020/";
					GlobalClass.MT_API_URL = "http://203.0.113.21:5400/api/v1/";
					GlobalClass.MT_Dashboard_URL = "http://203.0.113.21:5400/";
					GlobalClass.Tickets_URL = "http://203.0.113.21";
                }
				// The status label shows the resolved server name and TCP port, for example a name
				// and port 5000 show as "name/5000".
				lblNoServer.Text = GlobalClass.NombreServidor + "/" + GlobalClass.PuertoTCP;
				// Stores an encrypted copy of the server name next to the plain one. The connect
				// call below does not use it.
				GlobalClass.ServidorEncriptado = Function.EncryptV1(GlobalClass.NombreServidor);
				// Connects with the raw IPServidor value, not the resolved name. The Winsock
				// control reports the outcome through its own events, not from this call.
				objWinsock.Connect(GlobalClass.IPServidor, GlobalClass.PuertoTCP);
			}
			else
			{
				// A failed or cancelled login leaves the form open in the disconnected mode and
				// does no address setup or connect.
				lblUserID.Text = TextosApp.Get("UI_NOT_CONNECTED");
				CambiarModo(ModoApp.Desconectado);
			}
		}

		/// <summary>
		/// Returns only the command part of a protocol string for the log: its first three
		/// characters. "ABCDEF" gives "ABC", "AB" stays "AB", and null or empty gives "(vacia)".
		/// </summary>
		private static string ComandoCadenaBitacora(string cadena)
		{
			if (string.IsNullOrEmpty(cadena)) return "(vacia)";
			return (cadena.Length >= 3) ? cadena.Substring(0, 3) : cadena;
		}

		/// <summary>
		/// Builds a one-line log summary: the three-character command, the unit ID when present,
		/// and the total length. "ABC 1234 xyz" (12 characters) gives "ABC UnitID=1234 Long=12";
		/// "ABCDE" gives "ABC Long=5". Any exception yields "?", so logging never throws.
		/// </summary>
		private static string DescribirCadenaBitacora(string cadena)
		{
			try
			{
				if (string.IsNullOrEmpty(cadena)) return "(vacia)";
				string cmd = cadena.Length >= 3 ? cadena.Substring(0, 3) : cadena;
				// The unit ID is read only when at least nine characters exist, taking the six
				// characters after the command and trimming their padding. Shorter strings give an
				// empty ID, and the UnitID part is then left out.
				string uid = cadena.Length >= 9 ? cadena.Substring(3, 6).Trim() : "";
				return cmd + (uid != "" ? " UnitID=" + uid : "") + " Long=" + cadena.Length.ToString();
			}
			catch { return "?"; }
		}
		// Holds the first history geocoding thread, which MyThread no longer refers to.
		private Thread MyThreadHistorial1;

		/// <summary>
		/// Starts the history geocoding downloads. The counter is reset first because both worker
		/// methods run against it from zero.
		/// </summary>
		private void cmdCargarUbicaciones_Click(object sender, EventArgs e)
		{
			CantidadHistorialGeocoding = 0;
			// The two download methods run on two threads at the same time, not one after the
			// other.
			MyThread = new Thread(DescargarGeoCodingHistorialLocal);
			MyThread.Start();
			MyThreadHistorial1 = MyThread;
			// MyThread is overwritten, so afterwards it refers only to this second thread. The
			// first is kept in MyThreadHistorial1, and VentanaDetallesHistorial_FormClosing checks
			// and aborts both.
			MyThread = new Thread(DescargarGeoCodingHistorialLocalDesdeElFinal);
			MyThread.Start();
		}

		/// <summary>
		/// Toggles the history window between grouped and detailed grids. The current caption of
		/// cmdGrupoDetalles holds the state, and each language has its own caption pair.
		/// </summary>
		private void cmdGrupoDetalles_Click(object sender, EventArgs e)
		{
			// Both history layers are cleared on the map before the switch, so GraficarHistorial
			// redraws only the view being entered. A caption that matches no case still clears the
			// map.
			executeScript("deleteAllHistory");
			executeScript("deleteAllHistoryGrupo");
			// The caption names the view a click will show, so each case sets the opposite
			// caption. "Detalles"/"Agrupar" and "Detailed View"/"Group View" are the Spanish and
			// English pairs.
			switch (VentanaDetallesHistorial.cmdGrupoDetalles.Text)
			{
			// Enter detailed view: show the per-point grid and its filter, disable the group
			// filter, and enable the playback controls and speed bar before redrawing.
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
				VentanaDetallesHistorial.cmdLastHistory.Enabled = true;
				VentanaDetallesHistorial.trackBarSpeedHistory.Enabled = true;
				GraficarHistorial();
                break;
			// Same as the "Detalles" case, for the English captions.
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
				VentanaDetallesHistorial.cmdLastHistory.Enabled = true;
				VentanaDetallesHistorial.trackBarSpeedHistory.Enabled = true;
				GraficarHistorial();
                break;
			// Enter grouped view: show the grouped grid and its filter and disable the point
			// filter. Playback is disabled because grouped rows are not stepped through.
			case "Agrupar":
				VentanaDetallesHistorial.cmdGrupoDetalles.Text = "Detalles";
				VentanaDetallesHistorial.dgGridViewHistorial.BringToFront();
				VentanaDetallesHistorial.comFiltroGrupo.Enabled = true;
				VentanaDetallesHistorial.comFiltroGrupo.BringToFront();
				VentanaDetallesHistorial.comFiltroHistorial.Enabled = false;
				// Playback is stopped before its buttons are disabled, so no running playback is
				// left that the user can no longer stop.
				cmdStopHistory_Click(null, null);
				VentanaDetallesHistorial.cmdFirstHistory.Enabled = false;
				VentanaDetallesHistorial.cmdPreviousHistory.Enabled = false;
				VentanaDetallesHistorial.cmdPlayHistory.Enabled = false;
				VentanaDetallesHistorial.cmdStopHistory.Enabled = false;
				VentanaDetallesHistorial.cmdNextHistory.Enabled = false;
				VentanaDetallesHistorial.cmdLastHistory.Enabled = false;
				VentanaDetallesHistorial.trackBarSpeedHistory.Enabled = false;
				GraficarHistorial();
				// Called with nulls after the redraw so that the map reflects the row currently
				// selected in the grouped grid.
				dgGridViewHistorial_SelectionChanged(null, null);
                break;
			// Same as the "Agrupar" case, for the English captions.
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
				VentanaDetallesHistorial.cmdLastHistory.Enabled = false;
				VentanaDetallesHistorial.trackBarSpeedHistory.Enabled = false;
				GraficarHistorial();
				dgGridViewHistorial_SelectionChanged(null, null);
                break;
			}
		}

		/// <summary>
		/// Closing the history window saves its settings, stops the geocoding threads if they still
		/// run, and returns the main form to live monitoring.
		/// </summary>
		private void VentanaDetallesHistorial_FormClosing(object sender, FormClosingEventArgs e)
		{
			// A failure while saving is swallowed, so the window always closes and live mode
			// always resumes.
			try { GuardarConfiguracionHistorial(); } catch { }
			// Both the first geocoding thread and the one MyThread holds last are checked and
			// aborted.
			if (MyThreadHistorial1 != null && MyThreadHistorial1.IsAlive)
			{
				try { MyThreadHistorial1.Abort(); } catch { }
			}
			if (MyThread != null && MyThread.IsAlive)
			{
				try { MyThread.Abort(); } catch { }
			}
			CambiarModoLive();
		}

		/// <summary>
		/// Restores live monitoring after history mode. It re-enables the vehicle grid, clears
		/// history from the map, shows the panels, notifies the server, logs the switch, and
		/// restarts the live display.
		/// </summary>
		private void CambiarModoLive()
		{
			dgGridViewVehicles.Enabled = true;
			CambiarModo(ModoApp.MonitoreoVivo);
			LimpiarMapaHistorial();
			// The second CANbus dashboard is restarted only if its window still exists and is not
			// disposed.
			if (VentanaCANbusDashboard2 != null && !VentanaCANbusDashboard2.IsDisposed)
			{
				IniciarDashboardCANbus2();
			}
			splitMainContainer.Panel1Collapsed = false;
			// The commands panel is shown or hidden by the user's GlobalClass.MostrarPanelComandos
			// setting.
			if (!GlobalClass.MostrarPanelComandos)
			{
				splitContainerBody.Panel2Collapsed = true;
			}
			else
			{
				splitContainerBody.Panel2Collapsed = false;
			}
			// EnviarRDR is sent before the log row is added, so the row records a switch that has
			// already been requested.
			EnviarRDR();
			// Adds a row to the commands log with the local time and the localised message. The
			// new row is the last one, at RowCount - 1.
			dgGridViewCommands.Rows.Add();
			dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = DateTime.Now.ToLongTimeString();
			dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value = TextosApp.Get("CMD_SWITCHING_TO_LIVE_MODE");
			// Scrolls the log so the new row is visible. Any failure here is ignored so that it
			// cannot stop the mode switch.
			try { dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1; } catch { }
			cmdLive.Checked = true;
			cmdAgregarGeoCerca.Enabled = true;
			cmdAgregarPlacemark.Enabled = true;
			if (!GlobalClass.UsarAnimacion)
			{
				// With animation off, the interval is set to 86,400,000 ms, which is 24 hours, so
				// the timer in effect stops ticking by itself.
				timerAnimation.Interval = 86400000;
			}
			// Live monitoring is started only after the map, panels and buttons have been reset.
			IniciarMonitoreoVivo();
			// The animation tick is run once at once, so the map updates without waiting for the
			// first interval, which can be a full day when animation is off.
			timerAnimation_Tick(null, null);
		}

		/// <summary>
		/// Removes everything history mode drew on the map: the detailed and grouped history
		/// layers and the live trail with its points.
		/// </summary>
		private void LimpiarMapaHistorial()
		{
			executeScript("deleteAllHistory");
			executeScript("deleteAllHistoryGrupo");
			executeScript("deleteAllHistoryLive");
			executeScript("deleteAllHistoryLivePuntos");
		}
	}
}
