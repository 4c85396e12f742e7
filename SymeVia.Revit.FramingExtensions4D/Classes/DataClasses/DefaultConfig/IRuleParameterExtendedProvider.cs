using SymeVia.Revit.FramingExtensions4D.Classes.Mark;

namespace SymeVia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
    /// <summary>
    /// A group of rule parameters in a settings tree node: its tag, its group name, the stud type
    /// it sets and the caption shown for it.
    /// </summary>
    public interface IRuleParameterExtendedProvider
    {
        string TAG { get; }
        string GroupName { get; }
        StudType StudsType { get; }
        string DisplayName { get; set; }
    }
}
