using AC = Ac.Mui.Localization;
using of = SymeVia.Revit.FramingExtensions4D.Classes.Utils;


namespace SymeVia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
	/// <summary>
	/// Represents element identification configuration tap.
	/// </summary>
	public class ElementIdNameConfigTab : MouseMoveChangeImageTabBase
	{
		#region 'Ctors'

		/// <summary>
		/// Represents element identification configuration tap.
		/// </summary>
		public ElementIdNameConfigTab()
		{
			// ElementNamingConfigTab uses the same key, so the two cannot be told apart by TAG.
			TAG = "ElementIdNameConfigTab";
			// "Element Identification" is the fallback text passed with the key.
			DisplayName =  of.FramingLocalizationUtils.GetString("globalCaptionElementIdentification", "Element Identification");
            
			BaseImagePath = @"pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
			// Same image as ElementNamingConfigTab.
			BaseImageName = "CNC_Mark_Tab";
			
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
