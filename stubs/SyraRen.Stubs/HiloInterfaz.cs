/*
 * HiloInterfaz: shared by the WebView2 and WinSock stand-ins (WebView2.cs, Winsock.cs).
 * Both raise their events later, on the UI thread, through the message loop, the way the real
 * controls do: with BeginInvoke of the control (or of the first parent that has a window
 * handle), or else with BeginInvoke of a hidden control made on the thread that built the
 * control, so that events also arrive while the control has no handle yet (not shown, on a
 * hidden tab page, or on a form pumped with Application.DoEvents). That hidden control is what
 * WindowsFormsSynchronizationContext uses on .NET; Mono's one marshals to the first UI thread
 * of the process only, so it cannot serve forms made later on other threads.
 */
using System;
using System.Windows.Forms;

namespace SyraRen.Stubs
{
    internal sealed class HiloInterfaz
    {
        [ThreadStatic]
        private static Control ocultoDelHilo;

        private readonly Control control;
        private readonly Control oculto;

        /// <summary>Call from the control's constructor (on the UI thread).</summary>
        public HiloInterfaz(Control control)
        {
            this.control = control;
            if (ocultoDelHilo == null)
            {
                ocultoDelHilo = new Control { Visible = false };
                IntPtr handle = ocultoDelHilo.Handle; // the window is made now, on this thread
            }
            oculto = ocultoDelHilo;
        }

        /// <summary>Runs the action later on the UI thread. May be called from any thread.</summary>
        public void Publicar(Action accion)
        {
            for (Control c = control; c != null; c = c.Parent)
            {
                if (c.IsHandleCreated && !c.IsDisposed)
                {
                    try
                    {
                        c.BeginInvoke(accion);
                        return;
                    }
                    catch (InvalidOperationException)
                    {
                        break; // the handle went away meanwhile
                    }
                }
            }
            oculto.BeginInvoke(accion);
        }
    }
}
