namespace SymeVia.Wpf.Extensions
{
    public class WpfStylesPreload
    {
    }
}
