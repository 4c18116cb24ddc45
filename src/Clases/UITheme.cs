namespace SyraRen.NET.Clases
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.Windows.Forms;

    /// <summary>
    /// Utileria visual compartida de los controles Moderno*: fuente comun
    /// Segoe UI, caminos redondeados y tintado de iconos.
    /// </summary>
    internal class UITheme
    {
        public const string FuenteBase = "Segoe UI";
        public const string FuenteBaseSemibold = "Segoe UI Semibold";
        public static readonly Color ColorPeligro = Color.FromArgb(220, 38, 38);

        // Cada fuente se crea una sola vez por (familia|tamaño|estilo)
        // en vez de crear otro objeto en cada OnPaint.
        private static readonly Dictionary<string, Font> fuentes = new Dictionary<string, Font>();

        public static Font ObtenerFuente(string familia, float tamano, FontStyle estilo = FontStyle.Regular)
        {
            // The key includes size and style, so 12pt bold and 12pt regular are cached as
            // separate Font objects; these fonts are shared and are never disposed by callers.
            string clave = familia + "|" + tamano + "|" + (int)estilo;
            Font fuente;
            if (!fuentes.TryGetValue(clave, out fuente))
            {
                fuente = new Font(familia, tamano, estilo, GraphicsUnit.Point);
                fuentes[clave] = fuente;
            }
            return fuente;
        }

        /// <summary>
        /// Camino de un rectángulo con esquinas redondeadas del radio indicado.
        /// </summary>
        public static GraphicsPath RectanguloRedondeado(Rectangle area, int radio)
        {
            // Each corner arc needs a box of twice the radius, so radius 8 uses 16x16 arcs. The
            // area should be at least that big on each side.
            int diametro = radio * 2;
            GraphicsPath camino = new GraphicsPath();
            camino.AddArc(area.X, area.Y, diametro, diametro, 180, 90);
            camino.AddArc(area.Right - diametro, area.Y, diametro, diametro, 270, 90);
            camino.AddArc(area.Right - diametro, area.Bottom - diametro, diametro, diametro, 0, 90);
            camino.AddArc(area.X, area.Bottom - diametro, diametro, diametro, 90, 90);
            camino.CloseFigure();
            return camino;
        }

        /// <summary>
        /// Rellena con color sólido y suavizado un rectángulo de esquinas redondeadas.
        /// </summary>
        public static void RellenarRedondeado(Graphics g, Rectangle area, int radio, Color color)
        {
            if (area.Width <= 0 || area.Height <= 0)
            {
                return;
            }
            // The caller's smoothing mode is restored afterwards so that later drawing on the same
            // Graphics is unaffected.
            SmoothingMode suavizado = g.SmoothingMode;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            using (GraphicsPath camino = RectanguloRedondeado(area, radio))
            using (SolidBrush pincel = new SolidBrush(color))
            {
                g.FillPath(pincel, camino);
            }
            g.SmoothingMode = suavizado;
        }

        /// <summary>
        /// Dibuja el icono en un único color conservando su transparencia: el color matrix
        /// lleva r/g/b a 0, mantiene alpha y suma el RGB del color.
        /// </summary>
        public static void DibujarIconoTenido(Graphics g, Image imagen, Rectangle destino, Color color)
        {
            // Every pixel comes out in the target color with its own alpha. For example, a
            // half-transparent black pixel tinted white becomes white at half alpha.
            ColorMatrix matriz = new ColorMatrix(new float[][]
            {
                new float[] { 0f, 0f, 0f, 0f, 0f },
                new float[] { 0f, 0f, 0f, 0f, 0f },
                new float[] { 0f, 0f, 0f, 0f, 0f },
                new float[] { 0f, 0f, 0f, 1f, 0f },
                new float[] { color.R / 255f, color.G / 255f, color.B / 255f, 0f, 1f }
            });
            using (ImageAttributes atributos = new ImageAttributes())
            {
                atributos.SetColorMatrix(matriz);
                InterpolationMode interpolacion = g.InterpolationMode;
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(imagen, destino, 0, 0, imagen.Width, imagen.Height, GraphicsUnit.Pixel, atributos);
                g.InterpolationMode = interpolacion;
            }
        }

        /// <summary>Icono tenido (imagen propia) para pintar en otro fondo (menús, botones con icono).</summary>
        public static Image ImagenTenida(Image imagen, Color color)
        {
            // The caller owns the returned bitmap; it has the same size as the source.
            Bitmap imagenTenida = new Bitmap(imagen.Width, imagen.Height);
            using (Graphics g = System.Drawing.Graphics.FromImage(imagenTenida))
            {
                DibujarIconoTenido(g, imagen, new Rectangle(0, 0, imagen.Width, imagen.Height), color);
            }
            return imagenTenida;
        }

        // Separa "3 ¡Alarmas!" en el numero y la descripcion.
        public static void SepararContador(string texto, out string numero, out string descripcion)
        {
            texto = texto == null ? "" : texto.Trim();
            int i = 0;
            while (i < texto.Length && char.IsDigit(texto[i]))
            {
                i++;
            }
            numero = texto.Substring(0, i);
            descripcion = texto.Substring(i).Trim().TrimEnd('!');
        }

        /// <summary>
        /// Recurses through the submenus so that dropdowns at every depth share the given renderer.
        /// </summary>
        public static void AplicarRendererMenus(ToolStripItemCollection items, ToolStripRenderer renderer)
        {
            foreach (ToolStripItem item in items)
            {
                ToolStripDropDownItem menu = item as ToolStripDropDownItem;
                if (menu != null && menu.HasDropDownItems)
                {
                    menu.DropDown.Renderer = renderer;
                    AplicarRendererMenus(menu.DropDownItems, renderer);
                }
            }
        }
    }
}
