/*
 * Finds the parent host's compound-structure layer that a given part belongs to, by binding all
 * the parent's layers to that part.
 */
using System.Collections.Generic;
using System.Linq;
using SymeVia.CompoundStructureExtensions.Classes;
using SymeVia.CompoundStructureExtensions.Utilities;
using SymeVia.Revit.FramingExtensions4D.Classes.Framing.FramingServices;
using Autodesk.Revit.DB;

namespace SymeVia.Revit.FramingExtensions4D.Classes.Framing.Host
{
    public static class FramingPartUtils
    {
        public static CompoundStructureLayerInfo GetPartLayer(FramingHost frameHost)
        {
            // The cast runs outside the overload's try block, so a direct host that is not a Part
            // throws instead of returning null.
            return GetPartLayer(frameHost, (Part)frameHost.DirectFrameHost);
        }

        public static CompoundStructureLayerInfo GetPartLayer(FramingHost frameHost, Part part)
        {
            try
            {
                var layers = HostObjectProfileUtilities.BindLayersWithParts(HostObjectProfileUtilities.GetAllLayers(frameHost.ParentHost), new List<Part>() { part }, frameHost.Fv.BottomToTop);
                if (layers != null && layers.Any())
                {
                    // Only one part is bound, so the first layer with a non-empty part list is the
                    // layer holding it.
                    return layers.Find(x => x.Item2.Any()).Item1;
                }
            }
            catch { }
            // Reached when binding returns nothing, no layer matches, or any step throws.
            return null;
        }
    }
}
