/*
 * Lets background threads run code against a control on the thread that owns it. When the control
 * is gone, or closes during the call, it returns the default value instead of throwing.
 */
using System;
using System.Windows.Forms;

namespace SyraRen.NET.Clases
{
    /// <summary>
    /// Auxiliares para hablar con controles de WinForms desde fuera del hilo que
    /// los creó. Son extensiones sobre <see cref="Control"/> y por eso valen para
    /// cualquier control: Forms, grids, paneles, botones...
    /// </summary>
    public static class HiloUI
    {
        /// <summary>
        /// Variante sin valor de retorno de <see cref="EnUI{T}"/>.
        /// </summary>
        public static void EnUI(this Control control, Action accion)
        {
            // Wraps the action in a function that returns null, so both overloads share the same
            // disposal and Invoke handling.
            EnUI(control, () => { accion(); return (object)null; });
        }

        /// <summary>
        /// Ejecuta <paramref name="funcion"/> en el hilo del control (con Invoke
        /// si hace falta) y devuelve su resultado. Si el control ya no existe o se
        /// libera mientras tanto, devuelve el valor por defecto.
        /// </summary>
        public static T EnUI<T>(this Control control, Func<T> funcion)
        {
            if (control == null || control.IsDisposed || control.Disposing)
            {
                return default(T);
            }
            // On the owning thread the function runs directly. Otherwise Invoke blocks the caller
            // until the UI thread has run it.
            if (!control.InvokeRequired)
            {
                return funcion();
            }
            try
            {
                // Si el formulario se cierra mientras tanto, la excepción se
                // atrapa abajo en vez de cerrar el proceso.
                return (T)control.Invoke(funcion);
            }
            catch (ObjectDisposedException)
            {
                return default(T);
            }
            catch (InvalidOperationException) when (control.IsDisposed || control.Disposing || !control.IsHandleCreated)
            {
                return default(T);
            }
        }
    }
}
