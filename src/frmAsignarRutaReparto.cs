/*
 * Modal window that assigns delivery routes to units by week day. The main form lists the units,
 * wires the four buttons to its own handlers (RRR to load routes, CRU to assign, RRU to load a
 * unit's assignments, RUE to delete one) and fills dgGridViewRutasReparto and dgGridViewRutas from
 * the replies. The main form sends the day in comDia as its Spanish name.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SyraRen.NET.Recursos;

namespace SyraRen.NET
{
    public partial class frmAsignarRutaReparto : Form
    {
        public frmAsignarRutaReparto()
        {
            InitializeComponent();
        }

        private void frmAsignarRutaReparto_Load(object sender, EventArgs e)
        {
            Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));

            Text = TextosApp.Get("ASIGNARRUTAREPARTO_ASSIGN_DELIVERY_ROUTES");
            label1.Text = TextosApp.Get("ASIGNARRUTAREPARTO_DAY");
            cmdCargarRutasReparto.Text = TextosApp.Get("ADMINISTRARRUTASREPARTO_LOAD_ROUTES");
            cmdGuardarRutaRepartoUnidad.Text = TextosApp.Get("ZONABASE_ASSIGN");
            cmdCargarRutasAsignadas.Text = TextosApp.Get("ASIGNARRUTAREPARTO_LOAD_ASSIGNED_ROUTES");
            cmdEliminarAsignacionRutaReparto.Text = TextosApp.Get("ASIGNARRUTAREPARTO_DELETE");
            cmdCerrar.Text = TextosApp.Get("ADMINISTRARGRUPOS_CLOSE");
            UnitID.HeaderText = TextosApp.Get("FILTRARVIAJESMONITOREADOS_UNIT");
            NoEconomico.HeaderText = TextosApp.Get("FILTRARVIAJESMONITOREADOS_ECONOMIC_NO");
            NombreRuta.HeaderText = TextosApp.Get("ASIGNARRUTA_ROUTE_2");
            Ruta.HeaderText = TextosApp.Get("ASIGNARRUTA_ROUTE_2");
            Dia.HeaderText = TextosApp.Get("ASIGNARRUTAREPARTO_DAY_2");

            foreach (string llave in new string[] { "DIA_DOMINGO", "DIA_LUNES", "DIA_MARTES", "DIA_MIERCOLES", "DIA_JUEVES", "DIA_VIERNES", "DIA_SABADO" })
            {
                comDia.Items.Add(TextosApp.Get(llave));
            }
        }

        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
