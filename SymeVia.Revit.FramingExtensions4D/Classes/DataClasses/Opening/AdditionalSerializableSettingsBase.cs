using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using SymeVia.ElementExtentions.StorageClasses;

namespace SymeVia.Revit.FramingExtensions4D.Classes.DataClasses.Opening
{
    /// <summary>
    /// Extra settings kept as XML text under their keys.
    /// </summary>
    public class AdditionalSerializableSettingsBase
    {
        public List<KeyValue> Settings { get; set; } = new List<KeyValue>();

        /// <summary>
        /// Stores the value as XML under the key, replacing what the key held.
        /// </summary>
        public void SetSerializedSetting<T>(string key, T value)
        {
            string text;
            using (var writer = new StringWriter())
            {
                new XmlSerializer(typeof(T)).Serialize(writer, value);
                text = writer.ToString();
            }
            var entry = Settings.Find(x => x.Key == key);
            if (entry == null)
                Settings.Add(new KeyValue { Key = key, Value = text });
            else
                entry.Value = text;
        }
    }
}
