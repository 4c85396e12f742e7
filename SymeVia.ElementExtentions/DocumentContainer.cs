using Autodesk.Revit.UI;

namespace SymeVia.ElementExtentions
{
    /// <summary>
    /// Holds the UI document a command works on.
    /// </summary>
    public class DocumentContainer
    {
        public DocumentContainer(UIDocument uiDoc)
        {
            UiDoc = uiDoc;
        }

        public UIDocument UiDoc { get; }
    }
}
