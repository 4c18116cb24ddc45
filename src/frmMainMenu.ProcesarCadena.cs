/*
 * Decodes every record the server sends to the main window. objWinsock_DataArrival splits the
 * arrivals on "$" and hands each complete record to ProcesarCadena, which routes it by its first
 * three characters to the grid, list, window or GlobalClass field that the rest of the form reads
 * afterwards: live unit data (RDR, FVI, RCI, RCM, RLI, RGI|, ZBD, RZB|) into dgGridViewVehicles,
 * the unit list window and the status grid; the zone list (RGF) into dgGridViewZonas and
 * GlobalClass.GeocercasComplemento/Geocercas; history points (RDH) into the history window; the
 * answers of the dialogs (RFA/FAG, UDG|, RAR, RRR, RRU|, OPU|, OAA|, GTC|, EDU|) into those
 * dialogs; alarms (RAL|) into the alarm lists; drivers' messages (RMC|) into a notice; and server messages (FWD,
 * FWA, RHD) into the event log. Fixed-width records are read by Substring offsets and "|"
 * records by Separador; the exact layouts are the ones the commands of the same data use, and
 * are written where each record is decoded below (its Procesar method or its case).
 * DataArrival raises GraficarUnidades on the record that ends a batch ("@"); the units or zones
 * received in that batch are then drawn once.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using SyraRen.NET.Clases;
using SyraRen.NET.Recursos;

namespace SyraRen.NET
{
    public partial class frmMainMenu : Form
    {
        /// <summary>
        /// Columns of dgGridViewVehicles that an RDR record carries after its fixed 156-character
        /// head, in the grid's column order, one "|"-separated field each.
        /// </summary>
        private static readonly string[] ColumnasRDR = {
            "NombreChofer", "Estatus2", "Estatus2Desc", "StopTime", "MoveTime", "TiempoSubCiclo", "GasOUT", "GasIN",
            "MaxGas", "ActualGas", "MaxTemp", "MinTemp", "TaponOOF", "LocalizacionVehiculo", "MoveLimit", "NoMoveEngineON", "NoMoveTimeEngineON",
            "EventPeriod", "SinReportarse", "ExcedioTiempoGeoCerca", "OdometroMantenimiento", "Asistencia", "ExternalPowerOFF",
            "MaxGas2", "ActualGas2", "MaxGas3", "ActualGas3", "AInp3", "ExtSensorTime", "FuelConsumption", "TiempoON_Stop",
            "TiempoON_Speed", "TiempoFueraOperacion", "LastTiempoFueraOperacion", "LastTiempoON_Stop", "LastTiempoON_Speed",
            "PrimerIgnitionON", "UltimoIgnitionOFF", "LastGASOut", "TiempoIDLEBase", "LastTiempoIDLEBase", "Jamming", "TipoTaxi",
            "Remolcado", "PIN", "Geocoding", "NoCliente", "Cliente", "EstatusUnidadDesc", "AntiRobo", "NoPedido",
            "FechaCompromisoLlegadaCliente", "InformacionLlantas", "VolumenPedido", "Cuadrante", "MonitoreoFatiga",
            "PresionBajaLlantas", "LlantasConfiguradas", "TiempoConduccion", "ApagadoAutomatico", "CarrierID", "SCAC",
            "LoadNumber", "ReferenciaEnvio", "NoCaja", "Output2", "Output3", "ConsumoCombustibleDia", "OdometroDia",
            "Humedad1", "Humedad2", "Humedad3", "IgnicionHabilitada", "TripID", "LitrosConsumidosTerminoDia",
            "OdometroIgnicionON", "LitrosConsumidosIgnicionON", "BateriaTemperatura1", "BateriaTemperatura2",
            "BateriaTemperatura3", "BateriaSensorExterno", "BateriaPuerta", "AntiJammer", "NoTicketCommand" };

        /// <summary>
        /// Columns of the history detail grid that an RDH record carries after the 34 fields of
        /// the history backup layout (the ones HistorialArchivos reads), from field 35 on.
        /// </summary>
        private static readonly string[] ColumnasRDH = {
            "ConsumoCombustibleTotal", "HeadingHistorial", "AltitudHistorial", "TripHistorial", "NumeroEconomicoHistorial",
            "Estatus2", "Estatus2Desc", "Output2", "Output3", "AInp3", "RemolcadoHistorial", "ExternalPowerOffHistorial",
            "JammingHistorial", "AntiRobo", "AntiJammer", "MonitoreoFatiga", "PresionBajaLlantas", "TiempoConduccion",
            "ApagadoAutomatico", "Humedad1", "Humedad2", "Humedad3", "IgnicionHabilitada", "SenalGSM", "NoTicketCommand",
            "NoPedidoCommand", "ValoresCANbusHistorial" };

        /// <summary>
        /// Set by an RDR or an RGF record; the record that ends the batch draws the units or the
        /// zones once and clears them.
        /// </summary>
        private bool UnidadesRecibidas = false;
        private bool ZonasRecibidas = false;

        /// <summary>
        /// Routes one record by its three-letter prefix. A failure is logged with the record's
        /// command, unit and length and drops only that record.
        /// </summary>
        private void ProcesarCadena(string strCadena)
        {
            if (strCadena.StartsWith("@"))
            {
                strCadena = strCadena.Remove(0, 1);
            }

            try
            {
                switch (ComandoCadenaBitacora(strCadena))
                {
                    case "RDR":
                        ProcesarRDR(strCadena);
                        break;

                    case "FVI":
                        // FVI + unit (6) + Tipo|Marca|Modelo|Color|Placas|Chofer|NoEconomico|NoPoliza|
                        // FechaExpiracionPoliza|Adicional|Kms_Lt|Icono| , the text ActualizarGridUnidades
                        // builds from the web service.
                        EscribirCeldaUnidad(strCadena.Substring(3, 6).Trim(), "FVI", strCadena.Substring(9));
                        break;

                    case "RCI":
                        // RCI + unit (6) + the CANbus values, "|"-separated.
                        EscribirCeldaUnidad(strCadena.Substring(3, 6).Trim(), "ValoresCANbus", strCadena.Substring(9));
                        break;

                    case "RCM":
                        // RCM + unit (6) + the names of the CANbus measurements, "|"-separated.
                        EscribirCeldaUnidad(strCadena.Substring(3, 6).Trim(), "MedicionesCANbus", strCadena.Substring(9));
                        break;

                    case "RLI":
                        // RLI¦unit¦ignition¦longitude¦latitude¦date¦time¦ is kept whole;
                        // InformacionUltimaIgnicion splits it on '¦'.
                        EscribirCeldaUnidad(strCadena.Split('¦')[1].Trim(), "RLI", strCadena);
                        break;

                    case "ZBD":
                        // ZBD + unit (6) + base zone (50), the layout of the UZB command.
                        EscribirCeldaUnidad(strCadena.Substring(3, 6).Trim(), "ZonaBase", strCadena.Substring(9).Trim());
                        break;

                    case "RZB":
                        // RZB|unit|base| ; an open filter window also offers the base.
                        strDatosArray = strCadena.Split(Separador);
                        EscribirCeldaUnidad(strDatosArray[1].Trim(), "Base", strDatosArray[2].Trim());
                        if (VentanaFiltroUnidades != null && !VentanaFiltroUnidades.IsDisposed && strDatosArray[2].Trim() != ""
                            && !VentanaFiltroUnidades.comFiltroBase.Items.Contains(strDatosArray[2].Trim()))
                        {
                            VentanaFiltroUnidades.comFiltroBase.Items.Add(strDatosArray[2].Trim());
                        }
                        break;

                    case "RGI":
                        ProcesarRGI(strCadena);
                        break;

                    case "RGF":
                        ProcesarRGF(strCadena);
                        break;

                    case "RDH":
                        ProcesarRDH(strCadena);
                        break;

                    case "RAL":
                        ProcesarRAL(strCadena);
                        break;

                    case "RFA":
                    case "FAG":
                        ProcesarRFA(strCadena);
                        break;

                    case "UDG":
                        ProcesarUDG(strCadena);
                        break;

                    case "RZE":
                        ProcesarRZE(strCadena);
                        break;

                    case "RZM":
                        ProcesarRZM(strCadena);
                        break;

                    case "RAR":
                        ProcesarRAR(strCadena);
                        break;

                    case "RRR":
                        // RRR|IdRuta|NombreRuta| , one delivery route.
                        if (VentanaAsignarRutaReparto != null && !VentanaAsignarRutaReparto.IsDisposed)
                        {
                            strDatosArray = strCadena.Split(Separador);
                            VentanaAsignarRutaReparto.dgGridViewRutasReparto.Rows.Add();
                            VentanaAsignarRutaReparto.dgGridViewRutasReparto["IdRuta", VentanaAsignarRutaReparto.dgGridViewRutasReparto.RowCount - 1].Value = strDatosArray[1];
                            VentanaAsignarRutaReparto.dgGridViewRutasReparto["NombreRuta", VentanaAsignarRutaReparto.dgGridViewRutasReparto.RowCount - 1].Value = strDatosArray[2];
                        }
                        break;

                    case "RRU":
                        // RRU|IdRegistro|Ruta|Dia| , one route assigned to the unit asked for.
                        if (VentanaAsignarRutaReparto != null && !VentanaAsignarRutaReparto.IsDisposed)
                        {
                            strDatosArray = strCadena.Split(Separador);
                            VentanaAsignarRutaReparto.dgGridViewRutas.Rows.Add();
                            VentanaAsignarRutaReparto.dgGridViewRutas["IdRegistro", VentanaAsignarRutaReparto.dgGridViewRutas.RowCount - 1].Value = strDatosArray[1];
                            VentanaAsignarRutaReparto.dgGridViewRutas["Ruta", VentanaAsignarRutaReparto.dgGridViewRutas.RowCount - 1].Value = strDatosArray[2];
                            VentanaAsignarRutaReparto.dgGridViewRutas["Dia", VentanaAsignarRutaReparto.dgGridViewRutas.RowCount - 1].Value = strDatosArray[3];
                        }
                        break;

                    case "OPU":
                        // OPU|unit|price|discounted price|
                        if (VentanaConfigurarPreciosUrbanos != null && !VentanaConfigurarPreciosUrbanos.IsDisposed)
                        {
                            strDatosArray = strCadena.Split(Separador);
                            VentanaConfigurarPreciosUrbanos.txtPrecioUrbano.Text = strDatosArray[2];
                            VentanaConfigurarPreciosUrbanos.txtPrecioUrbanoDescuento.Text = strDatosArray[3];
                            // The fares the window opened locked can now be changed and saved.
                            VentanaConfigurarPreciosUrbanos.txtPrecioUrbano.ReadOnly = false;
                            VentanaConfigurarPreciosUrbanos.txtPrecioUrbanoDescuento.ReadOnly = false;
                            VentanaConfigurarPreciosUrbanos.cmdGuardar.Enabled = true;
                            VentanaConfigurarPreciosUrbanos.lblMensajes.Text = TextosApp.Format("CONFIGURARPRECIOSURBANOS_UNIT_FARES", strDatosArray[1]);
                        }
                        break;

                    case "OAA":
                        ProcesarOAA(strCadena);
                        break;

                    case "EDU":
                        ProcesarEDU(strCadena);
                        break;

                    case "RMC":
                        // RMC|message no.|driver|e-mail|date time|message| , what a driver wrote
                        // (the answer to timerChecarMensajesChofer's request).
                        NotificarMensajeChofer(strCadena);
                        break;

                    case "GTC":
                        ProcesarGTC(strCadena);
                        break;

                    case "FWD":
                        // Any text from the server, shown as it arrives.
                        EscribeEvento(dgGridViewCommands, Texto.NONE, strCadena.Substring(3), Color.Green);
                        break;

                    case "FWA":
                        // An alarm text from the server.
                        EscribeEvento(dgGridViewCommands, Texto.NONE, strCadena.Substring(3), Color.Red);
                        break;

                    case "RHD":
                        // The server's answer to a history request that has no points to send.
                        EscribeEvento(dgGridViewCommands, Texto.NONE, strCadena.Substring(3), Color.OrangeRed);
                        break;
                }
            }
            catch (Exception ex)
            {
                Bitacora.Error(ex, "ProcesarCadena", DescribirCadenaBitacora(strCadena));
            }

            // The record next to the "@" closes the batch: the units and zones it brought are
            // drawn once.
            if (GraficarUnidades)
            {
                GraficarUnidades = false;
                try
                {
                    if (ZonasRecibidas)
                    {
                        ZonasRecibidas = false;
                        AplicarFiltroTiposZona();
                        GraficarZonasEnMapa(true);
                    }
                    if (UnidadesRecibidas)
                    {
                        UnidadesRecibidas = false;
                        lblNoVehiculos.Text = dgGridViewVehicles.RowCount.ToString();
                        ActualizarListasAlertas();
                        if (ModoActual == ModoApp.MonitoreoVivo)
                        {
                            timerAnimation_Tick(null, null);
                        }
                        // The first batch starts the entry timer, which picks the first unit
                        // and zooms to it.
                        if (PrimerRDR)
                        {
                            PrimerRDR = false;
                            timerEntrada.Start();
                        }
                    }
                }
                catch (Exception ex)
                {
                    Bitacora.Error(ex, "ProcesarCadena", "fin de lote");
                }
            }
        }

        /// <summary>
        /// Row of dgGridViewVehicles whose trimmed Vehicle_ID equals UnitID, or -1.
        /// </summary>
        private int FilaUnidad(string UnitID)
        {
            for (int i = 0; i <= dgGridViewVehicles.RowCount - 1; i++)
            {
                if (dgGridViewVehicles["Vehicle_ID", i].Value != null && dgGridViewVehicles["Vehicle_ID", i].Value.ToString().Trim() == UnitID)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Writes one cell of the unit's row; a unit that has no row yet is skipped.
        /// </summary>
        private void EscribirCeldaUnidad(string UnitID, string Columna, object Valor)
        {
            int Fila = FilaUnidad(UnitID);
            if (Fila != -1)
            {
                dgGridViewVehicles[Columna, Fila].Value = Valor;
            }
        }

        /// <summary>
        /// One unit's live data. The fixed head holds the identity, time, position and the
        /// status flags; the fields after it fill ColumnasRDR. A new unit gets a whole row at
        /// once (so the selection events see it complete), is added to the command combos and
        /// starts with its trip, maintenance and animation columns at the reported values. A
        /// known unit keeps its previous engine state and speed in MotorAnterior and
        /// VelocidadAnterior, and its marker gets the step that takes it to the new position in
        /// one polling interval.
        /// </summary>
        private void ProcesarRDR(string strCadena)
        {
            // The coordinates and numbers travel with "." decimals, as the grid keeps them.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");

            string UnitID = strCadena.Substring(3, 6).Trim();
            string Longitud = strCadena.Substring(47, 12).Trim();
            string Latitud = strCadena.Substring(59, 12).Trim();
            string Velocidad = strCadena.Substring(77, 4).Trim();
            string Heading = strCadena.Substring(81, 4).Trim();
            string Odometro = strCadena.Substring(95, 12).Trim();
            string Horometro = strCadena.Substring(137, 10).Trim();
            // Datos: 0 longitude, 1 latitude, 2 altitude, 3 speed, 4 heading, 5 trip, 6 odometer,
            // 7 inside a risk zone, 8 GSM signal, 9 satellites, 10 inside a safe zone.
            string Datos = Longitud + "|" + Latitud + "|" + strCadena.Substring(71, 6).Trim() + "|" + Velocidad + "|" + Heading + "|" +
                strCadena.Substring(85, 10).Trim() + "|" + Odometro + "|" + strCadena.Substring(107, 1) + "|" +
                strCadena.Substring(108, 2).Trim() + "|" + strCadena.Substring(110, 2).Trim() + "|" + strCadena.Substring(112, 1);
            string[] Campos = strCadena.Length > 157 ? strCadena.Substring(157).Split(Separador) : new string[0];

            int Fila = FilaUnidad(UnitID);
            bool Nueva = Fila == -1;
            DataGridViewRow Renglon;
            if (Nueva)
            {
                Renglon = new DataGridViewRow();
                Renglon.CreateCells(dgGridViewVehicles);
            }
            else
            {
                Renglon = dgGridViewVehicles.Rows[Fila];
            }
            void Celda(string Columna, object Valor) => Renglon.Cells[dgGridViewVehicles.Columns[Columna].Index].Value = Valor;
            object Actual(string Columna) => Renglon.Cells[dgGridViewVehicles.Columns[Columna].Index].Value;

            if (Nueva)
            {
                Celda("UnidadVisible", true);
                Celda("VelocidadAnterior", Velocidad);
                Celda("MotorAnterior", strCadena.Substring(116, 1));
                Celda("LatitudeInicio", Latitud);
                Celda("LongitudeInicio", Longitud);
                Celda("FAnimacionLat", 0.0);
                Celda("FAnimacionLon", 0.0);
                Celda("UbicacionDetallada", "");
                Celda("UbicacionBasica", "|||||");
                Celda("GeoCercas", "");
                Celda("SensorD0", "");
                Celda("SensorD1", "");
                Celda("SensorD2", "");
                Celda("SensorD3", "");
                Celda("SensorD0Cerrado", "");
                Celda("SensorD1Cerrado", "");
                Celda("SensorD2Cerrado", "");
                Celda("SensorD3Cerrado", "");
                Celda("Protocolo", "");
                Celda("RST", DateTime.MinValue.ToString());
                Celda("UltimoOdometro", Odometro);
                Celda("UltimoOdometroB", Odometro);
                Celda("LastOdoManto", Odometro);
                Celda("UltimoHorometroA", Horometro);
                Celda("UltimoHorometroB", Horometro);
                Celda("LastHoroManto", Horometro);
                Celda("MaxSpeedA", "0");
                Celda("MaxSpeedB", "0");
                Celda("MaxRPMA", "0");
                Celda("MaxRPMB", "0");
            }
            else
            {
                Celda("MotorAnterior", Actual("Motor"));
                Celda("VelocidadAnterior", Actual("Datos").ToString().Split(Separador)[3]);
                // Steps of the C#-side animation: the distance still to go divided by the
                // animation ticks in one polling interval.
                double Pasos = Math.Max(1, GlobalClass.IntervaloRDR / Math.Max(1, timerAnimation.Interval));
                Celda("FAnimacionLat", (double.Parse(Latitud) - double.Parse(Actual("LatitudeInicio").ToString())) / Pasos);
                Celda("FAnimacionLon", (double.Parse(Longitud) - double.Parse(Actual("LongitudeInicio").ToString())) / Pasos);
            }

            Celda("Vehicle_ID", UnitID);
            Celda("NumeroEconomico", strCadena.Substring(9, 20).Trim());
            Celda("Fecha", strCadena.Substring(29, 10).Trim());
            Celda("Hora", strCadena.Substring(39, 8).Trim());
            Celda("Datos", Datos);
            Celda("LatitudeFin", Latitud);
            Celda("LongitudeFin", Longitud);
            Celda("Heading", Heading);
            Celda("Clase", strCadena.Substring(113, 3).Trim());
            Celda("Motor", strCadena.Substring(116, 1));
            Celda("Puerta", strCadena.Substring(117, 1));
            Celda("ExcesoVelocidad", strCadena.Substring(118, 1));
            Celda("Inmovilizador", strCadena.Substring(119, 1));
            Celda("BotonPanico", strCadena.Substring(120, 1));
            Celda("GlobalInput", strCadena.Substring(121, 1));
            Celda("NoMove", strCadena.Substring(122, 1));
            Celda("Tapon", strCadena.Substring(123, 1));
            Celda("ExpiroUnidad", strCadena.Substring(124, 1));
            Celda("Taxi", strCadena.Substring(125, 1));
            Celda("Estatus", strCadena.Substring(126, 2).Trim());
            Celda("Icono_Nuevo", strCadena.Substring(128, 2).Trim());
            Celda("AnalogInput", strCadena.Substring(130, 1));
            Celda("AnalogInput2", strCadena.Substring(131, 1));
            Celda("AnalogInput3", strCadena.Substring(132, 1));
            Celda("EstatusGPS", strCadena.Substring(133, 1));
            Celda("TCPEstatus", strCadena.Substring(134, 1));
            Celda("EstatusUnidad", strCadena.Substring(135, 2).Trim());
            Celda("Horometro", Horometro);
            Celda("NoEncontrado", "0");
            for (int i = 0; i <= ColumnasRDR.Length - 1; i++)
            {
                Celda(ColumnasRDR[i], i < Campos.Length ? Campos[i] : "");
            }

            if (Nueva)
            {
                // Both trip-fuel marks start at the fuel used so far.
                Celda("LastFuelConsumptionA", Actual("FuelConsumption"));
                Celda("LastFuelConsumptionB", Actual("FuelConsumption"));
                dgGridViewVehicles.Rows.Add(Renglon);
                Fila = Renglon.Index;
                // The two combos stay index-aligned; timerRequestData_Tick removes both entries
                // of a unit that stops reporting.
                comVehiculosComandos.Items.Add(UnitID);
                comNoEconomicosComandos.Items.Add(strCadena.Substring(9, 20).Trim());
            }

            UltimoRDRRecibido = DateTime.Now;
            HayCambiosUnidadesMapa = true;
            UnidadesRecibidas = true;

            AgregarRegistroStatus(strCadena, Fila);
            ActualizarVentanaUnidades(Fila);

            // A unit whose panic button is on is listed once in the panic panel.
            if (dgGridViewVehicles["BotonPanico", Fila].Value.ToString() == "1")
            {
                bool Listada = false;
                for (int i = 0; i <= dgGridViewPanico.RowCount - 1; i++)
                {
                    if (dgGridViewPanico["UnitIDPanico", i].Value.ToString() == UnitID)
                    {
                        Listada = true;
                    }
                }
                if (!Listada)
                {
                    dgGridViewPanico.Rows.Add(UnitID, dgGridViewVehicles["NumeroEconomico", Fila].Value);
                    panelPanico.Visible = true;
                    if (!GlobalClass.SonandoAlarma)
                    {
                        try
                        {
                            objSoundPlayer.SoundLocation = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\sounds\\Alarm2.wav";
                            objSoundPlayer.PlayLooping();
                            GlobalClass.SonandoAlarma = true;
                        }
                        catch (Exception ex)
                        {
                            Bitacora.Error(ex, "ProcesarRDR", "sonido de panico");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// One line of the status grid per RDR record, with the raw readings as they came.
        /// </summary>
        private void AgregarRegistroStatus(string strCadena, int Fila)
        {
            dgGridViewStatus.Rows.Add();
            int Registro = dgGridViewStatus.RowCount - 1;
            dgGridViewStatus["Vehicle", Registro].Value = strCadena.Substring(3, 6).Trim();
            dgGridViewStatus["NumeroEconomicoStatus", Registro].Value = strCadena.Substring(9, 20).Trim();
            dgGridViewStatus["Longitude", Registro].Value = strCadena.Substring(47, 12).Trim();
            dgGridViewStatus["Latitude", Registro].Value = strCadena.Substring(59, 12).Trim();
            dgGridViewStatus["AltitudRDR", Registro].Value = strCadena.Substring(71, 6).Trim();
            dgGridViewStatus["Speed", Registro].Value = strCadena.Substring(77, 4).Trim();
            dgGridViewStatus["Odometer", Registro].Value = strCadena.Substring(95, 12).Trim();
            dgGridViewStatus["HorometroRDR", Registro].Value = strCadena.Substring(137, 10).Trim();
            dgGridViewStatus["Date", Registro].Value = strCadena.Substring(29, 10).Trim();
            dgGridViewStatus["Time", Registro].Value = strCadena.Substring(39, 8).Trim();
            dgGridViewStatus["Volts1_Status", Registro].Value = dgGridViewVehicles["ActualGas", Fila].Value;
            dgGridViewStatus["Volts2_Status", Registro].Value = dgGridViewVehicles["ActualGas2", Fila].Value;
            dgGridViewStatus["Volts3_Status", Registro].Value = dgGridViewVehicles["ActualGas3", Fila].Value;
            dgGridViewStatus["EstatusGPS_Status", Registro].Value = strCadena.Substring(133, 1);
            dgGridViewStatus["NoSatelites_Status", Registro].Value = strCadena.Substring(110, 2).Trim();
            dgGridViewStatus["SenalGSM_Status", Registro].Value = strCadena.Substring(108, 2).Trim();
            dgGridViewStatus["VoltajePrincipal_Status", Registro].Value = strCadena.Substring(147, 5).Trim();
            dgGridViewStatus["VoltajeBateria_Status", Registro].Value = strCadena.Substring(152, 4).Trim();
            dgGridViewStatus["Protocolo_Status", Registro].Value = "";
            dgGridViewStatus["FechaInsert_Status", Registro].Value = DateTime.Now.ToString();
        }

        /// <summary>
        /// Copies the unit's row into the unit list window when it is open: the columns both
        /// grids share by name, then the ones the list names or shows differently.
        /// </summary>
        private void ActualizarVentanaUnidades(int Fila)
        {
            if (VentanaUnidades == null || VentanaUnidades.IsDisposed)
            {
                return;
            }

            DataGridView Lista = VentanaUnidades.dgGridViewVehicles;
            string UnitID = dgGridViewVehicles["Vehicle_ID", Fila].Value.ToString();
            int FilaLista = -1;
            for (int i = 0; i <= Lista.RowCount - 1; i++)
            {
                if (Lista["Vehicle_ID", i].Value != null && Lista["Vehicle_ID", i].Value.ToString() == UnitID)
                {
                    FilaLista = i;
                    break;
                }
            }
            if (FilaLista == -1)
            {
                FilaLista = Lista.Rows.Add();
            }

            foreach (DataGridViewColumn Columna in Lista.Columns)
            {
                if (Columna.Name != "Foto" && Columna.Name != "Fecha" && dgGridViewVehicles.Columns.Contains(Columna.Name))
                {
                    Lista[Columna.Name, FilaLista].Value = dgGridViewVehicles[Columna.Name, Fila].Value;
                }
            }

            string[] Datos = dgGridViewVehicles["Datos", Fila].Value.ToString().Split(Separador);
            string FechaHora = dgGridViewVehicles["Fecha", Fila].Value.ToString() + " " + dgGridViewVehicles["Hora", Fila].Value.ToString();
            Lista["Fecha", FilaLista].Value = FechaHora;
            DateTime Reporte;
            Lista["Elapsed", FilaLista].Value = DateTime.TryParseExact(FechaHora, "MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out Reporte)
                ? ((int)DateTime.Now.Subtract(Reporte).TotalMinutes).ToString() : "0";
            Lista["Ubicacion", FilaLista].Value = dgGridViewVehicles["LocalizacionVehiculo", Fila].Value;
            Lista["Velocidad", FilaLista].Value = Datos[3];
            Lista["Trip", FilaLista].Value = Datos[5];
            Lista["Odometro", FilaLista].Value = Datos[6];
            Lista["Latitud", FilaLista].Value = Datos[1];
            Lista["Longitud", FilaLista].Value = Datos[0];
            Lista["SenalGSM", FilaLista].Value = Datos[8];
            Lista["NoSatelites", FilaLista].Value = Datos[9];
            Lista["Salida2", FilaLista].Value = dgGridViewVehicles["Output2", Fila].Value;
            Lista["DesconexionBateria", FilaLista].Value = dgGridViewVehicles["ExternalPowerOFF", Fila].Value;
            Lista["RalentiBaseDia", FilaLista].Value = dgGridViewVehicles["TiempoIDLEBase", Fila].Value;
            Lista["Chofer", FilaLista].Value = dgGridViewVehicles["NombreChofer", Fila].Value;
            Lista["Grupo", FilaLista].Value = dgGridViewVehicles["ZonaBase", Fila].Value;
            Lista["FechaInsert", FilaLista].Value = DateTime.Now.ToString();
            VentanaUnidades.lblNoUnidades.Text = Lista.RowCount.ToString() + " unidades";
        }

        /// <summary>
        /// RGI|unit|zone|zone|...| : the zones the unit is inside, one per field. The panel shows
        /// them on separate lines through the "&lt;BR&gt;" the GeoCercas cell keeps between names.
        /// </summary>
        private void ProcesarRGI(string strCadena)
        {
            strDatosArray = strCadena.Split(Separador);
            string Zonas = "";
            for (int i = 2; i <= strDatosArray.Length - 1; i++)
            {
                if (strDatosArray[i].Trim() != "")
                {
                    Zonas += (Zonas == "" ? "" : "<BR>") + strDatosArray[i].Trim();
                }
            }
            int Fila = FilaUnidad(strDatosArray[1].Trim());
            if (Fila == -1)
            {
                return;
            }
            dgGridViewVehicles["GeoCercas", Fila].Value = Zonas;
            if (dgGridViewVehicles.SelectedRows.Count > 0 && dgGridViewVehicles.SelectedRows[0].Index == Fila)
            {
                cmdDentroGeocercas_Panel.Text = Zonas == "" ? "Geocercas" : Zonas.Replace("<BR>", "\n");
                if (VentanaUbicacionDetallada != null && !VentanaUbicacionDetallada.IsDisposed)
                {
                    VentanaUbicacionDetallada.txtGeocercas.Text = Zonas.Replace("<BR>", Environment.NewLine);
                }
            }
        }

        /// <summary>
        /// One zone segment of the RGF list, in the layout of the RZC command without user and
        /// password. The first segment of a zone becomes its row in dgGridViewZonas, as CrearZonas
        /// adds it; further segments of the same name go to GlobalClass.GeocercasComplemento. A
        /// segment already loaded (a list asked for again) is not added twice.
        /// </summary>
        private void ProcesarRGF(string strCadena)
        {
            Geocerca geo = new Geocerca();
            geo.Nombre = strCadena.Substring(3, 50).Trim();
            geo.Longitud1 = strCadena.Substring(53, 25).Trim();
            geo.Latitud1 = strCadena.Substring(78, 25).Trim();
            geo.Longitud2 = strCadena.Substring(103, 25).Trim();
            geo.Latitud2 = strCadena.Substring(128, 25).Trim();
            geo.Tipo = strCadena.Substring(153, 3).Trim();
            geo.DescripcionTipo = geo.Tipo;
            geo.Shape = strCadena.Substring(156, 2);
            geo.UltimaLineaPoligono = strCadena.Substring(158, 1).Trim();
            geo.SegmentoID = strCadena.Substring(159, 15).Trim();
            geo.LimiteVelocidad = strCadena.Substring(174, 10).Trim();
            geo.Grupo = strCadena.Substring(184, 50).Trim();
            geo.LimiteTiempoDentro = strCadena.Substring(234, 10).Trim();
            geo.NivelRiesgo = strCadena.Substring(249, 2).Trim();
            geo.TipoCarretera = strCadena.Substring(251, 20).Trim();
            geo.Visible = true;
            geo.IdGoogle = "";

            int Fila = -1;
            for (int i = 0; i <= dgGridViewZonas.RowCount - 1; i++)
            {
                if (dgGridViewZonas["Zona", i].Value.ToString() == geo.Nombre)
                {
                    Fila = i;
                    break;
                }
            }

            if (Fila == -1)
            {
                dgGridViewZonas.Rows.Add();
                Fila = dgGridViewZonas.Rows.Count - 1;
                dgGridViewZonas["Zona", Fila].Value = geo.Nombre;
                dgGridViewZonas["Latitud1", Fila].Value = geo.Latitud1;
                dgGridViewZonas["Longitud1", Fila].Value = geo.Longitud1;
                dgGridViewZonas["Latitud2", Fila].Value = geo.Latitud2;
                dgGridViewZonas["Longitud2", Fila].Value = geo.Longitud2;
                dgGridViewZonas["TipoZona", Fila].Value = geo.Tipo;
                dgGridViewZonas["ZonaShape", Fila].Value = geo.Shape;
                dgGridViewZonas["UltimaLineaPoligonoZonas", Fila].Value = geo.UltimaLineaPoligono;
                dgGridViewZonas["SegmentoIDZona", Fila].Value = geo.SegmentoID;
                dgGridViewZonas["Grupo", Fila].Value = geo.Grupo;
                dgGridViewZonas["IDGoogle", Fila].Value = "";
                dgGridViewZonas["GeoCercaVisible", Fila].Value = true;
                dgGridViewZonas["VeloLimi", Fila].Value = geo.LimiteVelocidad;
                dgGridViewZonas["LimiTimeIN", Fila].Value = geo.LimiteTiempoDentro;
                dgGridViewZonas["NivelRiesgo", Fila].Value = geo.NivelRiesgo;
                dgGridViewZonas["TipoCarretera", Fila].Value = geo.TipoCarretera;
                NoZonasCargadas = NoZonasCargadas + 1;
                label2.Text = TextosApp.Format("GEO_AVAILABLE_ZONES", NoZonasCargadas.ToString());
                // A base zone (BAS) is a unit group: the group windows list it with the segment
                // id that deletes it (RZE).
                if (geo.Tipo == "BAS" && !GlobalClass.Grupos.Exists(g => g.Nombre == geo.Nombre))
                {
                    GlobalClass.Grupos.Add(new Grupo { Nombre = geo.Nombre, SegmentoID = geo.SegmentoID });
                }
            }
            else
            {
                bool Cargado = dgGridViewZonas["SegmentoIDZona", Fila].Value.ToString().Trim() == geo.SegmentoID
                    && dgGridViewZonas["Latitud1", Fila].Value.ToString() == geo.Latitud1 && dgGridViewZonas["Longitud1", Fila].Value.ToString() == geo.Longitud1
                    && dgGridViewZonas["Latitud2", Fila].Value.ToString() == geo.Latitud2 && dgGridViewZonas["Longitud2", Fila].Value.ToString() == geo.Longitud2;
                foreach (Geocerca complemento in GlobalClass.GeocercasComplemento)
                {
                    if (complemento.Nombre == geo.Nombre && complemento.SegmentoID == geo.SegmentoID
                        && complemento.Latitud1 == geo.Latitud1 && complemento.Longitud1 == geo.Longitud1
                        && complemento.Latitud2 == geo.Latitud2 && complemento.Longitud2 == geo.Longitud2)
                    {
                        Cargado = true;
                    }
                }
                if (Cargado)
                {
                    return;
                }
                GlobalClass.GeocercasComplemento.Add(geo);
            }

            if (GlobalClass.Geocercas == null)
            {
                GlobalClass.Geocercas = new System.Collections.Generic.List<Geocerca>();
            }
            GlobalClass.Geocercas.Add(geo);
            ZonasRecibidas = true;
        }

        /// <summary>
        /// One history point. The first 34 fields are the layout of the history backup files
        /// (RHB lines) and are stored the way HistorialArchivos stores them; the fields after them
        /// fill ColumnasRDH. The history window opens with the first point, and each change of
        /// the ignition closes one ON/OFF stretch in its summary grid; the last stretch and the
        /// totals are written by objWinsock_DataArrival when the "@" ends the history.
        /// </summary>
        private void ProcesarRDH(string strCadena)
        {
            if (ModoActual != ModoApp.Historial)
            {
                return;
            }

            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            strHistorialArchivo = strCadena.Split(Separador);
            string FechaHora = strHistorialArchivo[7].Trim() + " " + strHistorialArchivo[8].Trim();

            if (VentanaDetallesHistorial == null || VentanaDetallesHistorial.IsDisposed)
            {
                AbrirVentanaDetallesHistorial();
            }

            if (PrimerRDH)
            {
                MotorAnteriorRDH = strHistorialArchivo[9].Trim();
                OdometroInicialRDH = strHistorialArchivo[5].Trim();
                FechaInicioRDH = FechaHora;
                IndexInicioRDH = 0;
                PrimerRDH = false;
            }

            DataGridView Historial = VentanaDetallesHistorial.dgGridViewHistorial;
            DataGridView Detallado = VentanaDetallesHistorial.dgGridViewDetallado;

            // A change of the ignition closes the stretch that ends at this point.
            if (MotorAnteriorRDH != strHistorialArchivo[9].Trim())
            {
                Historial.Rows.Add();
                int Tramo = Historial.RowCount - 1;
                TiempoRDH = DateTime.Parse(FechaHora) - DateTime.Parse(FechaInicioRDH);
                if (MotorAnteriorRDH == "1")
                {
                    TiempoMovimientoRDH += TiempoRDH;
                    Historial["Estatus", Tramo].Value = "ON";
                    Historial.Rows[Tramo].DefaultCellStyle.BackColor = Color.FromArgb(199, 255, 199);
                }
                else
                {
                    TiempoMotorApagadoRDH += TiempoRDH;
                    Historial["Estatus", Tramo].Value = "OFF";
                    Historial.Rows[Tramo].DefaultCellStyle.BackColor = Color.FromArgb(255, 184, 184);
                }
                Historial["Start", Tramo].Value = DateTime.Parse(FechaInicioRDH).ToLongTimeString();
                Historial["Stop", Tramo].Value = DateTime.Parse(FechaHora).ToLongTimeString();
                if (GlobalClass.Idioma == "English")
                {
                    Historial["Distancia", Tramo].Value = Math.Round((double.Parse(strHistorialArchivo[5].Trim()) - double.Parse(OdometroInicialRDH)) / UnidadesMedida.KmPorMilla, 2) + " miles";
                }
                else
                {
                    Historial["Distancia", Tramo].Value = Math.Round(double.Parse(strHistorialArchivo[5].Trim()) - double.Parse(OdometroInicialRDH), 2) + " Km";
                }
                Historial["Tiempo", Tramo].Value = TiempoRDH.ToString();
                Historial["Inicio", Tramo].Value = IndexInicioRDH;
                Historial["Termino", Tramo].Value = Detallado.RowCount;
                OdometroInicialRDH = strHistorialArchivo[5].Trim();
                FechaInicioRDH = FechaHora;
                IndexInicioRDH = Detallado.RowCount;
            }
            MotorAnteriorRDH = strHistorialArchivo[9].Trim();
            FechaTerminoRDH = FechaHora;
            OdometroTerminoRDH = strHistorialArchivo[5].Trim();

            Detallado.Rows.Add();
            int Punto = Detallado.RowCount - 1;
            Detallado["TaxiHistorial", Punto].Value = strTaxiHistorial;
            Detallado["Vehicle", Punto].Value = strHistorialArchivo[1];
            Detallado["Latitude", Punto].Value = strHistorialArchivo[2];
            Detallado["Longitude", Punto].Value = strHistorialArchivo[3];
            Detallado["Speed", Punto].Value = strHistorialArchivo[4];
            Detallado["Odometer", Punto].Value = strHistorialArchivo[5];
            Detallado["ReasonCode", Punto].Value = strHistorialArchivo[6];
            Detallado["Date", Punto].Value = strHistorialArchivo[7];
            Detallado["Time", Punto].Value = strHistorialArchivo[8];
            Detallado["Ignition", Punto].Value = strHistorialArchivo[9];
            Detallado["Door", Punto].Value = strHistorialArchivo[10];
            Detallado["OverSpeed", Punto].Value = strHistorialArchivo[11];
            Detallado["Inmovilizer", Punto].Value = "0";
            if (strHistorialArchivo[12] == "1" || strHistorialArchivo[13] == "1" || strHistorialArchivo[6] == "19" || strHistorialArchivo[6] == "20")
            {
                Detallado["Inmovilizer", Punto].Value = "1";
            }
            Detallado["PanicButton", Punto].Value = strHistorialArchivo[14];
            Detallado["Global_Input", Punto].Value = strHistorialArchivo[15];
            Detallado["No_Move", Punto].Value = strHistorialArchivo[16];
            Detallado["Horometer", Punto].Value = strHistorialArchivo[17];
            Detallado["Stop_Time", Punto].Value = strHistorialArchivo[18];
            Detallado["Move_Time", Punto].Value = strHistorialArchivo[19];
            Detallado["TiempoSubCicloHistorial", Punto].Value = strHistorialArchivo[20];
            Detallado["EstatusHistorial", Punto].Value = strHistorialArchivo[21];
            Detallado["GasOUTHistorial", Punto].Value = strHistorialArchivo[22];
            Detallado["GasINHistorial", Punto].Value = strHistorialArchivo[23];
            Detallado["AnalogInputHistorial", Punto].Value = strHistorialArchivo[24];
            Detallado["MaxGasHistorial", Punto].Value = strHistorialArchivo[25];
            Detallado["ActualGasHistorial", Punto].Value = strHistorialArchivo[26];
            Detallado["AnalogInputHistorial2", Punto].Value = strHistorialArchivo[24];
            Detallado["MaxGasHistorial2", Punto].Value = strHistorialArchivo[25];
            Detallado["ActualGasHistorial2", Punto].Value = strHistorialArchivo[26];
            Detallado["AnalogInputHistorial3", Punto].Value = strHistorialArchivo[24];
            Detallado["MaxGasHistorial3", Punto].Value = strHistorialArchivo[25];
            Detallado["ActualGasHistorial3", Punto].Value = strHistorialArchivo[26];
            Detallado["MaxTempHistorial", Punto].Value = strHistorialArchivo[27];
            Detallado["MinTempHistorial", Punto].Value = strHistorialArchivo[28];
            Detallado["TaponHistorial", Punto].Value = strHistorialArchivo[29];
            Detallado["ClaseHistorial", Punto].Value = strHistorialArchivo[30];
            Detallado["MoveLimitHistorial", Punto].Value = strHistorialArchivo[31];
            Detallado["NoMoveEngineONHistorial", Punto].Value = strHistorialArchivo[32];
            Detallado["NoMoveTimeEngineONHistorial", Punto].Value = strHistorialArchivo[33];
            Detallado["SinReportarseHistorial", Punto].Value = strHistorialArchivo[34];
            for (int i = 0; i <= ColumnasRDH.Length - 1; i++)
            {
                Detallado[ColumnasRDH[i], Punto].Value = 35 + i < strHistorialArchivo.Length ? strHistorialArchivo[35 + i] : "";
            }
            FirstHistory = false;
        }

        /// <summary>
        /// Opens the history window for the server's history the way HistorialArchivos opens it
        /// for history files: placed at the right of the main window and wired to the form's
        /// history handlers.
        /// </summary>
        private void AbrirVentanaDetallesHistorial()
        {
            VentanaDetallesHistorial = new frmDetallesHistorial();
            if (this.Width - 400 < 0)
            {
                VentanaDetallesHistorial.Location = new Point(0, 0);
            }
            else
            {
                VentanaDetallesHistorial.Location = new Point(this.Width - 585, 20);
            }
            if (this.Height - 70 < 0)
            {
                VentanaDetallesHistorial.Size = new Size(557, 610);
            }
            else
            {
                VentanaDetallesHistorial.Size = new Size(557, this.Height - 70);
            }
            VentanaDetallesHistorial.dgGridViewHistorial.SelectionChanged += new System.EventHandler(dgGridViewHistorial_SelectionChanged);
            VentanaDetallesHistorial.dgGridViewDetallado.SelectionChanged += new System.EventHandler(dgGridViewDetallado_SelectionChanged);
            VentanaDetallesHistorial.dgGridViewDetallado.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(dgGridViewDetallado_CellClick);
            VentanaDetallesHistorial.FormClosing += new FormClosingEventHandler(this.VentanaDetallesHistorial_FormClosing);
            VentanaDetallesHistorial.cmdEtiquetas.Click += new System.EventHandler(cmdEtiquetas_Click);
            VentanaDetallesHistorial.cmdHistorialHTML.Click += new System.EventHandler(cmdHistorialHTML_Click);
            VentanaDetallesHistorial.cmdGrupoDetalles.Click += new System.EventHandler(cmdGrupoDetalles_Click);
            VentanaDetallesHistorial.cmdStopHistory.Click += new System.EventHandler(cmdStopHistory_Click);
            VentanaDetallesHistorial.cmdNextHistory.Click += new System.EventHandler(cmdNextHistory_Click);
            VentanaDetallesHistorial.cmdLastHistory.Click += new System.EventHandler(cmdLastHistory_Click);
            VentanaDetallesHistorial.cmdPreviousHistory.Click += new System.EventHandler(cmdPreviousHistory_Click);
            VentanaDetallesHistorial.cmdFirstHistory.Click += new System.EventHandler(cmdFirstHistory_Click);
            VentanaDetallesHistorial.cmdPlayHistory.Click += new System.EventHandler(cmdPlayHistory_Click);
            VentanaDetallesHistorial.cmdCrearRutaHistorial.Click += new System.EventHandler(cmdCrearRutaHistorial_Click);
            VentanaDetallesHistorial.cmdDashboardHistorial.Enabled = false;
            VentanaDetallesHistorial.trackBarSpeedHistory.ValueChanged += new System.EventHandler(trackBarSpeedHistory_ValueChanged);
            VentanaDetallesHistorial.cmdCargarUbicaciones.Click += new System.EventHandler(cmdCargarUbicaciones_Click);
            VentanaDetallesHistorial.optMostrarPuntos.CheckedChanged += new System.EventHandler(VentanaDetallesHistorial_optMostrarPuntos_CheckedChanged);
            VentanaDetallesHistorial.optMostrarFlechas.CheckedChanged += new System.EventHandler(VentanaDetallesHistorial_optMostrarFlechas_CheckedChanged);
            VentanaDetallesHistorial.chkMostrarLinea.CheckedChanged += new System.EventHandler(VentanaDetallesHistorial_chkMostrarLinea_CheckedChanged);
            VentanaDetallesHistorial.comFiltroHistorial.SelectedIndexChanged += new System.EventHandler(VentanaDetallesHistorial_comFiltroHistorial_SelectedIndexChanged);
            LeerConfiguracionHistorial();
            VentanaDetallesHistorial.lblUnidad.Text = GlobalClass.Vehicle.Trim();
            VentanaDetallesHistorial.lblFechaConsulta.Text = GlobalClass.DateHistory + " " + GlobalClass.TimeFromHistory + " to " + GlobalClass.DateHistoryTo + " " + GlobalClass.TimeToHistory;
            // The hidden labels the window's driving-pattern and RPM reports read.
            VentanaDetallesHistorial.lblUnitID.Text = GlobalClass.Vehicle.Trim();
            VentanaDetallesHistorial.lblNoEconomico.Text = GlobalClass.NumeroEconomicoHistorial;
            VentanaDetallesHistorial.lblFechaInicio.Text = GlobalClass.DateHistory;
            VentanaDetallesHistorial.lblFechaTermino.Text = GlobalClass.DateHistoryTo;
            VentanaDetallesHistorial.lblHoraInicio.Text = GlobalClass.TimeFromHistory + ":" + GlobalClass.MinutosInicio;
            VentanaDetallesHistorial.lblHoraTermino.Text = GlobalClass.TimeToHistory + ":" + GlobalClass.MinutosFin;
            VentanaDetallesHistorial.Show();
            tabControlPanel.SelectedIndex = 0;
            ActivarBotonPanelInferior(tabControlPanel.SelectedIndex);
        }

        /// <summary>
        /// RAL|date|time|unit|economic no.|alarm|risk level|latitude|longitude| : one alarm. It
        /// goes to the alarms tab in the grid's column order and to the alarm list window, which
        /// opens (wired to the form's alarm handlers) and starts its sound.
        /// </summary>
        private void ProcesarRAL(string strCadena)
        {
            strDatosArray = strCadena.Split(Separador);
            dgGridViewAlarmas.Rows.Add(strDatosArray[1], strDatosArray[2], strDatosArray[3], strDatosArray[4], strDatosArray[5], strDatosArray[6], strDatosArray[7], strDatosArray[8]);
            // The alarms tab reads "<n> Alarmas" in red until cmdLipiarAlarmas_Click puts back
            // its plain header (ActivarPanelInferior keeps the red while the text differs).
            cmdTabAlarmas.Text = dgGridViewAlarmas.RowCount + " Alarmas";
            cmdTabAlarmas.BackColor = Colores.bg_danger;
            cmdTabAlarmas.ForeColor = Colores.text_danger;
            tabControlPanel.TabPages["tabAlarmas"].Text = cmdTabAlarmas.Text;
            tabControlPanel.TabPages["tabAlarmas"].BackColor = Colores.bg_danger;

            if (VentanaListadoMensajesAlarmas == null || VentanaListadoMensajesAlarmas.IsDisposed)
            {
                VentanaListadoMensajesAlarmas = new frmListadoMensajesAlarmas();
                VentanaListadoMensajesAlarmas.dgGridViewAlarmas.SelectionChanged += new EventHandler(dgGridViewAlarmasVentana_SelectionChanged);
                VentanaListadoMensajesAlarmas.dgGridViewAlarmas.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(dgGridViewAlarmas_CellMouseDoubleClick);
                VentanaListadoMensajesAlarmas.cmdCentrar.Click += new EventHandler(cmdCentrarAlarma_Click);
                VentanaListadoMensajesAlarmas.cmdDetallesAlarma.Click += new EventHandler(cmdDetallesAlarma_Click);
                VentanaListadoMensajesAlarmas.cmdAislarUnidadAlarma.Click += new EventHandler(cmdAislarUnidadAlarma_Click);
                VentanaListadoMensajesAlarmas.Show();
            }

            DataGridView Lista = VentanaListadoMensajesAlarmas.dgGridViewAlarmas;
            int Fila = FilaUnidad(strDatosArray[3].Trim());
            string[] FVI = Fila != -1 && dgGridViewVehicles["FVI", Fila].Value != null ? dgGridViewVehicles["FVI", Fila].Value.ToString().Split(Separador) : new string[0];
            Lista.Rows.Add();
            int Alarma = Lista.RowCount - 1;
            Lista["UnitID", Alarma].Value = strDatosArray[3];
            Lista["NoEconomico", Alarma].Value = strDatosArray[4];
            Lista["Detalles", Alarma].Value = strDatosArray[1] + " " + strDatosArray[2] + " " + strDatosArray[5];
            Lista["Ubicacion", Alarma].Value = Fila != -1 ? dgGridViewVehicles["LocalizacionVehiculo", Fila].Value : "";
            Lista["DescripcionUnidad", Alarma].Value = FVI.Length > 3 ? FVI[0] + " " + FVI[1] + " " + FVI[2] + " " + FVI[3] : "";
            Lista["Placas", Alarma].Value = FVI.Length > 4 ? FVI[4] : "";
            Lista["Conductor", Alarma].Value = Fila != -1 ? dgGridViewVehicles["NombreChofer", Fila].Value : "";
            Lista["Latitud", Alarma].Value = strDatosArray[7];
            Lista["Longitud", Alarma].Value = strDatosArray[8];
            Lista["NivelRiesgo", Alarma].Value = strDatosArray[6];
            Lista["NivelRiesgoTexto", Alarma].Value = strDatosArray[6];
            VentanaListadoMensajesAlarmas.lblNoAlarmas.Text = Lista.RowCount.ToString() + " " + TextosApp.Get("LISTADOMENSAJESALARMAS_ALARMAS");
            VentanaListadoMensajesAlarmas.IniciarSonido();
        }

        /// <summary>
        /// RFA|unit|mask|values...|minutes|max RPM| or FAG|group|...: the stored alarm settings in
        /// the layout frmAlarmas saves (AAU/AAG without user, password and base zone). Mask
        /// character i ticks CasillasAlarma[i]; the values fill CamposAlarma in order, then the
        /// automatic-location minutes and the maximum RPM.
        /// </summary>
        private void ProcesarRFA(string strCadena)
        {
            if (VentanaAlarmas == null || VentanaAlarmas.IsDisposed)
            {
                return;
            }

            strDatosArray = strCadena.Split(Separador);
            string Mascara = strDatosArray[2];
            for (int i = 0; i <= VentanaAlarmas.CasillasAlarma.Length - 1 && i <= Mascara.Length - 1; i++)
            {
                VentanaAlarmas.CasillasAlarma[i].Checked = Mascara[i] == '1';
            }
            for (int i = 0; i <= VentanaAlarmas.CamposAlarma.Length - 1; i++)
            {
                VentanaAlarmas.CamposAlarma[i].Text = strDatosArray[3 + i];
            }
            int Siguiente = 3 + VentanaAlarmas.CamposAlarma.Length;
            VentanaAlarmas.txtEnviarUbicacionAutomaticamente.Value = decimal.Parse(strDatosArray[Siguiente], CultureInfo.InvariantCulture);
            VentanaAlarmas.txtRPMMaximo.Value = decimal.Parse(strDatosArray[Siguiente + 1], CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// UDG|zone|unit|economic no.| : one unit inside the zone asked for. The window's waiting
        /// caption goes with the first answer; a record without a unit only ends the wait.
        /// </summary>
        private void ProcesarUDG(string strCadena)
        {
            if (VentanaUnidadesDentroGeoCerca == null || VentanaUnidadesDentroGeoCerca.IsDisposed)
            {
                return;
            }

            strDatosArray = strCadena.Split(Separador);
            VentanaUnidadesDentroGeoCerca.Text = TextosApp.Get("CREACIONVIAJES_UNITS");
            if (strDatosArray[2].Trim() != "")
            {
                VentanaUnidadesDentroGeoCerca.dgGridViewUnidades.Rows.Add();
                VentanaUnidadesDentroGeoCerca.dgGridViewUnidades["UnitID", VentanaUnidadesDentroGeoCerca.dgGridViewUnidades.RowCount - 1].Value = strDatosArray[2].Trim();
                VentanaUnidadesDentroGeoCerca.dgGridViewUnidades["NoEconomico", VentanaUnidadesDentroGeoCerca.dgGridViewUnidades.RowCount - 1].Value = strDatosArray[3].Trim();
            }
        }

        /// <summary>
        /// One route assignment of the unit asked for with RAR, in the layout of the ARU command:
        /// RAR + unit (6) + date MM/dd/yyyy (10) + start hh:mm:ss (8) + end hh:mm:ss (8) + route
        /// (50) + day. A day-of-week assignment carries the date 01/01/1900 and its day number,
        /// and shows the day's name in Fecha, which cmdEliminarAsignacionRuta_Click turns back
        /// into that number.
        /// </summary>
        private void ProcesarRAR(string strCadena)
        {
            if (VentanaAsignarRuta == null || VentanaAsignarRuta.IsDisposed)
            {
                return;
            }

            DataGridView Rutas = VentanaAsignarRuta.dgGridViewRutas;
            string Fecha = strCadena.Substring(9, 10);
            if (Fecha == "01/01/1900")
            {
                Fecha = TextosApp.Get(LlavesDiasSemana[int.Parse(strCadena.Substring(85).Trim()) - 1]);
            }
            Rutas.Rows.Add();
            Rutas["Fecha", Rutas.RowCount - 1].Value = Fecha;
            Rutas["HoraInicio", Rutas.RowCount - 1].Value = strCadena.Substring(19, 5);
            Rutas["HoraTermino", Rutas.RowCount - 1].Value = strCadena.Substring(27, 5);
            Rutas["Ruta", Rutas.RowCount - 1].Value = strCadena.Substring(35, 50).Trim();
        }

        /// <summary>
        /// OAA|unit|group|on (1/0)|off time hh:mm|on time hh:mm| : the automatic power-off of a
        /// unit or group, in the layout AAA saves. The answer unlocks the controls and Save.
        /// </summary>
        private void ProcesarOAA(string strCadena)
        {
            if (VentanaConfigurarApagadoAutomatico == null || VentanaConfigurarApagadoAutomatico.IsDisposed)
            {
                return;
            }

            frmConfiguracionApagadoAutomatico Ventana = VentanaConfigurarApagadoAutomatico;
            strDatosArray = strCadena.Split(Separador);
            Ventana.chkApagadoAutomatico.Checked = strDatosArray[3] == "1";
            if (strDatosArray[4].Contains(":"))
            {
                Ventana.comHoraApagado.Text = strDatosArray[4].Split(':')[0];
                Ventana.comMinutosApagado.Text = strDatosArray[4].Split(':')[1];
            }
            if (strDatosArray[5].Contains(":"))
            {
                Ventana.comHoraEncendido.Text = strDatosArray[5].Split(':')[0];
                Ventana.comMinutosEncendido.Text = strDatosArray[5].Split(':')[1];
            }
            Ventana.chkApagadoAutomatico.Enabled = true;
            Ventana.comHoraApagado.Enabled = true;
            Ventana.comMinutosApagado.Enabled = true;
            Ventana.comHoraEncendido.Enabled = true;
            Ventana.comMinutosEncendido.Enabled = true;
            Ventana.cmdGuardar.Enabled = true;
        }

        /// <summary>
        /// EDU|unit|economic number|highest speed|MM/dd/yyyy HH:mm:ss of it|average speed|times
        /// over the limit| : a unit's speed figures of the days the cement dashboard asked for
        /// (its live and history buttons send EDU|), into the dashboard's units grid, which those
        /// buttons empty first. Like the plants grid, a unit already listed is updated and a new
        /// one is added.
        /// </summary>
        private void ProcesarEDU(string strCadena)
        {
            if (VentanaDashboardCementera == null || VentanaDashboardCementera.IsDisposed)
            {
                return;
            }

            DataGridView Unidades = VentanaDashboardCementera.dgGridViewEstadisticasUnidades;
            strDatosArray = strCadena.Split(Separador);
            int fila = -1;
            for (int i = 0; i <= Unidades.RowCount - 1; i++)
            {
                if (Unidades["UnitID", i].Value.ToString() == strDatosArray[1])
                {
                    fila = i;
                }
            }
            if (fila == -1)
            {
                Unidades.Rows.Add();
                fila = Unidades.RowCount - 1;
            }
            Unidades["UnitID", fila].Value = strDatosArray[1];
            Unidades["NoEconomico", fila].Value = strDatosArray[2];
            Unidades["MaxSpeedDay", fila].Value = strDatosArray[3];
            Unidades["FechaMaxSpeedDay", fila].Value = strDatosArray[4];
            Unidades["AvgSpeedDay", fila].Value = strDatosArray[5];
            Unidades["OverSpeedQtyDay", fila].Value = strDatosArray[6];
        }
    }
}
