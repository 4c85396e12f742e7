// Stand-in for the host API's Autodesk.Revit.DB.Document.Create: the document's element factory.
namespace Autodesk.Revit.DB
{
    public partial class Document
    {
        public Autodesk.Revit.Creation.Document Create => new Autodesk.Revit.Creation.Document(this);
    }
}
