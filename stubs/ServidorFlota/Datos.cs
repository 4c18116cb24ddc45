/*
 * Stand-in of the fleet server (a server that commands GPS devices), for running and testing the
 * client on this machine: the data it serves. DatosFlota is the whole content of the data file
 * (flota.json, camelCase JSON): read once at start, changed in memory by the commands and written
 * back after every change. The class is partial: this file holds the users, units and zones the
 * session and the API need; each area file (Comandos.*.cs, Api.*.cs) adds its own lists and
 * record classes, so an area is added without touching this file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace ServidorFlota
{
    /// <summary>
    /// Content of the data file. Every access goes through the lock the servers hold (Bloqueo).
    /// </summary>
    public partial class DatosFlota
    {
        public List<UsuarioFlota> Usuarios { get; set; } = new List<UsuarioFlota>();
        public List<UnidadFlota> Unidades { get; set; } = new List<UnidadFlota>();
        public List<ZonaFlota> Zonas { get; set; } = new List<ZonaFlota>();

        [JsonIgnore]
        public string Ruta { get; private set; }

        [JsonIgnore]
        public readonly object Bloqueo = new object();

        private static readonly JsonSerializerSettings opciones = new JsonSerializerSettings
        {
            ContractResolver = new CamelCasePropertyNamesContractResolver(),
            Formatting = Formatting.Indented,
            ObjectCreationHandling = ObjectCreationHandling.Replace,
            NullValueHandling = NullValueHandling.Ignore,
            DateFormatString = "yyyy-MM-ddTHH:mm:ss"
        };

        public static DatosFlota Cargar(string ruta)
        {
            DatosFlota datos = JsonConvert.DeserializeObject<DatosFlota>(File.ReadAllText(ruta, Encoding.UTF8), opciones);
            datos.Ruta = ruta;
            return datos;
        }

        /// <summary>
        /// Writes the data back to the file it came from; called by each command that changes
        /// something, while the lock is held.
        /// </summary>
        public void Guardar()
        {
            File.WriteAllText(Ruta, JsonConvert.SerializeObject(this, opciones), new UTF8Encoding(false));
        }

        /// <summary>
        /// The user with this id and password (both compared trimmed, as the client pads them), or
        /// null.
        /// </summary>
        public UsuarioFlota Validar(string userID, string password)
        {
            userID = (userID ?? "").Trim();
            password = (password ?? "").Trim();
            return Usuarios.FirstOrDefault(u => u.UserID == userID && u.Password == password);
        }

        public UsuarioFlota Usuario(string userID)
        {
            userID = (userID ?? "").Trim();
            return Usuarios.FirstOrDefault(u => u.UserID == userID);
        }

        public UnidadFlota Unidad(string unitID)
        {
            int id;
            if (!int.TryParse((unitID ?? "").Trim(), out id)) return null;
            return Unidades.FirstOrDefault(u => u.UnitID == id);
        }

        /// <summary>
        /// The units a user sees: those assigned to it, or every unit when it has no list (the
        /// account's main user).
        /// </summary>
        public List<UnidadFlota> UnidadesDe(UsuarioFlota usuario)
        {
            if (usuario.Unidades == null) return Unidades.ToList();
            return Unidades.Where(u => usuario.Unidades.Contains(u.UnitID)).ToList();
        }

        public ZonaFlota Zona(string nombre)
        {
            nombre = (nombre ?? "").Trim();
            return Zonas.FirstOrDefault(z => z.Nombre == nombre);
        }
    }

    /// <summary>
    /// A user of the account. TipoUsuario is the 7-hex-digit permission code the client decodes
    /// on connect (digit 1, bit 8 = map licence); Padre is the user that created it (RUH lists a
    /// user and the users it created). Unidades null means every unit.
    /// </summary>
    public class UsuarioFlota
    {
        public string UserID { get; set; }
        public string Password { get; set; }
        public string TipoUsuario { get; set; }
        public string FechaExpiracion { get; set; }
        public int DB { get; set; }
        public string Scs { get; set; }
        public string NombreAplicacion { get; set; }
        public string RutaLogo { get; set; }
        public string Padre { get; set; }
        public List<int> Unidades { get; set; }
        public List<string> Grupos { get; set; } = new List<string>();
        public List<string> GruposGeoCercas { get; set; } = new List<string>();
    }

    /// <summary>
    /// A unit (GPS device in a vehicle): the vehicle record the API serves (VehicleDatos), its
    /// base group and its last reported position.
    /// </summary>
    public class UnidadFlota
    {
        public int UnitID { get; set; }
        public string NoEconomico { get; set; }
        public string Tipo { get; set; }
        public string Marca { get; set; }
        public string Modelo { get; set; }
        public string Color { get; set; }
        public string Placas { get; set; }
        public string IMEI { get; set; }
        public string Chofer { get; set; }
        public string NoPoliza { get; set; }
        public string FechaExpiracionPoliza { get; set; }
        public string SensorD0 { get; set; }
        public string SensorD1 { get; set; }
        public string SensorD2 { get; set; }
        public string SensorD3 { get; set; }
        public string SensorD0Cerrado { get; set; } = "";
        public string SensorD1Cerrado { get; set; } = "";
        public string SensorD2Cerrado { get; set; } = "";
        public string SensorD3Cerrado { get; set; } = "";
        public string Adicional { get; set; }
        public string Kms_Lt { get; set; }
        public string Icono { get; set; }
        public string NoCliente { get; set; }
        public string Cliente { get; set; }
        public string EstatusUnidad { get; set; }
        public string Enabled { get; set; }
        public string Clase { get; set; }
        public string EquipadoAntiJammer { get; set; }
        public string EquipadoAntiAsalto { get; set; }
        /// <summary>
        /// Base zone (group) of the unit; "" when it has none. UZB and DUG change it.
        /// </summary>
        public string Base { get; set; } = "";
        public decimal Odometro { get; set; }
        public decimal Horometro { get; set; }
        public DateTime FechaUltimoMantenimiento { get; set; }
        public decimal OdometroProximoMantenimiento { get; set; }
        public DateTime FechaVencimientoMantenimiento { get; set; }
        public decimal HorometroProximoMantenimiento { get; set; }
        public string NoOrdenMantenimiento { get; set; } = "";
        public PosicionFlota Posicion { get; set; } = new PosicionFlota();
    }

    public class PosicionFlota
    {
        public DateTime Fecha { get; set; }
        public string Latitud { get; set; }
        public string Longitud { get; set; }
        public int Altitud { get; set; }
        public int Heading { get; set; }
        public double Velocidad { get; set; }
        public bool Ignicion { get; set; }
        public double Combustible1 { get; set; }
        public double Temperatura1 { get; set; }
        public int Bateria1 { get; set; }
        public int CodigoEvento { get; set; }
        public string Ubicacion { get; set; }
    }

    /// <summary>
    /// A zone as RZC creates it: a name, a type (BAS for the base zones that are the unit groups)
    /// and one or more segments, each one RZC line. GrupoGeoCercas is the zone group (AGG).
    /// </summary>
    public class ZonaFlota
    {
        public string Nombre { get; set; }
        public string Tipo { get; set; }
        public string GrupoGeoCercas { get; set; } = "";
        public List<SegmentoZona> Segmentos { get; set; } = new List<SegmentoZona>();
    }

    /// <summary>
    /// One RZC line: two corner points (or centre and edge, or the ends of a line, by Forma), and
    /// the values the creation options give (speed limit, time limit, range, risk level, road
    /// type).
    /// </summary>
    public class SegmentoZona
    {
        public string SegmentoID { get; set; }
        public string Longitud1 { get; set; }
        public string Latitud1 { get; set; }
        public string Longitud2 { get; set; }
        public string Latitud2 { get; set; }
        public string Forma { get; set; }
        public string UltimaLinea { get; set; }
        public string LimiteVelocidad { get; set; }
        public string LimiteTiempo { get; set; }
        public string Rango { get; set; }
        public string NivelRiesgo { get; set; }
        public string TipoCarretera { get; set; }
    }
}
