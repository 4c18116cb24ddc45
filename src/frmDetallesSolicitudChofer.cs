/*
 * Modal window that lists the approval requests sent to one driver. frmAdministrarChoferes puts
 * the driver's id in lblIdChofer and hands over the requests it loaded in objSolicitudesChofer;
 * Load shows the ones for that driver. Dates of steps that have not happened yet are blank.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SyraRen.NET.Recursos;

namespace SyraRen.NET
{
    public partial class frmDetallesSolicitudChofer : Form
    {
        /// <summary>
        /// Set by the caller before the form is shown, since Load reads it only once; it may hold
        /// requests for any number of drivers, and a null list leaves the grid empty.
        /// </summary>
        public List<SolicitudChofer> objSolicitudesChofer;

        public frmDetallesSolicitudChofer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Captions are localized before the null check, so they are translated even when there are
        /// no requests to list.
        /// </summary>
        private void frmDetallesSolicitudChofer_Load(object sender, EventArgs e)
        {
            Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));

            Text = TextosApp.Get("DETALLESSOLICITUDCHOFER_DRIVER_REQUESTS");
            label1.Text = TextosApp.Get("AGREGARSOLICITUDCHOFER_DRIVER_ID");
            cmdCerrar.Text = TextosApp.Get("ADMINISTRARGRUPOS_CLOSE");
            FechaSolicitada.HeaderText = TextosApp.Get("DETALLESSOLICITUDCHOFER_REQUESTED_DATE");
            HoraSolicitada.HeaderText = TextosApp.Get("DETALLESSOLICITUDCHOFER_REQUESTED_TIME");
            Mensaje.HeaderText = TextosApp.Get("DETALLESSOLICITUDCHOFER_MESSAGE");
            Estatus.HeaderText = TextosApp.Get("DETALLESSOLICITUDCHOFER_STATUS");
            FechaCreacion.HeaderText = TextosApp.Get("DETALLESSOLICITUDCHOFER_CREATED");
            FechaAceptada.HeaderText = TextosApp.Get("DETALLESSOLICITUDCHOFER_ACCEPTED");
            FechaInicio.HeaderText = TextosApp.Get("DETALLESSOLICITUDCHOFER_STARTED");
            FechaCancelada.HeaderText = TextosApp.Get("DETALLESSOLICITUDCHOFER_CANCELLED");

            if (objSolicitudesChofer == null)
            {
                return;
            }

            foreach (SolicitudChofer s in objSolicitudesChofer)
            {
                // Matching is done on text, so lblIdChofer must hold exactly the string form of
                // the id: IdChofer 42 matches "42" but not "042" or " 42".
                if (s.IdChofer.ToString() != lblIdChofer.Text)
                {
                    continue;
                }
                // Rows.Add() appends a blank row, and RowCount - 1 addresses it. This is that row
                // only because AllowUserToAddRows is false, which leaves no placeholder row at the
                // end of the grid.
                dgGridViewSolicitudes.Rows.Add();
                dgGridViewSolicitudes["IdRegistro", dgGridViewSolicitudes.RowCount - 1].Value = s.IdRegistro;
                // The requested date and time come from separate fields, each with its own
                // pattern. The '/' in these patterns is the current culture's date separator, not
                // a fixed slash.
                dgGridViewSolicitudes["FechaSolicitada", dgGridViewSolicitudes.RowCount - 1].Value = Fecha(s.FechaSolicitada, "MM/dd/yyyy");
                dgGridViewSolicitudes["HoraSolicitada", dgGridViewSolicitudes.RowCount - 1].Value = Fecha(s.HoraSolicitada, "HH:mm");
                dgGridViewSolicitudes["Mensaje", dgGridViewSolicitudes.RowCount - 1].Value = s.Mensaje;
                dgGridViewSolicitudes["Estatus", dgGridViewSolicitudes.RowCount - 1].Value = s.Estatus;
                dgGridViewSolicitudes["FechaCreacion", dgGridViewSolicitudes.RowCount - 1].Value = Fecha(s.FechaCreacion, "MM/dd/yyyy HH:mm");
                dgGridViewSolicitudes["FechaAceptada", dgGridViewSolicitudes.RowCount - 1].Value = Fecha(s.FechaAceptada, "MM/dd/yyyy HH:mm");
                dgGridViewSolicitudes["FechaInicio", dgGridViewSolicitudes.RowCount - 1].Value = Fecha(s.FechaInicio, "MM/dd/yyyy HH:mm");
                dgGridViewSolicitudes["FechaCancelada", dgGridViewSolicitudes.RowCount - 1].Value = Fecha(s.FechaCancelada, "MM/dd/yyyy HH:mm");
            }
        }

        /// <summary>
        /// DateTime.MinValue stands for a step that has not happened, and shows as a blank cell.
        /// </summary>
        private string Fecha(DateTime valor, string formato)
        {
            return valor == DateTime.MinValue ? "" : valor.ToString(formato);
        }

        /// <summary>
        /// cmdCerrar is also the form's CancelButton with DialogResult.Cancel, so Escape closes the
        /// window the same way.
        /// </summary>
        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
