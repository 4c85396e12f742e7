// Stand-in for the maker's Ac.WpfControls library: only the IntegerUpDown that SymeVia.Wpf.Preload creates to load the assembly (a plain class here, not a WPF control).
namespace Ac.WpfControls
{
    public class IntegerUpDown
    {
    }
}
