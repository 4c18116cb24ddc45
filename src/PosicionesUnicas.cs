/*
 * Holds one position report from a unit. It has local, UTC and creation timestamps, coordinates,
 * altitude, heading, speed, odometer, trip and hour meter. It also carries input states, fuel,
 * temperature, analog and battery readings, and driver and plate data. Date and time are kept in
 * separate DateTime members, Fecha with Hora and FechaUTC with HoraUTC, and nothing here combines
 * them.
 */
using System;

namespace SyraRen.NET
{
  public class PosicionesUnicas
  {
    public int UnitID { get; set; }
    public string NoEconomico { get; set; }
    public DateTime Fecha { get; set; }
    public DateTime Hora { get; set; }
    public DateTime FechaUTC { get; set; }
    public DateTime HoraUTC { get; set; }
    public DateTime FechaCreacion { get; set; }
    /// <summary>
    /// Latitude and longitude are strings, so a caller has to parse them before any arithmetic.
    /// </summary>
    public string Latitud { get; set; }
    public string Longitud { get; set; }
    public int Altitud { get; set; }
    public int Heading { get; set; }
    public double Velocidad { get; set; }
    public double Odometro { get; set; }
    public double Trip { get; set; }
    public double Horometro { get; set; }
    public string Ubicacion { get; set; }
    public int CodigoEvento { get; set; }
    public string Chofer { get; set; }
    /// <summary>
    /// Each Boolean is one on/off input state, and any flag left unset is false.
    /// </summary>
    public Boolean Ignicion { get; set; }
    public Boolean Panico { get; set; }
    public Boolean SensorExterno { get; set; }
    public Boolean Puerta { get; set; }
    public Boolean Inmovilizador { get; set; }
    public double Combustible1 { get; set; }
    public double Combustible2 { get; set; }
    public double Combustible3 { get; set; }
    public double Temperatura1 { get; set; }
    public double Temperatura2 { get; set; }
    public double Temperatura3 { get; set; }
    public string AnalogInput1 { get; set; }
    public string AnalogInput2 { get; set; }
    public string AnalogInput3 { get; set; }
    public string Placas { get; set; }
    public int Clase { get; set; }
    public string EstadoCiclo { get; set; }
    public int Bateria1 { get; set; }
    public int Bateria2 { get; set; }
    public int Bateria3 { get; set; }
    public Boolean FatigaActivado { get; set; }
    /// <summary>
    /// Typed as object here, whereas HistorialCANbus keeps the CAN values as a string.
    /// </summary>
    public object ValoresCANbus { get; set; }
    public string ErrorMsg { get; set; }
  }
}
