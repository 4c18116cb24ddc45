/*
 * Fills in the empty location columns of the detailed history grid one row at a time, pairing a
 * reverse-geocoded address with a list of nearby towns fetched from a web service. Both methods
 * run on worker threads at the same time and update the grid, a progress bar and percentage label
 * on the form's thread (HiloUI.EnUI) as they go. Each stops early when the wait panel is hidden.
 * Consecutive rows whose coordinates match to three decimals reuse the previous row's text, which
 * each method keeps in its own locals.
 * ActualizarUbicacionHistorialDetallado walks top to bottom and, when it finishes, restores the UI
 * and builds and opens the HTML report, while ActualizarUbicacionHistorialDetalladoDesdeElFinal
 * walks bottom to top and only fills the grid.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using System.Text.Json;
using System.Threading;
using System.Windows.Forms;
using AxMSWinsockLib;
using SyraRen.NET.Clases;
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ZedGraph;

namespace SyraRen.NET
{
	public partial class frmMainMenu : Form
	{
        /// <summary>
        /// Runs as async void, so callers cannot await it, and any failure in the loop lands in the
        /// outer catch. That catch restores the UI without building the report. It runs on a worker
        /// thread (awaits resume on the thread pool), so grid and control updates go through EnUI.
        /// </summary>
        private async void ActualizarUbicacionHistorialDetallado()
        {
            // The row's position, its looked-up place, the three-decimal cache and the nearby-place
            // fields are this walk's own: the other walk runs at the same time.
            string strLatitud, strLongitud, strUbicacionAnteriorBasica = "", strLatLonAnterior = "", strUbicacionAnterior = "", strLinea, Valor, strLugarCercano, strCiudad, strEstado, strPais, strDistanciaKM, strHeading;
            string[] Campo;
            int Inicio;
            try
            {
                // Progress counts every row visited, including rows skipped because they already
                // have a location, so the bar tracks position in the grid rather than lookups
                // made.
                ValorProgreso = 0;
                Clases.HiloUI.EnUI(this, () => progressBarCreandoZonas.Maximum = VentanaDetallesHistorial.dgGridViewDetallado.RowCount);
                // Reads Instance only for its side effect; the value is discarded.
                _ = Clases.Geocoding.Instance;
                for (int X = 0; X <= VentanaDetallesHistorial.dgGridViewDetallado.RowCount - 1; X++)
                {
                    // Hiding the wait panel cancels the run. The method returns at once, leaving
                    // later rows empty and skipping the UI reset and report steps at the end.
                    if (!panelMensajeEspera.Visible)
                    {
                        return;
                    }
                    ValorProgreso++;
                    // Updates only while the count is below Maximum, so Value never leaves the
                    // bar's range and the last row leaves it one short of Maximum. Integer
                    // division floors the percentage: 50 of 200 rows gives 50*100/200 = 25 %. With
                    // no rows the loop never runs, so no division happens.
                    if (ValorProgreso < progressBarCreandoZonas.Maximum) Clases.HiloUI.EnUI(this, () =>
                    {
                        progressBarCreandoZonas.Value = ValorProgreso;
                        PorcentajeCreacionZonas = progressBarCreandoZonas.Value * 100 / progressBarCreandoZonas.Maximum;
                        lblPorcentajeCreandoZonas.Text = PorcentajeCreacionZonas.ToString() + " %";
                        picProgreso.Refresh();
                    });
                    // Coordinates are read as text and later parsed with double.Parse under the
                    // current culture. A null or non-numeric cell throws outside the inner try and
                    // ends the whole run through the outer catch.
                    strLatitud = VentanaDetallesHistorial.dgGridViewDetallado["Latitude", X].Value.ToString();
                    strLongitud = VentanaDetallesHistorial.dgGridViewDetallado["Longitude", X].Value.ToString();
                    // Rows that already have a detailed location are left untouched, so running
                    // again only fills the gaps. The check marks the row as taken (its Tag) in the
                    // same step on the window's thread, so a row is written by one walk only.
                    if (Clases.HiloUI.EnUI(this, () =>
                    {
                        DataGridViewCell celda = VentanaDetallesHistorial.dgGridViewDetallado["UbicacionDetalladaHistorial", X];
                        bool libre = (celda.Value == null || celda.Value.ToString() == "") && celda.Tag == null;
                        celda.Tag = "";
                        return libre;
                    }))
                    {
                        // The cache key is latitude and longitude, each rounded to three decimals
                        // and concatenated: 19.43261 and -99.13321 give "19.433-99.133". A row
                        // matching the previous key, with cached text present, copies the previous
                        // row's detailed text and makes no web calls and no pause.
                        if (strLatLonAnterior == (Math.Round(double.Parse(strLatitud), 3).ToString() + Math.Round(double.Parse(strLongitud), 3).ToString()).ToString() && strUbicacionAnterior != "") Clases.HiloUI.EnUI(this, () =>
                        {
                            VentanaDetallesHistorial.dgGridViewDetallado["UbicacionDetalladaHistorial", X].Value = strUbicacionAnterior;
                            VentanaDetallesHistorial.dgGridViewDetallado["UbicacionBasicaHistorial", X].Value = strUbicacionAnteriorBasica + "|||";
                        });
                        else
                        {
                            // The key is stored before the lookups so the next row compares
                            // against this position. The catch below clears it so a failed row is
                            // never reused.
                            strLatLonAnterior = Math.Round(double.Parse(strLatitud), 3).ToString() + Math.Round(double.Parse(strLongitud), 3).ToString();
                            strUbicacionAnterior = "";
                            try
                            {
                                // The basic location is looked up only when its cell is empty; an
                                // existing basic value is kept and used in the detailed text.
                                if (VentanaDetallesHistorial.dgGridViewDetallado["UbicacionBasicaHistorial", X].Value == null || VentanaDetallesHistorial.dgGridViewDetallado["UbicacionBasicaHistorial", X].Value.ToString() == "")
                                {
                                    strUbicacionAnteriorBasica = await objGeocoding.ReverseGeocoding(httpClient, strLatitud, strLongitud);
                                    Clases.HiloUI.EnUI(this, () => VentanaDetallesHistorial.dgGridViewDetallado["UbicacionBasicaHistorial", X].Value = strUbicacionAnteriorBasica + "|||");
                                }
                                VentanaDetallesHistorial.dgGridViewDetallado["UbicacionBasicaHistorial", X].Value.ToString().Split(Separador);
                                // The detailed text is built up in the cell: "Ubicacion: ", then
                                // "|" plus the basic text, then "|Pueblos y Ciudades: ", then one
                                // "|-" entry per nearby place.
                                Clases.HiloUI.EnUI(this, () => VentanaDetallesHistorial.dgGridViewDetallado["UbicacionDetalladaHistorial", X].Value = "Ubicacion: ");
                                Clases.HiloUI.EnUI(this, () => VentanaDetallesHistorial.dgGridViewDetallado["UbicacionDetalladaHistorial", X].Value = VentanaDetallesHistorial.dgGridViewDetallado["UbicacionDetalladaHistorial", X].Value?.ToString() + "|" + VentanaDetallesHistorial.dgGridViewDetallado["UbicacionBasicaHistorial", X].Value.ToString());
                                Clases.HiloUI.EnUI(this, () => VentanaDetallesHistorial.dgGridViewDetallado["UbicacionDetalladaHistorial", X].Value = VentanaDetallesHistorial.dgGridViewDetallado["UbicacionDetalladaHistorial", X].Value?.ToString() + "|Pueblos y Ciudades: ");
                                // Sends a synchronous request for nearby places using the row's
                                // raw coordinate text. Only the first line of the response is
                                // read, and an empty body adds no places.
                                using StreamReader sreLector = new StreamReader(WebRequest.Create("http://www.geoplugin.net/extras/nearby.gp?lat=" + VentanaDetallesHistorial.dgGridViewDetallado["Latitude", X].Value.ToString() + "&long=" + VentanaDetallesHistorial.dgGridViewDetallado["Longitude", X].Value.ToString() + "&format=json").GetResponse().GetResponseStream());
                                strLinea = sreLector.ReadLine();
                                if (strLinea == null)
                                {
                                    strLinea = "Ubicacion no disponible";
                                }
                                else
                                {
                                    // The response is cut at each '{'. Piece 0 is the text before
                                    // the first brace and is skipped. Each later piece is treated
                                    // as one place whose comma-separated fields are read by
                                    // position.
                                    string[] Lineas = strLinea.Split('{');
                                    for (int Y = 1; Y <= Lineas.Length - 1; Y++)
                                    {
                                        Campo = Lineas[Y].Split(',');
                                        // Fields are cleared for each piece so a value missing
                                        // from one place does not carry over from the previous
                                        // one.
                                        strLugarCercano = "";
                                        strCiudad = "";
                                        strEstado = "";
                                        strPais = "";
                                        strDistanciaKM = "";
                                        strHeading = "";
                                        for (int Z = 0; Z <= Campo.Length - 1; Z++)
                                        {
                                            // Blank fields are skipped, but Z still counts them,
                                            // so positions stay tied to the comma order.
                                            if (!(Campo[Z].Trim() != ""))
                                            {
                                                continue;
                                            }
                                            // The value is everything after the first colon,
                                            // with every colon, quote, closing brace, closing
                                            // bracket and backslash removed, so "x":"Puebla" gives
                                            // Puebla. A field with no colon is taken whole.
                                            Inicio = Campo[Z].IndexOf(":");
                                            Valor = Campo[Z].Substring(Inicio + 1).Replace(":", "").Replace("\"", "").Replace("}", "").Replace("]", "")
                                                .Replace("\\", "");
                                            // Once backslashes are stripped, escaped accented
                                            // letters remain as plain escape codes. These
                                            // replacements turn the listed codes into unaccented
                                            // letters and the ñ forms into ñ.
                                            Valor = Valor.Replace("u00c1", "A").Replace("u00e1", "a").Replace("u00c9", "E").Replace("u00e9", "e");
                                            Valor = Valor.Replace("u00cd", "I").Replace("u00ed", "i").Replace("u00d3", "O").Replace("u00f3", "o");
                                            Valor = Valor.Replace("u00da", "U").Replace("u00fa", "u").Replace("u00f1", "ñ")
                                                .Replace("Ã±", "ñ");
                                            // A NULL value, in any letter case, is skipped, so
                                            // that field stays empty in the output.
                                            if (!(Valor.Trim().ToUpper() != "NULL"))
                                            {
                                                continue;
                                            }
                                            // Fields are mapped by position only: 0 goes to
                                            // strCiudad, 1 to strPais, 2 to strEstado, 6 to
                                            // strDistanciaKM and 8 to strHeading. All other
                                            // positions are ignored.
                                            switch (Z)
                                            {
                                            case 0:
                                                strCiudad = Valor;
                                                break;
                                            case 1:
                                                strPais = Valor;
                                                break;
                                            case 2:
                                                strEstado = Valor;
                                                break;
                                            case 6:
                                                strDistanciaKM = Valor;
                                                break;
                                            case 8:
                                                strHeading = Valor;
                                                break;
                                            }
                                        }
                                        // The heading is appended only when present, as in
                                        // "Puebla, Puebla, Mexico a 12 Km al N"; without it the
                                        // text ends at "Km". Missing parts leave empty slots
                                        // between the commas.
                                        strLugarCercano = ((!(strHeading.Trim().ToUpper() == "NULL") && !(strHeading.Trim() == "")) ? (strCiudad + ", " + strEstado + ", " + strPais + " a " + strDistanciaKM + " Km al " + strHeading) : (strCiudad + ", " + strEstado + ", " + strPais + " a " + strDistanciaKM + " Km"));
                                        Clases.HiloUI.EnUI(this, () => VentanaDetallesHistorial.dgGridViewDetallado["UbicacionDetalladaHistorial", X].Value = VentanaDetallesHistorial.dgGridViewDetallado["UbicacionDetalladaHistorial", X].Value?.ToString() + "|-" + strLugarCercano);
                                        // The cached text is refreshed after each place, so it
                                        // ends up as this row's full detailed text, ready for the
                                        // next matching row.
                                        strUbicacionAnterior = VentanaDetallesHistorial.dgGridViewDetallado["UbicacionDetalladaHistorial", X].Value.ToString();
                                    }
                                }
                            }
                            catch
                            {
                                // Any lookup failure lands here. The key is cleared so the next
                                // row does a fresh lookup, and "|" is appended to whatever was
                                // already built, so a row that failed before any text was written
                                // holds just "|".
                                strLatLonAnterior = "";
                                Clases.HiloUI.EnUI(this, () => VentanaDetallesHistorial.dgGridViewDetallado["UbicacionDetalladaHistorial", X].Value = VentanaDetallesHistorial.dgGridViewDetallado["UbicacionDetalladaHistorial", X].Value?.ToString() + "|");
                            }
                            // A 600 ms pause follows every row that reached the web services,
                            // whether it succeeded or failed. Thread.Sleep holds this walk's thread
                            // for that time.
                            Thread.Sleep(600);
                        }
                    }
                }
                // On normal completion, cmdLive is re-enabled, the wait panel, progress bar and
                // percentage label are hidden, and GenerandoReporteLocalizacion is cleared before
                // the report is built.
                Clases.HiloUI.EnUI(this, () =>
                {
                    cmdLive.Enabled = true;
                    panelMensajeEspera.Visible = false;
                    progressBarCreandoZonas.Visible = false;
                    lblPorcentajeCreandoZonas.Visible = false;
                });
                GenerandoReporteLocalizacion = false;
                GenerarReporteHistorialDetalladoHTML();
                // The report is opened from the executable's folder through the shell, so it shows
                // in the default handler for .html files. It is the file the preceding call is
                // expected to write.
                Process.Start(Path.GetDirectoryName(Application.ExecutablePath.ToString()) + "\\DetailedHistoryReport.html");
            }
            catch
            {
                // Performs the same UI reset as normal completion, but no report is built or
                // opened.
                Clases.HiloUI.EnUI(this, () =>
                {
                    cmdLive.Enabled = true;
                    panelMensajeEspera.Visible = false;
                    progressBarCreandoZonas.Visible = false;
                    lblPorcentajeCreandoZonas.Visible = false;
                });
                GenerandoReporteLocalizacion = false;
            }
        }

        /// <summary>
        /// Does the same per-row fill as ActualizarUbicacionHistorialDetallado, but walks rows from
        /// last to first. Progress uses whatever Maximum the bar already has, since this method
        /// never sets it. At the end it leaves the wait panel, progress controls, cmdLive and
        /// GenerandoReporteLocalizacion as they are, builds no report, and ends silently on any
        /// exception.
        /// </summary>
        private async void ActualizarUbicacionHistorialDetalladoDesdeElFinal()
        {
            // The row's position, its looked-up place, the three-decimal cache and the nearby-place
            // fields are this walk's own: the other walk runs at the same time.
            string strLatitud, strLongitud, strUbicacionAnteriorBasica = "", strLatLonAnterior = "", strUbicacionAnterior = "", strLinea, Valor, strLugarCercano, strCiudad, strEstado, strPais, strDistanciaKM, strHeading;
            string[] Campo;
            int Inicio;
            try
            {
                ValorProgreso = 0;
                _ = Clases.Geocoding.Instance;
                // Walking backwards means the three-decimal cache compares each row with the row
                // below it.
                for (int X = VentanaDetallesHistorial.dgGridViewDetallado.RowCount - 1; X >= 0; X--)
                {
                    if (!panelMensajeEspera.Visible)
                    {
                        return;
                    }
                    ValorProgreso++;
                    if (ValorProgreso < progressBarCreandoZonas.Maximum) Clases.HiloUI.EnUI(this, () =>
                    {
                        progressBarCreandoZonas.Value = ValorProgreso;
                        PorcentajeCreacionZonas = progressBarCreandoZonas.Value * 100 / progressBarCreandoZonas.Maximum;
                        lblPorcentajeCreandoZonas.Text = PorcentajeCreacionZonas.ToString() + " %";
                        picProgreso.Refresh();
                    });
                    strLatitud = VentanaDetallesHistorial.dgGridViewDetallado["Latitude", X].Value.ToString();
                    strLongitud = VentanaDetallesHistorial.dgGridViewDetallado["Longitude", X].Value.ToString();
                    if (Clases.HiloUI.EnUI(this, () =>
                    {
                        DataGridViewCell celda = VentanaDetallesHistorial.dgGridViewDetallado["UbicacionDetalladaHistorial", X];
                        bool libre = (celda.Value == null || celda.Value.ToString() == "") && celda.Tag == null;
                        celda.Tag = "";
                        return libre;
                    }))
                    {
                        // Uses the same three-decimal key as the top-to-bottom method, kept in
                        // this walk's own locals.
                        if (strLatLonAnterior == (Math.Round(double.Parse(strLatitud), 3).ToString() + Math.Round(double.Parse(strLongitud), 3).ToString()).ToString() && strUbicacionAnterior != "") Clases.HiloUI.EnUI(this, () =>
                        {
                            VentanaDetallesHistorial.dgGridViewDetallado["UbicacionDetalladaHistorial", X].Value = strUbicacionAnterior;
                            VentanaDetallesHistorial.dgGridViewDetallado["UbicacionBasicaHistorial", X].Value = strUbicacionAnteriorBasica + "|||";
                        });
                        else
                        {
                            strLatLonAnterior = Math.Round(double.Parse(strLatitud), 3).ToString() + Math.Round(double.Parse(strLongitud), 3).ToString();
                            strUbicacionAnterior = "";
                            try
                            {
                                if (VentanaDetallesHistorial.dgGridViewDetallado["UbicacionBasicaHistorial", X].Value == null || VentanaDetallesHistorial.dgGridViewDetallado["UbicacionBasicaHistorial", X].Value.ToString() == "")
                                {
                                    // Here the geocoding result itself is kept in
                                    // strUbicacionAnteriorBasica, so cache-hit rows get that basic
                                    // text followed by "|||".
                                    strUbicacionAnteriorBasica = await objGeocoding.ReverseGeocoding(httpClient, strLatitud, strLongitud);
                                    Clases.HiloUI.EnUI(this, () => VentanaDetallesHistorial.dgGridViewDetallado["UbicacionBasicaHistorial", X].Value = strUbicacionAnteriorBasica + "|||");
                                }
                                VentanaDetallesHistorial.dgGridViewDetallado["UbicacionBasicaHistorial", X].Value.ToString().Split(Separador);
                                Clases.HiloUI.EnUI(this, () => VentanaDetallesHistorial.dgGridViewDetallado["UbicacionDetalladaHistorial", X].Value = "Ubicacion: ");
                                Clases.HiloUI.EnUI(this, () => VentanaDetallesHistorial.dgGridViewDetallado["UbicacionDetalladaHistorial", X].Value = VentanaDetallesHistorial.dgGridViewDetallado["UbicacionDetalladaHistorial", X].Value?.ToString() + "|" + VentanaDetallesHistorial.dgGridViewDetallado["UbicacionBasicaHistorial", X].Value.ToString());
                                Clases.HiloUI.EnUI(this, () => VentanaDetallesHistorial.dgGridViewDetallado["UbicacionDetalladaHistorial", X].Value = VentanaDetallesHistorial.dgGridViewDetallado["UbicacionDetalladaHistorial", X].Value?.ToString() + "|Pueblos y Ciudades: ");
                                using StreamReader sreLector = new StreamReader(WebRequest.Create("http://www.geoplugin.net/extras/nearby.gp?lat=" + VentanaDetallesHistorial.dgGridViewDetallado["Latitude", X].Value.ToString() + "&long=" + VentanaDetallesHistorial.dgGridViewDetallado["Longitude", X].Value.ToString() + "&format=json").GetResponse().GetResponseStream());
                                strLinea = sreLector.ReadLine();
                                if (strLinea == null)
                                {
                                    strLinea = "Ubicacion no disponible";
                                }
                                else
                                {
                                    string[] Lineas = strLinea.Split('{');
                                    for (int Y = 1; Y <= Lineas.Length - 1; Y++)
                                    {
                                        Campo = Lineas[Y].Split(',');
                                        strLugarCercano = "";
                                        strCiudad = "";
                                        strEstado = "";
                                        strPais = "";
                                        strDistanciaKM = "";
                                        strHeading = "";
                                        for (int Z = 0; Z <= Campo.Length - 1; Z++)
                                        {
                                            if (!(Campo[Z].Trim() != ""))
                                            {
                                                continue;
                                            }
                                            Inicio = Campo[Z].IndexOf(":");
                                            Valor = Campo[Z].Substring(Inicio + 1).Replace(":", "").Replace("\"", "").Replace("}", "").Replace("]", "")
                                                .Replace("\\", "");
                                            Valor = Valor.Replace("u00c1", "A").Replace("u00e1", "a").Replace("u00c9", "E").Replace("u00e9", "e");
                                            Valor = Valor.Replace("u00cd", "I").Replace("u00ed", "i").Replace("u00d3", "O").Replace("u00f3", "o");
                                            Valor = Valor.Replace("u00da", "U").Replace("u00fa", "u").Replace("u00f1", "ñ")
                                                .Replace("Ã±", "ñ");
                                            if (!(Valor.Trim().ToUpper() != "NULL"))
                                            {
                                                continue;
                                            }
                                            switch (Z)
                                            {
                                            case 0:
                                                strCiudad = Valor;
                                                break;
                                            case 1:
                                                strPais = Valor;
                                                break;
                                            case 2:
                                                strEstado = Valor;
                                                break;
                                            case 6:
                                                strDistanciaKM = Valor;
                                                break;
                                            case 8:
                                                strHeading = Valor;
                                                break;
                                            }
                                        }
                                        strLugarCercano = ((!(strHeading.Trim().ToUpper() == "NULL") && !(strHeading.Trim() == "")) ? (strCiudad + ", " + strEstado + ", " + strPais + " a " + strDistanciaKM + " Km al " + strHeading) : (strCiudad + ", " + strEstado + ", " + strPais + " a " + strDistanciaKM + " Km"));
                                        Clases.HiloUI.EnUI(this, () => VentanaDetallesHistorial.dgGridViewDetallado["UbicacionDetalladaHistorial", X].Value = VentanaDetallesHistorial.dgGridViewDetallado["UbicacionDetalladaHistorial", X].Value?.ToString() + "|-" + strLugarCercano);
                                        strUbicacionAnterior = VentanaDetallesHistorial.dgGridViewDetallado["UbicacionDetalladaHistorial", X].Value.ToString();
                                    }
                                }
                            }
                            catch
                            {
                                // Clears the key and appends "|" to the partial text, exactly as
                                // in the top-to-bottom method.
                                strLatLonAnterior = "";
                                Clases.HiloUI.EnUI(this, () => VentanaDetallesHistorial.dgGridViewDetallado["UbicacionDetalladaHistorial", X].Value = VentanaDetallesHistorial.dgGridViewDetallado["UbicacionDetalladaHistorial", X].Value?.ToString() + "|");
                            }
                            // Applies the same 600 ms pause after each row that reached the web
                            // services.
                            Thread.Sleep(600);
                        }
                    }
                }
            }
            catch
            {
            }
        }

	}
}
