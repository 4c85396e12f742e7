using Autodesk.Revit.DB;

namespace SymeVia.ElementExtentions
{
    /// <summary>
    /// A parameter by name and storage type; a virtual one stands for an entry no element holds.
    /// </summary>
    public class ParameterInfo
    {
        public ParameterInfo(string name, StorageType storageType)
        {
            Name = name;
            StorageType = storageType;
        }

        public string Name { get; set; }
        public StorageType StorageType { get; set; }
        public bool Virtual { get; set; }
        public string Uid { get; set; }
    }
}
