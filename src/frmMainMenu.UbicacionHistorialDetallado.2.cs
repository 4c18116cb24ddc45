/*
 * Fills the location columns of the detailed history grid row by row, using each row's latitude
 * and longitude for a reverse-geocoding call and a nearby-places web request, and the first method
 * then builds and opens an HTML report. Both methods share form-level fields: the rounded
 * coordinate key and the last detailed and basic texts act as a one-entry cache, so a row at the
 * same rounded point as the previous lookup copies that result instead of calling the services
 * again. Progress is shown on the progress bar and percentage label, and hiding the wait panel
 * stops the loop at the start of the next row. The first method walks rows top-down, sets the
 * bar's maximum and, when done, restores the controls and opens the report. The second walks
 * bottom-up, relies on the maximum already set, and only fills the cells.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace SyraRen.NET
{
    public partial class frmMainMenu : Form
    {
        private string strUbicacion;

        #region Store Detalles Viaje y Localizacion
        /// <summary>
        /// Async void, so callers cannot await it, and any exception is handled by the outer catch.
        /// Rows whose detailed cell is already filled are skipped, so running it again only
        /// completes missing rows. Each await on the reverse-geocoding call resumes on the UI
        /// thread, which is what lets the loop keep writing to grid cells and controls directly.
        /// </summary>
        private async void ActualizarUbicacionHistorialDetallado()
        {
            try
            {
                ValorProgreso = 0;
                // One progress step per grid row, so the bar maximum equals the row count.
                progressBarCreandoZonas.Maximum = VentanaDetallesHistorial.dgGridViewDetallado.RowCount;
                // Reads the singleton property only for any side effect of its getter; the result
                // is discarded.
                _ = SyraRen.NET.Clases.Geocoding.Instance;
                
                for (int X = 0; X <= VentanaDetallesHistorial.dgGridViewDetallado.RowCount - 1; X++)
                {
                    // The wait panel doubles as the cancel signal: once it is hidden, the method
                    // returns at once, without restoring the controls or generating the report.
                    if (panelMensajeEspera.Visible == false)
                    {
                        return;
                    }

                    ValorProgreso = ValorProgreso + 1;
                    // Because the check is strict, the bar is never set to its maximum. With 200
                    // rows the last update is at 199, and 199 * 100 / 200 gives 99 in integer
                    // division, so the label tops out at 99 %.
                    if (ValorProgreso < progressBarCreandoZonas.Maximum)
                    {
                        progressBarCreandoZonas.Value = ValorProgreso;
                        PorcentajeCreacionZonas = (progressBarCreandoZonas.Value * 100) / progressBarCreandoZonas.Maximum;
                        lblPorcentajeCreandoZonas.Text = PorcentajeCreacionZonas.ToString() + " %";
                        picProgreso.Refresh();
                    }

                    // A row with a null Latitude or Longitude throws here, which the outer catch
                    // handles by ending the whole run.
                    strLatitud = VentanaDetallesHistorial.dgGridViewDetallado["Latitude", X].Value.ToString();
                    strLongitud = VentanaDetallesHistorial.dgGridViewDetallado["Longitude", X].Value.ToString();
                    // Only rows with an empty or null detailed location are processed; rows that
                    // already have a value cost no service calls.
                    if ((VentanaDetallesHistorial.dgGridViewDetallado["UbicacionDetalladaHistorial", X].Value == null) || (VentanaDetallesHistorial.dgGridViewDetallado["UbicacionDetalladaHistorial", X].Value.ToString() == ""))
                    {
                        // The cache key is both coordinates rounded to three decimals and
                        // concatenated. For example, 19.43267 and -99.13321 give "19.433-99.133",
                        // so nearby fixes that share it reuse the previous detailed text. The key
                        // is only honoured when that text is non-empty, so a failed lookup is
                        // never copied.
                        if (strLatLonAnterior == (Math.Round(double.Parse(strLatitud), 3).ToString() + Math.Round(double.Parse(strLongitud), 3).ToString()).ToString() && strUbicacionAnterior != "")
                        {
                            VentanaDetallesHistorial.dgGridViewDetallado["UbicacionDetalladaHistorial", X].Value = strUbicacionAnterior;
                            // Rebuilds the basic cell in the same "text|||" form that a fresh
                            // lookup writes.
                            VentanaDetallesHistorial.dgGridViewDetallado["UbicacionBasicaHistorial", X].Value = strUbicacionAnteriorBasica + "|||";
                        }
                        else
                        {
                            // Store the new key before the lookup and clear the cached text, so a
                            // failure partway through cannot leave a stale detailed text paired
                            // with this key.
                            strLatLonAnterior = Math.Round(double.Parse(strLatitud), 3).ToString() + Math.Round(double.Parse(strLongitud), 3).ToString();
                            strUbicacionAnterior = "";
                            try
                            {
                                // The basic location is fetched only when the cell is empty, so a
                                // value already present is kept and no call is made.
                                if ((VentanaDetallesHistorial.dgGridViewDetallado["UbicacionBasicaHistorial", X].Value == null) || (VentanaDetallesHistorial.dgGridViewDetallado["UbicacionBasicaHistorial", X].Value.ToString() == ""))
                                {
                                    strUbicacionAnteriorBasica = "";
                                    strUbicacionAnteriorBasica = await objGeocoding.ReverseGeocoding(httpClient, strLatitud, strLongitud);
                                    VentanaDetallesHistorial.dgGridViewDetallado["UbicacionBasicaHistorial", X].Value = strUbicacionAnteriorBasica + "|||";
                                }
                                VentanaDetallesHistorial.dgGridViewDetallado["UbicacionBasicaHistorial", X].Value.ToString().Split(Separador);
                                // Builds the detailed cell step by step in the layout "Ubicacion:
                                // |<basic>|||" + "|Pueblos y Ciudades: ", and then appends one
                                // "|-place" segment for each nearby place.
                                VentanaDetallesHistorial.dgGridViewDetallado["UbicacionDetalladaHistorial", X].Value = "Ubicacion: ";
                                VentanaDetallesHistorial.dgGridViewDetallado["UbicacionDetalladaHistorial", X].Value = VentanaDetallesHistorial.dgGridViewDetallado["UbicacionDetalladaHistorial", X].Value?.ToString() + "|" + VentanaDetallesHistorial.dgGridViewDetallado["UbicacionBasicaHistorial", X].Value.ToString();
                                VentanaDetallesHistorial.dgGridViewDetallado["UbicacionDetalladaHistorial", X].Value = VentanaDetallesHistorial.dgGridViewDetallado["UbicacionDetalladaHistorial", X].Value?.ToString() + "|Pueblos y Ciudades: ";

                                // This request is synchronous and blocks the UI thread until the
                                // response stream is available. Any network or HTTP error jumps to
                                // the inner catch for this row only.
                                using (System.IO.StreamReader sr = new System.IO.StreamReader(System.Net.WebRequest.Create("http://www.geoplugin.net/extras/nearby.gp?lat=" + VentanaDetallesHistorial.dgGridViewDetallado["Latitude", X].Value.ToString() + "&long=" + VentanaDetallesHistorial.dgGridViewDetallado["Longitude", X].Value.ToString() + "&format=json").GetResponse().GetResponseStream()))
                                {
                                    // Only the first line of the response is read, so the code
                                    // depends on the JSON arriving on a single line.
                                    strLinea = sr.ReadLine();
                                }
                                // An empty response leaves the cell as just the "Pueblos y
                                // Ciudades: " header, and no place segment is appended.
                                if (strLinea == null)
                                {
                                    strLinea = "Ubicacion no disponible";
                                }
                                else
                                {
                                    // Splitting on '{' yields one chunk per object. Index 0 is the
                                    // text before the first brace and is skipped, so each later
                                    // chunk is taken to be one nearby place.
                                    string[] Linea = strLinea.Split('{');
                                    for (int i = 1; i <= Linea.Length - 1; i++)
                                    {
                                        // Fields are read by position inside the chunk, not by
                                        // key, so a value that contains a comma would shift every
                                        // later field.
                                        Campo = Linea[i].Split(',');
                                        // All per-place fields are cleared for each chunk, so a
                                        // field that is missing or null in one place never carries
                                        // over from the previous place.
                                        strLugarCercano = "";

                                        strCiudad = "";
                                        strEstado = "";
                                        strPais = "";
                                        strDistanciaKM = "";
                                        strDistanciaMillas = "";
                                        strHeading = "";

                                        for (int x = 0; x <= Campo.Length - 1; x++)
                                        {
                                            if (Campo[x].Trim() != "")
                                            {
                                                // A field with no colon gives -1 here, and
                                                // Substring(-1) then throws, which sends the row to
                                                // the inner catch.
                                                Inicio = Campo[x].IndexOf(":");
                                                // Strips the key, quotes, closing braces or brackets
                                                // and backslashes, so a field such as
                                                // "name":"Toluca" reduces to Toluca.
                                                Valor = Campo[x].Substring(Inicio).Replace(":", "").Replace("\"", "").Replace("}", "").Replace("]", "").Replace("\\", "");
                                                // After the backslashes are removed, escaped
                                                // accented letters remain as text codes; these lines
                                                // map them to plain vowels and the n with tilde, and
                                                // also map one mis-encoded form of that letter.
                                                Valor = Valor.Replace("u00c1", "A").Replace("u00e1", "a").Replace("u00c9", "E").Replace("u00e9", "e");
                                                Valor = Valor.Replace("u00cd", "I").Replace("u00ed", "i").Replace("u00d3", "O").Replace("u00f3", "o");
                                                Valor = Valor.Replace("u00da", "U").Replace("u00fa", "u").Replace("u00f1", "ñ").Replace("Ã±","ñ");
                                                // JSON nulls are skipped, so the matching field
                                                // keeps its empty default.
                                                if (Valor.Trim().ToUpper() != "NULL")
                                                {
                                                    // Fixed positions: 0 city, 1 country, 2 state, 5
                                                    // miles, 6 kilometres and 8 heading. Other positions
                                                    // are ignored.
                                                    switch (x)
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
                                                        case 5:
                                                            strDistanciaMillas = Valor;
                                                            break;
                                                        case 6:
                                                            strDistanciaKM = Valor;
                                                            break;
                                                        case 8:
                                                            strHeading = Valor;
                                                            break;
                                                    }
                                                }
                                            }
                                        }
                                        // Without a heading the place reads as "City, State,
                                        // Country a 12.3 Km"; with one, " al N" is appended, for
                                        // example.
                                        if ((strHeading.Trim().ToUpper() == "NULL") || (strHeading.Trim() == ""))
                                        {
                                            strLugarCercano = strCiudad + ", " + strEstado + ", " + strPais + " a " + strDistanciaKM + " Km";
                                        }
                                        else
                                        {
                                            strLugarCercano = strCiudad + ", " + strEstado + ", " + strPais + " a " + strDistanciaKM + " Km al " + strHeading;
                                        }

                                        // Appends this place as a "|-" segment, so a row with
                                        // three nearby places ends with three such segments.
                                        VentanaDetallesHistorial.dgGridViewDetallado["UbicacionDetalladaHistorial", X].Value = VentanaDetallesHistorial.dgGridViewDetallado["UbicacionDetalladaHistorial", X].Value?.ToString() + "|-" + strLugarCercano;
                                        // Updated after every place, so the cache ends up holding
                                        // the full detailed text of this row.
                                        strUbicacionAnterior = VentanaDetallesHistorial.dgGridViewDetallado["UbicacionDetalladaHistorial", X].Value.ToString();
                                    }
                                }
                            }
                            catch
                            {
                                // Clearing the key makes the next row do its own lookup instead of
                                // matching this failed one. The row keeps whatever text was built
                                // so far, plus a trailing "|".
                                strLatLonAnterior = "";
                                if (GlobalClass.Idioma == "Spanish")
                                {
                                    VentanaDetallesHistorial.dgGridViewDetallado["UbicacionDetalladaHistorial", X].Value = VentanaDetallesHistorial.dgGridViewDetallado["UbicacionDetalladaHistorial", X].Value?.ToString() + "|";
                                }
                                else
                                {
                                    VentanaDetallesHistorial.dgGridViewDetallado["UbicacionDetalladaHistorial", X].Value = VentanaDetallesHistorial.dgGridViewDetallado["UbicacionDetalladaHistorial", X].Value?.ToString() + "|";
                                }
                            }
                            // Blocks the UI thread for 600 ms after each row that needed a lookup,
                            // spacing out consecutive service calls; rows served from the cache
                            // skip this wait.
                            System.Threading.Thread.Sleep(600);
                        }
                    }
                }
                // Normal completion: re-enable the live button, hide the wait UI and clear the
                // report flag, then build the HTML file from the filled grid.
                cmdLive.Enabled = true;
                panelMensajeEspera.Visible = false;
                progressBarCreandoZonas.Visible = false;
                lblPorcentajeCreandoZonas.Visible = false;
                GenerandoReporteLocalizacion = false;
                // The report must be written before the next line opens it, because the open step
                // reads the file from disk.
                GenerarReporteHistorialDetalladoHTML();
                // Opens DetailedHistoryReport.html from the folder that holds the executable.
                Process.Start(Path.GetDirectoryName(Application.ExecutablePath.ToString()) + "\\DetailedHistoryReport.html");
            }
            catch
            {
                // On any unhandled failure the controls and flag are restored as on success, but
                // no report is generated or opened.
                cmdLive.Enabled = true;
                panelMensajeEspera.Visible = false;
                progressBarCreandoZonas.Visible = false;
                lblPorcentajeCreandoZonas.Visible = false;
                GenerandoReporteLocalizacion = false;
            }
        }
        /// <summary>
        /// Same per-row processing as the method above, but it walks from the last row to the
        /// first. It leaves the progress maximum, the final control reset and the report to other
        /// code.
        /// </summary>
        private async void ActualizarUbicacionHistorialDetallado1()
        {
            try
            {
                ValorProgreso = 0;
                // Discards the singleton property value, as in the first method.
                _ = SyraRen.NET.Clases.Geocoding.Instance;

                // Reverse order, so the cache compares each row with the row below it.
                for (int X = VentanaDetallesHistorial.dgGridViewDetallado.RowCount - 1; X >= 0; X--)
                {
                    if (panelMensajeEspera.Visible == false)
                    {
                        return;
                    }

                    ValorProgreso = ValorProgreso + 1;
                    // Compares against the maximum that was set elsewhere; if that maximum is
                    // below the row count, the later rows leave the bar unchanged.
                    if (ValorProgreso < progressBarCreandoZonas.Maximum)
                    {
                        progressBarCreandoZonas.Value = ValorProgreso;
                        PorcentajeCreacionZonas = (progressBarCreandoZonas.Value * 100) / progressBarCreandoZonas.Maximum;
                        lblPorcentajeCreandoZonas.Text = PorcentajeCreacionZonas.ToString() + " %";
                        picProgreso.Refresh();
                    }

                    strLatitud = VentanaDetallesHistorial.dgGridViewDetallado["Latitude", X].Value.ToString();
                    strLongitud = VentanaDetallesHistorial.dgGridViewDetallado["Longitude", X].Value.ToString();
                    if ((VentanaDetallesHistorial.dgGridViewDetallado["UbicacionDetalladaHistorial", X].Value == null) || (VentanaDetallesHistorial.dgGridViewDetallado["UbicacionDetalladaHistorial", X].Value.ToString() == ""))
                    {
                        if (strLatLonAnterior == (Math.Round(double.Parse(strLatitud), 3).ToString() + Math.Round(double.Parse(strLongitud), 3).ToString()).ToString() && strUbicacionAnterior != "")
                        {
                            VentanaDetallesHistorial.dgGridViewDetallado["UbicacionDetalladaHistorial", X].Value = strUbicacionAnterior;
                            VentanaDetallesHistorial.dgGridViewDetallado["UbicacionBasicaHistorial", X].Value = strUbicacionAnteriorBasica + "|||";
                        }
                        else
                        {
                            // Unlike the first method, the cached detailed text is not cleared
                            // here, so until this row succeeds it still holds the text of the last
                            // successful row.
                            strLatLonAnterior = Math.Round(double.Parse(strLatitud), 3).ToString() + Math.Round(double.Parse(strLongitud), 3).ToString();
                            try
                            {
                                if ((VentanaDetallesHistorial.dgGridViewDetallado["UbicacionBasicaHistorial", X].Value == null) || (VentanaDetallesHistorial.dgGridViewDetallado["UbicacionBasicaHistorial", X].Value.ToString() == ""))
                                {
                                    // Fetched only when the basic cell is empty, as in the first
                                    // method.
                                    strUbicacionAnteriorBasica = await objGeocoding.ReverseGeocoding(httpClient, strLatitud, strLongitud);
                                    VentanaDetallesHistorial.dgGridViewDetallado["UbicacionBasicaHistorial", X].Value = strUbicacionAnteriorBasica + "|||";
                                }
                                VentanaDetallesHistorial.dgGridViewDetallado["UbicacionBasicaHistorial", X].Value.ToString().Split(Separador);
                                VentanaDetallesHistorial.dgGridViewDetallado["UbicacionDetalladaHistorial", X].Value = "Ubicacion: ";
                                VentanaDetallesHistorial.dgGridViewDetallado["UbicacionDetalladaHistorial", X].Value = VentanaDetallesHistorial.dgGridViewDetallado["UbicacionDetalladaHistorial", X].Value?.ToString() + "|" + VentanaDetallesHistorial.dgGridViewDetallado["UbicacionBasicaHistorial", X].Value.ToString();
                                VentanaDetallesHistorial.dgGridViewDetallado["UbicacionDetalladaHistorial", X].Value = VentanaDetallesHistorial.dgGridViewDetallado["UbicacionDetalladaHistorial", X].Value?.ToString() + "|Pueblos y Ciudades: ";

                                using (System.IO.StreamReader sr = new System.IO.StreamReader(System.Net.WebRequest.Create("http://www.geoplugin.net/extras/nearby.gp?lat=" + VentanaDetallesHistorial.dgGridViewDetallado["Latitude", X].Value.ToString() + "&long=" + VentanaDetallesHistorial.dgGridViewDetallado["Longitude", X].Value.ToString() + "&format=json").GetResponse().GetResponseStream()))
                                {
                                    strLinea = sr.ReadLine();
                                }
                                if (strLinea == null)
                                {
                                    strLinea = "Ubicacion no disponible";
                                }
                                else
                                {
                                    string[] Linea = strLinea.Split('{');
                                    for (int i = 1; i <= Linea.Length - 1; i++)
                                    {
                                        Campo = Linea[i].Split(',');
                                        strLugarCercano = "";

                                        strCiudad = "";
                                        strEstado = "";
                                        strPais = "";
                                        strDistanciaKM = "";
                                        strDistanciaMillas = "";
                                        strHeading = "";

                                        for (int x = 0; x <= Campo.Length - 1; x++)
                                        {
                                            if (Campo[x].Trim() != "")
                                            {
                                                Inicio = Campo[x].IndexOf(":");
                                                Valor = Campo[x].Substring(Inicio).Replace(":", "").Replace("\"", "").Replace("}", "").Replace("]", "").Replace("\\","");
                                                Valor = Valor.Replace("u00c1", "A").Replace("u00e1", "a").Replace("u00c9", "E").Replace("u00e9", "e");
                                                Valor = Valor.Replace("u00cd", "I").Replace("u00ed", "i").Replace("u00d3", "O").Replace("u00f3", "o");
                                                Valor = Valor.Replace("u00da", "U").Replace("u00fa", "u").Replace("u00f1", "ñ").Replace("Ã±","ñ");
                                                if (Valor.Trim().ToUpper() != "NULL")
                                                {
                                                    switch (x)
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
                                                        case 5:
                                                            strDistanciaMillas = Valor;
                                                            break;
                                                        case 6:
                                                            strDistanciaKM = Valor;
                                                            break;
                                                        case 8:
                                                            strHeading = Valor;
                                                            break;
                                                    }
                                                }
                                            }
                                        }
                                        if ((strHeading.Trim().ToUpper() == "NULL") || (strHeading.Trim() == ""))
                                        {
                                            strLugarCercano = strCiudad + ", " + strEstado + ", " + strPais + " a " + strDistanciaKM + " Km";
                                        }
                                        else
                                        {
                                            strLugarCercano = strCiudad + ", " + strEstado + ", " + strPais + " a " + strDistanciaKM + " Km al " + strHeading;
                                        }

                                        VentanaDetallesHistorial.dgGridViewDetallado["UbicacionDetalladaHistorial", X].Value = VentanaDetallesHistorial.dgGridViewDetallado["UbicacionDetalladaHistorial", X].Value?.ToString() + "|-" + strLugarCercano;
                                        strUbicacionAnterior = VentanaDetallesHistorial.dgGridViewDetallado["UbicacionDetalladaHistorial", X].Value.ToString();
                                    }
                                }
                            }
                            catch
                            {
                                strLatLonAnterior = "";
                                if (GlobalClass.Idioma == "Spanish")
                                {
                                    VentanaDetallesHistorial.dgGridViewDetallado["UbicacionDetalladaHistorial", X].Value = VentanaDetallesHistorial.dgGridViewDetallado["UbicacionDetalladaHistorial", X].Value?.ToString() + "|";
                                }
                                else
                                {
                                    VentanaDetallesHistorial.dgGridViewDetallado["UbicacionDetalladaHistorial", X].Value = VentanaDetallesHistorial.dgGridViewDetallado["UbicacionDetalladaHistorial", X].Value?.ToString() + "|";
                                }
                            }
                            // The same 600 ms pause after each row that needed a lookup.
                            System.Threading.Thread.Sleep(600);
                        }
                    }
                }
            }
            catch
            {
            }
        }
        #endregion
    }
}
