using AC = Ac.Mui.Localization;
using of = SymeVia.Revit.FramingExtensions4D.Classes.Utils;
using SymeVia.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;


namespace SymeVia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
	/// <summary>
	/// Represents membrane Nailing Config Tab Provider.
	/// </summary>
	public class MembraneNailingConfigTab : MouseMoveChangeImageTabBase
	{
		#region 'Ctors'

		/// <summary>
		/// Represents membrane Nailing Config Tab Provider.
		/// </summary>
		public MembraneNailingConfigTab()
		{
			// This key is used only by this tab among those shown.
			TAG = "MembraneNailingConfigTab";
			// "Membrane Nailing" is the fallback text passed with the key.
			DisplayName =  of.FramingLocalizationUtils.GetString("globalCaptionMembraneNailing", "Membrane Nailing");
            
			BaseImagePath = @"pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\"; 
			// This image name is used only by this tab.
			BaseImageName = "MembraneNailing_Tab";
			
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
