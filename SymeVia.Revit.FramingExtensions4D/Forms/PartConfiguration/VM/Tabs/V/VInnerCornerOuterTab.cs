using AC = Ac.Mui.Localization;

namespace SymeVia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
	/// <summary>
	/// Represents V inner corner outer tap.
	/// </summary>
	public class VInnerCornerOuterTab : MouseMoveChangeImageTabBase
	{
		#region Properties
		/// <summary>
		/// Gets or sets is modification.
		/// </summary>
		public bool IsModification { get; set; }
		#endregion

		#region 'Ctors'

		/// <summary>
		/// Represents V inner corner outer tap.
		/// </summary>
		public VInnerCornerOuterTab()
		{
			// Shared key, as with the other corner tabs, so TAG alone does not identify this tab.
			TAG = "PartConnectionSettingsWithSecondaryTab";
			DisplayName = AC.GetString("globalCaptionInnerOuterSheating");
			BaseImagePath = @"pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\V\Inner-Corner-Outer-Sheating\";
			// Same image name as the L inner-outer tab; the V folder in the path keeps the two
			// apart.
			BaseImageName = "LConnectionTree_Tab4";
			// Called after the path and name are assigned, so it uses this tab's images.
			SetDefaultImages();
		}

		#endregion
	}
}
