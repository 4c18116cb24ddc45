/*
 * A KML Placemark element, the item type of Models.Folder.Placemark and of GlobalClass.Placemarks.
 */
using System.Xml.Serialization;

namespace SyraRen.NET
{
  /// <summary>
  /// KML placemark. No caller reads a field of it, so it carries none.
  /// </summary>
  [XmlRoot(ElementName = "Placemark")]
  public class Placemark
  {
  }
}
