/*
 * The main window's side of the server's answers about zones. The delete and edit handlers
 * (cmdEliminarZona_Click, cmdAceptarEliminarSegmento_Click, cmdEditarGeoCerca_Click) only send
 * RZE or RZM| and note what they asked for (ZonaEliminar, EliminarSegmentoID, IDSegmentoEliminar;
 * ZonaEditar, EditarSegmentoID, IDSegmentoEditar and the Nuevo* values); the server answers with
 * a record that begins with the same command, and only then is the change made in
 * dgGridViewZonas, GlobalClass.GeocercasComplemento and GlobalClass.Geocercas and on the map. A
 * refusal comes as a FWD text and changes nothing. The zone-type boxes (chkBAS ... chkOFF, kept
 * in layout.cfg) are applied to a zone list when it arrives, through their own handlers called
 * without EventArgs, so that the list is drawn once.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using SyraRen.NET.Recursos;

namespace SyraRen.NET
{
    public partial class frmMainMenu : Form
    {
        /// <summary>
        /// Shows or hides the zones of each type as its box says, without drawing; the caller
        /// draws once afterwards.
        /// </summary>
        private void AplicarFiltroTiposZona()
        {
            chkBAS_CheckedChanged(null, null);
            chkSTD_CheckedChanged(null, null);
            chkCLI_CheckedChanged(null, null);
            chkGAS_CheckedChanged(null, null);
            chkROU_CheckedChanged(null, null);
            chkDOS_CheckedChanged(null, null);
            chkMTO_CheckedChanged(null, null);
            chkCHP_CheckedChanged(null, null);
            chkOFF_CheckedChanged(null, null);
        }

        /// <summary>
        /// RZE answer: the zone (row ZonaEliminar, every segment of its name) or the one segment
        /// (IDSegmentoEliminar) asked for is taken off the map and out of the lists.
        /// </summary>
        private void ProcesarRZE(string strCadena)
        {
            if (ZonaEliminar < 0 || ZonaEliminar >= dgGridViewZonas.RowCount)
            {
                return;
            }

            System.Predicate<Geocerca> eliminada = EliminarSegmentoID ? CompararIDsegmento : CompararNombreZona;
            foreach (Geocerca geocerca in GlobalClass.GeocercasComplemento.FindAll(eliminada))
            {
                if (!string.IsNullOrEmpty(geocerca.IdGoogle))
                {
                    executeScript("DeleteShape", geocerca.IdGoogle);
                }
            }
            GlobalClass.GeocercasComplemento.RemoveAll(eliminada);
            if (GlobalClass.Geocercas != null)
            {
                GlobalClass.Geocercas.RemoveAll(eliminada);
            }

            if (!EliminarSegmentoID)
            {
                if (dgGridViewZonas["IDGoogle", ZonaEliminar].Value != null && dgGridViewZonas["IDGoogle", ZonaEliminar].Value.ToString() != "")
                {
                    executeScript("DeleteShape", dgGridViewZonas["IDGoogle", ZonaEliminar].Value.ToString());
                }
                dgGridViewZonas.Rows.RemoveAt(ZonaEliminar);
                NoZonasCargadas = NoZonasCargadas - 1;
                label2.Text = TextosApp.Format("GEO_AVAILABLE_ZONES", NoZonasCargadas.ToString());
            }

            ZonaEliminar = -1;
            EliminarSegmentoID = false;
            GraficarZonasEnMapa(true);
        }

        /// <summary>
        /// RZM| answer: the edited segment (the row's own, or IDSegmentoEditar of the segment
        /// window) takes the name and values sent, in the row and in every line of it kept in
        /// GlobalClass.GeocercasComplemento.
        /// </summary>
        private void ProcesarRZM(string strCadena)
        {
            if (ZonaEditar < 0 || ZonaEditar >= dgGridViewZonas.RowCount)
            {
                return;
            }

            string nombre = EditarSegmentoID ? NombreZonaComplementoEditar : dgGridViewZonas["Zona", ZonaEditar].Value.ToString();
            string segmento = EditarSegmentoID ? IDSegmentoEditar : dgGridViewZonas["SegmentoIDZona", ZonaEditar].Value.ToString().Trim();

            if (dgGridViewZonas["SegmentoIDZona", ZonaEditar].Value.ToString().Trim() == segmento)
            {
                dgGridViewZonas["Zona", ZonaEditar].Value = NuevoNombreZona;
                dgGridViewZonas["VeloLimi", ZonaEditar].Value = NuevoVeloLimi;
                dgGridViewZonas["LimiTimeIN", ZonaEditar].Value = NuevoLimiTimeIN;
                dgGridViewZonas["NivelRiesgo", ZonaEditar].Value = NuevoNivelRiesgo;
                dgGridViewZonas["TipoCarretera", ZonaEditar].Value = NuevoTipoCarretera;
            }

            List<Geocerca> listas = new List<Geocerca>(GlobalClass.GeocercasComplemento);
            if (GlobalClass.Geocercas != null)
            {
                listas.AddRange(GlobalClass.Geocercas);
            }
            foreach (Geocerca geocerca in listas)
            {
                if (geocerca.Nombre == nombre && geocerca.SegmentoID == segmento)
                {
                    geocerca.Nombre = NuevoNombreZona;
                    geocerca.LimiteVelocidad = NuevoVeloLimi;
                    geocerca.LimiteTiempoDentro = NuevoLimiTimeIN;
                    geocerca.NivelRiesgo = NuevoNivelRiesgo;
                    geocerca.TipoCarretera = NuevoTipoCarretera;
                }
            }

            ZonaEditar = -1;
            EditarSegmentoID = false;
            GraficarZonasEnMapa(true);
        }
    }
}
