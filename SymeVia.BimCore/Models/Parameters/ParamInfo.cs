using Autodesk.Revit.DB;
using SymeVia.BimCore.Enums;

namespace SymeVia.BimCore.Models.Parameters
{
    /// <summary>
    /// A parameter as a picker or a calculation names it: its identifier, caption, source and storage.
    /// </summary>
    public class ParamInfo
    {
        public ParamInfo()
        {
        }

        public ParamInfo(string uid, string name)
        {
            Uid = uid;
            Name = name;
        }

        public string Uid { get; set; }
        public string Name { get; set; }
        public ParameterSource Source { get; set; }
        public StorageType ParamStorageType { get; set; }
        public bool IsReadOnly { get; set; }
    }
}
