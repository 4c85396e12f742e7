using SymeVia.SplitExtentions.HelperClasses;

namespace SymeVia.Revit.Extentions.Common.Controls.Modify2MenuCommands.OrientationForm
{
    /// <summary>
    /// A label read as its key's text, else the default (no prefix or postfix).
    /// </summary>
    public class LocalizedAttribute : LocalizedAttributeSplitExtensions
    {
        public LocalizedAttribute(string displayNameKey, string defaultValue) : base(displayNameKey, defaultValue)
        {
        }
    }
}
