using System.Collections.Generic;
using SymeVia.Revit.FramingExtensions4D.Classes.DataClasses;
using SymeVia.Revit.FramingExtensions4D.Classes.Framing.FramingServices;
using SymeVia.Revit.FramingExtensions4D.Classes.Framing.NoggingNew;

namespace SymeVia.Revit.FramingExtensions4D.Classes.Framing.Preload
{
    /// <summary>
    /// A frame built on a host: its members, the members its openings built in place, the main
    /// frame it aligns with (if any) and its vertical free nogging manager.
    /// </summary>
    public class TotalFrame
    {
        public FramingHost Host { get; set; }
        public TotalFrame MainFrame { get; set; }
        public List<LineBeamAndSegmentUID> Members { get; } = new List<LineBeamAndSegmentUID>();
        public List<LineBeamAndSegmentUID> BuildInPlaceOpeningMembers { get; } = new List<LineBeamAndSegmentUID>();
        public VerticalFreeNoggingManager VerticalFreeNoggingManager { get; set; }
    }
}
