using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SyraRen.NET.Clases
{
    /// <summary>
    /// Panel con borde discreto. Con <see cref="EsCelda"/> dibuja la cuadrícula: bordes derecho
    /// e inferior siempre y los superior/izquierdo solo en el borde, sin líneas dobles.
    /// Sin <see cref="EsCelda"/>, rectángulo visible completo (chips).
    /// </summary>
    public class PanelBordeSuave : Panel
    {
        [DefaultValue(false)]
        public bool EsCelda { get; set; }

        public PanelBordeSuave()
        {
            ResizeRedraw = true;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            using (Pen borde = new Pen(Colores.ui_borde))
            {
                if (EsCelda)
                {
                    // Bordes derecho e inferior siempre (cierran la cuadrícula)
                    e.Graphics.DrawLine(borde, Width - 1, 0, Width - 1, Height - 1);
                    e.Graphics.DrawLine(borde, 0, Height - 1, Width - 1, Height - 1);

                    // Bordes superior e izquierdo solo en el borde
                    // (los compartidos los dibuja la celda vecina - evita líneas dobles)
                    if (Top == 0)
                        e.Graphics.DrawLine(borde, 0, 0, Width - 1, 0);
                    if (Left == 0)
                        e.Graphics.DrawLine(borde, 0, 0, 0, Height - 1);
                }
                else
                {
                    e.Graphics.DrawRectangle(borde, 0, 0, Width - 1, Height - 1);
                }
            }
        }

        protected override void OnMove(EventArgs e)
        {
            base.OnMove(e);
            Invalidate();
        }
    }
}
