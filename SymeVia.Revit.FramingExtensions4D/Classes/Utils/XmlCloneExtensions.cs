using System.IO;
using System.Xml.Serialization;

namespace SymeVia.Revit.FramingExtensions4D.Classes.Utils
{
    public static class XmlCloneExtensions
    {
        /// <summary>
        /// A deep copy made by writing the object with XmlSerializer and reading it back, so only
        /// what the serializer writes (public read-write members) is copied.
        /// </summary>
        public static T CloneXML<T>(this T source)
        {
            var serializer = new XmlSerializer(typeof(T));
            using (var stream = new MemoryStream())
            {
                serializer.Serialize(stream, source);
                stream.Position = 0;
                return (T)serializer.Deserialize(stream);
            }
        }
    }
}
