using System.Text;
using System.Xml;

namespace VelsaLin
{
    /// <summary>
    /// Writes profiles and settings.xml as indented UTF-8 XML and reads elements back by name.
    /// </summary>
    public class XMLmanager
    {
        private XmlTextWriter writer;

        /// <summary>
        /// Creates or overwrites the file, writes the comment and opens the root element.
        /// </summary>
        public void StartFileDoc(string path, string comment, string root)
        {
            writer = new XmlTextWriter(path, new UTF8Encoding(false));
            writer.Formatting = Formatting.Indented;
            writer.WriteStartDocument();
            writer.WriteComment(comment);
            writer.WriteStartElement(root);
        }

        public void WriteStartElement(string prefix, string name, string ns)
        {
            writer.WriteStartElement(prefix, name, ns);
        }

        public void WriteElement(string name, string value)
        {
            writer.WriteElementString(name, value);
        }

        public void WriteEndElement()
        {
            writer.WriteEndElement();
        }

        /// <summary>
        /// Closes the root element and the file.
        /// </summary>
        public void EndFileDoc()
        {
            writer.WriteEndElement();
            writer.WriteEndDocument();
            writer.Close();
        }

        /// <summary>
        /// The text of the first element with this name anywhere in the document, or "" when
        /// there is none.
        /// </summary>
        public static string GetElementByName(string xml, string name)
        {
            XmlNodeList list = GetElementsByName(xml, name);
            return list.Count > 0 ? list.Item(0).InnerText : "";
        }

        /// <summary>
        /// Every element with this name, in document order.
        /// </summary>
        public static XmlNodeList GetElementsByName(string xml, string name)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            return doc.GetElementsByTagName(name);
        }
    }
}
