/*
 * A unit group as the group windows list it: its name and the segment ID it was saved under.
 */
namespace SyraRen.NET
{
  /// <summary>
  /// Unit group; GlobalClass.Grupos holds the current ones and GruposEliminados those to delete.
  /// </summary>
  public class Grupo
  {
    public string Nombre { get; set; }
    public string SegmentoID { get; set; }
  }
}
