namespace SymeVia.Wpf.Controls
{
    public class Preload
    {
    }
}
