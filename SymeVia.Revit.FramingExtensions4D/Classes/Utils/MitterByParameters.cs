using SymeVia.Utilities;

namespace SymeVia.Revit.FramingExtensions4D.Classes.Utils
{
    public static class MitterByParameters
    {
        /// <summary>
        /// True when the pitch (degrees) is a right angle, for top and bottom plates alike.
        /// </summary>
        public static bool IsAngle90(double pitch, bool bottom)
        {
            return DoubleUtilities.IsDoublesEqual(pitch, 90);
        }
    }
}
