using AC = Ac.Mui.Localization;

namespace SymeVia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
	/// <summary>
	/// Represents Connection tap.
	/// </summary>
	public class ConnectionTabProvider : MouseMoveChangeImageTabBase
	{
		#region Properties

		/// <summary>
		/// Gets or sets is modification.
		/// </summary>
		public bool IsModification { get; set; }
		#endregion

		#region 'Ctors'

		/// <summary>
		/// Represents Connection tap.
		/// </summary>
		public ConnectionTabProvider()
		{
			// This key is shared with the L and V corner tabs, so a lookup by TAG cannot tell
			// these tabs apart.
			TAG = "PartConnectionSettingsWithSecondaryTab";
			DisplayName = AC.GetString("globalCaptionTConnectionInnerSheating");
            
			// The path ends with a backslash, and the image name is kept as a separate value.
			BaseImagePath = @"pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\T\";
			BaseImageName = "TConnectionTree_Tab1";
			// Called after the path and name are assigned, so the defaults use this tab's images.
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
