namespace SyraRen.NET.Clases
{
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// Label indicador de contadores ("3 ¡Alarmas!"): dibuja numero grande (12) +
    /// descripcion chica (7,5). Con contador activo el contenedor pasa a fondo danger y
    /// el texto a rojo; con contador 0 el numero va en color normal, la descripcion y los
    /// iconos hermanos en gris.
    /// </summary>
    public class IndicadorLabel : Label
    {
        // Icono ORIGINAL de cada hermano PictureBox, para poder volver a el.
        private readonly Dictionary<PictureBox, Image> iconosOriginales = new Dictionary<PictureBox, Image>();

        // Contador activo = hay numero != 0; se evalua en cada uso, asi el estado sigue al texto.
        private bool Activo
        {
            get
            {
                string numero, descripcion;
                UITheme.SepararContador(Text, out numero, out descripcion);
                return numero != "" && numero != "0";
            }
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            ActualizarContenedor();
        }

        protected override void OnParentChanged(System.EventArgs e)
        {
            base.OnParentChanged(e);
            ActualizarContenedor();
        }

        /// <summary>
        /// Repaints the parent container to match the counter: danger background and icons in their
        /// own color when active, surface background and gray icons when not.
        /// </summary>
        private void ActualizarContenedor()
        {
            // With no parent or in the designer there is no container to recolor, so only a
            // repaint is requested.
            if (Parent == null || (Site != null && Site.DesignMode))
            {
                Invalidate();
                return;
            }
            bool activo = Activo;
            Parent.BackColor = activo ? Colores.bg_danger : Colores.ui_superficie;
            foreach (PictureBox pb in Parent.Controls.OfType<PictureBox>())
            {
                Image original;
                // The first image seen is kept per PictureBox, so later gray tints always start
                // from the original and never from an earlier gray copy.
                if (!iconosOriginales.TryGetValue(pb, out original))
                {
                    // Primera vez: se guarda el icono tal como esta en pantalla.
                    original = pb.Image;
                    iconosOriginales[pb] = original;
                }
                // A PictureBox with no image is remembered as null and left alone from then on.
                if (original != null)
                {
                    // Inerte a gris; activo a su color original.
                    pb.Image = activo ? original : UITheme.ImagenTenida(original, Colores.ui_texto_secundario);
                }
            }
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            string numero;
            string descripcion;
            UITheme.SepararContador(Text, out numero, out descripcion);
            bool activo = Activo;
            // The client area is filled with the parent's color so the label blends into the
            // container colored by ActualizarContenedor.
            using (SolidBrush fondo = new SolidBrush(Parent != null ? Parent.BackColor : Colores.ui_superficie))
            {
                e.Graphics.FillRectangle(fondo, ClientRectangle);
            }
            // The number goes in the top half plus 2px, aligned to the bottom; the description
            // starts at the middle. With Height 40 the number box is 0..22 and the description box
            // is 20..40.
            TextRenderer.DrawText(e.Graphics, numero, UITheme.ObtenerFuente("Segoe UI Semibold", 12f),
                new Rectangle(0, 0, Width, Height / 2 + 2),
                activo ? Colores.text_danger : Colores.ui_texto,
                TextFormatFlags.Bottom | TextFormatFlags.NoPadding);
            TextRenderer.DrawText(e.Graphics, descripcion, UITheme.ObtenerFuente("Segoe UI", 7.5f),
                new Rectangle(0, Height / 2, Width, Height / 2),
                activo ? Colores.text_danger : Colores.ui_texto_secundario,
                TextFormatFlags.EndEllipsis | TextFormatFlags.NoPadding);
        }
    }
}
