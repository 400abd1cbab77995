/*
 * Maps an XML configuration document for XmlSerializer: the root's appSettings element holds
 * repeated add elements, each with key and value attributes.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace TelreLin.Licensing
{
    [XmlRoot("configuration")]
    public class DistributorConfiguration
    {
        [XmlElement("appSettings")]
        public AppSettings AppSettings { get; set; }
    }

    public class AppSettings
    {
        /// <summary>
        /// Each add child becomes one list entry, with no wrapper element between appSettings and
        /// them.
        /// </summary>
        [XmlElement("add")]
        public List<AddElement> Adds { get; set; }
    }

    public class AddElement
    {
        [XmlAttribute("key")]
        public string Key { get; set; }

        [XmlAttribute("value")]
        public string Value { get; set; }
    }
}
