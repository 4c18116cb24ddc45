/*
 * Stand-in of the fleet server (a server that commands GPS devices), for running and testing the
 * client on this machine: alarms and messages over the main window's connection.
 * What the devices raise is told by the data file: an entry of alarmasPendientes reaches the
 * unit's user as a "RAL|" record on the next RDO poll, or, when it is a panic, as the panic flag
 * of the unit's next RDR record (Comandos.Vivo.cs asks PanicoUnidad); either is delivered once
 * and then leaves the list. The zone alarms of the units (frmAddGeoFenceAlarm: RAC/RAD for one
 * unit, AGC/AGD for the units of a group) go to the list the API's getalarmasgeocercas serves
 * (Api.Alarmas.cs). The chat with the drivers: MCH| files what the user writes to a driver, and
 * RMC| hands the user what drivers wrote (mensajesChofer), each message once.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace ServidorFlota
{
    public partial class DatosFlota
    {
        public List<AlarmaPendiente> AlarmasPendientes { get; set; } = new List<AlarmaPendiente>();
        public List<MensajeChofer> MensajesChofer { get; set; } = new List<MensajeChofer>();
    }

    /// <summary>
    /// An alarm a unit raised that its user has not received yet. Panico: the unit's panic button
    /// (the RDR flag) rather than an alarm record.
    /// </summary>
    public class AlarmaPendiente
    {
        public int UnitID { get; set; }
        public string Descripcion { get; set; } = "";
        public string NivelRiesgo { get; set; } = "1";
        public bool Panico { get; set; }
    }

    /// <summary>
    /// One chat message between a user and a driver (known by the e-mail of the driver's app).
    /// DelChofer: written by the driver to the user; Entregado once the user got it.
    /// </summary>
    public class MensajeChofer
    {
        public string Usuario { get; set; }
        public string Chofer { get; set; } = "";
        public string Email { get; set; }
        public DateTime Fecha { get; set; }
        public string Texto { get; set; }
        public bool DelChofer { get; set; }
        public bool Entregado { get; set; }
    }

    public partial class ServidorTcp
    {
        /// <summary>
        /// "RDO" + user(10) + password(10): the pending alarms of the user's units, each as
        /// "RAL|MM/dd/yyyy|HH:mm:ss|unit|economic no.|description|risk level|latitude|longitude|".
        /// </summary>
        [Comando("RDO", 23)]
        private string AlarmasUsuario(Sesion sesion, string comando)
        {
            UsuarioFlota usuario = Credenciales(comando, 3);
            if (usuario == null) return Expulsar();
            List<UnidadFlota> unidades = datos.UnidadesDe(usuario);
            List<AlarmaPendiente> alarmas = datos.AlarmasPendientes.Where(a => !a.Panico && unidades.Any(u => u.UnitID == a.UnitID)).ToList();
            if (alarmas.Count == 0) return Lote();

            DateTime ahora = DateTime.Now;
            List<string> registros = new List<string>();
            foreach (AlarmaPendiente alarma in alarmas)
            {
                UnidadFlota unidad = unidades.First(u => u.UnitID == alarma.UnitID);
                registros.Add("RAL|" + ahora.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "|" + ahora.ToString("HH:mm:ss", CultureInfo.InvariantCulture)
                    + "|" + unidad.UnitID + "|" + unidad.NoEconomico + "|" + alarma.Descripcion + "|" + alarma.NivelRiesgo
                    + "|" + unidad.Posicion.Latitud + "|" + unidad.Posicion.Longitud + "|");
                datos.AlarmasPendientes.Remove(alarma);
            }
            datos.Guardar();
            return Lote(registros);
        }

        /// <summary>
        /// The panic flag of the unit's RDR record: "1" once for a pending panic, which is then
        /// delivered; "0" otherwise. Called while the RDR handler holds the data lock.
        /// </summary>
        internal string PanicoUnidad(UnidadFlota unidad)
        {
            if (datos.AlarmasPendientes.RemoveAll(a => a.Panico && a.UnitID == unidad.UnitID) == 0) return "0";
            datos.Guardar();
            return "1";
        }

        /// <summary>
        /// "RAC" / "RAD" + unit(6) + zone(50) + event(3) + phone(15) + e-mail(700): adds (or
        /// replaces) / removes the alarm of the unit on that zone event.
        /// </summary>
        [Comando("RAC", 777)]
        [Comando("RAD", 777)]
        private string AlarmaGeoCercaUnidad(Sesion sesion, string comando)
        {
            if (datos.Unidad(Campo(comando, 3, 6)) == null) return Lote("FWDVehicle Not Found");
            GuardarAlarmaGeoCerca(comando.StartsWith("RAC"), Campo(comando, 3, 6), comando.Substring(9));
            datos.Guardar();
            return Lote("FWDAlarm refresh Succesful");
        }

        /// <summary>
        /// "AGC" / "AGD" + user(10) + password(10) + group(50) + zone(50) + event(3) + phone(15) +
        /// e-mail(700): the same for each of the user's units in the group.
        /// </summary>
        [Comando("AGC", 841)]
        [Comando("AGD", 841)]
        private string AlarmaGeoCercaGrupo(Sesion sesion, string comando)
        {
            UsuarioFlota usuario = Credenciales(comando, 3);
            if (usuario == null) return Expulsar();
            string grupo = Campo(comando, 23, 50);
            List<UnidadFlota> unidades = datos.UnidadesDe(usuario).Where(u => u.Base == grupo).ToList();
            if (unidades.Count == 0) return Lote("FWDGroup Not Found");
            foreach (UnidadFlota unidad in unidades)
            {
                GuardarAlarmaGeoCerca(comando.StartsWith("AGC"), unidad.UnitID.ToString(), comando.Substring(73));
            }
            datos.Guardar();
            return Lote("FWDAlarm refresh Succesful");
        }

        /// <summary>
        /// alarma: zone(50) + event(3) + phone(15) + e-mail(700), the tail both layouts share. The
        /// e-mail comes with the ";##" end the client adds; it is kept without it.
        /// </summary>
        private void GuardarAlarmaGeoCerca(bool agregar, string unidad, string alarma)
        {
            string zona = Campo(alarma, 0, 50), evento = Campo(alarma, 50, 3);
            datos.AlarmasGeoCercas.RemoveAll(a => a.UnitID == unidad && a.GeoCerca == zona && a.Evento == evento);
            if (agregar)
            {
                datos.AlarmasGeoCercas.Add(new AlarmaGeoCercaFlota
                {
                    UnitID = unidad,
                    GeoCerca = zona,
                    Evento = evento,
                    Celular = Campo(alarma, 53, 15),
                    Email = Campo(alarma, 68, 700).Replace(";##", "")
                });
            }
        }

        /// <summary>
        /// "MCH|user|password|driver e-mail|message|": files the user's message to the driver.
        /// </summary>
        [Comando("MCH|")]
        private string MensajeAChofer(Sesion sesion, string comando)
        {
            UsuarioFlota usuario = datos.Validar(Parte(comando, 1), Parte(comando, 2));
            if (usuario == null) return Expulsar();
            datos.MensajesChofer.Add(new MensajeChofer
            {
                Usuario = usuario.UserID,
                Email = Parte(comando, 3),
                Fecha = DateTime.Now,
                Texto = Parte(comando, 4),
                Entregado = true
            });
            datos.Guardar();
            return Lote("MCHOK");
        }

        /// <summary>
        /// "RMC|user|password|": what drivers wrote to the user and the user has not received, each
        /// as "RMC|message no.|driver|e-mail|MM/dd/yyyy HH:mm:ss|message|" (the layout
        /// frmMainMenu.NotificarMensajeChofer reads).
        /// </summary>
        [Comando("RMC|")]
        private string MensajesDeChoferes(Sesion sesion, string comando)
        {
            UsuarioFlota usuario = datos.Validar(Parte(comando, 1), Parte(comando, 2));
            if (usuario == null) return Expulsar();
            List<string> registros = new List<string>();
            for (int i = 0; i < datos.MensajesChofer.Count; i++)
            {
                MensajeChofer mensaje = datos.MensajesChofer[i];
                if (mensaje.DelChofer && !mensaje.Entregado && mensaje.Usuario == usuario.UserID)
                {
                    registros.Add("RMC|" + (i + 1) + "|" + mensaje.Chofer + "|" + mensaje.Email + "|"
                        + mensaje.Fecha.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "|" + mensaje.Texto + "|");
                    mensaje.Entregado = true;
                }
            }
            if (registros.Count > 0) datos.Guardar();
            return Lote(registros);
        }
    }
}
