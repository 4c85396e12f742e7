namespace SymeVia.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    /// <summary>
    /// The advanced CNC export configuration that the CNC tabs refresh their images from. None of
    /// its settings changes a tab image yet, so it carries none here.
    /// </summary>
    public class AdvancedConfigVM
    {
    }
}
