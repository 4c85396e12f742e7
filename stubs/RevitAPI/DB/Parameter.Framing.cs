// Stand-in for the host API's Autodesk.Revit.DB.Parameter: a double value read and set.
namespace Autodesk.Revit.DB
{
    public partial class Parameter
    {
        private double _value;

        public double AsDouble() => _value;

        public bool Set(double value)
        {
            _value = value;
            return true;
        }
    }
}
