/*
 * Reads placemark files from the Placemark folder beside the executable, shows them in two grids,
 * and pushes each point to the hosted page through executeScript. GraficarPlacemark rebuilds
 * everything from disk. It lists the .kml and .joa files, applies per-file settings from
 * Placemarks.cfg and parses each visible file. GraficarPlacemarkGrid repeats the same parse but
 * takes its settings from the rows already in dgGridViewArchivosKML. Encrypted .joa files are
 * first turned into a temporary .kml by DesEncriptarArchivo and deleted after reading. The button
 * handlers delete, export or import a file and then call GraficarPlacemarkGrid; the selection
 * handler moves the highlight and remembers it in PlacemarkAnterior.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Xml;
using ZedGraph;
using Microsoft.VisualBasic;
using Microsoft.Win32;
using Microsoft.Web.WebView2.Core;
using System.Net.Http;
using Microsoft.Web.WebView2.WinForms;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;
using System.Text.Json.Nodes;
using System.Transactions;
using System.Net.Mail;
using SyraRen.NET.Clases;
using System.Net.Http.Json;

namespace SyraRen.NET
{
    public partial class frmMainMenu : Form
    {
        #region Placemark

        /// <summary>
        /// Rebuilds both placemark grids and the script-side markers from disk. Each file row
        /// starts with defaults (visible, icon "Icono", PlacemarkCercano false), which a matching
        /// Placemarks.cfg line then overrides, and only visible files are parsed. Any exception
        /// ends the method in the empty catch; the rows and markers added before it stay in place.
        /// </summary>
        public void GraficarPlacemark()
        {
            try
            {
                // Both grids and both script-side layers are cleared first, so a repeated call
                // starts from nothing instead of adding duplicate rows and markers.
                dgGridViewPlacemark.Rows.Clear();
                dgGridViewArchivosKML.Rows.Clear();
                executeScript("deleteAllPlacemark");
                executeScript("deleteAllKMLLocal");


                // Two searches are needed because one pattern cannot match both extensions. They
                // are joined with every .kml path before every .joa path, and that order sets the
                // row order of dgGridViewArchivosKML.
                string[] strFiles1 = Directory.GetFiles(Path.GetDirectoryName(Application.ExecutablePath.ToString()) + "\\Placemark", "*.kml");
                string[] strFiles2 = Directory.GetFiles(Path.GetDirectoryName(Application.ExecutablePath.ToString()) + "\\Placemark", "*.joa");

                string[] strFiles = new string[strFiles1.Length + strFiles2.Length];

                for (int t = 0; t <= strFiles1.Length - 1; t++)
                {
                    strFiles[t] = strFiles1[t];
                }

                for (int t = 0; t <= strFiles2.Length - 1; t++)
                {
                    strFiles[strFiles1.Length + t] = strFiles2[t];
                }

                // Stays a zero-length array when Placemarks.cfg is absent or empty, so the
                // settings-matching loop below is skipped and every file keeps its defaults.
                string[,] strArchivos = new string[0, 3];
                int cont = 0;

                // The first pass only counts lines, so that the second pass can size a fixed 2D
                // array with one row per line and four columns.
                if (File.Exists(Path.GetDirectoryName(Application.ExecutablePath.ToString()) + "\\Placemarks.cfg"))
                {
                    stReader = new StreamReader(Path.GetDirectoryName(Application.ExecutablePath.ToString()) + "\\Placemarks.cfg");

                    while ((strLinea = stReader.ReadLine()) != null)
                    {
                        cont++;
                    }

                    stReader.Close();

                    strArchivos = new string[cont, 4];
                }


                // The second pass fills the array. Each line is split on the class field Separador
                // into a file name, a visible flag, an icon file and an optional fourth
                // PlacemarkCercano flag. Lines with only three fields get "False" for that flag; a
                // line with fewer than three fields throws and ends the method.
                if (cont > 0)
                {
                    if(File.Exists(Path.GetDirectoryName(Application.ExecutablePath.ToString()) + "\\Placemarks.cfg"))
                    {
                        stReader = new StreamReader(Path.GetDirectoryName(Application.ExecutablePath.ToString()) + "\\Placemarks.cfg");

                        // cont is reset here so it serves as the write index for the second pass.
                        strArchivos = new string[cont, 4];
                        cont = 0;

                        while ((strLinea = stReader.ReadLine()) != null)
                        {
                            string[] strParametros = strLinea.Split(Separador);

                            strArchivos[cont, 0] = strParametros[0];
                            strArchivos[cont, 1] = strParametros[1];
                            strArchivos[cont, 2] = strParametros[2];
                            if (strParametros.Length > 3)
                            {
                                strArchivos[cont, 3] = strParametros[3];
                            }
                            else
                            {
                                strArchivos[cont, 3] = "False";
                            }

                            cont++;
                        }

                        stReader.Close();
                    }
                }



                // One row is added per file found, so inside this loop the new row's index
                // RowCount - 1 equals i. Later code uses both forms for the same row.
                for (int i = 0; i <= strFiles.Length - 1; i++)
                {
                    dgGridViewArchivosKML.Rows.Add();

                    // The stored name is the base name plus a lower-case extension, so "ROUTE.KML"
                    // on disk is shown as "ROUTE.kml". The settings lookup below compares against
                    // this same form.
                    if (strFiles[i].ToUpper().EndsWith(".KML"))
                    {
                        dgGridViewArchivosKML["NombreKML", dgGridViewArchivosKML.RowCount - 1].Value = Path.GetFileNameWithoutExtension(strFiles[i]) + ".kml";
                    }
                    if (strFiles[i].ToUpper().EndsWith(".JOA"))
                    {
                        dgGridViewArchivosKML["NombreKML", dgGridViewArchivosKML.RowCount - 1].Value = Path.GetFileNameWithoutExtension(strFiles[i]) + ".joa";
                    }


                    dgGridViewArchivosKML["VisibleKML", dgGridViewArchivosKML.RowCount - 1].Value = true;
                    dgGridViewArchivosKML["KMLIcon", dgGridViewArchivosKML.RowCount - 1].Value = "Icono";
                    dgGridViewArchivosKML["PlacemarkCercano", dgGridViewArchivosKML.RowCount - 1].Value = false;



                    // A 2D array's Length counts every cell, so dividing by 4 gives the line
                    // count: three cfg lines give Length 12, and g runs from 0 to 2. Names are
                    // compared case-sensitively, and when several lines match one file the last
                    // one wins.
                    if (strArchivos.Length > 0)
                    {
                        for (int g = 0; g <= strArchivos.Length / 4 - 1; g++)
                        {                           

                            if (strArchivos[g, 0] == Path.GetFileNameWithoutExtension(strFiles[i]) + ".kml")
                            {
                                // A custom icon must exist under Images. Otherwise Image.FromFile
                                // throws and the catch ends the whole rebuild. The image is scaled
                                // to 24 by 24 pixels for the grid cell.
                                if (strArchivos[g, 2] != "Icono")
                                {
                                    objImagen = Image.FromFile(Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + "\\Images\\" + strArchivos[g, 2]);
                                    objBitmap = new Bitmap(objImagen, new Size(24, 24));
                                    dgGridViewArchivosKML["IconKML", dgGridViewArchivosKML.RowCount - 1].Value = objBitmap;
                                }
                                
                                // bool.Parse accepts only "True" or "False", in any case, so other
                                // text in the visible or PlacemarkCercano field aborts the
                                // rebuild.
                                dgGridViewArchivosKML["VisibleKML", dgGridViewArchivosKML.RowCount - 1].Value = bool.Parse(strArchivos[g, 1]);
                                dgGridViewArchivosKML["KMLIcon", dgGridViewArchivosKML.RowCount - 1].Value = strArchivos[g, 2];
                                dgGridViewArchivosKML["PlacemarkCercano", dgGridViewArchivosKML.RowCount - 1].Value = bool.Parse(strArchivos[g, 3]);                                
                            }

                            if (strArchivos[g, 0] == Path.GetFileNameWithoutExtension(strFiles[i]) + ".joa")
                            {
                                if (strArchivos[g, 2] != "Icono")
                                {
                                    objImagen = Image.FromFile(Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + "\\Images\\" + strArchivos[g, 2]);
                                    objBitmap = new Bitmap(objImagen, new Size(24, 24));
                                    dgGridViewArchivosKML["IconKML", dgGridViewArchivosKML.RowCount - 1].Value = objBitmap;
                                }

                                dgGridViewArchivosKML["VisibleKML", dgGridViewArchivosKML.RowCount - 1].Value = bool.Parse(strArchivos[g, 1]);
                                dgGridViewArchivosKML["KMLIcon", dgGridViewArchivosKML.RowCount - 1].Value = strArchivos[g, 2];                             
                                dgGridViewArchivosKML["PlacemarkCercano", dgGridViewArchivosKML.RowCount - 1].Value = bool.Parse(strArchivos[g, 3]);                                
                            }                            
                        }
                    }
                                        

                    // Hidden files keep their grid row but add no placemark rows or markers.
                    if (bool.Parse(dgGridViewArchivosKML["VisibleKML", dgGridViewArchivosKML.RowCount - 1].Value.ToString()) == true)
                    {
                        XmlTextReader xdrFileKML;

                        // A .joa file is decrypted to a temporary .kml with the same base name,
                        // parsed, and then deleted. The name is upper-cased before ".JOA" is
                        // stripped, so "Sites.joa" becomes "SITES.kml". That still names the same
                        // file because Windows paths ignore case.
                        if (dgGridViewArchivosKML["NombreKML", i].Value.ToString().ToUpper().EndsWith(".JOA"))
                        {
                            DesEncriptarArchivo(dgGridViewArchivosKML["NombreKML", i].Value.ToString().ToUpper().Replace(".JOA", ""));
                            xdrFileKML = new XmlTextReader(Path.GetDirectoryName(Application.ExecutablePath.ToString()) + "\\Placemark\\" + dgGridViewArchivosKML["NombreKML", i].Value.ToString().ToUpper().Replace(".JOA", ".kml"));
                        }
                        else
                        {
                            xdrFileKML = new XmlTextReader(Path.GetDirectoryName(Application.ExecutablePath.ToString()) + "\\Placemark\\" + dgGridViewArchivosKML["NombreKML", i].Value.ToString());
                        }



                        // State for the streaming parse. strTag holds the last opened element, and
                        // every text node is read according to it. lectPoint and lectLinear say
                        // whether the next coordinates belong to a Point or a LinearRing. lectName
                        // is true while a name or description has opened a row that has not yet
                        // received Point coordinates.
                        string strTag = "";
                        bool lectPoint = false;
                        bool lectName = false;
                        bool lectLinear = false;
                        string[] strPosiciones;
                        char[] Separador = { ',' };

                        while (xdrFileKML.Read())
                        {
                            switch (xdrFileKML.NodeType)
                            {
                                case XmlNodeType.Element:
                                    strTag = xdrFileKML.Name;

                                    // Point and LinearRing exclude each other: seeing either one
                                    // clears the other, so coordinates are read for whichever
                                    // geometry opened most recently.
                                    if (strTag.ToUpper() == "POINT")
                                    {
                                        lectPoint = true;
                                        lectLinear = false;
                                    }
                                    if (strTag.ToUpper() == "LINEARRING")
                                    {
                                        lectPoint = false;
                                        lectLinear = true;
                                    }

                                    break;

                                case XmlNodeType.Text:

                                    // Every name text starts a new row, including names of
                                    // containers that never reach Point coordinates. Such rows get
                                    // no IDPlacemark and are removed by the final loop.
                                    if (strTag.ToUpper() == "NAME")
                                    {
                                        dgGridViewPlacemark.Rows.Add();
                                        dgGridViewPlacemark["ParentPlacemark", dgGridViewPlacemark.RowCount - 1].Value = Path.GetFileNameWithoutExtension(strFiles[i]) + ".kml";
                                        dgGridViewPlacemark["NamePlacemark", dgGridViewPlacemark.RowCount - 1].Value = xdrFileKML.Value;
                                        lectName = true;

                                    }
                                    // Visibility is written to the last row, the one opened by the
                                    // most recent name or description.
                                    if (strTag.ToUpper() == "VISIBILITY")
                                    {
                                        dgGridViewPlacemark["VisiblePlacemark", dgGridViewPlacemark.RowCount - 1].Value = xdrFileKML.Value;
                                    }
                                    // A description seen before any name opens its own row with an
                                    // empty name, so the text has a row to go in. The verbatim
                                    // string matches the two literal characters backslash and n,
                                    // not a newline, and turns them into an HTML line break.
                                    if (strTag.ToUpper() == "DESCRIPTION")
                                    {
                                        if (!lectName)
                                        {
                                            lectName = true;
                                            dgGridViewPlacemark.Rows.Add();
                                            dgGridViewPlacemark["ParentPlacemark", dgGridViewPlacemark.RowCount - 1].Value = Path.GetFileNameWithoutExtension(strFiles[i]) + ".kml";
                                            dgGridViewPlacemark["NamePlacemark", dgGridViewPlacemark.RowCount - 1].Value = "";
                                        }

                                        dgGridViewPlacemark["DescriptionPlacemark", dgGridViewPlacemark.RowCount - 1].Value = xdrFileKML.Value.Replace(@"\n", @"<br>");
                                    }
                                    // Only Point coordinates produce a marker. A point without a
                                    // name still gets a row, with an empty name.
                                    if (strTag.ToUpper() == "COORDINATES")
                                    {
                                        if (lectPoint == true)
                                        {
                                            if (!lectName)
                                            {
                                                dgGridViewPlacemark.Rows.Add();
                                                dgGridViewPlacemark["ParentPlacemark", dgGridViewPlacemark.RowCount - 1].Value = Path.GetFileNameWithoutExtension(strFiles[i]) + ".kml";
                                                dgGridViewPlacemark["NamePlacemark", dgGridViewPlacemark.RowCount - 1].Value = "";
                                            }

                                            lectPoint = false;
                                            // Removing "0 " drops the altitude and its trailing
                                            // space before the split on commas. For example,
                                            // "-99.13,19.43,0 " becomes "-99.13,19.43," and splits
                                            // into ["-99.13", "19.43", ""]. Index 0 is therefore
                                            // longitude and index 1 latitude, KML's lon,lat order.
                                            strPosiciones = xdrFileKML.Value.Replace("0 ", "").Split(Separador);
                                            dgGridViewPlacemark["LonPlacemark", dgGridViewPlacemark.RowCount - 1].Value = strPosiciones[0];
                                            dgGridViewPlacemark["LatPlacemark", dgGridViewPlacemark.RowCount - 1].Value = strPosiciones[1];

                                            
                                            // The script call below takes the description as a
                                            // string, so a missing one is set to empty.
                                            if (dgGridViewPlacemark["DescriptionPlacemark", dgGridViewPlacemark.RowCount - 1].Value == null)
                                            {
                                                dgGridViewPlacemark["DescriptionPlacemark", dgGridViewPlacemark.RowCount - 1].Value = "";
                                            }                                            
                                            
                                            // "Icono" means the default green circle. A named icon
                                            // is passed as a relative Images/ path only when that
                                            // file exists; otherwise the default is used. The
                                            // arguments go in the order name, latitude, longitude,
                                            // icon, description.
                                            if(dgGridViewArchivosKML["KMLIcon", dgGridViewArchivosKML.RowCount - 1].Value.ToString() == "Icono")
                                            {
                                                executeScript("AddPlacemark", dgGridViewPlacemark["NamePlacemark", dgGridViewPlacemark.RowCount - 1].Value.ToString(), dgGridViewPlacemark["LatPlacemark", dgGridViewPlacemark.RowCount - 1].Value.ToString(), dgGridViewPlacemark["LonPlacemark", dgGridViewPlacemark.RowCount - 1].Value.ToString(), "Placemark/Green_Circle.gif", dgGridViewPlacemark["DescriptionPlacemark", dgGridViewPlacemark.RowCount - 1].Value.ToString());
                                            } 
                                            else if (File.Exists(Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + "\\Images\\" + dgGridViewArchivosKML["KMLIcon", dgGridViewArchivosKML.RowCount - 1].Value.ToString()))
                                            {
                                                executeScript("AddPlacemark", dgGridViewPlacemark["NamePlacemark", dgGridViewPlacemark.RowCount - 1].Value.ToString(), dgGridViewPlacemark["LatPlacemark", dgGridViewPlacemark.RowCount - 1].Value.ToString(), dgGridViewPlacemark["LonPlacemark", dgGridViewPlacemark.RowCount - 1].Value.ToString(), "Images/" + dgGridViewArchivosKML["KMLIcon", dgGridViewArchivosKML.RowCount - 1].Value.ToString(), dgGridViewPlacemark["DescriptionPlacemark", dgGridViewPlacemark.RowCount - 1].Value.ToString());
                                            } 
                                            else
                                            {
                                                executeScript("AddPlacemark", dgGridViewPlacemark["NamePlacemark", dgGridViewPlacemark.RowCount - 1].Value.ToString(), dgGridViewPlacemark["LatPlacemark", dgGridViewPlacemark.RowCount - 1].Value.ToString(), dgGridViewPlacemark["LonPlacemark", dgGridViewPlacemark.RowCount - 1].Value.ToString(), "Placemark/Green_Circle.gif", dgGridViewPlacemark["DescriptionPlacemark", dgGridViewPlacemark.RowCount - 1].Value.ToString());
                                            }
                                            

                                            // The row keeps the value GlobalClass.PlacemarkID
                                            // holds right after the AddPlacemark call. This ID is
                                            // what keeps the row through the pruning loop at the
                                            // end.
                                            dgGridViewPlacemark["IDPlacemark", dgGridViewPlacemark.RowCount - 1].Value = GlobalClass.PlacemarkID;

                                            // Closing the row here makes a later description
                                            // without a name open a fresh row instead of
                                            // overwriting this one.
                                            lectName = false;
                                        }
                                        // LinearRing coordinates are split but neither stored nor
                                        // drawn; only the flag is cleared.
                                        if (lectLinear == true)
                                        {
                                            lectLinear = false;
                                            strPosiciones = xdrFileKML.Value.Replace("0 ", "").Split(Separador); 
                                        }

                                    }

                                    break;

                            }

                        }

                        // The reader must be closed before the temporary .kml below can be
                        // deleted.
                        xdrFileKML.Close();



                        // Only the temporary .kml made from a .joa is deleted; a plain .kml stays
                        // on disk.
                        if (dgGridViewArchivosKML["NombreKML", i].Value.ToString().ToUpper().EndsWith(".JOA"))
                        {
                            File.Delete(Path.GetDirectoryName(Application.ExecutablePath.ToString()) + "\\Placemark\\" + dgGridViewArchivosKML["NombreKML", i].Value.ToString().ToUpper().Replace(".JOA", ".kml"));
                        }
                    }
                }

                // Removes rows that never got an ID, that is, names or descriptions not followed
                // by Point coordinates. Stepping i back after RemoveAt re-checks the row that
                // moved into the freed index, so two neighbouring ID-less rows are both removed.
                for (int i = 0; i <= dgGridViewPlacemark.RowCount - 1; i++)
                {
                    if (dgGridViewPlacemark["IDPlacemark", i].Value == null)
                    {
                        dgGridViewPlacemark.Rows.RemoveAt(i);
                        i--;
                    }
                }
            }
            catch
            {

            }


        }

        /// <summary>
        /// Decrypts Placemark\&lt;name&gt;.joa with TripleDES into Placemark\&lt;name&gt;.kml,
        /// replacing any .kml of that name. The key and IV are the ASCII bytes of fixed strings.
        /// TripleDES needs a 16- or 24-byte key and an 8-byte IV, so those strings must give
        /// exactly that many bytes. Failures are swallowed, so the caller only notices them when it
        /// reads the .kml.
        /// </summary>
        private void DesEncriptarArchivo(String strArchivo)
        {
            try
            {
                FileStream fsInput = System.IO.File.OpenRead(Path.GetDirectoryName(Application.ExecutablePath.ToString()) + "\\Placemark\\" + strArchivo + ".joa");

                FileStream fsOutput = System.IO.File.Create(Path.GetDirectoryName(Application.ExecutablePath.ToString()) + "\\Placemark\\" + strArchivo + ".kml");

                ASCIIEncoding ByteConvertor = new ASCIIEncoding();

                byte[] bytKey = ByteConvertor.GetBytes("YOUR_24_CHAR_TDES_KEY_XX");
                byte[] bytIV = ByteConvertor.GetBytes("YOUR_IV_");

                TripleDESCryptoServiceProvider objDESCrypto = new TripleDESCryptoServiceProvider();

                // The CryptoStream decrypts as it is read, so ReadToEnd below gets the whole
                // plaintext as one string.
                StreamReader objReader = new StreamReader(new CryptoStream(fsInput, objDESCrypto.CreateDecryptor(bytKey, bytIV), CryptoStreamMode.Read));

                StreamWriter objWriter = new StreamWriter(fsOutput);

                // Closing the writer flushes its buffered text into fsOutput; without it the .kml
                // could be left short or empty.
                objWriter.Write(objReader.ReadToEnd());
                objWriter.Close();

                fsOutput.Close();
                objReader.Close();
            }
            catch
            {
            }
        }



        /// <summary>
        /// Rebuilds dgGridViewPlacemark and the script-side markers from the rows already in
        /// dgGridViewArchivosKML, without rescanning the folder or rereading Placemarks.cfg. Edits
        /// made in that grid, such as visibility or icon, therefore take effect. The parse is the
        /// same state machine as in GraficarPlacemark, except that the icon comes from row i.
        /// Exceptions end the rebuild silently.
        /// </summary>
        public void GraficarPlacemarkGrid()
        {
            try
            {
                dgGridViewPlacemark.Rows.Clear();
                executeScript("deleteAllPlacemark");
                executeScript("deleteAllKMLLocal");

                for (int i = 0; i <= dgGridViewArchivosKML.RowCount - 1; i++)
                {
                    // A row whose VisibleKML cell is null is skipped, the same as a hidden one.
                    if (dgGridViewArchivosKML["VisibleKML", i].Value != null)
                    {
                        if (bool.Parse(dgGridViewArchivosKML["VisibleKML", i].Value.ToString()) == true)
                        {
                            XmlTextReader xdrFileKML;

                            if (dgGridViewArchivosKML["NombreKML", i].Value.ToString().ToUpper().EndsWith(".JOA"))
                            {
                                DesEncriptarArchivo(dgGridViewArchivosKML["NombreKML", i].Value.ToString().ToUpper().Replace(".JOA", ""));
                                xdrFileKML = new XmlTextReader(Path.GetDirectoryName(Application.ExecutablePath.ToString()) + "\\Placemark\\" + dgGridViewArchivosKML["NombreKML", i].Value.ToString().ToUpper().Replace(".JOA", ".kml"));
                            }
                            else
                            {
                                xdrFileKML = new XmlTextReader(Path.GetDirectoryName(Application.ExecutablePath.ToString()) + "\\Placemark\\" + dgGridViewArchivosKML["NombreKML", i].Value.ToString());
                            }



                            string strTag = "";
                            bool lectPoint = false;
                            bool lectName = false;
                            bool lectLinear = false;
                            string[] strPosiciones;
                            char[] Separador = { ',' };

                            while (xdrFileKML.Read())
                            {
                                switch (xdrFileKML.NodeType)
                                {
                                    case XmlNodeType.Element:
                                        strTag = xdrFileKML.Name;

                                        if (strTag.ToUpper() == "POINT")
                                        {
                                            lectPoint = true;
                                            lectLinear = false;
                                        }
                                        if (strTag.ToUpper() == "LINEARRING")
                                        {
                                            lectPoint = false;
                                            lectLinear = true;
                                        }

                                        break;

                                    case XmlNodeType.Text:

                                        if (strTag.ToUpper() == "NAME")
                                        {
                                            dgGridViewPlacemark.Rows.Add();
                                            // ParentPlacemark is the base name plus ".kml" even
                                            // for a .joa row, the same form GraficarPlacemark
                                            // stores.
                                            dgGridViewPlacemark["ParentPlacemark", dgGridViewPlacemark.RowCount - 1].Value = Path.GetFileNameWithoutExtension(Path.GetDirectoryName(Application.ExecutablePath.ToString()) + "\\Placemark\\" + dgGridViewArchivosKML["NombreKML", i].Value.ToString()) + ".kml";

                                            dgGridViewPlacemark["NamePlacemark", dgGridViewPlacemark.RowCount - 1].Value = xdrFileKML.Value;
                                            lectName = true;

                                        }
                                        if (strTag.ToUpper() == "VISIBILITY")
                                        {
                                            dgGridViewPlacemark["VisiblePlacemark", dgGridViewPlacemark.RowCount - 1].Value = xdrFileKML.Value;
                                        }
                                        if (strTag.ToUpper() == "DESCRIPTION")
                                        {
                                            if (!lectName)
                                            {
                                                lectName = true;
                                                dgGridViewPlacemark.Rows.Add();
                                                dgGridViewPlacemark["ParentPlacemark", dgGridViewPlacemark.RowCount - 1].Value = Path.GetFileNameWithoutExtension(Path.GetDirectoryName(Application.ExecutablePath.ToString()) + "\\Placemark\\" + dgGridViewArchivosKML["NombreKML", i].Value.ToString()) + ".kml";

                                                dgGridViewPlacemark["NamePlacemark", dgGridViewPlacemark.RowCount - 1].Value = "";
                                            }

                                            dgGridViewPlacemark["DescriptionPlacemark", dgGridViewPlacemark.RowCount - 1].Value = xdrFileKML.Value.Replace(@"\n", @"<br>");
                                        }
                                        if (strTag.ToUpper() == "COORDINATES")
                                        {
                                            if (lectPoint == true)
                                            {
                                                if (!lectName)
                                                {
                                                    dgGridViewPlacemark.Rows.Add();

                                                    dgGridViewPlacemark["ParentPlacemark", dgGridViewPlacemark.RowCount - 1].Value = Path.GetFileNameWithoutExtension(Path.GetDirectoryName(Application.ExecutablePath.ToString()) + "\\Placemark\\" + dgGridViewArchivosKML["NombreKML", i].Value.ToString()) + ".kml";

                                                    dgGridViewPlacemark["NamePlacemark", dgGridViewPlacemark.RowCount - 1].Value = "";
                                                }

                                                lectPoint = false;
                                                strPosiciones = xdrFileKML.Value.Replace("0 ", "").Split(Separador);
                                                dgGridViewPlacemark["LonPlacemark", dgGridViewPlacemark.RowCount - 1].Value = strPosiciones[0];
                                                dgGridViewPlacemark["LatPlacemark", dgGridViewPlacemark.RowCount - 1].Value = strPosiciones[1];


                                                if (dgGridViewPlacemark["DescriptionPlacemark", dgGridViewPlacemark.RowCount - 1].Value == null)
                                                {
                                                    dgGridViewPlacemark["DescriptionPlacemark", dgGridViewPlacemark.RowCount - 1].Value = "";
                                                }
                                                
                                                // Reads the icon from row i, so each file's own icon
                                                // setting applies to its markers.
                                                if (dgGridViewArchivosKML["KMLIcon", i].Value.ToString() == "Icono")
                                                {
                                                    executeScript("AddPlacemark", dgGridViewPlacemark["NamePlacemark", dgGridViewPlacemark.RowCount - 1].Value.ToString(), dgGridViewPlacemark["LatPlacemark", dgGridViewPlacemark.RowCount - 1].Value.ToString(), dgGridViewPlacemark["LonPlacemark", dgGridViewPlacemark.RowCount - 1].Value.ToString(), "Placemark/Green_Circle.gif", dgGridViewPlacemark["DescriptionPlacemark", dgGridViewPlacemark.RowCount - 1].Value.ToString());
                                                }
                                                else if (File.Exists(Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + "\\Images\\" + dgGridViewArchivosKML["KMLIcon", i].Value.ToString()))
                                                {
                                                    executeScript("AddPlacemark", dgGridViewPlacemark["NamePlacemark", dgGridViewPlacemark.RowCount - 1].Value.ToString(), dgGridViewPlacemark["LatPlacemark", dgGridViewPlacemark.RowCount - 1].Value.ToString(), dgGridViewPlacemark["LonPlacemark", dgGridViewPlacemark.RowCount - 1].Value.ToString(), "Images/" + dgGridViewArchivosKML["KMLIcon", i].Value.ToString(), dgGridViewPlacemark["DescriptionPlacemark", dgGridViewPlacemark.RowCount - 1].Value.ToString());
                                                }
                                                else
                                                {
                                                    executeScript("AddPlacemark", dgGridViewPlacemark["NamePlacemark", dgGridViewPlacemark.RowCount - 1].Value.ToString(), dgGridViewPlacemark["LatPlacemark", dgGridViewPlacemark.RowCount - 1].Value.ToString(), dgGridViewPlacemark["LonPlacemark", dgGridViewPlacemark.RowCount - 1].Value.ToString(), "Placemark/Green_Circle.gif", dgGridViewPlacemark["DescriptionPlacemark", dgGridViewPlacemark.RowCount - 1].Value.ToString());
                                                }


                                                dgGridViewPlacemark["IDPlacemark", dgGridViewPlacemark.RowCount - 1].Value = GlobalClass.PlacemarkID;

                                                lectName = false;
                                            }
                                            if (lectLinear == true)
                                            {
                                                lectLinear = false;
                                                strPosiciones = xdrFileKML.Value.Replace("0 ", "").Split(Separador);
                                            }

                                        }

                                        break;

                                }

                            }

                            xdrFileKML.Close();



                            if (dgGridViewArchivosKML["NombreKML", i].Value.ToString().ToUpper().EndsWith(".JOA"))
                            {
                                File.Delete(Path.GetDirectoryName(Application.ExecutablePath.ToString()) + "\\Placemark\\" + dgGridViewArchivosKML["NombreKML", i].Value.ToString().ToUpper().Replace(".JOA", ".kml"));
                            }
                        }
                    }
                }

                for (int i = 0; i <= dgGridViewPlacemark.RowCount - 1; i++)
                {
                    if (dgGridViewPlacemark["IDPlacemark", i].Value == null)
                    {
                        dgGridViewPlacemark.Rows.RemoveAt(i);
                        i--;
                    }
                }
            }
            catch
            {

            }
        }


        /// <summary>
        /// Moves the map highlight to the selected placemark. The placemark remembered in
        /// PlacemarkAnterior is deselected first, and an empty value means there is nothing to
        /// deselect. Unless EstatusZona is "Cancelar", the PlacemarkID of the first selected row is
        /// then selected and remembered. The deselection runs even in the cancelled state.
        /// </summary>
        private void dgGridViewNuevoPlacemark_SelectionChanged(object sender, EventArgs e)
        {
            if (PlacemarkAnterior != "")
                executeScript("DeselectPlacemark", PlacemarkAnterior);
            if (EstatusZona != "Cancelar")
            {
                // Needs more than one row, and SelectedRows[0] must exist for the index to be
                // valid.
                if (dgGridViewNuevoPlacemark.RowCount > 1)
                {
                    executeScript("SelectPlacemark", dgGridViewNuevoPlacemark["PlacemarkID", dgGridViewNuevoPlacemark.SelectedRows[0].Index].Value.ToString());
                    PlacemarkAnterior = dgGridViewNuevoPlacemark["PlacemarkID", dgGridViewNuevoPlacemark.SelectedRows[0].Index].Value.ToString();
                }
            }
        }

        /// <summary>
        /// After a Yes/No confirmation worded in the current language, deletes the selected
        /// placemark file, removes its row and redraws. If the file is not in the Placemark folder,
        /// nothing is deleted and the grid is left as it was.
        /// </summary>
        private void cmdEliminarPlacemark_Click(object sender, EventArgs e)
        {
            if (dgGridViewArchivosKML.SelectedRows.Count > 0)
            {
                strMsg = "This will delete all Placemark of the file '" + dgGridViewArchivosKML["NombreKML", dgGridViewArchivosKML.SelectedRows[0].Index].Value.ToString() + "'?";

                if (GlobalClass.Idioma == "Spanish")
                {
                    strMsg = "Esta accion eliminara todos los Placemark del archivo '" + dgGridViewArchivosKML["NombreKML", dgGridViewArchivosKML.SelectedRows[0].Index].Value.ToString() + "'?";
                }

                if (MessageBox.Show(strMsg, "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
                {
                    if (System.IO.File.Exists(Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + "\\Placemark\\" + dgGridViewArchivosKML["NombreKML", dgGridViewArchivosKML.SelectedRows[0].Index].Value.ToString()))
                    {
                        System.IO.File.Delete(Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + "\\Placemark\\" + dgGridViewArchivosKML["NombreKML", dgGridViewArchivosKML.SelectedRows[0].Index].Value.ToString());
                        dgGridViewArchivosKML.Rows.RemoveAt(dgGridViewArchivosKML.SelectedRows[0].Index);

                        // The redraw works from the grid, so the deleted file's markers disappear
                        // while the other rows keep their current settings.
                        GraficarPlacemarkGrid();
                    }
                }

            }
        }

        /// <summary>
        /// Copies the selected plain .kml from the Placemark folder to the name chosen in
        /// dlgGuardarArchivo, with ".kml" appended. .joa files are refused with a message in the
        /// current language before the dialog opens.
        /// </summary>
        private void cmdExportarPlacemark_Click(object sender, EventArgs e)
        {
            if (dgGridViewArchivosKML.SelectedRows.Count > 0)
            {
                
                if (dgGridViewArchivosKML["NombreKML", dgGridViewArchivosKML.SelectedRows[0].Index].Value.ToString().ToUpper().EndsWith(".JOA"))
                {
                    if (GlobalClass.Idioma == "Spanish")
                    {
                        MessageBox.Show("No se pueden exportar los archivos joe", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    else
                    {
                        MessageBox.Show("Unable to export joe files", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                }



                if (dlgGuardarArchivo.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // File.Copy does not overwrite, so an existing target file raises an
                        // exception, and its message is shown.
                        System.IO.File.Copy(Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + "\\Placemark\\" + dgGridViewArchivosKML["NombreKML", dgGridViewArchivosKML.SelectedRows[0].Index].Value.ToString(), dlgGuardarArchivo.FileName + ".kml");
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }


            }
        }

        /// <summary>
        /// Copies the chosen file into the Placemark folder under its own name, then adds a row for
        /// it and redraws from the grid.
        /// </summary>
        private void cmdImportatPlacemark_Click(object sender, EventArgs e)
        {
            if (dlgAbrirArchivo.ShowDialog() == DialogResult.OK)
            {
                // The check is by file name only, so two different files with the same name cannot
                // both be in the folder.
                if (System.IO.File.Exists(Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + "\\Placemark\\" + Path.GetFileName(dlgAbrirArchivo.FileName)))
                {
                    strMsg = "There is already a file named: " + Path.GetFileName(dlgAbrirArchivo.FileName);


                    if (GlobalClass.Idioma == "Spanish")
                    {
                        strMsg = "Ya existe un archivo con el nombre: " + Path.GetFileName(dlgAbrirArchivo.FileName);
                    }
                    MessageBox.Show(strMsg, "Placemark File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }                
                else
                {
                    System.IO.File.Copy(dlgAbrirArchivo.FileName, Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString() + "\\Placemark\\" + Path.GetFileName(dlgAbrirArchivo.FileName));

                    // These defaults match the ones GraficarPlacemark gives a file without a
                    // settings line: visible, icon "Icono" (the default marker) and
                    // PlacemarkCercano false.
                    dgGridViewArchivosKML.Rows.Add();
                    dgGridViewArchivosKML["NombreKML", dgGridViewArchivosKML.RowCount - 1].Value = Path.GetFileName(dlgAbrirArchivo.FileName);
                    dgGridViewArchivosKML["VisibleKML", dgGridViewArchivosKML.RowCount - 1].Value = true;
                    dgGridViewArchivosKML["KMLIcon", dgGridViewArchivosKML.RowCount - 1].Value = "Icono";
                    dgGridViewArchivosKML["PlacemarkCercano", dgGridViewArchivosKML.RowCount - 1].Value = false;

                    try
                    {
                        GraficarPlacemarkGrid();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        #endregion        

        #region Configuraciones Reportes
        #endregion        
    }
}
