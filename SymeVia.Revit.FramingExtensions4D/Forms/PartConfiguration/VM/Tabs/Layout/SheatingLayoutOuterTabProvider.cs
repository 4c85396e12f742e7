/*
 * Configures the outer sheathing layout tab, which differs from the inner one only in its outer
 * sheathing caption key and second layout image.
 */
using AC = Ac.Mui.Localization;
using of = SymeVia.Revit.FramingExtensions4D.Classes.Utils;

namespace SymeVia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    /// <summary>
    /// Represents sheating layout outter tap
    /// </summary>
    public class SheatingLayoutOuterTabProvider : MouseMoveChangeImageTabBase
    {
        #region 'Ctors'

        /// <summary>
        /// Represents sheating layout outter tap.
        /// </summary>
        public SheatingLayoutOuterTabProvider()
        {
            // Same tag as the inner layout tab.
            TAG = "SheathingLayoutTab";
            // Same caption key as the outer division profile and mark tabs.
            DisplayName = of.FramingLocalizationUtils.GetString("globalCaptionOuterSheating", "");
            BaseImagePath = @"pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\SheathingLayout\";
            // Tab2, against Tab1 for the inner side.
            BaseImageName = "Sheathing_LayoutTree_Tab2";
            // Called after path and name.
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
