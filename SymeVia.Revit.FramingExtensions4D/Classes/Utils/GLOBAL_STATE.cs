using SymeVia.Revit.FramingExtensions4D.Classes.DataClasses;

namespace SymeVia.Revit.FramingExtensions4D.Classes.Utils
{
    /// <summary>
    /// What the running framing tool works on: the kind of host and whether the concrete tool is
    /// the active one.
    /// </summary>
    public static class GLOBAL_STATE
    {
        /// <summary>
        /// The folder, under the tool's folder, that holds the settings common to all tools.
        /// </summary>
        public const string CommonSettingFolderName = "Common";

        public static FrameHostType HostType { get; set; } = FrameHostType.WallFrame;

        public static bool ConcreteTool { get; set; }

        public static bool IsRoof()
        {
            return HostType == FrameHostType.RoofFrame;
        }

        public static bool IsConcreteTool()
        {
            return ConcreteTool;
        }

        /// <summary>
        /// The host's name as the captions show it: Wall, Floor or Roof.
        /// </summary>
        public static string GetFrameHostString()
        {
            switch (HostType)
            {
                case FrameHostType.FloorFrame:
                    return FramingLocalizationUtils.GetString("globalCaptionFloor", "Floor");
                case FrameHostType.RoofFrame:
                    return FramingLocalizationUtils.GetString("globalCaptionRoof", "Roof");
                default:
                    return FramingLocalizationUtils.GetString("globalCaptionWall", "Wall");
            }
        }
    }
}
