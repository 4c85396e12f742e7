namespace SymeVia.Wpf.Styles
{
    public class WpfStylesPreload
    {
    }
}
