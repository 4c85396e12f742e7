namespace SymeVia.Wpf.Common
{
    public class Preload
    {
    }
}
