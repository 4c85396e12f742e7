// Stand-in for the host API's Autodesk.Revit.DB.LocationCurve: an element placed along its own copy of a
// curve; the copy's end points carry references to the element at its two ends.
namespace Autodesk.Revit.DB
{
    public partial class LocationCurve : Location
    {
        private Curve _curve;

        public LocationCurve(Curve curve)
        {
            _curve = curve;
        }

        public Curve Curve
        {
            get => _curve;
            set
            {
                _curve = value;
                OnAttached();
            }
        }

        internal override void OnAttached()
        {
            if (_curve != null && Element != null)
            {
                _curve = _curve.Clone();
                _curve.SetEndPointReferences(new Reference(Element, _curve.GetEndPoint(0)),
                    new Reference(Element, _curve.GetEndPoint(1)));
            }
        }
    }
}
