/*
 * XML serialization classes for a map document; the names in the attributes fix the lowercase tags
 * that are read and written, and Folder groups placemarks in a list.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace SyraRen.NET.Models
{
    [XmlRoot(ElementName = "LookAt")]
    public class LookAt
    {

        [XmlElement(ElementName = "longitude")]
        public double Longitude { get; set; }

        [XmlElement(ElementName = "latitude")]
        public double Latitude { get; set; }
    }

    [XmlRoot(ElementName = "Point")]
    public class Point
    {

        /// <summary>
        /// Coordinates are kept as raw text and are not parsed here.
        /// </summary>
        [XmlElement(ElementName = "coordinates")]
        public string Coordinates { get; set; }
    }

    [XmlRoot(ElementName = "Folder")]
    public class Folder
    {

        [XmlElement(ElementName = "name")]
        public string Name { get; set; }

        [XmlElement(ElementName = "open")]
        public int Open { get; set; }

        /// <summary>
        /// XmlElement on a list means each Placemark appears directly under Folder, with no
        /// wrapping element.
        /// </summary>
        [XmlElement(ElementName = "Placemark")]
        public List<Placemark> Placemark { get; set; }
    }

}
