/*
 * Carries a ticket for a unit between a start and an end date. Every field except errorMsg is
 * text, so dates and ids are neither checked nor parsed.
 */
namespace SyraRen.NET
{
  public class Ticket
  {
    public string UserID { get; set; }
    public string Password { get; set; }
    public string NoTicket { get; set; }
    public string UnitID { get; set; }
    public string NoEconomico { get; set; }
    public string FechaInicio { get; set; }
    public string FechaTermino { get; set; }
    public string scs { get; set; }
    public object errorMsg { get; set; }
  }
}
