using Autodesk.Revit.DB;

namespace SymeVia.Revit.FramingExtensions4D.Classes.Framing.FramingServices
{
    /// <summary>
    /// The element a frame is built on (the host itself or a part cut from it), the host it belongs
    /// to, and the frame's directions.
    /// </summary>
    public class FramingHost
    {
        public Element DirectFrameHost { get; set; }
        public HostObject ParentHost { get; set; }
        public FrameVectors Fv { get; set; }
        public Document Document => DirectFrameHost.Document;
    }

    public class FrameVectors
    {
        public XYZ BottomToTop { get; set; }
    }
}
