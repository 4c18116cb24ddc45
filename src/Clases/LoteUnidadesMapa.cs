/*
 * Collects the arguments of successive map-update calls into one object, which Newtonsoft.Json
 * serializes as an "animacion" settings object and a "unidades" array. Agregar keeps a pending
 * label entry between calls, so call order matters. A label entry is completed by the next unit
 * update, and a unit update with no preceding label becomes an entry of its own.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SyraRen.NET.Clases
{
    /// <summary>
    /// Lote de posiciones de unidades que se manda al mapa de una sola vez.
    /// Los parámetros de cada función se guardan tal cual (object[] sin tipar).
    ///
    /// <para>
    /// La etiqueta de nombre (ActualizarEtiquetaUnidad) llega justo antes de
    /// ActualizarUnidad de la misma unidad, así que se enganchan: la etiqueta
    /// se guarda dentro de la unidad en vez de viajar aparte.
    /// </para>
    /// </summary>
    public class LoteUnidadesMapa
    {
        /// <summary>
        /// Name of the JavaScript function meant to receive the whole batch; Agregar does not
        /// accept it.
        /// </summary>
        public const string FuncionMapa = "ActualizarUnidades";
        public const string FuncionUnidad = "ActualizarUnidad";
        public const string FuncionEtiqueta = "ActualizarEtiquetaUnidad";

        [JsonProperty("animacion", NullValueHandling = NullValueHandling.Ignore)]
        public AnimacionLote Animacion { get; set; }

        [JsonProperty("unidades")]
        public List<UnidadLote> Unidades { get; private set; }

        public LoteUnidadesMapa()
        {
            Unidades = new List<UnidadLote>();
        }

        public void ConfigurarAnimacion(bool activa, int duracionMs)
        {
            // Replaces any earlier settings. Activa is sent as the text of bool.ToString(), "True"
            // or "False", rather than a JSON boolean.
            Animacion = new AnimacionLote
            {
                Activa = activa.ToString(),
                DuracionMs = duracionMs
            };
        }

        /// <summary>
        /// Guarda los parámetros tal cual van a la función de JavaScript.
        /// Devuelve false cuando la función no corresponde a un lote de unidades.
        /// </summary>
        public bool Agregar(string funcion, object[] parametros)
        {
            // The == comparison on strings is ordinal and case-sensitive, so only these exact
            // names are batched.
            if (funcion == FuncionEtiqueta)
            {
                // Queda pendiente hasta la ActualizarUnidad que la sigue.
                etiquetaSinUnidad = new UnidadLote { Etiqueta = parametros };
                // The entry is added right away so its place in Unidades follows call order, and
                // the next unit update then fills it in place.
                Unidades.Add(etiquetaSinUnidad);
                return true;
            }
            if (funcion == FuncionUnidad)
            {
                // Example: label A, unit A, unit B gives two entries, one with etiqueta A and
                // unidad A and one with only unidad B. Two labels in a row leave the first entry
                // with only a label.
                if (etiquetaSinUnidad != null)
                {
                    etiquetaSinUnidad.Unidad = parametros;
                }
                else
                {
                    // ActualizarUnidad sin etiqueta previa va sola.
                    Unidades.Add(new UnidadLote { Unidad = parametros });
                }
                // Cleared so a later unit update is not attached to a label that has already been
                // used.
                etiquetaSinUnidad = null;
                return true;
            }
            // Any other function name leaves the pending label unchanged.
            return false;
        }

        /// <summary>
        /// Última etiqueta que todavía espera su ActualizarUnidad.
        /// </summary>
        private UnidadLote etiquetaSinUnidad;

        public class AnimacionLote
        {
            [JsonProperty("activa")]
            public string Activa { get; set; }

            [JsonProperty("duracionMs")]
            public int DuracionMs { get; set; }
        }

        public class UnidadLote
        {
            [JsonProperty("etiqueta", NullValueHandling = NullValueHandling.Ignore)]
            public object[] Etiqueta { get; set; }

            [JsonProperty("unidad", NullValueHandling = NullValueHandling.Ignore)]
            public object[] Unidad { get; set; }
        }
    }
}
