using AC = Ac.Mui.Localization;
using of = SymeVia.Revit.FramingExtensions4D.Classes.Utils;

namespace SymeVia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    /// <summary>
    /// Represents additional opening offset inner tap
    /// </summary>
    public class AdditionalOpeningOffsetInnerTabProvider : MouseMoveChangeImageTabBase
    {
        #region 'Ctors'

        /// <summary>
        /// Represents additional opening offset inner tap.
        /// </summary>
        public AdditionalOpeningOffsetInnerTabProvider()
        {
            // The inner and outer offset tabs share this key; the caption and image name are what
            // differ.
            TAG = "AdditionalOpeningOffsetTab";
            // The fallback text is an empty string; the inner and outer tabs of each layout pair
            // share this caption key.
            DisplayName = of.FramingLocalizationUtils.GetString("globalCaptionInnerSheating","");
            BaseImagePath = @"pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\SheathingLayout\";
            // "Tab1" is used by every inner layout tab, "Tab2" by the outer ones.
            BaseImageName = "Sheathing_LayoutTree_Tab1";
            // Called after the path and name are assigned, so it uses this tab's images.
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
