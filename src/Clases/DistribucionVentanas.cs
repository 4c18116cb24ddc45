/*
 * Keeps one user's layout settings in a single static Datos object: split sizes, column widths and
 * sort column. The object is loaded from a per-user JSON file, changed in memory by the Restaurar
 * and Guardar helpers and the grid event handlers, and written back to disk only by Guardar.
 * Cargar must run first; until it does, datos and archivo are null and every other member returns
 * without doing anything. RegistrarGrid records user changes as they happen, while the Restaurar
 * methods read saved values and clamp them to what the current control can hold. Keys are
 * caller-chosen strings, so two controls given the same key share one entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace SyraRen.NET.Clases
{
    /// <summary>
    /// Memoriza el tamaño y la posición de las ventanas (y paneles partibles)
    /// entre ejecuciones, con un archivo aparte por usuario. Los cambios se
    /// guardan en memoria y se escriben a disco con `Guardar`.
    /// </summary>
    public static class DistribucionVentanas
    {
        /// <summary>
        /// Position, size and maximized flag of one window, stored under a caller key in
        /// Datos.Ventanas.
        /// </summary>
        public class VentanaGuardada
        {
            public int X { get; set; }
            public int Y { get; set; }
            public int Ancho { get; set; }
            public int Alto { get; set; }
            public bool Maximizada { get; set; }
        }

        public class OrdenGuardado
        {
            public string Columna { get; set; }
            public bool Descendente { get; set; }
        }

        /// <summary>
        /// Root object serialized to the JSON file; each dictionary is keyed by the caller's
        /// control key, and Version is 1 for data created fresh.
        /// </summary>
        public class Datos
        {
            public int Version { get; set; } = 1;
            public Dictionary<string, VentanaGuardada> Ventanas { get; set; } = new Dictionary<string, VentanaGuardada>();
            public Dictionary<string, int> Divisiones { get; set; } = new Dictionary<string, int>();
            /// <summary>
            /// Maps a grid key to a dictionary from column Name to width in pixels.
            /// </summary>
            public Dictionary<string, Dictionary<string, int>> Columnas { get; set; } = new Dictionary<string, Dictionary<string, int>>();
            public Dictionary<string, OrdenGuardado> Orden { get; set; } = new Dictionary<string, OrdenGuardado>();
        }

        /// <summary>
        /// Shared by every caller and null until Cargar runs; each public method checks it, so
        /// calls made before Cargar are ignored.
        /// </summary>
        private static Datos datos;
        /// <summary>
        /// Full path of the current user's file, set by Cargar and used as the write target by
        /// Guardar.
        /// </summary>
        private static string archivo;

        /// <summary>%AppData%\MasterTrack.</summary>
        public static string Carpeta
        {
            // The folder belongs to the Windows profile, and the file name inside it carries the
            // application user, so several application users on one profile keep separate files.
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "MasterTrack"); }
        }

        /// <summary>
        /// Replaces whatever was loaded before, so calling it again for another user discards any
        /// changes not yet written by Guardar.
        /// </summary>
        public static void Cargar(string usuario)
        {
            datos = new Datos();
            archivo = Path.Combine(Carpeta, "distribucion-" + NombreArchivo(usuario) + ".json");
            try
            {
                // A missing file leaves the fresh defaults in place; nothing is created on disk
                // until Guardar.
                if (File.Exists(archivo))
                {
                    Datos cargados = JsonConvert.DeserializeObject<Datos>(File.ReadAllText(archivo, Encoding.UTF8));
                    if (cargados != null)
                    {
                        datos = cargados;
                        // A section written as null in the JSON overrides the property initializer
                        // with null; these lines put empty dictionaries back so later TryGetValue
                        // calls never run on null.
                        datos.Ventanas = datos.Ventanas ?? new Dictionary<string, VentanaGuardada>();
                        datos.Divisiones = datos.Divisiones ?? new Dictionary<string, int>();
                        datos.Columnas = datos.Columnas ?? new Dictionary<string, Dictionary<string, int>>();
                        datos.Orden = datos.Orden ?? new Dictionary<string, OrdenGuardado>();
                    }
                }
            }
            catch (Exception ex)
            {
                // An unreadable or malformed file falls back to empty defaults instead of throwing
                // to the caller, and the next Guardar overwrites it.
                datos = new Datos();
                Bitacora.Error(ex, "DistribucionVentanas.Cargar", archivo);
            }
        }

        public static void Guardar()
        {
            // Before Cargar there is neither data nor a target path.
            if (datos == null || archivo == null) return;
            try
            {
                Directory.CreateDirectory(Carpeta);
                // The JSON is written to a side file first, so a failure mid-write leaves the
                // previous file intact. File.Replace then swaps it in, and File.Move covers the
                // first save, when no target exists yet.
                string temporal = archivo + ".tmp";
                File.WriteAllText(temporal, JsonConvert.SerializeObject(datos, Formatting.Indented), Encoding.UTF8);
                if (File.Exists(archivo)) File.Replace(temporal, archivo, null);
                else File.Move(temporal, archivo);
            }
            catch (Exception ex)
            {
                // Errors are passed to Bitacora.Error and not rethrown, so a failed save never
                // interrupts the caller and the in-memory data stays for a later attempt.
                Bitacora.Error(ex, "DistribucionVentanas.Guardar", archivo);
            }
        }

        // ------------------------- Divisores -------------------------

        /// <summary>
        /// Tamaño del panel que conserva su tamaño al redimensionar, en
        /// pixeles en el eje del divisor. El alto o ancho de la pantalla
        /// cambia de una computadora a otra, así que se guarda como tamaño y
        /// no como la posición absoluta del divisor.
        /// </summary>
        private static int TamanoPanelFijo(SplitContainer split)
        {
            // Vertical orientation places the panels side by side, so the splitter moves along the
            // width; horizontal orientation uses the height.
            int ejeTotal = split.Orientation == Orientation.Vertical ? split.Width : split.Height;
            // Example: a vertical split 1000 px wide with SplitterWidth 4, FixedPanel Panel2 and
            // SplitterDistance 700 gives 1000 - 700 - 4 = 296 for Panel2. For Panel1 or None the
            // distance itself, 700, is the stored size.
            return split.FixedPanel == FixedPanel.Panel2
                ? ejeTotal - split.SplitterDistance - split.SplitterWidth
                : split.SplitterDistance;
        }

        /// <summary>
        /// Reverses TamanoPanelFijo by turning the saved fixed-panel size back into a
        /// SplitterDistance for the control's current size. A missing or non-positive entry leaves
        /// the splitter where it is.
        /// </summary>
        public static void RestaurarDivision(SplitContainer split, string clave)
        {
            int tamano;
            if (split == null || datos == null || !datos.Divisiones.TryGetValue(clave, out tamano) || tamano <= 0) return;
            try
            {
                int ejeTotal = split.Orientation == Orientation.Vertical ? split.Width : split.Height;
                // Continuing the example, a split now 800 px wide restores Panel2 to 296 px with a
                // distance of 800 - 296 - 4 = 500.
                int distancia = split.FixedPanel == FixedPanel.Panel2 ? ejeTotal - tamano - split.SplitterWidth : tamano;
                int minimo = split.Panel1MinSize;
                int maximo = ejeTotal - split.Panel2MinSize - split.SplitterWidth;
                if (maximo < minimo) return; // la ventana es demasiado chica para respetar ambos tamaños mínimos
                // Clamping keeps SplitterDistance within the range the minimum sizes allow. With
                // Panel2MinSize 25 in an 800 px split, the maximum is 800 - 25 - 4 = 771, so a
                // computed 790 becomes 771.
                distancia = Math.Max(minimo, Math.Min(maximo, distancia));
                if (split.SplitterDistance != distancia) split.SplitterDistance = distancia;
            }
            catch (Exception ex)
            {
                Bitacora.Error(ex, "DistribucionVentanas.RestaurarDivision", clave);
            }
        }

        /// <summary>
        /// Stores the current fixed-panel size in memory under clave; it reaches disk only on the
        /// next Guardar.
        /// </summary>
        public static void GuardarDivision(SplitContainer split, string clave)
        {
            if (split == null || datos == null) return;
            try
            {
                // A collapsed panel or a control with zero size, such as one in a minimized
                // window, would give a meaningless size, so the previously saved value is kept.
                if (split.Panel1Collapsed || split.Panel2Collapsed || split.Width <= 0 || split.Height <= 0) return;
                int tamano = TamanoPanelFijo(split);
                // Zero or negative sizes are never stored, which matches the tamano <= 0 check in
                // RestaurarDivision.
                if (tamano > 0) datos.Divisiones[clave] = tamano;
            }
            catch (Exception ex)
            {
                Bitacora.Error(ex, "DistribucionVentanas.GuardarDivision", clave);
            }
        }

        // ------------------------ Columnas y orden -------------------------

        public static void RegistrarGrid(DataGridView grid, string clave)
        {
            // Attaches two handlers that keep datos up to date while the user works, and each call
            // adds another pair. The handlers read datos when each event fires, so they keep
            // working after a later Cargar replaces it.
            if (grid == null) return;

            grid.ColumnWidthChanged += delegate(object sender, DataGridViewColumnEventArgs e)
            {
                if (datos == null) return;
                // Solo cuenta si es el usuario quien ajusta el ancho con el
                // mouse mientras tiene la pista agarrada: DataGridView dispara
                // ColumnWidthChanged también durante el ajuste automático al
                // cargar datos y al cambiar el tamaño del control, así que hay
                // que distinguir quién lo causó.
                if ((Control.MouseButtons & MouseButtons.Left) == 0) return;
                // Capture is true while the grid holds the mouse during a drag; together with the
                // left-button check this excludes width changes made by code or by autosizing.
                if (!grid.Capture) return;
                // Auto-sized columns recompute their own width, so only fixed-width columns are
                // recorded, the same ones RestaurarColumnas restores.
                if (e.Column.InheritedAutoSizeMode != DataGridViewAutoSizeColumnMode.None) return;
                Dictionary<string, int> porColumna;
                // The first recorded width for a grid creates its inner dictionary, and a null
                // entry read from the file is replaced the same way.
                if (!datos.Columnas.TryGetValue(clave, out porColumna) || porColumna == null)
                {
                    porColumna = new Dictionary<string, int>();
                    datos.Columnas[clave] = porColumna;
                }
                // Widths are keyed by column Name, so renaming a column drops its saved width.
                porColumna[e.Column.Name] = e.Column.Width;
            };

            grid.ColumnHeaderMouseClick += delegate(object sender, DataGridViewCellMouseEventArgs e)
            {
                if (datos == null) return;
                // Deferred with BeginInvoke so the grid finishes its own handling of the click,
                // including any automatic sort, before SortedColumn and SortOrder are read.
                grid.BeginInvoke(new Action(delegate()
                {
                    // If the click produced no sort, the order saved earlier stays as it was.
                    if (grid.SortedColumn != null && grid.SortOrder != SortOrder.None)
                    {
                        datos.Orden[clave] = new OrdenGuardado
                        {
                            Columna = grid.SortedColumn.Name,
                            Descendente = grid.SortOrder == SortOrder.Descending
                        };
                    }
                }));
            };
        }

        /// <summary>
        /// Aplica el ancho guardado a las columnas de ancho fijo que el
        /// usuario puede ajustar.
        /// </summary>
        public static void RestaurarColumnas(DataGridView grid, string clave)
        {
            Dictionary<string, int> porColumna;
            if (grid == null || datos == null || !datos.Columnas.TryGetValue(clave, out porColumna) || porColumna == null) return;
            try
            {
                foreach (KeyValuePair<string, int> par in porColumna)
                {
                    // Saved columns that no longer exist are skipped, and columns with no saved
                    // width keep their current width.
                    if (!grid.Columns.Contains(par.Key)) continue;
                    DataGridViewColumn columna = grid.Columns[par.Key];
                    // Las columnas con AutoSizeMode se llevan el ancho de su
                    // propio texto (p. ej. "STATUS"): aquí solo se restauran
                    // las que tienen ancho fijo y que el propio usuario puede
                    // ajustar con el mouse.
                    if (columna.InheritedAutoSizeMode != DataGridViewAutoSizeColumnMode.None) continue;
                    // Columns the user cannot resize keep their width; Resizable is a tri-state,
                    // so NotSet counts as resizable here.
                    if (!columna.Resizable.Equals(DataGridViewTriState.False))
                    {
                        // Saved widths are capped at 2000 px and raised to MinimumWidth. For
                        // example, a saved 5 with MinimumWidth 20 becomes 20, and a saved 3500
                        // becomes 2000.
                        int ancho = Math.Max(columna.MinimumWidth, Math.Min(par.Value, 2000));
                        if (columna.Width != ancho) columna.Width = ancho;
                    }
                }
            }
            catch (Exception ex)
            {
                Bitacora.Error(ex, "DistribucionVentanas.RestaurarColumnas", clave);
            }
        }

        /// <summary>
        /// Ordena el grid por su columna guardada, si la da. Devuelve falso si
        /// no se puede (no hay nada guardado, la columna ya no existe o no
        /// permite ordenar), en cuyo caso el grid usa su orden por defecto.
        /// </summary>
        public static bool RestaurarOrden(DataGridView grid, string clave)
        {
            OrdenGuardado orden;
            if (grid == null || datos == null || !datos.Orden.TryGetValue(clave, out orden) || orden == null || String.IsNullOrEmpty(orden.Columna)) return false;
            try
            {
                // A missing or NotSortable column returns false, leaving the caller to apply its
                // own default order.
                if (!grid.Columns.Contains(orden.Columna) || grid.Columns[orden.Columna].SortMode == DataGridViewColumnSortMode.NotSortable) return false;
                ListSortDirection direccion = orden.Descendente ? ListSortDirection.Descending : ListSortDirection.Ascending;
                SortOrder sentido = direccion == ListSortDirection.Descending ? SortOrder.Descending : SortOrder.Ascending;
                // When the grid is already sorted by that column in that direction, re-sorting
                // every row is skipped.
                if (grid.SortedColumn == grid.Columns[orden.Columna] && grid.SortOrder == sentido) return true;
                // Any exception from Sort lands in the catch below and turns into false.
                grid.Sort(grid.Columns[orden.Columna], direccion);
                return true;
            }
            catch (Exception ex)
            {
                Bitacora.Error(ex, "DistribucionVentanas.RestaurarOrden", clave);
                return false;
            }
        }

        /// <summary>
        /// Nombre de archivo a partir del usuario, con los caracteres no
        /// válidos cambiados por '_'.
        /// </summary>
        private static string NombreArchivo(string usuario)
        {
            // Empty or whitespace user names share the "default" file, and trimming plus
            // lowercasing make "USER " and "user" map to the same file.
            string limpio = String.IsNullOrWhiteSpace(usuario) ? "default" : usuario.Trim().ToLowerInvariant();
            return new string(limpio.Select(c => Path.GetInvalidFileNameChars().Contains(c) ? '_' : c).ToArray());
        }

        /// <summary>
        /// Returns the live object rather than a copy: changes made through it are written by the
        /// next Guardar, and it is null before Cargar.
        /// </summary>
        public static Datos Actuales
        {
            get { return datos; }
        }
    }
}
