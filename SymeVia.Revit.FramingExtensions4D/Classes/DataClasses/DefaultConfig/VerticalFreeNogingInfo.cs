using SymeVia.Revit.FramingExtensions4D.Classes.Services.GetFrameElement.FetchSettings;

namespace SymeVia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
    /// <summary>
    /// Settings of vertical free noggings: which frame members they are placed against.
    /// </summary>
    public class VerticalFreeNogingInfo
    {
        public VerticalFreeNoggingFetchSettings Settings { get; set; } = new VerticalFreeNoggingFetchSettings();
    }
}
