/*
 * Holds one unit's readings for a date as start-of-day and end-of-day pairs for odometer, hour
 * meter, fuel used and idle fuel used; no differences are computed here.
 */
using System;

namespace SyraRen.NET
{
  public class EstadisticasUnidad
  {
    public string unitID { get; set; }
    public DateTime fecha { get; set; }
    public double odometroInicioDia { get; set; }
    public double odometroTerminoDia { get; set; }
    public double horometroInicioDia { get; set; }
    public double horometroTerminoDia { get; set; }
    public double litrosConsumidosInicioDia { get; set; }
    public double litrosConsumidosTerminoDia { get; set; }
    public double litrosConsumidosIDLEInicioDia { get; set; }
    public double litrosConsumidosIDLETerminoDia { get; set; }
    public int idRegistro { get; set; }
    /// <summary>
    /// Typed as object, so any assigned value fits, not only text.
    /// </summary>
    public object errorMsg { get; set; }
  }
}
