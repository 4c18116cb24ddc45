/*
 * Tests of the dashboards and map tools through the program's own code, against the fleet server
 * stand-in: the monthly fuel price and the automatic power-off dialogs, the cement plants'
 * dashboard (EVC on its own connection, EDU on the main one, the plant's units), the CAN bus
 * dashboard (live values and its RCH history chart), the operation dashboard (SIM, reset of trip
 * A), the tyres, the heat map (service trips, events, order demand from a CSV), measuring,
 * traffic and weather layers, locating a position, directions from map clicks, route
 * optimisation with the stand-in's directions service, the Google Earth files, Street View, the
 * car simulator, the units tour, the Tools menu's event logs and the help link; then the rules
 * they rest on (CAN bus values by brand, haversine distance, heat-map point lists, the fuel
 * price's error paths). The main window comes from MenuDePrueba; the map page is played through
 * the WebView2 stand-in, and modal dialogs are driven from inside their own message loop.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Web.WebView2.WinForms;
using ServidorFlota;
using SyraRen.NET;
using Xunit;

namespace SyraRen.Tests
{
    [Collection("Servidor")]
    public class TablerosTests
    {

        private static MenuDePrueba Abrir()
        {
            MenuDePrueba prueba = new MenuDePrueba();
            // The login points MT_API_URL at the settings' web server; the stand-in listens on its
            // own port here. What settings.json names (nothing in the program copies these to
            // GlobalClass yet).
            GlobalClass.MT_API_URL = "http://127.0.0.1:" + prueba.Servidor.Servidor.PuertoHttp + "/api/v1/";
            GlobalClass.Idioma = "Spanish";
            GlobalClass.IDUtilizado = "Vehicle_ID";
            prueba.Click("cmdLive_Click");
            MenuDePrueba.Esperar(() => prueba.Menu.dgGridViewVehicles.RowCount == 3);
            prueba.Campo<WebView2>("webViewMap").SimularMensajePagina("\"MAPACARGADO\"");
            return prueba;
        }

        private static System.Collections.Generic.List<string> Scripts(MenuDePrueba prueba)
        {
            return prueba.Campo<WebView2>("webViewMap").ScriptsEjecutados;
        }

        /// <summary>
        /// Runs accion on the next shown window that cual picks, from inside the modal loop that
        /// shows it. A failure inside closes the window (and any window it opened) and is thrown
        /// again by Fallo.
        /// </summary>
        private void AlAbrir(Func<Form, bool> cual, Action<Form> accion)
        {
            Timer reloj = new Timer { Interval = 50 };
            reloj.Tick += (s, e) =>
            {
                Form ventana = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && cual(f));
                if (ventana == null) return;
                reloj.Stop();
                reloj.Dispose();
                try
                {
                    accion(ventana);
                }
                catch (Exception ex)
                {
                    fallo = fallo ?? ex;
                    foreach (Form abierta in Application.OpenForms.Cast<Form>().Where(f => f.Modal).Reverse().ToList())
                    {
                        abierta.DialogResult = DialogResult.Cancel;
                    }
                }
            };
            reloj.Start();
        }

        private Exception fallo;

        /// <summary>Throws what failed inside a dialog.</summary>
        private void Fallo()
        {
            if (fallo != null) throw new Exception("inside the dialog", fallo);
        }

        private static bool EsMensaje(Form f)
        {
            return f.GetType().Name == "MessageBoxForm";
        }

        [Fact]
        public void Precio_mensual_de_combustible_se_lee_y_se_guarda_desde_su_ventana()
        {
            using (MenuDePrueba prueba = Abrir())
            {
                string[] leidos = null;
                string titulo = null;
                AlAbrir(f => f is frmCostoPromedioCombustible, f =>
                {
                    frmCostoPromedioCombustible v = (frmCostoPromedioCombustible)f;
                    v.comYearPrecioPromedio.Text = "2024";
                    v.cmdBuscarPrecioPromedio.PerformClick();
                    MenuDePrueba.Esperar(() => v.cmdGuardar.Enabled);
                    leidos = new[] { v.txtPrecioPromedioEnero.Text, v.txtPrecioPromedioJunio.Text, v.txtPrecioPromedioJulio.Text };
                    v.txtPrecioPromedioJulio.Text = "24.15";
                    AlAbrir(EsMensaje, m => { titulo = m.Text; m.DialogResult = DialogResult.OK; });
                    v.cmdGuardar.PerformClick();
                    MenuDePrueba.Esperar(() => titulo != null);
                    v.Close();
                });

                prueba.Click("mnuPrecioMensualCombustible_Click");
                Fallo();

                Assert.Equal(new[] { "23.50", "24.00", "0.0" }, leidos);
                Assert.Equal("Mensaje", titulo);
                CostoCombustibleFlota costo = prueba.Servidor.Servidor.Datos.CostosCombustible.Single(c => c.Year == 2024);
                Assert.Equal(24.15m, costo.Meses[6]);
                Assert.Equal(23.5m, costo.Meses[0]);
            }
        }

        [Fact]
        public void Apagado_automatico_muestra_lo_guardado_de_la_unidad_y_guarda_el_cambio()
        {
            using (MenuDePrueba prueba = Abrir())
            {
                DatosFlota datos = prueba.Servidor.Servidor.Datos;
                lock (datos.Bloqueo)
                {
                    datos.ApagadosAutomaticos.Add(new ApagadoAutomatico { UnitID = "102", Activo = "1", HoraApagado = "22:30", HoraEncendido = "06:15" });
                }
                string[] leidos = null;
                AlAbrir(f => f is frmConfiguracionApagadoAutomatico, f =>
                {
                    frmConfiguracionApagadoAutomatico v = (frmConfiguracionApagadoAutomatico)f;
                    v.comUnitIDApagadoAutomatico.Text = "102";
                    v.cmdBuscarConfiguracion.PerformClick();
                    MenuDePrueba.Esperar(() => v.cmdGuardar.Enabled);
                    leidos = new[] { v.chkApagadoAutomatico.Checked.ToString(), v.comHoraApagado.Text + ":" + v.comMinutosApagado.Text, v.comHoraEncendido.Text + ":" + v.comMinutosEncendido.Text };
                    v.comHoraApagado.Text = "23";
                    v.comMinutosApagado.Text = "05";
                    v.cmdGuardar.PerformClick();
                    MenuDePrueba.Esperar(() => prueba.Servidor.Servidor.ComandosRecibidos.Any(c => c.StartsWith("AAA|")));
                    v.Close();
                });

                prueba.Click("mnuApagadoAutomatico_Click");
                Fallo();

                Assert.Contains("OAA|demo|demo2024|102||", prueba.Servidor.Servidor.ComandosRecibidos);
                Assert.Equal(new[] { "True", "22:30", "06:15" }, leidos);
                Assert.Contains("AAA|demo|demo2024|102|1||23:05|06:15|", prueba.Servidor.Servidor.ComandosRecibidos);
                MenuDePrueba.Esperar(() => datos.ApagadosAutomaticos.Single(a => a.UnitID == "102").HoraApagado == "23:05");
            }
        }

        private static string Celda(DataGridView grid, string columna, int fila)
        {
            return Convert.ToString(grid[columna, fila].Value);
        }

        private static string Hoy()
        {
            return DateTime.Now.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture);
        }

        [Fact]
        public void Viajes_abre_el_tablero_de_concreteras_con_las_plantas_y_las_velocidades_de_las_unidades()
        {
            using (MenuDePrueba prueba = Abrir())
            {
                Servidor servidor = prueba.Servidor.Servidor;
                DataGridView unidades = prueba.Menu.dgGridViewVehicles;

                prueba.Campo<ToolStrip>("toolbarPrincipal").Items["cmdDashboardViajesServicio"].PerformClick();
                frmDashboardCementera tablero = prueba.Campo<frmDashboardCementera>("VentanaDashboardCementera");
                // Its own connection asks for today's plants as soon as it is up.
                MenuDePrueba.Esperar(() => servidor.ComandosRecibidos.Contains("EVC|demo|" + Hoy() + "|" + Hoy() + "|"));
                Assert.Contains("EDU|demo|demo2024|" + Hoy() + "|" + Hoy() + "|", servidor.ComandosRecibidos);

                ((ToolStripButton)typeof(frmDashboardCementera).GetField("cmdHistorial", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .GetValue(tablero)).PerformClick();
                tablero.txtFechaInicio.Value = new DateTime(2024, 5, 2);
                tablero.txtFechaTermino.Value = new DateTime(2024, 5, 2);
                tablero.cmdConsultarHistorial.PerformClick();

                MenuDePrueba.Esperar(() => servidor.ComandosRecibidos.Contains("EVC|demo|05/02/2024|05/02/2024|")
                    && servidor.ComandosRecibidos.Contains("EDU|demo|demo2024|05/02/2024|05/02/2024|"));
                DataGridView plantas = tablero.dgGridViewEstadisticas;
                DataGridView velocidades = tablero.dgGridViewEstadisticasUnidades;
                MenuDePrueba.Esperar(() => plantas.RowCount == 1 && velocidades.RowCount == 3);
                Assert.Equal("Norte", Celda(plantas, "Base", 0));
                Assert.Equal("3", Celda(plantas, "CantidadViajes", 0));
                Assert.Equal("1.5", Celda(plantas, "CantidadViajesCamion", 0));
                Assert.Equal("150", Celda(plantas, "PromedioCiclo", 0));
                Assert.Equal("18.5", Celda(plantas, "PromedioOdometro", 0));
                Assert.Equal(new[] { "101|95|05/02/2024 07:40:00|1", "102|78|05/02/2024 10:35:00|0", "103|112|05/02/2024 09:12:00|3" },
                    Enumerable.Range(0, 3).Select(i => Celda(velocidades, "UnitID", i) + "|" + Celda(velocidades, "MaxSpeedDay", i) + "|"
                        + Celda(velocidades, "FechaMaxSpeedDay", i) + "|" + Celda(velocidades, "OverSpeedQtyDay", i)).OrderBy(x => x));
                Assert.Equal(1.5, tablero.objGraficaCantidadViajes.GraphPane.CurveList[0].Points[0].Y);
                // The window draws its speed charts after each of its own batches too; the ones
                // with the units come with the EDU batch.
                MenuDePrueba.Esperar(() => (tablero.objGraficaMaxOverSpeed.GraphPane.XAxis.Scale.TextLabels ?? new string[0]).Length == 3);
                Assert.Equal(new[] { "103", "101", "102" }, tablero.objGraficaMaxOverSpeed.GraphPane.XAxis.Scale.TextLabels);

                // A double-click on a plant lists its units (their base, RZB|, comes with the first
                // data of the session).
                MenuDePrueba.Esperar(() => Celda(unidades, "Base", 1) == "Norte", 20000);
                string[] filtradas = null;
                AlAbrir(f => f is frmUnidadesFiltradas, f =>
                {
                    DataGridView lista = ((frmUnidadesFiltradas)f).dgGridViewUnidades;
                    filtradas = Enumerable.Range(0, lista.RowCount).Select(i => Celda(lista, "UnitID", i)).ToArray();
                    f.Close();
                });
                plantas.Rows[0].Selected = true;
                typeof(Control).GetMethod("OnDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(plantas, new object[] { EventArgs.Empty });
                Fallo();
                Assert.Equal(new[] { "101", "102" }, filtradas);

                // Back to live: today's figures again, on both connections; only 102 has some, and
                // only plant Sur: the history day's Norte leaves the grid and the chart.
                lock (servidor.Datos.Bloqueo)
                {
                    servidor.Datos.VelocidadesDia.Add(new VelocidadesDia { UnitID = 102, Fecha = DateTime.Today, VelocidadMaxima = 88, FechaVelocidadMaxima = DateTime.Today, VelocidadPromedio = 40 });
                    servidor.Datos.ViajesCementera.Add(new ViajeCementera { Base = "Sur", UnitID = 103, Fecha = DateTime.Today, Kilometros = 10, MinutosCiclo = 90 });
                }
                tablero.cmdMonitoreoVivo.PerformClick();
                Assert.Equal("En Vivo", tablero.lblEstatusMonitoreo.Text);
                MenuDePrueba.Esperar(() => servidor.ComandosRecibidos.Count(c => c == "EDU|demo|demo2024|" + Hoy() + "|" + Hoy() + "|") == 2
                    && servidor.ComandosRecibidos.Count(c => c == "EVC|demo|" + Hoy() + "|" + Hoy() + "|") == 2);
                MenuDePrueba.Esperar(() => velocidades.RowCount == 1 && Celda(velocidades, "MaxSpeedDay", 0) == "88" && (tablero.objGraficaMaxOverSpeed.GraphPane.XAxis.Scale.TextLabels ?? new string[0]).Length == 1);
                MenuDePrueba.Esperar(() => plantas.RowCount == 1 && Celda(plantas, "Base", 0) == "Sur" && tablero.objGraficaCantidadViajes.GraphPane.CurveList[0].Points.Count == 1);

                // Cancelling a history query stays live: the next tick asks for today again.
                Privado<ToolStripButton>(tablero, "cmdHistorial").PerformClick();
                Privado<Button>(tablero, "cmdCancelarHistorial").PerformClick();
                typeof(frmDashboardCementera).GetMethod("timerEstadisticas_Tick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(tablero, new object[] { null, EventArgs.Empty });
                MenuDePrueba.Esperar(() => servidor.ComandosRecibidos.Count(c => c == "EVC|demo|" + Hoy() + "|" + Hoy() + "|") == 3);
                tablero.Close();
            }
        }

        private static T Privado<T>(object objeto, string campo)
        {
            return (T)objeto.GetType().GetField(campo, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).GetValue(objeto);
        }

        private static int Fila(DataGridView grid, string unidad)
        {
            return Enumerable.Range(0, grid.RowCount).First(i => Celda(grid, "Vehicle_ID", i) == unidad);
        }

        [Fact]
        public void CANbus_muestra_los_valores_de_la_unidad_y_grafica_su_historial()
        {
            using (MenuDePrueba prueba = Abrir())
            {
                DataGridView unidades = prueba.Menu.dgGridViewVehicles;
                unidades.Rows[Fila(unidades, "101")].Selected = true;
                MenuDePrueba.Esperar(() => Celda(unidades, "ValoresCANbus", Fila(unidades, "101")) != "");

                prueba.Click("cmdCANbus_Click");

                frmCANbusDashboard2 tablero = prueba.Campo<frmCANbusDashboard2>("VentanaCANbusDashboard2");
                Assert.True(tablero.Visible);
                Assert.Equal("1300 RPM", tablero.lblRPM.Text);
                Assert.Equal(1.3, tablero.gaugeRPM.CircularGauges[0].Pointers[0].Value, 3);
                Assert.Equal(45, tablero.gaugeVelocidad.CircularGauges["Speedometer"].Pointers["Default"].Value);
                Assert.Equal("152336 Kms", tablero.lblOdometro.Text);
                Assert.Equal("70 %", tablero.lblComputerFuelLevel.Text);
                Assert.Equal("Engine ON", tablero.lblIgnicion.Text);
                Assert.Equal("Engine Oil Pressure (PSI)", Celda(tablero.dgGridViewCANbus, "MedicionCANbus", 17));
                Assert.Equal("52", Celda(tablero.dgGridViewCANbus, "ValorCANbus", 17));

                // The history chart, over the window's own connection.
                MenuDePrueba.Esperar(() => Privado<AxMSWinsockLib.AxWinsock>(tablero, "objWinsock").CtlState == 7);
                Privado<DateTimePicker>(tablero, "txtFechaInicio").Value = new DateTime(2024, 5, 2);
                Privado<DateTimePicker>(tablero, "txtFechaTermino").Value = new DateTime(2024, 5, 2);
                // The history tab is taken off the window by its Load (first commit); its
                // button's handler is called as the button would.
                typeof(frmCANbusDashboard2).GetMethod("cmdGraficarHistorial_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(tablero, new object[] { null, EventArgs.Empty });

                ZedGraph.ZedGraphControl grafica = Privado<ZedGraph.ZedGraphControl>(tablero, "objGraficaHistorial");
                MenuDePrueba.Esperar(() => grafica.GraphPane.CurveList.Count == 8);
                Assert.Contains("RCH|101|05/02/2024|05/02/2024|00|00|23|59|", prueba.Servidor.Servidor.ComandosRecibidos);
                string[] series = grafica.GraphPane.CurveList.Select(c => c.Label.Text + ":" + string.Join(",", Enumerable.Range(0, c.Points.Count).Select(k => c.Points[k].Y))).ToArray();
                Assert.Contains("Combustible:75,72,70", series);
                Assert.Contains("RPM:650,1450,1300", series);
                Assert.Contains("Presion Aceite Motor:45,55,52", series);
                Assert.Equal(new[] { "8:00 AM", "9:00 AM", "10:00 AM" }, grafica.GraphPane.XAxis.Scale.TextLabels);
                tablero.Close();
            }
        }

        [Fact]
        public void Operacion_muestra_rendimiento_y_tiempos_de_la_unidad_y_reinicia_el_viaje_A()
        {
            using (MenuDePrueba prueba = Abrir())
            {
                DataGridView unidades = prueba.Menu.dgGridViewVehicles;
                unidades.Rows[Fila(unidades, "101")].Selected = true;
                MenuDePrueba.Esperar(() => Celda(unidades, "ValoresCANbus", Fila(unidades, "101")) != "");

                prueba.Click("cmdDashboardOperacion_Click");

                frmCANbusDashboard tablero = prueba.Campo<frmCANbusDashboard>("VentanaCANbusDashboard");
                MenuDePrueba.Esperar(() => prueba.Servidor.Servidor.ComandosRecibidos.Contains("SIM|demo|demo2024|"));
                Assert.True(tablero.Visible);
                Assert.Equal("Kenworth", tablero.txtMarca.Text);
                Assert.Equal("152340.5", tablero.txtOdometroAcumulado.Text);
                Assert.Equal("3355", tablero.txtHorometroAcumulado.Text);
                Assert.Equal("51062", tablero.txtConsumoAcumulado.Text);
                Assert.Equal("07:10:00", tablero.txtPrimerIgnitionON.Text);
                Assert.Equal("0 Hrs 25 min", tablero.txtTiempoRalentiDia.Text);
                Assert.Equal("1 Hrs 10 min", tablero.txtTiempoOperacionDia.Text);
                Assert.Equal("70", tablero.txtComputerFuelLevel.Text);
                Assert.Equal(70, tablero.lblCombustible01.Height);
                Assert.Equal("Trouble Codes", Celda(tablero.dgGridViewCANbus, "MedicionCANbus", 0));
                Assert.Equal(4, tablero.objGraficaTiempos.GraphPane.CurveList.Count);
                Assert.Equal(4, tablero.objGraficaTiempos2.GraphPane.CurveList.Count);

                string pregunta = null;
                AlAbrir(EsMensaje, m => { pregunta = m.Text; m.DialogResult = DialogResult.Yes; });
                tablero.cmdResetTripA.PerformClick();
                Fallo();

                Assert.Equal(SyraRen.NET.Recursos.TextosApp.Get("TITULO_CONFIRMACION"), pregunta);
                Assert.Equal("0", tablero.txtOdometroViajeA.Text);
                Assert.Equal("152340.5", Celda(unidades, "UltimoOdometro", Fila(unidades, "101")));
                MenuDePrueba.Esperar(() => prueba.Servidor.Servidor.ComandosRecibidos.Contains("RTO   101      demo  demo2024"));
                tablero.Close();

                // A class 49 unit whose device sends fewer than fifteen CAN values still gets its
                // dashboard, with no error.
                lock (prueba.Servidor.Servidor.Datos.Bloqueo)
                {
                    prueba.Servidor.Servidor.Datos.HistorialCANbus.Single(l => l.UnitID == 103).ValoresCANbus = "62|62|1800|88|28";
                }
                unidades.ClearSelection();
                unidades.Rows[Fila(unidades, "103")].Selected = true;
                MenuDePrueba.Esperar(() => Celda(unidades, "ValoresCANbus", Fila(unidades, "103")) != "");
                bool error = false;
                using (Timer aviso = new Timer { Interval = 50 })
                {
                    aviso.Tick += (s, e) =>
                    {
                        Form caja = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && EsMensaje(f));
                        if (caja != null) { error = true; caja.DialogResult = DialogResult.OK; }
                    };
                    aviso.Start();
                    prueba.Click("cmdDashboardOperacion_Click");
                }
                tablero = prueba.Campo<frmCANbusDashboard>("VentanaCANbusDashboard");
                Assert.False(error);
                Assert.True(tablero.Visible);
                Assert.Equal("62", tablero.txtComputerFuelLevel.Text);
                tablero.Close();
            }
        }

        [Fact]
        public void Llantas_muestra_la_presion_y_el_estatus_de_cada_llanta_de_la_unidad()
        {
            using (MenuDePrueba prueba = Abrir())
            {
                DataGridView unidades = prueba.Menu.dgGridViewVehicles;
                unidades.Rows[Fila(unidades, "102")].Selected = true;

                prueba.Click("cmdNeumaticos_Click");

                frmDashboardLlantas tablero = prueba.Campo<frmDashboardLlantas>("VentanaDashboardLlantas");
                DataGridView llantas = Privado<DataGridView>(tablero, "dgGridViewLlantas");
                Assert.True(tablero.Visible);
                Assert.Equal("ECO-102  [ 102 ]", tablero.lblUnidad.Text);
                Assert.Equal(new[] { "1:100:OK", "2:104:OK", "3:90:LOW", "4:71:TOO_LOW", "5:102:OK", "6:125:OVER_INFLATED" },
                    Enumerable.Range(0, llantas.RowCount).Select(i => Celda(llantas, "Posicion", i) + ":" + Celda(llantas, "Presion", i) + ":"
                        + new[] { "OK", "LOW", "TOO_LOW", "OVER_INFLATED" }.First(k => SyraRen.NET.Recursos.TextosApp.Get("DASHBOARDLLANTAS_" + k) == Celda(llantas, "Estatus", i))));
                tablero.Close();
            }
        }

        [Fact]
        public void Mapa_de_calor_de_viajes_de_servicio_pinta_donde_terminaron_y_se_quita_al_soltar_el_boton()
        {
            using (MenuDePrueba prueba = Abrir())
            {
                AlAbrir(f => f is frmHeatMap, f =>
                {
                    Privado<ComboBox>(f, "comTipoHeatMap").Text = "Viajes de Servicio";
                    Privado<DateTimePicker>(f, "txtFechaInicio").Value = new DateTime(2024, 5, 1);
                    Privado<DateTimePicker>(f, "txtFechaTermino").Value = new DateTime(2024, 5, 2);
                    Privado<Button>(f, "cmdAcepar").PerformClick();
                });
                ToolStripButton boton = prueba.Campo<ToolStripButton>("cmdMapaCalor");

                boton.PerformClick();
                Fallo();

                MenuDePrueba.Esperar(() => Scripts(prueba).Any(x => x.StartsWith("HeatMap(")));
                Assert.Equal("HeatMap(\"|25.6770\", \"|-100.2590\");", Scripts(prueba).Single(x => x.StartsWith("HeatMap(")));
                Assert.Equal("ViajesServicios", GlobalClass.HeatMap.Tipo);

                boton.PerformClick();

                Assert.False(boton.Checked);
                Assert.Equal(new[] { "ClearHeatMap();", "deleteAllHistory();" }, Scripts(prueba).Skip(Scripts(prueba).Count - 2));
            }
        }

        private static System.Collections.Generic.IEnumerable<Control> Todos(Control raiz)
        {
            foreach (Control c in raiz.Controls)
            {
                yield return c;
                foreach (Control h in Todos(c)) yield return h;
            }
        }

        /// <summary>
        /// Picks the file in the open-file dialog (its file name box and Open button).
        /// </summary>
        private void ElegirArchivo(string ruta)
        {
            AlAbrir(a => a.GetType().FullName == "System.Windows.Forms.CommonDialog+DialogForm", a =>
            {
                Todos(a).OfType<ComboBox>().Single(c => c.DropDownStyle != ComboBoxStyle.DropDownList && c.GetType() == typeof(ComboBox)).Text = ruta;
                Todos(a).OfType<Button>().Single(b => b.Text == "Open").PerformClick();
            });
        }

        [Fact]
        public void Demanda_de_pedidos_lee_el_CSV_y_pinta_cada_cuadrante_en_el_mapa_de_calor()
        {
            string csv = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "demanda-" + Guid.NewGuid().ToString("N") + ".csv");
            System.IO.File.WriteAllLines(csv, new[]
            {
                "Cliente,No. Cliente,Obra,No. Obra,Cuadrante",
                "Constructora Alfa,C-10,Torre Norte,O-1,Cliente Centro",
                "Constructora Beta,C-11,Plaza Sur,O-2,Cliente Centro",
                "Constructora Alfa,C-10,Bodega,O-3,Planta Norte"
            });
            using (MenuDePrueba prueba = Abrir())
            {
                int filas = 0;
                AlAbrir(f => f is frmHeatMap, f =>
                {
                    AlAbrir(d => d is frmDemandaPedidosCementeras, d =>
                    {
                        ElegirArchivo(csv);
                        Privado<Button>(d, "cmdLeerArchivo").PerformClick();
                        DataGridView datos = Privado<DataGridView>(d, "gvDatos");
                        MenuDePrueba.Esperar(() => datos.RowCount == 3);
                        filas = datos.RowCount;
                        Privado<Button>(d, "cmdGraficar").PerformClick();
                    });
                    Privado<ComboBox>(f, "comTipoHeatMap").Text = "Demanda de Pedidos";
                    Privado<Button>(f, "cmdAcepar").PerformClick();
                });

                prueba.Campo<ToolStripButton>("cmdMapaCalor").PerformClick();
                Fallo();

                Assert.Equal(3, filas);
                string[] puntos = Scripts(prueba).Where(x => x.StartsWith("AddPuntoHistorial(")).ToArray();
                Assert.Equal(2, puntos.Length);
                Assert.StartsWith("AddPuntoHistorial(\"Cliente Centro\", 25.68", puntos[0]);
                Assert.EndsWith(", -100.315, \"Torre Norte [Constructora Alfa]<br>Plaza Sur [Constructora Beta]\", 1);", puntos[0]);
                Assert.Equal("AddPuntoHistorial(\"Planta Norte\", 25.721, -100.265, \"Bodega [Constructora Alfa]\", 1);", puntos[1]);
                Assert.Equal("HeatMap(\"|25.685|25.685|25.721\", \"|-100.315|-100.315|-100.265\");", Scripts(prueba).Last(x => x.StartsWith("HeatMap(")));
            }
            System.IO.File.Delete(csv);
        }

        private static void Pagina(MenuDePrueba prueba, string mensaje)
        {
            prueba.Campo<WebView2>("webViewMap").SimularMensajePagina("\"" + mensaje + "\"");
        }

        private static string[] Desde(System.Collections.Generic.List<string> scripts, int desde, string inicio)
        {
            return scripts.Skip(desde).Where(x => x.StartsWith(inicio)).ToArray();
        }

        [Fact]
        public void Medir_dibuja_la_linea_de_los_clics_en_km_o_millas_y_suma_la_distancia_de_la_pagina()
        {
            using (MenuDePrueba prueba = Abrir())
            {
                int desde = Scripts(prueba).Count;
                prueba.Click("mnuIniciarMedir_Click");
                Pagina(prueba, "MAPCLICKED|25.6866|-100.3161");
                Pagina(prueba, "MAPCLICKED|25.721|-100.265");
                Pagina(prueba, "OBTENERDISTANCIA|6.47|Km");
                prueba.Click("mnuMedirMillas_Click");
                Pagina(prueba, "MAPCLICKED|25.65|-100.29");

                Assert.Equal(new[]
                {
                    "AddPolylineMedir(\"|25.6866\", \"|-100.3161\", \"Km\", 0.0);",
                    "AddPolylineMedir(\"|25.6866|25.721\", \"|-100.3161|-100.265\", \"Km\", 0.0);",
                    "AddPolylineMedir(\"|25.6866|25.721|25.65\", \"|-100.3161|-100.265|-100.29\", \"Miles\", 6.47);"
                }, Desde(Scripts(prueba), desde, "AddPolylineMedir("));

                prueba.Click("mnuDetenerMedida_Click");
                Pagina(prueba, "MAPCLICKED|25.7|-100.3");
                prueba.Click("mnuLimpiarMedidas_Click");
                Assert.Equal(3, Desde(Scripts(prueba), desde, "AddPolylineMedir(").Length);
                Assert.Equal("deleteAllMedirLabels();", Scripts(prueba).Last());
            }
        }

        [Fact]
        public void Trafico_y_clima_llaman_a_las_capas_de_la_pagina()
        {
            using (MenuDePrueba prueba = Abrir())
            {
                // A page that says it has weather layers (its ObtenerCapacidadesMapa answer).
                typeof(frmMainMenu).GetField("CapacidadesMapaActual", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .SetValue(prueba.Menu, SyraRen.NET.Clases.CapacidadesMapa.Leer("{\"version\": 1, \"clima\": true}"));
                int desde = Scripts(prueba).Count;

                prueba.Click("cmdTrafico_Click");
                prueba.Click("mnuClimaLLuvia_Click");
                prueba.Click("mnuClimaLLuvia_Click");
                prueba.Click("mnuClimaViento_Click");
                prueba.Click("mnuSinClima_Click");

                Assert.Equal(new[] { "toggleTraffic();", "MostrarClima(\"lluvia\");", "MostrarClima(\"viento\");", "MostrarClima(\"\");" },
                    Scripts(prueba).Skip(desde).ToArray());
            }
        }

        [Fact]
        public void Ubicar_una_posicion_la_marca_y_centra_el_mapa_en_ella()
        {
            using (MenuDePrueba prueba = Abrir())
            {
                int desde = Scripts(prueba).Count;
                AlAbrir(f => f is frmLocatePosition, f =>
                {
                    Privado<TextBox>(f, "txtLatitude").Text = "25.7001";
                    Privado<TextBox>(f, "txtLongitude").Text = "-100.3002";
                    Privado<Button>(f, "cmdOK").PerformClick();
                });

                prueba.Click("cmdLocatePosition_Click");
                Fallo();

                Assert.Equal(new[] { "DeleteAllUbicaciones();", "AddUbicacion(\"25.7001, -100.3002\", 25.7001, -100.3002);", "setCenterAndZoom(25.7001, -100.3002, 14);" },
                    Scripts(prueba).Skip(desde).ToArray());
                Assert.False(prueba.Campo<CheckBox>("chkCenterVehicle").Checked);
            }
        }

        /// <summary>
        /// settings.json's web server (127.0.0.1:5400) goes to the stand-in's HTTP port; any other
        /// address (the paid fallback) is refused, so no outside service is called.
        /// </summary>
        private sealed class SoloServidorLocal : System.Net.Http.HttpClientHandler
        {
            private readonly int puerto;

            public SoloServidorLocal(int puerto)
            {
                this.puerto = puerto;
            }

            protected override System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> SendAsync(System.Net.Http.HttpRequestMessage peticion, System.Threading.CancellationToken cancelacion)
            {
                if (peticion.RequestUri.Host != "127.0.0.1" || peticion.RequestUri.Port != 5400)
                {
                    return System.Threading.Tasks.Task.FromResult(new System.Net.Http.HttpResponseMessage(System.Net.HttpStatusCode.NotFound));
                }
                peticion.RequestUri = new UriBuilder(peticion.RequestUri) { Port = puerto }.Uri;
                return base.SendAsync(peticion, cancelacion);
            }
        }

        [Fact]
        public void Direcciones_toma_el_inicio_y_el_fin_de_dos_clics_con_su_direccion()
        {
            using (MenuDePrueba prueba = Abrir())
            {
                typeof(frmMainMenu).GetField("httpClient", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .SetValue(prueba.Menu, new System.Net.Http.HttpClient(new SoloServidorLocal(prueba.Servidor.Servidor.PuertoHttp)));

                prueba.Click("cmdGetDirections_Click");
                frmRutas rutas = prueba.Campo<frmRutas>("VentanaGetDirections");
                Pagina(prueba, "MAPCLICKED|25.79|-100.318");
                MenuDePrueba.Esperar(() => rutas.txtLugarInicio.Text != "");
                prueba.Click("cmdGetDirections_Click");
                Pagina(prueba, "MAPCLICKED|25.678|-100.26");
                MenuDePrueba.Esperar(() => rutas.txtLugarFin.Text != "");

                Assert.True(rutas.Visible);
                Assert.Equal(new[] { "25.79", "-100.318", "Escobedo" }, new[] { rutas.txtLat1Ruta.Text, rutas.txtLon1Ruta.Text, rutas.txtLugarInicio.Text });
                Assert.Equal(new[] { "25.678", "-100.26", "Guadalupe" }, new[] { rutas.txtLat2Ruta.Text, rutas.txtLon2Ruta.Text, rutas.txtLugarFin.Text });
                rutas.Close();
            }
        }

        [Fact]
        public void Google_Earth_escribe_el_enlace_de_red_y_un_kml_por_unidad()
        {
            using (MenuDePrueba prueba = Abrir())
            {
                string carpeta = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
                // The steps of cmdGoogleEarth_Click before it hands TemporaryLNK.kml to the shell.
                prueba.Llamar("CreaNetworkLink");
                prueba.Llamar("SendToGoogle");

                string enlace = System.IO.File.ReadAllText(System.IO.Path.Combine(carpeta, "TemporaryLNK.kml"));
                string unidad = System.IO.File.ReadAllText(System.IO.Path.Combine(carpeta, "102.kml"));
                Assert.Equal(3, enlace.Split(new[] { "<NetworkLink>" }, StringSplitOptions.None).Length - 1);
                Assert.Contains("<href>" + carpeta + "\\102.kml</href>", enlace);
                Assert.Contains("<refreshInterval>5</refreshInterval>", enlace);
                Assert.Contains("<name>102</name>", unidad);
                Assert.Contains("Odometer: 88210.0 Km", unidad);
                Assert.Contains("<coordinates>-100.2650,25.7210,0</coordinates>", unidad);
                foreach (string archivo in new[] { "TemporaryLNK.kml", "101.kml", "102.kml", "103.kml" })
                {
                    System.IO.File.Delete(System.IO.Path.Combine(carpeta, archivo));
                }
            }
        }

        [Fact]
        public void Street_View_abre_en_la_unidad_y_la_sigue_al_seleccionar_otra()
        {
            using (MenuDePrueba prueba = Abrir())
            {
                DataGridView unidades = prueba.Menu.dgGridViewVehicles;
                unidades.Rows[Fila(unidades, "101")].Selected = true;
                prueba.Campo<CheckBox>("chkCenterVehicle").Checked = true;

                prueba.Click("cmdGoogleStreetView_Click");

                frmGoogleMapsStreetView calle = prueba.Campo<frmGoogleMapsStreetView>("VentanaStreetView");
                System.Collections.Generic.List<string> scripts = calle.webViewMapStreetView.ScriptsEjecutados;
                MenuDePrueba.Esperar(() => scripts.Count > 0);
                Assert.True(calle.Visible);
                Assert.Equal(GlobalClass.GOOGLE_MAPS_STREET_VIEW_URL, calle.webViewMapStreetView.Source.ToString());
                Assert.Equal("EstablecerUbicacion(\"25.6866\", \"-100.3161\", -1);", scripts[0]);

                unidades.Rows[Fila(unidades, "103")].Selected = true;

                Assert.Equal("EstablecerUbicacion(\"25.6500\", \"-100.2900\", 270);", scripts.Last());
                calle.Close();
            }
        }

        [Fact]
        public void Simulador_muestra_la_velocidad_de_la_unidad_y_su_ubicacion()
        {
            using (MenuDePrueba prueba = Abrir())
            {
                DataGridView unidades = prueba.Menu.dgGridViewVehicles;
                unidades.Rows[Fila(unidades, "103")].Selected = true;
                prueba.Campo<CheckBox>("chkCenterVehicle").Checked = true;

                prueba.Click("cmdSimuladorCarro_Click");

                frmSimuladorCarro simulador = prueba.Campo<frmSimuladorCarro>("VentanaSimuladorCarro");
                System.Collections.Generic.List<string> scripts = Privado<WebView2>(simulador, "webViewMapStreetView").ScriptsEjecutados;
                MenuDePrueba.Esperar(() => scripts.Count > 0);
                Assert.True(simulador.Visible);
                Assert.Equal(62, simulador.gaugeVelocimetro.CircularGauges["Speedometer"].Pointers["Default"].Value);
                Assert.Equal("EstablecerUbicacionSimulador(\"25.6500\", \"-100.2900\", -1);", scripts[0]);
                simulador.Close();
            }
        }

        [Fact]
        public void Tour_de_unidades_recorre_las_unidades_y_se_detiene()
        {
            using (MenuDePrueba prueba = Abrir())
            {
                prueba.Click("mnuTourUnidades_Click");
                frmTourUnidades tour = prueba.Campo<frmTourUnidades>("VentanaTourUnidades");
                Timer reloj = prueba.Campo<Timer>("timerTour");
                int desde = Scripts(prueba).Count;

                tour.cmdPlayTour.PerformClick();
                Assert.True(reloj.Enabled);
                Assert.Equal(SyraRen.NET.Recursos.TextosApp.Get("TOUR_PLAYING"), tour.lblTourStatus.Text);

                prueba.Llamar("timerTour_Tick", null, EventArgs.Empty);
                string primera = tour.lblTour.Text;
                int fila1 = prueba.Menu.dgGridViewVehicles.SelectedRows[0].Index;
                prueba.Llamar("timerTour_Tick", null, EventArgs.Empty);

                Assert.Equal(SyraRen.NET.Recursos.TextosApp.Format("UI_VEHICLE", "101"), primera);
                Assert.Equal(0, fila1);
                Assert.Equal(SyraRen.NET.Recursos.TextosApp.Format("UI_VEHICLE", "102"), tour.lblTour.Text);
                Assert.Equal(1, prueba.Menu.dgGridViewVehicles.SelectedRows[0].Index);
                Assert.True(prueba.Campo<CheckBox>("chkCenterVehicle").Checked);
                Assert.Contains("setCenterAndZoom(\"25.7210\", \"-100.2650\", 0);", Scripts(prueba).Skip(desde));

                tour.cmdStopTour.PerformClick();
                Assert.False(reloj.Enabled);
                Assert.Equal(SyraRen.NET.Recursos.TextosApp.Get("TOUR_STOPPED"), tour.lblTourStatus.Text);
                tour.Close();
            }
        }

        [Fact]
        public void Registros_de_eventos_de_SkyAngel_y_Widetech_abren_su_pagina_del_servidor()
        {
            using (MenuDePrueba prueba = new MenuDePrueba())
            {
                // The login points the dashboards at the settings' web server; the stand-in listens
                // on its own port here.
                GlobalClass.MT_Dashboard_URL = "http://127.0.0.1:" + prueba.Servidor.Servidor.PuertoHttp + "/";
                foreach (string[] registro in new[] { new[] { "SkyAngel", "ECO-101 [101]", "ECO-102" }, new[] { "Widetech", "ECO-102 [102]", "ECO-101" } })
                {
                    prueba.Click("mnuRegistro" + registro[0] + "_Click");
                    frmWebView2 ventana = Application.OpenForms.OfType<frmWebView2>().Last();
                    Assert.StartsWith(GlobalClass.MT_Dashboard_URL + "gpsdesktop/registro" + registro[0].ToLowerInvariant() + "/", ventana.url);
                    string pagina = new System.Net.WebClient().DownloadString(ventana.url);
                    Assert.Contains(registro[1], pagina);
                    Assert.DoesNotContain(registro[2], pagina);
                    ventana.Close();
                }
            }
        }

        [Fact]
        public void Optimizar_ruta_ordena_las_paradas_con_el_servicio_de_direcciones_del_servidor()
        {
            using (ServidorDePrueba servidor = new ServidorDePrueba())
            using (frmOptimizarRuta ventana = new frmOptimizarRuta())
            {
                // What the login leaves when settings.json's servidorWeb names the stand-in's web server.
                SyraRen.NET.Clases.Geocoding.Servidor = "127.0.0.1:" + servidor.Servidor.PuertoHttp;
                // Start, end and stops as the zone search dialog leaves them.
                Privado<Label>(ventana, "lblLatitudInicio").Text = "25.7210";
                Privado<Label>(ventana, "lblLongitudInicio").Text = "-100.2650";
                Privado<Label>(ventana, "lblLatitudDestino").Text = "25.6500";
                Privado<Label>(ventana, "lblLongitudDestino").Text = "-100.2900";
                DataGridView paradas = ventana.dgGridViewUbicaciones;
                foreach (string[] parada in new[] { new[] { "Norte", "25.79", "-100.318" }, new[] { "Centro", "25.6866", "-100.3161" }, new[] { "Oriente", "25.677", "-100.259" } })
                {
                    paradas.Rows.Add();
                    paradas["Ubicacion", paradas.RowCount - 1].Value = parada[0];
                    paradas["Latitud", paradas.RowCount - 1].Value = parada[1];
                    paradas["Longitud", paradas.RowCount - 1].Value = parada[2];
                }

                typeof(frmOptimizarRuta).GetMethod("cmdBuscarRutaOptima_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(ventana, new object[] { null, EventArgs.Empty });

                // Nearest first from the start: the east stop, the centre, then the north one.
                Assert.Equal(new[] { "Oriente|4.9 km|7 mins", "Centro|5.8 km|9 mins", "Norte|11.5 km|17 mins" },
                    Enumerable.Range(0, paradas.RowCount).Select(k => Celda(paradas, "Ubicacion", k) + "|" + Celda(paradas, "Distancia", k) + "|" + Celda(paradas, "Duracion", k)));
                Assert.Equal("Centro, Monterrey", Celda(paradas, "DireccionTermino", 1));
                Assert.StartsWith("DibujarRuta({\"status\":\"OK\",\"routes\":[{\"waypoint_order\":[2,1,0]", Privado<WebView2>(ventana, "webViewMap").ScriptsEjecutados.Single());
            }
        }

        [Fact]
        public void Valores_CANbus_se_leen_segun_la_marca_del_equipo()
        {
            // The brand comes from the unit's class, or else from how many values it sends.
            Assert.Equal(MarcaGPS.Syrus, Function.GetCANbusBrand("41", "", '|'));
            Assert.Equal(MarcaGPS.Ruptela, Function.GetCANbusBrand("49", "", '|'));
            Assert.Equal(MarcaGPS.Cellocator, Function.GetCANbusBrand("1", string.Join("|", new string[8]), '|'));
            Assert.Equal(MarcaGPS.Suntech_Universal, Function.GetCANbusBrand("1", string.Join(";", new string[18]), ';'));
            Assert.Equal(MarcaGPS.Ninguno, Function.GetCANbusBrand("1", "1|2|3", '|'));

            using (MenuDePrueba prueba = Abrir())
            {
                DataGridView unidades = prueba.Menu.dgGridViewVehicles;
                // Ruptela (class 49): RPM in value 2, odometer in 10, fuel level in 0.
                unidades.Rows[Fila(unidades, "103")].Selected = true;
                MenuDePrueba.Esperar(() => Celda(unidades, "ValoresCANbus", Fila(unidades, "103")) != "");
                prueba.Click("cmdCANbus_Click");
                frmCANbusDashboard2 tablero = prueba.Campo<frmCANbusDashboard2>("VentanaCANbusDashboard2");
                Assert.Equal(new[] { "1800 RPM", "40100 Kms", "62 %", "88 C" },
                    new[] { tablero.lblRPM.Text, tablero.lblOdometro.Text, tablero.lblComputerFuelLevel.Text, Privado<Label>(tablero, "lblCoolantTemperature").Text });
                Assert.Equal("Fuel Level (%)", Celda(tablero.dgGridViewCANbus, "MedicionCANbus", 0));

                // Syrus (class 18) from a history row: values separated by ';', RPM in 2,
                // odometer in 1, fuel level in 14.
                unidades.ClearSelection();
                unidades.Rows[Fila(unidades, "101")].Selected = true;
                prueba.Llamar("ActualizarDashboardCANbus2", "HISTORIAL", "101", "ECO-101", "18", "05/02/2024 09:00:00", "1", "55",
                    "0;152324;1450;72;51055;3004;3354.5;410.8;88;90;95;84;14.1;55;72;35;78;55;15;210;28.4;ON;48;OFF;ON;7676;27;0;OFF;50;0");
                Assert.Equal(new[] { "1450 RPM", "152324 Kms", "72 %", "90 C" },
                    new[] { tablero.lblRPM.Text, tablero.lblOdometro.Text, tablero.lblComputerFuelLevel.Text, Privado<Label>(tablero, "lblCoolantTemperature").Text });
                Assert.Equal("05/02/2024 09:00:00", tablero.lblFechaUltimoRCI.Text);
                Assert.False(Privado<Label>(tablero, "lblTiempoRestante").Visible);
                tablero.Close();
            }
        }

        [Fact]
        public void Distancia_haversine_en_kilometros_millas_y_millas_nauticas()
        {
            Type unidades = typeof(frmMainMenu).GetNestedType("DistanceUnits", System.Reflection.BindingFlags.NonPublic);
            System.Reflection.MethodInfo calcular = typeof(frmMainMenu).GetMethod("CalcularDistancia", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            frmMainMenu menu = (frmMainMenu)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(frmMainMenu));
            Func<double, double, double, double, string, double> distancia = (a, b, c, d, u) =>
                (double)calcular.Invoke(menu, new object[] { a, b, c, d, Enum.Parse(unidades, u) });

            Assert.Equal(111.19, distancia(0, 0, 0, 1, "Kilometers"));
            Assert.Equal(69.05, distancia(0, 0, 0, 1, "StatuteMiles"));
            Assert.Equal(60.0, distancia(0, 0, 0, 1, "NauticalMiles"));
            Assert.Equal(0, distancia(25.6866, -100.3161, 25.6866, -100.3161, "Kilometers"));
            // Unit 101 to unit 102 of the stand-in's data.
            Assert.Equal(6.39, distancia(25.6866, -100.3161, 25.7210, -100.2650, "Kilometers"));
        }

        [Fact]
        public void Mapa_de_calor_de_eventos_junta_los_puntos_del_evento_y_nada_sin_datos()
        {
            using (MenuDePrueba prueba = Abrir())
            {
                ToolStripButton boton = prueba.Campo<ToolStripButton>("cmdMapaCalor");
                System.Collections.Generic.List<string> mapas = new System.Collections.Generic.List<string>();
                foreach (DateTime dia in new[] { new DateTime(2024, 5, 2), new DateTime(2024, 6, 1) })
                {
                    AlAbrir(f => f is frmHeatMap, f =>
                    {
                        Privado<ComboBox>(f, "comTipoHeatMap").Text = "Apagado de Motor";
                        Privado<DateTimePicker>(f, "txtFechaInicio").Value = dia;
                        Privado<DateTimePicker>(f, "txtFechaTermino").Value = dia;
                        Privado<Button>(f, "cmdAcepar").PerformClick();
                    });
                    int desde = Scripts(prueba).Count;
                    boton.PerformClick();
                    Fallo();
                    MenuDePrueba.Esperar(() => Desde(Scripts(prueba), desde, "HeatMap(").Length == 1);
                    mapas.Add(Desde(Scripts(prueba), desde, "HeatMap(")[0]);
                    boton.PerformClick();
                }

                Assert.Equal(new[] { "HeatMap(\"|25.6950|25.7210\", \"|-100.3000|-100.2650\");", "HeatMap(\"\", \"\");" }, mapas);
                Assert.Equal(53, GlobalClass.HeatMap.NoEvento);
            }
        }

        [Fact]
        public void Precio_de_combustible_sin_datos_del_anio_avisa_y_un_mes_no_numerico_se_guarda_en_cero()
        {
            using (MenuDePrueba prueba = Abrir())
            {
                string aviso = null, enero = null, febrero = null;
                bool guardarSinDatos = true;
                AlAbrir(f => f is frmCostoPromedioCombustible, f =>
                {
                    frmCostoPromedioCombustible v = (frmCostoPromedioCombustible)f;
                    AlAbrir(EsMensaje, m => { aviso = m.Text; m.DialogResult = DialogResult.OK; });
                    v.comYearPrecioPromedio.Text = "2019";
                    v.cmdBuscarPrecioPromedio.PerformClick();
                    MenuDePrueba.Esperar(() => aviso != null);
                    guardarSinDatos = v.cmdGuardar.Enabled;
                    enero = v.txtPrecioPromedioEnero.Text;

                    v.comYearPrecioPromedio.Text = "2024";
                    v.cmdBuscarPrecioPromedio.PerformClick();
                    MenuDePrueba.Esperar(() => v.cmdGuardar.Enabled);
                    v.txtPrecioPromedioFebrero.Text = "veinte";
                    bool cerrado = false;
                    AlAbrir(EsMensaje, m => { cerrado = true; m.DialogResult = DialogResult.OK; });
                    v.cmdGuardar.PerformClick();
                    MenuDePrueba.Esperar(() => cerrado);
                    febrero = v.txtPrecioPromedioFebrero.Text;
                    v.Close();
                });

                prueba.Click("mnuPrecioMensualCombustible_Click");
                Fallo();

                Assert.Equal("Mensaje", aviso);
                Assert.False(guardarSinDatos);
                Assert.Equal("", enero);
                Assert.Equal("0", febrero);
                Assert.Equal(0m, prueba.Servidor.Servidor.Datos.CostosCombustible.Single(c => c.Year == 2024).Meses[1]);
                Assert.Null(prueba.Servidor.Servidor.Datos.CostosCombustible.FirstOrDefault(c => c.Year == 2019));
            }
        }

        [Fact]
        public void Ayuda_entrega_el_manual_al_programa_del_sistema()
        {
            // Mono, asked to open an address, first runs a program of that relative name when one
            // is on PATH: one placed under the manual's own path writes down that it ran, so the
            // address is seen without opening anything.
            string carpeta = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "ayuda-" + Guid.NewGuid().ToString("N"));
            string registro = System.IO.Path.Combine(carpeta, "abierto.txt");
            string programa = System.IO.Path.Combine(carpeta, "https:/docs.example/manual-usuario.pdf");
            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(programa));
            System.IO.File.WriteAllText(programa, "#!/bin/sh\necho \"$0\" > '" + registro + "'\n");
            System.Diagnostics.Process.Start("chmod", "+x \"" + programa + "\"").WaitForExit();
            string ruta = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", carpeta + ":" + ruta);
            try
            {
                using (MenuDePrueba prueba = Abrir())
                {
                    prueba.Click("mnuAyuda_Click");

                    MenuDePrueba.Esperar(() => System.IO.File.Exists(registro));
                    Assert.EndsWith("/https://docs.example/manual-usuario.pdf", System.IO.File.ReadAllText(registro).Trim());
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", ruta);
                System.IO.Directory.Delete(carpeta, true);
            }
        }
    }
}
