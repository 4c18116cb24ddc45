using System.Windows.Forms;

namespace SyraRen.NET.Clases
{
    /// <summary>
    /// Alternativa compacta al <see cref="InterruptorCheckBox"/>: una pildora que conserva el texto
    /// y cuyo estado se delega al control <c>Appearance.Button</c> de WinForms (Checked/CheckedChanged),
    /// asi que no hay que repintar nada.
    /// </summary>
    public class ChipCheckBox : CheckBox
    {
        public ChipCheckBox()
        {
            Appearance = Appearance.Button;
            FlatStyle = FlatStyle.Flat;
            TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            FlatAppearance.CheckedBackColor = Colores.bg_primary;
            FlatAppearance.MouseOverBackColor = Colores.ui_seleccion;
            Cursor = Cursors.Hand;
            ActualizarColores();
        }

        protected override void OnCheckedChanged(System.EventArgs e)
        {
            ActualizarColores();
            base.OnCheckedChanged(e);
        }

        private void ActualizarColores()
        {
            ForeColor = Checked ? Colores.text_primary : Colores.ui_texto_secundario;
            FlatAppearance.BorderColor = Checked ? Colores.btn_primary : Colores.ui_borde;
        }
    }
}
