/*
 * Modal window that assigns allowed routes to a unit, for a date or for a day of the week, with a
 * start and end time. The main form lists the units and the routes (zones of type ROU), wires
 * cmdCargarRutas (RAR), cmdOK (ARU) and cmdEliminar (ARD) to its own handlers and fills
 * dgGridViewRutas from the replies. The day names in comDia are the week-day texts the main form
 * turns back into day numbers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SyraRen.NET.Recursos;

namespace SyraRen.NET
{
    public partial class frmAsignarRuta : Form
    {
        public frmAsignarRuta()
        {
            InitializeComponent();
        }

        private void frmAsignarRuta_Load(object sender, EventArgs e)
        {
            Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));

            Text = TextosApp.Get("ASIGNARRUTA_ASSIGN_ALLOWED_ROUTES");
            label1.Text = TextosApp.Get("ASIGNARRUTA_ROUTE");
            label2.Text = TextosApp.Get("AGREGARGASTOVIAJE_DATE");
            label3.Text = TextosApp.Get("ASIGNARRUTA_START_TIME");
            label4.Text = TextosApp.Get("ASIGNARRUTA_END_TIME");
            chkEspecificarDia.Text = TextosApp.Get("ASIGNARRUTA_SPECIFY_DAY_OF_THE_WEEK");
            cmdCargarRutas.Text = TextosApp.Get("ADMINISTRARRUTASREPARTO_LOAD_ROUTES");
            cmdOK.Text = TextosApp.Get("ZONABASE_ASSIGN");
            cmdEliminar.Text = TextosApp.Get("ASIGNARRUTAREPARTO_DELETE");
            cmdCerrar.Text = TextosApp.Get("ADMINISTRARGRUPOS_CLOSE");
            UnitID.HeaderText = TextosApp.Get("FILTRARVIAJESMONITOREADOS_UNIT");
            NoEconomico.HeaderText = TextosApp.Get("FILTRARVIAJESMONITOREADOS_ECONOMIC_NO");
            Fecha.HeaderText = TextosApp.Get("ASIGNARRUTA_DATE_DAY");
            HoraInicio.HeaderText = TextosApp.Get("ASIGNARRUTA_START");
            HoraTermino.HeaderText = TextosApp.Get("ASIGNARRUTA_END");
            Ruta.HeaderText = TextosApp.Get("ASIGNARRUTA_ROUTE_2");

            // Sunday first: the position plus one is the day number sent in ARU.
            foreach (string llave in new string[] { "DIA_DOMINGO", "DIA_LUNES", "DIA_MARTES", "DIA_MIERCOLES", "DIA_JUEVES", "DIA_VIERNES", "DIA_SABADO" })
            {
                comDia.Items.Add(TextosApp.Get(llave));
            }
            comDia.SelectedIndex = 0;
            comRutas.SelectedIndex = 0;
            chkEspecificarDia_CheckedChanged(null, null);
        }

        /// <summary>
        /// An assignment is either for the date in txtFecha or for the week day in comDia.
        /// </summary>
        private void chkEspecificarDia_CheckedChanged(object sender, EventArgs e)
        {
            comDia.Enabled = chkEspecificarDia.Checked;
            txtFecha.Enabled = !chkEspecificarDia.Checked;
        }

        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
