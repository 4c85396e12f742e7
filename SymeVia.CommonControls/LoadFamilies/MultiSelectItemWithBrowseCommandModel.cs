namespace SymeVia.CommonControls.LoadFamilies
{
    /// <summary>
    /// An entry of the custom catalogue items (CustomItems.Items).
    /// </summary>
    public class MultiSelectItemWithBrowseCommandModel
    {
    }
}
