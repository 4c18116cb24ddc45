/*
 * Declares placemark and KML grid controls with their columns, a comma delimiter and the array
 * that holds a split result, file save and open dialogs, and two strings for a previous placemark
 * and a zone status. Only the delimiter is initialized, so every other field starts null until
 * assigned.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Text;
using AxMSWinsockLib;
using ZedGraph;
using System.Net.Http;
using System.Security.Cryptography;
using System.IO;
using System.Drawing.Imaging;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Xml;
using Microsoft.Web.WebView2.Core;
using SyraRen.NET.Recursos;

namespace SyraRen.NET
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public partial class frmMainMenu : Form
    {
		/// <summary>
		/// Keeping the delimiter in a one-element array lets each Split reuse it. "a,b,c" split on
		/// it gives three entries, and "a,,b" also gives three, with an empty middle one, unless
		/// StringSplitOptions.RemoveEmptyEntries is passed.
		/// </summary>
		private char[] Separador = { ',' };
		private string[] strDatosArray;
		private SaveFileDialog dlgGuardarArchivo;
		private OpenFileDialog dlgAbrirArchivo;

        public System.Windows.Forms.DataGridView dgGridViewVehicles;
		private DataGridView dgGridViewPlacemark;
		private DataGridViewTextBoxColumn IDPlacemark;
		private DataGridViewTextBoxColumn VisiblePlacemark;
		private DataGridViewTextBoxColumn ParentPlacemark;
		private DataGridViewTextBoxColumn NamePlacemark;
		private DataGridViewTextBoxColumn DescriptionPlacemark;
		private DataGridViewTextBoxColumn LatPlacemark;
		private DataGridViewTextBoxColumn LonPlacemark;
		private DataGridView dgGridViewNuevoPlacemark;
		private DataGridViewTextBoxColumn PlacemarkID;
		private DataGridView dgGridViewArchivosKML;
		private DataGridViewCheckBoxColumn VisibleKML;
		private DataGridViewTextBoxColumn NombreKML;
		private DataGridViewTextBoxColumn KMLIcon;
		private DataGridViewCheckBoxColumn PlacemarkCercano;
		private DataGridViewTextBoxColumn Speed;
		private DataGridViewTextBoxColumn Datos;
		private DataGridViewTextBoxColumn Fecha;
		private DataGridViewTextBoxColumn Hora;
		private DataGridViewTextBoxColumn Motor;
		private DataGridViewTextBoxColumn Puerta;
		private DataGridViewTextBoxColumn ExcesoVelocidad;
		private DataGridViewTextBoxColumn Inmovilizador;
		private DataGridViewTextBoxColumn BotonPanico;
		private DataGridViewTextBoxColumn GlobalInput;
		private DataGridViewTextBoxColumn NoMove;
		private DataGridViewTextBoxColumn Tapon;
		private DataGridViewTextBoxColumn UbicacionDetallada;
		private DataGridViewTextBoxColumn GeoCercas;

        /// <summary>
        /// PlacemarkAnterior and EstatusZona have no initializer and start null. A comparison such
        /// as PlacemarkAnterior == name is therefore false on the first pass instead of throwing,
        /// but calling a string method on either one before assignment throws
        /// NullReferenceException.
        /// </summary>
        private string PlacemarkAnterior;
        private string EstatusZona;



        //***************************Placemark********************************
    }
}
