using AC = Ac.Mui.Localization;
using of = SymeVia.Revit.FramingExtensions4D.Classes.Utils;

namespace SymeVia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    /// <summary>
    /// Represents additional opening offset outer tap
    /// </summary>
    public class AdditionalOpeningOffsetOutterTabProvider : MouseMoveChangeImageTabBase
    {
        #region 'Ctors'

        /// <summary>
        /// Represents additional opening offset outer tap.
        /// </summary>
        public AdditionalOpeningOffsetOutterTabProvider()
        {
            // Same key as the inner offset tab, so TAG cannot tell the two sides apart.
            TAG = "AdditionalOpeningOffsetTab";
            // The fallback text is an empty string; the other outer layout tabs use the same
            // caption key.
            DisplayName = of.FramingLocalizationUtils.GetString("globalCaptionOuterSheating","");
            BaseImagePath = @"pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\SheathingLayout\";
            // "Tab2" is the outer-side image, shared with the other outer layout tabs and the
            // split settings tab.
            BaseImageName = "Sheathing_LayoutTree_Tab2";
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
