namespace SymeVia.HelpWindow.ToolTipModlessWindow
{
    public class HelpItem
    {
    }
}
