/*
 * Sets join flags on profile segments where one segment meets another at a perpendicular join. The
 * factory picks either a setter that does nothing or the standard setter. The standard setter
 * keeps the bottom, slope-rotation and direction settings from construction and uses them in every
 * pitch check. It tests the perpendicular segment's real pitch for 90 degrees and, from the
 * result, flags the other segment with either a left/right end or a T-connection.
 */
using SymeVia.Revit.FramingExtensions4D.Classes.DataClasses.Profile;
using Autodesk.Revit.DB;

namespace SymeVia.Revit.FramingExtensions4D.Classes.Utils
{
    /// <summary>
    /// Leaves both segments unchanged.
    /// </summary>
    public class EmptyLeftRightSetter : ILeftRightSetter
    {
        public void CurrentIsPerpendicularSetNext<T>(T current, T next) where T : ProfileSegment
        {
            
        }

        public void NextIsPerpendicularSetCurrent<T>(T current, T next) where T : ProfileSegment
        {
            
        }
    }

    public static class LeftRightSetterFactory
    {
        public static ILeftRightSetter Create(bool bottom, bool rotateBySlope, XYZ bottomToTopDirection, bool miter, bool isertRidges, bool applyMitterOffToWallToolMitterTopBottomPlates)
        {
            // The no-op setter is returned only when ridges are off and either miter is true or
            // the last flag is false. For example, ridges off, miter false and the flag true give
            // the standard setter, and ridges on always do.
            if (!isertRidges)
            {
                if (miter || !applyMitterOffToWallToolMitterTopBottomPlates)
                {
                    return new EmptyLeftRightSetter();
                }
            }
            return new StandartLeftRightSetter(bottom, rotateBySlope, bottomToTopDirection);
        }
    }

    public class StandartLeftRightSetter : ILeftRightSetter
    {
        private readonly bool _bottom;
        private readonly bool _rotateBySlope;
        private readonly XYZ _bottomToTopDirection;
        /// <summary>
        /// Always true, so both guards below always pass.
        /// </summary>
        private readonly bool setLeftRightInPerpendicularJoins = true;

        public StandartLeftRightSetter(bool bottom, bool rotateBySlope, XYZ bottomToTopDirection)
        {
            _bottom = bottom;
            _rotateBySlope = rotateBySlope;
            _bottomToTopDirection = bottomToTopDirection;
        }

        public void CurrentIsPerpendicularSetNext<T>(T current, T next) where T : ProfileSegment
        {
            if (setLeftRightInPerpendicularJoins)
            {
                // The pitch of current decides what next gets: at 90 degrees next is flagged
                // IsEndLeft, otherwise IsTConnectionStart.
                if (MitterByParameters.IsAngle90(current.GetRealPitch(_rotateBySlope, _bottomToTopDirection), _bottom))
                {
                    next.IsEndLeft = true;
                }
                else
                {
                    next.IsTConnectionStart = true;
                }
            }
        }

        public void NextIsPerpendicularSetCurrent<T>(T current, T next) where T : ProfileSegment
        {
            if (setLeftRightInPerpendicularJoins)
            {
                // The pitch of next decides what current gets. At 90 degrees current's end is
                // marked right; otherwise it gets a T-connection end. Flags are only set, never cleared.
                if (MitterByParameters.IsAngle90(next.GetRealPitch(_rotateBySlope, _bottomToTopDirection), _bottom))
                {
                    current.IsEndRight = true;
                }
                else
                {
                    current.IsTConnectionEnd = true;
                }
            }
        }
    }
}
