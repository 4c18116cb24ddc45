/*
 * Paints tool strips, menu bars and their drop-downs in the application palette. The top-level
 * strip gets a flat surface fill with a single bottom line, while drop-downs keep the base
 * professional painting, fed by the nested color table, and get a full rectangular border.
 * Buttons, drop-down buttons, split buttons and top-level menu items all go through
 * DibujarFondoItem, which picks a rounded fill from the item's state, and RellenarRedondeado draws
 * that fill antialiased with the shared corner radius. Colors are read from Colores on every
 * paint, so a changed palette field shows on the next repaint.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SyraRen.NET.Clases
{
    /// <summary>
    /// Renderer compartido de los ToolStrip del cliente. Aplica la paleta de <see cref="Colores"/>
    /// y redondea el resaltado de los elementos; los sub-menus heredan el fondo, los bordes
    /// y las selecciones de las constantes <c>ui_*</c>.
    /// </summary>
    internal class BarraHerramientasRenderer : ToolStripProfessionalRenderer
    {
        /// <summary>
        /// Corner radius in pixels handed to UITheme.RectanguloRedondeado for every item highlight
        /// drawn here.
        /// </summary>
        private const int Radio = 4;

        public BarraHerramientasRenderer() : base(new TablaColores())
        {
            // Turns off the base renderer's rounded strip corners so the square border lines drawn
            // below meet cleanly.
            RoundedEdges = false;
        }

        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
        {
            // Drop-downs keep the base background, which takes its colors from TablaColores
            // (drop-down background and image margin).
            if (e.ToolStrip is ToolStripDropDown)
            {
                base.OnRenderToolStripBackground(e);
                return;
            }
            // La tira de herramientas se pinta con el color de superficie: solo se
            // diferencia por su borde inferior.
            using (SolidBrush fondo = new SolidBrush(Colores.ui_superficie))
                e.Graphics.FillRectangle(fondo, e.AffectedBounds);
        }

        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
            using (Pen borde = new Pen(Colores.ui_borde))
            {
                if (e.ToolStrip is ToolStripDropDown)
                {
                    // Width - 1 and Height - 1 because DrawRectangle with a one-pixel pen covers
                    // width + 1 pixels; without them the right and bottom edges would fall outside
                    // the control.
                    e.Graphics.DrawRectangle(borde, 0, 0, e.ToolStrip.Width - 1, e.ToolStrip.Height - 1);
                    return;
                }
                // A top-level strip only gets the bottom line, which separates it from the content
                // below.
                e.Graphics.DrawLine(borde, 0, e.ToolStrip.Height - 1, e.ToolStrip.Width, e.ToolStrip.Height - 1);
            }
        }

        protected override void OnRenderButtonBackground(ToolStripItemRenderEventArgs e)
        {
            ToolStripButton boton = e.Item as ToolStripButton;
            // A checked toggle button is drawn with the same fill as a pressed one.
            DibujarFondoItem(e.Graphics, e.Item, boton != null && boton.Checked);
        }

        protected override void OnRenderDropDownButtonBackground(ToolStripItemRenderEventArgs e)
        {
            DibujarFondoItem(e.Graphics, e.Item, false);
        }

        protected override void OnRenderSplitButtonBackground(ToolStripItemRenderEventArgs e)
        {
            // The arrow is drawn after the fill, over the dropdown part of the button, in the
            // secondary text color.
            DibujarFondoItem(e.Graphics, e.Item, false);
            ToolStripSplitButton boton = (ToolStripSplitButton)e.Item;
            DrawArrow(new ToolStripArrowRenderEventArgs(e.Graphics, boton, boton.DropDownButtonBounds,
                Colores.ui_texto_secundario, ArrowDirection.Down));
        }

        protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
        {
            // Items on a top-level menu bar (not inside a drop-down) are drawn like toolbar
            // buttons.
            if (!(e.ToolStrip is ToolStripDropDown))
            {
                DibujarFondoItem(e.Graphics, e.Item, false);
                return;
            }
            if (e.Item.Selected && e.Item.Enabled)
            {
                // Chip inset 3 px at the sides and 1 px at top and bottom: a 200x22 item gives a
                // 194x20 chip at (3,1). Unselected or disabled drop-down items get no fill and
                // show the drop-down background.
                Rectangle chip = new Rectangle(3, 1, e.Item.Width - 6, e.Item.Height - 2);
                RellenarRedondeado(e.Graphics, chip, Colores.ui_seleccion);
            }
        }

        protected override void OnRenderSeparator(ToolStripSeparatorRenderEventArgs e)
        {
            using (Pen borde = new Pen(Colores.ui_borde))
            {
                Size size = e.Item.Size;
                // Vertical separators (between toolbar items) are a center line inset 6 px top and
                // bottom; horizontal ones (in menus) are inset 8 px at each side.
                if (e.Vertical)
                {
                    int x = size.Width / 2;
                    e.Graphics.DrawLine(borde, x, 6, x, size.Height - 6);
                    return;
                }
                int y = size.Height / 2;
                e.Graphics.DrawLine(borde, 8, y, size.Width - 8, y);
            }
        }

        private static void DibujarFondoItem(Graphics g, ToolStripItem item, bool seleccionado)
        {
            // Inset of 1 px with 3 px taken off the size: a 24x24 item gives a 21x21 area at
            // (1,1).
            Rectangle area = new Rectangle(1, 1, item.Width - 3, item.Height - 3);
            bool abierto = item is ToolStripDropDownItem && ((ToolStripDropDownItem)item).Pressed;
            // Pressed, checked or an open drop-down wins over hover and gets the stronger
            // bg_primary fill; hover only applies to enabled items, and any other state gets no
            // fill.
            if ((seleccionado || item.Pressed || abierto))
                RellenarRedondeado(g, area, Colores.bg_primary);
            else if (item.Selected && item.Enabled)
                RellenarRedondeado(g, area, Colores.ui_seleccion);
        }

        private static void RellenarRedondeado(Graphics g, Rectangle area, Color color)
        {
            // Very small items can make the inset area empty (an item 3 px wide gives width 0), so
            // nothing is drawn then.
            if (area.Width <= 0 || area.Height <= 0) return;
            // The previous smoothing mode is put back afterwards so later drawing on the same
            // Graphics is not antialiased.
            System.Drawing.Drawing2D.SmoothingMode suavizado = g.SmoothingMode;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            using (System.Drawing.Drawing2D.GraphicsPath path = UITheme.RectanguloRedondeado(area, Radio))
            using (SolidBrush brocha = new SolidBrush(color))
                g.FillPath(brocha, path);
            g.SmoothingMode = suavizado;
        }

        /// <summary>
        /// Colors the base professional renderer uses where this renderer does not paint itself:
        /// drop-down background, image margin, check marks, separators and the overflow button.
        /// </summary>
        private class TablaColores : ProfessionalColorTable
        {
            public TablaColores()
            {
                UseSystemColors = false;
            }

            public override Color ToolStripDropDownBackground { get { return Colores.ui_superficie; } }
            public override Color ImageMarginGradientBegin { get { return Colores.ui_superficie; } }
            public override Color ImageMarginGradientMiddle { get { return Colores.ui_superficie; } }
            public override Color ImageMarginGradientEnd { get { return Colores.ui_superficie; } }
            public override Color MenuBorder { get { return Colores.ui_borde; } }
            public override Color MenuItemBorder { get { return Colores.ui_seleccion; } }
            public override Color MenuItemSelected { get { return Colores.ui_seleccion; } }
            public override Color SeparatorDark { get { return Colores.ui_borde; } }
            public override Color SeparatorLight { get { return Colores.ui_superficie; } }
            public override Color CheckBackground { get { return Colores.bg_primary; } }
            public override Color CheckSelectedBackground { get { return Colores.bg_primary; } }
            public override Color CheckPressedBackground { get { return Colores.bg_primary; } }
            public override Color OverflowButtonGradientBegin { get { return Colores.ui_superficie; } }
            public override Color OverflowButtonGradientMiddle { get { return Colores.ui_superficie; } }
            /// <summary>
            /// The overflow gradient ends on the alternate surface so the overflow button stands
            /// slightly apart from the strip.
            /// </summary>
            public override Color OverflowButtonGradientEnd { get { return Colores.ui_superficie_alterna; } }
        }
    }
}
