using AC = Ac.Mui.Localization;

namespace SymeVia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
	/// <summary>
	/// Represents V inner Corner inner tap.
	/// </summary>
	public class VInnerCornerInnerTab : MouseMoveChangeImageTabBase
	{
		#region Properties
		/// <summary>
		/// Gets or sets is modification.
		/// </summary>
		public bool IsModification { get; set; }
		#endregion
		#region 'Ctors'

		/// <summary>
		/// Represents V inner corner inner tap.
		/// </summary>
		public VInnerCornerInnerTab()
		{
			// The key is shared with the other corner and connection tabs, so it groups tabs by
			// settings kind, not by tab.
			TAG = "PartConnectionSettingsWithSecondaryTab";
			DisplayName = AC.GetString("globalCaptionInnerInnerSheating");
			BaseImagePath = @"pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\V\Inner-Corner-Inner-Sheating\";
			// The image name matches the L inner-inner tab; only the folder in the path differs.
			BaseImageName = "LConnectionTree_Tab2";
			// Called after the path and name are assigned, so it uses the V inner-inner images.
			SetDefaultImages();
		}

		#endregion
	}
}
