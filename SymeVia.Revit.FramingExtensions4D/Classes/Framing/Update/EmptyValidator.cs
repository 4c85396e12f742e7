/*
 * Implements IOpeningCurveValidator by accepting every curve, including null, without inspecting
 * it.
 */
using Autodesk.Revit.DB;

namespace SymeVia.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public class EmptyValidator : IOpeningCurveValidator
    {
        public bool IsCurveValidForFrame(Autodesk.Revit.DB.Curve c)
        {
            return true;
        }
    }
}
