using AC = Ac.Mui.Localization;

namespace SymeVia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    /// <summary>
    /// Represents L outer Corner inner Side tap.
    /// </summary>
    public class LOutterCornerInnerTabProvider : MouseMoveChangeImageTabBase
    {
        #region >Fiels/Properties
        #region 'Public properties'

        /// <summary>
        /// Gets or sets is modification.
        /// </summary>
        public bool IsModification { get; set; }
        #endregion
        #endregion

        #region 'Ctors'

        /// <summary>
        /// Represents L outer Corner inner Side tap.
        /// </summary>
        public LOutterCornerInnerTabProvider()
        {
            // Shared with the other corner tabs, so TAG does not single out this tab.
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = AC.GetString("globalCaptionOuterInnerSheating");
            // The L folder is what separates these images from the V outer-inner tab that uses the
            // same image name.
            BaseImagePath = @"pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\L\Outer-Corner-Inner-Sheating\";
            BaseImageName = "LConnectionTree_Tab1";
            // Called after BaseImagePath and BaseImageName are set, so this tab uses its own L
            // images rather than base defaults.
            SetDefaultImages();
        }

        #endregion

        #region 'Methods'

        /// <summary>
        /// Refresh images.
        /// </summary>
        /// <param name="settings">Input setting.</param>
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }

        #endregion
    }
}
