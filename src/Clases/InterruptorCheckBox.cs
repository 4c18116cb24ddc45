using System.Drawing;
using System.Windows.Forms;

namespace SyraRen.NET.Clases
{
    /// <summary>
    /// Interruptor deslizante que sustituye a las casillas de verificación de la aplicación.
    /// Solo cambia el pintado, de modo que conserva intacto su comportamiento:
    /// estado Marcada/Desmarcada y los eventos CheckedChanged/CheckStateChanged con su orden habitual.
    /// </summary>
    public class InterruptorCheckBox : CheckBox
    {
        public InterruptorCheckBox()
        {
            AutoSize = false;
            Cursor = Cursors.Hand;
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            Width = 36 + TextRenderer.MeasureText(Text, Font).Width;
        }

        protected override void OnCheckedChanged(System.EventArgs e)
        {
            base.OnCheckedChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;

            // Con fondo transparente se rellena con el color del contenedor.
            using (SolidBrush brocha = new SolidBrush(BackColor == Color.Transparent && Parent != null
                ? Parent.BackColor : BackColor))
                g.FillRectangle(brocha, ClientRectangle);

            Rectangle pista = new Rectangle(1, (Height - 16) / 2, 30, 16);
            Color colorPista = !Enabled ? Colores.ui_borde
                : (Checked ? Colores.btn_primary : Color.FromArgb(203, 210, 219));
            UITheme.RellenarRedondeado(g, pista, 8, colorPista);

            System.Drawing.Drawing2D.SmoothingMode anterior = g.SmoothingMode;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            g.FillEllipse(Brushes.White, Checked ? pista.Right - 14 : pista.X + 2, pista.Y + 2, 12, 12);
            g.SmoothingMode = anterior;

            TextRenderer.DrawText(g, Text, Font, new Rectangle(36, 0, Width - 36, Height),
                Enabled ? Colores.ui_texto : Colores.ui_texto_secundario,
                TextFormatFlags.EndEllipsis | TextFormatFlags.VerticalCenter);
        }
    }
}
