using System.Windows.Forms;
using System.Drawing.Design;
using System.Drawing.Text;

using System.Media;
using System.Net.Sockets;
using System.IO.Ports;

using Microsoft.Win32;
using AxMSWinsockLib;
using ZedGraph;

namespace SyraRen.NET
{
    #region Textos
    /// <summary>
    /// Message text identifiers. NingunTexto is another name for NONE, the "no fixed text" value,
    /// which TextosApp.ValidarLlaves skips.
    /// </summary>
    public enum Texto
    {
        NONE, GUARDO_OK,COMANDO_ENVIADO,PASSWORD_CHANGED,PANIC_ALARM,COMMAND_PASSWORD_CHANGED,
        CREACION_GEOCERCA_OK,CAPACIDAD_PLANTA_OK,ZONA_BASE_OK,ZONA_ASIGNADA_OK,
        NingunTexto = NONE
    }

    #endregion Textos
}
