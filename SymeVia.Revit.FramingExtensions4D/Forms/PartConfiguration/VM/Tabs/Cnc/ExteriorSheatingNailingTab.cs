/*
 * Configures the exterior sheathing nailing tab from caption keys and default texts chosen by the
 * caller. It uses a fixed tag and the same CNC nailing image folder and name as the interior
 * variant.
 */
using SymeVia.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using of = SymeVia.Revit.FramingExtensions4D.Classes.Utils;

namespace SymeVia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
	/// <summary>
	/// Represents exterior sheating nailing configuration tap.
	/// </summary>
	public class ExteriorSheatingNailingTab : MouseMoveChangeImageTabBase
	{
		#region 'Ctors'

		/// <summary>
		/// Represents exterior sheating nailing configuration tap.
		/// </summary>
		public ExteriorSheatingNailingTab(string displayNameMlCode, string displayNameDefault, string groupBoxNameMlCode, string groupBoxNameDefault)
		{
			TAG = "ExteriorSheatingNailingTab";
			// Key and default text come straight from the constructor, so one class can carry
			// different captions for different callers.
			DisplayName = of.FramingLocalizationUtils.GetString(displayNameMlCode, displayNameDefault);
			GroupBoxDisplayName = of.FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);
			BaseImagePath = @"pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
			BaseImageName = "CNC_Nailing_Tab1";
			// Runs after the image path and name are set.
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
