/*
 * Turns an object into an XML string and back with XmlSerializer for the type T given, building a
 * new serializer on each call and disposing the string writer or reader.
 */
using System.IO;
using System.Xml.Serialization;

namespace RalviNia.Pda.Sidekick.Utilities
{
    public static class Serialisation
    {
        public static string Serialise<T>(T data)
        {
            using (var writer = new StringWriter())
            {
                new XmlSerializer(typeof(T)).Serialize(writer, data);
                return writer.ToString();
            }
        }

        public static T Deserialize<T>(string xml)
        {
            using (var reader = new StringReader(xml))
            {
                // Malformed XML, or a root element that does not match T, makes XmlSerializer
                // throw InvalidOperationException.
                return (T) new XmlSerializer(typeof(T)).Deserialize(reader);
            }
        }
    }
}
