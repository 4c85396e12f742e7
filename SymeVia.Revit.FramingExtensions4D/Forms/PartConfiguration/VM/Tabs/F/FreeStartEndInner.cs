using AC = Ac.Mui.Localization;

namespace SymeVia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    /// <summary>
    /// Represents F Start end Connection Inner tap.
    /// </summary>
    public class FreeStartEndInner : MouseMoveChangeImageTabBase
    {
        #region 'Ctors'

        /// <summary>
        /// Represents F Start end Connection Inner tap.
        /// </summary>
        public FreeStartEndInner()
        {
            // Shared end connection key, as with the other two F tabs.
            TAG = "PartEndConnectionSettingsTab";
            DisplayName = AC.GetString("globalCaptionStartEndConnectionInnerSheathing");
            
            // This folder and the Tab1 image name are used only by this tab.
            BaseImagePath = @"pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\EndConnection\Start-End-Connection-Inner\";
            BaseImageName = "EndConnectionTree_Tab1";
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
