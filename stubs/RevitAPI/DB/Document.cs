// Stand-in for the host API's Autodesk.Revit.DB.Document: a model holding its elements in memory.
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public partial class Document
    {
        private readonly List<Element> _elements = new List<Element>();

        /// <summary>
        /// Stand-in only: puts an element into the document, as the host does when one is created.
        /// </summary>
        public T Add<T>(T element) where T : Element
        {
            element.Document = this;
            _elements.Add(element);
            return element;
        }

        public Element GetElement(ElementId id) => _elements.FirstOrDefault(e => e.Id.Equals(id));

        public Element GetElement(string uniqueId) => _elements.FirstOrDefault(e => e.UniqueId == uniqueId);

        internal IEnumerable<Element> Elements => _elements;
    }

    public partial class Element
    {
        public Document Document { get; internal set; }
    }
}
