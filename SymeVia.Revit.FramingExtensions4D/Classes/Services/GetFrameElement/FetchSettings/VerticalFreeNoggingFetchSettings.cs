namespace SymeVia.Revit.FramingExtensions4D.Classes.Services.GetFrameElement.FetchSettings
{
    /// <summary>
    /// Which frame members vertical free noggings are fetched against.
    /// </summary>
    public class VerticalFreeNoggingFetchSettings
    {
        public OpeningFetchSettings OpeningSettings { get; set; } = new OpeningFetchSettings();
    }

    public class OpeningFetchSettings
    {
        /// <summary>
        /// Leaves out the members the openings built in place.
        /// </summary>
        public bool DontTakeBuildInPlace { get; set; }
    }
}
