// Stand-in for the host API's Autodesk.Revit.DB.ReferenceArray: an ordered list of references.
using System.Collections;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public partial class ReferenceArray : IEnumerable
    {
        private readonly List<Reference> _items = new List<Reference>();

        public int Size => _items.Count;
        public void Append(Reference reference) => _items.Add(reference);
        public Reference get_Item(int index) => _items[index];
        public IEnumerator GetEnumerator() => _items.GetEnumerator();
    }
}
