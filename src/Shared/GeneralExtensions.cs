using System;
using System.IO;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

namespace LormeTec.Primero.Shared
{
    public static class GeneralExtensions
    {
        /// <summary>
        /// Writes the object to the file as XML.
        /// </summary>
        public static void SerializeObject<T>(this T item, string file)
        {
            using (var stream = File.Create(file))
                new XmlSerializer(typeof(T)).Serialize(stream, item);
        }

        /// <summary>
        /// Reads an object of the template's type from the file; null when the file is missing or
        /// holds no such XML. The template itself is not changed.
        /// </summary>
        public static T DeSerializeObject<T>(this T template, string file) where T : class
        {
            try
            {
                using (var stream = File.OpenRead(file))
                    return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// The object as data contract XML, so that service types keep all their members.
        /// </summary>
        public static string SerializeObjectToString<T>(this T item)
        {
            using (var writer = new StringWriter())
            {
                using (var xml = XmlWriter.Create(writer))
                    new DataContractSerializer(typeof(T)).WriteObject(xml, item);
                return writer.ToString();
            }
        }

        public static T DeSerializeObjectFromString<T>(this T template, string xml)
        {
            using (var reader = XmlReader.Create(new StringReader(xml)))
                return (T)new DataContractSerializer(typeof(T)).ReadObject(reader);
        }

        public static bool CaseInsensitiveContains(this string text, string value)
        {
            return text != null && value != null && text.IndexOf(value, StringComparison.OrdinalIgnoreCase) >= 0;
        }
    }
}
