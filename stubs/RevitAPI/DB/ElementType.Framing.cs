// Stand-in for the host API's Autodesk.Revit.DB.ElementType: a type that can be duplicated.
using System;

namespace Autodesk.Revit.DB
{
    public partial class ElementType : Element
    {
        public string FamilyName { get; set; }

        /// <summary>
        /// A copy of this type under a new name, with its parameters, put into the same document.
        /// </summary>
        public ElementType Duplicate(string name)
        {
            var copy = (ElementType)Activator.CreateInstance(GetType());
            copy.Name = name;
            copy.FamilyName = FamilyName;
            CopyParametersTo(copy);
            return Document.Add(copy);
        }
    }
}
