using AC = Ac.Mui.Localization;

namespace SymeVia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
	/// <summary>
	/// Represents V outer Corner Outer Side tap.
	/// </summary>
	public class VOuterCornerOuterTab : MouseMoveChangeImageTabBase
	{
		#region Properties
		/// <summary>
		/// Gets or sets is modification.
		/// </summary>
		public bool IsModification { get; set; }
		#endregion
		#region 'Ctors'

		/// <summary>
		/// Represents V outer Corner outer Side tap.
		/// </summary>
		public VOuterCornerOuterTab()
		{
			// Shared key, as with the other corner tabs, so TAG alone does not identify this tab.
			TAG = "PartConnectionSettingsWithSecondaryTab";
			DisplayName = AC.GetString("globalCaptionOuterOutterSheating");
			BaseImagePath = @"pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\V\Outer-Corner-Outer-Sheating\";
			// Same image name as the L outer-outer tab; the V folder in the path tells them apart.
			BaseImageName = "LConnectionTree_Tab3";
			// Called after the path and name are assigned, so it uses this tab's images.
			SetDefaultImages();
		}

		#endregion
	}
}
