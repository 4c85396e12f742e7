using System;
using Autodesk.Revit.DB;

namespace SymeVia.Revit.FramingExtensions4D.Classes.DataClasses.Profile
{
    /// <summary>
    /// A segment of a host's top or bottom profile, with the end flags its plate gets.
    /// </summary>
    public class ProfileSegment
    {
        public ProfileSegment(Line line)
        {
            Line = line;
        }

        public Line Line { get; }
        public bool IsEndLeft { get; set; }
        public bool IsEndRight { get; set; }
        public bool IsTConnectionStart { get; set; }
        public bool IsTConnectionEnd { get; set; }

        /// <summary>
        /// The segment's angle to the plane across bottomToTop, in degrees from 0 to 90.
        /// </summary>
        public double GetRealPitch(bool rotateBySlope, XYZ bottomToTopDirection)
        {
            double along = Math.Abs(Line.Direction.DotProduct(bottomToTopDirection));
            double across = Line.Direction.CrossProduct(bottomToTopDirection).GetLength();
            return Math.Atan2(along, across) * 180 / Math.PI;
        }
    }
}
