/*
 * Holds one unit's CAN bus reading at a date and time, keeping all the values in a single unparsed
 * string.
 */
using System;

namespace SyraRen.NET
{
  public class HistorialCANbus
  {
    public int unitID { get; set; }
    public string noEconomico { get; set; }
    public DateTime fecha { get; set; }
    public DateTime hora { get; set; }
    public string valoresCANbus { get; set; }
    public object errorMsg { get; set; }
  }
}
