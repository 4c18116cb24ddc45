/*
 * Modal settings of the event viewer (the command log on the main window). The one entry the
 * program uses is GlobalClass.VisorEventos001, which logs a "requesting live data" row on every
 * live-data request. OK sets it and writes eventviewer.cfg beside the executable, the file the
 * main window reads at start-up: one "True"/"False" line for each of VisorEventos001 to 003 (the
 * last two are written back unchanged).
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using SyraRen.NET.Recursos;

namespace SyraRen.NET
{
    public partial class frmConfigurarVisorEventos : Form
    {
        public frmConfigurarVisorEventos()
        {
            InitializeComponent();
        }

        private void frmConfigurarVisorEventos_Load(object sender, EventArgs e)
        {
            Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));

            Text = TextosApp.Get("CONFIGURARVISOREVENTOS_EVENT_VIEWER_SETTINGS");
            chkVisorEventos001.Text = TextosApp.Get("CONFIGURARVISOREVENTOS_SHOW_LIVE_DATA_REQUESTS");
            cmdOK.Text = TextosApp.Get("AGREGARUSUARIO_OK");
            cmdCancel.Text = TextosApp.Get("AGREGARGRUPO_CANCEL");

            chkVisorEventos001.Checked = GlobalClass.VisorEventos001;
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            GlobalClass.VisorEventos001 = chkVisorEventos001.Checked;

            // The setting already applies to this session, so a failed write is ignored, like
            // the other configuration files of the main window.
            try
            {
                StreamWriter SW = new StreamWriter(Path.GetDirectoryName(Application.ExecutablePath.ToString()) + @"\eventviewer.cfg");
                SW.WriteLine(GlobalClass.VisorEventos001.ToString());
                SW.WriteLine(GlobalClass.VisorEventos002.ToString());
                SW.WriteLine(GlobalClass.VisorEventos003.ToString());
                SW.Close();
            }
            catch
            {
            }

            Close();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
