// Stand-in for the host API's Autodesk.Revit.DB.Element and ElementId.
using System;

namespace Autodesk.Revit.DB
{
    public partial class Element
    {
        private static int _lastId;

        public Element()
        {
            Id = new ElementId(System.Threading.Interlocked.Increment(ref _lastId));
            UniqueId = Guid.NewGuid().ToString();
        }

        public ElementId Id { get; }
        public string UniqueId { get; }
        public virtual string Name { get; set; }
    }

    public partial class ElementId : IEquatable<ElementId>
    {
        public static ElementId InvalidElementId => new ElementId(-1);

        public ElementId(int id)
        {
            IntegerValue = id;
        }

        public int IntegerValue { get; }
        public bool Equals(ElementId other) => other != null && other.IntegerValue == IntegerValue;
        public override bool Equals(object obj) => Equals(obj as ElementId);
        public override int GetHashCode() => IntegerValue;
        public override string ToString() => IntegerValue.ToString();
    }
}
