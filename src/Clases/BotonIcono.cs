/*
 * BotonIcono: a flat, borderless button that shows only its icon on a transparent background.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SyraRen.NET.Clases
{
    /// <summary>
    /// Boton minimalista: solo icono transparente, sin fondo ni borde.
    /// </summary>
    public class BotonIcono : Button
    {
        public BotonIcono()
        {
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
            FlatAppearance.MouseOverBackColor = Colores.ui_seleccion;
            FlatAppearance.MouseDownBackColor = Colores.bg_primary;
            BackColor = Color.Transparent;
            Cursor = Cursors.Hand;
        }

        // Convierte el fondo "Control" a transparente
        protected override void OnBackColorChanged(EventArgs e)
        {
            if (BackColor.ToArgb() == SystemColors.Control.ToArgb()) BackColor = Color.Transparent;
            else base.OnBackColorChanged(e);
        }
    }
}
