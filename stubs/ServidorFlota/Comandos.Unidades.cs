/*
 * Stand-in of the fleet server (a server that commands GPS devices), for running and testing the
 * client on this machine: the remote commands to units, from the main window's command panel, its
 * unit context menu and unit panel, the operation dashboard and the isolated unit windows. The
 * real server passes each one on to the device in the unit; the stand-in keeps no device, so it
 * checks the user and the unit and answers with a text record (FWD), which the main window writes
 * in its command log. Every command is also in Servidor.ComandosRecibidos as received.
 * Layouts, as the client builds them (U6 unit, Usr10/Pwd10 user and password, Enc10 the encrypted
 * command password, PC20 the PC name; fixed fields right-aligned with spaces):
 *   ON1..ON5 + U6 + Usr10 + Pwd10 + PC20          output on (ON1/ON2 also open/close the lock)
 *   OF1..OF5 + U6 + Usr10 + Pwd10 [+ PC20]        output off: the off button sends no PC name, the
 *                                                 off that follows an on after N seconds does
 *   ION + U6 + Usr10 + Pwd10 + Enc10 + Speed5 + PC20   turn the vehicle off (speed blank: any)
 *   IOF + U6 + Usr10 + Pwd10 + Enc10 + PC20            turn it back on
 *   RST, ROO, RAO, RTB, RTM + U6                  reset device, out of / in operation, reset trip
 *                                                 B and the maintenance counters
 *   RTO + U6 + Usr10 + Pwd10                      reset trip A
 *   UCL + U6 + Usr10 + Pwd10 + flag2              statistics calculation on (01) or off (00)
 *   MDG|unit|device command|user|password|PC|    a device command passed through (auto-off
 *                                                 >SSSU011< / >SSSU010<, queries >QED31?< ...)
 *   RJM|unit|class|user|password|PC|             reset jamming
 *   DON|unit|user|password|Enc|1 TCP or 0 SMS|PC|, DOF| alike   door piston on and off
 *   AR1/AR0, AJ1/AJ0, MF1/MF0 + U6 + Usr10 + Pwd10 + PC20 (anti-theft, anti-jammer, fatigue),
 *   AOD/AHO + U6 + Usr10 + Pwd10 + value10 + PC20 (odometer, hour meter), SSC + U6 + Usr10 + Pwd10
 *   (next sub-cycle): the layouts of the panel's handlers that no file of the project held.
 *   ACH|user|password|unit|driver|               a driver template's driver for the unit
 *                                                 (frmPlantillas), kept in its chofer: "ACHOK"
 */
namespace ServidorFlota
{
    public partial class ServidorTcp
    {
        [Comando("ON1", 49)]
        [Comando("ON2", 49)]
        [Comando("ON3", 49)]
        [Comando("ON4", 49)]
        [Comando("ON5", 49)]
        [Comando("OF1")]
        [Comando("OF2")]
        [Comando("OF3")]
        [Comando("OF4")]
        [Comando("OF5")]
        [Comando("AR1", 49)]
        [Comando("AR0", 49)]
        [Comando("AJ1", 49)]
        [Comando("AJ0", 49)]
        [Comando("MF1", 49)]
        [Comando("MF0", 49)]
        [Comando("AOD", 59)]
        [Comando("AHO", 59)]
        [Comando("ION", 64)]
        [Comando("IOF", 59)]
        [Comando("RTO", 29)]
        [Comando("UCL", 31)]
        [Comando("SSC", 29)]
        private string ComandoUnidadFijo(Sesion sesion, string comando)
        {
            if (Credenciales(comando, 9) == null) return Expulsar();
            return Enviado(Campo(comando, 3, 6), comando.Substring(0, 3));
        }

        /// <summary>
        /// The commands that carry only the unit.
        /// </summary>
        [Comando("RST", 9)]
        [Comando("ROO", 9)]
        [Comando("RAO", 9)]
        [Comando("RTB", 9)]
        [Comando("RTM", 9)]
        private string ComandoUnidadSolo(Sesion sesion, string comando)
        {
            return Enviado(Campo(comando, 3, 6), comando.Substring(0, 3));
        }

        [Comando("MDG|")]
        [Comando("RJM|")]
        private string ComandoUnidadDispositivo(Sesion sesion, string comando)
        {
            if (datos.Validar(Parte(comando, 3), Parte(comando, 4)) == null) return Expulsar();
            return Enviado(Parte(comando, 1), comando.StartsWith("MDG") ? "MDG " + Parte(comando, 2) : "RJM");
        }

        [Comando("DON|")]
        [Comando("DOF|")]
        private string ComandoPuerta(Sesion sesion, string comando)
        {
            if (datos.Validar(Parte(comando, 2), Parte(comando, 3)) == null) return Expulsar();
            return Enviado(Parte(comando, 1), comando.Substring(0, 3) + (Parte(comando, 5) == "0" ? " (SMS)" : " (TCP)"));
        }

        /// <summary>
        /// The unit's driver, which the next RDR and FVI records carry.
        /// </summary>
        [Comando("ACH|")]
        private string ChoferUnidad(Sesion sesion, string comando)
        {
            if (datos.Validar(Parte(comando, 1), Parte(comando, 2)) == null) return Expulsar();
            UnidadFlota unidad = datos.Unidad(Parte(comando, 3));
            if (unidad == null) return Lote("FWDVehicle Not Found");
            unidad.Chofer = Parte(comando, 4).Trim();
            datos.Guardar();
            return Lote("ACHOK");
        }

        /// <summary>
        /// "FWD" + "unit: Command X Sent", or the server's "Vehicle Not Found" for a unit it does
        /// not have.
        /// </summary>
        private string Enviado(string unidad, string nombre)
        {
            if (datos.Unidad(unidad) == null) return Lote("FWDVehicle Not Found");
            return Lote("FWD" + unidad.Trim() + ": Command " + nombre + " Sent");
        }
    }
}
