// Stand-in for the host API's Autodesk.Revit.DB.Curve.GetEndPointReference: the references at a curve's ends.
namespace Autodesk.Revit.DB
{
    public abstract partial class Curve
    {
        private Reference[] _endPointReferences;

        internal Curve Clone() => (Curve)MemberwiseClone();

        internal void SetEndPointReferences(Reference start, Reference end)
        {
            _endPointReferences = new[] { start, end };
        }

        /// <summary>
        /// The reference at an end of the curve, or null when the curve is not an element's geometry.
        /// </summary>
        public Reference GetEndPointReference(int index) => _endPointReferences?[index];
    }
}
