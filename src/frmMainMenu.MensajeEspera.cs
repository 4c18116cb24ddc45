/*
 * Checks geofences against a pending deletion, matching by segment ID or by the zone name in a
 * chosen grid row. It also shows and hides the wait panel in the templates window.
 * MostrarMensajeEspera resets the progress bar to fit the units grid before a long run.
 * OcultarMensajeEspera hides the panel and sends a success notice.
 */
using System.Drawing;
using System.Net.Http;
using System.Text.Json;
using System.Windows.Forms;
using SyraRen.NET.Clases;
using SyraRen.NET.Recursos;
using Microsoft.Web.WebView2.WinForms;

namespace SyraRen.NET
{
    public partial class frmMainMenu : Form
    {
        #region Miembros de Instancia
        // Color de unidad sin reportar
        static readonly Color FondoUnidadSinReportar = Color.WhiteSmoke;

        // Formatos de fecha
        static readonly string[] FormatosFechaUnidad = { "MM/dd/yyyy HH:mm:ss", "M/d/yyyy H:mm:ss" };

        // Días de semana
        static readonly string[] LlavesDiasSemana = { "DIA_DOMINGO", "DIA_LUNES", "DIA_MARTES", "DIA_MIERCOLES", "DIA_JUEVES", "DIA_VIERNES", "DIA_SABADO" };


        #endregion

        #region Geocercas
        bool CompararIDsegmento(Geocerca g)
        {
            // Reads the IDSegmentoEliminar field, so it must be set before this is called.
            return g.SegmentoID == IDSegmentoEliminar;
        }

        bool CompararNombreZona(Geocerca g)
        {
            // ZonaEliminar is a row index into the Zona column, and the cell text is read again
            // for each geofence compared.
            return g.Nombre == dgGridViewZonas["Zona", ZonaEliminar].Value.ToString();
        }

        #endregion

        #region Objetos-pestañas
        /// <summary>
        /// Mostrar pantalla de espera
        /// </summary>
        private void MostrarMensajeEspera()
        {
            VentanaPlantillas.panelMensajeEspera.Visible = true;
            VentanaPlantillas.lblProcesados.Text = "";
            VentanaPlantillas.progressBar.Minimum = 0;
            // One step per unit row beyond the first: with 5 rows, the bar runs from 0 to 4.
            VentanaPlantillas.progressBar.Maximum = VentanaPlantillas.dgGridViewUnidades.RowCount - 1;
            VentanaPlantillas.progressBar.Value = 0;
            VentanaPlantillas.lblMensajeEspera.Update();
            // Forces an immediate repaint so the panel appears before the calling thread gets
            // busy.
            VentanaPlantillas.panelMensajeEspera.Refresh();
        }

        /// <summary>
        /// Ocultar pantalla de espera
        /// </summary>
        private void OcultarMensajeEspera()
        {
            VentanaPlantillas.panelMensajeEspera.Visible = false;
            Mensajes.Notificar( "PROCESO_TERMINADO", "NOTIF_TITULO_EXITO",NivelNotificacion.Exito);
        }

        private void CambioSeleccionGrid() { 
            // Passes a null sender and null arguments to run the handler's logic outside a real
            // event.
            dgGridViewVehicles_SelectionChanged(null, null);
        }

        private bool OcultarMensaje() { 
            // This assigns rather than compares: it hides the panel and always returns false.
            return VentanaPlantillas.panelMensajeEspera.Visible =false;
        }
        #endregion
    }
}
