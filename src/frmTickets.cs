/*
 * Lists the user's tickets in a grid filled from the shared MT_API instance, and lets the user
 * add, delete, share or copy them. Load sets the culture, picks which unit column to show, applies
 * Spanish captions and then starts WebAPI_CargarTickets. Adding or deleting a ticket reloads the
 * list through cmdListarTickets_Click. Each load increments cargaActual so that only the newest of
 * several overlapping async loads fills the grid and hides picTickets. The selected row's NoTicket
 * and UnitID cells feed both the delete request and the shared tracking link.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;

namespace SyraRen.NET
{
    public partial class frmTickets : System.Windows.Forms.Form
    {
        /// <summary>
        /// Set in frmTickets_Load from MT_API.Instance and used by both the list and the delete
        /// requests.
        /// </summary>
        private MT_API objMT_API;
        /// <summary>
        /// Number of the most recent load; each WebAPI_CargarTickets call increments it and keeps
        /// its own copy to tell whether it is still the newest.
        /// </summary>
        private int cargaActual;

        public frmTickets()
        {
            InitializeComponent();
        }

        private void frmTickets_Load(object sender, EventArgs e)
        {
            Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));

            // Fixes this thread's culture to en-US, so DateTime.Parse and ToString in
            // WebAPI_CargarTickets read and write dates in that format whatever the machine's
            // settings.
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");

            // Turns off the WinForms check that throws when a control is touched from a thread
            // other than the one that created it.
            CheckForIllegalCrossThreadCalls = false;

            objMT_API = MT_API.Instance;

            // Only one of the two unit columns is shown, but both are filled on every load, so
            // delete and share can read UnitID even while it is hidden.
            if (GlobalClass.IDUtilizado == "Vehicle_ID")
            {
                dgGridViewTickets.Columns["UnitID"].Visible = true;
                dgGridViewTickets.Columns["NoEconomico"].Visible = false;
            }
            else
            {
                dgGridViewTickets.Columns["UnitID"].Visible = false;
                dgGridViewTickets.Columns["NoEconomico"].Visible = true;
            }

            if (GlobalClass.Idioma == "Spanish")
            {
                cmdCerrar.Text = "Cerrar";
                cmdCopiar.Text = "Copiar";
                cmdListarTickets.Text = "Listar Tickets";
                cmdNuevoTicket.Text = "Nuevo Ticket";
                cmdEliminarTicket.Text = "Eliminar Ticket";

                dgGridViewTickets.Columns["NoTicket"].HeaderText = "NO. TICKET";
                dgGridViewTickets.Columns["UnitID"].HeaderText = "UNIDAD";
                dgGridViewTickets.Columns["NoEconomico"].HeaderText = "UNIDAD";
                dgGridViewTickets.Columns["FechaInicio"].HeaderText = "INICIO";
                dgGridViewTickets.Columns["FechaTermino"].HeaderText = "TERMINO";
            }

            picTickets.Visible = true;
            WebAPI_CargarTickets();
            
        }

        private void cmdNuevoTicket_Click(object sender, EventArgs e)
        {
            frmAgregarTicket objfrmAgregarTicket = new frmAgregarTicket();
            // ShowDialog blocks until the dialog closes; the list is reloaded only when it closed
            // with OK.
            objfrmAgregarTicket.ShowDialog();

            if (objfrmAgregarTicket.DialogResult == DialogResult.OK)
            {
                cmdListarTickets_Click(null, null);
            }
        }

        public void cmdListarTickets_Click(object sender, EventArgs e)
        {
            WebAPI_CargarTickets();
        }

        async private void cmdEliminarTicket_Click(object sender, EventArgs e)
        {

            // These guards keep the SelectedCells[0] lookups below from running on an empty grid
            // or with nothing selected.
            if (this.dgGridViewTickets.RowCount == 0) return;
            if (this.dgGridViewTickets.SelectedCells.Count == 0) return;

            if (MessageBox.Show("Esta seguro que desea Eliminar el Ticket seleccionado?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {

                // With CellSelect and MultiSelect off, at most one cell is selected, so its row
                // supplies the trimmed ticket number and UnitID.
                RespuestaAPI ParametrosRespuesta = await objMT_API.EliminarTicket(
                    dgGridViewTickets["NoTicket", dgGridViewTickets.SelectedCells[0].RowIndex].Value.ToString().Trim(),
                    dgGridViewTickets["UnitID", dgGridViewTickets.SelectedCells[0].RowIndex].Value.ToString().Trim(), 
                    Usuario.scs);

                // A Value of "Error" marks failure and becomes the error box title; any other
                // Value is shown under the message.
                if (ParametrosRespuesta.Value == "Error")
                {
                    MessageBox.Show(ParametrosRespuesta.Message, ParametrosRespuesta.Value, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show(ParametrosRespuesta.Message + "\n" + ParametrosRespuesta.Value, "Mensaje", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // Reloads whether or not the delete succeeded.
                cmdListarTickets_Click(null, null);
            }
        }

        private void cmdCompartir_Click(object sender, EventArgs e)
        {
            if (this.dgGridViewTickets.RowCount == 0)
            {
                Cursor.Current = Cursors.Default;
                return;
            }

            if (this.dgGridViewTickets.SelectedCells.Count == 0)
            {
                Cursor.Current = Cursors.Default;
                return;
            }

            frmCompartirUnidad objfrmCompartirUnidad = new frmCompartirUnidad();

            // The port is 5400, or 5401 when Tickets_URL contains "https"; the link then joins the
            // URL, port, tracking page path and the selected row's UnitID and NoTicket plus the
            // user's scs as query values.
            string Puerto = "5400";

            if (GlobalClass.Tickets_URL.Contains("https"))
            {
                Puerto = "5401";
            }

            objfrmCompartirUnidad.txtLink.Text = GlobalClass.Tickets_URL + ":" + Puerto +
                "/tickets/tracking.html?unitid=" + dgGridViewTickets["UnitID", dgGridViewTickets.SelectedCells[0].RowIndex].Value.ToString().Trim() +
                "&src=t&value="+ dgGridViewTickets["NoTicket", dgGridViewTickets.SelectedCells[0].RowIndex].Value.ToString().Trim() +
                "&scs=" + Usuario.scs;

            objfrmCompartirUnidad.ShowDialog();
        }

        private void cmdCopiar_Click(object sender, EventArgs e)
        {
            if (dgGridViewTickets.RowCount > 0)
            {
                // SelectAll needs MultiSelect on; the selected cells are copied, kept on the
                // clipboard after exit by the true argument, then the selection is cleared and
                // single selection restored.
                dgGridViewTickets.MultiSelect = true;
                dgGridViewTickets.SelectAll();
                Clipboard.SetDataObject(dgGridViewTickets.GetClipboardContent(), true);
                dgGridViewTickets.ClearSelection();
                dgGridViewTickets.MultiSelect = false;
            }
        }

        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// A failure is shown in lblAcciones, and the loading image is hidden afterwards unless a
        /// newer load has started. The rows are cleared first so that a reload replaces the list
        /// rather than adding to it.
        /// </summary>
        async private void WebAPI_CargarTickets()
        {
            // Takes this load's number before anything else, so an older load still awaiting can
            // see that it has been superseded.
            int carga = ++cargaActual;
            picTickets.Visible = true;

            try
            {
                // Clearing before the await leaves the grid empty while the request runs.
                dgGridViewTickets.Rows.Clear();
                lblNoRegistros.Text = "";
                lblAcciones.Text = "";

                List<Ticket> LstTickets = await objMT_API.GetTickets(Usuario.UserID, Usuario.Password, Usuario.scs);

                // Example: a second load starts while the first awaits, so cargaActual becomes 2;
                // the first resumes with carga 1 and returns here without touching the grid, and
                // its finally leaves picTickets visible for load 2.
                if (carga != cargaActual) return;

                // An empty list only sets this message; the loop adds nothing and the count reads
                // "0 tickets".
                if (LstTickets.Count == 0)
                {
                    if (GlobalClass.Idioma == "Spanish")
                    {
                        lblAcciones.Text = DateTime.Now.ToString() + ": No existen tickets...";
                    }
                    else
                    {
                        lblAcciones.Text = DateTime.Now.ToString() + ": Tickets not found...";
                    }
                }

                foreach (Ticket objTicket in LstTickets)
                {
                    dgGridViewTickets.Rows.Add();

                    dgGridViewTickets["NoTicket", dgGridViewTickets.RowCount - 1].Value = objTicket.NoTicket;
                    dgGridViewTickets["UnitID", dgGridViewTickets.RowCount - 1].Value = objTicket.UnitID;
                    dgGridViewTickets["NoEconomico", dgGridViewTickets.RowCount - 1].Value = objTicket.NoEconomico;

                    // If FechaInicio fails to parse, the exception is swallowed before
                    // FechaTermino is set, so both date cells stay blank for that row.
                    try
                    {
                        dgGridViewTickets["FechaInicio", dgGridViewTickets.RowCount - 1].Value = DateTime.Parse(objTicket.FechaInicio).ToString(); 
                        dgGridViewTickets["FechaTermino", dgGridViewTickets.RowCount - 1].Value = DateTime.Parse(objTicket.FechaTermino).ToString();
                    }
                    catch { }

                }

                lblNoRegistros.Text = dgGridViewTickets.RowCount.ToString() + " tickets";
            }
            catch (Exception ex)
            {
                // An error from a superseded load is not shown, so it cannot overwrite the newer
                // load's status.
                if (carga == cargaActual)
                {
                    lblAcciones.Text = DateTime.Now.ToString() + ": " + ex.Message;
                }
            }
            finally 
            {
                if (carga == cargaActual)
                {
                    picTickets.Visible = false; 
                }
            }
        }
    }
}
