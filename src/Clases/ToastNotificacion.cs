/*
 * Paints a notification card whose height is fixed at construction from the measured message. The
 * card shows a coloured left accent, a level icon, the title, the elapsed time, a close mark, an
 * optional action link and a progress bar of the time remaining. An owner drives the countdown by
 * calling Avanzar with elapsed milliseconds, and the countdown pauses while the mouse is over the
 * card. Clicking the close mark, or the link after its action runs, raises Cerrar.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using SyraRen.NET.Recursos;

namespace SyraRen.NET.Clases
{
    /// <summary>
    /// Una notificacion: una tarjeta blanca con borde fino y un acento de color en el nivel.
    /// Se pinta a si misma y avisa cuando el usuario la cierra o ejecuta su accion. La cuenta
    /// regresiva avanza con <see cref="Avanzar"/> y se pausa mientras el mouse esta encima.
    /// </summary>
    internal class ToastNotificacion : Control
    {
        internal const int Ancho = 360;
        private const int XTexto = 54;       // a la derecha del circulo del icono
        private const int MaximoAltoTexto = 110;

        private readonly string titulo;
        private readonly string texto;
        private readonly NivelNotificacion nivel;
        private readonly string textoAccion;
        private readonly Action accion;
        private readonly Color color;
        private readonly DateTime creada = DateTime.Now;
        private readonly int duracion;
        private int restante;
        private int altoTexto;
        private Rectangle rectCerrar;
        private Rectangle rectAccion;
        private bool sobreCerrar, sobreAccion, mouseDentro;

        public event EventHandler Cerrar;

        public ToastNotificacion(string titulo, string texto, NivelNotificacion nivel, string textoAccion, Action accion)
        {
            // A null title or text becomes an empty string, so measuring and drawing never receive
            // null.
            this.titulo = titulo ?? "";
            this.texto = texto ?? "";
            this.nivel = nivel;
            // The link text is kept only when there is an action to run, so every later check on
            // textoAccion also means that accion is set.
            this.textoAccion = accion != null ? textoAccion : null;
            this.accion = accion;
            this.color = Notificacion.ColorNivel(nivel);
            // restante starts at the full duration, and Avanzar lowers it toward zero.
            this.duracion = Notificacion.DuracionMs(nivel, this.texto);
            this.restante = duracion;

            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw
                | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            BackColor = Color.White;
            Cursor = Cursors.Default;

            // Alto de la tarjeta segun lo que mide el texto (acotado para mantener orden).
            int anchoTexto = Ancho - XTexto - 16;
            // Static fonts are initialised before any instance exists, so FuenteTexto is usable
            // here even though it is declared further down.
            this.altoTexto = Math.Min(MaximoAltoTexto, TextRenderer.MeasureText(
                this.texto, FuenteTexto, new Size(anchoTexto, int.MaxValue),
                TextFormatFlags.WordBreak | TextFormatFlags.NoPadding).Height);
            // The height is the 34-px title band, plus the text, plus 24 for a link, plus 14 for
            // the bar margin, and at least 64. A 30-px text without a link gives 78; capped text
            // with a link gives 34 + 110 + 24 + 14 = 182.
            int alto = 34 + altoTexto + (this.textoAccion != null ? 24 : 0) + 14;
            Size = new Size(Ancho, Math.Max(64, alto));

            // The close box is a 20-px square 6 px in from the top-right corner, at x = 334 on the
            // 360-px card.
            rectCerrar = new Rectangle(Width - 26, 6, 20, 20);
            if (this.textoAccion != null)
            {
                Size tam = TextRenderer.MeasureText(this.textoAccion + "  ›", FuenteAccion);
                // The link sits 4 px below the message. Its hit box is the measured text including
                // the arrow, the same string OnPaint draws.
                rectAccion = new Rectangle(XTexto, 34 + altoTexto + 4, tam.Width, tam.Height);
            }
        }

        /// <summary>Avanza la cuenta regresiva salvo mientras el mouse esta encima. Devuelve
        /// <c>true</c> cuando expiro (y repinta lo que falta de la barra de progreso).</summary>
        public bool Avanzar(int ms)
        {
            if (!mouseDentro) restante -= ms;
            // Repainting on every tick also refreshes the elapsed-time label, not only the bar.
            Invalidate(); // refresca la barra
            return restante <= 0;
        }

        // ---- pintura ----------------------------------------------------------------

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

            // Tarjeta + acento de nivel a la izquierda
            using (Pen lapiz = new Pen(ColorBorde)) g.DrawRectangle(lapiz, 0, 0, Width - 1, Height - 1);
            using (SolidBrush pincel = new SolidBrush(color))
            {
                g.FillRectangle(pincel, 0, 0, 5, Height);
                g.FillEllipse(pincel, 16, 12, 26, 26);
            }
            DibujarIcono(g);

            // Titulo y tiempo transcurrido
            TextFormatFlags izquierda = TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine | TextFormatFlags.NoPadding;
            TextRenderer.DrawText(g, titulo, FuenteTitulo, new Rectangle(XTexto, 9, Width - XTexto - 86, 20),
                Color.FromArgb(32, 32, 32), izquierda);
            TextRenderer.DrawText(g, TiempoTranscurrido(), FuenteChica, new Rectangle(Width - 90, 11, 60, 16),
                ColorGris, TextFormatFlags.Right | TextFormatFlags.NoPadding);

            // Cerrar
            TextRenderer.DrawText(g, "×", FuenteTitulo, rectCerrar,
                sobreCerrar ? Color.FromArgb(32, 32, 32) : ColorGris,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding);

            // Mensaje (ajustado y recortado a una tarjeta de alto acotado)
            TextRenderer.DrawText(g, texto, FuenteTexto,
                new Rectangle(XTexto, 34, Width - XTexto - 16, altoTexto), ColorTexto,
                TextFormatFlags.EndEllipsis | TextFormatFlags.WordBreak | TextFormatFlags.NoPadding);

            // Enlace de accion
            if (textoAccion != null)
                TextRenderer.DrawText(g, textoAccion + "  ›", sobreAccion ? FuenteAccionHover : FuenteAccion,
                    rectAccion.Location, color, TextFormatFlags.NoPadding);

            // Barra de progreso del tiempo restante
            int ancho = Width - 16;
            using (SolidBrush fondoBarra = new SolidBrush(Color.FromArgb(236, 236, 236)))
            using (SolidBrush pincelBarra = new SolidBrush(color))
            {
                g.FillRectangle(fondoBarra, 8, Height - 5, ancho, 2);
                // The filled part is the remaining fraction of Width - 16 = 344 px, so half the
                // time left draws 172 px. Math.Max keeps the width from going negative once time
                // runs out.
                g.FillRectangle(pincelBarra, 8, Height - 5, (int)(ancho * Math.Max(0, restante / (double)duracion)), 2);
            }
        }

        /// <summary>El icono del nivel en blanco sobre el circulo de color.</summary>
        private void DibujarIcono(Graphics g)
        {
            using (Pen lapizBlanco = new Pen(Color.White, 2.5f))
            {
                lapizBlanco.StartCap = LineCap.Round;
                lapizBlanco.EndCap = LineCap.Round;
                switch (nivel)
                {
                    case NivelNotificacion.Exito:
                        g.DrawLines(lapizBlanco, new PointF[]
                        {
                            new PointF(22.5f, 25.5f), new PointF(27f, 30f), new PointF(35.5f, 20.5f)
                        });
                        // Returning inside the using block still disposes the pen.
                        return;
                    case NivelNotificacion.Error:
                        g.DrawLine(lapizBlanco, 24, 20, 34, 30);
                        g.DrawLine(lapizBlanco, 34, 20, 24, 30);
                        return;
                }
            }
            // Every level other than Exito and Error reaches this point: Advertencia shows "!" and
            // the rest show "i".
            string glifo = nivel == NivelNotificacion.Advertencia ? "!" : "i";
            TextRenderer.DrawText(g, glifo, FuenteIcono, new Rectangle(16, 12, 26, 26), Color.White,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding);
        }

        private string TiempoTranscurrido()
        {
            TimeSpan dt = DateTime.Now - creada;
            if (dt.TotalSeconds < 5) return TextosApp.Get("NOTIF_AHORA");
            // Under a minute the label shows whole seconds, after that whole minutes truncated, so
            // 75 s gives "1 min". Under 5 s a separate text key is used.
            string tiempo = dt.TotalSeconds < 60 ? ((int)dt.TotalSeconds) + " s" : ((int)dt.TotalMinutes) + " min";
            return TextosApp.Format("NOTIF_HACE", tiempo);
        }

        // ---- interaccion --------------------------------------------------------------

        protected override void OnMouseEnter(EventArgs e) { mouseDentro = true; base.OnMouseEnter(e); }

        protected override void OnMouseLeave(EventArgs e)
        {
            mouseDentro = false;
            sobreCerrar = false;
            sobreAccion = false;
            Cursor = Cursors.Default;
            // Clearing the hover flags and repainting removes the highlight from the close mark
            // and the link when the pointer leaves the card.
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            bool cerrar = rectCerrar.Contains(e.Location);
            bool accionSobre = textoAccion != null && rectAccion.Contains(e.Location);
            // The control repaints only when the hover target changes, not on every mouse move.
            if (cerrar != sobreCerrar || accionSobre != sobreAccion)
            {
                sobreCerrar = cerrar;
                sobreAccion = accionSobre;
                Cursor = (cerrar || accionSobre) ? Cursors.Hand : Cursors.Default;
                Invalidate();
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            // The close box is checked first. A click on the link runs the action, logs any
            // exception through Bitacora and closes the card even if the action failed.
            if (e.Button != MouseButtons.Left) return;
            if (rectCerrar.Contains(e.Location)) { OnCerrar(); return; }
            if (textoAccion != null && rectAccion.Contains(e.Location))
            {
                try { accion(); } catch (Exception err) { Bitacora.Error(err, "Notificacion accion"); }
                OnCerrar();
            }
        }

        private void OnCerrar()
        {
            // Copying the delegate to a local keeps an unsubscribe from nulling it between the
            // check and the call.
            EventHandler h = Cerrar;
            if (h != null) h(this, EventArgs.Empty);
        }

        // ---- paleta y fuentes -------------------------------------------------------

        private static readonly Font FuenteTitulo = new Font("Segoe UI Semibold", 9.75f);
        /// <summary>
        /// These fonts are static, so every toast shares them and they are created once for the
        /// type.
        /// </summary>
        private static readonly Font FuenteTexto = new Font("Segoe UI", 9.0f);
        private static readonly Font FuenteChica = new Font("Segoe UI", 8.0f);
        private static readonly Font FuenteIcono = new Font("Segoe UI", 11.0f, FontStyle.Bold);
        private static readonly Font FuenteAccion = new Font("Segoe UI Semibold", 9.0f);
        private static readonly Font FuenteAccionHover = new Font("Segoe UI Semibold", 9.0f, FontStyle.Underline);

        private static readonly Color ColorBorde = Color.FromArgb(205, 205, 205);
        private static readonly Color ColorTexto = Color.FromArgb(64, 64, 64);
        private static readonly Color ColorGris = Color.FromArgb(138, 138, 138);
    }
}
