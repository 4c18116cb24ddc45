/*
 * Pairs a Message text with a Value text, neither of which is parsed.
 */
namespace SyraRen.NET
{
  public class RespuestaAPI
  {
    public string Message { get; set; }
    public string Value { get; set; }
  }
}
