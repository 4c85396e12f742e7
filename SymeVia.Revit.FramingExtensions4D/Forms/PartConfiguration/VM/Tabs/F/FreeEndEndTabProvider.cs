using AC = Ac.Mui.Localization;

namespace SymeVia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    /// <summary>
    /// Represents F End connection Outer tap.
    /// </summary>
    public class FreeEndEndTabProvider : MouseMoveChangeImageTabBase
    {
        #region 'Ctors'

        /// <summary>
        /// Represents F End connection Outer tap.
        /// </summary>
        public FreeEndEndTabProvider()
        {
            // All three end connection tabs share this key, so TAG does not identify which one
            // this is.
            TAG = "PartEndConnectionSettingsTab";
            DisplayName = AC.GetString("globalCaptionFreeEndEndConnectionSheathing");
            
            // Each end connection tab has its own subfolder and its own numbered image name.
            BaseImagePath = @"pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\EndConnection\Free-End-Outer\";
            BaseImageName = "EndConnectionTree_Tab4";
            // Called after the path and name are assigned, so it uses this tab's images.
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
