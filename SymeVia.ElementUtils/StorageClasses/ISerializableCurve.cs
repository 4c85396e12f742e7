using Autodesk.Revit.DB;

namespace SymeVia.ElementUtils.StorageClasses
{
    /// <summary>
    /// Serializable curve interface.
    /// </summary>
    public interface ISerializableCurve
    {
        /// <summary>
        /// Get curve from serialized class.
        /// </summary>
        /// <returns>Serializable instance of Autodesk.Revit.DB.Curve.</returns>
        Curve GetCurve();
    }
}
