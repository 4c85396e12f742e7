/*
 * Configures the nailers marking tab with a fixed tag, a localized caption with its own default
 * text, and the nailers marking image from the CNC tab folder.
 */
using AC = Ac.Mui.Localization;
using of = SymeVia.Revit.FramingExtensions4D.Classes.Utils;
using SymeVia.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;


namespace SymeVia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
	/// <summary>
	/// Represents NailersMarkingConfigTabProvider.
	/// </summary>
	public class NailersMarkingConfigTabProvider : MouseMoveChangeImageTabBase
	{
		#region 'Ctors'

		/// <summary>
		/// Represents NailersMarkingConfigTabProvider.
		/// </summary>
		public NailersMarkingConfigTabProvider()
		{
			// The tag drops the Provider suffix used in the class name.
			TAG = "NailersMarkingConfigTab";
			DisplayName =  of.FramingLocalizationUtils.GetString("globalCaptionNailersMarking", "Position Marking");
            
			BaseImagePath = @"pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
			// Name only; the folder comes from BaseImagePath above.
			BaseImageName = "NailersMarking_Tab";
			
			// Comes after both image properties are assigned.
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
