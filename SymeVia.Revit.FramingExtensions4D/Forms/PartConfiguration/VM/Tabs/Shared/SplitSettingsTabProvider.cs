using of = SymeVia.Revit.FramingExtensions4D.Classes.Utils;

namespace SymeVia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Shared
{
	/// <summary>
	/// Represents Split settings VM.
	/// </summary>
	public class SplitSettingsTabProvider : MouseMoveChangeImageTabBase
	{
		#region 'Ctors'

		/// <summary>
		/// Represents Split settings VM.
		/// </summary>
		public SplitSettingsTabProvider()
		{
			TAG = "SplitSettingsTab";
			// "Special Layout" is the fallback text passed with the localization key.
			DisplayName = of.FramingLocalizationUtils.GetString("globalCaptionSpecialLayout", "Special Layout");
			BaseImagePath = @"pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\SheathingLayout\";
			// This path and image name match the outer layout tabs, so this tab uses the same
			// images.
			BaseImageName = "Sheathing_LayoutTree_Tab2";
			// Called after the path and name are assigned, so it uses the layout images.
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
