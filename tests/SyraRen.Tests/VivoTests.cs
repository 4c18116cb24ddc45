/*
 * Tests of the main window's live tracking through frmMainMenu's own code, against the fleet
 * server stand-in (MenuDePrueba, Entorno.cs: the window as Program creates it, logged in, its
 * socket connected, the licence check left behind): the live button and the polling timer ask for
 * RDR, the units reach the grid, the map stand-in and the unit list window, a moved unit moves,
 * selecting fills the panel, following centres the map, the search selects a unit and its
 * magnifier resets it, the unit filter narrows the list by state or base, stopping pauses the
 * polling, the zone list arrives with a zone made by RZC, and the alert lists beside the map show
 * the late units, those in a risk zone and those with low tyres. The decoder's framing branches
 * run with the socket moved to a plain listener that writes the bytes exactly as the test chooses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using AxMSWinsockLib;
using Microsoft.Web.WebView2.WinForms;
using SyraRen.NET;
using Xunit;

namespace SyraRen.Tests
{
    [Collection("Servidor")]
    public class VivoTests : IDisposable
    {
        private readonly MenuDePrueba prueba = new MenuDePrueba();

        public VivoTests()
        {
            // What settings.json names (nothing in the program copies it to GlobalClass yet).
            GlobalClass.IDUtilizado = "Vehicle_ID";
            // The login points MT_API_URL at the settings' web server; the stand-in listens on its own port here.
            GlobalClass.MT_API_URL = "http://127.0.0.1:" + prueba.Servidor.Servidor.PuertoHttp + "/api/v1/";
            prueba.Campo<WebView2>("webViewMap").SimularMensajePagina("\"MAPACARGADO\"");
        }

        public void Dispose()
        {
            prueba.Dispose();
        }

        private DataGridView Unidades { get { return prueba.Menu.dgGridViewVehicles; } }

        private List<string> Scripts { get { return prueba.Campo<WebView2>("webViewMap").ScriptsEjecutados; } }

        private ServidorFlota.Servidor Servidor { get { return prueba.Servidor.Servidor; } }

        private int Fila(string unidad)
        {
            return Enumerable.Range(0, Unidades.RowCount).First(i => Unidades["Vehicle_ID", i].Value.ToString() == unidad);
        }

        /// <summary>A command as the main window sends it, where its sender is not the job under test.</summary>
        private void Enviar(string comando)
        {
            prueba.Campo<AxWinsock>("objWinsock").SendData(comando);
        }

        internal static void Bombear(int milisegundos)
        {
            DateTime limite = DateTime.Now.AddMilliseconds(milisegundos);
            while (DateTime.Now < limite)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>Turns live monitoring on as the toolbar button does and waits for the units.</summary>
        private void Monitorear()
        {
            prueba.Click("cmdLive_Click");
            MenuDePrueba.Esperar(() => Unidades.RowCount == 3);
        }

        [Fact]
        public void Monitoreo_en_vivo_pide_RDR_y_las_unidades_llegan_a_la_lista_y_al_mapa()
        {
            Monitorear();

            Assert.Contains("RDR" + "demo".PadLeft(10) + "demo2024".PadLeft(10), Servidor.ComandosRecibidos);
            Assert.Equal(new[] { "101", "102", "103" }, Enumerable.Range(0, 3).Select(i => Unidades["Vehicle_ID", i].Value.ToString()));
            int fila = Fila("102");
            Assert.Equal("ECO-102", Unidades["NumeroEconomico", fila].Value);
            Assert.Equal("05/02/2024", Unidades["Fecha", fila].Value);
            Assert.Equal("10:12:00", Unidades["Hora", fila].Value);
            Assert.Equal("0", Unidades["Motor", fila].Value);
            string[] datos = Unidades["Datos", fila].Value.ToString().Split('|');
            Assert.Equal("-100.2650", datos[0]);
            Assert.Equal("25.7210", datos[1]);
            Assert.Equal("0", datos[3]);
            Assert.Equal("Maria Lopez", Unidades["NombreChofer", fila].Value);
            Assert.StartsWith("Revolvedora|Mack|Granite|", Unidades["FVI", fila].Value.ToString());
            Assert.Equal("MonitoreoVivo", prueba.Campo<object>("ModoActual").ToString());
            // The end of the batch draws the three units on the map page.
            MenuDePrueba.Esperar(() => Scripts.Count(s => s.StartsWith("AddPushpin(")) >= 3);
            Assert.Contains(Scripts, s => s.StartsWith("AddPushpin(") && s.Contains("25.721"));
        }

        [Fact]
        public void El_sondeo_trae_la_nueva_posicion_de_una_unidad_movida_en_los_datos()
        {
            Monitorear();
            int fila = Fila("101");
            lock (Servidor.Datos.Bloqueo)
            {
                Servidor.Datos.Unidad("101").Posicion.Latitud = "25.7000";
                Servidor.Datos.Unidad("101").Posicion.Longitud = "-100.3000";
                Servidor.Datos.Unidad("101").Posicion.Ignicion = false;
            }

            prueba.Llamar("timerRequestData_Tick", null, EventArgs.Empty);

            MenuDePrueba.Esperar(() => Unidades["Datos", fila].Value.ToString().StartsWith("-100.3000|25.7000|"));
            Assert.Equal("0", Unidades["Motor", fila].Value);
            Assert.Equal("1", Unidades["MotorAnterior", fila].Value);
            Assert.Equal(3, Unidades.RowCount);
            Assert.True(Servidor.ComandosRecibidos.Count(c => c.StartsWith("RDR")) >= 2);
        }

        [Fact]
        public void Detener_el_monitoreo_para_el_sondeo_y_una_pausa_no_lo_reanuda()
        {
            Monitorear();
            ToolStripButton cmdLive = prueba.Campo<ToolStripButton>("cmdLive");
            Timer sondeo = prueba.Campo<Timer>("timerRequestData");
            Assert.True(cmdLive.Checked);
            Assert.True(sondeo.Enabled);

            prueba.Click("cmdLive_Click");

            Assert.False(sondeo.Enabled);
            Assert.False(Unidades.Enabled);
            Assert.Equal("MonitoreoDetenido", prueba.Campo<object>("ModoActual").ToString());
            // A dialog's pause-and-resume leaves a stopped monitoring stopped.
            prueba.Llamar("IniciarMonitoreoVivo");
            Assert.False(sondeo.Enabled);

            prueba.Click("cmdLive_Click");
            Assert.True(sondeo.Enabled);
            Assert.Equal("MonitoreoVivo", prueba.Campo<object>("ModoActual").ToString());
        }

        [Fact]
        public void Seleccionar_una_unidad_llena_el_panel_de_detalle()
        {
            Monitorear();
            // The vehicle records the start-up loads from the API (getvehiclesinformation).
            MenuDePrueba.Esperar(() => Unidades.Rows.Cast<DataGridViewRow>().All(r => r.Cells["IMEI"].Value != null));
            Scripts.Clear();

            Unidades.Rows[Fila("102")].Selected = true;
            Bombear(300);

            Assert.Equal("Revolvedora", prueba.Campo<Label>("lblTipoUnidad").Text);
            Assert.Equal("Mack", prueba.Campo<Label>("lblMarcaUnidad").Text);
            Assert.Equal("NL-102-B", prueba.Campo<Label>("lblPlacasUnidad").Text);
            Assert.Equal("Maria Lopez", prueba.Campo<LinkLabel>("cmdChofer_Panel").Text);
            Assert.StartsWith("ECO-102  [ 102 / 41 ]", prueba.Campo<Label>("lblNoEconomicoUnidad").Text);
            Assert.Equal("102", prueba.Campo<ComboBox>("comVehiculosComandos").Text);
            // The readings panel (ActualizarPanelControl) down to its last lines.
            Assert.StartsWith("180 ", prueba.Campo<Label>("lblHeading_Panel").Text);
            Assert.Equal("510 mts", prueba.Campo<Label>("lblAltitud_Panel").Text);
            // The selection handler down to its last lines.
            Assert.Equal(SyraRen.NET.Recursos.TextosApp.Get("UI_CONEXION_CONECTADO"), prueba.Campo<Label>("lblEstatusConexionTCP").Text);
            Assert.Contains(Scripts, s => s.StartsWith("deleteAllHistoryLivePuntos("));
        }

        [Fact]
        public void Seleccionar_de_nuevo_una_unidad_deja_su_FVI_y_una_sin_FVI_lo_pide_a_la_API()
        {
            Monitorear();
            MenuDePrueba.Esperar(() => Unidades.Rows.Cast<DataGridViewRow>().All(r => r.Cells["IMEI"].Value != null));
            int fila = Fila("102");
            string fvi = Unidades["FVI", fila].Value.ToString();
            // Under Mono selecting a row by code does not unselect the one before.
            foreach (string unidad in new[] { "102", "101", "102" })
            {
                Unidades.ClearSelection();
                Unidades.Rows[Fila(unidad)].Selected = true;
            }
            Bombear(300);
            Assert.Equal(fvi, Unidades["FVI", fila].Value);

            // A unit whose vehicle details have not arrived gets them from the API when selected.
            int sinFVI = Fila("103");
            Unidades["FVI", sinFVI].Value = null;
            Unidades.ClearSelection();
            Unidades.Rows[sinFVI].Selected = true;
            MenuDePrueba.Esperar(() => prueba.Campo<Label>("lblTipoUnidad").Text == "Camioneta");
            Assert.StartsWith("Camioneta|Nissan|NP300|", Unidades["FVI", sinFVI].Value.ToString());
        }

        [Fact]
        public void Los_datos_de_las_unidades_llegan_a_la_lista_sin_unidad_seleccionada()
        {
            Monitorear();
            // The vehicle records the start-up loads from the API (getvehiclesinformation).
            MenuDePrueba.Esperar(() => GlobalClass.VehicleDatos != null && GlobalClass.VehicleDatos.Count == 3);
            Unidades.ClearSelection();
            foreach (DataGridViewRow fila in Unidades.Rows)
            {
                fila.Cells["IMEI"].Value = null;
                fila.Cells["NombreChofer"].Value = null;
            }

            prueba.Llamar("ActualizarGridUnidadesAll");

            Assert.All(Unidades.Rows.Cast<DataGridViewRow>(), r => Assert.NotNull(r.Cells["IMEI"].Value));
            Assert.Equal("Maria Lopez", Unidades["NombreChofer", Fila("102")].Value);
        }

        [Fact]
        public void Seguir_la_unidad_centra_el_mapa_en_ella()
        {
            bool animacion = GlobalClass.UsarAnimacion;
            // Without animation the page does not move the marker itself, so the tick centres.
            GlobalClass.UsarAnimacion = false;
            try
            {
                Monitorear();
                Unidades.Rows[Fila("103")].Selected = true;
                Bombear(300);
                Scripts.Clear();

                prueba.Campo<CheckBox>("chkCenterVehicle").Checked = true;
                prueba.Llamar("timerCenterVehicle_Tick", null, EventArgs.Empty);

                Assert.Contains(Scripts, s => s.StartsWith("setCenterAndZoom(") && s.Contains("25.65") && s.Contains("-100.29"));
            }
            finally
            {
                GlobalClass.UsarAnimacion = animacion;
            }
        }

        [Fact]
        public void Buscar_selecciona_la_unidad_por_numero_o_por_chofer_y_la_lupa_la_reinicia()
        {
            Monitorear();
            TextBox txtBuscarUnidad = prueba.Campo<TextBox>("txtBuscarUnidad");
            System.Reflection.BindingFlags protegido = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            // Enter in the box, as the keyboard raises it; the units it leaves selected (under Mono
            // selecting a row by code does not unselect the one before, so none is selected first).
            Func<string[]> enter = () =>
            {
                Unidades.ClearSelection();
                typeof(Control).GetMethod("OnKeyPress", protegido).Invoke(txtBuscarUnidad, new object[] { new KeyPressEventArgs((char)Keys.Enter) });
                Bombear(300);
                return Unidades.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Cells["Vehicle_ID"].Value.ToString()).ToArray();
            };

            txtBuscarUnidad.Text = "103";
            Assert.Equal(new[] { "103" }, enter());

            // "a" is in two drivers' names: each Enter goes to the next one.
            txtBuscarUnidad.Text = "a";
            Assert.Equal(new[] { "101" }, enter());
            Assert.Equal(new[] { "102" }, enter());

            // A double-click on the magnifier asks once and resets the selected unit.
            int preguntas = 0;
            using (Timer respuestas = new Timer { Interval = 50 })
            {
                respuestas.Tick += (s, e) =>
                {
                    Form caja = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible && f.DialogResult == DialogResult.None);
                    if (caja == null) return;
                    preguntas++;
                    caja.DialogResult = DialogResult.Yes;
                };
                respuestas.Start();
                typeof(Control).GetMethod("OnDoubleClick", protegido).Invoke(prueba.Campo<PictureBox>("picBuscarUnidad"), new object[] { EventArgs.Empty });
            }
            Assert.Equal(1, preguntas);
            MenuDePrueba.Esperar(() => Servidor.ComandosRecibidos.Contains("RST" + "102".PadLeft(6)));
        }

        [Fact]
        public void El_filtro_de_unidades_deja_solo_las_del_estado_elegido()
        {
            Monitorear();
            // The zone list the connect handler asks for (the filter needs zones or groups) and
            // the base zones the start-up zoom asks for (the group rule reads them).
            Enviar("RGF" + "demo".PadLeft(10) + "demo2024".PadLeft(10));
            DataGridView zonas = prueba.Campo<DataGridView>("dgGridViewZonas");
            MenuDePrueba.Esperar(() => zonas.RowCount == 3);
            Enviar("ZBD" + "demo".PadLeft(10) + "demo2024".PadLeft(10));
            MenuDePrueba.Esperar(() => Unidades.Rows.Cast<DataGridViewRow>().All(r => r.Cells["ZonaBase"].Value != null));
            Assert.Equal("Norte", Unidades["ZonaBase", Fila("101")].Value);
            // The units' bases, before the filter window opens.
            Enviar("RZB|demo|demo2024");
            MenuDePrueba.Esperar(() => Unidades.Rows.Cast<DataGridViewRow>().All(r => r.Cells["Base"].Value != null));

            prueba.Click("cmdFiltroUnidades_Click");
            frmFiltrarUnidades filtro = prueba.Campo<frmFiltrarUnidades>("VentanaFiltroUnidades");
            Assert.Equal(new[] { "Sin Asignar", "Norte" }, filtro.dgGridViewGrupos.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Grupo"].Value));
            Assert.Equal(new[] { "All", "Norte" }, filtro.comFiltroBase.Items.Cast<string>());
            // Only "engine off" stays ticked.
            filtro.dgGridViewEstatus["Seleccionado", 0].Value = false;
            filtro.dgGridViewEstatus["Seleccionado", 1].Value = false;
            filtro.dgGridViewEstatus["Seleccionado", 3].Value = false;
            filtro.chkHabilitarFiltroVehiculos.Checked = true;

            Assert.True(Unidades.Rows[Fila("102")].Visible);
            Assert.False(Unidades.Rows[Fila("101")].Visible);
            Assert.False(Unidades.Rows[Fila("103")].Visible);

            // With every state ticked, a base leaves only its units.
            filtro.dgGridViewEstatus["Seleccionado", 0].Value = true;
            filtro.dgGridViewEstatus["Seleccionado", 1].Value = true;
            filtro.dgGridViewEstatus["Seleccionado", 3].Value = true;
            filtro.comFiltroBase.SelectedItem = "Norte";
            Assert.True(Unidades.Rows[Fila("101")].Visible);
            Assert.False(Unidades.Rows[Fila("103")].Visible);

            filtro.chkHabilitarFiltroVehiculos.Checked = false;
            Assert.True(Unidades.Rows.Cast<DataGridViewRow>().All(r => r.Visible));
        }

        [Fact]
        public void La_ventana_de_unidades_muestra_las_mismas_unidades()
        {
            Monitorear();

            prueba.Click("cmdListadoUnidades_Click");

            DataGridView lista = prueba.Campo<frmUnidades>("VentanaUnidades").dgGridViewVehicles;
            MenuDePrueba.Esperar(() => lista.RowCount == 3);
            int fila = Enumerable.Range(0, 3).Single(i => lista["Vehicle_ID", i].Value.ToString() == "101");
            Assert.Equal("ECO-101", lista["NumeroEconomico", fila].Value);
            Assert.Equal("Juan Perez", lista["Chofer", fila].Value);
            Assert.Equal("05/02/2024 10:15:00", lista["Fecha", fila].Value);
            Assert.Equal("45", lista["Velocidad", fila].Value);
            Assert.Equal("Av. Constitucion, Monterrey", lista["Ubicacion", fila].Value);
        }

        [Fact]
        public void La_lista_de_zonas_llega_con_la_zona_creada_por_RZC()
        {
            // A zone as CrearZonas sends it.
            Enviar("RZC" + "demo".PadLeft(10) + "demo2024".PadLeft(10) + "Patio Sur".PadLeft(50)
                + "-100.3300".PadLeft(25) + "25.6400".PadLeft(25) + "-100.3200".PadLeft(25) + "25.6300".PadLeft(25)
                + "STD" + "00" + "0" + "7".PadLeft(15) + "80".PadLeft(10) + "SOLVOVIA".PadLeft(50) + "15".PadLeft(10)
                + "0".PadLeft(5) + "2".PadLeft(2) + "Urbana".PadLeft(20));
            MenuDePrueba.Esperar(() => Servidor.Datos.Zona("Patio Sur") != null);
            // Standard zones shown, as the zone-type boxes kept in layout.cfg may say.
            prueba.Campo<CheckBox>("chkSTD").Checked = true;

            Enviar("RGF" + "demo".PadLeft(10) + "demo2024".PadLeft(10));

            DataGridView zonas = prueba.Campo<DataGridView>("dgGridViewZonas");
            MenuDePrueba.Esperar(() => zonas.RowCount == 4);
            int fila = Enumerable.Range(0, 4).Single(i => zonas["Zona", i].Value.ToString() == "Patio Sur");
            Assert.Equal("25.6400", zonas["Latitud1", fila].Value);
            Assert.Equal("-100.3200", zonas["Longitud2", fila].Value);
            Assert.Equal("STD", zonas["TipoZona", fila].Value);
            Assert.Equal("00", zonas["ZonaShape", fila].Value);
            Assert.Equal("80", zonas["VeloLimi", fila].Value);
            Assert.Equal("2", zonas["NivelRiesgo", fila].Value);
            MenuDePrueba.Esperar(() => Scripts.Any(s => s.StartsWith("AddZone(") && s.Contains("Patio Sur")));

            // Asked again (as after a reconnection), the list adds nothing twice.
            Enviar("RGF" + "demo".PadLeft(10) + "demo2024".PadLeft(10));
            MenuDePrueba.Esperar(() => Servidor.ComandosRecibidos.Count(c => c.StartsWith("RGF")) == 2);
            Bombear(500);
            Assert.Equal(4, zonas.RowCount);
        }

        [Fact]
        public void Las_listas_de_alertas_muestran_las_unidades_retrasadas_en_zona_de_riesgo_o_con_llantas_bajas()
        {
            // 101 reports now, 102 and 103 last reported in 2024; 102 stands in Planta Norte, here
            // a zone of high risk, and its device reports low tyre pressure.
            lock (Servidor.Datos.Bloqueo)
            {
                Servidor.Datos.Unidad("101").Posicion.Fecha = DateTime.Now;
                Servidor.Datos.Zona("Planta Norte").Segmentos[0].NivelRiesgo = "3";
                Servidor.Datos.LlantasUnidades.Single(l => l.UnitID == 102).PresionBaja = true;
            }
            Monitorear();
            Enviar("RGF" + "demo".PadLeft(10) + "demo2024".PadLeft(10));
            MenuDePrueba.Esperar(() => prueba.Campo<DataGridView>("dgGridViewZonas").RowCount == 3);
            // The zones of the unit, as the panel's geofence link asks for them.
            Enviar("RGI|102|demo|demo2024|");
            MenuDePrueba.Esperar(() => Unidades["GeoCercas", Fila("102")].Value.ToString() == "Planta Norte");

            prueba.Llamar("timerRequestData_Tick", null, EventArgs.Empty);

            DataGridView retrasadas = prueba.Campo<DataGridView>("dgGridViewUnidadesRetrasadas");
            DataGridView riesgo = prueba.Campo<DataGridView>("dgGridViewUnidadesDentroZonaRiesgo");
            DataGridView llantas = prueba.Campo<DataGridView>("dgGridViewUnidadesLlantas");
            MenuDePrueba.Esperar(() => riesgo.RowCount == 1);
            Assert.Equal(new[] { "102", "103" }, retrasadas.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["UnitID_Retrasada"].Value.ToString()));
            Assert.StartsWith("ECO-103" + Environment.NewLine, retrasadas["Transcurrido_Retrasada", 1].Value.ToString());
            Assert.True((int)retrasadas["TranscurridoSegundos_Retrasada", 1].Value > 180);
            Assert.Equal("ECO-102" + Environment.NewLine + "Planta Norte", riesgo["Decripcion_DentroZonaRiesgo", 0].Value);
            Assert.Equal("102", llantas["UnitID_Llantas", 0].Value);
            Assert.Equal(new[] { "2 Con Retraso", "1 En Zona de riesgo", "1 Neumaticos Bajos" },
                new[] { "lblUnidadesRetraso", "lblUnidadesDentroZonaRiesgo", "lblUnidadesLlantas" }.Select(l => prueba.Campo<Label>(l).Text));

            // A click on a listed unit selects it.
            prueba.Llamar("dgGridViewUnidadesDentroZonaRiesgo_CellMouseClick", riesgo, new DataGridViewCellMouseEventArgs(1, 0, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
            Assert.Equal("102", Unidades.SelectedRows[0].Cells["Vehicle_ID"].Value);

            // 102 reports again, out of the zone, its tyres mended: it leaves the three lists.
            lock (Servidor.Datos.Bloqueo)
            {
                Servidor.Datos.Unidad("102").Posicion.Fecha = DateTime.Now;
                Servidor.Datos.Unidad("102").Posicion.Latitud = "25.7000";
                Servidor.Datos.LlantasUnidades.Single(l => l.UnitID == 102).PresionBaja = false;
            }
            Enviar("RGI|102|demo|demo2024|");
            MenuDePrueba.Esperar(() => Unidades["GeoCercas", Fila("102")].Value.ToString() == "");
            prueba.Llamar("timerRequestData_Tick", null, EventArgs.Empty);

            MenuDePrueba.Esperar(() => retrasadas.RowCount == 1);
            Assert.Equal("103", retrasadas["UnitID_Retrasada", 0].Value);
            Assert.Equal(0, riesgo.RowCount);
            Assert.Equal(0, llantas.RowCount);
            Assert.Equal("0 En Zona de riesgo", prueba.Campo<Label>("lblUnidadesDentroZonaRiesgo").Text);
        }
    }

    /// <summary>
    /// The framing of objWinsock_DataArrival feeding ProcesarCadena, with the bytes written by a
    /// plain listener: a short RDR record is dropped, a record cut between two reads waits in
    /// RestoCadena, and only the "@" that ends a batch draws the units.
    /// </summary>
    [Collection("Servidor")]
    public class DecodificadorVivoTests : IDisposable
    {
        private readonly MenuDePrueba prueba = new MenuDePrueba();
        private readonly TcpListener escucha = new TcpListener(IPAddress.Loopback, 0);
        private readonly NetworkStream flujo;

        public DecodificadorVivoTests()
        {
            GlobalClass.IDUtilizado = "Vehicle_ID";
            prueba.Campo<WebView2>("webViewMap").SimularMensajePagina("\"MAPACARGADO\"");
            escucha.Start();
            AxWinsock socket = prueba.Campo<AxWinsock>("objWinsock");
            socket.Close();
            var aceptado = escucha.AcceptTcpClientAsync();
            socket.Connect("127.0.0.1", ((IPEndPoint)escucha.LocalEndpoint).Port);
            MenuDePrueba.Esperar(() => socket.CtlState == 7);
            flujo = aceptado.Result.GetStream();
            prueba.Llamar("CambiarModo", ModoApp.MonitoreoVivo);
        }

        public void Dispose()
        {
            prueba.Dispose();
            escucha.Stop();
        }

        private DataGridView Unidades { get { return prueba.Menu.dgGridViewVehicles; } }

        private List<string> Scripts { get { return prueba.Campo<WebView2>("webViewMap").ScriptsEjecutados; } }

        private void Escribir(string texto)
        {
            byte[] bytes = Encoding.GetEncoding("iso-8859-1").GetBytes(texto);
            flujo.Write(bytes, 0, bytes.Length);
        }

        /// <summary>An RDR record of a unit in the layout ProcesarRDR decodes.</summary>
        private static string RDR(string unidad)
        {
            string cabeza = "RDR" + unidad.PadLeft(6) + "ECO-555".PadLeft(20) + "05/02/2024" + "10:00:00"
                + "-100.3000".PadLeft(12) + "25.7000".PadLeft(12) + "500".PadLeft(6) + "30".PadLeft(4) + "90".PadLeft(4)
                + "0".PadLeft(10) + "1000.5".PadLeft(12) + "0" + "5".PadLeft(2) + "9".PadLeft(2) + "0" + "1".PadLeft(3)
                + "1111011010" + "0".PadLeft(2) + "0".PadLeft(2) + "00071" + "1".PadLeft(2) + "600".PadLeft(10)
                + "12.6".PadLeft(5) + "4.1".PadLeft(4);
            Assert.Equal(156, cabeza.Length);
            return cabeza + "|Pedro|" + string.Concat(Enumerable.Repeat("0|", 83));
        }

        [Fact]
        public void Un_RDR_corto_se_descarta()
        {
            Escribir("RDR   555 demasiado corto$@");
            Escribir(RDR("556") + "$@");

            MenuDePrueba.Esperar(() => Unidades.RowCount == 1);
            Assert.Equal("556", Unidades["Vehicle_ID", 0].Value);
        }

        [Fact]
        public void Un_registro_partido_entre_dos_lecturas_espera_en_RestoCadena()
        {
            string registro = RDR("555");
            Escribir(registro.Substring(0, 100));
            MenuDePrueba.Esperar(() => prueba.Campo<string>("RestoCadena") == registro.Substring(0, 100));
            Assert.Equal(0, Unidades.RowCount);

            Escribir(registro.Substring(100) + "$@");

            MenuDePrueba.Esperar(() => Unidades.RowCount == 1);
            Assert.Equal("", prueba.Campo<string>("RestoCadena"));
            Assert.Equal("Pedro", Unidades["NombreChofer", 0].Value);
            Assert.Equal("-100.3000|25.7000|500|30|90|0|1000.5|0|5|9|0", Unidades["Datos", 0].Value);
        }

        [Fact]
        public void Solo_la_arroba_que_cierra_el_lote_dibuja_las_unidades()
        {
            Escribir(RDR("555") + "$");
            MenuDePrueba.Esperar(() => Unidades.RowCount == 1);
            Assert.DoesNotContain(Scripts, s => s.StartsWith("AddPushpin("));

            Escribir(RDR("556") + "$@");

            MenuDePrueba.Esperar(() => Scripts.Count(s => s.StartsWith("AddPushpin(")) == 2);
            Assert.True(prueba.Campo<Timer>("timerEntrada").Enabled);
        }
    }
}
