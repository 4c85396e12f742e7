/*
 * Names the layer an element lies on, with zero meaning unset.
 */
namespace SymeVia.ElementUtils
{
    /// <summary>
    /// Layer type.
    /// </summary>
    public enum LayerType
    {
        Undifiend = 0,
        Top = 1,
        Bottom = 2,
        Interior = 3,
        Exterior = 4,
        Side = 5,
    }
}
