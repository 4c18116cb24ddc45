/*
 * Custom WinForms controls draw their own look from the Colores palette and UITheme helpers: a
 * bordered panel that can act as a grid cell, a tab button with an optional pending-count badge,
 * an owner-drawn tab control, switch-style and pill-style check boxes, and a primary button that
 * tints its image white. They repaint by calling Invalidate on hover, move or state changes.
 * Several read their state from ordinary properties such as Font.Bold, BackColor and Checked, so
 * callers control the appearance by setting those.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace SyraRen.NET.Clases
{
    /// <summary>
    /// Panel con borde fino. Con <see cref="EsCelda"/> activo dibuja una rejilla tenue
    /// (lineas de celda en lugar de borde completo), util para vistas tipo tabla.
    /// </summary>
    public class PanelBordeSuave : Panel
    {
        /// <summary>
        /// The attribute only tells the designer which value need not be serialized; the actual
        /// default comes from the bool starting as false.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool EsCelda { get; set; }

        public PanelBordeSuave()
        {
            // Without this, growing the panel would repaint only the newly exposed area and leave
            // stale border lines inside.
            ResizeRedraw = true;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen lapiz = new Pen(Colores.ui_borde))
            {
                if (EsCelda)
                {
                    // Width - 1 and Height - 1 keep the lines on the last visible pixel, because a
                    // line drawn at Width would fall outside the client area.
                    e.Graphics.DrawLine(lapiz, Width - 1, 0, Width - 1, Height - 1);
                    e.Graphics.DrawLine(lapiz, 0, Height - 1, Width - 1, Height - 1);
                    // The top and left edges are drawn only for cells in the parent's first row or
                    // column, so neighbouring cells share one line and no border is doubled.
                    if (Top == 0)
                        e.Graphics.DrawLine(lapiz, 0, 0, Width - 1, 0);
                    if (Left == 0)
                        e.Graphics.DrawLine(lapiz, 0, 0, 0, Height - 1);
                }
                else
                {
                    e.Graphics.DrawRectangle(lapiz, 0, 0, Width - 1, Height - 1);
                }
            }
        }

        protected override void OnMove(EventArgs e)
        {
            base.OnMove(e);
            // Position decides which edges are drawn, so moving the panel has to trigger a
            // repaint.
            Invalidate();
        }
    }

    /// <summary>
    /// Pestana de navegacion: en reposo texto discreto, al poner el mouse toma un fondo
    /// alterno y al activarse toma la tinta primaria y se subraya con una barra fina.
    /// </summary>
    public class BotonPestana : Button
    {
        public BotonPestana()
        {
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
            Cursor = Cursors.Hand;
        }

        protected override void OnMouseEnter(EventArgs e) { base.OnMouseEnter(e); Invalidate(); }
        protected override void OnMouseLeave(EventArgs e) { base.OnMouseLeave(e); Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle area = ClientRectangle;
            // No field holds the active state: a caller marks the tab active by making its font
            // bold or by setting BackColor to bg_primary_boton_hover.
            bool activa = Font.Bold || BackColor.ToArgb() == Colores.bg_primary_boton_hover.ToArgb();
            // Hover is recomputed from the global cursor position on every paint; the enter and
            // leave overrides only force that repaint.
            bool encima = area.Contains(PointToClient(Cursor.Position));
            string insignia, texto;
            UITheme.SepararContador(Text, out insignia, out texto);
            // When no counter is split off, the whole Text becomes the label and the badge drawing
            // is skipped.
            if (insignia == "") texto = Text;
            bool dePendientes = insignia != "";

            Color fondo = Parent != null ? Parent.BackColor : Colores.ui_superficie;
            Color relleno = encima && !activa ? Colores.ui_superficie_alterna : (activa ? Colores.ui_superficie : fondo);
            // Los pendientes toman el rojo DESTRUCTIVO (no el primario): es un dato secundario
            // dentro de la pestana, y en azul competiria con su propio rotulo.
            Color tinta = dePendientes ? Colores.text_danger :
                (activa ? Colores.btn_primary : Colores.ui_texto_secundario);
            Font etiqueta = UITheme.ObtenerFuente(activa ? "Segoe UI Semibold" : "Segoe UI", Font.SizeInPoints,
                FontStyle.Regular);
            Font fuenteInsignia = UITheme.ObtenerFuente("Segoe UI Semibold", 7.5f, FontStyle.Regular);

            using (SolidBrush pincel = new SolidBrush(relleno))
                g.FillRectangle(pincel, area);

            int anchoIcono = Image != null ? 22 : 0;
            Size tamTexto = TextRenderer.MeasureText(g, texto, etiqueta, area.Size, TextFormatFlags.NoPadding);
            Size tamInsignia = dePendientes ? TextRenderer.MeasureText(g, insignia, fuenteInsignia,
                area.Size, TextFormatFlags.NoPadding) : Size.Empty;
            // The badge width is the counter width plus 10, at least 18, plus a 6-px gap. A 7-px
            // counter gives max(17, 18) + 6 = 24, drawn as an 18-px pill 6 px after the text.
            int anchoInsignia = dePendientes ? Math.Max(tamInsignia.Width + 10, 18) + 6 : 0;
            // The icon, label and badge are centred as one block that never starts closer than 4
            // px to the left edge.
            int x = area.X + Math.Max(4, (area.Width - (anchoIcono + tamTexto.Width + anchoInsignia)) / 2);
            // This centres the content in the height above the 3-px underline, so a 35-px tab
            // gives (35 - 3) / 2 + 1 = 17. The 16-px icon and pill are drawn from lineaBase - 8.
            int lineaBase = area.Y + (area.Height - 3) / 2 + 1;
            if (Image != null)
            {
                // El icono se tiñe con el color de la tinta conservando su canal alfa.
                UITheme.DibujarIconoTenido(g, Image, new Rectangle(x, lineaBase - 8, 16, 16), tinta);
                x += anchoIcono;
            }
            TextRenderer.DrawText(g, texto, etiqueta, new Point(x, lineaBase - tamTexto.Height / 2),
                tinta, TextFormatFlags.NoPadding);
            x += tamTexto.Width;

            // INSIGNIA de pendientes: pastilla con la cuenta en rojo SOLIDO.
            if (dePendientes)
            {
                Rectangle insignia2 = new Rectangle(x + 6, lineaBase - 8, anchoInsignia - 6, 16);
                UITheme.RellenarRedondeado(g, insignia2, 8, UITheme.ColorPeligro);
                TextRenderer.DrawText(g, insignia, fuenteInsignia, insignia2, Color.White,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter |
                    TextFormatFlags.NoPadding);
            }
            using (Pen borde = new Pen(Colores.ui_borde))
                g.DrawLine(borde, area.X, area.Bottom - 1, area.Right, area.Bottom - 1);
            // The underline colour depends on the state. A tab with pending items uses bg_danger
            // when inactive and ColorPeligro when active, and an active tab without pending items
            // uses btn_primary.
            if (activa || dePendientes)
            {
                Color barra = dePendientes && !activa ? Colores.bg_danger :
                    (dePendientes ? UITheme.ColorPeligro : Colores.btn_primary);
                using (SolidBrush pincel = new SolidBrush(barra))
                    g.FillRectangle(pincel, area.X + 4, area.Bottom - 3, area.Width - 8, 3);
            }
        }
    }

    /// <summary>
    /// Control de pestanas con pestana activa resaltada por tinta primaria.
    /// </summary>
    public class TabControlModerno : TabControl
    {
        public TabControlModerno()
        {
            // OwnerDrawFixed makes the control call OnDrawItem for each tab header instead of
            // painting the headers itself.
            DrawMode = TabDrawMode.OwnerDrawFixed;
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            Rectangle area = GetTabRect(e.Index);
            bool activa = e.Index == SelectedIndex;

            using (SolidBrush pincel = new SolidBrush(activa ? Colores.ui_superficie : Colores.ui_fondo))
                e.Graphics.FillRectangle(pincel, area);

            TextRenderer.DrawText(e.Graphics, TabPages[e.Index].Text,
                UITheme.ObtenerFuente(activa ? "Segoe UI Semibold" : "Segoe UI", Font.SizeInPoints, FontStyle.Regular),
                area, activa ? Colores.btn_primary : Colores.ui_texto_secundario,
                TextFormatFlags.EndEllipsis | TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);

            if (activa)
            {
                using (SolidBrush pincel = new SolidBrush(Colores.btn_primary))
                    e.Graphics.FillRectangle(pincel, area.X + 4, area.Bottom - 3, area.Width - 8, 3);
            }
            // The base call comes after the custom painting, so DrawItem subscribers still run and
            // can draw on top.
            base.OnDrawItem(e);
        }
    }

    /// <summary>
    /// Interruptor tipo switch.
    /// </summary>
    public class InterruptorCheckBox : CheckBox
    {
        public InterruptorCheckBox()
        {
            AutoSize = false;
            Cursor = Cursors.Hand;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            // The 36 px cover the 30-px track plus spacing and match the x where OnPaint starts
            // the text.
            Width = 36 + TextRenderer.MeasureText(Text, Font).Width;
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // A Transparent back color is replaced with the parent's, because the whole client
            // area is filled by hand.
            using (SolidBrush relleno = new SolidBrush(BackColor == Color.Transparent && Parent != null
                ? Parent.BackColor : BackColor))
                g.FillRectangle(relleno, ClientRectangle);

            Rectangle pista = new Rectangle(1, (Height - 16) / 2, 30, 16);
            Color fondoPista = !Enabled ? Colores.ui_borde : (Checked ? Colores.btn_primary : Color.FromArgb(203, 210, 219));
            UITheme.RellenarRedondeado(g, pista, 8, fondoPista);

            SmoothingMode anterior = g.SmoothingMode;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // The 12-px knob sits 2 px inside the track: x = 3 when unchecked and 31 - 14 = 17
            // when checked, which ends 2 px before the track's right edge at 31.
            g.FillEllipse(Brushes.White, Checked ? pista.Right - 14 : pista.X + 2, pista.Y + 2, 12, 12);
            g.SmoothingMode = anterior;

            TextRenderer.DrawText(g, Text, Font, new Rectangle(36, 0, Width - 36, Height),
                Enabled ? Colores.ui_texto : Colores.ui_texto_secundario,
                TextFormatFlags.EndEllipsis | TextFormatFlags.VerticalCenter);
        }
    }

    /// <summary>
    /// Opcion tipo pastilla.
    /// </summary>
    public class ChipCheckBox : CheckBox
    {
        public ChipCheckBox()
        {
            Appearance = Appearance.Button;
            FlatStyle = FlatStyle.Flat;
            TextAlign = ContentAlignment.MiddleCenter;
            FlatAppearance.CheckedBackColor = Colores.bg_primary;
            FlatAppearance.MouseOverBackColor = Colores.ui_seleccion;
            Cursor = Cursors.Hand;
            // This sets the unchecked colours from the start, because OnCheckedChanged only fires
            // on a later change.
            ActualizarColores();
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            // The colours are updated before base raises CheckedChanged, so handlers already see
            // the new look.
            ActualizarColores();
            base.OnCheckedChanged(e);
        }

        private void ActualizarColores()
        {
            ForeColor = Checked ? Colores.text_primary : Colores.ui_texto_secundario;
            FlatAppearance.BorderColor = Checked ? Colores.btn_primary : Colores.ui_borde;
        }
    }

    /// <summary>
    /// Boton de acción primaria: fondo azul, texto blanco e icono teñido de blanco.
    /// </summary>
    public class BotonPrimario : Button
    {
        private System.Drawing.Image imagenOriginal;
        private System.Drawing.Image imagenBlanca;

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

        protected override void OnPaint(PaintEventArgs e)
        {
            System.Drawing.Image actual = Image;
            // Image is swapped for a white-tinted copy at paint time. The check against
            // imagenBlanca keeps the copy from being tinted again, and design mode is skipped so
            // the designer keeps the original image.
            if (!(Site != null && Site.DesignMode) && actual != null && !ReferenceEquals(actual, imagenBlanca))
            {
                // A newly assigned Image differs from imagenOriginal and gets a fresh white copy,
                // while the same source reuses the cached copy.
                if (!ReferenceEquals(actual, imagenOriginal))
                {
                    imagenOriginal = actual;
                    imagenBlanca = UITheme.ImagenTenida(actual, Color.White);
                }
                // On later paints Image already holds the white copy, so this branch is skipped.
                Image = imagenBlanca;
            }
            base.OnPaint(e);
        }
    }
}
