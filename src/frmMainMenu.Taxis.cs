/*
 * The taxi fares window (frmConfiguracionTaxis) of the taxi menu. mnuConfiguracionTaxis_Click
 * opens it with the sectors it can load (the zones of type SEC, and SIN___SECTOR for the fares
 * outside any sector) and wires its load button to cmdCargarPreciosSector_Click, which clears the
 * boxes and sends GTC|. ProcesarGTC puts each taxi type's fares of the answer in the boxes of
 * that type.
 */
using System;
using System.Windows.Forms;
using SyraRen.NET.Recursos;

namespace SyraRen.NET
{
    public partial class frmMainMenu : Form
    {
        /// <summary>
        /// Opens the taxi fares window, kept in VentanaConfiguracionTaxis and shown again while it
        /// is not disposed, like the taxi requests window.
        /// </summary>
        private void mnuConfiguracionTaxis_Click(object sender, EventArgs e)
        {
            if (VentanaConfiguracionTaxis == null || VentanaConfiguracionTaxis.IsDisposed)
            {
                VentanaConfiguracionTaxis = new frmConfiguracionTaxis();
                VentanaConfiguracionTaxis.cmdCargarPreciosSector.Click += cmdCargarPreciosSector_Click;
                VentanaConfiguracionTaxis.comSector.Items.Add("SIN___SECTOR");
                for (int i = 0; i <= dgGridViewZonas.RowCount - 1; i++)
                {
                    if (dgGridViewZonas["TipoZona", i].Value.ToString() == "SEC")
                    {
                        VentanaConfiguracionTaxis.comSector.Items.Add(dgGridViewZonas["Zona", i].Value.ToString());
                    }
                }
                VentanaConfiguracionTaxis.comSector.SelectedIndex = 0;
            }

            VentanaConfiguracionTaxis.Show();
            VentanaConfiguracionTaxis.BringToFront();
        }

        /// <summary>
        /// GTC|sector|type|flag fare|fare per minute|fare per km|dynamic %|minimum price| , the
        /// fares of one taxi type (1 to 6) in the sector asked for.
        /// </summary>
        private void ProcesarGTC(string strCadena)
        {
            if (VentanaConfiguracionTaxis == null || VentanaConfiguracionTaxis.IsDisposed)
            {
                return;
            }

            strDatosArray = strCadena.Split(Separador);
            string Tipo = strDatosArray[2];
            CajaTarifa("txtBanderazoTipo" + Tipo).Text = strDatosArray[3];
            CajaTarifa("txtTarifaMinTipo" + Tipo).Text = strDatosArray[4];
            CajaTarifa("txtTarifaKmTipo" + Tipo).Text = strDatosArray[5];
            CajaTarifa("txtTaxiDinamicoTipo" + Tipo).Text = strDatosArray[6];
            CajaTarifa("txtPrecioMinimoTipo" + Tipo).Text = strDatosArray[7];
            VentanaConfiguracionTaxis.lblMensajes.Text = TextosApp.Format("CONFIGURACIONTAXIS_SECTOR_FARES", VentanaConfiguracionTaxis.comSector.Text);
        }

        private TextBox CajaTarifa(string Nombre)
        {
            return (TextBox)VentanaConfiguracionTaxis.Controls.Find(Nombre, true)[0];
        }
    }
}
