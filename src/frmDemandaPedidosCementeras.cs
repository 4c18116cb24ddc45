/*
 * Loads a user-chosen CSV of cement works, sets each work's quadrant center from geofence centers,
 * groups the works by quadrant and shows the parsed rows in the grid. The click handler fetches
 * GlobalClass.GeocercasCentro through objMT_API when it is null, then LeerMapaCalorObrasCementeras
 * rebuilds both shared GlobalClass lists. Centers are set before grouping so each grouped entry
 * copies coordinates that are already filled in. objMT_API is assigned only in the Load handler,
 * and because the lists live in GlobalClass, reopening the form rebinds the last loaded data.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace SyraRen.NET
{
    public partial class frmDemandaPedidosCementeras : Form
    {
        /// <summary>
        /// Set from MT_API.Instance in frmDemandaPedidosCementeras_Load; the click handler uses it
        /// to fetch geofence centers.
        /// </summary>
        MT_API objMT_API;

        /// <summary>
        /// Kept as a field so the finally block in LeerMapaCalorObrasCementeras can close it after
        /// an exception.
        /// </summary>
        System.IO.StreamReader stReader;
        string strLinea = "";
        char[] SeparadorComa = { ',' };
        string[] strValores;
        public frmDemandaPedidosCementeras()
        {
            InitializeComponent();
        }

        private async void cmdLeerArchivo_Click(object sender, EventArgs e)
        {
            string rutaArchivo = string.Empty;
            string nombreArchivo = string.Empty;

            OpenFileDialog c = new OpenFileDialog();
            c.Filter = "CSV Files|*.csv";
            if (c.ShowDialog() == DialogResult.OK)
            {
                rutaArchivo = c.FileName;
                nombreArchivo = Path.GetExtension(rutaArchivo);
                // The comparison ignores case, so ".CSV" is accepted.
                if (string.Equals(nombreArchivo, ".csv", StringComparison.OrdinalIgnoreCase))
                {
                    try
                    {
                        // Geofence centers are fetched once and cached in GlobalClass; later file
                        // loads reuse that list.
                        if (GlobalClass.GeocercasCentro == null)
                        {
                            GlobalClass.GeocercasCentro = await objMT_API.GetCentroCuadrantes(Usuario.UserID, Usuario.Password, Usuario.scs);
                        }

                        LeerMapaCalorObrasCementeras(rutaArchivo);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message.ToString());
                    }

                }
                else
                {
                    MessageBox.Show("Seleccione un archivo de tipo .csv.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void LeerMapaCalorObrasCementeras(string nombreArchivo)
        {
            try
            {
                int intNoLinea = 0;
                if (File.Exists(nombreArchivo))
                {
                    stReader = new System.IO.StreamReader(nombreArchivo);

                    // Both lists are replaced on every load, so data from a previously read file
                    // is discarded.
                    GlobalClass.ObrasCementera = new List<ObraCementera>();
                    GlobalClass.ObrasCementeraUnicas = new List<ObraCementeraUnica>();

                    while ((strLinea = stReader.ReadLine()) != null)
                    {

                        intNoLinea++;
                        strValores = strLinea.Split(SeparadorComa);

                        if (intNoLinea != 1 && strValores.Length >= 5)
                        {
                            GlobalClass.ObrasCementera.Add(new ObraCementera
                            {
                                NoObra = strValores[3],
                                NombreObra = strValores[2],
                                NoCliente = strValores[1],
                                NombreCliente = strValores[0],
                                Cuadrante = strValores[4],
                                LatitudCentro = 0,
                                LongitudCentro = 0
                            });
                        }

                    }

                    stReader.Close();

                    // Must run before ObrasCementerasUnicas, which copies each work's center into
                    // the grouped entries.
                    BuscarCentroCuandrante();
                    ObrasCementerasUnicas();

                    gvDatos.DataSource = GlobalClass.ObrasCementera;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (stReader != null)
                {
                    stReader.Close();
                }
            }
        }

        /// <summary>
        /// For each work, scans the geofence centers in order and copies the center of the first
        /// one whose Nombre equals the quadrant exactly (case-sensitive). Works without a match
        /// keep 0,0.
        /// </summary>
        private void BuscarCentroCuandrante()
        {
            for (int i = 0; i <= GlobalClass.ObrasCementera.Count - 1; i++)
            {
                foreach (GeocercaCentro item in GlobalClass.GeocercasCentro)
                {
                    if (GlobalClass.ObrasCementera[i].Cuadrante == item.Nombre)
                    {
                        GlobalClass.ObrasCementera[i].LatitudCentro = item.LatitudCentro;
                        GlobalClass.ObrasCementera[i].LongitudCentro = item.LongitudCentro;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// The first work in a quadrant creates an entry carrying its numbers, names and center;
        /// each later work in that quadrant only appends to Descripcion. For example,
        /// Torre/ClienteA then Nave/ClienteB in Q12 give one entry with "Torre
        /// [ClienteA]&lt;br&gt;Nave [ClienteB]". Quadrants stay unique, so the inner loop matches
        /// at most one entry.
        /// </summary>
        private void ObrasCementerasUnicas()
        {
            foreach (ObraCementera item in GlobalClass.ObrasCementera)
            {
                var existe = false;
                for (int i = 0; i <= GlobalClass.ObrasCementeraUnicas.Count - 1; i++)
                {
                    if (GlobalClass.ObrasCementeraUnicas[i].Cuadrante == item.Cuadrante)
                    {
                        existe = true;
                        GlobalClass.ObrasCementeraUnicas[i].Descripcion = GlobalClass.ObrasCementeraUnicas[i].Descripcion + "<br>" + item.NombreObra + " [" + item.NombreCliente + "]";
                    }
                }
                if (existe == false)
                {
                    GlobalClass.ObrasCementeraUnicas.Add(new ObraCementeraUnica
                    {
                        NoObra = item.NoObra,
                        NombreObra = item.NombreObra,
                        NoCliente = item.NoCliente,
                        NombreCliente = item.NombreCliente,
                        Cuadrante = item.Cuadrante,
                        LatitudCentro = item.LatitudCentro,
                        LongitudCentro = item.LongitudCentro,
                        Descripcion = item.NombreObra + " [" + item.NombreCliente + "]"
                    });
                }
            }
        }

        private void frmDemandaPedidosCementeras_Load(object sender, EventArgs e)
        {
            // Expects App.ico beside the executable; the Icon constructor throws if the file is
            // missing.
            Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));
            objMT_API = MT_API.Instance;
            // Shows data kept from an earlier load, since the list is held in GlobalClass rather
            // than in the form.
            if (GlobalClass.ObrasCementera != null)
            {
                gvDatos.DataSource = GlobalClass.ObrasCementera;
            }
        }
    }
}
