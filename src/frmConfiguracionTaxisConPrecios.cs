/*
 * Code-behind for the taxi configuration form: loading creates a GlobalClass instance and reads
 * its language setting, and the close button closes the form.
 */
using System;
using System.Windows.Forms;

namespace SyraRen.NET
{
    public partial class frmConfiguracionTaxis : Form
    {
        GlobalClass objGlobal;

        public frmConfiguracionTaxis()
        {
            InitializeComponent();
        }

        private void frmConfiguracionTaxis_Load(object sender, EventArgs e)
        {
            objGlobal = new GlobalClass();

            bool isSpanish = GlobalClass.Idioma == "Spanish";
            
        }

        #region "-- Header Buttons --"
        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmConfiguracionTaxis_FormClosing(object sender, FormClosingEventArgs e)
        {
            // BeginInvoke queues another Close call to run on the UI thread after this closing
            // event handler has returned.
            this.BeginInvoke((MethodInvoker)delegate ()
            {
                this.Close();
            });
        }
        #endregion

    }
}
