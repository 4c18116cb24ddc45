using System.Windows.Forms;

namespace SyraRen.NET.Clases
{
    /// <summary>
    /// TabControl con pestañas planas dibujadas por el propio control. Mantiene la pestaña
    /// activa con realce y línea inferior azul, en línea con las pestañas principales de la ventana.
    /// </summary>
    public class TabControlModerno : TabControl
    {
        public TabControlModerno()
        {
            DrawMode = TabDrawMode.OwnerDrawFixed;
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            System.Drawing.Rectangle area = GetTabRect(e.Index);
            bool activa = e.Index == SelectedIndex;

            using (System.Drawing.SolidBrush brocha = new System.Drawing.SolidBrush(
                activa ? Colores.ui_superficie : Colores.ui_fondo))
                e.Graphics.FillRectangle(brocha, area);

            TextRenderer.DrawText(e.Graphics, TabPages[e.Index].Text,
                UITheme.ObtenerFuente(activa ? "Segoe UI Semibold" : "Segoe UI", Font.SizeInPoints, System.Drawing.FontStyle.Regular),
                area, activa ? Colores.btn_primary : Colores.ui_texto_secundario,
                TextFormatFlags.EndEllipsis | TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);

            if (activa)
            {
                using (System.Drawing.SolidBrush indicador = new System.Drawing.SolidBrush(Colores.btn_primary))
                    e.Graphics.FillRectangle(indicador, area.X + 4, area.Bottom - 3, area.Width - 8, 3);
            }

            base.OnDrawItem(e);
        }
    }
}
