/*
 * Declares plain data holders for yearly fuel figures with one decimal per month. CostoCombustible
 * carries a year, the twelve months, credentials and an error text. DotacionCombustible carries
 * the same twelve months keyed by a unit instead of a user. Two subclasses extend CostoCombustible
 * with extra text and unit fields. No class here holds any logic.
 */
namespace SyraRen.NET
{
  public class CostoCombustible
  {
    public int IdRegistro { get; set; }
    public string Usuario { get; set; }
    public string Password { get; set; }
    public int Year { get; set; }
    public decimal Enero { get; set; }
    public decimal Febrero { get; set; }
    public decimal Marzo { get; set; }
    public decimal Abril { get; set; }
    public decimal Mayo { get; set; }
    public decimal Junio { get; set; }
    public decimal Julio { get; set; }
    public decimal Agosto { get; set; }
    public decimal Septiembre { get; set; }
    public decimal Octubre { get; set; }
    public decimal Noviembre { get; set; }
    public decimal Diciembre { get; set; }
    public string ErrorMsg { get; set; }
  }

  public class ActualizarCostoCombustible : CostoCombustible
  {
    public string SCS { get; set; }
  }

  /// <summary>
  /// Inherits every CostoCombustible member, so it has both the base Usuario and its own UserID;
  /// Year and the months come from the base class.
  /// </summary>
  public class ActualizarDotacionCombustible : CostoCombustible
  {
    public string UserID { get; set; }
    public int UnitID { get; set; }
    public string SCS { get; set; }
  }

  /// <summary>
  /// Unlike the cost classes, has no user or password members, only the unit and the year.
  /// </summary>
  public class DotacionCombustible
  {
    public int IdRegistro { get; set; }
    public int UnitID { get; set; }
    public int Year { get; set; }
    public decimal Enero { get; set; }
    public decimal Febrero { get; set; }
    public decimal Marzo { get; set; }
    public decimal Abril { get; set; }
    public decimal Mayo { get; set; }
    public decimal Junio { get; set; }
    public decimal Julio { get; set; }
    public decimal Agosto { get; set; }
    public decimal Septiembre { get; set; }
    public decimal Octubre { get; set; }
    public decimal Noviembre { get; set; }
    public decimal Diciembre { get; set; }
    public string ErrorMsg { get; set; }
  }
}
