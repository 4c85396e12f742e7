// Stand-in for the host API's Autodesk.Revit.DB.Element.Location.
namespace Autodesk.Revit.DB
{
    public partial class Element
    {
        private Location _location;

        /// <summary>
        /// Stand-in: settable, as the host sets it when the element is placed.
        /// </summary>
        public Location Location
        {
            get => _location;
            set
            {
                _location = value;
                _location?.AttachTo(this);
            }
        }
    }
}
