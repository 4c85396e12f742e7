using AC = Ac.Mui.Localization;
using of = SymeVia.Revit.FramingExtensions4D.Classes.Utils;
using SymeVia.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;


namespace SymeVia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
	/// <summary>
	/// Represents Rotated Plates Nailing Config Tab Provider.
	/// </summary>
	public class RotatedPlatesNailingConfigTab : MouseMoveChangeImageTabBase
	{
		#region 'Ctors'

		/// <summary>
		/// Represents Rotated Plates Nailing Config Tab Provider.
		/// </summary>
		public RotatedPlatesNailingConfigTab()
		{
			TAG = "RotatedPlatesNailingConfigTab";
			// The path is set before the caption, as in the pads tab; it only needs to be set
			// before SetDefaultImages.
			BaseImagePath = @"pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
			// "Rotated Plates" is the fallback text passed with the key.
			DisplayName =  of.FramingLocalizationUtils.GetString("globalCaptionRotatedPlatesConfigTab", "Rotated Plates");
            
			BaseImageName = "RotatedPlatesNailing_Tab";
			
			// Called after the path and name are assigned, so it uses this tab's images.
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
