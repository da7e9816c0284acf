/*
 * Loads the serial-port settings from Files\CommunicationSettings.xml, resolved against the
 * working directory, into a string dictionary as soon as the object is constructed, with external
 * XML resources left unresolved.
 */
using DPFilterTester.Data.Interfaces;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace DPFilterTester.Data
{
    class ComSettings : IComSettings
    {
        public Dictionary<string, string> ComSetting { get; set; }

        XmlDocument xmlDocument = null;
        public ComSettings()
        {
            ComSetting = new Dictionary<string, string>();
            xmlDocument = new XmlDocument();
            xmlDocument.XmlResolver = null;
            xmlDocument.Load("Files\\CommunicationSettings.xml");
            // Every child of the root element writes the same four keys, so with several children
            // the last one's values are kept; a child that lacks one of the four elements makes
            // the indexer return null and the constructor throw.
            foreach(XmlNode node in xmlDocument.DocumentElement.SelectNodes("*"))
            {
                ComSetting["BaudRate"] = node["BaudRate"].InnerText;
                ComSetting["DataBits"] = node["DataBits"].InnerText;
                ComSetting["Parity"] = node["Parity"].InnerText;
                ComSetting["StopBits"] = node["StopBits"].InnerText;
            }
        }

        


    }
}
