/*
 * Resolves every user-facing string from two embedded resource tables, one Spanish and one
 * English, and builds message boxes and notifications from them. TextosApp.Get reads the active
 * language on each call, tries English first when it is active, falls back to Spanish and finally
 * returns the key itself, logging each missing key once. Mensajes sits on top: each method turns a
 * message key with optional values, and a title key, into text before calling MessageBox or
 * Notificacion. ValidarLlaves is a separate startup check of the Texto enum against both tables.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Resources;
using System.Windows.Forms;
using SyraRen.NET.Clases;

namespace SyraRen.NET.Recursos
{
    /// <summary>
    /// Acceso a los textos de interfaz por llave. Toda cadena visible del programa
    /// (mensajes Error/Aviso/Confirmación, títulos de ventana y textos de interfaz) sale de aqui. El idioma lo
    /// lee de <see cref="GlobalClass.Idioma"/> por valor en cada consulta; los recursos incrustados se cargan
    /// perezosamente y, si falta una llave en ingles, cae al espanol; el ultimo recurso es la propia
    /// llave, de modo que una llave faltante nunca rompe la ejecucion. Las llaves se nombran <c>SOBRE_ACCION</c>,
    /// en mayusculas con guion bajo, y ambos archivos deben conservar el mismo conjunto; al arrancar se avisa a
    /// la bitacora de cada llave que falte en cualquiera de los dos.
    /// </summary>
    public static class TextosApp
    {
        /// <summary>
        /// Base names of the embedded resources; each must match a manifest resource name in this
        /// assembly, or lookups raise MissingManifestResourceException, which Buscar logs and turns
        /// into null.
        /// </summary>
        private const string RecursoEspanol = "SyraRen.NET.Recursos.TextosEspanol";
        private const string RecursoIngles = "SyraRen.NET.Recursos.TextosIngles";

        private static readonly ResourceManager espanol = new ResourceManager(RecursoEspanol, typeof(TextosApp).Assembly);
        private static readonly ResourceManager ingles = new ResourceManager(RecursoIngles, typeof(TextosApp).Assembly);

        private static readonly object bloqueo = new object();
        /// <summary>
        /// Language-prefixed keys already logged, such as "Ingles:TITULO_ERROR", so a key that
        /// keeps missing yields one warning per language per run.
        /// </summary>
        private static readonly HashSet<string> faltantesReportadas = new HashSet<string>();

        /// <summary>True si el idioma activo de la aplicacion es el ingles.</summary>
        public static bool EsIngles
        {
            // Exact, case-sensitive comparison: any other value of GlobalClass.Idioma, including
            // null, selects Spanish.
            get { return GlobalClass.Idioma == "English"; }
        }

        /// <summary>Texto correspondiente a una llave, en el idioma activo de la aplicacion.</summary>
        public static string Get(Texto texto)
        {
            // The enum member's name is the key, so renaming a Texto member requires renaming that
            // key in both resource files.
            return Get(texto.ToString());
        }

        /// <summary>Texto correspondiente a una llave, en el idioma activo de la aplicacion.</summary>
        public static string Get(string llave)
        {
            return Get(llave, EsIngles);
        }

        /// <summary>Texto correspondiente a una llave, pidiendolo en el idioma indicado.</summary>
        public static string Get(string llave, bool enIngles)
        {
            // Null or empty keys return an empty string with no lookup and no logging.
            if (string.IsNullOrEmpty(llave))
            {
                return "";
            }

            string texto = null;

            // Example: with English active and key X present only in Spanish, the English miss is
            // logged once as Ingles:X and the Spanish text of X is returned.
            if (enIngles)
            {
                texto = Buscar(ingles, llave);

                if (texto == null)
                {
                    ReportarFaltante("Ingles", llave);
                }
            }

            if (texto == null)
            {
                texto = Buscar(espanol, llave);

                // Missing in both tables: the key itself is returned, so the user sees for
                // instance TITULO_AVISO instead of an exception.
                if (texto == null)
                {
                    ReportarFaltante("Espanol", llave);
                    texto = llave;
                }
            }

            return texto;
        }

        /// <summary>
        /// Indica si un texto coincide con la cadena de una llave en cualquiera de los idiomas. Sirve para
        /// reconocer un mensaje de error aunque haya sido guardado estando en otro idioma.
        /// </summary>
        public static bool EsTexto(string texto, string llave)
        {
            if (texto == null)
            {
                return false;
            }

            // Checks both languages in turn; a key missing everywhere resolves to itself in both,
            // so a text equal to the key also matches.
            return texto == Get(llave, false) || texto == Get(llave, true);
        }

        /// <summary>Texto de una llave con variables, aplicando el formato por posiciones {0} {1} ... en el idioma activo.</summary>
        public static string Format(string llave, params object[] valores)
        {
            string formato = Get(llave);

            try
            {
                // Numbers and dates follow the current culture; a placeholder beyond the supplied
                // values, such as {2} with two values, throws FormatException, handled below.
                return string.Format(CultureInfo.CurrentCulture, formato, valores);
            }
            catch (FormatException formatoInvalido)
            {
                // Se muestra el texto sin formato; el error queda registrado para corregirlo.
                Bitacora.Error(formatoInvalido, "TextosApp.Format", "Llave=" + llave);
                return formato;
            }
        }

        /// <summary>
        /// Revisa que cada llave de la enumeracion <see cref="Texto"/> exista en los dos idiomas y que los dos
        /// archivos tengan el mismo conjunto de llaves. Devuelve las que falten y deja cada una en la bitacora;
        /// se llama una sola vez al arrancar el programa.
        /// </summary>
        public static List<string> ValidarLlaves()
        {
            List<string> faltantes = new List<string>();

            foreach (Texto valor in Enum.GetValues(typeof(Texto)))
            {
                // NingunTexto is excluded, so it is never reported as missing.
                if (valor == Texto.NingunTexto)
                {
                    continue;
                }

                string llave = valor.ToString();

                // First pass: every enum name must exist in both tables; a member missing in both
                // adds two entries.
                if (Buscar(espanol, llave) == null)
                {
                    faltantes.Add("Espanol:" + llave);
                }

                if (Buscar(ingles, llave) == null)
                {
                    faltantes.Add("Ingles:" + llave);
                }
            }

            try
            {
                // Second pass walks the Spanish table itself to find keys absent in English,
                // including keys not in the enum; the Contains check stops a key already caught by
                // the first pass from being listed twice.
                ResourceSet contenidoEspanol = espanol.GetResourceSet(CultureInfo.InvariantCulture, true, false);

                if (contenidoEspanol != null)
                {
                    foreach (System.Collections.DictionaryEntry entrada in contenidoEspanol)
                    {
                        string llave = entrada.Key.ToString();

                        if (Buscar(ingles, llave) == null && !faltantes.Contains("Ingles:" + llave))
                        {
                            faltantes.Add("Ingles:" + llave);
                        }
                    }
                }
            }
            catch (Exception error)
            {
                // If the Spanish set cannot be read, the error is logged and the entries from the
                // first pass are still reported.
                Bitacora.Error(error, "TextosApp.ValidarLlaves");
            }

            foreach (string faltante in faltantes)
            {
                // These warnings bypass faltantesReportadas, so a key reported here can be logged
                // again the first time Get misses it.
                Bitacora.Advertencia("TextosApp", "Falta texto " + faltante);
            }

            return faltantes;
        }

        /// <summary>
        /// Returns null both for a key absent from the table and for a missing embedded resource;
        /// the invariant culture means only the neutral resources are read.
        /// </summary>
        private static string Buscar(ResourceManager recursos, string llave)
        {
            try
            {
                return recursos.GetString(llave, CultureInfo.InvariantCulture);
            }
            catch (MissingManifestResourceException errorRecurso)
            {
                // Los dos archivos van incrustados; si falta uno el programa no puede traducir nada.
                Bitacora.Error(errorRecurso, "TextosApp (no se encontro el recurso incrustado)");

                return null;
            }
        }

        /// <summary>
        /// Only the set update is locked; the warning is written outside the lock, and only by the
        /// caller that first added the entry.
        /// </summary>
        private static void ReportarFaltante(string idioma, string llave)
        {
            lock (bloqueo)
            {
                if (!faltantesReportadas.Add(idioma + ":" + llave))
                {
                    return;
                }
            }

            Bitacora.Advertencia("TextosApp", "Falta texto " + idioma + ":" + llave);
        }
    }

    /// <summary>
    /// Ventanas de aviso del programa, con el texto y el titulo tomados de <see cref="TextosApp"/>. Cada
    /// metodo recibe la llave del mensaje y, opcionalmente, variables y titulo distintos.
    /// </summary>
    public static class Mensajes
    {
        /// <summary>
        /// These are resource keys, not display text; they are resolved through TextosApp.Get when
        /// a box is shown.
        /// </summary>
        public const string TituloError = "TITULO_ERROR";
        public const string TituloAdvertencia = "TITULO_ADVERTENCIA";
        public const string TituloAviso = "TITULO_AVISO";
        public const string TituloConfirmacion = "TITULO_CONFIRMACION";
        public const string TituloMensaje = "TITULO_MENSAJE";

        /// <summary>
        /// Ventana de aviso con un boton Aceptar. El titulo se elige segun el icono: Error,
        /// Advertencia o, en cualquier otro caso, Aviso.
        /// </summary>
        public static DialogResult Mostrar(string llave, MessageBoxIcon icono, params object[] valores)
        {
            return MostrarConTitulo(llave, TituloPorIcono(icono), icono, valores);
        }

        /// <summary>Ventana de aviso con un boton Aceptar y un titulo indicado de forma explicita.</summary>
        public static DialogResult MostrarConTitulo(string llave, string llaveTitulo, MessageBoxIcon icono, params object[] valores)
        {
            return MessageBox.Show(Texto(llave, valores), TextosApp.Get(llaveTitulo), MessageBoxButtons.OK, icono);
        }

        /// <summary>Pregunta con SI o NO; regresa true solo cuando se responde SI. Titulo: Confirmacion.</summary>
        public static bool Confirmar(string llave, params object[] valores)
        {
            return ConfirmarConTitulo(llave, TituloConfirmacion, valores);
        }

        /// <summary>Pregunta con SI o NO y titulo indicado; regresa true solo cuando se responde SI.</summary>
        public static bool ConfirmarConTitulo(string llave, string llaveTitulo, params object[] valores)
        {
            // Any answer other than Yes returns false; the icon is always Exclamation.
            return MessageBox.Show(Texto(llave, valores), TextosApp.Get(llaveTitulo), MessageBoxButtons.YesNo,
                                   MessageBoxIcon.Exclamation) == DialogResult.Yes;
        }

        /// <summary>Pregunta con SI o NO devolviendo el boton con el que se cerro la ventana.</summary>
        public static DialogResult PreguntarSiNo(string llave, string llaveTitulo, MessageBoxIcon icono, params object[] valores)
        {
            return MessageBox.Show(Texto(llave, valores), TextosApp.Get(llaveTitulo), MessageBoxButtons.YesNo, icono);
        }

        /// <summary>
        /// Aviso que no bloquea la operacion, mostrado por <see cref="Notificacion"/>.
        /// </summary>
        public static void Notificar(string llave, string llaveTitulo, NivelNotificacion nivel, params object[] valores)
        {
            Notificacion.Mostrar(TextosApp.Get(llaveTitulo), Texto(llave, valores), nivel);
        }

        /// <summary>Aviso que no bloquea la operacion, mostrado respecto al control indicado.</summary>
        public static void NotificarEn(Control origen, string llave, string llaveTitulo, NivelNotificacion nivel, params object[] valores)
        {
            Notificacion.Mostrar(origen, TextosApp.Get(llaveTitulo), Texto(llave, valores), nivel);
        }

        private static string Texto(string llave, object[] valores)
        {
            // Without values the raw text is returned unformatted, so literal braces survive; with
            // values, Format applies string.Format and braces in the text must be escaped.
            if (valores == null || valores.Length == 0)
            {
                return TextosApp.Get(llave);
            }

            return TextosApp.Format(llave, valores);
        }

        private static string TituloPorIcono(MessageBoxIcon icono)
        {
            // Hand and Stop share the value of Error, and Exclamation shares Warning, so they get
            // the same titles; Information, Question and None fall to Aviso.
            switch (icono)
            {
                case MessageBoxIcon.Error:
                    return TituloError;
                case MessageBoxIcon.Warning:
                    return TituloAdvertencia;
                default:
                    return TituloAviso;
            }
        }
    }
}
