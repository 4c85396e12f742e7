using Autodesk.Revit.DB;

namespace SymeVia.CompoundStructureExtensions.Classes
{
    /// <summary>
    /// A layer of a host's compound structure, with its place in the structure: the depth of its
    /// outer face under the host's exterior face.
    /// </summary>
    public class CompoundStructureLayerInfo
    {
        public CompoundStructureLayerInfo(HostObject host, CompoundStructureLayer layer, double offset)
        {
            Host = host;
            Layer = layer;
            Offset = offset;
        }

        public HostObject Host { get; }
        public CompoundStructureLayer Layer { get; }
        public double Offset { get; }
    }
}
