/*
 * Plain browser window for the web reports and dashboards the program opens (trip details,
 * RPM and driving-pattern reports, fault codes, video, temperature, cement dashboard). The
 * caller sets url, and usually Text, Size and WindowState, before Show; Load then points the
 * WebView2 control at url, as frmVisorFWD does with its AccessibleDescription.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SyraRen.NET
{
    public partial class frmWebView2 : Form
    {
        /// <summary>
        /// Address shown when the window loads; it must be set before Show.
        /// </summary>
        public string url;

        public frmWebView2()
        {
            InitializeComponent();
        }

        private void frmWebView2_Load(object sender, EventArgs e)
        {
            Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));

            // A missing or malformed address leaves the window blank, as in frmVisorFWD.
            try
            {
                webViewControl.Source = new Uri(url);
            }
            catch
            {
            }
        }
    }
}
