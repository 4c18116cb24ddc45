/*
 * Internal two-member enum that tells Icono apart from Etiqueta.
 */
using System.Drawing.Drawing2D;

namespace SyraRen.NET
{
    enum TipoEtiqueta
    {
        Icono,
        Etiqueta
    }
}
