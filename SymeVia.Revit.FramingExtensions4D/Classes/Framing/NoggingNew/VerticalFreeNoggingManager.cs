namespace SymeVia.Revit.FramingExtensions4D.Classes.Framing.NoggingNew
{
    /// <summary>
    /// Places a frame's vertical free noggings by its settings.
    /// </summary>
    public class VerticalFreeNoggingManager
    {
        public VerticalFreeNoggingSettings Settings { get; set; } = new VerticalFreeNoggingSettings();
    }

    /// <summary>
    /// Holds the nogging settings of whatever kind the configuration gave.
    /// </summary>
    public class VerticalFreeNoggingSettings
    {
        public object Settings { get; set; }
    }
}
