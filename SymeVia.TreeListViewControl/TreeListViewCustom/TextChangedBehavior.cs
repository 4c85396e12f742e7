namespace SymeVia.TreeListViewControl.TreeListViewCustom
{
    public class TextChangedBehavior
    {
    }
}
