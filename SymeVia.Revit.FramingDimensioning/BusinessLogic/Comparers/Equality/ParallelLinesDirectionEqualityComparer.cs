/*
 * Compares Revit lines only by passing their Direction vectors to a
 * ParallelVectorEqualityComparer, so position and length never affect equality or hashing.
 */
using System.Collections;
using System.Collections.Generic;

using Autodesk.Revit.DB;

namespace SymeVia.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality {
	public class ParallelLinesDirectionEqualityComparer : IEqualityComparer<Line> {
		private IEqualityComparer<XYZ> _parallelVectorEqualityComparer;

		public ParallelLinesDirectionEqualityComparer() {
			Initialize();
		}

		/// <summary>
		/// Public, so calling it again replaces the vector comparer.
		/// </summary>
		public void Initialize() {
			_parallelVectorEqualityComparer = new ParallelVectorEqualityComparer();
		}

		public bool Equals(Line line1, Line line2) {
			return _parallelVectorEqualityComparer.Equals(line1.Direction, line2.Direction);
		}

		/// <summary>
		/// Uses the same comparer as Equals, keeping hash codes consistent with equality.
		/// </summary>
		public int GetHashCode(Line line) {
			return _parallelVectorEqualityComparer.GetHashCode(line.Direction);
		}
	}
}
