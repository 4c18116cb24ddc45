/*
 * Owner-draws a flat tab button. It fills the background by state, centers the icon, text and
 * optional counter badge as one group, then draws a bottom separator and, for active or alerting
 * tabs, a 3 px indicator bar. A tab counts as active when its font is bold or its BackColor
 * matches bg_primary_boton_hover, so callers mark the active tab through those properties. Mouse
 * enter and leave only invalidate; the hover state is read from the cursor position while
 * painting.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace SyraRen.NET.Clases
{
    /// <summary>
    /// Pestaña horizontal de menú: texto centrado con icono
    /// integrable (<see cref="Button.Image"/>), realce suave al pasar el cursor y una línea
    /// inferior azul que marca la pestaña activa (que se reconoce también por su texto en negrita).
    /// </summary>
    public class BotonPestana : Button
    {
        public BotonPestana()
        {
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
            Cursor = Cursors.Hand;
        }

        protected override void OnMouseEnter(System.EventArgs e)
        {
            base.OnMouseEnter(e);
            Invalidate();
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            base.OnMouseLeave(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle area = ClientRectangle;

            // Compared by ToArgb because Color equality also compares names, so a named color and
            // an ARGB color with the same value would not match with ==.
            bool activa = Font.Bold || BackColor.ToArgb() == Colores.bg_primary_boton_hover.ToArgb();
            // Hover is taken from the current cursor position, which is why mouse enter and leave
            // only need to force a repaint.
            bool encimaDe = area.Contains(PointToClient(Control.MousePosition));

            // El contador se pinta como insignia roja a la derecha del texto.
            string textoBase, sufijo;
            UITheme.SepararContador(Text, out sufijo, out textoBase);
            // An empty suffix means there is no counter: the whole Text is drawn and no badge
            // space is reserved.
            if (sufijo == "") { textoBase = Text; }
            bool conSufijo = sufijo != "";

            Color fondo = Parent != null ? Parent.BackColor : Colores.ui_superficie;
            // Background order: hover on an inactive tab gives the alternate surface, an active
            // tab gives the surface color, and an idle tab uses the parent's color so it blends
            // into its container.
            Color claro = encimaDe && !activa ? Colores.ui_superficie_alterna : activa ? Colores.ui_superficie : fondo;
            // Any counter turns text and icon red, even on the active tab.
            Color tinta = conSufijo ? Colores.text_danger : (activa ? Colores.btn_primary : Colores.ui_texto_secundario);
            Font fuentePrincipal = UITheme.ObtenerFuente(activa ? "Segoe UI Semibold" : "Segoe UI", Font.SizeInPoints, FontStyle.Regular);
            Font fuenteSufijo = UITheme.ObtenerFuente("Segoe UI Semibold", 7.5f, FontStyle.Regular);

            using (SolidBrush brocha = new SolidBrush(claro))
                g.FillRectangle(brocha, area);

            int anchoIcono = Image != null ? 22 : 0;
            Size tamano = TextRenderer.MeasureText(g, textoBase, fuentePrincipal, area.Size,
                TextFormatFlags.NoPadding);
            Size tamanoSufijo = conSufijo
                ? TextRenderer.MeasureText(g, sufijo, fuenteSufijo, area.Size, TextFormatFlags.NoPadding)
                : Size.Empty;
            // Badge width is the suffix width plus 10 px of padding, at least 18, plus a 6 px gap:
            // an 8 px suffix gives 18 + 6 = 24, a 20 px suffix gives 30 + 6 = 36.
            int anchoSufijo = conSufijo ? System.Math.Max(tamanoSufijo.Width + 10, 18) + 6 : 0;
            // Centers the whole group but keeps at least 4 px from the left edge, so a group wider
            // than the tab overflows to the right: a 120 px tab with icon 22, text 60 and badge 24
            // starts at (120 - 106) / 2 = 7.
            int x = area.X + System.Math.Max(4, (area.Width - (anchoIcono + tamano.Width + anchoSufijo)) / 2);
            // Vertical center of the area above the 3 px indicator band, moved down 1 px: a 32 px
            // tall tab gives 29 / 2 + 1 = 15.
            int y = area.Y + (area.Height - 3) / 2 + 1;
            if (Image != null)
            {
                // The 16x16 icon is centered on y, and the text is also centered on y through its
                // measured height.
                UITheme.DibujarIconoTenido(g, Image, new Rectangle(x, y - 8, 16, 16), tinta);
                x += anchoIcono;
            }
            TextRenderer.DrawText(g, textoBase, fuentePrincipal, new Point(x, y - tamano.Height / 2), tinta,
                TextFormatFlags.NoPadding);
            x += tamano.Width;

            if (conSufijo)
            {
                // The badge starts 6 px after the text; a height of 16 with radius 8 turns it into
                // a pill.
                Rectangle insignia = new Rectangle(x + 6, y - 8, anchoSufijo - 6, 16);
                UITheme.RellenarRedondeado(g, insignia, 8, UITheme.ColorPeligro);
                TextRenderer.DrawText(g, sufijo, fuenteSufijo, insignia, Color.White,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding);
            }

            // Línea inferior de separación
            using (Pen separador = new Pen(Colores.ui_borde))
                g.DrawLine(separador, area.X, area.Bottom - 1, area.Right, area.Bottom - 1);

            // Indicador de la pestaña activa / con alertas
            if (activa || conSufijo)
            {
                // Alert on an inactive tab uses the light bg_danger, alert on the active tab uses
                // UITheme.ColorPeligro, and an active tab without alert uses btn_primary.
                using (SolidBrush indicador = new SolidBrush(conSufijo && !activa ? Colores.bg_danger :
                    (conSufijo ? UITheme.ColorPeligro : Colores.btn_primary)))
                    g.FillRectangle(indicador, area.X + 4, area.Bottom - 3, area.Width - 8, 3);
            }
        }
    }
}
