/*
 * Persists the client's settings as an indented UTF-8 JSON file next to the executable and copies
 * them to and from the static fields of GlobalClass and Configuracion. Cargar picks the source in
 * a fixed order: the JSON file first, then the legacy line-based file, then built-in defaults; in
 * the last two cases it also writes a new JSON file through Guardar. Every instance that Cargar or
 * DesdeGlobales returns has passed through Normalizar, which guarantees at least eight servers and
 * five ports. That keeps the fixed indexes in AplicarOpciones and the 1-based accessors in range.
 * Guardar writes a temporary file and swaps it in, so a failed save leaves the previous JSON in
 * place.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Newtonsoft.Json;

namespace SyraRen.NET.Clases
{
    // Configuración de la aplicación persistida como JSON en el directorio de la
    // aplicación. El texto se guarda siempre en UTF-8.
    public class ArchivoConfiguracion
    {
        // Origen de la configuración efectiva al abrir:
        //  - Json: se leyó el settings.json del directorio de la aplicación.
        //  - MigradoDeCfg: primera apertura, se migró el settings.cfg heredado.
        //  - PorDefecto: primera apertura sin ningún archivo, se crearon valores por defecto.
        public enum OrigenConfiguracion
        {
            Json,
            MigradoDeCfg,
            PorDefecto
        }

        /// <summary>
        /// Guardar stamps this value on every save, whatever version was read.
        /// </summary>
        public const int VersionActual = 1;
        /// <summary>
        /// Normalizar pads the server list up to this count, and PorDefecto, LeerCfg and
        /// DesdeGlobales index positions 0 to 7 directly.
        /// </summary>
        public const int TotalServidores = 8;
        /// <summary>
        /// Normalizar pads the port list up to this count with zeros, and AplicarOpciones reads
        /// positions 0 to 4.
        /// </summary>
        public const int TotalPuertos = 5;
        public const string NombreArchivo = "settings.json";
        public const string NombreArchivoAnterior = "settings.cfg";

        public static string Carpeta
        {
            // The settings live in the executable's folder, so every path below depends on where
            // the program was started from.
            get { return Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath); }
        }

        public static string RutaJson
        {
            get { return Path.Combine(Carpeta, NombreArchivo); }
        }

        public static string RutaCfg
        {
            get { return Path.Combine(Carpeta, NombreArchivoAnterior); }
        }

        /// <summary>
        /// Not serialized; Cargar sets it after reading, so a deserialized instance holds the
        /// enum's first value until Cargar assigns it.
        /// </summary>
        [JsonIgnore]
        public OrigenConfiguracion Origen { get; private set; }

        /// <summary>
        /// Not serialized and only set by LeerCfg, so a configuration loaded from JSON always
        /// reports false here.
        /// </summary>
        [JsonIgnore]
        public bool RequiereConfiguracion { get; private set; }
        #region Campos

        [JsonProperty("version")]
        public int Version { get; set; } = VersionActual;

        [JsonProperty("idUtilizado")]
        public string IDUtilizado { get; set; } = "Vehicle_ID";
        [JsonProperty("idioma")]
        public string Idioma { get; set; } = "English";

        // Ocho servidores registrados en la aplicación.
        [JsonProperty("servidores")]
        public List<ServidorConfiguracion> Servidores { get; set; } = CrearServidoresVacios();

        // Cinco puertos especiales.
        [JsonProperty("puertos")]
        public List<int> Puertos { get; set; } = new List<int> { 0, 0, 0, 0, 0 };

        /// <summary>
        /// This default applies only when a JSON file lacks the key; a first run with no file gets
        /// 64000 from PorDefecto instead.
        /// </summary>
        [JsonProperty("intervaloRDR")]
        public int IntervaloRDR { get; set; } = 42000;

        [JsonProperty("audioAlarmas")]
        public bool AudioAlarmas { get; set; } = true;
        [JsonProperty("mostrarEtiquetas")]
        public bool MostrarEtiquetas { get; set; }
        [JsonProperty("mensajesPantalla")]
        public bool MensajesPantalla { get; set; }
        [JsonProperty("audioMensajes")]
        public bool AudioMensajes { get; set; }
        [JsonProperty("mostrarEtiquetasZona")]
        public bool MostrarEtiquetasZona { get; set; }
        [JsonProperty("mostrarPanelComandos")]
        public bool MostrarPanelComandos { get; set; } = true;
        [JsonProperty("informacionDetalladaTransmision")]
        public bool InformacionDetalladaTransmision { get; set; }
        [JsonProperty("vistaServicios")]
        public bool VistaServicios { get; set; }
        [JsonProperty("mostrarStreetView")]
        public bool MostrarStreetView { get; set; } = true;
        [JsonProperty("masInfoEtiquetasUnidades")]
        public bool MasInfoEtiquetasUnidades { get; set; }
        [JsonProperty("iconosFlechas")]
        public bool IconosFlechas { get; set; }
        [JsonProperty("columnaGrupo")]
        public bool ColumnaGrupo { get; set; }
        [JsonProperty("unidadesCercanasPanico")]
        public bool UnidadesCercanasPanico { get; set; } = true;
        [JsonProperty("usarAnimacion")]
        public bool UsarAnimacion { get; set; } = true;
        [JsonProperty("mostrarAlertasMapa")]
        public bool MostrarAlertasMapa { get; set; }
        [JsonProperty("columnaBase")]
        public bool ColumnaBase { get; set; }
        [JsonProperty("choferEtiquetasUnidades")]
        public bool ChoferEtiquetasUnidades { get; set; }
        [JsonProperty("usarEtiquetasGrises")]
        public bool UsarEtiquetasGrises { get; set; }
        [JsonProperty("mostrarUnidadesRetrasadas")]
        public bool MostrarUnidadesRetrasadas { get; set; } = true;
        [JsonProperty("mostrarUnidadesDentroZonaRiesgo")]
        public bool MostrarUnidadesDentroZonaRiesgo { get; set; } = true;
        [JsonProperty("columnaCliente")]
        public bool ColumnaCliente { get; set; }
        [JsonProperty("columnaEstatus")]
        public bool ColumnaEstatus { get; set; }
        [JsonProperty("rellenoGeocercas")]
        public bool RellenoGeocercas { get; set; }
        [JsonProperty("columnaChofer")]
        public bool ColumnaChofer { get; set; }
        [JsonProperty("mostrarUnidadesLlantas")]
        public bool MostrarUnidadesLlantas { get; set; }
        [JsonProperty("mostrarUnidadesAccidente")]
        public bool MostrarUnidadesAccidente { get; set; }
        [JsonProperty("campoFiltroViajes")]
        public string CampoFiltroViajes { get; set; } = "ViajeID";
        // Servidor web (host:puerto) que lee frmLogin; no pasa por los campos estáticos.
        [JsonProperty("servidorWeb")]
        public string ServidorWeb { get; set; }
        // Clave que abre la ventana de segmentos de zonas (txtPasswordZonas); sin ella no abre.
        [JsonProperty("passwordZonas")]
        public string PasswordZonas { get; set; }
        #endregion
        #region Acceso directo

        /// <summary>
        /// The index is 1-based: Servidor(1) returns Servidores[0]. A value of 0, or one above the
        /// list size, throws ArgumentOutOfRangeException.
        /// </summary>
        public ServidorConfiguracion Servidor(int numero)
        {
            return Servidores[numero - 1];
        }

        /// <summary>
        /// The index is 1-based like Servidor: Puerto(5) returns Puertos[4], and Puerto(0) throws.
        /// </summary>
        public int Puerto(int numero)
        {
            return Puertos[numero - 1];
        }

        // Por defecto cada servidor queda vacío con las rutas http:// y la IP en "0".
        private static List<ServidorConfiguracion> CrearServidoresVacios()
        {
            // A fresh list is built for each instance, so instances never share server objects.
            // PorDefecto and DesdeGlobales rely on these eight entries already existing when their
            // index initializers assign [0] to [7].
            List<ServidorConfiguracion> servidores = new List<ServidorConfiguracion>();
            for (int numero = 0; numero < TotalServidores; numero++)
            {
                servidores.Add(new ServidorConfiguracion());
            }
            return servidores;
        }

        #endregion

        #region Persistencia

        // Rellena campos ausentes o nulos con los valores por defecto (útil tras
        // deserializar un JSON antiguo o parcial) y limita IDUtilizado e Idioma a
        // sus valores admitidos.
        private void Normalizar()
        {
            // A JSON "servidores": null is skipped under NullValueHandling.Ignore and leaves the
            // default list, but a setter or other caller can still leave null here.
            if (Servidores == null)
            {
                Servidores = new List<ServidorConfiguracion>();
            }
            // Repairs each entry in place, including null array elements from the JSON, before
            // padding. Example: a file with one server {"ip":"x"} ends with that entry at index 0
            // and seven default entries. Lists longer than eight are kept as they are.
            for (int indice = 0; indice < Servidores.Count; indice++)
            {
                if (Servidores[indice] == null)
                {
                    Servidores[indice] = new ServidorConfiguracion();
                }
                Servidores[indice].Normalizar();
            }
            while (Servidores.Count < TotalServidores)
            {
                Servidores.Add(new ServidorConfiguracion());
            }

            if (Puertos == null)
            {
                Puertos = new List<int>();
            }
            // Example: a stored [232] becomes [232, 0, 0, 0, 0].
            while (Puertos.Count < TotalPuertos)
            {
                Puertos.Add(0);
            }

            // Any other value, including null or a misspelling, falls back to Vehicle_ID; Idioma
            // below falls back to English the same way.
            if (IDUtilizado != "NumeroEconomico")
            {
                IDUtilizado = "Vehicle_ID";
            }
            if (Idioma != "Spanish")
            {
                Idioma = "English";
            }
            // An empty string is also replaced here, not only null.
            if (string.IsNullOrEmpty(CampoFiltroViajes))
            {
                CampoFiltroViajes = "ViajeID";
            }
        }

        // Carga la configuración: primero settings.json; si no existe migra el
        // settings.cfg heredado (y guarda el nuevo en su lugar); si no hay ninguno
        // crea un settings.json con los valores por defecto. Nunca fabrica una
        // configuración en memoria sin escribirla.
        public static ArchivoConfiguracion Cargar()
        {
            ArchivoConfiguracion configuracion;

            // An existing but unreadable JSON does not stop loading: it is moved aside, and the
            // code falls through to the legacy file as if this were the first run.
            if (File.Exists(RutaJson))
            {
                // LeerJson has already run Normalizar on success and returns null on any failure,
                // so null is the only signal of corruption.
                configuracion = LeerJson(RutaJson);
                if (configuracion != null)
                {
                    configuracion.Origen = OrigenConfiguracion.Json;
                    return configuracion;
                }
                // settings.json presente pero ilegible: se respalda y se migra del
                // settings.cfg como primera apertura.
                ApartarJsonDanado();
            }

            if (File.Exists(RutaCfg))
            {
                configuracion = LeerCfg(RutaCfg);
                if (configuracion != null)
                {
                    configuracion.Origen = OrigenConfiguracion.MigradoDeCfg;
                    // A failed save is only logged inside Guardar; the migrated settings are still
                    // returned and used for this session, and the next Cargar will migrate again.
                    if (configuracion.Guardar())
                    {
                        Bitacora.Info(nameof(ArchivoConfiguracion),
                            "settings.cfg convertido a settings.json");
                    }
                    return configuracion;
                }
                // settings.cfg heredado ilegible: se continúa con los valores por defecto.
            }

            // Reached when neither file exists or both failed to read; Guardar normalizes the
            // defaults before writing.
            configuracion = PorDefecto();
            configuracion.Origen = OrigenConfiguracion.PorDefecto;
            configuracion.Guardar();
            Bitacora.Info(nameof(ArchivoConfiguracion),
                "settings.json creado con los valores por defecto");
            return configuracion;
        }

        /// <summary>
        /// Replace is needed because the property initializers already create eight servers and
        /// five ports; with Json.NET's default reuse, stored items would be appended to those
        /// lists, giving sixteen servers. Ignore on nulls keeps initializer defaults for null
        /// values in the file and omits null values when writing. Unknown keys are skipped.
        /// </summary>
        private static readonly JsonSerializerSettings opcionesJson =
            new JsonSerializerSettings
            {
                Formatting = Formatting.Indented,
                ObjectCreationHandling = ObjectCreationHandling.Replace,
                MissingMemberHandling = MissingMemberHandling.Ignore,
                NullValueHandling = NullValueHandling.Ignore
            };

        private static ArchivoConfiguracion LeerJson(string ruta)
        {
            try
            {
                // Reads the file as UTF-8 to match what Guardar writes.
                ArchivoConfiguracion configuracion = JsonConvert.DeserializeObject<ArchivoConfiguracion>(
                    File.ReadAllText(ruta, Encoding.UTF8), opcionesJson);
                // DeserializeObject returns null for an empty file or the literal null, which is
                // treated like a parse error.
                if (configuracion == null)
                {
                    Bitacora.Error(nameof(ArchivoConfiguracion) + ".LeerJson", "settings.json vacio");
                    return null;
                }
                configuracion.Normalizar();
                return configuracion;
            }
            catch (Exception ex)
            {
                // A syntax error or a type mismatch, such as text where a number is expected, also
                // ends here, so Cargar treats the file as damaged.
                Bitacora.Error(ex, nameof(ArchivoConfiguracion) + ".LeerJson");
                return null;
            }
        }

        // Aparta un settings.json ilegible conservandolo con sello de fecha.
        private static void ApartarJsonDanado()
        {
            try
            {
                // The suffix uses the local time down to the second, so the moved file never
                // overwrites settings.json itself.
                string respaldo = RutaJson + ".danado-" + DateTime.Now.ToString("yyyyMMdd-HHmmss");
                // If the move fails, for example because a backup with the same name from the same
                // second already exists, the error is only logged. The damaged file then stays in
                // place until a later Guardar replaces it.
                File.Move(RutaJson, respaldo);
                Bitacora.Advertencia(nameof(ArchivoConfiguracion),
                    "settings.json danado, se aparto como " + Path.GetFileName(respaldo));
            }
            catch (Exception ex)
            {
                Bitacora.Error(ex, nameof(ArchivoConfiguracion) + ".ApartarJsonDanado");
            }
        }

        // Escritura atómica: temporal + reemplazo. Nunca deja el settings.json a medias.
        public bool Guardar()
        {
            // The temporary file sits in the same folder as the target; File.Replace and File.Move
            // need source and target on the same volume. A leftover .tmp from an earlier run is
            // simply overwritten.
            string temporal = RutaJson + ".tmp";
            try
            {
                // Normalizing before serializing means the file always holds at least eight
                // servers, five ports and valid language and ID values, even when fields were set
                // to null from outside.
                Normalizar();
                Version = VersionActual;
                // UTF8Encoding(false) writes no byte order mark.
                File.WriteAllText(temporal, JsonConvert.SerializeObject(this, opcionesJson),
                    new UTF8Encoding(false));
                if (File.Exists(RutaJson))
                {
                    // With a null backup name, Replace swaps the temporary file over the existing
                    // one without keeping a copy of the old content.
                    File.Replace(temporal, RutaJson, null);
                }
                else
                {
                    // File.Replace needs an existing target, so the first save renames the
                    // temporary file instead.
                    File.Move(temporal, RutaJson);
                }
                return true;
            }
            catch (Exception ex)
            {
                Bitacora.Error(ex, nameof(ArchivoConfiguracion) + ".Guardar");
                try
                {
                    if (File.Exists(temporal))
                    {
                        // Cleanup errors are swallowed so the caller still receives false instead
                        // of a second exception.
                        File.Delete(temporal);
                    }
                }
                catch
                {
                }
                return false;
            }
        }
        #endregion

        #region Valores por defecto

        // Primera apertura: ocho servidores con sus rutas de reportes en el puerto
        // 5400 y puertos especiales 232, 231, 230, 229 y 228. Idioma por defecto
        // en español; el campo identificador de unidad es Vehicle_ID.
        public static ArchivoConfiguracion PorDefecto()
        {
            // The index initializer under Servidores assigns into the eight-entry list already
            // created by the property initializer; it does not build a new list. Fields not listed
            // here, such as RellenoGeocercas, ColumnaChofer, MostrarUnidadesLlantas,
            // MostrarUnidadesAccidente and CampoFiltroViajes, keep their property defaults.
            return new ArchivoConfiguracion
            {
                IDUtilizado = "Vehicle_ID",
                Idioma = "Spanish",
                Servidores =
                {
                    [0] = new ServidorConfiguracion("203.0.113.50", "http://203.0.113.25:5400/lavreports/indexreports.asp", "http://203.0.113.25:5400/VALVONIX Reports .NET"),
                    [1] = new ServidorConfiguracion("203.0.113.50", "http://203.0.113.50:5400/lavreports/indexreports.asp", "http://203.0.113.50:5400/VALVONIX Reports .NET"),
                    [2] = new ServidorConfiguracion("203.0.113.52", "http://203.0.113.52:5400/lavreports/indexreports.asp", "http://203.0.113.52:5400/VALVONIX Reports .NET"),
                    [3] = new ServidorConfiguracion("203.0.113.51", "http://203.0.113.51:5400/lavreports/indexreports.asp", "http://203.0.113.51:5400/VALVONIX Reports .NET"),
                    [4] = new ServidorConfiguracion("203.0.113.53", "http://203.0.113.53:5400/lavreports/indexreports.asp", "http://203.0.113.53:5400/VALVONIX Reports .NET"),
                    [5] = new ServidorConfiguracion("203.0.113.54", "http://203.0.113.54:5400/lavreports/indexreports.asp", "http://203.0.113.54:5400/VALVONIX Reports .NET"),
                    [6] = new ServidorConfiguracion("203.0.113.55", "http://203.0.113.55:5400/lavreports/indexreports.asp", "http://203.0.113.55:5400/VALVONIX Reports .NET"),
                    [7] = new ServidorConfiguracion("203.0.113.56", "http://203.0.113.56:5400/lavreports/indexreports.asp", "http://203.0.113.56:5400/VALVONIX Reports .NET")
                },
                Puertos = new List<int> { 232, 231, 230, 229, 228 },
                IntervaloRDR = 64000,
                AudioAlarmas = true,
                MostrarEtiquetas = false,
                MensajesPantalla = false,
                AudioMensajes = true,
                MostrarEtiquetasZona = false,
                MostrarPanelComandos = true,
                InformacionDetalladaTransmision = false,
                VistaServicios = false,
                MostrarStreetView = true,
                MasInfoEtiquetasUnidades = false,
                IconosFlechas = false,
                ColumnaGrupo = false,
                UnidadesCercanasPanico = false,
                UsarAnimacion = false,
                MostrarAlertasMapa = true,
                ColumnaBase = false,
                ChoferEtiquetasUnidades = false,
                UsarEtiquetasGrises = false,
                MostrarUnidadesRetrasadas = false,
                MostrarUnidadesDentroZonaRiesgo = true,
                ColumnaCliente = false,
                ColumnaEstatus = false
            };
        }
        #endregion

        #region Migración de la configuración heredada

        // Lee el archivo heredado según el orden de sus líneas. Si falta alguna de
        // las líneas imprescindibles se marca RequiereConfiguracion.
        public static ArchivoConfiguracion LeerCfg(string ruta)
        {
            List<string> lineas;
            try
            {
                // Encoding.Default is the system's ANSI code page, not UTF-8. An unreadable file
                // returns null, and Cargar then falls back to defaults.
                lineas = new List<string>(File.ReadAllLines(ruta, Encoding.Default));
            }
            catch (Exception ex)
            {
                Bitacora.Error(ex, nameof(ArchivoConfiguracion) + ".LeerCfg");
                return null;
            }

            ArchivoConfiguracion configuracion = new ArchivoConfiguracion();

            // Line numbers are 1-based; any line past the end of the file reads as null, and each
            // helper below substitutes its own fallback.
            Func<int, string> linea = (n) => n <= lineas.Count ? lineas[n - 1] : null;
            // Only the exact text "True" counts as true, so "true" or "1" read as false. A missing
            // line takes the given default instead.
            Func<int, bool, bool> logica = (n, porDefecto) => linea(n) == null ? porDefecto : linea(n) == "True";
            // An empty line yields an empty string, not the default; only a missing line uses the
            // fallback.
            Func<int, string, string> texto = (n, porDefecto) => linea(n) ?? porDefecto;
            // A missing or non-numeric line becomes 0. For example, a port line holding "abc" is
            // stored as port 0.
            Func<int, int> entero = (n) => { int valor; return int.TryParse(linea(n), out valor) ? valor : 0; };

            // Líneas cuya ausencia exige configurar la aplicación.
            foreach (int necesaria in new[] { 2, 3, 30, 32, 33, 34, 39, 46 })
            {
                if (linea(necesaria) == null)
                {
                    configuracion.RequiereConfiguracion = true;
                }
            }

            // Only the text before the first '|' is compared. For example, "NumeroEconomico|x"
            // selects NumeroEconomico, and an empty or missing line selects Vehicle_ID.
            configuracion.IDUtilizado = texto(1, "").Split('|')[0] == "NumeroEconomico"
                ? "NumeroEconomico" : "Vehicle_ID";

            string idioma = texto(6, "").Split('|')[0];
            configuracion.Idioma = idioma == "Spanish" ? "Spanish" : "English";

            // Each server takes its IP, report path and .NET report path from three legacy lines
            // that are not consecutive for the first three servers. The constructor replaces null
            // values, but texto never returns null here.
            configuracion.Servidores[0] = new ServidorConfiguracion(texto(2, "0"), texto(5, "http://"), texto(18, "http://"));
            configuracion.Servidores[1] = new ServidorConfiguracion(texto(13, "0"), texto(14, "http://"), texto(19, "http://"));
            configuracion.Servidores[2] = new ServidorConfiguracion(texto(16, "0"), texto(17, "http://"), texto(20, "http://"));
            configuracion.Servidores[3] = new ServidorConfiguracion(texto(21, "0"), texto(22, "http://"), texto(23, "http://"));
            configuracion.Servidores[4] = new ServidorConfiguracion(texto(24, "0"), texto(25, "http://"), texto(26, "http://"));
            configuracion.Servidores[5] = new ServidorConfiguracion(texto(27, "0"), texto(28, "http://"), texto(29, "http://"));
            configuracion.Servidores[6] = new ServidorConfiguracion(texto(34, "0"), texto(35, "http://"), texto(36, "http://"));
            configuracion.Servidores[7] = new ServidorConfiguracion(texto(46, "0"), texto(47, "http://"), texto(48, "http://"));

            configuracion.Puertos = new List<int> { entero(3), entero(30), entero(32), entero(33), entero(39) };

            int intervalo;
            // Unlike entero, a missing or invalid interval falls back to 42000, not 0.
            configuracion.IntervaloRDR = int.TryParse(linea(12), out intervalo) ? intervalo : 42000;

            configuracion.AudioAlarmas = logica(4, true);
            configuracion.MostrarEtiquetas = logica(7, false);
            configuracion.MensajesPantalla = logica(8, false);
            configuracion.AudioMensajes = logica(9, false);
            configuracion.MostrarEtiquetasZona = logica(10, false);
            configuracion.MostrarPanelComandos = logica(11, true);
            configuracion.InformacionDetalladaTransmision = logica(31, false);
            configuracion.VistaServicios = logica(37, false);
            configuracion.MostrarStreetView = logica(40, true);
            configuracion.MasInfoEtiquetasUnidades = logica(41, false);
            configuracion.IconosFlechas = logica(42, false);
            configuracion.ColumnaGrupo = logica(43, false);
            configuracion.UnidadesCercanasPanico = logica(44, true);
            configuracion.UsarAnimacion = logica(45, true);
            configuracion.MostrarAlertasMapa = logica(49, false);
            configuracion.ColumnaBase = logica(50, false);
            configuracion.ChoferEtiquetasUnidades = logica(51, false);
            configuracion.UsarEtiquetasGrises = logica(52, false);
            configuracion.MostrarUnidadesRetrasadas = logica(53, true);
            configuracion.MostrarUnidadesDentroZonaRiesgo = logica(54, true);
            configuracion.ColumnaCliente = logica(55, false);
            configuracion.ColumnaEstatus = logica(56, false);
            configuracion.RellenoGeocercas = logica(57, false);
            configuracion.ColumnaChofer = logica(58, false);
            configuracion.MostrarUnidadesLlantas = logica(59, false);

            // Si la línea 60 no es un valor lógico, contiene el campo de filtro de viajes.
            string campoLinea60 = linea(60);
            if (campoLinea60 == "True" || campoLinea60 == "False" || campoLinea60 == null)
            {
                configuracion.MostrarUnidadesAccidente = logica(60, false);
                configuracion.CampoFiltroViajes = texto(61, "ViajeID");
            }
            else
            {
                configuracion.MostrarUnidadesAccidente = false;
                configuracion.CampoFiltroViajes = campoLinea60;
            }

            // Besides the language and ID checks, this run adds nothing to lists that already have
            // eight servers and five ports.
            configuracion.Normalizar();
            return configuracion;
        }
        #endregion

        #region Puente con GlobalClass y Configuracion

        // Aplica esta configuración a los campos estáticos consumidos por la
        // aplicación.
        public void AplicarAGlobales()
        {
            // AplicarOpciones runs first; only the RDR interval and the two trip-related
            // Configuracion fields are set exclusively by this method.
            AplicarOpciones();
            GlobalClass.IntervaloRDR = IntervaloRDR;
            Configuracion.MostrarUnidadesAccidente = MostrarUnidadesAccidente;
            Configuracion.CampoFiltroViajes = CampoFiltroViajes;
        }
        // Opciones sin el intervalo RDR; las alarmas sonoras quedan siempre activas.
        public void AplicarOpciones()
        {
            GlobalClass.IDUtilizado = IDUtilizado;
            GlobalClass.Idioma = Idioma;

            // These fixed indexes require at least eight servers and five ports, which every
            // instance Cargar or DesdeGlobales returns has after Normalizar.
            GlobalClass.IPServer1 = Servidores[0].IP;
            GlobalClass.RutaReportesServidor1 = Servidores[0].Reportes;
            GlobalClass.RutaReportesNET1 = Servidores[0].ReportesNET;
            GlobalClass.IPServer2 = Servidores[1].IP;
            GlobalClass.RutaReportesServidor2 = Servidores[1].Reportes;
            GlobalClass.RutaReportesNET2 = Servidores[1].ReportesNET;
            GlobalClass.IPServer3 = Servidores[2].IP;
            GlobalClass.RutaReportesServidor3 = Servidores[2].Reportes;
            GlobalClass.RutaReportesNET3 = Servidores[2].ReportesNET;
            GlobalClass.IPServer4 = Servidores[3].IP;
            GlobalClass.RutaReportesServidor4 = Servidores[3].Reportes;
            GlobalClass.RutaReportesNET4 = Servidores[3].ReportesNET;
            GlobalClass.IPServer5 = Servidores[4].IP;
            GlobalClass.RutaReportesServidor5 = Servidores[4].Reportes;
            GlobalClass.RutaReportesNET5 = Servidores[4].ReportesNET;
            GlobalClass.IPServer6 = Servidores[5].IP;
            GlobalClass.RutaReportesServidor6 = Servidores[5].Reportes;
            GlobalClass.RutaReportesNET6 = Servidores[5].ReportesNET;
            GlobalClass.IPServer7 = Servidores[6].IP;
            GlobalClass.RutaReportesServidor7 = Servidores[6].Reportes;
            GlobalClass.RutaReportesNET7 = Servidores[6].ReportesNET;
            GlobalClass.IPServer8 = Servidores[7].IP;
            GlobalClass.RutaReportesServidor8 = Servidores[7].Reportes;
            GlobalClass.RutaReportesNET8 = Servidores[7].ReportesNET;

            // Ports are published as decimal strings; an empty or invalid legacy port appears here
            // as "0".
            GlobalClass.Puerto = Puertos[0].ToString();
            GlobalClass.Puerto2 = Puertos[1].ToString();
            GlobalClass.Puerto3 = Puertos[2].ToString();
            GlobalClass.Puerto4 = Puertos[3].ToString();
            GlobalClass.Puerto5 = Puertos[4].ToString();

            GlobalClass.AudioAlarmas = true;
            GlobalClass.MostrarEtiquetas = MostrarEtiquetas;
            GlobalClass.MensajesPantalla = MensajesPantalla;
            GlobalClass.AudioMensajes = AudioMensajes;
            GlobalClass.MostrarEtiquetasZona = MostrarEtiquetasZona;
            GlobalClass.MostrarPanelComandos = MostrarPanelComandos;
            GlobalClass.InformacionDetalladaTransmision = InformacionDetalladaTransmision;
            GlobalClass.VistaServicios = VistaServicios;
            GlobalClass.MostrarStreetView = MostrarStreetView;
            GlobalClass.MasInfoEtiquetasUnidades = MasInfoEtiquetasUnidades;
            GlobalClass.IconosFlechas = IconosFlechas;
            GlobalClass.ColumnaGrupo = ColumnaGrupo;
            GlobalClass.UnidadesCercanasPanico = UnidadesCercanasPanico;
            GlobalClass.UsarAnimacion = UsarAnimacion;
            GlobalClass.MostrarAlertasMapa = MostrarAlertasMapa;
            GlobalClass.ColumnaBase = ColumnaBase;
            GlobalClass.ColumnaChofer = ColumnaChofer;
            Configuracion.ChoferEtiquetasUnidades = ChoferEtiquetasUnidades;
            Configuracion.UsarEtiquetasGrises = UsarEtiquetasGrises;
            Configuracion.MostrarUnidadesRetrasadas = MostrarUnidadesRetrasadas;
            Configuracion.MostrarUnidadesDentroZonaRiesgo = MostrarUnidadesDentroZonaRiesgo;
            Configuracion.ColumnaCliente = ColumnaCliente;
            Configuracion.ColumnaEstatus = ColumnaEstatus;
            Configuracion.RellenoGeocercas = RellenoGeocercas;
            Configuracion.MostrarUnidadesLlantas = MostrarUnidadesLlantas;
        }
        // Construye una configuración a partir de los valores vigentes en los campos estáticos.
        public static ArchivoConfiguracion DesdeGlobales()
        {
            // Mirrors AplicarAGlobales, reading the same static fields back. Like PorDefecto, it
            // assigns into the eight default servers by index, and the server constructor replaces
            // null IPs and paths.
            ArchivoConfiguracion configuracion = new ArchivoConfiguracion
            {
                IDUtilizado = GlobalClass.IDUtilizado,
                Idioma = GlobalClass.Idioma,
                Servidores =
                {
                    [0] = new ServidorConfiguracion(GlobalClass.IPServer1, GlobalClass.RutaReportesServidor1, GlobalClass.RutaReportesNET1),
                    [1] = new ServidorConfiguracion(GlobalClass.IPServer2, GlobalClass.RutaReportesServidor2, GlobalClass.RutaReportesNET2),
                    [2] = new ServidorConfiguracion(GlobalClass.IPServer3, GlobalClass.RutaReportesServidor3, GlobalClass.RutaReportesNET3),
                    [3] = new ServidorConfiguracion(GlobalClass.IPServer4, GlobalClass.RutaReportesServidor4, GlobalClass.RutaReportesNET4),
                    [4] = new ServidorConfiguracion(GlobalClass.IPServer5, GlobalClass.RutaReportesServidor5, GlobalClass.RutaReportesNET5),
                    [5] = new ServidorConfiguracion(GlobalClass.IPServer6, GlobalClass.RutaReportesServidor6, GlobalClass.RutaReportesNET6),
                    [6] = new ServidorConfiguracion(GlobalClass.IPServer7, GlobalClass.RutaReportesServidor7, GlobalClass.RutaReportesNET7),
                    [7] = new ServidorConfiguracion(GlobalClass.IPServer8, GlobalClass.RutaReportesServidor8, GlobalClass.RutaReportesNET8)
                },
                Puertos = new List<int>
                {
                    AEntero(GlobalClass.Puerto),
                    AEntero(GlobalClass.Puerto2),
                    AEntero(GlobalClass.Puerto3),
                    AEntero(GlobalClass.Puerto4),
                    AEntero(GlobalClass.Puerto5)
                },
                IntervaloRDR = 64000,
                AudioAlarmas = GlobalClass.AudioAlarmas,
                MostrarEtiquetas = GlobalClass.MostrarEtiquetas,
                MensajesPantalla = GlobalClass.MensajesPantalla,
                AudioMensajes = GlobalClass.AudioMensajes,
                MostrarEtiquetasZona = GlobalClass.MostrarEtiquetasZona,
                MostrarPanelComandos = GlobalClass.MostrarPanelComandos,
                InformacionDetalladaTransmision = GlobalClass.InformacionDetalladaTransmision,
                VistaServicios = GlobalClass.VistaServicios,
                MostrarStreetView = GlobalClass.MostrarStreetView,
                MasInfoEtiquetasUnidades = GlobalClass.MasInfoEtiquetasUnidades,
                IconosFlechas = GlobalClass.IconosFlechas,
                ColumnaGrupo = GlobalClass.ColumnaGrupo,
                UnidadesCercanasPanico = GlobalClass.UnidadesCercanasPanico,
                UsarAnimacion = GlobalClass.UsarAnimacion,
                MostrarAlertasMapa = GlobalClass.MostrarAlertasMapa,
                ColumnaBase = GlobalClass.ColumnaBase,
                ColumnaChofer = GlobalClass.ColumnaChofer,
                ChoferEtiquetasUnidades = Configuracion.ChoferEtiquetasUnidades,
                UsarEtiquetasGrises = Configuracion.UsarEtiquetasGrises,
                MostrarUnidadesRetrasadas = Configuracion.MostrarUnidadesRetrasadas,
                MostrarUnidadesDentroZonaRiesgo = Configuracion.MostrarUnidadesDentroZonaRiesgo,
                ColumnaCliente = Configuracion.ColumnaCliente,
                ColumnaEstatus = Configuracion.ColumnaEstatus,
                RellenoGeocercas = Configuracion.RellenoGeocercas,
                MostrarUnidadesLlantas = Configuracion.MostrarUnidadesLlantas,
                MostrarUnidadesAccidente = Configuracion.MostrarUnidadesAccidente,
                CampoFiltroViajes = Configuracion.CampoFiltroViajes
            };
            // Clamps the language and ID copied from the globals and refills an empty trip filter
            // field.
            configuracion.Normalizar();
            return configuracion;
        }

        /// <summary>
        /// Null, empty or non-numeric text returns 0, matching what entero does for legacy port
        /// lines.
        /// </summary>
        private static int AEntero(string valor)
        {
            int numero;
            return int.TryParse(valor, out numero) ? numero : 0;
        }
        #endregion
    }
}
