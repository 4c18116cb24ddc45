namespace SyraRen.NET.Clases
{
    using System;
    using System.Windows.Forms;

    /// <summary>ToolStrip de herramientas con el renderer BarraHerramientasRenderer.</summary>
    public class BarraHerramientasModerna : ToolStrip
    {
        public BarraHerramientasModerna()
        {
            this.Renderer = new BarraHerramientasRenderer();
        }

        /// <summary>
        /// Submenus do not take the strip's renderer on their own, so it is pushed down to them
        /// here.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // Una vez creado el handle se aplica el renderer a todos los submenús.
            UITheme.AplicarRendererMenus(this.Items, this.Renderer);
        }
    }
}
