using System;
using System.Collections.Generic;

using Autodesk.Revit.DB;

namespace SymeVia.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality {
	/// <summary>
	/// Vectors are equal when they are parallel (same or opposite direction) within a tolerance on the
	/// sine of the angle between them.
	/// </summary>
	public class ParallelVectorEqualityComparer : IEqualityComparer<XYZ> {
		private const int HashDigits = 6;
		private const double Tolerance = 1e-9;

		public bool Equals(XYZ first, XYZ second) {
			return first.Normalize().CrossProduct(second.Normalize()).GetLength() <= Tolerance;
		}

		/// <summary>
		/// Squares of the unit vector's components, so that opposite vectors hash alike.
		/// </summary>
		public int GetHashCode(XYZ vector) {
			var unit = vector.Normalize();
			var x = Math.Round(unit.X * unit.X, HashDigits);
			var y = Math.Round(unit.Y * unit.Y, HashDigits);
			var z = Math.Round(unit.Z * unit.Z, HashDigits);
			return (x.GetHashCode() * 397 ^ y.GetHashCode()) * 397 ^ z.GetHashCode();
		}
	}
}
