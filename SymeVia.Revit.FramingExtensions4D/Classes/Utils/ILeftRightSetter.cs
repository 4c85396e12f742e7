using SymeVia.Revit.FramingExtensions4D.Classes.DataClasses.Profile;

namespace SymeVia.Revit.FramingExtensions4D.Classes.Utils
{
    /// <summary>
    /// Sets the end flags of two joined profile segments when one of them is perpendicular.
    /// </summary>
    public interface ILeftRightSetter
    {
        void CurrentIsPerpendicularSetNext<T>(T current, T next) where T : ProfileSegment;
        void NextIsPerpendicularSetCurrent<T>(T current, T next) where T : ProfileSegment;
    }
}
