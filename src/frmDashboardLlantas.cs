/*
 * Non-modal tyre pressure dashboard of the selected unit (panel button "Llantas"). The main
 * window opens it from cmdNeumaticos_Click and refreshes it on every selection or data update:
 * it calls IniciarDashboardLlantas when the unit changes, sets lblUnitID, lblTipoVehiculo (the
 * unit's icon number; both hidden, lblUnitID tells it which unit is shown) and lblUnidad, then
 * calls ActualizarDashboardLlantas with the unit's InformacionLlantas and LlantasConfiguradas
 * cells. InformacionLlantas holds one "position:pressure" entry per reported tyre, entries
 * separated by ';' (the SeparadorLlantas/SeparadorLlantas2 of the main window), pressure in
 * PSI, e.g. "1:96;2:95;3:83". LlantasConfiguradas is the number of tyres fitted. Each tyre is
 * judged against the limits in GlobalClass: the truck limits (PSI_*_Camion) for more than four
 * tyres, the car limits (PSI_*_Vehiculo) otherwise.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using SyraRen.NET.Clases;
using SyraRen.NET.Recursos;

namespace SyraRen.NET
{
    public partial class frmDashboardLlantas : Form
    {
        private char[] SeparadorLlantas = { ':' };
        private char[] SeparadorLlantas2 = { ';' };

        public frmDashboardLlantas()
        {
            InitializeComponent();
        }

        private void frmDashboardLlantas_Load(object sender, EventArgs e)
        {
            Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));

            Text = TextosApp.Get("DASHBOARDLLANTAS_TYRES");
            Llanta.HeaderText = TextosApp.Get("DASHBOARDLLANTAS_TYRE");
            Presion.HeaderText = TextosApp.Get("DASHBOARDLLANTAS_PRESSURE_PSI");
            Estatus.HeaderText = TextosApp.Get("DASHBOARDLLANTAS_STATUS");
        }

        /// <summary>
        /// Empties the tyre list, so nothing of the previous unit stays on screen.
        /// </summary>
        public void IniciarDashboardLlantas()
        {
            dgGridViewLlantas.Rows.Clear();
        }

        /// <summary>
        /// Shows one row per tyre: the fitted tyres 1 to LlantasConfiguradas and any other
        /// position that reports. A tyre without a reading shows no pressure and no status.
        /// Entries that are not "position:number" are skipped.
        /// </summary>
        public void ActualizarDashboardLlantas(string informacionLlantas, string llantasConfiguradas)
        {
            int configuradas;
            if (!int.TryParse(llantasConfiguradas, out configuradas))
            {
                configuradas = 0;
            }

            int excedido, ok, advertencia;
            if (configuradas > 4)
            {
                excedido = GlobalClass.PSI_Excedido_Camion;
                ok = GlobalClass.PSI_OK_Camion;
                advertencia = GlobalClass.PSI_Advertencia_Camion;
            }
            else
            {
                excedido = GlobalClass.PSI_Excedido_Vehiculo;
                ok = GlobalClass.PSI_OK_Vehiculo;
                advertencia = GlobalClass.PSI_Advertencia_Vehiculo;
            }

            dgGridViewLlantas.Rows.Clear();
            for (int i = 1; i <= configuradas; i++)
            {
                FilaLlanta(i);
            }

            foreach (string strLlanta in informacionLlantas.Split(SeparadorLlantas2, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] strCampos = strLlanta.Split(SeparadorLlantas);
                int posicion;
                double presion;
                if (strCampos.Length < 2
                    || !int.TryParse(strCampos[0].Trim(), out posicion)
                    || !double.TryParse(strCampos[1].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out presion))
                {
                    continue;
                }

                int fila = FilaLlanta(posicion);
                dgGridViewLlantas["Presion", fila].Value = presion.ToString(CultureInfo.InvariantCulture);

                // The limits descend from Excedido through OK to Advertencia: at or above
                // Excedido is over-inflated, from OK up is right, from Advertencia up is low and
                // below Advertencia is too low.
                if (presion >= excedido)
                {
                    MostrarEstatus(fila, "DASHBOARDLLANTAS_OVER_INFLATED", Colores.text_danger, Colores.bg_danger);
                }
                else if (presion >= ok)
                {
                    MostrarEstatus(fila, "DASHBOARDLLANTAS_OK", Colores.text_success, Colores.bg_success);
                }
                else if (presion >= advertencia)
                {
                    MostrarEstatus(fila, "DASHBOARDLLANTAS_LOW", Colores.text_warning, Colores.bg_warning);
                }
                else
                {
                    MostrarEstatus(fila, "DASHBOARDLLANTAS_TOO_LOW", Colores.text_danger, Colores.bg_danger);
                }
            }

            dgGridViewLlantas.Sort(Posicion, System.ComponentModel.ListSortDirection.Ascending);
            // A selected row would hide its status colour.
            dgGridViewLlantas.ClearSelection();
        }

        /// <summary>
        /// Index of the row of a tyre position, adding the row when the position has none yet.
        /// </summary>
        private int FilaLlanta(int posicion)
        {
            for (int i = 0; i <= dgGridViewLlantas.RowCount - 1; i++)
            {
                if ((int)dgGridViewLlantas["Posicion", i].Value == posicion)
                {
                    return i;
                }
            }
            dgGridViewLlantas.Rows.Add();
            dgGridViewLlantas["Posicion", dgGridViewLlantas.RowCount - 1].Value = posicion;
            dgGridViewLlantas["Llanta", dgGridViewLlantas.RowCount - 1].Value = TextosApp.Format("DASHBOARDLLANTAS_TYRE_N", posicion);
            return dgGridViewLlantas.RowCount - 1;
        }

        private void MostrarEstatus(int fila, string llave, Color colorTexto, Color colorFondo)
        {
            dgGridViewLlantas["Estatus", fila].Value = TextosApp.Get(llave);
            dgGridViewLlantas.Rows[fila].DefaultCellStyle.ForeColor = colorTexto;
            dgGridViewLlantas.Rows[fila].DefaultCellStyle.BackColor = colorFondo;
        }
    }
}
