/*
 * What the loaded map page can do beyond the basic calls. The main window asks the page once per
 * load (DetectarCapacidadesMapa) and gets back the object of the page's ObtenerCapacidadesMapa(),
 * or one the probe script builds from the functions it finds:
 * {version, unidadesPersistentes, animacion, seguirUnidad, actualizarUnidades[, clima]}.
 * Leer turns that JSON text into a CapacidadesMapa; a missing or non-true flag counts as absent.
 */
using Newtonsoft.Json.Linq;
using System.Collections.Generic;

namespace SyraRen.NET.Clases
{
    /// <summary>
    /// Capacidades del htm del mapa. Es inmutable: para cambiar lo que reporta se reemplaza por otra.
    /// </summary>
    public class CapacidadesMapa
    {
        /// <summary>
        /// A page that offers nothing extra, used until the probe answers and when it fails.
        /// </summary>
        public static readonly CapacidadesMapa Ninguna = new CapacidadesMapa(0, false, false, false, false, false);

        private readonly int version;

        /// <summary>
        /// Units stay on the map and are updated in place instead of being redrawn.
        /// </summary>
        public bool UnidadesPersistentes { get; }
        /// <summary>
        /// The page animates unit moves (ConfigurarAnimacionUnidades).
        /// </summary>
        public bool Animacion { get; }
        /// <summary>
        /// The page can follow a unit by itself (SeguirUnidad).
        /// </summary>
        public bool SeguirUnidad { get; }
        /// <summary>
        /// The page takes all units in one call (ActualizarUnidades).
        /// </summary>
        public bool ActualizarUnidades { get; }
        /// <summary>
        /// The page has weather layers (MostrarClima).
        /// </summary>
        public bool Clima { get; }

        private CapacidadesMapa(int version, bool unidadesPersistentes, bool animacion, bool seguirUnidad, bool actualizarUnidades, bool clima)
        {
            this.version = version;
            UnidadesPersistentes = unidadesPersistentes;
            Animacion = animacion;
            SeguirUnidad = seguirUnidad;
            ActualizarUnidades = actualizarUnidades;
            Clima = clima;
        }

        /// <summary>
        /// Reads the JSON text that ExecuteScriptAsync returned. "null", an empty text or anything
        /// that is not an object gives Ninguna; text that is not JSON throws JsonReaderException.
        /// </summary>
        public static CapacidadesMapa Leer(string json)
        {
            if (string.IsNullOrWhiteSpace(json))
            {
                return Ninguna;
            }

            JObject objeto = JToken.Parse(json) as JObject;
            if (objeto == null)
            {
                return Ninguna;
            }

            JToken valorVersion = objeto["version"];
            int version = valorVersion != null && valorVersion.Type == JTokenType.Integer ? (int)valorVersion : 0;

            return new CapacidadesMapa(version,
                Bandera(objeto, "unidadesPersistentes"),
                Bandera(objeto, "animacion"),
                Bandera(objeto, "seguirUnidad"),
                Bandera(objeto, "actualizarUnidades"),
                Bandera(objeto, "clima"));
        }

        private static bool Bandera(JObject objeto, string nombre)
        {
            JToken valor = objeto[nombre];
            return valor != null && valor.Type == JTokenType.Boolean && (bool)valor;
        }

        /// <summary>
        /// For the log, e.g. "version 1: UnidadesPersistentes, Animacion, SeguirUnidad" or
        /// "version 0: ninguna".
        /// </summary>
        public override string ToString()
        {
            List<string> activas = new List<string>();
            if (UnidadesPersistentes) activas.Add(nameof(UnidadesPersistentes));
            if (Animacion) activas.Add(nameof(Animacion));
            if (SeguirUnidad) activas.Add(nameof(SeguirUnidad));
            if (ActualizarUnidades) activas.Add(nameof(ActualizarUnidades));
            if (Clima) activas.Add(nameof(Clima));

            return "version " + version + ": " + (activas.Count == 0 ? "ninguna" : string.Join(", ", activas));
        }
    }
}
