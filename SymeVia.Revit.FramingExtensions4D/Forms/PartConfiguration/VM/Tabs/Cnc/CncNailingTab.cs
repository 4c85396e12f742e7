/*
 * Configures the CNC nailing tab with a fixed tag, one localized caption reused for both tab and
 * group box, and an image path and name from the CNC tab folder.
 */
using of = SymeVia.Revit.FramingExtensions4D.Classes.Utils;

namespace SymeVia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
	/// <summary>
	/// Represents Cnc nailing tap.
	/// </summary>
	public class CncNailingTab : MouseMoveChangeImageTabBase
	{
		#region 'Ctors'

		/// <summary>
		/// Represents Cnc nailing tap.
		/// </summary>
		public CncNailingTab()
		{
			TAG = "CncNailingTab";
			DisplayName = of.FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing","");
			// Same key as the display name, so both captions always match.
			GroupBoxDisplayName = of.FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing","");
			BaseImagePath = @"pack://application:,,,/SymeVia.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
			BaseImageName = "CNC_Nailing_Tab1";

			// Called last, once both image properties hold this tab's values.
			SetDefaultImages();
		}
		#endregion
	}
}
