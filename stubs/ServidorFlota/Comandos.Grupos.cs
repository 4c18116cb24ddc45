/*
 * Stand-in of the fleet server (a server that commands GPS devices), for running and testing the
 * client on this machine: zones, unit groups, zone groups and the units and groups of each user
 * (FrmAdministrarGrupos, frmAdministrarGruposGeoCercas, frmAdministrarUsuarios and their
 * dialogs, and the main window's zone creation and deletion).
 * A unit group is a zone of type BAS (frmAgregarGrupo creates it with RZC); a unit belongs to the
 * group named in its Base. A command is acknowledged with its prefix and "OK" (the windows skip
 * those records); where the windows know the server's message for the outcome ("FWDGroup created
 * succesful", "FWDVehicle Assigned Succesful", ...), that message follows. RGC, RGD, DUG and AGG get
 * no answer: the group windows know none for them and would log any record as a message; GGE gets
 * only its message.
 */
using System.Collections.Generic;
using System.Linq;

namespace ServidorFlota
{
    public partial class ServidorTcp
    {
        private const string SinGrupo = "SOLVOVIA";

        /// <summary>
        /// "RZC" + user(10) + password(10) + zone(50) + lon1, lat1, lon2, lat2 (25 each) + type(3)
        /// + shape(2) + last line(1) + segment id(15) + speed limit(10) + "SOLVOVIA"(50) + time
        /// limit(10) + range(5) + risk level(2) + road type(20): 291 characters, from the main
        /// window, which sends a zone's lines one after another, and from frmAgregarGrupo. Each
        /// line is one segment; the lines of one zone share its name.
        /// </summary>
        [Comando("RZC", 291)]
        private string CrearZona(Sesion sesion, string comando)
        {
            if (Credenciales(comando, 3) == null) return Expulsar();
            string nombre = Campo(comando, 23, 50);
            string tipo = Campo(comando, 173, 3);
            ZonaFlota zona = datos.Zona(nombre);
            if (zona != null && tipo == "BAS")
            {
                return Lote("FWDGroup already Exist");
            }
            if (zona == null)
            {
                zona = new ZonaFlota { Nombre = nombre, Tipo = tipo };
                datos.Zonas.Add(zona);
            }
            zona.Segmentos.Add(new SegmentoZona
            {
                Longitud1 = Campo(comando, 73, 25),
                Latitud1 = Campo(comando, 98, 25),
                Longitud2 = Campo(comando, 123, 25),
                Latitud2 = Campo(comando, 148, 25),
                Forma = Campo(comando, 176, 2),
                UltimaLinea = Campo(comando, 178, 1),
                SegmentoID = Campo(comando, 179, 15),
                LimiteVelocidad = Campo(comando, 194, 10),
                LimiteTiempo = Campo(comando, 254, 10),
                Rango = Campo(comando, 264, 5),
                NivelRiesgo = Campo(comando, 269, 2),
                TipoCarretera = Campo(comando, 271, 20)
            });
            datos.Guardar();
            return tipo == "BAS" ? Lote("RZCOK", "FWDGroup created succesful") : Lote("RZCOK");
        }

        /// <summary>
        /// "RZE" + user(10) + password(10) + zone(50) + segment id(15): removes that segment, and
        /// the zone with its last segment.
        /// </summary>
        [Comando("RZE", 88)]
        private string EliminarZona(Sesion sesion, string comando)
        {
            if (Credenciales(comando, 3) == null) return Expulsar();
            ZonaFlota zona = datos.Zona(Campo(comando, 23, 50));
            if (zona == null) return Lote("FWDGroup Not Found");
            string segmento = Campo(comando, 73, 15);
            zona.Segmentos.RemoveAll(s => s.SegmentoID == segmento);
            if (zona.Segmentos.Count == 0) datos.Zonas.Remove(zona);
            datos.Guardar();
            return zona.Tipo == "BAS" ? Lote("RZEOK", "FWDGroup Deleted Succesful") : Lote("RZEOK");
        }

        /// <summary>
        /// "UZB" + unit(6) + base zone(50): "SOLVOVIA" leaves the unit without one.
        /// </summary>
        [Comando("UZB", 59)]
        private string ZonaBaseUnidad(Sesion sesion, string comando)
        {
            UnidadFlota unidad = datos.Unidad(Campo(comando, 3, 6));
            if (unidad == null) return Lote("FWDVehicle Not Found");
            string zona = Campo(comando, 9, 50);
            unidad.Base = zona == SinGrupo ? "" : zona;
            datos.Guardar();
            return Lote("UZBOK");
        }

        /// <summary>
        /// "DUG" + unit(6) + group(50): takes the unit out of the group (no answer).
        /// </summary>
        [Comando("DUG", 59)]
        private string QuitarUnidadGrupo(Sesion sesion, string comando)
        {
            UnidadFlota unidad = datos.Unidad(Campo(comando, 3, 6));
            if (unidad == null) return Lote("FWDVehicle Not Found");
            if (unidad.Base == Campo(comando, 9, 50))
            {
                unidad.Base = "";
                datos.Guardar();
            }
            return null;
        }

        /// <summary>
        /// "RUG" + group(50): "RUG" + user(10) + password(10) for each user with that group.
        /// </summary>
        [Comando("RUG", 53)]
        private string UsuariosGrupo(Sesion sesion, string comando)
        {
            string grupo = Campo(comando, 3, 50);
            List<UsuarioFlota> usuarios = datos.Usuarios.Where(u => u.Grupos.Contains(grupo)).ToList();
            if (usuarios.Count == 0) return Lote("FWDUsers Not Found");
            return Lote(usuarios.Select(u => "RUG" + Fijo(u.UserID, 10) + Fijo(u.Password, 10)));
        }

        /// <summary>
        /// "RGC" / "RGD" + user(10) + password(10) + group(50): gives the user the group, or takes
        /// it away (no answer).
        /// </summary>
        [Comando("RGC", 73)]
        [Comando("RGD", 73)]
        private string GrupoUsuario(Sesion sesion, string comando)
        {
            UsuarioFlota usuario = Credenciales(comando, 3);
            if (usuario == null) return Lote("FWDUsers Not Found");
            string grupo = Campo(comando, 23, 50);
            if (comando.StartsWith("RGC"))
            {
                if (!usuario.Grupos.Contains(grupo)) usuario.Grupos.Add(grupo);
            }
            else
            {
                usuario.Grupos.Remove(grupo);
            }
            datos.Guardar();
            return null;
        }

        /// <summary>
        /// "RUC" + user(10) + password(10) + unit(6) + phones, unit number, type and notes + the
        /// administrator's user and password + user type(7) + command password(10) + expiry date
        /// and time: gives the user the unit.
        /// </summary>
        [Comando("RUC")]
        private string AsignarUnidadUsuario(Sesion sesion, string comando)
        {
            UsuarioFlota usuario = Credenciales(comando, 3);
            UnidadFlota unidad = datos.Unidad(Campo(comando, 23, 6));
            if (usuario == null) return Lote("FWDUsers Not Found");
            if (unidad == null) return Lote("FWDVehicle Not Found");
            if (usuario.Unidades == null || usuario.Unidades.Contains(unidad.UnitID))
            {
                return Lote("RUCOK", "FWDUsuario already exist for the unit");
            }
            usuario.Unidades.Add(unidad.UnitID);
            datos.Guardar();
            return Lote("RUCOK", "FWDVehicle Assigned Succesful");
        }

        /// <summary>
        /// "RUD" + unit(6) + user(10) + password(10) + blanks and the command password: takes the
        /// unit away from the user.
        /// </summary>
        [Comando("RUD", 59)]
        private string QuitarUnidadUsuario(Sesion sesion, string comando)
        {
            UsuarioFlota usuario = Credenciales(comando, 9);
            UnidadFlota unidad = datos.Unidad(Campo(comando, 3, 6));
            if (usuario == null) return Lote("FWDUsers Not Found");
            if (unidad == null) return Lote("FWDVehicle Not Found");
            if (usuario.Unidades != null && usuario.Unidades.Remove(unidad.UnitID))
            {
                datos.Guardar();
            }
            return Lote("RUDOK", "FWDVehicle Deallocation Succesful");
        }

        /// <summary>
        /// "GAR" + user(10) + password(10) + group(50): refreshes the alarms of the group's units.
        /// </summary>
        [Comando("GAR", 73)]
        private string RefrescarAlarmasGrupo(Sesion sesion, string comando)
        {
            if (Credenciales(comando, 3) == null) return Expulsar();
            if (datos.Zona(Campo(comando, 23, 50)) == null) return Lote("FWDGroup Not Found");
            return Lote("FWDAlarm refresh Succesful");
        }

        /// <summary>
        /// "UGG" + zone group(50) + user(10) + password(10): "UGG" + user(10) + password(10) for
        /// each user (the requester and the users it created) with that zone group.
        /// </summary>
        [Comando("UGG", 73)]
        private string UsuariosGrupoGeoCercas(Sesion sesion, string comando)
        {
            UsuarioFlota usuario = Credenciales(comando, 53);
            if (usuario == null) return Expulsar();
            string grupo = Campo(comando, 3, 50);
            List<UsuarioFlota> usuarios = datos.Usuarios
                .Where(u => (u == usuario || u.Padre == usuario.UserID) && u.GruposGeoCercas.Contains(grupo)).ToList();
            if (usuarios.Count == 0) return Lote("FWDUsers Not Found");
            return Lote(usuarios.Select(u => "UGG" + Fijo(u.UserID, 10) + Fijo(u.Password, 10)));
        }

        /// <summary>
        /// "GGC" / "GGD" + user(10) + password(10) + zone group(50): gives the user the zone
        /// group, or takes it away.
        /// </summary>
        [Comando("GGC", 73)]
        [Comando("GGD", 73)]
        private string GrupoGeoCercasUsuario(Sesion sesion, string comando)
        {
            UsuarioFlota usuario = Credenciales(comando, 3);
            if (usuario == null) return Lote("FWDUsers Not Found");
            string grupo = Campo(comando, 23, 50);
            if (comando.StartsWith("GGC"))
            {
                if (!usuario.GruposGeoCercas.Contains(grupo)) usuario.GruposGeoCercas.Add(grupo);
            }
            else
            {
                usuario.GruposGeoCercas.Remove(grupo);
            }
            datos.Guardar();
            return Lote(comando.Substring(0, 3) + "OK");
        }

        /// <summary>
        /// "AGG" + user(10) + password(10) + zone(50) + zone group(50) + previous group(50): puts
        /// the zone in the group ("SOLVOVIA" takes it out) (no answer).
        /// </summary>
        [Comando("AGG", 173)]
        private string AsignarZonaGrupoGeoCercas(Sesion sesion, string comando)
        {
            if (Credenciales(comando, 3) == null) return Expulsar();
            ZonaFlota zona = datos.Zona(Campo(comando, 23, 50));
            if (zona == null) return Lote("FWDZone Not Found");
            string grupo = Campo(comando, 73, 50);
            zona.GrupoGeoCercas = grupo.ToUpper() == SinGrupo ? "" : grupo;
            datos.Guardar();
            return null;
        }

        /// <summary>
        /// "GGE" + user(10) + password(10) + zone group(50): deletes the zone group; its zones and
        /// users are left without it.
        /// </summary>
        [Comando("GGE", 73)]
        private string EliminarGrupoGeoCercas(Sesion sesion, string comando)
        {
            if (Credenciales(comando, 3) == null) return Expulsar();
            string grupo = Campo(comando, 23, 50);
            foreach (ZonaFlota zona in datos.Zonas.Where(z => z.GrupoGeoCercas == grupo)) zona.GrupoGeoCercas = "";
            foreach (UsuarioFlota usuario in datos.Usuarios) usuario.GruposGeoCercas.Remove(grupo);
            datos.Guardar();
            return Lote("FWDGroup Deleted Succesful");
        }
    }
}
