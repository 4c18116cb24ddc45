/*
 * Lets the user pick one geofence from a grid and, on Assign, leaves a command in
 * GlobalClass.GlobalVariable1 for the opener: unit U7 and zone Depot give
 * "AZB|U7|Depot|user|password". The caller must fill the grid and the hidden lblUnitID first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;

namespace SyraRen.NET
{
    public partial class frmZonaBase : Form
    {
        public frmZonaBase()
        {
            InitializeComponent();
        }

        private void frmZonaBase_Load(object sender, EventArgs e)
        {
            // The relative path resolves against the current working directory, not the
            // executable's folder.
            this.Icon = new System.Drawing.Icon("App.ico");
            // The culture is set on the UI thread itself, so it stays en-US for later forms too.
            System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            if (GlobalClass.Idioma == "Spanish")
            {
                this.Text = "Asignar Zona Base";

                cmdCancel.Text = "Cancelar";
                cmdOK.Text = "Asignar";
            }
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            // Cancel and an empty selection both leave GlobalVariable1 unchanged, so a caller must
            // clear it first to tell them apart.
            if (dgGridViewZonas.SelectedRows.Count == 0)
                return;
            GlobalClass.GlobalVariable2 = dgGridViewZonas["ZonaBase", dgGridViewZonas.SelectedRows[0].Index].Value.ToString().Trim();
            GlobalClass.GlobalVariable1 = "AZB";
            GlobalClass.GlobalVariable1 = GlobalClass.GlobalVariable1 + "|" + lblUnitID.Text;
            GlobalClass.GlobalVariable1 = GlobalClass.GlobalVariable1 + "|" + GlobalClass.GlobalVariable2;
            GlobalClass.GlobalVariable1 = GlobalClass.GlobalVariable1 + "|" + Usuario.UserID.Trim();
            GlobalClass.GlobalVariable1 = GlobalClass.GlobalVariable1 + "|" + Usuario.Password.Trim();
            this.Close();

        }

        
    }

}
