/*
 * A StatusStrip whose renderer paints a flat background in the strip's own BackColor and one top
 * border line in Colores.ui_borde, and lets status labels act as thin vertical separators instead
 * of showing text.
 */
namespace SyraRen.NET.Clases
{
    using System.Drawing;
    using System.Windows.Forms;

    public class BarraEstadoModerna : StatusStrip
    {
        public BarraEstadoModerna()
        {
            this.Renderer = new BarraEstadoRenderer();
        }
    }

    internal class BarraEstadoRenderer : ToolStripProfessionalRenderer
    {
        // Los elementos con Text = "|" o Tag = SeparadorIzquierdo se pintan como una
        // línea separadora de 1px.
        public const string SeparadorIzquierdo = "separador_izquierdo";

        public BarraEstadoRenderer()
        {
            // Square corners, so the flat fill covers the whole strip.
            RoundedEdges = false;
        }

        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
        {
            using (SolidBrush fondo = new SolidBrush(e.ToolStrip.BackColor))
            {
                e.Graphics.FillRectangle(fondo, e.AffectedBounds);
            }
        }

        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
            using (Pen pluma = new Pen(Colores.ui_borde))
            {
                // Only the top edge is drawn, across the full width; the other sides get no
                // border.
                e.Graphics.DrawLine(pluma, 0, 0, e.ToolStrip.Width, 0);
            }
        }

        protected override void OnRenderToolStripStatusLabelBackground(ToolStripItemRenderEventArgs e)
        {
            Rectangle area = new Rectangle(Point.Empty, e.Item.Size);
            // The strip background is already painted, so a label is filled only when its own
            // BackColor differs from the strip's.
            if (e.Item.BackColor != e.ToolStrip.BackColor)
            {
                using (SolidBrush pincel = new SolidBrush(e.Item.BackColor))
                {
                    e.Graphics.FillRectangle(pincel, area);
                }
            }
            // Tag = "separador_izquierdo": línea en el borde izquierdo.
            // Text = "|": línea al centro del elemento.
            bool separadorClasico = e.Item.Text == "|";
            if (separadorClasico || (e.Item.Tag as string) == SeparadorIzquierdo)
            {
                // A "|" label gets its line centred, x = 10 for a 20-pixel-wide item; a tagged
                // label gets it at x = 0.
                int x = separadorClasico ? area.Width / 2 : 0;
                using (Pen pluma = new Pen(Colores.ui_borde))
                {
                    // Inset 4 pixels at top and bottom: in a 22-pixel-tall item the line runs from
                    // y 4 to y 18.
                    e.Graphics.DrawLine(pluma, x, 4, x, area.Height - 4);
                }
            }
        }

        protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
        {
            // Skipping the text of "|" labels leaves only the drawn line visible.
            if (e.Text != "|")
            {
                base.OnRenderItemText(e);
            }
        }
    }
}
