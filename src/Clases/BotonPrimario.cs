namespace SyraRen.NET.Clases
{
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    /// <summary>
    /// Botón primario: plano, con color sólido por apariencia (normal, hover y pulsado)
    /// y el icono (campo Image) teñido a blanco.
    /// </summary>
    public class BotonPrimario : Button
    {
        private Image imagenOriginal = null;
        private Image imagenBlanca = null;

        public BotonPrimario()
        {
            FlatStyle = FlatStyle.Flat;
            BackColor = Colores.btn_primary;
            ForeColor = Color.White;
            FlatAppearance.BorderColor = Colores.btn_primary;
            FlatAppearance.MouseOverBackColor = Colores.btn_primary_hover;
            FlatAppearance.MouseDownBackColor = Colores.bg_primary_boton_hover;
            Cursor = Cursors.Hand;
        }

        /// <summary>
        /// Swaps Image for a white-tinted copy just before painting, so the icon stays readable on
        /// the dark primary background.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Image img = Image;
            // The ReferenceEquals check against imagenBlanca stops the tinted copy from being
            // tinted again on every paint; the designer keeps the untouched image.
            if (!(Site != null && Site.DesignMode) && img != null && !ReferenceEquals(img, imagenBlanca))
            {
                // El icono se dibuja sobre fondo oscuro: se tiñe a blanco (un único colorizado).
                if (!ReferenceEquals(img, imagenOriginal))
                {
                    imagenOriginal = img;
                    imagenBlanca = UITheme.ImagenTenida(img, Color.White);
                }
                Image = imagenBlanca;
            }
            base.OnPaint(e);
        }
    }
}
