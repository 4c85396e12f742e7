using AC = Ac.Mui.Localization;
using of = SymeVia.Revit.FramingExtensions4D.Classes.Utils;
using SymeVia.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;


namespace SymeVia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
	/// <summary>
	/// Represents element naming configuration tap.
	/// </summary>
	public class ElementNamingConfigTab : MouseMoveChangeImageTabBase
	{
		#region 'Ctors'

		/// <summary>
		/// Represents element naming configuration tap.
		/// </summary>
		public ElementNamingConfigTab()
		{
			// The same key, caption and image as ElementIdNameConfigTab; the refresh method takes
			// a different settings type.
			TAG = "ElementIdNameConfigTab";
			// "Element Identification" is the fallback text passed with the key.
			DisplayName = of.FramingLocalizationUtils.GetString("globalCaptionElementIdentification", "Element Identification");
            
			BaseImagePath = @"pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
			BaseImageName = "CNC_Mark_Tab";
			
			// Called after the path and name are assigned, so it uses the shared mark images.
			SetDefaultImages();
		}
		#endregion

		#region 'Methods'
		/// <summary>
		/// Refresh images.
		/// </summary>
		/// <param name="settings">Input setting.</param>
		public void RefreshTabImages(AdvancedConfigVM settings)
		{
		}

		#endregion
	}
}
