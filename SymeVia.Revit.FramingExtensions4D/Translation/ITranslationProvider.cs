/*
 * Contract for looking up a translation by string key; the result is returned as object, so
 * callers decide its type.
 */
namespace SymeVia.Revit.FramingExtensions4D.Translation
{
    public interface ITranslationProvider
    {
        object Translate(string key);
    }
}
