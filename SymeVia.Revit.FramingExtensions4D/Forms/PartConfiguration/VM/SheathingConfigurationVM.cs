namespace SymeVia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// The sheathing configuration that the sheathing tabs refresh their images from. None of its
    /// settings changes a tab image yet, so it carries none here.
    /// </summary>
    public class SheathingConfigurationVM
    {
    }
}
