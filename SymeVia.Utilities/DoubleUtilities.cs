using System;

namespace SymeVia.Utilities
{
    public static class DoubleUtilities
    {
        /// <summary>
        /// Difference under which two values count as equal.
        /// </summary>
        public const double Tolerance = 1e-6;

        public static bool IsDoublesEqual(double first, double second)
        {
            return Math.Abs(first - second) < Tolerance;
        }
    }
}
