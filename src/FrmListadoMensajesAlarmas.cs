/*
 * Runs the alarm list window at run time: it translates its captions, owns the looping alarm sound
 * and handles deleting, copying and map lookup for the grid rows. Load must run before
 * IniciarSonido, because it creates the shared SoundPlayer that IniciarSonido, the acknowledge
 * button and FormClosing all use. Each of those also keeps the global SonandoAlarma flag in step
 * with whether the sound is playing. Closing stops the sound first and then asks for confirmation
 * while rows remain.
 */
using System;
using System.Drawing;
using System.IO;
using System.Media;
using System.Windows.Forms;
using SyraRen.NET.Clases;
using SyraRen.NET.Recursos;


namespace SyraRen.NET
{
    public partial class frmListadoMensajesAlarmas : Form
    {
        /// <summary>
        /// Null until Load runs, and after that used for the whole life of the form.
        /// </summary>
        SoundPlayer objSoundPlayer;
        
        public frmListadoMensajesAlarmas()
        {
            InitializeComponent();
        }

        private void frmListadoMensajesAlarmas_Load(object sender, EventArgs e)
        {
            
            this.Icon = new Icon( Path.Combine( Path.GetDirectoryName( Application.ExecutablePath ), "App.ico" ) );

            // Builds the path from the executable's folder plus the sounds subfolder. SoundPlayer
            // reads the file only when it plays, so a missing file shows up as an error caught in
            // IniciarSonido.
            objSoundPlayer = new SoundPlayer( Path.GetDirectoryName( Application.ExecutablePath.ToString() ).ToString() + "\\sounds\\Alarm2.wav" );

            this.Text = TextosApp.Get( "LISTADOMENSAJESALARMAS_ALARM_LIST" );

            //Lo primero es cambiar los titulos de la grid
            dgGridViewAlarmas.Columns["NoEconomico"].HeaderText = TextosApp.Get( "LISTADOMENSAJESALARMAS_ECONOMIC" );
            // These keys look up the column Name set in the designer, not the header text.
            dgGridViewAlarmas.Columns["Detalles"].HeaderText = TextosApp.Get( "LISTADOMENSAJESALARMAS_ALARM" );
            dgGridViewAlarmas.Columns["DescripcionUnidad"].HeaderText = TextosApp.Get( "LISTADOMENSAJESALARMAS_UNIT_DESCRIPTION" );
            dgGridViewAlarmas.Columns["Placas"].HeaderText = TextosApp.Get( "LISTADOMENSAJESALARMAS_LICENSE_PLATES" );
            dgGridViewAlarmas.Columns["Conductor"].HeaderText = TextosApp.Get( "RPT_DRIVER" );
            dgGridViewAlarmas.Columns["Ubicacion"].HeaderText = TextosApp.Get( "CONFIGURARUBICACION_LOCATION" );

            chkCentrarMapa.Text = TextosApp.Get( "LISTADOMENSAJESALARMAS_CENTER_MAP_ON_SELECTED_UNIT" );
            cmdCentrar.Text = TextosApp.Get( "LISTADOMENSAJESALARMAS_CENTER_MAP" );
            cmdEnterado.Text = TextosApp.Get( "LISTADOMENSAJESALARMAS_TURN_OFF_SOUND" );
            cmdDetallesAlarma.Text = TextosApp.Get( "LISTADOMENSAJESALARMAS_DETAILED_VIEW" );
            cmdBorrarRegistro.Text = TextosApp.Get( "LISTADOMENSAJESALARMAS_DELETE_SELECTED_RECORD" );
            cmdEliminarTodos.Text = TextosApp.Get( "LISTADOMENSAJESALARMAS_DELETE_ALL" );
            cmdCopiar.Text = TextosApp.Get( "ADMINISTRARUSUARIOS_COPY" );
            cmdAislarUnidadAlarma.Text = TextosApp.Get( "LISTADOMENSAJESALARMAS_ISOLATE_UNIT" );

        }

        /// <summary>
        /// Does nothing on two specific machine names. Elsewhere it stops any current playback so
        /// that the loop restarts from the beginning. SonandoAlarma becomes true only once playback
        /// has started and is reset to false when starting fails.
        /// </summary>
        public void IniciarSonido()
        {
            if ( GlobalClass.NombrePC != "devpc02.example" && GlobalClass.NombrePC != "devpc03.example" )
            {
                try
                {
                    objSoundPlayer.Stop();
                    objSoundPlayer.PlayLooping();
                    GlobalClass.SonandoAlarma = true;
                }
                catch ( Exception err )
                {
                    GlobalClass.SonandoAlarma = false;
                    Notificacion.MostrarError( this, "frmListadoMensajesAlarmas.IniciarSonido", err );
                }
            }
        }

        private void cmdEnterado_Click( object sender, EventArgs e )
        {
            try
            {
                // Clears the flag before stopping, so the flag ends up false even when Stop
                // throws.
                GlobalClass.SonandoAlarma = false;
                objSoundPlayer.Stop();
            }
            catch ( Exception err )
            {
                GlobalClass.SonandoAlarma = false;
                Notificacion.MostrarError( this, "frmListadoMensajesAlarmas.cmdEnterado_Click", err );
            }
        }

        private void cmdBorrarRegistro_Click( object sender, EventArgs e )
        {
            // MultiSelect is false, so SelectedRows[0] is the only selected row. The count label
            // is rebuilt from what is left: with 3 rows, deleting one shows "2" and the translated
            // word.
            if ( dgGridViewAlarmas.RowCount > 0 && dgGridViewAlarmas.SelectedRows.Count > 0 )
            {
                dgGridViewAlarmas.Rows.RemoveAt( dgGridViewAlarmas.SelectedRows[0].Index );
                lblNoAlarmas.Text = dgGridViewAlarmas.RowCount.ToString() + " " + TextosApp.Get( "LISTADOMENSAJESALARMAS_ALARMAS" );
            }
        }

        private void frmListadoMensajesAlarmas_FormClosing( object sender, FormClosingEventArgs e )
        {
            
            
            try
            {
                // The sound is stopped before the question is asked, so it stays off even when the
                // operator cancels the close.
                GlobalClass.SonandoAlarma = false;
                objSoundPlayer.Stop();
            }
            catch ( Exception err )
            {
                Notificacion.MostrarError( null, "frmListadoMensajesAlarmas_FormClosing", err );
            }
            // The warning is shown only while rows remain; answering No cancels the close.
            if ( dgGridViewAlarmas.RowCount > 0 && Mensajes.PreguntarSiNo( "LISTADOMENSAJESALARMAS_THERE_ARE_ALARMS_ON_THE_LIST_PENDING", "TITULO_ADVERTENCIA", MessageBoxIcon.Warning ) == DialogResult.No )
            {
                e.Cancel = true;
            }

        }

        private void cmdEliminarTodos_Click( object sender, EventArgs e )
        {
            if ( Mensajes.PreguntarSiNo( "LISTADOMENSAJESALARMAS_ARE_YOU_SURE_YOU_WANT_TO_DELETE", "TITULO_CONFIRMACION", MessageBoxIcon.Question ) == DialogResult.Yes )
            {
                dgGridViewAlarmas.Rows.Clear();
                lblNoAlarmas.Text = dgGridViewAlarmas.RowCount.ToString() + " " + TextosApp.Get( "LISTADOMENSAJESALARMAS_ALARMAS" );
            }
        }

        /// <summary>
        /// Turns on MultiSelect for a moment so that every row can be selected for the copy.
        /// GetClipboardContent returns null when nothing is selected, as with an empty grid. The
        /// true argument keeps the data on the clipboard after the application exits.
        /// </summary>
        private void cmdCopiar_Click( object sender, EventArgs e )
        {
            dgGridViewAlarmas.MultiSelect = true;
            dgGridViewAlarmas.SelectAll();

            // Copy DataGridView results to clipboard
            DataObject contenido = this.dgGridViewAlarmas.GetClipboardContent();
            if ( contenido != null )
            {
                Clipboard.SetDataObject( contenido, true );
            }
            // Afterwards no row is selected, so delete and street view do nothing until the
            // operator selects a row again.
            dgGridViewAlarmas.ClearSelection();
            dgGridViewAlarmas.MultiSelect = false;
        }

        private void cmdSteetView_Click( object sender, EventArgs e )
        {
            if ( dgGridViewAlarmas.SelectedRows.Count > 0 )
            {
                // Reads the hidden Latitud and Longitud cells of the selected row, joins them as
                // "lat,lon" in a street-level map query and opens it with the default handler for
                // web addresses.
                System.Diagnostics.Process.Start( "http://maps.google.com/maps?q=&layer=c&cbll=" + dgGridViewAlarmas["Latitud", dgGridViewAlarmas.SelectedRows[0].Index].Value.ToString() + "," + dgGridViewAlarmas["Longitud", dgGridViewAlarmas.SelectedRows[0].Index].Value.ToString() );
            }
        }
    }
}
