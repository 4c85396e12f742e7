/*
 * Maps a configuration XML document for XmlSerializer, from the configuration root through
 * appSettings down to its add entries.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace SymeVia.Licensing
{
    [XmlRoot("configuration")]
    public class DistributorConfiguration
    {
        [XmlElement("appSettings")] public AppSettings AppSettings { get; set; }
    }

    public class AppSettings
    {
        /// <summary>
        /// Each add element sits directly under appSettings with no wrapping list element, and each
        /// one becomes an item here.
        /// </summary>
        [XmlElement("add")] public List<AddElement> Adds { get; set; }
    }

    public class AddElement
    {
        [XmlAttribute("key")] public string Key { get; set; }

        [XmlAttribute("value")] public string Value { get; set; }

    }
}
