/*
 * Declares fields of the main form: an HttpClient reference, coordinate and hour values,
 * polygon-zone flags, child window references, zone-editing and vehicle grid controls, the Winsock
 * control, and working strings for commands, polygon points, clicks and place details. The
 * HttpClient here has no initializer, so it is null until assigned. objGeocoding is created
 * together with the form, and its reference cannot be replaced afterwards. The working strings
 * start empty, not null.
 */
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using System;
using System.Net.Http;
using System.Windows;
using System.Windows.Forms;

namespace SyraRen.NET
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public partial class frmMainMenu : System.Windows.Forms.Form
    {
        private HttpClient httpClient;
        /// <summary>
        /// Five doubles declared in one statement. Each starts at 0.0 until it is assigned.
        /// </summary>
        double Lat1, Lon1, Horas, Minutos, HorometroHoras;
        char[] Separador;
        /// <summary>
        /// Both polygon flags start false, so no polygon is open or being drawn when the form
        /// starts.
        /// </summary>
        bool ZonaPoligonoCerrada;
        bool CrearZonaPoligonal;
        private frmUbicacionDetallada VentanaUbicacionDetallada;
        string[] Campo;
        private frmDetallesHistorial VentanaDetallesHistorial;
        string strUbicacion;
        int Inicio;

        /// <summary>
        /// A WinForms Timer raises Tick on the UI thread, so its handler can update controls
        /// directly, but a slow handler freezes the form while it runs.
        /// </summary>
        private System.Windows.Forms.Timer timerChecarMensajes;
        public System.Windows.Forms.DataGridView dgGridViewVehicles;
        public AxMSWinsockLib.AxWinsock objWinsock;
        private System.Windows.Forms.Label lblVelocidadPromedio;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.DataGridView dgGridViewZonas;
        private System.Windows.Forms.NumericUpDown txtRadioRuta;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.ComboBox comShapeZona;
        private System.Windows.Forms.Button cmdCerrarZonaPoligono;
        private System.Windows.Forms.ComboBox comTipo;
        private System.Windows.Forms.DataGridView dgGridViewNuevaZona;
        private System.Windows.Forms.CheckBox chkROU;
        private System.Windows.Forms.DataGridViewCheckBoxColumn GeoCercaVisible;
        private System.Windows.Forms.DataGridViewTextBoxColumn TipoZona;
        private System.Windows.Forms.LinkLabel cmdLastLocation;
        private System.Windows.Forms.DataGridViewTextBoxColumn ZoneID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Latitude1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Longitude1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Latitude2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Longitude2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Shape;
        private System.Windows.Forms.DataGridViewTextBoxColumn UltimaLineaPoligono;
        private System.Windows.Forms.DataGridViewTextBoxColumn SegmentoIDNuevaZona;
        private System.Windows.Forms.DataGridViewTextBoxColumn Rango;
        private System.Windows.Forms.DataGridViewTextBoxColumn Vehicle_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn NumeroEconomico;
        private System.Windows.Forms.DataGridViewTextBoxColumn Datos;
        private System.Windows.Forms.DataGridViewTextBoxColumn Estatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn GeoCercas;

        /// <summary>
        /// readonly fixes only the reference, which is set once during construction. The Geocoding
        /// object can still change its own state through its members.
        /// </summary>
        private readonly SyraRen.NET.Clases.Geocoding objGeocoding = new SyraRen.NET.Clases.Geocoding();

        /// <summary>
        /// These strings start as empty strings rather than null, so Length, concatenation and
        /// equality checks work before anything is assigned.
        /// </summary>
        private string TipoMapa="";
        private string strComando="";
        private string strPoligonoLat="", strPoligonoLon="";
        /// <summary>
        /// NoClick starts at 0. It is an int, so counting is exact and no conversion is needed to
        /// compare it with a click number.
        /// </summary>
        private int NoClick=0;
        private string strLinea="";
        private string ShapeZona="";
        private string strSegmentoID="";
        /// <summary>
        /// Six place-detail strings declared together, each starting empty. strDistanciaKM and
        /// strHeading hold text, so arithmetic needs a parse first, and parsing the initial empty
        /// string with double.Parse throws FormatException.
        /// </summary>
        private string strLugarCercano="", strCiudad="", strEstado="", strPais="", strDistanciaKM="", strHeading="";
        private string Valor="";
    }
}
