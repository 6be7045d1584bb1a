/*
 * Parses XML text into a detached node or a schema, and reads typed values from attributes and
 * node text with fallbacks. The attribute readers use the default only when the attribute is null;
 * a present but malformed value throws in the int and date readers, falls back in the decimal
 * reader and reads as false in the bool reader. Schema reading is the only instance member and
 * routes parse errors through its own handler.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.IO;
using System.Globalization;

namespace CoolFramework.Core.Helpers
{
    public class XmlHelper
    {

        public static XmlNode StringToXmlNode(string xml)
        {
            // Null or empty input gives null instead of a parse error; ReadNode on a fresh reader
            // returns the first node of the text, not attached to any document.
            if (String.IsNullOrEmpty(xml)) return null;

            // Convert the string into a stream consumable by the XmlReader
            Byte[] buffer = Encoding.UTF8.GetBytes(xml);
            XmlReader reader =
                XmlReader.Create(new MemoryStream(buffer));

            // Read the node from the reader
            XmlDocument doc = new XmlDocument();
            return doc.ReadNode(reader);
        }

        public static bool ValidateStringToXmlNode(string xml)
        {
            bool returnValue = false;

            if (String.IsNullOrEmpty(xml)) returnValue = false;
            else
            {
                try
                {
                    // The round-trip must match character for character, so anything the DOM
                    // rewrites makes this false, e.g. "<a x='1'></a>" comes back with double
                    // quotes.
                    if (StringToXmlNode(xml).OuterXml == xml) returnValue = true;
                }
                catch { returnValue = false; }
            }

            return returnValue;
        }

        public XmlSchema StringToXmlSchema(string xml)
        {
            if (String.IsNullOrEmpty(xml)) return null;

            // Convert the string into a stream consumable by the XmlReader
            Byte[] buffer = Encoding.UTF8.GetBytes(xml);
            XmlReader reader = XmlReader.Create(new MemoryStream(buffer));

            // SchemaReadError throws on any validation event, so a malformed schema surfaces as an
            // exception carrying the event message and inner exception.
            return XmlSchema.Read(reader, new ValidationEventHandler(SchemaReadError));
        }

        private void SchemaReadError(object sender, ValidationEventArgs e)
        {
            throw new Exception(e.Message, e.Exception);
        }

        public static int GetInt(XmlAttribute attribute, int defaultValue)
        {
            // int.Parse uses the current culture and throws on non-numeric text.
            if (attribute != null) return int.Parse(attribute.Value);
            else return defaultValue;

        }
        public static int? GetInt(XmlAttribute attribute, int? defaultValue)
        {
            if (attribute != null) return int.Parse(attribute.Value);
            else return defaultValue;

        }
        public static decimal GetDecimal(XmlAttribute attribute, decimal defaultValue)
        {
            decimal value;
            if (attribute != null)
            {
                // Parsing is fixed to en-US, so "1,234.50" gives 1234.50 regardless of machine
                // culture; unparseable text yields the default instead of throwing.
                if (!decimal.TryParse(attribute.Value, NumberStyles.Number, new CultureInfo("en-US"), out value))
                    value = defaultValue;
            }
            else
            {
                value = defaultValue;
            }
            return value;

        }

        public static DateTime? GetDate(XmlAttribute attribute, DateTime? defaultValue)
        {
            // DateTime.Parse follows the current culture and throws on text that is not a date.
            if (attribute != null) return DateTime.Parse(attribute.Value);
            else return defaultValue;

        }
        public static bool GetBool(XmlAttribute attribute, bool defaultValue)
        {
            // Only "1" or "true" in any case give true; "yes" or "0" give false.
            if (attribute != null) return (attribute.Value == "1" || attribute.Value.ToLower() == "true");
            else return defaultValue;
        }
        public static bool GetBool(XmlNode node, bool defaultValue)
        {
            try
            {
                // A null node throws inside the try and so returns the default; any text other
                // than "1" or case-insensitive "true" gives false.
                return (node.InnerText.ToLower() == "true" || node.InnerText == "1");
            }
            catch
            {
                return defaultValue;
            }
        }

        public static string GetString(XmlAttribute attribute, string defaultValue)
        {
            if (attribute != null) return attribute.Value;
            else return defaultValue;
        }

        public static int? GetInt(XmlNode node, int? defaultValue)
        {
            if (node != null) return int.Parse(node.InnerText);
            else return defaultValue;

        }
        public static string GetString(XmlNode node, string defaultValue)
        {
            if (node != null) return node.InnerText;
            else return defaultValue;
        }

        /// <summary>
        /// Vytvoří objekt atributu a inicializuje ho hodnotou. 
        /// Pokud je attributeValue null, atribut zůstane bez hodnoty.
        /// </summary>
        /// <param name="root"></param>
        /// <param name="attributeName"></param>
        /// <param name="attributeValue"></param>
        /// <returns></returns>
        public static XmlAttribute GetXmlAttribute(XmlDocument root, string attributeName, string attributeValue)
        {
            // The attribute belongs to root's document but is not appended to any element; the
            // caller must attach it.
            XmlAttribute attribute = root.CreateAttribute(attributeName);
            if (attributeValue != null)
            {
                attribute.Value = attributeValue;
            }
            return attribute;
        }
    }
}
