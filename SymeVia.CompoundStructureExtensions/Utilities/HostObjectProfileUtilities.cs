using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using SymeVia.CompoundStructureExtensions.Classes;
using SymeVia.Utilities;

namespace SymeVia.CompoundStructureExtensions.Utilities
{
    public static class HostObjectProfileUtilities
    {
        /// <summary>
        /// The layers of the host's type, exterior first, each with the depth of its outer face
        /// under the exterior face. A host whose type has no compound structure has no layers.
        /// </summary>
        public static List<CompoundStructureLayerInfo> GetAllLayers(HostObject host)
        {
            var result = new List<CompoundStructureLayerInfo>();
            var structure = (host.Document.GetElement(host.GetTypeId()) as HostObjAttributes)?.GetCompoundStructure();
            if (structure == null)
                return result;
            double offset = 0;
            var layers = structure.GetLayers();
            for (int i = 0; i < layers.Count; i++)
            {
                result.Add(new CompoundStructureLayerInfo(host, layers[i], offset));
                offset += layers[i].Width;
            }
            return result;
        }

        /// <summary>
        /// Pairs each layer with the parts that lie in it. The host's exterior face lies along bottomToTop
        /// at the middle of its bounding box plus half the sum of its layers' widths; a layer's band runs
        /// down from there by its offset and width, and a part lies in the layer whose band holds the
        /// middle of the part's bounding box.
        /// </summary>
        public static List<Tuple<CompoundStructureLayerInfo, List<Part>>> BindLayersWithParts(List<CompoundStructureLayerInfo> layers, List<Part> parts, XYZ bottomToTop)
        {
            var direction = bottomToTop.Normalize();
            double halfThickness = layers.Sum(l => l.Layer.Width) / 2;
            var result = new List<Tuple<CompoundStructureLayerInfo, List<Part>>>();
            foreach (var layer in layers)
            {
                var hostBox = layer.Host.get_BoundingBox(null);
                double exterior = ((hostBox.Min + hostBox.Max) / 2).DotProduct(direction) + halfThickness;
                double top = exterior - layer.Offset;
                double bottom = top - layer.Layer.Width;
                var inLayer = parts.Where(part =>
                {
                    var box = part.get_BoundingBox(null);
                    double position = ((box.Min + box.Max) / 2).DotProduct(direction);
                    return position > bottom - DoubleUtilities.Tolerance && position < top + DoubleUtilities.Tolerance;
                }).ToList();
                result.Add(Tuple.Create(layer, inLayer));
            }
            return result;
        }
    }
}
