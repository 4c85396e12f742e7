// Stand-in for the host API's Autodesk.Revit.DB.HostObject, HostObjAttributes, CompoundStructure and
// CompoundStructureLayer (a host's layers, first the exterior one, each with its width) and Part.
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public partial class HostObject : Element
    {
    }

    public partial class HostObjAttributes : ElementType
    {
        private CompoundStructure _structure;

        public CompoundStructure GetCompoundStructure() => _structure;
        public void SetCompoundStructure(CompoundStructure structure) => _structure = structure;
    }

    public partial class CompoundStructure
    {
        private List<CompoundStructureLayer> _layers;

        public static CompoundStructure CreateSimpleCompoundStructure(IList<CompoundStructureLayer> layers) =>
            new CompoundStructure { _layers = layers.ToList() };

        public IList<CompoundStructureLayer> GetLayers() => _layers.ToList();
    }

    public partial class CompoundStructureLayer
    {
        public double Width { get; set; }
    }

    public partial class Part : Element
    {
    }
}
