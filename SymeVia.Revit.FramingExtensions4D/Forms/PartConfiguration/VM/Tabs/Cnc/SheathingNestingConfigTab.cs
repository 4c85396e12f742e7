/*
 * Builds a plain tree tab for sheathing nesting from caller-chosen caption keys and default texts.
 * Unlike the other CNC tabs, it derives from the common tree base and sets no images.
 */
using SymeVia.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using CommonTree = SymeVia.CommonControls.UI.TreeConfiguration.Classes;
using of = SymeVia.Revit.FramingExtensions4D.Classes.Utils;

namespace SymeVia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
	/// <summary>
	/// Represents intetior sheating nesting configuration tap.
	/// </summary>
	public class SheathingNestingConfigTab : CommonTree.TreeViewTabProviderBase
	{
		#region 'Ctors'

		/// <summary>
		/// Represents intetior sheating nesting configuration tap.
		/// </summary>
		public SheathingNestingConfigTab(string displayNameMlCode, string displayNameDefault, string groupBoxNameMlCode, string groupBoxNameDefault)
		{
			TAG = "SheathingNestingTab";
			DisplayName = of.FramingLocalizationUtils.GetString(displayNameMlCode, displayNameDefault);
			// The group box caption is resolved separately from the tab caption, so the two can
			// differ.
			GroupBoxDisplayName = of.FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);
		}

		#endregion
	}
}
