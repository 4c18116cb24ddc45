/*
 * Shows short-lived toast boxes stacked in the bottom-right corner of a host control, and falls
 * back to a MessageBox when no window can hold them. Every Mostrar overload funnels into Publicar,
 * which moves to the UI thread; MostrarEnUI then picks the host, adds the toast and restacks the
 * boxes. The activas dictionary holds the open toasts for each host, and one shared timer counts
 * down their time and stops itself once none remain. Inicializar sets the map host and creates the
 * timer; without it, toasts still appear but leave only through their own Cerrar event or when
 * more than five pile up.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SyraRen.NET.Recursos;

namespace SyraRen.NET.Clases
{
    public enum NivelNotificacion { Info, Exito, Advertencia, Error }

    /// <summary>
    /// Notificaciones emergentes: una caja en la esquina inferior derecha que
    /// desaparece sola.
    /// </summary>
    public static class Notificacion
    {
        private const int MargenDerechoMapa = 64; // deja libre la columna de botones flotantes del Mapa
        private const int MargenDerechoVentana = 16;
        private const int MargenInferior = 16;
        private const int Separacion = 8;
        /// <summary>
        /// When a new toast arrives, the oldest ones beyond five on that host are removed.
        /// </summary>
        private const int MaximoVisibles = 5;
        /// <summary>
        /// Also passed to each toast's Avanzar on every tick as the elapsed time, so durations are
        /// counted in 250 ms steps.
        /// </summary>
        private const int IntervaloTimer = 250; // ms entre revisiones de duración

        /// <summary>
        /// Keyed by host control, with each list oldest first; a host's entry is removed when the
        /// host is disposed.
        /// </summary>
        private static readonly Dictionary<Control, List<ToastNotificacion>> activas =
            new Dictionary<Control, List<ToastNotificacion>>();
        private static Control contenedorMapa;
        private static Timer timer;

        /// <summary>
        /// Must run on the UI thread, because the WinForms timer created here raises Tick on the
        /// thread that owns the message loop.
        /// </summary>
        public static void Inicializar(Control host)
        {
            contenedorMapa = host;
            timer = new Timer();
            timer.Interval = IntervaloTimer;
            timer.Tick += Timer_Tick;
        }

        /// <summary>Punto de entrada común: registra errores y muestra la caja.</summary>
        public static void Mostrar(string titulo, string texto, NivelNotificacion nivel)
        {
            Mostrar(null, titulo, texto, nivel, null, null);
        }

        /// <summary>
        /// Con botón de acción (p. ej. "Ir al módulo").
        /// </summary>
        public static void Mostrar(string titulo, string texto, NivelNotificacion nivel,
            string textoAccion, Action accion)
        {
            Mostrar(null, titulo, texto, nivel, textoAccion, accion);
        }

        /// <summary>
        /// Variante que recibe el Control que dispara la notificación; la caja
        /// se muestra sobre su formulario cuando se puede (ver ElegirContenedor).
        /// </summary>
        public static void Mostrar(Control origen, string titulo, string texto, NivelNotificacion nivel)
        {
            Mostrar(origen, titulo, texto, nivel, null, null);
        }

        public static void Mostrar(Control origen, string titulo, string texto, NivelNotificacion nivel,
            string textoAccion, Action accion)
        {
            // Only the Error level is logged here. MostrarError logs on its own and calls Publicar
            // directly, so an error is not logged twice.
            if (nivel == NivelNotificacion.Error) Bitacora.Error("Notificacion", titulo + ": " + texto);
            Publicar(origen, titulo, texto, nivel, textoAccion, accion);
        }

        /// <summary>Registra el error completo (Bitacora) y muestra un resumen.</summary>
        public static void MostrarError(Control origen, string contexto, Exception ex)
        {
            Bitacora.Error(ex, contexto);
            // The title comes from the TITULO_ERROR text; with no exception, the context string
            // becomes the message.
            Publicar(origen, TextosApp.Get("TITULO_ERROR"), (ex != null) ? ex.Message : contexto,
                NivelNotificacion.Error, null, null);
        }

        // ------------------------- Enrutamiento de contenedor -------------------------

        private static void Publicar(Control origen, string titulo, string texto, NivelNotificacion nivel,
            string textoAccion, Action accion)
        {
            // The target here serves only for the thread check and the MessageBox fallback;
            // ElegirContenedor picks the actual host again on the UI thread.
            Control destino = (origen != null && !origen.IsDisposed && origen.IsHandleCreated) ? origen : contenedorMapa;
            if (destino == null || destino.IsDisposed || !destino.IsHandleCreated)
            {
                // Todavía no existe la ventana principal (errores de arranque): se
                // usa un MessageBox para no perder el mensaje.
                MostrarMessageBox(titulo, texto, nivel);
                return;
            }
            try
            {
                // BeginInvoke does not wait, so callers on background threads return before the
                // toast appears.
                if (destino.InvokeRequired)
                    destino.BeginInvoke(new Action(() => MostrarEnUI(origen, titulo, texto, nivel, textoAccion, accion)));
                else
                    MostrarEnUI(origen, titulo, texto, nivel, textoAccion, accion);
            }
            catch (Exception ex)
            {
                // If BeginInvoke fails, the message is still shown, in a MessageBox on the calling
                // thread.
                Bitacora.Error(ex, "Notificacion.Mostrar");
                MostrarMessageBox(titulo, texto, nivel);
            }
        }

        /// <summary>
        /// Usa el formulario del origen cuando está visible, no minimizado,
        /// tiene espacio para la caja y no es el formulario del mapa; si no,
        /// el contenedor del mapa.
        /// </summary>
        private static Control ElegirContenedor(Control origen)
        {
            Form form = (origen != null && !origen.IsDisposed) ? origen.FindForm() : null;
            // The source form is used only if its client area is at least 392 x 120 and it is not
            // the map's own form. Smaller forms and the map form send the toast to the map
            // container, which has the wider right margin.
            if (form != null && !form.IsDisposed && form.Visible && form.IsHandleCreated
                && form.WindowState != FormWindowState.Minimized
                && form.ClientSize.Width >= 392
                && form.ClientSize.Height >= 120
                && (contenedorMapa == null || !Object.ReferenceEquals(form, contenedorMapa.FindForm())))
            {
                return form;
            }
            return contenedorMapa;
        }

        // ------------------------- UI (hilo de la ventana) -------------------------

        private static void MostrarEnUI(Control origen, string titulo, string texto, NivelNotificacion nivel,
            string textoAccion, Action accion)
        {
            Control host = ElegirContenedor(origen);
            if (host == null || host.IsDisposed)
            {
                MostrarMessageBox(titulo, texto, nivel);
                return;
            }

            List<ToastNotificacion> lista;
            // The first toast on a host subscribes once to the host's Resize and Disposed events,
            // and Host_Disposed undoes both subscriptions.
            if (!activas.TryGetValue(host, out lista))
            {
                lista = new List<ToastNotificacion>();
                activas[host] = lista;
                host.Resize += Host_Resize;
                host.Disposed += Host_Disposed;
            }

            ToastNotificacion toast = new ToastNotificacion(titulo, texto, nivel, textoAccion, accion);
            // Closing through the toast's own event removes and disposes it exactly as a timeout
            // does.
            toast.Cerrar += delegate(object s, EventArgs e) { Quitar((ToastNotificacion)s); };

            host.Controls.Add(toast);
            toast.BringToFront();
            lista.Add(toast);
            while (lista.Count > MaximoVisibles) Quitar(lista[0]);

            // Positions are computed from the list rather than kept by the toasts, so every add or
            // removal must restack them.
            Acomodar(host);
            if (timer != null) timer.Start();
        }

        private static void Host_Resize(object sender, EventArgs e)
        {
            Acomodar((Control)sender);
        }

        /// <summary>
        /// Disposing a host also disposes its child toasts, so only the dictionary entry and the
        /// event subscriptions need removing.
        /// </summary>
        private static void Host_Disposed(object sender, EventArgs e)
        {
            Control host = (Control)sender;
            host.Resize -= Host_Resize;
            host.Disposed -= Host_Disposed;
            activas.Remove(host);
        }

        private static void Quitar(ToastNotificacion toast)
        {
            // The host is found through Parent, so a toast already detached from its parent is
            // ignored.
            Control host = toast.Parent;
            List<ToastNotificacion> lista;
            if (host == null || !activas.TryGetValue(host, out lista)) return;
            // Each toast is removed only once; a second call for the same toast, from the timer
            // and Cerrar together, returns here.
            if (!lista.Remove(toast)) return;
            if (!host.IsDisposed) host.Controls.Remove(toast);
            toast.Dispose();
            Acomodar(host);
        }

        private static void Acomodar(Control host)
        {
            if (host == null || host.IsDisposed) return;
            List<ToastNotificacion> lista;
            if (!activas.TryGetValue(host, out lista)) return;

            // The map container keeps 64 px free on the right; other hosts keep 16 px.
            int margen = (host == contenedorMapa) ? MargenDerechoMapa : MargenDerechoVentana;
            int y = host.ClientSize.Height - MargenInferior;
            // Stacks from the newest toast at the bottom upward. Example: with host height 600 and
            // toasts 80 px high, the newest sits at y 504 and the next at 416 (504 - 8 - 80).
            for (int i = lista.Count - 1; i >= 0; i--)
            {
                ToastNotificacion toast = lista[i];
                y -= toast.Height;
                toast.Location = new Point(
                    Math.Max(0, host.ClientSize.Width - toast.Width - margen), y);
                // Las cajas que no caben arriba se ocultan.
                toast.Visible = y >= 0;
                y -= Separacion;
            }
        }

        private static void Timer_Tick(object sender, EventArgs e)
        {
            try
            {
                bool quedaAlgo = false;
                // Both collections are copied because Quitar removes items from the lists while
                // the loop runs.
                foreach (List<ToastNotificacion> lista in new List<List<ToastNotificacion>>(activas.Values))
                {
                    foreach (ToastNotificacion toast in lista.ToArray())
                    {
                        // A toast already disposed elsewhere, or one whose Avanzar returns true,
                        // is removed.
                        if (toast.IsDisposed || toast.Avanzar(IntervaloTimer)) Quitar(toast);
                    }
                    quedaAlgo |= lista.Count > 0;
                }
                // MostrarEnUI starts the timer again when the next toast appears.
                if (!quedaAlgo) timer.Stop();
            }
            catch (Exception ex)
            {
                // Timer_Tick corre en el hilo de la ventana: una excepción sin
                // atrapar cerraría el programa.
                Bitacora.Error(ex, "Notificacion.Timer_Tick");
            }
        }

        private static void MostrarMessageBox(string titulo, string texto, NivelNotificacion nivel)
        {
            // Exito and Info both use the Information icon.
            MessageBoxIcon icono = (nivel == NivelNotificacion.Error) ? MessageBoxIcon.Error :
                (nivel == NivelNotificacion.Advertencia) ? MessageBoxIcon.Warning : MessageBoxIcon.Information;
            MessageBox.Show(texto, titulo, MessageBoxButtons.OK, icono);
        }

        // ------------------------- Apariencia -------------------------

        public static Color ColorNivel(NivelNotificacion nivel)
        {
            switch (nivel)
            {
                case NivelNotificacion.Exito:       return Color.FromArgb(46, 125, 50);
                case NivelNotificacion.Advertencia: return Color.FromArgb(239, 108, 0);
                case NivelNotificacion.Error:       return Color.FromArgb(198, 40, 40);
                default:                            return Color.FromArgb(21, 101, 192);   // Info y otros
            }
        }

        /// <summary>Los errores se quedan más tiempo; los textos largos, también.</summary>
        public static int DuracionMs(NivelNotificacion nivel, string texto)
        {
            int segundos;
            switch (nivel)
            {
                case NivelNotificacion.Advertencia: segundos = 10; break;
                case NivelNotificacion.Error:       segundos = 15; break;
                default:                            segundos = 6;  break;
            }
            // Each 60 characters of text add one second, up to 10 extra, and null text counts as
            // empty. Example: a 150-character warning lasts 10 + 2 = 12 s, returned as 12000 ms.
            segundos += Math.Min(10, (texto ?? "").Length / 60);
            return segundos * 1000;
        }
    }
}
