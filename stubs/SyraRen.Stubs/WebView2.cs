/*
 * WebView2.cs: a plain stand-in for the Microsoft Edge WebView2 control (NuGet package
 * Microsoft.Web.WebView2: Microsoft.Web.WebView2.WinForms.WebView2 and the
 * Microsoft.Web.WebView2.Core types the program uses). The real control is a renderer that
 * needs the Windows browser runtime, which this machine lacks; this one renders no page.
 * Only the members the program calls are here:
 * - Setting Source starts the "browser": CoreWebView2InitializationCompleted (IsSuccess true)
 *   is raised the first time, then NavigationCompleted, both later on the UI thread (also when
 *   the control has no window handle yet). CoreWebView2 is null until then, as in the real one.
 * - ExecuteScriptAsync (of the control and of CoreWebView2) runs nothing: it appends the script
 *   to ScriptsEjecutados (so a test can read what the program asked the map to do), paints the
 *   Source and the last scripts as plain text, and answers "null" (the JSON of undefined).
 * - CoreWebView2.Settings and the DevTools calls are accepted and do nothing; no DevTools event
 *   is ever raised (there is no page console).
 * - WebMessageReceived is raised only by whoever plays the page: SimularMensajePagina(json).
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using SyraRen.Stubs;

namespace Microsoft.Web.WebView2.WinForms
{
    public class WebView2 : Control, ISupportInitialize
    {
        private readonly HiloInterfaz hilo;
        private Uri source;

        public WebView2()
        {
            hilo = new HiloInterfaz(this);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public event EventHandler<CoreWebView2InitializationCompletedEventArgs> CoreWebView2InitializationCompleted;
        public event EventHandler<CoreWebView2NavigationCompletedEventArgs> NavigationCompleted;
        public event EventHandler<CoreWebView2WebMessageReceivedEventArgs> WebMessageReceived;

        /// <summary>Null until the first Source has been "loaded".</summary>
        public CoreWebView2 CoreWebView2 { get; private set; }

        public CoreWebView2CreationProperties CreationProperties { get; set; }
        public bool AllowExternalDrop { get; set; }
        public Color DefaultBackgroundColor { get; set; } = Color.White;
        public double ZoomFactor { get; set; } = 1.0;

        /// <summary>Every script the program asked this control (or its CoreWebView2) to run, oldest first.</summary>
        public List<string> ScriptsEjecutados { get; } = new List<string>();

        public Uri Source
        {
            get { return source; }
            set
            {
                source = value;
                Invalidate();
                hilo.Publicar(() =>
                {
                    if (CoreWebView2 == null)
                    {
                        CoreWebView2 = new CoreWebView2(this);
                        CoreWebView2InitializationCompleted?.Invoke(this, new CoreWebView2InitializationCompletedEventArgs(true, null));
                    }
                    NavigationCompleted?.Invoke(this, new CoreWebView2NavigationCompletedEventArgs());
                });
            }
        }

        public Task<string> ExecuteScriptAsync(string script)
        {
            ScriptsEjecutados.Add(script);
            Invalidate();
            return Task.FromResult("null");
        }

        /// <summary>
        /// Plays the page: raises WebMessageReceived now (on the caller's thread) with the given
        /// WebMessageAsJson, as window.chrome.webview.postMessage in the page would.
        /// </summary>
        public void SimularMensajePagina(string webMessageAsJson)
        {
            WebMessageReceived?.Invoke(this, new CoreWebView2WebMessageReceivedEventArgs(webMessageAsJson));
        }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var texto = new System.Text.StringBuilder();
            texto.AppendLine("WebView2 (stand-in): " + (source == null ? "(no Source)" : source.ToString()));
            int desde = Math.Max(0, ScriptsEjecutados.Count - 20);
            for (int i = ScriptsEjecutados.Count - 1; i >= desde; i--)
            {
                texto.AppendLine(ScriptsEjecutados[i]);
            }
            TextRenderer.DrawText(e.Graphics, texto.ToString(), Font, ClientRectangle, ForeColor,
                TextFormatFlags.Left | TextFormatFlags.Top | TextFormatFlags.WordBreak);
        }
    }

    public class CoreWebView2CreationProperties
    {
    }
}

namespace Microsoft.Web.WebView2.Core
{
    public class CoreWebView2
    {
        private readonly WinForms.WebView2 control;

        internal CoreWebView2(WinForms.WebView2 control)
        {
            this.control = control;
        }

        public CoreWebView2Settings Settings { get; } = new CoreWebView2Settings();

        public Task<string> ExecuteScriptAsync(string javaScript)
        {
            return control.ExecuteScriptAsync(javaScript);
        }

        public CoreWebView2DevToolsProtocolEventReceiver GetDevToolsProtocolEventReceiver(string eventName)
        {
            return new CoreWebView2DevToolsProtocolEventReceiver();
        }

        public Task<string> CallDevToolsProtocolMethodAsync(string methodName, string parametersAsJson)
        {
            return Task.FromResult("{}");
        }
    }

    public class CoreWebView2Settings
    {
        public bool IsStatusBarEnabled { get; set; } = true;
        public bool AreBrowserAcceleratorKeysEnabled { get; set; } = true;
    }

    /// <summary>There is no page console, so handlers are accepted and never called.</summary>
    public class CoreWebView2DevToolsProtocolEventReceiver
    {
        public event EventHandler<CoreWebView2DevToolsProtocolEventReceivedEventArgs> DevToolsProtocolEventReceived
        {
            add { }
            remove { }
        }
    }

    /// <summary>Named by a <c>using static</c> in the program; nothing of it is used.</summary>
    public class CoreWebView2Environment
    {
    }

    public class CoreWebView2InitializationCompletedEventArgs : EventArgs
    {
        internal CoreWebView2InitializationCompletedEventArgs(bool isSuccess, Exception initializationException)
        {
            IsSuccess = isSuccess;
            InitializationException = initializationException;
        }

        public bool IsSuccess { get; }
        public Exception InitializationException { get; }
    }

    public class CoreWebView2NavigationCompletedEventArgs : EventArgs
    {
    }

    public class CoreWebView2WebMessageReceivedEventArgs : EventArgs
    {
        internal CoreWebView2WebMessageReceivedEventArgs(string webMessageAsJson)
        {
            WebMessageAsJson = webMessageAsJson;
        }

        public string WebMessageAsJson { get; }
    }

    public class CoreWebView2DevToolsProtocolEventReceivedEventArgs : EventArgs
    {
        public string ParameterObjectAsJson { get; }
    }
}
