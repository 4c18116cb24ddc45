/*
 * A PictureBox clipped to a rounded rectangle of radius 8, or with Circular set to a centred
 * circle, by replacing its Region whenever its size or that flag changes.
 */
namespace SyraRen.NET.Clases
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    /// <summary>
    /// PictureBox con esquinas redondeadas (por defecto) o recorte circular.
    /// El recorte se aplica via Region en OnResize y al cambiar Circular.
    /// </summary>
    public class FotoRecortada : PictureBox
    {
        private bool circular = false;

        [DefaultValue(false)]
        public bool Circular
        {
            get { return circular; }
            set
            {
                circular = value;
                // Re-clips at once, so toggling the flag at runtime takes effect without waiting
                // for a resize.
                Recortar();
            }
        }

        protected override void OnResize(System.EventArgs e)
        {
            base.OnResize(e);
            Recortar();
        }

        private void Recortar()
        {
            // A control with no width or height keeps its current Region.
            if (Width <= 0 || Height <= 0)
            {
                return;
            }
            using (GraphicsPath camino = circular ? new GraphicsPath() : UITheme.RectanguloRedondeado(new Rectangle(0, 0, Width, Height), 8))
            {
                if (circular)
                {
                    int diametro = System.Math.Min(Width, Height);
                    // The circle fits the shorter side and is centred: a 120×80 box gives diameter
                    // 80 at (20, 0).
                    camino.AddEllipse((Width - diametro) / 2, (Height - diametro) / 2, diametro, diametro);
                }
                // The old Region is disposed only after the new one has been assigned.
                Region anterior = Region;
                Region = new Region(camino);
                if (anterior != null)
                {
                    anterior.Dispose();
                }
            }
        }
    }
}
