/*
 * Configures the sheathing dimensions tab. It reads its caption from the localization class
 * directly rather than through the framing utility, and uses one dimensions image whose name also
 * serves as its tag.
 */
using AC = Ac.Mui.Localization;

namespace SymeVia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    /// <summary>
    /// Represents Sheating dimension VM.
    /// </summary>
    public class SheatingDimensionsTabProvider : MouseMoveChangeImageTabBase
    {
        #region 'Ctors'

        /// <summary>
        /// Represents Sheating dimension VM.
        /// </summary>
        public SheatingDimensionsTabProvider()
        {
            // Identical to BaseImageName below.
            TAG = "SheathingDimensionsTree_Tab1";
            // Takes only a key, with no default text argument.
            DisplayName = AC.GetString("globalCaptionSheatingDimensions"); 
            BaseImagePath = @"pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\SheatingDimensions\";
            BaseImageName = "SheathingDimensionsTree_Tab1";
            // Runs after both image properties are set.
            SetDefaultImages();
        }
        #endregion

        #region 'Methods'

        /// <summary>
        /// Refresh images.
        /// </summary>
        /// <param name="settings"></param>
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }

        #endregion
    }
}
