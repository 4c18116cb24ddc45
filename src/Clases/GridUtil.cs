/*
 * Cuts the repaint cost of large DataGridViews. One helper switches on the control's non-public
 * double buffering. AplicarVisibilidad wraps row show/hide changes in a WM_SETREDRAW off/on pair
 * so the grid repaints once. The suspend and resume helpers must stay paired; resume runs in a
 * finally block, so an exception while changing rows still turns drawing back on.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace SyraRen.NET.Clases
{
    /// <summary>
    /// Utilidades para pintar grids grandes casi en tiempo real (monitor de
    /// acceso refrescándose cada pocos segundos, con cientos o miles de filas).
    /// </summary>
    public static class GridUtil
    {
        /// <summary>
        /// Win32 message that turns a window's redrawing off with wParam 0 and back on with wParam
        /// 1.
        /// </summary>
        private const int WM_SETREDRAW = 0x000B;

        /// <summary>
        /// DataGridView no expone DoubleBuffered públicamente: se activa por
        /// reflexión para que el grid no parpadee al refrescarse.
        /// </summary>
        public static void ActivarDobleBuffer(DataGridView grid)
        {
            if (grid == null) return;
            try
            {
                // The property is protected on Control, so it is looked up there with NonPublic
                // binding; a null result leaves the grid unchanged.
                PropertyInfo propiedad = typeof(Control).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic);
                if (propiedad != null) propiedad.SetValue(grid, true, null);
            }
            catch (Exception ex)
            {
                Bitacora.Error(ex, "GridUtil.ActivarDobleBuffer", grid.Name);
            }
        }

        /// <summary>
        /// Oculta/muestra filas del grid según un arreglo paralelo de
        /// visibilidad, suspendiendo el redibujado del control mientras se
        /// ocultan/muestran varias filas y repintando una sola vez al final.
        /// Cambiar la visibilidad de muchas filas de seguido (p. ej. un filtro
        /// de búsqueda instantáneo que oculta la mayoría del grid a la vez)
        /// recalcula y repinta el grid por separado en cada fila si no se
        /// agrupa. Devuelve cuántas filas quedaron visibles.
        /// </summary>
        public static int AplicarVisibilidad(DataGridView grid, bool[] visibles)
        {
            // Row count and array length may differ: rows beyond the array keep their state, and
            // extra flags are ignored.
            int limite = Math.Min(grid.RowCount, visibles.Length);
            int cambios = 0;
            for (int i = 0; i < limite; i++)
            {
                // The first pass only counts, so a filter that changes nothing never suspends
                // drawing.
                if (grid.Rows[i].Visible != visibles[i]) cambios++;
            }
            if (cambios > 0)
            {
                bool suspendido = SuspenderDibujo(grid);
                try
                {
                    for (int i = 0; i < limite; i++)
                    {
                        if (grid.Rows[i].Visible != visibles[i]) grid.Rows[i].Visible = visibles[i];
                    }
                }
                finally
                {
                    if (suspendido) ReanudarDibujo(grid);
                }
            }
            // The count comes from the flags rather than the rows and covers only the first limite
            // entries. Example: 5 rows with flags {true, false, true} gives limite 3 and returns
            // 2.
            int cantidadVisibles = 0;
            for (int i = 0; i < limite; i++)
            {
                if (visibles[i]) cantidadVisibles++;
            }
            return cantidadVisibles;
        }

        private static bool SuspenderDibujo(Control control)
        {
            // Without a handle there is nothing to suspend; returning false tells the caller not
            // to resume.
            if (!control.IsHandleCreated) return false;
            SendMessage(control.Handle, WM_SETREDRAW, IntPtr.Zero, IntPtr.Zero);
            return true;
        }

        private static void ReanudarDibujo(Control control)
        {
            SendMessage(control.Handle, WM_SETREDRAW, new IntPtr(1), IntPtr.Zero);
            // Turning redraw back on does not repaint by itself, so the control and its children
            // are invalidated.
            control.Invalidate(true);
        }

        [DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);
    }
}
