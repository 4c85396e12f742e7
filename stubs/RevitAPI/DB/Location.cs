// Stand-in for the host API's Autodesk.Revit.DB.Location: where an element is placed.
namespace Autodesk.Revit.DB
{
    public partial class Location
    {
        /// <summary>The element this location belongs to (set when it is given to an element).</summary>
        internal Element Element { get; private set; }

        internal void AttachTo(Element element)
        {
            Element = element;
            OnAttached();
        }

        internal virtual void OnAttached()
        {
        }
    }
}
