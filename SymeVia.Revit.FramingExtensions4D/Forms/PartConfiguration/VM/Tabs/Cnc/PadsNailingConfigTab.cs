using AC = Ac.Mui.Localization;
using of = SymeVia.Revit.FramingExtensions4D.Classes.Utils;
using SymeVia.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;


namespace SymeVia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
	/// <summary>
	/// Represents pads Nailing Config Tab Provider.
	/// </summary>
	public class PadsNailingConfigTab : MouseMoveChangeImageTabBase
	{
		#region 'Ctors'

		/// <summary>
		/// Represents pads Nailing Config Tab Provider.
		/// </summary>
		public PadsNailingConfigTab()
		{
			TAG = "PadsNailingConfigTab";
			// Here the path is set before the caption; only its position relative to
			// SetDefaultImages matters.
			BaseImagePath = @"pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
			// "Pads" is the fallback text passed with the key.
			DisplayName =  of.FramingLocalizationUtils.GetString("globalCaptionPadsConfigTab", "Pads");
            
			BaseImageName = "PadsNailing_Tab";
			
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
