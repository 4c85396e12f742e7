// Stand-in for the host API's Autodesk.Revit.DB.Reference: a reference to a point of an element's geometry.
namespace Autodesk.Revit.DB
{
    public partial class Reference
    {
        internal Reference(Element element, XYZ globalPoint)
        {
            ElementId = element.Id;
            GlobalPoint = globalPoint;
        }

        public ElementId ElementId { get; }
        public XYZ GlobalPoint { get; }
    }
}
