namespace SyraRen.NET
{
    using System.Windows.Forms;

    public partial class frmMonitoreoViajes
    {
        private static readonly System.Collections.Generic.Dictionary<EstatusViaje, string> LlavesEstatusViaje = new System.Collections.Generic.Dictionary<EstatusViaje, string> {
            { EstatusViaje.SinIniciar, "VIAJE_SIN_INICIAR" },
            { EstatusViaje.ATiempo, "VIAJE_A_TIEMPO" },
            { EstatusViaje.Retrasado, "VIAJE_RETRASADO" },
            { EstatusViaje.Completado, "VIAJE_COMPLETADO" },
            { EstatusViaje.Detenido, "VIAJE_DETENIDO" },
            { EstatusViaje.Cancelado, "VIAJE_CANCELADO" }
        };
    }
}
