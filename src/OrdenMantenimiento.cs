/*
 * Holds one maintenance order for a unit: its current odometer, the odometer and hour-meter
 * readings at which the next service falls due, and how far the order is overdue in days and
 * kilometres. Nothing here computes diasVencido or kmsExcedidos.
 */
using System;

namespace SyraRen.NET
{
  public class OrdenMantenimiento
  {
    public int idRegistro { get; set; }
    public string noOrden { get; set; }
    public int unitID { get; set; }
    public string noEconomico { get; set; }
    public string descripcionUnidad { get; set; }
    public double odometro { get; set; }
    public double odometroProximoMantenimiento { get; set; }
    public string comentarios { get; set; }
    public DateTime fecha { get; set; }
    public int diasVencido { get; set; }
    public double kmsExcedidos { get; set; }
    public object errorMsg { get; set; }
    public double horometroProximoMantenimiento { get; set; }
  }
}
