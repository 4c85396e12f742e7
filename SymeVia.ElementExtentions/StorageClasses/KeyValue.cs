namespace SymeVia.ElementExtentions.StorageClasses
{
    /// <summary>
    /// One stored entry: a value under its key.
    /// </summary>
    public class KeyValue
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }
}
