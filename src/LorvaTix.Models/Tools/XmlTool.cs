/*
 * Serializes objects to and from XML text or files with XmlSerializer, using the static type T
 * rather than the runtime type of the value.
 */
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace LorvaTix.Tools
{
    /// <summary>
    /// XML 序列化
    /// </summary>
    public static class XmlTool
    {
        public static string Serializer<T>(T value)
        {
            using (var writer = new StringWriter())
            {
                new XmlSerializer(typeof(T)).Serialize(writer, value);
                // StringWriter reports UTF-16, so the XML declaration in the returned text names
                // utf-16.
                return writer.ToString();
            }
        }

        public static T Deserialize<T>(string xml)
        {
            using (var reader = new StringReader(xml))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
            }
        }

        /// <summary>序列化到文件（UTF-8）</summary>
        public static void SerializeToFile<T>(T value, string fileName)
        {
            // The file is overwritten, and UTF8Encoding(false) writes it without a byte order
            // mark.
            using (var writer = new StreamWriter(fileName, false, new UTF8Encoding(false)))
            {
                new XmlSerializer(typeof(T)).Serialize(writer, value);
            }
        }

        public static T DeserializeFromFile<T>(string fileName)
        {
            // When reading, a byte order mark in the file still overrides the UTF-8 default.
            using (var reader = new StreamReader(fileName, Encoding.UTF8))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
            }
        }
    }
}
