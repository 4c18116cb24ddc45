/*
 * Shows a list of alarm rows in a grid and plays a looping alarm sound. The user can silence the
 * sound, delete one row or all rows, copy the grid, or open a street-level map view for a row. The
 * sound player is created in the Load handler, so IniciarSonido can only run after the form has
 * loaded. GlobalClass.SonandoAlarma records whether the sound is playing. It is set true when
 * playback starts and false when the sound is silenced, fails, or the form closes.
 */
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Media;
using System.Windows.Forms;

namespace SyraRen.NET
{
    public partial class frmListadoMensajesAlarmas : Form
    {
        SoundPlayer objSoundPlayer;

        public frmListadoMensajesAlarmas()
        {
            InitializeComponent();
        }

        private void frmListadoMensajesAlarmas_Load(object sender, System.EventArgs e)
        {
            Icon = new Icon("App.ico");

            // The WAV path is built from the executable's folder plus a sounds subfolder, so it
            // does not depend on the current working directory.
            objSoundPlayer = new SoundPlayer(Path.GetDirectoryName(Application.ExecutablePath.ToString()).ToString()+@"\sounds\Alarm2.wav" );

            // Only "Spanish" changes the captions. Any other value keeps the English text set in
            // the designer.
            if(GlobalClass.Idioma == "Spanish")
            {
                Text = "Listado de Mensajes de Alarmas";
                dgGridViewAlarmas.Columns["NoEconomico"].HeaderText = "No.Economico";
                dgGridViewAlarmas.Columns["Detalles"].HeaderText = "Alarma";
                dgGridViewAlarmas.Columns["DescripcionUnidad"].HeaderText = "Descripcion Unidad";
                dgGridViewAlarmas.Columns["Placas"].HeaderText = "Placas";
                dgGridViewAlarmas.Columns["Conductor"].HeaderText = "Conductor";
                dgGridViewAlarmas.Columns["Ubicacion"].HeaderText = "Ubicacion";

                chkCentrarMapa.Text = "Centrar mapa en la unidad seleccionada";
                cmdCentrar.Text = "Centrar Mapa";
                cmdEnterado.Text = "Apagar Sonido";
                cmdDetallesAlarma.Text = "Vista Detallada";
                cmdBorrarRegistro.Text = "Eliminar Registro";
                cmdEliminarTodos.Text = "Eliminar Todos";
                cmdCopiar.Text = "Copiar";
                cmdAislarUnidadAlarma.Text = "Aislar Unidad";
            }
        }

        /// <summary>
        /// Stop runs before PlayLooping, so a second call restarts the loop from the beginning
        /// instead of failing. If playback throws, the flag is cleared and the exception text is
        /// shown.
        /// </summary>
        public void IniciarSonido()
        {
            // On these two machine names nothing plays, and SonandoAlarma is left unchanged.
            if(GlobalClass.NombrePC != "DEVBOX02" && GlobalClass.NombrePC != "DEVBOX03")
            {
                try
                {
                    objSoundPlayer.Stop();
                    objSoundPlayer.PlayLooping();
                    GlobalClass.SonandoAlarma = true;
                }
                catch (System.Exception ex)
                {
                    GlobalClass.SonandoAlarma=false;
                    MessageBox.Show(ex.ToString());
                }
            }
        }

        private void cmdEnterado_Click(object sender, System.EventArgs e)
        {
            //Apagar la alarma
            try
            {
                // The flag is cleared before Stop, so it is false even when Stop throws. The catch
                // block clears it again.
                GlobalClass.SonandoAlarma = false;
                objSoundPlayer.Stop();
            }
            catch (System.Exception ex)
            {
                GlobalClass.SonandoAlarma = false;
                MessageBox.Show(ex.ToString());
            }            
        }

        private void cmdBorrarRegistro_Click(object sender, System.EventArgs e)
        {
            // The grid has MultiSelect off and full-row selection, so at most one row is selected
            // and only that row is removed.
            if (dgGridViewAlarmas.RowCount > 0  && dgGridViewAlarmas.SelectedRows.Count > 0)
            {
                dgGridViewAlarmas.Rows.RemoveAt(dgGridViewAlarmas.SelectedRows[0].Index);

                if (GlobalClass.Idioma == "Spanish")
                {
                    // The label shows the count after removal. For example, three rows minus one
                    // gives "2 alarmas".
                    lblNoAlarmas.Text = dgGridViewAlarmas.RowCount.ToString() + " alarmas";
                }
                else
                {
                    lblNoAlarmas.Text = dgGridViewAlarmas.RowCount.ToString() + " alarms";
                }
            }
        }

        private void frmListadoMensajesAlarmas_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The sound is stopped before the user is asked to confirm, so it stays off even if
            // closing is then cancelled.
            try
            {
                GlobalClass.SonandoAlarma = false;
                objSoundPlayer.Stop();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

            if (dgGridViewAlarmas.RowCount > 0)
            {
                string MensajeAlerta = "There are alarms on the list pending review\nAre you sure you want to close this screen ?";

                if (GlobalClass.Idioma == "Spanish")
                {
                    MensajeAlerta = "Existen Alarmas en el listado pendientes de revisar\nEsta seguro que desea cerrar esta pantalla ?";
                }

                // Answering No sets Cancel, and the form stays open with its pending rows.
                if (MessageBox.Show(MensajeAlerta, "Warning!!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                {                  
                    e.Cancel = true;
                }                              
            }
        }

        private void cmdEliminarTodos_Click(object sender, System.EventArgs e)
        {
            string MensajeConfirmacion = "Are you sure you want to delete all alarms from the list ?";

            if (GlobalClass.Idioma == "Spanish")
            {
                MensajeConfirmacion = "Esta seguro que desea eliminar todas las Alarmas de la lista ?";
            }

            if (MessageBox.Show(MensajeConfirmacion, "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                dgGridViewAlarmas.Rows.Clear();

                if (GlobalClass.Idioma == "Spanish")
                {
                    // After Clear the count is 0, so the label reads "0 alarmas" or "0 alarms".
                    lblNoAlarmas.Text = dgGridViewAlarmas.RowCount.ToString() + " alarmas";
                }
                else
                {
                    lblNoAlarmas.Text = dgGridViewAlarmas.RowCount.ToString() + " alarms";
                }
            }
        }

        private void cmdCopiar_Click(object sender, System.EventArgs e)
        {
            //copiar al portapapples lo que contine el datagridview
            dgGridViewAlarmas.MultiSelect = true;
            // SelectAll needs MultiSelect to be on. Afterwards the selection is cleared and
            // MultiSelect is turned off again, which keeps the single-row rule that deletion
            // relies on.
            dgGridViewAlarmas.SelectAll();
            DataObject objContenido = this.dgGridViewAlarmas.GetClipboardContent();
            if (objContenido != null)
            {
                // Passing true asks the clipboard to keep the data after the application exits.
                Clipboard.SetDataObject(objContenido, true);
            }
            dgGridViewAlarmas.ClearSelection();
            dgGridViewAlarmas.MultiSelect = false;
        }

        private void cmdSteetView_Click(object sender, System.EventArgs e)
        {
            if( dgGridViewAlarmas.SelectedRows.Count > 0)
            {
                // Reads the hidden Latitud and Longitud cells of the selected row and joins them
                // with a comma into the map query. For example, 19.4 and -99.1 give
                // cbll=19.4,-99.1.
                Process.Start("http://maps.google.com/maps?q=&layer=c&cbll=" + dgGridViewAlarmas["Latitud", dgGridViewAlarmas.SelectedRows[0].Index].Value.ToString() + "," + dgGridViewAlarmas["Longitud", dgGridViewAlarmas.SelectedRows[0].Index].Value.ToString());
            }
        }
    }
}
