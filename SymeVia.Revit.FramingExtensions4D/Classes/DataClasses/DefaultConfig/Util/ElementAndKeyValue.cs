/*
 * Pairs a Revit element with a KeyValue so both can be passed around as one object. The
 * constructor stores both references as given, without null checks.
 */
namespace SymeVia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Util
{
    public class ElementAndKeyValue
    {
        public Autodesk.Revit.DB.Element Element;
        public ElementExtentions.StorageClasses.KeyValue KeyValue;

        public ElementAndKeyValue(Autodesk.Revit.DB.Element element, ElementExtentions.StorageClasses.KeyValue keyValue)
        {
            Element = element;
            KeyValue = keyValue;
        }
    }
}
