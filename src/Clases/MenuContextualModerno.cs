namespace SyraRen.NET.Clases
{
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// ContextMenuStrip con la apariencia unificada del app (renderer de herramientas).
    /// Reaplica el renderer a los submenús en cada apertura.
    /// </summary>
    public class MenuContextualModerno : ContextMenuStrip
    {
        public MenuContextualModerno()
        {
            this.Renderer = new BarraHerramientasRenderer();
        }

        public MenuContextualModerno(IContainer container) : base(container)
        {
            this.Renderer = new BarraHerramientasRenderer();
        }

        /// <summary>
        /// Applied on every opening so that items added after construction also get the renderer,
        /// before the base raises Opening.
        /// </summary>
        protected override void OnOpening(CancelEventArgs e)
        {
            UITheme.AplicarRendererMenus(this.Items, this.Renderer);
            base.OnOpening(e);
        }
    }
}
