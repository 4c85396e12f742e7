/*
 * Configures the inner division profile tab with a tag shared with the outer variant, the inner
 * sheathing caption, and the first image of the sheathing layout set.
 */
using AC = Ac.Mui.Localization;
using of = SymeVia.Revit.FramingExtensions4D.Classes.Utils;

namespace SymeVia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    /// <summary>
    /// Represents division profile inner tap
    /// </summary>
    public class DivisionProfileInnerTabProvider : MouseMoveChangeImageTabBase
    {
        #region 'Ctors'

        /// <summary>
        /// Represents division profile inner tap.
        /// </summary>
        public DivisionProfileInnerTabProvider()
        {
            // Same tag as the outer tab, so only the caption and image name tell them apart.
            TAG = "DivisionProfileTab";
            DisplayName = of.FramingLocalizationUtils.GetString("globalCaptionInnerSheating", "");
            BaseImagePath = @"pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\SheathingLayout\";
            // Tab1 here, Tab2 for the outer side.
            BaseImageName = "Sheathing_LayoutTree_Tab1";
            // Called after the image properties.
            SetDefaultImages();
        }

        #endregion

        #region 'Methods'

        /// <summary>
        /// Refresh tab images
        /// </summary>
        /// <param name="settings">Input setting.</param>
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }

        #endregion
    }
}
