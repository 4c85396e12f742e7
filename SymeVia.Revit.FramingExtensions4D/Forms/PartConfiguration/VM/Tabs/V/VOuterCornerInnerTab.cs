using AC = Ac.Mui.Localization;

namespace SymeVia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
	/// <summary>
	/// Represents V outer Corner inner Side tap.
	/// </summary>
	public class VOuterCornerInnerTab : MouseMoveChangeImageTabBase
	{
		#region Properties
		/// <summary>
		/// Gets or sets is modification.
		/// </summary>
		public bool IsModification { get; set; }
		#endregion
		#region 'Ctors'

		/// <summary>
		/// Represents V outer Corner inner Side tap.
		/// </summary>
		public VOuterCornerInnerTab()
		{
			// Shared key, as with the other corner tabs, so TAG alone does not identify this tab.
			TAG = "PartConnectionSettingsWithSecondaryTab";
			DisplayName = AC.GetString("globalCaptionOuterInnerSheating");
			BaseImagePath = @"pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\V\Outer-Corner-Inner-Sheating\";
			// Same image name as the L outer-inner tab; only the V folder in the path tells them
			// apart.
			BaseImageName = "LConnectionTree_Tab1";
			// Called after the path and name are assigned, so it uses this tab's images.
			SetDefaultImages();
		}

		#endregion
	}
}
