/*
 * Holds the shared palette of System.Drawing colors, mostly text and background pairs for buttons,
 * states and a neutral interface scheme, which the custom controls read to paint borders, fills
 * and ink. Every member is a public static field that is not readonly, so assigning one changes
 * that color for all later paints across the application.
 */
using System.Drawing;

namespace SyraRen.NET.Clases
{
    internal class Colores
    {
        /// <summary>
        /// The empty constructor plays no part, since all members are static and are read through
        /// the class name.
        /// </summary>
        public Colores() 
        { 
        }

        /// <summary>
        /// Botones
        /// </summary>
        public static Color btn_primary = Color.FromArgb(27, 110, 194);
        /// <summary>
        /// BotonPrimario uses this as its hover background, with btn_primary as its resting fill
        /// and border.
        /// </summary>
        public static Color btn_primary_hover = Color.FromArgb(11, 94, 215);

        /// <summary>
        /// Github
        /// </summary>
        public static Color text_muted = Color.FromArgb(119, 119, 119);
        public static Color bg_muted = Color.FromArgb(255, 255, 255);

        public static Color text_primary = Color.FromArgb(8, 66, 152);
        public static Color bg_primary = Color.FromArgb(207, 226, 255);

        public static Color text_primary_boton = Color.White;
        public static Color bg_primary_boton = Color.FromArgb(51, 122, 183);
        /// <summary>
        /// BotonPestana treats a tab whose BackColor equals this value as active, and BotonPrimario
        /// uses it as its pressed background.
        /// </summary>
        public static Color bg_primary_boton_hover = Color.FromArgb(40, 96, 144);
      
        public static Color text_alternate_boton = Color.FromArgb(51, 122, 183);
        public static Color bg_alternate_boton = Color.WhiteSmoke;

        public static Color text_secondary = Color.FromArgb(65, 70, 75);
        public static Color bg_secondary = Color.FromArgb(226, 227, 229);

        public static Color text_success = Color.FromArgb(60, 118, 61);
        public static Color bg_success = Color.FromArgb(209, 231, 221);

        public static Color text_success2 = Color.FromArgb(30, 82, 21);
        public static Color bg_success2 = Color.FromArgb(138, 198, 128);

        public static Color text_warning = Color.FromArgb(138, 109, 59);
        public static Color bg_warning = Color.FromArgb(255, 243, 205);

        public static Color text_orange = Color.FromArgb(188, 130, 58);
        public static Color bg_orange = Color.FromArgb(253, 207, 171);
        
        public static Color text_purple = Color.FromArgb(79, 149, 241);
        public static Color bg_purple = Color.FromArgb(195, 202, 249);

        public static Color text_danger = Color.FromArgb(132, 32, 41);
        public static Color bg_danger = Color.FromArgb(248, 215, 218);

        public static Color text_info = Color.FromArgb(5, 81, 96);
        public static Color bg_info = Color.FromArgb(207, 244, 252);

        /// <summary>
        /// Sistema visual de referencia
        /// </summary>
        public static Color ui_fondo = Color.FromArgb(245, 247, 250);
        public static Color ui_superficie = Color.White;
        public static Color ui_superficie_alterna = Color.FromArgb(238, 241, 245);
        /// <summary>
        /// This is the shared line color for panel borders, tab underlines and the disabled switch
        /// track, so changing it restyles all of them together.
        /// </summary>
        public static Color ui_borde = Color.FromArgb(221, 226, 232);
        public static Color ui_texto = Color.FromArgb(31, 41, 55);
        public static Color ui_texto_secundario = Color.FromArgb(107, 114, 128);
        /// <summary>
        /// ChipCheckBox uses this as its mouse-over background.
        /// </summary>
        public static Color ui_seleccion = Color.FromArgb(232, 240, 254);
    }
}
