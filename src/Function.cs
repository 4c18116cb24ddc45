/*
 * Small conversions and look-ups the windows share: number checks, what the analog-input and
 * class codes of a unit mean, elapsed-time text, status and event descriptions, the icons and
 * colours that go with them, and the values the dashboard addresses carry. Each table below is
 * taken from the places in the code that use the same codes; a code no place explains gets the
 * value the callers show for "unknown".
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using SyraRen.NET.Clases;
using SyraRen.NET.Recursos;

namespace SyraRen.NET
{
    /// <summary>
    /// Funciones auxiliares sin estado.
    /// </summary>
    public static class Function
    {
        #region Numeros y tiempos

        /// <summary>
        /// True when double.Parse would accept the text in the current culture (the same number
        /// styles), so a caller can parse right after the check. Null and empty give false.
        /// </summary>
        public static bool IsNumeric(string valor)
        {
            double numero;
            return double.TryParse(valor, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out numero);
        }

        /// <summary>
        /// Elapsed minutes as days, hours and minutes, leaving out leading zero parts: 5.7 gives
        /// "5m", 135 gives "2h 15m", 3000 gives "2d 2h 0m". The fraction of a minute is dropped. A
        /// negative value (a report dated in the future) keeps its sign: -90 gives "-1h 30m".
        /// </summary>
        public static string MinutesToString(double minutes)
        {
            string signo = minutes < 0 ? "-" : "";
            TimeSpan tiempo = TimeSpan.FromMinutes(Math.Floor(Math.Abs(minutes)));

            if (tiempo.Days > 0)
                return signo + tiempo.Days + "d " + tiempo.Hours + "h " + tiempo.Minutes + "m";
            if (tiempo.Hours > 0)
                return signo + tiempo.Hours + "h " + tiempo.Minutes + "m";
            return signo + tiempo.Minutes + "m";
        }

        #endregion

        #region Sensores y equipo

        // Analog-input codes as the unit panels read them (frmMainMenu.PanelControl.cs, .DetalleHistorial.cs, .VentanasMapa.cs): the
        // literal checks for inputs 2 and 3 show the fuel panel for '0', '2' and '3', then '3'
        // switches it to battery, and a temperature code overrides both; the simulator captions
        // '1', '2' and '7' as temperature.

        /// <summary>
        /// Analog input '1', '2' or '7': a temperature probe.
        /// </summary>
        public static bool IsTemperatureSensor(string analogInput)
        {
            return analogInput == "1" || analogInput == "2" || analogInput == "7";
        }

        /// <summary>
        /// Analog input '0': a fuel level sensor.
        /// </summary>
        public static bool IsFuelSensor(string analogInput)
        {
            return analogInput == "0";
        }

        /// <summary>
        /// Analog input '3': a battery level reading.
        /// </summary>
        public static bool IsBatterySensor(string analogInput)
        {
            return analogInput == "3";
        }

        /// <summary>
        /// Device classes that report CAN bus readings: 18, 41 and 70 (the Syrus layout of
        /// GlobalClass.MedicionCANbusSyrus) and 49 (the Ruptela layout), as frmCANbusDashboard2
        /// reads them.
        /// </summary>
        public static bool IsCANbusGPS(string clase)
        {
            return clase == "18" || clase == "41" || clase == "49" || clase == "70";
        }

        /// <summary>
        /// The EquipadoAntiJammer cell holds '1' when the unit has the anti-jammer.
        /// </summary>
        public static bool IsAntiJammerEquipped(string valor)
        {
            return valor == "1";
        }

        /// <summary>
        /// The EquipadoAntiAsalto cell holds '1' when the unit has the anti-theft kit.
        /// </summary>
        public static bool IsAntiTheftEquipped(string valor)
        {
            return valor == "1";
        }

        /// <summary>
        /// Which field layout the unit's CAN bus values follow. The class decides first (see
        /// IsCANbusGPS; Syrus stands for the four brands that share its layout). Otherwise the
        /// number of fields, split on the separator the caller reads them with, is matched against
        /// the length of the GlobalClass.MedicionCANbus* label lists. Anything else is Ninguno.
        /// </summary>
        public static MarcaGPS GetCANbusBrand(string clase, string valoresCANbus, char separador)
        {
            if (clase == "18" || clase == "41" || clase == "70")
                return MarcaGPS.Syrus;
            if (clase == "49")
                return MarcaGPS.Ruptela;

            if (string.IsNullOrEmpty(valoresCANbus))
                return MarcaGPS.Ninguno;

            int campos = valoresCANbus.Split(separador).Length;
            if (campos == GlobalClass.MedicionCANbusSyrus.Length)
                return MarcaGPS.Syrus;
            if (campos == GlobalClass.MedicionCANbusRuptela.Length)
                return MarcaGPS.Ruptela;
            if (campos == GlobalClass.MedicionCANbusSuntechUniversal.Length)
                return MarcaGPS.Suntech_Universal;
            if (campos == GlobalClass.MedicionCANbusMeitrackTC68L.Length)
                return MarcaGPS.Meitrack_TC68L;
            if (campos == GlobalClass.MedicionCANbusCellocator.Length)
                return MarcaGPS.Cellocator;
            return MarcaGPS.Ninguno;
        }

        /// <summary>
        /// Battery picture for a charge in percent, in steps of ten: below 10 the empty outline,
        /// 10 to 99 battery_10 to battery_90, 100 and above the full battery.
        /// </summary>
        public static Image GetBatteryIcon(double porcentaje)
        {
            if (porcentaje >= 100)
                return Properties.Resources.battery_24x24;
            if (porcentaje < 10)
                return Properties.Resources.battery_outline_24x24;

            int decena = (int)(porcentaje / 10) * 10;
            return (Image)Properties.Resources.ResourceManager.GetObject("battery_" + decena + "_24x24");
        }

        #endregion

        #region Estatus

        /// <summary>
        /// Text for the unit's EstatusUnidad code. No place in the code names what a code means,
        /// so every code shows as "N/A", the text the unit panel uses for values it cannot show.
        /// </summary>
        public static string GetVehicleStatusDescription(string estatus)
        {
            return "N/A";
        }

        /// <summary>
        /// Text for the unit's own TCP state (TCPEstatus), which uses the WinSock state numbers the
        /// code compares CtlState with: 7 connected, 8 closing and 9 error (shown as connection
        /// lost), 0 closed. Other values give "N/A". The protocol, when given, goes first:
        /// "TCP Connected".
        /// </summary>
        public static string GetTCPConnectionStatusDescription(string estatus, string protocolo = "")
        {
            string descripcion;
            switch (estatus)
            {
                case "0":
                    descripcion = TextosApp.Get("UI_NOT_CONNECTED");
                    break;
                case "7":
                    descripcion = TextosApp.Get("UI_CONEXION_CONECTADO");
                    break;
                case "8":
                case "9":
                    descripcion = TextosApp.Get("UI_CONEXION_PERDIDA");
                    break;
                default:
                    descripcion = "N/A";
                    break;
            }

            if (string.IsNullOrEmpty(protocolo))
                return descripcion;
            return protocolo + " " + descripcion;
        }

        // The concrete-trip status texts (Estatus2Desc: In Yard, Loading Started, ... Out of
        // Service) have no colour of their own anywhere in the code, so each gets the muted pair
        // the panels use for "nothing to report".

        public static Color GetConcreteTripForeColor(string estatus)
        {
            return Colores.text_muted;
        }

        public static Color GetConcreteTripBackColor(string estatus)
        {
            return Colores.bg_muted;
        }

        /// <summary>
        /// CSS class of the status badge in the map pop-ups; "" leaves the badge unstyled.
        /// </summary>
        public static string GetConcreteStatusBadgeColor(string estatus)
        {
            return "";
        }

        /// <summary>
        /// Name that identifies the server in the status bar and, without "SERVERCCVC", in the
        /// API's scs value. The code names servers (SERVERCCVC13, SERVERCCVC21, GCC) but not the
        /// addresses behind them, so the address itself is the identifier.
        /// </summary>
        public static string GetServerIdentifier(string ip)
        {
            return ip;
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Description of a report's reason code, in the words of the history filter
        /// (frmMainMenu.Puertas.cs) and of the panels (36 towed, 19 and 20 immobilizer). A code with no
        /// meaning there gives "", which the history map treats as "no event".
        /// </summary>
        public static string GetEventDescription(int evento)
        {
            switch (evento)
            {
                case 19:
                case 20: return "Inmovilizador";
                case 36: return "Remolcado";
                case 48: return "Cerrado de Puerta";
                case 49: return "Desactivacion de Sensor";
                case 53: return "Ignicion OFF";
                case 64: return "Apertura de Puerta";
                case 65: return "Activacion de Sensor";
                case 69: return "Ignicion ON";
                case 70: return "Boton de Panico";
                case 80: return "Aceleron";
                case 81: return "Frenado Brusco";
                case 83: return "Abandono de Carril";
                case 84: return "Conduccion Agresiva Curva";
                case 101: return "Advertencia de Colision";
                case 117: return "Fatiga";
                case 118: return "Deteccion de Distraccion";
                case 119: return "Obstruccion Sensor / Camara";
                case 128: return "Violacion NOM-087";
                case 133: return "Uso Celular";
                case 135: return "Fumando Cigarro";
                case 159: return "Ignicion Habilitada";
                case 160: return "Ignicion Deshabilitada";
                case 161: return "Cobertura GSM Baja";
                default: return "";
            }
        }

        /// <summary>
        /// Map script that labels a history point with its event: "AddEventLabel" for an event
        /// with a description whose label is switched on in GlobalClass.configuracionEtiquetas
        /// (events without a label switch are always labelled), otherwise "" (no label).
        /// </summary>
        public static string GetScriptName(int evento)
        {
            if (GetEventDescription(evento) == "")
                return "";

            ConfiguracionEtiquetas etiquetas = GlobalClass.configuracionEtiquetas;
            bool mostrar = true;
            if (etiquetas != null)
            {
                switch (evento)
                {
                    case 19:
                    case 20: mostrar = etiquetas.InmovilizadorON; break;
                    case 48: mostrar = etiquetas.PuertaCerrada; break;
                    case 49: mostrar = etiquetas.SensorExternoOFF; break;
                    case 53: mostrar = etiquetas.IgnicionOFF; break;
                    case 64: mostrar = etiquetas.PuertaAbierta; break;
                    case 65: mostrar = etiquetas.SensorExternoON; break;
                    case 69: mostrar = etiquetas.IgnicionON; break;
                    case 70: mostrar = etiquetas.Panico; break;
                    case 80: mostrar = etiquetas.Aceleron; break;
                    case 81: mostrar = etiquetas.FrenadoBrusco; break;
                    case 83: mostrar = etiquetas.CambioAgresivoCarril; break;
                    case 84: mostrar = etiquetas.ConduccionAgresivaCurva; break;
                    case 101: mostrar = etiquetas.Colision; break;
                    case 117: mostrar = etiquetas.Fatiga; break;
                    case 118: mostrar = etiquetas.Distraccion; break;
                    case 128: mostrar = etiquetas.ViolacionNOM87; break;
                    case 133: mostrar = etiquetas.UsoCelular; break;
                    case 135: mostrar = etiquetas.FumandoCigarro; break;
                }
            }
            return mostrar ? "AddEventLabel" : "";
        }

        /// <summary>
        /// Icon of a history point in icon mode. Sensor activation (65) has the sensor icon; any
        /// other point keeps the sensor icon the caller already chose (global input '0') or else
        /// shows ignition and motion as in label mode: on and stopped, on and moving, or off. No
        /// other event has an icon of its own in the code.
        /// </summary>
        public static string GetEventIcon(int evento, string iconoActual, string ignition, string speed)
        {
            if (evento == 65 || iconoActual == "Punto_Sensor_ON.png")
                return "Punto_Sensor_ON.png";
            if (ignition == "1")
                return speed == "0" ? "Punto_ON_Stop.png" : "Punto_ON.png";
            return "Punto_OFF.png";
        }

        #endregion

        #region Red

        /// <summary>
        /// Downloads a picture (unit or driver photo). Returns null when it cannot be fetched or
        /// read, which leaves the photo empty.
        /// </summary>
        public static Image DownloadImage(string url)
        {
            try
            {
                using (WebClient cliente = new WebClient())
                {
                    byte[] datos = cliente.DownloadData(url);
                    // GDI+ reads the image from the stream while it lives, so the stream stays
                    // open with it.
                    return new Bitmap(new MemoryStream(datos));
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// The form the code sends the remote-command password and the server name in. The real
        /// scheme of this encoding is in no file of the project, so no cipher is made up: the value
        /// goes as it is.
        /// </summary>
        public static string EncryptV1(string valor)
        {
            return valor;
        }

        /// <summary>
        /// The form the dashboard addresses carry the version, user, password and scs in
        /// (".../v1hex/userhex/..."). The real scheme is in no file of the project, so no cipher is
        /// made up: the value goes as the hexadecimal of its UTF-8 bytes, which is safe in a URL
        /// path. Example: "v1" gives "7631". Null gives "".
        /// </summary>
        public static string EncryptV1Hex(string valor)
        {
            if (valor == null)
                return "";

            StringBuilder hex = new StringBuilder();
            foreach (byte b in Encoding.UTF8.GetBytes(valor))
            {
                hex.Append(b.ToString("X2"));
            }
            return hex.ToString();
        }

        #endregion
    }
}
