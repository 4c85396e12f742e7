// Stand-in for the host API's Autodesk.Revit.Creation.Document: creates elements in a document.
using System;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.Creation
{
    public partial class Document
    {
        private readonly Autodesk.Revit.DB.Document _document;

        internal Document(Autodesk.Revit.DB.Document document)
        {
            _document = document;
        }

        /// <summary>
        /// Creates a dimension in the view along the line on the references (at least two), of the given
        /// type, and adds it to the document.
        /// </summary>
        public Dimension NewDimension(View view, Line line, ReferenceArray references, DimensionType dimensionType)
        {
            if (view == null)
                throw new ArgumentNullException(nameof(view));
            if (line == null)
                throw new ArgumentNullException(nameof(line));
            if (references == null || references.Size < 2)
                throw new ArgumentException("A dimension needs at least two references.", nameof(references));
            return _document.Add(new Dimension(view, line, references, dimensionType));
        }
    }
}
