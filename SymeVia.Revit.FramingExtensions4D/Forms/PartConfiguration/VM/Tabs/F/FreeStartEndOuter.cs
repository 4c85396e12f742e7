using AC = Ac.Mui.Localization;

namespace SymeVia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    /// <summary>
    /// Represents F Start end Connection Outer tap.
    /// </summary>
    public class FreeStartEndOuter : MouseMoveChangeImageTabBase
    {
        #region 'Ctors'

        /// <summary>
        /// Represents F Start end Connection Outer tap.
        /// </summary>
        public FreeStartEndOuter()
        {
            // Shared end connection key, as with the other two F tabs.
            TAG = "PartEndConnectionSettingsTab";
            DisplayName = AC.GetString("globalCaptionStartEndConnectionOuterSheathing");
            
            // This folder and the Tab2 image name are used only by this tab.
            BaseImagePath = @"pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\EndConnection\Start-End-Connection-Outer\";
            BaseImageName = "EndConnectionTree_Tab2";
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
