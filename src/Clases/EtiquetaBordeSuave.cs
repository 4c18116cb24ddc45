/*
 * EtiquetaBordeSuave: a Label that paints a thin border in Colores.ui_borde around itself.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SyraRen.NET.Clases
{
    /// <summary>
    /// Etiqueta con borde fino.
    /// </summary>
    public class EtiquetaBordeSuave : Label
    {
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen lapiz = new Pen(Colores.ui_borde))
            {
                e.Graphics.DrawRectangle(lapiz, 0, 0, Width - 1, Height - 1);
            }
        }
    }
}
