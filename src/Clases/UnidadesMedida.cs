namespace SyraRen.NET.Clases
{
    /// <summary>
    /// Presentacion de unidades de medida segun el idioma del usuario. La velocidad llega en
    /// kilometros por hora ("60.5 Km/h"); en ingles se muestra convertida a millas por hora.
    /// </summary>
    public static class UnidadesMedida
    {
        public const double KmPorMilla = 1.609344;

        /// <summary>Verdadero cuando el usuario trabaja en ingles.</summary>
        public static bool Imperial
        {
            get { return GlobalClass.Idioma == "English"; }
        }

        /// <summary>Etiqueta ya lista para mostrar ("48.3 mph" o "60 Km/h").</summary>
        public static string Velocidad(string kmh)
        {
            double valor;
            if (Imperial && double.TryParse(kmh, out valor))
                return (System.Math.Round(valor / KmPorMilla, 2)) + " mph";
            return kmh + " Km/h";
        }

        /// <summary>Igual que <see cref="Velocidad(string)"/> a partir de un numero.</summary>
        public static string Velocidad(double kmh)
        {
            if (Imperial) return (System.Math.Round(kmh / KmPorMilla, 2)) + " mph";
            return (System.Math.Round(kmh, 2)) + " Km/h";
        }
    }
}
